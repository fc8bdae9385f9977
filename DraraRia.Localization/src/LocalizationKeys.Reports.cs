/*
 * Holds the string keys for report text as compile-time constants in nested static classes:
 * categories, column headers, shared prompts, billing, the client report, the dashboard, the
 * report center and the built-in reports. Each value joins, with dots, the lowercased class path
 * and the member name with only its first letter lowercased, so Reports.Center.Agg.CountDistinct
 * holds "reports.center.agg.countDistinct". The classes declare no methods and no changing state,
 * so there is no call order to keep. Because the values are constants, they can also be used in
 * switch labels and attribute arguments. Reports and Dashboard are partial, so the compiler merges
 * any other partial declaration of those names into the same class.
 */
namespace DraraRia;

public static partial class LocalizationKeys
{
    public static partial class Reports
    {
        /// <summary>
        /// Nine keys under "reports.category.". TunnelsAvailability becomes
        /// "reports.category.tunnelsAvailability" because only the first letter of a member name is
        /// lowercased and inner capitals stay.
        /// </summary>
        public static class Category
        {
            /// <summary>
            /// Category.Clients ("reports.category.clients"), Columns.Clients
            /// ("reports.columns.clients") and Billing.Clients ("reports.billing.clients") are
            /// three different keys. The class path is part of each string, so the same member name
            /// never yields the same key in two classes.
            /// </summary>
            public const string Clients            = "reports.category.clients";
            public const string Inventory          = "reports.category.inventory";
            public const string Mine               = "reports.category.mine";
            public const string Other              = "reports.category.other";
            public const string Security           = "reports.category.security";
            public const string Shared             = "reports.category.shared";
            public const string Tunnels            = "reports.category.tunnels";
            public const string TunnelsAvailability= "reports.category.tunnelsAvailability";
            /// <summary>
            /// Category.Work ("reports.category.work") differs from Dashboard.Action.Work and from
            /// ClientReport.Work, even though all three members share a name.
            /// </summary>
            public const string Work               = "reports.category.work";
        }

