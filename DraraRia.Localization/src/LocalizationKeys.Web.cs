/*
 * Defines the web interface's localization keys as string constants inside nested static classes,
 * so callers can write LocalizationKeys.Web.Dash.Quick.Access instead of the raw key text. Each
 * value is the nesting path below LocalizationKeys, with the first letter of each segment
 * lowercased and the segments joined by dots. For example, Web.Dash.Zone.LosAngeles gives
 * "web.dash.zone.losAngeles". The classes hold no state and no methods. LocalizationKeys, Web and
 * Dash are partial, so other files may add members to them, while every other class declared here
 * is complete as written.
 */
namespace DraraRia;

public static partial class LocalizationKeys
{
    public static partial class Web
    {
        public static partial class Dash
        {
            /// <summary>
            /// Holds fourteen keys under the prefix "web.dash.quick". A class with the same name,
            /// Dash.Tile.Quick, exists further down, but the two share no keys because the path
            /// differs. Dash.Quick.Access is "web.dash.quick.access", while Dash.Tile.Quick.Name is
            /// "web.dash.tile.quick.name".
            /// </summary>
            public static class Quick
            {
                /// <summary>
                /// This is a const, so the compiler copies the string into every assembly that
                /// reads it. If the value changes, any such assembly keeps the old key until it is
                /// rebuilt.
                /// </summary>
                public const string Access = "web.dash.quick.access";
                public const string Admin = "web.dash.quick.admin";
                public const string Choose = "web.dash.quick.choose";
                /// <summary>
                /// A suffix in the member name stays in the key with its case unchanged. Only the
                /// first letter is lowercased, so ChooseHint becomes "chooseHint", not
                /// "choosehint".
                /// </summary>
                public const string ChooseHint = "web.dash.quick.chooseHint";
                public const string Feedback = "web.dash.quick.feedback";
                public const string Messages = "web.dash.quick.messages";
                public const string Monitor = "web.dash.quick.monitor";
                /// <summary>
                /// Each value is written out by hand and is not derived from the member name.
                /// Newconn maps to "newconn" because the string says so. Renaming the member, for
                /// example to NewConn, would leave the key exactly as it is unless the string is
                /// edited too.
                /// </summary>
                public const string Newconn = "web.dash.quick.newconn";
                public const string Profile = "web.dash.quick.profile";
                public const string Search = "web.dash.quick.search";
                public const string Terms = "web.dash.quick.terms";
                public const string Tutorial = "web.dash.quick.tutorial";
                public const string Vpn = "web.dash.quick.vpn";
                public const string Work = "web.dash.quick.work";
            }

            /// <summary>
            /// Holds a single key. Dash.Tile.Recent is a separate class whose keys sit one segment
            /// deeper, under "web.dash.tile.recent".
            /// </summary>
            public static class Recent
            {
                public const string Empty = "web.dash.recent.empty";
            }

            /// <summary>
            /// A Title/Text pair. The multiword class name RemoveNote becomes the segment
            /// "removeNote", with its inner capital kept, so Title here is
            /// "web.dash.removeNote.title".
            /// </summary>
            public static class RemoveNote
            {
                public const string Text = "web.dash.removeNote.text";
                public const string Title = "web.dash.removeNote.title";
            }

            /// <summary>
            /// Seven keys under "web.dash.report". Dash.Tile.Report is a different class, and its
            /// keys live under "web.dash.tile.report".
            /// </summary>
            public static class Report
            {
                public const string Choose = "web.dash.report.choose";
                public const string Hint = "web.dash.report.hint";
                public const string Mine = "web.dash.report.mine";
                /// <summary>
                /// The inner capital survives in the key: NoModule becomes "noModule". Web.Module,
                /// further down, is an unrelated class with its own prefix, "web.module".
                /// </summary>
                public const string NoModule = "web.dash.report.noModule";
                public const string Other = "web.dash.report.other";
                public const string Running = "web.dash.report.running";
                public const string Title = "web.dash.report.title";
            }

            /// <summary>
            /// The same Title/Text shape as RemoveNote, but under its own segment. Reset.Title is
            /// "web.dash.reset.title" and does not clash with RemoveNote.Title.
            /// </summary>
            public static class Reset
            {
                public const string Text = "web.dash.reset.text";
                public const string Title = "web.dash.reset.title";
            }

            /// <summary>
            /// Six counters each have a plain key and a Detail key: Clients, Connections, Messages,
            /// Sessions, Terms and Tunnels. TunnelsFailed is the only key without a Detail partner,
            /// which makes thirteen constants in all.
            /// </summary>
            public static class Stats
            {
                public const string Clients = "web.dash.stats.clients";
                public const string ClientsDetail = "web.dash.stats.clientsDetail";
                public const string Connections = "web.dash.stats.connections";
                public const string ConnectionsDetail = "web.dash.stats.connectionsDetail";
                public const string Messages = "web.dash.stats.messages";
                public const string MessagesDetail = "web.dash.stats.messagesDetail";
                public const string Sessions = "web.dash.stats.sessions";
                public const string SessionsDetail = "web.dash.stats.sessionsDetail";
                /// <summary>
                /// Inside Stats, the simple name Terms resolves to this constant and not to the
                /// sibling class Dash.Terms. C# name lookup searches the innermost enclosing type
                /// first. Any code placed inside Stats that needs the class must write Dash.Terms.
                /// </summary>
                public const string Terms = "web.dash.stats.terms";
                public const string TermsDetail = "web.dash.stats.termsDetail";
                public const string Tunnels = "web.dash.stats.tunnels";
                public const string TunnelsDetail = "web.dash.stats.tunnelsDetail";
                /// <summary>
                /// The plain key pattern holds here as well: TunnelsFailed becomes
                /// "web.dash.stats.tunnelsFailed". It has no matching Detail constant.
                /// </summary>
                public const string TunnelsFailed = "web.dash.stats.tunnelsFailed";
            }

            /// <summary>
            /// Six keys under "web.dash.terms". Today and Tomorrow here are different keys from the
            /// same-named members of Dash.Weather, because the class segment differs.
            /// </summary>
            public static class Terms
            {
                public const string Days = "web.dash.terms.days";
                public const string None = "web.dash.terms.none";
                public const string Overdue = "web.dash.terms.overdue";
                public const string Today = "web.dash.terms.today";
                public const string Tomorrow = "web.dash.terms.tomorrow";
                public const string Until = "web.dash.terms.until";
            }

