// STAND-IN for the DraraRia server: the station's side. Install codes (rcmst://, StationInstallCode) with one-use
// tokens and short codes that redeem to one, enrollment, pairing codes a technician claims, the control WebSocket
// (challenge, hello checked with the key recorded at enrollment, welcome, ping/pong, offers for minted sessions,
// results and events, config, revoke) and an update package signed with the server key.
using System.Collections.Concurrent;
using System.Net.WebSockets;
using System.Security.Cryptography;
using System.Text.Json;
using System.Threading.Channels;
using DraraRia.Link.Stations;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;

namespace DraraRia.Stubs.Server;

/// <summary>What an install code, a short code or a claim grants the station that enrolls with it.</summary>
public sealed record StationGrant(string? Name = null, string Mode = "Consent", string? ClientName = null);

/// <summary>A technician claiming a pairing code the station shows.</summary>
public sealed record PairClaimRequest(string Code, string? Name = null, string Mode = "Consent", string? ClientName = null);

/// <summary>A published update: the package, its version and the offer stations get (hash and server signature).</summary>
public sealed record StandInUpdate(string Version, byte[] Package, StationUpdateOffer Offer);

public sealed partial class StationRecord
{
    public string Mode { get; set; } = "Consent";
    public string? ClientName { get; set; }
    public int ConsentSeconds { get; set; } = 45;
    public bool Adhoc { get; set; }
    /// <summary>The hello of the last signed-in control connection (or of enrollment).</summary>
    public StationHello? Hello { get; set; }
    public bool Revoked { get; set; }
    /// <summary>How many control connections the station opened.</summary>
    public int Connections;
    /// <summary>The open control line, after welcome.</summary>
    public ControlLine? Line { get; set; }
    /// <summary>Everything the station sent after welcome (results, events, pongs), in order.</summary>
    public Channel<StationControlMessage> Received { get; } = Channel.CreateUnbounded<StationControlMessage>();
}

/// <summary>One signed-in control WebSocket; sends are one at a time.</summary>
public sealed class ControlLine(WebSocket socket)
{
    private readonly SemaphoreSlim _lock = new(1, 1);
    public WebSocket Socket { get; } = socket;

    public async Task SendAsync(StationControlMessage message)
    {
        await _lock.WaitAsync();
        try { await Socket.SendAsync(StationJson.Bytes(message), WebSocketMessageType.Text, true, CancellationToken.None); }
        finally { _lock.Release(); }
    }

    /// <summary>Closes the server's half (once the station's close arrived, this completes the close).</summary>
    public async Task CloseAsync(WebSocketCloseStatus status, string description)
    {
        await _lock.WaitAsync();
        try
        {
            if (Socket.State is WebSocketState.Open or WebSocketState.CloseReceived)
                await Socket.CloseOutputAsync(status, description, CancellationToken.None);
        }
        catch (Exception ex) when (ex is WebSocketException or ObjectDisposedException) { }
        finally { _lock.Release(); }
    }
}

public sealed partial class StandInServer
{
    /// <summary>The code a station gets when it is revoked or no longer known.</summary>
    public const string RevokedCode = "stations.api.revoked";
    private const string NoCode = "stations.api.noCode", BadSignature = "stations.api.badSignature";

    private readonly ConcurrentDictionary<string, StationGrant> _installTokens = new();
    private readonly ConcurrentDictionary<string, StationGrant> _shortCodes = new();
    private readonly ConcurrentDictionary<string, Pairing> _pairings = new();
    private StandInUpdate? _update;

    /// <summary>How often the server pings a signed-in station.</summary>
    public TimeSpan PingInterval { get; set; } = TimeSpan.FromSeconds(15);
    /// <summary>How long a pairing code stays valid.</summary>
    public TimeSpan PairingLifetime { get; set; } = TimeSpan.FromMinutes(5);

    private sealed class Pairing
    {
        public required string Id { get; init; }
        public required byte[] PublicKey { get; init; }
        public required StationHello Hello { get; init; }
        public bool Adhoc { get; init; }
        public string Code = "";
        public DateTime Expires;
        public StationEnrollResponse? Enrollment;
    }

    /// <summary>A new install code for this server with a one-use token.</summary>
    public StationInstallCode CreateInstallCode(StationGrant? grant = null, string? tlsPin = null)
    {
        var token = StationRules.NewId();
        _installTokens[token] = grant ?? new StationGrant();
        return new StationInstallCode(BaseUrl.ToString(), KeyFingerprint, token, tlsPin);
    }

    /// <summary>A new one-use short code (9 characters, <see cref="StationShortCode"/>) that redeems to an install code.</summary>
    public string CreateShortCode(StationGrant? grant = null)
    {
        var code = StationShortCode.New();
        _shortCodes[code] = grant ?? new StationGrant();
        return code;
    }

