/*
 * Declares the Stations branch of the partial LocalizationKeys class as a tree of static classes
 * that hold only public string constants. Each value spells out the member's own access path as a
 * dotted string: the class names below LocalizationKeys, then the member name, each with its first
 * letter lowered. For example, Stations.Client.ConsentTimeout holds
 * "stations.client.consentTimeout". The classes declare no methods, fields or shared state, so
 * there is no call order to keep; callers only read the constants. Because the members are const,
 * their text is compiled into every caller, so a changed value reaches a caller only after that
 * caller is rebuilt.
 */
namespace DraraRia;

public static partial class LocalizationKeys
{
    /// <summary>
    /// Every value under this class starts with "stations." followed by the nested class's segment,
    /// so the nested classes act as namespaces for the strings. Two members with the same name in
    /// different nested classes therefore hold different text, as Api.HashMismatch and
    /// Files.HashMismatch do. The nested classes run in alphabetical order from Adhoc to Window,
    /// which shows where a new group belongs.
    /// </summary>
    public static class Stations
    {
        /// <summary>
        /// Only the first letter of each segment is lowered and the rest of the name is kept as
        /// written. So WaitingStation becomes "stations.adhoc.waitingStation" and the class name
        /// Adhoc becomes "adhoc". Members are sorted alphabetically, which keeps Assign,
        /// AssignDone, AssignIntro, AssignTip and AssignTitle together, and puts NoClients before
        /// Note because "C" sorts before "t".
        /// </summary>
        public static class Adhoc
        {
            public const string Assign = "stations.adhoc.assign";
            public const string AssignDone = "stations.adhoc.assignDone";
            public const string AssignIntro = "stations.adhoc.assignIntro";
            public const string AssignTip = "stations.adhoc.assignTip";
            public const string AssignTitle = "stations.adhoc.assignTitle";
            public const string Connect = "stations.adhoc.connect";
            public const string Keywords = "stations.adhoc.keywords";
            public const string Menu = "stations.adhoc.menu";
            public const string NoClients = "stations.adhoc.noClients";
            public const string Note = "stations.adhoc.note";
            public const string Prompt = "stations.adhoc.prompt";
            public const string SessionTitle = "stations.adhoc.sessionTitle";
            public const string Title = "stations.adhoc.title";
            public const string WaitingStation = "stations.adhoc.waitingStation";
        }

        /// <summary>
        /// HashMismatch here holds "stations.api.hashMismatch", while Files.HashMismatch holds
        /// "stations.files.hashMismatch". A caller that picks the wrong nested class still gets a
        /// valid string, just a different one, and the compiler cannot tell because both are plain
        /// strings. BadSignature is likewise separate from Protocol.BadHelloSignature.
        /// </summary>
        public static class Api
        {
            public const string BadSignature = "stations.api.badSignature";
            public const string HashMismatch = "stations.api.hashMismatch";
            public const string NoClaim = "stations.api.noClaim";
            public const string NoCode = "stations.api.noCode";
            public const string NoTicket = "stations.api.noTicket";
        }

        /// <summary>
        /// The word Claim is also a member of NewKind, but the two texts differ:
        /// "stations.claim.done" here against "stations.newKind.claim" there, because the class
        /// segment always comes before the member segment. Title here is likewise distinct from the
        /// Title constants in Adhoc, Installer, Manager, NewKind and Session.
        /// </summary>
        public static class Claim
        {
            public const string Done = "stations.claim.done";
            public const string Menu = "stations.claim.menu";
            public const string Prompt = "stations.claim.prompt";
            public const string Tip = "stations.claim.tip";
            public const string Title = "stations.claim.title";
        }

