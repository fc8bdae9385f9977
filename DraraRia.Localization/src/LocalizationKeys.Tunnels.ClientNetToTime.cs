/*
 * Defines string constants that name localization entries for the tunnel screens, grouped in
 * static nested classes under LocalizationKeys.Tunnels so that callers write a path such as
 * LocalizationKeys.Tunnels.Log.Window.Search instead of a literal. Every value is built from that
 * same path: "tunnels", then each nested class name, then the member name, each with only its
 * first letter lowercased and joined by dots. No class here holds state or runs code. The
 * constants are compile-time values, so code that references one compiles the string into itself
 * and sees a changed value only after it is rebuilt. Within each class the members, and the
 * sibling classes inside Tunnels, are kept in ordinal (case-sensitive) name order.
 */
namespace DraraRia;

public static partial class LocalizationKeys
{
    /// <summary>I18n keys for the <strong>Tunnels</strong> screen.</summary>
    public static partial class Tunnels
    {
        /// <summary>Local client networks — the tunnel clients to <em>this</em> machine.</summary>
        public static partial class ClientNet
        {
            /// <summary>Tray popup for the local client network.</summary>
            public static class Tray
            {
                /// <summary>
                /// Worked example of the path rule: Tunnels.ClientNet.Tray.BackText gives
                /// "tunnels.clientNet.tray.backText". Only the first letter of "ClientNet" is
                /// lowered, so multiword class names become camelCase segments, not all-lowercase
                /// ones. A key added here should take the same four-segment form so its string
                /// stays consistent with every other value in this class.
                /// </summary>
                public const string BackText = "tunnels.clientNet.tray.backText";
                public const string BackTitle = "tunnels.clientNet.tray.backTitle";
                public const string ClosedTitle = "tunnels.clientNet.tray.closedTitle";
                public const string CopyTip = "tunnels.clientNet.tray.copyTip";
                /// <summary>
                /// The member name Disconnect also appears in ClientNet.Window and Panel. Nesting
                /// keeps the C# names apart, and the path keeps the strings apart:
                /// "tunnels.clientNet.tray.disconnect", "tunnels.clientNet.window.disconnect" and
                /// "tunnels.panel.disconnect". DisconnectAll sorts directly after Disconnect
                /// because, in ordinal order, a name that is a prefix of another comes first.
                /// </summary>
                public const string Disconnect = "tunnels.clientNet.tray.disconnect";
                public const string DisconnectAll = "tunnels.clientNet.tray.disconnectAll";
                public const string DroppedTitle = "tunnels.clientNet.tray.droppedTitle";
                public const string MyAddress = "tunnels.clientNet.tray.myAddress";
                public const string Open = "tunnels.clientNet.tray.open";
                public const string Reconnecting = "tunnels.clientNet.tray.reconnecting";
                /// <summary>
                /// These three State-prefixed members are leaf names inside Tray, not a nested path
                /// level. StateConnecting gives "tunnels.clientNet.tray.stateConnecting", which is
                /// a different string from Tunnels.State.Connecting ("tunnels.state.connecting").
                /// Editing one of these values leaves the similarly named keys elsewhere unchanged.
                /// </summary>
                public const string StateConnecting = "tunnels.clientNet.tray.stateConnecting";
                public const string StateDown = "tunnels.clientNet.tray.stateDown";
                public const string StateUp = "tunnels.clientNet.tray.stateUp";
                /// <summary>
                /// Only the first character of a segment is lowered, and the rest is copied as
                /// written. Tooltip therefore gives "…tray.tooltip", while CopyTip keeps its inner
                /// capital as "…tray.copyTip". A member renamed between these two spellings would
                /// need its string changed to match.
                /// </summary>
                public const string Tooltip = "tunnels.clientNet.tray.tooltip";
            }

            /// <summary>The <em>Tunnel clients</em> window.</summary>
            public static class Window
            {
                /// <summary>
                /// Window is a nested class name reused under ClientNet, Forti, History, Import,
                /// Log and Stormshield. Each is a distinct type qualified by its parent, and each
                /// adds "window" as the third segment. This class's Title gives
                /// "tunnels.clientNet.window.title", while Forti.Window.Title gives
                /// "tunnels.forti.window.title".
                /// </summary>
                public const string CheatSheet = "tunnels.clientNet.window.cheatSheet";
                /// <summary>
                /// The Col-prefixed members sort next to each other only because they share a
                /// prefix. Ordering is by name alone, so related keys with different prefixes, such
                /// as InstallService and UpdateService, end up far apart.
                /// </summary>
                public const string ColMapped = "tunnels.clientNet.window.colMapped";
                public const string ColName = "tunnels.clientNet.window.colName";
                public const string ColReal = "tunnels.clientNet.window.colReal";
                public const string CopyAddress = "tunnels.clientNet.window.copyAddress";
                public const string Disconnect = "tunnels.clientNet.window.disconnect";
                /// <summary>
                /// Empty and EmptyHint are separate constants with separate strings,
                /// "…window.empty" and "…window.emptyHint". The shorter name sorts first because it
                /// is a prefix of the longer one.
                /// </summary>
                public const string Empty = "tunnels.clientNet.window.empty";
                public const string EmptyHint = "tunnels.clientNet.window.emptyHint";
                public const string InstallService = "tunnels.clientNet.window.installService";
                public const string Ranges = "tunnels.clientNet.window.ranges";
                public const string ServiceMissingText = "tunnels.clientNet.window.serviceMissingText";
                public const string Subtitle = "tunnels.clientNet.window.subtitle";
                public const string Technician = "tunnels.clientNet.window.technician";
                public const string Title = "tunnels.clientNet.window.title";
                public const string Traffic = "tunnels.clientNet.window.traffic";
                public const string UpdateService = "tunnels.clientNet.window.updateService";
            }
        }

