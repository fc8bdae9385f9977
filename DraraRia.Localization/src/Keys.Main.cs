/*
 * Declares the main.* localization keys as const strings in nested static classes, one class for
 * each segment after "main". Every constant here equals its path with the LocalizationKeys root
 * dropped and each name's first letter lowered. For example, Main.Chat.ImageWindow.Copied is
 * "main.chat.imageWindow.copied", so a value can be predicted from its reference. Main is partial,
 * so other declarations may add classes to it. As consts, the strings are copied into callers at
 * compile time; there is no state, logic or required call order.
 */
namespace DraraRia;
public static partial class LocalizationKeys
{
    public static partial class Main
    {
        /// <summary>
        /// The five Request* keys share a name prefix and so sit together in the ordinal listing,
        /// e.g. RequestSend is "main.access.requestSend" and RequestSent is
        /// "main.access.requestSent". Those two differ by a single letter, so a typo between them
        /// still compiles.
        /// </summary>
        public static class Access
        {
            public const string AccountBlocked = "main.access.accountBlocked";
            public const string NobodyConnected = "main.access.nobodyConnected";
            public const string RequestFailed = "main.access.requestFailed";
            public const string RequestPrompt = "main.access.requestPrompt";
            public const string RequestSend = "main.access.requestSend";
            public const string RequestSent = "main.access.requestSent";
            public const string RequestTitle = "main.access.requestTitle";
            /// <summary>
            /// RoleChanged is the only key here outside the Request* group, apart from
            /// AccountBlocked and NobodyConnected.
            /// </summary>
            public const string RoleChanged = "main.access.roleChanged";
        }

        /// <summary>
        /// SignOut ("main.account.signOut") and SignOutTip ("main.account.signOutTip") are two
        /// independent constants, so removing or renaming one leaves the other intact.
        /// </summary>
        public static class Account
        {
            public const string ClickHint = "main.account.clickHint";
            public const string LocalDetail = "main.account.localDetail";
            public const string LocalName = "main.account.localName";
            public const string LocalTip = "main.account.localTip";
            public const string MyGroups = "main.account.myGroups";
            /// <summary>
            /// NameFor ("main.account.nameFor") and LocalName ("main.account.localName") are
            /// unrelated strings despite both naming a name.
            /// </summary>
            public const string NameFor = "main.account.nameFor";
            public const string NoGroups = "main.account.noGroups";
            public const string Online = "main.account.online";
            public const string SignOut = "main.account.signOut";
            public const string SignOutTip = "main.account.signOutTip";
            public const string Title = "main.account.title";
            public const string UsersOffline = "main.account.usersOffline";
        }

        /// <summary>
        /// Opened ("main.browser.opened") and Opening ("main.browser.opening") differ only in their
        /// last segment, so mixing up the field names compiles silently and selects the other key.
        /// </summary>
        public static class Browser
        {
            public const string OpenFailed = "main.browser.openFailed";
            public const string Opened = "main.browser.opened";
            public const string Opening = "main.browser.opening";
        }

        /// <summary>
        /// Heading, Text and Title here carry the "main.busy" prefix. They never coincide with
        /// like-named members of other classes, such as Account.Title ("main.account.title").
        /// </summary>
        public static class Busy
        {
            public const string ConnectAnyway = "main.busy.connectAnyway";
            public const string Continue = "main.busy.continue";
            public const string Heading = "main.busy.heading";
            public const string RequestAccess = "main.busy.requestAccess";
            public const string Session = "main.busy.session";
            public const string Text = "main.busy.text";
            public const string Title = "main.busy.title";
        }

