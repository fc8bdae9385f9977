/*
 * Maps each translated text to a stable string key through nested static classes whose path
 * mirrors the key. For example, LocalizationKeys.Entraui.Setup.Step.Save holds
 * "entraui.setup.step.save". Every key is built the same way: the name of each class below
 * LocalizationKeys, with its first letter lowered, becomes a dot-separated segment, and the member
 * name with its first letter lowered becomes the last segment. Two trees are declared, one
 * starting at entraui and one at gateway. The members are plain const strings with no shared state
 * and no call order, so they can be used anywhere C# accepts a compile-time constant, such as case
 * labels and attribute arguments.
 */
namespace DraraRia;

/// <summary>
/// Stabilní klíče překladových textů (<c>{modul}.{oblast}.{prvek}</c>, lower-camelCase).
/// </summary>
public static partial class LocalizationKeys
{
    public static partial class Entraui
    {
        public static partial class Admin
        {
            public static partial class Sync
            {
                /// <summary>
                /// Ten change kinds under the admin.sync path. The same ten member names appear
                /// again in Web.Admin.Kind, but those keys carry an extra web segment. For example,
                /// GroupAdd here is "entraui.admin.sync.kind.groupAdd", while the web one is
                /// "entraui.web.admin.kind.groupAdd". The two sets are separate keys that need
                /// separate texts, and a kind added to one class has no counterpart in the other
                /// until it is added there as well.
                /// </summary>
                public static class Kind
                {
                    /// <summary>
                    /// Because this is a const, C# copies the literal into each assembly that reads
                    /// it when that assembly is compiled. Changing the value therefore means
                    /// rebuilding every consumer. A consumer built earlier keeps asking for the old
                    /// string, which no longer matches a text stored under the new one.
                    /// </summary>
                    public const string Disable = "entraui.admin.sync.kind.disable";
                    public const string Enable = "entraui.admin.sync.kind.enable";
                    public const string GroupAdd = "entraui.admin.sync.kind.groupAdd";
                    public const string GroupRemove = "entraui.admin.sync.kind.groupRemove";
                    public const string Link = "entraui.admin.sync.kind.link";
                    public const string NodeRemove = "entraui.admin.sync.kind.nodeRemove";
                    public const string Permission = "entraui.admin.sync.kind.permission";
                    public const string Provision = "entraui.admin.sync.kind.provision";
                    public const string Rename = "entraui.admin.sync.kind.rename";
                    public const string Role = "entraui.admin.sync.kind.role";
                }
            }

            /// <summary>
            /// Tab.Sync ("entraui.admin.tab.sync") sits beside the class Admin.Sync but is a
            /// different key. The class adds a sync segment in front of kind, while here sync is
            /// the leaf after tab. This Tab is also separate from the single constant
            /// Web.Admin.Tab.
            /// </summary>
            public static class Tab
            {
                public const string App = "entraui.admin.tab.app";
                public const string General = "entraui.admin.tab.general";
                public const string Mappings = "entraui.admin.tab.mappings";
                public const string Setup = "entraui.admin.tab.setup";
                public const string Sync = "entraui.admin.tab.sync";
            }

            /// <summary>
            /// Three fields come in pairs whose second key adds Hint to the first name:
            /// Domains/DomainsHint, PublicUrl/PublicUrlHint and Scope/ScopeHint. Tenant.PublicUrl
            /// ("entraui.admin.tenant.publicUrl") and Setup.PublicUrl ("entraui.setup.publicUrl")
            /// share a member name but differ in path, so they are two distinct keys.
            /// </summary>
            public static class Tenant
            {
                /// <summary>
                /// Members are listed in ordinal alphabetical order, which is why DomainsHint
                /// follows Domains and ScopeHint follows Scope. Keeping that order lets the right
                /// place for a new member be found by the same rule.
                /// </summary>
                public const string ClientId = "entraui.admin.tenant.clientId";
                public const string Description = "entraui.admin.tenant.description";
                public const string Domains = "entraui.admin.tenant.domains";
                public const string DomainsHint = "entraui.admin.tenant.domainsHint";
                public const string Header = "entraui.admin.tenant.header";
                public const string PublicUrl = "entraui.admin.tenant.publicUrl";
                public const string PublicUrlHint = "entraui.admin.tenant.publicUrlHint";
                public const string Scope = "entraui.admin.tenant.scope";
                public const string ScopeHint = "entraui.admin.tenant.scopeHint";
                public const string TenantId = "entraui.admin.tenant.tenantId";
            }
        }

        /// <summary>
        /// A field key and its Hint key, following the same pairing pattern used in Tenant, for
        /// example "entraui.client.requireMfa" and "entraui.client.requireMfaHint".
        /// </summary>
        public static class Client
        {
            public const string RequireMfa = "entraui.client.requireMfa";
            public const string RequireMfaHint = "entraui.client.requireMfaHint";
        }

        /// <summary>
        /// Two keys under the feature path. They are unrelated to the similarly named Window and
        /// WindowTitle keys elsewhere, because each path yields its own string.
        /// </summary>
        public static class Feature
        {
            public const string NeedsServer = "entraui.feature.needsServer";
            public const string Window = "entraui.feature.window";
        }

        /// <summary>
        /// Keys under entraui.login, kept separate from Web.Login under entraui.web.login.
        /// BreakGlass, DomainHint and Or occur in both classes, yet
        /// LocalizationKeys.Entraui.Login.Or is "entraui.login.or" while Web.Login.Or is
        /// "entraui.web.login.or". Translating one does not cover the other.
        /// </summary>
        public static class Login
        {
            /// <summary>
            /// BreakGlass names keys in Login, Profile, Users, Users.Kind, Users.KindTip, Web.Login
            /// and Web.Users.Kind. Each has a different path, so there are seven distinct strings.
            /// Changing one leaves the other six as they are.
            /// </summary>
            public const string BreakGlass = "entraui.login.breakGlass";
            public const string BreakGlassHint = "entraui.login.breakGlassHint";
            public const string BrowserError = "entraui.login.browserError";
            public const string BrowserSuccess = "entraui.login.browserSuccess";
            public const string DomainHint = "entraui.login.domainHint";
            public const string EntraOnlyHint = "entraui.login.entraOnlyHint";
            public const string Failed = "entraui.login.failed";
            public const string IdentityChanged = "entraui.login.identityChanged";
            public const string NoDataKey = "entraui.login.noDataKey";
            public const string NoIdentityKey = "entraui.login.noIdentityKey";
            public const string NotConfigured = "entraui.login.notConfigured";
            public const string Or = "entraui.login.or";
            public const string RememberedFailed = "entraui.login.rememberedFailed";
            public const string SignInMicrosoft = "entraui.login.signInMicrosoft";
            /// <summary>
            /// Three keys share the trustNewKey stem, with no suffix, Done and Question. Ordinal
            /// sorting keeps such stems next to each other, so a new variant belongs directly after
            /// them.
            /// </summary>
            public const string TrustNewKey = "entraui.login.trustNewKey";
            public const string TrustNewKeyDone = "entraui.login.trustNewKeyDone";
            public const string TrustNewKeyQuestion = "entraui.login.trustNewKeyQuestion";
            public const string WindowTitle = "entraui.login.windowTitle";
        }

