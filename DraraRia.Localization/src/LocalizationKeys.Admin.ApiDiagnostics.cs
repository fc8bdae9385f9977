/*
 * Defines the key constants for the admin API diagnostics screen. Page-level keys sit directly in
 * the class, and nested Columns, Copy and Tabs groups add their own segment. The values are the
 * class path in camelCase: for example, ApiDiagnostics.Tabs.Recent holds
 * "admin.apiDiagnostics.tabs.recent".
 */
namespace DraraRia
{
    public static partial class LocalizationKeys
    {
        public static partial class Admin
        {
            public static class ApiDiagnostics
            {
                /// <summary>
                /// AutoRefresh, ErrorsOnly and SlowOnly are top-level keys, not part of Tabs or
                /// Columns. Their values have only three segments.
                /// </summary>
                public const string AutoRefresh = "admin.apiDiagnostics.autoRefresh";

                public const string CopyTip = "admin.apiDiagnostics.copyTip";

                public const string ErrorsOnly = "admin.apiDiagnostics.errorsOnly";

                public const string Info = "admin.apiDiagnostics.info";

                public const string InfoAuto = "admin.apiDiagnostics.infoAuto";

                public const string LoadFailed = "admin.apiDiagnostics.loadFailed";

                /// <summary>
                /// Milliseconds, Seconds and SecondsPrecise are three separate keys. SecondsPrecise
                /// is not derived from Seconds; it has its own value
                /// "admin.apiDiagnostics.secondsPrecise".
                /// </summary>
                public const string Milliseconds = "admin.apiDiagnostics.milliseconds";

                public const string Search = "admin.apiDiagnostics.search";

                public const string Seconds = "admin.apiDiagnostics.seconds";

                public const string SecondsPrecise = "admin.apiDiagnostics.secondsPrecise";

                public const string SlowOnly = "admin.apiDiagnostics.slowOnly";

                public const string Summary = "admin.apiDiagnostics.summary";

                public const string Title = "admin.apiDiagnostics.title";

                /// <summary>
                /// Columns has singular and plural or extended variants that are each their own
                /// key: Channel and Channels, Error and Errors, Duration and DurationTotal, Last
                /// and LastAddress.
                /// </summary>
                public static class Columns
                {
                    public const string Account = "admin.apiDiagnostics.columns.account";

                    public const string Address = "admin.apiDiagnostics.columns.address";

                    public const string Average = "admin.apiDiagnostics.columns.average";

                    public const string Channel = "admin.apiDiagnostics.columns.channel";

                    public const string Channels = "admin.apiDiagnostics.columns.channels";

                    public const string Count = "admin.apiDiagnostics.columns.count";

                    public const string DataTotal = "admin.apiDiagnostics.columns.dataTotal";

                    public const string Duration = "admin.apiDiagnostics.columns.duration";

                    public const string DurationTotal = "admin.apiDiagnostics.columns.durationTotal";

                    public const string Error = "admin.apiDiagnostics.columns.error";

                    public const string Errors = "admin.apiDiagnostics.columns.errors";

                    public const string Last = "admin.apiDiagnostics.columns.last";

                    public const string LastAddress = "admin.apiDiagnostics.columns.lastAddress";

                    public const string Max = "admin.apiDiagnostics.columns.max";

                    public const string Method = "admin.apiDiagnostics.columns.method";

                    /// <summary>
                    /// Only the first letter of a member name is lowered when forming its segment,
                    /// so P95 becomes "p95" and the digits stay as they are.
                    /// </summary>
                    public const string P95 = "admin.apiDiagnostics.columns.p95";

                    public const string Requests = "admin.apiDiagnostics.columns.requests";

                    public const string Response = "admin.apiDiagnostics.columns.response";

                    public const string Time = "admin.apiDiagnostics.columns.time";
                }

                /// <summary>
                /// The Copy keys nest under "admin.apiDiagnostics.copy". They are distinct from the
                /// top-level CopyTip, although both names start with Copy.
                /// </summary>
                public static class Copy
                {
                    public const string MethodsHeader = "admin.apiDiagnostics.copy.methodsHeader";

                    public const string RequestsHeader = "admin.apiDiagnostics.copy.requestsHeader";
                }

                /// <summary>
                /// There are three tab keys: Accounts, Methods and Recent. Columns.Account is
                /// singular and has a different value from Tabs.Accounts.
                /// </summary>
                public static class Tabs
                {
                    public const string Accounts = "admin.apiDiagnostics.tabs.accounts";

                    public const string Methods = "admin.apiDiagnostics.tabs.methods";

                    public const string Recent = "admin.apiDiagnostics.tabs.recent";
                }
            }
        }
    }
}
