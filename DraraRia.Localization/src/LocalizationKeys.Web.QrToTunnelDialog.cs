/*
 * Holds the web client's resource keys as string constants nested by key segment, so that
 * LocalizationKeys.Web.Sql.Results.Blocked has the value "web.sql.results.blocked". The path of
 * nested classes spells the dotted key, with the first letter of each segment lowered and the rest
 * copied unchanged; Grid_ is the one name that needs an adjustment. There are no methods, fields
 * with state or call order, only static containers whose constants the compiler resolves wherever
 * they are used. LocalizationKeys, Web and TunnelDialog are declared partial and merge with any
 * same-named partial declarations in this namespace, while the other nested classes are closed and
 * can only be extended here. The compiler checks the constant names but not their values, so a
 * value that differs from its resource entry still compiles.
 */
namespace DraraRia;

// Every leaf resource key of the web client gets one constant whose value IS the key.
// UI code references these constants instead of typing "web.sql.results.blocked" as an
// untyped string, so a typo or a dropped leaf becomes a compile error.
public static partial class LocalizationKeys
{
    public static partial class Web
    {
        /// <summary>
        /// Qr is not partial, so a new key under "web.qr." must be added inside this block, and its
        /// value should keep the "web.qr." prefix so the class path and the key stay in step.
        /// </summary>
        public static class Qr
        {
            /// <summary>
            /// A const field is implicitly static, and its value is copied into each assembly that
            /// reads it at compile time. Changing "web.qr.readerFailed" to another string therefore
            /// reaches code in a different assembly only after that assembly is rebuilt.
            /// </summary>
            public const string ReaderFailed = "web.qr.readerFailed";
            public const string ReaderNotLoaded = "web.qr.readerNotLoaded";
        }

        /// <summary>
        /// A segment made of two words keeps its inner capital, so RdpCert becomes "rdpCert" rather
        /// than "rdpcert". Any case-sensitive comparison against the resource data depends on that
        /// exact spelling.
        /// </summary>
        public static class RdpCert
        {
            /// <summary>
            /// Within each class the constants are kept in ordinal order, where an uppercase letter
            /// sorts before any lowercase one. Following that order when adding a leaf makes a
            /// doubled or missing name easy to spot by eye.
            /// </summary>
            public const string Approve = "web.rdpCert.approve";
            public const string Fingerprint = "web.rdpCert.fingerprint";
            public const string NotPinned = "web.rdpCert.notPinned";
            public const string Pinned = "web.rdpCert.pinned";
            public const string ResetDone = "web.rdpCert.resetDone";
            public const string ResetQuestion = "web.rdpCert.resetQuestion";
            public const string ResetTitle = "web.rdpCert.resetTitle";
            /// <summary>
            /// The name Title also occurs in Rec, Secret, Security, SecurityKey and other classes,
            /// and each maps to its own key ("web.rdpCert.title" here). Naming the wrong class
            /// still compiles and shows another screen's text, so check the qualifier at each use.
            /// </summary>
            public const string Title = "web.rdpCert.title";
        }

        /// <summary>
        /// Rec groups its keys under "web.rec.". It is not partial, so the constants here are the
        /// complete set for that prefix that this type offers.
        /// </summary>
        public static class Rec
        {
            public const string AddMark = "web.rec.addMark";
            public const string Corrupted = "web.rec.corrupted";
            public const string Delete = "web.rec.delete";
            public const string DeleteMark = "web.rec.deleteMark";
            /// <summary>
            /// Delete, DeleteMark, DeleteQuestion and Deleted are four separate keys. In ordinal
            /// order "Deleted" comes after "DeleteQuestion" because 'Q' (0x51) sorts before 'd'
            /// (0x64).
            /// </summary>
            public const string DeleteQuestion = "web.rec.deleteQuestion";
            public const string Deleted = "web.rec.deleted";
            public const string Events = "web.rec.events";
            public const string FilterPlaceholder = "web.rec.filterPlaceholder";
            public const string JumpTip = "web.rec.jumpTip";
            public const string LoadFailed = "web.rec.loadFailed";
            public const string LoadingSegment = "web.rec.loadingSegment";
            public const string MarkAdded = "web.rec.markAdded";
            public const string MarkFailed = "web.rec.markFailed";
            public const string MarkPlaceholder = "web.rec.markPlaceholder";
            public const string Marks = "web.rec.marks";
            /// <summary>
            /// Only the first character of a member name is lowered in the key, so ModeSqlWeb
            /// becomes "web.rec.modeSqlWeb" and keeps both of its inner capitals.
            /// </summary>
            public const string ModeApp = "web.rec.modeApp";
            public const string ModeSqlWeb = "web.rec.modeSqlWeb";
            public const string ModeWeb = "web.rec.modeWeb";
            public const string NoEvents = "web.rec.noEvents";
            public const string NoMarks = "web.rec.noMarks";
            public const string NoMatch = "web.rec.noMatch";
            /// <summary>
            /// None is an ordinary identifier in C#, not a keyword, so it needs no escaping. The
            /// same name appears in SecurityKey and Terms, where it maps to "web.securityKey.none"
            /// and "web.terms.none".
            /// </summary>
            public const string None = "web.rec.none";
            public const string Pause = "web.rec.pause";
            public const string Play = "web.rec.play";
            public const string SeekTip = "web.rec.seekTip";
            public const string SegmentFailed = "web.rec.segmentFailed";
            public const string Title = "web.rec.title";
        }

