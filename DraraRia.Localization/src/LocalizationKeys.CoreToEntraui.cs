/*
 * Defines string constants arranged as a tree of nested static classes under four roots: Core,
 * Email, Entra and Entraui. There are no methods and no state; every field is a const string. Each
 * value spells out the path of classes that enclose the field, then the field itself, joined by
 * dots. The first letter of every segment is lowered and the rest of the identifier is kept as
 * written. Callers name a key through that qualified path, so a misspelt name fails to compile
 * where a misspelt literal would pass. Several classes, including the outer one, are partial, and
 * every declaration of a partial class forms one type.
 */
namespace DraraRia;

public static partial class LocalizationKeys
{
    public static partial class Core
    {
        public static partial class Rdp
        {
            /// <summary>
            /// Holds four keys under "core.rdp.colorDepth.". The class name contributes
            /// "colorDepth" with its inner capital kept, and the digits in each field pass through
            /// unchanged, so Bits24 resolves to "core.rdp.colorDepth.bits24".
            /// </summary>
            public static class ColorDepth
            {
                /// <summary>
                /// A const string is copied into each referencing assembly at compile time. After
                /// editing a value here, every assembly that uses it must be rebuilt before it sees
                /// the new key. Renaming only the field leaves the value, and so the key, as it
                /// was.
                /// </summary>
                public const string Bits15 = "core.rdp.colorDepth.bits15";
                public const string Bits16 = "core.rdp.colorDepth.bits16";
                public const string Bits24 = "core.rdp.colorDepth.bits24";
                public const string Bits32 = "core.rdp.colorDepth.bits32";
            }
            /// <summary>
            /// Gateway, Keyboard and ServerAuth sit side by side under Rdp, and their values differ
            /// from the third segment on. A field added to Gateway must take the prefix
            /// "core.rdp.gateway." to keep its value in step with its path.
            /// </summary>
            public static class Gateway
            {
                public const string Always = "core.rdp.gateway.always";
                public const string Detect = "core.rdp.gateway.detect";
                /// <summary>
                /// ServerAuth also has a field named None. The two keys stay distinct only through
                /// the class segment: "core.rdp.gateway.none" against "core.rdp.serverAuth.none".
                /// That is why the value carries the whole class path and not just the field name.
                /// </summary>
                public const string None = "core.rdp.gateway.none";
            }
            /// <summary>
            /// The three values differ only in their last segment. FullScreen, written with an
            /// inner capital, becomes "fullScreen", while Local and Remote become single lowercase
            /// words.
            /// </summary>
            public static class Keyboard
            {
                public const string FullScreen = "core.rdp.keyboard.fullScreen";
                public const string Local = "core.rdp.keyboard.local";
                public const string Remote = "core.rdp.keyboard.remote";
            }
            /// <summary>
            /// A two-word class name keeps its inner capital in the key, giving the segment
            /// "openMode" and values such as "core.rdp.openMode.embedded".
            /// </summary>
            public static class OpenMode
            {
                public const string Embedded = "core.rdp.openMode.embedded";
                public const string External = "core.rdp.openMode.external";
            }
            /// <summary>
            /// The field Rdp reuses the name of the enclosing class Core.Rdp. C# forbids a member
            /// named after its own enclosing type only, and here that type is Protocol, so this
            /// compiles. Inside Protocol, however, the simple name Rdp now means this string, and
            /// the class must be reached as Core.Rdp.
            /// </summary>
            public static class Protocol
            {
                public const string Rdp = "core.rdp.protocol.rdp";
                public const string Web = "core.rdp.protocol.web";
            }
            public static class Screen
            {
                public const string Custom = "core.rdp.screen.custom";
                public const string Fit = "core.rdp.screen.fit";
                public const string Full = "core.rdp.screen.full";
            }
            public static class ServerAuth
            {
                public const string None = "core.rdp.serverAuth.none";
                public const string Required = "core.rdp.serverAuth.required";
                public const string Warn = "core.rdp.serverAuth.warn";
            }
        }

        /// <summary>
        /// RdpSession is a sibling of Rdp inside Core, not a class nested in it. Its values
        /// therefore start "core.rdpSession." with one merged segment, whereas keys inside Rdp
        /// start "core.rdp." and add a further class segment. Moving a class between these levels
        /// changes every value it holds.
        /// </summary>
        public static class RdpSession
        {
            public const string Connecting = "core.rdpSession.connecting";
            public const string ControlMissing = "core.rdpSession.controlMissing";
            public const string DisconnectCode = "core.rdpSession.disconnectCode";
            public const string Disconnected = "core.rdpSession.disconnected";
            public const string Ended = "core.rdpSession.ended";
            public const string Fatal = "core.rdpSession.fatal";
            public const string ReasonWithCode = "core.rdpSession.reasonWithCode";
            public const string Reconnect = "core.rdpSession.reconnect";
            public const string StartFailed = "core.rdpSession.startFailed";
            public const string WmpMissing = "core.rdpSession.wmpMissing";
        }

        /// <summary>
        /// Four keys under "core.recording.". SegmentNotSaved and SegmentNotSent differ only in
        /// their final word, so their values differ only in the last few characters of one segment.
        /// </summary>
        public static class Recording
        {
            public const string EncodeError = "core.recording.encodeError";
            public const string FrameSize = "core.recording.frameSize";
            public const string SegmentNotSaved = "core.recording.segmentNotSaved";
            public const string SegmentNotSent = "core.recording.segmentNotSent";
        }

        public static class Relay
        {
            public const string Failed = "core.relay.failed";
            public const string NotEstablished = "core.relay.notEstablished";
            public const string OtpCancelled = "core.relay.otpCancelled";
        }

