/*
 * Defines string constants that name text entries for report features, grouped in nested static
 * classes under LocalizationKeys.Reports. Each value is built from its nesting path: the segment
 * "reports", then each nested class name with its first letter lowercased, then the constant name
 * with its first letter lowercased, all joined by dots. For example, Schedule.Freq.Weekly holds
 * "reports.schedule.freq.weekly". There is no logic and no state. Because the members are const,
 * the compiler copies the literal into every use site, so a changed value reaches another assembly
 * only after that assembly is rebuilt.
 */
namespace DraraRia
{
	public static partial class LocalizationKeys
	{
		public static partial class Reports
		{
			/// <summary>
			/// Holds the keys whose values begin with "reports.expiring.", so InDays resolves to
			/// "reports.expiring.inDays". Title, LoadFailed, EmptyText, Sent, Later and Today also
			/// occur as constant names in sibling groups. Only the group segment in each value
			/// keeps those strings apart, so a reference must name the right class to get the
			/// intended key.
			/// </summary>
			public static class Expiring
			{
				/// <summary>
				/// The compiler does not check that a value matches its constant's path. A value
				/// typed with a wrong or misspelled segment still builds and names a different key.
				/// New entries therefore need to follow the same lowercase-first, dot-joined
				/// pattern by hand.
				/// </summary>
				public const string ColState = "reports.expiring.colState";
				public const string Days = "reports.expiring.days";
				public const string EmptyText = "reports.expiring.emptyText";
				public const string EmptyTitle = "reports.expiring.emptyTitle";
				public const string InDays = "reports.expiring.inDays";
				public const string Items = "reports.expiring.items";
				public const string Later = "reports.expiring.later";
				public const string LoadFailed = "reports.expiring.loadFailed";
				public const string NothingSent = "reports.expiring.nothingSent";
				public const string NothingSentText = "reports.expiring.nothingSentText";
				public const string OverdueDays = "reports.expiring.overdueDays";
				public const string Reminders = "reports.expiring.reminders";
				public const string RemindersTip = "reports.expiring.remindersTip";
				public const string RowTip = "reports.expiring.rowTip";
				public const string SendFailed = "reports.expiring.sendFailed";
				public const string SendNow = "reports.expiring.sendNow";
				public const string SendNowTip = "reports.expiring.sendNowTip";
				public const string Sending = "reports.expiring.sending";
				public const string Sent = "reports.expiring.sent";
				public const string Status = "reports.expiring.status";
				public const string Subtitle = "reports.expiring.subtitle";
				public const string Title = "reports.expiring.title";
				public const string Today = "reports.expiring.today";
				public const string Tomorrow = "reports.expiring.tomorrow";
				public const string WindowTitle = "reports.expiring.windowTitle";
				public const string Within14 = "reports.expiring.within14";
			}

			/// <summary>
			/// The two keys here begin with "reports.export.". FileName resolves to
			/// "reports.export.fileName", which is a different string from Recording.FileName
			/// ("reports.recording.fileName") even though the constant names match.
			/// </summary>
			public static class Export
			{
				public const string FileName = "reports.export.fileName";
				public const string Sheet = "reports.export.sheet";
			}

			/// <summary>
			/// Values here begin with "reports.features.". Two-word constant names keep their inner
			/// capitals after the first letter is lowered, so BillingAdminOnly becomes
			/// "reports.features.billingAdminOnly".
			/// </summary>
			public static class Features
			{
				public const string BillingAdminOnly = "reports.features.billingAdminOnly";
				public const string BillingTitle = "reports.features.billingTitle";
				public const string ClientHistory = "reports.features.clientHistory";
				public const string MissingNotes = "reports.features.missingNotes";
				public const string MissingNotesTip = "reports.features.missingNotesTip";
				public const string RecordingSessionMissing = "reports.features.recordingSessionMissing";
				public const string RecordingTitle = "reports.features.recordingTitle";
				public const string SessionReadFailed = "reports.features.sessionReadFailed";
			}

