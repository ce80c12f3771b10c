/*
 * Holds the settings that drive the work time calculation: basic hours and limit, the pairing
 * method, the report date rule, break and subtraction flags, sources, the calendar, and
 * per-day-type activity names and prices. The second constructor copies these from a
 * WorkTimeScheme data entity, casting its ids straight to the enums, and rebuilds the calendar and
 * the three price and name maps from the scheme's related records.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using RCPData.Model;

#pragma warning disable 1591

namespace RCPCalc
{
    public class WorkTimeCalcScheme
    {
        public WorkTimeCalcScheme()
        {
            Calendar = new WorkTimeCalcCalendar();
            SourceIdList = new List<int>();

            ActvityNameList = new Dictionary<WorkDayType, string>();
            BasicSalayList = new Dictionary<WorkDayType, decimal>();
            OvertimeSalayList = new Dictionary<WorkDayType, decimal>();
        }

        /// <summary>
        /// Every id is cast to its enum without a range check, so values outside the enum pass
        /// through and only hit the default branches that throw later.
        /// </summary>
        public WorkTimeCalcScheme(WorkTimeScheme scheme) : this()
        {
            SchemeId = scheme.WorkTimeSchemeID;
            SchemeName = scheme.WorkTimeSchemeName;

            BasicTimeType = (WorkCalcBasicTimeType)scheme.WorkTimeTypeBasicID;
            BasicTimeLimit = scheme.WorkTimeTypeBasicLimit;
            BasicTimeStart = scheme.WorkTimeTypeBasicStart;
            BasicTimeEnd = scheme.WorkTimeTypeBasicEnd;
            ShiftOffset = scheme.ShiftOffset;

            OvertimeType = (WorkCalcOvertimeType)scheme.WorkTimeTypeOvertimeID;
            CalcMethod = (WorkTimeCalcMethod)scheme.CalcMethodID;
            CalcDateType = (WorkTimeCalcDateType)scheme.WorkCalcDateTypeID;

            IgnoreEventTypes = scheme.IgnoreEventTypes;

            BreakTimeLimit = scheme.BreakTimeLimit;
            SubtractBreaks = scheme.SubtractBreaks;
            SubtractBreaksOnlyOverLimit = scheme.SubtractBreaksOnlyOverLimit;
            SubtractDelays = scheme.SubtractDelays;
            SubtractEarlyLeaves = scheme.SubtractEarlyLeaves;

            SourceIdList = scheme.WorkTimeSchemeSources.Select(x => x.SourceID).ToList();

            // Replaces the empty calendar created by the parameterless constructor.
            Calendar = new WorkTimeCalcCalendar();

            foreach (var holiday in scheme.Calendar.CalendarHolidays)
            {
                Calendar.Holidays.Add(new CalendarHoliday
                {
                    DayType = (CalendarHolidayDayType)holiday.CalendarHolidayType.DayTypeID,
                    HolidayDate = holiday.HolidayDate,
                    HolidayName = holiday.HolidayName
                });
            }

            foreach (var weekDay in scheme.Calendar.CalendarWeekDays)
            {
                // Dictionary.Add throws ArgumentException on a repeated week day, and the same
                // holds for a repeated day type in the maps below.
                Calendar.WeekDays.Add((WeekDayType)weekDay.WeekDayID, (WorkDayType)weekDay.WeekDayType.DayTypeID);
            }

            foreach (var dayType in scheme.WorkTimeSchemeDayTypes)
            {
                ActvityNameList.Add((WorkDayType)dayType.DayTypeID, dayType.Activity.ActivityName);
            }

            foreach (var dayType in scheme.WorkTimeSchemeDayTypes)
            {
                decimal unitPrice;
                switch ((ActivityType) dayType.Activity.ActivityTypeID)
                {
                    case ActivityType.Work:
                        // Work activities are priced per minute: a UnitPrice of 30 for a
                        // UnitAmount of 1 over a unit of 60 minutes gives 0.5 per minute. A zero
                        // amount or zero minutes throws DivideByZeroException. Presence keeps the
                        // price per unit unchanged.
                        unitPrice = dayType.Activity.UnitPrice/dayType.Activity.UnitAmount/dayType.Activity.UnitType.NumberOfMinutes;
                        break;
                    case ActivityType.Presence:
                        unitPrice = dayType.Activity.UnitPrice;
                        break;
                    default:
                        throw new ArgumentOutOfRangeException();
                }
                BasicSalayList.Add((WorkDayType)dayType.DayTypeID, unitPrice);
            }

            foreach (var dayType in scheme.WorkTimeSchemeDayTypes)
            {
                // The overtime price stays 0 unless a value is computed below.
                decimal overtimeUnitPrice = default(decimal);
                decimal? overtimeUnitPrice2;

                switch ((ActivityType)dayType.Activity.ActivityTypeID)
                {
                    case ActivityType.Work:
                        // Lifted nullable arithmetic gives null when any nullable operand is null,
                        // so the price then stays 0. A SecondaryUnitPrice of 45 for 1 unit of 60
                        // minutes gives 0.75 per minute.
                        overtimeUnitPrice2 = dayType.Activity.SecondaryUnitPrice/dayType.Activity.SecondaryUnitAmount/(decimal) dayType.Activity.UnitType1.NumberOfMinutes;
                        if (overtimeUnitPrice2 != null)
                            overtimeUnitPrice = overtimeUnitPrice2.Value;
                        break;
                    case ActivityType.Presence:
                        overtimeUnitPrice2 = dayType.Activity.SecondaryUnitPrice;
                        if (overtimeUnitPrice2 != null)
                            overtimeUnitPrice = (decimal)dayType.Activity.SecondaryUnitPrice;
                        break;
                    default:
                        throw new ArgumentOutOfRangeException();
                }
                OvertimeSalayList.Add((WorkDayType)dayType.DayTypeID, overtimeUnitPrice);
            }
        }

        public int SchemeId { get; set; }
        public string SchemeName { get; set; }

        public WorkCalcBasicTimeType BasicTimeType { get; set; }
        /// <summary>
        /// A count of minutes: CalculateTime compares it with the total minutes to cap basic time.
        /// </summary>
        public int BasicTimeLimit { get; set; }
        /// <summary>
        /// Both times are added to a detail's WorkCalcDate to give the scheduled start and end used
        /// for delay, early leave and overtime.
        /// </summary>
        public TimeSpan BasicTimeStart { get; set; }
        public TimeSpan BasicTimeEnd { get; set; }
        public TimeSpan ShiftOffset { get; set; }

        public WorkCalcOvertimeType OvertimeType { get; set; }

        public WorkTimeCalcMethod CalcMethod { get; set; }
        public WorkTimeCalcDateType CalcDateType { get; set; }

        public bool IgnoreEventTypes { get; set; }

        public int BreakTimeLimit { get; set; }

        public bool SubtractBreaks { get; set; }
        public bool SubtractBreaksOnlyOverLimit { get; set; }
        public bool SubtractDelays { get; set; }
        public bool SubtractEarlyLeaves { get; set; }

        public List<int> SourceIdList { get; set; }

        public WorkTimeCalcCalendar Calendar { get; set; }

        public Dictionary<WorkDayType, string> ActvityNameList { get; set; }
        /// <summary>
        /// Basic price per day type, per minute for Work activities and per unit for Presence ones;
        /// the overtime map below follows the same rule and falls back to 0.
        /// </summary>
        public Dictionary<WorkDayType, decimal> BasicSalayList { get; set; }
        public Dictionary<WorkDayType, decimal> OvertimeSalayList { get; set; }
    }
}
