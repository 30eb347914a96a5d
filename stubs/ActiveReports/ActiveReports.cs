// Stand-in for DataDynamics ActiveReports 3 (a report renderer, not to be had here): only the
// members the program calls. It is a plain text renderer, not a rebuild of the real one:
// ActiveReport3.Run lays the report out as lines of text on pages — the layout's own labels (a
// label bound by DataField takes the value of the row) and, for each row of the DataSource, each
// field as "name: value". The Viewer shows those pages; Document.Print prints them through
// System.Drawing.Printing on the default printer. LoadLayout reads the labels of a layout file
// (an .rpx is XML) and throws, as the real one does, when the file is missing or not XML.
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.Xml;

namespace DataDynamics.ActiveReports
{
    /// <summary>报表的纸张设置</summary>
    public class PageSettings
    {
        public PaperKind PaperKind;
    }

    /// <summary>报表上的控件：有 DataField 的控件运行时取当前行该字段的值</summary>
    public class ARControl
    {
        public string Name = "";
        public string Text = "";
        public string DataField = "";
        public bool Visible = true;
        /// <summary>位置与大小（设计器里是英寸）；同一 Top 的控件排在同一行</summary>
        public float Left, Top, Width, Height;
    }

    /// <summary>标签</summary>
    public class Label : ARControl
    {
    }

    /// <summary>报表的一节：页眉、页脚等只输出一次</summary>
    public class Section
    {
        public string Name = "";
        public float Height;
        public List<ARControl> Controls = new List<ARControl>();
        /// <summary>每输出一次之前（控件已取到当前行的值）触发</summary>
        public event EventHandler Format;

        internal void OnFormat()
        {
            if (Format != null)
            {
                Format(this, EventArgs.Empty);
            }
        }
    }

    /// <summary>明细节：数据源的每一行输出一次</summary>
    public class Detail : Section
    {
    }

    /// <summary>报表：绑定数据源，Run 生成 Document 的各页</summary>
    public class ActiveReport3
    {
        public object DataSource;
        /// <summary>
        /// This stub never reads PaperKind; page size comes only from Printer.PaperSize, or A4 if
        /// that is null. ActiveReports lays out pages by the report's own page settings.
        /// </summary>
        public PageSettings PageSettings = new PageSettings();
        public List<Section> Sections = new List<Section>();
        private DataDynamics.ActiveReports.Document.Document document;

        public ActiveReport3()
        {
            document = new DataDynamics.ActiveReports.Document.Document(GetType().Name);
        }

        public DataDynamics.ActiveReports.Document.Document Document
        {
            get { return document; }
        }

        /// <summary>读入报表布局文件（.rpx，XML）：各节和节里的控件（名称、文字、绑定字段、位置）。
        /// 文件不存在或不是 XML 时抛出异常</summary>
        public void LoadLayout(string fileName)
        {
            XmlDocument xml = new XmlDocument();
            xml.Load(fileName);
            Sections.Clear();
            foreach (XmlElement jie in xml.GetElementsByTagName("Section"))
            {
                Section section = jie.GetAttribute("Type").EndsWith("Detail") ? new Detail() : new Section();
                section.Name = jie.GetAttribute("Name");
                foreach (XmlElement k in jie.GetElementsByTagName("Control"))
                {
                    // Every control in the layout becomes a Label whatever its kind, and only
                    // Name, Text or Caption, DataField, Visible, Left and Top are read, so Width
                    // and Height stay 0. ActiveReports creates each control type from the layout
                    // with all of its properties.
                    Label label = new Label();
                    label.Name = k.GetAttribute("Name");
                    label.Text = k.HasAttribute("Text") ? k.GetAttribute("Text") : k.GetAttribute("Caption");
                    label.DataField = k.GetAttribute("DataField");
                    label.Visible = k.GetAttribute("Visible") != "0" && k.GetAttribute("Visible").ToLower() != "false";
                    float.TryParse(k.GetAttribute("Left"), System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out label.Left);
                    float.TryParse(k.GetAttribute("Top"), System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out label.Top);
                    section.Controls.Add(label);
                }
                Sections.Add(section);
            }
        }

        public void Run()
        {
            Run(false);
        }

