/*
 * Defines compile-time string constants used as lookup keys for localized wizard texts. The
 * constants sit in nested static classes whose path mirrors the dotted key, so
 * Wizards.Web.Connection.Proto.Rdp holds "wizards.web.connection.proto.rdp". A caller picks a text
 * by type path and passes the string on. The code has no methods and no mutable state. Because the
 * class path is folded into every value, constants in different classes never share a key, even
 * where their names repeat. A lookup receives the string value, not the constant name, so renaming
 * a constant leaves the key unchanged and editing a value changes it.
 */
namespace DraraRia;

public static partial class LocalizationKeys
{
    /// <summary>
    /// Groups every wizard key under the wizards prefix. Tunnel and User use two-segment prefixes,
    /// while Web adds a third segment. Because LocalizationKeys is partial, a nested type named
    /// Wizards declared in another part of the class would collide with this one at compile time.
    /// Since these are const fields, each value is compiled into every caller, so an assembly built
    /// against an old value keeps using it until it is rebuilt.
    /// </summary>
    public static class Wizards
    {
        /// <summary>
        /// Keys under wizards.tunnel. Members with a Text suffix pair with the member of the same
        /// stem, so StepMethod goes with StepMethodText and StepClient with StepClientText. Each
        /// item therefore has two separate keys, and a new item following the pattern needs both.
        /// </summary>
        public static class Tunnel
        {
            /// <summary>
            /// Title recurs in several classes, here as wizards.tunnel.title. Callers must name the
            /// class they mean, because every Title holds a different key.
            /// </summary>
            public const string Title = "wizards.tunnel.title";
            public const string StepMethod = "wizards.tunnel.stepMethod";
            public const string StepMethodText = "wizards.tunnel.stepMethodText";
            public const string StepClient = "wizards.tunnel.stepClient";
            public const string StepClientText = "wizards.tunnel.stepClientText";
            public const string Method = "wizards.tunnel.method";
            public const string MethodRequired = "wizards.tunnel.methodRequired";
            /// <summary>
            /// Three method options follow, Agent, Tunnel and ClientNet, and each has a name key
            /// and a Text key. A further option following this layout would add both.
            /// </summary>
            public const string MethodAgent = "wizards.tunnel.methodAgent";
            public const string MethodAgentText = "wizards.tunnel.methodAgentText";
            public const string MethodTunnel = "wizards.tunnel.methodTunnel";
            public const string MethodTunnelText = "wizards.tunnel.methodTunnelText";
            public const string MethodClientNet = "wizards.tunnel.methodClientNet";
            public const string MethodClientNetText = "wizards.tunnel.methodClientNetText";
            public const string Client = "wizards.tunnel.client";
            public const string ClientRequired = "wizards.tunnel.clientRequired";
            /// <summary>
            /// Existing and Create are plain labels with no Text partner, unlike the step and
            /// method entries above.
            /// </summary>
            public const string Existing = "wizards.tunnel.existing";
            public const string Create = "wizards.tunnel.create";
            public const string NextWindow = "wizards.tunnel.nextWindow";
            public const string NextWindowText = "wizards.tunnel.nextWindowText";
        }

