// Typed message IDs.
namespace DraraRia
{
    public static partial class LocalizationKeys
    {
        public static partial class Server
        {
            /// <summary>
            /// Each nested static class here holds one group of public string constants, and every
            /// value follows one pattern: "server.", then the group class name with its first
            /// letter lowered, then a dot, then the field name with its first letter lowered.
            /// Because these are const fields, C# copies each literal into every assembly that
            /// references it at compile time. A changed value therefore reaches other assemblies
            /// only when they are rebuilt. Being constants, the values can also serve as switch
            /// case labels and attribute arguments.
            /// </summary>
            public static class Offsite
            {
                /// <summary>
                /// Traced through the pattern: the Server class gives "server", Offsite gives
                /// "offsite" and AuthCancelled gives "authCancelled", which joins to
                /// "server.offsite.authCancelled". A new constant in this group should be built the
                /// same way, so that its key can be predicted from its qualified C# name.
                /// </summary>
                public const string AuthCancelled = "server.offsite.authCancelled";
                public const string AuthFailed = "server.offsite.authFailed";
                /// <summary>
                /// Within this group the fields are sorted by ordinal character comparison, not by
                /// a case-insensitive alphabet. AuthWaiting comes before Authorized because 'W'
                /// (code 87) is lower than 'o' (code 111). For the same reason, NoTargets precedes
                /// NotListedAfterUpload. A new entry inserted by that rule keeps the list
                /// searchable by eye.
                /// </summary>
                public const string AuthWaiting = "server.offsite.authWaiting";
                public const string Authorized = "server.offsite.authorized";
                public const string AuthorizedAccount = "server.offsite.authorizedAccount";
                public const string AutoDisabled = "server.offsite.autoDisabled";
                /// <summary>
                /// The three BusyVerify entries share a prefix only in their names. Their keys are
                /// separate strings, and nothing in this code links "busyVerify" to
                /// "busyVerifyCheck" or "busyVerifyDownload". Any match between them is by
                /// whole-string equality.
                /// </summary>
                public const string BusyUpload = "server.offsite.busyUpload";
                public const string BusyVerify = "server.offsite.busyVerify";
                public const string BusyVerifyCheck = "server.offsite.busyVerifyCheck";
                public const string BusyVerifyDownload = "server.offsite.busyVerifyDownload";
                public const string DeviceCodeOneDriveOnly = "server.offsite.deviceCodeOneDriveOnly";
                public const string EncryptedOnly = "server.offsite.encryptedOnly";
                public const string NetworkError = "server.offsite.networkError";
                public const string NoBackupAtTarget = "server.offsite.noBackupAtTarget";
                public const string NoBackupToCheck = "server.offsite.noBackupToCheck";
                public const string NoEnabledTargets = "server.offsite.noEnabledTargets";
                public const string NoPackage = "server.offsite.noPackage";
                public const string NoPackagesNoPassword = "server.offsite.noPackagesNoPassword";
                public const string NoRecoveryPassword = "server.offsite.noRecoveryPassword";
                public const string NoTargets = "server.offsite.noTargets";
                public const string NotListedAfterUpload = "server.offsite.notListedAfterUpload";
                public const string OneDriveNotAuthorized = "server.offsite.oneDriveNotAuthorized";
                public const string OtherOperation = "server.offsite.otherOperation";
                public const string SftpKeyNotPinned = "server.offsite.sftpKeyNotPinned";
                public const string SizeMismatch = "server.offsite.sizeMismatch";
                public const string TargetNotFound = "server.offsite.targetNotFound";
                /// <summary>
                /// Timeout also appears as a field name in SqlWeb. The two keys still differ
                /// because the group segment differs: "server.offsite.timeout" against
                /// "server.sqlWeb.timeout". Code must therefore name the enclosing class to pick
                /// the right one.
                /// </summary>
                public const string Timeout = "server.offsite.timeout";
                public const string Uploaded = "server.offsite.uploaded";
                public const string UploadedRemoved = "server.offsite.uploadedRemoved";
                public const string Uploading = "server.offsite.uploading";
                public const string VerifyStarted = "server.offsite.verifyStarted";
            }

            /// <summary>
            /// The Otp group uses the segment "otp", while the later Totp group uses "totp". These
            /// are two separate key spaces even though the class names differ by one letter. Its 18
            /// constants, like those of every group, are plain literals with no runtime logic, so
            /// adding one changes nothing else in the class.
            /// </summary>
            public static class Otp
            {
                public const string Algorithm = "server.otp.algorithm";
                public const string AttachToClient = "server.otp.attachToClient";
                public const string ClientToPersonal = "server.otp.clientToPersonal";
                public const string Digits = "server.otp.digits";
                public const string MasterDeleted = "server.otp.masterDeleted";
                public const string MasterWrongClient = "server.otp.masterWrongClient";
                public const string MoveAdminOnly = "server.otp.moveAdminOnly";
                public const string NameRequired = "server.otp.nameRequired";
                public const string NoEditPermission = "server.otp.noEditPermission";
                public const string NoGeneratePermission = "server.otp.noGeneratePermission";
                /// <summary>
                /// This key is the whole field name lowered at its first letter, giving
                /// "server.otp.noGeneratePermissionTunnel". It is not built by appending a suffix
                /// to NoGeneratePermission's value, so either of the two can be changed without
                /// affecting the other.
                /// </summary>
                public const string NoGeneratePermissionTunnel = "server.otp.noGeneratePermissionTunnel";
                public const string NotYourEntry = "server.otp.notYourEntry";
                public const string Period = "server.otp.period";
                public const string SecretRequired = "server.otp.secretRequired";
                public const string TooManyCodes = "server.otp.tooManyCodes";
                public const string TunnelMasterInUse = "server.otp.tunnelMasterInUse";
                public const string TunnelMasterMove = "server.otp.tunnelMasterMove";
                public const string TunnelNoMaster = "server.otp.tunnelNoMaster";
            }