        /// <summary>
        /// Fields are in ordinal order, so AttachmentUnsafeType sorts before Attachments and
        /// DeleteFailed before Deleted. Card.TaxId ("main.card.taxId") and CardUi.TaxId
        /// ("main.cardUi.taxId") are two keys, since the second segment keeps the classes apart.
        /// </summary>
        public static class Card
        {
            public const string AccessHoursError = "main.card.accessHoursError";
            public const string AttachFilesTitle = "main.card.attachFilesTitle";
            /// <summary>
            /// The Attachment* keys keep the singular form, as in "main.card.attachmentAddFailed".
            /// The plural Attachments and AttachmentsError are separate keys that sort after them.
            /// </summary>
            public const string AttachmentAddFailed = "main.card.attachmentAddFailed";
            public const string AttachmentArchiveQuestion = "main.card.attachmentArchiveQuestion";
            public const string AttachmentDeleteQuestion = "main.card.attachmentDeleteQuestion";
            public const string AttachmentDescriptionPrompt = "main.card.attachmentDescriptionPrompt";
            public const string AttachmentDescriptionTitle = "main.card.attachmentDescriptionTitle";
            public const string AttachmentMissing = "main.card.attachmentMissing";
            public const string AttachmentTooLarge = "main.card.attachmentTooLarge";
            public const string AttachmentTypeNotAllowed = "main.card.attachmentTypeNotAllowed";
            public const string AttachmentUnsafeType = "main.card.attachmentUnsafeType";
            public const string Attachments = "main.card.attachments";
            public const string AttachmentsError = "main.card.attachmentsError";
            public const string ChangedBy = "main.card.changedBy";
            /// <summary>
            /// The ClientPassword* keys all begin with "main.card.clientPassword".
            /// ClientPasswordShow and ClientPasswordShowFailed differ only by the Failed suffix, as
            /// do ClientPasswordStateFailed and a base name that does not exist here.
            /// </summary>
            public const string ClientPasswordError = "main.card.clientPasswordError";
            public const string ClientPasswordNotSet = "main.card.clientPasswordNotSet";
            public const string ClientPasswordSet = "main.card.clientPasswordSet";
            public const string ClientPasswordShow = "main.card.clientPasswordShow";
            public const string ClientPasswordShowFailed = "main.card.clientPasswordShowFailed";
            public const string ClientPasswordStateFailed = "main.card.clientPasswordStateFailed";
            public const string ClientPasswordTitle = "main.card.clientPasswordTitle";
            public const string ConnectOnlyInfo = "main.card.connectOnlyInfo";
            public const string DecryptFailed = "main.card.decryptFailed";
            public const string DeleteFailed = "main.card.deleteFailed";
            public const string Deleted = "main.card.deleted";
            public const string ItemConflict = "main.card.itemConflict";
            public const string ItemDeleteQuestion = "main.card.itemDeleteQuestion";
            public const string ItemSaveFailed = "main.card.itemSaveFailed";
            public const string ItemsExpiring = "main.card.itemsExpiring";
            public const string ItemsLoadFailed = "main.card.itemsLoadFailed";
            public const string NameRequired = "main.card.nameRequired";
            /// <summary>
            /// PasswordCopied ("main.card.passwordCopied") is a different key from
            /// CardUi.CopyPassword ("main.cardUi.copyPassword"), even though the same two words
            /// appear in both.
            /// </summary>
            public const string PasswordCopied = "main.card.passwordCopied";
            /// <summary>
            /// ReadOnlySuffix ("main.card.readOnlySuffix") is distinct from ClientItem.ReadOnly
            /// ("main.clientItem.readOnly").
            /// </summary>
            public const string ReadOnlySuffix = "main.card.readOnlySuffix";
            public const string SessionActive = "main.card.sessionActive";
            public const string SessionEnded = "main.card.sessionEnded";
            /// <summary>
            /// The Session* and Sessions* keys differ by one letter in their prefix. SessionModeTab
            /// is "main.card.sessionModeTab", while SessionsActiveTip is
            /// "main.card.sessionsActiveTip".
            /// </summary>
            public const string SessionModeTab = "main.card.sessionModeTab";
            public const string SessionsActiveTip = "main.card.sessionsActiveTip";
            /// <summary>
            /// SessionsGroupActive and SessionsGroupRecent differ only in their final word.
            /// </summary>
            public const string SessionsGroupActive = "main.card.sessionsGroupActive";
            public const string SessionsGroupRecent = "main.card.sessionsGroupRecent";
            public const string SessionsLoadFailed = "main.card.sessionsLoadFailed";
            public const string TaxId = "main.card.taxId";
            public const string Unsaved = "main.card.unsaved";
        }