            /// <summary>
            /// Contains sixteen nested classes, and each one holds exactly two constants, Desc and
            /// Name. Every tile key therefore ends in ".desc" or ".name"; for example,
            /// Tile.Clock.Name is "web.dash.tile.clock.name". Each nested class adds one segment
            /// between "tile" and the member.
            /// </summary>
            public static class Tile
            {
                /// <summary>
                /// Tile.Admin.Name ("web.dash.tile.admin.name") is separate from Dash.Quick.Admin
                /// ("web.dash.quick.admin") and Web.Nav.Admin ("web.nav.admin"). The three differ
                /// in their middle segments, even though the member word is the same.
                /// </summary>
                public static class Admin
                {
                    public const string Desc = "web.dash.tile.admin.desc";
                    public const string Name = "web.dash.tile.admin.name";
                }

                /// <summary>
                /// The same Desc/Name pair as its siblings. The class segment is "budgets", so Desc
                /// is "web.dash.tile.budgets.desc".
                /// </summary>
                public static class Budgets
                {
                    public const string Desc = "web.dash.tile.budgets.desc";
                    public const string Name = "web.dash.tile.budgets.name";
                }

                /// <summary>
                /// Another Desc/Name pair. Its keys differ from the others only in the "clock"
                /// segment.
                /// </summary>
                public static class Clock
                {
                    public const string Desc = "web.dash.tile.clock.desc";
                    public const string Name = "web.dash.tile.clock.name";
                }

                /// <summary>
                /// A Desc/Name pair under "web.dash.tile.events".
                /// </summary>
                public static class Events
                {
                    public const string Desc = "web.dash.tile.events.desc";
                    public const string Name = "web.dash.tile.events.name";
                }

                /// <summary>
                /// The key copies this member's spelling exactly, "favorites". Web.Home.Favourites
                /// uses "favourites". These are two distinct keys, and neither one resolves to the
                /// other.
                /// </summary>
                public static class Favorites
                {
                    public const string Desc = "web.dash.tile.favorites.desc";
                    public const string Name = "web.dash.tile.favorites.name";
                }

                /// <summary>
                /// Tile.Messages.Name is "web.dash.tile.messages.name". It shares no key with
                /// Dash.Stats.Messages, Dash.Quick.Messages or the top-level Web.Messages class,
                /// each of which has its own prefix.
                /// </summary>
                public static class Messages
                {
                    public const string Desc = "web.dash.tile.messages.desc";
                    public const string Name = "web.dash.tile.messages.name";
                }

                /// <summary>
                /// A Desc/Name pair under "web.dash.tile.note". Dash.RemoveNote carries its own
                /// separate keys.
                /// </summary>
                public static class Note
                {
                    public const string Desc = "web.dash.tile.note.desc";
                    public const string Name = "web.dash.tile.note.name";
                }

                /// <summary>
                /// A Desc/Name pair whose segment is "people". Web.GroupChat.People, with the key
                /// "web.groupChat.people", is a different key.
                /// </summary>
                public static class People
                {
                    public const string Desc = "web.dash.tile.people.desc";
                    public const string Name = "web.dash.tile.people.name";
                }

                /// <summary>
                /// The tile class named Quick. Its two keys sit below "web.dash.tile.quick", one
                /// segment deeper than the fourteen keys of Dash.Quick.
                /// </summary>
                public static class Quick
                {
                    public const string Desc = "web.dash.tile.quick.desc";
                    public const string Name = "web.dash.tile.quick.name";
                }

                /// <summary>
                /// The Desc/Name pair for this tile. The single key Dash.Recent.Empty lives in the
                /// sibling class at "web.dash.recent.empty".
                /// </summary>
                public static class Recent
                {
                    public const string Desc = "web.dash.tile.recent.desc";
                    public const string Name = "web.dash.tile.recent.name";
                }

                /// <summary>
                /// A Desc/Name pair under "web.dash.tile.report". The seven Dash.Report keys sit at
                /// "web.dash.report".
                /// </summary>
                public static class Report
                {
                    public const string Desc = "web.dash.tile.report.desc";
                    public const string Name = "web.dash.tile.report.name";
                }

                /// <summary>
                /// Tile.Stats.Name is "web.dash.tile.stats.name". That is one level below
                /// Dash.Stats keys such as "web.dash.stats.clients". The two classes share a name
                /// but not a prefix.
                /// </summary>
                public static class Stats
                {
                    public const string Desc = "web.dash.tile.stats.desc";
                    public const string Name = "web.dash.tile.stats.name";
                }

                /// <summary>
                /// A Desc/Name pair. Inside Tile.Terms, the name Terms refers to this class,
                /// whereas inside Dash.Stats it refers to a constant, so lookup depends on where
                /// the code sits.
                /// </summary>
                public static class Terms
                {
                    public const string Desc = "web.dash.tile.terms.desc";
                    public const string Name = "web.dash.tile.terms.name";
                }

                /// <summary>
                /// A Desc/Name pair under "web.dash.tile.tunnels". Dash.Tunnels, below, is a
                /// separate class with its own nested State.
                /// </summary>
                public static class Tunnels
                {
                    public const string Desc = "web.dash.tile.tunnels.desc";
                    public const string Name = "web.dash.tile.tunnels.name";
                }

                /// <summary>
                /// Just the two tile keys. All the weather wording keys are in the larger
                /// Dash.Weather class.
                /// </summary>
                public static class Weather
                {
                    public const string Desc = "web.dash.tile.weather.desc";
                    public const string Name = "web.dash.tile.weather.name";
                }

                /// <summary>
                /// The segment here is "worktime", written as one word. The Dash.Work keys use
                /// "work", so the two classes share no prefix.
                /// </summary>
                public static class Worktime
                {
                    public const string Desc = "web.dash.tile.worktime.desc";
                    public const string Name = "web.dash.tile.worktime.name";
                }
            }

            /// <summary>
            /// Two direct keys plus a nested State class. A nested class adds one more segment, so
            /// Tunnels.State.Up becomes "web.dash.tunnels.state.up", while Tunnels.None stays
            /// "web.dash.tunnels.none".
            /// </summary>
            public static class Tunnels
            {
                public const string None = "web.dash.tunnels.none";
                public const string Since = "web.dash.tunnels.since";