        /// <summary>
        /// Keys under wizards.user. Account, Security and Access each come as a step key with a
        /// Text partner. The rest cover fields, roles, access scopes, counts and the Done and Next
        /// entries. Many names here also appear in Web.User, but the two classes produce different
        /// keys.
        /// </summary>
        public static class User
        {
            public const string Title = "wizards.user.title";
            public const string StepAccount = "wizards.user.stepAccount";
            public const string StepAccountText = "wizards.user.stepAccountText";
            public const string StepSecurity = "wizards.user.stepSecurity";
            public const string StepSecurityText = "wizards.user.stepSecurityText";
            public const string StepAccess = "wizards.user.stepAccess";
            public const string StepAccessText = "wizards.user.stepAccessText";
            public const string Login = "wizards.user.login";
            public const string DisplayName = "wizards.user.displayName";
            public const string Email = "wizards.user.email";
            public const string Password = "wizards.user.password";
            public const string Generate = "wizards.user.generate";
            /// <summary>
            /// The three Password keys differ only in their last segment, passwordGood,
            /// passwordPermanent and passwordTemporary. Each stands alone without a Text partner.
            /// </summary>
            public const string PasswordGood = "wizards.user.passwordGood";
            public const string PasswordPermanent = "wizards.user.passwordPermanent";
            public const string PasswordTemporary = "wizards.user.passwordTemporary";
            public const string MustChange = "wizards.user.mustChange";
            public const string MustChangeText = "wizards.user.mustChangeText";
            public const string RequireKey = "wizards.user.requireKey";
            public const string RequireKeyText = "wizards.user.requireKeyText";
            public const string RequireTotp = "wizards.user.requireTotp";
            public const string RequireTotpText = "wizards.user.requireTotpText";
            /// <summary>
            /// Role is a constant in this class. In Web.User the name Role is taken by a nested
            /// class, so that class cannot hold a constant of the same name.
            /// </summary>
            public const string Role = "wizards.user.role";
            /// <summary>
            /// The role choices are User, Admin and Editor, each with a Text partner. The web user
            /// wizard keeps its role descriptions in Web.User.Role instead, under the
            /// wizards.web.user.role prefix.
            /// </summary>
            public const string RoleUser = "wizards.user.roleUser";
            public const string RoleUserText = "wizards.user.roleUserText";
            public const string RoleAdmin = "wizards.user.roleAdmin";
            public const string RoleAdminText = "wizards.user.roleAdminText";
            public const string RoleEditor = "wizards.user.roleEditor";
            public const string RoleEditorText = "wizards.user.roleEditorText";
            public const string Position = "wizards.user.position";
            public const string Groups = "wizards.user.groups";
            public const string GroupCount = "wizards.user.groupCount";
            public const string NoGroups = "wizards.user.noGroups";
            public const string NoPosition = "wizards.user.noPosition";
            public const string Calls = "wizards.user.calls";
            public const string CallsHint = "wizards.user.callsHint";
            public const string AccessSummary = "wizards.user.accessSummary";
            public const string AccessSummaryFull = "wizards.user.accessSummaryFull";
            public const string AccessHint = "wizards.user.accessHint";
            public const string HostsAndClients = "wizards.user.hostsAndClients";
            public const string Clients = "wizards.user.clients";
            public const string ClientNetwork = "wizards.user.clientNetwork";
            public const string ClientNetworkHint = "wizards.user.clientNetworkHint";
            public const string Tunnels = "wizards.user.tunnels";
            public const string TunnelsHint = "wizards.user.tunnelsHint";
            public const string Teams = "wizards.user.teams";
            public const string TeamsHint = "wizards.user.teamsHint";
            /// <summary>
            /// AdminAll and AdminAllTunnels are separate keys. Web.User has an AdminAll of its own,
            /// with its own prefix, but it has no AdminAllTunnels counterpart.
            /// </summary>
            public const string AdminAll = "wizards.user.adminAll";
            public const string AdminAllTunnels = "wizards.user.adminAllTunnels";
            /// <summary>
            /// ItemCount, ClientCount and TunnelCount are three distinct keys. Swapping one for
            /// another still compiles but selects a different entry.
            /// </summary>
            public const string ItemCount = "wizards.user.itemCount";
            public const string ClientCount = "wizards.user.clientCount";
            public const string TunnelCount = "wizards.user.tunnelCount";
            public const string TunnelNoAccess = "wizards.user.tunnelNoAccess";
            public const string TunnelsFailed = "wizards.user.tunnelsFailed";
            public const string TeamsFailed = "wizards.user.teamsFailed";
            public const string NoneSelected = "wizards.user.noneSelected";
            public const string Warning = "wizards.user.warning";
            public const string WelcomeMessage = "wizards.user.welcomeMessage";
            public const string WelcomeChange = "wizards.user.welcomeChange";
            public const string Create = "wizards.user.create";
            public const string Done = "wizards.user.done";
            public const string DoneText = "wizards.user.doneText";
            /// <summary>
            /// DoneTextTemporary sits beside DoneText as a separate key under the same prefix.
            /// Choosing between them is left to the caller.
            /// </summary>
            public const string DoneTextTemporary = "wizards.user.doneTextTemporary";
            public const string NextUsers = "wizards.user.nextUsers";
            public const string NextUsersText = "wizards.user.nextUsersText";
            public const string NextAnother = "wizards.user.nextAnother";
            public const string NextAnotherText = "wizards.user.nextAnotherText";
            public const string NextWelcome = "wizards.user.nextWelcome";
            public const string NextWelcomeText = "wizards.user.nextWelcomeText";
        }