        /// <summary>
        /// Two keys under entraui.palette. Keywords, like every other member here, is a single key
        /// string and not a list of words.
        /// </summary>
        public static class Palette
        {
            public const string Keywords = "entraui.palette.keywords";
            public const string Title = "entraui.palette.title";
        }

        /// <summary>
        /// Profile and Web.Account carry similar link keys whose names do not match one to one.
        /// Profile.LinkDone is "entraui.profile.linkDone", while Web.Account.LinkedDone is
        /// "entraui.web.account.linkedDone". Code that moves between the two classes must use the
        /// exact member name of each.
        /// </summary>
        public static class Profile
        {
            public const string BreakGlass = "entraui.profile.breakGlass";
            public const string Description = "entraui.profile.description";
            public const string EntraAccount = "entraui.profile.entraAccount";
            public const string Header = "entraui.profile.header";
            public const string Link = "entraui.profile.link";
            /// <summary>
            /// LinkFailed comes before Linked in this list because the ordering is ordinal:
            /// uppercase F (70) sorts before lowercase e (101). A case-insensitive sort would swap
            /// them.
            /// </summary>
            public const string LinkDone = "entraui.profile.linkDone";
            public const string LinkFailed = "entraui.profile.linkFailed";
            public const string Linked = "entraui.profile.linked";
            public const string NotLinked = "entraui.profile.notLinked";
        }

        /// <summary>
        /// Three keys under entraui.session, covering a refresh title plus a cancelled and a failed
        /// outcome.
        /// </summary>
        public static class Session
        {
            public const string RefreshCancelled = "entraui.session.refreshCancelled";
            public const string RefreshFailed = "entraui.session.refreshFailed";
            public const string RefreshTitle = "entraui.session.refreshTitle";
        }

        /// <summary>
        /// The Setup constants come first and its nested Detail and Step classes follow. Each
        /// nested class adds a segment, so Setup.Done is "entraui.setup.done" while
        /// Setup.Detail.DataKeyDone is "entraui.setup.detail.dataKeyDone". Because they differ,
        /// keys with the same leaf name in Setup, Detail and Step never collide.
        /// </summary>
        public static class Setup
        {
            public const string AppName = "entraui.setup.appName";
            /// <summary>
            /// This holds a key, not a default application name. Whatever default text exists would
            /// be looked up with "entraui.setup.appNameDefault", the same way as every other
            /// constant here.
            /// </summary>
            public const string AppNameDefault = "entraui.setup.appNameDefault";
            public const string AppNameRequired = "entraui.setup.appNameRequired";
            public const string Button = "entraui.setup.button";
            public const string ButtonHint = "entraui.setup.buttonHint";
            public const string Cancelled = "entraui.setup.cancelled";
            public const string CloseQuestion = "entraui.setup.closeQuestion";
            public const string CreateNew = "entraui.setup.createNew";
            public const string Done = "entraui.setup.done";
            public const string DoneHint = "entraui.setup.doneHint";
            public const string ExistsQuestion = "entraui.setup.existsQuestion";
            public const string Failed = "entraui.setup.failed";
            public const string Intro = "entraui.setup.intro";
            public const string ManualHint = "entraui.setup.manualHint";
            public const string NoAdmin = "entraui.setup.noAdmin";
            /// <summary>
            /// PublicUrl, PublicUrlHint and PublicUrlInvalid share one stem. They follow the field,
            /// hint and extra-state pattern seen in Tenant, but live under the setup path instead
            /// of admin.tenant.
            /// </summary>
            public const string PublicUrl = "entraui.setup.publicUrl";
            public const string PublicUrlHint = "entraui.setup.publicUrlHint";
            public const string PublicUrlInvalid = "entraui.setup.publicUrlInvalid";
            public const string Retry = "entraui.setup.retry";
            public const string Running = "entraui.setup.running";
            public const string SetMixed = "entraui.setup.setMixed";
            public const string SignInCancelled = "entraui.setup.signInCancelled";
            public const string Start = "entraui.setup.start";
            public const string TestFailed = "entraui.setup.testFailed";
            public const string Title = "entraui.setup.title";
            public const string UseExisting = "entraui.setup.useExisting";

            /// <summary>
            /// Each Detail name starts with the name of a Step member, either the same word or the
            /// word plus a suffix. For example, Step.DataKey is matched by DataKeyDone, DataKeyHas
            /// and DataKeySkipped. The one exception is SignedIn, which sits beside Step.SignIn
            /// without sharing its exact stem.
            /// </summary>
            public static class Detail
            {
                public const string Api = "entraui.setup.detail.api";
                public const string AppCreated = "entraui.setup.detail.appCreated";
                public const string AppExisting = "entraui.setup.detail.appExisting";
                public const string Cert = "entraui.setup.detail.cert";
                public const string Consent = "entraui.setup.detail.consent";
                /// <summary>
                /// Three DataKey variants (Done, Has, Skipped) sit under one stem. Ordinal order
                /// places them as D, H, S, which happens to match their alphabetical order.
                /// </summary>
                public const string DataKeyDone = "entraui.setup.detail.dataKeyDone";
                public const string DataKeyHas = "entraui.setup.detail.dataKeyHas";
                public const string DataKeySkipped = "entraui.setup.detail.dataKeySkipped";
                public const string PrincipalCreated = "entraui.setup.detail.principalCreated";
                public const string PrincipalExisting = "entraui.setup.detail.principalExisting";
                public const string Save = "entraui.setup.detail.save";
                public const string SignedIn = "entraui.setup.detail.signedIn";
                public const string Tenant = "entraui.setup.detail.tenant";
                public const string TestDone = "entraui.setup.detail.testDone";
                public const string TestWaiting = "entraui.setup.detail.testWaiting";
            }

