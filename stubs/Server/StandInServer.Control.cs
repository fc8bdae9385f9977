// STAND-IN for the DraraRia server: the station's control WebSocket api/station/control?station=<id>. One text frame
// per StationControlMessage (StationJson). challenge (nonce) → hello, whose signature (base64, IEEE P1363 over
// StationControlMessage.ChallengeData(id, nonce)) must verify with the key recorded at enrollment → welcome (with the
// update offer when one is published for another version); then pings every PingInterval, and everything the
// station sends lands in StationRecord.Received. A revoked or unknown station gets revoke; a bad hello gets error.
using System.Net.WebSockets;
using DraraRia.Link.Stations;
using Microsoft.AspNetCore.Http;

namespace DraraRia.Stubs.Server;

public sealed partial class StandInServer
{
    private async Task ControlAsync(HttpContext http)
    {
        if (!http.WebSockets.IsWebSocketRequest)
        {
            http.Response.StatusCode = 400;
            return;
        }
        var id = http.Request.Query["station"].ToString();
        using var socket = await http.WebSockets.AcceptWebSocketAsync();
        var line = new ControlLine(socket);
        using var done = CancellationTokenSource.CreateLinkedTokenSource(Stopping);
        try
        {
            if (!Stations.TryGetValue(id, out var station) || station.Revoked)
            {
                await line.SendAsync(new StationControlMessage { Op = StationControlMessage.Ops.Revoke, Code = RevokedCode });
                await line.CloseAsync(WebSocketCloseStatus.PolicyViolation, RevokedCode);
                return;
            }
            Interlocked.Increment(ref station.Connections);
            var nonce = StationRules.NewId();
            await line.SendAsync(new StationControlMessage { Op = StationControlMessage.Ops.Challenge, Nonce = nonce });
            StationControlMessage? hello;
            using (var wait = CancellationTokenSource.CreateLinkedTokenSource(done.Token))
            {
                wait.CancelAfter(TimeSpan.FromSeconds(30));
                hello = await ReceiveAsync(socket, wait.Token);
            }
            if (hello is not { Op: StationControlMessage.Ops.Hello } || hello.Nonce != nonce
                || !Verify(station.PublicKey, StationControlMessage.ChallengeData(id, nonce), hello.Signature))
            {
                await line.SendAsync(new StationControlMessage { Op = StationControlMessage.Ops.Error, Code = BadSignature });
                await line.CloseAsync(WebSocketCloseStatus.PolicyViolation, BadSignature);
                return;
            }
            station.Hello = hello.Hello ?? station.Hello;
            // A newer line replaces an older one of the same station.
            if (station.Line is { } old) await old.CloseAsync(WebSocketCloseStatus.NormalClosure, "replaced");
            var welcome = ConfigMessage(station, StationControlMessage.Ops.Welcome);
            welcome.Update = _update is { } update && update.Version != station.Hello?.Version ? update.Offer : null;
            await line.SendAsync(welcome);
            station.Line = line;
            _ = PingAsync(line, done.Token);
            try
            {
                while (await ReceiveAsync(socket, done.Token) is { } message)
                    await station.Received.Writer.WriteAsync(message, done.Token);
            }
            finally
            {
                if (station.Line == line) station.Line = null;
            }
        }
        catch (Exception ex) when (ex is WebSocketException or OperationCanceledException or System.Text.Json.JsonException
            or InvalidDataException) { }
        finally
        {
            done.Cancel();
            // Answers the station's close, or closes a line that ends for another reason.
            await line.CloseAsync(WebSocketCloseStatus.NormalClosure, "");
        }
    }

    private async Task PingAsync(ControlLine line, CancellationToken done)
    {
        try
        {
            while (true)
            {
                await Task.Delay(PingInterval, done);
                await line.SendAsync(new StationControlMessage { Op = StationControlMessage.Ops.Ping });
            }
        }
        catch (Exception ex) when (ex is WebSocketException or OperationCanceledException or ObjectDisposedException) { }
    }

    /// <summary>The next whole text message (at most 1 MiB); null when the station closes.</summary>
    private static async Task<StationControlMessage?> ReceiveAsync(WebSocket socket, CancellationToken cancel)
    {
        var buffer = new byte[16 * 1024];
        using var message = new MemoryStream();
        while (true)
        {
            var part = await socket.ReceiveAsync(buffer, cancel);
            if (part.MessageType == WebSocketMessageType.Close) return null;
            message.Write(buffer, 0, part.Count);
            if (message.Length > 1024 * 1024) throw new InvalidDataException("control message too long");
            if (part.EndOfMessage) return StationJson.Read<StationControlMessage>(message.ToArray());
        }
    }
}
