/*
 * Groups string constants under LocalizationKeys.Remote by area (backup, badge, channel, data,
 * features, import, account, inventory, ps, schedule, session, share, terminal, tools), each value
 * a dotted key that repeats the member's own nesting path with the first letter of each segment
 * lowered. For example, LocalizationKeys.Remote.Backup.Tab.AgeHours holds
 * "remote.backup.tab.ageHours". Every class is static and holds only const fields, so there is no
 * state, no method and no call order to keep. Because the fields are const, the compiler copies
 * each string into every place that uses it. Renaming a member therefore fails to compile at each
 * use, while editing a string value changes the key silently. Other assemblies keep the old string
 * until they are rebuilt.
 */
namespace DraraRia;

/// <summary>
/// Compile-time integrity covers the <see cref="LocalizationManager.T"/> KEYS (typos, renames) — not text. When
/// there are two equally correct words for something (say, shortening a filename vs trimming whitespace),
/// don't pick either: leave it hard-coded and note it here.
///
/// Do not use literal keys on either UI side.
/// </summary>
public static partial class LocalizationKeys
{
    public static partial class Remote
    {
        public static partial class Backup
        {
            /// <summary>
            /// Card.Note resolves to "remote.backup.card.note" and Tab.Note to
            /// "remote.backup.tab.note", so the two Note members never collide even though they
            /// share a name; the enclosing class alone decides which entry is fetched.
            /// </summary>
            public static class Card
            {
                public const string Label = "remote.backup.card.label";
                public const string Note = "remote.backup.card.note";
                public const string Tip = "remote.backup.card.tip";
            }
            /// <summary>
            /// Describe, Result and State each declare a member named Failed, but the strings
            /// differ in the third segment ("describe", "result", "state"). Taking Failed from the
            /// wrong class still compiles and simply fetches other text, so check the class prefix
            /// at each call site, not only the member name.
            /// </summary>
            public static class Describe
            {
                public const string Failed = "remote.backup.describe.failed";
                public const string Missing = "remote.backup.describe.missing";
                public const string Ok = "remote.backup.describe.ok";
                public const string Stale = "remote.backup.describe.stale";
            }
            /// <summary>
            /// Result has four outcomes and no Off, Unknown or Log variants, so it does not map one
            /// to one onto State; a caller cannot take a State member name and expect the same name
            /// to exist here.
            /// </summary>
            public static class Result
            {
                public const string Failed = "remote.backup.result.failed";
                public const string Success = "remote.backup.result.success";
                public const string Unavailable = "remote.backup.result.unavailable";
                public const string Warning = "remote.backup.result.warning";
            }
            /// <summary>
            /// With eight keys, State has more members than Describe, which only has Failed,
            /// Missing, Ok and Stale. Off, Unknown, MissingLog and StaleLog therefore have no
            /// Describe counterpart with the same name.
            /// </summary>
            public static class State
            {
                public const string Failed = "remote.backup.state.failed";
                public const string Missing = "remote.backup.state.missing";
                /// <summary>
                /// MissingLog and Missing are separate entries ("remote.backup.state.missingLog"
                /// and "remote.backup.state.missing"); the Log suffix is joined in camelCase, not
                /// added as another dotted segment.
                /// </summary>
                public const string MissingLog = "remote.backup.state.missingLog";
                public const string Off = "remote.backup.state.off";
                public const string Ok = "remote.backup.state.ok";
                public const string Stale = "remote.backup.state.stale";
                public const string StaleLog = "remote.backup.state.staleLog";
                public const string Unknown = "remote.backup.state.unknown";
            }
            /// <summary>
            /// Members are ordered by ordinal comparison, where upper case sorts before lower case.
            /// That is why Collecting follows ColState ('S' precedes 'l'). A new column key such as
            /// ColX would belong among the Col entries, before Collecting.
            /// </summary>
            public static class Tab
            {
                public const string AgeHours = "remote.backup.tab.ageHours";
                public const string CheckFailed = "remote.backup.tab.checkFailed";
                public const string ColAge = "remote.backup.tab.colAge";
                public const string ColDetails = "remote.backup.tab.colDetails";
                public const string ColLastSuccess = "remote.backup.tab.colLastSuccess";
                public const string ColName = "remote.backup.tab.colName";
                public const string ColResult = "remote.backup.tab.colResult";
                public const string ColSource = "remote.backup.tab.colSource";
                public const string ColState = "remote.backup.tab.colState";
                public const string Collecting = "remote.backup.tab.collecting";
                public const string EmptyDescription = "remote.backup.tab.emptyDescription";
                public const string EmptyTitle = "remote.backup.tab.emptyTitle";
                public const string Header = "remote.backup.tab.header";
                public const string NoneFound = "remote.backup.tab.noneFound";
                public const string NotChecked = "remote.backup.tab.notChecked";
                public const string Note = "remote.backup.tab.note";
                public const string PartialError = "remote.backup.tab.partialError";
                public const string Sources = "remote.backup.tab.sources";
                /// <summary>
                /// SqlDetail and SqlDetailSimple are two independent keys, so each can carry its
                /// own wording; editing the text for one never changes the other.
                /// </summary>
                public const string SqlDetail = "remote.backup.tab.sqlDetail";
                public const string SqlDetailSimple = "remote.backup.tab.sqlDetailSimple";
                /// <summary>
                /// Summary and SummaryOff follow the same camelCase joining as the rest, giving
                /// "remote.backup.tab.summary" and "remote.backup.tab.summaryOff".
                /// </summary>
                public const string Summary = "remote.backup.tab.summary";
                public const string SummaryOff = "remote.backup.tab.summaryOff";
            }
        }

