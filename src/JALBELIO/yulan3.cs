/*
 * Prints a dispatch slip with no preview, following the same steps as the receipt printer. It
 * picks the style, fills the shared print table through a Paicheyulan form that is never shown,
 * reads that table back, and prints it with a report chosen from the style. Unknown style names
 * and any exception print nothing.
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
    /// 派车单：直接打印。样式同记录查询打开派车单预览时的选择：启用自定义时为 main.paichebangdanfile，否则为 main.paicheyangshi（yangshi1 到 yangshi9）。
    /// </summary>
    class yulan3
    {
        /// <summary>
        /// 不预览直接打印：像预览窗口一样先把这张磅单填进打印表，再按设定的样式（或自定义报表文件）
        /// 生成并打印到默认打印机。出错时不提示。
        /// </summary>
        public static void dayin(string liushuihao)
        {
            try
            {
                if (PrinterSettings.InstalledPrinters.Count == 0)//电脑没有安装打印机的情况
                {
                    MessageBox.Show("您还没有添加打印机！");
                }
                else
                {
                    string yangshi;
                    // Only the exact string "1" selects the custom file. Any other value,
                    // including an empty one, falls back to the built-in style name.
                    if (Form1denglu.main.qiyongpaichezidingyi == "1")
                    {
                        yangshi = Form1denglu.main.paichebangdanfile;
                    }
                    else
                    {
                        yangshi = Form1denglu.main.paicheyangshi;
                    }
                    // 填充打印表，与预览窗口打开时相同
                    using (Paicheyulan tianchong = new Paicheyulan(yangshi, liushuihao))
                    {
                        // Paicheyulan is built only to fill the table and is disposed without
                        // being displayed; "chicibuzhixing" is passed through unchanged.
                        tianchong.tianchongemp(liushuihao, "chicibuzhixing");
                    }
                    DataSet ds = new DataSet();
                    // The select reads the table the fill step has just written; main.emplianwang
                    // names it and main.SQL is the connection string.
                    OleDbDataAdapter odda = new OleDbDataAdapter("select * from " + Form1denglu.main.emplianwang, Form1denglu.main.SQL);
                    odda.Fill(ds, Form1denglu.main.emplianwang);
                    ActiveReport3 rpt = null;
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
                            case "yangshi1":
                                rpt = new paiche1();
                                break;
                            case "yangshi2":
                                rpt = new paiche2();
                                break;
                            case "yangshi3":
                                rpt = new paiche3();
                                break;
                            case "yangshi4":
                                rpt = new paiche4();
                                break;
                            case "yangshi5":
                                rpt = new paiche5();
                                break;
                            case "yangshi6":
                                rpt = new paiche6();
                                break;
                            case "yangshi7":
                                rpt = new paiche7();
                                break;
                            case "yangshi8":
                                rpt = new paiche8();
                                break;
                            case "yangshi9":
                                rpt = new paiche9();
                                break;
                        }
                    }
                    if (rpt != null)
                    {
                        // Run builds the pages from the table's default view, and Print sends them
                        // to the default printer with no dialog, no status window and no printing
                        // thread.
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
