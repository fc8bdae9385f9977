/*
 * Declares compile-time string constants that name localization keys for server web access, the
 * service administration screens, SMS handling and the Smsui interface. The nested static classes
 * form a path that mirrors each dotted key, so LocalizationKeys.Service.Cleanup.Run holds
 * "service.cleanup.run". Each member is a const, so the compiler copies its string into every
 * place that uses it, and code built against an older value keeps that value until it is rebuilt.
 * No type here has state or methods, so calls need no order. The text for each key is not defined
 * here.
 */
namespace DraraRia;

public static partial class LocalizationKeys {
    public static partial class Server {
        /// <summary>
        /// The dotted prefix is the class path in lower camel case ("server.webAccess"), not the
        /// literal C# names. A new constant in this group should start its value with
        /// "server.webAccess." so it sits beside the others. Nothing in the compiler checks that
        /// prefix.
        /// </summary>
        public static class WebAccess {
            /// <summary>
            /// Each value is the group prefix plus the member name with its first letter lowered:
            /// AccessRevoked becomes "server.webAccess.accessRevoked". Keeping this mapping lets a
            /// maintainer go from a constant to its key and back by sight. A value that breaks the
            /// pattern still compiles, because a const string is never compared with its own name.
            /// </summary>
            public const string AccessRevoked = "server.webAccess.accessRevoked";
            public const string AccountBlocked = "server.webAccess.accountBlocked";
            public const string AccountMissing = "server.webAccess.accountMissing";
            public const string AppOnly = "server.webAccess.appOnly";
            public const string BrowserSessionEnded = "server.webAccess.browserSessionEnded";
            public const string ConnectOnlyPasswords = "server.webAccess.connectOnlyPasswords";
            public const string EntryMissing = "server.webAccess.entryMissing";
            /// <summary>
            /// Error sits among the more specific keys only because of the alphabetical listing.
            /// Its value is "server.webAccess.error", which is separate from
            /// Service.Gateways.Col.Error and Sms.Gateway.Error even though all three members share
            /// the C# name Error.
            /// </summary>
            public const string Error = "server.webAccess.error";
            public const string HostTimeout = "server.webAccess.hostTimeout";
            public const string HttpsOnly = "server.webAccess.httpsOnly";
            public const string ItemMissing = "server.webAccess.itemMissing";
            public const string LoggedOut = "server.webAccess.loggedOut";
            public const string NewAccountPassword = "server.webAccess.newAccountPassword";
            public const string NoGuacd = "server.webAccess.noGuacd";
            public const string NoItemData = "server.webAccess.noItemData";
            public const string NoLoginKey = "server.webAccess.noLoginKey";
            public const string NoNodeData = "server.webAccess.noNodeData";
            public const string NoSavedPassword = "server.webAccess.noSavedPassword";
            public const string NoTotpSecret = "server.webAccess.noTotpSecret";
            public const string NoUserData = "server.webAccess.noUserData";
            public const string RdpNoTls = "server.webAccess.rdpNoTls";
            public const string ReasonRequired = "server.webAccess.reasonRequired";
            public const string RecordingRequired = "server.webAccess.recordingRequired";
            public const string SessionExpired = "server.webAccess.sessionExpired";
            public const string SessionsEnded = "server.webAccess.sessionsEnded";
            public const string SignIn = "server.webAccess.signIn";
            public const string UnknownSecret = "server.webAccess.unknownSecret";
            /// <summary>
            /// Members are listed in ordinal, case-sensitive order, so a new constant can be put in
            /// place by comparing names character by character. The position of a constant has no
            /// effect at run time.
            /// </summary>
            public const string WrongPassword = "server.webAccess.wrongPassword";
        }

        /// <summary>
        /// This group holds a single key. It still gets its own class, so that the C# path and the
        /// dotted value keep the same depth: WebDesktop.Disabled maps to
        /// "server.webDesktop.disabled".
        /// </summary>
        public static class WebDesktop {
            public const string Disabled = "server.webDesktop.disabled";
        }
    }

    /// <summary>
    /// Service declares no constants of its own, only nested groups. Each value beneath it starts
    /// with "service.", which keeps these keys apart from the "server." keys above. Inside Service
    /// and its nested classes, the simple name Server means Service.Server, not the outer
    /// LocalizationKeys.Server.
    /// </summary>
    public static class Service {
        public static class App {
            /// <summary>
            /// Because this is a const, a reference such as
            /// LocalizationKeys.Service.App.UnexpectedError becomes the literal
            /// "service.app.unexpectedError" in the calling code. Editing the string here changes
            /// what already-built callers send only after they are recompiled.
            /// </summary>
            public const string UnexpectedError = "service.app.unexpectedError";
        }

        /// <summary>
        /// Service.LoadTest also declares a constant named Cleanup. Inside LoadTest and the classes
        /// nested in it, the simple name Cleanup binds to that string constant and not to this
        /// class, so code there has to write Service.Cleanup to reach these keys.
        /// </summary>
        public static class Cleanup {
            /// <summary>
            /// Service.Cleanup.Days ("service.cleanup.days") and Service.Common.Days
            /// ("service.common.days") are two different keys. Choosing one over the other looks up
            /// a different entry, even though the C# names end the same way.
            /// </summary>
            public const string Days = "service.cleanup.days";
            public const string Description = "service.cleanup.description";
            public const string Done = "service.cleanup.done";
            public const string Heading = "service.cleanup.heading";
            public const string Nothing = "service.cleanup.nothing";
            public const string Older = "service.cleanup.older";
            public const string OlderThan = "service.cleanup.olderThan";
            public const string Oldest = "service.cleanup.oldest";
            public const string Preview = "service.cleanup.preview";
            public const string Question = "service.cleanup.question";
            public const string Run = "service.cleanup.run";
            public const string Title = "service.cleanup.title";
            public const string Total = "service.cleanup.total";
        }