        /// <summary>Tunnel — edit (create / change) tunnels.</summary>
        public static class Edit
        {
            /// <summary>
            /// Edit sits directly under Tunnels with no further nesting, so its keys have three
            /// segments. AccountsCount gives "tunnels.edit.accountsCount". A new member belongs at
            /// its ordinal position within this run, and its string needs the "tunnels.edit."
            /// prefix followed by the member name with a lowered first letter.
            /// </summary>
            public const string AccountsCount = "tunnels.edit.accountsCount";
            public const string AgentFailed = "tunnels.edit.agentFailed";
            public const string AgentNotRegistered = "tunnels.edit.agentNotRegistered";
            public const string AgentRegistered = "tunnels.edit.agentRegistered";
            /// <summary>
            /// AgentReplaceQuestion follows AgentRegistered because the two names first differ at
            /// the seventh character, and 'g' sorts before 'p'.
            /// </summary>
            public const string AgentReplaceQuestion = "tunnels.edit.agentReplaceQuestion";
            public const string BackupsFirst = "tunnels.edit.backupsFirst";
            public const string CertDefault = "tunnels.edit.certDefault";
            public const string CertFilePassword = "tunnels.edit.certFilePassword";
            public const string CertNew = "tunnels.edit.certNew";
            public const string CertNone = "tunnels.edit.certNone";
            public const string CertPasswordSaved = "tunnels.edit.certPasswordSaved";
            public const string CertSaved = "tunnels.edit.certSaved";
            /// <summary>
            /// CertTooLargeMax directly follows CertTooLarge, as a longer name does after its own
            /// prefix. The two strings are independent, "tunnels.edit.certTooLarge" and
            /// "tunnels.edit.certTooLargeMax", so changing one leaves the other as it is.
            /// </summary>
            public const string CertTooLarge = "tunnels.edit.certTooLarge";
            public const string CertTooLargeMax = "tunnels.edit.certTooLargeMax";
            public const string ClientCertDialogTitle = "tunnels.edit.clientCertDialogTitle";
            public const string ClientCertFailed = "tunnels.edit.clientCertFailed";
            public const string ClientCertFilter = "tunnels.edit.clientCertFilter";
            public const string ClientCertNew = "tunnels.edit.clientCertNew";
            /// <summary>
            /// ConfigSaved comes before ConnectFailed because the names first differ at the fourth
            /// character, where 'f' sorts before 'n'. ConnectFailed here
            /// ("tunnels.edit.connectFailed") and Panel.ConnectFailed
            /// ("tunnels.panel.connectFailed") are two distinct keys.
            /// </summary>
            public const string ConfigSaved = "tunnels.edit.configSaved";
            public const string ConnectFailed = "tunnels.edit.connectFailed";
            public const string ConnectingOnServer = "tunnels.edit.connectingOnServer";
            public const string ConnectingWait = "tunnels.edit.connectingWait";
            public const string ControlEmpty = "tunnels.edit.controlEmpty";
            public const string ControlLoadFailed = "tunnels.edit.controlLoadFailed";
            public const string DeleteFailed = "tunnels.edit.deleteFailed";
            public const string DeleteQuestion = "tunnels.edit.deleteQuestion";
            public const string DownDetail = "tunnels.edit.downDetail";
            public const string DownTitle = "tunnels.edit.downTitle";
            public const string EgressInfo = "tunnels.edit.egressInfo";
            public const string EgressInvalid = "tunnels.edit.egressInvalid";
            public const string ExtraLabelDefault = "tunnels.edit.extraLabelDefault";
            /// <summary>
            /// The Forti prefix is part of the leaf name, not a path level. FortiAllTraffic gives
            /// "tunnels.edit.fortiAllTraffic", which is distinct from Parse.AllTraffic
            /// ("tunnels.parse.allTraffic") and from every key under the Forti class
            /// ("tunnels.forti.…").
            /// </summary>
            public const string FortiAllTraffic = "tunnels.edit.fortiAllTraffic";
            public const string FortiFillIn = "tunnels.edit.fortiFillIn";
            public const string FortiFillInPsk = "tunnels.edit.fortiFillInPsk";
            public const string FortiLoaded = "tunnels.edit.fortiLoaded";
            public const string GroupsCount = "tunnels.edit.groupsCount";
            public const string Intro = "tunnels.edit.intro";
            public const string MapAssigned = "tunnels.edit.mapAssigned";
            public const string NotSaved = "tunnels.edit.notSaved";
            /// <summary>
            /// Twenty consecutive Otp-prefixed members run from OtpAlsoUsedBy to OtpServerComputes.
            /// Ordinal order places OtpMoveFailed before OtpMoved, because uppercase 'F' sorts
            /// before lowercase 'd'. OtpSecretSaved precedes OtpServerCode because 'c' sorts before
            /// 'r'.
            /// </summary>
            public const string OtpAlsoUsedBy = "tunnels.edit.otpAlsoUsedBy";
            public const string OtpCodeFailed = "tunnels.edit.otpCodeFailed";
            public const string OtpCodeTitle = "tunnels.edit.otpCodeTitle";
            public const string OtpEntryAdded = "tunnels.edit.otpEntryAdded";
            public const string OtpEntrySaveHint = "tunnels.edit.otpEntrySaveHint";
            public const string OtpFirstNone = "tunnels.edit.otpFirstNone";
            public const string OtpFirstOwn = "tunnels.edit.otpFirstOwn";
            public const string OtpLocalCode = "tunnels.edit.otpLocalCode";
            public const string OtpMasterOnServer = "tunnels.edit.otpMasterOnServer";
            public const string OtpMoveFailed = "tunnels.edit.otpMoveFailed";
            public const string OtpMoved = "tunnels.edit.otpMoved";
            public const string OtpMovedDetail = "tunnels.edit.otpMovedDetail";
            public const string OtpPromptGenerators = "tunnels.edit.otpPromptGenerators";
            public const string OtpPromptNoMaster = "tunnels.edit.otpPromptNoMaster";
            public const string OtpRejected = "tunnels.edit.otpRejected";
            public const string OtpSecretHint = "tunnels.edit.otpSecretHint";
            public const string OtpSecretOnServer = "tunnels.edit.otpSecretOnServer";
            public const string OtpSecretSaved = "tunnels.edit.otpSecretSaved";
            public const string OtpServerCode = "tunnels.edit.otpServerCode";
            public const string OtpServerComputes = "tunnels.edit.otpServerComputes";
            public const string PairGatewayFirst = "tunnels.edit.pairGatewayFirst";
            public const string PasswordSaved = "tunnels.edit.passwordSaved";
            public const string PemNoKey = "tunnels.edit.pemNoKey";
            public const string PeopleCount = "tunnels.edit.peopleCount";
            public const string PskSaved = "tunnels.edit.pskSaved";
            public const string QrCompare = "tunnels.edit.qrCompare";
            public const string QrCompareMaster = "tunnels.edit.qrCompareMaster";
            public const string QrSecretRead = "tunnels.edit.qrSecretRead";
            public const string RoleEditor = "tunnels.edit.roleEditor";
            public const string RoleUser = "tunnels.edit.roleUser";
            /// <summary>
            /// SaveAnyway sorts before Saved, since 'A' comes before 'd'. Saved gives
            /// "tunnels.edit.saved", and Export.Saved gives "tunnels.export.saved". The C# names
            /// are identical, but the class path keeps the strings apart.
            /// </summary>
            public const string SaveAnyway = "tunnels.edit.saveAnyway";
            public const string Saved = "tunnels.edit.saved";
            public const string SavedDetail = "tunnels.edit.savedDetail";
            public const string ServerCaFromFile = "tunnels.edit.serverCaFromFile";
            public const string ServerCaWillBeRemoved = "tunnels.edit.serverCaWillBeRemoved";
            public const string ServerCertDialogTitle = "tunnels.edit.serverCertDialogTitle";
            public const string ServerCertFailed = "tunnels.edit.serverCertFailed";
            public const string ServerCertFilter = "tunnels.edit.serverCertFilter";
            public const string ServerCertHasKey = "tunnels.edit.serverCertHasKey";
            /// <summary>
            /// StateNew and StateSaved are Edit leaves ("tunnels.edit.stateNew" and
            /// "tunnels.edit.stateSaved") and have no tie to the Tunnels.State class.
            /// </summary>
            public const string StateNew = "tunnels.edit.stateNew";
            public const string StateSaved = "tunnels.edit.stateSaved";
            public const string StormshieldFillIn = "tunnels.edit.stormshieldFillIn";
            public const string StormshieldLoaded = "tunnels.edit.stormshieldLoaded";
            /// <summary>
            /// Several keys come as a base name plus a Detail variant: TestTimeout with
            /// TestTimeoutDetail here, and OtpMoved with OtpMovedDetail and Saved with SavedDetail
            /// above. Each is its own constant, and nothing links them, so adding or removing one
            /// does not add or remove the other.
            /// </summary>
            public const string TestFailed = "tunnels.edit.testFailed";
            public const string TestTimeout = "tunnels.edit.testTimeout";
            public const string TestTimeoutDetail = "tunnels.edit.testTimeoutDetail";
            public const string TimeoutInvalid = "tunnels.edit.timeoutInvalid";
            public const string UpIdle = "tunnels.edit.upIdle";
            public const string UpKeepAlive = "tunnels.edit.upKeepAlive";
            public const string UpTitle = "tunnels.edit.upTitle";
            public const string UpWithLeases = "tunnels.edit.upWithLeases";
            public const string WindowTitle = "tunnels.edit.windowTitle";
            /// <summary>
            /// WireGuardQrCheck gives "tunnels.edit.wireGuardQrCheck". The inner capitals G and Q
            /// are kept, and only the leading W is lowered.
            /// </summary>
            public const string WireGuardQrCheck = "tunnels.edit.wireGuardQrCheck";
            public const string WireGuardQrLoaded = "tunnels.edit.wireGuardQrLoaded";
        }

