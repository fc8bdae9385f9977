/*
 * Builds a tree of string constants that name translation entries. Each value joins the root
 * prefix Base with a dot-separated path that follows the nesting of the class holding it. Every
 * member is a compile-time constant, so Base + ".menu.exit" is folded to the literal
 * "main.menu.exit", and no code here runs to produce or check a key. The nested static classes
 * hold no state; they only group keys under segments such as feature, nodePage, messages, menu,
 * palette, groupChat and layout. Callers reach a key through its class path, for example
 * LocalizationKeys.Main.Menu.Exit.
 */
namespace DraraRia
{
    /// <summary>
    /// Translation keys. Use these instead of hardcoded strings.
    /// </summary>
    public static partial class LocalizationKeys
    {
        /// <summary>Root prefix for all keys.</summary>
        public const string Base = "main";

        public static partial class Main
        {
            public static partial class Feature
            {
                /// <summary>
                /// Base is not declared in Feature or Main, so C# finds the name by looking through
                /// the enclosing classes, and it resolves to LocalizationKeys.Base. This value is
                /// therefore "main" + ".feature.about", which is "main.feature.about". A member
                /// named Base declared inside Main, Feature or another nested class would shadow
                /// the root prefix for every key in that class and in the classes nested in it.
                /// Those keys could then change while the code still compiles.
                /// </summary>
                public const string About = Base + ".feature.about";
                /// <summary>
                /// For a constant member, the last segment is its name with the first letter
                /// lowered, as with most keys here: ApiDiagnostics becomes "apiDiagnostics". Letter
                /// case is part of the string value, so "main.feature.apidiagnostics" would be a
                /// different key. A new constant should copy the camel-case spelling exactly.
                /// </summary>
                public const string ApiDiagnostics = Base + ".feature.apiDiagnostics";
                /// <summary>
                /// Each value is built only from const operands, so it is itself a constant
                /// expression. It can be used wherever C# requires one, such as switch case labels,
                /// attribute arguments and default parameter values.
                /// </summary>
                public const string Authenticator = Base + ".feature.authenticator";
                public const string AuthenticatorEntry = Base + ".feature.authenticatorEntry";
                public const string Azor = Base + ".feature.azor";
                /// <summary>
                /// C# copies const values into each assembly that uses them when that assembly is
                /// compiled. A change to Base or to any segment here reaches another assembly only
                /// after that assembly is rebuilt.
                /// </summary>
                public const string Billing = Base + ".feature.billing";

                public const string Diagnostics = Base + ".feature.diagnostics";

                public const string Expiring = Base + ".feature.expiring";

                /// <summary>
                /// FortiImport, ServerImport, StormshieldImport and TunnelImport are independent of
                /// Import, because no key is composed from another key. Changing the Import literal
                /// leaves the four import variants as they are.
                /// </summary>
                public const string FortiImport = Base + ".feature.fortiImport";
                public const string Gateways = Base + ".feature.gateways";
                public const string IconPicker = Base + ".feature.iconPicker";
                public const string Import = Base + ".feature.import";
                public const string Manager = Base + ".feature.manager";
                public const string Monitor = Base + ".feature.monitor";
                public const string MyProfile = Base + ".feature.myProfile";
                public const string OpenFailed = Base + ".feature.openFailed";

                public const string PasswordAudit = Base + ".feature.passwordAudit";
                public const string QrReader = Base + ".feature.qrReader";
                public const string Recording = Base + ".feature.recording";
                /// <summary>
                /// "main.feature.recording" and "main.feature.recordings" differ only by the final
                /// s. Picking the wrong constant still compiles and still gives a well-formed key,
                /// but it names a different entry.
                /// </summary>
                public const string Recordings = Base + ".feature.recordings";
                public const string RemoteInventory = Base + ".feature.remoteInventory";
                /// <summary>
                /// RemoteInventoryAuto and RemoteInventoryRefresh repeat the remoteInventory text
                /// inside their own literals rather than building on the RemoteInventory constant.
                /// A change to one of the three strings does not carry over to the other two.
                /// </summary>
                public const string RemoteInventoryAuto = Base + ".feature.remoteInventoryAuto";
                public const string RemoteInventoryRefresh = Base + ".feature.remoteInventoryRefresh";
                public const string SecurityKeys = Base + ".feature.securityKeys";
                public const string ServerImport = Base + ".feature.serverImport";
                public const string Settings = Base + ".feature.settings";
                public const string StormshieldImport = Base + ".feature.stormshieldImport";
                public const string Team = Base + ".feature.team";
                public const string Totp = Base + ".feature.totp";
                /// <summary>
                /// The tunnel keys share only a naming prefix, as in "main.feature.tunnelCheck" and
                /// "main.feature.tunnelConnect". There is no tunnel sub-class, so they stay one
                /// level under feature, unlike the Package keys below, which add a segment.
                /// </summary>
                public const string TunnelCheck = Base + ".feature.tunnelCheck";
                public const string TunnelConnect = Base + ".feature.tunnelConnect";
                public const string TunnelDisconnect = Base + ".feature.tunnelDisconnect";
                public const string TunnelEdit = Base + ".feature.tunnelEdit";
                public const string TunnelHistory = Base + ".feature.tunnelHistory";
                public const string TunnelImport = Base + ".feature.tunnelImport";
                public const string TunnelLog = Base + ".feature.tunnelLog";
                public const string VpnPanel = Base + ".feature.vpnPanel";
                public const string WhoHasAccess = Base + ".feature.whoHasAccess";
                public const string WorkReport = Base + ".feature.workReport";

                public static partial class Package
                {
                    /// <summary>
                    /// Here the constant names and the key segments part ways: PackageOptionA
                    /// becomes "main.feature.package.a", which is the segment "package" plus only
                    /// the lowered final letter. The usual lowered-first-letter rule does not give
                    /// these values, so a new option has to copy this pattern by hand. The letters
                    /// present are A to E, K and R.
                    /// </summary>
                    public const string PackageOptionA = Base + ".feature.package.a";
                    public const string PackageOptionB = Base + ".feature.package.b";
                    public const string PackageOptionC = Base + ".feature.package.c";
                    public const string PackageOptionD = Base + ".feature.package.d";
                    public const string PackageOptionE = Base + ".feature.package.e";
                    public const string PackageOptionK = Base + ".feature.package.k";
                    public const string PackageOptionR = Base + ".feature.package.r";
                }

                /// <summary>
                /// These Feature keys come after the alphabetical run above instead of being sorted
                /// into it. Declaration order has no effect on any const value, so a new key can go
                /// anywhere, but its segment, here "clientErrors", must still match the member
                /// name's camel case.
                /// </summary>
                public const string ClientErrors = Base + ".feature.clientErrors";

