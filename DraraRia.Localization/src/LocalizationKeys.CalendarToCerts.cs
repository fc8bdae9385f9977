/*
 * Maps each text of the calendar, call engine, call and certificate screens to a dotted string key
 * by nesting static classes of const string fields. The nesting mirrors the key: each segment is a
 * class name with its first letter lowercased, and the last segment is the field name treated the
 * same way, so Calendar.Manage.DeleteFailed holds "calendar.manage.deleteFailed". Nothing here is
 * instantiated, mutable or computed at run time, and no lookup happens here; the values serve only
 * as identifiers. Within each class, fields come before nested classes, and both are ordered by
 * ordinal comparison of their key segment. Because the fields are const, their values are copied
 * into each referencing assembly at compile time, so an edited value reaches callers only after
 * they are rebuilt.
 */
namespace DraraRia
{
    /// <summary>
    /// Typed catalogue keys.
    /// </summary>
    public static partial class LocalizationKeys
    {
        public static partial class Calendar
        {
            /// <summary>
            /// Holds the keys under "calendar.manage.", such as DeleteQuestion giving
            /// "calendar.manage.deleteQuestion". Fields are in ordinal order, which puts
            /// "saveFailed" before "saved" because 'F' (0x46) sorts before 'd' (0x64); a new key is
            /// placed by the same comparison. Calendar.Window declares a const field also named
            /// Manage, and inside Window that simple name binds to the string field and hides this
            /// class. Code written inside Window must therefore reach these keys as
            /// Calendar.Manage.Title, not Manage.Title.
            /// </summary>
            public static class Manage
            {
                /// <summary>"calendar.manage.color"</summary>
                public const string Color = "calendar.manage.color";

                /// <summary>"calendar.manage.delete"</summary>
                public const string Delete = "calendar.manage.delete";

                /// <summary>"calendar.manage.deleteFailed"</summary>
                public const string DeleteFailed = "calendar.manage.deleteFailed";

                /// <summary>"calendar.manage.deleteQuestion"</summary>
                public const string DeleteQuestion = "calendar.manage.deleteQuestion";

                /// <summary>"calendar.manage.everyone"</summary>
                public const string Everyone = "calendar.manage.everyone";

                /// <summary>"calendar.manage.groupsFailed"</summary>
                public const string GroupsFailed = "calendar.manage.groupsFailed";

                /// <summary>"calendar.manage.groupsOnly"</summary>
                public const string GroupsOnly = "calendar.manage.groupsOnly";

                /// <summary>"calendar.manage.intro"</summary>
                public const string Intro = "calendar.manage.intro";

                /// <summary>"calendar.manage.members"</summary>
                public const string Members = "calendar.manage.members";

                /// <summary>"calendar.manage.name"</summary>
                public const string Name = "calendar.manage.name";

                /// <summary>"calendar.manage.nameHint"</summary>
                public const string NameHint = "calendar.manage.nameHint";

                /// <summary>"calendar.manage.newShared"</summary>
                public const string NewShared = "calendar.manage.newShared";

                /// <summary>"calendar.manage.noGroups"</summary>
                public const string NoGroups = "calendar.manage.noGroups";

                /// <summary>"calendar.manage.saveFailed"</summary>
                public const string SaveFailed = "calendar.manage.saveFailed";

                /// <summary>"calendar.manage.saved"</summary>
                public const string Saved = "calendar.manage.saved";

                /// <summary>"calendar.manage.sharedInfo"</summary>
                public const string SharedInfo = "calendar.manage.sharedInfo";

                /// <summary>"calendar.manage.title"</summary>
                public const string Title = "calendar.manage.title";

                /// <summary>"calendar.manage.visibility"</summary>
                public const string Visibility = "calendar.manage.visibility";
            }

            /// <summary>
            /// Keys under "calendar.meeting.". Ordinal order places "inMeeting" and "inProgress"
            /// ahead of "incoming", since uppercase 'M' and 'P' sort before lowercase 'c'. The
            /// field Incoming here is a string, while Calls.Incoming is a class, so the same simple
            /// name means different things depending on the enclosing scope. AddHint and
            /// AddHintGroups, Join, JoinFailed and JoinMeeting, NewNow and NewNowTip, and Toggle
            /// and ToggleHint are separate keys, each with its own value, even where one name is a
            /// prefix of another.
            /// </summary>
            public static class Meeting
            {
                /// <summary>"calendar.meeting.addHint"</summary>
                public const string AddHint = "calendar.meeting.addHint";

                /// <summary>"calendar.meeting.addHintGroups"</summary>
                public const string AddHintGroups = "calendar.meeting.addHintGroups";

                /// <summary>"calendar.meeting.adhocTitle"</summary>
                public const string AdhocTitle = "calendar.meeting.adhocTitle";

                /// <summary>"calendar.meeting.badge"</summary>
                public const string Badge = "calendar.meeting.badge";

                /// <summary>"calendar.meeting.callsUnavailable"</summary>
                public const string CallsUnavailable = "calendar.meeting.callsUnavailable";

                /// <summary>"calendar.meeting.ended"</summary>
                public const string Ended = "calendar.meeting.ended";

                /// <summary>"calendar.meeting.group"</summary>
                public const string Group = "calendar.meeting.group";

                /// <summary>"calendar.meeting.inMeeting"</summary>
                public const string InMeeting = "calendar.meeting.inMeeting";

                /// <summary>"calendar.meeting.inProgress"</summary>
                public const string InProgress = "calendar.meeting.inProgress";

                /// <summary>"calendar.meeting.incoming"</summary>
                public const string Incoming = "calendar.meeting.incoming";

                /// <summary>"calendar.meeting.join"</summary>
                public const string Join = "calendar.meeting.join";

                /// <summary>"calendar.meeting.joinFailed"</summary>
                public const string JoinFailed = "calendar.meeting.joinFailed";

                /// <summary>"calendar.meeting.joinMeeting"</summary>
                public const string JoinMeeting = "calendar.meeting.joinMeeting";

                /// <summary>"calendar.meeting.newNow"</summary>
                public const string NewNow = "calendar.meeting.newNow";

                /// <summary>"calendar.meeting.newNowTip"</summary>
                public const string NewNowTip = "calendar.meeting.newNowTip";

                /// <summary>"calendar.meeting.noParticipants"</summary>
                public const string NoParticipants = "calendar.meeting.noParticipants";

                /// <summary>"calendar.meeting.organizer"</summary>
                public const string Organizer = "calendar.meeting.organizer";

                /// <summary>"calendar.meeting.participants"</summary>
                public const string Participants = "calendar.meeting.participants";

                /// <summary>"calendar.meeting.reminderText"</summary>
                public const string ReminderText = "calendar.meeting.reminderText";

                /// <summary>"calendar.meeting.reminderTitle"</summary>
                public const string ReminderTitle = "calendar.meeting.reminderTitle";

                /// <summary>"calendar.meeting.remove"</summary>
                public const string Remove = "calendar.meeting.remove";

                /// <summary>"calendar.meeting.startNow"</summary>
                public const string StartNow = "calendar.meeting.startNow";

                /// <summary>"calendar.meeting.toggle"</summary>
                public const string Toggle = "calendar.meeting.toggle";

                /// <summary>"calendar.meeting.toggleHint"</summary>
                public const string ToggleHint = "calendar.meeting.toggleHint";

                /// <summary>"calendar.meeting.webJoinInApp"</summary>
                public const string WebJoinInApp = "calendar.meeting.webJoinInApp";
            }

            /// <summary>
            /// Holds a single key, "calendar.menu.open". Certs also declares a class named Menu, so
            /// inside Calendar the simple name Menu binds to this class and inside Certs it binds
            /// to Certs.Menu. Code outside both must qualify the name, for example
            /// LocalizationKeys.Calendar.Menu.Open, and the full path keeps the two menus' keys
            /// apart: "calendar.menu.open" and "certs.menu.certificates" share only the "menu"
            /// segment.
            /// </summary>
            public static class Menu
            {
                /// <summary>"calendar.menu.open"</summary>
                public const string Open = "calendar.menu.open";
            }

            /// <summary>
            /// Keys under "calendar.names.", one field per name: Connections, Deadlines,
            /// Invitations, Personal and Schedules, in ordinal order. Personal, for example, gives
            /// "calendar.names.personal". The class name Names becomes the segment "names" by
            /// lowering only its first letter, the same rule used for every class in this
            /// catalogue. A new name added here joins the "calendar.names." prefix and takes its
            /// place in the ordinal order.
            /// </summary>
            public static class Names
            {
                /// <summary>"calendar.names.connections"</summary>
                public const string Connections = "calendar.names.connections";

                /// <summary>"calendar.names.deadlines"</summary>
                public const string Deadlines = "calendar.names.deadlines";

                /// <summary>"calendar.names.invitations"</summary>
                public const string Invitations = "calendar.names.invitations";

                /// <summary>"calendar.names.personal"</summary>
                public const string Personal = "calendar.names.personal";

                /// <summary>"calendar.names.schedules"</summary>
                public const string Schedules = "calendar.names.schedules";
            }

            /// <summary>
            /// Two keys under "calendar.quick.". The field More here, Reminder.More and Window.More
            /// are three different keys: "calendar.quick.more", "calendar.reminder.more" and
            /// "calendar.window.more". Since all three are plain strings, picking the wrong class
            /// still compiles and silently selects another catalogue entry, so the class path
            /// written at the call site is what decides which text is meant.
            /// </summary>
            public static class Quick
            {
                /// <summary>"calendar.quick.more"</summary>
                public const string More = "calendar.quick.more";

                /// <summary>"calendar.quick.titleHint"</summary>
                public const string TitleHint = "calendar.quick.titleHint";
            }

            /// <summary>
            /// Keys under "calendar.reminder.". The unit fields Minutes, Hours, Days and Weeks are
            /// ordered by key, not by size, so "days" precedes "hours". These are distinct from the
            /// Repeat keys with similar names: Reminder.Days gives "calendar.reminder.days",
            /// whereas Repeat.UnitDays gives "calendar.repeat.unitDays". StartsIn and StartsNow
            /// share the "starts" prefix and sort by their next letter, 'I' before 'N'.
            /// </summary>
            public static class Reminder
            {
                /// <summary>"calendar.reminder.atStart"</summary>
                public const string AtStart = "calendar.reminder.atStart";

                /// <summary>"calendar.reminder.days"</summary>
                public const string Days = "calendar.reminder.days";

                /// <summary>"calendar.reminder.hours"</summary>
                public const string Hours = "calendar.reminder.hours";

                /// <summary>"calendar.reminder.minutes"</summary>
                public const string Minutes = "calendar.reminder.minutes";

                /// <summary>"calendar.reminder.more"</summary>
                public const string More = "calendar.reminder.more";

                /// <summary>"calendar.reminder.moreText"</summary>
                public const string MoreText = "calendar.reminder.moreText";

                /// <summary>"calendar.reminder.startsIn"</summary>
                public const string StartsIn = "calendar.reminder.startsIn";

