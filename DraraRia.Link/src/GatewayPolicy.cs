/*
 * Decides which gateway kinds can run on this machine and in what order candidate gateways are
 * tried. GatewaySupport turns probe results for helper programs and kernel capabilities into a
 * localized reason per kind. Plan takes candidates already tagged with such reasons, plus an
 * optional required public IPv4 list, and returns candidate Ids in trial order with notes.
 * EgressAddress parses and normalizes that required list and compares it with a gateway's observed
 * public address. Nothing keeps state between calls.
 */
namespace DraraRia.Link;

/// <summary>
/// Order holds candidate Ids in trial order. Notes gathers every user-facing line from planning.
/// Skipped repeats only the lines for unsupported gateways left out of Order; Plan always sets it,
/// possibly empty.
/// </summary>
public sealed record GatewayPlan(List<string> Order, List<string> Notes, List<string>? Skipped = null);

/// <summary>
/// Unsupported carries the reason text from Reason and is null when the gateway can run. PublicIp
/// is the observed public address and may be missing or unparseable.
/// </summary>
public sealed record GatewayCandidate(string Id, string Name, string? Unsupported, string? PublicIp);

public static class GatewaySupport
{
    /// <summary>
    /// The keys Evaluate checks; a kind handled by KindName or Requires but absent here never
    /// receives a reason from Evaluate.
    /// </summary>
    public static readonly string[] Kinds = ["ipsec", "l2tp", "pptp", "openconnect", "openfortivpn", "wireguard", "openvpn", "script"];

    // The supervisor's program family for a stored entry; an IPsec entry using l2tp-psk runs as l2tp.
    public static string KindKey(string kind, string protocol) => kind == "ipsec" && protocol == "l2tp-psk" ? "l2tp" : kind;

    /// <summary>
    /// Unknown keys are shown unchanged; only the script kind has localized text.
    /// </summary>
    public static string KindName(string key) => key switch
    {
        "ipsec" => "IPsec",
        "l2tp" => "L2TP/IPsec",
        "pptp" => "PPTP",
        "openconnect" => "OpenConnect",
        "openfortivpn" => "FortiSSL",
        "wireguard" => "WireGuard",
        "openvpn" => "OpenVPN",
        "script" => L.T("gateway.kind.script"),
        _ => key
    };

    /// <summary>
    /// Capability names that Reason looks up in the capabilities map; l2tp needs both ppp and xfrm,
    /// and script or unknown kinds need none.
    /// </summary>
    public static string[] Requires(string key) => key switch
    {
        "openfortivpn" => ["ppp"],
        "pptp" => ["ppp"],
        "l2tp" => ["ppp", "xfrm"],
        "ipsec" => ["xfrm"],
        "openvpn" or "openconnect" => ["tun"],
        "wireguard" => ["wireguard"],
        _ => []
    };

    // Why a kind cannot run on this machine, or null when it can. Unknown probe results (null)
    // never disable a kind — only a confirmed absence does.
    public static string? Reason(string key, IReadOnlyDictionary<string, bool>? programs, IReadOnlyDictionary<string, bool>? capabilities)
    {
        // Script entries are never gated.
        if (key == "script") return null;
        // The program check comes first, so a kind whose program is confirmed missing reports only
        // that, even when capabilities are also missing; pptp gets its own message.
        if (programs != null && programs.TryGetValue(key, out var present) && !present)
            return key == "pptp" ? L.T("gateway.support.pptpProgramMissing") : L.F("gateway.support.programMissing", ("kind", KindName(key)));
        if (capabilities != null)
        {
            // Only entries reported false count. Example for l2tp: {ppp: true} leaves it supported
            // because xfrm is unknown, while {ppp: false, xfrm: false} lists both, joined with the
            // localized word for "and".
            var missing = Requires(key).Where(c => capabilities.TryGetValue(c, out var present) && !present).ToList();
            if (missing.Count > 0) return L.F("gateway.support.capabilitiesMissing", ("capabilities", string.Join(L.T("gateway.support.and"), missing.Select(GatewayCapabilities.Short))), ("kind", KindName(key)));
        }
        return null;
    }

    // kind → displayed reason, covering every gatewayed kind; absent keys are supported.
    public static Dictionary<string, string> Evaluate(IReadOnlyDictionary<string, bool>? programs, IReadOnlyDictionary<string, bool>? capabilities)
    {
        var reasons = new Dictionary<string, string>();
        foreach (var key in Kinds)
        {
            var reason = Reason(key, programs, capabilities);
            if (reason != null) reasons[key] = reason;
        }
        return reasons;
    }

