/*
 * Declares only string constants, so nothing here runs. Each value is a dotted key built from the
 * path of nested class names below LocalizationKeys, each lowercased at its first letter, followed
 * by the member name treated the same way. For example, Rotation.Ui.Ssh.Chpasswd holds
 * "rotation.ui.ssh.chpasswd". Rotation and Ui are partial, so the compiler merges every
 * declaration of them into one class, and a nested class or constant name must be unique across
 * all of those declarations. The compiler copies const values into the code that reads them, so an
 * edited key string takes effect only in code rebuilt against this assembly.
 */
namespace DraraRia {
    /// <summary>
    /// Localization keys for DraraRia.Localization.
    /// </summary>
    public static partial class LocalizationKeys {
        /// <summary>Password / API-key rotation (policies, background worker).</summary>
        public static partial class Rotation {
            public static partial class Ui {
                /// <summary>
                /// Holds sixteen keys with the prefix "rotation.ui.service.". Renaming a constant
                /// here leaves its key unchanged. Editing the string changes the key, and every
                /// reader must then be recompiled to see the new value.
                /// </summary>
                public static class Service {
                    public const string Credential = "rotation.ui.service.credential";
                    public const string Domain = "rotation.ui.service.domain";
                    public const string Header = "rotation.ui.service.header";
                    /// <summary>
                    /// The five Hint keys differ only in their suffix (Ad, Pg, Sql, Ssh, WinRm).
                    /// Only the first letter of a member name is lowercased, so HintWinRm maps to
                    /// "rotation.ui.service.hintWinRm" with its inner capitals kept.
                    /// </summary>
                    public const string HintAd = "rotation.ui.service.hintAd";
                    public const string HintPg = "rotation.ui.service.hintPg";
                    public const string HintSql = "rotation.ui.service.hintSql";
                    public const string HintSsh = "rotation.ui.service.hintSsh";
                    public const string HintWinRm = "rotation.ui.service.hintWinRm";
                    public const string Login = "rotation.ui.service.login";
                    public const string Password = "rotation.ui.service.password";
                    /// <summary>
                    /// PasswordKept and PasswordNone are separate constants, not suffixes added to
                    /// Password at run time. Each of the three has its own full key string.
                    /// </summary>
                    public const string PasswordKept = "rotation.ui.service.passwordKept";
                    public const string PasswordNone = "rotation.ui.service.passwordNone";
                    public const string Pick = "rotation.ui.service.pick";
                    public const string Remove = "rotation.ui.service.remove";
                    public const string Self = "rotation.ui.service.self";
                    public const string User = "rotation.ui.service.user";
                }

                /// <summary>
                /// Holds three keys with the prefix "rotation.ui.ssh.". Chpasswd and Passwd keep
                /// their lowercase tails, so they become "chpasswd" and "passwd".
                /// </summary>
                public static class Ssh {
                    public const string Chpasswd = "rotation.ui.ssh.chpasswd";
                    public const string Custom = "rotation.ui.ssh.custom";
                    public const string Passwd = "rotation.ui.ssh.passwd";
                }

                /// <summary>
                /// Keys here begin with "rotation.ui.state.". Members are listed in ordinal,
                /// case-sensitive order: Next precedes NoRuns because 'e' sorts before 'o', and
                /// Running precedes Runs because 'n' sorts before 's'.
                /// </summary>
                public static class State {
                    /// <summary>
                    /// The camel-case name AfterUsePending keeps its inner capitals in the key,
                    /// giving "rotation.ui.state.afterUsePending".
                    /// </summary>
                    public const string AfterUsePending = "rotation.ui.state.afterUsePending";
                    public const string Header = "rotation.ui.state.header";
                    public const string Last = "rotation.ui.state.last";
                    public const string ManualOnly = "rotation.ui.state.manualOnly";
                    public const string Next = "rotation.ui.state.next";
                    public const string NoRuns = "rotation.ui.state.noRuns";
                    public const string Running = "rotation.ui.state.running";
                    public const string Runs = "rotation.ui.state.runs";
                }

                /// <summary>
                /// Holds eleven keys with the prefix "rotation.ui.target.". Each Hint or Tip
                /// variant is its own constant beside its base name, for example Host and HostHint.
                /// </summary>
                public static class Target {
                    public const string Account = "rotation.ui.target.account";
                    public const string AccountHint = "rotation.ui.target.accountHint";
                    /// <summary>
                    /// AccountHintAd is a distinct key, "rotation.ui.target.accountHintAd", not
                    /// AccountHint with text appended. Callers must pick one constant or the other.
                    /// </summary>
                    public const string AccountHintAd = "rotation.ui.target.accountHintAd";
                    public const string Header = "rotation.ui.target.header";
                    public const string Host = "rotation.ui.target.host";
                    public const string HostHint = "rotation.ui.target.hostHint";
                    public const string Intro = "rotation.ui.target.intro";
                    public const string Port = "rotation.ui.target.port";
                    public const string Route = "rotation.ui.target.route";
                    public const string RouteTip = "rotation.ui.target.routeTip";
                    public const string System = "rotation.ui.target.system";
                }

