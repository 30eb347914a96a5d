/*
 * Holds the per-vehicle state and lifecycle routines of the weighing form. qingchu puts every
 * field and control back to an idle state between vehicles, maopipanduan recolours and retitles
 * the form for the gross or tare pass, and dayin sends the finished ticket to one of two print
 * previews before CloseIfPrintDone may close the window. Fee calculation goes through
 * shoufeipanduan, which picks the weight that is passed to shoufei according to the charging flags
 * on Form1denglu.main; the unit-price helpers and the textBox4 key handler fill textBox4 and then
 * call it. After a weighing, zidongzhuangtai decides whether a pending automatic-scale record for
 * scale 1 or 2 is marked 正常 in chengzhong1 or chengzhong2, using quzhong for the weight
 * difference. Settings and cross-form state are read from and written to Form1denglu.main, and
 * each database step opens its own OleDb connection and swallows any failure.
 */
using System;
using System.Drawing;
using System.Data.OleDb;
using System.Windows.Forms;

namespace JALBELIO
{
    public partial class Huishan : ImeForm
    {
        #region 全局变量（构造时传入的设置、称重中的状态）
        /// <summary>
        /// maopipanduan applies maoc as BackColor on a gross ("mz") pass and pic on a tare ("pz")
        /// pass.
        /// </summary>
        private Color maoc;                 //毛重时窗体的颜色
        private Color pic;                  //皮重时窗体的颜色
        /// <summary>
        /// gongsiname and bangdangeshis are passed unchanged into both record windows that button1
        /// and button2 open.
        /// </summary>
        private string gongsiname = "";
        private string bangdangeshis = "";
        private string chehaoshengfen = "";
        private string bangdanlujing = "";
        private string zhuomianlujing = "";
        private string beijingshezhi = "";  //"√"：只调当天的待磅记录
        private string morenbangdan = "";
        private int xianzhishijian = 0;     //二次称重的限制分钟数，0 为不限
        /// <summary>
        /// Passed negated as the day argument to the record windows, so a value of 3 is sent as -3.
        /// </summary>
        private int qichushijian = 0;       //待磅记录保留的天数
        private int maoi = 0;               //本车未完成的毛重条数
        private int pii = 0;                //本车未完成的皮重条数
        private bool tishiyunxu = false;
        private bool tongyi = false;
        private bool diaoyongdanjia = false;
        private bool lishipi = false;       //皮重是调用的历史皮重
        private bool chexingjianse = false; //已按规格查过车型金额
        /// <summary>
        /// The weight taken on this pass. The automatic-scale routines subtract the stored
        /// automatic weight from it to get bangcha, and qingchu sets it back to 0.
        /// </summary>
        private double quzhong = 0;         //本次取的重量
        private double chaoxianzhong = 0;   //本车的超限重量
        private double chexingjine = 0;     //车型（规格）的固定金额
        /// <summary>
        /// Only a value above 0 switches on the check in gengxinhetong. qingchu resets both this
        /// and bennianleiji to 0.
        /// </summary>
        private double hetongliang = 0;     //本单位的合同量
        private double bennianleiji = 0;    //本单位本年累计
        /// <summary>
        /// Sent to yulan.dayin as a string, so 2 is passed as "2". qingchu resets it to 0.
        /// </summary>
        private double dayincishu = 0;
        #endregion

        /// <summary>
        /// winmm 的 sndPlaySound：uFlags 为 1（SND_ASYNC）时放完前就返回；放不了时返回 false
        /// </summary>
        static bool sndPlaySound(string lpszSoundName, int uFlags)
        {
            // Any exception from SoundPlayer, such as a missing or unreadable file, is caught and
            // reported as false instead of being thrown.
            try
            {
                System.Media.SoundPlayer bofang = new System.Media.SoundPlayer(lpszSoundName);
                // Only the lowest bit of uFlags is tested, so 1, 3 or 5 play asynchronously, while
                // 0 or 2 block until the sound has finished.
                if ((uFlags & 1) == 1)
                {
                    bofang.Play();
                }
                else
                {
                    bofang.PlaySync();
                }
                return true;
            }
            catch
            {
                return false;
            }
        }