            /// <summary>
            /// The Profile group yields keys under "server.profile.". Each of its seven values is
            /// the field name with only its first letter lowered. So PositionsDuplicate becomes
            /// "positionsDuplicate" and PositionsLimits becomes "positionsLimits", with no other
            /// change to spelling or case.
            /// </summary>
            public static class Profile
            {
                public const string AvatarFormat = "server.profile.avatarFormat";
                public const string AvatarTooLarge = "server.profile.avatarTooLarge";
                public const string BioTooLong = "server.profile.bioTooLong";
                public const string DashboardTooLarge = "server.profile.dashboardTooLarge";
                public const string NoSuchPosition = "server.profile.noSuchPosition";
                public const string PositionsDuplicate = "server.profile.positionsDuplicate";
                public const string PositionsLimits = "server.profile.positionsLimits";
            }

            /// <summary>
            /// The Protection keys live under "server.protection.". BrokerOnly and ConnectOnly here
            /// are separate strings from Tree.BrokerOnlyAdmin and Tree.ConnectOnlyAdmin. They share
            /// words but differ in both the group segment and the final segment. ConnectCode
            /// likewise also exists as a field in RecordingEvents, with a different key.
            /// </summary>
            public static class Protection
            {
                public const string BrokerOnly = "server.protection.brokerOnly";
                public const string ClientPassword = "server.protection.clientPassword";
                public const string ConnectCode = "server.protection.connectCode";
                public const string ConnectOnly = "server.protection.connectOnly";
            }

            /// <summary>
            /// The Push constants sort so that the four Kind entries sit together: KindAccess,
            /// KindAlerts, KindDecision and KindMessage. The Test entries follow the same pattern:
            /// TestBody, TestFailed, TestSent and TestTitle. Each key is "server.push." followed by
            /// the lowered-first-letter field name, for example "server.push.kindAlerts".
            /// </summary>
            public static class Push
            {
                public const string InvalidKeys = "server.push.invalidKeys";
                public const string KindAccess = "server.push.kindAccess";
                public const string KindAlerts = "server.push.kindAlerts";
                public const string KindDecision = "server.push.kindDecision";
                public const string KindMessage = "server.push.kindMessage";
                public const string NoSubscription = "server.push.noSubscription";
                public const string TestBody = "server.push.testBody";
                public const string TestFailed = "server.push.testFailed";
                public const string TestSent = "server.push.testSent";
                public const string TestTitle = "server.push.testTitle";
                public const string UnsupportedEndpoint = "server.push.unsupportedEndpoint";
            }

            /// <summary>
            /// A class name with an inner capital keeps that capital in its segment, because only
            /// the first letter is lowered. RdpCert becomes "rdpCert", giving keys such as
            /// "server.rdpCert.changed". That value is distinct from
            /// RecordingEvents.RdpCertificateChanged, which is
            /// "server.recordingEvents.rdpCertificateChanged".
            /// </summary>
            public static class RdpCert
            {
                public const string BadResponse = "server.rdpCert.badResponse";
                public const string Changed = "server.rdpCert.changed";
                public const string NotRdp = "server.rdpCert.notRdp";
            }

            /// <summary>
            /// The Recording group holds 15 keys under "server.recording.". Its Marker entries sit
            /// together by ordinal order: MarkerDeleteDenied, MarkerLimit, MarkerNotFound,
            /// MarkerText and MarkerTime. In the same way, SegmentOwnSession precedes SegmentSize
            /// because 'O' sorts before 'S'.
            /// </summary>
            public static class Recording
            {
                public const string InvalidDimensions = "server.recording.invalidDimensions";
                public const string InvalidDuration = "server.recording.invalidDuration";
                public const string InvalidTime = "server.recording.invalidTime";
                public const string MarkerDeleteDenied = "server.recording.markerDeleteDenied";
                public const string MarkerLimit = "server.recording.markerLimit";
                public const string MarkerNotFound = "server.recording.markerNotFound";
                public const string MarkerText = "server.recording.markerText";
                public const string MarkerTime = "server.recording.markerTime";
                public const string NoRecording = "server.recording.noRecording";
                public const string OthersAdminOnly = "server.recording.othersAdminOnly";
                public const string SearchTooLong = "server.recording.searchTooLong";
                public const string SegmentOwnSession = "server.recording.segmentOwnSession";
                public const string SegmentSize = "server.recording.segmentSize";
                public const string SessionNotFound = "server.recording.sessionNotFound";
                public const string WorkNoteOwnSession = "server.recording.workNoteOwnSession";
            }

