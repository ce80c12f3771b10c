// Stand-in for the report viewer library (Microsoft.Reporting.WinForms), a renderer that is not to be
// had here. It lays out no report: RefreshReport shows, under the report's DisplayName and its
// parameters, the rows of each data source of LocalReport in a plain list. A data source's Value is a
// DataTable or an IEnumerable of objects. The columns are the fields that the .rdlc file at
// ReportPath declares for the data set of the data source's name, when the file and the data set are
// there; otherwise the table's columns or the objects' public properties.
// LocalReport.Render writes those rows as CSV text (UTF-8, comma-separated, a header line per data
// source, a blank line between data sources) whatever format is asked, and says so through mimeType
// "text/csv" and fileNameExtension "csv". The viewer's export menu offers that one format; it raises
// ReportExport first and, unless a handler cancels it, saves the rendered file itself.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Xml.Linq;

namespace Microsoft.Reporting.WinForms
{
    public delegate void ExportEventHandler(object sender, ReportExportEventArgs e);

    public enum PageCountMode
    {
        Actual,
        Estimate
    }

    public class ReportViewer : UserControl
    {
        private const string CsvFormat = "CSV";
        private readonly ToolStripDropDownButton _btExport;
        private readonly Label _lbTitle;
        private readonly Label _lbParameters;
        private readonly TableLayoutPanel _tlpTables;
        private IReportViewerMessages _messages;

        public event ExportEventHandler ReportExport;

        public ReportViewer()
        {
            LocalReport = new LocalReport();

            _btExport = new ToolStripDropDownButton { Text = "Eksportuj" };
            var miExportCsv = new ToolStripMenuItem(CsvFormat) { Tag = CsvFormat };
            miExportCsv.Click += miExport_Click;
            _btExport.DropDownItems.Add(miExportCsv);
            var toolStrip = new ToolStrip { Dock = DockStyle.Top };
            toolStrip.Items.Add(_btExport);

            _lbTitle = new Label { AutoSize = true, Font = new System.Drawing.Font(Font.FontFamily, 12F, System.Drawing.FontStyle.Bold) };
            _lbParameters = new Label { AutoSize = true };
            _tlpTables = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 1 };

            Controls.Add(_tlpTables);
            Controls.Add(toolStrip);
        }

        public LocalReport LocalReport { get; }

        public IReportViewerMessages Messages
        {
            get { return _messages; }
            set
            {
                _messages = value;
                _btExport.Text = value.ExportButtonToolTip;
                foreach (ToolStripItem item in _btExport.DropDownItems)
                {
                    item.Text = value.GetLocalizedNameForRenderingExtension((string)item.Tag) ?? (string)item.Tag;
                }
            }
        }

        /// <summary>
        /// Shows the title, the parameters and the rows of every data source as they are now.
        /// </summary>
        public void RefreshReport()
        {
            _tlpTables.SuspendLayout();
            _tlpTables.Controls.Clear();
            _tlpTables.RowStyles.Clear();

            _lbTitle.Text = LocalReport.DisplayName;
            _lbParameters.Text = string.Join("    ", LocalReport.Parameters.Select(p => p.Name + ": " + p.Value));
            _tlpTables.RowStyles.Add(new RowStyle(SizeType.AutoSize));
            _tlpTables.Controls.Add(_lbTitle);
            _tlpTables.RowStyles.Add(new RowStyle(SizeType.AutoSize));
            _tlpTables.Controls.Add(_lbParameters);

            var tables = LocalReport.GetTables();
            foreach (var table in tables)
            {
                var lvTable = new ListView
                {
                    Dock = DockStyle.Fill,
                    View = View.Details,
                    FullRowSelect = true,
                    GridLines = true
                };
                foreach (var column in table.Columns)
                {
                    lvTable.Columns.Add(column, 120);
                }
                foreach (var row in table.Rows)
                {
                    lvTable.Items.Add(new ListViewItem(row));
                }
                _tlpTables.RowStyles.Add(new RowStyle(SizeType.Percent, 100F / tables.Count));
                _tlpTables.Controls.Add(lvTable);
            }
            _tlpTables.RowCount = _tlpTables.RowStyles.Count;
            _tlpTables.ResumeLayout();
        }

