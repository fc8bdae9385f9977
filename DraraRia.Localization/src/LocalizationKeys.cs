/*
 * Gives every translation key a fixed dotted string behind a nested C# name, so callers write
 * LocalizationKeys.Admin.Users.Title instead of the literal "admin.users.title", and a misspelled
 * name fails to compile. Each value is the path of enclosing classes below LocalizationKeys plus
 * the constant's own name, with each segment's first letter lowered and the segments joined by
 * dots. There is no state and no call order: every member is a const string fixed at compile time.
 * Inside each class, the plain constants come first and the nested groups follow, each run sorted
 * in ordinal order of names.
 */
namespace DraraRia;

/// <summary>Ключи перевода.</summary>
public static partial class LocalizationKeys
{
	public static partial class Admin
	{
		/// <summary>
		/// Keys in this group start with "admin.users.". Because these are const fields, any
		/// assembly that references them copies the string in at its own compile time. A changed
		/// value therefore reaches such an assembly only after it is rebuilt. New constants go into
		/// the ordinal sequence: a name like NoteTip would sit between NoMembers and PositionNone.
		/// </summary>
		public static class Users
		{
			/// <summary>
			/// Traced: Admin, Users and Accounts lower to "admin", "users" and "accounts", which
			/// join to "admin.users.accounts". The value is a literal, not derived from the name,
			/// so renaming the class or constant leaves the string unchanged and quietly breaks the
			/// path rule; the value must be edited by hand. It differs by one letter from the
			/// Account group's prefix "admin.users.account.".
			/// </summary>
			public const string Accounts = "admin.users.accounts";
			public const string ConnectCodeTip = "admin.users.connectCodeTip";
			public const string DeleteButton = "admin.users.deleteButton";
			public const string DeleteSelfTip = "admin.users.deleteSelfTip";
			public const string DeleteTip = "admin.users.deleteTip";
			public const string EmptyTitle = "admin.users.emptyTitle";
			public const string GroupFilterTip = "admin.users.groupFilterTip";
			public const string ListEmptyDescription = "admin.users.listEmptyDescription";
			public const string Mine = "admin.users.mine";
			/// <summary>
			/// Gives "admin.users.new", distinct from Password.New ("admin.users.password.new").
			/// Equal member names in different groups never clash, because the group path is part
			/// of each value. Any change to a value must be matched wherever that exact string is
			/// used as a key.
			/// </summary>
			public const string New = "admin.users.new";
			public const string NewTip = "admin.users.newTip";
			public const string NewUser = "admin.users.newUser";
			public const string NoMatch = "admin.users.noMatch";
			public const string NoMembers = "admin.users.noMembers";
			public const string PositionNone = "admin.users.positionNone";
			public const string PositionsSaveFailed = "admin.users.positionsSaveFailed";
			public const string ResetKeysButton = "admin.users.resetKeysButton";
			public const string ResetKeysTip = "admin.users.resetKeysTip";
			public const string ResetTotpButton = "admin.users.resetTotpButton";
			public const string ResetTotpTip = "admin.users.resetTotpTip";
			public const string SaveError = "admin.users.saveError";
			public const string SaveQuestion = "admin.users.saveQuestion";
			public const string SaveTip = "admin.users.saveTip";
			public const string SearchHint = "admin.users.searchHint";
			public const string SelectDescription = "admin.users.selectDescription";
			public const string SelectTitle = "admin.users.selectTitle";
			public const string Title = "admin.users.title";
			public const string Unsaved = "admin.users.unsaved";

			/// <summary>
			/// Its Admin constant is legal next to the outer Admin class, because C# only forbids a
			/// member named like its immediate enclosing type. Inside AccessHint, however, the
			/// simple name Admin now binds to this constant, so code placed here must write
			/// LocalizationKeys.Admin to reach the outer group.
			/// </summary>
			public static class AccessHint
			{
				public const string Admin = "admin.users.accessHint.admin";
				/// <summary>
				/// "admin.users.accessHint.direct" is unrelated to the Direct group below, whose
				/// only key is "admin.users.direct.header".
				/// </summary>
				public const string Direct = "admin.users.accessHint.direct";
				public const string Groups = "admin.users.accessHint.groups";
			}

			/// <summary>
			/// Inside Account, the constants Header and Login hide the sibling groups Users.Header
			/// and Users.Login for simple-name lookup, so anything added here must qualify those
			/// groups.
			/// </summary>
			public static class Account
			{
				public const string Active = "admin.users.account.active";
				public const string ActiveHint = "admin.users.account.activeHint";
				public const string Description = "admin.users.account.description";
				public const string DisplayName = "admin.users.account.displayName";
				public const string Email = "admin.users.account.email";
				public const string EmailHint = "admin.users.account.emailHint";
				public const string Header = "admin.users.account.header";
				/// <summary>
				/// Yields the single key "admin.users.account.login", whereas the Login group below
				/// yields several keys under "admin.users.login.".
				/// </summary>
				public const string Login = "admin.users.account.login";
				public const string LoginHint = "admin.users.account.loginHint";
				public const string Phone = "admin.users.account.phone";
				public const string Position = "admin.users.account.position";
				public const string Positions = "admin.users.account.positions";
				public const string Role = "admin.users.account.role";
			}

			/// <summary>
			/// Badge.Code gives "admin.users.badge.code" and has no link to the Code group's keys
			/// under "admin.users.code.".
			/// </summary>
			public static class Badge
			{
				public const string Code = "admin.users.badge.code";
				public const string Locked = "admin.users.badge.locked";
				public const string TotpTip = "admin.users.badge.totpTip";
			}

