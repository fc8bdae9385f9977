/*
 * Stateless helpers that format pairing codes and countdowns, choose the first page and status
 * text, and mask the server in displayed text.
 */
using Linking = DraraRia.Link.Stations;

namespace DraraRia.Station.Ui;

internal static class StationScreens
{
    public static string FormatCode(string code)
    {
        // Only letters and digits count: 'abc-def ghi' becomes 'abcdefghi', nine characters, shown
        // as 'ABC DEF GHI'; any other length returns the input trimmed.
        string c = new(code.Where(char.IsLetterOrDigit).ToArray());
        return c.Length == 9 ? $"{c[..3]} {c[3..6]} {c[6..]}".ToUpperInvariant() : code.Trim();
    }

    public static string FormatRemaining(TimeSpan left)
    {
        // Negative time clamps to zero; 90.5 s shows '1:30', and minutes never wrap into hours, so
        // 75 minutes shows '75:00'.
        if (left < TimeSpan.Zero) left = TimeSpan.Zero;
        return $"{(int)left.TotalMinutes}:{left.Seconds:00}";
    }

    // Szybka Pomoc startuje od razu, gdy Start nie pytałby niczego.
    public static bool AutoQuickHelp(bool pairProcess, bool installed, bool serverValid)
        => !pairProcess && !installed && serverValid;

    // Pełna nazwa oraz host serwera nie trafiają do wyświetlanego tekstu.
    internal static string Scrub(string text, string server)
    {
        if (!string.IsNullOrWhiteSpace(server))
        {
            string? url = Linking.StationShortCode.NormalizeServer(server);
            // The URL is replaced before its authority and host, so a whole URL collapses into one
            // ellipsis; empty variants are skipped because Replace rejects an empty search string.
            if (url is not null && Uri.TryCreate(url, UriKind.Absolute, out Uri? uri))
                foreach (string secret in new[] { url.TrimEnd('/'), Linking.StationShortCode.DisplayServer(url), uri.Authority, uri.Host })
                    if (secret.Length > 0) text = text.Replace(secret, "…", StringComparison.OrdinalIgnoreCase);
        }
        return text;
    }

    /// <summary>What the window and the tray show for the service's last status: not running, revoked, online or offline.</summary>
    public static string StatusText(StationStatus.Snapshot? status)
        => status == null
            ? L.T("stations.tray.notRunning")
            : status.Revoked
                ? L.F("stations.tray.revoked", ("name", status.Name))
                : L.F(status.Online ? "stations.tray.online" : "stations.tray.offline", ("name", status.Name));

    /// <summary>
    /// A pair process always opens Code; otherwise Start when not installed, else Status.
    /// </summary>
    public static StationPage InitialPage(
        bool pairProcess,
        bool installed,
        bool serverValid)
        => pairProcess || AutoQuickHelp(pairProcess, installed, serverValid)
            ? StationPage.Code
            : !installed ? StationPage.Start : StationPage.Status;
}
