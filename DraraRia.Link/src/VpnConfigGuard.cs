using System.Text.RegularExpressions;

namespace DraraRia.Link;

/// <summary>Rewrites a VPN profile into a form safe to run on a jump host. Blocked directives (hook scripts, management
/// interface, log paths, privilege drops) are removed entirely rather than commented out.</summary>
public static partial class VpnConfigGuard
{
    private static readonly HashSet<string> WireGuardBlocked = new(StringComparer.OrdinalIgnoreCase)
    {
        "PreUp", "PostUp", "PreDown", "PostDown", "SaveConfig",
    };

    private static readonly HashSet<string> OpenVpnBlocked = new(StringComparer.OrdinalIgnoreCase)
    {
        "up", "down", "route-up", "route-pre-down", "ipchange", "learn-address", "tls-verify",
        "client-connect", "client-disconnect", "auth-user-pass-verify", "plugin", "script-security",
        "management", "management-client", "management-query-passwords", "management-hold",
        "management-external-key", "management-external-cert", "log", "log-append", "status",
        "writepid", "cd", "chroot", "daemon", "config", "iproute", "tmp-dir", "dhcp-pre-release",
        "dhcp-release", "dhcp-renew", "user", "group", "dns-updown", "tls-crypt-v2-verify",
        "tls-export-cert", "askpass", "auth-gen-token-secret", "client-config-dir", "ccd-exclusive",
    };

    private static readonly HashSet<string> OpenVpnDataBlocks = new(StringComparer.OrdinalIgnoreCase)
    {
        "ca", "cert", "key", "extra-certs", "tls-auth", "tls-crypt", "tls-crypt-v2", "dh",
        "crl-verify", "peer-fingerprint", "pkcs12", "secret", "http-proxy-user-pass", "auth-user-pass",
    };

    private static readonly HashSet<string> OpenVpnFileDirectives = new(StringComparer.OrdinalIgnoreCase)
    {
        "ca", "cert", "key", "extra-certs", "tls-auth", "tls-crypt", "tls-crypt-v2", "dh",
        "crl-verify", "pkcs12", "secret", "capath", "http-proxy-user-pass", "replay-persist",
        "ifconfig-pool-persist",
    };

    public static readonly string[] OpenVpnArguments = ["--script-security", "1"];

    /// <summary>Directives that only exist on Windows. They have no POSIX meaning, so rather than letting
    /// OpenVPN's unknown-option error abort the connection at parse time, the Linux config drops them.</summary>
    private static readonly HashSet<string> OpenVpnWindowsOnly = new(StringComparer.OrdinalIgnoreCase)
    {
        "block-outside-dns", "register-dns", "ip-win32", "route-method", "tap-sleep", "win-sys", "windows-driver",
        "dhcp-renew", "dhcp-release", "dhcp-pre-release", "service", "show-net-up", "allow-nonadmin",
    };

    private static readonly string[] OpenVpnPushedWindowsOnly =
        ["register-dns", "block-outside-dns", "dhcp-renew", "dhcp-release", "dhcp-pre-release", "ip-win32",
            "route-method", "tap-sleep"];

    public static string WireGuard(string text, out List<string> removed)
    {
        removed = [];
        List<string> kept = [];
        foreach (string line in text.Replace("\r", "").Split('\n'))
        {
            string key = line.Split('=', 2)[0].Trim();
            // Only "key = value" lines are checked, so a section header or a bare word is never
            // removed.
            if (line.Contains('=') && WireGuardBlocked.Contains(key))
            {
                removed.Add(key);
            }
            else
            {
                kept.Add(line);
            }
        }

        return string.Join('\n', kept);
    }

    /// <summary>The config for a non-Windows gateway. Windows-only directives are dropped - they would make OpenVPN
    /// error out at parse time and the tunnel could not start - and pull-filters ignore their pushed copies. Inline
    /// blocks are copied unchanged.</summary>
    public static string OpenVpnForLinux(string text, out List<string> removed)
    {
        removed = [];
        List<string> result = [];
        string dataBlock = null;
        foreach (string line in text.Replace("\r", "").Split('\n'))
        {
            string trimmed = line.Trim();
            if (dataBlock is not null)
            {
                if (trimmed.Equals($"</{dataBlock}>", StringComparison.OrdinalIgnoreCase))
                {
                    dataBlock = null;
                }

                result.Add(line);
                continue;
            }

            Match start = BlockStart().Match(trimmed);
            // Every block except <connection> is copied verbatim until its closing tag, so its
            // lines are never taken as directives.
            if (start is { Success: true } && !start.Groups[1].Value.Equals("connection", StringComparison.OrdinalIgnoreCase))
            {
                dataBlock = start.Groups[1].Value;
                result.Add(line);
                continue;
            }

            string[] parts = trimmed.Split([' ', '\t'], 2);
            // Leading dashes are stripped, so "--block-outside-dns" is matched like
            // "block-outside-dns".
            string name = parts[0].TrimStart('-');

            // `dev-node` with anything but a POSIX path (e.g. a Windows adapter name) is Windows-only.
            bool windowsDevNode = name.Equals("dev-node", StringComparison.OrdinalIgnoreCase)
                && (parts.Length <= 1 || !parts[1].Trim().Trim('"').StartsWith('/'));
            if (OpenVpnWindowsOnly.Contains(name) || windowsDevNode)
            {
                removed.Add(name);
            }
            else
            {
                result.Add(line);
            }
        }

        // Directives the *server* pushes need the same treatment: the client honours the server's copy, which contains
        // them even when the profile does not. Scope is limited to the route/DNS-manipulating ones.
        result.InsertRange(0, OpenVpnPushedWindowsOnly.Select(o => "pull-filter ignore \"" + o + "\"")
            .Where(f => !result.Contains(f)).ToList());

        return string.Join('\n', result);
    }

