/*
 * Shows import history as a master–detail pair of lists. The source combo sets _sourceId, and
 * RefreshSourceImportLog fills the upper list with one grouped row per source import. Selecting a
 * row loads that import's records into the lower list. MyInitialize has to run first, because
 * filling the combo and setting its index is what triggers the first refresh. Rows are anonymous
 * objects, so the handlers read ImportLogID, SourceImportLogID and SourceTypeID by reflection.
 * Each operation opens its own RcpEntities context and shows exceptions through FormError instead
 * of rethrowing.
 */
using System;
using System.Data.Entity;
using System.Linq;
using System.Windows.Forms;
using System.Reflection;

using BrightIdeasSoftware;
using RCPComponents;
using RCPData.Model;
using RCPUtil;

namespace RCP.View
{
    /// <summary>
    /// User control for displaying the history of records read from the external terminals
    /// </summary>
    public partial class UcViewImportHistory : ViewUserControl

    {
        /// <summary>
        /// Current source filter, where 0 means all sources; it is shared by the refresh query and
        /// the delete-history handler, and is written by MyInitialize and by the combo handler.
        /// </summary>
        int _sourceId;

        /// <summary>
        /// User control constructor
        /// </summary>
        public UcViewImportHistory()
        {
            InitializeComponent();
        }

        /// <summary>
        /// User control initialization
        /// </summary>
        /// <param name="source">Data source</param>
        public override void MyInitialize(object source)
        {
            // A null source leaves the filter at "all sources"; any other argument is cast to
            // Source, so a different type throws InvalidCastException outside the try block.
            if (source != null)
            {
                _sourceId = ((Source) source).SourceID;
            }
            try
            {
                using (RcpEntities dc = new RcpEntities(Program.RcpConnString))
                {
                    // default master record data source filter menu
                    cmbSource.Items.Clear();
                    // The value 0 cannot be a real filter here: RefreshSourceImportLog and
                    // btAllSourceImportLogDelete_Click both read _sourceId 0 as "no WHERE on
                    // SourceID".
                    cmbSource.Items.Add(new CheckListBoxItem(0, "Wszystkie źródła"));
                    foreach (Source s in dc.Sources)
                    {
                        cmbSource.Items.Add(new CheckListBoxItem(s.SourceID, s.SourceName));
                    }

                    // Items.Clear reset the selection, so assigning an index here raises
                    // SelectedIndexChanged, which re-reads _sourceId from the chosen item and runs
                    // the first refresh.
                    cmbSource.SelectedIndex = (source == null) ? 0 : CheckListBoxItem.GetItemIndex(cmbSource, _sourceId);
                }
            }
            catch (Exception ex)
            {
                FormError frmError = new FormError();
                frmError.ShowDialog(ex);
            }
        }

        /// <summary>
        /// Handling the selected events in the data source combobox
        /// </summary>
        /// <param name="sender">Eventadress</param>
        /// <param name="e">Event Arguments</param>
        private void cmbSource_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The item's Value is parsed through its string form, e.g. the first entry gives "0",
            // so _sourceId becomes 0 and the query shows every source.
            _sourceId = int.Parse(((CheckListBoxItem) cmbSource.SelectedItem).Value.ToString());
            RefreshSourceImportLog();
        }

        /// <summary>
        /// Refreshing the contents <seealso cref="olvSourceImportLog"/>
        /// </summary>
        private void RefreshSourceImportLog()
        {
            try
            {
                // In the query below, the where clause is constant true when _sourceId is 0;
                // otherwise it keeps only source imports of that source.
                using (RcpEntities dc = new RcpEntities(Program.RcpConnString))
                {
                    // The detail rows belong to the previously selected import, so they are
                    // cleared before the upper list is replaced.
                    olvRecordImportLog.ClearObjects();

                    // refreshing data in the OLV import control log
                    var sourceImport = from il in dc.ImportLogs
                        join sil in dc.SourceImportLogs on il.ImportLogID equals sil.ImportLogID
                        where !_sourceId.Equals(0) ? sil.SourceID.Equals(_sourceId) : true
                        join ril in dc.RecordImportLogs on sil.SourceImportLogID equals ril.SourceImportLogID into
                            group1
                        from subImportLog in group1.DefaultIfEmpty()
                        group subImportLog by new
                        {
                            // The left join to RecordImportLogs followed by this grouping yields
                            // exactly one row per SourceImportLog, with its import and source
                            // fields carried in the key.
                            sil.ImportLogID,
                            il.ImportLogDateTime,
                            sil.SourceImportLogID,
                            sil.Source.SourceTypeID,
                            sil.Source.SourceName,
                            sil.LastRecordDateTime,
                        }
                        into grp
                        select new {
                            // DefaultIfEmpty puts a single null into the group of an import
                            // without records, so Count(r => r != null) reports 0 there rather
                            // than 1; an import with 5 records reports 5.
                            grp.Key.ImportLogID, 
                            grp.Key.ImportLogDateTime, 
                            grp.Key.SourceImportLogID,
                            grp.Key.SourceTypeID,
                            grp.Key.SourceName,
                            grp.Key.LastRecordDateTime,
                            RecordCount = grp.Count(r => r != null)
                        };

                    // ToList runs the query while the context is still open. The property names
                    // must match the designer AspectNames (SourceName, ImportLogDateTime,
                    // LastRecordDateTime, RecordCount) and the reflection lookups.
                    olvSourceImportLog.SetObjects(sourceImport.ToList());
                }
            }
            catch (Exception ex)
            {
                FormError frmError = new FormError();
                frmError.ShowDialog(ex);
            }
        }

