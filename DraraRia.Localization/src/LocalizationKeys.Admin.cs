/*
 * Defines string constants nested under LocalizationKeys.Admin, where every value is "admin"
 * followed by the camelCased name of each enclosing class below Admin and then the camelCased
 * member name. For example, Admin.Feedback.Busy.Deleting holds "admin.feedback.busy.deleting". The
 * constants hold no state and run no code, so nothing here depends on call order. Because they are
 * const, the compiler copies each value into every assembly that reads it, so a changed value
 * reaches callers only after those callers are rebuilt. LocalizationKeys, Admin and Diagnostics
 * are partial, so the compiler merges them with any other declarations of the same classes in the
 * project.
 */
namespace DraraRia;

public static partial class LocalizationKeys
{
    public static partial class Admin
    {
        public static partial class Diagnostics
        {
            /// <summary>
            /// Every child of Diagnostics except Groups holds the same two members, Description and
            /// Header. Their values differ only in the last segment, as in
            /// admin.diagnostics.audit.description and admin.diagnostics.audit.header.
            /// </summary>
            public static class Audit
            {
                /// <summary>
                /// The value is traced from the nesting: Admin gives admin, Diagnostics gives
                /// diagnostics, Audit gives audit and Description gives description, joined with
                /// dots. Any new member should follow the same rule so its C# path and its string
                /// stay in step.
                /// </summary>
                public const string Description = "admin.diagnostics.audit.description";
                public const string Header = "admin.diagnostics.audit.header";
            }
            /// <summary>
            /// The class is named Errors in the plural, so its prefix is admin.diagnostics.errors.
            /// That prefix also differs from the admin.logs.level.error and admin.health.error keys
            /// further down.
            /// </summary>
            public static class Errors
            {
                /// <summary>
                /// Because this is a const, it can appear in places that accept only compile-time
                /// values, such as attribute arguments, switch case labels and default parameter
                /// values.
                /// </summary>
                public const string Description = "admin.diagnostics.errors.description";
                public const string Header = "admin.diagnostics.errors.header";
            }
            /// <summary>
            /// This class shares its simple name with Admin.Feedback further down, but its values
            /// start with admin.diagnostics.feedback rather than admin.feedback, so no string is
            /// shared. Inside Diagnostics the bare name Feedback resolves to this class first, so
            /// code placed here must write Admin.Feedback to reach the other one.
            /// </summary>
            public static class Feedback
            {
                public const string Description = "admin.diagnostics.feedback.description";
                public const string Header = "admin.diagnostics.feedback.header";
            }
            /// <summary>
            /// Unlike its siblings, this class holds four plain names instead of a Description and
            /// Header pair. Three other classes under Admin are also named Groups: Admin.Groups,
            /// Manager.Groups and Manager.Pages.Groups. Each has its own prefix, for example
            /// admin.diagnostics.groups versus admin.manager.groups.
            /// </summary>
            public static class Groups
            {
                /// <summary>
                /// Members within each class appear in alphabetical order (Apps, Network, Security,
                /// Server), and that order holds throughout the file, with constants before nested
                /// classes.
                /// </summary>
                public const string Apps = "admin.diagnostics.groups.apps";
                public const string Network = "admin.diagnostics.groups.network";
                public const string Security = "admin.diagnostics.groups.security";
                public const string Server = "admin.diagnostics.groups.server";
            }
            /// <summary>
            /// Admin.Manager also exists, two levels up. This class yields
            /// admin.diagnostics.manager.header, while the other yields keys such as
            /// admin.manager.title, so the two prefixes only overlap in the leading admin.
            /// </summary>
            public static class Manager
            {
                public const string Description = "admin.diagnostics.manager.description";
                public const string Header = "admin.diagnostics.manager.header";
            }
            /// <summary>
            /// Inside Diagnostics the simple name Monitor means this class. Any code placed in this
            /// scope that needs System.Threading.Monitor has to qualify it fully.
            /// </summary>
            public static class Monitor
            {
                public const string Description = "admin.diagnostics.monitor.description";
                public const string Header = "admin.diagnostics.monitor.header";
            }
            /// <summary>
            /// This class is separate from Admin.PasswordAudit further down. It yields
            /// admin.diagnostics.passwords.description, not a key under admin.passwordAudit.
            /// </summary>
            public static class Passwords
            {
                public const string Description = "admin.diagnostics.passwords.description";
                public const string Header = "admin.diagnostics.passwords.header";
            }
            /// <summary>
            /// Tunnels is the last child of Diagnostics in alphabetical order, so a new child class
            /// belongs before or after it according to its name.
            /// </summary>
            public static class Tunnels
            {
                public const string Description = "admin.diagnostics.tunnels.description";
                public const string Header = "admin.diagnostics.tunnels.header";
            }
        }

        /// <summary>
        /// This class holds a single constant. Further flags would go here in alphabetical order
        /// under the admin.features prefix.
        /// </summary>
        public static class Features
        {
            /// <summary>
            /// Multi-word names keep their inner capitals and only lowercase the first letter.
            /// ApiOnly becomes apiOnly, not apionly or api_only.
            /// </summary>
            public const string ApiOnly = "admin.features.apiOnly";
        }

        /// <summary>
        /// Twenty-three constants come first, in alphabetical order, and ten nested classes follow,
        /// also in alphabetical order (Busy through Select). Every value begins with
        /// admin.feedback, unlike the Diagnostics.Feedback values, which begin with
        /// admin.diagnostics.feedback.
        /// </summary>
        public static class Feedback
        {
            /// <summary>
            /// AddFiles is a prefix of AddFilesTitle, but the keys differ in their whole last
            /// segment, addFiles versus addFilesTitle, so neither is mistaken for the other.
            /// </summary>
            public const string AddFiles = "admin.feedback.addFiles";
            public const string AddFilesTitle = "admin.feedback.addFilesTitle";
            public const string Conversation = "admin.feedback.conversation";
            /// <summary>
            /// Delete is a constant here, while Gateways and Groups each declare a nested class
            /// called Delete. C# allows this because each name lives in a different containing
            /// class, and the strings stay apart: admin.feedback.delete versus
            /// admin.gateways.delete.done.
            /// </summary>
            public const string Delete = "admin.feedback.delete";
            public const string DeleteQuestion = "admin.feedback.deleteQuestion";
            public const string Failed = "admin.feedback.failed";
            /// <summary>
            /// A multi-word name such as FileAddedBy becomes fileAddedBy, with only the leading F
            /// lowercased.
            /// </summary>
            public const string FileAddedBy = "admin.feedback.fileAddedBy";
            public const string FilesFailed = "admin.feedback.filesFailed";
            public const string KindTip = "admin.feedback.kindTip";
            public const string LoadFailed = "admin.feedback.loadFailed";
            public const string LoadOneFailed = "admin.feedback.loadOneFailed";
            public const string NeedText = "admin.feedback.needText";
            /// <summary>
            /// The name New also appears in Count and in Filters, giving three separate keys:
            /// admin.feedback.new, admin.feedback.count.new and admin.feedback.filters.new.
            /// </summary>
            public const string New = "admin.feedback.new";
            public const string NoDescription = "admin.feedback.noDescription";
            public const string NoStatusChange = "admin.feedback.noStatusChange";
            public const string OpenFailed = "admin.feedback.openFailed";
            public const string Refresh = "admin.feedback.refresh";
            public const string SearchHint = "admin.feedback.searchHint";
            public const string StatusLabel = "admin.feedback.statusLabel";
            public const string StatusTip = "admin.feedback.statusTip";
            public const string SupportedFiles = "admin.feedback.supportedFiles";
            /// <summary>
            /// TitleAdmin and TitleMine share the stem Title and differ only in the suffix. The
            /// same stem-plus-variant naming is used by HintAdmin and HintUser in Reply and by
            /// TitleAdmin and TitleUser in Grants.
            /// </summary>
            public const string TitleAdmin = "admin.feedback.titleAdmin";
            public const string TitleMine = "admin.feedback.titleMine";