                /// <summary>"calendar.reminder.startsNow"</summary>
                public const string StartsNow = "calendar.reminder.startsNow";

                /// <summary>"calendar.reminder.weeks"</summary>
                public const string Weeks = "calendar.reminder.weeks";
            }

            /// <summary>
            /// Keys under "calendar.repeat.". Four frequency words (Daily, Weekly, Monthly,
            /// Yearly), four Every fields, four Unit fields and three End fields share this class
            /// and are interleaved by ordinal order, not grouped by kind. For example "unitYears"
            /// sorts before "untilText" because after "un" the letter 'i' precedes 't'. CountText
            /// and UntilText are separate keys from EndCount and EndUntil.
            /// </summary>
            public static class Repeat
            {
                /// <summary>"calendar.repeat.countText"</summary>
                public const string CountText = "calendar.repeat.countText";

                /// <summary>"calendar.repeat.daily"</summary>
                public const string Daily = "calendar.repeat.daily";

                /// <summary>"calendar.repeat.endCount"</summary>
                public const string EndCount = "calendar.repeat.endCount";

                /// <summary>"calendar.repeat.endNever"</summary>
                public const string EndNever = "calendar.repeat.endNever";

                /// <summary>"calendar.repeat.endUntil"</summary>
                public const string EndUntil = "calendar.repeat.endUntil";

                /// <summary>"calendar.repeat.everyDays"</summary>
                public const string EveryDays = "calendar.repeat.everyDays";

                /// <summary>"calendar.repeat.everyMonths"</summary>
                public const string EveryMonths = "calendar.repeat.everyMonths";

                /// <summary>"calendar.repeat.everyWeeks"</summary>
                public const string EveryWeeks = "calendar.repeat.everyWeeks";

                /// <summary>"calendar.repeat.everyYears"</summary>
                public const string EveryYears = "calendar.repeat.everyYears";

                /// <summary>"calendar.repeat.monthly"</summary>
                public const string Monthly = "calendar.repeat.monthly";

                /// <summary>"calendar.repeat.none"</summary>
                public const string None = "calendar.repeat.none";

                /// <summary>"calendar.repeat.unitDays"</summary>
                public const string UnitDays = "calendar.repeat.unitDays";

                /// <summary>"calendar.repeat.unitMonths"</summary>
                public const string UnitMonths = "calendar.repeat.unitMonths";

                /// <summary>"calendar.repeat.unitWeeks"</summary>
                public const string UnitWeeks = "calendar.repeat.unitWeeks";

                /// <summary>"calendar.repeat.unitYears"</summary>
                public const string UnitYears = "calendar.repeat.unitYears";

                /// <summary>"calendar.repeat.untilText"</summary>
                public const string UntilText = "calendar.repeat.untilText";

                /// <summary>"calendar.repeat.weekly"</summary>
                public const string Weekly = "calendar.repeat.weekly";

                /// <summary>"calendar.repeat.yearly"</summary>
                public const string Yearly = "calendar.repeat.yearly";
            }

            /// <summary>
            /// Keys under "calendar.series.". Delete, edit and move each have a Heading and a Text
            /// field, for example MoveHeading giving "calendar.series.moveHeading" and MoveText
            /// giving "calendar.series.moveText". All and OnlyThis sit at the two ends of the
            /// ordinal order. Each pair differs only in its last word, so choosing the other member
            /// of a pair still compiles and selects the other entry.
            /// </summary>
            public static class Series
            {
                /// <summary>"calendar.series.all"</summary>
                public const string All = "calendar.series.all";

                /// <summary>"calendar.series.deleteHeading"</summary>
                public const string DeleteHeading = "calendar.series.deleteHeading";

                /// <summary>"calendar.series.deleteText"</summary>
                public const string DeleteText = "calendar.series.deleteText";

                /// <summary>"calendar.series.editHeading"</summary>
                public const string EditHeading = "calendar.series.editHeading";

                /// <summary>"calendar.series.editText"</summary>
                public const string EditText = "calendar.series.editText";

                /// <summary>"calendar.series.moveHeading"</summary>
                public const string MoveHeading = "calendar.series.moveHeading";

                /// <summary>"calendar.series.moveText"</summary>
                public const string MoveText = "calendar.series.moveText";

                /// <summary>"calendar.series.onlyThis"</summary>
                public const string OnlyThis = "calendar.series.onlyThis";
            }

            /// <summary>
            /// Keys under "calendar.settings.". Several fields come as a name plus a matching
            /// Description field. Ordinal order puts the connectWarning pair ahead of the
            /// connectionLog pair because, after "connect", 'W' (0x57) sorts before 'i' (0x69).
            /// SaveFailed here gives "calendar.settings.saveFailed", a different key from
            /// Calendar.Manage.SaveFailed ("calendar.manage.saveFailed").
            /// </summary>
            public static class Settings
            {
                /// <summary>"calendar.settings.connectWarning"</summary>
                public const string ConnectWarning = "calendar.settings.connectWarning";

                /// <summary>"calendar.settings.connectWarningDescription"</summary>
                public const string ConnectWarningDescription = "calendar.settings.connectWarningDescription";

                /// <summary>"calendar.settings.connectionLog"</summary>
                public const string ConnectionLog = "calendar.settings.connectionLog";

                /// <summary>"calendar.settings.connectionLogDescription"</summary>
                public const string ConnectionLogDescription = "calendar.settings.connectionLogDescription";

                /// <summary>"calendar.settings.enabled"</summary>
                public const string Enabled = "calendar.settings.enabled";

                /// <summary>"calendar.settings.enabledDescription"</summary>
                public const string EnabledDescription = "calendar.settings.enabledDescription";

                /// <summary>"calendar.settings.feeds"</summary>
                public const string Feeds = "calendar.settings.feeds";

                /// <summary>"calendar.settings.feedsDescription"</summary>
                public const string FeedsDescription = "calendar.settings.feedsDescription";

                /// <summary>"calendar.settings.intro"</summary>
                public const string Intro = "calendar.settings.intro";

                /// <summary>"calendar.settings.nav"</summary>
                public const string Nav = "calendar.settings.nav";

                /// <summary>"calendar.settings.needsServer"</summary>
                public const string NeedsServer = "calendar.settings.needsServer";

                /// <summary>"calendar.settings.saveFailed"</summary>
                public const string SaveFailed = "calendar.settings.saveFailed";

                /// <summary>"calendar.settings.sharedHint"</summary>
                public const string SharedHint = "calendar.settings.sharedHint";

                /// <summary>"calendar.settings.unavailable"</summary>
                public const string Unavailable = "calendar.settings.unavailable";
            }

            /// <summary>
            /// Two keys under "calendar.sound.". Title and Description also exist as field names in
            /// Manage, Tile and Window. If two of those classes are brought in with using static
            /// directives, an unqualified Title becomes ambiguous and fails to compile, so such
            /// call sites need the class-qualified form, for example Sound.Title.
            /// </summary>
            public static class Sound
            {
                /// <summary>"calendar.sound.description"</summary>
                public const string Description = "calendar.sound.description";

                /// <summary>"calendar.sound.title"</summary>
                public const string Title = "calendar.sound.title";
            }

            /// <summary>
            /// Keys under "calendar.text.". AllDay and AllDayShort are separate entries even though
            /// one name is a prefix of the other, and ordinal order keeps them adjacent. Today here
            /// gives "calendar.text.today", distinct from Calendar.Window.Today,
            /// Calendar.Work.Today and Certs.Days.Today, which are all keys in their own groups.
            /// </summary>
            public static class Text
            {
                /// <summary>"calendar.text.allDay"</summary>
                public const string AllDay = "calendar.text.allDay";

                /// <summary>"calendar.text.allDayShort"</summary>
                public const string AllDayShort = "calendar.text.allDayShort";

                /// <summary>"calendar.text.lead"</summary>
                public const string Lead = "calendar.text.lead";

                /// <summary>"calendar.text.today"</summary>
                public const string Today = "calendar.text.today";

                /// <summary>"calendar.text.tomorrow"</summary>
                public const string Tomorrow = "calendar.text.tomorrow";
            }

            /// <summary>
            /// Keys under "calendar.tile.". Name and Now repeat field names from Manage, Window and
            /// Work, yet the class segment keeps every value unique: Tile.Now is
            /// "calendar.tile.now" while Window.Now is "calendar.window.now". Because every field
            /// is of type string, the compiler cannot tell which one was intended, so the class
            /// written at the call site decides the entry.
            /// </summary>
            public static class Tile
            {
                /// <summary>"calendar.tile.description"</summary>
                public const string Description = "calendar.tile.description";

                /// <summary>"calendar.tile.empty"</summary>
                public const string Empty = "calendar.tile.empty";

                /// <summary>"calendar.tile.inMinutes"</summary>
                public const string InMinutes = "calendar.tile.inMinutes";

                /// <summary>"calendar.tile.name"</summary>
                public const string Name = "calendar.tile.name";

                /// <summary>"calendar.tile.now"</summary>
                public const string Now = "calendar.tile.now";

                /// <summary>"calendar.tile.off"</summary>
                public const string Off = "calendar.tile.off";
            }

            /// <summary>
            /// Keys under "calendar.window.", the largest group under Calendar. Its field Manage
            /// shares its name with the sibling class Calendar.Manage; within this class the simple
            /// name Manage binds to the field. Ordinal order places "title" before "today" ('i'
            /// before 'o') and keeps "undo", "undoFailed" and "undoTip" together, since each is a
            /// prefix extension of the one before it. The View fields ViewAgenda, ViewDay,
            /// ViewMonth, ViewTwoWeeks and ViewWeek sort after "undoTip".
            /// </summary>
            public static class Window
            {
                /// <summary>"calendar.window.calendars"</summary>
                public const string Calendars = "calendar.window.calendars";

                /// <summary>"calendar.window.count"</summary>
                public const string Count = "calendar.window.count";

                /// <summary>"calendar.window.delete"</summary>
                public const string Delete = "calendar.window.delete";

                /// <summary>"calendar.window.deleteFailed"</summary>
                public const string DeleteFailed = "calendar.window.deleteFailed";

                /// <summary>"calendar.window.deleted"</summary>
                public const string Deleted = "calendar.window.deleted";

                /// <summary>"calendar.window.emptyDescription"</summary>
                public const string EmptyDescription = "calendar.window.emptyDescription";

                /// <summary>"calendar.window.emptyTitle"</summary>
                public const string EmptyTitle = "calendar.window.emptyTitle";

                /// <summary>"calendar.window.hasReminders"</summary>
                public const string HasReminders = "calendar.window.hasReminders";

                /// <summary>"calendar.window.keysHint"</summary>
                public const string KeysHint = "calendar.window.keysHint";

                /// <summary>"calendar.window.loadFailed"</summary>
                public const string LoadFailed = "calendar.window.loadFailed";

                /// <summary>"calendar.window.manage"</summary>
                public const string Manage = "calendar.window.manage";

                /// <summary>"calendar.window.manageTip"</summary>
                public const string ManageTip = "calendar.window.manageTip";