        /// <summary>
        /// Mixes twelve direct fields with four nested classes. Direct fields take three segments,
        /// as NoHost gives "core.remoteTools.noHost". Nested ones add a fourth, as Session.Active
        /// gives "core.remoteTools.session.active".
        /// </summary>
        public static class RemoteTools
        {
            public const string BadMac = "core.remoteTools.badMac";
            public const string BrokerOnly = "core.remoteTools.brokerOnly";
            /// <summary>
            /// A field name made of several words, including an abbreviation written as a word like
            /// Csv, still becomes one camel-cased segment: "inventoryCsvHeader".
            /// </summary>
            public const string InventoryCsvHeader = "core.remoteTools.inventoryCsvHeader";
            public const string NoAccess = "core.remoteTools.noAccess";
            public const string NoConnectionAccess = "core.remoteTools.noConnectionAccess";
            public const string NoHost = "core.remoteTools.noHost";
            public const string NoMac = "core.remoteTools.noMac";
            public const string PortNotAllowed = "core.remoteTools.portNotAllowed";
            public const string RdpOnly = "core.remoteTools.rdpOnly";
            public const string RecordingRequired = "core.remoteTools.recordingRequired";
            public const string SelectRdp = "core.remoteTools.selectRdp";
            public const string WolNeedsAgent = "core.remoteTools.wolNeedsAgent";

            /// <summary>
            /// EventLevel.Error and Entraui.Admin.Status.Result.Error share a field name but sit in
            /// different classes. Their values differ from the very first segment: "core." against
            /// "entraui.".
            /// </summary>
            public static class EventLevel
            {
                public const string Critical = "core.remoteTools.eventLevel.critical";
                public const string Error = "core.remoteTools.eventLevel.error";
                public const string Info = "core.remoteTools.eventLevel.info";
                public const string Warning = "core.remoteTools.eventLevel.warning";
            }
            /// <summary>
            /// Service and StartMode sit beside EventLevel and Session at the same depth. All four
            /// classes therefore produce four-segment values under "core.remoteTools.", for example
            /// "core.remoteTools.service.stopping".
            /// </summary>
            public static class Service
            {
                public const string Paused = "core.remoteTools.service.paused";
                public const string Running = "core.remoteTools.service.running";
                public const string Starting = "core.remoteTools.service.starting";
                public const string Stopped = "core.remoteTools.service.stopped";
                public const string Stopping = "core.remoteTools.service.stopping";
            }
            /// <summary>
            /// Inside RemoteTools the simple name Session resolves to this nested class and hides
            /// Core.Session. Code placed in RemoteTools must write Core.Session to reach those
            /// keys. The values themselves do not collide: "core.remoteTools.session.active"
            /// against the "core.session." prefix.
            /// </summary>
            public static class Session
            {
                public const string Active = "core.remoteTools.session.active";
                public const string Disconnected = "core.remoteTools.session.disconnected";
            }
            /// <summary>
            /// The field System shares its name with the System namespace. Within StartMode a
            /// simple System refers to this string, because member lookup runs before namespace
            /// lookup. Code written in this class would need global::System to reach the namespace.
            /// </summary>
            public static class StartMode
            {
                public const string Auto = "core.remoteTools.startMode.auto";
                public const string Disabled = "core.remoteTools.startMode.disabled";
                public const string Manual = "core.remoteTools.startMode.manual";
                public const string System = "core.remoteTools.startMode.system";
            }
        }

        /// <summary>
        /// Field names with digits keep them, so Last30 and Last7 become "last30" and "last7".
        /// Within each class, fields and then nested classes are listed in ordinal name order, with
        /// digits before uppercase before lowercase. That is why Last30 precedes Last7 and Last7
        /// precedes LastMonth. The order changes no value.
        /// </summary>
        public static class ReportPeriods
        {
            public const string All = "core.reportPeriods.all";
            public const string Last30 = "core.reportPeriods.last30";
            public const string Last7 = "core.reportPeriods.last7";
            public const string LastMonth = "core.reportPeriods.lastMonth";
            public const string LastWeek = "core.reportPeriods.lastWeek";
            public const string Month = "core.reportPeriods.month";
            public const string Quarter = "core.reportPeriods.quarter";
            public const string Today = "core.reportPeriods.today";
            public const string Week = "core.reportPeriods.week";
            public const string Year = "core.reportPeriods.year";
            public const string Yesterday = "core.reportPeriods.yesterday";
        }

        /// <summary>
        /// The field User shares its name with the class Core.User. Inside Roles the simple name
        /// User means this string, so code there reaches the class only as Core.User.
        /// </summary>
        public static class Roles
        {
            public const string Admin = "core.roles.admin";
            public const string Editor = "core.roles.editor";
            public const string User = "core.roles.user";
        }

