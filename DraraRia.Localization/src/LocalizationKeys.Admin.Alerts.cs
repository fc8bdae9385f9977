/*
 * Defines the key constants for the admin alerts screen. There are top-level keys for the page
 * itself, plus nested groups named Busy, Email, Enabled, History, NoChannel, Push, Rules, Saved,
 * Tabs, Teams, Telegram and Test. The values follow the class path in camelCase: for example,
 * Alerts.Rules.FlapWithin gives "admin.alerts.rules.flapWithin". A key is matched as an exact
 * string, so renaming a class or member means changing the matching segment of the value by hand,
 * because nothing derives one from the other.
 */
namespace DraraRia
{
    public static partial class LocalizationKeys
    {
        public static partial class Admin
        {
            public static class Alerts
            {
                public const string HistoryFailed = "admin.alerts.historyFailed";

                public const string LoadFailed = "admin.alerts.loadFailed";

                public const string Min = "admin.alerts.min";

                public const string NotSaved = "admin.alerts.notSaved";

                public const string SaveAndTest = "admin.alerts.saveAndTest";

                public const string SecretKept = "admin.alerts.secretKept";

                /// <summary>
                /// SecretKeptM keeps its trailing capital in the value
                /// ("admin.alerts.secretKeptM"). It is a separate key from SecretKept, not a case
                /// variant of it.
                /// </summary>
                public const string SecretKeptM = "admin.alerts.secretKeptM";

                public const string Title = "admin.alerts.title";

                /// <summary>
                /// Busy.Save and Busy.SaveTest sit under "admin.alerts.busy". Their values are
                /// distinct from the top-level SaveAndTest, even though the names are close.
                /// </summary>
                public static class Busy
                {
                    public const string Save = "admin.alerts.busy.save";

                    public const string SaveTest = "admin.alerts.busy.saveTest";
                }

                /// <summary>
                /// The Email keys sit under "admin.alerts.email". Recipients and RecipientsHint
                /// form a name/hint pair in the same way as Push.Contact and Push.ContactHint.
                /// </summary>
                public static class Email
                {
                    public const string Description = "admin.alerts.email.description";

                    public const string Header = "admin.alerts.email.header";

                    public const string Recipients = "admin.alerts.email.recipients";

                    public const string RecipientsHint = "admin.alerts.email.recipientsHint";

                    public const string SmtpNote = "admin.alerts.email.smtpNote";
                }

                /// <summary>
                /// Enabled is a nested class here, while Push.Enabled is a const. In code inside
                /// Alerts but outside Push, the simple name Enabled resolves to this class, so the
                /// push key has to be written Push.Enabled.
                /// </summary>
                public static class Enabled
                {
                    public const string Description = "admin.alerts.enabled.description";

                    public const string Header = "admin.alerts.enabled.header";
                }

                /// <summary>
                /// The History keys all share the prefix "admin.alerts.history.". The empty-state
                /// pair EmptyTitle and EmptyDescription sits beside the per-entry keys, not in a
                /// nested Empty class as other sections use. History.Sent and Test.Sent are two
                /// different keys.
                /// </summary>
                public static class History
                {
                    public const string Alert = "admin.alerts.history.alert";

                    public const string Details = "admin.alerts.history.details";

                    public const string EmptyDescription = "admin.alerts.history.emptyDescription";

                    public const string EmptyTitle = "admin.alerts.history.emptyTitle";

                    public const string Failure = "admin.alerts.history.failure";

                    public const string Header = "admin.alerts.history.header";

                    public const string Resolved = "admin.alerts.history.resolved";

                    public const string Sent = "admin.alerts.history.sent";

                    public const string State = "admin.alerts.history.state";

                    public const string When = "admin.alerts.history.when";
                }

                /// <summary>
                /// NoChannel and Saved both use a Title/Text pair. The two are told apart only by
                /// their middle segment, "noChannel" or "saved".
                /// </summary>
                public static class NoChannel
                {
                    public const string Text = "admin.alerts.noChannel.text";

                    public const string Title = "admin.alerts.noChannel.title";
                }

                /// <summary>
                /// Push.Enabled ends in "push.enabled", which is unrelated to the Enabled class's
                /// "admin.alerts.enabled.*" keys.
                /// </summary>
                public static class Push
                {
                    public const string Contact = "admin.alerts.push.contact";

                    public const string ContactHint = "admin.alerts.push.contactHint";

                    public const string Description = "admin.alerts.push.description";

                    public const string Enabled = "admin.alerts.push.enabled";

                    public const string Header = "admin.alerts.push.header";
                }

                /// <summary>
                /// Several rules come with a partner key that adds "Hint" or "Tip" to the same
                /// stem: Agents gives "agents", and AgentsHint gives "agentsHint". AccessRequests,
                /// Feedback, Recovery, Within and Header have no partner.
                /// </summary>
                public static class Rules
                {
                    public const string AccessRequests = "admin.alerts.rules.accessRequests";