    public static string OpenVpn(string text, out List<string> removed)
    {
        removed = [];
        List<string> kept = [];
        string dataBlock = null;
        bool keepData = false;
        string nestedBlock = null;
        foreach (string line in text.Replace("\r", "").Split('\n'))
        {
            string trimmed = line.Trim();

            if (nestedBlock is not null)
            {
                if (trimmed.Equals($"</{nestedBlock}>", StringComparison.OrdinalIgnoreCase))
                {
                    nestedBlock = null;
                }

                continue;
            }

            // Inline data blocks (certificate material) and <connection> blocks are kept; any other block is dropped
            // and reported as removed.
            if (dataBlock is not null && trimmed.Equals($"</{dataBlock}>", StringComparison.OrdinalIgnoreCase))
            {
                // A closing tag is kept only when its opening tag was kept; a dropped block loses
                // both tags.
                if (keepData || dataBlock.Equals("connection", StringComparison.OrdinalIgnoreCase))
                {
                    kept.Add(line);
                }

                dataBlock = null;
                continue;
            }

            if (dataBlock is not null && keepData)
            {
                kept.Add(line);
                continue;
            }

            // Lines of a dropped block fall through here and are discarded; inside <connection>
            // directives are still filtered.
            if (dataBlock is null || dataBlock.Equals("connection", StringComparison.OrdinalIgnoreCase))
            {
                Match start = BlockStart().Match(trimmed);
                if (start is { Success: true })
                {
                    string name = start.Groups[1].Value;
                    // A block nested in <connection> is dropped whole, up to and including its
                    // closing tag.
                    if (dataBlock is not null)
                    {
                        removed.Add($"<{name}>");
                        nestedBlock = name;
                        continue;
                    }

                    dataBlock = name;
                    keepData = OpenVpnDataBlocks.Contains(name);
                    if (keepData || name.Equals("connection", StringComparison.OrdinalIgnoreCase))
                    {
                        kept.Add(line);
                    }
                    else
                    {
                        removed.Add($"<{name}>");
                    }

                    continue;
                }

                string[] parts = trimmed.Split([' ', '\t'], 2, StringSplitOptions.RemoveEmptyEntries);
                string directive = parts.Length > 0 ? parts[0].TrimStart('-') : "";
                // Blank lines and comments are copied as-is; a comment starting with "#" is kept
                // even if it names a blocked directive.
                if (directive.Length == 0 || trimmed.StartsWith('#') || trimmed.StartsWith(';'))
                {
                    kept.Add(line);
                    continue;
                }

                if (OpenVpnBlocked.Contains(directive))
                {
                    removed.Add(directive);
                    continue;
                }

                // A file reference is rejected rather than removed, so the whole conversion fails
                // with the reference in the message.
                if (OpenVpnFileDirectives.Contains(directive) && parts.Length > 1
                    && !parts[1].Trim().StartsWith("[inline]", StringComparison.OrdinalIgnoreCase))
                {
                    throw new InvalidOperationException(L.F("gateway.vpnConfig.externalFile", ("reference", $"{directive} {parts[1].Trim()}")));
                }

                if (directive.Equals("auth-user-pass", StringComparison.OrdinalIgnoreCase) && parts.Length > 1)
                {
                    // A file path here would let the profile make OpenVPN read arbitrary files, so the path is
                    // dropped and only the bare directive is kept.
                    removed.Add($"auth-user-pass {parts[1].Trim()}");
                    kept.Add("auth-user-pass");
                    continue;
                }

                kept.Add(line);
            }
        }

        return string.Join('\n', kept);
    }

    [GeneratedRegex(@"^<([a-z][a-z0-9-]*)>$", RegexOptions.IgnoreCase)]
    private static partial Regex BlockStart();
}
