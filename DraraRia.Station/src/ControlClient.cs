using System.Net.Security;
using System.Net.WebSockets;
using System.Security.Cryptography;
using System.Text.Json;
using Microsoft.Extensions.Logging;
using DraraRia.Link.Stations;

namespace DraraRia.Station;

/// <summary>The station's control connection to its server: signs in with the station identity, keeps the line
/// open and hands on what the server says (session offers, config, revocation, updates).</summary>
/// <remarks>
/// The connection is a WebSocket at <c>api/station/control?station=&lt;StationId&gt;</c> under
/// <see cref="StationConfig.ApiUrl"/> (<c>https</c> → <c>wss</c>, <c>http</c> → <c>ws</c>), checked with
/// <see cref="StationTls"/> and the config's pin. Every message is one text frame holding a
/// <see cref="StationControlMessage"/> in <see cref="StationJson.Options"/>. The server opens with
/// <c>challenge</c>; the station answers <c>hello</c> with base64 of an IEEE P1363 ECDSA/SHA-256 signature over
/// <see cref="StationControlMessage.ChallengeData"/> and its <see cref="StationHello"/>; <c>welcome</c> means
/// online. A dropped line is opened again after a growing pause, until cancelled or revoked.
/// </remarks>
public sealed class ControlClient(StationConfig config, ECDsa identity, ILogger log)
{
    /// <summary>The largest control message read; anything longer ends the line.</summary>
    private const int MaxMessage = 1024 * 1024;
    private static readonly TimeSpan FirstRetry = TimeSpan.FromSeconds(1), LastRetry = TimeSpan.FromSeconds(60);
    private readonly SemaphoreSlim _sendLock = new(1, 1);
    private ClientWebSocket? _socket;
    private bool _online, _revoked;

    /// <summary>Handles a session offer; runs beside the control loop, which keeps reading meanwhile.</summary>
    public Func<StationControlMessage, Task>? Offer { get; set; }
    /// <summary>Called when a message carries an update offer.</summary>
    public Action<StationUpdateOffer>? UpdateAvailable { get; set; }
    /// <summary>Who is signed in at the console, for the hello: the Windows session query
    /// (<see cref="StationConfig.CurrentUser"/>) unless a caller hands in its own.</summary>
    internal Func<string> User { get; init; } = StationConfig.CurrentUser;

    /// <summary>True after <c>welcome</c>, false when that line drops.</summary>
    public event Action<bool>? OnlineChanged;
    /// <summary>The server revoked this station; the argument is the server's code. No reconnect follows.</summary>
    public event Action<string>? Revoked;
    /// <summary>The server changed this station's settings; they are already saved.</summary>
    public event Action<StationConfig>? ConfigChanged;

    /// <summary>Stays connected until <paramref name="cancel"/> fires or the server revokes the station.</summary>
    public async Task RunAsync(CancellationToken cancel)
    {
        var retry = FirstRetry;
        while (!cancel.IsCancellationRequested && !_revoked)
        {
            try
            {
                await SessionAsync(cancel);
            }
            catch (OperationCanceledException) when (cancel.IsCancellationRequested)
            {
            }
            catch (Exception ex) when (ex is WebSocketException or HttpRequestException or IOException or JsonException or InvalidDataException
                or OperationCanceledException)
            {
                // A refused or dropped line, an unreadable message, a connect timeout: try again after the pause.
                log.LogWarning("Połączenie sterujące: {Message}", ex.Message);
            }
            // A line that reached welcome starts the pauses over; each failed try in a row doubles the pause.
            if (SetOnline(false)) retry = FirstRetry;
            if (_revoked || cancel.IsCancellationRequested) break;
            try { await Task.Delay(retry, cancel); }
            catch (OperationCanceledException) { break; }
            retry = TimeSpan.FromTicks(Math.Min(retry.Ticks * 2, LastRetry.Ticks));
        }
    }

    /// <summary>Reports the outcome of an offer (<see cref="StationControlMessage.Results"/>).</summary>
    public Task ResultAsync(string? sessionId, string? result, string? details)
        => SendAsync(new StationControlMessage { Op = StationControlMessage.Ops.Result, SessionId = sessionId, Result = result, Details = details });

    /// <summary>Reports something that happened in a session (connected, ended, a file received …).</summary>
    public Task EventAsync(string? sessionId, string action, string? details)
        => SendAsync(new StationControlMessage { Op = StationControlMessage.Ops.Event, SessionId = sessionId, Action = action, Details = details });

    /// <summary>Closes the open line, if any, with a normal close; <see cref="RunAsync"/> then waits to reconnect
    /// until it is cancelled.</summary>
    public async Task CloseAsync()
    {
        // Under the send lock: a close is a send, and a WebSocket takes one send at a time.
        await _sendLock.WaitAsync();
        try
        {
            using var timeout = new CancellationTokenSource(TimeSpan.FromSeconds(5));
            if (Volatile.Read(ref _socket) is { State: WebSocketState.Open or WebSocketState.CloseReceived } socket)
                await socket.CloseOutputAsync(WebSocketCloseStatus.NormalClosure, "closing", timeout.Token);
        }
        catch (Exception ex) when (ex is WebSocketException or OperationCanceledException or ObjectDisposedException) { }
        finally
        {
            _sendLock.Release();
        }
    }

    /// <summary><c>api/station/control?station=…</c> under the API address, in its WebSocket scheme.</summary>
    internal static Uri ControlUri(StationConfig config)
    {
        var api = new UriBuilder(new Uri(new Uri(config.ApiUrl), "api/station/control"));
        api.Scheme = api.Scheme == Uri.UriSchemeHttps ? "wss" : "ws";
        api.Query = "station=" + Uri.EscapeDataString(config.StationId);
        return api.Uri;
    }

