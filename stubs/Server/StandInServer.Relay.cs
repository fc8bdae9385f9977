// STAND-IN for the DraraRia server: the relay WebSocket <relay>?t=<ticket>. It verifies the ticket with the server
// key, pairs one role "s" and one role "t" socket per session id, forwards every binary message unchanged and in
// order (up to StationRules.MaxMessage), holds the first side's messages until the second joins, and closes the
// other side with the leaver's close status and description.
using System.Net.WebSockets;
using System.Threading.Channels;
using DraraRia.Link.Stations;
using Microsoft.AspNetCore.Http;

namespace DraraRia.Stubs.Server;

public sealed partial class StandInServer
{
    /// <summary>One session on the relay: per side (0 = station "s", 1 = viewer "t") whether it joined, the messages
    /// waiting for it, and how its peer left.</summary>
    private sealed class RelaySession(string stationId)
    {
        public readonly string StationId = stationId;
        public readonly int[] Joined = new int[2];
        public int Finished;
        public readonly Channel<byte[]>[] Inbox = [Channel.CreateBounded<byte[]>(256), Channel.CreateBounded<byte[]>(256)];
        public readonly (WebSocketCloseStatus Status, string? Description)[] PeerLeft = new (WebSocketCloseStatus, string?)[2];
    }

    private async Task RelayAsync(HttpContext http)
    {
        if (!http.WebSockets.IsWebSocketRequest || http.Request.Headers["X-Rcm-Station-Protocol"] != "1")
        {
            http.Response.StatusCode = 400;
            return;
        }
        var ticket = StationTicket.Verify(http.Request.Query["t"].ToString(), [KeySpki], DateTimeOffset.UtcNow);
        if (ticket is null)
        {
            http.Response.StatusCode = 401;
            return;
        }
        // The ticket must name a session this server minted, for the station that session belongs to.
        if (!_sessions.TryGetValue(ticket.SessionId, out var session) || session.StationId != ticket.StationId)
        {
            http.Response.StatusCode = 403;
            return;
        }
        var side = ticket.Role == StationTicketPayload.RoleStation ? 0 : 1;
        if (Interlocked.Exchange(ref session.Joined[side], 1) != 0)
        {
            http.Response.StatusCode = 409;
            return;
        }
        using var socket = await http.WebSockets.AcceptWebSocketAsync();
        using var done = CancellationTokenSource.CreateLinkedTokenSource(Stopping);
        var reader = ForwardAsync(socket, session, side, done);
        await DeliverAsync(socket, session.Inbox[side].Reader, () => session.PeerLeft[side], done.Token);
        await reader;
        if (Interlocked.Increment(ref session.Finished) == 2) _sessions.TryRemove(ticket.SessionId, out _);
    }

    /// <summary>Reads whole messages from this side into the peer's inbox; when this side leaves, records how and
    /// completes the inbox, so the peer gets everything sent before and then the close.</summary>
    private static async Task ForwardAsync(WebSocket socket, RelaySession session, int side, CancellationTokenSource done)
    {
        var outbox = session.Inbox[1 - side].Writer;
        var left = (WebSocketCloseStatus.EndpointUnavailable, (string?)null);
        var buffer = new byte[1 << 16];
        try
        {
            while (true)
            {
                var length = 0;
                ValueWebSocketReceiveResult result;
                do
                {
                    if (length == buffer.Length)
                    {
                        if (buffer.Length >= StationRules.MaxMessage)
                        {
                            left = (WebSocketCloseStatus.MessageTooBig, null);
                            return;
                        }
                        Array.Resize(ref buffer, Math.Min(StationRules.MaxMessage, buffer.Length * 2));
                    }
                    result = await socket.ReceiveAsync(buffer.AsMemory(length), done.Token);
                    if (result.MessageType == WebSocketMessageType.Close)
                    {
                        left = (socket.CloseStatus ?? WebSocketCloseStatus.NormalClosure, socket.CloseStatusDescription);
                        return;
                    }
                    length += result.Count;
                }
                while (!result.EndOfMessage);
                if (result.MessageType == WebSocketMessageType.Binary)
                    await outbox.WriteAsync(buffer.AsSpan(0, length).ToArray(), done.Token);
            }
        }
        catch (Exception ex) when (ex is WebSocketException or OperationCanceledException or ChannelClosedException) { }
        finally
        {
            session.PeerLeft[1 - side] = left;
            outbox.TryComplete();
            done.Cancel();
        }
    }

    /// <summary>Sends this side what its peer sent, in order; once the peer has left and everything is out, closes
    /// with the peer's status and description. Ends when this side itself leaves.</summary>
    private static async Task DeliverAsync(WebSocket socket, ChannelReader<byte[]> inbox,
        Func<(WebSocketCloseStatus Status, string? Description)> peerLeft, CancellationToken done)
    {
        try
        {
            await foreach (var message in inbox.ReadAllAsync(done))
                await socket.SendAsync(message, WebSocketMessageType.Binary, endOfMessage: true, done);
            var (status, description) = peerLeft();
            await socket.CloseOutputAsync(status, description, done);
            // The reader ends when this side answers the close (or after a short wait).
            await Task.Delay(TimeSpan.FromSeconds(3), done);
        }
        catch (Exception ex) when (ex is WebSocketException or OperationCanceledException) { }
        if (socket.State == WebSocketState.CloseReceived)
        {
            try { await socket.CloseOutputAsync(WebSocketCloseStatus.NormalClosure, null, CancellationToken.None); }
            catch (WebSocketException) { }
        }
    }
}
