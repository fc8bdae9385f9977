#pragma warning disable CS1591

namespace DraraRia
{
    public static partial class LocalizationKeys
    {
        public static partial class Gateway
        {
            public static partial class Panel
            {
                public static partial class Preset
                {
                    /// <summary>
                    /// Preset and all its enclosing classes are declared partial, so the compiler
                    /// merges every declaration of them and their member names must stay unique
                    /// across all of those declarations. Hint and Name are not partial, so all of
                    /// their members must be declared in this one body. For example, Ikev2Forti
                    /// here yields gateway.panel.preset.hint.ikev2Forti.
                    /// </summary>
                    public static class Hint
                    {
                        /// <summary>
                        /// Referencing one of these constants keeps the name checked by the
                        /// compiler, whereas a retyped literal with a slip in its suffix still
                        /// compiles as some other, equally plausible dotted string.
                        /// </summary>
                        public const string FortiSsl = "gateway.panel.preset.hint.fortiSsl";
                        public const string GlobalProtect = "gateway.panel.preset.hint.globalProtect";
                        public const string Ikev2Eap = "gateway.panel.preset.hint.ikev2Eap";
                        public const string Ikev2Forti = "gateway.panel.preset.hint.ikev2Forti";
                        public const string L2tp = "gateway.panel.preset.hint.l2tp";
                        public const string OpenVpn = "gateway.panel.preset.hint.openVpn";
                        public const string Pptp = "gateway.panel.preset.hint.pptp";
                        public const string Script = "gateway.panel.preset.hint.script";
                        public const string Stormshield = "gateway.panel.preset.hint.stormshield";
                        public const string WireGuard = "gateway.panel.preset.hint.wireGuard";
                        public const string Xauth = "gateway.panel.preset.hint.xauth";
                        public const string XauthMain = "gateway.panel.preset.hint.xauthMain";
                    }

                    /// <summary>
                    /// Name and the sibling Hint class share nine field names but are not parallel.
                    /// Hint also has FortiSsl, GlobalProtect and WireGuard, while only Name has
                    /// Ikev2Psk. Code that pairs a preset's name constant with its hint constant
                    /// therefore cannot assume that the other class has a matching field.
                    /// </summary>
                    public static class Name
                    {
                        public const string Ikev2Eap = "gateway.panel.preset.name.ikev2Eap";
                        public const string Ikev2Forti = "gateway.panel.preset.name.ikev2Forti";
                        public const string Ikev2Psk = "gateway.panel.preset.name.ikev2Psk";
                        public const string L2tp = "gateway.panel.preset.name.l2tp";
                        public const string OpenVpn = "gateway.panel.preset.name.openVpn";
                        public const string Pptp = "gateway.panel.preset.name.pptp";
                        public const string Script = "gateway.panel.preset.name.script";
                        public const string Stormshield = "gateway.panel.preset.name.stormshield";
                        public const string Xauth = "gateway.panel.preset.name.xauth";
                        public const string XauthMain = "gateway.panel.preset.name.xauthMain";
                    }
                }

                /// <summary>
                /// Programs, System, Test, Tunnel and Tunnels under Panel each have a Heading
                /// field. Their values differ only in the class segment, for example
                /// gateway.panel.programs.heading versus gateway.panel.system.heading, so the
                /// qualifying class is what selects the string.
                /// </summary>
                public static class Programs
                {
                    public const string Heading = "gateway.panel.programs.heading";
                    public const string Installed = "gateway.panel.programs.installed";
                    public const string Missing = "gateway.panel.programs.missing";
                }

                /// <summary>
                /// Tiles below also has Failed and Up, yielding gateway.panel.tiles.failed and
                /// gateway.panel.tiles.up rather than gateway.panel.state.failed and
                /// gateway.panel.state.up. Swapping the class qualifier therefore changes the
                /// string even though the field name matches.
                /// </summary>
                public static class State
                {
                    public const string Connecting = "gateway.panel.state.connecting";
                    public const string Down = "gateway.panel.state.down";
                    public const string Failed = "gateway.panel.state.failed";
                    public const string Up = "gateway.panel.state.up";
                }

                /// <summary>
                /// Naming this class System hides the System namespace for any code written inside
                /// Panel or its nested classes. There, System.String would be looked up as a member
                /// of this class and fail to compile, so such code must write global::System.
                /// Outside Panel the class is reached as Gateway.Panel.System and causes no clash.
                /// </summary>
                public static class System
                {
                    public const string Cpus = "gateway.panel.system.cpus";
                    public const string Disk = "gateway.panel.system.disk";
                    public const string Heading = "gateway.panel.system.heading";
                    public const string Kernel = "gateway.panel.system.kernel";
                    public const string Load = "gateway.panel.system.load";
                    public const string Memory = "gateway.panel.system.memory";
                    public const string Os = "gateway.panel.system.os";
                    public const string ProcessMemory = "gateway.panel.system.processMemory";
                    public const string Uptime = "gateway.panel.system.uptime";
                    public const string Usage = "gateway.panel.system.usage";
                }

                /// <summary>
                /// Test.Hint is a constant, unlike the Hint class under Preset.
                /// Gateway.Panel.Test.Hint yields the single value gateway.panel.test.hint, while
                /// Gateway.Panel.Preset.Hint names a class that must be followed by one of its
                /// fields. Test.Tunnel is also a constant, so inside Test the simple name Tunnel
                /// means this string and not the Panel.Tunnel class.
                /// </summary>
                public static class Test
                {
                    public const string Checking = "gateway.panel.test.checking";
                    public const string Heading = "gateway.panel.test.heading";
                    public const string Hint = "gateway.panel.test.hint";
                    public const string Host = "gateway.panel.test.host";
                    public const string HostPlaceholder = "gateway.panel.test.hostPlaceholder";
                    public const string NoResponse = "gateway.panel.test.noResponse";
                    public const string Port = "gateway.panel.test.port";
                    public const string Run = "gateway.panel.test.run";
                    public const string SessionExpired = "gateway.panel.test.sessionExpired";
                    public const string Tunnel = "gateway.panel.test.tunnel";
                    public const string TunnelRoutes = "gateway.panel.test.tunnelRoutes";
                }

