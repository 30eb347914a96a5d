using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Mono.Data.Sqlite;
using Xunit;

namespace JALBELIO.Tests
{
    /// <summary>惠山称重窗口（备注3-5、带规格的品名）：从主窗口的按钮打开，仪表替身给重量。</summary>
    public class HuishanTests : IDisposable
    {
        /// <summary>登录（1号秤接仪表替身，12340），按主窗口的按钮打开称重窗口。</summary>
        static Form Dakai(Action<SqliteConnection> xiugai)
        {
            // The xiugai changes are written to the copied database before Form2main is built, so
            // the window sees them. The helper also waits, for about six seconds at most, until
            // main.getshuju reads 12340.
            Form2main main = Huanjing.DengluYibiao("12340", xiugai);
            main.Show();
            // Dakai returns the newest form in Application.OpenForms that was not there before the
            // click.
            return main.Dakai("huishanButton");
        }

        /// <summary>逐键输入车号，每键之后 KeyUp，同键盘输入。</summary>
        static void Shuru(Form f, string chehao)
        {
            TextBox t = f.Kongjian<TextBox>("textBox3");
            // Clearing the box first keeps an earlier plate from prefixing the new one.
            t.Text = "";
            // OnKeyUp is protected, so it is called by reflection. Keys.A is just some key to
            // carry.
            MethodInfo keyup = typeof(Control).GetMethod("OnKeyUp", BindingFlags.NonPublic | BindingFlags.Instance);
            foreach (char c in chehao)
            {
                // For "A12345" the window gets six KeyUp events, seeing "A", "A1" and so on up to
                // "A12345", as it would from a keyboard.
                t.Text += c;
                keyup.Invoke(t, new object[] { new KeyEventArgs(Keys.A) });
            }
        }

        /// <summary>
        /// Returns the texts of the message boxes the click raised, answered OK. An empty list
        /// means none appeared, which is what Assert.Empty checks.
        /// </summary>
        static List<string> Dian(Form f, string anniu, Action<Form> duihua = null)
        {
            return Huanjing.Huida(() => f.Kongjian<Button>(anniu).PerformClick(), DialogResult.OK, duihua);
        }

        /// <summary>输车号、取仪表数据、（填写）、保存；返回提示。</summary>
        static List<string> Chengzhong(Form f, string chehao, Action tian = null)
        {
            Shuru(f, chehao);
            // tian runs after this click returns and outside Huida, so a filler that opens dialogs
            // wraps its own clicks, as the first test does with Dian.
            List<string> xiaoxi = Dian(f, "button4");
            if (tian != null) tian();
            xiaoxi.AddRange(Dian(f, "button5"));
            return xiaoxi;
        }

        /// <summary>选择对话框：选中第一行，按确定（button1）。</summary>
        static void XuanDiyihang(Form d)
        {
            // The action is posted rather than run directly, so it runs from the dialog's own
            // message loop after the Huida tick that handed the dialog over has returned.
            d.BeginInvoke(new MethodInvoker(() =>
            {
                DataGridView g = d.Kongjian<DataGridView>("dataGridView1");
                // This needs at least one row; an empty grid throws here.
                g.CurrentCell = g.Rows[0].Cells[0];
                d.Kongjian<Button>("button1").PerformClick();
            }));
        }

        public void Dispose()
        {
            Huanjing.Yibiao("stop", Form1denglu.main.coms);
            // Newest forms close first, so dialogs and the weighing window go before the main
            // window. The list is copied because closing changes OpenForms.
            foreach (Form f in Application.OpenForms.Cast<Form>().Reverse().ToList()) f.Close();
        }