        private void miExport_Click(object sender, EventArgs e)
        {
            var format = (string)((ToolStripItem)sender).Tag;
            var args = new ReportExportEventArgs(new RenderingExtension(format));
            ReportExport?.Invoke(this, args);
            if (args.Cancel)
                return;

            string mimeType, encoding, extension;
            string[] streams;
            Warning[] warnings;
            var bytes = LocalReport.Render(format, null, out mimeType, out encoding, out extension, out streams, out warnings);
            using (var dlgSave = new SaveFileDialog())
            {
                dlgSave.Filter = string.Format("Pliki {0} (*.{0})|*.{0}", extension);
                dlgSave.FileName = LocalReport.DisplayName + "." + extension;
                if (dlgSave.ShowDialog() != DialogResult.OK)
                    return;
                File.WriteAllBytes(dlgSave.FileName, bytes);
            }
        }
    }

    public class LocalReport
    {
        private readonly List<ReportParameter> _parameters = new List<ReportParameter>();

        public ReportDataSourceCollection DataSources { get; } = new ReportDataSourceCollection();

        public string ReportPath { get; set; }

        public string DisplayName { get; set; }

        internal IEnumerable<ReportParameter> Parameters
        {
            get { return _parameters; }
        }

        /// <summary>
        /// Keeps the parameters; one of a name already set replaces the earlier one.
        /// </summary>
        public void SetParameters(IEnumerable<ReportParameter> parameters)
        {
            foreach (var parameter in parameters)
            {
                _parameters.RemoveAll(p => p.Name == parameter.Name);
                _parameters.Add(parameter);
            }
        }

        /// <summary>
        /// The rows of every data source as CSV text, whatever the format asked.
        /// </summary>
        public byte[] Render(string format, string deviceInfo, out string mimeType, out string encoding,
            out string fileNameExtension, out string[] streams, out Warning[] warnings)
        {
            var csv = new StringBuilder();
            foreach (var table in GetTables())
            {
                if (csv.Length > 0)
                    csv.AppendLine();
                csv.AppendLine(string.Join(",", table.Columns.Select(ToCsvField)));
                foreach (var row in table.Rows)
                {
                    csv.AppendLine(string.Join(",", row.Select(ToCsvField)));
                }
            }

            mimeType = "text/csv";
            encoding = Encoding.UTF8.WebName;
            fileNameExtension = "csv";
            streams = new string[0];
            warnings = new Warning[0];
            return Encoding.UTF8.GetPreamble().Concat(Encoding.UTF8.GetBytes(csv.ToString())).ToArray();
        }

        private static string ToCsvField(string text)
        {
            if (text.IndexOfAny(new[] { ',', '"', '\r', '\n' }) < 0)
                return text;
            return "\"" + text.Replace("\"", "\"\"") + "\"";
        }

        internal List<ReportTable> GetTables()
        {
            var definition = ReportPath != null && File.Exists(ReportPath) ? XDocument.Load(ReportPath) : null;
            return DataSources.Select(d => ReadTable(d, definition)).ToList();
        }

        private static ReportTable ReadTable(ReportDataSource dataSource, XDocument definition)
        {
            var dataTable = dataSource.Value as DataTable;
            var objects = dataTable == null ? ((IEnumerable)dataSource.Value ?? new object[0]).Cast<object>().ToList() : null;

            // Column header and the name of the table column or property it is read from.
            List<KeyValuePair<string, string>> fields;
            var dataSet = definition?.Descendants().FirstOrDefault(x => x.Name.LocalName == "DataSet" && (string)x.Attribute("Name") == dataSource.Name);
            if (dataSet != null)
            {
                fields = dataSet.Descendants().Where(x => x.Name.LocalName == "Field")
                    .Select(x => new KeyValuePair<string, string>((string)x.Attribute("Name"),
                        x.Elements().Where(d => d.Name.LocalName == "DataField").Select(d => d.Value).FirstOrDefault() ?? (string)x.Attribute("Name")))
                    .ToList();
            }
            else if (dataTable != null)
            {
                fields = dataTable.Columns.Cast<DataColumn>().Select(c => new KeyValuePair<string, string>(c.ColumnName, c.ColumnName)).ToList();
            }
            else
            {
                fields = GetItemType(dataSource.Value, objects).GetProperties()
                    .Select(p => new KeyValuePair<string, string>(p.Name, p.Name)).ToList();
            }

            var table = new ReportTable { Columns = fields.Select(f => f.Key).ToList() };
            if (dataTable != null)
            {
                foreach (DataRow row in dataTable.Rows)
                {
                    table.Rows.Add(fields.Select(f => dataTable.Columns.Contains(f.Value) ? ToText(row[f.Value]) : "").ToArray());
                }
            }
            else
            {
                foreach (var item in objects)
                {
                    table.Rows.Add(fields.Select(f => ToText(item.GetType().GetProperty(f.Value)?.GetValue(item))).ToArray());
                }
            }
            return table;
        }

        /// <summary>
        /// The element type of an IEnumerable&lt;T&gt;, so that an empty list still has its columns;
        /// else the type of the first object.
        /// </summary>
        private static Type GetItemType(object value, List<object> objects)
        {
            var enumerable = value?.GetType().GetInterfaces()
                .FirstOrDefault(i => i.IsGenericType && i.GetGenericTypeDefinition() == typeof(IEnumerable<>));
            if (enumerable != null)
                return enumerable.GetGenericArguments()[0];
            return objects.Count > 0 ? objects[0].GetType() : typeof(object);
        }

        private static string ToText(object value)
        {
            return value == null || value == DBNull.Value ? "" : Convert.ToString(value, CultureInfo.CurrentCulture);
        }
    }

    internal class ReportTable
    {
        public List<string> Columns { get; set; }
        public List<string[]> Rows { get; } = new List<string[]>();
    }

    public class ReportDataSourceCollection : Collection<ReportDataSource>
    {
    }

    public class ReportDataSource
    {
        public ReportDataSource(string name, object value)
        {
            Name = name;
            Value = value;
        }

        public string Name { get; set; }

        public object Value { get; set; }
    }

    public class ReportParameter
    {
        public ReportParameter(string name, string value)
        {
            Name = name;
            Value = value;
        }

        public string Name { get; }

        public string Value { get; }
    }

    public class Warning
    {
    }

    public class RenderingExtension
    {
        internal RenderingExtension(string name)
        {
            Name = name;
        }

        public string Name { get; }
    }

    public class ReportExportEventArgs : CancelEventArgs
    {
        internal ReportExportEventArgs(RenderingExtension extension)
        {
            Extension = extension;
        }

        public RenderingExtension Extension { get; }
    }
}