        /// <summary>
        /// Keys declared directly in Web live under wizards.web and belong to no single nested
        /// wizard class. The nested classes add one more segment each, such as connection, client,
        /// colour, success, hub, summary or user.
        /// </summary>
        public static class Web
        {
            public const string StepOf = "wizards.web.stepOf";
            public const string Creating = "wizards.web.creating";
            public const string Create = "wizards.web.create";
            public const string SaveFailed = "wizards.web.saveFailed";
            public const string BackToHub = "wizards.web.backToHub";
            public const string BackToSummary = "wizards.web.backToSummary";
            public const string EmptyTree = "wizards.web.emptyTree";
            public const string Required = "wizards.web.required";
            public const string Optional = "wizards.web.optional";
            public const string StepsLabel = "wizards.web.stepsLabel";
            public const string NameTaken = "wizards.web.nameTaken";
            public const string NewButton = "wizards.web.newButton";
            public const string NewButtonTip = "wizards.web.newButtonTip";
            public const string KeysHint = "wizards.web.keysHint";
            /// <summary>
            /// The Invalid keys differ only in their last segment: invalidEmail, invalidPort,
            /// invalidNumber and invalidCurrency.
            /// </summary>
            public const string InvalidEmail = "wizards.web.invalidEmail";
            public const string InvalidPort = "wizards.web.invalidPort";
            public const string InvalidNumber = "wizards.web.invalidNumber";
            public const string InvalidCurrency = "wizards.web.invalidCurrency";
            public const string LeaveTitle = "wizards.web.leaveTitle";
            public const string LeaveQuestion = "wizards.web.leaveQuestion";
            /// <summary>
            /// Placement here is wizards.web.placement. Connection.Step.Placement and
            /// Connection.PlacementLabel are different keys, so a reference must name the class it
            /// means.
            /// </summary>
            public const string Placement = "wizards.web.placement";

            /// <summary>
            /// Wizard Spojení (klično-hodnotové texty).
            /// </summary>
            public static class Connection
            {
                /// <summary>
                /// Keys under wizards.web.connection. Web.Hub.Connection is a different class with
                /// its own prefix. Inside Hub, the simple name Connection binds to Hub.Connection
                /// and not to this class.
                /// </summary>
                public const string Title = "wizards.web.connection.title";
                public const string Done = "wizards.web.connection.done";
                public const string DoneText = "wizards.web.connection.doneText";
                public const string Name = "wizards.web.connection.name";
                public const string NameHint = "wizards.web.connection.nameHint";
                /// <summary>
                /// TypeLabel and CredLabel are flat keys in Connection. The options they go with
                /// live in the nested Proto and Cred classes, one segment deeper.
                /// </summary>
                public const string TypeLabel = "wizards.web.connection.typeLabel";
                public const string CredLabel = "wizards.web.connection.credLabel";
                public const string Url = "wizards.web.connection.url";
                public const string JumpHost = "wizards.web.connection.jumpHost";
                public const string JumpHostHint = "wizards.web.connection.jumpHostHint";
                public const string JumpHostPlaceholder = "wizards.web.connection.jumpHostPlaceholder";
                public const string RemoteId = "wizards.web.connection.remoteId";
                public const string SharedLabel = "wizards.web.connection.sharedLabel";
                public const string SharedHint = "wizards.web.connection.sharedHint";
                public const string SharedPick = "wizards.web.connection.sharedPick";
                public const string SharedRequired = "wizards.web.connection.sharedRequired";
                public const string AdminSession = "wizards.web.connection.adminSession";
                public const string SqlServer = "wizards.web.connection.sqlServer";
                public const string SqlDatabase = "wizards.web.connection.sqlDatabase";
                public const string SqlProduction = "wizards.web.connection.sqlProduction";
                public const string SqlWindowsAuth = "wizards.web.connection.sqlWindowsAuth";
                public const string PasswordSet = "wizards.web.connection.passwordSet";
                public const string PasswordHint = "wizards.web.connection.passwordHint";
                public const string Advanced = "wizards.web.connection.advanced";
                public const string OpenExternal = "wizards.web.connection.openExternal";
                public const string NoPassword = "wizards.web.connection.noPassword";
                public const string PortHint = "wizards.web.connection.portHint";
                public const string PlacementRequired = "wizards.web.connection.placementRequired";
                public const string PlacementEmpty = "wizards.web.connection.placementEmpty";
                public const string PlacementLabel = "wizards.web.connection.placementLabel";
                public const string PlacementHint = "wizards.web.connection.placementHint";
                public const string PlacementSearch = "wizards.web.connection.placementSearch";

