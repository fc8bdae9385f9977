/*
 * Declares only string constants, grouped under Server, whose values are dotted keys starting with
 * "server.". Each nested class adds a segment with its first letter lowercased, so
 * Server.AgentLink.WolSent holds "server.agentLink.wolSent". Server is partial, so the compiler
 * merges all of its declarations and nested class names must not repeat across them. Classes and
 * members are in ordinal, case-sensitive order. The values are const and are copied into calling
 * code at compile time.
 */
namespace DraraRia {
    /// <summary>
    /// Localization keys for DraraRia.Localization.
    /// </summary>
    public static partial class LocalizationKeys {
        /// <summary>Server: admin tools, api, background workers.</summary>
        public static partial class Server {
            /// <summary>
            /// Holds twenty-two keys under "server.access.". Names starting with Mail or Push form
            /// families where each variant, such as MailApproved and MailApprovedSubject, is its
            /// own full key.
            /// </summary>
            public static class Access {
                public const string AdminHasAll = "server.access.adminHasAll";
                public const string AlertText = "server.access.alertText";
                public const string AlertTitle = "server.access.alertTitle";
                public const string AlreadyDecided = "server.access.alreadyDecided";
                public const string AlreadyHas = "server.access.alreadyHas";
                public const string AlreadyPending = "server.access.alreadyPending";
                public const string ClientOnly = "server.access.clientOnly";
                public const string HoursRange = "server.access.hoursRange";
                /// <summary>
                /// MailApproved and MailApprovedSubject map to "server.access.mailApproved" and
                /// "server.access.mailApprovedSubject". The second is not built by suffixing the
                /// first.
                /// </summary>
                public const string MailApproved = "server.access.mailApproved";
                public const string MailApprovedSubject = "server.access.mailApprovedSubject";
                public const string MailBody = "server.access.mailBody";
                public const string MailDenied = "server.access.mailDenied";
                public const string MailDeniedSubject = "server.access.mailDeniedSubject";
                public const string MailNote = "server.access.mailNote";
                public const string NotActive = "server.access.notActive";
                public const string PushApproved = "server.access.pushApproved";
                public const string PushApprovedBody = "server.access.pushApprovedBody";
                public const string PushDenied = "server.access.pushDenied";
                public const string PushTitle = "server.access.pushTitle";
                public const string ReasonRequired = "server.access.reasonRequired";
                public const string RequestNotFound = "server.access.requestNotFound";
                public const string RequestsDisabled = "server.access.requestsDisabled";
            }

            /// <summary>
            /// AgentLink sorts before Agents because 'L' orders before 's' ordinally. The prefixes
            /// "server.agentLink." and "server.agents." differ, so equal member names such as
            /// NotConnected in both classes give different keys.
            /// </summary>
            public static class AgentLink {
                public const string EnrollInvalid = "server.agentLink.enrollInvalid";
                public const string NoScanResult = "server.agentLink.noScanResult";
                public const string NotConnected = "server.agentLink.notConnected";
                public const string NotRegistered = "server.agentLink.notRegistered";
                public const string OpenTimeout = "server.agentLink.openTimeout";
                public const string OtherAgent = "server.agentLink.otherAgent";
                public const string Refused = "server.agentLink.refused";
                public const string Revoked = "server.agentLink.revoked";
                public const string ScanNotConnected = "server.agentLink.scanNotConnected";
                public const string ScanTimeout = "server.agentLink.scanTimeout";
                public const string ScanUnsupported = "server.agentLink.scanUnsupported";
                /// <summary>
                /// The Wol and Scan names form parallel sets (NotConnected, Timeout, Unsupported)
                /// with separate keys for each set. Adding a case to one set does not add it to the
                /// other.
                /// </summary>
                public const string WolNotConnected = "server.agentLink.wolNotConnected";
                public const string WolNotSent = "server.agentLink.wolNotSent";
                public const string WolSent = "server.agentLink.wolSent";
                public const string WolTimeout = "server.agentLink.wolTimeout";
                public const string WolUnsupported = "server.agentLink.wolUnsupported";
            }

            /// <summary>
            /// Holds three keys under "server.agents.".
            /// </summary>
            public static class Agents {
                public const string Disabled = "server.agents.disabled";
                public const string NotConnected = "server.agents.notConnected";
                public const string NotInstalled = "server.agents.notInstalled";
            }