            /// <summary>
            /// Members here sit one segment deeper than the parent class, so Busy.Sending yields
            /// admin.feedback.busy.sending. Offsite has its own Busy class under
            /// admin.offsite.busy.
            /// </summary>
            public static class Busy
            {
                /// <summary>
                /// Busy.Deleting is a member of a nested class, not a constant of Feedback, so it
                /// cannot clash with the Delete constant above: admin.feedback.busy.deleting versus
                /// admin.feedback.delete.
                /// </summary>
                public const string Deleting = "admin.feedback.busy.deleting";
                public const string Sending = "admin.feedback.busy.sending";
                public const string SendingFiles = "admin.feedback.busy.sendingFiles";
            }
            /// <summary>
            /// Count.New and Count.Shown hold admin.feedback.count.new and
            /// admin.feedback.count.shown. Groups.Count is a different class, whose keys start with
            /// admin.groups.count.
            /// </summary>
            public static class Count
            {
                public const string New = "admin.feedback.count.new";
                public const string Shown = "admin.feedback.count.shown";
            }
            /// <summary>
            /// The members pair a base key with a Hint variant (Filtered with FilteredHint, None
            /// with NoneHint), plus a lone Mine. Each one still gets its own full key string.
            /// </summary>
            public static class Empty
            {
                public const string Filtered = "admin.feedback.empty.filtered";
                public const string FilteredHint = "admin.feedback.empty.filteredHint";
                /// <summary>
                /// Mine has no Hint partner in this class, unlike Filtered and None.
                /// </summary>
                public const string Mine = "admin.feedback.empty.mine";
                public const string None = "admin.feedback.empty.none";
                public const string NoneHint = "admin.feedback.empty.noneHint";
            }
            /// <summary>
            /// The class Files and the constant FilesFailed coexist in Feedback because their names
            /// differ. FilesFailed stays admin.feedback.filesFailed, and the class members start
            /// with admin.feedback.files.
            /// </summary>
            public static class Files
            {
                public const string Header = "admin.feedback.files.header";
                public const string None = "admin.feedback.files.none";
                public const string Open = "admin.feedback.files.open";
                public const string SaveAs = "admin.feedback.files.saveAs";
                public const string Tip = "admin.feedback.files.tip";
            }
            /// <summary>
            /// Ten constants, from All to Suggestions, are listed alphabetically rather than in any
            /// workflow order. A new filter goes into its alphabetical slot.
            /// </summary>
            public static class Filters
            {
                public const string All = "admin.feedback.filters.all";
                public const string AllKinds = "admin.feedback.filters.allKinds";
                public const string Bugs = "admin.feedback.filters.bugs";
                public const string Done = "admin.feedback.filters.done";
                public const string InProgress = "admin.feedback.filters.inProgress";
                public const string New = "admin.feedback.filters.new";
                public const string Open = "admin.feedback.filters.open";
                public const string Questions = "admin.feedback.filters.questions";
                public const string Rejected = "admin.feedback.filters.rejected";
                public const string Suggestions = "admin.feedback.filters.suggestions";
            }
            /// <summary>
            /// Both constants, App and ReportedBy, use the prefix admin.feedback.meta.
            /// </summary>
            public static class Meta
            {
                public const string App = "admin.feedback.meta.app";
                public const string ReportedBy = "admin.feedback.meta.reportedBy";
            }
            /// <summary>
            /// The class name NoComments becomes noComments in the key, giving
            /// admin.feedback.noComments.admin and admin.feedback.noComments.user.
            /// </summary>
            public static class NoComments
            {
                /// <summary>
                /// The member name Admin here produces a last segment of admin, which is unrelated
                /// to the leading admin supplied by the outer class.
                /// </summary>
                public const string Admin = "admin.feedback.noComments.admin";
                public const string User = "admin.feedback.noComments.user";
            }
            /// <summary>
            /// The four members cross two stems, Hint and Send, with two suffixes, Admin and User,
            /// giving keys such as admin.feedback.reply.sendUser.
            /// </summary>
            public static class Reply
            {
                public const string HintAdmin = "admin.feedback.reply.hintAdmin";
                public const string HintUser = "admin.feedback.reply.hintUser";
                public const string SendAdmin = "admin.feedback.reply.sendAdmin";
                public const string SendUser = "admin.feedback.reply.sendUser";
            }
            /// <summary>
            /// Changed is the only member. Groups.Row is a separate class under admin.groups.row.
            /// </summary>
            public static class Row
            {
                public const string Changed = "admin.feedback.row.changed";
            }
            /// <summary>
            /// Select.Title yields admin.feedback.select.title, which differs from Feedback's own
            /// TitleAdmin and TitleMine because of the extra select segment.
            /// </summary>
            public static class Select
            {
                public const string Description = "admin.feedback.select.description";
                public const string Title = "admin.feedback.select.title";
            }
        }

        /// <summary>
        /// The class name GatewayPair becomes gatewayPair, so these keys start with
        /// admin.gatewayPair. A text search for "admin.gateways." with the trailing dot finds none
        /// of them.
        /// </summary>
        public static class GatewayPair
        {
            /// <summary>
            /// Code, CodeHint and CodeNote share the stem code and differ only in the last segment,
            /// for example admin.gatewayPair.codeHint.
            /// </summary>
            public const string Code = "admin.gatewayPair.code";
            public const string CodeHint = "admin.gatewayPair.codeHint";
            public const string CodeNote = "admin.gatewayPair.codeNote";
            public const string Name = "admin.gatewayPair.name";
            public const string NameHint = "admin.gatewayPair.nameHint";
            public const string Pair = "admin.gatewayPair.pair";
            public const string Subtitle = "admin.gatewayPair.subtitle";
            public const string Title = "admin.gatewayPair.title";
        }