        /// <summary>
        /// With 33 fields, this is the largest set of direct keys under Core. Two const fields of
        /// one name in a class fail to compile, but nothing checks values. Copying a line and
        /// renaming only the field would leave two names pointing at one key; keeping each value
        /// equal to its path avoids that.
        /// </summary>
        public static class Session
        {
            public const string AccountBlocked = "core.session.accountBlocked";
            public const string Activate = "core.session.activate";
            public const string ActivateLink = "core.session.activateLink";
            public const string ActivationCancelled = "core.session.activationCancelled";
            public const string ActivationCode = "core.session.activationCode";
            public const string ActivationPrompt = "core.session.activationPrompt";
            public const string ActivationTitle = "core.session.activationTitle";
            public const string AdminCreated = "core.session.adminCreated";
            public const string ApiServerTitle = "core.session.apiServerTitle";
            public const string BadTwoStepCode = "core.session.badTwoStepCode";
            public const string Confirm = "core.session.confirm";
            public const string ConnectingApi = "core.session.connectingApi";
            public const string ConnectingDb = "core.session.connectingDb";
            public const string DataKeyFailed = "core.session.dataKeyFailed";
            public const string HeadlineFirst = "core.session.headlineFirst";
            public const string HeadlineSignIn = "core.session.headlineSignIn";
            public const string MigrateMaster = "core.session.migrateMaster";
            public const string NoNewerVersion = "core.session.noNewerVersion";
            public const string OpenLastFailed = "core.session.openLastFailed";
            public const string SecurityKeyOnly = "core.session.securityKeyOnly";
            public const string SecurityKeyRequired = "core.session.securityKeyRequired";
            public const string SecurityKeyTitle = "core.session.securityKeyTitle";
            public const string SecurityKeyUnsupported = "core.session.securityKeyUnsupported";
            public const string SetOwnPasswordTitle = "core.session.setOwnPasswordTitle";
            public const string SetupPrompt = "core.session.setupPrompt";
            public const string SetupTitle = "core.session.setupTitle";
            public const string SignInCancelledCode = "core.session.signInCancelledCode";
            public const string SigningIn = "core.session.signingIn";
            public const string TemporaryPassword = "core.session.temporaryPassword";
            public const string TwoStepPrompt = "core.session.twoStepPrompt";
            public const string TwoStepRequired = "core.session.twoStepRequired";
            public const string TwoStepTitle = "core.session.twoStepTitle";
            public const string VersionMismatchTitle = "core.session.versionMismatchTitle";
        }

        /// <summary>
        /// Eleven keys under "core.share.". BadHello's value is a prefix of BadHelloSignature's, so
        /// a search for "core.share.badHello" as a substring also finds the longer key; only
        /// whole-value matching tells them apart.
        /// </summary>
        public static class Share
        {
            public const string BadAck = "core.share.badAck";
            public const string BadCursor = "core.share.badCursor";
            public const string BadFrame = "core.share.badFrame";
            public const string BadHello = "core.share.badHello";
            public const string BadHelloSignature = "core.share.badHelloSignature";
            public const string BadKey = "core.share.badKey";
            public const string BadMessage = "core.share.badMessage";
            public const string BadMouse = "core.share.badMouse";
            public const string MessageTooLarge = "core.share.messageTooLarge";
            public const string MessageTooShort = "core.share.messageTooShort";
            public const string ServerEnded = "core.share.serverEnded";
        }

        /// <summary>
        /// Holds 25 direct keys and the nested Search class. DamagedCredentialVersion,
        /// DamagedItemVersion and DamagedNodeVersion share one shape, and their values differ only
        /// in the middle word, for example "core.store.damagedItemVersion".
        /// </summary>
        public static class Store
        {
            public const string BadSessionId = "core.store.badSessionId";
            public const string CredentialChanged = "core.store.credentialChanged";
            public const string CredentialDeleted = "core.store.credentialDeleted";
            public const string DamagedCredentialVersion = "core.store.damagedCredentialVersion";
            public const string DamagedItemVersion = "core.store.damagedItemVersion";
            public const string DamagedNodeVersion = "core.store.damagedNodeVersion";
            public const string EmptySegment = "core.store.emptySegment";
            public const string GroupsNeedShared = "core.store.groupsNeedShared";
            public const string InventoryNoNode = "core.store.inventoryNoNode";
            public const string InventoryTooLarge = "core.store.inventoryTooLarge";
            public const string ItemChanged = "core.store.itemChanged";
            public const string ItemDeleted = "core.store.itemDeleted";
            public const string ModeLocal = "core.store.modeLocal";
            public const string ModeShared = "core.store.modeShared";
            public const string NoInventory = "core.store.noInventory";
            public const string NoSharedCredentials = "core.store.noSharedCredentials";
            public const string NodeChanged = "core.store.nodeChanged";
            public const string NodeDeleted = "core.store.nodeDeleted";
            public const string RecordingOutside = "core.store.recordingOutside";
            public const string RecordingsNeedApi = "core.store.recordingsNeedApi";
            public const string RecordingsPurge = "core.store.recordingsPurge";
            public const string SchemaNewer = "core.store.schemaNewer";
            /// <summary>
            /// SqlServerUnsupported keeps its inner capitals as "sqlServerUnsupported", while
            /// SqliteDescription has none after the first and becomes "sqliteDescription". The
            /// value mirrors the identifier's own spelling, not one fixed spelling of a word.
            /// </summary>
            public const string SqlServerUnsupported = "core.store.sqlServerUnsupported";
            public const string SqliteDescription = "core.store.sqliteDescription";
            public const string UnknownDataKind = "core.store.unknownDataKind";

            /// <summary>
            /// Search is nested in Store, so its keys carry four segments, such as
            /// "core.store.search.title". Title here and Entraui.Admin.Title share a field name but
            /// differ in path.
            /// </summary>
            public static class Search
            {
                public const string Address = "core.store.search.address";
                public const string Changes = "core.store.search.changes";
                public const string Description = "core.store.search.description";
                public const string FileName = "core.store.search.fileName";
                public const string Title = "core.store.search.title";
            }
        }

        /// <summary>
        /// Nine keys, each "core.styles." followed by the field name. None of these names has an
        /// inner capital, so lowering the first letter is the only change from identifier to
        /// segment.
        /// </summary>
        public static class Styles
        {
            public const string Amber = "core.styles.amber";
            public const string Blue = "core.styles.blue";
            public const string Green = "core.styles.green";
            public const string Indigo = "core.styles.indigo";
            public const string Lime = "core.styles.lime";
            public const string Rose = "core.styles.rose";
            public const string Slate = "core.styles.slate";
            public const string Teal = "core.styles.teal";
            public const string Violet = "core.styles.violet";
        }