        //
        //专有函数--清除无用信息
        //
        private void qingchu()
        {
            // Resets the form to an idle state between vehicles. Numeric working fields go to 0
            // and flags go to false. Entry boxes are emptied, disabled and made read-only, and the
            // date labels are refilled, so the next vehicle starts with nothing left over from the
            // previous one.
            quzhong = 0;
            maoi = 0;
            tishiyunxu = false;
            pii = 0;
            // These string fields are reset here. shangcipiliu and shangcizidingliu are cleared a
            // second time further down with the same result.
            xianzhixinxi = "";
            tongyi = false;
            shangcipiliu = "";
            shangcizidingliu = "";
            pzyichang = "0";
            hetongliang = 0;
            bennianleiji = 0;
            ycxinxi = " ";
            zidingliushui.Text = "";    // 清除上次随意写的自定义流水
            textBox8.Enabled = false;
            diaoyongdanjia = false;
            // 字体颜色取主界面的设置，前一车标红的加权、减量回到原色
            System.Drawing.Color tt = System.Drawing.Color.FromArgb(Form1denglu.main.ziR, Form1denglu.main.ziG, Form1denglu.main.ziB);
            // Both boxes get the main window's text colour back before they are emptied and
            // disabled.
            textBox7.ForeColor = tt;
            textBox6.ForeColor = tt;
            textBox6.Text = "";
            textBox7.Text = "";
            textBox6.Enabled = false;
            textBox7.Enabled = false;
            textBox6.ReadOnly = true;
            textBox7.ReadOnly = true;
            textBox1.ReadOnly = true;
            textBox8.ReadOnly = true;
            textBox4.ReadOnly = true;
            textBox12.ReadOnly = true;
            textBox11.ReadOnly = true;
            textBox9.ReadOnly = true;
            textBox5.ReadOnly = true;
            textBox10.Text = "";
            textBox2.Text = "0";
            textBox2.Enabled = false;
            Form1denglu.main.shimaoshipi = "maoshoufei";    //  如果不清楚此项目  那么  下次上来时还是调用上次的菜单
            checkBox1.Enabled = true;
            chexingjianse = false;
            chexingjine = 0;
            chaoxianzhong = 0;
            lishipi = false;
            textBox1.Text = "";
            textBox1.Enabled = false;
            textBox8.Enabled = false;
            comboBox3.Text = "";
            comboBox5.Text = "";
            comboBox6.Text = "";
            comboBox7.Text = "";
            comboBox8.Text = "";
            comboBox9.Text = "";
            checkBox2.Enabled = false;
            checkBox2.Checked = false;
            button10.Enabled = false;
            button11.Enabled = false;
            button12.Enabled = false;
            button13.Enabled = false;
            button14.Enabled = false;
            button16.Enabled = false;
            button17.Enabled = false;
            button18.Enabled = false;
            dayincishu = 0;
            label45.Text = "0";
            label39.Text = "0";
            textBox4.Text = "";
            comboBox2.Enabled = false;
            comboBox3.Enabled = false;
            comboBox4.Enabled = false;
            comboBox5.Enabled = false;
            comboBox6.Enabled = false;
            comboBox7.Enabled = false;
            comboBox8.Enabled = false;
            comboBox9.Enabled = false;
            // 下拉列表方式下不能写文字，清除即选中空白项（八个空格）
            if (Form1denglu.main.pinmingxiala == "1")
            {
                // IndexOf returns -1 when the blank item is missing, and SelectedIndex -1 simply
                // clears the selection, so this also works for a list loaded without the blank
                // entry.
                comboBox2.SelectedIndex = comboBox2.Items.IndexOf("        ");
            }
            else
            {
                comboBox2.Text = "";
            }
            if (Form1denglu.main.danweixiala == "1")
            {
                comboBox3.SelectedIndex = comboBox3.Items.IndexOf("        ");
            }
            else
            {
                comboBox3.Text = "";
            }
            if (Form1denglu.main.guigexiala == "1")
            {
                comboBox4.SelectedIndex = comboBox4.Items.IndexOf("        ");
            }
            else
            {
                comboBox4.Text = "";
            }
            if (Form1denglu.main.bei1xiala == "1")
            {
                comboBox5.SelectedIndex = comboBox5.Items.IndexOf("        ");
            }
            else
            {
                comboBox5.Text = "";
            }
            if (Form1denglu.main.bei2xiala == "1")
            {
                comboBox6.SelectedIndex = comboBox6.Items.IndexOf("        ");
            }
            else
            {
                comboBox6.Text = "";
            }
            if (Form1denglu.main.bei3xiala == "1")
            {
                comboBox7.SelectedIndex = comboBox7.Items.IndexOf("        ");
            }
            else
            {
                comboBox7.Text = "";
            }
            if (Form1denglu.main.bei4xiala == "1")
            {
                comboBox8.SelectedIndex = comboBox8.Items.IndexOf("        ");
            }
            else
            {
                comboBox8.Text = "";
            }
            if (Form1denglu.main.bei5xiala == "1")
            {
                comboBox9.SelectedIndex = comboBox9.Items.IndexOf("        ");
            }
            else
            {
                comboBox9.Text = "";
            }
            textBox11.Text = "";
            textBox12.Text = "";
            textBox4.Enabled = false;
            textBox11.Enabled = false;
            textBox12.Enabled = false;
            // label31, label29, label23 and label38 are emptied. Because of this, dayin and
            // shoufeipanduan see an empty label23 until a new weight is shown.
            label31.Text = "";
            label29.Text = "";
            shangcipiliu = "";
            shangcizidingliu = "";
            textBox9.Text = "0"; //  打印运费的时候把运费清除一下
            comboBox1.Text = "";
            // textBox5 goes back to "0" rather than "". shoufeipanduan treats 0 the same as empty,
            // so in qiyonglingkou mode it falls through to label23.
            textBox5.Text = "0";
            label38.Text = "";

            button5.BackColor = System.Drawing.Color.Transparent;
            pizhongsibangl.Text = "";
            // Images are cleared here only when main.shipin is "1". button7_Click clears them
            // unconditionally before it calls qingchu.
            if (Form1denglu.main.shipin == "1")
            {
                Form1denglu.main.qingchutupian();
            }
            textBox8.Text = "";
            textBox1.Text = "";
            label23.Text = "";
            maozhongsibangl.Text = "";
            pizhongsibangl.Text = "";
            pizhongshijianl.Text = "";
            maozhongshijianl.Text = "";
            serialNumberBox.Text = "";
            button4.BackColor = System.Drawing.Color.Transparent;
            textBox5.ReadOnly = true;
            comboBox1.Enabled = false;
            textBox5.Enabled = false;
            button4.Enabled = false;
            button5.Enabled = false;
            button6.Enabled = false;
            button6.BackColor = System.Drawing.Color.White;
            // The year, month and day labels are refilled from the clock on every reset, so a form
            // left open past midnight shows the new date for the next vehicle.
            nianl.Text = System.DateTime.Now.Year.ToString();
            MonthLabel.Text = System.DateTime.Now.Month.ToString();
            DayLabel.Text = System.DateTime.Now.Day.ToString();
        }

        //
        //专有函数--继续：清除后等下一车；xiangling 为 "2" 时只响铃
        //
        private void button7_Click(object sender, System.EventArgs e)
        {
            // Both check boxes are unticked in either branch. In bell mode (xiangling "2") nothing
            // else is reset, so the current ticket stays on screen.
            checkBox1.Checked = false;
            checkBox2.Checked = false;
            checkBox2.Enabled = false;
            if (Form1denglu.main.xiangling == "2")
            {
                try
                {
                    if (Form1denglu.main.xianglinglujing == "默认铃声")
                    {
                        // The default bell is lingyin\ling.wav under the startup folder. Any other
                        // value of xianglinglujing is used as a full file path.
                        PlaySound(System.Windows.Forms.Application.StartupPath + "\\lingyin\\ling.wav");
                    }
                    else
                    {
                        PlaySound(Form1denglu.main.xianglinglujing);
                    }
                }
                catch
                {
                    // This message appears only for exceptions thrown by PlaySound.
                    System.Windows.Forms.MessageBox.Show("响铃错误，请确认选择了正确的路径和声音文件！以及WINMDIEPLAYER播放器！");
                }
            }
            else
            {
                Form1denglu.main.qingchutupian();
                qingchu();
                // After the reset, the plate box starts with main.zimu (trimmed) and takes focus
                // so the operator can type the rest of the plate.
                textBox3.Text = Form1denglu.main.zimu.Trim();
                textBox3.Focus();
                // Moves the caret one character forward from its current position.
                textBox3.SelectionStart = textBox3.SelectionStart + 1;
            }
        }

