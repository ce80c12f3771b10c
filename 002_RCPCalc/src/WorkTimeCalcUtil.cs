/*
 * Provides whole-minute spans between two times or two events, Polish labels for the enums, a
 * DayOfWeek-to-WeekDayType map and two tables that classify a pair of consecutive event kinds.
 * DiffMinutes never returns a negative span: an equal or reversed pair gives 0. The pair tables
 * are keyed as (earlier kind, later kind): (Entry, Exit) gives Ok, (Exit, Entry) gives Break and
 * (Exit, Exit) gives NoEntry, and the same two events can be passed to DiffMinutes for the span's
 * length. WorkTimeCalcEntryExitResult has no key containing Break, so its indexer throws
 * KeyNotFoundException for such a pair, where WorkTimeCalcFirstLastResult returns a result. Every
 * table is static, built once before the class is first used, and open to changes of its entries.
 */
using System;
using System.Collections.Generic;

namespace RCPCalc
{
    /// <summary>
    /// Static, so every member is shared across the process and there is no instance state.
    /// </summary>
    public static class WorkTimeCalcUtil
    {
        /// <summary>
        /// Returns whole minutes between two DateTime values. Comparison and subtraction use ticks
        /// only and ignore DateTimeKind, so a local and a UTC value are compared as plain clock
        /// readings without conversion.
        /// </summary>
        public static int DiffMinutes(DateTime startDateTime, DateTime endDateTime)
        {
            // Equal or reversed times give 0 rather than a negative span, so 16:00 to 08:00 yields
            // 0, not -480, and a caller cannot tell a reversed pair from an equal one.
            if (startDateTime >= endDateTime)
            {
                return 0;
            }
            // The cast truncates toward zero: 08:00 to 08:59:59 is about 59.98 minutes and gives
            // 59, while 08:00 to 16:30 gives 510.
            return (int)endDateTime.Subtract(startDateTime).TotalMinutes;
        }

        /// <summary>
        /// Applies the DateTime overload's rule to each event's EventDateTimeForCalc; a null event
        /// throws NullReferenceException on the first property read.
        /// </summary>
        public static int DiffMinutes(WorkTimeCalcEvent startEvent, WorkTimeCalcEvent endEvent)
        {
            // Example: an Exit at 12:00 and an Entry at 12:30 give 30; passed the other way round,
            // they give 0.
            if (startEvent.EventDateTimeForCalc >= endEvent.EventDateTimeForCalc)
            {
                return 0;
            }
            return (int)endEvent.EventDateTimeForCalc.Subtract(startEvent.EventDateTimeForCalc).TotalMinutes;
        }

        /// <summary>
        /// Capacity comes from the enum's member count, 7, which equals the number of entries, so
        /// the dictionary does not resize.
        /// </summary>
        public static readonly Dictionary <WeekDayType, string> WeekDayTypeDict = new Dictionary<WeekDayType, string>(Enum.GetNames(typeof(WeekDayType)).Length)
        {
            {WeekDayType.Monday, "Poniedziałek" },
            {WeekDayType.Tuesday, "Wtorek" },
            {WeekDayType.Wednesday, "Środa" },
            {WeekDayType.Thursday, "Czwartek" },
            {WeekDayType.Friday, "Piątek" },
            {WeekDayType.Saturday, "Sobota" },
            {WeekDayType.Sunday, "Niedziela" }
        };

        /// <summary>
        /// readonly fixes only the field reference; entries can still be added, removed or
        /// overwritten through the dictionary.
        /// </summary>
        public static readonly Dictionary<WorkDayType, string> WorkDayTypeDict = new Dictionary<WorkDayType, string>(Enum.GetNames(typeof(WorkDayType)).Length)
        {
            {WorkDayType.WorkDay, "Roboczy" },
            {WorkDayType.Saturday, "Sobota" },
            {WorkDayType.Sunday, "Niedziela" }
        };