        /// <summary>Export tunnels — writing a tunnel definition to a file.</summary>
        public static class Export
        {
            /// <summary>
            /// Export keys have three segments. DialogTitle gives "tunnels.export.dialogTitle".
            /// </summary>
            public const string DialogTitle = "tunnels.export.dialogTitle";
            public const string FileName = "tunnels.export.fileName";
            public const string Filter = "tunnels.export.filter";
            public const string NoSecrets = "tunnels.export.noSecrets";
            public const string NoSecretsFill = "tunnels.export.noSecretsFill";
            public const string None = "tunnels.export.none";
            public const string Saved = "tunnels.export.saved";
            public const string ScriptWarning = "tunnels.export.scriptWarning";
            public const string Title = "tunnels.export.title";
        }

        /// <summary>Feature gating on the tunnel panel.</summary>
        public static class Features
        {
            /// <summary>
            /// Features holds a single constant, but the path rule still applies:
            /// "tunnels.features.vpnNeedsApi". Moving this member to another class would mean
            /// changing its string as well to keep the pattern.
            /// </summary>
            public const string VpnNeedsApi = "tunnels.features.vpnNeedsApi";
        }

        /// <summary>Fortinet FortiClient — loading an imported config.</summary>
        public static class Forti
        {
            /// <summary>
            /// Forti holds direct members and a nested Window class. The direct members have three
            /// segments ("tunnels.forti.choose"), while Window's members have four
            /// ("tunnels.forti.window.title"). The direct members are listed before the nested
            /// class.
            /// </summary>
            public const string Choose = "tunnels.forti.choose";
            public const string FileFailed = "tunnels.forti.fileFailed";
            public const string Filter = "tunnels.forti.filter";
            public const string Loaded = "tunnels.forti.loaded";
            public const string None = "tunnels.forti.none";
            public const string NoneDetail = "tunnels.forti.noneDetail";
            public const string ReadFailed = "tunnels.forti.readFailed";