        /// <summary>
        /// Holds 105 column-header keys, all under "reports.columns.". Inside this class a simple
        /// name that matches a member resolves to that constant first. For example, code written
        /// here that says Category gets Columns.Category, not the Reports.Category class.
        /// </summary>
        public static class Columns
        {
            /// <summary>
            /// The members are mostly alphabetical but not strictly so; for example,
            /// AvailabilityPct comes before AgeDays. Order has no effect, so search by name instead
            /// of looking for a slot.
            /// </summary>
            public const string AccessGroups       = "reports.columns.accessGroups";
            public const string AvailabilityPct    = "reports.columns.availabilityPct";
            public const string AgeDays            = "reports.columns.ageDays";
            public const string AgeHours           = "reports.columns.ageHours";
            public const string Account            = "reports.columns.account";
            public const string Action             = "reports.columns.action";
            public const string Address            = "reports.columns.address";
            public const string AvgConnectMs       = "reports.columns.avgConnectMs";
            public const string AvgHoursPerDay     = "reports.columns.avgHoursPerDay";
            public const string BackupItem         = "reports.columns.backupItem";
            /// <summary>
            /// BillableH, BudgetH, RemainingH, UpH, UpBeforeH and UsedH keep their final capital H,
            /// as in "reports.columns.billableH", because only the first letter of a member name
            /// changes.
            /// </summary>
            public const string BillableH          = "reports.columns.billableH";
            public const string BudgetH            = "reports.columns.budgetH";
            public const string Build              = "reports.columns.build";
            public const string Category           = "reports.columns.category";
            public const string Checked            = "reports.columns.checked";
            public const string Client             = "reports.columns.client";
            public const string Clients            = "reports.columns.clients";
            public const string Collected          = "reports.columns.collected";
            public const string Connection         = "reports.columns.connection";
            public const string Connections        = "reports.columns.connections";
            public const string Contract           = "reports.columns.contract";
            public const string Currency           = "reports.columns.currency";
            public const string Day                = "reports.columns.day";
            public const string DaysLeft           = "reports.columns.daysLeft";
            public const string Description        = "reports.columns.description";
            public const string Details            = "reports.columns.details";
            public const string Disk               = "reports.columns.disk";
            public const string Drops              = "reports.columns.drops";
            public const string EndOfSupport       = "reports.columns.endOfSupport";
            public const string Entry              = "reports.columns.entry";
            /// <summary>
            /// Error and ErrorWhen are separate keys, "reports.columns.error" and
            /// "reports.columns.errorWhen". Neither is built from the other.
            /// </summary>
            public const string Error              = "reports.columns.error";
            public const string ErrorWhen          = "reports.columns.errorWhen";
            public const string Event              = "reports.columns.event";
            public const string Failed             = "reports.columns.failed";
            public const string FailedConnections  = "reports.columns.failedConnections";
            public const string FailedStarts       = "reports.columns.failedStarts";
            public const string FreeGb             = "reports.columns.freeGb";
            public const string FreePct            = "reports.columns.freePct";
            public const string From               = "reports.columns.from";
            public const string FullName           = "reports.columns.fullName";
            public const string Gateway            = "reports.columns.gateway";
            public const string Host               = "reports.columns.host";
            public const string Hour               = "reports.columns.hour";
            public const string Hours              = "reports.columns.hours";
            public const string Item               = "reports.columns.item";
            public const string LastResult         = "reports.columns.lastResult";
            public const string LastReview         = "reports.columns.lastReview";
            public const string LastSignIn         = "reports.columns.lastSignIn";
            public const string LastSuccess        = "reports.columns.lastSuccess";
            public const string Lockouts           = "reports.columns.lockouts";
            public const string Login              = "reports.columns.login";
            public const string Manager            = "reports.columns.manager";
            public const string Minutes            = "reports.columns.minutes";
            public const string Mode               = "reports.columns.mode";
            public const string NetAmount          = "reports.columns.netAmount";
            public const string NextReview         = "reports.columns.nextReview";
            /// <summary>
            /// This NoNote is "reports.columns.noNote", while ClientReport.NoNote is
            /// "reports.clientReport.noNote". They are separate keys and can carry different text.
            /// </summary>
            public const string NoNote             = "reports.columns.noNote";
            public const string Notes              = "reports.columns.notes";
            public const string OsVersion          = "reports.columns.osVersion";
            /// <summary>
            /// The six Owner members come in pairs of a base key and a Contact key; for example,
            /// OwnerBusiness gives "reports.columns.ownerBusiness" and OwnerBusinessContact gives
            /// "reports.columns.ownerBusinessContact". Each value is a complete string of its own.
            /// </summary>
            public const string OwnerBusiness        = "reports.columns.ownerBusiness";
            public const string OwnerBusinessContact = "reports.columns.ownerBusinessContact";
            public const string OwnerCredentials        = "reports.columns.ownerCredentials";
            public const string OwnerCredentialsContact = "reports.columns.ownerCredentialsContact";
            public const string OwnerTechnical        = "reports.columns.ownerTechnical";
            public const string OwnerTechnicalContact = "reports.columns.ownerTechnicalContact";
            public const string People             = "reports.columns.people";
            public const string PeopleWithAccess   = "reports.columns.peopleWithAccess";
            public const string Person             = "reports.columns.person";
            public const string Product            = "reports.columns.product";
            public const string ProgramName        = "reports.columns.programName";
            public const string Reason             = "reports.columns.reason";
            /// <summary>
            /// ReceivedMb, SentMb and TrafficMb keep their inner capitals, giving
            /// "reports.columns.receivedMb", "reports.columns.sentMb" and
            /// "reports.columns.trafficMb".
            /// </summary>
            public const string ReceivedMb         = "reports.columns.receivedMb";
            public const string RemainingH         = "reports.columns.remainingH";
            public const string Review             = "reports.columns.review";
            public const string Role               = "reports.columns.role";
            public const string SentMb             = "reports.columns.sentMb";
            public const string Sessions           = "reports.columns.sessions";
            public const string SignIns            = "reports.columns.signIns";
            public const string SizeGb             = "reports.columns.sizeGb";
            public const string Slowdowns          = "reports.columns.slowdowns";
            public const string Source             = "reports.columns.source";
            public const string Starts             = "reports.columns.starts";
            public const string State              = "reports.columns.state";
            public const string StateNow           = "reports.columns.stateNow";
            public const string Support            = "reports.columns.support";
            public const string Switchovers        = "reports.columns.switchovers";
            /// <summary>
            /// Because a member named System is declared here, the simple name System inside the
            /// Columns body means this string constant. Code added in this class that needs the
            /// System namespace must write global::System to reach it.
            /// </summary>
            public const string System             = "reports.columns.system";
            public const string ThresholdHours     = "reports.columns.thresholdHours";
            public const string TrafficMb          = "reports.columns.trafficMb";
            public const string Tunnel             = "reports.columns.tunnel";
            public const string TunnelsBackup      = "reports.columns.tunnelsBackup";
            public const string TunnelsPrimary     = "reports.columns.tunnelsPrimary";
            /// <summary>
            /// TunnelsBackup, TunnelsPrimary and TunnelsWithProblems are three independent keys.
            /// The missing space before the equals sign on this line is formatting only.
            /// </summary>
            public const string TunnelsWithProblems= "reports.columns.tunnelsWithProblems";
            public const string Until              = "reports.columns.until";
            public const string UpBeforeH          = "reports.columns.upBeforeH";
            public const string UpH                = "reports.columns.upH";
            public const string UpNow              = "reports.columns.upNow";
            public const string UsagePct           = "reports.columns.usagePct";
            public const string UsedH              = "reports.columns.usedH";
            public const string ValidUntil         = "reports.columns.validUntil";
            /// <summary>
            /// When ("reports.columns.when") is unrelated to the class Reports.Center.When. That
            /// class holds seven keys of its own under "reports.center.when.".
            /// </summary>
            public const string When              = "reports.columns.when";
            public const string Where              = "reports.columns.where";
            public const string WorkDays           = "reports.columns.workDays";
            public const string WorkDone           = "reports.columns.workDone";
            public const string WorkHours          = "reports.columns.workHours";
        }

