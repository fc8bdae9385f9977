using System.Reflection;
using System.IO.Pipes;
using System.Runtime.InteropServices;
using System.Security.AccessControl;
using System.Security.Cryptography;
using System.Security.Principal;
using System.Net.Http.Json;
using System.Text.Json;
using DraraRia.Link.Stations;
using DraraRia.Stations.Media;

namespace DraraRia.Station;

/// Agent configuration read from disk, written at `miderix-station install`.
public sealed partial class StationConfig
{
    /// <summary>
    /// The DPAPI entropy has to be byte-identical between SaveIdentity and LoadIdentity, or
    /// Unprotect fails for every identity already saved.
    /// </summary>
    private static readonly byte[] Entropy = "ENTROPY_PLACEHOLDER"u8.ToArray();
    private static readonly JsonSerializerOptions Json = new(JsonSerializerDefaults.Web);

    public string ApiUrl { get; set; } = "";
    public string StationId { get; set; } = "";
    public string Name { get; set; } = "";
    public string? ClientName { get; set; }
    /// The SPKI pin carried by the install code; passed to the TLS check of every request.
    public string? TlsPin { get; set; }
    /// The server an install means when no address is given.
    public const string DefaultServer = "connect-server.example:20370";

    public string ServerKey { get; set; } = "";
    public string Mode { get; set; } = "Consent";
    public int ConsentSeconds { get; set; } = StationRules.ConsentSeconds;
    public bool Adhoc { get; set; }

    /// Where this station's config lives. The service runs as SYSTEM, but the tray is
    /// the interactive user and would otherwise look at their *own* profile — which is
    /// empty — and land on the prompt. MIDERIX_STATION_DIR overrides this for a
    /// non-default location.
    public static string Directory { get; set; } = ChooseDirectory();
    public static string ConfigPath => Path.Combine(Directory, "station.json");
    private static string IdentityPath => Path.Combine(Directory, "identity.bin");
    public static string StatusPath => Path.Combine(Directory, "status.json");