                /// <summary>
                /// Menu.ClientNetworks is "main.menu.clientNetworks" and this one is
                /// "main.feature.clientNetworks". The class segment is part of each literal, so the
                /// two never collide, and each names its own entry.
                /// </summary>
                public const string ClientNetworks = Base + ".feature.clientNetworks";

                /// <summary>
                /// ClientNetConnect and ClientNetDisconnect are separate literals, not derived from
                /// ClientNetworks, even though all three segments start with clientNet.
                /// </summary>
                public const string ClientNetConnect = Base + ".feature.clientNetConnect";

                public const string ClientNetDisconnect = Base + ".feature.clientNetDisconnect";

                /// <summary>
                /// NodePage.CitrixSettings produces "main.nodePage.citrixSettings", while the same
                /// member name here gives "main.feature.citrixSettings". Code inside either class
                /// that writes the bare name CitrixSettings gets that class's own constant.
                /// </summary>
                public const string CitrixSettings = Base + ".feature.citrixSettings";

                public const string CitrixPortal = Base + ".feature.citrixPortal";

                /// <summary>
                /// Dashboard also exists under NodePage, and only the nodePage segment has a
                /// companion dashboardTip key; Feature has none.
                /// </summary>
                public const string Dashboard = Base + ".feature.dashboard";

                public const string Alerts = Base + ".feature.alerts";

                public const string Appearance = Base + ".feature.appearance";
                public const string ApplySettings = Base + ".feature.applySettings";
                public const string Audit = Base + ".feature.audit";

                /// <summary>
                /// History appears four times with four different values: "main.feature.history",
                /// "main.nodePage.history", "main.menu.history", and the palette's
                /// "main.palette.cmd.history.title" with its keywords twin.
                /// </summary>
                public const string History = Base + ".feature.history";

                /// <summary>
                /// AccessGrants also appears as "main.menu.accessGrants" and as the
                /// Palette.Cmd.AccessGrants class. In the palette the name belongs to a class, so
                /// its keys take one more segment, .keywords or .title.
                /// </summary>
                public const string AccessGrants = Base + ".feature.accessGrants";

                public const string Reports = Base + ".feature.reports";

                public const string RemoteTools = Base + ".feature.remoteTools";
                public const string RemoteWake = Base + ".feature.remoteWake";
                public const string Tutorial = Base + ".feature.tutorial";
                public const string Users = Base + ".feature.users";
                public const string SshTerminal = Base + ".feature.sshTerminal";
                public const string Shadow = Base + ".feature.shadow";
                public const string SqlSession = Base + ".feature.sqlSession";
                public const string AgentInstall = Base + ".feature.agentInstall";

                public const string BackupOffsite = Base + ".feature.backupOffsite";

                public const string Backups = Base + ".feature.backups";

                public const string DownloadPage = Base + ".feature.downloadPage";

                public const string Feedback = Base + ".feature.feedback";
                public const string FeedbackList = Base + ".feature.feedbackList";
                public const string MailSettings = Base + ".feature.mailSettings";
                /// <summary>
                /// Inside Feature, the bare name Messages binds to this string constant rather than
                /// to the Main.Messages class, because C# name lookup finds members of the nearer
                /// class first. Code added inside Feature must write Main.Messages to reach the
                /// message keys.
                /// </summary>
                public const string Messages = Base + ".feature.messages";
                public const string Positions = Base + ".feature.positions";
                /// <summary>
                /// GroupsNewWith is its own literal, "main.feature.groupsNewWith", and is not built
                /// from Groups. If the groups segment is renamed, both strings have to be edited by
                /// hand.
                /// </summary>
                public const string GroupsNewWith = Base + ".feature.groupsNewWith";
                public const string Groups = Base + ".feature.groups";
                public const string Avatar = Base + ".feature.avatar";
            }

            public static partial class NodePage
            {
                /// <summary>
                /// Several NodePage labels have a companion key ending in Tip, such as
                /// CitrixSettings with CitrixSettingsTip and Dashboard with DashboardTip. Each tip
                /// is a separate literal, for example "main.nodePage.citrixSettingsTip", so
                /// renaming the label does not move the tip. Some tips stand alone with no label
                /// here, such as ClientCardTip, ConnectAllTip and NewConnectionTip.
                /// </summary>
                public const string CitrixSettings = Base + ".nodePage.citrixSettings";
                public const string CitrixSettingsTip = Base + ".nodePage.citrixSettingsTip";
                public const string ClientCardTip = Base + ".nodePage.clientCardTip";
                public const string ConnectAllTip = Base + ".nodePage.connectAllTip";
                /// <summary>
                /// ConnectExternal also exists as Menu.ConnectExternal and as the
                /// Palette.Cmd.ConnectExternal class. ConnectInTab on the next line has no
                /// counterpart outside NodePage.
                /// </summary>
                public const string ConnectExternal = Base + ".nodePage.connectExternal";
                public const string ConnectInTab = Base + ".nodePage.connectInTab";
                public const string ConnectTip = Base + ".nodePage.connectTip";
                public const string Dashboard = Base + ".nodePage.dashboard";
                public const string DashboardTip = Base + ".nodePage.dashboardTip";
                public const string History = Base + ".nodePage.history";
                public const string HistoryTip = Base + ".nodePage.historyTip";
                public const string More = Base + ".nodePage.more";
                public const string MoreTip = Base + ".nodePage.moreTip";
                public const string MySession = Base + ".nodePage.mySession";
                public const string NewConnectionTip = Base + ".nodePage.newConnectionTip";
                public const string Notes = Base + ".nodePage.notes";
                public const string OtherWays = Base + ".nodePage.otherWays";
                /// <summary>
                /// Reachable and Unreachable are two unrelated literals, and nothing in these
                /// constants chooses between them.
                /// </summary>
                public const string Reachable = Base + ".nodePage.reachable";
                public const string ReadOnly = Base + ".nodePage.readOnly";
                public const string ReadOnlyTip = Base + ".nodePage.readOnlyTip";
                public const string ToFavorites = Base + ".nodePage.toFavorites";
                public const string Unreachable = Base + ".nodePage.unreachable";
                /// <summary>
                /// WorkingMany and WorkingOne are two independent keys. Nothing here selects
                /// between them by a count, so the code that shows them decides which one applies.
                /// </summary>
                public const string WorkingMany = Base + ".nodePage.workingMany";
                public const string WorkingOne = Base + ".nodePage.workingOne";
            }
            public static partial class Messages
            {
                /// <summary>
                /// Main.Messages yields keys under "main.messages", which is distinct from Main.Msg
                /// under "main.msg". Count here is "main.messages.count", while Msg has NewCount at
                /// "main.msg.newCount".
                /// </summary>
                public const string Count = Base + ".messages.count";
                public const string EmptyTrash = Base + ".messages.emptyTrash";
                public const string EmptyTrashFailed = Base + ".messages.emptyTrashFailed";
                public const string EmptyTrashQuestion = Base + ".messages.emptyTrashQuestion";
                public const string GroupConversations = Base + ".messages.groupConversations";
                public const string InTrashSince = Base + ".messages.inTrashSince";
                public const string LoadFailed = Base + ".messages.loadFailed";
                /// <summary>
                /// PurgeConversationQuestion, PurgeMessageQuestion, PurgeTitle and PurgeFailed are
                /// four separate literals. None of them is composed from another at run time.
                /// </summary>
                public const string PurgeConversationQuestion = Base + ".messages.purgeConversationQuestion";
                public const string PurgeFailed = Base + ".messages.purgeFailed";
                public const string PurgeMessageQuestion = Base + ".messages.purgeMessageQuestion";
                public const string PurgeTitle = Base + ".messages.purgeTitle";
                public const string RestoreConversation = Base + ".messages.restoreConversation";
                public const string RestoreFailed = Base + ".messages.restoreFailed";
                public const string RestoreTip = Base + ".messages.restoreTip";
                public const string SearchHint = Base + ".messages.searchHint";
                public const string SelectEmpty = Base + ".messages.selectEmpty";
                public const string SelectHint = Base + ".messages.selectHint";
                public const string ThisPerson = Base + ".messages.thisPerson";
                public const string ToPerson = Base + ".messages.toPerson";
                public const string Trash = Base + ".messages.trash";
                /// <summary>
                /// TrashConversation has Failed, Question and Tip variants, and each is a full
                /// literal such as "main.messages.trashConversationQuestion". The variants are
                /// written out in full, not appended to TrashConversation in code.
                /// </summary>
                public const string TrashConversation = Base + ".messages.trashConversation";
                public const string TrashConversationFailed = Base + ".messages.trashConversationFailed";
                public const string TrashConversationQuestion = Base + ".messages.trashConversationQuestion";
                public const string TrashConversationTip = Base + ".messages.trashConversationTip";
                /// <summary>
                /// TrashEmpty reverses the word order of EmptyTrash above:
                /// "main.messages.trashEmpty" against "main.messages.emptyTrash". They are distinct
                /// keys, and using one in place of the other still compiles.
                /// </summary>
                public const string TrashEmpty = Base + ".messages.trashEmpty";
                public const string TrashEmptyDetail = Base + ".messages.trashEmptyDetail";
                public const string TrashSubtitle = Base + ".messages.trashSubtitle";
                public const string TrashTip = Base + ".messages.trashTip";
            }

