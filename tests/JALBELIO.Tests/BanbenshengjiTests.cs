/*
 * Tests for the upgrade dialog. The first test seeds one fresh database copy with data and logs in
 * on a second copy. It opens the upgrade dialog from the main menu, answers its file picker with
 * the first copy, and checks that settings, list entries and a weighing record reached the
 * logged-in database. All of this runs in a separate AppDomain, and only the logged-in database
 * path comes back, through the domain's data slot. The second test checks that button1 with no
 * file chosen only shows a refusal.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace JALBELIO.Tests
{
    public class BanbenshengjiTests
    {
        [Fact]
        public void UpgradeCopiesSettingsListsAndRecordsFromAnOldDatabase()
        {
            // The upgrade ends with Application.Restart(), which would start the test run again:
            // in a domain of its own there is no entry assembly, so Restart refuses.
            AppDomain yu = AppDomain.CreateDomain("shengji", null, AppDomain.CurrentDomain.SetupInformation);
            // Declared outside the try so the finally block can fill it, and so the assertions run
            // in the test's own domain after yu is unloaded.
            string ku;
            try
            {
                // Everything that touches forms runs inside yu; nothing but a string is read back
                // from it.
                yu.DoCallBack(() =>
                {
                    // jiu plays the old database: it is seeded below, and the file picker is later
                    // answered with its path.
                    string jiu = Huanjing.XinShujuku();
                    Huanjing.Sql(jiu, c =>
                    {
                        // These values are what the assertions at the end look for in the
                        // logged-in database.
                        c.Zhixing("update gongsi set banbenhao='10.26', gongsiname='旧公司', kgdun='吨', liushuiyangshi='0', huizong1='h1', huizong6='h6'");
                        c.Zhixing("update zhineng set yuliu3='3', yuliu4='4', yuliu5='5', lingkou2='L2', zongkou='ZK'");
                        c.Zhixing("insert into pinming(pinmingname) values('旧品名')");
                        c.Zhixing("insert into danwei(danweiname) values('旧单位')");
                        // A completed record (wancheng '1') whose jingzhong and riqi are checked
                        // once it has been copied.
                        c.Zhixing("insert into chengzhong(liushuihao,chehao,maozhong,pizhong,jingzhong,wancheng,maozhongshijian,pizhongshijian,riqi) values('2025-01-02 0000007','冀A00007',30000,10000,20000,'1','2025-01-02 07:00:00','2025-01-02 08:00:00','2025-01-02 08:00:00')");
                    });
                    // The main window opens on a second fresh copy, so whatever the assertions
                    // find there came across from jiu.
                    Form2main main = Huanjing.Denglu();
                    main.Show();
                    // The menu item is found by text among the second-level items; Single throws
                    // if there is none or more than one. Message boxes are answered OK, and other
                    // modal forms go to the lambda.
                    Huanjing.Huida(() => main.MainMenuStrip.Items.OfType<ToolStripMenuItem>().SelectMany(m => m.DropDownItems.OfType<ToolStripItem>()).Single(m => m.Text == "版本升级").PerformClick(),
                        DialogResult.OK, f =>
                        {
                            if (f is Banbenshengji)
                                f.BeginInvoke(new MethodInvoker(() =>
                                {
                                    // button1 comes after button2, whose file picker is answered
                                    // by the else branch; the other test shows that button1 with
                                    // no chosen file is refused.
                                    f.Kongjian<CheckBox>("checkBox3").Checked = true;
                                    f.Kongjian<Button>("button2").PerformClick();
                                    f.Kongjian<Button>("button1").PerformClick();
                                    f.Kongjian<Button>("button3").PerformClick();
                                }));
                            else
                                Huanjing.Xuanwenjian(f, jiu);
                        });

                    // Only the path leaves the domain, and it goes through the data slot, not the
                    // window object.
                    AppDomain.CurrentDomain.SetData("shujuku", main.shujukulujing);
                    main.Close();
                });
            }
            finally
            {
                // Read before Unload, since the domain's data is gone afterwards.
                ku = (string)yu.GetData("shujuku");
                AppDomain.Unload(yu);
            }
            // ChaKu opens the file directly, so the checks do not need the main window that was
            // closed inside yu.
            Assert.Equal(new object[] { "旧公司", "0", "h1", "h6" }, Huanjing.ChaKu(ku, "select gongsiname, liushuiyangshi, huizong1, huizong6 from gongsi")[0]);
            Assert.Equal(new object[] { "3", "4", "5", "L2", "ZK" }, Huanjing.ChaKu(ku, "select yuliu3, yuliu4, yuliu5, lingkou2, zongkou from zhineng")[0]);
            Assert.Single(Huanjing.ChaKu(ku, "select * from pinming where pinmingname='旧品名'"));
            Assert.Single(Huanjing.ChaKu(ku, "select * from danwei where danweiname='旧单位'"));
            // The weight column reads back as a double, hence 20000.0.
            Assert.Equal(new object[] { 20000.0, "2025-01-02 08:00:00" }, Huanjing.ChaKu(ku, "select jingzhong, riqi from chengzhong where liushuihao='2025-01-02 0000007'")[0]);
        }

        [Fact]
        public void UpgradeIsRefusedWithoutAChosenFile()
        {
            Huanjing.Denglu();
            Banbenshengji shengji = new Banbenshengji();
            shengji.Show();
            // Only message box texts are gathered; no other dialog handler is passed.
            var xiaoxi = Huanjing.Huida(() => shengji.Kongjian<Button>("button1").PerformClick());
            Assert.Equal(new[] { "请选择正确旧版本数据库备份！" }, xiaoxi);
            shengji.Close();
        }
    }
}