            /// <summary>
            /// Holds nine keys under "server.ai.", lowercased to "ai" from the class name.
            /// </summary>
            public static class Ai {
                public const string ApiError = "server.ai.apiError";
                public const string Busy = "server.ai.busy";
                public const string ClientOptOut = "server.ai.clientOptOut";
                public const string Disabled = "server.ai.disabled";
                public const string Failed = "server.ai.failed";
                public const string KeyRejected = "server.ai.keyRejected";
                public const string ModelUnknown = "server.ai.modelUnknown";
                public const string NoConnection = "server.ai.noConnection";
                public const string NoWorkspace = "server.ai.noWorkspace";
            }

            /// <summary>
            /// This is the largest group in this declaration, with keys under "server.alerts.". The
            /// Line, LineWhere and More variants are independent constants, not parts combined from
            /// one key.
            /// </summary>
            public static class Alerts {
                public const string BudgetText = "server.alerts.budgetText";
                public const string BudgetTitle = "server.alerts.budgetTitle";
                public const string ChannelFailed = "server.alerts.channelFailed";
                public const string CrowdSecIntro = "server.alerts.crowdSecIntro";
                public const string CrowdSecLine = "server.alerts.crowdSecLine";
                public const string CrowdSecLineWhere = "server.alerts.crowdSecLineWhere";
                public const string CrowdSecMore = "server.alerts.crowdSecMore";
                public const string CrowdSecTitle = "server.alerts.crowdSecTitle";
                public const string HttpError = "server.alerts.httpError";
                public const string NoChannels = "server.alerts.noChannels";
                public const string NoMailServer = "server.alerts.noMailServer";
                public const string NoTeams = "server.alerts.noTeams";
                public const string NoTelegram = "server.alerts.noTelegram";
                public const string PushContact = "server.alerts.pushContact";
                public const string PushError = "server.alerts.pushError";
                public const string PushFailed = "server.alerts.pushFailed";
                public const string PushSent = "server.alerts.pushSent";
                public const string Recovered = "server.alerts.recovered";
                public const string Sent = "server.alerts.sent";
                public const string Still = "server.alerts.still";
                /// <summary>
                /// SummaryBudget and SummaryBudgets are separate singular and plural keys,
                /// "server.alerts.summaryBudget" and "server.alerts.summaryBudgets". The same
                /// applies to SummaryTunnel and SummaryTunnelFailover.
                /// </summary>
                public const string SummaryBudget = "server.alerts.summaryBudget";
                public const string SummaryBudgets = "server.alerts.summaryBudgets";
                public const string SummaryNoProblems = "server.alerts.summaryNoProblems";
                public const string SummaryProblems = "server.alerts.summaryProblems";
                public const string SummaryTitle = "server.alerts.summaryTitle";
                public const string SummaryTunnel = "server.alerts.summaryTunnel";
                public const string SummaryTunnelFailover = "server.alerts.summaryTunnelFailover";
                public const string TeamsHttps = "server.alerts.teamsHttps";
                public const string TelegramToken = "server.alerts.telegramToken";
                public const string TestText = "server.alerts.testText";
                public const string TestTitle = "server.alerts.testTitle";
                public const string UnstableTunnel = "server.alerts.unstableTunnel";
                public const string UnstableTunnelText = "server.alerts.unstableTunnelText";
                public const string WorkHours = "server.alerts.workHours";
            }

            /// <summary>
            /// Holds twelve keys under "server.anomaly.", grouped in Title and Text pairs, with
            /// some Text entries adding an Ip or Login variant.
            /// </summary>
            public static class Anomaly {
                /// <summary>
                /// FailedIpText and FailedTextIp differ only in word order, yet they are two
                /// separate keys: "server.anomaly.failedIpText" and "server.anomaly.failedTextIp".
                /// FailedIpTextLogin extends the first of them.
                /// </summary>
                public const string FailedIpText = "server.anomaly.failedIpText";
                public const string FailedIpTextLogin = "server.anomaly.failedIpTextLogin";
                public const string FailedIpTitle = "server.anomaly.failedIpTitle";
                public const string FailedText = "server.anomaly.failedText";
                public const string FailedTextIp = "server.anomaly.failedTextIp";
                public const string FailedTitle = "server.anomaly.failedTitle";
                public const string NewIpText = "server.anomaly.newIpText";
                public const string NewIpTitle = "server.anomaly.newIpTitle";
                public const string OffHoursText = "server.anomaly.offHoursText";
                public const string OffHoursTitle = "server.anomaly.offHoursTitle";
                public const string RevealText = "server.anomaly.revealText";
                public const string RevealTitle = "server.anomaly.revealTitle";
            }
        }
    }
}