        /// <summary>
        /// One direct field, NotTunnelFile, at three segments. The nested Secret class holds nine
        /// fields that sit one segment deeper, under "core.tunnelExport.secret.".
        /// </summary>
        public static class TunnelExport
        {
            public const string NotTunnelFile = "core.tunnelExport.notTunnelFile";

            /// <summary>
            /// Entraui.Admin also contains a class named Secret. The two are unrelated types whose
            /// full names differ, and their values begin "core.tunnelExport.secret." and
            /// "entraui.admin.secret." respectively.
            /// </summary>
            public static class Secret
            {
                public const string AgentInstall = "core.tunnelExport.secret.agentInstall";
                public const string ClientCertificate = "core.tunnelExport.secret.clientCertificate";
                public const string Config = "core.tunnelExport.secret.config";
                public const string Ovpn = "core.tunnelExport.secret.ovpn";
                public const string Password = "core.tunnelExport.secret.password";
                public const string Psk = "core.tunnelExport.secret.psk";
                public const string TotpEntry = "core.tunnelExport.secret.totpEntry";
                public const string TotpSecret = "core.tunnelExport.secret.totpSecret";
                public const string WireguardConf = "core.tunnelExport.secret.wireguardConf";
            }
        }

        /// <summary>
        /// Two direct fields, Env and GatewayHint, and three nested classes. GatewayHint belongs to
        /// TunnelPresets itself, so its value is "core.tunnelPresets.gatewayHint" with no "hint."
        /// segment, even though the name ends in Hint.
        /// </summary>
        public static class TunnelPresets
        {
            public const string Env = "core.tunnelPresets.env";
            public const string GatewayHint = "core.tunnelPresets.gatewayHint";

            /// <summary>
            /// Nine keys under "core.tunnelPresets.extra.". Each field name maps to exactly one
            /// segment however many words it joins, as RealmOptional becomes "realmOptional" and
            /// GpGateway becomes "gpGateway".
            /// </summary>
            public static class Extra
            {
                public const string ConfiguredAccount = "core.tunnelPresets.extra.configuredAccount";
                public const string Domain = "core.tunnelPresets.extra.domain";
                public const string GpGateway = "core.tunnelPresets.extra.gpGateway";
                public const string Group = "core.tunnelPresets.extra.group";
                public const string ImportedConnection = "core.tunnelPresets.extra.importedConnection";
                public const string LocalId = "core.tunnelPresets.extra.localId";
                public const string NetworkId = "core.tunnelPresets.extra.networkId";
                public const string Parameter = "core.tunnelPresets.extra.parameter";
                public const string RealmOptional = "core.tunnelPresets.extra.realmOptional";
            }
            /// <summary>
            /// Hint and Name share many field names, such as Agent, GwFortiSsl and Script. The
            /// class segment keeps them apart: Hint.Agent is "core.tunnelPresets.hint.agent" and
            /// Name.Agent is "core.tunnelPresets.name.agent". The two sets do not match one to one;
            /// Hint has CheckpointSite, and Name has GwF5.
            /// </summary>
            public static class Hint
            {
                public const string Agent = "core.tunnelPresets.hint.agent";
                public const string CheckpointSite = "core.tunnelPresets.hint.checkpointSite";
                public const string CiscoOneTunnel = "core.tunnelPresets.hint.ciscoOneTunnel";
                public const string GwFortiSsl = "core.tunnelPresets.hint.gwFortiSsl";
                public const string GwGp = "core.tunnelPresets.hint.gwGp";
                public const string GwIkev2Eap = "core.tunnelPresets.hint.gwIkev2Eap";
                public const string GwIkev2Forti = "core.tunnelPresets.hint.gwIkev2Forti";
                public const string GwIpsecXauth = "core.tunnelPresets.hint.gwIpsecXauth";
                public const string GwIpsecXauthMain = "core.tunnelPresets.hint.gwIpsecXauthMain";
                public const string GwL2tp = "core.tunnelPresets.hint.gwL2tp";
                public const string GwPptp = "core.tunnelPresets.hint.gwPptp";
                public const string GwScript = "core.tunnelPresets.hint.gwScript";
                public const string GwStormshield = "core.tunnelPresets.hint.gwStormshield";
                public const string HostPort = "core.tunnelPresets.hint.hostPort";
                public const string OcGp = "core.tunnelPresets.hint.ocGp";
                public const string OcGpCert = "core.tunnelPresets.hint.ocGpCert";
                public const string OpenConnect = "core.tunnelPresets.hint.openConnect";
                /// <summary>
                /// Openvpn gives "openvpn" while OpenConnect gives "openConnect". The value copies
                /// the identifier's capitals after the first letter rather than any single form of
                /// the word.
                /// </summary>
                public const string Openvpn = "core.tunnelPresets.hint.openvpn";
                public const string PasteConf = "core.tunnelPresets.hint.pasteConf";
                public const string PasteOvpn = "core.tunnelPresets.hint.pasteOvpn";
                public const string PulseUrl = "core.tunnelPresets.hint.pulseUrl";
                public const string Script = "core.tunnelPresets.hint.script";
                public const string Softether = "core.tunnelPresets.hint.softether";
                public const string Sophos = "core.tunnelPresets.hint.sophos";
                public const string StrongSwan = "core.tunnelPresets.hint.strongSwan";
                public const string WinEntry = "core.tunnelPresets.hint.winEntry";
                public const string WinSstp = "core.tunnelPresets.hint.winSstp";
                public const string Wireguard = "core.tunnelPresets.hint.wireguard";
            }
            /// <summary>
            /// Holds 26 keys. Fields starting Gw, Oc and Win are grouped only by ordinal order, not
            /// by nesting, so all stay at four segments, for example
            /// "core.tunnelPresets.name.winSstp".
            /// </summary>
            public static class Name
            {
                public const string Agent = "core.tunnelPresets.name.agent";
                public const string GwAnyconnect = "core.tunnelPresets.name.gwAnyconnect";
                public const string GwF5 = "core.tunnelPresets.name.gwF5";
                public const string GwFortiSsl = "core.tunnelPresets.name.gwFortiSsl";
                public const string GwGp = "core.tunnelPresets.name.gwGp";
                public const string GwIkev2Eap = "core.tunnelPresets.name.gwIkev2Eap";
                public const string GwIkev2Forti = "core.tunnelPresets.name.gwIkev2Forti";
                public const string GwIkev2Psk = "core.tunnelPresets.name.gwIkev2Psk";
                public const string GwIpsecXauth = "core.tunnelPresets.name.gwIpsecXauth";
                public const string GwIpsecXauthMain = "core.tunnelPresets.name.gwIpsecXauthMain";
                public const string GwL2tp = "core.tunnelPresets.name.gwL2tp";
                public const string GwOpenvpn = "core.tunnelPresets.name.gwOpenvpn";
                public const string GwPptp = "core.tunnelPresets.name.gwPptp";
                public const string GwPulse = "core.tunnelPresets.name.gwPulse";
                public const string GwScript = "core.tunnelPresets.name.gwScript";
                public const string GwStormshield = "core.tunnelPresets.name.gwStormshield";
                public const string GwWireguard = "core.tunnelPresets.name.gwWireguard";
                public const string OcGpCert = "core.tunnelPresets.name.ocGpCert";
                public const string Openvpn = "core.tunnelPresets.name.openvpn";
                public const string Script = "core.tunnelPresets.name.script";
                public const string WinAuto = "core.tunnelPresets.name.winAuto";
                public const string WinEntry = "core.tunnelPresets.name.winEntry";
                public const string WinIkev2 = "core.tunnelPresets.name.winIkev2";
                public const string WinL2tp = "core.tunnelPresets.name.winL2tp";
                public const string WinPptp = "core.tunnelPresets.name.winPptp";
                public const string WinSstp = "core.tunnelPresets.name.winSstp";
            }
        }

