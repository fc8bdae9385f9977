/*
 * Declares the Tunnels branch of LocalizationKeys as nested static classes of public string
 * constants. Each value is the member's access path in dotted form with first letters lowered.
 * Nesting goes up to four segments, as ClientNet.Actions.BusyTitle holds
 * "tunnels.clientNet.actions.busyTitle". Tunnels and ClientNet are declared partial, so either
 * type can also take members from another declaration of the same type. Any key added that way
 * keeps the same path rule.
 */
namespace DraraRia;

public static partial class LocalizationKeys
{
    public static partial class Tunnels
    {
        /// <summary>
        /// ClientNet has its own Actions class. Values here start "tunnels.actions.", as
        /// ConnectFailed gives "tunnels.actions.connectFailed", while
        /// ClientNet.Actions.ConnectFailed gives "tunnels.clientNet.actions.connectFailed". Inside
        /// ClientNet, the simple name Actions binds to the inner class.
        /// </summary>
        public static class Actions
        {
            public const string AgentFailed = "tunnels.actions.agentFailed";
            public const string AgentReplace = "tunnels.actions.agentReplace";
            public const string AgentReplaceTunnel = "tunnels.actions.agentReplaceTunnel";
            public const string AgentTitle = "tunnels.actions.agentTitle";
            public const string ConnectFailed = "tunnels.actions.connectFailed";
            public const string ConnectFailedShowLog = "tunnels.actions.connectFailedShowLog";
            public const string ConnectingKind = "tunnels.actions.connectingKind";
            public const string ConnectingStatus = "tunnels.actions.connectingStatus";
            public const string DisconnectFailed = "tunnels.actions.disconnectFailed";
            public const string Disconnected = "tunnels.actions.disconnected";
            public const string ProgressConnecting = "tunnels.actions.progressConnecting";
            public const string ProgressWaiting = "tunnels.actions.progressWaiting";
            public const string StatusMessage = "tunnels.actions.statusMessage";
            public const string Timeout = "tunnels.actions.timeout";
            public const string Up = "tunnels.actions.up";
            public const string UpInterface = "tunnels.actions.upInterface";
            public const string WaitCancelled = "tunnels.actions.waitCancelled";
        }

        /// <summary>
        /// Holds 14 direct constants plus the nested Window class, whose values gain a third
        /// segment under "tunnels.agent.". So Title here is "tunnels.agent.title", while
        /// Window.Intro is "tunnels.agent.window.intro".
        /// </summary>
        public static class Agent
        {
            public const string Downloading = "tunnels.agent.downloading";
            public const string Heading = "tunnels.agent.heading";
            public const string InfoFailed = "tunnels.agent.infoFailed";
            public const string NoProgram = "tunnels.agent.noProgram";
            public const string NoProgramDetail = "tunnels.agent.noProgramDetail";
            public const string Pin = "tunnels.agent.pin";
            public const string SaveFailed = "tunnels.agent.saveFailed";
            public const string SaveFilter = "tunnels.agent.saveFilter";
            public const string SaveTitle = "tunnels.agent.saveTitle";
            public const string Saved = "tunnels.agent.saved";
            public const string SavedDetail = "tunnels.agent.savedDetail";
            public const string Server = "tunnels.agent.server";
            public const string Title = "tunnels.agent.title";
            public const string Validity = "tunnels.agent.validity";

            /// <summary>
            /// Digits in a name stay as written, so Step1 becomes "tunnels.agent.window.step1" and
            /// Step1Text becomes "tunnels.agent.window.step1Text". This class is separate from
            /// Stations.Window, whose values start "stations.window.".
            /// </summary>
            public static class Window
            {
                public const string AllowNote = "tunnels.agent.window.allowNote";
                public const string Cli = "tunnels.agent.window.cli";
                public const string CliWindows = "tunnels.agent.window.cliWindows";
                public const string Copied = "tunnels.agent.window.copied";
                public const string Intro = "tunnels.agent.window.intro";
                public const string Overline = "tunnels.agent.window.overline";
                public const string SaveWindows = "tunnels.agent.window.saveWindows";
                public const string Step1 = "tunnels.agent.window.step1";
                public const string Step1Text = "tunnels.agent.window.step1Text";
                public const string Step2 = "tunnels.agent.window.step2";
                public const string Step2Text = "tunnels.agent.window.step2Text";
                public const string Step3 = "tunnels.agent.window.step3";
                public const string Step3Text = "tunnels.agent.window.step3Text";
            }
        }