            /// <summary>
            /// Ten step keys under entraui.setup.step. They share leaf names such as Api, Cert,
            /// Consent, Save and Tenant with Detail, but the step segment keeps the strings
            /// distinct. For example, Step.Api is "entraui.setup.step.api" while Detail.Api is
            /// "entraui.setup.detail.api".
            /// </summary>
            public static class Step
            {
                public const string Api = "entraui.setup.step.api";
                public const string App = "entraui.setup.step.app";
                public const string Cert = "entraui.setup.step.cert";
                public const string Consent = "entraui.setup.step.consent";
                public const string DataKey = "entraui.setup.step.dataKey";
                public const string Principal = "entraui.setup.step.principal";
                public const string Save = "entraui.setup.step.save";
                public const string SignIn = "entraui.setup.step.signIn";
                public const string Tenant = "entraui.setup.step.tenant";
                public const string Test = "entraui.setup.step.test";
            }
        }

        /// <summary>
        /// Users keeps its own constants first, then two nested classes, Kind and KindTip, with the
        /// same four member names. Web.Users.Kind repeats those four names under the web path. One
        /// login kind therefore has three keys, and each class must gain a member for any new kind
        /// to have a text in all three places.
        /// </summary>
        public static class Users
        {
            /// <summary>
            /// BreakGlass and BreakGlassHint follow the base-plus-Hint pairing, as do Managed and
            /// ManagedHint. They differ from Users.Kind.BreakGlass by the kind segment.
            /// </summary>
            public const string BreakGlass = "entraui.users.breakGlass";
            public const string BreakGlassHint = "entraui.users.breakGlassHint";
            public const string Column = "entraui.users.column";
            public const string Description = "entraui.users.description";
            public const string DisabledBySync = "entraui.users.disabledBySync";
            public const string Header = "entraui.users.header";
            public const string LoginKind = "entraui.users.loginKind";
            public const string Managed = "entraui.users.managed";
            public const string ManagedHint = "entraui.users.managedHint";
            public const string NoUpn = "entraui.users.noUpn";
            /// <summary>
            /// Unlink, UnlinkDone, UnlinkFailed and UnlinkQuestion share one stem. Ordinal order
            /// sorts the suffixes D, F, Q after the bare stem, which keeps the group contiguous.
            /// </summary>
            public const string Unlink = "entraui.users.unlink";
            public const string UnlinkDone = "entraui.users.unlinkDone";
            public const string UnlinkFailed = "entraui.users.unlinkFailed";
            public const string UnlinkQuestion = "entraui.users.unlinkQuestion";
            public const string Upn = "entraui.users.upn";

            /// <summary>
            /// Both, BreakGlass, Entra and Rcm each map to "entraui.users.kind." followed by the
            /// lowered name, for example "entraui.users.kind.rcm".
            /// </summary>
            public static class Kind
            {
                public const string Both = "entraui.users.kind.both";
                public const string BreakGlass = "entraui.users.kind.breakGlass";
                public const string Entra = "entraui.users.kind.entra";
                public const string Rcm = "entraui.users.kind.rcm";
            }

            /// <summary>
            /// These are the same four names as Kind but under a kindTip segment, so Kind.Both
            /// ("entraui.users.kind.both") and KindTip.Both ("entraui.users.kindTip.both") are
            /// separate keys.
            /// </summary>
            public static class KindTip
            {
                public const string Both = "entraui.users.kindTip.both";
                public const string BreakGlass = "entraui.users.kindTip.breakGlass";
                public const string Entra = "entraui.users.kindTip.entra";
                public const string Rcm = "entraui.users.kindTip.rcm";
            }
        }

        /// <summary>
        /// Web holds classes named Account, Admin, Error, Login and Users. Inside Web, C# resolves
        /// the simple names Admin, Login and Users to these nested classes before reaching the
        /// outer Entraui.Admin, Entraui.Login and Entraui.Users. Code written here that means the
        /// outer ones must qualify them.
        /// </summary>
        public static class Web
        {
            public static class Account
            {
                public const string EntraAccount = "entraui.web.account.entraAccount";
                public const string Header = "entraui.web.account.header";
                public const string Link = "entraui.web.account.link";
                public const string Linked = "entraui.web.account.linked";
                public const string LinkedDone = "entraui.web.account.linkedDone";
                public const string NotLinked = "entraui.web.account.notLinked";
            }