        /// <summary>
        /// Two keys under "core.user.". Everywhere in Core outside Roles, the simple name User
        /// resolves to this class.
        /// </summary>
        public static class User
        {
            public const string LoginRule = "core.user.loginRule";
            public const string PasswordsDiffer = "core.user.passwordsDiffer";
        }

        /// <summary>
        /// Nine keys under "core.validation.". Host and User each have an Invalid and a What field.
        /// Jump has JumpInvalid plus JumpHostWhat and JumpUserWhat, while IdInvalid and
        /// NotWebAddress stand alone. Ordinal order interleaves them, placing JumpHostWhat between
        /// IdInvalid and JumpInvalid.
        /// </summary>
        public static class Validation
        {
            public const string HostInvalid = "core.validation.hostInvalid";
            public const string HostWhat = "core.validation.hostWhat";
            public const string IdInvalid = "core.validation.idInvalid";
            public const string JumpHostWhat = "core.validation.jumpHostWhat";
            public const string JumpInvalid = "core.validation.jumpInvalid";
            public const string JumpUserWhat = "core.validation.jumpUserWhat";
            public const string NotWebAddress = "core.validation.notWebAddress";
            public const string UserInvalid = "core.validation.userInvalid";
            public const string UserWhat = "core.validation.userWhat";
        }

        /// <summary>
        /// Values start "core.webPush.", apart from Email.Push, whose values start "email.push.".
        /// Both classes hold push-named keys, and the root segment is what separates them.
        /// </summary>
        public static class WebPush
        {
            public const string Access = "core.webPush.access";
            public const string Alerts = "core.webPush.alerts";
            public const string Decision = "core.webPush.decision";
            public const string Message = "core.webPush.message";
        }
    }

    /// <summary>
    /// Second root, with values beginning "email.". Its three classes hold one, one and two fields,
    /// and each value has exactly three segments, as in "email.footer.notifications".
    /// </summary>
    public static class Email
    {
        public static class Alert
        {
            public const string Body = "email.alert.body";
        }

        public static class Footer
        {
            public const string Notifications = "email.footer.notifications";
        }

        public static class Push
        {
            public const string AlertTitle = "email.push.alertTitle";
            public const string NewFeedback = "email.push.newFeedback";
        }
    }

    /// <summary>
    /// Third root, with values beginning "entra.". Entra and Entraui are separate sibling classes
    /// with separate prefixes, so a key under Entra.Login cannot be reached through Entraui.
    /// </summary>
    public static class Entra
    {
        /// <summary>
        /// Six keys forming three Text and Title pairs: Blocked, BreakGlass and Error. Within each
        /// pair the values differ only in the final word, as in "entra.alerts.blockedText" and
        /// "entra.alerts.blockedTitle".
        /// </summary>
        public static class Alerts
        {
            public const string BlockedText = "entra.alerts.blockedText";
            public const string BlockedTitle = "entra.alerts.blockedTitle";
            public const string BreakGlassText = "entra.alerts.breakGlassText";
            public const string BreakGlassTitle = "entra.alerts.breakGlassTitle";
            public const string ErrorText = "entra.alerts.errorText";
            public const string ErrorTitle = "entra.alerts.errorTitle";
        }

