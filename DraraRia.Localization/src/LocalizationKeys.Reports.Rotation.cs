/*
 * Defines compile-time string constants in nested static classes under LocalizationKeys.Reports
 * and LocalizationKeys.Rotation. Each value is the path of nested class names below
 * LocalizationKeys, then the member name, each with its first letter lowered and joined by dots.
 * For example, Rotation.Ui.Overview.EmptyDueDescription gives
 * "rotation.ui.overview.emptyDueDescription". Nothing here is mutable and there are no methods, so
 * there is no call order: callers only read constants, and the compiler copies each value into
 * every place that names it. Nested names such as System, Type, Card, Result and Run hide
 * same-named types or members inside their enclosing classes, which matters for any code added
 * within them.
 */
using System;
using System.Collections.Generic;

namespace DraraRia;

public static partial class LocalizationKeys
{
    public static partial class Reports
    {
        /// <summary>
        /// Because Web is nested in Reports, every constant here starts with "reports.web."
        /// followed by the member name with only its first letter lowered: Actions gives
        /// "reports.web.actions" and AuthorRights gives "reports.web.authorRights". Members run in
        /// ordinal, case-sensitive order. That is why ChannelTelegram sits before ChannelsHint:
        /// uppercase T (0x54) sorts below lowercase s (0x73).
        /// </summary>
        public static class Web
        {
            /// <summary>
            /// As a const, this value is substituted at compile time wherever Web.Actions is named,
            /// including in other assemblies, so editing the string leaves already built assemblies
            /// holding the old text until they are recompiled. A const can also serve as a switch
            /// case label or an attribute argument, which a static readonly field cannot.
            /// </summary>
            public const string Actions = "reports.web.actions";
            public const string Administration = "reports.web.administration";
            public const string AllChoice = "reports.web.allChoice";
            public const string AllReports = "reports.web.allReports";
            public const string AllRows = "reports.web.allRows";
            public const string AtClosing = "reports.web.atClosing";
            public const string Attachment = "reports.web.attachment";
            public const string Author = "reports.web.author";
            public const string AuthorRights = "reports.web.authorRights";
            public const string BackToReport = "reports.web.backToReport";
            /// <summary>
            /// Web.Billable and Work.Billable share a member name but not a value:
            /// "reports.web.billable" versus "reports.work.billable". Code that reaches the wrong
            /// class through using static or an alias still compiles and quietly gets the other
            /// key, so the class qualifier alone selects the string.
            /// </summary>
            public const string Billable = "reports.web.billable";
            public const string BillableHours = "reports.web.billableHours";
            public const string BillingAdminOnly = "reports.web.billingAdminOnly";
            public const string BillingSub = "reports.web.billingSub";
            public const string BillingText = "reports.web.billingText";
            public const string BillingTitle = "reports.web.billingTitle";
            public const string BuiltInMark = "reports.web.builtInMark";
            public const string CategoryLabel = "reports.web.categoryLabel";
            public const string Changed = "reports.web.changed";
            public const string ChangedClients = "reports.web.changedClients";
            public const string ChangedTip = "reports.web.changedTip";
            public const string ChannelMail = "reports.web.channelMail";
            public const string ChannelTeams = "reports.web.channelTeams";
            public const string ChannelTelegram = "reports.web.channelTelegram";
            public const string ChannelsHint = "reports.web.channelsHint";
            public const string ChartBy = "reports.web.chartBy";
            public const string ChartFirst = "reports.web.chartFirst";
            public const string ChartHint = "reports.web.chartHint";
            public const string ChartLabel = "reports.web.chartLabel";
            public const string ChartNeedsPreview = "reports.web.chartNeedsPreview";
            public const string ChartType = "reports.web.chartType";
            public const string Client = "reports.web.client";
            public const string ClientReport = "reports.web.clientReport";
            public const string ClientReportSaved = "reports.web.clientReportSaved";
            public const string ClientReportTip = "reports.web.clientReportTip";
            public const string Clients = "reports.web.clients";
            /// <summary>
            /// Under ordinal order, CloseMonth, CloseNotePlaceholder, CloseText and CloseTitle come
            /// before Closed and ClosedMonths: after "Close", the uppercase M, N and T compare
            /// below lowercase d.
            /// </summary>
            public const string CloseMonth = "reports.web.closeMonth";
            public const string CloseNotePlaceholder = "reports.web.closeNotePlaceholder";
            public const string CloseText = "reports.web.closeText";
            public const string CloseTitle = "reports.web.closeTitle";
            public const string Closed = "reports.web.closed";
            public const string ClosedMonths = "reports.web.closedMonths";
            /// <summary>
            /// This Column is "reports.web.column", a different string from Chart.Column
            /// ("reports.web.chart.column"). Work.Col is a nested class, not a key. Inside
            /// Web.Chart, the simple name Column binds to Chart.Column rather than this one.
            /// </summary>
            public const string Column = "reports.web.column";
            public const string ColumnsHint = "reports.web.columnsHint";
            public const string Condition = "reports.web.condition";
            public const string CopyName = "reports.web.copyName";
            public const string CopyOf = "reports.web.copyOf";
            public const string CountLabel = "reports.web.countLabel";
            public const string CustomRange = "reports.web.customRange";
            public const string DataPeriod = "reports.web.dataPeriod";
            public const string Dataset = "reports.web.dataset";
            public const string DateAs = "reports.web.dateAs";
            public const string DayOfMonthShort = "reports.web.dayOfMonthShort";
            public const string DefaultPeriod = "reports.web.defaultPeriod";
            public const string DeleteQuestion = "reports.web.deleteQuestion";
            public const string DeleteTitle = "reports.web.deleteTitle";
            public const string DeleteWithSchedule = "reports.web.deleteWithSchedule";
            public const string Deleted = "reports.web.deleted";
            public const string Descending = "reports.web.descending";
            public const string Description = "reports.web.description";
            public const string DescriptionPlaceholder = "reports.web.descriptionPlaceholder";
            public const string DetailsLink = "reports.web.detailsLink";
            public const string Editing = "reports.web.editing";
            public const string EmptyMeansAll = "reports.web.emptyMeansAll";
            public const string Enabled = "reports.web.enabled";
            public const string Eyebrow = "reports.web.eyebrow";
            public const string Failed = "reports.web.failed";
            public const string FromDate = "reports.web.fromDate";
            public const string Function = "reports.web.function";
            public const string Heading = "reports.web.heading";
            public const string HeadingPlaceholder = "reports.web.headingPlaceholder";
            public const string HeroText = "reports.web.heroText";
            /// <summary>
            /// Hours here, Work.Hours and Work.Col.Hours give three different values
            /// ("reports.web.hours", "reports.work.hours", "reports.work.col.hours"), and
            /// HoursValue is a fourth. Only the full dotted string tells them apart.
            /// </summary>
            public const string Hours = "reports.web.hours";
            public const string HoursValue = "reports.web.hoursValue";
            public const string InsertTable = "reports.web.insertTable";
            public const string KindParameter = "reports.web.kindParameter";
            public const string KindTable = "reports.web.kindTable";
            public const string LastDay = "reports.web.lastDay";
            public const string LastDayOfMonth = "reports.web.lastDayOfMonth";
            public const string LastDelivery = "reports.web.lastDelivery";
            public const string LastRun = "reports.web.lastRun";
            public const string MaxRows = "reports.web.maxRows";
            public const string MaxSeries = "reports.web.maxSeries";
            public const string Month = "reports.web.month";
            public const string MonthClosed = "reports.web.monthClosed";
            public const string MonthDay = "reports.web.monthDay";
            public const string MonthOpen = "reports.web.monthOpen";
            public const string Name = "reports.web.name";
            public const string NamePlaceholder = "reports.web.namePlaceholder";
            public const string NameRequired = "reports.web.nameRequired";
            public const string NetAmount = "reports.web.netAmount";
            public const string New = "reports.web.new";
            public const string NewReport = "reports.web.newReport";
            public const string NextDelivery = "reports.web.nextDelivery";
            public const string NextRun = "reports.web.nextRun";
            public const string NoAttachment = "reports.web.noAttachment";
            public const string NoChangesAfter = "reports.web.noChangesAfter";
            public const string NoClosedMonths = "reports.web.noClosedMonths";
            public const string NoData = "reports.web.noData";
            public const string NoMail = "reports.web.noMail";
            public const string NoMailSchedule = "reports.web.noMailSchedule";
            public const string NoMatches = "reports.web.noMatches";
            public const string NoNumeric = "reports.web.noNumeric";
            public const string NoPeriod = "reports.web.noPeriod";
            public const string NoSessionsMonth = "reports.web.noSessionsMonth";
            public const string NoSorting = "reports.web.noSorting";
            /// <summary>
            /// NotDeleted follows NoSorting and the other No-prefixed keys because, at the third
            /// character, uppercase letters such as S sort below lowercase t.
            /// </summary>
            public const string NotDeleted = "reports.web.notDeleted";
            public const string NotExported = "reports.web.notExported";
            public const string NotFound = "reports.web.notFound";
            public const string NotReopened = "reports.web.notReopened";
            public const string NotRevoked = "reports.web.notRevoked";
            public const string NotSaved = "reports.web.notSaved";
            public const string NotSent = "reports.web.notSent";
            /// <summary>
            /// Note comes after NotSent because, at the fourth character, uppercase S sorts below
            /// lowercase e.
            /// </summary>
            public const string Note = "reports.web.note";
            public const string OwnOnly = "reports.web.ownOnly";
            public const string OwnOnlyNoEmail = "reports.web.ownOnlyNoEmail";
            public const string Period = "reports.web.period";
            public const string PeriodFilters = "reports.web.periodFilters";
            public const string PeriodOnly = "reports.web.periodOnly";
            public const string Preview = "reports.web.preview";
            public const string PrivateMark = "reports.web.privateMark";
            public const string ProfileAddress = "reports.web.profileAddress";
            public const string QuarterlyHint = "reports.web.quarterlyHint";
            public const string Recipients = "reports.web.recipients";
            public const string RecipientsPlaceholder = "reports.web.recipientsPlaceholder";
            public const string RemoveColumn = "reports.web.removeColumn";
            public const string RemoveCondition = "reports.web.removeCondition";
            public const string Reopen = "reports.web.reopen";
            public const string ReopenQuestion = "reports.web.reopenQuestion";
            public const string ReopenTitle = "reports.web.reopenTitle";
            public const string Reopened = "reports.web.reopened";
            public const string Report = "reports.web.report";
            public const string ReportCount = "reports.web.reportCount";
            public const string Revoke = "reports.web.revoke";
            public const string RevokeGroup = "reports.web.revokeGroup";
            public const string RevokeOne = "reports.web.revokeOne";
            public const string Revoked = "reports.web.revoked";
            public const string RowCount = "reports.web.rowCount";
            public const string Rows = "reports.web.rows";
            public const string Run = "reports.web.run";
            public const string Running = "reports.web.running";
            public const string SaveCopy = "reports.web.saveCopy";
            public const string SaveCopyTip = "reports.web.saveCopyTip";
            public const string Saved = "reports.web.saved";
            public const string Schedule = "reports.web.schedule";
            public const string ScheduleAt = "reports.web.scheduleAt";
            public const string ScheduleOff = "reports.web.scheduleOff";
            public const string ScheduleSaved = "reports.web.scheduleSaved";
            public const string ScheduleTitle = "reports.web.scheduleTitle";
            public const string ScheduledCount = "reports.web.scheduledCount";
            public const string ScheduledTip = "reports.web.scheduledTip";
            public const string Schema = "reports.web.schema";
            public const string SchemaSearch = "reports.web.schemaSearch";
            public const string SchemaSearchLabel = "reports.web.schemaSearchLabel";
            public const string SearchHint = "reports.web.searchHint";
            public const string SearchLabel = "reports.web.searchLabel";
            public const string Seconds = "reports.web.seconds";
            public const string SendNow = "reports.web.sendNow";
            public const string SendNowTip = "reports.web.sendNowTip";
            public const string SendOutcome = "reports.web.sendOutcome";
            public const string SendQuestion = "reports.web.sendQuestion";
            public const string SendTitle = "reports.web.sendTitle";
            public const string Sessions = "reports.web.sessions";
            public const string SessionsCol = "reports.web.sessionsCol";
            public const string ShareAll = "reports.web.shareAll";
            public const string ShareHint = "reports.web.shareHint";
            public const string SharedMark = "reports.web.sharedMark";
            public const string Show = "reports.web.show";
            public const string ShowMore = "reports.web.showMore";
            public const string ShowSql = "reports.web.showSql";
            public const string SkipEmpty = "reports.web.skipEmpty";
            public const string SortBy = "reports.web.sortBy";
            public const string SortLabel = "reports.web.sortLabel";
            public const string SqlExample = "reports.web.sqlExample";
            public const string SqlHint = "reports.web.sqlHint";
            public const string SqlQuery = "reports.web.sqlQuery";
            public const string StatRows = "reports.web.statRows";
            public const string StatTime = "reports.web.statTime";
            public const string StepColumns = "reports.web.stepColumns";
            public const string StepConditions = "reports.web.stepConditions";
            public const string StepOrder = "reports.web.stepOrder";
            public const string StepSource = "reports.web.stepSource";
            public const string Strip = "reports.web.strip";
            /// <summary>
            /// TabBuilder and TabChart sort ahead of TableAndChart because uppercase B and C are
            /// below lowercase l.
            /// </summary>
            public const string TabBuilder = "reports.web.tabBuilder";
            public const string TabChart = "reports.web.tabChart";
            public const string TableAndChart = "reports.web.tableAndChart";
            public const string TableOnly = "reports.web.tableOnly";
            public const string TileChoose = "reports.web.tileChoose";
            public const string Time = "reports.web.time";
            public const string Title = "reports.web.title";
            public const string ToDate = "reports.web.toDate";
            public const string ToSql = "reports.web.toSql";
            public const string ToSqlTip = "reports.web.toSqlTip";
            public const string ToSqlToast = "reports.web.toSqlToast";
            public const string Truncated = "reports.web.truncated";
            public const string Value = "reports.web.value";
            public const string ValuePlaceholder = "reports.web.valuePlaceholder";
            public const string Values = "reports.web.values";
            public const string WasNone = "reports.web.wasNone";
            /// <summary>
            /// This Weekday is "reports.web.weekday". Transform.Weekday is
            /// "reports.web.transform.weekday" and Freq.Weekdays is "reports.web.freq.weekdays".
            /// Inside Transform, the simple name Weekday binds to Transform's own member.
            /// </summary>
            public const string Weekday = "reports.web.weekday";
            public const string When = "reports.web.when";
            public const string Where = "reports.web.where";
            /// <summary>
            /// Gives "reports.web.xAxis": only the first letter is lowered, so the uppercase A
            /// inside the name survives in the value.
            /// </summary>
            public const string XAxis = "reports.web.xAxis";

