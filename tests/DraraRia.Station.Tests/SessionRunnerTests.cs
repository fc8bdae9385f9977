using System.Net;
using System.Net.Sockets;
using System.Security.Cryptography;
using DraraRia.Link.Stations;
using DraraRia.Stubs.Server;
using Microsoft.Extensions.Logging.Abstractions;
using Results = DraraRia.Link.Stations.StationControlMessage.Results;

namespace DraraRia.Station.Tests;

/// <summary>
/// Offers answered by <see cref="SessionRunner.RunAsync"/> with the stand-in server's tickets: which are refused,
/// that a session id is served once and one session at a time, and what consent gives. A listener stands where the
/// relay would be, so a test sees whether the station connected to it.
/// </summary>
public sealed class SessionRunnerTests : IAsyncLifetime
{
    /// <summary>
    /// Port 0 lets the system pick a free port. Nothing accepts on it, so Pending shows whether the
    /// station tried to connect.
    /// </summary>
    private readonly TcpListener _relay = new(IPAddress.Loopback, 0);
    private readonly List<(string Session, string? Result)> _results = [];
    private StandInServer _server = null!;
    private StationConfig _config = null!;
    private ECDsa _identity = null!;

    private string StationId => _config.StationId;

    public async Task InitializeAsync()
    {
        _server = await StandInServer.StartAsync();
        (_config, _identity, _) = StationSetup.Enrolled(_server);
        _relay.Start();
    }

    public async Task DisposeAsync()
    {
        _relay.Stop();
        _identity.Dispose();
        await _server.DisposeAsync();
    }

    private string RelayUrl => $"ws://127.0.0.1:{((IPEndPoint)_relay.LocalEndpoint).Port}/relay";

    private SessionRunner Runner(IStationPrompt? prompt) => new(_config, _identity, NullLogger.Instance)
    {
        Prompt = prompt,
        // Forced consent keeps the test off the registry policy that ConsentRequired reads on Windows.
        ForceConsent = true,
        AllowVirtualDisplay = false,
        Result = (session, result, _) =>
        {
            // Runs overlap in the busy test, so results may be added concurrently.
            lock (_results) _results.Add((session, result));
            return Task.CompletedTask;
        },
        Event = (_, _, _) => Task.CompletedTask,
    };

    private StationControlMessage Offer(string? relay = null)
    {
        // The viewer key only serves the session request and is not needed after it.
        using var viewer = new StationHandshake();
        var session = _server.CreateSession(new SessionRequest(StationId, Convert.ToBase64String(viewer.PublicKey)));
        return new StationControlMessage
        {
            Op = StationControlMessage.Ops.Offer, SessionId = session.SessionId, Ticket = session.StationTicket,
            RelayUrl = relay ?? RelayUrl,
        };
    }

    /// <summary>
    /// Signs with any key, session, station and expiry, so each fault varies one field of an
    /// otherwise valid ticket.
    /// </summary>
    private string Sign(ECDsa key, string sessionId, string stationId, long expires) => StationTicket.Sign(key,
        new StationTicketPayload
        {
            Role = StationTicketPayload.RoleStation, SessionId = sessionId, StationId = stationId,
            Nonce = StationRules.NewId(), Expires = expires, TechnicianKey = Convert.ToBase64String(new byte[65]),
        });

    [Theory]
    [InlineData("forged")]
    [InlineData("expired")]
    [InlineData("other station")]
    [InlineData("other session")]
    [InlineData("viewer ticket")]
    [InlineData("http relay")]
    [InlineData("relative relay")]
    public async Task A_bad_offer_is_answered_failed_before_anyone_is_asked(string fault)
    {
        var offer = Offer();
        var sid = offer.SessionId!;
        // soon is 60 s ahead, so soon - 120 lies 60 s in the past.
        var soon = DateTimeOffset.UtcNow.ToUnixTimeSeconds() + 60;
        using var stranger = ECDsa.Create(ECCurve.NamedCurves.nistP256);
        switch (fault)
        {
            case "forged": offer.Ticket = Sign(stranger, sid, StationId, soon); break;
            case "expired": offer.Ticket = Sign(_server.Key, sid, StationId, soon - 120); break;
            case "other station": offer.Ticket = Sign(_server.Key, sid, "another-station", soon); break;
            case "other session": offer.SessionId = StationRules.NewId(); break;
            case "viewer ticket":
                using (var viewer = new StationHandshake())
                    offer.Ticket = _server.CreateSession(new SessionRequest(StationId, Convert.ToBase64String(viewer.PublicKey)))
                        .ViewerTicket;
                // The session id is taken from the viewer ticket so that only the ticket role is
                // wrong.
                offer.SessionId = StationTicket.Verify(offer.Ticket, [_server.KeySpki], DateTimeOffset.UtcNow)!.SessionId;
                break;
            // The relay must be an absolute ws URL. An http or relative URL is refused.
            case "http relay": offer.RelayUrl = RelayUrl.Replace("ws://", "http://"); break;
            case "relative relay": offer.RelayUrl = "/relay"; break;
        }
        var prompt = new Prompt(() => Task.FromResult<bool?>(true));

        await Runner(prompt).RunAsync(offer, CancellationToken.None);

        // The refusal is reported under the offer's session id, with no prompt and no connection
        // attempt.
        Assert.Equal([(offer.SessionId!, (string?)Results.Failed)], _results);
        Assert.Equal(0, prompt.Asked);
        Assert.False(_relay.Pending());
    }

