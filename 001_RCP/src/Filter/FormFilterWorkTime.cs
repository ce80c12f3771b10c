using RCP.Resources;
using RCP.View;
using RCPData.Model;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace RCP.Filter
{
    public partial class FormFilterWorkTime : Form
    {
        private FilterWorkTime _myFilter;
        /// <summary>
        /// Reading this property copies the checked people and day types into the filter and,
        /// when a filter name is typed, rewrites the recent-filters file.
        /// </summary>
        public FilterWorkTime MyFilter
        {
            get
            {
                UpdateFilter();
                return _myFilter;
            }
            set
            {
                // Null is replaced by a fresh filter, so UpdateFilter always has one to write into.
                _myFilter = value ?? new FilterWorkTime();
                SetFilterControls();
            }
        }
        private List<FilterWorkTime> _filterList;

        public FormFilterWorkTime()
        {
            InitializeComponent();
            LoadLists();
        }

        private void LoadLists()
        {
            using (RcpEntities db = new RcpEntities(Program.RcpConnString))
            {
                try
                {
                    // The lists hold the entities themselves; DisplayMember names the shown text.
                    clbPeople.Items.AddRange(db.People.OrderBy(p => p.PersonLastName).ThenBy(p => p.PersonFirstName).ToArray());
                    clbDayTypes.Items.AddRange(db.DayTypes.OrderBy(d => d.DayTypeID).ToArray());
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
            for (int i = 0; i < clbPeople.Items.Count; i++)
                clbPeople.SetItemChecked(i, _myFilter.PersonIdList.Contains(((Person)clbPeople.Items[i]).PersonID));
            for (int i = 0; i < clbDayTypes.Items.Count; i++)
                clbDayTypes.SetItemChecked(i, _myFilter.DayTypeIdList.Contains(((DayType)clbDayTypes.Items[i]).DayTypeID));
        }

        private void UpdateFilter()
        {
            // Nothing checked gives an empty list, which the calculation reads as "all".
            _myFilter.PersonIdList = clbPeople.CheckedItems.Cast<Person>().Select(p => p.PersonID).ToList();
            _myFilter.DayTypeIdList = clbDayTypes.CheckedItems.Cast<DayType>().Select(d => d.DayTypeID).ToList();
            SaveRecentFilters();
        }

        private void btClear_Click(object sender, EventArgs e)
        {
            _myFilter.Clear();
            SetFilterControls();
        }

        private void LoadRecentFilters()
        {
            try
            {
                // A missing or unreadable file falls to the catch below, which leaves an empty
                // list so saving still works; the reader is closed even if Deserialize throws.
                XmlSerializer serializer = new XmlSerializer(typeof(List<FilterWorkTime>));
                object obj;
                using (TextReader reader = new StreamReader(Res.RecentFilterWorkTimeFile))
                    obj = serializer.Deserialize(reader);
                _filterList = (List<FilterWorkTime>)obj;
                cmbRecentFilters.Items.Clear();
                foreach (var filterWorkTime in _filterList.OrderByDescending(x => x.FilterDateTime))
                {
                    cmbRecentFilters.Items.Add(filterWorkTime.FilterName);
                    if (cmbRecentFilters.Items.Count >= Res.RecentFilterCount) break;
                }
            }
            catch (Exception)
            {
                _filterList = new List<FilterWorkTime>();
            }
        }

        private void SaveRecentFilters()
        {
            // An empty name skips saving, so only named filters are kept.
            if (tbFilterName.Text != "")
            {
                _myFilter.FilterName = tbFilterName.Text;
                _myFilter.FilterDateTime = DateTime.Now;
                bool itemExist = false;
                for (int i = 0; i < _filterList.Count; i++)
                {
                    // A saved filter with the same name is overwritten rather than duplicated.
                    if (_filterList[i].FilterName == _myFilter.FilterName)
                    {
                        itemExist = true;
                        _filterList[i] = _myFilter;
                        break;
                    }
                }

                if (!itemExist)
                    _filterList.Add(_myFilter);

                XmlSerializer writer = new XmlSerializer(typeof(List<FilterWorkTime>));
                using (TextWriter writeFileStream = new StreamWriter(Res.RecentFilterWorkTimeFile))
                    writer.Serialize(writeFileStream, _filterList);
            }
        }

        private void cmbRecentFilters_SelectedIndexChanged(object sender, EventArgs e)
        {
            var o = _filterList.FirstOrDefault(x => x.FilterName == cmbRecentFilters.Text);
            if (o != null)
            {
                // A copy of the stored filter brings its own dates and period with it; the caller
                // shows them after the dialog closes. The stored one stays as it is unless saved
                // under its own name again.
                _myFilter = (FilterWorkTime)o.Clone();
                tbFilterName.Text = _myFilter.FilterName;
                SetFilterControls();
            }
        }
    }
}