        /// <summary>
        /// Only the first letter of CardUi is lowered, so the segment is "cardUi" with a capital U,
        /// as in "main.cardUi.accessHours". Many entries pair a base key with a Hint key, such as
        /// AccessHours with AccessHoursHint. Each of these is its own constant.
        /// </summary>
        public static class CardUi
        {
            public const string AccessHours = "main.cardUi.accessHours";
            public const string AccessHoursHint = "main.cardUi.accessHoursHint";
            public const string AccessHoursNote = "main.cardUi.accessHoursNote";
            public const string AddConnection = "main.cardUi.addConnection";
            public const string AddFiles = "main.cardUi.addFiles";
            public const string AddItem = "main.cardUi.addItem";
            public const string Address = "main.cardUi.address";
            /// <summary>
            /// AllowNoNla and AllowNoNlaHint keep the name exactly as written, giving
            /// "main.cardUi.allowNoNla" and "main.cardUi.allowNoNlaHint".
            /// </summary>
            public const string AllowNoNla = "main.cardUi.allowNoNla";
            public const string AllowNoNlaHint = "main.cardUi.allowNoNlaHint";
            public const string AuthenticatorHint = "main.cardUi.authenticatorHint";
            public const string BlockClipboard = "main.cardUi.blockClipboard";
            public const string BlockDrives = "main.cardUi.blockDrives";
            public const string BlockPrinters = "main.cardUi.blockPrinters";
            public const string BrokerOnly = "main.cardUi.brokerOnly";
            public const string BrokerOnlyHint = "main.cardUi.brokerOnlyHint";
            /// <summary>
            /// Five keys begin with "main.cardUi.budget": Budget, BudgetAlert, BudgetAlertNote,
            /// BudgetHint and BudgetTip. Note, Hint and Tip are three different suffixes, not
            /// aliases.
            /// </summary>
            public const string Budget = "main.cardUi.budget";
            public const string BudgetAlert = "main.cardUi.budgetAlert";
            public const string BudgetAlertNote = "main.cardUi.budgetAlertNote";
            public const string BudgetHint = "main.cardUi.budgetHint";
            public const string BudgetTip = "main.cardUi.budgetTip";
            /// <summary>
            /// The Col* keys share the "col" prefix inside the last segment, e.g. ColRdpUser is
            /// "main.cardUi.colRdpUser". A new entry sorts among them only if it uses the same
            /// prefix.
            /// </summary>
            public const string ColAddedBy = "main.cardUi.colAddedBy";
            public const string ColAddress = "main.cardUi.colAddress";
            public const string ColConnection = "main.cardUi.colConnection";
            public const string ColDescription = "main.cardUi.colDescription";
            public const string ColDuration = "main.cardUi.colDuration";
            public const string ColEmail = "main.cardUi.colEmail";
            public const string ColFile = "main.cardUi.colFile";
            public const string ColFolder = "main.cardUi.colFolder";
            public const string ColHost = "main.cardUi.colHost";
            public const string ColLogin = "main.cardUi.colLogin";
            public const string ColMachine = "main.cardUi.colMachine";
            public const string ColName = "main.cardUi.colName";
            public const string ColPhone = "main.cardUi.colPhone";
            public const string ColRdpUser = "main.cardUi.colRdpUser";
            public const string ColRecording = "main.cardUi.colRecording";
            public const string ColSize = "main.cardUi.colSize";
            public const string ColStarted = "main.cardUi.colStarted";
            public const string ColState = "main.cardUi.colState";
            public const string ColValidUntil = "main.cardUi.colValidUntil";
            public const string ColWho = "main.cardUi.colWho";
            public const string ConnectOnly = "main.cardUi.connectOnly";
            public const string ConnectOnlyHint = "main.cardUi.connectOnlyHint";
            public const string ConnectionsHint = "main.cardUi.connectionsHint";
            public const string Contract = "main.cardUi.contract";
            public const string CopyLogin = "main.cardUi.copyLogin";
            public const string CopyPassword = "main.cardUi.copyPassword";
            public const string Credentials = "main.cardUi.credentials";
            public const string CredentialsTip = "main.cardUi.credentialsTip";
            public const string DropHint = "main.cardUi.dropHint";
            public const string Email = "main.cardUi.email";
            public const string FullName = "main.cardUi.fullName";
            /// <summary>
            /// History ("main.cardUi.history") and ItemHistory ("main.cardUi.itemHistory") are
            /// different keys, and neither equals Knowledge.Window.History
            /// ("knowledge.window.history").
            /// </summary>
            public const string History = "main.cardUi.history";
            public const string ItemHistory = "main.cardUi.itemHistory";
            public const string Manager = "main.cardUi.manager";
            /// <summary>
            /// Minimum and MinimumNote use the Note suffix rather than Hint, so the pair is
            /// "main.cardUi.minimum" and "main.cardUi.minimumNote".
            /// </summary>
            public const string Minimum = "main.cardUi.minimum";
            public const string MinimumNote = "main.cardUi.minimumNote";
            public const string Monitor = "main.cardUi.monitor";
            public const string Name = "main.cardUi.name";
            public const string NewClientPassword = "main.cardUi.newClientPassword";
            public const string NoAiSummaries = "main.cardUi.noAiSummaries";
            public const string NoAiSummariesHint = "main.cardUi.noAiSummariesHint";
            public const string NotesHint = "main.cardUi.notesHint";
            public const string OpenAuthenticator = "main.cardUi.openAuthenticator";
            public const string OpenFile = "main.cardUi.openFile";
            public const string Phone = "main.cardUi.phone";
            public const string PlayRecording = "main.cardUi.playRecording";
            public const string PoliciesHint = "main.cardUi.policiesHint";
            public const string PoliciesTitle = "main.cardUi.policiesTitle";
            public const string Rate = "main.cardUi.rate";
            public const string RateHint = "main.cardUi.rateHint";
            /// <summary>
            /// RecordFps, RecordSessions and RecordingRequired use two different stems, "record"
            /// and "recording". In ordinal order "RecordS" sorts before "Recordi", which places
            /// RecordSessionsHint ahead of RecordingRequired.
            /// </summary>
            public const string RecordFps = "main.cardUi.recordFps";
            public const string RecordFpsHint = "main.cardUi.recordFpsHint";
            public const string RecordSessions = "main.cardUi.recordSessions";
            public const string RecordSessionsHint = "main.cardUi.recordSessionsHint";
            public const string RecordingRequired = "main.cardUi.recordingRequired";
            public const string RecordingRequiredHint = "main.cardUi.recordingRequiredHint";
            public const string RequireClientPassword = "main.cardUi.requireClientPassword";
            public const string RequireClientPasswordHint = "main.cardUi.requireClientPasswordHint";
            public const string RequireCode = "main.cardUi.requireCode";
            public const string RequireCodeHint = "main.cardUi.requireCodeHint";
            public const string RequireReason = "main.cardUi.requireReason";
            public const string RequireReasonHint = "main.cardUi.requireReasonHint";
            public const string RequireWorkNote = "main.cardUi.requireWorkNote";
            public const string RequireWorkNoteHint = "main.cardUi.requireWorkNoteHint";
            public const string Rounding = "main.cardUi.rounding";
            /// <summary>
            /// CardUi.SaveAs ("main.cardUi.saveAs") and Chat.ImageWindow.SaveAs
            /// ("main.chat.imageWindow.saveAs") share a member name but not a string.
            /// </summary>
            public const string SaveAs = "main.cardUi.saveAs";
            public const string SaveTip = "main.cardUi.saveTip";
            public const string SessionPolicies = "main.cardUi.sessionPolicies";
            public const string ShowClientPassword = "main.cardUi.showClientPassword";
            public const string Status = "main.cardUi.status";
            public const string SupportHours = "main.cardUi.supportHours";
            public const string Systems = "main.cardUi.systems";
            /// <summary>
            /// The five Tab* keys (Connections, Details, Items, Notes and Sessions) share the
            /// "main.cardUi.tab" stem.
            /// </summary>
            public const string TabConnections = "main.cardUi.tabConnections";
            public const string TabDetails = "main.cardUi.tabDetails";
            public const string TabItems = "main.cardUi.tabItems";
            public const string TabNotes = "main.cardUi.tabNotes";
            public const string TabSessions = "main.cardUi.tabSessions";
            public const string Tags = "main.cardUi.tags";
            public const string TaxId = "main.cardUi.taxId";
            public const string Website = "main.cardUi.website";
        }

