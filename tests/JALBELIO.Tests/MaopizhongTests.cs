using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Mono.Data.Sqlite;
using Xunit;

namespace JALBELIO.Tests
{
    /// <summary>标准版称重（maopizhong）：主窗口的 maopizButton 打开，毛重方式</summary>
    public class MaopizhongTests
    {
        static string Shijian(double fenzhong)
        {
            // The offset is in minutes and may be negative. Shijian(-60) is an hour ago, and
            // Shijian(-40 * 24 * 60) is forty days ago.
            return DateTime.Now.AddMinutes(fenzhong).ToString("yyyy-MM-dd HH:mm:ss");
        }

        /// <summary>一条未完成的记录：wancheng '0' 是毛重，'2' 是皮重</summary>
        static void Jilu(SqliteConnection c, string liushuihao, string chehao, string wancheng, double zhong, string shijian, string guige = "", double yuanfa = 0)
        {
            // wancheng "0" puts zhong in maozhong. Any other value puts it in pizhong.
            string mao = wancheng == "0" ? "maozhong,maozhongshijian" : "pizhong,pizhongshijian";
            // The seven values bind in order. shijian fills both the weighing time and riqi, and
            // lingkou is always '0'.
            c.Zhixing("insert into chengzhong(liushuihao,chehao,wancheng," + mao + ",riqi,lingkou,guige,yuanfa) values(?,?,?,?,?,?,'0',?,?)",
                liushuihao, chehao, wancheng, zhong, shijian, shijian, guige, yuanfa);
        }

        static Form Chuangkou(Form2main main)
        {
            main.Show();
            return main.Dakai("maopizButton");
        }

