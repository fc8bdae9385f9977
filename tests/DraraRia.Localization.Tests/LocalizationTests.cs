using System.ComponentModel;
using DraraRia.Link;

namespace DraraRia.Catalogues.Tests;

/// <summary>The localization jobs through the library's own verbs, with the real catalogues.</summary>
public class LocalizationTests
{
    private const string Ended = "stations.session.ended";
    private const string Registered = "stations.station.registered";

    /// <summary>
    /// Throws if the key is absent, and assumes a plain entry rather than plural Forms.
    /// </summary>
    private static string Text(string language, string key) => Localization.Catalog(language)[key].Text!;

    [Fact]
    public void Key_resolves_in_Polish_and_in_English()
    {
        // Use sets the language that L.T reads for the duration of the using block.
        using (Localization.Use("pl"))
            Assert.Equal("Sesja zakończona.", L.T(Ended));
        using (Localization.Use("en-GB"))
            Assert.Equal("Session ended.", L.T(Ended));
        // L.In picks a language for one lookup without changing the current one.
        Assert.Equal("Session ended.", L.In("en").T(Ended));
    }

    [Fact]
    public void Language_without_catalogue_falls_back_to_English_and_unknown_tag_to_Polish()
    {
        // "de" is recognised but has no catalogue, so English text is returned.
        using (Localization.Use("de"))
            Assert.Equal(Text("en", Ended), L.T(Ended));
        // "uk" has no catalogue of its own, so HasOwn is false while T still answers in English.
        // An unrecognised tag such as "fr" falls back to Polish instead.
        Assert.False(L.In("uk").HasOwn(Ended));
        Assert.Equal(Text("en", Ended), L.In("uk").T(Ended));
        Assert.Equal(Text("pl", Ended), L.In("fr").T(Ended));
        // A key no catalogue has prints as itself.
        Assert.Equal("stations.no.suchKey", L.In("en").T("stations.no.suchKey"));
    }

    [Fact]
    public void Pseudo_locale_transforms_the_Polish_text_but_not_the_arguments()
    {
        // The pseudo locale is built from the Polish text, not the English one.
        var pseudo = L.In(Localization.Pseudo).T(Ended);
        Assert.Equal(PseudoText.Transform(Text("pl", Ended)), pseudo);
        Assert.NotEqual(Text("pl", Ended), pseudo);
        Assert.True(PseudoText.IsPseudo(pseudo));
        using (Localization.Use(Localization.Pseudo))
        {
            // Arguments are filled in after the transform, so "Alfa" appears unchanged and no
            // {name} is left behind.
            var filled = L.F("stations.tray.online", ("name", "Alfa"));
            Assert.Contains("Alfa", filled);
            Assert.DoesNotContain("{name}", filled);
            Assert.True(PseudoText.IsPseudo(filled));
        }
    }

    [Fact]
    public void Pseudo_text_with_brackets_is_recognised_and_not_wrapped_again()
    {
        var once = PseudoText.Transform(Text("pl", "stations.station.usage"));
        Assert.True(PseudoText.IsPseudo(once));
        // Transform leaves already-pseudo text as it is.
        Assert.Equal(once, PseudoText.Transform(once));
    }

    [Fact]
    public void Named_placeholders_are_filled_from_tuples_objects_and_dictionaries()
    {
        using var _ = Localization.Use("en");
        const string expected = "Registered station \"Alfa\" of client Beta.";
        Assert.Equal(expected, L.F(Registered, ("name", "Alfa"), ("client", "Beta")));
        // Property names of the anonymous object act as placeholder names.
        Assert.Equal(expected, Localization.F(Registered, new { name = "Alfa", client = "Beta" }));
        Assert.Equal(expected, L.F(Registered, new() { ["name"] = "Alfa", ["client"] = "Beta" }));
        // A placeholder the caller does not pass stays visible.
        Assert.Equal("Registered station \"Alfa\" of client {client}.", L.F(Registered, ("name", "Alfa")));
    }

    [Fact]
    public void Has_tells_known_from_unknown_keys()
    {
        using var _ = Localization.Use("en");
        Assert.True(L.Has(Ended));
        // A server error code key from LocalizationKeys.Stations.Api.
        Assert.True(L.Has("stations.api.noCode"));
        Assert.False(L.Has("stations.api.noSuchCode"));
    }

    [Fact]
    public void LocalizedException_keeps_the_key_and_renders_in_another_language()
    {
        // With no Use in effect, Message is rendered in Polish. MessageIn renders the same key and
        // arguments in another language.
        var ex = new LocalizedException("stations.session.securityAbort", ("error", "bad MAC"));
        Assert.Equal("stations.session.securityAbort", ex.Key);
        Assert.Equal("Sesja przerwana ze względów bezpieczeństwa: bad MAC", ex.Message);
        Assert.Equal("The session was stopped for security reasons: bad MAC", ex.MessageIn("en"));

        // Text that is not a catalogue key gets no Key and comes back unchanged in any language.
        var free = new LocalizedException("Something broke.");
        Assert.Null(free.Key);
        Assert.Equal("Something broke.", free.MessageIn("en"));
        // A dotted text that no catalogue holds is no key either.
        Assert.Null(new LocalizedException("stations.no.suchKey").Key);
    }