        /// <summary>
        /// Fields come first in ordinal order, with the nested ImageWindow class last. Inside Chat,
        /// the simple name Emoji means the Chat.Emoji field ("main.chat.emoji"), so code placed
        /// here must write Main.Emoji to reach the emoji key class.
        /// </summary>
        public static class Chat
        {
            public const string AskHelpTip = "main.chat.askHelpTip";
            public const string AttachImage = "main.chat.attachImage";
            public const string ClipboardBusy = "main.chat.clipboardBusy";
            public const string CloseTip = "main.chat.closeTip";
            public const string Collapse = "main.chat.collapse";
            public const string CopyText = "main.chat.copyText";
            /// <summary>
            /// Delivered, Sent and Seen each have a Tip companion only in some cases: DeliveredTip
            /// and SentTip exist, but there is no SeenTip.
            /// </summary>
            public const string Delivered = "main.chat.delivered";
            public const string DeliveredTip = "main.chat.deliveredTip";
            public const string Discard = "main.chat.discard";
            public const string DropHint = "main.chat.dropHint";
            public const string EditImage = "main.chat.editImage";
            public const string Emoji = "main.chat.emoji";
            public const string Empty = "main.chat.empty";
            public const string Expand = "main.chat.expand";
            public const string ImageFailed = "main.chat.imageFailed";
            public const string ImageFilter = "main.chat.imageFilter";
            public const string ImageInfo = "main.chat.imageInfo";
            public const string ImageOpenTip = "main.chat.imageOpenTip";
            public const string ImagePreview = "main.chat.imagePreview";
            public const string ImageTooLarge = "main.chat.imageTooLarge";
            public const string LoadFailed = "main.chat.loadFailed";
            public const string LoadingOlder = "main.chat.loadingOlder";
            public const string More = "main.chat.more";
            public const string MoveToTrash = "main.chat.moveToTrash";
            public const string NewBelow = "main.chat.newBelow";
            public const string NewMessage = "main.chat.newMessage";
            public const string NotImage = "main.chat.notImage";
            public const string OpenFull = "main.chat.openFull";
            public const string PersonFallback = "main.chat.personFallback";
            public const string React = "main.chat.react";
            public const string ReactionFailed = "main.chat.reactionFailed";
            public const string RemoveImage = "main.chat.removeImage";
            public const string RemoveReaction = "main.chat.removeReaction";
            public const string Retry = "main.chat.retry";
            public const string ScrollToLatest = "main.chat.scrollToLatest";
            /// <summary>
            /// Seen, SeenDate, SeenToday and SeenYesterday are four separate keys. Nothing in these
            /// constants relates them, so each is chosen by its own reference.
            /// </summary>
            public const string Seen = "main.chat.seen";
            public const string SeenDate = "main.chat.seenDate";
            public const string SeenToday = "main.chat.seenToday";
            public const string SeenYesterday = "main.chat.seenYesterday";
            /// <summary>
            /// SendFailed sorts after SeenYesterday because "Seen" comes before "Send" in ordinal
            /// order ('e' before 'n').
            /// </summary>
            public const string SendFailed = "main.chat.sendFailed";
            public const string SendFailedTip = "main.chat.sendFailedTip";
            public const string SendTip = "main.chat.sendTip";
            /// <summary>
            /// Sending, SendingAt and SendingTip differ only in their suffix, giving
            /// "main.chat.sending", "main.chat.sendingAt" and "main.chat.sendingTip".
            /// </summary>
            public const string Sending = "main.chat.sending";
            public const string SendingAt = "main.chat.sendingAt";
            public const string SendingTip = "main.chat.sendingTip";
            public const string Sent = "main.chat.sent";
            public const string SentTip = "main.chat.sentTip";
            /// <summary>
            /// SeparatorWeekday and SeparatorYesterday share the "main.chat.separator" stem but are
            /// independent keys.
            /// </summary>
            public const string SeparatorWeekday = "main.chat.separatorWeekday";
            public const string SeparatorYesterday = "main.chat.separatorYesterday";
            public const string Snip = "main.chat.snip";
            public const string SnipHint = "main.chat.snipHint";
            public const string TrashFailed = "main.chat.trashFailed";
            public const string Typing = "main.chat.typing";

