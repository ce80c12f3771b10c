/*
 * Computes one person's totals for one date: basic time, overtime, breaks, delays and early
 * leaves, their pay, and hh:mm strings for display. The person-and-date constructor records
 * whether the date is a personal holiday and of which type. Calculate relies on that state. It
 * keeps only the detail records for the date and sums the per-record minutes chosen by the kind of
 * day and the scheme's overtime type. Under the FirstLast method it may subtract breaks, delays
 * and early leaves, and it then prices the minutes by day type.
 */
using System;
using System.Linq;

namespace RCPCalc
{
    public class WorkTimeCalcSummary
    {
        public WorkTimeCalcSummary()
        {
            Person = new WorkTimeCalcPerson();
            CalcDate = new WorkTimeCalcDate();
            WorkTimeCalcDetails = new WorkTimeCalcDetailList();
        }

        public WorkTimeCalcSummary(WorkTimeCalcPerson person, WorkTimeCalcDate calcDate)
        {
            Person = person;
            CalcDate = calcDate;
            // A date is a personal holiday only when an entry matches exactly, time of day
            // included; HolidayDayType is set only then and otherwise keeps its default.
            IsPersonHoliday = Person.PersonHolidays.Exists(x => x.HolidayDate == CalcDate.Date);
            if (IsPersonHoliday)
            {
                // With several entries on the same date, the type of the first one wins.
                HolidayDayType = Person.PersonHolidays.Where(x=>x.HolidayDate == CalcDate.Date).Select(x=>x.HolidayType).First();
            }
                
            WorkTimeCalcDetails = new WorkTimeCalcDetailList();
        }

        public WorkTimeCalcPerson Person { get; set; }

        public bool IsPersonHoliday { get; set; }

        public PersonHolidayDayType HolidayDayType { get; set; }

        public WorkTimeCalcDate CalcDate { get; set; }

        public WorkTimeCalcDetailList WorkTimeCalcDetails { get; set; }

        public DateTime MinStartEventDateTime { get; set; }

        public DateTime MaxStartEventDateTime { get; set; }

        public int BasicTimeMinutes { get; set; }

        public int BasicTimeLimit { get; set; }

        public int OvertimeMinutes { get; set; }

        public int BreakMinutes { get; set; }

        public int DelayMinutes { get; set; }

        public int EarlyLeaveMinutes { get; set; }

        public decimal BasicSalary { get; set; }

        public decimal OvertimeSalary { get; set; }

        public bool CalcErrors { get; set; }

        /// <summary>
        /// Integer division and remainder split minutes into hours and minutes, e.g. 135 gives
        /// "02:15"; hours are padded to at least two digits, so 6000 gives "100:00".
        /// </summary>
        public string WorkTime => $"{BasicTimeMinutes/60:#00}:{BasicTimeMinutes%60:#00}";

        public string Overtime => $"{OvertimeMinutes/60:#00}:{OvertimeMinutes%60:#00}";

        public string Break => $"{BreakMinutes/60:#00}:{BreakMinutes%60:#00}";

        public string Delay => $"{DelayMinutes/60:#00}:{DelayMinutes%60:#00}";

        public string EarlyLeave => $"{EarlyLeaveMinutes/60:#00}:{EarlyLeaveMinutes%60:#00}";

        public string CalcDayDescription
        {
            get
            {
                // The holiday type is looked up again from Person here rather than read from
                // HolidayDayType; a day with no personal holiday uses None.
                var personHolidayDayType = IsPersonHoliday? Person.PersonHolidays.Where(x => x.HolidayDate == CalcDate.Date).Select(x => x.HolidayType).First(): PersonHolidayDayType.None;
                var holidayDescription = WorkTimeCalcUtil.PersonHolidayDayTypeDict[personHolidayDayType];
                // Holiday text is appended only on days whose calendar type is WorkDay and only
                // when the looked-up text is not empty, giving the date description, a comma, then
                // that text.
                return CalcDate.Description + (CalcDate.DayType == WorkDayType.WorkDay && holidayDescription != ""? ", " + holidayDescription :"");
            }
        }

