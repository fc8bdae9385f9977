/*
 * Defines the key constants for the admin audit screen. Page-level keys sit directly in Audit, and
 * nested groups add one segment each: Actions, Columns, Count, Day, Detail, Empty, Export, Kinds,
 * Range, Select, Stats and Tabs. For example, Audit.Actions.LoginLocked holds
 * "admin.audit.actions.loginLocked". Some nested names collide with names brought in by the using
 * directive. Within Audit, the simple name Range means the nested class, not System.Range. Within
 * Kinds, System means the const, not the namespace.
 */
using System;


namespace DraraRia
{
    public static partial class LocalizationKeys
    {
        public static partial class Admin
        {
            public static class Audit
            {
                /// <summary>
                /// Several top-level keys come with a Tip partner: CategoryTip, ExportTip, FromTip,
                /// PersonTip, RefreshTip and ToTip. Export and Refresh also have a plain key,
                /// ExportCsv and Refresh.
                /// </summary>
                public const string CategoryTip = "admin.audit.categoryTip";

                public const string ClearFilters = "admin.audit.clearFilters";

                /// <summary>
                /// Copied, CopyCode and CopyFailed are top-level keys. They are separate from
                /// Detail.Copy and Detail.CopyTip, which sit one segment deeper under
                /// "admin.audit.detail.".
                /// </summary>
                public const string Copied = "admin.audit.copied";

                public const string CopyCode = "admin.audit.copyCode";

                public const string CopyFailed = "admin.audit.copyFailed";

                public const string ExportCsv = "admin.audit.exportCsv";

                public const string ExportTip = "admin.audit.exportTip";

                public const string FromTip = "admin.audit.fromTip";

                public const string LoadFailed = "admin.audit.loadFailed";

                public const string Loading = "admin.audit.loading";

                public const string PersonTip = "admin.audit.personTip";

                public const string Refresh = "admin.audit.refresh";

                public const string RefreshTip = "admin.audit.refreshTip";

                public const string SearchHint = "admin.audit.searchHint";

                public const string Title = "admin.audit.title";

                public const string ToTip = "admin.audit.toTip";

                /// <summary>
                /// Actions holds one key per audited action, listed alphabetically by member name.
                /// Each value is "admin.audit.actions." followed by the camelCase name: for
                /// example, GrantRevoke gives "admin.audit.actions.grantRevoke". A new action needs
                /// both a member and a value built this way.
                /// </summary>
                public static class Actions
                {
                    public const string AccessRequest = "admin.audit.actions.accessRequest";

                    public const string AccessResponse = "admin.audit.actions.accessResponse";

                    public const string AlertsSave = "admin.audit.actions.alertsSave";

                    public const string AttachmentAdd = "admin.audit.actions.attachmentAdd";

                    public const string AttachmentDelete = "admin.audit.actions.attachmentDelete";

                    public const string AuditExport = "admin.audit.actions.auditExport";

                    public const string Backup = "admin.audit.actions.backup";

                    public const string Connect = "admin.audit.actions.connect";

                    public const string ConnectExternal = "admin.audit.actions.connectExternal";

                    public const string CredentialPassword = "admin.audit.actions.credentialPassword";

                    public const string FeedbackAdd = "admin.audit.actions.feedbackAdd";

                    public const string FeedbackDelete = "admin.audit.actions.feedbackDelete";

                    public const string FeedbackStatus = "admin.audit.actions.feedbackStatus";

                    public const string GatewayDelete = "admin.audit.actions.gatewayDelete";

                    public const string GatewayPair = "admin.audit.actions.gatewayPair";

                    public const string GrantApprove = "admin.audit.actions.grantApprove";

                    public const string GrantDeny = "admin.audit.actions.grantDeny";

                    public const string GrantExpire = "admin.audit.actions.grantExpire";

                    public const string GrantRequest = "admin.audit.actions.grantRequest";

                    public const string GrantRevoke = "admin.audit.actions.grantRevoke";

                    public const string GroupDelete = "admin.audit.actions.groupDelete";

                    public const string GroupSave = "admin.audit.actions.groupSave";

                    public const string HistoryRestore = "admin.audit.actions.historyRestore";

                    public const string Import = "admin.audit.actions.import";

                    /// <summary>
                    /// Login, LoginFailed, LoginInactive, LoginLocked and LoginWindows are five
                    /// separate keys. Logout stands apart from them, and Kinds.Logins and
                    /// Kinds.Logouts are different keys again.
                    /// </summary>
                    public const string Login = "admin.audit.actions.login";