        /// <summary>
        /// Handling the selection change in the source import log list
        /// </summary>
        /// <param name="sender">Eventadress</param>
        /// <param name="e">Event Arguments</param>
        private void olvSourceImportLog_SelectedIndexChanged(object sender, EventArgs e)
        {
            // MultiSelect is off, so this skips only the moment when the selection becomes empty.
            if (olvSourceImportLog.SelectedObjects.Count != 1) return;

            // get selected row data
            Program.MainForm.Cursor = Cursors.WaitCursor;
            object selectedObject = olvSourceImportLog.SelectedObject;
            // The rows are anonymous types, so the values are read by property name and unboxed to
            // int; renaming a field in the refresh query makes this fail at run time.
            int sourceImportLogId = (int)selectedObject.GetType().GetProperty("SourceImportLogID").GetValue(selectedObject, null);
            int sourceTypeId = (int)selectedObject.GetType().GetProperty("SourceTypeID").GetValue(selectedObject, null);

            try
            {
                using (RcpEntities dc = new RcpEntities(Program.RcpConnString))
                {
                    // refresh OLV control contents relevant data
                    var recordImport = from ril in dc.RecordImportLogs
                        where ril.SourceImportLogID == sourceImportLogId
                        join sdt in (from rt in dc.SourceRecordTypes
                            where rt.SourceTypeID.Equals(sourceTypeId)
                            join et in dc.EventTypes on rt.EventTypeID equals et.EventTypeID into group1
                            from subType in group1.DefaultIfEmpty()
                            select new {rt.SourceTypeID, rt.RecordType, EventType = subType})
                            on ril.RecordType equals sdt.RecordType
                        orderby ril.RecordImportLogID descending
                        select new
                        {
                            // Records come back newest first. The inner join drops any record
                            // whose RecordType has no SourceRecordTypes entry for this source
                            // type. The inner left join to EventTypes keeps record types that have
                            // no event type, and those rows get no EventTypeName.
                            ril.RecordImportLogID,
                            ril.SourceImportLogID,
                            ril.RecordID,
                            ril.RecordDateTime,
                            ril.CodeValue,
                            ril.PersonID,
                            ril.PersonName,
                            ril.RecordType,
                            sdt.EventType.EventTypeName
                        };


                    // AspectNames in the lower list bind to RecordDateTime, CodeValue, PersonID,
                    // PersonName and EventTypeName of these objects.
                    olvRecordImportLog.SetObjects(recordImport.ToList());
                }
            }
            catch (Exception ex)
            {
                FormError frmError = new FormError();
                frmError.ShowDialog(ex);
            }
            finally
            {
                // The wait cursor is set before the try block, so restoring it in finally covers
                // both success and failure.
                Program.MainForm.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Handling the click on the delete import button
        /// </summary>
        /// <param name="sender">Eventadress</param>
        /// <param name="e">Event Arguments</param>
        private void btSourceImportLogDelete_Click(object sender, EventArgs e)
        {
            // Nothing happens unless exactly one source import is selected and the user confirms.
            if (olvSourceImportLog.SelectedObjects.Count != 1) return;
            // get query confirmation
            if (Util.ShowConfirm("Czy chcesz usunąć wybany import?") !=DialogResult.Yes) return;

            // get selected row data
            Program.MainForm.Cursor = Cursors.WaitCursor;
            object selectedObject = olvSourceImportLog.SelectedObject;
            int sourceImportLogId = (int)selectedObject.GetType().GetProperty("SourceImportLogID").GetValue(selectedObject, null);
            int importLogId = (int)selectedObject.GetType().GetProperty("ImportLogID").GetValue(selectedObject, null);

            try
            {
                using (RcpEntities dc = new RcpEntities(Program.RcpConnString))
                {
                    // remove the source import log record
                    dc.Database.ExecuteSqlCommand(@"DELETE FROM imp.RecordImportLog WHERE SourceImportLogID = {0};", sourceImportLogId);
                    dc.SaveChanges();
                    // Record rows are deleted with raw SQL, which runs immediately, before the
                    // SourceImportLog entity is loaded and removed. This order means the parent is
                    // removed only after its records are gone.
                    dc.SourceImportLogs.Remove(dc.SourceImportLogs.FirstOrDefault(sil => sil.SourceImportLogID.Equals(sourceImportLogId)));
                    dc.SaveChanges();

                    // remove the import log record
                    var importLog = dc.ImportLogs.Where(il => il.ImportLogID.Equals(importLogId))
                        .FirstOrDefault(s => !(s.SourceImportLogs.Any()));
                    // The parent ImportLog is removed only once it has no SourceImportLogs left;
                    // if other sources still belong to the same import, the query returns null and
                    // the method returns. The finally block still refreshes.
                    if (importLog == null) return;
                    dc.ImportLogs.Remove(importLog);
                    dc.SaveChanges();
                }
            }

            catch (Exception ex)
            {
                FormError frmError = new FormError();
                frmError.ShowDialog(ex);
            }
            finally
            {
                // The refresh runs after success, the early return, or an error, so the upper list
                // reflects the database and the lower list is cleared.
                RefreshSourceImportLog();
                Program.MainForm.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Handling the click on the delete history button
        /// </summary>
        /// <param name="sender">Eventadress</param>
        /// <param name="e">Event Arguments</param>
        private void btAllSourceImportLogDelete_Click(object sender, EventArgs e)
        {
            // get query confirmation
            if (Util.ShowConfirm("Czy chcesz usunąć całą historię?") != DialogResult.Yes) return;

            Program.MainForm.Cursor = Cursors.WaitCursor;

            try
            {
                using (RcpEntities dc = new RcpEntities(Program.RcpConnString))
                {
                    // delete records from the RecordImportLog table
                    string sqlCommand = @"DELETE FROM imp.RecordImportLog ";
                    // With _sourceId 0 every record log is deleted. The argument is passed in both
                    // cases, but without the WHERE clause the command has no {0} to use it.
                    if (_sourceId != 0)
                    {
                        sqlCommand += @"WHERE SourceImportLogID IN (SELECT SourceImportLogID 
                                                                        FROM imp.SourceImportLog WHERE SourceID = {0})";
                    }

                    dc.Database.ExecuteSqlCommand(sqlCommand, _sourceId);

                    dc.SaveChanges();

                    // delete records from the SourceImportLog table
                    sqlCommand = @"DELETE FROM imp.SourceImportLog ";
                    // The same filter rule applies to source imports: 0 deletes them all, any
                    // other value only that source's rows.
                    if (_sourceId != 0)
                    {
                        sqlCommand += @"WHERE SourceID = {0};";
                    }

                    dc.Database.ExecuteSqlCommand(sqlCommand, _sourceId);

                    dc.SaveChanges();

                    // remove the import log record
                    dc.ImportLogs.RemoveRange(dc.ImportLogs.Where(s => !s.SourceImportLogs.Any()));
                    // The removal above targets every ImportLog left without SourceImportLogs,
                    // whatever the source filter, so imports emptied by either delete path are
                    // cleaned up here.
                    dc.SaveChanges();
                }
            }

            catch (Exception ex)
            {
                FormError frmError = new FormError();
                frmError.ShowDialog(ex);
            }
            finally
            {
                // The refresh repopulates the upper list for the current filter and empties the
                // lower list, even if a delete failed.
                RefreshSourceImportLog();
                Program.MainForm.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Handling the selected events on the button save the recording of records of import in the events
        /// </summary>
        /// <param name="sender">Eventadress</param>
        /// <param name="e">Event Arguments</param>
        private void btRecordsToEvents_Click(object sender, EventArgs e)
        {
            // Requires loaded records and a selected source import. The lists are not refreshed
            // after the procedure runs.
            if (olvRecordImportLog.Items.Count == 0 || olvSourceImportLog.SelectedObject == null) return;

            Program.MainForm.Cursor = Cursors.WaitCursor;

            // get selected row data
            object selectedObject = olvSourceImportLog.SelectedObject;
            // The IDs are read by reflection from the selected anonymous row, in the same way as
            // in the other handlers.
            int importLogId = (int) selectedObject.GetType().GetProperty("ImportLogID").GetValue(selectedObject, null);
            int sourceImportLogId = (int) selectedObject.GetType().GetProperty("SourceImportLogID").GetValue(selectedObject, null);
            try
            {
                using (RcpEntities dc = new RcpEntities(Program.RcpConnString))
                {
                    // The stored procedure receives the import ids plus two application option
                    // values: the default group and first name of people made from unknown codes.
                    dc.uspRecordsToEvents(importLogId, sourceImportLogId, Program.MainForm.AppOptions.FindOption(Util.AppOption.DefaultGroupName).Value,
                        Program.MainForm.AppOptions.FindOption(Util.AppOption.DefaultPersonFirstName).Value);
                }
            }

            catch (Exception ex)
            {
                FormError frmError = new FormError();
                frmError.ShowDialog(ex);
            }
            finally
            {
                Program.MainForm.Cursor = Cursors.Default;
            }
        }
    }
}