            /// <summary>
            /// Nested inside Chat, so its keys gain a fourth segment. ImageWindow.Copied is
            /// "main.chat.imageWindow.copied", and it does not clash with Chat.CopyText
            /// ("main.chat.copyText").
            /// </summary>
            public static class ImageWindow
            {
                public const string Copied = "main.chat.imageWindow.copied";
                public const string Copy = "main.chat.imageWindow.copy";
                public const string Loading = "main.chat.imageWindow.loading";
                public const string SaveAs = "main.chat.imageWindow.saveAs";
                public const string Saved = "main.chat.imageWindow.saved";
                public const string Title = "main.chat.imageWindow.title";
            }
        }

        /// <summary>
        /// The Caption* entries come in Address and Title pairs for Access, Contact, Credential,
        /// Device and License, plus the single CaptionAddress and CaptionName. A new kind would
        /// need both its Address and Title keys to follow that pattern.
        /// </summary>
        public static class ClientItem
        {
            public const string CaptionAccessAddress = "main.clientItem.captionAccessAddress";
            public const string CaptionAccessTitle = "main.clientItem.captionAccessTitle";
            public const string CaptionAddress = "main.clientItem.captionAddress";
            public const string CaptionContactAddress = "main.clientItem.captionContactAddress";
            public const string CaptionContactTitle = "main.clientItem.captionContactTitle";
            public const string CaptionCredentialAddress = "main.clientItem.captionCredentialAddress";
            public const string CaptionCredentialTitle = "main.clientItem.captionCredentialTitle";
            public const string CaptionDeviceAddress = "main.clientItem.captionDeviceAddress";
            public const string CaptionDeviceTitle = "main.clientItem.captionDeviceTitle";
            public const string CaptionLicenseAddress = "main.clientItem.captionLicenseAddress";
            public const string CaptionLicenseTitle = "main.clientItem.captionLicenseTitle";
            public const string CaptionName = "main.clientItem.captionName";
            public const string Category = "main.clientItem.category";
            /// <summary>
            /// ClientItem.DecryptFailed, Card.DecryptFailed and Connect.DecryptFailed are three
            /// separate keys: "main.clientItem.decryptFailed", "main.card.decryptFailed" and
            /// "main.connect.decryptFailed".
            /// </summary>
            public const string DecryptFailed = "main.clientItem.decryptFailed";
            public const string Description = "main.clientItem.description";
            public const string Email = "main.clientItem.email";
            public const string GenerateTip = "main.clientItem.generateTip";
            public const string HasValidUntil = "main.clientItem.hasValidUntil";
            public const string HasValidUntilTip = "main.clientItem.hasValidUntilTip";
            public const string Login = "main.clientItem.login";
            public const string NameRequired = "main.clientItem.nameRequired";
            public const string NewHeading = "main.clientItem.newHeading";
            public const string NewWindowTitle = "main.clientItem.newWindowTitle";
            public const string Password = "main.clientItem.password";
            public const string Phone = "main.clientItem.phone";
            public const string ReadOnly = "main.clientItem.readOnly";
            public const string SecretHiddenTip = "main.clientItem.secretHiddenTip";
            public const string ShowPassword = "main.clientItem.showPassword";
            public const string ShowPasswordTip = "main.clientItem.showPasswordTip";
            /// <summary>
            /// SubText keeps its capital T in the value ("main.clientItem.subText"), while
            /// Knowledge.Window.Subtext is "knowledge.window.subtext". The differing case is part
            /// of each key.
            /// </summary>
            public const string SubText = "main.clientItem.subText";
            public const string SubTextNew = "main.clientItem.subTextNew";
            public const string ValidUntil = "main.clientItem.validUntil";
            public const string WindowTitle = "main.clientItem.windowTitle";
        }

