/*
 * Holds the string keys for remote-tool text as compile-time constants, grouped in nested static
 * classes with one class per area. Each key joins, with dots, the lowercased class path and the
 * member name with only its first letter lowercased, so Remote.Tools.Window.ColAccount holds
 * "remote.tools.window.colAccount". The classes have no methods and no changing state, so callers
 * just read the constants and there is no call order to keep. The outer classes are partial, so
 * the compiler merges any other partial declaration of the same names into one class.
 */
namespace DraraRia;

public static partial class LocalizationKeys
{
    public static partial class Remote
    {
        public static partial class Tools
        {
            /// <summary>
            /// Holds 56 keys, all under "remote.tools.window.", in two groups separated by a blank
            /// line. The split is only layout and changes no value; for example, TabDisks gives
            /// "remote.tools.window.tabDisks".
            /// </summary>
            public static class Window
            {
                /// <summary>
                /// Each value is a const, so the compiler copies it into every calling assembly. A
                /// changed string therefore reaches another assembly only after that assembly is
                /// rebuilt.
                /// </summary>
                public const string ColAccount      = "remote.tools.window.colAccount";
                public const string ColBits         = "remote.tools.window.colBits";
                public const string ColDescription  = "remote.tools.window.colDescription";
                public const string ColDisk         = "remote.tools.window.colDisk";
                public const string ColFileSystem   = "remote.tools.window.colFileSystem";
                public const string ColFree         = "remote.tools.window.colFree";
                public const string ColFreeGb       = "remote.tools.window.colFreeGb";
                public const string ColIdle         = "remote.tools.window.colIdle";
                public const string ColLabel        = "remote.tools.window.colLabel";
                public const string ColLevel        = "remote.tools.window.colLevel";
                public const string ColLogon        = "remote.tools.window.colLogon";
                public const string ColMemory       = "remote.tools.window.colMemory";
                public const string ColName         = "remote.tools.window.colName";
                public const string ColProgram      = "remote.tools.window.colProgram";
                public const string ColPublisher    = "remote.tools.window.colPublisher";
                public const string ColService      = "remote.tools.window.colService";
                public const string ColSession      = "remote.tools.window.colSession";
                public const string ColSize         = "remote.tools.window.colSize";
                public const string ColSource       = "remote.tools.window.colSource";
                public const string ColStartMode    = "remote.tools.window.colStartMode";
                public const string ColState        = "remote.tools.window.colState";
                public const string ColTime         = "remote.tools.window.colTime";
                public const string ColUser         = "remote.tools.window.colUser";
                public const string ColVersion      = "remote.tools.window.colVersion";
                public const string ExportCsv       = "remote.tools.window.exportCsv";
                public const string Kill            = "remote.tools.window.kill";
                public const string Logoff          = "remote.tools.window.logoff";
                public const string LowSpace        = "remote.tools.window.lowSpace";
                public const string LowSpaceShort   = "remote.tools.window.lowSpaceShort";
                public const string ProcessFilter   = "remote.tools.window.processFilter";
                public const string ProgramFilter   = "remote.tools.window.programFilter";
                /// <summary>
                /// ReadOnly is a legal member name and does not clash with the readonly keyword,
                /// because C# keywords are lowercase and case-sensitive.
                /// </summary>
                public const string ReadOnly        = "remote.tools.window.readOnly";
                public const string Restart         = "remote.tools.window.restart";
                public const string RestartComputer = "remote.tools.window.restartComputer";
                public const string RunningOnly     = "remote.tools.window.runningOnly";
                public const string ServiceFilter   = "remote.tools.window.serviceFilter";
                public const string Start           = "remote.tools.window.start";
                public const string Stop            = "remote.tools.window.stop";
                public const string TabDisks        = "remote.tools.window.tabDisks";
                public const string TabEvents       = "remote.tools.window.tabEvents";
                public const string TabInfo         = "remote.tools.window.tabInfo";
                public const string TabInventory    = "remote.tools.window.tabInventory";
                public const string TabProcesses    = "remote.tools.window.tabProcesses";
                public const string TabServices     = "remote.tools.window.tabServices";
                public const string TabSessions     = "remote.tools.window.tabSessions";