            /// <summary>
            /// The segment for this class is "recordingEvents", keeping the inner capital E, so
            /// Connect becomes "server.recordingEvents.connect". This group follows Recording
            /// because the shorter name "Recording" is a prefix of "RecordingEvents", and a prefix
            /// sorts first.
            /// </summary>
            public static class RecordingEvents
            {
                public const string Connect = "server.recordingEvents.connect";
                /// <summary>
                /// The value "server.recordingEvents.connectCode" differs from
                /// Protection.ConnectCode, which is "server.protection.connectCode". A field name
                /// alone does not identify a key, so the class must be named along with it.
                /// </summary>
                public const string ConnectCode = "server.recordingEvents.connectCode";
                public const string Download = "server.recordingEvents.download";
                public const string FileBlocked = "server.recordingEvents.fileBlocked";
                public const string FileTooLarge = "server.recordingEvents.fileTooLarge";
                public const string Mark = "server.recordingEvents.mark";
                public const string RdpCertificate = "server.recordingEvents.rdpCertificate";
                public const string RdpCertificateChanged = "server.recordingEvents.rdpCertificateChanged";
                public const string RemoteTools = "server.recordingEvents.remoteTools";
                public const string SecretReveal = "server.recordingEvents.secretReveal";
                /// <summary>
                /// The four Sql entries sort as SqlBlocked, SqlConsole, SqlError and SqlQuery,
                /// which is ordinal order on the letter after "Sql". SshCommand follows them
                /// because "Sq" is lower than "Ss".
                /// </summary>
                public const string SqlBlocked = "server.recordingEvents.sqlBlocked";
                public const string SqlConsole = "server.recordingEvents.sqlConsole";
                public const string SqlError = "server.recordingEvents.sqlError";
                public const string SqlQuery = "server.recordingEvents.sqlQuery";
                public const string SshCommand = "server.recordingEvents.sshCommand";
                public const string Tunnel = "server.recordingEvents.tunnel";
                public const string Upload = "server.recordingEvents.upload";
                public const string WebConnect = "server.recordingEvents.webConnect";
            }

            /// <summary>
            /// In the Reminders group, the five Col entries (ColCategory, ColClient, ColDate,
            /// ColDays, ColEntry) sort together, each giving a key such as
            /// "server.reminders.colDate". NoRecipients precedes NoRecipientsSet because a string
            /// that is a prefix of another sorts first.
            /// </summary>
            public static class Reminders
            {
                public const string AlreadySent = "server.reminders.alreadySent";
                public const string ColCategory = "server.reminders.colCategory";
                public const string ColClient = "server.reminders.colClient";
                public const string ColDate = "server.reminders.colDate";
                public const string ColDays = "server.reminders.colDays";
                public const string ColEntry = "server.reminders.colEntry";
                public const string Disabled = "server.reminders.disabled";
                public const string InvalidAddress = "server.reminders.invalidAddress";
                public const string MailHeading = "server.reminders.mailHeading";
                public const string MailSubject = "server.reminders.mailSubject";
                public const string NoMail = "server.reminders.noMail";
                public const string NoRecipients = "server.reminders.noRecipients";
                public const string NoRecipientsSet = "server.reminders.noRecipientsSet";
                public const string NothingDue = "server.reminders.nothingDue";
                public const string Overdue = "server.reminders.overdue";
                public const string Sent = "server.reminders.sent";
            }

            /// <summary>
            /// The Remote group's seven keys are under "server.remote.". The two Inventory entries
            /// come after InvalidMac because "Inva" is lower than "Inve", since 'a' precedes 'e'.
            /// </summary>
            public static class Remote
            {
                public const string ConnectionsOnly = "server.remote.connectionsOnly";
                public const string InvalidBroadcast = "server.remote.invalidBroadcast";
                public const string InvalidChannelPort = "server.remote.invalidChannelPort";
                public const string InvalidMac = "server.remote.invalidMac";
                public const string InventoryInvalid = "server.remote.inventoryInvalid";
                public const string InventoryTooLarge = "server.remote.inventoryTooLarge";
                public const string ProgramNameShort = "server.remote.programNameShort";
            }

            /// <summary>
            /// The class name keeps "Rpc" as written, so its segment is "reportsRpc", not an
            /// upper-case form. Keys read like "server.reportsRpc.grantExpired". This group sorts
            /// before RestoreTest because 'p' is lower than 's' at the fourth letter.
            /// </summary>
            public static class ReportsRpc
            {
                public const string AssignmentGone = "server.reportsRpc.assignmentGone";
                public const string AssignmentRemoved = "server.reportsRpc.assignmentRemoved";
                public const string GrantExpired = "server.reportsRpc.grantExpired";
                public const string GrantRevoked = "server.reportsRpc.grantRevoked";
                public const string NotInGroup = "server.reportsRpc.notInGroup";
                public const string ProfileEmail = "server.reportsRpc.profileEmail";
                public const string RemovedFromGroup = "server.reportsRpc.removedFromGroup";
                public const string UnknownSource = "server.reportsRpc.unknownSource";
            }

