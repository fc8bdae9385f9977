/*
 * Defines the key constants for the admin dashboard. A few status keys sit at the top, and the
 * nested Online, Problems, State and Tiles groups sit below them. Tiles nests one more class per
 * tile, so keys there have five segments: for example, Tiles.Server.UptimeDays gives
 * "admin.dashboard.tiles.server.uptimeDays".
 */
using System;


namespace DraraRia
{
    public static partial class LocalizationKeys
    {
        public static partial class Admin
        {
            public static class Dashboard
            {
                /// <summary>
                /// Checking, LoadFailed, Stale and Updated are the only keys with three segments in
                /// this file.
                /// </summary>
                public const string Checking = "admin.dashboard.checking";

                public const string LoadFailed = "admin.dashboard.loadFailed";

                public const string Stale = "admin.dashboard.stale";

                public const string Updated = "admin.dashboard.updated";

                /// <summary>
                /// Dashboard.Online and Tiles.Online share a class name but not their keys:
                /// "admin.dashboard.online.*" versus "admin.dashboard.tiles.online.*". Inside
                /// Tiles, Online means the tile class.
                /// </summary>
                public static class Online
                {
                    public const string Header = "admin.dashboard.online.header";

                    public const string Nobody = "admin.dashboard.online.nobody";

                    public const string Since = "admin.dashboard.online.since";
                }

                public static class Problems
                {
                    public const string Description = "admin.dashboard.problems.description";

                    public const string Header = "admin.dashboard.problems.header";

                    public const string NoneDetail = "admin.dashboard.problems.noneDetail";

                    public const string NoneTitle = "admin.dashboard.problems.noneTitle";
                }

                /// <summary>
                /// The State keys are Error, None, Ok and Warning. They are distinct from the
                /// Services tile keys such as Errors and Warnings, which are plural and one level
                /// deeper.
                /// </summary>
                public static class State
                {
                    public const string Error = "admin.dashboard.state.error";

                    public const string None = "admin.dashboard.state.none";

                    public const string Ok = "admin.dashboard.state.ok";

                    public const string Warning = "admin.dashboard.state.warning";
                }

                /// <summary>
                /// Each tile class holds a Title, and most add a Detail. Backup adds None, Server
                /// adds uptime and version keys, and Tunnels adds Failed.
                /// </summary>
                public static class Tiles
                {
                    public static class Agents
                    {
                        public const string Detail = "admin.dashboard.tiles.agents.detail";

                        public const string Title = "admin.dashboard.tiles.agents.title";
                    }

                    public static class Backup
                    {
                        public const string Detail = "admin.dashboard.tiles.backup.detail";

                        public const string None = "admin.dashboard.tiles.backup.none";

                        public const string Title = "admin.dashboard.tiles.backup.title";
                    }

                    public static class Gateways
                    {
                        public const string Detail = "admin.dashboard.tiles.gateways.detail";

                        public const string Title = "admin.dashboard.tiles.gateways.title";
                    }

                    public static class Log
                    {
                        public const string Detail = "admin.dashboard.tiles.log.detail";

                        public const string Title = "admin.dashboard.tiles.log.title";
                    }

                    public static class Online
                    {
                        public const string Detail = "admin.dashboard.tiles.online.detail";

                        public const string Title = "admin.dashboard.tiles.online.title";
                    }

                    public static class Server
                    {
                        public const string Detail = "admin.dashboard.tiles.server.detail";

                        public const string Title = "admin.dashboard.tiles.server.title";

                        /// <summary>
                        /// UptimeDays and UptimeHours are two keys, one per unit in the member
                        /// name, under "admin.dashboard.tiles.server.".
                        /// </summary>
                        public const string UptimeDays = "admin.dashboard.tiles.server.uptimeDays";

                        public const string UptimeHours = "admin.dashboard.tiles.server.uptimeHours";

                        public const string Version = "admin.dashboard.tiles.server.version";
                    }

                    /// <summary>
                    /// Services has no Detail key. Its status keys are AllOk, Checked,
                    /// CheckedWithWarnings, Errors and Warnings, and CheckedWithWarnings is a
                    /// separate key from Checked.
                    /// </summary>
                    public static class Services
                    {
                        public const string AllOk = "admin.dashboard.tiles.services.allOk";

                        public const string Checked = "admin.dashboard.tiles.services.checked";

                        public const string CheckedWithWarnings = "admin.dashboard.tiles.services.checkedWithWarnings";

                        public const string Errors = "admin.dashboard.tiles.services.errors";

                        public const string Title = "admin.dashboard.tiles.services.title";

                        public const string Warnings = "admin.dashboard.tiles.services.warnings";
                    }

                    public static class Tunnels
                    {
                        public const string Detail = "admin.dashboard.tiles.tunnels.detail";

                        /// <summary>
                        /// Tunnels.Failed sits under "admin.dashboard.tiles.tunnels.failed", next
                        /// to Detail and Title.
                        /// </summary>
                        public const string Failed = "admin.dashboard.tiles.tunnels.failed";

                        public const string Title = "admin.dashboard.tiles.tunnels.title";
                    }
                }
            }
        }
    }
}