        /// <summary>
        /// Common is an ordinary nested class like the others. Its keys carry the "service.common."
        /// prefix, and nothing here routes other groups through it.
        /// </summary>
        public static class Common {
            public const string Days = "service.common.days";
            public const string Deleted = "service.common.deleted";
            public const string Entries = "service.common.entries";
            public const string LastError = "service.common.lastError";
            public const string Log = "service.common.log";
            public const string Refresh = "service.common.refresh";
            public const string State = "service.common.state";
            public const string Tunnels = "service.common.tunnels";
            public const string Version = "service.common.version";
        }

        /// <summary>
        /// Each nested class adds one segment to the key: Gateways.Col.Address resolves to
        /// "service.gateways.col.address". Within a group, the group's own constants come first and
        /// its nested classes follow, in name order.
        /// </summary>
        public static class Gateways {
            public const string Errors = "service.gateways.errors";
            public const string LogTitle = "service.gateways.logTitle";
            public const string LogTitleErrors = "service.gateways.logTitleErrors";
            public const string Summary = "service.gateways.summary";
            public const string Title = "service.gateways.title";

            /// <summary>
            /// The name Col is reused by several groups (Gateways, LoadTest, Server,
            /// Server.Backups, Server.Versions and Tunnels). Inside each of those groups the simple
            /// name Col binds to the nearest one, so code outside must qualify it with the parent
            /// to choose the right set of column keys.
            /// </summary>
            public static class Col {
                public const string Address = "service.gateways.col.address";
                public const string Error = "service.gateways.col.error";
                public const string Gateway = "service.gateways.col.gateway";
                public const string Missing = "service.gateways.col.missing";
                public const string Programs = "service.gateways.col.programs";
                public const string Tunnels = "service.gateways.col.tunnels";
                public const string Uplink = "service.gateways.col.uplink";
            }

            public static class Empty {
                public const string Description = "service.gateways.empty.description";
                public const string Title = "service.gateways.empty.title";
            }

            /// <summary>
            /// State is also declared in Service.Tunnels, Sms and Smsui.Admin. They are separate
            /// classes with separate prefixes, so Gateways.State.Online is
            /// "service.gateways.state.online" and not any of the others.
            /// </summary>
            public static class State {
                public const string Offline = "service.gateways.state.offline";
                public const string Online = "service.gateways.state.online";
            }
        }

        /// <summary>
        /// LoadTest is the largest group. It mixes flat constants with the nested Col, Leftovers,
        /// Phase, Report and Run classes, and each of those adds its own segment after
        /// "service.loadTest.".
        /// </summary>
        public static class LoadTest {
            public const string AccessNone = "service.loadTest.accessNone";
            public const string AccessSome = "service.loadTest.accessSome";
            public const string Cancelled = "service.loadTest.cancelled";
            public const string CancelledTitle = "service.loadTest.cancelledTitle";
            /// <summary>
            /// This string constant hides the class Service.Cleanup for any code that uses the
            /// simple name Cleanup inside LoadTest. Its value is "service.loadTest.cleanup".
            /// </summary>
            public const string Cleanup = "service.loadTest.cleanup";
            public const string ClientAccess = "service.loadTest.clientAccess";
            public const string CopyReport = "service.loadTest.copyReport";
            public const string Description = "service.loadTest.description";
            public const string Elapsed = "service.loadTest.elapsed";
            /// <summary>
            /// LoadTest.Errors, LoadTest.Col.Errors and LoadTest.Report.ColErrors are three
            /// distinct keys ("service.loadTest.errors", "service.loadTest.col.errors" and
            /// "service.loadTest.report.colErrors"). A change to one does not carry over to the
            /// others.
            /// </summary>
            public const string Errors = "service.loadTest.errors";
            public const string ErrorsLine = "service.loadTest.errorsLine";
            public const string ErrorsNone = "service.loadTest.errorsNone";
            public const string Estimate = "service.loadTest.estimate";
            public const string Finished = "service.loadTest.finished";
            public const string FinishedTitle = "service.loadTest.finishedTitle";
            public const string LiveEvents = "service.loadTest.liveEvents";
            public const string Memory = "service.loadTest.memory";
            public const string Minutes = "service.loadTest.minutes";
            /// <summary>
            /// Pace, Pace1, Pace10 and Pace3 follow ordinal string order, which puts "10" before
            /// "3". The digits are part of both the member name and the value as written, for
            /// example "service.loadTest.pace10".
            /// </summary>
            public const string Pace = "service.loadTest.pace";
            public const string Pace1 = "service.loadTest.pace1";
            public const string Pace10 = "service.loadTest.pace10";
            public const string Pace3 = "service.loadTest.pace3";
            public const string Progress = "service.loadTest.progress";
            public const string Rate = "service.loadTest.rate";
            public const string RequestCount = "service.loadTest.requestCount";
            public const string Requests = "service.loadTest.requests";
            public const string RequestsLine = "service.loadTest.requestsLine";
            public const string ServerMemory = "service.loadTest.serverMemory";
            public const string Stage = "service.loadTest.stage";
            public const string Start = "service.loadTest.start";
            public const string StartQuestion = "service.loadTest.startQuestion";
            public const string Stop = "service.loadTest.stop";
            public const string TestAccounts = "service.loadTest.testAccounts";
            public const string Title = "service.loadTest.title";
            public const string Users = "service.loadTest.users";
            public const string Writes = "service.loadTest.writes";
            public const string WritesNote = "service.loadTest.writesNote";
            public const string WritesOff = "service.loadTest.writesOff";
            public const string WritesOn = "service.loadTest.writesOn";

            /// <summary>
            /// Col here holds grid-style column keys under "service.loadTest.col.". Report, below,
            /// keeps its own column keys as flat constants with a Col prefix instead.
            /// </summary>
            public static class Col {
                public const string Count = "service.loadTest.col.count";
                public const string Errors = "service.loadTest.col.errors";
                public const string Max = "service.loadTest.col.max";
                public const string Median = "service.loadTest.col.median";
                public const string Request = "service.loadTest.col.request";
            }

