/*
 * Loads a scheme, a date range, people and clock events from the database, then builds a
 * WorkTimeCalcSummary for each person and selected date. The six-argument constructor must load
 * things in order: the scheme first, because GetCalcDateList reads its calendar and rates; then
 * the dates and the people; then the events for those people's IDs. Calculate walks the people by
 * name and builds each person's detail records from the shared EventList. It then has a summary
 * calculate itself for every date. DayTypeIdList filters both which dates are built and which
 * summaries are kept, and an empty list means no filter.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using RCPData.Model;

namespace RCPCalc
{
    public class WorkTimeCalculator
    {
        public WorkTimeCalculator()
        {
            DayTypeIdList = new List<int>();
            CalcDateList = new List<WorkTimeCalcDate>();
            PersonList = new List<WorkTimeCalcPerson>();
            SummaryList = new List<WorkTimeCalcSummary>();
        }

        /// <summary>
        /// If no scheme has the given ID, CalculatorScheme is null, so GetCalcDateList fails with
        /// NullReferenceException on its first day unless DateFrom is after DateTo.
        /// </summary>
        public WorkTimeCalculator(string connectionString, int workTimeSchemeId, ICollection<int> personIdList, List<int> dayTypeIdList, DateTime dateFrom, DateTime dateTo) : this()
        {
            DateFrom = dateFrom;
            DateTo = dateTo;
            DayTypeIdList = dayTypeIdList;

            CalculatorScheme = GetCalculatorScheme(connectionString, workTimeSchemeId);

            GetCalcDateList();

            PersonList = GetPersonList(connectionString, personIdList);

            GetEvents(connectionString);
        }

        public DateTime DateFrom { get; set; }

        public DateTime DateTo { get; set; }

        public WorkTimeCalcScheme CalculatorScheme { get; set; }

        public List<WorkTimeCalcPerson> PersonList { get; set; }

        public List<int> DayTypeIdList { get; set; }

        public List<WorkTimeCalcDate> CalcDateList { get; set; }

        public List<WorkTimeCalcEvent> EventList { get; set; }

        public List<WorkTimeCalcSummary> SummaryList { get; set; }

        public List<WorkTimeCalcSummary> Calculate()
        {
            // SummaryList is never cleared, so a second call appends another copy of every
            // summary.
            foreach (var person in PersonList.OrderBy(person => person.PersonName))
            {
                SummaryList.AddRange(CalculatePerson(person));
            }
            return SummaryList;
        }

        public List<WorkTimeCalcSummary> CalculatePerson(WorkTimeCalcPerson person)
        {
            var calcDetailList = new WorkTimeCalcDetailList();
            // Detail records are built from the whole shared EventList for this person and timed
            // under the scheme before any per-date summary reads them.
            calcDetailList.AssignEvents(person, EventList, CalculatorScheme);

            calcDetailList.CalculateTime(CalculatorScheme);

            var summaryList = new List<WorkTimeCalcSummary>();
            // A person with no records at all gets no summaries, not even paid-holiday days that
            // Calculate would give full basic time.
            if (calcDetailList.Count > 0)
            {
                foreach (var calcDate in CalcDateList)
                {
                    var calcSummary = new WorkTimeCalcSummary(person, calcDate);
                    calcSummary.Calculate(calcDetailList, CalculatorScheme);
                    // With no filter every summary is kept. A day without a personal holiday is
                    // kept when WorkDay's ID is listed, and a personal-holiday day when its
                    // holiday type's ID is. Values of both enums are compared as plain ints in the
                    // one list.
                    if (DayTypeIdList.Count == 0 || (!calcSummary.IsPersonHoliday && DayTypeIdList.Contains((int)WorkDayType.WorkDay)) || (calcSummary.IsPersonHoliday && DayTypeIdList.Contains((int)calcSummary.HolidayDayType)))
                        summaryList.Add(calcSummary);
                }
            }

            return summaryList;
        }

        private void GetCalcDateList()
        {
            // Both ends are inclusive, and date keeps DateFrom's time of day, so calendar holidays
            // match only when DateFrom falls at midnight.
            for (var date = DateFrom; date <= DateTo; date = date.AddDays(1))
            {
                // Two calendar holidays on the same date make SingleOrDefault throw
                // InvalidOperationException.
                var holiday = CalculatorScheme.Calendar.Holidays.SingleOrDefault(x => x.HolidayDate.Date == date);

                WeekDayType weekDay;
                switch (date.DayOfWeek)
                {
                    case DayOfWeek.Monday:
                        weekDay = WeekDayType.Monday;
                        break;
                    case DayOfWeek.Tuesday:
                        weekDay = WeekDayType.Tuesday;
                        break;
                    case DayOfWeek.Wednesday:
                        weekDay = WeekDayType.Wednesday;
                        break;
                    case DayOfWeek.Thursday:
                        weekDay = WeekDayType.Thursday;
                        break;
                    case DayOfWeek.Friday:
                        weekDay = WeekDayType.Friday;
                        break;
                    case DayOfWeek.Saturday:
                        weekDay = WeekDayType.Saturday;
                        break;
                    case DayOfWeek.Sunday:
                        weekDay = WeekDayType.Sunday;
                        break;
                    default:
                        throw new ArgumentOutOfRangeException();
                }

                // A weekday missing from the calendar's map counts as a work day.
                var dayType = CalculatorScheme.Calendar.WeekDays.ContainsKey(weekDay) ? CalculatorScheme.Calendar.WeekDays[weekDay] : WorkDayType.WorkDay;

                var dayTypeMismatch = false;
                // A calendar holiday is judged by its own holiday type's ID, any other day by the
                // weekday's day type.
                if (DayTypeIdList.Count != 0)
                {
                    if (holiday != null && !DayTypeIdList.Contains((int) holiday.DayType))
                    {
                        dayTypeMismatch = true;
                    }
                    else if (holiday == null && !DayTypeIdList.Contains((int) dayType))
                    {
                        dayTypeMismatch = true;
                    }
                }

                // A plain work day is kept whenever a personal-holiday type is listed, because a
                // personal holiday may fall on it; e.g. a filter of Sickness alone keeps every
                // plain work day here, and CalculatePerson later keeps only the sickness days.
                if (dayType == WorkDayType.WorkDay && holiday == null)
                {
                    if (DayTypeIdList.Contains((int)PersonHolidayDayType.HolidayNotPaid) ||
                        DayTypeIdList.Contains((int)PersonHolidayDayType.HolidayPaid) || DayTypeIdList.Contains((int)PersonHolidayDayType.Sickness))
                    {
                        dayTypeMismatch = false;
                    }
                }

                if (!dayTypeMismatch)
                {
                    // Activity name and both rates come from maps keyed by day type; a missing key
                    // gives an empty name or a zero rate.
                    CalcDateList.Add(new WorkTimeCalcDate
                    {
                        Date = date,
                        WeekDay = weekDay,
                        DayType = dayType,
                        IsCalendarHoliday = holiday != null,
                        CalendarHolidayType = holiday?.DayType ?? CalendarHolidayDayType.None,
                        CalendarHolidayName = holiday != null ? holiday.HolidayName : "",
                        ActivityName = CalculatorScheme.ActvityNameList.ContainsKey(dayType) ? CalculatorScheme.ActvityNameList[dayType] : "",
                        BasicTimePrice = CalculatorScheme.BasicSalayList.ContainsKey(dayType)? CalculatorScheme.BasicSalayList[dayType] :0,
                        OvertimePrice = CalculatorScheme.OvertimeSalayList.ContainsKey(dayType) ? CalculatorScheme.OvertimeSalayList[dayType] : 0
                    });
                }
            }
        }

        private static WorkTimeCalcScheme GetCalculatorScheme(string connectionString, int workTimeSchemeId)
        {
            using (var context = new RcpEntities(connectionString))
            {
                // Include fetches the calendar in the same query; an unknown ID returns null
                // rather than throwing.
                var scheme = context.WorkTimeSchemes.Include(x => x.Calendar).FirstOrDefault(x => x.WorkTimeSchemeID == workTimeSchemeId);
                return scheme == null ? null : new WorkTimeCalcScheme(scheme);
            }
        }

        private static List<WorkTimeCalcPerson> GetPersonList(string connectionString, ICollection<int> personIdList)
        {
            var personList = new List<WorkTimeCalcPerson>();
            using (var context = new RcpEntities(connectionString))
            {
                IQueryable<Person> persons = context.People;
                // An empty ID list loads every person.
                if (personIdList.Count > 0)
                {
                    persons = persons.Where(x => personIdList.Contains(x.PersonID));
                }

                foreach (var person in persons)
                {
                    var calcPerson = new WorkTimeCalcPerson {PersonId = person.PersonID, PersonName = person.PersonName};
                    foreach (var holiday in person.PersonHolidays)
                    {
                        // Each holiday range becomes one entry per day, both ends inclusive, so
                        // Monday to Wednesday gives three. HolidayStart's time of day carries
                        // over, and the summary's exact date comparison matches only when it is
                        // midnight.
                        for (var date = holiday.HolidayStart; date <= holiday.HolidayEnd; date = date.AddDays(1))
                        {
                            var personHoliday = new PersonHoliday
                            {
                                HolidayDate = date,
                                HolidayType = (PersonHolidayDayType) holiday.PersonHolidayType.DayTypeID
                            };
                            calcPerson.PersonHolidays.Add(personHoliday);
                        }
                    }

                    personList.Add(calcPerson);
                }

                return personList;
            }
        }

        private void GetEvents(string connectionString)
        {
            var personIdList = PersonList.Select(person => person.PersonId).Distinct().ToList();

            // The window runs from one day before DateFrom to, exclusively, two days after DateTo,
            // e.g. days 1 to 3 load events from day 0 up to but not including day 5. Events near
            // the edges are therefore present, whatever calc date ShiftOffset or a stored
            // WorkCalcDate gives them.
            EventList = GetEventList(connectionString, DateFrom.AddDays(-1), DateTo.AddDays(2), CalculatorScheme, personIdList);
        }

        public static List<WorkTimeCalcEvent> GetEventList(string connectionString, DateTime dateFrom, DateTime dateTo, WorkTimeCalcScheme scheme, ICollection<int> personIdList)
        {
            using (var context = new RcpEntities(connectionString))
            {
                // Events are kept when they fall in the window, belong to a person assigned this
                // scheme, come from one of the scheme's sources and are not excluded.
                var events = context.Events.Where(@event => @event.EventDateTime >= dateFrom && @event.EventDateTime < dateTo)
                    .Where(@event => @event.PersonCode.Person.PersonWorkTimeSchemes.Any(s => s.WorkTimeSchemeID == scheme.SchemeId))
                    .Where(@event => scheme.SourceIdList.Contains(@event.SourceID)).Where(@event=>!@event.IsExcludedFromCalc);


                // An empty list adds no person filter, so an empty PersonList loads events for
                // everyone assigned the scheme.
                if (personIdList.Count > 0)
                {
                    events =
                        events.Where(@event => personIdList.Contains(@event.PersonCode.PersonID));
                }

                // ToList runs the query first, so the projection runs in memory. Under Const the
                // stored WorkCalcDate is used; otherwise the date comes from the shifted time,
                // e.g. an offset of 6 hours moves an event at 03:00 on day 2 to day 1. The result
                // is ordered by person, then by time.
                return events.ToList()
                    .Select(@event => new WorkTimeCalcEvent
                    {
                        EventDateTime = @event.EventDateTime,
                        EventDateTimeForCalc = @event.EventDateTime - scheme.ShiftOffset,
                        CodeValue = @event.PersonCode.CodeValue,
                        PersonId = @event.PersonCode.PersonID,
                        PersonName = @event.PersonCode.Person.PersonName,
                        EventType = (WorkEventType) @event.EventTypeID,
                        WorkCalcDate = scheme.CalcDateType == WorkTimeCalcDateType.Const ? @event.WorkCalcDate.Date : (@event.EventDateTime - scheme.ShiftOffset).Date,
                        SourceName = @event.Source.SourceName
                    })
                    .OrderBy(x => x.PersonId)
                    .ThenBy(x => x.EventDateTime)
                    .ToList();

            }
        }
    }
}
