// Stand-in for the ObjectListView library (BrightIdeasSoftware): rows, event arguments, header
// styles and the CSV exporter. Written from the program's own calls; see ObjectListView.cs.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace BrightIdeasSoftware
{
    /// <summary>
    /// The row of one model object.
    /// </summary>
    public class OLVListItem : ListViewItem
    {
        public OLVListItem(object rowObject, ListViewSubItem[] subItems) : base(subItems, -1)
        {
            RowObject = rowObject;
        }

        public object RowObject { get; }

        /// <summary>The cell of the column at the index, or null.</summary>
        public OLVListSubItem GetSubItem(int index)
        {
            return index >= 0 && index < SubItems.Count ? SubItems[index] as OLVListSubItem : null;
        }
    }

    /// <summary>
    /// One cell of an OLVListItem.
    /// </summary>
    public class OLVListSubItem : ListViewItem.ListViewSubItem
    {
        public OLVListSubItem(string text)
        {
            Text = text;
        }
    }

    public class FormatRowEventArgs : EventArgs
    {
        public FormatRowEventArgs(OLVListItem item)
        {
            Item = item;
        }

        public OLVListItem Item { get; }
        public object Model => Item.RowObject;
        /// <summary>Set to raise FormatCell for each cell of this row.</summary>
        public bool UseCellFormatEvents { get; set; }
    }

    public class FormatCellEventArgs : FormatRowEventArgs
    {
        public FormatCellEventArgs(OLVListItem item, int columnIndex, OLVListSubItem subItem) : base(item)
        {
            ColumnIndex = columnIndex;
            SubItem = subItem;
        }

        /// <summary>Index of the cell's column in the list's (shown) Columns.</summary>
        public int ColumnIndex { get; }
        public OLVListSubItem SubItem { get; }
    }

    public class AfterSortingEventArgs : EventArgs
    {
        public AfterSortingEventArgs(OLVColumn columnToSort, SortOrder sortOrder)
        {
            ColumnToSort = columnToSort;
            SortOrder = sortOrder;
        }

        public OLVColumn ColumnToSort { get; }
        public SortOrder SortOrder { get; }
    }

    /// <summary>
    /// Header colours of an ObjectListView for the normal, hot and pressed header.
    /// </summary>
    public class HeaderFormatStyle : Component
    {
        public HeaderStateStyle Normal { get; set; } = new HeaderStateStyle();
        public HeaderStateStyle Hot { get; set; } = new HeaderStateStyle();
        public HeaderStateStyle Pressed { get; set; } = new HeaderStateStyle();
    }

    public class HeaderStateStyle
    {
        /// <summary>Empty keeps the usual header background.</summary>
        public Color BackColor { get; set; }
    }

    /// <summary>
    /// Writes the rows of an ObjectListView as text: the shown columns in their display order,
    /// each cell as the list shows it.
    /// </summary>
    public class OLVExporter
    {
        public enum ExportFormat
        {
            CSV
        }

        private readonly ObjectListView _listView;

        public OLVExporter(ObjectListView olv)
        {
            _listView = olv;
        }

        public bool IncludeColumnHeaders { get; set; }

        /// <summary>
        /// CSV: comma separated, CRLF line ends; a value holding a comma, quote or line break is
        /// quoted, with its quotes doubled.
        /// </summary>
        public string ExportTo(ExportFormat format)
        {
            var columns = _listView.Columns.OfType<OLVColumn>().OrderBy(c => c.DisplayIndex).ToList();
            var sb = new StringBuilder();
            if (IncludeColumnHeaders)
                AppendLine(sb, columns.Select(c => c.Text));
            foreach (OLVListItem item in _listView.Items)
                AppendLine(sb, columns.Select(c => item.SubItems[c.Index].Text));
            return sb.ToString();
        }

        private static void AppendLine(StringBuilder sb, IEnumerable<string> values)
        {
            sb.Append(string.Join(",", values.Select(Quote))).Append("\r\n");
        }

        private static string Quote(string value)
        {
            if (value == null) return "";
            if (value.IndexOfAny(new[] { ',', '"', '\r', '\n' }) < 0) return value;
            return "\"" + value.Replace("\"", "\"\"") + "\"";
        }
    }
}
