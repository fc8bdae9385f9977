/*
 * Defines nested static classes of string constants that serve as text keys, grouped first under
 * Web and Ui and then by area. Each constant's value is its own path below LocalizationKeys in
 * dotted form, with each segment's first letter lowercased, so Ui.Settings.Audio.EchoTest holds
 * "ui.settings.audio.echoTest". The classes hold no state and no methods. Callers only read the
 * constants, so there is no call order to keep. Because the members are const, the compiler copies
 * each value into every place that reads it, so a changed value takes effect only where that
 * reading code is rebuilt.
 */
namespace DraraRia;

/// <summary>
/// Wszystkie kody tekstów z podziałem na miejsca, w których są używane.
/// </summary>
public static partial class LocalizationKeys
{
	public static partial class Web
	{
		/// <summary>
		/// Keys under web.access. The class name Access becomes the segment access, and each member
		/// name follows after a dot with its first letter lowercased, so ReasonRequired holds
		/// "web.access.reasonRequired". Members are kept in ordinal name order, where a name that
		/// is a prefix of another comes first, as Approve before Approved and Request before
		/// RequestTitle. Access is not declared partial, so every key of this group has to be
		/// declared in this class body; a second class named Access inside Web would be a compile
		/// error.
		/// </summary>
		public static class Access
		{
			/// <summary>
			/// A key is only a string, and nothing here checks that two constants hold different
			/// values: if a copied line kept its old value, both names would resolve to the same
			/// text. When adding or renaming a member, keep the value in step with its path, as
			/// every constant here does.
			/// </summary>
			public const string AllClients = "web.access.allClients";
			public const string Approve = "web.access.approve";
			public const string Approved = "web.access.approved";
			public const string ClientList = "web.access.clientList";
			public const string Comment = "web.access.comment";
			public const string CommentOptional = "web.access.commentOptional";
			public const string DurationHours = "web.access.durationHours";
			public const string Empty = "web.access.empty";
			public const string Hours = "web.access.hours";
			public const string HowLong = "web.access.howLong";
			public const string Pending = "web.access.pending";
			public const string ReasonPlaceholder = "web.access.reasonPlaceholder";
			public const string ReasonRequired = "web.access.reasonRequired";
			public const string ReasonValue = "web.access.reasonValue";
			public const string Reject = "web.access.reject";
			public const string Rejected = "web.access.rejected";
			public const string Request = "web.access.request";
			public const string RequestTitle = "web.access.requestTitle";
			public const string Revoke = "web.access.revoke";
			public const string RevokeFailed = "web.access.revokeFailed";
			public const string RevokeQuestion = "web.access.revokeQuestion";
			public const string RevokeTitle = "web.access.revokeTitle";
			public const string Send = "web.access.send";
			public const string Sent = "web.access.sent";
			public const string Title = "web.access.title";
			public const string Until = "web.access.until";
			public const string WhyRejected = "web.access.whyRejected";
			public const string Workday = "web.access.workday";
		}

		/// <summary>
		/// Keys under web.account. Only the first letter of a segment is lowercased and inner
		/// capitals stay, so MustChangePassword becomes "web.account.mustChangePassword" and
		/// SignOutConfirm becomes "web.account.signOutConfirm". A value written fully in lowercase
		/// would be a different string.
		/// </summary>
		public static class Account
		{
			public const string Avatar = "web.account.avatar";
			public const string ChangePassword = "web.account.changePassword";
			public const string DownloadDesktop = "web.account.downloadDesktop";
			public const string InstallApp = "web.account.installApp";
			public const string Messages = "web.account.messages";
			public const string MustChangePassword = "web.account.mustChangePassword";
			public const string Notifications = "web.account.notifications";
			public const string Profile = "web.account.profile";
			public const string SignOut = "web.account.signOut";
			public const string SignOutConfirm = "web.account.signOutConfirm";
			public const string Team = "web.account.team";
			public const string Tutorial = "web.account.tutorial";
			public const string TwoStep = "web.account.twoStep";
		}

		/// <summary>
		/// Keys under web.admin: the group's own constants come first, then the nested Stat and Tab
		/// groups. Nesting adds one segment per class, so the same member name in two groups gives
		/// different keys. Stat.Errors holds "web.admin.stat.errors" while Tab.Errors holds
		/// "web.admin.tab.errors", and the two never collide.
		/// </summary>
		public static class Admin
		{
			public const string ConnectionsNow = "web.admin.connectionsNow";
			public const string MarkDone = "web.admin.markDone";
			public const string Nobody = "web.admin.nobody";
			public const string Only = "web.admin.only";
			public const string Services = "web.admin.services";

			/// <summary>
			/// Keys under web.admin.stat. A member reached as
			/// LocalizationKeys.Web.Admin.Stat.TunnelsFailed holds "web.admin.stat.tunnelsFailed":
			/// three class segments and the member segment, joined by dots.
			/// </summary>
			public static class Stat
			{
				public const string Agents = "web.admin.stat.agents";
				public const string Backup = "web.admin.stat.backup";
				public const string DiskFree = "web.admin.stat.diskFree";
				public const string Errors = "web.admin.stat.errors";
				public const string LogToday = "web.admin.stat.logToday";
				public const string NoErrors = "web.admin.stat.noErrors";
				public const string Server = "web.admin.stat.server";
				public const string SignedIn = "web.admin.stat.signedIn";
				public const string TunnelsFailed = "web.admin.stat.tunnelsFailed";
				public const string Warnings = "web.admin.stat.warnings";
			}

