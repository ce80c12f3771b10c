/*
 * Serves the configuration view with four tabs: import sources, work time schemes, calendars with
 * their week days and holidays, and activities. Each list is loaded through its own short-lived
 * RcpEntities context and shown in an ObjectListView. Add, edit and delete handlers open FormEdit
 * or a confirm dialog, write through a fresh context, reload the list and then reselect a row by
 * its position. Selection handlers fill detail lists and read-only fields from objects that were
 * eager-loaded into memory. Year and holiday state is shared through _currentYear, so the calendar
 * handlers depend on call order.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using BrightIdeasSoftware;
using RCPComponents;
using RCPData.Model;
using RCPUtil;
using Calendar = RCPData.Model.Calendar;
using Util = RCPUtil.Util;

namespace RCP.View
{
    public partial class UcViewConfig : ViewUserControl
    {
        /// <summary>
        /// The designer must build the controls before ListViewInitialize runs, because that method
        /// attaches getters and renderers to columns the designer created.
        /// </summary>
        public UcViewConfig()
        {
            InitializeComponent();
            ListViewInitialize();
        }

        /// <summary>
        /// Year whose holidays are shown. It starts at today's year, is replaced by the combo
        /// selection on every holiday reload, and is the year passed to the holiday-setting
        /// procedure.
        /// </summary>
        private int _currentYear = DateTime.Today.Year;
        /// <summary>
        /// Lower bound of the year combo. It is reset to a fixed year each time GetHolidayYears
        /// rebuilds the list.
        /// </summary>
        private int _minYear = DateTime.Today.Year;

        /// <summary>
        /// Returns the selected source, or null when no row is selected. The source buttons use it
        /// instead of casting SelectedObject directly.
        /// </summary>
        private Source CurrentSource => (olvSource.SelectedObjects.Count != 0) ? (Source)olvSource.SelectedObject : null;

        /// <summary>
        /// Attaches getters and image renderers to the boolean columns. The designer leaves these
        /// columns with an empty AspectName, so without this step they would have nothing to read.
        /// </summary>
        private void ListViewInitialize()
        {
            olcSourceIsActive.AspectGetter = row => ((Source)row).IsActive;
            // MappedImageRenderer shows one image for true and another for false. Here an active
            // source shows a check box and an inactive one shows a delete icon.
            olcSourceIsActive.Renderer = new MappedImageRenderer(true, Properties.Resources.check_box, false, Properties.Resources.delete);

            olcWorkTimeSchemeDefault.AspectGetter = row => ((WorkTimeScheme)row).IsDefault;
            // False maps to null, so only the default scheme carries a bullet and every other row
            // stays blank. The calendar and day-type columns below follow the same rule.
            olcWorkTimeSchemeDefault.Renderer = new MappedImageRenderer(true, Properties.Resources.bullet_valid, false, null);

            olcCalendarIsDefault.AspectGetter = row => ((Calendar)row).IsDefault;
            olcCalendarIsDefault.Renderer = new MappedImageRenderer(true, Properties.Resources.bullet_valid, false, null);

            olcUseWorkTimeBasicLimit.AspectGetter = row => ((WorkTimeSchemeDayType)row).UseWorkTimeBasicLimit;
            olcUseWorkTimeBasicLimit.Renderer = new MappedImageRenderer(true, Properties.Resources.bullet_valid, false, null);

            olcCalendarHolidayIsActive.AspectGetter = row => ((CalendarHoliday)row).IsActive;
            olcCalendarHolidayIsActive.Renderer = new MappedImageRenderer(true, Properties.Resources.check_box, false, Properties.Resources.delete);
        }

        /// <summary>
        /// Loads all four tabs. Each loader catches and reports its own exceptions, so a failure in
        /// one tab does not stop the tabs after it from loading.
        /// </summary>
        public override void MyInitialize()
        {
            try
            {
                LoadCalendars();
                LoadWorkTimeSchemes();
                LoadSources();
                LoadActivities();
            }
            catch (Exception ex)
            {
                FormError fError = new FormError();
                fError.ShowDialog(ex);
            }
        }

        /// <summary>
        /// Fills the calendar list from every Calendars row. Week days and holidays are loaded only
        /// when a calendar is selected.
        /// </summary>
        private void LoadCalendars()
        {
            try
            {
                using (RcpEntities context = new RcpEntities(Program.RcpConnString))
                {
                    List<Calendar> calendars = context.Calendars.ToList();
                    olvCalendar.SetObjects(calendars);

                    // The selection handler, which normally refreshes the detail lists, never
                    // fires when the list is empty. Clearing them here keeps rows of a removed
                    // calendar from staying on screen.
                    if (olvCalendar.Items.Count == 0)
                    {
                        olvCalendarWeekDay.ClearObjects();
                        olvCalendarHoliday.ClearObjects();
                    }
                }
            }
            catch (Exception ex)
            {
                FormError fError = new FormError();
                fError.ShowDialog(ex);
            }
        }

        /// <summary>
        /// Loads every scheme together with all data the detail panel and sub-lists read later. The
        /// context is disposed at the end of the using block, so anything not included here is not
        /// in memory when a row is selected.
        /// </summary>
        private void LoadWorkTimeSchemes()
        {
            try
            {
                using (RcpEntities context = new RcpEntities(Program.RcpConnString))
                {
                    // These Includes cover the values SetWorkTimeSchemeInfo reads: date type, calc
                    // method, overtime type. They also cover the column paths
                    // Calendar.CalendarName, DayType.DayTypeName, Activity.ActivityName and
                    // Source.SourceName, plus the activity unit types.
                    List<WorkTimeScheme> schemes =
                        context.WorkTimeSchemes
                            .Include(cd => cd.WorkCalcDateType)
                            .Include(cm => cm.CalcMethod)
                            .Include(c => c.Calendar)
                            .Include(bt => bt.WorkTimeTypeBasic)
                            .Include(ot => ot.WorkTimeTypeOvertime)
                            .Include(d => d.WorkTimeSchemeDayTypes.Select(t => t.DayType))
                            .Include(d => d.WorkTimeSchemeDayTypes.Select(a => a.Activity.UnitType))
                            .Include(d => d.WorkTimeSchemeDayTypes.Select(a => a.Activity.UnitType1))
                            .Include(s => s.WorkTimeSchemeSources.Select(c => c.Source))
                            .ToList();
                    olvWorkTimeScheme.SetObjects(schemes);
                }
            }
            catch (Exception ex)
            {
                FormError fError = new FormError();
                fError.ShowDialog(ex);
            }
        }

        /// <summary>
        /// Loads the sources with their SourceType, which the type column reads through
        /// SourceType.SourceTypeName.
        /// </summary>
        private void LoadSources()
        {
            try
            {
                using (RcpEntities context = new RcpEntities(Program.RcpConnString))
                {
                    List<Source> sources = context.Sources.Include(st => st.SourceType).ToList();
                    olvSource.SetObjects(sources);
                }

                // Both detail panels start hidden after a reload. SetSourceInfo shows the matching
                // one when a row is selected.
                pnSourceInfoDb.Hide();
                pnSourceInfoDevice.Hide();
            }
            catch (Exception ex)
            {
                FormError fError = new FormError();
                fError.ShowDialog(ex);
            }
        }

        /// <summary>
        /// Loads the activities with ActivityType and both unit types, so that FormatRow and the
        /// type column can read them after the context is gone.
        /// </summary>
        private void LoadActivities()
        {
            try
            {
                using (RcpEntities context = new RcpEntities(Program.RcpConnString))
                {
                    List<Activity> activities =
                        context.Activities
                            .Include(at => at.ActivityType)
                            .Include(ut => ut.UnitType)
                            .Include(ut1 => ut1.UnitType1)
                            .ToList();
                    olvActivity.SetObjects(activities);
                }
            }
            catch (Exception ex)
            {
                FormError fError = new FormError();
                fError.ShowDialog(ex);
            }
        }

        /// <summary>
        /// Rozszerzenie prezentacji danych o 'x / y' w kolumnach 'Rate', 'SecondaryRate'.
        /// </summary>
        private void olvActivity_FormatRow(object sender, FormatRowEventArgs e)
        {
            // Replaces the text of the two price cells with the Rate and SecondaryRate strings of
            // the activity, in place of the plain UnitPrice and SecondaryUnitPrice values the
            // columns are bound to.
            var activity = (RCPData.Model.Activity)e.Model;
            // The cell is found by the column's DisplayIndex, which is its current on-screen
            // position.
            e.Item.GetSubItem(olcUnitPrice.DisplayIndex).Text = activity.Rate;
            e.Item.GetSubItem(olcSecondaryUnitPrice.DisplayIndex).Text = activity.SecondaryRate;
        }

        /// <summary>
        /// Refreshes the calendar details. It runs only when exactly one calendar is selected, so
        /// clearing the selection leaves the old details in place.
        /// </summary>
        private void olvCalendar_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (olvCalendar.SelectedObjects.Count != 1) return;

            // The order matters. Week days load first. GetHolidayYears then rebuilds the year
            // combo with its handler detached, and the holiday reload is called explicitly
            // afterward, so it runs once for _currentYear.
            LoadCalendarWeekDays();
            GetHolidayYears();
            cmbCalendarHolidayYear_SelectedIndexChanged(sender, e);
        }

        /// <summary>
        /// Loads the seven-day pattern of the selected calendar in WeekDayID order, with the
        /// WeekDay and WeekDayType.DayType paths the two columns display.
        /// </summary>
        private void LoadCalendarWeekDays()
        {
            try
            {
                using (RcpEntities context = new RcpEntities(Program.RcpConnString))
                {
                    // The selected calendar's id is read inside the lambda. Entity Framework
                    // evaluates it as a parameter when the query runs, so it must be read while a
                    // calendar is still selected.
                    List<CalendarWeekDay> calendarWeekDays = context.CalendarWeekDays
                        .Include(d => d.WeekDay)
                        .Include(d => d.WeekDayType.DayType)
                        .Where(d => d.CalendarID == ((Calendar)olvCalendar.SelectedObject).CalendarID)
                        .OrderBy(o => o.WeekDayID)
                        .ToList();
                    olvCalendarWeekDay.SetObjects(calendarWeekDays);
                }
            }
            catch (Exception ex)
            {
                FormError fError = new FormError();
                fError.ShowDialog(ex);
            }
        }

        /// <summary>
        /// Rebuilds the year list from next year down to _minYear, newest first. For the current
        /// year Y, the first item is Y+1, then Y, and so on down to the bound.
        /// </summary>
        private void GetHolidayYears()
        {
            try
            {
                // The handler is detached so that clearing the items and setting Text do not
                // trigger a holiday reload mid-rebuild. It is attached again at the end of the try
                // block.
                cmbCalendarHolidayYear.SelectedIndexChanged -= cmbCalendarHolidayYear_SelectedIndexChanged; // usunięcie delegata
                cmbCalendarHolidayYear.Items.Clear();

                _minYear = 2010;

                for (int year = DateTime.Today.Year + 1; year >= _minYear; year--)
                {
                    cmbCalendarHolidayYear.Items.Add(year);
                }

                // Selects the entry matching _currentYear, so the year shown before the rebuild
                // stays chosen. The items are integers, and their text matches this
                // invariant-culture string.
                cmbCalendarHolidayYear.Text = _currentYear.ToString(CultureInfo.InvariantCulture);
                cmbCalendarHolidayYear.SelectedIndexChanged += cmbCalendarHolidayYear_SelectedIndexChanged; // przypisanie delegata
            }
            catch (Exception ex)
            {
                FormError fError = new FormError();
                fError.ShowDialog(ex);
            }
        }

        /// <summary>
        /// Loads one year of holidays for a calendar into both the holiday list and the month view.
        /// Besides the combo, it is called directly after selection changes, holiday edits and
        /// holiday deletes.
        /// </summary>
        private void cmbCalendarHolidayYear_SelectedIndexChanged(object sender, EventArgs e)
        {
            int calendarId;

            // The calendar id comes from the selected calendar first. Failing that, it comes from
            // the selected holiday row, which carries its own CalendarID. With neither selected,
            // nothing is reloaded.
            if (olvCalendar.SelectedObjects.Count == 1)
                calendarId = ((Calendar)olvCalendar.SelectedObject).CalendarID;
            else if (olvCalendarHoliday.SelectedObjects.Count == 1)
                calendarId = ((CalendarHoliday)olvCalendarHoliday.SelectedObject).CalendarID;
            else
                return;

            // The combo holds only integer years, so Text parses as the year to show. It is stored
            // in _currentYear for later handlers such as the holiday-setting button.
            _currentYear = int.Parse(cmbCalendarHolidayYear.Text);

            DateTime startYear = new DateTime(_currentYear, 1, 1);
            DateTime endYear = new DateTime(_currentYear, 12, 31);

            try
            {
                using (RcpEntities context = new RcpEntities(Program.RcpConnString))
                {
                    // Holidays are filtered by their calendar and by HolidayDate.Year, then
                    // ordered by date. The list and the bolded dates therefore come from the same
                    // query.
                    var data = context.CalendarHolidays
                        .Include(h => h.CalendarHolidayType)
                        .Where(h => h.CalendarID == calendarId)
                        .Where(hd => hd.HolidayDate.Year == _currentYear)
                        .OrderBy(d => d.HolidayDate)
                        .ToList();

                    // Lista wolnych dni.
                    olvCalendarHoliday.SetObjects(data);

                    // Tryb prezentacji - kalendarz.
                    mcCalendarHoliday.CalendarDimensions = new Size(4, 3);

                    // Zakres dat w trybie prezentacji w kalendarzu musi być odpowiednio ustawiony aby wyświetlic ogrubione terminy.
                    if (endYear < mcCalendarHoliday.MinDate)
                    {
                        // MonthCalendar rejects a MinDate later than its MaxDate, and a MaxDate
                        // earlier than its MinDate, so the order of the two assignments depends on
                        // the direction of the move. Moving to an earlier year whose end precedes
                        // the current MinDate, the minimum is lowered first, and the maximum then
                        // falls inside the valid range.
                        mcCalendarHoliday.MinDate = startYear;
                        mcCalendarHoliday.MaxDate = endYear;
                    }
                    else
                    {
                        // Moving to the same or a later year, the maximum is raised first, because
                        // the year end is not before the current minimum. Lowering MinDate to the
                        // year start then stays within range.
                        mcCalendarHoliday.MaxDate = endYear;
                        mcCalendarHoliday.MinDate = startYear;
                    }

                    // Ogrubienie terminów.
                    int index = 0;
                    // The array length is the number of holidays loaded above. It is filled from
                    // Local, which holds only the entities this context has already loaded.
                    DateTime[] holidays = new DateTime[data.Count];

                    foreach (CalendarHoliday item in context.CalendarHolidays.Local)
                    {
                        holidays[index] = item.HolidayDate;
                        index++;
                    }

                    // AnnuallyBoldedDates bolds each month and day in every displayed year. With
                    // the range limited to one year, each holiday is bolded once.
                    mcCalendarHoliday.AnnuallyBoldedDates = holidays;
                }
            }
            catch (Exception ex)
            {
                FormError fError = new FormError();
                fError.ShowDialog(ex);
            }
        }

        /// <summary>
        /// Opens the selected calendar in FormEdit. If the dialog returns OK, it reloads the
        /// calendars and reselects the row at its old position rather than by id.
        /// </summary>
        private void olvCalendar_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                int currentIndex = olvCalendar.SelectedIndex;
                int calendarId = ((Calendar)olvCalendar.SelectedObject).CalendarID;

                UcEditCalendar view = new UcEditCalendar();
                FormEdit edit = new FormEdit(calendarId, view);

                if (edit.ShowDialog() != DialogResult.OK) return;

                LoadCalendars();

                if (olvCalendar.GetItemCount() < currentIndex) return;

                olvCalendar.SelectedIndex = currentIndex;
                olvCalendar.EnsureModelVisible(olvCalendar.SelectedObject);

                // Each change to calendar, scheme, holiday or activity data also sets IsNew on the
                // main form's UcWorkTime view.
                Program.MainForm.UcWorkTime.IsNew = true;
            }
            catch (Exception ex)
            {
                FormError fError = new FormError();
                fError.ShowDialog(ex);
            }
        }

        /// <summary>
        /// FormEdit with id 0 is the add path. After a successful save the list is reloaded and its
        /// last row is selected.
        /// </summary>
        private void btCalendarAdd_Click(object sender, EventArgs e)
        {
            try
            {
                UcEditCalendar view = new UcEditCalendar();
                FormEdit edit = new FormEdit(0, view);

                if (edit.ShowDialog() != DialogResult.OK) return;

                LoadCalendars();

                if (olvCalendar.GetItemCount() <= 0) return;

                olvCalendar.SelectedIndex = olvCalendar.GetItemCount() - 1;
                olvCalendar.EnsureModelVisible(olvCalendar.SelectedObject);

                Program.MainForm.UcWorkTime.IsNew = true;
            }
            catch (Exception ex)
            {
                FormError fError = new FormError();
                fError.ShowDialog(ex);
            }
        }

        /// <summary>
        /// Deletion takes two steps. First, a calendar still referenced by any scheme's CalendarID
        /// is refused with a warning. Second, after the user confirms, a fresh context removes the
        /// calendar.
        /// </summary>
        private void btCalendarDelete_Click(object sender, EventArgs e)
        {
            if (olvCalendar.SelectedObjects.Count != 1) return;

            try
            {
                using (RcpEntities context = new RcpEntities(Program.RcpConnString))
                {
                    // Answered by the database with an Any query, so schemes that were not loaded
                    // into this view are counted too.
                    bool scheme = context.WorkTimeSchemes.Any(x => x.CalendarID == ((Calendar)olvCalendar.SelectedObject).CalendarID);

                    if (scheme)
                    {
                        Util.ShowWarning("Nie można usunąć kalendarza ponieważ jest używany w definicji schematu.");
                        return;
                    }
                }
            }
            catch (Exception ex)
            {
                FormError fError = new FormError();
                fError.ShowDialog(ex);
            }

            var result = Util.ShowConfirm("Czy chcesz usunąć wybrany kalendarz?");
            if (result != DialogResult.Yes) return;

            try
            {
                int currentIndex = olvCalendar.SelectedIndex;

                using (RcpEntities context = new RcpEntities(Program.RcpConnString))
                {
                    int calendarId = ((Calendar)olvCalendar.SelectedObject).CalendarID;
                    Calendar calendarRemove = context.Calendars.Find(calendarId);

                    // The calendar's week days and holidays are removed before the calendar
                    // itself, and all three removals are written by the single SaveChanges call
                    // below.
                    context.CalendarWeekDays.RemoveRange(calendarRemove.CalendarWeekDays);
                    context.CalendarHolidays.RemoveRange(calendarRemove.CalendarHolidays);
                    context.Calendars.Remove(calendarRemove);

                    context.SaveChanges();
                }

                LoadCalendars();

                if (olvCalendar.GetItemCount() <= 0) return;

                // Selects the row above the deleted one, or the first row when the deleted one was
                // at the top. For example, deleting index 3 selects index 2, and deleting index 0
                // selects index 0.
                olvCalendar.SelectedIndex = (currentIndex > 0) ? currentIndex - 1 : 0;
                olvCalendar.EnsureModelVisible(olvCalendar.SelectedObject);

                Program.MainForm.UcWorkTime.IsNew = true;
            }
            catch (Exception ex)
            {
                FormError fError = new FormError();
                fError.ShowDialog(ex);
            }
        }

        /// <summary>
        /// Makes the selected calendar the only default: every calendar row is loaded and IsDefault
        /// is set true for the matching id and false for all the others.
        /// </summary>
        private void btCalendarSetDefault_Click(object sender, EventArgs e)
        {
            if (olvCalendar.SelectedObjects.Count != 1) return;

            int calendarId = ((Calendar)olvCalendar.SelectedObject).CalendarID;

            // A non-positive id cannot match a stored calendar, so the handler stops before
            // touching the database.
            if (calendarId <= 0) return;

            try
            {
                int currentIndex = olvCalendar.SelectedIndex;

                using (RcpEntities context = new RcpEntities(Program.RcpConnString))
                {
                    // Ustaw domyślny.
                    List<Calendar> calendars = context.Calendars.ToList();
                    // Because each row is assigned, any earlier default is cleared in the same
                    // save, and at most one calendar ends up marked default.
                    calendars.ForEach(c => { c.IsDefault = (c.CalendarID == calendarId); });

                    context.SaveChanges();
                }

                LoadCalendars();

                if (olvCalendar.GetItemCount() < currentIndex) return;

                olvCalendar.SelectedIndex = currentIndex;
                olvCalendar.EnsureModelVisible(olvCalendar.SelectedObject);
            }
            catch (Exception ex)
            {
                FormError fError = new FormError();
                fError.ShowDialog(ex);
            }
        }

        /// <summary>
        /// Colors the day-type cell of the week-day list by the day's WeekDayTypeID. The list sets
        /// UseCellFormatEvents, so this runs for every cell.
        /// </summary>
        private void olvCalendarWeekDay_FormatCell(object sender, FormatCellEventArgs e)
        {
            // Column 0 is the week-day name, which keeps its default color. Only columns from
            // index 1 onward are colored.
            if (e.ColumnIndex < 1) return;

            CalendarWeekDay row = (CalendarWeekDay)e.Item.RowObject;

            // Saturday types are shown in green and Sunday types in red. Any other type, including
            // ordinary workdays, is reset to ControlText, because list items can be reused between
            // rows.
            switch (row.WeekDayTypeID)
            {
                case (int)WeekDayTypes.Saturday:
                    e.SubItem.ForeColor = System.Drawing.Color.Green;
                    break;
                case (int)WeekDayTypes.Sunday:
                    e.SubItem.ForeColor = System.Drawing.Color.Red;
                    break;
                default:
                    e.SubItem.ForeColor = System.Drawing.SystemColors.ControlText;
                    break;
            }
        }

        /// <summary>
        /// Calls the uspCalendarSetHolidays stored procedure for the selected calendar, with
        /// _currentYear as both year arguments, and then reloads the holidays so the new rows
        /// appear.
        /// </summary>
        private void btCalendarSetHolidays_Click(object sender, EventArgs e)
        {
            if (olvCalendar.SelectedObjects.Count != 1) return;

            try
            {
                using (RcpEntities context = new RcpEntities(Program.RcpConnString))
                {
                    context.uspCalendarSetHolidays(((Calendar)olvCalendar.SelectedObject).CalendarID, _currentYear, _currentYear);
                    cmbCalendarHolidayYear_SelectedIndexChanged(sender, e);
                }

                // The year combo is rebuilt with its handler detached, so this does not trigger a
                // second holiday reload.
                GetHolidayYears();

                Program.MainForm.UcWorkTime.IsNew = true;
            }
            catch (Exception ex)
            {
                FormError fError = new FormError();
                fError.ShowDialog(ex);
            }
        }

        /// <summary>
        /// Edits the double-clicked holiday. Afterward, the calendar and holiday selections are
        /// restored by position, and all the calendar details are reloaded in between.
        /// </summary>
        private void olvCalendarHoliday_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                int calendarId;

                if (olvCalendar.SelectedObjects.Count == 1)
                    calendarId = ((Calendar)olvCalendar.SelectedObject).CalendarID;
                else if (olvCalendarHoliday.SelectedObjects.Count == 1)
                    calendarId = ((CalendarHoliday)olvCalendarHoliday.SelectedObject).CalendarID;
                else
                    return;

                int calendarIndex = olvCalendar.SelectedIndex;
                int holidayCalendarIndex = olvCalendarHoliday.SelectedIndex;
                // The holiday id is taken from the selected holiday row even when the calendar id
                // came from the calendar list.
                int currentHolidayId = ((CalendarHoliday)olvCalendarHoliday.SelectedObject).CalendarHolidayID;

                UcEditCalendarHoliday view = new UcEditCalendarHoliday(calendarId);
                FormEdit edit = new FormEdit(currentHolidayId, view);

                if (edit.ShowDialog() != DialogResult.OK) return;

                LoadCalendars();

                if (olvCalendar.GetItemCount() >= calendarIndex)
                {
                    olvCalendar.SelectedIndex = calendarIndex;
                    olvCalendar.EnsureModelVisible(olvCalendar.SelectedObject);
                }

                // Called directly so that the week days, the year list and the holidays are
                // refreshed from the database after the edit.
                olvCalendar_SelectedIndexChanged(sender, e);

                // The holiday list has just been refilled, so the old index now points to whatever
                // row sits at that position in the new list.
                olvCalendarHoliday.SelectedIndex = holidayCalendarIndex;
                olvCalendarHoliday.EnsureModelVisible(olvCalendarHoliday.SelectedObject);

                Program.MainForm.UcWorkTime.IsNew = true;
            }
            catch (Exception ex)
            {
                FormError fError = new FormError();
                fError.ShowDialog(ex);
            }
        }

        /// <summary>
        /// Adds a holiday to the selected calendar. The calendar id goes to the editor view, and 0
        /// goes to FormEdit to mean a new record.
        /// </summary>
        private void btCalendarHolidayAdd_Click(object sender, EventArgs e)
        {
            if (olvCalendar.SelectedObjects.Count != 1) return;

            try
            {
                UcEditCalendarHoliday view = new UcEditCalendarHoliday(((Calendar)olvCalendar.SelectedObject).CalendarID);
                FormEdit edit = new FormEdit(0, view);

                if (edit.ShowDialog() != DialogResult.OK) return;

                // Reloads only the holidays of _currentYear. The last row is then selected, which
                // is the latest date in that year.
                cmbCalendarHolidayYear_SelectedIndexChanged(sender, e);

                if (olvCalendarHoliday.GetItemCount() <= 0) return;

                olvCalendarHoliday.SelectedIndex = olvCalendarHoliday.GetItemCount() - 1;
                olvCalendarHoliday.EnsureModelVisible(olvCalendarHoliday.SelectedObject);

                Program.MainForm.UcWorkTime.IsNew = true;
            }
            catch (Exception ex)
            {
                FormError fError = new FormError();
                fError.ShowDialog(ex);
            }
        }

        /// <summary>
        /// Removes the selected holiday by its CalendarHolidayID after confirmation, then reloads
        /// the current year.
        /// </summary>
        private void btCalendarHolidayDelete_Click(object sender, EventArgs e)
        {
            if (olvCalendarHoliday.SelectedObjects.Count != 1) return;

            var result = Util.ShowConfirm("Czy chcesz usunąć wybrane dni wolne?");
            if (result != DialogResult.Yes) return;

            try
            {
                using (RcpEntities context = new RcpEntities(Program.RcpConnString))
                {
                    int currentIndex = olvCalendarHoliday.SelectedIndex;
                    int holidayId = ((CalendarHoliday)olvCalendarHoliday.SelectedObject).CalendarHolidayID;

                    var holiday = context.CalendarHolidays.Find(holidayId);

                    context.CalendarHolidays.Remove(holiday);
                    context.SaveChanges();

                    cmbCalendarHolidayYear_SelectedIndexChanged(sender, e);

                    if (olvCalendarHoliday.GetItemCount() <= 0) return;

                    // Selects the previous holiday, or the first one when the top row was deleted.
                    // The same rule is used in the other delete handlers.
                    olvCalendarHoliday.SelectedIndex = (currentIndex > 0) ? currentIndex - 1 : 0;
                    olvCalendarHoliday.EnsureModelVisible(olvCalendarHoliday.SelectedObject);

                    Program.MainForm.UcWorkTime.IsNew = true;
                }
            }
            catch (Exception ex)
            {
                FormError fError = new FormError();
                fError.ShowDialog(ex);
            }
        }

        /// <summary>
        /// Opens the selected scheme in the editor and, when the result is OK, reloads all schemes
        /// with their includes and reselects the old row position.
        /// </summary>
        private void olvWorkTimeScheme_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                int currentIndex = olvWorkTimeScheme.SelectedIndex;
                int schemeId = ((WorkTimeScheme)olvWorkTimeScheme.SelectedObject).WorkTimeSchemeID;

                UcEditWorkTimeScheme view = new UcEditWorkTimeScheme();
                FormEdit edit = new FormEdit(schemeId, view);

                if (edit.ShowDialog() != DialogResult.OK) return;

                LoadWorkTimeSchemes();

                if (olvWorkTimeScheme.GetItemCount() < currentIndex) return;

                olvWorkTimeScheme.SelectedIndex = currentIndex;
                olvWorkTimeScheme.EnsureModelVisible(olvWorkTimeScheme.SelectedObject);

                Program.MainForm.UcWorkTime.IsNew = true;
            }
            catch (Exception ex)
            {
                FormError fError = new FormError();
                fError.ShowDialog(ex);
            }
        }

        /// <summary>
        /// Fills the detail fields and the two sub-lists from the selected scheme. The data comes
        /// entirely from collections that LoadWorkTimeSchemes eager-loaded, so no query runs here.
        /// </summary>
        private void olvWorkTimeScheme_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (olvWorkTimeScheme.SelectedObjects.Count == 0) return;

            try
            {
                WorkTimeScheme workTimeScheme = (WorkTimeScheme)olvWorkTimeScheme.SelectedObject;

                SetWorkTimeSchemeInfo(workTimeScheme);

                // ToList copies the navigation collections into new lists before they are handed
                // to the list views.
                var schemeSources = workTimeScheme.WorkTimeSchemeSources.ToList();
                olvSchemeSource.SetObjects(schemeSources);

                var schemeDayTypes = workTimeScheme.WorkTimeSchemeDayTypes.ToList();
                olvSchemeActivity.SetObjects(schemeDayTypes);                
            }
            catch (Exception ex)
            {
                FormError fError = new FormError();
                fError.ShowDialog(ex);
            }
        }

        /// <summary>
        /// Adds a scheme through FormEdit with id 0. After the reload, the last row is selected.
        /// </summary>
        private void btWorkTimeSchemeAdd_Click(object sender, EventArgs e)
        {
            try
            {
                UcEditWorkTimeScheme view = new UcEditWorkTimeScheme();
                FormEdit edit = new FormEdit(0, view);

                if (edit.ShowDialog() != DialogResult.OK) return;

                LoadWorkTimeSchemes();

                if (olvWorkTimeScheme.GetItemCount() <= 0) return;

                olvWorkTimeScheme.SelectedIndex = olvWorkTimeScheme.GetItemCount() - 1;
                olvWorkTimeScheme.EnsureModelVisible(olvWorkTimeScheme.SelectedObject);

                Program.MainForm.UcWorkTime.IsNew = true;
            }
            catch (Exception ex)
            {
                FormError fError = new FormError();
                fError.ShowDialog(ex);
            }
        }

        /// <summary>
        /// Refuses to delete a scheme that any person or person group still uses. Otherwise, after
        /// confirmation, it removes the scheme's source links and day types, then the scheme, in
        /// one save.
        /// </summary>
        private void btWorkTimeSchemeDelete_Click(object sender, EventArgs e)
        {
            if (olvWorkTimeScheme.SelectedObjects.Count == 0) return;

            try
            {
                using (RcpEntities context = new RcpEntities(Program.RcpConnString))
                {
                    // Both checks run as Any queries in the database, against the group and person
                    // assignment tables.
                    bool isGroup = context.PersonGroupWorkTimeSchemes.Any(x => x.WorkTimeSchemeID == ((WorkTimeScheme)olvWorkTimeScheme.SelectedObject).WorkTimeSchemeID);
                    bool isPerson = context.PersonWorkTimeSchemes.Any(x => x.WorkTimeSchemeID == ((WorkTimeScheme)olvWorkTimeScheme.SelectedObject).WorkTimeSchemeID);

                    if (isGroup || isPerson)
                    {
                        Util.ShowWarning("Nie można usunąć schematu ponieważ jest przypisany do osób lub grup.");
                        return;
                    }
                }
            }
            catch (Exception ex)
            {
                FormError fError = new FormError();
                fError.ShowDialog(ex);
            }

            var result = Util.ShowConfirm("Czy chcesz usunąć wybrany schemat?");
            if (result != DialogResult.Yes) return;
            
            try
            {
                int currentIndex = olvWorkTimeScheme.SelectedIndex;

                using (RcpEntities context = new RcpEntities(Program.RcpConnString))
                {
                    int workTimeSchemeId = ((WorkTimeScheme)olvWorkTimeScheme.SelectedObject).WorkTimeSchemeID;

                    // Dependent rows are removed before the scheme row, and SingleOrDefault
                    // expects at most one scheme with that id.
                    context.WorkTimeSchemeSources.RemoveRange(context.WorkTimeSchemeSources.Where(s => s.WorkTimeSchemeID == workTimeSchemeId));
                    context.WorkTimeSchemeDayTypes.RemoveRange(context.WorkTimeSchemeDayTypes.Where(s => s.WorkTimeSchemeID == workTimeSchemeId));
                    context.WorkTimeSchemes.Remove(context.WorkTimeSchemes.SingleOrDefault(s => s.WorkTimeSchemeID == workTimeSchemeId));

                    context.SaveChanges();
                }

                LoadWorkTimeSchemes();

                if (olvWorkTimeScheme.GetItemCount() > 0)
                {
                    olvWorkTimeScheme.SelectedIndex = (currentIndex > 0) ? currentIndex - 1 : 0;
                    olvWorkTimeScheme.EnsureModelVisible(olvWorkTimeScheme.SelectedObject);
                }
                else
                {
                    // With no schemes left, no selection event will clear the panel, so it is
                    // emptied explicitly, together with both sub-lists.
                    SetWorkTimeSchemeInfo(null);
                }

                Program.MainForm.UcWorkTime.IsNew = true;
            }
            catch (Exception ex)
            {
                FormError fError = new FormError();
                fError.ShowDialog(ex);
            }
        }

        /// <summary>
        /// Shows a scheme in the read-only detail controls. With null, every text box becomes
        /// empty, every picker shows midnight, the check boxes are cleared and the sub-lists are
        /// emptied.
        /// </summary>
        private void SetWorkTimeSchemeInfo(WorkTimeScheme scheme)
        {
            DateTime today = DateTime.Today;

            tbWorkCalcDateType.Text = (scheme != null) ? scheme.WorkCalcDateType.WorkCalcDateTypeName : "";
            tbCalcMethod.Text = (scheme != null) ? scheme.CalcMethod.CalcMethodName : "";

            tbWorkTimeTypeBasicLimit.Text = (scheme != null) ? scheme.WorkTimeTypeBasicLimit.ToString(CultureInfo.InvariantCulture) : "";
            // A scheme stores times of day as spans. Adding a span to today gives a DateTime the
            // HH:mm pickers can show.
            dtpWorkTimeTypeBasicStart.Value = (scheme != null) ? today + scheme.WorkTimeTypeBasicStart : today;
            dtpWorkTimeTypeBasicEnd.Value = (scheme != null) ? today + scheme.WorkTimeTypeBasicEnd : today;
            dtpShiftOffset.Value = (scheme != null) ? today + scheme.ShiftOffset : today;
            // The real hours are the basic hours shifted by ShiftOffset. For example, a start of
            // 06:00 with a 02:00 offset shows 08:00. The sum is built from the picker values set
            // just above, so this must follow those lines.
            dtpWorkTimeTypeBasicRealStart.Value = today + dtpWorkTimeTypeBasicStart.Value.TimeOfDay + dtpShiftOffset.Value.TimeOfDay;
            // An end past midnight wraps into the next day. For example, 22:00 plus a 04:00 offset
            // gives 02:00 tomorrow, and the HH:mm format shows 02:00.
            dtpWorkTimeTypeBasicRealEnd.Value = today + dtpWorkTimeTypeBasicEnd.Value.TimeOfDay + dtpShiftOffset.Value.TimeOfDay;

            // The && short-circuits on null, so an empty panel leaves every box unchecked without
            // reading the scheme.
            cbIgnoreEventTypes.Checked = scheme != null && scheme.IgnoreEventTypes;
            cbSubtractBreaks.Checked = scheme != null && scheme.SubtractBreaks;
            cbSubtractBreaksOnlyOverLimit.Checked = scheme != null && scheme.SubtractBreaksOnlyOverLimit;
            tbBreakTimeLimit.Text = (scheme != null) ? scheme.BreakTimeLimit.ToString(CultureInfo.InvariantCulture) : "";

            tbWorkTimeTypeOvertime.Text = (scheme != null) ? scheme.WorkTimeTypeOvertime.WorkTimeTypeOvertimeName : "";

            if (scheme == null)
            {
                olvSchemeSource.ClearObjects();
                olvSchemeActivity.ClearObjects();
            }
        }

        /// <summary>
        /// Makes the selected scheme the only default, the same way as for calendars: every scheme
        /// row is loaded and IsDefault is set true only where the id matches.
        /// </summary>
        private void btWorkTimeSchemeSetDefault_Click(object sender, EventArgs e)
        {
            if (olvWorkTimeScheme.SelectedObjects.Count == 0) return;

            try
            {
                int schemeId = ((WorkTimeScheme)olvWorkTimeScheme.SelectedObject).WorkTimeSchemeID;
                if (schemeId <= 0) return;

                int currentIndex = olvWorkTimeScheme.SelectedIndex;

                using (RcpEntities context = new RcpEntities(Program.RcpConnString))
                {
                    // Ustaw domyślne.
                    List<WorkTimeScheme> schemes = context.WorkTimeSchemes.ToList();
                    // Every row is assigned, so the previous default is cleared in the same
                    // SaveChanges.
                    schemes.ForEach(ws => { ws.IsDefault = (ws.WorkTimeSchemeID == schemeId); });
                    
                    context.SaveChanges();
                }

                LoadWorkTimeSchemes();

                // The selection is restored by index after the reload, with no check against the
                // new item count.
                olvWorkTimeScheme.SelectedIndex = currentIndex;
                olvWorkTimeScheme.EnsureModelVisible(olvWorkTimeScheme.SelectedObject);
            }
            catch (Exception ex)
            {
                FormError fError = new FormError();
                fError.ShowDialog(ex);
            }
        }

        /// <summary>
        /// Shows the selected source's connection details. An empty selection leaves the panels as
        /// they were.
        /// </summary>
        private void olvSource_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (olvSource.SelectedObjects.Count == 0) return;

            try
            {
                Source source = (Source)olvSource.SelectedObject;

                SetSourceInfo(source);
            }
            catch (Exception ex)
            {
                FormError fError = new FormError();
                fError.ShowDialog(ex);
            }
        }

        /// <summary>
        /// Copies the device and database fields of a source into read-only text boxes, then shows
        /// only the panel that suits the source type. With null, all boxes are emptied and both
        /// panels are hidden.
        /// </summary>
        private void SetSourceInfo(Source source)
        {
            // DeviceID is turned into text with ToString. The other fields are assigned as strings
            // directly.
            tbDeviceID.Text = (source != null) ? source.DeviceID.ToString() : "";
            tbDeviceAddressIP.Text = (source != null) ? source.DeviceAddressIP : "";
            tbDeviceCOMPort.Text = (source != null) ? source.DeviceCOMPort : "";

            tbDatabasePath.Text = (source != null) ? source.DatabasePath : "";
            tbDatabaseUserName.Text = (source != null) ? source.DatabaseUserName : "";
            tbDatabasePassword.Text = (source != null) ? source.DatabasePassword : "";

            // Pokazuje właściwe dane dla poszczególnego źródła.
            if (source == null)
            {
                pnSourceInfoDevice.Hide();
                pnSourceInfoDb.Hide();
                return;
            }

            // Database types show the database panel and reader types show the device panel. Any
            // other type leaves both panels as they were.
            switch (source.SourceTypeID)
            {
                case (int)RCPData.SourceTypes.ProxNetDb:
                case (int)RCPData.SourceTypes.Oc500Db:
                case (int)RCPData.SourceTypes.VerdeDb:
                    pnSourceInfoDb.Show();
                    pnSourceInfoDevice.Hide();
                    break;
                case (int)RCPData.SourceTypes.Oc500Lan:
                case (int)RCPData.SourceTypes.Oc500Usb:
                    pnSourceInfoDb.Hide();
                    pnSourceInfoDevice.Show();
                    break;
            }
        }

        /// <summary>
        /// Edits the selected source and, when the dialog returns OK, reloads the list and
        /// reselects the old row position. Unlike the other editors, it does not set IsNew.
        /// </summary>
        private void olvSource_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                int currentIndex = olvSource.SelectedIndex;
                int sourceId = ((Source)olvSource.SelectedObject).SourceID;

                UcEditSource view = new UcEditSource();
                FormEdit edit = new FormEdit(sourceId, view);

                if (edit.ShowDialog() != DialogResult.OK) return;

                LoadSources();

                if (olvSource.GetItemCount() < currentIndex) return;

                olvSource.SelectedIndex = currentIndex;
                olvSource.EnsureModelVisible(olvSource.SelectedObject);
            }
            catch (Exception ex)
            {
                FormError fError = new FormError();
                fError.ShowDialog(ex);
            }
        }

        /// <summary>
        /// Adds a source through FormEdit with id 0. After the reload, the last row is selected.
        /// </summary>
        private void btSourceAdd_Click(object sender, EventArgs e)
        {
            try
            {
                UcEditSource view = new UcEditSource();
                FormEdit edit = new FormEdit(0, view);

                if (edit.ShowDialog() != DialogResult.OK) return;

                LoadSources();

                if (olvSource.GetItemCount() <= 0) return;

                olvSource.SelectedIndex = olvSource.GetItemCount() - 1;
                olvSource.EnsureModelVisible(olvSource.SelectedObject);
            }
            catch (Exception ex)
            {
                FormError fError = new FormError();
                fError.ShowDialog(ex);
            }
        }

        /// <summary>
        /// A source referenced by import logs, scheme links or events is kept, with a warning.
        /// Otherwise, after confirmation, it is removed by id.
        /// </summary>
        private void btSourceDelete_Click(object sender, EventArgs e)
        {
            if (olvSource.SelectedObjects.Count == 0) return;

            try
            {
                using (RcpEntities context = new RcpEntities(Program.RcpConnString))
                {
                    // The three Any queries check the import log, the scheme-source table and the
                    // events table for the source's id.
                    bool historyImport = context.SourceImportLogs.Any(x => x.SourceID == ((Source)olvSource.SelectedObject).SourceID);
                    bool workTimeSchemeSource = context.WorkTimeSchemeSources.Any(x => x.SourceID == ((Source)olvSource.SelectedObject).SourceID);
                    bool events = context.Events.Any(x => x.SourceID == ((Source)olvSource.SelectedObject).SourceID);

                    if (historyImport || workTimeSchemeSource || events)
                    {
                        Util.ShowWarning("Nie można usunąć źródła ponieważ jest przypisane do zdarzeń, historii importu lub schematu.");
                        return;
                    }
                }

            }
            catch (Exception ex)
            {
                FormError fError = new FormError();
                fError.ShowDialog(ex);
            }

            var result = Util.ShowConfirm("Czy chcesz usunąć wybrane źródło?");
            if (result != DialogResult.Yes) return;

            try
            {
                int currentIndex = olvSource.SelectedIndex;

                using (RcpEntities context = new RcpEntities(Program.RcpConnString))
                {
                    int sourceId = ((Source)olvSource.SelectedObject).SourceID;

                    Source sourceRemove = context.Sources.Find(sourceId);

                    context.Sources.Remove(sourceRemove);
                    context.SaveChanges();
                }

                LoadSources();

                if (olvSource.GetItemCount() > 0)
                {
                    olvSource.SelectedIndex = (currentIndex > 0) ? currentIndex - 1 : 0;
                    olvSource.EnsureModelVisible(olvSource.SelectedObject);
                }
                else
                {
                    // When the list becomes empty, the detail boxes and panels are cleared by
                    // hand, because no selection event will do it.
                    SetSourceInfo(null);
                }
            }
            catch (Exception ex)
            {
                FormError fError = new FormError();
                fError.ShowDialog(ex);
            }
        }

        /// <summary>
        /// Toggles IsActive on the stored source with the selected id and reloads the list, so the
        /// renderer switches between the check box image and the delete image.
        /// </summary>
        private void btSourceSetActive_Click(object sender, EventArgs e)
        {
            if (olvSource.SelectedObjects.Count == 0) return;

            int sourceId = ((Source)olvSource.SelectedObject).SourceID;

            if (sourceId <= 0) return;

            try
            {
                using (RcpEntities context = new RcpEntities(Program.RcpConnString))
                {
                    Source source = context.Sources.FirstOrDefault(s => s.SourceID == sourceId);

                    // FirstOrDefault returns null if the row is gone. SaveChanges then has nothing
                    // to write.
                    if (source != null) source.IsActive = !source.IsActive;

                    context.SaveChanges();
                }

                LoadSources();
            }
            catch (Exception ex)
            {
                FormError fError = new FormError();
                fError.ShowDialog(ex);
            }
        }

        /// <summary>
        /// Opens the import history view for the source. CurrentSource is passed as it is, so it is
        /// null when no row is selected.
        /// </summary>
        private void btSourceImportHistory_Click(object sender, EventArgs e)
        {
            UcViewImportHistory view = new UcViewImportHistory();
            FormView fView = new FormView(CurrentSource, view);
            fView.ShowDialog();
        }

        private void btSourcePreview_Click(object sender, EventArgs e)
        {
            // The preview needs a source, so nothing opens unless a row is selected.
            if (CurrentSource == null) return;

            UcViewSourcePreview view = new UcViewSourcePreview();
            FormView fView = new FormView(CurrentSource, view);
            fView.ShowDialog();
        }

        /// <summary>
        /// Opens the event-type editor for the selected source. When none is selected, id 0 is
        /// passed, the same id the add handlers use. The dialog result is not checked, and no list
        /// is reloaded.
        /// </summary>
        private void btSourceEventType_Click(object sender, EventArgs e)
        {
            int sourceId = (CurrentSource == null) ? 0 : CurrentSource.SourceID;
            
            UcEditSourceEventType view = new UcEditSourceEventType();
            FormEdit edit = new FormEdit(sourceId, view);
            edit.ShowDialog();
        }

        /// <summary>
        /// Adds an activity through FormEdit with id 0. After an OK result it reloads the list,
        /// selects its last row and sets IsNew.
        /// </summary>
        private void btActivityAdd_Click(object sender, EventArgs e)
        {
            try
            {
                UcEditActivity view = new UcEditActivity();
                FormEdit edit = new FormEdit(0, view);

                if (edit.ShowDialog() != DialogResult.OK) return;

                LoadActivities();

                if (olvActivity.GetItemCount() <= 0) return;

                olvActivity.SelectedIndex = olvActivity.GetItemCount() - 1;
                olvActivity.EnsureModelVisible(olvActivity.SelectedObject);

                Program.MainForm.UcWorkTime.IsNew = true;
            }
            catch (Exception ex)
            {
                FormError fError = new FormError();
                fError.ShowDialog(ex);
            }
        }

        /// <summary>
        /// Edits the selected activity. After an OK result it reloads, reselects the old row
        /// position and sets IsNew.
        /// </summary>
        private void olvActivity_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                int currentIndex = olvActivity.SelectedIndex;
                int activityId = ((Activity)olvActivity.SelectedObject).ActivityID;

                UcEditActivity view = new UcEditActivity();
                FormEdit edit = new FormEdit(activityId, view);

                if (edit.ShowDialog() != DialogResult.OK) return;

                LoadActivities();

                if (olvActivity.GetItemCount() < currentIndex) return;

                olvActivity.SelectedIndex = currentIndex;
                olvActivity.EnsureModelVisible(olvActivity.SelectedObject);

                Program.MainForm.UcWorkTime.IsNew = true;
            }
            catch (Exception ex)
            {
                FormError fError = new FormError();
                fError.ShowDialog(ex);
            }
        }

        /// <summary>
        /// An activity used by any scheme day type is refused with a warning. Otherwise, after
        /// confirmation, it is removed by id.
        /// </summary>
        private void btActivityDelete_Click(object sender, EventArgs e)
        {
            if (olvActivity.SelectedObjects.Count == 0) return;

            try
            {
                using (RcpEntities context = new RcpEntities(Program.RcpConnString))
                {
                    // Checks WorkTimeSchemeDayTypes in the database for the activity's id.
                    bool scheme = context.WorkTimeSchemeDayTypes.Any(x => x.ActivityID == ((Activity)olvActivity.SelectedObject).ActivityID);

                    if (scheme)
                    {
                        Util.ShowWarning("Nie można usunąć aktywności ponieważ jest używana w definicji schematu.");
                        return;
                    }
                }
            }
            catch (Exception ex)
            {
                FormError fError = new FormError();
                fError.ShowDialog(ex);
            }

            var result = Util.ShowConfirm("Czy chcesz usunąć wybraną aktywność?");
            if (result != DialogResult.Yes) return;

            try
            {
                using (RcpEntities context = new RcpEntities(Program.RcpConnString))
                {
                    // The index and id are read before the removal, because the reload below
                    // replaces the list and its selection.
                    int currentIndex = olvActivity.SelectedIndex;
                    int activityId = ((Activity)olvActivity.SelectedObject).ActivityID;

                    var activityRemove = context.Activities.Find(activityId);

                    context.Activities.Remove(activityRemove);                    
                    context.SaveChanges();

                    // The reload runs while the delete context is still open. LoadActivities opens
                    // a separate context of its own, so this one is not used for the refresh.
                    LoadActivities();

                    if (olvActivity.GetItemCount() <= 0) return;

                    olvActivity.SelectedIndex = (currentIndex > 0) ? currentIndex - 1 : 0;
                    olvActivity.EnsureModelVisible(olvActivity.SelectedObject);

                    Program.MainForm.UcWorkTime.IsNew = true;
                }
            }
            catch (Exception ex)
            {
                FormError fError = new FormError();
                fError.ShowDialog(ex);
            }
        }
    }
}
