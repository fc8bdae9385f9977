namespace DraraRia;

public static partial class LocalizationKeys
{
    /// <summary>Texty pro certifikáty klientů a zařízení.</summary>
    public static partial class Certs
    {
        /// <summary>Textové klíče obrazovek a dialogů.</summary>
        public static class Ui
        {
            /// <summary>
            /// Each value is the lookup key for its translation, built as the lower-case path of
            /// the nested classes plus the member name. Changing the text orphans existing
            /// translations even though the member name stays the same.
            /// </summary>
            public const string Ca = "certs.ui.ca";

            /// <summary>
            /// Because these are const fields, C# copies the value into every calling assembly at
            /// compile time. Changing a key means rebuilding every project that uses it, or old
            /// callers keep looking up the old text.
            /// </summary>
            public const string ChainCount = "certs.ui.chainCount";

            /// <summary>Sloupec Dny.</summary>
            public const string ColDays = "certs.ui.colDays";

            /// <summary>Sloupec Vydavatel.</summary>
            public const string ColIssuer = "certs.ui.colIssuer";

            /// <summary>Sloupec Klíč v registru uložených certifikátů.</summary>
            public const string ColKey = "certs.ui.colKey";

            /// <summary>Sloupec Název v registru uložených certifikátů.</summary>
            public const string ColName = "certs.ui.colName";

            /// <summary>Sloupec Stav.</summary>
            public const string ColStatus = "certs.ui.colStatus";

            /// <summary>Sloupec Platnost v registru uložených certifikátů.</summary>
            public const string ColValid = "certs.ui.colValid";

            /// <summary>Sloupec Umístění.</summary>
            public const string ColWhere = "certs.ui.colWhere";

            /// <summary>Příznak "dokončen".</summary>
            public const string Completed = "certs.ui.completed";

            /// <summary>Tlačítka — kopírovat CSR.</summary>
            public const string CopyCsr = "certs.ui.copyCsr";

            /// <summary>Stavový proužek: nepodařilo se zkopírovat do schránky.</summary>
            public const string CopyFailed = "certs.ui.copyFailed";

            /// <summary>Položka kontextové nabídky: kopírovat otisk certifikátu.</summary>
            public const string CopyThumbprint = "certs.ui.copyThumbprint";

            /// <summary>Kolik položek se zobrazuje z kolika celkem.</summary>
            public const string Count = "certs.ui.count";

            /// <summary>Stavový proužek: Žádost o certifikát je zkopírována.</summary>
            public const string CsrCopied = "certs.ui.csrCopied";

            /// <summary>Okno žádosti o certifikát — postup.</summary>
            public const string CsrHelp = "certs.ui.csrHelp";

            /// <summary>Nadpis okna žádosti o certifikát.</summary>
            public const string CsrTitle = "certs.ui.csrTitle";

            /// <summary>Filtr v dialogu pro otevření souboru — CSV.</summary>
            public const string CsvFilter = "certs.ui.csvFilter";

            /// <summary>Tlačítka.</summary>
            public const string Delete = "certs.ui.delete";

            /// <summary>Dotaz na potvrzení smazání.</summary>
            public const string DeleteAsk = "certs.ui.deleteAsk";

            /// <summary>Nadpis dialogu pro smazání.</summary>
            public const string DeleteTitle = "certs.ui.deleteTitle";

            /// <summary>Nadpis dialogu popisu.</summary>
            public const string DescriptionTitle = "certs.ui.descriptionTitle";

            /// <summary>
            /// Certs.Ui and Certs.Web both define similar names, such as Completed, ColName,
            /// ColKey, ColIssuer and Revoke. They are separate keys ("certs.ui." against
            /// "certs.web.") and may carry different translations.
            /// </summary>
            public const string Element = "certs.ui.element";

            /// <summary>Text oblasti, která se ukáže, když v registru není žádný certifikát.</summary>
            public const string EmptyText = "certs.ui.emptyText";

            /// <summary>Nadpis oblasti, která se ukáže, když v registru není žádný certifikát.</summary>
            public const string EmptyTitle = "certs.ui.emptyTitle";

            /// <summary>Popisky sloupců seznamu — kam je certifikát nasazen.</summary>
            public const string Endpoint = "certs.ui.endpoint";

            /// <summary>Tlačítka.</summary>
            public const string ExportKey = "certs.ui.exportKey";

            /// <summary>
            /// The key stays valid only while the translation tables hold an entry spelled exactly
            /// "certs.ui.fetch"; the lookup compares the full string.
            /// </summary>
            public const string Fetch = "certs.ui.fetch";

            /// <summary>
            /// The member name and the key are in the same camel case, so a search for either finds
            /// the translation entry.
            /// </summary>
            public const string GlobalRegistry = "certs.ui.globalRegistry";

            /// <summary>Příznak "má soubor".</summary>
            public const string HasFile = "certs.ui.hasFile";

            /// <summary>Příznak "má dodaný privátní klíč".</summary>
            public const string HasKey = "certs.ui.hasKey";

            /// <summary>Příznak "má heslo".</summary>
            public const string HasPassword = "certs.ui.hasPassword";

            /// <summary>Tlačítka.</summary>
            public const string Import = "certs.ui.import";

            /// <summary>Stavový proužek: certifikát je naimportován.</summary>
            public const string Imported = "certs.ui.imported";

            /// <summary>Popisky formuláře.</summary>
            public const string Name = "certs.ui.name";

            /// <summary>
            /// Keep the key unique across the whole class tree. Two constants with the same value
            /// would silently share one translation.
            /// </summary>
            public const string NeedsServer = "certs.ui.needsServer";

            /// <summary>
            /// Filter labels follow the same "certs.ui." prefix as the rest of this screen, so
            /// moving a constant to another nested class also means renaming its key and its
            /// translation entry.
            /// </summary>
            public const string NodeFilter = "certs.ui.nodeFilter";

            /// <summary>
            /// "certs.ui.none" is distinct from "certs.web.none", "common" has no None, and
            /// "core.props.none" is distinct again. Each one needs its own translation.
            /// </summary>
            public const string None = "certs.ui.none";

            /// <summary>Popisky formuláře.</summary>
            public const string Notes = "certs.ui.notes";

            /// <summary>Popisky formuláře.</summary>
            public const string Owner = "certs.ui.owner";

            /// <summary>Filtr v dialogu pro otevření souboru — PEM.</summary>
            public const string PemFilter = "certs.ui.pemFilter";

            /// <summary>Filtr v dialogu pro otevření souboru — PFX.</summary>
            public const string PfxFilter = "certs.ui.pfxFilter";

            /// <summary>
            /// This is a label key only. The rules behind it are not in this class.
            /// </summary>
            public const string Policy = "certs.ui.policy";

            /// <summary>Příznak "jen veřejná část, bez klíče".</summary>
            public const string PublicOnly = "certs.ui.publicOnly";

            /// <summary>Tlačítka.</summary>
            public const string Refresh = "certs.ui.refresh";

            /// <summary>
            /// The Renew and Replace keys sit next to each other, but each must have its own
            /// translation entry.
            /// </summary>
            public const string Renew = "certs.ui.renew";

            public const string Replace = "certs.ui.replace";

            /// <summary>Popisky formuláře.</summary>
            public const string Request = "certs.ui.request";

            /// <summary>Tlačítka.</summary>
            public const string Restore = "certs.ui.restore";

            /// <summary>Tlačítka — odvolat.</summary>
            public const string Revoke = "certs.ui.revoke";

            /// <summary>Dotaz, zda starý certifikát odvolat.</summary>
            public const string RevokeAsk = "certs.ui.revokeAsk";

            /// <summary>
            /// RevokeHelp, RevokeNote and RevokeReason extend the RevokeTitle and RevokeAsk group.
            /// Keep the "certs.ui.revoke" stem so the entries stay together in sorted tables.
            /// </summary>
            public const string RevokeHelp = "certs.ui.revokeHelp";

            public const string RevokeNote = "certs.ui.revokeNote";

            public const string RevokeReason = "certs.ui.revokeReason";

            /// <summary>Nadpis okna odvolání.</summary>
            public const string RevokeTitle = "certs.ui.revokeTitle";

            /// <summary>Příznak "byl odvolán".</summary>
            public const string Revoked = "certs.ui.revoked";

            /// <summary>
            /// This key is separate from Revoked, which is the flag text. Don't merge them, or the
            /// flag and the info text would show the same wording.
            /// </summary>
            public const string RevokedInfo = "certs.ui.revokedInfo";

            /// <summary>Tlačítka.</summary>
            public const string Save = "certs.ui.save";

            /// <summary>Tlačítko pro uložení veřejné části certifikátu.</summary>
            public const string SavePublic = "certs.ui.savePublic";

            /// <summary>Stavový proužek: certifikát je uložen.</summary>
            public const string Saved = "certs.ui.saved";

            /// <summary>Nápověda k poli pro hledání.</summary>
            public const string SearchHint = "certs.ui.searchHint";

            /// <summary>Zpráva, když není označen žádný řádek.</summary>
            public const string SelectHint = "certs.ui.selectHint";