			/// <summary>
			/// Keys under web.admin.tab. Tab.Alerts holds "web.admin.tab.alerts", which differs
			/// from every key of the Web.Alerts class, because those start with "web.alerts.". The
			/// two groups therefore never share a key.
			/// </summary>
			public static class Tab
			{
				public const string Alerts = "web.admin.tab.alerts";
				public const string Api = "web.admin.tab.api";
				public const string Audit = "web.admin.tab.audit";
				public const string Backups = "web.admin.tab.backups";
				public const string Errors = "web.admin.tab.errors";
				public const string Gateways = "web.admin.tab.gateways";
				public const string Logs = "web.admin.tab.logs";
				public const string Status = "web.admin.tab.status";
				public const string Tunnels = "web.admin.tab.tunnels";
				public const string Users = "web.admin.tab.users";
			}
		}

		/// <summary>
		/// Keys under web.agent. Windows and Linux are separate members holding "web.agent.windows"
		/// and "web.agent.linux", so each can carry its own text.
		/// </summary>
		public static class Agent
		{
			public const string Code = "web.agent.code";
			public const string CopyCode = "web.agent.copyCode";
			public const string Hint = "web.agent.hint";
			public const string InstallCode = "web.agent.installCode";
			public const string Linux = "web.agent.linux";
			public const string Title = "web.agent.title";
			public const string Windows = "web.agent.windows";
		}

		/// <summary>
		/// Keys under web.alerts, followed by the nested What group. WhatTitle is a member of
		/// Alerts itself and holds "web.alerts.whatTitle", while keys in What add a dot, as
		/// "web.alerts.what.access". The camel-cased name and the nested path give different
		/// strings, so the title never clashes with a What key.
		/// </summary>
		public static class Alerts
		{
			public const string AlertBadge = "web.alerts.alertBadge";
			public const string BotToken = "web.alerts.botToken";
			public const string BudgetAlerts = "web.alerts.budgetAlerts";
			public const string ChatId = "web.alerts.chatId";
			public const string DailySummary = "web.alerts.dailySummary";
			public const string Email = "web.alerts.email";
			public const string Enabled = "web.alerts.enabled";
			/// <summary>
			/// FlapCount, FlapHint, FlapMinutes and FlapTitle share the prefix Flap, so they sit
			/// together in ordinal order. The same holds for the Push and Summary members.
			/// </summary>
			public const string FlapCount = "web.alerts.flapCount";
			public const string FlapHint = "web.alerts.flapHint";
			public const string FlapMinutes = "web.alerts.flapMinutes";
			public const string FlapTitle = "web.alerts.flapTitle";
			public const string History = "web.alerts.history";
			public const string NoChannels = "web.alerts.noChannels";
			public const string None = "web.alerts.none";
			public const string PushAlerts = "web.alerts.pushAlerts";
			public const string PushContact = "web.alerts.pushContact";
			public const string PushContactPlaceholder = "web.alerts.pushContactPlaceholder";
			public const string PushHint = "web.alerts.pushHint";
			public const string PushTitle = "web.alerts.pushTitle";
			public const string Recipients = "web.alerts.recipients";
			public const string Repeat = "web.alerts.repeat";
			public const string SaveAndTest = "web.alerts.saveAndTest";
			public const string Saved = "web.alerts.saved";
			public const string Sender = "web.alerts.sender";
			public const string SmtpServer = "web.alerts.smtpServer";
			public const string SummaryTime = "web.alerts.summaryTime";
			public const string SummaryTitle = "web.alerts.summaryTitle";
			public const string TeamsWebhook = "web.alerts.teamsWebhook";
			public const string TestResult = "web.alerts.testResult";
			public const string WhatTitle = "web.alerts.whatTitle";

			/// <summary>
			/// Keys under web.alerts.what, eight in all. Because they are nested, the key carries a
			/// dot: What.Server holds "web.alerts.what.server", not "web.alerts.whatServer".
			/// </summary>
			public static class What
			{
				public const string Access = "web.alerts.what.access";
				public const string Agents = "web.alerts.what.agents";
				public const string Feedback = "web.alerts.what.feedback";
				public const string Gateways = "web.alerts.what.gateways";
				public const string Hosts = "web.alerts.what.hosts";
				public const string Recovery = "web.alerts.what.recovery";
				public const string Server = "web.alerts.what.server";
				public const string Tunnels = "web.alerts.what.tunnels";
			}
		}

		/// <summary>
		/// Keys under web.api. Lowercasing only the first character also applies to a name with
		/// digits, so P95 holds "web.api.p95". Channel and Channels, Method and Methods, and
		/// Account and Accounts are distinct keys that differ only in the trailing s.
		/// </summary>
		public static class Api
		{
			public const string Account = "web.api.account";
			public const string Accounts = "web.api.accounts";
			public const string AutoRefresh = "web.api.autoRefresh";
			public const string Average = "web.api.average";
			public const string Channel = "web.api.channel";
			public const string Channels = "web.api.channels";
			public const string Count = "web.api.count";
			public const string Data = "web.api.data";
			public const string Errors = "web.api.errors";
			public const string ErrorsOnly = "web.api.errorsOnly";
			public const string HandlingTime = "web.api.handlingTime";
			public const string Hint = "web.api.hint";
			public const string HttpError = "web.api.httpError";
			public const string LastAddress = "web.api.lastAddress";
			public const string Max = "web.api.max";
			public const string Method = "web.api.method";
			public const string Methods = "web.api.methods";
			public const string P95 = "web.api.p95";
			public const string Recent = "web.api.recent";
			public const string Requests = "web.api.requests";
			public const string Response = "web.api.response";
			public const string SearchPlaceholder = "web.api.searchPlaceholder";
			public const string SlowOnly = "web.api.slowOnly";
			public const string Summary = "web.api.summary";
			public const string TotalTime = "web.api.totalTime";
		}