                /// <summary>"calendar.window.more"</summary>
                public const string More = "calendar.window.more";

                /// <summary>"calendar.window.moved"</summary>
                public const string Moved = "calendar.window.moved";

                /// <summary>"calendar.window.new"</summary>
                public const string New = "calendar.window.new";

                /// <summary>"calendar.window.nextMonth"</summary>
                public const string NextMonth = "calendar.window.nextMonth";

                /// <summary>"calendar.window.nextTip"</summary>
                public const string NextTip = "calendar.window.nextTip";

                /// <summary>"calendar.window.now"</summary>
                public const string Now = "calendar.window.now";

                /// <summary>"calendar.window.open"</summary>
                public const string Open = "calendar.window.open";

                /// <summary>"calendar.window.openDay"</summary>
                public const string OpenDay = "calendar.window.openDay";

                /// <summary>"calendar.window.people"</summary>
                public const string People = "calendar.window.people";

                /// <summary>"calendar.window.peopleTip"</summary>
                public const string PeopleTip = "calendar.window.peopleTip";

                /// <summary>"calendar.window.prevMonth"</summary>
                public const string PrevMonth = "calendar.window.prevMonth";

                /// <summary>"calendar.window.prevTip"</summary>
                public const string PrevTip = "calendar.window.prevTip";

                /// <summary>"calendar.window.readOnly"</summary>
                public const string ReadOnly = "calendar.window.readOnly";

                /// <summary>"calendar.window.readOnlyDrag"</summary>
                public const string ReadOnlyDrag = "calendar.window.readOnlyDrag";

                /// <summary>"calendar.window.recurring"</summary>
                public const string Recurring = "calendar.window.recurring";

                /// <summary>"calendar.window.refreshTip"</summary>
                public const string RefreshTip = "calendar.window.refreshTip";

                /// <summary>"calendar.window.showAll"</summary>
                public const string ShowAll = "calendar.window.showAll";

                /// <summary>"calendar.window.showOnly"</summary>
                public const string ShowOnly = "calendar.window.showOnly";

                /// <summary>"calendar.window.title"</summary>
                public const string Title = "calendar.window.title";

                /// <summary>"calendar.window.today"</summary>
                public const string Today = "calendar.window.today";

                /// <summary>"calendar.window.undo"</summary>
                public const string Undo = "calendar.window.undo";

                /// <summary>"calendar.window.undoFailed"</summary>
                public const string UndoFailed = "calendar.window.undoFailed";

                /// <summary>"calendar.window.undoTip"</summary>
                public const string UndoTip = "calendar.window.undoTip";

                /// <summary>"calendar.window.viewAgenda"</summary>
                public const string ViewAgenda = "calendar.window.viewAgenda";

                /// <summary>"calendar.window.viewDay"</summary>
                public const string ViewDay = "calendar.window.viewDay";

                /// <summary>"calendar.window.viewMonth"</summary>
                public const string ViewMonth = "calendar.window.viewMonth";

                /// <summary>"calendar.window.viewTwoWeeks"</summary>
                public const string ViewTwoWeeks = "calendar.window.viewTwoWeeks";

                /// <summary>"calendar.window.viewWeek"</summary>
                public const string ViewWeek = "calendar.window.viewWeek";
            }

            /// <summary>
            /// Keys under "calendar.work.", the last Calendar group in ordinal order. Ordinal order
            /// puts "tipToday" ahead of "today", because the second letters 'i' and 'o' decide it.
            /// Now and Today here are distinct from the Window and Text fields of the same names,
            /// and the three Warning fields (WarningHeading, WarningText and WarningTitle) sort
            /// together at the end.
            /// </summary>
            public static class Work
            {
                /// <summary>"calendar.work.connectAnyway"</summary>
                public const string ConnectAnyway = "calendar.work.connectAnyway";

                /// <summary>"calendar.work.now"</summary>
                public const string Now = "calendar.work.now";

                /// <summary>"calendar.work.openCalendar"</summary>
                public const string OpenCalendar = "calendar.work.openCalendar";

                /// <summary>"calendar.work.tipLine"</summary>
                public const string TipLine = "calendar.work.tipLine";

                /// <summary>"calendar.work.tipNow"</summary>
                public const string TipNow = "calendar.work.tipNow";

                /// <summary>"calendar.work.tipToday"</summary>
                public const string TipToday = "calendar.work.tipToday";

                /// <summary>"calendar.work.today"</summary>
                public const string Today = "calendar.work.today";

                /// <summary>"calendar.work.warningHeading"</summary>
                public const string WarningHeading = "calendar.work.warningHeading";

                /// <summary>"calendar.work.warningText"</summary>
                public const string WarningText = "calendar.work.warningText";

                /// <summary>"calendar.work.warningTitle"</summary>
                public const string WarningTitle = "calendar.work.warningTitle";
            }
        }

        /// <summary>
        /// Groups the keys under "callengine.". The segment comes from the class name Callengine
        /// with its first letter lowercased, and ordinal comparison places it between "calendar"
        /// and "calls": "calendar" precedes it at the third letter ('l' vs 'l', then 'e' vs 'l'),
        /// and "callengine" precedes "calls" at the fifth letter ('e' before 's'). This class holds
        /// only nested classes, so no key has just two segments here.
        /// </summary>
        public static class Callengine
        {
            /// <summary>
            /// Three keys under "callengine.echo.": Connecting, Playing and Recording, for example
            /// "callengine.echo.recording". The class name Echo becomes the segment "echo" by the
            /// same first-letter rule used throughout. Connecting here is a different key from
            /// Calls.Bar.Connecting ("calls.bar.connecting").
            /// </summary>
            public static class Echo
            {
                /// <summary>"callengine.echo.connecting"</summary>
                public const string Connecting = "callengine.echo.connecting";

                /// <summary>"callengine.echo.playing"</summary>
                public const string Playing = "callengine.echo.playing";

                /// <summary>"callengine.echo.recording"</summary>
                public const string Recording = "callengine.echo.recording";
            }

            /// <summary>
            /// Keys under "callengine.errors.". Errors is also the name of classes under Certs and
            /// Certs.Review; inside Callengine the simple name Errors binds to this class, while
            /// from Certs it binds to Certs.Errors. Ordinal order puts "noTurn" before "notAllowed"
            /// since 'T' sorts before 't'. Timeout here ("callengine.errors.timeout") differs from
            /// Turn.Timeout ("callengine.turn.timeout").
            /// </summary>
            public static class Errors
            {
                /// <summary>"callengine.errors.busy"</summary>
                public const string Busy = "callengine.errors.busy";

                /// <summary>"callengine.errors.cameraBusy"</summary>
                public const string CameraBusy = "callengine.errors.cameraBusy";

                /// <summary>"callengine.errors.cameraDenied"</summary>
                public const string CameraDenied = "callengine.errors.cameraDenied";

                /// <summary>"callengine.errors.cameraNotFound"</summary>
                public const string CameraNotFound = "callengine.errors.cameraNotFound";

                /// <summary>"callengine.errors.connectFailed"</summary>
                public const string ConnectFailed = "callengine.errors.connectFailed";

                /// <summary>"callengine.errors.deviceMissing"</summary>
                public const string DeviceMissing = "callengine.errors.deviceMissing";

                /// <summary>"callengine.errors.engine"</summary>
                public const string Engine = "callengine.errors.engine";

                /// <summary>"callengine.errors.micBusy"</summary>
                public const string MicBusy = "callengine.errors.micBusy";

                /// <summary>"callengine.errors.micDenied"</summary>
                public const string MicDenied = "callengine.errors.micDenied";

                /// <summary>"callengine.errors.micNotFound"</summary>
                public const string MicNotFound = "callengine.errors.micNotFound";

                /// <summary>"callengine.errors.noRuntime"</summary>
                public const string NoRuntime = "callengine.errors.noRuntime";

                /// <summary>"callengine.errors.noTurn"</summary>
                public const string NoTurn = "callengine.errors.noTurn";

                /// <summary>"callengine.errors.notAllowed"</summary>
                public const string NotAllowed = "callengine.errors.notAllowed";

                /// <summary>"callengine.errors.screenCancelled"</summary>
                public const string ScreenCancelled = "callengine.errors.screenCancelled";

                /// <summary>"callengine.errors.screenUnsupported"</summary>
                public const string ScreenUnsupported = "callengine.errors.screenUnsupported";

                /// <summary>"callengine.errors.sfuFailed"</summary>
                public const string SfuFailed = "callengine.errors.sfuFailed";

                /// <summary>"callengine.errors.startFailed"</summary>
                public const string StartFailed = "callengine.errors.startFailed";

                /// <summary>"callengine.errors.stopped"</summary>
                public const string Stopped = "callengine.errors.stopped";

                /// <summary>"callengine.errors.timeout"</summary>
                public const string Timeout = "callengine.errors.timeout";

                /// <summary>"callengine.errors.videoDisabled"</summary>
                public const string VideoDisabled = "callengine.errors.videoDisabled";
            }

            /// <summary>
            /// Keys under "callengine.reason.". Busy here gives "callengine.reason.busy", distinct
            /// from Errors.Busy ("callengine.errors.busy") and Calls.Action.Busy
            /// ("calls.action.busy"). Certs also declares a class named Reason, so each is reached
            /// through its own parent outside that parent's scope. Declined and DeclinedMessage are
            /// separate entries that sort adjacently because one name is a prefix of the other.
            /// </summary>
            public static class Reason
            {
                /// <summary>"callengine.reason.answeredElsewhere"</summary>
                public const string AnsweredElsewhere = "callengine.reason.answeredElsewhere";

                /// <summary>"callengine.reason.busy"</summary>
                public const string Busy = "callengine.reason.busy";

                /// <summary>"callengine.reason.connectionLost"</summary>
                public const string ConnectionLost = "callengine.reason.connectionLost";

                /// <summary>"callengine.reason.declined"</summary>
                public const string Declined = "callengine.reason.declined";

                /// <summary>"callengine.reason.declinedMessage"</summary>
                public const string DeclinedMessage = "callengine.reason.declinedMessage";

                /// <summary>"callengine.reason.disabled"</summary>
                public const string Disabled = "callengine.reason.disabled";

                /// <summary>"callengine.reason.ended"</summary>
                public const string Ended = "callengine.reason.ended";

                /// <summary>"callengine.reason.forbidden"</summary>
                public const string Forbidden = "callengine.reason.forbidden";

                /// <summary>"callengine.reason.hungUp"</summary>
                public const string HungUp = "callengine.reason.hungUp";

                /// <summary>"callengine.reason.missed"</summary>
                public const string Missed = "callengine.reason.missed";

                /// <summary>"callengine.reason.noAnswer"</summary>
                public const string NoAnswer = "callengine.reason.noAnswer";

                /// <summary>"callengine.reason.offline"</summary>
                public const string Offline = "callengine.reason.offline";
            }

