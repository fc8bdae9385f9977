/*
 * Declares only string constants, grouped under Security, whose values are dotted keys starting
 * with "security.". Each nesting level adds one segment, formed from the class name with its first
 * letter lowercased, so Security.Otp.Qr.Menu.File holds "security.otp.qr.menu.file". Unlike
 * Rotation and Server, Security is not partial, so the language allows this one declaration only:
 * all of its constants are here, and any new ones must be added here. Members within each class
 * are in ordinal, case-sensitive order. Because the fields are const, their values are copied into
 * calling code at compile time.
 */
namespace DraraRia {
    /// <summary>
    /// Localization keys for DraraRia.Localization.
    /// </summary>
    public static partial class LocalizationKeys {
        /// <summary>Identity: authentication, passkeys, OTP, credentials.</summary>
        public static class Security {
            /// <summary>
            /// Keys with the prefix "security.authenticator.". The four direct constants sit beside
            /// nine nested groups, each of which adds one more segment to its keys.
            /// </summary>
            public static class Authenticator {
                public const string Description = "security.authenticator.description";
                public const string LoadFailed = "security.authenticator.loadFailed";
                public const string Saved = "security.authenticator.saved";
                public const string TitleClient = "security.authenticator.titleClient";

                /// <summary>
                /// Because Authenticator contains a nested class named Add, it cannot also declare
                /// a member named Add: the compiler rejects duplicate member names within one type.
                /// A flat key for that name would need a different identifier.
                /// </summary>
                public static class Add {
                    public const string NoPlaces = "security.authenticator.add.noPlaces";
                    public const string NoPlacesHint = "security.authenticator.add.noPlacesHint";
                    public const string Qr = "security.authenticator.add.qr";
                }

                /// <summary>
                /// Added is a separate class from Add, so its keys are
                /// "security.authenticator.added.text" and "security.authenticator.added.title",
                /// not entries under "add.".
                /// </summary>
                public static class Added {
                    public const string Text = "security.authenticator.added.text";
                    public const string Title = "security.authenticator.added.title";
                }

                /// <summary>
                /// Code.Copied maps to "security.authenticator.code.copied" and View.Copied maps to
                /// "security.authenticator.view.copied". These are two distinct keys even though
                /// the member names match.
                /// </summary>
                public static class Code {
                    public const string Copied = "security.authenticator.code.copied";
                    public const string Failed = "security.authenticator.code.failed";
                    public const string NotCopied = "security.authenticator.code.notCopied";
                    public const string What = "security.authenticator.code.what";
                }

                /// <summary>
                /// Holds three keys under "security.authenticator.delete.". Credentials.Delete uses
                /// the same member names with a different prefix, so the two sets never collide.
                /// </summary>
                public static class Delete {
                    public const string Done = "security.authenticator.delete.done";
                    public const string Failed = "security.authenticator.delete.failed";
                    public const string Question = "security.authenticator.delete.question";
                }

                /// <summary>
                /// NoMatch and NoMatchDescription, and None and NoneDescription, are paired as
                /// separate constants. NoneClient is a third variant of None with its own key.
                /// </summary>
                public static class Empty {
                    public const string NoMatch = "security.authenticator.empty.noMatch";
                    public const string NoMatchDescription = "security.authenticator.empty.noMatchDescription";
                    public const string None = "security.authenticator.empty.none";
                    public const string NoneClient = "security.authenticator.empty.noneClient";
                    public const string NoneDescription = "security.authenticator.empty.noneDescription";
                }

                /// <summary>
                /// Holds a single key, "security.authenticator.group.personal". It differs from
                /// Row.Personal, which maps to "security.authenticator.row.personal".
                /// </summary>
                public static class Group {
                    public const string Personal = "security.authenticator.group.personal";
                }

                /// <summary>
                /// Tunnel, Tunnels and TunnelsTip are three independent keys. The plural is not
                /// derived from the singular by appending a suffix.
                /// </summary>
                public static class Row {
                    public const string Client = "security.authenticator.row.client";
                    public const string Details = "security.authenticator.row.details";
                    public const string NoPermission = "security.authenticator.row.noPermission";
                    public const string Personal = "security.authenticator.row.personal";
                    public const string Tip = "security.authenticator.row.tip";
                    public const string Tunnel = "security.authenticator.row.tunnel";
                    public const string Tunnels = "security.authenticator.row.tunnels";
                    public const string TunnelsTip = "security.authenticator.row.tunnelsTip";
                }