            /// <summary>Příznak "je sám sobě vydavatelem".</summary>
            public const string SelfSigned = "certs.ui.selfSigned";

            /// <summary>
            /// This key is separate from the Core.Api version errors, such as OlderServer and
            /// ServerBelowMin, because it sits under the "certs.ui." prefix.
            /// </summary>
            public const string ServerTooOld = "certs.ui.serverTooOld";

            public const string StatusFilter = "certs.ui.statusFilter";

            /// <summary>Hlavička obrazovky.</summary>
            public const string Subtitle = "certs.ui.subtitle";

            /// <summary>Stavový proužek: otisk je zkopírován.</summary>
            public const string ThumbprintCopied = "certs.ui.thumbprintCopied";

            /// <summary>
            /// Title and Subtitle exist both here and in Certs.Web. The two screens are translated
            /// independently.
            /// </summary>
            public const string Title = "certs.ui.title";

            public const string UploadSigned = "certs.ui.uploadSigned";

            /// <summary>
            /// This is the heading for policy violations. The individual reasons use the
            /// Certs.Violation keys.
            /// </summary>
            public const string Violations = "certs.ui.violations";
        }

        /// <summary>Porušení zásad jménem.</summary>
        public static class Violation
        {
            /// <summary>Nepovolený podpisový algoritmus.</summary>
            public const string Algorithm = "certs.violation.algorithm";

            /// <summary>Příliš slabá eliptická křivka.</summary>
            public const string Curve = "certs.violation.curve";

            /// <summary>
            /// Violation keys name one rule each. A new rule needs both a constant here and a
            /// translation under "certs.violation.".
            /// </summary>
            public const string Md5 = "certs.violation.md5";

            /// <summary>RSA klíč je kratší, než zásady povolují.</summary>
            public const string RsaTooShort = "certs.violation.rsaTooShort";

            /// <summary>SHA1 používané pro podpis je nepoužitelné.</summary>
            public const string Sha1 = "certs.violation.sha1";

            /// <summary>Délka platnosti certifikátu překročila povolený strop.</summary>
            public const string Validity = "certs.violation.validity";
        }

        /// <summary>Texty pro správu certifikátů klientů a zařízení.</summary>
        public static class Web
        {
            /// <summary>
            /// Certs.Web keys all carry the "certs.web." prefix. They are unrelated to the Certs.Ui
            /// keys of the same name.
            /// </summary>
            public const string Admins = "certs.web.admins";

            /// <summary>
            /// The Col* members are column headers. The key text must match the translation entry
            /// exactly, including the "col" prefix.
            /// </summary>
            public const string ColBusiness = "certs.web.colBusiness";

            public const string ColClient = "certs.web.colClient";

            public const string ColCredentials = "certs.web.colCredentials";

            public const string ColDecision = "certs.web.colDecision";

            public const string ColElement = "certs.web.colElement";

            public const string ColGroups = "certs.web.colGroups";

            public const string ColIssuer = "certs.web.colIssuer";

            public const string ColJustification = "certs.web.colJustification";

            public const string ColKey = "certs.web.colKey";

            public const string ColLastLogin = "certs.web.colLastLogin";

            public const string ColName = "certs.web.colName";

            public const string ColPeople = "certs.web.colPeople";

            public const string ColPerson = "certs.web.colPerson";

            public const string ColReview = "certs.web.colReview";

            public const string ColSource = "certs.web.colSource";

            public const string ColStatus = "certs.web.colStatus";

            public const string ColTechnical = "certs.web.colTechnical";

            public const string ColValid = "certs.web.colValid";

            public const string ColWhere = "certs.web.colWhere";

            /// <summary>
            /// Complete is the action and Completed is the flag. They are two keys and two
            /// translations.
            /// </summary>
            public const string Complete = "certs.web.complete";

            /// <summary>
            /// These are failure messages for the Complete action, paired with DecideFailed and
            /// ExportFailed.
            /// </summary>
            public const string CompleteFailed = "certs.web.completeFailed";

            /// <summary>Příznak "dokončen".</summary>
            public const string Completed = "certs.web.completed";

            /// <summary>
            /// This is a relative-time text, shown alongside Today and Never.
            /// </summary>
            public const string DaysAgo = "certs.web.daysAgo";

            /// <summary>Počet dnů do vypršení.</summary>
            public const string DaysLeft = "certs.web.daysLeft";

            /// <summary>Hromadné potvrzení — chyba.</summary>
            public const string DecideFailed = "certs.web.decideFailed";

            /// <summary>
            /// ExportCsv is the button and ExportFailed is its error text.
            /// </summary>
            public const string ExportCsv = "certs.web.exportCsv";

            /// <summary>Chyba.</summary>
            public const string ExportFailed = "certs.web.exportFailed";

            /// <summary>Celá firma.</summary>
            public const string Global = "certs.web.global";

            /// <summary>
            /// JustificationRequired is the validation message for the Justification field.
            /// </summary>
            public const string Justification = "certs.web.justification";

            public const string JustificationRequired = "certs.web.justificationRequired";

            /// <summary>
            /// This Keep, under "certs.web.keep", differs from Decision.Keep under
            /// "certs.web.decision.keep". Both need translations.
            /// </summary>
            public const string Keep = "certs.web.keep";

            public const string LastReview = "certs.web.lastReview";

            /// <summary>Chyba.</summary>
            public const string LoadFailed = "certs.web.loadFailed";

            /// <summary>
            /// Nav and NavShort are two lengths of the same label, and each is translated
            /// separately.
            /// </summary>
            public const string Nav = "certs.web.nav";

            public const string NavShort = "certs.web.navShort";

            public const string Never = "certs.web.never";

            public const string NoClients = "certs.web.noClients";

            public const string NoReviews = "certs.web.noReviews";

            public const string None = "certs.web.none";

            /// <summary>
            /// This is a filter label key.
            /// </summary>
            public const string OnlyCurrent = "certs.web.onlyCurrent";

            /// <summary>Hlášení ve hlavičce — kolik zbývá potvrdit.</summary>
            public const string PendingLeft = "certs.web.pendingLeft";

            /// <summary>
            /// This key is only text; the filtering behind it is not defined here.
            /// </summary>
            public const string ProgramOnly = "certs.web.programOnly";

            public const string ReviewSummary = "certs.web.reviewSummary";

            /// <summary>
            /// Revoke, RevokeAsk and RevokeTitle mirror the Certs.Ui keys of the same names but use
            /// the "certs.web." prefix.
            /// </summary>
            public const string Revoke = "certs.web.revoke";

            public const string RevokeAsk = "certs.web.revokeAsk";

            public const string RevokeScope = "certs.web.revokeScope";

            public const string RevokeTitle = "certs.web.revokeTitle";

            public const string Scope = "certs.web.scope";

            public const string Search = "certs.web.search";

            /// <summary>Podtitulek — certifikáty klientů a zařízení.</summary>
            public const string Subtitle = "certs.web.subtitle";

            /// <summary>Textové klíče — certifikáty.</summary>
            public const string TabCerts = "certs.web.tabCerts";

            /// <summary>
            /// TabOwners and TabReviews are siblings of TabCerts.
            /// </summary>
            public const string TabOwners = "certs.web.tabOwners";

            public const string TabReviews = "certs.web.tabReviews";

            public const string Title = "certs.web.title";

            public const string Today = "certs.web.today";

            public const string Violations = "certs.web.violations";

            /// <summary>Rozhodnutí kontroly.</summary>
            public static class Decision
            {
                /// <summary>Zůstává.</summary>
                public const string Keep = "certs.web.decision.keep";

                /// <summary>Nepotvrzeno.</summary>
                public const string Pending = "certs.web.decision.pending";

                /// <summary>Odvolá se.</summary>
                public const string Revoke = "certs.web.decision.revoke";
            }

            /// <summary>Stav kontroly.</summary>
            public static class ReviewState
            {
                /// <summary>Zrušen.</summary>
                public const string Cancelled = "certs.web.reviewState.cancelled";

                /// <summary>Dokončen.</summary>
                public const string Completed = "certs.web.reviewState.completed";

                /// <summary>Probíhá.</summary>
                public const string Open = "certs.web.reviewState.open";
            }

            /// <summary>Odkud pochází odpovědnost.</summary>
            public static class Source
            {
                /// <summary>Přímá odpovědnost.</summary>
                public const string Assignment = "certs.web.source.assignment";

                /// <summary>
                /// The Source keys share the "certs.web.source." prefix. A new source value needs a
                /// constant and a translation.
                /// </summary>
                public const string Grant = "certs.web.source.grant";

                public const string Group = "certs.web.source.group";

                public const string Team = "certs.web.source.team";
            }

            /// <summary>Stav certifikátu.</summary>
            public static class Status
            {
                /// <summary>Platný.</summary>
                public const string Active = "certs.web.status.active";

                /// <summary>Zakončený.</summary>
                public const string Expired = "certs.web.status.expired";

                /// <summary>
                /// The Status keys live under "certs.web.status.". Adding a status means adding
                /// both a constant and a translation entry.
                /// </summary>
                public const string NotYetValid = "certs.web.status.notYetValid";