            /// <summary>The Fortinet import window.</summary>
            public static class Window
            {
                /// <summary>
                /// File and FileTip here give "tunnels.forti.window.file" and
                /// "tunnels.forti.window.fileTip". These are distinct from Forti.FileFailed
                /// ("tunnels.forti.fileFailed") one level up.
                /// </summary>
                public const string ColConnection = "tunnels.forti.window.colConnection";
                public const string ColSettings = "tunnels.forti.window.colSettings";
                public const string EmptyDescription = "tunnels.forti.window.emptyDescription";
                public const string EmptyTitle = "tunnels.forti.window.emptyTitle";
                public const string File = "tunnels.forti.window.file";
                public const string FileTip = "tunnels.forti.window.fileTip";
                public const string Heading = "tunnels.forti.window.heading";
                public const string Intro = "tunnels.forti.window.intro";
                public const string Paste = "tunnels.forti.window.paste";
                public const string Title = "tunnels.forti.window.title";
            }
        }

        /// <summary>A gateway's status.</summary>
        public static class Gateway
        {
            /// <summary>
            /// GatewayFit is a sibling of Gateway, not nested inside it, so its segment is
            /// "gatewayFit" and not "gateway.fit". Kind.Gateway gives yet another string,
            /// "tunnels.kind.gateway".
            /// </summary>
            public const string Egress = "tunnels.gateway.egress";
            public const string Offline = "tunnels.gateway.offline";
            public const string Online = "tunnels.gateway.online";
        }

        /// <summary>A gateway's fit for a tunnel.</summary>
        public static class GatewayFit
        {
            public const string Unsupported = "tunnels.gatewayFit.unsupported";
            public const string WrongEgress = "tunnels.gatewayFit.wrongEgress";
        }

        /// <summary>The state history panel.</summary>
        public static class History
        {
            /// <summary>
            /// In History, digits in a member name pass through unchanged. Last24h gives
            /// "tunnels.history.last24h" and sorts before LastDays, because digits come before
            /// letters in ordinal order.
            /// </summary>
            public const string AvgConnect = "tunnels.history.avgConnect";
            public const string AvgConnectNote = "tunnels.history.avgConnectNote";
            public const string ChartConnectMs = "tunnels.history.chartConnectMs";
            public const string ChartFailed = "tunnels.history.chartFailed";
            public const string ChartSent = "tunnels.history.chartSent";
            public const string ChartSucceeded = "tunnels.history.chartSucceeded";
            public const string ChartTraffic = "tunnels.history.chartTraffic";
            public const string ChartUp = "tunnels.history.chartUp";
            public const string Connections = "tunnels.history.connections";
            public const string FailedCount = "tunnels.history.failedCount";
            public const string Heading = "tunnels.history.heading";
            public const string InPeriod = "tunnels.history.inPeriod";
            public const string Last24h = "tunnels.history.last24h";
            public const string LastDays = "tunnels.history.lastDays";
            public const string LoadFailed = "tunnels.history.loadFailed";
            public const string NoFailed = "tunnels.history.noFailed";
            public const string OfPeriod = "tunnels.history.ofPeriod";
            public const string Received = "tunnels.history.received";
            public const string Sent = "tunnels.history.sent";
            public const string Starts = "tunnels.history.starts";
            public const string Tip = "tunnels.history.tip";
            public const string TipConnectMs = "tunnels.history.tipConnectMs";
            public const string TipFailed = "tunnels.history.tipFailed";
            public const string TipStarts = "tunnels.history.tipStarts";
            public const string TipUp = "tunnels.history.tipUp";
            public const string Title = "tunnels.history.title";
            public const string UpShare = "tunnels.history.upShare";