        /// <summary>
        /// None is a key as well, so the indexer finds all three members; a value outside them,
        /// such as (CalendarHolidayDayType)0, throws KeyNotFoundException.
        /// </summary>
        public static readonly Dictionary<CalendarHolidayDayType, string> CalendarHolidayDayTypeDict = new Dictionary<CalendarHolidayDayType, string>(Enum.GetNames(typeof(CalendarHolidayDayType)).Length)
        {
            {CalendarHolidayDayType.None,"" },
            {CalendarHolidayDayType.PublicHoliday,"Święto" },
            {CalendarHolidayDayType.CompanyHoliday, "Firmowe" },
        };

        /// <summary>
        /// Four keys including None, matching the capacity of 4; a value cast from an integer other
        /// than -1 or 6 to 8 has no key here.
        /// </summary>
        public static readonly Dictionary<PersonHolidayDayType, string> PersonHolidayDayTypeDict = new Dictionary<PersonHolidayDayType, string>(Enum.GetNames(typeof(PersonHolidayDayType)).Length)
        {
            {PersonHolidayDayType.None,"" },
            {PersonHolidayDayType.HolidayPaid,"Urlop płatny" },
            {PersonHolidayDayType.HolidayNotPaid,"Urlop bezpłatny" },
            {PersonHolidayDayType.Sickness,"Zwolnienie" }
        };

        public static readonly Dictionary<WorkCalcBasicTimeType, string> WorkCalcBasicTimeTypeDict = new Dictionary<WorkCalcBasicTimeType, string>(Enum.GetNames(typeof(WorkCalcBasicTimeType)).Length)
        {
                { WorkCalcBasicTimeType.HourRange,""},
                { WorkCalcBasicTimeType.TimeLimit,""}
        };

        /// <summary>
        /// Keys cover all four WorkCalcOvertimeType members and every label is the same, so the
        /// labels cannot tell the members apart.
        /// </summary>
        public static readonly Dictionary<WorkCalcOvertimeType, string> WorkCalcOvertimeTypeDict= new Dictionary<WorkCalcOvertimeType, string>(Enum.GetNames(typeof(WorkCalcOvertimeType)).Length)
        { 
                { WorkCalcOvertimeType.NoOvertime,""},
                { WorkCalcOvertimeType.Overtime,""},
                { WorkCalcOvertimeType.OnlyAfterWork,""},
                { WorkCalcOvertimeType.OnlyBeforeWork,""}
        };

        public static readonly Dictionary <WorkTimeCalcMethod, string> WorkTimeCalcMethodDict = new Dictionary<WorkTimeCalcMethod, string>(Enum.GetNames(typeof(WorkTimeCalcMethod)).Length)
        { 
            { WorkTimeCalcMethod.FirstLast,"Pierwsze - Ostatnie" },
            { WorkTimeCalcMethod.EntryExit,"Wejście - Wyjście" },
            { WorkTimeCalcMethod.Presence,"Obecność" }
        };

        public static readonly Dictionary<WorkTimeCalcDateType, string> WorkTimeCalcDateTypeDict = new Dictionary<WorkTimeCalcDateType, string>(Enum.GetNames(typeof(WorkTimeCalcDateType)).Length)
        {
            {WorkTimeCalcDateType.Const,"Stała wg informacji w zdarzeniach" },
            {WorkTimeCalcDateType.EventDateTime,"Wyliczana wg daty zdarzenia" },
            {WorkTimeCalcDateType.EntryDateTime,"Wyliczana wg daty wejścia" },
            {WorkTimeCalcDateType.ExitDateTime,"Wyliczana wg daty wyjścia" }
        };

        public static readonly Dictionary<ActivityType, string> ActivityTypeDict = new Dictionary<ActivityType, string>(Enum.GetNames(typeof(ActivityType)).Length)
        {
            { ActivityType.Work,"Praca" },
            { ActivityType.Presence,"Obecność" }
        };

        /// <summary>
        /// UnitType.Presence shares its label with ActivityType.Presence and
        /// WorkTimeCalcMethod.Presence, so the text alone does not show which enum it came from.
        /// </summary>
        public static readonly Dictionary<UnitType, string> UnitTypeDict = new Dictionary<UnitType, string>(Enum.GetNames(typeof(UnitType)).Length)
        {
            { UnitType.Hour,"Godzina" },
            { UnitType.Minute, "Minuta" },
            { UnitType.Presence, "Obecność" },
        };

