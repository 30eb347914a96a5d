// Stand-in for DataDynamics ActiveReports 3 (a report renderer): the members the program calls.
// SKELETON: declarations only; the rendering, viewer and printing are still to be written.
using System;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace DataDynamics.ActiveReports
{
    public class PageSettings
    {
        public PaperKind PaperKind;
    }

    public class Label
    {
        public string Text = "";
        public bool Visible = true;
    }

    public class Detail
    {
        public event EventHandler Format;
    }

    public class ActiveReport3
    {
        public object DataSource;
        public PageSettings PageSettings = new PageSettings();
        public Document.Document Document = new Document.Document("ARNet Document");

        public void LoadLayout(string fileName) { }
        public void Run() { }
        public void Run(bool syncDocument) { }
    }
}

namespace DataDynamics.ActiveReports.Document
{
    public class Printer : PrintDocument
    {
        public PaperSize PaperSize;
    }

    public class Document
    {
        public Printer Printer = new Printer();

        public Document(string name) { }

        public void Print(bool showPrintDialog, bool showStatusDialog, bool usePrintingThread) { }
    }
}

namespace DataDynamics.ActiveReports.Toolbar
{
    public enum ButtonStyle { Icon, Text, TextAndIcon }

    public class Button
    {
        public string Caption, ToolTip;
        public int ImageIndex, Id;
        public ButtonStyle ButtonStyle;
    }
}

namespace DataDynamics.ActiveReports.Viewer
{
    public enum ViewType { Normal, Continuous, Multipage }

    public class ReportViewer
    {
        public System.Drawing.Color BackColor;
        public int CurrentPage, MultiplePageCols, MultiplePageRows;
        public ViewType ViewType;
    }

    public class TableOfContents
    {
        public string Text;
        public int Width;
    }

    public class ViewerToolbar
    {
        public System.Drawing.Font Font;
        public System.Collections.ArrayList Tools = new System.Collections.ArrayList();
    }

    public class Viewer : UserControl
    {
        public DataDynamics.ActiveReports.Document.Document Document;
        public ReportViewer ReportViewer = new ReportViewer();
        public TableOfContents TableOfContents = new TableOfContents();
        public ViewerToolbar Toolbar = new ViewerToolbar();
        public int TabTitleLength;
    }
}