        /// <summary>
        /// 27 keys, the largest class under Entra. Groups such as DataKeyFormat, DataKeyInUse and
        /// DataKeyInvalid, or LinkAlready through LinkTaken, share a leading word. Each is still a
        /// single segment; the value does not split a field name at its capitals.
        /// </summary>
        public static class Errors
        {
            public const string BadCertificate = "entra.errors.badCertificate";
            public const string BadClient = "entra.errors.badClient";
            public const string BadDomain = "entra.errors.badDomain";
            public const string BadGroup = "entra.errors.badGroup";
            public const string BadPublicUrl = "entra.errors.badPublicUrl";
            public const string BadScope = "entra.errors.badScope";
            public const string BadTenant = "entra.errors.badTenant";
            public const string BreakGlassLinked = "entra.errors.breakGlassLinked";
            public const string DataKeyFormat = "entra.errors.dataKeyFormat";
            public const string DataKeyInUse = "entra.errors.dataKeyInUse";
            public const string DataKeyInvalid = "entra.errors.dataKeyInvalid";
            public const string EntraOnlyBreakGlass = "entra.errors.entraOnlyBreakGlass";
            public const string EntraOnlyDataKey = "entra.errors.entraOnlyDataKey";
            public const string Graph = "entra.errors.graph";
            public const string LastBreakGlass = "entra.errors.lastBreakGlass";
            public const string LinkAlready = "entra.errors.linkAlready";
            public const string LinkBreakGlass = "entra.errors.linkBreakGlass";
            public const string LinkMode = "entra.errors.linkMode";
            public const string LinkTaken = "entra.errors.linkTaken";
            public const string Managed = "entra.errors.managed";
            public const string MfaClient = "entra.errors.mfaClient";
            public const string NoCredential = "entra.errors.noCredential";
            public const string NotConfigured = "entra.errors.notConfigured";
            public const string NotLinked = "entra.errors.notLinked";
            public const string QueryShort = "entra.errors.queryShort";
            public const string SyncRunning = "entra.errors.syncRunning";
            public const string UserNotFound = "entra.errors.userNotFound";
        }

        /// <summary>
        /// Login and Web both hold Disabled and NoAccess. The class segment keeps
        /// "entra.login.disabled" apart from "entra.web.disabled".
        /// </summary>
        public static class Login
        {
            public const string BreakGlassFactor = "entra.login.breakGlassFactor";
            public const string Disabled = "entra.login.disabled";
            public const string EntraOnly = "entra.login.entraOnly";
            public const string InvalidToken = "entra.login.invalidToken";
            public const string MfaRequired = "entra.login.mfaRequired";
            public const string NoAccess = "entra.login.noAccess";
            public const string NotEntraSession = "entra.login.notEntraSession";
            public const string OtherAccount = "entra.login.otherAccount";
            public const string SessionEnded = "entra.login.sessionEnded";
        }

        /// <summary>
        /// Entraui.Admin also has a class named Status. Inside Entraui.Admin the simple name Status
        /// means that class, so this one must be written as Entra.Status there.
        /// </summary>
        public static class Status
        {
            public const string Blocked = "entra.status.blocked";
            public const string NotificationsHttps = "entra.status.notificationsHttps";
        }

        /// <summary>
        /// Twelve keys. Blocked also appears in Entra.Status, giving "entra.web.blocked" and
        /// "entra.status.blocked". Linked and LinkFailed are separate fields, so their values are
        /// separate keys.
        /// </summary>
        public static class Web
        {
            public const string Blocked = "entra.web.blocked";
            public const string Denied = "entra.web.denied";
            public const string Disabled = "entra.web.disabled";
            public const string Expired = "entra.web.expired";
            public const string Failed = "entra.web.failed";
            public const string LinkFailed = "entra.web.linkFailed";
            public const string Linked = "entra.web.linked";
            public const string Locked = "entra.web.locked";
            public const string Mfa = "entra.web.mfa";
            public const string NoAccess = "entra.web.noAccess";
            public const string SecondFactor = "entra.web.secondFactor";
            public const string SignInFirst = "entra.web.signInFirst";
        }
    }

    public static partial class Entraui
    {
        public static partial class Admin
        {
            /// <summary>
            /// Direct fields of Admin sit one segment shallower than those of its nested classes.
            /// LoadFailed here is "entraui.admin.loadFailed", while Cert.LoadFailed is
            /// "entraui.admin.cert.loadFailed".
            /// </summary>
            public const string EntraOnlyNeeds = "entraui.admin.entraOnlyNeeds";
            public const string InvalidGuid = "entraui.admin.invalidGuid";
            public const string InvalidNumber = "entraui.admin.invalidNumber";
            public const string LoadFailed = "entraui.admin.loadFailed";
            public const string PageDescription = "entraui.admin.pageDescription";
            public const string Save = "entraui.admin.save";
            public const string SaveFailed = "entraui.admin.saveFailed";
            public const string Saved = "entraui.admin.saved";
            public const string Title = "entraui.admin.title";
            public const string Unsaved = "entraui.admin.unsaved";

