/*
 * Edits a person filter in a dialog. The constructor fills the group, calendar and
 * work-time-scheme lists from the database and reads the recently used filters from an XML file.
 * Assigning MyFilter pushes its values into the controls, and reading MyFilter copies the controls
 * back into that same object. When a filter name is typed, that read also stores the filter in the
 * recent list and rewrites the file. An id of -1 means no restriction on that field.
 */
using RCP.Properties;
using RCP.Resources;
using RCP.View;
using RCPData.Model;
using RCPUtil;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace RCP.Filter
{
    public partial class FormFilterPerson : Form
    {
        /// <summary>
        /// The filter being edited. It is replaced through the MyFilter setter or by picking a
        /// recent filter.
        /// </summary>
        private FilterPerson _myFilter;
        public FilterPerson MyFilter
        {
            // Reading has side effects: the controls are copied in, and with a filter name set the
            // file is rewritten with a new FilterDateTime on every read.
            get
            {
                UpdateFilter();
                return _myFilter;
            }
            set
            {
                // A null value becomes an empty filter, with all ids at -1 and both dates set to
                // today.
                _myFilter = value ?? new FilterPerson();
                SetFilterControls();
            }
        }
        /// <summary>
        /// Holds every stored recent filter, while the combo shows only the newest names. It is an
        /// empty list when the file cannot be read.
        /// </summary>
        private List<FilterPerson> _filterList; 

        public FormFilterPerson()
        {
            InitializeComponent();
            LoadLists();
        }

        /// <summary>
        /// Each list is ordered by id. A database error shows the error form, and the recent
        /// filters are still loaded afterwards.
        /// </summary>
        private void LoadLists()
        {
            using (RcpEntities db = new RcpEntities(Program.RcpConnString))
            {
                try
                {
                    cmbGroup.DataSource = db.PersonGroups.OrderBy(g => g.PersonGroupID).ToList();
                    cmbCalendar.DataSource = db.Calendars.OrderBy(c => c.CalendarID).ToList();
                    cmbWorkTimeScheme.DataSource = db.WorkTimeSchemes.OrderBy(w => w.WorkTimeSchemeID).ToList();
                }
                catch (Exception ex)
                {
                    var f = new FormError();
                    f.ShowDialog(ex);
                }
            }
            LoadRecentFilters(); 
        }

        private void SetFilterControls()
        {
            tbLastName.Text = _myFilter.LastName;
            tbFirstName.Text = _myFilter.FirstName;
            // An id of -1 is not in the list: the first assignment can leave the first item
            // selected, so "any" is set again as no selection.
            cmbGroup.SelectedValue = _myFilter.GroupId;
            if (_myFilter.GroupId == -1) cmbGroup.SelectedIndex = -1;
            tbCodeValue.Text = _myFilter.CodeValue;
            cmbCalendar.SelectedValue = _myFilter.CalendarId;
            if (_myFilter.CalendarId == -1) cmbCalendar.SelectedIndex = -1;
            cmbWorkTimeScheme.SelectedValue = _myFilter.WorkTimeSchemeId;
            if (_myFilter.WorkTimeSchemeId == -1) cmbWorkTimeScheme.SelectedIndex = -1;
            cbAbsent.Checked = _myFilter.CheckAbcense;
            dtpFrom.Value = _myFilter.HolidayStart;
            dtpTo.Value = _myFilter.HolidayEnd;
            // The handler is called directly because setting Checked to its current value raises
            // no event, so the date pickers would keep a stale enabled state.
            cbAbsent_CheckedChanged(null, null);
        }

        private void UpdateFilter()
        {
            _myFilter.LastName = tbLastName.Text;
            _myFilter.FirstName = tbFirstName.Text;
            // The cast holds because ValueMember is the int id; with no selection the value is
            // stored as -1.
            _myFilter.GroupId = cmbGroup.SelectedIndex != -1 ? (int)cmbGroup.SelectedValue : -1;
            _myFilter.CodeValue = tbCodeValue.Text;
            _myFilter.CalendarId = cmbCalendar.SelectedIndex != -1 ? (int)cmbCalendar.SelectedValue : -1;
            _myFilter.WorkTimeSchemeId = cmbWorkTimeScheme.SelectedIndex != -1 ? (int)cmbWorkTimeScheme.SelectedValue : -1;
            _myFilter.CheckAbcense = cbAbsent.Checked;
            // Date drops the time of day, so the stored range and the check in ValidateDates
            // compare whole days.
            _myFilter.HolidayStart = dtpFrom.Value.Date;
            _myFilter.HolidayEnd = dtpTo.Value.Date;              
            SaveRecentFilters();
        }

        private void btClear_Click(object sender, EventArgs e)
        {
            // Clear keeps FilterName and FilterDateTime, so only the criteria are reset.
            _myFilter.Clear();
            SetFilterControls();
        }

        private void cbAbsent_CheckedChanged(object sender, EventArgs e)
        {
            dtpFrom.Enabled = cbAbsent.Checked;
            dtpTo.Enabled = cbAbsent.Checked;
        }

        private void tbCodeValue_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Accepts digits, control keys such as Backspace, and the hex letters. For example 'b'
            // passes and is shown as 'B' through CharacterCasing, while 'G' is dropped.
            e.Handled = !(Char.IsDigit(e.KeyChar) || Char.IsControl(e.KeyChar) ||
                          Regex.IsMatch(e.KeyChar.ToString(CultureInfo.InvariantCulture), "^[0-9A-Fa-f]"));
        }

        public bool ValidateDates()
        {
            // Equal dates are valid, giving a one-day range.
            return dtpFrom.Value.Date <= dtpTo.Value.Date;
        }

        private void FormFilterPerson_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only an OK close with the absence range enabled is checked; Cancel always closes.
            if (DialogResult == DialogResult.OK && cbAbsent.Checked && !ValidateDates())
            {
                Util.ShowWarning("Data \"Od\" nie może być większa niż data \"Do\"");
                e.Cancel = true;
            }
        }

        private void LoadRecentFilters()
        {
            try
            {
                // A missing or unreadable file falls to the catch below, which leaves an empty
                // list so saving still works; the reader is closed even if Deserialize throws.
                XmlSerializer serializer=new XmlSerializer(typeof(List<FilterPerson>));
                object obj;
                using (TextReader reader = new StreamReader(Res.RecentFilterPersonFile))
                    obj = serializer.Deserialize(reader);
                _filterList = (List<FilterPerson>)obj;
                //loadujê listê do Combo
                cmbRecentFilters.Items.Clear();
                // Sorted newest first and cut off once the combo holds Res.RecentFilterCount
                // names. With a limit of 5 and 8 stored filters, the 5 newest are shown.
                foreach (var filterPerson in _filterList.OrderByDescending(x=>x.FilterDateTime))
                {
                    cmbRecentFilters.Items.Add(filterPerson.FilterName);
                    if(cmbRecentFilters.Items.Count>=Res.RecentFilterCount) break;
                }
            }
            catch (Exception)
            {
                _filterList=new List<FilterPerson>();
            }
        }

        private void SaveRecentFilters()
        {
            // Without a name nothing is stored, and the file is left untouched.
            if (tbFilterName.Text != "")
            {
                _myFilter.FilterName = tbFilterName.Text;
                _myFilter.FilterDateTime = DateTime.Now;
                bool itemExist = false;
                // Names are compared exactly, case included, and a match is replaced in place, so
                // a name appears at most once in the list.
                for (int i = 0; i < _filterList.Count; i++)
                {
                    if (_filterList[i].FilterName == _myFilter.FilterName)
                    {
                        itemExist = true;
                        _filterList[i] = _myFilter;
                        break;
                    }
                }

                if(!itemExist)
                    _filterList.Add(_myFilter);

                XmlSerializer writer = new XmlSerializer(typeof(List<FilterPerson>));
                // StreamWriter overwrites the file with the whole list each time.
                using (TextWriter writeFileStream = new StreamWriter(Res.RecentFilterPersonFile))
                    writer.Serialize(writeFileStream, _filterList); 
            }
        }

        private void cmbRecentFilters_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Matches by the shown text, taking the first filter with that name.
            var o = _filterList.FirstOrDefault(x => x.FilterName == cmbRecentFilters.Text);
            if (o != null)
            {
                // Takes a copy, so the stored filter stays as it is unless saved under its own name
                // again; under another name the copy is added beside it.
                _myFilter = (FilterPerson)o.Clone();
                tbFilterName.Text = _myFilter.FilterName;
                SetFilterControls();
            }
        }
    }

    /// <summary>
    /// The XmlElement names below fix the stored format. After a rename, values stored under the
    /// old names are no longer read back.
    /// </summary>
    [XmlRoot("FiltrOsób")]
    public class FilterPerson : ICloneable
    {
        [XmlElement("Nazwa")]
        public string FilterName { get; set; }
        [XmlElement("Data")]
        public DateTime FilterDateTime { get; set; }
        [XmlElement("Nazwisko")]
        public string LastName { get; set; }
        [XmlElement("Imię")]
        public string FirstName { get; set; }
        [XmlElement("IdGrupy")]
        public int GroupId { get; set; }
        [XmlElement("Kod")]
        public string CodeValue { get; set; }
        [XmlElement("IdKalendarza")]
        public int CalendarId { get; set; }
        [XmlElement("IdSchematu")]
        public int WorkTimeSchemeId { get; set; }
        [XmlElement("Nieobecność")]
        public bool CheckAbcense { get; set; }
        [XmlElement("DataOd")]
        public DateTime HolidayStart { get; set; }
        [XmlElement("DataDo")]
        public DateTime HolidayEnd { get; set; }

        /// <summary>
        /// Calling Clear gives deserialized items the same defaults for any element the file lacks.
        /// </summary>
        public FilterPerson()
        {
            Clear();
        }

        public void Clear()
        {
            LastName = "";
            FirstName = "";
            GroupId = -1;
            CodeValue = "";
            CalendarId = -1;
            WorkTimeSchemeId = -1;
            CheckAbcense = false;
            HolidayStart = DateTime.Today;
            HolidayEnd = DateTime.Today;
        }

        /// <summary>
        /// A shallow copy is enough because every property is a string, number, bool or DateTime.
        /// </summary>
        public object Clone()
        {
            return MemberwiseClone();
        }

        /// <summary>
        /// FilterName and the dates do not count here; the dates are only tied in through
        /// CheckAbcense.
        /// </summary>
        public bool IsFiltered
        {
            get
            {
                return LastName != "" || FirstName != "" || GroupId != -1 || CodeValue != "" || CalendarId != -1 || WorkTimeSchemeId != -1 || CheckAbcense;
            }
        }
    }
}
