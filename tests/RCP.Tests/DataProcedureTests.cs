/*
 * Tests the model's stored procedures on a new database from DataTestDatabase. Each test saves its
 * rows through db.Add in their own context, then opens a second context and calls the procedure
 * through its RcpEntities method before reading the rows back. Most tests first call with an ID
 * one above the row just saved and expect a throw, then call twice to show a repeat adds nothing.
 * GroupScheme and PersonScheme build scheme links, and SchemesOf reduces a person's links to
 * sorted "name daycount" strings that the asserts compare.
 */
using System;
using System.Linq;
using RCPData.Model;
using Xunit;

namespace RCP.Tests
{
    /// <summary>
    /// The stored procedures of the model, each called through its RcpEntities method as the
    /// views call it.
    /// </summary>
    public class DataProcedureTests
    {
        /// <summary>
        /// The import holds two source logs. The first has A1 in and out, B2 in, and an A1 record
        /// of type 9, which no SourceRecordType row maps. The second has C3 in. B2 and C3 belong to
        /// nobody, so the procedure must create people for them.
        /// </summary>
        [Fact]
        public void RecordsToEventsMakesEachMappedRecordAnEventOnce()
        {
            using (var db = new DataTestDatabase())
            {
                // db.Add returns the saved array with IDs set, so [0] is the scheme whose
                // WorkTimeSchemeID the group link below needs.
                var scheme = db.Add(DataTestDatabase.NewScheme("Biuro"))[0];
                var newcomers = new PersonGroup { PersonGroupName = "Nowi", PersonGroupWorkTimeSchemes = { new PersonGroupWorkTimeScheme { WorkTimeSchemeID = scheme.WorkTimeSchemeID } } };
                // A1's person sits in a group of its own, so only B2 and C3 are unknown codes.
                db.Add(new Person { PersonLastName = "Nowak", PersonGroup = new PersonGroup { PersonGroupName = "Biuro" }, PersonCodes = { new PersonCode { CodeValue = "A1" } } });
                var source = new Source { SourceName = "Czytnik", SourceTypeID = 6, IsActive = true };
                // Record types 1 and 2 of source type 6 map to event types 1 and 2; type 9 below
                // has no row here.
                db.Add(new SourceRecordType { SourceTypeID = 6, RecordType = 1, EventTypeID = 1 }, new SourceRecordType { SourceTypeID = 6, RecordType = 2, EventTypeID = 2 });
                var day = new DateTime(2024, 5, 6);
                // Both source logs share one Source object, so saving the graph stores a single
                // source row.
                var first = new SourceImportLog { Source = source, LastRecordDateTime = day, RecordImportLogs = { Record("A1", day.AddHours(8), 1), Record("A1", day.AddHours(16), 2), Record("B2", day.AddHours(9), 1), Record("A1", day.AddHours(12), 9) } };
                var second = new SourceImportLog { Source = source, LastRecordDateTime = day, RecordImportLogs = { Record("C3", day.AddHours(10), 1) } };
                // Saving the ImportLog saves both source logs with their records, which gives
                // first the SourceImportLogID used below.
                var import = db.Add(new ImportLog { ImportLogDateTime = day, SourceImportLogs = { first, second } })[0];
                db.Add(newcomers);

                using (var context = db.Open())
                {
                    // A default group name that names no group cannot make one: nothing is kept.
                    Assert.ThrowsAny<Exception>(() => context.uspRecordsToEvents(import.ImportLogID, null, null, "Nieznane"));
                    // Together the two checks show that the failed call left neither events nor a
                    // created person behind.
                    Assert.False(context.Events.Any() || context.People.Any(p => p.PersonFirstName == "Nieznane"));

                    // Limited to the first source log: A1 in, A1 out and B2 in become events and
                    // the type 9 record none, so 3.
                    context.uspRecordsToEvents(import.ImportLogID, first.SourceImportLogID, "Nowi", "Nieznane");
                    Assert.Equal(3, context.Events.Count());
                    // With no source log given the whole import is read. The first call adds only
                    // C3's event, and the second adds nothing, so four events remain.
                    context.uspRecordsToEvents(import.ImportLogID, null, "Nowi", "Nieznane");
                    context.uspRecordsToEvents(import.ImportLogID, null, "Nowi", "Nieznane");

                    // ToList loads the events first, so the navigations and the HH:mm formatting
                    // run in memory. Sorting makes the insert order irrelevant.
                    var events = context.Events.ToList().Select(e => $"{e.PersonCode.CodeValue} {e.EventTypeID} {e.EventDateTime:HH:mm} {e.WorkCalcDate:yyyy-MM-dd} {e.Source.SourceName}");
                    Assert.Equal(new[] { "A1 1 08:00 2024-05-06 Czytnik", "A1 2 16:00 2024-05-06 Czytnik", "B2 1 09:00 2024-05-06 Czytnik", "C3 1 10:00 2024-05-06 Czytnik" }, events.OrderBy(e => e));
                    // People made by the procedure carry the last argument as first name, their
                    // code as last name and the group named by the third argument.
                    var created = context.People.Where(p => p.PersonFirstName == "Nieznane").OrderBy(p => p.PersonLastName).ToList();
                    Assert.Equal(new[] { "B2 B2 Nowi", "C3 C3 Nowi" }, created.Select(p => $"{p.PersonLastName} {p.PersonCodes.Single().CodeValue} {p.PersonGroup.PersonGroupName}"));
                    // Each created person has exactly one scheme link, taken from the Nowi group's
                    // single scheme.
                    Assert.All(created, p => Assert.Equal(scheme.WorkTimeSchemeID, p.PersonWorkTimeSchemes.Single().WorkTimeSchemeID));
                    // The import report lists every record, with the event type of the mapped ones.
                    Assert.Equal(new[] { "", "Wejście", "Wejście", "Wejście", "Wyjście" }, context.ReportImportViews.ToList().Select(v => v.EventTypeName ?? "").OrderBy(n => n));
                }
            }
        }

