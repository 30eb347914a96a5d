/*
 * Drives the weighing window end to end. Each test logs in through Huanjing with a chosen
 * indicator reading and optional database changes, opens the window from the main window, then
 * types plates, clicks buttons and answers the dialogs they raise. The helpers build on one
 * another: Shuru types a plate, Dian clicks and collects message texts, Guobang chains typing,
 * reading and saving, and Pizhong adds a tare reading after a stored gross. Results are checked on
 * controls, on main-window fields and on chengzhong rows fetched by serial, and every test ends
 * with Guanbi.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Mono.Data.Sqlite;
using Xunit;

namespace JALBELIO.Tests
{
    public class WeighingFormTests
    {
        /// <summary>
        /// Plate used by most tests; Guobang defaults to it and Pizhong always uses it.
        /// </summary>
        const string Chehao = "冀A12345";

        /// <summary>Logs in with the indicator sending zhongliang and opens the weighing window from the main window's button.</summary>
        static Form Dakai(string zhongliang, Action<SqliteConnection> xiugai = null, bool benji = false)
        {
            Form2main main = Huanjing.DengluYibiao(zhongliang, xiugai, benji);
            main.Show();
            return main.Dakai("qiyebanButton");
        }

        /// <summary>Answers a dialog by clicking its button anniu.</summary>
        static Action<Form> Anniu(string anniu)
        {
            // BeginInvoke posts the click to the UI message queue, so it runs once the dialog's
            // own loop is pumping rather than inside the callback that received the dialog.
            return d => d.BeginInvoke(new MethodInvoker(() => d.Kongjian<Button>(anniu).PerformClick()));
        }

        static void Guanbi(Form f)
        {
            // A window already disposed by the code under test is skipped; then the main window is
            // closed and the indicator is sent "stop" through the main window's coms.
            if (!f.IsDisposed) f.Close();
            Form1denglu.main.Close();
            Huanjing.Yibiao("stop", Form1denglu.main.coms);
        }

        /// <summary>Types the plate key by key into textBox3, each key raising KeyUp as a key press does.</summary>
        static void Shuru(Form f, string chehao)
        {
            TextBox t = f.Kongjian<TextBox>("textBox3");
            // OnKeyUp is protected, so it is reached through reflection; setting Text alone raises
            // no key event.
            MethodInfo keyup = typeof(Control).GetMethod("OnKeyUp", BindingFlags.NonPublic | BindingFlags.Instance);
            // Clearing first means text left from an earlier entry never prefixes the new plate.
            t.Text = "";
            foreach (char c in chehao)
            {
                t.Text += c;
                // The same key code goes with every character; only the text typed before the call
                // changes.
                keyup.Invoke(t, new object[] { new KeyEventArgs(Keys.A) });
            }
        }

        /// <summary>Clicks a button of the window; message boxes are answered with daan, other dialogs go to chuli.</summary>
        static List<string> Dian(Form f, string anniu, DialogResult daan = DialogResult.OK, Action<Form> chuli = null)
        {
            // Returns what Huanjing.Huida collects while the click runs; the tests treat an empty
            // list as no message box shown.
            return Huanjing.Huida(() => f.Kongjian<Button>(anniu).PerformClick(), daan, chuli);
        }

        /// <summary>Types the plate, takes the reading (button4) and saves (button5).</summary>
        static List<string> Guobang(Form f, string chehao = Chehao, DialogResult daan = DialogResult.OK)
        {
            Shuru(f, chehao);
            // daan answers boxes from both the reading and the save, so Yes in the duplicate test
            // confirms both.
            List<string> xiaoxi = Dian(f, "button4", daan);
            xiaoxi.AddRange(Dian(f, "button5", daan));
            return xiaoxi;
        }

        /// <summary>Weighs the gross (12340), goes on (继续), switches to tare at 4560, types the plate, fills in (tian) and takes the reading.</summary>
        static void Pizhong(Form f, Action tian)
        {
            // Stores a gross at whatever the indicator sends (12340 for every caller), then clicks
            // continue (button7) and the tare switch (button8) with the indicator now at 4560.
            Guobang(f);
            f.Kongjian<Button>("button7").PerformClick();
            Huanjing.Zhongliang("4560");
            f.Kongjian<Button>("button8").PerformClick();
            Shuru(f, Chehao);
            // tian runs after the plate is typed and before the reading, so its values are in
            // place when button4 computes; the save is left to the caller.
            tian();
            Dian(f, "button4");
        }

        static string Wenzi(Form f, string name)
        {
            // Searches nested controls too; Single throws unless exactly one control has that
            // name.
            return f.Controls.Find(name, true).Single().Text;
        }

        static object[] Hang(string lie, string liushuihao)
        {
            // lie is spliced into the SQL as the column list while the serial is bound as a
            // parameter; Single fails unless exactly one row matches.
            return Huanjing.Cha("select " + lie + " from chengzhong where liushuihao=?", liushuihao).Single();
        }

        static string Riqi(string xuhao)
        {
            // Serials are today's date as yyyy-MM-dd, a space, then the number, so Riqi("0000001")
            // is the first serial of the current day.
            return DateTime.Now.ToString("yyyy-MM-dd ") + xuhao;
        }

        [Fact]
        public void FirstWeighingInGrossModeStoresAnOpenRowWithANewSerial()
        {
            Form f = Dakai("12340");
            // Gross mode is the state the window opens in, before any switch.
            Assert.Equal("毛重", f.Text);
            Assert.Empty(Guobang(f));

            // The first save of the day takes number 0000001 and leaves the row open with wancheng
            // "0" and tare 0.
            Assert.Equal(Riqi("0000001"), Wenzi(f, "SerialNoLabel"));
            Assert.Equal(new object[] { Chehao, 12340.0, 0.0, "管理员", "0" }, Hang("chehao,maozhong,pizhong,maozhongsibang,wancheng", Riqi("0000001")));
            // gongsi.zuida holds the last number used: 1 after one save.
            Assert.Equal(1, Convert.ToInt32(Huanjing.Cha("select zuida from gongsi")[0][0]));
            Assert.True(f.Kongjian<Button>("button6").Enabled);
            Guanbi(f);
        }

        [Fact]
        public void SecondWeighingInTareModeCompletesTheRowWithNetDeductionAndFee()
        {
            // 单价 30 元/吨，扣重 40 kg（相加）
            Form f = Dakai("12340", c => c.Zhixing("update gongsi set qiyongdanjia='1', kgdunshoufei='吨', qiyonglingkou='1', gongshikouzhong='相加'"));
            // Gross 12340 is saved; in tare mode at 4560 the open row is found by plate, so the
            // serial label and textBox8 show the stored gross.
            Guobang(f);
            Huanjing.Zhongliang("4560");
            f.Kongjian<Button>("button8").PerformClick();
            Shuru(f, Chehao);
            Assert.Equal(Riqi("0000001"), Wenzi(f, "SerialNoLabel"));
            Assert.Equal("12340", Wenzi(f, "textBox8"));
            // Price 30 per tonne, deduction 40: net 12340 − 4560 = 7780 kg, minus 40 with '相加'
            // gives 7740 kg, and 7.74 t × 30 = 232.20.
            f.Kongjian<TextBox>("textBox4").Text = "30";
            f.Kongjian<TextBox>("textBox5").Text = "40";
            Assert.Empty(Dian(f, "button4"));
            Assert.Equal(new[] { "4560", "7780", "7740", "232.20" }, new[] { "textBox1", "label23", "label38", "textBox9" }.Select(n => Wenzi(f, n)));
            Assert.Empty(Dian(f, "button5"));

            // Row 0000001 is completed (wancheng "1") rather than a second row added, as the row
            // count confirms.
            Assert.Equal(new object[] { 12340.0, 4560.0, 7780.0, 7740.0, 40.0, 232.2, "1" },
                Hang("maozhong,pizhong,jingzhong,shizhong,shijikouliang,feiyong,wancheng", Riqi("0000001")));
            Assert.Single(Huanjing.Cha("select * from chengzhong"));
            Guanbi(f);
        }

        [Fact]
        public void AnEmptyDeductionCountsAsNoneAndTheFeeIsStillWorkedOut()
        {
            Form f = Dakai("12340", c => c.Zhixing("update gongsi set qiyongdanjia='1', kgdunshoufei='吨'"));
            Guobang(f);
            Huanjing.Zhongliang("4560");
            f.Kongjian<Button>("button8").PerformClick();
            Shuru(f, Chehao);
            f.Kongjian<TextBox>("textBox4").Text = "30";
            // An empty deduction leaves the full net 7780 kg charged: 7.78 t × 30 = 233.40.
            f.Kongjian<TextBox>("textBox5").Text = "";
            Assert.Empty(Dian(f, "button4"));
            Assert.Equal(new[] { "7780", "233.40" }, new[] { "label38", "textBox9" }.Select(n => Wenzi(f, n)));
            Guanbi(f);
        }

        [Fact]
        public void WeighingIsRefusedAndTheWindowClosesWhenTheIndicatorSendsNothing()
        {
            Form f = Dakai("12340");
            Shuru(f, Chehao);
            // The indicator is stopped after the window opens, and Dengdai waits on getshuju for
            // "000000" before the reading is tried.
            Huanjing.Yibiao("stop", Form1denglu.main.coms);
            Huanjing.Dengdai(Form1denglu.main.getshuju, "000000");

            // The single message points to the communication settings; the window is disposed and
            // no row is stored.
            Assert.Equal(new[] { "如初次使用： 请用管理员登陆 在程序的主界面 按F4键 通讯设置！" }, Dian(f, "button4"));
            Assert.True(f.IsDisposed);
            Assert.Empty(Huanjing.Cha("select * from chengzhong"));
            Guanbi(f);
        }

        [Fact]
        public void SwitchingModeSwapsTitleColourCaptionsAndThePlateList()
        {
            Form f = Dakai("12340", c => c.Zhixing("update gongsi set zidongyunxing='1'"));
            TextBox chehao = f.Kongjian<TextBox>("textBox3");
            Form2main main = Form1denglu.main;
            // Captures title, back colour, five captions and the plate box's autocomplete source,
            // so one comparison covers every mode-dependent item.
            Func<object[]> zhuangtai = () => new object[] { f.Text, f.BackColor, Wenzi(f, "label2"), Wenzi(f, "checkBox2"), Wenzi(f, "label27"), Wenzi(f, "button1"), Wenzi(f, "button2"), chehao.AutoCompleteCustomSource };
            // Gross mode suggests plates from main.pizhs and tare mode from main.maozhs; a second
            // click must restore the gross state exactly.
            object[] mao = { "毛重", System.Drawing.Color.FromArgb(255, 192, 192), "毛重过磅单", "作为下次皮重", "上次毛重:", "毛重记录", "待磅车辆", main.pizhs };
            Assert.Equal(mao, zhuangtai());

            f.Kongjian<Button>("button8").PerformClick();
            Assert.Equal(new object[] { "皮重", System.Drawing.Color.FromArgb(192, 255, 192), "皮重过磅单", "作为下次毛重", "上次皮重:", "待磅车辆", "皮重记录", main.maozhs }, zhuangtai());
            f.Kongjian<Button>("button8").PerformClick();
            Assert.Equal(mao, zhuangtai());
            Guanbi(f);
        }

        [Fact]
        public void PrintingTheSavedTicketStoresThePrintCount()
        {
            Form f = Dakai("12340");
            Guobang(f);
            // The file list taken before printing is handed to XinPdf afterwards, and that
            // comparison must be non-empty.
            string[] qian = Huanjing.Pdf();
            Assert.Empty(Dian(f, "button6"));

            Assert.NotEmpty(Huanjing.XinPdf(qian));
            // erpdouble reaches 1.0 after one print, and the print button then disables.
            Assert.Equal(1.0, Hang("erpdouble", Riqi("0000001"))[0]);
            Assert.False(f.Kongjian<Button>("button6").Enabled);
            Guanbi(f);
        }

        [Fact]
        public void ASavedWeighingRefreshesTheMainWindowAndTheOpenPlateLists()
        {
            // 自动运行：第二次称重按主界面的未完成车号列表查找
            Form f = Dakai("12340", c => c.Zhixing("update gongsi set zidongyunxing='1'"));
            Form2main main = Form1denglu.main;
            Guobang(f);
            // After the save the plate joins main.maozhs, and the main grid holds one row besides
            // its new-row placeholder.
            Assert.Equal(new[] { Chehao }, main.maozhs.Cast<string>());
            Assert.Equal(1, main.Kongjian<DataGridView>("dataGridView1").Rows.Cast<DataGridViewRow>().Count(r => !r.IsNewRow));

            // With zidongyunxing='1' the tare lookup goes through that list and finds serial
            // 0000001 with gross 12340.
            f.Kongjian<Button>("button8").PerformClick();
            Shuru(f, Chehao);
            Assert.Equal(new[] { Riqi("0000001"), "12340" }, new[] { "SerialNoLabel", "textBox8" }.Select(n => Wenzi(f, n)));
            Guanbi(f);
        }

        [Fact]
        public void AnOpenGrossOfThePlateFollowsTheDuplicatePolicy()
        {
            Form f = Dakai("12340");
            Form2main main = Form1denglu.main;
            Guobang(f);

            // 4：不允许，先处理旧记录
            main.chongfu = "4";
            Shuru(f, Chehao);
            Assert.Contains("已经存在！请先查询处理以前的过磅记录再过磅!", Dian(f, "button4").Single());
            Assert.Equal("", Wenzi(f, "textBox8"));
            // 1：问是否删除旧的，选“否”不称
            main.chongfu = "1";
            Shuru(f, Chehao);
            // Policy "1" asks first; answering No weighs nothing.
            Assert.Contains("你是否要删除旧的 新增加一条？", Dian(f, "button4", DialogResult.No).Single());
            Assert.Equal("", Wenzi(f, "textBox8"));
            // 2：旧的关闭（'1'），新增一条
            main.chongfu = "2";
            // Policy "2" with Yes closes 0000001 (wancheng "1") and opens 0000002 at 12400.
            Huanjing.Zhongliang("12400");
            Guobang(f, Chehao, DialogResult.Yes);
            Assert.Equal("1", Hang("wancheng", Riqi("0000001"))[0]);
            Assert.Equal(new object[] { 12400.0, "0" }, Hang("maozhong,wancheng", Riqi("0000002")));
            // 3：替换未完成的那条
            main.chongfu = "3";
            // Policy "3" overwrites the open 0000002 with 12500 without taking a new number.
            Huanjing.Zhongliang("12500");
            Guobang(f, Chehao, DialogResult.Yes);
            Assert.Equal(new object[] { 12500.0, "0" }, Hang("maozhong,wancheng", Riqi("0000002")));
            // 1：删除旧的，新增一条
            main.chongfu = "1";
            // Policy "1" with Yes deletes 0000002 and opens 0000003 at 12600. Number 0000002 is
            // not reused, and only one open row remains.
            Huanjing.Zhongliang("12600");
            Guobang(f, Chehao, DialogResult.Yes);
            Assert.Empty(Huanjing.Cha("select * from chengzhong where liushuihao=?", Riqi("0000002")));
            Assert.Equal(new object[] { 12600.0, "0" }, Hang("maozhong,wancheng", Riqi("0000003")));
            Assert.Single(Huanjing.Cha("select * from chengzhong where wancheng='0'"));
            Guanbi(f);
        }

        [Fact]
        public void NetNotAboveZeroOffersToSwapGrossAndTare()
        {
            // 先称皮重 12340，再在毛重方式称得 4560：毛重小于皮重
            Form f = Dakai("12340");
            // Tare mode comes first, so Guobang stores 12340 as the tare; back in gross mode the
            // indicator sends 4560, below that tare.
            f.Kongjian<Button>("button8").PerformClick();
            Guobang(f);
            f.Kongjian<Button>("button8").PerformClick();
            Huanjing.Zhongliang("4560");

            Shuru(f, Chehao);
            // No discards the reading, leaving the gross, tare and net boxes empty.
            Assert.Equal(new[] { "毛重小于皮重你是否要置换！慎重选择！" }, Dian(f, "button4", DialogResult.No));
            Assert.Equal(new[] { "", "", "" }, new[] { "textBox8", "textBox1", "label23" }.Select(n => Wenzi(f, n)));

            Shuru(f, Chehao);
            // Yes swaps the values to gross 12340, tare 4560 and net 7780, and the save completes
            // 0000001.
            Dian(f, "button4", DialogResult.Yes);
            Assert.Equal(new[] { "12340", "4560", "7780" }, new[] { "textBox8", "textBox1", "label23" }.Select(n => Wenzi(f, n)));
            Dian(f, "button5");
            Assert.Equal(new object[] { 12340.0, 4560.0, 7780.0, "1" }, Hang("maozhong,pizhong,jingzhong,wancheng", Riqi("0000001")));
            Guanbi(f);
        }

        [Fact]
        public void SecondWeighingWithinTheLockedMinutesIsRefused()
        {
            // 30 分钟内不允许二次称重
            Form f = Dakai("12340", c => c.Zhixing("update gongsi set suodingshijian='30'"));
            Guobang(f);
            f.Kongjian<Button>("button8").PerformClick();
            Huanjing.Zhongliang("4560");
            Shuru(f, Chehao);

            // The gross was stored moments before, inside the 30 minutes, so the tare reading is
            // refused with that message and textBox1 stays empty.
            string xiaoxi = Dian(f, "button4").Single();
            Assert.Contains("30分钟内不允许二次称重!", xiaoxi);
            Assert.Equal("", Wenzi(f, "textBox1"));
            Guanbi(f);
        }

        [Fact]
        public void ClockChecksWarnOrRefuseTheWeighing()
        {
            // 已有两次过磅：时间检查才生效
            Form f = Dakai("12340", c =>
            {
                c.Zhixing("insert into chengzhong(liushuihao,chehao,maozhong,wancheng) values('2026-01-01 0000001','冀B00001',20000,'1')");
                c.Zhixing("insert into chengzhong(liushuihao,chehao,maozhong,wancheng) values('2026-01-01 0000002','冀B00002',20000,'1')");
            });
            Form2main main = Form1denglu.main;
            List<string> chuangkou = new List<string>();
            // guan records each dialog's class name and closes it with button1, so the test can
            // tell which dialogs appeared.
            Action<Form> guan = d => { chuangkou.Add(d.GetType().Name); Anniu("button1")(d); };

            // 距上次过磅超过预警天数：提示后照常称重
            main.shijianyujing = "1";
            // A system time 40 days back shows Shijianchayi, yet the reading 12340 is still taken.
            main.xitongshijian = DateTime.Now.AddDays(-40).ToString("yyyy-MM-dd HH:mm:ss");
            Shuru(f, Chehao);
            Assert.Empty(Dian(f, "button4", DialogResult.OK, guan));
            Assert.Contains("Shijianchayi", chuangkou);
            Assert.Equal("12340", Wenzi(f, "textBox8"));

            // 电脑时间早于上次过磅时间（严厉警示）：不称
            chuangkou.Clear();
            main.shijianyujing = "0";
            main.yanlijingshi = "1";
            // With severe warning on and a system time 3 days ahead, the same dialog appears once
            // and the reading is blocked.
            main.xitongshijian = DateTime.Now.AddDays(3).ToString("yyyy-MM-dd HH:mm:ss");
            Shuru(f, Chehao);
            Assert.Empty(Dian(f, "button4", DialogResult.OK, guan));
            Assert.Equal(new[] { "Shijianchayi" }, chuangkou);
            Assert.Equal("", Wenzi(f, "textBox8"));

            // 电脑年份早于强制年份：不称
            main.yanlijingshi = "0";
            main.qiangzhicoms = "1";
            // comsshijian is set one year past the current year, so the check refuses with a
            // message and takes no reading.
            main.comsshijian = (DateTime.Now.Year + 1).ToString();
            Shuru(f, Chehao);
            Assert.Contains("系统日期不正常!!!!不允许过磅!!!!!", Dian(f, "button4").Single());
            Assert.Equal("", Wenzi(f, "textBox8"));
            Guanbi(f);
        }

        [Fact]
        public void AStoredTareCompletesANewTicketAndStaysForReuse()
        {
            Form f = Dakai("12340");
            // F5：手动预置皮重 4560
            MethodInfo keydown = typeof(Control).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance);
            Huanjing.Huida(() => keydown.Invoke(f, new object[] { new KeyEventArgs(Keys.F5) }), DialogResult.OK, d => d.BeginInvoke(new MethodInvoker(() =>
            {
                d.Kongjian<TextBox>("textBox1").Text = Chehao;
                d.Kongjian<TextBox>("textBox2").Text = "4560";
                d.Kongjian<Button>("button1").PerformClick();
            })));
            // The preset tare is stored as a row with wancheng '3', and Single also checks that
            // only one exists.
            string yucun = (string)Huanjing.Cha("select liushuihao from chengzhong where wancheng='3'").Single()[0];

            Shuru(f, Chehao);
            // Typing the plate loads that row: its serial shows and tare 4560 fills textBox1.
            Assert.Equal(new[] { yucun, "4560" }, new[] { "SerialNoLabel", "textBox1" }.Select(n => Wenzi(f, n)));
            Dian(f, "button4");
            Assert.Equal("7780", Wenzi(f, "label23"));
            Dian(f, "button5");
            // The save writes a new completed row 0000001 (12340 − 4560 = 7780), while the preset
            // row keeps its tare and status '3'.
            Assert.Equal(new object[] { 12340.0, 4560.0, 7780.0, "1" }, Hang("maozhong,pizhong,jingzhong,wancheng", Riqi("0000001")));
            Assert.Equal(new object[] { 4560.0, "3" }, Hang("pizhong,wancheng", yucun));
            Guanbi(f);
        }

        [Fact]
        public void PicturesTakenAtASaveAreFoundForTheTicketWithTheLocalDatabase()
        {
            Form f = Dakai("12340", c => c.Zhixing("update gongsi set shipin='1'"), true);
            Guobang(f);
            // 毛重记录 → 右键 查询（过磅抓图）
            bool[] you = null;
            // The handler runs for each dialog: the records list gets its context-menu item
            // clicked, the picture window has pictureBox1 to pictureBox8 checked for images, and
            // each dialog is closed afterwards.
            Dian(f, "button1", DialogResult.OK, d => d.BeginInvoke(new MethodInvoker(() =>
            {
                if (d is CapturePhotoForm)
                    you = Enumerable.Range(1, 8).Select(i => d.Kongjian<PictureBox>("pictureBox" + i).Image != null).ToArray();
                else
                    d.Kongjian<DataGridView>("dgvInfo").ContextMenuStrip.Items["查询ToolStripMenuItem"].PerformClick();
                d.Close();
            })));
            // Expects four captured pictures and four empty boxes; you stays null, and the
            // assertion fails, if the picture window never opened.
            Assert.Equal(new[] { true, true, true, true, false, false, false, false }, you);
            Guanbi(f);
        }

        [Fact]
        public void ATareSavedAsStoredServesTheNextLoadedWeighingAndStays()
        {
            // yunxuyucun='1' together with checkBox1 ticked before the save stores the 4560 tare
            // under serial Riqi("预存0000001") with status '3'.
            Form f = Dakai("4560", c => c.Zhixing("update gongsi set yunxuyucun='1'"));
            f.Kongjian<Button>("button8").PerformClick();
            Shuru(f, Chehao);
            Dian(f, "button4");
            f.Kongjian<CheckBox>("checkBox1").Checked = true;     // 预存皮重
            Dian(f, "button5");
            f.Kongjian<Button>("button8").PerformClick();
            Huanjing.Zhongliang("12340");
            Guobang(f);

            // The next gross of 12340 takes that tare and completes 0000002 with net 7780, while
            // the stored row stays as it was.
            Assert.Equal(new object[] { 4560.0, "3" }, Hang("pizhong,wancheng", Riqi("预存0000001")));
            Assert.Equal(new object[] { 12340.0, 4560.0, 7780.0, "1" }, Hang("maozhong,pizhong,jingzhong,wancheng", Riqi("0000002")));
            Guanbi(f);
        }

        [Fact]
        public void TheNextTruckDoesNotTakeTheDepositSerialOfTheLastCustomer()
        {
            // 两辆车都有预存皮重；甲建材有预存款（流水 YC001），乙公司没有
            Form f = Dakai("12340", c =>
            {
                // Only the first customer has a deposit serial, and each plate gets a stored tare
                // row, so both trucks complete at their gross.
                c.Zhixing("insert into danwei(danweiname,liushui) values('甲建材','YC001'),('乙公司','')");
                foreach (string chehao in new[] { Chehao, "冀B00002" })
                    c.Zhixing("insert into chengzhong(liushuihao,chehao,pizhong,riqi,wancheng) values(?,?,4560,'2026-01-01 08:00:00','3')", "2026-01-01 预存" + chehao, chehao);
            });
            Shuru(f, Chehao);
            // button11 opens a customer dialog; the typed name and button1 set the customer for
            // the first truck.
            Dian(f, "button11", DialogResult.OK, d => d.BeginInvoke(new MethodInvoker(() =>
            {
                d.Kongjian<TextBox>("textBox1").Text = "甲建材";
                d.Kongjian<Button>("button1").PerformClick();
            })));
            Dian(f, "button4");
            Dian(f, "button5");
            f.Kongjian<Button>("button7").PerformClick();          // 继 续
            Shuru(f, "冀B00002");
            // The second customer is typed straight into comboBox3, without the dialog.
            f.Kongjian<ComboBox>("comboBox3").Text = "乙公司";
            Dian(f, "button4");
            Dian(f, "button5");

            Assert.Equal(new object[] { "甲建材", "YC001" }, Hang("danwei,yucunliushui", Riqi("0000001")));
            // The second ticket stores "0" in yucunliushui, not the first customer's YC001.
            Assert.Equal(new object[] { "乙公司", "0" }, Hang("danwei,yucunliushui", Riqi("0000002")));
            Guanbi(f);
        }

        [Fact]
        public void OverloadIsCappedAtTheLimitOrTheWeighingDropped()
        {
            // 该车限重 10 吨，超限按限重保存
            Form f = Dakai("12340", c =>
            {
                // With a 10-tonne limit for the plate, the 12340 kg reading exceeds 10000 kg, so
                // the overload dialog appears.
                c.Zhixing("update qita set qiyongchaoxian='1', chaoxianbaocun='3'");
                c.Zhixing("insert into chaoxianxinxi(chehao,shangxian) values(?,10)", Chehao);
            });
            Shuru(f, Chehao);
            // button2 in that dialog drops the weighing and clears gross and plate.
            Dian(f, "button4", DialogResult.OK, Anniu("button2"));
            Assert.Equal(new[] { "", "" }, new[] { "textBox8", "textBox3" }.Select(n => Wenzi(f, n)));

            Shuru(f, Chehao);
            // button1 caps the gross at the limit, 10 × 1000 = 10000 kg, and the save stores it.
            Dian(f, "button4", DialogResult.OK, Anniu("button1"));
            Assert.Equal("10000", Wenzi(f, "textBox8"));
            Dian(f, "button5");
            Assert.Equal(10000.0, Hang("maozhong", Riqi("0000001"))[0]);
            Guanbi(f);
        }

        [Fact]
        public void TheFeeIsDebitedFromTheCustomersPrepaidMoneyAndRefundedByTheVoid()
        {
            // 按净重每吨 20 元收费，单位“甲”预存 500 元（存款流水 YC001）；毛重时选单位，继续后回调未完成的毛重
            Form f = Dakai("12340", c =>
            {
                // Fee 20 per net tonne, debited from customer 甲's 500 deposit, which is held in
                // both danwei and yucunkuan.
                c.Zhixing("update gongsi set qiyongyucunkuan='1', kaiqishoufei='1', bilishoufei=20, kgdunshoufei='吨', jingzhongshoufei='1'");
                c.Zhixing("insert into danwei(danweiname,yukuan,liushui) values('甲',500,'YC001')");
                c.Zhixing("insert into yucunkuan(danwei,yukuan,biaozhi,yucunliushui) values('甲',500,'正在执行','YC001')");
            });
            Shuru(f, Chehao);
            Dian(f, "button11", DialogResult.OK, d => d.BeginInvoke(new MethodInvoker(() =>
            {
                d.Kongjian<TextBox>("textBox1").Text = "甲";
                d.Kongjian<Button>("button1").PerformClick();
            })));
            Dian(f, "button4");
            Dian(f, "button5");
            f.Kongjian<Button>("button7").PerformClick();          // 继 续
            Huanjing.Zhongliang("4560");
            f.Kongjian<Button>("button8").PerformClick();
            Shuru(f, Chehao);
            // The customer chosen at the gross comes back with the open row in tare mode.
            Assert.Equal("甲", Wenzi(f, "comboBox3"));
            Dian(f, "button4");
            List<string> chuangkou = new List<string>();
            // The save shows one Tishi dialog, answered with button1.
            Dian(f, "button5", DialogResult.OK, d => { chuangkou.Add(d.GetType().Name); Anniu("button1")(d); });

            Assert.Equal(new[] { "Tishi" }, chuangkou);
            // Net 7780 kg is 7.78 t × 20 = 155.6, leaving 500 − 155.6 = 344.4 in both tables;
            // precision 6 absorbs floating-point rounding.
            Assert.Equal(155.6, Hang("feiyong", Riqi("0000001"))[0]);
            Assert.Equal(344.4, (double)Huanjing.Cha("select yukuan from danwei")[0][0], 6);
            Assert.Equal(344.4, (double)Huanjing.Cha("select yukuan from yucunkuan")[0][0], 6);
            Assert.Equal("YC001", Hang("yucunliushui", Riqi("0000001"))[0]);
            // The weighing window is closed before the query window opens, so Guanbi later skips
            // it as disposed.
            f.Close();
            Form chaxun = ListsTests.Chaxun(Form1denglu.main, d => { });
            // Voiding the row with toolStripButton3, answered Yes, sets wancheng "4" and returns
            // 155.6 to yucunkuan, bringing it back to 500.
            Huanjing.Huida(() => ListsTests.Xiang(chaxun, "toolStripButton3").PerformClick(), DialogResult.Yes);
            Assert.Equal("4", Hang("wancheng", Riqi("0000001"))[0]);
            Assert.Equal(500, (double)Huanjing.Cha("select yukuan from yucunkuan")[0][0], 6);
            chaxun.Close();
            Guanbi(f);
        }

        [Fact]
        public void ARefusedSaveTakesNoPrepaidMoney()
        {
            // 品名必填而未填：提示后不存、不扣单位“甲”的预存款，品名框仍可填
            Form f = Dakai("12340", c =>
            {
                c.Zhixing("update gongsi set qiyongyucunkuan='1', kaiqishoufei='1', bilishoufei=20, kgdunshoufei='吨', jingzhongshoufei='1'");
                c.Zhixing("insert into yucunkuan(danwei,yukuan,biaozhi,yucunliushui) values('甲',500,'正在执行','YC001')");
            });
            // pinmingbixu is set inside tian, so the rule is on by the time of the save; customer
            // 甲 is typed, and the deposit exists only in yucunkuan.
            Pizhong(f, () => { Form1denglu.main.pinmingbixu = "1"; f.Kongjian<ComboBox>("comboBox3").Text = "甲"; });
            // The save gives one message starting "请填写" and its dialog is closed; the deposit
            // stays 500 and comboBox2 remains enabled.
            Assert.StartsWith("请填写", Dian(f, "button5", DialogResult.OK, d => d.BeginInvoke(new MethodInvoker(d.Close))).Single());
            Assert.Equal(500.0, Huanjing.Cha("select yukuan from yucunkuan")[0][0]);
            Assert.True(f.Kongjian<ComboBox>("comboBox2").Enabled);
            Guanbi(f);
        }

        [Fact]
        public void AgencyWeighingStoresThisTicketsBandedFee()
        {
            // 代磅：7.78 吨落在 0–100 段，应收、实收都是 37
            Form f = Dakai("12340", c => c.Zhixing("update gongsi set kaiqishoufei='1', kgdunshoufei='吨', baodi11='0', baodi12='100', baodifei1='37'"));
            // Net 7.78 t lies in the 0–100 band, so feiyong and feiyong2 are both stored as that
            // band's fee, 37.
            Pizhong(f, () => f.Kongjian<ComboBox>("comboBox4").Text = "代*磅*收*费");
            Dian(f, "button5");
            Assert.Equal(new object[] { 37.0, 37.0 }, Huanjing.Cha("select feiyong,feiyong2 from chengzhong").Single());
            Guanbi(f);
        }
    }
}