                /// <summary>Čeká na doplnění.</summary>
                public const string Pending = "certs.web.status.pending";

                /// <summary>
                /// This key is separate from Active and Expired, so each status gets its own text.
                /// </summary>
                public const string RenewalDue = "certs.web.status.renewalDue";

                /// <summary>Odvolaný.</summary>
                public const string Revoked = "certs.web.status.revoked";

                /// <summary>
                /// The superseded state has its own key, distinct from Revoked.
                /// </summary>
                public const string Superseded = "certs.web.status.superseded";
            }
        }
    }

    /// <summary>
    /// Keys shared by all screens live here; each value has no section prefix beyond "common.", so
    /// the translation entry must be named exactly like it.
    /// </summary>
    public static class Common
    {
        /// <summary>Popisky formuláře.</summary>
        public const string Add = "common.add";

        /// <summary>Popisky formuláře.</summary>
        public const string Apply = "common.apply";

        /// <summary>Popisky formuláře.</summary>
        public const string Back = "common.back";

        /// <summary>
        /// BrowseEllipsis and OpenEllipsis are separate keys, so their wording can differ.
        /// </summary>
        public const string BrowseEllipsis = "common.browseEllipsis";

        /// <summary>
        /// This is a generic button key shared by many dialogs. Changing its value affects all of
        /// them at once.
        /// </summary>
        public const string Cancel = "common.cancel";

        /// <summary>Tlačítka.</summary>
        public const string Close = "common.close";

        /// <summary>Příkaz Připojit.</summary>
        public const string Connect = "common.connect";

        /// <summary>Tlačítka.</summary>
        public const string Continue = "common.continue";

        /// <summary>
        /// Common.Copy, Delete and Edit are shared. The certificate screen uses its own
        /// Certs.Ui.Delete instead.
        /// </summary>
        public const string Copy = "common.copy";

        public const string Delete = "common.delete";

        public const string Edit = "common.edit";

        /// <summary>Univerzální text systémových chybových zpráv.</summary>
        public const string Error = "common.error";

        /// <summary>Univerzální text systémových zpráv.</summary>
        public const string Information = "common.information";

        /// <summary>Tlačítko Další.</summary>
        public const string Next = "common.next";

        /// <summary>Tlačítka.</summary>
        public const string No = "common.no";

        /// <summary>Tlačítka.</summary>
        public const string Ok = "common.ok";

        /// <summary>Formulářové tlačítko pro výběr souboru.</summary>
        public const string OpenEllipsis = "common.openEllipsis";

        /// <summary>Popisky.</summary>
        public const string Refresh = "common.refresh";

        /// <summary>
        /// Retry is shared by every dialog that references it.
        /// </summary>
        public const string Retry = "common.retry";

        /// <summary>Texty formulářů a tlačítek.</summary>
        public const string Save = "common.save";

        /// <summary>Popisky.</summary>
        public const string Search = "common.search";

        /// <summary>Tlačítko pro výběr data.</summary>
        public const string SelectDate = "common.selectDate";

        /// <summary>Univerzální text systémových varovných zpráv.</summary>
        public const string Warning = "common.warning";

        /// <summary>Tlačítka.</summary>
        public const string Yes = "common.yes";
    }

    public static partial class Core
    {
        /// <summary>Jména a popisky stavů časově omezeného přístupu.</summary>
        public static class AccessGrant
        {
            /// <summary>
            /// This is the text for an active grant with an end time. The other states have their
            /// own keys.
            /// </summary>
            public const string ActiveUntil = "core.accessGrant.activeUntil";

            /// <summary>Stav Odepřen.</summary>
            public const string Denied = "core.accessGrant.denied";

            /// <summary>Vypršel.</summary>
            public const string Expired = "core.accessGrant.expired";

            /// <summary>Čeká na schválení.</summary>
            public const string Pending = "core.accessGrant.pending";

            /// <summary>Stav Odvolán.</summary>
            public const string Revoked = "core.accessGrant.revoked";
        }

        /// <summary>Přesně označené chyby odpovědí serveru.</summary>
        public static class Api
        {
            /// <summary>Chyba.</summary>
            public const string ActivationFailed = "core.api.activationFailed";

            /// <summary>
            /// The Api keys map server and transport failures to texts. Each key must stay stable,
            /// since callers reference it as a compiled constant.
            /// </summary>
            public const string AgentBadSignature = "core.api.agentBadSignature";

            /// <summary>Chyba.</summary>
            public const string AgentHashMismatch = "core.api.agentHashMismatch";

            /// <summary>
            /// AgentTooOld, ClientTooOld and OlderServer are separate keys for separate version
            /// conditions.
            /// </summary>
            public const string AgentTooOld = "core.api.agentTooOld";

            /// <summary>Chyba.</summary>
            public const string BadLogin = "core.api.badLogin";

            /// <summary>Chyba.</summary>
            public const string BadSetupCode = "core.api.badSetupCode";

            /// <summary>Chyba.</summary>
            public const string CitrixServerTooOld = "core.api.citrixServerTooOld";

            /// <summary>Hlášení při aktualizaci.</summary>
            public const string ClientBelowMin = "core.api.clientBelowMin";

            /// <summary>Chyba.</summary>
            public const string ClientPasswordRequired = "core.api.clientPasswordRequired";

            /// <summary>Texty chybových zpráv z klientské části programu.</summary>
            public const string ClientTooOld = "core.api.clientTooOld";

            /// <summary>Chyba.</summary>
            public const string CodeNotConfirmed = "core.api.codeNotConfirmed";

            /// <summary>Chyba.</summary>
            public const string CodeRequired = "core.api.codeRequired";

            /// <summary>Chyba.</summary>
            public const string Conflict = "core.api.conflict";

            /// <summary>
            /// ConnectCodeRequired and ConnectCodeSetup are separate messages for the connect code.
            /// </summary>
            public const string ConnectCodeRequired = "core.api.connectCodeRequired";

            public const string ConnectCodeSetup = "core.api.connectCodeSetup";

            /// <summary>Chyba.</summary>
            public const string DecisionNotSaved = "core.api.decisionNotSaved";

            /// <summary>
            /// Description and ModeName sit among the error keys, but they are plain labels with
            /// the same prefix.
            /// </summary>
            public const string Description = "core.api.description";

            /// <summary>Chybové zprávy klientské vrstvy pro odpovědi serveru.</summary>
            public const string EmptyMessage = "core.api.emptyMessage";

            /// <summary>Chyba.</summary>
            public const string EmptyReply = "core.api.emptyReply";

            /// <summary>Chyba.</summary>
            public const string EmptyResponse = "core.api.emptyResponse";

            /// <summary>Chyba.</summary>
            public const string EnterAuthenticatorCode = "core.api.enterAuthenticatorCode";

            /// <summary>Chyba.</summary>
            public const string EnterCurrentPassword = "core.api.enterCurrentPassword";

            /// <summary>Chyba.</summary>
            public const string EntryNotSaved = "core.api.entryNotSaved";

            /// <summary>Chyba.</summary>
            public const string EventsExpired = "core.api.eventsExpired";

            /// <summary>Chyba.</summary>
            public const string EventsHttpError = "core.api.eventsHttpError";

            /// <summary>Chyba.</summary>
            public const string FeedbackNotAccepted = "core.api.feedbackNotAccepted";

            /// <summary>Chyba.</summary>
            public const string FeedbackNotFound = "core.api.feedbackNotFound";

            /// <summary>Chyba.</summary>
            public const string FileNotFound = "core.api.fileNotFound";

            /// <summary>
            /// This key is separate from NotLoggedIn and the SessionExpired* keys.
            /// </summary>
            public const string Forbidden = "core.api.forbidden";

            /// <summary>Chyba.</summary>
            public const string GatewayNotPaired = "core.api.gatewayNotPaired";

            /// <summary>Texty chybových zpráv klientské vrstvy.</summary>
            public const string HttpError = "core.api.httpError";

            /// <summary>
            /// This key is separate from InvalidUrl.
            /// </summary>
            public const string HttpsOnly = "core.api.httpsOnly";

            /// <summary>Chyba.</summary>
            public const string InvalidUrl = "core.api.invalidUrl";

            /// <summary>
            /// This is a label key under the "core.api." prefix.
            /// </summary>
            public const string ModeName = "core.api.modeName";

            /// <summary>Chybové zprávy klientské vrstvy pro odpovědi serveru.</summary>
            public const string MonthNotClosed = "core.api.monthNotClosed";

            /// <summary>Chybové zprávy klientské vrstvy pro odpovědi serveru.</summary>
            public const string NoApiDiagnostics = "core.api.noApiDiagnostics";

            /// <summary>
            /// NoAuthSalt is one of the many No* keys, each with its own translation.
            /// </summary>
            public const string NoAuthSalt = "core.api.noAuthSalt";

            /// <summary>Texty chybových zpráv klientské vrstvy.</summary>
            public const string NoBackup = "core.api.noBackup";

            /// <summary>Texty chybových zpráv klientské vrstvy.</summary>
            public const string NoBilling = "core.api.noBilling";