        /// <summary>
        /// RecordID comes from the hour, so it stays distinct only while hours differ; the test
        /// uses 8, 16, 9, 12 and 10.
        /// </summary>
        private static RecordImportLog Record(string code, DateTime time, int recordType)
        {
            return new RecordImportLog { RecordID = time.Hour, CodeValue = code, RecordDateTime = time, RecordType = recordType, PersonName = "Osoba " + code };
        }

        /// <summary>
        /// The calendar already holds 2024-11-01 with type 2, a date the procedure also fills; that
        /// row must keep its type and not be doubled.
        /// </summary>
        [Fact]
        public void CalendarSetHolidaysAddsPublicHolidaysOncePerDate()
        {
            using (var db = new DataTestDatabase())
            {
                var calendar = db.Add(new Calendar { CalendarName = "Polska", CalendarHolidays = { new CalendarHoliday { HolidayDate = new DateTime(2024, 11, 1), HolidayName = "Inwentaryzacja", CalendarHolidayTypeID = 2 } } })[0];

                using (var context = db.Open())
                {
                    // One above the only calendar's ID names no calendar.
                    Assert.ThrowsAny<Exception>(() => context.uspCalendarSetHolidays(calendar.CalendarID + 1, 2024, 2024));
                    context.uspCalendarSetHolidays(calendar.CalendarID, 2024, 2025);
                    // The repeat call must leave the count unchanged at 27.
                    context.uspCalendarSetHolidays(calendar.CalendarID, 2024, 2025);

                    var holidays = context.CalendarHolidays.ToList();
                    // 27 rows over both years, including the existing one, with 2025 one date
                    // longer because of Christmas Eve.
                    Assert.Equal(27, holidays.Count);
                    // The existing row keeps type 2, so a date already present is not overwritten.
                    Assert.Equal(2, holidays.Single(h => h.HolidayDate == new DateTime(2024, 11, 1)).CalendarHolidayTypeID);
                    // Easter Sunday and Monday, Pentecost, Corpus Christi; Christmas Eve from 2025.
                    var easterBased = new[] { "2024-03-31", "2024-04-01", "2024-05-19", "2024-05-30", "2025-04-20", "2025-04-21", "2025-06-08", "2025-06-19", "2025-12-24" };
                    // The type is read through the CalendarHolidayType navigation, loaded after
                    // ToList.
                    Assert.All(easterBased, d => Assert.Equal(1, holidays.Single(h => h.HolidayDate == DateTime.Parse(d)).CalendarHolidayType.CalendarHolidayTypeID));
                    // Christmas Eve is added only for 2025, so 2024 has no row for it.
                    Assert.DoesNotContain(holidays, h => h.HolidayDate == new DateTime(2024, 12, 24));
                }
            }
        }

