using System.Collections.Concurrent;
using System.Globalization;
using System.Reflection;
using System.Threading;
using System.Text.Json;
using JetBrains.Annotations;

namespace DraraRia;

/// <summary>
/// The dictionaries, the active language and the lookup verbs. One <see cref="Localizer" /> per
/// language is cached inside; callers plumbing test cultures take an explicit instance instead of
/// touching the ambient one.
/// </summary>
public static partial class Localization
{
    /// <summary>Raised with the key and the language when a requested key is reported missing.</summary>
    public static event Action<string, string>? MissingKey;

    /// <summary>
    /// The active language: the scoped override when one is set, otherwise the configured one.
    /// </summary>
    public static string Language => Scoped.Value ?? _language;
    /// <summary>
    /// Each async flow sees its own override, so concurrent requests can render different languages
    /// without affecting each other.
    /// </summary>
    private static readonly AsyncLocal<string?> Scoped = new();
    /// <summary>
    /// The default stays Polish until SetLanguage runs.
    /// </summary>
    private static string _language = Polish;

    /// <summary>The formatting culture of the active language.</summary>
    public static CultureInfo Culture => CultureFor(Language);

    /// <summary>Whether the active language is the accent pseudo-locale.</summary>
    public static bool IsPseudo => Language == Pseudo;

    /// <summary>The localizer of the ambient language.</summary>
    public static Localizer Current => LocalizerFor(Language);
    /// <summary>
    /// There is one cached instance per normalised tag, so "de-AT" and "de" share a single
    /// localizer.
    /// </summary>
    private static readonly ConcurrentDictionary<string, Localizer> Localizers = new();

    /// <summary>The localizer of a specific language, for tests and for callers plumbing one through.</summary>
    public static Localizer LocalizerFor(string language)
    {
        // The pseudo tag bypasses Normalize, which would otherwise map it to Polish. Other
        // unsupported tags become Polish.
        var code = language == Pseudo ? Pseudo : Normalize(language) ?? Polish;

        // GetOrAdd may run the factory more than once under contention, but only one result is
        // kept.
        return Localizers.GetOrAdd(code, c => new Localizer(c));
    }

    /// <summary>Binds the language to the current asynchronous flow until the returned scope is disposed.</summary>
    public static IDisposable Use(string language)
    {
        // The earlier value is captured so nested scopes restore the outer override rather than
        // clearing it.
        var previous = Scoped.Value;
        // The stored value is already normalised, so Language returns a catalog tag or the pseudo
        // tag.
        Scoped.Value = language == Pseudo ? Pseudo : Normalize(language) ?? Polish;

        // Disposing restores the previous value only in the flow where Dispose runs. Scopes are
        // expected to be disposed in nesting order.
        return new Restore(previous);
    }

    private sealed class Restore(string? previous) : IDisposable
    {
        public void Dispose() => Scoped.Value = previous;
    }

    /// <summary>A text with no placeholders is returned as is.</summary>
    public static string Translate(string key) => Current.Translate(key);

    /// <summary>
    /// Named arguments.
    /// </summary>
    public static string F(string key, params (string Name, object? Value)[] args) => Current.TranslateWith(key, args);

    /// <summary>
    /// An anonymous object supplies the names through the compiler's own <c>Name=</c>
    /// resolution.
    /// </summary>
    public static string F<TArgs>(string key, TArgs args)
        where TArgs : class => Current.TranslateWith(key, Localizer.ArgsOf(args));

    /// <summary>
    /// The cardinal overload for plural entries: the count selects the branch.
    /// </summary>
    public static string TranslatePlural(string key, double count, params (string Name, object? Value)[] args) =>
        Current.TranslatePlural(key, count, args);

    /// <summary>Whether the key resolves in the ambient language.</summary>
    public static bool Has(string key) => key != null && Current.Find(key) != null;

    /// <summary>
    /// Catalog discovery, per language. Pluralised leaves arrive as
    /// <see cref="LocalizedEntry.Forms" /> and plain ones as <see cref="LocalizedEntry.Text" />.
    /// </summary>
    public static IReadOnlyDictionary<string, LocalizedEntry> Catalog(string language) =>
        Catalogs.TryGetValue(Normalize(language) ?? Polish, out var catalog)
            ? catalog.Value
            : new Dictionary<string, LocalizedEntry>();

    /// <summary>
    /// Each catalog is loaded at most once through its Lazy wrapper. An unsupported language gets
    /// an empty catalog from Catalog without reaching this method.
    /// </summary>
    private static IReadOnlyDictionary<string, LocalizedEntry> LoadCatalog(string language)
    {
        var entries = new Dictionary<string, LocalizedEntry>(StringComparer.Ordinal);
        var assembly = typeof(Localization).Assembly;
        var prefix = $"i18n/{language}/";

        foreach (var name in assembly.GetManifestResourceNames())
        {
            // Backslashes are turned into slashes so resource names built with either separator
            // match the prefix.
            var path = name.Replace('\\', '/');
            if (!path.StartsWith(prefix, StringComparison.Ordinal)
                || !path.EndsWith(".json", StringComparison.OrdinalIgnoreCase))
                continue;

            // The file name without its extension becomes LocalizedEntry.File, which the browser
            // subsets select on.
            var file = Path.GetFileNameWithoutExtension(path);
            try
            {
                // Malformed JSON is caught below, but a missing or unreadable stream is not.
                using var stream = assembly.GetManifestResourceStream(name)!;
                using var document = JsonDocument.Parse(stream, new JsonDocumentOptions
                {
                    AllowTrailingCommas = true,
                    CommentHandling = JsonCommentHandling.Skip,
                });

                foreach (var property in document.RootElement.EnumerateObject())
                {
                    // Top-level keys starting with $ are metadata and never become entries.
                    if (property.Name.StartsWith('$'))
                        continue;
                    // When several files define the same key, the last file enumerated wins.
                    // Entries read before a parse failure in a file remain in the catalog.
                    entries[property.Name] = property.Value.ValueKind switch
                    {
                        // Objects carry plural forms; every other value kind stringifies.
                        JsonValueKind.Object => new LocalizedEntry(file, null,
                            property.Value.EnumerateObject()
                                .Where(f => f.Value.ValueKind == JsonValueKind.String)
                                .ToDictionary(f => f.Name, f => f.Value.GetString()!, StringComparer.Ordinal)),
                        JsonValueKind.String => new LocalizedEntry(file, property.Value.GetString(), null),
                        _ => new LocalizedEntry(file, property.Value.ToString(), null),
                    };
                }
            }
            catch (JsonException)
            {
                // A malformed dictionary degrades to its fallback language instead of failing the
                // process.
            }
        }

        return entries;
    }

    /// <summary>
    /// Missing keys are only reported here; listeners decide what to do, and the call does nothing
    /// when none are attached.
    /// </summary>
    internal static void ReportMissing(string key, string language) =>
        MissingKey?.Invoke(key, language);
}