            /// <summary>The tunnel history window.</summary>
            public static class Window
            {
                public const string EmptyDescription = "tunnels.history.window.emptyDescription";
                public const string EmptyTitle = "tunnels.history.window.emptyTitle";
                /// <summary>
                /// History.Window.Last24h has the same member name as History.Last24h but its own
                /// string, "tunnels.history.window.last24h". Last31d sorts before Last7d because
                /// names are compared character by character: '3' comes before '7', whatever the
                /// numbers they form.
                /// </summary>
                public const string Last24h = "tunnels.history.window.last24h";
                public const string Last31d = "tunnels.history.window.last31d";
                public const string Last7d = "tunnels.history.window.last7d";
                public const string Note = "tunnels.history.window.note";
                public const string Period = "tunnels.history.window.period";
                public const string Subtitle = "tunnels.history.window.subtitle";
            }
        }

        /// <summary>Link import — pasting / loading a link from a file and the import window.</summary>
        public static class Import
        {
            /// <summary>
            /// ActionUpdated follows ActionUpdate as a longer name after its prefix. The Action,
            /// Counter and Result runs each sort together only through their shared prefixes.
            /// </summary>
            public const string ActionAdded = "tunnels.import.actionAdded";
            public const string ActionError = "tunnels.import.actionError";
            public const string ActionNew = "tunnels.import.actionNew";
            public const string ActionSkipped = "tunnels.import.actionSkipped";
            public const string ActionUpdate = "tunnels.import.actionUpdate";
            public const string ActionUpdated = "tunnels.import.actionUpdated";
            public const string AllExist = "tunnels.import.allExist";
            public const string CannotRead = "tunnels.import.cannotRead";
            public const string CounterNew = "tunnels.import.counterNew";
            public const string CounterSkipped = "tunnels.import.counterSkipped";
            public const string CounterUpdate = "tunnels.import.counterUpdate";
            public const string FileInfo = "tunnels.import.fileInfo";
            public const string FileInfoBy = "tunnels.import.fileInfoBy";
            public const string FillSecrets = "tunnels.import.fillSecrets";
            public const string GatewayTip = "tunnels.import.gatewayTip";
            public const string Info = "tunnels.import.info";
            public const string NoClient = "tunnels.import.noClient";
            public const string NoGateway = "tunnels.import.noGateway";
            public const string NoPairedGateway = "tunnels.import.noPairedGateway";
            /// <summary>
            /// Nothing and NothingStatus come after NoPairedGateway because 'P' sorts before 't'.
            /// FileInfoBy similarly stays directly after FileInfo.
            /// </summary>
            public const string Nothing = "tunnels.import.nothing";
            public const string NothingStatus = "tunnels.import.nothingStatus";
            public const string OpenFilter = "tunnels.import.openFilter";
            public const string Partial = "tunnels.import.partial";
            public const string PartialDetail = "tunnels.import.partialDetail";
            public const string Result = "tunnels.import.result";
            public const string ResultErrors = "tunnels.import.resultErrors";
            public const string SecretsKept = "tunnels.import.secretsKept";
            public const string SelectRows = "tunnels.import.selectRows";
            public const string Title = "tunnels.import.title";
            public const string TitlePlain = "tunnels.import.titlePlain";

            /// <summary>The link import window.</summary>
            public static class Window
            {
                /// <summary>
                /// Import.Window keys have four segments. ColAction gives
                /// "tunnels.import.window.colAction". OverwriteNote follows Overwrite by the prefix
                /// rule.
                /// </summary>
                public const string ColAction = "tunnels.import.window.colAction";
                public const string ColKind = "tunnels.import.window.colKind";
                public const string ColLogin = "tunnels.import.window.colLogin";
                public const string ColNote = "tunnels.import.window.colNote";
                public const string ColTunnel = "tunnels.import.window.colTunnel";
                public const string ImportSelected = "tunnels.import.window.importSelected";
                public const string Overwrite = "tunnels.import.window.overwrite";
                public const string OverwriteNote = "tunnels.import.window.overwriteNote";
                public const string RowTip = "tunnels.import.window.rowTip";
            }
        }

        /// <summary>A tunnel kind label.</summary>
        public static class Kind
        {
            /// <summary>
            /// Kind holds three keys: "tunnels.kind.agent", "tunnels.kind.gateway" and
            /// "tunnels.kind.server". Panel.PlaceAgent, PlaceGateway and PlaceServer are separate
            /// strings under "tunnels.panel.".
            /// </summary>
            public const string Agent = "tunnels.kind.agent";
            public const string Gateway = "tunnels.kind.gateway";
            public const string Server = "tunnels.kind.server";
        }

        /// <summary>A tunnel's log — the server log and the gateway log.</summary>
        public static class Log
        {
            /// <summary>
            /// Log pairs several keys with an ErrorsOnly or Detail variant, such as NoErrors with
            /// NoErrorsErrorsOnly and NoLineContains with NoLineContainsErrorsOnly. Each variant is
            /// its own constant, directly after its base name. NotLoaded comes after
            /// NoServerEntries because 'S' sorts before 't'.
            /// </summary>
            public const string Copied = "tunnels.log.copied";
            public const string EntriesCount = "tunnels.log.entriesCount";
            public const string FilterNoMatch = "tunnels.log.filterNoMatch";
            public const string InfoErrors = "tunnels.log.infoErrors";
            public const string InfoGateway = "tunnels.log.infoGateway";
            public const string InfoLoaded = "tunnels.log.infoLoaded";
            public const string InfoServer = "tunnels.log.infoServer";
            public const string LoadFailed = "tunnels.log.loadFailed";
            public const string Loading = "tunnels.log.loading";
            public const string NoEntries = "tunnels.log.noEntries";
            public const string NoErrors = "tunnels.log.noErrors";
            public const string NoErrorsErrorsOnly = "tunnels.log.noErrorsErrorsOnly";
            public const string NoGatewayEntries = "tunnels.log.noGatewayEntries";
            public const string NoGatewayEntriesDetail = "tunnels.log.noGatewayEntriesDetail";
            public const string NoLineContains = "tunnels.log.noLineContains";
            public const string NoLineContainsErrorsOnly = "tunnels.log.noLineContainsErrorsOnly";
            public const string NoServerEntries = "tunnels.log.noServerEntries";
            public const string NotLoaded = "tunnels.log.notLoaded";
            public const string SubText = "tunnels.log.subText";
            public const string Title = "tunnels.log.title";
            public const string Unavailable = "tunnels.log.unavailable";
            public const string UnavailableDetail = "tunnels.log.unavailableDetail";