            /// <summary>
            /// Each key here adds ".agg." after the Web prefix. CountDistinct becomes
            /// "reports.web.agg.countDistinct", with only its first letter lowered. Agg.Count
            /// ("reports.web.agg.count") and the outer CountLabel ("reports.web.countLabel") do not
            /// collide.
            /// </summary>
            public static class Agg
            {
                public const string Avg = "reports.web.agg.avg";
                public const string Count = "reports.web.agg.count";
                public const string CountDistinct = "reports.web.agg.countDistinct";
                public const string Max = "reports.web.agg.max";
                public const string Min = "reports.web.agg.min";
                public const string Sum = "reports.web.agg.sum";
            }

            /// <summary>
            /// Category is a nested class, while CategoryLabel in Web is a key; their simple names
            /// differ, so both can be used from Web without qualification. Category.Clients
            /// ("reports.web.category.clients") is a different string from Web.Clients
            /// ("reports.web.clients") and Work.Clients ("reports.work.clients").
            /// </summary>
            public static class Category
            {
                public const string Clients = "reports.web.category.clients";
                public const string Mine = "reports.web.category.mine";
                public const string Other = "reports.web.category.other";
                public const string Security = "reports.web.category.security";
                public const string Shared = "reports.web.category.shared";
                public const string Tunnels = "reports.web.category.tunnels";
                public const string Work = "reports.web.category.work";
            }