        /// <summary>
        /// Badge sits directly under Remote, beside Backup, so its keys have three segments. For
        /// example, Badge.Disk gives "remote.badge.disk". Badge.Stale and Backup.State.Stale are
        /// unrelated keys despite the shared word.
        /// </summary>
        public static class Badge
        {
            /// <summary>
            /// The three Credential keys differ only in their last word (Global, Own, Shared) and
            /// map to "remote.badge.credentialGlobal", "remote.badge.credentialOwn" and
            /// "remote.badge.credentialShared".
            /// </summary>
            public const string CredentialGlobal = "remote.badge.credentialGlobal";
            public const string CredentialOwn = "remote.badge.credentialOwn";
            public const string CredentialShared = "remote.badge.credentialShared";
            public const string Disk = "remote.badge.disk";
            public const string Error = "remote.badge.error";
            public const string Stale = "remote.badge.stale";
        }

        /// <summary>
        /// Channel.ServerTooOld and Data.ServerTooOld hold different strings
        /// ("remote.channel.serverTooOld" and "remote.data.serverTooOld"), so they can be worded
        /// apart. Using one where the other was meant compiles without any warning.
        /// </summary>
        public static class Channel
        {
            public const string Direct = "remote.channel.direct";
            public const string Failed = "remote.channel.failed";
            public const string NoHost = "remote.channel.noHost";
            public const string OtpCancelled = "remote.channel.otpCancelled";
            public const string PortNotAllowed = "remote.channel.portNotAllowed";
            public const string ServerTooOld = "remote.channel.serverTooOld";
            public const string Timeout = "remote.channel.timeout";
            public const string ViaTunnel = "remote.channel.viaTunnel";
        }
        /// <summary>
        /// Wake-related keys are spread over several classes: WakeNeedsLogin and WakeNeedsServer
        /// live here under "remote.data.", while Features.WakeQuestion and the Tools.Wake members
        /// use their own prefixes.
        /// </summary>
        public static class Data
        {
            public const string NoMac = "remote.data.noMac";
            public const string ServerTooOld = "remote.data.serverTooOld";
            public const string WakeNeedsLogin = "remote.data.wakeNeedsLogin";
            public const string WakeNeedsServer = "remote.data.wakeNeedsServer";
        }

        /// <summary>
        /// Features.CertQuestion and Tools.CertQuestion, like Features.TrustedHostsQuestion and
        /// Tools.TrustedHostsQuestion, share member names but resolve to "remote.features." and
        /// "remote.tools." keys, so each pair has two separate texts.
        /// </summary>
        public static class Features
        {
            public const string CertQuestion = "remote.features.certQuestion";
            public const string InventoryDone = "remote.features.inventoryDone";
            public const string InventoryDoneLow = "remote.features.inventoryDoneLow";
            public const string InventoryFailed = "remote.features.inventoryFailed";
            public const string InventoryRunning = "remote.features.inventoryRunning";

            /// <summary>
            /// The blank line above only groups the source; adding or removing blank lines or
            /// reordering const fields never changes a key value.
            /// </summary>
            public const string InventoryTitleFor = "remote.features.inventoryTitleFor";
            public const string SelectRdp = "remote.features.selectRdp";
            public const string TrustedHostsQuestion = "remote.features.trustedHostsQuestion";
            public const string WakeQuestion = "remote.features.wakeQuestion";
            public const string WakeQuestionBroadcast = "remote.features.wakeQuestionBroadcast";
            public const string WakeStatus = "remote.features.wakeStatus";
        }

        /// <summary>
        /// Import lists its own flat constants first and then four nested classes (Status,
        /// StatusHint, Vm, Window) whose keys gain one more segment. For example, Import.Found is
        /// "remote.import.found", while Import.Window.ColName is "remote.import.window.colName".
        /// </summary>
        public static class Import
        {
            /// <summary>
            /// Only the first letter of a member name is lowered when it becomes a key segment, so
            /// AdDisabled becomes "adDisabled" and AdLastLogon becomes "adLastLogon".
            /// </summary>
            public const string AdDisabled = "remote.import.adDisabled";

            public const string AdHint = "remote.import.adHint";