            /// <summary>The tunnel log window.</summary>
            public static class Window
            {
                /// <summary>
                /// Log.Window.RefreshTip gives "tunnels.log.window.refreshTip", which is distinct
                /// from Panel.RefreshTip ("tunnels.panel.refreshTip"). TabGatewayTip and
                /// TabServerTip each follow their base name.
                /// </summary>
                public const string CopyTip = "tunnels.log.window.copyTip";
                public const string ErrorsOnly = "tunnels.log.window.errorsOnly";
                public const string GatewayNoLog = "tunnels.log.window.gatewayNoLog";
                public const string RefreshTip = "tunnels.log.window.refreshTip";
                public const string Search = "tunnels.log.window.search";
                public const string TabGateway = "tunnels.log.window.tabGateway";
                public const string TabGatewayTip = "tunnels.log.window.tabGatewayTip";
                public const string TabServer = "tunnels.log.window.tabServer";
                public const string TabServerTip = "tunnels.log.window.tabServerTip";
            }
        }

        /// <summary>The tunnel panel.</summary>
        public static class Panel
        {
            /// <summary>
            /// Panel keys have three segments. ActionFailed gives "tunnels.panel.actionFailed".
            /// Because the list is long, keep ordinal order when adding a member: uppercase letters
            /// sort before lowercase, and a shorter prefix sorts before its extensions.
            /// </summary>
            public const string ActionFailed = "tunnels.panel.actionFailed";
            public const string AllHaveTunnel = "tunnels.panel.allHaveTunnel";
            public const string BusyTitle = "tunnels.panel.busyTitle";
            public const string Check = "tunnels.panel.check";
            public const string CheckTip = "tunnels.panel.checkTip";
            public const string ClearFilter = "tunnels.panel.clearFilter";
            public const string ColActivity = "tunnels.panel.colActivity";
            public const string ColClientIp = "tunnels.panel.colClientIp";
            public const string ColConnections = "tunnels.panel.colConnections";
            public const string ColError = "tunnels.panel.colError";
            public const string ColInterface = "tunnels.panel.colInterface";
            public const string ColKind = "tunnels.panel.colKind";
            public const string ColLeases = "tunnels.panel.colLeases";
            public const string ColLogin = "tunnels.panel.colLogin";
            public const string ColMode = "tunnels.panel.colMode";
            public const string ColPort = "tunnels.panel.colPort";
            public const string ColSince = "tunnels.panel.colSince";
            public const string ColState = "tunnels.panel.colState";
            public const string ColTarget = "tunnels.panel.colTarget";
            public const string ColTimeline = "tunnels.panel.colTimeline";
            public const string ColTraffic = "tunnels.panel.colTraffic";
            public const string ColTunnel = "tunnels.panel.colTunnel";
            public const string ColUsers = "tunnels.panel.colUsers";
            /// <summary>
            /// In the Connect run, ConnectTip precedes Connecting, because 'T' sorts before 'i'.
            /// The same rule puts DeleteTip before Deleted and DisconnectTip before Disconnected.
            /// </summary>
            public const string Connect = "tunnels.panel.connect";
            public const string ConnectFailed = "tunnels.panel.connectFailed";
            public const string ConnectQuestion = "tunnels.panel.connectQuestion";
            public const string ConnectTip = "tunnels.panel.connectTip";
            public const string Connecting = "tunnels.panel.connecting";
            public const string Delete = "tunnels.panel.delete";
            public const string DeleteTip = "tunnels.panel.deleteTip";
            public const string Deleted = "tunnels.panel.deleted";
            public const string DeletedItem = "tunnels.panel.deletedItem";
            public const string Deleting = "tunnels.panel.deleting";
            public const string DialogTitle = "tunnels.panel.dialogTitle";
            public const string Disconnect = "tunnels.panel.disconnect";
            public const string DisconnectQuestion = "tunnels.panel.disconnectQuestion";
            public const string DisconnectQuestionUsers = "tunnels.panel.disconnectQuestionUsers";
            public const string DisconnectTip = "tunnels.panel.disconnectTip";
            public const string Disconnected = "tunnels.panel.disconnected";
            public const string Disconnecting = "tunnels.panel.disconnecting";
            public const string Edit = "tunnels.panel.edit";
            public const string EditTip = "tunnels.panel.editTip";
            public const string EmptyAdmin = "tunnels.panel.emptyAdmin";
            public const string EmptyNew = "tunnels.panel.emptyNew";
            public const string EmptyTitle = "tunnels.panel.emptyTitle";
            public const string EmptyUser = "tunnels.panel.emptyUser";
            public const string ExportMenu = "tunnels.panel.exportMenu";
            public const string Filtered = "tunnels.panel.filtered";
            public const string Gateways = "tunnels.panel.gateways";
            public const string GatewaysTip = "tunnels.panel.gatewaysTip";
            public const string History = "tunnels.panel.history";
            public const string HistoryTip = "tunnels.panel.historyTip";
            public const string ImportMenu = "tunnels.panel.importMenu";
            public const string Interface = "tunnels.panel.interface";
            public const string KeepAliveSuffix = "tunnels.panel.keepAliveSuffix";
            public const string LeaseCaption = "tunnels.panel.leaseCaption";
            public const string LeaseCaptionFor = "tunnels.panel.leaseCaptionFor";
            public const string LeaseEmpty = "tunnels.panel.leaseEmpty";
            /// <summary>
            /// LeaseSelect precedes LeasesCount because uppercase 'S' sorts before lowercase 's'.
            /// This is one more place where ordinal order differs from a case-insensitive sort,
            /// which would put LeasesCount first.
            /// </summary>
            public const string LeaseSelect = "tunnels.panel.leaseSelect";
            public const string LeasesCount = "tunnels.panel.leasesCount";
            public const string LeasesTitle = "tunnels.panel.leasesTitle";
            public const string LoadFailed = "tunnels.panel.loadFailed";
            public const string Loading = "tunnels.panel.loading";
            public const string Log = "tunnels.panel.log";
            public const string LogTip = "tunnels.panel.logTip";
            public const string ModeAuto = "tunnels.panel.modeAuto";
            public const string ModeManual = "tunnels.panel.modeManual";
            public const string ModePersistent = "tunnels.panel.modePersistent";
            public const string ModeTipAuto = "tunnels.panel.modeTipAuto";
            public const string ModeTipManual = "tunnels.panel.modeTipManual";
            public const string ModeTipPersistent = "tunnels.panel.modeTipPersistent";
            public const string ModeTipTotp = "tunnels.panel.modeTipTotp";
            public const string NewTunnel = "tunnels.panel.newTunnel";
            public const string NewTunnelTip = "tunnels.panel.newTunnelTip";
            public const string NoServer = "tunnels.panel.noServer";
            public const string Now = "tunnels.panel.now";
            public const string OfflineDescription = "tunnels.panel.offlineDescription";
            public const string OfflineTitle = "tunnels.panel.offlineTitle";
            public const string OtpSuffix = "tunnels.panel.otpSuffix";
            public const string PerSecond = "tunnels.panel.perSecond";
            public const string PlaceAgent = "tunnels.panel.placeAgent";
            public const string PlaceAll = "tunnels.panel.placeAll";
            public const string PlaceFilterTip = "tunnels.panel.placeFilterTip";
            public const string PlaceGateway = "tunnels.panel.placeGateway";
            public const string PlaceServer = "tunnels.panel.placeServer";
            public const string RateDownTip = "tunnels.panel.rateDownTip";
            public const string RateTip = "tunnels.panel.rateTip";
            public const string RateUpTip = "tunnels.panel.rateUpTip";
            public const string Refresh = "tunnels.panel.refresh";
            public const string RefreshErrorAt = "tunnels.panel.refreshErrorAt";
            public const string RefreshEvery = "tunnels.panel.refreshEvery";
            public const string RefreshFailed = "tunnels.panel.refreshFailed";
            /// <summary>
            /// RefreshedAt sorts last in the Refresh run, after RefreshTip, because lowercase 'e'
            /// comes after every uppercase letter.
            /// </summary>
            public const string RefreshTip = "tunnels.panel.refreshTip";
            public const string RefreshedAt = "tunnels.panel.refreshedAt";
            public const string Retry = "tunnels.panel.retry";
            public const string Retrying = "tunnels.panel.retrying";
            public const string SearchHint = "tunnels.panel.searchHint";
            public const string SelectTunnel = "tunnels.panel.selectTunnel";
            public const string StatConnecting = "tunnels.panel.statConnecting";
            public const string StatConnections = "tunnels.panel.statConnections";
            public const string StatConnectionsValue = "tunnels.panel.statConnectionsValue";
            public const string StatCountingSince = "tunnels.panel.statCountingSince";
            public const string StatCountingSinceValue = "tunnels.panel.statCountingSinceValue";
            public const string StatDown = "tunnels.panel.statDown";
            public const string StatFailed = "tunnels.panel.statFailed";
            public const string StatGatewayTraffic = "tunnels.panel.statGatewayTraffic";
            public const string StatGatewayTrafficValue = "tunnels.panel.statGatewayTrafficValue";
            public const string StatLastConnection = "tunnels.panel.statLastConnection";
            public const string StatLastConnectionMs = "tunnels.panel.statLastConnectionMs";
            public const string StatNoStats = "tunnels.panel.statNoStats";
            public const string StatReceived = "tunnels.panel.statReceived";
            public const string StatSent = "tunnels.panel.statSent";
            public const string StatStarts = "tunnels.panel.statStarts";
            public const string StatState = "tunnels.panel.statState";
            public const string StatStats = "tunnels.panel.statStats";
            public const string StatUp = "tunnels.panel.statUp";
            public const string StatUpSince = "tunnels.panel.statUpSince";
            /// <summary>
            /// StatUpSince precedes StateAll because 'U' sorts before 'e'. The Stat, State and
            /// Stats runs interleave this way: all Stat+uppercase names come first, then State…,
            /// then Stats…. None of these Panel keys relates to the Tunnels.State class.
            /// </summary>
            public const string StateAll = "tunnels.panel.stateAll";
            public const string StateConnecting = "tunnels.panel.stateConnecting";
            public const string StateFilterTip = "tunnels.panel.stateFilterTip";
            public const string StatsCaption = "tunnels.panel.statsCaption";
            public const string StatsCaptionFor = "tunnels.panel.statsCaptionFor";
            public const string StatsTitle = "tunnels.panel.statsTitle";
            public const string Subtitle = "tunnels.panel.subtitle";
            public const string Summary = "tunnels.panel.summary";
            public const string SummaryNone = "tunnels.panel.summaryNone";
            public const string TimelineDrops = "tunnels.panel.timelineDrops";
            public const string TimelineFails = "tunnels.panel.timelineFails";
            public const string TimelineOnDemand = "tunnels.panel.timelineOnDemand";
            public const string TimelineTip = "tunnels.panel.timelineTip";
            public const string TimelineUp = "tunnels.panel.timelineUp";
            /// <summary>
            /// TimeoutDetail follows the Timeline run because "Timel" sorts before "Timeo".
            /// </summary>
            public const string TimeoutDetail = "tunnels.panel.timeoutDetail";
            public const string Title = "tunnels.panel.title";
            public const string TrafficTip = "tunnels.panel.trafficTip";
            public const string Transfer = "tunnels.panel.transfer";
            public const string TransferTip = "tunnels.panel.transferTip";
            public const string TunnelsCount = "tunnels.panel.tunnelsCount";
            public const string UpTitle = "tunnels.panel.upTitle";
            public const string VpnConnecting = "tunnels.panel.vpnConnecting";
            public const string WaitCancelled = "tunnels.panel.waitCancelled";
            public const string WaitCancelledDetail = "tunnels.panel.waitCancelledDetail";
            public const string WaitingUp = "tunnels.panel.waitingUp";
        }