                    public const string LoginFailed = "admin.audit.actions.loginFailed";

                    public const string LoginInactive = "admin.audit.actions.loginInactive";

                    public const string LoginLocked = "admin.audit.actions.loginLocked";

                    public const string LoginWindows = "admin.audit.actions.loginWindows";

                    public const string Logout = "admin.audit.actions.logout";

                    public const string MailReminders = "admin.audit.actions.mailReminders";

                    public const string NetworkConnect = "admin.audit.actions.networkConnect";

                    public const string NetworkDisconnect = "admin.audit.actions.networkDisconnect";

                    public const string NodeDelete = "admin.audit.actions.nodeDelete";

                    public const string PasswordChange = "admin.audit.actions.passwordChange";

                    public const string PasswordCopy = "admin.audit.actions.passwordCopy";

                    /// <summary>
                    /// The Remote actions share the "remote" stem, and each one adds its own word
                    /// to it: remoteChannel, remoteCommand, remoteInventory, remoteLogoff,
                    /// remoteProcess, remoteRestart and remoteService.
                    /// </summary>
                    public const string RemoteChannel = "admin.audit.actions.remoteChannel";

                    public const string RemoteCommand = "admin.audit.actions.remoteCommand";

                    public const string RemoteInventory = "admin.audit.actions.remoteInventory";

                    public const string RemoteLogoff = "admin.audit.actions.remoteLogoff";

                    public const string RemoteProcess = "admin.audit.actions.remoteProcess";

                    public const string RemoteRestart = "admin.audit.actions.remoteRestart";

                    public const string RemoteService = "admin.audit.actions.remoteService";

                    public const string SecretCopy = "admin.audit.actions.secretCopy";

                    public const string SecretReveal = "admin.audit.actions.secretReveal";

                    public const string ShadowOpen = "admin.audit.actions.shadowOpen";

                    /// <summary>
                    /// The Tunnel actions run from TunnelDelete to TunnelSave. Their values are
                    /// distinct from Kinds.Tunnels, which is "admin.audit.kinds.tunnels".
                    /// </summary>
                    public const string TunnelDelete = "admin.audit.actions.tunnelDelete";

                    public const string TunnelDisconnect = "admin.audit.actions.tunnelDisconnect";

                    public const string TunnelExport = "admin.audit.actions.tunnelExport";

                    public const string TunnelImport = "admin.audit.actions.tunnelImport";

                    public const string TunnelOpen = "admin.audit.actions.tunnelOpen";

                    public const string TunnelReconnect = "admin.audit.actions.tunnelReconnect";

                    public const string TunnelSave = "admin.audit.actions.tunnelSave";

                    public const string UserActivate = "admin.audit.actions.userActivate";

                    public const string UserCreate = "admin.audit.actions.userCreate";

                    public const string UserDelete = "admin.audit.actions.userDelete";

                    public const string UserSave = "admin.audit.actions.userSave";
                }

                /// <summary>
                /// Columns and Detail both define Details, Element and When, but the values differ
                /// in the third segment, "columns" or "detail". Callers must use the class that
                /// matches where the text appears.
                /// </summary>
                public static class Columns
                {
                    public const string Details = "admin.audit.columns.details";

                    public const string Element = "admin.audit.columns.element";

                    public const string Event = "admin.audit.columns.event";

                    public const string Result = "admin.audit.columns.result";

                    public const string Source = "admin.audit.columns.source";

                    public const string User = "admin.audit.columns.user";

                    public const string When = "admin.audit.columns.when";
                }

                /// <summary>
                /// The Count keys sit under "admin.audit.count.". Entries, Failed, Limit and
                /// ShownOf are each separate; Count.Failed, Kinds.Failed and Stats.Failed are three
                /// different keys.
                /// </summary>
                public static class Count
                {
                    public const string Entries = "admin.audit.count.entries";

                    public const string Failed = "admin.audit.count.failed";

                    public const string Limit = "admin.audit.count.limit";

                    public const string ShownOf = "admin.audit.count.shownOf";
                }

                /// <summary>
                /// Format and FormatYear are two distinct keys under "admin.audit.day.". Today and
                /// Yesterday here are also distinct from Range.Today.
                /// </summary>
                public static class Day
                {
                    public const string Format = "admin.audit.day.format";

                    public const string FormatYear = "admin.audit.day.formatYear";

                    public const string NoDate = "admin.audit.day.noDate";

                    public const string Today = "admin.audit.day.today";