                /// <summary>
                /// Tiles.Load and System.Load share a field name but yield gateway.panel.tiles.load
                /// and gateway.panel.system.load. Importing both classes with using static in one
                /// file makes the bare name Load ambiguous, so references must keep the class
                /// qualifier.
                /// </summary>
                public static class Tiles
                {
                    public const string Failed = "gateway.panel.tiles.failed";
                    public const string Label = "gateway.panel.tiles.label";
                    public const string Load = "gateway.panel.tiles.load";
                    public const string Service = "gateway.panel.tiles.service";
                    public const string Up = "gateway.panel.tiles.up";
                }

                /// <summary>
                /// With 48 constants, this is the largest class here. It is distinct from
                /// Gateway.Tunnel: Gateway.Panel.Tunnel.Timeout is gateway.panel.tunnel.timeout,
                /// whereas Gateway.Tunnel.Timeout is gateway.tunnel.timeout. Inside Panel the
                /// simple name Tunnel binds to this class, and inside Gateway but outside Panel it
                /// binds to Gateway.Tunnel. Moving code between those scopes therefore silently
                /// changes the value that an unqualified Tunnel.Timeout picks.
                /// </summary>
                public static class Tunnel
                {
                    /// <summary>
                    /// The ordering is ordinal, not case-insensitive. ClientNotCreated and
                    /// ClientWithTunnel come before ClientsFailed because the uppercase N and W
                    /// sort below the lowercase s.
                    /// </summary>
                    public const string Client = "gateway.panel.tunnel.client";
                    public const string ClientNotCreated = "gateway.panel.tunnel.clientNotCreated";
                    public const string ClientWithTunnel = "gateway.panel.tunnel.clientWithTunnel";
                    public const string ClientsFailed = "gateway.panel.tunnel.clientsFailed";
                    public const string Config = "gateway.panel.tunnel.config";
                    public const string ConfigPlaceholder = "gateway.panel.tunnel.configPlaceholder";
                    public const string ConfigRequired = "gateway.panel.tunnel.configRequired";
                    public const string Dns = "gateway.panel.tunnel.dns";
                    public const string DnsPlaceholder = "gateway.panel.tunnel.dnsPlaceholder";
                    public const string EnterNewClient = "gateway.panel.tunnel.enterNewClient";
                    public const string Esp = "gateway.panel.tunnel.esp";
                    public const string Extra = "gateway.panel.tunnel.extra";
                    public const string FileTooLarge = "gateway.panel.tunnel.fileTooLarge";
                    public const string FolderOption = "gateway.panel.tunnel.folderOption";
                    public const string FolderWithTunnel = "gateway.panel.tunnel.folderWithTunnel";
                    public const string Heading = "gateway.panel.tunnel.heading";
                    public const string Ike = "gateway.panel.tunnel.ike";
                    public const string Intro = "gateway.panel.tunnel.intro";
                    public const string KeepAlive = "gateway.panel.tunnel.keepAlive";
                    public const string Kind = "gateway.panel.tunnel.kind";
                    public const string Map = "gateway.panel.tunnel.map";
                    /// <summary>
                    /// Inside this class the simple name Name is this constant,
                    /// gateway.panel.tunnel.name. Code here that wants the preset names must write
                    /// Preset.Name, which resolves through the enclosing Panel to the class.
                    /// </summary>
                    public const string Name = "gateway.panel.tunnel.name";
                    public const string NamePlaceholder = "gateway.panel.tunnel.namePlaceholder";
                    public const string NewClientName = "gateway.panel.tunnel.newClientName";
                    public const string NewClientOption = "gateway.panel.tunnel.newClientOption";
                    public const string NewClientPlaceholder = "gateway.panel.tunnel.newClientPlaceholder";
                    public const string NotPaired = "gateway.panel.tunnel.notPaired";
                    public const string NotSaved = "gateway.panel.tunnel.notSaved";
                    public const string Otp = "gateway.panel.tunnel.otp";
                    public const string OtpNone = "gateway.panel.tunnel.otpNone";
                    public const string OtpPrompt = "gateway.panel.tunnel.otpPrompt";
                    public const string OtpSecret = "gateway.panel.tunnel.otpSecret";
                    public const string OtpSecretPlaceholder = "gateway.panel.tunnel.otpSecretPlaceholder";
                    public const string OtpTotp = "gateway.panel.tunnel.otpTotp";
                    public const string Password = "gateway.panel.tunnel.password";
                    public const string Psk = "gateway.panel.tunnel.psk";
                    public const string Routes = "gateway.panel.tunnel.routes";
                    public const string RoutesPlaceholder = "gateway.panel.tunnel.routesPlaceholder";
                    public const string Save = "gateway.panel.tunnel.save";
                    public const string Saving = "gateway.panel.tunnel.saving";
                    /// <summary>
                    /// Inside Panel.Tunnel the simple name Server is this constant,
                    /// gateway.panel.tunnel.server, so the Gateway.Server class must be reached
                    /// with its Gateway qualifier from here.
                    /// </summary>
                    public const string Server = "gateway.panel.tunnel.server";
                    public const string ServerCert = "gateway.panel.tunnel.serverCert";
                    public const string ServerCertPlaceholder = "gateway.panel.tunnel.serverCertPlaceholder";
                    public const string ServerRequired = "gateway.panel.tunnel.serverRequired";
                    public const string Start = "gateway.panel.tunnel.start";
                    public const string Stop = "gateway.panel.tunnel.stop";
                    public const string Timeout = "gateway.panel.tunnel.timeout";
                    public const string User = "gateway.panel.tunnel.user";
                }

