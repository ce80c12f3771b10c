/*
 * One holiday period of a person, from HolidayStart to HolidayEnd, with its holiday type.
 */
using System;

namespace RCPData.Model
{
    public class PersonHoliday
    {
        public int PersonHolidayID { get; set; }
        public int PersonID { get; set; }
        public DateTime HolidayStart { get; set; }
        public DateTime HolidayEnd { get; set; }
        public int PersonHolidayTypeID { get; set; }

        public virtual Person Person { get; set; }
        public virtual PersonHolidayType PersonHolidayType { get; set; }
    }
}