        [Fact]
        public void TwoWeighingsStoreAndPrintRemarksThreeToFive()
        {
            Form f = Dakai(c =>
            {
                // All three remarks are enabled and required, so a save is refused unless
                // comboBox7 to comboBox9 are all filled.
                c.Zhixing("update Color set qiyongbei3='1', qiyongbei4='1', qiyongbei5='1', bei3bixu='1', bei4bixu='1', bei5bixu='1'");
                c.Zhixing("insert into bei3(name) values('三')");
            });
            Assert.Empty(Chengzhong(f, "A12345", () =>
            {
                Dian(f, "button16", XuanDiyihang);      // 备注3从选择框选
                f.Kongjian<ComboBox>("comboBox8").Text = "四";
                f.Kongjian<ComboBox>("comboBox9").Text = "五";
            }));
            // The first weighing stores gross 12340 with wancheng "0" and no tare yet.
            Assert.Equal(new object[] { 12340.0, "0", "三", "四", "五" }, Huanjing.Cha("select maozhong,wancheng,bei3,bei4,bei5 from chengzhong")[0]);

            Huanjing.Zhongliang("4560");
            f.Kongjian<Button>("button8").PerformClick();   // 转换到皮重，备注随待磅记录调出
            Assert.Empty(Chengzhong(f, "A12345"));
            // The second weighing completes the same row: net 12340 − 4560 = 7780, and wancheng
            // becomes "1".
            Assert.Equal(new object[] { 12340.0, 4560.0, 7780.0, "1", "三", "四", "五" },
                Huanjing.Cha("select maozhong,pizhong,jingzhong,wancheng,bei3,bei4,bei5 from chengzhong")[0]);
            // emp gets the remarks as well, with the net stored as the text "7780".
            Assert.Equal(new object[] { "三", "四", "五", "7780" }, Huanjing.Cha("select bei3,bei4,bei5,jingzhong from emp")[0]);

            // The snapshot lets XinPdf wait, up to about ten seconds, for a file that is not in
            // it.
            string[] qian = Huanjing.Pdf();
            Assert.Empty(Dian(f, "button6"));
            Assert.NotEmpty(Huanjing.XinPdf(qian));
        }

        [Fact]
        public void OpensWithTheListsTheDefaultProvinceAndLetter()
        {
            Form f = Dakai(c =>
            {
                c.Zhixing("insert into bei4(name) values('四号车队')");
                c.Zhixing("insert into lingkoujiegou(lingkouwu) values('含水')");
                c.Zhixing("update gongsi set qiyongshengfenzimu='1', chehaoshengfen='京', zimu='A'");
            });
            // bei4 rows feed comboBox8, and the lingkoujiegou rows are comboBox1's only items.
            Assert.Contains("四号车队", f.Kongjian<ComboBox>("comboBox8").Items.Cast<string>());
            Assert.Equal(new[] { "含水" }, f.Kongjian<ComboBox>("comboBox1").Items.Cast<string>());
            // With qiyongshengfenzimu '1', the company's province and letter pre-fill the plate
            // boxes.
            Assert.Equal(new[] { "京", "A" }, new[] { f.Kongjian<ComboBox>("chehaoBox").Text, f.Kongjian<TextBox>("textBox3").Text });
            Assert.False(f.Kongjian<CheckBox>("checkBox2").Visible);
        }

        [Fact]
        public void ProvinceBoxOpensThePickerOnAClick()
        {
            Form f = Dakai(null);
            ComboBox sheng = f.Kongjian<ComboBox>("chehaoBox");
            // Danji clicks near the box's right edge. The picker that opens is a non-message
            // dialog, so Huida hands it to the lambda, which presses "鲁" and then button1.
            Huanjing.Huida(sheng.Danji, DialogResult.OK, d => d.BeginInvoke(new MethodInvoker(() =>
            {
                d.Kongjian<FlowLayoutPanel>("flowLayoutPanel1").Controls.Cast<Button>().Single(b => b.Text == "鲁").PerformClick();
                d.Kongjian<Button>("button1").PerformClick();
            })));
            Assert.Equal("鲁", sheng.Text);
        }

        [Fact]
        public void GoodsAndSpecArePickedThroughZengjiapinming()
        {
            Form f = Dakai(c =>
            {
                // guigepinming '1' makes goods and spec one pick, done through the button17
                // picker.
                c.Zhixing("update gongsi set guigepinming='1'");
                c.Zhixing("insert into pinming(pinmingname,guige) values('石子','20mm')");
            });
            Assert.Empty(Chengzhong(f, "A12345", () => Dian(f, "button17", XuanDiyihang)));
            // The first pinming row fills both boxes, goods and spec.
            Assert.Equal(new[] { "石子", "20mm" }, new[] { f.Kongjian<ComboBox>("comboBox2").Text, f.Kongjian<ComboBox>("comboBox4").Text });
            Assert.Equal(new object[] { "石子", "20mm", "0" }, Huanjing.Cha("select pinming,guige,wancheng from chengzhong")[0]);
        }