            public const string AdLastLogon = "remote.import.adLastLogon";
            public const string AdLocation = "remote.import.adLocation";
            /// <summary>
            /// AddressChange is not the same key as Status.AddressChanged: the names differ by a
            /// trailing "d" and by the status segment ("remote.import.addressChange" versus
            /// "remote.import.status.addressChanged"). AddressChange also sorts after AdLocation
            /// under ordinal order, because 'L' precedes 'd'.
            /// </summary>
            public const string AddressChange = "remote.import.addressChange";
            public const string AddressDns = "remote.import.addressDns";
            public const string AddressIp = "remote.import.addressIp";
            public const string BusyAd = "remote.import.busyAd";
            public const string BusyHyperV = "remote.import.busyHyperV";
            public const string BusySave = "remote.import.busySave";
            public const string BusyScan = "remote.import.busyScan";
            public const string ChooseHost = "remote.import.chooseHost";
            public const string ClientNetworks = "remote.import.clientNetworks";
            public const string ConfirmDelete = "remote.import.confirmDelete";
            public const string ConfirmDeleteTitle = "remote.import.confirmDeleteTitle";
            public const string DefaultFolderAd = "remote.import.defaultFolderAd";
            public const string DefaultFolderHyperV = "remote.import.defaultFolderHyperV";
            public const string DefaultFolderScan = "remote.import.defaultFolderScan";
            public const string ExistingAs = "remote.import.existingAs";
            public const string FolderNameRequired = "remote.import.folderNameRequired";
            public const string Found = "remote.import.found";
            public const string HyperVHint = "remote.import.hyperVHint";
            public const string InvalidDays = "remote.import.invalidDays";
            public const string InvalidSearchBase = "remote.import.invalidSearchBase";
            public const string NewFolderOption = "remote.import.newFolderOption";
            public const string NoAnswer = "remote.import.noAnswer";
            public const string NoCreateRight = "remote.import.noCreateRight";
            public const string NoCredentialOption = "remote.import.noCredentialOption";
            public const string NoEditRight = "remote.import.noEditRight";
            public const string NoHyperV = "remote.import.noHyperV";
            public const string Note = "remote.import.note";
            public const string NoteSystem = "remote.import.noteSystem";
            public const string NothingFound = "remote.import.nothingFound";
            public const string NothingSelected = "remote.import.nothingSelected";
            public const string ReadFailed = "remote.import.readFailed";
            /// <summary>
            /// RouteDirect and RouteTunnel resemble Channel.Direct and Channel.ViaTunnel in wording
            /// but are separate keys under "remote.import.", so changing one pair's text leaves the
            /// other untouched.
            /// </summary>
            public const string RouteDirect = "remote.import.routeDirect";
            public const string RouteTunnel = "remote.import.routeTunnel";
            public const string SaveFailed = "remote.import.saveFailed";
            public const string Saved = "remote.import.saved";
            public const string SavedTitle = "remote.import.savedTitle";
            public const string ScanHint = "remote.import.scanHint";
            public const string ScanNeedsApi = "remote.import.scanNeedsApi";
            public const string ScanOldServer = "remote.import.scanOldServer";
            /// <summary>
            /// ScanSummary and ScanSummaryBy are two keys; the By suffix is part of the member name
            /// and of the key "remote.import.scanSummaryBy", not an extra dotted segment.
            /// </summary>
            public const string ScanSummary = "remote.import.scanSummary";
            public const string ScanSummaryBy = "remote.import.scanSummaryBy";
            public const string ScanTruncated = "remote.import.scanTruncated";
            public const string SelectScope = "remote.import.selectScope";
            public const string SourceScan = "remote.import.sourceScan";
            public const string VmState = "remote.import.vmState";
            public const string VmStateGeneration = "remote.import.vmStateGeneration";
            public const string WindowTitle = "remote.import.windowTitle";
            public const string WindowTitleFor = "remote.import.windowTitleFor";

            /// <summary>
            /// Status and StatusHint declare the same four member names (AddressChanged, Exists,
            /// Missing, New). A status can therefore be shown with its hint by taking the same
            /// member from both classes. Adding a member to one class without the other breaks that
            /// pairing.
            /// </summary>
            public static class Status
            {
                public const string AddressChanged = "remote.import.status.addressChanged";
                public const string Exists = "remote.import.status.exists";
                public const string Missing = "remote.import.status.missing";
                public const string New = "remote.import.status.new";
            }

            /// <summary>
            /// The nested class name keeps its inner capital in the key, so StatusHint.New resolves
            /// to "remote.import.statusHint.new". A table entry spelled "statushint" would not
            /// match it under an ordinal comparison.
            /// </summary>
            public static class StatusHint
            {
                public const string AddressChanged = "remote.import.statusHint.addressChanged";
                public const string Exists = "remote.import.statusHint.exists";
                public const string Missing = "remote.import.statusHint.missing";
                public const string New = "remote.import.statusHint.new";
            }

            /// <summary>
            /// Vm.Saved ("remote.import.vm.saved") and Import.Saved ("remote.import.saved") share a
            /// member name but differ by the vm segment, so a call site must name the class it
            /// means.
            /// </summary>
            public static class Vm
            {
                public const string Off = "remote.import.vm.off";
                public const string Paused = "remote.import.vm.paused";
                public const string Running = "remote.import.vm.running";
                public const string Saved = "remote.import.vm.saved";
                public const string Starting = "remote.import.vm.starting";
            }

            /// <summary>
            /// The column and filter keys here live under "remote.import.window.". They are
            /// separate from Import.WindowTitle and Import.WindowTitleFor, which are flat members
            /// of Import with the keys "remote.import.windowTitle" and
            /// "remote.import.windowTitleFor".
            /// </summary>
            public static class Window
            {
                public const string AddressMode = "remote.import.window.addressMode";
                public const string ColAddress = "remote.import.window.colAddress";
                public const string ColDetails = "remote.import.window.colDetails";
                public const string ColExisting = "remote.import.window.colExisting";
                public const string ColName = "remote.import.window.colName";
                public const string ColProtocol = "remote.import.window.colProtocol";
                public const string ColServices = "remote.import.window.colServices";
                public const string ColStatus = "remote.import.window.colStatus";
                public const string ColSystem = "remote.import.window.colSystem";
                public const string Credential = "remote.import.window.credential";
                public const string DcHost = "remote.import.window.dcHost";
                public const string EmptyDescription = "remote.import.window.emptyDescription";
                public const string EmptyTitle = "remote.import.window.emptyTitle";
                public const string EnabledOnly = "remote.import.window.enabledOnly";
                public const string HyperVHost = "remote.import.window.hyperVHost";
                public const string ImportSelected = "remote.import.window.importSelected";
                public const string LastLogonDays = "remote.import.window.lastLogonDays";
                public const string Load = "remote.import.window.load";
                public const string NewFolderName = "remote.import.window.newFolderName";
                public const string ReverseDns = "remote.import.window.reverseDns";
                public const string RunningOnly = "remote.import.window.runningOnly";
                public const string ScanRange = "remote.import.window.scanRange";
                public const string SearchBase = "remote.import.window.searchBase";
                public const string SearchBaseHint = "remote.import.window.searchBaseHint";
                public const string SelectNew = "remote.import.window.selectNew";
                public const string SelectNone = "remote.import.window.selectNone";
                public const string SelectedLabel = "remote.import.window.selectedLabel";
                public const string ServersOnly = "remote.import.window.serversOnly";
                public const string TargetFolder = "remote.import.window.targetFolder";
            }
        }

