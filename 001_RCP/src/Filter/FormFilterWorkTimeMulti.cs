using RCP.Resources;
using RCP.View;
using RCPData.Model;
using RCPUtil;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace RCP.Filter
{
    public partial class FormFilterWorkTimeMulti : Form
    {
        private List<FilterWorkTimeMulti> _workTimeFilterMultiList = new List<FilterWorkTimeMulti>();
        /// <summary>
        /// The dialog works on copies of the pairs, so Cancel leaves the caller's list as it was.
        /// Reading this property rewrites the recent-sets file when a set name is typed.
        /// </summary>
        public List<FilterWorkTimeMulti> WorkTimeFilterMultiList
        {
            get
            {
                // Add and Remove keep the pairs up to date, so only the saving is left here.
                SaveRecentFilters();
                return _workTimeFilterMultiList;
            }
            set
            {
                _workTimeFilterMultiList = value != null ? value.Select(x => (FilterWorkTimeMulti)x.Clone()).ToList() : new List<FilterWorkTimeMulti>();
                SetFilterControls();
            }
        }
        private List<FilterWorkTimeMultiSet> _filterList;

        public FormFilterWorkTimeMulti()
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
            lvWorkTimeFilterMulti.Items.Clear();
            foreach (var filterMulti in _workTimeFilterMultiList)
            {
                lvWorkTimeFilterMulti.Items.Add(new ListViewItem(new[]
                {
                    filterMulti.WorkTimeSchemeName,
                    $"{filterMulti.DateFrom:dd-MM-yyyy}",
                    $"{filterMulti.DateTo:dd-MM-yyyy}"
                }) { Tag = filterMulti });
            }
        }

        private void btAdd_Click(object sender, EventArgs e)
        {
            if (cmbWorkTimeScheme.SelectedIndex == -1)
            {
                Util.ShowWarning(Res.NoWorkTimeSchemeSelected);
                return;
            }
            if (!ValidateDates())
            {
                Util.ShowWarning(Res.InvalidDates);
                return;
            }

            var scheme = (WorkTimeScheme)cmbWorkTimeScheme.SelectedItem;
            // Only the date part is kept, as in the other filters.
            _workTimeFilterMultiList.Add(new FilterWorkTimeMulti
            {
                WorkTimeSchemeId = scheme.WorkTimeSchemeID,
                WorkTimeSchemeName = scheme.WorkTimeSchemeName,
                DateFrom = dtpFrom.Value.Date,
                DateTo = dtpTo.Value.Date,
                CalcPeriod = Util.WorkCalcPeriod.CustomPeriod
            });
            SetFilterControls();
        }

        private void btRemove_Click(object sender, EventArgs e)
        {
            foreach (ListViewItem item in lvWorkTimeFilterMulti.SelectedItems)
                _workTimeFilterMultiList.Remove((FilterWorkTimeMulti)item.Tag);
            SetFilterControls();
        }

        private void btClear_Click(object sender, EventArgs e)
        {
            _workTimeFilterMultiList.Clear();
            SetFilterControls();
        }

        public bool ValidateDates()
        {
            return dtpFrom.Value.Date <= dtpTo.Value.Date;
        }

        private void FormFilterWorkTimeMulti_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Pairs added here are checked by Add; this also stops pairs from a saved set whose
            // "Od" lies after its "Do". Cancel keeps the dialog open.
            if (DialogResult == DialogResult.OK && _workTimeFilterMultiList.Any(x => x.DateFrom > x.DateTo))
            {
                Util.ShowWarning(Res.InvalidDates);
                e.Cancel = true;
            }
        }

        private void LoadRecentFilters()
        {
            try
            {
                // A missing or unreadable file falls to the catch below, which leaves an empty
                // list so saving still works; the reader is closed even if Deserialize throws.
                XmlSerializer serializer = new XmlSerializer(typeof(List<FilterWorkTimeMultiSet>));
                object obj;
                using (TextReader reader = new StreamReader(Res.RecentFilterWorkTimeMultiFile))
                    obj = serializer.Deserialize(reader);
                _filterList = (List<FilterWorkTimeMultiSet>)obj;
                cmbRecentFilters.Items.Clear();
                foreach (var filterSet in _filterList.OrderByDescending(x => x.FilterDateTime))
                {
                    cmbRecentFilters.Items.Add(filterSet.FilterName);
                    if (cmbRecentFilters.Items.Count >= Res.RecentFilterCount) break;
                }
            }
            catch (Exception)
            {
                _filterList = new List<FilterWorkTimeMultiSet>();
            }
        }

        private void SaveRecentFilters()
        {
            // An empty name skips saving, so only named sets are kept.
            if (tbFilterName.Text != "")
            {
                // A saved set with the same name is overwritten rather than duplicated.
                var filterSet = _filterList.FirstOrDefault(x => x.FilterName == tbFilterName.Text);
                if (filterSet == null)
                {
                    filterSet = new FilterWorkTimeMultiSet { FilterName = tbFilterName.Text };
                    _filterList.Add(filterSet);
                }
                filterSet.Clear();
                filterSet.FilterDateTime = DateTime.Now;
                filterSet.FilterList.AddRange(_workTimeFilterMultiList.Select(x => (FilterWorkTimeMulti)x.Clone()));

                XmlSerializer writer = new XmlSerializer(typeof(List<FilterWorkTimeMultiSet>));
                using (TextWriter writeFileStream = new StreamWriter(Res.RecentFilterWorkTimeMultiFile))
                    writer.Serialize(writeFileStream, _filterList);
            }
        }

        private void cmbRecentFilters_SelectedIndexChanged(object sender, EventArgs e)
        {
            var filterSet = _filterList.FirstOrDefault(x => x.FilterName == cmbRecentFilters.Text);
            if (filterSet != null)
            {
                // Copies, so edits before OK do not change the saved set until it is saved again.
                _workTimeFilterMultiList = filterSet.FilterList.Select(x => (FilterWorkTimeMulti)x.Clone()).ToList();
                tbFilterName.Text = filterSet.FilterName;
                SetFilterControls();
            }
        }
    }
}
