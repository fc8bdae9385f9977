using System.Collections.Concurrent;
using System.Security.Cryptography;
using DraraRia.Link.Stations;
using DraraRia.Stubs.Desktop;
using DraraRia.Stubs.Server;

namespace DraraRia.Link.Direct.Tests;

/// <summary>A viewer (offerer) and a host (answerer), each with a StationDirectConnector, meeting on the stand-in
/// server's relay; the connectors signal through the session and move it to a direct ICE channel.</summary>
public class DirectPathTests
{
    // The stand-in gathers loopback candidates only, so every check stays on 127.0.0.1.
    // A host stuck on its receive lock blocks a pool thread with each tick of its link's monitor; threads made up
    // front keep the tests' timed bounds firing, so such a host fails its test instead of hanging the run.
    static DirectPathTests()
    {
        Environment.SetEnvironmentVariable("SIPSORCERY_STANDIN_LOOPBACK_ONLY", "1");
        ThreadPool.SetMinThreads(256, 256);
    }

    [Fact]
    public async Task SessionMovesToTheDirectPathWithFramesAndChatInOrder()
    {
        await using var pair = await Pair.StartAsync(direct: true);
        await pair.OpenAsync();
        var sent = await pair.DirectBothWaysAsync();
        var hostDirect = await pair.HostTap.Transport.Task;
        var frames = pair.Frames.Count;
        sent = await pair.ChatUntilAsync(() => pair.Frames.Count >= frames + 5, sent);

        Assert.Contains(pair.ViewerPaths, p => p is { Direct: true, Kind: IStationTransport.KindDirectHost, Reason: null });
        Assert.Contains(pair.HostPaths, p => p is { Direct: true, Kind: IStationTransport.KindDirectHost, Reason: null });
        // Frames and chat after the switch travel on the direct channel.
        Assert.True(hostDirect.BytesSent > 0 && hostDirect.BytesReceived > 0);
        await pair.AssertInOrderAsync(sent);
    }

    [Fact]
    public async Task WhenTheDirectTransportClosesTheSessionFallsBackToTheRelayAndLaterReturns()
    {
        await using var pair = await Pair.StartAsync(direct: true, retry: TimeSpan.FromSeconds(1));
        await pair.OpenAsync();
        var sent = await pair.DirectBothWaysAsync();

        await (await pair.HostTap.Transport.Task).DisposeAsync();
        sent = await pair.ChatUntilAsync(() => pair.ViewerPaths.Any(p => p is { Direct: false, Reason: not null })
                                               && pair.HostPaths.Any(p => p is { Direct: false, Reason: not null }), sent);
        var frames = pair.Frames.Count;
        sent = await pair.ChatUntilAsync(() => pair.Frames.Count >= frames + 3, sent);
        Assert.True(pair.Viewer.IsConnected);
        Assert.False(pair.Host.Finished.IsCompleted);
        // What was in flight on the closed channel may be gone; nothing arrives twice or out of order.
        await pair.AssertInOrderAsync(sent, lossless: false);

        // The offerer tries again after its retry delay and the session moves back onto a new direct channel.
        sent = await pair.ChatUntilAsync(() => pair.ViewerTap.Inner.Attempt == 2 && pair.Viewer.Link.HasDirect
                                               && pair.ViewerPaths.Last().Direct && pair.HostPaths.Last().Direct, sent);
        await pair.AssertInOrderAsync(sent, lossless: false);
    }

    [Fact]
    public async Task AChunkTheHostRefusesOnTheDirectPathBringsTheViewerItsErrorAndChatGoesOn()
    {
        var root = Directory.CreateTempSubdirectory("rcm-direct-");
        try
        {
            await using var pair = await Pair.StartAsync(direct: true);
            await pair.OpenAsync();
            var sent = await pair.DirectBothWaysAsync();
            var local = Path.Combine(root.FullName, "grows.bin");
            File.WriteAllBytes(local, new byte[1000]);

            // The file grows after the viewer hashed it, so its one chunk overruns the declared size.
            var grow = new Grow(() => File.AppendAllText(local, "more"));
            var refused = await Assert.ThrowsAsync<StationFileException>(
                () => pair.Viewer.UploadAsync(local, root.FullName, grow, default).WaitAsync(TimeSpan.FromSeconds(10)));
            Assert.Contains(refused.Key, new[] { "stations.files.badChunk", "stations.files.unknownTransfer" });

            var atHost = pair.AtHost.Count;
            await pair.ChatUntilAsync(() => pair.AtHost.Count > atHost, sent);
            Assert.Equal(IStationTransport.KindDirectHost, pair.Host.Link.Kind);
        }
        finally { root.Delete(true); }
    }

    sealed class Grow(Action once) : IProgress<StationTransferProgress>
    {
        public void Report(StationTransferProgress value) { if (value.Done == 0) once(); }
    }

