/*
 * Checks that a tunnel id is 1 to 64 letters, digits, '_' or '-' and starts with a letter or
 * digit, then maps it to a directory that must lie under a given root.
 */
using System.Text.RegularExpressions;

namespace DraraRia.Link;

public static partial class TunnelId
{
    [GeneratedRegex(@"^[A-Za-z0-9][A-Za-z0-9_-]{0,63}\z")]
    private static partial Regex Pattern();

    public static bool IsValid(string id) => id != null && Pattern().IsMatch(id);

    public static string Directory(string root, string id)
    {
        if (!IsValid(id))
        {
            throw new InvalidOperationException(L.T("gateway.tunnelId.invalid"));
        }

        string path = Path.GetFullPath(Path.Combine(root, id));
        // The trailing separator makes a sibling such as "/data/tunnels2" fail the prefix check
        // against "/data/tunnels/".
        string containment = Path.GetFullPath(root).TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar;
        return path.StartsWith(containment, StringComparison.Ordinal)
            ? path
            : throw new InvalidOperationException(L.T("gateway.tunnelId.invalid"));
    }
}