            /// <summary>
            /// RestoreTest is the largest group before the tunnel groups, with 34 constants under
            /// "server.restoreTest.". Ordinal order puts NoUsers before None and NotEncrypted,
            /// because 'U' (85) is lower than 'n' (110). For the same reason, SqlRestored comes
            /// before SqliteRestored. The Pg, Sql and Temp entries each cluster by prefix.
            /// </summary>
            public static class RestoreTest
            {
                public const string AlertTitle = "server.restoreTest.alertTitle";
                public const string AlreadyRunning = "server.restoreTest.alreadyRunning";
                public const string Busy = "server.restoreTest.busy";
                public const string CountsDiffer = "server.restoreTest.countsDiffer";
                public const string Decrypted = "server.restoreTest.decrypted";
                public const string InProgress = "server.restoreTest.inProgress";
                public const string LiveCounts = "server.restoreTest.liveCounts";
                public const string NoBackup = "server.restoreTest.noBackup";
                public const string NoBackupFile = "server.restoreTest.noBackupFile";
                public const string NoFilesInBackup = "server.restoreTest.noFilesInBackup";
                public const string NoNodes = "server.restoreTest.noNodes";
                public const string NoSchema = "server.restoreTest.noSchema";
                public const string NoUsers = "server.restoreTest.noUsers";
                /// <summary>
                /// Despite its name, None is an ordinary key string, "server.restoreTest.none". In
                /// this code it is not null, empty, or a default value.
                /// </summary>
                public const string None = "server.restoreTest.none";
                public const string NotEncrypted = "server.restoreTest.notEncrypted";
                public const string OtherProvider = "server.restoreTest.otherProvider";
                public const string PgFileOnly = "server.restoreTest.pgFileOnly";
                public const string PgNoCreateDb = "server.restoreTest.pgNoCreateDb";
                public const string PgRestoreErrors = "server.restoreTest.pgRestoreErrors";
                public const string PgRestoreOk = "server.restoreTest.pgRestoreOk";
                public const string PgRestoreWarnings = "server.restoreTest.pgRestoreWarnings";
                public const string RestoredCounts = "server.restoreTest.restoredCounts";
                public const string Running = "server.restoreTest.running";
                public const string SchemaTooNew = "server.restoreTest.schemaTooNew";
                public const string SqlFileOnly = "server.restoreTest.sqlFileOnly";
                public const string SqlNoRestore = "server.restoreTest.sqlNoRestore";
                public const string SqlRestoreFailed = "server.restoreTest.sqlRestoreFailed";
                public const string SqlRestored = "server.restoreTest.sqlRestored";
                public const string SqliteRestored = "server.restoreTest.sqliteRestored";
                public const string Summary = "server.restoreTest.summary";
                public const string SummaryOtherSchema = "server.restoreTest.summaryOtherSchema";
                public const string TempCreated = "server.restoreTest.tempCreated";
                public const string TempDropped = "server.restoreTest.tempDropped";
                public const string TempNotDropped = "server.restoreTest.tempNotDropped";
            }

            /// <summary>
            /// The SecurityKey group yields ten keys under "server.securityKey.". Its NotFound and
            /// Disabled share field names with other groups, but their values carry this group's
            /// segment, so "server.securityKey.notFound" never equals Users.NotFound's
            /// "server.users.notFound".
            /// </summary>
            public static class SecurityKey
            {
                public const string ChallengeExpired = "server.securityKey.challengeExpired";
                public const string DefaultName = "server.securityKey.defaultName";
                public const string Disabled = "server.securityKey.disabled";
                public const string Duplicate = "server.securityKey.duplicate";
                public const string InvalidName = "server.securityKey.invalidName";
                public const string LastRequired = "server.securityKey.lastRequired";
                public const string NotFound = "server.securityKey.notFound";
                public const string ReauthRequired = "server.securityKey.reauthRequired";
                public const string TooMany = "server.securityKey.tooMany";
                public const string VerifyFailed = "server.securityKey.verifyFailed";
            }

            /// <summary>
            /// SecurityTasks sorts after SecurityKey because 'K' is lower than 'T'. The Sa and Tls
            /// entries each come as a Detail and Title pair with parallel keys, for example
            /// "server.securityTasks.saDetail" and "server.securityTasks.saTitle".
            /// </summary>
            public static class SecurityTasks
            {
                public const string NotFound = "server.securityTasks.notFound";
                public const string SaDetail = "server.securityTasks.saDetail";
                public const string SaTitle = "server.securityTasks.saTitle";
                public const string TlsDetail = "server.securityTasks.tlsDetail";
                public const string TlsTitle = "server.securityTasks.tlsTitle";
            }

            /// <summary>
            /// The three Service keys follow the same pattern, for example DaysRange becomes
            /// "server.service.daysRange". Service precedes Settings because 'r' is lower than 't'
            /// at the third letter.
            /// </summary>
            public static class Service
            {
                public const string DaysRange = "server.service.daysRange";
                public const string ResetNothing = "server.service.resetNothing";
                public const string UnknownDataKind = "server.service.unknownDataKind";
            }

            /// <summary>
            /// The Settings group holds four keys under "server.settings.". ClientPasswordViaRpc
            /// and ViaAlerts share the word Via but are independent strings. Nothing in this class
            /// links them.
            /// </summary>
            public static class Settings
            {
                public const string ClientPasswordViaRpc = "server.settings.clientPasswordViaRpc";
                public const string InvalidEvent = "server.settings.invalidEvent";
                public const string ReadOnly = "server.settings.readOnly";
                public const string ViaAlerts = "server.settings.viaAlerts";
            }

            /// <summary>
            /// Share holds 22 keys under "server.share.". The Owner entries cluster as OwnerEnds,
            /// OwnerLimit, OwnerMessageNotAllowed, OwnerNotStarted and OwnerSessionExpired. The Web
            /// entries sit at the end. SessionExpired here differs from OwnerSessionExpired only by
            /// the prefix in both the field name and the key.
            /// </summary>
            public static class Share
            {
                public const string Disabled = "server.share.disabled";
                public const string EndedByAdmin = "server.share.endedByAdmin";
                public const string EndedByOwner = "server.share.endedByOwner";
                public const string MessageTooLarge = "server.share.messageTooLarge";
                public const string NotFound = "server.share.notFound";
                public const string NotYours = "server.share.notYours";
                public const string OtherSession = "server.share.otherSession";
                public const string OwnSession = "server.share.ownSession";
                public const string OwnerEnds = "server.share.ownerEnds";
                public const string OwnerLimit = "server.share.ownerLimit";
                public const string OwnerMessageNotAllowed = "server.share.ownerMessageNotAllowed";
                public const string OwnerNotStarted = "server.share.ownerNotStarted";
                public const string OwnerSessionExpired = "server.share.ownerSessionExpired";
                public const string ServerLimit = "server.share.serverLimit";
                public const string SessionExpired = "server.share.sessionExpired";
                public const string TimeLimit = "server.share.timeLimit";
                public const string TooManyRequests = "server.share.tooManyRequests";
                public const string ViewerLimit = "server.share.viewerLimit";
                public const string ViewerMessageNotAllowed = "server.share.viewerMessageNotAllowed";
                public const string WebInterrupted = "server.share.webInterrupted";
                public const string WebMessageTooLarge = "server.share.webMessageTooLarge";
                public const string WebNoAccess = "server.share.webNoAccess";
            }

