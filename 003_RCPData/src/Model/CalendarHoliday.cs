/*
 * One dated, named holiday in a calendar, with its holiday type and an active flag.
 */
using System;

namespace RCPData.Model
{
    public class CalendarHoliday
    {
        public int CalendarHolidayID { get; set; }
        public int CalendarID { get; set; }
        public DateTime HolidayDate { get; set; }
        public string HolidayName { get; set; }
        public int CalendarHolidayTypeID { get; set; }
        public bool IsActive { get; set; }

        public virtual Calendar Calendar { get; set; }
        public virtual CalendarHolidayType CalendarHolidayType { get; set; }
    }
}
