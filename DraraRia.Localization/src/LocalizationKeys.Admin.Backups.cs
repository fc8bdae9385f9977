/*
 * Defines the key constants for the admin backups list. Top-level keys sit beside the nested
 * groups Creating, Columns and Empty, and the values follow the class path in camelCase, such as
 * "admin.backups.columns.size".
 */
namespace DraraRia
{
    public static partial class LocalizationKeys
    {
        public static partial class Admin
        {
            public static class Backups
            {
                public const string Offsite = "admin.backups.offsite";

                public const string OnServer = "admin.backups.onServer";

                /// <summary>
                /// Creating is declared among the constants, not after them. Member order inside a
                /// class has no effect on the values.
                /// </summary>
                public static class Creating
                {
                    public const string Text = "admin.backups.creating.text";

                    public const string Title = "admin.backups.creating.title";
                }

                public const string CreateFailed = "admin.backups.createFailed";

                public const string CreateNow = "admin.backups.createNow";

                /// <summary>
                /// Created ("admin.backups.created") and Columns.Created
                /// ("admin.backups.columns.created") are two different keys.
                /// </summary>
                public const string Created = "admin.backups.created";

                public const string Help = "admin.backups.help";

                public const string Last = "admin.backups.last";

                public const string LoadFailed = "admin.backups.loadFailed";

                /// <summary>
                /// SizeKb and SizeMb are separate keys, one per size unit named in the member.
                /// </summary>
                public const string SizeKb = "admin.backups.sizeKb";

                public const string SizeMb = "admin.backups.sizeMb";

                public const string Title = "admin.backups.title";

                public static class Columns
                {
                    public const string Backup = "admin.backups.columns.backup";

                    public const string Created = "admin.backups.columns.created";

                    public const string Path = "admin.backups.columns.path";

                    public const string Size = "admin.backups.columns.size";
                }

                public static class Empty
                {
                    public const string Description = "admin.backups.empty.description";

                    public const string Title = "admin.backups.empty.title";
                }
            }
        }
    }
}