        /// <summary>Parsing an imported configuration.</summary>
        public static class Parse
        {
            /// <summary>
            /// Parse keys have three segments. AllTraffic gives "tunnels.parse.allTraffic", and
            /// NotForti gives "tunnels.parse.notForti".
            /// </summary>
            public const string Aggressive = "tunnels.parse.aggressive";
            public const string AllTraffic = "tunnels.parse.allTraffic";
            public const string Main = "tunnels.parse.main";
            public const string NotForti = "tunnels.parse.notForti";
            public const string StormshieldHeader = "tunnels.parse.stormshieldHeader";
            public const string StormshieldMissingFile = "tunnels.parse.stormshieldMissingFile";
        }

        /// <summary>A tunnel state label.</summary>
        public static class State
        {
            /// <summary>
            /// State holds four keys, from "tunnels.state.connecting" to "tunnels.state.up". They
            /// are distinct from Panel.StatUp ("tunnels.panel.statUp") and from the Tray state
            /// keys.
            /// </summary>
            public const string Connecting = "tunnels.state.connecting";
            public const string Down = "tunnels.state.down";
            public const string Failed = "tunnels.state.failed";
            public const string Up = "tunnels.state.up";
        }

        /// <summary>Stormshield connections import.</summary>
        public static class Stormshield
        {
            /// <summary>
            /// Stormshield holds three direct keys with three segments. Its Window has four-segment
            /// keys. Edit.StormshieldFillIn and Parse.StormshieldHeader are separate strings under
            /// other prefixes.
            /// </summary>
            public const string BuildFailed = "tunnels.stormshield.buildFailed";
            public const string Info = "tunnels.stormshield.info";
            public const string None = "tunnels.stormshield.none";