        /// <summary>
        /// A new calendar has no week days; the procedure must add one row per day.
        /// </summary>
        [Fact]
        public void CalendarSetWeekDaysGivesANewCalendarItsWeek()
        {
            using (var db = new DataTestDatabase())
            {
                var calendar = db.Add(new Calendar { CalendarName = "Nowy" })[0];

                using (var context = db.Open())
                {
                    Assert.ThrowsAny<Exception>(() => context.uspCalendarSetWeekDays(calendar.CalendarID + 1));
                    context.uspCalendarSetWeekDays(calendar.CalendarID);
                    // A repeat call must not add rows: the query below yields exactly seven.
                    context.uspCalendarSetWeekDays(calendar.CalendarID);

                    var types = context.CalendarWeekDays.Where(d => d.CalendarID == calendar.CalendarID).OrderBy(d => d.WeekDayID).Select(d => d.WeekDayType.DayTypeID);
                    // By WeekDayID, days 1 to 5 get day type 1, day 6 type 2 and day 7 type 3.
                    Assert.Equal(new[] { 1, 1, 1, 1, 1, 2, 3 }, types.ToArray());
                }
            }
        }

        /// <summary>
        /// follower uses group settings and has S1 and S3, each with one day; own does not. After
        /// the call follower holds S1 with its day and a new S2 with none, S3 is gone, and own
        /// keeps S3.
        /// </summary>
        [Fact]
        public void GroupSettingsApplyGivesItsPeopleTheGroupSchemes()
        {
            using (var db = new DataTestDatabase())
            {
                var s = db.Add(DataTestDatabase.NewScheme("S1"), DataTestDatabase.NewScheme("S2"), DataTestDatabase.NewScheme("S3"));
                var group = new PersonGroup { PersonGroupName = "Biuro", PersonGroupWorkTimeSchemes = { GroupScheme(s[0]), GroupScheme(s[1]) } };
                var follower = new Person { PersonLastName = "Nowak", PersonGroup = group, UseGroupSettings = true, PersonWorkTimeSchemes = { PersonScheme(s[0]), PersonScheme(s[2]) } };
                var own = new Person { PersonLastName = "Kowal", PersonGroup = group, PersonWorkTimeSchemes = { PersonScheme(s[2]) } };
                // Adding the two people saves their shared group and its scheme links with them,
                // which sets group.PersonGroupID.
                db.Add(follower, own);

                using (var context = db.Open())
                {
                    context.uspGroupSettingsApply(group.PersonGroupID);

                    Assert.Equal(new[] { "S1 1", "S2 0" }, SchemesOf(context, follower.PersonID));
                    Assert.Equal(new[] { "S3 1" }, SchemesOf(context, own.PersonID));
                    // The S1 row keeps its PersonWorkTimeSchemeID, so the link was kept rather
                    // than deleted and made again.
                    Assert.Equal(follower.PersonWorkTimeSchemes.First().PersonWorkTimeSchemeID, context.PersonWorkTimeSchemes.Single(p => p.PersonID == follower.PersonID && p.WorkTimeScheme.WorkTimeSchemeName == "S1").PersonWorkTimeSchemeID);
                }
            }
        }

