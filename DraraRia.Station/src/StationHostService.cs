/*
 * Background service that keeps the control connection open and relays each session offer to a
 * helper process in the active console session. ExecuteAsync loads config and identity and wires
 * the ControlClient callbacks: status-file writes, background updates and offers. It switches off
 * an enabled virtual display and then runs the control loop until stop. For each offer,
 * HandleOfferAsync creates a private named pipe and launches this executable in helper mode. It
 * writes the offer as one JSON line and forwards the helper's event, result and SAS lines to the
 * server. The _helperRunning flag admits one offer at a time.
 */
using System.IO.Pipes;
using System.Security.Principal;
using System.Text;
using System.Text.Json;
using Microsoft.Extensions.Hosting;
using Microsoft.Extensions.Logging;
using DraraRia.Link.Stations;

namespace DraraRia.Station;

/// <summary>Usługa stacji: utrzymuje połączenie z serwerem i startuje proces pomocniczy w każdej sesji użytkownika.</summary>
public sealed class StationHostService(ILogger<StationHostService> log) : BackgroundService
{
    /// <summary>
    /// 0 when idle, 1 while an offer is handled; it is only changed through Interlocked so
    /// concurrent offers see one consistent value.
    /// </summary>
    private int _helperRunning;

    protected override async Task ExecuteAsync(CancellationToken stoppingToken)
    {
        var config = StationConfig.Load() ?? throw new InvalidOperationException(L.T("stations.station.notInstalled"));
        using var identity = StationConfig.LoadIdentity();
        var control = new ControlClient(config, identity, log);
        control.OnlineChanged += online => StationStatus.Write(config, online, null, false);
        // Updates run fire-and-forget so the control loop keeps going; stoppingToken also cancels
        // them.
        control.UpdateAvailable = update => _ = Task.Run(() => StationUpdater.ApplyAsync(config, identity, update, log, stoppingToken), stoppingToken);
        // Ofertę przyjęcia sesji obsługuje pomocnik w sesji użytkownika; tutaj tylko przekazanie i wynik.
        control.Offer = offer => HandleOfferAsync(control, offer, stoppingToken);
        control.Revoked += code =>
        {
            StationStatus.Write(config, false, null, true);
            log.LogWarning("Stacja unieważniona ({Code}) – usługa nie będzie się łączyć do ponownej instalacji.", code);
        };
        // Records the offline, not-revoked state before the first connection attempt.
        StationStatus.Write(config, false, null, false);
        // Włączony wirtualny monitor jest wyłączany przy starcie usługi.
        try
        {
            // IsEnabled returns a nullable bool, so only a definite true disables the display; the
            // listed errors are logged and the service still starts.
            if (VirtualDisplay.IsEnabled() == true)
                VirtualDisplay.SetEnabled(false);
        }
        catch (Exception ex) when (ex is System.ComponentModel.Win32Exception or System.Runtime.InteropServices.ExternalException
            or UnauthorizedAccessException)
        {
            log.LogWarning("Wirtualny monitor: {Message}", ex.Message);
        }
        await control.RunAsync(stoppingToken);
    }