        /// <summary>
        /// Failed and NoUser reappear as Installer.Failed and Files.NoUser. The class segment keeps
        /// each one apart, giving "stations.client.noUser" against "stations.files.noUser". The
        /// eight members run alphabetically from Busy to WaitingConsent.
        /// </summary>
        public static class Client
        {
            public const string Busy = "stations.client.busy";
            public const string Connecting = "stations.client.connecting";
            public const string ConsentTimeout = "stations.client.consentTimeout";
            public const string Declined = "stations.client.declined";
            public const string Failed = "stations.client.failed";
            public const string NoUser = "stations.client.noUser";
            public const string RelayFailed = "stations.client.relayFailed";
            public const string WaitingConsent = "stations.client.waitingConsent";
        }

        /// <summary>
        /// A compound name keeps its inner capital, so ShortInvalid gives
        /// "stations.code.shortInvalid". C# string comparison is case-sensitive by default, so
        /// "stations.code.shortinvalid" would be a different value. Incomplete here is separate
        /// from Files.Incomplete.
        /// </summary>
        public static class Code
        {
            public const string Damaged = "stations.code.damaged";
            public const string Incomplete = "stations.code.incomplete";
            public const string Scheme = "stations.code.scheme";
            public const string ShortInvalid = "stations.code.shortInvalid";
        }

        /// <summary>
        /// Manager and Session here are single strings, not the nested classes Stations.Manager and
        /// Stations.Session: Feature.Manager is just "stations.feature.manager". Inside Feature,
        /// the simple names Manager and Session bind to these constants before the sibling classes,
        /// so reaching those classes from here takes a qualified name.
        /// </summary>
        public static class Feature
        {
            public const string Denied = "stations.feature.denied";
            public const string Manager = "stations.feature.manager";
            public const string Session = "stations.feature.session";
        }

        /// <summary>
        /// The ten members are sorted alphabetically from BadChunk to UnknownTransfer, with NoUser
        /// before NotFound because "U" sorts before "t". BadPath is a plain constant with no link
        /// to the nested Path class; its value stays under the files segment,
        /// "stations.files.badPath".
        /// </summary>
        public static class Files
        {
            public const string BadChunk = "stations.files.badChunk";
            public const string BadName = "stations.files.badName";
            public const string BadPath = "stations.files.badPath";
            public const string DiskError = "stations.files.diskError";
            public const string HashMismatch = "stations.files.hashMismatch";
            public const string Incomplete = "stations.files.incomplete";
            public const string NoUser = "stations.files.noUser";
            public const string NotFound = "stations.files.notFound";
            public const string TooLarge = "stations.files.tooLarge";
            public const string UnknownTransfer = "stations.files.unknownTransfer";
        }