            /// <summary>Chyba.</summary>
            public const string NoCode = "core.api.noCode";

            /// <summary>Chyba.</summary>
            public const string NoEnrollCode = "core.api.noEnrollCode";

            /// <summary>
            /// This key is separate from EventsExpired and EventsHttpError.
            /// </summary>
            public const string NoEventChannel = "core.api.noEventChannel";

            /// <summary>Chyba.</summary>
            public const string NoFile = "core.api.noFile";

            /// <summary>Chyba.</summary>
            public const string NoLog = "core.api.noLog";

            /// <summary>Texty chybových zpráv klientské vrstvy pro odpovědi serveru.</summary>
            public const string NoMasterPassword = "core.api.noMasterPassword";

            /// <summary>Chyba.</summary>
            public const string NoReply = "core.api.noReply";

            /// <summary>Chyba.</summary>
            public const string NoReportCatalog = "core.api.noReportCatalog";

            /// <summary>Chyba.</summary>
            public const string NoRestoreTest = "core.api.noRestoreTest";

            /// <summary>Chyba.</summary>
            public const string NoRestored = "core.api.noRestored";

            /// <summary>Chyba.</summary>
            public const string NoResult = "core.api.noResult";

            /// <summary>Chyba.</summary>
            public const string NoSecret = "core.api.noSecret";

            /// <summary>Chybové zprávy klientské vrstvy pro odpovědi serveru.</summary>
            public const string NoStatus = "core.api.noStatus";

            /// <summary>Odpovědi serveru a jejich čtení klientem.</summary>
            public const string NoTicket = "core.api.noTicket";

            /// <summary>Chybové zprávy klientské vrstvy pro odpovědi serveru.</summary>
            public const string NoTunnel = "core.api.noTunnel";

            /// <summary>Chyba.</summary>
            public const string NoTunnelState = "core.api.noTunnelState";

            /// <summary>Chyba.</summary>
            public const string NoVersions = "core.api.noVersions";

            /// <summary>Chyba.</summary>
            public const string NotLoggedIn = "core.api.notLoggedIn";

            /// <summary>Chyba.</summary>
            public const string NotResponding = "core.api.notResponding";

            /// <summary>Chyba.</summary>
            public const string OlderServer = "core.api.olderServer";

            /// <summary>Texty společných chybových zpráv klientské části programu.</summary>
            public const string ProtocolMismatchUpdateClient = "core.api.protocolMismatchUpdateClient";

            /// <summary>Texty společných chybových zpráv klientské části programu.</summary>
            public const string ProtocolMismatchUpdateServer = "core.api.protocolMismatchUpdateServer";

            /// <summary>Chyba.</summary>
            public const string RelayFrameDamaged = "core.api.relayFrameDamaged";

            /// <summary>Chyba.</summary>
            public const string RelayFrameTooLarge = "core.api.relayFrameTooLarge";

            /// <summary>Chyba.</summary>
            public const string RequestNotAccepted = "core.api.requestNotAccepted";

            /// <summary>Texty chybových zpráv klientské vrstvy pro odpovědi serveru.</summary>
            public const string SchemaNewer = "core.api.schemaNewer";

            /// <summary>
            /// This is an error text key.
            /// </summary>
            public const string SecretNotMoved = "core.api.secretNotMoved";

            /// <summary>
            /// SecurityKeyUntrustedOrigin and SecurityKeyUntrustedRp are two distinct keys; use the
            /// names as they stand.
            /// </summary>
            public const string SecurityKeyUntrustedOrigin = "core.api.securityKeyUntrustedOrigin";

            /// <summary>Chyba.</summary>
            public const string SecurityKeyUntrustedRp = "core.api.securityKeyUntrustedRp";

            /// <summary>Hlášení při aktualizaci.</summary>
            public const string ServerBelowMin = "core.api.serverBelowMin";

            /// <summary>Chyba.</summary>
            public const string ServerError = "core.api.serverError";

            /// <summary>Hlášení při aktualizaci.</summary>
            public const string ServerNotVerified = "core.api.serverNotVerified";

            /// <summary>
            /// The SessionExpired* keys form a family. Each variant has its own text and must keep
            /// the "core.api.sessionExpired" stem.
            /// </summary>
            public const string SessionExpiredBadCode = "core.api.sessionExpiredBadCode";

            /// <summary>
            /// This is a companion to SessionExpiredNoCode and SessionExpiredBadCode.
            /// </summary>
            public const string SessionExpiredCodeRequired = "core.api.sessionExpiredCodeRequired";

            /// <summary>Chyba.</summary>
            public const string SessionExpiredNoCode = "core.api.sessionExpiredNoCode";

            /// <summary>Chyba.</summary>
            public const string SessionExpiredReason = "core.api.sessionExpiredReason";

            /// <summary>Chyba.</summary>
            public const string SessionExpiredReloginInProgress = "core.api.sessionExpiredReloginInProgress";

            /// <summary>Chyba.</summary>
            public const string SessionExpiredSignIn = "core.api.sessionExpiredSignIn";

            /// <summary>Chyba.</summary>
            public const string ShareCodeNotAccepted = "core.api.shareCodeNotAccepted";

            /// <summary>Chyba.</summary>
            public const string ShareNotFound = "core.api.shareNotFound";

            /// <summary>Chybové zprávy klientské vrstvy pro odpovědi serveru.</summary>
            public const string ShareNotStarted = "core.api.shareNotStarted";

            /// <summary>Chyba.</summary>
            public const string TooManyAttempts = "core.api.tooManyAttempts";

            /// <summary>Chyba.</summary>
            public const string TunnelExpired = "core.api.tunnelExpired";

            /// <summary>Chyba.</summary>
            public const string TunnelNotOpened = "core.api.tunnelNotOpened";

            /// <summary>
            /// UpdateBadSignature and UpdateHashMismatch parallel AgentBadSignature and
            /// AgentHashMismatch but are separate keys.
            /// </summary>
            public const string UpdateBadSignature = "core.api.updateBadSignature";

            /// <summary>
            /// This key differs from AgentHashMismatch only by its stem.
            /// </summary>
            public const string UpdateHashMismatch = "core.api.updateHashMismatch";
        }

        /// <summary>
        /// This holds a single key, "core.appLink.unknownPath".
        /// </summary>
        public static class AppLink
        {
            /// <summary>Texty chybových zpráv.</summary>
            public const string UnknownPath = "core.appLink.unknownPath";
        }

        public static class Authenticator
        {
            /// <summary>Texty chybových zpráv.</summary>
            public const string NoSecret = "core.authenticator.noSecret";
        }

        /// <summary>
        /// These are labels for backup target kinds, one key per kind.
        /// </summary>
        public static class Backup
        {
            /// <summary>
            /// This is a label key.
            /// </summary>
            public const string KindFolder = "core.backup.kindFolder";

            /// <summary>
            /// This is a label key for the S3 kind.
            /// </summary>
            public const string KindS3 = "core.backup.kindS3";
        }

        /// <summary>
        /// This holds the Citrix option labels. The ICA field texts live under Props.
        /// </summary>
        public static class Citrix
        {
            /// <summary>
            /// These are the MFA mode labels, one key per mode.
            /// </summary>
            public static class Mfa
            {
                /// <summary>
                /// This is a label key.
                /// </summary>
                public const string BrowserOnly = "core.citrix.mfa.browserOnly";

                /// <summary>
                /// Citrix.Mfa.None is distinct from the other None keys.
                /// </summary>
                public const string None = "core.citrix.mfa.none";

                /// <summary>
                /// This is a label key.
                /// </summary>
                public const string SeparateField = "core.citrix.mfa.separateField";
            }
        }

        /// <summary>
        /// Description and Title are paired per cleanup area. A new area needs a key in both
        /// classes.
        /// </summary>
        public static class Cleanup
        {
            /// <summary>
            /// The member names here must match those in Title one to one.
            /// </summary>
            public static class Description
            {
                /// <summary>
                /// This is a description key.
                /// </summary>
                public const string Audit = "core.cleanup.description.audit";

                /// <summary>
                /// This is a description key.
                /// </summary>
                public const string History = "core.cleanup.description.history";

                /// <summary>
                /// This is a description key.
                /// </summary>
                public const string Recordings = "core.cleanup.description.recordings";

                /// <summary>
                /// This is a description key.
                /// </summary>
                public const string Sessions = "core.cleanup.description.sessions";

                /// <summary>
                /// This is a description key.
                /// </summary>
                public const string TunnelEvents = "core.cleanup.description.tunnelEvents";

                /// <summary>
                /// This is a description key.
                /// </summary>
                public const string TunnelStats = "core.cleanup.description.tunnelStats";
            }

            /// <summary>
            /// Each member pairs with the Description member of the same name.
            /// </summary>
            public static class Title
            {
                /// <summary>
                /// This is a title key.
                /// </summary>
                public const string Audit = "core.cleanup.title.audit";

                /// <summary>
                /// This is a title key.
                /// </summary>
                public const string History = "core.cleanup.title.history";