        /// <summary>生成报表。syncDocument 在这里不起作用：两种方式都在本线程一次生成全部页</summary>
        public void Run(bool syncDocument)
        {
            List<string> hang = new List<string>();
            int mingxi = Sections.FindIndex(delegate (Section s) { return s is Detail; });
            // 明细节之前的各节（报表头、页眉）输出一次
            for (int i = 0; i < (mingxi < 0 ? Sections.Count : mingxi); i++)
            {
                shuchu(Sections[i], null, hang);
            }
            DataView view = DataSource as DataView;
            if (view == null && DataSource is DataTable)
            {
                view = ((DataTable)DataSource).DefaultView;
            }
            if (view == null)
            {
                // 没有数据源：明细输出一次
                if (mingxi >= 0)
                {
                    shuchu(Sections[mingxi], null, hang);
                }
            }
            else
            {
                foreach (DataRowView row in view)
                {
                    if (mingxi >= 0)
                    {
                        shuchu(Sections[mingxi], row, hang);
                    }
                    foreach (DataColumn col in view.Table.Columns)
                    {
                        // Here every column of every row is also written out as "name: value",
                        // followed by a blank line. ActiveReports prints only what the report's
                        // controls show, so a real report never contains this dump.
                        hang.Add(col.ColumnName + ": " + Convert.ToString(row[col.ColumnName]));
                    }
                    hang.Add("");
                }
            }
            // 明细节之后的各节（页脚、报表尾）输出一次
            for (int i = mingxi + 1; mingxi >= 0 && i < Sections.Count; i++)
            {
                shuchu(Sections[i], null, hang);
            }
            document.paiban(hang);
        }

        /// <summary>一节输出为文字行：绑定的控件取当前行的值，触发 Format，可见控件按 Top、Left 排列，
        /// 同一 Top 的排在同一行</summary>
        private void shuchu(Section section, DataRowView row, List<string> hang)
        {
            foreach (ARControl c in section.Controls)
            {
                if (row != null && c.DataField.Length > 0 && row.DataView.Table.Columns.Contains(c.DataField))
                {
                    c.Text = Convert.ToString(row[c.DataField]);
                }
            }
            section.OnFormat();
            List<ARControl> kongjian = section.Controls.FindAll(delegate (ARControl c) { return c.Visible; });
            kongjian.Sort(delegate (ARControl a, ARControl b) { return a.Top != b.Top ? a.Top.CompareTo(b.Top) : a.Left.CompareTo(b.Left); });
            for (int i = 0; i < kongjian.Count; i++)
            {
                if (i > 0 && kongjian[i].Top == kongjian[i - 1].Top)
                {
                    hang[hang.Count - 1] += "  " + kongjian[i].Text;
                }
                else
                {
                    hang.Add(kongjian[i].Text);
                }
            }
        }
    }
}

namespace DataDynamics.ActiveReports.Document
{
    /// <summary>打印机：PaperSize 为报表自定的纸张（空则用打印机的纸张）</summary>
    public class Printer : PrintDocument
    {
        public PaperSize PaperSize;
    }

    /// <summary>报表生成的一页：文字行</summary>
    public class Page
    {
        public List<string> Lines = new List<string>();
    }

    /// <summary>报表生成的文档：各页文字，可在 Viewer 里显示，可打印</summary>
    public class Document
    {
        /// <summary>字体、页边距（1/100 英寸）</summary>
        internal static readonly Font Ziti = new Font("宋体", 10f);
        internal const int Bianju = 40;

        public string Name;
        public Printer Printer = new Printer();
        public List<Page> Pages = new List<Page>();
        /// <summary>排版用的纸张大小（1/100 英寸），Run 时取 Printer.PaperSize，否则 A4</summary>
        internal int PageWidth = 827, PageHeight = 1169;

        public Document(string name)
        {
            Name = name;
        }

        internal static float Hanggao
        {
            get { return Ziti.GetHeight(100f); }
        }

        /// <summary>文字行按纸张高度分页</summary>
        internal void paiban(List<string> hang)
        {
            if (Printer.PaperSize != null)
            {
                PageWidth = Printer.PaperSize.Width;
                PageHeight = Printer.PaperSize.Height;
            }
            // The stub splits plain text lines across pages by the number of 10-point lines that
            // fit in the page height; ActiveReports draws each section's controls at their own
            // positions and sizes.
            int meiye = Math.Max(1, (int)((PageHeight - 2 * Bianju) / Hanggao));
            Pages.Clear();
            for (int i = 0; i == 0 || i < hang.Count; i += meiye)
            {
                Page page = new Page();
                page.Lines.AddRange(hang.GetRange(i, Math.Min(meiye, hang.Count - i)));
                Pages.Add(page);
            }
        }

        /// <summary>画一页（单位 1/100 英寸），从 hang 行画起，画到 di 为止；返回画到的行</summary>
        internal static int huaye(Graphics g, Page page, int hang, float zuo, float shang, float di)
        {
            float y = shang;
            while (hang < page.Lines.Count && (y == shang || y + Hanggao <= di))
            {
                g.DrawString(page.Lines[hang], Ziti, Brushes.Black, zuo, y);
                y += Hanggao;
                hang++;
            }
            return hang;
        }