    [Fact]
    public async Task WithoutDirectInTheTicketTheSessionStaysOnTheRelay()
    {
        await using var pair = await Pair.StartAsync(direct: false);
        await pair.OpenAsync();
        var sent = await pair.ChatUntilAsync(() => pair.Frames.Count >= 5);
        await pair.AssertInOrderAsync(sent);

        Assert.DoesNotContain("ice1", pair.Viewer.Info!.Features!);
        Assert.Equal(0, pair.ViewerTap.Inner.Attempt);
        Assert.Empty(pair.ViewerPaths);
        Assert.Equal(("relay", "relay"), (pair.Viewer.Link.Kind, pair.Host.Link.Kind));
    }

    [Fact]
    public async Task SrflxOnlyNeverSignalsHostCandidatesAndTheAttemptTimesOutOnTheRelay()
    {
        var options = new StationDirectOptions
        {
            SrflxOnly = true, GatherTimeout = TimeSpan.FromMilliseconds(100), ConnectTimeout = TimeSpan.FromMilliseconds(400),
            MaxAttempts = 1,
        };
        await using var pair = await Pair.StartAsync(direct: true, options: options);
        await pair.OpenAsync();
        var sent = await pair.ChatUntilAsync(() => pair.ViewerPaths.Any() && pair.HostTap.Signals.Any(m => m.Op == "answer"));
        await pair.AssertInOrderAsync(sent);

        Assert.Equal(new StationPathInfo("relay", 0, L.F("stations.path.timeout", ("seconds", 0))), pair.ViewerPaths.Single());
        Assert.Equal(("relay", "relay", 1), (pair.Viewer.Link.Kind, pair.Host.Link.Kind, pair.ViewerTap.Inner.Attempt));
        var signals = pair.ViewerTap.Signals.Concat(pair.HostTap.Signals).ToList();
        Assert.Equal(["answer", "offer"], signals.Select(m => m.Op).Order());
        Assert.All(signals, m => Assert.DoesNotContain("a=candidate:", m.Sdp));
    }

    [Theory]
    [InlineData(0, new[] { 1 }, new byte[] { 3 })]
    [InlineData(61440, new[] { 61441 }, new byte[] { 3 })]
    [InlineData(130000, new[] { 61441, 61441, 7121 }, new byte[] { 1, 0, 2 })]
    public void FragmentsFitOneDatagramAndReassembleOnlyInOrder(int size, int[] chunks, byte[] flags)
    {
        var message = RandomNumberGenerator.GetBytes(size);
        var parts = StationFragments.Split(message).ToList();
        Assert.Equal(chunks, parts.Select(p => p.Length));
        Assert.Equal(flags, parts.Select(p => p[0]));

        var reassembler = new StationReassembler(size);
        // A keepalive between fragments leaves the message being assembled alone.
        var results = parts.SelectMany(p => new[] { reassembler.Add(p), reassembler.Add(StationFragments.Control(StationFragments.Ping, 7)) }).ToList();
        Assert.Equal(message, results[^2]);
        Assert.All(results.SkipLast(2), Assert.Null);

        if (parts.Count < 2) return;
        Assert.Throws<InvalidDataException>(() => new StationReassembler(size).Add(parts[1]));
        var restarted = new StationReassembler(size);
        restarted.Add(parts[0]);
        Assert.Throws<InvalidDataException>(() => restarted.Add(parts[0]));
        var small = new StationReassembler(size - 1);
        Assert.Throws<InvalidDataException>(() => parts.ForEach(p => small.Add(p)));
    }
}

/// <summary>Server, host and viewer with direct connectors; records frames, chat and path changes of both sides.</summary>
sealed class Pair : IAsyncDisposable
{
    public required StandInServer Server { get; init; }
    public required StationHostSession Host { get; init; }
    public required StationViewerSession Viewer { get; init; }
    public required Tap ViewerTap { get; init; }
    public required Tap HostTap { get; init; }
    public ConcurrentQueue<uint> Frames { get; } = new();
    public ConcurrentQueue<string> AtHost { get; } = new();
    public ConcurrentQueue<string> AtViewer { get; } = new();
    public ConcurrentQueue<StationPathInfo> ViewerPaths { get; } = new();
    public ConcurrentQueue<StationPathInfo> HostPaths { get; } = new();