                /// <summary>
                /// Exactly four keys: Connecting, Error, Off and Up. The class offers only the
                /// constants and has no lookup from a state value to a key.
                /// </summary>
                public static class State
                {
                    public const string Connecting = "web.dash.tunnels.state.connecting";
                    public const string Error = "web.dash.tunnels.state.error";
                    public const string Off = "web.dash.tunnels.state.off";
                    public const string Up = "web.dash.tunnels.state.up";
                }
            }

            /// <summary>
            /// Thirty keys. Weather condition names such as Clear, Fog and ViolentShowers are
            /// mixed, in ordinal order, with interface strings such as Placeholder, Searching,
            /// NotFound and MinLetters.
            /// </summary>
            public static class Weather
            {
                public const string ChoosePlace = "web.dash.weather.choosePlace";
                public const string ChooseTitle = "web.dash.weather.chooseTitle";
                public const string Clear = "web.dash.weather.clear";
                public const string Details = "web.dash.weather.details";
                public const string Drizzle = "web.dash.weather.drizzle";
                public const string Fog = "web.dash.weather.fog";
                /// <summary>
                /// Multiword members keep their inner capitals in the key. FreezingDrizzle becomes
                /// "web.dash.weather.freezingDrizzle", and FreezingRain becomes
                /// "web.dash.weather.freezingRain".
                /// </summary>
                public const string FreezingDrizzle = "web.dash.weather.freezingDrizzle";
                public const string FreezingRain = "web.dash.weather.freezingRain";
                public const string HeavyRain = "web.dash.weather.heavyRain";
                public const string HeavySnow = "web.dash.weather.heavySnow";
                public const string LightRain = "web.dash.weather.lightRain";
                public const string LightSnow = "web.dash.weather.lightSnow";
                public const string MainlyClear = "web.dash.weather.mainlyClear";
                /// <summary>
                /// Ordinal order places MinLetters after MainlyClear because 'a' sorts before 'i'.
                /// The order of declarations has no effect on the values or on lookup.
                /// </summary>
                public const string MinLetters = "web.dash.weather.minLetters";
                public const string NotFound = "web.dash.weather.notFound";
                public const string Overcast = "web.dash.weather.overcast";
                public const string PartlyCloudy = "web.dash.weather.partlyCloudy";
                public const string Placeholder = "web.dash.weather.placeholder";
                public const string Rain = "web.dash.weather.rain";
                public const string Searching = "web.dash.weather.searching";
                public const string Showers = "web.dash.weather.showers";
                public const string Snow = "web.dash.weather.snow";
                public const string SnowGrains = "web.dash.weather.snowGrains";
                public const string SnowShowers = "web.dash.weather.snowShowers";
                public const string Thunderstorm = "web.dash.weather.thunderstorm";
                public const string ThunderstormHail = "web.dash.weather.thunderstormHail";
                /// <summary>
                /// TitleWithPlace becomes "titleWithPlace". It is a separate key from ChooseTitle
                /// and from the tile's Name key.
                /// </summary>
                public const string TitleWithPlace = "web.dash.weather.titleWithPlace";
                /// <summary>
                /// Weather.Today ("web.dash.weather.today") and Terms.Today
                /// ("web.dash.terms.today") are both plain strings. Using the wrong class compiles
                /// without error and simply yields the other key.
                /// </summary>
                public const string Today = "web.dash.weather.today";
                public const string Tomorrow = "web.dash.weather.tomorrow";
                public const string ViolentShowers = "web.dash.weather.violentShowers";
            }

            /// <summary>
            /// Two keys under "web.dash.work". Web.Nav.Work ("web.nav.work") and Dash.Quick.Work
            /// ("web.dash.quick.work") are further, separate keys.
            /// </summary>
            public static class Work
            {
                public const string Today = "web.dash.work.today";
                public const string Week = "web.dash.work.week";
            }

            /// <summary>
            /// Fifteen keys, one per named zone. Multiword names join without spaces and keep inner
            /// capitals, so LosAngeles becomes "web.dash.zone.losAngeles".
            /// </summary>
            public static class Zone
            {
                public const string Berlin = "web.dash.zone.berlin";
                public const string Chicago = "web.dash.zone.chicago";
                public const string Delhi = "web.dash.zone.delhi";
                public const string Dubai = "web.dash.zone.dubai";
                public const string Istanbul = "web.dash.zone.istanbul";
                public const string Kyiv = "web.dash.zone.kyiv";
                public const string Lisbon = "web.dash.zone.lisbon";
                public const string London = "web.dash.zone.london";
                public const string LosAngeles = "web.dash.zone.losAngeles";
                /// <summary>
                /// Following the same rule, NewYork gives "web.dash.zone.newYork" and SaoPaulo
                /// gives "web.dash.zone.saoPaulo".
                /// </summary>
                public const string NewYork = "web.dash.zone.newYork";
                public const string SaoPaulo = "web.dash.zone.saoPaulo";
                public const string Shanghai = "web.dash.zone.shanghai";
                public const string Singapore = "web.dash.zone.singapore";
                public const string Sydney = "web.dash.zone.sydney";
                public const string Tokyo = "web.dash.zone.tokyo";
            }
        }

        /// <summary>
        /// Two separate question keys. The WithChildren variant is its own constant
        /// ("web.deleteNode.questionWithChildren"), so picking between the two is left to the code
        /// that uses them.
        /// </summary>
        public static class DeleteNode
        {
            public const string Question = "web.deleteNode.question";
            public const string QuestionWithChildren = "web.deleteNode.questionWithChildren";
        }

        /// <summary>
        /// Ten keys under "web.desktop". Desktop.Signed and Desktop.Version differ from the
        /// same-named members of Download, which live under "web.download".
        /// </summary>
        public static class Desktop
        {
            /// <summary>
            /// Download ("web.desktop.download") and Downloading ("web.desktop.downloading") are
            /// distinct keys. Only the segment text separates them.
            /// </summary>
            public const string Download = "web.desktop.download";
            public const string Downloading = "web.desktop.downloading";
            public const string ExeOnly = "web.desktop.exeOnly";
            public const string NotAvailable = "web.desktop.notAvailable";
            public const string PackageTip = "web.desktop.packageTip";
            public const string ShaTip = "web.desktop.shaTip";
            public const string Signed = "web.desktop.signed";
            public const string Title = "web.desktop.title";
            public const string Version = "web.desktop.version";
            public const string ZipHint = "web.desktop.zipHint";
        }