        public void Calculate(WorkTimeCalcDetailList calcDetailList, WorkTimeCalcScheme scheme)
        {
            BasicTimeLimit = scheme.BasicTimeLimit;

            // No records reported for this day. Paid holiday or sickness on an ordinary work day
            // still counts as a full BasicTimeLimit of basic time, and every other case gives
            // zero. CalcErrors stays false because nothing was recorded.
            if (calcDetailList.All(x => x.ReportDate != CalcDate.Date))
            {
                 BasicTimeMinutes = CalcDate.DayType == WorkDayType.WorkDay && !CalcDate.IsCalendarHoliday && IsPersonHoliday && (HolidayDayType == PersonHolidayDayType.HolidayPaid || HolidayDayType == PersonHolidayDayType.Sickness) ? scheme.BasicTimeLimit : 0;
                OvertimeMinutes = 0;
                BreakMinutes = 0;
                DelayMinutes = 0;
                EarlyLeaveMinutes = 0;

                CalcErrors = false;
            }
            else
            {
                // Replaces the constructor's empty list with only this date's records, and
                // ManageDelaysAndEarlyLeaves runs on that subset before any totals are summed from
                // it.
                WorkTimeCalcDetails = new WorkTimeCalcDetailList(calcDetailList.Where(x => x.ReportDate == CalcDate.Date).ToList());

                WorkTimeCalcDetails.ManageDelaysAndEarlyLeaves();

                // Paid holiday or sickness on a plain work day overrides recorded events: a full
                // BasicTimeLimit and zero for every other total.
                if (CalcDate.DayType == WorkDayType.WorkDay && !CalcDate.IsCalendarHoliday && IsPersonHoliday && (HolidayDayType == PersonHolidayDayType.HolidayPaid || HolidayDayType == PersonHolidayDayType.Sickness))
                {
                    BasicTimeMinutes = scheme.BasicTimeLimit;
                    OvertimeMinutes = 0;
                    BreakMinutes = 0;
                    DelayMinutes = 0;
                    EarlyLeaveMinutes = 0;
                }
                else if (CalcDate.DayType == WorkDayType.WorkDay && !CalcDate.IsCalendarHoliday  && (!IsPersonHoliday))
                {
                    switch (scheme.OvertimeType)
                    {
                        case WorkCalcOvertimeType.NoOvertime:
                            BasicTimeMinutes = WorkTimeCalcDetails.Sum(x => x.TotalTimeMinutes);
                            OvertimeMinutes = 0;
                            break;
                        case WorkCalcOvertimeType.Overtime:
                            BasicTimeMinutes = WorkTimeCalcDetails.Sum(x => x.BasicTimeMinutes);
                            OvertimeMinutes = WorkTimeCalcDetails.Sum(x => x.OvertimeMinutes);
                            break;
                        case WorkCalcOvertimeType.OnlyAfterWork:
                            BasicTimeMinutes = WorkTimeCalcDetails.Sum(x => x.BasicTimeMinutes);
                            OvertimeMinutes = WorkTimeCalcDetails.Sum(x => x.OvertimeAfterMinutes);
                            break;
                        case WorkCalcOvertimeType.OnlyBeforeWork:
                            BasicTimeMinutes = WorkTimeCalcDetails.Sum(x => x.BasicTimeMinutes);
                            OvertimeMinutes = WorkTimeCalcDetails.Sum(x => x.OvertimeBeforeMinutes);
                            break;
                        default:
                            // An overtime type outside the four handled values throws.
                            throw new ArgumentOutOfRangeException();
                    }

                    BreakMinutes = WorkTimeCalcDetails.Sum(x => x.BreakMinutes);
                    DelayMinutes = WorkTimeCalcDetails.Sum(x => x.DelayMinutes);
                    EarlyLeaveMinutes = WorkTimeCalcDetails.Sum(x => x.EarlyLeaveMinutes);

                }
                else if (CalcDate.DayType != WorkDayType.WorkDay || CalcDate.IsCalendarHoliday)
                {
                    BasicTimeMinutes = 0;
                    switch (scheme.OvertimeType)
                    {
                        case WorkCalcOvertimeType.NoOvertime:
                            OvertimeMinutes = 0;
                            break;
                        case WorkCalcOvertimeType.Overtime:
                            OvertimeMinutes = WorkTimeCalcDetails.Sum(x => x.TotalTimeMinutes);
                            break;
                        case WorkCalcOvertimeType.OnlyAfterWork:
                            OvertimeMinutes = WorkTimeCalcDetails.Sum(x => x.OvertimeAfterMinutes);
                            break;
                        case WorkCalcOvertimeType.OnlyBeforeWork:
                            OvertimeMinutes = WorkTimeCalcDetails.Sum(x => x.OvertimeBeforeMinutes);
                            break;
                        default:
                            throw new ArgumentOutOfRangeException();
                    }

                    BreakMinutes = WorkTimeCalcDetails.Sum(x => x.BreakMinutes);
                    DelayMinutes = WorkTimeCalcDetails.Sum(x => x.DelayMinutes);
                    EarlyLeaveMinutes = WorkTimeCalcDetails.Sum(x => x.EarlyLeaveMinutes);
                }

                // Only FirstLast subtracts from basic time. With SubtractBreaksOnlyOverLimit the
                // whole break total is subtracted once it exceeds BreakTimeLimit, not just the
                // excess: with a limit of 15, breaks of 20 subtract 20 and breaks of 15 subtract
                // nothing.
                if (scheme.CalcMethod == WorkTimeCalcMethod.FirstLast)
                {
                    if (scheme.SubtractBreaks)
                    {
                        if (scheme.SubtractBreaksOnlyOverLimit)
                        {
                            if (BreakMinutes > scheme.BreakTimeLimit)
                            {
                                BasicTimeMinutes -= BreakMinutes;
                            }
                        }
                        else
                        {
                            BasicTimeMinutes -= BreakMinutes;
                        }
                    }
                    if (scheme.SubtractDelays) {BasicTimeMinutes -= DelayMinutes;}
                    if (scheme.SubtractEarlyLeaves) { BasicTimeMinutes -= EarlyLeaveMinutes; }
                }
            
                // The day is flagged when any record of the date lacks an exit or an entry.
                CalcErrors = WorkTimeCalcDetails.Any(x=>x.CalcResult == WorkTimeCalcResult.NoExit || x.CalcResult == WorkTimeCalcResult.NoEntry);
            }

            // Pay is minutes times the rate for the calendar day type, and a type with no rate
            // gives zero; e.g. 480 minutes at 0.5 gives 240. This runs in both branches, so paid
            // holiday with no records is priced too.
            BasicSalary = scheme.BasicSalayList.ContainsKey(CalcDate.DayType)? (decimal)BasicTimeMinutes * scheme.BasicSalayList[CalcDate.DayType]:0;
            OvertimeSalary = scheme.OvertimeSalayList.ContainsKey(CalcDate.DayType) ? (decimal)OvertimeMinutes * scheme.OvertimeSalayList[CalcDate.DayType] : 0;
        }
    }
}
