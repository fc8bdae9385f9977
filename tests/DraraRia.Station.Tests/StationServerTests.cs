using System.Net.WebSockets;
using System.Security.Cryptography;
using System.Threading.Channels;
using DraraRia.Link.Stations;
using DraraRia.Station;
using DraraRia.Stubs.Server;
using Microsoft.Extensions.Logging.Abstractions;
using static DraraRia.Station.Tests.StationSetup;

namespace DraraRia.Station.Tests;

/// <summary>Short codes, enrollment and the control channel, through the station's own classes against the stand-in server.</summary>
public sealed class StationServerTests
{
    [Fact]
    public async Task A_short_code_redeems_once_to_an_install_code_for_the_server_contacted()
    {
        await using var server = await StandInServer.StartAsync();
        var code = server.CreateShortCode(new StationGrant("Reception", ClientName: "Acme"));
        // Built from the port rather than taken from BaseUrl, so the ApiUrl check shows the
        // install code names the address the station contacted.
        var contacted = "http://localhost:" + server.BaseUrl.Port;

        // The display form in lower case is accepted, so redemption ignores case and formatting.
        var redeemed = await StationConfig.RedeemAsync(contacted, StationShortCode.Format(code).ToLowerInvariant(), default);

        var install = StationInstallCode.Parse(redeemed.InstallCode);
        Assert.Equal(("Reception", "Acme", server.KeyFingerprint), (redeemed.StationName, redeemed.ClientName, install.KeyFingerprint));
        Assert.Equal(contacted, install.ApiUrl);
        // Spent: the server answers with a code the station turns into its own text.
        var again = await Assert.ThrowsAsync<InvalidOperationException>(() => StationConfig.RedeemAsync(contacted, code, default));
        Assert.Equal(L.T("stations.api.noCode"), again.Message);
    }

    [Fact]
    public async Task Enrollment_is_refused_before_anything_is_sent_when_the_server_key_does_not_match_the_code()
    {
        await using var server = await StandInServer.StartAsync();
        await using var lookalike = await StandInServer.StartAsync();
        UseFolder();
        // Without this, a config left by another test would make the final check meaningless.
        File.Delete(StationConfig.ConfigPath);
        // The code promises the real server's key but leads to the lookalike, which presents a
        // different key.
        var code = lookalike.CreateInstallCode() with { KeyFingerprint = server.KeyFingerprint };

        var refused = await Assert.ThrowsAsync<CryptographicException>(() => StationConfig.EnrollAsync(code.ToString(), default));

        Assert.Equal(L.T("stations.station.serverKeyMismatch"), refused.Message);
        // The lookalike registered no station, so the refusal came before any enrollment request.
        Assert.Empty(lookalike.Stations);
        Assert.False(File.Exists(StationConfig.ConfigPath));
    }