                    public const string Agents = "admin.alerts.rules.agents";

                    public const string AgentsHint = "admin.alerts.rules.agentsHint";

                    public const string Anomalies = "admin.alerts.rules.anomalies";

                    public const string AnomaliesHint = "admin.alerts.rules.anomaliesHint";

                    public const string Budgets = "admin.alerts.rules.budgets";

                    public const string BudgetsHint = "admin.alerts.rules.budgetsHint";

                    public const string Crowdsec = "admin.alerts.rules.crowdsec";

                    public const string CrowdsecHint = "admin.alerts.rules.crowdsecHint";

                    public const string Failed = "admin.alerts.rules.failed";

                    public const string FailedTip = "admin.alerts.rules.failedTip";

                    public const string Feedback = "admin.alerts.rules.feedback";

                    /// <summary>
                    /// FlapTip, FlapWhen and FlapWithin share the "flap" stem. Within, further
                    /// down, is a separate key, "admin.alerts.rules.within", with no stem.
                    /// </summary>
                    public const string FlapTip = "admin.alerts.rules.flapTip";

                    public const string FlapWhen = "admin.alerts.rules.flapWhen";

                    public const string FlapWithin = "admin.alerts.rules.flapWithin";

                    public const string Gateways = "admin.alerts.rules.gateways";

                    public const string GatewaysHint = "admin.alerts.rules.gatewaysHint";

                    public const string Header = "admin.alerts.rules.header";

                    public const string Hosts = "admin.alerts.rules.hosts";

                    public const string HostsHint = "admin.alerts.rules.hostsHint";

                    /// <summary>
                    /// Hours has two partners, HoursTip and HoursUnit. All three are separate keys
                    /// under "admin.alerts.rules.".
                    /// </summary>
                    public const string Hours = "admin.alerts.rules.hours";

                    public const string HoursTip = "admin.alerts.rules.hoursTip";

                    public const string HoursUnit = "admin.alerts.rules.hoursUnit";

                    public const string NewIp = "admin.alerts.rules.newIp";

                    public const string NewIpTip = "admin.alerts.rules.newIpTip";

                    public const string Recovery = "admin.alerts.rules.recovery";

                    public const string Repeat = "admin.alerts.rules.repeat";

                    public const string RepeatHint = "admin.alerts.rules.repeatHint";

                    public const string Restore = "admin.alerts.rules.restore";

                    public const string RestoreHint = "admin.alerts.rules.restoreHint";

                    public const string Reveals = "admin.alerts.rules.reveals";

                    public const string RevealsTip = "admin.alerts.rules.revealsTip";

                    public const string Server = "admin.alerts.rules.server";

                    public const string ServerHint = "admin.alerts.rules.serverHint";

                    /// <summary>
                    /// Summary carries both a Hint and a TimeTip partner. SummaryTimeTip ends in
                    /// "summaryTimeTip", not in "summaryTip".
                    /// </summary>
                    public const string Summary = "admin.alerts.rules.summary";

                    public const string SummaryHint = "admin.alerts.rules.summaryHint";

                    public const string SummaryTimeTip = "admin.alerts.rules.summaryTimeTip";

                    public const string Tunnels = "admin.alerts.rules.tunnels";

                    public const string TunnelsHint = "admin.alerts.rules.tunnelsHint";

                    public const string Within = "admin.alerts.rules.within";
                }

                public static class Saved
                {
                    public const string Text = "admin.alerts.saved.text";

                    public const string Title = "admin.alerts.saved.title";
                }

                /// <summary>
                /// Tabs has a single member, Settings, stored under "admin.alerts.tabs.settings".
                /// </summary>
                public static class Tabs
                {
                    public const string Settings = "admin.alerts.tabs.settings";
                }

                /// <summary>
                /// Teams holds only Description and Webhook. Telegram has Chat, ChatHint,
                /// Description and Token, so the two channel groups do not mirror each other.
                /// </summary>
                public static class Teams
                {
                    public const string Description = "admin.alerts.teams.description";

                    public const string Webhook = "admin.alerts.teams.webhook";
                }

                public static class Telegram
                {
                    public const string Chat = "admin.alerts.telegram.chat";

                    public const string ChatHint = "admin.alerts.telegram.chatHint";

                    public const string Description = "admin.alerts.telegram.description";

                    public const string Token = "admin.alerts.telegram.token";
                }

                /// <summary>
                /// The Test keys sit under "admin.alerts.test.". ChannelOk and ChannelError are a
                /// pair, and Partial and Sent stand alone.
                /// </summary>
                public static class Test
                {
                    public const string ChannelError = "admin.alerts.test.channelError";

                    public const string ChannelOk = "admin.alerts.test.channelOk";

                    public const string Partial = "admin.alerts.test.partial";

                    public const string Sent = "admin.alerts.test.sent";
                }
            }
        }
    }
}