            /// <summary>
            /// Entraui.Web.Admin is a different class from Entraui.Admin. Every key here starts
            /// with "entraui.web.admin.", while the others start with "entraui.admin.", so no key
            /// in one class can replace a key in the other.
            /// </summary>
            public static class Admin
            {
                /// <summary>
                /// Accounts and AccountsValue pair a label key with a value key. The same
                /// label-and-variant style appears in DataKey with DataKeyNo and DataKeyYes, and in
                /// Notifications with NotificationsOff and NotificationsUntil.
                /// </summary>
                public const string Accounts = "entraui.web.admin.accounts";
                public const string AccountsValue = "entraui.web.admin.accountsValue";
                public const string BlockedInfo = "entraui.web.admin.blockedInfo";
                public const string ColDetail = "entraui.web.admin.colDetail";
                public const string ColKind = "entraui.web.admin.colKind";
                public const string ColLogin = "entraui.web.admin.colLogin";
                public const string Configured = "entraui.web.admin.configured";
                /// <summary>
                /// ConfirmBlocked and ConfirmQuestion share a stem, and BlockedInfo stays at the
                /// top of the list because ordinal order places B before C.
                /// </summary>
                public const string ConfirmBlocked = "entraui.web.admin.confirmBlocked";
                public const string ConfirmQuestion = "entraui.web.admin.confirmQuestion";
                public const string DataKey = "entraui.web.admin.dataKey";
                public const string DataKeyNo = "entraui.web.admin.dataKeyNo";
                public const string DataKeyYes = "entraui.web.admin.dataKeyYes";
                public const string Done = "entraui.web.admin.done";
                public const string LastError = "entraui.web.admin.lastError";
                public const string LastSync = "entraui.web.admin.lastSync";
                /// <summary>
                /// ModeLabel is a leaf key in this class, while Mode below is a nested class
                /// holding three more keys. "entraui.web.admin.modeLabel" and
                /// "entraui.web.admin.mode.mixed" show the difference a dot makes.
                /// </summary>
                public const string ModeLabel = "entraui.web.admin.modeLabel";
                public const string Never = "entraui.web.admin.never";
                public const string NoChanges = "entraui.web.admin.noChanges";
                /// <summary>
                /// NotConfigured, NotSupported and Notifications sit in ordinal order. The
                /// uppercase C and S come before the lowercase i, so the Notifications group
                /// follows both Not keys.
                /// </summary>
                public const string NotConfigured = "entraui.web.admin.notConfigured";
                public const string NotSupported = "entraui.web.admin.notSupported";
                public const string Notifications = "entraui.web.admin.notifications";
                public const string NotificationsOff = "entraui.web.admin.notificationsOff";
                public const string NotificationsUntil = "entraui.web.admin.notificationsUntil";
                public const string Preview = "entraui.web.admin.preview";
                public const string PreviewInfo = "entraui.web.admin.previewInfo";
                public const string Refresh = "entraui.web.admin.refresh";
                public const string Run = "entraui.web.admin.run";
                public const string SettingsInProgram = "entraui.web.admin.settingsInProgram";
                public const string SyncError = "entraui.web.admin.syncError";
                /// <summary>
                /// In Web.Admin, Tab is a single key, "entraui.web.admin.tab". Inside this class
                /// the simple name Tab refers to this constant, not to the class Entraui.Admin.Tab.
                /// </summary>
                public const string Tab = "entraui.web.admin.tab";
                public const string Title = "entraui.web.admin.title";

                /// <summary>
                /// These are the same ten member names as Admin.Sync.Kind, but under
                /// "entraui.web.admin.kind.". Keeping both lists in step is manual, because nothing
                /// here ties one class to the other.
                /// </summary>
                public static class Kind
                {
                    public const string Disable = "entraui.web.admin.kind.disable";
                    public const string Enable = "entraui.web.admin.kind.enable";
                    public const string GroupAdd = "entraui.web.admin.kind.groupAdd";
                    public const string GroupRemove = "entraui.web.admin.kind.groupRemove";
                    public const string Link = "entraui.web.admin.kind.link";
                    public const string NodeRemove = "entraui.web.admin.kind.nodeRemove";
                    public const string Permission = "entraui.web.admin.kind.permission";
                    public const string Provision = "entraui.web.admin.kind.provision";
                    public const string Rename = "entraui.web.admin.kind.rename";
                    public const string Role = "entraui.web.admin.kind.role";
                }

                /// <summary>
                /// Three keys: EntraOnly, Mixed and RcmOnly. Similar words elsewhere, such as
                /// Setup.SetMixed, Login.EntraOnlyHint and Web.Login.EntraOnly, are different keys
                /// because their paths differ.
                /// </summary>
                public static class Mode
                {
                    public const string EntraOnly = "entraui.web.admin.mode.entraOnly";
                    public const string Mixed = "entraui.web.admin.mode.mixed";
                    public const string RcmOnly = "entraui.web.admin.mode.rcmOnly";
                }

                /// <summary>
                /// Four keys under "entraui.web.admin.result.". Blocked and Running repeat leaf
                /// names found elsewhere (Web.Error.Blocked, Setup.Running) but resolve to
                /// different strings.
                /// </summary>
                public static class Result
                {
                    public const string Blocked = "entraui.web.admin.result.blocked";
                    public const string Error = "entraui.web.admin.result.error";
                    public const string Ok = "entraui.web.admin.result.ok";
                    public const string Running = "entraui.web.admin.result.running";
                }
            }

            /// <summary>
            /// Ten keys under "entraui.web.error.". TooMany also appears as a member name in
            /// Gateway.ClientNet and Gateway.Egress. Those start with "gateway." and do not clash
            /// with "entraui.web.error.tooMany".
            /// </summary>
            public static class Error
            {
                public const string Blocked = "entraui.web.error.blocked";
                public const string Cancelled = "entraui.web.error.cancelled";
                public const string Denied = "entraui.web.error.denied";
                public const string Disabled = "entraui.web.error.disabled";
                public const string Failed = "entraui.web.error.failed";
                public const string Linked = "entraui.web.error.linked";
                public const string Mfa = "entraui.web.error.mfa";
                public const string State = "entraui.web.error.state";
                public const string Token = "entraui.web.error.token";
                public const string TooMany = "entraui.web.error.tooMany";
            }

            /// <summary>
            /// Web.Login shares BreakGlass, DomainHint and Or with Entraui.Login. It also has keys
            /// of its own, such as Redirecting and SecondFactor, that exist only under the web
            /// path.
            /// </summary>
            public static class Login
            {
                public const string BreakGlass = "entraui.web.login.breakGlass";
                public const string DomainHint = "entraui.web.login.domainHint";
                public const string EntraOnly = "entraui.web.login.entraOnly";
                public const string Microsoft = "entraui.web.login.microsoft";
                public const string Or = "entraui.web.login.or";
                public const string Redirecting = "entraui.web.login.redirecting";
                public const string SecondFactor = "entraui.web.login.secondFactor";
            }

            /// <summary>
            /// Web.Users has a single constant, Column, followed by a nested Kind class. The
            /// parallel Users.Column is "entraui.users.column", so the two stay separate keys.
            /// </summary>
            public static class Users
            {
                public const string Column = "entraui.web.users.column";

                /// <summary>
                /// The same four kind names as Users.Kind, under "entraui.web.users.kind.". Adding
                /// a kind to Users.Kind does not add it here.
                /// </summary>
                public static class Kind
                {
                    public const string Both = "entraui.web.users.kind.both";
                    public const string BreakGlass = "entraui.web.users.kind.breakGlass";
                    public const string Entra = "entraui.web.users.kind.entra";
                    public const string Rcm = "entraui.web.users.kind.rcm";
                }
            }
        }
    }