            /// <summary>
            /// SqlWeb holds 25 keys under "server.sqlWeb.", with the segment keeping the inner
            /// capital W. The four Xray entries close the list in ordinal order: XrayInput,
            /// XrayNoCdn, XrayUnknownType and XrayXlOnly. Its Timeout is "server.sqlWeb.timeout",
            /// which is not the same as Offsite.Timeout.
            /// </summary>
            public static class SqlWeb
            {
                public const string Blocked = "server.sqlWeb.blocked";
                public const string Busy = "server.sqlWeb.busy";
                public const string Closed = "server.sqlWeb.closed";
                public const string ConnectFailed = "server.sqlWeb.connectFailed";
                public const string Disabled = "server.sqlWeb.disabled";
                public const string FormatTooLong = "server.sqlWeb.formatTooLong";
                public const string LockTimeout = "server.sqlWeb.lockTimeout";
                public const string MoreSetsSkipped = "server.sqlWeb.moreSetsSkipped";
                public const string NoAccess = "server.sqlWeb.noAccess";
                public const string NoAddress = "server.sqlWeb.noAddress";
                public const string NoCredentials = "server.sqlWeb.noCredentials";
                public const string NotSqlServer = "server.sqlWeb.notSqlServer";
                public const string RecordingRequired = "server.sqlWeb.recordingRequired";
                public const string RowsTruncated = "server.sqlWeb.rowsTruncated";
                public const string ServiceAccount = "server.sqlWeb.serviceAccount";
                public const string SizeTruncated = "server.sqlWeb.sizeTruncated";
                public const string StatementTooLong = "server.sqlWeb.statementTooLong";
                public const string Timeout = "server.sqlWeb.timeout";
                public const string TunnelError = "server.sqlWeb.tunnelError";
                public const string UnknownFunction = "server.sqlWeb.unknownFunction";
                public const string WindowsAuth = "server.sqlWeb.windowsAuth";
                public const string XrayInput = "server.sqlWeb.xrayInput";
                public const string XrayNoCdn = "server.sqlWeb.xrayNoCdn";
                public const string XrayUnknownType = "server.sqlWeb.xrayUnknownType";
                public const string XrayXlOnly = "server.sqlWeb.xrayXlOnly";
            }

            /// <summary>
            /// The Store group holds three keys under "server.store.". SqlServer becomes
            /// "sqlServer" with only its first letter lowered.
            /// </summary>
            public static class Store
            {
                public const string NoDatabase = "server.store.noDatabase";
                public const string Postgres = "server.store.postgres";
                public const string SqlServer = "server.store.sqlServer";
            }

            /// <summary>
            /// The Totp group yields keys under "server.totp.", a segment separate from the
            /// "server.otp." used by the Otp group. Its five constants keep the same ordinal order,
            /// so InvalidCode comes before InvalidSetupCode.
            /// </summary>
            public static class Totp
            {
                public const string AlreadyEnabled = "server.totp.alreadyEnabled";
                public const string InvalidCode = "server.totp.invalidCode";
                public const string InvalidSetupCode = "server.totp.invalidSetupCode";
                public const string RequiredByAdmin = "server.totp.requiredByAdmin";
                public const string StartFirst = "server.totp.startFirst";
            }

            /// <summary>
            /// The Tree group holds 19 keys under "server.tree.". The four No...Permission entries
            /// cluster together, as do the two Policy...AdminOnly entries. Tree sorts after Totp
            /// and before the Tunnel groups, because 'r' is lower than 'u' at the second letter.
            /// </summary>
            public static class Tree
            {
                public const string BrokerOnlyAdmin = "server.tree.brokerOnlyAdmin";
                public const string ClientPasswordFirst = "server.tree.clientPasswordFirst";
                public const string ConnectOnlyAdmin = "server.tree.connectOnlyAdmin";
                public const string InaccessibleCredentials = "server.tree.inaccessibleCredentials";
                public const string InheritCredentialsDenied = "server.tree.inheritCredentialsDenied";
                public const string InheritGatewayDenied = "server.tree.inheritGatewayDenied";
                public const string InvalidName = "server.tree.invalidName";
                public const string InvalidParent = "server.tree.invalidParent";
                public const string KindChangeWeakens = "server.tree.kindChangeWeakens";
                public const string MoveIntoSubfolder = "server.tree.moveIntoSubfolder";
                public const string MoveWeakens = "server.tree.moveWeakens";
                public const string NoCreatePermission = "server.tree.noCreatePermission";
                public const string NoDeletePermission = "server.tree.noDeletePermission";
                public const string NoEditPermission = "server.tree.noEditPermission";
                public const string NoMovePermission = "server.tree.noMovePermission";
                public const string PolicyCreateAdminOnly = "server.tree.policyCreateAdminOnly";
                public const string PolicyEditAdminOnly = "server.tree.policyEditAdminOnly";
                public const string WhatConnection = "server.tree.whatConnection";
                public const string WhatItem = "server.tree.whatItem";
            }