			/// <summary>
			/// History's own constants resolve under "reports.history.". The nested Field class
			/// adds one more segment, so History.Field.Name is "reports.history.field.name", while
			/// History.Title is "reports.history.title".
			/// </summary>
			public static class History
			{
				public const string Added = "reports.history.added";
				public const string Changed = "reports.history.changed";
				public const string ColEvent = "reports.history.colEvent";
				public const string ColItem = "reports.history.colItem";
				public const string ColVersion = "reports.history.colVersion";
				public const string ColWhen = "reports.history.colWhen";
				public const string ComparedWith = "reports.history.comparedWith";
				public const string CredentialPrefix = "reports.history.credentialPrefix";
				public const string FirstVersion = "reports.history.firstVersion";
				public const string ItemPrefix = "reports.history.itemPrefix";
				public const string LoadFailed = "reports.history.loadFailed";
				public const string NoContentChanges = "reports.history.noContentChanges";
				public const string NoVersions = "reports.history.noVersions";
				public const string NoVersionsText = "reports.history.noVersionsText";
				public const string OnlyChanges = "reports.history.onlyChanges";
				public const string OnlyChangesTip = "reports.history.onlyChangesTip";
				public const string Removed = "reports.history.removed";
				public const string Restore = "reports.history.restore";
				public const string RestoreDeleted = "reports.history.restoreDeleted";
				public const string RestoreFailed = "reports.history.restoreFailed";
				public const string RestoreHint = "reports.history.restoreHint";
				public const string RestoreVersion = "reports.history.restoreVersion";
				public const string SelectVersion = "reports.history.selectVersion";
				public const string Title = "reports.history.title";
				public const string Unreadable = "reports.history.unreadable";
				public const string WindowTitle = "reports.history.windowTitle";
				/// <summary>
				/// Field is declared after History's constants, but its position has no effect on
				/// any value. Only the nesting decides the "field" segment in each key.
				/// </summary>
				public static class Field
				{
					public const string Address = "reports.history.field.address";
					public const string Category = "reports.history.field.category";
					public const string Description = "reports.history.field.description";
					public const string Domain = "reports.history.field.domain";
					public const string Email = "reports.history.field.email";
					public const string Host = "reports.history.field.host";
					public const string InheritCredentials = "reports.history.field.inheritCredentials";
					public const string Name = "reports.history.field.name";
					public const string Notes = "reports.history.field.notes";
					public const string Password = "reports.history.field.password";
					public const string Phone = "reports.history.field.phone";
					public const string Port = "reports.history.field.port";
					public const string RdpSettings = "reports.history.field.rdpSettings";
					public const string Scope = "reports.history.field.scope";
					/// <summary>
					/// Scope, ScopeClient and ScopeGlobal are three independent keys. Their shared
					/// stem is not expressed as nesting, so all three sit directly under
					/// "reports.history.field.", for example "reports.history.field.scopeGlobal".
					/// </summary>
					public const string ScopeClient = "reports.history.field.scopeClient";
					public const string ScopeGlobal = "reports.history.field.scopeGlobal";
					/// <summary>
					/// Type, TypeClient, TypeConnection and TypeFolder follow the same flat scheme
					/// as the Scope keys. TypeFolder resolves to
					/// "reports.history.field.typeFolder", not to a further nested "type" segment.
					/// </summary>
					public const string Type = "reports.history.field.type";
					public const string TypeClient = "reports.history.field.typeClient";
					public const string TypeConnection = "reports.history.field.typeConnection";
					public const string TypeFolder = "reports.history.field.typeFolder";
					public const string User = "reports.history.field.user";
					public const string Username = "reports.history.field.username";
					public const string ValidUntil = "reports.history.field.validUntil";
				}
			}