        /// <summary>
        /// The person starts in Biuro with S1 and one day. Moving to Magazyn must leave only S2,
        /// with no days.
        /// </summary>
        [Fact]
        public void PersonChangeGroupMovesThePersonWithTheNewGroupSchemes()
        {
            using (var db = new DataTestDatabase())
            {
                var s = db.Add(DataTestDatabase.NewScheme("S1"), DataTestDatabase.NewScheme("S2"));
                var groups = db.Add(new PersonGroup { PersonGroupName = "Biuro", PersonGroupWorkTimeSchemes = { GroupScheme(s[0]) } }, new PersonGroup { PersonGroupName = "Magazyn", PersonGroupWorkTimeSchemes = { GroupScheme(s[1]) } });
                // The group is set by ID because the groups were saved in an earlier context.
                var person = db.Add(new Person { PersonLastName = "Nowak", PersonGroupID = groups[0].PersonGroupID, UseGroupSettings = true, PersonWorkTimeSchemes = { PersonScheme(s[0]) } })[0];

                using (var context = db.Open())
                {
                    // A group that does not exist: the person stays where it was.
                    Assert.ThrowsAny<Exception>(() => context.uspPersonChangeGroup(person.PersonID, groups[0].PersonGroupID, groups[1].PersonGroupID + 1));
                    // The failed call leaves the S1 link and its day in place.
                    Assert.Equal(new[] { "S1 1" }, SchemesOf(context, person.PersonID));

                    // The second argument is the current group, the third the target.
                    context.uspPersonChangeGroup(person.PersonID, groups[0].PersonGroupID, groups[1].PersonGroupID);

                    Assert.Equal("Magazyn", context.People.Single().PersonGroup.PersonGroupName);
                    Assert.Equal(new[] { "S2 0" }, SchemesOf(context, person.PersonID));
                    // The only day belonged to the removed S1 link, so no day rows remain
                    // anywhere.
                    Assert.False(context.PersonWorkTimeSchemeDays.Any());
                }
            }
        }

        private static PersonGroupWorkTimeScheme GroupScheme(WorkTimeScheme scheme)
        {
            return new PersonGroupWorkTimeScheme { WorkTimeSchemeID = scheme.WorkTimeSchemeID };
        }

        /// <summary>
        /// The person's link to the scheme, with one declared day.
        /// </summary>
        private static PersonWorkTimeScheme PersonScheme(WorkTimeScheme scheme)
        {
            // One declared day, weekday 1 from 07:00 to 15:00, so SchemesOf shows 1 for a link
            // made here and 0 for one a procedure adds.
            return new PersonWorkTimeScheme
            {
                WorkTimeSchemeID = scheme.WorkTimeSchemeID,
                PersonWorkTimeSchemeDays = { new PersonWorkTimeSchemeDay { WeekDayID = 1, DeclaredStartTime = new TimeSpan(7, 0, 0), DeclaredEndTime = new TimeSpan(15, 0, 0) } }
            };
        }

        /// <summary>
        /// The person's schemes by name, each with the number of its declared days.
        /// </summary>
        private static string[] SchemesOf(RcpEntities context, int personId)
        {
            // ToList before Select loads the navigations in memory; ordinal sorting gives a fixed
            // order for the asserts.
            return context.PersonWorkTimeSchemes.Where(p => p.PersonID == personId).ToList()
                .Select(p => p.WorkTimeScheme.WorkTimeSchemeName + " " + p.PersonWorkTimeSchemeDays.Count).OrderBy(n => n).ToArray();
        }
    }
}
