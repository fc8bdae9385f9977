/*
 * Declares the l10n.* key constants; lowering only the first letter of L10n gives the "l10n"
 * segment, e.g. Restart.Now is "l10n.restart.now". Unlike Knowledge and Main, L10n is not declared
 * partial, so every key in it must live in this one class body.
 */
namespace DraraRia;
public static partial class LocalizationKeys
{
    public static class L10n
    {
        public static class Language
        {
            public const string Browser = "l10n.language.browser";
            public const string Current = "l10n.language.current";
            public const string Description = "l10n.language.description";
            public const string Label = "l10n.language.label";
            public const string LabelWithEnglish = "l10n.language.labelWithEnglish";
            public const string System = "l10n.language.system";
            public const string WebDescription = "l10n.language.webDescription";
        }

        public static class Restart
        {
            public const string Later = "l10n.restart.later";
            public const string NotNow = "l10n.restart.notNow";
            public const string Now = "l10n.restart.now";
            public const string Question = "l10n.restart.question";
            public const string SessionsWarning = "l10n.restart.sessionsWarning";
            public const string Title = "l10n.restart.title";
        }

        public static class Sample
        {
            public const string Items = "l10n.sample.items";
        }

        public static class Save
        {
            public const string Error = "l10n.save.error";
        }

        public static class Server
        {
            public const string SaveFailed = "l10n.server.saveFailed";
        }

        /// <summary>
        /// L10n.Web ("l10n.web.*") is a different class from Knowledge.Web ("knowledge.web.*").
        /// Code that has both in scope must qualify which Web it means.
        /// </summary>
        public static class Web
        {
            public const string Changed = "l10n.web.changed";
        }
    }
}
