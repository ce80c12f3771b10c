/*
 * Dialog that edits a FilterEvent used to filter a list of events. The caller assigns MyFilter,
 * which copies its values into the controls, and reads MyFilter after closing, which copies the
 * control values back into the same object. Lookup lists come from fixed dictionaries and from the
 * database when the form is built. Named filters are kept in an XML file of recent filters:
 * reading MyFilter saves the filter when a name is typed, and picking a recent name loads a copy
 * of it. Every handler shares _myFilter, so MyFilter must be assigned before the getter or the
 * clear button is used.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Xml.Serialization;
using RCP.Resources;
using RCP.View;
using RCPData.Model;
using RCPUtil;

namespace RCP.Filter
{
    public partial class FormFilterEvent : Form
    {
        #region Private Properties
        /// <summary>
        /// Null until MyFilter is assigned; SetFilterControls, UpdateFilter and btClear_Click all
        /// dereference it.
        /// </summary>
        private FilterEvent _myFilter;
        /// <summary>
        /// Every filter read from the recent-filters file, not only those shown in
        /// cmbRecentFilters; an empty list if reading fails.
        /// </summary>
        private List<FilterEvent> _filterList;
        #endregion

        #region Public Properties
        public FilterEvent MyFilter
        {
            // Reading has side effects: the controls overwrite _myFilter and, if a filter name is
            // typed, the recent-filters file is rewritten; write errors are not caught here.
            get { UpdateFilter(); return _myFilter; }
            // A null value becomes a fresh FilterEvent, so the controls always get values to show.
            set { _myFilter = value ?? new FilterEvent(); SetFilterControls(); }
        }
        #endregion

        #region Constructeurs
        public FormFilterEvent()
        {
            // Controls must exist before LoadLists binds data sources to them.
            InitializeComponent();
            LoadLists();
        }
        #endregion

        #region Private Methods
        private void LoadLists()
        {
            cmbDateRange.DataSource = new DictionaryList(Util.EventFilterDateRangeDict);
            cmbExcludedFromCalc.DataSource = new DictionaryList(Util.EventFilterExcludedFromCalcDict);
            cmbModified.DataSource = new DictionaryList(Util.EventFilterModifiedDict);
            cmbAdded.DataSource = new DictionaryList(Util.EventFilterAddedDict);

            using (var ctx = new RcpEntities(Program.RcpConnString))
            {
                try
                {
                    // If either query fails, FormError shows the exception and the form still
                    // opens, without database rows in the combos whose query did not run.
                    cmbEventType.DataSource = ctx.EventTypes.OrderBy(t => t.EventTypeID).ToList();
                    cmbSource.DataSource = ctx.Sources.OrderBy(s => s.SourceID).ToList();
                }
                catch (Exception e)
                {
                    var f = new FormError();
                    f.ShowDialog(e);
                }
            }
            LoadRecentFilters();
        }

        private void SetFilterControls()
        {
            tbLastName.Text = _myFilter.LastName;
            tbFirstName.Text = _myFilter.FirstName;
            tbCodeValue.Text = _myFilter.CodeValue;
            // DateRange, Modified and Added are set by position, so their enum values must match
            // the row order of their lists. Changing the date range can fire
            // cmbDateRange_SelectedIndexChanged, which rewrites the pickers; the next two lines
            // then restore the stored dates.
            cmbDateRange.SelectedIndex = (int) _myFilter.DateRange;
            dtpFrom.Value = _myFilter.DateRangeFrom;
            dtpTo.Value = _myFilter.DateRangeTo;
            dtpWorkCalcDate.Value = _myFilter.WorkCalcDate;
            // An id of -1 is not in the list: the first assignment can leave the first item
            // selected, so "any" is set again as no selection.
            cmbEventType.SelectedValue = _myFilter.EventTypeId;
            if (_myFilter.EventTypeId == -1) cmbEventType.SelectedIndex = -1;
            cmbExcludedFromCalc.SelectedValue = (int) _myFilter.ExcludedFromCalc;
            cmbModified.SelectedIndex = (int) _myFilter.Modified;
            cmbAdded.SelectedIndex = (int) _myFilter.Added;
            cmbSource.SelectedValue = _myFilter.SourceId;
            if (_myFilter.SourceId == -1) cmbSource.SelectedIndex = -1;
        } 

        private void UpdateFilter()
        {
            _myFilter.LastName = tbLastName.Text;
            _myFilter.FirstName = tbFirstName.Text;
            _myFilter.CodeValue = tbCodeValue.Text;
            // With no selection each enum falls back to a default: Today for the date range, All
            // for the others.
            _myFilter.DateRange = cmbDateRange.SelectedIndex != -1 ? (Util.EventFilterDateRange) cmbDateRange.SelectedValue : Util.EventFilterDateRange.Today;
            // Only the date part is kept, so the time of day never affects the range.
            _myFilter.DateRangeFrom = dtpFrom.Value.Date;
            _myFilter.DateRangeTo = dtpTo.Value.Date;
            _myFilter.WorkCalcDate = dtpWorkCalcDate.Value.Date;
            // -1 stands for any event type, the value SetFilterControls turns back into no
            // selection.
            _myFilter.EventTypeId = cmbEventType.SelectedIndex != -1 ? (int) cmbEventType.SelectedValue : -1;
            _myFilter.ExcludedFromCalc = cmbExcludedFromCalc.SelectedIndex != -1 ? (Util.EventFilterExcludedFromCalc)cmbExcludedFromCalc.SelectedValue : Util.EventFilterExcludedFromCalc.All;
            _myFilter.Modified = cmbModified.SelectedIndex != -1 ? (Util.EventFilterModified) cmbModified.SelectedValue : Util.EventFilterModified.All;
            _myFilter.Added = cmbAdded.SelectedIndex != -1 ? (Util.EventFilterAdded) cmbAdded.SelectedValue : Util.EventFilterAdded.All;
            _myFilter.SourceId = cmbSource.SelectedIndex != -1 ? (int) cmbSource.SelectedValue : -1;
            // Saving happens on every read of MyFilter, not when the search button is pressed.
            SaveRecentFilters();
        }

        private void btClear_Click(object sender, EventArgs e)
        {
            // Clear resets the same object the caller assigned, so the caller's reference sees the
            // change too.
            _myFilter.Clear();
            SetFilterControls();
        }

        private void cmbDateRange_SelectedIndexChanged(object sender, EventArgs e)
        {
            var firstDate = DateTime.MinValue;
            var lastDate = DateTime.MaxValue;
            switch ((int) cmbDateRange.SelectedValue)
            {
                case (int)Util.EventFilterDateRange.Today:
                    firstDate = DateTime.Now.Date;
                    lastDate = firstDate;
                    break;
                case (int)Util.EventFilterDateRange.CurrentMonth:
                    // Steps back to the 1st of the month. On the 15th of a 30-day month that takes
                    // 14 steps, and the end becomes the 1st plus one month minus a day, the 30th.
                    firstDate = DateTime.Now.Date;
                    while (firstDate.Day > 1) firstDate = firstDate.AddDays(-1);
                    lastDate = firstDate.AddMonths(1).AddDays(-1);
                    break;
                case (int)Util.EventFilterDateRange.PreviousMonth:
                    // Finds the 1st of the current month. The start is one month earlier, and the
                    // end is the day before, the last day of the previous month whatever its
                    // length.
                    lastDate = DateTime.Now.Date;
                    while (lastDate.Day > 1) lastDate = lastDate.AddDays(-1);
                    firstDate = lastDate.AddMonths(-1);
                    lastDate = lastDate.AddDays(-1);
                    break;
                case (int)Util.EventFilterDateRange.DateRange:
                    // A custom range starts prefilled from the 1st of this month to today. It is
                    // the only mode whose pickers are editable.
                    firstDate = DateTime.Now.Date;
                    while (firstDate.Day > 1) firstDate = firstDate.AddDays(-1);
                    lastDate = DateTime.Now.Date;
                    break;
            }
            if ((int) cmbDateRange.SelectedValue != (int)Util.EventFilterDateRange.All)
            {
                dtpFrom.Value = firstDate;
                dtpTo.Value = lastDate;
            }
            else
            {
                // All uses each picker's own limits, so the range covers every date the picker can
                // hold.
                dtpFrom.Value = dtpFrom.MinDate;
                dtpTo.Value = dtpTo.MaxDate;
            }
            dtpFrom.Enabled = (int) cmbDateRange.SelectedValue == (int)Util.EventFilterDateRange.DateRange;
            dtpTo.Enabled = dtpFrom.Enabled;
        }

        private void tbCodeValue_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Accepts digits, control keys such as Backspace, and hex letters A-F in either case.
            // The box is upper-cased, so a typed 'b' shows as 'B', while 'g' is dropped.
            e.Handled = !char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar) && !Regex.IsMatch(e.KeyChar.ToString(CultureInfo.InvariantCulture), "^[0-9A-Fa-f]");
        }

        public bool ValidateDates()
        {
            // Compares dates only, so equal days pass even if the times differ.
            return dtpFrom.Value.Date <= dtpTo.Value.Date;
        }

        private void FormFilterEvent_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only a confirmed close in custom-range mode is checked; cancelling skips the check,
            // and e.Cancel keeps the dialog open for correction.
            if (DialogResult == DialogResult.OK && (int) cmbDateRange.SelectedValue == (int)Util.EventFilterDateRange.DateRange && !ValidateDates())
            {
                Util.ShowWarning("Data \"Od\" nie może być większa niż data \"Do\"");
                e.Cancel = true;
            }
        }

        private void LoadRecentFilters()
        {
            try
            {
                var s = new XmlSerializer(typeof(List<FilterEvent>));
                // Any failure here, including a missing file on first run, lands in the catch and
                // leaves an empty list; the reader is closed even if Deserialize throws.
                object o;
                using (TextReader r = new StreamReader(Res.RecentFilterEventFile))
                    o = s.Deserialize(r);
                _filterList = (List<FilterEvent>)o;
                cmbRecentFilters.Items.Clear();
                // Newest first. Adding stops once Res.RecentFilterCount names are shown, though
                // the file may hold more.
                foreach (var filter in _filterList.OrderByDescending(x => x.FilterDateTime))
                {
                    // Only names are listed; cmbRecentFilters_SelectedIndexChanged finds the
                    // filter again by name.
                    cmbRecentFilters.Items.Add(filter.FilterName);
                    if (cmbRecentFilters.Items.Count >= Res.RecentFilterCount)
                    {
                        break;
                    }
                }
            }
            catch (Exception)
            {
                _filterList = new List<FilterEvent>();
            }
        }

        private void SaveRecentFilters()
        {
            // An empty name means the filter is used once and not stored.
            if (tbFilterName.Text != "")
            {
                _myFilter.FilterName = tbFilterName.Text;
                _myFilter.FilterDateTime = DateTime.Now;
                var itemExist = false;
                // A filter with the same name is replaced, so names stay unique in the list and in
                // the file.
                for (var i = 0; i < _filterList.Count; i++)
                {
                    if (_filterList[i].FilterName == _myFilter.FilterName)
                    {
                        itemExist = true;
                        _filterList[i] = _myFilter;
                        break;
                    }

                }

                if (!itemExist) _filterList.Add(_myFilter);
                var s = new XmlSerializer(typeof(List<FilterEvent>));

                // The whole list is rewritten each time, and nothing is removed from it.
                using (TextWriter r = new StreamWriter(Res.RecentFilterEventFile))
                {
                    s.Serialize(r, _filterList);
                }
            }

        }

        private void cmbRecentFilters_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Matches the first stored filter with the shown name.
            var filter = _filterList.FirstOrDefault(x => x.FilterName == cmbRecentFilters.Text);
            if (filter != null)
            {
                // A copy, so the stored filter stays as it is unless saved under its own name
                // again; under another name the copy is added beside it.
                _myFilter = (FilterEvent)filter.Clone();
                tbFilterName.Text = _myFilter.FilterName;
                SetFilterControls(); 
            }

        }

        #endregion

    }
}