                /// <summary>
                /// Tunnels sorts directly after Tunnel because the shorter name is its prefix, and
                /// its values start with gateway.panel.tunnels. Both classes have Heading, yielding
                /// gateway.panel.tunnel.heading and gateway.panel.tunnels.heading. Fields such as
                /// New and Connect exist only in Tunnels, so choosing the wrong class for them
                /// fails to compile, while for Heading it silently picks the other string.
                /// </summary>
                public static class Tunnels
                {
                    public const string AllTraffic = "gateway.panel.tunnels.allTraffic";
                    public const string CheckHost = "gateway.panel.tunnels.checkHost";
                    /// <summary>
                    /// The six Col fields form one contiguous ordinal run from ColInterface to
                    /// ColTunnel. ColTunnel still sorts before Connect because l precedes n.
                    /// </summary>
                    public const string ColInterface = "gateway.panel.tunnels.colInterface";
                    public const string ColRoutes = "gateway.panel.tunnels.colRoutes";
                    public const string ColSince = "gateway.panel.tunnels.colSince";
                    public const string ColState = "gateway.panel.tunnels.colState";
                    public const string ColTraffic = "gateway.panel.tunnels.colTraffic";
                    public const string ColTunnel = "gateway.panel.tunnels.colTunnel";
                    public const string Connect = "gateway.panel.tunnels.connect";
                    public const string Disconnect = "gateway.panel.tunnels.disconnect";
                    public const string Empty = "gateway.panel.tunnels.empty";
                    public const string Filter = "gateway.panel.tunnels.filter";
                    public const string FilterLabel = "gateway.panel.tunnels.filterLabel";
                    public const string Heading = "gateway.panel.tunnels.heading";
                    public const string Hosts = "gateway.panel.tunnels.hosts";
                    public const string HostsAll = "gateway.panel.tunnels.hostsAll";
                    public const string HostsTip = "gateway.panel.tunnels.hostsTip";
                    public const string KindScript = "gateway.panel.tunnels.kindScript";
                    public const string Mapping = "gateway.panel.tunnels.mapping";
                    public const string New = "gateway.panel.tunnels.new";
                    public const string Reconnect = "gateway.panel.tunnels.reconnect";
                    public const string ReconnectTip = "gateway.panel.tunnels.reconnectTip";
                }
            }

            /// <summary>
            /// Plan, Scan, Server, Shell, Support, Trust, Tunnel, TunnelId and VpnConfig sit
            /// directly under Gateway, so their values begin with gateway. and have no panel
            /// segment; for example, Plan.WrongEgress is gateway.plan.wrongEgress.
            /// </summary>
            public static class Plan
            {
                public const string RequiredEgressFirst = "gateway.plan.requiredEgressFirst";
                public const string Skipped = "gateway.plan.skipped";
                public const string Unsupported = "gateway.plan.unsupported";
                public const string WrongEgress = "gateway.plan.wrongEgress";
            }

            /// <summary>
            /// Scan.BadPort and Gateway.Tunnel.BadPort share a field name but yield
            /// gateway.scan.badPort and gateway.tunnel.badPort.
            /// </summary>
            public static class Scan
            {
                public const string BadPort = "gateway.scan.badPort";
                public const string Busy = "gateway.scan.busy";
                public const string EnterRange = "gateway.scan.enterRange";
                public const string NotCidr = "gateway.scan.notCidr";
                public const string NotHostNetwork = "gateway.scan.notHostNetwork";
                public const string NotPrivate = "gateway.scan.notPrivate";
                public const string OfTunnel = "gateway.scan.ofTunnel";
                public const string OutsideClientNetworks = "gateway.scan.outsideClientNetworks";
                public const string Running = "gateway.scan.running";
                public const string Scanner = "gateway.scan.scanner";
                public const string TooLarge = "gateway.scan.tooLarge";
                public const string TooManyPorts = "gateway.scan.tooManyPorts";
            }

            /// <summary>
            /// Gateway.Server and Ha.Server are separate classes. Inside Ha the simple name Server
            /// binds to Ha.Server, giving ha.server.standby, so reaching this class from there
            /// needs the Gateway qualifier, which yields for example gateway.server.notPaired.
            /// </summary>
            public static class Server
            {
                public const string DiagnoseSpecInvalid = "gateway.server.diagnoseSpecInvalid";
                public const string LogUnavailable = "gateway.server.logUnavailable";
                public const string NoResponse = "gateway.server.noResponse";
                public const string NotPaired = "gateway.server.notPaired";
                public const string OtherServer = "gateway.server.otherServer";
                public const string PairingCodeInvalid = "gateway.server.pairingCodeInvalid";
                public const string ScanParametersMissing = "gateway.server.scanParametersMissing";
                public const string TunnelBlocked = "gateway.server.tunnelBlocked";
            }

            /// <summary>
            /// Shell.Timeout, Gateway.Tunnel.Timeout and Gateway.Panel.Tunnel.Timeout are three
            /// distinct constants whose values differ only in the path before timeout:
            /// gateway.shell.timeout, gateway.tunnel.timeout and gateway.panel.tunnel.timeout.
            /// </summary>
            public static class Shell
            {
                public const string NotStarted = "gateway.shell.notStarted";
                public const string ResolveFailed = "gateway.shell.resolveFailed";
                public const string SetnsFailed = "gateway.shell.setnsFailed";
                public const string Timeout = "gateway.shell.timeout";
            }

            /// <summary>
            /// Ordinal order puts PptpProgramMissing before ProgramMissing because p precedes r
            /// after the shared P. The values are gateway.support.pptpProgramMissing and
            /// gateway.support.programMissing.
            /// </summary>
            public static class Support
            {
                public const string And = "gateway.support.and";
                public const string CapabilitiesMissing = "gateway.support.capabilitiesMissing";
                public const string PptpProgramMissing = "gateway.support.pptpProgramMissing";
                public const string ProgramMissing = "gateway.support.programMissing";
            }

