/*
 * Holds one dated, named calendar holiday and its holiday day type.
 */
using System;

namespace RCPCalc
{
    public class CalendarHoliday
    {
        public DateTime HolidayDate { get; set; }
        public string HolidayName { get; set; }
        public CalendarHolidayDayType DayType { get; set; }
    }
}