        /// <summary>
        /// Role holds exactly three keys, admin, editor and user, under "web.role.". Any other role
        /// text is not covered by a constant in this class.
        /// </summary>
        public static class Role
        {
            public const string Admin = "web.role.admin";
            public const string Editor = "web.role.editor";
            public const string User = "web.role.user";
        }

        /// <summary>
        /// Secret and Security are separate segments, so "web.secret.title" and
        /// "web.security.title" are distinct keys even though both constants are named Title.
        /// </summary>
        public static class Secret
        {
            public const string Hint = "web.secret.hint";
            public const string RevealWhat = "web.secret.revealWhat";
            public const string Title = "web.secret.title";
        }

        public static class Security
        {
            public const string MarkDoneQuestion = "web.security.markDoneQuestion";
            public const string RestoreQuestion = "web.security.restoreQuestion";
            public const string Task = "web.security.task";
            public const string Title = "web.security.title";
        }

        /// <summary>
        /// The segment "securityKey" starts with the same letters as "security" from the class
        /// above. Code that selects keys by the string prefix "web.security" would therefore match
        /// both families, while the exact prefixes "web.security." and "web.securityKey." keep them
        /// apart.
        /// </summary>
        public static class SecurityKey
        {
            public const string Add = "web.securityKey.add";
            public const string AddConfirm = "web.securityKey.addConfirm";
            public const string AddIntro = "web.securityKey.addIntro";
            public const string AddTitle = "web.securityKey.addTitle";
            /// <summary>
            /// Added and AddedToast are separate leaves with separate keys, so text meant for one
            /// of them cannot be picked up through the other.
            /// </summary>
            public const string Added = "web.securityKey.added";
            public const string AddedToast = "web.securityKey.addedToast";
            public const string Cancelled = "web.securityKey.cancelled";
            public const string Count = "web.securityKey.count";
            public const string DeleteQuestion = "web.securityKey.deleteQuestion";
            public const string DeleteTitle = "web.securityKey.deleteTitle";
            public const string Deleted = "web.securityKey.deleted";
            public const string Disabled = "web.securityKey.disabled";
            public const string Hint = "web.securityKey.hint";
            public const string LastUsed = "web.securityKey.lastUsed";
            public const string LoginHint = "web.securityKey.loginHint";
            public const string LoginOrCode = "web.securityKey.loginOrCode";
            public const string Name = "web.securityKey.name";
            public const string NamePlaceholder = "web.securityKey.namePlaceholder";
            public const string NeverUsed = "web.securityKey.neverUsed";
            public const string None = "web.securityKey.none";
            public const string OrCode = "web.securityKey.orCode";
            public const string Rename = "web.securityKey.rename";
            public const string RenameTitle = "web.securityKey.renameTitle";
            public const string RequireUser = "web.securityKey.requireUser";
            public const string RequireUserHint = "web.securityKey.requireUserHint";
            public const string RequiredByAdmin = "web.securityKey.requiredByAdmin";
            public const string Reset = "web.securityKey.reset";
            public const string ResetDone = "web.securityKey.resetDone";
            public const string ResetQuestion = "web.securityKey.resetQuestion";
            public const string SetupRequired = "web.securityKey.setupRequired";
            public const string Title = "web.securityKey.title";
            public const string Touch = "web.securityKey.touch";
            public const string Unsupported = "web.securityKey.unsupported";
            public const string UnsupportedTotp = "web.securityKey.unsupportedTotp";
            public const string UseKey = "web.securityKey.useKey";
        }

        /// <summary>
        /// Session and Sessions differ only by a final s, yet their keys are "web.session." and
        /// "web.sessions.". None of their member names overlap, so using the wrong class fails to
        /// compile instead of silently loading the wrong text.
        /// </summary>
        public static class Session
        {
            public const string ClipCopy = "web.session.clipCopy";
            public const string ClipReadFailed = "web.session.clipReadFailed";
            public const string ClipRemote = "web.session.clipRemote";
            public const string ClipSent = "web.session.clipSent";
            /// <summary>
            /// In ordinal order CloseQuestion and CloseTitle come before ClosedEarly because 'Q'
            /// and 'T' are uppercase and sort before 'd'.
            /// </summary>
            public const string CloseQuestion = "web.session.closeQuestion";
            public const string CloseTitle = "web.session.closeTitle";
            public const string ClosedEarly = "web.session.closedEarly";
            public const string ConnectFailed = "web.session.connectFailed";
            public const string Connected = "web.session.connected";
            public const string ConnectedVia = "web.session.connectedVia";
            public const string Connecting = "web.session.connecting";
            public const string ConnectingDesktop = "web.session.connectingDesktop";
            public const string DesktopError = "web.session.desktopError";
            public const string Disconnected = "web.session.disconnected";
            public const string Elapsed = "web.session.elapsed";
            public const string Ended = "web.session.ended";
            public const string EndedText = "web.session.endedText";
            public const string Expired = "web.session.expired";
            public const string Interrupted = "web.session.interrupted";
            public const string MayTakeTime = "web.session.mayTakeTime";
            public const string OtpNeeded = "web.session.otpNeeded";
            public const string PrepareFailed = "web.session.prepareFailed";
            /// <summary>
            /// ReconnectTunnel and Reconnecting are separate keys despite sharing a stem.
            /// Tunnel-related text in this class is separate from the Tunnel class below, for
            /// example "web.session.tunnelInUse" versus "web.tunnel.busyTitle".
            /// </summary>
            public const string ReconnectTunnel = "web.session.reconnectTunnel";
            public const string Reconnecting = "web.session.reconnecting";
            public const string Recorded = "web.session.recorded";
            public const string Resuming = "web.session.resuming";
            public const string ServerError = "web.session.serverError";
            public const string StatusCode = "web.session.statusCode";
            public const string TooManyOtp = "web.session.tooManyOtp";
            public const string TunnelFree = "web.session.tunnelFree";
            public const string TunnelInUse = "web.session.tunnelInUse";
            public const string TunnelOwnConnections = "web.session.tunnelOwnConnections";
            public const string TunnelReportedError = "web.session.tunnelReportedError";
            public const string VpnError = "web.session.vpnError";
            /// <summary>
            /// VpnEstablishing and VpnEstablishingShort are two keys, so each must have its own
            /// entry in the resource data. The compiler will not notice if one of them has no
            /// entry.
            /// </summary>
            public const string VpnEstablishing = "web.session.vpnEstablishing";
            public const string VpnEstablishingShort = "web.session.vpnEstablishingShort";
            public const string VpnFailed = "web.session.vpnFailed";
            public const string VpnNotEstablished = "web.session.vpnNotEstablished";
            public const string VpnReestablishFailed = "web.session.vpnReestablishFailed";
            public const string VpnReestablishing = "web.session.vpnReestablishing";
            public const string VpnTimeout = "web.session.vpnTimeout";
            public const string VpnUp = "web.session.vpnUp";
        }