			public static class Calls
			{
				public const string Allow = "admin.users.calls.allow";
				public const string AllowHint = "admin.users.calls.allowHint";
				public const string Description = "admin.users.calls.description";
				public const string Header = "admin.users.calls.header";
			}

			/// <summary>
			/// Multiword names keep their inner capitals and lower only the first letter. ClientNet
			/// becomes the segment "clientNet", so AllowHint here reads
			/// "admin.users.clientNet.allowHint".
			/// </summary>
			public static class ClientNet
			{
				public const string Allow = "admin.users.clientNet.allow";
				public const string AllowHint = "admin.users.clientNet.allowHint";
				public const string Description = "admin.users.clientNet.description";
				public const string Header = "admin.users.clientNet.header";
			}

			public static class Code
			{
				public const string Description = "admin.users.code.description";
				public const string Header = "admin.users.code.header";
				public const string Require = "admin.users.code.require";
				public const string RequireHint = "admin.users.code.requireHint";
				public const string Validity = "admin.users.code.validity";
			}

			/// <summary>
			/// Segment "currentPassword"; Title here is "admin.users.currentPassword.title",
			/// separate from Users.Title ("admin.users.title").
			/// </summary>
			public static class CurrentPassword
			{
				public const string Info = "admin.users.currentPassword.info";
				public const string Title = "admin.users.currentPassword.title";
			}

			/// <summary>
			/// Delete.Self is "admin.users.delete.self", while the Self group below yields keys
			/// under "admin.users.self.", and DeleteSelfTip above is "admin.users.deleteSelfTip".
			/// All three stay separate keys.
			/// </summary>
			public static class Delete
			{
				public const string Failed = "admin.users.delete.failed";
				public const string LastAdmin = "admin.users.delete.lastAdmin";
				public const string NotDeleted = "admin.users.delete.notDeleted";
				public const string Question = "admin.users.delete.question";
				public const string Self = "admin.users.delete.self";
			}

			/// <summary>
			/// A group with one constant still adds its own segment, giving
			/// "admin.users.direct.header".
			/// </summary>
			public static class Direct
			{
				public const string Header = "admin.users.direct.header";
			}

			/// <summary>
			/// Errors exists under both Users and Calendar, and the prefix keeps them apart:
			/// "admin.users.errors." versus "calendar.errors.".
			/// </summary>
			public static class Errors
			{
				public const string LastAdminRole = "admin.users.errors.lastAdminRole";
				public const string LoginTaken = "admin.users.errors.loginTaken";
				public const string NotSaved = "admin.users.errors.notSaved";
			}

			/// <summary>
			/// Holds a single key, "admin.users.filter.all".
			/// </summary>
			public static class Filter
			{
				public const string All = "admin.users.filter.all";
			}

			public static class Footer
			{
				public const string Active = "admin.users.footer.active";
				public const string Admins = "admin.users.footer.admins";
				public const string Locked = "admin.users.footer.locked";
				public const string Shown = "admin.users.footer.shown";
			}

			public static class Groups
			{
				public const string Description = "admin.users.groups.description";
				public const string Empty = "admin.users.groups.empty";
				public const string Header = "admin.users.groups.header";
				public const string Items = "admin.users.groups.items";
				public const string Manage = "admin.users.groups.manage";
				public const string ManageTip = "admin.users.groups.manageTip";
				public const string More = "admin.users.groups.more";
				public const string None = "admin.users.groups.none";
				public const string People = "admin.users.groups.people";
			}

			/// <summary>
			/// Header.NeverSignedIn and Row.NeverSignedIn share a member name but give
			/// "admin.users.header.neverSignedIn" and "admin.users.row.neverSignedIn", two
			/// independent keys.
			/// </summary>
			public static class Header
			{
				public const string NeverSignedIn = "admin.users.header.neverSignedIn";
				public const string NewAccount = "admin.users.header.newAccount";
				public const string StateActive = "admin.users.header.stateActive";
				public const string StateLocked = "admin.users.header.stateLocked";
				public const string StateNew = "admin.users.header.stateNew";
				public const string Totp = "admin.users.header.totp";
				public const string You = "admin.users.header.you";
			}

			public static class Login
			{
				public const string Confirm = "admin.users.login.confirm";
				public const string Description = "admin.users.login.description";
				public const string Header = "admin.users.login.header";
				public const string MustChange = "admin.users.login.mustChange";
				public const string MustChangeHint = "admin.users.login.mustChangeHint";
				public const string Windows = "admin.users.login.windows";
				public const string WindowsHint = "admin.users.login.windowsHint";
			}

			/// <summary>
			/// Password.New and Password.Reset sit under "admin.users.password.", so they do not
			/// collide with Users.New or with the ResetKeys and ResetTotp groups.
			/// </summary>
			public static class Password
			{
				public const string Initial = "admin.users.password.initial";
				public const string InitialHint = "admin.users.password.initialHint";
				public const string New = "admin.users.password.new";
				public const string Reset = "admin.users.password.reset";
				public const string ResetHint = "admin.users.password.resetHint";
			}

			/// <summary>
			/// The group keys start with "admin.users.resetKeys.", while ResetKeysButton and
			/// ResetKeysTip above are direct Users keys such as "admin.users.resetKeysButton". A
			/// group name is followed by a dot, whereas a longer constant name runs on without one.
			/// </summary>
			public static class ResetKeys
			{
				public const string DoneText = "admin.users.resetKeys.doneText";
				public const string DoneTitle = "admin.users.resetKeys.doneTitle";
				public const string Failed = "admin.users.resetKeys.failed";
				public const string Question = "admin.users.resetKeys.question";
			}