        /// <summary>
        /// Twenty-one keys under "web.download". The class name Download also appears as a member
        /// of Desktop; the class here owns only the "web.download" prefix.
        /// </summary>
        public static class Download
        {
            public const string AppText = "web.download.appText";
            public const string AppTitle = "web.download.appTitle";
            public const string Button = "web.download.button";
            public const string Date = "web.download.date";
            public const string DirectLink = "web.download.directLink";
            public const string Hash = "web.download.hash";
            public const string Heading = "web.download.heading";
            public const string Intro = "web.download.intro";
            public const string PageTitle = "web.download.pageTitle";
            public const string Signed = "web.download.signed";
            public const string Size = "web.download.size";
            /// <summary>
            /// SizeMb keeps its inner capital as "sizeMb". It is a separate key from Size
            /// ("web.download.size").
            /// </summary>
            public const string SizeMb = "web.download.sizeMb";
            /// <summary>
            /// Digits in a member name carry straight into the key. StationStep1 becomes
            /// "web.download.stationStep1" and StationStep2 becomes "web.download.stationStep2".
            /// </summary>
            public const string StationStep1 = "web.download.stationStep1";
            public const string StationStep2 = "web.download.stationStep2";
            public const string StationText = "web.download.stationText";
            public const string StationTitle = "web.download.stationTitle";
            public const string Tagline = "web.download.tagline";
            public const string ToLogin = "web.download.toLogin";
            public const string Unavailable = "web.download.unavailable";
            public const string UnavailableBadge = "web.download.unavailableBadge";
            public const string Version = "web.download.version";
        }

        /// <summary>
        /// Eleven keys under the segment "editNode". The spelling Colour in DefaultColour and
        /// IconColour is copied into the keys as "defaultColour" and "iconColour".
        /// </summary>
        public static class EditNode
        {
            public const string DefaultColour = "web.editNode.defaultColour";
            public const string GatewayPlaceholder = "web.editNode.gatewayPlaceholder";
            public const string GlobalCredential = "web.editNode.globalCredential";
            public const string IconColour = "web.editNode.iconColour";
            public const string Inherit = "web.editNode.inherit";
            public const string Location = "web.editNode.location";
            public const string OwnCredentials = "web.editNode.ownCredentials";
            public const string SharedCredential = "web.editNode.sharedCredential";
            public const string SharedUnavailable = "web.editNode.sharedUnavailable";
            public const string Title = "web.editNode.title";
            public const string TopLevel = "web.editNode.topLevel";
        }

        /// <summary>
        /// Seven category keys under "web.entryCategory". The multiword class name keeps its inner
        /// capital in the segment.
        /// </summary>
        public static class EntryCategory
        {
            public const string Access = "web.entryCategory.access";
            public const string Contact = "web.entryCategory.contact";
            public const string Device = "web.entryCategory.device";
            public const string Licence = "web.entryCategory.licence";
            public const string Link = "web.entryCategory.link";
            public const string Other = "web.entryCategory.other";
            public const string Password = "web.entryCategory.password";
        }

        /// <summary>
        /// Thirteen keys under "web.errors". The Col-prefixed members (ColCount, ColLast,
        /// ColVersions) map to "colCount", "colLast" and "colVersions".
        /// </summary>
        public static class Errors
        {
            public const string ColCount = "web.errors.colCount";
            public const string ColLast = "web.errors.colLast";
            public const string ColVersions = "web.errors.colVersions";
            public const string CopyDescription = "web.errors.copyDescription";
            public const string DeleteAll = "web.errors.deleteAll";
            public const string DeleteAllQuestion = "web.errors.deleteAllQuestion";
            public const string DeleteQuestion = "web.errors.deleteQuestion";
            public const string Deleting = "web.errors.deleting";
            public const string Describe = "web.errors.describe";
            public const string Empty = "web.errors.empty";
            public const string Hint = "web.errors.hint";
            public const string Latest = "web.errors.latest";
            public const string Machines = "web.errors.machines";
        }

        /// <summary>
        /// Five keys under "web.explain". Names such as Guacd and Nla keep their spelling, with
        /// only the first letter lowercased: "guacd" and "nla".
        /// </summary>
        public static class Explain
        {
            public const string Aborted = "web.explain.aborted";
            public const string Auth = "web.explain.auth";
            public const string Guacd = "web.explain.guacd";
            public const string Nla = "web.explain.nla";
            public const string Unreachable = "web.explain.unreachable";
        }

        /// <summary>
        /// Twenty-two direct keys, followed by the nested Kind and Status classes. Nested keys gain
        /// one more segment, so Feedback.Kind.Bug is "web.feedback.kind.bug", while Feedback.Title
        /// is "web.feedback.title".
        /// </summary>
        public static class Feedback
        {
            public const string AddComment = "web.feedback.addComment";
            public const string AllTitle = "web.feedback.allTitle";
            public const string BackToList = "web.feedback.backToList";
            public const string CommentFailed = "web.feedback.commentFailed";
            public const string Comments = "web.feedback.comments";
            public const string DeleteQuestion = "web.feedback.deleteQuestion";
            public const string DeleteTitle = "web.feedback.deleteTitle";
            public const string DescPlaceholder = "web.feedback.descPlaceholder";
            public const string Empty = "web.feedback.empty";
            /// <summary>
            /// Inside Feedback, the simple name Files resolves to this constant. Code placed in
            /// this class must qualify the top-level class as Web.Files to reach it.
            /// </summary>
            public const string Files = "web.feedback.files";
            public const string FilesTitle = "web.feedback.filesTitle";
            public const string MachineBrowser = "web.feedback.machineBrowser";
            public const string MineTitle = "web.feedback.mineTitle";
            public const string NewTitle = "web.feedback.newTitle";
            public const string NoComments = "web.feedback.noComments";
            public const string NoDescription = "web.feedback.noDescription";
            public const string NoFiles = "web.feedback.noFiles";
            public const string Report = "web.feedback.report";
            public const string Send = "web.feedback.send";
            public const string Sent = "web.feedback.sent";
            public const string Title = "web.feedback.title";
            public const string TitleRequired = "web.feedback.titleRequired";

            /// <summary>
            /// Three keys: Bug, Question and Suggestion. Each is one segment below
            /// "web.feedback.kind".
            /// </summary>
            public static class Kind
            {
                public const string Bug = "web.feedback.kind.bug";
                public const string Question = "web.feedback.kind.question";
                public const string Suggestion = "web.feedback.kind.suggestion";
            }