            /// <summary>
            /// Leftovers has both a Title and a NoneTitle key, and a None and a Question key. Each
            /// maps to a separate value under "service.loadTest.leftovers.".
            /// </summary>
            public static class Leftovers {
                public const string None = "service.loadTest.leftovers.none";
                public const string NoneTitle = "service.loadTest.leftovers.noneTitle";
                public const string Question = "service.loadTest.leftovers.question";
                public const string Title = "service.loadTest.leftovers.title";
            }

            /// <summary>
            /// These constants are in alphabetical order, not in any order a run passes through.
            /// Nothing here encodes a sequence, and comparing the strings says nothing about which
            /// phase comes first.
            /// </summary>
            public static class Phase {
                public const string CleaningUp = "service.loadTest.phase.cleaningUp";
                public const string CreatingAccounts = "service.loadTest.phase.creatingAccounts";
                public const string Finished = "service.loadTest.phase.finished";
                public const string LoggingIn = "service.loadTest.phase.loggingIn";
                public const string Preparing = "service.loadTest.phase.preparing";
                public const string Ready = "service.loadTest.phase.ready";
                public const string Testing = "service.loadTest.phase.testing";
            }

            /// <summary>
            /// The column keys here are flat: ColCount is "service.loadTest.report.colCount" and
            /// does not go through a nested Col class. They are different keys from
            /// LoadTest.Col.Count, so editing the text of one leaves the other unchanged.
            /// </summary>
            public static class Report {
                public const string AccessOff = "service.loadTest.report.accessOff";
                public const string AccessOn = "service.loadTest.report.accessOn";
                public const string ColCount = "service.loadTest.report.colCount";
                public const string ColErrors = "service.loadTest.report.colErrors";
                public const string ColMax = "service.loadTest.report.colMax";
                public const string ColMedian = "service.loadTest.report.colMedian";
                public const string ColRequest = "service.loadTest.report.colRequest";
                public const string ErrorLine = "service.loadTest.report.errorLine";
                public const string Header = "service.loadTest.report.header";
                public const string Settings = "service.loadTest.report.settings";
                public const string Summary = "service.loadTest.report.summary";
                public const string WritesOff = "service.loadTest.report.writesOff";
                public const string WritesOn = "service.loadTest.report.writesOn";
            }

            /// <summary>
            /// Run holds keys under "service.loadTest.run.". Its Created and Deleted share member
            /// names with keys in other groups, such as Service.Server.Backups.Col.Created and
            /// Service.Common.Deleted, but the values differ because the class path differs.
            /// </summary>
            public static class Run {
                public const string AccountName = "service.loadTest.run.accountName";
                public const string Created = "service.loadTest.run.created";
                public const string Deleted = "service.loadTest.run.deleted";
                public const string LiveEventsMethod = "service.loadTest.run.liveEventsMethod";
                public const string LoggedIn = "service.loadTest.run.loggedIn";
                public const string Message = "service.loadTest.run.message";
                public const string NoDataKey = "service.loadTest.run.noDataKey";
                public const string NotDeleted = "service.loadTest.run.notDeleted";
                public const string NotSaved = "service.loadTest.run.notSaved";
                public const string RemovingOld = "service.loadTest.run.removingOld";
                public const string StartedReads = "service.loadTest.run.startedReads";
                public const string StartedWrites = "service.loadTest.run.startedWrites";
            }
        }

        /// <summary>
        /// Service.Log.FilterTip ("service.log.filterTip") and Service.Server.LogFilterTip
        /// ("service.server.logFilterTip") are separate keys. One is reached through a nested Log
        /// class and the other through a flat name with a Log prefix.
        /// </summary>
        public static class Log {
            public const string Copy = "service.log.copy";
            public const string FilterTip = "service.log.filterTip";
            public const string Summary = "service.log.summary";
        }

        /// <summary>
        /// Inside Login, the simple name Server binds to the Server constant declared in this
        /// class, not to the Service.Server class. Code in this class that needs those keys must
        /// qualify the path.
        /// </summary>
        public static class Login {
            public const string AdminOnly = "service.login.adminOnly";
            public const string Code = "service.login.code";
            public const string CodeNeeded = "service.login.codeNeeded";
            public const string Connecting = "service.login.connecting";
            public const string Description = "service.login.description";
            public const string Failed = "service.login.failed";
            public const string Password = "service.login.password";
            /// <summary>
            /// Its value is the string "service.login.server". Within Login this constant takes the
            /// name Server ahead of both Service.Server and LocalizationKeys.Server.
            /// </summary>
            public const string Server = "service.login.server";
            public const string SetupRequired = "service.login.setupRequired";
            public const string SignIn = "service.login.signIn";
            public const string Title = "service.login.title";
            public const string TotpSetupRequired = "service.login.totpSetupRequired";
            public const string Username = "service.login.username";
            public const string WindowTitle = "service.login.windowTitle";
        }

        public static class Main {
            public const string CloseDuringTest = "service.main.closeDuringTest";
            public const string Connection = "service.main.connection";
            public const string Title = "service.main.title";
        }

        public static class Page {
            public const string Failed = "service.page.failed";
        }

        /// <summary>
        /// This class shares its simple name with the outer LocalizationKeys.Server. Inside
        /// Service, Server resolves here, so reaching the "server.webAccess" keys from that scope
        /// requires the full LocalizationKeys.Server path. Values here begin with
        /// "service.server.".
        /// </summary>
        public static class Server {
            public const string LogFilterTip = "service.server.logFilterTip";
            public const string LogInWindow = "service.server.logInWindow";
            public const string LogTruncated = "service.server.logTruncated";
            public const string LogWindowTitle = "service.server.logWindowTitle";
            public const string ShowLog = "service.server.showLog";
            public const string Title = "service.server.title";

