/*
 * Backs a three-tab view of people, person groups and person codes. Each action opens a
 * short-lived RcpEntities context, queries or writes, and binds the result to an ObjectListView.
 * SearchPeople and SearchCodes read the _personFilter and _codeFilter fields, which the filter
 * dialogs replace. SearchPeople stores its whole result in _currPersonList, and the paging buttons
 * and the column-click sort slice pages out of that list. Selecting a person loads that person's
 * codes, schemes and holidays for the chosen year. Edits open a modal FormEdit, then reload the
 * list and try to reselect the same row index. MyInitialize must run first because it sets the
 * page size and paging flag these paths use.
 */
#region

using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using BrightIdeasSoftware;
using RCP.Filter;
using RCPComponents;
using RCPData.Model;
using RCPUtil;
using static RCPUtil.Util;

#endregion

namespace RCP.View
{
    public partial class UcViewPeople : ViewUserControl
    {
        #region Other Variables

        /// <summary>
        /// Backing field for PersonDetailsVisible; write through the property so the button image
        /// and the split panel stay in step.
        /// </summary>
        private bool _personDetailsVisible;
        /// <summary>
        /// Backing field for PersonGroupDetailsVisible; set it through the property for the same
        /// reason.
        /// </summary>
        private bool _personGroupDetailsVisible;

        /// <summary>
        /// Set from the application options in MyInitialize. Decides whether olvPerson shows one
        /// slice of _currPersonList or the whole list, and whether the sort handlers act.
        /// </summary>
        private bool _paging;
        /// <summary>
        /// Rows per page, also read from the options in MyInitialize. Every Skip/Take below
        /// multiplies by it.
        /// </summary>
        private int _pageSize;
        /// <summary>
        /// Written by olvPerson_AfterSorting together with _sortOrder while paging is on.
        /// </summary>
        private string _sortColumnName;
        /// <summary>
        /// Last sort direction reported by olvPerson_AfterSorting. olvPerson_ColumnClick reads it
        /// to choose ascending or descending when it reorders the full list.
        /// </summary>
        private SortOrder _sortOrder;
        /// <summary>
        /// The selected person, or null when no row is selected. Detail loading and the code and
        /// holiday buttons all check it first.
        /// </summary>
        private Person CurrentPerson => olvPerson.SelectedObjects.Count == 0 ? null : (Person)olvPerson.SelectedObject;
        /// <summary>
        /// The selected group, or null when nothing is selected.
        /// </summary>
        private PersonGroup CurrentPersonGroup => olvPersonGroup.SelectedObjects.Count == 0 ? null : (PersonGroup)olvPersonGroup.SelectedObject;

        /// <summary>
        /// Shows or hides the person details panel (codes, schemes, holidays). False collapses
        /// Panel2 of scPerson and switches the button arrow to point left.
        /// </summary>
        private bool PersonDetailsVisible
        {
            get { return _personDetailsVisible; }
            set
            {
                _personDetailsVisible = value;
                btPersonDetailsVisible.Image = _personDetailsVisible ? Properties.Resources.bullet_arrow_right1 : Properties.Resources.bullet_arrow_left1;
                scPerson.Panel2Collapsed = !_personDetailsVisible;
            }
        }

        /// <summary>
        /// Same pattern for the group tab: false collapses the schemes panel of scPersonGroup.
        /// </summary>
        private bool PersonGroupDetailsVisible
        {
            get { return _personGroupDetailsVisible; }
            set
            {
                _personGroupDetailsVisible = value;
                btPersonGroupDetailsVisible.Image = _personGroupDetailsVisible ? Properties.Resources.bullet_arrow_right1 : Properties.Resources.bullet_arrow_left1;
                scPersonGroup.Panel2Collapsed = !_personGroupDetailsVisible;
            }
        }

        /// <summary>
        /// Lowest year offered in the holiday year box. MyInitialize overwrites it with 2010 before
        /// it fills the box.
        /// </summary>
        private int _minYear = DateTime.Today.Year;
        /// <summary>
        /// Year whose holidays are shown. cmbPersonHolidayYear_SelectedIndexChanged parses it from
        /// the year box.
        /// </summary>
        private int _currentYear = DateTime.Today.Year;

        /// <summary>
        /// Current person search criteria. SearchPeople reads it, the filter dialog replaces it,
        /// and the filter button clears it.
        /// </summary>
        private FilterPerson _personFilter = new FilterPerson();
        /// <summary>
        /// Current code search criteria, used by SearchCodes in the same way.
        /// </summary>
        private FilterCode _codeFilter = new FilterCode();

        /// <summary>
        /// One-based page number into _currPersonList. Page n shows items from index
        /// pageSize*(n-1), so page 1 starts at 0.
        /// </summary>
        private int _currPage = 1;
        /// <summary>
        /// Full, unpaged result of the last SearchPeople. Paging and the column sort work on this
        /// list, not on the rows in olvPerson.
        /// </summary>
        private IEnumerable<Person> _currPersonList = new List<Person>();

        #endregion

        /// <summary>
        /// Builds the designer controls, then attaches the custom cell getters and renderers that
        /// the designer cannot express.
        /// </summary>
        public UcViewPeople()
        {
            InitializeComponent();
            ListViewInitialize();
            // Mono draws a tool strip text box with no width unless its box keeps the designed width.
            tbCurrPage.Control.MinimumSize = new Size(50, 0);
            tbPersonCodeValue.Control.MinimumSize = new Size(100, 0);
        }

        /// <summary>
        /// The two flag columns have no aspect name for a bool, so each gets a getter that returns
        /// the flag. Each also gets a MappedImageRenderer that maps true to the tick image and
        /// false to no image, so only rows whose flag is set show a mark.
        /// </summary>
        private void ListViewInitialize()
        {
            olcUseGroupSettingsImage.AspectGetter = delegate (object row) { return ((Person)row).UseGroupSettings; };
            olcUseGroupSettingsImage.Renderer = new MappedImageRenderer(true, Properties.Resources.bullet_valid, false, null);
            olcPersonGroupIsDefault.AspectGetter = delegate (object row) { return ((PersonGroup)row).IsDefault; };
            olcPersonGroupIsDefault.Renderer = new MappedImageRenderer(true, Properties.Resources.bullet_valid, false, null);
        }