        /// <summary>
        /// The class name keeps its inner capital in the key, so InvAccount.Title gives
        /// "remote.invAccount.title". InvAccount.StateFailed is also a flat member, unrelated to
        /// Backup.State.Failed ("remote.backup.state.failed").
        /// </summary>
        public static class InvAccount
        {
            public const string Close = "remote.invAccount.close";
            public const string Delete = "remote.invAccount.delete";
            public const string DeleteFailed = "remote.invAccount.deleteFailed";
            public const string DeleteQuestion = "remote.invAccount.deleteQuestion";
            public const string Domain = "remote.invAccount.domain";
            public const string DomainHint = "remote.invAccount.domainHint";
            public const string Https = "remote.invAccount.https";
            public const string Intro = "remote.invAccount.intro";
            public const string Password = "remote.invAccount.password";
            public const string PasswordHint = "remote.invAccount.passwordHint";
            /// <summary>
            /// PasswordRequired and UsernameRequired are independent keys alongside Password,
            /// PasswordHint, Username and the other flat members; each suffix is joined in
            /// camelCase.
            /// </summary>
            public const string PasswordRequired = "remote.invAccount.passwordRequired";
            public const string Save = "remote.invAccount.save";
            public const string SaveFailed = "remote.invAccount.saveFailed";
            public const string Saved = "remote.invAccount.saved";
            /// <summary>
            /// Script, ScriptIntro, ScriptTip and ScriptTitle share a prefix but stay flat members
            /// rather than a nested Script class, giving keys like "remote.invAccount.scriptTitle"
            /// and not "remote.invAccount.script.title".
            /// </summary>
            public const string Script = "remote.invAccount.script";
            public const string ScriptIntro = "remote.invAccount.scriptIntro";
            public const string ScriptTip = "remote.invAccount.scriptTip";
            public const string ScriptTitle = "remote.invAccount.scriptTitle";
            public const string StateFailed = "remote.invAccount.stateFailed";
            public const string StateNone = "remote.invAccount.stateNone";
            public const string StateSet = "remote.invAccount.stateSet";
            public const string Test = "remote.invAccount.test";
            public const string TestFailed = "remote.invAccount.testFailed";
            public const string TestHost = "remote.invAccount.testHost";
            public const string TestRunning = "remote.invAccount.testRunning";
            public const string Title = "remote.invAccount.title";
            public const string Username = "remote.invAccount.username";
            public const string UsernameRequired = "remote.invAccount.usernameRequired";
        }

        /// <summary>
        /// Inventory keys start with "remote.inventory." and are distinct from the
        /// Inventory-prefixed members of Features and Tools. For example, Inventory.Found is
        /// "remote.inventory.found", while Features.InventoryDone is
        /// "remote.features.inventoryDone".
        /// </summary>
        public static class Inventory
        {
            public const string ColFreeSpace = "remote.inventory.colFreeSpace";
            public const string ColHost = "remote.inventory.colHost";
            public const string ColInventory = "remote.inventory.colInventory";
            public const string ColPath = "remote.inventory.colPath";
            public const string ColSystem = "remote.inventory.colSystem";
            public const string EmptyDescription = "remote.inventory.emptyDescription";
            public const string EmptyTitle = "remote.inventory.emptyTitle";
            public const string Found = "remote.inventory.found";
            public const string FoundVersion = "remote.inventory.foundVersion";
            public const string HostsCount = "remote.inventory.hostsCount";
            public const string LowTip = "remote.inventory.lowTip";
            public const string None = "remote.inventory.none";
            public const string NotFound = "remote.inventory.notFound";

            /// <summary>
            /// Found/FoundVersion and NotFound/NotFoundVersion form two pairs, and each of the four
            /// is its own entry.
            /// </summary>
            public const string NotFoundVersion = "remote.inventory.notFoundVersion";
            public const string OldTip = "remote.inventory.oldTip";
            public const string OnHostsCount = "remote.inventory.onHostsCount";
            public const string ProgramHint = "remote.inventory.programHint";
            public const string ResultsCount = "remote.inventory.resultsCount";
            public const string RowTip = "remote.inventory.rowTip";
            /// <summary>
            /// Inventory.ScopeAll ("remote.inventory.scopeAll") and Schedule.ScopeAll
            /// ("remote.schedule.scopeAll") are different keys with the same member name.
            /// </summary>
            public const string ScopeAll = "remote.inventory.scopeAll";
            public const string SearchFailed = "remote.inventory.searchFailed";
            public const string SearchFileName = "remote.inventory.searchFileName";
            public const string Status = "remote.inventory.status";
            public const string StatusLow = "remote.inventory.statusLow";
            public const string TabServers = "remote.inventory.tabServers";
            public const string TabWhere = "remote.inventory.tabWhere";
            public const string Title = "remote.inventory.title";
            public const string TitleAll = "remote.inventory.titleAll";
            public const string TitleScope = "remote.inventory.titleScope";
            public const string VersionHint = "remote.inventory.versionHint";
        }

