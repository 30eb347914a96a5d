/*
 * Prints a weighing slip in receipt style by one of two routes. yulan1 shows the preview window
 * and waits for it to close. dayin has no window: a MaopiView2 that is never shown fills the
 * shared print table, the table is read back from the database, and a report chosen from the style
 * name in main.xpbangdan prints it with no dialogs. The fill has to come first, because the report
 * sees only the rows the table holds when the select runs.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Drawing.Printing;
using System.Windows.Forms;

using DataDynamics.ActiveReports;
namespace JALBELIO
{
    /// <summary>
    /// 小票：预览（MaopiView2）和直接打印。样式为 main.xpbangdan：xp01 到 xp16，或含“扩展打印自定义”的报表文件。
    /// </summary>
    class yulan2
    {
        //预先查看
        public static void yulan1(string yangshi, string liushuihao)
        {
            MaopiView2 frm_show = new MaopiView2(yangshi, liushuihao);
            // ShowDialog is modal, so yulan1 returns only after the preview is closed.
            frm_show.ShowDialog();
        }
        /// <summary>
        /// 不预览直接打印：像预览窗口一样先把这张磅单填进打印表，再按设定的样式（或自定义报表文件）
        /// 生成并打印到默认打印机。出错时不提示。
        /// </summary>
        public static void dayin(string liushuihao)
        {
            try
            {
                // This is the only problem the user is told about; any exception further down is
                // swallowed by the empty catch, and nothing prints.
                if (PrinterSettings.InstalledPrinters.Count == 0)//电脑没有安装打印机的情况
                {
                    MessageBox.Show("您还没有添加打印机！");
                }
                else
                {
                    // The style is read once, and the same value goes to the fill form and to the
                    // choice of report.
                    string yangshi = Form1denglu.main.xpbangdan;
                    // 填充打印表，与预览窗口打开时相同
                    using (MaopiView2 tianchong = new MaopiView2(yangshi, liushuihao))
                    {
                        // The form is constructed only for this call and is disposed at the end of
                        // the using block; "wubujiabujian" is passed through unchanged.
                        tianchong.tianchongemp(liushuihao, "wubujiabujian");
                    }
                    DataSet ds = new DataSet();
                    // The table name from main.emplianwang is joined into the select text, and
                    // main.SQL is the connection string, so Fill opens its own connection and
                    // closes it again.
                    OleDbDataAdapter odda = new OleDbDataAdapter("select * from " + Form1denglu.main.emplianwang, Form1denglu.main.SQL);
                    // The DataSet holds only this table, which is why the report below can use
                    // Tables[0].
                    odda.Fill(ds, Form1denglu.main.emplianwang);
                    ActiveReport3 rpt = null;
                    // A style containing this marker is treated as a layout file path; if
                    // LoadLayout throws because the file is missing or is not XML, the catch ends
                    // the call without printing.
                    if (yangshi.Contains("扩展打印自定义"))
                    {
                        rpt = new ActiveReport3();
                        rpt.LoadLayout(yangshi);//CRPT文件名
                    }
                    else
                    {
                        // 样式名不在其中时不打印，与预览窗口不显示相同
                        switch (yangshi)
                        {
                            case "xp01":
                                rpt = new ReportTemplate01();
                                break;
                            case "xp02":
                                rpt = new ReportTemplate02();
                                break;
                            case "xp03":
                                rpt = new ReportTemplate03();
                                break;
                            case "xp04":
                                rpt = new ReportTemplate04();
                                break;
                            case "xp05":
                                rpt = new ReportTemplate05();
                                break;
                            case "xp06":
                                rpt = new ReportTemplate06();
                                break;
                            case "xp07":
                                rpt = new ReportTemplate07();
                                break;
                            case "xp08":
                                rpt = new ReportTemplate08();
                                break;
                            case "xp09":
                                rpt = new ReportTemplate09();
                                break;
                            case "xp10":
                                rpt = new ReportTemplate10();
                                break;
                            case "xp11":
                                rpt = new ReportTemplate11();
                                break;
                            case "xp12":
                                rpt = new ReportTemplate12();
                                break;
                            case "xp13":
                                rpt = new ReportTemplate13();
                                break;
                            case "xp14":
                                rpt = new ReportTemplate14();
                                break;
                            case "xp15":
                                rpt = new ReportTemplate15();
                                break;
                            case "xp16":
                                rpt = new ReportTemplate16();
                                break;
                        }
                    }
                    if (rpt != null)
                    {
                        // The report reads the filled table through its default view. Run builds
                        // the pages, and the three false flags to Print mean no print dialog, no
                        // status window and no separate thread.
                        rpt.DataSource = ds.Tables[0].DefaultView;
                        rpt.Run(false);
                        rpt.Document.Print(false, false, false);
                    }
                }
            }
            catch
            { }
        }
    }
}