                /// <summary>
                /// Keys inside Window stay unique only because the member names are unique. A new
                /// member whose name differs from an existing one only in the case of its first
                /// letter, such as emptyTitle beside EmptyTitle, would compile but repeat the same
                /// key string.
                /// </summary>
                public const string AutoCollect     = "remote.tools.window.autoCollect";
                public const string AutoCollectDays = "remote.tools.window.autoCollectDays";
                public const string CollectNow      = "remote.tools.window.collectNow";
                public const string EmptyDescription = "remote.tools.window.emptyDescription";
                public const string EmptyTitle      = "remote.tools.window.emptyTitle";
                public const string EventCountTip   = "remote.tools.window.eventCountTip";
                public const string EventFilter     = "remote.tools.window.eventFilter";
                public const string EventLogTip     = "remote.tools.window.eventLogTip";
                public const string RefreshTip      = "remote.tools.window.refreshTip";
                public const string RestartNote     = "remote.tools.window.restartNote";
                public const string SessionsCaption = "remote.tools.window.sessionsCaption";
            }
        }

        /// <summary>
        /// Three keys under "remote.treeIcons.". Only the first letter of the class name is
        /// lowercased, so TreeIcons keeps its inner capital and becomes treeIcons, not treeicons.
        /// </summary>
        public static class TreeIcons
        {
            public const string Menu = "remote.treeIcons.menu";
            public const string Off  = "remote.treeIcons.off";
            public const string On   = "remote.treeIcons.on";
        }

        /// <summary>
        /// Four keys under "remote.trustedHosts.", following the same first-letter rule as
        /// TreeIcons.
        /// </summary>
        public static class TrustedHosts
        {
            public const string Failed       = "remote.trustedHosts.failed";
            public const string NoPowerShell = "remote.trustedHosts.noPowerShell";
            public const string Timeout      = "remote.trustedHosts.timeout";
            public const string UacCancelled = "remote.trustedHosts.uacCancelled";
        }

        /// <summary>
        /// Web declares no keys of its own and only nests Backup, so the "web" segment appears only
        /// in Backup's values.
        /// </summary>
        public static class Web
        {
            /// <summary>
            /// Seven keys under "remote.web.backup.". Threshold and ThresholdField are separate
            /// keys, "remote.web.backup.threshold" and "remote.web.backup.thresholdField", so one
            /// cannot stand in for the other.
            /// </summary>
            public static class Backup
            {
                public const string Default     = "remote.web.backup.default";
                public const string Hint        = "remote.web.backup.hint";
                public const string Off         = "remote.web.backup.off";
                public const string Threshold   = "remote.web.backup.threshold";
                public const string ThresholdField = "remote.web.backup.thresholdField";
                public const string Title       = "remote.web.backup.title";
                public const string Value       = "remote.web.backup.value";
            }
        }

        /// <summary>
        /// Five keys under "remote.winrm.". The members are not in alphabetical order, and
        /// declaration order has no effect on any value.
        /// </summary>
        public static class Winrm
        {
            public const string Code        = "remote.winrm.code";
            public const string ErrorCode   = "remote.winrm.errorCode";
            public const string InitFailed  = "remote.winrm.initFailed";
            /// <summary>
            /// This Timeout ("remote.winrm.timeout") and TrustedHosts.Timeout
            /// ("remote.trustedHosts.timeout") share a member name but are different keys, so
            /// callers need the class path to get the right one.
            /// </summary>
            public const string Timeout     = "remote.winrm.timeout";
            public const string NoClient    = "remote.winrm.noClient";
        }
    }
}