    /// <summary>Claims the waiting pairing that shows <paramref name="code"/>: the station is enrolled with the key
    /// it paired with and learns so at its next status poll. Null when no waiting, unexpired pairing has that code.</summary>
    public StationRecord? ClaimPairing(PairClaimRequest claim)
    {
        var code = StationShortCode.Normalize(claim.Code);
        foreach (var pairing in _pairings.Values)
            lock (pairing)
            {
                if (pairing.Code != code || pairing.Enrollment is not null || DateTime.UtcNow > pairing.Expires) continue;
                var station = Enroll(pairing.PublicKey, pairing.Hello, new StationGrant(claim.Name, claim.Mode, claim.ClientName), pairing.Adhoc);
                pairing.Enrollment = EnrollResponse(station);
                return station;
            }
        return null;
    }

    /// <summary>Sends a control message to a signed-in station; false when it is not online.</summary>
    public async Task<bool> SendAsync(string stationId, StationControlMessage message)
    {
        if (!Stations.TryGetValue(stationId, out var station) || station.Line is not { } line) return false;
        try { await line.SendAsync(message); return true; }
        catch (Exception ex) when (ex is WebSocketException or ObjectDisposedException) { return false; }
    }

    /// <summary>Revokes a station: it is told so with <c>revoke</c> now, and at every later connection.</summary>
    public async Task RevokeAsync(string stationId)
    {
        var station = Stations[stationId];
        station.Revoked = true;
        if (station.Line is { } line)
        {
            await SendAsync(stationId, new StationControlMessage { Op = StationControlMessage.Ops.Revoke, Code = RevokedCode });
            await line.CloseAsync(WebSocketCloseStatus.PolicyViolation, RevokedCode);
        }
    }

    /// <summary>Publishes a package as the update to <paramref name="version"/>: its SHA-256 (hex) and the server key's
    /// signature over its bytes (base64, IEEE P1363) make the offer; stations online on another version get it now
    /// (with <c>config</c>), the others with their next <c>welcome</c>.</summary>
    public async Task<StationUpdateOffer> PublishUpdateAsync(byte[] package, string version)
    {
        var offer = new StationUpdateOffer(version, Convert.ToHexString(SHA256.HashData(package)).ToLowerInvariant(), package.LongLength,
            Convert.ToBase64String(Key.SignData(package, HashAlgorithmName.SHA256, DSASignatureFormat.IeeeP1363FixedFieldConcatenation)));
        _update = new StandInUpdate(version, package, offer);
        foreach (var station in Stations.Values.Where(s => s.Line is not null && s.Hello?.Version != version))
        {
            var message = ConfigMessage(station, StationControlMessage.Ops.Config);
            message.Update = offer;
            await SendAsync(station.Id, message);
        }
        return offer;
    }

    partial void DescribeMore(List<string> lines)
    {
        lines.Add("install code (one use): " + CreateInstallCode());
        lines.Add("short code (one use):   " + StationShortCode.Format(CreateShortCode()));
    }

    /// <summary>Every minted session is offered to its station at once, when it is online.</summary>
    partial void SessionMinted(StandInSession session)
    {
        if (!Stations.TryGetValue(session.StationId, out var station)) return;
        _ = SendAsync(session.StationId, new StationControlMessage
        {
            Op = StationControlMessage.Ops.Offer, SessionId = session.SessionId, Ticket = session.StationTicket,
            RelayUrl = session.RelayUrl.ToString(), ConsentSeconds = station.ConsentSeconds, Name = station.Name,
            // No STUN or TURN here: a direct path, when the ticket asks for one, uses host candidates only.
            IceServers = [],
        });
    }