                /// <summary>
                /// Protocol labels, one key per protocol. The last segment is the constant name
                /// with its first letter lowered, so Anydesk gives anydesk and Teamviewer gives
                /// teamviewer.
                /// </summary>
                public static class Proto
                {
                    public const string Rdp = "wizards.web.connection.proto.rdp";
                    public const string Ssh = "wizards.web.connection.proto.ssh";
                    public const string Vnc = "wizards.web.connection.proto.vnc";
                    public const string Sql = "wizards.web.connection.proto.sql";
                    public const string Web = "wizards.web.connection.proto.web";
                    public const string Anydesk = "wizards.web.connection.proto.anydesk";
                    public const string Teamviewer = "wizards.web.connection.proto.teamviewer";
                }

                /// <summary>
                /// The credential modes Inherit, Own, Shared and Ask each come with a Desc partner.
                /// SharedNone stands alone without one. Connection also has its own SharedLabel and
                /// SharedPick keys one level up, under a different prefix.
                /// </summary>
                public static class Cred
                {
                    public const string Inherit = "wizards.web.connection.cred.inherit";
                    public const string InheritDesc = "wizards.web.connection.cred.inheritDesc";
                    public const string Own = "wizards.web.connection.cred.own";
                    public const string OwnDesc = "wizards.web.connection.cred.ownDesc";
                    public const string Shared = "wizards.web.connection.cred.shared";
                    public const string SharedDesc = "wizards.web.connection.cred.sharedDesc";
                    public const string SharedNone = "wizards.web.connection.cred.sharedNone";
                    public const string Ask = "wizards.web.connection.cred.ask";
                    public const string AskDesc = "wizards.web.connection.cred.askDesc";
                }

                /// <summary>
                /// Step names for the connection wizard, under wizards.web.connection.step. Because
                /// Connection declares this nested Step class, no constant named Step can be added
                /// directly in Connection.
                /// </summary>
                public static class Step
                {
                    public const string Type = "wizards.web.connection.step.type";
                    public const string Address = "wizards.web.connection.step.address";
                    public const string Credentials = "wizards.web.connection.step.credentials";
                    public const string Placement = "wizards.web.connection.step.placement";
                }
            }

            /// <summary>
            /// Wizard Klient (klično-hodnotové texty).
            /// </summary>
            public static class Client
            {
                /// <summary>
                /// Keys under wizards.web.client. The nested Policy class rules out a constant
                /// named Policy in Client, so the field label uses another name, as PolicyLabel
                /// does.
                /// </summary>
                public const string Title = "wizards.web.client.title";
                public const string Done = "wizards.web.client.done";
                public const string DoneText = "wizards.web.client.doneText";
                public const string Name = "wizards.web.client.name";
                public const string NameHint = "wizards.web.client.nameHint";
                public const string NamePlaceholder = "wizards.web.client.namePlaceholder";
                public const string Rate = "wizards.web.client.rate";
                public const string NoRate = "wizards.web.client.noRate";
                public const string BillingHint = "wizards.web.client.billingHint";
                public const string PolicyLabel = "wizards.web.client.policyLabel";
                public const string PolicyHint = "wizards.web.client.policyHint";
                public const string NoRules = "wizards.web.client.noRules";
                public const string ContactHint = "wizards.web.client.contactHint";
                public const string PlacementHint = "wizards.web.client.placementHint";

                /// <summary>
                /// The client steps are Basics, Billing, Policy and Contact. Policy here is a
                /// constant inside Step, so it does not clash with the Policy class next to it.
                /// </summary>
                public static class Step
                {
                    public const string Basics = "wizards.web.client.step.basics";
                    public const string Billing = "wizards.web.client.step.billing";
                    public const string Policy = "wizards.web.client.step.policy";
                    public const string Contact = "wizards.web.client.step.contact";
                }

