/*
 * Hosts a report viewer that shows one of five local RDLC reports, built from a data source and
 * calculation parameters the caller supplies. The constructor only stores these values. The
 * viewer's Load event attaches the data source, chooses the report file, display name and
 * parameter set from the report type, and refreshes the viewer. Export requests from the viewer's
 * toolbar are taken over: the built-in export is cancelled, a save dialog proposes a file named
 * after the display name, and the report is rendered in the chosen format and written to disk.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;
using RCP.Reports;
using static RCPUtil.Util;

namespace RCP.View
{
  public class UcViewReport : UserControl
    {
        /// <summary>
        /// Built by the caller; the Load handler attaches it as the only source after clearing the
        /// others. Its name must match the dataset name inside whichever RDLC file the report type
        /// selects.
        /// </summary>
        private readonly ReportDataSource _reportDataSource;
        private readonly ReportType _reportType;
        private CalcParameters _calcParameters;
        private IContainer components;
        private ReportViewer reportViewer;
        private SaveFileDialog dlgReportSave;

        /// <summary>
        /// Messages can only be assigned after InitializeComponent has created the viewer. The
        /// stored fields are read later, when the viewer raises Load.
        /// </summary>
        public UcViewReport(ReportType reportType, ReportDataSource reportDataSource, CalcParameters calcParameters)
        {
            InitializeComponent();
            reportViewer.Messages = new PolishReportViewerMessages();
            _reportType = reportType;
            _reportDataSource = reportDataSource;
            _calcParameters = calcParameters;
        }

        /// <summary>
        /// Every parameter is built first, but each report receives only the ones it declares. The
        /// holiday report takes the two holiday dates, and the other four reports take the person
        /// list, date range, day types and scheme. ReportPath is set before SetParameters because
        /// parameters are checked against the loaded report definition.
        /// </summary>
        private void reportViewer_Load(object sender, EventArgs e)
        {
            reportViewer.LocalReport.DataSources.Clear();
            reportViewer.LocalReport.DataSources.Add(_reportDataSource);
            // The person list and scheme are sent as the fixed text "0". Only the dates come from
            // _calcParameters.
            ReportParameter personIdParam = new ReportParameter("PersonIDList", "0");
            // The casts assume DateFrom and DateTo hold a DateTime. A null or non-date Value
            // throws here, before any report path is set. The dates keep the format's slashes
            // (month/day/year) whatever the culture's date separator.
            ReportParameter dateFromParam = new ReportParameter("dateFrom", ((DateTime)_calcParameters.DateFrom.Value).ToString("M/d/yyyy", CultureInfo.InvariantCulture));
            ReportParameter dateToParam = new ReportParameter("dateTo", ((DateTime)_calcParameters.DateTo.Value).ToString("M/d/yyyy", CultureInfo.InvariantCulture));
            ReportParameter dayTypesParam = new ReportParameter("dayTypeIDList", "1,2,3,4,5,6,7");
            ReportParameter workTimeSchemeParam = new ReportParameter("workTimeSchemeID", "0");
            // The holiday range reuses the same DateFrom and DateTo values, under the parameter
            // names the holiday report expects.
            ReportParameter holidayStartParam = new ReportParameter("holidayStart", ((DateTime)_calcParameters.DateFrom.Value).ToString("M/d/yyyy", CultureInfo.InvariantCulture));
            ReportParameter holidayEndParam = new ReportParameter("holidayEnd", ((DateTime)_calcParameters.DateTo.Value).ToString("M/d/yyyy", CultureInfo.InvariantCulture));

            switch (_reportType)
            {
                case ReportType.RepWorkTime:
                    reportViewer.LocalReport.ReportPath = GetReportPath() + @"\WorkTimeReport.rdlc";
                    // The display name is stamped at load time. For example, a report loaded at
                    // 14:05 gets a name ending in eight date digits, then "_1405". The same name
                    // later becomes the proposed export file name.
                    reportViewer.LocalReport.DisplayName = string.Format("MyTime_Czas_pracy_{0}", DateTime.Now.ToString("yyyyMMdd_HHmm"));
                    reportViewer.LocalReport.SetParameters(new[] { personIdParam, dateFromParam, dateToParam, dayTypesParam, workTimeSchemeParam });
                    break;
                case ReportType.RepWorkTimeSummary:
                    reportViewer.LocalReport.ReportPath = GetReportPath() + @"\WorkTimeSummaryReport.rdlc";
                    reportViewer.LocalReport.DisplayName = string.Format("MyTime_Czas_pracy_razem_{0}", DateTime.Now.ToString("yyyyMMdd_HHmm"));
                    reportViewer.LocalReport.SetParameters(new[] { personIdParam, dateFromParam, dateToParam, dayTypesParam, workTimeSchemeParam });
                    break;
                case ReportType.RepPersonHoliday:
                    reportViewer.LocalReport.ReportPath = GetReportPath() + @"\PersonHolidayReport.rdlc";
                    reportViewer.LocalReport.DisplayName = string.Format("MyTime_Dni_wolne_{0}", DateTime.Now.ToString("yyyyMMdd_HHmm"));
                    reportViewer.LocalReport.SetParameters(new[] { holidayStartParam, holidayEndParam });
                    break;
                case ReportType.RepWorkTimeSalary:
                    reportViewer.LocalReport.ReportPath = GetReportPath() + @"\WorkTimeSalaryReport.rdlc";
                    reportViewer.LocalReport.DisplayName = string.Format("MyTime_Koszt_pracy_{0}", DateTime.Now.ToString("yyyyMMdd_HHmm"));
                    reportViewer.LocalReport.SetParameters(new[] { personIdParam, dateFromParam, dateToParam, dayTypesParam, workTimeSchemeParam });
                    break;
                case ReportType.RepWorkTimeSalarySummary:
                    reportViewer.LocalReport.ReportPath = GetReportPath() + @"\WorkTimeSalarySummaryReport.rdlc";
                    reportViewer.LocalReport.DisplayName = string.Format("MyTime_Koszt_pracy_razem_{0}", DateTime.Now.ToString("yyyyMMdd_HHmm"));
                    reportViewer.LocalReport.SetParameters(new[] { personIdParam, dateFromParam, dateToParam, dayTypesParam,
                        workTimeSchemeParam });
                    break;
                // A report type outside the five cases throws before RefreshReport is reached, so
                // no report path is set.
                default:
                    throw new ArgumentOutOfRangeException();
            }

            // This runs last so that the viewer renders with the path, data source and parameters
            // set above.
            reportViewer.RefreshReport();
        }

        /// <summary>
        /// Setting e.Cancel stops the viewer's own export, so this handler alone chooses the file
        /// name and folder and writes the file. The extension's Name is passed to Render as the
        /// format, so the saved bytes match the format picked in the viewer's export menu.
        /// </summary>
        private void reportViewer_ReportExport(object sender, ReportExportEventArgs e)
        {

            e.Cancel = true;
            var reportFormat = e.Extension.Name;
            var reportFileName = reportViewer.LocalReport.DisplayName;
            switch (reportFormat)
            {
                case "PDF":
                    reportFileName += ".pdf";
                    dlgReportSave.Filter = @"Pliki pdf (*.pdf)|*.pdf";
                    break;
                case "EXCELOPENXML":
                    reportFileName += ".xlsx";
                    dlgReportSave.Filter = @"Pliki Excel (*.xlsx)|*.xlsx|Pliki Excel (*.xls)|*.xls";
                    break;
                case "WORDOPENXML":
                    reportFileName += ".docx";
                    dlgReportSave.Filter = @"Pliki Word (*.docx)|*.docx|Pliki Word (*.doc)|*.doc";
                    break;
            }

            dlgReportSave.FileName = reportFileName;
            // The starting folder comes from the application's ReportPath option. It is read on
            // each export, so a changed option applies to the next save.
            dlgReportSave.InitialDirectory = Program.MainForm.AppOptions.FindOption(AppOption.ReportPath).Value;
            if (dlgReportSave.ShowDialog() != DialogResult.OK)
                return;

            // The user may change the name and folder in the dialog. The path the user chose, not
            // the proposed display name, is used for writing.
            reportFileName = dlgReportSave.FileName;
            try
            {
                Warning[] warnings;
                string[] streamIds;
                string mimeType, encoding;
                string extentsion;
                // Render returns the whole document in memory. The overload requires the out
                // values, but they are not used afterwards.
                var bytes = reportViewer.LocalReport.Render(reportFormat, null, out mimeType, out encoding,
                    out extentsion, out streamIds, out warnings);

                // FileMode.Create replaces an existing file of the same name. The save dialog asks
                // before overwriting by default.
                using (var stream = new System.IO.FileStream(reportFileName, System.IO.FileMode.Create))
                    stream.Write(bytes, 0, bytes.Length);
            }
            catch (Exception)
            {
                // Any rendering or file error ends in this single message, and the exception
                // details are not shown.
                ShowError("Nie udało się zapisać raportu.");
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            reportViewer = new global::Microsoft.Reporting.WinForms.ReportViewer();
            dlgReportSave = new System.Windows.Forms.SaveFileDialog();
            SuspendLayout();
            // 
            // reportViewer
            // 
            reportViewer.AutoSize = true;
            reportViewer.Dock = System.Windows.Forms.DockStyle.Fill;
            reportViewer.Location = new System.Drawing.Point(0, 0);
            reportViewer.Name = "reportViewer";
            reportViewer.Size = new System.Drawing.Size(869, 565);
            reportViewer.TabIndex = 4;
            reportViewer.ReportExport += new ExportEventHandler(reportViewer_ReportExport);
            reportViewer.Load += new System.EventHandler(reportViewer_Load);
            // 
            // UcViewReport
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(reportViewer);
            Name = "UcViewReport";
            Size = new System.Drawing.Size(869, 565);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