            /// <summary>
            /// Inside Chart, the simple names Column and None bind to Chart's own members, so code
            /// placed here that needs Web.Column must qualify it. Elsewhere in Web, Column still
            /// means "reports.web.column". Chart.None and Transform.None are separate strings.
            /// </summary>
            public static class Chart
            {
                public const string Area = "reports.web.chart.area";
                public const string Bar = "reports.web.chart.bar";
                public const string Column = "reports.web.chart.column";
                public const string Line = "reports.web.chart.line";
                public const string None = "reports.web.chart.none";
            }

            public static class Freq
            {
                public const string Daily = "reports.web.freq.daily";
                public const string Monthly = "reports.web.freq.monthly";
                public const string Quarterly = "reports.web.freq.quarterly";
                public const string Weekdays = "reports.web.freq.weekdays";
                public const string Weekly = "reports.web.freq.weekly";
            }

            /// <summary>
            /// Op.In is a valid member name because C# keywords are case-sensitive and only
            /// lowercase in is reserved; its value is "reports.web.op.in". Op.Empty gives
            /// "reports.web.op.empty", a normal dotted key like the rest.
            /// </summary>
            public static class Op
            {
                public const string Contains = "reports.web.op.contains";
                public const string Empty = "reports.web.op.empty";
                public const string In = "reports.web.op.in";
                public const string NotEmpty = "reports.web.op.notEmpty";
                public const string StartsWith = "reports.web.op.startsWith";
            }

