/*
 * Describes one day of the week by id, full name and short name, and holds the calendar week days
 * and person scheme days that refer to it.
 */
namespace RCPData.Model
{
    using System.Collections.Generic;
    
    public partial class WeekDay
    {
        /// <summary>
        /// Both collections start empty instead of null, so they can be enumerated at once.
        /// </summary>
        public WeekDay()
        {
            this.CalendarWeekDays = new HashSet<CalendarWeekDay>();
            this.PersonWorkTimeSchemeDays = new HashSet<PersonWorkTimeSchemeDay>();
        }
    
        public int WeekDayID { get; set; }
        public string WeekDayName { get; set; }
        public string WeekDayShortName { get; set; }
    
        public virtual ICollection<CalendarWeekDay> CalendarWeekDays { get; set; }
        public virtual ICollection<PersonWorkTimeSchemeDay> PersonWorkTimeSchemeDays { get; set; }
    }
}
