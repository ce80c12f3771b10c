/*
 * Builds a small database with DataTestDatabase, fills it with a week scheme, people, leave and
 * entry/exit events, runs WorkTimeCalculator over one week and checks the rows it returns. Each
 * test builds its objects with the three helpers at the end: WeekScheme gives the scheme and its
 * calendar week, Worker gives a person tied to that scheme with one code, and Shift gives the
 * entry and exit events of that code. Shift reads the ids of the code and the source, so each test
 * adds the scheme and the people before it enumerates Shift.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using WorkTimeCalculator = RCPCalc.WorkTimeCalculator;
using RCPData.Model;
using Xunit;

namespace RCP.Tests
{
    /// <summary>
    /// The work time calculator over a database made by DataUtil, as the work time view runs it.
    /// </summary>
    public class CalculatorTests
    {
        [Fact]
        public void CalculatesAWeekForTwoPeople()
        {
            using (var db = new DataTestDatabase())
            {
                var source = new Source { SourceName = "Czytnik", SourceTypeID = 6, IsActive = true };
                // The scheme is not stored yet, so the day type added below is stored together
                // with it by db.Add.
                var scheme = WeekScheme(source);
                // Work days are paid 30 per hour and their overtime 45 per hour.
                var work = new Activity { ActivityName = "Praca", ActivityTypeID = 1, UnitTypeID = 1, UnitAmount = 1, UnitPrice = 30, SecondaryUnitTypeID = 1, SecondaryUnitAmount = 1, SecondaryUnitPrice = 45 };
                scheme.WorkTimeSchemeDayTypes.Add(new WorkTimeSchemeDayType { DayTypeID = 1, Activity = work });
                db.Add(scheme);

                var monday = new DateTime(2024, 5, 6);
                var group = new PersonGroup { PersonGroupName = "Biuro" };
                var anna = Worker(group, scheme, "Adamska Anna", "A1");
                var piotr = Worker(group, scheme, "Bąk Piotr", "B2");
                // The leave starts and ends on Wednesday, so it covers that one day; type 6 is the
                // type the second test shows counting as basic time on a work day.
                piotr.PersonHolidays.Add(new PersonHoliday { HolidayStart = monday.AddDays(2), HolidayEnd = monday.AddDays(2), PersonHolidayTypeID = 6 });
                db.Add(anna, piotr);

                var events = new List<Event>();
                // Anna: 08:00-16:00 Monday to Friday and two hours on Saturday.
                for (var day = 0; day < 5; day++)
                    events.AddRange(Shift(anna, source, monday.AddDays(day).AddHours(8), monday.AddDays(day).AddHours(16)));
                events.AddRange(Shift(anna, source, monday.AddDays(5).AddHours(8), monday.AddDays(5).AddHours(10)));
                // Piotr: 90 minutes of overtime on Monday, 15 minutes late on Tuesday, on leave on Wednesday.
                events.AddRange(Shift(piotr, source, monday.AddHours(7.5), monday.AddHours(17)));
                events.AddRange(Shift(piotr, source, monday.AddDays(1).AddHours(8.25), monday.AddDays(1).AddHours(16)));
                db.Add(events.ToArray());

                // The range runs from Monday to Sunday inclusive, as the seven rows per person
                // show; both lists are empty here, while the last test fills the second one.
                var rows = new WorkTimeCalculator(db.ConnectionString, scheme.WorkTimeSchemeID, new List<int>(), new List<int>(), monday, monday.AddDays(6)).Calculate();

                // Per person: days, basic and overtime minutes, delay minutes, pay.
                var sums = rows.GroupBy(r => r.Person.PersonName)
                    .Select(g => $"{g.Key}: {g.Count()} {g.Sum(r => r.BasicTimeMinutes)} {g.Sum(r => r.OvertimeMinutes)} {g.Sum(r => r.DelayMinutes)} {g.Sum(r => r.BasicSalary + r.OvertimeSalary):0.##}");
                // Anna: five 480-minute days give 2400 basic minutes and 40 h × 30 = 1200; her two
                // Saturday hours count as 120 overtime minutes, and the expected 1200 shows they
                // add no pay, since the scheme links an activity to day type 1 only. Piotr: Monday
                // 07:30–17:00 is 570 minutes, 480 basic and 90 overtime; Tuesday 08:15–16:00 gives
                // 465 basic and 15 delay; Wednesday's leave adds 480 basic. That is 1425 basic,
                // and 23.75 h × 30 + 1.5 h × 45 = 712.5 + 67.5 = 780. Each person has 7 rows, one
                // per day, including the empty Sunday.
                Assert.Equal(new[] { "Adamska Anna: 7 2400 120 0 1200", "Bąk Piotr: 7 1425 90 15 780" }, sums);
                // The Saturday row is of day type 2 in WeekScheme, and its description is expected
                // to read Sobota.
                Assert.Equal("Sobota", rows.Single(r => r.Person.PersonName == "Adamska Anna" && r.CalcDate.Date == monday.AddDays(5)).CalcDayDescription);
            }
        }

        [Fact]
        public void PaidLeaveOverAWeekendGivesBasicTimeOnItsWorkDayOnly()
        {
            using (var db = new DataTestDatabase())
            {
                var source = new Source { SourceName = "Czytnik", SourceTypeID = 6, IsActive = true };
                // Add returns the stored objects, so [0] is the scheme, whose id the calculator
                // needs.
                var scheme = db.Add(WeekScheme(source))[0];
                var monday = new DateTime(2024, 5, 6);
                var anna = Worker(new PersonGroup { PersonGroupName = "Biuro" }, scheme, "Adamska Anna", "A1");
                // A day's work on Monday, then paid leave from Friday to Sunday.
                anna.PersonHolidays.Add(new PersonHoliday { HolidayStart = monday.AddDays(4), HolidayEnd = monday.AddDays(6), PersonHolidayTypeID = 6 });
                db.Add(anna);
                db.Add(Shift(anna, source, monday.AddHours(8), monday.AddHours(16)).ToArray());

                var rows = new WorkTimeCalculator(db.ConnectionString, scheme.WorkTimeSchemeID, new List<int>(), new List<int>(), monday, monday.AddDays(6)).Calculate();

                // Monday's shift gives 480. Tuesday to Thursday have no events and give 0.
                // Friday's leave gives 480. Saturday and Sunday give 0 although they lie inside
                // the leave, because they are day types 2 and 3, not work days.
                Assert.Equal(new[] { 480, 0, 0, 0, 480, 0, 0 }, rows.Select(r => r.BasicTimeMinutes));
            }
        }

        [Fact]
        public void HolidayOnASaturdayIsKeptByItsOwnDayType()
        {
            using (var db = new DataTestDatabase())
            {
                var source = new Source { SourceName = "Czytnik", SourceTypeID = 6, IsActive = true };
                var monday = new DateTime(2024, 5, 6);
                var scheme = WeekScheme(source);
                // An active holiday of type 1 falls on the scheme's Saturday.
                scheme.Calendar.CalendarHolidays.Add(new CalendarHoliday { HolidayDate = monday.AddDays(5), HolidayName = "Święto", CalendarHolidayTypeID = 1, IsActive = true });
                db.Add(scheme);
                var anna = db.Add(Worker(new PersonGroup { PersonGroupName = "Biuro" }, scheme, "Adamska Anna", "A1"))[0];
                db.Add(Shift(anna, source, monday.AddHours(8), monday.AddHours(16)).ToArray());

                // Work days and public holidays: the Saturday holiday stays, the Sunday goes.
                var rows = new WorkTimeCalculator(db.ConnectionString, scheme.WorkTimeSchemeID, new List<int>(), new List<int> { 1, 4 }, monday, monday.AddDays(6)).Calculate();

                // The expected dates end on Saturday: the Sunday is left out, and the Saturday,
                // which carries the holiday, is kept.
                Assert.Equal(Enumerable.Range(0, 6).Select(d => monday.AddDays(d)), rows.Select(r => r.CalcDate.Date));
            }
        }

        /// <summary>
        /// A scheme reading the given source, Monday to Friday work days, Saturday and Sunday of
        /// their own day types.
        /// </summary>
        private static WorkTimeScheme WeekScheme(Source source)
        {
            var scheme = DataTestDatabase.NewScheme("Biuro");
            scheme.WorkTimeSchemeSources.Add(new WorkTimeSchemeSource { Source = source });
            foreach (var weekDay in Enumerable.Range(1, 7))
                scheme.Calendar.CalendarWeekDays.Add(new CalendarWeekDay { WeekDayID = weekDay, WeekDayTypeID = weekDay < 6 ? 1 : weekDay - 4 });
            return scheme;
        }

        private static Person Worker(PersonGroup group, WorkTimeScheme scheme, string name, string code)
        {
            // The name is split at its spaces, last name first: "Adamska Anna" gives last name
            // Adamska and first name Anna. A name without a space makes [1] throw. The person gets
            // exactly one code, which Shift's Single relies on.
            return new Person
            {
                PersonLastName = name.Split(' ')[0], PersonFirstName = name.Split(' ')[1], PersonGroup = group,
                PersonCodes = { new PersonCode { CodeValue = code } },
                PersonWorkTimeSchemes = { new PersonWorkTimeScheme { WorkTimeSchemeID = scheme.WorkTimeSchemeID } }
            };
        }

        private static IEnumerable<Event> Shift(Person person, Source source, DateTime entry, DateTime exit)
        {
            // Shift is an iterator, so this line runs only when AddRange or ToArray enumerates it,
            // after the person has been added to the database.
            var code = person.PersonCodes.Single().PersonCodeID;
            // Entry is event type 1 and exit is type 2. Each event's WorkCalcDate is the date of
            // its own time, so a shift past midnight would put its exit on the next date.
            yield return new Event { PersonCodeID = code, EventDateTime = entry, EventTypeID = 1, WorkCalcDate = entry.Date, SourceID = source.SourceID };
            yield return new Event { PersonCodeID = code, EventDateTime = exit, EventTypeID = 2, WorkCalcDate = exit.Date, SourceID = source.SourceID };
        }
    }
}