            /// <summary>
            /// Backups declares its own Col class. Inside Backups the simple name Col means
            /// Backups.Col ("service.server.backups.col."), while elsewhere in Server it means
            /// Server.Col.
            /// </summary>
            public static class Backups {
                public const string Done = "service.server.backups.done";
                public const string Heading = "service.server.backups.heading";
                public const string Now = "service.server.backups.now";

                public static class Col {
                    public const string Backup = "service.server.backups.col.backup";
                    public const string Created = "service.server.backups.col.created";
                    public const string Size = "service.server.backups.col.size";
                }
            }

            /// <summary>
            /// From code directly in Service.Server, Col refers to this class. Inside Backups or
            /// Versions, the nested Col classes of those groups take the name instead.
            /// </summary>
            public static class Col {
                public const string Details = "service.server.col.details";
                public const string Name = "service.server.col.name";
                public const string Service = "service.server.col.service";
            }

            /// <summary>
            /// The four health keys differ only in their last segment, for example
            /// "service.server.health.ok" and "service.server.health.warning". No numeric level is
            /// attached to them here.
            /// </summary>
            public static class Health {
                public const string Error = "service.server.health.error";
                public const string Off = "service.server.health.off";
                public const string Ok = "service.server.health.ok";
                public const string Warning = "service.server.health.warning";
            }

            /// <summary>
            /// Level keys are plain strings. Any ordering of All, Errors and Warnings comes from
            /// the code that uses them, not from these constants.
            /// </summary>
            public static class Level {
                public const string All = "service.server.level.all";
                public const string Errors = "service.server.level.errors";
                public const string Warnings = "service.server.level.warnings";
            }

            /// <summary>
            /// Maintenance holds both Done and DoneTitle, and Heading and Question, as separate
            /// keys under "service.server.maintenance.". Each one has to be present in the
            /// translations on its own.
            /// </summary>
            public static class Maintenance {
                public const string Announce = "service.server.maintenance.announce";
                public const string Description = "service.server.maintenance.description";
                public const string Done = "service.server.maintenance.done";
                public const string DoneTitle = "service.server.maintenance.doneTitle";
                public const string Heading = "service.server.maintenance.heading";
                public const string Message = "service.server.maintenance.message";
                public const string Question = "service.server.maintenance.question";
                public const string Seconds = "service.server.maintenance.seconds";
            }

            /// <summary>
            /// Restore groups keys under "service.server.restore.". Result and ResultFile are
            /// separate keys, and so are Ok and Failed.
            /// </summary>
            public static class Restore {
                public const string Button = "service.server.restore.button";
                public const string Failed = "service.server.restore.failed";
                public const string FileCheck = "service.server.restore.fileCheck";
                public const string Full = "service.server.restore.full";
                public const string Never = "service.server.restore.never";
                public const string Ok = "service.server.restore.ok";
                public const string Result = "service.server.restore.result";
                public const string ResultFile = "service.server.restore.resultFile";
                public const string Running = "service.server.restore.running";
            }

            /// <summary>
            /// Tile has Server, Errors and Tunnels constants whose names also appear elsewhere.
            /// Because they sit under "service.server.tile.", their values do not collide with
            /// Service.Server, Service.Gateways.Errors or Service.Tunnels.
            /// </summary>
            public static class Tile {
                public const string Accounts = "service.server.tile.accounts";
                public const string Agents = "service.server.tile.agents";
                public const string ClientDownload = "service.server.tile.clientDownload";
                public const string Database = "service.server.tile.database";
                public const string Errors = "service.server.tile.errors";
                public const string Gateways = "service.server.tile.gateways";
                public const string LastBackup = "service.server.tile.lastBackup";
                public const string LogToday = "service.server.tile.logToday";
                public const string Memory = "service.server.tile.memory";
                public const string MemoryDisk = "service.server.tile.memoryDisk";
                public const string NoErrors = "service.server.tile.noErrors";
                public const string Online = "service.server.tile.online";
                /// <summary>
                /// Inside Tile, the simple name Server binds to this constant, whose value is
                /// "service.server.tile.server", rather than to the enclosing Service.Server class.
                /// </summary>
                public const string Server = "service.server.tile.server";
                public const string TunnelConnections = "service.server.tile.tunnelConnections";
                public const string Tunnels = "service.server.tile.tunnels";
                public const string TunnelsFailed = "service.server.tile.tunnelsFailed";
                public const string UpSince = "service.server.tile.upSince";
                public const string Warnings = "service.server.tile.warnings";
            }

            /// <summary>
            /// The Block keys are flat names with a Block prefix, because this class already
            /// declares a constant named Block. C# does not allow a nested class and a field with
            /// the same name in one class, so a nested Block class here would not compile. Ordinal
            /// order also puts BlockTitle before BlockedList, since uppercase T sorts before
            /// lowercase e.
            /// </summary>
            public static class Versions {
                public const string Available = "service.server.versions.available";
                public const string Block = "service.server.versions.block";
                public const string BlockAvailable = "service.server.versions.blockAvailable";
                public const string BlockDone = "service.server.versions.blockDone";
                public const string BlockDoneTitle = "service.server.versions.blockDoneTitle";
                public const string BlockEffect = "service.server.versions.blockEffect";
                public const string BlockNoTarget = "service.server.versions.blockNoTarget";
                public const string BlockQuestion = "service.server.versions.blockQuestion";
                public const string BlockTitle = "service.server.versions.blockTitle";
                public const string BlockedList = "service.server.versions.blockedList";
                public const string Description = "service.server.versions.description";
                public const string Detail = "service.server.versions.detail";
                public const string DetailBlocked = "service.server.versions.detailBlocked";
                public const string Heading = "service.server.versions.heading";
                public const string NewTip = "service.server.versions.newTip";
                public const string NoExe = "service.server.versions.noExe";
                public const string NoFile = "service.server.versions.noFile";
                public const string Signed = "service.server.versions.signed";
                public const string SourceConfig = "service.server.versions.sourceConfig";
                public const string SourceDatabase = "service.server.versions.sourceDatabase";
                public const string Unblock = "service.server.versions.unblock";
                public const string UnblockDone = "service.server.versions.unblockDone";
                public const string UnblockDoneTitle = "service.server.versions.unblockDoneTitle";
                public const string UnblockQuestion = "service.server.versions.unblockQuestion";
                public const string Unsigned = "service.server.versions.unsigned";
                public const string Unsupported = "service.server.versions.unsupported";