        [Fact]
        public void RemarksThreeToFiveMustBeFilledWhenRequired()
        {
            Form f = Dakai(c => c.Zhixing("update Color set qiyongbei3='1', qiyongbei4='1', qiyongbei5='1', bei3bixu='1', bei4bixu='1', bei5bixu='1', bei4name='车队'"));
            // The required remarks are checked in order 3, 4, 5, and each refusal gives exactly
            // one message.
            Assert.Equal(new[] { "请填写备注3！" }, Chengzhong(f, "A12345"));
            f.Kongjian<ComboBox>("comboBox7").Text = "三";
            // bei4name replaces the default label, so the prompt names "车队".
            Assert.Equal(new[] { "请填写车队！" }, Dian(f, "button5"));
            f.Kongjian<ComboBox>("comboBox8").Text = "四";
            Assert.Equal(new[] { "请填写备注5！" }, Dian(f, "button5"));
            // No refusal stored anything.
            Assert.Empty(Huanjing.Cha("select * from chengzhong"));
            f.Kongjian<ComboBox>("comboBox9").Text = "五";
            Assert.Empty(Dian(f, "button5"));
            Assert.Single(Huanjing.Cha("select * from chengzhong where bei5='五'"));
        }

        [Fact]
        public void SecondWeighingWaitsOutTheLockAndIsChargedByKaiqishoufei()
        {
            // suodingshijian '30' blocks a second weighing for 30 minutes after the gross time.
            // Fees are charged at 2 per tonne.
            Form f = Dakai(c => c.Zhixing("update gongsi set suodingshijian='30', kaiqishoufei='1', bilishoufei=2, kgdunshoufei='吨'"));
            Assert.Empty(Chengzhong(f, "A12345"));
            Huanjing.Zhongliang("4560");
            f.Kongjian<Button>("button8").PerformClick();
            Shuru(f, "A12345");
            List<string> xiaoxi = Dian(f, "button4");
            Assert.Single(xiaoxi);
            Assert.EndsWith("30分钟内不允许二次称重!", xiaoxi[0]);
            // The refused reading leaves the weight box empty.
            Assert.Equal("", f.Kongjian<TextBox>("textBox1").Text);

            // Moving the gross time back 40 minutes takes it past the 30-minute lock. The text
            // format matches the one the program stores.
            Huanjing.Sql(Form1denglu.main.shujukulujing, c => c.Zhixing("update chengzhong set maozhongshijian=?", DateTime.Now.AddMinutes(-40).ToString("yyyy-MM-dd HH:mm:ss")));
            Assert.Empty(Chengzhong(f, "A12345"));
            // 应收 7780 kg ÷ 1000 × 2 = 15.56（feiyong2），实收按找零规则（renqing 1）
            Assert.Equal(new object[] { 7780.0, "1", 15.56 }, Huanjing.Cha("select jingzhong,wancheng,feiyong2 from chengzhong")[0]);
        }

        [Fact]
        public void HistoryTareTicketKeepsCustomerPrepaidSerialAndLinkedRemarks()
        {
            Form f = Dakai(c =>
            {
                c.Zhixing("update Color set guanlianbei3='1', guanlianbei4='1', guanlianbei5='1'");
                // The customer carries a prepaid serial and the three linked remarks.
                c.Zhixing("insert into danwei(danweiname,liushui,bei3,bei4,bei5) values('甲公司','YC0001','甲三','甲四','甲五')");
                // A finished history ticket for the same plate, with tare 4000.
                c.Zhixing("insert into chengzhong(liushuihao,chehao,maozhong,pizhong,jingzhong,wancheng,maozhongshijian,pizhongshijian,pizhongsibang,riqi) values('2026-01-02 0000007','A12345',30000,4000,26000,'1','2026-01-02 08:00:00','2026-01-02 07:00:00','老王','2026-01-02 08:00:00')");
            });
            Shuru(f, "A12345");
            // Picking the customer through button11 fills remarks 3 to 5 from its linked values.
            Dian(f, "button11", XuanDiyihang);
            Assert.Equal(new[] { "甲三", "甲四", "甲五" }, new[] { "comboBox7", "comboBox8", "comboBox9" }.Select(n => f.Kongjian<ComboBox>(n).Text));
            // The menu item's dialog is answered with its first row. The net label then shows
            // 12340 − 4000 = 8340, so the history tare was taken.
            Huanjing.Huida(() => f.ContextMenuStrip.Items["清除内容ToolStripMenuItem"].PerformClick(), DialogResult.OK, XuanDiyihang);
            Assert.Equal("8340", f.Kongjian<Label>("label23").Text);
            Assert.Empty(Dian(f, "button5"));
            // The where clause skips the seeded ticket, so the row read is the new one.
            object[] hang = Huanjing.Cha("select pizhong,jingzhong,wancheng,danwei,yucunliushui,bei3,bei4,bei5,pizhongyichang,yichangxinxi from chengzhong where liushuihao<>'2026-01-02 0000007'")[0];
            // The first nine columns are compared here, and the anomaly text separately.
            // pizhongyichang "1" marks the borrowed tare.
            Assert.Equal(new object[] { 4000.0, 8340.0, "1", "甲公司", "YC0001", "甲三", "甲四", "甲五", "1" }, hang.Take(9));
            Assert.Equal("本次皮重:4000 是调用的历史皮重 该次皮重过磅时间为:2026-01-02 07:00:00 流水号:2026-01-02 0000007", hang[9]);
        }