        //
        //专有函数--毛重皮重判断
        //
        void maopipanduan()
        {
            // 毛重的颜色
            if (maopi.Equals("mz"))
            {
                // Only "mz" and "pz" are handled; any other maopi leaves colour, title and labels
                // unchanged. The check box caption always names the opposite pass, so a gross pass
                // offers to keep the record as the next tare.
                this.BackColor = maoc;
                maozhongsibangl.Text = name;
                this.Text = "毛重";
                checkBox2.Text = "作为下次" + Form1denglu.main.pizhongname;
                label2.Text = Form1denglu.main.maozhongname + "过磅单";
            }
            else if (maopi.Equals("pz"))
            {
                // 皮重的颜色
                this.BackColor = pic;
                checkBox2.Text = "作为下次" + Form1denglu.main.maozhongname;
                pizhongsibangl.Text = name;
                this.Text = "皮重";
                label2.Text = Form1denglu.main.pizhongname + "过磅单";
            }
        }

        //
        //专有函数--控制区复位关闭信息///
        //
        void CloseIfPrintDone()
        {
            // Runs after every print call in dayin. The print button is always disabled. The
            // window closes only when dayinguanbi is "1", and the control buttons are hidden first
            // only when control is enabled on a double-direction ("shuang") setup.
            button6.Enabled = false;
            button6.BackColor = System.Drawing.Color.Transparent;   // 打印后把打印按钮还原
            if (Form1denglu.main.dayinguanbi == "1")
            {
                if (Form1denglu.main.qiyongkongzhi == "1" && Form1denglu.main.danshuangxiang == "shuang")
                {
                    Form1denglu.main.yincanganniu();
                }
                this.Close();
            }
        }

        //
        //专有函数--开放打印函数///
        //
        public void dayin()
        {
            // When qiyongxp is not "1", the ticket always goes to yulan with the default layout
            // and print count. When it is "1", bei66 chooses the rule: 999 checks textBox1, 888
            // checks textBox8 and 777 needs no weight. A non-numeric textBox1 or textBox8 makes
            // double.Parse throw, and the empty catch below ends dayin with nothing printed and
            // the window still open.
            try
            {
                if (Form1denglu.main.qiyongxp == "1")
                {
                    // bei66 为 999、888、777 时，还没有净重的单子打小票（yulan2）
                    if (Form1denglu.main.bei66 == 999 && textBox1.Text.Trim().Length > 0 && double.Parse(textBox1.Text.Trim()) > 0)
                    {
                        // In each of the three bei66 cases, an empty label23 sends only the serial
                        // number to yulan2, and a filled one prints through yulan. Example: bei66
                        // 999 with textBox1 "0" fails the test above and drops to the last else,
                        // so yulan prints even when label23 is empty.
                        if (label23.Text.Trim().Length == 0)
                        {
                            yulan2.dayin(serialNumberBox.Text.Trim());
                            CloseIfPrintDone();
                        }
                        else
                        {
                            yulan.dayin(Form1denglu.main.morenbangdan, serialNumberBox.Text.Trim(), dayincishu.ToString());
                            CloseIfPrintDone();
                        }
                    }
                    else if (Form1denglu.main.bei66 == 888 && textBox8.Text.Trim().Length > 0 && double.Parse(textBox8.Text.Trim()) > 0)
                    {
                        if (label23.Text.Trim().Length == 0)
                        {
                            yulan2.dayin(serialNumberBox.Text.Trim());
                            CloseIfPrintDone();
                        }
                        else
                        {
                            yulan.dayin(Form1denglu.main.morenbangdan, serialNumberBox.Text.Trim(), dayincishu.ToString());
                            CloseIfPrintDone();
                        }
                    }
                    else if (Form1denglu.main.bei66 == 777)
                    {
                        if (label23.Text.Trim().Length == 0)
                        {
                            yulan2.dayin(serialNumberBox.Text.Trim());
                            CloseIfPrintDone();
                        }
                        else
                        {
                            yulan.dayin(Form1denglu.main.morenbangdan, serialNumberBox.Text.Trim(), dayincishu.ToString());
                            CloseIfPrintDone();
                        }
                    }
                    else
                    {
                        yulan.dayin(Form1denglu.main.morenbangdan, serialNumberBox.Text.Trim(), dayincishu.ToString());
                        CloseIfPrintDone();
                    }
                }
                else
                {
                    yulan.dayin(Form1denglu.main.morenbangdan, serialNumberBox.Text.Trim(), dayincishu.ToString());   // 正式打印
                    CloseIfPrintDone();
                }
            }
            catch
            {
            }
        }

        //
        //专有函数--打印///
        //
        private void button6_Click(object sender, EventArgs e)
        {
            // dayin does the printing and the optional close.
            dayin();
        }

        //
        //专有函数--保存///
        //
        private void button5_Click(object sender, EventArgs e)
        {
            baocunhanshu();
        }

        //
        //专有函数--执行手动收费///
        //
        void shoufeipanduan()
        {
            // Chooses which weight is passed to shoufei. The first matching flag wins, checked in
            // this order: zongzhongshoufei, maozhongshoufei, qiyonglingkou, and then label23 by
            // default. A parse error in any of these boxes, such as "12a", is swallowed by the
            // outer catch and no fee is computed.
            try
            {
                // Runs when charging is on (kaiqishoufei anything but "0") or unit pricing is on
                // (qiyongdanjia "1"). If both are off, the method does nothing.
                if (!Form1denglu.main.kaiqishoufei.Equals("0") || Form1denglu.main.qiyongdanjia.Equals("1"))
                {
                    if (Form1denglu.main.zongzhongshoufei == "1")
                    {
                        if (maopi == "mz")
                        {
                            if (textBox8.Text.Trim().Length > 0)
                            {
                                // In total-weight mode, a gross pass charges on textBox8 with
                                // commas removed. There is no check for a value above 0, so "0"
                                // still calls shoufei(0).
                                shoufei(double.Parse(textBox8.Text.Trim().Replace(",", "")));
                            }
                        }
                        else
                        {
                            // A tare pass in total-weight mode charges on textBox1 only when it is
                            // above 0.
                            if (textBox1.Text.Trim().Length > 0 && double.Parse(textBox1.Text.Trim()) > 0)
                            {
                                shoufei(double.Parse(textBox1.Text.Trim()));
                                // Right after shoufei runs, the text of textBox9 is copied into
                                // label39.
                                label39.Text = textBox9.Text.Trim();
                            }
                        }
                    }
                    else if (Form1denglu.main.maozhongshoufei == "1")
                    {
                        if (textBox8.Text.Trim().Length > 0 && double.Parse(textBox8.Text.Trim()) > 0)
                        {
                            shoufei(double.Parse(textBox8.Text.Trim()));
                        }
                    }
                    else if (Form1denglu.main.qiyonglingkou == "1")
                    {
                        // qiyonglingkou mode: when textBox5 holds a positive number, label38 is
                        // charged, but only if it is also positive. Example: textBox5 "5" and
                        // label38 "0" charge nothing. When textBox5 is empty or 0, label23 is
                        // charged with no positive check.
                        if (textBox5.Text.Trim().Length > 0 && double.Parse(textBox5.Text.Trim()) > 0)
                        {
                            if (label38.Text.Trim().Length > 0 && double.Parse(label38.Text.Trim()) > 0)
                            {
                                shoufei(double.Parse(label38.Text.Trim()));
                            }
                        }
                        else
                        {
                            shoufei(double.Parse(label23.Text.Trim()));
                        }
                    }
                    else
                    {
                        // Default case: label23 is charged only when it is filled and above 0.
                        if (label23.Text.Trim().Length > 0 && double.Parse(label23.Text.Trim()) > 0)
                        {
                            shoufei(double.Parse(label23.Text.Trim()));
                        }
                    }
                }
            }
            catch
            {
            }
        }