            public static partial class Msg
            {
                /// <summary>
                /// The ".msg" segment is written by hand into each literal instead of being taken
                /// from the class name. Renaming the Msg class changes no value, while renaming the
                /// segment means editing every literal below. Moving a constant from Msg to
                /// Messages without editing it would leave its old "main.msg" value in place.
                /// </summary>
                public const string ActiveNow = Base + ".msg.activeNow";
                public const string ClickToReply = Base + ".msg.clickToReply";
                public const string NeedsApi = Base + ".msg.needsApi";
                public const string NewCount = Base + ".msg.newCount";
                public const string StatusNew = Base + ".msg.statusNew";
                public const string ToastTitle = Base + ".msg.toastTitle";
                /// <summary>
                /// You and YouPrefix are separate entries, "main.msg.you" and "main.msg.youPrefix".
                /// GroupChat's FromPrefix is also unrelated to both.
                /// </summary>
                public const string You = Base + ".msg.you";
                public const string YouPrefix = Base + ".msg.youPrefix";

                public static partial class Time
                {
                    /// <summary>
                    /// Time adds one more segment: Now is "main.msg.time.now" and Yesterday is
                    /// "main.msg.time.yesterday". Other code reaches them as
                    /// LocalizationKeys.Main.Msg.Time.Now. The class holds only keys and does no
                    /// date arithmetic.
                    /// </summary>
                    public const string DayMonth = Base + ".msg.time.dayMonth";
                    public const string FullDate = Base + ".msg.time.fullDate";
                    public const string Hours = Base + ".msg.time.hours";
                    public const string Minutes = Base + ".msg.time.minutes";
                    public const string Now = Base + ".msg.time.now";
                    public const string Weekday = Base + ".msg.time.weekday";
                    public const string Yesterday = Base + ".msg.time.yesterday";
                }
            }
            public static partial class Menu
            {
                /// <summary>
                /// Menu reuses many Feature member names under its own segment, so About here is
                /// "main.menu.about" against Feature's "main.feature.about". Inside Menu, the bare
                /// names bind to Menu's own constants.
                /// </summary>
                public const string About = Base + ".menu.about";
                public const string Accent = Base + ".menu.accent";
                /// <summary>
                /// The name is used as it stands. The key is "main.menu.accentGaltevik", and the
                /// command palette has its own "main.palette.cmd.accentGaltevik.title".
                /// </summary>
                public const string AccentGaltevik = Base + ".menu.accentGaltevik";
                public const string AccessGrants = Base + ".menu.accessGrants";
                public const string Admin = Base + ".menu.admin";
                public const string AlwaysOnTop = Base + ".menu.alwaysOnTop";
                public const string Appearance = Base + ".menu.appearance";
                public const string Authenticator = Base + ".menu.authenticator";
                /// <summary>
                /// AzorTip has no label key in Menu; Azor itself appears only as Feature.Azor and
                /// as the Palette.Cmd.Azor class.
                /// </summary>
                public const string AzorTip = Base + ".menu.azorTip";
                public const string Billing = Base + ".menu.billing";
                /// <summary>
                /// Menu has two password keys, ChangeMasterPassword and ChangeMyPassword, while the
                /// palette has a single ChangePassword class. The palette key
                /// "main.palette.cmd.changePassword.title" matches neither menu segment.
                /// </summary>
                public const string ChangeMasterPassword = Base + ".menu.changeMasterPassword";
                public const string ChangeMyPassword = Base + ".menu.changeMyPassword";
                public const string CheckUpdate = Base + ".menu.checkUpdate";
                public const string ClientCard = Base + ".menu.clientCard";
                public const string ClientNetworks = Base + ".menu.clientNetworks";
                public const string Clients = Base + ".menu.clients";
                /// <summary>
                /// CloseAllSessions, CloseAllTabs, CloseOtherTabs and CloseTab are four menu
                /// entries. The palette has only CloseAll and CloseTab, and the palette segment
                /// "closeAll" equals none of the menu segments.
                /// </summary>
                public const string CloseAllSessions = Base + ".menu.closeAllSessions";
                public const string CloseAllTabs = Base + ".menu.closeAllTabs";
                public const string CloseOtherTabs = Base + ".menu.closeOtherTabs";
                public const string CloseTab = Base + ".menu.closeTab";
                public const string Colleagues = Base + ".menu.colleagues";
                public const string Connect = Base + ".menu.connect";
                public const string ConnectExternal = Base + ".menu.connectExternal";
                public const string Connection = Base + ".menu.connection";
                public const string Delete = Base + ".menu.delete";
                public const string DetailsUnderTree = Base + ".menu.detailsUnderTree";
                public const string Diagnostics = Base + ".menu.diagnostics";
                public const string Disconnect = Base + ".menu.disconnect";
                public const string DownloadPage = Base + ".menu.downloadPage";
                public const string Duplicate = Base + ".menu.duplicate";
                public const string Exit = Base + ".menu.exit";