            public static class Trust
            {
                public const string Authority = "gateway.trust.authority";
                public const string Info = "gateway.trust.info";
                public const string InfoExpired = "gateway.trust.infoExpired";
                public const string NotCertificate = "gateway.trust.notCertificate";
                public const string Pinned = "gateway.trust.pinned";
            }

            /// <summary>
            /// Gateway.Tunnel holds 45 constants, all under gateway.tunnel. The L2tp, Pptp and
            /// Fortinet prefixes each form a contiguous run under ordinal order, for example the
            /// seven fields from PptpAuthFailed to PptpPppAborted.
            /// </summary>
            public static class Tunnel
            {
                public const string AuthFailed = "gateway.tunnel.authFailed";
                public const string BadPort = "gateway.tunnel.badPort";
                public const string CertificateUntrusted = "gateway.tunnel.certificateUntrusted";
                public const string CharonExited = "gateway.tunnel.charonExited";
                public const string CharonTimeout = "gateway.tunnel.charonTimeout";
                public const string DevScriptsOnly = "gateway.tunnel.devScriptsOnly";
                public const string Dropped = "gateway.tunnel.dropped";
                public const string FortinetNetIdMissing = "gateway.tunnel.fortinetNetIdMissing";
                public const string FortinetTtlsMissing = "gateway.tunnel.fortinetTtlsMissing";
                public const string InvalidEspProposals = "gateway.tunnel.invalidEspProposals";
                public const string InvalidIkeProposals = "gateway.tunnel.invalidIkeProposals";
                public const string InvalidServer = "gateway.tunnel.invalidServer";
                public const string KindUnsupported = "gateway.tunnel.kindUnsupported";
                public const string L2tpAuthFailed = "gateway.tunnel.l2tpAuthFailed";
                public const string L2tpNotUp = "gateway.tunnel.l2tpNotUp";
                public const string L2tpPppAborted = "gateway.tunnel.l2tpPppAborted";
                public const string MissingOvpn = "gateway.tunnel.missingOvpn";
                public const string MissingServer = "gateway.tunnel.missingServer";
                public const string MissingStartCommand = "gateway.tunnel.missingStartCommand";
                public const string MissingWireGuardConf = "gateway.tunnel.missingWireGuardConf";
                public const string MultilineValue = "gateway.tunnel.multilineValue";
                public const string NetworkIdInvalid = "gateway.tunnel.networkIdInvalid";
                public const string NoRoute = "gateway.tunnel.noRoute";
                public const string NoSharedCipher = "gateway.tunnel.noSharedCipher";
                public const string NoSlots = "gateway.tunnel.noSlots";
                public const string NotOnGateway = "gateway.tunnel.notOnGateway";
                public const string NotOvpn = "gateway.tunnel.notOvpn";
                public const string NotRunning = "gateway.tunnel.notRunning";
                public const string OutsideNetworks = "gateway.tunnel.outsideNetworks";
                public const string OvpnExternalFile = "gateway.tunnel.ovpnExternalFile";
                public const string ParkedInPanel = "gateway.tunnel.parkedInPanel";
                public const string PptpAuthFailed = "gateway.tunnel.pptpAuthFailed";
                public const string PptpConnectFailed = "gateway.tunnel.pptpConnectFailed";
                public const string PptpMppe = "gateway.tunnel.pptpMppe";
                public const string PptpMppeKeys = "gateway.tunnel.pptpMppeKeys";
                public const string PptpNoGre = "gateway.tunnel.pptpNoGre";
                public const string PptpNotUp = "gateway.tunnel.pptpNotUp";
                public const string PptpPppAborted = "gateway.tunnel.pptpPppAborted";
                public const string ProgramExited = "gateway.tunnel.programExited";
                public const string PskMissing = "gateway.tunnel.pskMissing";
                public const string ScriptFailed = "gateway.tunnel.scriptFailed";
                public const string Timeout = "gateway.tunnel.timeout";
                public const string Unknown = "gateway.tunnel.unknown";
                public const string Unsupported = "gateway.tunnel.unsupported";
                /// <summary>
                /// Digits inside a name are kept and only the leading letter is lowered, so
                /// Xl2tpdExited yields gateway.tunnel.xl2tpdExited. It sorts last because X follows
                /// every other initial in this class.
                /// </summary>
                public const string Xl2tpdExited = "gateway.tunnel.xl2tpdExited";
            }

            /// <summary>
            /// Class segments are lowered the same way as fields, so TunnelId becomes tunnelId and
            /// Invalid yields gateway.tunnelId.invalid.
            /// </summary>
            public static class TunnelId
            {
                public const string Invalid = "gateway.tunnelId.invalid";
            }

            /// <summary>
            /// Its one member yields gateway.vpnConfig.externalFile.
            /// Gateway.Tunnel.OvpnExternalFile is a separate constant,
            /// gateway.tunnel.ovpnExternalFile.
            /// </summary>
            public static class VpnConfig
            {
                public const string ExternalFile = "gateway.vpnConfig.externalFile";
            }
        }

        /// <summary>
        /// Like Help, Ha is not declared partial, so its nested classes can be declared only in
        /// this body. Its segment is the whole class name lowered, so Alert.NoReplica yields
        /// ha.alert.noReplica.
        /// </summary>
        public static class Ha
        {
            public static class Alert
            {
                public const string FileSyncNever = "ha.alert.fileSyncNever";
                public const string FileSyncStale = "ha.alert.fileSyncStale";
                public const string FileSyncTitle = "ha.alert.fileSyncTitle";
                public const string NoReplica = "ha.alert.noReplica";
                public const string PromotedText = "ha.alert.promotedText";
                public const string PromotedTitle = "ha.alert.promotedTitle";
                public const string ReplicationLag = "ha.alert.replicationLag";
                public const string ReplicationTitle = "ha.alert.replicationTitle";
            }

