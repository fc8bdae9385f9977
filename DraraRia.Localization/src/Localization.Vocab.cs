using System.Globalization;

namespace DraraRia;

/// <summary>
/// Language vocabulary: tag normalisation, Accept-Language selection and cultures; nothing here
/// reads or mutates the selected language.
/// </summary>
public static partial class Localization
{
    /// <summary>
    /// Accepts exactly the languages the catalogs carry, matched on the language part of the
    /// tag; anything else yields <see langword="null" />.
    /// </summary>
    public static string? Normalize(string? code)
    {
        // Null, empty and whitespace input all yield null, so callers apply their own default.
        if (string.IsNullOrWhiteSpace(code))
            return null;

        // "pt_BR", " DE-at " and "de" become "pt", "de" and "de"; only the part before the first
        // hyphen is compared.
        var two = code.Trim().Replace('_', '-').Split('-')[0].ToLowerInvariant();

        // The pseudo tag is not in Languages, so it always yields null here.
        return Languages.Any(l => l.Code == two) ? two : null;
    }

    /// <summary>
    /// Picks the first tag in an <c>Accept-Language</c> header that this build can render,
    /// honouring q-values and declaration order. Wildcards and unsupported tags yield no
    /// candidate: the caller owns the default.
    /// </summary>
    public static string? FromAcceptLanguage(string? header)
    {
        // The caller's default applies when the header is absent or blank.
        if (string.IsNullOrWhiteSpace(header))
            return null;

        // A tag whose q-value is missing or unparsable is treated as q=1. OrderByDescending is
        // stable, so ties keep header order. For "de;q=0.5, it", the result is "it".
        return header.Split(',')
            .Select(part => part.Split(';'))
            .Select(p => (
                Code: Normalize(p[0]),
                Quality: p.Length > 1 && p[1].Trim().StartsWith("q=")
                         && double.TryParse(p[1].Trim()[2..], NumberStyles.Float, CultureInfo.InvariantCulture, out var q)
                    ? q
                    : 1.0))
            .Where(p => p.Code != null)
            .OrderByDescending(p => p.Quality)
            .Select(p => p.Code!)
            .FirstOrDefault();
    }

    /// <summary>
    /// The formatting culture of a language: Polish's when the language is not selectable, the
    /// invariant culture when the system does not know the culture.
    /// </summary>
    public static CultureInfo CultureFor(string language)
    {
        // Unknown languages, including the pseudo tag, format with the pl-PL culture.
        var name = Languages.FirstOrDefault(l => l.Code == Normalize(language))?.CultureName ?? "pl-PL";

        try
        {
            return CultureInfo.GetCultureInfo(name);
        }
        catch (CultureNotFoundException)
        {
            // This falls back to the invariant culture when the system lacks the named culture,
            // for example on hosts with only invariant globalization.
            return CultureInfo.InvariantCulture;
        }
    }
}