            /// <summary>
            /// Param.Client gives "reports.web.param.client", a third key ending in "client"
            /// alongside Web.Client ("reports.web.client") and Work.Client ("reports.work.client").
            /// Comparing only the last dotted segment would treat all three as equal.
            /// </summary>
            public static class Param
            {
                public const string Client = "reports.web.param.client";
                public const string Person = "reports.web.param.person";
                public const string Tunnel = "reports.web.param.tunnel";
            }

            /// <summary>
            /// Transform's Day, Month, Week and Year keys sit under "reports.web.transform.".
            /// Web.Month ("reports.web.month") and Work.Day ("reports.work.day") are different
            /// values even though their member names match.
            /// </summary>
            public static class Transform
            {
                public const string Day = "reports.web.transform.day";
                public const string Hour = "reports.web.transform.hour";
                public const string Month = "reports.web.transform.month";
                public const string None = "reports.web.transform.none";
                public const string Week = "reports.web.transform.week";
                public const string Weekday = "reports.web.transform.weekday";
                public const string Year = "reports.web.transform.year";
            }

            /// <summary>
            /// Inside Web and every class nested in it, the simple name Type binds to this class
            /// and hides System.Type, so code added there that needs the reflection type should
            /// write global::System.Type. Type.Datetime gives "reports.web.type.datetime", with a
            /// lowercase t in "time" because the member is spelled Datetime.
            /// </summary>
            public static class Type
            {
                public const string Date = "reports.web.type.date";
                public const string Datetime = "reports.web.type.datetime";
                public const string Number = "reports.web.type.number";
                public const string Text = "reports.web.type.text";
            }
        }

        /// <summary>
        /// Work is a sibling of Web under Reports, so its prefix is "reports.work." instead of
        /// "reports.web.". Many member names appear in both classes, including Billable, Client,
        /// Clients, FromDate, Hours, NetAmount, Period, Saved, SearchHint, Sessions, Show, Time,
        /// Title and ToDate. Every such pair has different values.
        /// </summary>
        public static class Work
        {
            public const string AllPeople = "reports.work.allPeople";
            public const string AmountNet = "reports.work.amountNet";
            public const string AvgPerDay = "reports.work.avgPerDay";
            public const string AvgPerSession = "reports.work.avgPerSession";
            public const string Billable = "reports.work.billable";
            public const string BillableTip = "reports.work.billableTip";
            public const string Billing = "reports.work.billing";
            public const string BillingFile = "reports.work.billingFile";
            public const string BillingSaved = "reports.work.billingSaved";
            public const string BillingTip = "reports.work.billingTip";
            public const string ChartDaily = "reports.work.chartDaily";
            public const string ChartWeekly = "reports.work.chartWeekly";
            public const string Client = "reports.work.client";
            public const string Clients = "reports.work.clients";
            public const string ClientsAndPeople = "reports.work.clientsAndPeople";
            public const string CsvFile = "reports.work.csvFile";
            public const string CsvHeader = "reports.work.csvHeader";
            public const string CsvSaved = "reports.work.csvSaved";
            public const string Day = "reports.work.day";
            public const string Days = "reports.work.days";
            public const string EmptyText = "reports.work.emptyText";
            public const string EmptyTitle = "reports.work.emptyTitle";
            public const string ExportCsv = "reports.work.exportCsv";
            public const string ExportCsvTip = "reports.work.exportCsvTip";
            public const string FromDate = "reports.work.fromDate";
            public const string GroupBy = "reports.work.groupBy";
            public const string GroupClient = "reports.work.groupClient";
            public const string GroupDay = "reports.work.groupDay";
            public const string GroupPerson = "reports.work.groupPerson";
            public const string GroupTip = "reports.work.groupTip";
            public const string Hours = "reports.work.hours";
            public const string InPeriod = "reports.work.inPeriod";
            public const string Live = "reports.work.live";
            public const string LoadFailed = "reports.work.loadFailed";
            public const string Me = "reports.work.me";
            public const string NetAmount = "reports.work.netAmount";
            public const string NoNote = "reports.work.noNote";
            public const string NoRate = "reports.work.noRate";
            public const string NoRates = "reports.work.noRates";
            public const string NoSessions = "reports.work.noSessions";
            public const string NoWork = "reports.work.noWork";
            public const string Now = "reports.work.now";
            public const string People = "reports.work.people";
            public const string Period = "reports.work.period";
            public const string PeriodTip = "reports.work.periodTip";
            public const string Person = "reports.work.person";
            public const string PlayTip = "reports.work.playTip";
            public const string ReasonTip = "reports.work.reasonTip";
            public const string RecordedTip = "reports.work.recordedTip";
            public const string Recordings = "reports.work.recordings";
            public const string Retention = "reports.work.retention";
            public const string RetentionTip = "reports.work.retentionTip";
            public const string RuleMinimum = "reports.work.ruleMinimum";
            public const string RuleRounding = "reports.work.ruleRounding";
            public const string Saved = "reports.work.saved";
            public const string SearchHint = "reports.work.searchHint";
            public const string SearchSuffix = "reports.work.searchSuffix";
            public const string SearchTip = "reports.work.searchTip";
            public const string SessionCount = "reports.work.sessionCount";
            public const string Sessions = "reports.work.sessions";
            public const string Share = "reports.work.share";
            public const string Show = "reports.work.show";
            public const string SubtitleAdmin = "reports.work.subtitleAdmin";
            public const string SubtitleUser = "reports.work.subtitleUser";
            public const string Summary = "reports.work.summary";
            public const string SummaryHeading = "reports.work.summaryHeading";
            public const string SummaryPrompt = "reports.work.summaryPrompt";
            public const string SummaryTip = "reports.work.summaryTip";
            public const string SummaryTitle = "reports.work.summaryTitle";
            public const string TileDays = "reports.work.tileDays";
            public const string TileTotal = "reports.work.tileTotal";
            public const string Time = "reports.work.time";
            public const string TipMachine = "reports.work.tipMachine";
            public const string TipRdpUser = "reports.work.tipRdpUser";
            public const string Title = "reports.work.title";
            public const string ToDate = "reports.work.toDate";
            public const string ToTheMinute = "reports.work.toTheMinute";
            /// <summary>
            /// Total comes after ToDate and ToTheMinute because, at the third character, lowercase
            /// t sorts above uppercase D and T.
            /// </summary>
            public const string Total = "reports.work.total";
            public const string XlsxFilter = "reports.work.xlsxFilter";

