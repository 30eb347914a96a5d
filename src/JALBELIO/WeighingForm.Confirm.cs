/*
 * Confirms a weighing on the form by reading two scale readings from Form1denglu.main and running
 * them through a long else-if chain of checks. Each check either stops with a message or lets the
 * confirm go on to fill the gross (textBox8) or tare (textBox1) weight, the net (label23), the net
 * after deduction (label38), label25, fees and volume. maopi picks the side being weighed: "mz"
 * for gross, "pz" for tare. Several checks ask the operator and, on acceptance, set a guard such
 * as PromptAllowed, tongyi or textBox10 and call queding() again, so the whole chain reruns with
 * that check passed. Settings arrive as text flags, and every exception ends in an empty catch, so
 * a failed parse stops work without a message.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Printing;
using System.Data;//引入这个命名空间 使用Dataset对象。
using System.Data.OleDb;
using System.IO.Ports;
using System.Diagnostics.Eventing;
using JRO;
using Microsoft.Office.Interop.Excel;


namespace JALBELIO
{
    public partial class WeighingForm : ImeForm
    {

        /// <summary>
        /// Runs once per confirm and reports only through message boxes, dialogs and the controls
        /// it fills. It re-enters itself: accepted prompts call queding() again, and the guard
        /// fields keep the second pass from asking the same question.
        /// </summary>
        public void queding()
        {

            // Every step sits inside this try. Its empty catch means any exception, such as
            // double.Parse on a non-numeric setting or reading, silently ends the confirm and
            // leaves whatever controls were already filled.
            try
            {
                // lopp stays a zero TimeSpan when the stored time can't be parsed, so the
                // day-based clock checks below then see 0 days and do not fire.
                TimeSpan lopp = new TimeSpan();

                try
                {
                    // xitongshijian is a stored timestamp text on the main form. It is compared
                    // with the current clock to detect a PC date that has moved.
                    DateTime time2 = DateTime.Parse(Form1denglu.main.xitongshijian);

                    // Formatting the current time to whole seconds and parsing it back drops the
                    // sub-second part, so both sides of the subtraction have the same precision.
                    DateTime time1 = DateTime.Parse(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));


                    // The result is positive when the clock is ahead of the stored time. Days
                    // truncates toward zero: 36 hours ahead gives 1, 20 hours behind gives 0 and
                    // 30 hours behind gives -1.
                    lopp = time1.Subtract(time2);
                }
                catch
                {
                }


                //1：运行校验规则 寻找未完成的毛重

                OleDbConnection conn1 = new OleDbConnection(Form1denglu.main.SQL);

                // Only the side being weighed is queried. Gross mode refreshes GrossIndex and tare
                // mode refreshes TareIndex; the other field keeps whatever value it last held, and
                // both are read further down.
                if (maopi == "mz")
                {
                    // Counts records for this vehicle whose wancheng is '0'. The vehicle key is
                    // chehaoBox and textBox3 joined after trimming, e.g. "AB" and "123" match
                    // chehao "AB123".
                    string str1 = "select count(*) from chengzhong where chehao= ? and wancheng='0' ";//服务器兼用


                    try
                    {
                        OleDbCommand acmd2 = new OleDbCommand(str1, conn1);
                        // OleDb uses positional ? markers, so the parameter name is ignored and
                        // only the order of the AddWithValue calls matters.
                        acmd2.Parameters.AddWithValue("?", chehaoBox.Text.Trim() + textBox3.Text.Trim());

                        conn1.Open();
                        // If the open, the query or the cast throws, the empty catch leaves
                        // GrossIndex at its value from the previous confirm.
                        GrossIndex = (int)acmd2.ExecuteScalar();

                        conn1.Close();
                    }
                    catch
                    {


                    }
                    finally
                    {

                        {
                            // finally closes the connection again so it is released even when the
                            // query fails. Closing an already closed connection is allowed.
                            conn1.Close();

                        }
                    }



                }
                else if (maopi == "pz")
                {
                    // Tare mode counts this vehicle's records with wancheng '2' into TareIndex,
                    // using the same joined key.
                    string str2 = "select count(*) from chengzhong where chehao= ? and wancheng = '2' ";//服务器兼容

                    try
                    {

                        OleDbCommand acmd = new OleDbCommand(str2, conn1);
                        acmd.Parameters.AddWithValue("?", chehaoBox.Text.Trim() + textBox3.Text.Trim());
                        conn1.Open();
                        // On failure TareIndex keeps its previous value.
                        TareIndex = (int)acmd.ExecuteScalar();
                        conn1.Close();
                    }
                    catch
                    {
                    }
                    finally
                    {

                        // Same release rule as the gross query: Close runs whether or not the
                        // query succeeded.
                        conn1.Close();


                    }

                }




                // Warns when the clock has jumped forward. Shijianchayi shows the day gap when
                // getshuliang() is above 1, the gap exceeds jingshiri days and shijianyujing is
                // "1". It only warns, and the chain below still runs. Example: with jingshiri "7",
                // a 9-day gap opens it but a 7-day gap does not. A non-numeric jingshiri throws
                // and ends the confirm.
                if (Form1denglu.main.getshuliang() > 1 && lopp.Days > double.Parse(Form1denglu.main.jingshiri) && Form1denglu.main.shijianyujing == "1")
                {

                    // The dialog is modal, so the checks below wait until it is closed.
                    Form shi = new Shijianchayi(lopp.Days);
                    shi.ShowDialog();



                }




                // This repeats the test of the block above. When it holds, the warning opens a
                // second time after the first one is closed.
                if (Form1denglu.main.getshuliang() > 1 && lopp.Days > double.Parse(Form1denglu.main.jingshiri) && Form1denglu.main.shijianyujing == "1")
                {

                    Form shi = new Shijianchayi(lopp.Days);
                    shi.ShowDialog();



                }






                // From here one else-if chain decides the outcome, and only the first matching
                // branch runs. When both readings are the text "000000", no scale data has
                // arrived, so the message explains the setup and the form closes. The test
                // compares text, so a reading like "0" goes on to the numeric zero check instead.
                if (Form1denglu.main.getshuju().Equals("000000") && Form1denglu.main.getshuju2().Equals("000000"))
                {
                    MessageBox.Show("如初次使用： 请用管理员登陆 在程序的主界面 按F4键 通讯设置！", "1:仪表未打开？2:COM口损坏？3:未设置通讯？");
                    this.Close();


                }

                else if (textBox3.TextLength == 0)
                {
                    // A blank textBox3 stops the confirm. chehaoname supplies the field name used
                    // in the prompt.
                    MessageBox.Show("请输入" + Form1denglu.main.chehaoname, "提示警告！");
                }
                else if (double.Parse(Form1denglu.main.getshuju()) == 0.0 && double.Parse(Form1denglu.main.getshuju2()) == 0.0)
                {

                    // Both readings parse to zero, e.g. "0.0" and "000000", so there is nothing to
                    // weigh. A non-numeric reading throws on the test above and the outer catch
                    // ends the confirm silently.
                    MessageBox.Show("0 值为无效数值 不能称重！");


                }
                else if ((Form1denglu.main.getshuliang() > 1 && lopp.Days < 0 && Form1denglu.main.yanlijingshi == "1"))
                {
                    // Blocks when the clock is at least one whole day behind the stored time
                    // (lopp.Days below 0) and yanlijingshi is "1". Unlike the forward warning
                    // above, this branch ends the confirm.
                    Form shi = new Shijianchayi(lopp.Days);
                    shi.ShowDialog();


                }


                else if (Form1denglu.main.qiangzhicoms == "1" && double.Parse(DateTime.Now.ToString("yyyy")) < double.Parse(Form1denglu.main.comsshijian))
                {


                    // Blocks when qiangzhicoms is "1" and the current four-digit year, compared as
                    // a number, is below the number held in comsshijian.
                    MessageBox.Show("当前电脑时间为: " + DateTime.Now.ToString("yyyy-MM-dd") + "  系统日期不正常!!!!不允许过磅!!!!!", "请先将 电脑日期 修改为正常!");



                }





                else if (LimitInfo.Length > 0)
                {
                    // LimitInfo is filled outside this method. Any non-empty text stops the
                    // confirm and is shown as the reason.
                    MessageBox.Show(LimitInfo, "二次过磅警告!!");

                }

                else if (Form1denglu.main.qiyongkongzhi == "1" && Form1denglu.main.xieruyichang == "0" && !Form1denglu.main.kongzhikai)//启用了控制器信号线检测，但串口的特点是如果没检测到，没有任何返回
                {
                    // Blocks when the control box is on, xieruyichang is "0" and kongzhikai is
                    // false. With xieruyichang "1", the same state reaches the acceptance dialog
                    // further down instead.
                    MessageBox.Show("您启用了红绿灯或红外对射功能，但是设备未检测到信号！请检查！！！", "设备异常！！！检查控制箱电源是否开启？");

                }
                else if (Form1denglu.main.qiyongkongzhi == "1" && Form1denglu.main.moshi != "1" && !Form1denglu.main.duishe)
                {
                    // With the control box on and moshi anything but "1", a false duishe stops the
                    // confirm with a warning that the vehicle is not fully on the scale or
                    // something blocks the beams.
                    MessageBox.Show("车辆不完整上磅，或有异常遮挡！！！请检查！！！", "对射异常！！！！！！！！！！");

                }
                else if (Form1denglu.main.qiyongkongzhi == "1" && Form1denglu.main.yicunflg)
                {

                    // yicunflg means a weight is already stored and the scale has not gone back to
                    // empty. The return ends the confirm here.
                    MessageBox.Show("本车重量已存！地磅尚未清零！请先空秤，再过磅！", "非法过磅警告!!");

                    return;




                }











                //暂存相同车号  一定要不是空白 否则分数据类型出异常函数直接终止
                else if (GrossIndex > 0 && PromptAllowed == false)//未完成的毛重检测到会进入
                {
                    //显示相关相似信息，供读者知悉，操作
                    if (Form1denglu.main.chongfu == "2")
                    {
                        // An unfinished gross record exists and the operator hasn't accepted it
                        // yet. chongfu picks the handling: "2" asks whether to take another gross,
                        // "3" asks to replace, "1" asks to delete the old record and add one, and
                        // "4" refuses. Any other value shows nothing and ends the confirm. label29
                        // and label31 supply the earlier weight and its time for the prompt.
                        if (MessageBox.Show(chehaoBox.Text.Trim() + textBox3.Text.Trim() + " " + Form1denglu.main.maozhongname + ":" + label29.Text + " 尚未回皮！！！上次过磅时间:" + label31.Text + " 你是否要再过一次新的毛重！", "该车有记录尚未回皮！！  提示：管理员可在【特殊设置】设置处理方式！", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes)
                        {
                            // Setting PromptAllowed before the recursive call makes the rerun skip
                            // this branch even though GrossIndex is still above 0. This method
                            // only sets it back to false on a No answer or in mode "4".
                            PromptAllowed = true;

                            // The rerun repeats the database count and every check above, then
                            // goes on to the weighing. When it returns, this call has nothing left
                            // to do.
                            queding();
                        }
                        else
                        {
                            // Declining leaves the form as it is and ends the confirm.
                            PromptAllowed = false;

                        }


                    }

                    else if (Form1denglu.main.chongfu == "3")
                    {
                        // Mode "3" takes the same accept-and-rerun path, with a prompt that offers
                        // to replace the earlier gross.
                        if (MessageBox.Show(chehaoBox.Text.Trim() + textBox3.Text.Trim() + " " + Form1denglu.main.maozhongname + ":" + label29.Text + " 已经存在！上次过磅时间:" + label31.Text + " 你是否要替换！", "提示：管理员 可在【特殊设置】设置处理方式！", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes)
                        {
                            PromptAllowed = true;

                            queding();

                        }
                        else
                        {
                            PromptAllowed = false;

                        }
                    }
                    else if (Form1denglu.main.chongfu == "1")//if allow repatead select yes or no
                    {
                        // Mode "1" offers to delete the old record and add a new one. Acceptance
                        // only reruns queding(); no record is deleted by this method.
                        if (MessageBox.Show(chehaoBox.Text.Trim() + textBox3.Text.Trim() + " " + Form1denglu.main.maozhongname + ":" + label29.Text + " 已经存在！上次过磅时间:" + label31.Text + " 你是否要删除旧的 新增加一条？", "提示：管理员 可在【特殊设置】设置处理方式！", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes)
                        {
                            PromptAllowed = true;

                            queding();
                        }
                        else
                        {
                            PromptAllowed = false;

                        }

                    }
                    else if (Form1denglu.main.chongfu == "4")
                    {
                        // Mode "4" never allows a second unfinished gross. It clears PromptAllowed
                        // and only tells the operator to deal with the old record first.
                        PromptAllowed = false;
                        System.Windows.Forms.MessageBox.Show(chehaoBox.Text.Trim() + textBox3.Text.Trim() + " " + Form1denglu.main.maozhongname + ":" + label29.Text + " 已经存在！请先查询处理以前的过磅记录再过磅! ", "保存失败! 上次过磅时间:" + label31.Text);//简单明了



                    }
                }
                else if (TareIndex > 0 && PromptAllowed == false)//未完成的皮重检测到会进入
                {
                    //显示相关相似信息，供读者知悉，操作
                    if (Form1denglu.main.chongfu == "2")
                    {
                        // This is the tare side of the same handling, used when TareIndex is above
                        // 0. The GrossIndex branch is tested first, so this one runs only when
                        // that branch is skipped.
                        if (MessageBox.Show(chehaoBox.Text.Trim() + textBox3.Text.Trim() + " " + Form1denglu.main.pizhongname + ":" + label29.Text + " 已经存在！上次过磅时间:" + label31.Text + " 你是否要再过一次新的" + Form1denglu.main.pizhongname + "?", "提示：管理员 可在【特殊设置】设置处理方式！", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes)
                        {
                            PromptAllowed = true;

                            queding();
                        }
                        else
                        {
                            PromptAllowed = false;

                        }

                    }


                    // This starts a new if rather than continuing the chain, but chongfu holds one
                    // value, so at most one of the four modes acts.
                    if (Form1denglu.main.chongfu == "3")
                    {
                        if (MessageBox.Show(chehaoBox.Text.Trim() + textBox3.Text.Trim() + " " + Form1denglu.main.pizhongname + ":" + label29.Text + " 已经存在！上次过磅时间:" + label31.Text + " 你是否要替换！", "提示：管理员 可在【特殊设置】设置处理方式！", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes)
                        {
                            PromptAllowed = true;


                            // The rerun passes the tare check because PromptAllowed is now true.
                            queding();
                        }
                        else
                        {
                            PromptAllowed = false;

                        }
                    }
                    else if (Form1denglu.main.chongfu == "1")//if allow repatead select yes or no
                    {
                        if (MessageBox.Show(chehaoBox.Text.Trim() + textBox3.Text.Trim() + " " + Form1denglu.main.pizhongname + ":" + label29.Text + " 已经存在！上次过磅时间:" + label31.Text + " 你是否要删除旧的 新增加一条？", "提示：管理员 可在【特殊设置】设置处理方式！", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes)
                        {
                            PromptAllowed = true;

                            // Same accept-and-rerun path for mode "1" on the tare side; nothing is
                            // deleted here.
                            queding();
                        }
                        else
                        {
                            PromptAllowed = false;

                        }

                    }
                    else if (Form1denglu.main.chongfu == "4")
                    {
                        // Mode "4" on the tare side refuses outright and keeps PromptAllowed
                        // false.
                        PromptAllowed = false;

                        System.Windows.Forms.MessageBox.Show(chehaoBox.Text.Trim() + textBox3.Text.Trim() + " " + Form1denglu.main.pizhongname + ":" + label29.Text + " 已经存在！请先查询处理以前的过磅记录再过磅! ", "保存失败! 上次过磅时间:" + label31.Text);//简单明了




                    }





                }

                else if (Form1denglu.main.qiyongkongzhi == "1" && Form1denglu.main.xieruyichang == "1" && !Form1denglu.main.kongzhikai && tongyi == false)
                {

                    // Reached when the control box is on, xieruyichang is "1", kongzhikai is false
                    // and the operator hasn't accepted this yet (tongyi is false). Yichangtiti
                    // returns its answer through the ref argument, and only "1" lets the weighing
                    // continue.
                    string yesnoo = "";


                    Yichangtiti ychang = new Yichangtiti();
                    ychang.ShowDialog(this, ref yesnoo);


                    if (yesnoo == "1")
                    {
                        // With tongyi true, the rerun skips this branch instead of reopening the
                        // dialog.
                        tongyi = true;



                        // Both branches append the same note to AbnormalInfo, naming gross or tare
                        // through maozhongname or pizhongname, and then rerun. The else branch
                        // also sets pzyichang to "1" first.
                        if (pzyichang == "1")
                        {
                            if (maopi == "mz")
                            {


                                AbnormalInfo = AbnormalInfo + " 称" + Form1denglu.main.maozhongname + "时,控制箱没开启!";
                            }
                            else
                            {


                                AbnormalInfo = AbnormalInfo + " 称" + Form1denglu.main.pizhongname + "时,控制箱没开启!";
                            }


                            queding();
                        }
                        else
                        {


                            // pzyichang is a text flag. It is set to "1" the first time an
                            // operator accepts here.
                            pzyichang = "1";




                            if (maopi == "mz")
                            {
                                AbnormalInfo = AbnormalInfo + " 称" + Form1denglu.main.maozhongname + "时,控制箱没开启!";
                            }
                            else
                            {
                                AbnormalInfo = AbnormalInfo + " 称" + Form1denglu.main.pizhongname + "时,控制箱没开启!";
                            }





                            // The rerun now passes this check and goes on to the weighing.
                            queding();
                        }





                    }
                    else
                    {


                        // A refusal keeps tongyi false, so the next confirm shows the dialog
                        // again.
                        tongyi = false;


                    }



                }
                else
                {

                    // Both scales carry weight and no scale is chosen in textBox10, so the
                    // operator picks one in Chenghao, which returns the choice through the ref
                    // argument. The rerun then follows the chosen scale. If the dialog leaves the
                    // choice empty, the rerun asks again.
                    if (double.Parse(Form1denglu.main.getshuju()) > 0 && double.Parse(Form1denglu.main.getshuju2()) > 0 && textBox10.Text.Trim().Length == 0)
                    {

                        try
                        {

                            string chenghao = "";
                            // name is passed to the dialog. The same field is written later as the
                            // operator of the gross or tare.
                            Chenghao zaitu = new Chenghao(name);
                            zaitu.ShowDialog(this, ref chenghao);

                            // textBox10 must be set before the rerun, because the rerun's test
                            // above checks whether it is empty.
                            this.textBox10.Text = chenghao;
                            queding();

                        }
                        catch
                        {
                        }









                    }


                    else if (Form1denglu.main.qiyongwending == "0" || Form1denglu.main.toolStripLabel1.Enabled == true || Form1denglu.main.toolStripLabel10.Enabled == true)
                    {

                        // The weighing runs only when qiyongwending is "0" or either
                        // toolStripLabel1 or toolStripLabel10 on the main form is enabled;
                        // otherwise the final else reports an unstable weight. Everything from
                        // reading the scale through fees and volume is in this try, so an
                        // exception skips the remaining steps, but the gross over-limit check
                        // after it still runs.
                        try
                        {
                            //毛重
                            if (maopi.Equals("mz"))
                            {

                                // Exactly one positive reading picks that scale and records it in
                                // textBox10. When both readings are positive (a choice was made
                                // above) or neither is, textBox10 decides which reading is used,
                                // and a value matching neither choice leaves textBox8 as it was.
                                if (double.Parse(Form1denglu.main.getshuju()) > 0 && double.Parse(Form1denglu.main.getshuju2()) <= 0)
                                {
                                    textBox10.Text = "1号秤";
                                    // When xiaoshuweis isn't "1", the reading is shown as parsed.
                                    // When it is "1", kgdun picks the unit: "kg" shows the raw
                                    // value and "吨" divides by 1000 with zhongliangweishu
                                    // decimals, e.g. 25600 with "2" gives "25.60". Any other kgdun
                                    // leaves textBox8 unchanged.
                                    if (Form1denglu.main.xiaoshuweis != "1")
                                        this.textBox8.Text = double.Parse(Form1denglu.main.getshuju().Trim()).ToString();
                                    else
                                    {
                                        if (Form1denglu.main.kgdun == "kg")
                                        {
                                            this.textBox8.Text = double.Parse(Form1denglu.main.getshuju().Trim()).ToString();
                                        }
                                        else if (Form1denglu.main.kgdun == "吨")
                                        {
                                            this.textBox8.Text = (double.Parse(Form1denglu.main.getshuju().Trim()) / 1000.0).ToString("F" + Form1denglu.main.zhongliangweishu + "");

                                        }

                                    }
                                    // quzhong is kept apart from the shown text. With xiaoshuweis
                                    // "1" it is the raw reading; otherwise it is the reading times
                                    // 1000, e.g. 25.6 becomes 25600.
                                    if (Form1denglu.main.xiaoshuweis != "1")
                                        quzhong = double.Parse(Form1denglu.main.getshuju().Trim()) * 1000.0;
                                    else
                                        quzhong = double.Parse(Form1denglu.main.getshuju().Trim());




                                }
                                else if (double.Parse(Form1denglu.main.getshuju2()) > 0 && double.Parse(Form1denglu.main.getshuju()) <= 0)
                                {
                                    // Scale 2 works the same way, but the shown value follows
                                    // xiaoshuweis while quzhong follows xiaoshuweis2.
                                    textBox10.Text = "2号秤";
                                    if (Form1denglu.main.xiaoshuweis != "1")
                                        this.textBox8.Text = double.Parse(Form1denglu.main.getshuju2().Trim()).ToString();
                                    else
                                    {
                                        if (Form1denglu.main.kgdun == "kg")
                                        {
                                            this.textBox8.Text = double.Parse(Form1denglu.main.getshuju2().Trim()).ToString();
                                        }
                                        else if (Form1denglu.main.kgdun == "吨")
                                        {
                                            this.textBox8.Text = (double.Parse(Form1denglu.main.getshuju2().Trim()) / 1000.0).ToString("F" + Form1denglu.main.zhongliangweishu + "");

                                        }
                                    }
                                    if (Form1denglu.main.xiaoshuweis2 != "1")
                                        quzhong = double.Parse(Form1denglu.main.getshuju2().Trim()) * 1000.0;
                                    else
                                        quzhong = double.Parse(Form1denglu.main.getshuju2().Trim());

                                }
                                else
                                {
                                    // Used when both readings are positive or neither is:
                                    // textBox10, set by the Chenghao choice or an earlier pass,
                                    // names the scale.
                                    if (textBox10.Text.Trim() == "1号秤")
                                    {
                                        if (Form1denglu.main.xiaoshuweis != "1")
                                            this.textBox8.Text = double.Parse(Form1denglu.main.getshuju().Trim()).ToString();
                                        else
                                        {
                                            if (Form1denglu.main.kgdun == "kg")
                                            {
                                                this.textBox8.Text = double.Parse(Form1denglu.main.getshuju().Trim()).ToString();
                                            }
                                            else if (Form1denglu.main.kgdun == "吨")
                                            {
                                                this.textBox8.Text = (double.Parse(Form1denglu.main.getshuju().Trim()) / 1000.0).ToString("F" + Form1denglu.main.zhongliangweishu + "");

                                            }

                                        }
                                        if (Form1denglu.main.xiaoshuweis != "1")
                                            quzhong = double.Parse(Form1denglu.main.getshuju().Trim()) * 1000.0;
                                        else
                                            quzhong = double.Parse(Form1denglu.main.getshuju().Trim());

                                    }
                                    else if (textBox10.Text.Trim() == "2号秤")
                                    {
                                        if (Form1denglu.main.xiaoshuweis != "1")
                                            this.textBox8.Text = double.Parse(Form1denglu.main.getshuju2().Trim()).ToString();
                                        else
                                        {
                                            if (Form1denglu.main.kgdun == "kg")
                                            {
                                                this.textBox8.Text = double.Parse(Form1denglu.main.getshuju2().Trim()).ToString();
                                            }
                                            else if (Form1denglu.main.kgdun == "吨")
                                            {
                                                this.textBox8.Text = (double.Parse(Form1denglu.main.getshuju2().Trim()) / 1000.0).ToString("F" + Form1denglu.main.zhongliangweishu + "");

                                            }

                                        }
                                        if (Form1denglu.main.xiaoshuweis2 != "1")
                                            quzhong = double.Parse(Form1denglu.main.getshuju2().Trim()) * 1000.0;
                                        else
                                            quzhong = double.Parse(Form1denglu.main.getshuju2().Trim());

                                    }

                                }

                                // A negative gross means the scale needs zeroing, and nothing is
                                // recorded. An empty textBox8 makes this parse throw, which drops
                                // to the catch below and skips the rest of the calculation.
                                if (double.Parse(this.textBox8.Text) < 0)
                                {
                                    MessageBox.Show("请置零后再进行称重！");
                                }

                                else
                                {

                                    // Stamps the operator and time of the gross, enables button5
                                    // in green and focuses it.
                                    this.maozhongsibangl.Text = name;
                                    this.maozhongshijianl.Text = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                                    button5.Enabled = true;
                                    this.button5.BackColor = Color.PaleGreen;

                                    button5.Focus();
                                    // When a tare is already in textBox1, the net is worked out
                                    // now as gross minus tare after removing thousands commas,
                                    // e.g. "30,500" minus "12,300" gives 18200.
                                    if (this.textBox1.Text.Trim().Length > 0)
                                    {
                                        this.label2.Text = "过磅单";


                                        //给jingzhong赋值和点击保存按钮 一样 ，里面的判断语句保证 毛重先进来

                                        double a4 = double.Parse(this.textBox8.Text.Replace(",", "").Trim()) - double.Parse(this.textBox1.Text.Replace(",", "").Trim());


                                        // A net of zero or less means the two weights are equal or
                                        // the wrong way round. The operator can swap them or
                                        // discard the entry.
                                        if (a4 <= 0)
                                        {

                                            if (MessageBox.Show("" + Form1denglu.main.maozhongname + "小于" + Form1denglu.main.pizhongname + "你是否要置换！慎重选择！", "严重错误！", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes)
                                            {
                                                // Yes swaps the operator labels, the time labels and
                                                // the weights together, so each still belongs to its
                                                // weight. The net is then recomputed, e.g. gross
                                                // 12300 and tare 30500 become 30500 and 12300 for a
                                                // net of 18200.
                                                string ab1 = this.maozhongsibangl.Text;
                                                this.maozhongsibangl.Text = this.pizhongsibangl.Text;
                                                this.pizhongsibangl.Text = ab1;

                                                string abc1 = this.maozhongshijianl.Text;
                                                this.maozhongshijianl.Text = this.pizhongshijianl.Text;
                                                this.pizhongshijianl.Text = abc1;

                                                string maozhong2 = "";
                                                string pizhong2 = "";
                                                maozhong2 = this.textBox8.Text.Trim();
                                                pizhong2 = this.textBox1.Text.Trim();
                                                this.textBox8.Text = pizhong2;
                                                this.textBox1.Text = maozhong2;
                                                double aa = double.Parse(this.textBox8.Text.Replace(",", "").Trim()) - double.Parse(this.textBox1.Text.Replace(",", "").Trim());


                                                // With kg the net is shown unformatted; any other
                                                // unit uses zhongliangweishu decimals, e.g. 18.2
                                                // with "2" gives "18.20".
                                                if (Form1denglu.main.kgdun == "kg")
                                                {
                                                    this.label23.Text = aa.ToString();

                                                }
                                                else
                                                {

                                                    this.label23.Text = aa.ToString("F" + Form1denglu.main.zhongliangweishu + "");

                                                }
                                                // button4 is disabled once the weights have been
                                                // swapped.
                                                button4.Enabled = false;
                                                button4.BackColor = Color.Transparent;

                                            }
                                            else
                                            {
                                                // No clears the entry fields, resets textBox3 to the
                                                // zimu prefix and puts the caret after it.
                                                this.textBox4.Text = "";
                                                this.comboBox4.Text = "";
                                                this.textBox8.Text = "";
                                                this.textBox1.Text = "";
                                                this.textBox3.Text = Form1denglu.main.zimu.Trim();
                                                this.comboBox2.Text = "";
                                                this.comboBox3.Text = "";
                                                this.maozhongshijianl.Text = "";
                                                this.pizhongshijianl.Text = "";
                                                this.label25.Text = "";
                                                button4.Enabled = true;
                                                button5.Enabled = false;
                                                this.label23.Text = "";
                                                this.label29.Text = "";
                                                shangcipiliu = "";
                                                shangcizidingliu = "";
                                                this.label31.Text = "";
                                                comboBox5.Text = "";
                                                comboBox6.Text = "";

                                                this.button5.BackColor = Color.Transparent;
                                                this.pizhongshijianl.Text = "";
                                                this.pizhongsibangl.Text = "";
                                                this.SerialNoLabel.Text = "";
                                                this.checkBox1.Enabled = false;
                                                this.checkBox2.Enabled = false;
                                                this.checkBox1.Checked = false;
                                                this.checkBox2.Checked = false;

                                                textBox3.Focus();

                                                this.textBox3.SelectionStart = this.textBox3.Text.Length;



                                            }

                                        }
                                        else
                                        {
                                            // A positive net is shown with the same unit rule: raw
                                            // for kg, zhongliangweishu decimals otherwise.
                                            if (Form1denglu.main.kgdun == "kg")
                                            {
                                                this.label23.Text = a4.ToString();

                                            }
                                            else
                                            {

                                                this.label23.Text = a4.ToString("F" + Form1denglu.main.zhongliangweishu + "");

                                            }

                                            button5.Enabled = true;
                                            button5.Focus();

                                            this.button5.BackColor = Color.PaleGreen;

                                        }
                                    }



                                }



                            }
                            //皮重
                            else if (maopi.Equals("pz"))

                            {


                                // Tare follows the gross path but writes textBox1. Scale choice,
                                // unit formatting and quzhong use the same rules, including
                                // xiaoshuweis2 for quzhong on scale 2.
                                if (double.Parse(Form1denglu.main.getshuju()) > 0 && double.Parse(Form1denglu.main.getshuju2()) <= 0)
                                {
                                    textBox10.Text = "1号秤";
                                    if (Form1denglu.main.xiaoshuweis != "1")
                                        this.textBox1.Text = double.Parse(Form1denglu.main.getshuju().Trim()).ToString();
                                    else
                                    {
                                        if (Form1denglu.main.kgdun == "kg")
                                        {
                                            this.textBox1.Text = double.Parse(Form1denglu.main.getshuju().Trim()).ToString();
                                        }
                                        else if (Form1denglu.main.kgdun == "吨")
                                        {
                                            this.textBox1.Text = (double.Parse(Form1denglu.main.getshuju().Trim()) / 1000.0).ToString("F" + Form1denglu.main.zhongliangweishu + "");

                                        }


                                    }


                                    //启用过磅附属软件修改皮重 会导入此逻辑
                                    if (Form1denglu.main.qiyongshurupizhong == "1")
                                    {
                                        this.textBox1.Text = this.textBox1.Text;


                                    }

                                    if (Form1denglu.main.xiaoshuweis != "1")
                                        quzhong = double.Parse(Form1denglu.main.getshuju().Trim()) * 1000.0;
                                    else
                                        quzhong = double.Parse(Form1denglu.main.getshuju().Trim());


                                }
                                else if (double.Parse(Form1denglu.main.getshuju2()) > 0 && double.Parse(Form1denglu.main.getshuju()) <= 0)
                                {
                                    textBox10.Text = "2号秤";
                                    if (Form1denglu.main.xiaoshuweis != "1")
                                        this.textBox1.Text = double.Parse(Form1denglu.main.getshuju2().Trim()).ToString();
                                    else
                                    {
                                        if (Form1denglu.main.kgdun == "kg")
                                        {
                                            this.textBox1.Text = double.Parse(Form1denglu.main.getshuju2().Trim()).ToString();
                                        }
                                        else if (Form1denglu.main.kgdun == "吨")
                                        {
                                            this.textBox1.Text = (double.Parse(Form1denglu.main.getshuju2().Trim()) / 1000.0).ToString("F" + Form1denglu.main.zhongliangweishu + "");

                                        }


                                    }


                                    //启用过磅附属软件修改皮重 会导入此逻辑
                                    if (Form1denglu.main.qiyongshurupizhong == "1")
                                    {
                                        this.textBox1.Text = this.textBox1.Text;


                                    }

                                    if (Form1denglu.main.xiaoshuweis2 != "1")
                                        quzhong = double.Parse(Form1denglu.main.getshuju2().Trim()) * 1000.0;
                                    else
                                        quzhong = double.Parse(Form1denglu.main.getshuju2().Trim());


                                }
                                else
                                {
                                    // Here textBox10 is compared without trimming, while the gross
                                    // path trims it.
                                    if (textBox10.Text == "1号秤")
                                    {
                                        if (Form1denglu.main.xiaoshuweis != "1")
                                            this.textBox1.Text = double.Parse(Form1denglu.main.getshuju().Trim()).ToString();
                                        else
                                        {
                                            if (Form1denglu.main.kgdun == "kg")
                                            {
                                                this.textBox1.Text = double.Parse(Form1denglu.main.getshuju().Trim()).ToString();
                                            }
                                            else if (Form1denglu.main.kgdun == "吨")
                                            {
                                                this.textBox1.Text = (double.Parse(Form1denglu.main.getshuju().Trim()) / 1000.0).ToString("F" + Form1denglu.main.zhongliangweishu + "");

                                            }


                                        }
                                        if (Form1denglu.main.xiaoshuweis != "1")
                                            quzhong = double.Parse(Form1denglu.main.getshuju().Trim()) * 1000.0;
                                        else
                                            quzhong = double.Parse(Form1denglu.main.getshuju().Trim());


                                    }
                                    else if (textBox10.Text == "2号秤")
                                    {
                                        if (Form1denglu.main.xiaoshuweis != "1")
                                            this.textBox1.Text = double.Parse(Form1denglu.main.getshuju2().Trim()).ToString();
                                        else
                                        {
                                            if (Form1denglu.main.kgdun == "kg")
                                            {
                                                this.textBox1.Text = double.Parse(Form1denglu.main.getshuju2().Trim()).ToString();
                                            }
                                            else if (Form1denglu.main.kgdun == "吨")
                                            {
                                                this.textBox1.Text = (double.Parse(Form1denglu.main.getshuju2().Trim()) / 1000.0).ToString("F" + Form1denglu.main.zhongliangweishu + "");

                                            }


                                        }
                                        if (Form1denglu.main.xiaoshuweis2 != "1")
                                            quzhong = double.Parse(Form1denglu.main.getshuju2().Trim()) * 1000.0;
                                        else
                                            quzhong = double.Parse(Form1denglu.main.getshuju2().Trim());


                                    }











                                    //启用过磅附属软件修改皮重 会导入此逻辑
                                    if (Form1denglu.main.qiyongshurupizhong == "1")
                                    {
                                        this.textBox1.Text = this.textBox1.Text;


                                    }


                                }





                                // A negative tare stops here with a zeroing request. An empty
                                // textBox1 throws instead and jumps to the catch.
                                if (double.Parse(this.textBox1.Text) < 0)
                                {
                                    MessageBox.Show("请按仪表的置零键后再进行称重！");
                                }

                                else
                                {


                                    // Stamps the tare time and operator and enables button5 in
                                    // green. Unlike the gross path, it doesn't move focus at this
                                    // point.
                                    this.pizhongshijianl.Text = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                                    this.pizhongsibangl.Text = name;
                                    button5.Enabled = true;

                                    this.button5.BackColor = Color.PaleGreen;
                                    // When a gross is already in textBox8, the net is gross minus
                                    // tare. A result of zero or less offers the same
                                    // swap-or-discard choice as the gross path.
                                    if (textBox8.Text.Length > 0)
                                    {



                                        this.label2.Text = "过磅单";


                                        //给jingzhong赋值和点击保存按钮 一样 ，里面的判断语句保证 毛重先进来

                                        double a4 = double.Parse(this.textBox8.Text.Replace(",", "").Trim()) - double.Parse(this.textBox1.Text.Replace(",", "").Trim());


                                        if (a4 <= 0)
                                        {

                                            if (MessageBox.Show("" + Form1denglu.main.maozhongname + "小于" + Form1denglu.main.pizhongname + "你是否要置换！慎重选择！", "严重错误！", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes)
                                            {
                                                // Swapping moves operator, time and weight as one
                                                // set, then recomputes the net from the swapped
                                                // values.
                                                string ab1 = this.maozhongsibangl.Text;
                                                this.maozhongsibangl.Text = this.pizhongsibangl.Text;
                                                this.pizhongsibangl.Text = ab1;

                                                string abc1 = this.maozhongshijianl.Text;
                                                this.maozhongshijianl.Text = this.pizhongshijianl.Text;
                                                this.pizhongshijianl.Text = abc1;


                                                string maozhong2 = "";
                                                string pizhong2 = "";
                                                maozhong2 = this.textBox8.Text.Trim();
                                                pizhong2 = this.textBox1.Text.Trim();
                                                this.textBox8.Text = pizhong2.Trim();
                                                this.textBox1.Text = maozhong2.Trim();
                                                double aa = double.Parse(this.textBox8.Text.Replace(",", "").Trim()) - double.Parse(this.textBox1.Text.Replace(",", "").Trim());


                                                if (Form1denglu.main.kgdun == "kg")
                                                {
                                                    this.label23.Text = aa.ToString();

                                                }
                                                else
                                                {

                                                    this.label23.Text = aa.ToString("F" + Form1denglu.main.zhongliangweishu + "");

                                                }
                                                button4.Enabled = false;
                                                button4.BackColor = Color.Transparent;

                                            }
                                            else
                                            {



                                                // Discard clears the entry fields like the gross
                                                // path and also resets textBox9 to "0".
                                                this.textBox4.Text = "";
                                                this.comboBox4.Text = "";
                                                this.textBox8.Text = "";
                                                this.textBox1.Text = "";
                                                this.textBox3.Text = Form1denglu.main.zimu.Trim();
                                                this.comboBox2.Text = "";
                                                this.comboBox3.Text = "";

                                                this.pizhongshijianl.Text = "";
                                                this.label25.Text = "";
                                                button4.Enabled = true;
                                                button5.Enabled = false;
                                                this.label23.Text = "";
                                                this.label29.Text = "";
                                                shangcipiliu = "";
                                                shangcizidingliu = "";
                                                this.label31.Text = "";
                                                textBox9.Text = "0";

                                                this.maozhongshijianl.Text = "";
                                                this.maozhongsibangl.Text = "";
                                                this.SerialNoLabel.Text = "";
                                                this.checkBox1.Enabled = false;
                                                this.checkBox2.Enabled = false;
                                                this.checkBox1.Checked = false;
                                                this.checkBox2.Checked = false;
                                                comboBox5.Text = "";
                                                comboBox6.Text = "";

                                                this.button5.BackColor = Color.Transparent;

                                                textBox3.Focus();

                                                this.textBox3.SelectionStart = this.textBox3.Text.Length;



                                            }

                                        }
                                        else
                                        {
                                            if (Form1denglu.main.kgdun == "kg")
                                            {
                                                this.label23.Text = a4.ToString();

                                            }
                                            else
                                            {

                                                this.label23.Text = a4.ToString("F" + Form1denglu.main.zhongliangweishu + "");

                                            }

                                            button5.Enabled = true;
                                            this.button5.BackColor = Color.PaleGreen;
                                            button5.Focus();



                                        }





                                    }




                                }
                            }





                            // If there is no deduction (textBox5 is 0), the net after deduction in
                            // label38 equals the plain net. An empty textBox5 counts as 0; any
                            // other text must be a number, or the parse throws. The catch then
                            // skips fees and volume.
                            if (this.textBox5.Text.Trim().Length == 0 || double.Parse(this.textBox5.Text.Trim()) == 0)
                            {
                                this.label38.Text = this.label23.Text.Trim();

                            }


                            //扣重四舍五入进位计算以及小写金额的大写转换过场
                            if (Form1denglu.main.qiyonglingkou == "1")
                            {
                                // With qiyonglingkou "1", blank textBox5 and textBox2 are set to
                                // "0".
                                if (this.textBox5.Text.Trim().Length == 0)
                                {
                                    this.textBox5.Text = "0";
                                }

                                if (this.textBox2.Text.Trim().Length == 0)
                                {
                                    this.textBox2.Text = "0";
                                }





                                // stry stays 0 unless the net is positive. In that case it is
                                // shizhong's result for the comma-free net, converted to text and
                                // parsed back.
                                double stry = 0;
                                if (label23.Text.Trim().Length > 0 && double.Parse(label23.Text.Trim()) > 0)
                                { stry = double.Parse(shizhong(double.Parse(label23.Text.Trim().Replace(",", ""))).ToString()); }







                                // A negative net after deduction clears the form through qingchu()
                                // and resets textBox9 and textBox3. The method does not return, so
                                // the steps below still run on the cleared fields.
                                if (this.label38.Text.Trim().Length > 0 && double.Parse(this.label38.Text.Trim()) < 0)
                                {
                                    MessageBox.Show("扣重不符合逻辑!净重扣杂后出现负值!");


                                    qingchu();

                                    this.textBox9.Text = "0";
                                    this.textBox3.Text = Form1denglu.main.zimu.Trim();

                                    this.textBox3.Focus();

                                    this.textBox3.SelectionStart = this.textBox3.SelectionStart + 1;

                                }

                                // label25 gets Daxie.daxie of the rounded net when that is
                                // positive; otherwise it gets Daxie.daxie of the plain net when
                                // label23 has text.
                                if (stry > 0)
                                {

                                    this.label25.Text = Daxie.daxie(stry);
                                }

                                else
                                    if (this.label23.Text.Trim().Length > 0)
                                    {
                                        this.label25.Text = Daxie.daxie(double.Parse(this.label23.Text.Trim()));
                                    }


                            }

                            else if (this.label23.Text.Trim().Length > 0)
                            {
                                // Without qiyonglingkou, label25 comes straight from the net in
                                // label23.
                                this.label25.Text = Daxie.daxie(double.Parse(this.label23.Text.Trim()));
                            }




                            //运行超限，必须运行在重量计算运行之后 因为超限的值 净重为 label23.text，而此处运行的时候还是初始值0
                            try
                            {

                                // qiyongchaoxian "2" tests the net, not the gross, against
                                // chaoxianzhong. Example: with a limit of 40000, a net of 42000
                                // opens Chaoxianle, which returns the operator's answer in yesnoo.
                                if (Form1denglu.main.qiyongchaoxian == "2" && chaoxianzhong > 0 && this.label23.Text.Trim().Length > 0 && double.Parse(this.label23.Text.Trim()) > 0 && double.Parse(this.label23.Text.Trim()) > chaoxianzhong)
                                {

                                    string yesnoo = "";

                                    Chaoxianle chaoxian2 = new Chaoxianle(this.chehaoBox.Text.Trim() + this.textBox3.Text.Trim(), chaoxianzhong.ToString(), this.label23.Text.Trim());


                                    chaoxian2.ShowDialog(this, ref yesnoo);


                                    // With chaoxianbaocun "3", an answer of "0" clears the form
                                    // and textBox3. Any other answer caps the net at the limit and
                                    // rebuilds label38 and label25 from it.
                                    if (Form1denglu.main.chaoxianbaocun == "3")
                                    {




                                        if (yesnoo == "0")
                                        {



                                            qingchu();
                                            textBox3.Text = "";


                                        }
                                        else
                                        {




                                            //超限核重


                                            label23.Text = chaoxianzhong.ToString();
                                            // label38 follows the capped net only when no
                                            // deduction is entered, the same rule used for the
                                            // first net.
                                            if (textBox5.Text.Trim().Length == 0 || double.Parse(textBox5.Text.Trim()) == 0)
                                            {
                                                label38.Text = label23.Text.Trim();
                                            }
                                            // qq is 0 without qiyonglingkou, so Daxie.daxie gets
                                            // the limit itself. With the limit 40000, label23
                                            // becomes "40000", and label25 uses shizhong(40000)
                                            // only when that is positive.
                                            double qq = Form1denglu.main.qiyonglingkou == "1" ? double.Parse(shizhong(chaoxianzhong).ToString()) : 0;
                                            label25.Text = Daxie.daxie(qq > 0 ? qq : chaoxianzhong);

                                            button5.Focus();
                                        }
                                    }
                                    else
                                    {


                                        // Other chaoxianbaocun values never change the weight: "0"
                                        // clears, and anything else just focuses button5.
                                        if (yesnoo == "0")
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
                            }





                            //重量、毛重优先 先进行扣杂计算和收费计算 然后在 进行扣重方数的四舍五入计算

                            //与扣重有关的运行

                            if (Form1denglu.main.qiyonglingkou == "1")
                            {
                                // Fees run when kaiqishoufei is anything but "0" or when unit
                                // pricing is on. The weight the fee is based on follows a fixed
                                // order. zongzhongshoufei uses the weight just taken, gross or
                                // tare. maozhongshoufei uses the gross. Otherwise the net is used.
                                if (!Form1denglu.main.kaiqishoufei.Equals("0") || Form1denglu.main.qiyongdanjia.Equals("1"))
                                {

                                    if (Form1denglu.main.zongzhongshoufei.Equals("1"))
                                    {
                                        if (maopi == "mz")
                                        {
                                            // shoufei receives the gross as shown, in whatever
                                            // unit kgdun gave it.
                                            if (textBox8.Text.Trim().Length > 0)
                                            { shoufei(double.Parse(textBox8.Text.Trim().Replace(",", ""))); }




                                        }
                                        else
                                        {
                                            // In tare mode a tare of zero or less charges nothing.
                                            // After charging, label39 is set from textBox9.
                                            if (textBox1.Text.Trim().Length > 0 && double.Parse(textBox1.Text.Trim()) > 0)
                                            {
                                                shoufei(double.Parse(textBox1.Text.Trim()));



                                                label39.Text = this.textBox9.Text.Trim();


                                            }



                                        }
                                    }
                                    else if (Form1denglu.main.maozhongshoufei == "1")
                                    {
                                        if (textBox8.Text.Trim().Length > 0 && double.Parse(textBox8.Text.Trim()) > 0)
                                        { shoufei(double.Parse(textBox8.Text.Trim())); }
                                    }

                                    else
                                    {
                                        // Under qiyonglingkou, the fallback charges on label38,
                                        // the net after deduction, with commas removed.
                                        if (this.label38.Text.Trim().Length > 0)
                                            shoufei(double.Parse(this.label38.Text.Trim().Replace(",", "")));
                                    }






                                }




                            }
                            //扣重无关的运行
                            else
                            {

                                // Without qiyonglingkou the same fee order applies, except that
                                // the fallback charges on label23, the plain net.
                                if (!Form1denglu.main.kaiqishoufei.Equals("0") || Form1denglu.main.qiyongdanjia.Equals("1"))
                                {

                                    if (Form1denglu.main.zongzhongshoufei.Equals("1"))
                                    {
                                        if (maopi == "mz")
                                        {
                                            if (textBox8.Text.Trim().Length > 0)
                                            { shoufei(double.Parse(textBox8.Text.Trim().Replace(",", ""))); }




                                        }
                                        else
                                        {
                                            if (textBox1.Text.Trim().Length > 0 && double.Parse(textBox1.Text.Trim()) > 0)
                                            {
                                                shoufei(double.Parse(textBox1.Text.Trim()));



                                                label39.Text = this.textBox9.Text.Trim();


                                            }



                                        }
                                    }
                                    else if (Form1denglu.main.maozhongshoufei == "1")
                                    {
                                        if (textBox8.Text.Trim().Length > 0 && double.Parse(textBox8.Text.Trim()) > 0)
                                        { shoufei(double.Parse(textBox8.Text.Trim())); }
                                    }

                                    else
                                    {
                                        if (this.label23.Text.Trim().Length > 0)

                                            shoufei(double.Parse(this.label23.Text.Trim().Replace(",", "")));
                                    }






                                }



                            }




                            //与扣重无关的运行
                            fangshu();


                        }
                        catch
                        {
                        }





                        // qiyongchaoxian "1" checks the gross in textBox8 rather than the net. The
                        // check runs after the inner try, so it still happens when the calculation
                        // above threw.
                        if (maopi.Equals("mz"))
                        {




                            try
                            {






                                // Example: with a limit of 49000, a gross of 51000 opens
                                // Chaoxianle showing the gross.
                                if (Form1denglu.main.qiyongchaoxian == "1" && chaoxianzhong > 0 && textBox8.Text.Trim().Length > 0 && double.Parse(textBox8.Text.Trim()) > 0 && double.Parse(textBox8.Text.Trim()) > chaoxianzhong)
                                {

                                    string yesnoo = "";

                                    Chaoxianle chaoxian2 = new Chaoxianle(this.chehaoBox.Text.Trim() + this.textBox3.Text.Trim(), chaoxianzhong.ToString(), this.textBox8.Text.Trim());


                                    chaoxian2.ShowDialog(this, ref yesnoo);


                                    // With chaoxianbaocun "3" and an accepting answer, the gross
                                    // is capped at the limit and everything derived from it is
                                    // redone: net, net after deduction, label25 and the fee.
                                    if (Form1denglu.main.chaoxianbaocun == "3")
                                    {




                                        if (yesnoo == "0")
                                        {

                                            qingchu();

                                            textBox3.Text = "";


                                        }
                                        else
                                        {

                                            //超限核重


                                            textBox8.Text = chaoxianzhong.ToString();
                                            if (textBox1.Text.Trim().Length > 0)
                                            {
                                                // The net is recomputed from the limit, e.g. 49000
                                                // minus a tare of 15000 gives 34000, and formatted
                                                // like the other nets.
                                                double jing = chaoxianzhong - double.Parse(textBox1.Text.Replace(",", "").Trim());
                                                label23.Text = Form1denglu.main.kgdun == "kg" ? jing.ToString() : jing.ToString("F" + Form1denglu.main.zhongliangweishu + "");
                                                if (textBox5.Text.Trim().Length == 0 || double.Parse(textBox5.Text.Trim()) == 0)
                                                {
                                                    label38.Text = label23.Text.Trim();
                                                }
                                                // qq is shizhong's result only when qiyonglingkou is
                                                // on and the net is positive; otherwise label25 is
                                                // built from the net itself.
                                                double qq = Form1denglu.main.qiyonglingkou == "1" && jing > 0 ? double.Parse(shizhong(jing).ToString()) : 0;
                                                label25.Text = Daxie.daxie(qq > 0 ? qq : jing);
                                            }
                                            // Fees are charged again on the capped values.
                                            // Total-weight or gross fees take the limit; otherwise
                                            // the net after deduction is used when qiyonglingkou
                                            // is on, and the plain net when it is off.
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


                                        // Other chaoxianbaocun values leave the gross as it is:
                                        // "0" clears the form, and anything else only focuses
                                        // button5.
                                        if (yesnoo == "0")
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
                            }


                        }







                    }
                    else
                    {



                        // Reached when the stability setting is on and neither tool strip label is
                        // enabled. Nothing is weighed.
                        MessageBox.Show("重量不稳定！");


                    }




                }


            }
            catch
            {

            }







        }







    }
}