        /// <summary>
        /// Sessions carries its own "web.sessions." prefix. Its Col-prefixed names map to keys such
        /// as "web.sessions.colStart", with the first letter of "Col" lowered.
        /// </summary>
        public static class Sessions
        {
            public const string AddNote = "web.sessions.addNote";
            public const string ChangeNote = "web.sessions.changeNote";
            public const string ColDuration = "web.sessions.colDuration";
            public const string ColReason = "web.sessions.colReason";
            public const string ColRecording = "web.sessions.colRecording";
            public const string ColStart = "web.sessions.colStart";
            public const string ColWorkNote = "web.sessions.colWorkNote";
            /// <summary>
            /// Digits in a member name are copied into the key as written: None90 becomes
            /// "web.sessions.none90", because the lowering rule only affects the first character.
            /// </summary>
            public const string None90 = "web.sessions.none90";
            public const string Ongoing = "web.sessions.ongoing";
            public const string PlayTip = "web.sessions.playTip";
        }

        /// <summary>
        /// Share holds its keys under "web.share.". Several of its names also occur elsewhere with
        /// different keys, such as CadTip in Shell and Ended in Session.
        /// </summary>
        public static class Share
        {
            public const string Accepted = "web.share.accepted";
            public const string CadTip = "web.share.cadTip";
            public const string Code = "web.share.code";
            public const string CodeLength = "web.share.codeLength";
            public const string CodePlaceholder = "web.share.codePlaceholder";
            public const string ControlGranted = "web.share.controlGranted";
            public const string ControlReleased = "web.share.controlReleased";
            public const string ControlRequested = "web.share.controlRequested";
            public const string DeclineMessage = "web.share.declineMessage";
            public const string Declined = "web.share.declined";
            public const string DeclinedReason = "web.share.declinedReason";
            public const string EncryptedTip = "web.share.encryptedTip";
            public const string EncryptedToServer = "web.share.encryptedToServer";
            public const string Ended = "web.share.ended";
            public const string EndedReason = "web.share.endedReason";
            public const string Help = "web.share.help";
            public const string InviteText = "web.share.inviteText";
            public const string InviteTitle = "web.share.inviteTitle";
            public const string Join = "web.share.join";
            public const string JoinFailed = "web.share.joinFailed";
            public const string JoinHint = "web.share.joinHint";
            public const string JoinTitle = "web.share.joinTitle";
            public const string KeyExchange = "web.share.keyExchange";
            public const string Laser = "web.share.laser";
            public const string LaserTip = "web.share.laserTip";
            public const string Message = "web.share.message";
            public const string NotNow = "web.share.notNow";
            public const string Paused = "web.share.paused";
            public const string ReleaseControl = "web.share.releaseControl";
            public const string Request = "web.share.request";
            public const string RequestControl = "web.share.requestControl";
            public const string RequestFailed = "web.share.requestFailed";
            public const string RequestPlaceholder = "web.share.requestPlaceholder";
            public const string RequestSent = "web.share.requestSent";
            public const string RequestText = "web.share.requestText";
            public const string RequestTitle = "web.share.requestTitle";
            /// <summary>
            /// A short name keeps its spelling apart from the first letter, so Sas maps to
            /// "web.share.sas".
            /// </summary>
            public const string Sas = "web.share.sas";
            public const string Stats = "web.share.stats";
            public const string ViewTitle = "web.share.viewTitle";
            public const string ViewWhat = "web.share.viewWhat";
            public const string Watching = "web.share.watching";
        }

        /// <summary>
        /// Shell and Share each define CadTip, as "web.shell.cadTip" and "web.share.cadTip". These
        /// are two keys that can carry different text.
        /// </summary>
        public static class Shell
        {
            public const string CadTip = "web.shell.cadTip";
            public const string ClipSend = "web.shell.clipSend";
            public const string ClipSendTip = "web.shell.clipSendTip";
            public const string Contacts = "web.shell.contacts";
            public const string ContactsLabel = "web.shell.contactsLabel";
            public const string Disconnect = "web.shell.disconnect";
            public const string DisconnectTip = "web.shell.disconnectTip";
            public const string Feedback = "web.shell.feedback";
            public const string FeedbackLabel = "web.shell.feedbackLabel";
            public const string FeedbackTip = "web.shell.feedbackTip";
            public const string Fullscreen = "web.shell.fullscreen";
            public const string NewRoot = "web.shell.newRoot";
            public const string ProfileTip = "web.shell.profileTip";
            public const string Search = "web.shell.search";
            public const string SessionTabs = "web.shell.sessionTabs";
            /// <summary>
            /// Inside Shell the simple name Tree binds to this constant, because members of the
            /// enclosing type are found first. Elsewhere inside Web, Tree refers to the nested
            /// class Tree further down.
            /// </summary>
            public const string Tree = "web.shell.tree";
            public const string TreeToggle = "web.shell.treeToggle";
            public const string Upload = "web.shell.upload";
            public const string UploadTip = "web.shell.uploadTip";
            public const string UserMenu = "web.shell.userMenu";
            public const string Views = "web.shell.views";
            public const string Vpn = "web.shell.vpn";
        }