                /// <summary>
                /// This is a title key.
                /// </summary>
                public const string Recordings = "core.cleanup.title.recordings";

                /// <summary>
                /// This is a title key.
                /// </summary>
                public const string Sessions = "core.cleanup.title.sessions";

                /// <summary>
                /// This is a title key.
                /// </summary>
                public const string TunnelEvents = "core.cleanup.title.tunnelEvents";

                /// <summary>
                /// This is a title key.
                /// </summary>
                public const string TunnelStats = "core.cleanup.title.tunnelStats";
            }
        }

        /// <summary>
        /// This holds the field labels, status labels and value texts for client records.
        /// </summary>
        public static class Client
        {
            /// <summary>Popisky formulářových polí.</summary>
            public static class Field
            {
                /// <summary>Popisky formulářových polí.</summary>
                public const string AccessHours = "core.client.field.accessHours";

                /// <summary>
                /// This is a field label key.
                /// </summary>
                public const string AccountManager = "core.client.field.accountManager";

                /// <summary>Popisky formulářových polí.</summary>
                public const string Address = "core.client.field.address";

                /// <summary>Popisky formulářových polí.</summary>
                public const string BrokerOnly = "core.client.field.brokerOnly";

                /// <summary>Popisky formulářových polí.</summary>
                public const string ClientPassword = "core.client.field.clientPassword";

                /// <summary>Popisky formulářových polí.</summary>
                public const string Clipboard = "core.client.field.clipboard";

                /// <summary>Popisky formulářových polí.</summary>
                public const string ConnectCode = "core.client.field.connectCode";

                /// <summary>Popisky formulářových polí.</summary>
                public const string ConnectOnlyPasswords = "core.client.field.connectOnlyPasswords";

                /// <summary>Číslo smlouvy klienta.</summary>
                public const string Contract = "core.client.field.contract";

                /// <summary>Popisky formulářových polí.</summary>
                public const string Drives = "core.client.field.drives";

                /// <summary>Popisky formulářových polí.</summary>
                public const string Email = "core.client.field.email";

                /// <summary>Jméno klienta.</summary>
                public const string FullName = "core.client.field.fullName";

                /// <summary>Popisky formulářových polí.</summary>
                public const string HourlyRate = "core.client.field.hourlyRate";

                /// <summary>
                /// This is a field label key shown next to RoundMinutes.
                /// </summary>
                public const string MinimumMinutes = "core.client.field.minimumMinutes";

                /// <summary>Popisky formulářových polí.</summary>
                public const string MonthlyBudget = "core.client.field.monthlyBudget";

                /// <summary>Popisky formulářových polí.</summary>
                public const string Phone = "core.client.field.phone";

                /// <summary>Popisky formulářových polí.</summary>
                public const string Printers = "core.client.field.printers";

                /// <summary>Popisky formulářových polí.</summary>
                public const string RdpWithoutNla = "core.client.field.rdpWithoutNla";

                /// <summary>
                /// RecordSessions is a separate key from RecordingRequired.
                /// </summary>
                public const string RecordSessions = "core.client.field.recordSessions";

                /// <summary>Popisky formulářových polí.</summary>
                public const string RecordingRequired = "core.client.field.recordingRequired";

                /// <summary>Popisky formulářových polí.</summary>
                public const string RequireConnectReason = "core.client.field.requireConnectReason";

                /// <summary>Popisky formulářových polí.</summary>
                public const string RequireWorkNote = "core.client.field.requireWorkNote";

                /// <summary>
                /// This is a field label key.
                /// </summary>
                public const string RoundMinutes = "core.client.field.roundMinutes";

                /// <summary>Aktivní, Pozastavený či Archivovaný klient.</summary>
                public const string Status = "core.client.field.status";

                /// <summary>Popisky formulářových polí.</summary>
                public const string SupportHours = "core.client.field.supportHours";

                /// <summary>Popisky formulářových polí.</summary>
                public const string Systems = "core.client.field.systems";

                /// <summary>Štítky.</summary>
                public const string Tags = "core.client.field.tags";

                /// <summary>Daňové číslo — DIČ — klienta.</summary>
                public const string TaxId = "core.client.field.taxId";

                /// <summary>Popisky formulářových polí.</summary>
                public const string Website = "core.client.field.website";
            }

            /// <summary>Značky stavu klienta v přehledu.</summary>
            public static class Status
            {
                /// <summary>Popisek stavu v seznamu.</summary>
                public const string Active = "core.client.status.active";

                /// <summary>Popisek stavu v seznamu.</summary>
                public const string Archived = "core.client.status.archived";

                /// <summary>Popisek stavu v seznamu.</summary>
                public const string Suspended = "core.client.status.suspended";
            }

            /// <summary>
            /// The *One and *Many pairs are separate keys so each form can be translated for its
            /// count.
            /// </summary>
            public static class Value
            {
                /// <summary>Hodnota vlastnosti Client.</summary>
                public const string AllowedMany = "core.client.value.allowedMany";

                /// <summary>Hodnota vlastnosti Client.</summary>
                public const string AllowedOne = "core.client.value.allowedOne";

                /// <summary>Hodnota vlastnosti Client.</summary>
                public const string BlockedMany = "core.client.value.blockedMany";

                /// <summary>Hodnota vlastnosti Client.</summary>
                public const string BlockedOne = "core.client.value.blockedOne";

                /// <summary>Hodnota vlastnosti Client.</summary>
                public const string Budget = "core.client.value.budget";

                /// <summary>Hodnota vlastnosti Client.</summary>
                public const string RecordingOn = "core.client.value.recordingOn";

                /// <summary>Hodnota vlastnosti Client.</summary>
                public const string Required = "core.client.value.required";
            }
        }

        /// <summary>Texty pro prohlížení a úpravu klientských položek v administraci.</summary>
        public static class ClientItem
        {
            /// <summary>Popisky kategorií položek.</summary>
            public static class Category
            {
                /// <summary>Texty pro prohlížení a úpravu klientských položek v administraci.</summary>
                public const string Access = "core.clientItem.category.access";

                /// <summary>Texty pro prohlížení a úpravu klientských položek v administraci.</summary>
                public const string Contact = "core.clientItem.category.contact";

                /// <summary>Texty pro prohlížení a úpravu klientských položek v administraci.</summary>
                public const string Credential = "core.clientItem.category.credential";

                /// <summary>Texty pro prohlížení a úpravu klientských položek v administraci.</summary>
                public const string Device = "core.clientItem.category.device";

                /// <summary>Texty pro prohlížení a úpravu klientských položek v administraci.</summary>
                public const string License = "core.clientItem.category.license";

                /// <summary>Texty pro prohlížení a úpravu klientských položek v administraci.</summary>
                public const string Link = "core.clientItem.category.link";

                /// <summary>Texty pro prohlížení a úpravu klientských položek v administraci.</summary>
                public const string Other = "core.clientItem.category.other";
            }
        }

        /// <summary>Texty diagnostiky síťové dostupnosti cíle.</summary>
        public static class ClientNet
        {
            /// <summary>
            /// This is the only key in ClientNet.
            /// </summary>
            public const string NoResult = "core.clientNet.noResult";
        }

        /// <summary>Jména barev štítku jsou překladatelná.</summary>
        public static class Colors
        {
            /// <summary>Jména barev štítku jsou překladatelná.</summary>
            public const string Amber = "core.colors.amber";

            /// <summary>Jména barev štítku jsou překladatelná.</summary>
            public const string Blue = "core.colors.blue";

            /// <summary>Jména barev štítku jsou překladatelná.</summary>
            public const string Brown = "core.colors.brown";

            /// <summary>Jména barev štítku jsou překladatelná.</summary>
            public const string Cyan = "core.colors.cyan";

            /// <summary>Jména barev štítku jsou překladatelná.</summary>
            public const string Green = "core.colors.green";

            /// <summary>Jména barev štítku jsou překladatelná.</summary>
            public const string Indigo = "core.colors.indigo";

            /// <summary>Jména barev štítku jsou překladatelná.</summary>
            public const string Orange = "core.colors.orange";

            /// <summary>Jména barev štítku jsou překladatelná.</summary>
            public const string Pink = "core.colors.pink";

            /// <summary>Jména barev štítku jsou překladatelná.</summary>
            public const string Red = "core.colors.red";

            /// <summary>Jména barev štítku jsou překladatelná.</summary>
            public const string Slate = "core.colors.slate";

            /// <summary>Jména barev štítku jsou překladatelná.</summary>
            public const string Teal = "core.colors.teal";

            /// <summary>Jména barev štítku jsou překladatelná.</summary>
            public const string Violet = "core.colors.violet";
        }

        /// <summary>
        /// These are the labels for connect-code validity.
        /// </summary>
        public static class ConnectCode
        {
            /// <summary>Texty.</summary>
            public const string EachConnection = "core.connectCode.eachConnection";

            /// <summary>Texty.</summary>
            public const string Minutes = "core.connectCode.minutes";

            /// <summary>Texty.</summary>
            public const string UntilSessionEnd = "core.connectCode.untilSessionEnd";
        }

