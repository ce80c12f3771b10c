/*
 * Holds one personal holiday for a person: the date, its week day id and the holiday type id, each
 * nullable.
 */
namespace RCPData.Model
{
    using System;
    
    public partial class ufGetPersonHoliday_Result
    {
        public Nullable<int> PersonID { get; set; }
        public Nullable<System.DateTime> HolidayDate { get; set; }
        public Nullable<int> WeekDayID { get; set; }
        public Nullable<int> PersonHolidayTypeID { get; set; }
    }
}