        /// <summary>
        /// Not readonly, unlike the dictionaries above, so the field itself can be reassigned; code
        /// that kept the old reference goes on using the old dictionary.
        /// </summary>
        public static Dictionary<WorkEventType, string> WorkEventTypeDict = new Dictionary<WorkEventType, string>(Enum.GetNames(typeof(WorkEventType)).Length)
        {
            { WorkEventType.Entry,"Wejście"},
            { WorkEventType.Exit,"Wyjście"},
            { WorkEventType.WorkExit,"Wyjście służbowe"},
            { WorkEventType.Break,"Przerwa"}
        };

        /// <summary>
        /// The negative members are keys too, so every WorkTimeCalcResult member has a label; for
        /// example the value -2 finds NoEntry.
        /// </summary>
        public static Dictionary<WorkTimeCalcResult, string> WorkTimeCalcResultDict = new Dictionary<WorkTimeCalcResult, string>(Enum.GetNames(typeof(WorkTimeCalcResult)).Length)
        {
            { WorkTimeCalcResult.Unknown, "Nieznany" },
            { WorkTimeCalcResult.NoEntry, "Brak wejścia" },
            { WorkTimeCalcResult.NoExit,  "Brak wyjścia" },
            { WorkTimeCalcResult.Ok,      "OK" },
            { WorkTimeCalcResult.Break,   "Przerwa" },
        };

        /// <summary>
        /// Maps (earlier event, later event) to the outcome of that pair. A break event is the exit
        /// for a break, so its pairs are those of Exit. Tuple compares by value, so a freshly
        /// created Tuple.Create(Entry, Exit) finds the entry.
        /// </summary>
        public static Dictionary<Tuple<WorkEventType, WorkEventType>, WorkTimeCalcResult> WorkTimeCalcFirstLastResult = new Dictionary<Tuple<WorkEventType, WorkEventType>, WorkTimeCalcResult>()
        {
            { Tuple.Create<WorkEventType, WorkEventType>(WorkEventType.Entry,    WorkEventType.Entry),    WorkTimeCalcResult.NoExit }, // 1 
            { Tuple.Create<WorkEventType, WorkEventType>(WorkEventType.Entry,    WorkEventType.Exit),     WorkTimeCalcResult.Ok },     // 2
            { Tuple.Create<WorkEventType, WorkEventType>(WorkEventType.Entry,    WorkEventType.WorkExit), WorkTimeCalcResult.Ok }, // 3
            { Tuple.Create<WorkEventType, WorkEventType>(WorkEventType.Exit,     WorkEventType.Entry),    WorkTimeCalcResult.Break }, // 4
            { Tuple.Create<WorkEventType, WorkEventType>(WorkEventType.Exit,     WorkEventType.Exit),     WorkTimeCalcResult.NoEntry }, // 5
            { Tuple.Create<WorkEventType, WorkEventType>(WorkEventType.Exit,     WorkEventType.WorkExit), WorkTimeCalcResult.NoEntry }, // 6
            { Tuple.Create<WorkEventType, WorkEventType>(WorkEventType.WorkExit, WorkEventType.Entry),    WorkTimeCalcResult.Ok }, // 7
            { Tuple.Create<WorkEventType, WorkEventType>(WorkEventType.WorkExit, WorkEventType.Exit),     WorkTimeCalcResult.NoEntry }, // 8
            { Tuple.Create<WorkEventType, WorkEventType>(WorkEventType.WorkExit, WorkEventType.WorkExit), WorkTimeCalcResult.NoExit }, // 9
            { Tuple.Create<WorkEventType, WorkEventType>(WorkEventType.Entry,    WorkEventType.Break),    WorkTimeCalcResult.Ok }, // 10
            { Tuple.Create<WorkEventType, WorkEventType>(WorkEventType.Break,    WorkEventType.Entry),    WorkTimeCalcResult.Break }, // 11
            { Tuple.Create<WorkEventType, WorkEventType>(WorkEventType.Break,    WorkEventType.Break),    WorkTimeCalcResult.NoEntry }, // 12
            { Tuple.Create<WorkEventType, WorkEventType>(WorkEventType.Break,    WorkEventType.Exit),     WorkTimeCalcResult.NoEntry }, // 13
            { Tuple.Create<WorkEventType, WorkEventType>(WorkEventType.Exit,     WorkEventType.Break),    WorkTimeCalcResult.NoEntry }, // 14
            { Tuple.Create<WorkEventType, WorkEventType>(WorkEventType.Break,    WorkEventType.WorkExit), WorkTimeCalcResult.NoEntry }, // 15
            { Tuple.Create<WorkEventType, WorkEventType>(WorkEventType.WorkExit, WorkEventType.Break),    WorkTimeCalcResult.NoEntry } // 16
        };