            /// <summary>
            /// TunnelCheck holds 36 keys under "server.tunnelCheck.". Ordinal order puts
            /// HostSkipped before HostsTitle because 'S' is lower than 's'. The Agent, Egress,
            /// Gateway and Ping entries each cluster by prefix. EgressInfo and EgressUnknown also
            /// exist in TunnelDiag, each with its own group segment.
            /// </summary>
            public static class TunnelCheck
            {
                public const string AgentConnected = "server.tunnelCheck.agentConnected";
                public const string AgentNotConnected = "server.tunnelCheck.agentNotConnected";
                public const string AgentNotInstalled = "server.tunnelCheck.agentNotInstalled";
                public const string AgentTitle = "server.tunnelCheck.agentTitle";
                public const string Connecting = "server.tunnelCheck.connecting";
                public const string Down = "server.tunnelCheck.down";
                public const string EgressInfo = "server.tunnelCheck.egressInfo";
                public const string EgressMatches = "server.tunnelCheck.egressMatches";
                public const string EgressTitle = "server.tunnelCheck.egressTitle";
                public const string EgressUnknown = "server.tunnelCheck.egressUnknown";
                public const string GatewayDeleted = "server.tunnelCheck.gatewayDeleted";
                public const string GatewayLinux = "server.tunnelCheck.gatewayLinux";
                public const string GatewayNoAnswer = "server.tunnelCheck.gatewayNoAnswer";
                public const string GatewayTitle = "server.tunnelCheck.gatewayTitle";
                public const string HostSkipped = "server.tunnelCheck.hostSkipped";
                public const string HostsTitle = "server.tunnelCheck.hostsTitle";
                public const string NoHosts = "server.tunnelCheck.noHosts";
                public const string NoResponse = "server.tunnelCheck.noResponse";
                /// <summary>
                /// A digit in a field name carries into the key unchanged, giving
                /// "server.tunnelCheck.noResponse5". This entry follows NoResponse because
                /// NoResponse is its prefix. The two are separate keys with no shared logic.
                /// </summary>
                public const string NoResponse5 = "server.tunnelCheck.noResponse5";
                public const string PingGatewayTitle = "server.tunnelCheck.pingGatewayTitle";
                public const string PingNoReply = "server.tunnelCheck.pingNoReply";
                public const string PingReplies = "server.tunnelCheck.pingReplies";
                public const string PingRepliesAddress = "server.tunnelCheck.pingRepliesAddress";
                public const string PingServerTitle = "server.tunnelCheck.pingServerTitle";
                public const string PortResponds = "server.tunnelCheck.portResponds";
                public const string Responds = "server.tunnelCheck.responds";
                public const string RespondsVersion = "server.tunnelCheck.respondsVersion";
                public const string SupportTitle = "server.tunnelCheck.supportTitle";
                public const string Supports = "server.tunnelCheck.supports";
                public const string TunnelTitle = "server.tunnelCheck.tunnelTitle";
                public const string Unsupported = "server.tunnelCheck.unsupported";
                public const string Up = "server.tunnelCheck.up";
                public const string UpSince = "server.tunnelCheck.upSince";
                public const string VpnPingNoReply = "server.tunnelCheck.vpnPingNoReply";
                public const string VpnPingReplies = "server.tunnelCheck.vpnPingReplies";
                public const string VpnPingTitle = "server.tunnelCheck.vpnPingTitle";
            }

            /// <summary>
            /// TunnelDiag holds 31 keys under "server.tunnelDiag.". The Fix entries form Text and
            /// Title pairs for Cert, Gateway and Ike, plus the FixMode entries. GatewayDeletedPick
            /// here is "server.tunnelDiag.gatewayDeletedPick", while the TunnelRun field of the
            /// same name gives "server.tunnelRun.gatewayDeletedPick".
            /// </summary>
            public static class TunnelDiag
            {
                public const string EgressInfo = "server.tunnelDiag.egressInfo";
                public const string EgressInfoOthers = "server.tunnelDiag.egressInfoOthers";
                public const string EgressUnknown = "server.tunnelDiag.egressUnknown";
                public const string FixCertText = "server.tunnelDiag.fixCertText";
                public const string FixCertTitle = "server.tunnelDiag.fixCertTitle";
                public const string FixGatewayText = "server.tunnelDiag.fixGatewayText";
                public const string FixGatewayTitle = "server.tunnelDiag.fixGatewayTitle";
                public const string FixIkeText = "server.tunnelDiag.fixIkeText";
                public const string FixIkeTitle = "server.tunnelDiag.fixIkeTitle";
                public const string FixModeAggressive = "server.tunnelDiag.fixModeAggressive";
                public const string FixModeMain = "server.tunnelDiag.fixModeMain";
                public const string FixModeText = "server.tunnelDiag.fixModeText";
                public const string GatewayDeletedPick = "server.tunnelDiag.gatewayDeletedPick";
                public const string GatewayMissing = "server.tunnelDiag.gatewayMissing";
                public const string GatewayTimeout = "server.tunnelDiag.gatewayTimeout";
                public const string IkeOnlyIpsec = "server.tunnelDiag.ikeOnlyIpsec";
                public const string InvalidFingerprint = "server.tunnelDiag.invalidFingerprint";
                public const string InvalidIke = "server.tunnelDiag.invalidIke";
                public const string LogNoHints = "server.tunnelDiag.logNoHints";
                public const string LogTitle = "server.tunnelDiag.logTitle";
                public const string NoServer = "server.tunnelDiag.noServer";
                public const string NoServerInConfig = "server.tunnelDiag.noServerInConfig";
                public const string NotThisGateway = "server.tunnelDiag.notThisGateway";
                public const string OnGatewayTitle = "server.tunnelDiag.onGatewayTitle";
                public const string OnlyGateway = "server.tunnelDiag.onlyGateway";
                public const string PresetNotApplicable = "server.tunnelDiag.presetNotApplicable";
                public const string RetryIn = "server.tunnelDiag.retryIn";
                public const string UnknownFix = "server.tunnelDiag.unknownFix";
                public const string VpnTitle = "server.tunnelDiag.vpnTitle";
                public const string WhyEgress = "server.tunnelDiag.whyEgress";
                public const string WhyUnsupported = "server.tunnelDiag.whyUnsupported";
            }

