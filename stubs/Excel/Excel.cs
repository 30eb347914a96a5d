// Stand-in for Microsoft.Office.Interop.Excel (a host program): the members the program calls.
// SKELETON: declarations only; writing the workbook is still to be written.
namespace Microsoft.Office.Interop.Excel
{
    public enum XlSheetVisibility { xlSheetVisible = -1 }
    public enum XlHAlign { xlHAlignCenter = -4108 }
    public enum XlSaveAsAccessMode { xlNoChange = 1 }
    public enum XlSaveConflictResolution { xlOtherSessionChanges = 3 }

    public class Range
    {
        public object ColumnWidth;
        public object HorizontalAlignment;
    }

    public class _Worksheet
    {
        public XlSheetVisibility Visible;
    }

    public class _Workbook
    {
        public object ActiveSheet;
        public void SaveAs(object Filename, object FileFormat, object Password, object WriteResPassword, object ReadOnlyRecommended, object CreateBackup, XlSaveAsAccessMode AccessMode, object ConflictResolution, object AddToMru, object TextCodepage, object TextVisualLayout, object Local) { }
        public void Close(object SaveChanges, object Filename, object RouteWorkbook) { }
    }

    public class Workbooks
    {
        public _Workbook Add(object Template) { return new _Workbook(); }
    }

    public class Application
    {
        public bool Visible;
        public Workbooks Workbooks = new Workbooks();
        public void Quit() { }
    }
}
