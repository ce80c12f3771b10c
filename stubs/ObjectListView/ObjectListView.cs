// Stand-in for the ObjectListView library (BrightIdeasSoftware), which is not to be had here.
// Placeholder; the UI issue completes it on the WinForms ListView.
using System.Windows.Forms;

namespace BrightIdeasSoftware
{
    public class ObjectListView : ListView { }

    public class OLVExporter
    {
        public enum ExportFormat { CSV }
        public OLVExporter(ObjectListView olv) { }
        public bool IncludeColumnHeaders { get; set; }
        public string ExportTo(ExportFormat format) { return ""; }
    }
}