                public const string Expiring = Base + ".menu.expiring";
                public const string Feedback = Base + ".menu.feedback";
                /// <summary>
                /// Feedback has Name, Short and Tip variants, and each is its own literal;
                /// FeedbackName does not contain the value of Feedback.
                /// </summary>
                public const string FeedbackName = Base + ".menu.feedbackName";
                public const string FeedbackShort = Base + ".menu.feedbackShort";
                public const string FeedbackTip = Base + ".menu.feedbackTip";
                public const string File = Base + ".menu.file";
                public const string ForgetPassword = Base + ".menu.forgetPassword";
                public const string FullScreen = Base + ".menu.fullScreen";
                public const string GlobalCredentials = Base + ".menu.globalCredentials";
                public const string Groups = Base + ".menu.groups";
                public const string Help = Base + ".menu.help";
                public const string History = Base + ".menu.history";
                public const string Import = Base + ".menu.import";
                /// <summary>
                /// The import entries share their names with palette classes. ImportRdp is
                /// "main.menu.importRdp" here, while Palette.Cmd.ImportRdp.Title is
                /// "main.palette.cmd.importRdp.title".
                /// </summary>
                public const string ImportMremoteng = Base + ".menu.importMremoteng";
                public const string ImportRdcman = Base + ".menu.importRdcman";
                public const string ImportRdp = Base + ".menu.importRdp";
                public const string JoinShare = Base + ".menu.joinShare";
                public const string ManagerPanel = Base + ".menu.managerPanel";
                public const string Manual = Base + ".menu.manual";
                public const string Messages = Base + ".menu.messages";
                public const string Monitor = Base + ".menu.monitor";
                public const string MyProfile = Base + ".menu.myProfile";
                public const string NewClient = Base + ".menu.newClient";
                public const string NewConnection = Base + ".menu.newConnection";
                public const string NewFolder = Base + ".menu.newFolder";
                public const string Notes = Base + ".menu.notes";
                public const string QuickConnect = Base + ".menu.quickConnect";
                public const string Reconnect = Base + ".menu.reconnect";
                public const string Record = Base + ".menu.record";
                public const string Recordings = Base + ".menu.recordings";
                public const string RegisterLinks = Base + ".menu.registerLinks";
                public const string Reload = Base + ".menu.reload";
                public const string Rename = Base + ".menu.rename";
                /// <summary>
                /// The report keys sit flat under "main.menu", as in "main.menu.reportBudgets".
                /// Among them, only ReportBudgets has a palette class, so the other report entries
                /// have no palette title key.
                /// </summary>
                public const string ReportBudgets = Base + ".menu.reportBudgets";
                public const string ReportCenter = Base + ".menu.reportCenter";
                public const string ReportDeadlines = Base + ".menu.reportDeadlines";
                public const string ReportTunnelAvailability = Base + ".menu.reportTunnelAvailability";
                public const string ReportTunnelProblems = Base + ".menu.reportTunnelProblems";
                public const string ReportWorkByClient = Base + ".menu.reportWorkByClient";
                public const string Reports = Base + ".menu.reports";
                public const string RequestAccess = Base + ".menu.requestAccess";
                public const string SearchEverywhere = Base + ".menu.searchEverywhere";
                public const string SecurityKeys = Base + ".menu.securityKeys";
                public const string ServerImport = Base + ".menu.serverImport";
                public const string ServerSettings = Base + ".menu.serverSettings";
                public const string Session = Base + ".menu.session";
                public const string Settings = Base + ".menu.settings";
                public const string Shadow = Base + ".menu.shadow";
                public const string ShareSession = Base + ".menu.shareSession";
                public const string SharedCredentials = Base + ".menu.sharedCredentials";

                public const string Shortcuts = Base + ".menu.shortcuts";
                public const string ShowAllAdmin = Base + ".menu.showAllAdmin";
                public const string ShowAllNoGroups = Base + ".menu.showAllNoGroups";
                /// <summary>
                /// ShowHome is "main.menu.showHome". The palette uses the segment home instead, and
                /// Main.Home is a separate class with its own two keys.
                /// </summary>
                public const string ShowHome = Base + ".menu.showHome";
                public const string ShowInTree = Base + ".menu.showInTree";
                /// <summary>
                /// The menu uses the segment signOut, while both Palette.Cmd.Logout and the
                /// Main.Logout class use logout. The strings share no text, so a search for one
                /// will not find the others.
                /// </summary>
                public const string SignOut = Base + ".menu.signOut";
                public const string StopRecording = Base + ".menu.stopRecording";
                public const string SwitchDatabase = Base + ".menu.switchDatabase";
                public const string Team = Base + ".menu.team";
                public const string Teams = Base + ".menu.teams";
                /// <summary>
                /// Theme and its three variants are four keys. ThemeDark, ThemeLight and
                /// ThemeSystem do not contain the Theme value, and nothing here maps a theme
                /// setting to a key.
                /// </summary>
                public const string Theme = Base + ".menu.theme";
                public const string ThemeDark = Base + ".menu.themeDark";
                public const string ThemeLight = Base + ".menu.themeLight";
                public const string ThemeSystem = Base + ".menu.themeSystem";
                public const string Tools = Base + ".menu.tools";
                public const string Totp = Base + ".menu.totp";
                public const string Tutorial = Base + ".menu.tutorial";
                public const string Users = Base + ".menu.users";
                public const string View = Base + ".menu.view";
                public const string VpnPanel = Base + ".menu.vpnPanel";
                /// <summary>
                /// Menu has no bare Wizards key; only the Name and Tip forms exist, as
                /// "main.menu.wizardsName" and "main.menu.wizardsTip".
                /// </summary>
                public const string WizardsName = Base + ".menu.wizardsName";
                public const string WizardsTip = Base + ".menu.wizardsTip";
                public const string WorkReport = Base + ".menu.workReport";
            }