        /// <summary>输入车号，如键盘输入后松键</summary>
        static void Chehao(Form f, string chehao)
        {
            TextBox t = f.Kongjian<TextBox>("textBox3");
            // The whole plate is set at once and a single KeyUp follows, unlike the key-by-key
            // Huishan helper.
            t.Text = chehao;
            typeof(Control).GetMethod("OnKeyUp", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(t, new object[] { new KeyEventArgs(Keys.A) });
        }

        /// <summary>
        /// This does not answer message boxes itself; callers wrap it in Huida.
        /// </summary>
        static void Dian(Form f, string anniu) { f.Kongjian<Button>(anniu).PerformClick(); }

        /// <summary>
        /// Single throws unless exactly one control anywhere under the form has that name.
        /// </summary>
        static string Wenzi(Form f, string kongjian) { return f.Controls.Find(kongjian, true).Single().Text; }

        static object[] Hang(string liushuihao)
        {
            // Single throws unless the serial matches exactly one row. erpdouble is the print
            // count in the first test.
            return Huanjing.Cha("select wancheng,maozhong,pizhong,jingzhong,erpdouble from chengzhong where liushuihao=?", liushuihao).Single();
        }

        static void Jieshu(Form2main main, Form f)
        {
            f.Close();
            main.Close();
            Huanjing.Yibiao("stop", main.coms);
        }

        [Fact]
        public void GrossThenTareAreSavedAndPrinted()
        {
            Form2main main = Huanjing.DengluYibiao("12340");
            Form f = Chuangkou(main);
            Assert.IsType<maopizhong>(f);
            // The main window keeps the open window in maopiz.
            Assert.Same(f, main.maopiz);

            Huanjing.Huida(() => { Chehao(f, "冀A12345"); Dian(f, "button4"); Dian(f, "button5"); });
            string liushuihao = Wenzi(f, "liushuihaol");
            // The gross row: wancheng "0", 12340, and no tare or net yet.
            Assert.Equal(new object[] { "0", 12340.0, 0.0, 0.0, 0.0 }, Hang(liushuihao));
            string[] qian = Huanjing.Pdf();
            Huanjing.Huida(() => Dian(f, "button6"));
            Assert.NotEmpty(Huanjing.XinPdf(qian));
            // One print raised erpdouble to 1.
            Assert.Equal(1.0, Hang(liushuihao)[4]);

            Huanjing.Zhongliang("4560");
            Huanjing.Huida(() =>
            {
                Dian(f, "button8");
                Chehao(f, "冀A12345");
                // Typing the plate in tare mode loads the open gross into textBox8.
                Assert.Equal("12340", Wenzi(f, "textBox8"));
                Dian(f, "button4");
                Dian(f, "button5");
            });
            Assert.Equal("皮重", f.Text);
            Assert.Equal(liushuihao, Wenzi(f, "liushuihaol"));
            // The same serial is completed: 12340 − 4560 = 7780, wancheng "1".
            Assert.Equal(new object[] { "1", 12340.0, 4560.0, 7780.0, 1.0 }, Hang(liushuihao));
            qian = Huanjing.Pdf();
            Huanjing.Huida(() => Dian(f, "button6"));
            Assert.NotEmpty(Huanjing.XinPdf(qian));
            // The second print raises erpdouble to 2.
            Assert.Equal(2.0, Hang(liushuihao)[4]);
            Jieshu(main, f);
        }

        [Fact]
        public void AnotherGrossOfATruckWithAnOpenGrossIsAskedAbout()
        {
            // An hour-old open gross for the same plate.
            Form2main main = Huanjing.DengluYibiao("12340", c => Jilu(c, "2026-01-01 0000001", "冀A55555", "0", 15000, Shijian(-60)));
            Form f = Chuangkou(main);
            // chongfu "1"：同意则删掉旧的毛重，另存一条
            Assert.Contains("你是否要删除旧的 新增加一条", Huanjing.Huida(() => { Chehao(f, "冀A55555"); Dian(f, "button4"); Dian(f, "button5"); }, DialogResult.Yes).Single());
            // Answering Yes left one row for the plate: the new 12340 under the serial shown.
            Assert.Equal(new object[] { Wenzi(f, "liushuihaol"), 12340.0 }, Huanjing.Cha("select liushuihao,maozhong from chengzhong where chehao='冀A55555'").Single());
            // chongfu "4"：先处理以前的记录，不称
            main.chongfu = "4";
            // The refusal comes at button4, so one message appears and saving stays disabled.
            Assert.Contains("请先查询处理以前的过磅记录再过磅", Huanjing.Huida(() => { Dian(f, "button7"); Chehao(f, "冀A55555"); Dian(f, "button4"); }).Single());
            Assert.False(f.Kongjian<Button>("button5").Enabled);
            Jieshu(main, f);
        }

        [Fact]
        public void StaleOpenTaresArePurgedWhenTheWindowOpens()
        {
            // deltime 30 天：更早的未完成皮重删掉；收总重费时改为完成
            foreach (string shoufei in new[] { "0", "1" })
            {
                // Each pass logs in on its own fresh database.
                Form2main main = Huanjing.DengluYibiao("12340", c =>
                {
                    c.Zhixing("update gongsi set deltime='30', kaiqishoufei=?, zongzhongshoufei=?", shoufei, shoufei);
                    // Forty days old, beyond deltime; the row after it is 29 days old, within it.
                    Jilu(c, "jiu", "冀A00001", "2", 4560, Shijian(-40 * 24 * 60));
                    Jilu(c, "xin", "冀A00002", "2", 4560, Shijian(-29 * 24 * 60));
                });
                Form f = Chuangkou(main);
                // Without fees the old tare is gone. With fees it stays, marked "1".
                Assert.Equal(shoufei == "0" ? new object[0] : new object[] { "1" }, Huanjing.Cha("select wancheng from chengzhong where liushuihao='jiu'").Select(r => r[0]).ToArray());
                Assert.Equal("2", Huanjing.Cha("select wancheng from chengzhong where liushuihao='xin'").Single()[0]);
                Jieshu(main, f);
            }
        }

        [Fact]
        public void OpenRecordListsHandASerialBack()
        {
            Form2main main = Huanjing.DengluYibiao("12340", c =>
            {
                Jilu(c, "2026-01-01 0000001", "冀A11111", "0", 12340, Shijian(-60));
                Jilu(c, "2026-01-01 0000003", "冀B22222", "2", 4560, Shijian(-60));
            });
            Form f = Chuangkou(main);
            // Index 1 records the tare-record dialog and index 0 the gross one. Each is true only
            // if the main window's flag and reference pointed at that dialog when it opened.
            bool[] qizhi = new bool[2];
            Action<Form> shuangji = d => d.BeginInvoke(new MethodInvoker(() =>
            {
                qizhi[d is pizhongjilu ? 1 : 0] = d is pizhongjilu ? main.maopizflgpizhong && main.maopiz.pizhongji == d : main.maopizflgmaozhong && main.maopiz.maozhongji == d;
                DataGridView g = d.Kongjian<DataGridView>("dgvInfo");
                // Column 1 of the first row is made current, then the grid's protected
                // OnDoubleClick is raised by reflection.
                g.CurrentCell = g[1, 0];
                typeof(Control).GetMethod("OnDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(g, new object[] { EventArgs.Empty });
            }));

            // 毛重方式：皮重记录（待磅车辆）里双击，带回皮重
            Huanjing.Huida(() => Dian(f, "button2"), DialogResult.OK, shuangji);
            Assert.True(qizhi[1]);
            // Handing the serial back clears the open flag.
            Assert.False(main.maopizflgpizhong);
            // The tare record fills plate, serial and tare box.
            Assert.Equal(new[] { "冀B22222", "2026-01-01 0000003", "4560" }, new[] { Wenzi(f, "textBox3"), Wenzi(f, "liushuihaol"), Wenzi(f, "textBox1") });

            // 皮重方式：待磅车辆（毛重记录）里双击，带回毛重
            Huanjing.Huida(() => { Dian(f, "button8"); Dian(f, "button1"); }, DialogResult.OK, shuangji);
            Assert.True(qizhi[0]);
            Assert.False(main.maopizflgmaozhong);
            // The gross record fills plate, serial and the gross box textBox8.
            Assert.Equal(new[] { "冀A11111", "2026-01-01 0000001", "12340" }, new[] { Wenzi(f, "textBox3"), Wenzi(f, "liushuihaol"), Wenzi(f, "textBox8") });
            Jieshu(main, f);
        }

        [Fact]
        public void SecondWeighingWorksOutLossAndTruckTypeFee()
        {
            // 损耗 = 原发 − 净重；启用车型时磅费取该规格（车型）的金额
            Form2main main = Huanjing.DengluYibiao("4560", c =>
            {
                c.Zhixing("update gongsi set qiyongchexing='1', kaiqishoufei='1'");
                c.Zhixing("insert into guige(name,jine) values('大车',50)");
                // Gross 12340 with spec 大车 and a shipped amount of 8000.
                Jilu(c, "2026-01-01 0000001", "冀A11111", "0", 12340, Shijian(-60), "大车", 8000);
            });
            Form f = Chuangkou(main);
            Huanjing.Huida(() => { Dian(f, "button8"); Chehao(f, "冀A11111"); Dian(f, "button4"); });
            // Net 12340 − 4560 = 7780, loss 8000 − 7780 = 220, and a fee of 50 from the 大车 row of
            // guige.
            Assert.Equal(new[] { "7780", "220", "50" }, new[] { Wenzi(f, "label23"), Wenzi(f, "textBox2"), Wenzi(f, "textBox9") });
            Huanjing.Huida(() => Dian(f, "button5"));
            // The same values are stored on completion.
            Assert.Equal(new object[] { "1", 220.0, 50.0 }, Huanjing.Cha("select wancheng,sunhao,feiyong from chengzhong where liushuihao='2026-01-01 0000001'").Single());
            Jieshu(main, f);
        }

        [Fact]
        public void ClockChecksRefuseTheWeighing()
        {
            // comsshijian is set to next year, so this year is earlier than it.
            string mingnian = (DateTime.Now.Year + 1).ToString();
            Form2main main = Huanjing.DengluYibiao("4560", c =>
            {
                // The stored last save time is three days ahead, and the lock is 10 minutes.
                c.Zhixing("update gongsi set suodingshijian='10', xitongshijian=?", Shijian(3 * 24 * 60));
                c.Zhixing("update Color set yanlijingshi='1', qiangzhicoms='1', comsshijian=?", mingnian);
                // A gross two minutes old; the next one is timed an hour ahead.
                Jilu(c, "2026-01-01 0000001", "冀A11111", "0", 12340, Shijian(-2));
                Jilu(c, "2026-01-01 0000002", "冀A22222", "0", 12340, Shijian(60));
            });
            Form f = Chuangkou(main);
            Form chayi = null;
            // Switching to tare mode and loading the plate raises no refusal yet.
            Huanjing.Huida(() => { Dian(f, "button8"); Chehao(f, "冀A11111"); });

            // 电脑时间早于上次保存的时间：时间差异提示，不称
            Huanjing.Huida(() => Dian(f, "button4"), DialogResult.OK, d => { chayi = d; d.BeginInvoke(new MethodInvoker(d.Close)); });
            Assert.IsType<Shijianchayi>(chayi);
            // 年份早于 comsshijian：不许过磅
            main.xitongshijian = Shijian(0);
            // Each check is lifted by changing a main-window field in memory, so the next click
            // reaches the next check in turn.
            Assert.Contains("不允许过磅", Huanjing.Huida(() => Dian(f, "button4")).Single());
            // 离毛重不到 10 分钟：不许二次称重
            main.comsshijian = "2020";
            // Only the lock is left: the gross is two minutes old against 10 minutes.
            Assert.Contains("10分钟内不允许二次称重", Huanjing.Huida(() => Dian(f, "button4")).Single());
            Assert.Equal("", Wenzi(f, "textBox1"));
            // A refused reading leaves the weight empty and saving disabled.
            Assert.False(f.Kongjian<Button>("button5").Enabled);

            // 记录时间晚于电脑时间：提示，不调出记录
            Assert.Contains("当前日期小于历史日期", Huanjing.Huida(() => Chehao(f, "冀A22222")).Single());
            // The future record was not loaded.
            Assert.Equal("", Wenzi(f, "liushuihaol"));
            Jieshu(main, f);
        }

        [Fact]
        public void AQuoteInThePlateOrGoodsIsSavedAsTyped()
        {
            // 另存毛重（chongfu 1）：只删这辆车旧的毛重；车号、品名照输入保存
            Form2main main = Huanjing.DengluYibiao("12340", c =>
            {
                // The plate contains a quote. The second truck has its own open gross.
                Jilu(c, "2026-01-01 0000001", "冀A'555", "0", 15000, Shijian(-60));
                Jilu(c, "2026-01-01 0000002", "冀B11111", "0", 15000, Shijian(-60));
            });
            Form f = Chuangkou(main);
            // Answering Yes replaces the old gross, and the goods text keeps its quote.
            Huanjing.Huida(() => { Chehao(f, "冀A'555"); Dian(f, "button4"); f.Kongjian<ComboBox>("comboBox2").Text = "石'子"; Dian(f, "button5"); }, DialogResult.Yes);
            // The query is parameterised so the quoted plate matches as stored.
            Assert.Equal(new object[] { Wenzi(f, "liushuihaol"), 12340.0, "石'子" }, Huanjing.Cha("select liushuihao,maozhong,pinming from chengzhong where chehao=?", "冀A'555").Single());
            // The other truck's open gross is untouched.
            Assert.Single(Huanjing.Cha("select * from chengzhong where chehao='冀B11111'"));
            Jieshu(main, f);
        }

        [Fact]
        public void ARefusedSaveTakesNoPrepaidMoney()
        {
            // 品名必填而未填：提示后不存、不扣单位“甲”的预存款，品名框仍可填
            Form2main main = Huanjing.DengluYibiao("4560", c =>
            {
                c.Zhixing("update gongsi set pinmingbixu='1', qiyongyucunkuan='1', kaiqishoufei='1', bilishoufei=20, kgdunshoufei='吨', jingzhongshoufei='1'");
                // Customer 甲 has a 500 balance in both danwei and yucunkuan under the same serial.
                c.Zhixing("insert into danwei(danweiname,yukuan,liushui) values('甲',500,'YC001')");
                c.Zhixing("insert into yucunkuan(danwei,yukuan,biaozhi,yucunliushui) values('甲',500,'正在执行','YC001')");
                Jilu(c, "2026-01-01 0000001", "冀A11111", "0", 12340, Shijian(-60));
            });
            Form f = Chuangkou(main);
            // Tare mode loads the gross and reads 4560 before the goods prompt is tested.
            Huanjing.Huida(() => { Dian(f, "button8"); Chehao(f, "冀A11111"); Dian(f, "button4"); });
            f.Kongjian<ComboBox>("comboBox3").Text = "甲";
            List<string> xiaoxi = Huanjing.Huida(() => Dian(f, "button5"), DialogResult.OK, d => d.BeginInvoke(new MethodInvoker(d.Close)));
            Assert.StartsWith("请填写", xiaoxi.Single());
            // The record stays unfinished ("0") and the balance stays 500.
            Assert.Equal(new object[] { "0", 500.0 }, new[] { Hang("2026-01-01 0000001")[0], Huanjing.Cha("select yukuan from yucunkuan")[0][0] });
            // The goods box can still be filled.
            Assert.True(f.Kongjian<ComboBox>("comboBox2").Enabled);
            Jieshu(main, f);
        }

        [Fact]
        public void AFirstWeighingThatCannotBeStoredSaysSo()
        {
            // 原发填了非数字：毛重存不进，提示保存失败，保存键仍可按
            Form2main main = Huanjing.DengluYibiao("12340");
            Form f = Chuangkou(main);
            Huanjing.Huida(() => { Chehao(f, "冀A12345"); Dian(f, "button4"); });
            // A non-numeric shipped amount makes the first save fail.
            f.Kongjian<TextBox>("textBox6").Text = "十吨";
            Assert.Equal(new[] { "保存失败！" }, Huanjing.Huida(() => Dian(f, "button5")));
            // Nothing was stored, and the save can be retried.
            Assert.Empty(Huanjing.Cha("select * from chengzhong"));
            Assert.True(f.Kongjian<Button>("button5").Enabled);
            // 皮重方式先称皮重：同样
            Huanjing.Huida(() => { Dian(f, "button7"); Dian(f, "button8"); Chehao(f, "冀A12345"); Dian(f, "button4"); });
            f.Kongjian<ComboBox>("comboBox2").Text = "石子";
            f.Kongjian<TextBox>("textBox6").Text = "十吨";
            Assert.Equal(new[] { "保存失败！" }, Huanjing.Huida(() => Dian(f, "button5")));
            // Again nothing is stored.
            Assert.Empty(Huanjing.Cha("select * from chengzhong"));
            Jieshu(main, f);
        }

        [Fact]
        public void AgencyWeighingStoresThisTicketsBandedFee()
        {
            // 代磅：7.78 吨落在 0–100 段，应收、实收都是 37
            Form2main main = Huanjing.DengluYibiao("4560", c =>
            {
                c.Zhixing("update gongsi set kaiqishoufei='1', kgdunshoufei='吨', baodi11='0', baodi12='100', baodifei1='37'");
                Jilu(c, "2026-01-01 0000001", "冀A11111", "0", 12340, Shijian(-60));
            });
            Form f = Chuangkou(main);
            // The agency spec is set before the reading, so the fee is worked out for 7.78 tonnes.
            Huanjing.Huida(() => { Dian(f, "button8"); Chehao(f, "冀A11111"); f.Kongjian<ComboBox>("comboBox4").Text = "代*磅*收*费"; Dian(f, "button4"); Dian(f, "button5"); });
            // Both due and taken hold the band's 37.
            Assert.Equal(new object[] { 37.0, 37.0 }, Huanjing.Cha("select feiyong,feiyong2 from chengzhong").Single());
            Jieshu(main, f);
        }
    }
}