    partial void MapStationRoutes(WebApplication app)
    {
        app.MapPost("/api/station/enroll", async (HttpRequest http) =>
        {
            if (await ReadAsync<StationEnrollRequest>(http) is not { Token: { } token, PublicKey: { } publicKey, Hello: { } hello })
                return Error(400, "bad request");
            if (ImportKey(publicKey) is not { } key) return Error(400, "the public key is not a P-256 key");
            if (!_installTokens.TryRemove(token.Trim(), out var grant)) return Code(404, NoCode);
            return Json(EnrollResponse(Enroll(key, hello, grant, adhoc: false)));
        });
        app.MapPost("/api/station/code", async (HttpRequest http) =>
        {
            if (StationShortCode.Normalize((await ReadAsync<StationCodeRedeemRequest>(http))?.Code) is not { } code
                || !_shortCodes.TryRemove(code, out var grant))
                return Code(404, NoCode);
            return Json(new StationCodeRedeemResponse(CreateInstallCode(grant).ToString(), grant.Name ?? "", grant.ClientName ?? "", KeyFingerprint));
        });
        app.MapPost("/api/station/pair", async (HttpRequest http) =>
        {
            if (await ReadAsync<StationPairRequest>(http) is not { PublicKey: { } publicKey, Hello: { } hello } request)
                return Error(400, "bad request");
            if (ImportKey(publicKey) is not { } key) return Error(400, "the public key is not a P-256 key");
            // A renewal continues the station's own unclaimed pairing (same key) with a new code; anything else
            // starts a new pairing.
            var pairing = _pairings.TryGetValue(request.Previous ?? "", out var previous) && previous.Enrollment is null
                && previous.PublicKey.AsSpan().SequenceEqual(key)
                ? previous
                : _pairings.GetOrAdd(StationRules.NewId(), id => new Pairing { Id = id, PublicKey = key, Hello = hello, Adhoc = request.Adhoc });
            lock (pairing)
            {
                pairing.Code = StationShortCode.New();
                pairing.Expires = DateTime.UtcNow + PairingLifetime;
                return Json(new StationPairResponse(pairing.Id, StationShortCode.Format(pairing.Code), pairing.Expires.ToString("o"),
                    (int)PairingLifetime.TotalSeconds, Convert.ToBase64String(KeySpki), KeyFingerprint));
            }
        });
        app.MapPost("/api/station/pair/status", async (HttpRequest http) =>
        {
            if (await ReadAsync<StationPairStatusRequest>(http) is not { PairingId: { } id } || !_pairings.TryGetValue(id, out var pairing))
                return Code(404, NoCode);
            lock (pairing)
                return Json(pairing.Enrollment is { } enrollment ? new StationPairStatus(StationPairStatus.Claimed, enrollment)
                    : new StationPairStatus(DateTime.UtcNow > pairing.Expires ? StationPairStatus.Expired : StationPairStatus.Waiting));
        });
        // The server's own side of pairing: a technician enters the code the station shows.
        app.MapPost("/api/station/pair/claim", async (HttpRequest http) =>
            await ReadAsync<PairClaimRequest>(http) is { Code: not null } claim && ClaimPairing(claim) is { } station
                ? Json(new { stationId = station.Id, name = station.Name })
                : Code(404, NoCode));
        app.MapGet("/api/station/update", (HttpRequest http) =>
        {
            var id = http.Query["station"].ToString();
            var version = http.Query["version"].ToString();
            if (!Stations.TryGetValue(id, out var station) || station.Revoked
                || !Verify(station.PublicKey, StationControlMessage.ChallengeData(id, version), http.Headers["X-Rcm-Signature"]))
                return Code(403, BadSignature);
            return _update is { } update && update.Version == version
                ? Results.Bytes(update.Package, "application/octet-stream")
                : Error(404, "no such update");
        });
        // Publishes the request body as the update to ?version=.
        app.MapPost("/api/station/update", async (HttpRequest http) =>
        {
            using var body = new MemoryStream();
            await http.Body.CopyToAsync(body);
            return http.Query["version"].ToString() is { Length: > 0 } version && body.Length > 0
                ? Json(await PublishUpdateAsync(body.ToArray(), version))
                : Error(400, "a version and a package are needed");
        });
        app.Map("/api/station/control", ControlAsync);
    }

    private static IResult Code(int status, string code) => Json(new { code }, status);

    private static byte[]? ImportKey(string base64)
    {
        try
        {
            using var key = ECDsa.Create();
            var spki = Convert.FromBase64String(base64);
            key.ImportSubjectPublicKeyInfo(spki, out _);
            return key.KeySize == 256 ? spki : null;
        }
        catch (Exception ex) when (ex is FormatException or CryptographicException) { return null; }
    }

    private static bool Verify(byte[] spki, byte[] data, string? signature)
    {
        try
        {
            using var key = ECDsa.Create();
            key.ImportSubjectPublicKeyInfo(spki, out _);
            return key.VerifyData(data, Convert.FromBase64String(signature ?? ""), HashAlgorithmName.SHA256,
                DSASignatureFormat.IeeeP1363FixedFieldConcatenation);
        }
        catch (Exception ex) when (ex is FormatException or CryptographicException) { return false; }
    }

    private StationRecord Enroll(byte[] publicKey, StationHello hello, StationGrant grant, bool adhoc)
    {
        var station = AddStation(StationRules.NewId(), publicKey, grant.Name ?? hello.Hostname);
        station.Mode = grant.Mode;
        station.ClientName = grant.ClientName;
        station.Adhoc = adhoc;
        station.Hello = hello;
        return station;
    }

    private StationEnrollResponse EnrollResponse(StationRecord station)
        => new(station.Id, station.Name, station.ClientName, Convert.ToBase64String(KeySpki), station.Mode, station.Adhoc);

    private static StationControlMessage ConfigMessage(StationRecord station, string op) => new()
    {
        Op = op, Name = station.Name, Mode = station.Mode, ClientName = station.ClientName, ConsentSeconds = station.ConsentSeconds,
    };
}
