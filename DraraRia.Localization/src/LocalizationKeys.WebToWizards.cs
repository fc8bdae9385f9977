public static partial class LocalizationKeys
{
    public static partial class Web
    {
        public static partial class TunnelDialog
        {
            /// <summary>
            /// Each key in this class is built by joining the camel-cased names of the enclosing
            /// classes below LocalizationKeys with dots, then adding the member name with its first
            /// letter lowercased. For example, Web, TunnelDialog, Otp and EntryFallback give
            /// "web.tunnelDialog.otp.entryFallback". This class sits one level deeper than its
            /// siblings under Web, so its keys have four dot-separated segments, where
            /// TunnelHistory's keys have three. The string is what identifies the entry, not the C#
            /// path, so renaming a constant leaves its key as it was.
            /// </summary>
            public static class Otp
            {
                /// <summary>
                /// Every member is a const, so the compiler copies the string literal into each
                /// assembly that reads it. After you change a value here, rebuild every project
                /// that uses the constant, or it keeps the old key. Because the values are
                /// compile-time constants, they can also be used as attribute arguments, switch
                /// case labels and optional-parameter defaults, which a static readonly field could
                /// not.
                /// </summary>
                public const string Appended = "web.tunnelDialog.otp.appended";
                public const string Auto = "web.tunnelDialog.otp.auto";
                public const string Delivery = "web.tunnelDialog.otp.delivery";
                public const string Entry = "web.tunnelDialog.otp.entry";
                /// <summary>
                /// Entry and EntryFallback are two separate strings that only share a prefix.
                /// Nothing here links them, so editing or removing one leaves the other key
                /// unchanged.
                /// </summary>
                public const string EntryFallback = "web.tunnelDialog.otp.entryFallback";
                public const string HintAuto = "web.tunnelDialog.otp.hintAuto";
                public const string HintGenerate = "web.tunnelDialog.otp.hintGenerate";
                public const string HintManual = "web.tunnelDialog.otp.hintManual";
                public const string Mode = "web.tunnelDialog.otp.mode";
                public const string Move = "web.tunnelDialog.otp.move";
                public const string Moved = "web.tunnelDialog.otp.moved";
                public const string NewEntry = "web.tunnelDialog.otp.newEntry";
                /// <summary>
                /// A Placeholder member pairs with its base member only by name, as
                /// SecretPlaceholder does with Secret below. The two values differ only in the last
                /// segment, for example "newEntry" against "newEntryPlaceholder".
                /// </summary>
                public const string NewEntryPlaceholder = "web.tunnelDialog.otp.newEntryPlaceholder";
                /// <summary>
                /// Members are listed in ordinal, case-sensitive order, which is why NoEntry comes
                /// before None. After "No", the uppercase E (code 69) sorts ahead of the lowercase
                /// n (code 110), so a new member belongs where this comparison places it.
                /// </summary>
                public const string NoEntry = "web.tunnelDialog.otp.noEntry";
                public const string None = "web.tunnelDialog.otp.none";
                public const string OwnSecret = "web.tunnelDialog.otp.ownSecret";
                public const string ParentFolder = "web.tunnelDialog.otp.parentFolder";
                public const string Prompt = "web.tunnelDialog.otp.prompt";
                public const string Secret = "web.tunnelDialog.otp.secret";
                public const string SecretPlaceholder = "web.tunnelDialog.otp.secretPlaceholder";
                public const string SecretSaved = "web.tunnelDialog.otp.secretSaved";
                public const string Separate = "web.tunnelDialog.otp.separate";
            }
        }
        /// <summary>
        /// Title is declared in several classes, but the class segment keeps the keys apart. Here
        /// it gives "web.tunnelHistory.title", while TunnelLog and Tunnels give
        /// "web.tunnelLog.title" and "web.tunnels.title". Two constants with the same member name
        /// in different classes therefore get different keys.
        /// </summary>
        public static class TunnelHistory
        {
            public const string ConnectTime = "web.tunnelHistory.connectTime";
            public const string Day = "web.tunnelHistory.day";
            public const string Failed = "web.tunnelHistory.failed";
            public const string Received = "web.tunnelHistory.received";
            public const string Sent = "web.tunnelHistory.sent";
            public const string Title = "web.tunnelHistory.title";
            public const string Up = "web.tunnelHistory.up";
        }
        /// <summary>
        /// The sibling classes also follow ordinal order: TunnelLog comes before Tunnels because,
        /// after "Tunnel", the uppercase L (76) sorts ahead of the lowercase s (115). Its two keys
        /// start with "web.tunnelLog.".
        /// </summary>
        public static class TunnelLog
        {
            public const string Empty = "web.tunnelLog.empty";
            public const string Title = "web.tunnelLog.title";
        }
        /// <summary>
        /// The class segment here is "tunnels", with the trailing s, so these keys never collide
        /// with the "tunnelDialog", "tunnelHistory" or "tunnelLog" families. A search for
        /// "web.tunnel" would match all four families, while "web.tunnels." with the dot matches
        /// only this class and its Filter class.
        /// </summary>
        public static class Tunnels
        {
            public const string AddClientFirst = "web.tunnels.addClientFirst";
            public const string AdminSub = "web.tunnels.adminSub";
            public const string AutoRefresh = "web.tunnels.autoRefresh";
            public const string BadgeTip = "web.tunnels.badgeTip";
            public const string Check = "web.tunnels.check";
            public const string CheckTip = "web.tunnels.checkTip";
            public const string Clear = "web.tunnels.clear";
            public const string ClientPanel = "web.tunnels.clientPanel";
            /// <summary>
            /// The five Col members sit together only because they share a prefix and the list is
            /// sorted. Each one is its own key under "web.tunnels.", for example ColTraffic gives
            /// "web.tunnels.colTraffic".
            /// </summary>
            public const string ColClient = "web.tunnels.colClient";
            public const string ColState = "web.tunnels.colState";
            public const string ColTraffic = "web.tunnels.colTraffic";
            public const string ColTunnel = "web.tunnels.colTunnel";
            public const string ColWhere = "web.tunnels.colWhere";
            public const string ConnCount = "web.tunnels.connCount";
            public const string ConnectNow = "web.tunnels.connectNow";
            /// <summary>
            /// Three Connecting-related keys exist in separate places: this one gives
            /// "web.tunnels.connectingBadge", Filter.Connecting gives
            /// "web.tunnels.filter.connecting", and VpnChip.Connecting gives
            /// "web.vpnChip.connecting". Changing one string does not affect the others.
            /// </summary>
            public const string ConnectingBadge = "web.tunnels.connectingBadge";
            public const string Disconnect = "web.tunnels.disconnect";
            public const string DisconnectVpn = "web.tunnels.disconnectVpn";
            public const string LastError = "web.tunnels.lastError";
            public const string Log = "web.tunnels.log";
            public const string New = "web.tunnels.new";
            public const string NoMatch = "web.tunnels.noMatch";
            public const string NoneForClient = "web.tunnels.noneForClient";
            public const string NoneForUser = "web.tunnels.noneForUser";
            public const string Persistent = "web.tunnels.persistent";
            public const string SearchPlaceholder = "web.tunnels.searchPlaceholder";
            public const string Shown = "web.tunnels.shown";
            public const string Since = "web.tunnels.since";
            public const string Title = "web.tunnels.title";
            public const string UserSub = "web.tunnels.userSub";
            /// <summary>
            /// WhereAgent, WhereGateway and WhereServer have counterparts in Filter named Agent,
            /// Gateway and Server. The keys still differ in both segment and case:
            /// "web.tunnels.whereAgent" here against "web.tunnels.filter.agent" in Filter.
            /// </summary>
            public const string WhereAgent = "web.tunnels.whereAgent";
            public const string WhereGateway = "web.tunnels.whereGateway";
            public const string WhereServer = "web.tunnels.whereServer";
            /// <summary>
            /// This nested class adds its own segment, so AllPlaces gives
            /// "web.tunnels.filter.allPlaces". It is declared after the constants of Tunnels; the
            /// order of declarations inside a class has no effect on how C# resolves a const.
            /// </summary>
            public static class Filter
            {
                public const string Agent = "web.tunnels.filter.agent";
                public const string AllPlaces = "web.tunnels.filter.allPlaces";
                public const string AllStates = "web.tunnels.filter.allStates";
                public const string Connecting = "web.tunnels.filter.connecting";
                public const string Gateway = "web.tunnels.filter.gateway";
                public const string Server = "web.tunnels.filter.server";
            }
        }
        /// <summary>
        /// Member keys here change only the first letter of the member name. HoursMinutes gives
        /// "web.units.hoursMinutes", and a two-letter member keeps its second letter as written, so
        /// Gb gives "web.units.gb".
        /// </summary>
        public static class Units
        {
            public const string Bytes = "web.units.bytes";
            public const string Gb = "web.units.gb";
            public const string HoursMinutes = "web.units.hoursMinutes";
            public const string Kb = "web.units.kb";
            public const string Mb = "web.units.mb";
        }
        /// <summary>
        /// Every key here starts with "web.users.". Several member names are reused elsewhere, such
        /// as Saved in WorkNotes and FullName in Wizards.Client, and each of those yields a
        /// different key because its class segment differs.
        /// </summary>
        public static class Users
        {
            public const string Active = "web.users.active";
            public const string AllowCalls = "web.users.allowCalls";
            public const string AllowCallsHint = "web.users.allowCallsHint";
            public const string AssignHint = "web.users.assignHint";
            public const string AssignSaved = "web.users.assignSaved";
            public const string AssignTitle = "web.users.assignTitle";
            /// <summary>
            /// Assignments sorts after AssignTitle because ordinal comparison puts the uppercase T
            /// (84) ahead of the lowercase m (109) at the seventh character. Insert new Assign
            /// members by that rule, not by dictionary order.
            /// </summary>
            public const string Assignments = "web.users.assignments";
            public const string ColConnectCode = "web.users.colConnectCode";
            public const string ColLastLogin = "web.users.colLastLogin";
            /// <summary>
            /// ConnectCode, ConnectCodeHint and ConnectCodeWindow are three independent strings.
            /// ColConnectCode, further up, is a fourth key, "web.users.colConnectCode", and does
            /// not derive from these.
            /// </summary>
            public const string ConnectCode = "web.users.connectCode";
            public const string ConnectCodeHint = "web.users.connectCodeHint";
            public const string ConnectCodeWindow = "web.users.connectCodeWindow";
            public const string DeleteQuestion = "web.users.deleteQuestion";
            public const string DeleteTitle = "web.users.deleteTitle";
            public const string EditTitle = "web.users.editTitle";
            public const string FullName = "web.users.fullName";
            public const string LoginRequired = "web.users.loginRequired";
            public const string MustChange = "web.users.mustChange";
            public const string NewPassword = "web.users.newPassword";
            public const string NewTitle = "web.users.newTitle";
            public const string NoPosition = "web.users.noPosition";
            public const string PasswordPlaceholder = "web.users.passwordPlaceholder";
            public const string Position = "web.users.position";
            public const string Positions = "web.users.positions";
            /// <summary>
            /// Digits in a member name pass into the key unchanged, so Reset2fa gives
            /// "web.users.reset2fa" and Reset2faDone gives "web.users.reset2faDone". Reset2fa also
            /// sorts before ResetFailed because the digit 2 (50) is lower than F (70).
            /// </summary>
            public const string Reset2fa = "web.users.reset2fa";
            public const string Reset2faDone = "web.users.reset2faDone";
            public const string Reset2faQuestion = "web.users.reset2faQuestion";
            public const string ResetFailed = "web.users.resetFailed";
            public const string Role = "web.users.role";
            public const string Saved = "web.users.saved";
            public const string StateActive = "web.users.stateActive";
            public const string StateBlocked = "web.users.stateBlocked";
        }
        /// <summary>
        /// Only the first letter of a class name is lowercased for its segment, so VpnChip becomes
        /// "vpnChip" and the rest of the name keeps its casing. The three keys here are separate
        /// from the Connecting and Failed keys of other classes.
        /// </summary>
        public static class VpnChip
        {
            public const string Connecting = "web.vpnChip.connecting";
            public const string Failed = "web.vpnChip.failed";
            public const string Title = "web.vpnChip.title";
        }
        /// <summary>
        /// Work holds a constant named PeriodLabel and a nested class named Period. Their names
        /// differ, so both compile, and their keys stay apart: "web.work.periodLabel" against
        /// "web.work.period.today". A constant named Period added here would clash with the nested
        /// class, because one class cannot declare two members with the same name.
        /// </summary>
        public static class Work
        {
            public const string Amount = "web.work.amount";
            public const string Billable = "web.work.billable";
            public const string ClientOrConnection = "web.work.clientOrConnection";
            public const string NoClient = "web.work.noClient";
            public const string NoSessions = "web.work.noSessions";
            public const string PeriodLabel = "web.work.periodLabel";
            public const string Person = "web.work.person";
            public const string RecNoHits = "web.work.recNoHits";
            public const string RecSearch = "web.work.recSearch";
            public const string RecSearchPlaceholder = "web.work.recSearchPlaceholder";
            public const string SearchFailed = "web.work.searchFailed";
            public const string Searching = "web.work.searching";
            public const string Time = "web.work.time";
            public const string WhatPlaceholder = "web.work.whatPlaceholder";
            public const string WhoPlaceholder = "web.work.whoPlaceholder";
            /// <summary>
            /// Csv adds the segment "csv". So Minutes here gives "web.work.csv.minutes", while
            /// Wizards.Client.Minutes gives "wizards.client.minutes". The two constants share a
            /// name but never a key.
            /// </summary>
            public static class Csv
            {
                public const string End = "web.work.csv.end";
                public const string FileName = "web.work.csv.fileName";
                public const string Minutes = "web.work.csv.minutes";
                public const string Mode = "web.work.csv.mode";
            }
            /// <summary>
            /// These four keys sort by ordinal order: Days, LastMonth, ThisMonth, Today. For
            /// example, ThisMonth comes before Today because h (104) is lower than o (111).
            /// </summary>
            public static class Period
            {
                public const string Days = "web.work.period.days";
                public const string LastMonth = "web.work.period.lastMonth";
                public const string ThisMonth = "web.work.period.thisMonth";
                public const string Today = "web.work.period.today";
            }
        }
        /// <summary>
        /// Work and WorkNotes are sibling classes, so their keys start with "web.work." and
        /// "web.workNotes." respectively. "web.work" without the dot is a string prefix of both
        /// families, and only the trailing dot separates them.
        /// </summary>
        public static class WorkNotes
        {
            public const string AriaLabel = "web.workNotes.ariaLabel";
            public const string Fill = "web.workNotes.fill";
            public const string FillHint = "web.workNotes.fillHint";
            public const string FillTitle = "web.workNotes.fillTitle";
            public const string Later = "web.workNotes.later";
            public const string NothingSaved = "web.workNotes.nothingSaved";
            public const string Nudge = "web.workNotes.nudge";
            public const string Placeholder = "web.workNotes.placeholder";
            public const string Saved = "web.workNotes.saved";
            /// <summary>
            /// SavedCount and Saved are distinct keys. SavedCount sorts after Saved because a
            /// shorter string that is a prefix of a longer one comes first in ordinal order.
            /// </summary>
            public const string SavedCount = "web.workNotes.savedCount";
            public const string Skip = "web.workNotes.skip";
            public const string Title = "web.workNotes.title";
        }
    }
    public static partial class Wizards
    {
        /// <summary>
        /// Under Wizards, the first segment comes from the Wizards class, not from
        /// LocalizationKeys, so Title here gives "wizards.client.title" rather than a "web." key.
        /// Web and Wizards are siblings, and neither prefix appears inside the other's keys.
        /// </summary>
        public static class Client
        {
            public const string AccountManager = "wizards.client.accountManager";
            public const string AddCredential = "wizards.client.addCredential";
            public const string AddCredentialHint = "wizards.client.addCredentialHint";
            public const string Address = "wizards.client.address";
            /// <summary>
            /// Many members here come as a name plus a Text counterpart, as BillingOptional and
            /// BillingOptionalText do. Each half is its own key, so
            /// "wizards.client.billingOptional" and "wizards.client.billingOptionalText" can be
            /// edited one at a time.
            /// </summary>
            public const string BillingOptional = "wizards.client.billingOptional";
            public const string BillingOptionalText = "wizards.client.billingOptionalText";
            public const string BlockClipboard = "wizards.client.blockClipboard";
            public const string BlockDrives = "wizards.client.blockDrives";
            public const string Budget = "wizards.client.budget";
            public const string BudgetAlert = "wizards.client.budgetAlert";
            public const string BudgetHint = "wizards.client.budgetHint";
            public const string BudgetValue = "wizards.client.budgetValue";
            public const string Color = "wizards.client.color";
            public const string ColorDefault = "wizards.client.colorDefault";
            public const string ConnectOnlyPasswords = "wizards.client.connectOnlyPasswords";
            public const string Create = "wizards.client.create";
            public const string CredentialLater = "wizards.client.credentialLater";
            public const string CredentialName = "wizards.client.credentialName";
            public const string Currency = "wizards.client.currency";
            public const string Done = "wizards.client.done";
            public const string DoneText = "wizards.client.doneText";
            public const string Email = "wizards.client.email";
            public const string ExtrasFailed = "wizards.client.extrasFailed";
            public const string FullName = "wizards.client.fullName";
            public const string GroupsFailed = "wizards.client.groupsFailed";
            public const string HourlyRate = "wizards.client.hourlyRate";
            public const string Minimum = "wizards.client.minimum";
            public const string MinimumHint = "wizards.client.minimumHint";
            public const string Minutes = "wizards.client.minutes";
            public const string Name = "wizards.client.name";
            public const string NameHint = "wizards.client.nameHint";
            public const string NameTaken = "wizards.client.nameTaken";
            /// <summary>
            /// The Next members pair a name with its Text form, for example NextAgent and
            /// NextAgentText. The NextTunnel group is the largest, with seven keys that sort
            /// together: NextTunnel, NextTunnelCheck, NextTunnelCheckText, NextTunnelRetryText,
            /// NextTunnelText, NextTunnelWindow and NextTunnelWindowText.
            /// </summary>
            public const string NextAgent = "wizards.client.nextAgent";
            public const string NextAgentText = "wizards.client.nextAgentText";
            public const string NextAnother = "wizards.client.nextAnother";
            public const string NextAnotherText = "wizards.client.nextAnotherText";
            public const string NextCard = "wizards.client.nextCard";
            public const string NextCardText = "wizards.client.nextCardText";
            public const string NextConnection = "wizards.client.nextConnection";
            public const string NextConnectionText = "wizards.client.nextConnectionText";
            public const string NextImport = "wizards.client.nextImport";
            public const string NextImportText = "wizards.client.nextImportText";
            public const string NextTunnel = "wizards.client.nextTunnel";
            public const string NextTunnelCheck = "wizards.client.nextTunnelCheck";
            public const string NextTunnelCheckText = "wizards.client.nextTunnelCheckText";
            public const string NextTunnelRetryText = "wizards.client.nextTunnelRetryText";
            public const string NextTunnelText = "wizards.client.nextTunnelText";
            public const string NextTunnelWindow = "wizards.client.nextTunnelWindow";
            public const string NextTunnelWindowText = "wizards.client.nextTunnelWindowText";
            public const string NoBilling = "wizards.client.noBilling";
            public const string NoCredential = "wizards.client.noCredential";
            public const string NoRules = "wizards.client.noRules";
            public const string OnlyAdmins = "wizards.client.onlyAdmins";
            public const string PasswordEmpty = "wizards.client.passwordEmpty";
            public const string PasswordSet = "wizards.client.passwordSet";
            public const string People = "wizards.client.people";
            public const string PeopleHint = "wizards.client.peopleHint";
            public const string PeopleSummary = "wizards.client.peopleSummary";
            public const string PersonFailed = "wizards.client.personFailed";
            public const string Phone = "wizards.client.phone";
            public const string PolicyLater = "wizards.client.policyLater";
            /// <summary>
            /// Preset is a standalone key. PresetCustom, PresetStandard and PresetStrict each have
            /// their own Text key, which makes seven strings in the "wizards.client.preset" family.
            /// </summary>
            public const string Preset = "wizards.client.preset";
            public const string PresetCustom = "wizards.client.presetCustom";
            public const string PresetCustomText = "wizards.client.presetCustomText";
            public const string PresetStandard = "wizards.client.presetStandard";
            public const string PresetStandardText = "wizards.client.presetStandardText";
            public const string PresetStrict = "wizards.client.presetStrict";
            public const string PresetStrictText = "wizards.client.presetStrictText";
            public const string RecordingRequired = "wizards.client.recordingRequired";
            public const string RequireConnectCode = "wizards.client.requireConnectCode";
            public const string RequireReason = "wizards.client.requireReason";
            public const string RequireWorkNote = "wizards.client.requireWorkNote";
            public const string Round = "wizards.client.round";
            public const string RoundHint = "wizards.client.roundHint";
            public const string Rules = "wizards.client.rules";
            /// <summary>
            /// Eight Step pairs are declared, each with a title key and a Text key: Basics,
            /// Billing, Contact, Credential, People, Policy, Tunnel and TunnelVpn. For example,
            /// StepPolicy gives "wizards.client.stepPolicy" and StepPolicyText gives
            /// "wizards.client.stepPolicyText".
            /// </summary>
            public const string StepBasics = "wizards.client.stepBasics";
            public const string StepBasicsText = "wizards.client.stepBasicsText";
            public const string StepBilling = "wizards.client.stepBilling";
            public const string StepBillingText = "wizards.client.stepBillingText";
            public const string StepContact = "wizards.client.stepContact";
            public const string StepContactText = "wizards.client.stepContactText";
            public const string StepCredential = "wizards.client.stepCredential";
            public const string StepCredentialText = "wizards.client.stepCredentialText";
            public const string StepPeople = "wizards.client.stepPeople";
            public const string StepPeopleText = "wizards.client.stepPeopleText";
            public const string StepPolicy = "wizards.client.stepPolicy";
            public const string StepPolicyText = "wizards.client.stepPolicyText";
            public const string StepTunnel = "wizards.client.stepTunnel";
            public const string StepTunnelText = "wizards.client.stepTunnelText";
            /// <summary>
            /// StepTunnelVpn sorts after StepTunnelText because, after "StepTunnel", V (86) is
            /// higher than T (84). Likewise, StepTunnelText comes after StepTunnel because the
            /// shorter prefix sorts first.
            /// </summary>
            public const string StepTunnelVpn = "wizards.client.stepTunnelVpn";
            public const string StepTunnelVpnText = "wizards.client.stepTunnelVpnText";
            public const string TaxId = "wizards.client.taxId";
            public const string Title = "wizards.client.title";
            public const string TunnelAgentAfter = "wizards.client.tunnelAgentAfter";
            public const string TunnelCertNote = "wizards.client.tunnelCertNote";
            /// <summary>
            /// The TunnelConfig members form an eight-key family running from TunnelConfigFailed to
            /// TunnelConfigTooLarge. Each key is "wizards.client.tunnelConfig" followed by its
            /// suffix, for example "wizards.client.tunnelConfigTooLarge".
            /// </summary>
            public const string TunnelConfigFailed = "wizards.client.tunnelConfigFailed";
            public const string TunnelConfigFilter = "wizards.client.tunnelConfigFilter";
            public const string TunnelConfigLoad = "wizards.client.tunnelConfigLoad";
            public const string TunnelConfigLoaded = "wizards.client.tunnelConfigLoaded";
            public const string TunnelConfigRequired = "wizards.client.tunnelConfigRequired";
            public const string TunnelConfigSet = "wizards.client.tunnelConfigSet";
            public const string TunnelConfigTooLarge = "wizards.client.tunnelConfigTooLarge";
            public const string TunnelDone = "wizards.client.tunnelDone";
            public const string TunnelFailed = "wizards.client.tunnelFailed";
            public const string TunnelHint = "wizards.client.tunnelHint";
            public const string TunnelNone = "wizards.client.tunnelNone";
            public const string TunnelNoneText = "wizards.client.tunnelNoneText";
            public const string TunnelOpenWindow = "wizards.client.tunnelOpenWindow";
            public const string TunnelOpenWindowHint = "wizards.client.tunnelOpenWindowHint";
            public const string TunnelOtpNote = "wizards.client.tunnelOtpNote";
            public const string Website = "wizards.client.website";
        }
        /// <summary>
        /// The member name Create appears in six classes under Wizards: Client, Connection,
        /// Gateway, Offboard, Shell and Station. Each gives a different key, such as
        /// "wizards.connection.create" and "wizards.station.create".
        /// </summary>
        public static class Connection
        {
            public const string AdminSession = "wizards.connection.adminSession";
            public const string Advanced = "wizards.connection.advanced";
            public const string CitrixAnyResource = "wizards.connection.citrixAnyResource";
            public const string CitrixMfa = "wizards.connection.citrixMfa";
            public const string CitrixResource = "wizards.connection.citrixResource";
            public const string CitrixResourceHint = "wizards.connection.citrixResourceHint";
            public const string CitrixServerTooOld = "wizards.connection.citrixServerTooOld";
            public const string Create = "wizards.connection.create";
            /// <summary>
            /// Four Cred pairs are declared: Ask, Inherit, Own and Shared, each with a Text key.
            /// Credential, CredentialHint and CredentialRequired come after CredSharedText because
            /// the uppercase S (83) sorts ahead of the lowercase e (101) after "Cred".
            /// </summary>
            public const string CredAsk = "wizards.connection.credAsk";
            public const string CredAskText = "wizards.connection.credAskText";
            public const string CredInherit = "wizards.connection.credInherit";
            public const string CredInheritText = "wizards.connection.credInheritText";
            public const string CredOwn = "wizards.connection.credOwn";
            public const string CredOwnText = "wizards.connection.credOwnText";
            public const string CredShared = "wizards.connection.credShared";
            public const string CredSharedText = "wizards.connection.credSharedText";
            public const string Credential = "wizards.connection.credential";
            public const string CredentialHint = "wizards.connection.credentialHint";
            public const string CredentialRequired = "wizards.connection.credentialRequired";
            public const string Database = "wizards.connection.database";
            public const string Domain = "wizards.connection.domain";
            public const string Done = "wizards.connection.done";
            public const string DoneText = "wizards.connection.doneText";
            public const string External = "wizards.connection.external";
            public const string Host = "wizards.connection.host";
            public const string HostInvalid = "wizards.connection.hostInvalid";
            public const string InheritFrom = "wizards.connection.inheritFrom";
            public const string InheritNone = "wizards.connection.inheritNone";
            public const string JumpHost = "wizards.connection.jumpHost";
            public const string Name = "wizards.connection.name";
            public const string NameHint = "wizards.connection.nameHint";
            /// <summary>
            /// The NewShared family has seven keys, from NewShared to NewSharedValue. SharedValue,
            /// further down, is a separate key, "wizards.connection.sharedValue", and sorts under
            /// S.
            /// </summary>
            public const string NewShared = "wizards.connection.newShared";
            public const string NewSharedFailed = "wizards.connection.newSharedFailed";
            public const string NewSharedGlobal = "wizards.connection.newSharedGlobal";
            public const string NewSharedHint = "wizards.connection.newSharedHint";
            public const string NewSharedHintGlobal = "wizards.connection.newSharedHintGlobal";
            public const string NewSharedName = "wizards.connection.newSharedName";
            public const string NewSharedValue = "wizards.connection.newSharedValue";
            public const string NextAnother = "wizards.connection.nextAnother";
            public const string NextAnotherText = "wizards.connection.nextAnotherText";
            public const string NextCardText = "wizards.connection.nextCardText";
            public const string NextConnect = "wizards.connection.nextConnect";
            public const string NextConnectText = "wizards.connection.nextConnectText";
            public const string NextTree = "wizards.connection.nextTree";
            public const string NextTreeText = "wizards.connection.nextTreeText";
            public const string Notes = "wizards.connection.notes";
            public const string Password = "wizards.connection.password";
            public const string PasswordAsk = "wizards.connection.passwordAsk";
            public const string PasswordHint = "wizards.connection.passwordHint";
            public const string PasswordSaved = "wizards.connection.passwordSaved";
            public const string Port = "wizards.connection.port";
            public const string PortalInvalid = "wizards.connection.portalInvalid";
            public const string PortalUrl = "wizards.connection.portalUrl";
            /// <summary>
            /// The four Probe keys (Checking, Closed, Open and Unknown) differ only in their last
            /// segment, for example "wizards.connection.probeOpen".
            /// </summary>
            public const string ProbeChecking = "wizards.connection.probeChecking";
            public const string ProbeClosed = "wizards.connection.probeClosed";
            public const string ProbeOpen = "wizards.connection.probeOpen";
            public const string ProbeUnknown = "wizards.connection.probeUnknown";
            public const string RedirectClipboard = "wizards.connection.redirectClipboard";
            public const string RedirectDrives = "wizards.connection.redirectDrives";
            public const string RemoteId = "wizards.connection.remoteId";
            public const string SharedValue = "wizards.connection.sharedValue";
            public const string StepCredentials = "wizards.connection.stepCredentials";
            public const string StepCredentialsText = "wizards.connection.stepCredentialsText";
            public const string StepHost = "wizards.connection.stepHost";
            public const string StepHostText = "wizards.connection.stepHostText";
            public const string StepPlace = "wizards.connection.stepPlace";
            public const string StepPlaceText = "wizards.connection.stepPlaceText";
            public const string StepType = "wizards.connection.stepType";
            public const string StepTypeText = "wizards.connection.stepTypeText";
            public const string Title = "wizards.connection.title";
            /// <summary>
            /// Type and TypeRequired are standalone keys. Nine members end in Text, and only three
            /// of them, TypeRdp, TypeStation and TypeWeb, also have a bare title key.
            /// </summary>
            public const string Type = "wizards.connection.type";
            public const string TypeAnyDeskText = "wizards.connection.typeAnyDeskText";
            public const string TypeCitrixText = "wizards.connection.typeCitrixText";
            public const string TypeRdp = "wizards.connection.typeRdp";
            public const string TypeRdpText = "wizards.connection.typeRdpText";
            public const string TypeRequired = "wizards.connection.typeRequired";
            public const string TypeSqlText = "wizards.connection.typeSqlText";
            public const string TypeSshText = "wizards.connection.typeSshText";
            public const string TypeStation = "wizards.connection.typeStation";
            public const string TypeStationText = "wizards.connection.typeStationText";
            public const string TypeTeamViewerText = "wizards.connection.typeTeamViewerText";
            public const string TypeVncText = "wizards.connection.typeVncText";
            public const string TypeWeb = "wizards.connection.typeWeb";
            public const string TypeWebText = "wizards.connection.typeWebText";
            public const string Url = "wizards.connection.url";
            public const string UrlInvalid = "wizards.connection.urlInvalid";
            public const string Username = "wizards.connection.username";
            public const string WindowsAuth = "wizards.connection.windowsAuth";
        }
        /// <summary>
        /// Inside this class, the simple name Client refers to the constant declared here, which
        /// hides the sibling class Wizards.Client. Code in this class must write Wizards.Client to
        /// reach that class. The same applies to Connection, Gateway, Hub, Offboard and Station.
        /// </summary>
        public static class Feature
        {
            public const string Client = "wizards.feature.client";
            public const string Connection = "wizards.feature.connection";
            public const string Gateway = "wizards.feature.gateway";
            public const string Hub = "wizards.feature.hub";
            public const string Offboard = "wizards.feature.offboard";
            public const string Station = "wizards.feature.station";
            public const string Tunnel = "wizards.feature.tunnel";
            public const string User = "wizards.feature.user";
        }
        /// <summary>
        /// These four keys are Email, Number, Range and Required, each under "wizards.field.".
        /// Place.Required is a separate key, "wizards.place.required".
        /// </summary>
        public static class Field
        {
            public const string Email = "wizards.field.email";
            public const string Number = "wizards.field.number";
            public const string Range = "wizards.field.range";
            public const string Required = "wizards.field.required";
        }
        /// <summary>
        /// Code and CodeInvalid sort before Create because o (111) is higher than r (114)? No: they
        /// sort first because, after C, the letter o (111) is lower than r (114). NameAuto and
        /// NameHint are separate from Name: "wizards.gateway.nameAuto" and
        /// "wizards.gateway.nameHint".
        /// </summary>
        public static class Gateway
        {
            public const string Code = "wizards.gateway.code";
            public const string CodeInvalid = "wizards.gateway.codeInvalid";
            public const string Create = "wizards.gateway.create";
            public const string Docker = "wizards.gateway.docker";
            public const string Done = "wizards.gateway.done";
            public const string DoneText = "wizards.gateway.doneText";
            public const string Name = "wizards.gateway.name";
            public const string NameAuto = "wizards.gateway.nameAuto";
            public const string NameHint = "wizards.gateway.nameHint";
            public const string NextGateways = "wizards.gateway.nextGateways";
            public const string NextGatewaysText = "wizards.gateway.nextGatewaysText";
            public const string PrepareHint = "wizards.gateway.prepareHint";
            public const string PrepareText = "wizards.gateway.prepareText";
            public const string Service = "wizards.gateway.service";
            public const string StepCode = "wizards.gateway.stepCode";
            public const string StepCodeText = "wizards.gateway.stepCodeText";
            public const string StepPrepare = "wizards.gateway.stepPrepare";
            public const string StepPrepareText = "wizards.gateway.stepPrepareText";
            public const string Title = "wizards.gateway.title";
        }
        /// <summary>
        /// This class has seventeen constants: seven Title and Text pairs (Client, Connection,
        /// Gateway, Offboard, Station, Tunnel and User) plus KeysHint, Subtitle and Title. Its keys
        /// start with "wizards.hub.", while the constant Feature.Hub gives "wizards.feature.hub".
        /// </summary>
        public static class Hub
        {
            public const string ClientText = "wizards.hub.clientText";
            public const string ClientTitle = "wizards.hub.clientTitle";
            public const string ConnectionText = "wizards.hub.connectionText";
            public const string ConnectionTitle = "wizards.hub.connectionTitle";
            public const string GatewayText = "wizards.hub.gatewayText";
            public const string GatewayTitle = "wizards.hub.gatewayTitle";
            public const string KeysHint = "wizards.hub.keysHint";
            public const string OffboardText = "wizards.hub.offboardText";
            public const string OffboardTitle = "wizards.hub.offboardTitle";
            public const string StationText = "wizards.hub.stationText";
            public const string StationTitle = "wizards.hub.stationTitle";
            public const string Subtitle = "wizards.hub.subtitle";
            public const string Title = "wizards.hub.title";
            public const string TunnelText = "wizards.hub.tunnelText";
            public const string TunnelTitle = "wizards.hub.tunnelTitle";
            public const string UserText = "wizards.hub.userText";
            public const string UserTitle = "wizards.hub.userTitle";
        }
        /// <summary>
        /// This class has twelve constants. Nine of them start with Menu, and their suffixes are
        /// the eight names in Feature plus Wizards. NewButton, NewButtonTip and TreeStart are the
        /// other three.
        /// </summary>
        public static class Main
        {
            public const string MenuClient = "wizards.main.menuClient";
            public const string MenuConnection = "wizards.main.menuConnection";
            public const string MenuGateway = "wizards.main.menuGateway";
            public const string MenuHub = "wizards.main.menuHub";
            public const string MenuOffboard = "wizards.main.menuOffboard";
            public const string MenuStation = "wizards.main.menuStation";
            public const string MenuTunnel = "wizards.main.menuTunnel";
            public const string MenuUser = "wizards.main.menuUser";
            public const string MenuWizards = "wizards.main.menuWizards";
            public const string NewButton = "wizards.main.newButton";
            public const string NewButtonTip = "wizards.main.newButtonTip";
            public const string TreeStart = "wizards.main.treeStart";
        }
        public static class Offboard
        {
            public const string AccessHint = "wizards.offboard.accessHint";
            public const string Account = "wizards.offboard.account";
            public const string AccountDisabled = "wizards.offboard.accountDisabled";
            public const string AdminAll = "wizards.offboard.adminAll";
            public const string Create = "wizards.offboard.create";
            /// <summary>
            /// The Done family here has nine keys: Done, DoneDisabled, DoneGrants, DoneGroups,
            /// DoneNodes, DoneSessions, DoneTeams, DoneText and DoneTunnels. Each gives
            /// "wizards.offboard." followed by its camel-cased name.
            /// </summary>
            public const string Done = "wizards.offboard.done";
            public const string DoneDisabled = "wizards.offboard.doneDisabled";
            public const string DoneGrants = "wizards.offboard.doneGrants";
            public const string DoneGroups = "wizards.offboard.doneGroups";
            public const string DoneNodes = "wizards.offboard.doneNodes";
            public const string DoneSessions = "wizards.offboard.doneSessions";
            public const string DoneTeams = "wizards.offboard.doneTeams";
            public const string DoneText = "wizards.offboard.doneText";
            public const string DoneTunnels = "wizards.offboard.doneTunnels";
            public const string EndSessions = "wizards.offboard.endSessions";
            public const string Grants = "wizards.offboard.grants";
            public const string KindCopy = "wizards.offboard.kindCopy";
            public const string KindReveal = "wizards.offboard.kindReveal";
            public const string LastAdmin = "wizards.offboard.lastAdmin";
            public const string NextAudit = "wizards.offboard.nextAudit";
            public const string NextAuditText = "wizards.offboard.nextAuditText";
            public const string NextCopy = "wizards.offboard.nextCopy";
            public const string NextCopyText = "wizards.offboard.nextCopyText";
            public const string NextUsersText = "wizards.offboard.nextUsersText";
            public const string NoAccess = "wizards.offboard.noAccess";
            public const string NoPeople = "wizards.offboard.noPeople";
            public const string NoSecrets = "wizards.offboard.noSecrets";
            public const string NotDeleted = "wizards.offboard.notDeleted";
            public const string NotDeletedText = "wizards.offboard.notDeletedText";
            /// <summary>
            /// Ordinal order compares character by character, not by number. So Period365 comes
            /// before Period90 because 3 (51) is lower than 9 (57), and both come before PeriodAll
            /// because digits sort ahead of A (65). A new Period30 would fall before Period365.
            /// </summary>
            public const string Period = "wizards.offboard.period";
            public const string Period365 = "wizards.offboard.period365";
            public const string Period90 = "wizards.offboard.period90";
            public const string PeriodAll = "wizards.offboard.periodAll";
            public const string PersonRequired = "wizards.offboard.personRequired";
            public const string RemoveAccess = "wizards.offboard.removeAccess";
            public const string RemoveAccessText = "wizards.offboard.removeAccessText";
            public const string RevokeGrants = "wizards.offboard.revokeGrants";
            public const string RevokeGrantsText = "wizards.offboard.revokeGrantsText";
            public const string SecretDetail = "wizards.offboard.secretDetail";
            public const string SecretsHint = "wizards.offboard.secretsHint";
            public const string SecretsSummary = "wizards.offboard.secretsSummary";
            public const string Sessions = "wizards.offboard.sessions";
            public const string SessionsOpen = "wizards.offboard.sessionsOpen";
            public const string StepAccess = "wizards.offboard.stepAccess";
            public const string StepAccessText = "wizards.offboard.stepAccessText";
            public const string StepPerson = "wizards.offboard.stepPerson";
            public const string StepPersonText = "wizards.offboard.stepPersonText";
            public const string StepSecrets = "wizards.offboard.stepSecrets";
            public const string StepSecretsText = "wizards.offboard.stepSecretsText";
            public const string Title = "wizards.offboard.title";
            public const string UnknownItem = "wizards.offboard.unknownItem";
        }
        /// <summary>
        /// This class has five Title and Keywords pairs: Client, Connection, Hub, Offboard and
        /// User. For example, HubKeywords gives "wizards.palette.hubKeywords".
        /// </summary>
        public static class Palette
        {
            public const string ClientKeywords = "wizards.palette.clientKeywords";
            public const string ClientTitle = "wizards.palette.clientTitle";
            public const string ConnectionKeywords = "wizards.palette.connectionKeywords";
            public const string ConnectionTitle = "wizards.palette.connectionTitle";
            public const string HubKeywords = "wizards.palette.hubKeywords";
            public const string HubTitle = "wizards.palette.hubTitle";
            public const string OffboardKeywords = "wizards.palette.offboardKeywords";
            public const string OffboardTitle = "wizards.palette.offboardTitle";
            public const string UserKeywords = "wizards.palette.userKeywords";
            public const string UserTitle = "wizards.palette.userTitle";
        }
        /// <summary>
        /// Root and RootDetail are two separate keys. Client here gives "wizards.place.client",
        /// which is separate from both Feature.Client and the Client class.
        /// </summary>
        public static class Place
        {
            public const string Client = "wizards.place.client";
            public const string Folder = "wizards.place.folder";
            public const string Label = "wizards.place.label";
            public const string Required = "wizards.place.required";
            public const string Root = "wizards.place.root";
            public const string RootDetail = "wizards.place.rootDetail";
        }
        /// <summary>
        /// StepOf comes before Steps because the uppercase O (79) sorts ahead of the lowercase s
        /// (115). StateCurrent, StateDone and StateTodo form a three-key family under
        /// "wizards.shell.state".
        /// </summary>
        public static class Shell
        {
            public const string BackTip = "wizards.shell.backTip";
            public const string CancelTip = "wizards.shell.cancelTip";
            public const string Checking = "wizards.shell.checking";
            public const string CopyTip = "wizards.shell.copyTip";
            public const string Create = "wizards.shell.create";
            public const string Creating = "wizards.shell.creating";
            public const string Detail = "wizards.shell.detail";
            public const string DiscardQuestion = "wizards.shell.discardQuestion";
            public const string Edit = "wizards.shell.edit";
            public const string EditTip = "wizards.shell.editTip";
            public const string Failed = "wizards.shell.failed";
            public const string Next = "wizards.shell.next";
            public const string NextSteps = "wizards.shell.nextSteps";
            public const string NextTip = "wizards.shell.nextTip";
            public const string NothingEntered = "wizards.shell.nothingEntered";
            public const string SearchHint = "wizards.shell.searchHint";
            public const string StateCurrent = "wizards.shell.stateCurrent";
            public const string StateDone = "wizards.shell.stateDone";
            public const string StateTodo = "wizards.shell.stateTodo";
            public const string StepAutomation = "wizards.shell.stepAutomation";
            public const string StepOf = "wizards.shell.stepOf";
            public const string Steps = "wizards.shell.steps";
            public const string SummarySubtitle = "wizards.shell.summarySubtitle";
            public const string SummaryTitle = "wizards.shell.summaryTitle";
        }
        /// <summary>
        /// Three Step pairs are declared here: Client, Details and Kind. Kind and StepKind are
        /// different keys, "wizards.station.kind" and "wizards.station.stepKind", so editing one
        /// leaves the other unchanged.
        /// </summary>
        public static class Station
        {
            public const string Code = "wizards.station.code";
            public const string Create = "wizards.station.create";
            public const string DoneText = "wizards.station.doneText";
            public const string Kind = "wizards.station.kind";
            public const string Name = "wizards.station.name";
            public const string NextSession = "wizards.station.nextSession";
            public const string NextSessionText = "wizards.station.nextSessionText";
            public const string NextStations = "wizards.station.nextStations";
            public const string NextStationsText = "wizards.station.nextStationsText";
            public const string StepClient = "wizards.station.stepClient";
            public const string StepClientText = "wizards.station.stepClientText";
            public const string StepDetails = "wizards.station.stepDetails";
            public const string StepDetailsText = "wizards.station.stepDetailsText";
            public const string StepKind = "wizards.station.stepKind";
            public const string StepKindText = "wizards.station.stepKindText";
            public const string Title = "wizards.station.title";
        }
    }
}
