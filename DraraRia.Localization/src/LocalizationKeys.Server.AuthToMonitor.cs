/*
 * Declares a tree of static classes whose const string fields hold dotted key strings, each value
 * spelling out the field's own path below LocalizationKeys. The path
 * LocalizationKeys.Server.Group.Member becomes "server.group.member": LocalizationKeys adds no
 * segment, and each later name keeps its letters with only the first one lowercased. For example,
 * Server, then Auth, then InvalidTotp gives "server.auth.invalidTotp". Nothing here runs, and the
 * values are written as literals rather than built from the names, so renaming a field or class
 * leaves its string unchanged until the literal is edited to match.
 */
namespace DraraRia;

public static partial class LocalizationKeys
{
    public static partial class Server
    {
        /// <summary>
        /// Unlike LocalizationKeys and Server, this group is not declared partial, so every Auth
        /// key must sit in this block. Its values all start with "server.auth.". The same name is
        /// also used by the field Inventory.Worker.Auth. Inside Worker's body the simple name Auth
        /// binds to that field, so code placed there must write Server.Auth to reach these keys.
        /// </summary>
        public static class Auth
        {
            /// <summary>
            /// Errors.AccountBlocked holds a different string, "server.errors.accountBlocked". The
            /// two fields share a member name but not a value, so choosing the wrong group passes
            /// the other key. Because every field here is const, the compiler copies the literal
            /// into each referencing site. An assembly built against an older value keeps that old
            /// string until it is rebuilt.
            /// </summary>
            public const string AccountBlocked = "server.auth.accountBlocked";
            /// <summary>
            /// Members are listed in ordinal string order, which puts uppercase before lowercase.
            /// Within a shared prefix, AccountBlocked sorts before ActivationFailed because 'c'
            /// comes before 't'. A new key goes in its sorted place so the values stay easy to scan
            /// against their sibling names.
            /// </summary>
            public const string ActivationFailed = "server.auth.activationFailed";
            public const string ChallengeExpired = "server.auth.challengeExpired";
            public const string ChangePasswordFirst = "server.auth.changePasswordFirst";
            public const string ClientTooOld = "server.auth.clientTooOld";
            public const string DataKeyFailed = "server.auth.dataKeyFailed";
            /// <summary>
            /// Being compile-time constants, these fields can serve as case labels in a switch and
            /// as attribute arguments. Turning them into static readonly fields would rule out any
            /// such use.
            /// </summary>
            public const string EnableTotpFirst = "server.auth.enableTotpFirst";
            public const string EventsExpired = "server.auth.eventsExpired";
            public const string HasAccounts = "server.auth.hasAccounts";
            public const string InvalidActivationCode = "server.auth.invalidActivationCode";
            public const string InvalidData = "server.auth.invalidData";
            public const string InvalidLogin = "server.auth.invalidLogin";
            public const string InvalidRequest = "server.auth.invalidRequest";
            public const string InvalidSecurityKey = "server.auth.invalidSecurityKey";
            public const string InvalidSetupCode = "server.auth.invalidSetupCode";
            public const string InvalidTotp = "server.auth.invalidTotp";
            /// <summary>
            /// Like every value in this group, this is a plain literal. The string carries no
            /// placeholder syntax, so nothing in it says whether the text it stands for takes
            /// arguments.
            /// </summary>
            public const string LockedUntil = "server.auth.lockedUntil";
            public const string LoginAndPassword = "server.auth.loginAndPassword";
            public const string NoPendingActivations = "server.auth.noPendingActivations";
            public const string Replay = "server.auth.replay";
            /// <summary>
            /// A name that extends another keeps its full form in the value. Replay gives
            /// "server.auth.replay" and ReplayClock gives "server.auth.replayClock". The two
            /// strings share a prefix but are separate keys.
            /// </summary>
            public const string ReplayClock = "server.auth.replayClock";
            public const string SecurityKeyNeeded = "server.auth.securityKeyNeeded";
            public const string SessionExpired = "server.auth.sessionExpired";
            public const string TicketExpired = "server.auth.ticketExpired";
            public const string TooManyAttempts = "server.auth.tooManyAttempts";
            public const string TotpRequired = "server.auth.totpRequired";
        }
        /// <summary>
        /// A group with only two fields still gets its own segment, giving
        /// "server.backup.kindFolder" and "server.backup.kindS3". In KindS3 the digit is kept as
        /// written, and only the leading K of the member name is lowercased.
        /// </summary>
        public static class Backup
        {
            public const string KindFolder = "server.backup.kindFolder";
            public const string KindS3 = "server.backup.kindS3";
        }
        /// <summary>
        /// A group name with an inner capital keeps that capital after its first letter.
        /// BackupCrypto therefore becomes the segment "backupCrypto", as in
        /// "server.backupCrypto.badHeader".
        /// </summary>
        public static class BackupCrypto
        {
            public const string BadChunkMarker = "server.backupCrypto.badChunkMarker";
            public const string BadHeader = "server.backupCrypto.badHeader";
            public const string ChunkIntegrity = "server.backupCrypto.chunkIntegrity";
            public const string ChunkTooLarge = "server.backupCrypto.chunkTooLarge";
            public const string NoPassword = "server.backupCrypto.noPassword";
            public const string NotBackup = "server.backupCrypto.notBackup";
            public const string TrailingData = "server.backupCrypto.trailingData";
            /// <summary>
            /// Truncated here is "server.backupCrypto.truncated", which differs from
            /// BackupPackage.Truncated, "server.backupPackage.truncated". Within this group,
            /// TruncatedLast extends the stem to "server.backupCrypto.truncatedLast".
            /// </summary>
            public const string Truncated = "server.backupCrypto.truncated";
            public const string TruncatedLast = "server.backupCrypto.truncatedLast";
            public const string UnsupportedKdf = "server.backupCrypto.unsupportedKdf";
            public const string UnsupportedVersion = "server.backupCrypto.unsupportedVersion";
            public const string WrongPassword = "server.backupCrypto.wrongPassword";
        }
        /// <summary>
        /// Several fields share a stem: Encryption has three extended forms, Verify has four, and
        /// Target has four. Each still holds its own complete string, such as
        /// "server.backupMonitor.encryptionSetBy". These keys are separate from Monitor.Backups and
        /// its siblings, whose values begin with "server.monitor.".
        /// </summary>
        public static class BackupMonitor
        {
            public const string Encryption = "server.backupMonitor.encryption";
            public const string EncryptionMissing = "server.backupMonitor.encryptionMissing";
            public const string EncryptionSet = "server.backupMonitor.encryptionSet";
            public const string EncryptionSetBy = "server.backupMonitor.encryptionSetBy";
            public const string LastBackup = "server.backupMonitor.lastBackup";
            public const string LastFailed = "server.backupMonitor.lastFailed";
            public const string NoSuccess = "server.backupMonitor.noSuccess";
            public const string NoSuccessFor = "server.backupMonitor.noSuccessFor";
            public const string TargetFailed = "server.backupMonitor.targetFailed";
            public const string TargetNoPassword = "server.backupMonitor.targetNoPassword";
            public const string TargetNotYet = "server.backupMonitor.targetNotYet";
            public const string TargetStale = "server.backupMonitor.targetStale";
            public const string Verify = "server.backupMonitor.verify";
            public const string VerifyNotYet = "server.backupMonitor.verifyNotYet";
            public const string VerifyOff = "server.backupMonitor.verifyOff";
            public const string VerifyStale = "server.backupMonitor.verifyStale";
            public const string VerifyWeekly = "server.backupMonitor.verifyWeekly";
        }
        /// <summary>
        /// NegativeLength, SizeChanged and the other fields here all take the
        /// "server.backupPackage." prefix. In ordinal order EntryHash precedes EntryTooLarge
        /// because 'H' comes before 'T'.
        /// </summary>
        public static class BackupPackage
        {
            public const string BadDatabaseName = "server.backupPackage.badDatabaseName";
            public const string EntryHash = "server.backupPackage.entryHash";
            public const string EntryTooLarge = "server.backupPackage.entryTooLarge";
            public const string NegativeLength = "server.backupPackage.negativeLength";
            public const string NoManifest = "server.backupPackage.noManifest";
            public const string NotPackage = "server.backupPackage.notPackage";
            public const string SizeChanged = "server.backupPackage.sizeChanged";
            public const string Truncated = "server.backupPackage.truncated";
        }
        /// <summary>
        /// Even with a single field, the group supplies its own segment, so PasswordsDiffer is
        /// "server.backupRpc.passwordsDiffer". A key added here gets the same prefix, while one
        /// added to BackupVault would get "server.backupVault." instead.
        /// </summary>
        public static class BackupRpc
        {
            public const string PasswordsDiffer = "server.backupRpc.passwordsDiffer";
        }
        /// <summary>
        /// Leading abbreviations are treated like any other first letter. PgDumpMissing becomes
        /// "server.backupRun.pgDumpMissing" and SqlBackupDirUnknown becomes
        /// "server.backupRun.sqlBackupDirUnknown". Only the first character changes case.
        /// </summary>
        public static class BackupRun
        {
            public const string AlreadyRunning = "server.backupRun.alreadyRunning";
            public const string DoneEncrypted = "server.backupRun.doneEncrypted";
            public const string DoneUnencrypted = "server.backupRun.doneUnencrypted";
            public const string EncryptFailed = "server.backupRun.encryptFailed";
            public const string EncryptedNoPassword = "server.backupRun.encryptedNoPassword";
            public const string NoDatabaseFile = "server.backupRun.noDatabaseFile";
            public const string NoFileAccess = "server.backupRun.noFileAccess";
            public const string NotStarted = "server.backupRun.notStarted";
            public const string PgDumpMissing = "server.backupRun.pgDumpMissing";
            public const string PgRestoreMissing = "server.backupRun.pgRestoreMissing";
            public const string SqlBackupDirUnknown = "server.backupRun.sqlBackupDirUnknown";
            public const string SqlWriteFailed = "server.backupRun.sqlWriteFailed";
            public const string ToolExitCode = "server.backupRun.toolExitCode";
            /// <summary>
            /// ToolExitCode and ToolHourTimeout share the Tool stem and sort by their next letter,
            /// E before H. Their values are "server.backupRun.toolExitCode" and
            /// "server.backupRun.toolHourTimeout".
            /// </summary>
            public const string ToolHourTimeout = "server.backupRun.toolHourTimeout";
        }
        /// <summary>
        /// This is the largest Backup group. Ordinal order clusters fields by leading stem: the
        /// Folder, Graph, S3, Sftp and Share runs each stay together. S3Required precedes
        /// SftpCredentials because the digit '3' sorts before the letter 'f'.
        /// </summary>
        public static class BackupTarget
        {
            public const string Error = "server.backupTarget.error";
            public const string FolderOk = "server.backupTarget.folderOk";
            public const string FolderOkFree = "server.backupTarget.folderOkFree";
            public const string FolderPath = "server.backupTarget.folderPath";
            public const string GraphChunkRejected = "server.backupTarget.graphChunkRejected";
            public const string GraphClientId = "server.backupTarget.graphClientId";
            public const string GraphDeclined = "server.backupTarget.graphDeclined";
            public const string GraphDrive = "server.backupTarget.graphDrive";
            public const string GraphExpired = "server.backupTarget.graphExpired";
            public const string GraphNoRefresh = "server.backupTarget.graphNoRefresh";
            public const string GraphNoSession = "server.backupTarget.graphNoSession";
            public const string GraphNotAuthorized = "server.backupTarget.graphNotAuthorized";
            public const string GraphOk = "server.backupTarget.graphOk";
            public const string GraphOkAccount = "server.backupTarget.graphOkAccount";
            public const string GraphRefreshFailed = "server.backupTarget.graphRefreshFailed";
            public const string GraphTenant = "server.backupTarget.graphTenant";
            public const string InvalidName = "server.backupTarget.invalidName";
            public const string Prefix = "server.backupTarget.prefix";
            public const string S3Bucket = "server.backupTarget.s3Bucket";
            /// <summary>
            /// Only the first character is lowercased, so S3Https holds
            /// "server.backupTarget.s3Https" and the rest of the name keeps its capitals.
            /// </summary>
            public const string S3Https = "server.backupTarget.s3Https";
            public const string S3NoEtag = "server.backupTarget.s3NoEtag";
            public const string S3NoUploadId = "server.backupTarget.s3NoUploadId";
            public const string S3Ok = "server.backupTarget.s3Ok";
            public const string S3Required = "server.backupTarget.s3Required";
            public const string SftpCredentials = "server.backupTarget.sftpCredentials";
            public const string SftpFingerprint = "server.backupTarget.sftpFingerprint";
            public const string SftpHostUser = "server.backupTarget.sftpHostUser";
            public const string SftpKeyChanged = "server.backupTarget.sftpKeyChanged";
            public const string SftpOk = "server.backupTarget.sftpOk";
            public const string SftpOkPinned = "server.backupTarget.sftpOkPinned";
            public const string SftpSizeMismatch = "server.backupTarget.sftpSizeMismatch";
            /// <summary>
            /// Digits in a member name are copied unchanged, giving
            /// "server.backupTarget.share1219". It sorts before ShareFailed because the digit '1'
            /// precedes 'F' in ordinal order.
            /// </summary>
            public const string Share1219 = "server.backupTarget.share1219";
            public const string ShareFailed = "server.backupTarget.shareFailed";
            public const string UncFormat = "server.backupTarget.uncFormat";
            public const string UnexpectedResponse = "server.backupTarget.unexpectedResponse";
            public const string UnknownKind = "server.backupTarget.unknownKind";
            /// <summary>
            /// Folder, S3 and Sftp each have an Ok field: FolderOk, S3Ok and SftpOk. The later
            /// entries follow the same stem-then-suffix spelling, such as
            /// "server.backupTarget.uploadSizeMismatch".
            /// </summary>
            public const string UploadSizeMismatch = "server.backupTarget.uploadSizeMismatch";
        }
        /// <summary>
        /// Its fields take the "server.backupVault." prefix. DuplicateTarget here is unrelated by
        /// value to anything in BackupTarget, since the group segment differs.
        /// </summary>
        public static class BackupVault
        {
            public const string DuplicateTarget = "server.backupVault.duplicateTarget";
            public const string PasswordSimple = "server.backupVault.passwordSimple";
            public const string PasswordSpaces = "server.backupVault.passwordSpaces";
            public const string PasswordTooShort = "server.backupVault.passwordTooShort";
            public const string Unreadable = "server.backupVault.unreadable";
        }
        /// <summary>
        /// Ordinal order is visible here: SqlOk precedes SqliteOk because uppercase 'O' sorts
        /// before lowercase 'i'. A case-insensitive sort would reverse the two, so a new field must
        /// follow the same ordinal rule to fit.
        /// </summary>
        public static class BackupVerify
        {
            public const string Decrypted = "server.backupVerify.decrypted";
            public const string KeyDiffers = "server.backupVerify.keyDiffers";
            public const string KeyInBackup = "server.backupVerify.keyInBackup";
            public const string KeyMatches = "server.backupVerify.keyMatches";
            public const string KeyMissing = "server.backupVerify.keyMissing";
            public const string NotEncrypted = "server.backupVerify.notEncrypted";
            public const string OtherProvider = "server.backupVerify.otherProvider";
            public const string PgListTimeout = "server.backupVerify.pgListTimeout";
            public const string PgNoUsersTable = "server.backupVerify.pgNoUsersTable";
            public const string PgOk = "server.backupVerify.pgOk";
            public const string SqlOk = "server.backupVerify.sqlOk";
            public const string SqliteOk = "server.backupVerify.sqliteOk";
        }
        /// <summary>
        /// Four fields under "server.broker.". Cards.BrokerMoveAdmin is not one of them: it lives
        /// in Cards and holds "server.cards.brokerMoveAdmin".
        /// </summary>
        public static class Broker
        {
            public const string ConnectionFields = "server.broker.connectionFields";
            public const string FolderGateway = "server.broker.folderGateway";
            public const string Move = "server.broker.move";
            public const string NewConnection = "server.broker.newConnection";
        }
        /// <summary>
        /// The Monitor-stem fields belong to Calls, so their values begin "server.calls.monitor"
        /// rather than "server.monitor.". For example, MonitorSfuDown is
        /// "server.calls.monitorSfuDown". No Calls field is named exactly Monitor, so inside this
        /// body the simple name Monitor still binds to the sibling class Server.Monitor.
        /// </summary>
        public static class Calls
        {
            public const string AlreadyInCall = "server.calls.alreadyInCall";
            public const string Busy = "server.calls.busy";
            public const string Disabled = "server.calls.disabled";
            public const string MonitorDown = "server.calls.monitorDown";
            public const string MonitorName = "server.calls.monitorName";
            /// <summary>
            /// MonitorNoTurn through MonitorTimeout show stem-first ordering. The MonitorSfu
            /// entries come after MonitorOk and before MonitorTimeout because 'S' precedes 'T'.
            /// </summary>
            public const string MonitorNoTurn = "server.calls.monitorNoTurn";
            public const string MonitorOff = "server.calls.monitorOff";
            public const string MonitorOk = "server.calls.monitorOk";
            public const string MonitorSfuDown = "server.calls.monitorSfuDown";
            public const string MonitorSfuName = "server.calls.monitorSfuName";
            public const string MonitorSfuOff = "server.calls.monitorSfuOff";
            public const string MonitorSfuOk = "server.calls.monitorSfuOk";
            public const string MonitorTimeout = "server.calls.monitorTimeout";
            public const string NoParticipants = "server.calls.noParticipants";
            public const string NotAllowed = "server.calls.notAllowed";
            public const string NotFound = "server.calls.notFound";
            public const string NotJoined = "server.calls.notJoined";
            public const string NotParticipant = "server.calls.notParticipant";
            public const string NotRinging = "server.calls.notRinging";
            public const string SelfBusy = "server.calls.selfBusy";
            public const string SfuNeedsUpdate = "server.calls.sfuNeedsUpdate";
            public const string SfuUnavailable = "server.calls.sfuUnavailable";
            public const string SignalInvalid = "server.calls.signalInvalid";
            public const string SignalTooLarge = "server.calls.signalTooLarge";
            public const string TargetNotInCall = "server.calls.targetNotInCall";
            /// <summary>
            /// TooMany also appears in ClientErrors and Import, each under its own prefix. Code
            /// that brings several groups into scope with using static would find the simple name
            /// TooMany ambiguous and must qualify it.
            /// </summary>
            public const string TooMany = "server.calls.tooMany";
            public const string UserNotAllowed = "server.calls.userNotAllowed";
            public const string UserNotFound = "server.calls.userNotFound";
            public const string VideoDisabled = "server.calls.videoDisabled";
        }
        /// <summary>
        /// Attachment-stem fields lead the list, followed by the Broker, Entry, No and Owner stems.
        /// NoDeleteAttachmentPermission precedes NoDeletePermission because 'A' sorts before 'P'.
        /// </summary>
        public static class Cards
        {
            public const string AttachmentContentMismatch = "server.cards.attachmentContentMismatch";
            public const string AttachmentNotFound = "server.cards.attachmentNotFound";
            public const string AttachmentTooLarge = "server.cards.attachmentTooLarge";
            public const string AttachmentTypeNotAllowed = "server.cards.attachmentTypeNotAllowed";
            public const string BrokerMoveAdmin = "server.cards.brokerMoveAdmin";
            public const string EntryNameRequired = "server.cards.entryNameRequired";
            public const string EntryNotFound = "server.cards.entryNotFound";
            public const string NoAddAttachmentPermission = "server.cards.noAddAttachmentPermission";
            public const string NoDeleteAttachmentPermission = "server.cards.noDeleteAttachmentPermission";
            public const string NoDeletePermission = "server.cards.noDeletePermission";
            public const string NoEditPermission = "server.cards.noEditPermission";
            public const string OwnerNoPermission = "server.cards.ownerNoPermission";
            public const string ProtectionMoveAdmin = "server.cards.protectionMoveAdmin";
        }
        /// <summary>
        /// The Chats fields come first and the nested class follows them. This breaks pure ordinal
        /// order, which would place System before TooManyMembers, so the layout rule is fields
        /// first, then nested classes.
        /// </summary>
        public static class Chats
        {
            public const string CannotRemoveOwner = "server.chats.cannotRemoveOwner";
            public const string DescriptionTooLong = "server.chats.descriptionTooLong";
            public const string MailBody = "server.chats.mailBody";
            public const string MailSubject = "server.chats.mailSubject";
            public const string ManageOnly = "server.chats.manageOnly";
            public const string NameRequired = "server.chats.nameRequired";
            public const string NameTooLong = "server.chats.nameTooLong";
            public const string NoMembers = "server.chats.noMembers";
            public const string NoNewMembers = "server.chats.noNewMembers";
            public const string NotFound = "server.chats.notFound";
            public const string NotMember = "server.chats.notMember";
            public const string OwnerOnly = "server.chats.ownerOnly";
            public const string PushTitle = "server.chats.pushTitle";
            public const string TooManyMembers = "server.chats.tooManyMembers";
            /// <summary>
            /// Nesting one level deeper adds a fourth segment, giving values such as
            /// "server.chats.system.renamed". Because this class is named System, the simple name
            /// System binds to it inside Chats and hides the System namespace. Code placed there
            /// would need global::System. Fields declared with the string keyword are unaffected.
            /// </summary>
            public static class System
            {
                public const string Added = "server.chats.system.added";
                public const string Created = "server.chats.system.created";
                public const string Left = "server.chats.system.left";
                public const string MadeAdmin = "server.chats.system.madeAdmin";
                public const string Owner = "server.chats.system.owner";
                public const string Removed = "server.chats.system.removed";
                public const string Renamed = "server.chats.system.renamed";
                public const string RevokedAdmin = "server.chats.system.revokedAdmin";
            }
        }
        /// <summary>
        /// Three fields under "server.clientErrors.". Inside Monitor, the simple name ClientErrors
        /// refers to the field Monitor.ClientErrors rather than to this class, so code in Monitor
        /// must qualify it as Server.ClientErrors.
        /// </summary>
        public static class ClientErrors
        {
            public const string AlertText = "server.clientErrors.alertText";
            public const string AlertTitle = "server.clientErrors.alertTitle";
            public const string TooMany = "server.clientErrors.tooMany";
        }
        /// <summary>
        /// AdminOnly, Disabled, NoClientAccess and NoPermission are member names that also occur in
        /// other groups such as Errors, Calls, Credentials and Cards. Here they hold
        /// "server.clientNet." values, so the group prefix is what tells them apart.
        /// </summary>
        public static class ClientNet
        {
            public const string AdminOnly = "server.clientNet.adminOnly";
            public const string AgentNotYet = "server.clientNet.agentNotYet";
            public const string BadMode = "server.clientNet.badMode";
            public const string ClosedAccess = "server.clientNet.closedAccess";
            public const string ClosedAdmin = "server.clientNet.closedAdmin";
            /// <summary>
            /// The five Closed-stem fields run ClosedAccess, ClosedAdmin, ClosedIdle,
            /// ClosedNoChannel and ClosedSession. Each value repeats the full name, as in
            /// "server.clientNet.closedNoChannel".
            /// </summary>
            public const string ClosedIdle = "server.clientNet.closedIdle";
            public const string ClosedNoChannel = "server.clientNet.closedNoChannel";
            public const string ClosedSession = "server.clientNet.closedSession";
            public const string Disabled = "server.clientNet.disabled";
            public const string GatewayError = "server.clientNet.gatewayError";
            public const string GatewayOld = "server.clientNet.gatewayOld";
            public const string NoClientAccess = "server.clientNet.noClientAccess";
            public const string NoPermission = "server.clientNet.noPermission";
            public const string NoRoutes = "server.clientNet.noRoutes";
            public const string NoTunnel = "server.clientNet.noTunnel";
            public const string NotGateway = "server.clientNet.notGateway";
            public const string NotYours = "server.clientNet.notYours";
            public const string OriginalOnlyOne = "server.clientNet.originalOnlyOne";
            public const string OverlapsTechnicianPool = "server.clientNet.overlapsTechnicianPool";
            public const string RoutesOverlap = "server.clientNet.routesOverlap";
            public const string ServerLimit = "server.clientNet.serverLimit";
            public const string TunnelError = "server.clientNet.tunnelError";
            public const string UserLimit = "server.clientNet.userLimit";
        }
        /// <summary>
        /// Four fields under "server.clientPassword.". The related name ClientPasswordFor sits in
        /// ConnectCode and ClientPasswordMissing sits in Errors, each with its own group prefix.
        /// </summary>
        public static class ClientPassword
        {
            public const string BrokerOnly = "server.clientPassword.brokerOnly";
            public const string ClientOnly = "server.clientPassword.clientOnly";
            public const string PolicyRequires = "server.clientPassword.policyRequires";
            public const string TooShort = "server.clientPassword.tooShort";
        }
        /// <summary>
        /// Required and RequiredFor differ only by suffix and give "server.connectCode.required"
        /// and "server.connectCode.requiredFor". The group segment keeps its inner capital as
        /// "connectCode".
        /// </summary>
        public static class ConnectCode
        {
            public const string ClientPasswordFor = "server.connectCode.clientPasswordFor";
            public const string Invalid = "server.connectCode.invalid";
            public const string NoClientPassword = "server.connectCode.noClientPassword";
            public const string NodeRequired = "server.connectCode.nodeRequired";
            public const string Required = "server.connectCode.required";
            public const string RequiredFor = "server.connectCode.requiredFor";
            public const string Setup = "server.connectCode.setup";
            public const string WrongClientPassword = "server.connectCode.wrongClientPassword";
        }
        /// <summary>
        /// NoClientAccess here is "server.credentials.noClientAccess", which is distinct from the
        /// ClientNet and Errors fields of the same name. The Global-stem fields sort as
        /// GlobalAdminOnly, GlobalAttachAdmin and GlobalFieldsAdmin.
        /// </summary>
        public static class Credentials
        {
            public const string FieldsTooLong = "server.credentials.fieldsTooLong";
            public const string GlobalAdminOnly = "server.credentials.globalAdminOnly";
            public const string GlobalAttachAdmin = "server.credentials.globalAttachAdmin";
            public const string GlobalFieldsAdmin = "server.credentials.globalFieldsAdmin";
            public const string MoveAdminOnly = "server.credentials.moveAdminOnly";
            public const string NameRequired = "server.credentials.nameRequired";
            public const string NoClientAccess = "server.credentials.noClientAccess";
            public const string NoEditPermission = "server.credentials.noEditPermission";
            public const string NotFound = "server.credentials.notFound";
            public const string OtherClient = "server.credentials.otherClient";
            public const string ReferenceMissing = "server.credentials.referenceMissing";
        }
        /// <summary>
        /// The group name keeps its inner capital, giving the segment "crowdSec". The field
        /// Monitor.CrowdSec uses the same name, and inside Monitor it hides this class by simple
        /// name.
        /// </summary>
        public static class CrowdSec
        {
            public const string BadDuration = "server.crowdSec.badDuration";
            public const string NotConfigured = "server.crowdSec.notConfigured";
            public const string OwnAddress = "server.crowdSec.ownAddress";
        }
        /// <summary>
        /// Many member names here repeat names found in other groups, such as AccountBlocked,
        /// AdminOnly and NoClientAccess. Each value is still unique, because the "server.errors."
        /// prefix differs from every other group's prefix and member names are unique within a
        /// class.
        /// </summary>
        public static class Errors
        {
            public const string AccountBlocked = "server.errors.accountBlocked";
            public const string AdminOnly = "server.errors.adminOnly";
            public const string ClientPasswordMissing = "server.errors.clientPasswordMissing";
            public const string Internal = "server.errors.internal";
            public const string InvalidOtp = "server.errors.invalidOtp";
            public const string MissingArgument = "server.errors.missingArgument";
            public const string NoClientAccess = "server.errors.noClientAccess";
            public const string NoConnectionAccess = "server.errors.noConnectionAccess";
            public const string NodeNotFound = "server.errors.nodeNotFound";
            public const string NotClient = "server.errors.notClient";
            public const string RequestExpired = "server.errors.requestExpired";
            public const string SecurityKeySetupRequired = "server.errors.securityKeySetupRequired";
            public const string TooManyClientPasswords = "server.errors.tooManyClientPasswords";
            public const string TooManyConnectCodes = "server.errors.tooManyConnectCodes";
            public const string TooManyCurrentPasswords = "server.errors.tooManyCurrentPasswords";
            public const string TotpSetupRequired = "server.errors.totpSetupRequired";
            /// <summary>
            /// TunnelOtpRequired and TunnelOtpRequiredGenerate share a stem. The longer name sorts
            /// after the shorter one because it extends it.
            /// </summary>
            public const string TunnelOtpRequired = "server.errors.tunnelOtpRequired";
            public const string TunnelOtpRequiredGenerate = "server.errors.tunnelOtpRequiredGenerate";
            public const string UnknownMethod = "server.errors.unknownMethod";
            public const string UnsupportedLanguage = "server.errors.unsupportedLanguage";
        }
        /// <summary>
        /// Several fields come as a base name plus a Note form: AccessApproved with
        /// AccessApprovedNote, and AccessDenied with AccessDeniedNote. The Feedback-stem entries
        /// sort by their next word, Files, New, Reply and then Status.
        /// </summary>
        public static class Events
        {
            public const string AccessApproved = "server.events.accessApproved";
            public const string AccessApprovedNote = "server.events.accessApprovedNote";
            public const string AccessDenied = "server.events.accessDenied";
            public const string AccessDeniedNote = "server.events.accessDeniedNote";
            public const string AccessExpired = "server.events.accessExpired";
            public const string AccessRequest = "server.events.accessRequest";
            public const string AccessRevoked = "server.events.accessRevoked";
            public const string FeedbackFiles = "server.events.feedbackFiles";
            public const string FeedbackNewBug = "server.events.feedbackNewBug";
            public const string FeedbackNewQuestion = "server.events.feedbackNewQuestion";
            public const string FeedbackNewSuggestion = "server.events.feedbackNewSuggestion";
            public const string FeedbackReply = "server.events.feedbackReply";
            public const string FeedbackStatusDone = "server.events.feedbackStatusDone";
            public const string FeedbackStatusInProgress = "server.events.feedbackStatusInProgress";
            public const string FeedbackStatusNew = "server.events.feedbackStatusNew";
            public const string FeedbackStatusRejected = "server.events.feedbackStatusRejected";
            public const string MaintenanceDefault = "server.events.maintenanceDefault";
        }
        /// <summary>
        /// A single field, "server.favorites.tooLarge". It is distinct from Files.TooLarge, whose
        /// value is "server.files.tooLarge".
        /// </summary>
        public static class Favorites
        {
            public const string TooLarge = "server.favorites.tooLarge";
        }
        /// <summary>
        /// Ordinal order places FileTypeNotAllowed before FilesTooLarge because uppercase 'T'
        /// precedes lowercase 's'. NotFound and NotFoundDeleted are separate keys,
        /// "server.feedback.notFound" and "server.feedback.notFoundDeleted".
        /// </summary>
        public static class Feedback
        {
            public const string AlertText = "server.feedback.alertText";
            public const string AlertTextFiles = "server.feedback.alertTextFiles";
            public const string AlertTitle = "server.feedback.alertTitle";
            public const string FileEmpty = "server.feedback.fileEmpty";
            public const string FileNotFound = "server.feedback.fileNotFound";
            public const string FileTooLarge = "server.feedback.fileTooLarge";
            public const string FileTypeNotAllowed = "server.feedback.fileTypeNotAllowed";
            public const string FilesTooLarge = "server.feedback.filesTooLarge";
            public const string InvalidFileName = "server.feedback.invalidFileName";
            public const string KindBug = "server.feedback.kindBug";
            public const string KindQuestion = "server.feedback.kindQuestion";
            public const string KindSuggestion = "server.feedback.kindSuggestion";
            public const string MailBody = "server.feedback.mailBody";
            public const string MailSubject = "server.feedback.mailSubject";
            public const string NotFound = "server.feedback.notFound";
            public const string NotFoundDeleted = "server.feedback.notFoundDeleted";
            public const string NotYours = "server.feedback.notYours";
            public const string ReplyRequired = "server.feedback.replyRequired";
            public const string StatusAdminOnly = "server.feedback.statusAdminOnly";
            public const string TitleRequired = "server.feedback.titleRequired";
            public const string TooManyFiles = "server.feedback.tooManyFiles";
            public const string UnknownKind = "server.feedback.unknownKind";
        }
        /// <summary>
        /// DownloadDisabled and UploadDisabled each have a Notice form. TooLarge has no Notice form
        /// of its own, while DownloadTooLargeNotice and UploadTooLargeNotice exist without matching
        /// base fields in this group.
        /// </summary>
        public static class Files
        {
            public const string DownloadDisabled = "server.files.downloadDisabled";
            public const string DownloadDisabledNotice = "server.files.downloadDisabledNotice";
            public const string DownloadTooLargeNotice = "server.files.downloadTooLargeNotice";
            public const string NoName = "server.files.noName";
            public const string TooLarge = "server.files.tooLarge";
            public const string UploadDisabled = "server.files.uploadDisabled";
            public const string UploadDisabledNotice = "server.files.uploadDisabledNotice";
            public const string UploadTooLargeNotice = "server.files.uploadTooLargeNotice";
        }
        /// <summary>
        /// The fourteen fields take the "server.gatewayLink." prefix. Refused, DialRefused and
        /// ScanRefused are three separate keys that share only a word.
        /// </summary>
        public static class GatewayLink
        {
            public const string Closed = "server.gatewayLink.closed";
            public const string ConnectFailed = "server.gatewayLink.connectFailed";
            public const string DiagnoseOld = "server.gatewayLink.diagnoseOld";
            public const string DialRefused = "server.gatewayLink.dialRefused";
            public const string LogSource = "server.gatewayLink.logSource";
            public const string NoLog = "server.gatewayLink.noLog";
            public const string NoResponse = "server.gatewayLink.noResponse";
            public const string NoResult = "server.gatewayLink.noResult";
            public const string NoScanResult = "server.gatewayLink.noScanResult";
            public const string PairingRejected = "server.gatewayLink.pairingRejected";
            public const string PingOld = "server.gatewayLink.pingOld";
            public const string Refused = "server.gatewayLink.refused";
            public const string ScanOld = "server.gatewayLink.scanOld";
            public const string ScanRefused = "server.gatewayLink.scanRefused";
        }
        /// <summary>
        /// Gateways follows GatewayLink in ordinal order because 'L' precedes 's'. NotResponding
        /// here is "server.gateways.notResponding", distinct from Hosts.NotResponding.
        /// </summary>
        public static class Gateways
        {
            public const string InUse = "server.gateways.inUse";
            public const string NotFound = "server.gateways.notFound";
            public const string NotResponding = "server.gateways.notResponding";
        }
        /// <summary>
        /// Three fields under "server.groups.". NameRequired also appears in Chats and Credentials
        /// with their own prefixes.
        /// </summary>
        public static class Groups
        {
            public const string Exists = "server.groups.exists";
            public const string NameRequired = "server.groups.nameRequired";
            public const string NotFound = "server.groups.notFound";
        }
        /// <summary>
        /// The segment is the class name with its first letter lowercased, "guacd". Its fields
        /// follow the same pattern, for example "server.guacd.instructionTooLong".
        /// </summary>
        public static class Guacd
        {
            public const string BrowserMessageTooLong = "server.guacd.browserMessageTooLong";
            public const string CertMismatch = "server.guacd.certMismatch";
            public const string Closed = "server.guacd.closed";
            public const string FingerprintRequired = "server.guacd.fingerprintRequired";
            public const string InstructionTooLong = "server.guacd.instructionTooLong";
            public const string InvalidInstruction = "server.guacd.invalidInstruction";
            public const string NoArgs = "server.guacd.noArgs";
            public const string NotReady = "server.guacd.notReady";
            public const string TlsRequired = "server.guacd.tlsRequired";
        }
        /// <summary>
        /// The Restore-stem and Version-stem fields pair up by their second word, for example
        /// "server.history.versionCorrupted" and "server.history.versionNotFound".
        /// </summary>
        public static class History
        {
            public const string NoAccess = "server.history.noAccess";
            public const string RestoreNoAccess = "server.history.restoreNoAccess";
            public const string RestoreProtected = "server.history.restoreProtected";
            public const string VersionCorrupted = "server.history.versionCorrupted";
            public const string VersionNotFound = "server.history.versionNotFound";
        }
        /// <summary>
        /// Responding and NotResponding are separate keys, "server.hosts.responding" and
        /// "server.hosts.notResponding". AlertTitle also occurs in ClientErrors, Feedback and
        /// Monitor under their own prefixes.
        /// </summary>
        public static class Hosts
        {
            public const string AlertTitle = "server.hosts.alertTitle";
            public const string NotResponding = "server.hosts.notResponding";
            public const string Responding = "server.hosts.responding";
            public const string Timeout = "server.hosts.timeout";
        }
        /// <summary>
        /// Four fields under "server.import.". TooMany here differs by value from Calls.TooMany and
        /// ClientErrors.TooMany.
        /// </summary>
        public static class Import
        {
            public const string Duplicate = "server.import.duplicate";
            public const string EditPermission = "server.import.editPermission";
            public const string NoScanner = "server.import.noScanner";
            public const string TooMany = "server.import.tooMany";
        }
        /// <summary>
        /// This group holds no fields of its own, only four nested classes. Every value under it
        /// therefore has four segments, such as "server.inventory.route.direct".
        /// </summary>
        public static class Inventory
        {
            /// <summary>
            /// Values add the "account" segment after "inventory". ClientOnly here is
            /// "server.inventory.account.clientOnly", unlike ClientPassword.ClientOnly.
            /// </summary>
            public static class Account
            {
                public const string ClientOnly = "server.inventory.account.clientOnly";
                public const string NoAccount = "server.inventory.account.noAccount";
                public const string NoClient = "server.inventory.account.noClient";
                public const string NotConfigured = "server.inventory.account.notConfigured";
                public const string PasswordRequired = "server.inventory.account.passwordRequired";
                public const string TooLong = "server.inventory.account.tooLong";
                public const string UsernameRequired = "server.inventory.account.usernameRequired";
            }
            public static class Route
            {
                public const string Direct = "server.inventory.route.direct";
                public const string Tunnel = "server.inventory.route.tunnel";
            }
            /// <summary>
            /// Being named Test, this class hides any outer Test by simple name inside Inventory.
            /// Its values use the "server.inventory.test." prefix.
            /// </summary>
            public static class Test
            {
                public const string Admin = "server.inventory.test.admin";
                public const string NoEventLog = "server.inventory.test.noEventLog";
                public const string Ok = "server.inventory.test.ok";
            }
            /// <summary>
            /// The field named Auth hides the class Server.Auth inside this body, so code placed
            /// here must qualify that class. Timeout also occurs in Hosts, under "server.hosts.".
            /// </summary>
            public static class Worker
            {
                /// <summary>
                /// This is a string field, not a class. Its value is
                /// "server.inventory.worker.auth", which has no path relation to the "server.auth."
                /// keys.
                /// </summary>
                public const string Auth = "server.inventory.worker.auth";
                public const string HelperDown = "server.inventory.worker.helperDown";
                public const string Other = "server.inventory.worker.other";
                public const string Script = "server.inventory.worker.script";
                public const string Timeout = "server.inventory.worker.timeout";
                public const string TokenRejected = "server.inventory.worker.tokenRejected";
                public const string Unreachable = "server.inventory.worker.unreachable";
            }
        }
        /// <summary>
        /// Three fields under "server.mailTest.". Body and Subject sit beside the MailBody and
        /// MailSubject fields of Chats, Feedback and Messages, each under its own group prefix.
        /// </summary>
        public static class MailTest
        {
            public const string Body = "server.mailTest.body";
            public const string NoAddress = "server.mailTest.noAddress";
            public const string Subject = "server.mailTest.subject";
        }
        /// <summary>
        /// Fields run in ordinal order from CannotMessageSelf to UnknownStatus. The Image-stem
        /// fields stay together, and the Mail, NoSuch and Push pairs also stay grouped by stem.
        /// </summary>
        public static class Messages
        {
            public const string CannotMessageSelf = "server.messages.cannotMessageSelf";
            public const string DeletedAccount = "server.messages.deletedAccount";
            public const string Empty = "server.messages.empty";
            public const string ImageInvalid = "server.messages.imageInvalid";
            public const string ImagePreview = "server.messages.imagePreview";
            public const string ImageTooLarge = "server.messages.imageTooLarge";
            public const string MailBody = "server.messages.mailBody";
            public const string MailSubject = "server.messages.mailSubject";
            public const string NoSuchImage = "server.messages.noSuchImage";
            public const string NoSuchMessage = "server.messages.noSuchMessage";
            public const string NoSuchPerson = "server.messages.noSuchPerson";
            public const string PushBody = "server.messages.pushBody";
            public const string PushTitle = "server.messages.pushTitle";
            public const string ReactionNotAllowed = "server.messages.reactionNotAllowed";
            public const string RecipientBlocked = "server.messages.recipientBlocked";
            public const string StatusTooLong = "server.messages.statusTooLong";
            public const string TooLong = "server.messages.tooLong";
            public const string TooManyAtOnce = "server.messages.tooManyAtOnce";
            public const string UnknownStatus = "server.messages.unknownStatus";
        }
        /// <summary>
        /// Inside LocalizationKeys.Server and anything nested in it, the simple name Monitor binds
        /// to this class. It hides System.Threading.Monitor there even when that namespace is
        /// imported, so lock-related code placed in this scope needs the full type name.
        /// </summary>
        public static class Monitor
        {
            public const string AgentConnected = "server.monitor.agentConnected";
            public const string AgentHub = "server.monitor.agentHub";
            /// <summary>
            /// Many fields come in a base, Detail, None or Off family, for example Certificate,
            /// CertificateDetail and CertificateNone. Each member holds its own full string, such
            /// as "server.monitor.certificateNone".
            /// </summary>
            public const string AgentHubDetail = "server.monitor.agentHubDetail";
            public const string AgentHubNoAddress = "server.monitor.agentHubNoAddress";
            public const string AgentHubOff = "server.monitor.agentHubOff";
            public const string AgentNotConnected = "server.monitor.agentNotConnected";
            public const string AgentNotInstalled = "server.monitor.agentNotInstalled";
            public const string AlertTitle = "server.monitor.alertTitle";
            public const string ApiServer = "server.monitor.apiServer";
            public const string ApiServerDetail = "server.monitor.apiServerDetail";
            public const string Backups = "server.monitor.backups";
            public const string BackupsLast = "server.monitor.backupsLast";
            public const string BackupsListError = "server.monitor.backupsListError";
            public const string BackupsNone = "server.monitor.backupsNone";
            public const string BackupsOff = "server.monitor.backupsOff";
            /// <summary>
            /// The Category-stem fields sort by the word after Category: Agents, Gateways, Offsite,
            /// Security, Server and Tunnels.
            /// </summary>
            public const string CategoryAgents = "server.monitor.categoryAgents";
            public const string CategoryGateways = "server.monitor.categoryGateways";
            public const string CategoryOffsite = "server.monitor.categoryOffsite";
            public const string CategorySecurity = "server.monitor.categorySecurity";
            public const string CategoryServer = "server.monitor.categoryServer";
            public const string CategoryTunnels = "server.monitor.categoryTunnels";
            public const string Certificate = "server.monitor.certificate";
            public const string CertificateDetail = "server.monitor.certificateDetail";
            public const string CertificateNone = "server.monitor.certificateNone";
            /// <summary>
            /// Inside Monitor, this field hides the sibling class Server.ClientErrors by simple
            /// name. Its value is "server.monitor.clientErrors", which is a key in its own right
            /// and not a prefix of that class's keys.
            /// </summary>
            public const string ClientErrors = "server.monitor.clientErrors";
            public const string ClientErrorsDetail = "server.monitor.clientErrorsDetail";
            public const string ClientErrorsNone = "server.monitor.clientErrorsNone";
            /// <summary>
            /// This field shares its name with the class Server.CrowdSec and hides it inside
            /// Monitor. Its value is "server.monitor.crowdSec", while CrowdSecDetail, CrowdSecDown
            /// and CrowdSecOff extend the stem.
            /// </summary>
            public const string CrowdSec = "server.monitor.crowdSec";
            public const string CrowdSecDetail = "server.monitor.crowdSecDetail";
            public const string CrowdSecDown = "server.monitor.crowdSecDown";
            public const string CrowdSecOff = "server.monitor.crowdSecOff";
            public const string Database = "server.monitor.database";
            public const string DatabaseDetail = "server.monitor.databaseDetail";
            public const string Disk = "server.monitor.disk";
            public const string DiskDetail = "server.monitor.diskDetail";
            public const string GatewayOnline = "server.monitor.gatewayOnline";
            public const string GatewayOutdated = "server.monitor.gatewayOutdated";
            public const string InvalidLogName = "server.monitor.invalidLogName";
            public const string Log = "server.monitor.log";
            public const string LogDetail = "server.monitor.logDetail";
            public const string SecurityTaskDone = "server.monitor.securityTaskDone";
            public const string SecurityTaskPending = "server.monitor.securityTaskPending";
            /// <summary>
            /// The Tunnel-stem fields sort as Connecting, DownKeepAlive, Failed, OnDemand and Up,
            /// giving values such as "server.monitor.tunnelDownKeepAlive".
            /// </summary>
            public const string TunnelConnecting = "server.monitor.tunnelConnecting";
            public const string TunnelDownKeepAlive = "server.monitor.tunnelDownKeepAlive";
            public const string TunnelFailed = "server.monitor.tunnelFailed";
            public const string TunnelOnDemand = "server.monitor.tunnelOnDemand";
            public const string TunnelUp = "server.monitor.tunnelUp";
            public const string Update = "server.monitor.update";
            public const string UpdateDetail = "server.monitor.updateDetail";
            public const string UpdateNone = "server.monitor.updateNone";
            /// <summary>
            /// The three Uptime keys differ by unit word and sort as Days, Hours and Minutes. Each
            /// is a separate literal, such as "server.monitor.uptimeHours".
            /// </summary>
            public const string UptimeDays = "server.monitor.uptimeDays";
            public const string UptimeHours = "server.monitor.uptimeHours";
            public const string UptimeMinutes = "server.monitor.uptimeMinutes";
            /// <summary>
            /// WhereGateway and WhereServer close the list in ordinal order. Their values are
            /// "server.monitor.whereGateway" and "server.monitor.whereServer".
            /// </summary>
            public const string WhereGateway = "server.monitor.whereGateway";
            public const string WhereServer = "server.monitor.whereServer";
        }
    }
}
