using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Mono.Data.Sqlite;
using Xunit;

namespace JALBELIO.Tests
{
    /// <summary>The dialogs of the weighing window, opened by the weighing window's own buttons, keys and menu.</summary>
    public class DialogsTests
    {
        /// <summary>Logs in with scale 1 reading zhong and opens the weighing window from the main window.</summary>
        static Form Dakai(string zhong, Action<SqliteConnection> xiugai = null)
        {
            // xiugai runs on the fresh database before login; DengluYibiao then waits until the
            // main window reads zhong from scale 1.
            Form2main main = Huanjing.DengluYibiao(zhong, xiugai);
            main.Show();
            // Returns the form that clicking qiyebanButton opened.
            return main.Dakai("qiyebanButton");
        }

        static void Guan(Form f)
        {
            f.Close();
            // The static main window is closed too, since each test logs in afresh.
            Form1denglu.main.Close();
        }

        /// <summary>Raises a control's key or mouse event as the operator's key or click does.</summary>
        static void Shijian(Control c, string shijian, EventArgs e)
        {
            // OnKeyUp, OnKeyDown and OnMouseDoubleClick are protected, so reflection calls them on
            // c and the control's handlers run without real input.
            typeof(Control).GetMethod(shijian, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(c, new object[] { e });
        }

        /// <summary>Types the plate key by key into textBox3.</summary>
        static void Shuru(Form f, string chehao)
        {
            TextBox t = f.Kongjian<TextBox>("textBox3");
            t.Text = "";
            foreach (char c in chehao)
            {
                // Grows the text one character at a time with a key-up after each, so handlers see
                // every partial plate.
                t.Text += c;
                Shijian(t, "OnKeyUp", new KeyEventArgs(Keys.A));
            }
        }

        /// <summary>
        /// Runs dakai; the dialog it opens is handed to zuo on the dialog's own loop, message boxes are
        /// answered with daan. Returns the message boxes' texts.
        /// </summary>
        static List<string> Duihua(Action dakai, Action<Form> zuo, DialogResult daan = DialogResult.Yes)
        {
            // BeginInvoke lets the timer tick return before zuo runs on the dialog's loop. Huida
            // has already added the dialog to its seen set, so later ticks only catch message
            // boxes that zuo raises.
            return Huanjing.Huida(dakai, daan, d => d.BeginInvoke(new MethodInvoker(() => zuo(d))));
        }

        static List<string> Dian(Form f, string anniu, Action<Form> zuo)
        {
            return Duihua(() => f.Kongjian<Button>(anniu).PerformClick(), zuo);
        }

        static void An(Form d, string anniu)
        {
            d.Kongjian<Button>(anniu).PerformClick();
        }

        /// <summary>In a list dialog: searches for mingcheng and confirms the row found.</summary>
        static void Xuan(Form d, string mingcheng)
        {
            d.Kongjian<TextBox>("textBox1").Text = mingcheng;
            An(d, "button1");
        }

        /// <summary>Presses the button with text wenzi in a dialog's key panel.</summary>
        static void Jian(Form d, string panel, string wenzi)
        {
            // Single: exactly one key in the panel must carry wenzi.
            d.Kongjian<FlowLayoutPanel>(panel).Controls.Cast<Button>().Single(b => b.Text == wenzi).PerformClick();
        }

        /// <summary>F5 in the weighing window: the preset dialog stores zhong for chehao (gross when maozhong); cancelled if refused.</summary>
        static List<string> Yuzhi(Form f, string chehao, string zhong, bool maozhong = false)
        {
            return Duihua(() => Shijian(f, "OnKeyDown", new KeyEventArgs(Keys.F5)), d =>
            {
                d.Kongjian<TextBox>("textBox1").Text = chehao;
                d.Kongjian<RadioButton>("radioButton2").Checked = maozhong;
                d.Kongjian<TextBox>("textBox2").Text = zhong;
                An(d, "button1");
                // If button1 refused the value, the dialog is still visible, and button2 closes it
                // so the call returns; weight "0" takes this path.
                if (d.Visible) An(d, "button2");
            });
        }

        static string W(Form f, string n)
        {
            // Reading through Control covers labels and combo boxes as well as text boxes.
            return f.Kongjian<Control>(n).Text;
        }

        static string[] Ws(Form f, params string[] n)
        {
            return n.Select(x => W(f, x)).ToArray();
        }

        /// <summary>Takes the scale reading (称重) and saves the ticket (保存); returns the message boxes' texts.</summary>
        static List<string> Chengzhong(Form f)
        {
            // Taking the reading and saving run in separate Huida calls, so the messages of both
            // steps append in order.
            List<string> x = Huanjing.Huida(() => f.Kongjian<Button>("button4").PerformClick());
            x.AddRange(Huanjing.Huida(() => f.Kongjian<Button>("button5").PerformClick()));
            return x;
        }

        static object[] Jilu(string lie, string tiaojian)
        {
            // Single: the condition must match exactly one row.
            return Huanjing.Cha("select " + lie + " from chengzhong where " + tiaojian).Single();
        }

        /// <summary>A preset tare row for the plate, as F5 stores it.</summary>
        static void Yupi(SqliteConnection c, string chehao, double pizhong)
        {
            // wancheng '3' is the value the tons test later finds on the row that F5 writes.
            c.Zhixing("insert into chengzhong(liushuihao,chehao,pizhong,pizhongshijian,riqi,wancheng) values('2026-01-01 预存080000',?,?,'2026-01-01 08:00:00','2026-01-01 08:00:00','3')", chehao, pizhong);
        }

        [Fact]
        public void GoodsCustomerSpecAndRemarksArePickedIntoAWeighingAndACustomerAdded()
        {
            // The scale reads 12340. One entry is seeded in each list, and the qiyong flags for
            // guige, bei1 and bei2 are set so those pickers take part.
            Form f = Dakai("12340", c =>
            {
                c.Zhixing("insert into pinming(pinmingname) values('煤')");
                c.Zhixing("insert into guige(name) values('大')");
                c.Zhixing("insert into bei1(name) values('一')");
                c.Zhixing("insert into bei2(bei2name) values('二')");
                c.Zhixing("update gongsi set qiyongguige='1', qiyongbei1='1', qiyongbei2='1'");
            });
            Shuru(f, "A12345");
            Dian(f, "button10", d => Xuan(d, "煤"));
            Dian(f, "button12", d => Xuan(d, "大"));
            Dian(f, "button13", d => Xuan(d, "一"));
            Dian(f, "button14", d => Xuan(d, "二"));
            // In the customer dialog, a name and a hetongliang are typed, button3 adds the row and
            // button1 confirms it.
            Dian(f, "button11", d =>
            {
                d.Kongjian<TextBox>("textBox2").Text = "乙公司";
                d.Kongjian<TextBox>("textBox4").Text = "500";
                An(d, "button3");
                An(d, "button1");
            });
            Assert.Equal(new object[] { 500.0, "_" }, Huanjing.Cha("select hetongliang,guige from danwei where danweiname='乙公司'").Single());
            // The new customer appears in the main window's list and in the weighing window's
            // combo box without reopening anything.
            Assert.Contains("乙公司", Form1denglu.main.danweizu);
            Assert.Contains("乙公司", f.Kongjian<ComboBox>("comboBox3").Items.Cast<string>());
            Chengzhong(f);
            // The gross is the scale reading, and each picked name lands in its own column.
            Assert.Equal(new object[] { 12340.0, "煤", "乙公司", "大", "一", "二" }, Jilu("maozhong,pinming,danwei,guige,bei1,bei2", "chehao='A12345'"));
            Guan(f);
        }

        [Fact]
        public void PlateComesFromTheProvincePickerAndThePad()
        {
            // Province and letter picking is switched on, with 冀 and A as the settings.
            Form f = Dakai("12340", c => c.Zhixing("update gongsi set qiyongshengfenzimu='1', chehaoshengfen='冀', zimu='A'"));
            ComboBox sheng = f.Kongjian<ComboBox>("chehaoBox");
            Assert.True(sheng.Visible);
            // Danji clicks the combo box's arrow. A province key plus button1 sets 鲁, and the
            // plate text stays empty.
            Duihua(sheng.Danji, d => { Jian(d, "flowLayoutPanel1", "鲁"); An(d, "button1"); });
            Assert.Equal(new[] { "鲁", "" }, Ws(f, "chehaoBox", "textBox3"));
            // A letter key alone returns the province to 冀, not the 鲁 chosen before, and puts B in
            // textBox3.
            Duihua(sheng.Danji, d => Jian(d, "flowLayoutPanel2", "B"));
            Assert.Equal(new[] { "冀", "B" }, Ws(f, "chehaoBox", "textBox3"));
            foreach (char c in "12345")
                Duihua(() => Shijian(f.Kongjian<TextBox>("textBox3"), "OnMouseDoubleClick", new MouseEventArgs(MouseButtons.Left, 2, 5, 5, 0)), d => Jian(d, "flowLayoutPanel1", c.ToString()));
            Shijian(f.Kongjian<TextBox>("textBox3"), "OnKeyUp", new KeyEventArgs(Keys.Enter));
            Chengzhong(f);
            // The saved plate is province plus text. wancheng "0" marks a row holding the gross
            // only.
            Assert.Equal(new object[] { 12340.0, "0" }, Jilu("maozhong,wancheng", "chehao='冀B12345'"));
            Guan(f);
        }

        [Fact]
        public void HistoricalTareIsCalledUpFromTheMenu()
        {
            // bei44 is set, and the seeded completed ticket carries a tare of 5000 and a
            // pizhongsibang name.
            Form f = Dakai("12340", c =>
            {
                c.Zhixing("update gongsi set bei44=1");
                c.Zhixing("insert into chengzhong(liushuihao,chehao,maozhong,pizhong,jingzhong,pizhongshijian,pizhongsibang,wancheng) values('2026-01-01 0000001','A12345',15000,5000,10000,'2026-01-01 08:00:00','张三','1')");
            });
            Shuru(f, "A12345");
            ToolStripItem caidan = f.ContextMenuStrip.Items.Cast<ToolStripItem>().Single(i => i.Text == "调用历史皮重");
            Assert.True(caidan.Available);
            Duihua(() => caidan.PerformClick(), d => An(d, "button1"));
            // Net is 12340 − 5000 = 7340; the tare's pizhongsibang is shown with it.
            Assert.Equal(new[] { "12340", "5000", "7340", "张三" }, Ws(f, "textBox8", "textBox1", "label23", "pizhongsibangl"));
            Huanjing.Huida(() => f.Kongjian<Button>("button5").PerformClick());
            // The new ticket is the row that does not carry the seeded liushuihao; it is flagged
            // pizhongyichang "1" with a note.
            object[] r = Jilu("maozhong,pizhong,jingzhong,pizhongyichang,yichangxinxi", "liushuihao<>'2026-01-01 0000001'");
            Assert.Equal(new object[] { 12340.0, 5000.0, 7340.0, "1" }, r.Take(4).ToArray());
            Assert.Contains("调用的历史皮重", (string)r[4]);
            Guan(f);
        }

        /// <summary>
        /// Weighs A12345 (limit shangxian tons) with overload check qiyong ("1" the gross, "2" the net,
        /// against a preset tare of 4000) and saving rule baocun; answers the prompt with anniu.
        /// </summary>
        static string[] Chaoxian(string qiyong, string baocun, double shangxian, string anniu)
        {
            // The limit in tons is stored per plate. For "2", the preset tare of 4000 makes the
            // net 12340 − 4000 = 8340.
            Form f = Dakai("12340", c =>
            {
                c.Zhixing("update qita set qiyongchaoxian=?, chaoxianbaocun=?", qiyong, baocun);
                c.Zhixing("insert into chaoxianxinxi(chehao,shangxian) values('A12345',?)", shangxian);
                if (qiyong == "2") Yupi(c, "A12345", 4000);
            });
            Shuru(f, "A12345");
            string xinxi = "";
            // button4 raises the overload dialog; its label2 text is kept, and the dialog is
            // answered with anniu.
            Dian(f, "button4", d => { xinxi = W(d, "label2"); An(d, anniu); });
            string[] jieguo = Ws(f, "textBox3", "textBox8", "label23");
            Guan(f);
            // For gross at 10 t: 12340 − 10000 = 2340 kg over. For net at 8 t: 8340 − 8000 = 340.
            Assert.Contains("超出: " + (qiyong == "1" ? 12340 - shangxian * 1000 : 8340 - shangxian * 1000) + " kg", xinxi);
            return jieguo;
        }

        [Fact]
        public void OverloadPromptOnTheGrossOrTheNetKeepsCapsOrDiscards()
        {
            // Gross check with baocun "0" and button1: the reading stays, and no net is shown.
            Assert.Equal(new[] { "A12345", "12340", "" }, Chaoxian("1", "0", 10, "button1"));
            // Net check with baocun "3" and button1: the net shows 8000, the limit, instead of
            // 8340.
            Assert.Equal(new[] { "A12345", "12340", "8000" }, Chaoxian("2", "3", 8, "button1"));
            // button2 discards the weighing: the plate, the reading and the net all end empty.
            Assert.Equal(new[] { "", "", "" }, Chaoxian("2", "0", 8, "button2"));
        }

        [Fact]
        public void ScaleIsChosenWhenBothScalesCarryWeight()
        {
            string duankou2 = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "jalbelio-com2-" + Guid.NewGuid().ToString("N"));
            Huanjing.Yibiao("start", duankou2, "15000");
            try
            {
                // xiugai runs after DengluYibiao blanks coms2, so this setting wins.
                Form f = Dakai("12340", c => c.Zhixing("update Color set coms2=?", duankou2));
                // Waits up to about six seconds for the main window's scale 2 reading.
                Assert.Equal("15000", Huanjing.Dengdai(Form1denglu.main.getshuju2, "15000"));
                Shuru(f, "A12345");
                // With both scales loaded, button4 asks which one to use; button2 picks scale 2.
                Dian(f, "button4", d => An(d, "button2"));
                Assert.Equal(new[] { "15000", "2号秤" }, Ws(f, "textBox8", "textBox10"));
                Guan(f);
            }
            finally
            {
                Huanjing.Yibiao("stop", duankou2);
            }
        }