    public static partial class Gateway
    {
        /// <summary>
        /// AgentCode and Pairing share BadFingerprint, NoPort and Scheme. Each class then has one
        /// key the other lacks: Incomplete here and Invalid in Pairing. For example,
        /// "gateway.agentCode.noPort" and "gateway.pairing.noPort" are separate strings.
        /// </summary>
        public static class AgentCode
        {
            public const string BadFingerprint = "gateway.agentCode.badFingerprint";
            public const string Incomplete = "gateway.agentCode.incomplete";
            public const string NoPort = "gateway.agentCode.noPort";
            public const string Scheme = "gateway.agentCode.scheme";
        }

        /// <summary>
        /// Three capability keys. The member names keep the source casing, so WireGuard becomes
        /// "gateway.capability.wireGuard", with only its first letter lowered.
        /// </summary>
        public static class Capability
        {
            public const string L2tp = "gateway.capability.l2tp";
            public const string WireGuard = "gateway.capability.wireGuard";
            public const string Xfrm = "gateway.capability.xfrm";
        }

        /// <summary>
        /// Ten keys under "gateway.cli.". The three State members (StateMissingIntermediate,
        /// StateTrusted, StateUntrusted) stay adjacent through ordinal sorting on their shared
        /// prefix.
        /// </summary>
        public static class Cli
        {
            public const string Chain = "gateway.cli.chain";
            public const string CheckCertUsage = "gateway.cli.checkCertUsage";
            public const string Expires = "gateway.cli.expires";
            public const string Fingerprint = "gateway.cli.fingerprint";
            public const string PairingCode = "gateway.cli.pairingCode";
            public const string StateMissingIntermediate = "gateway.cli.stateMissingIntermediate";
            public const string StateTrusted = "gateway.cli.stateTrusted";
            public const string StateUntrusted = "gateway.cli.stateUntrusted";
            public const string Unpaired = "gateway.cli.unpaired";
            public const string Usage = "gateway.cli.usage";
        }

        /// <summary>
        /// Nine keys under "gateway.clientNet.". PoolExhausted also exists in Networks as
        /// "gateway.networks.poolExhausted", so the two are independent texts even though the
        /// member names match.
        /// </summary>
        public static class ClientNet
        {
            public const string BadMap = "gateway.clientNet.badMap";
            public const string BadRequest = "gateway.clientNet.badRequest";
            public const string NoRoutes = "gateway.clientNet.noRoutes";
            public const string NoTun = "gateway.clientNet.noTun";
            public const string PoolExhausted = "gateway.clientNet.poolExhausted";
            public const string PoolOverlap = "gateway.clientNet.poolOverlap";
            public const string SetupFailed = "gateway.clientNet.setupFailed";
            public const string TooLarge = "gateway.clientNet.tooLarge";
            public const string TooMany = "gateway.clientNet.tooMany";
        }

        /// <summary>
        /// Diag keys form prefix groups: Address, Dns, Ike, OpenVpn, Ping, Port, Support, Tcp and
        /// Tls. Ordinal sorting keeps each group contiguous, so a new diagnostic key belongs inside
        /// the group whose prefix it shares. Several groups end with a Title key and some entries
        /// add a Line suffix; new members follow the same naming.
        /// </summary>
        public static class Diag
        {
            public const string AddressPrivate = "gateway.diag.addressPrivate";
            public const string AddressTitle = "gateway.diag.addressTitle";
            public const string Busy = "gateway.diag.busy";
            public const string DnsFailed = "gateway.diag.dnsFailed";
            public const string DnsTimeout = "gateway.diag.dnsTimeout";
            public const string DnsTitle = "gateway.diag.dnsTitle";
            /// <summary>
            /// IkeAccepted, IkeAcceptedNatT and IkeAcceptsLine sort this way because "IkeAccepte"
            /// and "IkeAccepts" are compared at e versus s, and a longer name that begins with a
            /// shorter one sorts after it.
            /// </summary>
            public const string IkeAccepted = "gateway.diag.ikeAccepted";
            public const string IkeAcceptedNatT = "gateway.diag.ikeAcceptedNatT";
            public const string IkeAcceptsLine = "gateway.diag.ikeAcceptsLine";
            public const string IkeNoneAccepted = "gateway.diag.ikeNoneAccepted";
            public const string IkeOtherMode = "gateway.diag.ikeOtherMode";
            public const string IkeOtherModeLine = "gateway.diag.ikeOtherModeLine";
            public const string IkePort4500 = "gateway.diag.ikePort4500";
            public const string IkeRefused = "gateway.diag.ikeRefused";
            public const string IkeRejectsLine = "gateway.diag.ikeRejectsLine";
            public const string IkeRespondsNoProposal = "gateway.diag.ikeRespondsNoProposal";
            public const string IkeSilent = "gateway.diag.ikeSilent";
            public const string IkeSilentLine = "gateway.diag.ikeSilentLine";
            public const string IkeTitle = "gateway.diag.ikeTitle";
            public const string IkeVendorLine = "gateway.diag.ikeVendorLine";
            public const string NoCertificate = "gateway.diag.noCertificate";
            public const string NoServer = "gateway.diag.noServer";
            public const string OpenVpnNoReply = "gateway.diag.openVpnNoReply";
            public const string OpenVpnOk = "gateway.diag.openVpnOk";
            public const string OpenVpnSilentTlsAuth = "gateway.diag.openVpnSilentTlsAuth";
            public const string PingNoReply = "gateway.diag.pingNoReply";
            public const string PingReplies = "gateway.diag.pingReplies";
            public const string PingTitle = "gateway.diag.pingTitle";
            public const string PingUnavailable = "gateway.diag.pingUnavailable";
            /// <summary>
            /// PortClosed here is "gateway.diag.portClosed", while Ike.PortClosed is
            /// "gateway.ike.portClosed". They share the leaf name but not the key.
            /// </summary>
            public const string PortClosed = "gateway.diag.portClosed";
            public const string SupportOk = "gateway.diag.supportOk";
            public const string SupportTitle = "gateway.diag.supportTitle";
            public const string TcpOk = "gateway.diag.tcpOk";
            public const string TcpRefused = "gateway.diag.tcpRefused";
            public const string TcpTimeout = "gateway.diag.tcpTimeout";
            public const string TcpTitle = "gateway.diag.tcpTitle";
            /// <summary>
            /// The Tls group has ten keys. Those with a Line suffix (Expires, Issuer, Subject) are
            /// interleaved alphabetically with the result keys rather than listed separately.
            /// </summary>
            public const string TlsExpiresLine = "gateway.diag.tlsExpiresLine";
            public const string TlsFailed = "gateway.diag.tlsFailed";
            public const string TlsIssuerLine = "gateway.diag.tlsIssuerLine";
            public const string TlsNoResponse = "gateway.diag.tlsNoResponse";
            public const string TlsSubjectLine = "gateway.diag.tlsSubjectLine";
            public const string TlsTitle = "gateway.diag.tlsTitle";
            public const string TlsTrusted = "gateway.diag.tlsTrusted";
            public const string TlsTrustedMissing = "gateway.diag.tlsTrustedMissing";
            public const string TlsUntrusted = "gateway.diag.tlsUntrusted";
            /// <summary>
            /// TooSoon and Busy are the only Diag keys outside the prefix groups apart from
            /// NoCertificate, NoServer and WireGuard. They are placed purely by ordinal order.
            /// </summary>
            public const string TooSoon = "gateway.diag.tooSoon";
            public const string WireGuard = "gateway.diag.wireGuard";
        }