            /// <summary>
            /// Three keys under "callengine.turn.". NoRelay sorts before NoUrls because 'R'
            /// precedes 'U'. Timeout here gives "callengine.turn.timeout" and must not be confused
            /// with Errors.Timeout in the same parent; both compile at any string call site.
            /// </summary>
            public static class Turn
            {
                /// <summary>"callengine.turn.noRelay"</summary>
                public const string NoRelay = "callengine.turn.noRelay";

                /// <summary>"callengine.turn.noUrls"</summary>
                public const string NoUrls = "callengine.turn.noUrls";

                /// <summary>"callengine.turn.timeout"</summary>
                public const string Timeout = "callengine.turn.timeout";
            }
        }

        /// <summary>
        /// Groups the keys under "calls.". Title is one of the few fields declared directly under a
        /// top-level group, so its key has only two segments, "calls.title"; the nested classes
        /// that follow add a third segment each.
        /// </summary>
        public static class Calls
        {
            /// <summary>"calls.title"</summary>
            public const string Title = "calls.title";

            /// <summary>
            /// Keys under "calls.action.". AddToCall with AddToCallTip and Call with CallTip are
            /// name-and-tip pairs kept adjacent by ordinal order, since each tip name extends the
            /// plain name. OfflineTip stands alone. Busy and Failed here are distinct from
            /// similarly named fields in Callengine.Reason, Incoming and Picker.
            /// </summary>
            public static class Action
            {
                /// <summary>"calls.action.addToCall"</summary>
                public const string AddToCall = "calls.action.addToCall";

                /// <summary>"calls.action.addToCallTip"</summary>
                public const string AddToCallTip = "calls.action.addToCallTip";

                /// <summary>"calls.action.alreadyInCall"</summary>
                public const string AlreadyInCall = "calls.action.alreadyInCall";

                /// <summary>"calls.action.busy"</summary>
                public const string Busy = "calls.action.busy";

                /// <summary>"calls.action.call"</summary>
                public const string Call = "calls.action.call";

                /// <summary>"calls.action.callTip"</summary>
                public const string CallTip = "calls.action.callTip";

                /// <summary>"calls.action.failed"</summary>
                public const string Failed = "calls.action.failed";

                /// <summary>"calls.action.offlineTip"</summary>
                public const string OfflineTip = "calls.action.offlineTip";
            }

            /// <summary>
            /// Keys under "calls.bar.". Ordinal order places "calling" before "cameraOff" ('l'
            /// before 'm') and "cameraOn" before "cancel" ('m' before 'n'), so related camera
            /// fields do not all sit together. Mute, Muted and Unmute are three separate entries;
            /// "mute" precedes "muted" because it is a prefix of it. Connecting here differs from
            /// Callengine.Echo.Connecting.
            /// </summary>
            public static class Bar
            {
                /// <summary>"calls.bar.addPerson"</summary>
                public const string AddPerson = "calls.bar.addPerson";

                /// <summary>"calls.bar.calling"</summary>
                public const string Calling = "calls.bar.calling";

                /// <summary>"calls.bar.cameraOff"</summary>
                public const string CameraOff = "calls.bar.cameraOff";

                /// <summary>"calls.bar.cameraOn"</summary>
                public const string CameraOn = "calls.bar.cameraOn";

                /// <summary>"calls.bar.cancel"</summary>
                public const string Cancel = "calls.bar.cancel";

                /// <summary>"calls.bar.connecting"</summary>
                public const string Connecting = "calls.bar.connecting";

                /// <summary>"calls.bar.hangUp"</summary>
                public const string HangUp = "calls.bar.hangUp";

                /// <summary>"calls.bar.joining"</summary>
                public const string Joining = "calls.bar.joining";

                /// <summary>"calls.bar.lost"</summary>
                public const string Lost = "calls.bar.lost";

                /// <summary>"calls.bar.me"</summary>
                public const string Me = "calls.bar.me";

                /// <summary>"calls.bar.mute"</summary>
                public const string Mute = "calls.bar.mute";

                /// <summary>"calls.bar.muted"</summary>
                public const string Muted = "calls.bar.muted";

                /// <summary>"calls.bar.reconnecting"</summary>
                public const string Reconnecting = "calls.bar.reconnecting";

                /// <summary>"calls.bar.ringing"</summary>
                public const string Ringing = "calls.bar.ringing";

                /// <summary>"calls.bar.sharing"</summary>
                public const string Sharing = "calls.bar.sharing";

                /// <summary>"calls.bar.showVideo"</summary>
                public const string ShowVideo = "calls.bar.showVideo";

                /// <summary>"calls.bar.speaking"</summary>
                public const string Speaking = "calls.bar.speaking";

                /// <summary>"calls.bar.unmute"</summary>
                public const string Unmute = "calls.bar.unmute";
            }

            /// <summary>
            /// Keys under "calls.effects.". BlurLight, BlurStrong and Bokeh lead the ordinal order,
            /// and PreviewOnly, PreviewStart and PreviewStop sort together, decided by their
            /// letters after "preview". None here gives "calls.effects.none", distinct from
            /// Calls.Picker.None and Calendar.Repeat.None.
            /// </summary>
            public static class Effects
            {
                /// <summary>"calls.effects.blurLight"</summary>
                public const string BlurLight = "calls.effects.blurLight";

                /// <summary>"calls.effects.blurStrong"</summary>
                public const string BlurStrong = "calls.effects.blurStrong";

                /// <summary>"calls.effects.bokeh"</summary>
                public const string Bokeh = "calls.effects.bokeh";

                /// <summary>"calls.effects.custom"</summary>
                public const string Custom = "calls.effects.custom";

                /// <summary>"calls.effects.dawn"</summary>
                public const string Dawn = "calls.effects.dawn";

                /// <summary>"calls.effects.degraded"</summary>
                public const string Degraded = "calls.effects.degraded";

                /// <summary>"calls.effects.graphite"</summary>
                public const string Graphite = "calls.effects.graphite";

                /// <summary>"calls.effects.green"</summary>
                public const string Green = "calls.effects.green";

                /// <summary>"calls.effects.loading"</summary>
                public const string Loading = "calls.effects.loading";

                /// <summary>"calls.effects.none"</summary>
                public const string None = "calls.effects.none";

                /// <summary>"calls.effects.office"</summary>
                public const string Office = "calls.effects.office";

                /// <summary>"calls.effects.previewOnly"</summary>
                public const string PreviewOnly = "calls.effects.previewOnly";

                /// <summary>"calls.effects.previewStart"</summary>
                public const string PreviewStart = "calls.effects.previewStart";

                /// <summary>"calls.effects.previewStop"</summary>
                public const string PreviewStop = "calls.effects.previewStop";

                /// <summary>"calls.effects.title"</summary>
                public const string Title = "calls.effects.title";

                /// <summary>"calls.effects.unavailable"</summary>
                public const string Unavailable = "calls.effects.unavailable";
            }

            /// <summary>
            /// Holds one key, "calls.ended.title". The class Ended differs from the string fields
            /// Calendar.Meeting.Ended and Callengine.Reason.Ended; inside those two classes the
            /// simple name Ended binds to the field, so this class is reached there only through
            /// Calls.Ended.
            /// </summary>
            public static class Ended
            {
                /// <summary>"calls.ended.title"</summary>
                public const string Title = "calls.ended.title";
            }

            /// <summary>
            /// Keys under "calls.history.". Its field Missed shares a name with the sibling class
            /// Calls.Missed; inside History the simple name Missed binds to this string field, so
            /// Missed.Title written here fails to compile and must be Calls.Missed.Title. NoAnswer
            /// here ("calls.history.noAnswer") differs from Callengine.Reason.NoAnswer.
            /// </summary>
            public static class History
            {
                /// <summary>"calls.history.call"</summary>
                public const string Call = "calls.history.call";

                /// <summary>"calls.history.groupCall"</summary>
                public const string GroupCall = "calls.history.groupCall";

                /// <summary>"calls.history.missed"</summary>
                public const string Missed = "calls.history.missed";

                /// <summary>"calls.history.noAnswer"</summary>
                public const string NoAnswer = "calls.history.noAnswer";
            }

            /// <summary>
            /// Keys under "calls.incoming.". Ordinal order places "inCall" before "inviting"
            /// because 'C' sorts before 'v', and "quickCallBack" before "quickCantNow" by 'l'
            /// before 'n'. InCall also exists in Picker and Presence, giving three distinct keys.
            /// Decline and DeclineWithMessage are separate entries kept adjacent by the prefix
            /// rule.
            /// </summary>
            public static class Incoming
            {
                /// <summary>"calls.incoming.accept"</summary>
                public const string Accept = "calls.incoming.accept";

                /// <summary>"calls.incoming.calling"</summary>
                public const string Calling = "calls.incoming.calling";

                /// <summary>"calls.incoming.customHint"</summary>
                public const string CustomHint = "calls.incoming.customHint";

                /// <summary>"calls.incoming.decline"</summary>
                public const string Decline = "calls.incoming.decline";

                /// <summary>"calls.incoming.declineWithMessage"</summary>
                public const string DeclineWithMessage = "calls.incoming.declineWithMessage";

                /// <summary>"calls.incoming.failed"</summary>
                public const string Failed = "calls.incoming.failed";

                /// <summary>"calls.incoming.inCall"</summary>
                public const string InCall = "calls.incoming.inCall";

                /// <summary>"calls.incoming.inviting"</summary>
                public const string Inviting = "calls.incoming.inviting";

                /// <summary>"calls.incoming.overline"</summary>
                public const string Overline = "calls.incoming.overline";

                /// <summary>"calls.incoming.quickCallBack"</summary>
                public const string QuickCallBack = "calls.incoming.quickCallBack";

                /// <summary>"calls.incoming.quickCantNow"</summary>
                public const string QuickCantNow = "calls.incoming.quickCantNow";

                /// <summary>"calls.incoming.send"</summary>
                public const string Send = "calls.incoming.send";
            }

            /// <summary>
            /// Two keys under "calls.missed.": Text and Title. From within Calls.History this class
            /// is hidden by the field History.Missed, so code there names it in full as
            /// Calls.Missed. Outside History, inside Calls, the simple name Missed binds to this
            /// class.
            /// </summary>
            public static class Missed
            {
                /// <summary>"calls.missed.text"</summary>
                public const string Text = "calls.missed.text";

                /// <summary>"calls.missed.title"</summary>
                public const string Title = "calls.missed.title";
            }

            /// <summary>
            /// Keys under "calls.picker.". Full and Limit are separate entries, as are InCall here
            /// and Calls.Incoming.InCall, which gives "calls.incoming.inCall". Failed here gives
            /// "calls.picker.failed", distinct from Calls.Action.Failed and Calls.Incoming.Failed;
            /// the compiler accepts any of them where a string is expected.
            /// </summary>
            public static class Picker
            {
                /// <summary>"calls.picker.add"</summary>
                public const string Add = "calls.picker.add";

                /// <summary>"calls.picker.failed"</summary>
                public const string Failed = "calls.picker.failed";

                /// <summary>"calls.picker.full"</summary>
                public const string Full = "calls.picker.full";