        /// <summary>
        /// Fifteen constants come first, followed by the nested classes Capability, Delete, Egress,
        /// Empty, Program and State, each adding one segment after admin.gateways.
        /// </summary>
        public static class Gateways
        {
            public const string Add = "admin.gateways.add";
            public const string AddTip = "admin.gateways.addTip";
            public const string Checking = "admin.gateways.checking";
            public const string DeleteTip = "admin.gateways.deleteTip";
            public const string Failed = "admin.gateways.failed";
            public const string Fingerprint = "admin.gateways.fingerprint";
            public const string Footer = "admin.gateways.footer";
            public const string Intro = "admin.gateways.intro";
            public const string LoadFailed = "admin.gateways.loadFailed";
            public const string Paired = "admin.gateways.paired";
            public const string Title = "admin.gateways.title";
            public const string TunnelsLabel = "admin.gateways.tunnelsLabel";
            public const string Unsupported = "admin.gateways.unsupported";
            public const string Version = "admin.gateways.version";
            public const string Working = "admin.gateways.working";

            /// <summary>
            /// Mixed-case names keep their inner capitals. WireGuardName becomes wireGuardName and
            /// XfrmTitle becomes xfrmTitle, giving admin.gateways.capability.xfrmTitle.
            /// </summary>
            public static class Capability
            {
                public const string Available = "admin.gateways.capability.available";
                public const string Missing = "admin.gateways.capability.missing";
                public const string WireGuardName = "admin.gateways.capability.wireGuardName";
                public const string WireGuardTitle = "admin.gateways.capability.wireGuardTitle";
                public const string XfrmTitle = "admin.gateways.capability.xfrmTitle";
            }
            /// <summary>
            /// Groups also declares a nested Delete class. Because each is nested in a different
            /// class, the prefixes differ: admin.gateways.delete versus admin.groups.delete.
            /// </summary>
            public static class Delete
            {
                /// <summary>
                /// Delete.Done yields admin.gateways.delete.done. Other Done members sit under
                /// their own classes, as in admin.groups.delete.done and admin.logs.save.done.
                /// </summary>
                public const string Done = "admin.gateways.delete.done";
                public const string Question = "admin.gateways.delete.question";
            }
            /// <summary>
            /// All four members (Address, Checked, NotChecked and Unknown) use the
            /// admin.gateways.egress prefix.
            /// </summary>
            public static class Egress
            {
                public const string Address = "admin.gateways.egress.address";
                public const string Checked = "admin.gateways.egress.checked";
                public const string NotChecked = "admin.gateways.egress.notChecked";
                public const string Unknown = "admin.gateways.egress.unknown";
            }
            /// <summary>
            /// Several other classes are also named Empty (in Feedback, Groups, Logs and
            /// PasswordAudit). Each gets the prefix of its parent, so this one yields
            /// admin.gateways.empty.title.
            /// </summary>
            public static class Empty
            {
                public const string Description = "admin.gateways.empty.description";
                public const string Title = "admin.gateways.empty.title";
            }
            /// <summary>
            /// Inside Gateways the simple name Program means this class, so code placed in this
            /// scope must qualify any other type named Program.
            /// </summary>
            public static class Program
            {
                public const string Installed = "admin.gateways.program.installed";
                public const string Missing = "admin.gateways.program.missing";
            }
            /// <summary>
            /// Offsite also declares a State class. This one yields admin.gateways.state.online,
            /// and that one admin.offsite.state.header.
            /// </summary>
            public static class State
            {
                public const string Offline = "admin.gateways.state.offline";
                public const string Online = "admin.gateways.state.online";
            }
        }

        /// <summary>
        /// Ten constants come first, followed by eleven nested classes from Allow to Status, all
        /// under the admin.grants prefix.
        /// </summary>
        public static class Grants
        {
            public const string DecisionFailed = "admin.grants.decisionFailed";
            public const string Denied = "admin.grants.denied";
            /// <summary>
            /// HourOption, HoursShort and Decision.Hours each have their own key:
            /// admin.grants.hourOption, admin.grants.hoursShort and admin.grants.decision.hours.
            /// </summary>
            public const string HourOption = "admin.grants.hourOption";
            public const string HoursShort = "admin.grants.hoursShort";
            public const string LoadFailed = "admin.grants.loadFailed";
            public const string SelectClient = "admin.grants.selectClient";
            public const string SendFailed = "admin.grants.sendFailed";
            public const string SettingFailed = "admin.grants.settingFailed";
            public const string TitleAdmin = "admin.grants.titleAdmin";
            public const string TitleUser = "admin.grants.titleUser";