                /// <summary>
                /// AfterUse and Manual also appear in Web, but the enclosing path makes them
                /// different keys: "rotation.ui.trigger.afterUse" here versus
                /// "rotation.web.afterUse".
                /// </summary>
                public static class Trigger {
                    public const string AfterUse = "rotation.ui.trigger.afterUse";
                    public const string Manual = "rotation.ui.trigger.manual";
                    public const string Schedule = "rotation.ui.trigger.schedule";
                }

                /// <summary>
                /// Holds exactly two keys, a Title and a Description, under
                /// "rotation.ui.unsupported.".
                /// </summary>
                public static class Unsupported {
                    public const string Description = "rotation.ui.unsupported.description";
                    public const string Title = "rotation.ui.unsupported.title";
                }
            }

            /// <summary>
            /// Web sits directly under Rotation, not under Ui, so its keys start with
            /// "rotation.web." and have one less segment than the Ui groups. This is the largest
            /// group in this declaration, and its members keep ordinal, case-sensitive order.
            /// </summary>
            public static class Web {
                public const string AfterUse = "rotation.web.afterUse";
                public const string Auto = "rotation.web.auto";
                public const string ColAge = "rotation.web.colAge";
                public const string ColChanged = "rotation.web.colChanged";
                public const string ColDue = "rotation.web.colDue";
                public const string ColElement = "rotation.web.colElement";
                public const string ColKind = "rotation.web.colKind";
                public const string ColLast = "rotation.web.colLast";
                public const string ColNext = "rotation.web.colNext";
                public const string ColOwner = "rotation.web.colOwner";
                public const string ColRotation = "rotation.web.colRotation";
                public const string ColRule = "rotation.web.colRule";
                public const string ColSchedule = "rotation.web.colSchedule";
                public const string ColState = "rotation.web.colState";
                public const string ColSystem = "rotation.web.colSystem";
                public const string Csv = "rotation.web.csv";
                /// <summary>
                /// Days and Every are standalone keys with no nesting, so each maps to a single
                /// segment after "rotation.web.".
                /// </summary>
                public const string Days = "rotation.web.days";
                public const string DueHeader = "rotation.web.dueHeader";
                public const string Every = "rotation.web.every";
                public const string FileName = "rotation.web.fileName";
                public const string InTime = "rotation.web.inTime";
                public const string KindCredential = "rotation.web.kindCredential";
                public const string KindItem = "rotation.web.kindItem";
                public const string KindNode = "rotation.web.kindNode";
                public const string LoadFailed = "rotation.web.loadFailed";
                public const string Manual = "rotation.web.manual";
                public const string Nav = "rotation.web.nav";
                public const string NavShort = "rotation.web.navShort";
                public const string Never = "rotation.web.never";
                public const string NoKey = "rotation.web.noKey";
                public const string NoPolicies = "rotation.web.noPolicies";
                /// <summary>
                /// NoRule comes before NoneDue because ordinal ordering compares 'R' (uppercase)
                /// against 'e' (lowercase), and uppercase letters sort first.
                /// </summary>
                public const string NoRule = "rotation.web.noRule";
                public const string NoneDue = "rotation.web.noneDue";
                public const string OnlyDue = "rotation.web.onlyDue";
                public const string Overdue = "rotation.web.overdue";
                public const string PoliciesHeader = "rotation.web.policiesHeader";
                public const string PoliciesHint = "rotation.web.policiesHint";
                public const string Queued = "rotation.web.queued";
                public const string Refresh = "rotation.web.refresh";
                public const string ResultFailed = "rotation.web.resultFailed";
                public const string ResultOk = "rotation.web.resultOk";
                /// <summary>
                /// ResultRestoreFailed precedes ResultRestored because, at the first difference,
                /// 'F' sorts before 'd'. The two keys share the prefix "rotation.web.resultRestore"
                /// but are separate strings.
                /// </summary>
                public const string ResultRestoreFailed = "rotation.web.resultRestoreFailed";
                public const string ResultRestored = "rotation.web.resultRestored";
                public const string ResultSkipped = "rotation.web.resultSkipped";
                public const string RotateNow = "rotation.web.rotateNow";
                public const string Running = "rotation.web.running";
                public const string RunsHeader = "rotation.web.runsHeader";
                public const string Subtitle = "rotation.web.subtitle";
                /// <summary>
                /// The System keys have suffixes Ad, None, Pg, Sql, Ssh and Windows. The WinRm
                /// spelling used in Service's hints does not appear among them, so each set has to
                /// be kept in step by hand.
                /// </summary>
                public const string SystemAd = "rotation.web.systemAd";
                public const string SystemNone = "rotation.web.systemNone";
                public const string SystemPg = "rotation.web.systemPg";
                public const string SystemSql = "rotation.web.systemSql";
                public const string SystemSsh = "rotation.web.systemSsh";
                public const string SystemWindows = "rotation.web.systemWindows";
                public const string Title = "rotation.web.title";
            }

            /// <summary>
            /// The key prefix keeps the class name's inner capital, "rotation.winRm.", so a lookup
            /// must use that exact case. This class holds four keys.
            /// </summary>
            public static class WinRm {
                public const string BadAccount = "rotation.winRm.badAccount";
                public const string Failed = "rotation.winRm.failed";
                public const string NotConfigured = "rotation.winRm.notConfigured";
                public const string VerifyFailed = "rotation.winRm.verifyFailed";
            }
        }
    }
}
