/*
 * Entity for a calendar: its name, info text and default flag, plus its holidays, its week day
 * settings and the work time schemes built on it.
 */
using System.Collections.Generic;

namespace RCPData.Model
{

    public class Calendar
    {
        public Calendar()
        {
            CalendarHolidays = new HashSet<CalendarHoliday>();
            CalendarWeekDays = new HashSet<CalendarWeekDay>();
            WorkTimeSchemes = new HashSet<WorkTimeScheme>();
        }
    
        public int CalendarID { get; set; }
        public string CalendarName { get; set; }
        /// <summary>
        /// Only a flag; nothing in this class stops more than one calendar from being marked
        /// default.
        /// </summary>
        public bool IsDefault { get; set; }
        public string CalendarInfo { get; set; }

        public virtual ICollection<CalendarHoliday> CalendarHolidays { get; set; }
        public virtual ICollection<CalendarWeekDay> CalendarWeekDays { get; set; }
        public virtual ICollection<WorkTimeScheme> WorkTimeSchemes { get; set; }
    }
}