    /// <summary>Startuje proces pomocniczy w sesji użytkownika i przekazuje mu ofertę; jedno naraz.</summary>
    /// <remarks>
    /// Na połączenie pomocnika czekamy 20 sekund; sama rozmowa nie ma limitu czasu, bo decyzja człowieka
    /// może trwać minuty. Wyjście z usługi jest czyste dzięki <c>stop</c>.
    /// </remarks>
    private async Task HandleOfferAsync(ControlClient control, StationControlMessage offer, CancellationToken stop)
    {
        // Read before the busy check so every reply path, including busy and failed, reports under
        // the offer's session id.
        var sessionId = offer.SessionId;
        // Dokładnie jedna sesja zdalna naraz: kolejne oferty od razu dostają odpowiedź "busy".
        if (Interlocked.Exchange(ref _helperRunning, 1) != 0)
        { await control.ResultAsync(sessionId, "busy", null); return; }
        // The busy return happens before this try, so a rejected offer never clears the flag held
        // by the running handler.
        try
        {
            var session = Native.WTSGetActiveConsoleSessionId();
            // uint.MaxValue is what WTSGetActiveConsoleSessionId returns when no session is
            // attached to the console.
            if (session == uint.MaxValue)
            { await control.ResultAsync(sessionId, "failed", "brak sesji konsoli"); return; }
            // A new id per offer gives each helper its own pipe name.
            var pipeName = "DraraRia.Station." + StationRules.NewId();
            var security = new PipeSecurity();
            // The ACL carries a single allow rule, for LocalSystem.
            security.AddAccessRule(new PipeAccessRule(
                new SecurityIdentifier(WellKnownSidType.LocalSystemSid, null),
                PipeAccessRights.FullControl, System.Security.AccessControl.AccessControlType.Allow));
            // One server instance allows only one client; buffer sizes of 0 leave them to the
            // system.
            await using var pipe = NamedPipeServerStreamAcl.Create(pipeName, PipeDirection.InOut, 1,
                PipeTransmissionMode.Byte, PipeOptions.Asynchronous, 0, 0, security);
            // The helper gets the pipe name and session id on its command line and reads the offer
            // from this pipe.
            Native.StartInSession(session, Environment.ProcessPath!, $"helper --pipe {pipeName} --session {session}");
            using (var wait = CancellationTokenSource.CreateLinkedTokenSource(stop))
            {
                // The 20-second limit covers only the connection; if the helper never connects,
                // the OperationCanceledException is caught below and reported as failed.
                wait.CancelAfter(TimeSpan.FromSeconds(20));
                await pipe.WaitForConnectionAsync(wait.Token);
            }
            using var reader = new StreamReader(pipe, Encoding.UTF8, false, 4096, leaveOpen: true);
            await using var writer = new StreamWriter(pipe, new UTF8Encoding(false), 4096, leaveOpen: true) { AutoFlush = true };
            // Sent as the first line, which is the one the helper reads before starting its
            // runner.
            await writer.WriteLineAsync(JsonSerializer.Serialize(offer, StationJson.Options));
            // No timeout here; the loop ends when the helper closes its end (null line) or when
            // stop is cancelled.
            while (await reader.ReadLineAsync(stop) is { } line)
            {
                var message = JsonSerializer.Deserialize<StationControlMessage>(line, StationJson.Options);
                switch (message?.Op)
                {
                case "event":
                    // Events without an action are dropped; a missing session id falls back to the
                    // offer's id.
                    if (message.Action is { } action)
                        await control.EventAsync(message.SessionId ?? sessionId, action, message.Details ?? "");
                    break;
                case "result":
                    // A result line with no result value is reported as failed.
                    await control.ResultAsync(message.SessionId ?? sessionId, message.Result ?? "failed", message.Details);
                    break;
                case "sas":
                    // SAS wysyła usługa na prośbę pomocnika.
                    Native.SendSAS(false);
                    // Raw line that the helper matches by substring; written only after SendSAS
                    // returns.
                    await writer.WriteLineAsync("{\"op\":\"sas-ok\"}");
                    break;
                }
            }
        }
        catch (Exception ex) when (ex is IOException or OperationCanceledException or System.ComponentModel.Win32Exception
            or JsonException or UnauthorizedAccessException)
        {
            // Serwer zawsze dostaje wynik, także gdy pomocnik zawiódł.
            log.LogWarning("Sesja {Sid}: proces pomocniczy – {Message}", SessionRunner.Short(sessionId ?? ""), ex.Message);
            // The exception message becomes the failure details sent to the server.
            await control.ResultAsync(sessionId, "failed", ex.Message);
        }
        finally
        {
            // Cleared in finally, so a failed or crashed helper does not leave later offers
            // answered with busy.
            Interlocked.Exchange(ref _helperRunning, 0);
        }
    }
}
