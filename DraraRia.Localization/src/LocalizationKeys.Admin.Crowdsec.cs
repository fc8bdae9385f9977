/*
 * Defines the key constants for the admin CrowdSec screen. Status and action keys sit directly in
 * the class, and the nested groups are Alerts, BanDialog, Decisions, Origin, Setup and Tiles. The
 * values follow the class path in camelCase: for example, BanDialog.ReasonHint gives
 * "admin.crowdsec.banDialog.reasonHint". Several member names repeat across groups, and C# name
 * lookup picks the innermost match, so some references here need qualifying.
 */
namespace DraraRia
{
    public static partial class LocalizationKeys
    {
        public static partial class Admin
        {
            public static class Crowdsec
            {
                public const string AutoRefresh = "admin.crowdsec.autoRefresh";

                public const string Ban = "admin.crowdsec.ban";

                public const string BanFailed = "admin.crowdsec.banFailed";

                /// <summary>
                /// Banned ("admin.crowdsec.banned") and Alerts.Banned
                /// ("admin.crowdsec.alerts.banned") are different keys. The same goes for Ban and
                /// BanDialog.
                /// </summary>
                public const string Banned = "admin.crowdsec.banned";

                public const string Disconnected = "admin.crowdsec.disconnected";

                public const string LoadFailed = "admin.crowdsec.loadFailed";

                public const string Refresh = "admin.crowdsec.refresh";

                /// <summary>
                /// ServerTooOld, Status and StatusDown are separate top-level keys. StatusDown is
                /// not a sub-key of Status.
                /// </summary>
                public const string ServerTooOld = "admin.crowdsec.serverTooOld";

                public const string Status = "admin.crowdsec.status";

                public const string StatusDown = "admin.crowdsec.statusDown";

                public const string UnbanFailed = "admin.crowdsec.unbanFailed";

                /// <summary>
                /// UnbanQuestion and UnbanTitle are a pair, and Unbanned and UnbanFailed are the
                /// result keys. Decisions.Unban is a fourth, separate key.
                /// </summary>
                public const string UnbanQuestion = "admin.crowdsec.unbanQuestion";

                public const string UnbanTitle = "admin.crowdsec.unbanTitle";

                public const string Unbanned = "admin.crowdsec.unbanned";

                /// <summary>
                /// Inside Crowdsec, the simple name Alerts resolves to this nested class, not to
                /// Admin.Alerts. Code here that needs the admin alert keys must write Admin.Alerts.
                /// </summary>
                public static class Alerts
                {
                    public const string Address = "admin.crowdsec.alerts.address";

                    public const string Banned = "admin.crowdsec.alerts.banned";

                    public const string Country = "admin.crowdsec.alerts.country";

                    public const string Empty = "admin.crowdsec.alerts.empty";

                    public const string Events = "admin.crowdsec.alerts.events";

                    public const string Hint = "admin.crowdsec.alerts.hint";

                    /// <summary>
                    /// No and Yes sit beside the column keys under "admin.crowdsec.alerts.". Their
                    /// values are "admin.crowdsec.alerts.no" and "admin.crowdsec.alerts.yes".
                    /// </summary>
                    public const string No = "admin.crowdsec.alerts.no";

                    public const string Scenario = "admin.crowdsec.alerts.scenario";

                    public const string Time = "admin.crowdsec.alerts.time";

                    public const string Title = "admin.crowdsec.alerts.title";

                    public const string Yes = "admin.crowdsec.alerts.yes";
                }

                /// <summary>
                /// BanDialog holds the dialog's field, hint and button keys. Its four duration
                /// choice keys keep their digits in the segment, so Days30 becomes "days30".
                /// </summary>
                public static class BanDialog
                {
                    public const string Address = "admin.crowdsec.banDialog.address";

                    public const string AddressHint = "admin.crowdsec.banDialog.addressHint";

                    public const string Days30 = "admin.crowdsec.banDialog.days30";

                    public const string Days7 = "admin.crowdsec.banDialog.days7";

                    public const string Duration = "admin.crowdsec.banDialog.duration";

                    public const string Hour1 = "admin.crowdsec.banDialog.hour1";

                    public const string Hours24 = "admin.crowdsec.banDialog.hours24";

                    public const string Intro = "admin.crowdsec.banDialog.intro";

                    public const string Ok = "admin.crowdsec.banDialog.ok";

                    public const string Reason = "admin.crowdsec.banDialog.reason";

                    public const string ReasonHint = "admin.crowdsec.banDialog.reasonHint";

                    public const string Title = "admin.crowdsec.banDialog.title";
                }

                /// <summary>
                /// Decisions.Origin is a const, while Crowdsec.Origin is a class. Inside Decisions
                /// the name Origin means the const, so the origin keys have to be reached there
                /// through Crowdsec.Origin.
                /// </summary>
                public static class Decisions
                {
                    public const string Address = "admin.crowdsec.decisions.address";

                    public const string Country = "admin.crowdsec.decisions.country";

                    public const string Empty = "admin.crowdsec.decisions.empty";

                    public const string Origin = "admin.crowdsec.decisions.origin";

                    public const string Reason = "admin.crowdsec.decisions.reason";

                    public const string Title = "admin.crowdsec.decisions.title";

                    public const string Unban = "admin.crowdsec.decisions.unban";

                    public const string Until = "admin.crowdsec.decisions.until";
                }

                /// <summary>
                /// Inside Origin, the const Crowdsec hides the enclosing Crowdsec class. Referring
                /// to the outer class from here needs a qualified name such as Admin.Crowdsec.
                /// </summary>
                public static class Origin
                {
                    public const string Community = "admin.crowdsec.origin.community";

                    public const string Cscli = "admin.crowdsec.origin.cscli";

                    public const string Crowdsec = "admin.crowdsec.origin.crowdsec";

                    public const string Manual = "admin.crowdsec.origin.manual";
                }

                /// <summary>
                /// Step1, Step2 and Step3 are three separate keys under "admin.crowdsec.setup.".
                /// Other is a fourth key with no number.
                /// </summary>
                public static class Setup
                {
                    public const string Description = "admin.crowdsec.setup.description";

                    public const string Other = "admin.crowdsec.setup.other";

                    public const string Step1 = "admin.crowdsec.setup.step1";

                    public const string Step2 = "admin.crowdsec.setup.step2";

                    public const string Step3 = "admin.crowdsec.setup.step3";

                    public const string Title = "admin.crowdsec.setup.title";
                }

                /// <summary>
                /// Tiles.Alerts and Tiles.Bans each have a Detail partner. Top has both TopDetail
                /// and TopNone, so it has three keys.
                /// </summary>
                public static class Tiles
                {
                    public const string Alerts = "admin.crowdsec.tiles.alerts";

                    public const string AlertsDetail = "admin.crowdsec.tiles.alertsDetail";

                    public const string Bans = "admin.crowdsec.tiles.bans";

                    public const string BansDetail = "admin.crowdsec.tiles.bansDetail";

                    public const string Top = "admin.crowdsec.tiles.top";

                    public const string TopDetail = "admin.crowdsec.tiles.topDetail";

                    public const string TopNone = "admin.crowdsec.tiles.topNone";
                }
            }
        }
    }
}