        /// <summary>
        /// Called by the host each time the view is shown. Paging settings are read on every call,
        /// but the one-time setup inside the IsNew block runs only on the first call.
        /// </summary>
        public override void MyInitialize()
        {
            // Paging:
            _paging = Program.MainForm.AppOptions.FindOption(AppOption.Paging).GetValueBool();
            // The page size option stores an index into its option list. The matching entry's
            // Value is turned into text and parsed as an integer, so that entry must hold a
            // number.
            var sPageSize = Program.MainForm.AppOptions.FindOption(AppOption.PageSize);
            var pageSizeEntry = sPageSize.OptionList.FirstOrDefault(x => x.Value.Index == sPageSize.Value);
            _pageSize = int.Parse(pageSizeEntry.Value.ToString());

            // Resets to the first page so a page number left over from a longer earlier list is
            // not reused.
            _currPage = 1;

            if (IsNew)
            {
                IsNew = false;
                // Lets pending window messages, such as painting the newly shown view, finish
                // before the blocking loads below.
                Application.DoEvents();

                try
                {
                    this.PersonDetailsVisible = Program.MainForm.AppOptions.FindOption(AppOption.PersonShowDetails).GetValueBool();
                    this.PersonGroupDetailsVisible = Program.MainForm.AppOptions.FindOption(AppOption.PersonGroupShowDetails).GetValueBool();                    

                    //Rodzaj widoku:
                    var sModeValue = Program.MainForm.AppOptions.FindOption(AppOption.SearchMode);
                    var filterMode = sModeValue.OptionList.FirstOrDefault(x => x.Value.Index == sModeValue.Value);

                    // The search-mode option decides the start-up state. "Show filter" opens the
                    // filter dialog, "search" runs an unfiltered search at once, and any other
                    // mode leaves the person list empty until the user acts.
                    if (filterMode.Key == AppOption.SearchModeShowFilter.ToString())
                    {
                        btPersonFilter_DropDownOpening(null, null);
                    }
                    else if (filterMode.Key == AppOption.SearchModeSearch.ToString())
                    {
                        SearchPeople();
                    }

                    // The handler is detached while the year box is refilled, so that clearing and
                    // adding items do not trigger holiday loads against a half-built list.
                    cmbPersonHolidayYear.SelectedIndexChanged -= cmbPersonHolidayYear_SelectedIndexChanged;
                    cmbPersonHolidayYear.Items.Clear();

                    _minYear = 2010;
                    // Years run from next year down to _minYear, newest first. If today is in year
                    // Y, the box lists Y+1, Y, Y-1 and so on down to 2010.
                    for (var i = DateTime.Today.Year + 1; i >= _minYear; i--)
                    {
                        cmbPersonHolidayYear.Items.Add(i);
                    }
                    cmbPersonHolidayYear.Text = DateTime.Today.Year.ToString(CultureInfo.InvariantCulture);
                    cmbPersonHolidayYear.SelectedIndexChanged += cmbPersonHolidayYear_SelectedIndexChanged;

                    // Called directly once after reattaching, so the calendar range and holiday
                    // list match the preselected year even if no index change was raised.
                    cmbPersonHolidayYear_SelectedIndexChanged(null, null);
                }
                catch (Exception exception)
                {
                    FormError formError = new FormError();
                    formError.ShowDialog(exception);
                }
            }
        }

        /// <summary>
        /// Reloads every group with its scheme links and each link's scheme loaded eagerly. The
        /// context is disposed on return, so olvPersonGroup_SelectedIndexChanged can only read
        /// PersonGroupWorkTimeSchemes from the objects because they were loaded here.
        /// </summary>
        private void LoadGroups()
        {
            using (var context = new RcpEntities(Program.RcpConnString))
            {
                var personGroupList = context.PersonGroups.Include(pw => pw.PersonGroupWorkTimeSchemes.Select(ws => ws.WorkTimeScheme)).ToList();
                olvPersonGroup.SetObjects(personGroupList);
            }
        }

        private void btPersonDetailsVisible_Click(object sender, EventArgs e)
        {
            PersonDetailsVisible = !PersonDetailsVisible;
        }