		/// <summary>
		/// Keys under web.audit. Empty here holds "web.audit.empty", a different key from
		/// Access.Empty and Auth.Empty, which hold "web.access.empty" and "web.auth.empty".
		/// </summary>
		public static class Audit
		{
			public const string All = "web.audit.all";
			public const string ColAction = "web.audit.colAction";
			public const string ColDetails = "web.audit.colDetails";
			public const string Empty = "web.audit.empty";
			public const string Events = "web.audit.events";
			public const string Logins = "web.audit.logins";
			public const string TextPlaceholder = "web.audit.textPlaceholder";
			public const string Today = "web.audit.today";
		}

		/// <summary>
		/// Keys under web.auth. Ordinal order compares character codes, and capital letters sort
		/// before lowercase ones. So DeleteQuestion precedes Deleted: at the seventh character, Q
		/// sorts before d. Keep that order when inserting members, so related keys stay where a
		/// reader expects them.
		/// </summary>
		public static class Auth
		{
			public const string DeleteQuestion = "web.auth.deleteQuestion";
			public const string Deleted = "web.auth.deleted";
			public const string Digits = "web.auth.digits";
			public const string Empty = "web.auth.empty";
			public const string EmptyClient = "web.auth.emptyClient";
			public const string Footer = "web.auth.footer";
			public const string Hide = "web.auth.hide";
			public const string NotAllowed = "web.auth.notAllowed";
			public const string Personal = "web.auth.personal";
			public const string SearchPlaceholder = "web.auth.searchPlaceholder";
			public const string Seconds = "web.auth.seconds";
			public const string ShowCode = "web.auth.showCode";
			public const string Sub = "web.auth.sub";
			public const string TapToCopy = "web.auth.tapToCopy";
			public const string TunnelMasterCode = "web.auth.tunnelMasterCode";
		}
	}

	public static partial class Ui
	{
		public static partial class Settings
		{
			/// <summary>
			/// Keys under ui.settings.announce, the first group inside Ui.Settings. Ui and Settings
			/// are declared partial, but Announce and its siblings are not, so further keys for
			/// this group go inside this class. Announce.Failed holds
			/// "ui.settings.announce.failed", built from all four segments.
			/// </summary>
			public static class Announce
			{
				public const string Failed = "ui.settings.announce.failed";
				public const string Message = "ui.settings.announce.message";
				public const string Question = "ui.settings.announce.question";
			}

