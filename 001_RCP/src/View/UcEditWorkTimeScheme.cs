/*
 * Edits one work time scheme on two tabs: scheme settings, and its links to sources and to day
 * types with activities. LoadObject fills the lookup combo boxes, then either sets defaults for a
 * new scheme or copies a stored scheme and its links into the controls. The add and delete buttons
 * change only the two list views and record the keys of stored links the user removed. SaveObject
 * builds a detached entity from the controls through GetSchemeData, validates it, and writes
 * everything in one new context. LoadObject must run first because it sets the scheme id that
 * saving relies on.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using RCPComponents;
using RCPData.Model;
using RCPUtil;

namespace RCP.View
{
  public partial class UcEditWorkTimeScheme : EditUserControl
  {
    /// <summary>
    /// Scheme being edited; zero or less means a new scheme. It is copied into the saved entity and
    /// into newly created link rows.
    /// </summary>
    private int _schemeId;
    /// <summary>
    /// Taken from the loaded scheme so that an update writes the flag back unchanged; for a new
    /// scheme SaveObject decides it instead.
    /// </summary>
    private bool _isDefault = false;
    /// <summary>
    /// Keys of stored links deleted in the list views. SaveObject deletes these rows, and re-adding
    /// the same source or day type takes the key out again.
    /// </summary>
    private readonly List<int> _removedSourceIds;
    private readonly List<int> _removedDayTypeIds;
    /// <summary>
    /// Link collections of the loaded scheme, used to reuse the stored entity when a deleted link
    /// is added back. They stay null for a new scheme, hence the null-conditional lookups.
    /// </summary>
    private HashSet<WorkTimeSchemeSource> _schemeSources;
    private HashSet<WorkTimeSchemeDayType> _schemeDayTypes;

    public UcEditWorkTimeScheme()
    {
      InitializeComponent();
      _removedSourceIds = new List<int>();
      _removedDayTypeIds = new List<int>();
    }

    public override void LoadObject(int editedObjectId)
    {
      _schemeId = editedObjectId;
      var day = DateTime.Today;

      try
      {
        using (var rcpDb = new RcpEntities(Program.RcpConnString))
        {
          // Assigning the data source selects the first method and raises
          // cmbCalcMethod_SelectedIndexChanged, which enables or disables the break and event-type
          // options.
          cmbCalcMethod.DataSource = rcpDb.CalcMethods.Where(x => x.CalcMethodID == (int)CalcMethods.EntryExit || x.CalcMethodID == (int)CalcMethods.FirstLast).OrderBy(c => c.CalcMethodID).ToList();

          cmbWorkCalcDateType.DataSource = rcpDb.WorkCalcDateTypes.OrderBy(c => c.WorkCalcDateTypeID).ToList();

          cmbWorkTimeTypeOvertime.DataSource = rcpDb.WorkTimeTypeOvertimes
            .Where(x => x.WorkTimeTypeOvertimeID == (int)WorkTimeTypeOvertimes.DontCalc || x.WorkTimeTypeOvertimeID == (int)WorkTimeTypeOvertimes.Calc)
            .OrderBy(o => o.WorkTimeTypeOvertimeID).ToList();

          cmbCalendar.DataSource = rcpDb.Calendars.OrderBy(c => c.CalendarID).ToList();

          cmbSchemeSource.DataSource = rcpDb.Sources.OrderBy(s => s.SourceID).ToList();

          cmbSchemeDayType.DataSource = rcpDb.DayTypes.OrderBy(d => d.DayTypeID).ToList();

          cmbSchemeActivity.DataSource = rcpDb.Activities.Include(a => a.ActivityType).Include(ut => ut.UnitType)
            .Include(ut1 => ut1.UnitType1).ToList();

          // new scheme - set defaults
          if (_schemeId <= 0)
          {
            // The pickers hold full DateTime values, so times are added to today's date; only
            // TimeOfDay is read back. Each assignment also raises the ValueChanged handlers, which
            // refresh the real-hours pickers.
            dtpWorkTimeTypeBasicStart.Value = day.AddHours(Util.DefWorkStartHour);
            dtpWorkTimeTypeBasicEnd.Value = day.AddHours(Util.DefWorkEndHour);
            dtpShiftOffset.Value = day.AddHours(Util.DefShiftOffset);
            tbWorkTimeTypeBasicLimit.Text = Util.DefWorkTimeLimit.ToString(CultureInfo.InvariantCulture);
            tbBreakTimeLimit.Text = Util.DefBreakTimeLimit.ToString(CultureInfo.InvariantCulture);
            // Leaves both list views without objects; GetSchemeData checks for null Objects.
            return;
          }

          // edit existing scheme

          var scheme = rcpDb.WorkTimeSchemes
            .Include(s => s.WorkTimeSchemeSources)
            .Include(d => d.WorkTimeSchemeDayTypes)
            .FirstOrDefault(wts => wts.WorkTimeSchemeID == _schemeId);

          // An id that is not found leaves only the lookup data and the current picker values in
          // place.
          if (scheme == null)
            return;

          _isDefault = scheme.IsDefault;
          tbWorkTimeSchemeName.Text = scheme.WorkTimeSchemeName;
          cmbCalendar.SelectedValue = scheme.CalendarID;
          tbWorkTimeTypeBasicLimit.Text = scheme.WorkTimeTypeBasicLimit.ToString(CultureInfo.InvariantCulture);
          dtpWorkTimeTypeBasicStart.Value = day + scheme.WorkTimeTypeBasicStart;
          dtpWorkTimeTypeBasicEnd.Value = day + scheme.WorkTimeTypeBasicEnd;
          dtpShiftOffset.Value = day + scheme.ShiftOffset;
          // The method is selected before the flags are restored: for EntryExit its handler clears
          // the checkboxes, and the stored values below then overwrite them.
          cmbCalcMethod.SelectedValue = scheme.CalcMethodID;
          cmbWorkCalcDateType.SelectedValue = scheme.WorkCalcDateTypeID;
          cbIgnoreEventTypes.Checked = scheme.IgnoreEventTypes;
          cbSubtractBreaks.Checked = scheme.SubtractBreaks;
          // Called directly because CheckedChanged fires only when the value changes. It must run
          // before the over-limit flag is restored, because it clears that flag when breaks are
          // not subtracted.
          cbSubtractBreaks_CheckedChanged(null, null);
          cbSubtractBreaksOnlyOverLimit.Checked = scheme.SubtractBreaksOnlyOverLimit;
          tbBreakTimeLimit.Text = scheme.BreakTimeLimit.ToString(CultureInfo.InvariantCulture);
          cmbWorkTimeTypeOvertime.SelectedValue = scheme.WorkTimeTypeOvertimeID;
          tbWorkTimeSchemeInfo.Text = scheme.WorkTimeSchemeInfo;
          // Kept so that a link deleted and then re-added reuses its stored object and key.
          _schemeSources = (HashSet<WorkTimeSchemeSource>)scheme.WorkTimeSchemeSources;
          _schemeDayTypes = (HashSet<WorkTimeSchemeDayType>)scheme.WorkTimeSchemeDayTypes;

          var schemeSourcesList = scheme.WorkTimeSchemeSources.ToList();
          // The views get new lists, so adding or removing rows there leaves the scheme's
          // collections unchanged.
          olvSchemeSource.SetObjects(schemeSourcesList);

          var schemeDayTypesList = scheme.WorkTimeSchemeDayTypes.ToList();
          olvSchemeDayType.SetObjects(schemeDayTypesList);
        }
      }
      catch (Exception ex)
      {
        // The error is shown in a dialog; controls already filled keep their values.
        var fe = new FormError();
        fe.ShowDialog(ex);
      }
    }

    public bool ValidateScheme(WorkTimeScheme scheme)
    {
      // Rejects an empty name, no calendar or an end before the start. Equal times pass:
      // 08:00–08:00 is valid, 16:00–08:00 is not.
      return scheme.WorkTimeSchemeName != "" && scheme.CalendarID != 0 && dtpWorkTimeTypeBasicEnd.Value.TimeOfDay >= dtpWorkTimeTypeBasicStart.Value.TimeOfDay;
    }

    public override bool SaveObject()
    {
      try
      {
        // Both limit boxes go through Int32.Parse, so empty or too-large text throws. The catch
        // below shows the error and returns false.
        var scheme = GetSchemeData();
        if (!ValidateScheme(scheme))
        {
          Util.ShowWarning("Nieprawidłowe lub niekompletne dane.");
          return false;
        }

        using (var rcpDb = new RcpEntities(Program.RcpConnString))
        {
          if (scheme.WorkTimeSchemeID > 0)
          {
            // Update path: removed links are deleted first, then the remaining links are marked by
            // their key.
            foreach (var id in _removedSourceIds)
            {
              rcpDb.WorkTimeSchemeSources.Remove(rcpDb.WorkTimeSchemeSources.Find(id));
            }
            foreach (var ss in scheme.WorkTimeSchemeSources)
            {
              // A positive key means the link came from the database, so it is attached as
              // modified; a key of 0 means it was added in the view and is inserted.
              if (ss.WorkTimeSchemeSourceID > 0)
              {
                rcpDb.WorkTimeSchemeSources.Attach(ss);
                rcpDb.Entry(ss).State = EntityState.Modified;
              }
              else
              {
                rcpDb.WorkTimeSchemeSources.Add(ss);
                rcpDb.Entry(ss).State = EntityState.Added;
              }
            }
            foreach (var id in _removedDayTypeIds)
            {
              rcpDb.WorkTimeSchemeDayTypes.Remove(rcpDb.WorkTimeSchemeDayTypes.Find(id));
            }
            foreach (var sd in scheme.WorkTimeSchemeDayTypes)
            {
              if (sd.WorkTimeSchemeDayTypeID > 0)
              {
                rcpDb.WorkTimeSchemeDayTypes.Attach(sd);
                rcpDb.Entry(sd).State = EntityState.Modified;
              }
              else
              {
                rcpDb.WorkTimeSchemeDayTypes.Add(sd);
                rcpDb.Entry(sd).State = EntityState.Added;
              }
            }
            rcpDb.WorkTimeSchemes.Attach(scheme);
            rcpDb.Entry(scheme).State = EntityState.Modified;
          }
          else
          {
            // A new scheme becomes the default only when no default exists yet, so the first
            // scheme ever saved gets IsDefault true.
            scheme.IsDefault = rcpDb.WorkTimeSchemes.Where(d => d.IsDefault).ToList().Count == 0;
            rcpDb.WorkTimeSchemes.Add(scheme);
            rcpDb.Entry(scheme).State = EntityState.Added;
            // Each link is also marked Added explicitly, next to the scheme it belongs to.
            foreach (var ss in scheme.WorkTimeSchemeSources)
            {
              rcpDb.WorkTimeSchemeSources.Add(ss);
              rcpDb.Entry(ss).State = EntityState.Added;
            }
            foreach (var sd in scheme.WorkTimeSchemeDayTypes)
            {
              rcpDb.WorkTimeSchemeDayTypes.Add(sd);
              rcpDb.Entry(sd).State = EntityState.Added;
            }
          }
          // Deletions, updates and inserts are committed together in this single call.
          rcpDb.SaveChanges();
          return true;
        }
      }
      catch (Exception ex)
      {
        var fe = new FormError();
        fe.ShowDialog(ex);
        return false;
      }
    }

    /// <summary>
    /// Builds a fresh, detached entity from the controls. Link rows are copied into new objects
    /// that carry only keys, so the lookup objects loaded by LoadObject's context do not join the
    /// attached graph. The basic time type is fixed to TimeLimit, and delays and early leaves are
    /// never subtracted.
    /// </summary>
    private WorkTimeScheme GetSchemeData()
    {
      var scheme = new WorkTimeScheme
      {
        IsDefault = _isDefault,
        WorkTimeSchemeID = _schemeId,
        WorkTimeSchemeName = tbWorkTimeSchemeName.Text,
        CalendarID = cmbCalendar.SelectedIndex != -1 ? (int)cmbCalendar.SelectedValue : 0,
        WorkTimeTypeBasicLimit = Int32.Parse(tbWorkTimeTypeBasicLimit.Text),
        WorkTimeTypeBasicStart = dtpWorkTimeTypeBasicStart.Value.TimeOfDay,
        WorkTimeTypeBasicEnd = dtpWorkTimeTypeBasicEnd.Value.TimeOfDay,
        ShiftOffset = dtpShiftOffset.Value.TimeOfDay,
        CalcMethodID = cmbCalcMethod.SelectedIndex != -1 ? (int)cmbCalcMethod.SelectedValue : 0,
        WorkCalcDateTypeID = cmbWorkCalcDateType.SelectedIndex != -1 ? (int)cmbWorkCalcDateType.SelectedValue : 0,
        IgnoreEventTypes = cbIgnoreEventTypes.Checked,
        SubtractBreaks = cbSubtractBreaks.Checked,
        SubtractBreaksOnlyOverLimit = cbSubtractBreaksOnlyOverLimit.Checked,
        BreakTimeLimit = Int32.Parse(tbBreakTimeLimit.Text),
        WorkTimeTypeOvertimeID = cmbWorkTimeTypeOvertime.SelectedIndex != -1 ? (int)cmbWorkTimeTypeOvertime.SelectedValue : 0,
        WorkTimeSchemeInfo = tbWorkTimeSchemeInfo.Text,
        WorkTimeTypeBasicID = (int)WorkTimeTypeBasics.TimeLimit,
        SubtractDelays = false,
        SubtractEarlyLeaves = false
      };

      // Objects is null when the view was never given objects, as for a new scheme.
      if (olvSchemeSource.Objects != null)
      {
        foreach (var wtss in olvSchemeSource.Objects.Cast<WorkTimeSchemeSource>().Select(ss => new WorkTimeSchemeSource
        {
          WorkTimeSchemeSourceID = ss.WorkTimeSchemeSourceID,
          SourceID = ss.Source.SourceID,
          WorkTimeSchemeID = ss.WorkTimeSchemeID
        }))
        {
          scheme.WorkTimeSchemeSources.Add(wtss);
        }
      }
      if (olvSchemeDayType.Objects != null)
      {
        foreach (var wtsd in olvSchemeDayType.Objects.Cast<WorkTimeSchemeDayType>().Select(sd => new WorkTimeSchemeDayType
        {
          WorkTimeSchemeDayTypeID = sd.WorkTimeSchemeDayTypeID,
          DayTypeID = sd.DayType.DayTypeID,
          ActivityID = sd.Activity.ActivityID,
          WorkTimeSchemeID = sd.WorkTimeSchemeID,
          UseWorkTimeBasicLimit = sd.UseWorkTimeBasicLimit
        }))
        {
          scheme.WorkTimeSchemeDayTypes.Add(wtsd);
        }
      }
      return scheme;
    }

    private void tbWorkTimeTypeBasicLimit_KeyPress(object sender, KeyPressEventArgs e)
    {
      // Shared by both limit boxes: only digits and control keys such as Backspace get through.
      e.Handled = !char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar);
    }

    private void btSchemeSourceAdd_Click(object sender, EventArgs e)
    {
      if (cmbSchemeSource.SelectedIndex == -1)
        return;
      // Each source can be listed once; a second add of the same source does nothing.
      if (olvSchemeSource.Objects != null && olvSchemeSource.Objects.Cast<object>().Any(ps => ((WorkTimeSchemeSource)ps).SourceID == (int)cmbSchemeSource.SelectedValue))
        return;

      // Example: stored link 12 to source 3 is deleted, so 12 is recorded; re-adding source 3
      // reuses that entity and removes 12, so the row is updated rather than deleted.
      var prevSource = _schemeSources?.FirstOrDefault(x => x.SourceID == (int) cmbSchemeSource.SelectedValue);

      if (prevSource != null)
      {
        olvSchemeSource.AddObject(prevSource);
        _removedSourceIds.Remove(prevSource.WorkTimeSchemeSourceID);
        return;
      }

      // The key stays 0, so SaveObject inserts this link.
      var newSource = new WorkTimeSchemeSource
      {
        WorkTimeSchemeID = _schemeId,
        SourceID = (int)cmbSchemeSource.SelectedValue,
        Source = (Source)cmbSchemeSource.SelectedItem,
      };
      olvSchemeSource.AddObject(newSource);
      olvSchemeSource.Refresh();
    }

    private void btSchemeSourceDelete_Click(object sender, EventArgs e)
    {
      if (olvSchemeSource.SelectedObjects.Count != 1)
        return;
      // Only links with a stored key need a database delete; unsaved ones just leave the view.
      if (((WorkTimeSchemeSource)olvSchemeSource.SelectedObject).WorkTimeSchemeSourceID != 0)
      {
        _removedSourceIds.Add(((WorkTimeSchemeSource)olvSchemeSource.SelectedObject).WorkTimeSchemeSourceID);
      }
      olvSchemeSource.RemoveObject(olvSchemeSource.SelectedObject);
    }

    private void btSchemeDayTypeAdd_Click(object sender, EventArgs e)
    {
      if (cmbSchemeDayType.SelectedIndex == -1)
        return;
      if (cmbSchemeActivity.SelectedIndex == -1)
        return;
      // Each day type can be listed once, whatever its activity.
      if (olvSchemeDayType.Objects != null && olvSchemeDayType.Objects.Cast<object>().Any(ps => ((WorkTimeSchemeDayType)ps).DayTypeID == (int)cmbSchemeDayType.SelectedValue))
        return;

      var prevDayType = _schemeDayTypes?.FirstOrDefault(x => x.DayTypeID == (int)cmbSchemeDayType.SelectedValue);
      if (prevDayType != null)
      {
        // The reused stored entity takes the currently chosen activity and limit flag.
        // GetSchemeData reads ActivityID from this Activity object.
        prevDayType.Activity = (Activity)cmbSchemeActivity.SelectedItem;
        prevDayType.UseWorkTimeBasicLimit = cbUseWorkTimeBasicLimit.Checked;
        olvSchemeDayType.AddObject(prevDayType);
        _removedDayTypeIds.Remove(prevDayType.WorkTimeSchemeDayTypeID);
        return;
      }


      WorkTimeSchemeDayType newDayType = new WorkTimeSchemeDayType
      {
        WorkTimeSchemeID = _schemeId,
        DayTypeID = (int)cmbSchemeDayType.SelectedValue,
        DayType = (DayType)cmbSchemeDayType.SelectedItem,
        Activity = (Activity)cmbSchemeActivity.SelectedItem,
        UseWorkTimeBasicLimit = cbUseWorkTimeBasicLimit.Checked
      };
      olvSchemeDayType.AddObject(newDayType);
      olvSchemeDayType.Refresh();
    }

    private void btSchemeDayTypeDelete_Click(object sender, EventArgs e)
    {
      if (olvSchemeDayType.SelectedObjects.Count != 1)
        return;
      if (((WorkTimeSchemeDayType)olvSchemeDayType.SelectedObject).WorkTimeSchemeDayTypeID != 0)
      {
        _removedDayTypeIds.Add(((WorkTimeSchemeDayType)olvSchemeDayType.SelectedObject).WorkTimeSchemeDayTypeID);
      }
      olvSchemeDayType.RemoveObject(olvSchemeDayType.SelectedObject);
    }

    private void dtpWorkTimeTypeBasicStart_ValueChanged(object sender, EventArgs e)
    {
      var day = DateTime.Today;
      // Moving the start past the end pulls the end along: start 09:00 with end 08:00 sets the end
      // to 09:00. The end handler then sees equal times and leaves the start alone.
      if (dtpWorkTimeTypeBasicStart.Value.TimeOfDay > dtpWorkTimeTypeBasicEnd.Value.TimeOfDay)
      {
        dtpWorkTimeTypeBasicEnd.Value = day + dtpWorkTimeTypeBasicStart.Value.TimeOfDay;
      }
      SetWorkTimeTypeBasicReal();
    }

    private void dtpWorkTimeTypeBasicEnd_ValueChanged(object sender, EventArgs e)
    {
      var day = DateTime.Today;
      // Mirror of the start rule: an end set before the start pulls the start back to it.
      if (dtpWorkTimeTypeBasicEnd.Value.TimeOfDay < dtpWorkTimeTypeBasicStart.Value.TimeOfDay)
      {
        dtpWorkTimeTypeBasicStart.Value = day + dtpWorkTimeTypeBasicEnd.Value.TimeOfDay;
      }
      SetWorkTimeTypeBasicReal();
    }

    private void dtpShiftOffset_ValueChanged(object sender, EventArgs e)
    {
      SetWorkTimeTypeBasicReal();
    }

    private void SetWorkTimeTypeBasicReal()
    {
      var day = DateTime.Today;
      // Real hours are the basic hours shifted by the offset: 08:00 plus 02:00 shows 10:00. A sum
      // past midnight rolls over to the next day, so 22:00 plus 03:00 shows 01:00.
      dtpWorkTimeTypeBasicRealStart.Value = day + dtpWorkTimeTypeBasicStart.Value.TimeOfDay + dtpShiftOffset.Value.TimeOfDay;
      dtpWorkTimeTypeBasicRealEnd.Value = day + dtpWorkTimeTypeBasicEnd.Value.TimeOfDay + dtpShiftOffset.Value.TimeOfDay;
    }

    private void cbSubtractBreaks_CheckedChanged(object sender, EventArgs e)
    {
      // The over-limit option works only while breaks are subtracted. Unchecking the main box also
      // clears it, which disables the limit text box.
      cbSubtractBreaksOnlyOverLimit.Enabled = cbSubtractBreaks.Checked;

      if (!cbSubtractBreaks.Checked)
        cbSubtractBreaksOnlyOverLimit.Checked = false;

      lbBreakTimeLimit.Enabled = cbSubtractBreaksOnlyOverLimit.Enabled;
      tbBreakTimeLimit.Enabled = cbSubtractBreaksOnlyOverLimit.Checked;
    }

    private void cbSubtractBreaksOnlyOverLimit_CheckedChanged(object sender, EventArgs e)
    {
      tbBreakTimeLimit.Enabled = cbSubtractBreaksOnlyOverLimit.Checked;
    }

    private void cmbCalcMethod_SelectedIndexChanged(object sender, EventArgs e)
    {
      // Only the two offered methods are handled. FirstLast re-enables the options without
      // restoring earlier values; EntryExit clears them, and clearing cbSubtractBreaks runs its
      // handler as well.
      var method = (int)cmbCalcMethod.SelectedValue;
      if (method == (int)CalcMethods.FirstLast)
      {
        cbIgnoreEventTypes.Enabled = true;
        lbIgnoreEventTypes.Enabled = true;
        cbSubtractBreaks.Enabled = true;
        lbSubtractBreaks.Enabled = true;
      }
      else if (method == (int)CalcMethods.EntryExit)
      {
        cbIgnoreEventTypes.Checked = false;
        cbIgnoreEventTypes.Enabled = false;
        lbIgnoreEventTypes.Enabled = false;
        cbSubtractBreaks.Checked = false;
        cbSubtractBreaks.Enabled = false;
        lbSubtractBreaks.Enabled = false;
      }
    }
  }
}