            /// <summary>
            /// Col keys carry ".col." after the Work prefix. Col.Hours ("reports.work.col.hours")
            /// and Col.BillableHours ("reports.work.col.billableHours") differ from Work.Hours and
            /// Web.BillableHours ("reports.web.billableHours"). Inside Col, simple names such as
            /// Hours, Amount or Start bind to Col's own members first.
            /// </summary>
            public static class Col
            {
                public const string ActualHours = "reports.work.col.actualHours";
                public const string Amount = "reports.work.col.amount";
                public const string BillableHours = "reports.work.col.billableHours";
                public const string Connection = "reports.work.col.connection";
                public const string Currency = "reports.work.col.currency";
                public const string End = "reports.work.col.end";
                public const string Hours = "reports.work.col.hours";
                public const string Rate = "reports.work.col.rate";
                public const string Reason = "reports.work.col.reason";
                public const string Rules = "reports.work.col.rules";
                public const string Start = "reports.work.col.start";
                public const string Who = "reports.work.col.who";
                public const string WorkDone = "reports.work.col.workDone";
            }
        }
    }

    public static partial class Rotation
    {
        /// <summary>
        /// Rotation sits directly under LocalizationKeys next to Reports, so its keys start with
        /// "rotation." and have no "reports" segment. Alert adds ".alert.", so OwnerIntro becomes
        /// "rotation.alert.ownerIntro". Alert here and Ui.Alerts are separate classes with separate
        /// prefixes.
        /// </summary>
        public static class Alert
        {
            public const string AgeTitle = "rotation.alert.ageTitle";
            public const string FailedText = "rotation.alert.failedText";
            public const string FailedTitle = "rotation.alert.failedTitle";
            public const string Line = "rotation.alert.line";
            public const string More = "rotation.alert.more";
            public const string OwnerIntro = "rotation.alert.ownerIntro";
        }

        /// <summary>
        /// Rotation.Card and Ui.Card share a simple name. Inside Ui, Card means Ui.Card, so writing
        /// Card.MaxAge there fails to compile because Ui.Card has only Days, MaxAgeHint, OwnerHint
        /// and Tip. From inside Ui, this class has to be reached as Rotation.Card.MaxAge.
        /// </summary>
        public static class Card
        {
            public const string MaxAge = "rotation.card.maxAge";
            public const string MaxAgeDays = "rotation.card.maxAgeDays";
            public const string MaxAgeOff = "rotation.card.maxAgeOff";
            public const string Owner = "rotation.card.owner";
        }

        /// <summary>
        /// Inside Csv, the simple names Rotation, Result and Kind bind to this class's string
        /// constants, not to LocalizationKeys.Rotation, Rotation.Result or Rotation.Kind. Code
        /// placed here must qualify them, for example LocalizationKeys.Rotation.Result.Ok. Csv.Age
        /// ("rotation.csv.age") is a constant and never meets the Ui.Age class in name lookup,
        /// because neither scope contains the other.
        /// </summary>
        public static class Csv
        {
            public const string Age = "rotation.csv.age";
            public const string Changed = "rotation.csv.changed";
            public const string Due = "rotation.csv.due";
            public const string InTime = "rotation.csv.inTime";
            public const string Kind = "rotation.csv.kind";
            public const string LastRotation = "rotation.csv.lastRotation";
            public const string MaxAge = "rotation.csv.maxAge";
            public const string NoRule = "rotation.csv.noRule";
            public const string Overdue = "rotation.csv.overdue";
            public const string Owner = "rotation.csv.owner";
            public const string Path = "rotation.csv.path";
            public const string Result = "rotation.csv.result";
            public const string Rotation = "rotation.csv.rotation";
            public const string State = "rotation.csv.state";
            public const string Title = "rotation.csv.title";
        }

