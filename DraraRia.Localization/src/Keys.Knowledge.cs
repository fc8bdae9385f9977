/*
 * Declares the knowledge.* localization keys as const strings in nested static classes. Each value
 * is built from its own path: drop the LocalizationKeys root, lower the first letter of each class
 * and member name, and join the parts with dots. So Knowledge.Web.Action.Create becomes
 * "knowledge.web.action.create". Because the fields are const, their strings are copied into
 * callers at compile time, so changing a string needs those callers rebuilt. Renaming a field
 * leaves its string untouched. LocalizationKeys and Knowledge are partial, so other declarations
 * may add members to them.
 */
namespace DraraRia;
public static partial class LocalizationKeys
{
    public static partial class Knowledge
    {
        /// <summary>
        /// Card and CardTip differ only by the Tip suffix ("knowledge.menu.card" and
        /// "knowledge.menu.cardTip"), so they are two independent keys, not one key with a variant.
        /// </summary>
        public static class Menu
        {
            public const string Card = "knowledge.menu.card";
            public const string CardTip = "knowledge.menu.cardTip";
            public const string Open = "knowledge.menu.open";
        }

        /// <summary>
        /// Holds a single key. A key added here would read "knowledge.palette." followed by its
        /// camel-cased member name.
        /// </summary>
        public static class Palette
        {
            public const string Kind = "knowledge.palette.kind";
        }

        /// <summary>
        /// Scope.WholeClient ("knowledge.scope.wholeClient") and Web.WholeClient
        /// ("knowledge.web.wholeClient") share a member name but are separate keys, because the
        /// class segment is part of each value.
        /// </summary>
        public static class Scope
        {
            public const string Client = "knowledge.scope.client";
            public const string Missing = "knowledge.scope.missing";
            public const string WholeClient = "knowledge.scope.wholeClient";
        }

        /// <summary>
        /// Fields are listed in ordinal order, with capitals sorting before lower case, so
        /// SaveFailed precedes Saved. The nested Action class comes after the fields. Inside Web,
        /// the simple name Scope means the Web.Scope field, not the sibling class, so code written
        /// here must name the class as Knowledge.Scope.
        /// </summary>
        public static class Web
        {
            public const string AddImage = "knowledge.web.addImage";
            public const string Body = "knowledge.web.body";
            public const string ChooseVersion = "knowledge.web.chooseVersion";
            public const string DeleteQuestion = "knowledge.web.deleteQuestion";
            public const string DeleteTitle = "knowledge.web.deleteTitle";
            public const string Edit = "knowledge.web.edit";
            public const string EditTitle = "knowledge.web.editTitle";
            public const string Empty = "knowledge.web.empty";
            public const string History = "knowledge.web.history";
            public const string HistoryFailed = "knowledge.web.historyFailed";
            public const string HistoryTitle = "knowledge.web.historyTitle";
            public const string ImageFailed = "knowledge.web.imageFailed";
            public const string ImageMissing = "knowledge.web.imageMissing";
            public const string ImageTooLarge = "knowledge.web.imageTooLarge";
            public const string Meta = "knowledge.web.meta";
            public const string MissingNode = "knowledge.web.missingNode";
            public const string ModuleMissing = "knowledge.web.moduleMissing";
            public const string New = "knowledge.web.new";
            public const string NewTitle = "knowledge.web.newTitle";
            public const string NoMatch = "knowledge.web.noMatch";
            public const string OldServer = "knowledge.web.oldServer";
            /// <summary>
            /// Web.Restore ("knowledge.web.restore") and Web.Action.Restore
            /// ("knowledge.web.action.restore") are different keys. Picking the wrong one still
            /// compiles but yields a different string.
            /// </summary>
            public const string Restore = "knowledge.web.restore";
            public const string Restored = "knowledge.web.restored";
            public const string SaveFailed = "knowledge.web.saveFailed";
            public const string Saved = "knowledge.web.saved";
            public const string Scope = "knowledge.web.scope";
            public const string Search = "knowledge.web.search";
            public const string Select = "knowledge.web.select";
            public const string Syntax = "knowledge.web.syntax";
            public const string Tab = "knowledge.web.tab";
            public const string Tags = "knowledge.web.tags";
            public const string TagsPlaceholder = "knowledge.web.tagsPlaceholder";
            public const string Title = "knowledge.web.title";
            public const string TitleFirst = "knowledge.web.titleFirst";
            public const string TitleRequired = "knowledge.web.titleRequired";
            public const string VersionMeta = "knowledge.web.versionMeta";
            public const string VersionRow = "knowledge.web.versionRow";
            public const string WholeClient = "knowledge.web.wholeClient";

            /// <summary>
            /// Nested one level deeper, so each key here carries an extra "action" segment.
            /// </summary>
            public static class Action
            {
                public const string Create = "knowledge.web.action.create";
                public const string Restore = "knowledge.web.action.restore";
                public const string Update = "knowledge.web.action.update";
            }
        }

        /// <summary>
        /// Edit, History, ImageMissing, Meta, New, OldServer, Title and DeleteQuestion occur both
        /// here and in Web. Each pair still has different strings: Window.Title is
        /// "knowledge.window.title", while Web.Title is "knowledge.web.title".
        /// </summary>
        public static class Window
        {
            public const string Count = "knowledge.window.count";
            public const string Delete = "knowledge.window.delete";
            public const string DeleteFailed = "knowledge.window.deleteFailed";
            public const string DeleteQuestion = "knowledge.window.deleteQuestion";
            public const string Edit = "knowledge.window.edit";
            public const string EmptyDescription = "knowledge.window.emptyDescription";
            public const string EmptyTitle = "knowledge.window.emptyTitle";
            public const string Heading = "knowledge.window.heading";
            public const string History = "knowledge.window.history";
            public const string ImageMissing = "knowledge.window.imageMissing";
            public const string LinkFailed = "knowledge.window.linkFailed";
            public const string LoadFailed = "knowledge.window.loadFailed";
            public const string Meta = "knowledge.window.meta";
            public const string New = "knowledge.window.new";
            public const string OldServer = "knowledge.window.oldServer";
            public const string OldServerTitle = "knowledge.window.oldServerTitle";
            public const string OnlyNode = "knowledge.window.onlyNode";
            public const string SearchPlaceholder = "knowledge.window.searchPlaceholder";
            public const string ShowHints = "knowledge.window.showHints";
            public const string ShowHintsTip = "knowledge.window.showHintsTip";
            public const string Subtext = "knowledge.window.subtext";
            public const string SubtextNode = "knowledge.window.subtextNode";
            public const string Title = "knowledge.window.title";
            public const string WhoWhen = "knowledge.window.whoWhen";
        }
    }
}
