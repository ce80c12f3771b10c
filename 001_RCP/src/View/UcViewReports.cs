/*
 * Reports view with a toolbar: the user picks one of two report kinds and presses a button to fill
 * an embedded report viewer. MyInitialize fills the picker once, and the button handler opens a
 * database context, loads rows for the selected kind, points the viewer at the matching RDLC file
 * and refreshes it. The work-time report runs a stored procedure with fixed parameter values from
 * GetCalcParameters. The import report reads an entity view in full.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;
using RCP.Reports;
using RCPComponents;
using RCPData.Model;
using static RCPUtil.Util;

namespace RCP.View
{
    public class UcViewReports : ViewUserControl
    {
        private IContainer components;
        private ToolStrip tsReport;
        private ToolStripLabel lbReportType;
        private ToolStripComboBox cmbReportType;
        private ToolStripButton btGenerate;
        private ReportViewer reportViewer;

        public UcViewReports()
        {
            InitializeComponent();
            reportViewer.Messages = new PolishReportViewerMessages();
        }

        /// <summary>
        /// IsNew guards this block, so later calls keep the picker's items and selection. Item
        /// order matters because btGenerate_Click switches on SelectedIndex: index 0 is the
        /// work-time report and index 1 the import report.
        /// </summary>
        public override void MyInitialize()
        {
            if (IsNew)
            {
                IsNew = false;
                cmbReportType.Items.Clear();
                cmbReportType.Items.Add("Raport czasu pracy");
                cmbReportType.Items.Add("Raport importu rekordów");
            }
        }

        /// <summary>
        /// New SqlParameter objects are created on each call. A SqlParameter can belong to only one
        /// parameter collection, so reusing them across queries would throw.
        /// </summary>
        private CalcParameters GetCalcParameters()
        {
            var personIdList = new SqlParameter("@personIDList", "390");
            var dayTypeIdlist = new SqlParameter("@dayTypeIDList", "1,2,3,4,5,6,7");
            var dateFrom = new SqlParameter("@dateFrom", new DateTime(2014, 5, 1));
            var dateTo = new SqlParameter("@dateTo", new DateTime(2014, 5, 31));
            var workTimeSchemeId = new SqlParameter("@workTimeSchemeID", 3);

            return new CalcParameters
            {
                PersonIdList = personIdList,
                DayTypeIdList = dayTypeIdlist,
                DateFrom = dateFrom,
                DateTo = dateTo,
                WorkTimeSchemeId = workTimeSchemeId
            };
        }

        /// <summary>
        /// The context lives only for this click. Both queries are turned into lists inside the
        /// using block, so the report receives plain in-memory lists after the context is disposed.
        /// </summary>
        private void btGenerate_Click(object sender, EventArgs e)
        {
            using (var context = new RcpEntities(Program.RcpConnString))
            {
                try
                {
                    ReportDataSource dataSource = null;
                    switch (cmbReportType.SelectedIndex)
                    {
                        case 0:
                            var calcParameters = GetCalcParameters();
                            // The SQL text passes parameters by position, so the argument order
                            // must match the procedure's order: person list, dateFrom, dateTo, day
                            // types, then scheme. The rows are sorted in memory after the
                            // procedure returns, first by person, then by calculation date.
                            var records = context.Database.SqlQuery<WorkTimeSummary>(
                                @"rcp.uspCalcWorkTime @personIDList, @dateFrom, @dateTo, @dayTypeIDList, @workTimeSchemeID",
                                calcParameters.PersonIdList,
                                calcParameters.DateFrom,
                                calcParameters.DateTo,
                                calcParameters.DayTypeIdList,
                                calcParameters.WorkTimeSchemeId).OrderBy(s => s.PersonId).ThenBy(s => s.CalcDate).ToList();

                            // This name must match the dataset name defined inside the work-time
                            // RDLC file.
                            dataSource = new ReportDataSource("dsWorkTimeReport", records);
                            reportViewer.LocalReport.ReportPath = GetReportPath() + @"\WorkTimeReport.rdlc";
                            break;
                        case 1:
                            var recImports = context.ReportImportViews.ToList();
                            dataSource = new ReportDataSource("dsReportImportView", recImports);
                            reportViewer.LocalReport.ReportPath = GetReportPath() + @"\ReportImportView.rdlc";
                            break;
                    }

                    // Clearing first ensures that a source from the previously shown report does
                    // not stay attached.
                    reportViewer.LocalReport.DataSources.Clear();
                    reportViewer.LocalReport.DataSources.Add(dataSource);
                    reportViewer.RefreshReport();
                }
                catch (Exception ex)
                {
                    // Failures from the query, the report path or the refresh all reach this
                    // dialog along with the exception.
                    FormError formError = new FormError();
                    formError.ShowDialog(ex);
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            tsReport = new global::System.Windows.Forms.ToolStrip();
            lbReportType = new global::System.Windows.Forms.ToolStripLabel();
            cmbReportType = new global::System.Windows.Forms.ToolStripComboBox();
            btGenerate = new global::System.Windows.Forms.ToolStripButton();
            reportViewer = new global::Microsoft.Reporting.WinForms.ReportViewer();
            tsReport.SuspendLayout();
            SuspendLayout();
            // 
            // tsReport
            // 
            tsReport.BackColor = global::System.Drawing.Color.Beige;
            tsReport.ImageScalingSize = new global::System.Drawing.Size(32, 32);
            tsReport.Items.AddRange(new global::System.Windows.Forms.ToolStripItem[] {
            lbReportType,
            cmbReportType,
            btGenerate});
            tsReport.Location = new System.Drawing.Point(0, 0);
            tsReport.Name = "tsReport";
            tsReport.Size = new System.Drawing.Size(887, 39);
            tsReport.TabIndex = 5;
            tsReport.Text = "toolStrip1";
            // 
            // lbReportType
            // 
            lbReportType.Name = "lbReportType";
            lbReportType.Size = new System.Drawing.Size(72, 36);
            lbReportType.Text = "Typ raportu:";
            // 
            // cmbReportType
            // 
            cmbReportType.AutoSize = false;
            cmbReportType.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            cmbReportType.Name = "cmbReportType";
            cmbReportType.Size = new System.Drawing.Size(200, 23);
            // 
            // btGenerate
            // 
            btGenerate.Image = global::RCP.Properties.Resources.reports1;
            btGenerate.ImageTransparentColor = System.Drawing.Color.Magenta;
            btGenerate.Name = "btGenerate";
            btGenerate.Size = new System.Drawing.Size(84, 36);
            btGenerate.Text = "Generuj";
            btGenerate.Click += new System.EventHandler(btGenerate_Click);
            // 
            // reportViewer
            // 
            reportViewer.AutoSize = true;
            reportViewer.Dock = System.Windows.Forms.DockStyle.Fill;
            reportViewer.Location = new System.Drawing.Point(0, 39);
            reportViewer.Name = "reportViewer";
            reportViewer.Size = new System.Drawing.Size(887, 567);
            reportViewer.TabIndex = 6;
            // 
            // UcViewReports
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(reportViewer);
            Controls.Add(tsReport);
            Name = "UcViewReports";
            Size = new System.Drawing.Size(887, 606);
            tsReport.ResumeLayout(false);
            tsReport.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }

        /// <summary>
        /// Groups the five stored-procedure parameters. Because it is a struct, it is copied when
        /// returned, but the SqlParameter objects inside remain shared references.
        /// </summary>
        private struct CalcParameters
        {
            public SqlParameter PersonIdList { get; set; }
            public SqlParameter DayTypeIdList { get; set; }
            public SqlParameter DateFrom { get; set; }
            public SqlParameter DateTo { get; set; }
            public SqlParameter WorkTimeSchemeId { get; set; }

        }

    }
}