        /// <summary>
        /// The largest Tunnels group, with 39 constants. The Diagnose, Fix and SomeHostsDown
        /// families sit together because of alphabetical order. Three Sub keys end with the segment
        /// name, as SubGateway gives "tunnels.check.subGateway".
        /// </summary>
        public static class Check
        {
            public const string AllHostsRespond = "tunnels.check.allHostsRespond";
            public const string AlsoCheck = "tunnels.check.alsoCheck";
            public const string AlsoCheckHint = "tunnels.check.alsoCheckHint";
            public const string AlsoCheckTip = "tunnels.check.alsoCheckTip";
            public const string CheckFailed = "tunnels.check.checkFailed";
            public const string CheckedAt = "tunnels.check.checkedAt";
            public const string Checking = "tunnels.check.checking";
            public const string CheckingTrace = "tunnels.check.checkingTrace";
            public const string Diagnose = "tunnels.check.diagnose";
            public const string DiagnoseFailed = "tunnels.check.diagnoseFailed";
            public const string DiagnoseOldServer = "tunnels.check.diagnoseOldServer";
            public const string DiagnoseTip = "tunnels.check.diagnoseTip";
            public const string Diagnosing = "tunnels.check.diagnosing";
            public const string DiagnosisFrom = "tunnels.check.diagnosisFrom";
            /// <summary>
            /// The Fix family (FixFailed, FixSaved, FixSavedDetail, FixSavedSuffix, FixThumbprint,
            /// FixWillSave) is ordered by ordinal comparison, so FixSaved comes before its longer
            /// variants.
            /// </summary>
            public const string FixFailed = "tunnels.check.fixFailed";
            public const string FixSaved = "tunnels.check.fixSaved";
            public const string FixSavedDetail = "tunnels.check.fixSavedDetail";
            public const string FixSavedSuffix = "tunnels.check.fixSavedSuffix";
            public const string FixThumbprint = "tunnels.check.fixThumbprint";
            public const string FixWillSave = "tunnels.check.fixWillSave";
            public const string FixesReady = "tunnels.check.fixesReady";
            public const string GatewayUnfit = "tunnels.check.gatewayUnfit";
            public const string GatewayUnfitAdmin = "tunnels.check.gatewayUnfitAdmin";
            public const string NoProblems = "tunnels.check.noProblems";
            public const string NoProblemsDetail = "tunnels.check.noProblemsDetail";
            public const string NotChecked = "tunnels.check.notChecked";
            public const string NotDiagnosed = "tunnels.check.notDiagnosed";
            public const string NotWorking = "tunnels.check.notWorking";
            public const string Problems = "tunnels.check.problems";
            public const string Recheck = "tunnels.check.recheck";
            public const string ShowRoute = "tunnels.check.showRoute";
            public const string ShowRouteTip = "tunnels.check.showRouteTip";
            public const string SomeHostsDown = "tunnels.check.someHostsDown";
            public const string SomeHostsDownDetail = "tunnels.check.someHostsDownDetail";
            public const string SubAgent = "tunnels.check.subAgent";
            public const string SubGateway = "tunnels.check.subGateway";
            public const string SubServer = "tunnels.check.subServer";
            public const string Title = "tunnels.check.title";
            public const string Works = "tunnels.check.works";
        }

        public static partial class ClientNet
        {
            /// <summary>
            /// The class segment keeps its inner capital, giving "tunnels.clientNet." values such
            /// as "tunnels.clientNet.adapterFailed". Nine direct constants come before the nested
            /// Actions, Mode and State classes.
            /// </summary>
            public const string AdapterFailed = "tunnels.clientNet.adapterFailed";
            public const string Attaching = "tunnels.clientNet.attaching";
            public const string ClosedByServer = "tunnels.clientNet.closedByServer";
            public const string ServiceMissing = "tunnels.clientNet.serviceMissing";
            public const string ServiceOutdated = "tunnels.clientNet.serviceOutdated";
            public const string ServiceOwner = "tunnels.clientNet.serviceOwner";
            public const string ServiceRefused = "tunnels.clientNet.serviceRefused";
            public const string TunnelTimeout = "tunnels.clientNet.tunnelTimeout";
            public const string WaitingTunnel = "tunnels.clientNet.waitingTunnel";

            /// <summary>
            /// Twelve constants, each with four segments, for example Collision as
            /// "tunnels.clientNet.actions.collision".
            /// </summary>
            public static class Actions
            {
                public const string BusyTitle = "tunnels.clientNet.actions.busyTitle";
                public const string Closed = "tunnels.clientNet.actions.closed";
                public const string Collision = "tunnels.clientNet.actions.collision";
                public const string ConnectFailed = "tunnels.clientNet.actions.connectFailed";
                public const string Connected = "tunnels.clientNet.actions.connected";
                public const string Disconnected = "tunnels.clientNet.actions.disconnected";
                public const string InstallCancelled = "tunnels.clientNet.actions.installCancelled";
                public const string InstallFailed = "tunnels.clientNet.actions.installFailed";
                public const string InstallQuestion = "tunnels.clientNet.actions.installQuestion";
                public const string NeedsServer = "tunnels.clientNet.actions.needsServer";
                public const string UpdateQuestion = "tunnels.clientNet.actions.updateQuestion";
                public const string What = "tunnels.clientNet.actions.what";
            }

            /// <summary>
            /// Only two constants: "tunnels.clientNet.mode.mapped" and
            /// "tunnels.clientNet.mode.original".
            /// </summary>
            public static class Mode
            {
                public const string Mapped = "tunnels.clientNet.mode.mapped";
                public const string Original = "tunnels.clientNet.mode.original";
            }

            /// <summary>
            /// Connecting here gives "tunnels.clientNet.state.connecting", which is distinct from
            /// Stations.Client.Connecting.
            /// </summary>
            public static class State
            {
                public const string Connecting = "tunnels.clientNet.state.connecting";
                public const string Dropped = "tunnels.clientNet.state.dropped";
                public const string Server = "tunnels.clientNet.state.server";
                public const string Up = "tunnels.clientNet.state.up";
            }
        }
    }
}