                /// <summary>
                /// This Col holds one key, "service.server.versions.col.source". Inside Versions
                /// the simple name Col binds here and not to Service.Server.Col.
                /// </summary>
                public static class Col {
                    public const string Source = "service.server.versions.col.source";
                }
            }
        }

        /// <summary>
        /// Tunnels declares the constants Disconnect and Test, so a nested class in Tunnels cannot
        /// take either name. The related keys therefore sit in the DisconnectRun and TestRun
        /// classes, with values such as "service.tunnels.testRun.ok".
        /// </summary>
        public static class Tunnels {
            public const string ApiServer = "service.tunnels.apiServer";
            public const string AutoRefresh = "service.tunnels.autoRefresh";
            /// <summary>
            /// Tunnels.Connections ("service.tunnels.connections") and Tunnels.Col.Connections
            /// ("service.tunnels.col.connections") are two different keys.
            /// Service.Server.Tile.TunnelConnections is a third.
            /// </summary>
            public const string Connections = "service.tunnels.connections";
            public const string DeletedName = "service.tunnels.deletedName";
            public const string Disconnect = "service.tunnels.disconnect";
            public const string GatewayFallback = "service.tunnels.gatewayFallback";
            public const string LogTip = "service.tunnels.logTip";
            public const string Summary = "service.tunnels.summary";
            public const string Test = "service.tunnels.test";
            public const string TestTip = "service.tunnels.testTip";
            public const string Title = "service.tunnels.title";

            public static class Col {
                public const string Connections = "service.tunnels.col.connections";
                public const string CountingSince = "service.tunnels.col.countingSince";
                public const string DataPeriod = "service.tunnels.col.dataPeriod";
                public const string History = "service.tunnels.col.history";
                public const string Kind = "service.tunnels.col.kind";
                public const string Log = "service.tunnels.col.log";
                public const string Traffic = "service.tunnels.col.traffic";
                public const string Tunnel = "service.tunnels.col.tunnel";
                public const string UpSince = "service.tunnels.col.upSince";
                public const string Where = "service.tunnels.col.where";
            }

            /// <summary>
            /// The class name DisconnectRun becomes the segment "disconnectRun" in its values,
            /// following the same lower-camel-case rule as the member names.
            /// </summary>
            public static class DisconnectRun {
                public const string Done = "service.tunnels.disconnectRun.done";
                public const string Question = "service.tunnels.disconnectRun.question";
                public const string Title = "service.tunnels.disconnectRun.title";
            }

            public static class Empty {
                public const string Description = "service.tunnels.empty.description";
                public const string Title = "service.tunnels.empty.title";
            }

            /// <summary>
            /// LogWindow has Gateway and Server constants. Inside LogWindow those simple names bind
            /// to these strings, not to Service.Gateways or Service.Server.
            /// </summary>
            public static class LogWindow {
                public const string Gateway = "service.tunnels.logWindow.gateway";
                public const string Server = "service.tunnels.logWindow.server";
                public const string Title = "service.tunnels.logWindow.title";
            }

            public static class Purge {
                public const string Button = "service.tunnels.purge.button";
                public const string Done = "service.tunnels.purge.done";
                public const string Question = "service.tunnels.purge.question";
                public const string Title = "service.tunnels.purge.title";
            }

            /// <summary>
            /// Reset keeps parallel keys such as Counters and PartCounters, and Events and
            /// PartEvents, and each is a separate value under "service.tunnels.reset.". It also has
            /// QuestionAll and QuestionOne, so each variant has its own key.
            /// </summary>
            public static class Reset {
                public const string All = "service.tunnels.reset.all";
                public const string Counters = "service.tunnels.reset.counters";
                public const string Description = "service.tunnels.reset.description";
                public const string Done = "service.tunnels.reset.done";
                public const string DoneTitle = "service.tunnels.reset.doneTitle";
                public const string Events = "service.tunnels.reset.events";
                public const string PartCounters = "service.tunnels.reset.partCounters";
                public const string PartEvents = "service.tunnels.reset.partEvents";
                public const string PartStats = "service.tunnels.reset.partStats";
                public const string QuestionAll = "service.tunnels.reset.questionAll";
                public const string QuestionOne = "service.tunnels.reset.questionOne";
                public const string Selected = "service.tunnels.reset.selected";
                public const string Stats = "service.tunnels.reset.stats";
                public const string Title = "service.tunnels.reset.title";
            }

            /// <summary>
            /// Tunnels.State has five keys under "service.tunnels.state.". Gateways.State has two.
            /// The two classes are independent, and a state name defined in one does not exist in
            /// the other.
            /// </summary>
            public static class State {
                public const string Connecting = "service.tunnels.state.connecting";
                public const string Deleted = "service.tunnels.state.deleted";
                public const string Down = "service.tunnels.state.down";
                public const string Failed = "service.tunnels.state.failed";
                public const string Up = "service.tunnels.state.up";
            }

            public static class TestRun {
                public const string Ok = "service.tunnels.testRun.ok";
                public const string OkTitle = "service.tunnels.testRun.okTitle";
                public const string Running = "service.tunnels.testRun.running";
                public const string Title = "service.tunnels.testRun.title";
            }
        }
    }