        /// <summary>打印各页。程序只用 Print(false, false, false)：不弹打印对话框，不显示状态窗，
        /// 在本线程打印到默认打印机。一页在打印纸上放不下时续到下一张纸</summary>
        public void Print(bool showPrintDialog, bool showStatusDialog, bool usePrintingThread)
        {
            int ye = 0, hang = 0;
            PrintPageEventHandler dayinye = delegate (object sender, PrintPageEventArgs e)
            {
                // Mono 的打印画布以点（1/72 英寸）为单位，不理会 PageUnit，且各页用同一画布：
                // 每页重设为排版用的 1/100 英寸
                e.Graphics.ResetTransform();
                e.Graphics.ScaleTransform(72f / 100f, 72f / 100f);
                if (ye < Pages.Count)
                {
                    hang = huaye(e.Graphics, Pages[ye], hang, e.PageBounds.Left + Bianju, e.PageBounds.Top + Bianju, e.PageBounds.Bottom - Bianju);
                    if (hang >= Pages[ye].Lines.Count)
                    {
                        ye++;
                        hang = 0;
                    }
                }
                e.HasMorePages = ye < Pages.Count;
            };
            Printer.DocumentName = Name;
            Printer.PrintController = new StandardPrintController();
            if (Printer.PaperSize != null)
            {
                Printer.DefaultPageSettings.PaperSize = Printer.PaperSize;
            }
            Printer.PrintPage += dayinye;
            try
            {
                Printer.Print();
            }
            finally
            {
                Printer.PrintPage -= dayinye;
            }
        }
    }
}

namespace DataDynamics.ActiveReports.Toolbar
{
    public enum ButtonStyle { Icon, Text, TextAndIcon }

    /// <summary>预览工具栏的按钮（没有图标，显示 Caption）</summary>
    public class Button
    {
        public string Caption = "", ToolTip = "";
        public int ImageIndex, Id;
        public ButtonStyle ButtonStyle = ButtonStyle.Icon;
    }
}

namespace DataDynamics.ActiveReports.Viewer
{
    using DataDynamics.ActiveReports.Document;
    using ToolButton = DataDynamics.ActiveReports.Toolbar.Button;

    public enum ViewType { Normal, Continuous, Multipage }

    /// <summary>预览区：背景色、当前页（从 0 起）</summary>
    public class ReportViewer
    {
        private readonly Viewer viewer;
        private int currentPage;
        public int MultiplePageCols, MultiplePageRows;
        public ViewType ViewType;

        internal ReportViewer(Viewer viewer)
        {
            this.viewer = viewer;
        }

        public Color BackColor
        {
            get { return viewer.yemianqu.BackColor; }
            set { viewer.yemianqu.BackColor = value; }
        }

        public int CurrentPage
        {
            get { return currentPage; }
            set
            {
                currentPage = value;
                viewer.xianshi();
            }
        }
    }

    /// <summary>目录（报表没有书签，目录不显示）</summary>
    public class TableOfContents
    {
        public string Text;
        public int Width;
    }

    /// <summary>工具栏的按钮表：增删后工具栏随之重排</summary>
    public class ToolCollection : System.Collections.ObjectModel.Collection<ToolButton>
    {
        internal EventHandler Changed;

        protected override void InsertItem(int index, ToolButton item)
        {
            base.InsertItem(index, item);
            if (Changed != null) Changed(this, EventArgs.Empty);
        }

        protected override void RemoveItem(int index)
        {
            base.RemoveItem(index);
            if (Changed != null) Changed(this, EventArgs.Empty);
        }
    }

    /// <summary>工具栏：默认按钮 上一页(Id 1)、下一页(Id 2)、打印(Id 3)；其它 Id 的按钮不做事</summary>
    public class ViewerToolbar
    {
        private readonly ToolStrip strip;
        public ToolCollection Tools = new ToolCollection();

        internal ViewerToolbar(ToolStrip strip)
        {
            this.strip = strip;
        }

        public Font Font
        {
            get { return strip.Font; }
            set { strip.Font = value; }
        }
    }

    /// <summary>报表预览：Document 的各页一页接一页地显示在滚动区里，翻页滚到该页</summary>
    public class Viewer : UserControl
    {
        private Document document;
        private readonly ToolStrip gongjulan = new ToolStrip();
        private readonly ToolStripLabel yeshu = new ToolStripLabel();
        internal readonly Panel yemianqu = new Panel();
        public ReportViewer ReportViewer;
        public TableOfContents TableOfContents = new TableOfContents();
        public ViewerToolbar Toolbar;
        public int TabTitleLength;

