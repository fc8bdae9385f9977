/*
 * Defines the key constants for the admin client error list. Top-level keys are mixed with the
 * nested groups Delete, Empty, Columns, Describe and Info, and the values follow the class path in
 * camelCase: for example, Describe.Machines gives "admin.clientErrors.describe.machines".
 */
namespace DraraRia
{
    public static partial class LocalizationKeys
    {
        public static partial class Admin
        {
            public static class ClientErrors
            {
                public const string Copy = "admin.clientErrors.copy";

                public const string CopyTip = "admin.clientErrors.copyTip";

                /// <summary>
                /// DeleteAll and DeleteTip are top-level keys. They are not members of the nested
                /// Delete class, whose keys carry an extra "delete" segment.
                /// </summary>
                public const string DeleteAll = "admin.clientErrors.deleteAll";

                public const string DeleteTip = "admin.clientErrors.deleteTip";

                public const string Loading = "admin.clientErrors.loading";

                public const string Search = "admin.clientErrors.search";

                /// <summary>
                /// Delete.Question and Delete.AllQuestion are distinct keys, and Delete.Failed
                /// lives under "admin.clientErrors.delete.failed".
                /// </summary>
                public static class Delete
                {
                    public const string AllQuestion = "admin.clientErrors.delete.allQuestion";

                    public const string Failed = "admin.clientErrors.delete.failed";

                    public const string Question = "admin.clientErrors.delete.question";
                }

                public static class Empty
                {
                    public const string Description = "admin.clientErrors.empty.description";

                    public const string Title = "admin.clientErrors.empty.title";
                }

                public const string LoadFailed = "admin.clientErrors.loadFailed";

                public const string Subtitle = "admin.clientErrors.subtitle";

                public const string Title = "admin.clientErrors.title";

                public static class Columns
                {
                    public const string Accounts = "admin.clientErrors.columns.accounts";

                    public const string Count = "admin.clientErrors.columns.count";

                    public const string Error = "admin.clientErrors.columns.error";

                    public const string Last = "admin.clientErrors.columns.last";

                    public const string Versions = "admin.clientErrors.columns.versions";
                }

                /// <summary>
                /// Describe reuses the member names Accounts and Versions from Columns. The values
                /// differ in the third segment, "describe" or "columns".
                /// </summary>
                public static class Describe
                {
                    public const string Accounts = "admin.clientErrors.describe.accounts";

                    public const string Location = "admin.clientErrors.describe.location";

                    public const string Machines = "admin.clientErrors.describe.machines";

                    public const string Report = "admin.clientErrors.describe.report";

                    public const string Sample = "admin.clientErrors.describe.sample";

                    public const string Versions = "admin.clientErrors.describe.versions";
                }

                /// <summary>
                /// The Info keys are Kinds, None and Shown, each under "admin.clientErrors.info.".
                /// </summary>
                public static class Info
                {
                    public const string Kinds = "admin.clientErrors.info.kinds";

                    public const string None = "admin.clientErrors.info.none";

                    public const string Shown = "admin.clientErrors.info.shown";
                }
            }
        }
    }
}