        /// <summary>
        /// Six keys under "reports.common.". The five Retention members share "retention" only at
        /// the start of their last segment, as RetentionRange gives
        /// "reports.common.retentionRange", so they do not form a nested group.
        /// </summary>
        public static class Common
        {
            public const string AllClients     = "reports.common.allClients";
            public const string RetentionHint  = "reports.common.retentionHint";
            public const string RetentionPrompt= "reports.common.retentionPrompt";
            public const string RetentionRange = "reports.common.retentionRange";
            public const string RetentionSaved = "reports.common.retentionSaved";
            public const string RetentionTitle = "reports.common.retentionTitle";
        }

        /// <summary>
        /// Holds 33 keys under "reports.billing." plus one more in the nested Col class. The
        /// ClientReport members here, such as ClientReportTip ("reports.billing.clientReportTip"),
        /// belong to the billing path, not to the separate Reports.ClientReport class.
        /// </summary>
        public static class Billing
        {
            /// <summary>
            /// AmountAtClosing and AtClosing are two separate keys,
            /// "reports.billing.amountAtClosing" and "reports.billing.atClosing". Neither contains
            /// the other as a value.
            /// </summary>
            public const string AmountAtClosing     = "reports.billing.amountAtClosing";
            public const string AtClosing           = "reports.billing.atClosing";
            public const string Caption             = "reports.billing.caption";
            public const string ChangeAfterClosing  = "reports.billing.changeAfterClosing";
            public const string ChangedAfter        = "reports.billing.changedAfter";
            public const string Clients             = "reports.billing.clients";
            public const string CloseFailed         = "reports.billing.closeFailed";
            public const string CloseMonth          = "reports.billing.closeMonth";
            public const string ClosePrompt         = "reports.billing.closePrompt";
            public const string ClosedMark          = "reports.billing.closedMark";
            public const string ClosedText          = "reports.billing.closedText";
            public const string ClosedTitle         = "reports.billing.closedTitle";
            public const string CurrentMark         = "reports.billing.currentMark";
            public const string Diff                = "reports.billing.diff";
            public const string Hours               = "reports.billing.hours";
            public const string LoadFailed          = "reports.billing.loadFailed";
            public const string LoadMonthFailed     = "reports.billing.loadMonthFailed";
            public const string Month               = "reports.billing.month";
            public const string NoChangesAfter      = "reports.billing.noChangesAfter";
            public const string NoClient            = "reports.billing.noClient";
            public const string Reopen              = "reports.billing.reopen";
            public const string ReopenAsk           = "reports.billing.reopenAsk";
            public const string ReopenFailed        = "reports.billing.reopenFailed";
            public const string SaveFailed          = "reports.billing.saveFailed";
            public const string Sheet               = "reports.billing.sheet";
            public const string StatusClosed        = "reports.billing.statusClosed";
            public const string StatusOpen          = "reports.billing.statusOpen";
            public const string Subtitle            = "reports.billing.subtitle";
            /// <summary>
            /// The constant Billing.ClientReport ("reports.billing.clientReport") can exist beside
            /// the class Reports.ClientReport because they belong to different classes. Inside
            /// Billing, the simple name ClientReport means this constant.
            /// </summary>
            public const string ClientReport        = "reports.billing.clientReport";
            public const string ClientReportFailed    = "reports.billing.clientReportFailed";
            public const string ClientReportNoClient  = "reports.billing.clientReportNoClient";
            public const string ClientReportTip       = "reports.billing.clientReportTip";
            public const string Totals                = "reports.billing.totals";

            /// <summary>
            /// Col adds one more path segment, so AtClosingHours gives
            /// "reports.billing.col.atClosingHours", not "reports.billing.atClosingHours". No
            /// Billing constant holds that second string.
            /// </summary>
            public static class Col
            {
                public const string AtClosingHours = "reports.billing.col.atClosingHours";
            }
        }

        /// <summary>
        /// Holds 26 keys under "reports.clientReport.". Several member names also appear in Columns
        /// or Category, such as Person, NetAmount, Sessions, NoNote and Work, but each one here
        /// gives its own "reports.clientReport." string.
        /// </summary>
        public static class ClientReport
        {
            public const string BillableTime    = "reports.clientReport.billableTime";
            public const string Billed          = "reports.clientReport.billed";
            public const string Budget          = "reports.clientReport.budget";
            public const string ByHost          = "reports.clientReport.byHost";
            public const string Connection      = "reports.clientReport.connection";
            public const string Date            = "reports.clientReport.date";
            public const string Done            = "reports.clientReport.done";
            public const string NetAmount       = "reports.clientReport.netAmount";
            public const string Empty           = "reports.clientReport.empty";
            /// <summary>
            /// FilePrefix holds the key string itself, "reports.clientReport.filePrefix". Using the
            /// constant directly would put that key into any text built from it.
            /// </summary>
            public const string FilePrefix      = "reports.clientReport.filePrefix";
            public const string Generated       = "reports.clientReport.generated";
            public const string NoClient        = "reports.clientReport.noClient";
            public const string NoNote          = "reports.clientReport.noNote";
            public const string Period          = "reports.clientReport.period";
            public const string Person          = "reports.clientReport.person";
            public const string Print           = "reports.clientReport.print";
            /// <summary>
            /// RuleMinimum, RuleRound, Rules and RulesNone are four separate last segments under
            /// "reports.clientReport.". They do not form a nested "rule" group.
            /// </summary>
            public const string RuleMinimum     = "reports.clientReport.ruleMinimum";
            public const string RuleRound       = "reports.clientReport.ruleRound";
            public const string Rules           = "reports.clientReport.rules";
            public const string RulesNone       = "reports.clientReport.rulesNone";
            public const string Sessions        = "reports.clientReport.sessions";
            public const string Time            = "reports.clientReport.time";
            public const string Title           = "reports.clientReport.title";
            public const string Total           = "reports.clientReport.total";
            public const string Work            = "reports.clientReport.work";
            public const string WorkTime        = "reports.clientReport.workTime";
        }