        /// <summary>
        /// Sql mixes its own constants with nested classes. Each nested class adds one segment, so
        /// Sql.Connect is "web.sql.connect" while Sql.Status.Connected is
        /// "web.sql.status.connected". The direct constants come first, then the nested classes in
        /// alphabetical order.
        /// </summary>
        public static class Sql
        {
            public const string BackToConnection = "web.sql.backToConnection";
            public const string BusyConnecting = "web.sql.busyConnecting";
            public const string BusyTitle = "web.sql.busyTitle";
            public const string BusyTunnel = "web.sql.busyTunnel";
            public const string Cancel = "web.sql.cancel";
            public const string CloseConsole = "web.sql.closeConsole";
            public const string ClosedTitle = "web.sql.closedTitle";
            public const string ClosedToast = "web.sql.closedToast";
            public const string Connect = "web.sql.connect";
            public const string ConsoleNamed = "web.sql.consoleNamed";
            public const string Copy = "web.sql.copy";
            /// <summary>
            /// Sql.Database ("web.sql.database") and Sql.Status.Database
            /// ("web.sql.status.database") are different keys, so a reference written simply as
            /// Database inside Status resolves to the Status one.
            /// </summary>
            public const string Database = "web.sql.database";
            public const string DraftComment = "web.sql.draftComment";
            public const string Editor = "web.sql.editor";
            public const string EditorEmpty = "web.sql.editorEmpty";
            public const string Format = "web.sql.format";
            public const string FormatError = "web.sql.formatError";
            public const string FormatTip = "web.sql.formatTip";
            public const string Hide = "web.sql.hide";
            public const string Load = "web.sql.load";
            /// <summary>
            /// LoginLabel is a constant of Sql, while Login is a nested class, so Sql.LoginLabel
            /// and Sql.Login.Title sit at different depths: "web.sql.loginLabel" versus
            /// "web.sql.login.title".
            /// </summary>
            public const string LoginLabel = "web.sql.loginLabel";
            public const string Objects = "web.sql.objects";
            public const string Reconnect = "web.sql.reconnect";
            public const string ResizeTip = "web.sql.resizeTip";
            public const string Rows = "web.sql.rows";
            public const string Run = "web.sql.run";
            public const string RunTip = "web.sql.runTip";
            public const string Seconds = "web.sql.seconds";
            public const string TimeoutMinutes = "web.sql.timeoutMinutes";
            public const string TimeoutSeconds = "web.sql.timeoutSeconds";
            public const string TimeoutTip = "web.sql.timeoutTip";
            /// <summary>
            /// TruncatedShort is separate from Results.Truncated, Grid.Truncated and
            /// Xray.Truncated, so there are four keys for similar wording, each at its own path.
            /// </summary>
            public const string TruncatedShort = "web.sql.truncatedShort";

            /// <summary>
            /// Badge adds the segment "badge", so its keys have four parts, as in
            /// "web.sql.badge.readOnly".
            /// </summary>
            public static class Badge
            {
                public const string Production = "web.sql.badge.production";
                public const string ProductionTip = "web.sql.badge.productionTip";
                public const string ReadOnly = "web.sql.badge.readOnly";
                public const string ReadOnlyTip = "web.sql.badge.readOnlyTip";
                public const string TunnelTip = "web.sql.badge.tunnelTip";
            }

            /// <summary>
            /// Doc.Type is an ordinary constant name here and does not clash with System.Type,
            /// because a member of the enclosing class takes precedence over a type from a
            /// namespace.
            /// </summary>
            public static class Doc
            {
                public const string Child = "web.sql.doc.child";
                public const string Column = "web.sql.doc.column";
                public const string Description = "web.sql.doc.description";
                public const string InsertSelect = "web.sql.doc.insertSelect";
                public const string Missing = "web.sql.doc.missing";
                public const string Parent = "web.sql.doc.parent";
                public const string Relations = "web.sql.doc.relations";
                public const string Search = "web.sql.doc.search";
                public const string Type = "web.sql.doc.type";
            }

            /// <summary>
            /// Favorites and History both define Button, Empty, Hint and Title. Each pair resolves
            /// to a different key under "web.sql.favorites." or "web.sql.history.".
            /// </summary>
            public static class Favorites
            {
                public const string AddCurrent = "web.sql.favorites.addCurrent";
                public const string AddTitle = "web.sql.favorites.addTitle";
                public const string Added = "web.sql.favorites.added";
                public const string Button = "web.sql.favorites.button";
                public const string DefaultName = "web.sql.favorites.defaultName";
                public const string Empty = "web.sql.favorites.empty";
                public const string Hint = "web.sql.favorites.hint";
                public const string Name = "web.sql.favorites.name";
                public const string NameRequired = "web.sql.favorites.nameRequired";
                public const string Remove = "web.sql.favorites.remove";
                public const string Title = "web.sql.favorites.title";
            }

