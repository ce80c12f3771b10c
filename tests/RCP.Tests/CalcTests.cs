/*
 * Runs WorkTimeCalculator end to end for one person on one Monday, with no database. NewScheme
 * builds a stored WorkTimeScheme in memory, Ev makes timed events on that day, and CalcDay turns
 * the stored scheme into a WorkTimeCalcScheme, fills the fields the calculator reads from each
 * event, and returns the single summary. Each test changes the calc method, the overtime type or a
 * scheme flag, then checks the minutes, pay and error flag of that summary.
 */
using System;
using System.Linq;
using RCPCalc;
using RCPData.Model;
using Xunit;
using UnitType = RCPData.Model.UnitType;
using WeekDayType = RCPData.Model.WeekDayType;

namespace RCP.Tests
{
    /// <summary>
    /// Work-time calculation of one person on Monday 2014-05-05, through WorkTimeCalculator's own
    /// loop, with the scheme built from a stored WorkTimeScheme held in memory.
    /// </summary>
    public class CalcTests
    {
        /// <summary>
        /// All events fall on this date, and CalcDay lists it as the only calc date, so each
        /// summary covers this Monday alone.
        /// </summary>
        private static readonly DateTime Day = new DateTime(2014, 5, 5);

        /// <summary>
        /// Hours 08:00-16:00 with a limit of 480, Monday to Friday work days, and a work activity
        /// of 30 per hour with overtime at 45 per hour.
        /// </summary>
        private static WorkTimeScheme NewScheme(WorkTimeCalcMethod method, WorkCalcOvertimeType overtime)
        {
            // With 60 minutes per unit, the activity's prices are per hour: a unit price of 30
            // gives 30/60 per minute, so 480 minutes pay 240.
            var hour = new UnitType { UnitTypeID = 1, NumberOfMinutes = 60 };
            var calendar = new Calendar();
            // Weekdays 1 to 5 get DayTypeID 1, and weekDay - 4 gives 2 for weekday 6 and 3 for
            // weekday 7; CalcDay later reads Monday's day type back through
            // scheme.Calendar.WeekDays.
            for (var weekDay = 1; weekDay <= 7; weekDay++)
                calendar.CalendarWeekDays.Add(new CalendarWeekDay { WeekDayID = weekDay, WeekDayType = new WeekDayType { DayTypeID = weekDay <= 5 ? 1 : weekDay - 4 } });

            // The 480-minute limit equals the span from 08:00 to 16:00, and EventDateTime is the
            // calc date type that CalcDay mirrors when it sets WorkCalcDate.
            var scheme = new WorkTimeScheme
            {
                WorkTimeTypeBasicID = (int)WorkCalcBasicTimeType.TimeLimit,
                WorkTimeTypeBasicLimit = 480,
                WorkTimeTypeBasicStart = new TimeSpan(8, 0, 0),
                WorkTimeTypeBasicEnd = new TimeSpan(16, 0, 0),
                WorkTimeTypeOvertimeID = (int)overtime,
                CalcMethodID = (int)method,
                WorkCalcDateTypeID = (int)WorkTimeCalcDateType.EventDateTime,
                Calendar = calendar
            };
            // Only the work day type has an activity; its SecondaryUnitPrice of 45 prices
            // overtime, so 15 minutes pay 15 x 45/60 = 11.25.
            scheme.WorkTimeSchemeDayTypes.Add(new WorkTimeSchemeDayType
            {
                DayTypeID = (int)WorkDayType.WorkDay,
                Activity = new Activity { ActivityTypeID = (int)RCPCalc.ActivityType.Work, ActivityName = "Praca", UnitAmount = 1, UnitPrice = 30, UnitType = hour, SecondaryUnitAmount = 1, SecondaryUnitPrice = 45, UnitType1 = hour }
            });
            return scheme;
        }

        private static WorkTimeCalcEvent Ev(WorkEventType type, string time)
        {
            // PersonId 1 ties each event to the only person that CalcDay puts in PersonList.
            return new WorkTimeCalcEvent { EventDateTime = Day + TimeSpan.Parse(time), EventType = type, PersonId = 1 };
        }

        /// <summary>
        /// Fills the event times and the day as GetEventList and GetCalcDateList do, then runs
        /// Calculate for the one person and returns the day's summary.
        /// </summary>
        private static WorkTimeCalcSummary CalcDay(WorkTimeScheme stored, params WorkTimeCalcEvent[] events)
        {
            var scheme = new WorkTimeCalcScheme(stored);
            foreach (var @event in events)
            {
                // The calculator works from these two fields, so both must be set before
                // Calculate; each takes EventDateTime less the scheme's ShiftOffset, and the calc
                // date is the Date of that result.
                @event.EventDateTimeForCalc = @event.EventDateTime - scheme.ShiftOffset;
                @event.WorkCalcDate = (@event.EventDateTime - scheme.ShiftOffset).Date;
            }

            var calculator = new WorkTimeCalculator
            {
                CalculatorScheme = scheme,
                PersonList = { new WorkTimeCalcPerson { PersonId = 1, PersonName = "Nowak" } },
                CalcDateList = { new WorkTimeCalcDate { Date = Day, WeekDay = RCPCalc.WeekDayType.Monday, DayType = scheme.Calendar.WeekDays[RCPCalc.WeekDayType.Monday] } },
                EventList = events.ToList()
            };
            // Single fails the test unless Calculate returns exactly one summary, for the one
            // person on the one date.
            return calculator.Calculate().Single();
        }

