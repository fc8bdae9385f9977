namespace DraraRia.Link;

/// <summary>
/// Adres serwera wyciągnięty z profili VPN (OpenVPN, WireGuard) albo z tekstu
/// adresu stacji. Czysty tekst, bez zależności od interfejsu. Zwracane
/// <c>null</c> = profilu nie da się stąd odczytać.
/// </summary>
public static class VpnEndpoints
{
    /// <summary>
    /// Serwer pierwszej dyrektywy <c>remote</c> w konfiguracji OpenVPN
    /// (<c>remote host [port] [proto]</c>). Bez portu i protokołu w tej dyrektywie
    /// obowiązują dyrektywy <c>port</c>/<c>proto</c>, a bez nich 1194/udp. Ostatni
    /// element krotki mówi, czy profil używa tls-auth/tls-crypt.
    /// </summary>
    /// <param name="config">Zawartość pliku .ovpn; <c>null</c> gdy nie da się odczytać</param>
    public static (string Host, int Port, string Proto, bool TlsCrypt)? OpenVpn(string config)
    {
        if( string.IsNullOrWhiteSpace(config) )
            return null;

        string? host = null;
        string? remotePort = null;
        string? remoteProto = null;
        var port = 1194;          // domyślny port OpenVPN
        var proto = "udp";        // ... i jego domyślny protokół
        var tlsCrypt = false;

        // Line endings are normalized by dropping every CR, so CRLF and LF profiles split the same
        // way.
        foreach( var raw in config.Replace("\r", "").Split('\n') )
        {
            var line = raw.Trim();
            // Lines starting with '#' or ';' are comments in OpenVPN syntax and are skipped after
            // trimming.
            if( line.Length == 0 || line[0] is '#' or ';' )
                continue;

            // A null separator splits on any whitespace; after the blank-line check there is
            // always at least one part.
            var parts = line.Split((char[]?)null, StringSplitOptions.RemoveEmptyEntries);
            switch( parts[0].ToLowerInvariant() )
            {
                // Both inline blocks and file-path directives count, so a key given either way
                // sets the flag.
                case "<tls-auth>" or "<tls-crypt>" or "<tls-crypt-v2>"
                        or "tls-auth" or "tls-crypt" or "tls-crypt-v2":
                    tlsCrypt = true;
                    break;
                // A port directive that does not parse as an int is ignored and the previous value
                // stays.
                case "port" when parts.Length > 1 && int.TryParse(parts[1], out var p):
                    port = p;
                    break;
                case "proto" when parts.Length > 1:
                    proto = parts[1];
                    break;
                // Only the first remote with a host is kept; later remote lines are ignored, even
                // if they carry port or proto.
                case "remote" when host is null && parts.Length > 1:
                    host = parts[1];
                    if( parts.Length > 2 )
                        remotePort = parts[2];
                    if( parts.Length > 3 )
                        remoteProto = parts[3];
                    break;
            }
        }

        if( host is null )
            return null;

        // A port or proto on the remote line wins over the port/proto directives, wherever those
        // appear in the file.
        var effectivePort = remotePort is not null && int.TryParse(remotePort, out var rp) ? rp : port;
        var effectiveProto = remoteProto ?? proto;
        // Any proto starting with "tcp" (tcp-client, tcp4) becomes "tcp" and everything else
        // "udp"; the port is clamped, so 0 gives 1 and 70000 gives 65535.
        return (host, Math.Clamp(effectivePort, 1, 65535), effectiveProto.ToLowerInvariant().StartsWith("tcp", StringComparison.Ordinal) ? "tcp" : "udp", tlsCrypt);
    }

    /// <summary>
    /// Serwer <c>Endpoint = host:port</c> w pliku konfiguracji WireGuard;
    /// bez portu – domyślny 51820.
    /// </summary>
    /// <param name="config">Zawartość pliku .conf; <c>null</c> gdy nie da się odczytać</param>
    public static (string Host, int Port)? WireGuard(string config)
    {
        if( string.IsNullOrWhiteSpace(config) )
            return null;

        foreach( var raw in config.Replace("\r", "").Split('\n') )
        {
            var line = raw.Trim();
            var eq = line.IndexOf('=');
            // The key must come before the '='; a line starting with '=' (eq == 0) is skipped, and
            // the key is matched case-insensitively.
            if( eq <= 0 || !line[..eq].Trim().Equals("Endpoint", StringComparison.OrdinalIgnoreCase) )
                continue;

            var value = line[(eq + 1)..].Trim();
            // The last colon is used, so an IPv6 address in brackets, "[fd00::1]:51820", splits at
            // the port colon.
            var idx = value.LastIndexOf(':');
            // An unbracketed IPv6 address without a port fails to parse after its last colon and
            // is returned whole with 51820.
            if( idx <= 0 || !int.TryParse(value[(idx + 1)..], out var port) )
                return (value.Trim('[', ']'), 51820);   // bez portu – domyślny WireGuard
            // Only the first Endpoint line counts; the loop returns on it.
            return (value[..idx].Trim('[', ']'), Math.Clamp(port, 1, 65535));
        }

        return null;
    }

    /// <summary>
    /// Host i port z tekstu adresu stacji: <c>host:7844</c>, adres IPv6 może być
    /// w nawiasach kwadratowych, adres może też mieć schemat i ścieżkę
    /// (<c>wss://host/ws</c>). Bez portu – <paramref name="defaultPort"/>.
    /// </summary>
    public static (string Host, int Port) HostPort(string server, int defaultPort)
    {
        var value = server.Trim();

        // Adres ze schematem – do pomiaru potrzeba samego hosta i portu, bez
        // schematu i ścieżki. Port domyślny schematu zastępuje defaultPort.
        if( value.Contains("://", StringComparison.Ordinal)
                && Uri.TryCreate(value, UriKind.Absolute, out var url) )
            return (url.Host.Trim('[', ']'), url.IsDefaultPort ? defaultPort : url.Port);

        // Bez schematu ścieżka jest odcinana.
        var slash = value.IndexOf('/');
        // slash > 0 keeps a value that starts with '/' unchanged.
        if( slash > 0 )
            value = value[..slash];

        if( value.StartsWith('[') )
        {
            var close = value.IndexOf(']');
            // For "[::1]:7844" the port text starts two characters after ']', skipping the colon;
            // "[::1]" alone gives defaultPort.
            if( close > 0 )
                return (value[1..close],
                        close + 2 < value.Length && int.TryParse(value[(close + 2)..], out var p) ? Math.Clamp(p, 1, 65535) : defaultPort);
        }

        // Tylko jeden dwukropek = host:port (IPv6 bez nawiasów – niejednoznaczne,
        // zostaje całe jako host z domyślnym portem).
        var idx = value.LastIndexOf(':');
        // Exactly one colon is required: "host:7844" splits, but "fe80::1" stays whole as the
        // host.
        if( idx > 0 && value.IndexOf(':') == idx && int.TryParse(value[(idx + 1)..], out var port) )
            return (value[..idx], Math.Clamp(port, 1, 65535));

        return (value, defaultPort);
    }
}