            /// <summary>
            /// Allow.On and Allow.Off yield admin.grants.allow.on and admin.grants.allow.off. They
            /// do not reuse any shared on/off key.
            /// </summary>
            public static class Allow
            {
                public const string Description = "admin.grants.allow.description";
                public const string Header = "admin.grants.allow.header";
                public const string Name = "admin.grants.allow.name";
                public const string Off = "admin.grants.allow.off";
                public const string On = "admin.grants.allow.on";
            }
            /// <summary>
            /// Sent, further down, has the same Text and Title pair, but each pair gets its own
            /// prefix: admin.grants.approved versus admin.grants.sent.
            /// </summary>
            public static class Approved
            {
                public const string Text = "admin.grants.approved.text";
                public const string Title = "admin.grants.approved.title";
            }
            /// <summary>
            /// The members pair an Empty variant with a NoMatch variant, each with Description and
            /// Title, for example admin.grants.clients.noMatchTitle.
            /// </summary>
            public static class Clients
            {
                public const string EmptyDescription = "admin.grants.clients.emptyDescription";
                public const string EmptyTitle = "admin.grants.clients.emptyTitle";
                public const string NoMatchDescription = "admin.grants.clients.noMatchDescription";
                public const string NoMatchTitle = "admin.grants.clients.noMatchTitle";
            }
            /// <summary>
            /// Columns.Decision and Columns.Status are constants even though Grants also has
            /// classes named Decision and Status. The values stay distinct:
            /// admin.grants.columns.decision versus keys such as admin.grants.decision.approve.
            /// </summary>
            public static class Columns
            {
                public const string Client = "admin.grants.columns.client";
                public const string Decision = "admin.grants.columns.decision";
                public const string Status = "admin.grants.columns.status";
                public const string When = "admin.grants.columns.when";
                public const string Who = "admin.grants.columns.who";
            }
            /// <summary>
            /// Decision.Revoke is a constant holding admin.grants.decision.revoke. It does not
            /// collide with the separate Revoke class, whose members start with
            /// admin.grants.revoke.
            /// </summary>
            public static class Decision
            {
                public const string Approve = "admin.grants.decision.approve";
                public const string ApproveTip = "admin.grants.decision.approveTip";
                public const string Deny = "admin.grants.decision.deny";
                /// <summary>
                /// Request.Duration yields admin.grants.request.duration, so the two Duration
                /// members never share a string.
                /// </summary>
                public const string Duration = "admin.grants.decision.duration";
                public const string Hours = "admin.grants.decision.hours";
                public const string Note = "admin.grants.decision.note";
                public const string NoteHint = "admin.grants.decision.noteHint";
                public const string Revoke = "admin.grants.decision.revoke";
                public const string RevokeTip = "admin.grants.decision.revokeTip";
            }
            /// <summary>
            /// Groups also declares a nested List class with its own prefix, admin.groups.list.
            /// This class yields keys such as admin.grants.list.mineEmptyTitle.
            /// </summary>
            public static class List
            {
                public const string EmptyDescription = "admin.grants.list.emptyDescription";
                public const string EmptyTitle = "admin.grants.list.emptyTitle";
                public const string MineEmptyDescription = "admin.grants.list.mineEmptyDescription";
                public const string MineEmptyTitle = "admin.grants.list.mineEmptyTitle";
            }
            /// <summary>
            /// The Reason class and the constant Request.Reason coexist because they live in
            /// different classes: admin.grants.reason.required versus admin.grants.request.reason.
            /// </summary>
            public static class Reason
            {
                public const string Required = "admin.grants.reason.required";
                public const string RequiredHint = "admin.grants.reason.requiredHint";
            }
            /// <summary>
            /// Eight constants sit here. Request.Mine and Request.Search yield
            /// admin.grants.request.mine and admin.grants.request.search.
            /// </summary>
            public static class Request
            {
                public const string Description = "admin.grants.request.description";
                public const string Duration = "admin.grants.request.duration";
                public const string Header = "admin.grants.request.header";
                public const string Mine = "admin.grants.request.mine";
                public const string Reason = "admin.grants.request.reason";
                public const string ReasonHint = "admin.grants.request.reasonHint";
                public const string Search = "admin.grants.request.search";
                public const string Send = "admin.grants.request.send";
            }
            /// <summary>
            /// Revoke holds Done, Failed and Question. The same three names appear in Groups.Delete
            /// with a Groups prefix.
            /// </summary>
            public static class Revoke
            {
                public const string Done = "admin.grants.revoke.done";
                public const string Failed = "admin.grants.revoke.failed";
                public const string Question = "admin.grants.revoke.question";
            }
            /// <summary>
            /// Sent's Text and Title mirror Approved's members, with different prefixes.
            /// </summary>
            public static class Sent
            {
                public const string Text = "admin.grants.sent.text";
                public const string Title = "admin.grants.sent.title";
            }
            /// <summary>
            /// This class shares its name with the Columns.Status constant. Its seven members yield
            /// keys such as admin.grants.status.requestBody.
            /// </summary>
            public static class Status
            {
                public const string DecisionStatus = "admin.grants.status.decisionStatus";
                public const string DecisionTitle = "admin.grants.status.decisionTitle";
                public const string Pending = "admin.grants.status.pending";
                public const string RequestBody = "admin.grants.status.requestBody";
                public const string RequestStatus = "admin.grants.status.requestStatus";
                public const string RequestTitle = "admin.grants.status.requestTitle";
                public const string Tip = "admin.grants.status.tip";
            }
        }

        /// <summary>
        /// Eight constants come first, followed by eleven nested classes, all under admin.groups.
        /// Admin.Diagnostics.Groups and both Manager Groups classes use other prefixes.
        /// </summary>
        public static class Groups
        {
            public const string CopyName = "admin.groups.copyName";
            public const string NameRequired = "admin.groups.nameRequired";
            public const string NewGroup = "admin.groups.newGroup";
            public const string NotSaved = "admin.groups.notSaved";
            /// <summary>
            /// Quoted also exists as Offsite.Target.Quoted. The two keys are admin.groups.quoted
            /// and admin.offsite.target.quoted.
            /// </summary>
            public const string Quoted = "admin.groups.quoted";
            public const string SaveError = "admin.groups.saveError";
            public const string SaveQuestion = "admin.groups.saveQuestion";
            public const string Title = "admin.groups.title";