            /// <summary>
            /// TunnelRun holds 38 keys under "server.tunnelRun.". Ordinal order puts
            /// NoWireGuardConfig before NotEstablished because 'W' is lower than 't'.
            /// AgentNotConnected and AgentNotInstalled repeat field names from TunnelCheck but keep
            /// their own segment.
            /// </summary>
            public static class TunnelRun
            {
                public const string AgentNotConnected = "server.tunnelRun.agentNotConnected";
                public const string AgentNotInstalled = "server.tunnelRun.agentNotInstalled";
                public const string ConflictNoNetworks = "server.tunnelRun.conflictNoNetworks";
                public const string ConflictOverlap = "server.tunnelRun.conflictOverlap";
                public const string Dropped = "server.tunnelRun.dropped";
                public const string EgressHint = "server.tunnelRun.egressHint";
                public const string Failback = "server.tunnelRun.failback";
                public const string GatewayDeletedPick = "server.tunnelRun.gatewayDeletedPick";
                public const string GatewayFailed = "server.tunnelRun.gatewayFailed";
                public const string HostNotResponding = "server.tunnelRun.hostNotResponding";
                public const string NoConnectionAccess = "server.tunnelRun.noConnectionAccess";
                public const string NoFreePort = "server.tunnelRun.noFreePort";
                public const string NoOpenVpnConfig = "server.tunnelRun.noOpenVpnConfig";
                public const string NoStartCommand = "server.tunnelRun.noStartCommand";
                public const string NoTotpSecret = "server.tunnelRun.noTotpSecret";
                public const string NoTraffic = "server.tunnelRun.noTraffic";
                public const string NoVpnEntry = "server.tunnelRun.noVpnEntry";
                public const string NoVpnServer = "server.tunnelRun.noVpnServer";
                public const string NoWireGuardConfig = "server.tunnelRun.noWireGuardConfig";
                public const string NotEstablished = "server.tunnelRun.notEstablished";
                public const string NotRunning = "server.tunnelRun.notRunning";
                public const string NotStarted = "server.tunnelRun.notStarted";
                public const string OpenConnectExited = "server.tunnelRun.openConnectExited";
                public const string OpenVpnExited = "server.tunnelRun.openVpnExited";
                public const string OtpEntryDeleted = "server.tunnelRun.otpEntryDeleted";
                public const string OtpPrompt = "server.tunnelRun.otpPrompt";
                public const string OtpRejected = "server.tunnelRun.otpRejected";
                public const string ProbeTimeout = "server.tunnelRun.probeTimeout";
                public const string RelayExpired = "server.tunnelRun.relayExpired";
                public const string ScriptDisabled = "server.tunnelRun.scriptDisabled";
                public const string ScriptExitCode = "server.tunnelRun.scriptExitCode";
                public const string ServerWindowsOnly = "server.tunnelRun.serverWindowsOnly";
                public const string SlowText = "server.tunnelRun.slowText";
                public const string SlowTitle = "server.tunnelRun.slowTitle";
                public const string ToolExitCode = "server.tunnelRun.toolExitCode";
                public const string ToolTimeout = "server.tunnelRun.toolTimeout";
                public const string WindowsVpnNotCreated = "server.tunnelRun.windowsVpnNotCreated";
                public const string WireGuardCode = "server.tunnelRun.wireGuardCode";
            }