        /// <summary>
        /// ActiveSessions ("main.close.activeSessions") and UnsavedCard ("main.close.unsavedCard")
        /// share no strings with Card.SessionActive or Card.Unsaved.
        /// </summary>
        public static class Close
        {
            public const string ActiveSessions = "main.close.activeSessions";
            public const string UnsavedCard = "main.close.unsavedCard";
        }

        /// <summary>
        /// Code.ValidUntil ("main.code.validUntil") is distinct from ClientItem.ValidUntil
        /// ("main.clientItem.validUntil") despite the same member name.
        /// </summary>
        public static class Code
        {
            public const string BadgeMinutes = "main.code.badgeMinutes";
            public const string BadgeSession = "main.code.badgeSession";
            public const string Failed = "main.code.failed";
            public const string Required = "main.code.required";
            public const string SetupAsk = "main.code.setupAsk";
            public const string SetupRequired = "main.code.setupRequired";
            public const string Title = "main.code.title";
            public const string ValidSession = "main.code.validSession";
            public const string ValidUntil = "main.code.validUntil";
        }

        /// <summary>
        /// Names are lowered only at their first letter. So Citrix appears as "citrix" when it
        /// starts a member name but keeps its capital when it follows another word: CitrixOpened is
        /// "main.connect.citrixOpened", while BrokerCitrix is "main.connect.brokerCitrix".
        /// </summary>
        public static class Connect
        {
            public const string BrokerCitrix = "main.connect.brokerCitrix";
            public const string BrokerSql = "main.connect.brokerSql";
            public const string CitrixBadPortal = "main.connect.citrixBadPortal";
            public const string CitrixOpened = "main.connect.citrixOpened";
            public const string DecryptFailed = "main.connect.decryptFailed";
            public const string LaunchFailed = "main.connect.launchFailed";
            public const string Launched = "main.connect.launched";
            public const string LaunchedClipboard = "main.connect.launchedClipboard";
            public const string NoAccess = "main.connect.noAccess";
            public const string NoHost = "main.connect.noHost";
            public const string OpenManySessions = "main.connect.openManySessions";
            /// <summary>
            /// PasswordsHiddenExternal and PasswordsHiddenTab differ in their last word only.
            /// RecordingTab, further down, is an unrelated key despite sharing the Tab ending.
            /// </summary>
            public const string PasswordsHiddenExternal = "main.connect.passwordsHiddenExternal";
            public const string PasswordsHiddenTab = "main.connect.passwordsHiddenTab";
            public const string ReasonPrompt = "main.connect.reasonPrompt";
            public const string ReasonTitle = "main.connect.reasonTitle";
            public const string RecordingTab = "main.connect.recordingTab";
            public const string RecordingUnsupported = "main.connect.recordingUnsupported";
            public const string WhatConnection = "main.connect.whatConnection";
            public const string WhatItemPassword = "main.connect.whatItemPassword";
        }

