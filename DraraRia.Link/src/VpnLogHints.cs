namespace DraraRia.Link;

/// <summary>
/// Podpowiedzi do logu połączenia VPN z sugerowaną przyczyną błędu
/// (OpenVPN, openfortivpn, OpenConnect, IPsec/L2TP).
/// </summary>
/// <remarks>
/// Wszystkie dopasowania są podciągami małymi literami – bez wyrażeń regularnych.
/// </remarks>
public static class VpnLogHints
{
    /// <summary>
    /// Rules are checked in order, and each rule adds at most one hint, so the hint order follows
    /// this table.
    /// </summary>
    private static readonly (string Kind, string[] Patterns, string TextKey)[] Rules =
    {
        ("openvpn", new[] { "no shared cipher", "cipher negotiation failed", "data_channel_cipher", "unsupported cipher" },
            "gateway.hint.openVpnOldCipher"),
        ("openvpn", new[] { "ca md too weak", "md too weak", "ee key too small", "certificate verify failed: ca md" },
            "gateway.hint.openVpnWeakCertificate"),
        ("openvpn", new[] { "tls key negotiation failed", "tls handshake failed" },
            "gateway.hint.openVpnTls"),
        ("openvpn", new[] { "auth_failed" },
            "gateway.hint.openVpnAuth"),

        ("openfortivpn", new[] { "gateway certificate validation failed", "trusted-cert", "certificate validation failed" },
            "gateway.hint.fortiCertificate"),
        ("openfortivpn", new[] { "could not authenticate to gateway", "permission denied" },
            "gateway.hint.fortiAuth"),

        ("openconnect", new[] { "server certificate verify failed", "certificate from vpn server", "servercert" },
            "gateway.hint.openConnectCertificate"),

        // Połączenia L2TP korzystają z reguł IPsec.
        ("ipsec", new[] { "no_proposal_chosen", "no proposal chosen", "invalid_ke_payload", "invalid ke" },
            "gateway.hint.ipsecProposal"),
        ("ipsec", new[] { "authentication_failed", "authentication failed", "xauth authentication", "received authentication_failed" },
            "gateway.hint.ipsecAuth"),
        ("", new[] { "/dev/ppp", "couldn't open the /dev/ppp", "brak ppp" }
            .Concat(InAllLanguages("gateway.hint.patternNoPpp")).ToArray(),
            "gateway.hint.noPpp"),
        // Komunikat o przekroczeniu czasu może być w dowolnym języku – podpowiedź
        // ma się pojawić w każdym wariancie.
        ("", new[] { "nie zestawił się w wyznaczonym czasie", "w wyznaczonym czasie" }
            .Concat(InAllLanguages("gateway.hint.patternTimeout")).ToArray(),
            "gateway.hint.timeout"),
    };

    /// <summary>
    /// Czy linia logu mówi, że VPN nie zestawił się w wyznaczonym czasie
    /// (w dowolnym z dostępnych języków).
    /// </summary>
    public static bool IsTimeoutMessage(string? message)
    {
        if( string.IsNullOrEmpty(message) )
            return false;

        // Patterns are lowercase, so the message is lowered once and compared ordinally.
        var text = message.ToLowerInvariant();
        return text.Contains("w wyznaczonym czasie", StringComparison.Ordinal)
                || InAllLanguages("gateway.hint.patternTimeout").Any(p => text.Contains(p, StringComparison.Ordinal));
    }

    // Wszystkie istniejące tłumaczenia klucza, nie tylko bieżącego języka: log może
    // opisywać ten sam błąd w innym języku niż bieżący.
    private static IEnumerable<string> InAllLanguages(string key)
        => L.Languages.Select(l => L.In(l.Code).T(key).ToLowerInvariant()).Distinct();

    /// <summary>
    /// Przetłumaczone podpowiedzi (bez powtórzeń) dla reguł danego rodzaju VPN
    /// i reguł ogólnych, których wzorce występują w <paramref name="lines"/>.
    /// </summary>
    public static List<string> Analyze(string kindKey, IEnumerable<string> lines)
    {
        // L2TP uses the IPsec rules; an empty Kind marks a general rule that applies to every
        // kind.
        var groupKind = kindKey == "l2tp" ? "ipsec" : kindKey;
        // Lines are joined with '\n', so a pattern can never match across two log lines.
        var text = string.Join("\n", lines.Where(l => !string.IsNullOrEmpty(l))).ToLowerInvariant();

        var hints = new List<string>();
        foreach( var rule in Rules )
        {
            if( rule.Kind.Length > 0 && rule.Kind != groupKind )
                continue;

            // Two rules that resolve to the same translated text yield only one hint.
            var message = L.T(rule.TextKey);
            if( rule.Patterns.Any(p => text.Contains(p, StringComparison.Ordinal))
                    && !hints.Contains(message) )
                hints.Add(message);
        }

        return hints;
    }
}
