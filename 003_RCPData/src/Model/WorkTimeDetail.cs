/*
 * Carries one flat row of a person's calculated work time for one date, with ids and names side by
 * side. It gathers the day type, any calendar and personal holiday, the basic and overtime work
 * time types with their limits and hours, the calculation method, the start and end events, the
 * result and the minute totals. No property refers to another object, so a row can be bound or
 * exported on its own.
 */
namespace RCPData.Model
{
    using System;
    
    public partial class WorkTimeDetail
    {
        /// <summary>
        /// Every property is nullable or a string, so any column may be missing; read values
        /// through HasValue or ?? rather than assuming a number or date.
        /// </summary>
        public Nullable<int> PersonId { get; set; }
        public string PersonName { get; set; }
        public Nullable<int> ActivityId { get; set; }
        public Nullable<System.DateTime> CalcDate { get; set; }
        public Nullable<int> DayTypeId { get; set; }
        public string DayTypeName { get; set; }
        /// <summary>
        /// HolidayDate, PersonHolidayDate and their type columns stay null on days with no matching
        /// holiday.
        /// </summary>
        public Nullable<System.DateTime> HolidayDate { get; set; }
        public Nullable<int> CalendarHolidayTypeId { get; set; }
        public string CalendarHolidayTypeName { get; set; }
        public string HolidayName { get; set; }
        public Nullable<System.DateTime> PersonHolidayDate { get; set; }
        public Nullable<int> PersonHolidayDayTypeId { get; set; }
        public string PersonHolidayDayTypeName { get; set; }
        public Nullable<int> WorkTimeTypeBasicId { get; set; }
        public string WorkTimeTypeBasicName { get; set; }
        /// <summary>
        /// Start and end are times of day as TimeSpan, without a date.
        /// </summary>
        public Nullable<System.TimeSpan> WorkTimeTypeBasicStart { get; set; }
        public Nullable<System.TimeSpan> WorkTimeTypeBasicEnd { get; set; }
        public Nullable<int> WorkTimeTypeBasicLimit { get; set; }
        public Nullable<int> CalcMethodId { get; set; }
        public string CalcMethodName { get; set; }
        public Nullable<int> WorkTimeTypeOvertimeId { get; set; }
        public string WorkTimeTypeOvertimeName { get; set; }
        public Nullable<System.DateTime> StartEventDateTime { get; set; }
        public Nullable<int> StartEventTypeId { get; set; }
        public string StartEventTypeName { get; set; }
        public Nullable<System.DateTime> EndEventDateTime { get; set; }
        public Nullable<int> EndEventTypeId { get; set; }
        public string EndEventTypeName { get; set; }
        public Nullable<int> CalcResultId { get; set; }
        public string CalcResultName { get; set; }
        /// <summary>
        /// Earliest and latest start event times, next to the chosen start event above.
        /// </summary>
        public Nullable<System.DateTime> MinStartEventDateTime { get; set; }
        public Nullable<System.DateTime> MaxStartEventDateTime { get; set; }
        /// <summary>
        /// Totals are whole minutes; for example 135 means two hours fifteen minutes.
        /// </summary>
        public Nullable<int> TotalTimeMinutes { get; set; }
        public Nullable<int> BasicTimeMinutes { get; set; }
        public Nullable<int> OvertimeMinutes { get; set; }
        public Nullable<int> OvertimeAfterMinutes { get; set; }
        public Nullable<int> OvertimeBeforeMinutes { get; set; }
        public Nullable<int> BreakMinutes { get; set; }
        public Nullable<int> DelayMinutes { get; set; }
        public Nullable<int> EarlyLeaveMinutes { get; set; }
    }
}