                /// <summary>
                /// Count and CountOf are separate keys, "security.authenticator.status.count" and
                /// "security.authenticator.status.countOf". Neither one is built from the other.
                /// </summary>
                public static class Status {
                    public const string Count = "security.authenticator.status.count";
                    public const string CountOf = "security.authenticator.status.countOf";
                    public const string Loading = "security.authenticator.status.loading";
                    public const string None = "security.authenticator.status.none";
                    public const string Safety = "security.authenticator.status.safety";
                    public const string Unavailable = "security.authenticator.status.unavailable";
                }

                /// <summary>
                /// This is the largest group under Authenticator, with eighteen keys under
                /// "security.authenticator.view.". Tip variants are stored beside their base names,
                /// as with Edit and EditTip.
                /// </summary>
                public static class View {
                    public const string AddClient = "security.authenticator.view.addClient";
                    public const string AddPersonal = "security.authenticator.view.addPersonal";
                    public const string AddTip = "security.authenticator.view.addTip";
                    public const string CodeTip = "security.authenticator.view.codeTip";
                    /// <summary>
                    /// This Copied lives under View, so it is not the same key as Code.Copied. Each
                    /// class contributes its own segment to the key.
                    /// </summary>
                    public const string Copied = "security.authenticator.view.copied";
                    public const string CopyTip = "security.authenticator.view.copyTip";
                    public const string DeleteTip = "security.authenticator.view.deleteTip";
                    public const string Edit = "security.authenticator.view.edit";
                    public const string EditTip = "security.authenticator.view.editTip";
                    public const string EmptyAdd = "security.authenticator.view.emptyAdd";
                    public const string EmptyClear = "security.authenticator.view.emptyClear";
                    public const string Generating = "security.authenticator.view.generating";
                    public const string NoPermission = "security.authenticator.view.noPermission";
                    public const string NoPermissionTip = "security.authenticator.view.noPermissionTip";
                    public const string RefreshTip = "security.authenticator.view.refreshTip";
                    public const string Reveal = "security.authenticator.view.reveal";
                    public const string RevealCopy = "security.authenticator.view.revealCopy";
                    public const string Search = "security.authenticator.view.search";
                }
            }

            /// <summary>
            /// AuthenticatorEntry is a sibling of Authenticator, not a child of it. Its keys start
            /// with "security.authenticatorEntry.", with the capital E kept, rather than
            /// "security.authenticator.entry.".
            /// </summary>
            public static class AuthenticatorEntry {
                /// <summary>
                /// GeneratorsFailed is a direct constant, so its key has one segment after the
                /// class: "security.authenticatorEntry.generatorsFailed". Window.Generators adds a
                /// "window." segment instead.
                /// </summary>
                public const string GeneratorsFailed = "security.authenticatorEntry.generatorsFailed";
                public const string New = "security.authenticatorEntry.new";
                public const string PersonalPlace = "security.authenticatorEntry.personalPlace";
                public const string Preview = "security.authenticatorEntry.preview";

                public static class Errors {
                    public const string InvalidSecret = "security.authenticatorEntry.errors.invalidSecret";
                    public const string NoSecret = "security.authenticatorEntry.errors.noSecret";
                    public const string NoSecretText = "security.authenticatorEntry.errors.noSecretText";
                    public const string NotSaved = "security.authenticatorEntry.errors.notSaved";
                }

                /// <summary>
                /// Holds a single key. Nesting it in a class adds the "generator." segment, giving
                /// "security.authenticatorEntry.generator.group".
                /// </summary>
                public static class Generator {
                    public const string Group = "security.authenticatorEntry.generator.group";
                }

                /// <summary>
                /// Place.Client maps to "security.authenticatorEntry.place.client". It is distinct
                /// from the direct constant PersonalPlace, which has no "place." segment.
                /// </summary>
                public static class Place {
                    public const string Client = "security.authenticatorEntry.place.client";
                }

                /// <summary>
                /// Holds a Title and Text pair under "security.authenticatorEntry.read.".
                /// </summary>
                public static class Read {
                    public const string Text = "security.authenticatorEntry.read.text";
                    public const string Title = "security.authenticatorEntry.read.title";
                }