			/// <summary>
			/// Keys under ui.settings.audio, the largest group here, running from AutoGain to
			/// VolumeDescription. Many members come in pairs: a name, and the same name followed by
			/// Description, such as Gain and GainDescription. Ordinal order places MicTestStart and
			/// MicTestStop before Microphone, because the capital T of MicTest sorts before the
			/// lowercase r of Microphone. For the same reason, RingVolume comes before Ringer.
			/// </summary>
			public static class Audio
			{
				public const string AutoGain = "ui.settings.audio.autoGain";
				public const string AutoGainDescription = "ui.settings.audio.autoGainDescription";
				public const string BackgroundChoose = "ui.settings.audio.backgroundChoose";
				public const string BackgroundFilter = "ui.settings.audio.backgroundFilter";
				public const string BackgroundPick = "ui.settings.audio.backgroundPick";
				public const string BackgroundUnsupported = "ui.settings.audio.backgroundUnsupported";
				public const string CallsDisabled = "ui.settings.audio.callsDisabled";
				public const string Camera = "ui.settings.audio.camera";
				public const string CameraDescription = "ui.settings.audio.cameraDescription";
				public const string CameraOff = "ui.settings.audio.cameraOff";
				public const string CameraOffDescription = "ui.settings.audio.cameraOffDescription";
				public const string ConfigFailed = "ui.settings.audio.configFailed";
				public const string Echo = "ui.settings.audio.echo";
				public const string EchoDescription = "ui.settings.audio.echoDescription";
				public const string EchoTest = "ui.settings.audio.echoTest";
				public const string EchoTestDescription = "ui.settings.audio.echoTestDescription";
				public const string EchoTestFailed = "ui.settings.audio.echoTestFailed";
				public const string EchoTestOk = "ui.settings.audio.echoTestOk";
				public const string EchoTestPlaying = "ui.settings.audio.echoTestPlaying";
				public const string EchoTestQuiet = "ui.settings.audio.echoTestQuiet";
				public const string EchoTestRecording = "ui.settings.audio.echoTestRecording";
				public const string EchoTestStart = "ui.settings.audio.echoTestStart";
				public const string Effect = "ui.settings.audio.effect";
				public const string EffectDescription = "ui.settings.audio.effectDescription";
				public const string EngineUnavailable = "ui.settings.audio.engineUnavailable";
				public const string Gain = "ui.settings.audio.gain";
				public const string GainDescription = "ui.settings.audio.gainDescription";
				public const string Intro = "ui.settings.audio.intro";
				public const string Level = "ui.settings.audio.level";
				public const string LevelDescription = "ui.settings.audio.levelDescription";
				public const string LowLight = "ui.settings.audio.lowLight";
				public const string LowLightDescription = "ui.settings.audio.lowLightDescription";
				public const string MicTestStart = "ui.settings.audio.micTestStart";
				public const string MicTestStop = "ui.settings.audio.micTestStop";
				public const string Microphone = "ui.settings.audio.microphone";
				public const string MicrophoneDescription = "ui.settings.audio.microphoneDescription";
				public const string Mirror = "ui.settings.audio.mirror";
				public const string MirrorDescription = "ui.settings.audio.mirrorDescription";
				public const string Missing = "ui.settings.audio.missing";
				public const string NeedsServer = "ui.settings.audio.needsServer";
				public const string NoApi = "ui.settings.audio.noApi";
				public const string Noise = "ui.settings.audio.noise";
				public const string NoiseDescription = "ui.settings.audio.noiseDescription";
				public const string NotAllowed = "ui.settings.audio.notAllowed";
				public const string PlayTest = "ui.settings.audio.playTest";
				public const string PlayTestButton = "ui.settings.audio.playTestButton";
				public const string PlayTestDescription = "ui.settings.audio.playTestDescription";
				public const string Preview = "ui.settings.audio.preview";
				public const string PreviewBusy = "ui.settings.audio.previewBusy";
				public const string PreviewDescription = "ui.settings.audio.previewDescription";
				public const string PreviewFailed = "ui.settings.audio.previewFailed";
				public const string PreviewInfo = "ui.settings.audio.previewInfo";
				public const string PreviewMeasured = "ui.settings.audio.previewMeasured";
				public const string PreviewStart = "ui.settings.audio.previewStart";
				public const string PreviewStop = "ui.settings.audio.previewStop";
				public const string Refresh = "ui.settings.audio.refresh";
				public const string Resolution = "ui.settings.audio.resolution";
				/// <summary>
				/// Digits stay as written in the key, so Resolution1080 holds
				/// "ui.settings.audio.resolution1080". In ordinal order digits sort before letters,
				/// so Resolution1080, Resolution480 and Resolution720 precede ResolutionAuto. Names
				/// are compared character by character rather than as numbers, which is why 1080
				/// comes before 480.
				/// </summary>
				public const string Resolution1080 = "ui.settings.audio.resolution1080";
				public const string Resolution480 = "ui.settings.audio.resolution480";
				public const string Resolution720 = "ui.settings.audio.resolution720";
				public const string ResolutionAuto = "ui.settings.audio.resolutionAuto";
				public const string ResolutionDescription = "ui.settings.audio.resolutionDescription";
				public const string RingDnd = "ui.settings.audio.ringDnd";
				public const string RingDndDescription = "ui.settings.audio.ringDndDescription";
				public const string RingVolume = "ui.settings.audio.ringVolume";
				public const string RingVolumeDescription = "ui.settings.audio.ringVolumeDescription";
				public const string Ringer = "ui.settings.audio.ringer";
				public const string RingerDefault = "ui.settings.audio.ringerDefault";
				public const string RingerDescription = "ui.settings.audio.ringerDescription";
				public const string SectionCamera = "ui.settings.audio.sectionCamera";
				public const string SectionMicrophone = "ui.settings.audio.sectionMicrophone";
				public const string SectionRinger = "ui.settings.audio.sectionRinger";
				public const string SectionSpeaker = "ui.settings.audio.sectionSpeaker";
				public const string SectionTests = "ui.settings.audio.sectionTests";
				public const string Speaker = "ui.settings.audio.speaker";
				public const string SpeakerDescription = "ui.settings.audio.speakerDescription";
				public const string SystemDefault = "ui.settings.audio.systemDefault";
				/// <summary>
				/// TurnOk and TurnOkNoTime are separate keys, "ui.settings.audio.turnOk" and
				/// "ui.settings.audio.turnOkNoTime", so each can have its own text.
				/// </summary>
				public const string TurnFailed = "ui.settings.audio.turnFailed";
				public const string TurnNotConfigured = "ui.settings.audio.turnNotConfigured";
				public const string TurnOk = "ui.settings.audio.turnOk";
				public const string TurnOkNoTime = "ui.settings.audio.turnOkNoTime";
				public const string TurnTcpOnly = "ui.settings.audio.turnTcpOnly";
				public const string TurnTest = "ui.settings.audio.turnTest";
				public const string TurnTestDescription = "ui.settings.audio.turnTestDescription";
				public const string TurnTestStart = "ui.settings.audio.turnTestStart";
				public const string TurnTesting = "ui.settings.audio.turnTesting";
				public const string Volume = "ui.settings.audio.volume";
				public const string VolumeDescription = "ui.settings.audio.volumeDescription";
			}