        /// <summary>
        /// Runs the person query built from _personFilter, stores the full result in
        /// _currPersonList, shows page 1 (or everything when paging is off), and marks the filter
        /// button. Any failure is shown in FormError, and the wait cursor is restored in every
        /// case.
        /// </summary>
        private void SearchPeople()
        {
            // Detail lists are emptied first so they cannot show data for a person that is no
            // longer in the list while the new query runs.
            olvPersonHoliday.ClearObjects();
            olvPersonWorkTimeScheme.ClearObjects();
            olvPersonCode.ClearObjects();
            olvPerson.ClearObjects();
            Application.DoEvents();

            Program.MainForm.Cursor = Cursors.WaitCursor;

            try
            {
                using (var context = new RcpEntities(Program.RcpConnString))
                {
                    var query = context.People.Include(p => p.PersonCodes).Include(pg => pg.PersonGroup).AsQueryable();

                    // Name parts are always applied as substring matches. The remaining criteria
                    // are added only when set.
                    query = query.Where(p => p.PersonLastName.Contains(_personFilter.LastName) && p.PersonFirstName.Contains(_personFilter.FirstName));

                    // -1 means no group was chosen. The calendar and scheme ids below use the same
                    // value for "any".
                    if (_personFilter.GroupId != -1)
                    {
                        query = query.Where(g => g.PersonGroupID == _personFilter.GroupId);
                    }

                    // A blank or whitespace-only code value skips the code test. Otherwise a
                    // person matches if any one of their codes contains the text.
                    if (!_personFilter.CodeValue.Trim().Equals(""))
                    {
                        query = query.Where(p => p.PersonCodes.Any(c => c.CodeValue.Contains(_personFilter.CodeValue)));
                    }

                    if (_personFilter.CalendarId != -1)
                    {
                        query = query.Where(p => p.PersonWorkTimeSchemes.Any(w => w.WorkTimeScheme.Calendar.CalendarID == _personFilter.CalendarId));
                    }

                    if (_personFilter.WorkTimeSchemeId != -1)
                    {
                        query = query.Where(w => w.PersonWorkTimeSchemes.Any(s => s.WorkTimeSchemeID == _personFilter.WorkTimeSchemeId));
                    }

                    // Keeps people with at least one holiday that overlaps the filter range.
                    // Filter 10–20 January and holiday 18–25 January match because 18 ≤ 20 and 25
                    // ≥ 10.
                    if (_personFilter.CheckAbcense)
                    {
                        query = query.Where(h => h.PersonHolidays.Any(ph => ph.HolidayStart <= _personFilter.HolidayEnd && ph.HolidayEnd >= _personFilter.HolidayStart));
                    }

                    // The list is sorted by last name, then first name, and loaded fully into
                    // memory here. Later paging and re-sorting never query the database again.
                    _currPersonList = query.OrderBy(p => p.PersonLastName).ThenBy(p => p.PersonFirstName).ToList();
                    _currPage = 1;

                    // The page bar is visible only in paging mode. Page 1 takes the first
                    // _pageSize people, e.g. people 0–49 for a size of 50.
                    if (_paging)
                    {
                        olvPerson.SetObjects(_currPersonList.Skip(_pageSize * (_currPage - 1)).Take(_pageSize));
                        tsPage.Show();
                    }
                    else
                    {
                        olvPerson.SetObjects(_currPersonList);
                        tsPage.Hide();
                    }

                    tbCurrPage.Text = _currPage.ToString();
                }

                // The split button appears checked and bold while a filter is active.
                // btPersonFilter_Click uses the checked state to decide between clearing the
                // filter and opening the dialog.
                if (_personFilter.IsFiltered)
                {
                    btPersonFilter.Checked = true;
                    btPersonFilter.Font = new Font(btPersonFilter.Font, FontStyle.Bold);
                }
                else
                {
                    btPersonFilter.Checked = false;
                    btPersonFilter.Font = new Font(btPersonFilter.Font, FontStyle.Regular);
                }
            }
            catch (Exception exception)
            {
                FormError formError = new FormError();
                formError.ShowDialog(exception);
            }
            finally
            {
                Program.MainForm.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Runs whenever the person selection changes, and is also called by the holiday handlers
        /// to reload details. It always hides and empties the code entry box. With a person
        /// selected, it loads that person's codes and scheme links, resets the year to the current
        /// one, and reloads the holidays.
        /// </summary>
        private void olvPerson_SelectedIndexChanged(object sender, EventArgs e)
        {
            tbPersonCodeValue.Clear();
            btPersonCodeCancel_Click(sender, e);

            try
            {
                // With no selection it returns here, and the detail lists keep whatever they
                // showed before.
                if (CurrentPerson == null)
                {
                    return;
                }

                using (var context = new RcpEntities(Program.RcpConnString))
                {
                    //Kody karty:
                    var personCodeList = context.PersonCodes.Where(p => p.PersonID == CurrentPerson.PersonID).ToList();
                    olvPersonCode.SetObjects(personCodeList);

                    //Harmonogramy    
                    var personWorkTimeSchemeList = context.PersonWorkTimeSchemes.Where(p => p.PersonID == CurrentPerson.PersonID).Include(s => s.WorkTimeScheme).ToList();
                    olvPersonWorkTimeScheme.SetObjects(personWorkTimeSchemeList);
                }

                cmbPersonHolidayYear.Text = DateTime.Today.Year.ToString(CultureInfo.InvariantCulture);

                // Called directly so the holidays reload even when the year text did not change
                // and no selection event fires.
                cmbPersonHolidayYear_SelectedIndexChanged(sender, e);
            }
            catch (Exception exception)
            {
                FormError formError = new FormError();
                formError.ShowDialog(exception);
            }
        }

        /// <summary>
        /// Parses the year from the box text and lists the selected person's holidays that start in
        /// that year. A holiday running from 28 December into January is therefore listed only
        /// under its starting year. It also shows the twelve months of that year in the calendar
        /// with every holiday day in bold.
        /// </summary>
        private void cmbPersonHolidayYear_SelectedIndexChanged(object sender, EventArgs e)
        {
            _currentYear = int.Parse(cmbPersonHolidayYear.Text);
            var firstDayOfYear = new DateTime(_currentYear, 1, 1);
            var lastDayOfYear = new DateTime(_currentYear, 12, 31);

            try
            {
                using (var context = new RcpEntities(Program.RcpConnString))
                {
                    // Returns before any list or calendar change when no person is selected.
                    if (CurrentPerson == null)
                    {
                        return;
                    }

                    var personId = CurrentPerson.PersonID;
                    var personHolidayList = context.PersonHolidays.Include(h => h.PersonHolidayType.DayType).Where(ch => ch.PersonID == personId).Where(hd => hd.HolidayStart.Year == _currentYear).OrderBy(d => d.HolidayStart).ToList();
                    olvPersonHoliday.SetObjects(personHolidayList);

                    // Four by three panes show all twelve months of the year at once.
                    mcPersonHoliday.CalendarDimensions = new Size(4, 3);

                    // MonthCalendar rejects a MinDate later than MaxDate, so the bound that keeps
                    // the range valid is moved first. Going from 2020 to 2018, the new end 31 Dec
                    // 2018 is before the old start, so MinDate drops first. Going to a later year,
                    // MaxDate rises first.
                    if (lastDayOfYear < mcPersonHoliday.MinDate)
                    {
                        mcPersonHoliday.MinDate = firstDayOfYear;
                        mcPersonHoliday.MaxDate = lastDayOfYear;
                    }
                    else
                    {
                        mcPersonHoliday.MaxDate = lastDayOfYear;
                        mcPersonHoliday.MinDate = firstDayOfYear;
                    }

                    var j = 0;
                    // Sized for the days of the loaded holidays. Every day of each holiday range is
                    // written out, so 3–5 March adds three entries.
                    var dates = new DateTime[personHolidayList.Sum(h => (h.HolidayEnd - h.HolidayStart).Days + 1)];
                    // The context is new, so Local holds just the holidays loaded by the query
                    // above. j is always the next free slot. Each holiday writes its start day,
                    // then one more day at a time while the last written day is before its end.
                    foreach (PersonHoliday holiday in context.PersonHolidays.Local)
                    {
                        dates[j] = holiday.HolidayStart;
                        j++;
                        while (dates[j - 1] < holiday.HolidayEnd)
                        {
                            dates[j] = dates[j - 1].AddDays(1);
                            j++;
                        }
                    }
                    // Annual bolding matches on month and day, which is enough because the
                    // calendar shows only the chosen year.
                    mcPersonHoliday.AnnuallyBoldedDates = dates;
                }
            }
            catch (Exception exception)
            {
                FormError formError = new FormError();
                formError.ShowDialog(exception);
            }
        }

        /// <summary>
        /// Opens the person editor for the selected person. On OK it reloads the list and reselects
        /// the same row index. SearchPeople returns to page 1, so the index is reapplied to the
        /// first page of the new result.
        /// </summary>
        private void olvPerson_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                // Captured before the dialog, because the reload replaces every row object and
                // clears the selection.
                var currentIndex = olvPerson.SelectedIndex;
                var currentPersonId = CurrentPerson.PersonID;

                var myForm = new FormEdit(currentPersonId, new UcEditPerson());
                if (myForm.ShowDialog() != DialogResult.OK)
                {
                    return;
                }

                SearchPeople();

                // Reselection is skipped only when the reloaded list has fewer rows than the saved
                // index.
                if (olvPerson.GetItemCount() < currentIndex)
                {
                    return;
                }
                olvPerson.SelectedIndex = currentIndex;
                olvPerson.EnsureModelVisible(olvPerson.SelectedObject);
            }
            catch (Exception exception)
            {
                FormError formError = new FormError();
                formError.ShowDialog(exception);
            }
        }