        public static partial class Dashboard
        {
            /// <summary>
            /// Dashboard holds 72 keys under "reports.dashboard." plus ten in its nested Action
            /// class. Since Dashboard is partial, members declared in another partial
            /// Reports.Dashboard join this same class.
            /// </summary>
            public const string AddTileTitle       = "reports.dashboard.addTileTitle";
            public const string AllServicesOk      = "reports.dashboard.allServicesOk";
            public const string AlreadyOnBoard     = "reports.dashboard.alreadyOnBoard";
            public const string BudgetExceeded     = "reports.dashboard.budgetExceeded";
            public const string BudgetThreshold    = "reports.dashboard.budgetThreshold";
            public const string BudgetUsage        = "reports.dashboard.budgetUsage";
            public const string Caption            = "reports.dashboard.caption";
            public const string ChooseActions      = "reports.dashboard.chooseActions";
            public const string ChoosePlaceFirst   = "reports.dashboard.choosePlaceFirst";
            public const string ChooseReport       = "reports.dashboard.chooseReport";
            public const string ClockLabelHint     = "reports.dashboard.clockLabelHint";
            public const string ClockSettingsTitle = "reports.dashboard.clockSettingsTitle";
            public const string DeleteNoteAsk      = "reports.dashboard.deleteNoteAsk";
            public const string Done               = "reports.dashboard.done";
            public const string EditBoard          = "reports.dashboard.editBoard";
            public const string EditHint           = "reports.dashboard.editHint";
            public const string EmptyText          = "reports.dashboard.emptyText";
            public const string EmptyTitle         = "reports.dashboard.emptyTitle";
            /// <summary>
            /// Error here is "reports.dashboard.error", which differs from Columns.Error
            /// ("reports.columns.error"), so the two can have different text.
            /// </summary>
            public const string Error              = "reports.dashboard.error";
            public const string FavoritesEmpty     = "reports.dashboard.favoritesEmpty";
            /// <summary>
            /// From and Until here give "reports.dashboard.from" and "reports.dashboard.until",
            /// which differ from Columns.From and Columns.Until with the same member names.
            /// </summary>
            public const string From               = "reports.dashboard.from";
            public const string HoursMinutes       = "reports.dashboard.hoursMinutes";
            public const string Loading            = "reports.dashboard.loading";
            public const string MaxTiles           = "reports.dashboard.maxTiles";
            public const string MinLetters         = "reports.dashboard.minLetters";
            public const string Minutes            = "reports.dashboard.minutes";
            public const string NewCount           = "reports.dashboard.newCount";
            public const string NewMessage         = "reports.dashboard.newMessage";
            public const string NoBudgets          = "reports.dashboard.noBudgets";
            public const string NoConversations    = "reports.dashboard.noConversations";
            public const string NoReportData       = "reports.dashboard.noReportData";
            public const string NoSecondZone       = "reports.dashboard.noSecondZone";
            public const string NoServer           = "reports.dashboard.noServer";
            public const string NoTerms            = "reports.dashboard.noTerms";
            public const string NoTunnels          = "reports.dashboard.noTunnels";
            public const string NobodyOnline       = "reports.dashboard.nobodyOnline";
            public const string NoteEdit           = "reports.dashboard.noteEdit";
            public const string NoteEmpty          = "reports.dashboard.noteEmpty";
            public const string NotePrompt         = "reports.dashboard.notePrompt";
            public const string NoteTitle          = "reports.dashboard.noteTitle";
            /// <summary>
            /// Now, Today, Tomorrow, Yesterday and ThisWeek are each their own key under
            /// "reports.dashboard.". Nothing in this class links one to another.
            /// </summary>
            public const string Now                = "reports.dashboard.now";
            public const string Online             = "reports.dashboard.online";
            public const string OnlineCount        = "reports.dashboard.onlineCount";
            public const string OpenMessages       = "reports.dashboard.openMessages";
            public const string PickerHint         = "reports.dashboard.pickerHint";
            public const string PlaceHint          = "reports.dashboard.placeHint";
            public const string PlaceNotFound      = "reports.dashboard.placeNotFound";
            public const string PlacePrompt        = "reports.dashboard.placePrompt";
            public const string PlacesFound        = "reports.dashboard.placesFound";
            public const string QuickPrompt        = "reports.dashboard.quickPrompt";
            public const string RecentEmpty        = "reports.dashboard.recentEmpty";
            public const string ReportsLoadFailed  = "reports.dashboard.reportsLoadFailed";
            public const string ResetAsk           = "reports.dashboard.resetAsk";
            public const string RestoreDefault     = "reports.dashboard.restoreDefault";
            public const string RestoreDefaultTip  = "reports.dashboard.restoreDefaultTip";
            public const string SaveFailed         = "reports.dashboard.saveFailed";
            public const string Searching          = "reports.dashboard.searching";
            public const string SecondZone         = "reports.dashboard.secondZone";
            public const string ThisWeek           = "reports.dashboard.thisWeek";
            public const string ToCheck            = "reports.dashboard.toCheck";
            /// <summary>
            /// Today ("reports.dashboard.today") and TodayLower ("reports.dashboard.todayLower")
            /// are independent keys. Changing one string leaves the other untouched.
            /// </summary>
            public const string Today              = "reports.dashboard.today";
            public const string TodayLower         = "reports.dashboard.todayLower";
            public const string Tomorrow           = "reports.dashboard.tomorrow";
            public const string Unread             = "reports.dashboard.unread";
            public const string Until              = "reports.dashboard.until";
            public const string WeatherPlaceTitle  = "reports.dashboard.weatherPlaceTitle";
            /// <summary>
            /// WeekdaysShort is a single key, "reports.dashboard.weekdaysShort", not one key per
            /// day.
            /// </summary>
            public const string WeekdaysShort      = "reports.dashboard.weekdaysShort";
            public const string Working            = "reports.dashboard.working";
            public const string WriteTo            = "reports.dashboard.writeTo";
            public const string Yesterday          = "reports.dashboard.yesterday";
            public const string YouPrefix          = "reports.dashboard.youPrefix";
            public const string ZoneLabel          = "reports.dashboard.zoneLabel";

