/*
 * Resets the weighing screen, applies display settings read from the shared Form1denglu.main
 * object, prints a ticket, charges a fee and closes out automatic-scale records in the database.
 * On load, WeighingForm_Load fills captions and drop-down lists from main, then
 * ApplyDisplaySettings sets visibility and combo styles, then chengzhongmoren runs and, when
 * cheche is not empty, shuruchehao follows. qingchu returns fields and controls to their idle
 * state; button7_Click calls it unless the ring option is "2". dayin chooses between the yulan2
 * and yulan printers from qiyongxp, bei66 and the weight text, then CloseIfPrintDone resets the
 * print button and may close the form. zidongzhuangtai picks one of four routines that write
 * quzhong, its difference from a stored weight and the elapsed minutes into chengzhong1 or
 * chengzhong2, and clear the matching fields on main.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Management;    // System.Management.dll
using System.Windows;
using JRO;
using Microsoft.Office.Interop.Excel;
using DataDynamics.ActiveReports;
using System.Data.Odbc;

namespace JALBELIO
{
    public partial class WeighingForm : ImeForm
    {
        //
        //专有函数--清除无用信息
        //
        private void qingchu()
        {
            // Puts every per-ticket field and control back to its idle value so the next weighing
            // starts with nothing carried over. Most inputs end up disabled or read-only, so a
            // later step has to enable whatever the operator may edit.
            quzhong = 0;
            GrossIndex = 0;
            PromptAllowed = false;
            TareIndex = 0;
            LimitInfo = "";
            tongyi = false;
            shangcipiliu = "";
            shangcizidingliu = "";
            pzyichang = "0";
            hetongliang = 0;
            YearlyTotal = 0;
            // AbnormalInfo becomes a single space rather than an empty string, so a test for ""
            // does not treat it as cleared.
            AbnormalInfo = " ";
            zidingliushui.Text = "";    // 清除上次随意写的自定义流水
            textBox8.Enabled = false;
            UnitPriceRecall = false;
            // The text colour is rebuilt from the ziR, ziG and ziB components on main, so textBox6
            // and textBox7 return to the configured colour after any earlier recolouring.
            System.Drawing.Color tt = System.Drawing.Color.FromArgb(Form1denglu.main.ziR, Form1denglu.main.ziG, Form1denglu.main.ziB);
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
            zhangdun = false;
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
            checkBox2.Enabled = false;
            checkBox2.Checked = false;
            button10.Enabled = false;
            button11.Enabled = false;
            button12.Enabled = false;
            button13.Enabled = false;
            button14.Enabled = false;
            dayincishu = 0;
            label45.Text = "0";
            button9.Enabled = false;
            label39.Text = "0";
            label40.Text = "0";
            textBox4.Text = "";
            comboBox2.Enabled = false;
            comboBox3.Enabled = false;
            comboBox4.Enabled = false;
            comboBox5.Enabled = false;
            comboBox6.Enabled = false;
            // In DropDownList mode Text cannot take a value outside the list, so the eight-space
            // blank item that ApplyDisplaySettings appends is selected instead. In DropDown mode
            // Text is simply cleared. If the blank item is missing, IndexOf returns -1 and
            // SelectedIndex = -1 just clears the selection, so neither path throws.
            if (Form1denglu.main.pinmingxiala == "1")
            {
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
            textBox11.Text = "";
            textBox12.Text = "";
            textBox4.Enabled = false;
            textBox11.Enabled = false;
            textBox12.Enabled = false;
            label31.Text = "";
            label29.Text = "";
            // shangcipiliu and shangcizidingliu are emptied a second time here, with the same
            // values as at the top of the method.
            shangcipiliu = "";
            shangcizidingliu = "";
            textBox9.Text = "0"; //  打印运费的时候把运费清除一下
            comboBox1.Text = "";
            textBox5.Text = "0";
            label38.Text = "";

            button5.BackColor = System.Drawing.Color.Transparent;
            pizhongsibangl.Text = "";
            // Pictures are cleared here only when shipin is "1". button7_Click clears them
            // unconditionally before it calls this method.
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
            SerialNoLabel.Text = "";
            button4.BackColor = System.Drawing.Color.Transparent;
            textBox5.ReadOnly = true;
            comboBox1.Enabled = false;
            textBox5.Enabled = false;
            button4.Enabled = false;
            button5.Enabled = false;
            button6.Enabled = false;
            button6.BackColor = System.Drawing.Color.White;
            // The year, month and day labels are refreshed from the clock, so after a reset a form
            // left open past midnight shows the current date.
            nianl.Text = System.DateTime.Now.Year.ToString();
            MonthLabel.Text = System.DateTime.Now.Month.ToString();
            DayLabel.Text = System.DateTime.Now.Day.ToString();
        }
        //
        //专有函数--清除内容已经可以了//
        //
        private void button7_Click(object sender, System.EventArgs e)
        {
            // Both check boxes are cleared before the branch, so even the ring-only path resets
            // them.
            checkBox1.Checked = false;
            checkBox2.Checked = false;
            checkBox2.Enabled = false;
            // With xiangling set to "2" the button only rings and leaves the ticket untouched. The
            // value "默认铃声" selects lingyin\ling.wav under the startup folder; any other value is
            // used directly as the sound file path.
            if (Form1denglu.main.xiangling == "2")
            {
                try
                {
                    if (Form1denglu.main.xianglinglujing == "默认铃声")
                    {
                        PlaySound(System.Windows.Forms.Application.StartupPath + "\\lingyin\\ling.wav");
                    }
                    else
                    {
                        PlaySound(Form1denglu.main.xianglinglujing);
                    }
                }
                catch
                {
                    // Any exception from PlaySound, such as a missing file, is turned into this
                    // message box instead of leaving the handler.
                    System.Windows.Forms.MessageBox.Show("响铃错误，请确认选择了正确的路径和声音文件！以及WINMDIEPLAYER播放器！");
                }
            }
            else
            {
                // The order matters: qingchu ends with textBox3 untouched, so the prefix from zimu
                // is written afterwards and the box gets focus, ready for input.
                Form1denglu.main.qingchutupian();
                qingchu();
                textBox3.Text = Form1denglu.main.zimu.Trim();
                textBox3.Focus();
                // Moves the caret one place right of where it stands. With a one-letter zimu and
                // the caret at 0 after Text was set, it ends up just after that letter so typing
                // continues from there.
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
                // In the "mz" branch the form takes maoc, the current name goes into
                // maozhongsibangl, and checkBox2 offers pizhongname. The "pz" branch mirrors this
                // with TareColor, pizhongsibangl and maozhongname. Any other maopi value changes
                // nothing.
                this.BackColor = maoc;
                maozhongsibangl.Text = name;
                this.Text = "毛重";
                // checkBox2's caption always carries the opposite kind's name from the current
                // maopi.
                checkBox2.Text = "作为下次" + Form1denglu.main.pizhongname;
                label2.Text = Form1denglu.main.maozhongname + "过磅单";
            }
            else if (maopi.Equals("pz"))
            {
                // 皮重的颜色
                this.BackColor = TareColor;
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
            // dayin reaches this only after a print call returns without throwing. button6 is
            // disabled and made transparent so the finished ticket's print button no longer stands
            // out.
            button6.Enabled = false;
            button6.BackColor = System.Drawing.Color.Transparent;   // 打印后把打印按钮还原
            // The form closes only when dayinguanbi is "1". yincanganniu runs first, and only when
            // qiyongkongzhi is "1" and danshuangxiang is "shuang".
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
            
                // The whole choice sits in one try block. A non-numeric weight makes double.Parse
                // throw, nothing prints, CloseIfPrintDone is skipped and button6 stays enabled.
                try
                {
                    // The choice between yulan2 and yulan applies only when qiyongxp is "1".
                    // Otherwise yulan always prints with morenbangdan, the serial number and
                    // dayincishu.
                    if (Form1denglu.main.qiyongxp == "1")
                    {
                        // bei66 999 needs a positive number in textBox1, 888 needs one in
                        // textBox8, and 777 needs no weight. When a branch matches, a blank
                        // label23 sends only the serial to yulan2, and anything else goes to
                        // yulan. Example: bei66 999 with textBox1 "0" fails here, misses 888 and
                        // 777, and reaches the final else, which prints through yulan.
                        if (Form1denglu.main.bei66 == 999 && textBox1.Text.Trim().Length > 0 && double.Parse(textBox1.Text.Trim()) > 0)
                        {
                            if (label23.Text.Trim().Length == 0)
                            {
                                yulan2.dayin(SerialNoLabel.Text.Trim());
                                CloseIfPrintDone();

                            }
                            else
                            {
                                yulan.dayin(Form1denglu.main.morenbangdan, SerialNoLabel.Text.Trim(), dayincishu.ToString());
                                CloseIfPrintDone();
                            }
                        }
                        else if (Form1denglu.main.bei66 == 888 && textBox8.Text.Trim().Length > 0 && double.Parse(textBox8.Text.Trim()) > 0)
                        {
                            if (label23.Text.Trim().Length == 0)
                            {
                                yulan2.dayin(SerialNoLabel.Text.Trim());
                                CloseIfPrintDone();
                            }
                            else
                            {
                                yulan.dayin(Form1denglu.main.morenbangdan, SerialNoLabel.Text.Trim(), dayincishu.ToString());
                                CloseIfPrintDone();
                            }
                        }
                        else if (Form1denglu.main.bei66 == 777)
                        {
                            if (label23.Text.Trim().Length == 0)
                            {
                                yulan2.dayin(SerialNoLabel.Text.Trim());
                                CloseIfPrintDone();
                            }
                            else
                            {
                                yulan.dayin(Form1denglu.main.morenbangdan, SerialNoLabel.Text.Trim(), dayincishu.ToString());
                                CloseIfPrintDone();
                            }
                        }
                        else
                        {
                            // Any bei66 value other than 999, 888 and 777, or a 999/888 case whose
                            // weight box is empty or not positive, prints the standard ticket.
                            yulan.dayin(Form1denglu.main.morenbangdan, SerialNoLabel.Text.Trim(), dayincishu.ToString());
                            CloseIfPrintDone();
                        }
                    }
                    else
                    {
                        yulan.dayin(Form1denglu.main.morenbangdan, SerialNoLabel.Text.Trim(), dayincishu.ToString());   // 正式打印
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
            // Printing goes entirely through dayin, which other callers can also reach because it
            // is public.
            dayin();
        }

        //
        //专有函数--执行手动收费///
        //
        void shoufeipanduan()
        {
            // Any parse failure in the chain below is swallowed and no fee is charged.
            try
            {
                // Charging applies when kaiqishoufei is anything but "0" or qiyongdanjia is "1".
                // The first setting that is "1", in the order zongzhongshoufei, maozhongshoufei,
                // qiyonglingkou, picks which value is charged on. With none of them set, label23
                // is used.
                if (!Form1denglu.main.kaiqishoufei.Equals("0") || Form1denglu.main.qiyongdanjia.Equals("1"))
                {
                    if (Form1denglu.main.zongzhongshoufei == "1")
                    {
                        if (maopi == "mz")
                        {
                            // For "mz", commas are stripped from textBox8, so "1,250" charges on
                            // 1250. There is no positive check, so "0" still calls shoufei(0).
                            if (textBox8.Text.Trim().Length > 0)
                            {
                                shoufei(double.Parse(textBox8.Text.Trim().Replace(",", "")));
                            }
                        }
                        else
                        {
                            // For any other maopi, textBox1 must hold a positive number. Once
                            // charging succeeds, label39 takes textBox9's text.
                            if (textBox1.Text.Trim().Length > 0 && double.Parse(textBox1.Text.Trim()) > 0)
                            {
                                shoufei(double.Parse(textBox1.Text.Trim()));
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
                        // With a positive textBox5, label38 must also be positive or nothing is
                        // charged. Otherwise label23 is parsed with no emptiness check. Example:
                        // textBox5 "0" and label23 "" makes double.Parse throw, and the catch
                        // leaves the ticket uncharged.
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
                        // Default case: label23 must be a positive number.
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
        //专有函数--非主菜单调用的情况///
        //
        void ApplyDisplaySettings()
        {
            if (Form1denglu.main.qiyongshurupizhong == "0")
            {
                // textBox1 is hidden only when qiyongshurupizhong is exactly "0"; any other value
                // shows it.
                textBox1.Visible = false;
            }
            else
            {
                textBox1.Visible = true;
            }
            if (Form1denglu.main.quedingtishiB == "1")      //  在这里是跳出第二屏幕上的提示信息
            {
                // label21 and textBox8 swap places: exactly one of them is visible, depending on
                // quedingtishiB.
                label21.Visible = false;
                textBox8.Visible = true;
            }
            else
            {
                label21.Visible = true;
                textBox8.Visible = false;
            }
            // bei44 is compared as an integer, unlike most other settings here, which are strings.
            if (Form1denglu.main.bei44 == 1)
            {
                清除内容ToolStripMenuItem.Visible = true;
            }
            else
            {
                清除内容ToolStripMenuItem.Visible = false;
            }
            if (Form1denglu.main.qiehuan == "1")
            {
                button8.Visible = false;
            }
            else
            {
                button8.Visible = true;
            }
            if (Form1denglu.main.yunxujinebianji == "1")
            {
                textBox9.Enabled = true;
                textBox9.ReadOnly = false;
            }
            else
            {
                // When editing is not allowed, textBox9 is only disabled and its ReadOnly state is
                // left as it was.
                textBox9.Enabled = false;
            }
            // bei33 is compared through ToString, so it matches whether it holds the number 1 or
            // the string "1".
            if (Form1denglu.main.bei33.ToString() == "1")
            {
                comboBox4.Items.Add("代*磅*收*费");
            }
            if (Form1denglu.main.pinmingxiala == "1")
            {
                // DropDownList restricts the box to listed items. Removing and then re-adding the
                // eight-space entry leaves exactly one blank item at the end of the list, whatever
                // was there before, and qingchu later selects it. Remove does nothing when the
                // item is absent.
                comboBox2.DropDownStyle = ComboBoxStyle.DropDownList;
                comboBox2.Items.Remove("        ");
                comboBox2.Items.Add("        ");
                comboBox2.SelectedIndex = comboBox2.Items.IndexOf("        ");
            }
            else
            {
                // In editable DropDown mode the blank entry is removed and Text is emptied
                // instead.
                comboBox2.DropDownStyle = ComboBoxStyle.DropDown;
                comboBox2.Items.Remove("        ");
                comboBox2.Text = "";
            }
            if (Form1denglu.main.danweixiala == "1")
            {
                comboBox3.DropDownStyle = ComboBoxStyle.DropDownList;
                comboBox3.Items.Remove("        ");
                comboBox3.Items.Add("        ");
                comboBox3.SelectedIndex = comboBox3.Items.IndexOf("        ");
            }
            else
            {
                comboBox3.DropDownStyle = ComboBoxStyle.DropDown;
                comboBox3.Items.Remove("        ");
                comboBox3.Text = "";
            }
            if (Form1denglu.main.guigexiala == "1")
            {
                comboBox4.DropDownStyle = ComboBoxStyle.DropDownList;
                comboBox4.Items.Remove("        ");
                comboBox4.Items.Add("        ");
                comboBox4.SelectedIndex = comboBox4.Items.IndexOf("        ");
            }
            else
            {
                comboBox4.DropDownStyle = ComboBoxStyle.DropDown;
                comboBox4.Items.Remove("        ");
                comboBox4.Text = "";
            }
            if (Form1denglu.main.bei1xiala == "1")
            {
                comboBox5.DropDownStyle = ComboBoxStyle.DropDownList;
                comboBox5.Items.Remove("        ");
                comboBox5.Items.Add("        ");
                comboBox5.SelectedIndex = comboBox5.Items.IndexOf("        ");
            }
            else
            {
                comboBox5.DropDownStyle = ComboBoxStyle.DropDown;
                comboBox5.Items.Remove("        ");
                comboBox5.Text = "";
            }
            if (Form1denglu.main.bei2xiala == "1")
            {
                comboBox6.DropDownStyle = ComboBoxStyle.DropDownList;
                comboBox6.Items.Remove("        ");
                comboBox6.Items.Add("        ");
                comboBox6.SelectedIndex = comboBox6.Items.IndexOf("        ");
            }
            else
            {
                comboBox6.DropDownStyle = ComboBoxStyle.DropDown;
                comboBox6.Items.Remove("        ");
                comboBox6.Text = "";
            }
        }

        //
        //专有函数--打开窗口时按设置显示//
        //
        private void WeighingForm_Load(object sender, EventArgs e)
        {
            // 各栏名称取自设置（保存时这些名称随磅单写入打印表）
            label1.Text = gongsiname;
            label3.Text = Form1denglu.main.maozhongsibangname;
            label4.Text = Form1denglu.main.pizhongsibangname;
            label5.Text = Form1denglu.main.chehaoname;
            label6.Text = Form1denglu.main.pinmingname;
            label8.Text = Form1denglu.main.danweiname;
            label9.Text = Form1denglu.main.maozhongname;
            label10.Text = Form1denglu.main.pizhongname;
            label11.Text = Form1denglu.main.jingzhongname;
            label26.Text = Form1denglu.main.bei1name;
            label33.Text = Form1denglu.main.bangfeiname;
            label37.Text = Form1denglu.main.shizhongname;
            label41.Text = Form1denglu.main.bei2name;
            label42.Text = Form1denglu.main.guigename;
            label24.Text = Form1denglu.main.danjianame;
            label36.Text = Form1denglu.main.kouliangname;
            label20.Text = Form1denglu.main.lingkou2name;
            label43.Text = Form1denglu.main.yuanfaname;
            label28.Text = Form1denglu.main.sunhaoname;
            label30.Text = Form1denglu.main.fangliangxishuname;
            label32.Text = Form1denglu.main.fangliangname;
            label34.Text = Form1denglu.main.maoshijianname;
            label35.Text = Form1denglu.main.pishijianname;
            // The same kgdun unit text is shared by all four unit labels.
            label16.Text = label17.Text = label18.Text = label19.Text = Form1denglu.main.kgdun;
            button3.Text = "当日" + Form1denglu.main.jingzhongname;
            // checkBox2 is shown only when duoci is "1".
            checkBox2.Visible = Form1denglu.main.duoci == "1";

            // 皮重方式打开时，按钮与 button8 转换到皮重时相同：button1/button2 互换位置
            if (maopi.Equals("pz"))
            {
                System.Drawing.Point s = button1.Location;
                button1.Location = button2.Location;
                button2.Location = s;
                button1.Text = "待磅车辆";
                button2.Text = Form1denglu.main.pizhongname + "记录";
                button1.BackColor = System.Drawing.Color.Transparent;
                // In this mode button2 holds the record list, so it gets the PaleGreen highlight
                // and button1 goes transparent.
                button2.BackColor = System.Drawing.Color.PaleGreen;
                toolTip6.SetToolTip(this.button1, "点此按钮，打开后可双击里面的待磅数据，直接过磅，免输车号");
                label27.Text = "上次" + Form1denglu.main.pizhongname + ":";
                // checkBox1 appears only when yunxuyucun is "1". When duoci is "0", checkBox2 is
                // hidden (see above), and checkBox1 moves to (384, 24).
                if (Form1denglu.main.yunxuyucun == "1")
                {
                    checkBox1.Visible = true;
                    if (Form1denglu.main.duoci == "0")
                    {
                        checkBox1.Location = new System.Drawing.Point(384, 24);
                    }
                }
            }
            else
            {
                button1.Text = Form1denglu.main.maozhongname + "记录";
                button2.Text = "待磅车辆";
                toolTip7.SetToolTip(this.button2, "点此按钮，打开后可双击里面的待磅数据，直接过磅，免输车号");
                label27.Text = "上次" + Form1denglu.main.maozhongname + ":";
            }
            // Auto-complete suggestions come from the opposite kind's list: maozhs when maopi is
            // "pz", otherwise pizhs. Any failure while attaching them is ignored and leaves
            // auto-complete off.
            if (Form1denglu.main.zidongyunxing != "0")
            {
                try
                {
                    textBox3.AutoCompleteCustomSource = maopi.Equals("pz") ? Form1denglu.main.maozhs : Form1denglu.main.pizhs;
                    textBox3.AutoCompleteSource = AutoCompleteSource.CustomSource;
                    textBox3.AutoCompleteMode = AutoCompleteMode.Suggest;
                }
                catch { }
            }

            // 下拉列表取主窗口的列表（最后一项是拆分留下的空串，不加入），扣重品种取 lingkoujiegou
            try
            {
                // All five loops share one try block, so an exception in one list skips filling
                // every list after it. Example: an array {"a","b",""} adds "a" and "b".
                for (int i = 0; i < Form1denglu.main.pinmingzu.Length - 1; i++)
                {
                    comboBox2.Items.Add(Form1denglu.main.pinmingzu[i].Trim());
                }
                for (int i = 0; i < Form1denglu.main.danweizu.Length - 1; i++)
                {
                    comboBox3.Items.Add(Form1denglu.main.danweizu[i].Trim());
                }
                for (int i = 0; i < Form1denglu.main.guigezu.Length - 1; i++)
                {
                    comboBox4.Items.Add(Form1denglu.main.guigezu[i].Trim());
                }
                for (int i = 0; i < Form1denglu.main.bei1zu.Length - 1; i++)
                {
                    comboBox5.Items.Add(Form1denglu.main.bei1zu[i].Trim());
                }
                for (int i = 0; i < Form1denglu.main.bei2zu.Length - 1; i++)
                {
                    comboBox6.Items.Add(Form1denglu.main.bei2zu[i].Trim());
                }
            }
            catch { }
            // This must run after the lists are filled, so the eight-space blank item is appended
            // after the real entries.
            ApplyDisplaySettings();

            // 扣重品种、默认省份和字母；调用时带来的车号直接调出
            Form1denglu.main.chengzhongmoren(comboBox1, chehaoBox, textBox3, chehaoshengfen);
            // A vehicle number passed in is split when qiyongshengfenzimu is "1": "AB123" puts "A"
            // in chehaoBox and "B123" in textBox3. Otherwise the whole string goes to textBox3.
            // shuruchehao then loads the data for it.
            if (cheche.Length > 0)
            {
                if (Form1denglu.main.qiyongshengfenzimu == "1")
                {
                    chehaoBox.Text = cheche.Substring(0, 1);
                    textBox3.Text = cheche.Substring(1);
                }
                else
                {
                    textBox3.Text = cheche;
                }
                shuruchehao();
            }
            // The caret goes to the end of whatever textBox3 now holds.
            textBox3.SelectionStart = textBox3.Text.Length;
        }

        //
        //专有函数--自动秤的状态问题//
        //
        void zidongzhuangtai()
        {
            // With danshuang "1" only the scale-1 fields are checked. Otherwise textBox10 must
            // read exactly "1号秤" to choose scale 1; any other text, including empty, chooses scale
            // 2. In each case a non-empty zidongliushui takes precedence over zdliushui, and when
            // both are empty nothing happens.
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
            // chao is the signed difference between the weight being saved and the stored
            // zidongzhong2. Example: 15400 - 15380 gives 20; a lighter reading gives a negative
            // value.
            double chao = 0;
            int miao = 0;
            chao = quzhong - Form1denglu.main.zidongzhong2;

            try
            {
                System.DateTime chaoshui = System.DateTime.Parse(Form1denglu.main.zidongshijian2);
                System.TimeSpan t10 = System.DateTime.Now - chaoshui;
                // The whole elapsed time is kept in minutes. For
                // example, 1 h 25 min gives 85. If zidongshijian2 does not parse, miao stays 0 and
                // the update still runs.
                miao = (int)t10.TotalMinutes;
            }
            catch
            {
            }

            // Updates the chengzhong2 row whose liushuihao equals zidongliushui2. Unlike
            // tuichuzidong2, it adds no status condition, so a row already marked '正常' is written
            // again. The outer catch covers a failure to construct the connection.
            try
            {
                OleDbConnection myConn = new OleDbConnection(Form1denglu.main.SQL);
                try
                {
                    string strUpdate;
                    strUpdate = "UPDATE chengzhong2 set zhuangtai='正常',beiyong1 = ?,baocunzhong=";
                    strUpdate = strUpdate + "?,bangcha=?,baocunshijian=?,shijiancha=? ";
                    strUpdate = strUpdate + " where liushuihao=?";
                    myConn.Open();
                    OleDbCommand myCommand = new OleDbCommand(strUpdate, myConn);
                    // OleDb binds ? placeholders by position, not by name, so these AddWithValue
                    // calls must stay in the same order as the placeholders in strUpdate.
                    myCommand.Parameters.AddWithValue("@beiyong1", SerialNoLabel.Text);
                    myCommand.Parameters.AddWithValue("@baocunzhong", quzhong.ToString());
                    myCommand.Parameters.AddWithValue("@bangcha", chao.ToString());
                    myCommand.Parameters.AddWithValue("@baocunshijian", System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                    myCommand.Parameters.AddWithValue("@shijiancha", miao.ToString());
                    // The value is captured before the field is reassigned on the next line, so
                    // clearing zidongliushui2 does not change the parameter.
                    myCommand.Parameters.AddWithValue("@liushuihao", Form1denglu.main.zidongliushui2);
                    // The scale-2 fields on main are cleared before ExecuteNonQuery, so they end
                    // up empty even if the update fails.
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
                    // Close runs again in finally; closing an already closed OleDbConnection does
                    // not throw.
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
            // Any exception in this method is swallowed. The difference uses zdzliang1, and the
            // elapsed time is measured from the DateTime zdtuishi1 instead of a parsed string.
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
                    // Hours and miao go negative when zdtuishi1 lies in the future. Stripping
                    // the "-" turns them into absolute values, so -1 h counts as 1 h for the
                    // 2-hour rule. Note that t10.Days is checked with its sign.
                    zhi = int.Parse(t10.Hours.ToString().Replace("-", ""));
                    miao = int.Parse(miao.ToString().Replace("-", ""));
                }
                catch
                {
                }

                // The row is updated only when Days is 0, the hour part is under 2 and chao is
                // under 120. Example: 1 h 30 min elapsed with chao 80 updates the row; chao 150
                // takes the else branch. chao is signed, so any negative difference passes this
                // test.
                if (t10.Days == 0 && zhi < 2 && chao < 120)
                {
                    try
                    {
                        // The WHERE clause also requires zhuangtai not already '正常', so a row that
                        // is already closed out is not overwritten.
                        OleDbConnection myConn1 = new OleDbConnection(Form1denglu.main.SQL);
                        try
                        {
                            string strUpdate1;
                            strUpdate1 = "UPDATE chengzhong1 set zhuangtai='正常',beiyong1 = ?";
                            strUpdate1 = strUpdate1 + ",baocunzhong=?,bangcha=?,baocunshijian=?,shijiancha=? ";
                            strUpdate1 = strUpdate1 + " where liushuihao=? and zhuangtai <> '正常'";
                            myConn1.Open();
                            OleDbCommand myCommand1 = new OleDbCommand(strUpdate1, myConn1);
                            myCommand1.Parameters.AddWithValue("@beiyong1", SerialNoLabel.Text);
                            myCommand1.Parameters.AddWithValue("@baocunzhong", quzhong.ToString());
                            myCommand1.Parameters.AddWithValue("@bangcha", chao.ToString());
                            myCommand1.Parameters.AddWithValue("@baocunshijian", System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                            myCommand1.Parameters.AddWithValue("@shijiancha", miao.ToString());
                            myCommand1.Parameters.AddWithValue("@liushuihao", Form1denglu.main.zdliushui1);
                            // As in the other routines, all five scale-1 fields on main are
                            // cleared before the update runs.
                            Form1denglu.main.zidongliushui1 = "";
                            Form1denglu.main.zidongzhong1 = 0;
                            Form1denglu.main.zidongshijian1 = "";
                            Form1denglu.main.zdzliang1 = 0;
                            Form1denglu.main.zdliushui1 = "";
                            myCommand1.ExecuteNonQuery();
                            myConn1.Close();

                            // gengxingongsi1 runs here only if ExecuteNonQuery did not throw. The
                            // else branch calls it unconditionally.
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
                    // This branch clears only zdzliang1 and zdliushui1 and leaves zidongliushui1,
                    // zidongzhong1 and zidongshijian1 as they were.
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
            // Scale-2 counterpart of tuichuzidong1. It uses zdzliang2, zdtuishi2 and chengzhong2,
            // applies the same sign stripping and the same limit of under 2 hours and chao under
            // 120, and calls gengxingongsi2.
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

                // Example: 40 minutes elapsed with chao -30 updates the chengzhong2 row, because a
                // negative difference is below 120.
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
                            myCommand1.Parameters.AddWithValue("@beiyong1", SerialNoLabel.Text);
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
                    // Only zdzliang2 and zdliushui2 are cleared here. The other scale-2 fields on
                    // main keep their values.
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
            // The statement has no WHERE clause, so zdliushui1 is set to a single space in every
            // Gongsi row, not to an empty string.
            string strUpdate10 = "UPDATE Gongsi set zdliushui1=" + "' ' ";
            OleDbConnection myConn10 = new OleDbConnection(Form1denglu.main.SQL);
            try
            {
                myConn10.Open();
                OleDbCommand myCommand10 = new OleDbCommand(strUpdate10, myConn10);
                // A failed open or update is ignored, and the finally block still closes the
                // connection.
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
            // Same as gengxingongsi1 but for zdliushui2: every Gongsi row gets a single space.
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
            // Scale-1 counterpart of erhaozidong. chao uses zidongzhong1, and the minutes come
            // from parsing zidongshijian1. They are not sign-stripped, so a time in the future
            // gives negative minutes.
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

            // Updates the chengzhong1 row matching zidongliushui1 with no status condition.
            // Example: quzhong 20000 against zidongzhong1 19950 stores a bangcha of 50.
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
                    myCommand.Parameters.AddWithValue("@beiyong1", SerialNoLabel.Text);
                    myCommand.Parameters.AddWithValue("@baocunzhong", quzhong.ToString());
                    myCommand.Parameters.AddWithValue("@bangcha", chao.ToString());
                    myCommand.Parameters.AddWithValue("@baocunshijian", System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                    myCommand.Parameters.AddWithValue("@shijiancha", miao.ToString());
                    myCommand.Parameters.AddWithValue("@liushuihao", Form1denglu.main.zidongliushui1);
                    // All five scale-1 fields, including zdliushui1, are emptied before the update
                    // runs, so zidongzhuangtai finds nothing left to do for scale 1 afterwards.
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
    }

}
