using System.Reflection;
using System.Text.RegularExpressions;

namespace DraraRia.Catalogues.Tests;

/// <summary>
/// The catalogues against the sources of the five folders (001..005, *.cs and *.xaml, bin/obj skipped).
/// Keys recognised in *.cs: every quoted "stations.…"/"gateway.…" literal (L.T/L.F/L.Has/L.In(..).T
/// arguments, exception and reply codes, keys returned or sent as codes) outside comment lines and
/// <c>const string</c> declarations, and <c>LocalizationKeys.…</c> constants passed to T/F/Has. In *.xaml:
/// every dotted stations.…/gateway.… word ({ui:T stations.x.y}, {ui:T Key=stations.x.y}, Key="stations.x.y")
/// outside comment lines. Plus the server error codes (LocalizationKeys.Stations.Api) the station shows
/// through L.Has/L.T.
/// </summary>
public partial class CatalogueCoverageTests
{
    [GeneratedRegex(@"""((?:stations|gateway)(?:\.[A-Za-z0-9_-]+)+)""")]
    private static partial Regex QuotedKey();

    /// <summary>
    /// The lookbehind stops a match from starting inside a longer word or dotted name, so
    /// "mystations.a" and "x.stations.a" are not read as keys.
    /// </summary>
    [GeneratedRegex(@"(?<![\w.])((?:stations|gateway)(?:\.[A-Za-z0-9_-]+)+)")]
    private static partial Regex XamlKey();

    /// <summary>
    /// Group 1 keeps the leading dot of the path after LocalizationKeys, which is why the caller
    /// strips one character before resolving it.
    /// </summary>
    [GeneratedRegex(@"\b(?:T|F|Has)\(\s*LocalizationKeys((?:\.\w+)+)")]
    private static partial Regex ConstantKey();

    [GeneratedRegex(@"\bconst\s+string\b")]
    private static partial Regex ConstDeclaration();

    [GeneratedRegex(@"L\.[FT]\(\s*""((?:stations|gateway)(?:\.[A-Za-z0-9_-]+)+)""")]
    private static partial Regex FormatCall();

    /// <summary>
    /// Matches the tuple form ("name", and the dictionary form ["name"] =. Only one of the two
    /// groups is set per match, so joining them gives the name.
    /// </summary>
    [GeneratedRegex(@"\(\s*""(\w+)""\s*,|\[""(\w+)""\]\s*=")]
    private static partial Regex ArgumentName();

    /// <summary>
    /// Group 1 is the bare name, so {count} and {count:N0} both count as the placeholder "count".
    /// </summary>
    [GeneratedRegex(@"\{(\w+)(?::[^}]*)?\}")]
    private static partial Regex Placeholder();

    private static IEnumerable<string> SourceFiles(string root, string pattern) =>
        Directory.GetDirectories(root, "DraraRia.*")
            .SelectMany(d => Directory.EnumerateFiles(d, pattern, SearchOption.AllDirectories))
            .Where(f => !f.Contains($"{Path.DirectorySeparatorChar}obj{Path.DirectorySeparatorChar}")
                        && !f.Contains($"{Path.DirectorySeparatorChar}bin{Path.DirectorySeparatorChar}"));

    private static string RepoRoot()
    {
        for (var dir = new DirectoryInfo(AppContext.BaseDirectory); dir != null; dir = dir.Parent)
            if (File.Exists(Path.Combine(dir.FullName, "DraraRia.sln")))
                return dir.FullName;
        throw new DirectoryNotFoundException("DraraRia.sln not found above " + AppContext.BaseDirectory);
    }

    /// <summary>Each key looked up by the sources, with the first place it appears.</summary>
    private static Dictionary<string, string> LookedUpKeys()
    {
        var root = RepoRoot();
        var keys = new Dictionary<string, string>(StringComparer.Ordinal);
        foreach (var file in SourceFiles(root, "*.cs").Concat(SourceFiles(root, "*.xaml")))
        {
            var lines = File.ReadAllLines(file);
            for (var i = 0; i < lines.Length; i++)
            {
                var place = $"{Path.GetRelativePath(root, file)}:{i + 1}";
                // Only whole-line comments are skipped. A key in a trailing comment after code is
                // still counted.
                if (lines[i].TrimStart() is var code && (code.StartsWith("//") || code.StartsWith("<!--")))
                    continue;
                // Lines declaring const string are skipped so that a key's own constant definition
                // is not counted as a lookup. Its uses through T/F/Has are picked up by
                // ConstantKey.
                var found = file.EndsWith(".xaml")
                    ? XamlKey().Matches(lines[i]).Select(m => m.Groups[1].Value)
                    : ConstDeclaration().IsMatch(lines[i])
                        ? []
                        : QuotedKey().Matches(lines[i]).Select(m => m.Groups[1].Value)
                            .Concat(ConstantKey().Matches(lines[i]).Select(m => Constant(m.Groups[1].Value[1..])));
                // TryAdd keeps the first place a key was seen, so a report points at one location
                // per key.
                foreach (var key in found)
                    keys.TryAdd(key, place);
            }
        }
        foreach (var field in typeof(LocalizationKeys.Stations.Api).GetFields())
            keys.TryAdd((string)field.GetRawConstantValue()!, "server error code (LocalizationKeys.Stations.Api)");
        return keys;
    }