        /// <summary>
        /// Id 0 opens the editor on a new person. After a save the list is reloaded and its last
        /// row is selected and scrolled into view.
        /// </summary>
        private void btPersonAdd_Click(object sender, EventArgs e)
        {
            try
            {
                var myForm = new FormEdit(0, new UcEditPerson());
                if (myForm.ShowDialog() != DialogResult.OK)
                {
                    return;
                }

                SearchPeople();

                if (olvPerson.GetItemCount() <= 0)
                {
                    return;
                }
                olvPerson.SelectedIndex = olvPerson.GetItemCount() - 1;
                olvPerson.EnsureModelVisible(olvPerson.SelectedObject);
            }
            catch (Exception exception)
            {
                FormError formError = new FormError();
                formError.ShowDialog(exception);
            }
        }

        /// <summary>
        /// Deletes every selected person with raw SQL, in one statement per table. The id list is
        /// built from integer ids, so two selected people with ids 4 and 7 give "4,7" inside each
        /// IN clause.
        /// </summary>
        private void btPersonDelete_Click(object sender, EventArgs e)
        {
            if (olvPerson.SelectedObjects.Count == 0)
            {
                return;
            }

            if (Util.ShowConfirm("Czy chcesz usunąć wybrane osoby?") != DialogResult.Yes)
            {
                return;
            }

            Program.MainForm.Cursor = Cursors.WaitCursor;

            var personIdList = olvPerson.SelectedObjects.Cast<Person>().Select(s => s.PersonID).ToList();
            var idString = string.Join(",", personIdList);

            try
            {
                // Order matters. Rows that point at a person's codes or schemes (events, scheme
                // days) go first, then codes, holidays and scheme links, and the Person rows last.
                using (var context = new RcpEntities(Program.RcpConnString))
                {
                    // Usuń zdarzenia:
                    var commandText = $"DELETE FROM rcp.Event WHERE PersonCodeID IN (SELECT PersonCodeID FROM rcp.PersonCode WHERE PersonID IN ({idString}));";
                    context.Database.ExecuteSqlCommand(commandText);

                    // Usuń kody wybranych osób:
                    commandText = $"DELETE FROM rcp.PersonCode WHERE PersonID IN ({idString});";
                    context.Database.ExecuteSqlCommand(commandText);

                    // Usuń dni wolne:
                    commandText = $"DELETE FROM rcp.PersonHoliday WHERE PersonID IN ({idString});";
                    context.Database.ExecuteSqlCommand(commandText);

                    // Usuń harmonogramy osobowe:
                    commandText = $"DELETE FROM rcp.PersonWorkTimeSchemeDay WHERE PersonWorkTimeSchemeID IN (SELECT PersonWorkTimeSchemeID FROM rcp.PersonWorkTimeScheme WHERE PersonID IN ({idString}));";
                    context.Database.ExecuteSqlCommand(commandText);
                    commandText = $"DELETE FROM rcp.PersonWorkTimeScheme WHERE PersonID IN ({idString});";
                    context.Database.ExecuteSqlCommand(commandText);

                    // Usuń osoby:
                    commandText = $"DELETE FROM rcp.Person WHERE PersonID IN ({idString});";
                    context.Database.ExecuteSqlCommand(commandText);

                    context.SaveChanges();
                }

                // The deleted rows are removed from the list and from the full result that paging
                // slices, without a new query. A search runs only when the list becomes empty.
                olvPerson.RemoveObjects(olvPerson.SelectedObjects);
                _currPersonList = _currPersonList.Where(p => !personIdList.Contains(p.PersonID)).ToList();

                if (olvPerson.Items.Count > 0)
                {
                    olvPerson.SelectedIndex = 0;
                }
                else
                {
                    SearchPeople();
                }

            }
            catch (Exception exception)
            {
                FormError formError = new FormError();
                formError.ShowDialog(exception);
            }
            finally
            {
                Program.MainForm.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Same edit-then-reselect flow as for people, but it reloads the groups through
        /// LoadGroups.
        /// </summary>
        private void olvPersonGroup_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                var currentIndex = olvPersonGroup.SelectedIndex;
                var currentPersonGroupId = ((PersonGroup)olvPersonGroup.SelectedObject).PersonGroupID;

                var myForm = new FormEdit(currentPersonGroupId, new UcEditPersonGroup());
                if (myForm.ShowDialog() != DialogResult.OK)
                {
                    return;
                }

                LoadGroups();

                if (olvPersonGroup.GetItemCount() < currentIndex)
                {
                    return;
                }
                olvPersonGroup.SelectedIndex = currentIndex;
                olvPersonGroup.EnsureModelVisible(olvPersonGroup.SelectedObject);
            }
            catch (Exception exception)
            {
                FormError formError = new FormError();
                formError.ShowDialog(exception);
            }
        }