        /// <summary>
        /// The two-letter class name lowers to the segment "ps", so Ps.TooLong gives
        /// "remote.ps.tooLong".
        /// </summary>
        public static class Ps
        {
            public const string LogoffFailed = "remote.ps.logoffFailed";
            public const string NoEventDescription = "remote.ps.noEventDescription";
            public const string NoResult = "remote.ps.noResult";
            public const string TooLong = "remote.ps.tooLong";
            /// <summary>
            /// Digits carry into the key unchanged, so Version2 becomes "remote.ps.version2".
            /// </summary>
            public const string Version2 = "remote.ps.version2";
        }
        /// <summary>
        /// Seven entries come as a name plus a Description twin: Enabled, Interval, Scope,
        /// Thresholds, Tunnels, Window and Worker each have a matching ...Description member, and
        /// each twin is a key of its own.
        /// </summary>
        public static class Schedule
        {
            public const string Critical = "remote.schedule.critical";

            public const string Enabled = "remote.schedule.enabled";
            public const string EnabledDescription = "remote.schedule.enabledDescription";
            public const string Interval = "remote.schedule.interval";
            public const string IntervalDescription = "remote.schedule.intervalDescription";
            public const string Intro = "remote.schedule.intro";

            public const string Nav = "remote.schedule.nav";
            public const string SaveFailed = "remote.schedule.saveFailed";
            public const string Scope = "remote.schedule.scope";
            public const string ScopeAll = "remote.schedule.scopeAll";
            public const string ScopeDescription = "remote.schedule.scopeDescription";
            public const string Thresholds = "remote.schedule.thresholds";
            public const string ThresholdsDescription = "remote.schedule.thresholdsDescription";
            public const string Tunnels = "remote.schedule.tunnels";
            public const string TunnelsDescription = "remote.schedule.tunnelsDescription";
            public const string Unavailable = "remote.schedule.unavailable";
            public const string Warn = "remote.schedule.warn";
            /// <summary>
            /// Schedule.Window is a plain constant, not the nested Import.Window class. Its key
            /// "remote.schedule.window" has no further segment, and WindowFrom and WindowTo extend
            /// the member name instead.
            /// </summary>
            public const string Window = "remote.schedule.window";
            public const string WindowDescription = "remote.schedule.windowDescription";
            public const string WindowFrom = "remote.schedule.windowFrom";
            public const string WindowTo = "remote.schedule.windowTo";
            /// <summary>
            /// The Worker-prefixed members, from WorkerAccounts to WorkerYes, are flat constants
            /// rather than a nested class. Their keys therefore read "remote.schedule.workerStats"
            /// and not "remote.schedule.worker.stats".
            /// </summary>
            public const string Worker = "remote.schedule.worker";
            public const string WorkerAccounts = "remote.schedule.workerAccounts";
            public const string WorkerDescription = "remote.schedule.workerDescription";
            public const string WorkerLastError = "remote.schedule.workerLastError";
            public const string WorkerNever = "remote.schedule.workerNever";
            public const string WorkerNoHelper = "remote.schedule.workerNoHelper";
            public const string WorkerNotConfigured = "remote.schedule.workerNotConfigured";
            public const string WorkerStats = "remote.schedule.workerStats";
            public const string WorkerUnavailable = "remote.schedule.workerUnavailable";
            public const string WorkerYes = "remote.schedule.workerYes";
        }

