/// <summary>
/// Typed access to the translation keys.
/// </summary>
public static partial class LocalizationKeys
{
    public static partial class Tunnels
    {
        /// <summary>
        /// Each key in Tunnels.Window is the prefix "tunnels.window." followed by the member name
        /// with its first letter lowered. For example, AccessDescription becomes
        /// "tunnels.window.accessDescription". The constants are const, so C# copies each string
        /// into every assembly that uses it at compile time. If a value changes, the callers must
        /// be rebuilt, or they keep using the old key.
        /// </summary>
        public static class Window
        {
            /// <summary>
            /// Members come in families that share a stem, such as Access with AccessDescription,
            /// AccessNav and AccessTip. Each member is a separate key with its own string. Adding
            /// another suffixed form means adding another constant, not deriving one from the stem.
            /// </summary>
            public const string Access = "tunnels.window.access";
            public const string AccessDescription = "tunnels.window.accessDescription";
            public const string AccessNav = "tunnels.window.accessNav";
            public const string AccessTip = "tunnels.window.accessTip";
            public const string Accounts = "tunnels.window.accounts";
            public const string Agent = "tunnels.window.agent";
            public const string AgentInstall = "tunnels.window.agentInstall";
            public const string BackupGateways = "tunnels.window.backupGateways";
            public const string BackupGatewaysTip = "tunnels.window.backupGatewaysTip";
            /// <summary>
            /// Members here are sorted by ordinal name, which is why CertPassword comes before
            /// Certs: uppercase 'P' sorts before lowercase 's'. The compiler gives the order no
            /// meaning. It only makes entries easy to find, so keep it when inserting a key.
            /// </summary>
            public const string CertPassword = "tunnels.window.certPassword";
            public const string Certs = "tunnels.window.certs";
            public const string CertsDescription = "tunnels.window.certsDescription";
            public const string ClientCert = "tunnels.window.clientCert";
            public const string Config = "tunnels.window.config";
            public const string ConfigDescription = "tunnels.window.configDescription";
            public const string ConfigFile = "tunnels.window.configFile";
            public const string CrtFile = "tunnels.window.crtFile";
            /// <summary>
            /// Delete and DeleteTip are separate keys. The Tip variant is a distinct string,
            /// "tunnels.window.deleteTip", not something looked up through Delete.
            /// </summary>
            public const string Delete = "tunnels.window.delete";
            public const string DeleteTip = "tunnels.window.deleteTip";
            public const string Dns = "tunnels.window.dns";
            public const string DnsDescription = "tunnels.window.dnsDescription";
            public const string DnsHint = "tunnels.window.dnsHint";
            public const string Entry = "tunnels.window.entry";
            public const string EntryHint = "tunnels.window.entryHint";
            public const string Esp = "tunnels.window.esp";
            public const string EspHint = "tunnels.window.espHint";
            public const string ExePath = "tunnels.window.exePath";
            public const string ExePathHint = "tunnels.window.exePathHint";
            /// <summary>
            /// FortiImport and StormshieldImport follow the same pattern, keeping the member's
            /// capitalisation after the first letter. FortiImport maps to
            /// "tunnels.window.fortiImport", so a lookup written as "fortiimport" would not match.
            /// </summary>
            public const string FortiImport = "tunnels.window.fortiImport";
            public const string Gateway = "tunnels.window.gateway";
            public const string General = "tunnels.window.general";
            public const string GeneralDescription = "tunnels.window.generalDescription";
            public const string Groups = "tunnels.window.groups";
            public const string Ike = "tunnels.window.ike";
            public const string IkeHint = "tunnels.window.ikeHint";
            public const string KeepAlive = "tunnels.window.keepAlive";
            public const string KeepAliveDescription = "tunnels.window.keepAliveDescription";
            public const string Login = "tunnels.window.login";
            public const string LoginDescription = "tunnels.window.loginDescription";
            public const string Mapping = "tunnels.window.mapping";
            public const string MappingDescription = "tunnels.window.mappingDescription";
            public const string Name = "tunnels.window.name";
            public const string Network = "tunnels.window.network";
            public const string NetworkDescription = "tunnels.window.networkDescription";
            public const string Otp = "tunnels.window.otp";
            /// <summary>
            /// OtpDelivery is the stem for OtpDeliveryAppend and OtpDeliverySeparate. The same
            /// stem-plus-choice pattern is used by OtpMode with OtpModeNone, OtpModePrompt and
            /// OtpModeTotp below. Each choice is a separate key.
            /// </summary>
            public const string OtpDelivery = "tunnels.window.otpDelivery";
            public const string OtpDeliveryAppend = "tunnels.window.otpDeliveryAppend";
            public const string OtpDeliverySeparate = "tunnels.window.otpDeliverySeparate";
            public const string OtpDescription = "tunnels.window.otpDescription";
            /// <summary>
            /// OtpEntry, OtpEntryEdit and OtpEntryNew are three independent keys. The shared stem
            /// exists only in the names, and no code here links them.
            /// </summary>
            public const string OtpEntry = "tunnels.window.otpEntry";
            public const string OtpEntryEdit = "tunnels.window.otpEntryEdit";
            public const string OtpEntryNew = "tunnels.window.otpEntryNew";
            public const string OtpMode = "tunnels.window.otpMode";
            public const string OtpModeNone = "tunnels.window.otpModeNone";
            public const string OtpModePrompt = "tunnels.window.otpModePrompt";
            public const string OtpModeTotp = "tunnels.window.otpModeTotp";
            public const string OtpMove = "tunnels.window.otpMove";
            public const string OtpQr = "tunnels.window.otpQr";
            public const string OtpQrTip = "tunnels.window.otpQrTip";
            public const string OtpSecret = "tunnels.window.otpSecret";
            public const string OtpShowCode = "tunnels.window.otpShowCode";
            public const string Overline = "tunnels.window.overline";
            public const string Password = "tunnels.window.password";
            public const string PickFile = "tunnels.window.pickFile";
            public const string Psk = "tunnels.window.psk";
            /// <summary>
            /// RequiredEgress carries both a Hint and a Tip variant:
            /// "tunnels.window.requiredEgressHint" and "tunnels.window.requiredEgressTip". The two
            /// differ only in their last word, so take care not to swap them.
            /// </summary>
            public const string RequiredEgress = "tunnels.window.requiredEgress";
            public const string RequiredEgressHint = "tunnels.window.requiredEgressHint";
            public const string RequiredEgressTip = "tunnels.window.requiredEgressTip";
            public const string RoutedMapping = "tunnels.window.routedMapping";
            public const string RoutedMappingDescription = "tunnels.window.routedMappingDescription";
            public const string Routes = "tunnels.window.routes";
            public const string RoutesHint = "tunnels.window.routesHint";
            public const string Run = "tunnels.window.run";
            public const string RunDescription = "tunnels.window.runDescription";
            public const string SaveAndTest = "tunnels.window.saveAndTest";
            public const string SaveAndTestTip = "tunnels.window.saveAndTestTip";
            /// <summary>
            /// Server, ServerHint, ServerCert, ServerCertHint and ServerCaClear all start with
            /// "server". Ordinal sorting places ServerCaClear and ServerCert before ServerHint.
            /// </summary>
            public const string Server = "tunnels.window.server";
            public const string ServerCaClear = "tunnels.window.serverCaClear";
            public const string ServerCert = "tunnels.window.serverCert";
            public const string ServerCertHint = "tunnels.window.serverCertHint";
            public const string ServerHint = "tunnels.window.serverHint";
            public const string StartCommand = "tunnels.window.startCommand";
            public const string StopCommand = "tunnels.window.stopCommand";
            public const string StormshieldImport = "tunnels.window.stormshieldImport";
            public const string Timeout = "tunnels.window.timeout";
            public const string TimeoutDescription = "tunnels.window.timeoutDescription";
            public const string TunnelLog = "tunnels.window.tunnelLog";
            public const string Type = "tunnels.window.type";
            public const string User = "tunnels.window.user";
            /// <summary>
            /// WireGuardQr and WireGuardQrTip close the Tunnels.Window set. WireGuardQr keeps its
            /// internal capitals in the key: "tunnels.window.wireGuardQr".
            /// </summary>
            public const string WireGuardQr = "tunnels.window.wireGuardQr";
            public const string WireGuardQrTip = "tunnels.window.wireGuardQrTip";

        }
    }
    /// <summary>
    /// Tutorial keys start with "tutorial." and, unlike those in Ui, have no "ui." segment. Disable
    /// and Done sit directly on Tutorial, so their keys have only two segments, for example
    /// "tutorial.done". Nested classes add one segment per level.
    /// </summary>
    public static class Tutorial
    {
        public const string Disable = "tutorial.disable";
        public const string Done = "tutorial.done";
        /// <summary>
        /// Azor holds three keys under "tutorial.azor.": Docked, Tooltip and Woof.
        /// </summary>
        public static class Azor
        {
            public const string Docked = "tutorial.azor.docked";
            public const string Tooltip = "tutorial.azor.tooltip";
            public const string Woof = "tutorial.azor.woof";

        }
        /// <summary>
        /// Button.Skip gives "tutorial.button.skip". This is a different key from
        /// Startup.Skip.Title ("tutorial.startup.skip.title"), even though both involve the word
        /// Skip.
        /// </summary>
        public static class Button
        {
            public const string Back = "tutorial.button.back";
            public const string Finish = "tutorial.button.finish";
            public const string Next = "tutorial.button.next";
            public const string Skip = "tutorial.button.skip";

        }
        /// <summary>
        /// Celebration.Web gives "tutorial.celebration.web", while Web.Celebration gives
        /// "tutorial.web.celebration". The two keys use the same words in opposite order, so
        /// picking the wrong class silently yields the other key.
        /// </summary>
        public static class Celebration
        {
            public const string Dock = "tutorial.celebration.dock";
            public const string Startup = "tutorial.celebration.startup";
            public const string Web = "tutorial.celebration.web";

        }
        /// <summary>
        /// Each of the 20 nested classes in Main holds exactly one Text and one Title key. Every
        /// key follows "tutorial.main.&lt;step&gt;.text" or "tutorial.main.&lt;step&gt;.title".
        /// Adding a step means adding a class with both members, so that the pair stays complete.
        /// </summary>
        public static class Main
        {
            public static class Account
            {
                public const string Text = "tutorial.main.account.text";
                public const string Title = "tutorial.main.account.title";

            }
            public static class Admin
            {
                public const string Text = "tutorial.main.admin.text";
                public const string Title = "tutorial.main.admin.title";

            }
            public static class Calendar
            {
                public const string Text = "tutorial.main.calendar.text";
                public const string Title = "tutorial.main.calendar.title";

            }
            public static class Cards
            {
                public const string Text = "tutorial.main.cards.text";
                public const string Title = "tutorial.main.cards.title";

            }
            public static class Details
            {
                public const string Text = "tutorial.main.details.text";
                public const string Title = "tutorial.main.details.title";

            }
            public static class End
            {
                public const string Text = "tutorial.main.end.text";
                public const string Title = "tutorial.main.end.title";

            }
            /// <summary>
            /// The key segment keeps the British spelling "favourites". Any lookup must use the
            /// same spelling.
            /// </summary>
            public static class Favourites
            {
                public const string Text = "tutorial.main.favourites.text";
                public const string Title = "tutorial.main.favourites.title";

            }
            public static class Feedback
            {
                public const string Text = "tutorial.main.feedback.text";
                public const string Title = "tutorial.main.feedback.title";

            }
            /// <summary>
            /// Main.Hello and Startup.Hello are separate classes with separate keys:
            /// "tutorial.main.hello.*" and "tutorial.startup.hello.*". A reference has to name the
            /// enclosing class to choose between them.
            /// </summary>
            public static class Hello
            {
                public const string Text = "tutorial.main.hello.text";
                public const string Title = "tutorial.main.hello.title";

            }
            public static class Keys
            {
                public const string Text = "tutorial.main.keys.text";
                public const string Title = "tutorial.main.keys.title";

            }
            public static class Layout
            {
                public const string Text = "tutorial.main.layout.text";
                public const string Title = "tutorial.main.layout.title";

            }
            public static class Messages
            {
                public const string Text = "tutorial.main.messages.text";
                public const string Title = "tutorial.main.messages.title";

            }
            /// <summary>
            /// A multi-word class name is turned into a camelCase segment. NewItems gives
            /// "tutorial.main.newItems.text", not "newitems" or "new-items".
            /// </summary>
            public static class NewItems
            {
                public const string Text = "tutorial.main.newItems.text";
                public const string Title = "tutorial.main.newItems.title";

            }
            public static class Palette
            {
                public const string Text = "tutorial.main.palette.text";
                public const string Title = "tutorial.main.palette.title";

            }
            public static class Recordings
            {
                public const string Text = "tutorial.main.recordings.text";
                public const string Title = "tutorial.main.recordings.title";

            }
            public static class Search
            {
                public const string Text = "tutorial.main.search.text";
                public const string Title = "tutorial.main.search.title";

            }
            /// <summary>
            /// StatusBar follows the same camelCase rule: Title is "tutorial.main.statusBar.title".
            /// </summary>
            public static class StatusBar
            {
                public const string Text = "tutorial.main.statusBar.text";
                public const string Title = "tutorial.main.statusBar.title";

            }
            public static class Tree
            {
                public const string Text = "tutorial.main.tree.text";
                public const string Title = "tutorial.main.tree.title";

            }
            /// <summary>
            /// Main.Vpn and Web.Vpn hold the same two member names. They differ only in the "main"
            /// or "web" segment of their keys.
            /// </summary>
            public static class Vpn
            {
                public const string Text = "tutorial.main.vpn.text";
                public const string Title = "tutorial.main.vpn.title";

            }
            public static class Wizards
            {
                public const string Text = "tutorial.main.wizards.text";
                public const string Title = "tutorial.main.wizards.title";

            }

        }
        /// <summary>
        /// Startup holds five Text/Title classes: Api, Hello, Local, Open and Skip. Each follows
        /// "tutorial.startup.&lt;step&gt;.text" and ".title".
        /// </summary>
        public static class Startup
        {
            public static class Api
            {
                public const string Text = "tutorial.startup.api.text";
                public const string Title = "tutorial.startup.api.title";

            }
            public static class Hello
            {
                public const string Text = "tutorial.startup.hello.text";
                public const string Title = "tutorial.startup.hello.title";

            }
            public static class Local
            {
                public const string Text = "tutorial.startup.local.text";
                public const string Title = "tutorial.startup.local.title";

            }
            public static class Open
            {
                public const string Text = "tutorial.startup.open.text";
                public const string Title = "tutorial.startup.open.title";

            }
            public static class Skip
            {
                public const string Text = "tutorial.startup.skip.text";
                public const string Title = "tutorial.startup.skip.title";

            }

        }
        /// <summary>
        /// Web has two constants of its own, Celebration and CelebrationPanel, followed by 12
        /// nested classes. Each nested class holds a Text and Title pair under "tutorial.web.".
        /// Several names repeat those in Main (Account, Admin, End, Feedback, Search, Tree, Vpn),
        /// but the "web" segment keeps their keys distinct.
        /// </summary>
        public static class Web
        {
            public const string Celebration = "tutorial.web.celebration";
            /// <summary>
            /// CelebrationPanel is its own key, "tutorial.web.celebrationPanel". It is not a child
            /// of Celebration, because nesting in the key only comes from nested classes.
            /// </summary>
            public const string CelebrationPanel = "tutorial.web.celebrationPanel";
            public static class Account
            {
                public const string Text = "tutorial.web.account.text";
                public const string Title = "tutorial.web.account.title";

            }
            public static class Admin
            {
                public const string Text = "tutorial.web.admin.text";
                public const string Title = "tutorial.web.admin.title";

            }
            public static class Connect
            {
                public const string Text = "tutorial.web.connect.text";
                public const string Title = "tutorial.web.connect.title";

            }
            public static class Contacts
            {
                public const string Text = "tutorial.web.contacts.text";
                public const string Title = "tutorial.web.contacts.title";

            }
            public static class End
            {
                public const string Text = "tutorial.web.end.text";
                public const string Title = "tutorial.web.end.title";

            }
            public static class Feedback
            {
                public const string Text = "tutorial.web.feedback.text";
                public const string Title = "tutorial.web.feedback.title";

            }
            public static class Reports
            {
                public const string Text = "tutorial.web.reports.text";
                public const string Title = "tutorial.web.reports.title";

            }
            public static class Search
            {
                public const string Text = "tutorial.web.search.text";
                public const string Title = "tutorial.web.search.title";

            }
            public static class Tree
            {
                public const string Text = "tutorial.web.tree.text";
                public const string Title = "tutorial.web.tree.title";

            }
            public static class Views
            {
                public const string Text = "tutorial.web.views.text";
                public const string Title = "tutorial.web.views.title";

            }
            public static class Vpn
            {
                public const string Text = "tutorial.web.vpn.text";
                public const string Title = "tutorial.web.vpn.title";

            }
            /// <summary>
            /// Work is the last Web step class. Its keys are "tutorial.web.work.text" and
            /// "tutorial.web.work.title".
            /// </summary>
            public static class Work
            {
                public const string Text = "tutorial.web.work.text";
                public const string Title = "tutorial.web.work.title";

            }

        }
        /// <summary>
        /// Tutorial.Window holds a single Title, "tutorial.window.title". It is a different class
        /// from Tunnels.Window and Ui.Citrix.Window. Each of these has its own key prefix and must
        /// be reached through its enclosing class.
        /// </summary>
        public static class Window
        {
            public const string Title = "tutorial.window.title";

        }

    }
    public static partial class Ui
    {
        /// <summary>
        /// Ui keys start with "ui." followed by the class name with its first letter lowered. For
        /// example, AdminSetup.Confirm gives "ui.adminSetup.confirm". The numbered members
        /// Headline1 and Headline2 keep their digit in the key, as "headline1".
        /// </summary>
        public static class AdminSetup
        {
            public const string Confirm = "ui.adminSetup.confirm";
            public const string Create = "ui.adminSetup.create";
            public const string DisplayName = "ui.adminSetup.displayName";
            public const string Headline1 = "ui.adminSetup.headline1";
            public const string Headline2 = "ui.adminSetup.headline2";
            public const string Info = "ui.adminSetup.info";
            public const string Login = "ui.adminSetup.login";
            public const string Password = "ui.adminSetup.password";
            public const string Remember = "ui.adminSetup.remember";
            /// <summary>
            /// AdminSetup has both Title and WindowTitle, which are separate keys:
            /// "ui.adminSetup.title" and "ui.adminSetup.windowTitle".
            /// </summary>
            public const string Title = "ui.adminSetup.title";
            public const string WindowTitle = "ui.adminSetup.windowTitle";

        }
        /// <summary>
        /// App holds three keys under "ui.app.": Loading, OpenFailed and Unexpected.
        /// </summary>
        public static class App
        {
            public const string Loading = "ui.app.loading";
            public const string OpenFailed = "ui.app.openFailed";
            public const string Unexpected = "ui.app.unexpected";

        }
        /// <summary>
        /// Appearance lists its own constants first and then two nested classes, AccentInfo and
        /// Preview. Keys in the nested classes gain a third segment, as in
        /// "ui.appearance.preview.host".
        /// </summary>
        public static class Appearance
        {
            public const string Accent = "ui.appearance.accent";
            public const string AccentDescription = "ui.appearance.accentDescription";
            public const string Avatars = "ui.appearance.avatars";
            public const string AvatarsDescription = "ui.appearance.avatarsDescription";
            public const string AvatarsName = "ui.appearance.avatarsName";
            public const string Dark = "ui.appearance.dark";
            /// <summary>
            /// Density is the stem for DensityComfortable, DensityCompact, DensityDescription and
            /// DensityNormal. Each is a separate key, and ordinal order places DensityDescription
            /// between the choices.
            /// </summary>
            public const string Density = "ui.appearance.density";
            public const string DensityComfortable = "ui.appearance.densityComfortable";
            public const string DensityCompact = "ui.appearance.densityCompact";
            public const string DensityDescription = "ui.appearance.densityDescription";
            public const string DensityNormal = "ui.appearance.densityNormal";
            public const string Footer = "ui.appearance.footer";
            public const string IconColor = "ui.appearance.iconColor";
            public const string IconColorDescription = "ui.appearance.iconColorDescription";
            public const string Intro = "ui.appearance.intro";
            public const string Light = "ui.appearance.light";
            public const string LivePreview = "ui.appearance.livePreview";
            public const string SampleData = "ui.appearance.sampleData";
            public const string SaveFailed = "ui.appearance.saveFailed";
            /// <summary>
            /// Inside Appearance and AccentInfo, the simple name System binds to the string
            /// constant declared here, not to the System namespace. Any code written inside these
            /// classes that needs the namespace must qualify it with global::System.
            /// </summary>
            public const string System = "ui.appearance.system";
            public const string SystemTip = "ui.appearance.systemTip";
            public const string Theme = "ui.appearance.theme";
            public const string ThemeDescription = "ui.appearance.themeDescription";
            public const string Title = "ui.appearance.title";
            public const string Tree = "ui.appearance.tree";
            /// <summary>
            /// AccentInfo.System gives "ui.appearance.accentInfo.system", which is distinct from
            /// Appearance.System, "ui.appearance.system". A reference must name AccentInfo to get
            /// the deeper key.
            /// </summary>
            public static class AccentInfo
            {
                public const string Galtevik = "ui.appearance.accentInfo.galtevik";
                public const string Palette = "ui.appearance.accentInfo.palette";
                public const string System = "ui.appearance.accentInfo.system";

            }
            /// <summary>
            /// Preview holds one key per item under "ui.appearance.preview.". Numbered variants
            /// such as CompanyA and CompanyB, or Person1 through Person3, are separate keys, and
            /// their suffix appears in the string.
            /// </summary>
            public static class Preview
            {
                public const string Accounting = "ui.appearance.preview.accounting";
                public const string AppServer = "ui.appearance.preview.appServer";
                public const string ClientCard = "ui.appearance.preview.clientCard";
                public const string Clients = "ui.appearance.preview.clients";
                public const string Cloud = "ui.appearance.preview.cloud";
                public const string CompanyA = "ui.appearance.preview.companyA";
                public const string CompanyB = "ui.appearance.preview.companyB";
                public const string Connect = "ui.appearance.preview.connect";
                public const string Connection = "ui.appearance.preview.connection";
                public const string Crumbs = "ui.appearance.preview.crumbs";
                public const string History = "ui.appearance.preview.history";
                public const string Host = "ui.appearance.preview.host";
                public const string MenuFile = "ui.appearance.preview.menuFile";
                public const string MenuHelp = "ui.appearance.preview.menuHelp";
                public const string MenuReports = "ui.appearance.preview.menuReports";
                public const string MenuSession = "ui.appearance.preview.menuSession";
                public const string MenuView = "ui.appearance.preview.menuView";
                public const string Person1 = "ui.appearance.preview.person1";
                public const string Person2 = "ui.appearance.preview.person2";
                public const string Person3 = "ui.appearance.preview.person3";
                public const string Port = "ui.appearance.preview.port";
                public const string Record = "ui.appearance.preview.record";
                public const string Router = "ui.appearance.preview.router";
                public const string Search = "ui.appearance.preview.search";
                public const string User = "ui.appearance.preview.user";

            }

        }
        /// <summary>
        /// Brand also has Headline1 and Headline2, but its keys live under "ui.brand.". They do not
        /// clash with the headline keys of AdminSetup, Login or LoginCode.
        /// </summary>
        public static class Brand
        {
            public const string Headline1 = "ui.brand.headline1";
            public const string Headline2 = "ui.brand.headline2";
            public const string Subtitle = "ui.brand.subtitle";
            public const string Version = "ui.brand.version";

        }
        /// <summary>
        /// Busy holds a single key, "ui.busy.stopWaiting".
        /// </summary>
        public static class Busy
        {
            public const string StopWaiting = "ui.busy.stopWaiting";

        }
        /// <summary>
        /// Chart holds two keys under "ui.chart.": Millions and Thousands.
        /// </summary>
        public static class Chart
        {
            public const string Millions = "ui.chart.millions";
            public const string Thousands = "ui.chart.thousands";

        }
        /// <summary>
        /// Citrix lists its constants OpenExternal, OpenExternalTip, Reload and ReloadTip, then 11
        /// nested classes. Every key inside starts with "ui.citrix.". Nested keys add the lowered
        /// class name, as in "ui.citrix.info.noIca".
        /// </summary>
        public static class Citrix
        {
            public const string OpenExternal = "ui.citrix.openExternal";
            public const string OpenExternalTip = "ui.citrix.openExternalTip";
            public const string Reload = "ui.citrix.reload";
            public const string ReloadTip = "ui.citrix.reloadTip";
            /// <summary>
            /// Citrix.Code is a class, and its keys are "ui.citrix.code.label", ".submit" and
            /// ".tip". It is separate from the constant Stage.Code ("ui.citrix.stage.code") and
            /// from Info.CodeInvalid.
            /// </summary>
            public static class Code
            {
                public const string Label = "ui.citrix.code.label";
                public const string Submit = "ui.citrix.code.submit";
                public const string Tip = "ui.citrix.code.tip";

            }
            /// <summary>
            /// Fields is a nested class with keys under "ui.citrix.fields.". Settings.Fields, by
            /// contrast, is a single constant, "ui.citrix.settings.fields".
            /// </summary>
            public static class Fields
            {
                public const string Copy = "ui.citrix.fields.copy";
                public const string NoValue = "ui.citrix.fields.noValue";
                public const string Title = "ui.citrix.fields.title";

            }
            /// <summary>
            /// Several Info members come in message and Title pairs: BadPortal, BrowserFailed,
            /// LaunchFailed, NoWorkspace and NotFound. Each Title partner is a separate constant,
            /// so adding a message that needs a title means adding both.
            /// </summary>
            public static class Info
            {
                public const string Ambiguous = "ui.citrix.info.ambiguous";
                public const string BadPortal = "ui.citrix.info.badPortal";
                public const string BadPortalTitle = "ui.citrix.info.badPortalTitle";
                public const string BrowserFailed = "ui.citrix.info.browserFailed";
                public const string BrowserFailedTitle = "ui.citrix.info.browserFailedTitle";
                public const string CodeInvalid = "ui.citrix.info.codeInvalid";
                public const string CodeNoField = "ui.citrix.info.codeNoField";
                public const string Copied = "ui.citrix.info.copied";
                public const string CopyBlocked = "ui.citrix.info.copyBlocked";
                public const string DownloadBlocked = "ui.citrix.info.downloadBlocked";
                public const string LaunchFailed = "ui.citrix.info.launchFailed";
                public const string LaunchFailedTitle = "ui.citrix.info.launchFailedTitle";
                public const string NoIca = "ui.citrix.info.noIca";
                public const string NoPassword = "ui.citrix.info.noPassword";
                public const string NoWorkspace = "ui.citrix.info.noWorkspace";
                public const string NoWorkspaceTitle = "ui.citrix.info.noWorkspaceTitle";
                public const string NotFound = "ui.citrix.info.notFound";
                public const string NotFoundTitle = "ui.citrix.info.notFoundTitle";

            }
            /// <summary>
            /// Instructions holds only Title, "ui.citrix.instructions.title". Settings.Instructions
            /// is the unrelated key "ui.citrix.settings.instructions".
            /// </summary>
            public static class Instructions
            {
                public const string Title = "ui.citrix.instructions.title";

            }
            public static class Log
            {
                public const string Copy = "ui.citrix.log.copy";
                public const string Title = "ui.citrix.log.title";

            }
            /// <summary>
            /// Resources.Title and Resources.Empty sit under "ui.citrix.resources.".
            /// Settings.Resource, which is singular, is a different key,
            /// "ui.citrix.settings.resource".
            /// </summary>
            public static class Resources
            {
                public const string App = "ui.citrix.resources.app";
                public const string Desktop = "ui.citrix.resources.desktop";
                public const string Empty = "ui.citrix.resources.empty";
                public const string Launch = "ui.citrix.resources.launch";
                public const string Refresh = "ui.citrix.resources.refresh";
                public const string Title = "ui.citrix.resources.title";

            }
            /// <summary>
            /// This Settings class is nested in Citrix, so its keys start with
            /// "ui.citrix.settings.". Ui.Settings is a separate class. Inside Citrix, a bare
            /// Settings resolves to this nested class first, so code there must write Ui.Settings
            /// to reach the other one.
            /// </summary>
            public static class Settings
            {
                public const string AddField = "ui.citrix.settings.addField";
                public const string Advanced = "ui.citrix.settings.advanced";
                public const string FieldLabel = "ui.citrix.settings.fieldLabel";
                public const string FieldValue = "ui.citrix.settings.fieldValue";
                public const string Fields = "ui.citrix.settings.fields";
                public const string FieldsHint = "ui.citrix.settings.fieldsHint";
                public const string Heading = "ui.citrix.settings.heading";
                public const string Instructions = "ui.citrix.settings.instructions";
                public const string LabelRequired = "ui.citrix.settings.labelRequired";
                public const string Mfa = "ui.citrix.settings.mfa";
                public const string RemoveField = "ui.citrix.settings.removeField";
                public const string Resource = "ui.citrix.settings.resource";
                public const string ResourceHint = "ui.citrix.settings.resourceHint";
                public const string StorePath = "ui.citrix.settings.storePath";
                public const string StorePathHint = "ui.citrix.settings.storePathHint";
                /// <summary>
                /// StorePath, StorePathHint and StorePathInvalid are three separate keys that share
                /// the storePath stem.
                /// </summary>
                public const string StorePathInvalid = "ui.citrix.settings.storePathInvalid";
                public const string Subtitle = "ui.citrix.settings.subtitle";
                public const string Title = "ui.citrix.settings.title";
                public const string ValueSaved = "ui.citrix.settings.valueSaved";

            }
            /// <summary>
            /// Stage and Status share four member names: Choose, Launched, Launching and Manual.
            /// The keys differ only in the "stage" or "status" segment. For example, Stage.Launched
            /// is "ui.citrix.stage.launched" and Status.Launched is "ui.citrix.status.launched".
            /// </summary>
            public static class Stage
            {
                public const string Choose = "ui.citrix.stage.choose";
                public const string Code = "ui.citrix.stage.code";
                public const string Failed = "ui.citrix.stage.failed";
                public const string Launched = "ui.citrix.stage.launched";
                public const string Launching = "ui.citrix.stage.launching";
                public const string Login = "ui.citrix.stage.login";
                public const string Manual = "ui.citrix.stage.manual";
                public const string Starting = "ui.citrix.stage.starting";
                public const string Store = "ui.citrix.stage.store";

            }
            /// <summary>
            /// Status also has longer forms built on shared stems, such as Launched with
            /// LaunchedPortal and Filled with FilledSubmitted. These are independent keys, not
            /// variations of one key.
            /// </summary>
            public static class Status
            {
                public const string Choose = "ui.citrix.status.choose";
                public const string CodeNeeded = "ui.citrix.status.codeNeeded";
                public const string CodeOnPage = "ui.citrix.status.codeOnPage";
                public const string CodeSent = "ui.citrix.status.codeSent";
                public const string Filled = "ui.citrix.status.filled";
                public const string FilledSubmitted = "ui.citrix.status.filledSubmitted";
                public const string Foreign = "ui.citrix.status.foreign";
                public const string Launched = "ui.citrix.status.launched";
                public const string LaunchedPortal = "ui.citrix.status.launchedPortal";
                public const string Launching = "ui.citrix.status.launching";
                public const string Listing = "ui.citrix.status.listing";
                public const string Manual = "ui.citrix.status.manual";
                public const string Opening = "ui.citrix.status.opening";
                public const string Refilled = "ui.citrix.status.refilled";

            }
            /// <summary>
            /// Citrix.Window holds only Title, "ui.citrix.window.title". It is the third class
            /// named Window in this set of keys.
            /// </summary>
            public static class Window
            {
                public const string Title = "ui.citrix.window.title";

            }
            /// <summary>
            /// Workspace holds a single key, "ui.citrix.workspace.download".
            /// </summary>
            public static class Workspace
            {
                public const string Download = "ui.citrix.workspace.download";

            }

        }
        /// <summary>
        /// ClientPassword holds four keys under "ui.clientPassword.": Field, Info, Missing and
        /// Title.
        /// </summary>
        public static class ClientPassword
        {
            public const string Field = "ui.clientPassword.field";
            public const string Info = "ui.clientPassword.info";
            public const string Missing = "ui.clientPassword.missing";
            public const string Title = "ui.clientPassword.title";

        }
        /// <summary>
        /// ConnectCode uses the same Field, Info and Missing names as ClientPassword, but its keys
        /// live under "ui.connectCode.". ValidEach, ValidMinutes and ValidSession are separate keys
        /// that share the valid stem.
        /// </summary>
        public static class ConnectCode
        {
            public const string Confirm = "ui.connectCode.confirm";
            public const string Field = "ui.connectCode.field";
            public const string Heading = "ui.connectCode.heading";
            public const string Info = "ui.connectCode.info";
            public const string Missing = "ui.connectCode.missing";
            public const string Title = "ui.connectCode.title";
            public const string ValidEach = "ui.connectCode.validEach";
            public const string ValidMinutes = "ui.connectCode.validMinutes";
            public const string ValidSession = "ui.connectCode.validSession";

        }
        /// <summary>
        /// IconPicker keeps the British spelling in Colour, giving "ui.iconPicker.colour". Title
        /// and WindowTitle are separate keys here as well.
        /// </summary>
        public static class IconPicker
        {
            public const string Colour = "ui.iconPicker.colour";
            public const string DefaultIcon = "ui.iconPicker.defaultIcon";
            public const string DefaultIconTip = "ui.iconPicker.defaultIconTip";
            public const string Icon = "ui.iconPicker.icon";
            public const string PreviewDefault = "ui.iconPicker.previewDefault";
            public const string Title = "ui.iconPicker.title";
            public const string WindowTitle = "ui.iconPicker.windowTitle";

        }
        /// <summary>
        /// Login holds the login-window keys under "ui.login.". Its three Version-prefixed members
        /// are separate keys: versionProgram, versionSchema and versionServer.
        /// </summary>
        public static class Login
        {
            public const string ChangeDatabase = "ui.login.changeDatabase";
            public const string DatabaseError = "ui.login.databaseError";
            public const string Forget = "ui.login.forget";
            public const string Forgotten = "ui.login.forgotten";
            public const string Headline1 = "ui.login.headline1";
            public const string Headline2 = "ui.login.headline2";
            /// <summary>
            /// C# does not allow a member to have the same name as its enclosing type, so this
            /// constant is named Login_ rather than Login. The key still ends in "login", giving
            /// "ui.login.login". This is one place where the member name and the key segment do not
            /// match.
            /// </summary>
            public const string Login_ = "ui.login.login";
            public const string Missing = "ui.login.missing";
            public const string Mode = "ui.login.mode";
            public const string Password = "ui.login.password";
            public const string Remember = "ui.login.remember";
            public const string Submit = "ui.login.submit";
            public const string Title = "ui.login.title";
            public const string VersionProgram = "ui.login.versionProgram";
            public const string VersionSchema = "ui.login.versionSchema";
            public const string VersionServer = "ui.login.versionServer";
            public const string WindowTitle = "ui.login.windowTitle";

        }
        /// <summary>
        /// LoginCode.FewChars gives "ui.loginCode.fewChars". It is distinct from Prompt.FewChars,
        /// "ui.prompt.fewChars", even though the member names are the same.
        /// </summary>
        public static class LoginCode
        {
            public const string AllDigits = "ui.loginCode.allDigits";
            public const string AppCode = "ui.loginCode.appCode";
            public const string Code = "ui.loginCode.code";
            public const string FewChars = "ui.loginCode.fewChars";
            public const string Headline1 = "ui.loginCode.headline1";
            public const string Headline2 = "ui.loginCode.headline2";

        }
        /// <summary>
        /// Maintenance holds five keys under "ui.maintenance.". HideTip is its own key, not a Tip
        /// variant of another member.
        /// </summary>
        public static class Maintenance
        {
            public const string CloseNow = "ui.maintenance.closeNow";
            public const string Closing = "ui.maintenance.closing";
            public const string HideTip = "ui.maintenance.hideTip";
            public const string Info = "ui.maintenance.info";
            public const string Title = "ui.maintenance.title";

        }
        /// <summary>
        /// Master has a Headline1, Headline2, Info and Title key for each of the three modes
        /// Change, Create and Unlock, with the mode built into the member name. For example,
        /// HeadlineUnlock2 gives "ui.master.headlineUnlock2". The standalone Unlock constant is a
        /// further separate key.
        /// </summary>
        public static class Master
        {
            public const string Confirm = "ui.master.confirm";
            public const string HeadlineChange1 = "ui.master.headlineChange1";
            public const string HeadlineChange2 = "ui.master.headlineChange2";
            public const string HeadlineCreate1 = "ui.master.headlineCreate1";
            public const string HeadlineCreate2 = "ui.master.headlineCreate2";
            public const string HeadlineUnlock1 = "ui.master.headlineUnlock1";
            public const string HeadlineUnlock2 = "ui.master.headlineUnlock2";
            public const string InfoChange = "ui.master.infoChange";
            public const string InfoCreate = "ui.master.infoCreate";
            public const string InfoUnlock = "ui.master.infoUnlock";
            public const string Mismatch = "ui.master.mismatch";
            public const string NewPassword = "ui.master.newPassword";
            public const string Password = "ui.master.password";
            public const string Remember = "ui.master.remember";
            public const string SavePassword = "ui.master.savePassword";
            public const string TitleChange = "ui.master.titleChange";
            public const string TitleCreate = "ui.master.titleCreate";
            public const string TitleUnlock = "ui.master.titleUnlock";
            public const string Unlock = "ui.master.unlock";
            public const string Wrong = "ui.master.wrong";

        }
        /// <summary>
        /// Notes holds two keys: History and ReadOnly.
        /// </summary>
        public static class Notes
        {
            public const string History = "ui.notes.history";
            public const string ReadOnly = "ui.notes.readOnly";

        }
        /// <summary>
        /// Placeholder holds five keys under "ui.placeholder.".
        /// </summary>
        public static class Placeholder
        {
            public const string Badge = "ui.placeholder.badge";
            public const string Package = "ui.placeholder.package";
            public const string Source = "ui.placeholder.source";
            public const string Text = "ui.placeholder.text";
            public const string Title = "ui.placeholder.title";

        }
        /// <summary>
        /// Prompt, singular, and Prompts, plural, are different classes with different key
        /// prefixes, "ui.prompt." and "ui.prompts.". Moving a constant from one to the other
        /// changes the key string unless the value is edited to match.
        /// </summary>
        public static class Prompt
        {
            public const string FewChars = "ui.prompt.fewChars";

        }
        /// <summary>
        /// SecurityKeyNoApi and SecurityKeyNoApiCode share a stem but are separate keys.
        /// TotpRequired and TotpRequiredTitle form a message and Title pair.
        /// </summary>
        public static class Prompts
        {
            public const string SecurityKeyFailed = "ui.prompts.securityKeyFailed";
            public const string SecurityKeyNoApi = "ui.prompts.securityKeyNoApi";
            public const string SecurityKeyNoApiCode = "ui.prompts.securityKeyNoApiCode";
            public const string SecurityKeyRequired = "ui.prompts.securityKeyRequired";
            public const string SecurityKeyTitle = "ui.prompts.securityKeyTitle";
            public const string TotpRequired = "ui.prompts.totpRequired";
            public const string TotpRequiredTitle = "ui.prompts.totpRequiredTitle";

        }
        /// <summary>
        /// PropertyGrid lists its own constants, then Card. InvalidValue and InvalidValueOf are two
        /// separate keys, "ui.propertyGrid.invalidValue" and "ui.propertyGrid.invalidValueOf".
        /// </summary>
        public static class PropertyGrid
        {
            public const string CannotSet = "ui.propertyGrid.cannotSet";
            public const string CopyPassword = "ui.propertyGrid.copyPassword";
            public const string FieldCount = "ui.propertyGrid.fieldCount";
            public const string HidePassword = "ui.propertyGrid.hidePassword";
            public const string InvalidValue = "ui.propertyGrid.invalidValue";
            public const string InvalidValueOf = "ui.propertyGrid.invalidValueOf";
            public const string ShowPassword = "ui.propertyGrid.showPassword";
            /// <summary>
            /// Card holds keys under "ui.propertyGrid.card.". Card.Citrix is the single key
            /// "ui.propertyGrid.card.citrix" and is unrelated to the Ui.Citrix class.
            /// </summary>
            public static class Card
            {
                public const string Advanced = "ui.propertyGrid.card.advanced";
                public const string Citrix = "ui.propertyGrid.card.citrix";
                public const string Connection = "ui.propertyGrid.card.connection";
                public const string Credentials = "ui.propertyGrid.card.credentials";
                public const string Display = "ui.propertyGrid.card.display";
                public const string Gateway = "ui.propertyGrid.card.gateway";
                public const string General = "ui.propertyGrid.card.general";
                public const string Info = "ui.propertyGrid.card.info";
                public const string Resources = "ui.propertyGrid.card.resources";

            }

        }
        public static partial class Settings
        {
            /// <summary>
            /// Ui.Settings keys start with "ui.settings.". Footer here is "ui.settings.footer",
            /// which is distinct from Appearance.Footer, "ui.appearance.footer".
            /// </summary>
            public const string Footer = "ui.settings.footer";
            public const string NotSent = "ui.settings.notSent";
            public const string ProgramsFilter = "ui.settings.programsFilter";
            /// <summary>
            /// Settings.SaveFailed, Appearance.SaveFailed and Ai.SaveFailed are three different
            /// keys. Their strings differ in the middle segment.
            /// </summary>
            public const string SaveFailed = "ui.settings.saveFailed";
            public const string SecretKept = "ui.settings.secretKept";
            public const string Title = "ui.settings.title";
            /// <summary>
            /// Settings.Account gives keys under "ui.settings.account.". The Tutorial.Main.Account
            /// and Tutorial.Web.Account classes use "tutorial." prefixes and do not overlap with
            /// it.
            /// </summary>
            public static class Account
            {
                public const string Appearance = "ui.settings.account.appearance";
                public const string AppearanceDescription = "ui.settings.account.appearanceDescription";
                public const string Intro = "ui.settings.account.intro";
                public const string Profile = "ui.settings.account.profile";
                public const string ProfileDescription = "ui.settings.account.profileDescription";
                public const string Totp = "ui.settings.account.totp";
                public const string TotpDescription = "ui.settings.account.totpDescription";

            }
            /// <summary>
            /// Most Admin items come with a Description partner. KeyAdmins and TotpAll also have a
            /// Question partner, for example "ui.settings.admin.keyAdminsQuestion". Each partner is
            /// its own constant.
            /// </summary>
            public static class Admin
            {
                public const string Announce = "ui.settings.admin.announce";
                public const string AnnounceButton = "ui.settings.admin.announceButton";
                public const string AnnounceDescription = "ui.settings.admin.announceDescription";
                public const string Diagnostics = "ui.settings.admin.diagnostics";
                public const string DiagnosticsDescription = "ui.settings.admin.diagnosticsDescription";
                public const string Gateways = "ui.settings.admin.gateways";
                public const string GatewaysDescription = "ui.settings.admin.gatewaysDescription";
                public const string GroupsButton = "ui.settings.admin.groupsButton";
                public const string Intro = "ui.settings.admin.intro";
                public const string KeyAdmins = "ui.settings.admin.keyAdmins";
                public const string KeyAdminsDescription = "ui.settings.admin.keyAdminsDescription";
                public const string KeyAdminsQuestion = "ui.settings.admin.keyAdminsQuestion";
                public const string Positions = "ui.settings.admin.positions";
                public const string PositionsDescription = "ui.settings.admin.positionsDescription";
                public const string TemporaryAccess = "ui.settings.admin.temporaryAccess";
                public const string TemporaryAccessDescription = "ui.settings.admin.temporaryAccessDescription";
                public const string TotpAll = "ui.settings.admin.totpAll";
                public const string TotpAllDescription = "ui.settings.admin.totpAllDescription";
                public const string TotpAllQuestion = "ui.settings.admin.totpAllQuestion";
                public const string Users = "ui.settings.admin.users";
                public const string UsersButton = "ui.settings.admin.usersButton";
                public const string UsersDescription = "ui.settings.admin.usersDescription";

            }
            /// <summary>
            /// Ai holds Model-prefixed keys for the model choices, with ModelCustom among them, and
            /// State-prefixed keys for each state. Adding a choice or a state means adding one more
            /// constant with the matching "ui.settings.ai." string.
            /// </summary>
            public static class Ai
            {
                public const string Clear = "ui.settings.ai.clear";
                public const string ClearTip = "ui.settings.ai.clearTip";
                public const string Intro = "ui.settings.ai.intro";
                public const string Key = "ui.settings.ai.key";
                public const string KeyDescription = "ui.settings.ai.keyDescription";
                public const string KeyHint = "ui.settings.ai.keyHint";
                public const string Model = "ui.settings.ai.model";
                public const string ModelCustom = "ui.settings.ai.modelCustom";
                public const string ModelDescription = "ui.settings.ai.modelDescription";
                public const string ModelFable = "ui.settings.ai.modelFable";
                public const string ModelHaiku = "ui.settings.ai.modelHaiku";
                public const string ModelOpus = "ui.settings.ai.modelOpus";
                public const string ModelSonnet = "ui.settings.ai.modelSonnet";
                public const string Nav = "ui.settings.ai.nav";
                public const string NeedsServer = "ui.settings.ai.needsServer";
                public const string SaveFailed = "ui.settings.ai.saveFailed";
                public const string StateApp = "ui.settings.ai.stateApp";
                public const string StateClear = "ui.settings.ai.stateClear";
                public const string StateOff = "ui.settings.ai.stateOff";
                public const string StateServer = "ui.settings.ai.stateServer";
                public const string Unavailable = "ui.settings.ai.unavailable";

            }
            /// <summary>
            /// Alerts holds seven keys under "ui.settings.alerts.". Channels, ChannelsDescription
            /// and ChannelsInfo share a stem but are separate keys.
            /// </summary>
            public static class Alerts
            {
                public const string Channels = "ui.settings.alerts.channels";
                public const string ChannelsDescription = "ui.settings.alerts.channelsDescription";
                public const string ChannelsInfo = "ui.settings.alerts.channelsInfo";
                public const string Intro = "ui.settings.alerts.intro";
                public const string MailTo = "ui.settings.alerts.mailTo";
                public const string NoMailRecipients = "ui.settings.alerts.noMailRecipients";
                /// <summary>
                /// Send is the last key in the Ui.Settings.Alerts group, "ui.settings.alerts.send".
                /// Nothing in the compiler checks that key strings are unique, so a new constant
                /// must keep to the name-to-key pattern to avoid duplicating an existing string.
                /// </summary>
                public const string Send = "ui.settings.alerts.send";

            }

        }

    }

}
