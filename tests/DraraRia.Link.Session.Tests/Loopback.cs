using System.Collections.Concurrent;
using System.Security.Cryptography;
using DraraRia.Link.Stations;
using DraraRia.Stubs.Desktop;
using DraraRia.Stubs.Server;

namespace DraraRia.Link.Session.Tests;

/// <summary>A station's host session and a technician's viewer session meeting on the stand-in server's relay, as
/// the station program and a viewer join them: the server mints the session, each side connects its own ticket.</summary>
sealed class Loopback : IAsyncDisposable
{
    public const string StationId = "station-1";
    /// <summary>How long a test waits for something the other side does (generous for a loaded machine).</summary>
    public static readonly TimeSpan Wait = TimeSpan.FromSeconds(10);
    public required StandInServer Server { get; init; }
    public required StationHostSession Host { get; init; }
    public required StationViewerSession Viewer { get; init; }
    public required Recorder Input { get; init; }

    /// <summary>Starts server, host and viewer; <paramref name="helloKey"/> signs the host's hello in place of the
    /// identity the station enrolled with.</summary>
    public static async Task<Loopback> StartAsync(ECDsa? helloKey = null)
    {
        var server = await StandInServer.StartAsync();
        var identity = ECDsa.Create(ECCurve.NamedCurves.nistP256);
        server.AddStation(StationId, identity.ExportSubjectPublicKeyInfo());
        var handshake = new StationHandshake();
        var session = server.CreateSession(new SessionRequest(StationId, Convert.ToBase64String(handshake.PublicKey))
            { DisplayName = "Tech" });
        handshake.SessionId = session.SessionId;
        var ticket = StationTicket.Verify(session.StationTicket, [server.KeySpki], DateTimeOffset.UtcNow)!;
        var channel = await StationChannel.ConnectAsync(WithTicket(session.RelayUrl, session.StationTicket), null, default);
        var input = new Recorder();
        var host = new StationHostSession(channel, helloKey ?? identity, ticket, new StandInDesktop(), input, input, null,
            () => new StationInfoPayload { Hostname = "stand-in" });
        var viewer = await StationViewerSession.ConnectAsync(session.RelayUrl, session.ViewerTicket, handshake,
            session.StationKey, new StationViewSettings(), null, default);
        return new Loopback { Server = server, Host = host, Viewer = viewer, Input = input };
    }

    /// <summary>Waits until both sides hold the cipher.</summary>
    public async Task OpenAsync()
    {
        await Viewer.WaitConnectedAsync(Wait, default);
        await Eventually(() => Host.Sas is not null);
    }

    public static Uri WithTicket(Uri relay, string ticket) => new(relay + "?t=" + Uri.EscapeDataString(ticket));

    public static async Task Eventually(Func<bool> condition, int seconds = 10)
    {
        for (var waited = 0; !condition(); waited += 10)
        {
            Assert.True(waited < seconds * 1000, "timed out");
            await Task.Delay(10);
        }
    }

    public async ValueTask DisposeAsync()
    {
        await Viewer.DisposeAsync();
        await Host.DisposeAsync();
        await Server.DisposeAsync();
    }
}

/// <summary>The host's input and clipboard, recording what reaches them.</summary>
sealed class Recorder : IStationInput, IStationClipboard
{
    public ConcurrentQueue<string> Events { get; } = new();
    public volatile string Clipboard = "";
    public void Mouse(byte kind, StationMonitor monitor, int x, int y, byte button, int delta) => Events.Enqueue($"mouse {kind} {monitor.Index} {x},{y} {button} {delta}");
    public void Key(int virtualKey, int scanCode, bool extended, bool up) => Events.Enqueue($"key {virtualKey} {up}");
    public void TypeText(string text) => Events.Enqueue("text " + text);
    public bool Sas() => false;
    public string GetText() => Clipboard;
    public void SetText(string text) => Events.Enqueue("clipboard " + (Clipboard = text));
}
