/*
 * Carries one computed work-time row with nullable minute totals and salaries, plus read-only
 * properties that render each minute total as hours-and-minutes text.
 */
using System;

namespace RCPData.Model
{
    public class WorkTimeSummary
    {
        public int? PersonId { get; set; }

        public string PersonName { get; set; }

        public int? ActivityId { get; set; }

        public DateTime? CalcDate { get; set; }

        public string CalcDayDescription { get; set; }

        public int? BasicTimeMinutes { get; set; }

        public int? OvertimeMinutes { get; set; }

        public int? BreakMinutes { get; set; }

        public int? DelayMinutes { get; set; }

        public int? EarlyLeaveMinutes { get; set; }

        public decimal? BasicSalary { get; set; }

        public decimal? OvertimeSalary { get; set; }

        public bool? CalcErrors { get; set; }

        public string WorkTime
        {
            // Integer division gives the hours and the remainder gives the minutes: 135 gives
            // "02:15", 6000 gives "100:00", and a null total gives ":" because both lifted results
            // are null.
            get { return string.Format("{0:#00}:{1:#00}", BasicTimeMinutes / 60, BasicTimeMinutes % 60); }
        }

        /// <summary>
        /// Same rendering for OvertimeMinutes, and likewise for the properties below.
        /// </summary>
        public string Overtime
        {
            get { return string.Format("{0:#00}:{1:#00}", OvertimeMinutes / 60, OvertimeMinutes % 60); }
        }

        public string Break
        {
            get { return string.Format("{0:#00}:{1:#00}", BreakMinutes / 60, BreakMinutes % 60); }
        }

        public string Delay
        {
            get { return string.Format("{0:#00}:{1:#00}", DelayMinutes / 60, DelayMinutes % 60); }
        }

        public string EarlyLeave
        {
            get { return string.Format("{0:#00}:{1:#00}", EarlyLeaveMinutes / 60, EarlyLeaveMinutes % 60); }
        }
    }
}