			/// <summary>
			/// Same split as ResetKeys: Question here is "admin.users.resetTotp.question", whereas
			/// ResetTotpTip above is "admin.users.resetTotpTip".
			/// </summary>
			public static class ResetTotp
			{
				public const string DoneText = "admin.users.resetTotp.doneText";
				public const string DoneTitle = "admin.users.resetTotp.doneTitle";
				public const string Failed = "admin.users.resetTotp.failed";
				public const string OffText = "admin.users.resetTotp.offText";
				public const string OffTitle = "admin.users.resetTotp.offTitle";
				public const string Question = "admin.users.resetTotp.question";
			}

			/// <summary>
			/// ConnectedLine precedes ConnectedLineNoClient because, in ordinal order, a name that
			/// is a prefix of another sorts first; the two are separate keys.
			/// </summary>
			public static class Row
			{
				public const string AdminAll = "admin.users.row.adminAll";
				public const string ConnectedLine = "admin.users.row.connectedLine";
				public const string ConnectedLineNoClient = "admin.users.row.connectedLineNoClient";
				public const string ConnectedMany = "admin.users.row.connectedMany";
				public const string ConnectedOn = "admin.users.row.connectedOn";
				public const string ConnectedTip = "admin.users.row.connectedTip";
				public const string GroupsTip = "admin.users.row.groupsTip";
				public const string LastSignIn = "admin.users.row.lastSignIn";
				public const string LastSignInTip = "admin.users.row.lastSignInTip";
				public const string NeverSignedIn = "admin.users.row.neverSignedIn";
				public const string NotConnected = "admin.users.row.notConnected";

				/// <summary>
				/// Row holds the only nested group under Users, so these are the deepest keys, with
				/// five segments, e.g. Web gives "admin.users.row.mode.web".
				/// </summary>
				public static class Mode
				{
					public const string Mstsc = "admin.users.row.mode.mstsc";
					public const string Tab = "admin.users.row.mode.tab";
					public const string Web = "admin.users.row.mode.web";
				}
			}

			/// <summary>
			/// Saved.Title gives "admin.users.saved.title", separate from Self.Title and
			/// Users.Title because each path differs.
			/// </summary>
			public static class Saved
			{
				public const string Created = "admin.users.saved.created";
				public const string Text = "admin.users.saved.text";
				public const string Title = "admin.users.saved.title";
				public const string WithPassword = "admin.users.saved.withPassword";
			}

			/// <summary>
			/// Segment "securityKey"; RequireHint gives "admin.users.securityKey.requireHint".
			/// </summary>
			public static class SecurityKey
			{
				public const string Description = "admin.users.securityKey.description";
				public const string Header = "admin.users.securityKey.header";
				public const string Require = "admin.users.securityKey.require";
				public const string RequireHint = "admin.users.securityKey.requireHint";
			}

			public static class Self
			{
				public const string Text = "admin.users.self.text";
				public const string Title = "admin.users.self.title";
			}

			/// <summary>
			/// Totp here is a group of keys under "admin.users.totp.", while Header.Totp and
			/// Badge.TotpTip are single keys in other Users groups.
			/// </summary>
			public static class Totp
			{
				public const string Description = "admin.users.totp.description";
				public const string Header = "admin.users.totp.header";
				public const string Require = "admin.users.totp.require";
				public const string RequireHint = "admin.users.totp.requireHint";
			}
		}

		/// <summary>
		/// A sibling of Users, so its keys start with "admin.whoHasAccess." and carry no users
		/// segment. Inside WhoHasAccess, the simple name Window means its own nested Window group,
		/// not Admin.Window.
		/// </summary>
		public static class WhoHasAccess
		{
			public const string Count = "admin.whoHasAccess.count";
			public const string Header = "admin.whoHasAccess.header";
			public const string Title = "admin.whoHasAccess.title";
			public const string ViaAdmin = "admin.whoHasAccess.viaAdmin";
			public const string ViaAdminOnly = "admin.whoHasAccess.viaAdminOnly";
			public const string ViaDirect = "admin.whoHasAccess.viaDirect";
			public const string ViaGroup = "admin.whoHasAccess.viaGroup";
			public const string ViaParent = "admin.whoHasAccess.viaParent";

			/// <summary>
			/// Roles.Admin, like AccessHint.Admin, hides the outer Admin class inside Roles; its
			/// value is "admin.whoHasAccess.roles.admin".
			/// </summary>
			public static class Roles
			{
				public const string Admin = "admin.whoHasAccess.roles.admin";
				public const string Editor = "admin.whoHasAccess.roles.editor";
				public const string User = "admin.whoHasAccess.roles.user";
			}

			public static class Window
			{
				public const string Description = "admin.whoHasAccess.window.description";
				public const string EmptyDescription = "admin.whoHasAccess.window.emptyDescription";
				public const string EmptyTitle = "admin.whoHasAccess.window.emptyTitle";
				public const string Groups = "admin.whoHasAccess.window.groups";
				public const string Users = "admin.whoHasAccess.window.users";
			}
		}

		/// <summary>
		/// Gives "admin.window.noContent" and "admin.window.noModelContent", separate from the
		/// "admin.whoHasAccess.window." keys even though both classes are named Window.
		/// </summary>
		public static class Window
		{
			public const string NoContent = "admin.window.noContent";
			public const string NoModelContent = "admin.window.noModelContent";
		}
	}