            /// <summary>
            /// Twenty keys under "entraui.admin.cert.". Remove and RemovePending also exist in
            /// Admin.Secret with the same names. Only the third segment of the value, "cert" versus
            /// "secret", separates them.
            /// </summary>
            public static class Cert
            {
                public const string CerFilter = "entraui.admin.cert.cerFilter";
                public const string Description = "entraui.admin.cert.description";
                public const string Generate = "entraui.admin.cert.generate";
                public const string GenerateFailed = "entraui.admin.cert.generateFailed";
                public const string GenerateQuestion = "entraui.admin.cert.generateQuestion";
                public const string Generated = "entraui.admin.cert.generated";
                public const string GeneratedNoFile = "entraui.admin.cert.generatedNoFile";
                public const string Header = "entraui.admin.cert.header";
                public const string Info = "entraui.admin.cert.info";
                public const string Load = "entraui.admin.cert.load";
                public const string LoadFailed = "entraui.admin.cert.loadFailed";
                public const string NoPrivateKey = "entraui.admin.cert.noPrivateKey";
                public const string None = "entraui.admin.cert.none";
                public const string Pending = "entraui.admin.cert.pending";
                public const string PfxFilter = "entraui.admin.cert.pfxFilter";
                public const string PfxPasswordPrompt = "entraui.admin.cert.pfxPasswordPrompt";
                public const string PfxPasswordTitle = "entraui.admin.cert.pfxPasswordTitle";
                public const string Remove = "entraui.admin.cert.remove";
                public const string RemovePending = "entraui.admin.cert.removePending";
                public const string SaveCerTitle = "entraui.admin.cert.saveCerTitle";
            }
            /// <summary>
            /// Only this class adds a "dataKey" segment. Other keys that use the word fold it into
            /// the field, as in "entraui.admin.status.dataKeyNo" and "entra.errors.dataKeyFormat".
            /// </summary>
            public static class DataKey
            {
                public const string Description = "entraui.admin.dataKey.description";
                public const string Failed = "entraui.admin.dataKey.failed";
                public const string Has = "entraui.admin.dataKey.has";
                public const string Header = "entraui.admin.dataKey.header";
                public const string None = "entraui.admin.dataKey.none";
                public const string Remove = "entraui.admin.dataKey.remove";
                public const string RemoveDone = "entraui.admin.dataKey.removeDone";
                public const string RemoveQuestion = "entraui.admin.dataKey.removeQuestion";
                public const string Set = "entraui.admin.dataKey.set";
                public const string SetDone = "entraui.admin.dataKey.setDone";
                public const string SetWarning = "entraui.admin.dataKey.setWarning";
            }
            /// <summary>
            /// Eight keys under "entraui.admin.link.". Done, Failed, Header and None also exist in
            /// sibling classes, so only the third segment tells them apart from, for example,
            /// "entraui.admin.dataKey.none".
            /// </summary>
            public static class Link
            {
                public const string Apply = "entraui.admin.link.apply";
                public const string Description = "entraui.admin.link.description";
                public const string Done = "entraui.admin.link.done";
                public const string Failed = "entraui.admin.link.failed";
                public const string Find = "entraui.admin.link.find";
                public const string Header = "entraui.admin.link.header";
                public const string None = "entraui.admin.link.none";
                public const string Row = "entraui.admin.link.row";
            }
            /// <summary>
            /// 24 keys, the largest set in Admin. SearchFailed, SearchNone, SearchPrompt and
            /// SearchTitle are direct fields with four-segment values such as
            /// "entraui.admin.mappings.searchTitle". Core.Store.Search, by contrast, is a nested
            /// class.
            /// </summary>
            public static class Mappings
            {
                public const string AccessGroups = "entraui.admin.mappings.accessGroups";
                public const string Add = "entraui.admin.mappings.add";
                public const string AlreadyMapped = "entraui.admin.mappings.alreadyMapped";
                public const string Calls = "entraui.admin.mappings.calls";
                public const string ClientNetwork = "entraui.admin.mappings.clientNetwork";
                public const string ConnectCode = "entraui.admin.mappings.connectCode";
                public const string Description = "entraui.admin.mappings.description";
                public const string Empty = "entraui.admin.mappings.empty";
                public const string GroupId = "entraui.admin.mappings.groupId";
                public const string Header = "entraui.admin.mappings.header";
                public const string Members = "entraui.admin.mappings.members";
                public const string NoAccessGroups = "entraui.admin.mappings.noAccessGroups";
                public const string Permissions = "entraui.admin.mappings.permissions";
                public const string PickTitle = "entraui.admin.mappings.pickTitle";
                public const string Remove = "entraui.admin.mappings.remove";
                public const string Role = "entraui.admin.mappings.role";
                public const string RoleUnchanged = "entraui.admin.mappings.roleUnchanged";
                public const string SearchFailed = "entraui.admin.mappings.searchFailed";
                public const string SearchNone = "entraui.admin.mappings.searchNone";
                public const string SearchPrompt = "entraui.admin.mappings.searchPrompt";
                public const string SearchTitle = "entraui.admin.mappings.searchTitle";
                public const string SelectHint = "entraui.admin.mappings.selectHint";
                public const string Summary = "entraui.admin.mappings.summary";
                public const string TriStateHint = "entraui.admin.mappings.triStateHint";
            }
            /// <summary>
            /// The field Entra shares its name with the root class LocalizationKeys.Entra. Inside
            /// Mfa the simple name Entra means this string, so code written in Mfa must use
            /// LocalizationKeys.Entra to reach the root.
            /// </summary>
            public static class Mfa
            {
                public const string Both = "entraui.admin.mfa.both";
                public const string Description = "entraui.admin.mfa.description";
                public const string Entra = "entraui.admin.mfa.entra";
                public const string Header = "entraui.admin.mfa.header";
                public const string Rcm = "entraui.admin.mfa.rcm";
            }
            /// <summary>
            /// Status has a string field named Mode. Inside Status that field hides this class,
            /// while elsewhere in Admin the simple name Mode means this class.
            /// </summary>
            public static class Mode
            {
                public const string Description = "entraui.admin.mode.description";
                public const string EntraOnly = "entraui.admin.mode.entraOnly";
                public const string Header = "entraui.admin.mode.header";
                public const string Mixed = "entraui.admin.mode.mixed";
                public const string RcmOnly = "entraui.admin.mode.rcmOnly";
            }
            /// <summary>
            /// Twelve keys. Four settings, AutoProvision, Guard, Notifications and Strict, each
            /// pair with a Hint field. Each Hint value appends "Hint" to the same segment, for
            /// example "entraui.admin.options.guardHint".
            /// </summary>
            public static class Options
            {
                public const string AutoProvision = "entraui.admin.options.autoProvision";
                public const string AutoProvisionHint = "entraui.admin.options.autoProvisionHint";
                public const string Description = "entraui.admin.options.description";
                public const string Guard = "entraui.admin.options.guard";
                public const string GuardHint = "entraui.admin.options.guardHint";
                public const string Header = "entraui.admin.options.header";
                public const string Notifications = "entraui.admin.options.notifications";
                public const string NotificationsHint = "entraui.admin.options.notificationsHint";
                public const string Strict = "entraui.admin.options.strict";
                public const string StrictHint = "entraui.admin.options.strictHint";
                public const string SyncMinutes = "entraui.admin.options.syncMinutes";
                public const string TokenMinutes = "entraui.admin.options.tokenMinutes";
            }
            /// <summary>
            /// Seven keys under "entraui.admin.secret.". Set and None also appear in DataKey, and
            /// those values differ only in the third segment.
            /// </summary>
            public static class Secret
            {
                public const string Description = "entraui.admin.secret.description";
                public const string Header = "entraui.admin.secret.header";
                public const string New = "entraui.admin.secret.new";
                public const string None = "entraui.admin.secret.none";
                public const string Remove = "entraui.admin.secret.remove";
                public const string RemovePending = "entraui.admin.secret.removePending";
                public const string Set = "entraui.admin.secret.set";
            }
            /// <summary>
            /// Step1 to Step6 become "step1" through "step6" under "entraui.admin.setup."; the
            /// digit is all that separates them. Ordinal order keeps them together between
            /// NotifyUrl and WebRedirect.
            /// </summary>
            public static class Setup
            {
                public const string BrokerUri = "entraui.admin.setup.brokerUri";
                public const string Copied = "entraui.admin.setup.copied";
                public const string Copy = "entraui.admin.setup.copy";
                public const string Description = "entraui.admin.setup.description";
                public const string Header = "entraui.admin.setup.header";
                public const string LoopbackUri = "entraui.admin.setup.loopbackUri";
                public const string NoClientId = "entraui.admin.setup.noClientId";
                public const string NoPublicUrl = "entraui.admin.setup.noPublicUrl";
                public const string NotifyUrl = "entraui.admin.setup.notifyUrl";
                public const string Step1 = "entraui.admin.setup.step1";
                public const string Step2 = "entraui.admin.setup.step2";
                public const string Step3 = "entraui.admin.setup.step3";
                public const string Step4 = "entraui.admin.setup.step4";
                public const string Step5 = "entraui.admin.setup.step5";
                public const string Step6 = "entraui.admin.setup.step6";
                public const string WebRedirect = "entraui.admin.setup.webRedirect";
            }
            /// <summary>
            /// Seventeen direct fields plus the nested Result class. The field Mode hides the
            /// sibling class Admin.Mode within Status, so code here must write Admin.Mode to reach
            /// that class.
            /// </summary>
            public static class Status
            {
                public const string Accounts = "entraui.admin.status.accounts";
                public const string Configured = "entraui.admin.status.configured";
                public const string DataKeyNo = "entraui.admin.status.dataKeyNo";
                public const string DataKeyYes = "entraui.admin.status.dataKeyYes";
                public const string Header = "entraui.admin.status.header";
                public const string LastError = "entraui.admin.status.lastError";
                public const string LastSync = "entraui.admin.status.lastSync";
                public const string Mode = "entraui.admin.status.mode";
                public const string Never = "entraui.admin.status.never";
                public const string NotConfigured = "entraui.admin.status.notConfigured";
                public const string NotificationsError = "entraui.admin.status.notificationsError";
                public const string NotificationsOff = "entraui.admin.status.notificationsOff";
                public const string NotificationsUntil = "entraui.admin.status.notificationsUntil";
                public const string Refresh = "entraui.admin.status.refresh";
                public const string Test = "entraui.admin.status.test";
                public const string TestFailed = "entraui.admin.status.testFailed";
                public const string TestOk = "entraui.admin.status.testOk";

