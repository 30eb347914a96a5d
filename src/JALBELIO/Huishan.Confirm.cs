/*
 * Confirms one weighing on the Huishan form. queding first measures clock drift and counts open
 * records for the entered plate, then runs a chain of guard checks against settings on
 * Form1denglu.main; only when all pass does it copy a live scale reading into a weight box. When
 * maopi is "mz" the reading goes to textBox8 (gross, per the code's own comment); when it is "pz"
 * it goes to textBox1 (tare). Once both boxes hold values, the net in label23 feeds the deduction,
 * over-limit and fee steps. Several prompts answered Yes set a form flag (tishiyunxu, tongyi) or
 * textBox10 and call queding again, so the nested pass skips the guard just cleared.
 */
using System;
using System.Drawing;
using System.IO.Ports;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Windows.Forms;
using System.Drawing.Printing;
using System.Resources;
using System.Drawing.Imaging;
using System.Media;
using System.Net.NetworkInformation;
using System.Net.Sockets;

namespace JALBELIO
{
    public partial class Huishan : ImeForm
    {
        /// <summary>
        /// Takes no arguments and returns nothing. Input comes from the form's controls, from
        /// fields such as maopi, maoi, pii, tishiyunxu, tongyi and chaoxianzhong, and from settings
        /// on Form1denglu.main; results go back into controls and fields. Each recursive call is
        /// the last statement on its path, so the outer call does no further work once the nested
        /// pass returns. State changed just before the call (a flag, textBox10, ycxinxi) is what
        /// steers the nested pass down a different path.
        /// </summary>
        public void queding()
        {
            // Outer try. Any exception not caught further in ends the whole pass silently and
            // leaves the form as it was at that moment, for example a double.Parse on a reading or
            // setting that is not a number.
            try
            {
                //------------误差时间
                TimeSpan ts = new TimeSpan();
                // If either parse fails, ts stays a zero TimeSpan and neither clock-drift check
                // below can fire. The current time is formatted and parsed again, which drops
                // fractional seconds, and xitongshijian is subtracted from it, so ts is positive
                // when the PC clock is ahead of the stored value. TimeSpan.Days truncates toward
                // zero: 10 days 20 hours gives 10, and minus 20 hours gives 0.
                try
                {

                    //结束时间
                    DateTime maxtime = DateTime.Parse(Form1denglu.main.xitongshijian);
                    //开始时间
                    DateTime mintime = DateTime.Parse(DateTime.Now.ToString("yyyy-MM-dd" + " " + "HH:mm:ss"));
                    //时间差
                    ts = mintime.Subtract(maxtime);
                }
                catch { }
                // One connection serves both counts, but only the query for the current maopi
                // runs. Each query closes the connection in finally, so a failed query does not
                // leave it open for the next pass.
                OleDbConnection jilus = new OleDbConnection(Form1denglu.main.SQL);

                // maoi counts rows in chengzhong for the full plate (chehaoBox text followed by
                // textBox3 text) whose wancheng is '0'. A positive count later raises the
                // duplicate prompt for "mz" mode.
                if (maopi == "mz")
                {
                    string sql = "select count(*) from chengzhong where chehao= ? and wancheng='0' ";


                    try
                    {
                        // OleDb binds parameters by position, not by name. This single value fills
                        // the one ? placeholder, and the "@chehao" name plays no part in the
                        // match.
                        OleDbCommand mcmd = new OleDbCommand(sql, jilus);
                        mcmd.Parameters.AddWithValue("@chehao", chehaoBox.Text.Trim() + textBox3.Text.Trim());
                        jilus.Open();
                        // If the query or the cast throws, the empty catch leaves maoi holding the
                        // value it had before this call.
                        maoi = (int)mcmd.ExecuteScalar();
                        jilus.Close();
                    }
                    catch
                    {
                    }
                    finally
                    {
                        jilus.Close();
                    }
                }
                // The "pz" counterpart looks for wancheng '2' and stores the count in pii, which
                // drives the tare duplicate prompt.
                if (maopi == "pz")
                {
                    string sql2 = "select count(*) from chengzhong where chehao= ? and wancheng = '2' ";
                    try
                    {
                        // Same positional binding and plate string as the "mz" query, so both
                        // counts refer to the same plate text.
                        OleDbCommand mcmd2 = new OleDbCommand(sql2, jilus);
                        mcmd2.Parameters.AddWithValue("@chehao", chehaoBox.Text.Trim() + textBox3.Text.Trim());
                        jilus.Open();
                        // As with maoi, a failure here leaves pii unchanged.
                        pii = (int)mcmd2.ExecuteScalar();
                        jilus.Close();
                    }
                    catch
                    {
                    }
                    finally
                    {
                        jilus.Close();
                    }
                }
                // Clock-ahead warning. It shows only when getshuliang() is above 1, the drift in
                // whole days exceeds jingshiri, and shijianyujing is "1". With jingshiri "7" and
                // the clock 10 days past xitongshijian, 10 > 7 and Shijianchayi opens. This if
                // stands apart from the chain below, so weighing continues after the dialog
                // closes.
                if (Form1denglu.main.getshuliang() > 1 && ts.Days > double.Parse(Form1denglu.main.jingshiri) && Form1denglu.main.shijianyujing == "1")
                {
                    // Shijianchayi receives the whole-day difference; ShowDialog blocks until the
                    // operator closes it.
                    Shijianchayi sj = new Shijianchayi(ts.Days);
                    sj.ShowDialog();
                }

                // Start of the guard chain. Each else-if stops the pass with a message, and
                // weighing is reached only in the final else. If both readings equal "000000", the
                // message points at the meter, the COM port or missing communication settings, and
                // the form is closed.
                if (Form1denglu.main.getshuju().Equals("000000") && Form1denglu.main.getshuju2().Equals("000000"))
                {
                    MessageBox.Show("如初次使用： 请用管理员登陆 在程序的主界面 按F4键 通讯设置！", "1:仪表未打开？2:COM口损坏？3:未设置通讯？");
                    // After Close no other branch of the chain runs, so nothing is recorded on
                    // this pass.
                    Close();
                }
                else if (textBox3.TextLength == 0)
                {
                    // An empty textBox3 stops the pass. The prompt names the field using
                    // chehaoname from the main form, so the wording follows that setting.
                    MessageBox.Show("请输入" + Form1denglu.main.chehaoname, "提示警告！");

                }
                else if (double.Parse(Form1denglu.main.getshuju()) == 0 && double.Parse(Form1denglu.main.getshuju2()) == 0)
                {
                    // Both readings parsing to 0 are refused as invalid. A reading that does not
                    // parse at all throws to the outer catch and shows no message.
                    MessageBox.Show("0 值为无效数值 不能称重！");
                }
                else if (Form1denglu.main.getshuliang() > 1 && ts.Days < 0 && Form1denglu.main.yanlijingshi == "1")
                {
                    // Clock-behind check, which blocks weighing. ts.Days below 0 means the PC
                    // clock is at least one full day earlier than xitongshijian. It applies only
                    // when yanlijingshi is "1" and getshuliang() is above 1. Unlike the warning
                    // above, this is a branch of the chain, so nothing else runs after the dialog.
                    Shijianchayi sj = new Shijianchayi(ts.Days);
                    sj.ShowDialog();
                }
                else
                {
                    // With qiangzhicoms "1", the clock's four-digit year and comsshijian are
                    // compared as numbers. If the clock's year is smaller, the pass ends with a
                    // message showing the current date. A comsshijian that is not numeric throws
                    // to the outer catch.
                    if (Form1denglu.main.qiangzhicoms == "1")
                    {
                        if (double.Parse(DateTime.Now.ToString("yyyy")) < double.Parse(Form1denglu.main.comsshijian))
                        {
                            MessageBox.Show("当前电脑时间为: " + DateTime.Now.ToString("yyyy-MM-dd") + "  系统日期不正常!!!!不允许过磅!!!!!", "请先将 电脑日期 修改为正常!");
                            // This return leaves queding entirely, so none of the later guards or
                            // the weighing code run.
                            return;

                        }
                    }
                    // A non-empty xianzhixinxi is shown as a second-weighing warning and weighing
                    // stops. Its text is displayed exactly as held.
                    if (xianzhixinxi.Length > 0)
                    {
                        MessageBox.Show(xianzhixinxi, "二次过磅警告!!");
                    }
                    else if (Form1denglu.main.qiyongkongzhi == "1" && Form1denglu.main.xieruyichang == "0" && !Form1denglu.main.kongzhikai)
                    {
                        // With qiyongkongzhi "1" and xieruyichang "0", a missing control-box
                        // signal (kongzhikai false) blocks weighing outright. When xieruyichang is
                        // "1", the same condition instead reaches the Yichangtiti prompt further
                        // down, which lets the operator continue.
                        MessageBox.Show("您启用了红绿灯或红外对射功能，但是设备未检测到信号！请检查！！！", "设备异常！！！检查控制箱电源是否开启？");
                    }
                    else if (Form1denglu.main.qiyongkongzhi == "1" && Form1denglu.main.moshi != "1" && !Form1denglu.main.duishe)
                    {
                        // Second control check. Unless moshi is "1", duishe must be true;
                        // otherwise the message reports that the vehicle is not fully on the
                        // platform or that something blocks the beams.
                        MessageBox.Show("车辆不完整上磅，或有异常遮挡！！！请检查！！！", "对射异常！！！！！！！！！！");

                    }
                    else if (Form1denglu.main.qiyongkongzhi == "1" && Form1denglu.main.yicunflg)
                    {
                        // With control enabled, a set yicunflg refuses weighing. The message asks
                        // for the scale to be emptied first because this weight is already stored.
                        MessageBox.Show("本车重量已存！地磅尚未清零！请先空秤，再过磅！", "非法过磅警告!!");

                    }
                    else if (maoi > 0 && !tishiyunxu)
                    {
                        // An open record for this plate in "mz" mode (maoi > 0) is handled
                        // according to chongfu. A true tishiyunxu skips the branch, which is how a
                        // nested pass gets past it. A chongfu value other than "1" to "4" matches
                        // no inner branch, so the pass ends with no message.
                        if (Form1denglu.main.chongfu == "2")
                        {
                            // label29 and label31 supply the earlier weight and time shown in the
                            // prompt. Yes sets tishiyunxu and runs queding again; the nested pass
                            // repeats every guard above, including the database count, and skips
                            // this branch because of the flag.
                            DialogResult result2 = MessageBox.Show(chehaoBox.Text.Trim() + textBox3.Text.Trim() + " " + Form1denglu.main.maozhongname + ":" + label29.Text + " 尚未回皮！！！上次过磅时间:" + label31.Text + " 你是否要再过一次新的毛重！", "该车有记录尚未回皮！！  提示：管理员可在【特殊设置】设置处理方式！", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                            if (result2 == DialogResult.Yes)
                            {
                                // The flag must be set before the call; otherwise the nested pass
                                // would land on this same prompt again.
                                tishiyunxu = true;
                                queding();
                            }
                            else
                            {
                                // No leaves tishiyunxu false, so the next confirm hits this prompt
                                // again.
                                tishiyunxu = false;
                            }
                        }
                        else if (Form1denglu.main.chongfu == "3")
                        {
                            // chongfu "3" uses replace wording. Within this method, Yes and No
                            // behave exactly as for "2"; only the message text differs.
                            DialogResult result2 = MessageBox.Show(chehaoBox.Text.Trim() + textBox3.Text.Trim() + " " + Form1denglu.main.maozhongname + ":" + label29.Text + " 已经存在！上次过磅时间:" + label31.Text + " 你是否要替换！", "提示：管理员 可在【特殊设置】设置处理方式！", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                            if (result2 == DialogResult.Yes)
                            {
                                tishiyunxu = true;
                                queding();
                            }
                            else
                            {
                                tishiyunxu = false;
                            }
                        }
                        else if (Form1denglu.main.chongfu == "1")
                        {
                            // chongfu "1" uses delete-old-and-add-new wording, with the same
                            // flag-and-repeat flow as "2" and "3".
                            DialogResult result2 = MessageBox.Show(chehaoBox.Text.Trim() + textBox3.Text.Trim() + " " + Form1denglu.main.maozhongname + ":" + label29.Text + " 已经存在！上次过磅时间:" + label31.Text + " 你是否要删除旧的 新增加一条？", "提示：管理员 可在【特殊设置】设置处理方式！", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                            if (result2 == DialogResult.Yes)
                            {
                                tishiyunxu = true;
                                queding();
                            }
                            else
                            {
                                tishiyunxu = false;
                            }
                        }
                        else if (Form1denglu.main.chongfu == "4")
                        {
                            // chongfu "4" offers no way through. The flag is cleared and the
                            // operator is told to handle the earlier record before weighing again.
                            tishiyunxu = false;
                            MessageBox.Show(chehaoBox.Text.Trim() + textBox3.Text.Trim() + " " + Form1denglu.main.maozhongname + ":" + label29.Text + " 已经存在！请先查询处理以前的过磅记录再过磅! ", "保存失败! 上次过磅时间:" + label31.Text);
                        }
                    }
                    else if (pii > 0 && !tishiyunxu)
                    {

                        // pii > 0 in "pz" mode reuses the four chongfu values, with pizhongname in
                        // the text, and the same tishiyunxu skip. Because this is an else-if after
                        // the maoi branch, a positive maoi with the flag false is handled first.
                        if (Form1denglu.main.chongfu == "2")
                        {
                            // Yes sets tishiyunxu and repeats the pass; No clears it and the pass
                            // ends.
                            DialogResult result2 = MessageBox.Show(chehaoBox.Text.Trim() + textBox3.Text.Trim() + " " + Form1denglu.main.pizhongname + ":" + label29.Text + " 已经存在！上次过磅时间:" + label31.Text + " 你是否要再过一次新的" + Form1denglu.main.pizhongname + "?", "提示：管理员 可在【特殊设置】设置处理方式！", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                            if (result2 == DialogResult.Yes)
                            {
                                tishiyunxu = true;
                                queding();
                            }
                            else
                            {
                                tishiyunxu = false;
                            }
                        }
                        else if (Form1denglu.main.chongfu == "3")
                        {
                            // Replace wording for chongfu "3"; the flow is identical to "2".
                            DialogResult result2 = MessageBox.Show(chehaoBox.Text.Trim() + textBox3.Text.Trim() + " " + Form1denglu.main.pizhongname + ":" + label29.Text + " 已经存在！上次过磅时间:" + label31.Text + " 你是否要替换！", "提示：管理员 可在【特殊设置】设置处理方式！", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                            if (result2 == DialogResult.Yes)
                            {
                                tishiyunxu = true;
                                queding();
                            }
                            else
                            {
                                tishiyunxu = false;
                            }
                        }
                        else if (Form1denglu.main.chongfu == "1")
                        {
                            // Delete-old-and-add-new wording for chongfu "1"; the flow is
                            // identical to "2".
                            DialogResult result2 = MessageBox.Show(chehaoBox.Text.Trim() + textBox3.Text.Trim() + " " + Form1denglu.main.pizhongname + ":" + label29.Text + " 已经存在！上次过磅时间:" + label31.Text + " 你是否要删除旧的 新增加一条？", "提示：管理员 可在【特殊设置】设置处理方式！", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                            if (result2 == DialogResult.Yes)
                            {
                                tishiyunxu = true;
                                queding();
                            }
                            else
                            {
                                tishiyunxu = false;
                            }
                        }
                        else if (Form1denglu.main.chongfu == "4")
                        {
                            // chongfu "4" refuses the tare weighing and clears the flag.
                            tishiyunxu = false;
                            MessageBox.Show(chehaoBox.Text.Trim() + textBox3.Text.Trim() + " " + Form1denglu.main.pizhongname + ":" + label29.Text + " 已经存在！请先查询处理以前的过磅记录再过磅! ", "保存失败! 上次过磅时间:" + label31.Text);
                        }

                    }
                    //--------------是否启用红绿灯--是否按默认状态！------------------
                    else if (Form1denglu.main.qiyongkongzhi == "1" && Form1denglu.main.xieruyichang == "1" && !Form1denglu.main.kongzhikai && !tongyi)
                    {
                        // Reached when qiyongkongzhi is "1", xieruyichang is "1", the control
                        // signal is missing and tongyi is still false. Yichangtiti returns its
                        // answer through the ref parameter fanhui. "1" sets tongyi so the nested
                        // pass skips this branch, appends a note to ycxinxi naming the weight
                        // being taken, and repeats the pass; any other answer clears tongyi and
                        // stops.
                        string fanhui = "";
                        Yichangtiti yct = new Yichangtiti();
                        // ShowDialog is called with the form as owner and fanhui by reference, so
                        // the answer is read only after the dialog closes.
                        yct.ShowDialog(this, ref fanhui);
                        if (fanhui == "1")
                        {
                            tongyi = true;
                            // Both arms append the same note and repeat the pass. The only
                            // difference is that the else arm first sets pzyichang to "1", so
                            // after one acceptance pzyichang reads "1" on every later pass.
                            if (pzyichang == "1")
                            {
                                // The note uses maozhongname in "mz" mode and pizhongname
                                // otherwise. Each acceptance appends again, so two accepted passes
                                // add the note twice.
                                if (maopi == "mz") ycxinxi = ycxinxi + " 称" + Form1denglu.main.maozhongname + "时,控制箱没开启!";
                                else
                                {
                                    ycxinxi = ycxinxi + " 称" + Form1denglu.main.pizhongname + "时,控制箱没开启!";
                                }
                                queding();

                            }
                            else
                            {
                                // pzyichang is set before the note and the nested call, so the
                                // nested pass already sees "1".
                                pzyichang = "1";
                                if (maopi == "mz") ycxinxi = ycxinxi + " 称" + Form1denglu.main.maozhongname + "时,控制箱没开启!";
                                else
                                {
                                    ycxinxi = ycxinxi + " 称" + Form1denglu.main.pizhongname + "时,控制箱没开启!";
                                }
                                queding();
                            }
                        }
                        else
                        {
                            // A refusal leaves tongyi false, so the next confirm shows Yichangtiti
                            // again.
                            tongyi = false;
                        }
                    }
                    else
                    {

                        // Reached when both indicators show a positive weight and textBox10 is
                        // empty. Chenghao asks which scale to use, the answer is written to
                        // textBox10, and queding runs again to read from that scale. On the nested
                        // pass textBox10 is no longer empty, so this branch is skipped.
                        if (double.Parse(Form1denglu.main.getshuju()) > 0 && double.Parse(Form1denglu.main.getshuju2()) > 0 && textBox10.Text.Trim().Length == 0)
                        {
                            // The catch keeps a failed selection from stopping weighing, as the
                            // original comment in the catch says, and the return below still runs.
                            try
                            {
                                //--------------------------------------
                                string zhuangtai = "";
                                //--------------------------------------
                                Chenghao cheng = new Chenghao(name);
                                // Chenghao receives name and hands the choice back through
                                // zhuangtai.
                                cheng.ShowDialog(this, ref zhuangtai);
                                textBox10.Text = zhuangtai;
                                // The nested pass re-runs every guard with textBox10 filled.
                                queding();
                            }
                            catch
                            {
                                //不做任何处理，防止意外发生，员工只要少选择了一个秤，不会因为没有选择成功而停止过磅
                            }
                            // This return keeps the outer pass from also running the weighing code
                            // after the nested pass has already done it.
                            return;

                        }
                        // Weighing runs only when qiyongwending is "0", or when toolStripLabel1 or
                        // toolStripLabel10 on the main form is enabled. Otherwise the
                        // unstable-weight message at the bottom is shown and nothing is written.
                        if (Form1denglu.main.qiyongwending == "0" || Form1denglu.main.toolStripLabel1.Enabled || Form1denglu.main.toolStripLabel10.Enabled)
                        {
                            // Inner try. A parse failure anywhere in the reading, net, deduction
                            // or fee steps ends them and skips fangshu. The over-limit check in
                            // the next try still runs.
                            try
                            {
                                // In "mz" mode the scale is picked by which indicator is positive.
                                // When both are positive, the choice already in textBox10 decides.
                                // When neither rule matches, textBox8 keeps its previous text.
                                if (maopi.Equals("mz"))
                                {

                                    // Only indicator 1 is positive, so textBox10 is overwritten
                                    // with "1号秤" whatever it held before.
                                    if (double.Parse(Form1denglu.main.getshuju()) > 0 && double.Parse(Form1denglu.main.getshuju2()) <= 0)
                                    {
                                        // textBox10 records which scale the weight came from, so a
                                        // later pass or save sees the same scale.
                                        textBox10.Text = "1号秤";
                                        //---------------------小数位判断--------------
                                        if (Form1denglu.main.xiaoshuweis != "1")
                                        {
                                            // When xiaoshuweis is not "1", the raw reading is
                                            // shown as is. Otherwise kgdun decides: "kg" shows the
                                            // reading plainly and "吨" divides it by 1000. With
                                            // reading 25340, kgdun "吨" and zhongliangweishu "2",
                                            // textBox8 shows "25.34". Any other kgdun leaves
                                            // textBox8 unchanged.
                                            textBox8.Text = (double.Parse(Form1denglu.main.getshuju().Trim())).ToString();
                                        }
                                        else
                                        {
                                            if (Form1denglu.main.kgdun == "kg")
                                            {
                                                textBox8.Text = (double.Parse(Form1denglu.main.getshuju().Trim())).ToString();
                                            }
                                            else if (Form1denglu.main.kgdun == "吨")
                                            {
                                                // "F" plus zhongliangweishu is a fixed-point format
                                                // string, so "2" prints 25.3 as "25.30" and "0"
                                                // prints it as "25".
                                                textBox8.Text = (double.Parse(Form1denglu.main.getshuju().Trim()) / 1000).ToString("F" + Form1denglu.main.zhongliangweishu);
                                            }

                                        }

                                        // quzhong comes from the same reading. When xiaoshuweis is
                                        // not "1" it is multiplied by 1000 (25.34 becomes 25340);
                                        // otherwise it is copied as is. quzhong is not read again
                                        // in this method.
                                        if (Form1denglu.main.xiaoshuweis != "1")
                                        {
                                            quzhong = double.Parse(Form1denglu.main.getshuju().Trim()) * 1000;
                                        }
                                        else
                                        {
                                            quzhong = (double.Parse(Form1denglu.main.getshuju().Trim()));
                                        }
                                    }
                                    else if (double.Parse(Form1denglu.main.getshuju2()) > 0 && double.Parse(Form1denglu.main.getshuju()) <= 0)
                                    {
                                        // Only indicator 2 is positive. Its display text follows
                                        // xiaoshuweis, as for scale 1, while quzhong below follows
                                        // xiaoshuweis2.
                                        textBox10.Text = "2号秤";
                                        //-------------------------------------------
                                        if (Form1denglu.main.xiaoshuweis != "1")
                                        {
                                            textBox8.Text = (double.Parse(Form1denglu.main.getshuju2().Trim())).ToString();
                                        }
                                        else
                                        {
                                            if (Form1denglu.main.kgdun == "kg")
                                            {
                                                textBox8.Text = (double.Parse(Form1denglu.main.getshuju2().Trim())).ToString();
                                            }
                                            else if (Form1denglu.main.kgdun == "吨")
                                            {
                                                textBox8.Text = (double.Parse(Form1denglu.main.getshuju2().Trim()) / 1000).ToString("F" + Form1denglu.main.zhongliangweishu);
                                            }
                                        }

                                        // xiaoshuweis2 applies the same times-1000 rule as above,
                                        // but to the second indicator.
                                        if (Form1denglu.main.xiaoshuweis2 != "1")
                                        {
                                            quzhong = double.Parse(Form1denglu.main.getshuju2().Trim()) * 1000;
                                        }
                                        else
                                        {
                                            quzhong = (double.Parse(Form1denglu.main.getshuju2().Trim()));
                                        }
                                    }
                                    else
                                    {
                                        // Both indicators are positive, so the Chenghao choice in
                                        // textBox10 picks the reading, compared after trimming.
                                        // The display and quzhong rules are the same as in the
                                        // single-scale cases.
                                        if (textBox10.Text.Trim() == "1号秤")
                                        {
                                            //---------------------小数位判断--------------
                                            if (Form1denglu.main.xiaoshuweis != "1")
                                            {
                                                textBox8.Text = (double.Parse(Form1denglu.main.getshuju().Trim())).ToString();
                                            }
                                            else
                                            {
                                                if (Form1denglu.main.kgdun == "kg")
                                                {
                                                    textBox8.Text = (double.Parse(Form1denglu.main.getshuju().Trim())).ToString();
                                                }
                                                else if (Form1denglu.main.kgdun == "吨")
                                                {
                                                    textBox8.Text = (double.Parse(Form1denglu.main.getshuju().Trim()) / 1000).ToString("F" + Form1denglu.main.zhongliangweishu);
                                                }
                                            }

                                            if (Form1denglu.main.xiaoshuweis != "1")
                                            {
                                                quzhong = double.Parse(Form1denglu.main.getshuju().Trim()) * 1000;
                                            }
                                            else
                                            {
                                                quzhong = (double.Parse(Form1denglu.main.getshuju().Trim()));
                                            }
                                        }
                                        else if (textBox10.Text.Trim() == "2号秤")
                                        {
                                            //--------------小数位----
                                            if (Form1denglu.main.xiaoshuweis != "1")
                                            {
                                                // Same formatting for a scale 2 choice; "吨" again
                                                // divides by 1000 and uses zhongliangweishu
                                                // decimals.
                                                textBox8.Text = (double.Parse(Form1denglu.main.getshuju2().Trim())).ToString();
                                            }
                                            else
                                            {
                                                if (Form1denglu.main.kgdun == "kg")
                                                {
                                                    textBox8.Text = (double.Parse(Form1denglu.main.getshuju2().Trim())).ToString();
                                                }
                                                else if (Form1denglu.main.kgdun == "吨")
                                                {
                                                    textBox8.Text = (double.Parse(Form1denglu.main.getshuju2().Trim()) / 1000).ToString("F" + Form1denglu.main.zhongliangweishu);
                                                }
                                            }

                                            // quzhong for scale 2 again follows xiaoshuweis2.
                                            if (Form1denglu.main.xiaoshuweis2 != "1")
                                            {
                                                quzhong = double.Parse(Form1denglu.main.getshuju2().Trim()) * 1000;
                                            }
                                            else
                                            {
                                                quzhong = (double.Parse(Form1denglu.main.getshuju2().Trim()));
                                            }
                                        }
                                    }
                                    // A negative gross means the scale was not zeroed, and the
                                    // pass stops with a prompt. An empty textBox8, possible when
                                    // kgdun matched neither unit, throws here and ends the inner
                                    // try.
                                    if (double.Parse(textBox8.Text) < 0)
                                    {
                                        MessageBox.Show("请置零后再进行称重！");
                                    }
                                    else
                                    {
                                        // The operator name is stamped for the gross, together
                                        // with the current time to the second.
                                        maozhongsibangl.Text = name;

                                        //------------------------------------------------
                                        maozhongshijianl.Text = DateTime.Now.ToString("yyyy-MM-dd" + " " + "HH:mm:ss");
                                        // button5 is enabled, coloured and focused so the next
                                        // step is ready even when no tare exists yet.
                                        button5.Enabled = true;
                                        button5.BackColor = Color.PaleGreen;
                                        button5.Focus();
                                        // A net is computed only when the tare box already holds a
                                        // value. Commas are removed before parsing, so "25,340"
                                        // parses as 25340. Gross 25340 minus tare 8120 gives a net
                                        // of 17220.
                                        if (textBox1.Text.Trim().Length > 0)
                                        {
                                            label2.Text = "过磅单";
                                            // label2 is renamed before the comparison, so it shows
                                            // the ticket caption even if the entry is then
                                            // discarded.
                                            double qujingzhong = double.Parse(textBox8.Text.Replace(",", "").Trim()) - double.Parse(textBox1.Text.Replace(",", "").Trim());
                                            // A net of zero or less means the gross is not above
                                            // the tare. The operator may swap the two readings,
                                            // together with their operator and time labels, or
                                            // discard the entry.
                                            if (qujingzhong <= 0)
                                            {
                                                // The prompt builds its text from maozhongname and
                                                // pizhongname, so it follows the configured names.
                                                if (MessageBox.Show(Form1denglu.main.maozhongname + "小于" + Form1denglu.main.pizhongname + "你是否要置换！慎重选择！", "严重错误！", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                                                {

                                                    // Yes swaps the operator labels, the time labels and
                                                    // the two weight boxes, then recomputes the net.
                                                    // With gross 8120 and tare 25340 the net is -17220
                                                    // before the swap and 17220 after.
                                                    string kk;
                                                    kk = maozhongsibangl.Text;//第一次毛重操作员存起来
                                                    maozhongsibangl.Text = pizhongsibangl.Text;//赋值给录入毛重操作员
                                                    pizhongsibangl.Text = kk;//换值给皮重操作员
                                                    string kk2;
                                                    kk2 = maozhongshijianl.Text;//第一次毛重时间存起来
                                                    maozhongshijianl.Text = pizhongshijianl.Text;//赋值给录入毛重操作员
                                                    pizhongshijianl.Text = kk2;//换值给皮重时间名称



                                                    // The weights are trimmed before the exchange, so
                                                    // the swapped boxes carry no stray spaces.
                                                    string kkj = "";
                                                    string kkj2 = "";
                                                    kkj = textBox8.Text.Trim();//毛重
                                                    kkj2 = textBox1.Text.Trim();//皮重
                                                    textBox8.Text = kkj2;
                                                    textBox1.Text = kkj;
                                                    // The net is formatted by the display unit: plain
                                                    // for "kg", fixed decimals from zhongliangweishu
                                                    // otherwise.
                                                    double pp = double.Parse(textBox8.Text.Replace(",", "").Trim()) - double.Parse(textBox1.Text.Replace(",", "").Trim());
                                                    //-------------------绿色为净重
                                                    if (Form1denglu.main.kgdun == "kg")
                                                    {
                                                        label23.Text = (pp).ToString();
                                                    }
                                                    else
                                                    {
                                                        label23.Text = (pp).ToString("F" + Form1denglu.main.zhongliangweishu);
                                                    }

                                                    // After a swap button4 is disabled and its colour
                                                    // cleared.
                                                    button4.Enabled = false;
                                                    button4.BackColor = Color.Transparent;
                                                }
                                                else
                                                {
                                                    // No discards the entry. Weight boxes, labels, combo
                                                    // boxes, check boxes and serialNumberBox are
                                                    // cleared, shangcipiliu and shangcizidingliu are
                                                    // emptied, and textBox3 is refilled with zimu.
                                                    textBox4.Text = "";
                                                    comboBox4.Text = "";
                                                    textBox8.Text = "";
                                                    textBox1.Text = "";
                                                    textBox3.Text = Form1denglu.main.zimu.Trim();
                                                    comboBox2.Text = "";
                                                    comboBox3.Text = "";
                                                    maozhongshijianl.Text = "";
                                                    pizhongshijianl.Text = "";
                                                    label25.Text = "";
                                                    button4.Enabled = true;
                                                    button5.Enabled = false;
                                                    label23.Text = "";
                                                    label29.Text = "";
                                                    shangcipiliu = "";
                                                    shangcizidingliu = "";
                                                    label31.Text = "";
                                                    comboBox5.Text = "";
                                                    comboBox6.Text = "";
                                                    button5.BackColor = Color.Transparent;
                                                    pizhongshijianl.Text = "";
                                                    pizhongsibangl.Text = "";
                                                    serialNumberBox.Text = "";
                                                    checkBox1.Enabled = false;
                                                    checkBox2.Enabled = false;
                                                    checkBox1.Checked = false;
                                                    checkBox2.Checked = false;
                                                    comboBox7.Text = "";
                                                    comboBox8.Text = "";
                                                    comboBox9.Text = "";

                                                    //---------鼠标焦点----
                                                    textBox3.Focus();
                                                    // The caret goes to the end of the zimu prefix, so
                                                    // typing continues after it.
                                                    textBox3.SelectionStart = textBox3.Text.Length;
                                                }
                                            }
                                            else
                                            {
                                                //------------小数位-------
                                                if (Form1denglu.main.kgdun == "kg")
                                                {
                                                    // A positive net is shown in label23 with the same
                                                    // unit formatting, and button5 stays ready.
                                                    label23.Text = (qujingzhong).ToString();
                                                }
                                                else
                                                {
                                                    label23.Text = (qujingzhong).ToString("F" + Form1denglu.main.zhongliangweishu);
                                                }
                                                // button5 is enabled and focused again, so the
                                                // operator can continue directly.
                                                button5.Enabled = true;
                                                button5.Focus();
                                                button5.BackColor = Color.PaleGreen;
                                            }
                                        }

                                    }
                                }
                                else if (maopi.Equals("pz"))
                                {
                                    // "pz" mode mirrors the "mz" code but writes the reading into
                                    // textBox1, using the same scale choice, display and quzhong
                                    // rules.
                                    if (double.Parse(Form1denglu.main.getshuju()) > 0 && double.Parse(Form1denglu.main.getshuju2()) <= 0)
                                    {
                                        // textBox10 is overwritten here too, so the tare records
                                        // which scale it came from.
                                        textBox10.Text = "1号秤";
                                        if (Form1denglu.main.xiaoshuweis != "1")
                                        {
                                            textBox1.Text = (double.Parse(Form1denglu.main.getshuju().Trim())).ToString();
                                        }
                                        else
                                        {
                                            if (Form1denglu.main.kgdun == "kg")
                                            {
                                                textBox1.Text = (double.Parse(Form1denglu.main.getshuju().Trim())).ToString();
                                            }
                                            else if (Form1denglu.main.kgdun == "吨")
                                            {
                                                textBox1.Text = (double.Parse(Form1denglu.main.getshuju().Trim()) / 1000).ToString("F" + Form1denglu.main.zhongliangweishu);
                                            }
                                        }

                                        if (Form1denglu.main.qiyongshurupizhong == "1")
                                        {
                                            textBox1.Text = textBox1.Text;
                                        }

                                        if (Form1denglu.main.xiaoshuweis != "1")
                                        {
                                            quzhong = double.Parse(Form1denglu.main.getshuju().Trim()) * 1000;
                                        }
                                        else
                                        {
                                            quzhong = (double.Parse(Form1denglu.main.getshuju().Trim()));
                                        }
                                    }
                                    else if (double.Parse(Form1denglu.main.getshuju2()) > 0 && double.Parse(Form1denglu.main.getshuju()) <= 0)
                                    {
                                        // Only indicator 2 is positive: "2号秤" is recorded and its
                                        // reading is shown in textBox1.
                                        textBox10.Text = "2号秤";
                                        if (Form1denglu.main.xiaoshuweis != "1")
                                        {
                                            textBox1.Text = (double.Parse(Form1denglu.main.getshuju2().Trim())).ToString();
                                        }
                                        else
                                        {
                                            if (Form1denglu.main.kgdun == "kg")
                                            {
                                                textBox1.Text = (double.Parse(Form1denglu.main.getshuju2().Trim())).ToString();
                                            }
                                            else if (Form1denglu.main.kgdun == "吨")
                                            {
                                                textBox1.Text = (double.Parse(Form1denglu.main.getshuju2().Trim()) / 1000).ToString("F" + Form1denglu.main.zhongliangweishu);
                                            }
                                        }

                                        if (Form1denglu.main.qiyongshurupizhong == "1")
                                        {
                                            textBox1.Text = textBox1.Text;
                                        }

                                        // As in "mz" mode, xiaoshuweis2 governs quzhong for the
                                        // second scale.
                                        if (Form1denglu.main.xiaoshuweis2 != "1")
                                        {
                                            quzhong = double.Parse(Form1denglu.main.getshuju2().Trim()) * 1000;
                                        }
                                        else
                                        {
                                            quzhong = (double.Parse(Form1denglu.main.getshuju2().Trim()));
                                        }
                                    }
                                    else
                                    {
                                        //----------------------
                                        if (textBox10.Text == "1号秤")
                                        {
                                            // Scale 1 was chosen through textBox10. Unlike the
                                            // "mz" branch, this comparison does not trim.
                                            if (Form1denglu.main.xiaoshuweis != "1")
                                            {
                                                textBox1.Text = (double.Parse(Form1denglu.main.getshuju().Trim())).ToString();
                                            }
                                            else
                                            {
                                                if (Form1denglu.main.kgdun == "kg")
                                                {
                                                    textBox1.Text = (double.Parse(Form1denglu.main.getshuju().Trim())).ToString();
                                                }
                                                else if (Form1denglu.main.kgdun == "吨")
                                                {
                                                    textBox1.Text = (double.Parse(Form1denglu.main.getshuju().Trim()) / 1000).ToString("F" + Form1denglu.main.zhongliangweishu);
                                                }
                                            }

                                            if (Form1denglu.main.xiaoshuweis != "1")
                                            {
                                                quzhong = double.Parse(Form1denglu.main.getshuju().Trim()) * 1000;
                                            }
                                            else
                                            {
                                                quzhong = (double.Parse(Form1denglu.main.getshuju().Trim()));
                                            }
                                        }
                                        else if (textBox10.Text == "2号秤")
                                        {
                                            // Scale 2 was chosen through textBox10; same
                                            // formatting and quzhong rules.
                                            if (Form1denglu.main.xiaoshuweis != "1")
                                            {
                                                textBox1.Text = (double.Parse(Form1denglu.main.getshuju2().Trim())).ToString();
                                            }
                                            else
                                            {
                                                if (Form1denglu.main.kgdun == "kg")
                                                {
                                                    textBox1.Text = (double.Parse(Form1denglu.main.getshuju2().Trim())).ToString();
                                                }
                                                else if (Form1denglu.main.kgdun == "吨")
                                                {
                                                    textBox1.Text = (double.Parse(Form1denglu.main.getshuju2().Trim()) / 1000).ToString("F" + Form1denglu.main.zhongliangweishu);
                                                }
                                            }

                                            if (Form1denglu.main.xiaoshuweis2 != "1")
                                            {
                                                quzhong = double.Parse(Form1denglu.main.getshuju2().Trim()) * 1000;
                                            }
                                            else
                                            {
                                                quzhong = (double.Parse(Form1denglu.main.getshuju2().Trim()));
                                            }
                                        }
                                        if (Form1denglu.main.qiyongshurupizhong == "1")
                                        {
                                            textBox1.Text = textBox1.Text;
                                        }
                                    }
                                    // A negative tare stops the pass with a prompt to press the
                                    // meter's zero key. An empty textBox1 throws to the inner
                                    // catch.
                                    if (double.Parse(textBox1.Text) < 0)
                                    {
                                        MessageBox.Show("请按仪表的置零键后再进行称重！");
                                    }
                                    else
                                    {
                                        // The tare time and operator are stamped only after the
                                        // zero check passes.
                                        pizhongshijianl.Text = DateTime.Now.ToString("yyyy-MM-dd" + " " + "HH:mm:ss");
                                        pizhongsibangl.Text = name;
                                        button5.Enabled = true;
                                        button5.BackColor = Color.PaleGreen;
                                        // A net needs a gross already in textBox8; only then is
                                        // label2 set and the two values compared.
                                        if (textBox8.Text.Length > 0)
                                        {
                                            label2.Text = "过磅单";
                                            // Commas are stripped from both boxes, as in the "mz"
                                            // path.
                                            double qujingzhong = double.Parse(textBox8.Text.Replace(",", "").Trim()) - double.Parse(textBox1.Text.Replace(",", "").Trim());
                                            // A net of zero or less brings up the same
                                            // swap-or-discard choice as in "mz" mode.
                                            if (qujingzhong <= 0)
                                            {
                                                // Yes runs the same swap of operator labels, times
                                                // and weights.
                                                if (MessageBox.Show(Form1denglu.main.maozhongname + "小于" + Form1denglu.main.pizhongname + "你是否要置换！慎重选择！", "严重错误！", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                                                {

                                                    string kk;
                                                    kk = maozhongsibangl.Text;//第一次毛重操作员存起来
                                                    maozhongsibangl.Text = pizhongsibangl.Text;//赋值给录入毛重操作员
                                                    pizhongsibangl.Text = kk;//换值给皮重操作员
                                                    string kk2;
                                                    kk2 = maozhongshijianl.Text;//第一次毛重时间存起来
                                                    maozhongshijianl.Text = pizhongshijianl.Text;//赋值给录入毛重操作员
                                                    pizhongshijianl.Text = kk2;//换值给皮重时间名称



                                                    string kkj = "";
                                                    string kkj2 = "";
                                                    kkj = textBox8.Text.Trim();//毛重
                                                    kkj2 = textBox1.Text.Trim();//皮重
                                                    textBox8.Text = (kkj2).Trim();
                                                    textBox1.Text = (kkj).Trim();
                                                    // The net is recomputed from the swapped boxes:
                                                    // gross 8120 and tare 25340 become 25340 and 8120,
                                                    // giving 17220.
                                                    double pp = double.Parse(textBox8.Text.Replace(",", "").Trim()) - double.Parse(textBox1.Text.Replace(",", "").Trim());
                                                    //--------------------绿色为净重
                                                    if (Form1denglu.main.kgdun == "kg")
                                                    {
                                                        label23.Text = (pp).ToString();
                                                    }
                                                    else
                                                    {
                                                        label23.Text = (pp).ToString("F" + Form1denglu.main.zhongliangweishu);
                                                    }

                                                    button4.Enabled = false;
                                                    button4.BackColor = Color.Transparent;
                                                }
                                                else
                                                {
                                                    // The discard path here also sets textBox9 to "0"
                                                    // and clears the gross time and operator labels.
                                                    textBox4.Text = "";
                                                    comboBox4.Text = "";
                                                    textBox8.Text = "";
                                                    textBox1.Text = "";
                                                    textBox3.Text = Form1denglu.main.zimu.Trim();
                                                    comboBox2.Text = "";
                                                    comboBox3.Text = "";
                                                    pizhongshijianl.Text = "";
                                                    label25.Text = "";
                                                    button4.Enabled = true;
                                                    button5.Enabled = false;
                                                    label23.Text = "";
                                                    label29.Text = "";
                                                    shangcipiliu = "";
                                                    shangcizidingliu = "";
                                                    label31.Text = "";
                                                    // textBox9 is reset to "0" rather than emptied.
                                                    textBox9.Text = "0";
                                                    maozhongshijianl.Text = "";
                                                    maozhongsibangl.Text = "";
                                                    serialNumberBox.Text = "";
                                                    checkBox1.Enabled = false;
                                                    checkBox2.Enabled = false;
                                                    checkBox1.Checked = false;
                                                    checkBox2.Checked = false;
                                                    comboBox5.Text = "";
                                                    comboBox6.Text = "";
                                                    comboBox7.Text = "";
                                                    comboBox8.Text = "";
                                                    comboBox9.Text = "";
                                                    button5.BackColor = Color.Transparent;
                                                    textBox3.Focus();
                                                    textBox3.SelectionStart = textBox3.Text.Length;
                                                }
                                            }
                                            else
                                            {
                                                //-------------小数-----
                                                if (Form1denglu.main.kgdun == "kg")
                                                {
                                                    // A positive net is shown using the unit rule;
                                                    // button5 is enabled, coloured and focused.
                                                    label23.Text = (qujingzhong).ToString();
                                                }
                                                else
                                                {
                                                    label23.Text = (qujingzhong).ToString("F" + Form1denglu.main.zhongliangweishu);
                                                }
                                                button5.Enabled = true;
                                                button5.BackColor = Color.PaleGreen;
                                                button5.Focus();
                                            }
                                        }


                                    }


                                }
                                // With no deduction in textBox5, the after-deduction weight
                                // label38 equals the net. An empty textBox5 counts as no
                                // deduction.
                                if (textBox5.Text.Trim().Length == 0 || double.Parse(textBox5.Text.Trim()) == 0)
                                {
                                    // When textBox5 holds a nonzero deduction, label38 is left as
                                    // it is at this point.
                                    label38.Text = label23.Text.Trim();
                                }
                                //----------开启零扣杂子------------
                                if (Form1denglu.main.qiyonglingkou == "1")
                                {
                                    //---为空时--- 设置为0----
                                    if (textBox5.Text.Trim().Length == 0)
                                    {
                                        // With qiyonglingkou "1", blank textBox5 and textBox2
                                        // become "0" so later parses succeed.
                                        textBox5.Text = "0";
                                    }
                                    if (textBox2.Text.Trim().Length == 0)
                                    {
                                        textBox2.Text = "0";
                                    }

                                    // qq stays 0 unless label23 holds a positive net.
                                    double qq = 0;
                                    if (label23.Text.Trim().Length > 0 && double.Parse(label23.Text.Trim()) > 0)
                                    {
                                        // For a positive net, qq is the result of shizhong on that
                                        // net, read back through its string form as a double.
                                        // Commas are removed before the net is parsed.
                                        qq = double.Parse(shizhong(double.Parse(label23.Text.Trim().Replace(",", ""))).ToString());
                                    }
                                    // A negative label38 means the deductions exceed the net. The
                                    // form is cleared through qingchu and textBox3 is refilled
                                    // with zimu. The pass does not stop here, so the label25 and
                                    // fee steps below still run on whatever remains.
                                    if (label38.Text.Trim().Length > 0 && double.Parse(label38.Text.Trim()) < 0)
                                    {
                                        MessageBox.Show("扣重不符合逻辑!净重扣杂后出现负值!");

                                        // qingchu runs first; textBox9 and textBox3 are then set
                                        // explicitly.
                                        qingchu();
                                        textBox9.Text = "0";
                                        textBox3.Text = Form1denglu.main.zimu.Trim();
                                        textBox3.Focus();
                                        textBox3.SelectionStart = textBox3.SelectionStart + 1;
                                    }

                                    // label25 gets Daxie.daxie of qq when it is positive;
                                    // otherwise it is taken from the net in label23.
                                    if (qq > 0)
                                    {
                                        label25.Text = Daxie.daxie(qq);
                                    }
                                    else if (label23.Text.Trim().Length > 0)
                                    {
                                        // label23 is parsed without removing commas here, so a
                                        // comma in it throws to the inner catch.
                                        label25.Text = Daxie.daxie(double.Parse(label23.Text.Trim()));
                                    }
                                }
                                else
                                {
                                    // Without qiyonglingkou, label25 is always taken from label23
                                    // when label23 has text.
                                    if (label23.Text.Trim().Length > 0)
                                    {
                                        label25.Text = Daxie.daxie(double.Parse(label23.Text.Trim()));
                                    }
                                }
                                //----------------------------------

                                try
                                {
                                    // qiyongchaoxian "2" checks the net in label23 against
                                    // chaoxianzhong; a chaoxianzhong of 0 or less disables the
                                    // check. Chaoxianle receives the plate, the limit and the net
                                    // and returns its answer in zhuangtai. A failure in this block
                                    // is swallowed, and the fee steps below still run.
                                    if (Form1denglu.main.qiyongchaoxian == "2")
                                    {
                                        if (chaoxianzhong > 0 && label23.Text.Trim().Length > 0 && double.Parse(label23.Text.Trim()) > 0 && double.Parse(label23.Text.Trim()) > chaoxianzhong)
                                        {

                                            string zhuangtai = "";
                                            Chaoxianle che = new Chaoxianle(chehaoBox.Text.Trim() + textBox3.Text.Trim(), chaoxianzhong.ToString(), label23.Text.Trim());
                                            che.ShowDialog(this, ref zhuangtai);
                                            // With chaoxianbaocun "3", the answer "0" clears the
                                            // form and textBox3. Any other answer caps the net at
                                            // the limit: with limit 30000 and net 32000, label23
                                            // becomes "30000", and label38 and label25 are rebuilt
                                            // from it.
                                            if (Form1denglu.main.chaoxianbaocun == "3")
                                            {
                                                if (zhuangtai == "0")
                                                {
                                                    qingchu();
                                                    textBox3.Text = "";
                                                }
                                                else
                                                {
                                                    // chaoxianzhong.ToString() has no zhongliangweishu
                                                    // formatting, unlike the unit-formatted net.
                                                    label23.Text = chaoxianzhong.ToString();
                                                    if (textBox5.Text.Trim().Length == 0 || double.Parse(textBox5.Text.Trim()) == 0)
                                                    {
                                                        label38.Text = label23.Text.Trim();
                                                    }
                                                    // qq uses shizhong only when qiyonglingkou is "1".
                                                    // label25 falls back to the limit itself when qq is
                                                    // not positive.
                                                    double qq = Form1denglu.main.qiyonglingkou == "1" ? double.Parse(shizhong(chaoxianzhong).ToString()) : 0;
                                                    label25.Text = Daxie.daxie(qq > 0 ? qq : chaoxianzhong);
                                                    button5.Focus();
                                                }
                                            }
                                            else
                                            {
                                                // With other chaoxianbaocun values, "0" clears the
                                                // form, and any other answer keeps the over-limit
                                                // net and moves focus to button5.
                                                if (zhuangtai == "0")
                                                {
                                                    qingchu();
                                                    textBox3.Text = "";

                                                }
                                                else
                                                {
                                                    button5.Focus();
                                                }
                                            }
                                        }
                                    }
                                }
                                catch
                                {
                                }
                                //------------零扣杂子选项开通-------
                                if (Form1denglu.main.qiyonglingkou == "1")
                                {
                                    // A fee is worked out only when kaiqishoufei is not "0" or unit
                                    // price is enabled. The base is total, gross or net weight,
                                    // tried in that order.
                                    if (!Form1denglu.main.kaiqishoufei.Equals("0") || Form1denglu.main.qiyongdanjia.Equals("1"))
                                    {
                                        // Fee basis, tried in order. Total-weight charging uses
                                        // the gross in textBox8 in "mz" mode, or a positive tare
                                        // in textBox1 in "pz" mode; after the tare charge,
                                        // textBox9 is copied into label39. Gross charging is tried
                                        // next and net charging last.
                                        if (Form1denglu.main.zongzhongshoufei.Equals("1"))//按总重收费
                                        {
                                            if (maopi.Equals("mz"))
                                            {
                                                if (textBox8.Text.Trim().Length > 0)
                                                {
                                                    // In "mz" mode commas are stripped and the gross is
                                                    // charged even when it is 0.
                                                    shoufei(double.Parse(textBox8.Text.Trim().Replace(",", "")));
                                                }
                                            }
                                            else if (textBox1.Text.Trim().Length > 0 && double.Parse(textBox1.Text.Trim()) > 0)
                                            {
                                                // textBox1 is parsed without removing commas, so a
                                                // comma makes it throw to the inner catch.
                                                shoufei(double.Parse(textBox1.Text.Trim()));
                                                // label39 takes textBox9 after shoufei has run, so
                                                // it reflects whatever textBox9 holds at that point.
                                                label39.Text = textBox9.Text.Trim();
                                            }
                                        }
                                        else if (Form1denglu.main.maozhongshoufei == "1")//按照毛重收费
                                        {
                                            // Gross charging needs a positive textBox8.
                                            if (textBox8.Text.Trim().Length > 0 && double.Parse(textBox8.Text.Trim()) > 0)
                                            {
                                                shoufei(double.Parse(textBox8.Text.Trim()));
                                            }
                                        }
                                        else if (label38.Text.Trim().Length > 0)//按净重收费
                                        {
                                            // With deductions enabled, the net basis is label38,
                                            // the after-deduction weight.
                                            shoufei(double.Parse(label38.Text.Trim().Replace(",", "")));
                                        }
                                    }
                                }
                                else
                                {
                                    // The same selection applies without deductions, except that
                                    // the net basis is label23.
                                    if (!Form1denglu.main.kaiqishoufei.Equals("0") || Form1denglu.main.qiyongdanjia.Equals("1"))
                                    {
                                        if (Form1denglu.main.zongzhongshoufei.Equals("1"))//按总重收费
                                        {
                                            if (maopi.Equals("mz"))
                                            {
                                                if (textBox8.Text.Trim().Length > 0)
                                                {
                                                    shoufei(double.Parse(textBox8.Text.Trim().Replace(",", "")));
                                                }
                                            }
                                            else if (textBox1.Text.Trim().Length > 0 && double.Parse(textBox1.Text.Trim()) > 0)
                                            {
                                                shoufei(double.Parse(textBox1.Text.Trim()));
                                                label39.Text = textBox9.Text.Trim();
                                            }
                                        }
                                        else if (Form1denglu.main.maozhongshoufei == "1")//按照毛重收费
                                        {
                                            if (textBox8.Text.Trim().Length > 0 && double.Parse(textBox8.Text.Trim()) > 0)
                                            {
                                                shoufei(double.Parse(textBox8.Text.Trim()));
                                            }
                                        }
                                        else if (label23.Text.Trim().Length > 0)
                                        {
                                            // label23 is stripped of commas before charging.
                                            shoufei(double.Parse(label23.Text.Trim().Replace(",", "")));
                                        }
                                    }
                                }
                                // fangshu runs last, and only when every earlier step in this try
                                // succeeded.
                                fangshu();
                            }
                            catch
                            {
                                //不做任何处理，防止意外发生，员工只要少选择了一个秤，不会因为没有选择成功而停止过磅
                            }
                            // Second over-limit check, for qiyongchaoxian "1". It compares the
                            // gross against the limit in "mz" mode and sits in its own try, so it
                            // runs even when the steps above failed part-way.
                            try
                            {
                                //--------过磅时输入超限都是毛重
                                if (maopi.Equals("mz") && Form1denglu.main.qiyongchaoxian == "1" && chaoxianzhong > 0 && textBox8.Text.Trim().Length > 0 && double.Parse(textBox8.Text.Trim()) > 0 && double.Parse(textBox8.Text.Trim()) > chaoxianzhong)
                                {
                                    string zhuangtai = "";
                                    // Chaoxianle receives the plate, the limit and the gross this
                                    // time, not the net.
                                    Chaoxianle che = new Chaoxianle(chehaoBox.Text.Trim() + textBox3.Text.Trim(), chaoxianzhong.ToString(), textBox8.Text.Trim());
                                    che.ShowDialog(this, ref zhuangtai);
                                    // With chaoxianbaocun "3", any answer other than "0" caps the
                                    // gross at the limit and rebuilds the net, label38, label25
                                    // and the fee. Limit 49000, gross 52000 and tare 15000 give a
                                    // gross of "49000" and a net of 34000.
                                    if (Form1denglu.main.chaoxianbaocun == "3")
                                    {
                                        if (zhuangtai == "0")
                                        {
                                            qingchu();
                                            textBox3.Text = "";
                                        }
                                        else
                                        {
                                            // The gross is written as chaoxianzhong.ToString(),
                                            // without the unit formatting used for readings.
                                            textBox8.Text = chaoxianzhong.ToString();
                                            if (textBox1.Text.Trim().Length > 0)
                                            {
                                                // The net is recomputed only when a tare exists;
                                                // otherwise label23 keeps its previous value.
                                                double jing = chaoxianzhong - double.Parse(textBox1.Text.Replace(",", "").Trim());
                                                // The new net uses the same unit rule as elsewhere:
                                                // plain for "kg", zhongliangweishu decimals
                                                // otherwise.
                                                label23.Text = Form1denglu.main.kgdun == "kg" ? jing.ToString() : jing.ToString("F" + Form1denglu.main.zhongliangweishu);
                                                if (textBox5.Text.Trim().Length == 0 || double.Parse(textBox5.Text.Trim()) == 0)
                                                {
                                                    label38.Text = label23.Text.Trim();
                                                }
                                                // qq uses shizhong only for a positive net with
                                                // qiyonglingkou "1"; otherwise label25 is built from
                                                // the net itself.
                                                double qq = Form1denglu.main.qiyonglingkou == "1" && jing > 0 ? double.Parse(shizhong(jing).ToString()) : 0;
                                                label25.Text = Daxie.daxie(qq > 0 ? qq : jing);
                                            }
                                            // Fee basis after capping. Total or gross charging
                                            // bills the limit directly; net charging uses label38
                                            // when deductions are enabled and label23 otherwise.
                                            if (!Form1denglu.main.kaiqishoufei.Equals("0") || Form1denglu.main.qiyongdanjia.Equals("1"))
                                            {
                                                if (Form1denglu.main.zongzhongshoufei.Equals("1") || Form1denglu.main.maozhongshoufei == "1")
                                                {
                                                    // Both the total-weight and gross-weight settings
                                                    // charge on chaoxianzhong, since the gross now
                                                    // equals it.
                                                    shoufei(chaoxianzhong);
                                                }
                                                else
                                                {
                                                    // An empty net string skips the charge.
                                                    string jz = (Form1denglu.main.qiyonglingkou == "1" ? label38.Text : label23.Text).Trim();
                                                    if (jz.Length > 0)
                                                    {
                                                        shoufei(double.Parse(jz.Replace(",", "")));
                                                    }
                                                }
                                            }
                                            button5.Focus();
                                        }
                                    }
                                    else
                                    {
                                        // With other chaoxianbaocun values, "0" clears the form,
                                        // and any other answer keeps the original gross and
                                        // focuses button5.
                                        if (zhuangtai == "0")
                                        {
                                            qingchu();
                                            textBox3.Text = "";
                                        }
                                        else
                                        {
                                            button5.Focus();
                                        }
                                    }
                                }
                            }
                            catch
                            {
                                //不做任何处理，防止意外发生，员工只要少选择了一个秤，不会因为没有选择成功而停止过磅
                            }

                        }
                        else
                        {
                            // Reached when the stability setting is on and neither toolStripLabel1
                            // nor toolStripLabel10 on the main form is enabled; nothing is
                            // recorded.
                            MessageBox.Show("重量不稳定！");
                        }
                    }
                }
            }
            catch
            {
            }
        }
    }
}
