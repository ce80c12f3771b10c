/*
 * Holds one calculated work time row: an int record id, the person and calculation date, the start
 * and end events with id, time and type, a result id, the earliest and latest start times, and
 * integer amounts for calculated time, overtime after and before, breaks, delays and early leaves.
 */
namespace RCPData.Model
{
    using System;
    
    public partial class ufGetCalcWorkTimeRecords1_Result
    {
        public int RecordID { get; set; }
        /// <summary>
        /// Every column but RecordID is nullable, so a row may lack a person, an event or any
        /// amount.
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
        public Nullable<int> OvertimeAfter { get; set; }
        public Nullable<int> OvertimeBefore { get; set; }
        public Nullable<int> BreakTime { get; set; }
        public Nullable<int> DelayTime { get; set; }
        public Nullable<int> EarlyLeaveTime { get; set; }
    }
}