                /// <summary>
                /// Hint and SavedHint are independent keys under
                /// "security.authenticatorEntry.secret.". Window.Secret and Window.SecretSaved live
                /// under "window." instead.
                /// </summary>
                public static class Secret {
                    public const string Hint = "security.authenticatorEntry.secret.hint";
                    public const string SavedHint = "security.authenticatorEntry.secret.savedHint";
                }

                /// <summary>
                /// Subtitle.New maps to "security.authenticatorEntry.subtitle.new", which differs
                /// from the direct constant New, "security.authenticatorEntry.new".
                /// </summary>
                public static class Subtitle {
                    public const string Edit = "security.authenticatorEntry.subtitle.edit";
                    public const string New = "security.authenticatorEntry.subtitle.new";
                }

                /// <summary>
                /// Holds twenty-six keys under "security.authenticatorEntry.window.". Note and
                /// Notes are two keys, and Preview here is distinct from the direct
                /// AuthenticatorEntry.Preview.
                /// </summary>
                public static class Window {
                    public const string Account = "security.authenticatorEntry.window.account";
                    public const string AccountHint = "security.authenticatorEntry.window.accountHint";
                    public const string Algorithm = "security.authenticatorEntry.window.algorithm";
                    public const string Description = "security.authenticatorEntry.window.description";
                    public const string DescriptionText = "security.authenticatorEntry.window.descriptionText";
                    public const string Digits = "security.authenticatorEntry.window.digits";
                    public const string Generators = "security.authenticatorEntry.window.generators";
                    public const string GeneratorsText = "security.authenticatorEntry.window.generatorsText";
                    public const string Issuer = "security.authenticatorEntry.window.issuer";
                    public const string IssuerHint = "security.authenticatorEntry.window.issuerHint";
                    public const string Loading = "security.authenticatorEntry.window.loading";
                    public const string Name = "security.authenticatorEntry.window.name";
                    public const string NameHint = "security.authenticatorEntry.window.nameHint";
                    public const string Note = "security.authenticatorEntry.window.note";
                    public const string Notes = "security.authenticatorEntry.window.notes";
                    public const string NotesHint = "security.authenticatorEntry.window.notesHint";
                    public const string Parameters = "security.authenticatorEntry.window.parameters";
                    public const string ParametersText = "security.authenticatorEntry.window.parametersText";
                    public const string Period = "security.authenticatorEntry.window.period";
                    public const string Preview = "security.authenticatorEntry.window.preview";
                    public const string Qr = "security.authenticatorEntry.window.qr";
                    public const string QrTip = "security.authenticatorEntry.window.qrTip";
                    public const string Secret = "security.authenticatorEntry.window.secret";
                    public const string SecretDescription = "security.authenticatorEntry.window.secretDescription";
                    public const string SecretSaved = "security.authenticatorEntry.window.secretSaved";
                    public const string Where = "security.authenticatorEntry.window.where";
                }
            }

            /// <summary>
            /// CredentialEdit is a sibling of Credentials. It sorts first because 'E' orders before
            /// 's' in an ordinal comparison, and its keys start with "security.credentialEdit.".
            /// </summary>
            public static class CredentialEdit {
                public const string ChangeNote = "security.credentialEdit.changeNote";
                /// <summary>
                /// This key, "security.credentialEdit.decryptFailed", is separate from
                /// Credentials.DecryptFailed, "security.credentials.decryptFailed". Each must be
                /// edited on its own.
                /// </summary>
                public const string DecryptFailed = "security.credentialEdit.decryptFailed";
                public const string Description = "security.credentialEdit.description";
                public const string Domain = "security.credentialEdit.domain";
                public const string EditTitle = "security.credentialEdit.editTitle";
                public const string GenerateTip = "security.credentialEdit.generateTip";
                public const string HiddenTip = "security.credentialEdit.hiddenTip";
                public const string Login = "security.credentialEdit.login";
                public const string LoginTip = "security.credentialEdit.loginTip";
                public const string Name = "security.credentialEdit.name";
                public const string NameRequired = "security.credentialEdit.nameRequired";
                public const string NameTip = "security.credentialEdit.nameTip";
                public const string NewHeading = "security.credentialEdit.newHeading";
                public const string NewTitle = "security.credentialEdit.newTitle";
                public const string Password = "security.credentialEdit.password";
                public const string ReadOnly = "security.credentialEdit.readOnly";
                public const string Show = "security.credentialEdit.show";
                public const string ShowTip = "security.credentialEdit.showTip";
            }