        /// <summary>毛重 12340 已称，换成皮重方式、仪表 4560，输车号（填写）后取仪表数据。</summary>
        static void Pizhong(Form f, Action tian)
        {
            // Stores the gross, then takes the tare reading after tian; this does not save.
            Assert.Empty(Chengzhong(f, "A12345"));
            Huanjing.Zhongliang("4560");
            f.Kongjian<Button>("button8").PerformClick();
            Shuru(f, "A12345");
            tian();
            Dian(f, "button4");
        }

        [Fact]
        public void AgencyWeighingRoundsThisTicketsBandedFee()
        {
            // 代磅：7.78 吨落在 0–100 段，收 37；过了折扣起点，按四舍五入规则（renqing 4）实收 40
            Form f = Dakai(c => c.Zhixing("update gongsi set kaiqishoufei='1', kgdunshoufei='吨', baodi11='0', baodi12='100', baodifei1='37', zhekouqidian=0, renqing='4', jinexiaoshuwei='0'"));
            // This spec text selects the agency fee.
            Pizhong(f, () => f.Kongjian<ComboBox>("comboBox4").Text = "代*磅*收*费");
            // label39 holds the amount due and textBox9 the amount taken.
            Assert.Equal(new[] { "37", "40" }, new[] { f.Kongjian<Label>("label39").Text, f.Kongjian<TextBox>("textBox9").Text });
        }

        [Fact]
        public void TheSecondPercentageIsInTheNetAndItsWords()
        {
            // 扣二 1%：净重 7780 扣 77.8，大写按扣后的 7702.2
            Form f = Dakai(c => c.Zhixing("update gongsi set qiyonglingkou='1', gongshikouzhong='相加', qiyongkou2='1', baoliuweishu='1'"));
            // textBox2 carries the second percentage, 1.
            Pizhong(f, () => f.Kongjian<TextBox>("textBox2").Text = "1");
            // The expected words come from the same Daxie.daxie call on 7702.2, so this checks
            // what the label is built from.
            Assert.Equal(new[] { "7702.2", Belrero.Daxie.daxie(7702.2) }, new[] { f.Kongjian<Label>("label38").Text, f.Kongjian<Label>("label25").Text });
        }

        [Fact]
        public void ARefusedSaveTakesNoPrepaidMoney()
        {
            // 品名必填而未填：提示后不存、不扣单位“甲”的预存款，品名框仍可填
            Form f = Dakai(c =>
            {
                // Prepaid money is enabled, with a fee of 20 per tonne of net, against customer
                // 甲's 500 balance.
                c.Zhixing("update gongsi set qiyongyucunkuan='1', kaiqishoufei='1', bilishoufei=20, kgdunshoufei='吨', jingzhongshoufei='1'");
                c.Zhixing("insert into yucunkuan(danwei,yukuan,biaozhi,yucunliushui) values('甲',500,'正在执行','YC001')");
            });
            // pinmingbixu is set on the main window in memory after login, not in the database.
            Pizhong(f, () => { Form1denglu.main.pinmingbixu = "1"; f.Kongjian<ComboBox>("comboBox3").Text = "甲"; });
            // Any other dialog is closed. Exactly one message, the fill-in prompt, must appear.
            Assert.StartsWith("请填写", Dian(f, "button5", d => d.BeginInvoke(new MethodInvoker(d.Close))).Single());
            // The balance is untouched at 500.
            Assert.Equal(500.0, Huanjing.Cha("select yukuan from yucunkuan")[0][0]);
            Assert.True(f.Kongjian<ComboBox>("comboBox2").Enabled);
        }
    }
}
