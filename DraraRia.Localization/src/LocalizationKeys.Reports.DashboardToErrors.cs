/*
 * Declares localization key strings for the reports area: dashboard chips, clock, menu, state
 * labels, tiles, tools, weather and time zones, the data and dataset catalogues, and report error
 * messages. Static classes nest to mirror the dotted segments of each key, so
 * `LocalizationKeys.Reports.Dashboard.Chip.Backup` holds "reports.dashboard.chip.backup". There is
 * no state and no behaviour, only `const` strings, which C# copies into every call site when the
 * calling code is compiled. Other assemblies built against these values keep the old text until
 * they are rebuilt, so editing a string is a key rename. `LocalizationKeys`, `Reports` and
 * `Dashboard` are `partial`, so other files can add siblings to these same classes.
 */
namespace DraraRia;

public static partial class LocalizationKeys
{
    public static partial class Reports
    {
        public static partial class Dashboard
        {
            /// <summary>
            /// Chip keys all share the "reports.dashboard.chip." prefix; the last segment is the
            /// constant name with its first letter lowered, so `SignedIn` becomes "signedIn". New
            /// entries should follow that rule and keep the name order used here.
            /// </summary>
            public static class Chip
            {
                /// <summary>
                /// Because this is `const`, it can serve as a `case` label, an attribute argument
                /// or a default parameter value. A `static readonly` field could not.
                /// </summary>
                public const string Backup = "reports.dashboard.chip.backup";
                public const string Gateways = "reports.dashboard.chip.gateways";
                public const string None = "reports.dashboard.chip.none";
                /// <summary>
                /// Key strings compare by ordinal, case-sensitive equality under default .NET
                /// string comparison. "signedIn" and "signedin" would therefore be two different
                /// keys, so the inner capital must match wherever the translations are stored.
                /// </summary>
                public const string SignedIn = "reports.dashboard.chip.signedIn";
                public const string Tunnels = "reports.dashboard.chip.tunnels";
            }
            /// <summary>
            /// This `Clock` sits directly under `Dashboard`; `Tile.Clock` further down is a
            /// separate class. Inside the `Tile` class body the simple name `Clock` binds to
            /// `Tile.Clock`, so reaching these constants from there needs the `Dashboard.Clock`
            /// qualifier.
            /// </summary>
            public static class Clock
            {
                public const string Hours = "reports.dashboard.clock.hours";
                /// <summary>
                /// `NextDay` and `PrevDay` are separate keys with separate strings. They share only
                /// the "reports.dashboard.clock." prefix, so removing one leaves the other
                /// untouched.
                /// </summary>
                public const string NextDay = "reports.dashboard.clock.nextDay";
                public const string PrevDay = "reports.dashboard.clock.prevDay";
                public const string SameTime = "reports.dashboard.clock.sameTime";
                public const string WeekLine = "reports.dashboard.clock.weekLine";
            }
            /// <summary>
            /// `Menu` and `Tool` both declare `Remove` and `Size`, yet their strings differ
            /// ("reports.dashboard.menu.remove" against "reports.dashboard.tool.remove"). Callers
            /// must pick the class explicitly, and each pair can be translated on its own.
            /// </summary>
            public static class Menu
            {
                public const string AddTile = "reports.dashboard.menu.addTile";
                public const string Edit = "reports.dashboard.menu.edit";
                /// <summary>
                /// A two-word name keeps lower camel case in the key, so `FinishEditing` maps to
                /// "finishEditing" and not to an underscore form. That is the convention for the
                /// dashboard keys; the dataset columns below use underscores instead.
                /// </summary>
                public const string FinishEditing = "reports.dashboard.menu.finishEditing";
                /// <summary>
                /// `Medium`, `Small` and `Wide` sit beside `Size` in one flat class rather than a
                /// nested `Size` class, so their keys have no extra "size." segment. Moving them
                /// into a nested class would change the strings.
                /// </summary>
                public const string Medium = "reports.dashboard.menu.medium";
                public const string Remove = "reports.dashboard.menu.remove";
                public const string Size = "reports.dashboard.menu.size";
                public const string Small = "reports.dashboard.menu.small";
                public const string Wide = "reports.dashboard.menu.wide";
            }
            /// <summary>
            /// `State` holds four key strings, for connecting, down, failed and up. Nothing here
            /// maps runtime values onto them, so any code that converts a status to one of these
            /// keys has to be updated by hand if a key is added or removed.
            /// </summary>
            public static class State
            {
                public const string Connecting = "reports.dashboard.state.connecting";
                public const string Down = "reports.dashboard.state.down";
                public const string Failed = "reports.dashboard.state.failed";
                public const string Up = "reports.dashboard.state.up";
            }
            /// <summary>
            /// `Tile` adds one more level: each of its fifteen nested classes holds exactly a
            /// `Description` and a `Name` key. Its strings therefore take the form
            /// "reports.dashboard.tile.&lt;tile&gt;.description" or
            /// "reports.dashboard.tile.&lt;tile&gt;.name", with the tile segment being the class
            /// name lowered (`Worktime` to "worktime").
            /// </summary>
            public static class Tile
            {
                /// <summary>
                /// Every tile class, `Admin` among them, pairs `Description` with `Name` in that
                /// order. A new tile should supply both, since nothing here enforces the pairing
                /// and a missing key only shows up where the key is looked up.
                /// </summary>
                public static class Admin
                {
                    /// <summary>
                    /// The nested class path and the string are kept in step by hand.
                    /// `Tile.Admin.Description` must read
                    /// "reports.dashboard.tile.admin.description", and a typo in either half
                    /// compiles without complaint.
                    /// </summary>
                    public const string Description = "reports.dashboard.tile.admin.description";
                    public const string Name = "reports.dashboard.tile.admin.name";
                }
                public static class Budgets
                {
                    public const string Description = "reports.dashboard.tile.budgets.description";
                    public const string Name = "reports.dashboard.tile.budgets.name";
                }
                /// <summary>
                /// Within `Tile` and its nested classes, this class hides `Dashboard.Clock` for
                /// unqualified references. Code that moves into this scope and writes `Clock.Hours`
                /// will not compile, because `Tile.Clock` has no `Hours`.
                /// </summary>
                public static class Clock
                {
                    public const string Description = "reports.dashboard.tile.clock.description";
                    public const string Name = "reports.dashboard.tile.clock.name";
                }
                public static class Favorites
                {
                    public const string Description = "reports.dashboard.tile.favorites.description";
                    public const string Name = "reports.dashboard.tile.favorites.name";
                }
                public static class Messages
                {
                    public const string Description = "reports.dashboard.tile.messages.description";
                    public const string Name = "reports.dashboard.tile.messages.name";
                }
                public static class Note
                {
                    public const string Description = "reports.dashboard.tile.note.description";
                    public const string Name = "reports.dashboard.tile.note.name";
                }
                /// <summary>
                /// Class names are PascalCase, and the key segment is the whole name in lower case
                /// when it is one word, so `People` gives "people". A multi-word tile name would
                /// need a decision between camelCase and underscores, since both styles appear in
                /// this file.
                /// </summary>
                public static class People
                {
                    public const string Description = "reports.dashboard.tile.people.description";
                    public const string Name = "reports.dashboard.tile.people.name";
                }
                public static class Quick
                {
                    public const string Description = "reports.dashboard.tile.quick.description";
                    public const string Name = "reports.dashboard.tile.quick.name";
                }
                public static class Recent
                {
                    public const string Description = "reports.dashboard.tile.recent.description";
                    public const string Name = "reports.dashboard.tile.recent.name";
                }
                public static class Report
                {
                    public const string Description = "reports.dashboard.tile.report.description";
                    public const string Name = "reports.dashboard.tile.report.name";
                }
                public static class Stats
                {
                    public const string Description = "reports.dashboard.tile.stats.description";
                    public const string Name = "reports.dashboard.tile.stats.name";
                }
                public static class Terms
                {
                    public const string Description = "reports.dashboard.tile.terms.description";
                    public const string Name = "reports.dashboard.tile.terms.name";
                }
                public static class Tunnels
                {
                    public const string Description = "reports.dashboard.tile.tunnels.description";
                    public const string Name = "reports.dashboard.tile.tunnels.name";
                }
                /// <summary>
                /// `Tile.Weather` holds only the tile's name and description. The weather labels
                /// and condition keys live in `Dashboard.Weather` below, which this class hides
                /// inside `Tile` in the same way as `Clock`.
                /// </summary>
                public static class Weather
                {
                    public const string Description = "reports.dashboard.tile.weather.description";
                    public const string Name = "reports.dashboard.tile.weather.name";
                }
                /// <summary>
                /// `Worktime` is a single lowercase segment, "worktime", not "workTime". Existing
                /// translation entries must match that casing exactly.
                /// </summary>
                public static class Worktime
                {
                    public const string Description = "reports.dashboard.tile.worktime.description";
                    public const string Name = "reports.dashboard.tile.worktime.name";
                }
            }
            /// <summary>
            /// `Tool` keys sit beside the `Menu` keys but are a separate set; `MoveEarlier` and
            /// `MoveLater` exist only here. As elsewhere, the constants are in name order.
            /// </summary>
            public static class Tool
            {
                /// <summary>
                /// `MoveEarlier` and `MoveLater` are separate keys whose strings differ only in
                /// their last segment.
                /// </summary>
                public const string MoveEarlier = "reports.dashboard.tool.moveEarlier";
                public const string MoveLater = "reports.dashboard.tool.moveLater";
                public const string Remove = "reports.dashboard.tool.remove";
                public const string Settings = "reports.dashboard.tool.settings";
                public const string Size = "reports.dashboard.tool.size";
            }
            /// <summary>
            /// `Weather` mixes four flat keys with a nested `Code` class. The flat keys end in
            /// "reports.dashboard.weather.&lt;name&gt;", while the codes carry an extra "code."
            /// segment, e.g. "reports.dashboard.weather.code.fog".
            /// </summary>
            public static class Weather
            {
                public const string ChoosePlace = "reports.dashboard.weather.choosePlace";
                /// <summary>
                /// `ChoosePlaceHint` is its own key, not a suffix of `ChoosePlace`. The two strings
                /// share a prefix but are looked up independently, so both need entries in every
                /// language.
                /// </summary>
                public const string ChoosePlaceHint = "reports.dashboard.weather.choosePlaceHint";
                public const string Details = "reports.dashboard.weather.details";
                public const string TodayRange = "reports.dashboard.weather.todayRange";
                /// <summary>
                /// `Code` holds twenty condition keys. The link between a condition value and one
                /// of these constants has to be supplied by the code that displays the weather.
                /// </summary>
                public static class Code
                {
                    public const string Clear = "reports.dashboard.weather.code.clear";
                    public const string Drizzle = "reports.dashboard.weather.code.drizzle";
                    public const string Fog = "reports.dashboard.weather.code.fog";
                    /// <summary>
                    /// Compound condition names keep lower camel case in the key, so
                    /// `FreezingDrizzle` becomes "freezingDrizzle". `ThunderstormHail` and
                    /// `ViolentShowers` follow the same rule.
                    /// </summary>
                    public const string FreezingDrizzle = "reports.dashboard.weather.code.freezingDrizzle";
                    public const string FreezingRain = "reports.dashboard.weather.code.freezingRain";
                    public const string HeavyRain = "reports.dashboard.weather.code.heavyRain";
                    public const string HeavySnow = "reports.dashboard.weather.code.heavySnow";
                    public const string LightRain = "reports.dashboard.weather.code.lightRain";
                    public const string LightSnow = "reports.dashboard.weather.code.lightSnow";
                    public const string MainlyClear = "reports.dashboard.weather.code.mainlyClear";
                    public const string Overcast = "reports.dashboard.weather.code.overcast";
                    public const string PartlyCloudy = "reports.dashboard.weather.code.partlyCloudy";
                    public const string Rain = "reports.dashboard.weather.code.rain";
                    public const string RainShowers = "reports.dashboard.weather.code.rainShowers";
                    public const string Snow = "reports.dashboard.weather.code.snow";
                    public const string SnowGrains = "reports.dashboard.weather.code.snowGrains";
                    public const string SnowShowers = "reports.dashboard.weather.code.snowShowers";
                    public const string Thunderstorm = "reports.dashboard.weather.code.thunderstorm";
                    public const string ThunderstormHail = "reports.dashboard.weather.code.thunderstormHail";
                    public const string ViolentShowers = "reports.dashboard.weather.code.violentShowers";
                }
            }
            /// <summary>
            /// `Zone` holds fifteen city-named keys. Multi-word cities keep camel case in the
            /// string: `LosAngeles` is "losAngeles", `NewYork` is "newYork", `SaoPaulo` is
            /// "saoPaulo".
            /// </summary>
            public static class Zone
            {
                public const string Berlin = "reports.dashboard.zone.berlin";
                public const string Chicago = "reports.dashboard.zone.chicago";
                public const string Delhi = "reports.dashboard.zone.delhi";
                public const string Dubai = "reports.dashboard.zone.dubai";
                public const string Istanbul = "reports.dashboard.zone.istanbul";
                /// <summary>
                /// Each zone constant is just the label key for that city. Nothing here carries an
                /// offset or a zone identifier, so adding a city here adds only its label.
                /// </summary>
                public const string Kyiv = "reports.dashboard.zone.kyiv";
                public const string Lisbon = "reports.dashboard.zone.lisbon";
                public const string London = "reports.dashboard.zone.london";
                public const string LosAngeles = "reports.dashboard.zone.losAngeles";
                public const string NewYork = "reports.dashboard.zone.newYork";
                public const string SaoPaulo = "reports.dashboard.zone.saoPaulo";
                public const string Shanghai = "reports.dashboard.zone.shanghai";
                public const string Singapore = "reports.dashboard.zone.singapore";
                public const string Sydney = "reports.dashboard.zone.sydney";
                public const string Tokyo = "reports.dashboard.zone.tokyo";
            }
        }
        /// <summary>
        /// `Data` sits under `Reports`, not under `Dashboard`, so its one key starts with
        /// "reports.data.". Despite the similar name it is unrelated to the `Datasets` class that
        /// follows.
        /// </summary>
        public static class Data
        {
            /// <summary>
            /// The only member of `Data`. Its segment uses the same lower camel form as the
            /// dashboard keys, "tunnelFailed".
            /// </summary>
            public const string TunnelFailed = "reports.data.tunnelFailed";
        }
        /// <summary>
        /// `Datasets` has seventeen classes, each with a `Description`, a `Title` and a nested
        /// `Columns` class. Keys read "reports.datasets.&lt;dataset&gt;.&lt;title|description&gt;"
        /// or "reports.datasets.&lt;dataset&gt;.columns.&lt;column&gt;", and column segments use
        /// snake case, unlike the camelCase dashboard keys.
        /// </summary>
        public static class Datasets
        {
            /// <summary>
            /// Dataset class names are PascalCase forms of the dataset segment, so `Audyt` gives
            /// "audyt". Where the segment has an underscore, as with `ProgramyErp` and
            /// "programy_erp", the underscore is dropped and the next letter is capitalised.
            /// </summary>
            public static class Audyt
            {
                public const string Description = "reports.datasets.audyt.description";
                public const string Title = "reports.datasets.audyt.title";
                /// <summary>
                /// Every dataset has a class named `Columns`, and each is a distinct type. Callers
                /// must qualify it, for example `Datasets.Audyt.Columns.Login`, because the name
                /// alone cannot be resolved.
                /// </summary>
                public static class Columns
                {
                    public const string Akcja = "reports.datasets.audyt.columns.akcja";
                    public const string Czas = "reports.datasets.audyt.columns.czas";
                    public const string Dzien = "reports.datasets.audyt.columns.dzien";
                    public const string Element = "reports.datasets.audyt.columns.element";
                    /// <summary>
                    /// Snake-case segments map to PascalCase by dropping underscores and
                    /// capitalising each part: "element_id" becomes `ElementId`. Reversing that
                    /// rule is how to derive the key for a new column constant.
                    /// </summary>
                    public const string ElementId = "reports.datasets.audyt.columns.element_id";
                    public const string Login = "reports.datasets.audyt.columns.login";
                    public const string Szczegoly = "reports.datasets.audyt.columns.szczegoly";
                }
            }
            /// <summary>
            /// Datasets use `Title` where tiles use `Name`. The two suffixes, ".title" and ".name",
            /// are different key strings, so copying a tile's pattern into a dataset would produce
            /// a key that does not exist.
            /// </summary>
            public static class Bramki
            {
                public const string Description = "reports.datasets.bramki.description";
                public const string Title = "reports.datasets.bramki.title";
                public static class Columns
                {
                    public const string Adres = "reports.datasets.bramki.columns.adres";
                    /// <summary>
                    /// Two-part segment example: "dziala_teraz" maps to `DzialaTeraz`.
                    /// `TuneleGlowna` and `TuneleZapasowa` below follow the same rule from
                    /// "tunele_glowna" and "tunele_zapasowa".
                    /// </summary>
                    public const string DzialaTeraz = "reports.datasets.bramki.columns.dziala_teraz";
                    public const string Id = "reports.datasets.bramki.columns.id";
                    public const string Nazwa = "reports.datasets.bramki.columns.nazwa";
                    public const string Opis = "reports.datasets.bramki.columns.opis";
                    public const string Sparowano = "reports.datasets.bramki.columns.sparowano";
                    public const string Stan = "reports.datasets.bramki.columns.stan";
                    public const string TuneleGlowna = "reports.datasets.bramki.columns.tunele_glowna";
                    public const string TuneleZapasowa = "reports.datasets.bramki.columns.tunele_zapasowa";
                }
            }
            /// <summary>
            /// `Dyski` has thirteen column keys, listed in name order like every `Columns` class
            /// here. Placing new columns in that order keeps the file easy to compare with the
            /// translation sources.
            /// </summary>
            public static class Dyski
            {
                public const string Description = "reports.datasets.dyski.description";
                public const string Title = "reports.datasets.dyski.title";
                public static class Columns
                {
                    public const string Dysk = "reports.datasets.dyski.columns.dysk";
                    public const string Etykieta = "reports.datasets.dyski.columns.etykieta";
                    public const string Klient = "reports.datasets.dyski.columns.klient";
                    public const string Polaczenie = "reports.datasets.dyski.columns.polaczenie";
                    public const string PolaczenieId = "reports.datasets.dyski.columns.polaczenie_id";
                    /// <summary>
                    /// Three-part segments follow the same rule: "prog_krytyczny" gives
                    /// `ProgKrytyczny` and "prog_ostrzezenia" gives `ProgOstrzezenia`.
                    /// </summary>
                    public const string ProgKrytyczny = "reports.datasets.dyski.columns.prog_krytyczny";
                    public const string ProgOstrzezenia = "reports.datasets.dyski.columns.prog_ostrzezenia";
                    /// <summary>
                    /// A trailing short part is capitalised like any other: "rozmiar_gb" gives
                    /// `RozmiarGb`, not `RozmiarGB`. `WolneGb` and `WolneProcent` follow suit.
                    /// </summary>
                    public const string RozmiarGb = "reports.datasets.dyski.columns.rozmiar_gb";
                    public const string Stan = "reports.datasets.dyski.columns.stan";
                    public const string SystemPlikow = "reports.datasets.dyski.columns.system_plikow";
                    public const string WolneGb = "reports.datasets.dyski.columns.wolne_gb";
                    public const string WolneProcent = "reports.datasets.dyski.columns.wolne_procent";
                    public const string Zebrano = "reports.datasets.dyski.columns.zebrano";
                }
            }
            /// <summary>
            /// Several datasets repeat column constant names such as `Klient`, `Polaczenie` and
            /// `PolaczenieId`. Each one is still its own key, for example
            /// "reports.datasets.hosty.columns.klient" against
            /// "reports.datasets.dyski.columns.klient", so they are translated separately.
            /// </summary>
            public static class Hosty
            {
                public const string Description = "reports.datasets.hosty.description";
                public const string Title = "reports.datasets.hosty.title";
                public static class Columns
                {
                    public const string Blad = "reports.datasets.hosty.columns.blad";
                    public const string Klient = "reports.datasets.hosty.columns.klient";
                    public const string Ms = "reports.datasets.hosty.columns.ms";
                    public const string Odpowiada = "reports.datasets.hosty.columns.odpowiada";
                    public const string Polaczenie = "reports.datasets.hosty.columns.polaczenie";
                    public const string PolaczenieId = "reports.datasets.hosty.columns.polaczenie_id";
                    public const string Sprawdzono = "reports.datasets.hosty.columns.sprawdzono";
                    public const string Tunel = "reports.datasets.hosty.columns.tunel";
                }
            }
            /// <summary>
            /// `Inwentaryzacja` has the most column keys of any dataset here, twenty-four.
            /// </summary>
            public static class Inwentaryzacja
            {
                public const string Description = "reports.datasets.inwentaryzacja.description";
                public const string Title = "reports.datasets.inwentaryzacja.title";
                public static class Columns
                {
                    public const string Blad = "reports.datasets.inwentaryzacja.columns.blad";
                    public const string BladKiedy = "reports.datasets.inwentaryzacja.columns.blad_kiedy";
                    public const string Host = "reports.datasets.inwentaryzacja.columns.host";
                    public const string InterwalDni = "reports.datasets.inwentaryzacja.columns.interwal_dni";
                    public const string Klient = "reports.datasets.inwentaryzacja.columns.klient";
                    public const string Kompilacja = "reports.datasets.inwentaryzacja.columns.kompilacja";
                    public const string Komputer = "reports.datasets.inwentaryzacja.columns.komputer";
                    public const string KoniecWsparcia = "reports.datasets.inwentaryzacja.columns.koniec_wsparcia";
                    public const string MinWolneProcent = "reports.datasets.inwentaryzacja.columns.min_wolne_procent";
                    public const string Model = "reports.datasets.inwentaryzacja.columns.model";
                    public const string NajgorszyDysk = "reports.datasets.inwentaryzacja.columns.najgorszy_dysk";
                    public const string Optima = "reports.datasets.inwentaryzacja.columns.optima";
                    public const string Polaczenie = "reports.datasets.inwentaryzacja.columns.polaczenie";
                    public const string PolaczenieId = "reports.datasets.inwentaryzacja.columns.polaczenie_id";
                    public const string Procesor = "reports.datasets.inwentaryzacja.columns.procesor";
                    public const string RamGb = "reports.datasets.inwentaryzacja.columns.ram_gb";
                    public const string Sciezka = "reports.datasets.inwentaryzacja.columns.sciezka";
                    /// <summary>
                    /// Inside this `Columns` class the member `System` takes precedence over the
                    /// `System` namespace for simple-name lookup. Any code added to this class body
                    /// that refers to a type such as `System.String` would need `global::System` to
                    /// compile.
                    /// </summary>
                    public const string System = "reports.datasets.inwentaryzacja.columns.system";
                    public const string Wersja = "reports.datasets.inwentaryzacja.columns.wersja";
                    public const string WiekDni = "reports.datasets.inwentaryzacja.columns.wiek_dni";
                    public const string Wsparcie = "reports.datasets.inwentaryzacja.columns.wsparcie";
                    public const string Xl = "reports.datasets.inwentaryzacja.columns.xl";
                    public const string Zebral = "reports.datasets.inwentaryzacja.columns.zebral";
                    public const string Zebrano = "reports.datasets.inwentaryzacja.columns.zebrano";
                }
            }
            /// <summary>
            /// The `Klienci` column keys use the same snake-case segments with the underscores
            /// dropped in the C# names, e.g. "budzet_alert_procent" becomes `BudzetAlertProcent`
            /// and "zaokraglenie_min" becomes `ZaokraglenieMin`.
            /// </summary>
            public static class Klienci
            {
                public const string Description = "reports.datasets.klienci.description";
                public const string Title = "reports.datasets.klienci.title";
                public static class Columns
                {
                    /// <summary>
                    /// Worked example of a three-part mapping: "budzet", "alert" and "procent" each
                    /// gain a leading capital and are joined with no separator.
                    /// </summary>
                    public const string BudzetAlertProcent = "reports.datasets.klienci.columns.budzet_alert_procent";
                    public const string BudzetH = "reports.datasets.klienci.columns.budzet_h";
                    public const string Email = "reports.datasets.klienci.columns.email";
                    public const string GodzinyWsparcia = "reports.datasets.klienci.columns.godziny_wsparcia";
                    public const string Id = "reports.datasets.klienci.columns.id";
                    public const string MinimumMin = "reports.datasets.klienci.columns.minimum_min";
                    public const string Nagrywanie = "reports.datasets.klienci.columns.nagrywanie";
                    public const string Nazwa = "reports.datasets.klienci.columns.nazwa";
                    public const string Nip = "reports.datasets.klienci.columns.nip";
                    public const string Opiekun = "reports.datasets.klienci.columns.opiekun";
                    public const string PelnaNazwa = "reports.datasets.klienci.columns.pelna_nazwa";
                    public const string Polaczenia = "reports.datasets.klienci.columns.polaczenia";
                    public const string Status = "reports.datasets.klienci.columns.status";
                    public const string Stawka = "reports.datasets.klienci.columns.stawka";
                    public const string Systemy = "reports.datasets.klienci.columns.systemy";
                    public const string Tagi = "reports.datasets.klienci.columns.tagi";
                    public const string Telefon = "reports.datasets.klienci.columns.telefon";
                    public const string Umowa = "reports.datasets.klienci.columns.umowa";
                    public const string Waluta = "reports.datasets.klienci.columns.waluta";
                    public const string WymagaOpisu = "reports.datasets.klienci.columns.wymaga_opisu";
                    public const string WymagaPowodu = "reports.datasets.klienci.columns.wymaga_powodu";
                    public const string ZaokraglenieMin = "reports.datasets.klienci.columns.zaokraglenie_min";
                }
            }
            /// <summary>
            /// Like the other datasets, `Kopie` keeps `Description` and `Title` ahead of its
            /// `Columns` class. The columns include several "ostatni…" forms that differ only in
            /// their second part, so a new one needs the exact string.
            /// </summary>
            public static class Kopie
            {
                public const string Description = "reports.datasets.kopie.description";
                public const string Title = "reports.datasets.kopie.title";
                public static class Columns
                {
                    public const string Instancja = "reports.datasets.kopie.columns.instancja";
                    public const string Klient = "reports.datasets.kopie.columns.klient";
                    public const string ModelOdzyskiwania = "reports.datasets.kopie.columns.model_odzyskiwania";
                    public const string Nazwa = "reports.datasets.kopie.columns.nazwa";
                    public const string Opis = "reports.datasets.kopie.columns.opis";
                    public const string OstatniDziennik = "reports.datasets.kopie.columns.ostatni_dziennik";
                    public const string OstatniaPelna = "reports.datasets.kopie.columns.ostatnia_pelna";
                    public const string OstatniaRoznicowa = "reports.datasets.kopie.columns.ostatnia_roznicowa";
                    public const string OstatniaUdana = "reports.datasets.kopie.columns.ostatnia_udana";
                    public const string OstatnieUruchomienie = "reports.datasets.kopie.columns.ostatnie_uruchomienie";
                    public const string Polaczenie = "reports.datasets.kopie.columns.polaczenie";
                    public const string PolaczenieId = "reports.datasets.kopie.columns.polaczenie_id";
                    public const string ProgH = "reports.datasets.kopie.columns.prog_h";
                    public const string Stan = "reports.datasets.kopie.columns.stan";
                    public const string WiekH = "reports.datasets.kopie.columns.wiek_h";
                    public const string Wynik = "reports.datasets.kopie.columns.wynik";
                    public const string Zebrano = "reports.datasets.kopie.columns.zebrano";
                    public const string Zrodlo = "reports.datasets.kopie.columns.zrodlo";
                }
            }
            /// <summary>
            /// `Polaczenia` the dataset and `Polaczenia` the column constant in `Klienci.Columns`
            /// share a name but live in different classes. The dataset's keys begin
            /// "reports.datasets.polaczenia." while the column key is
            /// "reports.datasets.klienci.columns.polaczenia".
            /// </summary>
            public static class Polaczenia
            {
                public const string Description = "reports.datasets.polaczenia.description";
                public const string Title = "reports.datasets.polaczenia.title";
                public static class Columns
                {
                    public const string Host = "reports.datasets.polaczenia.columns.host";
                    public const string Id = "reports.datasets.polaczenia.columns.id";
                    public const string Klient = "reports.datasets.polaczenia.columns.klient";
                    public const string Nazwa = "reports.datasets.polaczenia.columns.nazwa";
                    public const string Port = "reports.datasets.polaczenia.columns.port";
                    public const string Protokol = "reports.datasets.polaczenia.columns.protokol";
                    public const string Rodzaj = "reports.datasets.polaczenia.columns.rodzaj";
                    public const string Sciezka = "reports.datasets.polaczenia.columns.sciezka";
                    public const string Uzytkownik = "reports.datasets.polaczenia.columns.uzytkownik";
                    public const string Zablokowany = "reports.datasets.polaczenia.columns.zablokowany";
                    public const string Zmienil = "reports.datasets.polaczenia.columns.zmienil";
                    public const string Zmieniono = "reports.datasets.polaczenia.columns.zmieniono";
                }
            }
            /// <summary>
            /// `ProgramyErp` is the one place where the dataset segment has an underscore,
            /// "programy_erp". Its C# name follows the same PascalCase rule as the column
            /// constants.
            /// </summary>
            public static class ProgramyErp
            {
                public const string Description = "reports.datasets.programy_erp.description";
                public const string Title = "reports.datasets.programy_erp.title";
                public static class Columns
                {
                    public const string Klient = "reports.datasets.programy_erp.columns.klient";
                    public const string Nazwa = "reports.datasets.programy_erp.columns.nazwa";
                    public const string Polaczenie = "reports.datasets.programy_erp.columns.polaczenie";
                    public const string PolaczenieId = "reports.datasets.programy_erp.columns.polaczenie_id";
                    public const string Produkt = "reports.datasets.programy_erp.columns.produkt";
                    public const string Wersja = "reports.datasets.programy_erp.columns.wersja";
                    public const string Zebrano = "reports.datasets.programy_erp.columns.zebrano";
                }
            }
            /// <summary>
            /// `Sesje` has twenty-three column keys.
            /// </summary>
            public static class Sesje
            {
                public const string Description = "reports.datasets.sesje.description";
                public const string Title = "reports.datasets.sesje.title";
                public static class Columns
                {
                    /// <summary>
                    /// A four-part mapping: "do_rozliczenia_h" gives `DoRozliczeniaH`, with the
                    /// final single letter capitalised like any other part.
                    /// </summary>
                    public const string DoRozliczeniaH = "reports.datasets.sesje.columns.do_rozliczenia_h";
                    public const string Dzien = "reports.datasets.sesje.columns.dzien";
                    public const string Godziny = "reports.datasets.sesje.columns.godziny";
                    public const string Host = "reports.datasets.sesje.columns.host";
                    public const string Id = "reports.datasets.sesje.columns.id";
                    public const string Klient = "reports.datasets.sesje.columns.klient";
                    public const string KlientId = "reports.datasets.sesje.columns.klient_id";
                    public const string Komputer = "reports.datasets.sesje.columns.komputer";
                    public const string Koniec = "reports.datasets.sesje.columns.koniec";
                    public const string Kwota = "reports.datasets.sesje.columns.kwota";
                    public const string Login = "reports.datasets.sesje.columns.login";
                    public const string LoginRdp = "reports.datasets.sesje.columns.login_rdp";
                    public const string Minuty = "reports.datasets.sesje.columns.minuty";
                    /// <summary>
                    /// A single-letter tail again: "nagranie_s" gives `NagranieS`. Writing
                    /// `NagranieSec` or similar would not match the stored key.
                    /// </summary>
                    public const string NagranieS = "reports.datasets.sesje.columns.nagranie_s";
                    public const string OpisPracy = "reports.datasets.sesje.columns.opis_pracy";
                    public const string Osoba = "reports.datasets.sesje.columns.osoba";
                    public const string Poczatek = "reports.datasets.sesje.columns.poczatek";
                    public const string Polaczenie = "reports.datasets.sesje.columns.polaczenie";
                    public const string PolaczenieId = "reports.datasets.sesje.columns.polaczenie_id";
                    public const string Powod = "reports.datasets.sesje.columns.powod";
                    public const string Trwa = "reports.datasets.sesje.columns.trwa";
                    public const string Tryb = "reports.datasets.sesje.columns.tryb";
                    public const string Waluta = "reports.datasets.sesje.columns.waluta";
                }
            }
            /// <summary>
            /// `Terminy` is the smallest dataset here, with five column keys.
            /// </summary>
            public static class Terminy
            {
                public const string Description = "reports.datasets.terminy.description";
                public const string Title = "reports.datasets.terminy.title";
                public static class Columns
                {
                    public const string Dni = "reports.datasets.terminy.columns.dni";
                    public const string Kategoria = "reports.datasets.terminy.columns.kategoria";
                    public const string Klient = "reports.datasets.terminy.columns.klient";
                    public const string Tytul = "reports.datasets.terminy.columns.tytul";
                    public const string WazneDo = "reports.datasets.terminy.columns.wazne_do";
                }
            }
            /// <summary>
            /// `Tunele`, `TuneleHistoria` and `TuneleZdarzenia` are three separate datasets with
            /// segments "tunele", "tunele_historia" and "tunele_zdarzenia". Their keys never
            /// overlap even where column names repeat.
            /// </summary>
            public static class Tunele
            {
                public const string Description = "reports.datasets.tunele.description";
                public const string Title = "reports.datasets.tunele.title";
                public static class Columns
                {
                    public const string Blad = "reports.datasets.tunele.columns.blad";
                    public const string DzialaOd = "reports.datasets.tunele.columns.dziala_od";
                    public const string Id = "reports.datasets.tunele.columns.id";
                    public const string Klient = "reports.datasets.tunele.columns.klient";
                    public const string Miejsce = "reports.datasets.tunele.columns.miejsce";
                    public const string Nazwa = "reports.datasets.tunele.columns.nazwa";
                    public const string Rodzaj = "reports.datasets.tunele.columns.rodzaj";
                    public const string Stale = "reports.datasets.tunele.columns.stale";
                    public const string Stan = "reports.datasets.tunele.columns.stan";
                }
            }
            /// <summary>
            /// The dataset segment "tunele_historia" keeps its underscore in every key string, e.g.
            /// "reports.datasets.tunele_historia.title".
            /// </summary>
            public static class TuneleHistoria
            {
                public const string Description = "reports.datasets.tunele_historia.description";
                public const string Title = "reports.datasets.tunele_historia.title";
                public static class Columns
                {
                    public const string Czas = "reports.datasets.tunele_historia.columns.czas";
                    /// <summary>
                    /// Longest mapping in this class: "czas_polaczenia_ms" gives
                    /// `CzasPolaczeniaMs`. `OdebraneB` and `WyslaneB` likewise come from
                    /// "odebrane_b" and "wyslane_b".
                    /// </summary>
                    public const string CzasPolaczeniaMs = "reports.datasets.tunele_historia.columns.czas_polaczenia_ms";
                    public const string DzialalS = "reports.datasets.tunele_historia.columns.dzialal_s";
                    public const string Dzien = "reports.datasets.tunele_historia.columns.dzien";
                    public const string Godzina = "reports.datasets.tunele_historia.columns.godzina";
                    public const string Klient = "reports.datasets.tunele_historia.columns.klient";
                    public const string Nieudane = "reports.datasets.tunele_historia.columns.nieudane";
                    public const string OdebraneB = "reports.datasets.tunele_historia.columns.odebrane_b";
                    public const string Polaczenia = "reports.datasets.tunele_historia.columns.polaczenia";
                    public const string Tunel = "reports.datasets.tunele_historia.columns.tunel";
                    public const string TunelId = "reports.datasets.tunele_historia.columns.tunel_id";
                    public const string WyslaneB = "reports.datasets.tunele_historia.columns.wyslane_b";
                    public const string Zestawienia = "reports.datasets.tunele_historia.columns.zestawienia";
                }
            }
            /// <summary>
            /// `TuneleZdarzenia` repeats several column names from `TuneleHistoria` (`Czas`,
            /// `DzialalS`, `Dzien`, `Klient`, `Tunel`, `TunelId`). Those are still separate keys,
            /// one set under each dataset segment.
            /// </summary>
            public static class TuneleZdarzenia
            {
                public const string Description = "reports.datasets.tunele_zdarzenia.description";
                public const string Title = "reports.datasets.tunele_zdarzenia.title";
                public static class Columns
                {
                    public const string Czas = "reports.datasets.tunele_zdarzenia.columns.czas";
                    public const string DzialalS = "reports.datasets.tunele_zdarzenia.columns.dzialal_s";
                    public const string Dzien = "reports.datasets.tunele_zdarzenia.columns.dzien";
                    public const string Gdzie = "reports.datasets.tunele_zdarzenia.columns.gdzie";
                    public const string Klient = "reports.datasets.tunele_zdarzenia.columns.klient";
                    public const string Opis = "reports.datasets.tunele_zdarzenia.columns.opis";
                    public const string Rodzaj = "reports.datasets.tunele_zdarzenia.columns.rodzaj";
                    public const string Tunel = "reports.datasets.tunele_zdarzenia.columns.tunel";
                    public const string TunelId = "reports.datasets.tunele_zdarzenia.columns.tunel_id";
                    public const string Zdarzenie = "reports.datasets.tunele_zdarzenia.columns.zdarzenie";
                }
            }
            /// <summary>
            /// `Uprawnienia` and `Uzytkownicy` both define `Aktywne`, `Login`, `OstatnieLogowanie`
            /// and `Rola`. Each set has its own dataset segment, so each column can be worded
            /// differently per dataset.
            /// </summary>
            public static class Uprawnienia
            {
                public const string Description = "reports.datasets.uprawnienia.description";
                public const string Title = "reports.datasets.uprawnienia.title";
                public static class Columns
                {
                    public const string Aktywne = "reports.datasets.uprawnienia.columns.aktywne";
                    public const string Do = "reports.datasets.uprawnienia.columns.do";
                    public const string Element = "reports.datasets.uprawnienia.columns.element";
                    public const string ElementId = "reports.datasets.uprawnienia.columns.element_id";
                    public const string Klient = "reports.datasets.uprawnienia.columns.klient";
                    public const string Login = "reports.datasets.uprawnienia.columns.login";
                    public const string Osoba = "reports.datasets.uprawnienia.columns.osoba";
                    public const string OstatnieLogowanie = "reports.datasets.uprawnienia.columns.ostatnie_logowanie";
                    public const string Rola = "reports.datasets.uprawnienia.columns.rola";
                    public const string Sciezka = "reports.datasets.uprawnienia.columns.sciezka";
                    public const string UzytkownikId = "reports.datasets.uprawnienia.columns.uzytkownik_id";
                    public const string Zrodlo = "reports.datasets.uprawnienia.columns.zrodlo";
                    public const string ZrodloId = "reports.datasets.uprawnienia.columns.zrodlo_id";
                }
            }
            /// <summary>
            /// `Uzytkownicy` follows the same layout of `Description`, `Title` and then a `Columns`
            /// class with nine keys.
            /// </summary>
            public static class Uzytkownicy
            {
                public const string Description = "reports.datasets.uzytkownicy.description";
                public const string Title = "reports.datasets.uzytkownicy.title";
                public static class Columns
                {
                    public const string Aktywne = "reports.datasets.uzytkownicy.columns.aktywne";
                    public const string Email = "reports.datasets.uzytkownicy.columns.email";
                    public const string KodPrzyPolaczeniu = "reports.datasets.uzytkownicy.columns.kod_przy_polaczeniu";
                    public const string Login = "reports.datasets.uzytkownicy.columns.login";
                    public const string Nazwa = "reports.datasets.uzytkownicy.columns.nazwa";
                    public const string OstatnieLogowanie = "reports.datasets.uzytkownicy.columns.ostatnie_logowanie";
                    public const string Rola = "reports.datasets.uzytkownicy.columns.rola";
                    public const string Telefon = "reports.datasets.uzytkownicy.columns.telefon";
                    public const string Utworzono = "reports.datasets.uzytkownicy.columns.utworzono";
                }
            }
            /// <summary>
            /// In `Wlasciciele`, paired columns such as `Biznesowy` and `BiznesowyKontakt` map to
            /// "biznesowy" and "biznesowy_kontakt". The suffix is its own key, not something
            /// composed at run time from the shorter one.
            /// </summary>
            public static class Wlasciciele
            {
                public const string Description = "reports.datasets.wlasciciele.description";
                public const string Title = "reports.datasets.wlasciciele.title";
                public static class Columns
                {
                    public const string Biznesowy = "reports.datasets.wlasciciele.columns.biznesowy";
                    public const string BiznesowyKontakt = "reports.datasets.wlasciciele.columns.biznesowy_kontakt";
                    public const string CoIleMies = "reports.datasets.wlasciciele.columns.co_ile_mies";
                    public const string DniDoPrzegladu = "reports.datasets.wlasciciele.columns.dni_do_przegladu";
                    public const string Grupy = "reports.datasets.wlasciciele.columns.grupy";
                    public const string Klient = "reports.datasets.wlasciciele.columns.klient";
                    public const string KlientId = "reports.datasets.wlasciciele.columns.klient_id";
                    public const string NastepnyPrzeglad = "reports.datasets.wlasciciele.columns.nastepny_przeglad";
                    public const string Osoby = "reports.datasets.wlasciciele.columns.osoby";
                    public const string OstatniPrzeglad = "reports.datasets.wlasciciele.columns.ostatni_przeglad";
                    public const string Poswiadczen = "reports.datasets.wlasciciele.columns.poswiadczen";
                    public const string PoswiadczenKontakt = "reports.datasets.wlasciciele.columns.poswiadczen_kontakt";
                    public const string Techniczny = "reports.datasets.wlasciciele.columns.techniczny";
                    public const string TechnicznyKontakt = "reports.datasets.wlasciciele.columns.techniczny_kontakt";
                    public const string Zalegly = "reports.datasets.wlasciciele.columns.zalegly";
                }
            }
        }
        /// <summary>
        /// `Errors` holds thirty-nine flat keys, all "reports.errors.&lt;name&gt;" with the name in
        /// lower camel case. There is no nesting, so every error message key lives in this one
        /// class.
        /// </summary>
        public static class Errors
        {
            public const string BadEmail = "reports.errors.badEmail";
            /// <summary>
            /// `BuiltInReadOnly` and the general `ReadOnly` further down are distinct keys,
            /// "reports.errors.builtInReadOnly" and "reports.errors.readOnly". Choosing between
            /// them is left to the code that raises the error.
            /// </summary>
            public const string BuiltInReadOnly = "reports.errors.builtInReadOnly";
            public const string Busy = "reports.errors.busy";
            public const string ChooseDataset = "reports.errors.chooseDataset";
            public const string DatasetAdminOnly = "reports.errors.datasetAdminOnly";
            public const string DeleteNotAllowed = "reports.errors.deleteNotAllowed";
            public const string FutureMonth = "reports.errors.futureMonth";
            public const string MonthClosed = "reports.errors.monthClosed";
            public const string MonthFormat = "reports.errors.monthFormat";
            /// <summary>
            /// `MonthClosed` and `MonthNotClosed` are separate keys rather than one key with a
            /// negation. Each needs its own translation, and swapping them swaps the message shown.
            /// </summary>
            public const string MonthNotClosed = "reports.errors.monthNotClosed";
            public const string NameRequired = "reports.errors.nameRequired";
            public const string NoColumn = "reports.errors.noColumn";
            public const string NoDefinition = "reports.errors.noDefinition";
            public const string NoQuery = "reports.errors.noQuery";
            public const string NoRecipients = "reports.errors.noRecipients";
            public const string NoSuchColumn = "reports.errors.noSuchColumn";
            public const string NoSuchTable = "reports.errors.noSuchTable";
            public const string NotFound = "reports.errors.notFound";
            /// <summary>
            /// `NotFound` and `NotFoundOrBuiltIn` are independent strings; the longer one does not
            /// extend the shorter at run time.
            /// </summary>
            public const string NotFoundOrBuiltIn = "reports.errors.notFoundOrBuiltIn";
            public const string NotYours = "reports.errors.notYours";
            public const string OwnEmailOnly = "reports.errors.ownEmailOnly";
            public const string OwnerInactive = "reports.errors.ownerInactive";
            public const string PeriodTooLong = "reports.errors.periodTooLong";
            public const string Query = "reports.errors.query";
            public const string QueryTooLong = "reports.errors.queryTooLong";
            public const string ReadOnly = "reports.errors.readOnly";
            public const string RecipientRequired = "reports.errors.recipientRequired";
            /// <summary>
            /// In name order, `SingleStatement` sits between `RecipientRequired` and `SqlRequired`,
            /// and unrelated keys interleave the same way throughout this class.
            /// </summary>
            public const string SingleStatement = "reports.errors.singleStatement";
            public const string SqlRequired = "reports.errors.sqlRequired";
            /// <summary>
            /// `SyntaxNear` is another flat error key under "reports.errors.". Nothing declared
            /// here says whether its text needs extra values filled in.
            /// </summary>
            public const string SyntaxNear = "reports.errors.syntaxNear";
            public const string TeamChannelsAdmin = "reports.errors.teamChannelsAdmin";
            public const string TimeFormat = "reports.errors.timeFormat";
            public const string Timeout = "reports.errors.timeout";
            public const string TooLarge = "reports.errors.tooLarge";
            /// <summary>
            /// The four `Unknown…` keys, for aggregate, frequency, mode and operator, plus the
            /// transform key just below, are separate strings with no shared parent class. Adding
            /// another of the same kind means adding one more constant here in name order.
            /// </summary>
            public const string UnknownAggregate = "reports.errors.unknownAggregate";
            public const string UnknownFrequency = "reports.errors.unknownFrequency";
            public const string UnknownMode = "reports.errors.unknownMode";
            public const string UnknownOperator = "reports.errors.unknownOperator";
            public const string UnknownTransform = "reports.errors.unknownTransform";
        }
    }
}