            /// <summary>
            /// Grid holds the keys under "web.sql.grid.". One of its members must avoid sharing the
            /// class's own name, which is covered at Grid_.
            /// </summary>
            public static class Grid
            {
                public const string Cards = "web.sql.grid.cards";
                public const string Columns = "web.sql.grid.columns";
                public const string CopyCell = "web.sql.grid.copyCell";
                public const string CopyCellTip = "web.sql.grid.copyCellTip";
                public const string CopyExcel = "web.sql.grid.copyExcel";
                public const string CopyExcelTip = "web.sql.grid.copyExcelTip";
                public const string CopyRow = "web.sql.grid.copyRow";
                /// <summary>
                /// C# forbids a member with the same name as its enclosing type, so this constant
                /// is called Grid_ inside class Grid. Its value drops the underscore and follows
                /// the usual pattern, giving "web.sql.grid.grid".
                /// </summary>
                public const string Grid_ = "web.sql.grid.grid";
                public const string More = "web.sql.grid.more";
                public const string NoName = "web.sql.grid.noName";
                public const string Row = "web.sql.grid.row";
                public const string SelectCell = "web.sql.grid.selectCell";
                public const string SelectRow = "web.sql.grid.selectRow";
                public const string Truncated = "web.sql.grid.truncated";
            }

            /// <summary>
            /// Inside Sql the simple name Hint means this nested class. Inside Favorites, History,
            /// Login or Xray, the same name binds first to that class's own Hint constant.
            /// </summary>
            public static class Hint
            {
                public const string Function = "web.sql.hint.function";
                public const string Keyword = "web.sql.hint.keyword";
            }

            public static class History
            {
                /// <summary>
                /// Blocked appears in History, Results and Status, with keys
                /// "web.sql.history.blocked", "web.sql.results.blocked" and
                /// "web.sql.status.blocked". Picking the wrong class still compiles.
                /// </summary>
                public const string Blocked = "web.sql.history.blocked";
                public const string Button = "web.sql.history.button";
                public const string Clear = "web.sql.history.clear";
                public const string ClearQuestion = "web.sql.history.clearQuestion";
                public const string Empty = "web.sql.history.empty";
                public const string Error = "web.sql.history.error";
                public const string Hint = "web.sql.history.hint";
                public const string Search = "web.sql.history.search";
                public const string Title = "web.sql.history.title";
                public const string ToFavorites = "web.sql.history.toFavorites";
            }

            /// <summary>
            /// Kind holds five keys under "web.sql.kind.". Its plural names keep their casing, as
            /// in ScalarFunctions becoming "scalarFunctions".
            /// </summary>
            public static class Kind
            {
                public const string Procedures = "web.sql.kind.procedures";
                public const string ScalarFunctions = "web.sql.kind.scalarFunctions";
                public const string TableFunctions = "web.sql.kind.tableFunctions";
                public const string Tables = "web.sql.kind.tables";
                public const string Views = "web.sql.kind.views";
            }

            /// <summary>
            /// Login.User ("web.sql.login.user") and Role.User ("web.role.user") share a member
            /// name but live in unrelated classes and map to unrelated keys.
            /// </summary>
            public static class Login
            {
                public const string Hint = "web.sql.login.hint";
                public const string Password = "web.sql.login.password";
                public const string Required = "web.sql.login.required";
                public const string Title = "web.sql.login.title";
                public const string User = "web.sql.login.user";
            }

            /// <summary>
            /// Notice holds three keys. CanWrite and CanWriteSysadmin are separate leaves, so each
            /// needs its own resource entry.
            /// </summary>
            public static class Notice
            {
                public const string CanWrite = "web.sql.notice.canWrite";
                public const string CanWriteSysadmin = "web.sql.notice.canWriteSysadmin";
                public const string NoExport = "web.sql.notice.noExport";
            }

            /// <summary>
            /// Open.Connecting is "web.sql.open.connecting", distinct from Session.Connecting
            /// ("web.session.connecting") and from Tunnel.State.Connecting
            /// ("web.tunnel.state.connecting").
            /// </summary>
            public static class Open
            {
                public const string Connecting = "web.sql.open.connecting";
                public const string Disabled = "web.sql.open.disabled";
                public const string Failed = "web.sql.open.failed";
                public const string NoNode = "web.sql.open.noNode";
                public const string NotSql = "web.sql.open.notSql";
            }

            /// <summary>
            /// Reason.Required and Login.Required map to "web.sql.reason.required" and
            /// "web.sql.login.required", which are two keys that can be worded differently.
            /// </summary>
            public static class Reason
            {
                public const string Field = "web.sql.reason.field";
                public const string Placeholder = "web.sql.reason.placeholder";
                public const string Required = "web.sql.reason.required";
                public const string Title = "web.sql.reason.title";
            }

            /// <summary>
            /// Results holds the keys under "web.sql.results.". Empty here is a constant and is
            /// unrelated to string.Empty, since the member is always reached through its class
            /// name.
            /// </summary>
            public static class Results
            {
                public const string Blocked = "web.sql.results.blocked";
                public const string BlockedHint = "web.sql.results.blockedHint";
                public const string BlockedTitle = "web.sql.results.blockedTitle";
                public const string Empty = "web.sql.results.empty";
                public const string EmptyHint = "web.sql.results.emptyHint";
                public const string ErrorLine = "web.sql.results.errorLine";
                public const string Messages = "web.sql.results.messages";
                public const string Set = "web.sql.results.set";
                public const string Summary = "web.sql.results.summary";
                public const string Truncated = "web.sql.results.truncated";
            }

