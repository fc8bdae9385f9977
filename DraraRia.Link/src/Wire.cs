namespace DraraRia.Link;

public static class VpnServerValue
{
    static readonly System.Text.RegularExpressions.Regex HostPort = new(
        "^(?:[A-Za-z0-9](?:[A-Za-z0-9\\-_.]*[A-Za-z0-9])?|\\[[0-9A-Fa-f:.]+\\])(?::\\d{1,5})?(?:/[A-Za-z0-9\\-._~%!$&'()*+,;=:@/?]*)?$",
        System.Text.RegularExpressions.RegexOptions.CultureInvariant);

    public static bool IsValid(string? value)
    {
        if (string.IsNullOrWhiteSpace(value) || value.Length > 500 || value[0] == '-'
            || value.Any(c => char.IsControl(c) || char.IsWhiteSpace(c)))
        {
            return false;
        }
        if (value.StartsWith("https://", StringComparison.OrdinalIgnoreCase))
        {
            return Uri.TryCreate(value, UriKind.Absolute, out var uri) && uri.Host.Length > 0 && !uri.Host.StartsWith('-');
        }
        return HostPort.IsMatch(value);
    }
}

/// Ask the gateway to build a VPN interface as the persistent service user.
public sealed class GatewayTunnelSpec
{
    /// Must match a Capabilities entry - checked once, up front, on the client.
    public string? Protocol { get; set; }
    public string? Server { get; set; }
    public string? Username { get; set; }
    public string? Password { get; set; }
    public string? Extra { get; set; }
    public string? PreSharedKey { get; set; }
    /// One CIDR per line, as typed in the profile.
    public string? Routes { get; set; }
    public int TimeoutSeconds { get; set; } = 45;

    // WireGuard: config/id names the tunnel by content hash, so editing never
    // clobbers the running interface.
    public string? ConfigText { get; set; }
    public string Id { get; set; } = "";

    // Custom: commands run as the service user, interpreter picked from the command.
    public string Name { get; set; } = "";
    public string? StartCommand { get; set; }
    public string? StopCommand { get; set; }

    // Fortinet certificate authentication (PKCS#12).
    public string? ClientCertificatePem { get; set; }
    public string? ClientKeyPem { get; set; }
    // Pinned gateway identity: both over SPKI.
    public string? ServerCertificate { get; set; }
    public string? ServerCaPem { get; set; }
    // "app1=172.20.1.10;app2=..." - destinations rewritten to injected addresses.
    public string? AddressMap { get; set; }
    // Keep only the mapped IPs routed inside; remote has no proxy arp for the rest.
    public bool RoutedMapping { get; set; }

    public string Kind { get; set; } = "";
    public string? Dns { get; set; }

    // IKE: proposal lines "enc-hash-group[,...]"; PSK auth is IpsecAuth.Psk on the
    // client, so IKE agent authentication has no equivalent here.
    public string? IkeProposals { get; set; }
    public string? EspProposals { get; set; }

    // IKEv2 one-time password (IpsecAuth.Otp): the code is asked AFTER the handshake
    // through the answer file, so it is not saved with the tunnel.
    public string? Otp { get; set; }
}

public sealed class GatewayTunnelState
{
    public string Id { get; set; } = "";
    /// "up", "starting", "down" or "error".
    public string State { get; set; } = "down";
    public string? Interface { get; set; }
    public string? Error { get; set; }
    /// When the current state began - cleared on "down". The client uses it to
    /// recognise a tunnel the agent brought up before this session, and to start
    /// counting the connection time from the real start rather than from arrival.
    public DateTime? Since { get; set; }
    /// Client connection that started this tunnel; cleared server-side when it goes.
    public string? Owner { get; set; }
    /// Payload bytes passed by the tunnel interface (RX/TX counters).
    public long? RxBytes { get; set; }
    public long? TxBytes { get; set; }
}

public sealed class GatewayInfo
{
    public string Hostname { get; set; } = "";
    public string Version  { get; set; } = "";

    /// Main interface.
    public string? Uplink { get; set; }
    public Dictionary<string, bool> Programs { get; set; } = new();

    // Tunnel backends the gateway service user can actually use. Missing means the
    // gateway predates tunnel management - callers must not guess from Programs.
    public Dictionary<string, bool>? Capabilities { get; set; }

    /// Why a capability says what it says - absent unless /dev/ppp showed up anyway.
    public Dictionary<string, string>? CapabilityNotes { get; set; }

    /// The gateway's public IPv4 as seen on the internet, or null if unknown. The
    /// client looks it up once per session since the address never changes.
    public string? PublicIp { get; set; }
    public DateTime? PublicIpCheckedAt { get; set; }
    public string? PublicIpError { get; set; }

    /// Allowlist format (a building is never a single IP); empty = nothing answers
    /// probes - the gateway never transmits unsolicited.
    public string? AllowedNetworks { get; set; }

    /// True when the gateway service runs from a source checkout (RequireDevMode).
    public bool DevMode { get; set; }

    /// Protocol -> "why not" for Capabilities entries that must not be used as listed.
    public Dictionary<string, string>? Unsupported { get; set; }

    public List<GatewayTunnelState> Tunnels { get; set; } = new();
}

public sealed class GatewayDiagnosis
{
    /// Destination tested; it is not necessarily the tunnel's server, because the
    /// gateway has no knowledge of tunnel configurations.
    public string? Address { get; set; }
    public List<GatewayDiagnosisStep> Steps { get; set; } = new();
    public IkeProbeReport? Ike { get; set; }
    public GatewayCertificateInfo? Certificate { get; set; }
    public string? PublicIp { get; set; }
}