            /// <summary>The Stormshield connections window.</summary>
            public static class Window
            {
                public const string ColAddress = "tunnels.stormshield.window.colAddress";
                public const string ColUpdated = "tunnels.stormshield.window.colUpdated";
                /// <summary>
                /// CompatTip sorts before Compatibility and CompatibilityNote, because 'T' comes
                /// before 'i' at the seventh character.
                /// </summary>
                public const string CompatBadge = "tunnels.stormshield.window.compatBadge";
                public const string CompatTip = "tunnels.stormshield.window.compatTip";
                public const string Compatibility = "tunnels.stormshield.window.compatibility";
                public const string CompatibilityNote = "tunnels.stormshield.window.compatibilityNote";
                public const string EmptyDescription = "tunnels.stormshield.window.emptyDescription";
                public const string EmptyTitle = "tunnels.stormshield.window.emptyTitle";
                public const string Heading = "tunnels.stormshield.window.heading";
                public const string Load = "tunnels.stormshield.window.load";
                public const string OpenFolder = "tunnels.stormshield.window.openFolder";
                public const string OpenFolderTip = "tunnels.stormshield.window.openFolderTip";
                public const string Title = "tunnels.stormshield.window.title";
            }
        }

        /// <summary>Elapsed time.</summary>
        public static class Time
        {
            /// <summary>
            /// Time is the last sibling inside Tunnels, after Stormshield in ordinal order.
            /// DaysHours gives "tunnels.time.daysHours".
            /// </summary>
            public const string DaysHours = "tunnels.time.daysHours";
            public const string HoursMinutes = "tunnels.time.hoursMinutes";
            public const string JustNow = "tunnels.time.justNow";
            public const string Minutes = "tunnels.time.minutes";
        }
    }
}
