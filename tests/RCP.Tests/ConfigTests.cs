/*
 * Drives the configuration view of the main window the way a user does: it calls the view's click
 * handlers by name through Ui, fills the editors that FormEdit opens, and reads back the lists and
 * the database. Each test gets a new ProgramTestContext, whose database the tests seed directly
 * and then reload into the view with MyInitialize; the constructor shows the main form and opens
 * the view with its btConfig button. Edit and Dialogs catch every message box, so the tests
 * compare the texts shown. Select picks a list row, which the view's delete, set-default and
 * double-click handlers then act on.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using BrightIdeasSoftware;
using RCP.View;
using RCPComponents;
using RCPData.Model;
using Xunit;

namespace RCP.Tests
{
    /// <summary>
    /// The configuration view of the main window (UcViewConfig): import sources, their record
    /// types and calculation results, work time schemes, calendars with their holidays, and
    /// activities, each run through the view's buttons and the editor that FormEdit opens.
    /// </summary>
    public class ConfigTests : IDisposable
    {
        /// <summary>
        /// A field initializer runs before the constructor body that uses Program.MainForm. xUnit
        /// builds a new instance for each test, and Dispose releases this context after each one.
        /// </summary>
        private readonly ProgramTestContext _program = new ProgramTestContext();
        private readonly UcViewConfig _view;

        public ConfigTests()
        {
            Program.MainForm.Show();
            Program.MainForm.ShowView(Ui.Get<ToolStripButton>(Program.MainForm, "btConfig"));
            // ShowView puts the view into pnView; Single fails the test if the panel holds no
            // UcViewConfig or more than one.
            _view = Ui.Get<Panel>(Program.MainForm, "pnView").Controls.OfType<UcViewConfig>().Single();
        }

        public void Dispose()
        {
            _program.Dispose();
        }

        /// <summary>
        /// Runs a view's handler that opens FormEdit, fills the editor with fill once the dialog is
        /// shown and presses OK, as a user does. Returns the messages shown meanwhile, each answered
        /// Yes (a dialog whose editor refused to save is then closed).
        /// </summary>
        private List<string> Edit<T>(string handler, Action<T> fill) where T : EditUserControl
        {
            // The callback runs while the handler below is still inside its modal dialog, so
            // fill's own assertions run at that point, and btOk_Click saves through the editor.
            using (var dialogs = new Dialogs().At<FormEdit>(form =>
            {
                fill(Ui.Get<T>(form, "_editControl"));
                Ui.Run(form, "btOk_Click");
            }))
            {
                Ui.Run(_view, handler);
                // Messages are read before the using block ends, so they include every box shown
                // by the handler and by the editor.
                return dialogs.Messages;
            }
        }

        /// <summary>
        /// Brings the view's tab page forward, as a user's click on its tab does.
        /// </summary>
        private void ShowTab(string page)
        {
            Ui.Get<TabControl>(_view, "tcWorkTime").SelectedTab = Ui.Get<TabPage>(_view, page);
        }

        private T Select<T>(string list, Func<T, bool> row)
        {
            var olv = Ui.Get<ObjectListView>(_view, list);
            // FindIndex gives -1 when no row matches. The detail assertions that follow a Select
            // read what the view shows for this row.
            olv.SelectedIndex = olv.Objects.Cast<T>().ToList().FindIndex(o => row(o));
            return (T)olv.SelectedObject;
        }

        // J24. Import sources.

        [Fact]
        public void SourceAddedEditedActivatedAndDeleted()
        {
            // A new LAN reader source: the address typed with commas is expected back with dots,
            // the device number as 2, and the source starts inactive.
            Assert.Empty(Edit<UcEditSource>("btSourceAdd_Click", editor =>
            {
                Ui.Get<ComboBox>(editor, "cmbSourceType").SelectedValue = (int)RCPData.SourceTypes.Oc500Lan;
                Ui.Get<TextBox>(editor, "tbSourceName").Text = "Wejście";
                Ui.Get<TextBox>(editor, "tbDeviceAddressIP").Text = "10,0,0,7";
                Ui.Get<TextBox>(editor, "tbDeviceID").Text = "2";
            }));
            var source = Select<Source>("olvSource", s => s.SourceName == "Wejście");
            Assert.Equal("10.0.0.7 2 False", $"{source.DeviceAddressIP} {source.DeviceID} {source.IsActive}");
            // An Oc500Lan source shows the device panel, and the saved address appears in the
            // view's own address box.
            Assert.True(Ui.Get<Panel>(_view, "pnSourceInfoDevice").Visible);
            Assert.Equal("10.0.0.7", Ui.Get<TextBox>(_view, "tbDeviceAddressIP").Text);

            // A double-click edits the selected source. Only the name changes, and the next check
            // shows the address is kept.
            Assert.Empty(Edit<UcEditSource>("olvSource_DoubleClick", editor => Ui.Get<TextBox>(editor, "tbSourceName").Text = "Brama"));
            Ui.Run(_view, "btSourceSetActive_Click");
            // The source is looked up again by id, so the text below comes from the object the
            // list holds after these handlers.
            source = Select<Source>("olvSource", s => s.SourceID == source.SourceID);
            Assert.Equal("Brama 10.0.0.7 True", $"{source.SourceName} {source.DeviceAddressIP} {source.IsActive}");

            // Dialogs answers the confirmation Yes, so the delete goes ahead and the list ends
            // empty.
            using (var dialogs = new Dialogs())
            {
                Ui.Run(_view, "btSourceDelete_Click");
                Assert.Equal(new[] { "Czy chcesz usunąć wybrane źródło?" }, dialogs.Messages);
            }
            Assert.Empty(Ui.Get<ObjectListView>(_view, "olvSource").Objects);
        }

        [Fact]
        public void SourceWithInvalidAddressWithoutDeviceNumberOrPathRefused()
        {
            // Four sources the editor must refuse, each giving the same message once: an address
            // part over 255, an address with a zero-width character inside its last number, an
            // empty device number, and a VerdeDb source without a database path.
            Assert.Equal(new[] { "Nieprawidłowe lub niekompletne dane." }, Edit<UcEditSource>("btSourceAdd_Click", editor =>
            {
                Ui.Get<ComboBox>(editor, "cmbSourceType").SelectedValue = (int)RCPData.SourceTypes.Oc500Lan;
                Ui.Get<TextBox>(editor, "tbSourceName").Text = "Wejście";
                Ui.Get<TextBox>(editor, "tbDeviceAddressIP").Text = "10.0.0.300";
            }));
            // An address pasted with an invisible character in its last number.
            Assert.Equal(new[] { "Nieprawidłowe lub niekompletne dane." }, Edit<UcEditSource>("btSourceAdd_Click", editor =>
            {
                Ui.Get<ComboBox>(editor, "cmbSourceType").SelectedValue = (int)RCPData.SourceTypes.Oc500Lan;
                Ui.Get<TextBox>(editor, "tbSourceName").Text = "Wejście";
                Ui.Get<TextBox>(editor, "tbDeviceAddressIP").Text = "10.0.0.1\u200B5";
            }));
            Assert.Equal(new[] { "Nieprawidłowe lub niekompletne dane." }, Edit<UcEditSource>("btSourceAdd_Click", editor =>
            {
                Ui.Get<ComboBox>(editor, "cmbSourceType").SelectedValue = (int)RCPData.SourceTypes.Oc500Lan;
                Ui.Get<TextBox>(editor, "tbSourceName").Text = "Wejście";
                Ui.Get<TextBox>(editor, "tbDeviceAddressIP").Text = "10.0.0.7";
                // The address is valid here, so only the emptied device number is left to refuse.
                Ui.Get<TextBox>(editor, "tbDeviceID").Text = "";
            }));
            Assert.Equal(new[] { "Nieprawidłowe lub niekompletne dane." }, Edit<UcEditSource>("btSourceAdd_Click", editor =>
            {
                Ui.Get<ComboBox>(editor, "cmbSourceType").SelectedValue = (int)RCPData.SourceTypes.VerdeDb;
                // No database path is given, and the editor refuses that for this type.
                Ui.Get<TextBox>(editor, "tbSourceName").Text = "Baza";
            }));
            // None of the four refused sources was saved.
            Assert.Empty(Ui.Get<ObjectListView>(_view, "olvSource").Objects);
        }

        [Fact]
        public void SourceConnectionTestedWithTheReader()
        {
            // RCPCommunication.Oc500 names one file per device number and address. The test writes
            // an empty one for device 3, and the expected messages show the connection test passes
            // there and fails for device 4, which has no file.
            var deviceFile = RCPCommunication.Oc500.GetDeviceFile(3, "10.0.0.8");
            // CreateDirectory does nothing when the folder already exists.
            Directory.CreateDirectory(RCPCommunication.Oc500.DeviceFolder);
            File.WriteAllText(deviceFile, "");
            try
            {
                var editor = new UcEditSource();
                // The editor is used on its own, outside FormEdit, so its handler is run on it
                // directly.
                editor.LoadObject(0);
                Ui.Get<ComboBox>(editor, "cmbSourceType").SelectedValue = (int)RCPData.SourceTypes.Oc500Lan;
                Ui.Get<TextBox>(editor, "tbDeviceAddressIP").Text = "10.0.0.8";
                Ui.Get<TextBox>(editor, "tbDeviceID").Text = "3";
                using (var dialogs = new Dialogs())
                {
                    Ui.Run(editor, "btTestConnection_Click");
                    // Only the device number changes between the two tests of the connection.
                    Ui.Get<TextBox>(editor, "tbDeviceID").Text = "4";
                    Ui.Run(editor, "btTestConnection_Click");
                    Assert.Equal(new[] { "Połączenie OK", "Nieudane połączenie" }, dialogs.Messages);
                }
            }
            finally
            {
                // The file is deleted in finally, so it does not stay for later tests even when an
                // assertion fails.
                File.Delete(deviceFile);
            }
        }

        [Fact]
        public void SourceUsedBySchemeNotDeleted()
        {
            var scheme = DataTestDatabase.NewScheme("Biuro");
            // Type 6 is VerdeDb, as the record type test shows, which is why this source carries a
            // database path.
            scheme.WorkTimeSchemeSources.Add(new WorkTimeSchemeSource { Source = new Source { SourceName = "Wejście", SourceTypeID = 6, DatabasePath = "a.sqlite" } });
            _program.Database.Add(scheme);
            // Reloads the view's lists from the database, which the test seeded after the view
            // opened.
            _view.MyInitialize();
            Select<Source>("olvSource", s => s.SourceName == "Wejście");
            using (var dialogs = new Dialogs())
            {
                Ui.Run(_view, "btSourceDelete_Click");
                // The delete is refused with this message; the source, its database panel and its
                // path all stay shown.
                Assert.Equal(new[] { "Nie można usunąć źródła ponieważ jest przypisane do zdarzeń, historii importu lub schematu." }, dialogs.Messages);
            }
            Assert.Single(Ui.Get<ObjectListView>(_view, "olvSource").Objects);
            Assert.True(Ui.Get<Panel>(_view, "pnSourceInfoDb").Visible);
            Assert.Equal("a.sqlite", Ui.Get<TextBox>(_view, "tbDatabasePath").Text);
        }

        // J25. Record types of a source type; calculation results per method (their tool strip is
        // disabled in the designer, so they are shown only).

        [Fact]
        public void RecordTypeMappedForTheSelectedSourceAndResultsShownPerMethod()
        {
            // Three results: method 2 has two of them and method 1 has one. The editor is expected
            // to list only the results of the method chosen in it.
            _program.Database.Add(new Source { SourceName = "Baza", SourceTypeID = (int)RCPData.SourceTypes.VerdeDb, DatabasePath = "a.sqlite" });
            _program.Database.Add(new CalcMethodResult { CalcMethodID = 2, StartEventTypeID = 2, EndEventTypeID = 1, CalcResultID = 2 },
                new CalcMethodResult { CalcMethodID = 1, StartEventTypeID = 1, EndEventTypeID = 2, CalcResultID = 1 },
                new CalcMethodResult { CalcMethodID = 2, StartEventTypeID = 1, EndEventTypeID = 4, CalcResultID = 4 });
            _view.MyInitialize();
            Select<Source>("olvSource", s => s.SourceName == "Baza");
            // The editor opens with the selected source's type, VerdeDb. Of the four adds, only
            // one record type is stored and no message appears: A1 is not a number, the second 17
            // repeats the first, and 017 adds nothing new.
            Assert.Empty(Edit<UcEditSourceEventType>("btSourceEventType_Click", editor =>
            {
                Assert.Equal((int)RCPData.SourceTypes.VerdeDb, Ui.Get<ComboBox>(editor, "cmbSourceType").SelectedValue);
                // Text pasted into the box is not filtered as typed keys are.
                Ui.Get<ToolStripTextBox>(editor, "tbRecordType").Text = "A1";
                Ui.Run(editor, "btSourceRecordTypeAdd_Click");
                Ui.Get<ToolStripTextBox>(editor, "tbRecordType").Text = "17";
                // Index 1 of the event types is stored as EventTypeID 2, as the final check shows.
                Ui.Get<ToolStripComboBox>(editor, "cmbEventType").SelectedIndex = 1;
                Ui.Run(editor, "btSourceRecordTypeAdd_Click");
                Ui.Run(editor, "btSourceRecordTypeAdd_Click");
                Ui.Get<ToolStripTextBox>(editor, "tbRecordType").Text = "017";
                Ui.Run(editor, "btSourceRecordTypeAdd_Click");
                Ui.Get<ComboBox>(editor, "cmbCalcMethod").SelectedValue = 2;
                // The row from event type 1 to 4, added last, is expected first, ahead of the row
                // from 2 to 1.
                Assert.Equal(new[] { "Wejście Przerwa Brak wyjścia", "Wyjście Wejście Przerwa" }, Ui.Get<ObjectListView>(editor, "olvCalcResult").Objects.Cast<CalcMethodResult>()
                    .Select(r => $"{r.EventType.EventTypeName} {r.EventType1.EventTypeName} {r.CalcResult.CalcResultName}"));
            }));
            using (var context = _program.Database.Open())
            {
                var recordType = context.SourceRecordTypes.Single();
                // SourceTypeID 6 is the VerdeDb type the editor was opened with.
                Assert.Equal("6 17 2", $"{recordType.SourceTypeID} {recordType.RecordType} {recordType.EventTypeID}");
            }
        }

        [Fact]
        public void RecordTypeDeletedAlsoWhenJustAdded()
        {
            // A stored record type for source type 1. The editor, opened with no source in the
            // list, is expected to show it next to the one added below.
            _program.Database.Add(new SourceRecordType { SourceTypeID = 1, RecordType = 5, EventTypeID = 1 });
            var messages = Edit<UcEditSourceEventType>("btSourceEventType_Click", editor =>
            {
                Ui.Get<ToolStripTextBox>(editor, "tbRecordType").Text = "6";
                Ui.Run(editor, "btSourceRecordTypeAdd_Click");
                // The rows are counted once, then the top row is deleted that many times, so every
                // row goes, the stored one and the just-added one alike.
                for (var rows = Ui.Get<ObjectListView>(editor, "olvSourceRecordType").GetItemCount(); rows > 0; rows--)
                {
                    Ui.Get<ObjectListView>(editor, "olvSourceRecordType").SelectedIndex = 0;
                    Ui.Run(editor, "btSourceRecordTypeDelete_Click");
                }
            });
            // Two confirmations, one per row, each answered Yes.
            Assert.Equal(new[] { "Czy chcesz usunąć identyfikator zdarzenia?", "Czy chcesz usunąć identyfikator zdarzenia?" }, messages);
            using (var context = _program.Database.Open())
            {
                Assert.False(context.SourceRecordTypes.Any());
            }
        }

        // J26. Work time schemes.

        [Fact]
        public void SchemeAddedEditedAndDeleted()
        {
            _program.Database.Add(new Calendar { CalendarName = "Polska" });
            _program.Database.Add(new Source { SourceName = "Wejście", SourceTypeID = 6, DatabasePath = "a.sqlite" }, new Source { SourceName = "Brama", SourceTypeID = 6, DatabasePath = "b.sqlite" });
            _program.Database.Add(new Activity { ActivityName = "Montaż", ActivityTypeID = 1, UnitTypeID = 1, UnitAmount = 1, UnitPrice = 30 });
            // IsNew is cleared here, so the check after saving shows that adding a scheme sets it
            // on the work time view.
            Program.MainForm.UcWorkTime.IsNew = false;
            ShowTab("tpWorkTimeScheme");
            // Each source and day type is added twice; the checks below expect one row of each, so
            // a repeat adds nothing.
            Assert.Empty(Edit<UcEditWorkTimeScheme>("btWorkTimeSchemeAdd_Click", editor =>
            {
                Ui.Get<TextBox>(editor, "tbWorkTimeSchemeName").Text = "Biuro";
                Ui.Get<TextBox>(editor, "tbWorkTimeTypeBasicLimit").Text = "420";
                Ui.Get<DateTimePicker>(editor, "dtpWorkTimeTypeBasicEnd").Value = DateTime.Today.AddHours(15);
                Ui.Get<ComboBox>(editor, "cmbCalcMethod").SelectedValue = 2;
                // Index 1 is Brama, the second source seeded above, as the check after saving
                // shows.
                Ui.Get<ComboBox>(editor, "cmbSchemeSource").SelectedIndex = 1;
                Ui.Run(editor, "btSchemeSourceAdd_Click");
                Ui.Run(editor, "btSchemeSourceAdd_Click");
                // Day type 2 is Sobota. The activity box is left unchanged, and the scheme is
                // expected to get Montaż, the only activity.
                Ui.Get<ComboBox>(editor, "cmbSchemeDayType").SelectedValue = 2;
                Ui.Get<CheckBox>(editor, "cbUseWorkTimeBasicLimit").Checked = true;
                Ui.Run(editor, "btSchemeDayTypeAdd_Click");
                Ui.Run(editor, "btSchemeDayTypeAdd_Click");
            }));
            Assert.True(Program.MainForm.UcWorkTime.IsNew);
            var scheme = Select<WorkTimeScheme>("olvWorkTimeScheme", w => w.WorkTimeSchemeName == "Biuro");
            // The scheme is expected to get the only calendar, Polska, a limit of 420 minutes, an
            // end at 15:00 and method 2, and to be the default as the first scheme.
            Assert.Equal("Polska 420 15:00:00 2 True", $"{scheme.Calendar.CalendarName} {scheme.WorkTimeTypeBasicLimit} {scheme.WorkTimeTypeBasicEnd} {scheme.CalcMethodID} {scheme.IsDefault}");
            Assert.Equal(new[] { "Brama" }, scheme.WorkTimeSchemeSources.Select(s => s.Source.SourceName));
            Assert.Equal(new[] { "Sobota Montaż True" }, scheme.WorkTimeSchemeDayTypes.Select(d => $"{d.DayType.DayTypeName} {d.Activity.ActivityName} {d.UseWorkTimeBasicLimit}"));

            Assert.Empty(Edit<UcEditWorkTimeScheme>("olvWorkTimeScheme_DoubleClick", editor =>
            {
                Ui.Get<TextBox>(editor, "tbWorkTimeSchemeName").Text = "Hala";
                // Removes Brama, then adds Wejście at index 0, so one source remains after the
                // swap.
                Ui.Get<ObjectListView>(editor, "olvSchemeSource").SelectedIndex = 0;
                Ui.Run(editor, "btSchemeSourceDelete_Click");
                Ui.Get<ComboBox>(editor, "cmbSchemeSource").SelectedIndex = 0;
                Ui.Run(editor, "btSchemeSourceAdd_Click");
            }));
            scheme = Select<WorkTimeScheme>("olvWorkTimeScheme", w => w.WorkTimeSchemeID == scheme.WorkTimeSchemeID);
            Assert.Equal("Hala Wejście Sobota", $"{scheme.WorkTimeSchemeName} {scheme.WorkTimeSchemeSources.Single().Source.SourceName} {scheme.WorkTimeSchemeDayTypes.Single().DayType.DayTypeName}");
            // The view's own source list shows the new name, so it is refreshed after the save.
            Assert.Equal("Hala", Ui.Get<ObjectListView>(_view, "olvSchemeSource").Objects.Cast<WorkTimeSchemeSource>().Single().WorkTimeScheme.WorkTimeSchemeName);

            using (var dialogs = new Dialogs())
            {
                Ui.Run(_view, "btWorkTimeSchemeDelete_Click");
                Assert.Equal(new[] { "Czy chcesz usunąć wybrany schemat?" }, dialogs.Messages);
            }
            using (var context = _program.Database.Open())
            {
                // Deleting the scheme removes its source rows and day type rows as well.
                Assert.False(context.WorkTimeSchemes.Any() || context.WorkTimeSchemeSources.Any() || context.WorkTimeSchemeDayTypes.Any());
            }
        }

        [Fact]
        public void SchemeSetDefaultAndWhenUsedNotDeleted()
        {
            var office = DataTestDatabase.NewScheme("Biuro");
            office.IsDefault = true;
            // Add returns the stored schemes in order, so schemes[1] is Hala, which the group then
            // uses.
            var schemes = _program.Database.Add(office, DataTestDatabase.NewScheme("Hala"));
            _program.Database.Add(new PersonGroup { PersonGroupName = "Hala", PersonGroupWorkTimeSchemes = { new PersonGroupWorkTimeScheme { WorkTimeSchemeID = schemes[1].WorkTimeSchemeID } } });
            ShowTab("tpWorkTimeScheme");
            _view.MyInitialize();
            Select<WorkTimeScheme>("olvWorkTimeScheme", w => w.WorkTimeSchemeName == "Hala");
            // Moves the default from Biuro to Hala; the first check below expects exactly one
            // default.
            Ui.Run(_view, "btWorkTimeSchemeSetDefault_Click");
            using (var dialogs = new Dialogs())
            {
                // Hala is still selected, and the group's use of it keeps it from being deleted.
                Ui.Run(_view, "btWorkTimeSchemeDelete_Click");
                Assert.Equal(new[] { "Nie można usunąć schematu ponieważ jest przypisany do osób lub grup." }, dialogs.Messages);
            }
            using (var context = _program.Database.Open())
            {
                Assert.Equal(new[] { "Hala" }, context.WorkTimeSchemes.Where(w => w.IsDefault).Select(w => w.WorkTimeSchemeName));
                Assert.Equal(2, context.WorkTimeSchemes.Count());
            }
        }

        // J27. Calendars.

        [Fact]
        public void CalendarAddedWithItsWeekEditedAndDeleted()
        {
            ShowTab("tpCalendar");
            Program.MainForm.UcWorkTime.IsNew = false;
            // Saturday, week day 6, is set to type 1, so the list below expects six Roboczy days
            // and then Niedziela.
            Assert.Empty(Edit<UcEditCalendar>("btCalendarAdd_Click", editor =>
            {
                Ui.Get<TextBox>(editor, "tbCalendarName").Text = "Polska";
                Ui.Get<ComboBox>(editor, "cmbWeekDayType6").SelectedValue = 1;
            }));
            Assert.True(Program.MainForm.UcWorkTime.IsNew);
            var calendar = Select<Calendar>("olvCalendar", c => c.CalendarName == "Polska");
            // The first calendar is expected to be the default.
            Assert.True(calendar.IsDefault);
            Assert.Equal(new[] { "Roboczy", "Roboczy", "Roboczy", "Roboczy", "Roboczy", "Roboczy", "Niedziela" },
                Ui.Get<ObjectListView>(_view, "olvCalendarWeekDay").Objects.Cast<CalendarWeekDay>().Select(d => d.WeekDayType.DayType.DayTypeName));

            Assert.Empty(Edit<UcEditCalendar>("olvCalendar_DoubleClick", editor =>
            {
                Assert.Equal("Roboczy", Ui.Get<ComboBox>(editor, "cmbWeekDayType6").Text);
                Ui.Get<TextBox>(editor, "tbCalendarName").Text = "Biuro";
                // Sunday, week day 7, gets type 2, which the list then shows as Sobota.
                Ui.Get<ComboBox>(editor, "cmbWeekDayType7").SelectedValue = 2;
            }));
            Assert.Equal("Biuro Sobota", $"{((Calendar)Ui.Get<ObjectListView>(_view, "olvCalendar").SelectedObject).CalendarName} {Ui.Get<ObjectListView>(_view, "olvCalendarWeekDay").Objects.Cast<CalendarWeekDay>().Last().WeekDayType.DayType.DayTypeName}");

            // A holiday added straight to the database after the view loaded. The final check
            // shows that deleting the calendar removes it together with the week days.
            _program.Database.Add(new CalendarHoliday { CalendarID = calendar.CalendarID, HolidayDate = new DateTime(2024, 11, 1), HolidayName = "Wszystkich Świętych", CalendarHolidayTypeID = 1 });
            using (var dialogs = new Dialogs())
            {
                Ui.Run(_view, "btCalendarDelete_Click");
                Assert.Equal(new[] { "Czy chcesz usunąć wybrany kalendarz?" }, dialogs.Messages);
            }
            using (var context = _program.Database.Open())
            {
                Assert.False(context.Calendars.Any() || context.CalendarWeekDays.Any() || context.CalendarHolidays.Any());
            }
        }

        [Fact]
        public void CalendarSetDefaultAndWhenUsedNotDeleted()
        {
            // NewScheme brings with it a calendar named Biuro, which the later delete tries to
            // remove.
            _program.Database.Add(DataTestDatabase.NewScheme("Biuro"));
            _program.Database.Add(new Calendar { CalendarName = "Hala" });
            ShowTab("tpCalendar");
            _view.MyInitialize();
            Select<Calendar>("olvCalendar", c => c.CalendarName == "Hala");
            // Hala becomes the default, and the check below expects it to be the only one.
            Ui.Run(_view, "btCalendarSetDefault_Click");
            Select<Calendar>("olvCalendar", c => c.CalendarName == "Biuro");
            using (var dialogs = new Dialogs())
            {
                Ui.Run(_view, "btCalendarDelete_Click");
                // Biuro is used by the scheme, so it stays and both calendars remain.
                Assert.Equal(new[] { "Nie można usunąć kalendarza ponieważ jest używany w definicji schematu." }, dialogs.Messages);
            }
            using (var context = _program.Database.Open())
            {
                Assert.Equal(new[] { "Hala" }, context.Calendars.Where(c => c.IsDefault).Select(c => c.CalendarName));
                Assert.Equal(2, context.Calendars.Count());
            }
        }

        // J28. Holidays of a calendar.

        [Fact]
        public void HolidaysComputedForTheYearThenAddedEditedAndDeleted()
        {
            var calendar = _program.Database.Add(new Calendar { CalendarName = "Polska" })[0];
            // A holiday in the year before the one picked below, so it stays off both that year's
            // list and the bolded dates but still counts in the database.
            _program.Database.Add(new CalendarHoliday { CalendarID = calendar.CalendarID, HolidayDate = new DateTime(2023, 11, 2), HolidayName = "Inwentaryzacja", CalendarHolidayTypeID = 2 });
            ShowTab("tpCalendar");
            _view.MyInitialize();
            Select<Calendar>("olvCalendar", c => c.CalendarID == calendar.CalendarID);
            // The year is picked as an int, so it matches an item only if the box holds its years
            // as ints.
            Ui.Get<ToolStripComboBox>(_view, "cmbCalendarHolidayYear").SelectedItem = 2024;
            Assert.Empty(Ui.Get<MonthCalendar>(_view, "mcCalendarHoliday").AnnuallyBoldedDates);
            Program.MainForm.UcWorkTime.IsNew = false;
            // Computes the year's holidays: 13 rows are expected, one of them among the bolded
            // dates, and IsNew is expected to be set.
            Ui.Run(_view, "btCalendarSetHolidays_Click");
            Assert.True(Program.MainForm.UcWorkTime.IsNew);
            var holidays = Ui.Get<ObjectListView>(_view, "olvCalendarHoliday");
            Assert.Equal(13, holidays.GetItemCount());
            Assert.Contains(new DateTime(2024, 3, 31), Ui.Get<MonthCalendar>(_view, "mcCalendarHoliday").AnnuallyBoldedDates);

            // The editor is expected to show the selected calendar's name; the new holiday is of
            // type 2 and active.
            Assert.Empty(Edit<UcEditCalendarHoliday>("btCalendarHolidayAdd_Click", editor =>
            {
                Assert.Equal("Polska", Ui.Get<TextBox>(editor, "tbCalendarName").Text);
                Ui.Get<ComboBox>(editor, "cmbCalendarHolidayType").SelectedValue = 2;
                Ui.Get<DateTimePicker>(editor, "dtpHolidayDate").Value = new DateTime(2024, 12, 31);
                Ui.Get<TextBox>(editor, "tbHolidayName").Text = "Sylwester";
                Ui.Get<CheckBox>(editor, "cbIsActive").Checked = true;
            }));
            // The last row is expected to be the new holiday, now the 14th row in the list.
            Assert.Equal("Sylwester 2 True", holidays.Objects.Cast<CalendarHoliday>().Last() is CalendarHoliday h ? $"{h.HolidayName} {h.CalendarHolidayTypeID} {h.IsActive}" : "");
            Assert.Empty(Edit<UcEditCalendarHoliday>("olvCalendarHoliday_DoubleClick", editor =>
            {
                // The editor is expected to open on the row left selected after the add, which is
                // the new holiday.
                Assert.Equal(new DateTime(2024, 12, 31), Ui.Get<DateTimePicker>(editor, "dtpHolidayDate").Value.Date);
                Ui.Get<TextBox>(editor, "tbHolidayName").Text = "Wolne";
            }));
            Assert.Equal("Wolne", ((CalendarHoliday)holidays.SelectedObject).HolidayName);
            using (var dialogs = new Dialogs())
            {
                Ui.Run(_view, "btCalendarHolidayDelete_Click");
                Assert.Equal(new[] { "Czy chcesz usunąć wybrane dni wolne?" }, dialogs.Messages);
            }
            // Back to 13 rows: the year's list without the new holiday.
            Assert.Equal(13, holidays.GetItemCount());
            using (var context = _program.Database.Open())
            {
                // The database holds 14 holidays: the 13 computed for the year plus the one from
                // the year before, which this year's list does not show.
                Assert.Equal(14, context.CalendarHolidays.Count());
            }
        }

        // J29. Activities.

        [Fact]
        public void ActivityAddedEditedAndDeleted()
        {
            ShowTab("tpActivity");
            Program.MainForm.UcWorkTime.IsNew = false;
            // Unit type 1 is priced 30, and unit type 2 has an amount of 15 and is priced 12; the
            // columns are expected to end in /h and /15min.
            Assert.Empty(Edit<UcEditActivity>("btActivityAdd_Click", editor =>
            {
                Ui.Get<TextBox>(editor, "tbActivityName").Text = "Montaż";
                Ui.Get<ComboBox>(editor, "cmbUnitType").SelectedValue = 1;
                Ui.Get<TextBox>(editor, "tbUnitPrice").Text = "30";
                Ui.Get<ComboBox>(editor, "cmbSecondaryUnitType").SelectedValue = 2;
                Ui.Get<NumericUpDown>(editor, "nudSecondaryUnitAmount").Value = 15;
                Ui.Get<TextBox>(editor, "tbSecondaryUnitPrice").Text = "12";
            }));
            Assert.True(Program.MainForm.UcWorkTime.IsNew);
            var list = Ui.Get<ObjectListView>(_view, "olvActivity");
            var row = list.Items[list.SelectedIndex];
            // Each cell is taken by its column's DisplayIndex, and its text is cut from the first
            // '/', so only the unit part is compared and the price formatting does not matter.
            Assert.Equal(new[] { "/h", "/15min" }, new[] { "olcUnitPrice", "olcSecondaryUnitPrice" }.Select(c => row.SubItems[Ui.Get<OLVColumn>(_view, c).DisplayIndex].Text).Select(t => t.Substring(t.IndexOf('/'))));
            var activity = (Activity)list.SelectedObject;
            // UnitAmount is expected to be 1 although the editor never set it.
            Assert.Equal("Montaż 1 1 30 2 15 12", $"{activity.ActivityName} {activity.UnitTypeID} {activity.UnitAmount} {activity.UnitPrice:0} {activity.SecondaryUnitTypeID} {activity.SecondaryUnitAmount} {activity.SecondaryUnitPrice:0}");

            Assert.Empty(Edit<UcEditActivity>("olvActivity_DoubleClick", editor =>
            {
                // The editor loads the stored amount, 15, back into its box.
                Assert.Equal("15", Ui.Get<NumericUpDown>(editor, "nudSecondaryUnitAmount").Text);
                Ui.Get<TextBox>(editor, "tbUnitPrice").Text = "45";
            }));
            Assert.Equal(45, ((Activity)list.SelectedObject).UnitPrice);
            using (var dialogs = new Dialogs())
            {
                Ui.Run(_view, "btActivityDelete_Click");
                Assert.Equal(new[] { "Czy chcesz usunąć wybraną aktywność?" }, dialogs.Messages);
            }
            // With the delete confirmed Yes, the activity is gone and the list is empty.
            Assert.Equal(0, list.GetItemCount());
        }

        [Fact]
        public void ActivityWithUnreadablePriceRefused()
        {
            Assert.Equal(new[] { "Nieprawidłowe lub niekompletne dane." }, Edit<UcEditActivity>("btActivityAdd_Click", editor =>
            {
                Ui.Get<TextBox>(editor, "tbActivityName").Text = "Montaż";
                Ui.Get<TextBox>(editor, "tbUnitPrice").Text = "30";
                // 1.2.3 cannot be read as a price, so the save is refused with the message and
                // nothing is stored.
                Ui.Get<TextBox>(editor, "tbSecondaryUnitPrice").Text = "1.2.3";
            }));
            Assert.Equal(0, Ui.Get<ObjectListView>(_view, "olvActivity").GetItemCount());
        }

        [Fact]
        public void ActivityPriceReadInTheUserCulture()
        {
            var culture = System.Threading.Thread.CurrentThread.CurrentCulture;
            // Under pl-PL the comma is the decimal separator, so 12,5 and 0,75 are expected as
            // 12.5 and 0.75.
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("pl-PL");
            try
            {
                Assert.Empty(Edit<UcEditActivity>("btActivityAdd_Click", editor =>
                {
                    Ui.Get<TextBox>(editor, "tbActivityName").Text = "Montaż";
                    Ui.Get<TextBox>(editor, "tbUnitPrice").Text = "12,5";
                    Ui.Get<TextBox>(editor, "tbSecondaryUnitPrice").Text = "0,75";
                }));
            }
            finally
            {
                // The thread's culture is restored in finally, so later tests run under their own
                // culture even when the editor fails.
                System.Threading.Thread.CurrentThread.CurrentCulture = culture;
            }
            var activity = (Activity)Ui.Get<ObjectListView>(_view, "olvActivity").SelectedObject;
            Assert.Equal(new decimal?[] { 12.5m, 0.75m }, new[] { activity.UnitPrice, activity.SecondaryUnitPrice });
        }

        [Fact]
        public void ActivityUsedBySchemeNotDeleted()
        {
            var scheme = DataTestDatabase.NewScheme("Biuro");
            // The activity reaches the database only through the scheme's day type, and that use
            // keeps it from being deleted.
            scheme.WorkTimeSchemeDayTypes.Add(new WorkTimeSchemeDayType { DayTypeID = 1, Activity = new Activity { ActivityName = "Montaż", ActivityTypeID = 1, UnitTypeID = 1, UnitAmount = 1, UnitPrice = 30 } });
            _program.Database.Add(scheme);
            ShowTab("tpActivity");
            _view.MyInitialize();
            Select<Activity>("olvActivity", a => a.ActivityName == "Montaż");
            using (var dialogs = new Dialogs())
            {
                Ui.Run(_view, "btActivityDelete_Click");
                Assert.Equal(new[] { "Nie można usunąć aktywności ponieważ jest używana w definicji schematu." }, dialogs.Messages);
            }
            Assert.Equal(1, Ui.Get<ObjectListView>(_view, "olvActivity").GetItemCount());
        }
    }
}