            /// <summary>
            /// Feedback.Count is a different class. This one yields admin.groups.count.items and
            /// admin.groups.count.people.
            /// </summary>
            public static class Count
            {
                public const string Items = "admin.groups.count.items";
                public const string People = "admin.groups.count.people";
            }
            /// <summary>
            /// Question and QuestionMembers share a stem, but the full last segments, question and
            /// questionMembers, keep them apart.
            /// </summary>
            public static class Delete
            {
                public const string Done = "admin.groups.delete.done";
                public const string Failed = "admin.groups.delete.failed";
                public const string Question = "admin.groups.delete.question";
                public const string QuestionMembers = "admin.groups.delete.questionMembers";
            }
            /// <summary>
            /// Sixteen constants sit here, with stems paired with variants such as Name and
            /// NameHint, Nodes and NodesDescription, and None with NoneFound and NoneTip.
            /// </summary>
            public static class Editor
            {
                public const string All = "admin.groups.editor.all";
                public const string AllTip = "admin.groups.editor.allTip";
                public const string Description = "admin.groups.editor.description";
                public const string DescriptionHint = "admin.groups.editor.descriptionHint";
                public const string MemberSearch = "admin.groups.editor.memberSearch";
                public const string Members = "admin.groups.editor.members";
                public const string MembersDescription = "admin.groups.editor.membersDescription";
                public const string Name = "admin.groups.editor.name";
                public const string NameHint = "admin.groups.editor.nameHint";
                public const string Nodes = "admin.groups.editor.nodes";
                public const string NodesDescription = "admin.groups.editor.nodesDescription";
                /// <summary>
                /// None, NoneFound and NoneTip each produce their own key. A prefix match on
                /// admin.groups.editor.none would also hit the other two.
                /// </summary>
                public const string None = "admin.groups.editor.none";
                public const string NoneFound = "admin.groups.editor.noneFound";
                public const string NoneTip = "admin.groups.editor.noneTip";
                public const string Revert = "admin.groups.editor.revert";
                public const string Unsaved = "admin.groups.editor.unsaved";
            }
            /// <summary>
            /// Create, Description and Title all use the admin.groups.empty prefix.
            /// </summary>
            public static class Empty
            {
                public const string Create = "admin.groups.empty.create";
                public const string Description = "admin.groups.empty.description";
                public const string Title = "admin.groups.empty.title";
            }
            /// <summary>
            /// This class lists members in alphabetical order, and Duplicate precedes DuplicateTip
            /// by the same rule used for AddFiles and AddFilesTitle in Feedback.
            /// </summary>
            public static class List
            {
                public const string DeleteTip = "admin.groups.list.deleteTip";
                public const string Duplicate = "admin.groups.list.duplicate";
                public const string DuplicateTip = "admin.groups.list.duplicateTip";
                public const string Header = "admin.groups.list.header";
                public const string Help = "admin.groups.list.help";
                public const string New = "admin.groups.list.new";
                public const string NewTip = "admin.groups.list.newTip";
            }
            /// <summary>
            /// The singular Member class and the plural Members class are separate, giving
            /// admin.groups.member.admin and admin.groups.members.info.
            /// </summary>
            public static class Member
            {
                public const string Admin = "admin.groups.member.admin";
            }
            public static class Members
            {
                public const string Info = "admin.groups.members.info";
                public const string NoAccounts = "admin.groups.members.noAccounts";
                public const string NoMatch = "admin.groups.members.noMatch";
            }
            /// <summary>
            /// Thirteen constants sit here. NewGroupPrompt, NewGroupTitle and NewWith share only
            /// the new stem, and each keeps a full key such as admin.groups.menu.newWith.
            /// </summary>
            public static class Menu
            {
                public const string Added = "admin.groups.menu.added";
                public const string ChangeFailed = "admin.groups.menu.changeFailed";
                public const string CreateFailed = "admin.groups.menu.createFailed";
                public const string LoadFailed = "admin.groups.menu.loadFailed";
                public const string Manage = "admin.groups.menu.manage";
                public const string NewGroupPrompt = "admin.groups.menu.newGroupPrompt";
                public const string NewGroupTitle = "admin.groups.menu.newGroupTitle";
                public const string NewWith = "admin.groups.menu.newWith";
                public const string Offline = "admin.groups.menu.offline";
                public const string Removed = "admin.groups.menu.removed";
                public const string ServerTooOld = "admin.groups.menu.serverTooOld";
                public const string ViaParentItem = "admin.groups.menu.viaParentItem";
                public const string WhoHasAccess = "admin.groups.menu.whoHasAccess";
            }
            /// <summary>
            /// Empty and NoMembers yield admin.groups.row.empty and admin.groups.row.noMembers. The
            /// Row.Empty constant is unrelated to the Groups.Empty class.
            /// </summary>
            public static class Row
            {
                public const string Empty = "admin.groups.row.empty";
                public const string NoMembers = "admin.groups.row.noMembers";
            }
            /// <summary>
            /// Saved.Text and Saved.Title mirror Offsite.Saved, with the prefix admin.groups.saved
            /// instead of admin.offsite.saved.
            /// </summary>
            public static class Saved
            {
                public const string Text = "admin.groups.saved.text";
                public const string Title = "admin.groups.saved.title";
            }
        }

        /// <summary>
        /// Four constants sit here: Disabled, Error, Ok and Warning. They are separate from the
        /// Logs.Level keys, so Health.Error is admin.health.error and Logs.Level.Error is
        /// admin.logs.level.error.
        /// </summary>
        public static class Health
        {
            public const string Disabled = "admin.health.disabled";
            public const string Error = "admin.health.error";
            public const string Ok = "admin.health.ok";
            public const string Warning = "admin.health.warning";
        }

        /// <summary>
        /// Seven constants come first, followed by eight nested classes, all under admin.logs.
        /// </summary>
        public static class Logs
        {
            public const string Copied = "admin.logs.copied";
            public const string CopyFailed = "admin.logs.copyFailed";
            public const string EntryCount = "admin.logs.entryCount";
            public const string LoadFailed = "admin.logs.loadFailed";
            public const string LoadSourcesFailed = "admin.logs.loadSourcesFailed";
            public const string Loading = "admin.logs.loading";
            public const string MoreDetails = "admin.logs.moreDetails";

            public static class Empty
            {
                public const string Description = "admin.logs.empty.description";
                public const string Title = "admin.logs.empty.title";
            }
            /// <summary>
            /// Level and Levels are two different classes: Level.Error yields
            /// admin.logs.level.error, and Levels.Errors yields admin.logs.levels.errors.
            /// Page.Level is a third, plain constant, admin.logs.page.level.
            /// </summary>
            public static class Level
            {
                public const string Debug = "admin.logs.level.debug";
                public const string Error = "admin.logs.level.error";
                public const string Info = "admin.logs.level.info";
                public const string Warning = "admin.logs.level.warning";
            }
            public static class Levels
            {
                public const string All = "admin.logs.levels.all";
                public const string Errors = "admin.logs.levels.errors";
                public const string Warnings = "admin.logs.levels.warnings";
            }
            /// <summary>
            /// The class name NoLogs becomes noLogs, giving keys such as admin.logs.noLogs.status.
            /// </summary>
            public static class NoLogs
            {
                public const string Description = "admin.logs.noLogs.description";
                public const string Status = "admin.logs.noLogs.status";
                public const string Title = "admin.logs.noLogs.title";
            }
            /// <summary>
            /// Fourteen constants sit here. Page.Save and Page.Source are constants that share
            /// names with the sibling classes Save and Source, and their values differ, for example
            /// admin.logs.page.save versus admin.logs.save.done.
            /// </summary>
            public static class Page
            {
                public const string CopyTip = "admin.logs.page.copyTip";
                public const string Details = "admin.logs.page.details";
                public const string DetailsHint = "admin.logs.page.detailsHint";
                public const string Level = "admin.logs.page.level";
                public const string Lines = "admin.logs.page.lines";
                public const string Live = "admin.logs.page.live";
                public const string LiveTip = "admin.logs.page.liveTip";
                public const string Message = "admin.logs.page.message";
                public const string Module = "admin.logs.page.module";
                public const string Save = "admin.logs.page.save";
                public const string Search = "admin.logs.page.search";
                public const string SearchHint = "admin.logs.page.searchHint";
                public const string Source = "admin.logs.page.source";
                public const string Time = "admin.logs.page.time";
            }
            /// <summary>
            /// FileName and Filter yield admin.logs.save.fileName and admin.logs.save.filter. Each
            /// differs from the other in its last segment only.
            /// </summary>
            public static class Save
            {
                public const string Done = "admin.logs.save.done";
                public const string Failed = "admin.logs.save.failed";
                public const string FileName = "admin.logs.save.fileName";
                public const string Filter = "admin.logs.save.filter";
            }
            /// <summary>
            /// Gateway and Server yield admin.logs.source.gateway and admin.logs.source.server.
            /// These differ from the Page.Source constant, admin.logs.page.source.
            /// </summary>
            public static class Source
            {
                public const string Gateway = "admin.logs.source.gateway";
                public const string Server = "admin.logs.source.server";
            }
            /// <summary>
            /// Status.Live and Page.Live are different keys: admin.logs.status.live and
            /// admin.logs.page.live.
            /// </summary>
            public static class Status
            {
                public const string Entries = "admin.logs.status.entries";
                public const string EntriesLast = "admin.logs.status.entriesLast";
                public const string Live = "admin.logs.status.live";
                public const string Refreshed = "admin.logs.status.refreshed";
            }
        }