        /// <summary>
        /// Errors adds ".errors.", so NotFound here is "rotation.errors.notFound", a different
        /// string from Ldap.NotFound ("rotation.ldap.notFound") and Reports.Web.NotFound
        /// ("reports.web.notFound"). Ordinal order puts NoTrigger before NodeNoOwnPassword, and
        /// that before NotFound: uppercase T is below lowercase d, which is below lowercase t.
        /// </summary>
        public static class Errors
        {
            public const string BadInterval = "rotation.errors.badInterval";
            public const string BadLength = "rotation.errors.badLength";
            public const string BadMaxAge = "rotation.errors.badMaxAge";
            public const string BadPort = "rotation.errors.badPort";
            public const string BadSymbols = "rotation.errors.badSymbols";
            public const string BadWindow = "rotation.errors.badWindow";
            public const string CommandPassword = "rotation.errors.commandPassword";
            public const string CommandRequired = "rotation.errors.commandRequired";
            public const string EntityNotFound = "rotation.errors.entityNotFound";
            public const string NoAccess = "rotation.errors.noAccess";
            public const string NoAccount = "rotation.errors.noAccount";
            public const string NoCharacters = "rotation.errors.noCharacters";
            public const string NoDataKey = "rotation.errors.noDataKey";
            public const string NoEditPermission = "rotation.errors.noEditPermission";
            public const string NoHost = "rotation.errors.noHost";
            public const string NoPassword = "rotation.errors.noPassword";
            public const string NoPending = "rotation.errors.noPending";
            public const string NoTrigger = "rotation.errors.noTrigger";
            public const string NodeNoOwnPassword = "rotation.errors.nodeNoOwnPassword";
            public const string NotFound = "rotation.errors.notFound";
            public const string ProtectedAdminOnly = "rotation.errors.protectedAdminOnly";
            public const string RouteNotFound = "rotation.errors.routeNotFound";
            public const string RouteRequired = "rotation.errors.routeRequired";
            public const string ServiceMissing = "rotation.errors.serviceMissing";
            public const string ServiceNoPassword = "rotation.errors.serviceNoPassword";
            public const string ServiceOtherClient = "rotation.errors.serviceOtherClient";
            public const string ServiceSelf = "rotation.errors.serviceSelf";
            public const string SystemRequired = "rotation.errors.systemRequired";
            public const string TooLong = "rotation.errors.tooLong";
            public const string TunnelNeedsCode = "rotation.errors.tunnelNeedsCode";
        }

        /// <summary>
        /// Kind has three keys under "rotation.kind.". Csv.Kind is a separate single constant
        /// ("rotation.csv.kind"), and inside Csv the simple name Kind binds to that string, so
        /// Kind.Node written there does not compile.
        /// </summary>
        public static class Kind
        {
            public const string Credential = "rotation.kind.credential";
            public const string Item = "rotation.kind.item";
            public const string Node = "rotation.kind.node";
        }

        /// <summary>
        /// Leaf names recur across Ldap and the Pg, Sql and Ssh classes below. VerifyFailed appears
        /// in all four, NoRights in Ldap, Pg and Sql, and Policy in Ldap and Sql. The class segment
        /// is the only part of each value that differs, for example "rotation.ldap.verifyFailed"
        /// versus "rotation.pg.verifyFailed".
        /// </summary>
        public static class Ldap
        {
            public const string Ambiguous = "rotation.ldap.ambiguous";
            public const string BindFailed = "rotation.ldap.bindFailed";
            public const string ModifyFailed = "rotation.ldap.modifyFailed";
            public const string NoBase = "rotation.ldap.noBase";
            public const string NoRights = "rotation.ldap.noRights";
            public const string NotFound = "rotation.ldap.notFound";
            public const string Policy = "rotation.ldap.policy";
            public const string Protocol = "rotation.ldap.protocol";
            public const string Tls = "rotation.ldap.tls";
            public const string Unwilling = "rotation.ldap.unwilling";
            public const string VerifyFailed = "rotation.ldap.verifyFailed";
        }

        /// <summary>
        /// The class name Pg is lowered to the segment "pg", so NoRole gives "rotation.pg.noRole".
        /// Pg.Failed, Sql.Failed, Ssh.Failed and Result.Failed are four distinct keys.
        /// </summary>
        public static class Pg
        {
            public const string Failed = "rotation.pg.failed";
            public const string LoginFailed = "rotation.pg.loginFailed";
            public const string NoRights = "rotation.pg.noRights";
            public const string NoRole = "rotation.pg.noRole";
            public const string VerifyFailed = "rotation.pg.verifyFailed";
        }

        /// <summary>
        /// Inside Rotation and its nested classes other than Csv, the simple name Result binds to
        /// this class; within Csv, that class's own Result constant takes precedence. Restored and
        /// RestoreFailed give "rotation.result.restored" and "rotation.result.restoreFailed".
        /// </summary>
        public static class Result
        {
            public const string Failed = "rotation.result.failed";
            public const string Ok = "rotation.result.ok";
            public const string RestoreFailed = "rotation.result.restoreFailed";
            public const string Restored = "rotation.result.restored";
            public const string Skipped = "rotation.result.skipped";
        }

        public static class Run
        {
            public const string EntityMissing = "rotation.run.entityMissing";
            public const string FingerprintChanged = "rotation.run.fingerprintChanged";
            public const string KeyMismatch = "rotation.run.keyMismatch";
            public const string OkText = "rotation.run.okText";
            /// <summary>
            /// RestoreFailedText is placed before RestoredText because, after "Restore", uppercase
            /// F sorts below lowercase d; Result keeps the same order for RestoreFailed and
            /// Restored. These Run keys carry a Text suffix and the "run" segment, so
            /// "rotation.run.restoredText" never equals "rotation.result.restored".
            /// </summary>
            public const string RestoreFailedText = "rotation.run.restoreFailedText";
            public const string RestoredText = "rotation.run.restoredText";
            public const string SaveFailed = "rotation.run.saveFailed";
            public const string Timeout = "rotation.run.timeout";
            public const string Unreachable = "rotation.run.unreachable";
        }

        /// <summary>
        /// Sql yields "rotation.sql." keys. It is a different class from Rotation.System, whose
        /// SqlServer key is "rotation.system.sqlServer", and it has nothing in common at the string
        /// level with Web keys like ShowSql ("reports.web.showSql") or ToSql.
        /// </summary>
        public static class Sql
        {
            public const string Failed = "rotation.sql.failed";
            public const string LoginFailed = "rotation.sql.loginFailed";
            public const string NoRights = "rotation.sql.noRights";
            public const string Policy = "rotation.sql.policy";
            public const string VerifyFailed = "rotation.sql.verifyFailed";
        }