			/// <summary>
			/// Keys under ui.settings.backups. RestoreNow, RestoreTest and RestoreTestDescription
			/// belong to this group and hold values such as "ui.settings.backups.restoreNow". These
			/// differ from the keys of the sibling Restore class, whose values start with
			/// "ui.settings.restore.".
			/// </summary>
			public static class Backups
			{
				public const string Count = "ui.settings.backups.count";
				public const string Failed = "ui.settings.backups.failed";
				public const string Intro = "ui.settings.backups.intro";
				public const string List = "ui.settings.backups.list";
				public const string ListDescription = "ui.settings.backups.listDescription";
				public const string Made = "ui.settings.backups.made";
				public const string None = "ui.settings.backups.none";
				public const string Offsite = "ui.settings.backups.offsite";
				public const string OffsiteDescription = "ui.settings.backups.offsiteDescription";
				public const string RestoreNow = "ui.settings.backups.restoreNow";
				public const string RestoreTest = "ui.settings.backups.restoreTest";
				public const string RestoreTestDescription = "ui.settings.backups.restoreTestDescription";
				public const string Run = "ui.settings.backups.run";
				public const string RunNow = "ui.settings.backups.runNow";
				public const string RunNowDescription = "ui.settings.backups.runNowDescription";
			}

			/// <summary>
			/// Keys under ui.settings.calls. Sfu and Turn each head a run of related members: Sfu
			/// is followed by SfuConfigured, SfuDescription, SfuHint and SfuMissing, because a name
			/// that is a prefix of another sorts first.
			/// </summary>
			public static class Calls
			{
				public const string Enabled = "ui.settings.calls.enabled";
				public const string EnabledDescription = "ui.settings.calls.enabledDescription";
				public const string Intro = "ui.settings.calls.intro";
				public const string MaxParticipants = "ui.settings.calls.maxParticipants";
				public const string MaxParticipantsDescription = "ui.settings.calls.maxParticipantsDescription";
				public const string MeshHint = "ui.settings.calls.meshHint";
				public const string NeedsServer = "ui.settings.calls.needsServer";
				public const string Permissions = "ui.settings.calls.permissions";
				public const string PermissionsDescription = "ui.settings.calls.permissionsDescription";
				public const string SaveFailed = "ui.settings.calls.saveFailed";
				public const string Sfu = "ui.settings.calls.sfu";
				public const string SfuConfigured = "ui.settings.calls.sfuConfigured";
				public const string SfuDescription = "ui.settings.calls.sfuDescription";
				public const string SfuHint = "ui.settings.calls.sfuHint";
				public const string SfuMissing = "ui.settings.calls.sfuMissing";
				public const string Turn = "ui.settings.calls.turn";
				public const string TurnConfigured = "ui.settings.calls.turnConfigured";
				public const string TurnMissing = "ui.settings.calls.turnMissing";
				public const string Unavailable = "ui.settings.calls.unavailable";
				public const string Video = "ui.settings.calls.video";
				public const string VideoDescription = "ui.settings.calls.videoDescription";
			}

			/// <summary>
			/// Keys under ui.settings.mail. Several members end in Hint, Tip or Description and sit
			/// next to a base member, as Server does with ServerDescription and ServerHint. Each
			/// suffix is part of the member name, so it appears in the key in camel-cased form, as
			/// in "ui.settings.mail.serverHint".
			/// </summary>
			public static class Mail
			{
				public const string Configured = "ui.settings.mail.configured";
				public const string From = "ui.settings.mail.from";
				public const string FromDescription = "ui.settings.mail.fromDescription";
				public const string FromHint = "ui.settings.mail.fromHint";
				public const string Intro = "ui.settings.mail.intro";
				public const string Login = "ui.settings.mail.login";
				public const string NotConfigured = "ui.settings.mail.notConfigured";
				public const string PasswordTip = "ui.settings.mail.passwordTip";
				public const string Port = "ui.settings.mail.port";
				public const string SaveFailed = "ui.settings.mail.saveFailed";
				public const string SendTest = "ui.settings.mail.sendTest";
				public const string SendTestTip = "ui.settings.mail.sendTestTip";
				public const string Server = "ui.settings.mail.server";
				public const string ServerDescription = "ui.settings.mail.serverDescription";
				public const string ServerHint = "ui.settings.mail.serverHint";
				public const string Test = "ui.settings.mail.test";
				public const string TestHint = "ui.settings.mail.testHint";
				public const string TestSent = "ui.settings.mail.testSent";
				public const string UserHint = "ui.settings.mail.userHint";
			}

			/// <summary>
			/// Keys under ui.settings.nav. Several member names match sibling classes of Settings,
			/// but Nav.Mail holds "ui.settings.nav.mail" while members of Settings.Mail start with
			/// "ui.settings.mail.". Nav keys therefore never equal the keys of those classes.
			/// </summary>
			public static class Nav
			{
				public const string Account = "ui.settings.nav.account";
				public const string Admin = "ui.settings.nav.admin";
				public const string Alerts = "ui.settings.nav.alerts";
				public const string Audio = "ui.settings.nav.audio";
				public const string Backups = "ui.settings.nav.backups";
				public const string Calls = "ui.settings.nav.calls";
				public const string Mail = "ui.settings.nav.mail";
				public const string Programs = "ui.settings.nav.programs";
				public const string Reminders = "ui.settings.nav.reminders";
				public const string ServerHeader = "ui.settings.nav.serverHeader";
				public const string Servers = "ui.settings.nav.servers";
				public const string Sessions = "ui.settings.nav.sessions";
				public const string Share = "ui.settings.nav.share";
				public const string Sounds = "ui.settings.nav.sounds";
			}