        /// <summary>
        /// Nine constants come first, followed by the Groups and Pages classes. Diagnostics.Manager
        /// is a separate class with the prefix admin.diagnostics.manager.
        /// </summary>
        public static class Manager
        {
            public const string Maximize = "admin.manager.maximize";
            public const string Minimize = "admin.manager.minimize";
            public const string NoMatches = "admin.manager.noMatches";
            public const string OpenFailed = "admin.manager.openFailed";
            public const string SearchHint = "admin.manager.searchHint";
            public const string ServerLabel = "admin.manager.serverLabel";
            public const string SharedDatabase = "admin.manager.sharedDatabase";
            public const string Title = "admin.manager.title";
            public const string UnknownSection = "admin.manager.unknownSection";

            /// <summary>
            /// Five names sit here, one more than Diagnostics.Groups, which has no People or Other.
            /// The values start with admin.manager.groups.
            /// </summary>
            public static class Groups
            {
                public const string Network = "admin.manager.groups.network";
                public const string Other = "admin.manager.groups.other";
                public const string People = "admin.manager.groups.people";
                public const string Security = "admin.manager.groups.security";
                public const string Server = "admin.manager.groups.server";
            }
            /// <summary>
            /// Each of the twelve classes inside holds only a Description and Title pair. These
            /// values are among the longest in the file, five segments, as in
            /// admin.manager.pages.audit.title.
            /// </summary>
            public static class Pages
            {
                public static class Audit
                {
                    public const string Description = "admin.manager.pages.audit.description";
                    public const string Title = "admin.manager.pages.audit.title";
                }
                public static class Backups
                {
                    public const string Description = "admin.manager.pages.backups.description";
                    public const string Title = "admin.manager.pages.backups.title";
                }
                /// <summary>
                /// The class name Crowdsec has a single capital, so its segment is simply crowdsec.
                /// </summary>
                public static class Crowdsec
                {
                    public const string Description = "admin.manager.pages.crowdsec.description";
                    public const string Title = "admin.manager.pages.crowdsec.title";
                }
                public static class Dashboard
                {
                    public const string Description = "admin.manager.pages.dashboard.description";
                    public const string Title = "admin.manager.pages.dashboard.title";
                }
                /// <summary>
                /// Inside Pages the bare name Gateways means this class, not Admin.Gateways, and
                /// the same applies to Groups and Logs. Code placed here must qualify the outer
                /// ones.
                /// </summary>
                public static class Gateways
                {
                    public const string Description = "admin.manager.pages.gateways.description";
                    public const string Title = "admin.manager.pages.gateways.title";
                }
                public static class Groups
                {
                    public const string Description = "admin.manager.pages.groups.description";
                    public const string Title = "admin.manager.pages.groups.title";
                }
                public static class Logs
                {
                    public const string Description = "admin.manager.pages.logs.description";
                    public const string Title = "admin.manager.pages.logs.title";
                }
                public static class Passwords
                {
                    public const string Description = "admin.manager.pages.passwords.description";
                    public const string Title = "admin.manager.pages.passwords.title";
                }
                public static class Recordings
                {
                    public const string Description = "admin.manager.pages.recordings.description";
                    public const string Title = "admin.manager.pages.recordings.title";
                }
                public static class Services
                {
                    public const string Description = "admin.manager.pages.services.description";
                    public const string Title = "admin.manager.pages.services.title";
                }
                public static class Users
                {
                    public const string Description = "admin.manager.pages.users.description";
                    public const string Title = "admin.manager.pages.users.title";
                }
                /// <summary>
                /// Vpn is the last of the twelve page classes in alphabetical order. Its segment is
                /// vpn.
                /// </summary>
                public static class Vpn
                {
                    public const string Description = "admin.manager.pages.vpn.description";
                    public const string Title = "admin.manager.pages.vpn.title";
                }
            }
        }

        /// <summary>
        /// Ten constants come first, followed by nine nested classes, all under admin.offsite.
        /// </summary>
        public static class Offsite
        {
            public const string Attention = "admin.offsite.attention";
            public const string Failed = "admin.offsite.failed";
            public const string FooterNote = "admin.offsite.footerNote";
            public const string InProgress = "admin.offsite.inProgress";
            public const string LoadFailed = "admin.offsite.loadFailed";
            public const string NotSaved = "admin.offsite.notSaved";
            public const string Refresh = "admin.offsite.refresh";
            public const string Subtitle = "admin.offsite.subtitle";
            public const string Title = "admin.offsite.title";
            /// <summary>
            /// VerifyNow is a constant that sits beside the Verify class. Its value,
            /// admin.offsite.verifyNow, is not under the admin.offsite.verify prefix.
            /// </summary>
            public const string VerifyNow = "admin.offsite.verifyNow";

