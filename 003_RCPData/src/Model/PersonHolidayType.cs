/*
 * Person holiday type that maps to a day type through DayTypeID, with the holidays of that type.
 */
using System.Collections.Generic;

namespace RCPData.Model
{
    public class PersonHolidayType
    {
        public PersonHolidayType()
        {
            PersonHolidays = new HashSet<PersonHoliday>();
        }

        public int PersonHolidayTypeID { get; set; }
        public int DayTypeID { get; set; }

        public virtual DayType DayType { get; set; }
        public virtual ICollection<PersonHoliday> PersonHolidays { get; set; }
    }
}
