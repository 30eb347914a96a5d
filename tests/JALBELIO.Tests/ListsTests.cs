/*
 * Drives the weighing program's list windows in-process through WinForms. Each test seeds a fresh
 * database with ticket rows through a setup callback, logs in, and opens a window with main.Dakai.
 * It then works on each form handed to the callback of Huanjing.Huida, queuing that work with
 * BeginInvoke. Grid rows, labels, navigator texts and database rows read back through Huanjing.Cha
 * are compared with what the seeded rows imply. Members the forms keep private are reached by
 * reflection. Each test closes the windows it opened and then main.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace JALBELIO.Tests
{
    public class ListsTests
    {
        /// <summary>
        /// Computed once, when the class is first used, in the same yyyy-MM-dd form that the seeded
        /// serials and riqi values start with, so every test in a run agrees on what today is.
        /// </summary>
        static readonly string Jintian = DateTime.Now.ToString("yyyy-MM-dd");

        /// <summary>A stored ticket.</summary>
        static void Piao(Mono.Data.Sqlite.SqliteConnection c, string liushui, string chehao, double mao, double pi, string wancheng, string riqi, string danwei = "", double feiyong = 0, string yucunliushui = "")
        {
            // Net weight goes into both jingzhong and shizhong only when gross and tare are both
            // above zero. For example, 30000 and 10000 store 20000, while an open gross ticket
            // (30000, 0) stores 0. riqi is also written as the gross and tare times, and pinming
            // is fixed, so all seeded tickets share one product.
            c.Zhixing("insert into chengzhong(liushuihao,chehao,danwei,maozhong,pizhong,jingzhong,shizhong,feiyong,wancheng,maozhongshijian,pizhongshijian,riqi,yucunliushui,pinming) values(?,?,?,?,?,?,?,?,?,?,?,?,?,'石子')",
                liushui, chehao, danwei, mao, pi, mao > 0 && pi > 0 ? mao - pi : 0, mao > 0 && pi > 0 ? mao - pi : 0, feiyong, wancheng, riqi, riqi, riqi, yucunliushui);
        }

        /// <summary>The visible column headers of a list: the first eight of the query and today's net list.</summary>
        static readonly string[] Lietou = { "  流水号", "日期", "车号", "品名", "单位", "毛重:kg", "皮重:kg", "净重:kg" };

        static string[] Toubiao(Form f)
        {
            // Only visible columns count, and they are taken in DisplayIndex order rather than
            // collection order, so the result matches the headers a user sees from left to right.
            return f.Kongjian<DataGridView>("dgvInfo").Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).OrderBy(c => c.DisplayIndex).Select(c => c.HeaderText).ToArray();
        }

        internal static ToolStripItem Xiang(Form f, string name)
        {
            // Find searches nested controls too. Single throws unless exactly one toolStrip1
            // exists, and the indexer returns null for an unknown item name.
            return f.Controls.Find("toolStrip1", true).Cast<ToolStrip>().Single().Items[name];
        }

        /// <summary>Opens the query window; its condition dialog is filled by tiaojian and confirmed.</summary>
        internal static Form Chaxun(Form2main main, Action<Form> tiaojian)
        {
            // Assigned inside the action so that the window opened by the button is available once
            // Huida returns.
            Form chaxun = null;
            // The callback posts its work with BeginInvoke, so it runs from the message loop
            // rather than inside the callback call. It fills the conditions through tiaojian and
            // then confirms them with button1.
            Huanjing.Huida(() => chaxun = main.Dakai("chaxunButton"), DialogResult.OK, f => f.BeginInvoke(new MethodInvoker(() =>
            {
                tiaojian(f);
                f.Kongjian<Button>("button1").PerformClick();
            })));
            return chaxun;
        }

        /// <summary>Clicks a button of the weighing window that opens a list (and, with dangri, the list's 当日记录) and returns the list's serials.</summary>
        static string[] Liebiao(Form chengzhong, string anniu, bool dangri = false)
        {
            // Stays null if no list form reaches the callback.
            string[] liushui = null;
            Huanjing.Huida(() => chengzhong.Kongjian<Button>(anniu).PerformClick(), DialogResult.OK, f => f.BeginInvoke(new MethodInvoker(() =>
            {
                if (dangri)
                    ((ToolStripItem)f.GetType().GetField("当日记录ToolStripMenuItem", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f)).PerformClick();
                // The serial sits in column 1, which Toubiao shows is the first visible header. A
                // null cell value would throw here.
                liushui = f.Kongjian<DataGridView>("dgvInfo").Rows.Cast<DataGridViewRow>().Select(r => r.Cells[1].Value.ToString()).ToArray();
                // Closing the list inside the callback is what lets control return to the caller.
                f.Close();
            })));
            return liushui;
        }

        /// <summary>Today's tickets in the query window.</summary>
        static Form ChaxunJintian(Form2main main)
        {
            // The condition dialog is confirmed unchanged. The callers seed only tickets dated
            // today and expect to find them, so they rely on the dialog's defaults.
            return Chaxun(main, f => { });
        }

        /// <summary>Logs a user in on a fresh database, as the login form does.</summary>
        static Form2main DengluYonghu(string yonghu, Action<Mono.Data.Sqlite.SqliteConnection> xiugai)
        {
            // Each call gets a new database path, so users and tickets from other tests don't
            // carry over.
            string lujing = Huanjing.XinShujuku();
            Huanjing.Sql(lujing, c =>
            {
                // The user gets password '1', dayinquan '1' and '0' for every other right listed.
                // xiugai then seeds the rest on the same connection.
                c.Zhixing("insert into pass(name,pass,shanchu,xiugai,beifen,dayinquan,shoufei) values(?,'1','0','0','0','1','0')", yonghu);
                xiugai(c);
            });
            // Kept in the static Form1denglu.main as well as returned, the same way
            // ReportsTests.Denglu does after a re-login.
            Form1denglu.main = new Form2main(yonghu, lujing);
            Form1denglu.main.Show();
            return Form1denglu.main;
        }

        /// <summary>Clicks 补充打印 in the gross list of the weighing window; returns the messages and the new PDFs.</summary>
        static Tuple<List<string>, string[]> Buchongdayin(Form2main main)
        {
            Form chengzhong = main.Dakai("qiyebanButton");
            // qian is the snapshot of PDFs taken before the click, so XinPdf compares against the
            // state before this reprint.
            string[] qian = Huanjing.Pdf(), xin = null;
            List<string> xiaoxi = Huanjing.Huida(() => chengzhong.Kongjian<Button>("button1").PerformClick(), DialogResult.OK, f => f.BeginInvoke(new MethodInvoker(() =>
            {
                // button3 of the gross list is the reprint action under test.
                f.Kongjian<Button>("button3").PerformClick();
                xin = Huanjing.XinPdf(qian);
                f.Close();
            })));
            // Both windows are closed here, so callers only inspect the tuple and the database.
            chengzhong.Close();
            main.Close();
            return Tuple.Create(xiaoxi, xin);
        }

        static Action<Mono.Data.Sqlite.SqliteConnection> Dayinguo(int cishu)
        {
            return c =>
            {
                // Both print-limit settings are set together. With them, a ticket with erpdouble 1
                // is reprinted and one with erpdouble 2 gets the limit message, as the two reprint
                // tests show.
                c.Zhixing("update gongsi set xianshicishu='1', bei11='2'");
                // A single open gross ticket (tare 0, wancheng '0'), so the gross list holds only
                // this row.
                Piao(c, Jintian + " 0000001", "冀A00001", 30000, 0, "0", Jintian + " 08:00:00", "甲公司");
                // Set after the insert, on every row, because Piao has no parameter for the print
                // count.
                c.Zhixing("update chengzhong set erpdouble=?", cishu);
            };
        }

        static void Fanye(Form f, string ye)
        {
            // Held as a ToolStrip because OnItemClicked is looked up on that type.
            ToolStrip bdn = f.Kongjian<BindingNavigator>("bdnInfo");
            // Raises the navigator's ItemClicked for the item whose Text is ye, instead of
            // clicking the item itself. Single throws if no item, or more than one item, carries
            // that text.
            typeof(ToolStrip).GetMethod("OnItemClicked", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(bdn, new object[] { new ToolStripItemClickedEventArgs(bdn.Items.Cast<ToolStripItem>().Single(x => x.Text == ye)) });
        }

        /// <summary>A left mouse press on row hang of the grid, as a click gives it.</summary>
        static void Dianji(DataGridView dgv, int hang)
        {
            // The cell is column 1 of the given row. GetCellDisplayRectangle gives an empty
            // rectangle when the cell isn't displayed, and the press then lands at (5, 5).
            System.Drawing.Rectangle r = dgv.GetCellDisplayRectangle(1, hang, false);
            // OnMouseDown is protected, so it is invoked by reflection. A left press 5 px inside
            // the cell's top-left corner takes the grid's own selection path, as a real click
            // would.
            typeof(DataGridView).GetMethod("OnMouseDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(dgv, new object[] { new MouseEventArgs(MouseButtons.Left, 1, r.X + 5, r.Y + 5, 0) });
        }

        /// <summary>The position and count the list's navigator shows.</summary>
        static string[] Jishu(Form f)
        {
            // These are the navigator's texts. For example, after voiding one of three tickets
            // they read "1" and "of 2".
            BindingNavigator bdn = f.Kongjian<BindingNavigator>("bdnInfo");
            return new[] { bdn.PositionItem.Text, bdn.CountItem.Text };
        }

        [Fact]
        public void GrossRecordIsListedAndPickedBackIntoTheWeighingWindow()
        {
            // The only ticket is today's open gross record, so the gross list should show exactly
            // one row.
            Form2main main = Huanjing.Denglu(c => Piao(c, Jintian + " 0000001", "冀A12345", 30000, 0, "0", Jintian + " 08:00:00"));
            main.Show();
            Form chengzhong = main.Dakai("qiyebanButton");
            chengzhong.Kongjian<Button>("button8").PerformClick();
            int hang = -1;
            Huanjing.Huida(() => chengzhong.Kongjian<Button>("button1").PerformClick(), DialogResult.OK, f => f.BeginInvoke(new MethodInvoker(() =>
            {
                DataGridView dgv = f.Kongjian<DataGridView>("dgvInfo");
                // The row count is read before the double-click, because the double-click hands
                // the record back to the weighing window.
                hang = dgv.Rows.Count;
                // OnDoubleClick is protected, so it is invoked on the grid by reflection to stand
                // in for a user's double-click.
                typeof(Control).GetMethod("OnDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(dgv, new object[] { EventArgs.Empty });
            })));
            Assert.Equal(1, hang);
            // The picked ticket's plate must now be in textBox3 of the weighing window.
            Assert.Equal("冀A12345", chengzhong.Kongjian<TextBox>("textBox3").Text);
            chengzhong.Close();
            main.Close();
        }

        [Fact]
        public void TodaysNetTicketsAreListed()
        {
            // Yesterday's date, for a completed ticket that must stay out of today's list.
            string zuotian = DateTime.Now.AddDays(-1).ToString("yyyy-MM-dd");
            Form2main main = Huanjing.Denglu(c =>
            {
                // Only rows 1 and 2 are completed ('1') today. Row 3 has wancheng '4', row 4 is
                // open with '0', and row 5 is yesterday's.
                Piao(c, Jintian + " 0000001", "冀A00001", 30000, 10000, "1", Jintian + " 08:00:00");
                Piao(c, Jintian + " 0000002", "冀A00002", 25000, 9000, "1", Jintian + " 09:00:00");
                Piao(c, Jintian + " 0000003", "冀A00003", 25000, 9000, "4", Jintian + " 09:30:00");
                Piao(c, Jintian + " 0000004", "冀A00004", 25000, 0, "0", Jintian + " 10:00:00");
                Piao(c, zuotian + " 0000001", "冀A00005", 25000, 9000, "1", zuotian + " 09:00:00");
            });
            main.Show();
            Form chengzhong = main.Dakai("qiyebanButton");
            string[] chehao = null, toubiao = null;
            Huanjing.Huida(() => chengzhong.Kongjian<Button>("button3").PerformClick(), DialogResult.OK, f => f.BeginInvoke(new MethodInvoker(() =>
            {
                // Plates are sorted so that the check doesn't depend on the list's row order.
                chehao = f.Kongjian<DataGridView>("dgvInfo").Rows.Cast<DataGridViewRow>().Select(r => r.Cells[3].Value.ToString()).OrderBy(x => x).ToArray();
                toubiao = Toubiao(f);
                f.Close();
            })));
            Assert.Equal(new[] { "冀A00001", "冀A00002" }, chehao);
            // Take(8) lets this list carry more columns than the eight that Lietou names.
            Assert.Equal(Lietou, toubiao.Take(8));
            chengzhong.Close();
            main.Close();
        }

        [Fact]
        public void QueryByDateRangeAndPlateShowsTotals()
        {
            string zuotian = DateTime.Now.AddDays(-1).ToString("yyyy-MM-dd");
            Form2main main = Huanjing.Denglu(c =>
            {
                // For plate 冀A00001, only rows 1 and 2 are completed inside today's range. Row 4
                // has wancheng '4', and yesterday's row falls outside the range.
                Piao(c, Jintian + " 0000001", "冀A00001", 30000, 10000, "1", Jintian + " 08:00:00", "甲公司", 20);
                Piao(c, Jintian + " 0000002", "冀A00001", 25000, 9000, "1", Jintian + " 09:00:00", "甲公司", 16);
                Piao(c, Jintian + " 0000003", "冀B00002", 25000, 9000, "1", Jintian + " 09:30:00");
                Piao(c, Jintian + " 0000004", "冀A00001", 25000, 9000, "4", Jintian + " 10:00:00");
                Piao(c, zuotian + " 0000001", "冀A00001", 25000, 9000, "1", zuotian + " 09:00:00");
            });
            main.Show();
            Form chaxun = Chaxun(main, f =>
            {
                // The range runs from today 00:00:00 to 23:59:59. That comes from the second
                // picker's value of tomorrow minus one second.
                f.Kongjian<DateTimePicker>("dateTimePicker1").Value = DateTime.Today;
                f.Kongjian<DateTimePicker>("dateTimePicker2").Value = DateTime.Today.AddDays(1).AddSeconds(-1);
                // A partial plate: 冀A00001 contains it, 冀B00002 doesn't.
                f.Kongjian<TextBox>("textBox1").Text = "A00001";
            });
            DataGridView dgv = chaxun.Kongjian<DataGridView>("dgvInfo");
            // Serials come back newest first.
            Assert.Equal(new[] { Jintian + " 0000002", Jintian + " 0000001" }, dgv.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[1].Value.ToString()).ToArray());
            // The query list adds a 状态 column after the eight shared headers.
            Assert.Equal(Lietou.Concat(new[] { "状态" }), Toubiao(chaxun).Take(9));
            // Totals over the two matching rows: net 20000 + 16000 = 36000, gross 30000 + 25000 =
            // 55000, tare 10000 + 9000 = 19000, fees 20 + 16 = 36, and a count of 2.
            Assert.Equal(new[] { "36000kg", "55000kg", "19000kg", "36元", "2 次" }, new[] { "label10", "label13", "label9", "label3", "label7" }.Select(n => chaxun.Kongjian<Label>(n).Text).ToArray());
            chaxun.Close();
            main.Close();
        }

        [Fact]
        public void NarrowerQueryAfterPickingALowerRowKeepsGridAndCountInStep()
        {
            Form2main main = Huanjing.Denglu(c =>
            {
                // Only the first ticket's plate contains "A123". The others are 冀B00002 to
                // 冀B00005, and the times run from 08:01 to 08:05.
                for (int i = 1; i <= 5; i++)
                    Piao(c, Jintian + " 000000" + i, i == 1 ? "冀A12300" : "冀B0000" + i, 30000, 10000, "1", Jintian + " 08:0" + i + ":00");
            });
            main.Show();
            Form chaxun = ChaxunJintian(main);
            DataGridView dgv = chaxun.Kongjian<DataGridView>("dgvInfo");
            // Selects the fourth row, a position that a one-row result cannot hold.
            Dianji(dgv, 3);
            // toolStripButton8 opens the condition dialog again from the query window.
            Huanjing.Huida(() => Xiang(chaxun, "toolStripButton8").PerformClick(), DialogResult.OK, f => f.BeginInvoke(new MethodInvoker(() =>
            {
                f.Kongjian<TextBox>("textBox1").Text = "A123";
                f.Kongjian<Button>("button1").PerformClick();
            })));
            // Row count, navigator position, navigator count and label7 must all reflect the
            // single match.
            Assert.Equal(new[] { "1", "1", "of 1", "1 次" }, new[] { dgv.Rows.Count.ToString() }.Concat(Jishu(chaxun)).Concat(new[] { chaxun.Kongjian<Label>("label7").Text }));
            // A press on the remaining first row must not fail after the narrower query has
            // replaced the rows.
            Dianji(dgv, 0);
            chaxun.Close();
            main.Close();
        }

        [Fact]
        public void VoidingTheLastOfTodaysNetTicketsLeavesTheRestClickable()
        {
            Form2main main = Huanjing.Denglu(c =>
            {
                for (int i = 1; i <= 3; i++)
                    Piao(c, Jintian + " 000000" + i, "冀A0000" + i, 30000, 10000, "1", Jintian + " 08:0" + i + ":00");
            });
            main.Show();
            Form chengzhong = main.Dakai("qiyebanButton");
            string[] jishu = null;
            // DialogResult.Yes is the answer given to the confirmation that voiding asks for.
            Huanjing.Huida(() => chengzhong.Kongjian<Button>("button3").PerformClick(), DialogResult.Yes, f => f.BeginInvoke(new MethodInvoker(() =>
            {
                DataGridView dgv = f.Kongjian<DataGridView>("dgvInfo");
                // Row 2 holds the last serial, which is the ticket whose wancheng becomes '4' in
                // the final check.
                Dianji(dgv, 2);
                f.Kongjian<Button>("button1").PerformClick();
                // Read right after the void: 2 rows remain, and the position is 1 of 2.
                jishu = new[] { dgv.Rows.Count.ToString() }.Concat(Jishu(f)).ToArray();
                // The second press runs on the shortened grid. finally closes the list even if the
                // press throws, so Huida can return.
                try { Dianji(dgv, 1); }
                finally { f.Close(); }
            })));
            Assert.Equal(new[] { "2", "1", "of 2" }, jishu);
            Assert.Equal(new object[] { "1", "1", "4" }, Huanjing.Cha("select wancheng from chengzhong order by liushuihao").Select(r => r[0]));
            chengzhong.Close();
            main.Close();
        }

        [Fact]
        public void StaleOpenWeighingsArePurgedOrCompletedWhenChargedOnGross()
        {
            // One time 40 days back and one 10 days back, to see which open records count as old.
            string jiu = DateTime.Now.AddDays(-40).ToString("yyyy-MM-dd") + " 08:00:00", xin = DateTime.Now.AddDays(-10).ToString("yyyy-MM-dd") + " 08:00:00";
            // Reused by both logins, so each starts from the same four rows.
            Action<Mono.Data.Sqlite.SqliteConnection> piao = c =>
            {
                // All four serials share one prefix, so only riqi and the two weighing times
                // differ; Piao sets all three from jiu or xin. Tickets 1 and 2 are open gross
                // records with wancheng '0'. Tickets 3 and 4 have only a tare, with wancheng '2'
                // and '3'.
                Piao(c, "2000-01-01 0000001", "冀A00001", 30000, 0, "0", jiu);
                Piao(c, "2000-01-01 0000002", "冀A00002", 30000, 0, "0", xin);
                Piao(c, "2000-01-01 0000003", "冀A00003", 0, 9000, "2", jiu);
                Piao(c, "2000-01-01 0000004", "冀A00004", 0, 9000, "3", jiu);
            };
            Form2main main = Huanjing.Denglu(piao);
            main.Show();
            Form chengzhong = main.Dakai("qiyebanButton");
            // Without charging turned on, the 40-day-old gross record is gone, and only the
            // 10-day-old one is listed.
            Assert.Equal(new[] { "2000-01-01 0000002" }, Liebiao(chengzhong, "button1"));
            // The old '2' record is gone too, while the old '3' record stays and is listed.
            Assert.Equal(new[] { "2000-01-01 0000004" }, Liebiao(chengzhong, "button2"));
            // Both deletions reached the database, not just the lists.
            Assert.Equal(new object[] { "2000-01-01 0000002", "2000-01-01 0000004" }, Huanjing.Cha("select liushuihao from chengzhong order by liushuihao").Select(r => r[0]));
            chengzhong.Close();
            main.Close();

            // Same rows again, this time with kaiqishoufei and zongzhongshoufei set to '1'.
            main = Huanjing.Denglu(c => { piao(c); c.Zhixing("update gongsi set kaiqishoufei='1', zongzhongshoufei='1'"); });
            main.Show();
            chengzhong = main.Dakai("qiyebanButton");
            Liebiao(chengzhong, "button1");
            Liebiao(chengzhong, "button2");
            // Now nothing is deleted. The old '0' and '2' records become '1', the recent gross
            // record stays '0', and '3' is untouched.
            Assert.Equal(new object[] { "1", "0", "1", "3" }, Huanjing.Cha("select wancheng from chengzhong order by liushuihao").Select(r => r[0]));
            chengzhong.Close();
            main.Close();
        }

        [Fact]
        public void TodaysRecordsOfTheGrossAndTareListsAreOnlyTodays()
        {
            string zuotian = DateTime.Now.AddDays(-1).ToString("yyyy-MM-dd") + " 08:00:00";
            Form2main main = Huanjing.Denglu(c =>
            {
                // Yesterday's open gross record and yesterday's tare record ('3'), plus today's
                // tare record ('2').
                Piao(c, "2000-01-01 0000001", "冀A00001", 30000, 0, "0", zuotian);
                Piao(c, "2000-01-01 0000002", "冀A00002", 0, 9000, "3", zuotian);
                Piao(c, Jintian + " 0000003", "冀A00003", 0, 9000, "2", Jintian + " 08:00:00");
            });
            main.Show();
            Form chengzhong = main.Dakai("qiyebanButton");
            // The gross list's today-only view is empty, because its one record is yesterday's.
            Assert.Empty(Liebiao(chengzhong, "button1", true));
            // Only today's '2' record survives the today filter.
            Assert.Equal(new[] { Jintian + " 0000003" }, Liebiao(chengzhong, "button2", true));
            chengzhong.Close();
            main.Close();
        }

        [Fact]
        public void VoidingAPrepaidTicketRefundsTheCustomer()
        {
            Form2main main = Huanjing.Denglu(c =>
            {
                // qiyongyucunkuan turns deposits on. The customer and deposit batch C001 each
                // start at 500, and the ticket charged 30 against C001.
                c.Zhixing("update gongsi set qiyongyucunkuan='1'");
                c.Zhixing("insert into danwei(danweiname,yukuan,liushui) values('甲公司',500,'C001')");
                c.Zhixing("insert into yucunkuan(danwei,yukuan,biaozhi,yucunliushui) values('甲公司',500,'正在执行','C001')");
                Piao(c, Jintian + " 0000001", "冀A00001", 30000, 10000, "1", Jintian + " 08:00:00", "甲公司", 30, "C001");
            });
            main.Show();
            Form chaxun = ChaxunJintian(main);
            var xiaoxi = Huanjing.Huida(() => Xiang(chaxun, "toolStripButton3").PerformClick(), DialogResult.Yes);
            // The last message reports the new balance, 500 + 30 = 530.
            Assert.Equal("本次过磅扣除收费返到客户余款中! 甲公司 余款:530元", xiaoxi.Last());
            Assert.Equal("4", Huanjing.Cha("select wancheng from chengzhong")[0][0]);
            // Both the customer's balance and the batch's balance receive the refund.
            Assert.Equal(new object[] { 530.0, 530.0 }, new[] { Huanjing.Cha("select yukuan from danwei where danweiname='甲公司'")[0][0], Huanjing.Cha("select yukuan from yucunkuan")[0][0] });
            // The voided ticket disappears from the query grid.
            Assert.Equal(0, chaxun.Kongjian<DataGridView>("dgvInfo").Rows.Count);
            chaxun.Close();
            main.Close();
        }

        [Fact]
        public void QueryResultIsExportedToAnExcelWorkbook()
        {
            // The program saves to D:\称重标准版导出EXCEL\查询结果; under Mono "D:" is a folder in the working directory.
            string mulu = Environment.CurrentDirectory, gen = Path.Combine(Path.GetTempPath(), "jalbelio-" + Guid.NewGuid().ToString("N"));
            // A unique temp folder means an old workbook from an earlier run cannot be found.
            Directory.CreateDirectory(gen);
            Form2main main = Huanjing.Denglu(c => Piao(c, Jintian + " 0000001", "冀A00001", 30000, 10000, "1", Jintian + " 08:00:00", "甲公司"));
            main.Show();
            Form chaxun = ChaxunJintian(main);
            try
            {
                // Changed only around the click and restored in finally, so a failure doesn't
                // leave later tests running in the temp folder.
                Environment.CurrentDirectory = gen;
                Xiang(chaxun, "toolStripButton5").PerformClick();
            }
            finally { Environment.CurrentDirectory = mulu; }
            // Single fails if the export wrote no matching file or more than one.
            string wenjian = Directory.GetFiles(Path.Combine(gen, "D:", "称重标准版导出EXCEL", "查询结果"), "明细表*.xls").Single();
            using (var fs = File.OpenRead(wenjian))
            {
                // The workbook is read back as an .xls (HSSF) file with NPOI.
                var biao = new NPOI.HSSF.UserModel.HSSFWorkbook(fs).GetSheetAt(0);
                string[] tou = biao.GetRow(0).Cells.Select(x => x.StringCellValue).ToArray(), hang = biao.GetRow(1).Cells.Select(x => x.StringCellValue).ToArray();
                Assert.Equal(new[] { "流水号", "日期", "车号", "品名", "单位", "毛重", "皮重", "净重" }, tou.Take(8));
                // Index 1, the date column, is skipped. The other cells must match the seeded
                // ticket, with net 30000 - 10000 = 20000.
                Assert.Equal(new[] { Jintian + " 0000001", "冀A00001", "石子", "甲公司", "30000", "10000", "20000" }, hang.Take(8).Where((x, i) => i != 1));
                // The sheet holds the header row plus the one ticket.
                Assert.Equal(2, biao.PhysicalNumberOfRows);
            }
            chaxun.Close();
            main.Close();
        }

        [Fact]
        public void EditingATicketRecomputesItsNetWeight()
        {
            Form2main main = Huanjing.Denglu(c => Piao(c, Jintian + " 0000001", "冀A00001", 30000, 10000, "1", Jintian + " 08:00:00", "甲公司"));
            main.Show();
            Form chaxun = ChaxunJintian(main);
            Huanjing.Huida(() => Xiang(chaxun, "toolStripButton7").PerformClick(), DialogResult.Yes, f => f.BeginInvoke(new MethodInvoker(() =>
            {
                // New plate, customer and gross weight are entered, and the tare is left at 10000.
                f.Kongjian<TextBox>("textBox1").Text = "冀B99999";
                f.Kongjian<ComboBox>("comboBox2").Text = "乙公司";
                f.Kongjian<TextBox>("textBox2").Text = "32000";
                f.Kongjian<Button>("button1").PerformClick();
            })));
            // Net and actual weight are recomputed as 32000 - 10000 = 22000, and daxie is
            // rewritten from that value.
            Assert.Equal(new object[] { "冀B99999", "乙公司", 32000.0, 10000.0, 22000.0, 22000.0, "贰万贰仟" }, Huanjing.Cha("select chehao,danwei,maozhong,pizhong,jingzhong,shizhong,daxie from chengzhong")[0]);
            chaxun.Close();
            main.Close();
        }

        [Fact]
        public void GrossTicketIsReprintedWithinThePrintLimit()
        {
            // A user with print right only, on a ticket already printed once.
            var jieguo = Buchongdayin(DengluYonghu("司磅员", Dayinguo(1)));
            Assert.Empty(jieguo.Item1);
            Assert.Single(jieguo.Item2);
            // The reprint raises the count from 1 to 2.
            Assert.Equal(2.0, Huanjing.Cha("select erpdouble from chengzhong")[0][0]);
        }

        [Fact]
        public void ReprintAtTheLimitIsRefusedExceptForTheAdministrator()
        {
            var jieguo = Buchongdayin(DengluYonghu("司磅员", Dayinguo(2)));
            // At 2 prints this user gets the message, and the count stays at 2.
            Assert.Equal(new[] { "该磅单已打印 [ 2 ] 次！ 继续打印将超过打印次数限制！" }, jieguo.Item1);
            Assert.Equal(2.0, Huanjing.Cha("select erpdouble from chengzhong")[0][0]);
            // The same seed, logged in through Huanjing.Denglu.
            Form2main main = Huanjing.Denglu(Dayinguo(2));
            main.Show();
            jieguo = Buchongdayin(main);
            Assert.Equal(new[] { "该磅单已打印 [ 2 ] 次！ 继续打印将超过打印次数限制！" }, jieguo.Item1);
            // This login also gets the message, but a PDF is still written.
            Assert.Single(jieguo.Item2);
        }

        [Fact]
        public void CapturePicturesOfATicketAreShown()
        {
            string liushui = Jintian + " 0000001";
            Form2main main = Huanjing.Denglu(c =>
            {
                // shipin is switched on so that the ticket's pictures are looked for.
                c.Zhixing("update gongsi set shipin='1'");
                Piao(c, liushui, "冀A00001", 30000, 10000, "1", Jintian + " 08:00:00");
            });
            main.Show();
            // Where the weighing window keeps a ticket's pictures: zhuapai\<date>\<serial>mao1..4.bmp beside data\db1.mdb.
            string mulu = Path.Combine(Path.GetDirectoryName(Path.GetDirectoryName(main.shujukulujing.Replace('\\', '/'))), "zhuapai", Jintian);
            Directory.CreateDirectory(mulu);
            for (int i = 1; i <= 4; i++)
                using (var tu = new System.Drawing.Bitmap(8, 8)) tu.Save(Path.Combine(mulu, liushui + "mao" + i + ".bmp"));
            Form chaxun = ChaxunJintian(main);
            bool[] you = null;
            // toolStripButton6 opens the picture form for the selected ticket.
            Huanjing.Huida(() => Xiang(chaxun, "toolStripButton6").PerformClick(), DialogResult.OK, f => f.BeginInvoke(new MethodInvoker(() =>
            {
                // Records which of the eight picture boxes ended up with an image.
                you = Enumerable.Range(1, 8).Select(i => f.Kongjian<PictureBox>("pictureBox" + i).Image != null).ToArray();
                f.Close();
            })));
            // Only the four written pictures load. Boxes 5 to 8 stay empty because no files exist
            // for them.
            Assert.Equal(new[] { true, true, true, true, false, false, false, false }, you);
            chaxun.Close();
            main.Close();
        }

        [Fact]
        public void BatchTicketOfAPlateIsPreviewedAndPrinted()
        {
            Form2main main = Huanjing.Denglu(c =>
            {
                Piao(c, Jintian + " 0000001", "冀A00001", 30000, 10000, "1", Jintian + " 08:00:00");
                Piao(c, Jintian + " 0000002", "冀A00001", 31000, 10000, "1", Jintian + " 09:00:00");
                Piao(c, Jintian + " 0000003", "冀B00002", 25000, 9000, "1", Jintian + " 09:30:00");
                // Six more 冀A00001 tickets, numbered 4 to 9, with gross 30004 to 30009 and times
                // 10:04 to 10:09. That brings the plate to eight tickets in all.
                for (int i = 4; i < 10; i++) Piao(c, Jintian + " 000000" + i, "冀A00001", 30000 + i, 10000, "1", Jintian + " 10:0" + i + ":00");
            });
            main.Show();
            // The plate condition leaves out 冀B00002.
            Form chaxun = Chaxun(main, f => f.Kongjian<TextBox>("textBox1").Text = "冀A00001");
            string[] qian = Huanjing.Pdf();
            string wenzi = null;
            bool dayin = false;
            Huanjing.Huida(() => Xiang(chaxun, "toolStripButton11").PerformClick(), DialogResult.OK, f => f.BeginInvoke(new MethodInvoker(() =>
            {
                // The preview text of every page, joined by newlines.
                wenzi = string.Join("\n", f.Kongjian<DataDynamics.ActiveReports.Viewer.Viewer>("viewer1").Document.Pages.SelectMany(y => y.Lines));
                f.Kongjian<Button>("button2").PerformClick();
                // Every trimmed preview line must appear in a newly written PDF.
                dayin = ReportsTests.YouPdf(qian, wenzi.Split('\n').Select(h => h.Trim()).ToArray());
            })));
            Assert.Contains("liushuihao: " + Jintian + " 0000001", wenzi);
            // Ticket 2's gross of 31000 must be among the plate's tickets.
            Assert.Contains("maozhong: 31000", wenzi);
            Assert.DoesNotContain("冀B00002", wenzi);
            Assert.True(dayin);
            chaxun.Close();
            main.Close();
        }

        [Fact]
        public void PrepaidSpendingOfACustomerIsListed()
        {
            Form2main main = Huanjing.Denglu(c =>
            {
                // Row 3 has batch "0", row 4 has wancheng '4', and row 5 belongs to another
                // customer, so only rows 1 and 2 should be listed.
                c.Zhixing("update gongsi set qiyongyucunkuan='1'");
                Piao(c, Jintian + " 0000001", "冀A00001", 30000, 10000, "1", Jintian + " 08:00:00", "甲公司", 30, "C001");
                Piao(c, Jintian + " 0000002", "冀A00002", 25000, 10000, "1", Jintian + " 09:00:00", "甲公司", 20, "C002");
                Piao(c, Jintian + " 0000003", "冀A00003", 25000, 10000, "1", Jintian + " 09:30:00", "甲公司", 20, "0");
                Piao(c, Jintian + " 0000004", "冀A00004", 25000, 10000, "4", Jintian + " 09:40:00", "甲公司", 20, "C002");
                Piao(c, Jintian + " 0000005", "冀A00005", 25000, 10000, "1", Jintian + " 09:50:00", "乙公司", 20, "C003");
            });
            main.Show();
            // Filters the query by customer before the spending list opens.
            Form chaxun = Chaxun(main, f => f.Kongjian<ComboBox>("comboBox2").Text = "甲公司");
            string[] liushui = null;
            string heji = null;
            Huanjing.Huida(() => Xiang(chaxun, "toolStripButton10").PerformClick(), DialogResult.OK, f => f.BeginInvoke(new MethodInvoker(() =>
            {
                // In this list the serial is in column 0.
                liushui = f.Kongjian<DataGridView>("dgvInfo").Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value.ToString()).ToArray();
                heji = f.Kongjian<Label>("label1").Text;
                f.Close();
            })));
            Assert.Equal(new[] { Jintian + " 0000002", Jintian + " 0000001" }, liushui);
            // Totals of rows 1 and 2: 20000 + 15000 = 35000 kg and 30 + 20 = 50.
            Assert.Equal("共 2 车   实重合计: 35000kg   金额合计: 50元", heji);
            chaxun.Close();
            main.Close();
        }

        [Fact]
        public void VoidedTicketsAreListedAndDeletedForGood()
        {
            Form2main main = Huanjing.Denglu(c =>
            {
                // Two voided tickets ('4') and one completed ticket.
                Piao(c, Jintian + " 0000001", "冀A00001", 30000, 10000, "4", Jintian + " 08:00:00");
                Piao(c, Jintian + " 0000002", "冀A00002", 30000, 10000, "4", Jintian + " 09:00:00");
                Piao(c, Jintian + " 0000003", "冀A00003", 30000, 10000, "1", Jintian + " 10:00:00");
            });
            main.Show();
            Form shanchu = main.Dakai("shanchuButton");
            DataGridView dgv = shanchu.Kongjian<DataGridView>("dgvInfo");
            // The delete window lists only voided tickets, newest first, with the serial in column
            // 0.
            Assert.Equal(new[] { Jintian + " 0000002", Jintian + " 0000001" }, dgv.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value.ToString()));
            dgv.ClearSelection();
            // Rows[1] is ticket 0000001, given the newest-first order.
            dgv.Rows[1].Selected = true;
            var xiaoxi = Huanjing.Huida(() => shanchu.Kongjian<Button>("button1").PerformClick(), DialogResult.Yes);
            // The confirmation counts the one selected row.
            Assert.Equal(new[] { "您确定要永久删除选中的 1 条作废记录吗？删除后不能恢复!" }, xiaoxi);
            // Only the selected voided ticket is removed. The other voided ticket and the
            // completed one remain.
            Assert.Equal(new object[] { Jintian + " 0000002", Jintian + " 0000003" }, Huanjing.Cha("select liushuihao from chengzhong order by liushuihao").Select(r => r[0]));
            Assert.Equal(1, dgv.Rows.Count);
            shanchu.Close();
            main.Close();
        }

        [Fact]
        public void ListsOfMoreThanOnePageCountAndPageEveryRow()
        {
            Form2main main = Huanjing.Denglu(c =>
            {
                // 25 open gross tickets timed 08:01 to 08:25, with serials zero-padded to seven
                // digits.
                for (int i = 1; i <= 25; i++)
                    Piao(c, Jintian + " " + i.ToString("0000000"), "冀A" + i.ToString("00000"), 30000, 0, "0", Jintian + " 08:" + i.ToString("00") + ":00");
            });
            main.Show();
            Form chaxun = ChaxunJintian(main);
            // The query window counts all 25 tickets, not one page.
            Assert.Equal("25 次", chaxun.Kongjian<Label>("label7").Text);
            chaxun.Close();
            Form chengzhong = main.Dakai("qiyebanButton");
            List<int> hang = new List<int>();
            var xiaoxi = Huanjing.Huida(() => chengzhong.Kongjian<Button>("button1").PerformClick(), DialogResult.OK, f => f.BeginInvoke(new MethodInvoker(() =>
            {
                // Pages forward twice, then back once, recording the row count after each step.
                foreach (string ye in new[] { "下一页", "下一页", "上一页" })
                {
                    Fanye(f, ye);
                    hang.Add(f.Kongjian<DataGridView>("dgvInfo").Rows.Count);
                }
                f.Close();
            })));
            Assert.Equal(new[] { "已经是最后一页，请点击“上一页”查看！" }, xiaoxi);
            // From a first page of 20 rows, the next page shows the last 5. A second next is
            // refused with the message and stays at 5, and the previous page shows 20 again.
            Assert.Equal(new[] { 5, 5, 20 }, hang);
            chengzhong.Close();
            main.Close();
        }

        [Fact]
        public void VoidRefundsFollowTheCustomersCurrentDepositInEveryList()
        {
            Form2main main = Huanjing.Denglu(c =>
            {
                // Money and ton deposits are both on. The current batch is C002, holding 500 and
                // 100.
                c.Zhixing("update gongsi set qiyongyucunkuan='1', qiyongyucundun='1'");
                c.Zhixing("insert into danwei(danweiname,yukuan,yudun,liushui) values('甲公司',500,100,'C002')");
                c.Zhixing("insert into yucunkuan(danwei,yukuan,yudun,biaozhi,yucunliushui) values('甲公司',500,100,'正在执行','C002')");
                // Each ticket has a net of 30000 - 17500 = 12500 kg and costs 30. Ticket 1 belongs
                // to the earlier batch C001.
                Piao(c, Jintian + " 0000001", "冀A00001", 30000, 17500, "1", Jintian + " 08:00:00", "甲公司", 30, "C001");
                Piao(c, Jintian + " 0000002", "冀A00002", 30000, 17500, "1", Jintian + " 08:10:00", "甲公司", 30, "C002");
                Piao(c, Jintian + " 0000003", "冀A00003", 30000, 17500, "1", Jintian + " 08:20:00", "甲公司", 30, "C002");
            });
            main.Show();
            // Returns the customer's money and tons followed by the batch's money and tons.
            Func<object[]> yue = () => new[] { Huanjing.Cha("select yukuan,yudun from danwei")[0], Huanjing.Cha("select yukuan,yudun from yucunkuan")[0] }.SelectMany(x => x).ToArray();
            // An earlier, settled deposit is not refunded and the ticket stays.
            Form chaxun = Chaxun(main, f => f.Kongjian<TextBox>("textBox1").Text = "A00001");
            var xiaoxi = Huanjing.Huida(() => Xiang(chaxun, "toolStripButton3").PerformClick(), DialogResult.Yes);
            Assert.StartsWith("本单据所属 存储批次：C001 已结帐", xiaoxi.Single());
            // Today's records of the query window: money and tons go back.
            DataGridView dgv = chaxun.Kongjian<DataGridView>("dgvInfo");
            // Switches the query grid to today's records through its context menu before the void.
            dgv.ContextMenuStrip.Items["当日记录ToolStripMenuItem"].PerformClick();
            // Selects ticket 2 by its plate in column 3.
            dgv.CurrentCell = dgv.Rows.Cast<DataGridViewRow>().Single(r => r.Cells[3].Value.ToString() == "冀A00002").Cells[1];
            Huanjing.Huida(() => Xiang(chaxun, "toolStripButton3").PerformClick(), DialogResult.Yes);
            // Ticket 2's refund: 500 + 30 = 530 and 100 + 12.5 = 112.5, in both tables.
            Assert.Equal(new object[] { 530.0, 112.5, 530.0, 112.5 }, yue());
            chaxun.Close();
            // Today's net list of the weighing window.
            Form chengzhong = main.Dakai("qiyebanButton");
            Huanjing.Huida(() => chengzhong.Kongjian<Button>("button3").PerformClick(), DialogResult.Yes, f => f.BeginInvoke(new MethodInvoker(() =>
            {
                DataGridView j = f.Kongjian<DataGridView>("dgvInfo");
                // Selects ticket 3 in today's net list. button1 then voids it, and the
                // confirmation is answered with Yes.
                j.CurrentCell = j.Rows.Cast<DataGridViewRow>().Single(r => r.Cells[3].Value.ToString() == "冀A00003").Cells[1];
                f.Kongjian<Button>("button1").PerformClick();
                f.Close();
            })));
            // The second refund: 530 + 30 = 560 and 112.5 + 12.5 = 125.
            Assert.Equal(new object[] { 560.0, 125.0, 560.0, 125.0 }, yue());
            // Ticket 1 is still '1' because its void was refused.
            Assert.Equal(new object[] { "1", "4", "4" }, Huanjing.Cha("select wancheng from chengzhong order by liushuihao").Select(r => r[0]));
            chengzhong.Close();
            main.Close();
        }
    }
}