            /// <summary>
            /// Page mixes seventeen constants with six nested classes, constants first. A class
            /// cannot hold a constant and a nested type of the same name, so Page can get no
            /// constant named Backup, Files, Node, Replication, Role or Warnings. The compiler also
            /// rejects any member of Page that is named Page.
            /// </summary>
            public static class Page
            {
                public const string AutoRefresh = "ha.page.autoRefresh";
                public const string Description = "ha.page.description";
                public const string Failed = "ha.page.failed";
                public const string FailedShort = "ha.page.failedShort";
                public const string FailedTitle = "ha.page.failedTitle";
                public const string Hours = "ha.page.hours";
                public const string HowTo = "ha.page.howTo";
                public const string Loading = "ha.page.loading";
                /// <summary>
                /// No and None are separate constants, ha.page.no and ha.page.none. No sorts first
                /// because it is a prefix of None.
                /// </summary>
                public const string No = "ha.page.no";
                public const string None = "ha.page.none";
                public const string OldServer = "ha.page.oldServer";
                public const string OldServerTitle = "ha.page.oldServerTitle";
                public const string Refresh = "ha.page.refresh";
                public const string Seconds = "ha.page.seconds";
                public const string Title = "ha.page.title";
                public const string Updated = "ha.page.updated";
                public const string Yes = "ha.page.yes";

                public static class Backup
                {
                    public const string Description = "ha.page.backup.description";
                    public const string Files = "ha.page.backup.files";
                    public const string LastBackup = "ha.page.backup.lastBackup";
                    public const string LastTest = "ha.page.backup.lastTest";
                    public const string Rpo = "ha.page.backup.rpo";
                    public const string Rto = "ha.page.backup.rto";
                    public const string Running = "ha.page.backup.running";
                    public const string TestNever = "ha.page.backup.testNever";
                    public const string TestResult = "ha.page.backup.testResult";
                    public const string Title = "ha.page.backup.title";
                }

                /// <summary>
                /// Ha.Page.Files is a class, while Ha.Page.Backup.Files is a constant,
                /// ha.page.backup.files. Inside Backup the simple name Files binds to that constant
                /// and not to this class.
                /// </summary>
                public static class Files
                {
                    public const string Description = "ha.page.files.description";
                    public const string Duration = "ha.page.files.duration";
                    public const string Failed = "ha.page.files.failed";
                    public const string Last = "ha.page.files.last";
                    public const string LastOk = "ha.page.files.lastOk";
                    public const string Never = "ha.page.files.never";
                    public const string Ok = "ha.page.files.ok";
                    public const string Result = "ha.page.files.result";
                    public const string Title = "ha.page.files.title";
                }

                /// <summary>
                /// Node.Role is a constant, ha.page.node.role, while Page.Role is a class. Inside
                /// Node the simple name Role binds to the constant, so code placed here that wants
                /// the role values must write Page.Role.
                /// </summary>
                public static class Node
                {
                    public const string Database = "ha.page.node.database";
                    public const string Description = "ha.page.node.description";
                    public const string Name = "ha.page.node.name";
                    public const string Peer = "ha.page.node.peer";
                    public const string Promoted = "ha.page.node.promoted";
                    public const string Recovery = "ha.page.node.recovery";
                    public const string Role = "ha.page.node.role";
                    public const string Title = "ha.page.node.title";
                    public const string Version = "ha.page.node.version";
                }

                /// <summary>
                /// Ordinal order places ReplicaValue before Replicas because the uppercase V sorts
                /// below the lowercase s. NotPostgres here yields ha.page.replication.notPostgres,
                /// while the same field name under Ha.Status yields ha.status.notPostgres.
                /// </summary>
                public static class Replication
                {
                    public const string Description = "ha.page.replication.description";
                    public const string Lag = "ha.page.replication.lag";
                    public const string NoReplicas = "ha.page.replication.noReplicas";
                    public const string NotPostgres = "ha.page.replication.notPostgres";
                    public const string Receiving = "ha.page.replication.receiving";
                    public const string Replica = "ha.page.replication.replica";
                    public const string ReplicaValue = "ha.page.replication.replicaValue";
                    public const string Replicas = "ha.page.replication.replicas";
                    public const string Slot = "ha.page.replication.slot";
                    public const string SlotActive = "ha.page.replication.slotActive";
                    public const string SlotInactive = "ha.page.replication.slotInactive";
                    public const string SlotValue = "ha.page.replication.slotValue";
                    public const string Title = "ha.page.replication.title";
                }

                public static class Role
                {
                    public const string Primary = "ha.page.role.primary";
                    public const string Single = "ha.page.role.single";
                    public const string Standby = "ha.page.role.standby";
                }

                /// <summary>
                /// Title appears in Page and in Backup, Files, Node, Replication and Warnings. Only
                /// the class segment tells them apart, as in ha.page.title versus
                /// ha.page.warnings.title.
                /// </summary>
                public static class Warnings
                {
                    public const string Title = "ha.page.warnings.title";
                }
            }

            /// <summary>
            /// The class name is lowered only at its first letter, so RestoreTest.ReportTitle
            /// yields ha.restoreTest.reportTitle.
            /// </summary>
            public static class RestoreTest
            {
                public const string Age = "ha.restoreTest.age";
                public const string Measures = "ha.restoreTest.measures";
                public const string NoPackage = "ha.restoreTest.noPackage";
                public const string Package = "ha.restoreTest.package";
                public const string ReportTitle = "ha.restoreTest.reportTitle";
            }

            public static class Server
            {
                public const string Standby = "ha.server.standby";
            }

            /// <summary>
            /// Status.SlotInactive and Page.Replication.SlotInactive share a field name but yield
            /// ha.status.slotInactive and ha.page.replication.slotInactive.
            /// </summary>
            public static class Status
            {
                public const string Disabled = "ha.status.disabled";
                public const string FileSyncFailed = "ha.status.fileSyncFailed";
                public const string NotPostgres = "ha.status.notPostgres";
                public const string NotReceiving = "ha.status.notReceiving";
                public const string ReplicationUnavailable = "ha.status.replicationUnavailable";
                public const string SlotInactive = "ha.status.slotInactive";
                public const string StandbyNotReplica = "ha.status.standbyNotReplica";
            }
        }

