/*
 * Holds one pairing of a start and an end event for a person and calculation date, with a result
 * id and earliest and latest start times but no time amounts.
 */
using System;

namespace RCPData.Model
{
    /// <summary>
    /// Not partial, unlike the other row types, so it cannot be extended in a second file.
    /// </summary>
    public class ufGetCalcWorkTimeRecords_Result
    {
        public int RecordID { get; set; }
        public int? PersonID { get; set; }
        public DateTime? WorkCalcDate { get; set; }
        public int? StartEventID { get; set; }
        public DateTime? StartEventDateTime { get; set; }
        public int? StartEventTypeID { get; set; }
        public int? EndEventID { get; set; }
        public DateTime? EndEventDateTime { get; set; }
        public int? EndEventTypeID { get; set; }
        public int? CalcResultID { get; set; }
        public DateTime? MinStartEventDateTime { get; set; }
        public DateTime? MaxStartEventDateTime { get; set; }
    }
}
