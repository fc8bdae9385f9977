using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;

namespace DraraRia.Link.Stations;

// Visible station pairing token. A short token is humane, but it is not a
// secret that authenticates station writes: it is the initial rendezvous that
// gives the technician the station's long-term public key. The station's
// signed ECDH hello then commits to that key.
// Codes are 9 characters from an alphabet without look-alike characters;
// Hash gives a domain-separated SHA-256 of the normalized code.
public static partial class StationShortCode
{
    public const string Alphabet = "23456789ABCDEFGHJKMNPQRSTVWXYZ";
    public const int Length = 9;

    public static string New()
    {
        // Each character is drawn uniformly from 30 symbols, giving 30^9 possible codes.
        Span<char> code = stackalloc char[Length];
        for (var i = 0; i < Length; i++)
            code[i] = Alphabet[RandomNumberGenerator.GetInt32(Alphabet.Length)];
        return new string(code);
    }

    public static string? Normalize(string? text)
    {
        // The length cap of 40 bounds the loop before separators are stripped.
        if (string.IsNullOrWhiteSpace(text) || text.Length > 40) return null;
        var value = new StringBuilder(Length);
        foreach (var ch in text.Trim())
        {
            // Spaces, hyphens, en/em dashes, dots and underscores are ignored, so "ABC-DEF-GHJ"
            // normalizes to "ABCDEFGHJ".
            if (ch is ' ' or '-' or '–' or '—' or '.' or '_') continue;
            var upper = char.ToUpperInvariant(ch);
            // Any character outside the alphabet, such as O, 0, I, 1 or L, invalidates the whole
            // code rather than being skipped.
            if (Alphabet.IndexOf(upper) < 0) return null;
            value.Append(upper);
        }
        return value.Length == Length ? value.ToString() : null;
    }

    public static string Format(string code)
    {
        // Input that fails to normalize is returned unchanged instead of being formatted.
        var value = Normalize(code) ?? code;
        return value.Length != Length ? value : $"{value[..3]}-{value[3..6]}-{value[6..]}";
    }

    public static string Hash(string normalized)
        => Convert.ToHexString(SHA256.HashData(
            Encoding.ASCII.GetBytes("RCM-STATION-CODE|v1|" + normalized))).ToLowerInvariant();

    public static string ShortFingerprint(string fingerprintHex)
    {
        var hex = fingerprintHex.Replace(" ", "").ToLowerInvariant();
        // Only the first 16 hex digits are shown, as four groups of four; a shorter input is
        // returned as-is.
        return hex.Length >= 16 ? string.Join(" ", Enumerable.Range(0, 4).Select(i => hex.Substring(i * 4, 4))) : hex;
    }

    // Technicians usually enter the server hostname only. User entry is
    // deliberately humane: trim path/slash noise and default to HTTPS.
    public static string? NormalizeServer(string? text)
    {
        var value = (text ?? "").Trim().TrimEnd('/');
        if (value.Length == 0 || value.Length > 300) return null;
        if (!value.Contains("://", StringComparison.Ordinal)) value = "https://" + value;
        // Plain http is accepted only for loopback hosts.
        if (!Uri.TryCreate(value, UriKind.Absolute, out var uri)
            || uri.Scheme is not ("https" or "http")
            || string.IsNullOrEmpty(uri.Host)
            || (uri.Scheme == "http" && !uri.IsLoopback))
            return null;
        // Path, query and fragment are dropped, leaving scheme, host and any non-default port.
        return uri.GetLeftPart(UriPartial.Authority);
    }
    public static string DisplayServer(string apiUrl)
    {
        if (!apiUrl.StartsWith("https://", StringComparison.OrdinalIgnoreCase))
            return apiUrl.TrimEnd('/');
        return apiUrl[8..].TrimEnd('/');
    }

    // The server host is carried in the file name as a hint:
    //   Station-HomeOffice-Laptop@relay.example.rcmstations
    // The suffix is only a hint for selecting the origin.
    public static string? HintedFileName(string baseFileName, string apiUrl)
    {
        // Only https URLs with a DNS-style host qualify, so IP literals like IPv6 addresses never
        // enter a file name.
        if (!Uri.TryCreate(apiUrl, UriKind.Absolute, out var uri)
            || uri.Scheme != "https" || !HostPattern().IsMatch(uri.Host))
            return null;
        var stem = Path.GetFileNameWithoutExtension(baseFileName);
        var ext = Path.GetExtension(baseFileName);
        // A non-default port is written as "_8443" because a colon is not allowed in Windows file
        // names.
        return $"{stem}@{uri.Host}{(uri.IsDefaultPort ? "" : "_" + uri.Port)}{ext}";
    }

    public static string? ServerFromFileName(string? path)
    {
        if (string.IsNullOrEmpty(path)) return null;
        var hint = FilePattern().Match(Path.GetFileNameWithoutExtension(path));
        if (!hint.Success || !HostPattern().IsMatch(hint.Groups["host"].Value)) return null;
        var port = hint.Groups["port"].Success && int.TryParse(hint.Groups["port"].Value, out var p)
            && p is > 0 and < 65536 ? ":" + p : "";
        return hint.Groups["host"].Value.ToLowerInvariant() + port;
    }

    /// <summary>
    /// The optional " (2)" tail matches copies renamed by a browser or the shell, so the hint still
    /// parses.
    /// </summary>
    [GeneratedRegex(@"@(?<host>[A-Za-z0-9.\-]{1,253})(?:_(?<port>\d{1,5}))?(?:\s*\(\d+\))?$")]
    private static partial Regex FilePattern();

    [GeneratedRegex(@"^(?=.{1,253}$)[A-Za-z0-9](?:[A-Za-z0-9\-]{0,61}[A-Za-z0-9])?(?:\.[A-Za-z0-9](?:[A-Za-z0-9\-]{0,61}[A-Za-z0-9])?)*$")]
    private static partial Regex HostPattern();
}
