/*
 * Holds one day type id in a list of such ids.
 */
namespace RCPData.Model
{
    using System;
    
    public partial class ufGetDayTypeListFromString_Result
    {
        public Nullable<int> DayTypeID { get; set; }
    }
}