			/// <summary>
			/// Values here begin with "reports.mail.". Daily in this class is "reports.mail.daily",
			/// distinct from Schedule.Freq.Daily ("reports.schedule.freq.daily"), so the two must
			/// not be swapped when referenced.
			/// </summary>
			public static class Mail
			{
				/// <summary>
				/// BadDays and BadDaysText are separate keys, as are BadPort and BadPortText. The
				/// "Text" suffix only lengthens the final segment, giving for example
				/// "reports.mail.badPortText".
				/// </summary>
				public const string BadDays = "reports.mail.badDays";
				public const string BadDaysText = "reports.mail.badDaysText";
				public const string BadPort = "reports.mail.badPort";
				public const string BadPortText = "reports.mail.badPortText";
				public const string Daily = "reports.mail.daily";
				public const string DailyText = "reports.mail.dailyText";
				public const string DailyToggle = "reports.mail.dailyToggle";
				public const string DaysAhead = "reports.mail.daysAhead";
				public const string DaysAheadName = "reports.mail.daysAheadName";
				public const string DaysAheadText = "reports.mail.daysAheadText";
				public const string DaysUnit = "reports.mail.daysUnit";
				public const string Footer = "reports.mail.footer";
				public const string Message = "reports.mail.message";
				public const string NoData = "reports.mail.noData";
				public const string Overline = "reports.mail.overline";
				public const string Recipients = "reports.mail.recipients";
				public const string RecipientsHint = "reports.mail.recipientsHint";
				public const string RecipientsText = "reports.mail.recipientsText";
				public const string RemindersHeading = "reports.mail.remindersHeading";
				public const string RemindersText = "reports.mail.remindersText";
				public const string Sender = "reports.mail.sender";
				public const string SenderHint = "reports.mail.senderHint";
				public const string Server = "reports.mail.server";
				public const string ServerHint = "reports.mail.serverHint";
				public const string SettingsTitle = "reports.mail.settingsTitle";
				public const string Shown = "reports.mail.shown";
				public const string Smtp = "reports.mail.smtp";
				public const string SmtpText = "reports.mail.smtpText";
				public const string Unchanged = "reports.mail.unchanged";
				public const string UserHint = "reports.mail.userHint";
			}

			/// <summary>
			/// Values here begin with "reports.monitor.". EmptyText, Footer, Subtitle, Title and
			/// RefreshTip reuse names found in other groups, and the "monitor" segment is what
			/// separates them.
			/// </summary>
			public static class Monitor
			{
				/// <summary>
				/// Constants in this class are listed in ordinal character order, in which
				/// uppercase letters sort before lowercase ones. That is why NoSignal comes before
				/// Nobody further down.
				/// </summary>
				public const string ActiveCount = "reports.monitor.activeCount";
				public const string Connected = "reports.monitor.connected";
				public const string EmptyText = "reports.monitor.emptyText";
				public const string EndedAt = "reports.monitor.endedAt";
				public const string EndedCount = "reports.monitor.endedCount";
				public const string Footer = "reports.monitor.footer";
				public const string LegendConnected = "reports.monitor.legendConnected";
				public const string LegendEnded = "reports.monitor.legendEnded";
				public const string LegendNoSignal = "reports.monitor.legendNoSignal";
				public const string Live = "reports.monitor.live";
				public const string ModeTab = "reports.monitor.modeTab";
				public const string NoSessionsInRange = "reports.monitor.noSessionsInRange";
				public const string NoSignal = "reports.monitor.noSignal";
				public const string Nobody = "reports.monitor.nobody";
				public const string NoneActive = "reports.monitor.noneActive";
				public const string Offline = "reports.monitor.offline";
				public const string OfflineText = "reports.monitor.offlineText";
				public const string OfflineTitle = "reports.monitor.offlineTitle";
				/// <summary>
				/// Digits in a constant name pass into the value unchanged, and only the leading
				/// letter is lowered. Range24h therefore holds "reports.monitor.range24h", and
				/// Range30d holds "reports.monitor.range30d".
				/// </summary>
				public const string Range24h = "reports.monitor.range24h";
				public const string Range30d = "reports.monitor.range30d";
				public const string Range7d = "reports.monitor.range7d";
				public const string RangeActive = "reports.monitor.rangeActive";
				public const string RangeTip = "reports.monitor.rangeTip";
				public const string ReadError = "reports.monitor.readError";
				public const string RefreshTip = "reports.monitor.refreshTip";
				public const string RequestShare = "reports.monitor.requestShare";
				public const string RequestShareTip = "reports.monitor.requestShareTip";
				public const string Since = "reports.monitor.since";
				public const string Subtitle = "reports.monitor.subtitle";
				public const string TileActive = "reports.monitor.tileActive";
				public const string TileLongest = "reports.monitor.tileLongest";
				public const string Tip = "reports.monitor.tip";
				public const string Title = "reports.monitor.title";
				public const string Updated = "reports.monitor.updated";
				public const string You = "reports.monitor.you";
				public const string YouMark = "reports.monitor.youMark";
			}