        /// <summary>
        /// The largest group, with 48 constants, sorted by ordinal comparison. That order puts
        /// Copied before Copy ("i" before "y"), Install before Installed before Installing, and
        /// Starting before StatusClient before StopCode. Keys that share a prefix, such as the
        /// Code, Quick, Session and Status families, end up next to each other only because of this
        /// order; nothing in the code ties them together.
        /// </summary>
        public static class Installer
        {
            public const string AdhocConnected = "stations.installer.adhocConnected";
            public const string AdhocReady = "stations.installer.adhocReady";
            public const string AlreadyInstalled = "stations.installer.alreadyInstalled";
            public const string ChangeServer = "stations.installer.changeServer";
            public const string ClaimedTitle = "stations.installer.claimedTitle";
            /// <summary>
            /// The Code family (CodeExpires, CodeHeading, CodeInfo, CodePlaceholder, CodeShown) is
            /// separate from the nested Code class: CodeExpires yields
            /// "stations.installer.codeExpires", not a value under "stations.code.".
            /// </summary>
            public const string CodeExpires = "stations.installer.codeExpires";
            public const string CodeHeading = "stations.installer.codeHeading";
            public const string CodeInfo = "stations.installer.codeInfo";
            public const string CodePlaceholder = "stations.installer.codePlaceholder";
            public const string CodeShown = "stations.installer.codeShown";
            public const string ConfirmServer = "stations.installer.confirmServer";
            public const string ConsentLocked = "stations.installer.consentLocked";
            public const string Copied = "stations.installer.copied";
            public const string Copy = "stations.installer.copy";
            public const string Details = "stations.installer.details";
            public const string Elevating = "stations.installer.elevating";
            public const string Failed = "stations.installer.failed";
            public const string Fingerprint = "stations.installer.fingerprint";
            public const string HaveCode = "stations.installer.haveCode";
            public const string HaveCodeNote = "stations.installer.haveCodeNote";
            public const string Heading = "stations.installer.heading";
            public const string Install = "stations.installer.install";
            public const string Installed = "stations.installer.installed";
            public const string Installing = "stations.installer.installing";
            public const string Intro = "stations.installer.intro";
            public const string NewCode = "stations.installer.newCode";
            public const string NewCodeConfirm = "stations.installer.newCodeConfirm";
            public const string NoCode = "stations.installer.noCode";
            public const string OtherOptions = "stations.installer.otherOptions";
            public const string PairCancelled = "stations.installer.pairCancelled";
            /// <summary>
            /// Permanent here holds "stations.installer.permanent", distinct from
            /// Server.AdhocPermanent, which holds "stations.server.adhocPermanent".
            /// </summary>
            public const string Permanent = "stations.installer.permanent";
            public const string QuickNote = "stations.installer.quickNote";
            public const string QuickRevoked = "stations.installer.quickRevoked";
            public const string QuickRunning = "stations.installer.quickRunning";
            public const string QuickRunningTitle = "stations.installer.quickRunningTitle";
            public const string Server = "stations.installer.server";
            public const string ServerUnreachable = "stations.installer.serverUnreachable";
            public const string SessionEndedInfo = "stations.installer.sessionEndedInfo";
            public const string SessionEndedTitle = "stations.installer.sessionEndedTitle";
            public const string SessionInfo = "stations.installer.sessionInfo";
            public const string SessionTitle = "stations.installer.sessionTitle";
            public const string ShowCode = "stations.installer.showCode";
            public const string Starting = "stations.installer.starting";
            public const string StatusClient = "stations.installer.statusClient";
            public const string StatusTitle = "stations.installer.statusTitle";
            public const string StopCode = "stations.installer.stopCode";
            public const string Title = "stations.installer.title";
            public const string Waiting = "stations.installer.waiting";
        }

        /// <summary>
        /// Its 44 constants include six adjacent Column keys, from ColumnComputer to ColumnVersion.
        /// ModeConsent and ModeUnattended also exist in Station, but the values differ, as in
        /// "stations.manager.modeConsent" against "stations.station.modeConsent". NewCode also
        /// differs from Installer.NewCode for the same reason.
        /// </summary>
        public static class Manager
        {
            public const string Add = "stations.manager.add";
            public const string AddPrompt = "stations.manager.addPrompt";
            public const string AddTitle = "stations.manager.addTitle";
            public const string AllowClipboard = "stations.manager.allowClipboard";
            public const string AllowControl = "stations.manager.allowControl";
            public const string AllowFiles = "stations.manager.allowFiles";
            public const string Chat = "stations.manager.chat";
            public const string CodeHeader = "stations.manager.codeHeader";
            public const string CodeIntro = "stations.manager.codeIntro";
            public const string CodeValidity = "stations.manager.codeValidity";
            public const string ColumnComputer = "stations.manager.columnComputer";
            public const string ColumnMode = "stations.manager.columnMode";
            public const string ColumnName = "stations.manager.columnName";
            public const string ColumnStatus = "stations.manager.columnStatus";
            public const string ColumnUser = "stations.manager.columnUser";
            public const string ColumnVersion = "stations.manager.columnVersion";
            public const string Connect = "stations.manager.connect";
            public const string CopyLink = "stations.manager.copyLink";
            public const string Delete = "stations.manager.delete";
            public const string DeleteQuestion = "stations.manager.deleteQuestion";
            public const string Download = "stations.manager.download";
            public const string DownloadLink = "stations.manager.downloadLink";
            /// <summary>
            /// Ordinal order places DownloadLink before Downloading, because the capital "L" (0x4C)
            /// sorts below the lowercase "i" (0x69).
            /// </summary>
            public const string Downloading = "stations.manager.downloading";
            public const string Empty = "stations.manager.empty";
            public const string InSession = "stations.manager.inSession";
            public const string Intro = "stations.manager.intro";
            public const string LastSeen = "stations.manager.lastSeen";
            public const string ModeConsent = "stations.manager.modeConsent";
            public const string ModeQuestion = "stations.manager.modeQuestion";
            public const string ModeQuestionText = "stations.manager.modeQuestionText";
            public const string ModeUnattended = "stations.manager.modeUnattended";
            public const string NewCode = "stations.manager.newCode";
            public const string NoApi = "stations.manager.noApi";
            public const string NoProgram = "stations.manager.noProgram";
            public const string NotInstalled = "stations.manager.notInstalled";
            public const string Offline = "stations.manager.offline";
            public const string Online = "stations.manager.online";
            public const string Overline = "stations.manager.overline";
            public const string Refresh = "stations.manager.refresh";
            public const string Saved = "stations.manager.saved";
            public const string SettingsHeader = "stations.manager.settingsHeader";
            public const string ShortCodeHint = "stations.manager.shortCodeHint";
            public const string ShortCodeIntro = "stations.manager.shortCodeIntro";
            public const string Title = "stations.manager.title";
        }

