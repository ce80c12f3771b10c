/*
 * Holiday type for calendar holidays; it has no name of its own and maps to a day type through
 * DayTypeID.
 */
using System.Collections.Generic;

namespace RCPData.Model
{
    public class CalendarHolidayType
    {
        public CalendarHolidayType()
        {
            CalendarHolidays = new HashSet<CalendarHoliday>();
        }

        public int CalendarHolidayTypeID { get; set; }
        public int DayTypeID { get; set; }

        public virtual ICollection<CalendarHoliday> CalendarHolidays { get; set; }
        public virtual DayType DayType { get; set; }
    }
}
