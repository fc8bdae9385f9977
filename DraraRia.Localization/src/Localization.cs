using System.Collections.Concurrent;
using System.Globalization;
using System.Text.Json;
using JetBrains.Annotations;

namespace DraraRia;

/// <summary>
/// One rendered catalog entry: either a plain text or a set of plural forms.
/// </summary>
public sealed class LocalizedEntry(string file, string? text, IReadOnlyDictionary<string, string>? forms)
{
    /// <summary>The catalog the entry was authored in - the web subsets select on it.</summary>
    public string File { get; } = file;

    /// <summary>Set when the entry does not branch; <see langword="null" /> when <see cref="IsPlural" />.</summary>
    public string? Text { get; } = text;

    /// <summary>Set when the entry branches; <see langword="null" /> otherwise.</summary>
    public IReadOnlyDictionary<string, string>? Forms { get; } = forms;

    /// <summary>Whether <see cref="Forms" /> carries a branch instead of <see cref="Text" />.</summary>
    public bool IsPlural => Forms != null;
}

/// <summary>
/// The resolved languages: the embedded dictionaries and the configured choice.
/// </summary>
[PublicAPI]
public static partial class Localization
{
    /// <summary>The authored Polish reading and the catalogs' source language.</summary>
    public const string Polish = "pl";

    /// <summary>The English reading, the fallback for languages other than Polish.</summary>
    public const string English = "en";

    /// <summary>The Ukrainian and Russian tags.</summary>
    public const string Ukrainian = "uk", Russian = "ru";

    /// <summary>The German, Italian and Spanish tags.</summary>
    public const string German = "de", Italian = "it", Spanish = "es";

    /// <summary>The accent pseudo-locale: every message resolves through the real pipeline into accented text. It is never produced by <see cref="Normalize" />.</summary>
    public const string Pseudo = "qps";

    /// <summary>The environment variable that forces the pseudo-locale when set to <c>1</c> or <c>true</c>.</summary>
    public const string PseudoVariable = "DRARARIA_PSEUDO";

    /// <summary>The environment variable that overrides the configured language when non-empty.</summary>
    public const string LanguageVariable = "DRARARIA_LANG";

    /// <summary>
    /// Sets the process-wide language from the configured choice. The pseudo-locale variable
    /// takes precedence over everything; otherwise a non-empty language variable replaces the
    /// configured value.
    /// </summary>
    public static string SetLanguage(string? configured)
    {
        // Only the exact strings "1" and "true" count; "TRUE" or "yes" leave the pseudo-locale off
        // and fall through to the language variable.
        if (Environment.GetEnvironmentVariable(PseudoVariable) is "1" or "true")
            configured = Pseudo;
        else if (Environment.GetEnvironmentVariable(LanguageVariable) is { Length: > 0 } requested)
            configured = requested;

        // The result is stored as the process-wide default. A scoped override set through Use
        // still takes precedence when Language is read.
        return _language = Resolve(configured);
    }

    /// <summary>
    /// The language that will actually render: the configured tag when the catalogs carry it
    /// (matched on its language part, so a regional value still resolves), else the current UI
    /// culture's language, else English. The accent pseudo-locale short-circuits normalisation.
    /// </summary>
    public static string Resolve(string? configured)
    {
        // Only the pseudo check uses the lowered value. Normalize below receives the raw string
        // and does its own trimming and lowering.
        var lowered = configured?.Trim().ToLowerInvariant();

        // The "qps-ploc" spelling is accepted here as well. Normalize never yields the pseudo tag,
        // so this check must come first.
        if (lowered is Pseudo or "qps-ploc")
            return Pseudo;

        // An unsupported configured value falls to the UI culture rather than failing. With
        // configured "fr" and UI culture "de-AT", the result is "de". English is reached only when
        // both are unsupported.
        return Normalize(configured)
               ?? Normalize(CultureInfo.CurrentUICulture.Name)
               ?? English;
    }
}

/// <summary>One selectable language: its wire tag, its own endonym, and its culture defaults.</summary>
[PublicAPI]
public sealed record LanguageInfo(string Code, string NativeName, string CultureName);

public static partial class Localization
{
    /// <summary>The selectable languages and their default cultures. Regional cultures merely select number/date formatting; catalogs stay keyed by language so <see cref="Normalize" /> can accept every <c>xx-YY</c> spelling.</summary>
    public static IReadOnlyList<LanguageInfo> Languages { get; } =
    [
        new(Polish, "Polski", "pl-PL"),
        new(English, "English", "en-GB"),
        new(Ukrainian, "Українська", "uk-UA"),
        new(Russian, "Русский", "ru-RU"),
        new(German, "Deutsch", "de-DE"),
        new(Italian, "Italiano", "it-IT"),
        new(Spanish, "Español", "es-ES"),
    ];

    /// <summary>One lazily loaded catalog per selectable language.</summary>
    private static readonly Dictionary<string, Lazy<IReadOnlyDictionary<string, LocalizedEntry>>> Catalogs =
        Languages.Select(l => l.Code)
            .ToDictionary(c => c, c => new Lazy<IReadOnlyDictionary<string, LocalizedEntry>>(() => LoadCatalog(c)));
}