	/// <summary>
	/// Agent is not declared partial, unlike LocalizationKeys, Admin and Calendar. In C# a second
	/// declaration of Agent, partial or not, would fail to compile, so all its groups must live in
	/// this one declaration.
	/// </summary>
	public static class Agent
	{
		/// <summary>
		/// Cli.Client hides the sibling Agent.Client group inside Cli; its value "agent.cli.client"
		/// is unrelated to the "agent.client." keys.
		/// </summary>
		public static class Cli
		{
			public const string Client = "agent.cli.client";
			public const string Fingerprint = "agent.cli.fingerprint";
			public const string Networks = "agent.cli.networks";
			public const string NoConfig = "agent.cli.noConfig";
			public const string NotInstalled = "agent.cli.notInstalled";
			public const string Server = "agent.cli.server";
			public const string Usage = "agent.cli.usage";
		}

		public static class Client
		{
			public const string Rejected = "agent.client.rejected";
			public const string Revoked = "agent.client.revoked";
			public const string ServerClosed = "agent.client.serverClosed";
		}

		/// <summary>
		/// Holds a single key, "agent.common.heading".
		/// </summary>
		public static class Common
		{
			public const string Heading = "agent.common.heading";
		}

		/// <summary>
		/// Install and Installer are different segments: Install.Done is "agent.install.done",
		/// whereas Installer.Installed is "agent.installer.installed".
		/// </summary>
		public static class Install
		{
			public const string BadNetworks = "agent.install.badNetworks";
			public const string CannotConnect = "agent.install.cannotConnect";
			public const string CodeRequired = "agent.install.codeRequired";
			public const string Copying = "agent.install.copying";
			public const string CreatingService = "agent.install.creatingService";
			public const string Done = "agent.install.done";
			public const string LinuxDone = "agent.install.linuxDone";
			public const string Registered = "agent.install.registered";
			public const string Registering = "agent.install.registering";
			public const string Rejected = "agent.install.rejected";
			public const string RunAsAdmin = "agent.install.runAsAdmin";
			public const string RunAsRoot = "agent.install.runAsRoot";
			public const string Securing = "agent.install.securing";
			public const string ServiceDescription = "agent.install.serviceDescription";
			public const string ServiceStarted = "agent.install.serviceStarted";
			public const string SystemdDescription = "agent.install.systemdDescription";
		}

		/// <summary>
		/// The constants Install, Tray and Uninstall hide the Agent groups of those names inside
		/// Installer, so code here must qualify those groups, e.g. LocalizationKeys.Agent.Tray.
		/// </summary>
		public static class Installer
		{
			public const string CodeLabel = "agent.installer.codeLabel";
			public const string CodePlaceholder = "agent.installer.codePlaceholder";
			public const string DoneHint = "agent.installer.doneHint";
			public const string Install = "agent.installer.install";
			public const string Installed = "agent.installer.installed";
			public const string Intro = "agent.installer.intro";
			public const string NetworksHint = "agent.installer.networksHint";
			public const string NetworksLabel = "agent.installer.networksLabel";
			public const string NotInstalled = "agent.installer.notInstalled";
			public const string Reinstall = "agent.installer.reinstall";
			public const string Tray = "agent.installer.tray";
			public const string Uninstall = "agent.installer.uninstall";
		}

		/// <summary>
		/// BadPort here is "agent.link.badPort", separate from Siem.BadPort
		/// ("audit62.siem.badPort").
		/// </summary>
		public static class Link
		{
			public const string BadMac = "agent.link.badMac";
			public const string BadPort = "agent.link.badPort";
			public const string OutsideNetworks = "agent.link.outsideNetworks";
			public const string ScanBusy = "agent.link.scanBusy";
			public const string ScanNoParameters = "agent.link.scanNoParameters";
			public const string ScanOutside = "agent.link.scanOutside";
			public const string WolSent = "agent.link.wolSent";
		}

		public static class Pipe
		{
			public const string BadLength = "agent.pipe.badLength";
			public const string Untrusted = "agent.pipe.untrusted";
		}

		/// <summary>
		/// Inside Service, the simple name Status means the nested Service.Status group and hides
		/// Agent.Status; the nested group's keys start with "agent.service.status.".
		/// </summary>
		public static class Service
		{
			public const string NotInstalled = "agent.service.notInstalled";
			public const string RestartFailed = "agent.service.restartFailed";
			public const string Restarted = "agent.service.restarted";

			public static class Status
			{
				public const string Running = "agent.service.status.running";
				public const string Starting = "agent.service.status.starting";
				public const string Stopped = "agent.service.status.stopped";
				public const string Stopping = "agent.service.status.stopping";
			}
		}

		public static class Setup
		{
			public const string BadPath = "agent.setup.badPath";
			public const string Comments = "agent.setup.comments";
			public const string DirectoryScheduled = "agent.setup.directoryScheduled";
			public const string EventSourceFailed = "agent.setup.eventSourceFailed";
			public const string NoDesktop = "agent.setup.noDesktop";
			public const string Registering = "agent.setup.registering";
			public const string TrayNextLogon = "agent.setup.trayNextLogon";
			public const string TrayStarted = "agent.setup.trayStarted";
		}

		/// <summary>
		/// Its Service constant ("agent.status.service") hides Agent.Service inside this group.
		/// ServiceSince follows Service because the shorter name is a prefix of the longer one.
		/// </summary>
		public static class Status
		{
			public const string ActiveConnections = "agent.status.activeConnections";
			public const string AgentVersion = "agent.status.agentVersion";
			public const string Client = "agent.status.client";
			public const string ConnectedSince = "agent.status.connectedSince";
			public const string LastError = "agent.status.lastError";
			public const string Networks = "agent.status.networks";
			public const string NoResponse = "agent.status.noResponse";
			/// <summary>
			/// NoResponse precedes None because ordinal order compares 'R' (82) with 'n' (110), so
			/// an uppercase letter sorts before any lowercase one.
			/// </summary>
			public const string None = "agent.status.none";
			public const string Note = "agent.status.note";
			public const string PreviouslyConnected = "agent.status.previouslyConnected";
			public const string ProgramVersion = "agent.status.programVersion";
			public const string Server = "agent.status.server";
			public const string Service = "agent.status.service";
			public const string ServiceSince = "agent.status.serviceSince";
			public const string StateSince = "agent.status.stateSince";
			public const string Title = "agent.status.title";
		}