                /// <summary>
                /// The policy choices are Standard, Strict and Custom, each paired with a Desc key
                /// under wizards.web.client.policy.
                /// </summary>
                public static class Policy
                {
                    public const string Standard = "wizards.web.client.policy.standard";
                    public const string StandardDesc = "wizards.web.client.policy.standardDesc";
                    public const string Strict = "wizards.web.client.policy.strict";
                    public const string StrictDesc = "wizards.web.client.policy.strictDesc";
                    public const string Custom = "wizards.web.client.policy.custom";
                    public const string CustomDesc = "wizards.web.client.policy.customDesc";
                }
            }

            /// <summary>
            /// Spolecne barvy karet Klienta i Spojeni.
            /// </summary>
            public static class Colour
            {
                /// <summary>
                /// Twelve colour names, one key each. The last segment is the constant name in
                /// lower case, so Slate maps to wizards.web.colour.slate.
                /// </summary>
                public const string Red = "wizards.web.colour.red";
                public const string Orange = "wizards.web.colour.orange";
                public const string Amber = "wizards.web.colour.amber";
                public const string Green = "wizards.web.colour.green";
                public const string Teal = "wizards.web.colour.teal";
                public const string Cyan = "wizards.web.colour.cyan";
                public const string Blue = "wizards.web.colour.blue";
                public const string Indigo = "wizards.web.colour.indigo";
                public const string Violet = "wizards.web.colour.violet";
                public const string Pink = "wizards.web.colour.pink";
                public const string Brown = "wizards.web.colour.brown";
                public const string Slate = "wizards.web.colour.slate";
            }

            /// <summary>
            /// Jednotna obrazovka uspechu ("Hotovo" po vytvoreni).
            /// </summary>
            public static class Success
            {
                /// <summary>
                /// Keys under wizards.web.success. Crumb and Next carry no subject. The remaining
                /// names each pair an action with a connection, a client or users.
                /// </summary>
                public const string Crumb = "wizards.web.success.crumb";
                public const string Next = "wizards.web.success.next";
                public const string ConnectNow = "wizards.web.success.connectNow";
                public const string AddAnotherConnection = "wizards.web.success.addAnotherConnection";
                public const string OpenConnection = "wizards.web.success.openConnection";
                public const string OpenClient = "wizards.web.success.openClient";
                public const string AddAnotherClient = "wizards.web.success.addAnotherClient";
                public const string AddConnection = "wizards.web.success.addConnection";
                public const string OpenUsers = "wizards.web.success.openUsers";
                public const string AddAnotherUser = "wizards.web.success.addAnotherUser";
            }

            /// <summary>
            /// Centralni hub tlaku "+ Novy" -&gt;
            /// karty: Pripojeni / Uzivatel / Klient.
            /// </summary>
            public static class Hub
            {
                /// <summary>
                /// Title and Sub belong to the hub itself. Each nested card class repeats Title and
                /// Desc under its own segment, so Hub.User.Title and Web.User.Title are different
                /// keys.
                /// </summary>
                public const string Title = "wizards.web.hub.title";
                public const string Sub = "wizards.web.hub.sub";

                public static class Connection
                {
                    public const string Title = "wizards.web.hub.connection.title";
                    public const string Desc = "wizards.web.hub.connection.desc";
                }

                public static class User
                {
                    public const string Title = "wizards.web.hub.user.title";
                    public const string Desc = "wizards.web.hub.user.desc";
                }

                public static class Client
                {
                    public const string Title = "wizards.web.hub.client.title";
                    public const string Desc = "wizards.web.hub.client.desc";
                }
            }

            /// <summary>
            /// Shrnuti wizardu: prehled hodnot po krocich.
            /// </summary>
            public static class Summary
            {
                /// <summary>
                /// Step and EditStep here are flat keys under wizards.web.summary. They are
                /// unrelated to the nested Step classes of each wizard, whose keys carry a step
                /// segment instead.
                /// </summary>
                public const string Step = "wizards.web.summary.step";
                public const string EditStep = "wizards.web.summary.editStep";
                public const string Hint = "wizards.web.summary.hint";
            }