            /// <summary>
            /// Four keys. Feedback.Status and Grant.Status are different classes that both contain
            /// Rejected. Their keys differ: "web.feedback.status.rejected" versus
            /// "web.grant.status.rejected".
            /// </summary>
            public static class Status
            {
                public const string Done = "web.feedback.status.done";
                public const string InProgress = "web.feedback.status.inProgress";
                public const string New = "web.feedback.status.new";
                public const string Rejected = "web.feedback.status.rejected";
            }
        }

        /// <summary>
        /// Nine keys under "web.files". TooLarge becomes "tooLarge", and the Col members follow the
        /// same pattern as in Errors and History.
        /// </summary>
        public static class Files
        {
            public const string Add = "web.files.add";
            public const string ColAdded = "web.files.colAdded";
            public const string ColFile = "web.files.colFile";
            public const string ColSize = "web.files.colSize";
            public const string DeleteQuestion = "web.files.deleteQuestion";
            public const string DeleteTitle = "web.files.deleteTitle";
            public const string DownloadFailed = "web.files.downloadFailed";
            public const string Empty = "web.files.empty";
            public const string TooLarge = "web.files.tooLarge";
        }

        /// <summary>
        /// Seventeen keys whose members are in ordinal, case-sensitive order. That is why PairTitle
        /// precedes Paired: 'T' sorts before 'e'. The order is only in the layout and changes no
        /// value.
        /// </summary>
        public static class Gateways
        {
            public const string CodePrefix = "web.gateways.codePrefix";
            public const string DeleteQuestion = "web.gateways.deleteQuestion";
            public const string DeleteTitle = "web.gateways.deleteTitle";
            public const string Empty = "web.gateways.empty";
            public const string Log = "web.gateways.log";
            public const string NameOptional = "web.gateways.nameOptional";
            public const string Offline = "web.gateways.offline";
            public const string Online = "web.gateways.online";
            public const string Pair = "web.gateways.pair";
            public const string PairHint = "web.gateways.pairHint";
            public const string PairTitle = "web.gateways.pairTitle";
            public const string Paired = "web.gateways.paired";
            public const string PairedAt = "web.gateways.pairedAt";
            public const string PairingCode = "web.gateways.pairingCode";
            public const string Programs = "web.gateways.programs";
            public const string Uplink = "web.gateways.uplink";
            public const string Version = "web.gateways.version";
        }

        /// <summary>
        /// Has no direct keys, only the nested Status class. Every grant key therefore begins
        /// "web.grant.status.".
        /// </summary>
        public static class Grant
        {
            /// <summary>
            /// Five status keys: Approved, Expired, Pending, Rejected and Revoked. For example,
            /// Pending is "web.grant.status.pending".
            /// </summary>
            public static class Status
            {
                public const string Approved = "web.grant.status.approved";
                public const string Expired = "web.grant.status.expired";
                public const string Pending = "web.grant.status.pending";
                public const string Rejected = "web.grant.status.rejected";
                public const string Revoked = "web.grant.status.revoked";
            }
        }

        /// <summary>
        /// Thirty-two keys under the segment "groupChat". Question variants such as LeaveQuestion
        /// and LeaveOwnerQuestion are separate constants with separate keys.
        /// </summary>
        public static class GroupChat
        {
            public const string AddPeople = "web.groupChat.addPeople";
            public const string Admin = "web.groupChat.admin";
            public const string Create = "web.groupChat.create";
            public const string Description = "web.groupChat.description";
            public const string Failed = "web.groupChat.failed";
            public const string Fallback = "web.groupChat.fallback";
            public const string Hello = "web.groupChat.hello";
            public const string Leave = "web.groupChat.leave";
            public const string LeaveOwnerQuestion = "web.groupChat.leaveOwnerQuestion";
            public const string LeaveQuestion = "web.groupChat.leaveQuestion";
            public const string Left = "web.groupChat.left";
            public const string MakeAdmin = "web.groupChat.makeAdmin";
            public const string ManageHint = "web.groupChat.manageHint";
            public const string Members = "web.groupChat.members";
            public const string MembersButton = "web.groupChat.membersButton";
            public const string MembersTip = "web.groupChat.membersTip";
            public const string MembersTitle = "web.groupChat.membersTitle";
            public const string Name = "web.groupChat.name";
            public const string NamePlaceholder = "web.groupChat.namePlaceholder";
            public const string NameRequired = "web.groupChat.nameRequired";
            public const string New = "web.groupChat.new";
            public const string NotFound = "web.groupChat.notFound";
            public const string Owner = "web.groupChat.owner";
            public const string People = "web.groupChat.people";
            public const string PickPeople = "web.groupChat.pickPeople";
            public const string Remove = "web.groupChat.remove";
            public const string RemoveQuestion = "web.groupChat.removeQuestion";
            public const string Removed = "web.groupChat.removed";
            public const string RevokeAdmin = "web.groupChat.revokeAdmin";
            public const string SearchPeople = "web.groupChat.searchPeople";
            public const string ToastTitle = "web.groupChat.toastTitle";
            public const string TrashQuestion = "web.groupChat.trashQuestion";
        }

        /// <summary>
        /// Twelve direct keys plus a nested Action class. History.Restore ("web.history.restore")
        /// and History.Action.Restore ("web.history.action.restore") are different keys despite
        /// having the same member name.
        /// </summary>
        public static class History
        {
            public const string ColChanges = "web.history.colChanges";
            public const string ColItem = "web.history.colItem";
            public const string ColWhat = "web.history.colWhat";
            public const string ColWhen = "web.history.colWhen";
            public const string ColWho = "web.history.colWho";
            public const string Empty = "web.history.empty";
            public const string Restore = "web.history.restore";
            public const string RestoreFailed = "web.history.restoreFailed";
            public const string RestoreQuestion = "web.history.restoreQuestion";
            public const string RestoreTitle = "web.history.restoreTitle";
            public const string Restored = "web.history.restored";
            public const string Title = "web.history.title";

            /// <summary>
            /// Inside History, the simple name Action resolves to this nested class and not to
            /// System.Action. Nested types are found before types brought in by using directives.
            /// Code added here that needs the delegate must write System.Action.
            /// </summary>
            public static class Action
            {
                public const string Create = "web.history.action.create";
                public const string Delete = "web.history.action.delete";
                public const string Move = "web.history.action.move";
                public const string Restore = "web.history.action.restore";
                public const string Update = "web.history.action.update";
            }
        }

