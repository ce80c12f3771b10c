/*
 * Holds one event row for calculation, mirroring EventForCalc2View but with WorkCalcDate required,
 * and declares enums that give names to fixed integer codes for activities, calculation methods,
 * holidays, sources, units, weekdays and work-time settings.
 */
using System;

namespace RCPData.Model
{
    public class EventForCalcView
    {
        public int PersonID { get; set; }
        public DateTime WorkCalcDate { get; set; }
        public int EventID { get; set; }
        public DateTime EventDateTime { get; set; }
        public int EventTypeID { get; set; }
        public int SourceID { get; set; }
        public DateTime? MinEventDateTime { get; set; }
        public DateTime? MaxEventDateTime { get; set; }
        public int? EventOffset { get; set; }
        public int WorkTimeSchemeID { get; set; }
        public int? DelayTime { get; set; }
        public int? EarlyLeaveTime { get; set; }
        public DateTime? WorkStart { get; set; }
        public DateTime? WorkEnd { get; set; }
    }

    public enum ActivityTypes { Work = 1, Presence = 2 }
    /// <summary>
    /// Values are not in declaration order, with EntryExit at 2 and Presence at 3, so casts from
    /// stored integers depend on these explicit numbers.
    /// </summary>
    public enum CalcMethods { FirstLast = 1, Presence = 3, EntryExit = 2 }
    public enum CalendarHolidayTypes { PublicHoliday = 1, CompanyHoliday = 2 }
    public enum PersonHolidayTypes { PersonHoliday = 1, SickLeave = 2 }
    public enum SourceTypes { ProxNetDb = 1, Oc500Db = 2, Oc500Lan = 3, Oc500Usb = 4, ProxNetBuffer = 5 }
    public enum UnitTypes { Hour = 1, Minute = 2, Presence = 3 }
    public enum WeekDayTypes { WorkDay = 1, Saturday = 2, Sunday = 3 }
    /// <summary>
    /// Monday is 1 and Sunday 7, unlike System.DayOfWeek where Sunday is 0, so converting between
    /// the two needs an explicit mapping.
    /// </summary>
    public enum WeekDays { Monday = 1, Tuesday = 2, Wendsday = 3, Thursday = 4, Friday = 5, Saturday = 6, Sunday = 7 }
    public enum WorkTimeTypeBasics { HourRange = 1, TimeLimit = 2 }
    public enum WorkTimeTypeOvertimes { DontCalc = 1, Calc = 2, OnlyBeforeWork = 3, OnlyAfterWork = 4 }
}
