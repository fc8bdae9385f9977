// STAND-IN for the DraraRia server (the server that commands stations); not part of the product. It listens on
// 127.0.0.1 only and does the server's real work for the Link and the station on loopback: the P-256 server key,
// sessions with signed tickets and the relay (StandInServer.Sessions.cs, StandInServer.Relay.cs). More routes join
// through the partial method MapStationRoutes in another file of this class.
using System.Collections.Concurrent;
using System.Net;
using System.Security.Cryptography;
using System.Text.Json;
using DraraRia.Link.Stations;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Hosting.Server;
using Microsoft.AspNetCore.Hosting.Server.Features;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;

namespace DraraRia.Stubs.Server;

/// <summary>The stand-in server: start it with <see cref="StartAsync(int, ECDsa?)"/>, read <see cref="BaseUrl"/> and
/// <see cref="Key"/>, dispose it to stop. Everything it knows lives in memory.</summary>
public sealed partial class StandInServer : IAsyncDisposable
{
    private WebApplication? _app;
    private readonly CancellationTokenSource _stopping = new();

    private StandInServer(ECDsa key)
    {
        Key = key;
        KeySpki = key.ExportSubjectPublicKeyInfo();
    }

    /// <summary>The server's P-256 signing key; tickets are signed with it.</summary>
    public ECDsa Key { get; }
    /// <summary>The public half as SubjectPublicKeyInfo, as <c>GET api/station/ticket-key</c> hands it out.</summary>
    public byte[] KeySpki { get; }
    /// <summary>sha256-hex of <see cref="KeySpki"/>: the install code's <c>k</c>.</summary>
    public string KeyFingerprint => StationRules.KeyFingerprint(KeySpki);
    /// <summary><c>http://127.0.0.1:port/</c>, the real port once started.</summary>
    public Uri BaseUrl { get; private set; } = new("http://127.0.0.1/");
    /// <summary>Known stations by id with the identity key each enrolled with.</summary>
    public ConcurrentDictionary<string, StationRecord> Stations { get; } = new();
    /// <summary>Cancelled when the server stops, so long-running sockets end.</summary>
    public CancellationToken Stopping => _stopping.Token;

    /// <summary>Starts a server on 127.0.0.1 (port 0 picks a free port) with the given or a fresh P-256 key.</summary>
    public static async Task<StandInServer> StartAsync(int port = 0, ECDsa? key = null)
    {
        var server = new StandInServer(key ?? ECDsa.Create(ECCurve.NamedCurves.nistP256));
        var builder = WebApplication.CreateSlimBuilder();
        builder.Logging.ClearProviders();
        builder.WebHost.ConfigureKestrel(k => k.Listen(IPAddress.Loopback, port));
        var app = builder.Build();
        app.UseWebSockets();
        app.MapGet("/api/station/ticket-key", () => Results.Json(new { key = Convert.ToBase64String(server.KeySpki) }, StationJson.Options));
        server.MapSessionRoutes(app);
        server.MapStationRoutes(app);
        await app.StartAsync();
        var address = app.Services.GetRequiredService<IServer>().Features.Get<IServerAddressesFeature>()!.Addresses.First();
        server.BaseUrl = new Uri(new Uri(address).GetLeftPart(UriPartial.Authority) + "/");
        server._app = app;
        return server;
    }

    /// <summary>Registers a station by id with its identity key (SPKI), as enrollment records it.</summary>
    public StationRecord AddStation(string stationId, byte[] publicKey, string? name = null)
        => Stations[stationId] = new StationRecord { Id = stationId, PublicKey = publicKey, Name = name ?? stationId };

    /// <summary>Lines the process prints at start.</summary>
    public List<string> Describe()
    {
        var lines = new List<string> { $"DraraRia stand-in server on {BaseUrl}", $"server key fingerprint {KeyFingerprint}" };
        DescribeMore(lines);
        return lines;
    }

    /// <summary>Routes of the session side (StandInServer.Sessions.cs, StandInServer.Relay.cs).</summary>
    partial void MapSessionRoutes(WebApplication app);
    /// <summary>Routes of the station side (enrollment, pairing, control), added in another file of this class.</summary>
    partial void MapStationRoutes(WebApplication app);
    /// <summary>More start-up lines from another file of this class (for example an install code).</summary>
    partial void DescribeMore(List<string> lines);

    /// <summary>Reads a JSON body with <see cref="StationJson.Options"/>; null when it is missing or malformed.</summary>
    public static async Task<T?> ReadAsync<T>(HttpRequest request) where T : class
    {
        try { return await JsonSerializer.DeserializeAsync<T>(request.Body, StationJson.Options, request.HttpContext.RequestAborted); }
        catch (JsonException) { return null; }
    }

    /// <summary>A JSON reply with <see cref="StationJson.Options"/>.</summary>
    public static IResult Json(object value, int status = 200) => Results.Json(value, StationJson.Options, statusCode: status);

    /// <summary>An error reply <c>{"error": text}</c>.</summary>
    public static IResult Error(int status, string text) => Json(new { error = text }, status);

    public async ValueTask DisposeAsync()
    {
        _stopping.Cancel();
        if (_app is not null)
        {
            await _app.StopAsync();
            await _app.DisposeAsync();
        }
        Key.Dispose();
    }
}

/// <summary>A station the server knows: its id and the identity key (SPKI) recorded at enrollment.</summary>
public sealed partial class StationRecord
{
    public required string Id { get; init; }
    public required byte[] PublicKey { get; init; }
    public string Name { get; set; } = "";
}
