/*
 * Named day type shared by four other entities: calendar holiday types, person holiday types, week
 * day types and work time scheme day types, which each refer back to it by DayTypeID.
 */
using System.Collections.Generic;

namespace RCPData.Model
{

    public class DayType
    {
        public DayType()
        {
            // All four collections start empty, so none is null on a new object.
            CalendarHolidayTypes = new HashSet<CalendarHolidayType>();
            PersonHolidayTypes = new HashSet<PersonHolidayType>();
            WeekDayTypes = new HashSet<WeekDayType>();
            WorkTimeSchemeDayTypes = new HashSet<WorkTimeSchemeDayType>();
        }

        public int DayTypeID { get; set; }
        public string DayTypeName { get; set; }

        public virtual ICollection<CalendarHolidayType> CalendarHolidayTypes { get; set; }
        public virtual ICollection<PersonHolidayType> PersonHolidayTypes { get; set; }
        public virtual ICollection<WeekDayType> WeekDayTypes { get; set; }
        public virtual ICollection<WorkTimeSchemeDayType> WorkTimeSchemeDayTypes { get; set; }
    }
}