			/// <summary>
			/// Values here begin with "reports.notes.". Later in this class ("reports.notes.later")
			/// and Expiring.Later ("reports.expiring.later") are different keys despite the
			/// identical constant name.
			/// </summary>
			public static class Notes
			{
				public const string Hint = "reports.notes.hint";
				public const string Later = "reports.notes.later";
				public const string Nothing = "reports.notes.nothing";
				public const string NothingText = "reports.notes.nothingText";
				public const string Save = "reports.notes.save";
				public const string SaveFailed = "reports.notes.saveFailed";
				public const string SavedCount = "reports.notes.savedCount";
				public const string Subtitle = "reports.notes.subtitle";
				public const string Title = "reports.notes.title";
				public const string WhatDone = "reports.notes.whatDone";
			}

			/// <summary>
			/// Period and the following Periods class differ by one letter in both class name and
			/// key segment. Day here is "reports.period.day", while Periods.Today is
			/// "reports.periods.today".
			/// </summary>
			public static class Period
			{
				public const string Day = "reports.period.day";
				public const string Range = "reports.period.range";
			}

			/// <summary>
			/// All keys in this group begin with "reports.periods.". Today here
			/// ("reports.periods.today") is distinct from Expiring.Today
			/// ("reports.expiring.today").
			/// </summary>
			public static class Periods
			{
				public const string All = "reports.periods.all";
				public const string Custom = "reports.periods.custom";
				public const string Last30 = "reports.periods.last30";
				public const string Last7 = "reports.periods.last7";
				public const string LastMonth = "reports.periods.lastMonth";
				public const string LastWeek = "reports.periods.lastWeek";
				public const string Month = "reports.periods.month";
				public const string Quarter = "reports.periods.quarter";
				public const string Today = "reports.periods.today";
				public const string Week = "reports.periods.week";
				public const string Year = "reports.periods.year";
				public const string Yesterday = "reports.periods.yesterday";
			}

			/// <summary>
			/// Values here begin with "reports.picker.". Select and Title resolve to
			/// "reports.picker.select" and "reports.picker.title".
			/// </summary>
			public static class Picker
			{
				public const string Select = "reports.picker.select";
				public const string Title = "reports.picker.title";
			}

