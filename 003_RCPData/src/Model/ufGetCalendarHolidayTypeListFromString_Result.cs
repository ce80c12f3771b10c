/*
 * Holds one calendar holiday type id in a list of such ids.
 */
namespace RCPData.Model
{
    using System;
    
    public partial class ufGetCalendarHolidayTypeListFromString_Result
    {
        public Nullable<int> CalendarHolidayTypeID { get; set; }
    }
}