            /// <summary>
            /// Inside Dashboard and the classes nested in it, the simple name Action means this
            /// class, so code there that needs the System.Action delegate must qualify it. The ten
            /// keys sit under "reports.dashboard.action."; for example, NewConnection gives
            /// "reports.dashboard.action.newConnection".
            /// </summary>
            public static class Action
            {
                public const string Manager       = "reports.dashboard.action.manager";
                public const string Manual        = "reports.dashboard.action.manual";
                public const string Messages      = "reports.dashboard.action.messages";
                public const string NewClient     = "reports.dashboard.action.newClient";
                public const string NewConnection = "reports.dashboard.action.newConnection";
                public const string Profile       = "reports.dashboard.action.profile";
                public const string Quick         = "reports.dashboard.action.quick";
                public const string Terms         = "reports.dashboard.action.terms";
                public const string Vpn           = "reports.dashboard.action.vpn";
                /// <summary>
                /// Action.Work ("reports.dashboard.action.work") and Category.Work
                /// ("reports.category.work") share a member name but not a key.
                /// </summary>
                public const string Work          = "reports.dashboard.action.work";
            }
        }

        /// <summary>
        /// Report-center keys: six nested classes of option keys, then 93 keys directly under
        /// "reports.center.". Putting the nested classes first is only layout. Inside Center, the
        /// simple names Agg, ChartType, Op, Owner, Transform and When mean these nested classes.
        /// </summary>
        public static class Center
        {
            /// <summary>
            /// Six keys under "reports.center.agg.". CountDistinct keeps its inner capital and
            /// gives "reports.center.agg.countDistinct".
            /// </summary>
            public static class Agg
            {
                public const string Avg          = "reports.center.agg.avg";
                public const string Count        = "reports.center.agg.count";
                public const string CountDistinct= "reports.center.agg.countDistinct";
                public const string Max          = "reports.center.agg.max";
                public const string Min          = "reports.center.agg.min";
                public const string Sum          = "reports.center.agg.sum";
            }

            /// <summary>
            /// Five keys under "reports.center.chartType.". None ("reports.center.chartType.none")
            /// is an ordinary key string and is never null or empty, so it cannot stand for a
            /// missing value.
            /// </summary>
            public static class ChartType
            {
                public const string Area   = "reports.center.chartType.area";
                public const string Bar    = "reports.center.chartType.bar";
                public const string Column = "reports.center.chartType.column";
                public const string Line   = "reports.center.chartType.line";
                public const string None   = "reports.center.chartType.none";
            }

            /// <summary>
            /// Five keys under "reports.center.op.". Empty and NotEmpty are separate keys, and
            /// Op.Empty ("reports.center.op.empty") is unrelated to ClientReport.Empty
            /// ("reports.clientReport.empty").
            /// </summary>
            public static class Op
            {
                public const string Contains   = "reports.center.op.contains";
                public const string Empty      = "reports.center.op.empty";
                /// <summary>
                /// In is a legal member name because C# keywords are lowercase and case-sensitive;
                /// the lowercase in would need an @ prefix.
                /// </summary>
                public const string In         = "reports.center.op.in";
                public const string NotEmpty   = "reports.center.op.notEmpty";
                public const string StartsWith = "reports.center.op.startsWith";
            }

            /// <summary>
            /// Four keys under "reports.center.owner.". MineShared gives
            /// "reports.center.owner.mineShared", which differs from Mine and from Category.Shared
            /// ("reports.category.shared").
            /// </summary>
            public static class Owner
            {
                public const string BuiltIn    = "reports.center.owner.builtIn";
                public const string Mine       = "reports.center.owner.mine";
                public const string MineShared = "reports.center.owner.mineShared";
                public const string SharedBy   = "reports.center.owner.sharedBy";
            }