        //
        //专有函数--自动秤的状态问题//
        //
        void zidongzhuangtai()
        {
            // Settles the pending automatic-scale record after a weighing. When danshuang is "1",
            // only scale 1 is examined; otherwise textBox10 selects the scale. For that scale, a
            // pending zidongliushui goes to the full update (danchengzi or erhaozidong), otherwise
            // a leftover zdliushui goes to the exit routine, and if both are empty nothing
            // happens.
            if (Form1denglu.main.danshuang == "1")
            {
                if (Form1denglu.main.zidongliushui1.Trim().Length > 0)
                {
                    danchengzi();
                }
                else if (Form1denglu.main.zdliushui1.Trim().Length > 0)
                {
                    tuichuzidong1();
                }
            }
            else
            {
                // 双秤时按 textBox10 的秤号处理，不是 "1号秤" 的都按 2 号秤
                if (textBox10.Text.Trim() == "1号秤")
                {
                    if (Form1denglu.main.zidongliushui1.Trim().Length > 0)
                    {
                        danchengzi();
                    }
                    else if (Form1denglu.main.zdliushui1.Trim().Length > 0)
                    {
                        tuichuzidong1();
                    }
                }
                else
                {
                    if (Form1denglu.main.zidongliushui2.Trim().Length > 0)
                    {
                        erhaozidong();
                    }
                    else if (Form1denglu.main.zdliushui2.Trim().Length > 0)
                    {
                        tuichuzidong2();
                    }
                }
            }
        }

