// Stand-in for the Excel interop assembly (Microsoft.Office.Interop.Excel): Excel is a host program
// that is not to be had here. Placeholder types; the export issue completes them.
namespace Microsoft.Office.Interop.Excel
{
    public class Application { }
    public class Workbook { }
    public class Worksheet { }
}