            /// <summary>
            /// Six keys under "reports.center.transform."; for example, Weekday gives
            /// "reports.center.transform.weekday". The singular Weekday here and the plural
            /// When.Weekdays are different keys in different classes.
            /// </summary>
            public static class Transform
            {
                public const string Day     = "reports.center.transform.day";
                public const string Hour    = "reports.center.transform.hour";
                public const string Month   = "reports.center.transform.month";
                public const string Week    = "reports.center.transform.week";
                public const string Weekday = "reports.center.transform.weekday";
                public const string Year    = "reports.center.transform.year";
            }

            /// <summary>
            /// Seven keys under "reports.center.when.". The LastDay members are full keys of their
            /// own; for example, QuarterlyLastDay gives "reports.center.when.quarterlyLastDay" and
            /// is not a variant applied to QuarterlyDay.
            /// </summary>
            public static class When
            {
                public const string Daily          = "reports.center.when.daily";
                public const string MonthlyDay     = "reports.center.when.monthlyDay";
                public const string MonthlyLastDay = "reports.center.when.monthlyLastDay";
                public const string QuarterlyDay   = "reports.center.when.quarterlyDay";
                public const string QuarterlyLastDay = "reports.center.when.quarterlyLastDay";
                public const string Weekdays       = "reports.center.when.weekdays";
                public const string Weekly         = "reports.center.when.weekly";
            }

            /// <summary>
            /// The keys directly under Center start here. They are mostly alphabetical, with
            /// exceptions such as Milliseconds before MailOffMessage and Truncated after
            /// UsePeriodTip. Order carries no meaning.
            /// </summary>
            public const string AddColumn       = "reports.center.addColumn";
            public const string AddFilter       = "reports.center.addFilter";
            public const string AggregateTip    = "reports.center.aggregateTip";
            /// <summary>
            /// AllChoice and AllHint are two separate keys, and neither is related to
            /// Common.AllClients ("reports.common.allClients").
            /// </summary>
            public const string AllChoice       = "reports.center.allChoice";
            public const string AllHint         = "reports.center.allHint";
            public const string Builder         = "reports.center.builder";
            public const string Chart           = "reports.center.chart";
            public const string ChartXTip       = "reports.center.chartXTip";
            public const string ColumnsHelp     = "reports.center.columnsHelp";
            public const string ColumnTip       = "reports.center.columnTip";
            public const string Columns         = "reports.center.columns";
            public const string Copy            = "reports.center.copy";
            public const string CopyName        = "reports.center.copyName";
            public const string CopyTip         = "reports.center.copyTip";
            /// <summary>
            /// CsvFilter and XlsxFilter hold the key strings "reports.center.csvFilter" and
            /// "reports.center.xlsxFilter", not the text those keys stand for.
            /// </summary>
            public const string CsvFilter       = "reports.center.csvFilter";
            public const string Dataset         = "reports.center.dataset";
            public const string DatasetTip      = "reports.center.datasetTip";
            public const string DeleteFailed    = "reports.center.deleteFailed";
            /// <summary>
            /// DeleteQuestion and DeleteSharedQuestion give "reports.center.deleteQuestion" and
            /// "reports.center.deleteSharedQuestion". Nothing here chooses between them; the caller
            /// picks one.
            /// </summary>
            public const string DeleteQuestion  = "reports.center.deleteQuestion";
            public const string DeleteSharedQuestion = "reports.center.deleteSharedQuestion";
            public const string DeleteTip       = "reports.center.deleteTip";
            public const string Descending      = "reports.center.descending";
            public const string EditTip         = "reports.center.editTip";
            public const string EmptyDescription = "reports.center.emptyDescription";
            public const string EmptyTitle      = "reports.center.emptyTitle";
            public const string ExcelTip        = "reports.center.excelTip";
            public const string ExportFailed    = "reports.center.exportFailed";
            public const string FileSaveFailed  = "reports.center.fileSaveFailed";
            public const string FileSaved       = "reports.center.fileSaved";
            public const string Filters         = "reports.center.filters";
            public const string FromTip         = "reports.center.fromTip";
            public const string LabelHint       = "reports.center.labelHint";
            public const string Limit           = "reports.center.limit";
            public const string LoadFailed      = "reports.center.loadFailed";
            public const string Milliseconds    = "reports.center.milliseconds";
            public const string MailOffMessage  = "reports.center.mailOffMessage";
            public const string MailOffTitle    = "reports.center.mailOffTitle";
            public const string NeedsServerText = "reports.center.needsServerText";
            public const string NeedsServerTitle= "reports.center.needsServerTitle";
            public const string New             = "reports.center.new";
            public const string NewReport       = "reports.center.newReport";
            public const string NewTip          = "reports.center.newTip";
            public const string NextSend        = "reports.center.nextSend";
            public const string OrderBy         = "reports.center.orderBy";
            public const string OrderByTip      = "reports.center.orderByTip";
            public const string PeriodTip       = "reports.center.periodTip";
            public const string RemoveColumnTip = "reports.center.removeColumnTip";
            public const string RemoveFilterTip = "reports.center.removeFilterTip";
            /// <summary>
            /// Seven members start with Revoke, including Revoked. Each is a complete key on its
            /// own; for example, RevokeGroupWarning gives "reports.center.revokeGroupWarning".
            /// </summary>
            public const string Revoke          = "reports.center.revoke";
            public const string RevokeFailed    = "reports.center.revokeFailed";
            public const string RevokeGroupWarning = "reports.center.revokeGroupWarning";
            public const string RevokeQuestion  = "reports.center.revokeQuestion";
            public const string RevokeTip       = "reports.center.revokeTip";
            public const string RevokeTitle     = "reports.center.revokeTitle";
            public const string Revoked         = "reports.center.revoked";
            public const string Run             = "reports.center.run";
            public const string RunFailed       = "reports.center.runFailed";
            public const string RunTip          = "reports.center.runTip";
            public const string SaveDescription = "reports.center.saveDescription";
            public const string SaveFailed      = "reports.center.saveFailed";
            public const string SaveName        = "reports.center.saveName";
            public const string SaveReport      = "reports.center.saveReport";
            public const string SaveShareQuestion = "reports.center.saveShareQuestion";
            public const string Saved           = "reports.center.saved";
            /// <summary>
            /// Nine members start with Schedule, counting ScheduledTip. ScheduledTip
            /// ("reports.center.scheduledTip") differs from ScheduleTip
            /// ("reports.center.scheduleTip") by a single letter, so the two are easy to mix up
            /// when editing.
            /// </summary>
            public const string Schedule        = "reports.center.schedule";
            public const string ScheduleLast    = "reports.center.scheduleLast";
            public const string ScheduleNext    = "reports.center.scheduleNext";
            public const string ScheduleOff     = "reports.center.scheduleOff";
            public const string ScheduleSaveFailed = "reports.center.scheduleSaveFailed";
            public const string ScheduleSaved   = "reports.center.scheduleSaved";
            public const string ScheduleText    = "reports.center.scheduleText";
            public const string ScheduleTip     = "reports.center.scheduleTip";
            public const string ScheduledTip    = "reports.center.scheduledTip";
            public const string Schema          = "reports.center.schema";
            public const string SearchHint      = "reports.center.searchHint";
            public const string SendFailed      = "reports.center.sendFailed";
            public const string SendNow         = "reports.center.sendNow";
            public const string SendNowTip      = "reports.center.sendNowTip";
            public const string Sent            = "reports.center.sent";
            public const string SharedPrefix    = "reports.center.sharedPrefix";
            /// <summary>
            /// ShowSql and ToSql keep the lowercase "ql" and give "reports.center.showSql" and
            /// "reports.center.toSql", because only the first letter of a member name changes.
            /// </summary>
            public const string ShowSql         = "reports.center.showSql";
            public const string SqlHelp         = "reports.center.sqlHelp";
            public const string Subtitle        = "reports.center.subtitle";
            public const string ToSql           = "reports.center.toSql";
            public const string ToSqlTip        = "reports.center.toSqlTip";
            public const string ToTip           = "reports.center.toTip";
            public const string TransformTip    = "reports.center.transformTip";
            public const string UsePeriod       = "reports.center.usePeriod";
            public const string UsePeriodTip    = "reports.center.usePeriodTip";
            /// <summary>
            /// Truncated is placed after UsePeriodTip rather than in alphabetical order, and its
            /// key is "reports.center.truncated".
            /// </summary>
            public const string Truncated       = "reports.center.truncated";
            public const string ValueHint       = "reports.center.valueHint";
            public const string WindowTitle     = "reports.center.windowTitle";
            public const string XlsxFilter      = "reports.center.xlsxFilter";
        }

