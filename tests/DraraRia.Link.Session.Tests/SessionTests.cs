using System.Collections.Concurrent;
using System.Security.Cryptography;
using DraraRia.Link.Stations;
using static DraraRia.Link.Session.Tests.Loopback;

namespace DraraRia.Link.Session.Tests;

/// <summary>A whole session between StationViewerSession and StationHostSession through the stand-in relay.</summary>
public class SessionTests
{
    [Fact]
    public async Task SessionOpensWithOneSasAndFramesFlowAsTheViewerAcknowledges()
    {
        await using var loop = await StartAsync();
        var frames = new ConcurrentQueue<RemoteFrame>();
        loop.Viewer.FrameReceived += frame =>
        {
            frames.Enqueue(frame);
            loop.Viewer.Acknowledge(frame);
        };
        await loop.OpenAsync();
        // Six digits in two groups of three, and the same on both sides.
        Assert.Matches(@"^\d{3} \d{3}$", loop.Viewer.Sas);
        Assert.Equal(loop.Viewer.Sas, loop.Host.Sas);
        // The host keeps at most two frames unacknowledged: a sixth frame arrives only if acknowledgements reach it.
        await Eventually(() => frames.Count >= 6);
        // Info goes out before the first frame.
        Assert.Equal("stand-in", loop.Viewer.Info?.Hostname);
        var list = frames.ToList();
        Assert.True(list[0].Key);
        Assert.Equal((320, 200), (list[0].Width, list[0].Height));
        Assert.Equal(Enumerable.Range(1, 6).Select(n => (uint)n), list.Take(6).Select(f => f.Number));
        Assert.All(list, f => Assert.NotEmpty(f.Tiles));
    }

    [Fact]
    public async Task ChatInputAndClipboardReachTheOtherSide()
    {
        await using var loop = await StartAsync();
        var atHost = new TaskCompletionSource<StationChatMessage>();
        var atViewer = new TaskCompletionSource<StationChatMessage>();
        var clipboard = new TaskCompletionSource<string>();
        var framed = new TaskCompletionSource();
        loop.Host.ChatReceived += m => atHost.TrySetResult(m);
        loop.Viewer.ChatReceived += m => atViewer.TrySetResult(m);
        loop.Viewer.ClipboardReceived += t => clipboard.TrySetResult(t);
        loop.Viewer.FrameReceived += _ => framed.TrySetResult();
        await loop.OpenAsync();

        // The host's first clipboard poll, before its first frame, reads an empty clipboard and sends nothing;
        // the first text copied after it goes to the viewer.
        await framed.Task.WaitAsync(Wait);
        loop.Input.Clipboard = "from station";
        Assert.Equal("from station", await clipboard.Task.WaitAsync(Wait));

        await loop.Viewer.SendChatAsync(new StationChatMessage { Text = "hello station" });
        loop.Host.SendChat(new StationChatMessage { Text = "hello viewer", From = "user" });
        var chat = await atHost.Task.WaitAsync(Wait);
        // From is the display name given when the session was created, not something the viewer
        // sets.
        Assert.Equal(("hello station", "Tech"), (chat.Text, chat.From));
        Assert.Equal("hello viewer", (await atViewer.Task.WaitAsync(Wait)).Text);

        loop.Viewer.TypeText("typed");
        // 900 is past the right edge and becomes 319 (width 320 less one). 50 is inside and stays.
        loop.Viewer.SendMouse(StationPayload.MouseDown, 900, 50, button: 1);
        // 0x41 is recorded as 65. The scan code does not appear in the recorder.
        loop.Viewer.SendKey(0x41, 0x1E, false, up: true);
        loop.Viewer.SendClipboard("from viewer");
        // Mouse coordinates are clamped into the 320×200 monitor.
        string[] expected = ["text typed", "mouse 1 0 319,50 1 0", "key 65 True", "clipboard from viewer"];
        await Eventually(() => loop.Input.Events.Count >= expected.Length);
        // Events must arrive in the order the viewer sent them.
        Assert.Equal(expected, loop.Input.Events);
    }