    /// <summary>
    /// Sms values start with "sms.", while Smsui values start with "smsui."; these are different
    /// prefixes even though one begins the other. Sms.Errors and Smsui.Admin.Errors are separate
    /// classes with separate keys.
    /// </summary>
    public static class Sms {
        public static class Errors {
            public const string BadPattern = "sms.errors.badPattern";
            public const string BadPin = "sms.errors.badPin";
            public const string BadSource = "sms.errors.badSource";
            public const string GatewayNotFound = "sms.errors.gatewayNotFound";
            public const string GatewayRequired = "sms.errors.gatewayRequired";
            public const string MessageNotFound = "sms.errors.messageNotFound";
            public const string NameRequired = "sms.errors.nameRequired";
            public const string NoAccess = "sms.errors.noAccess";
            public const string NotFound = "sms.errors.notFound";
            public const string NotWebhook = "sms.errors.notWebhook";
        }

        /// <summary>
        /// Sms.Gateway is a class here. In Smsui.Admin, Modem.Gateway and Errors.Gateway are string
        /// constants with their own values, so the same simple name means a type in one place and a
        /// key in another.
        /// </summary>
        public static class Gateway {
            public const string Error = "sms.gateway.error";
            public const string Failed = "sms.gateway.failed";
            public const string Missing = "sms.gateway.missing";
            public const string Old = "sms.gateway.old";
        }

        public static class State {
            public const string Generic = "sms.state.generic";
            public const string Rejected = "sms.state.rejected";
            public const string Signal = "sms.state.signal";
        }

        /// <summary>
        /// Sms.Webhook holds the hint keys. Smsui.Admin.Webhook, further down, is an unrelated
        /// class under "smsui.admin.webhook.".
        /// </summary>
        public static class Webhook {
            public const string HintAndroid = "sms.webhook.hintAndroid";
            public const string HintSmsApi = "sms.webhook.hintSmsApi";
            public const string HintTwilio = "sms.webhook.hintTwilio";
            public const string Internet = "sms.webhook.internet";
            public const string Relative = "sms.webhook.relative";
        }
    }

    /// <summary>
    /// CopyFailed sits directly in Smsui, so its key has only two segments: "smsui.copyFailed". The
    /// nested groups follow it.
    /// </summary>
    public static class Smsui {
        public const string CopyFailed = "smsui.copyFailed";

        /// <summary>
        /// Inside Smsui, the simple name Admin means this class. Inside Smsui.Window it means the
        /// Admin constant declared there, and inside Smsui.Palette it means Palette.Admin, so
        /// references from those scopes need the full path.
        /// </summary>
        public static class Admin {
            public const string Enabled = "smsui.admin.enabled";
            public const string LoadFailed = "smsui.admin.loadFailed";
            public const string Name = "smsui.admin.name";
            public const string NameHint = "smsui.admin.nameHint";
            public const string NewInbox = "smsui.admin.newInbox";
            public const string NoClient = "smsui.admin.noClient";
            public const string NotSaved = "smsui.admin.notSaved";
            public const string PageDescription = "smsui.admin.pageDescription";
            public const string PageTitle = "smsui.admin.pageTitle";
            public const string Phone = "smsui.admin.phone";
            public const string PhoneHint = "smsui.admin.phoneHint";
            public const string Quoted = "smsui.admin.quoted";
            public const string Retention = "smsui.admin.retention";
            public const string RetentionHelp = "smsui.admin.retentionHelp";
            public const string Revert = "smsui.admin.revert";
            public const string SampleDefault = "smsui.admin.sampleDefault";
            public const string SaveError = "smsui.admin.saveError";
            public const string SaveQuestion = "smsui.admin.saveQuestion";
            public const string Senders = "smsui.admin.senders";
            public const string SendersHelp = "smsui.admin.sendersHelp";
            public const string SendersHint = "smsui.admin.sendersHint";
            public const string TestButton = "smsui.admin.testButton";
            public const string TestTip = "smsui.admin.testTip";
            public const string Title = "smsui.admin.title";
            public const string Unsaved = "smsui.admin.unsaved";

            /// <summary>
            /// Access holds keys under "smsui.admin.access.". Its LoadFailed
            /// ("smsui.admin.access.loadFailed") is distinct from Admin.LoadFailed and
            /// Modem.LoadFailed.
            /// </summary>
            public static class Access {
                public const string AdminsNote = "smsui.admin.access.adminsNote";
                public const string Client = "smsui.admin.access.client";
                public const string ClientViewers = "smsui.admin.access.clientViewers";
                public const string Description = "smsui.admin.access.description";
                public const string Empty = "smsui.admin.access.empty";
                public const string Groups = "smsui.admin.access.groups";
                public const string Header = "smsui.admin.access.header";
                public const string LoadFailed = "smsui.admin.access.loadFailed";
                public const string People = "smsui.admin.access.people";
                public const string RoleEditor = "smsui.admin.access.roleEditor";
                public const string RoleUser = "smsui.admin.access.roleUser";
                public const string Users = "smsui.admin.access.users";
            }

            public static class Code {
                public const string Found = "smsui.admin.code.found";
                public const string Help = "smsui.admin.code.help";
                public const string Invalid = "smsui.admin.code.invalid";
                public const string NotFound = "smsui.admin.code.notFound";
                public const string Pattern = "smsui.admin.code.pattern";
                public const string Sample = "smsui.admin.code.sample";
            }

            public static class Delete {
                public const string Done = "smsui.admin.delete.done";
                public const string Failed = "smsui.admin.delete.failed";
                public const string Question = "smsui.admin.delete.question";
            }

            public static class Empty {
                public const string Create = "smsui.admin.empty.create";
                public const string Description = "smsui.admin.empty.description";
                public const string Title = "smsui.admin.empty.title";
            }