			/// <summary>
			/// Recording and the later Recordings class produce prefixes that differ only by a
			/// trailing "s". Recording.DeleteAsk is "reports.recording.deleteAsk", while
			/// Recordings.DeleteAsk is "reports.recordings.deleteAsk". A reference to the wrong
			/// class compiles and silently yields the other key.
			/// </summary>
			public static class Recording
			{
				public const string Back10 = "reports.recording.back10";
				public const string Delete = "reports.recording.delete";
				public const string DeleteAsk = "reports.recording.deleteAsk";
				public const string DeleteFailed = "reports.recording.deleteFailed";
				public const string DeleteTip = "reports.recording.deleteTip";
				public const string DownloadFailed = "reports.recording.downloadFailed";
				public const string EventCount = "reports.recording.eventCount";
				public const string EventTip = "reports.recording.eventTip";
				public const string Events = "reports.recording.events";
				public const string EventsFailed = "reports.recording.eventsFailed";
				public const string EventsFilter = "reports.recording.eventsFilter";
				public const string ExportFailed = "reports.recording.exportFailed";
				public const string Exporting = "reports.recording.exporting";
				public const string FileName = "reports.recording.fileName";
				public const string Filtered = "reports.recording.filtered";
				public const string Forward10 = "reports.recording.forward10";
				/// <summary>
				/// HtmlSegmentWord and HtmlSegments follow the same lowering rule as the other
				/// names: only the first character changes. This gives
				/// "reports.recording.htmlSegmentWord".
				/// </summary>
				public const string HtmlSegmentWord = "reports.recording.htmlSegmentWord";
				public const string HtmlSegments = "reports.recording.htmlSegments";
				public const string IndexStatus = "reports.recording.indexStatus";
				public const string LoadingIndex = "reports.recording.loadingIndex";
				public const string LoadingSegment = "reports.recording.loadingSegment";
				/// <summary>
				/// Mp4Filter becomes "reports.recording.mp4Filter", because lowering the first
				/// letter leaves the digit and the rest of the name as written.
				/// </summary>
				public const string Mp4Filter = "reports.recording.mp4Filter";
				public const string NextSegment = "reports.recording.nextSegment";
				public const string NoEvents = "reports.recording.noEvents";
				public const string NoPlayerDescription = "reports.recording.noPlayerDescription";
				public const string NoPlayerTitle = "reports.recording.noPlayerTitle";
				public const string None = "reports.recording.none";
				public const string PlayPause = "reports.recording.playPause";
				public const string PlayerError = "reports.recording.playerError";
				public const string PlayerFailed = "reports.recording.playerFailed";
				public const string PlayerOpenFailed = "reports.recording.playerOpenFailed";
				public const string PrevSegment = "reports.recording.prevSegment";
				public const string SaveVideo = "reports.recording.saveVideo";
				public const string SaveVideoTip = "reports.recording.saveVideoTip";
				/// <summary>
				/// Ordinal order puts uppercase letters before lowercase ones, so SavedSingle
				/// follows SaveVideoTip. A duplicate constant name would fail to compile. A
				/// duplicate value under two names would compile without complaint, since two
				/// constants may hold the same string.
				/// </summary>
				public const string SavedSingle = "reports.recording.savedSingle";
				public const string SavedZip = "reports.recording.savedZip";
				public const string SegmentFailed = "reports.recording.segmentFailed";
				public const string SegmentGone = "reports.recording.segmentGone";
				public const string SegmentOf = "reports.recording.segmentOf";
				public const string SegmentOpenFailed = "reports.recording.segmentOpenFailed";
				public const string SegmentShort = "reports.recording.segmentShort";
				public const string SegmentTip = "reports.recording.segmentTip";
				public const string Speed = "reports.recording.speed";
				public const string SpeedTip = "reports.recording.speedTip";
				public const string SystemPlayer = "reports.recording.systemPlayer";
				public const string SystemPlayerTip = "reports.recording.systemPlayerTip";
				public const string Timeline = "reports.recording.timeline";
				public const string WindowTitle = "reports.recording.windowTitle";
				public const string ZipFilter = "reports.recording.zipFilter";
			}