			/// <summary>
			/// Keys under ui.settings.programs, six in all, from AutoFem to VncDescription, each
			/// holding its own name in camel-cased form after the group prefix.
			/// </summary>
			public static class Programs
			{
				public const string AutoFem = "ui.settings.programs.autoFem";
				public const string AutoMasc = "ui.settings.programs.autoMasc";
				public const string Intro = "ui.settings.programs.intro";
				public const string PickExe = "ui.settings.programs.pickExe";
				public const string Vnc = "ui.settings.programs.vnc";
				public const string VncDescription = "ui.settings.programs.vncDescription";
			}

			/// <summary>
			/// Keys under ui.settings.reminders. To, ToDescription and ToHint end the group because
			/// T is the last first letter here. Send precedes SendName and SendNow because a name
			/// that is a prefix of another comes first.
			/// </summary>
			public static class Reminders
			{
				public const string Days = "ui.settings.reminders.days";
				public const string DaysDescription = "ui.settings.reminders.daysDescription";
				public const string Intro = "ui.settings.reminders.intro";
				public const string LastSent = "ui.settings.reminders.lastSent";
				public const string MailFirst = "ui.settings.reminders.mailFirst";
				public const string NeverSent = "ui.settings.reminders.neverSent";
				public const string SaveFailed = "ui.settings.reminders.saveFailed";
				public const string Send = "ui.settings.reminders.send";
				public const string SendName = "ui.settings.reminders.sendName";
				public const string SendNow = "ui.settings.reminders.sendNow";
				public const string SendNowDescription = "ui.settings.reminders.sendNowDescription";
				public const string To = "ui.settings.reminders.to";
				public const string ToDescription = "ui.settings.reminders.toDescription";
				public const string ToHint = "ui.settings.reminders.toHint";
			}

			/// <summary>
			/// Keys under ui.settings.restore. StateError, StateFileOnly and StateOk are distinct
			/// keys that share the prefix "ui.settings.restore.state".
			/// </summary>
			public static class Restore
			{
				public const string Failed = "ui.settings.restore.failed";
				public const string Last = "ui.settings.restore.last";
				public const string Never = "ui.settings.restore.never";
				public const string Running = "ui.settings.restore.running";
				public const string Starting = "ui.settings.restore.starting";
				public const string StateError = "ui.settings.restore.stateError";
				public const string StateFileOnly = "ui.settings.restore.stateFileOnly";
				public const string StateOk = "ui.settings.restore.stateOk";
				public const string Unavailable = "ui.settings.restore.unavailable";
			}

			/// <summary>
			/// Keys under ui.settings.server, singular, with three members. The sibling Servers
			/// class yields "ui.settings.servers", so the trailing s is the only difference between
			/// the two prefixes. A key added to the wrong one of the two gets a value that differs
			/// from the intended one by that letter.
			/// </summary>
			public static class Server
			{
				public const string LoadFailed = "ui.settings.server.loadFailed";
				public const string Loading = "ui.settings.server.loading";
				public const string SaveFailed = "ui.settings.server.saveFailed";
			}

			/// <summary>
			/// Keys under ui.settings.servers. Check is followed by CheckDescription and CheckName,
			/// the same base-plus-suffix layout used in Sessions.
			/// </summary>
			public static class Servers
			{
				public const string Check = "ui.settings.servers.check";
				public const string CheckDescription = "ui.settings.servers.checkDescription";
				public const string CheckName = "ui.settings.servers.checkName";
				public const string Intro = "ui.settings.servers.intro";
			}

			/// <summary>
			/// Keys under ui.settings.sessions. Three settings, AskNote, MinMinutes and RecordAll,
			/// each have three keys: the base name, the base name plus Description, and the base
			/// name plus Name. For example, AskNoteName holds "ui.settings.sessions.askNoteName".
			/// </summary>
			public static class Sessions
			{
				public const string AskNote = "ui.settings.sessions.askNote";
				public const string AskNoteDescription = "ui.settings.sessions.askNoteDescription";
				public const string AskNoteName = "ui.settings.sessions.askNoteName";
				public const string Intro = "ui.settings.sessions.intro";
				public const string MinMinutes = "ui.settings.sessions.minMinutes";
				public const string MinMinutesDescription = "ui.settings.sessions.minMinutesDescription";
				public const string MinMinutesName = "ui.settings.sessions.minMinutesName";
				public const string RecordAll = "ui.settings.sessions.recordAll";
				public const string RecordAllDescription = "ui.settings.sessions.recordAllDescription";
				public const string RecordAllName = "ui.settings.sessions.recordAllName";
			}

			/// <summary>
			/// Keys under ui.settings.share. MaxHours, MaxKbps and MaxShares each pair with a
			/// Description member; MaxViewers stands alone.
			/// </summary>
			public static class Share
			{
				public const string Enabled = "ui.settings.share.enabled";
				public const string EnabledDescription = "ui.settings.share.enabledDescription";
				public const string Info = "ui.settings.share.info";
				public const string Intro = "ui.settings.share.intro";
				public const string MaxHours = "ui.settings.share.maxHours";
				public const string MaxHoursDescription = "ui.settings.share.maxHoursDescription";
				public const string MaxKbps = "ui.settings.share.maxKbps";
				public const string MaxKbpsDescription = "ui.settings.share.maxKbpsDescription";
				public const string MaxShares = "ui.settings.share.maxShares";
				public const string MaxSharesDescription = "ui.settings.share.maxSharesDescription";
				public const string MaxViewers = "ui.settings.share.maxViewers";
			}