            /// <summary>
            /// Busy.SendAll yields admin.offsite.busy.sendAll, which differs from Targets.SendAll,
            /// admin.offsite.targets.sendAll.
            /// </summary>
            public static class Busy
            {
                public const string Connecting = "admin.offsite.busy.connecting";
                public const string Saving = "admin.offsite.busy.saving";
                public const string SavingPassword = "admin.offsite.busy.savingPassword";
                public const string SendAll = "admin.offsite.busy.sendAll";
                public const string SendTo = "admin.offsite.busy.sendTo";
                public const string Verify = "admin.offsite.busy.verify";
                public const string VerifyFrom = "admin.offsite.busy.verifyFrom";
            }
            /// <summary>
            /// Header is the only member, giving admin.offsite.encryption.header.
            /// </summary>
            public static class Encryption
            {
                public const string Header = "admin.offsite.encryption.header";
            }
            /// <summary>
            /// The class name OneDrive becomes oneDrive, giving keys such as
            /// admin.offsite.oneDrive.code. The Busy constant here is distinct from the
            /// Offsite.Busy class, admin.offsite.busy.
            /// </summary>
            public static class OneDrive
            {
                public const string Busy = "admin.offsite.oneDrive.busy";
                public const string Code = "admin.offsite.oneDrive.code";
                public const string Failed = "admin.offsite.oneDrive.failed";
                public const string Select = "admin.offsite.oneDrive.select";
                public const string Title = "admin.offsite.oneDrive.title";
            }
            /// <summary>
            /// Set, SetButton and SetBy share a stem but produce three separate keys. A prefix
            /// match on admin.offsite.password.set would catch all three.
            /// </summary>
            public static class Password
            {
                public const string Change = "admin.offsite.password.change";
                public const string Encrypted = "admin.offsite.password.encrypted";
                public const string Failed = "admin.offsite.password.failed";
                public const string Missing = "admin.offsite.password.missing";
                public const string NotEncrypted = "admin.offsite.password.notEncrypted";
                public const string SavedText = "admin.offsite.password.savedText";
                public const string SavedTitle = "admin.offsite.password.savedTitle";
                public const string Set = "admin.offsite.password.set";
                public const string SetButton = "admin.offsite.password.setButton";
                public const string SetBy = "admin.offsite.password.setBy";
            }
            /// <summary>
            /// Offsite.Target.Saved is a constant, admin.offsite.target.saved, and differs from
            /// this class's admin.offsite.saved.text.
            /// </summary>
            public static class Saved
            {
                public const string Text = "admin.offsite.saved.text";
                public const string Title = "admin.offsite.saved.title";
            }
            /// <summary>
            /// None and NotYet sit beside LastBackup and LastVerify, all under admin.offsite.state.
            /// </summary>
            public static class State
            {
                public const string Header = "admin.offsite.state.header";
                public const string LastBackup = "admin.offsite.state.lastBackup";
                public const string LastVerify = "admin.offsite.state.lastVerify";
                public const string None = "admin.offsite.state.none";
                public const string NotYet = "admin.offsite.state.notYet";
            }
            /// <summary>
            /// The singular Target and the plural Targets are separate classes:
            /// admin.offsite.target.added versus admin.offsite.targets.add.
            /// </summary>
            public static class Target
            {
                public const string Added = "admin.offsite.target.added";
                public const string Authorized = "admin.offsite.target.authorized";
                public const string AuthorizedAs = "admin.offsite.target.authorizedAs";
                public const string DeleteQuestion = "admin.offsite.target.deleteQuestion";
                public const string Deleted = "admin.offsite.target.deleted";
                public const string Disabled = "admin.offsite.target.disabled";
                /// <summary>
                /// HostKeyNotPinned becomes hostKeyNotPinned, with each inner capital kept.
                /// </summary>
                public const string HostKeyNotPinned = "admin.offsite.target.hostKeyNotPinned";
                public const string KeepAll = "admin.offsite.target.keepAll";
                public const string NeverSent = "admin.offsite.target.neverSent";
                public const string NotAuthorized = "admin.offsite.target.notAuthorized";
                public const string Quoted = "admin.offsite.target.quoted";
                public const string RetentionDays = "admin.offsite.target.retentionDays";
                public const string Saved = "admin.offsite.target.saved";
                public const string TestTitle = "admin.offsite.target.testTitle";
                public const string Testing = "admin.offsite.target.testing";
            }
            /// <summary>
            /// Thirteen constants come first, followed by the nested Columns class, whose values
            /// reach five segments.
            /// </summary>
            public static class Targets
            {
                public const string Add = "admin.offsite.targets.add";
                public const string Authorize = "admin.offsite.targets.authorize";
                public const string Delete = "admin.offsite.targets.delete";
                public const string Description = "admin.offsite.targets.description";
                public const string Edit = "admin.offsite.targets.edit";
                public const string EmptyDescription = "admin.offsite.targets.emptyDescription";
                public const string EmptyTitle = "admin.offsite.targets.emptyTitle";
                public const string Header = "admin.offsite.targets.header";
                public const string Restore = "admin.offsite.targets.restore";
                public const string RestoreTip = "admin.offsite.targets.restoreTip";
                public const string SendAll = "admin.offsite.targets.sendAll";
                public const string SendNow = "admin.offsite.targets.sendNow";
                public const string Test = "admin.offsite.targets.test";

                /// <summary>
                /// Columns.Target is a constant, admin.offsite.targets.columns.target, and does not
                /// collide with the Offsite.Target class.
                /// </summary>
                public static class Columns
                {
                    public const string Kind = "admin.offsite.targets.columns.kind";
                    public const string Last = "admin.offsite.targets.columns.last";
                    public const string Retention = "admin.offsite.targets.columns.retention";
                    public const string Target = "admin.offsite.targets.columns.target";
                }
            }
            /// <summary>
            /// Six constants sit here. Weekly and WeeklyHint follow the same base-and-Hint pairing
            /// seen in Feedback.Empty.
            /// </summary>
            public static class Verify
            {
                public const string AlertDays = "admin.offsite.verify.alertDays";
                public const string Day = "admin.offsite.verify.day";
                public const string Header = "admin.offsite.verify.header";
                public const string Hour = "admin.offsite.verify.hour";
                public const string Weekly = "admin.offsite.verify.weekly";
                public const string WeeklyHint = "admin.offsite.verify.weeklyHint";
            }
        }

        /// <summary>
        /// Nine constants come first, followed by six nested classes, all under passwordAudit.
        /// Diagnostics.Passwords uses the separate prefix admin.diagnostics.passwords.
        /// </summary>
        public static class PasswordAudit
        {
            public const string ChangedUnknown = "admin.passwordAudit.changedUnknown";
            /// <summary>
            /// Three members named Days give three keys: admin.passwordAudit.days,
            /// admin.passwordAudit.ages.days and admin.passwordAudit.columns.days.
            /// </summary>
            public const string Days = "admin.passwordAudit.days";
            public const string DaysUnknown = "admin.passwordAudit.daysUnknown";
            public const string LoadFailed = "admin.passwordAudit.loadFailed";
            public const string Old = "admin.passwordAudit.old";
            public const string Summary = "admin.passwordAudit.summary";
            public const string SummaryInitial = "admin.passwordAudit.summaryInitial";
            public const string Title = "admin.passwordAudit.title";
            public const string Total = "admin.passwordAudit.total";