        /// <summary>
        /// Its only member is named Stations. Inside Menu that simple name means this constant, so
        /// code written here would need LocalizationKeys.Stations to reach the outer class. The
        /// value "stations.menu.stations" has the same word at both ends: the first segment comes
        /// from the outer class and the last from the member.
        /// </summary>
        public static class Menu
        {
            public const string Stations = "stations.menu.stations";
        }

        /// <summary>
        /// A two-word class name keeps its inner capital in the segment, so values read
        /// "stations.newKind.clientRequired", not "newkind". Alphabetical order keeps the pairs
        /// Claim and ClaimText, Connection and ConnectionText, and Generate and GenerateText next
        /// to each other.
        /// </summary>
        public static class NewKind
        {
            public const string Claim = "stations.newKind.claim";
            public const string ClaimText = "stations.newKind.claimText";
            public const string Client = "stations.newKind.client";
            public const string ClientRequired = "stations.newKind.clientRequired";
            public const string Code = "stations.newKind.code";
            public const string Connection = "stations.newKind.connection";
            public const string ConnectionText = "stations.newKind.connectionText";
            public const string Generate = "stations.newKind.generate";
            public const string GenerateText = "stations.newKind.generateText";
            public const string Intro = "stations.newKind.intro";
            public const string NameRequired = "stations.newKind.nameRequired";
            public const string Title = "stations.newKind.title";
        }

        /// <summary>
        /// Teams also has a nested Page class. The two never clash, because their values start with
        /// "stations.page." and "teams.page." and code reaches them as Stations.Page and
        /// Teams.Page. Short names follow the same rule, so Os becomes "stations.page.os".
        /// </summary>
        public static class Page
        {
            public const string Client = "stations.page.client";
            public const string General = "stations.page.general";
            public const string Hint = "stations.page.hint";
            public const string Os = "stations.page.os";
            public const string Overline = "stations.page.overline";
            public const string Subtitle = "stations.page.subtitle";
        }

        /// <summary>
        /// Intro here gives "stations.panel.intro", one of several Intro constants (Installer,
        /// Manager, NewKind, Panel) kept apart only by their class segment.
        /// </summary>
        public static class Panel
        {
            public const string Intro = "stations.panel.intro";
            public const string Manage = "stations.panel.manage";
            public const string Tab = "stations.panel.tab";
        }

