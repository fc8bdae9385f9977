using System.Runtime.CompilerServices;

namespace DraraRia;

/// <summary>
/// The short name the libraries and the station use for <see cref="Localization" />: each verb maps onto
/// the existing member.
/// </summary>
public static class L
{
    /// <summary>The active language.</summary>
    public static string Language => Localization.Language;

    /// <summary>The languages with a catalog.</summary>
    public static IReadOnlyList<LanguageInfo> Languages => Localization.Languages;

    /// <summary>Sets the configured language and returns the one in force.</summary>
    public static string SetLanguage(string? configured) => Localization.SetLanguage(configured);

    /// <summary>Translation of the key in the active language.</summary>
    public static string T(string key) => Localization.Translate(key);

    /// <summary>Translation with named arguments.</summary>
    public static string F(string key, params (string Name, object? Value)[] args) => Localization.F(key, args);

    /// <summary>Translation with arguments from a dictionary: <c>L.F(key, new() { ["error"] = e })</c>.</summary>
    [OverloadResolutionPriority(1)]
    public static string F(string key, Dictionary<string, object?> args) => Localization.F(key, args);

    /// <summary>Whether the key resolves in the active language.</summary>
    public static bool Has(string key) => Localization.Has(key);

    /// <summary>The translator of one language.</summary>
    public static Localizer In(string language) => Localization.LocalizerFor(language);
}
