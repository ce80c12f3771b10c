/*
 * Describes one calendar date for the work time calculation: its week day, work day type, any
 * calendar holiday and the activity name with basic and overtime prices. A new instance starts at
 * today, as a work day with no holiday. Description builds a label from lookup tables in
 * WorkTimeCalcUtil.
 */
using System;

namespace RCPCalc
{
    public class WorkTimeCalcDate
    {
        public WorkTimeCalcDate()
        {
            Date = DateTime.Today;
            // WeekDay is taken from today's day of week, so assigning Date later leaves WeekDay as
            // it was unless it is set too.
            WeekDay = WorkTimeCalcUtil.DayOfWeekDayTypes[DateTime.Today.DayOfWeek];
            DayType = WorkDayType.WorkDay;
            CalendarHolidayType = CalendarHolidayDayType.None;
        }

        public DateTime Date { get; set; }
        public WeekDayType WeekDay { get; set; }
        public WorkDayType DayType { get; set; }
        public bool IsCalendarHoliday { get; set; }
        public CalendarHolidayDayType CalendarHolidayType { get; set; }
        public string CalendarHolidayName { get; set; }

        public string ActivityName { get; set; }
        public decimal BasicTimePrice { get; set; }
        public decimal OvertimePrice { get; set; }

        public string Description
        {
            get
            {
                // With no holiday type the label is the day type text alone; otherwise the holiday
                // text is appended after ", ".
                return
                    WorkTimeCalcUtil.WorkDayTypeDict[DayType]
                    + (CalendarHolidayType == CalendarHolidayDayType.None
                            ? ""
                            : ", " + WorkTimeCalcUtil.CalendarHolidayDayTypeDict[CalendarHolidayType]
                        );
            }
        }
    }
}