                /// <summary>
                /// The deepest class here and the only one whose values have five segments, as in
                /// "entraui.admin.status.result.ok".
                /// </summary>
                public static class Result
                {
                    public const string Blocked = "entraui.admin.status.result.blocked";
                    public const string Error = "entraui.admin.status.result.error";
                    public const string Ok = "entraui.admin.status.result.ok";
                    public const string Running = "entraui.admin.status.result.running";
                }
            }
            public static partial class Sync
            {
                /// <summary>
                /// Sync, like Admin and Entraui, is partial, and all its declarations form one
                /// class. A field name used here cannot appear again in any of them, and every
                /// field keeps the "entraui.admin.sync." prefix.
                /// </summary>
                public const string BlockedInfo = "entraui.admin.sync.blockedInfo";
                public const string ColDetail = "entraui.admin.sync.colDetail";
                public const string ColKind = "entraui.admin.sync.colKind";
                public const string ColLogin = "entraui.admin.sync.colLogin";
                public const string ConfirmBlocked = "entraui.admin.sync.confirmBlocked";
                public const string ConfirmQuestion = "entraui.admin.sync.confirmQuestion";
                public const string Description = "entraui.admin.sync.description";
                public const string Done = "entraui.admin.sync.done";
                public const string Error = "entraui.admin.sync.error";
                public const string Header = "entraui.admin.sync.header";
                public const string NoChanges = "entraui.admin.sync.noChanges";
                public const string PlanAt = "entraui.admin.sync.planAt";
                public const string Preview = "entraui.admin.sync.preview";
                public const string PreviewInfo = "entraui.admin.sync.previewInfo";
                public const string Run = "entraui.admin.sync.run";
            }
        }
    }
}