            /// <summary>
            /// Holds twenty-five direct keys under "security.credentials." plus seven nested
            /// groups. Direct names such as DeleteButton coexist with the nested Delete class
            /// because the identifiers differ.
            /// </summary>
            public static class Credentials {
                public const string Add = "security.credentials.add";
                public const string AttachButton = "security.credentials.attachButton";
                public const string AttachTip = "security.credentials.attachTip";
                public const string ClientSubtext = "security.credentials.clientSubtext";
                public const string ClientTitle = "security.credentials.clientTitle";
                public const string Conflict = "security.credentials.conflict";
                public const string ConnectOnlyInfo = "security.credentials.connectOnlyInfo";
                public const string CopyLogin = "security.credentials.copyLogin";
                public const string CopyPassword = "security.credentials.copyPassword";
                public const string CopyPasswordTip = "security.credentials.copyPasswordTip";
                public const string DecryptFailed = "security.credentials.decryptFailed";
                public const string DeleteButton = "security.credentials.deleteButton";
                public const string Edit = "security.credentials.edit";
                public const string EditTip = "security.credentials.editTip";
                public const string GlobalSubtext = "security.credentials.globalSubtext";
                public const string GlobalTitle = "security.credentials.globalTitle";
                public const string History = "security.credentials.history";
                public const string HistorySubject = "security.credentials.historySubject";
                public const string LoadFailed = "security.credentials.loadFailed";
                public const string More = "security.credentials.more";
                public const string Refresh = "security.credentials.refresh";
                public const string SaveFailed = "security.credentials.saveFailed";
                public const string ScopeClient = "security.credentials.scopeClient";
                public const string ScopeGlobal = "security.credentials.scopeGlobal";
                public const string SharedHeading = "security.credentials.sharedHeading";

                /// <summary>
                /// The Client variants (NoneClient, QuestionClient) are separate constants beside
                /// None and Question. The key text is not formed by adding a suffix at run time.
                /// </summary>
                public static class Attach {
                    public const string NoLogin = "security.credentials.attach.noLogin";
                    public const string None = "security.credentials.attach.none";
                    public const string NoneClient = "security.credentials.attach.noneClient";
                    public const string Question = "security.credentials.attach.question";
                    public const string QuestionClient = "security.credentials.attach.questionClient";
                    public const string Title = "security.credentials.attach.title";
                }

                /// <summary>
                /// Holds five keys under "security.credentials.columns.", one per member.
                /// </summary>
                public static class Columns {
                    public const string Login = "security.credentials.columns.login";
                    public const string Modified = "security.credentials.columns.modified";
                    public const string Name = "security.credentials.columns.name";
                    public const string Password = "security.credentials.columns.password";
                    public const string Used = "security.credentials.columns.used";
                }

                /// <summary>
                /// InUse maps to "security.credentials.delete.inUse", with its capital U kept.
                /// </summary>
                public static class Delete {
                    public const string Failed = "security.credentials.delete.failed";
                    public const string InUse = "security.credentials.delete.inUse";
                    public const string Question = "security.credentials.delete.question";
                }

                /// <summary>
                /// Holds a Title and Description pair under "security.credentials.empty.".
                /// </summary>
                public static class Empty {
                    public const string Description = "security.credentials.empty.description";
                    public const string Title = "security.credentials.empty.title";
                }

                /// <summary>
                /// Holds four keys under "security.credentials.row.". Client and Global here are
                /// distinct from the direct ClientTitle and GlobalTitle keys.
                /// </summary>
                public static class Row {
                    public const string Client = "security.credentials.row.client";
                    public const string Connections = "security.credentials.row.connections";
                    public const string Global = "security.credentials.row.global";
                    public const string Unused = "security.credentials.row.unused";
                }