    /// <summary>The value of <c>LocalizationKeys.A.B.Name</c>, read from the compiled constant.</summary>
    private static string Constant(string path)
    {
        var parts = path.Split('.');
        var type = typeof(LocalizationKeys);
        foreach (var nested in parts[..^1])
            type = type?.GetNestedType(nested);
        // An unresolvable constant path comes back as "LocalizationKeys.A.B". It is then reported
        // as missing instead of being silently dropped.
        return type?.GetField(parts[^1], BindingFlags.Public | BindingFlags.Static)?.GetRawConstantValue() as string
               ?? "LocalizationKeys." + path;
    }

    [Fact]
    public void Every_looked_up_key_has_a_Polish_and_an_English_entry()
    {
        var keys = LookedUpKeys();
        // Guards against a scan that finds nothing, for example under a wrong root. The coverage
        // test would otherwise pass vacuously.
        Assert.True(keys.Count > 100, $"the scan found only {keys.Count} keys");
        Assert.Contains("stations.station.usage", keys.Keys);

        var missing = from k in keys
            from language in new[] { Localization.Polish, Localization.English }
            where !Localization.Catalog(language).TryGetValue(k.Key, out var e) || string.IsNullOrEmpty(e.Text) && e.Forms is null
            select $"{k.Key} ({language}) at {k.Value}";
        var list = missing.ToList();
        Assert.True(list.Count == 0, "no catalogue entry:\n" + string.Join("\n", list));
    }

    [Fact]
    public void Polish_and_English_catalogues_hold_the_same_keys_and_placeholders()
    {
        var polish = Localization.Catalog(Localization.Polish);
        var english = Localization.Catalog(Localization.English);
        // Both key lists are ordered so dictionary enumeration order does not matter.
        Assert.Equal(polish.Keys.Order(), english.Keys.Order());
        var differing = polish.Keys.Where(k => Names(polish[k]) != Names(english[k]));
        Assert.Empty(differing);
    }

    /// <summary>The placeholder names of an entry, sorted and comma-joined.</summary>
    private static string Names(LocalizedEntry entry) => string.Join(",",
        (entry.Forms?.Values ?? [entry.Text!]).SelectMany(t => Placeholder().Matches(t).Select(m => m.Groups[1].Value)).Distinct().Order());

    [Fact]
    public void L_F_and_L_T_calls_pass_exactly_the_placeholders_of_both_texts()
    {
        var root = RepoRoot();
        var wrong = new List<string>();
        foreach (var file in SourceFiles(root, "*.cs"))
        {
            var text = File.ReadAllText(file);
            foreach (Match call in FormatCall().Matches(text))
            {
                // Starts at the first '(' after the match, which is the parenthesis of L.F or L.T
                // itself.
                var end = CallEnd(text, text.IndexOf('(', call.Index));
                var passed = ArgumentName().Matches(text[call.Index..end]).Select(m => m.Groups[1].Value + m.Groups[2].Value);
                foreach (var language in new[] { Localization.Polish, Localization.English })
                    if (Localization.Catalog(language).TryGetValue(call.Groups[1].Value, out var entry) && Names(entry) != string.Join(",", passed.Distinct().Order()))
                        wrong.Add($"{call.Groups[1].Value} ({language}): text has {{{Names(entry)}}}, {Path.GetRelativePath(root, file)} passes {{{string.Join(",", passed)}}}");
            }
        }
        Assert.True(wrong.Count == 0, string.Join("\n", wrong));
    }

    /// <summary>Index just past the parenthesis that closes the one at <paramref name="open" />, skipping string literals.</summary>
    private static int CallEnd(string text, int open)
    {
        var depth = 0;
        for (var i = open; i < text.Length; i++)
        {
            // Parentheses inside string literals are ignored. A backslash skips the next character
            // so an escaped quote does not end the literal.
            if (text[i] == '"')
            {
                for (i++; i < text.Length && text[i] != '"'; i++)
                    if (text[i] == '\\') i++;
            }
            else if (text[i] == '(') depth++;
            else if (text[i] == ')' && --depth == 0) return i + 1;
        }
        // An unbalanced call runs to the end of the text.
        return text.Length;
    }
}