            /// <summary>
            /// Side groups its nine keys under "web.sql.side.". Its More, NoMatch and Search share
            /// names with constants in Grid, Rec and Doc but not their keys.
            /// </summary>
            public static class Side
            {
                public const string Columns = "web.sql.side.columns";
                public const string DocTip = "web.sql.side.docTip";
                public const string Empty = "web.sql.side.empty";
                public const string InsertColumn = "web.sql.side.insertColumn";
                public const string Loading = "web.sql.side.loading";
                public const string More = "web.sql.side.more";
                public const string NoMatch = "web.sql.side.noMatch";
                public const string Refresh = "web.sql.side.refresh";
                public const string Search = "web.sql.side.search";
            }

            /// <summary>
            /// Status sits under Sql, so Status.Error is "web.sql.status.error", separate from
            /// History.Error and from Tunnel.Error ("web.tunnel.error").
            /// </summary>
            public static class Status
            {
                public const string Blocked = "web.sql.status.blocked";
                public const string Cancelled = "web.sql.status.cancelled";
                public const string Cancelling = "web.sql.status.cancelling";
                public const string Connected = "web.sql.status.connected";
                public const string Database = "web.sql.status.database";
                public const string Error = "web.sql.status.error";
                public const string Objects = "web.sql.status.objects";
            }

            /// <summary>
            /// Xray has the most constants of the Sql subclasses here, at 33. ButtonTip and
            /// ButtonTipXl, like OnlyXl and OnlyXlChoose, are distinct keys.
            /// </summary>
            public static class Xray
            {
                public const string AllEmpty = "web.sql.xray.allEmpty";
                public const string Back = "web.sql.xray.back";
                public const string Button = "web.sql.xray.button";
                public const string ButtonTip = "web.sql.xray.buttonTip";
                public const string ButtonTipXl = "web.sql.xray.buttonTipXl";
                public const string Close = "web.sql.xray.close";
                public const string Examples = "web.sql.xray.examples";
                public const string Found = "web.sql.xray.found";
                public const string HiddenColumns = "web.sql.xray.hiddenColumns";
                public const string Hint = "web.sql.xray.hint";
                public const string HtmlReport = "web.sql.xray.htmlReport";
                public const string HtmlReportTip = "web.sql.xray.htmlReportTip";
                public const string InsertSql = "web.sql.xray.insertSql";
                public const string Inspect = "web.sql.xray.inspect";
                public const string LinksError = "web.sql.xray.linksError";
                public const string Loading = "web.sql.xray.loading";
                public const string NoData = "web.sql.xray.noData";
                public const string NoLinks = "web.sql.xray.noLinks";
                public const string NotFound = "web.sql.xray.notFound";
                public const string OnlyXl = "web.sql.xray.onlyXl";
                public const string OnlyXlChoose = "web.sql.xray.onlyXlChoose";
                public const string Placeholder = "web.sql.xray.placeholder";
                public const string Refresh = "web.sql.xray.refresh";
                public const string Related = "web.sql.xray.related";
                public const string RelatedDocuments = "web.sql.xray.relatedDocuments";
                public const string ReportError = "web.sql.xray.reportError";
                public const string Search = "web.sql.xray.search";
                public const string Searching = "web.sql.xray.searching";
                public const string SectionError = "web.sql.xray.sectionError";
                public const string ShowAll = "web.sql.xray.showAll";
                public const string Subtitle = "web.sql.xray.subtitle";
                public const string Title = "web.sql.xray.title";
                public const string Truncated = "web.sql.xray.truncated";
            }
        }

        /// <summary>
        /// Team holds its keys under "web.team.". Back also appears in Xray as "web.sql.xray.back",
        /// which is a separate key.
        /// </summary>
        public static class Team
        {
            public const string AddBio = "web.team.addBio";
            public const string Back = "web.team.back";
            public const string Call = "web.team.call";
            public const string EditMyProfile = "web.team.editMyProfile";
            public const string NoBio = "web.team.noBio";
            public const string NoSuchPerson = "web.team.noSuchPerson";
            public const string Nobody = "web.team.nobody";
            public const string OnlineOnly = "web.team.onlineOnly";
            public const string PeopleCount = "web.team.peopleCount";
            public const string ProfileOf = "web.team.profileOf";
            public const string SearchLabel = "web.team.searchLabel";
            public const string SearchPlaceholder = "web.team.searchPlaceholder";
            public const string Shown = "web.team.shown";
            public const string Sub = "web.team.sub";
            public const string ThisIsYou = "web.team.thisIsYou";
            public const string WriteMessage = "web.team.writeMessage";
        }

        /// <summary>
        /// Terms holds four keys. HalfYear keeps its inner capital in the key, giving
        /// "web.terms.halfYear".
        /// </summary>
        public static class Terms
        {
            public const string ColEntry = "web.terms.colEntry";
            public const string HalfYear = "web.terms.halfYear";
            public const string None = "web.terms.none";
            public const string Year = "web.terms.year";
        }

        /// <summary>
        /// The segment "time" is a string prefix of "timeline" from the next class. A lookup that
        /// filters with the string "web.time" would therefore match both families, while
        /// "web.time." matches only this one.
        /// </summary>
        public static class Time
        {
            public const string HoursShort = "web.time.hoursShort";
            public const string Now = "web.time.now";
            public const string Yesterday = "web.time.yesterday";
            public const string YesterdayAt = "web.time.yesterdayAt";
        }