            /// <summary>
            /// Tunnels is the largest group here, with 50 keys under "server.tunnels.". It comes
            /// after TunnelCheck, TunnelDiag and TunnelRun because 'C', 'D' and 'R' are all lower
            /// than 's' in ordinal order. Inside the group, the Cert, Interface and Scan entries
            /// each cluster by prefix.
            /// </summary>
            public static class Tunnels
            {
                public const string AddressFormat = "server.tunnels.addressFormat";
                public const string AgentNotEstablished = "server.tunnels.agentNotEstablished";
                public const string AlreadyExists = "server.tunnels.alreadyExists";
                public const string CertInfo = "server.tunnels.certInfo";
                public const string CertInfoExpired = "server.tunnels.certInfoExpired";
                public const string CertInfoExpiring = "server.tunnels.certInfoExpiring";
                public const string CertNoPrivateKey = "server.tunnels.certNoPrivateKey";
                public const string CertNoRsaKey = "server.tunnels.certNoRsaKey";
                public const string CertUnreadable = "server.tunnels.certUnreadable";
                public const string ClientHasNone = "server.tunnels.clientHasNone";
                public const string ClientOrFolderOnly = "server.tunnels.clientOrFolderOnly";
                public const string ConnectPermission = "server.tunnels.connectPermission";
                public const string ConnectionHasNone = "server.tunnels.connectionHasNone";
                public const string DisconnectPermission = "server.tunnels.disconnectPermission";
                public const string DynamicChallenge = "server.tunnels.dynamicChallenge";
                public const string EgressInvalid = "server.tunnels.egressInvalid";
                public const string GatewayDeleted = "server.tunnels.gatewayDeleted";
                public const string GatewayLogError = "server.tunnels.gatewayLogError";
                public const string GatewayRequired = "server.tunnels.gatewayRequired";
                public const string InUse = "server.tunnels.inUse";
                public const string InterfaceBackupGateway = "server.tunnels.interfaceBackupGateway";
                public const string InterfaceGateway = "server.tunnels.interfaceGateway";
                public const string InterfaceUnknown = "server.tunnels.interfaceUnknown";
                public const string InvalidId = "server.tunnels.invalidId";
                public const string InvalidServer = "server.tunnels.invalidServer";
                public const string KindNotOnGateway = "server.tunnels.kindNotOnGateway";
                public const string LeaseExpired = "server.tunnels.leaseExpired";
                public const string ManualAddress = "server.tunnels.manualAddress";
                public const string MappingNeedsRoutes = "server.tunnels.mappingNeedsRoutes";
                public const string MultilineValue = "server.tunnels.multilineValue";
                public const string NoAccess = "server.tunnels.noAccess";
                public const string NoAccessThis = "server.tunnels.noAccessThis";
                public const string NoClientAccess = "server.tunnels.noClientAccess";
                public const string NoHostAddress = "server.tunnels.noHostAddress";
                public const string NoOwnTotp = "server.tunnels.noOwnTotp";
                public const string NotAgent = "server.tunnels.notAgent";
                public const string NotFound = "server.tunnels.notFound";
                public const string NotTunnelable = "server.tunnels.notTunnelable";
                public const string OtpEntryMissing = "server.tunnels.otpEntryMissing";
                /// <summary>
                /// PortRange sits between OtpEntryMissing and ScanBusy by ordinal order. Its key is
                /// "server.tunnels.portRange", with only the first letter lowered.
                /// </summary>
                public const string PortRange = "server.tunnels.portRange";
                public const string ScanBusy = "server.tunnels.scanBusy";
                public const string ScanFailed = "server.tunnels.scanFailed";
                public const string ScanOnServer = "server.tunnels.scanOnServer";
                public const string ScanRunning = "server.tunnels.scanRunning";
                public const string ScanTimeout = "server.tunnels.scanTimeout";
                public const string ScanTunnelDown = "server.tunnels.scanTunnelDown";
                public const string ScanWhat = "server.tunnels.scanWhat";
                public const string TotpSecretRequired = "server.tunnels.totpSecretRequired";
                public const string UsageWebDesktop = "server.tunnels.usageWebDesktop";
                public const string WolAgentOnly = "server.tunnels.wolAgentOnly";
            }

            /// <summary>
            /// The Update group holds two keys, InvalidVersion as "server.update.invalidVersion"
            /// and Readme as "server.update.readme".
            /// </summary>
            public static class Update
            {
                public const string InvalidVersion = "server.update.invalidVersion";
                public const string Readme = "server.update.readme";
            }

            /// <summary>
            /// The Users group holds 14 keys under "server.users.". CannotDeleteSelf and
            /// CannotDemoteSelf sort by their fourth-from-last distinct letter, 'l' against 'm'.
            /// NoApiLoginKey precedes NoLoginKeyActivation because 'A' is lower than 'L'.
            /// </summary>
            public static class Users
            {
                public const string CannotDeleteSelf = "server.users.cannotDeleteSelf";
                public const string CannotDemoteSelf = "server.users.cannotDemoteSelf";
                public const string CurrentPasswordWrong = "server.users.currentPasswordWrong";
                public const string InvalidCredentials = "server.users.invalidCredentials";
                public const string InvalidEmail = "server.users.invalidEmail";
                public const string InvalidPhone = "server.users.invalidPhone";
                public const string LastAdmin = "server.users.lastAdmin";
                public const string LoginFormat = "server.users.loginFormat";
                public const string LoginTaken = "server.users.loginTaken";
                public const string NoApiLoginKey = "server.users.noApiLoginKey";
                public const string NoLoginKeyActivation = "server.users.noLoginKeyActivation";
                public const string NotFound = "server.users.notFound";
                public const string OwnPasswordOnly = "server.users.ownPasswordOnly";
                public const string PasswordRequired = "server.users.passwordRequired";
            }

            /// <summary>
            /// The View group holds eight keys under "server.view.". OwnSession and SessionEnded
            /// share words with entries in Share, but their values differ by the group segment. For
            /// example, "server.view.ownSession" is not the same as "server.share.ownSession".
            /// </summary>
            public static class View
            {
                public const string CannotInviteSelf = "server.view.cannotInviteSelf";
                public const string ConnectionGone = "server.view.connectionGone";
                public const string InviteExpired = "server.view.inviteExpired";
                public const string NoActiveAccount = "server.view.noActiveAccount";
                public const string NoShare = "server.view.noShare";
                public const string OwnSession = "server.view.ownSession";
                public const string RdpTabOnly = "server.view.rdpTabOnly";
                public const string SessionEnded = "server.view.sessionEnded";
            }

            /// <summary>
            /// The Weather group's three keys follow the pattern, for example PlaceLength becomes
            /// "server.weather.placeLength".
            /// </summary>
            public static class Weather
            {
                public const string InvalidCoordinates = "server.weather.invalidCoordinates";
                public const string PlaceLength = "server.weather.placeLength";
                public const string Unavailable = "server.weather.unavailable";
            }

            /// <summary>
            /// Web is the only group here that holds a nested class instead of constants of its
            /// own. Each level of nesting adds one lowered-first-letter segment to the key path.
            /// </summary>
            public static class Web
            {
                /// <summary>
                /// Traced: Server gives "server", Web gives "web", Monitor gives "monitor" and
                /// SecurityTaskHint gives "securityTaskHint". Together they make the four-segment
                /// key "server.web.monitor.securityTaskHint", one segment deeper than every other
                /// key in this file.
                /// </summary>
                public static class Monitor
                {
                    public const string SecurityTaskHint = "server.web.monitor.securityTaskHint";
                }
            }
        }
    }
}