                    public const string Yesterday = "admin.audit.day.yesterday";
                }

                public static class Detail
                {
                    public const string Code = "admin.audit.detail.code";

                    public const string Copy = "admin.audit.detail.copy";

                    public const string CopyTip = "admin.audit.detail.copyTip";

                    public const string Details = "admin.audit.detail.details";

                    public const string Element = "admin.audit.detail.element";

                    public const string Ip = "admin.audit.detail.ip";

                    public const string OnlyElement = "admin.audit.detail.onlyElement";

                    public const string OnlyPerson = "admin.audit.detail.onlyPerson";

                    public const string When = "admin.audit.detail.when";

                    public const string Who = "admin.audit.detail.who";
                }

                /// <summary>
                /// Empty pairs two of its keys with a Hint partner: Filtered with FilteredHint, and
                /// Period with PeriodHint. Events, Logins and Searched have no hint.
                /// </summary>
                public static class Empty
                {
                    public const string Events = "admin.audit.empty.events";

                    public const string Filtered = "admin.audit.empty.filtered";

                    public const string FilteredHint = "admin.audit.empty.filteredHint";

                    public const string Logins = "admin.audit.empty.logins";

                    public const string Period = "admin.audit.empty.period";

                    public const string PeriodHint = "admin.audit.empty.periodHint";

                    public const string Searched = "admin.audit.empty.searched";
                }

                /// <summary>
                /// FileEvents and FileLogins mirror the Events and Logins tabs by name only. Their
                /// values are "admin.audit.export.fileEvents" and "admin.audit.export.fileLogins".
                /// </summary>
                public static class Export
                {
                    public const string Done = "admin.audit.export.done";

                    public const string FileEvents = "admin.audit.export.fileEvents";

                    public const string FileLogins = "admin.audit.export.fileLogins";

                    public const string SaveFailed = "admin.audit.export.saveFailed";
                }

                /// <summary>
                /// Kinds.System is a const named like the System namespace. Inside Kinds, a
                /// qualified name starting with System resolves to this member first, so the
                /// global:: prefix is needed there to reach the namespace.
                /// </summary>
                public static class Kinds
                {
                    public const string Access = "admin.audit.kinds.access";

                    public const string All = "admin.audit.kinds.all";

                    public const string Changes = "admin.audit.kinds.changes";

                    public const string Connections = "admin.audit.kinds.connections";

                    public const string Failed = "admin.audit.kinds.failed";

                    public const string Logins = "admin.audit.kinds.logins";

                    public const string Logouts = "admin.audit.kinds.logouts";

                    public const string Secrets = "admin.audit.kinds.secrets";

                    public const string System = "admin.audit.kinds.system";

                    public const string Tunnels = "admin.audit.kinds.tunnels";
                }

                /// <summary>
                /// This nested class is named Range. Inside Audit it hides System.Range, which the
                /// using directive brings in, so code there that needs the framework type must
                /// write System.Range in full.
                /// </summary>
                public static class Range
                {
                    public const string Month = "admin.audit.range.month";

                    public const string Previous = "admin.audit.range.previous";

                    public const string Today = "admin.audit.range.today";

                    public const string Week = "admin.audit.range.week";
                }

                public static class Select
                {
                    public const string Description = "admin.audit.select.description";

                    public const string Title = "admin.audit.select.title";
                }

                /// <summary>
                /// Each of Events, Failed, Logins and People comes with a Tip partner whose value
                /// adds "Tip" to the same stem: People gives "people", and PeopleTip gives
                /// "peopleTip".
                /// </summary>
                public static class Stats
                {
                    public const string Events = "admin.audit.stats.events";

                    public const string EventsTip = "admin.audit.stats.eventsTip";

                    public const string Failed = "admin.audit.stats.failed";

                    public const string FailedTip = "admin.audit.stats.failedTip";

                    public const string Logins = "admin.audit.stats.logins";

                    public const string LoginsTip = "admin.audit.stats.loginsTip";

                    public const string People = "admin.audit.stats.people";

                    public const string PeopleTip = "admin.audit.stats.peopleTip";
                }

                /// <summary>
                /// Tabs.Events and Tabs.Logins sit under "admin.audit.tabs.". They differ from
                /// Stats.Events and Stats.Logins only in the third segment.
                /// </summary>
                public static class Tabs
                {
                    public const string Events = "admin.audit.tabs.events";

                    public const string Logins = "admin.audit.tabs.logins";
                }
            }
        }
    }
}