        /// <summary>
        /// These are the error texts for the CrowdSec integration.
        /// </summary>
        public static class CrowdSec
        {
            /// <summary>Texty chybových zpráv.</summary>
            public const string InvalidAddress = "core.crowdSec.invalidAddress";

            /// <summary>Texty chybových zpráv.</summary>
            public const string BadResponse = "core.crowdSec.badResponse";

            /// <summary>Texty chybových zpráv.</summary>
            public const string HttpError = "core.crowdSec.httpError";

            /// <summary>Texty chybových zpráv.</summary>
            public const string LocalAddress = "core.crowdSec.localAddress";

            /// <summary>Texty chybových zpráv.</summary>
            public const string LoginFailed = "core.crowdSec.loginFailed";

            /// <summary>Texty chybových zpráv.</summary>
            public const string RangeTooWide = "core.crowdSec.rangeTooWide";

            /// <summary>Texty chybových zpráv.</summary>
            public const string Unreachable = "core.crowdSec.unreachable";
        }

        /// <summary>Chyby šifrování a dešifrování koncového klíče.</summary>
        public static class Crypto
        {
            /// <summary>Chyba dešifrování.</summary>
            public const string BadKey = "core.crypto.badKey";

            /// <summary>Chyba dešifrování.</summary>
            public const string BadTag = "core.crypto.badTag";

            /// <summary>Chyba dešifrování.</summary>
            public const string Damaged = "core.crypto.damaged";

            /// <summary>Chyba dešifrování.</summary>
            public const string UnknownFormat = "core.crypto.unknownFormat";
        }

        /// <summary>
        /// These are the favorites list texts.
        /// </summary>
        public static class Favorites
        {
            /// <summary>Tlačítko v hlavičce seznamu.</summary>
            public const string NewGroup = "core.favorites.newGroup";

            /// <summary>Chyba.</summary>
            public const string TooMany = "core.favorites.tooMany";
        }

        /// <summary>Popisky kategorií, stavů a jmen funkcí.</summary>
        public static class Feedback
        {
            /// <summary>Druh jednotlivých hlášení.</summary>
            public static class Kind
            {
                /// <summary>Hlášení o chybě.</summary>
                public const string Bug = "core.feedback.kind.bug";

                /// <summary>Otázka na správce.</summary>
                public const string Question = "core.feedback.kind.question";

                /// <summary>Návrh na novou funkci.</summary>
                public const string Suggestion = "core.feedback.kind.suggestion";
            }

            /// <summary>Stav chyby — Nové, Řeší se, Hotovo či Zamítnuto.</summary>
            public static class Status
            {
                /// <summary>
                /// This is a status label. Each status has its own key.
                /// </summary>
                public const string Done = "core.feedback.status.done";

                /// <summary>Stav chyby — Nové, Řeší se, Hotovo či Zamítnuto.</summary>
                public const string InProgress = "core.feedback.status.inProgress";

                /// <summary>Stav chyby — Nové, Řeší se, Hotovo či Zamítnuto.</summary>
                public const string New = "core.feedback.status.new";

                /// <summary>Stav chyby — Nové, Řeší se, Hotovo či Zamítnuto.</summary>
                public const string Rejected = "core.feedback.status.rejected";
            }
        }

        /// <summary>Jména akcí v historii změn.</summary>
        public static class History
        {
            /// <summary>Akce v historii změn.</summary>
            public static class Action
            {
                /// <summary>Jména akcí v historii změn.</summary>
                public const string Conflict = "core.history.action.conflict";

                /// <summary>Jména akcí v historii změn.</summary>
                public const string Create = "core.history.action.create";

                /// <summary>Jména akcí v historii změn.</summary>
                public const string Delete = "core.history.action.delete";

                /// <summary>Jména akcí v historii změn.</summary>
                public const string Restore = "core.history.action.restore";

                /// <summary>Jména akcí v historii změn.</summary>
                public const string Update = "core.history.action.update";
            }
        }

        /// <summary>Jména a popisky ikon.</summary>
        public static class Icons
        {
            /// <summary>
            /// These are icon label keys, one per icon name.
            /// </summary>
            public const string Bank = "core.icons.bank";

            /// <summary>
            /// This is an icon label key.
            /// </summary>
            public const string Building = "core.icons.building";

            /// <summary>
            /// This is an icon label key.
            /// </summary>
            public const string Calculator = "core.icons.calculator";

            /// <summary>
            /// This is an icon label key.
            /// </summary>
            public const string Camera = "core.icons.camera";

            /// <summary>Jména a popisky ikon.</summary>
            public const string Car = "core.icons.car";

            /// <summary>Jména a popisky ikon.</summary>
            public const string Chart = "core.icons.chart";

            /// <summary>Jména a popisky ikon.</summary>
            public const string Cloud = "core.icons.cloud";

            /// <summary>Jména a popisky ikon.</summary>
            public const string Code = "core.icons.code";

            /// <summary>Jména a popisky ikon.</summary>
            public const string Desktop = "core.icons.desktop";

            /// <summary>Jména a popisky ikon.</summary>
            public const string Education = "core.icons.education";

            /// <summary>Jména a popisky ikon.</summary>
            public const string Game = "core.icons.game";

            /// <summary>Jména a popisky ikon.</summary>
            public const string Globe = "core.icons.globe";

            /// <summary>Jména a popisky ikon.</summary>
            public const string Heart = "core.icons.heart";

            /// <summary>Jména a popisky ikon.</summary>
            public const string Home = "core.icons.home";

            /// <summary>Jména a popisky ikon.</summary>
            public const string Key = "core.icons.key";

            /// <summary>Jména a popisky ikon.</summary>
            public const string Laptop = "core.icons.laptop";

            /// <summary>Jména a popisky ikon.</summary>
            public const string Lightbulb = "core.icons.lightbulb";

            /// <summary>Jména a popisky ikon.</summary>
            public const string Lock = "core.icons.lock";

            /// <summary>Jména a popisky ikon.</summary>
            public const string Mail = "core.icons.mail";

            /// <summary>Jména a popisky ikon.</summary>
            public const string Mobile = "core.icons.mobile";

            /// <summary>Jména a popisky ikon.</summary>
            public const string Network = "core.icons.network";

            /// <summary>Jména a popisky ikon.</summary>
            public const string People = "core.icons.people";

            /// <summary>Jména a popisky ikon.</summary>
            public const string Phone = "core.icons.phone";

            /// <summary>Jména a popisky ikon.</summary>
            public const string Print = "core.icons.print";

            /// <summary>Jména a popisky ikon.</summary>
            public const string Repair = "core.icons.repair";

            /// <summary>
            /// This is an icon label key.
            /// </summary>
            public const string Server = "core.icons.server";

            /// <summary>
            /// This is an icon label key.
            /// </summary>
            public const string Settings = "core.icons.settings";

            /// <summary>
            /// This is an icon label key.
            /// </summary>
            public const string Shield = "core.icons.shield";

            /// <summary>
            /// This is an icon label key.
            /// </summary>
            public const string Shop = "core.icons.shop";

            /// <summary>
            /// This is an icon label key.
            /// </summary>
            public const string Star = "core.icons.star";

            /// <summary>
            /// Icons.Warning is distinct from Common.Warning.
            /// </summary>
            public const string Warning = "core.icons.warning";

            /// <summary>
            /// This is an icon label key.
            /// </summary>
            public const string Wifi = "core.icons.wifi";
        }

        /// <summary>Texty stavových hlášení importu.</summary>
        public static class Import
        {
            /// <summary>Texty stavových hlášení importu.</summary>
            public const string EmptyFile = "core.import.emptyFile";

            /// <summary>Texty stavových hlášení importu.</summary>
            public const string Group = "core.import.group";

            /// <summary>Texty stavového hlášení importu.</summary>
            public const string MremoteEncrypted = "core.import.mremoteEncrypted";

            /// <summary>Texty stavových hlášení importu.</summary>
            public const string MremotePasswordsSkipped = "core.import.mremotePasswordsSkipped";

            /// <summary>Texty stavových hlášení importu.</summary>
            public const string NotRdg = "core.import.notRdg";

            /// <summary>Texty stavového hlášení importu.</summary>
            public const string RdcmanPasswordsSkipped = "core.import.rdcmanPasswordsSkipped";
        }

        /// <summary>Diagnostické a chybové zprávy při spuštění předání přístupu.</summary>
        public static class Launch
        {
            /// <summary>Diagnostické a chybové zprávy při spuštění předání přístupu.</summary>
            public const string AccessDeniedHelp = "core.launch.accessDeniedHelp";

            /// <summary>Texty.</summary>
            public const string AnyDeskId = "core.launch.anyDeskId";

            /// <summary>Texty.</summary>
            public const string AnyDeskNotFound = "core.launch.anyDeskNotFound";

            /// <summary>Texty.</summary>
            public const string BadRemoteDir = "core.launch.badRemoteDir";

            /// <summary>Texty.</summary>
            public const string NetLogon = "core.launch.netLogon";

            /// <summary>Chybové zprávy spouštění připojení.</summary>
            public const string NoServerReply = "core.launch.noServerReply";