            public static partial class Palette
            {
                /// <summary>
                /// Palette's own keys sit beside the nested Cmd class and go straight under
                /// "main.palette", as in "main.palette.countContent". Keys in Cmd add ".cmd." plus
                /// a command segment.
                /// </summary>
                public const string CountContent = Base + ".palette.countContent";
                public const string CredentialDetail = Base + ".palette.credentialDetail";
                public const string CredentialGlobal = Base + ".palette.credentialGlobal";
                public const string CredentialKeywords = Base + ".palette.credentialKeywords";
                public const string CredentialNoUser = Base + ".palette.credentialNoUser";
                /// <summary>
                /// InventoryDetail and InventoryDetailNoPath are separate literals, and nothing
                /// here decides which one applies when a path is absent.
                /// </summary>
                public const string InventoryDetail = Base + ".palette.inventoryDetail";
                public const string InventoryDetailNoPath = Base + ".palette.inventoryDetailNoPath";
                public const string NoMatch = Base + ".palette.noMatch";
                public const string NoteDetail = Base + ".palette.noteDetail";
                public const string SearchingContent = Base + ".palette.searchingContent";
                /// <summary>
                /// The tag keys are flat, such as "main.palette.tagNote", rather than a nested Tag
                /// class. A new tag keeps the same shape only if it is added the same way.
                /// </summary>
                public const string TagAttachment = Base + ".palette.tagAttachment";
                public const string TagFavorite = Base + ".palette.tagFavorite";
                public const string TagHistory = Base + ".palette.tagHistory";
                public const string TagItem = Base + ".palette.tagItem";
                public const string TagNote = Base + ".palette.tagNote";
                public const string TagRecent = Base + ".palette.tagRecent";

                public static partial class Cmd
                {
                    public static partial class About
                    {
                        /// <summary>
                        /// Every command class here holds exactly two constants, Keywords and
                        /// Title, which differ only in the last segment:
                        /// "main.palette.cmd.about.keywords" and "main.palette.cmd.about.title". A
                        /// new command needs a new nested class with both members, with its command
                        /// segment spelled the same in both literals.
                        /// </summary>
                        public const string Keywords = Base + ".palette.cmd.about.keywords";
                        public const string Title = Base + ".palette.cmd.about.title";
                    }

                    public static partial class AccentGaltevik
                    {
                        /// <summary>
                        /// The nested class name becomes the key segment with a lower-case first
                        /// letter: `AccentGaltevik` maps to ".accentGaltevik.". A new command class
                        /// should follow the same mapping so its keys can be predicted from its
                        /// name.
                        /// </summary>
                        public const string Keywords = Base + ".palette.cmd.accentGaltevik.keywords";
                        public const string Title = Base + ".palette.cmd.accentGaltevik.title";
                    }

                    public static partial class AccentSystem
                    {
                        /// <summary>
                        /// AccentSystem has a palette class but no matching Menu constant; Menu
                        /// offers Accent and AccentGaltevik instead.
                        /// </summary>
                        public const string Keywords = Base + ".palette.cmd.accentSystem.keywords";
                        public const string Title = Base + ".palette.cmd.accentSystem.title";
                    }

                    public static partial class AccessGrants
                    {
                        public const string Keywords = Base + ".palette.cmd.accessGrants.keywords";
                        public const string Title = Base + ".palette.cmd.accessGrants.title";
                    }

                    public static partial class AccessRequest
                    {
                        /// <summary>
                        /// AccessRequest reverses the word order of Menu.RequestAccess, which is
                        /// "main.menu.requestAccess". The palette segment is "accessRequest", so
                        /// neither key can be worked out from the other by name.
                        /// </summary>
                        public const string Keywords = Base + ".palette.cmd.accessRequest.keywords";
                        public const string Title = Base + ".palette.cmd.accessRequest.title";
                    }

                    public static partial class Alerts
                    {
                        public const string Keywords = Base + ".palette.cmd.alerts.keywords";
                        public const string Title = Base + ".palette.cmd.alerts.title";
                    }

                    public static partial class AlwaysOnTop
                    {
                        public const string Keywords = Base + ".palette.cmd.alwaysOnTop.keywords";
                        public const string Title = Base + ".palette.cmd.alwaysOnTop.title";
                    }

                    public static partial class ApiDiagnostics
                    {
                        public const string Keywords = Base + ".palette.cmd.apiDiagnostics.keywords";
                        public const string Title = Base + ".palette.cmd.apiDiagnostics.title";
                    }

                    public static partial class Appearance
                    {
                        public const string Keywords = Base + ".palette.cmd.appearance.keywords";
                        public const string Title = Base + ".palette.cmd.appearance.title";
                    }

                    public static partial class Audit
                    {
                        public const string Keywords = Base + ".palette.cmd.audit.keywords";
                        public const string Title = Base + ".palette.cmd.audit.title";
                    }

                    public static partial class Authenticator
                    {
                        public const string Keywords = Base + ".palette.cmd.authenticator.keywords";
                        public const string Title = Base + ".palette.cmd.authenticator.title";
                    }

                    public static partial class Azor
                    {
                        public const string Keywords = Base + ".palette.cmd.azor.keywords";
                        public const string Title = Base + ".palette.cmd.azor.title";
                    }

                    public static partial class Backups
                    {
                        public const string Keywords = Base + ".palette.cmd.backups.keywords";
                        public const string Title = Base + ".palette.cmd.backups.title";
                    }

                    public static partial class Billing
                    {
                        public const string Keywords = Base + ".palette.cmd.billing.keywords";
                        public const string Title = Base + ".palette.cmd.billing.title";
                    }

                    public static partial class ChangePassword
                    {
                        public const string Keywords = Base + ".palette.cmd.changePassword.keywords";
                        public const string Title = Base + ".palette.cmd.changePassword.title";
                    }

                    public static partial class CheckUpdate
                    {
                        public const string Keywords = Base + ".palette.cmd.checkUpdate.keywords";
                        public const string Title = Base + ".palette.cmd.checkUpdate.title";
                    }

                    public static partial class ClientCard
                    {
                        public const string Keywords = Base + ".palette.cmd.clientCard.keywords";
                        public const string Title = Base + ".palette.cmd.clientCard.title";
                    }

                    public static partial class ClientErrors
                    {
                        public const string Keywords = Base + ".palette.cmd.clientErrors.keywords";
                        public const string Title = Base + ".palette.cmd.clientErrors.title";
                    }

                    public static partial class CloseAll
                    {
                        public const string Keywords = Base + ".palette.cmd.closeAll.keywords";
                        public const string Title = Base + ".palette.cmd.closeAll.title";
                    }

                    public static partial class CloseTab
                    {
                        public const string Keywords = Base + ".palette.cmd.closeTab.keywords";
                        public const string Title = Base + ".palette.cmd.closeTab.title";
                    }

                    public static partial class Connect
                    {
                        public const string Keywords = Base + ".palette.cmd.connect.keywords";
                        public const string Title = Base + ".palette.cmd.connect.title";
                    }