        /// <summary>
        /// Session.Timeout and Channel.Timeout, like Session.Route and Tools.Route, are distinct
        /// keys that share a member name; only the enclosing class decides which text is fetched.
        /// </summary>
        public static class Session
        {
            public const string AccessDenied = "remote.session.accessDenied";
            public const string CannotDecrypt = "remote.session.cannotDecrypt";
            public const string Certificate = "remote.session.certificate";
            public const string NoLogin = "remote.session.noLogin";
            public const string NotReachable = "remote.session.notReachable";
            public const string PowerShell = "remote.session.powerShell";
            public const string Route = "remote.session.route";
            public const string Timeout = "remote.session.timeout";
            public const string TrustedHosts = "remote.session.trustedHosts";
        }
        /// <summary>
        /// Share lists its flat constants first and the nested Owner and Viewer classes after them.
        /// For example, Share.Paused is "remote.share.paused", while Share.Owner.Stop is
        /// "remote.share.owner.stop".
        /// </summary>
        public static class Share
        {
            public const string ActivityControl = "remote.share.activityControl";
            public const string ActivityControlEnd = "remote.share.activityControlEnd";
            /// <summary>
            /// ActivityControl, ActivityControlEnd and ActivityControlEndFor are three separate
            /// keys; each added suffix lengthens the camelCase segment rather than adding a dotted
            /// level.
            /// </summary>
            public const string ActivityControlEndFor = "remote.share.activityControlEndFor";
            public const string ActivityJoined = "remote.share.activityJoined";
            public const string ActivityLeft = "remote.share.activityLeft";
            public const string BadMessage = "remote.share.badMessage";
            public const string ClipboardEmpty = "remote.share.clipboardEmpty";
            public const string Connecting = "remote.share.connecting";
            public const string ControlGranted = "remote.share.controlGranted";
            public const string ControlNoAnswer = "remote.share.controlNoAnswer";
            public const string ControlPassedTo = "remote.share.controlPassedTo";
            public const string ControlRequested = "remote.share.controlRequested";
            public const string ControlReturned = "remote.share.controlReturned";
            public const string Ended = "remote.share.ended";
            public const string HiddenAtOwner = "remote.share.hiddenAtOwner";
            public const string KeyExchange = "remote.share.keyExchange";
            public const string NoImageYet = "remote.share.noImageYet";
            public const string OwnerBack = "remote.share.ownerBack";
            public const string OwnerNotResponding = "remote.share.ownerNotResponding";
            public const string OwnerRevoked = "remote.share.ownerRevoked";
            public const string Paused = "remote.share.paused";
            public const string PausedReason = "remote.share.pausedReason";
            public const string SasLabel = "remote.share.sasLabel";
            public const string SecurityAbort = "remote.share.securityAbort";
            public const string Stats = "remote.share.stats";
            public const string TabClosed = "remote.share.tabClosed";
            public const string Typed = "remote.share.typed";
            public const string Typing = "remote.share.typing";
            public const string ViewEnded = "remote.share.viewEnded";
            public const string ViewEndedReason = "remote.share.viewEndedReason";
            /// <summary>
            /// Ordinal order puts ViewEndedReason before ViewerConnecting, because upper-case 'E'
            /// sorts ahead of lower-case 'e'.
            /// </summary>
            public const string ViewerConnecting = "remote.share.viewerConnecting";
            public const string ViewerStalled = "remote.share.viewerStalled";
            public const string ViewerTitle = "remote.share.viewerTitle";
            public const string ViewerWatching = "remote.share.viewerWatching";
            public const string WaitingImage = "remote.share.waitingImage";
            public const string Watching = "remote.share.watching";

            /// <summary>
            /// Owner nests under Share, so its keys have four segments. Owner.Title
            /// ("remote.share.owner.title") is separate from Share.ViewerTitle
            /// ("remote.share.viewerTitle"), which is a flat Share member and not part of Viewer.
            /// </summary>
            public static class Owner
            {
                public const string CloseWindow = "remote.share.owner.closeWindow";
                public const string CloseWindowTip = "remote.share.owner.closeWindowTip";
                public const string CodeLabel = "remote.share.owner.codeLabel";
                public const string Controlling = "remote.share.owner.controlling";
                public const string CopyCode = "remote.share.owner.copyCode";
                public const string GiveControl = "remote.share.owner.giveControl";
                public const string GiveControlTip = "remote.share.owner.giveControlTip";
                public const string Heading = "remote.share.owner.heading";
                public const string Latency = "remote.share.owner.latency";
                public const string NoViewers = "remote.share.owner.noViewers";
                public const string Note = "remote.share.owner.note";
                public const string Stop = "remote.share.owner.stop";
                public const string TakeControl = "remote.share.owner.takeControl";
                public const string Title = "remote.share.owner.title";
                public const string Viewers = "remote.share.owner.viewers";
            }

            /// <summary>
            /// Several controls come as a label plus a Tip key (Laser/LaserTip,
            /// RequestControl/RequestControlTip, TypeClipboard/TypeClipboardTip). CtrlAltDelTip and
            /// SasTip have no label partner in this class, and ReleaseControl has no Tip;
            /// Share.SasLabel sits one level up.
            /// </summary>
            public static class Viewer
            {
                public const string CtrlAltDelTip = "remote.share.viewer.ctrlAltDelTip";
                public const string Laser = "remote.share.viewer.laser";
                public const string LaserTip = "remote.share.viewer.laserTip";
                public const string ReleaseControl = "remote.share.viewer.releaseControl";
                public const string RequestControl = "remote.share.viewer.requestControl";
                public const string RequestControlTip = "remote.share.viewer.requestControlTip";
                public const string SasTip = "remote.share.viewer.sasTip";
                public const string TypeClipboard = "remote.share.viewer.typeClipboard";
                public const string TypeClipboardTip = "remote.share.viewer.typeClipboardTip";
            }
        }