            public static class Ages
            {
                public const string ChangeAfter = "admin.passwordAudit.ages.changeAfter";
                public const string Days = "admin.passwordAudit.ages.days";
                public const string OnlyOld = "admin.passwordAudit.ages.onlyOld";
            }
            /// <summary>
            /// Eight column names sit here, listed alphabetically from Changed to Who. Columns.Kind
            /// is a constant and differs from the Kind class below.
            /// </summary>
            public static class Columns
            {
                public const string Changed = "admin.passwordAudit.columns.changed";
                public const string Days = "admin.passwordAudit.columns.days";
                public const string Item = "admin.passwordAudit.columns.item";
                public const string Kind = "admin.passwordAudit.columns.kind";
                public const string What = "admin.passwordAudit.columns.what";
                public const string When = "admin.passwordAudit.columns.when";
                public const string Where = "admin.passwordAudit.columns.where";
                public const string Who = "admin.passwordAudit.columns.who";
            }
            /// <summary>
            /// UpToDate, UpToDateDescription and UpToDateInitial share a stem, and each keeps a
            /// full key.
            /// </summary>
            public static class Empty
            {
                public const string NoneDescription = "admin.passwordAudit.empty.noneDescription";
                public const string NoneTitle = "admin.passwordAudit.empty.noneTitle";
                public const string UpToDate = "admin.passwordAudit.empty.upToDate";
                public const string UpToDateDescription = "admin.passwordAudit.empty.upToDateDescription";
                public const string UpToDateInitial = "admin.passwordAudit.empty.upToDateInitial";
            }
            /// <summary>
            /// Six members sit here, from Client to Global. The Kind class yields
            /// admin.passwordAudit.kind.client, while Columns.Kind yields
            /// admin.passwordAudit.columns.kind.
            /// </summary>
            public static class Kind
            {
                public const string Client = "admin.passwordAudit.kind.client";
                public const string Connection = "admin.passwordAudit.kind.connection";
                public const string Credential = "admin.passwordAudit.kind.credential";
                public const string Entry = "admin.passwordAudit.kind.entry";
                public const string Folder = "admin.passwordAudit.kind.folder";
                public const string Global = "admin.passwordAudit.kind.global";
            }
            /// <summary>
            /// Tabs.Ages and Tabs.Usage are constants named like the sibling classes Ages and
            /// Usage, but they hold admin.passwordAudit.tabs.ages and
            /// admin.passwordAudit.tabs.usage rather than those classes' prefixes.
            /// </summary>
            public static class Tabs
            {
                public const string Ages = "admin.passwordAudit.tabs.ages";
                public const string Usage = "admin.passwordAudit.tabs.usage";
            }
            /// <summary>
            /// Seven constants sit here, under admin.passwordAudit.usage.
            /// </summary>
            public static class Usage
            {
                public const string AccountPassword = "admin.passwordAudit.usage.accountPassword";
                public const string CredentialPassword = "admin.passwordAudit.usage.credentialPassword";
                public const string EmptyDescription = "admin.passwordAudit.usage.emptyDescription";
                public const string EmptyTitle = "admin.passwordAudit.usage.emptyTitle";
                public const string PasswordCopy = "admin.passwordAudit.usage.passwordCopy";
                public const string SecretCopy = "admin.passwordAudit.usage.secretCopy";
                public const string SecretReveal = "admin.passwordAudit.usage.secretReveal";
            }
        }

        /// <summary>
        /// Fifteen constants sit here, with no nested classes. TitleChange and TitleSet differ only
        /// in their suffix, as do Info and InfoReplace.
        /// </summary>
        public static class RecoveryPassword
        {
            public const string Info = "admin.recoveryPassword.info";
            public const string InfoReplace = "admin.recoveryPassword.infoReplace";
            public const string Length = "admin.recoveryPassword.length";
            public const string LengthShort = "admin.recoveryPassword.lengthShort";
            public const string Match = "admin.recoveryPassword.match";
            public const string Mismatch = "admin.recoveryPassword.mismatch";
            public const string Ok = "admin.recoveryPassword.ok";
            public const string Password = "admin.recoveryPassword.password";
            public const string Repeat = "admin.recoveryPassword.repeat";
            public const string Saved = "admin.recoveryPassword.saved";
            public const string Subtitle = "admin.recoveryPassword.subtitle";
            public const string TitleChange = "admin.recoveryPassword.titleChange";
            public const string TitleSet = "admin.recoveryPassword.titleSet";
            public const string WarningMessage = "admin.recoveryPassword.warningMessage";
            public const string WarningTitle = "admin.recoveryPassword.warningTitle";
        }

        /// <summary>
        /// Three constants sit here. Roles.Admin yields admin.roles.admin, where the first admin
        /// comes from the outer class and the last from the member name.
        /// </summary>
        public static class Roles
        {
            public const string Admin = "admin.roles.admin";
            public const string Editor = "admin.roles.editor";
            public const string User = "admin.roles.user";
        }

        /// <summary>
        /// Four constants come first, followed by the Page, Summary and Task classes under
        /// admin.services.
        /// </summary>
        public static class Services
        {
            public const string CheckFailed = "admin.services.checkFailed";
            public const string Checking = "admin.services.checking";
            public const string GroupAttention = "admin.services.groupAttention";
            public const string Status = "admin.services.status";

            /// <summary>
            /// Page.State yields admin.services.page.state. The Gateways.State and Offsite.State
            /// classes are unrelated.
            /// </summary>
            public static class Page
            {
                public const string AutoRefresh = "admin.services.page.autoRefresh";
                public const string Details = "admin.services.page.details";
                public const string RefreshNow = "admin.services.page.refreshNow";
                public const string Service = "admin.services.page.service";
                public const string State = "admin.services.page.state";
            }
            /// <summary>
            /// Errors, Ok and Warnings are three keys under admin.services.summary. They are
            /// separate from Health.Ok and the Logs level keys.
            /// </summary>
            public static class Summary
            {
                public const string Errors = "admin.services.summary.errors";
                public const string Ok = "admin.services.summary.ok";
                public const string Warnings = "admin.services.summary.warnings";
            }
            /// <summary>
            /// Inside Services the simple name Task means this class. Any async code placed in this
            /// scope has to write System.Threading.Tasks.Task in full.
            /// </summary>
            public static class Task
            {
                public const string Done = "admin.services.task.done";
                public const string SaveFailed = "admin.services.task.saveFailed";
                public const string Title = "admin.services.task.title";
                public const string Undo = "admin.services.task.undo";
            }
        }

        /// <summary>
        /// Five constants sit here, under admin.time. None of them shares a key with a member of
        /// any other class.
        /// </summary>
        public static class Time
        {
            public const string DaysAgo = "admin.time.daysAgo";
            public const string JustNow = "admin.time.justNow";
            public const string MinutesAgo = "admin.time.minutesAgo";
            public const string Today = "admin.time.today";
            public const string Yesterday = "admin.time.yesterday";
        }
    }
}