        /// <summary>
        /// The "main.contacts" prefix differs from the "main.connect" prefix of Connect by only a
        /// few letters. PinTip and UnpinTip are separate keys: "main.contacts.pinTip" and
        /// "main.contacts.unpinTip".
        /// </summary>
        public static class Contacts
        {
            public const string AllMessages = "main.contacts.allMessages";
            public const string AllTip = "main.contacts.allTip";
            public const string ClickToWrite = "main.contacts.clickToWrite";
            public const string CloseTip = "main.contacts.closeTip";
            public const string CountText = "main.contacts.countText";
            public const string EmptyTitle = "main.contacts.emptyTitle";
            public const string LoginToastText = "main.contacts.loginToastText";
            public const string LoginToastTitle = "main.contacts.loginToastTitle";
            public const string NoMatch = "main.contacts.noMatch";
            public const string NoPeople = "main.contacts.noPeople";
            /// <summary>
            /// NotifyLogin and NotifyLoginAll are two keys, and LoginToastText and LoginToastTitle
            /// are two more. They are grouped by name only.
            /// </summary>
            public const string NotifyLogin = "main.contacts.notifyLogin";
            public const string NotifyLoginAll = "main.contacts.notifyLoginAll";
            public const string OnlineGroup = "main.contacts.onlineGroup";
            public const string OpenMessages = "main.contacts.openMessages";
            public const string OthersGroup = "main.contacts.othersGroup";
            public const string PinTip = "main.contacts.pinTip";
            public const string RailTip = "main.contacts.railTip";
            public const string SearchHint = "main.contacts.searchHint";
            public const string ShowAll = "main.contacts.showAll";
            public const string SoundOnline = "main.contacts.soundOnline";
            public const string Title = "main.contacts.title";
            public const string UnpinTip = "main.contacts.unpinTip";
            public const string UnreadTip = "main.contacts.unreadTip";
            public const string WorkingOn = "main.contacts.workingOn";
        }

        /// <summary>
        /// Inside Main, the simple name Count resolves to this nested class. Its keys read, for
        /// example, "main.count.connections" and "main.count.foldersIn".
        /// </summary>
        public static class Count
        {
            public const string Connections = "main.count.connections";
            public const string FoldersIn = "main.count.foldersIn";
        }

        /// <summary>
        /// ConvertPromptClient ("main.credential.convertPromptClient") and ConvertPromptGlobal
        /// ("main.credential.convertPromptGlobal") differ only in the final word. Created and
        /// CreatedAttached differ the same way.
        /// </summary>
        public static class Credential
        {
            public const string ConvertPromptClient = "main.credential.convertPromptClient";
            public const string ConvertPromptGlobal = "main.credential.convertPromptGlobal";
            public const string ConvertTitle = "main.credential.convertTitle";
            public const string CreateFailed = "main.credential.createFailed";
            public const string Created = "main.credential.created";
            public const string CreatedAttached = "main.credential.createdAttached";
            public const string NoPermission = "main.credential.noPermission";
            public const string NoUsername = "main.credential.noUsername";
            public const string OutsideClient = "main.credential.outsideClient";
            public const string SecretWhat = "main.credential.secretWhat";
            public const string SelectClient = "main.credential.selectClient";
        }

        /// <summary>
        /// Notes ("main.details.notes") sorts between FolderNotes and ParentNotes. It is separate
        /// from CardUi.NotesHint ("main.cardUi.notesHint").
        /// </summary>
        public static class Details
        {
            public const string ConnectionNotes = "main.details.connectionNotes";
            public const string FolderNotes = "main.details.folderNotes";
            public const string Notes = "main.details.notes";
            public const string ParentNotes = "main.details.parentNotes";
            public const string Properties = "main.details.properties";
            public const string SelectItem = "main.details.selectItem";
        }

        /// <summary>
        /// Hint and Title also exist in other classes, so only the Edit qualifier selects
        /// "main.edit.hint" and "main.edit.title".
        /// </summary>
        public static class Edit
        {
            public const string Hint = "main.edit.hint";
            public const string Title = "main.edit.title";
        }

        /// <summary>
        /// The Chat.Emoji field ("main.chat.emoji") belongs to another class and is not a member
        /// here. Every key in this class starts with "main.emoji".
        /// </summary>
        public static class Emoji
        {
            public const string Done = "main.emoji.done";
            public const string Fire = "main.emoji.fire";
            public const string Gestures = "main.emoji.gestures";
            public const string Heart = "main.emoji.heart";
            public const string Laugh = "main.emoji.laugh";
            public const string Sad = "main.emoji.sad";
            public const string Smileys = "main.emoji.smileys";
            public const string Symbols = "main.emoji.symbols";
            public const string Thanks = "main.emoji.thanks";
            public const string ThumbsUp = "main.emoji.thumbsUp";
            public const string Work = "main.emoji.work";
            public const string Wow = "main.emoji.wow";
        }