        /// <summary>
        /// Several Terminal names come in pairs that differ only by a suffix: Commands/CommandsTip,
        /// Ended/EndedCode, SessionEnded/SessionEndedCode, SendFiles/SendFilesTip, Split/SplitTip
        /// and Started/StartedPassword. Each member maps to its own key, so the two texts in a pair
        /// are edited separately.
        /// </summary>
        public static class Terminal
        {
            public const string AddSnippet = "remote.terminal.addSnippet";
            public const string CloseQuestion = "remote.terminal.closeQuestion";
            /// <summary>
            /// CloseSecond precedes Closed under ordinal order, since 'S' sorts before 'd'.
            /// </summary>
            public const string CloseSecond = "remote.terminal.closeSecond";
            public const string Closed = "remote.terminal.closed";
            public const string Commands = "remote.terminal.commands";
            public const string CommandsTip = "remote.terminal.commandsTip";
            public const string Connecting = "remote.terminal.connecting";
            public const string Disconnected = "remote.terminal.disconnected";
            public const string DropHint = "remote.terminal.dropHint";
            public const string Ended = "remote.terminal.ended";
            public const string EndedCode = "remote.terminal.endedCode";
            public const string ExitCode = "remote.terminal.exitCode";
            public const string Fallback = "remote.terminal.fallback";
            public const string HomeDir = "remote.terminal.homeDir";
            /// <summary>
            /// Casing after the first letter is kept as written, so NoConPty's key is
            /// "remote.terminal.noConPty".
            /// </summary>
            public const string NoConPty = "remote.terminal.noConPty";
            public const string NoSnippets = "remote.terminal.noSnippets";
            public const string PasswordByProgram = "remote.terminal.passwordByProgram";
            public const string RemoveSnippet = "remote.terminal.removeSnippet";
            public const string RetryHint = "remote.terminal.retryHint";
            public const string ScpFailed = "remote.terminal.scpFailed";
            public const string SendFiles = "remote.terminal.sendFiles";
            public const string SendFilesTip = "remote.terminal.sendFilesTip";
            public const string SessionEnded = "remote.terminal.sessionEnded";
            public const string SessionEndedCode = "remote.terminal.sessionEndedCode";
            public const string Single = "remote.terminal.single";
            public const string SnippetPrompt = "remote.terminal.snippetPrompt";
            public const string SnippetTitle = "remote.terminal.snippetTitle";
            public const string SnippetsSaved = "remote.terminal.snippetsSaved";
            public const string Split = "remote.terminal.split";
            public const string SplitTip = "remote.terminal.splitTip";
            public const string SshFailed = "remote.terminal.sshFailed";
            public const string Started = "remote.terminal.started";
            public const string StartedPassword = "remote.terminal.startedPassword";
            public const string Starting = "remote.terminal.starting";
            public const string Title = "remote.terminal.title";
            public const string UploadDialog = "remote.terminal.uploadDialog";
            public const string UploadFailed = "remote.terminal.uploadFailed";
            public const string UploadNotSent = "remote.terminal.uploadNotSent";
            public const string UploadOk = "remote.terminal.uploadOk";
            public const string UploadPrompt = "remote.terminal.uploadPrompt";
            public const string UploadTimeout = "remote.terminal.uploadTimeout";
            public const string UploadTitle = "remote.terminal.uploadTitle";
            public const string Uploaded = "remote.terminal.uploaded";
            public const string Uploading = "remote.terminal.uploading";
            public const string WebViewFailed = "remote.terminal.webViewFailed";
        }

        public static partial class Tools
        {
            /// <summary>
            /// Every key in Tools, including those in the nested Fact class, begins with
            /// "remote.tools."; the flat constants come first and Fact follows them.
            /// </summary>
            public const string CertQuestion = "remote.tools.certQuestion";
            public const string CertTitle = "remote.tools.certTitle";
            public const string CheckingDisks = "remote.tools.checkingDisks";
            public const string Collecting = "remote.tools.collecting";
            public const string CpuCores = "remote.tools.cpuCores";
            public const string CpuCoresParen = "remote.tools.cpuCoresParen";
            public const string CsvFilter = "remote.tools.csvFilter";
            public const string DiskInfo = "remote.tools.diskInfo";
            /// <summary>
            /// DiskInfo/DiskInfoLow and HwDisk/HwDiskLow are base-and-Low pairs. InventoryLowDisk,
            /// LowDiskItem and LowDiskShort are further separate keys, none derived from another.
            /// </summary>
            public const string DiskInfoLow = "remote.tools.diskInfoLow";
            public const string ErpNone = "remote.tools.erpNone";

            public const string EventsCount = "remote.tools.eventsCount";
            public const string EventsSummary = "remote.tools.eventsSummary";

            public const string HwDisk = "remote.tools.hwDisk";
            public const string HwDiskLow = "remote.tools.hwDiskLow";

            public const string InventoryCollected = "remote.tools.inventoryCollected";
            public const string InventoryCollectedBy = "remote.tools.inventoryCollectedBy";
            public const string InventoryLoadFailed = "remote.tools.inventoryLoadFailed";
            public const string InventoryLowDisk = "remote.tools.inventoryLowDisk";
            public const string InventoryNone = "remote.tools.inventoryNone";
            public const string InventoryNotSaved = "remote.tools.inventoryNotSaved";
            public const string InventorySaved = "remote.tools.inventorySaved";
            /// <summary>
            /// Confirmation texts come as Question and Title keys (KillQuestion with KillTitle,
            /// LogoffQuestion with LogoffTitle), and KillQuestionUser is a further variant. Restart
            /// has both RestartTitle and RestartConfirmTitle, which are two distinct keys.
            /// </summary>
            public const string KillQuestion = "remote.tools.killQuestion";
            public const string KillQuestionUser = "remote.tools.killQuestionUser";
            public const string KillTitle = "remote.tools.killTitle";
            public const string Killed = "remote.tools.killed";
            public const string Killing = "remote.tools.killing";
            public const string LoadingEvents = "remote.tools.loadingEvents";
            public const string LoadingInfo = "remote.tools.loadingInfo";
            public const string LoadingProcesses = "remote.tools.loadingProcesses";
            public const string LoadingServices = "remote.tools.loadingServices";
            public const string LoadingSessions = "remote.tools.loadingSessions";
            public const string LoggedOff = "remote.tools.loggedOff";
            public const string LoggedOffDetail = "remote.tools.loggedOffDetail";
            public const string LoggingOff = "remote.tools.loggingOff";
            public const string LogoffQuestion = "remote.tools.logoffQuestion";
            public const string LogoffTitle = "remote.tools.logoffTitle";
            public const string LowDiskItem = "remote.tools.lowDiskItem";

