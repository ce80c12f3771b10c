/*
 * Plain data holder for one event row with its person, timing window, offset and work-time scheme
 * values; it has no logic and differs from EventForCalcView only in letting WorkCalcDate be null.
 */
using System;

namespace RCPData.Model
{
    public class EventForCalc2View
    {
        public int PersonID { get; set; }
        /// <summary>
        /// Nullable here, so a row can carry an event without a calculation date.
        /// </summary>
        public DateTime? WorkCalcDate { get; set; }
        public int EventID { get; set; }
        public DateTime EventDateTime { get; set; }
        public int EventTypeID { get; set; }
        public int SourceID { get; set; }
        public DateTime? MinEventDateTime { get; set; }
        public DateTime? MaxEventDateTime { get; set; }
        public int? EventOffset { get; set; }
        public int WorkTimeSchemeID { get; set; }
        public int? DelayTime { get; set; }
        public int? EarlyLeaveTime { get; set; }
        public DateTime? WorkStart { get; set; }
        public DateTime? WorkEnd { get; set; }
    }
}