    /// MIDERIX_STATION_DIR when set; otherwise one machine-wide folder under ProgramData, the
    /// same for the SYSTEM service and for the interactive user's tray and window.
    internal static string ChooseDirectory()
        => Environment.GetEnvironmentVariable("MIDERIX_STATION_DIR") is { Length: > 0 } dir
            ? dir
            : Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "DraraRia.Station");

    public static string Version =>
        typeof(StationConfig).Assembly.GetCustomAttribute<AssemblyInformationalVersionAttribute>()?.InformationalVersion.Split('+')[0] ?? "0";

    /// Whether the host user must confirm a session. Unattended mode is only honoured
    /// where an administrator enforced it by policy (an MDM file): the per-machine file
    /// and the command line are forgeable, so on their own they leave the prompt on —
    /// otherwise any local process could switch off the consent the whole station mode
    /// exists for.
    public bool ConsentRequired => StationPolicy.ConsentLocked || !Mode.Equals("Unattended", StringComparison.OrdinalIgnoreCase);

    /// <summary>
    /// This throws a FormatException when ServerKey is not valid base64. With the default empty
    /// string it yields an empty array.
    /// </summary>
    public byte[] ServerKeyBytes => Convert.FromBase64String(ServerKey);

    /// <summary>
    /// Null means the station is not enrolled. A malformed file throws a JsonException and is not
    /// treated as absent.
    /// </summary>
    public static StationConfig? Load()
        => File.Exists(ConfigPath) ? JsonSerializer.Deserialize<StationConfig>(File.ReadAllText(ConfigPath), Json) : null;

    public void Save()
    {
        System.IO.Directory.CreateDirectory(Directory);
        File.WriteAllText(ConfigPath, JsonSerializer.Serialize(this, Json));
    }

    public static void SaveIdentity(ECDsa key)
    {
        System.IO.Directory.CreateDirectory(Directory);
        // LocalMachine scope lets any account on this computer, the SYSTEM service or the
        // interactive tray, decrypt the key, but the blob cannot be decrypted on another machine.
        File.WriteAllBytes(IdentityPath, ProtectedData.Protect(key.ExportPkcs8PrivateKey(), Entropy, DataProtectionScope.LocalMachine));
    }

    public static ECDsa LoadIdentity()
    {
        var key = ECDsa.Create();
        key.ImportPkcs8PrivateKey(ProtectedData.Unprotect(File.ReadAllBytes(IdentityPath), Entropy, DataProtectionScope.LocalMachine), out _);
        return key;
    }

    public static StationHello Hello(string user) => new()
    {
        Hostname = Environment.MachineName,
        User = user,
        Os = RuntimeInformation.OSDescription,
        Version = Version,
        // "sas" advertises a wired Secure Attention Sequence (Ctrl+Alt+Del) — see StationSas.
        Features = ["desktop", "files", "chat", "clipboard", "sas", .. VideoFeatures()],
    };

    /// Advertised only when the whole hardware h.264 path underneath can actually run,
    /// so a peer never negotiates a codec the host can't feed.
    public static IEnumerable<string> VideoFeatures()
    {
        if (VideoPipeline.NoH264) return [];
        var probe = MediaFoundationRuntime.Probe();
        // This yields h264 only when Media Foundation is available and either a software encoder
        // or at least one hardware encoder exists.
        return probe.Available && (probe.SoftwareEncoder || probe.HardwareEncoders.Count > 0) ? ["h264"] : [];
    }

    /// The encoder a session would pick right now: the first hardware encoder, else the
    /// software one.
    public static string? VideoEncoderHint()
    {
        if (VideoPipeline.NoH264) return null;
        var probe = MediaFoundationRuntime.Probe();
        if (!probe.Available) return null;
        // NoHardware skips hardware encoders, but the software encoder can still be chosen.
        if (probe.HardwareEncoders.Count > 0 && !VideoPipeline.NoHardware)
            return "hw:" + probe.HardwareEncoders[0].Name;
        return probe.SoftwareEncoder ? "sw" : null;
    }

    /// Enrolls this computer under `code` and writes the config. The hello carries the
    /// video features the probe found, so the controller's h264 choice matches whether
    /// the hardware path can really deliver before the first session.
    public static async Task<StationConfig> EnrollAsync(string codeText, CancellationToken cancel)
    {
        var code = StationInstallCode.Parse(codeText);
        using var identity = ECDsa.Create(ECCurve.NamedCurves.nistP256);
        using var http = Http(code.TlsPin, TimeSpan.FromSeconds(30));

        // Check the bootstrap key against the install code *before* enrolling —
        // otherwise a man-in-the-middle answers with its own key and receives every
        // future session token signed with it.
        var keyResponse = await http.GetFromJsonAsync<JsonElement>(new Uri(new Uri(code.ApiUrl), "api/station/ticket-key"), cancel);
        if (!keyResponse.TryGetProperty("key", out var keyElement)
            || keyElement.GetString() is not { } bootstrapKey
            || StationRules.KeyFingerprint(Convert.FromBase64String(bootstrapKey)) != code.KeyFingerprint.ToLowerInvariant())
            throw new CryptographicException(L.T("stations.station.serverKeyMismatch"));

        var request = new StationEnrollRequest(
            code.Token.Trim(),
            Convert.ToBase64String(identity.ExportSubjectPublicKeyInfo()),
            Hello(CurrentUser()));
        using var response = await http.PostAsJsonAsync(new Uri(new Uri(code.ApiUrl), "api/station/enroll"), request, StationJson.Options, cancel);
        await EnsureOkAsync(response, cancel);
        var enroll = await response.Content.ReadFromJsonAsync<StationEnrollResponse>(StationJson.Options, cancel) ?? throw new InvalidOperationException(L.T("stations.station.enrollEmpty"));
        // The key in the enroll response is checked again, because it is the one that gets saved
        // and used for every ticket. It could differ from the bootstrap key checked earlier.
        if (StationRules.KeyFingerprint(Convert.FromBase64String(enroll.ServerKey)) != code.KeyFingerprint.ToLowerInvariant())
            throw new CryptographicException(L.T("stations.station.serverKeyMismatch"));

        var config = new StationConfig
        {
            ApiUrl = code.ApiUrl,
            StationId = enroll.StationId,
            Name = enroll.Name,
            ClientName = enroll.ClientName,
            ServerKey = enroll.ServerKey,
            TlsPin = code.TlsPin,
            Mode = enroll.Mode,
        };
        // The config is written before the identity. If SaveIdentity fails, station.json exists
        // without identity.bin, and a later LoadIdentity throws.
        config.Save();
        SaveIdentity(identity);
        return config;
    }

    /// The HttpClient for station↔server traffic. The certificate check goes through
    /// StationTls with the code's pin, when there is one.
    public static HttpClient Http(string? tlsPin, TimeSpan timeout)
    {
        var http = new HttpClient(new SocketsHttpHandler
        {
            SslOptions = new()
            {
                RemoteCertificateValidationCallback = (_, certificate, _, errors) => StationTls.Accept(certificate, errors, tlsPin),
            },
        }) { Timeout = timeout };

        // Translated messages from the server arrive in the client's language.
        http.DefaultRequestHeaders.Add("X-Miderix-Lang", L.Language);
        return http;
    }

    /// Surfaces the server's real message instead of an HTTP status: enrollment
    /// refusals (a free-tier device limit, a used-up code) are answered in prose,
    /// and HttpRequestException's "Response status code does not indicate success:
    /// 400 (Bad Request)." told the operator nothing actionable.
    internal static async Task EnsureOkAsync(HttpResponseMessage response, CancellationToken cancel)
    {
        if (response.IsSuccessStatusCode) return;
        string? error = null;
        try
        {
            var body = await response.Content.ReadFromJsonAsync<JsonElement>(cancel);
            // Prose beats a code: an older server still says it in English.
            if (body.TryGetProperty("error", out var prose) && prose.GetString() is { Length: > 0 })
                error = prose.GetString();
            else if (body.TryGetProperty("code", out var code) && code.GetString() is { } key && L.Has(key))
                error = L.T(key);
        }
        catch (Exception ex) when (ex is System.Text.Json.JsonException or NotSupportedException or InvalidOperationException) { }
        throw new InvalidOperationException(error ?? L.F("stations.station.enrollHttp", ("status", (int)response.StatusCode)));
    }

    private static string? LastServerPath
    {
        get
        {
            var dir = Environment.GetEnvironmentVariable("MIDERIX_STATION_DIR");
            // This mirrors the MIDERIX_STATION_DIR override. Without it, the file lives in the
            // current user's local app data, so each user remembers their own server.
            return Path.Combine(dir is { Length: > 0 } ? dir : Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "DraraRia.Station"), "last-server.txt");
        }
    }

    /// The quick-connect worker's per-user config directory: per user, because its
    /// enrollment (the device key, and a transferable device code) must not be shared
    /// across the interactive users of a machine.
    public static string QuickDirectory
        => Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "DraraRia.Station", "quick");

    public static void RememberServer(string? server)
    {
        try
        {
            System.IO.Directory.CreateDirectory(Path.GetDirectoryName(LastServerPath)!);
            File.WriteAllText(LastServerPath!, StationShortCode.DisplayServer(server));
        }
        catch (Exception ex) when (ex is IOException or UnauthorizedAccessException) { }
    }

    /// Where the console prompt should start: the server the file name carries; failing
    /// that, the last successful redemption; failing that, the install folder's own
    /// station.json — the address a re-registration "for the same server" means;
    /// the hosted default.
    public static string SuggestServer()
    {
        // A server named in the executable's file name takes precedence over anything remembered
        // on disk.
        if (StationShortCode.ServerFromFileName(Environment.ProcessPath) is { } named)
            return named;
        try
        {
            if (File.Exists(LastServerPath))
            {
                var remembered = File.ReadAllText(LastServerPath!).Trim();
                if (remembered is { Length: > 0 }) return remembered;
            }
        }
        catch (Exception ex) when (ex is IOException or UnauthorizedAccessException) { }
        try
        {
            if (Load()?.ApiUrl is { Length: > 0 } api)
                return StationShortCode.DisplayServer(api);
        }
        catch (Exception ex) when (ex is IOException or UnauthorizedAccessException or JsonException) { }
        return DefaultServer;
    }

    /// Spends a short installer code on `server` and returns the install code it
    /// answers with, pointed at that server.
    public static async Task<StationCodeRedeemResponse> RedeemAsync(string? server, string code, CancellationToken cancel)
    {
        var apiUrl = StationShortCode.NormalizeServer(server) ?? throw new FormatException(L.T("stations.station.badServer"));
        var codeText = StationShortCode.Normalize(code) ?? throw new FormatException(L.T("stations.code.shortInvalid"));
        using var http = Http(null, TimeSpan.FromSeconds(30));
        using var response = await http.PostAsJsonAsync(
            new Uri(new Uri(apiUrl), "api/station/code"),
            new StationCodeRedeemRequest(codeText), StationJson.Options, cancel);
        await EnsureOkAsync(response, cancel);
        var body = await response.Content.ReadFromJsonAsync<StationCodeRedeemResponse>(StationJson.Options, cancel)
            ?? throw new InvalidOperationException(L.T("stations.station.enrollEmpty"));
        // The install code is re-pointed at the server actually contacted, whatever ApiUrl the
        // response embedded. No TLS pin is used for this request because none is known yet.
        var pinned = StationInstallCode.Parse(body.InstallCode) with { ApiUrl = apiUrl };
        return body with { InstallCode = pinned.ToString() };
    }

    public static string CurrentUser()
        => Native.SessionUser(Native.WTSGetActiveConsoleSessionId());
}