        /// <summary>
        /// Three keys under "gateway.egress.". TooMany here is separate from the TooMany keys in
        /// ClientNet and Web.Error.
        /// </summary>
        public static class Egress
        {
            public const string Hint = "gateway.egress.hint";
            public const string NotIpv4 = "gateway.egress.notIpv4";
            public const string TooMany = "gateway.egress.tooMany";
        }

        /// <summary>
        /// Eleven keys under "gateway.env.". The five PublicIp members share a prefix and stay
        /// together. WireGuardGo and WireGuardMissing sit together for the same reason.
        /// </summary>
        public static class Env
        {
            public const string DeviceMissing = "gateway.env.deviceMissing";
            public const string PppHint = "gateway.env.pppHint";
            public const string PublicIpCheckOff = "gateway.env.publicIpCheckOff";
            public const string PublicIpDevMode = "gateway.env.publicIpDevMode";
            public const string PublicIpNoServices = "gateway.env.publicIpNoServices";
            public const string PublicIpTimeout = "gateway.env.publicIpTimeout";
            public const string PublicIpUnexpected = "gateway.env.publicIpUnexpected";
            public const string TunHint = "gateway.env.tunHint";
            public const string WireGuardGo = "gateway.env.wireGuardGo";
            public const string WireGuardMissing = "gateway.env.wireGuardMissing";
            public const string XfrmMissing = "gateway.env.xfrmMissing";
        }

        /// <summary>
        /// Pattern-prefixed keys (PatternNoPpp, PatternTimeout) exist beside the plain NoPpp and
        /// Timeout keys. "gateway.hint.noPpp" and "gateway.hint.patternNoPpp" are different strings
        /// and are not derived from each other.
        /// </summary>
        public static class Hint
        {
            public const string FortiAuth = "gateway.hint.fortiAuth";
            public const string FortiCertificate = "gateway.hint.fortiCertificate";
            public const string IpsecAuth = "gateway.hint.ipsecAuth";
            public const string IpsecProposal = "gateway.hint.ipsecProposal";
            public const string NoPpp = "gateway.hint.noPpp";
            public const string OpenConnectCertificate = "gateway.hint.openConnectCertificate";
            public const string OpenVpnAuth = "gateway.hint.openVpnAuth";
            public const string OpenVpnOldCipher = "gateway.hint.openVpnOldCipher";
            public const string OpenVpnTls = "gateway.hint.openVpnTls";
            public const string OpenVpnWeakCertificate = "gateway.hint.openVpnWeakCertificate";
            public const string PatternNoPpp = "gateway.hint.patternNoPpp";
            public const string PatternTimeout = "gateway.hint.patternTimeout";
            public const string Timeout = "gateway.hint.timeout";
        }

        /// <summary>
        /// Four keys under "gateway.ike.". They are separate from the Ike-prefixed members of Diag,
        /// which live under "gateway.diag.".
        /// </summary>
        public static class Ike
        {
            public const string Cookie = "gateway.ike.cookie";
            public const string PortClosed = "gateway.ike.portClosed";
            public const string PrefersGroup = "gateway.ike.prefersGroup";
            public const string Truncated = "gateway.ike.truncated";
        }

        /// <summary>
        /// This Kind holds one key, "gateway.kind.script". Inside Gateway.Panel.Hosts, the simple
        /// name Kind resolves to the constant Hosts.Kind and not to this class.
        /// </summary>
        public static class Kind
        {
            public const string Script = "gateway.kind.script";
        }

        /// <summary>
        /// Five keys under "gateway.link.". The three Frame members (Empty, Length, TooLarge) stay
        /// adjacent through their shared prefix.
        /// </summary>
        public static class Link
        {
            public const string FingerprintMismatch = "gateway.link.fingerprintMismatch";
            public const string FrameEmpty = "gateway.link.frameEmpty";
            public const string FrameLength = "gateway.link.frameLength";
            public const string FrameTooLarge = "gateway.link.frameTooLarge";
            public const string NoPeerCertificate = "gateway.link.noPeerCertificate";
        }

        /// <summary>
        /// Two keys. Networks.PoolExhausted and ClientNet.PoolExhausted are separate strings, so a
        /// change to one text leaves the other unchanged.
        /// </summary>
        public static class Networks
        {
            public const string PoolExhausted = "gateway.networks.poolExhausted";
            public const string TooLargeToMap = "gateway.networks.tooLargeToMap";
        }

        /// <summary>
        /// Four keys sharing BadFingerprint, NoPort and Scheme with AgentCode. Invalid here takes
        /// the place of AgentCode.Incomplete.
        /// </summary>
        public static class Pairing
        {
            public const string BadFingerprint = "gateway.pairing.badFingerprint";
            public const string Invalid = "gateway.pairing.invalid";
            public const string NoPort = "gateway.pairing.noPort";
            public const string Scheme = "gateway.pairing.scheme";
        }

