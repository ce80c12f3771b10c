/*
 * Drives the program's forms as a user would. Each test opens a ProgramTestContext, saves four
 * events with AddEvents, shows the events view through Views.Main and calls the view's handlers by
 * name with Ui.Run. A Dialogs registers callbacks that fill in and accept each form of a given
 * type as it opens, and collects message texts in Messages, which the tests compare with the
 * expected prompts. Results are read from the view's olvEvent list through Listed, or from a new
 * context on the database when the saved state matters. The filter tests wrap the file named by
 * Res.RecentFilterEventFile in a KeptFile for their duration.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using BrightIdeasSoftware;
using RCP.Filter;
using RCP.Resources;
using RCP.View;
using RCPData.Model;
using RCPUtil;
using Xunit;

namespace RCP.Tests
{
    /// <summary>
    /// The views as the user reaches them: from the main window's buttons and from the windows
    /// that a view's buttons open.
    /// </summary>
    internal static class Views
    {
        /// <summary>
        /// The view that the main window shows for the button, after showing it.
        /// </summary>
        public static T Main<T>(string button) where T : Control
        {
            // ShowView gets the toolbar button found by name. The view then has to be the only
            // control of type T in the pnView panel, which Single checks.
            Program.MainForm.ShowView(Ui.Get<ToolStripButton>(Program.MainForm, button));
            return Ui.Get<Panel>(Program.MainForm, "pnView").Controls.OfType<T>().Single();
        }

        /// <summary>
        /// The view of the FormView window that the handler opens, as the window made it; the
        /// window is closed as soon as it shows. Make the test's own Dialogs afterwards.
        /// </summary>
        public static T Opened<T>(object owner, string handler) where T : Control
        {
            T view = null;
            // The callback runs when the FormView opens during the handler. It takes the view from
            // pnControl and closes the form so that the handler can return.
            using (new Dialogs().At<FormView>(form =>
            {
                view = Ui.Get<Panel>(form, "pnControl").Controls.OfType<T>().Single();
                form.Close();
            }))
            {
                // The callback is registered before this call because the form opens inside the
                // handler.
                Ui.Run(owner, handler);
            }
            return view;
        }
    }

    /// <summary>
    /// The events view of the main window: the list and its filter, an event added or edited by
    /// hand, excluded, deleted, and the list exported.
    /// </summary>
    public class EventsTests
    {
        /// <summary>
        /// Yesterday at midnight, so the events always lie one day before the run; the events sit
        /// at hours of this date.
        /// </summary>
        private static readonly DateTime Day = DateTime.Today.AddDays(-1);

        /// <summary>
        /// Nowak's entry and exit and Kowal's entry and exit, read from a source yesterday.
        /// </summary>
        private static Event[] AddEvents(DataTestDatabase db)
        {
            // One Source and one group are shared by all events, so saving the graph stores each
            // once.
            var source = new Source { SourceName = "Czytnik", SourceTypeID = 6, IsActive = true };
            var group = new PersonGroup { PersonGroupName = "Biuro", IsDefault = true };
            var nowak = new PersonCode { CodeValue = "00A1", Person = new Person { PersonLastName = "Nowak", PersonFirstName = "Anna", PersonGroup = group } };
            var kowal = new PersonCode { CodeValue = "00B2", Person = new Person { PersonLastName = "Kowal", PersonFirstName = "Jan", PersonGroup = group } };
            // Order matters to the tests: 0 and 1 are Nowak's entry and exit at 08:00 and 16:00,
            // and 2 and 3 are Kowal's at 09:00 and 17:00.
            return db.Add(
                new Event { PersonCode = nowak, EventDateTime = Day.AddHours(8), WorkCalcDate = Day, EventTypeID = 1, Source = source },
                new Event { PersonCode = nowak, EventDateTime = Day.AddHours(16), WorkCalcDate = Day, EventTypeID = 2, Source = source },
                new Event { PersonCode = kowal, EventDateTime = Day.AddHours(9), WorkCalcDate = Day, EventTypeID = 1, Source = source },
                new Event { PersonCode = kowal, EventDateTime = Day.AddHours(17), WorkCalcDate = Day, EventTypeID = 2, Source = source });
        }

        private static Event[] Listed(UcViewEvents view)
        {
            // The events in the list's own order, which the delete test checks.
            return Ui.Get<ObjectListView>(view, "olvEvent").Objects.Cast<Event>().ToArray();
        }

        private static void Select(UcViewEvents view, params Event[] events)
        {
            // Rows are matched by EventID because the list holds entities the view loaded itself,
            // not the ones db.Add returned. Every item is set, so rows not named are deselected.
            var list = Ui.Get<ObjectListView>(view, "olvEvent");
            foreach (var item in list.Items.Cast<OLVListItem>())
                item.Selected = events.Any(e => e.EventID == ((Event) item.RowObject).EventID);
        }

        [Fact]
        public void FilterSavedUnderANameNarrowsTheList()
        {
            // The recent-filter file is held by KeptFile while the test saves a named filter into
            // it.
            using (new KeptFile(Res.RecentFilterEventFile))
            using (var program = new ProgramTestContext())
            {
                AddEvents(program.Database);
                var view = Views.Main<UcViewEvents>("btEvents");
                // All four events before any filter.
                Assert.Equal(4, Listed(view).Length);

                using (new Dialogs().At<FormFilterEvent>(form =>
                {
                    Ui.Get<TextBox>(form, "tbLastName").Text = "Kowal";
                    Ui.Get<TextBox>(form, "tbFilterName").Text = "Test Kowal";
                    form.DialogResult = DialogResult.OK;
                }))
                {
                    // The click opens FormFilterEvent. The callback sets last name and filter
                    // name, then accepts.
                    Ui.Run(view, "btEventFilter_Click");
                }
                Assert.Equal(new[] { "Kowal", "Kowal" }, Listed(view).Select(e => e.PersonCode.Person.PersonLastName));

                // The filtered rows' IDs, compared after the saved filter is picked again.
                var savedRows = Listed(view).Select(e => e.EventID).ToArray();

                // A second click clears the filter; the saved one, with any event type, is chosen
                // again by its name after another type was picked, and gives the same rows.
                Ui.Run(view, "btEventFilter_Click");
                // Four rows again show that the filter was cleared.
                Assert.Equal(4, Listed(view).Length);
                using (new Dialogs().At<FormFilterEvent>(form =>
                {
                    Ui.Get<ComboBox>(form, "cmbEventType").SelectedIndex = 1;
                    Ui.Get<ComboBox>(form, "cmbRecentFilters").SelectedItem = "Test Kowal";
                    form.DialogResult = DialogResult.OK;
                }))
                {
                    // This time the drop-down handler opens the form, and the callback picks the
                    // saved name.
                    Ui.Run(view, "btEventFilter_DropDownOpening");
                }
                // Same EventIDs in the same order as the first filtered list.
                Assert.Equal(savedRows, Listed(view).Select(e => e.EventID));
            }
        }

        /// <summary>
        /// The file holds text that is no filter list. The first form saves "Kowal" over it; the
        /// second picks "Kowal" and saves it as "Kowal 2".
        /// </summary>
        [Fact]
        public void NamedFilterReplacesAnUnreadableFileAndAPickedOneSavedUnderANewNameStays()
        {
            using (new KeptFile(Res.RecentFilterEventFile))
            using (new ProgramTestContext())
            {
                File.WriteAllText(Res.RecentFilterEventFile, "?");
                var view = Views.Main<UcViewEvents>("btEvents");
                // The two callbacks serve the two openings of FormFilterEvent by the handler calls
                // below, in that order.
                using (var dialogs = new Dialogs().At<FormFilterEvent>(form =>
                {
                    Ui.Get<TextBox>(form, "tbLastName").Text = "Kowal";
                    Ui.Get<TextBox>(form, "tbFilterName").Text = "Kowal";
                    form.DialogResult = DialogResult.OK;
                }).At<FormFilterEvent>(form =>
                {
                    Ui.Get<ComboBox>(form, "cmbRecentFilters").SelectedItem = "Kowal";
                    Ui.Get<TextBox>(form, "tbFilterName").Text = "Kowal 2";
                    form.DialogResult = DialogResult.OK;
                }))
                {
                    Ui.Run(view, "btEventFilter_DropDownOpening");
                    Ui.Run(view, "btEventFilter_DropDownOpening");
                    // No message was shown for the unreadable file or for either save.
                    Assert.Empty(dialogs.Messages);
                }
                // A new form reads the saved names. They are sorted because the file order is not
                // checked.
                using (var form = new FormFilterEvent())
                    Assert.Equal(new[] { "Kowal", "Kowal 2" }, Ui.Get<ComboBox>(form, "cmbRecentFilters").Items.Cast<string>().OrderBy(x => x));
            }
        }

        [Fact]
        public void FilterRefusesARangeFromAfterTo()
        {
            using (var program = new ProgramTestContext())
            {
                AddEvents(program.Database);
                var view = Views.Main<UcViewEvents>("btEvents");
                using (var dialogs = new Dialogs().At<FormFilterEvent>(form =>
                {
                    // DateRange is given as its int value, the type the combo's SelectedValue
                    // holds.
                    Ui.Get<ComboBox>(form, "cmbDateRange").SelectedValue = (int) Util.EventFilterDateRange.DateRange;
                    Ui.Get<DateTimePicker>(form, "dtpFrom").Value = Day.AddDays(1);
                    Ui.Get<DateTimePicker>(form, "dtpTo").Value = Day;
                    form.DialogResult = DialogResult.OK;
                }))
                {
                    Ui.Run(view, "btEventFilter_Click");
                    // The range check shows this message instead of applying the filter.
                    Assert.Contains("Data \"Od\" nie może być większa niż data \"Do\"", dialogs.Messages);
                }
                // The list is unchanged: four rows.
                Assert.Equal(4, Listed(view).Length);
            }
        }

        [Fact]
        public void EventAddedByHandIsMarkedAddedAndModified()
        {
            using (var program = new ProgramTestContext())
            {
                // Index 2 is Kowal's entry. Its PersonCode gives the PersonID for the combo and
                // the PersonCodeID to compare.
                var kowal = AddEvents(program.Database)[2].PersonCode;
                var view = Views.Main<UcViewEvents>("btEvents");
                using (new Dialogs().At<FormEdit>(form =>
                {
                    var editor = Ui.Get<UcEditEvent>(form, "_editControl");
                    Ui.Get<ComboBox>(editor, "cmbPerson").SelectedValue = kowal.PersonID;
                    Ui.Get<DateTimePicker>(editor, "dtpEventDate").Value = Day;
                    // The saved EventDateTime must be the date picker's day at the time picker's
                    // 17:00.
                    Ui.Get<DateTimePicker>(editor, "dtpEventTime").Value = Day.AddHours(17);
                    Ui.Get<ComboBox>(editor, "cmbEventType").SelectedValue = 2;
                    ((Button) form.AcceptButton).PerformClick();
                }))
                {
                    Ui.Run(view, "btEventAdd_Click");
                }

                // Exactly one listed event is marked added. It is also marked modified and takes
                // the picked date as WorkCalcDate.
                var added = Listed(view).Single(e => e.IsAdded);
                Assert.Equal(new object[] { kowal.PersonCodeID, Day.AddHours(17), 2, Day, true }, new object[] { added.PersonCodeID, added.EventDateTime, added.EventTypeID, added.WorkCalcDate, added.IsModified });
                // After the add the new event is selected in the list.
                Assert.Same(added, Ui.Get<ObjectListView>(view, "olvEvent").SelectedObject);
            }
        }

        [Fact]
        public void EventEditedByHandIsMarkedModified()
        {
            using (var program = new ProgramTestContext())
            {
                var entry = AddEvents(program.Database)[0];
                var view = Views.Main<UcViewEvents>("btEvents");
                // The double-click edits the selected row, so the entry must be selected first.
                Select(view, entry);
                using (new Dialogs().At<FormEdit>(form =>
                {
                    var editor = Ui.Get<UcEditEvent>(form, "_editControl");
                    // Only the time changes, to 07:00.
                    Ui.Get<DateTimePicker>(editor, "dtpEventTime").Value = Day.AddHours(7);
                    ((Button) form.AcceptButton).PerformClick();
                }))
                {
                    Ui.Run(view, "olvEvent_DoubleClick");
                }

                // A new context reads what was saved, not the view's copy. The event must be
                // marked modified but not added.
                using (var context = program.Database.Open())
                {
                    var edited = context.Events.Single(e => e.EventID == entry.EventID);
                    Assert.Equal(new object[] { Day.AddHours(7), true, false }, new object[] { edited.EventDateTime, edited.IsModified, edited.IsAdded });
                }
            }
        }

        [Fact]
        public void EventForAPersonWithoutCodeIsRefused()
        {
            using (var program = new ProgramTestContext())
            {
                AddEvents(program.Database);
                // A person with no PersonCode, so an event for them has no code to take.
                var person = program.Database.Add(new Person { PersonLastName = "Bez", PersonFirstName = "Karty", PersonGroup = new PersonGroup { PersonGroupName = "Inni" } })[0];
                var view = Views.Main<UcViewEvents>("btEvents");
                using (var dialogs = new Dialogs().At<FormEdit>(form =>
                {
                    Ui.Get<ComboBox>(Ui.Get<UcEditEvent>(form, "_editControl"), "cmbPerson").SelectedValue = person.PersonID;
                    ((Button) form.AcceptButton).PerformClick();
                }))
                {
                    Ui.Run(view, "btEventAdd_Click");
                    // The editor shows this message instead of saving.
                    Assert.Contains("Nieprawidłowe lub niekompletne dane.", dialogs.Messages);
                }
                // No event was added.
                Assert.Equal(4, Listed(view).Length);
            }
        }

        [Fact]
        public void ExcludeMarksEachSelectedEvent()
        {
            using (var program = new ProgramTestContext())
            using (var dialogs = new Dialogs())
            {
                var events = AddEvents(program.Database);
                var view = Views.Main<UcViewEvents>("btEvents");
                Select(view, events[1], events[3]);
                // The handler asks once for all selected events; the text is collected and the
                // exclusion then goes ahead.
                Ui.Run(view, "btEventExcludeFromCalc_Click");

                Assert.Equal(new[] { "Czy chcesz wykluczyć wybrane zdarzenia z czasu pracy?" }, dialogs.Messages);
                // Only the two selected exits are marked excluded.
                Assert.Equal(new[] { events[1].EventID, events[3].EventID }, Listed(view).Where(e => e.IsExcludedFromCalc).Select(e => e.EventID).OrderBy(id => id));
            }
        }

        [Fact]
        public void DeleteRemovesTheSelectedEvents()
        {
            using (var program = new ProgramTestContext())
            using (var dialogs = new Dialogs())
            {
                var events = AddEvents(program.Database);
                var view = Views.Main<UcViewEvents>("btEvents");
                Select(view, events[0], events[2]);
                // One confirmation text covers both selected events.
                Ui.Run(view, "btEventDelete_Click");

                Assert.Equal(new[] { "Czy chcesz usunąć wybrane zdarzenie?" }, dialogs.Messages);
                // The remaining rows list Kowal's 17:00 exit ahead of Nowak's 16:00 exit.
                Assert.Equal(new[] { events[3].EventID, events[1].EventID }, Listed(view).Select(e => e.EventID));
                using (var context = program.Database.Open())
                {
                    // Two rows in the database show the delete was saved, not only removed from
                    // the list.
                    Assert.Equal(2, context.Events.Count());
                }
            }
        }

        [Fact]
        public void ExportWritesTheListToCsvInTheExportFolder()
        {
            // A random folder under the temp path; finally deletes it with its contents even when
            // an assert fails.
            var folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;
            try
            {
                using (var program = new ProgramTestContext())
                {
                    AddEvents(program.Database);
                    // The export folder comes from the main form's ExportFilePath option, set
                    // before the view is shown.
                    Program.MainForm.AppOptions.FindOption(Util.AppOption.ExportFilePath).Value = folder;
                    var view = Views.Main<UcViewEvents>("btEvents");
                    // Any form the export opens is accepted through its AcceptButton.
                    using (new Dialogs().At<Form>(form => ((Button) form.AcceptButton).PerformClick()))
                    {
                        Ui.Run(view, "btExportToFile_Click");
                    }

                    // Single requires the export to have written exactly one file matching the
                    // name pattern.
                    var lines = File.ReadAllLines(Directory.GetFiles(folder, "MyTime_zdarzenia_*.csv").Single());
                    // A header line plus one line per event.
                    Assert.Equal(5, lines.Length);
                    Assert.Equal("Nr,Data,Rodzaj,Kod,Nazwisko,Imię,Źródło zdarzeń,Atrybuty", lines[0]);
                    // The first data line is Kowal's 17:00 exit, matching the list order, with 0
                    // in the last column.
                    Assert.EndsWith(",Wyjście,00B2,Kowal,Jan,Czytnik,0", lines[1]);
                }
            }
            finally
            {
                Directory.Delete(folder, true);
            }
        }
    }
}