        [Fact]
        public void ContractQuantityOfTheCustomerIsReachedAcrossTickets()
        {
            Form f = Dakai("12340", c =>
            {
                c.Zhixing("insert into danwei(danweiname,hetongliang) values('甲公司',10000)");
                // With a preset tare of 4000, each ticket nets 8340.
                Yupi(c, "A12345", 4000);
            });
            List<string> xiaoxi = new List<string>();
            for (int k = 0; k < 2; k++)
            {
                Shuru(f, "A12345");
                Dian(f, "button11", d => Xuan(d, "甲公司"));
                xiaoxi.AddRange(Chengzhong(f));
            }
            // After the first ticket the total is 8340, below 10000, so there is no message; after
            // the second it is 16680, and the one message appears.
            Assert.Equal(new[] { "甲公司 本年累计：16680，已达到合同量：10000！" }, xiaoxi);
            Guan(f);
        }

        [Fact]
        public void PresetGrossCompletesTheTareWeighingAndAPresetReplacesTheLastOne()
        {
            // The scale reads 4000, which becomes the tare.
            Form f = Dakai("4000");
            // A gross of 0 is refused with a message, and the dialog is then closed.
            Assert.Equal(new[] { "请输入正确的重量！" }, Yuzhi(f, "A12345", "0", true));
            Yuzhi(f, "A12345", "16000", true);
            // A second preset for the same plate replaces the first: Single finds one open row,
            // holding 15000.
            Yuzhi(f, "A12345", "15000", true);
            Assert.Equal(15000.0, Jilu("maozhong", "wancheng='0'")[0]);
            Assert.Contains("A12345", Form1denglu.main.maozhs.Cast<string>());
            f.Kongjian<Button>("button8").PerformClick();
            Shuru(f, "A12345");
            Chengzhong(f);
            // 15000 − 4000 = 11000.
            Assert.Equal(new object[] { 15000.0, 4000.0, 11000.0 }, Jilu("maozhong,pizhong,jingzhong", "wancheng='1'"));
            Guan(f);
        }