        /// <summary>
        /// Keys for built-in reports. Each leaf class holds exactly two constants, Description and
        /// Name, and the key follows the nesting path; for example, Builtin.Security.Logins.Name
        /// gives "reports.builtin.security.logins.name".
        /// </summary>
        public static class Builtin
        {
            /// <summary>
            /// Like the other groups under Builtin, Clients holds only nested classes and no
            /// constants, so no key ends at "reports.builtin.clients".
            /// </summary>
            public static class Clients
            {
                public static class Deadlines
                {
                    /// <summary>
                    /// Description and Name in each leaf class give keys that differ only in the
                    /// last segment, here "reports.builtin.clients.deadlines.description" and
                    /// "reports.builtin.clients.deadlines.name".
                    /// </summary>
                    public const string Description = "reports.builtin.clients.deadlines.description";
                    public const string Name        = "reports.builtin.clients.deadlines.name";
                }

                public static class Idle
                {
                    public const string Description = "reports.builtin.clients.idle.description";
                    public const string Name        = "reports.builtin.clients.idle.name";
                }

                public static class Owners
                {
                    public const string Description = "reports.builtin.clients.owners.description";
                    public const string Name        = "reports.builtin.clients.owners.name";
                }
            }

            /// <summary>
            /// Hosts has a single nested class, Down, which gives
            /// "reports.builtin.hosts.down.description" and "reports.builtin.hosts.down.name".
            /// </summary>
            public static class Hosts
            {
                public static class Down
                {
                    public const string Description = "reports.builtin.hosts.down.description";
                    public const string Name        = "reports.builtin.hosts.down.name";
                }
            }

            /// <summary>
            /// Five inventory classes. Erp and Os become "erp" and "os" because their first letter
            /// is lowercased and they have no later capitals.
            /// </summary>
            public static class Inventory
            {
                public static class Backups
                {
                    public const string Description = "reports.builtin.inventory.backups.description";
                    public const string Name        = "reports.builtin.inventory.backups.name";
                }