			/// <summary>
			/// Keys under ui.settings.sounds: the group's own members come first, then the nested
			/// Builtin, Error and Event groups. Sounds.Volume holds "ui.settings.sounds.volume",
			/// which is distinct from Audio.Volume, "ui.settings.audio.volume".
			/// </summary>
			public static class Sounds
			{
				public const string Browse = "ui.settings.sounds.browse";
				public const string BrowseTip = "ui.settings.sounds.browseTip";
				public const string CustomFile = "ui.settings.sounds.customFile";
				public const string DeviceNote = "ui.settings.sounds.deviceNote";
				public const string FileFilter = "ui.settings.sounds.fileFilter";
				public const string Intro = "ui.settings.sounds.intro";
				public const string Master = "ui.settings.sounds.master";
				public const string MasterDescription = "ui.settings.sounds.masterDescription";
				public const string MuteAll = "ui.settings.sounds.muteAll";
				public const string MuteAllDescription = "ui.settings.sounds.muteAllDescription";
				public const string QuietDnd = "ui.settings.sounds.quietDnd";
				public const string QuietDndDescription = "ui.settings.sounds.quietDndDescription";
				public const string Scope = "ui.settings.sounds.scope";
				public const string ScopeAll = "ui.settings.sounds.scopeAll";
				public const string ScopeHint = "ui.settings.sounds.scopeHint";
				public const string ScopeSelected = "ui.settings.sounds.scopeSelected";
				public const string SectionEvents = "ui.settings.sounds.sectionEvents";
				public const string Sound = "ui.settings.sounds.sound";
				public const string Test = "ui.settings.sounds.test";
				public const string Volume = "ui.settings.sounds.volume";

				/// <summary>
				/// Keys under ui.settings.sounds.builtin, twelve in all. Ordinal order places
				/// RingBells, RingClassic and RingMarimba before RingbackClassic and RingbackSoft,
				/// because the capitals B, C and M sort before the lowercase b of Ringback.
				/// </summary>
				public static class Builtin
				{
					public const string Bell = "ui.settings.sounds.builtin.bell";
					public const string Chime = "ui.settings.sounds.builtin.chime";
					public const string Connect = "ui.settings.sounds.builtin.connect";
					public const string End = "ui.settings.sounds.builtin.end";
					public const string Knock = "ui.settings.sounds.builtin.knock";
					public const string Pop = "ui.settings.sounds.builtin.pop";
					public const string RingBells = "ui.settings.sounds.builtin.ringBells";
					public const string RingClassic = "ui.settings.sounds.builtin.ringClassic";
					public const string RingMarimba = "ui.settings.sounds.builtin.ringMarimba";
					public const string RingbackClassic = "ui.settings.sounds.builtin.ringbackClassic";
					public const string RingbackSoft = "ui.settings.sounds.builtin.ringbackSoft";
					public const string Rise = "ui.settings.sounds.builtin.rise";
				}

				/// <summary>
				/// Keys under ui.settings.sounds.error, six in all. The nested class adds the error
				/// segment, so Error.Missing holds "ui.settings.sounds.error.missing", which
				/// differs from Audio.Missing, "ui.settings.audio.missing".
				/// </summary>
				public static class Error
				{
					public const string Format = "ui.settings.sounds.error.format";
					public const string Missing = "ui.settings.sounds.error.missing";
					public const string Read = "ui.settings.sounds.error.read";
					public const string TooBig = "ui.settings.sounds.error.tooBig";
					public const string TooLong = "ui.settings.sounds.error.tooLong";
					public const string Type = "ui.settings.sounds.error.type";
				}

				/// <summary>
				/// Keys under ui.settings.sounds.event: six names, each followed by the same name
				/// plus Description, for twelve members. For example, IncomingCall and
				/// IncomingCallDescription hold "ui.settings.sounds.event.incomingCall" and
				/// "ui.settings.sounds.event.incomingCallDescription".
				/// </summary>
				public static class Event
				{
					public const string CallConnected = "ui.settings.sounds.event.callConnected";
					public const string CallConnectedDescription = "ui.settings.sounds.event.callConnectedDescription";
					public const string CallEnded = "ui.settings.sounds.event.callEnded";
					public const string CallEndedDescription = "ui.settings.sounds.event.callEndedDescription";
					public const string IncomingCall = "ui.settings.sounds.event.incomingCall";
					public const string IncomingCallDescription = "ui.settings.sounds.event.incomingCallDescription";
					public const string Message = "ui.settings.sounds.event.message";
					public const string MessageDescription = "ui.settings.sounds.event.messageDescription";
					public const string OutgoingCall = "ui.settings.sounds.event.outgoingCall";
					public const string OutgoingCallDescription = "ui.settings.sounds.event.outgoingCallDescription";
					public const string PersonOnline = "ui.settings.sounds.event.personOnline";
					public const string PersonOnlineDescription = "ui.settings.sounds.event.personOnlineDescription";
				}
			}
		}

		/// <summary>
		/// Keys under ui.splash, with a single member. Splash is a direct child of Ui, so its value
		/// has no settings segment: "ui.splash.version".
		/// </summary>
		public static class Splash
		{
			public const string Version = "ui.splash.version";
		}