    [Fact]
    public void BrowserDictionary_cascades_Polish_English_then_the_requested_language()
    {
        // Keeps only entries from the "stations" file, so gateway keys must be absent from the
        // result.
        static bool Stations(string key, LocalizedEntry entry) => entry.File == "stations";
        var polish = BrowserDictionary.Build("pl", Stations);
        var english = BrowserDictionary.Build("en", Stations);
        var german = BrowserDictionary.Build("de-DE", Stations);
        var pseudo = BrowserDictionary.Build(Localization.Pseudo, Stations);

        Assert.Equal(Localization.Catalog("pl").Count(e => e.Value.File == "stations"), polish.Count);
        Assert.Equal(Text("pl", Ended), polish[Ended]);
        Assert.Equal(Text("en", Ended), english[Ended]);
        // "de-DE" has no catalogue, so its dictionary equals the English one.
        Assert.Equal(english, german);
        Assert.Equal(PseudoText.Transform(Text("pl", Ended)), pseudo[Ended]);
        Assert.DoesNotContain(polish.Keys, k => k.StartsWith("gateway.", StringComparison.Ordinal));
    }

    [Theory]
    [InlineData("pl", "", "pppd: Przekroczony czas oczekiwania na połączenie", "gateway.hint.timeout")]
    [InlineData("en", "", "openconnect: connect: Connection timed out", "gateway.hint.timeout")]
    [InlineData("pl", "pptp", "Brak obsługi PPP w jądrze systemu", "gateway.hint.noPpp")]
    [InlineData("en", "openfortivpn", "This system lacks kernel support for PPP.", "gateway.hint.noPpp")]
    [InlineData("en", "l2tp", "received NO_PROPOSAL_CHOSEN notify error", "gateway.hint.ipsecProposal")]
    [InlineData("en", "ipsec", "AUTH: Received control message: AUTH_FAILED", null)]
    public void VPN_log_hints_find_the_hint_in_each_language(string language, string kind, string line, string? key)
    {
        using var _ = Localization.Use(language);
        // The leading "starting" line matches nothing, so the result holds at most the single hint
        // of the second line.
        var hints = VpnLogHints.Analyze(kind, ["starting", line]);
        Assert.Equal(key is null ? Array.Empty<string>() : new[] { L.T(key) }, hints);
        // Only the timeout lines, in either language, count as timeout messages.
        Assert.Equal(key == "gateway.hint.timeout", VpnLogHints.IsTimeoutMessage(line));
    }

    [LocalizedDescription("stations.station.serviceDescription")]
    private sealed class Described
    {
        /// <summary>
        /// The display name and category are looked up when read, in the language set by Use.
        /// </summary>
        [LocalizedDisplayName("stations.installer.copy"), LocalizedCategory("stations.installer.statusTitle")]
        public string? Name { get; set; }
    }

    [Fact]
    public void Catalogue_attributes_read_their_text()
    {
        using var _ = Localization.Use("en");
        Assert.Equal(Text("en", "stations.station.serviceDescription"), TypeDescriptor.GetAttributes(typeof(Described)).OfType<DescriptionAttribute>().Single().Description);
        var property = TypeDescriptor.GetProperties(typeof(Described))[nameof(Described.Name)]!;
        Assert.Equal("Copy", property.DisplayName);
        Assert.Equal("Station status", property.Category);
    }

    [Theory]
    [InlineData("pl", new double[] { 1, 2, 4, 22, 104, 5, 11, 12, 14, 21, 0, 1.5 }, new[] { "one", "few", "few", "few", "few", "many", "many", "many", "many", "many", "many", "other" })]
    [InlineData("uk", new double[] { 1, 21, 2, 24, 11, 5, 12 }, new[] { "one", "one", "few", "few", "many", "many", "many" })]
    [InlineData("en-US", new double[] { 1, -1, 0, 2, 21, 0.5 }, new[] { "one", "one", "other", "other", "other", "other" })]
    [InlineData("qps", new double[] { 1, 3, 5 }, new[] { "one", "few", "many" })]
    public void Plural_rules_pick_the_CLDR_category(string language, double[] counts, string[] expected)
    {
        Assert.Equal(expected, counts.Select(c => PluralRules.Select(language, c)));
        // English needs only "one" and "other". Every other language tested needs all four forms.
        Assert.Equal(language is "en-US" ? ["one", "other"] : new[] { "one", "few", "many", "other" }, PluralRules.RequiredForms(language));
    }

    [Theory]
    [InlineData("de;q=0.5, it", "it")]
    [InlineData("fr-FR, en-GB;q=0.8, pl;q=0.7", "en")]
    [InlineData("pl-PL,pl;q=0.9", "pl")]
    [InlineData(" UK_ua ;q=x", "uk")]
    [InlineData("*, fr", null)]
    [InlineData("  ", null)]
    public void Accept_Language_picks_the_best_supported_language(string header, string? expected)
    {
        Assert.Equal(expected, Localization.FromAcceptLanguage(header));
    }

    [Fact]
    public void Language_vocabulary_normalises_tags_and_cultures()
    {
        // Region and case are dropped. "pt" is not supported, so "pt_BR" gives null.
        Assert.Equal("de", Localization.Normalize(" DE-at "));
        Assert.Null(Localization.Normalize("pt_BR"));
        Assert.Equal(Localization.Pseudo, Localization.Resolve("QPS-PLOC"));
        Assert.Equal("es", Localization.Resolve("es-MX"));
        // Each language's culture name must normalise back to its own code.
        Assert.Equal(L.Languages.Select(l => l.Code), L.Languages.Select(l => Localization.Normalize(l.CultureName)));
        Assert.Equal("de-DE", Localization.CultureFor("de-AT").Name);
        // An unsupported language maps to the Polish culture.
        Assert.Equal("pl-PL", Localization.CultureFor("fr").Name);
    }
}
