// A remote session with the Link library: a viewer (StationViewerSession) and a host (StationHostSession) meet on
// the relay of the stand-in DraraRia server (stubs/Server) on 127.0.0.1; the host serves the stand-in desktop
// (stubs/Desktop) in place of a Windows screen. Run: dotnet run --project examples/DraraRia.Example
using System.Security.Cryptography;
using DraraRia;
using DraraRia.Link.Stations;
using DraraRia.Stubs.Desktop;
using DraraRia.Stubs.Server;

L.SetLanguage("en");
var wait = TimeSpan.FromSeconds(10);
await using var server = await StandInServer.StartAsync();
Console.WriteLine($"stand-in server on {server.BaseUrl}, key {server.KeyFingerprint[..16]}…");

// The station's identity key, as the server records it at enrollment.
using var identity = ECDsa.Create(ECCurve.NamedCurves.nistP256);
server.AddStation("example-station", identity.ExportSubjectPublicKeyInfo(), "Example station");

// The viewer asks for a session with its handshake key; the server signs a ticket for each side.
var handshake = new StationHandshake();
var session = server.CreateSession(new SessionRequest("example-station", Convert.ToBase64String(handshake.PublicKey))
    { DisplayName = "Technician" });
handshake.SessionId = session.SessionId;
Console.WriteLine($"session {session.SessionId}, relay {session.RelayUrl}");

// The host checks its ticket with the server key, joins the relay and serves the stand-in desktop.
var ticket = StationTicket.Verify(session.StationTicket, [server.KeySpki], DateTimeOffset.UtcNow)
    ?? throw new InvalidOperationException("the station's ticket does not verify");
var relay = await StationChannel.ConnectAsync(new Uri(session.RelayUrl + "?t=" + Uri.EscapeDataString(session.StationTicket)), null, default);
await using var host = new StationHostSession(relay, identity, ticket, new StandInDesktop(), null, null, null,
    () => new StationInfoPayload { Hostname = "example-station", Version = "example" });
host.ChatReceived += message =>
{
    Console.WriteLine($"host   <- chat from {message.From}: {message.Text}");
    host.SendChat(new StationChatMessage { Text = "Hello, technician.", From = "station user" });
};

// The viewer joins the same session with its own ticket and checks the host's signed hello.
await using var viewer = await StationViewerSession.ConnectAsync(session.RelayUrl, session.ViewerTicket, handshake,
    session.StationKey, new StationViewSettings(), null, default);
var frames = 0;
var enough = new TaskCompletionSource();
viewer.FrameReceived += frame =>
{
    if (Interlocked.Increment(ref frames) <= 4)
        Console.WriteLine($"viewer <- frame {frame.Number}: {frame.Width}x{frame.Height} {(frame.Key ? "key" : "update")}, " +
                          $"{frame.Tiles.Count} tile(s), {frame.SerializedSize} bytes");
    else enough.TrySetResult();
    viewer.Acknowledge(frame);
};
var answer = new TaskCompletionSource<StationChatMessage>();
viewer.ChatReceived += message => answer.TrySetResult(message);

await viewer.WaitConnectedAsync(wait, default);
while (host.Sas is null) await Task.Delay(10);
Console.WriteLine($"SAS shown by the viewer: {viewer.Sas}, by the host: {host.Sas}");
await enough.Task.WaitAsync(wait);

await viewer.SendChatAsync(new StationChatMessage { Text = "Hello, station." });
var reply = await answer.Task.WaitAsync(wait);
Console.WriteLine($"viewer <- chat from {reply.From}: {reply.Text}");

// A folder on the host's side, listed by the viewer.
var folder = Directory.CreateTempSubdirectory("draria-example-");
try
{
    File.WriteAllText(Path.Combine(folder.FullName, "notes.txt"), "Remote notes.");
    File.WriteAllBytes(Path.Combine(folder.FullName, "data.bin"), new byte[4096]);
    folder.CreateSubdirectory("reports");
    var listing = await viewer.ListAsync(folder.FullName);
    Console.WriteLine($"viewer <- listing of {listing.Path}:");
    foreach (var entry in listing.Entries ?? [])
        Console.WriteLine($"  {(entry.Directory ? "<folder>" : entry.Size + " bytes"),12}  {entry.Name}");
}
finally { folder.Delete(true); }

await viewer.DisconnectAsync();
Console.WriteLine($"host session ended: {await host.Finished.WaitAsync(wait)}");
