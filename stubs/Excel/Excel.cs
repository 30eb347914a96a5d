// Stand-in for Microsoft.Office.Interop.Excel (a host program): the members the program calls
// (JiluChaxun.ExportExcel). A workbook has one sheet; Application.Cells and Application.Columns
// act on the active sheet as in Excel; SaveAs writes a real Excel 97-2003 workbook (.xls) through
// NPOI (HSSF).
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;

namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// Workbooks.Add makes the current workbook, and Application.Cells and Columns build Range
    /// objects over its single NPOI sheet, so Add must be called before either.
    /// </summary>
    public enum XlSheetVisibility { xlSheetVisible = -1 }
    public enum XlHAlign { xlHAlignCenter = -4108 }
    public enum XlSaveAsAccessMode { xlNoChange = 1 }
    public enum XlSaveConflictResolution { xlOtherSessionChanges = 3 }

    /// <summary>单元格区域：工作表的全部单元格（Cells）、全部列（Columns）或其中一列</summary>
    public class Range
    {
        readonly _Worksheet sheet;
        readonly bool lie;
        readonly int lieHao = -1;

        internal Range(_Worksheet sheet, bool lie, int lieHao)
        {
            this.sheet = sheet;
            this.lie = lie;
            this.lieHao = lieHao;
        }

        /// <summary>Cells[行, 列]（从 1 数起）取得或写入单元格的值；Columns["A", Missing] 取得一列</summary>
        public object this[object RowIndex, object ColumnIndex]
        {
            get
            {
                if (lie)
                    return new Range(sheet, true, LieHao(RowIndex));
                ICell cell = sheet.Danyuange(System.Convert.ToInt32(RowIndex) - 1, System.Convert.ToInt32(ColumnIndex) - 1);
                // Reading gives the cell's text, unlike Excel, where Cells[row, column] gives a
                // Range.
                return cell.StringCellValue;
            }
            set
            {
                ICell cell = sheet.Danyuange(System.Convert.ToInt32(RowIndex) - 1, System.Convert.ToInt32(ColumnIndex) - 1);
                // Every value is stored as text, while Excel keeps numbers as numbers.
                cell.SetCellValue(value == null ? "" : value.ToString());
            }
        }

        /// <summary>列宽（字符数）</summary>
        public object ColumnWidth
        {
            set { sheet.Biao.SetColumnWidth(lieHao, (int)(System.Convert.ToDouble(value) * 256)); }
        }

        /// <summary>水平对齐：应用到这一列已有的单元格</summary>
        public object HorizontalAlignment
        {
            set
            {
                // Any alignment other than centring is ignored here, unlike Excel.
                if ((XlHAlign)value != XlHAlign.xlHAlignCenter)
                    return;
                ICellStyle style = sheet.Biao.Workbook.CreateCellStyle();
                style.Alignment = NPOI.SS.UserModel.HorizontalAlignment.Center;
                sheet.Biao.SetDefaultColumnStyle(lieHao, style);
                for (int i = 0; i <= sheet.Biao.LastRowNum; i++)
                {
                    IRow row = sheet.Biao.GetRow(i);
                    ICell cell = row == null ? null : row.GetCell(lieHao);
                    if (cell != null)
                        cell.CellStyle = style;
                }
            }
        }

        /// <summary>"A" → 0, "B" → 1 … "AA" → 26；数字按从 1 数起</summary>
        static int LieHao(object lie)
        {
            if (!(lie is string))
                return System.Convert.ToInt32(lie) - 1;
            int n = 0;
            foreach (char c in ((string)lie).ToUpperInvariant())
                n = n * 26 + (c - 'A' + 1);
            return n - 1;
        }
    }

    public class _Worksheet
    {
        public XlSheetVisibility Visible = XlSheetVisibility.xlSheetVisible;
        internal ISheet Biao;

        internal _Worksheet(ISheet biao)
        {
            Biao = biao;
        }

        internal ICell Danyuange(int hang, int lie)
        {
            IRow row = Biao.GetRow(hang) ?? Biao.CreateRow(hang);
            return row.GetCell(lie) ?? row.CreateCell(lie);
        }
    }

    public class _Workbook
    {
        internal HSSFWorkbook Gongzuobu = new HSSFWorkbook();
        public object ActiveSheet;

        internal _Workbook()
        {
            ActiveSheet = new _Worksheet(Gongzuobu.CreateSheet("Sheet1"));
        }

        /// <summary>写成 .xls 文件（其余参数与 Excel 相同，这里不用）</summary>
        public void SaveAs(object Filename, object FileFormat, object Password, object WriteResPassword, object ReadOnlyRecommended, object CreateBackup, XlSaveAsAccessMode AccessMode, object ConflictResolution, object AddToMru, object TextCodepage, object TextVisualLayout, object Local)
        {
            using (System.IO.FileStream fs = new System.IO.FileStream(Filename.ToString().Replace('\\', '/'), System.IO.FileMode.Create))
                Gongzuobu.Write(fs);
        }

        /// <summary>关闭工作簿；未保存的内容丢弃</summary>
        public void Close(object SaveChanges, object Filename, object RouteWorkbook)
        {
            Gongzuobu.Close();
        }
    }

    public class Workbooks
    {
        internal _Workbook Huodong;

        /// <summary>新建一个只有 Sheet1 的工作簿，成为当前工作簿</summary>
        public _Workbook Add(object Template)
        {
            Huodong = new _Workbook();
            return Huodong;
        }
    }

    public class Application
    {
        public bool Visible;
        public Workbooks Workbooks = new Workbooks();

        /// <summary>当前工作表的全部单元格</summary>
        public Range Cells
        {
            get { return new Range((_Worksheet)Workbooks.Huodong.ActiveSheet, false, -1); }
        }

        /// <summary>当前工作表的全部列</summary>
        public Range Columns
        {
            get { return new Range((_Worksheet)Workbooks.Huodong.ActiveSheet, true, -1); }
        }

        /// <summary>
        /// Does nothing here, unlike Excel, where Quit ends the application.
        /// </summary>
        public void Quit() { }
    }
}