                /// <summary>"calls.picker.inCall"</summary>
                public const string InCall = "calls.picker.inCall";

                /// <summary>"calls.picker.limit"</summary>
                public const string Limit = "calls.picker.limit";

                /// <summary>"calls.picker.none"</summary>
                public const string None = "calls.picker.none";

                /// <summary>"calls.picker.searchHint"</summary>
                public const string SearchHint = "calls.picker.searchHint";

                /// <summary>"calls.picker.title"</summary>
                public const string Title = "calls.picker.title";
            }

            /// <summary>
            /// Holds one key, "calls.presence.inCall". It is the third InCall field under Calls,
            /// after Incoming and Picker, and only the class name in the qualified reference tells
            /// them apart at a call site.
            /// </summary>
            public static class Presence
            {
                /// <summary>"calls.presence.inCall"</summary>
                public const string InCall = "calls.presence.inCall";
            }

            /// <summary>
            /// Keys under "calls.video.". ScreenStart and ScreenStop sort by their letter after
            /// "screenSt", 'a' before 'o', and FullScreen and ExitFullScreen are separate entries.
            /// CameraFailed here differs from the camera errors in Callengine.Errors, which live
            /// under "callengine.errors.".
            /// </summary>
            public static class Video
            {
                /// <summary>"calls.video.cameraFailed"</summary>
                public const string CameraFailed = "calls.video.cameraFailed";

                /// <summary>"calls.video.exitFullScreen"</summary>
                public const string ExitFullScreen = "calls.video.exitFullScreen";

                /// <summary>"calls.video.fullScreen"</summary>
                public const string FullScreen = "calls.video.fullScreen";

                /// <summary>"calls.video.screenFailed"</summary>
                public const string ScreenFailed = "calls.video.screenFailed";

                /// <summary>"calls.video.screenStart"</summary>
                public const string ScreenStart = "calls.video.screenStart";

                /// <summary>"calls.video.screenStop"</summary>
                public const string ScreenStop = "calls.video.screenStop";

                /// <summary>"calls.video.title"</summary>
                public const string Title = "calls.video.title";
            }
        }

        public static partial class Certs
        {
            /// <summary>"certs.global"</summary>
            public const string Global = "certs.global";

            /// <summary>
            /// Keys under "certs.alert.". Its name differs from the sibling Alerts class by one
            /// letter, so "certs.alert.title" and "certs.alerts.reviews" belong to different
            /// groups; ordinal order puts Alert first because it is a prefix of Alerts. Inside
            /// Certs.Review the simple name Alert binds to Review.Alert instead of this class.
            /// </summary>
            public static class Alert
            {
                /// <summary>"certs.alert.expiredTitle"</summary>
                public const string ExpiredTitle = "certs.alert.expiredTitle";

                /// <summary>"certs.alert.text"</summary>
                public const string Text = "certs.alert.text";

                /// <summary>"certs.alert.title"</summary>
                public const string Title = "certs.alert.title";
            }

            /// <summary>
            /// Keys under "certs.alerts.": Certificates and Reviews, each with a Hint field.
            /// Certificates here is a string field, while Certs.Palette.Certificates is a class, so
            /// the same name resolves differently depending on the enclosing scope. The same
            /// Certificates/Reviews pairing recurs in Feature, Menu and Palette, each under its own
            /// prefix.
            /// </summary>
            public static class Alerts
            {
                /// <summary>"certs.alerts.certificates"</summary>
                public const string Certificates = "certs.alerts.certificates";

                /// <summary>"certs.alerts.certificatesHint"</summary>
                public const string CertificatesHint = "certs.alerts.certificatesHint";

                /// <summary>"certs.alerts.reviews"</summary>
                public const string Reviews = "certs.alerts.reviews";

                /// <summary>"certs.alerts.reviewsHint"</summary>
                public const string ReviewsHint = "certs.alerts.reviewsHint";
            }

            /// <summary>
            /// Keys under "certs.csr.". Its fields Filter and State share names with the classes
            /// Certs.Filter and Certs.Review.State; inside Csr the simple name Filter binds to the
            /// string field, so Certs.Filter must be named in full there. Create and Created, and
            /// Dns and DnsHint, are separate entries kept adjacent by ordinal order.
            /// </summary>
            public static class Csr
            {
                /// <summary>"certs.csr.commonName"</summary>
                public const string CommonName = "certs.csr.commonName";

                /// <summary>"certs.csr.copy"</summary>
                public const string Copy = "certs.csr.copy";

                /// <summary>"certs.csr.country"</summary>
                public const string Country = "certs.csr.country";

                /// <summary>"certs.csr.create"</summary>
                public const string Create = "certs.csr.create";

                /// <summary>"certs.csr.created"</summary>
                public const string Created = "certs.csr.created";

                /// <summary>"certs.csr.dns"</summary>
                public const string Dns = "certs.csr.dns";

                /// <summary>"certs.csr.dnsHint"</summary>
                public const string DnsHint = "certs.csr.dnsHint";

                /// <summary>"certs.csr.email"</summary>
                public const string Email = "certs.csr.email";

                /// <summary>"certs.csr.filter"</summary>
                public const string Filter = "certs.csr.filter";

                /// <summary>"certs.csr.intro"</summary>
                public const string Intro = "certs.csr.intro";

                /// <summary>"certs.csr.ip"</summary>
                public const string Ip = "certs.csr.ip";

                /// <summary>"certs.csr.key"</summary>
                public const string Key = "certs.csr.key";

                /// <summary>"certs.csr.locality"</summary>
                public const string Locality = "certs.csr.locality";

                /// <summary>"certs.csr.next"</summary>
                public const string Next = "certs.csr.next";

                /// <summary>"certs.csr.organization"</summary>
                public const string Organization = "certs.csr.organization";

                /// <summary>"certs.csr.purpose"</summary>
                public const string Purpose = "certs.csr.purpose";

                /// <summary>"certs.csr.renewTitle"</summary>
                public const string RenewTitle = "certs.csr.renewTitle";

                /// <summary>"certs.csr.save"</summary>
                public const string Save = "certs.csr.save";

                /// <summary>"certs.csr.state"</summary>
                public const string State = "certs.csr.state";

                /// <summary>"certs.csr.title"</summary>
                public const string Title = "certs.csr.title";

                /// <summary>"certs.csr.unit"</summary>
                public const string Unit = "certs.csr.unit";
            }

            /// <summary>
            /// Three keys under "certs.days.": Ago, Left and Today, in ordinal order. Today here
            /// gives "certs.days.today", distinct from the several Today fields under Calendar,
            /// which sit under "calendar." prefixes.
            /// </summary>
            public static class Days
            {
                /// <summary>"certs.days.ago"</summary>
                public const string Ago = "certs.days.ago";

                /// <summary>"certs.days.left"</summary>
                public const string Left = "certs.days.left";

                /// <summary>"certs.days.today"</summary>
                public const string Today = "certs.days.today";
            }

            /// <summary>
            /// Keys under "certs.eku.", one field per name from ClientAuth to TimeStamping, in
            /// ordinal order. The class name Eku yields the segment "eku", and Certs.Field.Eku
            /// separately gives "certs.field.eku"; the class and that field are distinct
            /// identifiers in different scopes.
            /// </summary>
            public static class Eku
            {
                /// <summary>"certs.eku.clientAuth"</summary>
                public const string ClientAuth = "certs.eku.clientAuth";

                /// <summary>"certs.eku.codeSigning"</summary>
                public const string CodeSigning = "certs.eku.codeSigning";

                /// <summary>"certs.eku.emailProtection"</summary>
                public const string EmailProtection = "certs.eku.emailProtection";

                /// <summary>"certs.eku.remoteDesktop"</summary>
                public const string RemoteDesktop = "certs.eku.remoteDesktop";

                /// <summary>"certs.eku.serverAuth"</summary>
                public const string ServerAuth = "certs.eku.serverAuth";

                /// <summary>"certs.eku.smartcardLogon"</summary>
                public const string SmartcardLogon = "certs.eku.smartcardLogon";

                /// <summary>"certs.eku.timeStamping"</summary>
                public const string TimeStamping = "certs.eku.timeStamping";
            }

            /// <summary>
            /// Keys under "certs.errors.", the longest group under Certs. Inside Certs the simple
            /// name Errors binds to this class, but inside Certs.Review it binds to Review.Errors,
            /// so these keys need Certs.Errors there. Ordinal order puts "noOriginal" before
            /// "notFound" because 'O' sorts before 't'. NoAccess and NotFound also appear in
            /// Review.Errors with different keys.
            /// </summary>
            public static class Errors
            {
                /// <summary>"certs.errors.badDate"</summary>
                public const string BadDate = "certs.errors.badDate";

                /// <summary>"certs.errors.badEku"</summary>
                public const string BadEku = "certs.errors.badEku";

                /// <summary>"certs.errors.badIp"</summary>
                public const string BadIp = "certs.errors.badIp";

                /// <summary>"certs.errors.badKey"</summary>
                public const string BadKey = "certs.errors.badKey";

                /// <summary>"certs.errors.badReason"</summary>
                public const string BadReason = "certs.errors.badReason";

                /// <summary>"certs.errors.commonNameRequired"</summary>
                public const string CommonNameRequired = "certs.errors.commonNameRequired";

                /// <summary>"certs.errors.country"</summary>
                public const string Country = "certs.errors.country";

                /// <summary>"certs.errors.csrMismatch"</summary>
                public const string CsrMismatch = "certs.errors.csrMismatch";

                /// <summary>"certs.errors.csrNotCertificate"</summary>
                public const string CsrNotCertificate = "certs.errors.csrNotCertificate";

                /// <summary>"certs.errors.curveNotAllowed"</summary>
                public const string CurveNotAllowed = "certs.errors.curveNotAllowed";

                /// <summary>"certs.errors.directAdminOnly"</summary>
                public const string DirectAdminOnly = "certs.errors.directAdminOnly";

                /// <summary>"certs.errors.emptyFile"</summary>
                public const string EmptyFile = "certs.errors.emptyFile";

                /// <summary>"certs.errors.exportDenied"</summary>
                public const string ExportDenied = "certs.errors.exportDenied";

                /// <summary>"certs.errors.fileTooLarge"</summary>
                public const string FileTooLarge = "certs.errors.fileTooLarge";

                /// <summary>"certs.errors.globalAdminOnly"</summary>
                public const string GlobalAdminOnly = "certs.errors.globalAdminOnly";

                /// <summary>"certs.errors.hostRequired"</summary>
                public const string HostRequired = "certs.errors.hostRequired";

                /// <summary>"certs.errors.keyMismatch"</summary>
                public const string KeyMismatch = "certs.errors.keyMismatch";

                /// <summary>"certs.errors.keySize"</summary>
                public const string KeySize = "certs.errors.keySize";

                /// <summary>"certs.errors.keyTooShort"</summary>
                public const string KeyTooShort = "certs.errors.keyTooShort";

                /// <summary>"certs.errors.noAccess"</summary>
                public const string NoAccess = "certs.errors.noAccess";