			/// <summary>
			/// Values here begin with "reports.recordings.", with the plural segment. This class
			/// shares DeleteAsk and DeleteTip with Recording above, and the names differ only in
			/// the plural.
			/// </summary>
			public static class Recordings
			{
				public const string ColDuration = "reports.recordings.colDuration";
				public const string ColKind = "reports.recordings.colKind";
				public const string ColMachine = "reports.recordings.colMachine";
				public const string ColRecording = "reports.recordings.colRecording";
				public const string ColWhen = "reports.recordings.colWhen";
				public const string ColWhere = "reports.recordings.colWhere";
				public const string CountText = "reports.recordings.countText";
				public const string DeleteAsk = "reports.recordings.deleteAsk";
				public const string DeleteTip = "reports.recordings.deleteTip";
				public const string EmptyText = "reports.recordings.emptyText";
				public const string EmptyTitle = "reports.recordings.emptyTitle";
				public const string HitsHint = "reports.recordings.hitsHint";
				public const string LoadFailed = "reports.recordings.loadFailed";
				public const string NothingFound = "reports.recordings.nothingFound";
				public const string NothingFoundText = "reports.recordings.nothingFoundText";
				public const string Play = "reports.recordings.play";
				public const string PlayTip = "reports.recordings.playTip";
				public const string RefreshTip = "reports.recordings.refreshTip";
				public const string SearchFailed = "reports.recordings.searchFailed";
				public const string SearchHint = "reports.recordings.searchHint";
				public const string SearchMin = "reports.recordings.searchMin";
				public const string SearchTip = "reports.recordings.searchTip";
				public const string SearchTitle = "reports.recordings.searchTitle";
				public const string StatusAdmin = "reports.recordings.statusAdmin";
				public const string StatusTail = "reports.recordings.statusTail";
				public const string StatusUser = "reports.recordings.statusUser";
				public const string Subtitle = "reports.recordings.subtitle";
				public const string Title = "reports.recordings.title";
			}

			/// <summary>
			/// Values here begin with "reports.reminder.". Sent here is "reports.reminder.sent",
			/// separate from Expiring.Sent ("reports.expiring.sent").
			/// </summary>
			public static class Reminder
			{
				public const string ColCategory = "reports.reminder.colCategory";
				public const string ColClient = "reports.reminder.colClient";
				public const string ColDate = "reports.reminder.colDate";
				public const string ColDays = "reports.reminder.colDays";
				public const string ColEntry = "reports.reminder.colEntry";
				public const string Heading = "reports.reminder.heading";
				public const string Overdue = "reports.reminder.overdue";
				public const string Sent = "reports.reminder.sent";
				public const string Subject = "reports.reminder.subject";
			}

			/// <summary>
			/// Schedule holds its own keys under "reports.schedule." plus two nested classes,
			/// Attach and Freq. Each nested class adds its lowercased name as an extra segment
			/// before the constant's own segment.
			/// </summary>
			public static class Schedule
			{
				public const string Attachment = "reports.schedule.attachment";
				public const string BadTime = "reports.schedule.badTime";
				public const string Enabled = "reports.schedule.enabled";
				public const string Frequency = "reports.schedule.frequency";
				public const string Heading = "reports.schedule.heading";
				public const string LastDay = "reports.schedule.lastDay";
				public const string LastRun = "reports.schedule.lastRun";
				public const string MonthDay = "reports.schedule.monthDay";
				public const string NeverRun = "reports.schedule.neverRun";
				public const string NoChannel = "reports.schedule.noChannel";
				public const string NoMailText = "reports.schedule.noMailText";
				public const string NoMailTitle = "reports.schedule.noMailTitle";
				public const string NoRecipient = "reports.schedule.noRecipient";
				public const string NthDay = "reports.schedule.nthDay";
				public const string OwnOnlyNoEmail = "reports.schedule.ownOnlyNoEmail";
				public const string OwnOnlyWithEmail = "reports.schedule.ownOnlyWithEmail";
				/// <summary>
				/// Inside the body of Schedule and its nested classes, the simple name Period binds
				/// to this string constant. C# member lookup finds it before the sibling class
				/// Reports.Period, so code placed there must write Reports.Period to reach that
				/// class.
				/// </summary>
				public const string Period = "reports.schedule.period";
				public const string PeriodTip = "reports.schedule.periodTip";
				public const string Recipients = "reports.schedule.recipients";
				public const string RecipientsAdmin = "reports.schedule.recipientsAdmin";
				public const string SkipEmpty = "reports.schedule.skipEmpty";
				public const string TeamsTip = "reports.schedule.teamsTip";
				public const string TelegramTip = "reports.schedule.telegramTip";
				public const string Text = "reports.schedule.text";
				public const string Time = "reports.schedule.time";
				public const string Title = "reports.schedule.title";
				public const string Weekday = "reports.schedule.weekday";
				public const string Where = "reports.schedule.where";
				/// <summary>
				/// Attach adds the "attach" segment. None resolves to
				/// "reports.schedule.attach.none", which differs from Recording.None
				/// ("reports.recording.none").
				/// </summary>
				public static class Attach
				{
					public const string None = "reports.schedule.attach.none";
					public const string Xlsx = "reports.schedule.attach.xlsx";
				}