        /// <summary>
        /// Inside LocalizationKeys.Stations and its nested classes, the simple name Path now means
        /// this class, and it takes precedence over an imported System.IO.Path. Code added in that
        /// scope that needs file paths must therefore write System.IO.Path in full. Values follow
        /// the usual rule: IceFailed becomes "stations.path.iceFailed". AuditDirect and
        /// AuditFallback relate to Direct and Fallback only by name.
        /// </summary>
        public static class Path
        {
            public const string AuditDirect = "stations.path.auditDirect";
            public const string AuditFallback = "stations.path.auditFallback";
            public const string Badge = "stations.path.badge";
            public const string Closed = "stations.path.closed";
            public const string Direct = "stations.path.direct";
            public const string Disabled = "stations.path.disabled";
            public const string Fallback = "stations.path.fallback";
            public const string IceFailed = "stations.path.iceFailed";
            public const string Overflow = "stations.path.overflow";
            public const string Relay = "stations.path.relay";
            public const string SendFailed = "stations.path.sendFailed";
            public const string Silent = "stations.path.silent";
            public const string Stalled = "stations.path.stalled";
            public const string Switching = "stations.path.switching";
            public const string Timeout = "stations.path.timeout";
            public const string Tip = "stations.path.tip";
        }

        /// <summary>
        /// The five Bad constants sit together, from BadFrame to BadPayload, and MessageTooLarge
        /// comes before MessageTooShort. BadHelloSignature gives
        /// "stations.protocol.badHelloSignature", which is separate from Api.BadSignature.
        /// </summary>
        public static class Protocol
        {
            public const string BadFrame = "stations.protocol.badFrame";
            public const string BadHello = "stations.protocol.badHello";
            public const string BadHelloSignature = "stations.protocol.badHelloSignature";
            public const string BadMessage = "stations.protocol.badMessage";
            public const string BadPayload = "stations.protocol.badPayload";
            public const string MessageTooLarge = "stations.protocol.messageTooLarge";
            public const string MessageTooShort = "stations.protocol.messageTooShort";
            public const string NotAllowed = "stations.protocol.notAllowed";
            public const string RemoteClosed = "stations.protocol.remoteClosed";
        }

        /// <summary>
        /// 22 constants. TooManyAttempts, TooManyCodeAttempts and TooManySessions are three
        /// separate strings despite their shared prefix. Offline and NotFound also appear in
        /// Manager, Tray and Files, and are kept apart by the "stations.server." segment.
        /// </summary>
        public static class Server
        {
            public const string AdhocDisabled = "stations.server.adhocDisabled";
            public const string AdhocPermanent = "stations.server.adhocPermanent";
            public const string AdhocPermission = "stations.server.adhocPermission";
            public const string BadAuditAction = "stations.server.badAuditAction";
            public const string BadKey = "stations.server.badKey";
            public const string BadMode = "stations.server.badMode";
            public const string Busy = "stations.server.busy";
            public const string CodeInvalid = "stations.server.codeInvalid";
            public const string Disabled = "stations.server.disabled";
            public const string EditPermission = "stations.server.editPermission";
            public const string EnrollInvalid = "stations.server.enrollInvalid";
            public const string NoApiUrl = "stations.server.noApiUrl";
            public const string NoRelay = "stations.server.noRelay";
            public const string NotEnrolled = "stations.server.notEnrolled";
            public const string NotFound = "stations.server.notFound";
            public const string NotRegistered = "stations.server.notRegistered";
            public const string Offline = "stations.server.offline";
            public const string Revoked = "stations.server.revoked";
            public const string SessionNotFound = "stations.server.sessionNotFound";
            public const string TooManyAttempts = "stations.server.tooManyAttempts";
            public const string TooManyCodeAttempts = "stations.server.tooManyCodeAttempts";
            public const string TooManySessions = "stations.server.tooManySessions";
        }

