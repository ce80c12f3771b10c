/*
 * Holds a calculated work time row like ufGetCalcWorkTimeRecords1_Result, but with a nullable long
 * record id and person, event ids, event types and result id stored as non-nullable ints.
 */
namespace RCPData.Model
{
    using System;
    
    public partial class ufGetCalcWorkTimeRecords1_Result1
    {
        /// <summary>
        /// A long? here, against the int RecordID of ufGetCalcWorkTimeRecords1_Result, so values
        /// need conversion between the two types.
        /// </summary>
        public Nullable<long> RecordID { get; set; }
        /// <summary>
        /// Non-nullable ints cannot hold null and default to 0 when unset.
        /// </summary>
        public int PersonID { get; set; }
        public Nullable<System.DateTime> WorkCalcDate { get; set; }
        public int StartEventID { get; set; }
        public Nullable<System.DateTime> StartEventDateTime { get; set; }
        public int StartEventTypeID { get; set; }
        public int EndEventID { get; set; }
        public Nullable<System.DateTime> EndEventDateTime { get; set; }
        public int EndEventTypeID { get; set; }
        public int CalcResultID { get; set; }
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