            public const string LowDiskShort = "remote.tools.lowDiskShort";
            public const string OperationFailed = "remote.tools.operationFailed";
            public const string PasswordCancelled = "remote.tools.passwordCancelled";

            public const string ProcessesCount = "remote.tools.processesCount";
            public const string ProcessesSummary = "remote.tools.processesSummary";
            public const string ProgramsCount = "remote.tools.programsCount";

            public const string ProgramsFileName = "remote.tools.programsFileName";
            public const string RamWithFree = "remote.tools.ramWithFree";
            public const string RestartConfirmTitle = "remote.tools.restartConfirmTitle";
            public const string RestartMismatch = "remote.tools.restartMismatch";
            public const string RestartOk = "remote.tools.restartOk";
            public const string RestartQuestion = "remote.tools.restartQuestion";
            public const string RestartQuestionUsers = "remote.tools.restartQuestionUsers";
            public const string RestartSending = "remote.tools.restartSending";
            public const string RestartSent = "remote.tools.restartSent";
            public const string RestartSentDetail = "remote.tools.restartSentDetail";
            public const string RestartTitle = "remote.tools.restartTitle";
            public const string RestartTypeName = "remote.tools.restartTypeName";
            public const string Route = "remote.tools.route";
            public const string Saved = "remote.tools.saved";

            /// <summary>
            /// Each service action has a Question, an -ing and a -Status key:
            /// ServiceStartQuestion/ServiceStarting/ServiceStartedStatus,
            /// ServiceStopQuestion/ServiceStopping/ServiceStoppedStatus, and
            /// ServiceRestartQuestion/ServiceRestarting/ServiceRestartedStatus. ServiceDoneTitle
            /// and ServiceTitle stand outside these triples.
            /// </summary>
            public const string ServiceDoneTitle = "remote.tools.serviceDoneTitle";

            public const string ServiceRestartQuestion = "remote.tools.serviceRestartQuestion";

            public const string ServiceRestartedStatus = "remote.tools.serviceRestartedStatus";
            public const string ServiceRestarting = "remote.tools.serviceRestarting";
            public const string ServiceStartQuestion = "remote.tools.serviceStartQuestion";

            public const string ServiceStartedStatus = "remote.tools.serviceStartedStatus";
            public const string ServiceStarting = "remote.tools.serviceStarting";
            public const string ServiceState = "remote.tools.serviceState";
            public const string ServiceStopQuestion = "remote.tools.serviceStopQuestion";

            public const string ServiceStoppedStatus = "remote.tools.serviceStoppedStatus";
            public const string ServiceStopping = "remote.tools.serviceStopping";
            public const string ServiceTitle = "remote.tools.serviceTitle";

            /// <summary>
            /// ServicesCount sorts after ServiceTitle because upper-case 'T' precedes lower-case
            /// 's' under ordinal order, and ServicesSummary follows it for the same reason.
            /// </summary>
            public const string ServicesCount = "remote.tools.servicesCount";

            public const string ServicesSummary = "remote.tools.servicesSummary";
            public const string StateUnknown = "remote.tools.stateUnknown";

            /// <summary>The fuller window header, naming the client.</summary>
            public const string Title = "remote.tools.title";
            /// <summary>
            /// TitlePlain is its own key ("remote.tools.titlePlain"), so its text can change
            /// without touching Title's entry.
            /// </summary>
            public const string TitlePlain = "remote.tools.titlePlain";
            public const string TrustedHostsQuestion = "remote.tools.trustedHostsQuestion";

            public const string Unavailable = "remote.tools.unavailable";

            /// <summary>
            /// The Wake members here (WakeSending, WakeSent, WakeSentDetail, WakeFailed, WakeTip)
            /// all sit under "remote.tools.", separate from the wake keys in Features and Data.
            /// </summary>
            public const string WakeFailed = "remote.tools.wakeFailed";
            public const string WakeSending = "remote.tools.wakeSending";
            public const string WakeSent = "remote.tools.wakeSent";
            public const string WakeSentDetail = "remote.tools.wakeSentDetail";

            public const string WakeTip = "remote.tools.wakeTip";

            /// <summary>
            /// Fact nests under Tools, so its keys have four segments; Fact.Disk
            /// ("remote.tools.fact.disk") differs from Tools.HwDisk and Badge.Disk. Inside this
            /// class the simple name System refers to the Fact.System constant, so any code placed
            /// here that needs the System namespace must write global::System.
            /// </summary>
            public static class Fact
            {
                public const string Architecture = "remote.tools.fact.architecture";
                public const string Computer = "remote.tools.fact.computer";
                public const string Cpu = "remote.tools.fact.cpu";
                public const string Disk = "remote.tools.fact.disk";

                public const string Domain = "remote.tools.fact.domain";
                public const string LastBoot = "remote.tools.fact.lastBoot";
                public const string NetworkCard = "remote.tools.fact.networkCard";

                public const string Ram = "remote.tools.fact.ram";
                public const string Serial = "remote.tools.fact.serial";
                public const string System = "remote.tools.fact.system";
                public const string Uptime = "remote.tools.fact.uptime";
                public const string VendorModel = "remote.tools.fact.vendorModel";
            }
        }
    }
}