    // Pure planning over precomputed facts: capability gating first, then the required public address.
    public static GatewayPlan Plan(IReadOnlyList<GatewayCandidate> candidates, string? requiredEgress)
    {
        var notes = new List<string>();
        var skipped = new List<string>();
        // Parse throws FormatException for bad text and Plan does not catch it, so the required
        // list must already be valid, for example stored through Normalize.
        var required = EgressAddress.Parse(requiredEgress);
        // Both groups keep the input order of the candidates.
        var candidatesSupported = candidates.Where(c => c.Unsupported == null).ToList();
        foreach (var c in candidates.Where(c => c.Unsupported != null))
        {
            // Unsupported gateways then stay out of Order entirely and are reported as skipped.
            if (candidatesSupported.Count > 0)
            {
                // An unsupported gateway decides nothing when a supported one already stands.
                var line = L.F("gateway.plan.skipped", ("gateway", c.Name), ("reason", c.Unsupported!));
                notes.Add(line);
                skipped.Add(line);
            }
            else
            {
                // With no supported gateway at all, each one is still tried, and the note only
                // warns about it.
                notes.Add(L.F("gateway.plan.unsupported", ("gateway", c.Name), ("reason", c.Unsupported!)));
            }
        }
        // Example: A unsupported and B, C supported gives eligible [B, C], with A only in the
        // notes; if all three were unsupported, all three would be eligible.
        var eligible = candidatesSupported.Count > 0 ? candidatesSupported : candidates.ToList();
        var matching = new List<GatewayCandidate>();
        var mismatched = new List<GatewayCandidate>();
        foreach (var c in eligible)
        {
            // Only a definite false demotes a gateway; no requirement, no observed address or an
            // unparseable one counts as matching. Example: with a requirement set, B observed at
            // another address and C with no address gives Order [C, B].
            if (required.Count > 0 && EgressAddress.Matches(required, c.PublicIp) == false)
            {
                mismatched.Add(c);
                // PublicIp is non-null here because Matches returns false only after parsing it.
                notes.Add(L.F("gateway.plan.wrongEgress", ("gateway", c.Name), ("publicIp", c.PublicIp!), ("required", EgressAddress.Format(required))));
            }
            else
            {
                matching.Add(c);
            }
        }
        // The extra note appears only when the requirement actually reordered gateways.
        if (matching.Count > 0 && mismatched.Count > 0) notes.Add(L.T("gateway.plan.requiredEgressFirst"));
        // Mismatched gateways are kept, placed after all matching ones.
        return new GatewayPlan([.. matching.Concat(mismatched).Select(c => c.Id)], notes, skipped);
    }
}

public static class EgressAddress
{
    // Comma/space separated IPv4 list; throws FormatException naming the first bad value.
    public static List<System.Net.IPAddress> Parse(string? text)
    {
        var addresses = new List<System.Net.IPAddress>();
        if (string.IsNullOrWhiteSpace(text)) return addresses;
        // Semicolons, line breaks and tabs also separate values, and empty pieces are dropped, so
        // "a,,b" yields two entries.
        foreach (var part in text.Split([',', ';', ' ', '\n', '\r', '\t'], StringSplitOptions.RemoveEmptyEntries))
        {
            // IPAddress.TryParse also accepts short IPv4 forms such as "10.1"; demanding exactly
            // three dots rejects them, and the family check rejects IPv6.
            if (!System.Net.IPAddress.TryParse(part, out var ip) || ip.AddressFamily != System.Net.Sockets.AddressFamily.InterNetwork || part.Count(ch => ch == '.') != 3) throw new FormatException(L.F("gateway.egress.notIpv4", ("value", part)));
            // Repeats are dropped, keeping first-seen order.
            if (!addresses.Contains(ip)) addresses.Add(ip);
        }
        // The limit of eight counts distinct addresses, so repeats never trip it.
        if (addresses.Count > 8) throw new FormatException(L.T("gateway.egress.tooMany"));
        return addresses;
    }

    // Normalized comma list for storage; null when empty; throws like Parse.
    public static string? Normalize(string? text)
    {
        var ips = Parse(text);
        // Example: "a;b  a" with two valid addresses becomes "a, b".
        return ips.Count == 0 ? null : Format(ips);
    }

    /// <summary>
    /// Joins with a comma and a space, a form Parse reads back unchanged.
    /// </summary>
    public static string Format(IEnumerable<System.Net.IPAddress> addresses) => string.Join(", ", addresses);

    // null = undecidable (no requirement, no observed address, or unparseable input).
    public static bool? Matches(IReadOnlyList<System.Net.IPAddress> required, string? publicIp)
        => required.Count == 0 || string.IsNullOrWhiteSpace(publicIp) || !System.Net.IPAddress.TryParse(publicIp.Trim(), out var ip)
            ? null : required.Contains(ip);

    // Text overload: null when the input cannot be parsed, never throws.
    public static bool? Matches(string? required, string? publicIp)
    {
        // Only the FormatException from Parse is swallowed; an empty requirement or a missing
        // address still yields null through the list overload.
        try { return Matches(Parse(required), publicIp); }
        catch (FormatException) { return null; }
    }

    /// <summary>
    /// The public address is inserted into the localized hint without a check.
    /// </summary>
    public static string Hint(string required, string gatewayName, string? publicIp)
        => L.F("gateway.egress.hint", ("required", required), ("gateway", gatewayName), ("publicIp", publicIp!));
}