                /// <summary>
                /// Pairs such as Added and AddedAttached, and Deleted and DeletedDetached, are full
                /// separate keys. Each one must exist wherever keys are resolved.
                /// </summary>
                public static class Status {
                    public const string Added = "security.credentials.status.added";
                    public const string AddedAttached = "security.credentials.status.addedAttached";
                    public const string Attached = "security.credentials.status.attached";
                    public const string ConnectOnly = "security.credentials.status.connectOnly";
                    public const string Count = "security.credentials.status.count";
                    public const string Deleted = "security.credentials.status.deleted";
                    public const string DeletedDetached = "security.credentials.status.deletedDetached";
                    public const string LoginCopied = "security.credentials.status.loginCopied";
                    public const string NoPassword = "security.credentials.status.noPassword";
                    public const string PasswordChanged = "security.credentials.status.passwordChanged";
                    public const string PasswordCopied = "security.credentials.status.passwordCopied";
                }

                /// <summary>
                /// Title and TitleWith map to "security.credentials.usedBy.title" and
                /// "security.credentials.usedBy.titleWith". Both keep the capital B of UsedBy.
                /// </summary>
                public static class UsedBy {
                    public const string Hint = "security.credentials.usedBy.hint";
                    public const string None = "security.credentials.usedBy.none";
                    public const string Title = "security.credentials.usedBy.title";
                    public const string TitleWith = "security.credentials.usedBy.titleWith";
                }
            }

            /// <summary>
            /// Holds six direct keys under "security.features.". The class has no nested groups.
            /// </summary>
            public static class Features {
                public const string AuthenticatorApiOnly = "security.features.authenticatorApiOnly";
                public const string QrTitle = "security.features.qrTitle";
                public const string ReauthText = "security.features.reauthText";
                public const string ReauthTitle = "security.features.reauthTitle";
                public const string TotpApiOnly = "security.features.totpApiOnly";
                public const string TotpTitle = "security.features.totpTitle";
            }

            /// <summary>
            /// Keys, inside LocalizationKeys, gives the prefix "security.keys.". It is distinct
            /// from Totp.Key, whose prefix is "security.totp.key.". Everything here is flat:
            /// actions and their outcomes (Delete, DeleteFailed, DeletedTitle) sit side by side
            /// rather than in nested classes.
            /// </summary>
            public static class Keys {
                public const string Add = "security.keys.add";
                public const string AddFailed = "security.keys.addFailed";
                public const string AddHeader = "security.keys.addHeader";
                public const string AddText = "security.keys.addText";
                public const string Added = "security.keys.added";
                public const string AddedText = "security.keys.addedText";
                public const string AddedTitle = "security.keys.addedTitle";
                /// <summary>
                /// Members follow ordinal ordering, which places AddText before Added and
                /// DeleteTitle before DeletedText because uppercase letters sort before lowercase
                /// ones.
                /// </summary>
                public const string AlreadyAdded = "security.keys.alreadyAdded";
                public const string ApiOnly = "security.keys.apiOnly";
                public const string CancelledText = "security.keys.cancelledText";
                public const string CancelledTitle = "security.keys.cancelledTitle";
                public const string Code = "security.keys.code";
                public const string Count = "security.keys.count";
                public const string Delete = "security.keys.delete";
                public const string DeleteFailed = "security.keys.deleteFailed";
                public const string DeleteQuestion = "security.keys.deleteQuestion";
                public const string DeleteTitle = "security.keys.deleteTitle";
                public const string DeletedText = "security.keys.deletedText";
                public const string DeletedTitle = "security.keys.deletedTitle";
                public const string DeviceError = "security.keys.deviceError";
                public const string Disabled = "security.keys.disabled";
                public const string LastUsed = "security.keys.lastUsed";
                public const string LoadFailed = "security.keys.loadFailed";
                public const string Name = "security.keys.name";
                public const string NeverUsed = "security.keys.neverUsed";
                public const string NoApi = "security.keys.noApi";
                public const string NoApiTitle = "security.keys.noApiTitle";
                public const string None = "security.keys.none";
                public const string Password = "security.keys.password";
                public const string ReauthHint = "security.keys.reauthHint";
                public const string ReauthText = "security.keys.reauthText";
                public const string ReauthTitle = "security.keys.reauthTitle";
                public const string Rename = "security.keys.rename";
                public const string RenameFailed = "security.keys.renameFailed";
                public const string RenamePrompt = "security.keys.renamePrompt";
                public const string RenameTitle = "security.keys.renameTitle";
                public const string RequiredHint = "security.keys.requiredHint";
                public const string ServerTooOld = "security.keys.serverTooOld";
                public const string Subtitle = "security.keys.subtitle";
                public const string SubtitleAccount = "security.keys.subtitleAccount";
                public const string Title = "security.keys.title";
            }

