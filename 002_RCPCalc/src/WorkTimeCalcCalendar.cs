/*
 * Groups a calendar's dated holidays with a map from each week day to its work day type; the
 * constructor starts both empty.
 */
using System.Collections.Generic;

namespace RCPCalc
{
    public class WorkTimeCalcCalendar
    {            
        public WorkTimeCalcCalendar()
        {
            Holidays = new List<CalendarHoliday>();
            WeekDays = new Dictionary<WeekDayType, WorkDayType>();
        }

        public List<CalendarHoliday> Holidays { get; set; }
        public Dictionary<WeekDayType, WorkDayType> WeekDays { get; set; }
    }
}