            /// <summary>Chybové zprávy spouštění připojení.</summary>
            public const string QwinstaFailed = "core.launch.qwinstaFailed";

            /// <summary>Texty.</summary>
            public const string RpcUnavailable = "core.launch.rpcUnavailable";

            /// <summary>Texty.</summary>
            public const string SshPasswordByApp = "core.launch.sshPasswordByApp";

            /// <summary>Texty.</summary>
            public const string TeamViewerId = "core.launch.teamViewerId";

            /// <summary>Texty.</summary>
            public const string TeamViewerNotFound = "core.launch.teamViewerNotFound";

            /// <summary>Texty.</summary>
            public const string VncNotFound = "core.launch.vncNotFound";
        }

        /// <summary>
        /// This is the only key in NodeTree.
        /// </summary>
        public static class NodeTree
        {
            /// <summary>Texty.</summary>
            public const string Unavailable = "core.nodeTree.unavailable";
        }

        /// <summary>
        /// These are the errors for one-time codes and their import URI or QR code.
        /// </summary>
        public static class Otp
        {
            /// <summary>Texty chyb jednorázových kódů a QR kódu.</summary>
            public const string Algorithm = "core.otp.algorithm";

            /// <summary>Texty chyb jednorázových kódů a QR kódu.</summary>
            public const string BadBase32 = "core.otp.badBase32";

            /// <summary>Texty chyb jednorázových kódů a QR kódu.</summary>
            public const string BadChar = "core.otp.badChar";

            /// <summary>Texty chyb jednorázových kódů a QR kódu.</summary>
            public const string BadUri = "core.otp.badUri";

            /// <summary>Texty chyb jednorázových kódů a QR kódu.</summary>
            public const string Digits = "core.otp.digits";

            /// <summary>Texty chyb jednorázových kódů a QR kódu.</summary>
            public const string NoSecretParam = "core.otp.noSecretParam";

            /// <summary>Texty chyb jednorázových kódů a QR kódu.</summary>
            public const string Period = "core.otp.period";

            /// <summary>Texty chyb jednorázových kódů a QR kódu.</summary>
            public const string SecretTooShort = "core.otp.secretTooShort";
        }

        /// <summary>Hlášky hodnocení síly hesla.</summary>
        public static class Password
        {
            /// <summary>Hlášky hodnocení síly hesla.</summary>
            public const string Classes = "core.password.classes";

            /// <summary>Hlášky hodnocení síly hesla.</summary>
            public const string ContainsLogin = "core.password.containsLogin";

            /// <summary>Hlášky hodnocení síly hesla.</summary>
            public const string Predictable = "core.password.predictable";

            /// <summary>Hlášky hodnocení síly hesla.</summary>
            public const string Repeated = "core.password.repeated";

            /// <summary>Hlášky hodnocení síly hesla.</summary>
            public const string Requirements = "core.password.requirements";

            /// <summary>Hlášky hodnocení síly hesla.</summary>
            public const string TooShort = "core.password.tooShort";
        }

        /// <summary>
        /// These are the policy error texts. The Describe keys are the summary texts.
        /// </summary>
        public static class Policy
        {
            /// <summary>
            /// This is an error key.
            /// </summary>
            public const string BadHours = "core.policy.badHours";

            /// <summary>
            /// This is an error key.
            /// </summary>
            public const string HoursDenied = "core.policy.hoursDenied";

            /// <summary>
            /// This is an error key.
            /// </summary>
            public const string ParseError = "core.policy.parseError";

            /// <summary>
            /// This is an error key.
            /// </summary>
            public const string UnknownDays = "core.policy.unknownDays";

            /// <summary>
            /// These are summary text keys, one per restriction.
            /// </summary>
            public static class Describe
            {
                /// <summary>
                /// This is a summary key.
                /// </summary>
                public const string Hours = "core.policy.describe.hours";

                /// <summary>
                /// This is a summary key.
                /// </summary>
                public const string NoClipboard = "core.policy.describe.noClipboard";

                /// <summary>
                /// This is a summary key.
                /// </summary>
                public const string NoDrives = "core.policy.describe.noDrives";

                /// <summary>
                /// This is a summary key.
                /// </summary>
                public const string NoPrinters = "core.policy.describe.noPrinters";

                /// <summary>
                /// This is a summary key.
                /// </summary>
                public const string Recording = "core.policy.describe.recording";
            }
        }

        /// <summary>
        /// These are the presence state labels, one key per state.
        /// </summary>
        public static class Presence
        {
            /// <summary>
            /// This is a state label key.
            /// </summary>
            public const string Available = "core.presence.available";

            /// <summary>
            /// This is a state label key.
            /// </summary>
            public const string Away = "core.presence.away";

            /// <summary>
            /// This is a state label key.
            /// </summary>
            public const string Busy = "core.presence.busy";

            /// <summary>
            /// This is a state label key.
            /// </summary>
            public const string DoNotDisturb = "core.presence.doNotDisturb";
        }

        /// <summary>Hlášky editoru vlastnosti.</summary>
        public static class Props
        {
            /// <summary>
            /// This is a property label key.
            /// </summary>
            public const string AdminSession = "core.props.adminSession";

            /// <summary>Texty editoru vlastností spojení.</summary>
            public const string Audio = "core.props.audio";

            /// <summary>Přepínače v editoru.</summary>
            public const string ChoiceGlobal = "core.props.choiceGlobal";

            /// <summary>Přepínače v editoru.</summary>
            public const string ChoiceShared = "core.props.choiceShared";

            /// <summary>Texty pro Citrix ICA parametry, které zadává správce.</summary>
            public const string CitrixFields = "core.props.citrixFields";

            /// <summary>Hlášky editoru vlastností.</summary>
            public const string CitrixFieldsDesc = "core.props.citrixFieldsDesc";

            /// <summary>Texty pro Citrix ICA parametry, které zadává správce.</summary>
            public const string CitrixInstructions = "core.props.citrixInstructions";

            /// <summary>Texty pro Citrix ICA parametry, které zadává správce.</summary>
            public const string CitrixInstructionsDesc = "core.props.citrixInstructionsDesc";

            /// <summary>Texty pro Citrix ICA parametry, které zadává správce.</summary>
            public const string CitrixMfa = "core.props.citrixMfa";

            /// <summary>Texty pro Citrix ICA parametry, které zadává správce.</summary>
            public const string CitrixMfaDesc = "core.props.citrixMfaDesc";

            /// <summary>
            /// Label and *Desc keys come in pairs. Adding a property usually needs both.
            /// </summary>
            public const string CitrixPortal = "core.props.citrixPortal";

            /// <summary>
            /// This is the description paired with CitrixPortal.
            /// </summary>
            public const string CitrixPortalDesc = "core.props.citrixPortalDesc";

            /// <summary>
            /// This is paired with CitrixResourceDesc.
            /// </summary>
            public const string CitrixResource = "core.props.citrixResource";

            /// <summary>Hlášky editoru vlastnosti.</summary>
            public const string CitrixResourceDesc = "core.props.citrixResourceDesc";

            /// <summary>Hlášky editoru vlastnosti.</summary>
            public const string CitrixStorePath = "core.props.citrixStorePath";

            /// <summary>Hlášky editoru vlastnosti.</summary>
            public const string CitrixStorePathDesc = "core.props.citrixStorePathDesc";

            /// <summary>Texty editoru vlastností spojení.</summary>
            public const string Clipboard = "core.props.clipboard";

            /// <summary>Texty editoru vlastností spojení.</summary>
            public const string ColorDepth = "core.props.colorDepth";

            /// <summary>Texty editoru vlastností spojení.</summary>
            public const string ConnectionCount = "core.props.connectionCount";

            /// <summary>Hlášky editoru vlastnosti.</summary>
            public const string ConnectionCountDesc = "core.props.connectionCountDesc";

            /// <summary>
            /// This is a description key without a matching Credentials label here. The label is
            /// Cat.Credentials.
            /// </summary>
            public const string CredentialsDesc = "core.props.credentialsDesc";

            /// <summary>
            /// This is a description key.
            /// </summary>
            public const string CustomResolutionDesc = "core.props.customResolutionDesc";

            /// <summary>Texty editoru vlastností spojení.</summary>
            public const string Domain = "core.props.domain";

            /// <summary>Texty editoru vlastností spojení.</summary>
            public const string Drives = "core.props.drives";

            /// <summary>Texty editoru vlastností spojení.</summary>
            public const string EffFromFolder = "core.props.effFromFolder";

            /// <summary>Texty editoru vlastností spojení.</summary>
            public const string EffNone = "core.props.effNone";

            /// <summary>Texty editoru vlastností spojení.</summary>
            public const string EffShared = "core.props.effShared";

            /// <summary>Texty editoru vlastností spojení.</summary>
            public const string EffSharedNoLogin = "core.props.effSharedNoLogin";

            /// <summary>Texty editoru vlastností spojení.</summary>
            public const string Effective = "core.props.effective";

            /// <summary>Texty editoru vlastností spojení.</summary>
            public const string EffectiveGateway = "core.props.effectiveGateway";