        [Fact]
        public void EntryExit_OverLimit_GivesBasicUpToLimitAndOvertimeAndPay()
        {
            var day = CalcDay(NewScheme(WorkTimeCalcMethod.EntryExit, WorkCalcOvertimeType.Overtime), Ev(WorkEventType.Entry, "07:55"), Ev(WorkEventType.Exit, "16:10"));

            // 07:55-16:10 is 495 minutes: basic is capped at the 480 limit, overtime is the other 15; pay 480 x 30/60 = 240 and 15 x 45/60 = 11.25.
            Assert.Equal(480, day.BasicTimeMinutes);
            Assert.Equal(15, day.OvertimeMinutes);
            Assert.Equal(240m, day.BasicSalary);
            Assert.Equal(11.25m, day.OvertimeSalary);
            Assert.False(day.CalcErrors);
        }

        [Fact]
        public void EntryExit_MissingExit_GivesNoTimeAndFlagsTheDay()
        {
            // Two entries and no exit cannot form a pair, so the only detail is NoExit, no basic
            // time counts, and the day is flagged with errors.
            var day = CalcDay(NewScheme(WorkTimeCalcMethod.EntryExit, WorkCalcOvertimeType.Overtime), Ev(WorkEventType.Entry, "07:55"), Ev(WorkEventType.Entry, "16:10"));

            Assert.Equal(WorkTimeCalcResult.NoExit, day.WorkTimeCalcDetails.Single().CalcResult);
            Assert.Equal(0, day.BasicTimeMinutes);
            Assert.True(day.CalcErrors);
        }

        [Fact]
        public void FirstLast_IgnoreEventTypes_CountsTwoEntriesAndOnlyOvertimeAfterWork()
        {
            var stored = NewScheme(WorkTimeCalcMethod.FirstLast, WorkCalcOvertimeType.OnlyAfterWork);
            // IgnoreEventTypes lets FirstLast take the 16:10 entry as the end of the day.
            stored.IgnoreEventTypes = true;

            var day = CalcDay(stored, Ev(WorkEventType.Entry, "07:55"), Ev(WorkEventType.Exit, "12:00"), Ev(WorkEventType.Entry, "16:10"));

            // First 07:55 to last 16:10 counts as worked although both are entries; only 16:00-16:10 is overtime after work.
            Assert.Equal(480, day.BasicTimeMinutes);
            // The 5 minutes from 07:55 to 08:00 fall in neither total: 495 minutes worked give
            // only 480 basic plus 10 overtime.
            Assert.Equal(10, day.OvertimeMinutes);
        }

        [Fact]
        public void EntryExit_ExitThenEntry_IsBreakAndInnerPairsGiveNoDelay()
        {
            var day = CalcDay(NewScheme(WorkTimeCalcMethod.EntryExit, WorkCalcOvertimeType.Overtime),
                Ev(WorkEventType.Entry, "08:00"), Ev(WorkEventType.Exit, "12:00"), Ev(WorkEventType.Entry, "12:40"), Ev(WorkEventType.Exit, "16:40"));

            // Pairs 08:00-12:00 and 12:40-16:40 give 240 + 240, 12:00-12:40 is a 40-minute break; the 12:40 entry and 12:00 exit are not a delay or an early leave.
            Assert.Equal(480, day.BasicTimeMinutes);
            Assert.Equal(40, day.BreakMinutes);
            Assert.Equal(0, day.DelayMinutes);
            Assert.Equal(0, day.EarlyLeaveMinutes);
        }

        [Fact]
        public void EntryExit_BreakInPlaceOfExit_GivesTheSamePairsAndMinutes()
        {
            // Both runs share one stored scheme; CalcDay builds a new WorkTimeCalcScheme from it
            // on each call.
            var scheme = NewScheme(WorkTimeCalcMethod.EntryExit, WorkCalcOvertimeType.Overtime);
            var withExit = CalcDay(scheme, Ev(WorkEventType.Entry, "08:00"), Ev(WorkEventType.Exit, "12:00"), Ev(WorkEventType.Entry, "12:20"), Ev(WorkEventType.Exit, "16:00"));
            // A Break event at 12:00 must close the first pair just as an Exit does, so the detail
            // results, the basic minutes and the 20-minute break all match.
            var withBreak = CalcDay(scheme, Ev(WorkEventType.Entry, "08:00"), Ev(WorkEventType.Break, "12:00"), Ev(WorkEventType.Entry, "12:20"), Ev(WorkEventType.Exit, "16:00"));

            Assert.Equal(withExit.WorkTimeCalcDetails.Select(d => d.CalcResult), withBreak.WorkTimeCalcDetails.Select(d => d.CalcResult));
            Assert.Equal(withExit.BasicTimeMinutes, withBreak.BasicTimeMinutes);
            Assert.Equal(withExit.BreakMinutes, withBreak.BreakMinutes);
        }

        [Fact]
        public void FirstLast_SubtractDelaysAndEarlyLeaves_TakesThemFromBasicTime()
        {
            var stored = NewScheme(WorkTimeCalcMethod.FirstLast, WorkCalcOvertimeType.Overtime);
            // With these flags, the delay and early-leave minutes come off basic time, yet the day
            // still reports each of them in its own field.
            stored.SubtractDelays = true;
            stored.SubtractEarlyLeaves = true;

            var day = CalcDay(stored, Ev(WorkEventType.Entry, "08:12"), Ev(WorkEventType.Exit, "15:50"));

            // 08:12-15:50 is 458 minutes, less the 12-minute delay and the 10-minute early leave gives 436.
            Assert.Equal(12, day.DelayMinutes);
            Assert.Equal(10, day.EarlyLeaveMinutes);
            Assert.Equal(436, day.BasicTimeMinutes);
        }
    }
}
