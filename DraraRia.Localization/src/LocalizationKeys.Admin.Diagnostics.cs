/*
 * Defines the key constants for the admin diagnostics page. Diagnostics is declared partial, so
 * other declarations can add keys under it. Its nested Access, Alerts and Api groups each hold a
 * Description and a Header.
 */
namespace DraraRia
{
    public static partial class LocalizationKeys
    {
        public static partial class Admin
        {
            public static partial class Diagnostics
            {
                public const string Subtitle = "admin.diagnostics.subtitle";

                public const string Title = "admin.diagnostics.title";

                public static class Access
                {
                    public const string Description = "admin.diagnostics.access.description";

                    public const string Header = "admin.diagnostics.access.header";
                }

                /// <summary>
                /// Inside Diagnostics, the simple name Alerts means this class. Admin.Alerts must
                /// be written in full here.
                /// </summary>
                public static class Alerts
                {
                    public const string Description = "admin.diagnostics.alerts.description";

                    public const string Header = "admin.diagnostics.alerts.header";
                }

                public static class Api
                {
                    public const string Description = "admin.diagnostics.api.description";

                    public const string Header = "admin.diagnostics.api.header";
                }
            }
        }
    }
}