            /// <summary>
            /// These keys are separate from Sms.Errors. For example,
            /// Smsui.Admin.Errors.NameRequired is "smsui.admin.errors.nameRequired", while
            /// Sms.Errors.NameRequired is "sms.errors.nameRequired".
            /// </summary>
            public static class Errors {
                public const string Gateway = "smsui.admin.errors.gateway";
                public const string NameRequired = "smsui.admin.errors.nameRequired";
                public const string Pattern = "smsui.admin.errors.pattern";
                public const string Retention = "smsui.admin.errors.retention";
            }

            public static class List {
                public const string DeleteTip = "smsui.admin.list.deleteTip";
                public const string Header = "smsui.admin.list.header";
                public const string Help = "smsui.admin.list.help";
                public const string New = "smsui.admin.list.new";
            }

            /// <summary>
            /// Inside Admin the simple name Modem binds to this class. The Setup, Source and State
            /// groups each also have a Modem constant, which binds to that name only within their
            /// own class.
            /// </summary>
            public static class Modem {
                public const string First = "smsui.admin.modem.first";
                public const string Found = "smsui.admin.modem.found";
                public const string Gateway = "smsui.admin.modem.gateway";
                public const string GatewayMissing = "smsui.admin.modem.gatewayMissing";
                public const string GatewayOffline = "smsui.admin.modem.gatewayOffline";
                public const string GatewayTooOld = "smsui.admin.modem.gatewayTooOld";
                public const string LoadFailed = "smsui.admin.modem.loadFailed";
                public const string Loading = "smsui.admin.modem.loading";
                public const string Missing = "smsui.admin.modem.missing";
                /// <summary>
                /// C# forbids a member with the same name as its enclosing type, so this constant
                /// carries a trailing underscore. Its value still ends in the plain segment
                /// "modem", giving "smsui.admin.modem.modem".
                /// </summary>
                public const string Modem_ = "smsui.admin.modem.modem";
                public const string NoGateways = "smsui.admin.modem.noGateways";
                public const string NoneFound = "smsui.admin.modem.noneFound";
                public const string Pin = "smsui.admin.modem.pin";
                public const string PinNone = "smsui.admin.modem.pinNone";
                public const string Refresh = "smsui.admin.modem.refresh";
                public const string RemovePin = "smsui.admin.modem.removePin";
                public const string Signal = "smsui.admin.modem.signal";
                public const string SimLocked = "smsui.admin.modem.simLocked";
            }

            public static class Receive {
                public const string Description = "smsui.admin.receive.description";
                public const string Header = "smsui.admin.receive.header";
            }

            public static class Row {
                public const string Disabled = "smsui.admin.row.disabled";
                public const string Last = "smsui.admin.row.last";
                public const string Nothing = "smsui.admin.row.nothing";
            }

            public static class Saved {
                public const string Text = "smsui.admin.saved.text";
                public const string Title = "smsui.admin.saved.title";
            }

            /// <summary>
            /// Secret holds one key, "smsui.admin.secret.saved". Its single member gets a nesting
            /// level of its own, like WebDesktop.
            /// </summary>
            public static class Secret {
                public const string Saved = "smsui.admin.secret.saved";
            }

            public static class Setup {
                public const string Android = "smsui.admin.setup.android";
                public const string Modem = "smsui.admin.setup.modem";
                public const string SmsApi = "smsui.admin.setup.smsApi";
                public const string Twilio = "smsui.admin.setup.twilio";
            }

            /// <summary>
            /// Admin.Source is separate from Smsui.Source further down. Inside Admin the simple
            /// name Source binds to this class, so its keys read "smsui.admin.source." and not
            /// "smsui.source.".
            /// </summary>
            public static class Source {
                public const string AndroidDescription = "smsui.admin.source.androidDescription";
                public const string CloudDescription = "smsui.admin.source.cloudDescription";
                public const string Description = "smsui.admin.source.description";
                public const string Header = "smsui.admin.source.header";
                public const string ModemDescription = "smsui.admin.source.modemDescription";
            }

            public static class State {
                public const string Count = "smsui.admin.state.count";
                public const string Description = "smsui.admin.state.description";
                public const string Error = "smsui.admin.state.error";
                public const string Header = "smsui.admin.state.header";
                public const string Last = "smsui.admin.state.last";
                public const string Messages = "smsui.admin.state.messages";
                public const string Modem = "smsui.admin.state.modem";
                public const string Never = "smsui.admin.state.never";
            }

            public static class Test {
                public const string Failed = "smsui.admin.test.failed";
                public const string LastText = "smsui.admin.test.lastText";
                public const string Ok = "smsui.admin.test.ok";
                public const string Problem = "smsui.admin.test.problem";
            }

            /// <summary>
            /// Inside Admin the simple name Twilio binds to this class. Setup.Twilio and
            /// Smsui.Source.Twilio are string constants under their own prefixes.
            /// </summary>
            public static class Twilio {
                public const string RemoveToken = "smsui.admin.twilio.removeToken";
                public const string Token = "smsui.admin.twilio.token";
                public const string TokenNone = "smsui.admin.twilio.tokenNone";
            }

            public static class Unsupported {
                public const string Description = "smsui.admin.unsupported.description";
                public const string Title = "smsui.admin.unsupported.title";
            }

            /// <summary>
            /// Webhook holds paired keys such as Copied and CopiedText, Done and DoneText, and
            /// Regenerate and RegenerateQuestion. Each member is a distinct value under
            /// "smsui.admin.webhook.".
            /// </summary>
            public static class Webhook {
                public const string Copied = "smsui.admin.webhook.copied";
                public const string CopiedText = "smsui.admin.webhook.copiedText";
                public const string Copy = "smsui.admin.webhook.copy";
                public const string Done = "smsui.admin.webhook.done";
                public const string DoneText = "smsui.admin.webhook.doneText";
                public const string Exists = "smsui.admin.webhook.exists";
                public const string Failed = "smsui.admin.webhook.failed";
                public const string Generate = "smsui.admin.webhook.generate";
                public const string Hint = "smsui.admin.webhook.hint";
                public const string Label = "smsui.admin.webhook.label";
                public const string None = "smsui.admin.webhook.none";
                public const string Regenerate = "smsui.admin.webhook.regenerate";
                public const string RegenerateQuestion = "smsui.admin.webhook.regenerateQuestion";
                public const string SaveFirst = "smsui.admin.webhook.saveFirst";
                public const string ShownOnce = "smsui.admin.webhook.shownOnce";
            }
        }