                    public static partial class ConnectExternal
                    {
                        public const string Keywords = Base + ".palette.cmd.connectExternal.keywords";
                        public const string Title = Base + ".palette.cmd.connectExternal.title";
                    }

                    public static partial class DetailsUnderTree
                    {
                        public const string Keywords = Base + ".palette.cmd.detailsUnderTree.keywords";
                        public const string Title = Base + ".palette.cmd.detailsUnderTree.title";
                    }

                    public static partial class Diagnostics
                    {
                        public const string Keywords = Base + ".palette.cmd.diagnostics.keywords";
                        public const string Title = Base + ".palette.cmd.diagnostics.title";
                    }

                    public static partial class Disconnect
                    {
                        public const string Keywords = Base + ".palette.cmd.disconnect.keywords";
                        public const string Title = Base + ".palette.cmd.disconnect.title";
                    }

                    public static partial class Duplicate
                    {
                        public const string Keywords = Base + ".palette.cmd.duplicate.keywords";
                        public const string Title = Base + ".palette.cmd.duplicate.title";
                    }

                    public static partial class Exit
                    {
                        /// <summary>
                        /// Exit here gives "main.palette.cmd.exit.title", while the menu entry is
                        /// "main.menu.exit". Both are plain literals and share nothing but the
                        /// segment text.
                        /// </summary>
                        public const string Keywords = Base + ".palette.cmd.exit.keywords";
                        public const string Title = Base + ".palette.cmd.exit.title";
                    }

                    public static partial class Expiring
                    {
                        public const string Keywords = Base + ".palette.cmd.expiring.keywords";
                        public const string Title = Base + ".palette.cmd.expiring.title";
                    }

                    public static partial class Feedback
                    {
                        public const string Keywords = Base + ".palette.cmd.feedback.keywords";
                        public const string Title = Base + ".palette.cmd.feedback.title";
                    }

                    public static partial class FeedbackList
                    {
                        public const string Keywords = Base + ".palette.cmd.feedbackList.keywords";
                        public const string Title = Base + ".palette.cmd.feedbackList.title";
                    }

                    public static partial class ForgetPassword
                    {
                        public const string Keywords = Base + ".palette.cmd.forgetPassword.keywords";
                        public const string Title = Base + ".palette.cmd.forgetPassword.title";
                    }

                    public static partial class FullScreen
                    {
                        public const string Keywords = Base + ".palette.cmd.fullScreen.keywords";
                        public const string Title = Base + ".palette.cmd.fullScreen.title";
                    }

                    public static partial class Groups
                    {
                        public const string Keywords = Base + ".palette.cmd.groups.keywords";
                        public const string Title = Base + ".palette.cmd.groups.title";
                    }

                    public static partial class History
                    {
                        public const string Keywords = Base + ".palette.cmd.history.keywords";
                        public const string Title = Base + ".palette.cmd.history.title";
                    }

                    public static partial class Home
                    {
                        /// <summary>
                        /// Inside Cmd, the bare name Home binds to this class. Main.Home is a
                        /// different class, whose keys are "main.home.item" and "main.home.start",
                        /// so code elsewhere must tell the two apart by full path.
                        /// </summary>
                        public const string Keywords = Base + ".palette.cmd.home.keywords";
                        public const string Title = Base + ".palette.cmd.home.title";
                    }

                    public static partial class ImportMremoteng
                    {
                        public const string Keywords = Base + ".palette.cmd.importMremoteng.keywords";
                        public const string Title = Base + ".palette.cmd.importMremoteng.title";
                    }

                    public static partial class ImportRdcman
                    {
                        public const string Keywords = Base + ".palette.cmd.importRdcman.keywords";
                        public const string Title = Base + ".palette.cmd.importRdcman.title";
                    }

                    public static partial class ImportRdp
                    {
                        public const string Keywords = Base + ".palette.cmd.importRdp.keywords";
                        public const string Title = Base + ".palette.cmd.importRdp.title";
                    }

                    public static partial class JoinShare
                    {
                        public const string Keywords = Base + ".palette.cmd.joinShare.keywords";
                        public const string Title = Base + ".palette.cmd.joinShare.title";
                    }

                    public static partial class Logout
                    {
                        /// <summary>
                        /// Logout exists both here and as Main.Logout. Only code inside Cmd gets
                        /// this class from the bare name Logout; code in Palette or Main outside
                        /// Cmd gets Main.Logout, which holds keys such as "main.logout.confirm".
                        /// </summary>
                        public const string Keywords = Base + ".palette.cmd.logout.keywords";
                        public const string Title = Base + ".palette.cmd.logout.title";
                    }

                    public static partial class Manager
                    {
                        public const string Keywords = Base + ".palette.cmd.manager.keywords";
                        public const string Title = Base + ".palette.cmd.manager.title";
                    }

                    public static partial class Manual
                    {
                        /// <summary>
                        /// The name Manual appears three times: the Menu.Manual constant
                        /// "main.menu.manual", this class, and the Main.Manual class with its
                        /// Missing and OpenFailed keys.
                        /// </summary>
                        public const string Keywords = Base + ".palette.cmd.manual.keywords";
                        public const string Title = Base + ".palette.cmd.manual.title";
                    }

                    public static partial class Messages
                    {
                        /// <summary>
                        /// Messages names four things: the Feature.Messages and Menu.Messages
                        /// constants, the Main.Messages class, and this class. Only this one adds
                        /// ".keywords" and ".title".
                        /// </summary>
                        public const string Keywords = Base + ".palette.cmd.messages.keywords";
                        public const string Title = Base + ".palette.cmd.messages.title";
                    }

                    public static partial class Monitor
                    {
                        public const string Keywords = Base + ".palette.cmd.monitor.keywords";
                        public const string Title = Base + ".palette.cmd.monitor.title";
                    }

                    public static partial class MyProfile
                    {
                        public const string Keywords = Base + ".palette.cmd.myProfile.keywords";
                        public const string Title = Base + ".palette.cmd.myProfile.title";
                    }

                    public static partial class NewClient
                    {
                        public const string Keywords = Base + ".palette.cmd.newClient.keywords";
                        public const string Title = Base + ".palette.cmd.newClient.title";
                    }

                    public static partial class NewConnection
                    {
                        public const string Keywords = Base + ".palette.cmd.newConnection.keywords";
                        public const string Title = Base + ".palette.cmd.newConnection.title";
                    }

                    public static partial class NewFolder
                    {
                        public const string Keywords = Base + ".palette.cmd.newFolder.keywords";
                        public const string Title = Base + ".palette.cmd.newFolder.title";
                    }

                    public static partial class Notes
                    {
                        public const string Keywords = Base + ".palette.cmd.notes.keywords";
                        public const string Title = Base + ".palette.cmd.notes.title";
                    }

                    public static partial class PasswordAudit
                    {
                        public const string Keywords = Base + ".palette.cmd.passwordAudit.keywords";
                        public const string Title = Base + ".palette.cmd.passwordAudit.title";
                    }