        public static partial class Panel
        {
            /// <summary>
            /// Panel lists its own constants first, then the nested groups. Title and TitleHost,
            /// and Offline and OfflineRetrying, follow the base-plus-variant naming.
            /// </summary>
            public const string Offline = "gateway.panel.offline";
            public const string OfflineRetrying = "gateway.panel.offlineRetrying";
            public const string Refreshed = "gateway.panel.refreshed";
            public const string Title = "gateway.panel.title";
            public const string TitleHost = "gateway.panel.titleHost";
            public const string Units = "gateway.panel.units";

            /// <summary>
            /// Two keys under "gateway.panel.action.", a question key and a done key.
            /// </summary>
            public static class Action
            {
                public const string DisconnectQuestion = "gateway.panel.action.disconnectQuestion";
                public const string Done = "gateway.panel.action.done";
            }

            /// <summary>
            /// Api is the largest group under Panel. Its prefixes (ApiServer, Enter, Saved, Tunnel,
            /// TooMany) keep related keys together. SessionExpired
            /// ("gateway.panel.api.sessionExpired") and ApiSessionExpired
            /// ("gateway.panel.api.apiSessionExpired") are distinct, and both differ from
            /// Panel.Login.Expired.
            /// </summary>
            public static class Api
            {
                public const string AdminsOnly = "gateway.panel.api.adminsOnly";
                public const string ApiServerDown = "gateway.panel.api.apiServerDown";
                public const string ApiServerError = "gateway.panel.api.apiServerError";
                public const string ApiServerFailed = "gateway.panel.api.apiServerFailed";
                public const string ApiServerNoResponse = "gateway.panel.api.apiServerNoResponse";
                public const string ApiServerUnreachable = "gateway.panel.api.apiServerUnreachable";
                public const string ApiSessionExpired = "gateway.panel.api.apiSessionExpired";
                public const string BadCredentials = "gateway.panel.api.badCredentials";
                public const string BadLoginParameters = "gateway.panel.api.badLoginParameters";
                public const string ChangePasswordFirst = "gateway.panel.api.changePasswordFirst";
                public const string ChooseClient = "gateway.panel.api.chooseClient";
                public const string CompanyNetworkOnly = "gateway.panel.api.companyNetworkOnly";
                public const string ConfigTooLarge = "gateway.panel.api.configTooLarge";
                public const string Disconnected = "gateway.panel.api.disconnected";
                public const string EmptyResponse = "gateway.panel.api.emptyResponse";
                /// <summary>
                /// Six Enter keys follow: ClientName, HostAddress, HostName, HostPort, Login and
                /// Totp. Because the shared Host stem sorts ahead of the later letters, the three
                /// Host keys stay adjacent in ordinal order.
                /// </summary>
                public const string EnterClientName = "gateway.panel.api.enterClientName";
                public const string EnterHostAddress = "gateway.panel.api.enterHostAddress";
                public const string EnterHostName = "gateway.panel.api.enterHostName";
                public const string EnterHostPort = "gateway.panel.api.enterHostPort";
                public const string EnterLogin = "gateway.panel.api.enterLogin";
                public const string EnterTotp = "gateway.panel.api.enterTotp";
                public const string Forbidden = "gateway.panel.api.forbidden";
                public const string GatewayNotPaired = "gateway.panel.api.gatewayNotPaired";
                public const string HostResponds = "gateway.panel.api.hostResponds";
                public const string InternalError = "gateway.panel.api.internalError";
                public const string InvalidResponse = "gateway.panel.api.invalidResponse";
                public const string KindNotOnGateway = "gateway.panel.api.kindNotOnGateway";
                public const string LanguageInvalid = "gateway.panel.api.languageInvalid";
                public const string LoginRejected = "gateway.panel.api.loginRejected";
                public const string NoApiServer = "gateway.panel.api.noApiServer";
                public const string NoResponse = "gateway.panel.api.noResponse";
                public const string SavedConnecting = "gateway.panel.api.savedConnecting";
                public const string SavedOtpPrompt = "gateway.panel.api.savedOtpPrompt";
                public const string ServerNotVerified = "gateway.panel.api.serverNotVerified";
                public const string SessionExpired = "gateway.panel.api.sessionExpired";
                public const string SignInAgain = "gateway.panel.api.signInAgain";
                public const string TooManyAttempts = "gateway.panel.api.tooManyAttempts";
                public const string TooManyFailures = "gateway.panel.api.tooManyFailures";
                public const string TunnelFailed = "gateway.panel.api.tunnelFailed";
                public const string TunnelNotSaved = "gateway.panel.api.tunnelNotSaved";
                public const string TunnelUp = "gateway.panel.api.tunnelUp";
                public const string UnknownTunnel = "gateway.panel.api.unknownTunnel";
            }

            /// <summary>
            /// Four unit keys. Their alphabetical order, Days, Hours, Minutes, Seconds, happens to
            /// run from largest to smallest, but nothing here relies on that.
            /// </summary>
            public static class Duration
            {
                public const string Days = "gateway.panel.duration.days";
                public const string Hours = "gateway.panel.duration.hours";
                public const string Minutes = "gateway.panel.duration.minutes";
                public const string Seconds = "gateway.panel.duration.seconds";
            }

            /// <summary>
            /// Paired and PairedNone precede Pairing, PairingNone and PairingPending because
            /// ordinal order compares "Paire" and "Pairi" at e versus i. Each stem carries a None
            /// variant, and Pairing adds Pending.
            /// </summary>
            public static class Facts
            {
                public const string Addresses = "gateway.panel.facts.addresses";
                public const string ApiServer = "gateway.panel.facts.apiServer";
                public const string Certificate = "gateway.panel.facts.certificate";
                public const string Name = "gateway.panel.facts.name";
                public const string Paired = "gateway.panel.facts.paired";
                public const string PairedNone = "gateway.panel.facts.pairedNone";
                public const string Pairing = "gateway.panel.facts.pairing";
                public const string PairingNone = "gateway.panel.facts.pairingNone";
                public const string PairingPending = "gateway.panel.facts.pairingPending";
                public const string Port = "gateway.panel.facts.port";
                public const string ServiceSince = "gateway.panel.facts.serviceSince";
                public const string Uplink = "gateway.panel.facts.uplink";
                public const string Version = "gateway.panel.facts.version";
            }

