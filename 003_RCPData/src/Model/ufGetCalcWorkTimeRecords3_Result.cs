/*
 * Holds one calculated work time row with an int record id, the person and date, start and end
 * events with time and type, a result id, the earliest and latest start times, and integer amounts
 * for time, overtime before and after, breaks, delays and early leaves.
 */
namespace RCPData.Model
{
    using System;
    
    public partial class ufGetCalcWorkTimeRecords3_Result
    {
        public int RecordID { get; set; }
        /// <summary>
        /// Every column but RecordID is nullable, so any of them may be missing from a row.
        /// </summary>
        public Nullable<int> PersonID { get; set; }
        public Nullable<System.DateTime> WorkCalcDate { get; set; }
        public Nullable<int> StartEventID { get; set; }
        public Nullable<System.DateTime> StartEventDateTime { get; set; }
        public Nullable<int> StartEventTypeID { get; set; }
        public Nullable<int> EndEventID { get; set; }
        public Nullable<System.DateTime> EndEventDateTime { get; set; }
        public Nullable<int> EndEventTypeID { get; set; }
        public Nullable<int> CalcResultID { get; set; }
        public Nullable<System.DateTime> MinStartEventDateTime { get; set; }
        public Nullable<System.DateTime> MaxStartEventDateTime { get; set; }
        public Nullable<int> CalcTime { get; set; }
        public Nullable<int> OvertimeBefore { get; set; }
        public Nullable<int> OvertimeAfter { get; set; }
        public Nullable<int> BreakTime { get; set; }
        public Nullable<int> DelayTime { get; set; }
        public Nullable<int> EarlyLeaveTime { get; set; }
    }
}