        /// <summary>
        /// Id 0 creates a new group. After saving, the groups are reloaded and the last row is
        /// selected.
        /// </summary>
        private void btPersonGroupAdd_Click(object sender, EventArgs e)
        {
            try
            {
                var myForm = new FormEdit(0, new UcEditPersonGroup());
                if (myForm.ShowDialog() != DialogResult.OK)
                {
                    return;
                }

                LoadGroups();

                if (olvPersonGroup.GetItemCount() <= 0)
                {
                    return;
                }
                olvPersonGroup.SelectedIndex = olvPersonGroup.GetItemCount() - 1;
                olvPersonGroup.EnsureModelVisible(olvPersonGroup.SelectedObject);
            }
            catch (Exception exception)
            {
                FormError formError = new FormError();
                formError.ShowDialog(exception);
            }
        }

        /// <summary>
        /// Deletes the selected groups only if no person belongs to any of them.
        /// </summary>
        private void btPersonGroupDelete_Click(object sender, EventArgs e)
        {
            if (olvPersonGroup.SelectedObjects.Count == 0)
            {
                return;
            }

            if (Util.ShowConfirm("Czy chcesz usunąć wybrane grupy?") != DialogResult.Yes)
            {
                return;
            }

            Program.MainForm.Cursor = Cursors.WaitCursor;

            var personGroupIdList = olvPersonGroup.SelectedObjects.Cast<PersonGroup>().Select(s => s.PersonGroupID).ToList();
            var idString = string.Join(",", personGroupIdList);

            try
            {
                using (var context = new RcpEntities(Program.RcpConnString))
                {
                    // One query checks all selected ids together. If any group is in use, nothing
                    // is deleted. The early return still runs the finally block, so the cursor is
                    // restored.
                    var isAssignedToPerson = context.People.Any(g => personGroupIdList.Contains(g.PersonGroupID));
                    if (isAssignedToPerson)
                    {
                        Util.ShowWarning("Wybrane grupy mają przypisane osoby.\r\nUsuń osoby przed usunięciem grupy.");
                        return;
                    }

                    // Usuń łączniki harmonogramy:
                    var commandText = $"DELETE FROM rcp.PersonGroupWorkTimeScheme WHERE PersonGroupID IN ({idString});";
                    context.Database.ExecuteSqlCommand(commandText);

                    // Usuń grupy:     
                    commandText = $"DELETE FROM rcp.PersonGroup WHERE PersonGroupID IN ({idString});";
                    context.Database.ExecuteSqlCommand(commandText);

                    context.SaveChanges();
                    olvPersonGroup.RemoveObjects(olvPersonGroup.SelectedObjects);
                }
            }
            catch (Exception exception)
            {
                FormError formError = new FormError();
                formError.ShowDialog(exception);
            }
            finally
            {
                Program.MainForm.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Starts adding a code. It shows the hidden text box with the OK and Cancel buttons and
        /// focuses the box. Nothing is saved until btPersonCodeOK_Click.
        /// </summary>
        private void btPersonCodeAdd_Click(object sender, EventArgs e)
        {
            if (CurrentPerson == null)
            {
                return;
            }

            try
            {
                tbPersonCodeValue.Visible = true;
                btPersonCodeOK.Visible = true;
                btPersonCodeCancel.Visible = true;
                tbPersonCodeValue.Focus();
            }
            catch (Exception exception)
            {
                FormError formError = new FormError();
                formError.ShowDialog(exception);
            }
        }

        /// <summary>
        /// Saves the typed code for the selected person, then reloads the people list and reselects
        /// the same row index.
        /// </summary>
        private void btPersonCodeOK_Click(object sender, EventArgs e)
        {
            if (CurrentPerson == null)
            {
                return;
            }

            var personId = CurrentPerson.PersonID;
            var personCode = new PersonCode { PersonID = personId, CodeValue = tbPersonCodeValue.Text };

            try
            {
                using (var context = new RcpEntities(Program.RcpConnString))
                {
                    // A code value already used by any person, not only this one, stops the save.
                    // This return gives no message and leaves the entry box open.
                    if (context.PersonCodes.Any(c => c.CodeValue == personCode.CodeValue))
                    {
                        return;
                    }
                    context.PersonCodes.Add(personCode);
                    // The new entity is marked as Added so SaveChanges inserts it as a new row.
                    context.Entry(personCode).State = EntityState.Added;
                    context.SaveChanges();
                }

                var currentIndex = olvPerson.SelectedIndex;

                SearchPeople();

                if (olvPerson.GetItemCount() < currentIndex)
                {
                    return;
                }
                olvPerson.SelectedIndex = currentIndex;
                olvPerson.EnsureModelVisible(olvPerson.SelectedObject);
            }
            catch (Exception exception)
            {
                FormError formError = new FormError();
                formError.ShowDialog(exception);
            }
        }

        /// <summary>
        /// Hides the code entry controls without saving. The selection handler also calls it, so
        /// switching people always closes the entry.
        /// </summary>
        private void btPersonCodeCancel_Click(object sender, EventArgs e)
        {
            tbPersonCodeValue.Visible = false;
            btPersonCodeOK.Visible = false;
            btPersonCodeCancel.Visible = false;
        }

        /// <summary>
        /// Acts only when exactly one code row is selected. It removes that code by id, then
        /// reloads the people so the codes column and the details reflect the change.
        /// </summary>
        private void btPersonCodeDelete_Click(object sender, EventArgs e)
        {
            if (olvPersonCode.SelectedObjects.Count != 1)
            {
                return;
            }

            if (Util.ShowConfirm("Czy chcesz usunąć wybrany kod?") != DialogResult.Yes)
            {
                return;
            }

            try
            {
                using (var context = new RcpEntities(Program.RcpConnString))
                {
                    if (CurrentPerson == null)
                    {
                        return;
                    }

                    var personCode = context.PersonCodes.Find(((PersonCode)olvPersonCode.SelectedObject).PersonCodeID);
                    context.PersonCodes.Remove(personCode);
                    context.SaveChanges();

                    // The person row index is captured before SearchPeople rebuilds the list, so
                    // the same row can be selected again.
                    var currentIndex = olvPerson.SelectedIndex;

                    SearchPeople();

                    if (olvPerson.GetItemCount() < currentIndex)
                    {
                        return;
                    }

                    olvPerson.SelectedIndex = currentIndex;
                    olvPerson.EnsureModelVisible(olvPerson.SelectedObject);
                }
            }
            catch (Exception exception)
            {
                FormError formError = new FormError();
                formError.ShowDialog(exception);
            }
        }

        /// <summary>
        /// Edits the selected holiday for the current person. Details are then reloaded through
        /// olvPerson_SelectedIndexChanged, which also resets the year box to the current year, and
        /// the same holiday row index is reselected.
        /// </summary>
        private void olvPersonHoliday_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                var currentIndex = olvPersonHoliday.SelectedIndex;
                var currentPersonId = CurrentPerson.PersonID;
                var personHolidayId = ((PersonHoliday)olvPersonHoliday.SelectedObject).PersonHolidayID;

                var myForm = new FormEdit(personHolidayId, new UcEditPersonHoliday(currentPersonId));
                if (myForm.ShowDialog() != DialogResult.OK)
                {
                    return;
                }

                olvPerson_SelectedIndexChanged(sender, e);

                if (olvPersonHoliday.GetItemCount() < currentIndex)
                {
                    return;
                }

                olvPersonHoliday.SelectedIndex = currentIndex;
                olvPersonHoliday.EnsureModelVisible(olvPersonHoliday.SelectedObject);
            }
            catch (Exception exception)
            {
                FormError formError = new FormError();
                formError.ShowDialog(exception);
            }
        }