                    public static partial class Positions
                    {
                        public const string Keywords = Base + ".palette.cmd.positions.keywords";
                        public const string Title = Base + ".palette.cmd.positions.title";
                    }

                    public static partial class QuickConnect
                    {
                        public const string Keywords = Base + ".palette.cmd.quickConnect.keywords";
                        public const string Title = Base + ".palette.cmd.quickConnect.title";
                    }

                    public static partial class Reconnect
                    {
                        public const string Keywords = Base + ".palette.cmd.reconnect.keywords";
                        public const string Title = Base + ".palette.cmd.reconnect.title";
                    }

                    public static partial class Recording
                    {
                        /// <summary>
                        /// As in Feature, Recording and Recordings differ by one letter. Here that
                        /// means "main.palette.cmd.recording.title" and
                        /// "main.palette.cmd.recordings.title".
                        /// </summary>
                        public const string Keywords = Base + ".palette.cmd.recording.keywords";
                        public const string Title = Base + ".palette.cmd.recording.title";
                    }

                    public static partial class Recordings
                    {
                        public const string Keywords = Base + ".palette.cmd.recordings.keywords";
                        public const string Title = Base + ".palette.cmd.recordings.title";
                    }

                    public static partial class RegisterLinks
                    {
                        public const string Keywords = Base + ".palette.cmd.registerLinks.keywords";
                        public const string Title = Base + ".palette.cmd.registerLinks.title";
                    }

                    public static partial class Reload
                    {
                        public const string Keywords = Base + ".palette.cmd.reload.keywords";
                        public const string Title = Base + ".palette.cmd.reload.title";
                    }

                    public static partial class ReportBudgets
                    {
                        /// <summary>
                        /// ReportBudgets is the last command class. Its segment matches
                        /// Menu.ReportBudgets apart from the prefix:
                        /// "main.palette.cmd.reportBudgets.title" against
                        /// "main.menu.reportBudgets".
                        /// </summary>
                        public const string Keywords = Base + ".palette.cmd.reportBudgets.keywords";
                        public const string Title = Base + ".palette.cmd.reportBudgets.title";
                    }
                }
            }
            public static partial class GroupChat
            {
                /// <summary>
                /// The GroupChat segment is spelled "groupChat" with a capital C, so keys read
                /// "main.groupChat.addPeople". A lowercase "groupchat" would be a different string.
                /// </summary>
                public const string AddPeople = Base + ".groupChat.addPeople";
                public const string Create = Base + ".groupChat.create";
                public const string CreateTitle = Base + ".groupChat.createTitle";
                public const string Description = Base + ".groupChat.description";
                public const string Empty = Base + ".groupChat.empty";
                public const string Failed = Base + ".groupChat.failed";
                public const string Fallback = Base + ".groupChat.fallback";
                public const string FromPrefix = Base + ".groupChat.fromPrefix";
                public const string Leave = Base + ".groupChat.leave";
                /// <summary>
                /// LeaveOwnerQuestion and LeaveQuestion are two separate keys, and which one is
                /// shown for a given member is not decided here.
                /// </summary>
                public const string LeaveOwnerQuestion = Base + ".groupChat.leaveOwnerQuestion";
                public const string LeaveQuestion = Base + ".groupChat.leaveQuestion";
                /// <summary>
                /// MakeAdmin and RevokeAdmin are separate literals, while the role names themselves
                /// sit in the nested Role class below.
                /// </summary>
                public const string MakeAdmin = Base + ".groupChat.makeAdmin";
                public const string ManageHint = Base + ".groupChat.manageHint";
                public const string ManageTitle = Base + ".groupChat.manageTitle";
                public const string Members = Base + ".groupChat.members";
                public const string MembersCount = Base + ".groupChat.membersCount";
                public const string MembersTip = Base + ".groupChat.membersTip";
                public const string Name = Base + ".groupChat.name";
                public const string NameHint = Base + ".groupChat.nameHint";
                public const string NameRequired = Base + ".groupChat.nameRequired";
                public const string New = Base + ".groupChat.new";
                public const string NewTip = Base + ".groupChat.newTip";
                public const string People = Base + ".groupChat.people";
                public const string PickPeople = Base + ".groupChat.pickPeople";
                public const string RemoveMember = Base + ".groupChat.removeMember";
                public const string RemoveQuestion = Base + ".groupChat.removeQuestion";
                public const string RemovedInfo = Base + ".groupChat.removedInfo";
                public const string RevokeAdmin = Base + ".groupChat.revokeAdmin";
                public const string SearchHint = Base + ".groupChat.searchHint";
                public const string Selected = Base + ".groupChat.selected";
                public const string StatusNew = Base + ".groupChat.statusNew";
                public const string ToastTitle = Base + ".groupChat.toastTitle";
                /// <summary>
                /// TrashQuestion is "main.groupChat.trashQuestion", unrelated to
                /// "main.messages.trashConversationQuestion" in Main.Messages.
                /// </summary>
                public const string TrashQuestion = Base + ".groupChat.trashQuestion";
                public const string UnreadPreview = Base + ".groupChat.unreadPreview";

                public static partial class Role
                {
                    /// <summary>
                    /// Role adds one more segment, so Admin is "main.groupChat.role.admin". It is
                    /// unrelated to Menu.Admin, "main.menu.admin". Role holds two keys, Admin and
                    /// Owner.
                    /// </summary>
                    public const string Admin = Base + ".groupChat.role.admin";
                    public const string Owner = Base + ".groupChat.role.owner";
                }
            }

            public static partial class Home
            {
                /// <summary>
                /// Home holds two keys, "main.home.item" and "main.home.start". Inside Palette.Cmd,
                /// the name Home means a different class.
                /// </summary>
                public const string Item = Base + ".home.item";

                public const string Start = Base + ".home.start";
            }

            public static partial class Keys
            {
                /// <summary>
                /// Keys is a nested class reached as LocalizationKeys.Main.Keys, so Close here is
                /// "main.keys.close". It is not any of the Menu tab or session closing keys.
                /// </summary>
                public const string Close = Base + ".keys.close";

                public const string Select = Base + ".keys.select";

                /// <summary>
                /// ShowInTree exists here and as Menu.ShowInTree, "main.menu.showInTree". They
                /// share a member name but name separate entries.
                /// </summary>
                public const string ShowInTree = Base + ".keys.showInTree";
            }

            public static partial class Kind
            {
                /// <summary>
                /// Kind holds four keys, Client, Folder, Rdp and Web, such as "main.kind.rdp".
                /// Nothing here maps any value to one of them, so a new kind needs its own constant
                /// and segment.
                /// </summary>
                public const string Client = Base + ".kind.client";

                public const string Folder = Base + ".kind.folder";