        /// <summary>
        /// Twelve keys under "web.home". The three greeting keys GoodDay, GoodEvening and GoodNight
        /// are independent constants.
        /// </summary>
        public static class Home
        {
            public const string Clients = "web.home.clients";
            public const string Connections = "web.home.connections";
            public const string Empty = "web.home.empty";
            public const string Favourites = "web.home.favourites";
            public const string FavouritesHint = "web.home.favouritesHint";
            public const string GoodDay = "web.home.goodDay";
            public const string GoodEvening = "web.home.goodEvening";
            public const string GoodNight = "web.home.goodNight";
            public const string NoTerms = "web.home.noTerms";
            public const string OpenSessions = "web.home.openSessions";
            public const string Recent = "web.home.recent";
            /// <summary>
            /// The digits stay part of the segment: Terms30 becomes "web.home.terms30".
            /// </summary>
            public const string Terms30 = "web.home.terms30";
        }

        /// <summary>
        /// Seven keys. Step1 to Step3 map to "step1", "step2" and "step3". IosTitle becomes
        /// "iosTitle".
        /// </summary>
        public static class Install
        {
            public const string Done = "web.install.done";
            public const string Hint = "web.install.hint";
            public const string InSafari = "web.install.inSafari";
            public const string IosTitle = "web.install.iosTitle";
            public const string Step1 = "web.install.step1";
            public const string Step2 = "web.install.step2";
            public const string Step3 = "web.install.step3";
        }

        /// <summary>
        /// Eighteen keys under "web.items". Col-prefixed members follow the same "colX" pattern as
        /// the other table classes.
        /// </summary>
        public static class Items
        {
            public const string Add = "web.items.add";
            public const string AddressUrl = "web.items.addressUrl";
            public const string ClearSecret = "web.items.clearSecret";
            public const string ColAddress = "web.items.colAddress";
            public const string ColLogin = "web.items.colLogin";
            public const string ColName = "web.items.colName";
            public const string ColPassword = "web.items.colPassword";
            public const string ColValidUntil = "web.items.colValidUntil";
            public const string CopyLogin = "web.items.copyLogin";
            public const string DeleteQuestion = "web.items.deleteQuestion";
            public const string DeleteTitle = "web.items.deleteTitle";
            public const string Description = "web.items.description";
            public const string EditTitle = "web.items.editTitle";
            public const string Empty = "web.items.empty";
            public const string Kind = "web.items.kind";
            public const string NewTitle = "web.items.newTitle";
            public const string Saved = "web.items.saved";
            public const string Secret = "web.items.secret";
        }

        /// <summary>
        /// Four keys under the segment "lastSeen". Today and Yesterday here differ from the Today
        /// keys in Dash.Weather and Dash.Terms.
        /// </summary>
        public static class LastSeen
        {
            public const string Date = "web.lastSeen.date";
            public const string DaysAgo = "web.lastSeen.daysAgo";
            public const string Today = "web.lastSeen.today";
            public const string Yesterday = "web.lastSeen.yesterday";
        }

        /// <summary>
        /// Nine keys under "web.login". One member needs a different C# name from its key segment
        /// (see Login_).
        /// </summary>
        public static class Login
        {
            public const string Downloads = "web.login.downloads";
            /// <summary>
            /// C# forbids a member named the same as its enclosing type, so this constant cannot be
            /// called Login. The trailing underscore exists only in the C# name: the key is
            /// "web.login.login" with no underscore, which is the one place in this file where a
            /// key segment does not copy its member name.
            /// </summary>
            public const string Login_ = "web.login.login";
            public const string Password = "web.login.password";
            public const string Submit = "web.login.submit";
            public const string Subtitle = "web.login.subtitle";
            public const string Tagline = "web.login.tagline";
            public const string Title = "web.login.title";
            public const string Totp = "web.login.totp";
            public const string Version = "web.login.version";
        }

        /// <summary>
        /// Five keys. The Level members become "level", "levelAll", "levelErrors" and
        /// "levelWarnings".
        /// </summary>
        public static class Logs
        {
            public const string Level = "web.logs.level";
            public const string LevelAll = "web.logs.levelAll";
            public const string LevelErrors = "web.logs.levelErrors";
            public const string LevelWarnings = "web.logs.levelWarnings";
            public const string SearchPlaceholder = "web.logs.searchPlaceholder";
        }

        /// <summary>
        /// Three keys under "web.maintenance". Default is an ordinary identifier here, and its key
        /// is "web.maintenance.default".
        /// </summary>
        public static class Maintenance
        {
            public const string Countdown = "web.maintenance.countdown";
            public const string Default = "web.maintenance.default";
            public const string InProgress = "web.maintenance.inProgress";
        }

        /// <summary>
        /// Thirteen keys under "web.messages". YouPrefix becomes "youPrefix" and UnreadCount
        /// becomes "unreadCount".
        /// </summary>
        public static class Messages
        {
            public const string BackToList = "web.messages.backToList";
            public const string Count = "web.messages.count";
            public const string From = "web.messages.from";
            public const string NewTitle = "web.messages.newTitle";
            public const string NoConversations = "web.messages.noConversations";
            public const string OpenPopup = "web.messages.openPopup";
            public const string Person = "web.messages.person";
            public const string PickConversation = "web.messages.pickConversation";
            public const string PickPlaceholder = "web.messages.pickPlaceholder";
            public const string Sub = "web.messages.sub";
            public const string TeamProfile = "web.messages.teamProfile";
            public const string UnreadCount = "web.messages.unreadCount";
            public const string YouPrefix = "web.messages.youPrefix";
        }

        /// <summary>
        /// Two keys. ReportsMissing and SqlMissing map to "web.module.reportsMissing" and
        /// "web.module.sqlMissing".
        /// </summary>
        public static class Module
        {
            public const string ReportsMissing = "web.module.reportsMissing";
            public const string SqlMissing = "web.module.sqlMissing";
        }

        /// <summary>
        /// Seven keys under "web.monitor". Dash.Quick.Monitor ("web.dash.quick.monitor") is a
        /// separate key.
        /// </summary>
        public static class Monitor
        {
            public const string ColFrom = "web.monitor.colFrom";
            public const string ColSince = "web.monitor.colSince";
            public const string Hint = "web.monitor.hint";
            public const string JoinByCode = "web.monitor.joinByCode";
            public const string Nobody = "web.monitor.nobody";
            public const string RequestTip = "web.monitor.requestTip";
            public const string Title = "web.monitor.title";
        }

