/*
 * Holds a calculated work time row with a nullable long record id, where person, events, event
 * times, event types and result id are all required.
 */
namespace RCPData.Model
{
    using System;
    
    public partial class ufGetCalcWorkTimeRecords3_Result1
    {
        public Nullable<long> RecordID { get; set; }
        public int PersonID { get; set; }
        public Nullable<System.DateTime> WorkCalcDate { get; set; }
        public int StartEventID { get; set; }
        /// <summary>
        /// Start and end times are non-nullable DateTime and default to DateTime.MinValue when
        /// unset.
        /// </summary>
        public System.DateTime StartEventDateTime { get; set; }
        public int StartEventTypeID { get; set; }
        public int EndEventID { get; set; }
        public System.DateTime EndEventDateTime { get; set; }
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
