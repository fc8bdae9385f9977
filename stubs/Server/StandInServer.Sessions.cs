// STAND-IN for the DraraRia server: sessions. For a known station and a viewer's handshake key it mints the two
// tickets with StationTicket.Sign (role "s" for the station, role "t" for the viewer) and hands the viewer its ticket,
// the relay URL and the station's identity key. The station's ticket goes to the station (SessionMinted, or the caller).
using System.Collections.Concurrent;
using DraraRia.Link.Stations;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;

namespace DraraRia.Stubs.Server;

/// <summary>What a viewer asks for: a station and its own handshake key (base64 of
/// <see cref="StationHandshake.PublicKey"/>), plus what the tickets grant.</summary>
public sealed record SessionRequest(string StationId, string ViewerKey)
{
    public StationPermissions Permissions { get; init; } = StationPermissions.All;
    public int MaxFileMb { get; init; } = 100;
    public string Kind { get; init; } = StationTicketPayload.KindDesktop;
    public bool? Direct { get; init; }
    public string? DisplayName { get; init; }
    public string Login { get; init; } = "";
    public string? Company { get; init; }
}

/// <summary>What the viewer gets back: its ticket, the relay and the station's identity key (base64 SPKI).</summary>
public sealed record SessionResponse(string SessionId, string Ticket, string RelayUrl, string StationKey);

/// <summary>One minted session: both tickets, the relay URL and the station's identity key.</summary>
public sealed record StandInSession(string SessionId, string StationId, string ViewerTicket, string StationTicket,
    Uri RelayUrl, byte[] StationKey)
{
    /// <summary>The viewer's part of it.</summary>
    public SessionResponse ForViewer => new(SessionId, ViewerTicket, RelayUrl.ToString(), Convert.ToBase64String(StationKey));
}

public sealed partial class StandInServer
{
    private readonly ConcurrentDictionary<string, RelaySession> _sessions = new();

    /// <summary><c>ws://127.0.0.1:port/api/station/relay</c>; a side connects with <c>?t=&lt;ticket&gt;</c>.</summary>
    public Uri RelayUrl => new(new Uri(BaseUrl.ToString().Replace("http://", "ws://")), "api/station/relay");

    /// <summary>Mints a session for a known station. Throws <see cref="KeyNotFoundException"/> for an unknown station
    /// and <see cref="FormatException"/> for a viewer key that is not a P-256 point.</summary>
    public StandInSession CreateSession(SessionRequest request)
    {
        if (!Stations.TryGetValue(request.StationId ?? "", out var station))
            throw new KeyNotFoundException("unknown station");
        var viewerKey = Convert.FromBase64String(request.ViewerKey ?? "");
        if (viewerKey.Length != StationHandshake.PublicKeySize || viewerKey[0] != 4)
            throw new FormatException("viewer key is not an uncompressed P-256 point");
        var sessionId = StationRules.NewId();
        string Ticket(string role) => StationTicket.Sign(Key, new StationTicketPayload
        {
            Role = role, SessionId = sessionId, StationId = station.Id, Nonce = StationRules.NewId(),
            Expires = DateTimeOffset.UtcNow.ToUnixTimeSeconds() + StationRules.TicketSeconds,
            TechnicianKey = request.ViewerKey!, Permissions = request.Permissions, MaxFileMb = request.MaxFileMb,
            Direct = request.Direct, Kind = request.Kind, DisplayName = request.DisplayName, Login = request.Login,
            Company = request.Company,
        });
        var session = new StandInSession(sessionId, station.Id, Ticket(StationTicketPayload.RoleTechnician),
            Ticket(StationTicketPayload.RoleStation), RelayUrl, station.PublicKey);
        _sessions[sessionId] = new RelaySession(station.Id);
        SessionMinted(session);
        return session;
    }

    /// <summary>Called for every minted session; the control side sends the station its <c>offer</c> here.</summary>
    partial void SessionMinted(StandInSession session);

    partial void MapSessionRoutes(WebApplication app)
    {
        // POST api/station/session {stationId, viewerKey, permissions?, ...} → {sessionId, ticket, relayUrl, stationKey}
        app.MapPost("/api/station/session", async (HttpRequest http) =>
        {
            if (await ReadAsync<SessionRequest>(http) is not { } request) return Error(400, "bad request");
            try { return Json(CreateSession(request).ForViewer); }
            catch (KeyNotFoundException ex) { return Error(404, ex.Message); }
            catch (FormatException ex) { return Error(400, ex.Message); }
        });
        app.Map("/api/station/relay", RelayAsync);
    }
}