        /// <summary>
        /// Opens the holiday editor for a new entry of the selected person. After reloading, it
        /// selects the last row, which is the latest-starting holiday of the current year because
        /// the list is ordered by start.
        /// </summary>
        private void btPersonHolidayAdd_Click(object sender, EventArgs e)
        {
            if (CurrentPerson == null)
            {
                return;
            }

            try
            {
                var myForm = new FormEdit(0, new UcEditPersonHoliday(CurrentPerson.PersonID));
                if (myForm.ShowDialog() != DialogResult.OK)
                {
                    return;
                }

                olvPerson_SelectedIndexChanged(sender, e);

                olvPersonHoliday.SelectedIndex = olvPersonHoliday.GetItemCount() - 1;
                olvPersonHoliday.EnsureModelVisible(olvPersonHoliday.SelectedObject);
            }
            catch (Exception exception)
            {
                FormError formError = new FormError();
                formError.ShowDialog(exception);
            }
        }

        /// <summary>
        /// Deletes the selected holiday and reloads the details. It then selects the row just above
        /// the deleted one: deleting row 3 selects row 2, and deleting row 0 selects row 0.
        /// </summary>
        private void btPersonHolidayDelete_Click(object sender, EventArgs e)
        {
            if (olvPersonHoliday.SelectedObjects.Count == 0)
            {
                return;
            }

            if (Util.ShowConfirm("Czy chcesz usunąć wybrane dni wolne?") != DialogResult.Yes)
            {
                return;
            }

            try
            {
                var currentIndex = olvPersonHoliday.SelectedIndex;

                using (var context = new RcpEntities(Program.RcpConnString))
                {
                    var personHoliday = context.PersonHolidays.Find(((PersonHoliday)olvPersonHoliday.SelectedObject).PersonHolidayID);
                    context.PersonHolidays.Remove(personHoliday);
                    context.SaveChanges();
                }

                olvPerson_SelectedIndexChanged(sender, e);

                if (olvPersonHoliday.GetItemCount() <= 0)
                {
                    return;
                }

                olvPersonHoliday.SelectedIndex = currentIndex > 0 ? currentIndex - 1 : 0;
                olvPersonHoliday.EnsureModelVisible(olvPersonHoliday.SelectedObject);
            }
            catch (Exception exception)
            {
                FormError formError = new FormError();
                formError.ShowDialog(exception);
            }
         }

        #region KeyPress events