		/// <summary>
		/// Plain constants here give "agent.tray.x", while the nested Ago, Menu and NetworksDialog
		/// groups add one more segment, e.g. "agent.tray.menu.restart".
		/// </summary>
		public static class Tray
		{
			public const string ActiveConnections = "agent.tray.activeConnections";
			public const string Connected = "agent.tray.connected";
			public const string Connecting = "agent.tray.connecting";
			public const string Disconnected = "agent.tray.disconnected";
			public const string NotResponding = "agent.tray.notResponding";
			public const string ReadError = "agent.tray.readError";
			public const string Reading = "agent.tray.reading";
			public const string Restarting = "agent.tray.restarting";
			public const string Restored = "agent.tray.restored";
			public const string ServiceNotInstalled = "agent.tray.serviceNotInstalled";
			public const string ServiceStarting = "agent.tray.serviceStarting";
			public const string ServiceStopped = "agent.tray.serviceStopped";

			/// <summary>
			/// JustNow becomes "justNow", so its key is "agent.tray.ago.justNow".
			/// </summary>
			public static class Ago
			{
				public const string Days = "agent.tray.ago.days";
				public const string Hours = "agent.tray.ago.hours";
				public const string JustNow = "agent.tray.ago.justNow";
				public const string Minutes = "agent.tray.ago.minutes";
			}

			/// <summary>
			/// Menu.Status and Menu.Uninstall hide the Agent.Status and Agent.Uninstall groups
			/// inside Menu. Their keys, "agent.tray.menu.status" and "agent.tray.menu.uninstall",
			/// are distinct from those groups' keys.
			/// </summary>
			public static class Menu
			{
				public const string Hide = "agent.tray.menu.hide";
				public const string Networks = "agent.tray.menu.networks";
				public const string OpenLog = "agent.tray.menu.openLog";
				public const string Restart = "agent.tray.menu.restart";
				public const string Status = "agent.tray.menu.status";
				public const string Uninstall = "agent.tray.menu.uninstall";
			}

			/// <summary>
			/// Segment "networksDialog"; Title gives "agent.tray.networksDialog.title".
			/// </summary>
			public static class NetworksDialog
			{
				public const string Message = "agent.tray.networksDialog.message";
				public const string NoData = "agent.tray.networksDialog.noData";
				public const string Title = "agent.tray.networksDialog.title";
			}
		}

		/// <summary>
		/// QuestionFull follows Question because a name that is a prefix of another sorts first;
		/// the two are separate keys.
		/// </summary>
		public static class Uninstall
		{
			public const string ConfigNotRemoved = "agent.uninstall.configNotRemoved";
			public const string Done = "agent.uninstall.done";
			public const string Question = "agent.uninstall.question";
			public const string QuestionFull = "agent.uninstall.questionFull";
			public const string Stopping = "agent.uninstall.stopping";
		}
	}

	/// <summary>
	/// Digits stay as written, and only the first letter is lowered, so Audit62 yields the prefix
	/// "audit62.". Like Agent, this class is not partial and must stay a single declaration.
	/// </summary>
	public static class Audit62
	{
		/// <summary>
		/// Keys here start with "audit62.concurrency.". The Ui group's Concurrency constant is one
		/// separate key, "audit62.ui.concurrency".
		/// </summary>
		public static class Concurrency
		{
			public const string BlockAccount = "audit62.concurrency.blockAccount";
			public const string BlockResource = "audit62.concurrency.blockResource";
			public const string Inherit = "audit62.concurrency.inherit";
			public const string None = "audit62.concurrency.none";
			public const string Warn = "audit62.concurrency.warn";
		}

		/// <summary>
		/// ReasonAnchor precedes ReasonAnchorMissing and ReasonAnchorSignature, since a name that
		/// is a prefix of another sorts first.
		/// </summary>
		public static class Integrity
		{
			public const string AuditBroken = "audit62.integrity.auditBroken";
			public const string AuditOk = "audit62.integrity.auditOk";
			public const string ManifestNone = "audit62.integrity.manifestNone";
			public const string ManifestSigned = "audit62.integrity.manifestSigned";
			public const string ReasonAnchor = "audit62.integrity.reasonAnchor";
			public const string ReasonAnchorMissing = "audit62.integrity.reasonAnchorMissing";
			public const string ReasonAnchorSignature = "audit62.integrity.reasonAnchorSignature";
			public const string ReasonDecrypt = "audit62.integrity.reasonDecrypt";
			public const string ReasonFile = "audit62.integrity.reasonFile";
			public const string ReasonHash = "audit62.integrity.reasonHash";
			public const string ReasonManifest = "audit62.integrity.reasonManifest";
			public const string ReasonUnhashed = "audit62.integrity.reasonUnhashed";
			public const string RecordingBroken = "audit62.integrity.recordingBroken";
			public const string RecordingOk = "audit62.integrity.recordingOk";
		}