                public static class Disks
                {
                    public const string Description = "reports.builtin.inventory.disks.description";
                    public const string Name        = "reports.builtin.inventory.disks.name";
                }

                public static class Erp
                {
                    public const string Description = "reports.builtin.inventory.erp.description";
                    public const string Name        = "reports.builtin.inventory.erp.name";
                }

                public static class Os
                {
                    public const string Description = "reports.builtin.inventory.os.description";
                    public const string Name        = "reports.builtin.inventory.os.name";
                }

                public static class Stale
                {
                    public const string Description = "reports.builtin.inventory.stale.description";
                    public const string Name        = "reports.builtin.inventory.stale.name";
                }
            }

            /// <summary>
            /// Four security classes. This Security is a class nested in Builtin and is unrelated
            /// to Category.Security, which is the single key "reports.category.security".
            /// </summary>
            public static class Security
            {
                public static class Access
                {
                    public const string Description = "reports.builtin.security.access.description";
                    public const string Name        = "reports.builtin.security.access.name";
                }

                public static class Inactive
                {
                    public const string Description = "reports.builtin.security.inactive.description";
                    public const string Name        = "reports.builtin.security.inactive.name";
                }

                public static class Logins
                {
                    public const string Description = "reports.builtin.security.logins.description";
                    public const string Name        = "reports.builtin.security.logins.name";
                }

                public static class Sensitive
                {
                    public const string Description = "reports.builtin.security.sensitive.description";
                    public const string Name        = "reports.builtin.security.sensitive.name";
                }
            }

            /// <summary>
            /// Seven tunnel classes. Builtin.Tunnels.Availability and Category.TunnelsAvailability
            /// are unrelated keys.
            /// </summary>
            public static class Tunnels
            {
                public static class Availability
                {
                    public const string Description = "reports.builtin.tunnels.availability.description";
                    public const string Name        = "reports.builtin.tunnels.availability.name";
                }

                /// <summary>
                /// A Daily class exists under both Tunnels and Work, and their keys differ in the
                /// path segment: "reports.builtin.tunnels.daily.name" versus
                /// "reports.builtin.work.daily.name".
                /// </summary>
                public static class Daily
                {
                    public const string Description = "reports.builtin.tunnels.daily.description";
                    public const string Name        = "reports.builtin.tunnels.daily.name";
                }

                public static class Gateways
                {
                    public const string Description = "reports.builtin.tunnels.gateways.description";
                    public const string Name        = "reports.builtin.tunnels.gateways.name";
                }

                public static class History
                {
                    public const string Description = "reports.builtin.tunnels.history.description";
                    public const string Name        = "reports.builtin.tunnels.history.name";
                }

                /// <summary>
                /// Hours is a class here, while Columns.Hours and Billing.Hours are single keys.
                /// Inside Builtin.Tunnels, the simple name Hours means this class.
                /// </summary>
                public static class Hours
                {
                    public const string Description = "reports.builtin.tunnels.hours.description";
                    public const string Name        = "reports.builtin.tunnels.hours.name";
                }

                public static class Problems
                {
                    public const string Description = "reports.builtin.tunnels.problems.description";
                    public const string Name        = "reports.builtin.tunnels.problems.name";
                }

                public static class Traffic
                {
                    public const string Description = "reports.builtin.tunnels.traffic.description";
                    public const string Name        = "reports.builtin.tunnels.traffic.name";
                }
            }

            /// <summary>
            /// Seven work classes. Client and Clients are separate classes whose keys differ by one
            /// letter: "reports.builtin.work.client.name" and "reports.builtin.work.clients.name".
            /// </summary>
            public static class Work
            {
                public static class Budgets
                {
                    public const string Description = "reports.builtin.work.budgets.description";
                    public const string Name        = "reports.builtin.work.budgets.name";
                }

                public static class Client
                {
                    public const string Description = "reports.builtin.work.client.description";
                    public const string Name        = "reports.builtin.work.client.name";
                }

                public static class Clients
                {
                    public const string Description = "reports.builtin.work.clients.description";
                    public const string Name        = "reports.builtin.work.clients.name";
                }

                public static class Daily
                {
                    public const string Description = "reports.builtin.work.daily.description";
                    public const string Name        = "reports.builtin.work.daily.name";
                }

                /// <summary>
                /// The class name Nonote has a lowercase second n, so its path segment is "nonote",
                /// unlike Columns.NoNote, which gives "noNote".
                /// </summary>
                public static class Nonote
                {
                    public const string Description = "reports.builtin.work.nonote.description";
                    public const string Name        = "reports.builtin.work.nonote.name";
                }

                /// <summary>
                /// People here gives "reports.builtin.work.people.name", while Columns.People is
                /// the single key "reports.columns.people".
                /// </summary>
                public static class People
                {
                    public const string Description = "reports.builtin.work.people.description";
                    public const string Name        = "reports.builtin.work.people.name";
                }

                /// <summary>
                /// Sessions gives "reports.builtin.work.sessions.name", which differs from
                /// Columns.Sessions and ClientReport.Sessions with the same member name.
                /// </summary>
                public static class Sessions
                {
                    public const string Description = "reports.builtin.work.sessions.description";
                    public const string Name        = "reports.builtin.work.sessions.name";
                }
            }
        }
    }
}