        /// <summary>
        /// Inside Main, the simple name Error means this class. Error.LoadFailed is
        /// "main.error.loadFailed", separate from Chat.LoadFailed ("main.chat.loadFailed") and
        /// Knowledge.Window.LoadFailed ("knowledge.window.loadFailed").
        /// </summary>
        public static class Error
        {
            public const string LoadFailed = "main.error.loadFailed";
        }

        /// <summary>
        /// Fields are in ordinal order. NoGroup, NoGroupLabel and NoNumber precede NoneMenu because
        /// an upper-case N sorts before a lower-case n. MoveDown, MoveToGroup and MoveUp precede
        /// Moved for the same reason.
        /// </summary>
        public static class Favorites
        {
            public const string Added = "main.favorites.added";
            public const string AddedTo = "main.favorites.addedTo";
            public const string CollapseGroup = "main.favorites.collapseGroup";
            public const string ConnectAll = "main.favorites.connectAll";
            public const string Create = "main.favorites.create";
            public const string DeleteGroup = "main.favorites.deleteGroup";
            public const string DeleteGroupQuestion = "main.favorites.deleteGroupQuestion";
            public const string EmptyGroup = "main.favorites.emptyGroup";
            public const string EmptyHint = "main.favorites.emptyHint";
            public const string ExpandGroup = "main.favorites.expandGroup";
            public const string FilterOff = "main.favorites.filterOff";
            public const string FilterOffTip = "main.favorites.filterOffTip";
            public const string FilterOn = "main.favorites.filterOn";
            public const string FilterOnTip = "main.favorites.filterOnTip";
            public const string GroupCreated = "main.favorites.groupCreated";
            public const string GroupDeleted = "main.favorites.groupDeleted";
            /// <summary>
            /// The Group* keys (GroupCreated through GroupTipCollapsed) all begin with
            /// "main.favorites.group". They are distinct from the NewGroup*, DeleteGroup and
            /// RenameGroup entries that use the word later in their names.
            /// </summary>
            public const string GroupLabel = "main.favorites.groupLabel";
            public const string GroupNoConnections = "main.favorites.groupNoConnections";
            public const string GroupOpenMany = "main.favorites.groupOpenMany";
            public const string GroupTip = "main.favorites.groupTip";
            public const string GroupTipCollapsed = "main.favorites.groupTipCollapsed";
            public const string MoveDown = "main.favorites.moveDown";
            public const string MoveToGroup = "main.favorites.moveToGroup";
            public const string MoveUp = "main.favorites.moveUp";
            public const string Moved = "main.favorites.moved";
            public const string MovedTo = "main.favorites.movedTo";
            public const string NewGroup = "main.favorites.newGroup";
            public const string NewGroupMenu = "main.favorites.newGroupMenu";
            public const string NewGroupPrompt = "main.favorites.newGroupPrompt";
            public const string NewGroupTip = "main.favorites.newGroupTip";
            public const string NewGroupTitle = "main.favorites.newGroupTitle";
            public const string NoGroup = "main.favorites.noGroup";
            public const string NoGroupLabel = "main.favorites.noGroupLabel";
            public const string NoNumber = "main.favorites.noNumber";
            public const string NoneMenu = "main.favorites.noneMenu";
            public const string PanelExpanded = "main.favorites.panelExpanded";
            public const string Pruned = "main.favorites.pruned";
            public const string Remove = "main.favorites.remove";
            public const string Removed = "main.favorites.removed";
            public const string RenameGroup = "main.favorites.renameGroup";
            public const string RenamePrompt = "main.favorites.renamePrompt";
            public const string RenameTitle = "main.favorites.renameTitle";
            public const string Renamed = "main.favorites.renamed";
            /// <summary>
            /// ShortcutConnect and ShortcutShowInTree share the "main.favorites.shortcut" stem.
            /// </summary>
            public const string ShortcutConnect = "main.favorites.shortcutConnect";
            public const string ShortcutShowInTree = "main.favorites.shortcutShowInTree";
            public const string Title = "main.favorites.title";
            public const string ToggleGroupTip = "main.favorites.toggleGroupTip";
            public const string TogglePanelTip = "main.favorites.togglePanelTip";
        }

        /// <summary>
        /// FavoritesSync is a separate class from Favorites, so its keys read
        /// "main.favoritesSync.*", e.g. SaveFailed is "main.favoritesSync.saveFailed". Moving a key
        /// between the two classes changes its string.
        /// </summary>
        public static class FavoritesSync
        {
            public const string Loaded = "main.favoritesSync.loaded";
            public const string SaveFailed = "main.favoritesSync.saveFailed";
            public const string SavedLocally = "main.favoritesSync.savedLocally";
            public const string Unsupported = "main.favoritesSync.unsupported";
        }
    }
}