        /// <summary>
        /// Alphabetical order lists the Size keys as SizeB, SizeGb, SizeKb, SizeMb, and the Quality
        /// keys as Auto, High, Low, Medium. Neither follows ascending size, so the listing order
        /// carries no meaning beyond the alphabet. The digits-free names lower only their first
        /// letter, giving "stations.session.sizeGb".
        /// </summary>
        public static class Session
        {
            public const string AuditChat = "stations.session.auditChat";
            public const string AuditControl = "stations.session.auditControl";
            public const string ChatOnly = "stations.session.chatOnly";
            public const string ClipboardReceived = "stations.session.clipboardReceived";
            public const string ClipboardSent = "stations.session.clipboardSent";
            public const string Connected = "stations.session.connected";
            public const string ConsoleModeNote = "stations.session.consoleModeNote";
            public const string DownloadTitle = "stations.session.downloadTitle";
            public const string Downloaded = "stations.session.downloaded";
            public const string Ended = "stations.session.ended";
            public const string EndedReason = "stations.session.endedReason";
            public const string FilesNotAllowed = "stations.session.filesNotAllowed";
            /// <summary>
            /// Me also exists as Ui.Me; this one holds "stations.session.me", the other
            /// "stations.ui.me".
            /// </summary>
            public const string Me = "stations.session.me";
            public const string Preparing = "stations.session.preparing";
            public const string Progress = "stations.session.progress";
            public const string QualityAuto = "stations.session.qualityAuto";
            public const string QualityHigh = "stations.session.qualityHigh";
            public const string QualityLow = "stations.session.qualityLow";
            public const string QualityMedium = "stations.session.qualityMedium";
            public const string RecordingNote = "stations.session.recordingNote";
            public const string SasUnavailable = "stations.session.sasUnavailable";
            public const string SecureDesktop = "stations.session.secureDesktop";
            public const string SecurityAbort = "stations.session.securityAbort";
            public const string SizeB = "stations.session.sizeB";
            public const string SizeGb = "stations.session.sizeGb";
            public const string SizeKb = "stations.session.sizeKb";
            public const string SizeMb = "stations.session.sizeMb";
            public const string StationEnded = "stations.session.stationEnded";
            public const string StationEndedReason = "stations.session.stationEndedReason";
            public const string StationNotResponding = "stations.session.stationNotResponding";
            public const string Stats = "stations.session.stats";
            public const string TechnicianEnded = "stations.session.technicianEnded";
            public const string Title = "stations.session.title";
            public const string TransferCancelled = "stations.session.transferCancelled";
            public const string UploadTitle = "stations.session.uploadTitle";
            public const string Uploaded = "stations.session.uploaded";
            public const string WaitingImage = "stations.session.waitingImage";
        }

        /// <summary>
        /// This is a singular nested class inside Stations, so its values begin with two similar
        /// segments, "stations.station.". Station.Done is "stations.station.done", while Claim.Done
        /// is "stations.claim.done". The four VirtualDisplay keys sit together at the end because
        /// of alphabetical order.
        /// </summary>
        public static class Station
        {
            public const string BadServer = "stations.station.badServer";
            public const string CodeRequired = "stations.station.codeRequired";
            public const string ConfigNotRemoved = "stations.station.configNotRemoved";
            public const string ConsoleRunning = "stations.station.consoleRunning";
            public const string Copying = "stations.station.copying";
            public const string Done = "stations.station.done";
            public const string EnrollEmpty = "stations.station.enrollEmpty";
            public const string EnrollFailed = "stations.station.enrollFailed";
            public const string EnrollHttp = "stations.station.enrollHttp";
            public const string ModeConsent = "stations.station.modeConsent";
            public const string ModeUnattended = "stations.station.modeUnattended";
            public const string NotInstalled = "stations.station.notInstalled";
            public const string Redeemed = "stations.station.redeemed";
            public const string Registered = "stations.station.registered";
            public const string Registering = "stations.station.registering";
            public const string RunAsAdmin = "stations.station.runAsAdmin";
            public const string ServerKeyMismatch = "stations.station.serverKeyMismatch";
            public const string ServiceDescription = "stations.station.serviceDescription";
            public const string ServiceStarted = "stations.station.serviceStarted";
            public const string Stopping = "stations.station.stopping";
            public const string UninstallQuestion = "stations.station.uninstallQuestion";
            public const string Uninstalled = "stations.station.uninstalled";
            public const string Usage = "stations.station.usage";
            public const string VirtualDisplayFailed = "stations.station.virtualDisplayFailed";
            public const string VirtualDisplayForeign = "stations.station.virtualDisplayForeign";
            public const string VirtualDisplayInstalled = "stations.station.virtualDisplayInstalled";
            public const string VirtualDisplayInstalling = "stations.station.virtualDisplayInstalling";
        }

