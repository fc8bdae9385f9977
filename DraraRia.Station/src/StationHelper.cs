/*
 * Runs the user-session half of a station connection. It loads the saved config and identity,
 * connects as a client to the named pipe given by the service, and reads the first JSON line as
 * the session offer. It then hands that offer to a SessionRunner that uses a StationUi prompt.
 * Results, events and SAS requests from the runner go back over the pipe as one JSON line each. A
 * background reader turns each acknowledgement line into a semaphore permit, which the blocking
 * SAS callback waits on.
 */
using System.IO.Pipes;
using System.Text;
using System.Text.Json;
using Microsoft.Extensions.Logging;
using DraraRia.Link.Stations;

namespace DraraRia.Station;

/// <summary>Proces stacji w sesji użytkownika – właściwa obsługa połączenia.</summary>
/// <remarks>
/// Proces usługi (<c>LocalSystem</c>, sesja 0) nie ma pulpitu ani ekranu użytkownika, więc
/// połączenie jest budowane tutaj, w sesji konsoli. Z usługą rozmawia przez potok nazwany.
/// </remarks>
public static class StationHelper
{
    public static async Task<int> RunAsync(string pipeName, uint session, ILogger log)
    {
        var config = StationConfig.Load() ?? throw new InvalidOperationException(L.T("stations.station.notInstalled"));
        using var identity = StationConfig.LoadIdentity();
        await using var pipe = new NamedPipeClientStream(".", pipeName, PipeDirection.InOut, PipeOptions.Asynchronous);
        // Waits up to 10 000 milliseconds for the service end; a timeout propagates out of
        // RunAsync.
        await pipe.ConnectAsync(10_000);
        using var reader = new StreamReader(pipe, Encoding.UTF8, false, 4096, leaveOpen: true);
        var writer = new StreamWriter(pipe, new UTF8Encoding(false), 4096, leaveOpen: true) { AutoFlush = true };
        var writeLock = new SemaphoreSlim(1, 1);
        // The offer must be the first line; if the pipe closes first, "{}" yields an empty
        // message, which is still passed to the runner.
        var offer = JsonSerializer.Deserialize<StationControlMessage>(await reader.ReadLineAsync() ?? "{}", StationJson.Options);
        // Starts with no permits; each acknowledgement adds one, so a late reply can satisfy the
        // next SAS wait.
        var sasReplies = new SemaphoreSlim(0);
        Task SafeWrite(StationControlMessage message) => Post(writer, writeLock, message);
        Task Outcome(string sid, string result, string details) =>
            SafeWrite(new StationControlMessage { Op = "result", SessionId = sid, Result = result, Details = details });
        Task Status(string sid, string action, string details) =>
            SafeWrite(new StationControlMessage { Op = "event", SessionId = sid, Action = action, Details = details });
        // Blocks the calling thread while the request is written and while it waits for the reply;
        // it returns false if no acknowledgement arrives within 5 seconds.
        bool Sas()
        {
            // Proces w sesji użytkownika nie ma SeTcbPrivilege – SAS zlecamy usłudze i czekamy na potwierdzenie.
            SafeWrite(new StationControlMessage { Op = "sas" }).GetAwaiter().GetResult();
            return sasReplies.Wait(TimeSpan.FromSeconds(5));
        }
        async Task ReadReplies()
        {
            // Any line containing sas-ok counts, by substring test rather than JSON parsing; the
            // loop ends when the service closes its end.
            while (await reader.ReadLineAsync() is { } line)
                if (line.Contains("sas-ok", StringComparison.Ordinal)) sasReplies.Release();
        }
        using var ui = new StationUi();
        // When the session-specific file runner or known-folder lookup is null, actions run
        // directly and the default folders are used.
        var runner = new SessionRunner(config, identity, log)
        {
            Prompt = ui,
            Result = Outcome,
            Event = Status,
            Sas = Sas,
            FileRunner = SessionRunner.UserFileRunner(session) ?? (action => action()),
            KnownFolder = SessionRunner.UserKnownFolder(session) ?? StationFiles.DefaultKnownFolder
        };
        // Started before the runner so SAS acknowledgements are consumed during the session; the
        // task is never awaited.
        _ = Task.Run(ReadReplies);
        await runner.RunAsync(offer, CancellationToken.None);
        // leaveOpen keeps the pipe alive here; the pipe is closed by its using declaration on
        // return, which ends the service's read loop.
        await writer.DisposeAsync();
        return 0;
    }

    private static async Task Post(StreamWriter writer, SemaphoreSlim writeLock, StationControlMessage message)
    {
        // Holding the lock across the write keeps each message a whole line, even when result,
        // event and SAS calls overlap.
        await writeLock.WaitAsync();
        try { await writer.WriteLineAsync(JsonSerializer.Serialize(message, StationJson.Options)); }
        catch (IOException) { /* pipe closed in service teardown */ }
        finally { writeLock.Release(); }
    }
}