		public static class Lock
		{
			public const string DeniedAccount = "audit62.lock.deniedAccount";
			public const string DeniedResource = "audit62.lock.deniedResource";
			public const string Expired = "audit62.lock.expired";
			public const string KindProgram = "audit62.lock.kindProgram";
			public const string KindSession = "audit62.lock.kindSession";
			public const string KindStation = "audit62.lock.kindStation";
			public const string KindTunnel = "audit62.lock.kindTunnel";
			public const string KindWeb = "audit62.lock.kindWeb";
			public const string TakenNotice = "audit62.lock.takenNotice";
		}

		/// <summary>
		/// A single-constant group still gets its own segment: "audit62.recording.noKey".
		/// </summary>
		public static class Recording
		{
			public const string NoKey = "audit62.recording.noKey";
		}

		/// <summary>
		/// Lowering only the first letter turns Siem into "siem" and FormatCef into "formatCef", so
		/// TransportTls gives "audit62.siem.transportTls".
		/// </summary>
		public static class Siem
		{
			public const string BadCa = "audit62.siem.badCa";
			public const string BadFingerprint = "audit62.siem.badFingerprint";
			public const string BadHost = "audit62.siem.badHost";
			public const string BadPort = "audit62.siem.badPort";
			public const string BadTransport = "audit62.siem.badTransport";
			public const string FingerprintMismatch = "audit62.siem.fingerprintMismatch";
			public const string FormatCef = "audit62.siem.formatCef";
			public const string FormatJson = "audit62.siem.formatJson";
			public const string HostRequired = "audit62.siem.hostRequired";
			public const string KeyNameRequired = "audit62.siem.keyNameRequired";
			public const string KeyNotFound = "audit62.siem.keyNotFound";
			public const string NameMismatch = "audit62.siem.nameMismatch";
			public const string NoCertificate = "audit62.siem.noCertificate";
			public const string TestFailed = "audit62.siem.testFailed";
			public const string TestOk = "audit62.siem.testOk";
			public const string Timeout = "audit62.siem.timeout";
			public const string TransportTcp = "audit62.siem.transportTcp";
			public const string TransportTls = "audit62.siem.transportTls";
			public const string TransportUdp = "audit62.siem.transportUdp";
			public const string Untrusted = "audit62.siem.untrusted";
			public const string UntrustedCa = "audit62.siem.untrustedCa";
		}

		/// <summary>
		/// Ordinal order is case-sensitive here, so TestTip precedes Testing and KeyUsed precedes
		/// KeysHeader, because uppercase letters sort before lowercase ones.
		/// </summary>
		public static class Ui
		{
			public const string Advanced = "audit62.ui.advanced";
			public const string AdvancedDescription = "audit62.ui.advancedDescription";
			public const string AppName = "audit62.ui.appName";
			public const string BadNumber = "audit62.ui.badNumber";
			public const string Ca = "audit62.ui.ca";
			public const string CaDescription = "audit62.ui.caDescription";
			public const string Concurrency = "audit62.ui.concurrency";
			public const string ConcurrencyHint = "audit62.ui.concurrencyHint";
			public const string ConcurrencyPropertyHint = "audit62.ui.concurrencyPropertyHint";
			public const string CopyKey = "audit62.ui.copyKey";
			public const string CreateKey = "audit62.ui.createKey";
			public const string Enabled = "audit62.ui.enabled";
			public const string EnabledDescription = "audit62.ui.enabledDescription";
			public const string Facility = "audit62.ui.facility";
			public const string Fingerprint = "audit62.ui.fingerprint";
			public const string FingerprintDescription = "audit62.ui.fingerprintDescription";
			public const string Format = "audit62.ui.format";
			public const string Holder = "audit62.ui.holder";
			public const string HolderAccount = "audit62.ui.holderAccount";
			public const string HostHint = "audit62.ui.hostHint";
			public const string IntegrityHeader = "audit62.ui.integrityHeader";
			public const string IntegrityIntro = "audit62.ui.integrityIntro";
			public const string Intro = "audit62.ui.intro";
			public const string KeyCreated = "audit62.ui.keyCreated";
			public const string KeyFailed = "audit62.ui.keyFailed";
			public const string KeyName = "audit62.ui.keyName";
			public const string KeyNameHint = "audit62.ui.keyNameHint";
			public const string KeyNeverUsed = "audit62.ui.keyNeverUsed";
			public const string KeyRevoked = "audit62.ui.keyRevoked";
			public const string KeyUsed = "audit62.ui.keyUsed";
			public const string KeysHeader = "audit62.ui.keysHeader";
			public const string KeysIntro = "audit62.ui.keysIntro";
			public const string LoadFailed = "audit62.ui.loadFailed";
			public const string LockFailed = "audit62.ui.lockFailed";
			public const string LockedHeading = "audit62.ui.lockedHeading";
			public const string LockedTitle = "audit62.ui.lockedTitle";
			public const string LostTitle = "audit62.ui.lostTitle";
			public const string MaxQueue = "audit62.ui.maxQueue";
			public const string Nav = "audit62.ui.nav";
			public const string NewKey = "audit62.ui.newKey";
			public const string NewKeyNotice = "audit62.ui.newKeyNotice";
			public const string Port = "audit62.ui.port";
			public const string RecordingVerify = "audit62.ui.recordingVerify";
			public const string RecordingVerifyTip = "audit62.ui.recordingVerifyTip";
			public const string RecordingVerifyTitle = "audit62.ui.recordingVerifyTitle";
			public const string Refresh = "audit62.ui.refresh";
			public const string Revoke = "audit62.ui.revoke";
			public const string RevokeQuestion = "audit62.ui.revokeQuestion";
			public const string Save = "audit62.ui.save";
			public const string SaveFailed = "audit62.ui.saveFailed";
			public const string Saved = "audit62.ui.saved";
			public const string Server = "audit62.ui.server";
			public const string ServerDescription = "audit62.ui.serverDescription";
			public const string StatusError = "audit62.ui.statusError";
			public const string StatusOff = "audit62.ui.statusOff";
			public const string StatusOk = "audit62.ui.statusOk";
			public const string SyslogHeader = "audit62.ui.syslogHeader";
			public const string TakeOver = "audit62.ui.takeOver";
			public const string TakeOverFailed = "audit62.ui.takeOverFailed";
			public const string TakeOverHint = "audit62.ui.takeOverHint";
			public const string Test = "audit62.ui.test";
			public const string TestFailed = "audit62.ui.testFailed";
			public const string TestTip = "audit62.ui.testTip";
			/// <summary>
			/// Comes after TestTip because, at the fifth character, 'T' (84) is less than 'i'
			/// (105).
			/// </summary>
			public const string Testing = "audit62.ui.testing";
			public const string TookOver = "audit62.ui.tookOver";
			public const string Transport = "audit62.ui.transport";
			public const string TransportDescription = "audit62.ui.transportDescription";
			public const string Verify = "audit62.ui.verify";
			public const string VerifyFailed = "audit62.ui.verifyFailed";
			public const string Verifying = "audit62.ui.verifying";
			public const string WarnHeading = "audit62.ui.warnHeading";
			public const string WarnTitle = "audit62.ui.warnTitle";
		}