            /// <summary>Texty editoru vlastností spojení.</summary>
            public const string GatewayDomain = "core.props.gatewayDomain";

            /// <summary>Texty editoru vlastností spojení.</summary>
            public const string GatewayFrom = "core.props.gatewayFrom";

            /// <summary>Texty editoru vlastností spojení.</summary>
            public const string GatewayHost = "core.props.gatewayHost";

            /// <summary>Texty editoru vlastností spojení.</summary>
            public const string GatewayHostDesc = "core.props.gatewayHostDesc";

            /// <summary>Texty editoru vlastností spojení.</summary>
            public const string GatewayInherit = "core.props.gatewayInherit";

            /// <summary>Texty editoru vlastností spojení.</summary>
            public const string GatewayInheritDesc = "core.props.gatewayInheritDesc";

            /// <summary>Texty editoru vlastností spojení.</summary>
            public const string GatewayPassword = "core.props.gatewayPassword";

            /// <summary>Hlášky editoru vlastnosti.</summary>
            public const string GatewayPasswordDesc = "core.props.gatewayPasswordDesc";

            /// <summary>Hlášky editoru vlastnosti.</summary>
            public const string GatewaySame = "core.props.gatewaySame";

            /// <summary>Hlášky editoru vlastnosti.</summary>
            public const string GatewaySameDesc = "core.props.gatewaySameDesc";

            /// <summary>Texty editoru vlastností spojení.</summary>
            public const string GatewayUsage = "core.props.gatewayUsage";

            /// <summary>Hlášky editoru vlastnosti.</summary>
            public const string GatewayUsageDesc = "core.props.gatewayUsageDesc";

            /// <summary>Texty editoru vlastností spojení.</summary>
            public const string GatewayUser = "core.props.gatewayUser";

            /// <summary>Texty editoru vlastností spojení.</summary>
            public const string Height = "core.props.height";

            /// <summary>Texty editoru vlastností spojení.</summary>
            public const string Host = "core.props.host";

            /// <summary>Hlášky editoru vlastnosti.</summary>
            public const string HostDesc = "core.props.hostDesc";

            /// <summary>Texty editoru vlastností spojení.</summary>
            public const string Inherit = "core.props.inherit";

            /// <summary>Texty editoru vlastností spojení.</summary>
            public const string InheritDesc = "core.props.inheritDesc";

            /// <summary>Texty editoru vlastností spojení.</summary>
            public const string InheritHint = "core.props.inheritHint";

            /// <summary>
            /// This is paired with JumpHostDesc.
            /// </summary>
            public const string JumpHost = "core.props.jumpHost";

            /// <summary>Hlášky editoru vlastnosti.</summary>
            public const string JumpHostDesc = "core.props.jumpHostDesc";

            /// <summary>Texty editoru vlastností spojení.</summary>
            public const string KeyboardHook = "core.props.keyboardHook";

            /// <summary>Texty editoru vlastností spojení.</summary>
            public const string LastModified = "core.props.lastModified";

            /// <summary>Hlášky editoru vlastnosti.</summary>
            public const string LoadBalanceDesc = "core.props.loadBalanceDesc";

            /// <summary>Texty editoru vlastností spojení.</summary>
            public const string Mac = "core.props.mac";

            /// <summary>Hlášky editoru vlastnosti.</summary>
            public const string MacDesc = "core.props.macDesc";

            /// <summary>Texty editoru vlastností spojení.</summary>
            public const string MultiMonitor = "core.props.multiMonitor";

            /// <summary>Texty editoru vlastností spojení.</summary>
            public const string MultiMonitorDesc = "core.props.multiMonitorDesc";

            /// <summary>
            /// This is paired with NameDesc.
            /// </summary>
            public const string Name = "core.props.name";

            /// <summary>
            /// This is the description for Name.
            /// </summary>
            public const string NameDesc = "core.props.nameDesc";

            /// <summary>Texty editoru vlastností spojení.</summary>
            public const string NlaDesc = "core.props.nlaDesc";

            /// <summary>Texty editoru vlastností spojení.</summary>
            public const string None = "core.props.none";

            /// <summary>Texty editoru vlastností spojení.</summary>
            public const string Notes = "core.props.notes";

            /// <summary>Texty editoru vlastností spojení.</summary>
            public const string OpenMode = "core.props.openMode";

            /// <summary>Texty editoru vlastností spojení.</summary>
            public const string OwnChoice = "core.props.ownChoice";

            /// <summary>Texty editoru vlastností spojení.</summary>
            public const string Password = "core.props.password";

            /// <summary>Texty editoru vlastností spojení.</summary>
            public const string PasswordDesc = "core.props.passwordDesc";

            /// <summary>Popisek umístění v detailu prvku.</summary>
            public const string Path = "core.props.path";

            /// <summary>Texty editoru vlastností spojení.</summary>
            public const string Port = "core.props.port";

            /// <summary>Texty editoru vlastností spojení.</summary>
            public const string Ports = "core.props.ports";

            /// <summary>Texty editoru vlastností spojení.</summary>
            public const string Printers = "core.props.printers";

            /// <summary>Texty editoru vlastností spojení.</summary>
            public const string Protocol = "core.props.protocol";

            /// <summary>Hlášky editoru vlastnosti.</summary>
            public const string ProtocolDesc = "core.props.protocolDesc";

            /// <summary>Texty editoru vlastností spojení.</summary>
            public const string ScreenSize = "core.props.screenSize";

            /// <summary>Texty editoru vlastností spojení.</summary>
            public const string ServerAuth = "core.props.serverAuth";

            /// <summary>Texty editoru vlastností spojení.</summary>
            public const string SharedUnavailable = "core.props.sharedUnavailable";

            /// <summary>Texty editoru vlastností spojení.</summary>
            public const string SmartCards = "core.props.smartCards";

            /// <summary>Texty editoru vlastností spojení.</summary>
            public const string SmartSizing = "core.props.smartSizing";

            /// <summary>Hlášky editoru vlastnosti.</summary>
            public const string SmartSizingDesc = "core.props.smartSizingDesc";

            /// <summary>Hlášky editoru vlastnosti.</summary>
            public const string SqlDatabase = "core.props.sqlDatabase";

            /// <summary>Hlášky editoru vlastnosti.</summary>
            public const string SqlDatabaseDesc = "core.props.sqlDatabaseDesc";

            /// <summary>Texty editoru vlastností spojení.</summary>
            public const string SqlProduction = "core.props.sqlProduction";

            /// <summary>Hlášky editoru vlastnosti.</summary>
            public const string SqlProductionDesc = "core.props.sqlProductionDesc";

            /// <summary>Hlášky editoru vlastnosti.</summary>
            public const string SqlTrustCert = "core.props.sqlTrustCert";

            /// <summary>Hlášky editoru vlastnosti.</summary>
            public const string SqlTrustCertDesc = "core.props.sqlTrustCertDesc";

            /// <summary>Texty editoru vlastností spojení.</summary>
            public const string SqlWindowsAuth = "core.props.sqlWindowsAuth";

            /// <summary>Hlášky editoru vlastnosti.</summary>
            public const string SqlWindowsAuthDesc = "core.props.sqlWindowsAuthDesc";

            /// <summary>Texty editoru vlastností spojení.</summary>
            public const string StartProgram = "core.props.startProgram";

            /// <summary>Hlášky editoru vlastnosti.</summary>
            public const string StartProgramDesc = "core.props.startProgramDesc";

            /// <summary>
            /// This is a property label key.
            /// </summary>
            public const string Username = "core.props.username";

            /// <summary>Texty editoru vlastností spojení.</summary>
            public const string Width = "core.props.width";

            /// <summary>Texty editoru vlastností spojení.</summary>
            public const string WinRmHttps = "core.props.winRmHttps";

            /// <summary>Texty editoru vlastností spojení.</summary>
            public const string WinRmHttpsDesc = "core.props.winRmHttpsDesc";

            /// <summary>Texty editoru vlastností spojení.</summary>
            public const string WithPassword = "core.props.withPassword";

            /// <summary>Texty editoru vlastností spojení.</summary>
            public const string WithoutPassword = "core.props.withoutPassword";

            /// <summary>Texty editoru vlastností spojení.</summary>
            public const string WorkDir = "core.props.workDir";

            /// <summary>
            /// These are category heading keys under "core.props.cat.".
            /// </summary>
            public static class Cat
            {
                /// <summary>
                /// This is a category heading key.
                /// </summary>
                public const string Credentials = "core.props.cat.credentials";
            }
        }

        public static partial class Rdp
        {
            /// <summary>
            /// These are audio mode labels, one key per mode.
            /// </summary>
            public static class Audio
            {
                /// <summary>
                /// This is a mode label key.
                /// </summary>
                public const string Local = "core.rdp.audio.local";

                /// <summary>
                /// Rdp.Audio.None is distinct from Props.None.
                /// </summary>
                public const string None = "core.rdp.audio.none";

                /// <summary>
                /// This is a mode label key.
                /// </summary>
                public const string Remote = "core.rdp.audio.remote";
            }
        }
    }
}