        [Fact]
        public void PresetTareInTonsIsStoredInKgAndTakenByTheNextWeighingOfThePlate()
        {
            // Weights are shown in 吨, with both digit settings at '2'.
            Form f = Dakai("12340", c => c.Zhixing("update gongsi set kgdun='吨', zhongliangweishu='2', baoliuweishu='2', bei44=1"));
            // Entered as 4.5, the tare is stored as 4500.
            Assert.Equal(new[] { "A12345 已预置皮重: 4.5 吨" }, Yuzhi(f, "A12345", "4.5"));
            Assert.Equal(4500.0, Jilu("pizhong", "wancheng='3'")[0]);
            Shuru(f, "A12345");
            // The preset is shown again in tons as soon as the plate is typed.
            Assert.Equal("4.5", W(f, "textBox1"));
            string[] hang = null;
            Duihua(() => f.ContextMenuStrip.Items.Cast<ToolStripItem>().Single(i => i.Text == "调用历史皮重").PerformClick(), d =>
            {
                // The history dialog lists the preset once, in tons; button2 closes it without
                // choosing.
                hang = d.Kongjian<DataGridView>("dataGridView1").Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value.ToString()).ToArray();
                An(d, "button2");
            });
            Assert.Equal(new[] { "4.5" }, hang);
            Chengzhong(f);
            // 12340 − 4500 = 7840.
            Assert.Equal(new object[] { 12340.0, 4500.0, 7840.0 }, Jilu("maozhong,pizhong,jingzhong", "wancheng='1'"));
            Guan(f);
        }

