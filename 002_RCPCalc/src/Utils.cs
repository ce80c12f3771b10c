/*
 * Enumerations shared by the calculator: day kinds, holiday and absence kinds, calculation
 * settings, units, event kinds and calculation outcomes. Only WorkTimeCalcResult has a member at
 * 0, so the default value of every other enum here names no member.
 */
namespace RCPCalc
{
    /// <summary>
    /// Numbered Monday 1 to Sunday 7, so a cast from System.DayOfWeek matches for Monday to
    /// Saturday but gives 0 for Sunday.
    /// </summary>
    public enum WeekDayType
    {
        Monday = 1,
        Tuesday = 2,
        Wednesday = 3,
        Thursday = 4,
        Friday = 5,
        Saturday = 6,
        Sunday = 7
    };

    public enum WorkDayType
    {
        WorkDay = 1,
        Saturday,
        Sunday
    }

    /// <summary>
    /// Its 4 and 5 follow WorkDayType's 1 to 3, and PersonHolidayDayType takes 6 to 8, so no
    /// positive value is shared by the three enums.
    /// </summary>
    public enum CalendarHolidayDayType
    {
        None = -1,
        PublicHoliday = 4,
        CompanyHoliday,
    }

    public enum PersonHolidayDayType
    {
        None = -1,
        HolidayPaid = 6,
        HolidayNotPaid,
        Sickness
    }

    public enum WorkCalcBasicTimeType
    {
        HourRange = 1,
        TimeLimit
    }

    public enum WorkCalcOvertimeType
    {
        NoOvertime = 1,
        Overtime,
        OnlyAfterWork,
        OnlyBeforeWork
    }

    public enum WorkTimeCalcMethod
    { 
        FirstLast = 1,
        EntryExit,
        Presence
    }

    public enum WorkTimeCalcDateType
    {
        Const = 1,
        EventDateTime,
        EntryDateTime,
        ExitDateTime
    }

    public enum ActivityType
    {
        Work = 1,
        Presence
    }

    public enum UnitType
    {
        Hour = 1,
        Minute,
        Presence
    }

    public enum WorkEventType
    {
        Entry = 1,
        Exit,
        WorkExit,
        Break
    }

    /// <summary>
    /// Unknown, NoEntry and NoExit are below zero, so result &lt; 0 separates them from Ok and
    /// Break.
    /// </summary>
    public enum WorkTimeCalcResult
    { 
        Unknown = -10,
        NoEntry = -2,
        NoExit = -1,
        Ok = 0,
        Break = 1    
    }
}
