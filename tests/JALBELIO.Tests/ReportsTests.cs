/*
 * Checks ticket previews, printing and print counts through the program's windows. Denglu seeds
 * three completed tickets and logs in the chosen user. Dangrijingzhong and Xiaopiao open a list,
 * select a ticket by plate, and pass the preview or report it opens to a callback. Zuo closes each
 * such dialog and keeps the first error, which is rethrown after the windows close. Printed output
 * is checked by YouPdf, which polls for PDFs that are new compared with a snapshot taken before
 * the test acts. Print counts are read from erpdouble.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DataDynamics.ActiveReports.Viewer;
using Mono.Data.Sqlite;
using Xunit;

namespace JALBELIO.Tests
{
    /// <summary>磅单预览、打印、打印次数限制、报表、小票和派车单</summary>
    public class ReportsTests
    {
        static readonly string Jintian = DateTime.Now.ToString("yyyy-MM-dd");

        /// <summary>今天完成的一张磅单，流水号末尾为 hao，已打印 cishu 次</summary>
        static void Bangdan(SqliteConnection c, int hao, string chehao, double mao, double pi, int cishu = 0)
        {
            // The serial is the date plus hao padded to seven digits, so 2 gives "… 0000002".
            // jingzhong is mao - pi, which is 20000 for 30000 and 10000. erpdouble starts at
            // cishu.
            c.Zhixing("insert into chengzhong(liushuihao,chehao,pinming,danwei,maozhong,pizhong,jingzhong,maozhongsibang,pizhongsibang,maozhongshijian,pizhongshijian,riqi,wancheng,erpdouble,lingkou) values(?,?,'煤','甲厂',?,?,?,'张三','张三',?,?,?,'1',?,'0')",
                Jintian + " " + hao.ToString().PadLeft(7, '0'), chehao, mao, pi, mao - pi, Jintian + " 08:00:00", Jintian + " 09:00:00", Jintian + " 09:00:00", cishu);
        }

        /// <summary>三张磅单的库，yonghu 登录（管理员以外的用户有打印权）</summary>
        static Form2main Denglu(Action<SqliteConnection> xiugai, string yonghu = "管理员")
        {
            Form2main main = Huanjing.Denglu(c =>
            {
                Bangdan(c, 1, "冀A00001", 30000, 10000);
                // The second ticket has already been printed twice, which the print-limit test
                // relies on.
                Bangdan(c, 2, "冀A00002", 31000, 11000, 2);
                Bangdan(c, 3, "冀A00003", 32000, 12000);
                c.Zhixing("insert into pass(name,pass,dayinquan) values('司磅员','123456','1')");
                // xiugai runs after the seed, so it can change settings or add rows.
                if (xiugai != null) xiugai(c);
            });
            // When yonghu differs from the user Huanjing.Denglu logged in, a new main window for
            // yonghu is built on the same database path.
            if (yonghu != main.name)
            {
                main.Dispose();
                main = Form1denglu.main = new Form2main(yonghu, main.shujukulujing);
            }
            main.Show();
            return main;
        }

        /// <summary>窗口的预览区显示的各行</summary>
        static string Yemian(Form f)
        {
            // Pages are joined with newlines, so Contains can match a line such as "chehao:
            // 冀A00002".
            return string.Join("\n", f.Kongjian<Viewer>("viewer1").Document.Pages.SelectMany(p => p.Lines));
        }

        /// <summary>
        /// Clicks a private menu item field read by reflection. An unknown name yields null, and
        /// the click then throws NullReferenceException.
        /// </summary>
        static void Dian(Form f, string xiang)
        {
            ((ToolStripItem)f.GetType().GetField(xiang, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f)).PerformClick();
        }

        static DataGridView Xuan(Form f, string chehao)
        {
            DataGridView dgv = f.Kongjian<DataGridView>("dgvInfo");
            // Makes column 1 of the only row whose plate (column 3) matches the current cell.
            // Single throws if no row, or more than one row, matches.
            dgv.CurrentCell = dgv[1, dgv.Rows.Cast<DataGridViewRow>().Single(r => r.Cells[3].Value.ToString() == chehao).Index];
            return dgv;
        }

        /// <summary>在对话框 f 里做 zuo，然后关掉它；zuo 出的错记在 cuo 里（不让对话框一直开着）</summary>
        static void Zuo(Form f, Action zuo, ref Exception cuo)
        {
            try { zuo(); }
            catch (Exception e) { cuo = cuo ?? e; }
            finally { if (!f.IsDisposed) f.Close(); }
        }

        /// <summary>
        /// 称重窗口的“当日净重”里选中 chehao 那张磅单，在列表里做 liebiao（如点预览），
        /// 打开的预览或报表窗口交给 yulan，最后 houlai 看列表；返回其间的提示
        /// </summary>
        static List<string> Dangrijingzhong(Form2main main, string chehao, Action<Form> liebiao, Action<Form> yulan, Action<Form> houlai = null)
        {
            Form chengzhong = main.Dakai("qiyebanButton");
            Exception cuo = null;
            try
            {
                // Each form reaching the callback is handled one of two ways. The net list
                // (Jingzhong) gets the selection, liebiao and houlai. Any other form is the
                // preview or report opened from the list, and goes to yulan.
                return Huanjing.Huida(() => chengzhong.Kongjian<Button>("button3").PerformClick(), DialogResult.OK, f => f.BeginInvoke(new MethodInvoker(() =>
                {
                    if (f is Jingzhong)
                        Zuo(f, () =>
                        {
                            Xuan(f, chehao);
                            liebiao(f);
                            if (houlai != null) houlai(f);
                        }, ref cuo);
                    else
                        Zuo(f, () => yulan(f), ref cuo);
                })));
            }
            finally
            {
                chengzhong.Close();
                main.Close();
                // Thrown from finally once the windows are closed, which replaces the return
                // value, so a failure inside a dialog still fails the test.
                if (cuo != null) throw cuo;
            }
        }

        [Fact]
        public void PreviewFromTheDaysNetListStepsToTheNeighbouringTickets()
        {
            List<string> kan = new List<string>();
            // toolStripMenuItem12 opens the preview of the selected ticket.
            Dangrijingzhong(Denglu(null), "冀A00002", f => Dian(f, "toolStripMenuItem12"), f =>
            {
                kan.Add(f.GetType().Name);
                kan.Add(Yemian(f));
                // button4 steps forward to 冀A00003. Pressing button3 twice then steps back past
                // 冀A00002 to 冀A00001.
                f.Kongjian<Button>("button4").PerformClick();
                kan.Add(Yemian(f));
                f.Kongjian<Button>("button3").PerformClick();
                f.Kongjian<Button>("button3").PerformClick();
                kan.Add(Yemian(f));
            });
            // Four entries show that the preview callback ran once and completed.
            Assert.Equal(4, kan.Count);
            Assert.Equal("MaopiView", kan[0]);
            Assert.Contains("chehao: 冀A00002", kan[1]);
            Assert.Contains("jingzhong: 20000", kan[1]);
            Assert.Contains("chehao: 冀A00003", kan[2]);
            Assert.Contains("chehao: 冀A00001", kan[3]);
        }

        [Fact]
        public void TheLastPageOfAPreviewedTicketCanBeScrolledTo()
        {
            object[] kan = null;
            Dangrijingzhong(Denglu(null), "冀A00002", f => Dian(f, "toolStripMenuItem12"), f =>
            {
                Viewer viewer = f.Kongjian<Viewer>("viewer1");
                // The viewer's single Panel holds one control per page.
                Panel qu = viewer.Controls.OfType<Panel>().Single();
                // Scrolling to the full display height asks for the bottom of the last page.
                qu.AutoScrollPosition = new System.Drawing.Point(0, qu.DisplayRectangle.Height);
                Control zuihou = qu.Controls[qu.Controls.Count - 1];
                // The last page's bottom must lie within the visible area: 0 < Bottom ≤ client
                // height.
                kan = new object[] { viewer.Document.Pages.Count, qu.Controls.Count, zuihou.Bottom > 0 && zuihou.Bottom <= qu.ClientSize.Height };
            });
            Assert.Equal(new object[] { 2, 2, true }, kan);
        }

        [Fact]
        public void PrintFromThePreviewCountsThePrintAndRefreshesTheList()
        {
            string[] qian = Huanjing.Pdf();
            string liebiao = null;
            Dangrijingzhong(Denglu(null), "冀A00001", f => Dian(f, "toolStripMenuItem12"),
                f => f.Kongjian<Button>("button2").PerformClick(),
                f => liebiao = Xuan(f, "冀A00001").CurrentRow.Cells[26].Value.ToString());
            Assert.True(YouPdf(qian, "pizhong: 10000", "pinming: 煤", "maozhongsibangname: 毛重司磅", "pizhongsibangname: 皮重司磅"));
            // One print raises the count from 0 to 1.
            Assert.Equal(1.0, Huanjing.Cha("select erpdouble from chengzhong where chehao='冀A00001'")[0][0]);
            // The list shows 1 as well, so it was reloaded after printing.
            Assert.Equal("1", liebiao);
        }

        [Fact]
        public void PrintFromThePreviewAfterSteppingPrintsAndCountsTheTicketShown()
        {
            string[] qian = Huanjing.Pdf();
            Dangrijingzhong(Denglu(null), "冀A00002", f => Dian(f, "toolStripMenuItem12"), f =>
            {
                f.Kongjian<Button>("button4").PerformClick();
                f.Kongjian<Button>("button2").PerformClick();
            });
            Assert.True(YouPdf(qian, "chehao: 冀A00003"));
            // Ordered by plate: 冀A00002 stays at 2, and 冀A00003, the ticket stepped to and
            // printed, goes from 0 to 1.
            Assert.Equal(new[] { 2.0, 1.0 }, Huanjing.Cha("select erpdouble from chengzhong where chehao in ('冀A00002','冀A00003') order by chehao").Select(r => (double)r[0]));
        }

        [Fact]
        public void PrintLimitRefusesAReprintToOthersThanTheAdministrator()
        {
            string biaoti = null;
            bool kaizhe = false;
            // The limit settings plus the 司磅员 login, on a ticket that has already been printed
            // twice.
            var xiaoxi = Dangrijingzhong(Denglu(c => c.Zhixing("update gongsi set xianshicishu='1', bei11='2'"), "司磅员"), "冀A00002",
                f => Dian(f, "toolStripMenuItem12"), f =>
                {
                    biaoti = f.Text;
                    f.Kongjian<Button>("button2").PerformClick();
                    // The preview is still open after the refused print.
                    kaizhe = f.Visible;
                });
            Assert.StartsWith("警告！该磅单已打印 [ 2 ] 次！", biaoti);
            Assert.Equal(new[] { "该磅单已打印 [ 2 ] 次！ 继续打印将超过打印次数限制！" }, xiaoxi);
            Assert.True(kaizhe);
            Assert.Equal(2.0, Huanjing.Cha("select erpdouble from chengzhong where chehao='冀A00002'")[0][0]);
        }

        /// <summary>等一张新打出的、文件里或 pdftotext 读出的文字里含有全部 neirong 的 PDF（别的打印也会落下 PDF）</summary>
        internal static bool YouPdf(string[] qian, params string[] neirong)
        {
            // Up to 50 checks, 200 ms apart, which is about 10 s. The sleep sits in the increment,
            // so it runs after each failed check.
            for (int i = 0; i < 50; i++, System.Threading.Thread.Sleep(200))
                if (Huanjing.Pdf().Except(qian).Any(p => neirong.All((System.IO.File.ReadAllText(p, System.Text.Encoding.GetEncoding(28591)) + Wenzi(p)).Contains)))
                    return true;
            return false;
        }

        static string Wenzi(string pdf)
        {
            // The "-" argument sends the extracted text to standard output, which is decoded as
            // UTF-8.
            var p = System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo("pdftotext", "\"" + pdf + "\" -") { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true, StandardOutputEncoding = System.Text.Encoding.UTF8 });
            // Output is read to the end before WaitForExit.
            string wenzi = p.StandardOutput.ReadToEnd();
            p.WaitForExit();
            return wenzi;
        }

        [Fact]
        public void CustomLayoutPreviewsAndPrintsTheTicketOnItsPaper()
        {
            string wenjian = System.IO.Path.GetTempFileName();
            // A layout with a caption label and a chehao field 300 units below it.
            System.IO.File.WriteAllText(wenjian, "<ActiveReportsLayout><Sections><Section Type=\"Detail\" Name=\"Detail\"><Controls>" +
                "<Control Type=\"AR.Label\" Name=\"Label1\" Caption=\"自定义磅单\" Left=\"0\" Top=\"0\"/>" +
                "<Control Type=\"AR.Field\" Name=\"TextBox1\" DataField=\"chehao\" Left=\"0\" Top=\"300\"/></Controls></Section></Sections></ActiveReportsLayout>");
            string[] qian = Huanjing.Pdf();
            string kan = null;
            // bangdangeshi selects the custom layout, and bangdanfile points at the temp file.
            Dangrijingzhong(Denglu(c => c.Zhixing("update gongsi set bangdangeshi='使用自定义磅单', bangdanfile=?", wenjian)), "冀A00001",
                f => Dian(f, "toolStripMenuItem12"), f =>
                {
                    kan = f.GetType().Name + "\n" + Yemian(f);
                    // Steps to 冀A00002 and prints it, so the printed ticket differs from the one
                    // first previewed.
                    f.Kongjian<Button>("button4").PerformClick();
                    f.Kongjian<Button>("button2").PerformClick();
                });
            System.IO.File.Delete(wenjian);
            Assert.StartsWith("frmShowAR\n自定义磅单\n冀A00001", kan);
            // The page box of 696 × 264 points equals 9.67 × 3.67 inches at 72 points per inch,
            // rounded.
            Assert.True(YouPdf(qian, "MediaBox [0 0 696 264]", "chehao: 冀A00002", "pizhong: 11000"), "三等分：9.67 × 3.67 英寸的纸，磅单各行都在");
            // 冀A00001 was only previewed and stays at 0, while 冀A00002 goes from 2 to 3.
            Assert.Equal(new[] { 0.0, 3.0 }, Huanjing.Cha("select erpdouble from chengzhong where chehao in ('冀A00001','冀A00002') order by chehao").Select(r => (double)r[0]));
        }

        [Fact]
        public void DaysNetSummaryShowsTheDaysTickets()
        {
            string baobiao = null;
            // button2 of the net list opens the day's summary, which reaches the callback as the
            // non-list form.
            Dangrijingzhong(Denglu(null), "冀A00001", f => f.Kongjian<Button>("button2").PerformClick(), f => baobiao = f.GetType().Name + "\n" + Yemian(f));
            Assert.StartsWith("MaopiHuizong", baobiao);
            Assert.Contains("chehao: 冀A00001", baobiao);
            Assert.Contains("chehao: 冀A00002", baobiao);
            Assert.Contains("chehao: 冀A00003", baobiao);
        }

        /// <summary>记录查询（今天的记录）里选中 chehao，点“派车票/小票”，打开的预览交给 yulan</summary>
        static void Xiaopiao(Form2main main, string chehao, Action<Form> yulan)
        {
            Form jilu = null;
            Exception cuo = null;
            // The query window opens with its condition dialog, which is confirmed unchanged.
            Huanjing.Huida(() => jilu = main.Dakai("chaxunButton"), DialogResult.OK,
                f => f.BeginInvoke(new MethodInvoker(() => f.Kongjian<Button>("button1").PerformClick())));
            // The query window is open once Huida returns, so the ticket is selected on its grid
            // directly.
            Xuan(jilu, chehao);
            // toolStripButton9 opens the preview, and Zuo hands it to yulan and then closes it.
            Huanjing.Huida(() => Dian(jilu, "toolStripButton9"), DialogResult.OK, f => f.BeginInvoke(new MethodInvoker(() => Zuo(f, () => yulan(f), ref cuo))));
            jilu.Close();
            main.Close();
            // Rethrown only after both windows are closed.
            if (cuo != null) throw cuo;
        }

        static string Dayin(Form f)
        {
            // The form type and preview text are captured before printing.
            string kan = f.GetType().Name + "\n" + Yemian(f);
            f.Kongjian<Button>("button2").PerformClick();
            return kan;
        }

        [Fact]
        public void SmallTicketFromTheRecordQueryPreviewsAndPrints()
        {
            string[] qian = Huanjing.Pdf();
            string kan = null;
            Xiaopiao(Denglu(null), "冀A00003", f => kan = Dayin(f));
            Assert.True(YouPdf(qian, "pizhong: 12000", "pinming: 煤", "maozhongsibangname: 毛重司磅", "pizhongsibangname: 皮重司磅"));
            Assert.StartsWith("MaopiView2", kan);
            Assert.Contains("chehao: 冀A00003", kan);
        }

        [Fact]
        public void DispatchTicketFromTheRecordQueryPreviewsAndPrints()
        {
            string[] qian = Huanjing.Pdf();
            string kan = null;
            // qiyongpaiche in Color is what switches this preview to Paicheyulan instead of
            // MaopiView2, as the two tests' assertions show.
            Xiaopiao(Denglu(c => c.Zhixing("update Color set qiyongpaiche='1'")), "冀A00003", f => kan = Dayin(f));
            Assert.True(YouPdf(qian, "pizhong: 12000", "pinming: 煤"));
            Assert.StartsWith("Paicheyulan", kan);
            Assert.Contains("chehao: 冀A00003", kan);
        }

        [Fact]
        public void DispatchPreviewStepsToTheNeighbouringTickets()
        {
            List<string> kan = new List<string>();
            Xiaopiao(Denglu(c => c.Zhixing("update Color set qiyongpaiche='1'")), "冀A00002", f =>
            {
                // Steps forward to 冀A00003, then back twice to 冀A00001, in the same way as the
                // weighing preview.
                f.Kongjian<Button>("button4").PerformClick();
                kan.Add(Yemian(f));
                f.Kongjian<Button>("button3").PerformClick();
                f.Kongjian<Button>("button3").PerformClick();
                kan.Add(Yemian(f));
            });
            Assert.Contains("chehao: 冀A00003", kan[0]);
            Assert.Contains("chehao: 冀A00001", kan[1]);
        }

        [Fact]
        public void DispatchPreviewAfterSteppingPrintsTheTicketShown()
        {
            string[] qian = Huanjing.Pdf();
            Xiaopiao(Denglu(c => c.Zhixing("update Color set qiyongpaiche='1'")), "冀A00002", f =>
            {
                // Steps to 冀A00003 and prints, so the PDF must hold that ticket and not the one
                // selected.
                f.Kongjian<Button>("button4").PerformClick();
                f.Kongjian<Button>("button2").PerformClick();
            });
            Assert.True(YouPdf(qian, "chehao: 冀A00003"));
        }
    }
}