        public static class Timeline
        {
            public const string BarLabel = "web.timeline.barLabel";
            public const string Hint = "web.timeline.hint";
            public const string Legend = "web.timeline.legend";
            public const string LegendBad = "web.timeline.legendBad";
            public const string LegendOff = "web.timeline.legendOff";
            public const string LegendPart = "web.timeline.legendPart";
            public const string LegendUp = "web.timeline.legendUp";
            public const string Loading = "web.timeline.loading";
            public const string NoTunnels = "web.timeline.noTunnels";
            public const string OnDemand = "web.timeline.onDemand";
            public const string Persistent = "web.timeline.persistent";
            public const string Stats = "web.timeline.stats";
            public const string TipFuture = "web.timeline.tipFuture";
            public const string TipProblems = "web.timeline.tipProblems";
            public const string TipUp = "web.timeline.tipUp";
            public const string Title = "web.timeline.title";
            public const string Unavailable = "web.timeline.unavailable";
        }

        /// <summary>
        /// Totp's Step1 and Step2 keep their digits, giving "web.totp.step1" and "web.totp.step2".
        /// Adding a further step means adding another constant in the same form.
        /// </summary>
        public static class Totp
        {
            public const string BeginFailed = "web.totp.beginFailed";
            public const string Code = "web.totp.code";
            public const string ConfirmEnable = "web.totp.confirmEnable";
            public const string CurrentCode = "web.totp.currentCode";
            public const string DisableHint = "web.totp.disableHint";
            public const string DisableTitle = "web.totp.disableTitle";
            public const string Disabled = "web.totp.disabled";
            public const string EnableTitle = "web.totp.enableTitle";
            public const string Enabled = "web.totp.enabled";
            public const string ManualKey = "web.totp.manualKey";
            public const string QrAlt = "web.totp.qrAlt";
            public const string Step1 = "web.totp.step1";
            public const string Step2 = "web.totp.step2";
        }

        /// <summary>
        /// Transfer's Uploading and UploadingPercent, like Downloading and DownloadingSize, are
        /// separate keys, so the compiler checks their names independently but not their values.
        /// </summary>
        public static class Transfer
        {
            public const string Disabled = "web.transfer.disabled";
            public const string DownloadAborted = "web.transfer.downloadAborted";
            public const string DownloadSkipped = "web.transfer.downloadSkipped";
            public const string Downloaded = "web.transfer.downloaded";
            public const string Downloading = "web.transfer.downloading";
            public const string DownloadingSize = "web.transfer.downloadingSize";
            public const string NotConnected = "web.transfer.notConnected";
            public const string OverLimit = "web.transfer.overLimit";
            public const string RiskyWarning = "web.transfer.riskyWarning";
            public const string SaveQuestion = "web.transfer.saveQuestion";
            public const string SaveTitle = "web.transfer.saveTitle";
            public const string UploadFailed = "web.transfer.uploadFailed";
            public const string UploadedRdp = "web.transfer.uploadedRdp";
            public const string UploadedSsh = "web.transfer.uploadedSsh";
            public const string Uploading = "web.transfer.uploading";
            public const string UploadingPercent = "web.transfer.uploadingPercent";
        }

        /// <summary>
        /// Trash holds 23 keys. Emptied, EmptyFailed, EmptyQuestion, EmptyShort and EmptyTrash
        /// differ from IsEmpty only by position in the key, so take care to pick the right one.
        /// </summary>
        public static class Trash
        {
            public const string ConversationMoved = "web.trash.conversationMoved";
            public const string ConversationQuestion = "web.trash.conversationQuestion";
            public const string ConversationTitle = "web.trash.conversationTitle";
            public const string Emptied = "web.trash.emptied";
            public const string EmptyFailed = "web.trash.emptyFailed";
            public const string EmptyQuestion = "web.trash.emptyQuestion";
            public const string EmptyShort = "web.trash.emptyShort";
            public const string EmptyTrash = "web.trash.emptyTrash";
            public const string IsEmpty = "web.trash.isEmpty";
            public const string MoveConversation = "web.trash.moveConversation";
            public const string MoveFailed = "web.trash.moveFailed";
            public const string OnlyYou = "web.trash.onlyYou";
            public const string Purge = "web.trash.purge";
            public const string PurgeConversationQuestion = "web.trash.purgeConversationQuestion";
            public const string PurgeOneQuestion = "web.trash.purgeOneQuestion";
            public const string Purged = "web.trash.purged";
            public const string RestoreConversation = "web.trash.restoreConversation";
            public const string RestoreOne = "web.trash.restoreOne";
            public const string Restored = "web.trash.restored";
            public const string RowTip = "web.trash.rowTip";
            public const string Since = "web.trash.since";
            public const string Title = "web.trash.title";
            public const string YouTo = "web.trash.youTo";
        }

        /// <summary>
        /// Tree is a nested class of Web here, while Shell.Tree is a constant, so Web.Tree.SqlTip
        /// resolves to "web.tree.sqlTip" and Web.Shell.Tree resolves to "web.shell.tree".
        /// </summary>
        public static class Tree
        {
            public const string EmptyCanCreate = "web.tree.emptyCanCreate";
            public const string EmptyNoAccess = "web.tree.emptyNoAccess";
            public const string NoResults = "web.tree.noResults";
            public const string SqlTip = "web.tree.sqlTip";
        }