public sealed class GatewayDiagnosisStep
{
    /// "ICMP", "DNS", "TCP", "IKE" or "HTTPS" - localized by the diagnostic view.
    public string Kind { get; set; } = "";
    public string Title { get; set; } = "";
    public string Target { get; set; } = "";
    public bool? Ok { get; set; }
    public string Detail { get; set; } = "";
    public int? Ms { get; set; }
    public List<string>? Lines { get; set; }
}

public sealed class GatewayCertificateInfo
{
    public string Subject { get; set; } = "";
    public string Issuer { get; set; } = "";
    public string? Expires { get; set; }
    public bool Valid { get; set; }
    public string FortiDigest { get; set; } = "";
    public string OpenConnectPin { get; set; } = "";
    public string? Error { get; set; }
}

/// The "pairing code" read off the gateway host's console (format rcmgw://...).
public sealed record GatewayPairing(string Host, int Port, string Fingerprint, string Token)
{
    public const string Scheme = "rcmgw://";

    public override string ToString() => $"{Scheme}{Host}:{Port}/{Fingerprint}/{Token}";

    public static GatewayPairing Parse(string text)
    {
        var s = text.Trim();
        if (!s.StartsWith(Scheme, StringComparison.OrdinalIgnoreCase))
            throw new FormatException(L.T("gateway.pairing.scheme"));
        var parts = s[Scheme.Length..].Split('/', StringSplitOptions.RemoveEmptyEntries);
        if (parts.Length != 3)
            throw new FormatException(L.T("gateway.pairing.invalid"));
        var hp = parts[0];
        var colon = hp.LastIndexOf(':');
        if (colon <= 0 || !int.TryParse(hp[(colon + 1)..], out var port))
            throw new FormatException(L.T("gateway.pairing.noPort"));
        // Lowercase, so it matches what TrustStore records - certificate pinning is
        // case-sensitive; the form also accepts colons if pasted from openssl.
        var fp = LinkTls.Normalize(parts[1]);
        if (fp.Length != 64)
            throw new FormatException(L.T("gateway.pairing.badFingerprint"));
        return new GatewayPairing(hp[..colon].Trim('[', ']'), port, fp, parts[2]);
    }
}

/// A paired agent connection code (format rcmag://...).
public sealed record AgentCode(string Host, int Port, string Fingerprint, string Token)
{
    public const string Scheme = "rcmag://";

    public override string ToString() => $"{Scheme}{Host}:{Port}/{Fingerprint}/{Token}";

    public static AgentCode Parse(string text)
    {
        var s = text.Trim();
        if (!s.StartsWith(Scheme, StringComparison.OrdinalIgnoreCase))
            throw new FormatException(L.T("gateway.agentCode.scheme"));
        var parts = s[Scheme.Length..].Split('/', StringSplitOptions.RemoveEmptyEntries);
        if (parts.Length != 3) throw new FormatException(L.T("gateway.agentCode.incomplete"));
        var hp = parts[0];
        var colon = hp.LastIndexOf(':');
        if (colon <= 0 || !int.TryParse(hp[(colon + 1)..], out var port))
            throw new FormatException(L.T("gateway.agentCode.noPort"));
        var fp = LinkTls.Normalize(parts[1]);
        if (fp.Length != 64) throw new FormatException(L.T("gateway.agentCode.badFingerprint"));
        return new AgentCode(hp[..colon].Trim('[', ']'), port, fp, parts[2]);
    }
}

/// First message on an agent connection (and the opening of the IPC channel).
public sealed class AgentHello
{
    /// Features the agent exposes, so clients can stay compatible with agents
    /// built before a feature existed. Absent means: none of them.
    public const string FeatureWakeOnLan = "wol";
    public const string FeatureScan = "scan";

    public string Hostname { get; set; } = "";
    public string Version { get; set; } = "";
    public string Os { get; set; } = "";

    /// Networks the agent allows us to probe (rcm-linkd.json AllowedNetworks).
    /// Empty means: nothing - an agent never transmits unsolicited.
    public string? AllowedNetworks { get; set; }

    public List<string>? Features { get; set; }
}

public sealed class GatewayPingResult
{
    /// "" when the echo was sent from the gateway itself.
    public string Address { get; set; } = "";
    public int Sent { get; set; }
    public int Received { get; set; }
    public double? MinMs { get; set; }
    public double? AvgMs { get; set; }
    public double? MaxMs { get; set; }
    public List<string>? Trace { get; set; }
}

public static class GatewayCapabilities
{
    public const string Ppp = "ppp";
    public const string Tun = "tun";
    public const string WireGuard = "wireguard";
    public const string Xfrm = "xfrm";
    public const string L2tp = "l2tp";

    public static readonly string[] All = { Ppp, Tun, WireGuard, Xfrm, L2tp };

    public static string Name(string key) => key switch
    {
        Ppp => "PPP (/dev/ppp)",
        Tun => "TUN (/dev/net/tun)",
        WireGuard => L.T("gateway.capability.wireGuard"),
        Xfrm => L.T("gateway.capability.xfrm"),
        L2tp => L.T("gateway.capability.l2tp"),
        _ => key,
    };

    /// Short label for compact views.
    public static string Short(string key) => key switch
    {
        Ppp => "PPP", Tun => "TUN", WireGuard => "WireGuard", Xfrm => "XFRM", L2tp => "L2TP",
        _ => key,
    };
}
