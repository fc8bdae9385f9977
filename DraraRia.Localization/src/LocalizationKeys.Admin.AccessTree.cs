/*
 * Defines string constants for the access tree screen of the admin area, grouped into nested
 * static classes. The values are dotted paths that follow the class nesting in camelCase: for
 * example, LocalizationKeys.Admin.AccessTree.Chip.Assigned holds "admin.accessTree.chip.assigned".
 * LocalizationKeys and Admin are declared partial and take further sections from the other Admin
 * files. AccessTree itself is not partial, so its keys have to stay in this one declaration.
 */
namespace DraraRia
{
    public static partial class LocalizationKeys
    {
        public static partial class Admin
        {
            /// <summary>
            /// These are const fields, so at compile time each value is copied into every assembly
            /// that references it. Changing a value only reaches callers once they are rebuilt.
            /// </summary>
            public static class AccessTree
            {
                public static class Chip
                {
                    public const string Assigned = "admin.accessTree.chip.assigned";

                    public const string Group = "admin.accessTree.chip.group";

                    public const string InGroup = "admin.accessTree.chip.inGroup";
                }

                /// <summary>
                /// Empty.NoMatch and View.NoMatch have the same member name but different keys,
                /// "admin.accessTree.empty.noMatch" and "admin.accessTree.view.noMatch". The
                /// enclosing class decides which one a caller gets.
                /// </summary>
                public static class Empty
                {
                    public const string Description = "admin.accessTree.empty.description";

                    public const string NoMatch = "admin.accessTree.empty.noMatch";
                }

                public static class Summary
                {
                    public const string AssignedHere = "admin.accessTree.summary.assignedHere";

                    public const string FromGroups = "admin.accessTree.summary.fromGroups";

                    public const string Hosts = "admin.accessTree.summary.hosts";

                    public const string InGroup = "admin.accessTree.summary.inGroup";
                }

                /// <summary>
                /// Tip.AssignedHere and Summary.AssignedHere differ only in their third segment.
                /// Chip.InGroup and Summary.InGroup are split the same way.
                /// </summary>
                public static class Tip
                {
                    public const string AssignedHere = "admin.accessTree.tip.assignedHere";

                    public const string FromGroup = "admin.accessTree.tip.fromGroup";

                    public const string FromGroupAndHere = "admin.accessTree.tip.fromGroupAndHere";

                    public const string FromParent = "admin.accessTree.tip.fromParent";
                }

                public static class View
                {
                    public const string ClearAll = "admin.accessTree.view.clearAll";

                    public const string ClearAllTip = "admin.accessTree.view.clearAllTip";

                    public const string CoveredTip = "admin.accessTree.view.coveredTip";

                    public const string ExplicitTip = "admin.accessTree.view.explicitTip";

                    public const string HostsTip = "admin.accessTree.view.hostsTip";

                    public const string NoMatch = "admin.accessTree.view.noMatch";

                    public const string Search = "admin.accessTree.view.search";

                    public const string SelectAll = "admin.accessTree.view.selectAll";

                    public const string SelectAllTip = "admin.accessTree.view.selectAllTip";

                    public const string SpaceHint = "admin.accessTree.view.spaceHint";
                }
            }
        }
    }
}