        /// <summary>
        /// Unlike Gateway and Knowledge, Help is not declared partial. Its nine nested classes and
        /// all their members can therefore be declared only in this body.
        /// </summary>
        public static class Help
        {
            /// <summary>
            /// About holds nine constants followed by the nested Env class. Inside About the simple
            /// name Environment is the constant help.about.environment, which hides the
            /// System.Environment class, so code in this scope that needs that class must qualify
            /// it.
            /// </summary>
            public static class About
            {
                public const string Build = "help.about.build";
                public const string ClipboardBusy = "help.about.clipboardBusy";
                public const string Copied = "help.about.copied";
                public const string Copy = "help.about.copy";
                public const string CopyTip = "help.about.copyTip";
                public const string Description = "help.about.description";
                public const string Environment = "help.about.environment";
                public const string Version = "help.about.version";
                public const string WindowTitle = "help.about.windowTitle";

                /// <summary>
                /// Inside Env, System and Program name the constants help.about.env.system and
                /// help.about.env.program. In this scope the System namespace must be written as
                /// global::System.
                /// </summary>
                public static class Env
                {
                    public const string Config = "help.about.env.config";
                    public const string Database = "help.about.env.database";
                    public const string Encryption = "help.about.env.encryption";
                    public const string EncryptionValue = "help.about.env.encryptionValue";
                    public const string Program = "help.about.env.program";
                    public const string SignedIn = "help.about.env.signedIn";
                    public const string System = "help.about.env.system";
                }
            }

            public static class Access
            {
                public const string Accepted = "help.access.accepted";
                public const string Message = "help.access.message";
                public const string Refused = "help.access.refused";
            }

            /// <summary>
            /// Remove and RemoveTip pair a base field with a Tip variant under the same stem,
            /// yielding help.avatar.remove and help.avatar.removeTip. About, Feedback, Screenshot
            /// and Knowledge.Editor follow the same pattern in several places.
            /// </summary>
            public static class Avatar
            {
                public const string Choose = "help.avatar.choose";
                public const string Description = "help.avatar.description";
                public const string NoClipboardImage = "help.avatar.noClipboardImage";
                public const string Offline = "help.avatar.offline";
                public const string OthersSee = "help.avatar.othersSee";
                public const string Paste = "help.avatar.paste";
                public const string PickFilter = "help.avatar.pickFilter";
                public const string PickTitle = "help.avatar.pickTitle";
                public const string Remove = "help.avatar.remove";
                public const string RemoveTip = "help.avatar.removeTip";
                public const string SaveFailed = "help.avatar.saveFailed";
                public const string StatusNote = "help.avatar.statusNote";
                public const string Unsupported = "help.avatar.unsupported";
                public const string WindowTitle = "help.avatar.windowTitle";
            }

            /// <summary>
            /// Azor has a Tip constant and a Tips class, and the two names differ by one letter:
            /// Azor.Tip is help.azor.tip, while Azor.Tips.Manual is help.azor.tips.manual.
            /// Azor.Manual is a third string, help.azor.manual, and inside Azor it hides the
            /// Help.Manual class.
            /// </summary>
            public static class Azor
            {
                public const string Manual = "help.azor.manual";
                public const string Shortcuts = "help.azor.shortcuts";
                public const string Tip = "help.azor.tip";
                public const string Tutorial = "help.azor.tutorial";

                public static class Greeting
                {
                    public const string Duty = "help.azor.greeting.duty";
                    public const string Fetch = "help.azor.greeting.fetch";
                    /// <summary>
                    /// A field named Help is allowed here because the rule against a member sharing
                    /// its type's name covers only the immediately enclosing class, Greeting.
                    /// Inside Greeting, the simple name Help binds to this constant,
                    /// help.azor.greeting.help, and hides the Help class, so code in this scope
                    /// must start other references from LocalizationKeys.
                    /// </summary>
                    public const string Help = "help.azor.greeting.help";
                    public const string Ready = "help.azor.greeting.ready";
                }

                public static class Tips
                {
                    public const string Account = "help.azor.tips.account";
                    public const string Favourites = "help.azor.tips.favourites";
                    public const string History = "help.azor.tips.history";
                    public const string Manual = "help.azor.tips.manual";
                    /// <summary>
                    /// The leading capital is lowered and the rest is kept, so Mstsc yields
                    /// help.azor.tips.mstsc.
                    /// </summary>
                    public const string Mstsc = "help.azor.tips.mstsc";
                    public const string QuickConnect = "help.azor.tips.quickConnect";
                    public const string Recordings = "help.azor.tips.recordings";
                    public const string Vpn = "help.azor.tips.vpn";
                }
            }

            /// <summary>
            /// Downloads.Page is a constant, help.downloads.page, not the Ha.Page class. Inside
            /// Downloads the simple name Page binds to this constant.
            /// </summary>
            public static class Downloads
            {
                public const string App = "help.downloads.app";
                public const string Copied = "help.downloads.copied";
                public const string Intro = "help.downloads.intro";
                public const string Open = "help.downloads.open";
                public const string Page = "help.downloads.page";
                public const string Server = "help.downloads.server";
                public const string Station = "help.downloads.station";
                public const string WindowTitle = "help.downloads.windowTitle";
            }

