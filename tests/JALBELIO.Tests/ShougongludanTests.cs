/*
 * Drives the manual ticket entry window end to end, the way an operator would: each test logs in
 * through Huanjing, optionally changes settings or seeds rows first, fills boxes and pickers, and
 * presses save. The outcome is then checked two ways: through the message texts the save produced
 * and through the chengzhong row that was read back with SQL. Dakai must come first in each test,
 * and Guan must come last, because Guan closes both the entry form and the main window kept in
 * Form1denglu.main.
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
    public class ShougongludanTests
    {
        /// <summary>Logs in and opens 手工录单 through the main window's button.</summary>
        static Form Dakai(Action<SqliteConnection> xiugai = null)
        {
            // xiugai is passed to Huanjing.Denglu, which hands it a SqliteConnection; the tests
            // use it to change gongsi or Color settings and to insert rows.
            Form2main main = Huanjing.Denglu(xiugai);
            main.Show();
            return main.Dakai("shougongButton");
        }

        static void Guan(Form f)
        {
            f.Close();
            Form1denglu.main.Close();
        }

        /// <summary>Types into the boxes as the operator does: each must be shown and enabled.</summary>
        static void Tian(Form f, params string[] mingzhi)
        {
            // Arguments come in name/value pairs, so an odd count runs past the end of the array.
            for (int i = 0; i < mingzhi.Length; i += 2)
            {
                Control c = f.Kongjian<Control>(mingzhi[i]);
                // A hidden or disabled control fails the test here instead of silently taking text
                // that no operator could type.
                Assert.True(c.Visible && c.Enabled, mingzhi[i] + " 不能输入");
                c.Text = mingzhi[i + 1];
            }
        }

        static List<string> Baocun(Form f)
        {
            // Returns the message texts Huanjing.Huida collected while the save button was
            // clicked.
            return Huanjing.Huida(() => f.Kongjian<Button>("button5").PerformClick());
        }

        /// <summary>Opens the picker beside a box, searches for zhi and confirms the first row.</summary>
        static void Xuan(Form f, string anniu, string zhi)
        {
            // BeginInvoke queues the typing and search on the dialog's own message loop, so they
            // run once the dialog is up and processing messages.
            Huanjing.Huida(() => f.Kongjian<Button>(anniu).PerformClick(), DialogResult.OK, d => d.BeginInvoke(new MethodInvoker(() =>
            {
                d.Kongjian<TextBox>("textBox1").Text = zhi;
                d.Kongjian<Button>("button1").PerformClick();
            })));
        }

        static object[] Jilu(string lie, string chehao)
        {
            // Only chehao is bound as a parameter, while lie is pasted into the SQL. Single fails
            // unless exactly one row matches.
            return Huanjing.Cha("select " + lie + " from chengzhong where chehao=?", chehao).Single();
        }

        [Fact]
        public void CompleteTicketEnteredByHand()
        {
            Form f = Dakai();
            Tian(f, "textBox3", "冀A12345", "comboBox4", "煤", "comboBox5", "甲公司", "textBox6", "30000", "textBox7", "10000", "textBox8", "20000");
            Assert.Equal(new[] { "保存成功！" }, Baocun(f));
            object[] r = Jilu("pinming,danwei,maozhong,pizhong,jingzhong,wancheng,zhuangtai,yichangxinxi", "冀A12345");
            // wancheng "1" marks a ticket that has both gross and tare.
            Assert.Equal(new object[] { "煤", "甲公司", 30000.0, 10000.0, 20000.0, "1", "手工录单", " 此单据为手工录入！" }, r);
            Guan(f);
        }

        [Fact]
        public void NetAndActualWeightFollowTheTypedWeights()
        {
            Form f = Dakai(c => c.Zhixing("update gongsi set qiyonglingkou='1', gongshikouzhong='%'"));
            Tian(f, "textBox3", "冀A12345", "textBox6", "20000", "textBox7", "8000", "textBox5", "5");
            Assert.Equal(new[] { "保存成功！" }, Baocun(f));
            // Net is 20000 − 8000 = 12000. With gongshikouzhong set to '%', the 5 typed in
            // textBox5 deducts 5% of 12000 = 600, which leaves shizhong at 12000 − 600 = 11400.
            Assert.Equal(new object[] { 20000.0, 8000.0, 12000.0, 600.0, 11400.0, "1" }, Jilu("maozhong,pizhong,jingzhong,shijikouliang,shizhong,wancheng", "冀A12345"));
            Guan(f);
        }

        [Fact]
        public void TicketPaidFromADepositIsListedInItsSpending()
        {
            Form f = Dakai(c =>
            {
                c.Zhixing("update gongsi set qiyongyucunkuan='1', qiyongdanjia='1', kgdunshoufei='吨', jingzhongshoufei='1'");
                c.Zhixing("insert into danwei(danweiname,yukuan,liushui) values('甲公司',500,'C001')");
                c.Zhixing("insert into yucunkuan(danwei,yukuan,biaozhi,yucunliushui) values('甲公司',500,'正在执行','C001')");
            });
            Xuan(f, "button11", "甲公司");
            Tian(f, "textBox3", "冀A12345", "textBox6", "20000", "textBox7", "8000", "textBox10", "20");
            // With deposits enabled, the save raises a dialog, and it is closed without its text
            // being read.
            Huanjing.Huida(() => f.Kongjian<Button>("button5").PerformClick(), DialogResult.OK, d => d.BeginInvoke(new MethodInvoker(d.Close)));
            f.Close();
            Form chaxun = ListsTests.Chaxun(Form1denglu.main, d => { });
            string heji = null;
            Huanjing.Huida(() => ListsTests.Xiang(chaxun, "toolStripButton10").PerformClick(), DialogResult.OK, d => d.BeginInvoke(new MethodInvoker(() =>
            {
                heji = d.Kongjian<Label>("label1").Text;
                d.Close();
            })));
            // Pricing is per ton on net weight, so 12000 kg is 12 t, and 12 t × 20 gives 240 元.
            // This is the single ticket charged against 甲公司's deposit.
            Assert.Equal("共 1 车   实重合计: 12000kg   金额合计: 240元", heji);
            Guan(chaxun);
        }

        [Fact]
        public void GoodsAndRemarksPickedWithTheirPriceLandOnTheTicket()
        {
            Form f = Dakai(c =>
            {
                c.Zhixing("update gongsi set qiyongdanjia='1', zhijiedanjia='2', kgdunshoufei='吨', jingzhongshoufei='1'");
                c.Zhixing("update Color set qiyongbei4='1'");
                c.Zhixing("insert into pinming(pinmingname,pinmingdanjia) values('煤',30)");
                c.Zhixing("insert into bei4(name) values('四号车队')");
            });
            Xuan(f, "button10", "煤");
            Xuan(f, "button15", "四号车队");
            Tian(f, "textBox3", "冀A12345", "textBox6", "20000", "textBox7", "8000");
            Assert.Equal(new[] { "保存成功！" }, Baocun(f));
            // The price 30 comes from the picked 煤 row. feiyong is 12 t × 30 = 360.
            Assert.Equal(new object[] { "煤", "30", 360.0, "四号车队" }, Jilu("pinming,danjia,feiyong,bei4", "冀A12345"));
            Guan(f);
        }

        [Fact]
        public void EveryListShownWithoutDropDownCanBeTypedIn()
        {
            Form f = Dakai(c =>
            {
                c.Zhixing("update gongsi set qiyongguige='1', qiyongbei1='1', qiyongbei2='1'");
                c.Zhixing("update Color set qiyongbei3='1', qiyongbei4='1', qiyongbei5='1'");
            });
            // comboBox6 to comboBox11 only become visible and enabled after guige, bei1 to bei5
            // are switched on above, and Tian checks exactly that.
            Tian(f, "textBox3", "冀A12345", "comboBox6", "大", "comboBox7", "一", "comboBox8", "二", "comboBox9", "三", "comboBox10", "四", "comboBox11", "五", "textBox6", "30000");
            Baocun(f);
            Assert.Equal(new object[] { "大", "一", "二", "三", "四", "五" }, Jilu("guige,bei1,bei2,bei3,bei4,bei5", "冀A12345"));
            Guan(f);
        }

        [Fact]
        public void GrossOnlyAndTareOnlyEntriesStayOpen()
        {
            Form f = Dakai();
            Tian(f, "textBox3", "冀A00001", "textBox6", "30000");
            Assert.Equal(new[] { "保存成功！" }, Baocun(f));
            f.Close();
            // The form is reopened through the main window that is still open, so there is no
            // second login.
            f = Form1denglu.main.Dakai("shougongButton");
            Tian(f, "textBox3", "冀A00002", "textBox7", "12000");
            Assert.Equal(new[] { "保存成功！" }, Baocun(f));
            // A gross-only entry is stored with wancheng "0" and a tare-only entry with "2". Both
            // stay open for a later weighing.
            Assert.Equal(new object[] { 30000.0, 0.0, "0", "手工录单" }, Jilu("maozhong,pizhong,wancheng,zhuangtai", "冀A00001"));
            Assert.Equal(new object[] { 0.0, 12000.0, "2", "手工录单" }, Jilu("maozhong,pizhong,wancheng,zhuangtai", "冀A00002"));
            Guan(f);
        }

        /// <summary>Opens a record list through its button and double-clicks its first row.</summary>
        static void Xuan(Form f, string anniu)
        {
            Huanjing.Huida(() => f.Kongjian<Button>(anniu).PerformClick(), DialogResult.OK, d => d.BeginInvoke(new MethodInvoker(() =>
            {
                DataGridView dgv = d.Kongjian<DataGridView>("dgvInfo");
                // Column 1 of row 0 becomes the current cell, so the double-click acts on the
                // first listed record.
                dgv.CurrentCell = dgv[1, 0];
                // OnDoubleClick is protected on Control, so reflection is the only way to raise
                // the grid's double-click from outside.
                typeof(Control).GetMethod("OnDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(dgv, new object[] { EventArgs.Empty });
            })));
        }

        [Fact]
        public void TypedWeightCompletesAnOpenRecordPickedFromTheLists()
        {
            // One fixed timestamp is reused so that the checks below can confirm the first
            // weighing time survives completion.
            string shijian = DateTime.Now.ToString("yyyy-MM-dd") + " 08:00:00";
            Form f = Dakai(c =>
            {
                c.Zhixing("insert into chengzhong(liushuihao,chehao,pinming,maozhong,maozhongshijian,maozhongsibang,riqi,wancheng) values('M1','冀B11111','砂',30000,?,'甲','',?)", shijian, "0");
                c.Zhixing("insert into chengzhong(liushuihao,chehao,pinming,pizhong,pizhongshijian,pizhongsibang,riqi,wancheng) values('P1','冀B22222','石',9000,?,'乙','',?)", shijian, "2");
            });
            Xuan(f, "button8");
            // Picking M1 loads its number, plate, goods and gross into the form.
            Assert.Equal(new[] { "M1", "冀B11111", "砂", "30000" }, new[] { "liushuihaol", "textBox3", "comboBox4", "textBox6" }.Select(n => f.Kongjian<Control>(n).Text));
            Tian(f, "textBox7", "10000", "textBox8", "20000");
            Assert.Equal(new[] { "保存成功！" }, Baocun(f));
            // The gross-only record M1 is completed by typing tare and net. The test expects
            // wancheng "1" and the first weighing time kept as it was.
            Assert.Equal(new object[] { "冀B11111", 30000.0, 10000.0, 20000.0, shijian, "1", "手工录单" }, Huanjing.Cha("select chehao,maozhong,pizhong,jingzhong,maozhongshijian,wancheng,zhuangtai from chengzhong where liushuihao='M1'").Single());
            f.Close();

            f = Form1denglu.main.Dakai("shougongButton");
            Xuan(f, "button7");
            Assert.Equal(new[] { "P1", "冀B22222", "9000" }, new[] { "liushuihaol", "textBox3", "textBox7" }.Select(n => f.Kongjian<Control>(n).Text));
            Tian(f, "textBox6", "25000", "textBox8", "16000");
            Assert.Equal(new[] { "保存成功！" }, Baocun(f));
            // The tare-only record P1 is completed the other way round, with 25000 − 9000 = 16000.
            Assert.Equal(new object[] { 25000.0, 9000.0, 16000.0, shijian, "1" }, Huanjing.Cha("select maozhong,pizhong,jingzhong,pizhongshijian,wancheng from chengzhong where liushuihao='P1'").Single());
            // Two rows means both completions updated the seeded records rather than inserting new
            // ones.
            Assert.Equal(2, Huanjing.Cha("select * from chengzhong").Count);
            Guan(f);
        }

        [Fact]
        public void EnteredTicketIsPrinted()
        {
            // The PDF list is taken before printing, so that XinPdf can return only the files that
            // appear afterwards.
            string[] qian = Huanjing.Pdf();
            Form f = Dakai();
            Tian(f, "textBox3", "冀A54321", "textBox6", "30000", "textBox7", "10000", "textBox8", "20000");
            Baocun(f);
            Huanjing.Huida(() => f.Kongjian<Button>("button6").PerformClick());
            Assert.NotEmpty(Huanjing.XinPdf(qian));
            // The table named by emplianwang gets the printed plate, with dayincishu "1" after one
            // print.
            Assert.Equal(new object[] { "冀A54321", "1" }, Huanjing.Cha("select chehao,dayincishu from " + Form1denglu.main.emplianwang).Single());
            // Once the ticket has printed, the print button is disabled.
            Assert.False(f.Kongjian<Button>("button6").Enabled);
            Guan(f);
        }

        [Fact]
        public void EntryMissingARequiredFieldIsRefused()
        {
            // pinmingbixu='1' makes 品名 required. No goods are typed below, so saving should refuse
            // and write no row.
            Form f = Dakai(c => c.Zhixing("update gongsi set pinmingbixu='1'"));
            Tian(f, "textBox3", "冀A12345", "textBox6", "30000", "textBox7", "10000", "textBox8", "20000");
            Assert.Equal(new[] { "请填写品名！" }, Baocun(f));
            Assert.Empty(Huanjing.Cha("select * from chengzhong"));
            Guan(f);
        }
    }
}
