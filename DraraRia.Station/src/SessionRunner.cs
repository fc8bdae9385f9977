using System.Buffers;
using System.Runtime.InteropServices;
using System.Net.WebSockets;
using System.Security.Cryptography;
using System.Security.Principal;
using Microsoft.Extensions.Logging;
using DraraRia.Link.Direct;
using DraraRia.Link.Stations;
using DraraRia.Stations.Media;
using Microsoft.Win32.SafeHandles;

namespace DraraRia.Station;

/// One control direction: accepts a verified offer, connects the relay, handshakes and
/// serves until the relay drops. Only one session runs at a time; further offers are
/// refused.
public sealed partial class SessionRunner(StationConfig config, ECDsa? identity, ILogger log)
{
    private readonly StationConfig config = config;
    private readonly ECDsa? _identity = identity;
    private readonly ILogger log = log;
    private int _busy;
    private readonly HashSet<string> _usedSessions = new();

    public IStationPrompt? Prompt { get; init; }
    public required Func<string, string?, string?, Task> Result { get; init; }
    public required Func<string, string, string?, Task> Event { get; init; }
    public Func<bool>? Sas { get; init; }

    /// Runs an action with the shell's own file access — under the interactive user's
    /// impersonation when the owner runs as a service, with access to profile folders
    /// and network drives the owner doesn't have. Defaults to running inline.
    public Func<Func<object?>, object?> FileRunner { get; init; } = action => action();

    /// Resolves a system-known folder ("desktop"/"documents"/"downloads"); defaults to
    /// the owner's own profile.
    public Func<string, string?> KnownFolder { get; init; } = StationFiles.DefaultKnownFolder;
    /// DXGI Desktop Duplication — unavailable in a service session.
    public bool AllowDxgi { get; init; } = true;
    /// A virtual monitor for a headless machine.
    public bool AllowVirtualDisplay { get; init; } = true;
    /// Incoming direct-link offers — on by default; MIDERIX_STATION_NO_DIRECT=1 forces the
    /// relay for every session from the same host.
    public bool AllowDirect { get; init; } = Environment.GetEnvironmentVariable("MIDERIX_STATION_NO_DIRECT") is not ("1" or "true" or "yes");

    /// The session this host is running — set for the run's lifetime.
    public StationHostSession? Current { get; private set; }
    /// The agent is running in a user's console session, serving its own desktop.
    public bool ConsoleMode { get; init; }
    public bool ForceConsent { get; init; }

    public event Action<StationHostSession>? Started;

    public bool Busy => _busy != 0;

    public async Task RunAsync(StationControlMessage offer, CancellationToken cancel)
    {
        var sessionId = offer.SessionId ?? "";
        var ticket = StationTicket.Verify(offer.Ticket, [config.ServerKeyBytes], DateTimeOffset.UtcNow);
        // The offer is accepted only if the ticket verifies against the server key, was issued for
        // role "s", names this station and this exact session, and the relay is an absolute ws or
        // wss URL. Any other offer is answered "failed" before it can touch the busy flag.
        if (ticket is not { Role: "s" } || ticket.StationId != config.StationId || ticket.SessionId != sessionId
            || !Uri.TryCreate(offer.RelayUrl, UriKind.Absolute, out var relay) || relay.Scheme is not ("wss" or "ws"))
        {
            log.LogWarning("Odrzucono ofertę sesji {Sid}: bilet nieprawidłowy (podpis, stacja, ważność)", Short(sessionId));
            await Result(sessionId, "failed", "bilet nieprawidłowy");
            return;
        }
        // Each session id is served at most once for the life of this runner, so replaying the
        // same signed offer is silently dropped, even after that session has ended. The set only
        // grows.
        lock (_usedSessions)
        {
            if (!_usedSessions.Add(sessionId))
                return;
        }
        // The exchange both tests and claims the single slot atomically, so two offers racing here
        // cannot both start. The loser is answered "busy", but its id is already recorded as used.
        if (Interlocked.Exchange(ref _busy, 1) != 0)
        {
            await Result(sessionId, "busy", null);
            return;
        }
        try
        {
            await RunAcceptedAsync(offer, ticket, relay, cancel);
        }
        finally
        {
            // Current is cleared before _busy is released, so a new run that claims the slot never
            // sees the previous session as current.
            Current = null;
            Interlocked.Exchange(ref _busy, 0);
        }
    }