		/// <summary>
		/// These names mirror the Ui group's Verify entries but live under "audit62.web.", so
		/// Web.Verify and Ui.Verify are two keys.
		/// </summary>
		public static class Web
		{
			public const string Verify = "audit62.web.verify";
			public const string VerifyFailed = "audit62.web.verifyFailed";
			public const string VerifyTip = "audit62.web.verifyTip";
			public const string VerifyTitle = "audit62.web.verifyTitle";
		}
	}

	public static partial class Calendar
	{
		/// <summary>
		/// Calendar is partial like Admin, unlike Agent and Audit62. Keys start with "calendar.",
		/// e.g. Auto.BackupDescription gives "calendar.auto.backupDescription".
		/// </summary>
		public static class Auto
		{
			public const string Backup = "calendar.auto.backup";
			public const string BackupDescription = "calendar.auto.backupDescription";
			public const string Deadline = "calendar.auto.deadline";
			public const string DeadlineDescription = "calendar.auto.deadlineDescription";
			public const string Inventory = "calendar.auto.inventory";
			public const string InventoryDescription = "calendar.auto.inventoryDescription";
		}

		/// <summary>
		/// Clear.Failed ("calendar.clear.failed") is a different key from Feed.Failed
		/// ("calendar.feed.failed") and Editor.SaveFailed.
		/// </summary>
		public static class Clear
		{
			public const string Button = "calendar.clear.button";
			public const string Confirm = "calendar.clear.confirm";
			public const string Done = "calendar.clear.done";
			public const string Empty = "calendar.clear.empty";
			public const string Failed = "calendar.clear.failed";
			public const string Heading = "calendar.clear.heading";
			public const string Menu = "calendar.clear.menu";
			public const string Text = "calendar.clear.text";
			public const string Title = "calendar.clear.title";
		}

		/// <summary>
		/// Connections.LoadFailed and Audit62.Ui.LoadFailed share a name but give
		/// "calendar.connections.loadFailed" and "audit62.ui.loadFailed".
		/// </summary>
		public static class Connections
		{
			public const string Connect = "calendar.connections.connect";
			public const string Duration = "calendar.connections.duration";
			public const string Ended = "calendar.connections.ended";
			public const string Everybody = "calendar.connections.everybody";
			public const string History = "calendar.connections.history";
			public const string Host = "calendar.connections.host";
			public const string LoadFailed = "calendar.connections.loadFailed";
			public const string Machine = "calendar.connections.machine";
			public const string Me = "calendar.connections.me";
			public const string NoSignal = "calendar.connections.noSignal";
			public const string Open = "calendar.connections.open";
			public const string Picker = "calendar.connections.picker";
			public const string Reason = "calendar.connections.reason";
			public const string Summary = "calendar.connections.summary";
			public const string User = "calendar.connections.user";
			public const string WorkNote = "calendar.connections.workNote";
		}

		/// <summary>
		/// Inside Editor, the constant Calendar hides the enclosing Calendar class for simple-name
		/// lookup. C# allows this because Calendar is not Editor's immediate parent. Code added
		/// here must write LocalizationKeys.Calendar to reach the outer group.
		/// </summary>
		public static class Editor
		{
			public const string AddReminder = "calendar.editor.addReminder";
			public const string AllDay = "calendar.editor.allDay";
			public const string Author = "calendar.editor.author";
			public const string Calendar = "calendar.editor.calendar";
			public const string Conflict = "calendar.editor.conflict";
			public const string DeleteQuestion = "calendar.editor.deleteQuestion";
			public const string DescriptionHint = "calendar.editor.descriptionHint";
			public const string EditTitle = "calendar.editor.editTitle";
			public const string EndDate = "calendar.editor.endDate";
			public const string EndTime = "calendar.editor.endTime";
			/// <summary>
			/// Follows EndTime because ordinal order puts 'T' (84) before 's' (115).
			/// </summary>
			public const string Ends = "calendar.editor.ends";
			public const string Every = "calendar.editor.every";
			public const string GoToPin = "calendar.editor.goToPin";
			public const string Invalid = "calendar.editor.invalid";
			public const string Lead = "calendar.editor.lead";
			public const string LeadAuthor = "calendar.editor.leadAuthor";
			public const string NewTitle = "calendar.editor.newTitle";
			public const string PinHint = "calendar.editor.pinHint";
			public const string PinInfo = "calendar.editor.pinInfo";
			public const string RemoveReminder = "calendar.editor.removeReminder";
			public const string Repeat = "calendar.editor.repeat";
			public const string SaveFailed = "calendar.editor.saveFailed";
			public const string StartDate = "calendar.editor.startDate";
			public const string StartTime = "calendar.editor.startTime";
			public const string Times = "calendar.editor.times";
			public const string TitleHint = "calendar.editor.titleHint";
			public const string Unpin = "calendar.editor.unpin";
			public const string ViewTitle = "calendar.editor.viewTitle";
		}