    /// <summary>One connection: from connect to close.</summary>
    private async Task SessionAsync(CancellationToken cancel)
    {
        using var socket = new ClientWebSocket();
        socket.Options.KeepAliveInterval = TimeSpan.FromSeconds(15);
        socket.Options.SetRequestHeader("X-Miderix-Lang", L.Language);
        var handler = new SocketsHttpHandler
        {
            SslOptions = new SslClientAuthenticationOptions
            {
                RemoteCertificateValidationCallback = (_, certificate, _, errors) => StationTls.Accept(certificate, errors, config.TlsPin),
            },
        };
        using (var timeout = CancellationTokenSource.CreateLinkedTokenSource(cancel))
        {
            timeout.CancelAfter(TimeSpan.FromSeconds(20));
            await socket.ConnectAsync(ControlUri(config), new HttpMessageInvoker(handler), timeout.Token);
        }
        Volatile.Write(ref _socket, socket);
        try
        {
            while (await ReceiveAsync(socket, cancel) is { } message)
                await HandleAsync(message);
        }
        finally
        {
            Interlocked.CompareExchange(ref _socket, null, socket);
        }
    }

    private async Task HandleAsync(StationControlMessage message)
    {
        switch (message.Op)
        {
        case StationControlMessage.Ops.Challenge:
            var signature = identity.SignData(StationControlMessage.ChallengeData(config.StationId, message.Nonce ?? ""),
                HashAlgorithmName.SHA256, DSASignatureFormat.IeeeP1363FixedFieldConcatenation);
            await SendAsync(new StationControlMessage
            {
                Op = StationControlMessage.Ops.Hello, Nonce = message.Nonce,
                Signature = Convert.ToBase64String(signature), Hello = StationConfig.Hello(User()),
            });
            break;
        case StationControlMessage.Ops.Welcome:
            SetOnline(true);
            break;
        case StationControlMessage.Ops.Ping:
            await SendAsync(new StationControlMessage { Op = StationControlMessage.Ops.Pong });
            break;
        case StationControlMessage.Ops.Offer:
            if (Offer is { } offer)
                _ = Task.Run(async () =>
                {
                    try { await offer(message); }
                    catch (Exception ex) { log.LogError(ex, "Oferta sesji {Sid}", message.SessionId); }
                });
            break;
        case StationControlMessage.Ops.Config:
            // Only the settings the message carries change; the rest stay as saved.
            if (message.Name is { } name) config.Name = name;
            if (message.ClientName is { } clientName) config.ClientName = clientName;
            if (message.Mode is { } mode) config.Mode = mode;
            if (message.ConsentSeconds > 0) config.ConsentSeconds = message.ConsentSeconds;
            if (message.Adhoc is { } adhoc) config.Adhoc = adhoc;
            try { config.Save(); }
            catch (Exception ex) when (ex is IOException or UnauthorizedAccessException)
            {
                log.LogWarning("Zapis konfiguracji: {Message}", ex.Message);
            }
            ConfigChanged?.Invoke(config);
            break;
        case StationControlMessage.Ops.Revoke:
            _revoked = true;
            // Offline first, so the revocation is the last state a listener (the status file) hears.
            SetOnline(false);
            Revoked?.Invoke(message.Code ?? message.Error ?? "");
            await CloseAsync();
            break;
        case StationControlMessage.Ops.Error:
            log.LogWarning("Serwer: {Error} ({Code})", message.Error, message.Code);
            break;
        }
        if (message.Update is { } update)
            UpdateAvailable?.Invoke(update);
    }

    /// <summary>Sends on the open line; without one the message is dropped (logged), as the session it concerns
    /// cannot reach a server that is not there.</summary>
    private async Task SendAsync(StationControlMessage message)
    {
        var bytes = StationJson.Bytes(message);
        await _sendLock.WaitAsync();
        try
        {
            if (Volatile.Read(ref _socket) is { State: WebSocketState.Open } socket)
                await socket.SendAsync(bytes, WebSocketMessageType.Text, true, CancellationToken.None);
            else
                log.LogWarning("Brak połączenia sterującego – {Op} {Sid} nie wysłane", message.Op, message.SessionId);
        }
        catch (Exception ex) when (ex is WebSocketException or ObjectDisposedException or IOException)
        {
            log.LogWarning("Połączenie sterujące: {Op} {Sid} nie wysłane – {Message}", message.Op, message.SessionId, ex.Message);
        }
        finally
        {
            _sendLock.Release();
        }
    }

    /// <summary>The next whole text message; null when the server closes.</summary>
    private static async Task<StationControlMessage?> ReceiveAsync(ClientWebSocket socket, CancellationToken cancel)
    {
        var buffer = new byte[16 * 1024];
        using var message = new MemoryStream();
        while (true)
        {
            var part = await socket.ReceiveAsync(buffer, cancel);
            if (part.MessageType == WebSocketMessageType.Close) return null;
            message.Write(buffer, 0, part.Count);
            if (message.Length > MaxMessage)
                throw new InvalidDataException(L.T("stations.protocol.badPayload"));
            if (part.EndOfMessage) return StationJson.Read<StationControlMessage>(message.ToArray());
        }
    }

    /// <summary>Sets the online state and raises <see cref="OnlineChanged"/> when it changes; returns the old state.</summary>
    private bool SetOnline(bool online)
    {
        var was = _online;
        _online = online;
        if (was != online) OnlineChanged?.Invoke(online);
        return was;
    }
}