        /// <summary>
        /// Online and Offline repeat member names from Manager, but the values differ:
        /// "stations.tray.online" against "stations.manager.online".
        /// </summary>
        public static class Tray
        {
            public const string About = "stations.tray.about";
            public const string Hide = "stations.tray.hide";
            public const string NotRunning = "stations.tray.notRunning";
            public const string Offline = "stations.tray.offline";
            public const string Online = "stations.tray.online";
            public const string Revoked = "stations.tray.revoked";
        }

        /// <summary>
        /// The seven Tip keys, from TipComputer to TipVersion, are adjacent. ModeChanged and
        /// ModeMenu give "stations.tree.modeChanged" and "stations.tree.modeMenu", not values under
        /// Manager.
        /// </summary>
        public static class Tree
        {
            public const string Deleted = "stations.tree.deleted";
            public const string ModeChanged = "stations.tree.modeChanged";
            public const string ModeMenu = "stations.tree.modeMenu";
            public const string Renamed = "stations.tree.renamed";
            public const string TipComputer = "stations.tree.tipComputer";
            public const string TipLastSeen = "stations.tree.tipLastSeen";
            public const string TipMode = "stations.tree.tipMode";
            public const string TipOnline = "stations.tree.tipOnline";
            public const string TipTitle = "stations.tree.tipTitle";
            public const string TipUser = "stations.tree.tipUser";
            public const string TipVersion = "stations.tree.tipVersion";
            public const string UpdateFailed = "stations.tree.updateFailed";
        }

        /// <summary>
        /// 26 constants. The class segment lowers only the U, giving "ui", so Allow becomes
        /// "stations.ui.allow". ConsentQuestion and ConsentQuestionNoCompany, like ConsentChat and
        /// ConsentChatNoCompany, are separate strings that differ only by their suffix.
        /// </summary>
        public static class Ui
        {
            public const string Allow = "stations.ui.allow";
            public const string Bar = "stations.ui.bar";
            public const string Chat = "stations.ui.chat";
            public const string ChatFrom = "stations.ui.chatFrom";
            public const string ChatTitle = "stations.ui.chatTitle";
            public const string ConsentChat = "stations.ui.consentChat";
            public const string ConsentChatDetails = "stations.ui.consentChatDetails";
            public const string ConsentChatNoCompany = "stations.ui.consentChatNoCompany";
            public const string ConsentCountdown = "stations.ui.consentCountdown";
            public const string ConsentDetailsControl = "stations.ui.consentDetailsControl";
            public const string ConsentDetailsView = "stations.ui.consentDetailsView";
            public const string ConsentQuestion = "stations.ui.consentQuestion";
            public const string ConsentQuestionNoCompany = "stations.ui.consentQuestionNoCompany";
            public const string ConsentTitle = "stations.ui.consentTitle";
            public const string Deny = "stations.ui.deny";
            public const string Disconnect = "stations.ui.disconnect";
            public const string Ended = "stations.ui.ended";
            public const string FileReceived = "stations.ui.fileReceived";
            public const string FileTitle = "stations.ui.fileTitle";
            public const string Image = "stations.ui.image";
            public const string Me = "stations.ui.me";
            public const string Sas = "stations.ui.sas";
            public const string Screenshot = "stations.ui.screenshot";
            public const string Send = "stations.ui.send";
            public const string Started = "stations.ui.started";
            public const string UserDisconnected = "stations.ui.userDisconnected";
        }