		/// <summary>
		/// TooLong, DescriptionTooLong, NameTooLong and TitleTooLong are four independent keys
		/// under "calendar.errors.".
		/// </summary>
		public static class Errors
		{
			public const string BadKind = "calendar.errors.badKind";
			public const string BadRecurrence = "calendar.errors.badRecurrence";
			public const string BadReminder = "calendar.errors.badReminder";
			public const string BadTime = "calendar.errors.badTime";
			public const string Changed = "calendar.errors.changed";
			public const string ConnectionLogDisabled = "calendar.errors.connectionLogDisabled";
			public const string ConnectionLogOwnOnly = "calendar.errors.connectionLogOwnOnly";
			public const string Deleted = "calendar.errors.deleted";
			public const string DescriptionTooLong = "calendar.errors.descriptionTooLong";
			public const string Disabled = "calendar.errors.disabled";
			public const string EndBeforeStart = "calendar.errors.endBeforeStart";
			public const string EventNotFound = "calendar.errors.eventNotFound";
			public const string FeedsDisabled = "calendar.errors.feedsDisabled";
			public const string MeetingAllDay = "calendar.errors.meetingAllDay";
			public const string MeetingEnded = "calendar.errors.meetingEnded";
			public const string MeetingGroupsShared = "calendar.errors.meetingGroupsShared";
			public const string MeetingNotStarted = "calendar.errors.meetingNotStarted";
			public const string MeetingsOff = "calendar.errors.meetingsOff";
			public const string NameRequired = "calendar.errors.nameRequired";
			public const string NameTooLong = "calendar.errors.nameTooLong";
			public const string NoAccess = "calendar.errors.noAccess";
			public const string NoNodeAccess = "calendar.errors.noNodeAccess";
			public const string NotFound = "calendar.errors.notFound";
			public const string NotInvited = "calendar.errors.notInvited";
			public const string NotMeeting = "calendar.errors.notMeeting";
			public const string ParticipantNotFound = "calendar.errors.participantNotFound";
			public const string ReadOnly = "calendar.errors.readOnly";
			public const string SharedAdminOnly = "calendar.errors.sharedAdminOnly";
			public const string TitleRequired = "calendar.errors.titleRequired";
			public const string TitleTooLong = "calendar.errors.titleTooLong";
			public const string TooLong = "calendar.errors.tooLong";
			public const string TooManyCalendars = "calendar.errors.tooManyCalendars";
			public const string TooManyExceptions = "calendar.errors.tooManyExceptions";
			public const string TooManyParticipants = "calendar.errors.tooManyParticipants";
			public const string TooManyReminders = "calendar.errors.tooManyReminders";
			public const string UntilBeforeStart = "calendar.errors.untilBeforeStart";
			public const string UserNotFound = "calendar.errors.userNotFound";
		}

		/// <summary>
		/// Feature sorts before Feed because, at the third letter, 'a' precedes 'e'.
		/// </summary>
		public static class Feature
		{
			public const string NeedsServer = "calendar.feature.needsServer";
			public const string Off = "calendar.feature.off";
			public const string Window = "calendar.feature.window";
		}

		public static class Feed
		{
			public const string Active = "calendar.feed.active";
			public const string Create = "calendar.feed.create";
			public const string Created = "calendar.feed.created";
			public const string Disabled = "calendar.feed.disabled";
			public const string Failed = "calendar.feed.failed";
			public const string Hint = "calendar.feed.hint";
			public const string None = "calendar.feed.none";
			public const string ReplaceQuestion = "calendar.feed.replaceQuestion";
			public const string Revoke = "calendar.feed.revoke";
			public const string RevokeQuestion = "calendar.feed.revokeQuestion";
			public const string Title = "calendar.feed.title";
		}

		/// <summary>
		/// Person and Personal are distinct keys, "calendar.kinds.person" and
		/// "calendar.kinds.personal"; the shorter name comes first because it is a prefix of the
		/// longer one.
		/// </summary>
		public static class Kinds
		{
			public const string Automatic = "calendar.kinds.automatic";
			public const string Person = "calendar.kinds.person";
			public const string Personal = "calendar.kinds.personal";
			public const string Shared = "calendar.kinds.shared";
			public const string Team = "calendar.kinds.team";
		}

		/// <summary>
		/// TodayLeft follows Today by the prefix rule. The "calendar.main." prefix keeps Main.Open
		/// apart from Connections.Open ("calendar.connections.open").
		/// </summary>
		public static class Main
		{
			public const string MeetingNow = "calendar.main.meetingNow";
			public const string MeetingSoon = "calendar.main.meetingSoon";
			public const string Name = "calendar.main.name";
			public const string Next = "calendar.main.next";
			public const string NothingToday = "calendar.main.nothingToday";
			public const string Open = "calendar.main.open";
			public const string Tip = "calendar.main.tip";
			public const string Today = "calendar.main.today";
			public const string TodayLeft = "calendar.main.todayLeft";
		}
	}
}