                /// <summary>"certs.errors.noCertificate"</summary>
                public const string NoCertificate = "certs.errors.noCertificate";

                /// <summary>"certs.errors.noEdit"</summary>
                public const string NoEdit = "certs.errors.noEdit";

                /// <summary>"certs.errors.noKey"</summary>
                public const string NoKey = "certs.errors.noKey";

                /// <summary>"certs.errors.noOriginal"</summary>
                public const string NoOriginal = "certs.errors.noOriginal";

                /// <summary>"certs.errors.notFound"</summary>
                public const string NotFound = "certs.errors.notFound";

                /// <summary>"certs.errors.notPending"</summary>
                public const string NotPending = "certs.errors.notPending";

                /// <summary>"certs.errors.notRevoked"</summary>
                public const string NotRevoked = "certs.errors.notRevoked";

                /// <summary>"certs.errors.port"</summary>
                public const string Port = "certs.errors.port";

                /// <summary>"certs.errors.unknownFormat"</summary>
                public const string UnknownFormat = "certs.errors.unknownFormat";

                /// <summary>"certs.errors.wrongPassword"</summary>
                public const string WrongPassword = "certs.errors.wrongPassword";
            }

            /// <summary>
            /// Keys under "certs.export.". Password and PasswordCopied, and Pem and Pfx, are
            /// separate adjacent entries. Certs.Review.Ui declares a field named Export, so inside
            /// Ui the simple name Export binds to that string and hides this class.
            /// </summary>
            public static class Export
            {
                /// <summary>"certs.export.heading"</summary>
                public const string Heading = "certs.export.heading";

                /// <summary>"certs.export.original"</summary>
                public const string Original = "certs.export.original";

                /// <summary>"certs.export.password"</summary>
                public const string Password = "certs.export.password";

                /// <summary>"certs.export.passwordCopied"</summary>
                public const string PasswordCopied = "certs.export.passwordCopied";

                /// <summary>"certs.export.pem"</summary>
                public const string Pem = "certs.export.pem";

                /// <summary>"certs.export.pfx"</summary>
                public const string Pfx = "certs.export.pfx";

                /// <summary>"certs.export.saved"</summary>
                public const string Saved = "certs.export.saved";

                /// <summary>"certs.export.text"</summary>
                public const string Text = "certs.export.text";

                /// <summary>"certs.export.title"</summary>
                public const string Title = "certs.export.title";

                /// <summary>"certs.export.what"</summary>
                public const string What = "certs.export.what";
            }

            /// <summary>
            /// Two keys under "certs.feature.": Certificates and Reviews. The same two names appear
            /// as fields in Alerts and Menu and as classes under Palette, each under its own
            /// prefix, for example "certs.menu.reviews" against "certs.feature.reviews".
            /// </summary>
            public static class Feature
            {
                /// <summary>"certs.feature.certificates"</summary>
                public const string Certificates = "certs.feature.certificates";

                /// <summary>"certs.feature.reviews"</summary>
                public const string Reviews = "certs.feature.reviews";
            }

            /// <summary>
            /// Keys under "certs.fetch.". Ordinal order places "timeout" before "title" ('m' before
            /// 't') and "title" before "tunnel". Host and Port here differ from
            /// Certs.Errors.HostRequired and Certs.Errors.Port, which live under "certs.errors.".
            /// Direct and DirectTip sort together by the prefix rule.
            /// </summary>
            public static class Fetch
            {
                /// <summary>"certs.fetch.add"</summary>
                public const string Add = "certs.fetch.add";

                /// <summary>"certs.fetch.direct"</summary>
                public const string Direct = "certs.fetch.direct";

                /// <summary>"certs.fetch.directTip"</summary>
                public const string DirectTip = "certs.fetch.directTip";

                /// <summary>"certs.fetch.existing"</summary>
                public const string Existing = "certs.fetch.existing";

                /// <summary>"certs.fetch.failed"</summary>
                public const string Failed = "certs.fetch.failed";

                /// <summary>"certs.fetch.host"</summary>
                public const string Host = "certs.fetch.host";

                /// <summary>"certs.fetch.intro"</summary>
                public const string Intro = "certs.fetch.intro";

                /// <summary>"certs.fetch.port"</summary>
                public const string Port = "certs.fetch.port";

                /// <summary>"certs.fetch.run"</summary>
                public const string Run = "certs.fetch.run";

                /// <summary>"certs.fetch.summary"</summary>
                public const string Summary = "certs.fetch.summary";

                /// <summary>"certs.fetch.timeout"</summary>
                public const string Timeout = "certs.fetch.timeout";

                /// <summary>"certs.fetch.title"</summary>
                public const string Title = "certs.fetch.title";

                /// <summary>"certs.fetch.tunnel"</summary>
                public const string Tunnel = "certs.fetch.tunnel";

                /// <summary>"certs.fetch.untrusted"</summary>
                public const string Untrusted = "certs.fetch.untrusted";
            }

            /// <summary>
            /// Keys under "certs.field.". "sha1" precedes "sha256" because the character '1' sorts
            /// before '2', and "sha256" precedes "signature" because 'h' sorts before 'i'. Key here
            /// gives "certs.field.key", distinct from Csr.Key ("certs.csr.key"), and Eku here is a
            /// string field, unrelated to the class Certs.Eku beyond its name.
            /// </summary>
            public static class Field
            {
                /// <summary>"certs.field.added"</summary>
                public const string Added = "certs.field.added";

                /// <summary>"certs.field.chain"</summary>
                public const string Chain = "certs.field.chain";

                /// <summary>"certs.field.eku"</summary>
                public const string Eku = "certs.field.eku";

                /// <summary>"certs.field.issuer"</summary>
                public const string Issuer = "certs.field.issuer";

                /// <summary>"certs.field.key"</summary>
                public const string Key = "certs.field.key";

                /// <summary>"certs.field.kind"</summary>
                public const string Kind = "certs.field.kind";

                /// <summary>"certs.field.material"</summary>
                public const string Material = "certs.field.material";

                /// <summary>"certs.field.renews"</summary>
                public const string Renews = "certs.field.renews";

                /// <summary>"certs.field.san"</summary>
                public const string San = "certs.field.san";

                /// <summary>"certs.field.serial"</summary>
                public const string Serial = "certs.field.serial";

                /// <summary>"certs.field.sha1"</summary>
                public const string Sha1 = "certs.field.sha1";

                /// <summary>"certs.field.sha256"</summary>
                public const string Sha256 = "certs.field.sha256";

                /// <summary>"certs.field.signature"</summary>
                public const string Signature = "certs.field.signature";

                /// <summary>"certs.field.subject"</summary>
                public const string Subject = "certs.field.subject";

                /// <summary>"certs.field.supersededBy"</summary>
                public const string SupersededBy = "certs.field.supersededBy";

                /// <summary>"certs.field.validFrom"</summary>
                public const string ValidFrom = "certs.field.validFrom";

                /// <summary>"certs.field.validTo"</summary>
                public const string ValidTo = "certs.field.validTo";
            }

            /// <summary>
            /// Keys under "certs.filter.". Certs.Review.Filter is another class with this name, and
            /// Csr, Import and Review.Ui each declare a string field called Filter; inside those
            /// scopes the simple name Filter binds to the nearer member. All and AllNodes are
            /// separate entries kept adjacent by the prefix rule.
            /// </summary>
            public static class Filter
            {
                /// <summary>"certs.filter.all"</summary>
                public const string All = "certs.filter.all";

                /// <summary>"certs.filter.allNodes"</summary>
                public const string AllNodes = "certs.filter.allNodes";

                /// <summary>"certs.filter.archived"</summary>
                public const string Archived = "certs.filter.archived";

                /// <summary>"certs.filter.attention"</summary>
                public const string Attention = "certs.filter.attention";

                /// <summary>"certs.filter.current"</summary>
                public const string Current = "certs.filter.current";

                /// <summary>"certs.filter.pending"</summary>
                public const string Pending = "certs.filter.pending";

                /// <summary>"certs.filter.violations"</summary>
                public const string Violations = "certs.filter.violations";
            }

            /// <summary>
            /// Keys under "certs.import.". Its Filter field hides the class Certs.Filter within
            /// this class. Ordinal order puts "replaceTitle" before "replacesNote" since 'T' (0x54)
            /// sorts before 's' (0x73). Add here ("certs.import.add") differs from Fetch.Add and
            /// Calls.Picker.Add.
            /// </summary>
            public static class Import
            {
                /// <summary>"certs.import.add"</summary>
                public const string Add = "certs.import.add";

                /// <summary>"certs.import.allFiles"</summary>
                public const string AllFiles = "certs.import.allFiles";

                /// <summary>"certs.import.browse"</summary>
                public const string Browse = "certs.import.browse";

                /// <summary>"certs.import.file"</summary>
                public const string File = "certs.import.file";

                /// <summary>"certs.import.filter"</summary>
                public const string Filter = "certs.import.filter";

                /// <summary>"certs.import.intro"</summary>
                public const string Intro = "certs.import.intro";

                /// <summary>"certs.import.nameHint"</summary>
                public const string NameHint = "certs.import.nameHint";

                /// <summary>"certs.import.password"</summary>
                public const string Password = "certs.import.password";

                /// <summary>"certs.import.replaceTitle"</summary>
                public const string ReplaceTitle = "certs.import.replaceTitle";

                /// <summary>"certs.import.replacesNote"</summary>
                public const string ReplacesNote = "certs.import.replacesNote";

                /// <summary>"certs.import.title"</summary>
                public const string Title = "certs.import.title";
            }

            /// <summary>
            /// Three keys under "certs.menu.". Calendar has its own Menu class, so code outside
            /// both parents qualifies the name. Reviews and ReviewsPending are separate entries
            /// kept adjacent by the prefix rule.
            /// </summary>
            public static class Menu
            {
                /// <summary>"certs.menu.certificates"</summary>
                public const string Certificates = "certs.menu.certificates";

                /// <summary>"certs.menu.reviews"</summary>
                public const string Reviews = "certs.menu.reviews";

                /// <summary>"certs.menu.reviewsPending"</summary>
                public const string ReviewsPending = "certs.menu.reviewsPending";
            }

            /// <summary>
            /// Keys under "certs.owners.", followed by the nested Csv class whose keys add a fourth
            /// segment. Overdue exists both here ("certs.owners.overdue") and in Csv
            /// ("certs.owners.csv.overdue"); inside Csv the simple name Overdue binds to the Csv
            /// field. The Reviews field here is a string while Palette.Reviews is a class. Ordinal
            /// order puts "peopleCount" before "personHint" because 'o' sorts before 'r'.
            /// </summary>
            public static class Owners
            {
                /// <summary>"certs.owners.business"</summary>
                public const string Business = "certs.owners.business";

                /// <summary>"certs.owners.certificates"</summary>
                public const string Certificates = "certs.owners.certificates";

                /// <summary>"certs.owners.contactHint"</summary>
                public const string ContactHint = "certs.owners.contactHint";