        /// <summary>
        /// Ssh keys use the segment "ssh". System.Ssh is the single key "rotation.system.ssh", and
        /// Ui.Options.SshCommand and SshMode belong under "rotation.ui.options.". Inside System,
        /// the simple name Ssh means the System constant, not this class.
        /// </summary>
        public static class Ssh
        {
            public const string BadAccount = "rotation.ssh.badAccount";
            public const string CommandFailed = "rotation.ssh.commandFailed";
            public const string Failed = "rotation.ssh.failed";
            public const string LoginFailed = "rotation.ssh.loginFailed";
            public const string PasswdFailed = "rotation.ssh.passwdFailed";
            public const string VerifyFailed = "rotation.ssh.verifyFailed";
        }

        /// <summary>
        /// Within Rotation and every class nested in it, the simple name System binds to this class
        /// and hides the System namespace. Code added there must write global::System for framework
        /// types: global::System.String works, but System.String does not. Simple names imported by
        /// the using System directive, such as String, still resolve. From outside, PostgreSql here
        /// is reached as Rotation.System.PostgreSql and gives "rotation.system.postgreSql".
        /// </summary>
        public static class System
        {
            public const string ActiveDirectory = "rotation.system.activeDirectory";
            public const string None = "rotation.system.none";
            public const string PostgreSql = "rotation.system.postgreSql";
            public const string SqlServer = "rotation.system.sqlServer";
            public const string Ssh = "rotation.system.ssh";
            public const string WindowsLocal = "rotation.system.windowsLocal";
        }

        public static partial class Ui
        {
            /// <summary>
            /// Ui's own keys start with "rotation.ui.", and its nested classes add one more
            /// segment, so Ui.Age.Header becomes "rotation.ui.age.header". Ui.NoKeyTitle
            /// ("rotation.ui.noKeyTitle") and Ui.Overview.NoKeyTitle
            /// ("rotation.ui.overview.noKeyTitle") are two keys; inside Overview, the simple name
            /// selects the Overview one.
            /// </summary>
            public const string CloseAsk = "rotation.ui.closeAsk";
            public const string Delete = "rotation.ui.delete";
            public const string DeleteAsk = "rotation.ui.deleteAsk";
            public const string LoadFailed = "rotation.ui.loadFailed";
            public const string Menu = "rotation.ui.menu";
            public const string MenuTip = "rotation.ui.menuTip";
            public const string NeedsServer = "rotation.ui.needsServer";
            public const string Never = "rotation.ui.never";
            public const string NoKeyTitle = "rotation.ui.noKeyTitle";
            public const string ReadOnly = "rotation.ui.readOnly";
            public const string ReadOnlyTitle = "rotation.ui.readOnlyTitle";
            public const string Refresh = "rotation.ui.refresh";
            public const string RotateAsk = "rotation.ui.rotateAsk";
            public const string RotateFailed = "rotation.ui.rotateFailed";
            public const string RotateNow = "rotation.ui.rotateNow";
            public const string RotateNowTip = "rotation.ui.rotateNowTip";
            /// <summary>
            /// RotatedOk comes after RotateAsk, RotateFailed, RotateNow and RotateNowTip because,
            /// after "Rotate", lowercase d sorts above uppercase A, F and N.
            /// </summary>
            public const string RotatedOk = "rotation.ui.rotatedOk";
            public const string SavePending = "rotation.ui.savePending";
            public const string SavePendingAsk = "rotation.ui.savePendingAsk";
            public const string SavePendingDone = "rotation.ui.savePendingDone";
            public const string SavePendingTip = "rotation.ui.savePendingTip";
            /// <summary>
            /// Ui.Saved is "rotation.ui.saved", a different string from Reports.Web.Saved and
            /// Reports.Work.Saved. SavePending and its variants sort ahead of it because uppercase
            /// P is below lowercase d.
            /// </summary>
            public const string Saved = "rotation.ui.saved";
            public const string ScopeCredential = "rotation.ui.scopeCredential";
            public const string ScopeGlobal = "rotation.ui.scopeGlobal";
            public const string Unsaved = "rotation.ui.unsaved";
            public const string WindowTitle = "rotation.ui.windowTitle";

            /// <summary>
            /// Inside Ui, the simple name Age means this class, with prefix "rotation.ui.age.". It
            /// is separate from Rotation.Card.MaxAge and from Csv.Age, which are single string
            /// constants.
            /// </summary>
            public static class Age
            {
                public const string Header = "rotation.ui.age.header";
                public const string Hint = "rotation.ui.age.hint";
                public const string Intro = "rotation.ui.age.intro";
                public const string Label = "rotation.ui.age.label";
                public const string Note = "rotation.ui.age.note";
            }

            /// <summary>
            /// Alerts has prefix "rotation.ui.alerts.", distinct from Rotation.Alert. Alerts.Age is
            /// a constant sharing its name with the Ui.Age class. Inside Alerts, Age therefore
            /// means the string "rotation.ui.alerts.age", and Age.Header would not compile. The
            /// same holds for Rotation, which names the constant "rotation.ui.alerts.rotation"
            /// there.
            /// </summary>
            public static class Alerts
            {
                public const string Age = "rotation.ui.alerts.age";
                public const string AgeHint = "rotation.ui.alerts.ageHint";
                public const string Rotation = "rotation.ui.alerts.rotation";
                public const string RotationHint = "rotation.ui.alerts.rotationHint";
            }