        /// <summary>
        /// Accepts only control keys such as Backspace and hexadecimal digits 0–9, A–F and a–f. The
        /// box's upper-case setting turns a–f into A–F as they are typed.
        /// </summary>
        private void tbPersonCodeValue_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = !char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar) && !Regex.IsMatch(e.KeyChar.ToString(CultureInfo.InvariantCulture), "^[0-9A-Fa-f]");
        }

        #endregion

        private void btPersonGroupDetailsVisible_Click(object sender, EventArgs e)
        {
            PersonGroupDetailsVisible = !PersonGroupDetailsVisible;
        }

        /// <summary>
        /// Shows the scheme links of the selected group from the objects LoadGroups loaded eagerly,
        /// without a new query.
        /// </summary>
        private void olvPersonGroup_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (CurrentPersonGroup == null)
            {
                return;
            }

            try
            {
                var personGroupWorkTimeSchemeList = CurrentPersonGroup.PersonGroupWorkTimeSchemes.ToList();
                olvPersonGroupWorkTimeScheme.SetObjects(personGroupWorkTimeSchemeList);
            }
            catch (Exception exception)
            {
                FormError formError = new FormError();
                formError.ShowDialog(exception);
            }
        }

        /// <summary>
        /// Makes the single selected group the only default. Every group is loaded and IsDefault is
        /// set true only where the id matches. For groups 1, 2 and 3 with 2 chosen, they become
        /// false, true, false, so one default remains.
        /// </summary>
        private void btPersonGroupSetDefault_Click(object sender, EventArgs e)
        {
            if (olvPersonGroup.SelectedObjects.Count != 1)
            {
                return;
            }

            var groupId = ((PersonGroup)olvPersonGroup.SelectedObject).PersonGroupID;
            // An id of zero or less is treated as not saved, and the change is skipped.
            if (groupId <= 0)
            {
                return;
            }

            try
            {
                var currentIndex = olvPersonGroup.SelectedIndex;

                using (var context = new RcpEntities(Program.RcpConnString))
                {
                    context.PersonGroups.ToList().ForEach(c => c.IsDefault = (c.PersonGroupID == groupId));
                    context.SaveChanges();
                }

                LoadGroups();

                if (olvPersonGroup.GetItemCount() < currentIndex)
                {
                    return;
                }
                olvPersonGroup.SelectedIndex = currentIndex;
                olvPersonGroup.EnsureModelVisible(olvPersonGroup.SelectedObject);
            }
            catch (Exception exception)
            {
                FormError formError = new FormError();
                formError.ShowDialog(exception);
            }
        }

        /// <summary>
        /// Opens the events view for the selected person in a modal window.
        /// </summary>
        private void btPersonEvents_Click(object sender, EventArgs e)
        {
            if (CurrentPerson == null)
            {
                return;
            }

            UcViewEvents ucViewEvents = new UcViewEvents();
            FormView myForm = new FormView(CurrentPerson, ucViewEvents);
            myForm.ShowDialog();
        }

        /// <summary>
        /// Opens the work-time view for the selected person in a modal window.
        /// </summary>
        private void btPersonWorkTime_Click(object sender, EventArgs e)
        {
            if (CurrentPerson == null)
            {
                return;
            }

            UcViewWorkTime ucViewWorkTime = new UcViewWorkTime();
            FormView myForm = new FormView(CurrentPerson, ucViewWorkTime);
            myForm.ShowDialog();
        }

        /// <summary>
        /// Edits a code from the Codes tab. On OK it reruns SearchCodes with the current code
        /// filter and reselects the same row index.
        /// </summary>
        private void olvCode_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                var currentIndex = olvCode.SelectedIndex;
                var currentCodeId = ((PersonCode)olvCode.SelectedObject).PersonCodeID;

                var myForm = new FormEdit(currentCodeId, new UcEditPersonCode());
                if (myForm.ShowDialog() != DialogResult.OK)
                {
                    return;
                }

                SearchCodes();

                if (olvCode.GetItemCount() < currentIndex)
                {
                    return;
                }
                olvCode.SelectedIndex = currentIndex;
                olvCode.EnsureModelVisible(olvCode.SelectedObject);
            }
            catch (Exception exception)
            {
                FormError formError = new FormError();
                formError.ShowDialog(exception);
            }
        }

        /// <summary>
        /// Edits a code from the person details. The saved index is from olvPerson, not the code
        /// list, because the reload goes through SearchPeople and the person row is what gets
        /// reselected.
        /// </summary>
        private void olvPersonCode_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                var currentIndex = olvPerson.SelectedIndex;
                var currentCodeId = ((PersonCode)olvPersonCode.SelectedObject).PersonCodeID;

                var myForm = new FormEdit(currentCodeId, new UcEditPersonCode());
                if (myForm.ShowDialog() != DialogResult.OK)
                {
                    return;
                }

                SearchPeople();

                if (olvPerson.GetItemCount() < currentIndex)
                {
                    return;
                }
                olvPerson.SelectedIndex = currentIndex;
                olvPerson.EnsureModelVisible(olvPerson.SelectedObject);
            }
            catch (Exception exception)
            {
                FormError formError = new FormError();
                formError.ShowDialog(exception);
            }
        }

        /// <summary>
        /// Loads codes with their owners, applying all three _codeFilter texts as substring
        /// matches. The result is ordered by code value, and the filter button is marked as in
        /// SearchPeople.
        /// </summary>
        private void SearchCodes()
        {
            try
            {
                using (var context = new RcpEntities(Program.RcpConnString))
                {
                    var query = context.PersonCodes.Include(p => p.Person).AsQueryable();
                    query = query.Where(p => p.Person.PersonLastName.Contains(_codeFilter.LastName) && p.Person.PersonFirstName.Contains(_codeFilter.FirstName));
                    query = query.Where(c => c.CodeValue.Contains(_codeFilter.CodeValue));
                    var personCodeList = query.OrderBy(c => c.CodeValue).ToList();

                    olvCode.SetObjects(personCodeList);
                }

                if (_codeFilter.IsFiltered)
                {
                    btCodeFilter.Checked = true;
                    btCodeFilter.Font = new Font(btCodeFilter.Font, FontStyle.Bold);
                }
                else
                {
                    btCodeFilter.Checked = false;
                    btCodeFilter.Font = new Font(btCodeFilter.Font, FontStyle.Regular);
                }
            }
            catch (Exception exception)
            {
                FormError formError = new FormError();
                formError.ShowDialog(exception);
            }
        }

        /// <summary>
        /// Id 0 opens the group membership editor. After OK the groups are reloaded so membership
        /// changes, such as person counts, show up.
        /// </summary>
        private void btPersonGroupManage_Click(object sender, EventArgs e)
        {
            var myForm = new FormEdit(0, new UcEditPersonGroupPeople());
            if (myForm.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            LoadGroups();
        }

        /// <summary>
        /// DoEvents lets the newly selected tab paint before loading. The Codes and Groups tabs
        /// always reload. The Persons tab re-searches only while a filter is active, so an
        /// unfiltered list is left as it was.
        /// </summary>
        private void tcPeople_SelectedIndexChanged(object sender, EventArgs e)
        {
            Application.DoEvents();
            if (tcPeople.SelectedTab == tpCode)
            {
                SearchCodes();
                return;
            }

            if (tcPeople.SelectedTab == tpPersonGroup)
            {
                LoadGroups();
                return;
            }

            if (tcPeople.SelectedTab == tpPerson && _personFilter.IsFiltered)
            {
                SearchPeople();
            }
        }

        /// <summary>
        /// The split button has two roles. While a filter is active (checked), clicking clears it
        /// and searches again. Otherwise clicking opens the filter dialog, the same action as the
        /// drop-down arrow.
        /// </summary>
        private void btPersonFilter_Click(object sender, EventArgs e)
        {
            // Clear Filter:
            if (btPersonFilter.Checked)
            {
                _personFilter.Clear();
                SearchPeople();
                return;
            }
            // Open filter form:
            btPersonFilter_DropDownOpening(sender, e);
        }

        /// <summary>
        /// Shows the person filter dialog next to the button with the current filter. On OK it
        /// replaces _personFilter and searches. The main form is disabled while the dialog is open
        /// and re-enabled in finally, even after an error. MyInitialize also calls this with null
        /// arguments.
        /// </summary>
        private void btPersonFilter_DropDownOpening(object sender, EventArgs e)
        {
            using (FormFilterPerson myForm = new FormFilterPerson())
            {
                try
                {
                    Program.MainForm.Enabled = false;
                    myForm.Location = tsPerson.GetFilterFormLocation(btPersonFilter, myForm, Program.MainForm);

                    myForm.MyFilter = this._personFilter;
                    if (myForm.ShowDialog() == DialogResult.OK)
                    {
                        this._personFilter = myForm.MyFilter;
                        SearchPeople();
                    }
                }
                catch (Exception exception)
                {
                    FormError formError = new FormError();
                    formError.ShowDialog(exception);
                }
                finally
                {
                    Program.MainForm.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Reruns the current filter and returns to page 1.
        /// </summary>
        private void btPersonRefresh_Click(object sender, EventArgs e)
        {
            SearchPeople();
        }

        /// <summary>
        /// Mirrors btPersonFilter_Click for the Codes tab: clear when checked, otherwise open the
        /// dialog.
        /// </summary>
        private void btCodeFilter_Click(object sender, EventArgs e)
        {
            // Clear Filter:
            if (btCodeFilter.Checked)
            {
                _codeFilter.Clear();
                SearchCodes();
                return;
            }
            // Open filter form:
            btCodeFilter_DropDownOpening(sender, e);
        }

        /// <summary>
        /// Mirrors the person filter dialog flow, using _codeFilter and SearchCodes.
        /// </summary>
        private void btCodeFilter_DropDownOpening(object sender, EventArgs e)
        {
            using (FormFilterCode myForm = new FormFilterCode())
            {
                try
                {
                    Program.MainForm.Enabled = false;
                    myForm.Location = tsCode.GetFilterFormLocation(btCodeFilter, myForm, Program.MainForm);

                    myForm.MyFilter = this._codeFilter;
                    if (myForm.ShowDialog() == DialogResult.OK)
                    {
                        this._codeFilter = myForm.MyFilter;
                        SearchCodes();
                    }
                }
                catch (Exception exception)
                {
                    FormError formError = new FormError();
                    formError.ShowDialog(exception);
                }
                finally
                {
                    Program.MainForm.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Opens the scheme check view, then searches again after it closes, whatever the dialog
        /// result.
        /// </summary>
        private void btCheckSchemes_Click(object sender, EventArgs e)
        {
            var form = new FormView(new UcViewPersonWorkTimeScheme());
            form.ShowDialog();
            SearchPeople();
        }

        /// <summary>
        /// Page 1 shows items 0 to _pageSize-1 of _currPersonList.
        /// </summary>
        private void btFirstPage_Click(object sender, EventArgs e)
        {
            _currPage = 1;
            olvPerson.SetObjects(_currPersonList.Skip(_pageSize * (_currPage - 1)).Take(_pageSize));
            tbCurrPage.Text = _currPage.ToString();
        }

        /// <summary>
        /// Stops at page 1, so the page number never drops to zero.
        /// </summary>
        private void btPrevPage_Click(object sender, EventArgs e)
        {
            if (_currPage == 1)
            {
                return;
            }
            _currPage--;
            olvPerson.SetObjects(_currPersonList.Skip((_pageSize * (_currPage - 1))).Take(_pageSize));
            tbCurrPage.Text = _currPage.ToString();
        }

        /// <summary>
        /// Moves forward only while later rows exist. With 50 per page and 120 people, page 2 goes
        /// on (100 &lt; 120), but page 3 stops (150 ≥ 120).
        /// </summary>
        private void btNextPage_Click(object sender, EventArgs e)
        {
            if ((_currPage * _pageSize) >= _currPersonList.Count())
            {
                return;
            }
            _currPage++;
            olvPerson.SetObjects(_currPersonList.Skip((_pageSize * (_currPage - 1))).Take(_pageSize));
            tbCurrPage.Text = _currPage.ToString();
        }

        /// <summary>
        /// Steps the page up until it covers the last row. With 50 per page, 120 people end on page
        /// 3 and exactly 100 people on page 2. An empty list keeps the current page.
        /// </summary>
        private void btLastPage_Click(object sender, EventArgs e)
        {
            while ((_currPage * _pageSize) < _currPersonList.Count())
            {
                _currPage++;
            }
            olvPerson.SetObjects(_currPersonList.Skip((_pageSize * (_currPage - 1))).Take(_pageSize));
            tbCurrPage.Text = _currPage.ToString();
        }

        #region Sorting list view with paging

        /// <summary>
        /// While paging, records the column and direction the list control last sorted by.
        /// olvPerson_ColumnClick reads _sortOrder from here.
        /// </summary>
        private void olvPerson_AfterSorting(object sender, AfterSortingEventArgs e)
        {
            if (!_paging)
            {
                return;
            }

            if (e.ColumnToSort == null)
            {
                return;
            }

            _sortColumnName = e.ColumnToSort.Name;
            _sortOrder = e.SortOrder;
        }

        /// <summary>
        /// The list control can only sort the rows of the current page, so while paging the full
        /// _currPersonList is reordered and the current page is sliced again. The sort then applies
        /// across all pages. Only the last name, first name and group columns reorder. Clicking any
        /// other column keeps the order but still reloads the page.
        /// </summary>
        private void olvPerson_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            if (!_paging) { return; }

            if (_sortOrder == SortOrder.Ascending)
            {
                switch (((OLVColumn)olvPerson.Columns[e.Column]).AspectName)
                {
                    case "PersonLastName": _currPersonList = _currPersonList.OrderBy(x => x.PersonLastName); break;
                    case "PersonFirstName": _currPersonList = _currPersonList.OrderBy(x => x.PersonFirstName); break;
                    case "PersonGroup.PersonGroupName": _currPersonList = _currPersonList.OrderBy(x => x.PersonGroup.PersonGroupName); break;
                }
            }
            else
            {
                switch (((OLVColumn)olvPerson.Columns[e.Column]).AspectName)
                {
                    case "PersonLastName": _currPersonList = _currPersonList.OrderByDescending(x => x.PersonLastName); break;
                    case "PersonFirstName": _currPersonList = _currPersonList.OrderByDescending(x => x.PersonFirstName); break;
                    case "PersonGroup.PersonGroupName": _currPersonList = _currPersonList.OrderByDescending(x => x.PersonGroup.PersonGroupName); break;
                }
            }

            olvPerson.SetObjects(_currPersonList.Skip(_pageSize * (_currPage - 1)).Take(_pageSize));
        }

        #endregion
    }
}