        [Fact]
        public void ListDialogsRefuseEmptyAndDuplicateNamesAndDeleteAfterAsking()
        {
            Form f = Dakai("12340", c => c.Zhixing("insert into bei1(name) values('一')"));
            Shuru(f, "A12345");
            int hang = -1;
            List<string> xiaoxi = Dian(f, "button13", d =>
            {
                // The first add has an empty name and is refused. The second repeats an existing
                // name and is refused. The delete is then confirmed Yes, the default answer of
                // Duihua, which leaves an empty grid.
                An(d, "button3");
                d.Kongjian<TextBox>("textBox2").Text = "一";
                An(d, "button3");
                d.Kongjian<TextBox>("textBox1").Text = "一";
                An(d, "button4");
                hang = d.Kongjian<DataGridView>("dataGridView1").Rows.Count;
                An(d, "button2");
            });
            Assert.Equal(new[] { "请输入备注1！", "备注1: 一 已经存在！", "确定要删除 一 吗？" }, xiaoxi);
            Assert.Equal(0, hang);
            Assert.Empty(Huanjing.Cha("select * from bei1"));
            // The main window's list keeps one empty string, while the weighing window's combo box
            // ends with no items.
            Assert.Equal(new[] { "" }, Form1denglu.main.bei1zu);
            Assert.Empty(f.Kongjian<ComboBox>("comboBox5").Items);
            Assert.Equal("", W(f, "comboBox5"));
            Guan(f);
        }

