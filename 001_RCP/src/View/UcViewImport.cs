/*
 * Lets the user pick data sources and a date range, count the records each source would deliver,
 * then import them and turn them into events. LoadSources fills the list with each source's newest
 * import timestamp. The check button only counts records and writes nothing. The import button
 * writes an import log, per-source logs and the records inside one transaction, commits, then runs
 * the stored procedure that builds events. Both buttons use the same rule to compute each source's
 * date window. The date-from toggle chooses between a fixed start date and resuming from each
 * source's last imported record.
 */
using EntityFramework.BulkInsert.Extensions;
using RCP.Resources;
using RCPCommunication.Exceptions;
using RCPComponents;
using RCPData;
using RCPData.Exceptions;
using RCPData.Import;
using RCPData.Model;
using RCPUtil;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace RCP.View
{
    public partial class UcViewImport : ViewUserControl
    {
        /// <summary>
        /// Key of the ImportLog row created by the latest import run. It is reused for the source
        /// logs, the text log lines and the stored procedure call.
        /// </summary>
        private int _importLogId = 0;

        public UcViewImport()
        {
            InitializeComponent();

            // Date pickers cannot sit on a ToolStrip directly, so each is wrapped in a host item.
            // Inserting at 1 and then at 3 gives the order: toggle button, from-picker, "Data do"
            // label, to-picker, then the two action buttons.
            var tsDateFrom = new ToolStripControlHost(dtpDateFrom);
            tsImport.Items.Insert(1, tsDateFrom);
            var tsDateTo = new ToolStripControlHost(dtpDateTo);
            tsImport.Items.Insert(3, tsDateTo);
        }

        public override void MyInitialize()
        {
            // Header toggle first checks every row. Toggling each inactive source afterwards
            // leaves only active sources checked.
            IsNew = false;
            LoadSources();
            olvSource.ToggleHeaderCheckBox(olcSourceName);
            foreach (Source source in olvSource.Objects)
            {
                if (!source.IsActive)
                    olvSource.ToggleCheckObject(source);
            }
            // MinDate on a disabled picker marks "resume from last import". The range code then
            // falls back to each source's log timestamp.
            dtpDateFrom.Value = dtpDateFrom.MinDate;
            dtpDateFrom.Enabled = false;
            btDateFrom.Text = @"Data od: od ostatniego importu";
        }

        private void LoadSources()
        {
            try
            {
                using (var context = new RcpEntities(Program.RcpConnString))
                {
                    // Each source gets its newest log by LastRecordDateTime. Sources with no log
                    // keep whatever LastRecordDateTime they already carry. The counters are reset
                    // so the grid starts blank.
                    var sources = context.Sources.OrderBy(s => s.SourceID).ToList();

                    foreach (var source in sources)
                    {
                        var lastSourceImportLog =
                        context.SourceImportLogs.Where(s => s.SourceID == source.SourceID).OrderByDescending(l => l.LastRecordDateTime).FirstOrDefault();
                        if (lastSourceImportLog != null)
                        {
                            source.LastRecordDateTime = lastSourceImportLog.LastRecordDateTime;
                        }
                        source.RecordsToImport = 0;
                        source.RecordsImported = 0;
                        source.StoredInEvents = false;
                    }
                    olvSource.SetObjects(sources);
                }
            }
            catch (Exception exception)
            {
                // Load failures are shown in a dialog and the list keeps its previous contents.
                FormError formError = new FormError();
                formError.ShowDialog(exception);
            }
        }


        private void btCheckRecords_Click(object sender, EventArgs e)
        {
            // With nothing checked, the method returns before the cursor is changed.
            if (olvSource.CheckedObjects.Count <= 0) return;
            Program.MainForm.Cursor = Cursors.WaitCursor;
            // Lets the wait cursor paint before the blocking source queries start.
            Application.DoEvents();
            try
            {
                using (var context = new RcpEntities(Program.RcpConnString))
                {
                    foreach (var checkedObject in olvSource.CheckedObjects)
                    {
                        var selectedSourceId = ((Source)checkedObject).SourceID;
                        var source = context.Sources.First(x => x.SourceID == selectedSourceId);
                        var fromDateTime = dtpDateFrom.Value.Date;
                        // The end bound is midnight after the picked day, so records from the
                        // whole chosen "to" day are included.
                        var toDateTime = dtpDateTo.Value.Date.AddDays(1);

                        var sourceImportLog =
                            context.SourceImportLogs.Where(s => s.SourceID == source.SourceID).OrderByDescending(l => l.LastRecordDateTime).FirstOrDefault();
                        // With the toggle unchecked, the start moves to the source's newest logged
                        // timestamp, unless that value is DateTime.MinValue. With no log, the
                        // start stays at the picker's date.
                        if (!btDateFrom.Checked && sourceImportLog != null && sourceImportLog.LastRecordDateTime != DateTime.MinValue)
                        {
                            fromDateTime = sourceImportLog.LastRecordDateTime;
                        }

                        //get events
                        var events = ImportUtil.GetEventsFromSource(source, fromDateTime, toDateTime);
                        // The sequence is materialised once so that Count does not enumerate the
                        // source again.
                        var recordImportLogs = events as IList<RecordImportLog> ?? events.ToList();
                        ((Source)checkedObject).LastRecordDateTime = sourceImportLog?.LastRecordDateTime ?? DateTime.MinValue;
                        ((Source)checkedObject).RecordsToImport = recordImportLogs.Count;

                        // The row shows the counted records and the last logged timestamp, or
                        // DateTime.MinValue when no log exists.
                        olvSource.RefreshObject(checkedObject);
                        olvSource.Refresh();
                    }
                }
            }
            catch (Oc500GetEventsException)
            {
                // These four source-specific exception types all show the same message. Any other
                // exception opens the detailed error dialog.
                Util.ShowError("Błąd importu. Dane nie zostaną zapisane.\n\rSprawdź definicję źródła danych.");
            }
            catch (Oc500DbGetEventsException)
            {
                Util.ShowError("Błąd importu. Dane nie zostaną zapisane.\n\rSprawdź definicję źródła danych.");
            }
            catch (ProxNetDbGetEventsException)
            {
                Util.ShowError("Błąd importu. Dane nie zostaną zapisane.\n\rSprawdź definicję źródła danych.");
            }
            catch (VerdeDbGetEventsException)
            {
                Util.ShowError("Błąd importu. Dane nie zostaną zapisane.\n\rSprawdź definicję źródła danych.");
            }
            catch (Exception exception)
            {
                FormError formError = new FormError();
                formError.ShowDialog(exception);
            }
            finally
            {
                // Runs on success and on every caught error, so the wait cursor is not left on.
                Program.MainForm.Cursor = Cursors.Default;
            }
        }

        private void btImportRecords_Click(object sender, EventArgs e)
        {
            // All database writes below share one context and one transaction. Any failure before
            // the commit undoes the ImportLog row as well as the records.
            if (olvSource.CheckedObjects.Count <= 0) return;
            var lastRecordDateTime = DateTime.MinValue;
            Program.MainForm.Cursor = Cursors.WaitCursor;
            Application.DoEvents();
            using (var context = new RcpEntities(Program.RcpConnString))
            {
                using (var transaction = context.Database.BeginTransaction())
                {
                    // Tells the catch block whether a rollback is still possible.
                    var committed = false;
                    try
                    {
                        //Add import log
                        var importLog = new ImportLog { ImportLogDateTime = DateTime.Now };
                        context.ImportLogs.Add(importLog);
                        context.SaveChanges();
                        // The key of the row just added, which SaveChanges has read back.
                        _importLogId = importLog.ImportLogID;

                        //Koligowane - wprowadzenie pary wierszy
                        List<string> linkedRecords = new List<string>();

                        //Add import source logs
                        int recordCount = 0;
                        foreach (var checkedObject in olvSource.CheckedObjects)
                        {
                            var selectedSourceId = ((Source)checkedObject).SourceID;
                            var source = context.Sources.First(x => x.SourceID == selectedSourceId);
                            var fromDateTime = dtpDateFrom.Value.Date;
                            var toDateTime = dtpDateTo.Value.Date.AddDays(1);

                            var sourceImportLog =
                                context.SourceImportLogs.Where(s => s.SourceID == source.SourceID).OrderByDescending(l => l.LastRecordDateTime).FirstOrDefault();
                            // Unlike the check button, the logged timestamp replaces the start
                            // only when it is later than the picker's date. Each import's source
                            // log then becomes the next run's starting point.
                            if (!btDateFrom.Checked && sourceImportLog != null && sourceImportLog.LastRecordDateTime > fromDateTime)
                            {
                                fromDateTime = sourceImportLog.LastRecordDateTime;
                            }

                            //get events
                            var events = ImportUtil.GetEventsFromSource(source, fromDateTime, toDateTime);
                            var recordImportLogs = events as IList<RecordImportLog> ?? events.ToList();
                            // Sources with no records are skipped. They get no SourceImportLog,
                            // and their row's RecordsImported is left unchanged.
                            if (!recordImportLogs.Any()) continue;
                            sourceImportLog = new SourceImportLog()
                            {
                                ImportLogID = _importLogId,
                                SourceID = source.SourceID,
                                LastRecordDateTime = recordImportLogs.Max(d => d.RecordDateTime)
                            };
                            context.SourceImportLogs.Add(sourceImportLog);
                            // Saving here gives the new row's key, which every record of this
                            // source must carry before the bulk insert.
                            context.SaveChanges();

                            // The key of the row saved just above, read back by SaveChanges.
                            var sourceImportLogId = sourceImportLog.SourceImportLogID;

                            //add record
                            foreach (var recordImportLog in recordImportLogs)
                            {
                                recordImportLog.SourceImportLogID = sourceImportLogId;
                                linkedRecords.Add($"{_importLogId};{recordImportLog.GetRecordString()}");
                                // This keeps the time of the last record in list order. That is
                                // not necessarily the maximum stored in the source log. The
                                // variable is shared across sources.
                                lastRecordDateTime = recordImportLog.RecordDateTime;
                            }
                            // Records go in through the bulk-insert extension rather than being
                            // added to the context one by one.
                            context.BulkInsert(recordImportLogs);
                            context.SaveChanges();

                            ((Source)checkedObject).RecordsImported = recordImportLogs.Count;
                            if (lastRecordDateTime != DateTime.MinValue)
                            {
                                ((Source)checkedObject).LastRecordDateTime = lastRecordDateTime;
                            }
                            olvSource.RefreshObject(checkedObject);

                            // The total across sources decides whether the transaction is
                            // committed.
                            recordCount += recordImportLogs.Count;
                        }

                        // The file is written before the commit decision, so it is also created
                        // when the import is rolled back. A file name with a timestamp down to the
                        // second keeps one file per run.
                        TextWriter tw = new StreamWriter(System.IO.Path.Combine(Res.AppFolder, "Log_" + DateTime.Now.ToString("yyyyMMdd_HHmmss") + ".txt"));

                        foreach (string s in linkedRecords)
                            tw.WriteLine(s);

                        tw.Close();

                        // If no checked source returned a record, the empty ImportLog row is
                        // rolled back and a warning is shown instead of committing.
                        if (recordCount != 0)
                        {
                            transaction.Commit();
                            committed = true;
                        }
                        else
                        {
                            Util.ShowWarning("Błąd importu. Dane nie zostaną zapisane.\n\rSprawdź definicję źródła danych.");
                            transaction.Rollback();
                            foreach (var checkedObject in olvSource.CheckedObjects)
                            {
                                ((Source)checkedObject).RecordsImported = 0;
                                olvSource.RefreshObject(checkedObject);
                            }
                            // Returning here still runs the finally block, which restores the
                            // cursor.
                            return;
                        }

                        // This runs after the commit and uses the committed import id to turn
                        // records into work events. The default group and first-name options, for
                        // people made from unknown codes, are passed through from the settings.
                        context.uspRecordsToEvents(_importLogId, null,
                                                   Program.MainForm.AppOptions.FindOption(Util.AppOption.DefaultGroupName).Value,
                                                   Program.MainForm.AppOptions.FindOption(Util.AppOption.DefaultPersonFirstName).Value);

                        // Rows are marked as stored in events once the stored procedure returns
                        // without throwing.
                        foreach (var checkedObject in olvSource.CheckedObjects)
                        {
                            ((Source)checkedObject).StoredInEvents = true;
                            olvSource.RefreshObject(checkedObject);
                        }
                        olvSource.Refresh();
                    }
                    catch (Exception exception)
                    {
                        // An error after the commit (from the stored procedure or the UI refresh)
                        // finds nothing left to roll back.
                        if (!committed) transaction.Rollback();
                        // Both a message box and the exception dialog are shown. After a commit,
                        // the records stay saved even though the message says otherwise.
                        Util.ShowError("Błąd importu. Dane nie zostaną zapisane.\n\rSprawdź definicję źródła danych.");
                        FormError formError = new FormError();
                        formError.ShowDialog(exception);
                    }
                    finally
                    {
                        Program.MainForm.Cursor = Cursors.Default;
                    }
                }
            }
        }

        private void dtpDateTo_ValueChanged(object sender, EventArgs e)
        {
            // Counts belong to the previous date range, so they are cleared whenever the end date
            // changes.
            foreach (Source source in olvSource.Objects)
            {
                source.RecordsToImport = 0;
                source.RecordsImported = 0;
                source.StoredInEvents = false;
                olvSource.RefreshObject(source);
                olvSource.Refresh();
            }
        }

        private void btDateFrom_Click(object sender, EventArgs e)
        {
            // CheckOnClick has already flipped Checked when Click fires, so Checked is the new
            // state here. Checked means a fixed start date that defaults to today. Unchecked
            // restores the MinDate "since last import" mode set in MyInitialize.
            btDateFrom.Image = btDateFrom.Checked ? RCP.Properties.Resources.check_box1 : RCP.Properties.Resources.check_box_uncheck;

            dtpDateFrom.Enabled = btDateFrom.Checked;
            if (dtpDateFrom.Enabled)
            {
                dtpDateFrom.Value = DateTime.Today;
                btDateFrom.Text = @"Data od:";
            }
            else
            {
                dtpDateFrom.Value = dtpDateFrom.MinDate;
                btDateFrom.Text = @"Data od: od ostatniego importu";
            }
        }
    }
}