            /// <summary>
            /// From anywhere inside Ui, the simple name Card resolves here and hides Rotation.Card.
            /// Card.Days ("rotation.ui.card.days") and Schedule.Days ("rotation.ui.schedule.days")
            /// are separate keys.
            /// </summary>
            public static class Card
            {
                public const string Days = "rotation.ui.card.days";
                public const string MaxAgeHint = "rotation.ui.card.maxAgeHint";
                public const string OwnerHint = "rotation.ui.card.ownerHint";
                public const string Tip = "rotation.ui.card.tip";
            }

            /// <summary>
            /// Keys here are "rotation.ui.generator." plus the member name. SymbolSet sorts before
            /// Symbols because, after "Symbol", uppercase S is below lowercase s.
            /// </summary>
            public static class Generator
            {
                public const string Digits = "rotation.ui.generator.digits";
                public const string Header = "rotation.ui.generator.header";
                public const string Length = "rotation.ui.generator.length";
                public const string Lower = "rotation.ui.generator.lower";
                public const string SymbolSet = "rotation.ui.generator.symbolSet";
                public const string Symbols = "rotation.ui.generator.symbols";
                public const string Upper = "rotation.ui.generator.upper";
            }

            /// <summary>
            /// Options keys use "rotation.ui.options.". SshCommand keeps the inner capital C and
            /// gives "rotation.ui.options.sshCommand". The Header here and those in Age, Generator
            /// and Schedule are four different keys.
            /// </summary>
            public static class Options
            {
                public const string AdNote = "rotation.ui.options.adNote";
                public const string BaseDn = "rotation.ui.options.baseDn";
                public const string BaseDnHint = "rotation.ui.options.baseDnHint";
                public const string Database = "rotation.ui.options.database";
                public const string Header = "rotation.ui.options.header";
                public const string Https = "rotation.ui.options.https";
                public const string Pin = "rotation.ui.options.pin";
                public const string ResetPin = "rotation.ui.options.resetPin";
                public const string SshCommand = "rotation.ui.options.sshCommand";
                public const string SshCommandHint = "rotation.ui.options.sshCommandHint";
                public const string SshMode = "rotation.ui.options.sshMode";
                public const string Sudo = "rotation.ui.options.sudo";
                public const string Trust = "rotation.ui.options.trust";
                public const string WinRmNote = "rotation.ui.options.winRmNote";
            }

            /// <summary>
            /// The prefix "rotation.ui.overview." separates Overview's Title, When, Every and
            /// NoKeyTitle from same-named keys elsewhere. Web.Title, Work.Title, Csv.Title,
            /// Web.When, Schedule.Every and Ui.NoKeyTitle all have other values.
            /// </summary>
            public static class Overview
            {
                public const string AgeOnly = "rotation.ui.overview.ageOnly";
                public const string AutoState = "rotation.ui.overview.autoState";
                public const string DueCount = "rotation.ui.overview.dueCount";
                public const string DueTab = "rotation.ui.overview.dueTab";
                public const string EmptyDue = "rotation.ui.overview.emptyDue";
                public const string EmptyDueDescription = "rotation.ui.overview.emptyDueDescription";
                public const string EmptyPolicies = "rotation.ui.overview.emptyPolicies";
                public const string EmptyPoliciesDescription = "rotation.ui.overview.emptyPoliciesDescription";
                public const string Every = "rotation.ui.overview.every";
                public const string Export = "rotation.ui.overview.export";
                public const string ExportFailed = "rotation.ui.overview.exportFailed";
                public const string Exported = "rotation.ui.overview.exported";
                public const string FileName = "rotation.ui.overview.fileName";
                public const string KeyOk = "rotation.ui.overview.keyOk";
                public const string Message = "rotation.ui.overview.message";
                public const string Next = "rotation.ui.overview.next";
                public const string NoKeyTitle = "rotation.ui.overview.noKeyTitle";
                public const string OnlyDue = "rotation.ui.overview.onlyDue";
                public const string PoliciesHint = "rotation.ui.overview.policiesHint";
                public const string PoliciesTab = "rotation.ui.overview.policiesTab";
                public const string Queue = "rotation.ui.overview.queue";
                public const string Queued = "rotation.ui.overview.queued";
                public const string RunsTab = "rotation.ui.overview.runsTab";
                public const string Title = "rotation.ui.overview.title";
                public const string Trigger = "rotation.ui.overview.trigger";
                public const string When = "rotation.ui.overview.when";
                /// <summary>
                /// WinRmOff comes before WinRmOk because, after "WinRmO", lowercase f sorts below
                /// lowercase k.
                /// </summary>
                public const string WinRmOff = "rotation.ui.overview.winRmOff";
                public const string WinRmOk = "rotation.ui.overview.winRmOk";
            }

            /// <summary>
            /// Route.None is "rotation.ui.route.none". It differs from Rotation.System.None
            /// ("rotation.system.none") and from the Web Chart.None and Transform.None keys, so a
            /// None must always be taken from the intended class.
            /// </summary>
            public static class Route
            {
                public const string None = "rotation.ui.route.none";
                public const string Self = "rotation.ui.route.self";
            }

            /// <summary>
            /// Schedule keys use "rotation.ui.schedule.". Inside Schedule, the simple name Days
            /// binds to Schedule.Days, while other code in Ui that names Card.Days gets
            /// "rotation.ui.card.days". Reports.Web.Schedule is a constant, not a class, with the
            /// value "reports.web.schedule".
            /// </summary>
            public static class Schedule
            {
                public const string AfterUse = "rotation.ui.schedule.afterUse";
                public const string AfterUseTip = "rotation.ui.schedule.afterUseTip";
                public const string Days = "rotation.ui.schedule.days";
                public const string Enabled = "rotation.ui.schedule.enabled";
                public const string Every = "rotation.ui.schedule.every";
                public const string Header = "rotation.ui.schedule.header";
                public const string Window = "rotation.ui.schedule.window";
                public const string WindowHint = "rotation.ui.schedule.windowHint";
            }
        }
    }
}
