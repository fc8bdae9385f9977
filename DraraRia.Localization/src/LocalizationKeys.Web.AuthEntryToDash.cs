/*
 * Defines a tree of constant strings whose values are dotted message keys for the web UI, each
 * built from the path of nested classes that leads to it. Every value starts with "web.", then
 * adds one segment per nested class below Web and ends with the constant's own name, each with its
 * first letter lowered and the rest kept; for example Web.Backup.Schedule.Hour holds
 * "web.backup.schedule.hour". Callers reach a key by its qualified C# name and get back the
 * string. Nothing here looks a key up, holds state or needs calls in any order. LocalizationKeys,
 * Web and Dash are partial, so the compiler merges every declaration of each of those names into
 * one class.
 */
namespace DraraRia;

/// <summary>Named UI-message keys.</summary>
public static partial class LocalizationKeys
{
    public static partial class Web
    {
      /// <summary>
      /// Keys under the "web.authEntry" prefix; the class name AuthEntry becomes one camel-case
      /// segment, "authEntry", not two. A new constant keeps the scheme only if its string is
      /// "web.authEntry." plus the constant name with a lowercase first letter, so a constant named
      /// Label would hold "web.authEntry.label". The compiler does not compare a constant's name
      /// with its string, so a typo in the string compiles and simply gives callers a different
      /// value.
      /// </summary>
      public static class AuthEntry
      {
        /// <summary>
        /// Each member is a const string, so its value is copied into every place that uses it at
        /// compile time. A changed string reaches code in another assembly only after that assembly
        /// is rebuilt. Being const, these values can also serve as case labels in a switch and as
        /// attribute arguments, which static readonly fields could not. Renaming a constant leaves
        /// its string alone, while editing the string changes what every caller receives.
        /// </summary>
        public const string Algorithm = "web.authEntry.algorithm";
        public const string Audit = "web.authEntry.audit";
        public const string Digits = "web.authEntry.digits";
        public const string EditTitle = "web.authEntry.editTitle";
        public const string Generators = "web.authEntry.generators";
        public const string GeneratorsHint = "web.authEntry.generatorsHint";
        public const string Groups = "web.authEntry.groups";
        public const string Issuer = "web.authEntry.issuer";
        public const string Loaded = "web.authEntry.loaded";
        public const string LoadedAccount = "web.authEntry.loadedAccount";
        public const string Migration = "web.authEntry.migration";
        public const string NameRequired = "web.authEntry.nameRequired";
        public const string NewTitle = "web.authEntry.newTitle";
        public const string NoCamera = "web.authEntry.noCamera";
        public const string NoClipboard = "web.authEntry.noClipboard";
        public const string NoImage = "web.authEntry.noImage";
        public const string NotesPlaceholder = "web.authEntry.notesPlaceholder";
        public const string PasteOtpauth = "web.authEntry.pasteOtpauth";
        public const string Pasted = "web.authEntry.pasted";
        public const string Period = "web.authEntry.period";
        public const string PersonalTarget = "web.authEntry.personalTarget";
        public const string PointCamera = "web.authEntry.pointCamera";
        public const string QrClipboard = "web.authEntry.qrClipboard";
        public const string QrFailed = "web.authEntry.qrFailed";
        public const string QrFile = "web.authEntry.qrFile";
        public const string QrNotFound = "web.authEntry.qrNotFound";
        /// <summary>
        /// Saved also appears in Backup, Backup.Edit, Calendar, Client and Common. The class path
        /// in each string keeps them apart: "web.authEntry.saved" here, against "web.backup.saved"
        /// and "web.backup.edit.saved". Swapping one Saved for another still compiles but hands the
        /// caller a different key.
        /// </summary>
        public const string Saved = "web.authEntry.saved";
        public const string ScanCamera = "web.authEntry.scanCamera";
        public const string SecretLabel = "web.authEntry.secretLabel";
        public const string SecretLabelSaved = "web.authEntry.secretLabelSaved";
        public const string SecretPlaceholder = "web.authEntry.secretPlaceholder";
        public const string SecretRequired = "web.authEntry.secretRequired";
        public const string SecretSaved = "web.authEntry.secretSaved";
        public const string StopCamera = "web.authEntry.stopCamera";
        public const string Where = "web.authEntry.where";
      }
      /// <summary>
      /// Keys under "web.azor". Tip1 through Tip7 are numbered constants with numbered strings,
      /// "web.azor.tip1" to "web.azor.tip7". A further tip would need another constant, Tip8
      /// holding "web.azor.tip8". C# offers no way to pick one of these constants by a computed
      /// number except through reflection, so code that wants a given tip names the constant
      /// directly.
      /// </summary>
      public static class Azor
      {
        public const string DockTip = "web.azor.dockTip";
        public const string Hidden = "web.azor.hidden";
        public const string MenuHide = "web.azor.menuHide";
        public const string MenuTip = "web.azor.menuTip";
        public const string MenuTitle = "web.azor.menuTitle";
        public const string MenuTutorial = "web.azor.menuTutorial";
        public const string Standby = "web.azor.standby";
        public const string Tip1 = "web.azor.tip1";
        public const string Tip2 = "web.azor.tip2";
        public const string Tip3 = "web.azor.tip3";
        public const string Tip4 = "web.azor.tip4";
        public const string Tip5 = "web.azor.tip5";
        public const string Tip6 = "web.azor.tip6";
        public const string Tip7 = "web.azor.tip7";
      }
      /// <summary>
      /// Keys under "web.backup", with sub-groups as nested classes that each add one more segment.
      /// Backup and the sibling class Backups are separate classes with separate prefixes,
      /// "web.backup" and "web.backups". Moving a key from one to the other therefore changes its
      /// string by one letter in the second segment.
      /// </summary>
      public static class Backup
      {
        public const string LoadError = "web.backup.loadError";
        public const string SaveError = "web.backup.saveError";
        public const string Saved = "web.backup.saved";
        public const string SecretHint = "web.backup.secretHint";
        public const string SendError = "web.backup.sendError";
        /// <summary>
        /// Nested one level below Backup, so each key here carries a third segment; Copy holds
        /// "web.backup.auth.copy". Its Error differs from Backup.State.Error,
        /// "web.backup.state.error", only in that middle segment.
        /// </summary>
        public static class Auth
        {
          public const string Copy = "web.backup.auth.copy";
          public const string Error = "web.backup.auth.error";
          public const string Instructions = "web.backup.auth.instructions";
          public const string Title = "web.backup.auth.title";
          public const string Validity = "web.backup.auth.validity";
        }
        /// <summary>
        /// The largest group of backup keys. Its Password constant shares a name with the sibling
        /// class Backup.Password. C# looks up a simple name in the innermost class first, so inside
        /// Edit the name Password means this constant. Code placed here that wants the class must
        /// therefore write Backup.Password.
        /// </summary>
        public static class Edit
        {
          public const string AccessKey = "web.backup.edit.accessKey";
          public const string AccountPassword = "web.backup.edit.accountPassword";
          public const string ClientId = "web.backup.edit.clientId";
          public const string Drive = "web.backup.edit.drive";
          public const string DrivePlaceholder = "web.backup.edit.drivePlaceholder";
          public const string Enabled = "web.backup.edit.enabled";
          public const string Endpoint = "web.backup.edit.endpoint";
          public const string EntraHint = "web.backup.edit.entraHint";
          public const string Folder = "web.backup.edit.folder";
          public const string FolderPath = "web.backup.edit.folderPath";
          public const string Host = "web.backup.edit.host";
          public const string HostKey = "web.backup.edit.hostKey";
          public const string HostKeyPlaceholder = "web.backup.edit.hostKeyPlaceholder";
          public const string KeyPassphrase = "web.backup.edit.keyPassphrase";
          public const string Kind = "web.backup.edit.kind";
          public const string Name = "web.backup.edit.name";
          public const string NewTitle = "web.backup.edit.newTitle";
          public const string Password = "web.backup.edit.password";
          public const string PathStyle = "web.backup.edit.pathStyle";
          public const string Port = "web.backup.edit.port";
          public const string Prefix = "web.backup.edit.prefix";
          public const string PrivateKey = "web.backup.edit.privateKey";
          public const string Region = "web.backup.edit.region";
          public const string RemoteFolder = "web.backup.edit.remoteFolder";
          public const string Retention = "web.backup.edit.retention";
          public const string Saved = "web.backup.edit.saved";
          public const string SecretKey = "web.backup.edit.secretKey";
          public const string ShareAccount = "web.backup.edit.shareAccount";
          public const string Tenant = "web.backup.edit.tenant";
          public const string Title = "web.backup.edit.title";
          public const string UserName = "web.backup.edit.userName";
        }
        /// <summary>
        /// Keys under "web.backup.encryption". Since and SinceBy are two separate constants. The
        /// "By" part is carried into the string as "sinceBy", keeping the camel casing of the name.
        /// </summary>
        public static class Encryption
        {
          public const string Hint = "web.backup.encryption.hint";
          public const string Missing = "web.backup.encryption.missing";
          public const string NotEncrypted = "web.backup.encryption.notEncrypted";
          public const string Set = "web.backup.encryption.set";
          public const string Since = "web.backup.encryption.since";
          public const string SinceBy = "web.backup.encryption.sinceBy";
          public const string Title = "web.backup.encryption.title";
        }
        /// <summary>
        /// Holds just two keys, Folder and S3. Backup.Edit also has a Folder constant, holding
        /// "web.backup.edit.folder". The two are different strings, so choosing the wrong class
        /// silently yields the other key. S3 keeps its digit and lowers only its letter:
        /// "web.backup.kind.s3".
        /// </summary>
        public static class Kind
        {
          public const string Folder = "web.backup.kind.folder";
          public const string S3 = "web.backup.kind.s3";
        }
        /// <summary>
        /// Keys under "web.backup.password". This class is unrelated to the Password constants in
        /// Backup.Edit and Web.Conn. From code directly inside Backup, the simple name Password
        /// means this class, while inside Edit it means Edit's constant.
        /// </summary>
        public static class Password
        {
          public const string Advice = "web.backup.password.advice";
          public const string ChangeButton = "web.backup.password.changeButton";
          public const string ChangeTitle = "web.backup.password.changeTitle";
          public const string ConfirmSaved = "web.backup.password.confirmSaved";
          public const string Done = "web.backup.password.done";
          public const string Field = "web.backup.password.field";
          public const string Mismatch = "web.backup.password.mismatch";
          public const string Repeat = "web.backup.password.repeat";
          public const string ReplaceNote = "web.backup.password.replaceNote";
          public const string SavedCheck = "web.backup.password.savedCheck";
          public const string SetButton = "web.backup.password.setButton";
          public const string SetTitle = "web.backup.password.setTitle";
          public const string Submit = "web.backup.password.submit";
          public const string Warning = "web.backup.password.warning";
        }
        /// <summary>
        /// Three keys under "web.backup.remove": Done, Question and Title. Done here differs from
        /// Backup.Password.Done, "web.backup.password.done".
        /// </summary>
        public static class Remove
        {
          public const string Done = "web.backup.remove.done";
          public const string Question = "web.backup.remove.question";
          public const string Title = "web.backup.remove.title";
        }
        /// <summary>
        /// Keys under "web.backup.schedule". Day and Hour are keys of their own, not numbers. Hint
        /// and Title reuse names found in several other groups, and the "schedule" segment is what
        /// sets these strings apart.
        /// </summary>
        public static class Schedule
        {
          public const string AlertAfter = "web.backup.schedule.alertAfter";
          public const string Day = "web.backup.schedule.day";
          public const string Hint = "web.backup.schedule.hint";
          public const string Hour = "web.backup.schedule.hour";
          public const string Title = "web.backup.schedule.title";
          public const string Weekly = "web.backup.schedule.weekly";
        }
        /// <summary>
        /// Holds a single key, Error, whose value is "web.backup.state.error".
        /// </summary>
        public static class State
        {
          public const string Error = "web.backup.state.error";
        }
        /// <summary>
        /// Keys under "web.backup.status". RestoreTest and RestoreTestNow are separate constants,
        /// "web.backup.status.restoreTest" and "web.backup.status.restoreTestNow". Never here is a
        /// different string from Target.NeverSent, "web.backup.target.neverSent".
        /// </summary>
        public static class Status
        {
          public const string Busy = "web.backup.status.busy";
          public const string LastBackup = "web.backup.status.lastBackup";
          public const string LastSuccess = "web.backup.status.lastSuccess";
          public const string Never = "web.backup.status.never";
          public const string RestoreTest = "web.backup.status.restoreTest";
          public const string RestoreTestNow = "web.backup.status.restoreTestNow";
          public const string Title = "web.backup.status.title";
        }
        /// <summary>
        /// Keys under "web.backup.target". Its Edit and Test constants share names with the sibling
        /// classes Backup.Edit and Backup.Test. Inside Target the simple names Edit and Test mean
        /// these strings, so Edit.Title written here does not compile, because Edit is a string
        /// there; it needs the Backup qualifier.
        /// </summary>
        public static class Target
        {
          public const string Authorize = "web.backup.target.authorize";
          public const string Authorized = "web.backup.target.authorized";
          public const string AuthorizedAs = "web.backup.target.authorizedAs";
          public const string Delete = "web.backup.target.delete";
          public const string Disabled = "web.backup.target.disabled";
          public const string Edit = "web.backup.target.edit";
          public const string HostKeyPending = "web.backup.target.hostKeyPending";
          public const string KeepsDays = "web.backup.target.keepsDays";
          public const string LastTestError = "web.backup.target.lastTestError";
          public const string LastTestOk = "web.backup.target.lastTestOk";
          public const string NeverSent = "web.backup.target.neverSent";
          public const string NoRetention = "web.backup.target.noRetention";
          public const string NotAuthorized = "web.backup.target.notAuthorized";
          public const string Restore = "web.backup.target.restore";
          public const string RestoreTip = "web.backup.target.restoreTip";
          public const string SendNow = "web.backup.target.sendNow";
          public const string Test = "web.backup.target.test";
        }
        /// <summary>
        /// Holds a constant named Target beside the sibling class Backup.Target. C# only bars a
        /// member that has the same name as its own enclosing class, so Target is allowed in
        /// Targets, but a constant named Targets would not compile. Inside this class the simple
        /// name Target means "web.backup.targets.target", not the class.
        /// </summary>
        public static class Targets
        {
          public const string Add = "web.backup.targets.add";
          public const string Empty = "web.backup.targets.empty";
          public const string Hint = "web.backup.targets.hint";
          public const string LastUpload = "web.backup.targets.lastUpload";
          public const string SendAll = "web.backup.targets.sendAll";
          public const string Target = "web.backup.targets.target";
          public const string Title = "web.backup.targets.title";
        }
        /// <summary>
        /// Two keys under "web.backup.test", Running and Title. From inside Backup.Target this
        /// class is hidden by Target's own Test constant.
        /// </summary>
        public static class Test
        {
          public const string Running = "web.backup.test.running";
          public const string Title = "web.backup.test.title";
        }
      }
      /// <summary>
      /// Keys under "web.backups", a prefix distinct from "web.backup". The constant Backup hides
      /// the class Web.Backup inside Backups. As a result, Backup.Saved written here does not
      /// compile, because Backup is a string at that point; code must write Web.Backup.Saved
      /// instead.
      /// </summary>
      public static class Backups
      {
        public const string Backup = "web.backups.backup";
        public const string Created = "web.backups.created";
        public const string Creating = "web.backups.creating";
        public const string Empty = "web.backups.empty";
        public const string Hint = "web.backups.hint";
        public const string RunNow = "web.backups.runNow";
      }
      /// <summary>
      /// Keys under "web.calendar": its own constants come first, then the nested groups. Today and
      /// TodayButton hold "web.calendar.today" and "web.calendar.todayButton", two separate values.
      /// Tomorrow sits beside them as a third.
      /// </summary>
      public static class Calendar
      {
        public const string Add = "web.calendar.add";
        public const string AgendaEmpty = "web.calendar.agendaEmpty";
        /// <summary>
        /// Calendar.AllDay and Calendar.Editor.AllDay share a constant name but hold distinct keys,
        /// "web.calendar.allDay" and "web.calendar.editor.allDay".
        /// </summary>
        public const string AllDay = "web.calendar.allDay";
        public const string Calendars = "web.calendar.calendars";
        public const string DayEmpty = "web.calendar.dayEmpty";
        public const string DeleteAll = "web.calendar.deleteAll";
        public const string DeleteOne = "web.calendar.deleteOne";
        public const string DeleteQuestion = "web.calendar.deleteQuestion";
        public const string DeleteSeriesQuestion = "web.calendar.deleteSeriesQuestion";
        public const string DeleteTitle = "web.calendar.deleteTitle";
        public const string Deleted = "web.calendar.deleted";
        public const string EventsCount = "web.calendar.eventsCount";
        public const string FromTime = "web.calendar.fromTime";
        public const string MoreTip = "web.calendar.moreTip";
        public const string NewEvent = "web.calendar.newEvent";
        public const string Next = "web.calendar.next";
        public const string Previous = "web.calendar.previous";
        public const string ReadOnly = "web.calendar.readOnly";
        public const string Recurring = "web.calendar.recurring";
        public const string Saved = "web.calendar.saved";
        public const string Title = "web.calendar.title";
        public const string Today = "web.calendar.today";
        public const string TodayButton = "web.calendar.todayButton";
        public const string ToggleTip = "web.calendar.toggleTip";
        public const string Tomorrow = "web.calendar.tomorrow";
        public const string UntilTime = "web.calendar.untilTime";
        /// <summary>
        /// Keys under "web.calendar.clear". Its constant Calendar is legal because only the
        /// immediately enclosing class name, Clear, is barred as a member name. Inside Clear the
        /// simple name Calendar means this string, so the outer class has to be reached as
        /// Web.Calendar.
        /// </summary>
        public static class Clear
        {
          public const string Button = "web.calendar.clear.button";
          public const string Calendar = "web.calendar.clear.calendar";
          public const string Confirm = "web.calendar.clear.confirm";
          public const string Done = "web.calendar.clear.done";
          public const string Empty = "web.calendar.clear.empty";
          public const string Text = "web.calendar.clear.text";
          public const string TickFirst = "web.calendar.clear.tickFirst";
          public const string Title = "web.calendar.clear.title";
        }
        /// <summary>
        /// Keys under "web.calendar.details". Its Repeat constant shares a name with the sibling
        /// class Calendar.Repeat, but inside Details the simple name Repeat means
        /// "web.calendar.details.repeat".
        /// </summary>
        public static class Details
        {
          public const string AutoReadOnly = "web.calendar.details.autoReadOnly";
          public const string Lead = "web.calendar.details.lead";
          public const string Pinned = "web.calendar.details.pinned";
          public const string Reminders = "web.calendar.details.reminders";
          public const string Repeat = "web.calendar.details.repeat";
          public const string SharedReadOnly = "web.calendar.details.sharedReadOnly";
          public const string When = "web.calendar.details.when";
          public const string Zone = "web.calendar.details.zone";
        }
        /// <summary>
        /// Keys under "web.calendar.editor". Its Calendar, Reminder and Repeat constants hide,
        /// within Editor, the outer class Calendar and the sibling classes Calendar.Reminder and
        /// Calendar.Repeat. For example, Repeat.Daily written inside Editor does not compile.
        /// Calendar.Repeat.Daily fails too, because Calendar alone is also this class's constant,
        /// so code here needs Web.Calendar.Repeat.Daily.
        /// </summary>
        public static class Editor
        {
          public const string AllDay = "web.calendar.editor.allDay";
          public const string BadDate = "web.calendar.editor.badDate";
          public const string Calendar = "web.calendar.editor.calendar";
          public const string Description = "web.calendar.editor.description";
          public const string DescriptionHint = "web.calendar.editor.descriptionHint";
          public const string EditTitle = "web.calendar.editor.editTitle";
          public const string End = "web.calendar.editor.end";
          public const string EndBeforeStart = "web.calendar.editor.endBeforeStart";
          public const string NewTitle = "web.calendar.editor.newTitle";
          public const string Reminder = "web.calendar.editor.reminder";
          public const string Repeat = "web.calendar.editor.repeat";
          public const string Scope = "web.calendar.editor.scope";
          public const string ScopeAll = "web.calendar.editor.scopeAll";
          public const string ScopeOne = "web.calendar.editor.scopeOne";
          public const string Start = "web.calendar.editor.start";
          public const string Title = "web.calendar.editor.title";
          public const string TitleHint = "web.calendar.editor.titleHint";
          public const string TitleRequired = "web.calendar.editor.titleRequired";
          public const string Until = "web.calendar.editor.until";
        }
        /// <summary>
        /// Keys under "web.calendar.feed". Create and Created, Revoke and Revoked, and Recreate are
        /// five separate strings, such as "web.calendar.feed.recreate". None of them is derived
        /// from another.
        /// </summary>
        public static class Feed
        {
          public const string Active = "web.calendar.feed.active";
          public const string Button = "web.calendar.feed.button";
          public const string Create = "web.calendar.feed.create";
          public const string Created = "web.calendar.feed.created";
          public const string Hint = "web.calendar.feed.hint";
          public const string None = "web.calendar.feed.none";
          public const string Recreate = "web.calendar.feed.recreate";
          public const string ReplaceWarning = "web.calendar.feed.replaceWarning";
          public const string Revoke = "web.calendar.feed.revoke";
          public const string Revoked = "web.calendar.feed.revoked";
          public const string Title = "web.calendar.feed.title";
        }
        /// <summary>
        /// Five keys under "web.calendar.meeting". Group here is a plain constant,
        /// "web.calendar.meeting.group".
        /// </summary>
        public static class Meeting
        {
          public const string Badge = "web.calendar.meeting.badge";
          public const string Group = "web.calendar.meeting.group";
          public const string InProgress = "web.calendar.meeting.inProgress";
          public const string JoinInApp = "web.calendar.meeting.joinInApp";
          public const string Participants = "web.calendar.meeting.participants";
        }
        /// <summary>
        /// Four keys under "web.calendar.names": Deadlines, Invitations, Personal and Schedules.
        /// Personal is a different string from AuthEntry.PersonalTarget.
        /// </summary>
        public static class Names
        {
          public const string Deadlines = "web.calendar.names.deadlines";
          public const string Invitations = "web.calendar.names.invitations";
          public const string Personal = "web.calendar.names.personal";
          public const string Schedules = "web.calendar.names.schedules";
        }
        /// <summary>
        /// Keys under "web.calendar.reminder". This class is a different thing from the Reminder
        /// constant in Calendar.Editor, which holds "web.calendar.editor.reminder".
        /// </summary>
        public static class Reminder
        {
          public const string AtStart = "web.calendar.reminder.atStart";
          public const string Days = "web.calendar.reminder.days";
          public const string Hours = "web.calendar.reminder.hours";
          public const string Minutes = "web.calendar.reminder.minutes";
          public const string None = "web.calendar.reminder.none";
        }
        /// <summary>
        /// Keys under "web.calendar.repeat". None here is "web.calendar.repeat.none" and is
        /// distinct from Calendar.Reminder.None, "web.calendar.reminder.none". The class path alone
        /// decides which of the two a caller gets.
        /// </summary>
        public static class Repeat
        {
          public const string CountText = "web.calendar.repeat.countText";
          public const string Daily = "web.calendar.repeat.daily";
          public const string EveryDays = "web.calendar.repeat.everyDays";
          public const string EveryMonths = "web.calendar.repeat.everyMonths";
          public const string EveryWeeks = "web.calendar.repeat.everyWeeks";
          public const string EveryYears = "web.calendar.repeat.everyYears";
          public const string Monthly = "web.calendar.repeat.monthly";
          public const string None = "web.calendar.repeat.none";
          public const string UntilText = "web.calendar.repeat.untilText";
          public const string Weekly = "web.calendar.repeat.weekly";
          public const string Yearly = "web.calendar.repeat.yearly";
        }
        /// <summary>
        /// Two keys, Agenda and Month, under "web.calendar.view".
        /// </summary>
        public static class View
        {
          public const string Agenda = "web.calendar.view.agenda";
          public const string Month = "web.calendar.view.month";
        }
      }
      /// <summary>
      /// Keys under "web.chat". SeenAt and SeenAtLower hold "web.chat.seenAt" and
      /// "web.chat.seenAtLower". The inner casing of a name is carried into the key, and only its
      /// first letter is lowered.
      /// </summary>
      public static class Chat
      {
        public const string AddReaction = "web.chat.addReaction";
        public const string AttachImage = "web.chat.attachImage";
        public const string Emoji = "web.chat.emoji";
        public const string Hello = "web.chat.hello";
        public const string ImageFailed = "web.chat.imageFailed";
        public const string ImageOpen = "web.chat.imageOpen";
        public const string ImageSave = "web.chat.imageSave";
        public const string ImageTitle = "web.chat.imageTitle";
        public const string ImageTooLarge = "web.chat.imageTooLarge";
        public const string InsertEmoji = "web.chat.insertEmoji";
        public const string MessageTo = "web.chat.messageTo";
        public const string MoveToTrash = "web.chat.moveToTrash";
        public const string MovedToTrash = "web.chat.movedToTrash";
        public const string NotImage = "web.chat.notImage";
        public const string ReactFailed = "web.chat.reactFailed";
        public const string Reaction = "web.chat.reaction";
        public const string ReactionWith = "web.chat.reactionWith";
        public const string Reactions = "web.chat.reactions";
        public const string ReactionsList = "web.chat.reactionsList";
        public const string RemoveImage = "web.chat.removeImage";
        public const string RemoveReaction = "web.chat.removeReaction";
        public const string Seen = "web.chat.seen";
        public const string SeenAt = "web.chat.seenAt";
        public const string SeenAtLower = "web.chat.seenAtLower";
        public const string SendEnter = "web.chat.sendEnter";
        public const string SendLike = "web.chat.sendLike";
        public const string SendThumbsUp = "web.chat.sendThumbsUp";
        public const string Sent = "web.chat.sent";
        public const string SentAt = "web.chat.sentAt";
        public const string Someone = "web.chat.someone";
        public const string Typing = "web.chat.typing";
        public const string You = "web.chat.you";
      }
      /// <summary>
      /// Keys under "web.chatDock". Its Chat constant hides the sibling class Web.Chat inside
      /// ChatDock, so code here reaches chat keys as Web.Chat.Typing rather than Chat.Typing.
      /// </summary>
      public static class ChatDock
      {
        public const string Chat = "web.chatDock.chat";
        public const string CloseLabel = "web.chatDock.closeLabel";
        public const string ExpandLabel = "web.chatDock.expandLabel";
        public const string ExpandTip = "web.chatDock.expandTip";
        public const string Label = "web.chatDock.label";
        public const string Minimize = "web.chatDock.minimize";
        public const string OpenFull = "web.chatDock.openFull";
      }
      /// <summary>
      /// Keys under "web.client", followed by the groups Field, Flag, Rule and Tab. Flag and Rule
      /// share many member names, yet each such pair differs by one segment, for example
      /// "web.client.flag.noNla" against "web.client.rule.noNla". Adding an entry to one of them
      /// does not add it to the other.
      /// </summary>
      public static class Client
      {
        public const string AccessHours = "web.client.accessHours";
        public const string AccessHoursPlaceholder = "web.client.accessHoursPlaceholder";
        public const string BadgeBroker = "web.client.badgeBroker";
        public const string BadgeConnectOnly = "web.client.badgeConnectOnly";
        public const string Billing = "web.client.billing";
        public const string Budget = "web.client.budget";
        public const string BudgetAlert = "web.client.budgetAlert";
        public const string BudgetValue = "web.client.budgetValue";
        public const string Currency = "web.client.currency";
        public const string DataTitle = "web.client.dataTitle";
        public const string EditData = "web.client.editData";
        public const string EditTitle = "web.client.editTitle";
        public const string HourlyRate = "web.client.hourlyRate";
        public const string MasterField = "web.client.masterField";
        public const string MasterHint = "web.client.masterHint";
        public const string MasterNotSet = "web.client.masterNotSet";
        public const string MasterSet = "web.client.masterSet";
        public const string MasterShowFailed = "web.client.masterShowFailed";
        public const string MasterTitle = "web.client.masterTitle";
        public const string Minimum = "web.client.minimum";
        public const string MinimumPerSession = "web.client.minimumPerSession";
        public const string MonthlyBudget = "web.client.monthlyBudget";
        public const string NoBudget = "web.client.noBudget";
        public const string NoData = "web.client.noData";
        public const string Rate = "web.client.rate";
        public const string RateValue = "web.client.rateValue";
        public const string RoundUp = "web.client.roundUp";
        public const string Rounding = "web.client.rounding";
        public const string RoundingValue = "web.client.roundingValue";
        public const string Rules = "web.client.rules";
        public const string RulesAdminOnly = "web.client.rulesAdminOnly";
        public const string RulesTitle = "web.client.rulesTitle";
        public const string Saved = "web.client.saved";
        public const string Status = "web.client.status";
        public const string TaxIdValue = "web.client.taxIdValue";
        public const string TreeName = "web.client.treeName";
        /// <summary>
        /// Field is a class here, while ConnectCode.Field and Dash.Note.Field are constants; the
        /// three share only the name. Its eleven keys each sit under "web.client.field".
        /// </summary>
        public static class Field
        {
          public const string AccountManager = "web.client.field.accountManager";
          public const string Address = "web.client.field.address";
          public const string Contract = "web.client.field.contract";
          public const string Email = "web.client.field.email";
          public const string FullName = "web.client.field.fullName";
          public const string Phone = "web.client.field.phone";
          public const string SupportHours = "web.client.field.supportHours";
          public const string Systems = "web.client.field.systems";
          public const string Tags = "web.client.field.tags";
          public const string TaxId = "web.client.field.taxId";
          public const string Website = "web.client.field.website";
        }
        /// <summary>
        /// Flag has Broker, ConnectOnly and Record, which Rule lacks. Rule has Hours and Recording,
        /// which Flag lacks. The remaining names appear in both classes, each with its own string.
        /// </summary>
        public static class Flag
        {
          public const string Broker = "web.client.flag.broker";
          /// <summary>
          /// Inside Client.Flag the name ClientPassword means the string
          /// "web.client.flag.clientPassword" and hides the class Web.ClientPassword. ConnectCode
          /// hides Web.ConnectCode in the same way, and Client.Rule repeats both effects.
          /// </summary>
          public const string ClientPassword = "web.client.flag.clientPassword";
          public const string ConnectCode = "web.client.flag.connectCode";
          public const string ConnectOnly = "web.client.flag.connectOnly";
          public const string NoClipboard = "web.client.flag.noClipboard";
          public const string NoDrives = "web.client.flag.noDrives";
          public const string NoNla = "web.client.flag.noNla";
          public const string NoPrinters = "web.client.flag.noPrinters";
          public const string Reason = "web.client.flag.reason";
          public const string Record = "web.client.flag.record";
          public const string RecordingRequired = "web.client.flag.recordingRequired";
          public const string WorkNote = "web.client.flag.workNote";
        }
        public static class Rule
        {
          public const string ClientPassword = "web.client.rule.clientPassword";
          public const string ConnectCode = "web.client.rule.connectCode";
          public const string Hours = "web.client.rule.hours";
          public const string NoClipboard = "web.client.rule.noClipboard";
          public const string NoDrives = "web.client.rule.noDrives";
          public const string NoNla = "web.client.rule.noNla";
          public const string NoPrinters = "web.client.rule.noPrinters";
          public const string Reason = "web.client.rule.reason";
          public const string Recording = "web.client.rule.recording";
          public const string RecordingRequired = "web.client.rule.recordingRequired";
          public const string WorkNote = "web.client.rule.workNote";
        }
        /// <summary>
        /// Eight keys under "web.client.tab", one per listed name, from Connections to Sessions.
        /// </summary>
        public static class Tab
        {
          public const string Connections = "web.client.tab.connections";
          public const string Credentials = "web.client.tab.credentials";
          public const string Data = "web.client.tab.data";
          public const string Files = "web.client.tab.files";
          public const string History = "web.client.tab.history";
          public const string Items = "web.client.tab.items";
          public const string Notes = "web.client.tab.notes";
          public const string Sessions = "web.client.tab.sessions";
        }
      }
      /// <summary>
      /// Two keys under "web.clientPassword", Prompt and Required. Required differs from
      /// Connect.ReasonRequired and AuthEntry.SecretRequired by its full path.
      /// </summary>
      public static class ClientPassword
      {
        public const string Prompt = "web.clientPassword.prompt";
        public const string Required = "web.clientPassword.required";
      }
      /// <summary>
      /// Three keys under "web.clientStatus": Active, Archived and Suspended.
      /// </summary>
      public static class ClientStatus
      {
        public const string Active = "web.clientStatus.active";
        public const string Archived = "web.clientStatus.archived";
        public const string Suspended = "web.clientStatus.suspended";
      }
      /// <summary>
      /// Keys under "web.common". Saved, Deleted and NameRequired also exist in other groups; for
      /// example AuthEntry.NameRequired is "web.authEntry.nameRequired". Each such pair is two
      /// separate strings, so swapping one for the other changes which key the caller passes on.
      /// </summary>
      public static class Common
      {
        public const string Delete = "web.common.delete";
        public const string Deleted = "web.common.deleted";
        public const string Loading = "web.common.loading";
        public const string Minutes = "web.common.minutes";
        public const string NameRequired = "web.common.nameRequired";
        public const string NotChanged = "web.common.notChanged";
        public const string NotDeleted = "web.common.notDeleted";
        public const string NotSaved = "web.common.notSaved";
        public const string Quoted = "web.common.quoted";
        public const string Saved = "web.common.saved";
        public const string Show = "web.common.show";
        public const string Unchanged = "web.common.unchanged";
      }
      /// <summary>
      /// Keys under "web.conn", a segment distinct from "web.connect" and "web.connectCode". Conn,
      /// Connect and ConnectCode are three unrelated classes whose members are not shared.
      /// </summary>
      public static class Conn
      {
        public const string Address = "web.conn.address";
        public const string Authentication = "web.conn.authentication";
        public const string CheckedVia = "web.conn.checkedVia";
        public const string CitrixAnyResource = "web.conn.citrixAnyResource";
        public const string CitrixInstructions = "web.conn.citrixInstructions";
        public const string CitrixResource = "web.conn.citrixResource";
        public const string Credential = "web.conn.credential";
        public const string Database = "web.conn.database";
        public const string DefaultDatabase = "web.conn.defaultDatabase";
        public const string DesktopOnly = "web.conn.desktopOnly";
        public const string HostState = "web.conn.hostState";
        public const string InheritedPassword = "web.conn.inheritedPassword";
        public const string InheritedUser = "web.conn.inheritedUser";
        public const string InheritedUserNamed = "web.conn.inheritedUserNamed";
        public const string Modified = "web.conn.modified";
        public const string NoHost = "web.conn.noHost";
        public const string NoPassword = "web.conn.noPassword";
        public const string NotResponding = "web.conn.notResponding";
        public const string Password = "web.conn.password";
        public const string PasswordFromShared = "web.conn.passwordFromShared";
        public const string Production = "web.conn.production";
        public const string Protocol = "web.conn.protocol";
        public const string RdGateway = "web.conn.rdGateway";
        public const string Responds = "web.conn.responds";
        public const string RespondsMs = "web.conn.respondsMs";
        public const string SharedNoPassword = "web.conn.sharedNoPassword";
        public const string SharedUnavailable = "web.conn.sharedUnavailable";
        public const string SqlLogin = "web.conn.sqlLogin";
        public const string SqlNoServer = "web.conn.sqlNoServer";
        public const string SqlReadOnlyHint = "web.conn.sqlReadOnlyHint";
        public const string Title = "web.conn.title";
        public const string Unavailable = "web.conn.unavailable";
        public const string User = "web.conn.user";
        public const string WindowsAuth = "web.conn.windowsAuth";
      }
      /// <summary>
      /// Keys under "web.connect". Inside Dash, a constant that is also named Connect hides this
      /// class, so Dash code has to reach it as Web.Connect.
      /// </summary>
      public static class Connect
      {
        public const string NoSavedPassword = "web.connect.noSavedPassword";
        public const string OtpRequired = "web.connect.otpRequired";
        public const string Reason = "web.connect.reason";
        public const string ReasonPlaceholder = "web.connect.reasonPlaceholder";
        public const string ReasonRequired = "web.connect.reasonRequired";
        public const string Title = "web.connect.title";
        /// <summary>
        /// Connect.TooMany and Dash.TooMany are distinct keys, "web.connect.tooMany" and
        /// "web.dash.tooMany".
        /// </summary>
        public const string TooMany = "web.connect.tooMany";
        public const string TunnelOtp = "web.connect.tunnelOtp";
      }
      /// <summary>
      /// Keys under "web.connectCode", plus the Window group, whose keys get one more segment, as
      /// in "web.connectCode.window.each". PromptMinutes here and Window.Minutes are separate
      /// strings.
      /// </summary>
      public static class ConnectCode
      {
        public const string Confirm = "web.connectCode.confirm";
        public const string ConnectionNamed = "web.connectCode.connectionNamed";
        public const string Field = "web.connectCode.field";
        public const string NoTotp = "web.connectCode.noTotp";
        public const string PromptMinutes = "web.connectCode.promptMinutes";
        public const string PromptOnce = "web.connectCode.promptOnce";
        public const string PromptSession = "web.connectCode.promptSession";
        public const string Setup = "web.connectCode.setup";
        public const string SetupHint = "web.connectCode.setupHint";
        public const string SixDigits = "web.connectCode.sixDigits";
        public const string ThisConnection = "web.connectCode.thisConnection";
        public const string Title = "web.connectCode.title";
        /// <summary>
        /// Three keys under "web.connectCode.window". Its Minutes is distinct from Common.Minutes
        /// ("web.common.minutes") and from Dash.Ago.Minutes ("web.dash.ago.minutes").
        /// </summary>
        public static class Window
        {
          public const string Each = "web.connectCode.window.each";
          public const string Minutes = "web.connectCode.window.minutes";
          public const string Session = "web.connectCode.window.session";
        }
      }
      /// <summary>
      /// Keys under "web.contacts". Close and CloseEsc are two keys with their own strings, and so
      /// are OnlineCount and OnlineSection.
      /// </summary>
      public static class Contacts
      {
        public const string AllMessages = "web.contacts.allMessages";
        public const string ChatWith = "web.contacts.chatWith";
        public const string ChipTitle = "web.contacts.chipTitle";
        public const string Close = "web.contacts.close";
        public const string CloseEsc = "web.contacts.closeEsc";
        public const string ConversationWith = "web.contacts.conversationWith";
        public const string Everyone = "web.contacts.everyone";
        public const string NoOthers = "web.contacts.noOthers";
        public const string NobodyFound = "web.contacts.nobodyFound";
        public const string OnlineCount = "web.contacts.onlineCount";
        public const string OnlineSection = "web.contacts.onlineSection";
        public const string Others = "web.contacts.others";
        public const string RailTip = "web.contacts.railTip";
        public const string SearchLabel = "web.contacts.searchLabel";
        public const string SearchPlaceholder = "web.contacts.searchPlaceholder";
        public const string ShowAll = "web.contacts.showAll";
        public const string Title = "web.contacts.title";
      }
      /// <summary>
      /// Two keys under "web.copy", Done and Failed.
      /// </summary>
      public static class Copy
      {
        public const string Done = "web.copy.done";
        public const string Failed = "web.copy.failed";
      }
      /// <summary>
      /// Keys under "web.creds". ScopeClient and ScopeGlobal sit beside ColScope as three separate
      /// strings.
      /// </summary>
      public static class Creds
      {
        public const string ColScope = "web.creds.colScope";
        public const string Empty = "web.creds.empty";
        public const string Hint = "web.creds.hint";
        public const string PasswordNone = "web.creds.passwordNone";
        public const string PasswordSaved = "web.creds.passwordSaved";
        public const string ScopeClient = "web.creds.scopeClient";
        public const string ScopeGlobal = "web.creds.scopeGlobal";
      }
      public static partial class Dash
      {
        /// <summary>
        /// Dash is partial, so this block and any other declaration of Dash form one class. Every
        /// constant across them still needs a distinct name, or the code will not compile. Keys
        /// added to Dash keep the "web.dash." prefix to match the scheme.
        /// </summary>
        public const string AddHint = "web.dash.addHint";
        public const string AddTile = "web.dash.addTile";
        public const string AlreadyThere = "web.dash.alreadyThere";
        /// <summary>
        /// Inside Dash the name Connect means this string, "web.dash.connect", and hides the class
        /// Web.Connect, which code here must reach through the Web qualifier.
        /// </summary>
        public const string Connect = "web.dash.connect";
        public const string Done = "web.dash.done";
        public const string Edit = "web.dash.edit";
        public const string Empty = "web.dash.empty";
        public const string HintMouse = "web.dash.hintMouse";
        public const string HintTouch = "web.dash.hintTouch";
        public const string MoveEarlier = "web.dash.moveEarlier";
        public const string MoveLater = "web.dash.moveLater";
        public const string RemoveTile = "web.dash.removeTile";
        public const string ResetButton = "web.dash.resetButton";
        public const string SaveError = "web.dash.saveError";
        public const string Search = "web.dash.search";
        public const string SizeTip = "web.dash.sizeTip";
        public const string TileSettings = "web.dash.tileSettings";
        public const string TooMany = "web.dash.tooMany";
        /// <summary>
        /// Keys under "web.dash.admin". Its Backup constant, "web.dash.admin.backup", hides the
        /// class Web.Backup within Admin.
        /// </summary>
        public static class Admin
        {
          public const string AllOk = "web.dash.admin.allOk";
          public const string Backup = "web.dash.admin.backup";
          public const string Gateways = "web.dash.admin.gateways";
          public const string NoBackup = "web.dash.admin.noBackup";
          public const string SignedIn = "web.dash.admin.signedIn";
          public const string ToCheck = "web.dash.admin.toCheck";
          public const string Tunnels = "web.dash.admin.tunnels";
        }
        /// <summary>
        /// Three keys under "web.dash.ago": Minutes, Now and Yesterday.
        /// </summary>
        public static class Ago
        {
          public const string Minutes = "web.dash.ago.minutes";
          public const string Now = "web.dash.ago.now";
          public const string Yesterday = "web.dash.ago.yesterday";
        }
        /// <summary>
        /// Keys under "web.dash.budgets". Budgets is a class here, while Client holds a Budget
        /// constant; "web.dash.budgets.none" and "web.client.budget" share no path beyond "web".
        /// </summary>
        public static class Budgets
        {
          public const string Aria = "web.dash.budgets.aria";
          public const string Exceeded = "web.dash.budgets.exceeded";
          public const string None = "web.dash.budgets.none";
          public const string Tip = "web.dash.budgets.tip";
        }
        /// <summary>
        /// Seven keys under "web.dash.clock". Label and LabelPlaceholder are separate strings.
        /// </summary>
        public static class Clock
        {
          public const string Label = "web.dash.clock.label";
          public const string LabelPlaceholder = "web.dash.clock.labelPlaceholder";
          public const string NoZone = "web.dash.clock.noZone";
          public const string SameTime = "web.dash.clock.sameTime";
          public const string Title = "web.dash.clock.title";
          public const string WeekDay = "web.dash.clock.weekDay";
          public const string Zone = "web.dash.clock.zone";
        }
        /// <summary>
        /// Events and Favorites each hold a single key, "web.dash.events.none" and
        /// "web.dash.favorites.empty".
        /// </summary>
        public static class Events
        {
          public const string None = "web.dash.events.none";
        }
        public static class Favorites
        {
          public const string Empty = "web.dash.favorites.empty";
        }
        /// <summary>
        /// Three keys under "web.dash.greeting": Day, Evening and Night.
        /// </summary>
        public static class Greeting
        {
          public const string Day = "web.dash.greeting.day";
          public const string Evening = "web.dash.greeting.evening";
          public const string Night = "web.dash.greeting.night";
        }
        /// <summary>
        /// Keys under "web.dash.messages". New and None sit side by side as separate strings.
        /// </summary>
        public static class Messages
        {
          public const string From = "web.dash.messages.from";
          public const string Mine = "web.dash.messages.mine";
          public const string New = "web.dash.messages.new";
          public const string None = "web.dash.messages.none";
          public const string UnreadWord = "web.dash.messages.unreadWord";
        }
        /// <summary>
        /// Keys under "web.dash.note". Field here is a constant, "web.dash.note.field", not the
        /// class Client.Field.
        /// </summary>
        public static class Note
        {
          public const string EditTip = "web.dash.note.editTip";
          public const string Empty = "web.dash.note.empty";
          public const string Field = "web.dash.note.field";
          public const string Placeholder = "web.dash.note.placeholder";
          public const string Title = "web.dash.note.title";
        }
        /// <summary>
        /// Three keys under "web.dash.people", the last group in this block of Dash.
        /// </summary>
        public static class People
        {
          public const string None = "web.dash.people.none";
          public const string Online = "web.dash.people.online";
          public const string Working = "web.dash.people.working";
        }
      }
    }
}