        /// <summary>
        /// Digits stay as written in a segment, so CodecH264 becomes "stations.video.codecH264" and
        /// StatsH264 becomes "stations.video.statsH264". The Codec, Decoder, Encoder, Fallback and
        /// Stats keys pair up through alphabetical order.
        /// </summary>
        public static class Video
        {
            public const string CodecAuto = "stations.video.codecAuto";
            public const string CodecH264 = "stations.video.codecH264";
            public const string CodecTiles = "stations.video.codecTiles";
            public const string CodecTip = "stations.video.codecTip";
            public const string DecoderHardware = "stations.video.decoderHardware";
            public const string DecoderSoftware = "stations.video.decoderSoftware";
            public const string EncoderHardware = "stations.video.encoderHardware";
            public const string EncoderSoftware = "stations.video.encoderSoftware";
            public const string FallbackSoftware = "stations.video.fallbackSoftware";
            public const string FallbackTiles = "stations.video.fallbackTiles";
            public const string StatsH264 = "stations.video.statsH264";
            public const string StatsTiles = "stations.video.statsTiles";
        }

        /// <summary>
        /// 35 constants. A member name that starts with Files does not move it under the Files
        /// segment: FilesDownload is "stations.window.filesDownload", not a "stations.files."
        /// value. Tunnels.Agent.Window is a different class whose values start
        /// "tunnels.agent.window.".
        /// </summary>
        public static class Window
        {
            public const string CancelTip = "stations.window.cancelTip";
            public const string Chat = "stations.window.chat";
            public const string ChatHeader = "stations.window.chatHeader";
            public const string ChatImage = "stations.window.chatImage";
            public const string ChatImageTip = "stations.window.chatImageTip";
            public const string ChatSend = "stations.window.chatSend";
            public const string ColumnModified = "stations.window.columnModified";
            public const string ColumnName = "stations.window.columnName";
            public const string ColumnSize = "stations.window.columnSize";
            public const string CtrlAltDelTip = "stations.window.ctrlAltDelTip";
            public const string Disconnect = "stations.window.disconnect";
            public const string ExitFullscreen = "stations.window.exitFullscreen";
            public const string ExitFullscreenTip = "stations.window.exitFullscreenTip";
            public const string Files = "stations.window.files";
            public const string FilesDownload = "stations.window.filesDownload";
            public const string FilesDropHint = "stations.window.filesDropHint";
            public const string FilesHeader = "stations.window.filesHeader";
            public const string FilesRefreshTip = "stations.window.filesRefreshTip";
            public const string FilesUpTip = "stations.window.filesUpTip";
            public const string FilesUpload = "stations.window.filesUpload";
            public const string Fit = "stations.window.fit";
            public const string FitTip = "stations.window.fitTip";
            public const string Fullscreen = "stations.window.fullscreen";
            public const string FullscreenTip = "stations.window.fullscreenTip";
            public const string MonitorTip = "stations.window.monitorTip";
            public const string RefreshTip = "stations.window.refreshTip";
            public const string SasLabel = "stations.window.sasLabel";
            public const string SasTip = "stations.window.sasTip";
            public const string SendClipboard = "stations.window.sendClipboard";
            public const string SendClipboardTip = "stations.window.sendClipboardTip";
            public const string TransfersHeader = "stations.window.transfersHeader";
            public const string TypeClipboard = "stations.window.typeClipboard";
            public const string TypeClipboardTip = "stations.window.typeClipboardTip";
            public const string ViewOnly = "stations.window.viewOnly";
            public const string ViewOnlyTip = "stations.window.viewOnlyTip";
        }
    }
}
