/*
 * Holds one person and date to calculate, with the week day, day type, calendar, basic and
 * overtime work types, any calendar or personal holiday, and the calculation method.
 */
namespace RCPData.Model
{
    using System;
    
    public partial class ufGetDatesForWorkTimeCalc_Result
    {
        public Nullable<System.DateTime> CalcDate { get; set; }
        public Nullable<int> CalcDateWeekDayID { get; set; }
        public Nullable<int> CalcDateDayTypeID { get; set; }
        public Nullable<int> PersonID { get; set; }
        public Nullable<int> CalendarID { get; set; }
        public Nullable<int> WorkTimeTypeBasicID { get; set; }
        /// <summary>
        /// Limit, start and end come with WorkTimeTypeBasicID, as in WorkTimeScheme, but may be
        /// null here.
        /// </summary>
        public Nullable<int> WorkTimeTypeBasicLimit { get; set; }
        public Nullable<System.TimeSpan> WorkTimeTypeBasicStart { get; set; }
        public Nullable<System.TimeSpan> WorkTimeTypeBasicEnd { get; set; }
        public Nullable<int> WorkTimeTypeOvertimeID { get; set; }
        /// <summary>
        /// The holiday date and type stay null when that date has no matching holiday.
        /// </summary>
        public Nullable<System.DateTime> CalendarHolidayDate { get; set; }
        public Nullable<int> CalendarHolidayDayTypeID { get; set; }
        public Nullable<System.DateTime> PersonHolidayDate { get; set; }
        public Nullable<int> PersonHolidayDayTypeID { get; set; }
        public Nullable<int> CalcMethodID { get; set; }
    }
}
