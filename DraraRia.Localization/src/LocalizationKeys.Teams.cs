/*
 * Declares the Teams branch of LocalizationKeys as public string constants whose values mirror
 * their access path with first letters lowered, as Teams.Editor.ManagerHelp holds
 * "teams.editor.managerHelp". Unlike Stations, seven constants sit directly in Teams, so their
 * values have only two segments, such as "teams.title". All members are const and are compiled
 * into their callers.
 */
namespace DraraRia;

public static partial class LocalizationKeys
{
    public static class Teams
    {
        /// <summary>
        /// The direct constants are two-segment strings. CalendarRemoveQuestion is
        /// "teams.calendarRemoveQuestion" and is separate from Delete.QuestionCalendar,
        /// "teams.delete.questionCalendar".
        /// </summary>
        public const string CalendarRemoveQuestion = "teams.calendarRemoveQuestion";
        public const string NewTeam = "teams.newTeam";
        public const string NotSaved = "teams.notSaved";
        public const string Quoted = "teams.quoted";
        public const string SaveError = "teams.saveError";
        public const string SaveQuestion = "teams.saveQuestion";
        public const string Title = "teams.title";

        /// <summary>
        /// Groups and People here give "teams.count.groups" and "teams.count.people", which are
        /// distinct from Editor.Groups.
        /// </summary>
        public static class Count
        {
            public const string Groups = "teams.count.groups";
            public const string People = "teams.count.people";
        }

        public static class Delete
        {
            public const string Done = "teams.delete.done";
            public const string Failed = "teams.delete.failed";
            public const string Question = "teams.delete.question";
            public const string QuestionCalendar = "teams.delete.questionCalendar";
        }

        /// <summary>
        /// 19 constants, sorted alphabetically. NoGroups, NoGroupsDescription and NoManager follow
        /// Name and NameHint because "Na" sorts before "No".
        /// </summary>
        public static class Editor
        {
            public const string Calendar = "teams.editor.calendar";
            public const string CalendarHelp = "teams.editor.calendarHelp";
            public const string Description = "teams.editor.description";
            public const string DescriptionHint = "teams.editor.descriptionHint";
            public const string Groups = "teams.editor.groups";
            public const string GroupsDescription = "teams.editor.groupsDescription";
            public const string HasCalendar = "teams.editor.hasCalendar";
            public const string Manager = "teams.editor.manager";
            public const string ManagerHelp = "teams.editor.managerHelp";
            public const string MemberSearch = "teams.editor.memberSearch";
            public const string Members = "teams.editor.members";
            public const string MembersDescription = "teams.editor.membersDescription";
            public const string Name = "teams.editor.name";
            public const string NameHint = "teams.editor.nameHint";
            public const string NoGroups = "teams.editor.noGroups";
            public const string NoGroupsDescription = "teams.editor.noGroupsDescription";
            public const string NoManager = "teams.editor.noManager";
            public const string Revert = "teams.editor.revert";
            public const string Unsaved = "teams.editor.unsaved";
        }

        public static class Empty
        {
            public const string Create = "teams.empty.create";
            public const string Description = "teams.empty.description";
            public const string Title = "teams.empty.title";
        }

        /// <summary>
        /// NotFound gives "teams.errors.notFound". The class segment keeps it apart from
        /// Stations.Files.NotFound and Stations.Server.NotFound.
        /// </summary>
        public static class Errors
        {
            public const string DescriptionTooLong = "teams.errors.descriptionTooLong";
            public const string Exists = "teams.errors.exists";
            public const string ManagerNotFound = "teams.errors.managerNotFound";
            public const string ManagerOnly = "teams.errors.managerOnly";
            public const string NameRequired = "teams.errors.nameRequired";
            public const string NameTooLong = "teams.errors.nameTooLong";
            public const string NotFound = "teams.errors.notFound";
            public const string TooMany = "teams.errors.tooMany";
        }

        /// <summary>
        /// New here is "teams.list.new", while the direct NewTeam is "teams.newTeam".
        /// </summary>
        public static class List
        {
            public const string DeleteTip = "teams.list.deleteTip";
            public const string Header = "teams.list.header";
            public const string Help = "teams.list.help";
            public const string New = "teams.list.new";
        }

        public static class Page
        {
            public const string Description = "teams.page.description";
            public const string Title = "teams.page.title";
        }

        public static class Row
        {
            public const string CalendarTip = "teams.row.calendarTip";
            public const string Manager = "teams.row.manager";
            public const string NoManager = "teams.row.noManager";
        }

        public static class Saved
        {
            public const string Text = "teams.saved.text";
            public const string Title = "teams.saved.title";
        }
    }
}