    [Theory]
    [InlineData(false, true, Results.Declined)]
    [InlineData(null, true, Results.Timeout)]
    [InlineData(null, false, Results.NoUser)]
    public async Task Refused_unanswered_or_unaskable_consent_connects_nothing(bool? answer, bool prompted, string expected)
    {
        var offer = Offer();
        var prompt = new Prompt(() => Task.FromResult(answer));

        await Runner(prompted ? prompt : null).RunAsync(offer, CancellationToken.None);

        Assert.Equal([(offer.SessionId!, (string?)expected)], _results);
        Assert.Equal(prompted ? 1 : 0, prompt.Asked);
        Assert.False(_relay.Pending());
    }

    [Fact]
    public async Task The_same_session_is_served_once()
    {
        var offer = Offer();
        var prompt = new Prompt(() => Task.FromResult<bool?>(false));
        var runner = Runner(prompt);

        await runner.RunAsync(offer, CancellationToken.None);
        // The repeated offer gives no second result and no second prompt.
        await runner.RunAsync(offer, CancellationToken.None);

        Assert.Equal([(offer.SessionId!, (string?)Results.Declined)], _results);
        Assert.Equal(1, prompt.Asked);
    }

    [Fact]
    public async Task An_offer_while_one_waits_for_consent_is_busy_and_the_slot_frees_after()
    {
        var answer = new TaskCompletionSource<bool?>();
        var prompt = new Prompt(() => answer.Task);
        var runner = Runner(prompt);
        var first = Offer();
        var second = Offer();
        var third = Offer();

        // Not awaited: the first run holds the slot while consent is pending.
        var waiting = runner.RunAsync(first, CancellationToken.None);
        Assert.True(runner.Busy);
        // The second offer is answered Busy at once, which is why its result comes before the
        // first's.
        await runner.RunAsync(second, CancellationToken.None);
        answer.SetResult(false);
        await waiting;
        Assert.False(runner.Busy);
        await runner.RunAsync(third, CancellationToken.None);

        Assert.Equal([(second.SessionId!, (string?)Results.Busy), (first.SessionId!, Results.Declined),
            (third.SessionId!, Results.Declined)], _results);
        // The busy offer was never shown to the user.
        Assert.Equal(2, prompt.Asked);
    }

    [Fact]
    public async Task An_accepted_offer_whose_relay_refuses_is_answered_failed_not_accepted()
    {
        // The server's own address, but no relay there: the WebSocket upgrade is refused.
        var offer = Offer(new Uri(_server.RelayUrl, "nowhere").ToString());
        var prompt = new Prompt(() => Task.FromResult<bool?>(true));

        await Runner(prompt).RunAsync(offer, CancellationToken.None);

        // Consent alone is not acceptance. A relay connection that fails still reports Failed.
        Assert.Equal([(offer.SessionId!, (string?)Results.Failed)], _results);
        Assert.Equal(1, prompt.Asked);
    }

    /// <summary>The user at the station: answers each consent request with the given task and counts them.</summary>
    private sealed class Prompt(Func<Task<bool?>> answer) : IStationPrompt
    {
        public int Asked;
        public IStationUi? Ui => null;

        public Task<bool?> AskConsentAsync(StationTicketPayload ticket, int seconds, CancellationToken cancel)
        {
            // Interlocked keeps the count exact if consent requests overlap.
            Interlocked.Increment(ref Asked);
            return answer();
        }
    }
}