        /// <summary>
        /// Tunnel lists its own constants first and then the nested class State, following the same
        /// layout as Sql.
        /// </summary>
        public static class Tunnel
        {
            public const string BusyTitle = "web.tunnel.busyTitle";
            public const string ConnectingVpn = "web.tunnel.connectingVpn";
            public const string DisconnectFailed = "web.tunnel.disconnectFailed";
            public const string DisconnectQuestion = "web.tunnel.disconnectQuestion";
            public const string DisconnectTitle = "web.tunnel.disconnectTitle";
            public const string Disconnected = "web.tunnel.disconnected";
            public const string Disconnecting = "web.tunnel.disconnecting";
            public const string Error = "web.tunnel.error";
            public const string ErrorFallback = "web.tunnel.errorFallback";
            public const string Establishing = "web.tunnel.establishing";
            public const string FailedShowLog = "web.tunnel.failedShowLog";
            public const string Timeout = "web.tunnel.timeout";
            public const string Up = "web.tunnel.up";
            public const string UpWithInterface = "web.tunnel.upWithInterface";
            public const string WaitCancelled = "web.tunnel.waitCancelled";
            public const string Waiting = "web.tunnel.waiting";
            /// <summary>
            /// State adds the segment "state", so State.Up is "web.tunnel.state.up" while Tunnel.Up
            /// is "web.tunnel.up". Inside State the simple names Up, Error, Connecting and
            /// Disconnected bind to State's own constants first.
            /// </summary>
            public static class State
            {
                public const string Connecting = "web.tunnel.state.connecting";
                public const string Disconnected = "web.tunnel.state.disconnected";
                public const string Error = "web.tunnel.state.error";
                public const string Up = "web.tunnel.state.up";
            }
        }

        /// <summary>
        /// TunnelCheck keeps its inner capital as "tunnelCheck", and "web.tunnel." does not prefix
        /// it. The dot after "tunnel" keeps the two key families apart.
        /// </summary>
        public static class TunnelCheck
        {
            public const string Again = "web.tunnelCheck.again";
            public const string AlsoAddress = "web.tunnelCheck.alsoAddress";
            public const string CheckedAt = "web.tunnelCheck.checkedAt";
            public const string Checking = "web.tunnelCheck.checking";
            public const string CheckingTrace = "web.tunnelCheck.checkingTrace";
            public const string Hint = "web.tunnelCheck.hint";
            public const string HostPlaceholder = "web.tunnelCheck.hostPlaceholder";
            public const string Title = "web.tunnelCheck.title";
            public const string Trace = "web.tunnelCheck.trace";
        }

        public static partial class TunnelDialog
        {
            /// <summary>
            /// TunnelDialog is the only nested class here declared partial, so any other partial
            /// declaration of it in this namespace joins the same class. A repeated member name
            /// across those declarations is a compile error, whereas two names holding the same key
            /// string are not.
            /// </summary>
            public const string AgentCode = "web.tunnelDialog.agentCode";
            public const string AgentHint = "web.tunnelDialog.agentHint";
            public const string BackupGateways = "web.tunnelDialog.backupGateways";
            public const string CertPassword = "web.tunnelDialog.certPassword";
            public const string ClientCert = "web.tunnelDialog.clientCert";
            public const string ClientCertSaved = "web.tunnelDialog.clientCertSaved";
            public const string Config = "web.tunnelDialog.config";
            public const string ConfigPaste = "web.tunnelDialog.configPaste";
            public const string ConfigSaved = "web.tunnelDialog.configSaved";
            public const string Delete = "web.tunnelDialog.delete";
            public const string DeleteQuestion = "web.tunnelDialog.deleteQuestion";
            public const string Deleted = "web.tunnelDialog.deleted";
            public const string DnsPlaceholder = "web.tunnelDialog.dnsPlaceholder";
            public const string EditTitle = "web.tunnelDialog.editTitle";
            public const string Esp = "web.tunnelDialog.esp";
            public const string Example = "web.tunnelDialog.example";
            public const string ExePath = "web.tunnelDialog.exePath";
            public const string Extra = "web.tunnelDialog.extra";
            /// <summary>
            /// Gateway and BackupGateways are separate keys, and PairGatewayFirst is a third one
            /// with a similar name.
            /// </summary>
            public const string Gateway = "web.tunnelDialog.gateway";
            public const string Ike = "web.tunnelDialog.ike";
            public const string KeepAlive = "web.tunnelDialog.keepAlive";
            public const string MapAddresses = "web.tunnelDialog.mapAddresses";
            public const string NameRequired = "web.tunnelDialog.nameRequired";
            public const string NewTitle = "web.tunnelDialog.newTitle";
            public const string Offline = "web.tunnelDialog.offline";
            public const string PairGatewayFirst = "web.tunnelDialog.pairGatewayFirst";
            public const string Psk = "web.tunnelDialog.psk";
            public const string RoutedMapping = "web.tunnelDialog.routedMapping";
            public const string Routes = "web.tunnelDialog.routes";
            public const string RoutesPlaceholder = "web.tunnelDialog.routesPlaceholder";
            public const string Saved = "web.tunnelDialog.saved";
            public const string SecretSaved = "web.tunnelDialog.secretSaved";
            public const string ServerCert = "web.tunnelDialog.serverCert";
            public const string ServerCertPlaceholder = "web.tunnelDialog.serverCertPlaceholder";
            public const string ServerPlaceholder = "web.tunnelDialog.serverPlaceholder";
            public const string StartCommand = "web.tunnelDialog.startCommand";
            public const string StopCommand = "web.tunnelDialog.stopCommand";
            public const string Timeout = "web.tunnelDialog.timeout";
            /// <summary>
            /// VpnEntry, VpnServer and VpnType keep their inner capitals in the key, as in
            /// "web.tunnelDialog.vpnType".
            /// </summary>
            public const string VpnEntry = "web.tunnelDialog.vpnEntry";
            public const string VpnServer = "web.tunnelDialog.vpnServer";
            public const string VpnType = "web.tunnelDialog.vpnType";
        }
    }
}