		/// <summary>
		/// Keys under ui.sql, seven members from Closed to StartFailed. NoLogin sorts before
		/// NotConnected because the capital L sorts before the lowercase t.
		/// </summary>
		public static class Sql
		{
			public const string Closed = "ui.sql.closed";
			public const string Connected = "ui.sql.connected";
			public const string Connecting = "ui.sql.connecting";
			public const string NoLogin = "ui.sql.noLogin";
			public const string NotConnected = "ui.sql.notConnected";
			public const string Production = "ui.sql.production";
			public const string StartFailed = "ui.sql.startFailed";
		}

		/// <summary>
		/// Keys under ui.ssh, two members whose values add only the ssh segment after ui.
		/// </summary>
		public static class Ssh
		{
			public const string NewServer = "ui.ssh.newServer";
			public const string TrustQuestion = "ui.ssh.trustQuestion";
		}

		/// <summary>
		/// Keys under ui.startup. Headline1 and Headline2 are separate keys whose digits stay in
		/// the value, as in "ui.startup.headline1". The members from FileDialogTitle to FileTip sit
		/// together because they share the prefix File.
		/// </summary>
		public static class Startup
		{
			public const string Api = "ui.startup.api";
			public const string ApiDescription = "ui.startup.apiDescription";
			public const string Compatible = "ui.startup.compatible";
			public const string ConnectionError = "ui.startup.connectionError";
			public const string Exit = "ui.startup.exit";
			public const string FileDialogTitle = "ui.startup.fileDialogTitle";
			public const string FileFilter = "ui.startup.fileFilter";
			public const string FileHint = "ui.startup.fileHint";
			public const string FileOk = "ui.startup.fileOk";
			public const string FileTip = "ui.startup.fileTip";
			public const string Headline1 = "ui.startup.headline1";
			public const string Headline2 = "ui.startup.headline2";
			public const string Intro = "ui.startup.intro";
			public const string Local = "ui.startup.local";
			public const string LocalDescription = "ui.startup.localDescription";
			public const string Open = "ui.startup.open";
			public const string OpenFailed = "ui.startup.openFailed";
			public const string PathMissing = "ui.startup.pathMissing";
			public const string ServerInfo = "ui.startup.serverInfo";
			public const string SetupRequired = "ui.startup.setupRequired";
			public const string Skip = "ui.startup.skip";
			public const string Test = "ui.startup.test";
			public const string Title = "ui.startup.title";
			public const string Tutorial = "ui.startup.tutorial";
			public const string UrlMissing = "ui.startup.urlMissing";
			public const string WindowTitle = "ui.startup.windowTitle";
		}

		/// <summary>
		/// Keys under ui.startupGuard. A two-word class name keeps its inner capital, so the
		/// segment is startupGuard, not startupguard or startup.guard. Title here holds
		/// "ui.startupGuard.title", which differs from Startup.Title, "ui.startup.title".
		/// </summary>
		public static class StartupGuard
		{
			public const string Question = "ui.startupGuard.question";
			public const string RestoreFailed = "ui.startupGuard.restoreFailed";
			public const string StartFailed = "ui.startupGuard.startFailed";
			public const string Title = "ui.startupGuard.title";
		}

		/// <summary>
		/// Keys under ui.timeline, five members from Down to Up in ordinal order.
		/// </summary>
		public static class Timeline
		{
			public const string Down = "ui.timeline.down";
			public const string NoData = "ui.timeline.noData";
			public const string Partly = "ui.timeline.partly";
			public const string Problems = "ui.timeline.problems";
			public const string Up = "ui.timeline.up";
		}

		/// <summary>
		/// Keys under ui.titleBar. Restore here holds "ui.titleBar.restore" and is separate from
		/// the Settings.Restore group, whose keys begin with "ui.settings.restore.".
		/// </summary>
		public static class TitleBar
		{
			public const string Maximize = "ui.titleBar.maximize";
			public const string Restore = "ui.titleBar.restore";
		}

		/// <summary>
		/// Keys under ui.update, the last group in Ui. Six members end in Title, and each holds its
		/// own value: Update.Title holds "ui.update.title", while Update.UpdateTitle holds
		/// "ui.update.updateTitle". Picking the wrong one of these similar names yields a different
		/// key, not an error.
		/// </summary>
		public static class Update
		{
			public const string Downloading = "ui.update.downloading";
			public const string Failed = "ui.update.failed";
			public const string NoWriteAccess = "ui.update.noWriteAccess";
			public const string Progress = "ui.update.progress";
			public const string Question = "ui.update.question";
			public const string ReplaceFailed = "ui.update.replaceFailed";
			public const string RestartFailed = "ui.update.restartFailed";
			public const string RollbackQuestion = "ui.update.rollbackQuestion";
			public const string RollbackTitle = "ui.update.rollbackTitle";
			public const string ShortTitle = "ui.update.shortTitle";
			public const string Title = "ui.update.title";
			public const string TooOld = "ui.update.tooOld";
			public const string TooOldTitle = "ui.update.tooOldTitle";
			public const string UpdateTitle = "ui.update.updateTitle";
			public const string Verified = "ui.update.verified";
			public const string WindowTitle = "ui.update.windowTitle";
		}
	}
}
