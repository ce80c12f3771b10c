/*
 * Drives the main window's work-time view through its private handlers and the modal windows they
 * open, each test on a new database. The tests check the calculated days, a day's pairs, the
 * grouped report, the filters with their recent lists, the reports and the exports. AddData and
 * Worker enter one set of people and events dated from Monday, in the previous month, so most
 * tests first step the view back with btPeriodPrev_Click before calculating. ProgramTestContext
 * must exist before ShowWorkTime, since the view reads Program.MainForm and the connection string
 * it sets. Calls that open windows run inside a Dialogs, whose Messages must stay empty unless a
 * message is the point of the test.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Linq;
using BrightIdeasSoftware;
using ClosedXML.Excel;
using Microsoft.Reporting.WinForms;
using RCP.Filter;
using RCP.View;
using RCPCalc;
using RCPData.Model;
using RCPUtil;
using Xunit;
using PersonHoliday = RCPData.Model.PersonHoliday;

namespace RCP.Tests
{
    /// <summary>
    /// The work-time view of the main window (UcWorkTime) as a user runs it, on people, a scheme,
    /// a calendar and events entered in a new database.
    /// </summary>
    public class WorkTimeTests
    {
        /// <summary>
        /// The first Monday of the month before this one: the view's month steps back to it with ◄.
        /// </summary>
        private static readonly DateTime Monday = FirstMonday(DateTime.Today.AddDays(1 - DateTime.Today.Day).AddMonths(-1));

        /// <summary>
        /// Walks forward a day at a time, so a Monday comes back unchanged and any other day moves
        /// at most six days: if the first of the month is a Wednesday, five days are added.
        /// </summary>
        private static DateTime FirstMonday(DateTime date)
        {
            while (date.DayOfWeek != DayOfWeek.Monday) date = date.AddDays(1);
            return date;
        }

        /// <summary>
        /// Scheme "Biuro" (08:00-16:00, limit 480, overtime, first and last event) with its reader and
        /// a Monday-Friday calendar, and a work activity of 30 an hour, 45 an hour overtime. Nowak Jan works
        /// Monday 07:55-16:40 and Tuesday 08:10-15:50; Kowal Ewa Monday 08:00-12:00.
        /// </summary>
        private static Person[] AddData(DataTestDatabase db)
        {
            // The same Source object goes to the scheme and to every event, so the events come
            // from the scheme's own reader.
            var source = new Source { SourceName = "Czytnik", SourceTypeID = 6, IsActive = true };
            var scheme = DataTestDatabase.NewScheme("Biuro");
            // Weekdays 1 to 5 get day type 1, 6 gets 2 and 7 gets 3; only day type 1 has the work
            // activity below, so only Monday to Friday are paid.
            for (var weekDay = 1; weekDay <= 7; weekDay++)
                scheme.Calendar.CalendarWeekDays.Add(new CalendarWeekDay { WeekDayID = weekDay, WeekDayTypeID = weekDay <= 5 ? 1 : weekDay - 4 });
            scheme.WorkTimeSchemeSources.Add(new WorkTimeSchemeSource { Source = source });
            // UnitPrice 30 per UnitAmount 1 and SecondaryUnitPrice 45 give the per-minute rates
            // 0.50 and 0.75 that the calculation test checks.
            scheme.WorkTimeSchemeDayTypes.Add(new WorkTimeSchemeDayType
            {
                DayTypeID = 1,
                Activity = new Activity { ActivityTypeID = 1, ActivityName = "Praca", UnitTypeID = 1, UnitAmount = 1, UnitPrice = 30, SecondaryUnitTypeID = 1, SecondaryUnitAmount = 1, SecondaryUnitPrice = 45 }
            });
            // Both workers share one group and one scheme, so a single calculation covers both;
            // db.Add returns them saved, with their IDs, in the order given.
            var group = new PersonGroup { PersonGroupName = "Biuro" };
            return db.Add(Worker("Nowak Jan", "A1", group, scheme, source, "07:55", "16:40", "1.08:10", "1.15:50"),
                Worker("Kowal Ewa", "B2", group, scheme, source, "08:00", "12:00"));
        }

        /// <summary>
        /// A person with a code and the scheme, and an entry and an exit for each pair of times
        /// ("d.hh:mm" is d days after Monday).
        /// </summary>
        private static Person Worker(string name, string code, PersonGroup group, WorkTimeScheme scheme, Source source, params string[] times)
        {
            // One code per person; its value (A1, B2) is what the events list shows.
            var personCode = new PersonCode { CodeValue = code };
            // Times come in pairs, so an odd count would leave a last entry with no exit.
            for (var i = 0; i < times.Length; i++)
            {
                // TimeSpan.Parse reads "1.08:10" as one day and 8 hours 10 minutes, so that event
                // falls on Tuesday at 08:10.
                var at = Monday + TimeSpan.Parse(times[i]);
                // Even positions get event type 1 and odd positions type 2, so each pair is an
                // entry then an exit; WorkCalcDate is the event's own day.
                personCode.Events.Add(new Event { EventDateTime = at, WorkCalcDate = at.Date, EventTypeID = i % 2 + 1, Source = source });
            }
            // The name splits at its first space into last name then first name, so it needs at
            // least two words or the index fails.
            return new Person { PersonLastName = name.Split(' ')[0], PersonFirstName = name.Split(' ')[1], PersonGroup = group, PersonCodes = { personCode }, PersonWorkTimeSchemes = { new PersonWorkTimeScheme { WorkTimeScheme = scheme } } };
        }

        /// <summary>
        /// Shows the main window on its work-time view, as the "Czas pracy" button does.
        /// </summary>
        private static UcViewWorkTime ShowWorkTime()
        {
            // The window is shown before its view is switched, as at the program's start.
            Program.MainForm.Show();
            // ShowView is handed the toolbar button itself, as a click on it would pass it.
            Program.MainForm.ShowView(Ui.Get<ToolStripButton>(Program.MainForm, "btWorkTime"));
            return Program.MainForm.UcWorkTime;
        }

        private static List<WorkTimeCalcSummary> Results(UcViewWorkTime view)
        {
            // The list's objects are the calculated rows; a calculation that fails or is cleared
            // leaves it empty.
            return Ui.Get<ObjectListView>(view, "olvWorkTimeCalc").Objects.Cast<WorkTimeCalcSummary>().ToList();
        }

        private static T Find<T>(Control parent) where T : Control
        {
            // Depth first, the parent itself first, so the outermost match on the first branch
            // wins; null when no control of that type is found.
            return parent as T ?? parent.Controls.Cast<Control>().Select(Find<T>).FirstOrDefault(c => c != null);
        }

        [Fact]
        public void CalcForPreviousMonthGivesEachPersonsDays()
        {
            using (var context = new ProgramTestContext())
            using (var dialogs = new Dialogs())
            {
                AddData(context.Database);
                var view = ShowWorkTime();
                // Steps the view's period back one month, to the month that holds Monday and the
                // events.
                Ui.Run(view, "btPeriodPrev_Click");
                Ui.Run(view, "btCalc_Click");

                var rows = Results(view);
                // One row per person for every day of the month, days without events included, so
                // both people get the month's day count.
                var days = DateTime.DaysInMonth(Monday.Year, Monday.Month);
                Assert.Equal(new[] { days, days }, rows.GroupBy(r => r.Person.PersonName).Select(g => g.Count()));
                // 07:55-16:40 is 525 minutes: 480 basic at 0.50 a minute, 45 overtime at 0.75.
                var monday = rows.Single(r => r.Person.PersonName == "Nowak Jan" && r.CalcDate.Date == Monday);
                Assert.Equal(new object[] { 480, 45, 0, 240m, 33.75m }, new object[] { monday.BasicTimeMinutes, monday.OvertimeMinutes, monday.DelayMinutes, monday.BasicSalary, monday.OvertimeSalary });
                Assert.Empty(dialogs.Messages);
            }
        }

        [Fact]
        public void CalcWithoutSchemeOrDataShowsTheProgramsMessage()
        {
            using (var context = new ProgramTestContext())
            using (var dialogs = new Dialogs())
            {
                // With no scheme in the database the calculation stops at the first message.
                var view = ShowWorkTime();
                Ui.Run(view, "btCalc_Click");
                // An empty scheme with no people or events makes the second calculation find a
                // scheme but no data.
                context.Database.Add(DataTestDatabase.NewScheme("Pusty"));
                // Shown again so the view takes up the database with the new scheme.
                view = ShowWorkTime();
                Ui.Run(view, "btCalc_Click");

                // Each message box was answered Yes by Dialogs and its text kept, in the order
                // they came.
                Assert.Equal(new[] { "Nie wybrano schematu", "Brak danych do obliczenia czasu pracy.\r\nSprawdź ustawienia filtru, schematu oraz okresu." },
                    dialogs.Messages);
            }
        }

        [Fact]
        public void OpenedForAPersonFromPeopleCalculatesOnlyThatPerson()
        {
            using (var context = new ProgramTestContext())
            {
                // Both work 08:00-09:00 today, in the month the view opens on.
                foreach (var code in AddData(context.Database).Select(p => p.PersonCodes.Single()))
                    context.Database.Add(new[] { 8, 9 }.Select((hour, i) => new Event { PersonCodeID = code.PersonCodeID, EventDateTime = DateTime.Today.AddHours(hour), WorkCalcDate = DateTime.Today, EventTypeID = i + 1, SourceID = code.Events.First().SourceID }).ToArray());
                // The view opens on the current month, which holds the events just added for
                // today.
                Program.MainForm.Show();
                var people = Find<UcViewPeople>(Program.MainForm);
                var list = Ui.Get<ObjectListView>(people, "olvPerson");
                // FindIndex finds Kowal wherever the list's sorting puts her, so the button works
                // on that person alone.
                list.SelectedIndex = list.Objects.Cast<Person>().ToList().FindIndex(p => p.PersonLastName == "Kowal");
                var shown = new List<WorkTimeCalcSummary>();
                // The person's work time comes in a modal FormView; the step copies its rows
                // before closing it, since they are gone once it closes.
                using (var dialogs = new Dialogs().At<FormView>(f =>
                    {
                        shown.AddRange(Results(Find<UcViewWorkTime>(f)));
                        f.Close();
                    }))
                {
                    // Returns once the modal window has closed, and the Dispose of dialogs then
                    // fails the test if the FormView never came.
                    Ui.Run(people, "btPersonWorkTime_Click");
                    Assert.Empty(dialogs.Messages);
                }

                // Only the current month is calculated, one row for each of its days; the previous
                // month's events from AddData fall outside it.
                Assert.Equal(DateTime.DaysInMonth(DateTime.Today.Year, DateTime.Today.Month), shown.Count);
                Assert.Equal(new[] { "Kowal Ewa" }, shown.Select(r => r.Person.PersonName).Distinct());
                // Only today's 08:00-09:00 pair counts, 60 minutes, split between basic time and
                // overtime.
                Assert.Equal(60, shown.Sum(r => r.BasicTimeMinutes + r.OvertimeMinutes));
            }
        }

        [Fact]
        public void FilterLimitsCalcToCheckedPeopleAndIsKeptAsRecent()
        {
            using (var context = new ProgramTestContext())
            using (var recent = new KeptFile(Resources.Res.RecentFilterWorkTimeFile))
            {
                AddData(context.Database);
                var view = ShowWorkTime();
                Ui.Run(view, "btPeriodPrev_Click");
                // A fresh name each run, so picking it from the recent list finds this filter and
                // not one left by an earlier run.
                var filterName = "Kowal " + Guid.NewGuid();
                using (var dialogs = new Dialogs()
                    .At<FormFilterWorkTime>(f =>
                    {
                        var people = Ui.Get<CheckedListBox>(f, "clbPeople");
                        // Checks Kowal by her place among the listed people, wherever that is.
                        people.SetItemChecked(people.Items.Cast<Person>().ToList().FindIndex(p => p.PersonLastName == "Kowal"), true);
                        Ui.Get<TextBox>(f, "tbFilterName").Text = filterName;
                        Ui.Get<Button>(f, "btFilter").PerformClick();
                    })
                    .At<FormFilterWorkTime>(f =>
                    {
                        // Picking the name loads the filter saved by the first step, so no person
                        // is checked by hand.
                        Ui.Get<ComboBox>(f, "cmbRecentFilters").SelectedItem = filterName;
                        Ui.Get<Button>(f, "btFilter").PerformClick();
                    }))
                {
                    Ui.Run(view, "btWorkTimeFilter_Click");
                    Assert.Equal(new[] { "Kowal Ewa" }, Results(view).Select(r => r.Person.PersonName).Distinct());
                    // The checked filter button clears the filter; the next click opens the dialog again.
                    Ui.Run(view, "btWorkTimeFilter_Click");
                    Assert.Empty(Results(view));
                    Ui.Run(view, "btWorkTimeFilter_Click");
                    // The recent filter gives the same result as the one entered by hand.
                    Assert.Equal(new[] { "Kowal Ewa" }, Results(view).Select(r => r.Person.PersonName).Distinct());
                    Assert.Empty(dialogs.Messages);
                }
            }
        }

        [Fact]
        public void NamedFilterReplacesAnUnreadableFileAndAPickedOneSavedUnderANewNameStays()
        {
            using (var context = new ProgramTestContext())
            using (new KeptFile(Resources.Res.RecentFilterWorkTimeFile))
            {
                // Content the dialog cannot read as its list of recent filters.
                File.WriteAllText(Resources.Res.RecentFilterWorkTimeFile, "?");
                AddData(context.Database);
                var view = ShowWorkTime();
                Ui.Run(view, "btPeriodPrev_Click");
                using (var dialogs = new Dialogs()
                    .At<FormFilterWorkTime>(f =>
                    {
                        Ui.Get<CheckedListBox>(f, "clbPeople").SetItemChecked(0, true);
                        Ui.Get<TextBox>(f, "tbFilterName").Text = "Pierwsza";
                        Ui.Get<Button>(f, "btFilter").PerformClick();
                    })
                    .At<FormFilterWorkTime>(f =>
                    {
                        Ui.Get<ComboBox>(f, "cmbRecentFilters").SelectedItem = "Pierwsza";
                        Ui.Get<TextBox>(f, "tbFilterName").Text = "Pierwsza 2";
                        Ui.Get<Button>(f, "btFilter").PerformClick();
                    }))
                {
                    // The drop-down handler opens the filter dialog too; the first opening meets
                    // the unreadable file and saves Pierwsza over it.
                    Ui.Run(view, "btWorkTimeFilter_DropDownOpening");
                    // The second opening picks Pierwsza and saves it as Pierwsza 2, so both names
                    // must stay.
                    Ui.Run(view, "btWorkTimeFilter_DropDownOpening");
                    Assert.Empty(dialogs.Messages);
                }
                // A new dialog reads the file again; sorted, since the order of the recent list is
                // not checked.
                using (var form = new FormFilterWorkTime())
                    Assert.Equal(new[] { "Pierwsza", "Pierwsza 2" }, Ui.Get<ComboBox>(form, "cmbRecentFilters").Items.Cast<string>().OrderBy(x => x));
            }
        }

        [Fact]
        public void SummaryCalcAddsEachSchemeAndPeriodPair()
        {
            using (var context = new ProgramTestContext())
            using (var recent = new KeptFile(Resources.Res.RecentFilterWorkTimeMultiFile))
            {
                // An unreadable file of recent sets is written anew.
                File.WriteAllText(Resources.Res.RecentFilterWorkTimeMultiFile, "?");
                AddData(context.Database);
                // The option switches the view to calculating a set of scheme and period pairs,
                // which btCalcMulti_Click asks for.
                Program.MainForm.AppOptions.FindOption(Util.AppOption.WorkTimeCalcMulti).Value = "true";
                var view = ShowWorkTime();
                var setName = "Biuro " + Guid.NewGuid();
                using (var dialogs = new Dialogs().At<FormFilterWorkTimeMulti>(f =>
                    {
                        // Monday alone, then Monday and Tuesday: Monday is counted once per pair.
                        foreach (var days in new[] { 0, 1 })
                        {
                            // The view's own period is never stepped back; the pairs alone choose
                            // the days.
                            Ui.Get<DateTimePicker>(f, "dtpFrom").Value = Monday;
                            Ui.Get<DateTimePicker>(f, "dtpTo").Value = Monday.AddDays(days);
                            Ui.Get<Button>(f, "btAdd").PerformClick();
                        }
                        Ui.Get<TextBox>(f, "tbFilterName").Text = setName;
                        Ui.Get<Button>(f, "btFilter").PerformClick();
                    }))
                {
                    // One calculation over both pairs, whose results are added together.
                    Ui.Run(view, "btCalcMulti_Click");
                    Assert.Empty(dialogs.Messages);
                }

                var nowak = Results(view).Where(r => r.Person.PersonName == "Nowak Jan").ToList();
                // Monday once from the first pair and once from the second, with Tuesday from the
                // second alone.
                Assert.Equal(new[] { Monday, Monday, Monday.AddDays(1) }, nowak.Select(r => r.CalcDate.Date).OrderBy(d => d));
                // 480 for each Monday, its 525 minutes capped at the scheme's limit, and 460 for
                // Tuesday's 08:10-15:50.
                Assert.Equal(480 + 480 + 460, nowak.Sum(r => r.BasicTimeMinutes));
                using (var form = new FormFilterWorkTimeMulti())
                {
                    Ui.Get<ComboBox>(form, "cmbRecentFilters").SelectedItem = setName;
                    // Loading the saved set by its name brings back its two pairs.
                    Assert.Equal(2, form.WorkTimeFilterMultiList.Count);
                }
            }
        }

        [Fact]
        public void SelectedDayShowsItsPairsAndGroupedReportSumsEachPerson()
        {
            using (var context = new ProgramTestContext())
            using (var dialogs = new Dialogs())
            {
                AddData(context.Database);
                // Makes the view fill the grouped report as well.
                Program.MainForm.AppOptions.FindOption(Util.AppOption.GroupedReport).Value = "true";
                var view = ShowWorkTime();
                Ui.Run(view, "btPeriodPrev_Click");
                Ui.Run(view, "btCalc_Click");

                var list = Ui.Get<ObjectListView>(view, "olvWorkTimeCalc");
                // The Tuesday row, 08:10-15:50, which is late at the start and short at the end.
                list.SelectedIndex = Results(view).FindIndex(r => r.Person.PersonName == "Nowak Jan" && r.CalcDate.Date == Monday.AddDays(1));
                // Run by hand, so that the details list is filled for the chosen row.
                Ui.Run(view, "olvWorkTimeCalc_SelectedIndexChanged");
                var pair = Ui.Get<ObjectListView>(view, "olvWorkTimeCalcDetail").Objects.Cast<WorkTimeCalcDetail>().Single();
                // 460 minutes worked, 10 late after 08:00 and 10 early before 16:00.
                Assert.Equal(new[] { 460, 10, 10 }, new[] { pair.TotalTimeMinutes, pair.DelayMinutes, pair.EarlyLeaveMinutes });

                // A day short of 480 minutes adds the shortfall to its delay: Kowal 240, Nowak's Tuesday 20 + 10.
                var report = Ui.Get<ObjectListView>(view, "olvGroupedReport").Objects.Cast<WorkTimeDetailReport>().ToList();
                var totals = report.Where(r => r.ShiftName == "Podsumowanie").Select(r => $"{r.WorkTimeMinutes} {r.DelayMinutes} {r.OvertimeMinutes} {r.OvertimeWeekendMinutes}");
                // One total per person, Kowal first; Nowak's 940 is Monday's 480 and Tuesday's
                // 460, with Monday's 45 minutes of overtime.
                Assert.Equal(new[] { "240 240 0 0", "940 30 45 0" }, totals);
            }
        }

        [Fact]
        public void DoubleClickOnADayOpensItsEvents()
        {
            using (var context = new ProgramTestContext())
            {
                AddData(context.Database);
                var view = ShowWorkTime();
                using (new Dialogs())
                {
                    Ui.Run(view, "btPeriodPrev_Click");
                    Ui.Run(view, "btCalc_Click");
                }
                var list = Ui.Get<ObjectListView>(view, "olvWorkTimeCalc");
                // With two rows selected a double click opens nothing.
                list.Items[0].Selected = list.Items[1].Selected = true;
                // Nothing is asserted here beyond the handler returning.
                Ui.Run(view, "olvWorkTimeCalc_DoubleClick");
                // Kowal's Monday: she has events only on that day.
                list.SelectedIndex = Results(view).FindIndex(r => r.Person.PersonName == "Kowal Ewa" && r.CalcDate.Date == Monday);
                var shown = new List<Event>();
                using (var dialogs = new Dialogs().At<FormView>(f =>
                    {
                        shown.AddRange(Ui.Get<ObjectListView>(Find<UcViewEvents>(f), "olvEvent").Objects.Cast<Event>());
                        f.Close();
                    }))
                {
                    // The day's events come in a modal FormView; the step copies its event list
                    // before closing it.
                    Ui.Run(view, "olvWorkTimeCalc_DoubleClick");
                    Assert.Empty(dialogs.Messages);
                }

                // Only that person's events for that day, shown as code and time; sorted, since
                // the list's order is not checked.
                Assert.Equal(new[] { "B2 08:00", "B2 12:00" }, shown.Select(e => $"{e.PersonCode.CodeValue} {e.EventDateTime:HH:mm}").OrderBy(t => t));
            }
        }

        [Fact]
        public void ReportsMenuShowsEachReportsFields()
        {
            using (var context = new ProgramTestContext())
            {
                var kowal = AddData(context.Database)[1].PersonID;
                // Two days the week after Monday, in the same month, give the absence report its
                // single row.
                context.Database.Add(new PersonHoliday { PersonID = kowal, HolidayStart = Monday.AddDays(7), HolidayEnd = Monday.AddDays(8), PersonHolidayTypeID = 6 });
                var view = ShowWorkTime();
                using (new Dialogs())
                {
                    Ui.Run(view, "btPeriodPrev_Click");
                    Ui.Run(view, "btCalc_Click");
                }

                var shown = new List<string>();
                var declared = new List<string>();
                var labels = new List<string>();
                Action<FormView> show = f =>
                {
                    // The shown columns, and the fields that the .rdlc the viewer opens, as it ships in
                    // Reports beside RCP.exe, declares for the data set of the data source's name.
                    var report = Find<ReportViewer>(f).LocalReport;
                    var table = Find<ListView>(Find<ReportViewer>(f));
                    // The file name of the report and the name of its one data source prefix both
                    // lists, so that shown columns and declared fields can be compared line by
                    // line.
                    var name = report.ReportPath.Split('\\').Last() + " " + report.DataSources.Single().Name + ": ";
                    shown.Add(name + string.Join(",", table.Columns.Cast<ColumnHeader>().Select(c => c.Text)) + " " + table.Items.Count);
                    // The .rdlc is read from disk next to the program's assembly, under the file
                    // name the viewer was given.
                    var rdlc = Path.Combine(Path.GetDirectoryName(typeof(Program).Assembly.Location), "Reports", report.ReportPath.Split('\\').Last());
                    // Single fails if the report declares the data set twice or not at all.
                    var dataSet = XDocument.Load(rdlc).Descendants().Single(x => x.Name.LocalName == "DataSet" && (string)x.Attribute("Name") == report.DataSources.Single().Name);
                    declared.Add(name + string.Join(",", dataSet.Descendants().Where(x => x.Name.LocalName == "Field").Select(x => (string)x.Attribute("Name"))) + " " + table.Items.Count);
                    labels.AddRange(Find<TableLayoutPanel>(Find<ReportViewer>(f)).Controls.OfType<Label>().Select(l => l.Text));
                    f.Close();
                };
                // As on a Polish system, whose dates are written with dots.
                var culture = Thread.CurrentThread.CurrentCulture;
                // Set before the reports open, and put back in finally so that later tests run
                // under the culture they started with.
                Thread.CurrentThread.CurrentCulture = new CultureInfo("pl-PL");
                try
                {
                    // Five steps, one for each menu item below, all taken by FormView through
                    // show's type.
                    using (var dialogs = new Dialogs().At(show).At(show).At(show).At(show).At(show))
                    {
                        foreach (var item in new[] { "miReportWorkTime", "miReportWorkTimeSummary", "miReportWorkTimeSalary", "miReportWorkTimeSalarySummary", "miReportAbsence" })
                            Ui.Get<ToolStripMenuItem>(view, item).PerformClick();
                        Assert.Empty(dialogs.Messages);
                    }
                }
                finally
                {
                    Thread.CurrentThread.CurrentCulture = culture;
                }

                // The detail reports list every calculated row; the summaries list one per person,
                // hence 2.
                var rows = Results(view).Count;
                Assert.Equal(new[]
                {
                    $"WorkTimeReport.rdlc dsWorkTimeReport: PersonName,CalcDate,CalcDayDescription,BasicTimeMinutes,OvertimeMinutes {rows}",
                    "WorkTimeSummaryReport.rdlc dsWorkTimeSummaryReport: PersonName,BasicTimeMinutes,OvertimeMinutes,CalcDaysCount 2",
                    $"WorkTimeSalaryReport.rdlc dsWorkTimeReport: PersonName,CalcDate,CalcDayDescription,BasicTimeMinutes,OvertimeMinutes,BasicSalary,OvertimeSalary {rows}",
                    "WorkTimeSalarySummaryReport.rdlc dsWorkTimeSummaryReport: PersonName,BasicTimeMinutes,OvertimeMinutes,BasicSalary,OvertimeSalary,CalcDaysCount 2",
                    "PersonHolidayReport.rdlc dsPersonHolidayReport: PersonName,HolidayStart,HolidayEnd,DayTypeName 1"
                }, shown);
                // Each report shows exactly the fields its .rdlc declares, in that order.
                Assert.Equal(shown, declared);
                // The period goes to the reports month first, with slashes, whatever the culture.
                var from = Ui.Get<FilterWorkTime>(view, "_workTimeFilter").DateFrom.ToString("M/d/yyyy", CultureInfo.InvariantCulture);
                // The four work-time reports carry the start of the period; the absence report
                // carries it as its holiday start.
                Assert.Equal(4, labels.Count(l => l.Contains("dateFrom: " + from)));
                Assert.Contains(labels, l => l.Contains("holidayStart: " + from));
            }
        }

        [Fact]
        public void ExportWritesResultsToCsvAndGroupedReportToExcel()
        {
            using (var context = new ProgramTestContext())
            {
                AddData(context.Database);
                Program.MainForm.AppOptions.FindOption(Util.AppOption.GroupedReport).Value = "true";
                var view = ShowWorkTime();
                using (new Dialogs())
                {
                    Ui.Run(view, "btPeriodPrev_Click");
                    Ui.Run(view, "btCalc_Click");
                }

                // The save dialogs start in the export folder with the program's file names; the user accepts them.
                var folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;
                // The save dialogs start in this folder.
                Program.MainForm.AppOptions.FindOption(Util.AppOption.ExportFilePath).Value = folder;
                // Clicks the window's accept button, keeping the folder and file name the program
                // proposed.
                Action<Form> accept = f => ((Button)f.AcceptButton).PerformClick();
                // An Action<Form> makes the step match any window type, so the next two modal
                // windows take it, whatever they are.
                using (var dialogs = new Dialogs().At(accept).At(accept))
                {
                    Ui.Run(view, "miExportToCsv_Click");
                    Ui.Get<TabControl>(view, "tcWorkTime").SelectedTab = Ui.Get<TabPage>(view, "tpGroupedReport");
                    Ui.Run(view, "miExportToExcel_Click");
                    Assert.Empty(dialogs.Messages);
                }

                // Single fails if the export wrote no file or more than one; the program's file
                // name ends in a variable part, hence the pattern.
                var csv = File.ReadAllLines(Directory.GetFiles(folder, "MyTime_czas_pracy_*.csv").Single());
                Assert.Equal(Results(view).Count + 1, csv.Length);
                // Nowak's Monday: 8 hours of basic time and 45 minutes of overtime.
                Assert.Contains(csv, l => l.Contains("Nowak Jan") && l.Contains("08:00") && l.Contains("00:45"));
                // The Excel stand-in writes an .xlsx whatever the name says, as Excel's default format does.
                using (var stream = File.OpenRead(Directory.GetFiles(folder, "MyTime_raport_zgrupowany_*.xls").Single()))
                using (var book = new XLWorkbook(stream))
                {
                    // Each used row joined with semicolons; empty cells keep their place, so
                    // columns can be told apart.
                    var cells = book.Worksheet(1).RangeUsed().Rows().Select(r => string.Join(";", r.Cells().Select(c => c.GetString()))).ToList();
                    Assert.Equal(Ui.Get<ObjectListView>(view, "olvGroupedReport").Items.Count + 1, cells.Count);
                    // Nowak's total row: 940 minutes as 15:40, 30 of delay, 45 of overtime and no
                    // weekend overtime.
                    Assert.Contains(";;;Podsumowanie;;;15:40;00:30;00:45;00:00", cells);
                }
                Directory.Delete(folder, true);
            }
        }
    }
}