            /// <summary>
            /// Wizard Uzivatel (klično-hodnotove texty).
            /// </summary>
            public static class User
            {
                /// <summary>
                /// Keys under wizards.web.user, separate from Wizards.User even where names match,
                /// such as AdminAll, Tunnels, Password or RequireTotp. Picking the wrong class
                /// still compiles but looks up a different entry.
                /// </summary>
                public const string Title = "wizards.web.user.title";
                public const string Done = "wizards.web.user.done";
                public const string DoneText = "wizards.web.user.doneText";
                public const string Groups = "wizards.web.user.groups";
                public const string AdminAll = "wizards.web.user.adminAll";
                public const string AllClients = "wizards.web.user.allClients";
                public const string HostsAndClients = "wizards.web.user.hostsAndClients";
                public const string Clients = "wizards.web.user.clients";
                public const string ClientNetwork = "wizards.web.user.clientNetwork";
                public const string ClientNetworkHint = "wizards.web.user.clientNetworkHint";
                public const string Tunnels = "wizards.web.user.tunnels";
                public const string TunnelNoAccess = "wizards.web.user.tunnelNoAccess";
                public const string TunnelsHint = "wizards.web.user.tunnelsHint";
                public const string TunnelsFailed = "wizards.web.user.tunnelsFailed";

                /// <summary>
                /// This class lists four steps, Account, Role, Security and Access, where
                /// Wizards.User has three step keys. Placing Step midway through User has no effect
                /// on the constants around it.
                /// </summary>
                public static class Step
                {
                    public const string Account = "wizards.web.user.step.account";
                    public const string Role = "wizards.web.user.step.role";
                    public const string Security = "wizards.web.user.step.security";
                    public const string Access = "wizards.web.user.step.access";
                }
                /// <summary>
                /// These constants belong to User, not to Step, because Step's closing brace comes
                /// before them.
                /// </summary>
                public const string LoginHint = "wizards.web.user.loginHint";
                public const string LoginSpaces = "wizards.web.user.loginSpaces";
                public const string LoginTaken = "wizards.web.user.loginTaken";
                public const string EmailHint = "wizards.web.user.emailHint";
                public const string Password = "wizards.web.user.password";
                public const string PasswordHint = "wizards.web.user.passwordHint";
                /// <summary>
                /// PasswordShort and PasswordRepeated are separate keys from Password and
                /// PasswordHint. They differ only in their last segment under wizards.web.user.
                /// </summary>
                public const string PasswordShort = "wizards.web.user.passwordShort";
                public const string PasswordRepeated = "wizards.web.user.passwordRepeated";
                public const string PasswordOnce = "wizards.web.user.passwordOnce";
                public const string Generate = "wizards.web.user.generate";
                public const string MustChangeInfo = "wizards.web.user.mustChangeInfo";
                public const string PasswordLogin = "wizards.web.user.passwordLogin";
                public const string PasswordClasses = "wizards.web.user.passwordClasses";
                public const string PasswordSummary = "wizards.web.user.passwordSummary";
                public const string RequireTotp = "wizards.web.user.requireTotp";
                public const string RequireTotpHint = "wizards.web.user.requireTotpHint";

                /// <summary>
                /// Role holds only description keys, UserDesc, AdminDesc and EditorDesc. Its
                /// presence keeps a constant named Role from being declared in Web.User.
                /// </summary>
                public static class Role
                {
                    public const string UserDesc = "wizards.web.user.role.userDesc";
                    public const string AdminDesc = "wizards.web.user.role.adminDesc";
                    public const string EditorDesc = "wizards.web.user.role.editorDesc";
                }
                /// <summary>
                /// Like the members after Step, these constants sit in User, after Role's closing
                /// brace, so their keys carry no role segment.
                /// </summary>
                public const string Warning = "wizards.web.user.warning";
                public const string AccessHint = "wizards.web.user.accessHint";
                public const string Selected = "wizards.web.user.selected";
                public const string NoGroups = "wizards.web.user.noGroups";
                public const string NoClients = "wizards.web.user.noClients";
                public const string ClientsSearch = "wizards.web.user.clientsSearch";
                public const string AssignFailed = "wizards.web.user.assignFailed";
                public const string Hide = "wizards.web.user.hide";
            }
        }
    }
}