        public Viewer()
        {
            ReportViewer = new ReportViewer(this);
            Toolbar = new ViewerToolbar(gongjulan);
            gongjulan.GripStyle = ToolStripGripStyle.Hidden;
            yemianqu.Dock = DockStyle.Fill;
            yemianqu.AutoScroll = true;
            Controls.Add(yemianqu);
            Controls.Add(gongjulan);
            Toolbar.Tools.Add(anniu("上一页", 1));
            Toolbar.Tools.Add(anniu("下一页", 2));
            Toolbar.Tools.Add(anniu("打印", 3));
            Toolbar.Tools.Changed += delegate { chonglie(); };
            chonglie();
        }

        private static ToolButton anniu(string caption, int id)
        {
            ToolButton b = new ToolButton();
            b.Caption = caption;
            b.ToolTip = caption;
            b.Id = id;
            b.ButtonStyle = DataDynamics.ActiveReports.Toolbar.ButtonStyle.Text;
            return b;
        }

        public Document Document
        {
            get { return document; }
            set
            {
                document = value;
                ReportViewer.CurrentPage = 0;
            }
        }

        /// <summary>大小由窗体设定，不随内容变</summary>
        public override Size GetPreferredSize(Size proposedSize)
        {
            return Size;
        }

        /// <summary>按 Tools 重排工具栏</summary>
        private void chonglie()
        {
            gongjulan.Items.Clear();
            foreach (ToolButton b in Toolbar.Tools)
            {
                ToolStripButton item = new ToolStripButton(b.Caption);
                item.ToolTipText = b.ToolTip;
                int id = b.Id;
                item.Click += delegate { gongju(id); };
                gongjulan.Items.Add(item);
            }
            gongjulan.Items.Add(yeshu);
        }

        private void gongju(int id)
        {
            int yeshuliang = document == null ? 0 : document.Pages.Count;
            if (id == 1 && ReportViewer.CurrentPage > 0)
            {
                ReportViewer.CurrentPage--;
            }
            else if (id == 2 && ReportViewer.CurrentPage < yeshuliang - 1)
            {
                ReportViewer.CurrentPage++;
            }
            else if (id == 3 && yeshuliang > 0)
            {
                document.Print(false, false, false);
            }
        }

        /// <summary>显示各页（页间隔 10 像素），滚到当前页</summary>
        internal void xianshi()
        {
            int yeshuliang = document == null ? 0 : document.Pages.Count;
            yemianqu.AutoScrollPosition = Point.Empty;
            while (yemianqu.Controls.Count > yeshuliang)
            {
                yemianqu.Controls[yeshuliang].Dispose();
            }
            for (int i = 0; i < yeshuliang; i++)
            {
                if (i == yemianqu.Controls.Count)
                {
                    yemianqu.Controls.Add(new YemianKongjian());
                }
                YemianKongjian yemian = (YemianKongjian)yemianqu.Controls[i];
                yemian.xianshi(document.Pages[i], document.PageWidth, document.PageHeight);
                yemian.Location = new Point(10, 10 + i * (yemian.Height + 10));
            }
            if (ReportViewer.CurrentPage >= 0 && ReportViewer.CurrentPage < yeshuliang)
            {
                yemianqu.AutoScrollPosition = new Point(0, yemianqu.Controls[ReportViewer.CurrentPage].Top - 10);
                yeshu.Text = (ReportViewer.CurrentPage + 1) + "/" + yeshuliang;
            }
            else
            {
                yeshu.Text = "";
            }
        }

        /// <summary>一页纸：白底，按屏幕分辨率把 1/100 英寸换成像素</summary>
        private class YemianKongjian : Control
        {
            private Page page;

            public YemianKongjian()
            {
                DoubleBuffered = true;
                BackColor = Color.White;
            }

            public void xianshi(Page page, int kuan, int gao)
            {
                this.page = page;
                using (Graphics g = CreateGraphics())
                {
                    Size = new Size((int)(kuan * g.DpiX / 100f), (int)(gao * g.DpiY / 100f));
                }
                Invalidate();
            }

            protected override void OnPaint(PaintEventArgs e)
            {
                base.OnPaint(e);
                if (page == null) return;
                e.Graphics.ScaleTransform(e.Graphics.DpiX / 100f, e.Graphics.DpiY / 100f);
                Document.huaye(e.Graphics, page, 0, Document.Bianju, Document.Bianju, float.MaxValue);
            }
        }
    }
}
