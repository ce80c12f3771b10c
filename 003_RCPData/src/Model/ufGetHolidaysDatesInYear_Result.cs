/*
 * Holds one holiday's year, date and name; all three may be null.
 */
namespace RCPData.Model
{
    using System;
    
    public partial class ufGetHolidaysDatesInYear_Result
    {
        public Nullable<int> Year { get; set; }
        public Nullable<System.DateTime> HolidayDate { get; set; }
        public string HolidayName { get; set; }
    }
}