                /// <summary>"certs.owners.credentials"</summary>
                public const string Credentials = "certs.owners.credentials";

                /// <summary>"certs.owners.groups"</summary>
                public const string Groups = "certs.owners.groups";

                /// <summary>"certs.owners.intro"</summary>
                public const string Intro = "certs.owners.intro";

                /// <summary>"certs.owners.lastReview"</summary>
                public const string LastReview = "certs.owners.lastReview";

                /// <summary>"certs.owners.loadFailed"</summary>
                public const string LoadFailed = "certs.owners.loadFailed";

                /// <summary>"certs.owners.months"</summary>
                public const string Months = "certs.owners.months";

                /// <summary>"certs.owners.nextIn"</summary>
                public const string NextIn = "certs.owners.nextIn";

                /// <summary>"certs.owners.nextReview"</summary>
                public const string NextReview = "certs.owners.nextReview";

                /// <summary>"certs.owners.noGroups"</summary>
                public const string NoGroups = "certs.owners.noGroups";

                /// <summary>"certs.owners.notesHint"</summary>
                public const string NotesHint = "certs.owners.notesHint";

                /// <summary>"certs.owners.openReview"</summary>
                public const string OpenReview = "certs.owners.openReview";

                /// <summary>"certs.owners.overdue"</summary>
                public const string Overdue = "certs.owners.overdue";

                /// <summary>"certs.owners.people"</summary>
                public const string People = "certs.owners.people";

                /// <summary>"certs.owners.peopleCount"</summary>
                public const string PeopleCount = "certs.owners.peopleCount";

                /// <summary>"certs.owners.personHint"</summary>
                public const string PersonHint = "certs.owners.personHint";

                /// <summary>"certs.owners.reviews"</summary>
                public const string Reviews = "certs.owners.reviews";

                /// <summary>"certs.owners.save"</summary>
                public const string Save = "certs.owners.save";

                /// <summary>"certs.owners.saveFailed"</summary>
                public const string SaveFailed = "certs.owners.saveFailed";

                /// <summary>"certs.owners.saved"</summary>
                public const string Saved = "certs.owners.saved";

                /// <summary>"certs.owners.startAsk"</summary>
                public const string StartAsk = "certs.owners.startAsk";

                /// <summary>"certs.owners.startFailed"</summary>
                public const string StartFailed = "certs.owners.startFailed";

                /// <summary>"certs.owners.startReview"</summary>
                public const string StartReview = "certs.owners.startReview";

                /// <summary>"certs.owners.technical"</summary>
                public const string Technical = "certs.owners.technical";

                /// <summary>"certs.owners.title"</summary>
                public const string Title = "certs.owners.title";

                /// <summary>
                /// Holds four-segment keys. Worked example: Certs, Owners, Csv and TechnicalContact
                /// lower their first letters to "certs", "owners", "csv" and "technicalContact",
                /// joined as "certs.owners.csv.technicalContact". FileName here is distinct from
                /// Certs.Review.FileName ("certs.review.fileName").
                /// </summary>
                public static class Csv
                {
                    /// <summary>"certs.owners.csv.businessContact"</summary>
                    public const string BusinessContact = "certs.owners.csv.businessContact";

                    /// <summary>"certs.owners.csv.client"</summary>
                    public const string Client = "certs.owners.csv.client";

                    /// <summary>"certs.owners.csv.credentialsContact"</summary>
                    public const string CredentialsContact = "certs.owners.csv.credentialsContact";

                    /// <summary>"certs.owners.csv.fileName"</summary>
                    public const string FileName = "certs.owners.csv.fileName";

                    /// <summary>"certs.owners.csv.overdue"</summary>
                    public const string Overdue = "certs.owners.csv.overdue";

                    /// <summary>"certs.owners.csv.technicalContact"</summary>
                    public const string TechnicalContact = "certs.owners.csv.technicalContact";
                }
            }

            /// <summary>
            /// Holds no fields of its own, only two nested classes, so no key has exactly
            /// "certs.palette" followed by a field name. Its classes Certificates and Reviews share
            /// names with string fields in Alerts, Feature, Menu and Owners.
            /// </summary>
            public static class Palette
            {
                /// <summary>
                /// Keys under "certs.palette.certificates.": Keywords and Title. Four segments
                /// result from Certs, Palette, Certificates and the field name, for example
                /// "certs.palette.certificates.keywords".
                /// </summary>
                public static class Certificates
                {
                    /// <summary>"certs.palette.certificates.keywords"</summary>
                    public const string Keywords = "certs.palette.certificates.keywords";

                    /// <summary>"certs.palette.certificates.title"</summary>
                    public const string Title = "certs.palette.certificates.title";
                }

                /// <summary>
                /// Keys under "certs.palette.reviews.", matching the shape of Palette.Certificates:
                /// Keywords and Title. Title here gives "certs.palette.reviews.title", and the
                /// class-level Title fields elsewhere each produce their own key.
                /// </summary>
                public static class Reviews
                {
                    /// <summary>"certs.palette.reviews.keywords"</summary>
                    public const string Keywords = "certs.palette.reviews.keywords";

                    /// <summary>"certs.palette.reviews.title"</summary>
                    public const string Title = "certs.palette.reviews.title";
                }
            }

            /// <summary>
            /// Keys under "certs.policy.". Sha1 here gives "certs.policy.sha1", distinct from
            /// Certs.Field.Sha1 ("certs.field.sha1"). MaxDays, MinRsa and NoLimit sort by their
            /// first letters, and Saved here differs from the Saved fields in Export and Owners.
            /// </summary>
            public static class Policy
            {
                /// <summary>"certs.policy.alerts"</summary>
                public const string Alerts = "certs.policy.alerts";

                /// <summary>"certs.policy.curves"</summary>
                public const string Curves = "certs.policy.curves";

                /// <summary>"certs.policy.intro"</summary>
                public const string Intro = "certs.policy.intro";

                /// <summary>"certs.policy.maxDays"</summary>
                public const string MaxDays = "certs.policy.maxDays";

                /// <summary>"certs.policy.minRsa"</summary>
                public const string MinRsa = "certs.policy.minRsa";

                /// <summary>"certs.policy.noLimit"</summary>
                public const string NoLimit = "certs.policy.noLimit";

                /// <summary>"certs.policy.renewal"</summary>
                public const string Renewal = "certs.policy.renewal";

                /// <summary>"certs.policy.saved"</summary>
                public const string Saved = "certs.policy.saved";

                /// <summary>"certs.policy.sha1"</summary>
                public const string Sha1 = "certs.policy.sha1";

                /// <summary>"certs.policy.title"</summary>
                public const string Title = "certs.policy.title";
            }

            /// <summary>
            /// Keys under "certs.reason.". The field AaCompromise lowers only its first letter,
            /// giving "aaCompromise", which sorts first. Ordinal order puts "certificateHold"
            /// before "cessationOfOperation" since 'r' precedes 's'. Superseded here differs from
            /// Certs.Status.Superseded.
            /// </summary>
            public static class Reason
            {
                /// <summary>"certs.reason.aaCompromise"</summary>
                public const string AaCompromise = "certs.reason.aaCompromise";

                /// <summary>"certs.reason.affiliationChanged"</summary>
                public const string AffiliationChanged = "certs.reason.affiliationChanged";

                /// <summary>"certs.reason.caCompromise"</summary>
                public const string CaCompromise = "certs.reason.caCompromise";

                /// <summary>"certs.reason.certificateHold"</summary>
                public const string CertificateHold = "certs.reason.certificateHold";

                /// <summary>"certs.reason.cessationOfOperation"</summary>
                public const string CessationOfOperation = "certs.reason.cessationOfOperation";

                /// <summary>"certs.reason.keyCompromise"</summary>
                public const string KeyCompromise = "certs.reason.keyCompromise";

                /// <summary>"certs.reason.privilegeWithdrawn"</summary>
                public const string PrivilegeWithdrawn = "certs.reason.privilegeWithdrawn";

                /// <summary>"certs.reason.superseded"</summary>
                public const string Superseded = "certs.reason.superseded";

                /// <summary>"certs.reason.unspecified"</summary>
                public const string Unspecified = "certs.reason.unspecified";
            }

            /// <summary>
            /// Keys under "certs.review.": two fields, AllElements and FileName, followed by nine
            /// nested classes from Alert to Ui. Inside this class, the simple names Alert, Errors
            /// and Filter bind to these nested classes and hide Certs.Alert, Certs.Errors and
            /// Certs.Filter, which must then be written in full.
            /// </summary>
            public static class Review
            {
                /// <summary>"certs.review.allElements"</summary>
                public const string AllElements = "certs.review.allElements";

                /// <summary>"certs.review.fileName"</summary>
                public const string FileName = "certs.review.fileName";

                /// <summary>
                /// Keys under "certs.review.alert.": Text and Title. Inside Certs.Review, Alert
                /// means this class; Certs.Alert carries the similar keys "certs.alert.text" and
                /// "certs.alert.title".
                /// </summary>
                public static class Alert
                {
                    /// <summary>"certs.review.alert.text"</summary>
                    public const string Text = "certs.review.alert.text";

                    /// <summary>"certs.review.alert.title"</summary>
                    public const string Title = "certs.review.alert.title";
                }

                /// <summary>
                /// Keys under "certs.review.col.". Its fields Decision and Source share names with
                /// the sibling classes Review.Decision and Review.Source; inside Col those simple
                /// names bind to the string fields. "decidedAt" and "decidedBy" sort before
                /// "decision" because 'd' precedes 's' at the fifth letter. Until and Justification
                /// also appear in Review.Ui with different keys.
                /// </summary>
                public static class Col
                {
                    /// <summary>"certs.review.col.decidedAt"</summary>
                    public const string DecidedAt = "certs.review.col.decidedAt";

                    /// <summary>"certs.review.col.decidedBy"</summary>
                    public const string DecidedBy = "certs.review.col.decidedBy";

                    /// <summary>"certs.review.col.decision"</summary>
                    public const string Decision = "certs.review.col.decision";

                    /// <summary>"certs.review.col.element"</summary>
                    public const string Element = "certs.review.col.element";

                    /// <summary>"certs.review.col.justification"</summary>
                    public const string Justification = "certs.review.col.justification";

                    /// <summary>"certs.review.col.lastLogin"</summary>
                    public const string LastLogin = "certs.review.col.lastLogin";

                    /// <summary>"certs.review.col.login"</summary>
                    public const string Login = "certs.review.col.login";

                    /// <summary>"certs.review.col.path"</summary>
                    public const string Path = "certs.review.col.path";

                    /// <summary>"certs.review.col.person"</summary>
                    public const string Person = "certs.review.col.person";

                    /// <summary>"certs.review.col.source"</summary>
                    public const string Source = "certs.review.col.source";

                    /// <summary>"certs.review.col.until"</summary>
                    public const string Until = "certs.review.col.until";
                }