            /// <summary>
            /// Inside Header, the simple name Gateway refers to the constant here
            /// ("gateway.panel.header.gateway") and not to the class LocalizationKeys.Gateway. Code
            /// in this class that means the class must qualify it.
            /// </summary>
            public static class Header
            {
                public const string DevMode = "gateway.panel.header.devMode";
                public const string Gateway = "gateway.panel.header.gateway";
                public const string SignOut = "gateway.panel.header.signOut";
                public const string Version = "gateway.panel.header.version";
            }

            /// <summary>
            /// Hosts contains constants named Kind, Login and Port. Inside Hosts these simple names
            /// resolve to the constants, hiding the class Gateway.Kind and the class Panel.Login.
            /// Placeholder keys pair with their field keys, as in Address/AddressPlaceholder and
            /// Name/NamePlaceholder.
            /// </summary>
            public static class Hosts
            {
                public const string Add = "gateway.panel.hosts.add";
                public const string AddHeading = "gateway.panel.hosts.addHeading";
                public const string Added = "gateway.panel.hosts.added";
                public const string Address = "gateway.panel.hosts.address";
                public const string AddressPlaceholder = "gateway.panel.hosts.addressPlaceholder";
                /// <summary>
                /// Check, CheckRow and Checking sort this way because uppercase R sorts before
                /// lowercase i in ordinal order.
                /// </summary>
                public const string Check = "gateway.panel.hosts.check";
                public const string CheckRow = "gateway.panel.hosts.checkRow";
                public const string Checking = "gateway.panel.hosts.checking";
                public const string Client = "gateway.panel.hosts.client";
                public const string ColAddress = "gateway.panel.hosts.colAddress";
                public const string ColKind = "gateway.panel.hosts.colKind";
                public const string ColLogin = "gateway.panel.hosts.colLogin";
                public const string ColName = "gateway.panel.hosts.colName";
                public const string Domain = "gateway.panel.hosts.domain";
                public const string Empty = "gateway.panel.hosts.empty";
                public const string EnterHost = "gateway.panel.hosts.enterHost";
                public const string FromClient = "gateway.panel.hosts.fromClient";
                public const string Heading = "gateway.panel.hosts.heading";
                public const string Kind = "gateway.panel.hosts.kind";
                public const string LoadFailed = "gateway.panel.hosts.loadFailed";
                public const string Login = "gateway.panel.hosts.login";
                public const string LoginPlaceholder = "gateway.panel.hosts.loginPlaceholder";
                public const string Name = "gateway.panel.hosts.name";
                public const string NamePlaceholder = "gateway.panel.hosts.namePlaceholder";
                /// <summary>
                /// NoClients, NoTunnel and NotAdded are ordered by comparing C, T and then
                /// lowercase t, so NotAdded follows both No keys.
                /// </summary>
                public const string NoClients = "gateway.panel.hosts.noClients";
                public const string NoTunnel = "gateway.panel.hosts.noTunnel";
                public const string NotAdded = "gateway.panel.hosts.notAdded";
                public const string PasswordHint = "gateway.panel.hosts.passwordHint";
                public const string Port = "gateway.panel.hosts.port";
                public const string Rdp = "gateway.panel.hosts.rdp";
                public const string TunnelElsewhere = "gateway.panel.hosts.tunnelElsewhere";
                public const string TunnelNotRunning = "gateway.panel.hosts.tunnelNotRunning";
                public const string TunnelState = "gateway.panel.hosts.tunnelState";
            }

            /// <summary>
            /// Thirteen keys under "gateway.panel.log.". The pairs Search/SearchLabel and
            /// Tunnel/TunnelOption follow the base-plus-variant pattern.
            /// </summary>
            public static class Log
            {
                public const string AllEntries = "gateway.panel.log.allEntries";
                public const string AllLevels = "gateway.panel.log.allLevels";
                public const string Empty = "gateway.panel.log.empty";
                public const string Errors = "gateway.panel.log.errors";
                public const string Heading = "gateway.panel.log.heading";
                public const string Initial = "gateway.panel.log.initial";
                public const string Level = "gateway.panel.log.level";
                public const string Loading = "gateway.panel.log.loading";
                public const string Search = "gateway.panel.log.search";
                public const string SearchLabel = "gateway.panel.log.searchLabel";
                public const string Tunnel = "gateway.panel.log.tunnel";
                public const string TunnelOption = "gateway.panel.log.tunnelOption";
                public const string Warnings = "gateway.panel.log.warnings";
            }

            /// <summary>
            /// Inside Panel, the simple name Login refers to this class, while inside Hosts it
            /// refers to Hosts.Login. SignIn, SignedOut and SigningIn sort by I, e, i in ordinal
            /// order.
            /// </summary>
            public static class Login
            {
                public const string Expired = "gateway.panel.login.expired";
                public const string Failed = "gateway.panel.login.failed";
                public const string Heading = "gateway.panel.login.heading";
                public const string Hint = "gateway.panel.login.hint";
                public const string Password = "gateway.panel.login.password";
                public const string SignIn = "gateway.panel.login.signIn";
                public const string SignedOut = "gateway.panel.login.signedOut";
                public const string SigningIn = "gateway.panel.login.signingIn";
                public const string Totp = "gateway.panel.login.totp";
                public const string Username = "gateway.panel.login.username";
            }

            public static partial class Preset
            {
                /// <summary>
                /// Four keys under "gateway.panel.preset.config.". Each leaf keeps its member name
                /// with the first letter lowered, so Stormshield gives
                /// "gateway.panel.preset.config.stormshield".
                /// </summary>
                public static class Config
                {
                    public const string Authority = "gateway.panel.preset.config.authority";
                    public const string Conf = "gateway.panel.preset.config.conf";
                    public const string Ovpn = "gateway.panel.preset.config.ovpn";
                    public const string Stormshield = "gateway.panel.preset.config.stormshield";
                }

                /// <summary>
                /// Five keys under "gateway.panel.preset.extra.". AuthgroupGateway and
                /// AuthgroupGroup share a stem and are compared at Ga versus Gr.
                /// </summary>
                public static class Extra
                {
                    public const string AuthgroupGateway = "gateway.panel.preset.extra.authgroupGateway";
                    public const string AuthgroupGroup = "gateway.panel.preset.extra.authgroupGroup";
                    public const string LocalId = "gateway.panel.preset.extra.localId";
                    public const string NetworkId = "gateway.panel.preset.extra.networkId";
                    public const string Realm = "gateway.panel.preset.extra.realm";
                }
            }
        }
    }
}
