/*
 * A Windows Forms view that calculates work time per person and day, lists the results, and builds
 * reports and exports from them. MyInitialize reads the application options and switches between
 * single mode (one scheme combo plus period controls that edit _workTimeFilter's dates) and multi
 * mode (a list of scheme and period pairs). CalcWorkTime and CalcWorkTimeMulti only open a wait
 * dialog, passing it this control through Tag along with a mode. The public CalcWorkTimeWithWait
 * and CalcWorkTimeMultiWithWait run WorkTimeCalculator, store the rows in ResSummary and fill the
 * list. The report handlers, the grouped report and the detail pane all read that shared result.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Entity;
using System.Data.SqlClient;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using BrightIdeasSoftware;
using Microsoft.Reporting.WinForms;
using RCP.Filter;
using RCPCalc;
using RCPComponents;
using RCPData.Model;
using RCPUtil;
using WeekDayType = RCPCalc.WeekDayType;

namespace RCP.View
{
  /// <summary>
  /// One instance keeps its filter, its multi list and its last result between calculations; the
  /// period buttons change only the filter's dates until a calculation runs.
  /// </summary>
  public class UcViewWorkTime : ViewUserControl
  {
    /// <summary>
    /// Holds the person and day-type selection and the date range used in single mode. Multi mode
    /// reuses its person and day-type lists. The period buttons change its dates in place, and the
    /// filter dialog replaces it on OK.
    /// </summary>
    private FilterWorkTime _workTimeFilter = new FilterWorkTime();
    /// <summary>
    /// Scheme and period pairs for multi mode. An empty list makes the calculation and report paths
    /// warn and stop.
    /// </summary>
    private List<FilterWorkTimeMulti> _workTimeFilterMultiList = new List<FilterWorkTimeMulti>();
    /// <summary>
    /// These three flags stay false until MyInitialize reads them from the application options.
    /// </summary>
    private bool _showWorkTimeDetails;
    private bool _groupedReportGenerate;
    private bool _workTimeCalcMulti;

    /// <summary>
    /// Stays null until the first calculation; every report handler except the absence report
    /// returns silently while it is null.
    /// </summary>
    private List<WorkTimeCalcSummary> ResSummary { get; set; }

    #region Initialize Methods

    public UcViewWorkTime()
    {
      InitializeComponent();
      ListViewInitialize();
      // Mono draws a tool strip text box with no width unless its box keeps the designed width.
      tbPeriod.Control.MinimumSize = new Size(160, 0);
    }

    private void ListViewInitialize()
    {
      // The error column shows an image instead of text: the renderer maps true to the exclamation
      // icon and false to no image.
      olcCalcErrors.AspectGetter = row => ((WorkTimeCalcSummary) row).CalcErrors;
      olcCalcErrors.Renderer = new MappedImageRenderer(true, Properties.Resources.exclamation, false, null);
    }

    public override void MyInitialize()
    {
      // The empty-list setup runs only the first time the control is initialised.
      if (this.IsNew)
      {
        DummyInitObjectListViews();
        this.IsNew = false;
      }

      try
      {
        _showWorkTimeDetails = Program.MainForm.AppOptions.FindOption(Util.AppOption.WorkTimeShowDetails).GetValueBool();
        // With details turned off, the lower pane is hidden, and the selection handler also skips
        // filling it.
        scCalcDetail.Panel2Collapsed = !_showWorkTimeDetails;

        _groupedReportGenerate = Program.MainForm.AppOptions.FindOption(Util.AppOption.GroupedReport).GetValueBool();
        if (_groupedReportGenerate && !tcWorkTime.TabPages.Contains(tpGroupedReport))
        {
          // Math.Min keeps the insert index within the current page count, because Insert throws
          // past the end; with one page left, the page is inserted at index 1.
          tcWorkTime.TabPages.Insert(Math.Min(3, tcWorkTime.TabPages.Count), tpGroupedReport);
        } else if (!_groupedReportGenerate && tcWorkTime.TabPages.Contains(tpGroupedReport))
        {
          tcWorkTime.TabPages.Remove(tpGroupedReport);
        }

        //eksport excel dostepny?
        using (var excelKey = Microsoft.Win32.Registry.ClassesRoot.OpenSubKey("Excel.Application"))
        {
          // OpenSubKey returns null when the class key is absent, which hides the Excel export
          // item.
          miExportToExcel.Visible = excelKey != null;
        }

        _workTimeCalcMulti = Program.MainForm.AppOptions.FindOption(Util.AppOption.WorkTimeCalcMulti).GetValueBool();
        btCalcMulti.Visible = _workTimeCalcMulti;

        // Multi mode hides the single scheme combo and every period control, because each pair in
        // the multi list carries its own scheme and dates.
        ts1.Visible = !_workTimeCalcMulti;
        lbWorkTimeScheme.Visible = !_workTimeCalcMulti;
        cmbWorkTimeScheme.Visible = !_workTimeCalcMulti;

        lbPeriod.Visible = !_workTimeCalcMulti;
        cmbPeriod.Visible = !_workTimeCalcMulti;
        btPeriodPrev.Visible = !_workTimeCalcMulti;
        tbPeriod.Visible = !_workTimeCalcMulti;
        btPeriodNext.Visible = !_workTimeCalcMulti;

        // After Clear the index is -1, so selecting Month is a real change that fires
        // cmbPeriod_SelectedIndexChanged and resets the filter to the current month on every
        // initialisation. The cast assumes the dictionary lists periods in the enum's order.
        cmbPeriod.Items.Clear();
        cmbPeriod.Items.AddRange(new DictionaryList(Util.WorkCalcPeriodDict).ToArray());
        cmbPeriod.SelectedIndex = (int)Util.WorkCalcPeriod.Month;

        using (var db = new RcpEntities(Program.RcpConnString))
        {
          cmbWorkTimeScheme.Items.Clear();
          // Schemes are read in ID order into a list before projection, and the context is closed
          // before the items are used.
          foreach (CheckListBoxItem e in db.WorkTimeSchemes.OrderBy(d => d.WorkTimeSchemeID).ToList()
            .Select(
              d => new CheckListBoxItem { Text = d.WorkTimeSchemeName, Value = d.WorkTimeSchemeID }))
          {
            cmbWorkTimeScheme.Items.Add(e);
          }
        }

        // With no schemes the index stays -1, so later single-mode calculations show the "no
        // scheme" warning.
        if (cmbWorkTimeScheme.Items.Count > 0)
          cmbWorkTimeScheme.SelectedIndex = 0;
      }
      catch (Exception ex)
      {
        // An exception skips the rest of the initialisation, which leaves earlier option settings
        // applied and later ones unset.
        var frmError = new FormError();
        frmError.ShowDialog(ex);
      }
    }

    /// <summary>
    /// Pierwsze załadowanie obiektów listy ObjectListView - wymagane przy dodawaniu podstawowej formy przełącznika
    /// </summary>
    private void DummyInitObjectListViews()
    {
      // Builds groups by person name, in ascending order, on a one-row list and then empties it,
      // so the view starts empty with that grouping already built.
      var obj = new WorkTimeCalcSummary();
      var list =
        new List<WorkTimeCalcSummary>
        {
          obj
        };
      olvWorkTimeCalc.SetObjects(list);
      olvWorkTimeCalc.BuildGroups(olcPersonName, System.Windows.Forms.SortOrder.Ascending);
      olvWorkTimeCalc.ClearObjects();
    }

    public override void MyInitialize(object person)
    {
      MyInitialize();
      if (person == null)
      {
        return;
      }

      // Replaces any previous person selection with this single ID and then calculates straight
      // away with the current scheme and period.
      _workTimeFilter.PersonIdListString = ((Person)person).PersonID.ToString();
      btCalc_Click(null, null);
    }

    #endregion

    #region Public Methods

    /// <summary>
    /// Returns null after a warning when nothing is selected in the active mode. Callers treat null
    /// as "stop", so each report handler opens no viewer then.
    /// </summary>
    private Util.CalcParameters GetCalcParameters()
    {
      if (_workTimeCalcMulti)
      {
        // Returns null after the warning when nothing is chosen; the callers stop.
        if (_workTimeFilterMultiList.Count == 0)
        {
          Util.ShowWarning("Nie wybrano schematu");
          return null;
        }

        return GetCalcParameters(_workTimeFilterMultiList);
      }
      else
      {
        if (cmbWorkTimeScheme.SelectedIndex == -1)
        {
          Util.ShowWarning("Nie wybrano schematu");
          return null;
        }

        return GetCalcParameters(_workTimeFilter);
      }
    }

    private Util.CalcParameters GetCalcParameters(FilterWorkTime filter)
    {
      // Precondition: a scheme is selected. The parameterless overload checks this before calling.
      var workTimeSchemeId = (int) ((CheckListBoxItem) cmbWorkTimeScheme.Items[cmbWorkTimeScheme.SelectedIndex]).Value;
      return new Util.CalcParameters
      {
        PersonIdList = new SqlParameter("@personIDList", filter.PersonIdListString),
        DayTypeIdList = new SqlParameter("@dayTypeIDList", filter.DayTypeIdListString),
        DateFrom = new SqlParameter("@dateFrom", filter.DateFrom),
        DateTo = new SqlParameter("@dateTo", filter.DateTo),
        WorkTimeSchemeId = new SqlParameter("@workTimeSchemeID", workTimeSchemeId)
      };
    }

    /// <summary>
    /// Used only in multi mode. Person, day-type and scheme values are fixed here rather than taken
    /// from _workTimeFilter. The dates span from the earliest start to the latest end: pairs for
    /// the first and third month of a quarter give a range that also covers the second month. Min
    /// and Max throw on an empty list, which the caller rules out.
    /// </summary>
    private static Util.CalcParameters GetCalcParameters(List<FilterWorkTimeMulti> filterMultiList)
    {
      return new Util.CalcParameters
      {
        PersonIdList = new SqlParameter("@personIDList", "0"),
        DayTypeIdList = new SqlParameter("@dayTypeIDList", "1,2,3,4,5,6,7"),
        WorkTimeSchemeId = new SqlParameter("@workTimeSchemeID", "0"),
        DateFrom = new SqlParameter("@dateFrom", filterMultiList.Min(x => x.DateFrom)),
        DateTo = new SqlParameter("@dateTo", filterMultiList.Max(x => x.DateTo))
      };
    }

    #endregion

    #region Private Methods

    private void btCalc_Click(object sender, EventArgs e)
    {
      // Dispatches on the mode flag read in MyInitialize.
      if (!_workTimeCalcMulti)
      {
        CalcWorkTime();
      } else if (_workTimeCalcMulti)
      {
        CalcWorkTimeMulti();
      }
    }

    private void CalcWorkTime()
    {
      if (cmbWorkTimeScheme.SelectedIndex == -1)
      {
        Util.ShowWarning("Nie wybrano schematu");
        return;
      }

      // The wait dialog receives this control through Tag and a mode that selects the single
      // calculation.
      var frmWait = new FormWait
      {
        Tag = this,
        CurrentWaitMode = FormWait.WaitMode.WmWorkTimeCalc
      };
      // ShowDialog blocks until the wait dialog closes, so the empty-result check below sees the
      // finished list.
      frmWait.ShowDialog();

      // Only single mode warns about an empty result; a null Objects collection skips the warning.
      if (olvWorkTimeCalc.Objects != null && !olvWorkTimeCalc.Objects.Cast<object>().Any())
      {
        Util.ShowWarning("Brak danych do obliczenia czasu pracy.\r\nSprawdź ustawienia filtru, schematu oraz okresu.");
      }
    }

    private void CalcWorkTimeMulti()
    {
      if (_workTimeFilterMultiList.Count == 0)
      {
        Util.ShowWarning("Nie wybrano schematu");
        return;
      }

      var frmWait = new FormWait
      {
        Tag = this,
        CurrentWaitMode = FormWait.WaitMode.WmWorkTimeCalcMulti
      };
      frmWait.ShowDialog();
    }

    public void CalcWorkTimeWithWait()
    {
      // The list is emptied and DoEvents lets it repaint before the calculation starts.
      olvWorkTimeCalc.ClearObjects();
      Application.DoEvents();

      try
      {
        // The scheme comes from the combo again here. The calculator takes the filter's ID lists,
        // not the comma-joined strings used for report parameters.
        var workTimeSchemeId = (int)((CheckListBoxItem)cmbWorkTimeScheme.Items[cmbWorkTimeScheme.SelectedIndex]).Value;
        var calc = new WorkTimeCalculator(Program.RcpConnString, workTimeSchemeId, _workTimeFilter.PersonIdList,
          _workTimeFilter.DayTypeIdList,
          _workTimeFilter.DateFrom, _workTimeFilter.DateTo);
        // Replaces the shared result that the reports and the grouped report read.
        ResSummary = calc.Calculate();

        olvWorkTimeCalc.SetObjects(ResSummary);

        // The filter button is shown checked and bold while the filter restricts anything.
        // btWorkTimeFilter_Click applies the same rule after clearing.
        if (_workTimeFilter.IsFiltered)
        {
          btWorkTimeFilter.Checked = true;
          btWorkTimeFilter.Font = new Font(btWorkTimeFilter.Font, FontStyle.Bold);
        }
        else
        {
          btWorkTimeFilter.Checked = false;
          btWorkTimeFilter.Font = new Font(btWorkTimeFilter.Font, FontStyle.Regular);
        }

        // The grouped report is rebuilt from the new ResSummary only when its tab option is on.
        if (_groupedReportGenerate) GroupedReportGenerate();
      }
      catch (Exception ex)
      {
        var frmError = new FormError();
        frmError.ShowDialog(ex);
      }
    }

    public void CalcWorkTimeMultiWithWait()
    {
      olvWorkTimeCalc.ClearObjects();
      Application.DoEvents();

      try
      {
        // A fresh list is started on each run, and each pair's rows are appended in list order, so
        // one person can appear in several separate runs of rows.
        ResSummary = new List<WorkTimeCalcSummary>();

        foreach (FilterWorkTimeMulti filterMulti in _workTimeFilterMultiList)
        {
          var workTimeSchemeId = filterMulti.WorkTimeSchemeId;
          // Each pair supplies its own scheme and dates, while the person and day-type lists are
          // shared from _workTimeFilter.
          var calc = new WorkTimeCalculator(Program.RcpConnString, workTimeSchemeId, _workTimeFilter.PersonIdList,
            _workTimeFilter.DayTypeIdList,
            filterMulti.DateFrom, filterMulti.DateTo);
          ResSummary.AddRange(calc.Calculate());
        }

        olvWorkTimeCalc.SetObjects(ResSummary);
        // Groups are built only when the list has none, so an existing grouping is kept.
        if (olvWorkTimeCalc.Groups.Count == 0) olvWorkTimeCalc.BuildGroups(olcPersonName, System.Windows.Forms.SortOrder.Ascending);

        if (_groupedReportGenerate) GroupedReportGenerate();
      }
      catch (Exception ex)
      {
        var frmError = new FormError();
        frmError.ShowDialog(ex);
      }
    }

    /// <summary>
    /// Formats the period box from the filter dates using the current culture. Month shows month
    /// name and year from DateFrom. Week, work week and custom show both ends. Day shows DateFrom
    /// alone. Any other index leaves the text unchanged.
    /// </summary>
    private void PeriodTextFormat()
    {
      switch (cmbPeriod.SelectedIndex)
      {
        case (int)Util.WorkCalcPeriod.Month:
          tbPeriod.Text = string.Format("{0:MMMM yyyy}", _workTimeFilter.DateFrom);
          break;

        case (int)Util.WorkCalcPeriod.Week:
        case (int)Util.WorkCalcPeriod.WorkWeek:
        case (int)Util.WorkCalcPeriod.CustomPeriod:
          tbPeriod.Text = $"{_workTimeFilter.DateFrom:dd-MM-yyyy}   -   {_workTimeFilter.DateTo:dd-MM-yyyy}";
          break;

        case (int)Util.WorkCalcPeriod.Day:
          tbPeriod.Text = $"{_workTimeFilter.DateFrom:dd MMMM yyyy}";
          break;
      }
    }

    #endregion

    #region Event handling

    private void cmbPeriod_SelectedIndexChanged(object sender, EventArgs e)
    {
      var period = cmbPeriod.SelectedIndex;

      switch (period)
      {
        case (int)Util.WorkCalcPeriod.Month:
          _workTimeFilter.CalcPeriod = Util.WorkCalcPeriod.Month;
          // AddDays(1 - Day) lands on the 1st: on the 17th it subtracts 16. DateTo is one month
          // later minus one day, which is the last day of the month whether it has 28 or 31 days.
          _workTimeFilter.DateFrom = DateTime.Today.AddDays(1 - DateTime.Today.Day);
          _workTimeFilter.DateTo = _workTimeFilter.DateFrom.AddMonths(1).AddDays(-1);
          btPeriodPrev2.Visible = false;
          btPeriodNext2.Visible = false;
          break;

        case (int)Util.WorkCalcPeriod.Week:
          _workTimeFilter.CalcPeriod = Util.WorkCalcPeriod.Week;
          // (DayOfWeek + 6) % 7 counts days since Monday: Sunday 0→6, Monday 1→0, Wednesday 3→2.
          // DateFrom is therefore this week's Monday and DateTo is Sunday.
          _workTimeFilter.DateFrom = DateTime.Today.AddDays(-(((int)DateTime.Today.DayOfWeek + 6) % 7));
          _workTimeFilter.DateTo = _workTimeFilter.DateFrom.AddDays(6);
          btPeriodPrev2.Visible = false;
          btPeriodNext2.Visible = false;
          break;

        case (int)Util.WorkCalcPeriod.WorkWeek:
          _workTimeFilter.CalcPeriod = Util.WorkCalcPeriod.WorkWeek;
          _workTimeFilter.DateFrom = DateTime.Today.AddDays(-(((int)DateTime.Today.DayOfWeek + 6) % 7));
          // A work week ends four days after Monday, on Friday.
          _workTimeFilter.DateTo = _workTimeFilter.DateFrom.AddDays(4);
          btPeriodPrev2.Visible = false;
          btPeriodNext2.Visible = false;
          break;

        case (int)Util.WorkCalcPeriod.Day:
          _workTimeFilter.CalcPeriod = Util.WorkCalcPeriod.Day;
          _workTimeFilter.DateFrom = DateTime.Today;
          _workTimeFilter.DateTo = _workTimeFilter.DateFrom;
          btPeriodPrev2.Visible = false;
          btPeriodNext2.Visible = false;
          break;

        case (int)Util.WorkCalcPeriod.CustomPeriod:
          _workTimeFilter.CalcPeriod = Util.WorkCalcPeriod.CustomPeriod;
          // CustomPeriod leaves the current dates as they are and only shows the extra buttons that
          // adjust each end separately.
          btPeriodPrev2.Visible = true;
          btPeriodNext2.Visible = true;
          break;
      }

      // Every branch ends by refreshing the text, so the box always shows the dates just set.
      PeriodTextFormat();
    }

    private void btPeriodPrev_Click(object sender, EventArgs e)
    {
      switch (cmbPeriod.SelectedIndex)
      {
        case (int)Util.WorkCalcPeriod.Month:
          // DateFrom stays on the 1st, so stepping back a month keeps month boundaries, and DateTo
          // is recomputed for the new month's length.
          _workTimeFilter.DateFrom = _workTimeFilter.DateFrom.AddMonths(-1);
          _workTimeFilter.DateTo = _workTimeFilter.DateFrom.AddMonths(1).AddDays(-1);
          break;

        case (int)Util.WorkCalcPeriod.Week:
          // Moving by whole weeks keeps DateFrom on a Monday, as the period change set it.
          _workTimeFilter.DateFrom = _workTimeFilter.DateFrom.AddDays(-7);
          _workTimeFilter.DateTo = _workTimeFilter.DateFrom.AddDays(6);
          break;

        case (int)Util.WorkCalcPeriod.WorkWeek:
          _workTimeFilter.DateFrom = _workTimeFilter.DateFrom.AddDays(-7);
          _workTimeFilter.DateTo = _workTimeFilter.DateFrom.AddDays(4);
          break;

        case (int)Util.WorkCalcPeriod.Day:
          _workTimeFilter.DateFrom = _workTimeFilter.DateFrom.AddDays(-1);
          _workTimeFilter.DateTo = _workTimeFilter.DateFrom;
          break;

        // In CustomPeriod the two outer buttons widen the range: this one moves the start a day
        // earlier. btPeriodNext moves the end a day later. No other case here touches just one
        // end.
        case (int)Util.WorkCalcPeriod.CustomPeriod:
          _workTimeFilter.DateFrom = _workTimeFilter.DateFrom.AddDays(-1);
          break;
      }

      PeriodTextFormat();
    }

    /// <summary>
    /// Acts only in CustomPeriod, where it moves the start a day later and narrows the range from
    /// the left. In other periods it only refreshes the text.
    /// </summary>
    private void btPeriodPrev2_Click(object sender, EventArgs e)
    {
      switch (cmbPeriod.SelectedIndex)
      {
        case (int)Util.WorkCalcPeriod.CustomPeriod:
          _workTimeFilter.DateFrom = _workTimeFilter.DateFrom.AddDays(1);
          break;
      }

      PeriodTextFormat();
    }

    private void btPeriodNext_Click(object sender, EventArgs e)
    {
      switch (cmbPeriod.SelectedIndex)
      {
        case (int)Util.WorkCalcPeriod.Month:
          // Mirrors the previous-month step: forward from the 1st, then DateTo is recomputed.
          _workTimeFilter.DateFrom = _workTimeFilter.DateFrom.AddMonths(1);
          _workTimeFilter.DateTo = _workTimeFilter.DateFrom.AddMonths(1).AddDays(-1);
          break;

        case (int)Util.WorkCalcPeriod.Week:
          _workTimeFilter.DateFrom = _workTimeFilter.DateFrom.AddDays(7);
          _workTimeFilter.DateTo = _workTimeFilter.DateFrom.AddDays(6);
          break;

        case (int)Util.WorkCalcPeriod.WorkWeek:
          _workTimeFilter.DateFrom = _workTimeFilter.DateFrom.AddDays(7);
          _workTimeFilter.DateTo = _workTimeFilter.DateFrom.AddDays(4);
          break;

        case (int)Util.WorkCalcPeriod.Day:
          _workTimeFilter.DateFrom = _workTimeFilter.DateFrom.AddDays(1);
          _workTimeFilter.DateTo = _workTimeFilter.DateFrom;
          break;

        case (int)Util.WorkCalcPeriod.CustomPeriod:
          // In CustomPeriod this widens the range by moving the end a day later.
          _workTimeFilter.DateTo = _workTimeFilter.DateTo.AddDays(1);
          break;
      }

      PeriodTextFormat();
    }

    /// <summary>
    /// Narrows a custom range by moving its end a day earlier. Outside CustomPeriod only the text
    /// refreshes.
    /// </summary>
    private void btPeriodNext2_Click(object sender, EventArgs e)
    {
      switch (cmbPeriod.SelectedIndex)
      {
        case (int)Util.WorkCalcPeriod.CustomPeriod:
          _workTimeFilter.DateTo = _workTimeFilter.DateTo.AddDays(-1);
          break;
      }

      PeriodTextFormat();
    }

    private void btWorkTimeFilter_Click(object sender, EventArgs e)
    {
      // A checked button means a restricting filter is active, so a click clears it instead of
      // opening the dialog.
      if (btWorkTimeFilter.Checked)
      {
        _workTimeFilter.Clear();
        if (_workTimeFilter.IsFiltered)
        {
          btWorkTimeFilter.Checked = true;
          btWorkTimeFilter.Font = new Font(btWorkTimeFilter.Font, FontStyle.Bold);
        }
        else
        {
          btWorkTimeFilter.Checked = false;
          btWorkTimeFilter.Font = new Font(btWorkTimeFilter.Font, FontStyle.Regular);
        }

        // The list is emptied; ResSummary keeps its value.
        olvWorkTimeCalc.ClearObjects();
        Application.DoEvents();
      }
      else
      {
        // An unchecked click opens the same filter dialog as the drop-down arrow.
        btWorkTimeFilter_DropDownOpening(sender, e);
      }
    }

    private void btWorkTimeFilter_DropDownOpening(object sender, EventArgs e)
    {
      using (var filterForm = new FormFilterWorkTime())
      {
        try
        {
          // The main form is disabled while the dialog is open. The finally block re-enables it
          // after OK, Cancel, an exception or the early returns below.
          Program.MainForm.Enabled = false;
          filterForm.Location =
          Util.GetFilterFormLocation(tsWorkTime, btWorkTimeFilter, filterForm, Program.MainForm);

          // The dialog receives the current filter, and on OK the field takes whatever filter the
          // dialog returns.
          filterForm.MyFilter = _workTimeFilter;

          if (filterForm.ShowDialog() == DialogResult.OK)
          {
            _workTimeFilter = filterForm.MyFilter;

            // The dialog may have changed the dates, so the period text is refreshed before
            // recalculating.
            PeriodTextFormat();

            // Accepting the filter recalculates at once in the current mode.
            if (!_workTimeCalcMulti)
            {
              CalcWorkTime();
              return;
            } else if (_workTimeCalcMulti)
            {
              CalcWorkTimeMulti();
              return;
            }
          }
        }
        catch (Exception ex)
        {
          var frmError = new FormError();
          frmError.ShowDialog(ex);
        }
        finally
        {
          Program.MainForm.Enabled = true;
        }
      }
    }

    private void miReportWorkTime_Click(object sender, EventArgs e)
    {
      if (ResSummary == null)
        return;

      // Returns null after showing a warning when no scheme is chosen.
      var calcParameters = GetCalcParameters();
      if (calcParameters == null)
        return;
      // One row per calculated day. The query is lazy and is enumerated when the report reads the
      // data source.
      var data = from x in ResSummary
        select new
        {
          PersonName = x.Person.PersonName,
          CalcDate = x.CalcDate.Date,
          CalcDayDescription = x.CalcDayDescription,
          BasicTimeMinutes = x.BasicTimeMinutes,
          OvertimeMinutes = x.OvertimeMinutes
        };

      // The data source name must match the dataset name in the report definition that
      // UcViewReport loads for this report type.
      var datasourceWorkTimeReport = new ReportDataSource("dsWorkTimeReport", data);
      var uc = new UcViewReport(Util.ReportType.RepWorkTime, datasourceWorkTimeReport, calcParameters);

      var frmView = new FormView(uc);
      frmView.ShowDialog();
    }

    private void miReportWorkTimeSummary_Click(object sender, EventArgs e)
    {
      if (ResSummary == null)
        return;

      var calcParameters = GetCalcParameters();
      if (calcParameters == null)
        return;
      // Rows are grouped by person name, so two people with the same name are merged.
      // CalcDaysCount counts days with nonzero basic time: days of 480, 0 and 240 minutes give 720
      // minutes and a count of 2.
      var data = (from p in ResSummary
        group p by p.Person.PersonName
        into g
        select new
        {
          PersonName = g.First().Person.PersonName,
          BasicTimeMinutes = g.Sum(x => x.BasicTimeMinutes),
          OvertimeMinutes = g.Sum(x => x.OvertimeMinutes),
          CalcDaysCount = g.Count(x => x.BasicTimeMinutes != 0)
        }).ToList();

      var datasourceWorkTimeReport = new ReportDataSource("dsWorkTimeSummaryReport", data);
      var uc = new UcViewReport(Util.ReportType.RepWorkTimeSummary, datasourceWorkTimeReport, calcParameters);

      var frmView = new FormView(uc);
      frmView.ShowDialog();
    }

    private void miReportWorkTimeSalary_Click(object sender, EventArgs e)
    {
      if (ResSummary == null)
        return;

      var calcParameters = GetCalcParameters();
      if (calcParameters == null)
        return;
      var data = from x in ResSummary
        select new
        {
          PersonName = x.Person.PersonName,
          CalcDate = x.CalcDate.Date,
          CalcDayDescription = x.CalcDayDescription,
          BasicTimeMinutes = x.BasicTimeMinutes,
          OvertimeMinutes = x.OvertimeMinutes,
          BasicSalary = x.BasicSalary,
          OvertimeSalary = x.OvertimeSalary
        };

      // Uses the same dataset name as the plain work-time report, with two salary fields added.
      var datasourceWorkTimeReport = new ReportDataSource("dsWorkTimeReport", data);
      var uc = new UcViewReport(Util.ReportType.RepWorkTimeSalary, datasourceWorkTimeReport, calcParameters);

      var frmView = new FormView(uc);
      frmView.ShowDialog();
    }

    private void miReportWorkTimeSalarySummary_Click(object sender, EventArgs e)
    {
      if (ResSummary == null)
        return;

      var calcParameters = GetCalcParameters();
      if (calcParameters == null)
        return;
      // Same grouping as the summary report, with both salary columns summed per name.
      var data = (from p in ResSummary
        group p by p.Person.PersonName
        into g
        select new
        {
          PersonName = g.First().Person.PersonName,
          BasicTimeMinutes = g.Sum(x => x.BasicTimeMinutes),
          OvertimeMinutes = g.Sum(x => x.OvertimeMinutes),
          BasicSalary = g.Sum(x => x.BasicSalary),
          OvertimeSalary = g.Sum(x => x.OvertimeSalary),
          CalcDaysCount = g.Count(x => x.BasicTimeMinutes != 0)
        }).ToList();

      var datasourceWorkTimeReport = new ReportDataSource("dsWorkTimeSummaryReport", data);
      var uc = new UcViewReport(Util.ReportType.RepWorkTimeSalarySummary, datasourceWorkTimeReport, calcParameters);

      var frmView = new FormView(uc);
      frmView.ShowDialog();
    }

    private void miReportAbsence_Click(object sender, EventArgs e)
    {
      DateTime dateFrom;
      DateTime dateTo;
      // Parameters are built first so that a missing scheme or an empty multi list stops the
      // handler before any database query.
      var calcParameters = GetCalcParameters();
      if (calcParameters == null)
        return;
      if (_workTimeCalcMulti)
      {
        // In multi mode the report spans from the earliest start to the latest end across all
        // pairs.
        dateFrom = _workTimeFilterMultiList.Min(x => x.DateFrom);
        dateTo = _workTimeFilterMultiList.Max(x => x.DateTo);
      } else
      {
        dateFrom = _workTimeFilter.DateFrom;
        dateTo = _workTimeFilter.DateTo;
      }
      
      try
      {
        using (var db = new RcpEntities(Program.RcpConnString))
        {

          // Only absences lying wholly inside the range match, because the start must be on or
          // after dateFrom and the end on or before dateTo. An absence from the 28th of one month
          // to the 3rd of the next is left out of either month's report. No person filter is
          // applied.
          var data = from ph in db.PersonHolidays.Include(x => x.Person).Include(x => x.PersonHolidayType.DayType)
                     where ph.HolidayStart >= dateFrom && ph.HolidayEnd <= dateTo
                     select new
            {
            PersonName = ph.Person.PersonLastName + " " + ph.Person.PersonFirstName,
                HolidayStart = ph.HolidayStart,
                HolidayEnd = ph.HolidayEnd,
                DayTypeName = ph.PersonHolidayType.DayType.DayTypeName
            };

          // The query runs here while the context is still open; the report uses the materialised
          // list after the context is disposed.
          var dataList = data.ToList();

          var datasourceWorkTimeReport = new ReportDataSource("dsPersonHolidayReport", dataList);
            var uc = new UcViewReport(Util.ReportType.RepPersonHoliday, datasourceWorkTimeReport, calcParameters);

          var frmView = new FormView(uc);
          frmView.ShowDialog();
        }
      }
      catch (Exception ex)
      {
        var frmError = new FormError();
        frmError.ShowDialog(ex);
      }
    }

    private void miExportToCsv_Click(object sender, EventArgs e)
    {
      try
      {
        var exportPath = Program.MainForm.AppOptions.FindOption(Util.AppOption.ExportFilePath).Value;
        // Only the visible tab's list is exported; on any other tab nothing happens. The file name
        // has a timestamp to the minute, so two exports within the same minute propose the same
        // name.
        if (tcWorkTime.SelectedTab == tpWorkTimeCalc)
        {
          var fileName = $"MyTime_czas_pracy_{DateTime.Now:yyyyMMdd_HHmm}.csv";
          Util.ExportToCsv(olvWorkTimeCalc, "Pliki csv (*.csv)|*.csv", exportPath, fileName);
        } else if (tcWorkTime.SelectedTab == tpGroupedReport)
        {
          var fileName = $"MyTime_raport_zgrupowany_{DateTime.Now:yyyyMMdd_HHmm}.csv";
          Util.ExportToCsv(olvGroupedReport, "Pliki csv (*.csv)|*.csv", exportPath, fileName);
        }
      }
      catch (IOException)
      {
        Util.ShowError("Nie udało się zapisać pliku.");
      }
    }

    private void miExportToExcel_Click(object sender, EventArgs e)
    {
      try
      {
        var exportPath = Program.MainForm.AppOptions.FindOption(Util.AppOption.ExportFilePath).Value;
        if (tcWorkTime.SelectedTab == tpWorkTimeCalc)
        {
          var fileName = $"MyTime_czas_pracy_{DateTime.Now:yyyyMMdd_HHmm}.xls";
          Util.ExportToExcel(olvWorkTimeCalc, "Pliki xls (*.xls)|*.xls", exportPath, fileName);
        } else if (tcWorkTime.SelectedTab == tpGroupedReport)
        {
          var fileName = $"MyTime_raport_zgrupowany_{DateTime.Now:yyyyMMdd_HHmm}.xls";
          Util.ExportToExcel(olvGroupedReport, "Pliki xls (*.xls)|*.xls", exportPath, fileName);
        }
      }
      catch (IOException)
      {
        Util.ShowError("Nie udało się zapisać pliku.");
      }
    }

    private void btCalcMulti_Click(object sender, EventArgs e)
    {
      // The click toggles the checked state and opens the pair dialog only when switching it on.
      // Switching it off changes nothing else.
      btCalcMulti.Checked = !btCalcMulti.Checked;
      if (btCalcMulti.Checked) btCalcMulti_DropDownOpening(sender, e);
    }

    private void btCalcMulti_DropDownOpening(object sender, EventArgs e)
    {
      using (var filterForm = new FormFilterWorkTimeMulti())
      {
        try
        {
          Program.MainForm.Enabled = false;
          filterForm.Location =
            Util.GetFilterFormLocation(tsWorkTime, btCalcMulti, filterForm, Program.MainForm);

          // The dialog receives the current pair list; OK replaces it and recalculates straight
          // away.
          filterForm.WorkTimeFilterMultiList = _workTimeFilterMultiList;

          if (filterForm.ShowDialog() == DialogResult.OK)
          {
            _workTimeFilterMultiList = filterForm.WorkTimeFilterMultiList;

            CalcWorkTimeMulti();
          }
        }
        catch (Exception ex)
        {
          var frmError = new FormError();
          frmError.ShowDialog(ex);
        }
        finally
        {
          Program.MainForm.Enabled = true;
        }
      }
    }

    #endregion

    /// <summary>
    /// Works in two passes. The first maps each ResSummary row to a report row using weekday rules.
    /// The second inserts a "Podsumowanie" summary row each time PersonId changes and once at the
    /// end. This assumes each person's rows are contiguous; in multi mode a person whose rows are
    /// split by another pair gets one block and summary per run.
    /// </summary>
    private void GroupedReportGenerate()
    {
      if (ResSummary == null) return;
      var resGrouped = new List<WorkTimeDetailReport>();

      foreach (var rec in ResSummary)
      {
        {
          // The weekday name uses the current culture. Start and end are the earliest start event
          // and latest end event among the day's details, or empty when there are none.
          var dayRow = new WorkTimeDetailReport
          {
            PersonId = rec.Person.PersonId,
            PersonName = rec.Person.PersonName,
            WeekDayName = rec.CalcDate.Date.ToString("dddd"),
            CalcDate = rec.CalcDate.Date,
            ShiftName = "",
            StartDateTime =
              rec.WorkTimeCalcDetails.Count > 0
                ? rec.WorkTimeCalcDetails.Min(x => x.StartEvent.EventDateTime).ToString("HH:mm:ss")
                : "",
            EndDateTime =
              rec.WorkTimeCalcDetails.Count > 0
                ? rec.WorkTimeCalcDetails.Max(x => x.EndEvent.EventDateTime).ToString("HH:mm:ss")
                : "",
            WorkTimeMinutes =
              rec.CalcDate.Date.DayOfWeek != DayOfWeek.Saturday && rec.CalcDate.Date.DayOfWeek != DayOfWeek.Sunday
                ? (rec.BasicTimeMinutes <= rec.BasicTimeLimit ? rec.BasicTimeMinutes :  rec.BasicTimeLimit)
                : 0,
            DelayMinutes =
              rec.CalcDate.Date.DayOfWeek != DayOfWeek.Saturday && rec.CalcDate.Date.DayOfWeek != DayOfWeek.Sunday
                ? (rec.BasicTimeMinutes < rec.BasicTimeLimit && rec.BasicTimeMinutes > 0 ? rec.DelayMinutes + rec.BasicTimeLimit - rec.BasicTimeMinutes : rec.DelayMinutes)
                : 0,
            OvertimeMinutes =
              rec.CalcDate.Date.DayOfWeek != DayOfWeek.Saturday && rec.CalcDate.Date.DayOfWeek != DayOfWeek.Sunday
                ? rec.OvertimeMinutes
                : 0,
            OvertimeWeekendMinutes =
              rec.CalcDate.Date.DayOfWeek != DayOfWeek.Saturday && rec.CalcDate.Date.DayOfWeek != DayOfWeek.Sunday
                ? 0
                : rec.OvertimeMinutes
          };
          resGrouped.Add(dayRow);
        }
      }

      // -1 is the starting value, and the i > 0 test stops a summary row being emitted before the
      // first person.
      var prevPersonId = -1;
      var sumWorkTimeMinutes = 0;
      var sumDelayMinutes = 0;
      var sumOvertimeMinutes = 0;
      var sumOvertimeWeekendMinutes = 0;
      var prsGrouped = new List<WorkTimeDetailReport>();

      for (var i = 0; i < resGrouped.Count; i++)
      {
        var rec = resGrouped[i];
        if (rec.PersonId != prevPersonId && i > 0)
        {
          // This summary closes the previous person's block and is built before the current row's
          // values are added; the sums are then reset.
          var summaryRow = new WorkTimeDetailReport
          {
            PersonName = "",
            WeekDayName = "",
            CalcDate = null,
            ShiftName = "Podsumowanie",
            StartDateTime = "",
            EndDateTime = "",
            WorkTimeMinutes = sumWorkTimeMinutes,
            DelayMinutes = sumDelayMinutes,
            OvertimeMinutes = sumOvertimeMinutes,
            OvertimeWeekendMinutes = sumOvertimeWeekendMinutes
          };
          prsGrouped.Add(summaryRow);
          sumWorkTimeMinutes = 0;
          sumDelayMinutes = 0;
          sumOvertimeMinutes = 0;
          sumOvertimeWeekendMinutes = 0;
        }
        {
          // The name is shown only on the first row of a person's block, and later rows get an
          // empty name.
          rec.PersonName = rec.PersonId != prevPersonId ? rec.PersonName : "";
          prsGrouped.Add(rec);
        }
        if (rec.WorkTimeMinutes != null) sumWorkTimeMinutes += rec.WorkTimeMinutes.Value;
        if (rec.DelayMinutes != null) sumDelayMinutes += rec.DelayMinutes.Value;
        // Summary rows never reach this point. Day rows from the first pass always have CalcDate
        // and PersonId set.
        if (rec.CalcDate != null && rec.CalcDate.Value.DayOfWeek != DayOfWeek.Saturday &&
            rec.CalcDate.Value.DayOfWeek != DayOfWeek.Sunday)
        {
          if (rec.OvertimeMinutes != null) sumOvertimeMinutes += rec.OvertimeMinutes.Value;
        }
        else
        {
          if (rec.OvertimeWeekendMinutes != null) sumOvertimeWeekendMinutes += rec.OvertimeWeekendMinutes.Value;
        }
        if (rec.PersonId != null)
        {
          prevPersonId = rec.PersonId.Value;
        }
      }

      {
        // The closing summary is always added: an empty ResSummary yields a report with a single
        // all-zero summary row.
        var summaryRow = new WorkTimeDetailReport
        {
          PersonName = "",
          WeekDayName = "",
          CalcDate = null,
          ShiftName = "Podsumowanie",
          StartDateTime = "",
          EndDateTime = "",
          WorkTimeMinutes = sumWorkTimeMinutes,
          DelayMinutes = sumDelayMinutes,
          OvertimeMinutes = sumOvertimeMinutes,
          OvertimeWeekendMinutes = sumOvertimeWeekendMinutes
        };
        prsGrouped.Add(summaryRow);
      }

      olvGroupedReport.SetObjects(prsGrouped);
    }

    #region Events ObjectListView

    #region olvWorkTimeCalc

    private void olvWorkTimeCalc_FormatRow(object sender, FormatRowEventArgs e)
    {
      // Turns on per-cell formatting for every row, so FormatCell runs for each cell.
      e.UseCellFormatEvents = true;
    }

    private void olvWorkTimeCalc_FormatCell(object sender, FormatCellEventArgs e)
    {
      var obj = (WorkTimeCalcSummary) e.Model;

      // Date and day-description cells are coloured by matching the description, upper-cased,
      // against day-type names from the calculation library. The first match wins: Saturday is
      // green, Sunday or a public holiday is red, a company holiday is blue, and anything else is
      // the normal text colour.
      if (e.ColumnIndex == olcCalcDate.Index || e.ColumnIndex == olcCalcDayDescription.Index)
      {
        if (obj.CalcDayDescription == null) return;

        if (obj.CalcDayDescription.ToUpper()
          .Contains(WorkTimeCalcUtil.WeekDayTypeDict[WeekDayType.Saturday].ToUpper()))
        {
          e.SubItem.ForeColor = Color.Green;
        } else if (obj.CalcDayDescription.ToUpper()
                     .Contains(WorkTimeCalcUtil.WeekDayTypeDict[WeekDayType.Sunday].ToUpper()) ||
                   obj.CalcDayDescription.ToUpper()
                     .Contains(WorkTimeCalcUtil.CalendarHolidayDayTypeDict[CalendarHolidayDayType.PublicHoliday].ToUpper()))
        {
          e.SubItem.ForeColor = Color.Red;
        } else if (obj.CalcDayDescription.ToUpper()
                     .Contains(WorkTimeCalcUtil.CalendarHolidayDayTypeDict[CalendarHolidayDayType.CompanyHoliday]
                       .ToUpper()))
        {
          e.SubItem.ForeColor = Color.Blue;
        } else
        {
          e.SubItem.ForeColor = SystemColors.WindowText;
        }
      }

      // Each numeric column is greyed when its value is zero and uses the normal text colour
      // otherwise.
      if (e.ColumnIndex == olcWorkTime.Index)
      {
        e.SubItem.ForeColor = obj.BasicTimeMinutes == 0 ? SystemColors.ControlDark : SystemColors.WindowText;
      }

      if (e.ColumnIndex == olcOvertime.Index)
      {
        e.SubItem.ForeColor = obj.OvertimeMinutes == 0 ? SystemColors.ControlDark : SystemColors.WindowText;
      }

      if (e.ColumnIndex == olcBreak.Index)
      {
        e.SubItem.ForeColor = obj.BreakMinutes == 0 ? SystemColors.ControlDark : SystemColors.WindowText;
      }

      if (e.ColumnIndex == olcDelay.Index)
      {
        e.SubItem.ForeColor = obj.DelayMinutes == 0 ? SystemColors.ControlDark : SystemColors.WindowText;
      }

      if (e.ColumnIndex == olcEarlyLeave.Index)
      {
        e.SubItem.ForeColor = obj.EarlyLeaveMinutes == 0 ? SystemColors.ControlDark : SystemColors.WindowText;
      }

      if (e.ColumnIndex == olcBasicSalary.Index)
      {
        e.SubItem.ForeColor = obj.BasicSalary == 0 ? SystemColors.ControlDark : SystemColors.WindowText;
      }

      if (e.ColumnIndex == olcOvertimeSalary.Index)
      {
        e.SubItem.ForeColor = obj.OvertimeSalary == 0 ? SystemColors.ControlDark : SystemColors.WindowText;
      }
    }

    private void olvWorkTimeCalc_DoubleClick(object sender, EventArgs e)
    {
      // An empty or multiple selection yields 0 or MinValue, and the check below then returns
      // without opening anything.
      var pId = olvWorkTimeCalc.SelectedObjects.Count != 1
        ? 0
        : ((WorkTimeCalcSummary)olvWorkTimeCalc.SelectedObject).Person.PersonId;

      var date = olvWorkTimeCalc.SelectedObjects.Count != 1
        ? DateTime.MinValue
        : ((WorkTimeCalcSummary)olvWorkTimeCalc.SelectedObject).CalcDate.Date;

      // Opens the event view only for a single selected row.
      if (date == DateTime.MinValue || pId == 0)
      {
        return;
      }

      try
      {
        Person p;
        using (var db = new RcpEntities(Program.RcpConnString))
        {
          // The person is reloaded by ID in a short-lived context; when no record is found nothing
          // opens.
          p = db.People.FirstOrDefault(x => x.PersonID == pId);
        }
        if (p == null)
        {
          return;
        }

        var uc = new UcViewEvents();

        // The event view opens modally for that person and day.
        var frmView = new FormView(p, date, uc);
        frmView.ShowDialog();
      }
      catch (Exception ex)
      {
        var frmError = new FormError();
        frmError.ShowDialog(ex);
      }
    }

    private void olvWorkTimeCalc_SelectedIndexChanged(object sender, EventArgs e)
    {
      if (!_showWorkTimeDetails) return;
      // With several rows selected, or none, the detail list keeps its previous content.
      if (olvWorkTimeCalc.SelectedItems.Count != 1) return;

      var obj = (WorkTimeCalcSummary) olvWorkTimeCalc.SelectedObject;
      // The detail pane shows the selected day's detail rows from the summary in memory, without
      // querying the database.
      olvWorkTimeCalcDetail.SetObjects(obj.WorkTimeCalcDetails);
    }

    #endregion olvWorkTimeCalc

    #region olvGroupedReport

    private void olvGroupedReport_FormatRow(object sender, FormatRowEventArgs e)
    {
      e.UseCellFormatEvents = true;
    }

    private void olvGroupedReport_FormatCell(object sender, FormatCellEventArgs e)
    {
      var obj = (WorkTimeDetailReport) e.Model;

      // Weekday cells are coloured by weekday name only, so Saturday is green and Sunday is red.
      // Summary rows have an empty name and get the normal colour.
      if (e.ColumnIndex == olcReportCalcDate.Index || e.ColumnIndex == olcReportWeekDayName.Index)
      {
        if (obj.WeekDayName == null) return;

        if (obj.WeekDayName.ToUpper()
          .Contains(WorkTimeCalcUtil.WeekDayTypeDict[WeekDayType.Saturday].ToUpper()))
        {
          e.SubItem.ForeColor = Color.Green;
        } else if (obj.WeekDayName.ToUpper()
                     .Contains(WorkTimeCalcUtil.WeekDayTypeDict[WeekDayType.Sunday].ToUpper()))
        {
          e.SubItem.ForeColor = Color.Red;
        } else
        {
          e.SubItem.ForeColor = SystemColors.WindowText;
        }
      } else if (e.ColumnIndex == olcReportWorkTime.Index)
      {
        e.SubItem.ForeColor = obj.WorkTimeMinutes == 0 ? SystemColors.ControlDark : SystemColors.WindowText;
      } else if (e.ColumnIndex == olcReportOvertime.Index)
      {
        e.SubItem.ForeColor = obj.OvertimeMinutes == 0 ? SystemColors.ControlDark : SystemColors.WindowText;
      } else if (e.ColumnIndex == olcReportDelay.Index)
      {
        e.SubItem.ForeColor = obj.DelayMinutes == 0 ? SystemColors.ControlDark : SystemColors.WindowText;
      } else if (e.ColumnIndex == olcReportOvertimeWeekend.Index)
      {
        e.SubItem.ForeColor = obj.OvertimeWeekendMinutes == 0 ? SystemColors.ControlDark : SystemColors.WindowText;
      }

      // Day rows have an empty shift name, so only the summary rows, named "Podsumowanie", are
      // drawn bold.
      if (obj.ShiftName != "")
        e.SubItem.Font = new Font(e.SubItem.Font, FontStyle.Bold);
    }
    #endregion olvGroupedReport

    #endregion

    #region Component Designer generated code

    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// Disposes the designer's component container along with the control.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// Designer layout: the grouped report tab is always added here, and MyInitialize removes it
    /// when its option is off. Column aspect names bind the list columns to model properties by
    /// name.
    /// </summary>
    private void InitializeComponent()
    {
      BrightIdeasSoftware.HeaderStateStyle headerStateStyle1 = new BrightIdeasSoftware.HeaderStateStyle();
      BrightIdeasSoftware.HeaderStateStyle headerStateStyle2 = new BrightIdeasSoftware.HeaderStateStyle();
      BrightIdeasSoftware.HeaderStateStyle headerStateStyle3 = new BrightIdeasSoftware.HeaderStateStyle();
      this.tsWorkTime = new System.Windows.Forms.ToolStrip();
      this.btWorkTimeFilter = new RCPComponents.ToolStripSplitButtonCheckable();
      this.btCalcMulti = new RCPComponents.ToolStripSplitButtonCheckable();
      this.ts1 = new System.Windows.Forms.ToolStripSeparator();
      this.lbWorkTimeScheme = new System.Windows.Forms.ToolStripLabel();
      this.cmbWorkTimeScheme = new System.Windows.Forms.ToolStripComboBox();
      this.lbPeriod = new System.Windows.Forms.ToolStripLabel();
      this.cmbPeriod = new System.Windows.Forms.ToolStripComboBox();
      this.btPeriodPrev = new System.Windows.Forms.ToolStripButton();
      this.btPeriodPrev2 = new System.Windows.Forms.ToolStripButton();
      this.tbPeriod = new System.Windows.Forms.ToolStripTextBox();
      this.btPeriodNext2 = new System.Windows.Forms.ToolStripButton();
      this.btPeriodNext = new System.Windows.Forms.ToolStripButton();
      this.ts2 = new System.Windows.Forms.ToolStripSeparator();
      this.btCalc = new System.Windows.Forms.ToolStripButton();
      this.btReport = new System.Windows.Forms.ToolStripDropDownButton();
      this.miReportWorkTime = new System.Windows.Forms.ToolStripMenuItem();
      this.miReportWorkTimeSummary = new System.Windows.Forms.ToolStripMenuItem();
      this.miReportWorkTimeSalary = new System.Windows.Forms.ToolStripMenuItem();
      this.miReportWorkTimeSalarySummary = new System.Windows.Forms.ToolStripMenuItem();
      this.miReportAbsence = new System.Windows.Forms.ToolStripMenuItem();
      this.btExportToFile = new System.Windows.Forms.ToolStripDropDownButton();
      this.miExportToCsv = new System.Windows.Forms.ToolStripMenuItem();
      this.miExportToExcel = new System.Windows.Forms.ToolStripMenuItem();
      this.tcWorkTime = new System.Windows.Forms.TabControl();
      this.tpWorkTimeCalc = new System.Windows.Forms.TabPage();
      this.scCalcDetail = new System.Windows.Forms.SplitContainer();
      this.olvWorkTimeCalc = new BrightIdeasSoftware.ObjectListView();
      this.olcCalcDate = new BrightIdeasSoftware.OLVColumn();
      this.olcCalcDayDescription = new BrightIdeasSoftware.OLVColumn();
      this.olcPersonName = new BrightIdeasSoftware.OLVColumn();
      this.olcCalcErrors = new BrightIdeasSoftware.OLVColumn();
      this.olcWorkTime = new BrightIdeasSoftware.OLVColumn();
      this.olcOvertime = new BrightIdeasSoftware.OLVColumn();
      this.olcBreak = new BrightIdeasSoftware.OLVColumn();
      this.olcDelay = new BrightIdeasSoftware.OLVColumn();
      this.olcEarlyLeave = new BrightIdeasSoftware.OLVColumn();
      this.olcBasicSalary = new BrightIdeasSoftware.OLVColumn();
      this.olcOvertimeSalary = new BrightIdeasSoftware.OLVColumn();
      this.olvWorkTimeCalcDetail = new BrightIdeasSoftware.ObjectListView();
      this.olcCalcDetailWorkCalcDate = new BrightIdeasSoftware.OLVColumn();
      this.olcCalcDetailStartEventType = new BrightIdeasSoftware.OLVColumn();
      this.olcCalcDetailStartEventDateTime = new BrightIdeasSoftware.OLVColumn();
      this.olcCalcDetailEndEventType = new BrightIdeasSoftware.OLVColumn();
      this.olcCalcDetailEndEventDateTime = new BrightIdeasSoftware.OLVColumn();
      this.olcCalcDetailCalcResultName = new BrightIdeasSoftware.OLVColumn();
      this.olcCalcDetailTotalTime = new BrightIdeasSoftware.OLVColumn();
      this.olcCalcDetailBasicTime = new BrightIdeasSoftware.OLVColumn();
      this.olcCalcDetailOvertime = new BrightIdeasSoftware.OLVColumn();
      this.olcCalcDetailBreak = new BrightIdeasSoftware.OLVColumn();
      this.olcCalcDetailDelay = new BrightIdeasSoftware.OLVColumn();
      this.olcCalcDetailEarlyLeave = new BrightIdeasSoftware.OLVColumn();
      this.hfsCalcDetail = new BrightIdeasSoftware.HeaderFormatStyle();
      this.tpGroupedReport = new System.Windows.Forms.TabPage();
      this.olvGroupedReport = new BrightIdeasSoftware.ObjectListView();
      this.olcReportPersonName = new BrightIdeasSoftware.OLVColumn();
      this.olcReportWeekDayName = new BrightIdeasSoftware.OLVColumn();
      this.olcReportCalcDate = new BrightIdeasSoftware.OLVColumn();
      this.olcReportShiftName = new BrightIdeasSoftware.OLVColumn();
      this.olcReportStartDateTime = new BrightIdeasSoftware.OLVColumn();
      this.olcReportEndDateTime = new BrightIdeasSoftware.OLVColumn();
      this.olcReportWorkTime = new BrightIdeasSoftware.OLVColumn();
      this.olcReportDelay = new BrightIdeasSoftware.OLVColumn();
      this.olcReportOvertime = new BrightIdeasSoftware.OLVColumn();
      this.olcReportOvertimeWeekend = new BrightIdeasSoftware.OLVColumn();
      this.tsWorkTime.SuspendLayout();
      this.tcWorkTime.SuspendLayout();
      this.tpWorkTimeCalc.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.scCalcDetail)).BeginInit();
      this.scCalcDetail.Panel1.SuspendLayout();
      this.scCalcDetail.Panel2.SuspendLayout();
      this.scCalcDetail.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.olvWorkTimeCalc)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.olvWorkTimeCalcDetail)).BeginInit();
      this.tpGroupedReport.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.olvGroupedReport)).BeginInit();
      this.SuspendLayout();
      // 
      // tsWorkTime
      // 
      this.tsWorkTime.BackColor = System.Drawing.Color.GhostWhite;
      this.tsWorkTime.ImageScalingSize = new System.Drawing.Size(32, 32);
      this.tsWorkTime.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btWorkTimeFilter,
            this.btCalcMulti,
            this.ts1,
            this.lbWorkTimeScheme,
            this.cmbWorkTimeScheme,
            this.lbPeriod,
            this.cmbPeriod,
            this.btPeriodPrev,
            this.btPeriodPrev2,
            this.tbPeriod,
            this.btPeriodNext2,
            this.btPeriodNext,
            this.ts2,
            this.btCalc,
            this.btReport,
            this.btExportToFile});
      this.tsWorkTime.Location = new System.Drawing.Point(0, 0);
      this.tsWorkTime.Name = "tsWorkTime";
      this.tsWorkTime.Size = new System.Drawing.Size(942, 39);
      this.tsWorkTime.TabIndex = 15;
      this.tsWorkTime.Text = "toolStrip1";
      // 
      // btWorkTimeFilter
      // 
      this.btWorkTimeFilter.Checked = false;
      this.btWorkTimeFilter.DropDownButtonWidth = 20;
      this.btWorkTimeFilter.Image = global::RCP.Properties.Resources.filter1;
      this.btWorkTimeFilter.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.btWorkTimeFilter.Name = "btWorkTimeFilter";
      this.btWorkTimeFilter.Size = new System.Drawing.Size(84, 36);
      this.btWorkTimeFilter.Text = "Filtr";
      this.btWorkTimeFilter.DropDownOpening += new System.EventHandler(this.btWorkTimeFilter_DropDownOpening);
      this.btWorkTimeFilter.Click += new System.EventHandler(this.btWorkTimeFilter_Click);
      // 
      // btCalcMulti
      // 
      this.btCalcMulti.Checked = false;
      this.btCalcMulti.DropDownButtonWidth = 20;
      this.btCalcMulti.Image = global::RCP.Properties.Resources.table_sum;
      this.btCalcMulti.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.btCalcMulti.Name = "btCalcMulti";
      this.btCalcMulti.Size = new System.Drawing.Size(147, 36);
      this.btCalcMulti.Text = "Schemat i okres";
      this.btCalcMulti.DropDownOpening += new System.EventHandler(this.btCalcMulti_DropDownOpening);
      this.btCalcMulti.Click += new System.EventHandler(this.btCalcMulti_Click);
      // 
      // ts1
      // 
      this.ts1.AutoSize = false;
      this.ts1.Name = "ts1";
      this.ts1.Size = new System.Drawing.Size(30, 25);
      // 
      // lbWorkTimeScheme
      // 
      this.lbWorkTimeScheme.Name = "lbWorkTimeScheme";
      this.lbWorkTimeScheme.Size = new System.Drawing.Size(53, 36);
      this.lbWorkTimeScheme.Text = "Schemat";
      // 
      // cmbWorkTimeScheme
      // 
      this.cmbWorkTimeScheme.BackColor = System.Drawing.SystemColors.Info;
      this.cmbWorkTimeScheme.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cmbWorkTimeScheme.DropDownWidth = 200;
      this.cmbWorkTimeScheme.ForeColor = System.Drawing.Color.SteelBlue;
      this.cmbWorkTimeScheme.Name = "cmbWorkTimeScheme";
      this.cmbWorkTimeScheme.Size = new System.Drawing.Size(121, 39);
      // 
      // lbPeriod
      // 
      this.lbPeriod.Name = "lbPeriod";
      this.lbPeriod.Size = new System.Drawing.Size(37, 36);
      this.lbPeriod.Text = "Okres";
      // 
      // cmbPeriod
      // 
      this.cmbPeriod.AutoSize = false;
      this.cmbPeriod.BackColor = System.Drawing.SystemColors.Info;
      this.cmbPeriod.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cmbPeriod.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.cmbPeriod.ForeColor = System.Drawing.Color.SteelBlue;
      this.cmbPeriod.Name = "cmbPeriod";
      this.cmbPeriod.Size = new System.Drawing.Size(121, 23);
      this.cmbPeriod.SelectedIndexChanged += new System.EventHandler(this.cmbPeriod_SelectedIndexChanged);
      // 
      // btPeriodPrev
      // 
      this.btPeriodPrev.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      this.btPeriodPrev.Image = global::RCP.Properties.Resources.resultset_previous1;
      this.btPeriodPrev.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.btPeriodPrev.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.btPeriodPrev.Name = "btPeriodPrev";
      this.btPeriodPrev.Size = new System.Drawing.Size(36, 36);
      this.btPeriodPrev.Text = "Poprzedni";
      this.btPeriodPrev.Click += new System.EventHandler(this.btPeriodPrev_Click);
      // 
      // btPeriodPrev2
      // 
      this.btPeriodPrev2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      this.btPeriodPrev2.Image = global::RCP.Properties.Resources.resultset_next1;
      this.btPeriodPrev2.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.btPeriodPrev2.Name = "btPeriodPrev2";
      this.btPeriodPrev2.Size = new System.Drawing.Size(36, 36);
      this.btPeriodPrev2.Text = "Następny";
      this.btPeriodPrev2.Click += new System.EventHandler(this.btPeriodPrev2_Click);
      // 
      // tbPeriod
      // 
      this.tbPeriod.AutoSize = false;
      this.tbPeriod.BackColor = System.Drawing.SystemColors.Info;
      this.tbPeriod.ForeColor = System.Drawing.Color.SteelBlue;
      this.tbPeriod.Name = "tbPeriod";
      this.tbPeriod.ReadOnly = true;
      this.tbPeriod.Size = new System.Drawing.Size(160, 23);
      this.tbPeriod.TextBoxTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
      // 
      // btPeriodNext2
      // 
      this.btPeriodNext2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      this.btPeriodNext2.Image = global::RCP.Properties.Resources.resultset_previous1;
      this.btPeriodNext2.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.btPeriodNext2.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.btPeriodNext2.Name = "btPeriodNext2";
      this.btPeriodNext2.Size = new System.Drawing.Size(36, 36);
      this.btPeriodNext2.Text = "Poprzedni";
      this.btPeriodNext2.Click += new System.EventHandler(this.btPeriodNext2_Click);
      // 
      // btPeriodNext
      // 
      this.btPeriodNext.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      this.btPeriodNext.Image = global::RCP.Properties.Resources.resultset_next1;
      this.btPeriodNext.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.btPeriodNext.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.btPeriodNext.Name = "btPeriodNext";
      this.btPeriodNext.Size = new System.Drawing.Size(36, 36);
      this.btPeriodNext.Text = "Następny";
      this.btPeriodNext.Click += new System.EventHandler(this.btPeriodNext_Click);
      // 
      // ts2
      // 
      this.ts2.AutoSize = false;
      this.ts2.Name = "ts2";
      this.ts2.Size = new System.Drawing.Size(30, 25);
      // 
      // btCalc
      // 
      this.btCalc.Image = global::RCP.Properties.Resources.calculator1;
      this.btCalc.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.btCalc.Name = "btCalc";
      this.btCalc.Size = new System.Drawing.Size(76, 36);
      this.btCalc.Text = "Oblicz";
      this.btCalc.Click += new System.EventHandler(this.btCalc_Click);
      // 
      // btReport
      // 
      this.btReport.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.miReportWorkTime,
            this.miReportWorkTimeSummary,
            this.miReportWorkTimeSalary,
            this.miReportWorkTimeSalarySummary,
            this.miReportAbsence});
      this.btReport.Image = global::RCP.Properties.Resources.text_exports;
      this.btReport.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.btReport.Name = "btReport";
      this.btReport.Size = new System.Drawing.Size(93, 36);
      this.btReport.Text = "Raporty";
      // 
      // miReportWorkTime
      // 
      this.miReportWorkTime.Name = "miReportWorkTime";
      this.miReportWorkTime.Size = new System.Drawing.Size(225, 22);
      this.miReportWorkTime.Text = "Czasu pracy";
      this.miReportWorkTime.Click += new System.EventHandler(this.miReportWorkTime_Click);
      // 
      // miReportWorkTimeSummary
      // 
      this.miReportWorkTimeSummary.Name = "miReportWorkTimeSummary";
      this.miReportWorkTimeSummary.Size = new System.Drawing.Size(225, 22);
      this.miReportWorkTimeSummary.Text = "Czasu pracy (zbiorczy)";
      this.miReportWorkTimeSummary.Click += new System.EventHandler(this.miReportWorkTimeSummary_Click);
      // 
      // miReportWorkTimeSalary
      // 
      this.miReportWorkTimeSalary.Name = "miReportWorkTimeSalary";
      this.miReportWorkTimeSalary.Size = new System.Drawing.Size(225, 22);
      this.miReportWorkTimeSalary.Text = "Czas pracy + koszt";
      this.miReportWorkTimeSalary.Click += new System.EventHandler(this.miReportWorkTimeSalary_Click);
      // 
      // miReportWorkTimeSalarySummary
      // 
      this.miReportWorkTimeSalarySummary.Name = "miReportWorkTimeSalarySummary";
      this.miReportWorkTimeSalarySummary.Size = new System.Drawing.Size(225, 22);
      this.miReportWorkTimeSalarySummary.Text = "Czas pracy + koszt (zbiorczy)";
      this.miReportWorkTimeSalarySummary.Click += new System.EventHandler(this.miReportWorkTimeSalarySummary_Click);
      // 
      // miReportAbsence
      // 
      this.miReportAbsence.Name = "miReportAbsence";
      this.miReportAbsence.Size = new System.Drawing.Size(225, 22);
      this.miReportAbsence.Text = "Nieobecności";
      this.miReportAbsence.Click += new System.EventHandler(this.miReportAbsence_Click);
      // 
      // btExportToFile
      // 
      this.btExportToFile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.miExportToCsv,
            this.miExportToExcel});
      this.btExportToFile.Image = global::RCP.Properties.Resources.file_save_as;
      this.btExportToFile.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.btExportToFile.Name = "btExportToFile";
      this.btExportToFile.Size = new System.Drawing.Size(101, 36);
      this.btExportToFile.Text = "Eksportuj";
      // 
      // miExportToCsv
      // 
      this.miExportToCsv.Name = "miExportToCsv";
      this.miExportToCsv.Size = new System.Drawing.Size(147, 22);
      this.miExportToCsv.Text = "Do pliku CSV";
      this.miExportToCsv.Click += new System.EventHandler(this.miExportToCsv_Click);
      // 
      // miExportToExcel
      // 
      this.miExportToExcel.Name = "miExportToExcel";
      this.miExportToExcel.Size = new System.Drawing.Size(147, 22);
      this.miExportToExcel.Text = "Do pliku Excel";
      this.miExportToExcel.Click += new System.EventHandler(this.miExportToExcel_Click);
      // 
      // tcWorkTime
      // 
      this.tcWorkTime.Appearance = System.Windows.Forms.TabAppearance.FlatButtons;
      this.tcWorkTime.Controls.Add(this.tpWorkTimeCalc);
      this.tcWorkTime.Controls.Add(this.tpGroupedReport);
      this.tcWorkTime.Dock = System.Windows.Forms.DockStyle.Fill;
      this.tcWorkTime.Location = new System.Drawing.Point(0, 39);
      this.tcWorkTime.Name = "tcWorkTime";
      this.tcWorkTime.SelectedIndex = 0;
      this.tcWorkTime.Size = new System.Drawing.Size(942, 420);
      this.tcWorkTime.TabIndex = 16;
      // 
      // tpWorkTimeCalc
      // 
      this.tpWorkTimeCalc.Controls.Add(this.scCalcDetail);
      this.tpWorkTimeCalc.Location = new System.Drawing.Point(4, 25);
      this.tpWorkTimeCalc.Name = "tpWorkTimeCalc";
      this.tpWorkTimeCalc.Padding = new System.Windows.Forms.Padding(3);
      this.tpWorkTimeCalc.Size = new System.Drawing.Size(934, 391);
      this.tpWorkTimeCalc.TabIndex = 3;
      this.tpWorkTimeCalc.Text = "Czas pracy";
      this.tpWorkTimeCalc.UseVisualStyleBackColor = true;
      // 
      // scCalcDetail
      // 
      this.scCalcDetail.Dock = System.Windows.Forms.DockStyle.Fill;
      this.scCalcDetail.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
      this.scCalcDetail.Location = new System.Drawing.Point(3, 3);
      this.scCalcDetail.Name = "scCalcDetail";
      this.scCalcDetail.Orientation = System.Windows.Forms.Orientation.Horizontal;
      // 
      // scCalcDetail.Panel1
      // 
      this.scCalcDetail.Panel1.Controls.Add(this.olvWorkTimeCalc);
      // 
      // scCalcDetail.Panel2
      // 
      this.scCalcDetail.Panel2.Controls.Add(this.olvWorkTimeCalcDetail);
      this.scCalcDetail.Size = new System.Drawing.Size(928, 385);
      this.scCalcDetail.SplitterDistance = 230;
      this.scCalcDetail.TabIndex = 15;
      // 
      // olvWorkTimeCalc
      // 
      this.olvWorkTimeCalc.AllColumns.Add(this.olcCalcDate);
      this.olvWorkTimeCalc.AllColumns.Add(this.olcCalcDayDescription);
      this.olvWorkTimeCalc.AllColumns.Add(this.olcPersonName);
      this.olvWorkTimeCalc.AllColumns.Add(this.olcCalcErrors);
      this.olvWorkTimeCalc.AllColumns.Add(this.olcWorkTime);
      this.olvWorkTimeCalc.AllColumns.Add(this.olcOvertime);
      this.olvWorkTimeCalc.AllColumns.Add(this.olcBreak);
      this.olvWorkTimeCalc.AllColumns.Add(this.olcDelay);
      this.olvWorkTimeCalc.AllColumns.Add(this.olcEarlyLeave);
      this.olvWorkTimeCalc.AllColumns.Add(this.olcBasicSalary);
      this.olvWorkTimeCalc.AllColumns.Add(this.olcOvertimeSalary);
      this.olvWorkTimeCalc.CellEditUseWholeCell = false;
      this.olvWorkTimeCalc.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.olcCalcDate,
            this.olcCalcDayDescription,
            this.olcPersonName,
            this.olcCalcErrors,
            this.olcWorkTime,
            this.olcOvertime,
            this.olcBreak,
            this.olcDelay,
            this.olcEarlyLeave,
            this.olcBasicSalary,
            this.olcOvertimeSalary});
      this.olvWorkTimeCalc.Cursor = System.Windows.Forms.Cursors.Default;
      this.olvWorkTimeCalc.Dock = System.Windows.Forms.DockStyle.Fill;
      this.olvWorkTimeCalc.EmptyListMsg = "";
      this.olvWorkTimeCalc.FullRowSelect = true;
      this.olvWorkTimeCalc.Location = new System.Drawing.Point(0, 0);
      this.olvWorkTimeCalc.Name = "olvWorkTimeCalc";
      this.olvWorkTimeCalc.Size = new System.Drawing.Size(928, 230);
      this.olvWorkTimeCalc.Sorting = System.Windows.Forms.SortOrder.Ascending;
      this.olvWorkTimeCalc.TabIndex = 15;
      this.olvWorkTimeCalc.TintSortColumn = true;
      this.olvWorkTimeCalc.UseCellFormatEvents = true;
      this.olvWorkTimeCalc.UseCompatibleStateImageBehavior = false;
      this.olvWorkTimeCalc.View = System.Windows.Forms.View.Details;
      this.olvWorkTimeCalc.FormatCell += new System.EventHandler<BrightIdeasSoftware.FormatCellEventArgs>(this.olvWorkTimeCalc_FormatCell);
      this.olvWorkTimeCalc.FormatRow += new System.EventHandler<BrightIdeasSoftware.FormatRowEventArgs>(this.olvWorkTimeCalc_FormatRow);
      this.olvWorkTimeCalc.SelectedIndexChanged += new System.EventHandler(this.olvWorkTimeCalc_SelectedIndexChanged);
      this.olvWorkTimeCalc.DoubleClick += new System.EventHandler(this.olvWorkTimeCalc_DoubleClick);
      // 
      // olcCalcDate
      // 
      this.olcCalcDate.AspectName = "CalcDate.Date";
      this.olcCalcDate.AspectToStringFormat = "{0:d}";
      this.olcCalcDate.Groupable = false;
      this.olcCalcDate.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
      this.olcCalcDate.Text = "Data";
      this.olcCalcDate.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
      this.olcCalcDate.Width = 100;
      // 
      // olcCalcDayDescription
      // 
      this.olcCalcDayDescription.AspectName = "CalcDayDescription";
      this.olcCalcDayDescription.Text = "Dzień";
      this.olcCalcDayDescription.Width = 200;
      // 
      // olcPersonName
      // 
      this.olcPersonName.AspectName = "Person.PersonName";
      this.olcPersonName.Text = "Osoba";
      this.olcPersonName.Width = 150;
      // 
      // olcCalcErrors
      // 
      this.olcCalcErrors.AspectName = "";
      this.olcCalcErrors.CheckBoxes = true;
      this.olcCalcErrors.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
      this.olcCalcErrors.IsEditable = false;
      this.olcCalcErrors.Text = "Błędy";
      this.olcCalcErrors.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
      this.olcCalcErrors.Width = 50;
      // 
      // olcWorkTime
      // 
      this.olcWorkTime.AspectName = "WorkTime";
      this.olcWorkTime.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
      this.olcWorkTime.Text = "Czas pracy";
      this.olcWorkTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
      this.olcWorkTime.Width = 80;
      // 
      // olcOvertime
      // 
      this.olcOvertime.AspectName = "Overtime";
      this.olcOvertime.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
      this.olcOvertime.Text = "Nadgodziny";
      this.olcOvertime.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
      this.olcOvertime.Width = 80;
      // 
      // olcBreak
      // 
      this.olcBreak.AspectName = "Break";
      this.olcBreak.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
      this.olcBreak.Text = "Przerwy";
      this.olcBreak.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
      this.olcBreak.Width = 80;
      // 
      // olcDelay
      // 
      this.olcDelay.AspectName = "Delay";
      this.olcDelay.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
      this.olcDelay.Text = "Spóźnienie";
      this.olcDelay.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
      this.olcDelay.Width = 80;
      // 
      // olcEarlyLeave
      // 
      this.olcEarlyLeave.AspectName = "EarlyLeave";
      this.olcEarlyLeave.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
      this.olcEarlyLeave.Text = "Wcz. wyjście";
      this.olcEarlyLeave.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
      this.olcEarlyLeave.Width = 80;
      // 
      // olcBasicSalary
      // 
      this.olcBasicSalary.AspectName = "BasicSalary";
      this.olcBasicSalary.AspectToStringFormat = "{0:c}";
      this.olcBasicSalary.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.olcBasicSalary.Text = "Koszt podst.";
      this.olcBasicSalary.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.olcBasicSalary.Width = 80;
      // 
      // olcOvertimeSalary
      // 
      this.olcOvertimeSalary.AspectName = "OvertimeSalary";
      this.olcOvertimeSalary.AspectToStringFormat = "{0:c}";
      this.olcOvertimeSalary.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.olcOvertimeSalary.Text = "Koszt nadg.";
      this.olcOvertimeSalary.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.olcOvertimeSalary.Width = 80;
      // 
      // olvWorkTimeCalcDetail
      // 
      this.olvWorkTimeCalcDetail.AllColumns.Add(this.olcCalcDetailWorkCalcDate);
      this.olvWorkTimeCalcDetail.AllColumns.Add(this.olcCalcDetailStartEventType);
      this.olvWorkTimeCalcDetail.AllColumns.Add(this.olcCalcDetailStartEventDateTime);
      this.olvWorkTimeCalcDetail.AllColumns.Add(this.olcCalcDetailEndEventType);
      this.olvWorkTimeCalcDetail.AllColumns.Add(this.olcCalcDetailEndEventDateTime);
      this.olvWorkTimeCalcDetail.AllColumns.Add(this.olcCalcDetailCalcResultName);
      this.olvWorkTimeCalcDetail.AllColumns.Add(this.olcCalcDetailTotalTime);
      this.olvWorkTimeCalcDetail.AllColumns.Add(this.olcCalcDetailBasicTime);
      this.olvWorkTimeCalcDetail.AllColumns.Add(this.olcCalcDetailOvertime);
      this.olvWorkTimeCalcDetail.AllColumns.Add(this.olcCalcDetailBreak);
      this.olvWorkTimeCalcDetail.AllColumns.Add(this.olcCalcDetailDelay);
      this.olvWorkTimeCalcDetail.AllColumns.Add(this.olcCalcDetailEarlyLeave);
      this.olvWorkTimeCalcDetail.CellEditUseWholeCell = false;
      this.olvWorkTimeCalcDetail.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.olcCalcDetailWorkCalcDate,
            this.olcCalcDetailStartEventType,
            this.olcCalcDetailStartEventDateTime,
            this.olcCalcDetailEndEventType,
            this.olcCalcDetailEndEventDateTime,
            this.olcCalcDetailCalcResultName,
            this.olcCalcDetailTotalTime,
            this.olcCalcDetailBasicTime,
            this.olcCalcDetailOvertime,
            this.olcCalcDetailBreak,
            this.olcCalcDetailDelay,
            this.olcCalcDetailEarlyLeave});
      this.olvWorkTimeCalcDetail.Cursor = System.Windows.Forms.Cursors.Default;
      this.olvWorkTimeCalcDetail.Dock = System.Windows.Forms.DockStyle.Fill;
      this.olvWorkTimeCalcDetail.EmptyListMsg = "";
      this.olvWorkTimeCalcDetail.FullRowSelect = true;
      this.olvWorkTimeCalcDetail.HeaderFormatStyle = this.hfsCalcDetail;
      this.olvWorkTimeCalcDetail.Location = new System.Drawing.Point(0, 0);
      this.olvWorkTimeCalcDetail.Name = "olvWorkTimeCalcDetail";
      this.olvWorkTimeCalcDetail.ShowGroups = false;
      this.olvWorkTimeCalcDetail.Size = new System.Drawing.Size(928, 151);
      this.olvWorkTimeCalcDetail.TabIndex = 16;
      this.olvWorkTimeCalcDetail.UseCellFormatEvents = true;
      this.olvWorkTimeCalcDetail.UseCompatibleStateImageBehavior = false;
      this.olvWorkTimeCalcDetail.View = System.Windows.Forms.View.Details;
      // 
      // olcCalcDetailWorkCalcDate
      // 
      this.olcCalcDetailWorkCalcDate.AspectName = "WorkCalcDate";
      this.olcCalcDetailWorkCalcDate.AspectToStringFormat = "{0:d}";
      this.olcCalcDetailWorkCalcDate.Text = "Data naliczenia";
      this.olcCalcDetailWorkCalcDate.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
      this.olcCalcDetailWorkCalcDate.Width = 110;
      // 
      // olcCalcDetailStartEventType
      // 
      this.olcCalcDetailStartEventType.AspectName = "StartEvent.EventTypeName";
      this.olcCalcDetailStartEventType.Text = "Typ zd. pocz.";
      this.olcCalcDetailStartEventType.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
      this.olcCalcDetailStartEventType.Width = 80;
      // 
      // olcCalcDetailStartEventDateTime
      // 
      this.olcCalcDetailStartEventDateTime.AspectName = "StartEvent.EventDateTime";
      this.olcCalcDetailStartEventDateTime.Text = "Data zd. pocz.";
      this.olcCalcDetailStartEventDateTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
      this.olcCalcDetailStartEventDateTime.Width = 110;
      // 
      // olcCalcDetailEndEventType
      // 
      this.olcCalcDetailEndEventType.AspectName = "EndEvent.EventTypeName";
      this.olcCalcDetailEndEventType.Text = "Typ zd. końc.";
      this.olcCalcDetailEndEventType.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
      this.olcCalcDetailEndEventType.Width = 80;
      // 
      // olcCalcDetailEndEventDateTime
      // 
      this.olcCalcDetailEndEventDateTime.AspectName = "EndEvent.EventDateTime";
      this.olcCalcDetailEndEventDateTime.Text = "Data zd. końc.";
      this.olcCalcDetailEndEventDateTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
      this.olcCalcDetailEndEventDateTime.Width = 110;
      // 
      // olcCalcDetailCalcResultName
      // 
      this.olcCalcDetailCalcResultName.AspectName = "CalcResultName";
      this.olcCalcDetailCalcResultName.Text = "Wynik";
      this.olcCalcDetailCalcResultName.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
      this.olcCalcDetailCalcResultName.Width = 80;
      // 
      // olcCalcDetailTotalTime
      // 
      this.olcCalcDetailTotalTime.AspectName = "TotalTime";
      this.olcCalcDetailTotalTime.Text = "Czas łączny";
      this.olcCalcDetailTotalTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
      this.olcCalcDetailTotalTime.Width = 80;
      // 
      // olcCalcDetailBasicTime
      // 
      this.olcCalcDetailBasicTime.AspectName = "BasicTime";
      this.olcCalcDetailBasicTime.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
      this.olcCalcDetailBasicTime.Text = "Czas pracy";
      this.olcCalcDetailBasicTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
      this.olcCalcDetailBasicTime.Width = 80;
      // 
      // olcCalcDetailOvertime
      // 
      this.olcCalcDetailOvertime.AspectName = "Overtime";
      this.olcCalcDetailOvertime.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
      this.olcCalcDetailOvertime.Text = "Nadgodziny";
      this.olcCalcDetailOvertime.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
      this.olcCalcDetailOvertime.Width = 80;
      // 
      // olcCalcDetailBreak
      // 
      this.olcCalcDetailBreak.AspectName = "Break";
      this.olcCalcDetailBreak.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
      this.olcCalcDetailBreak.Text = "Przerwy";
      this.olcCalcDetailBreak.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
      this.olcCalcDetailBreak.Width = 80;
      // 
      // olcCalcDetailDelay
      // 
      this.olcCalcDetailDelay.AspectName = "Delay";
      this.olcCalcDetailDelay.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
      this.olcCalcDetailDelay.Text = "Spóźnienie";
      this.olcCalcDetailDelay.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
      this.olcCalcDetailDelay.Width = 80;
      // 
      // olcCalcDetailEarlyLeave
      // 
      this.olcCalcDetailEarlyLeave.AspectName = "EarlyLeave";
      this.olcCalcDetailEarlyLeave.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
      this.olcCalcDetailEarlyLeave.Text = "Wcz. wyjście";
      this.olcCalcDetailEarlyLeave.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
      this.olcCalcDetailEarlyLeave.Width = 80;
      // 
      // hfsCalcDetail
      // 
      this.hfsCalcDetail.Hot = headerStateStyle1;
      headerStateStyle2.BackColor = System.Drawing.Color.AliceBlue;
      this.hfsCalcDetail.Normal = headerStateStyle2;
      this.hfsCalcDetail.Pressed = headerStateStyle3;
      // 
      // tpGroupedReport
      // 
      this.tpGroupedReport.Controls.Add(this.olvGroupedReport);
      this.tpGroupedReport.Location = new System.Drawing.Point(4, 25);
      this.tpGroupedReport.Name = "tpGroupedReport";
      this.tpGroupedReport.Padding = new System.Windows.Forms.Padding(3);
      this.tpGroupedReport.Size = new System.Drawing.Size(934, 391);
      this.tpGroupedReport.TabIndex = 2;
      this.tpGroupedReport.Text = "Raport zgrupowany";
      this.tpGroupedReport.UseVisualStyleBackColor = true;
      // 
      // olvGroupedReport
      // 
      this.olvGroupedReport.AllColumns.Add(this.olcReportPersonName);
      this.olvGroupedReport.AllColumns.Add(this.olcReportWeekDayName);
      this.olvGroupedReport.AllColumns.Add(this.olcReportCalcDate);
      this.olvGroupedReport.AllColumns.Add(this.olcReportShiftName);
      this.olvGroupedReport.AllColumns.Add(this.olcReportStartDateTime);
      this.olvGroupedReport.AllColumns.Add(this.olcReportEndDateTime);
      this.olvGroupedReport.AllColumns.Add(this.olcReportWorkTime);
      this.olvGroupedReport.AllColumns.Add(this.olcReportDelay);
      this.olvGroupedReport.AllColumns.Add(this.olcReportOvertime);
      this.olvGroupedReport.AllColumns.Add(this.olcReportOvertimeWeekend);
      this.olvGroupedReport.CellEditUseWholeCell = false;
      this.olvGroupedReport.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.olcReportPersonName,
            this.olcReportWeekDayName,
            this.olcReportCalcDate,
            this.olcReportShiftName,
            this.olcReportStartDateTime,
            this.olcReportEndDateTime,
            this.olcReportWorkTime,
            this.olcReportDelay,
            this.olcReportOvertime,
            this.olcReportOvertimeWeekend});
      this.olvGroupedReport.Cursor = System.Windows.Forms.Cursors.Default;
      this.olvGroupedReport.Dock = System.Windows.Forms.DockStyle.Fill;
      this.olvGroupedReport.FullRowSelect = true;
      this.olvGroupedReport.Location = new System.Drawing.Point(3, 3);
      this.olvGroupedReport.Name = "olvGroupedReport";
      this.olvGroupedReport.ShowGroups = false;
      this.olvGroupedReport.Size = new System.Drawing.Size(928, 385);
      this.olvGroupedReport.SortGroupItemsByPrimaryColumn = false;
      this.olvGroupedReport.TabIndex = 15;
      this.olvGroupedReport.TintSortColumn = true;
      this.olvGroupedReport.UseCellFormatEvents = true;
      this.olvGroupedReport.UseCompatibleStateImageBehavior = false;
      this.olvGroupedReport.View = System.Windows.Forms.View.Details;
      this.olvGroupedReport.FormatCell += new System.EventHandler<BrightIdeasSoftware.FormatCellEventArgs>(this.olvGroupedReport_FormatCell);
      this.olvGroupedReport.FormatRow += new System.EventHandler<BrightIdeasSoftware.FormatRowEventArgs>(this.olvGroupedReport_FormatRow);
      // 
      // olcReportPersonName
      // 
      this.olcReportPersonName.AspectName = "PersonName";
      this.olcReportPersonName.Text = "Osoba";
      this.olcReportPersonName.Width = 150;
      // 
      // olcReportWeekDayName
      // 
      this.olcReportWeekDayName.AspectName = "WeekDayName";
      this.olcReportWeekDayName.Text = "Dzień tygodnia";
      this.olcReportWeekDayName.Width = 100;
      // 
      // olcReportCalcDate
      // 
      this.olcReportCalcDate.AspectName = "CalcDate";
      this.olcReportCalcDate.AspectToStringFormat = "{0:d}";
      this.olcReportCalcDate.Groupable = false;
      this.olcReportCalcDate.Text = "Data";
      this.olcReportCalcDate.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
      this.olcReportCalcDate.Width = 100;
      // 
      // olcReportShiftName
      // 
      this.olcReportShiftName.AspectName = "ShiftName";
      this.olcReportShiftName.AspectToStringFormat = "{0:d}";
      this.olcReportShiftName.Text = "Zmiana";
      this.olcReportShiftName.Width = 100;
      // 
      // olcReportStartDateTime
      // 
      this.olcReportStartDateTime.AspectName = "StartDateTime";
      this.olcReportStartDateTime.AspectToStringFormat = "";
      this.olcReportStartDateTime.Text = "Godzina wejścia";
      this.olcReportStartDateTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
      this.olcReportStartDateTime.Width = 120;
      // 
      // olcReportEndDateTime
      // 
      this.olcReportEndDateTime.AspectName = "EndDateTime";
      this.olcReportEndDateTime.Text = "Godzina wyjścia";
      this.olcReportEndDateTime.Width = 120;
      // 
      // olcReportWorkTime
      // 
      this.olcReportWorkTime.AspectName = "WorkTime";
      this.olcReportWorkTime.Text = "Czas pracy";
      this.olcReportWorkTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
      this.olcReportWorkTime.Width = 80;
      // 
      // olcReportDelay
      // 
      this.olcReportDelay.AspectName = "Delay";
      this.olcReportDelay.Text = "Spóźnienia";
      this.olcReportDelay.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
      this.olcReportDelay.Width = 80;
      // 
      // olcReportOvertime
      // 
      this.olcReportOvertime.AspectName = "Overtime";
      this.olcReportOvertime.Text = "Nadgodziny pn-pt";
      this.olcReportOvertime.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
      this.olcReportOvertime.Width = 100;
      // 
      // olcReportOvertimeWeekend
      // 
      this.olcReportOvertimeWeekend.AspectName = "OvertimeWeekend";
      this.olcReportOvertimeWeekend.Text = "Nadgodziny sb-nd";
      this.olcReportOvertimeWeekend.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
      this.olcReportOvertimeWeekend.Width = 100;
      // 
      // UcViewWorkTime
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.tcWorkTime);
      this.Controls.Add(this.tsWorkTime);
      this.Name = "UcViewWorkTime";
      this.Size = new System.Drawing.Size(942, 459);
      this.tsWorkTime.ResumeLayout(false);
      this.tsWorkTime.PerformLayout();
      this.tcWorkTime.ResumeLayout(false);
      this.tpWorkTimeCalc.ResumeLayout(false);
      this.scCalcDetail.Panel1.ResumeLayout(false);
      this.scCalcDetail.Panel2.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.scCalcDetail)).EndInit();
      this.scCalcDetail.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.olvWorkTimeCalc)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.olvWorkTimeCalcDetail)).EndInit();
      this.tpGroupedReport.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.olvGroupedReport)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();
    }

    private System.Windows.Forms.ToolStrip tsWorkTime;
    private System.Windows.Forms.TabControl tcWorkTime;
    private RCPComponents.ToolStripSplitButtonCheckable btWorkTimeFilter;
    private System.Windows.Forms.ToolStripSeparator ts1;
    private System.Windows.Forms.ToolStripLabel lbWorkTimeScheme;
    private System.Windows.Forms.ToolStripComboBox cmbWorkTimeScheme;
    private System.Windows.Forms.ToolStripLabel lbPeriod;
    private System.Windows.Forms.ToolStripComboBox cmbPeriod;
    private System.Windows.Forms.ToolStripButton btPeriodPrev;
    private System.Windows.Forms.ToolStripTextBox tbPeriod;
    private System.Windows.Forms.ToolStripButton btPeriodNext;
    private System.Windows.Forms.ToolStripSeparator ts2;
    private System.Windows.Forms.ToolStripButton btCalc;
    private System.Windows.Forms.ToolStripDropDownButton btReport;
    private System.Windows.Forms.ToolStripMenuItem miReportWorkTime;
    private System.Windows.Forms.ToolStripMenuItem miReportWorkTimeSummary;
    private System.Windows.Forms.ToolStripMenuItem miReportAbsence;
    private System.Windows.Forms.ToolStripMenuItem miReportWorkTimeSalary;
    private System.Windows.Forms.ToolStripMenuItem miReportWorkTimeSalarySummary;
    private RCPComponents.ToolStripSplitButtonCheckable btCalcMulti;
    /// <summary>
    /// Shown only in CustomPeriod, where they move the start later and the end earlier; their
    /// images point opposite to their neighbours' images.
    /// </summary>
    private System.Windows.Forms.ToolStripButton btPeriodPrev2;
    private System.Windows.Forms.ToolStripButton btPeriodNext2;
    /// <summary>
    /// The field keeps the page while it is out of the tab control, so MyInitialize can insert it
    /// again.
    /// </summary>
    private System.Windows.Forms.TabPage tpGroupedReport;
    private BrightIdeasSoftware.ObjectListView olvGroupedReport;
    private BrightIdeasSoftware.OLVColumn olcReportPersonName;
    private BrightIdeasSoftware.OLVColumn olcReportWeekDayName;
    private BrightIdeasSoftware.OLVColumn olcReportCalcDate;
    private BrightIdeasSoftware.OLVColumn olcReportShiftName;
    private BrightIdeasSoftware.OLVColumn olcReportStartDateTime;
    private BrightIdeasSoftware.OLVColumn olcReportEndDateTime;
    private BrightIdeasSoftware.OLVColumn olcReportWorkTime;
    private BrightIdeasSoftware.OLVColumn olcReportDelay;
    private BrightIdeasSoftware.OLVColumn olcReportOvertime;
    private BrightIdeasSoftware.OLVColumn olcReportOvertimeWeekend;
    private System.Windows.Forms.ToolStripMenuItem miExportToCsv;
    private System.Windows.Forms.ToolStripMenuItem miExportToExcel;
    private System.Windows.Forms.ToolStripDropDownButton btExportToFile;
    private System.Windows.Forms.TabPage tpWorkTimeCalc;
    private System.Windows.Forms.SplitContainer scCalcDetail;
    private BrightIdeasSoftware.ObjectListView olvWorkTimeCalc;
    private BrightIdeasSoftware.OLVColumn olcCalcDate;
    private BrightIdeasSoftware.OLVColumn olcCalcDayDescription;
    private BrightIdeasSoftware.OLVColumn olcPersonName;
    private BrightIdeasSoftware.OLVColumn olcCalcErrors;
    private BrightIdeasSoftware.OLVColumn olcWorkTime;
    private BrightIdeasSoftware.OLVColumn olcOvertime;
    private BrightIdeasSoftware.OLVColumn olcBreak;
    private BrightIdeasSoftware.OLVColumn olcDelay;
    private BrightIdeasSoftware.OLVColumn olcEarlyLeave;
    private BrightIdeasSoftware.OLVColumn olcBasicSalary;
    private BrightIdeasSoftware.OLVColumn olcOvertimeSalary;
    private BrightIdeasSoftware.ObjectListView olvWorkTimeCalcDetail;
    private BrightIdeasSoftware.OLVColumn olcCalcDetailWorkCalcDate;
    private BrightIdeasSoftware.OLVColumn olcCalcDetailStartEventDateTime;
    private BrightIdeasSoftware.OLVColumn olcCalcDetailStartEventType;
    private BrightIdeasSoftware.OLVColumn olcCalcDetailEndEventDateTime;
    private BrightIdeasSoftware.OLVColumn olcCalcDetailBasicTime;
    private BrightIdeasSoftware.OLVColumn olcCalcDetailOvertime;
    private BrightIdeasSoftware.OLVColumn olcCalcDetailBreak;
    private BrightIdeasSoftware.OLVColumn olcCalcDetailDelay;
    private BrightIdeasSoftware.OLVColumn olcCalcDetailEarlyLeave;
    private BrightIdeasSoftware.OLVColumn olcCalcDetailEndEventType;
    private BrightIdeasSoftware.OLVColumn olcCalcDetailCalcResultName;
    private BrightIdeasSoftware.OLVColumn olcCalcDetailTotalTime;
    private BrightIdeasSoftware.HeaderFormatStyle hfsCalcDetail;

    #endregion
  }
}