        /// <summary>
        /// Feature keys live under "smsui.feature.". Their Window constant binds the simple name
        /// Window inside Feature, where it hides the Smsui.Window class.
        /// </summary>
        public static class Feature {
            public const string NeedsServer = "smsui.feature.needsServer";
            public const string ServerTooOld = "smsui.feature.serverTooOld";
            public const string Window = "smsui.feature.window";
        }

        public static class Menu {
            public const string Open = "smsui.menu.open";
        }

        /// <summary>
        /// Palette declares no constants, only Admin and Window classes, and those names match
        /// Smsui.Admin and Smsui.Window. Inside Palette the nearer classes win, so the values are
        /// "smsui.palette.admin.title" and not "smsui.admin.title".
        /// </summary>
        public static class Palette {
            public static class Admin {
                public const string Keywords = "smsui.palette.admin.keywords";
                public const string Title = "smsui.palette.admin.title";
            }

            public static class Window {
                public const string Keywords = "smsui.palette.window.keywords";
                public const string Title = "smsui.palette.window.title";
            }
        }

        /// <summary>
        /// Smsui.Source lists five source keys, while Admin.Setup lists four. The two classes are
        /// independent, so a source present in one has no key in the other unless one is added.
        /// </summary>
        public static class Source {
            public const string Android = "smsui.source.android";
            public const string Cloud = "smsui.source.cloud";
            public const string Modem = "smsui.source.modem";
            public const string SmsApi = "smsui.source.smsApi";
            public const string Twilio = "smsui.source.twilio";
        }

        /// <summary>
        /// Toast.Title ("smsui.toast.title") and Web.ToastTitle ("smsui.web.toastTitle") are
        /// separate keys. Changing the text for one leaves the other unchanged.
        /// </summary>
        public static class Toast {
            public const string NoCode = "smsui.toast.noCode";
            public const string Title = "smsui.toast.title";
            public const string WithCode = "smsui.toast.withCode";
        }

        /// <summary>
        /// Web and Window both declare members named CopyCode, CopyText, LoadFailed, More,
        /// NewBadge, Refresh, Subtitle and Title. Their values differ only in the "web" or "window"
        /// segment, so each pair needs two translations.
        /// </summary>
        public static class Web {
            public const string Close = "smsui.web.close";
            public const string CopyCode = "smsui.web.copyCode";
            public const string CopyText = "smsui.web.copyText";
            public const string Empty = "smsui.web.empty";
            public const string LastAt = "smsui.web.lastAt";
            public const string LoadFailed = "smsui.web.loadFailed";
            public const string More = "smsui.web.more";
            public const string Nav = "smsui.web.nav";
            public const string Never = "smsui.web.never";
            public const string NewBadge = "smsui.web.newBadge";
            /// <summary>
            /// In Web, NoMessages is a single string constant. In Window, NoMessages is a class
            /// with Title and Description keys, so the same simple name stands for a key in one
            /// place and a type in the other.
            /// </summary>
            public const string NoMessages = "smsui.web.noMessages";
            public const string Refresh = "smsui.web.refresh";
            public const string SentAt = "smsui.web.sentAt";
            public const string Subtitle = "smsui.web.subtitle";
            public const string Title = "smsui.web.title";
            public const string ToastFrom = "smsui.web.toastFrom";
            public const string ToastTitle = "smsui.web.toastTitle";
        }

        public static class Window {
            /// <summary>
            /// Inside Window, the simple name Admin binds to this constant ("smsui.window.admin"),
            /// so code there must write Smsui.Admin to reach the admin key groups.
            /// </summary>
            public const string Admin = "smsui.window.admin";
            public const string CodeCopied = "smsui.window.codeCopied";
            public const string CopyCode = "smsui.window.copyCode";
            public const string CopyText = "smsui.window.copyText";
            public const string InboxEmpty = "smsui.window.inboxEmpty";
            public const string InboxLast = "smsui.window.inboxLast";
            public const string Inboxes = "smsui.window.inboxes";
            public const string LoadFailed = "smsui.window.loadFailed";
            public const string More = "smsui.window.more";
            public const string NewBadge = "smsui.window.newBadge";
            public const string NewTip = "smsui.window.newTip";
            public const string Popups = "smsui.window.popups";
            public const string PopupsTip = "smsui.window.popupsTip";
            public const string Refresh = "smsui.window.refresh";
            public const string Subtitle = "smsui.window.subtitle";
            public const string Text = "smsui.window.text";
            public const string TextCopied = "smsui.window.textCopied";
            public const string TimeTipSent = "smsui.window.timeTipSent";
            public const string Title = "smsui.window.title";

            /// <summary>
            /// Window.Empty is a class, while Web.Empty is a constant. Window also has a flat
            /// InboxEmpty key, separate from both.
            /// </summary>
            public static class Empty {
                public const string Description = "smsui.window.empty.description";
                public const string Title = "smsui.window.empty.title";
            }

            public static class NoMessages {
                public const string Description = "smsui.window.noMessages.description";
                public const string Title = "smsui.window.noMessages.title";
            }

            /// <summary>
            /// Smsui.Admin.Unsupported and Smsui.Window.Unsupported have the same two member names
            /// but different prefixes, so they resolve to different keys.
            /// </summary>
            public static class Unsupported {
                public const string Description = "smsui.window.unsupported.description";
                public const string Title = "smsui.window.unsupported.title";
            }
        }
    }
}