        [Fact]
        public void PickerUsedAgainAndAgainWithItsRefusalDoesNotEndTheProgram()
        {
            Form f = Dakai("12340");
            Shuru(f, "A12345");
            // The picker is opened, refused and closed five times. Between rounds, GC.Collect and
            // WaitForPendingFinalizers run the finalizers of earlier dialogs before the next one
            // opens.
            for (int i = 0; i < 5; i++)
            {
                Assert.Equal(new[] { "请输入品名！" }, Dian(f, "button10", d => { An(d, "button3"); An(d, "button2"); }));
                GC.Collect();
                GC.WaitForPendingFinalizers();
            }
            Guan(f);
        }

        [Fact]
        public void ControllerOffWeighingGoesOnOnlyWithConsentAndIsMarkedAbnormal()
        {
            // The Color settings qiyongkongzhi, xieruyichang and moshi are set to '1'.
            Form f = Dakai("12340", c => c.Zhixing("update Color set qiyongkongzhi='1', xieruyichang='1', moshi='1'"));
            Shuru(f, "A12345");
            // button2 declines the prompt, so no reading is taken; button1 then goes on with the
            // weighing.
            Dian(f, "button4", d => An(d, "button2"));
            Assert.Equal("", W(f, "textBox8"));
            Dian(f, "button4", d => An(d, "button1"));
            Huanjing.Huida(() => f.Kongjian<Button>("button5").PerformClick());
            // The saved ticket is marked pizhongyichang "1", with the note given as yichangxinxi.
            Assert.Equal(new object[] { 12340.0, "1", "  称毛重时,控制箱没开启!" }, Jilu("maozhong,pizhongyichang,yichangxinxi", "chehao='A12345'"));
            Guan(f);
        }

        [Fact]
        public void AfterSavingThePrepaidBalanceIsShownAndTheGrossKeptAsTheNextTare()
        {
            // Prepaid tons are switched on for a customer with 100 tons and a preset tare of 4000.
            Form f = Dakai("12340", c =>
            {
                c.Zhixing("update gongsi set qiyongyucundun='1'");
                c.Zhixing("insert into danwei(danweiname) values('甲公司')");
                c.Zhixing("insert into yucunkuan(danwei,yudun,biaozhi) values('甲公司',100,'正在执行')");
                Yupi(c, "A12345", 4000);
            });
            Shuru(f, "A12345");
            Dian(f, "button11", d => Xuan(d, "甲公司"));
            // With checkBox2 ticked, the gross is saved afterwards as a wancheng '2' row with
            // pizhong 12340.
            f.Kongjian<CheckBox>("checkBox2").Checked = true;
            Huanjing.Huida(() => f.Kongjian<Button>("button4").PerformClick());
            string yue = "";
            // The balance is read from the Tishi dialog; every dialog is closed with button1.
            Dian(f, "button5", d => { if (d is Tishi) yue = W(d, "label1"); An(d, "button1"); });
            // The net is 8340 kg, 8.34 tons, so the balance is 100 − 8.34 = 91.66.
            Assert.Contains("剩余预存吨: 91.66 吨", yue);
            Assert.Equal(12340.0, Jilu("pizhong", "wancheng='2'")[0]);
            Guan(f);
        }

    }
}
