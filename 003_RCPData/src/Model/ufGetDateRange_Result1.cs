/*
 * Holds one date in a date list with its week day id.
 */
namespace RCPData.Model
{
    using System;
    
    public partial class ufGetDateRange_Result1
    {
        public Nullable<System.DateTime> ListDate { get; set; }
        public Nullable<int> WeekDayID { get; set; }
    }
}