    public static async Task<Pair> StartAsync(bool direct, TimeSpan? retry = null, StationDirectOptions? options = null)
    {
        var server = await StandInServer.StartAsync();
        var identity = ECDsa.Create(ECCurve.NamedCurves.nistP256);
        server.AddStation("station-1", identity.ExportSubjectPublicKeyInfo());
        var handshake = new StationHandshake();
        var session = server.CreateSession(new SessionRequest("station-1", Convert.ToBase64String(handshake.PublicKey))
            { Direct = direct, DisplayName = "Tech" });
        handshake.SessionId = session.SessionId;
        var ticket = StationTicket.Verify(session.StationTicket, [server.KeySpki], DateTimeOffset.UtcNow)!;
        options ??= new StationDirectOptions { RetryDelay = retry ?? TimeSpan.FromMinutes(5) };
        var hostTap = new Tap(new StationDirectConnector(offerer: false, options));
        var viewerTap = new Tap(new StationDirectConnector(offerer: true, options));
        var channel = await StationChannel.ConnectAsync(new Uri(session.RelayUrl + "?t=" + Uri.EscapeDataString(session.StationTicket)), null, default);
        var host = new StationHostSession(channel, identity, ticket, new StandInDesktop(), null, null, null,
            () => new StationInfoPayload { Hostname = "stand-in" }, direct: hostTap);
        var viewer = await StationViewerSession.ConnectAsync(session.RelayUrl, session.ViewerTicket, handshake,
            session.StationKey, new StationViewSettings(), null, default, viewerTap);
        var pair = new Pair { Server = server, Host = host, Viewer = viewer, ViewerTap = viewerTap, HostTap = hostTap };
        viewer.FrameReceived += frame => { pair.Frames.Enqueue(frame.Number); viewer.Acknowledge(frame); };
        viewer.ChatReceived += m => pair.AtViewer.Enqueue(m.Text);
        host.ChatReceived += m => pair.AtHost.Enqueue(m.Text);
        viewer.PathChanged += pair.ViewerPaths.Enqueue;
        host.PathChanged += pair.HostPaths.Enqueue;
        return pair;
    }

    public async Task OpenAsync()
    {
        await Viewer.WaitConnectedAsync(TimeSpan.FromSeconds(10), default);
        for (var waited = 0; Host.Sas is null; waited += 10)
        {
            Assert.True(waited < 10000, "host never opened");
            await Task.Delay(10);
        }
    }

    /// <summary>Sends numbered chat both ways until the condition holds (at most 10 s); returns the next number.</summary>
    public async Task<int> ChatUntilAsync(Func<bool> condition, int next = 0)
    {
        for (var started = Environment.TickCount64; !condition(); next++)
        {
            Assert.True(Environment.TickCount64 - started < 10000, "timed out");
            await Viewer.SendChatAsync(new StationChatMessage { Text = $"{next}" });
            Host.SendChat(new StationChatMessage { Text = $"{next}" });
            await Task.Delay(10);
        }
        return next;
    }

    /// <summary>Both sides send on the direct channel and each has taken the other's switch: chat sent after both
    /// switched has arrived.</summary>
    public async Task<int> DirectBothWaysAsync()
    {
        var sent = await ChatUntilAsync(() => Viewer.Link.Kind == IStationTransport.KindDirectHost
                                              && Host.Link.Kind == IStationTransport.KindDirectHost);
        return await ChatUntilAsync(() => AtHost.Count > sent && AtViewer.Count > sent, sent);
    }

    /// <summary>Chat arrived in order on both sides up to the last message sent and frame numbers only rise;
    /// <paramref name="lossless"/>: nothing is missing either.</summary>
    public async Task AssertInOrderAsync(int sent, bool lossless = true)
    {
        var last = $"{sent - 1}";
        for (var waited = 0; AtHost.LastOrDefault() != last || AtViewer.LastOrDefault() != last; waited += 10)
        {
            Assert.True(waited < 10000, $"chat stalled: {AtHost.LastOrDefault()}/{AtViewer.LastOrDefault()} of {last}");
            await Task.Delay(10);
        }
        foreach (var numbers in new[] { AtHost.Select(uint.Parse).ToArray(), AtViewer.Select(uint.Parse).ToArray(), Frames.ToArray() })
        {
            Assert.True(numbers.Zip(numbers.Skip(1)).All(p => p.First < p.Second), string.Join(",", numbers));
            if (lossless) Assert.Equal(numbers[0] + numbers.Length - 1, numbers[^1]);
        }
    }

    public async ValueTask DisposeAsync()
    {
        await Viewer.DisposeAsync();
        // Bounded, so a host whose receive side hangs fails its test instead of the run.
        await Host.DisposeAsync().AsTask().WaitAsync(TimeSpan.FromSeconds(10));
        await Server.DisposeAsync();
    }
}

/// <summary>Passes everything to the project's connector and keeps the direct transport it opens.</summary>
sealed class Tap(StationDirectConnector inner) : IStationDirectConnector, IStationDirectHost
{
    private IStationDirectHost? _host;
    public StationDirectConnector Inner => inner;
    public TaskCompletionSource<IStationTransport> Transport { get; } = new(TaskCreationOptions.RunContinuationsAsynchronously);
    public void Start(IStationDirectHost host) { _host = host; inner.Start(this); }
    public void HandleSignal(StationTransportMessage message) => inner.HandleSignal(message);
    public void Lost(string reason) => inner.Lost(reason);
    public ValueTask DisposeAsync() => inner.DisposeAsync();
    public ConcurrentQueue<StationTransportMessage> Signals { get; } = new();
    public void SendSignal(StationTransportMessage message) { Signals.Enqueue(message); _host!.SendSignal(message); }
    public void Opened(IStationTransport transport) { Transport.TrySetResult(transport); _host!.Opened(transport); }
    public void Failed(string reason) => _host!.Failed(reason);
}