                /// <summary>
                /// Keys under "certs.review.decision.": Keep, Pending and Revoke. Pending is a
                /// common name here; Certs.Filter.Pending, Certs.Status.Pending and
                /// Review.Errors.Pending are all different keys.
                /// </summary>
                public static class Decision
                {
                    /// <summary>"certs.review.decision.keep"</summary>
                    public const string Keep = "certs.review.decision.keep";

                    /// <summary>"certs.review.decision.pending"</summary>
                    public const string Pending = "certs.review.decision.pending";

                    /// <summary>"certs.review.decision.revoke"</summary>
                    public const string Revoke = "certs.review.decision.revoke";
                }

                /// <summary>
                /// Keys under "certs.review.errors.". Inside Certs.Review and its nested classes,
                /// the simple name Errors binds to this class. NoAccess and NotFound duplicate
                /// field names in Certs.Errors with different values. Ordinal order puts
                /// "noReviewer" before "notFound" since 'R' sorts before 't'.
                /// </summary>
                public static class Errors
                {
                    /// <summary>"certs.review.errors.alreadyOpen"</summary>
                    public const string AlreadyOpen = "certs.review.errors.alreadyOpen";

                    /// <summary>"certs.review.errors.alreadyRevoked"</summary>
                    public const string AlreadyRevoked = "certs.review.errors.alreadyRevoked";

                    /// <summary>"certs.review.errors.badDecision"</summary>
                    public const string BadDecision = "certs.review.errors.badDecision";

                    /// <summary>"certs.review.errors.closed"</summary>
                    public const string Closed = "certs.review.errors.closed";

                    /// <summary>"certs.review.errors.itemNotFound"</summary>
                    public const string ItemNotFound = "certs.review.errors.itemNotFound";

                    /// <summary>"certs.review.errors.justificationRequired"</summary>
                    public const string JustificationRequired = "certs.review.errors.justificationRequired";

                    /// <summary>"certs.review.errors.noAccess"</summary>
                    public const string NoAccess = "certs.review.errors.noAccess";

                    /// <summary>"certs.review.errors.noReviewer"</summary>
                    public const string NoReviewer = "certs.review.errors.noReviewer";

                    /// <summary>"certs.review.errors.notFound"</summary>
                    public const string NotFound = "certs.review.errors.notFound";

                    /// <summary>"certs.review.errors.pending"</summary>
                    public const string Pending = "certs.review.errors.pending";
                }

                /// <summary>
                /// Keys under "certs.review.filter.". "mine" precedes "mineAll" because a prefix
                /// sorts first. Inside Review.Ui the simple name Filter binds to the string field
                /// Ui.Filter, so this class needs Review.Filter there.
                /// </summary>
                public static class Filter
                {
                    /// <summary>"certs.review.filter.all"</summary>
                    public const string All = "certs.review.filter.all";

                    /// <summary>"certs.review.filter.mine"</summary>
                    public const string Mine = "certs.review.filter.mine";

                    /// <summary>"certs.review.filter.mineAll"</summary>
                    public const string MineAll = "certs.review.filter.mineAll";

                    /// <summary>"certs.review.filter.open"</summary>
                    public const string Open = "certs.review.filter.open";
                }

                /// <summary>
                /// Three keys under "certs.review.result.". Revoked here gives
                /// "certs.review.result.revoked", distinct from Review.Ui.Revoked and
                /// Certs.Status.Revoked, although all three fields share the name Revoked.
                /// </summary>
                public static class Result
                {
                    /// <summary>"certs.review.result.alreadyGone"</summary>
                    public const string AlreadyGone = "certs.review.result.alreadyGone";

                    /// <summary>"certs.review.result.revoked"</summary>
                    public const string Revoked = "certs.review.result.revoked";

                    /// <summary>"certs.review.result.sameSource"</summary>
                    public const string SameSource = "certs.review.result.sameSource";
                }

                /// <summary>
                /// Keys under "certs.review.source.", from Admin to Team in ordinal order.
                /// Review.Col.Source is a string field with the same name, and inside Col it hides
                /// this class.
                /// </summary>
                public static class Source
                {
                    /// <summary>"certs.review.source.admin"</summary>
                    public const string Admin = "certs.review.source.admin";

                    /// <summary>"certs.review.source.assignment"</summary>
                    public const string Assignment = "certs.review.source.assignment";

                    /// <summary>"certs.review.source.grant"</summary>
                    public const string Grant = "certs.review.source.grant";

                    /// <summary>"certs.review.source.group"</summary>
                    public const string Group = "certs.review.source.group";

                    /// <summary>"certs.review.source.team"</summary>
                    public const string Team = "certs.review.source.team";
                }

                /// <summary>
                /// Three keys under "certs.review.state.": Cancelled, Completed and Open.
                /// Certs.Csr.State is an unrelated string field; Open here also differs from
                /// Review.Filter.Open ("certs.review.filter.open").
                /// </summary>
                public static class State
                {
                    /// <summary>"certs.review.state.cancelled"</summary>
                    public const string Cancelled = "certs.review.state.cancelled";

                    /// <summary>"certs.review.state.completed"</summary>
                    public const string Completed = "certs.review.state.completed";

                    /// <summary>"certs.review.state.open"</summary>
                    public const string Open = "certs.review.state.open";
                }

                /// <summary>
                /// Keys under "certs.review.ui.", the largest Review group. Its fields Filter and
                /// Export hide Review.Filter and Certs.Export inside Ui. Ordinal order places
                /// "completeTitle" before "completed" ('T' sorts before 'd') and "revokeTitle"
                /// before "revoked"; "never" sorts before "newTitle" since 'v' precedes 'w'.
                /// </summary>
                public static class Ui
                {
                    /// <summary>"certs.review.ui.admins"</summary>
                    public const string Admins = "certs.review.ui.admins";

                    /// <summary>"certs.review.ui.cancel"</summary>
                    public const string Cancel = "certs.review.ui.cancel";

                    /// <summary>"certs.review.ui.cancelPrompt"</summary>
                    public const string CancelPrompt = "certs.review.ui.cancelPrompt";

                    /// <summary>"certs.review.ui.cancelTitle"</summary>
                    public const string CancelTitle = "certs.review.ui.cancelTitle";

                    /// <summary>"certs.review.ui.complete"</summary>
                    public const string Complete = "certs.review.ui.complete";

                    /// <summary>"certs.review.ui.completePrompt"</summary>
                    public const string CompletePrompt = "certs.review.ui.completePrompt";

                    /// <summary>"certs.review.ui.completeTitle"</summary>
                    public const string CompleteTitle = "certs.review.ui.completeTitle";

                    /// <summary>"certs.review.ui.completed"</summary>
                    public const string Completed = "certs.review.ui.completed";

                    /// <summary>"certs.review.ui.count"</summary>
                    public const string Count = "certs.review.ui.count";

                    /// <summary>"certs.review.ui.dueDays"</summary>
                    public const string DueDays = "certs.review.ui.dueDays";

                    /// <summary>"certs.review.ui.emptyText"</summary>
                    public const string EmptyText = "certs.review.ui.emptyText";

                    /// <summary>"certs.review.ui.emptyTitle"</summary>
                    public const string EmptyTitle = "certs.review.ui.emptyTitle";

                    /// <summary>"certs.review.ui.export"</summary>
                    public const string Export = "certs.review.ui.export";

                    /// <summary>"certs.review.ui.filter"</summary>
                    public const string Filter = "certs.review.ui.filter";

                    /// <summary>"certs.review.ui.fromCard"</summary>
                    public const string FromCard = "certs.review.ui.fromCard";

                    /// <summary>"certs.review.ui.items"</summary>
                    public const string Items = "certs.review.ui.items";

                    /// <summary>"certs.review.ui.justification"</summary>
                    public const string Justification = "certs.review.ui.justification";

                    /// <summary>"certs.review.ui.justificationHint"</summary>
                    public const string JustificationHint = "certs.review.ui.justificationHint";

                    /// <summary>"certs.review.ui.never"</summary>
                    public const string Never = "certs.review.ui.never";

                    /// <summary>"certs.review.ui.newTitle"</summary>
                    public const string NewTitle = "certs.review.ui.newTitle";

                    /// <summary>"certs.review.ui.progress"</summary>
                    public const string Progress = "certs.review.ui.progress";

                    /// <summary>"certs.review.ui.reviewer"</summary>
                    public const string Reviewer = "certs.review.ui.reviewer";

                    /// <summary>"certs.review.ui.revokeAsk"</summary>
                    public const string RevokeAsk = "certs.review.ui.revokeAsk";

                    /// <summary>"certs.review.ui.revokeScope"</summary>
                    public const string RevokeScope = "certs.review.ui.revokeScope";

                    /// <summary>"certs.review.ui.revokeTitle"</summary>
                    public const string RevokeTitle = "certs.review.ui.revokeTitle";

                    /// <summary>"certs.review.ui.revoked"</summary>
                    public const string Revoked = "certs.review.ui.revoked";

                    /// <summary>"certs.review.ui.scope"</summary>
                    public const string Scope = "certs.review.ui.scope";

                    /// <summary>"certs.review.ui.scopeCol"</summary>
                    public const string ScopeCol = "certs.review.ui.scopeCol";

                    /// <summary>"certs.review.ui.start"</summary>
                    public const string Start = "certs.review.ui.start";

                    /// <summary>"certs.review.ui.started"</summary>
                    public const string Started = "certs.review.ui.started";

                    /// <summary>"certs.review.ui.subtitle"</summary>
                    public const string Subtitle = "certs.review.ui.subtitle";

                    /// <summary>"certs.review.ui.summary"</summary>
                    public const string Summary = "certs.review.ui.summary";

                    /// <summary>"certs.review.ui.title"</summary>
                    public const string Title = "certs.review.ui.title";

                    /// <summary>"certs.review.ui.toast"</summary>
                    public const string Toast = "certs.review.ui.toast";

                    /// <summary>"certs.review.ui.until"</summary>
                    public const string Until = "certs.review.ui.until";
                }
            }

            /// <summary>
            /// Keys under "certs.status.", the last group under Certs. Pending, Revoked and
            /// Superseded reuse names found in Filter, Reason, Review.Decision, Review.Result and
            /// Review.Ui; each class path gives its own key, such as "certs.status.revoked" against
            /// "certs.review.result.revoked".
            /// </summary>
            public static class Status
            {
                /// <summary>"certs.status.active"</summary>
                public const string Active = "certs.status.active";

                /// <summary>"certs.status.expired"</summary>
                public const string Expired = "certs.status.expired";

                /// <summary>"certs.status.notYetValid"</summary>
                public const string NotYetValid = "certs.status.notYetValid";

                /// <summary>"certs.status.pending"</summary>
                public const string Pending = "certs.status.pending";

                /// <summary>"certs.status.renewalDue"</summary>
                public const string RenewalDue = "certs.status.renewalDue";

                /// <summary>"certs.status.revoked"</summary>
                public const string Revoked = "certs.status.revoked";

                /// <summary>"certs.status.superseded"</summary>
                public const string Superseded = "certs.status.superseded";
            }
        }
    }
}