    /// Asks for consent when the config requires it or the runner forces it, connects the relay
    /// with the offer's ticket and serves the session until either side ends it. The answer to
    /// the offer is "accepted" only once the relay is connected and the session runs.
    private async Task RunAcceptedAsync(StationControlMessage offer, StationTicketPayload ticket, Uri relay, CancellationToken cancel)
    {
        var sessionId = ticket.SessionId;
        // Without the station's identity there is no Hello to prove it, so the offer fails before
        // anyone is asked.
        if (_identity is not { } identity)
        {
            await Result(sessionId, StationControlMessage.Results.Failed, L.T("stations.station.notInstalled"));
            return;
        }
        if (ForceConsent || config.ConsentRequired)
        {
            // Without a prompt there is nobody to ask, so the offer finds no user; otherwise null
            // from the prompt means its time ran out.
            var consent = Prompt is null ? null : await Prompt.AskConsentAsync(ticket,
                offer.ConsentSeconds > 0 ? offer.ConsentSeconds : config.ConsentSeconds, cancel);
            if (consent != true)
            {
                log.LogInformation("Sesja {Sid}: brak zgody ({Consent})", Short(sessionId), consent);
                await Result(sessionId, Prompt is null ? StationControlMessage.Results.NoUser
                    : consent == false ? StationControlMessage.Results.Declined : StationControlMessage.Results.Timeout, null);
                return;
            }
        }
        StationChannel channel;
        try
        {
            channel = await StationChannel.ConnectAsync(new Uri(relay + "?t=" + offer.Ticket), config.TlsPin, cancel);
        }
        catch (Exception ex) when (ex is WebSocketException or HttpRequestException or IOException or OperationCanceledException)
        {
            log.LogWarning("Sesja {Sid}: przekaźnik niedostępny – {Message}", Short(sessionId), ex.Message);
            await Result(sessionId, StationControlMessage.Results.Failed, ex.Message);
            return;
        }
        await using (channel)
        {
            // A headless machine gets its virtual monitor before the capture reads the monitors.
            using var display = AllowVirtualDisplay ? new VirtualDisplayGuard(text => _ = Event(sessionId, "display", text)) : null;
            using var desktop = new ScreenCapture(AllowDxgi);
            var files = new StationFiles(SendRaw, () => Current?.Link.Pending ?? 0)
            {
                Run = FileRunner,
                KnownFolder = KnownFolder,
                MaxBytes = Math.Max(1, ticket.MaxFileMb) * 1024L * 1024L,
            };
            await using var session = new StationHostSession(channel, identity, ticket, desktop, new StationInput(),
                new StationClipboard(), Prompt?.Ui, Info, files, DirectConnector(offer, ticket))
            {
                SasHandler = Sas,
            };
            session.ControlTaken += () => _ = Event(sessionId, "control", ticket.DisplayName ?? ticket.Login);
            session.Transferred += (name, size, direction) => _ = Event(sessionId, direction == "put" ? "upload" : "download", $"{name} ({size} B)");
            session.PathChanged += path => _ = Event(sessionId, "path", path.Describe());
            Current = session;
            await Result(sessionId, StationControlMessage.Results.Accepted, null);
            Started?.Invoke(session);
            log.LogInformation("Sesja {Sid}: połączono ({Technician})", Short(sessionId), ticket.DisplayName ?? ticket.Login);
            string reason;
            try
            {
                reason = await session.Finished.WaitAsync(cancel);
            }
            catch (OperationCanceledException)
            {
                // Stopping the station ends the session with a Bye to the technician.
                reason = L.T("stations.session.ended");
                await session.DisconnectAsync(reason);
            }
            log.LogInformation("Sesja {Sid}: koniec – {Reason}", Short(sessionId), reason);
            await Event(sessionId, "ended", reason);
        }
    }