    /// <remarks>A <c>config</c> message is saved with <see cref="StationConfig.Save"/>, whose JSON reads
    /// <see cref="StationConfig.ConsentRequired"/> from the registry: that part runs on Windows only.</remarks>
    [Fact]
    public async Task The_control_channel_signs_in_hands_on_offers_and_updates_and_reports_back()
    {
        await using var server = await StandInServer.StartAsync();
        var (config, identity, record) = Enrolled(server);
        var update = await server.PublishUpdateAsync([1, 2, 3], "9.9.9");
        // A fixed user lets the hello be checked for the name it carries.
        var client = new ControlClient(config, identity, NullLogger.Instance) { User = () => @"DESK\anna" };
        var online = new TaskCompletionSource();
        var offered = new TaskCompletionSource<StationControlMessage>();
        var updates = new TaskCompletionSource<StationUpdateOffer>();
        // OnlineChanged also fires with false; only coming online completes the wait.
        client.OnlineChanged += up => { if (up) online.TrySetResult(); };
        client.Offer = offer => { offered.TrySetResult(offer); return Task.CompletedTask; };
        client.UpdateAvailable = offer => updates.TrySetResult(offer);
        using var stop = new CancellationTokenSource();
        // Not awaited here; the run is stopped by cancellation at the end.
        var run = client.RunAsync(stop.Token);

        // challenge → hello (checked with the enrolled key) → welcome, which carries the published update.
        await online.Task.WaitAsync(Wait);
        Assert.Equal(@"DESK\anna", record.Hello?.User);
        Assert.Equal(update, await updates.Task.WaitAsync(Wait));

        // The viewer key goes out as an uncompressed point: 0x04, then X, then Y.
        var viewer = ECDiffieHellman.Create(ECCurve.NamedCurves.nistP256).ExportParameters(false).Q;
        var session = server.CreateSession(new SessionRequest(record.Id, Convert.ToBase64String([4, .. viewer.X!, .. viewer.Y!])));
        var offer = await offered.Task.WaitAsync(Wait);
        Assert.Equal((session.SessionId, session.StationTicket, session.RelayUrl.ToString()), (offer.SessionId, offer.Ticket, offer.RelayUrl));

        await client.ResultAsync(session.SessionId, StationControlMessage.Results.Accepted, null);
        await client.EventAsync(session.SessionId, "connected", "anna");
        await server.SendAsync(record.Id, new StationControlMessage { Op = StationControlMessage.Ops.Ping });
        var received = new List<StationControlMessage>();
        // The station's messages arrive in sending order: the result, the event, then the pong
        // answering the server's ping.
        for (var i = 0; i < 3; i++) received.Add(await record.Received.Reader.ReadAsync().AsTask().WaitAsync(Wait));
        Assert.Equal(
            [("result", session.SessionId, "accepted", null), ("event", session.SessionId, null, "connected"), ("pong", null, null, null)],
            received.Select(m => (m.Op, m.SessionId, m.Result, m.Action)));


        // The run must end before the server is disposed.
        await stop.CancelAsync();
        await run.WaitAsync(Wait);
    }

    [Fact]
    public async Task A_dropped_line_is_opened_again_but_a_revoked_station_stops_reconnecting()
    {
        await using var server = await StandInServer.StartAsync();
        var (config, identity, record) = Enrolled(server);
        var client = new ControlClient(config, identity, NullLogger.Instance) { User = () => "anna" };
        // Unbounded, so every online change is kept in order and none is dropped.
        var states = Channel.CreateUnbounded<bool>();
        var revoked = new List<string>();
        client.OnlineChanged += up => states.Writer.TryWrite(up);
        client.Revoked += revoked.Add;

        var run = client.RunAsync(CancellationToken.None);
        Assert.True(await states.Reader.ReadAsync().AsTask().WaitAsync(Wait));
        // The server drops the line (the welcome went out just before it recorded the line).
        Assert.True(SpinWait.SpinUntil(() => record.Line is not null, Wait));
        await record.Line!.CloseAsync(WebSocketCloseStatus.EndpointUnavailable, "restart");
        // Offline first, then online again: the client reconnects by itself.
        Assert.False(await states.Reader.ReadAsync().AsTask().WaitAsync(Wait));
        Assert.True(await states.Reader.ReadAsync().AsTask().WaitAsync(Wait));
        await server.RevokeAsync(record.Id);
        // RunAsync ends on its own, without a cancel; a later start is told at once and ends as well.
        await run.WaitAsync(Wait);
        // Same identity, new client: the server refuses it at once and RunAsync returns without a
        // cancel.
        await new ControlClient(config, identity, NullLogger.Instance) { User = () => "anna" }
            .RunAsync(CancellationToken.None).WaitAsync(Wait);

        // Only the first client has a Revoked handler, so one entry is expected.
        Assert.Equal([StandInServer.RevokedCode], revoked);
        // The first line and the reconnect; the start after revocation adds no connection.
        Assert.Equal(2, record.Connections);
    }
}