				/// <summary>
				/// Freq adds the "freq" segment. Weekdays is "reports.schedule.freq.weekdays",
				/// while the parent's Weekday constant is "reports.schedule.weekday".
				/// </summary>
				public static class Freq
				{
					public const string Daily = "reports.schedule.freq.daily";
					public const string Monthly = "reports.schedule.freq.monthly";
					public const string Quarterly = "reports.schedule.freq.quarterly";
					public const string Weekdays = "reports.schedule.freq.weekdays";
					public const string Weekly = "reports.schedule.freq.weekly";
				}
			}

			/// <summary>
			/// Values here begin with "reports.send.". Failed here ("reports.send.failed") is a
			/// different key from the many LoadFailed and SendFailed entries in other groups.
			/// </summary>
			public static class Send
			{
				public const string ChannelError = "reports.send.channelError";
				public const string Done = "reports.send.done";
				public const string Failed = "reports.send.failed";
				public const string MailTo = "reports.send.mailTo";
				public const string More = "reports.send.more";
				public const string Rows = "reports.send.rows";
				public const string Scheduled = "reports.send.scheduled";
				public const string SkippedEmpty = "reports.send.skippedEmpty";
			}

			/// <summary>
			/// Values here begin with "reports.shadow.". Several constant names here, such as
			/// Status, Title and WindowTitle, repeat across groups, and the "shadow" segment keeps
			/// them distinct.
			/// </summary>
			public static class Shadow
			{
				public const string BusyText = "reports.shadow.busyText";
				public const string BusyTitle = "reports.shadow.busyTitle";
				public const string Cancelled = "reports.shadow.cancelled";
				public const string ColSession = "reports.shadow.colSession";
				public const string Control = "reports.shadow.control";
				public const string ControlTip = "reports.shadow.controlTip";
				public const string EmptyText = "reports.shadow.emptyText";
				public const string EmptyTitle = "reports.shadow.emptyTitle";
				public const string LoadFailed = "reports.shadow.loadFailed";
				public const string Loading = "reports.shadow.loading";
				public const string NoConsent = "reports.shadow.noConsent";
				public const string NoConsentHint = "reports.shadow.noConsentHint";
				public const string NoConsentTip = "reports.shadow.noConsentTip";
				public const string RefreshTip = "reports.shadow.refreshTip";
				public const string StartFailed = "reports.shadow.startFailed";
				public const string StartedControl = "reports.shadow.startedControl";
				public const string StartedView = "reports.shadow.startedView";
				public const string Status = "reports.shadow.status";
				public const string Title = "reports.shadow.title";
				public const string View = "reports.shadow.view";
				public const string ViewTip = "reports.shadow.viewTip";
				public const string WindowTitle = "reports.shadow.windowTitle";
			}

			/// <summary>
			/// A two-word group name keeps its inner capital in the key segment. Keyword therefore
			/// resolves to "reports.sqlEditor.keyword", not to an all-lowercase "sqleditor"
			/// segment.
			/// </summary>
			public static class SqlEditor
			{
				public const string ChoiceParam = "reports.sqlEditor.choiceParam";
				public const string Dataset = "reports.sqlEditor.dataset";
				public const string Function = "reports.sqlEditor.function";
				public const string Keyword = "reports.sqlEditor.keyword";
				public const string Parameter = "reports.sqlEditor.parameter";
				public const string PeriodParam = "reports.sqlEditor.periodParam";
			}