    [Fact]
    public async Task FolderIsListedAndFilesGoBothWaysByteForByte()
    {
        var root = Directory.CreateTempSubdirectory("rcm-session-");
        try
        {
            var remote = Directory.CreateDirectory(Path.Combine(root.FullName, "station")).FullName;
            var local = Directory.CreateDirectory(Path.Combine(root.FullName, "viewer")).FullName;
            // Random content, so a byte-for-byte match cannot come from a repeating pattern.
            var upload = RandomNumberGenerator.GetBytes(600_000);
            var download = RandomNumberGenerator.GetBytes(300_000);
            File.WriteAllBytes(Path.Combine(local, "up.bin"), upload);
            File.WriteAllBytes(Path.Combine(remote, "down.bin"), download);
            // Both files exist before the session starts.
            await using var loop = await StartAsync();
            await loop.OpenAsync();

            var listing = await loop.Viewer.ListAsync(remote);
            // At this point only the file to download is in the station folder.
            Assert.Equal(("down.bin", false, 300_000L), listing.Entries!.Select(e => (e.Name, e.Directory, e.Size)).Single());

            var done = await loop.Viewer.UploadAsync(Path.Combine(local, "up.bin"), remote, null, default);
            // The upload keeps the local file name inside the target folder.
            Assert.Equal(Path.Combine(remote, "up.bin"), done.Path);
            Assert.Equal(upload, File.ReadAllBytes(Path.Combine(remote, "up.bin")));

            var saved = await loop.Viewer.DownloadAsync(Path.Combine(remote, "down.bin"), Path.Combine(local, "down.bin"), null, default);
            Assert.Equal(download, File.ReadAllBytes(saved));
        }
        finally { root.Delete(true); }
    }

    [Fact]
    public async Task ViewerDisconnectEndsTheHostSessionWithItsReason()
    {
        await using var loop = await StartAsync();
        await loop.OpenAsync();
        await loop.Viewer.DisconnectAsync();
        // Finished completes with the reason the host ended.
        Assert.Equal(L.T("stations.session.technicianEnded"), await loop.Host.Finished.WaitAsync(Wait));
    }

    [Fact]
    public async Task ViewerRefusesAHelloSignedByAnotherStationKey()
    {
        using var impostor = ECDsa.Create(ECCurve.NamedCurves.nistP256);
        await using var loop = await StartAsync(helloKey: impostor);
        var ended = new TaskCompletionSource<string>();
        loop.Viewer.Ended += r => ended.TrySetResult(r);
        // The bad signature surfaces as a CryptographicException, and Sas is never set.
        await Assert.ThrowsAsync<CryptographicException>(() => loop.Viewer.WaitConnectedAsync(Wait, default));
        Assert.Null(loop.Viewer.Sas);
        Assert.Equal(L.F("stations.session.securityAbort", ("error", L.T("stations.protocol.badHelloSignature"))),
            await ended.Task.WaitAsync(Wait));
    }

    [Theory]
    [InlineData(true)]
    [InlineData(false)]
    public async Task AMessageTheSenderMayNotSendEndsTheSession(bool fromHost)
    {
        await using var loop = await StartAsync();
        var viewerEnded = new TaskCompletionSource<string>();
        loop.Viewer.Ended += r => viewerEnded.TrySetResult(r);
        await loop.OpenAsync();
        // A station may not send input; a viewer may not send frames.
        if (fromHost) await loop.Host.SendRawAsync(StationMessageType.Mouse, StationPayload.Mouse(0, 0, 1, 1, 0, 0));
        else await loop.Viewer.Link.SendAsync(StationMessageType.Frame, new byte[21]);
        // The receiver ends the session: the viewer for the host's mouse message, the host for the
        // viewer's frame. Both give the same reason.
        var reason = await (fromHost ? viewerEnded.Task : loop.Host.Finished).WaitAsync(Wait);
        Assert.Equal(L.F("stations.session.securityAbort", ("error", L.T("stations.protocol.notAllowed"))), reason);
    }
}