            /// <summary>
            /// Feedback holds 47 constants, then the nested Hint, Kind, ShotName, Status and Toast
            /// classes. Feedback.Hint is a class while TitleHint and DropHint are constants, for
            /// example help.feedback.titleHint, so the nested class name cannot also be used for a
            /// plain constant in this body.
            /// </summary>
            public static class Feedback
            {
                public const string AddFiles = "help.feedback.addFiles";
                public const string AddFilesTip = "help.feedback.addFilesTip";
                public const string AddFilesTitle = "help.feedback.addFilesTitle";
                public const string ApiOnly = "help.feedback.apiOnly";
                public const string ClipboardBusy = "help.feedback.clipboardBusy";
                public const string ClipboardEmpty = "help.feedback.clipboardEmpty";
                public const string CloseQuestion = "help.feedback.closeQuestion";
                public const string DescriptionLabel = "help.feedback.descriptionLabel";
                public const string DescriptionRequired = "help.feedback.descriptionRequired";
                public const string DropHint = "help.feedback.dropHint";
                public const string DropHintShot = "help.feedback.dropHintShot";
                public const string Edit = "help.feedback.edit";
                public const string EditTip = "help.feedback.editTip";
                public const string Files = "help.feedback.files";
                public const string FilterAll = "help.feedback.filterAll";
                public const string FilterSupported = "help.feedback.filterSupported";
                public const string IncludeInfo = "help.feedback.includeInfo";
                public const string IncludeInfoDescription = "help.feedback.includeInfoDescription";
                public const string Intro = "help.feedback.intro";
                public const string IsFolder = "help.feedback.isFolder";
                public const string MenuAdmin = "help.feedback.menuAdmin";
                public const string MenuMine = "help.feedback.menuMine";
                public const string NoExtension = "help.feedback.noExtension";
                public const string NotAllowed = "help.feedback.notAllowed";
                public const string Paste = "help.feedback.paste";
                public const string PasteTip = "help.feedback.pasteTip";
                public const string ReadFailed = "help.feedback.readFailed";
                public const string Remove = "help.feedback.remove";
                public const string RemoveTip = "help.feedback.removeTip";
                /// <summary>
                /// Interior capitals are kept, so ScreenShot yields help.feedback.screenShot, while
                /// the Help.Screenshot class yields the segment screenshot. The two spellings are
                /// not interchangeable.
                /// </summary>
                public const string ScreenShot = "help.feedback.screenShot";
                public const string ScreenShotTip = "help.feedback.screenShotTip";
                public const string Send = "help.feedback.send";
                public const string SendFailed = "help.feedback.sendFailed";
                public const string Sending = "help.feedback.sending";
                public const string ShotFailed = "help.feedback.shotFailed";
                public const string ShotUnreadable = "help.feedback.shotUnreadable";
                public const string SystemInfo = "help.feedback.systemInfo";
                public const string Thanks = "help.feedback.thanks";
                public const string TitleHint = "help.feedback.titleHint";
                public const string TitleLabel = "help.feedback.titleLabel";
                public const string TitleRequired = "help.feedback.titleRequired";
                public const string TooLarge = "help.feedback.tooLarge";
                public const string TooMany = "help.feedback.tooMany";
                public const string TotalTooLarge = "help.feedback.totalTooLarge";
                public const string WindowShot = "help.feedback.windowShot";
                public const string WindowShotTip = "help.feedback.windowShotTip";
                public const string WindowTitle = "help.feedback.windowTitle";

                public static class Hint
                {
                    public const string Bug = "help.feedback.hint.bug";
                    public const string Question = "help.feedback.hint.question";
                    public const string Suggestion = "help.feedback.hint.suggestion";
                }

                /// <summary>
                /// Bug, Question and Suggestion each have a Description variant, so Bug and
                /// BugDescription yield help.feedback.kind.bug and
                /// help.feedback.kind.bugDescription. The sibling Hint class has the same three
                /// names without Description variants.
                /// </summary>
                public static class Kind
                {
                    public const string Bug = "help.feedback.kind.bug";
                    public const string BugDescription = "help.feedback.kind.bugDescription";
                    public const string Question = "help.feedback.kind.question";
                    public const string QuestionDescription = "help.feedback.kind.questionDescription";
                    public const string Suggestion = "help.feedback.kind.suggestion";
                    public const string SuggestionDescription = "help.feedback.kind.suggestionDescription";
                }

                public static class ShotName
                {
                    public const string Clipboard = "help.feedback.shotName.clipboard";
                    public const string Screen = "help.feedback.shotName.screen";
                    public const string Window = "help.feedback.shotName.window";
                }

                /// <summary>
                /// Inside Feedback the simple name Status binds to this class. Ha.Status is reached
                /// only with its Ha qualifier, and its values start with ha.status rather than
                /// help.feedback.status.
                /// </summary>
                public static class Status
                {
                    public const string New = "help.feedback.status.new";
                    public const string NewTip = "help.feedback.status.newTip";
                    public const string Replies = "help.feedback.status.replies";
                    public const string RepliesTip = "help.feedback.status.repliesTip";
                }

                /// <summary>
                /// StatusAdmin and StatusMine follow the same Admin and Mine suffix pattern as
                /// MenuAdmin and MenuMine in Feedback, yielding help.feedback.toast.statusAdmin and
                /// help.feedback.menuAdmin.
                /// </summary>
                public static class Toast
                {
                    public const string NewBody = "help.feedback.toast.newBody";
                    public const string NewTitle = "help.feedback.toast.newTitle";
                    public const string ReplyTitle = "help.feedback.toast.replyTitle";
                    public const string StatusAdmin = "help.feedback.toast.statusAdmin";
                    public const string StatusMine = "help.feedback.toast.statusMine";
                }
            }

            /// <summary>
            /// Help.Manual is reached by its simple name only where no nearer Manual is in scope.
            /// Inside Azor or Azor.Tips the name resolves to their constants instead.
            /// </summary>
            public static class Manual
            {
                public const string Missing = "help.manual.missing";
                public const string OpenFailed = "help.manual.openFailed";
            }

            /// <summary>
            /// Accept, Later and Refuse each pair with a Message variant, for example
            /// help.request.accept and help.request.acceptMessage.
            /// </summary>
            public static class Request
            {
                public const string Accept = "help.request.accept";
                public const string AcceptMessage = "help.request.acceptMessage";
                public const string CloseTip = "help.request.closeTip";
                public const string CommentHint = "help.request.commentHint";
                public const string Later = "help.request.later";
                public const string LaterMessage = "help.request.laterMessage";
                public const string Overline = "help.request.overline";
                public const string Refuse = "help.request.refuse";
                public const string RefuseMessage = "help.request.refuseMessage";
            }