			/// <summary>
			/// Values here begin with "reports.toast.". Heading, HeadingMany and HeadingOne are
			/// three separate flat keys, for example "reports.toast.headingOne".
			/// </summary>
			public static class Toast
			{
				public const string AiDraft = "reports.toast.aiDraft";
				public const string AiDraftTip = "reports.toast.aiDraftTip";
				public const string AiEmpty = "reports.toast.aiEmpty";
				public const string AiFailed = "reports.toast.aiFailed";
				public const string AiKeptYours = "reports.toast.aiKeptYours";
				public const string AiReady = "reports.toast.aiReady";
				public const string AiWorking = "reports.toast.aiWorking";
				public const string CloseTip = "reports.toast.closeTip";
				public const string Counter = "reports.toast.counter";
				public const string Enlarge = "reports.toast.enlarge";
				public const string EnterHint = "reports.toast.enterHint";
				public const string ExpandTip = "reports.toast.expandTip";
				public const string Heading = "reports.toast.heading";
				public const string HeadingMany = "reports.toast.headingMany";
				public const string HeadingOne = "reports.toast.headingOne";
				public const string NotSaved = "reports.toast.notSaved";
				public const string NoteHint = "reports.toast.noteHint";
				public const string NoteRequired = "reports.toast.noteRequired";
				/// <summary>
				/// SaveAll and SkipAll extend Save-style and Skip names only in the final segment.
				/// SkipAll is "reports.toast.skipAll", sitting beside Skip ("reports.toast.skip").
				/// </summary>
				public const string SaveAll = "reports.toast.saveAll";
				public const string SessionDuration = "reports.toast.sessionDuration";
				public const string Shrink = "reports.toast.shrink";
				public const string Skip = "reports.toast.skip";
				public const string SkipAll = "reports.toast.skipAll";
				public const string TicketHint = "reports.toast.ticketHint";
				public const string TicketName = "reports.toast.ticketName";
				public const string WorkNote = "reports.toast.workNote";
			}

			/// <summary>
			/// Values here begin with "reports.tree.". ApplyScopeClient, ApplyScopeFolder and
			/// ApplyScopeRoot stay flat like the History scope keys, giving
			/// "reports.tree.applyScopeRoot" rather than a nested segment.
			/// </summary>
			public static class Tree
			{
				public const string Applied = "reports.tree.applied";
				public const string ApplyDetails = "reports.tree.applyDetails";
				public const string ApplyQuestion = "reports.tree.applyQuestion";
				public const string ApplyScopeClient = "reports.tree.applyScopeClient";
				public const string ApplyScopeFolder = "reports.tree.applyScopeFolder";
				public const string ApplyScopeRoot = "reports.tree.applyScopeRoot";
				public const string Connections = "reports.tree.connections";
				public const string FileReadFailed = "reports.tree.fileReadFailed";
				public const string FilterMRemoteNg = "reports.tree.filterMRemoteNg";
				public const string FilterRdp = "reports.tree.filterRdp";
				public const string Folders = "reports.tree.folders";
				public const string ImportCaption = "reports.tree.importCaption";
				public const string ImportDone = "reports.tree.importDone";
				public const string ImportMoveHint = "reports.tree.importMoveHint";
				public const string ImportStopped = "reports.tree.importStopped";
				public const string ImportTitle = "reports.tree.importTitle";
				/// <summary>
				/// The lowering rule affects only the first character, so every later capital in
				/// this name is kept unchanged in its "reports.tree." value.
				/// </summary>
				public const string MRemoteNgPasswordPrompt = "reports.tree.mRemoteNgPasswordPrompt";
				public const string MRemoteNgPasswordTitle = "reports.tree.mRemoteNgPasswordTitle";
				public const string NoConnectionsInFile = "reports.tree.noConnectionsInFile";
				public const string NoCreateRight = "reports.tree.noCreateRight";
				public const string NoOtherConnections = "reports.tree.noOtherConnections";
				public const string SelectRdp = "reports.tree.selectRdp";
			}
		}
	}
}