        /// <summary>
        /// Holds the first nine mappings of WorkTimeCalcFirstLastResult, without Break; the two
        /// are separate objects, so a change to one does not affect the other.
        /// </summary>
        public static Dictionary<Tuple<WorkEventType, WorkEventType>, WorkTimeCalcResult> WorkTimeCalcEntryExitResult = new Dictionary<Tuple<WorkEventType, WorkEventType>, WorkTimeCalcResult>()
        {
            { Tuple.Create<WorkEventType, WorkEventType>(WorkEventType.Entry,    WorkEventType.Entry),    WorkTimeCalcResult.NoExit }, // 1
            { Tuple.Create<WorkEventType, WorkEventType>(WorkEventType.Entry,    WorkEventType.Exit),     WorkTimeCalcResult.Ok },     // 2
            { Tuple.Create<WorkEventType, WorkEventType>(WorkEventType.Entry,    WorkEventType.WorkExit), WorkTimeCalcResult.Ok },     // 3
            { Tuple.Create<WorkEventType, WorkEventType>(WorkEventType.Exit,     WorkEventType.Entry),    WorkTimeCalcResult.Break },  // 4
            { Tuple.Create<WorkEventType, WorkEventType>(WorkEventType.Exit,     WorkEventType.Exit),     WorkTimeCalcResult.NoEntry }, // 5
            { Tuple.Create<WorkEventType, WorkEventType>(WorkEventType.Exit,     WorkEventType.WorkExit), WorkTimeCalcResult.NoEntry }, // 6
            { Tuple.Create<WorkEventType, WorkEventType>(WorkEventType.WorkExit, WorkEventType.Entry),    WorkTimeCalcResult.Ok },     // 7
            { Tuple.Create<WorkEventType, WorkEventType>(WorkEventType.WorkExit, WorkEventType.Exit),     WorkTimeCalcResult.NoEntry }, // 8
            { Tuple.Create<WorkEventType, WorkEventType>(WorkEventType.WorkExit, WorkEventType.WorkExit), WorkTimeCalcResult.NoExit }   // 9
        };

        /// <summary>
        /// Bridges System.DayOfWeek, where Sunday is 0, and WeekDayType, where Sunday is 7; the
        /// other six days have equal numbers in both. DayOfWeekDayTypes[DayOfWeek.Sunday] gives
        /// WeekDayType.Sunday, where a direct cast would give 0, which no WeekDayType member has.
        /// All seven DayOfWeek values are keys, so the indexer never throws for a value read from
        /// DateTime.DayOfWeek.
        /// </summary>
        public static Dictionary<DayOfWeek, WeekDayType> DayOfWeekDayTypes = new Dictionary<DayOfWeek, WeekDayType>(7)
        {
            { DayOfWeek.Monday , WeekDayType.Monday },
            { DayOfWeek.Tuesday , WeekDayType.Tuesday },
            { DayOfWeek.Wednesday , WeekDayType.Wednesday },
            { DayOfWeek.Thursday , WeekDayType.Thursday },
            { DayOfWeek.Friday , WeekDayType.Friday },
            { DayOfWeek.Saturday , WeekDayType.Saturday },
            { DayOfWeek.Sunday , WeekDayType.Sunday },
        };
    }
}