                public const string Rdp = Base + ".kind.rdp";

                public const string Web = Base + ".kind.web";
            }

            public static partial class Mode
            {
                /// <summary>
                /// Mode has four keys in the same flat shape, from "main.mode.api" to
                /// "main.mode.shared". As with Kind, the choice among them is made outside these
                /// constants.
                /// </summary>
                public const string Api = Base + ".mode.api";
                public const string Local = Base + ".mode.local";
                public const string Offline = Base + ".mode.offline";
                public const string Shared = Base + ".mode.shared";
            }

            public static partial class Layout
            {
                /// <summary>
                /// The change keys (ChangeDelete, ChangeMove, ChangeNewFolder, ChangeOrder,
                /// ChangeRename and ChangeSort) are flat segments such as "main.layout.changeMove",
                /// not a nested Change class.
                /// </summary>
                public const string ButtonTip = Base + ".layout.buttonTip";
                public const string ChangeDelete = Base + ".layout.changeDelete";
                public const string ChangeMove = Base + ".layout.changeMove";
                public const string ChangeNewFolder = Base + ".layout.changeNewFolder";
                public const string ChangeOrder = Base + ".layout.changeOrder";
                public const string ChangeRename = Base + ".layout.changeRename";
                public const string ChangeSort = Base + ".layout.changeSort";
                public const string ChangedTip = Base + ".layout.changedTip";
                public const string Changes = Base + ".layout.changes";
                public const string Conflict = Base + ".layout.conflict";
                public const string Cut = Base + ".layout.cut";
                public const string CutHint = Base + ".layout.cutHint";
                public const string CutTip = Base + ".layout.cutTip";
                public const string DownTip = Base + ".layout.downTip";
                public const string Edit = Base + ".layout.edit";
                public const string EditDone = Base + ".layout.editDone";
                public const string EditTip = Base + ".layout.editTip";
                public const string EditingPill = Base + ".layout.editingPill";
                public const string EditingTip = Base + ".layout.editingTip";
                public const string FixedTip = Base + ".layout.fixedTip";
                public const string Intro = Base + ".layout.intro";
                /// <summary>
                /// Inside Layout, the bare name Menu binds to this constant, "main.layout.menu",
                /// rather than to the Main.Menu class. Code placed in Layout must write Main.Menu
                /// to reach the menu keys.
                /// </summary>
                public const string Menu = Base + ".layout.menu";
                /// <summary>
                /// NewFolder also exists as Menu.NewFolder and as the Palette.Cmd.NewFolder class.
                /// This one is "main.layout.newFolder".
                /// </summary>
                public const string NewFolder = Base + ".layout.newFolder";
                public const string NoChanges = Base + ".layout.noChanges";
                public const string NoReorder = Base + ".layout.noReorder";
                public const string Paste = Base + ".layout.paste";
                public const string PasteDenied = Base + ".layout.pasteDenied";
                public const string PasteTip = Base + ".layout.pasteTip";
                public const string Rename = Base + ".layout.rename";
                public const string Root = Base + ".layout.root";
                public const string SaveFailed = Base + ".layout.saveFailed";
                public const string SaveQuestion = Base + ".layout.saveQuestion";
                public const string Saved = Base + ".layout.saved";
                public const string SearchHint = Base + ".layout.searchHint";
                public const string Sort = Base + ".layout.sort";
                public const string SortTip = Base + ".layout.sortTip";
                public const string Summary = Base + ".layout.summary";
                public const string Title = Base + ".layout.title";
                public const string Undo = Base + ".layout.undo";
                public const string UpTip = Base + ".layout.upTip";
            }

            public static partial class Live
            {
                /// <summary>
                /// Live pairs several entries with a Message companion, such as AccessDenied with
                /// AccessDeniedMessage. AccessRequestText has one too,
                /// "main.live.accessRequestTextMessage", and each of these is its own literal.
                /// </summary>
                public const string AccessDenied = Base + ".live.accessDenied";
                public const string AccessDeniedMessage = Base + ".live.accessDeniedMessage";
                public const string AccessGranted = Base + ".live.accessGranted";
                public const string AccessGrantedMessage = Base + ".live.accessGrantedMessage";
                public const string AccessRequestText = Base + ".live.accessRequestText";
                public const string AccessRequestTextMessage = Base + ".live.accessRequestTextMessage";
                public const string AccessRequestTitle = Base + ".live.accessRequestTitle";
                public const string HelpAccepted = Base + ".live.helpAccepted";
                public const string HelpDeclined = Base + ".live.helpDeclined";
                public const string HelpDeclinedMessage = Base + ".live.helpDeclinedMessage";
                /// <summary>
                /// The three maintenance keys, Closing, Default and Status, sit flat under
                /// "main.live". Nothing here picks among them.
                /// </summary>
                public const string MaintenanceClosing = Base + ".live.maintenanceClosing";
                public const string MaintenanceDefault = Base + ".live.maintenanceDefault";
                public const string MaintenanceStatus = Base + ".live.maintenanceStatus";
                public const string ReplyFailed = Base + ".live.replyFailed";
                public const string ReplySent = Base + ".live.replySent";
                public const string SyncFailed = Base + ".live.syncFailed";
                public const string Synced = Base + ".live.synced";
                public const string UpToDate = Base + ".live.upToDate";
                /// <summary>
                /// UpdateCheckFailed reverses the word order of Menu.CheckUpdate, so the keys are
                /// "main.live.updateCheckFailed" and "main.menu.checkUpdate".
                /// </summary>
                public const string UpdateCheckFailed = Base + ".live.updateCheckFailed";
                public const string UpdateTitle = Base + ".live.updateTitle";
            }

            public static partial class Link
            {
                public const string NotFound = Base + ".link.notFound";
                public const string RegisterFailed = Base + ".link.registerFailed";
                public const string Registered = Base + ".link.registered";
            }

            public static partial class Logout
            {
                /// <summary>
                /// Confirm and ConfirmWithSessions are two separate keys. ForgetPassword here is
                /// "main.logout.forgetPassword", distinct from Menu.ForgetPassword and
                /// Palette.Cmd.ForgetPassword.
                /// </summary>
                public const string Confirm = Base + ".logout.confirm";
                public const string ConfirmWithSessions = Base + ".logout.confirmWithSessions";
                public const string ForgetPassword = Base + ".logout.forgetPassword";
                public const string Title = Base + ".logout.title";
            }

            public static partial class Manual
            {
                /// <summary>
                /// OpenFailed here is "main.manual.openFailed". It is unrelated to
                /// Feature.OpenFailed, "main.feature.openFailed", even though both members have the
                /// same name.
                /// </summary>
                public const string Missing = Base + ".manual.missing";
                public const string OpenFailed = Base + ".manual.openFailed";
            }
        }
    }
}