            /// <summary>
            /// Otp has four direct keys and three nested groups. Its sibling OtpCode is a separate
            /// class, so "security.otpCode." keys are not under "security.otp.".
            /// </summary>
            public static class Otp {
                public const string CancelledClientPassword = "security.otp.cancelledClientPassword";
                public const string CancelledConnectCode = "security.otp.cancelledConnectCode";
                public const string ConnectCodeTitle = "security.otp.connectCodeTitle";
                public const string SetupQuestion = "security.otp.setupQuestion";

                /// <summary>
                /// Holds a Prompt and Title pair under "security.otp.export.".
                /// </summary>
                public static class Export {
                    public const string Prompt = "security.otp.export.prompt";
                    public const string Title = "security.otp.export.title";
                }

                /// <summary>
                /// Otp.Qr gives the prefix "security.otp.qr.". It does not collide with the
                /// top-level Security.Qr, whose prefix is "security.qr.".
                /// </summary>
                public static class Qr {
                    public const string FileFilter = "security.otp.qr.fileFilter";
                    public const string FileTitle = "security.otp.qr.fileTitle";
                    public const string NoImage = "security.otp.qr.noImage";
                    public const string NoImageText = "security.otp.qr.noImageText";
                    public const string NotFound = "security.otp.qr.notFound";
                    public const string NotFoundImage = "security.otp.qr.notFoundImage";
                    public const string NotFoundScreen = "security.otp.qr.notFoundScreen";
                    public const string ReadFailed = "security.otp.qr.readFailed";
                    public const string ReadFailedText = "security.otp.qr.readFailedText";

                    /// <summary>
                    /// This is the deepest nesting in this declaration, so its keys have five
                    /// segments, for example "security.otp.qr.menu.screen".
                    /// </summary>
                    public static class Menu {
                        public const string Clipboard = "security.otp.qr.menu.clipboard";
                        public const string File = "security.otp.qr.menu.file";
                        public const string Screen = "security.otp.qr.menu.screen";
                    }
                }

                /// <summary>
                /// The class name's inner capital survives in the key segment, giving
                /// "security.otp.wireGuard.". IsConfig and IsConfigTitle are separate keys, as are
                /// NoConfig and NotConfigTitle.
                /// </summary>
                public static class WireGuard {
                    public const string IsConfig = "security.otp.wireGuard.isConfig";
                    public const string IsConfigTitle = "security.otp.wireGuard.isConfigTitle";
                    public const string IsOtp = "security.otp.wireGuard.isOtp";
                    public const string NoConfig = "security.otp.wireGuard.noConfig";
                    public const string NotConfigTitle = "security.otp.wireGuard.notConfigTitle";
                }
            }

            /// <summary>
            /// Holds fourteen direct keys plus one nested group under "security.otpCode.".
            /// Generate, GenerateConnect and their Tip variants are four separate constants.
            /// </summary>
            public static class OtpCode {
                public const string CodeLabel = "security.otpCode.codeLabel";
                public const string CodeRequired = "security.otpCode.codeRequired";
                public const string Entry = "security.otpCode.entry";
                public const string EntryTip = "security.otpCode.entryTip";
                public const string Expired = "security.otpCode.expired";
                public const string Generate = "security.otpCode.generate";
                public const string GenerateConnect = "security.otpCode.generateConnect";
                public const string GenerateConnectTip = "security.otpCode.generateConnectTip";
                public const string GenerateTip = "security.otpCode.generateTip";
                public const string GeneratedTitle = "security.otpCode.generatedTitle";
                public const string Generating = "security.otpCode.generating";
                public const string Subtitle = "security.otpCode.subtitle";
                public const string Title = "security.otpCode.title";
                public const string Validity = "security.otpCode.validity";

                /// <summary>
                /// Info.Generate maps to "security.otpCode.info.generate", which is distinct from
                /// the direct OtpCode.Generate, "security.otpCode.generate".
                /// </summary>
                public static class Info {
                    public const string Enter = "security.otpCode.info.enter";
                    public const string Generate = "security.otpCode.info.generate";
                    public const string GenerateEntry = "security.otpCode.info.generateEntry";
                }
            }