    internal static string Short(string id) => id.Length <= 8 ? id : id[..8];

    private static Task SendThrough(StationHostSession session, StationMessageType type, byte[] payload)
        => session.SendRawAsync(type, payload);

    private StationDirectConnector? DirectConnector(StationControlMessage offer, StationTicketPayload ticket)
        => AllowDirect && ticket.Direct is true && offer.IceServers is { } servers
            ? new StationDirectConnector(offerer: false, new StationDirectOptions
              {
                  IceServers = servers,
                  AllowTurn = servers.Any(s => s.Username is not null),
                  SrflxOnly = offer.SrflxOnly == true,
              })
            : null;

    /// Runs file-system callbacks as a session's interactive user, with _their_ mapped
    /// network drives and profile folders — from an owner running as a service those
    /// live outside Session 0. Null without a usable token.
    public static Func<Func<object?>, object?>? UserFileRunner(uint sessionId)
    {
        // The token from WTSQueryUserToken is owned by the returned closure's
        // SafeAccessTokenHandle and is released when that handle is finalized or disposed.
        if (!Native.WTSQueryUserToken(sessionId, out var token))
            return null;
        var impersonation = new SafeAccessTokenHandle(token);
        return action => WindowsIdentity.RunImpersonated(impersonation, action);
    }

    /// Resolves Documents/Desktop/Downloads in the interactive user's own profile —
    /// under impersonation, the owner's SHGetKnownFolderPath would answer for SYSTEM,
    /// not for the tree shown for the user. Null when there's no usable token.
    private static readonly Dictionary<string, Guid> KnownFolders = new()
    {
        ["desktop"] = new("B4BFCC3A-DB2C-424C-B029-7FE99A87C641"),
        ["documents"] = new("FDD39AD0-238F-46AF-ADB4-6C85480369C7"),
        ["downloads"] = new("374DE290-123F-4565-9164-39C4925E467B"),
    };

    public static Func<string, string?>? UserKnownFolder(uint sessionId)
        => key =>
        {
            // A fresh token is taken on each call and always closed in the finally block. Unknown
            // keys return null without querying the session.
            if (!KnownFolders.TryGetValue(key, out var id) || !Native.WTSQueryUserToken(sessionId, out var token))
                return null;
            try
            {
                // Any non-zero HRESULT means no path. The buffer is allocated only on success,
                // which is why the free stays inside this branch.
                if (SHGetKnownFolderPath(id, 0, token, out var path) != 0)
                    return null;
                try
                {
                    return Marshal.PtrToStringUni(path);
                }
                finally
                {
                    Marshal.FreeCoTaskMem(path);
                }
            }
            finally
            {
                Native.CloseHandle(token);
            }
        };

    [DllImport("shell32.dll")]
    private static extern int SHGetKnownFolderPath([MarshalAs(UnmanagedType.LPStruct)] Guid id, uint flags, IntPtr token, out IntPtr path);

    private Task SendRaw(StationMessageType type, byte[] payload)
    {
        var session = Current;
        // Sends made while no session is current are dropped and complete at once rather than
        // failing.
        if (session is null)
            return Task.CompletedTask;
        return SendThrough(session, type, payload);
    }

    private StationInfoPayload Info() => new()
    {
        Hostname = Environment.MachineName,
        User = StationConfig.CurrentUser(),
        Version = StationConfig.Version,
        Os = RuntimeInformation.OSDescription,
        ConsoleMode = ConsoleMode,
        Features = StationConfig.VideoFeatures().ToList(),
        VideoEncoder = StationConfig.VideoEncoderHint(),
    };
}
