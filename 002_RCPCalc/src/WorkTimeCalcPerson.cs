/*
 * Describes a person by id and name, with a list of personal holidays that each hold a date and a
 * holiday type. Events are matched to a person by PersonId.
 */
using System;
using System.Collections.Generic;

namespace RCPCalc
{
    public class PersonHoliday
    {
        public DateTime HolidayDate { get; set; }
        public PersonHolidayDayType HolidayType { get; set; }
    }

    public class WorkTimeCalcPerson
    {            
        public WorkTimeCalcPerson()
        {
            PersonHolidays = new List<PersonHoliday>();
        }

        public int PersonId { get; set; }
        public string PersonName { get; set; }

        public List<PersonHoliday> PersonHolidays { get; set; }
    }
}