        /// <summary>
        /// Twenty-two keys. Several entries have Short variants that are distinct keys: Admin and
        /// AdminShort, Sessions and SessionsShort. SessionsShortCount adds a third variant,
        /// "web.nav.sessionsShortCount".
        /// </summary>
        public static class Nav
        {
            public const string Access = "web.nav.access";
            public const string Admin = "web.nav.admin";
            public const string AdminShort = "web.nav.adminShort";
            public const string AuthShort = "web.nav.authShort";
            public const string Calendar = "web.nav.calendar";
            public const string CalendarShort = "web.nav.calendarShort";
            public const string Feedback = "web.nav.feedback";
            public const string FeedbackShort = "web.nav.feedbackShort";
            public const string Home = "web.nav.home";
            public const string Messages = "web.nav.messages";
            public const string MessagesShort = "web.nav.messagesShort";
            public const string Monitor = "web.nav.monitor";
            public const string Reports = "web.nav.reports";
            public const string Session = "web.nav.session";
            public const string Sessions = "web.nav.sessions";
            public const string SessionsShort = "web.nav.sessionsShort";
            public const string SessionsShortCount = "web.nav.sessionsShortCount";
            public const string Team = "web.nav.team";
            public const string Terms = "web.nav.terms";
            public const string Unread = "web.nav.unread";
            public const string Work = "web.nav.work";
            public const string WorkShort = "web.nav.workShort";
        }

        /// <summary>
        /// Twelve keys under "newNode". The three Kind-prefixed members give "kindClient",
        /// "kindConnection" and "kindFolder".
        /// </summary>
        public static class NewNode
        {
            public const string Create = "web.newNode.create";
            public const string Domain = "web.newNode.domain";
            public const string Host = "web.newNode.host";
            public const string HostPlaceholder = "web.newNode.hostPlaceholder";
            public const string KindClient = "web.newNode.kindClient";
            public const string KindConnection = "web.newNode.kindConnection";
            public const string KindFolder = "web.newNode.kindFolder";
            public const string Port = "web.newNode.port";
            public const string Title = "web.newNode.title";
            public const string TitleIn = "web.newNode.titleIn";
            public const string UserPlaceholder = "web.newNode.userPlaceholder";
            public const string Where = "web.newNode.where";
        }

        /// <summary>
        /// Fifteen keys under "web.node". NotFound and NotFoundOrNoAccess are separate keys, and so
        /// are SqlConsole and SqlConsoleTip.
        /// </summary>
        public static class Node
        {
            public const string Contents = "web.node.contents";
            public const string FavouriteAdd = "web.node.favouriteAdd";
            public const string FavouriteRemove = "web.node.favouriteRemove";
            public const string History = "web.node.history";
            public const string NewConnection = "web.node.newConnection";
            public const string NoConnectionsAdd = "web.node.noConnectionsAdd";
            public const string NoItems = "web.node.noItems";
            public const string NoNotes = "web.node.noNotes";
            public const string NotFound = "web.node.notFound";
            public const string NotFoundOrNoAccess = "web.node.notFoundOrNoAccess";
            /// <summary>
            /// Inside Node, Notes is this constant ("web.node.notes"). The top-level Web.Notes
            /// class, with keys "web.notes.save" and "web.notes.saved", must be qualified from
            /// here.
            /// </summary>
            public const string Notes = "web.node.notes";
            public const string RootLevel = "web.node.rootLevel";
            public const string SqlConsole = "web.node.sqlConsole";
            public const string SqlConsoleTip = "web.node.sqlConsoleTip";
            public const string StructuralOnly = "web.node.structuralOnly";
        }

        /// <summary>
        /// Two keys: Save and Saved, each under "web.notes".
        /// </summary>
        public static class Notes
        {
            public const string Save = "web.notes.save";
            public const string Saved = "web.notes.saved";
        }

        /// <summary>
        /// Twelve keys under "web.otp". PromptGenerate and PromptManual are separate keys, as are
        /// Generate, GenerateTip and Generating.
        /// </summary>
        public static class Otp
        {
            public const string ClipboardDenied = "web.otp.clipboardDenied";
            public const string Copied = "web.otp.copied";
            public const string Expired = "web.otp.expired";
            public const string Generate = "web.otp.generate";
            public const string GenerateTip = "web.otp.generateTip";
            public const string Generating = "web.otp.generating";
            public const string Invalid = "web.otp.invalid";
            public const string Placeholder = "web.otp.placeholder";
            public const string PromptGenerate = "web.otp.promptGenerate";
            public const string PromptManual = "web.otp.promptManual";
            public const string Title = "web.otp.title";
            public const string ValidFor = "web.otp.validFor";
        }

        /// <summary>
        /// Thirteen keys under "web.positions". Up and Down become the plain segments "up" and
        /// "down".
        /// </summary>
        public static class Positions
        {
            public const string DeleteUsed = "web.positions.deleteUsed";
            public const string Down = "web.positions.down";
            public const string Duplicate = "web.positions.duplicate";
            public const string Empty = "web.positions.empty";
            public const string NameLabel = "web.positions.nameLabel";
            public const string NameRequired = "web.positions.nameRequired";
            public const string NewPlaceholder = "web.positions.newPlaceholder";
            public const string Nobody = "web.positions.nobody";
            public const string RenameHint = "web.positions.renameHint";
            public const string Saved = "web.positions.saved";
            public const string Sort = "web.positions.sort";
            public const string Title = "web.positions.title";
            public const string Up = "web.positions.up";
        }

        /// <summary>
        /// Thirteen keys under "web.presence". Dnd becomes "dnd", with only the first letter
        /// lowercased.
        /// </summary>
        public static class Presence
        {
            public const string Available = "web.presence.available";
            public const string Away = "web.presence.away";
            public const string Busy = "web.presence.busy";
            public const string Dnd = "web.presence.dnd";
            public const string IdleHint = "web.presence.idleHint";
            public const string MenuItem = "web.presence.menuItem";
            public const string Online = "web.presence.online";
            public const string SaveFailed = "web.presence.saveFailed";
            public const string Saved = "web.presence.saved";
            /// <summary>
            /// Here Status is a plain constant, "web.presence.status". In Feedback and Grant,
            /// Status is a nested class, so the same word gives a leaf in one place and a path
            /// segment in the other.
            /// </summary>
            public const string Status = "web.presence.status";
            public const string Text = "web.presence.text";
            public const string TextPlaceholder = "web.presence.textPlaceholder";
            public const string Title = "web.presence.title";
        }

