using System.Text.Json;
using System.Text.Json.Serialization;

namespace DraraRia;

/// <summary>
/// The browser-delivery subsets of the catalogs as flat key-to-text maps, the exact shape the
/// embedded web UI looks up strings in. The panel needs the whole catalog; a tunnel needs only
/// its own few phrases - the subsetting is what keeps the gateway's output small.
/// </summary>
public static class BrowserDictionary
{
    /// <summary>The catalog files the embedded web UI is translated against.</summary>
    public static readonly IReadOnlySet<string> WebPanelFiles = new HashSet<string>(StringComparer.Ordinal)
    {
        "web", "common", "l10n", "tutorial"
    };

    /// <summary>
    /// The subset the embedded web UI is translated against: every entry from
    /// <see cref="WebPanelFiles" />, plus any key whose second segment is <c>web</c>.
    /// </summary>
    public static bool WebPanel(string key, LocalizedEntry entry) =>
        WebPanelFiles.Contains(entry.File) || key.Split('.') is [_, "web", ..];

    /// <summary>
    /// The browsable panel's subset: the shared <c>common</c> and <c>l10n</c> catalogs, plus
    /// every key under <c>gateway.panel.</c>.
    /// </summary>
    public static bool GatewayPanel(string key, LocalizedEntry entry) =>
        entry.File is "common" or "l10n" || key.StartsWith("gateway.panel.", StringComparison.Ordinal);

    /// <summary>
    /// Each catalog's keys admitted by <paramref name="include" />, rendered into the requested
    /// language. Polish is merged first, then English over it, then the requested language over
    /// both, so a language translated piecemeal still yields a complete dictionary. The accent
    /// pseudo-locale renders the Polish catalog through the pseudo transform.
    /// </summary>
    public static Dictionary<string, object?> Build(string language, Func<string, LocalizedEntry, bool> include)
    {
        // The comparison is exact and case-sensitive, so only the literal pseudo tag enables the
        // transform here.
        var pseudo = language == Localization.Pseudo;

        // The pseudo-locale always builds from Polish, and an unsupported tag also falls to
        // Polish, not English. A Ukrainian request yields the cascade uk, en, pl.
        var cascade = (pseudo ? Localization.Polish : Localization.Normalize(language) ?? Localization.Polish) switch
        {
            Localization.Polish => new[] { Localization.Polish },
            Localization.English => new[] { Localization.English, Localization.Polish },
            var tag => new[] { tag, Localization.English, Localization.Polish },
        };

        // Keys are compared ordinally, matching the catalog dictionaries, so keys differing only
        // in case stay distinct.
        var dictionary = new Dictionary<string, object?>(StringComparer.Ordinal);

        // The cascade runs from the most specific language to Polish, so reversing it writes
        // Polish first and lets each later language overwrite shared keys. For uk, a key present
        // in all three ends with the Ukrainian text.
        foreach (var code in cascade.Reverse())
        foreach (var (key, entry) in Localization.Catalog(code))
        {
            // The filter is applied per catalog, and each language's entry carries its own File. A
            // key can be admitted from one language and rejected from another if its file differs
            // between them.
            if (!include(key, entry))
                continue;

            // Pluralised entries ship their forms keyed by plural category.
            if (entry.Forms != null)
                dictionary[key] = entry.Forms.ToDictionary(f => f.Key, f => pseudo ? PseudoText.Transform(f.Value) : f.Value);
            else if (entry.Text != null)
                dictionary[key] = pseudo ? PseudoText.Transform(entry.Text) : entry.Text;
        }

        // A key whose entry has neither forms nor text is skipped, so it is absent unless an
        // earlier language supplied it.
        return dictionary;
    }
}