            /// <summary>
            /// Holds six keys under "security.qr.". Names starting with Export are flat here, while
            /// Otp uses a nested Export class.
            /// </summary>
            public static class Qr {
                public const string ExportCorrupt = "security.qr.exportCorrupt";
                public const string ExportNoAccounts = "security.qr.exportNoAccounts";
                public const string ExportNoData = "security.qr.exportNoData";
                public const string ExportUnknown = "security.qr.exportUnknown";
                public const string Hotp = "security.qr.hotp";
                public const string NoSecret = "security.qr.noSecret";
            }

            /// <summary>
            /// Holds three direct keys and seven nested groups under "security.totp.".
            /// </summary>
            public static class Totp {
                public const string BeginFailed = "security.totp.beginFailed";
                public const string Subtitle = "security.totp.subtitle";
                public const string SubtitleAccount = "security.totp.subtitleAccount";

                /// <summary>
                /// Inside Action, the simple name Disable refers to this constant, not to the
                /// sibling class Totp.Disable. C# member lookup finds the enclosing type's own
                /// member first.
                /// </summary>
                public static class Action {
                    public const string Disable = "security.totp.action.disable";
                    public const string Enable = "security.totp.action.enable";
                }

                /// <summary>
                /// Disable and Disabled are different classes with the prefixes
                /// "security.totp.disable." and "security.totp.disabled.". Their Title keys are
                /// therefore distinct.
                /// </summary>
                public static class Disable {
                    public const string Failed = "security.totp.disable.failed";
                    public const string Prompt = "security.totp.disable.prompt";
                    public const string Title = "security.totp.disable.title";
                }

                /// <summary>
                /// Holds a Title and Text pair, mirroring Enabled, with the prefix
                /// "security.totp.disabled.".
                /// </summary>
                public static class Disabled {
                    public const string Text = "security.totp.disabled.text";
                    public const string Title = "security.totp.disabled.title";
                }

                public static class Enabled {
                    public const string Text = "security.totp.enabled.text";
                    public const string Title = "security.totp.enabled.title";
                }

                /// <summary>
                /// Key is singular here, so its prefix is "security.totp.key.", not the
                /// "security.keys." used by the Keys class.
                /// </summary>
                public static class Key {
                    public const string ClipboardBusy = "security.totp.key.clipboardBusy";
                    public const string Copied = "security.totp.key.copied";
                    public const string CopiedText = "security.totp.key.copiedText";
                    public const string NotCopied = "security.totp.key.notCopied";
                }

                /// <summary>
                /// Each state name has its own companion Text key (Checking and CheckingText,
                /// Enabled and EnabledText). PasswordOnly and Protected have no companion.
                /// </summary>
                public static class Status {
                    public const string CheckFailed = "security.totp.status.checkFailed";
                    public const string CheckFailedText = "security.totp.status.checkFailedText";
                    public const string Checking = "security.totp.status.checking";
                    public const string CheckingText = "security.totp.status.checkingText";
                    public const string Disabled = "security.totp.status.disabled";
                    public const string DisabledText = "security.totp.status.disabledText";
                    public const string Enabled = "security.totp.status.enabled";
                    public const string EnabledText = "security.totp.status.enabledText";
                    public const string PasswordOnly = "security.totp.status.passwordOnly";
                    public const string Protected = "security.totp.status.protected";
                }

                /// <summary>
                /// Holds eleven keys under "security.totp.window.". Back and BackTip, and CopyKey
                /// and CopyKeyTip, are separate constants.
                /// </summary>
                public static class Window {
                    public const string Back = "security.totp.window.back";
                    public const string BackTip = "security.totp.window.backTip";
                    public const string CantScan = "security.totp.window.cantScan";
                    public const string Confirm = "security.totp.window.confirm";
                    public const string CopyKey = "security.totp.window.copyKey";
                    public const string CopyKeyTip = "security.totp.window.copyKeyTip";
                    public const string Manual = "security.totp.window.manual";
                    /// <summary>
                    /// Digits in member names are kept as written, so Step1 maps to
                    /// "security.totp.window.step1" and Step1Text to
                    /// "security.totp.window.step1Text". Step2 and Step3 have no Text variant.
                    /// </summary>
                    public const string Step1 = "security.totp.window.step1";
                    public const string Step1Text = "security.totp.window.step1Text";
                    public const string Step2 = "security.totp.window.step2";
                    public const string Step3 = "security.totp.window.step3";
                }
            }
        }
    }
}