            /// <summary>
            /// Mark and Mask differ by one letter, as do their Tip variants, yielding
            /// help.screenshot.markTip and help.screenshot.maskTip. Picking the wrong one still
            /// compiles.
            /// </summary>
            public static class Screenshot
            {
                public const string Done = "help.screenshot.done";
                public const string Instructions = "help.screenshot.instructions";
                public const string Mark = "help.screenshot.mark";
                public const string MarkTip = "help.screenshot.markTip";
                public const string Mask = "help.screenshot.mask";
                public const string MaskTip = "help.screenshot.maskTip";
                public const string Undo = "help.screenshot.undo";
                public const string WindowTitle = "help.screenshot.windowTitle";
            }
        }

        public static partial class Knowledge
        {
            /// <summary>
            /// Knowledge, like Gateway, is declared partial, so the compiler merges every
            /// declaration of it and the names of its nested classes must stay unique across those
            /// declarations. Editor holds 23 constants, and Title and TitleFirst share a stem and
            /// sort together.
            /// </summary>
            public static class Editor
            {
                public const string Bold = "knowledge.editor.bold";
                public const string Bullet = "knowledge.editor.bullet";
                public const string Code = "knowledge.editor.code";
                public const string Conflict = "knowledge.editor.conflict";
                public const string DiscardQuestion = "knowledge.editor.discardQuestion";
                public const string Heading = "knowledge.editor.heading";
                public const string ImageFailed = "knowledge.editor.imageFailed";
                public const string ImageFile = "knowledge.editor.imageFile";
                public const string Italic = "knowledge.editor.italic";
                public const string Link = "knowledge.editor.link";
                public const string Numbered = "knowledge.editor.numbered";
                public const string Placeholder = "knowledge.editor.placeholder";
                public const string Quote = "knowledge.editor.quote";
                public const string SaveFailed = "knowledge.editor.saveFailed";
                public const string Scope = "knowledge.editor.scope";
                public const string ScopeTip = "knowledge.editor.scopeTip";
                public const string ScreenshotName = "knowledge.editor.screenshotName";
                public const string Snip = "knowledge.editor.snip";
                public const string SyntaxHint = "knowledge.editor.syntaxHint";
                public const string Tags = "knowledge.editor.tags";
                public const string TagsPlaceholder = "knowledge.editor.tagsPlaceholder";
                public const string Title = "knowledge.editor.title";
                public const string TitleFirst = "knowledge.editor.titleFirst";
            }

            /// <summary>
            /// Errors.TitleRequired, knowledge.errors.titleRequired, and
            /// Help.Feedback.TitleRequired, help.feedback.titleRequired, share a field name, so the
            /// branch is what tells them apart.
            /// </summary>
            public static class Errors
            {
                public const string BadScope = "knowledge.errors.badScope";
                public const string BodyTooLong = "knowledge.errors.bodyTooLong";
                public const string Changed = "knowledge.errors.changed";
                public const string ClientChanged = "knowledge.errors.clientChanged";
                public const string Deleted = "knowledge.errors.deleted";
                public const string ImageNotFound = "knowledge.errors.imageNotFound";
                public const string ImageTooLarge = "knowledge.errors.imageTooLarge";
                public const string NoClient = "knowledge.errors.noClient";
                public const string NoEdit = "knowledge.errors.noEdit";
                public const string NotFound = "knowledge.errors.notFound";
                public const string NotImage = "knowledge.errors.notImage";
                public const string NotSupported = "knowledge.errors.notSupported";
                public const string TagsTooLong = "knowledge.errors.tagsTooLong";
                public const string TitleRequired = "knowledge.errors.titleRequired";
                public const string TitleTooLong = "knowledge.errors.titleTooLong";
                public const string TooManyImages = "knowledge.errors.tooManyImages";
                public const string VersionNotFound = "knowledge.errors.versionNotFound";
            }

            /// <summary>
            /// Feature.Hint is a constant, knowledge.feature.hint, while Knowledge.Hint is a class.
            /// Inside Feature the simple name Hint binds to the constant.
            /// </summary>
            public static class Feature
            {
                public const string Base = "knowledge.feature.base";
                public const string Hint = "knowledge.feature.hint";
                public const string NoAccess = "knowledge.feature.noAccess";
                public const string SelectClient = "knowledge.feature.selectClient";
            }

            /// <summary>
            /// Text and TextSpecific sort together because the first is a prefix of the second.
            /// They yield knowledge.hint.text and knowledge.hint.textSpecific.
            /// </summary>
            public static class Hint
            {
                public const string Click = "knowledge.hint.click";
                public const string Text = "knowledge.hint.text";
                public const string TextSpecific = "knowledge.hint.textSpecific";
                public const string Title = "knowledge.hint.title";
            }

            /// <summary>
            /// ActionRestore and Restore are distinct values, knowledge.history.actionRestore and
            /// knowledge.history.restore. Help.Azor.Tips.History is an unrelated constant,
            /// help.azor.tips.history. Inside this class the simple names Hint and Title bind to
            /// its own constants, not to Knowledge.Hint.
            /// </summary>
            public static class History
            {
                public const string ActionCreate = "knowledge.history.actionCreate";
                public const string ActionRestore = "knowledge.history.actionRestore";
                public const string ActionUpdate = "knowledge.history.actionUpdate";
                public const string Hint = "knowledge.history.hint";
                public const string LoadFailed = "knowledge.history.loadFailed";
                public const string Restore = "knowledge.history.restore";
                public const string RestoreFailed = "knowledge.history.restoreFailed";
                public const string RestoreQuestion = "knowledge.history.restoreQuestion";
                public const string Row = "knowledge.history.row";
                public const string Title = "knowledge.history.title";
                public const string Viewing = "knowledge.history.viewing";
            }
        }
    }
}
