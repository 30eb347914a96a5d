/*
 * Runs the save action of the maopizhong form. queding walks an if/else-if chain of guards and
 * stops at the first one that applies: elapsed time, clock year, zero readings, an empty plate,
 * flags on Form1denglu.main, and open records counted in chengzhong. When every guard passes and
 * the weight is stable, it copies scale 1 or 2 into textBox8 or textBox1 according to maopi and
 * puts textBox8 minus textBox1 in label23. It then runs deduction, over-limit and fee steps,
 * followed by sunhao. Several guards ask the user, set tishiyunxu, tongyi or textBox10, and call
 * queding again so the repeat skips that guard. Exceptions reaching the outer catch end the call
 * silently.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Management;
using Excel = Microsoft.Office.Interop.Excel;
using System.Net.Sockets;
using System.IO.Ports;
using Microsoft.Win32.SafeHandles;
using System.Linq;
using System.Data.OleDb;
using JRO;
using System.Data.SqlClient;

namespace JALBELIO
{
    public partial class maopizhong
    {

        /// <summary>
        /// 保存
        /// </summary>
        public void queding() 
        {
            //判断称重时间间隔
            try
            {
                // span stays a zero TimeSpan when either parse below fails. Every span.Days test
                // in this method then sees 0, so the interval dialogs and the negative-day guard
                // stay quiet.
                TimeSpan span = new TimeSpan();
                try
                {
                    // xitongshijian is parsed with the current culture. DT2 is built by formatting
                    // Now to whole seconds and parsing it back, so the difference carries no
                    // fractional seconds. TimeSpan.Days truncates toward zero: from 08:00 on one
                    // day to 07:59 three days later gives Days = 2, and a clock 36 hours behind
                    // gives Days = -1.
                    DateTime DT1 = DateTime.Parse(Form1denglu.main.xitongshijian);
                    DateTime DT2 = DateTime.Parse(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                    span = DT2.Subtract(DT1);
                }
                catch { }

                //判断是否已经过毛重或皮重
                OleDbConnection conet = new OleDbConnection(Form1denglu.main.SQL);
                // Only the counter for the current maopi is refreshed; the other of maoi and pii
                // keeps whatever value it had from an earlier call. The mz count looks for rows of
                // this plate whose wancheng is '0', and the pz count looks for rows whose wancheng
                // is '2'. The duplicate-record guards further down read these counters.
                if (maopi == "mz")
                {
                    string readyq3 = "select count(*) from chengzhong where chehao= ? and wancheng='0' ";
                    try
                    {
                        OleDbCommand com3 = new OleDbCommand(readyq3, conet);
                        // The plate is chehaoBox and textBox3 concatenated after trimming each: a
                        // prefix box holding "AB" and textBox3 holding "123" query chehao "AB123".
                        // OleDb binds the ? placeholder by position, so the "@chehao" name given
                        // to AddWithValue plays no part in matching.
                        com3.Parameters.AddWithValue("@chehao", chehaoBox.Text.Trim() + textBox3.Text.Trim());
                        conet.Open();   //打开对象的连接
                        // The (int) unboxing needs the provider to return COUNT as a 32-bit
                        // integer. If it returns another type, or the open or the query fails, the
                        // empty catch leaves maoi at its previous value and the save flow carries
                        // on.
                        maoi = (int)com3.ExecuteScalar();
                        conet.Close();    //关闭对象的连接
                    }
                    catch
                    {
                    }
                    finally
                    {
                        // Close is repeated in finally so the connection is shut after a failed
                        // open or query; calling Close on an already closed OleDbConnection does
                        // nothing.
                        conet.Close();
                    }
                }
                else if (maopi == "pz")
                {
                    // Same query shape as the mz case but for wancheng '2'. The result goes into
                    // pii, which the pz duplicate-record branch below reads.
                    string readyq2 = "select count(*) from chengzhong where chehao= ? and wancheng = '2' ";
                    try
                    {
                        OleDbCommand com2 = new OleDbCommand(readyq2, conet);
                        com2.Parameters.AddWithValue("@chehao", chehaoBox.Text.Trim() + textBox3.Text.Trim());
                        conet.Open();
                        pii = (int)com2.ExecuteScalar();
                        conet.Close();
                    }
                    catch
                    {
                    }
                    finally
                    {
                        conet.Close();
                    }
                }
                //如果过磅次数大于1次，间隔天数超过预警天数，弹出提示
                if (Form1denglu.main.getshuliang() > 1 && span.Days > double.Parse(Form1denglu.main.jingshiri)
                    && Form1denglu.main.shijianyujing == "1")
                {
                    // The interval dialog opens only when getshuliang() exceeds 1, the elapsed
                    // whole days exceed jingshiri and shijianyujing is "1". For example, jingshiri
                    // "3" with span.Days 4 shows it, while 3 does not. It only informs: after it
                    // closes, checking continues. A non-numeric jingshiri throws in double.Parse
                    // and the outer catch ends the call.
                    Shijianchayi ch = new Shijianchayi(span.Days);
                    ch.ShowDialog();
                }

                if (Form1denglu.main.getshuliang() > 1 && span.Days > double.Parse(Form1denglu.main.jingshiri)
                    && Form1denglu.main.shijianyujing == "1")
                {
                    Shijianchayi ch = new Shijianchayi(span.Days);
                    ch.ShowDialog();
                }

                //如果称重为0
                if (Form1denglu.main.getshuju().Equals("000000") && Form1denglu.main.getshuju2().Equals("000000"))
                {
                    // The string test needs both readings to be exactly "000000". It then shows
                    // the message and closes the form, so no further check runs. Readings such as
                    // "0" or "0.00" are not caught here but by the numeric zero test below.
                    MessageBox.Show("如初次使用： 请用管理员登陆 在程序的主界面 按F4键 通讯设置！", "通讯未成功，是否已经连接好数据线？");
                    Close();
                }
                else
                {
                    // Only textBox3 is checked for emptiness. chehaoBox may be blank, and the
                    // plate used in the queries is then textBox3 alone.
                    if (textBox3.TextLength == 0)
                    {
                        MessageBox.Show("请输入" + Form1denglu.main.chehaoname, "提示警告！");
                    }

                    else if (double.Parse(Form1denglu.main.getshuju()) == 0 && double.Parse(Form1denglu.main.getshuju2()) == 0)
                    {
                        // Both readings must parse to zero for this guard, e.g. "0.0" and "0"; one
                        // positive reading is enough to continue. A non-numeric reading throws in
                        // double.Parse and ends the call through the outer catch.
                        MessageBox.Show("0 值为无效数值 不能称重！", "磅秤无重量!");
                    }

                    else if (Form1denglu.main.getshuliang() > 1 && span.Days < 0
                        && Form1denglu.main.yanlijingshi == "1")
                    {
                        // A negative span.Days means the clock is at least a full day earlier than
                        // xitongshijian. With yanlijingshi "1" and getshuliang() above 1 the
                        // dialog is shown, and because this is part of the else-if chain nothing
                        // is saved on this press.
                        Shijianchayi ch = new Shijianchayi(span.Days);
                        ch.ShowDialog();
                    }

                    //判断时间是否被修改  如果秤连接的电脑的时间不正确，禁止过磅
                    else if (Form1denglu.main.qiangzhicoms == "1" && DateTime.Now.ToString("yyyy").ToString().Trim().Length > 0
                        && double.Parse(DateTime.Now.ToString("yyyy")) < double.Parse(Form1denglu.main.comsshijian))
                    {
                        // The current four-digit year is compared numerically with comsshijian;
                        // when qiangzhicoms is "1" and the year is smaller, saving is refused. A
                        // non-numeric comsshijian throws and the outer catch ends the call.
                        MessageBox.Show("当前电脑时间为: " + DateTime.Now.ToString("yyyy-MM-dd") + "  系统日期不正常!!!!不允许过磅!!!!!", "请先将 电脑日期 修改为正常!");
                    }
                    else if (xianzhixinxi.Length > 0)
                    {
                        // Any non-empty xianzhixinxi blocks the save and is itself the message
                        // text; this method never clears it.
                        MessageBox.Show(xianzhixinxi, "二次过磅警告!!");
                    }
                    //如果使用控制箱
                    else if (Form1denglu.main.qiyongkongzhi == "1" &&
                        Form1denglu.main.xieruyichang == "0" &&
                        !Form1denglu.main.kongzhikai)
                    {
                        // With the control box enabled, xieruyichang "0" and kongzhikai false,
                        // saving is refused outright. When xieruyichang is "1" instead, this guard
                        // is skipped and the later Yichangtiti branch offers the user a way to go
                        // on.
                        MessageBox.Show("您启用了红绿灯或红外对射功能，但是设备未检测到信号！请检查！！！", "设备异常！！！检查控制箱电源是否开启？");
                    }
                    //如果使用控制箱
                    else if (Form1denglu.main.qiyongkongzhi == "1" && Form1denglu.main.moshi != "1" &&
                        !Form1denglu.main.duishe)
                    {
                        // With the control box enabled and moshi anything other than "1", a false
                        // duishe blocks the save. With moshi "1" the duishe state is not checked
                        // at all.
                        MessageBox.Show("车辆不完整上磅，或有异常遮挡！！！请检查！！！", "对射异常！！！！！！！！！！");
                    }
                    //如果地磅未清零
                    else if (Form1denglu.main.qiyongkongzhi == "1" && Form1denglu.main.yicunflg)
                    {
                        // A true yicunflg blocks saving while the control box is enabled; this
                        // method reads the flag but never changes it.
                        MessageBox.Show("本车重量已存！地磅尚未清零！请先空秤，再过磅！", "非法过磅警告!!");
                    }

                    //如果毛重存在  记录是否已经存在
                    else if (maoi > 0 && tishiyunxu == false)
                    {

                        // Reached only when an open mz record exists for the plate and the user
                        // has not yet agreed on this save. chongfu selects the handling: "1", "2"
                        // and "3" ask a yes/no question, "4" refuses, and any other value leaves
                        // the branch with neither a save nor a message. label29 and label31 supply
                        // the value and the last weighing time shown in the prompt.
                        if (Form1denglu.main.chongfu == "2")
                        {
                            DialogResult formresult = MessageBox.Show(chehaoBox.Text.Trim() + textBox3.Text.Trim() + " " + Form1denglu.main.maozhongname
                                + ":" + label29.Text + " 尚未回皮！！！上次过磅时间:" + label31.Text + " 你是否要再过一次新的毛重！",
                               "该车有记录尚未回皮！！  提示：管理员可在【特殊设置】设置处理方式！", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
                            if (formresult == DialogResult.Yes)
                            {
                                // Setting tishiyunxu before recursing lets the repeat pass fall
                                // past this branch and the pii branch to the weighing steps. The
                                // repeat runs the whole method again, including the database
                                // counts and every earlier guard. This method sets tishiyunxu back
                                // to false only on No or in mode "4".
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

                            // In mode "3" the prompt wording differs, but the flow is the same as
                            // in mode "2": Yes sets tishiyunxu and repeats queding, and No leaves
                            // it false.
                            DialogResult formresult = MessageBox.Show(chehaoBox.Text.Trim() + textBox3.Text.Trim() + " " + Form1denglu.main.maozhongname + ":" + label29.Text
                                + " 已经存在！上次过磅时间:" + label31.Text + " 你是否要替换！",
                               "提示：管理员 可在【特殊设置】设置处理方式！", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
                            if (formresult == DialogResult.Yes)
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

                            // In mode "1" this method deletes no record on Yes; it only sets
                            // tishiyunxu and repeats queding, exactly as in the other asking
                            // modes.
                            DialogResult formresult = MessageBox.Show(chehaoBox.Text.Trim() + textBox3.Text.Trim() + " " + Form1denglu.main.maozhongname + ":" + label29.Text
                                + " 已经存在！上次过磅时间:" + label31.Text + " 你是否要删除旧的 新增加一条？",
                               "提示：管理员 可在【特殊设置】设置处理方式！", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
                            if (formresult == DialogResult.Yes)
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
                            // Mode "4" clears tishiyunxu and only shows the refusal. A plate with
                            // an open mz record therefore cannot pass this guard while the count
                            // of its wancheng '0' rows stays above zero.
                            tishiyunxu = false;
                            MessageBox.Show(chehaoBox.Text.Trim() + textBox3.Text.Trim() + " " + Form1denglu.main.maozhongname + ":" + label29.Text
                                + " 已经存在！请先查询处理以前的过磅记录再过磅! ", "保存失败! 上次过磅时间:" + label31.Text);
                        }
                    }
                    //如果皮重存在  记录是否已经存在
                    else if (pii > 0 && tishiyunxu == false)
                    {


                        // Mirrors the mz branch for an open pz record counted in pii, using
                        // pizhongname in the prompts; the chongfu modes behave the same way.
                        if (Form1denglu.main.chongfu == "2")
                        {
                            DialogResult formresult = MessageBox.Show(chehaoBox.Text.Trim() + textBox3.Text.Trim() + " " + Form1denglu.main.pizhongname + ":" + label29.Text
                                + " 已经存在！上次过磅时间:" + label31.Text + " 你是否要再过一次新的" + Form1denglu.main.pizhongname + "?",
                               "提示：管理员 可在【特殊设置】设置处理方式！", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
                            if (formresult == DialogResult.Yes)
                            {
                                tishiyunxu = true;
                                // Same recursion as in the mz branch: the flag makes the repeat
                                // pass skip both duplicate-record branches.
                                queding();
                            }
                            else
                            {
                                tishiyunxu = false;
                            }
                        }
                        else if (Form1denglu.main.chongfu == "3")
                        {

                            DialogResult formresult = MessageBox.Show(chehaoBox.Text.Trim() + textBox3.Text.Trim() + " " + Form1denglu.main.pizhongname + ":" + label29.Text
                                + " 已经存在！上次过磅时间:" + label31.Text + " 你是否要替换！",
                               "提示：管理员 可在【特殊设置】设置处理方式！", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
                            if (formresult == DialogResult.Yes)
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

                            DialogResult formresult = MessageBox.Show(chehaoBox.Text.Trim() + textBox3.Text.Trim() + " " + Form1denglu.main.pizhongname + ":" + label29.Text
                                + " 已经存在！上次过磅时间:" + label31.Text + " 你是否要删除旧的 新增加一条？",
                               "提示：管理员 可在【特殊设置】设置处理方式！", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
                            if (formresult == DialogResult.Yes)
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
                            // Mode "4" works as it does for mz: it shows a refusal and clears
                            // tishiyunxu, and nothing is saved.
                            tishiyunxu = false;
                            MessageBox.Show(chehaoBox.Text.Trim() + textBox3.Text.Trim() + " " + Form1denglu.main.pizhongname + ":" + label29.Text
                                + " 已经存在！请先查询处理以前的过磅记录再过磅! ", "保存失败! 上次过磅时间:" + label31.Text);
                        }
                    }
                    //如果控制箱故障 弹出进入运行程序窗体
                    else if (Form1denglu.main.qiyongkongzhi == "1" &&
                        Form1denglu.main.xieruyichang == "1" &&
                        !Form1denglu.main.kongzhikai
                        && tongyi == false)
                    {
                        // Reached when the control box is enabled, xieruyichang is "1", kongzhikai
                        // is false and the user has not yet agreed on this save. Yichangtiti hands
                        // its answer back through the ref string, and only "1" lets the save go
                        // on.
                        String result = "";

                        Yichangtiti yc = new Yichangtiti();
                        yc.ShowDialog(this, ref result);
                        if (result == "1")
                        {
                            // This method resets tongyi to false only when the dialog answer is
                            // not "1", so after an accepted answer later presses skip this dialog
                            // as well.
                            tongyi = true;
                            // Both arms append the same note to ycxinxi, naming maozhongname on an
                            // mz pass and pizhongname otherwise, and then repeat queding. The only
                            // difference is that the else arm first sets pzyichang to "1". Each
                            // accepted dialog appends another note, so two accepted passes leave
                            // two notes in ycxinxi.
                            if (pzyichang == "1")
                            {
                                if (maopi == "mz")
                                {
                                    ycxinxi = ycxinxi + " 称" + Form1denglu.main.maozhongname + "时,控制箱没开启!";
                                }
                                else
                                {
                                    ycxinxi = ycxinxi + " 称" + Form1denglu.main.pizhongname + "时,控制箱没开启!";
                                }
                                queding();
                            }
                            else
                            {
                                pzyichang = "1";

                                if (maopi == "mz")
                                {
                                    ycxinxi = ycxinxi + " 称" + Form1denglu.main.maozhongname + "时,控制箱没开启!";
                                }
                                else
                                {
                                    ycxinxi = ycxinxi + " 称" + Form1denglu.main.pizhongname + "时,控制箱没开启!";
                                }
                                queding();
                            }

                        }
                        else
                        {
                            // Any answer other than "1" keeps tongyi false and ends this press
                            // without saving, so the next press shows the dialog again.
                            tongyi = false;
                        }
                    }
                    else
                    {
                        try
                        {
                            // With both scales above zero the code cannot tell which one holds the
                            // vehicle, so the Chenghao dialog asks for it and writes the answer
                            // into textBox10. The repeat call then takes the branches that read
                            // textBox10, and the return stops this call from going on with stale
                            // fields. An empty answer leaves textBox10 empty, so the repeat shows
                            // the dialog again.
                            if (double.Parse(Form1denglu.main.getshuju()) > 0 && double.Parse(Form1denglu.main.getshuju2()) > 0
                                && textBox10.Text.Trim().Length == 0)
                            {
                                string result = "";
                                Chenghao lxb = new Chenghao(name);
                                lxb.ShowDialog(this, ref result);
                                textBox10.Text = result;
                                queding();
                                return;

                            }

                        }
                        catch { return; }

                        // Weighing proceeds only when stability checking is off (qiyongwending
                        // "0") or one of two tool-strip labels on Form1denglu.main is enabled.
                        // Otherwise the final else reports an unstable weight and nothing is
                        // filled in.
                        if (Form1denglu.main.qiyongwending == "0"
                            || Form1denglu.main.toolStripLabel1.Enabled 
                            || Form1denglu.main.toolStripLabel10.Enabled)
                        {
                            try
                            {

                                // Scale choice for the mz weight: if only scale 1 is positive it
                                // picks "1号秤", and if only scale 2 is positive it picks "2号秤".
                                // When both are positive it falls back to the name already in
                                // textBox10. If neither reading is positive and textBox10 names no
                                // scale, textBox8 keeps its old text.
                                if (maopi.Equals("mz"))
                                {
                                    if (double.Parse(Form1denglu.main.getshuju()) > 0 && double.Parse(Form1denglu.main.getshuju2()) <= 0)
                                    {
                                        textBox10.Text = "1号秤";
                                        // quzhong takes the reading times 1000 unless xiaoshuweis
                                        // is "1", in which case it takes the reading as is:
                                        // "12.34" gives 12340 or 12.34. The textBox8 text follows
                                        // a second rule. It is the plain parsed number unless
                                        // xiaoshuweis is "1". In that case it stays unchanged for
                                        // kgdun "kg", or for "吨" it is divided by 1000 and
                                        // formatted with zhongliangweishu decimals: 12340 with "2"
                                        // gives "12.34". Any other kgdun leaves textBox8 as it
                                        // was.
                                        if (Form1denglu.main.xiaoshuweis != "1")
                                        {
                                            quzhong = double.Parse(Form1denglu.main.getshuju().Trim()) * 1000;
                                        }
                                        else
                                        {
                                            quzhong = double.Parse(Form1denglu.main.getshuju().Trim());
                                        }
                                        if (Form1denglu.main.xiaoshuweis != "1")
                                        {
                                            textBox8.Text = double.Parse(Form1denglu.main.getshuju().Trim()).ToString();
                                        }
                                        else if (Form1denglu.main.kgdun == "kg")
                                        {
                                            textBox8.Text = double.Parse(Form1denglu.main.getshuju().Trim()).ToString();
                                        }
                                        else if (Form1denglu.main.kgdun == "吨")
                                        {
                                            textBox8.Text = (double.Parse(Form1denglu.main.getshuju().Trim()) / 1000).ToString
                                                ("F" + Form1denglu.main.zhongliangweishu);
                                        }

                                    }
                                    else if (double.Parse(Form1denglu.main.getshuju2()) > 0 && double.Parse(Form1denglu.main.getshuju()) <= 0)
                                    {
                                        textBox10.Text = "2号秤";
                                        if (Form1denglu.main.xiaoshuweis2 != "1")
                                        {
                                            quzhong = double.Parse(Form1denglu.main.getshuju2().Trim()) * 1000;
                                        }
                                        else
                                        {
                                            quzhong = double.Parse(Form1denglu.main.getshuju2().Trim());
                                        }
                                        if (Form1denglu.main.xiaoshuweis != "1")
                                        {
                                            textBox8.Text = double.Parse(Form1denglu.main.getshuju2().Trim()).ToString();
                                        }
                                        else if (Form1denglu.main.kgdun == "kg")
                                        {
                                            textBox8.Text = double.Parse(Form1denglu.main.getshuju2().Trim()).ToString();
                                        }
                                        else if (Form1denglu.main.kgdun == "吨")
                                        {
                                            textBox8.Text = (double.Parse(Form1denglu.main.getshuju2().Trim()) / 1000).ToString
                                                ("F" + Form1denglu.main.zhongliangweishu);
                                        }
                                    }
                                    else if (textBox10.Text.Trim() == "1号秤")
                                    {
                                        if (Form1denglu.main.xiaoshuweis != "1")
                                        {
                                            textBox8.Text = double.Parse(Form1denglu.main.getshuju().Trim()).ToString();
                                        }
                                        else if (Form1denglu.main.kgdun == "kg")
                                        {
                                            textBox8.Text = double.Parse(Form1denglu.main.getshuju().Trim()).ToString();
                                        }
                                        else if (Form1denglu.main.kgdun == "吨")
                                        {
                                            textBox8.Text = (double.Parse(Form1denglu.main.getshuju().Trim()) / 1000).ToString
                                                ("F" + Form1denglu.main.zhongliangweishu);
                                        }

                                        if (Form1denglu.main.xiaoshuweis != "1")
                                        {
                                            quzhong = double.Parse(Form1denglu.main.getshuju().Trim()) * 1000;
                                        }
                                        else
                                        {
                                            quzhong = double.Parse(Form1denglu.main.getshuju().Trim());
                                        }
                                    }

                                    else if (textBox10.Text.Trim() == "2号秤")
                                    {
                                        if (Form1denglu.main.xiaoshuweis != "1")
                                        {
                                            textBox8.Text = double.Parse(Form1denglu.main.getshuju2().Trim()).ToString();
                                        }
                                        else if (Form1denglu.main.kgdun == "kg")
                                        {
                                            textBox8.Text = double.Parse(Form1denglu.main.getshuju2().Trim()).ToString();
                                        }
                                        else if (Form1denglu.main.kgdun == "吨")
                                        {
                                            textBox8.Text = (double.Parse(Form1denglu.main.getshuju2().Trim()) / 1000).ToString
                                                ("F" + Form1denglu.main.zhongliangweishu);
                                        }
                                        if (Form1denglu.main.xiaoshuweis2 != "1")
                                        {
                                            quzhong = double.Parse(Form1denglu.main.getshuju2().Trim()) * 1000;
                                        }
                                        else
                                        {
                                            quzhong = double.Parse(Form1denglu.main.getshuju2().Trim());
                                        }
                                    }
                                    // textBox8 already holds the reading when this test runs, so a
                                    // negative value stays visible while the message asks for
                                    // zeroing. A blank textBox8 makes double.Parse throw, which
                                    // jumps to the catch below and skips the deduction and fee
                                    // steps.
                                    if (double.Parse(textBox8.Text) < 0)
                                    {
                                        MessageBox.Show("请置零后再进行称重！");
                                    }
                                    else
                                    {
                                        // Accepting the mz weight stamps maozhongsibangl with the
                                        // name field and maozhongshijianl with the current time to
                                        // the second, and turns button5 green with focus.
                                        maozhongsibangl.Text = name;
                                        maozhongshijianl.Text = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                                        button5.Enabled = true;
                                        button5.BackColor = Color.PaleGreen;
                                        button5.Focus();
                                        // A net is computed only when textBox1 already holds a pz
                                        // weight. Commas are removed first, so "35,000" minus
                                        // "12,000" gives 23000. Without a pz weight, label23 is
                                        // left untouched.
                                        if (textBox1.Text.Trim().Length > 0)
                                        {
                                            double ciduan = 0;
                                            label2.Text = "过磅单";
                                            ciduan = double.Parse(textBox8.Text.Replace(",", "").Trim()) - double.Parse(textBox1.Text.Replace(",", "").Trim());
                                            // A non-positive difference means the two weights sit
                                            // in the wrong fields. Yes swaps the sibang labels,
                                            // the time labels and the two weights, then
                                            // recomputes. For example, textBox8 "8000" and
                                            // textBox1 "15000" become 15000 and 8000, so label23
                                            // shows 7000. button4 is disabled afterwards.
                                            if (ciduan <= 0)
                                            {
                                                if (MessageBox.Show(Form1denglu.main.maozhongname + "小于" + Form1denglu.main.pizhongname
                                                    + "你是否要置换！慎重选择！",
                                                     "严重错误！", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes)
                                                {
                                                    string ss1 = maozhongsibangl.Text;
                                                    maozhongsibangl.Text = pizhongsibangl.Text;
                                                    pizhongsibangl.Text = ss1;

                                                    string ss2 = maozhongshijianl.Text;
                                                    maozhongshijianl.Text = pizhongshijianl.Text;
                                                    pizhongshijianl.Text = ss2;
                                                    string s3 = "";
                                                    string s4 = "";
                                                    s3 = textBox8.Text.Trim();
                                                    s4 = textBox1.Text.Trim();
                                                    textBox8.Text = s4;
                                                    textBox1.Text = s3;
                                                    double xsz = double.Parse(textBox8.Text.Replace(",", "").Trim())
                                                        - double.Parse(textBox1.Text.Replace(",", "").Trim());

                                                    // label23 uses the default number format for kgdun
                                                    // "kg" and zhongliangweishu fixed decimals
                                                    // otherwise; 7 with zhongliangweishu "2" gives
                                                    // "7.00".
                                                    if (Form1denglu.main.kgdun == "kg")
                                                    {
                                                        label23.Text = xsz.ToString();
                                                    }
                                                    else
                                                    {
                                                        label23.Text = xsz.ToString("F" + Form1denglu.main.zhongliangweishu);
                                                    }
                                                    button4.Enabled = false;
                                                    button4.BackColor = Color.Transparent;
                                                }
                                                else
                                                {
                                                    // No abandons this weighing. It clears the entry
                                                    // fields, labels and check boxes, resets textBox3 to
                                                    // the zimu prefix with the caret after it, and
                                                    // disables button5. The method still runs on into
                                                    // the deduction, over-limit and fee steps below with
                                                    // these emptied fields.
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
                                                    pizhongshijianl.Text = "";
                                                    pizhongsibangl.Text = "";
                                                    liushuihaol.Text = "";
                                                    checkBox1.Enabled = false;
                                                    checkBox2.Enabled = false;
                                                    checkBox1.Checked = false;
                                                    checkBox2.Checked = false;
                                                    comboBox5.Text = "";
                                                    textBox7.Text = "";
                                                    button5.BackColor = Color.Transparent;
                                                    textBox3.Focus();
                                                    textBox3.SelectionStart = textBox3.Text.Length;
                                                }

                                            }
                                            else
                                            {
                                                // A positive difference is shown in the format
                                                // chosen by kgdun, and button5 is enabled again so
                                                // the record can be saved.
                                                if (Form1denglu.main.kgdun == "kg")
                                                {
                                                    label23.Text = ciduan.ToString();
                                                }
                                                else
                                                {
                                                    label23.Text = ciduan.ToString("F" + Form1denglu.main.zhongliangweishu);
                                                }

                                                button5.Enabled = true;
                                                button5.Focus();
                                                button5.BackColor = Color.PaleGreen;
                                            }
                                        }

                                    }
                                }
                                else if (maopi.Equals("pz"))
                                {
                                    // The pz pass mirrors the mz pass but writes into textBox1 and
                                    // takes the difference against textBox8. Scale choice, quzhong
                                    // and the kgdun formatting follow the same rules as on the mz
                                    // side.
                                    if (double.Parse(Form1denglu.main.getshuju()) > 0 && double.Parse(Form1denglu.main.getshuju2()) <= 0)
                                    {
                                        textBox10.Text = "1号秤";
                                        if (Form1denglu.main.xiaoshuweis != "1")
                                        {
                                            textBox1.Text = double.Parse(Form1denglu.main.getshuju().Trim()).ToString();
                                        }
                                        else if (Form1denglu.main.kgdun == "kg")
                                        {
                                            textBox1.Text = double.Parse(Form1denglu.main.getshuju().Trim()).ToString();
                                        }
                                        else if (Form1denglu.main.kgdun == "吨")
                                        {
                                            textBox1.Text = (double.Parse(Form1denglu.main.getshuju().Trim()) / 1000).ToString
                                                ("F" + Form1denglu.main.zhongliangweishu);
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
                                            quzhong = double.Parse(Form1denglu.main.getshuju().Trim());
                                        }
                                    }
                                    else if (double.Parse(Form1denglu.main.getshuju2()) > 0 && double.Parse(Form1denglu.main.getshuju()) <= 0)
                                    {
                                        textBox10.Text = "2号秤";
                                        if (Form1denglu.main.xiaoshuweis != "1")
                                        {
                                            textBox1.Text = double.Parse(Form1denglu.main.getshuju2().Trim()).ToString();
                                        }
                                        else if (Form1denglu.main.kgdun == "kg")
                                        {
                                            textBox1.Text = double.Parse(Form1denglu.main.getshuju2().Trim()).ToString();
                                        }
                                        else if (Form1denglu.main.kgdun == "吨")
                                        {
                                            textBox1.Text = (double.Parse(Form1denglu.main.getshuju2().Trim()) / 1000).ToString
                                                ("F" + Form1denglu.main.zhongliangweishu);
                                        }
                                        if (Form1denglu.main.qiyongshurupizhong == "1")
                                        {
                                            textBox1.Text = textBox1.Text;

                                        }
                                        if (Form1denglu.main.xiaoshuweis2 != "1")
                                        {
                                            quzhong = double.Parse(Form1denglu.main.getshuju2().Trim()) * 1000;
                                        }
                                        else
                                        {
                                            quzhong = double.Parse(Form1denglu.main.getshuju2().Trim());
                                        }

                                    }
                                    else
                                    {
                                        // Both readings are positive here (or neither is), so
                                        // textBox10 decides the scale. Any other text in it leaves
                                        // textBox1 unchanged.
                                        if (textBox10.Text == "1号秤")
                                        {

                                            if (Form1denglu.main.xiaoshuweis != "1")
                                            {
                                                textBox1.Text = double.Parse(Form1denglu.main.getshuju().Trim()).ToString();
                                            }
                                            else if (Form1denglu.main.kgdun == "kg") 
                                            {
                                                textBox1.Text = double.Parse(Form1denglu.main.getshuju().Trim()).ToString();
                                            }
                                            else if (Form1denglu.main.kgdun == "吨") 
                                            {
                                                textBox1.Text = (double.Parse(Form1denglu.main.getshuju().Trim()) / 1000).ToString
                                                    ("F" + Form1denglu.main.zhongliangweishu);
                                            }

                                            if (Form1denglu.main.xiaoshuweis != "1")
                                            {
                                                quzhong = double.Parse(Form1denglu.main.getshuju().Trim()) * 1000;
                                            }
                                            else
                                            {
                                                quzhong = double.Parse(Form1denglu.main.getshuju().Trim());
                                            }


                                        }
                                        else if (textBox10.Text == "2号秤")
                                        {
                                            if (Form1denglu.main.xiaoshuweis != "1")
                                            {
                                                textBox1.Text = double.Parse(Form1denglu.main.getshuju2().Trim()).ToString();
                                            }
                                            else if (Form1denglu.main.kgdun == "kg")
                                            {
                                                textBox1.Text = double.Parse(Form1denglu.main.getshuju2().Trim()).ToString();
                                            }
                                            else if (Form1denglu.main.kgdun == "吨")
                                            {
                                                textBox1.Text = (double.Parse(Form1denglu.main.getshuju2().Trim()) / 1000).ToString
                                                    ("F" + Form1denglu.main.zhongliangweishu);
                                            }

                                            if (Form1denglu.main.xiaoshuweis2 != "1")
                                            {
                                                quzhong = double.Parse(Form1denglu.main.getshuju2().Trim()) * 1000;
                                            }
                                            else
                                            {
                                                quzhong = double.Parse(Form1denglu.main.getshuju2().Trim());
                                            }
                                        }
                                        if (Form1denglu.main.qiyongshurupizhong == "1")
                                        {
                                            textBox1.Text = textBox1.Text;

                                        }
                                    }
                                    // As on the mz side, a negative textBox1 only raises a
                                    // message, and textBox1 keeps the negative reading.
                                    if (double.Parse(textBox1.Text) < 0)
                                    {
                                        MessageBox.Show("请按仪表的置零键后再进行称重！");
                                    }
                                    else
                                    {
                                        // Accepting the pz weight stamps pizhongshijianl and
                                        // pizhongsibangl. A net is computed only if textBox8
                                        // already holds an mz weight.
                                        pizhongshijianl.Text = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                                        pizhongsibangl.Text = name;
                                        button5.Enabled = true;
                                        button5.BackColor = Color.PaleGreen;
                                        if (textBox8.Text.Length > 0)
                                        {
                                            label2.Text = "过磅单";
                                            double ciduan = 0;
                                            ciduan = double.Parse(textBox8.Text.Replace(",", "").Trim()) - double.Parse(textBox1.Text.Replace(",", "").Trim());
                                            // Same swap offer as on the mz side. For example,
                                            // textBox8 "9000" and textBox1 "14000" give -5000
                                            // here, and after Yes label23 shows 14000 minus 9000,
                                            // which is 5000.
                                            if (ciduan <= 0)
                                            {
                                                if (MessageBox.Show(Form1denglu.main.maozhongname + "小于" + Form1denglu.main.pizhongname
                                                    + "你是否要置换！慎重选择！",
                                                     "严重错误！", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes)
                                                {
                                                    string ss1 = maozhongsibangl.Text;
                                                    maozhongsibangl.Text = pizhongsibangl.Text;
                                                    pizhongsibangl.Text = ss1;

                                                    string ss2 = maozhongshijianl.Text;
                                                    maozhongshijianl.Text = pizhongshijianl.Text;
                                                    pizhongshijianl.Text = ss2;

                                                    string s3 = "";
                                                    string s4 = "";
                                                    s3 = textBox8.Text.Trim();
                                                    s4 = textBox1.Text.Trim();
                                                    textBox8.Text = s4.Trim();
                                                    textBox1.Text = s3.Trim();
                                                    double xsz = double.Parse(textBox8.Text.Replace(",", "").Trim())
                                                             - double.Parse(textBox1.Text.Replace(",", "").Trim());

                                                    if (Form1denglu.main.kgdun == "kg")
                                                    {
                                                        label23.Text = xsz.ToString();
                                                    }
                                                    else
                                                    {
                                                        label23.Text = xsz.ToString("F" + Form1denglu.main.zhongliangweishu);
                                                    }
                                                    button4.Enabled = false;
                                                    button4.BackColor = Color.Transparent;
                                                }
                                                else
                                                {
                                                    // Clearing on No matches the mz side, except that
                                                    // textBox9 is also set to "0". Each side leaves its
                                                    // own just-stamped sibang label filled.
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
                                                    textBox9.Text = "0";
                                                    maozhongshijianl.Text = "";
                                                    maozhongsibangl.Text = "";
                                                    liushuihaol.Text = "";
                                                    checkBox1.Enabled = false;
                                                    checkBox2.Enabled = false;
                                                    checkBox1.Checked = false;
                                                    checkBox2.Checked = false;
                                                    comboBox5.Text = "";
                                                    textBox7.Text = "";
                                                    button5.BackColor = Color.Transparent;
                                                    textBox3.Focus();
                                                    textBox3.SelectionStart = textBox3.Text.Length;
                                                }

                                            }
                                            else
                                            {
                                                // A positive difference is formatted as on the mz
                                                // side, and button5 turns green with focus for
                                                // saving.
                                                if (Form1denglu.main.kgdun == "kg")
                                                {
                                                    label23.Text = ciduan.ToString();
                                                }
                                                else
                                                {
                                                    label23.Text = ciduan.ToString("F" + Form1denglu.main.zhongliangweishu);
                                                }

                                                button5.Enabled = true;
                                                button5.BackColor = Color.PaleGreen;
                                                button5.Focus();
                                            }
                                        }

                                    }
                                }
                                // With no deduction in textBox5, label38 (net after deductions) is
                                // the same as the net in label23. A non-empty textBox5 must parse as a number,
                                // or the inner catch skips every step below, including the fees.
                                if (textBox5.Text.Trim().Length == 0 || double.Parse(textBox5.Text.Trim()) == 0)
                                {
                                    label38.Text = label23.Text.Trim();
                                }
                                // With qiyonglingkou "1", an empty textBox5 is filled with "0",
                                // and m takes shizhong of the positive net, passed through
                                // ToString and double.Parse. A negative label38 then shows an
                                // error, calls qingchu, and resets textBox9 and textBox3. The
                                // label25 step below still runs afterwards.
                                if (Form1denglu.main.qiyonglingkou == "1")
                                {
                                    if (textBox5.Text.Trim().Length == 0)
                                    {
                                        textBox5.Text = "0";
                                    }
                                    double m = 0;
                                    if (label23.Text.Trim().Length > 0 && double.Parse(label23.Text.Trim()) > 0)
                                    {
                                        m = double.Parse(shizhong(double.Parse(label23.Text.Trim().Replace(",", ""))).ToString());
                                    }

                                    if (label38.Text.Trim().Length > 0 && double.Parse(label38.Text.Trim()) < 0)
                                    {
                                        MessageBox.Show("扣重不符合逻辑!净重扣杂后出现负值!");
                                        qingchu();
                                        textBox9.Text = "0";
                                        textBox3.Text = Form1denglu.main.zimu.Trim();
                                        textBox3.Focus();
                                        textBox3.SelectionStart = textBox3.Text.Length;

                                    }
                                    // label25 is filled by Daxie.daxie from m when m is positive,
                                    // otherwise from label23's own number; an empty label23 leaves
                                    // label25 as it was.
                                    if (m > 0)
                                    {
                                        label25.Text = Daxie.daxie(m);
                                    }
                                    else if (label23.Text.Trim().Length > 0)
                                    {
                                        label25.Text = Daxie.daxie(double.Parse(label23.Text.Trim()));
                                    }
                                }
                                else
                                {

                                    // Without qiyonglingkou, label25 follows label23 whenever
                                    // label23 has text.
                                    if (label23.Text.Trim().Length > 0)
                                    {

                                        label25.Text = Daxie.daxie(double.Parse(label23.Text.Trim()));
                                    }
                                }


                                try
                                {
                                    // Mode qiyongchaoxian "2" measures the net in label23 against
                                    // chaoxianzhong. With a limit of 30000 and a net of 32000, the
                                    // Chaoxianle dialog opens with the plate, the limit and the
                                    // net, and its answer comes back in result. This inner try has
                                    // its own empty catch, so a failure here does not skip the fee
                                    // steps.
                                    if (Form1denglu.main.qiyongchaoxian == "2" && chaoxianzhong > 0 
                                        && label23.Text.Trim().Length > 0 && double.Parse(label23.Text.Trim()) > 0 &&  
                                        double.Parse(label23.Text.Trim()) > chaoxianzhong)
                                    {
                                        String result = "";
                                        Chaoxianle cx = new Chaoxianle(chehaoBox.Text.Trim() + textBox3.Text.Trim(),
                                            chaoxianzhong.ToString(), label23.Text.Trim());
                                        cx.ShowDialog(this, ref result);
                                        // Under chaoxianbaocun "3", answer "0" clears the form
                                        // through qingchu and blanks textBox3. Any other answer
                                        // replaces the net with the limit, so the example above
                                        // leaves 30000 in label23. label38 is refreshed when there
                                        // is no deduction, and label25 is recomputed from shizhong
                                        // of the limit, or from the limit itself.
                                        if (Form1denglu.main.chaoxianbaocun == "3")
                                        {
                                            if (result == "0")
                                            {
                                                qingchu();
                                                textBox3.Text = "";
                                            }
                                            else
                                            {
                                                label23.Text = chaoxianzhong.ToString();
                                                if (textBox5.Text.Trim().Length == 0 || double.Parse(textBox5.Text.Trim()) == 0)
                                                {
                                                    label38.Text = label23.Text.Trim();
                                                }
                                                double m = Form1denglu.main.qiyonglingkou == "1" ? double.Parse(shizhong(chaoxianzhong).ToString()) : 0;
                                                label25.Text = Daxie.daxie(m > 0 ? m : chaoxianzhong);
                                                button5.Focus();
                                            }
                                        }
                                        else
                                        {
                                            // In the other chaoxianbaocun modes, answer "0" clears
                                            // the form as above. Any other answer keeps the
                                            // over-limit net and only moves focus to button5.
                                            if (result == "0")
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
                                catch { }


                                // A fee is charged only when kaiqishoufei is not "0" or
                                // qiyongdanjia is "1". zongzhongshoufei "1" bases it on the weight
                                // just taken: textBox8 on an mz pass, or textBox1 (only when
                                // positive) on a pz pass, with label39 then copied from textBox9.
                                // maozhongshoufei "1" always uses textBox8, and otherwise the net
                                // is used. This block calls shoufei at most once per pass.
                                if (Form1denglu.main.qiyonglingkou == "1")
                                {
                                    if (!Form1denglu.main.kaiqishoufei.Equals("0") || Form1denglu.main.qiyongdanjia.Equals("1"))//启用收费功能
                                    {
                                        if (Form1denglu.main.zongzhongshoufei == "1")
                                        {
                                            if (maopi == "mz")
                                            {
                                                if (textBox8.Text.Trim().Length > 0)
                                                {
                                                    shoufei(double.Parse(textBox8.Text.Trim().Replace(",", "")));
                                                }
                                            }
                                            else
                                            {
                                                if (textBox1.Text.Trim().Length > 0 && double.Parse(textBox1.Text.Trim()) > 0)
                                                {
                                                    shoufei(double.Parse(textBox1.Text.Trim()));
                                                    label39.Text = textBox9.Text.Trim();
                                                }
                                            }

                                        }
                                        else if (Form1denglu.main.maozhongshoufei == "1")
                                        {
                                            if (textBox8.Text.Trim().Length > 0)
                                            {
                                                shoufei(double.Parse(textBox8.Text.Trim().Replace(",", "")));
                                            }
                                        }
                                        else
                                        {
                                            // With qiyonglingkou the net basis is label38, the
                                            // value after deductions; the branch without
                                            // qiyonglingkou uses label23 instead.
                                            if (label38.Text.Trim().Length > 0)
                                            {
                                                shoufei(double.Parse(label38.Text.Trim().Replace(",", "")));
                                            }
                                        }
                                    }
                                }
                                else
                                {

                                    // Same fee selection as above but without deductions, so the
                                    // net basis is label23 rather than label38.
                                    if (!Form1denglu.main.kaiqishoufei.Equals("0") || Form1denglu.main.qiyongdanjia.Equals("1"))//启用收费功能
                                    {
                                        if (Form1denglu.main.zongzhongshoufei.Equals("1"))
                                        {
                                            if (maopi == "mz")
                                            {
                                                if (textBox8.Text.Trim().Length > 0)
                                                {
                                                    shoufei(double.Parse(textBox8.Text.Trim().Replace(",", "")));
                                                }
                                            }
                                            else
                                            {
                                                if (textBox1.Text.Trim().Length > 0 && double.Parse(textBox1.Text.Trim()) > 0)
                                                {
                                                    shoufei(double.Parse(textBox1.Text.Trim()));
                                                    label39.Text = textBox9.Text.Trim();
                                                }
                                            }
                                        }
                                        else if (Form1denglu.main.maozhongshoufei == "1")
                                        {
                                            if (textBox8.Text.Trim().Length > 0)
                                            {
                                                shoufei(double.Parse(textBox8.Text.Trim().Replace(",", "")));
                                            }
                                        }
                                        else
                                        {
                                            if (label23.Text.Trim().Length > 0)
                                            {
                                                shoufei(double.Parse(label23.Text.Trim().Replace(",", "")));
                                            }
                                        }
                                    }
                                }


                            }
                            catch { }

                            //如果启用超限设置 并且不是回皮
                            try
                            {
                                // qiyongchaoxian "1" checks the mz weight itself, and only on an
                                // mz pass. This try runs even when the weighing try above ended in
                                // its catch. A limit of 40000 with textBox8 at 43000 opens the
                                // Chaoxianle dialog with the plate, the limit and the weight.
                                if (maopi.Equals("mz") && Form1denglu.main.qiyongchaoxian == "1"
                                    && chaoxianzhong > 0 && textBox8.Text.Trim().Length > 0 
                                    && double.Parse(textBox8.Text.Trim()) > 0 && double.Parse(textBox8.Text.Trim()) > chaoxianzhong)
                                {
                                    String result = "";
                                    Chaoxianle cx = new Chaoxianle(chehaoBox.Text.Trim() + textBox3.Text.Trim(),
                                        chaoxianzhong.ToString(), textBox8.Text.Trim());
                                    cx.ShowDialog(this, ref result);
                                    if (Form1denglu.main.chaoxianbaocun == "3")
                                    {
                                        if (result == "0")
                                        {
                                            qingchu();
                                            textBox3.Text = "";
                                        }
                                        else
                                        {
                                            // In mode "3" with an answer other than "0", the mz
                                            // weight is capped at the limit and the net is rebuilt
                                            // from it: with textBox1 at 12000, textBox8 becomes
                                            // "40000" and label23 shows 28000. label38 follows
                                            // when there is no deduction. label25 comes from
                                            // shizhong of the net when qiyonglingkou is "1" and
                                            // the net is positive, and from the net otherwise.
                                            textBox8.Text = chaoxianzhong.ToString();
                                            if (textBox1.Text.Trim().Length > 0)
                                            {
                                                double ciduan = chaoxianzhong - double.Parse(textBox1.Text.Replace(",", "").Trim());
                                                label23.Text = Form1denglu.main.kgdun == "kg" ? ciduan.ToString() : ciduan.ToString("F" + Form1denglu.main.zhongliangweishu);
                                                if (textBox5.Text.Trim().Length == 0 || double.Parse(textBox5.Text.Trim()) == 0)
                                                {
                                                    label38.Text = label23.Text.Trim();
                                                }
                                                double m = Form1denglu.main.qiyonglingkou == "1" && ciduan > 0 ? double.Parse(shizhong(ciduan).ToString()) : 0;
                                                label25.Text = Daxie.daxie(m > 0 ? m : ciduan);
                                            }
                                            // The fee is charged again from the capped values. In
                                            // total or mz fee mode it uses the limit itself;
                                            // otherwise it uses label38 with qiyonglingkou or
                                            // label23 without. An empty basis text skips the
                                            // charge.
                                            if (!Form1denglu.main.kaiqishoufei.Equals("0") || Form1denglu.main.qiyongdanjia.Equals("1"))
                                            {
                                                if (Form1denglu.main.zongzhongshoufei.Equals("1") || Form1denglu.main.maozhongshoufei == "1")
                                                {
                                                    shoufei(chaoxianzhong);
                                                }
                                                else
                                                {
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
                                        // Outside mode "3", answer "0" clears the form, and any
                                        // other answer keeps the weight as taken and focuses
                                        // button5.
                                        if (result == "0")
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
                            catch { }

                            // sunhao runs on every pass that got through the stability gate,
                            // including after a negative-reading message, a cleared form, or a
                            // failure swallowed by either catch above.
                            sunhao();
                        }
                        else
                        {
                            // When the stability gate fails, only this message is shown; no field,
                            // label or button state is changed on this press.
                            MessageBox.Show("重量不稳定！");
                        }
                    }
                }
            }
            catch { }
        }
    }
}
