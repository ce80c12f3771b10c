/*
 * Exercises the people view of the main window and the edit dialogs it opens, each test inside a
 * ProgramTestContext whose Database helper adds rows and opens contexts to read them back. Helpers
 * show the view, pick rows in its ObjectListViews and build people with a first name, a group and
 * card codes. Edit wraps a fill action for Dialogs.At, so that when the view opens a FormEdit the
 * action fills its editor and presses OK. Handlers are run by name through Ui.Run, and each test
 * then checks both the list on screen and the rows saved in the database.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BrightIdeasSoftware;
using RCP.Filter;
using RCP.Resources;
using RCP.View;
using RCPComponents;
using RCPData.Model;
using Xunit;
using AppOption = RCPUtil.Util.AppOption;

namespace RCP.Tests
{
    /// <summary>
    /// The people view of the main window and the editors it opens: finding people, editing people,
    /// their card codes and days off, groups, and the check of scheme assignments.
    /// </summary>
    public class PeopleTests
    {
        /// <summary>
        /// Dates are built in the current year, and in Year - 1 or Year - 2 for earlier ones, so
        /// the holiday year filter sees them as this year's or a past year's.
        /// </summary>
        private static readonly int Year = DateTime.Today.Year;

        /// <summary>
        /// Shows the main window with its people view, as after the start.
        /// </summary>
        private static UcViewPeople ShowPeople()
        {
            // Program.MainForm must already exist; every test calls this inside a
            // ProgramTestContext, after which the main form's options are also reachable.
            Program.MainForm.Show();
            Program.MainForm.ShowView(Ui.Get<ToolStripButton>(Program.MainForm, "btPeople"));
            // Single fails if the panel holds no people view or more than one.
            return Ui.Get<Panel>(Program.MainForm, "pnView").Controls.OfType<UcViewPeople>().Single();
        }

        /// <summary>
        /// Fills the editor of an edit dialog and presses its OK button.
        /// </summary>
        private static Action<FormEdit> Edit<T>(Action<T> fill) where T : EditUserControl
        {
            // The returned action runs when Dialogs.At meets a FormEdit: it finds the editor
            // through the form's _editControl field, lets the test fill it, then clicks the accept
            // button, which saves and closes the dialog only when the save succeeds.
            return form =>
            {
                fill(Ui.Get<T>(form, "_editControl"));
                ((Button)form.AcceptButton).PerformClick();
            };
        }

        private static ObjectListView List(object view, string name)
        {
            return Ui.Get<ObjectListView>(view, name);
        }

        private static void Select(ObjectListView list, object model)
        {
            // IndexOf matches by Equals and gives -1 when the model is not in the list, which
            // clears the selection; callers pass objects taken from list.Objects.
            list.SelectedIndex = list.Objects.Cast<object>().ToList().IndexOf(model);
        }

        private static Person NewPerson(string lastName, PersonGroup group, params string[] codes)
        {
            // Every person gets the first name Jan, so a person's full name reads as the last name
            // followed by Jan, as the codes tab test expects. The group object is shared by
            // reference, so people built with it end up in one group when added together.
            var person = new Person { PersonLastName = lastName, PersonFirstName = "Jan", PersonGroup = group };
            // Each code string becomes its own PersonCode; no codes gives a person without codes.
            foreach (var code in codes) person.PersonCodes.Add(new PersonCode { CodeValue = code });
            return person;
        }

        /// <summary>
        /// Shows the edit dialog of the editor without waiting, so the test can fill it and save.
        /// </summary>
        private static FormEdit ShowEditor(EditUserControl editor, int id)
        {
            // Show rather than ShowDialog returns at once, so the test can set fields and call
            // SaveObject itself; callers pass 0 for a new object and dispose the returned form.
            var form = new FormEdit(id, editor);
            form.Show();
            return form;
        }

        #region Finding people

        [Fact]
        public void FilterFindsPeopleByCodeAndAbsenceAndKeepsTheNamedFilter()
        {
            // The named filter saved by this test is written into the recent-filter file, which
            // KeptFile wraps for the length of the test.
            using (new KeptFile(Res.RecentFilterPersonFile))
            using (var program = new ProgramTestContext())
            {
                // One default group holds three people with codes A1, A2 and B1; the person with
                // A1 also has a leave.
                var group = new PersonGroup { PersonGroupName = "Biuro", IsDefault = true };
                var absent = NewPerson("Nowak", group, "A1");
                // In the same month the leave runs from day 4 to day 8 and the filter window below
                // from day 1 to day 5, so they share days 4 and 5.
                absent.PersonHolidays.Add(new PersonHoliday { HolidayStart = new DateTime(Year, 3, 4), HolidayEnd = new DateTime(Year, 3, 8), PersonHolidayTypeID = 6 });
                program.Database.Add(absent, NewPerson("Kowalski", group, "A2"), NewPerson("Zieliński", group, "B1"));
                var view = ShowPeople();
                Assert.Equal(3, List(view, "olvPerson").GetItemCount());

                using (var dialogs = new Dialogs().At<FormFilterPerson>(f =>
                {
                    // The code text A matches A1 and A2; the absence window then keeps only the
                    // person on leave, and B1 is out on the code alone.
                    Ui.Get<TextBox>(f, "tbCodeValue").Text = "A";
                    Ui.Get<CheckBox>(f, "cbAbsent").Checked = true;
                    Ui.Get<DateTimePicker>(f, "dtpFrom").Value = new DateTime(Year, 3, 1);
                    Ui.Get<DateTimePicker>(f, "dtpTo").Value = new DateTime(Year, 3, 5);
                    // A filter name makes the dialog store this filter under that name in the
                    // recent list.
                    Ui.Get<TextBox>(f, "tbFilterName").Text = "Nieobecni A";
                    // Setting DialogResult to OK closes the dialog as if OK was pressed, and the
                    // view applies the filter.
                    f.DialogResult = DialogResult.OK;
                }))
                {
                    Ui.Run(view, "btPersonFilter_Click");
                    Assert.Empty(dialogs.Messages);
                }

                Assert.Equal(new[] { "Nowak" }, List(view, "olvPerson").Objects.Cast<Person>().Select(p => p.PersonLastName));
                // The filter button stays checked while a filter is applied.
                Assert.True(Ui.Get<ToolStripSplitButtonCheckable>(view, "btPersonFilter").Checked);
                // A new filter dialog reads the recent list, so the saved name must appear in it.
                using (var form = new FormFilterPerson())
                    Assert.Contains("Nieobecni A", Ui.Get<ComboBox>(form, "cmbRecentFilters").Items.Cast<string>());

                // A click on the checked filter button clears the filter.
                Ui.Run(view, "btPersonFilter_Click");
                Assert.Equal(3, List(view, "olvPerson").GetItemCount());
            }
        }

        [Fact]
        public void FilterRefusesAbsencePeriodEndingBeforeItsStart()
        {
            using (new ProgramTestContext())
            using (var form = new FormFilterPerson())
            {
                // The form is shown without waiting, so closing it below runs its own check and
                // the test can see whether it stays open.
                form.Show();
                Ui.Get<CheckBox>(form, "cbAbsent").Checked = true;
                Ui.Get<DateTimePicker>(form, "dtpFrom").Value = new DateTime(Year, 3, 5);
                Ui.Get<DateTimePicker>(form, "dtpTo").Value = new DateTime(Year, 3, 1);
                // This Dialogs scope answers any message box with OK.
                using (var dialogs = new Dialogs(DialogResult.OK))
                {
                    form.DialogResult = DialogResult.OK;
                    // Closing with DialogResult OK triggers the date check: a start after the end
                    // is refused with one message, and the form stays visible.
                    form.Close();
                    Assert.Equal(new[] { "Data \"Od\" nie może być większa niż data \"Do\"" }, dialogs.Messages);
                }
                Assert.True(form.Visible);
            }
        }

        [Fact]
        public void NamedFilterReplacesAnUnreadableFileAndAPickedOneSavedUnderANewNameStays()
        {
            using (new KeptFile(Res.RecentFilterPersonFile))
            using (new ProgramTestContext())
            {
                // The file holds text that is no saved filter list; the first named filter must
                // replace it without a message.
                File.WriteAllText(Res.RecentFilterPersonFile, "?");
                var view = ShowPeople();
                // Two At handlers, used for the two filter dialogs in turn: the first filters on a
                // last name and saves it under a name, the second picks that saved filter from the
                // list and saves it under a new name.
                using (var dialogs = new Dialogs().At<FormFilterPerson>(f =>
                {
                    Ui.Get<TextBox>(f, "tbLastName").Text = "Nowak";
                    Ui.Get<TextBox>(f, "tbFilterName").Text = "Nowak";
                    f.DialogResult = DialogResult.OK;
                }).At<FormFilterPerson>(f =>
                {
                    Ui.Get<ComboBox>(f, "cmbRecentFilters").SelectedItem = "Nowak";
                    Ui.Get<TextBox>(f, "tbFilterName").Text = "Nowak 2";
                    f.DialogResult = DialogResult.OK;
                }))
                {
                    // Each call to the drop-down opening handler opens the filter dialog once.
                    Ui.Run(view, "btPersonFilter_DropDownOpening");
                    Ui.Run(view, "btPersonFilter_DropDownOpening");
                    Assert.Empty(dialogs.Messages);
                }
                // Both names are kept: saving a picked filter under a new name adds an entry
                // rather than renaming the old one.
                using (var form = new FormFilterPerson())
                    Assert.Equal(new[] { "Nowak", "Nowak 2" }, Ui.Get<ComboBox>(form, "cmbRecentFilters").Items.Cast<string>().OrderBy(x => x));
            }
        }

        [Fact]
        public void SelectedPersonShowsCodesSchemesAndDaysOffOfTheChosenYear()
        {
            using (var program = new ProgramTestContext())
            {
                // Two codes, one scheme, a three-day leave last year and a one-day leave this
                // year.
                var person = NewPerson("Nowak", new PersonGroup { PersonGroupName = "Biuro" }, "A1", "A2");
                person.PersonWorkTimeSchemes.Add(new PersonWorkTimeScheme { WorkTimeScheme = DataTestDatabase.NewScheme("Zmiana I") });
                person.PersonHolidays.Add(new PersonHoliday { HolidayStart = new DateTime(Year - 1, 7, 1), HolidayEnd = new DateTime(Year - 1, 7, 3), PersonHolidayTypeID = 6 });
                person.PersonHolidays.Add(new PersonHoliday { HolidayStart = new DateTime(Year, 2, 1), HolidayEnd = new DateTime(Year, 2, 1), PersonHolidayTypeID = 7 });
                program.Database.Add(person);
                var view = ShowPeople();

                // Selecting the only person fills the code, scheme and holiday lists.
                List(view, "olvPerson").SelectedIndex = 0;

                Assert.Equal(new[] { "A1", "A2" }, List(view, "olvPersonCode").Objects.Cast<PersonCode>().Select(c => c.CodeValue).OrderBy(c => c));
                Assert.Equal("Zmiana I", List(view, "olvPersonWorkTimeScheme").Objects.Cast<PersonWorkTimeScheme>().Single().WorkTimeScheme.WorkTimeSchemeName);
                // By default the holiday list shows only the current year's leave.
                Assert.Equal(new DateTime(Year, 2, 1), List(view, "olvPersonHoliday").Objects.Cast<PersonHoliday>().Single().HolidayStart);

                // Picking last year shows the other leave, and the calendar bolds its days 1, 2
                // and 3 as annual dates.
                Ui.Get<ToolStripComboBox>(view, "cmbPersonHolidayYear").SelectedItem = Year - 1;
                Assert.Equal(new DateTime(Year - 1, 7, 1), List(view, "olvPersonHoliday").Objects.Cast<PersonHoliday>().Single().HolidayStart);
                Assert.Equal(new[] { 1, 2, 3 }, Ui.Get<MonthCalendar>(view, "mcPersonHoliday").AnnuallyBoldedDates.Select(d => d.Day));

                // A leave of more than a year is bolded whole.
                program.Database.Add(new PersonHoliday { PersonID = person.PersonID, HolidayStart = new DateTime(Year - 2, 3, 1), HolidayEnd = new DateTime(Year - 1, 3, 31), PersonHolidayTypeID = 6 });
                // Picking a year that a leave of more than a year spans must not raise a message
                // box.
                using (var dialogs = new Dialogs())
                {
                    Ui.Get<ToolStripComboBox>(view, "cmbPersonHolidayYear").SelectedItem = Year - 2;
                    Assert.Empty(dialogs.Messages);
                }
                // Expected count is the span in days plus one, since both ends count: 396, or 397
                // when a leap day falls inside.
                Assert.Equal((new DateTime(Year - 1, 3, 31) - new DateTime(Year - 2, 3, 1)).Days + 1, Ui.Get<MonthCalendar>(view, "mcPersonHoliday").AnnuallyBoldedDates.Length);
            }
        }

        [Fact]
        public void PagingShowsOnePageAndSortsTheWholeList()
        {
            using (var program = new ProgramTestContext())
            {
                var group = new PersonGroup { PersonGroupName = "Biuro" };
                // Twenty-five people named with two-digit numbers, so text order matches number
                // order, all in one group.
                program.Database.Add(Enumerable.Range(1, 25).Select(i => NewPerson("Osoba" + i.ToString("00"), group)).ToArray());
                // Paging is turned on before the view is shown; the first page holds 20 people.
                Program.MainForm.AppOptions.FindOption(AppOption.Paging).Value = "true";
                var view = ShowPeople();
                var list = List(view, "olvPerson");
                Assert.Equal(20, list.GetItemCount());

                // With 25 people and 20 per page, the second page holds numbers 21 to 25.
                Ui.Run(view, "btNextPage_Click");
                Assert.Equal("Osoba21", list.Objects.Cast<Person>().First().PersonLastName);

                // Two clicks on the last name header sort the whole list descending.
                var onColumnClick = typeof(ListView).GetMethod("OnColumnClick", BindingFlags.NonPublic | BindingFlags.Instance);
                var column = list.Columns.Cast<OLVColumn>().Single(c => c.AspectName == "PersonLastName").Index;
                // The first click sorts ascending and the second descending; the first page then
                // starts with number 25, so the sort covered all 25 people, not just the page
                // shown.
                onColumnClick.Invoke(list, new object[] { new ColumnClickEventArgs(column) });
                onColumnClick.Invoke(list, new object[] { new ColumnClickEventArgs(column) });
                Ui.Run(view, "btFirstPage_Click");
                Assert.Equal("Osoba25", list.Objects.Cast<Person>().First().PersonLastName);

                // A person deleted on this page is gone from the next one.
                list.SelectedIndex = 0;
                // The confirmation is answered so the delete goes ahead, as in the other delete
                // tests; the person deleted is number 25.
                using (new Dialogs()) Ui.Run(view, "btPersonDelete_Click");
                Ui.Run(view, "btNextPage_Click");
                // Twenty-four people remain in descending order: page one holds numbers 24 to 5,
                // so page two holds the last four.
                Assert.Equal(new[] { "Osoba04", "Osoba03", "Osoba02", "Osoba01" }, list.Objects.Cast<Person>().Select(p => p.PersonLastName));
            }
        }

        #endregion

        #region Adding and editing a person

        [Fact]
        public void AddsPersonWithCodeSchemeAndDeclaredHours()
        {
            using (var program = new ProgramTestContext())
            {
                // The default group and the scheme are stored first so their ids exist for the
                // editor's combos.
                var group = program.Database.Add(new PersonGroup { PersonGroupName = "Biuro", IsDefault = true })[0];
                var scheme = program.Database.Add(DataTestDatabase.NewScheme("Zmiana I"))[0];
                var view = ShowPeople();

                // Inside the person editor: a last name and group are set, code C3 is added to the
                // editor's list, the scheme is added and selected, then a declared day for week
                // day 5 from 07:00 to 13:00 is added to it.
                using (var dialogs = new Dialogs().At(Edit<UcEditPerson>(editor =>
                {
                    Ui.Get<TextBox>(editor, "tbPersonLastName").Text = "Wiśniewska";
                    Ui.Get<ComboBox>(editor, "cmbPersonGroup").SelectedValue = group.PersonGroupID;
                    Ui.Get<TextBox>(editor, "tbCodeValue").Text = "C3";
                    Ui.Run(editor, "btPersonCodeAdd_Click");
                    Ui.Get<ComboBox>(editor, "cmbWorkTimeScheme").SelectedValue = scheme.WorkTimeSchemeID;
                    Ui.Run(editor, "btWorkTimeSchemeAdd_Click");
                    List(editor, "olvPersonWorkTimeScheme").SelectedIndex = 0;
                    Ui.Get<ComboBox>(editor, "cmbWeekDay").SelectedValue = 5;
                    // Only the time of day counts: the saved day keeps start hour 7 and end hour
                    // 13.
                    Ui.Get<DateTimePicker>(editor, "dtpStart").Value = DateTime.Today.AddHours(7);
                    Ui.Get<DateTimePicker>(editor, "dtpEnd").Value = DateTime.Today.AddHours(13);
                    Ui.Run(editor, "btPersonWorkTimeSchemeDayAdd_Click");
                })))
                {
                    Ui.Run(view, "btPersonAdd_Click");
                    Assert.Empty(dialogs.Messages);
                }

                // After the save the view selects the new person.
                Assert.Equal("Wiśniewska", ((Person)List(view, "olvPerson").SelectedObject).PersonLastName);
                using (var context = program.Database.Open())
                {
                    var person = context.People.Single();
                    Assert.Equal("C3", person.PersonCodes.Single().CodeValue);
                    var day = person.PersonWorkTimeSchemes.Single(s => s.WorkTimeSchemeID == scheme.WorkTimeSchemeID).PersonWorkTimeSchemeDays.Single();
                    // Week day id, start hour and end hour of the one declared day.
                    Assert.Equal(new[] { 5, 7, 13 }, new[] { day.WeekDayID, day.DeclaredStartTime.Hours, day.DeclaredEndTime.Hours });
                }
            }
        }

        [Fact]
        public void EditsPersonAndTakesTheGroupSchemesOnGroupSettings()
        {
            using (var program = new ProgramTestContext())
            {
                // The group has scheme Grupowy; the person has codes A1 and A2 and an own scheme
                // Własny with one declared day.
                var group = new PersonGroup { PersonGroupName = "Biuro" };
                group.PersonGroupWorkTimeSchemes.Add(new PersonGroupWorkTimeScheme { WorkTimeScheme = DataTestDatabase.NewScheme("Grupowy") });
                var person = NewPerson("Nowak", group, "A1", "A2");
                var own = new PersonWorkTimeScheme { WorkTimeScheme = DataTestDatabase.NewScheme("Własny") };
                own.PersonWorkTimeSchemeDays.Add(new PersonWorkTimeSchemeDay { WeekDayID = 1, DeclaredStartTime = TimeSpan.FromHours(6), DeclaredEndTime = TimeSpan.FromHours(14) });
                person.PersonWorkTimeSchemes.Add(own);
                program.Database.Add(person);
                var view = ShowPeople();
                List(view, "olvPerson").SelectedIndex = 0;

                using (var dialogs = new Dialogs().At(Edit<UcEditPerson>(editor =>
                {
                    Ui.Get<TextBox>(editor, "tbPersonLastName").Text = "Nowak-Kowalska";
                    var codes = List(editor, "olvPersonCode");
                    // A1 is picked from the editor's code list and deleted there; only A2 may be
                    // saved.
                    Select(codes, codes.Objects.Cast<PersonCode>().Single(c => c.CodeValue == "A1"));
                    Ui.Run(editor, "btPersonCodeDelete_Click");
                    // With group settings turned on, the person's saved schemes are exactly the
                    // group's, and the days of the replaced own scheme are gone.
                    Ui.Get<CheckBox>(editor, "cbUseGroupSettings").Checked = true;
                })))
                {
                    // A double-click on the selected person opens the edit dialog.
                    Ui.Run(view, "olvPerson_DoubleClick");
                    Assert.Empty(dialogs.Messages);
                }

                using (var context = program.Database.Open())
                {
                    var saved = context.People.Single();
                    Assert.Equal("Nowak-Kowalska", saved.PersonLastName);
                    Assert.True(saved.UseGroupSettings);
                    Assert.Equal("A2", saved.PersonCodes.Single().CodeValue);
                    Assert.Equal("Grupowy", saved.PersonWorkTimeSchemes.Single().WorkTimeScheme.WorkTimeSchemeName);
                    Assert.Empty(context.PersonWorkTimeSchemeDays);
                }
            }
        }

        [Fact]
        public void KeepsTheSchemeDaysWhenTheGroupIsChangedAndChangedBack()
        {
            using (var program = new ProgramTestContext())
            {
                var office = new PersonGroup { PersonGroupName = "Biuro" };
                office.PersonGroupWorkTimeSchemes.Add(new PersonGroupWorkTimeScheme { WorkTimeScheme = DataTestDatabase.NewScheme("Grupowy") });
                // A second group without schemes, stored first so its id is known.
                var store = program.Database.Add(new PersonGroup { PersonGroupName = "Magazyn" })[0];
                var person = NewPerson("Nowak", office);
                // The person is on group settings and holds the first group's scheme with one
                // declared day from 06:00.
                person.UseGroupSettings = true;
                var scheme = new PersonWorkTimeScheme { WorkTimeScheme = office.PersonGroupWorkTimeSchemes.Single().WorkTimeScheme };
                scheme.PersonWorkTimeSchemeDays.Add(new PersonWorkTimeSchemeDay { WeekDayID = 1, DeclaredStartTime = TimeSpan.FromHours(6), DeclaredEndTime = TimeSpan.FromHours(14) });
                person.PersonWorkTimeSchemes.Add(scheme);
                program.Database.Add(person);
                var view = ShowPeople();
                List(view, "olvPerson").SelectedIndex = 0;

                using (var dialogs = new Dialogs().At(Edit<UcEditPerson>(editor =>
                {
                    // Switching to the other group and back in the editor must not drop the
                    // declared day: after the save it still starts at hour 6.
                    Ui.Get<ComboBox>(editor, "cmbPersonGroup").SelectedValue = store.PersonGroupID;
                    Ui.Get<ComboBox>(editor, "cmbPersonGroup").SelectedValue = office.PersonGroupID;
                })))
                {
                    Ui.Run(view, "olvPerson_DoubleClick");
                    Assert.Empty(dialogs.Messages);
                }

                Assert.Equal(6, program.Database.Open().PersonWorkTimeSchemeDays.Single().DeclaredStartTime.Hours);
            }
        }

        [Fact]
        public void DaysAddedAgainOrNewGoWithTheirSchemeWhenTheSchemeIsDeleted()
        {
            using (var program = new ProgramTestContext())
            {
                var person = NewPerson("Nowak", new PersonGroup { PersonGroupName = "Biuro" });
                var own = new PersonWorkTimeScheme { WorkTimeScheme = DataTestDatabase.NewScheme("Własny") };
                own.PersonWorkTimeSchemeDays.Add(new PersonWorkTimeSchemeDay { WeekDayID = 1, DeclaredStartTime = TimeSpan.FromHours(6), DeclaredEndTime = TimeSpan.FromHours(14) });
                person.PersonWorkTimeSchemes.Add(own);
                program.Database.Add(person);
                var view = ShowPeople();
                List(view, "olvPerson").SelectedIndex = 0;

                using (var dialogs = new Dialogs().At(Edit<UcEditPerson>(editor =>
                {
                    // In the editor the existing day for week day 1 is deleted, day 1 added again
                    // and day 2 added new, then the whole scheme deleted while it is still
                    // selected.
                    List(editor, "olvPersonWorkTimeScheme").SelectedIndex = 0;
                    List(editor, "olvPersonWorkTimeSchemeDay").SelectedIndex = 0;
                    Ui.Run(editor, "btPersonWorkTimeSchemeDayDelete_Click");
                    Ui.Get<ComboBox>(editor, "cmbWeekDay").SelectedValue = 1;
                    Ui.Run(editor, "btPersonWorkTimeSchemeDayAdd_Click");
                    Ui.Get<ComboBox>(editor, "cmbWeekDay").SelectedValue = 2;
                    Ui.Run(editor, "btPersonWorkTimeSchemeDayAdd_Click");
                    Ui.Run(editor, "btWorkTimeSchemeDelete_Click");
                })))
                {
                    Ui.Run(view, "olvPerson_DoubleClick");
                    Assert.Empty(dialogs.Messages);
                }

                using (var context = program.Database.Open())
                {
                    // Neither the scheme nor any of its old, re-added or new days may reach the
                    // database.
                    Assert.Empty(context.PersonWorkTimeSchemes);
                    Assert.Empty(context.PersonWorkTimeSchemeDays);
                }
            }
        }

        [Fact]
        public void PersonWithoutLastNameOrGroupIsRefused()
        {
            using (var program = new ProgramTestContext())
            {
                program.Database.Add(new PersonGroup { PersonGroupName = "Biuro" });
                // The editor is shown with id 0 and no dialog button is pressed; SaveObject is
                // called directly.
                var editor = new UcEditPerson();
                using (ShowEditor(editor, 0))
                using (var dialogs = new Dialogs())
                {
                    // With an empty last name the save fails.
                    Assert.False(editor.SaveObject());
                    Ui.Get<TextBox>(editor, "tbPersonLastName").Text = "Nowak";
                    // Index -1 clears the group; with a last name but no group the save fails
                    // again, and each refusal shows the same message, two in all.
                    Ui.Get<ComboBox>(editor, "cmbPersonGroup").SelectedIndex = -1;
                    Assert.False(editor.SaveObject());
                    Assert.Equal(new[] { "Nieprawidłowe lub niekompletne dane.", "Nieprawidłowe lub niekompletne dane." }, dialogs.Messages);
                }
                Assert.Empty(program.Database.Open().People);
            }
        }

        #endregion

        #region Deleting people

        [Fact]
        public void DeletesSelectedPersonWithEventsCodesDaysOffAndSchemes()
        {
            using (var program = new ProgramTestContext())
            {
                var group = new PersonGroup { PersonGroupName = "Biuro" };
                var person = NewPerson("Nowak", group, "A1");
                // The event hangs on the person's code, with its own new Source, so the delete
                // must reach events through the codes.
                person.PersonCodes.Single().Events.Add(new Event { EventDateTime = DateTime.Today, WorkCalcDate = DateTime.Today, EventTypeID = 1, Source = new Source { SourceName = "Czytnik", SourceTypeID = 3 } });
                person.PersonHolidays.Add(new PersonHoliday { HolidayStart = DateTime.Today, HolidayEnd = DateTime.Today, PersonHolidayTypeID = 6 });
                var scheme = new PersonWorkTimeScheme { WorkTimeScheme = DataTestDatabase.NewScheme("Zmiana I") };
                scheme.PersonWorkTimeSchemeDays.Add(new PersonWorkTimeSchemeDay { WeekDayID = 1 });
                person.PersonWorkTimeSchemes.Add(scheme);
                program.Database.Add(person, NewPerson("Zieliński", group, "B1"));
                var view = ShowPeople();
                // The first row is the person with code A1, as the one remaining row checked below
                // shows.
                List(view, "olvPerson").SelectedIndex = 0;

                using (var dialogs = new Dialogs())
                {
                    // One confirmation for the selected people.
                    Ui.Run(view, "btPersonDelete_Click");
                    Assert.Equal(new[] { "Czy chcesz usunąć wybrane osoby?" }, dialogs.Messages);
                }

                Assert.Equal("Zieliński", List(view, "olvPerson").Objects.Cast<Person>().Single().PersonLastName);
                using (var context = program.Database.Open())
                {
                    // Only the other person and code B1 remain; the deleted person's events, days
                    // off, schemes and scheme days are all gone.
                    Assert.Equal("Zieliński", context.People.Single().PersonLastName);
                    Assert.Equal("B1", context.PersonCodes.Single().CodeValue);
                    Assert.Empty(context.Events);
                    Assert.Empty(context.PersonHolidays);
                    Assert.Empty(context.PersonWorkTimeSchemes);
                    Assert.Empty(context.PersonWorkTimeSchemeDays);
                }
            }
        }

        #endregion

        #region Card codes

        [Fact]
        public void AddsCodeToSelectedPersonOnlyWhenNoOneHasIt()
        {
            using (var program = new ProgramTestContext())
            {
                var group = new PersonGroup { PersonGroupName = "Biuro" };
                program.Database.Add(NewPerson("Nowak", group, "A1"), NewPerson("Zieliński", group, "B1"));
                var view = ShowPeople();
                // The second row, the person with code B1.
                List(view, "olvPerson").SelectedIndex = 1;

                // For each code the add button opens an inline text box, the code is typed and
                // confirmed; A1 already belongs to the other person and is refused, C7 is added.
                foreach (var code in new[] { "A1", "C7" })
                {
                    Ui.Run(view, "btPersonCodeAdd_Click");
                    Ui.Get<ToolStripTextBox>(view, "tbPersonCodeValue").Text = code;
                    Ui.Run(view, "btPersonCodeOK_Click");
                }

                // The selected person now has B1 and C7, and its Codes text joins them with a
                // comma and a space.
                Assert.Equal(new[] { "B1", "C7" }, List(view, "olvPersonCode").Objects.Cast<PersonCode>().Select(c => c.CodeValue).OrderBy(c => c));
                Assert.Equal("B1, C7", ((Person)List(view, "olvPerson").SelectedObject).Codes);
                // Three codes in all: A1, B1 and C7.
                Assert.Equal(3, program.Database.Open().PersonCodes.Count());
            }
        }

        [Fact]
        public void EditsCodeValueAndOwner()
        {
            using (var program = new ProgramTestContext())
            {
                var group = new PersonGroup { PersonGroupName = "Biuro" };
                var nowak = NewPerson("Nowak", group);
                program.Database.Add(nowak, NewPerson("Zieliński", group, "B1"));
                var view = ShowPeople();
                // The second person's only code, B1, is selected.
                List(view, "olvPerson").SelectedIndex = 1;
                List(view, "olvPersonCode").SelectedIndex = 0;

                using (var dialogs = new Dialogs().At(Edit<UcEditPersonCode>(editor =>
                {
                    Ui.Get<TextBox>(editor, "tbCodeValue").Text = "B2";
                    // Both the code value and its owner change in one edit.
                    Ui.Get<ComboBox>(editor, "cmbPerson").SelectedValue = nowak.PersonID;
                })))
                {
                    Ui.Run(view, "olvPersonCode_DoubleClick");
                    Assert.Empty(dialogs.Messages);
                }

                var code = program.Database.Open().PersonCodes.Single();
                // Value and owner are saved together.
                Assert.Equal(new object[] { "B2", nowak.PersonID }, new object[] { code.CodeValue, code.PersonID });
                // The person list is refreshed and shows the moved code under its new owner.
                Assert.Equal("B2", List(view, "olvPerson").Objects.Cast<Person>().Single(p => p.PersonID == nowak.PersonID).Codes);
            }
        }

        [Fact]
        public void DeletesSelectedCode()
        {
            using (var program = new ProgramTestContext())
            {
                program.Database.Add(NewPerson("Nowak", new PersonGroup { PersonGroupName = "Biuro" }, "A1", "A2"));
                var view = ShowPeople();
                List(view, "olvPerson").SelectedIndex = 0;
                var codes = List(view, "olvPersonCode");
                // One of the person's two codes is selected.
                Select(codes, codes.Objects.Cast<PersonCode>().Single(c => c.CodeValue == "A1"));

                using (var dialogs = new Dialogs())
                {
                    Ui.Run(view, "btPersonCodeDelete_Click");
                    Assert.Equal(new[] { "Czy chcesz usunąć wybrany kod?" }, dialogs.Messages);
                }

                // A2 remains both in the database and in the code list.
                Assert.Equal("A2", program.Database.Open().PersonCodes.Single().CodeValue);
                Assert.Equal("A2", List(view, "olvPersonCode").Objects.Cast<PersonCode>().Single().CodeValue);
            }
        }

        [Fact]
        public void CodesTabListsCodesByTheFilter()
        {
            using (var program = new ProgramTestContext())
            {
                var group = new PersonGroup { PersonGroupName = "Biuro" };
                program.Database.Add(NewPerson("Nowak", group, "A1", "B2"), NewPerson("Zieliński", group, "B1"));
                var view = ShowPeople();
                var tabs = Ui.Get<TabControl>(view, "tcPeople");
                // Switching to the codes tab fills olvCode with every code, three here.
                tabs.SelectedTab = Ui.Get<TabPage>(view, "tpCode");
                Assert.Equal(3, List(view, "olvCode").GetItemCount());

                // The last name part Now and the code part B together match only B2; B1 belongs to
                // a person with another last name, and A1 fails on the code.
                using (var dialogs = new Dialogs().At<FormFilterCode>(f =>
                {
                    Ui.Get<TextBox>(f, "tbLastName").Text = "Now";
                    Ui.Get<TextBox>(f, "tbCodeValue").Text = "B";
                    f.DialogResult = DialogResult.OK;
                }))
                {
                    Ui.Run(view, "btCodeFilter_Click");
                    Assert.Empty(dialogs.Messages);
                }

                Assert.Equal("B2", List(view, "olvCode").Objects.Cast<PersonCode>().Single().CodeValue);
                // The last column shows the owner's last and first name.
                Assert.Equal("Nowak Jan", List(view, "olvCode").Items[0].SubItems.Cast<ListViewItem.ListViewSubItem>().Last().Text);
            }
        }

        #endregion

        #region Days off

        [Fact]
        public void AddsEditsAndDeletesDaysOff()
        {
            using (var program = new ProgramTestContext())
            {
                program.Database.Add(NewPerson("Nowak", new PersonGroup { PersonGroupName = "Biuro" }));
                var view = ShowPeople();
                List(view, "olvPerson").SelectedIndex = 0;
                var holidays = List(view, "olvPersonHoliday");

                using (var dialogs = new Dialogs().At(Edit<UcEditPersonHoliday>(editor =>
                {
                    // A leave of type 8 over three days.
                    Ui.Get<ComboBox>(editor, "cmbPersonHolidayType").SelectedValue = 8;
                    Ui.Get<DateTimePicker>(editor, "dtpHolidayDateFrom").Value = new DateTime(Year, 5, 4);
                    Ui.Get<DateTimePicker>(editor, "dtpHolidayDateTo").Value = new DateTime(Year, 5, 6);
                })))
                {
                    Ui.Run(view, "btPersonHolidayAdd_Click");
                    Assert.Empty(dialogs.Messages);
                }
                // After the save the new leave is selected in the holiday list.
                Assert.Equal(8, ((PersonHoliday)holidays.SelectedObject).PersonHolidayTypeID);

                // Only the end is moved, to day 8; the saved range then runs from day 4 to day 8.
                using (var dialogs = new Dialogs().At(Edit<UcEditPersonHoliday>(editor => Ui.Get<DateTimePicker>(editor, "dtpHolidayDateTo").Value = new DateTime(Year, 5, 8))))
                {
                    Ui.Run(view, "olvPersonHoliday_DoubleClick");
                    Assert.Empty(dialogs.Messages);
                }
                var saved = program.Database.Open().PersonHolidays.Single();
                Assert.Equal(new[] { new DateTime(Year, 5, 4), new DateTime(Year, 5, 8) }, new[] { saved.HolidayStart, saved.HolidayEnd });

                using (var dialogs = new Dialogs())
                {
                    // The selected leave is deleted after one confirmation; both the table and the
                    // list end empty.
                    Ui.Run(view, "btPersonHolidayDelete_Click");
                    Assert.Equal(new[] { "Czy chcesz usunąć wybrane dni wolne?" }, dialogs.Messages);
                }
                Assert.Empty(program.Database.Open().PersonHolidays);
                Assert.Equal(0, holidays.GetItemCount());
            }
        }

        [Fact]
        public void DaysOffEndingBeforeTheirStartAreRefused()
        {
            using (var program = new ProgramTestContext())
            {
                var person = program.Database.Add(NewPerson("Nowak", new PersonGroup { PersonGroupName = "Biuro" }))[0];
                // The editor takes the person's id in its constructor; the dialog gets id 0 for a
                // new leave.
                var editor = new UcEditPersonHoliday(person.PersonID);
                using (ShowEditor(editor, 0))
                using (var dialogs = new Dialogs())
                {
                    Ui.Get<DateTimePicker>(editor, "dtpHolidayDateFrom").Value = new DateTime(Year, 5, 4);
                    Ui.Get<DateTimePicker>(editor, "dtpHolidayDateTo").Value = new DateTime(Year, 5, 3);
                    // An end before the start fails with the invalid-data message, and nothing is
                    // saved.
                    Assert.False(editor.SaveObject());
                    Assert.Equal(new[] { "Nieprawidłowe lub niekompletne dane." }, dialogs.Messages);
                }
                Assert.Empty(program.Database.Open().PersonHolidays);
            }
        }

        #endregion

        #region Groups

        /// <summary>
        /// Shows the people view and switches it to its groups tab.
        /// </summary>
        private static UcViewPeople ShowGroups()
        {
            var view = ShowPeople();
            Ui.Get<TabControl>(view, "tcPeople").SelectedTab = Ui.Get<TabPage>(view, "tpPersonGroup");
            return view;
        }

        [Fact]
        public void AddsGroupWithSchemeAsTheFirstDefault()
        {
            using (var program = new ProgramTestContext())
            {
                // No group exists yet, so the first group added becomes the default.
                var scheme = program.Database.Add(DataTestDatabase.NewScheme("Zmiana I"))[0];
                var view = ShowGroups();

                using (var dialogs = new Dialogs().At(Edit<UcEditPersonGroup>(editor =>
                {
                    Ui.Get<TextBox>(editor, "tbPersonGroupName").Text = "Produkcja";
                    Ui.Get<ComboBox>(editor, "cmbWorkTimeScheme").SelectedValue = scheme.WorkTimeSchemeID;
                    Ui.Run(editor, "btWorkTimeSchemeAdd_Click");
                })))
                {
                    Ui.Run(view, "btPersonGroupAdd_Click");
                    Assert.Empty(dialogs.Messages);
                }

                // After the save the new group is selected in the group list.
                var group = (PersonGroup)List(view, "olvPersonGroup").SelectedObject;
                Assert.True(group.IsDefault);
                Assert.Equal("Zmiana I", List(view, "olvPersonGroupWorkTimeScheme").Objects.Cast<PersonGroupWorkTimeScheme>().Single().WorkTimeScheme.WorkTimeSchemeName);
                // The group's scheme link is saved with the chosen scheme.
                Assert.Equal(scheme.WorkTimeSchemeID, program.Database.Open().PersonGroupWorkTimeSchemes.Single(g => g.PersonGroupID == group.PersonGroupID).WorkTimeSchemeID);
            }
        }

        [Fact]
        public void EditedGroupSchemesGoToItsPeopleOnGroupSettings()
        {
            using (var program = new ProgramTestContext())
            {
                // Add returns both schemes in order, S1 then S2.
                var schemes = program.Database.Add(DataTestDatabase.NewScheme("S1"), DataTestDatabase.NewScheme("S2"));
                var group = new PersonGroup { PersonGroupName = "Biuro" };
                group.PersonGroupWorkTimeSchemes.Add(new PersonGroupWorkTimeScheme { WorkTimeSchemeID = schemes[0].WorkTimeSchemeID });
                // One person on group settings holding S1, and one person left as NewPerson builds
                // it, with no scheme.
                var onGroup = NewPerson("Nowak", group);
                onGroup.UseGroupSettings = true;
                onGroup.PersonWorkTimeSchemes.Add(new PersonWorkTimeScheme { WorkTimeSchemeID = schemes[0].WorkTimeSchemeID });
                var own = NewPerson("Zieliński", group);
                program.Database.Add(onGroup, own);
                var view = ShowGroups();
                List(view, "olvPersonGroup").SelectedIndex = 0;

                using (var dialogs = new Dialogs().At(Edit<UcEditPersonGroup>(editor =>
                {
                    // In the group editor S1 is removed and S2 added.
                    List(editor, "olvPersonGroupScheme").SelectedIndex = 0;
                    Ui.Run(editor, "btWorkTimeSchemeDelete_Click");
                    Ui.Get<ComboBox>(editor, "cmbWorkTimeScheme").SelectedValue = schemes[1].WorkTimeSchemeID;
                    Ui.Run(editor, "btWorkTimeSchemeAdd_Click");
                })))
                {
                    Ui.Run(view, "olvPersonGroup_DoubleClick");
                    Assert.Empty(dialogs.Messages);
                }

                using (var context = program.Database.Open())
                {
                    // The group now has S2, the person on group settings follows with S2, and the
                    // other person gets no scheme.
                    Assert.Equal(schemes[1].WorkTimeSchemeID, context.PersonGroupWorkTimeSchemes.Single().WorkTimeSchemeID);
                    Assert.Equal(schemes[1].WorkTimeSchemeID, context.PersonWorkTimeSchemes.Single(s => s.PersonID == onGroup.PersonID).WorkTimeSchemeID);
                    Assert.Empty(context.PersonWorkTimeSchemes.Where(s => s.PersonID == own.PersonID));
                }
            }
        }

        [Fact]
        public void GroupIsDeletedOnlyWithoutPeople()
        {
            using (var program = new ProgramTestContext())
            {
                var used = new PersonGroup { PersonGroupName = "Biuro" };
                // The first group is saved through its person; the second group has nobody.
                program.Database.Add(NewPerson("Nowak", used));
                program.Database.Add(new PersonGroup { PersonGroupName = "Magazyn" });
                var view = ShowGroups();
                var groups = List(view, "olvPersonGroup");

                using (var dialogs = new Dialogs())
                {
                    // Each group is selected in turn and deleted.
                    foreach (var name in new[] { "Biuro", "Magazyn" })
                    {
                        Select(groups, groups.Objects.Cast<PersonGroup>().Single(g => g.PersonGroupName == name));
                        Ui.Run(view, "btPersonGroupDelete_Click");
                    }
                    // Messages in order: confirmation for the group with a person, the refusal for
                    // it, then confirmation for the empty group; only the empty group is deleted.
                    Assert.Equal(new[] { "Czy chcesz usunąć wybrane grupy?", "Wybrane grupy mają przypisane osoby.\r\nUsuń osoby przed usunięciem grupy.", "Czy chcesz usunąć wybrane grupy?" }, dialogs.Messages);
                }

                Assert.Equal("Biuro", program.Database.Open().PersonGroups.Single().PersonGroupName);
                Assert.Equal("Biuro", groups.Objects.Cast<PersonGroup>().Single().PersonGroupName);
            }
        }

        [Fact]
        public void SetsTheChosenGroupAsTheOnlyDefault()
        {
            using (var program = new ProgramTestContext())
            {
                // Two groups, the first one default.
                program.Database.Add(new PersonGroup { PersonGroupName = "Biuro", IsDefault = true }, new PersonGroup { PersonGroupName = "Magazyn" });
                var view = ShowGroups();
                var groups = List(view, "olvPersonGroup");
                Select(groups, groups.Objects.Cast<PersonGroup>().Single(g => g.PersonGroupName == "Magazyn"));

                Ui.Run(view, "btPersonGroupSetDefault_Click");

                // After the click only the chosen group is default, both in the database and in
                // the list.
                Assert.Equal("Magazyn", program.Database.Open().PersonGroups.Single(g => g.IsDefault).PersonGroupName);
                Assert.Equal("Magazyn", groups.Objects.Cast<PersonGroup>().Single(g => g.IsDefault).PersonGroupName);
            }
        }

        [Fact]
        public void MovesCheckedPeopleToAnotherGroupWithItsSchemes()
        {
            using (var program = new ProgramTestContext())
            {
                var schemes = program.Database.Add(DataTestDatabase.NewScheme("S1"), DataTestDatabase.NewScheme("S2"));
                // The source group has S1 and the target group S2; the person to move is on group
                // settings with S1, and each group has one more person.
                var from = new PersonGroup { PersonGroupName = "Biuro" };
                from.PersonGroupWorkTimeSchemes.Add(new PersonGroupWorkTimeScheme { WorkTimeSchemeID = schemes[0].WorkTimeSchemeID });
                var to = new PersonGroup { PersonGroupName = "Magazyn" };
                to.PersonGroupWorkTimeSchemes.Add(new PersonGroupWorkTimeScheme { WorkTimeSchemeID = schemes[1].WorkTimeSchemeID });
                var moved = NewPerson("Nowak", from);
                moved.UseGroupSettings = true;
                moved.PersonWorkTimeSchemes.Add(new PersonWorkTimeScheme { WorkTimeSchemeID = schemes[0].WorkTimeSchemeID });
                program.Database.Add(moved, NewPerson("Zieliński", from), NewPerson("Kowalski", to));
                var view = ShowGroups();

                using (var dialogs = new Dialogs().At(Edit<UcEditPersonGroupPeople>(editor =>
                {
                    // The editor shows two groups side by side; a person checked in the left list
                    // is moved to the right one.
                    Ui.Get<ComboBox>(editor, "cmbPersonGroup1").SelectedValue = from.PersonGroupID;
                    Ui.Get<ComboBox>(editor, "cmbPersonGroup2").SelectedValue = to.PersonGroupID;
                    var people = List(editor, "olvPersonGroupPeople1");
                    people.ToggleCheckObject(people.Objects.Cast<Person>().Single(p => p.PersonLastName == "Nowak"));
                    Ui.Run(editor, "btMoveRight_Click");
                    // The target list now holds its own person plus the moved one.
                    Assert.Equal(2, List(editor, "olvPersonGroupPeople2").GetItemCount());
                })))
                {
                    Ui.Run(view, "btPersonGroupManage_Click");
                    Assert.Empty(dialogs.Messages);
                }

                using (var context = program.Database.Open())
                {
                    var person = context.People.Single(p => p.PersonID == moved.PersonID);
                    Assert.Equal(to.PersonGroupID, person.PersonGroupID);
                    // The moved person's schemes are replaced by the target group's S2.
                    Assert.Equal(schemes[1].WorkTimeSchemeID, person.PersonWorkTimeSchemes.Single().WorkTimeSchemeID);
                    Assert.Equal(1, context.People.Count(p => p.PersonGroupID == from.PersonGroupID));
                }
                // Person counts after the move, by group name: 1 in the source group, 2 in the
                // target group.
                Assert.Equal(new[] { 1, 2 }, List(view, "olvPersonGroup").Objects.Cast<PersonGroup>().OrderBy(g => g.PersonGroupName).Select(g => g.PersonCount));
            }
        }

        [Fact]
        public void MoveBackWithOnlyOneGroupDoesNothing()
        {
            using (var program = new ProgramTestContext())
            {
                // Only one group exists.
                program.Database.Add(NewPerson("Nowak", new PersonGroup { PersonGroupName = "Biuro" }));
                var view = ShowGroups();

                using (var dialogs = new Dialogs().At(Edit<UcEditPersonGroupPeople>(editor =>
                {
                    // Moving left with only one group changes nothing; the left list still holds
                    // its one person.
                    Ui.Run(editor, "btMoveLeft_Click");
                    Assert.Equal(1, List(editor, "olvPersonGroupPeople1").GetItemCount());
                })))
                {
                    Ui.Run(view, "btPersonGroupManage_Click");
                    Assert.Empty(dialogs.Messages);
                }
            }
        }

        #endregion

        #region Scheme assignments

        [Fact]
        public void RepairGivesPersonOnGroupSettingsExactlyTheGroupSchemes()
        {
            using (var program = new ProgramTestContext())
            {
                // Two schemes, S1 then S2.
                var schemes = program.Database.Add(DataTestDatabase.NewScheme("S1"), DataTestDatabase.NewScheme("S2"));
                var group = new PersonGroup { PersonGroupName = "Biuro" };
                group.PersonGroupWorkTimeSchemes.Add(new PersonGroupWorkTimeScheme { WorkTimeSchemeID = schemes[0].WorkTimeSchemeID });
                // A person on group settings holds S2, which the group lacks, with one declared
                // day; a second holds exactly the group's S1; a third has no scheme.
                var wrong = NewPerson("Nowak", group);
                wrong.UseGroupSettings = true;
                var scheme = new PersonWorkTimeScheme { WorkTimeSchemeID = schemes[1].WorkTimeSchemeID };
                scheme.PersonWorkTimeSchemeDays.Add(new PersonWorkTimeSchemeDay { WeekDayID = 1 });
                wrong.PersonWorkTimeSchemes.Add(scheme);
                var right = NewPerson("Kowalski", group);
                right.UseGroupSettings = true;
                right.PersonWorkTimeSchemes.Add(new PersonWorkTimeScheme { WorkTimeSchemeID = schemes[0].WorkTimeSchemeID });
                program.Database.Add(wrong, right, NewPerson("Zieliński", group));
                var view = ShowPeople();

                // The check window opens as a FormView whose pnControl holds the check control;
                // the handler works inside it and closes the form at the end so the modal call
                // returns.
                using (var dialogs = new Dialogs().At<FormView>(form =>
                {
                    var check = Ui.Get<Panel>(form, "pnControl").Controls.OfType<UcViewPersonWorkTimeScheme>().Single();
                    var people = List(check, "olvPerson");
                    // Listed are the person holding the wrong scheme and the person without a
                    // scheme; the person whose scheme matches the group is not.
                    Assert.Equal(new[] { "Nowak", "Zieliński" }, people.Objects.Cast<Person>().Select(p => p.PersonLastName).OrderBy(n => n));
                    Select(people, people.Objects.Cast<Person>().Single(p => p.PersonLastName == "Nowak"));
                    // A cleared selection, as after the reload that a repair makes, empties the scheme lists.
                    people.SelectedIndex = -1;
                    Assert.Equal(0, List(check, "olvPersonScheme").GetItemCount() + List(check, "olvPersonGroupScheme").GetItemCount());
                    Select(people, people.Objects.Cast<Person>().Single(p => p.PersonLastName == "Nowak"));
                    // Repair on the selected person reloads the list without that person.
                    Ui.Run(check, "btRepair_Click");
                    Assert.Equal("Zieliński", people.Objects.Cast<Person>().Single().PersonLastName);
                    form.Close();
                }))
                {
                    Ui.Run(view, "btCheckSchemes_Click");
                    Assert.Empty(dialogs.Messages);
                }

                using (var context = program.Database.Open())
                {
                    // That person now holds only S1, and the day of the removed scheme is gone.
                    Assert.Equal(schemes[0].WorkTimeSchemeID, context.PersonWorkTimeSchemes.Single(s => s.PersonID == wrong.PersonID).WorkTimeSchemeID);
                    Assert.Empty(context.PersonWorkTimeSchemeDays);
                }
            }
        }

        #endregion
    }
}