        /// <summary>
        /// Thirty-nine direct keys plus the nested Notify class. Members that start with the word
        /// Notify join without a dot: NotifyEmail is "web.profile.notifyEmail", while
        /// Notify.Messages is "web.profile.notify.messages".
        /// </summary>
        public static class Profile
        {
            public const string AvatarDeleted = "web.profile.avatarDeleted";
            public const string AvatarHint = "web.profile.avatarHint";
            public const string AvatarSaveFailed = "web.profile.avatarSaveFailed";
            public const string AvatarSaved = "web.profile.avatarSaved";
            public const string Bio = "web.profile.bio";
            public const string BioPlaceholder = "web.profile.bioPlaceholder";
            public const string ChangePassword = "web.profile.changePassword";
            public const string ChoosePhoto = "web.profile.choosePhoto";
            public const string ContactTitle = "web.profile.contactTitle";
            public const string CurrentPassword = "web.profile.currentPassword";
            public const string DeleteAvatar = "web.profile.deleteAvatar";
            public const string EmailPlaceholder = "web.profile.emailPlaceholder";
            public const string EnableSystemNotify = "web.profile.enableSystemNotify";
            public const string NewPasswordRules = "web.profile.newPasswordRules";
            public const string NotImage = "web.profile.notImage";
            public const string NotifyDenied = "web.profile.notifyDenied";
            public const string NotifyEmail = "web.profile.notifyEmail";
            public const string NotifyEmailNoAddress = "web.profile.notifyEmailNoAddress";
            public const string NotifyGranted = "web.profile.notifyGranted";
            public const string NotifyInApp = "web.profile.notifyInApp";
            public const string NotifyPush = "web.profile.notifyPush";
            public const string NotifyUnsupported = "web.profile.notifyUnsupported";
            public const string PasswordChanged = "web.profile.passwordChanged";
            public const string PasswordNotChanged = "web.profile.passwordNotChanged";
            public const string PasswordShared = "web.profile.passwordShared";
            /// <summary>
            /// Ordinal order puts PasswordsDiffer after PasswordShared because 'S' sorts before
            /// 's'. The key is "web.profile.passwordsDiffer".
            /// </summary>
            public const string PasswordsDiffer = "web.profile.passwordsDiffer";
            public const string PositionsByAdmin = "web.profile.positionsByAdmin";
            public const string PushHint = "web.profile.pushHint";
            public const string PushHintAdmin = "web.profile.pushHintAdmin";
            public const string RepeatPassword = "web.profile.repeatPassword";
            public const string SaveFailed = "web.profile.saveFailed";
            public const string Saved = "web.profile.saved";
            public const string SeeInTeam = "web.profile.seeInTeam";
            public const string TotpDisable = "web.profile.totpDisable";
            public const string TotpEnable = "web.profile.totpEnable";
            public const string TotpHint = "web.profile.totpHint";
            public const string TotpOff = "web.profile.totpOff";
            public const string TotpOn = "web.profile.totpOn";
            public const string VisibleToTeam = "web.profile.visibleToTeam";

            /// <summary>
            /// Seven keys one segment deeper than the Profile members. Notify.Sound is
            /// "web.profile.notify.sound". Inside Profile, the simple name Notify resolves to this
            /// class.
            /// </summary>
            public static class Notify
            {
                public const string Access = "web.profile.notify.access";
                public const string Feedback = "web.profile.notify.feedback";
                public const string Messages = "web.profile.notify.messages";
                public const string OnlyOffline = "web.profile.notify.onlyOffline";
                public const string Popup = "web.profile.notify.popup";
                public const string Problems = "web.profile.notify.problems";
                public const string Sound = "web.profile.notify.sound";
            }
        }

        /// <summary>
        /// Three keys: Rdp, Sql and Web, mapped to "web.protocol.rdp", "web.protocol.sql" and
        /// "web.protocol.web".
        /// </summary>
        public static class Protocol
        {
            public const string Rdp = "web.protocol.rdp";
            public const string Sql = "web.protocol.sql";
            /// <summary>
            /// Inside Protocol, the simple name Web refers to this constant and not to the
            /// enclosing class LocalizationKeys.Web. That is allowed here because Protocol, not
            /// Web, is the directly enclosing type.
            /// </summary>
            public const string Web = "web.protocol.web";
        }

        /// <summary>
        /// Thirty keys under "web.push". They include paired states such as
        /// Enable/Enabled/EnableFailed and Disable/Disabled/DisableFailed, and the steps IosStep1
        /// to IosStep3.
        /// </summary>
        public static class Push
        {
            public const string AppSuffix = "web.push.appSuffix";
            public const string Blocked = "web.push.blocked";
            public const string BrowserUnknown = "web.push.browserUnknown";
            public const string DeviceUnknown = "web.push.deviceUnknown";
            public const string Disable = "web.push.disable";
            public const string DisableFailed = "web.push.disableFailed";
            public const string Disabled = "web.push.disabled";
            public const string Enable = "web.push.enable";
            public const string EnableFailed = "web.push.enableFailed";
            public const string Enabled = "web.push.enabled";
            public const string IosExplain = "web.push.iosExplain";
            public const string IosFirst = "web.push.iosFirst";
            public const string IosStep1 = "web.push.iosStep1";
            public const string IosStep2 = "web.push.iosStep2";
            public const string IosStep3 = "web.push.iosStep3";
            public const string KindsSaved = "web.push.kindsSaved";
            public const string NeedsHttps = "web.push.needsHttps";
            public const string OffHere = "web.push.offHere";
            public const string OnHere = "web.push.onHere";
            public const string PermissionDenied = "web.push.permissionDenied";
            public const string PrivacyHint = "web.push.privacyHint";
            public const string SendTest = "web.push.sendTest";
            public const string Test = "web.push.test";
            public const string TestSent = "web.push.testSent";
            public const string Title = "web.push.title";
            public const string UnblockHint = "web.push.unblockHint";
            public const string Unsupported = "web.push.unsupported";
            public const string UpdateIos = "web.push.updateIos";
            public const string WhatToSend = "web.push.whatToSend";
            /// <summary>
            /// The last key in this file, "web.push.workerTimeout". Like every value above, it is
            /// written by hand and has to match its path if the member or class is renamed.
            /// </summary>
            public const string WorkerTimeout = "web.push.workerTimeout";
        }
    }
}
