/*
 * Ties a week day type to one day type and holds the calendar week days that use it.
 */
namespace RCPData.Model
{
    using System.Collections.Generic;
    
    public partial class WeekDayType
    {
        public WeekDayType()
        {
            this.CalendarWeekDays = new HashSet<CalendarWeekDay>();
        }
    
        public int WeekDayTypeID { get; set; }
        /// <summary>
        /// Foreign key matching the DayType reference below.
        /// </summary>
        public int DayTypeID { get; set; }
    
        public virtual ICollection<CalendarWeekDay> CalendarWeekDays { get; set; }
        public virtual DayType DayType { get; set; }
    }
}