        //
        //专有函数--双机双向2号自动秤称重状态设定//
        //
        void erhaozidong()
        {
            // Marks the scale-2 row keyed by zidongliushui2 as 正常 and stores this form's serial
            // number, quzhong, the weight difference and the minutes elapsed. Example: quzhong
            // 15200 and zidongzhong2 15150 give a bangcha of 50.
            double chao = 0;
            int miao = 0;
            chao = quzhong - Form1denglu.main.zidongzhong2;

            try
            {
                System.DateTime chaoshui = System.DateTime.Parse(Form1denglu.main.zidongshijian2);
                System.TimeSpan t10 = System.DateTime.Now - chaoshui;
                // If zidongshijian2 is empty or not a date, Parse throws and shijiancha stays 0.
                // The int cast truncates, so 25.9 minutes is stored as 25.
                miao = (int)t10.TotalMinutes;
            }
            catch
            {
            }

            try
            {
                OleDbConnection myConn = new OleDbConnection(Form1denglu.main.SQL);
                try
                {
                    string strUpdate;
                    // OleDb binds ? placeholders by position, not by name. The AddWithValue calls
                    // below must stay in the same order as the placeholders; the @ names are only
                    // labels.
                    strUpdate = "UPDATE chengzhong2 set zhuangtai='正常',beiyong1 = ?,baocunzhong=";
                    strUpdate = strUpdate + "?,bangcha=?,baocunshijian=?,shijiancha=? ";
                    strUpdate = strUpdate + " where liushuihao=?";
                    myConn.Open();
                    OleDbCommand myCommand = new OleDbCommand(strUpdate, myConn);
                    myCommand.Parameters.AddWithValue("@beiyong1", serialNumberBox.Text);
                    myCommand.Parameters.AddWithValue("@baocunzhong", quzhong.ToString());
                    myCommand.Parameters.AddWithValue("@bangcha", chao.ToString());
                    myCommand.Parameters.AddWithValue("@baocunshijian", System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                    myCommand.Parameters.AddWithValue("@shijiancha", miao.ToString());
                    // The key is captured in the parameter before the shared fields are cleared on
                    // the next lines, so clearing them does not change which row is updated.
                    myCommand.Parameters.AddWithValue("@liushuihao", Form1denglu.main.zidongliushui2);
                    // All five scale-2 fields on main are cleared before the update runs, so they
                    // end up empty even if ExecuteNonQuery then throws. Unlike tuichuzidong2, this
                    // update has no zhuangtai filter.
                    Form1denglu.main.zidongliushui2 = "";
                    Form1denglu.main.zidongzhong2 = 0;
                    Form1denglu.main.zidongshijian2 = "";
                    Form1denglu.main.zdzliang2 = 0;
                    Form1denglu.main.zdliushui2 = "";
                    myCommand.ExecuteNonQuery();
                    myConn.Close();
                }
                catch
                {
                }
                finally
                {
                    myConn.Close();
                }
            }
            catch
            {
            }
        }

        //
        //专有函数--双机双向1号机状态设定///
        //
        void tuichuzidong1()
        {
            // Handles a scale-1 record left after automatic mode was exited (zdliushui1 set). The
            // time since zdtuishi1 and the weight difference decide whether the row is marked 正常
            // or the leftover key is just dropped. gengxingongsi1 runs on the reject branch, and
            // on the update branch only after a successful update.
            try
            {
                double chao = 0;
                int miao = 0;
                int zhi = 0;
                chao = quzhong - Form1denglu.main.zdzliang1;

                System.TimeSpan t10 = System.DateTime.Now - Form1denglu.main.zdtuishi1;
                try
                {
                    miao = (int)t10.TotalMinutes;
                    // zhi is the hours part of the span (0–23) with any minus sign stripped. miao
                    // is the whole minutes, also made non-negative. Example: 1 h 59 min gives zhi
                    // 1 and miao 119.
                    zhi = int.Parse(t10.Hours.ToString().Replace("-", ""));
                    miao = int.Parse(miao.ToString().Replace("-", ""));
                }
                catch
                {
                }

                // 退出不到 2 小时、重量差小于 120 才把黑匣子记录记为正常
                if (t10.Days == 0 && zhi < 2 && chao < 120)
                {
                    // Example of the test above: a vehicle that exited 1 h 30 min ago, with
                    // quzhong 8100 and zdzliang1 8000, gives chao 100, so the row is updated. At 2
                    // h 5 min, zhi is 2 and the else branch runs instead. chao is not made
                    // absolute, so any reading lighter than the stored one passes the weight
                    // check.
                    try
                    {
                        OleDbConnection myConn1 = new OleDbConnection(Form1denglu.main.SQL);
                        try
                        {
                            string strUpdate1;
                            strUpdate1 = "UPDATE chengzhong1 set zhuangtai='正常',beiyong1 = ?";
                            strUpdate1 = strUpdate1 + ",baocunzhong=?,bangcha=?,baocunshijian=?,shijiancha=? ";
                            // The zhuangtai filter leaves a row that is already 正常 unchanged, so a
                            // repeated call does not overwrite its saved weight.
                            strUpdate1 = strUpdate1 + " where liushuihao=? and zhuangtai <> '正常'";
                            myConn1.Open();
                            OleDbCommand myCommand1 = new OleDbCommand(strUpdate1, myConn1);
                            myCommand1.Parameters.AddWithValue("@beiyong1", serialNumberBox.Text);
                            myCommand1.Parameters.AddWithValue("@baocunzhong", quzhong.ToString());
                            myCommand1.Parameters.AddWithValue("@bangcha", chao.ToString());
                            myCommand1.Parameters.AddWithValue("@baocunshijian", System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                            myCommand1.Parameters.AddWithValue("@shijiancha", miao.ToString());
                            myCommand1.Parameters.AddWithValue("@liushuihao", Form1denglu.main.zdliushui1);
                            Form1denglu.main.zidongliushui1 = "";
                            Form1denglu.main.zidongzhong1 = 0;
                            Form1denglu.main.zidongshijian1 = "";
                            Form1denglu.main.zdzliang1 = 0;
                            Form1denglu.main.zdliushui1 = "";
                            myCommand1.ExecuteNonQuery();
                            myConn1.Close();

                            // Reached only if the update did not throw. Otherwise the catch skips
                            // it and the company table keeps its key.
                            gengxingongsi1();
                        }
                        catch
                        {
                        }
                        finally
                        {
                            myConn1.Close();
                        }
                    }

                    catch
                    {
                    }
                }
                else
                {
                    //清零为0
                    Form1denglu.main.zdzliang1 = 0;
                    Form1denglu.main.zdliushui1 = "";
                    gengxingongsi1();
                }
            }
            catch
            {
            }
        }

        //
        //专有函数--固定流水退出自动状态设定//
        //
        void tuichuzidong2()
        {
            // Applies the same rules as tuichuzidong1 to scale 2, using zdtuishi2, zdzliang2,
            // zdliushui2, the chengzhong2 table and gengxingongsi2. The same 2-hour and 120
            // thresholds apply.
            try
            {
                double chao = 0;
                int miao = 0;
                int zhi = 0;

                chao = quzhong - Form1denglu.main.zdzliang2;

                System.TimeSpan t10 = System.DateTime.Now - Form1denglu.main.zdtuishi2;
                try
                {
                    miao = (int)t10.TotalMinutes;
                    zhi = int.Parse(t10.Hours.ToString().Replace("-", ""));
                    miao = int.Parse(miao.ToString().Replace("-", ""));
                }
                catch
                {
                }

                if (t10.Days == 0 && zhi < 2 && chao < 120)
                {
                    try
                    {
                        OleDbConnection myConn1 = new OleDbConnection(Form1denglu.main.SQL);
                        try
                        {
                            string strUpdate1;
                            strUpdate1 = "UPDATE chengzhong2 set zhuangtai='正常',beiyong1 = ?";
                            strUpdate1 = strUpdate1 + ",baocunzhong=?,bangcha=?,baocunshijian=?,shijiancha=? ";
                            strUpdate1 = strUpdate1 + " where liushuihao=? and zhuangtai <> '正常'";
                            myConn1.Open();
                            OleDbCommand myCommand1 = new OleDbCommand(strUpdate1, myConn1);
                            myCommand1.Parameters.AddWithValue("@beiyong1", serialNumberBox.Text);
                            myCommand1.Parameters.AddWithValue("@baocunzhong", quzhong.ToString());
                            myCommand1.Parameters.AddWithValue("@bangcha", chao.ToString());
                            myCommand1.Parameters.AddWithValue("@baocunshijian", System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                            myCommand1.Parameters.AddWithValue("@shijiancha", miao.ToString());
                            myCommand1.Parameters.AddWithValue("@liushuihao", Form1denglu.main.zdliushui2);
                            Form1denglu.main.zidongliushui2 = "";
                            Form1denglu.main.zidongzhong2 = 0;
                            Form1denglu.main.zidongshijian2 = "";
                            Form1denglu.main.zdzliang2 = 0;
                            Form1denglu.main.zdliushui2 = "";
                            myCommand1.ExecuteNonQuery();
                            myConn1.Close();

                            gengxingongsi2();
                        }
                        catch
                        {
                        }
                        finally
                        {
                            myConn1.Close();
                        }
                    }

                    catch
                    {
                    }
                }
                else
                {
                    //清零为0
                    Form1denglu.main.zdzliang2 = 0;
                    Form1denglu.main.zdliushui2 = "";
                    gengxingongsi2();
                }
            }
            catch
            {
            }
        }

        //
        //专有函数--更新公司表的自动信息1号机///
        //
        void gengxingongsi1()
        {
            // Writes a single space, not an empty string, into zdliushui1. With no WHERE clause,
            // every row of Gongsi gets it. Failures are ignored.
            string strUpdate10 = "UPDATE Gongsi set zdliushui1=" + "' ' ";
            OleDbConnection myConn10 = new OleDbConnection(Form1denglu.main.SQL);
            try
            {
                myConn10.Open();
                OleDbCommand myCommand10 = new OleDbCommand(strUpdate10, myConn10);
                myCommand10.ExecuteNonQuery();
                myConn10.Close();
            }
            catch
            {
            }
            finally
            {
                myConn10.Close();
            }
        }

        //
        //专有函数--更新公司表的自动信息2号机///
        //
        void gengxingongsi2()
        {
            // Same as gengxingongsi1, but for the zdliushui2 column.
            string strUpdate10 = "UPDATE Gongsi set zdliushui2=" + "' ' ";
            OleDbConnection myConn10 = new OleDbConnection(Form1denglu.main.SQL);
            try
            {
                myConn10.Open();
                OleDbCommand myCommand10 = new OleDbCommand(strUpdate10, myConn10);
                myCommand10.ExecuteNonQuery();
                myConn10.Close();
            }
            catch
            {
            }
            finally
            {
                myConn10.Close();
            }
        }

        //
        //专有函数--单机单向连续称重状态设定///
        //
        void danchengzi()
        {
            // Scale-1 counterpart of erhaozidong. It uses the same difference and minutes
            // calculation against zidongzhong1 and zidongshijian1 and the same positional
            // parameters. It clears the scale-1 fields on main before running the unfiltered
            // update on chengzhong1.
            double chao = 0;
            int miao = 0;
            chao = quzhong - Form1denglu.main.zidongzhong1;
            try
            {
                System.DateTime chaoshui = System.DateTime.Parse(Form1denglu.main.zidongshijian1);
                System.TimeSpan t10 = System.DateTime.Now - chaoshui;
                miao = (int)t10.TotalMinutes;
            }
            catch
            {
            }

            try
            {
                OleDbConnection myConn = new OleDbConnection(Form1denglu.main.SQL);
                try
                {
                    string strUpdate;
                    strUpdate = "UPDATE chengzhong1 set zhuangtai='正常',beiyong1 = ?,baocunzhong=";
                    strUpdate = strUpdate + "?,bangcha=?,baocunshijian=?,shijiancha=? ";
                    strUpdate = strUpdate + " where liushuihao=?";
                    myConn.Open();
                    OleDbCommand myCommand = new OleDbCommand(strUpdate, myConn);
                    myCommand.Parameters.AddWithValue("@beiyong1", serialNumberBox.Text);
                    myCommand.Parameters.AddWithValue("@baocunzhong", quzhong.ToString());
                    myCommand.Parameters.AddWithValue("@bangcha", chao.ToString());
                    myCommand.Parameters.AddWithValue("@baocunshijian", System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                    myCommand.Parameters.AddWithValue("@shijiancha", miao.ToString());
                    myCommand.Parameters.AddWithValue("@liushuihao", Form1denglu.main.zidongliushui1);
                    Form1denglu.main.zidongliushui1 = "";
                    Form1denglu.main.zidongzhong1 = 0;
                    Form1denglu.main.zidongshijian1 = "";
                    Form1denglu.main.zdzliang1 = 0;
                    Form1denglu.main.zdliushui1 = "";
                    myCommand.ExecuteNonQuery();
                    myConn.Close();
                }
                catch
                {
                }
                finally
                {
                    myConn.Close();
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// 打开窗口时：各栏名称取自设置，下拉列表取主窗口的列表（最后一项是拆分留下的空串，不加入），
        /// 扣重品种、默认省份和字母与企业版称重相同；作为下次毛重/皮重只在多次称重时显示
        /// </summary>
        private void maopizhong_Load(object sender, EventArgs e)
        {
            // Captions come from main's naming settings. The bangfei caption goes into textBox23
            // rather than a label.
            label3.Text = Form1denglu.main.maozhongsibangname;
            label4.Text = Form1denglu.main.pizhongsibangname;
            label9.Text = Form1denglu.main.chehaoname;
            label10.Text = Form1denglu.main.pinmingname;
            label11.Text = Form1denglu.main.danweiname;
            label12.Text = Form1denglu.main.guigename;
            label13.Text = Form1denglu.main.bei1name;
            label14.Text = Form1denglu.main.bei2name;
            label15.Text = Form1denglu.main.bei3name;
            label16.Text = Form1denglu.main.bei4name;
            label17.Text = Form1denglu.main.bei5name;
            label19.Text = Form1denglu.main.kouliangname;
            label20.Text = Form1denglu.main.lingkou2name;
            label21.Text = Form1denglu.main.maozhongname;
            label22.Text = Form1denglu.main.pizhongname;
            label36.Text = Form1denglu.main.jingzhongname;
            label37.Text = Form1denglu.main.shizhongname;
            label24.Text = Form1denglu.main.danjianame;
            textBox23.Text = Form1denglu.main.bangfeiname;
            label28.Text = Form1denglu.main.fangliangxishuname;
            label30.Text = Form1denglu.main.fangliangname;
            label32.Text = Form1denglu.main.yuanfaname;
            label33.Text = Form1denglu.main.sunhaoname;
            // liebiao and zu are parallel arrays: index j pairs each combo box with its list, so
            // both arrays must keep the same order and length.
            ComboBox[] liebiao = { comboBox2, comboBox3, comboBox4, comboBox5, comboBox6, comboBox7, comboBox8, comboBox9 };
            string[][] zu = { Form1denglu.main.pinmingzu, Form1denglu.main.danweizu, Form1denglu.main.guigezu, Form1denglu.main.bei1zu,
                              Form1denglu.main.bei2zu, Form1denglu.main.bei3zu, Form1denglu.main.bei4zu, Form1denglu.main.bei5zu };
            try
            {
                for (int j = 0; j < liebiao.Length; j++)
                {
                    // If any list array is null, the exception ends all filling, and that combo
                    // box and every later one stay empty.
                    for (int i = 0; i < zu[j].Length - 1; i++)
                    {
                        liebiao[j].Items.Add(zu[j][i].Trim());
                    }
                }
            }
            catch { }
            checkBox2.Visible = Form1denglu.main.duoci == "1";
            // chengzhongmoren receives the plate boxes and the province setting. The caret is then
            // placed after whatever text it left in textBox3.
            Form1denglu.main.chengzhongmoren(comboBox1, chehaoBox, textBox3, chehaoshengfen);
            textBox3.SelectionStart = textBox3.Text.Length;
        }

        /// <summary>
        /// 每次激活都重设输入法，别的窗口可能改过
        /// </summary>
        private void maopizhong_Activated(object sender, EventArgs e)
        {
            comboBox1.ImeMode = ImeMode.Hangul;
            chehaoBox.ImeMode = ImeMode.Hangul;
            comboBox2.ImeMode = ImeMode.Hangul;
            comboBox3.ImeMode = ImeMode.Hangul;

            textBox3.ImeMode = ImeMode.Hangul;
            textBox4.ImeMode = ImeMode.Hangul;
            textBox5.ImeMode = ImeMode.Hangul;

            comboBox5.ImeMode = ImeMode.Hangul;
            comboBox6.ImeMode = ImeMode.Hangul;
            comboBox4.ImeMode = ImeMode.Hangul;
            comboBox7.ImeMode = ImeMode.Hangul;
            comboBox8.ImeMode = ImeMode.Hangul;
            comboBox9.ImeMode = ImeMode.Hangul;

            textBox9.ImeMode = ImeMode.Hangul;
            textBox10.ImeMode = ImeMode.Hangul;

            textBox11.ImeMode = ImeMode.Hangul;
            textBox12.ImeMode = ImeMode.Hangul;

            textBox1.ImeMode = ImeMode.Hangul;
            textBox6.ImeMode = ImeMode.Hangul;
            textBox7.ImeMode = ImeMode.Hangul;
        }

        /// <summary>
        /// 单价每按一键重算收费；直接单价（zhijiedanjia "1"）时单价即费用
        /// </summary>
        private void textBox4_KeyUp(object sender, KeyEventArgs e)
        {
            // shoufeipanduan runs first. With direct pricing, textBox9 is then overwritten with
            // the price text, so on that path the fee equals textBox4.
            try
            {
                shoufeipanduan();
                if (Form1denglu.main.qiyongdanjia == "1" && Form1denglu.main.zhijiedanjia == "1")
                {
                    textBox9.Text = textBox4.Text;
                }
                try
                {
                    // 单价为 0 时清掉费用，有流水号的车型收费除外；单价不是数字时总清掉
                    if (double.Parse(textBox4.Text.Trim()) == 0 && Form1denglu.main.qiyongdanjia == "1")
                    {
                        // Example with qiyongdanjia "1" and a price of "0": if car-type charging
                        // is on and a serial number is present, the fee is kept; otherwise it
                        // becomes "0". A price of "0" when qiyongdanjia is not "1" changes nothing
                        // here.
                        if (Form1denglu.main.qiyongchexing == "1" && serialNumberBox.Text.Trim().Length > 0)
                        {

                        }
                        else
                        {
                            textBox9.Text = "0";
                        }
                        // maopi "mao" is accepted here as well as "mz". Any other value titles the
                        // form 皮重.
                        if (maopi == "mz" || maopi == "mao")
                        {
                            this.Text = "毛重";
                        }
                        else
                        {
                            this.Text = "皮重";
                        }
                    }
                }
                catch
                {
                    // An empty or non-numeric price makes Parse throw and lands here, which clears
                    // the fee whatever qiyongdanjia is set to, for example after the last digit is
                    // deleted.
                    textBox9.Text = "0";
                    if (maopi == "mz" || maopi == "mao")
                    {
                        this.Text = "毛重";
                    }
                    else
                    {
                        this.Text = "皮重";
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// 毛重记录（皮重时为待磅车辆）：双击选中的流水号换回车号，再按车号调出
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            // name, maopi and the other settings pass through to the record window. The chosen
            // serial number comes back through the ref argument and stays "" if nothing is picked.
            try
            {
                string liushuih = "";
                GrossWeightRecordForm maozhongji = new GrossWeightRecordForm(name, maopi, -qichushijian, gongsiname, bangdangeshis, "qiye");
                maozhongji.ShowDialog(this, ref liushuih);
                xuanzhongliushui(liushuih);
            }
            catch
            {
            }
        }

        /// <summary>
        /// 皮重记录（毛重时为待磅车辆）：同毛重记录
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            try
            {
                string liushuih = "";
                // Same flow as button1_Click, through the pizhongjilu window.
                pizhongjilu pizhongji = new pizhongjilu(name, maopi, -qichushijian, gongsiname, bangdangeshis, "qiye");
                pizhongji.ShowDialog(this, ref liushuih);
                xuanzhongliushui(liushuih);
            }
            catch
            {
            }
        }

        /// <summary>
        /// 记录窗口选中的流水号换回车号填进车号框（启用省份字母时首字进 chehaoBox），然后按车号调出；没选也照样调一次
        /// </summary>
        void xuanzhongliushui(string liushuih)
        {
            // An empty liushuih skips the lookup entirely, but shuruchehao is still called.
            if (liushuih.Length > 0)
            {
                OleDbConnection con = new OleDbConnection(Form1denglu.main.SQL);
                try
                {
                    con.Open();
                    string sql = "select chehao from chengzhong where liushuihao= ?";
                    OleDbCommand cmd = new OleDbCommand(sql, con);
                    cmd.Parameters.AddWithValue("@liushuihao", liushuih);
                    OleDbDataReader sdr = cmd.ExecuteReader();
                    string cch = "";
                    // If several rows share the serial number, the last one read wins. If there
                    // are none, cch stays "".
                    while (sdr.Read())
                    {
                        cch = sdr.GetString(0).Trim();
                    }
                    sdr.Close();
                    con.Close();
                    if (Form1denglu.main.qiyongshengfenzimu == "1")
                    {
                        // An empty cch makes Substring throw. The catch then skips both boxes, and
                        // shuruchehao runs on the plate that was already there.
                        chehaoBox.Text = cch.Substring(0, 1);
                        textBox3.Text = cch.Substring(1);
                    }
                    else
                    {
                        textBox3.Text = cch;
                    }
                }
                catch { }
                finally
                {
                    con.Close();
                }
            }
            // Runs in every case, including when the lookup failed.
            shuruchehao();
        }

        #region 选择框旁的按钮：品名、单位、规格、备注1-3、带规格的品名
        /// <summary>
        /// Each button only opens its matching picker; button17 opens tanchupinming2.
        /// </summary>
        private void button10_Click(object sender, EventArgs e)
        {
            tanchupinming();
        }

        private void button11_Click(object sender, EventArgs e)
        {
            tanchudanwei();
        }

        private void button12_Click(object sender, EventArgs e)
        {
            tanchuguige();
        }

        private void button13_Click(object sender, EventArgs e)
        {
            tanchubei1();
        }

        private void button14_Click(object sender, EventArgs e)
        {
            tanchubei2();
        }

        private void button16_Click(object sender, EventArgs e)
        {
            tanchubei3();
        }

        private void button17_Click(object sender, EventArgs e)
        {
            tanchupinming2();
        }
        #endregion

        /// <summary>
        /// 车型检测：启用车型时按当前规格取规格表的金额（guige.jine）作车型金额，查过后不再重查
        /// </summary>
        void chexingjiance()
        {
            // Does nothing unless qiyongchexing is "1". In that case chexingjine is zeroed first,
            // so an empty spec, the 代*磅*收*费 entry, or a spec missing from guige leaves the amount
            // at 0.
            if (Form1denglu.main.qiyongchexing == "1")
            {
                chexingjine = 0;
                if (comboBox4.Text.Trim().Length > 0 && comboBox4.Text.Trim() != "代*磅*收*费")
                {
                    OleDbConnection con = new OleDbConnection(Form1denglu.main.SQL);
                    try
                    {
                        OleDbCommand cmd = new OleDbCommand("select jine from guige where name=?", con);
                        cmd.Parameters.AddWithValue("@name", comboBox4.Text.Trim());
                        con.Open();
                        OleDbDataReader dr = cmd.ExecuteReader();
                        while (dr.Read())
                        {
                            // The last matching row wins. A jine that is not a number throws, and
                            // the catch keeps the value from earlier rows or 0.
                            chexingjine = double.Parse(dr.GetValue(0).ToString());
                        }
                        dr.Close();
                    }
                    catch
                    {
                    }
                    finally
                    {
                        con.Close();
                    }
                }
                // Set even when the lookup failed. qingchu clears it back to false.
                chexingjianse = true;
            }
        }

        /// <summary>
        /// 品名单价收费：单价取品名表里当前品名的单价，再重算收费
        /// </summary>
        void pinmdanjiashoufei()
        {
            // No matching pinming row leaves textBox4 as it was. shoufeipanduan runs afterwards in
            // every case, with either the new or the old price.
            OleDbConnection con = new OleDbConnection(Form1denglu.main.SQL);
            try
            {
                OleDbCommand cmd = new OleDbCommand("select pinmingdanjia from pinming where pinmingname=?", con);
                cmd.Parameters.AddWithValue("@pinmingname", comboBox2.Text.Trim());
                con.Open();
                OleDbDataReader dr = cmd.ExecuteReader();
                while (dr.Read())
                {
                    // The value is written as the database returns it. A DBNull becomes "", which
                    // later makes the price parse in textBox4_KeyUp fail.
                    textBox4.Text = dr.GetValue(0).ToString();
                }
                dr.Close();
            }
            catch
            {
            }
            finally
            {
                con.Close();
            }
            shoufeipanduan();
        }

        /// <summary>
        /// 规格单价（zhijiedanjia "3"）：单价取规格表里当前规格的单价，再重算收费
        /// </summary>
        void guigedanjia()
        {
            // Same flow as pinmdanjiashoufei, reading guige.danjia for the spec in comboBox4.
            OleDbConnection con = new OleDbConnection(Form1denglu.main.SQL);
            try
            {
                OleDbCommand cmd = new OleDbCommand("select danjia from guige where name=?", con);
                cmd.Parameters.AddWithValue("@name", comboBox4.Text.Trim());
                con.Open();
                OleDbDataReader dr = cmd.ExecuteReader();
                while (dr.Read())
                {
                    textBox4.Text = dr.GetValue(0).ToString();
                }
                dr.Close();
            }
            catch
            {
            }
            finally
            {
                con.Close();
            }
            shoufeipanduan();
        }

        /// <summary>
        /// 更新保存时间：公司表记下最近一次保存磅单的时间
        /// </summary>
        void gengxinbaocunshijian()
        {
            OleDbConnection con = new OleDbConnection(Form1denglu.main.SQL);
            try
            {
                // With no WHERE clause, every gongsi row gets the time, in yyyy-MM-dd HH:mm:ss
                // form. Errors are dropped.
                OleDbCommand cmd = new OleDbCommand("UPDATE gongsi set baocunshijian=?", con);
                cmd.Parameters.AddWithValue("@baocunshijian", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                con.Open();
                cmd.ExecuteNonQuery();
            }
            catch
            {
            }
            finally
            {
                con.Close();
            }
        }

        /// <summary>
        /// 更新合同：单位有合同量时，完成的磅单的实重记入本年累计，累计到合同量时提示
        /// </summary>
        void gengxinhetong()
        {
            try
            {
                // Needs a contract amount above 0 and both label23 and label38 filled; here the
                // total only grows in memory. Example: hetongliang 1000, bennianleiji 950 and
                // label38 60 give 1010, so the prompt appears. It appears again for every later
                // ticket while the total stays at or above 1000.
                if (hetongliang > 0 && label23.Text.Trim().Length > 0 && label38.Text.Trim().Length > 0)
                {
                    bennianleiji = bennianleiji + double.Parse(label38.Text.Trim());
                    if (bennianleiji >= hetongliang)
                    {
                        MessageBox.Show(comboBox3.Text.Trim() + " 本年累计：" + bennianleiji.ToString() + "，已达到合同量：" + hetongliang.ToString() + "！", "合同提示");
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// 恢复扣率：关窗时扣杂的设置回到公司表里存的值
        /// </summary>
        void huifukoulv()
        {
            // Reads the four deduction flags back into main. With several gongsi rows the last one
            // wins; with no rows, or on an error, main keeps its current values.
            OleDbConnection con = new OleDbConnection(Form1denglu.main.SQL);
            try
            {
                OleDbCommand cmd = new OleDbCommand("select qiyonglingkou,gongshikouzhong,qiyongkou2,qiyongkoulv from gongsi", con);
                con.Open();
                OleDbDataReader dr = cmd.ExecuteReader();
                while (dr.Read())
                {
                    Form1denglu.main.qiyonglingkou = dr.GetValue(0).ToString();
                    Form1denglu.main.gongshikouzhong = dr.GetValue(1).ToString();
                    Form1denglu.main.qiyongkou2 = dr.GetValue(2).ToString();
                    Form1denglu.main.qiyongkoulv = dr.GetValue(3).ToString();
                }
                dr.Close();
            }
            catch
            {
            }
            finally
            {
                con.Close();
            }
        }
    }
}
