/*
 * Saves a weighing from the maopizhong form into the chengzhong table over OLE DB, and mirrors it
 * into the print table named by Form1denglu.main.emplianwang. baocunhanshu picks its path from
 * label23: when label23 holds text it writes a finished row with wancheng '1'. Otherwise it writes
 * or reuses a one-sided row, with wancheng '0' when maopi is "mz" and '2' when maopi is "pz", and
 * the chongfu setting decides what happens to rows already pending for the same plate. SQL text is
 * built by concatenation. Most values go through Canshu, which records the value in a list and
 * puts "?" in the text, and the list is then bound in the order of the placeholders. After the
 * database work the routine copies camera snapshots, rings a bell, applies prepayment, can store a
 * second row for the next weighing, and locks the form's inputs.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data.OleDb;

namespace JALBELIO
{
    public partial class maopizhong : ImeForm
    {
        /// <summary>
        /// Runs one save of the form. It returns early, before any database write, when a
        /// required-field check fails. A failed write of the main chengzhong row shows 保存失败 and
        /// returns. Most later failures land in empty catch blocks, so the remaining steps still
        /// run. With chongfu "1" or "2" and a row already pending for the plate, the method clears
        /// that row and calls itself once. The outer call then returns right after the inner one,
        /// so the bell, prepayment, checkbox and closing steps run only in the inner call.
        /// </summary>
        private void baocunhanshu()
        {
            //-------安全校验-------
            try
            {
                // yucunliushui is set here, before any check, from the entry chosen in comboBox3.
                // Only the finished-row INSERT and UPDATE write it, to the yucunliushui column.
                // The one-sided rows do not store it.
                yucunliushui = Form1denglu.main.danweiliushui(comboBox3.Text);
                // Blank numeric boxes become "0" because later steps call double.Parse on
                // textBox4, textBox9, textBox6 and textBox2 directly. double.Parse throws on an
                // empty string, and the outer catch would then end the save with no message. Text
                // that is not blank but is not a number still throws the same way. This defaulting
                // also changes what the user sees in those boxes.
                if (textBox4.Text.Trim().Length == 0) textBox4.Text = "0";
                if (textBox9.Text.Trim().Length == 0) textBox9.Text = "0";
                if (textBox6.Text.Trim().Length == 0) textBox6.Text = "0";
                if (textBox2.Text.Trim().Length == 0) textBox2.Text = "0";

                // chehao is the text of chehaoBox followed by the text of textBox3, with no
                // separator. The pending-row queries further down build the same concatenation
                // again inline. Both forms must stay identical, or a pending row saved under one
                // will not be found by the other.
                string chehao = this.chehaoBox.Text.Trim() + this.textBox3.Text.Trim();

                #region 当前是否在进行称重通道手动称重

                // A non-empty label23 selects the finished-row path. That path writes maozhong,
                // pizhong and jingzhong together and sets wancheng to '1'. An empty label23 goes
                // to the else branch far below, which stores only the side named by maopi. The
                // test is on length only, so a label23 of "0" still takes the finished path and
                // the checks below.
                if (label23.Text.Length > 0) //数据大于0
                {
                    // Required-field checks run in this order and stop at the first failure, with
                    // a prompt built from the configured field name. A field is required only when
                    // its bixu flag is "1". For guige, bei1 and bei2 the matching qiyong flag must
                    // also be "1". The bei2 check is skipped whenever qiyongzhuanyonghao is not
                    // "0". Nothing has been written to the database yet, so returning here leaves
                    // it untouched. Only the four default zeros set above remain on the form.
                    if (comboBox2.Text.Trim().Length == 0 && Form1denglu.main.pinmingbixu.Equals("1"))
                    {
                        MessageBox.Show("请填写" + Form1denglu.main.pinmingname + "！");
                        return;
                    }
                    else if (comboBox3.Text.Trim().Length == 0 && Form1denglu.main.danweibixu == "1")
                    {
                        MessageBox.Show("请填写" + Form1denglu.main.danweiname + "！");
                        return;
                    }
                    else if (Form1denglu.main.qiyongguige == "1" && comboBox4.Text.Trim().Length == 0 && Form1denglu.main.guigebixu == "1")
                    {
                        MessageBox.Show("请填写" + Form1denglu.main.guigename + "！");
                        return;
                    }
                    else if (Form1denglu.main.qiyongbei1 == "1" && comboBox5.Text.Trim().Length == 0 && Form1denglu.main.bei1bixu == "1")
                    {
                        MessageBox.Show("请填写" + Form1denglu.main.bei1name + "！");
                        return;
                    }
                    else if (Form1denglu.main.qiyongbei2 == "1" && textBox7.Text.Trim().Length == 0 && Form1denglu.main.bei2bixu == "1" && Form1denglu.main.qiyongzhuanyonghao == "0")
                    {
                        MessageBox.Show("请填写" + Form1denglu.main.bei2name + "！");
                        return;
                    }
                    else if (Form1denglu.main.bixushoufei == "1" && (textBox9.Text.Trim().Length == 0 || double.Parse(textBox9.Text.Trim()) <= 0) && (Form1denglu.main.kaiqishoufei != "0" || Form1denglu.main.qiyongdanjia != "0"))
                    {
                        // Reached when bixushoufei is "1", charging is on (kaiqishoufei or
                        // qiyongdanjia is not "0"), and the fee in textBox9 parses to 0 or less. A
                        // blank fee was already replaced by "0" at the top, so a blank fee under
                        // these settings always ends up here. The length test in the condition can
                        // no longer be true.
                        MessageBox.Show("启用了强制收费！但" + Form1denglu.main.bangfeiname + " 为0 不允许保存", "保存失败！");
                        return;
                    }
                    else if (double.Parse(label38.Text) <= 0)
                    {
                        // shizhong comes from label38 and must parse to a positive number, so 0 or
                        // a negative value stops the save with this message. If label38 holds text
                        // that is not a number, double.Parse throws instead. The outer catch then
                        // ends the save silently.
                        MessageBox.Show(Form1denglu.main.shizhongname + ": 不能为负数 或 0，请仔细核实！！", "保存失败！！"); //保存失败
                        return;
                    }
                    else
                    {

                #endregion

                // label2 is set back to 过磅单 on every finished save, whatever it showed before.
                label2.Text = "过磅单";//为了适应套打
                // textBox5 is defaulted because the 吨 layouts used when gongshikouzhong is neither
                // % nor 相乘 call double.Parse on it and multiply the result by 1000. An empty box
                // would throw there.
                if (textBox5.Text.Trim().Length == 0) textBox5.Text = "0";

                //***********************预置称重车辆****---开始

                bool shuruzhong = false;

                // Sets shuruzhong when qiyongshurupizhong is "1", label23 parses to a non-zero
                // value, and liushuihaol is still empty. In that case both operator labels get the
                // current user name and both time labels the same current time. The branch further
                // down then inserts a new row instead of updating one. If label23 does not parse,
                // the catch leaves shuruzhong false and the labels unchanged.
                try
                {
                    if (Form1denglu.main.qiyongshurupizhong == "1" && label23.Text.Trim().Length > 0 && double.Parse(label23.Text.Trim()) != 0 && liushuihaol.Text.Trim().Length == 0)
                    {
                        shuruzhong = true;
                        //记录时间////////////
                        pizhongsibangl.Text = Form1denglu.main.name;
                        maozhongsibangl.Text = Form1denglu.main.name;
                        pizhongshijianl.Text = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                        maozhongshijianl.Text = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                    }
                }
                catch { }
                //***********************预置称重车辆****---结束 
                

                #region 称重次数与该品名的总重量
                double leijicheci;
                double leijizhong;
                double leijijine;
                double leijifang;

                // The four running totals start at 0. They stay 0 when qiyongtongji is off, when
                // the grouping field is blank, or when the totals query fails for any reason other
                // than a first-of-day group. In those cases the leiji columns are stored as 0.
                leijicheci = 0;
                leijifang = 0;
                leijizhong = 0;
                leijijine = 0;


                // When qiyongtongji is "1", tongjifangshi names the column that groups the running
                // totals: pinming, danwei, guige, bei1, bei2 or chehao. A blank grouping field
                // only shows a notice, and the save continues with every total at 0. The chehao
                // grouping has no blank check. Any other tongjifangshi value adds no grouping
                // filter to the query.
                if (Form1denglu.main.qiyongtongji == "1")
                {
                    if (Form1denglu.main.tongjifangshi == "pinming" && comboBox2.Text.Trim().Length == 0)
                    {
                        // The notice only informs the user. After it closes, control skips the
                        // totals query and goes on to the save.
                        MessageBox.Show("您启用了按" + Form1denglu.main.pinmingname + "累计，但没选择" + Form1denglu.main.pinmingname + "本次过磅不纳入累计！", "按确定继续");
                    }
                    else if (Form1denglu.main.tongjifangshi == "danwei" && comboBox3.Text.Trim().Length == 0)
                    {
                        MessageBox.Show("您启用了按" + Form1denglu.main.danweiname + "累计，但没选择" + Form1denglu.main.danweiname + "本次过磅不纳入累计！", "按确定继续");
                    }
                    else if (Form1denglu.main.tongjifangshi == "guige" && comboBox4.Text.Trim().Length == 0)
                    {
                        MessageBox.Show("您启用了按" + Form1denglu.main.guigename + "累计，但没选择" + Form1denglu.main.guigename + "本次过磅不纳入累计！", "按确定继续");
                    }
                    else if (Form1denglu.main.tongjifangshi == "bei1" && comboBox5.Text.Trim().Length == 0)
                    {
                        MessageBox.Show("您启用了按" + Form1denglu.main.bei1name + "累计，但没选择" + Form1denglu.main.bei1name + "本次过磅不纳入累计！", "按确定继续");
                    }
                    else if (Form1denglu.main.tongjifangshi == "bei2" && textBox7.Text.Trim().Length == 0)
                    {
                        MessageBox.Show("您启用了按" + Form1denglu.main.bei2name + "累计，但没选择" + Form1denglu.main.bei2name + "本次过磅不纳入累计！", "按确定继续");
                    }
             
                    else
                    {

                        try
                        {
                            // A separate connection is used for the totals. The inner finally
                            // closes it whether the read succeeds or fails. The outer empty catch
                            // keeps any error here, including one from building the connection,
                            // from stopping the save.
                            OleDbConnection cnn1 = new OleDbConnection(Form1denglu.main.SQL);
                            try
                            {
                                // Parameter values for the grouping filter collect in canshuS5 as
                                // Canshu is called. There is at most one value, because only one
                                // grouping branch can match.
                                List<object> canshuS5 = new List<object>();
                                string strS5;

                                // Counts and sums only finished rows (wancheng '1') for the same
                                // grouping value on the current day. The day filter puts
                                // DateTime.Now, formatted as yy-MM-dd, between two % wildcards of
                                // a LIKE. Rows written by this method store riqi as yyyy-MM-dd
                                // HH:mm:ss, and the two-digit-year date is a substring of that
                                // stamp. The date is concatenated into the text, not bound as a
                                // parameter.
                                strS5 = "select count(*),sum(shizhong),sum(fangliang),sum(feiyong) from chengzhong where " + " wancheng='1' ";
                                if (Form1denglu.main.tongjifangshi == "pinming")
                                {
                                    strS5 = strS5 + "and pinming = " + Canshu(canshuS5, this.comboBox2.Text.Trim()) + " ";
                                }
                                else if (Form1denglu.main.tongjifangshi == "danwei")
                                {
                                    strS5 = strS5 + "and danwei = " + Canshu(canshuS5, this.comboBox3.Text.Trim()) + " ";
                                }
                                else if (Form1denglu.main.tongjifangshi == "guige")
                                {
                                    strS5 = strS5 + "and guige = " + Canshu(canshuS5, this.comboBox4.Text.Trim()) + " ";
                                }
                                else if (Form1denglu.main.tongjifangshi == "bei1")
                                {
                                    strS5 = strS5 + "and bei1 = " + Canshu(canshuS5, this.comboBox5.Text.Trim()) + " ";
                                }
                                else if (Form1denglu.main.tongjifangshi == "bei2")
                                {
                                    strS5 = strS5 + "and bei2 = " + Canshu(canshuS5, this.textBox7.Text.Trim()) + " ";
                                }
                                else if (Form1denglu.main.tongjifangshi == "chehao")
                                {
                                    strS5 = strS5 + "and chehao = " + Canshu(canshuS5, chehao) + " ";
                                }

                                strS5 = strS5 + "and riqi like '%" + DateTime.Now.ToString("yy-MM-dd") + "%' ";

                                // The command text and canshuS5 are paired here. The single
                                // grouping parameter binds to the single "?" in the text.
                                OleDbCommand dcmd1 = new OleDbCommand(strS5, cnn1);
                                // OLE DB binds each "?" by position, not by name, so the "?"
                                // passed to AddWithValue as a name has no effect. Only the order
                                // in which values are added matters, and it follows the order of
                                // the Canshu calls.
                                foreach (object zhi in canshuS5) dcmd1.Parameters.AddWithValue("?", zhi);
                                cnn1.Open();

                                OleDbDataReader dr1 = dcmd1.ExecuteReader();
                                // The aggregate query returns exactly one row, so this loop body
                                // runs once when the query succeeds.
                                while (dr1.Read())
                                {
                                    // leijicheci counts the current weighing as one more. With 4
                                    // finished rows already today for the group, it becomes 5.
                                    // This assignment happens before any SUM is parsed, and the
                                    // catch below relies on that.
                                    leijicheci = double.Parse(dr1.GetValue(0).ToString()) + 1;

                                    // The weight total adds the current weighing to the stored SUM
                                    // of shizhong. It uses label23 when qiyonglingkou is "0" and
                                    // label38 otherwise. Outside kg mode the current figure is
                                    // multiplied by 1000 to match the scaled values written in 吨
                                    // mode. Example: stored sum 5000, kgdun 吨, label38 showing
                                    // 2.5, which gives 7500.
                                    if (Form1denglu.main.kgdun == "kg")
                                    {
                                        if (Form1denglu.main.qiyonglingkou == "0")
                                        {
                                            leijizhong = double.Parse(dr1.GetValue(1).ToString()) + double.Parse(this.label23.Text.ToString());
                                        }
                                        else
                                        {
                                            leijizhong = double.Parse(dr1.GetValue(1).ToString()) + double.Parse(this.label38.Text.ToString());
                                        }
                                    }
                                    else
                                    {
                                        if (Form1denglu.main.qiyonglingkou == "0")
                                        {
                                            leijizhong = double.Parse(dr1.GetValue(1).ToString()) + double.Parse(this.label23.Text.ToString()) * 1000;
                                        }
                                        else
                                        {
                                            leijizhong = double.Parse(dr1.GetValue(1).ToString()) + double.Parse(this.label38.Text.ToString()) * 1000;
                                        }
                                    }

                                    // leijifang is only the stored SUM of fangliang; nothing is
                                    // added for the current weighing. leijijine adds the unscaled
                                    // fee in textBox9 to the stored SUM of feiyong. For example, a
                                    // stored 300 plus a fee of 45 gives 345.
                                    leijifang = double.Parse(dr1.GetValue(2).ToString());
                                    leijijine = double.Parse(dr1.GetValue(3).ToString()) + double.Parse(this.textBox9.Text.ToString());

                                }
                                // The reader and connection are closed here on success. The
                                // finally below closes the connection again on every exit.
                                dr1.Close();
                                cnn1.Close();
                            }

                            catch
                            {
                                // When no finished row matches, COUNT(*) returns 0 but each SUM is
                                // NULL. leijicheci has already become 1, and parsing the empty
                                // text of the NULL throws, which lands here. leijicheci equal to 1
                                // therefore marks the first finished weighing of the day for the
                                // group. The totals are then rebuilt from the current weighing
                                // alone. A failure before leijicheci was set, such as a connection
                                // error, leaves it at 0 and every total at 0.
                                try
                                {
                                    if (leijicheci == 1)
                                    {
                                        leijicheci = 1;

                                        try
                                        {
                                            if (Form1denglu.main.qiyonglingkou == "0")
                                            {
                                                if (Form1denglu.main.kgdun == "kg")
                                                {
                                                    leijizhong = double.Parse(this.label23.Text.ToString());
                                                }
                                                else
                                                {
                                                    leijizhong = double.Parse(this.label23.Text.ToString()) * 1000;
                                                }
                                            }
                                            else
                                            {
                                                if (Form1denglu.main.kgdun == "kg")
                                                {
                                                    leijizhong = double.Parse(this.label38.Text.ToString());
                                                }
                                                else
                                                {
                                                    leijizhong = double.Parse(this.label38.Text.ToString()) * 1000;
                                                }
                                            }
                                        }
                                        catch { }

                                        // For the first-of-day case fangliang starts at 0 and the
                                        // amount total is just the current fee. If textBox9 fails
                                        // to parse here, the empty catch leaves leijijine at its
                                        // earlier value of 0.
                                        leijifang = 0;
                                        leijijine = double.Parse(this.textBox9.Text.ToString());
                                    }

                                }

                                catch
                                {

                                }
                            }

                            finally
                            {
                                // Closing an OleDbConnection that is already closed does nothing,
                                // so this close is safe to run after the explicit close in the
                                // try.
                                cnn1.Close();
                            }
                        }

                        catch { }
                    }

                }



                #endregion

                
                // A new row is inserted when liushuihaol holds a serial containing 预存, when
                // shuruzhong was set above, or when lishipi is true. Otherwise the row whose
                // liushuihao equals the trimmed liushuihaol is updated in place. Which case
                // applies also decides whether gengxinbaocunshijian runs: it is called only on the
                // update side.
                if (this.liushuihaol.Text.Trim().Contains("预存") || shuruzhong || lishipi)
                {
                    // chanshengliushuihao is called before the INSERT text is built. Any values it
                    // changes on the form, for example the serial labels, are what the INSERT
                    // reads.
                    chanshengliushuihao();

                    #region 插入记录
                    // cnn is opened only after the whole text is built. A parse error in any of
                    // the many double.Parse calls therefore throws before the connection opens,
                    // and the catch below reports it as 保存失败.
                    OleDbConnection cnn = new OleDbConnection(Form1denglu.main.SQL);

                    try
                    {
                        List<object> canshuS3 = new List<object>();
                        string strS3 = ""; //插入记录
                       
                        // There are three layouts of the same 42-column INSERT. The kg layout
                        // stores the weights as entered. The 吨 layouts multiply yuanfa, sunhao,
                        // maozhong, pizhong, jingzhong, shijikouliang and shizhong by 1000, so a
                        // jingzhong of 1.25 in label23 is stored as 1250. feiyong, feiyong2,
                        // danjia and zhongliang are not scaled in any layout, and the leiji totals
                        // go in as already computed.
                        if (Form1denglu.main.kgdun == "kg")
                        {
                            // kg layout. Every value except wancheng, which is the literal '1', is
                            // bound through Canshu in column order. maozhong, pizhong, jingzhong
                            // and shizhong have thousands commas removed before parsing, so
                            // "12,340" becomes 12340; yuanfa, sunhao and feiyong2 are parsed
                            // without that step. riqi is the moment of saving, while the two
                            // shijian columns keep the times shown in the labels.
                            strS3 = "INSERT INTO chengzhong(zidingliushui,diqu,quhao,gongsi,pizhongyichang,yichangxinxi,yucunliushui,yuanfa,sunhao,leijicheci,leijifang,leijizhong,leijijine,liushuihao,chehao,pinming,danwei,maozhong,pizhong,jingzhong,maozhongsibang,pizhongsibang,maozhongshijian,pizhongshijian,riqi,daxie,zhefangxishu,fangliang,feiyong,wancheng,zhongliang,shijikouliang,lingkoupinming,lingkou,shizhong,danjia,bei1,feiyong2,bei2,guige,jinedaxie,fahuoyuan)values("
                                + Canshu(canshuS3, this.zidingliushui.Text) + "," + Canshu(canshuS3, Form1denglu.main.diqu) + "," + Canshu(canshuS3, Form1denglu.main.quhao) + "," + Canshu(canshuS3, Form1denglu.main.gongsi) + "," + Canshu(canshuS3, this.pzyichang) + "," + Canshu(canshuS3, this.ycxinxi) + "," + Canshu(canshuS3, this.yucunliushui) + "," + Canshu(canshuS3, double.Parse(this.textBox6.Text.ToString())) + "," + Canshu(canshuS3, double.Parse(this.textBox2.Text.ToString())) + "," + Canshu(canshuS3, leijicheci) + "," + Canshu(canshuS3, leijifang) + "," + Canshu(canshuS3, leijizhong) + "," + Canshu(canshuS3, leijijine) + "," + Canshu(canshuS3, this.liushuihaol.Text.Trim()) + "," + Canshu(canshuS3, chehao.Trim()) + "," + Canshu(canshuS3, this.comboBox2.Text.Trim()) + "," + Canshu(canshuS3, this.comboBox3.Text.Trim()) + "," + Canshu(canshuS3, double.Parse(this.textBox8.Text.ToString().Trim().Replace(",", ""))) + "," + Canshu(canshuS3, double.Parse(this.textBox1.Text.ToString().Trim().Replace(",", ""))) + "," + Canshu(canshuS3, double.Parse(this.label23.Text.ToString().Trim().Replace(",", ""))) + "," + Canshu(canshuS3, this.maozhongsibangl.Text.Trim()) + "," + Canshu(canshuS3, this.pizhongsibangl.Text.Trim()) + "," + Canshu(canshuS3, this.maozhongshijianl.Text.Trim()) + "," + Canshu(canshuS3, this.pizhongshijianl.Text.Trim()) + "," + Canshu(canshuS3, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")) + "," + Canshu(canshuS3, this.label25.Text.Trim()) + "," + Canshu(canshuS3, this.zhefangxishu) + "," + Canshu(canshuS3, this.fangliang) + "," + Canshu(canshuS3, double.Parse(this.textBox9.Text.Trim())) + ",'1'," + Canshu(canshuS3, this.zhongliang) + "," + Canshu(canshuS3, this.shijikouliang) + "," + Canshu(canshuS3, this.comboBox1.Text.Trim()) + "," + Canshu(canshuS3, this.textBox5.Text.Trim()) + "," + Canshu(canshuS3, double.Parse(this.label38.Text.Trim().Replace(",", ""))) + "," + Canshu(canshuS3, this.textBox4.Text) + "," + Canshu(canshuS3, comboBox5.Text) + "," + Canshu(canshuS3, double.Parse(this.label39.Text)) + "," + Canshu(canshuS3, textBox7.Text) + "," + Canshu(canshuS3, comboBox4.Text) + "," + Canshu(canshuS3, JinDaxie.ConvertSum(this.textBox9.Text.Trim())) + "," + Canshu(canshuS3, Form1denglu.main.zhibanliushuihao) + ")";
                        }
                        else if (Form1denglu.main.kgdun == "吨")
                        {
                            //动态净重重
                            if (Form1denglu.main.gongshikouzhong == "%")
                            {
                                // Same as the 相乘 layout that follows. In both, lingkou is stored
                                // as its raw text. shijikouliang is parsed from the shijikouliang
                                // field and multiplied by 1000, so that field must hold a number
                                // in 吨 mode or the save fails.
                                strS3 = "INSERT INTO chengzhong(zidingliushui,diqu,quhao,gongsi,pizhongyichang,yichangxinxi,yucunliushui,yuanfa,sunhao,leijicheci,leijifang,leijizhong,leijijine,liushuihao,chehao,pinming,danwei,maozhong,pizhong,jingzhong,maozhongsibang,pizhongsibang,maozhongshijian,pizhongshijian,riqi,daxie,zhefangxishu,fangliang,feiyong,wancheng,zhongliang,shijikouliang,lingkoupinming,lingkou,shizhong,danjia,bei1,feiyong2,bei2,guige,jinedaxie,fahuoyuan)values("
                                    + Canshu(canshuS3, this.zidingliushui.Text) + "," + Canshu(canshuS3, Form1denglu.main.diqu) + "," + Canshu(canshuS3, Form1denglu.main.quhao) + "," + Canshu(canshuS3, Form1denglu.main.gongsi) + "," + Canshu(canshuS3, this.pzyichang) + "," + Canshu(canshuS3, this.ycxinxi) + "," + Canshu(canshuS3, this.yucunliushui) + "," + Canshu(canshuS3, double.Parse(this.textBox6.Text.ToString()) * 1000) + "," + Canshu(canshuS3, double.Parse(this.textBox2.Text.ToString()) * 1000) + "," + Canshu(canshuS3, leijicheci) + "," + Canshu(canshuS3, leijifang) + "," + Canshu(canshuS3, leijizhong) + "," + Canshu(canshuS3, leijijine) + "," + Canshu(canshuS3, this.liushuihaol.Text.Trim()) + "," + Canshu(canshuS3, chehao.Trim()) + "," + Canshu(canshuS3, this.comboBox2.Text.Trim()) + "," + Canshu(canshuS3, this.comboBox3.Text.Trim()) + "," + Canshu(canshuS3, double.Parse(this.textBox8.Text.ToString().Trim().Replace(",", "")) * 1000) + "," + Canshu(canshuS3, double.Parse(this.textBox1.Text.ToString().Trim().Replace(",", "")) * 1000) + "," + Canshu(canshuS3, double.Parse(this.label23.Text.ToString().Trim().Replace(",", "")) * 1000) + "," + Canshu(canshuS3, this.maozhongsibangl.Text.Trim()) + "," + Canshu(canshuS3, this.pizhongsibangl.Text.Trim()) + "," + Canshu(canshuS3, this.maozhongshijianl.Text.Trim()) + "," + Canshu(canshuS3, this.pizhongshijianl.Text.Trim()) + "," + Canshu(canshuS3, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")) + "," + Canshu(canshuS3, this.label25.Text.Trim()) + "," + Canshu(canshuS3, this.zhefangxishu) + "," + Canshu(canshuS3, this.fangliang) + "," + Canshu(canshuS3, double.Parse(this.textBox9.Text.Trim())) + ",'1'," + Canshu(canshuS3, this.zhongliang) + "," + Canshu(canshuS3, double.Parse(this.shijikouliang.Trim()) * 1000) + "," + Canshu(canshuS3, this.comboBox1.Text.Trim()) + "," + Canshu(canshuS3, this.textBox5.Text.Trim()) + "," + Canshu(canshuS3, double.Parse(this.label38.Text.Trim().Replace(",", "")) * 1000) + "," + Canshu(canshuS3, this.textBox4.Text) + "," + Canshu(canshuS3, comboBox5.Text) + "," + Canshu(canshuS3, double.Parse(this.label39.Text)) + "," + Canshu(canshuS3, textBox7.Text) + "," + Canshu(canshuS3, comboBox4.Text) + "," + Canshu(canshuS3, JinDaxie.ConvertSum(this.textBox9.Text.Trim())) + "," + Canshu(canshuS3, Form1denglu.main.zhibanliushuihao) + ")";
                            }
                            else if (Form1denglu.main.gongshikouzhong == "相乘")
                            {
                                strS3 = "INSERT INTO chengzhong(zidingliushui,diqu,quhao,gongsi,pizhongyichang,yichangxinxi,yucunliushui,yuanfa,sunhao,leijicheci,leijifang,leijizhong,leijijine,liushuihao,chehao,pinming,danwei,maozhong,pizhong,jingzhong,maozhongsibang,pizhongsibang,maozhongshijian,pizhongshijian,riqi,daxie,zhefangxishu,fangliang,feiyong,wancheng,zhongliang,shijikouliang,lingkoupinming,lingkou,shizhong,danjia,bei1,feiyong2,bei2,guige,jinedaxie,fahuoyuan)values("
                                    + Canshu(canshuS3, this.zidingliushui.Text) + "," + Canshu(canshuS3, Form1denglu.main.diqu) + "," + Canshu(canshuS3, Form1denglu.main.quhao) + "," + Canshu(canshuS3, Form1denglu.main.gongsi) + "," + Canshu(canshuS3, this.pzyichang) + "," + Canshu(canshuS3, this.ycxinxi) + "," + Canshu(canshuS3, this.yucunliushui) + "," + Canshu(canshuS3, double.Parse(this.textBox6.Text.ToString()) * 1000) + "," + Canshu(canshuS3, double.Parse(this.textBox2.Text.ToString()) * 1000) + "," + Canshu(canshuS3, leijicheci) + "," + Canshu(canshuS3, leijifang) + "," + Canshu(canshuS3, leijizhong) + "," + Canshu(canshuS3, leijijine) + "," + Canshu(canshuS3, this.liushuihaol.Text.Trim()) + "," + Canshu(canshuS3, chehao.Trim()) + "," + Canshu(canshuS3, this.comboBox2.Text.Trim()) + "," + Canshu(canshuS3, this.comboBox3.Text.Trim()) + "," + Canshu(canshuS3, double.Parse(this.textBox8.Text.ToString().Trim().Replace(",", "")) * 1000) + "," + Canshu(canshuS3, double.Parse(this.textBox1.Text.ToString().Trim().Replace(",", "")) * 1000) + "," + Canshu(canshuS3, double.Parse(this.label23.Text.ToString().Trim().Replace(",", "")) * 1000) + "," + Canshu(canshuS3, this.maozhongsibangl.Text.Trim()) + "," + Canshu(canshuS3, this.pizhongsibangl.Text.Trim()) + "," + Canshu(canshuS3, this.maozhongshijianl.Text.Trim()) + "," + Canshu(canshuS3, this.pizhongshijianl.Text.Trim()) + "," + Canshu(canshuS3, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")) + "," + Canshu(canshuS3, this.label25.Text.Trim()) + "," + Canshu(canshuS3, this.zhefangxishu) + "," + Canshu(canshuS3, this.fangliang) + "," + Canshu(canshuS3, double.Parse(this.textBox9.Text.Trim())) + ",'1'," + Canshu(canshuS3, this.zhongliang) + "," + Canshu(canshuS3, double.Parse(this.shijikouliang.Trim()) * 1000) + "," + Canshu(canshuS3, this.comboBox1.Text.Trim()) + "," + Canshu(canshuS3, this.textBox5.Text.Trim()) + "," + Canshu(canshuS3, double.Parse(this.label38.Text.Trim().Replace(",", "")) * 1000) + "," + Canshu(canshuS3, this.textBox4.Text) + "," + Canshu(canshuS3, comboBox5.Text) + "," + Canshu(canshuS3, double.Parse(this.label39.Text)) + "," + Canshu(canshuS3, textBox7.Text) + "," + Canshu(canshuS3, comboBox4.Text) + "," + Canshu(canshuS3, JinDaxie.ConvertSum(this.textBox9.Text.Trim())) + "," + Canshu(canshuS3, Form1denglu.main.zhibanliushuihao) + ")";
                            }
                            else
                            {
                                // Fallback 吨 layout, used when gongshikouzhong is neither % nor
                                // 相乘. Its only difference from the two layouts above is that
                                // lingkou is parsed and multiplied by 1000, so a lingkou of 0.3 is
                                // stored as 300.
                                strS3 = "INSERT INTO chengzhong(zidingliushui,diqu,quhao,gongsi,pizhongyichang,yichangxinxi,yucunliushui,yuanfa,sunhao,leijicheci,leijifang,leijizhong,leijijine,liushuihao,chehao,pinming,danwei,maozhong,pizhong,jingzhong,maozhongsibang,pizhongsibang,maozhongshijian,pizhongshijian,riqi,daxie,zhefangxishu,fangliang,feiyong,wancheng,zhongliang,shijikouliang,lingkoupinming,lingkou,shizhong,danjia,bei1,feiyong2,bei2,guige,jinedaxie,fahuoyuan)values("
                                    + Canshu(canshuS3, this.zidingliushui.Text) + "," + Canshu(canshuS3, Form1denglu.main.diqu) + "," + Canshu(canshuS3, Form1denglu.main.quhao) + "," + Canshu(canshuS3, Form1denglu.main.gongsi) + "," + Canshu(canshuS3, this.pzyichang) + "," + Canshu(canshuS3, this.ycxinxi) + "," + Canshu(canshuS3, this.yucunliushui) + "," + Canshu(canshuS3, double.Parse(this.textBox6.Text.ToString()) * 1000) + "," + Canshu(canshuS3, double.Parse(this.textBox2.Text.ToString()) * 1000) + "," + Canshu(canshuS3, leijicheci) + "," + Canshu(canshuS3, leijifang) + "," + Canshu(canshuS3, leijizhong) + "," + Canshu(canshuS3, leijijine) + "," + Canshu(canshuS3, this.liushuihaol.Text.Trim()) + "," + Canshu(canshuS3, chehao.Trim()) + "," + Canshu(canshuS3, this.comboBox2.Text.Trim()) + "," + Canshu(canshuS3, this.comboBox3.Text.Trim()) + "," + Canshu(canshuS3, double.Parse(this.textBox8.Text.ToString().Trim().Replace(",", "")) * 1000) + "," + Canshu(canshuS3, double.Parse(this.textBox1.Text.ToString().Trim().Replace(",", "")) * 1000) + "," + Canshu(canshuS3, double.Parse(this.label23.Text.ToString().Trim().Replace(",", "")) * 1000) + "," + Canshu(canshuS3, this.maozhongsibangl.Text.Trim()) + "," + Canshu(canshuS3, this.pizhongsibangl.Text.Trim()) + "," + Canshu(canshuS3, this.maozhongshijianl.Text.Trim()) + "," + Canshu(canshuS3, this.pizhongshijianl.Text.Trim()) + "," + Canshu(canshuS3, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")) + "," + Canshu(canshuS3, this.label25.Text.Trim()) + "," + Canshu(canshuS3, this.zhefangxishu) + "," + Canshu(canshuS3, this.fangliang) + "," + Canshu(canshuS3, double.Parse(this.textBox9.Text.Trim())) + ",'1'," + Canshu(canshuS3, this.zhongliang) + "," + Canshu(canshuS3, double.Parse(this.shijikouliang.Trim()) * 1000) + "," + Canshu(canshuS3, this.comboBox1.Text.Trim()) + "," + Canshu(canshuS3, double.Parse(this.textBox5.Text.Trim()) * 1000) + "," + Canshu(canshuS3, double.Parse(this.label38.Text.Trim().Replace(",", "")) * 1000) + "," + Canshu(canshuS3, this.textBox4.Text) + "," + Canshu(canshuS3, comboBox5.Text) + "," + Canshu(canshuS3, double.Parse(this.label39.Text)) + "," + Canshu(canshuS3, textBox7.Text) + "," + Canshu(canshuS3, comboBox4.Text) + "," + Canshu(canshuS3, JinDaxie.ConvertSum(this.textBox9.Text.Trim())) + "," + Canshu(canshuS3, Form1denglu.main.zhibanliushuihao) + ")";
                            }
                        }

                        // If kgdun is neither kg nor 吨, strS3 is still empty at this point. The
                        // command then throws on execution, which shows the failure message.
                        cnn.Open();

                        OleDbCommand cmd = new OleDbCommand(strS3, cnn);
                        // The binding order equals the order of the Canshu calls, because C#
                        // evaluates the operands of + from left to right. Moving a column in the
                        // text means moving its Canshu call with it. Otherwise every later value
                        // binds to the wrong column.
                        foreach (object zhi in canshuS3) cmd.Parameters.AddWithValue("?", zhi);
                        cmd.ExecuteNonQuery();

                        cnn.Close();
                    }

                    catch
                    {
                        // A failed INSERT stops the whole save here. The print table, photos,
                        // bell, prepayment and closing steps below are all skipped. The finally
                        // still closes the connection before the method returns.
                        MessageBox.Show("保存失败！", "保存失败！");
                        return;
                    }
                    finally
                    {
                        cnn.Close();
                    }
                    #endregion

                    //称重状态
                    zidongzhuangtai();
                }
                else //由预置记录插入数据
                {
                    #region 更新记录

                    //更新记录
                    List<object> canshuS2 = new List<object>();
                    // Builds the UPDATE for an existing row. The SET list is assembled in pieces,
                    // and the WHERE on liushuihao is appended last, so its parameter is the final
                    // entry in canshuS2. Setting wancheng to '1' takes the row out of the wancheng
                    // '0' and '2' states that the one-sided path looks for.
                    string strS2 = "UPDATE chengzhong set zidingliushui =" + Canshu(canshuS2, this.zidingliushui.Text) + ",diqu = " + Canshu(canshuS2, Form1denglu.main.diqu) + ",quhao = " + Canshu(canshuS2, Form1denglu.main.quhao) + ",gongsi = " + Canshu(canshuS2, Form1denglu.main.gongsi) + ",pizhongyichang = " + Canshu(canshuS2, this.pzyichang) + ",yichangxinxi = " + Canshu(canshuS2, this.ycxinxi) + ",yucunliushui = " + Canshu(canshuS2, this.yucunliushui) + ",";
                    if (Form1denglu.main.kgdun == "kg")
                    {
                        // kg layout of the SET list. riqi is overwritten with the current time, so
                        // the stored riqi reflects this save rather than the first weighing. The
                        // daily totals query above relies on riqi. Here shizhong is parsed from
                        // label38 without removing commas, unlike maozhong, pizhong and jingzhong.
                        strS2 = strS2 + "yuanfa = " + Canshu(canshuS2, double.Parse(this.textBox6.Text.ToString())) + ",sunhao = " + Canshu(canshuS2, double.Parse(this.textBox2.Text.ToString())) + ",leijicheci=" + Canshu(canshuS2, leijicheci) + ",leijifang=" + Canshu(canshuS2, leijifang) + ",leijizhong=" + Canshu(canshuS2, leijizhong) + ",leijijine=" + Canshu(canshuS2, leijijine) + ",fahuoyuan=" + Canshu(canshuS2, Form1denglu.main.zhibanliushuihao) + ",jinedaxie=" + Canshu(canshuS2, JinDaxie.ConvertSum(this.textBox9.Text.Trim())) + ",pinming=" + Canshu(canshuS2, this.comboBox2.Text.Trim()) + ",danwei=" + Canshu(canshuS2, this.comboBox3.Text.Trim()) + ",maozhong=" + Canshu(canshuS2, double.Parse(this.textBox8.Text.ToString().Trim().Replace(",", ""))) + ",pizhong=" + Canshu(canshuS2, double.Parse(this.textBox1.Text.ToString().Trim().Replace(",", ""))) + ",jingzhong=" + Canshu(canshuS2, double.Parse(this.label23.Text.ToString().Trim().Replace(",", ""))) + ",maozhongsibang=" + Canshu(canshuS2, this.maozhongsibangl.Text.Trim()) + ",pizhongsibang=" + Canshu(canshuS2, this.pizhongsibangl.Text.Trim()) + ",maozhongshijian=" + Canshu(canshuS2, this.maozhongshijianl.Text.Trim()) + ",pizhongshijian=" + Canshu(canshuS2, this.pizhongshijianl.Text.Trim()) + ",riqi=" + Canshu(canshuS2, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")) + ",daxie=" + Canshu(canshuS2, this.label25.Text.Trim()) + ",feiyong2=" + Canshu(canshuS2, double.Parse(this.label39.Text.Trim())) + ",zhongliang=" + Canshu(canshuS2, this.zhongliang) + ",shijikouliang=" + Canshu(canshuS2, this.shijikouliang) + ",lingkoupinming=" + Canshu(canshuS2, this.comboBox1.Text.Trim()) + ",lingkou=" + Canshu(canshuS2, this.textBox5.Text.Trim()) + ",shizhong=" + Canshu(canshuS2, double.Parse(this.label38.Text)) + " ,wancheng='1',danjia=" + Canshu(canshuS2, this.textBox4.Text) + ",bei1=" + Canshu(canshuS2, comboBox5.Text) + ",bei2=" + Canshu(canshuS2, textBox7.Text) + ",guige=" + Canshu(canshuS2, comboBox4.Text);
                    }
                    else if (Form1denglu.main.kgdun == "吨")
                    {
                        //动态净重重
                        if (Form1denglu.main.gongshikouzhong == "%")
                        {
                            // The 吨 layouts scale the same columns as the INSERT. shizhong is
                            // label38 times 1000, so 0.8 becomes 800. lingkou stays as text in the
                            // % and 相乘 layouts.
                            strS2 = strS2 + "yuanfa = " + Canshu(canshuS2, double.Parse(this.textBox6.Text.ToString()) * 1000) + ",sunhao = " + Canshu(canshuS2, double.Parse(this.textBox2.Text.ToString()) * 1000) + ",leijicheci=" + Canshu(canshuS2, leijicheci) + ",leijifang=" + Canshu(canshuS2, leijifang) + ",leijizhong=" + Canshu(canshuS2, leijizhong) + ",leijijine=" + Canshu(canshuS2, leijijine) + ",fahuoyuan=" + Canshu(canshuS2, Form1denglu.main.zhibanliushuihao) + ",jinedaxie=" + Canshu(canshuS2, JinDaxie.ConvertSum(this.textBox9.Text.Trim())) + ",pinming=" + Canshu(canshuS2, this.comboBox2.Text.Trim()) + ",danwei=" + Canshu(canshuS2, this.comboBox3.Text.Trim()) + ",maozhong=" + Canshu(canshuS2, double.Parse(this.textBox8.Text.ToString().Trim().Replace(",", "")) * 1000) + ",pizhong=" + Canshu(canshuS2, double.Parse(this.textBox1.Text.ToString().Trim().Replace(",", "")) * 1000) + ",jingzhong=" + Canshu(canshuS2, double.Parse(this.label23.Text.ToString().Trim().Replace(",", "")) * 1000) + ",maozhongsibang=" + Canshu(canshuS2, this.maozhongsibangl.Text.Trim()) + ",pizhongsibang=" + Canshu(canshuS2, this.pizhongsibangl.Text.Trim()) + ",maozhongshijian=" + Canshu(canshuS2, this.maozhongshijianl.Text.Trim()) + ",pizhongshijian=" + Canshu(canshuS2, this.pizhongshijianl.Text.Trim()) + ",riqi=" + Canshu(canshuS2, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")) + ",daxie=" + Canshu(canshuS2, this.label25.Text.Trim()) + ",feiyong2=" + Canshu(canshuS2, double.Parse(this.label39.Text.Trim())) + ",zhongliang=" + Canshu(canshuS2, this.zhongliang) + ",shijikouliang=" + Canshu(canshuS2, double.Parse(this.shijikouliang.Trim()) * 1000) + ",lingkoupinming=" + Canshu(canshuS2, this.comboBox1.Text.Trim()) + ",lingkou=" + Canshu(canshuS2, this.textBox5.Text.Trim()) + ",shizhong=" + Canshu(canshuS2, double.Parse(this.label38.Text) * 1000) + " ,wancheng='1',danjia=" + Canshu(canshuS2, this.textBox4.Text) + ",bei1=" + Canshu(canshuS2, comboBox5.Text) + ",bei2=" + Canshu(canshuS2, textBox7.Text) + ",guige=" + Canshu(canshuS2, comboBox4.Text);
                        }
                        else if (Form1denglu.main.gongshikouzhong == "相乘")
                        {
                            strS2 = strS2 + "yuanfa = " + Canshu(canshuS2, double.Parse(this.textBox6.Text.ToString()) * 1000) + ",sunhao = " + Canshu(canshuS2, double.Parse(this.textBox2.Text.ToString()) * 1000) + ",leijicheci=" + Canshu(canshuS2, leijicheci) + ",leijifang=" + Canshu(canshuS2, leijifang) + ",leijizhong=" + Canshu(canshuS2, leijizhong) + ",leijijine=" + Canshu(canshuS2, leijijine) + ",fahuoyuan=" + Canshu(canshuS2, Form1denglu.main.zhibanliushuihao) + ",jinedaxie=" + Canshu(canshuS2, JinDaxie.ConvertSum(this.textBox9.Text.Trim())) + ",pinming=" + Canshu(canshuS2, this.comboBox2.Text.Trim()) + ",danwei=" + Canshu(canshuS2, this.comboBox3.Text.Trim()) + ",maozhong=" + Canshu(canshuS2, double.Parse(this.textBox8.Text.ToString().Trim().Replace(",", "")) * 1000) + ",pizhong=" + Canshu(canshuS2, double.Parse(this.textBox1.Text.ToString().Trim().Replace(",", "")) * 1000) + ",jingzhong=" + Canshu(canshuS2, double.Parse(this.label23.Text.ToString().Trim().Replace(",", "")) * 1000) + ",maozhongsibang=" + Canshu(canshuS2, this.maozhongsibangl.Text.Trim()) + ",pizhongsibang=" + Canshu(canshuS2, this.pizhongsibangl.Text.Trim()) + ",maozhongshijian=" + Canshu(canshuS2, this.maozhongshijianl.Text.Trim()) + ",pizhongshijian=" + Canshu(canshuS2, this.pizhongshijianl.Text.Trim()) + ",riqi=" + Canshu(canshuS2, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")) + ",daxie=" + Canshu(canshuS2, this.label25.Text.Trim()) + ",feiyong2=" + Canshu(canshuS2, double.Parse(this.label39.Text.Trim())) + ",zhongliang=" + Canshu(canshuS2, this.zhongliang) + ",shijikouliang=" + Canshu(canshuS2, double.Parse(this.shijikouliang.Trim()) * 1000) + ",lingkoupinming=" + Canshu(canshuS2, this.comboBox1.Text.Trim()) + ",lingkou=" + Canshu(canshuS2, this.textBox5.Text.Trim()) + ",shizhong=" + Canshu(canshuS2, double.Parse(this.label38.Text) * 1000) + " ,wancheng='1',danjia=" + Canshu(canshuS2, this.textBox4.Text) + ",bei1=" + Canshu(canshuS2, comboBox5.Text) + ",bei2=" + Canshu(canshuS2, textBox7.Text) + ",guige=" + Canshu(canshuS2, comboBox4.Text);
                        }
                        else
                        {
                            // The fallback 吨 layout is the only UPDATE layout that parses lingkou
                            // and multiplies it by 1000.
                            strS2 = strS2 + "yuanfa = " + Canshu(canshuS2, double.Parse(this.textBox6.Text.ToString()) * 1000) + ",sunhao = " + Canshu(canshuS2, double.Parse(this.textBox2.Text.ToString()) * 1000) + ",leijicheci=" + Canshu(canshuS2, leijicheci) + ",leijifang=" + Canshu(canshuS2, leijifang) + ",leijizhong=" + Canshu(canshuS2, leijizhong) + ",leijijine=" + Canshu(canshuS2, leijijine) + ",fahuoyuan=" + Canshu(canshuS2, Form1denglu.main.zhibanliushuihao) + ",jinedaxie=" + Canshu(canshuS2, JinDaxie.ConvertSum(this.textBox9.Text.Trim())) + ",pinming=" + Canshu(canshuS2, this.comboBox2.Text.Trim()) + ",danwei=" + Canshu(canshuS2, this.comboBox3.Text.Trim()) + ",maozhong=" + Canshu(canshuS2, double.Parse(this.textBox8.Text.ToString().Trim().Replace(",", "")) * 1000) + ",pizhong=" + Canshu(canshuS2, double.Parse(this.textBox1.Text.ToString().Trim().Replace(",", "")) * 1000) + ",jingzhong=" + Canshu(canshuS2, double.Parse(this.label23.Text.ToString().Trim().Replace(",", "")) * 1000) + ",maozhongsibang=" + Canshu(canshuS2, this.maozhongsibangl.Text.Trim()) + ",pizhongsibang=" + Canshu(canshuS2, this.pizhongsibangl.Text.Trim()) + ",maozhongshijian=" + Canshu(canshuS2, this.maozhongshijianl.Text.Trim()) + ",pizhongshijian=" + Canshu(canshuS2, this.pizhongshijianl.Text.Trim()) + ",riqi=" + Canshu(canshuS2, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")) + ",daxie=" + Canshu(canshuS2, this.label25.Text.Trim()) + ",feiyong2=" + Canshu(canshuS2, double.Parse(this.label39.Text.Trim())) + ",zhongliang=" + Canshu(canshuS2, this.zhongliang) + ",shijikouliang=" + Canshu(canshuS2, double.Parse(this.shijikouliang.Trim()) * 1000) + ",lingkoupinming=" + Canshu(canshuS2, this.comboBox1.Text.Trim()) + ",lingkou=" + Canshu(canshuS2, double.Parse(this.textBox5.Text.Trim()) * 1000) + ",shizhong=" + Canshu(canshuS2, double.Parse(this.label38.Text) * 1000) + " ,wancheng='1',danjia=" + Canshu(canshuS2, this.textBox4.Text) + ",bei1=" + Canshu(canshuS2, comboBox5.Text) + ",bei2=" + Canshu(canshuS2, textBox7.Text) + ",guige=" + Canshu(canshuS2, comboBox4.Text);
                        } 
                    }

                    // feiyong is left out of the UPDATE when zongzhongshoufei is "1", charging is
                    // on and maopi is "pz". In that case shimaoshipi is set to "pishoufei"
                    // instead, and the row keeps whatever feiyong it already had. In every other
                    // case feiyong is set from the parsed textBox9.
                    if (Form1denglu.main.zongzhongshoufei == "1" && (Form1denglu.main.qiyongdanjia != "0" || Form1denglu.main.kaiqishoufei != "0"))
                    {
                        // 记录计量模式
                        if (maopi == "pz")
                        {
                            Form1denglu.main.shimaoshipi = "pishoufei";
                        }
                        else
                        {
                            strS2 = strS2 + ",feiyong=" + Canshu(canshuS2, double.Parse(this.textBox9.Text.Trim()));
                        }
                    }
                    else
                    {
                        strS2 = strS2 + ",feiyong=" + Canshu(canshuS2, double.Parse(this.textBox9.Text.Trim()));
                    }

                    // The row is found by the trimmed liushuihaol text. If no row matches,
                    // ExecuteNonQuery affects zero rows without raising an error. The save then
                    // carries on exactly as if a row had been updated.
                    strS2 = strS2 + " where liushuihao=" + Canshu(canshuS2, this.liushuihaol.Text.Trim());

                    //-------------更新记录----开始

                    OleDbConnection cnn2 = new OleDbConnection(Form1denglu.main.SQL);

                    // Unlike the INSERT side, the command here is created before the connection
                    // opens. A failure in either step is handled by the same catch.
                    try
                    {
                        OleDbCommand cmd2 = new OleDbCommand(strS2, cnn2);
                        foreach (object zhi in canshuS2) cmd2.Parameters.AddWithValue("?", zhi);
                        cnn2.Open();

                        cmd2.ExecuteNonQuery();

                        cnn2.Close();
                    }
                    catch
                    {
                        // Same failure handling as for the INSERT: show a message, then return
                        // before the print table is touched.
                        MessageBox.Show("保存失败！", "保存失败！");
                        return;
                    }

                    finally
                    {
                        cnn2.Close();
                    }

                    //-------------更新记录----结束
                    //称重状态
                    gengxinbaocunshijian();
                    // Called after gengxinbaocunshijian, so the update side runs both routines and
                    // the insert side only this one.
                    zidongzhuangtai();
                    #endregion
                }


                //------同时和printgbd1保持一致---------
                double dayincishulinshi;

                // dayincishulinshi is the form's dayincishu plus one. It is written to the print
                // table, but dayincishu itself is not changed here. With dayincishu 2 the table
                // gets 3.
                dayincishulinshi = dayincishu + 1;

                // canshuS9 is filled in the same order in which the SET fragments below are
                // appended. That includes the conditional ones, which add a parameter only when
                // their branch adds a "?".
                List<object> canshuS9 = new List<object>();
                // The target table name comes from Form1denglu.main.emplianwang and is
                // concatenated into the text, because a table name cannot be a parameter. The
                // UPDATE has no WHERE clause, so it sets every row of that table. Values are
                // written in the units shown on the form, without the 吨 scaling applied to
                // chengzhong.
                string strS9 = "UPDATE  " + Form1denglu.main.emplianwang + " set ";

                // With gongshikouzhong equal to 相乘, the kouliangname column takes the text of
                // comboBox1. Any other setting takes Form1denglu.main.kouliangname. The comparison
                // trims gongshikouzhong here, while the chengzhong layouts above compare it
                // untrimmed.
                if (Form1denglu.main.gongshikouzhong.Trim() == "相乘")
                {
                    strS9 = strS9 + "kouliangname = " + Canshu(canshuS9, this.comboBox1.Text) + "," + "zidingliushui =" + Canshu(canshuS9, this.zidingliushui.Text) + ",diqu = " + Canshu(canshuS9, Form1denglu.main.diqu) + ",quhao = " + Canshu(canshuS9, Form1denglu.main.quhao) + ",gongsi = " + Canshu(canshuS9, Form1denglu.main.gongsi) + ",yichangxinxi = " + Canshu(canshuS9, this.ycxinxi) + ",";
                }
                else
                {
                    strS9 = strS9 + "kouliangname = " + Canshu(canshuS9, Form1denglu.main.kouliangname) + "," + "zidingliushui =" + Canshu(canshuS9, this.zidingliushui.Text) + ",diqu = " + Canshu(canshuS9, Form1denglu.main.diqu) + ",quhao = " + Canshu(canshuS9, Form1denglu.main.quhao) + ",gongsi = " + Canshu(canshuS9, Form1denglu.main.gongsi) + ",yichangxinxi = " + Canshu(canshuS9, this.ycxinxi) + ",";

                }
                    // yuanfa and sunhao go to the print table as their raw text, not as parsed
                    // numbers. This differs from chengzhong, where they are parsed and may be
                    // scaled.
                    strS9 = strS9 + "yuanfa = " + Canshu(canshuS9, this.textBox6.Text.ToString()) + ",sunhao = " + Canshu(canshuS9, this.textBox2.Text.ToString()) + ",";

                // noduan and nochang decide where the literal No: is placed. When liushuiyangshi
                // is not "1", No: goes in noduan, and the number is cut to the part starting at
                // index kongge(text). When it is "1", No: goes in nochang and the full text is
                // used. The other column always gets a single space.
                if (Form1denglu.main.liushuiyangshi != "1")
                {

                    // liushuiguize "riqi" takes the printed number from liushuihaol. Any other
                    // rule takes it from zidingliushui. The same choice is made in all three
                    // print-table updates.
                    if (Form1denglu.main.liushuiguize == "riqi")
                    {
                        strS9 = strS9 + "noduan='No:',nochang = ' ',liushuihao=" + Canshu(canshuS9, liushuihaol.Text.Substring(kongge(liushuihaol.Text))) + ",";
                    }
                    else
                    {
                        strS9 = strS9 + "noduan='No:',nochang = ' ',liushuihao=" + Canshu(canshuS9, zidingliushui.Text.Substring(kongge(zidingliushui.Text))) + ",";
                    }
                }
                else
                {
                    if (Form1denglu.main.liushuiguize == "riqi")
                    {
                        strS9 = strS9 + "noduan=' ',nochang = 'No:',liushuihao=" + Canshu(canshuS9, liushuihaol.Text) + ",";
                    }
                    else
                    {
                        strS9 = strS9 + "noduan=' ',nochang = 'No:',liushuihao=" + Canshu(canshuS9, zidingliushui.Text) + ",";
                    }
                }


                // danjia is written only when textBox4 parses to more than 0; otherwise the column
                // gets a single space instead of 0. A non-numeric textBox4 throws here, and the
                // outer catch then skips every step after it, including the UI lock.
                if (double.Parse(textBox4.Text) > 0)
                {
                    strS9 = strS9 + "danjia=" + Canshu(canshuS9, textBox4.Text) + ",";
                }
                else
                {
                    strS9 = strS9 + "danjia=' ',";
                }

                // jinedaxie and feiyong follow the same rule based on the fee. A positive fee
                // writes JinDaxie.ConvertSum of the fee text together with the parsed fee. A fee
                // of 0 writes a space to both.
                if (double.Parse(this.textBox9.Text) > 0)
                {
                    strS9 = strS9 + "jinedaxie=" + Canshu(canshuS9, JinDaxie.ConvertSum(this.textBox9.Text.Trim())) + ",feiyong=" + Canshu(canshuS9, double.Parse(this.textBox9.Text.Trim())) + ",";
                }
                else
                {
                    strS9 = strS9 + "jinedaxie=' ',feiyong=' ',";
                }
                // zhefangxishu and fangliang are written as '0' to the print table, even though
                // the chengzhong row stores the form's values. kgdun is written so the printed
                // units match the unscaled weights. The leiji totals are the same values stored in
                // chengzhong, so in 吨 mode leijizhong is already the scaled figure.
                strS9 = strS9 + "leijicheci=" + Canshu(canshuS9, leijicheci) + ",leijifang=" + Canshu(canshuS9, leijifang) + ",leijizhong=" + Canshu(canshuS9, leijizhong) + ",leijijine=" + Canshu(canshuS9, leijijine) + ",zhefangxishu='0',fangliang='0',dayincishu=" + Canshu(canshuS9, dayincishulinshi) + ",kgdun=" + Canshu(canshuS9, Form1denglu.main.kgdun) + ",chehao=" + Canshu(canshuS9, chehao.Trim()) + ",bilishoufei=" + Canshu(canshuS9, Form1denglu.main.bilishoufei.ToString()) + ",pinming=" + Canshu(canshuS9, this.comboBox2.Text.Trim()) + ",danwei=" + Canshu(canshuS9, this.comboBox3.Text.Trim()) + ",maozhong=" + Canshu(canshuS9, double.Parse(this.textBox8.Text.ToString().Trim().Replace(",", ""))) + ",pizhong=" + Canshu(canshuS9, double.Parse(this.textBox1.Text.ToString().Trim().Replace(",", ""))) + ",jingzhong=" + Canshu(canshuS9, double.Parse(this.label23.Text.ToString().Trim().Replace(",", ""))) + ",maozhongsibang=" + Canshu(canshuS9, this.maozhongsibangl.Text.Trim()) + ",pizhongsibang=" + Canshu(canshuS9, this.pizhongsibangl.Text.Trim()) + ",maozhongshijian=" + Canshu(canshuS9, this.maozhongshijianl.Text.Trim()) + ",pizhongshijian=" + Canshu(canshuS9, this.pizhongshijianl.Text.Trim()) + ",riqi=" + Canshu(canshuS9, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")) + ",daxie=" + Canshu(canshuS9, this.label25.Text.Trim()) + ",gongsiname=" + Canshu(canshuS9, this.gongsiname) + ",dianhua=" + Canshu(canshuS9, Form1denglu.main.dianhua) + ",zhongliang=" + Canshu(canshuS9, this.zhongliang) + ",shijikouliang=" + Canshu(canshuS9, this.shijikouliang) + ",lingkoupinming=" + Canshu(canshuS9, this.comboBox1.Text.Trim()) + ",lingkou=" + Canshu(canshuS9, this.textBox5.Text.Trim()) + ",shizhong=" + Canshu(canshuS9, double.Parse(this.label38.Text.Trim().Replace(",", ""))) + " ";


                // The two times decide chuchangshijian and ruchangshijian. When both labels hold
                // times, the later one becomes chuchangshijian and the earlier one ruchangshijian.
                // If either is blank, chuchangshijian is a space and ruchangshijian takes the
                // other label. Equal times take the else branch, so the pizhong time becomes
                // chuchangshijian.
                try
                {
                    if (maozhongshijianl.Text.Trim().Length == 0)
                    {
                        strS9 = strS9 + ",chuchangshijian=' ',ruchangshijian=" + Canshu(canshuS9, pizhongshijianl.Text.Trim());
                    }
                    else if (pizhongshijianl.Text.Trim().Length == 0)
                    {
                        strS9 = strS9 + ",chuchangshijian=' ',ruchangshijian=" + Canshu(canshuS9, maozhongshijianl.Text.Trim());
                    }
                    else
                    {
                        // If either time fails to parse, the catch leaves strS9 and canshuS9 as
                        // they were. Both columns are then simply missing from the UPDATE, and the
                        // print table keeps its previous values for them.
                        DateTime maoshijian = DateTime.Parse(maozhongshijianl.Text.Trim());
                        DateTime pishijian = DateTime.Parse(pizhongshijianl.Text.Trim());

                        if (maoshijian > pishijian)
                        {
                            strS9 = strS9 + ",chuchangshijian=" + Canshu(canshuS9, maozhongshijianl.Text.Trim()) + ",ruchangshijian=" + Canshu(canshuS9, pizhongshijianl.Text.Trim());
                        }
                        else
                        {
                            strS9 = strS9 + ",chuchangshijian=" + Canshu(canshuS9, pizhongshijianl.Text.Trim()) + ",ruchangshijian=" + Canshu(canshuS9, maozhongshijianl.Text.Trim());
                        }
                    }
                }
                catch { }


                //添加标签
                strS9 = strS9 + ",chehaoname=" + Canshu(canshuS9, label5.Text) + ",pinmingname=" + Canshu(canshuS9, label6.Text) + ",danweiname=" + Canshu(canshuS9, label8.Text) + ",maozhongsibangname=" + Canshu(canshuS9, label3.Text) + ",pizhongsibangname=" + Canshu(canshuS9, label4.Text) + ",maozhongname=" + Canshu(canshuS9, label9.Text) + ",pizhongname=" + Canshu(canshuS9, label10.Text) + ",jingzhongname=" + Canshu(canshuS9, label11.Text) + ",shizhongname=" + Canshu(canshuS9, label37.Text) + ",bangfeiname=" + Canshu(canshuS9, label33.Text) + ",mingchengname=" + Canshu(canshuS9, Form1denglu.main.mingchengname);
                // Headings for the print table come partly from the form's labels, such as label5,
                // label6 and label26, and partly from names kept on Form1denglu.main, such as
                // mingchengname, danjianame, bei2name and guigename.
                strS9 = strS9 + ",danjianame=" + Canshu(canshuS9, Form1denglu.main.danjianame) + ",bei1name=" + Canshu(canshuS9, label26.Text) + ",bei1=" + Canshu(canshuS9, comboBox5.Text);
                // feiyong2 is parsed from label39, so label39 must hold a number. Otherwise this
                // throws and the outer catch skips the print update, photos, bell and the rest.
                strS9 = strS9 + ",feiyong2=" + Canshu(canshuS9, double.Parse(label39.Text.Trim())) + ",bei2=" + Canshu(canshuS9, textBox7.Text) + ",bei2name=" + Canshu(canshuS9, Form1denglu.main.bei2name) + ",guige=" + Canshu(canshuS9, comboBox4.Text) + ",guigename=" + Canshu(canshuS9, Form1denglu.main.guigename);


                // Print-table failures are swallowed. The chengzhong row is already saved, and the
                // form is locked below either way.
                OleDbConnection cnn9 = new OleDbConnection(Form1denglu.main.SQL);

                try
                {

                    cnn9.Open();

                    OleDbCommand cmd9 = new OleDbCommand(strS9, cnn9);
                    foreach (object zhi in canshuS9) cmd9.Parameters.AddWithValue("?", zhi);
                    cmd9.ExecuteNonQuery();
                    cnn9.Close();
                }
                catch
                {
                }

                finally
                {
                    cnn9.Close();

                }

                //------同时和printgbd1保持一致---------

                textBox6.ReadOnly = true;
                // From here on, the inputs are made read-only with white backgrounds, button4 and
                // button5 are disabled, and button6 is enabled and highlighted. The closing steps
                // at the end treat button5.Enabled == false as the sign that a save went through.
                textBox2.ReadOnly = true;
                textBox1.ReadOnly = true;
                textBox8.ReadOnly = true;
                textBox4.ReadOnly = true;
                textBox9.ReadOnly = true;

                textBox9.BackColor = System.Drawing.Color.White;
                textBox5.ReadOnly = true;
                textBox5.BackColor = System.Drawing.Color.White;

                textBox6.BackColor = System.Drawing.Color.White; textBox2.BackColor = System.Drawing.Color.White;
                textBox1.BackColor = System.Drawing.Color.White;
                textBox4.BackColor = System.Drawing.Color.White;
                textBox8.BackColor = System.Drawing.Color.White;


                button4.Enabled = false;
                button5.Enabled = false;
                button4.BackColor = System.Drawing.Color.Transparent;
                button5.BackColor = System.Drawing.Color.Transparent;
                button6.Enabled = true;
                // Of the lock sequences in this method, only this finished-row one moves focus to
                // button6.
                button6.Focus();
                button6.BackColor = System.Drawing.Color.PaleGreen;


                // Photo handling depends on maopi. "mz" copies the mao1 to mao4 snapshots. Any
                // other value, including an empty one, copies pi1 to pi4 and sets maopibangfei to
                // "pi". The files are copied only when shipin is "1", but qingchutupian and
                // chakantupian run either way.
                if (this.maopi == "mz")
                {

                    if (Form1denglu.main.shipin == "1")
                    {
                        try
                        {
                            string daoqianliushui;
                            string baocunzhuapai;

                            string distDir;
                            string distDir2;


                            // Both folders hang off the database path with its trailing
                            // \data\db1.mdb removed. Images are copied from the linshi folder to
                            // the zhuapai folder, each in a subfolder named after the part of
                            // liushuihaol before index kongge(text). With a database path of
                            // D:\w\data\db1.mdb, the target is D:\w\zhuapai\ followed by that
                            // prefix.
                            daoqianliushui = Form1denglu.main.shujukulujing.Replace("\\data\\db1.mdb", "") + "\\linshi\\" + liushuihaol.Text.Substring(0, kongge(liushuihaol.Text));
                            baocunzhuapai = Form1denglu.main.shujukulujing.Replace("\\data\\db1.mdb", "") + "\\zhuapai\\" + liushuihaol.Text.Substring(0, kongge(liushuihaol.Text));

                            // File names are the full liushuihaol text followed by mao1.bmp to
                            // mao4.bmp, so the same serial appears both as the subfolder prefix
                            // and inside the file name.
                            distDir = daoqianliushui + "\\" + this.liushuihaol.Text + "mao1.bmp";
                            distDir2 = baocunzhuapai + "\\" + this.liushuihaol.Text + "mao1.bmp";

                            // File.Copy overwrites an existing target. All four copies share one
                            // try, so the first missing source file stops the copies after it. A
                            // missing target folder makes the first copy fail, so none of the four
                            // is copied.
                            System.IO.File.Copy(distDir, distDir2, true);

                            distDir = daoqianliushui + "\\" + this.liushuihaol.Text + "mao2.bmp";
                            distDir2 = baocunzhuapai + "\\" + this.liushuihaol.Text + "mao2.bmp";

                            System.IO.File.Copy(distDir, distDir2, true);


                            distDir = daoqianliushui + "\\" + this.liushuihaol.Text + "mao3.bmp";
                            distDir2 = baocunzhuapai + "\\" + this.liushuihaol.Text + "mao3.bmp";

                            System.IO.File.Copy(distDir, distDir2, true);



                            distDir = daoqianliushui + "\\" + this.liushuihaol.Text + "mao4.bmp";
                            distDir2 = baocunzhuapai + "\\" + this.liushuihaol.Text + "mao4.bmp";

                            System.IO.File.Copy(distDir, distDir2, true);

                        }
                        catch { }
                    }

                    // After copying, the picture view is cleared and then shown for this serial
                    // with the kind "mao". This happens even when shipin is off and nothing was
                    // copied.
                    Form1denglu.main.qingchutupian();
                    Form1denglu.main.chakantupian(this.liushuihaol.Text, "mao");
                }
                else
                {
                    // maopibangfei is set only on this pi side of the finished path. The mao side
                    // leaves it as it was.
                    Form1denglu.main.maopibangfei = "pi";
                    if (Form1denglu.main.shipin == "1")
                    {
                        try
                        {
                            string daoqianliushui;
                            string baocunzhuapai;

                            string distDir;
                            string distDir2;

                            // The same two folders as on the mao side. Only the file names change,
                            // to pi1.bmp through pi4.bmp.
                            daoqianliushui = Form1denglu.main.shujukulujing.Replace("\\data\\db1.mdb", "") + "\\linshi\\" + liushuihaol.Text.Substring(0, kongge(liushuihaol.Text));
                            baocunzhuapai = Form1denglu.main.shujukulujing.Replace("\\data\\db1.mdb", "") + "\\zhuapai\\" + liushuihaol.Text.Substring(0, kongge(liushuihaol.Text));

                            distDir = daoqianliushui + "\\" + this.liushuihaol.Text + "pi1.bmp";
                            distDir2 = baocunzhuapai + "\\" + this.liushuihaol.Text + "pi1.bmp";

                            System.IO.File.Copy(distDir, distDir2, true);

                            distDir = daoqianliushui + "\\" + this.liushuihaol.Text + "pi2.bmp";
                            distDir2 = baocunzhuapai + "\\" + this.liushuihaol.Text + "pi2.bmp";

                            System.IO.File.Copy(distDir, distDir2, true);

                            distDir = daoqianliushui + "\\" + this.liushuihaol.Text + "pi3.bmp";
                            distDir2 = baocunzhuapai + "\\" + this.liushuihaol.Text + "pi3.bmp";

                            System.IO.File.Copy(distDir, distDir2, true);


                            distDir = daoqianliushui + "\\" + this.liushuihaol.Text + "pi4.bmp";
                            distDir2 = baocunzhuapai + "\\" + this.liushuihaol.Text + "pi4.bmp";

                            System.IO.File.Copy(distDir, distDir2, true);

                        }
                        catch { }
                    }
                    // The picture view is refreshed with the kind "pi" and the untrimmed serial.
                    Form1denglu.main.qingchutupian();
                    Form1denglu.main.chakantupian(this.liushuihaol.Text, "pi");

                }

                    }
                }
            else
            {

                // On the one-sided path only textBox4 gets a default here. textBox9, textBox6 and
                // textBox2 were already defaulted at the top of the method.
                if (textBox4.Text.Trim().Length == 0) textBox4.Text = "0";


                // cnn1 serves the pending-count query of the "pz" branch. The finally at the end
                // of this path closes it. The empty catch there swallows any failure not handled
                // deeper inside, such as the count query throwing.
                OleDbConnection cnn1 = new OleDbConnection(Form1denglu.main.SQL);

                try
                {
                    // maopi "mz" stores a row holding only maozhong, and maopi "pz" stores one
                    // holding only pizhong. Any other maopi value writes nothing to the database.
                    // Control then falls through to the bell and the later steps.
                    if (maopi.Equals("mz"))
                    {
                        #region 预置称重车辆
                        // These are the same required-field checks as on the finished path,
                        // without the fee and shizhong checks. The pinming and danwei prompts say
                        // 请选择 instead of 请填写.
                        if (comboBox2.Text.Trim().Length == 0 && Form1denglu.main.pinmingbixu.Equals("1"))
                        {
                            MessageBox.Show("请选择" + Form1denglu.main.pinmingname + "！");
                            return;
                        }
                        else if (comboBox3.Text.Trim().Length == 0 && Form1denglu.main.danweibixu == "1")
                        {
                            MessageBox.Show("请选择" + Form1denglu.main.danweiname + "！");
                            return;
                        }
                        else if (Form1denglu.main.qiyongguige == "1" && comboBox4.Text.Trim().Length == 0 && Form1denglu.main.guigebixu == "1")
                        {
                            MessageBox.Show("请填写" + Form1denglu.main.guigename + "！");
                            return;
                        }
                        else if (Form1denglu.main.qiyongbei1 == "1" && comboBox5.Text.Trim().Length == 0 && Form1denglu.main.bei1bixu == "1")
                        {
                            MessageBox.Show("请填写" + Form1denglu.main.bei1name + "！");
                            return;
                        }
                        else if (Form1denglu.main.qiyongbei2 == "1" && textBox7.Text.Trim().Length == 0 && Form1denglu.main.bei2bixu == "1" && Form1denglu.main.qiyongzhuanyonghao == "0")
                        {
                            MessageBox.Show("请填写" + Form1denglu.main.bei2name + "！");
                            return;
                        }
                        #endregion
                        else
                        {
                        #region 预置称重车辆
                        // canshuS3 and the column list are prepared before maoi is tested. Only
                        // the maoi == 0 branch appends VALUES to strS3. The chongfu branches build
                        // their own statements in separate lists.
                        List<object> canshuS3 = new List<object>();
                        string strS3 = "INSERT INTO chengzhong(yuanfa,sunhao,liushuihao,chehao,pinming,danwei,maozhong,pizhong,jingzhong,maozhongsibang,pizhongsibang,maozhongshijian,pizhongshijian,riqi,daxie,zhefangxishu,fangliang,feiyong,wancheng,zhongliang,shijikouliang,lingkoupinming,lingkou,shizhong,danjia,bei1,feiyong2,bei2,guige,jinedaxie,zhenghao,fahuoyuan,zidingliushui,diqu,quhao,gongsi,pizhongyichang,yichangxinxi)";

                        try
                        {
                        // maoi equal to 0 inserts a fresh pending row. A non-zero maoi means
                        // chongfu decides what to do with the rows already pending for this plate.
                        // This method only ever sets maoi to 0, just before calling itself.
                        if (maoi == 0)
                        {
                            // The serial is produced before the INSERT text reads liushuihaol, so
                            // the new row carries it.
                            chanshengliushuihao();

                            if (textBox5.Text.Trim().Length == 0) textBox5.Text = "0";

                            if (Form1denglu.main.kgdun == "kg")
                            {
                                // Pending-row INSERT with wancheng '0'. pizhong, jingzhong and
                                // shizhong are '0', pizhongsibang is empty, and daxie is '零'. Both
                                // maozhongshijian and pizhongshijian take the maozhong time label.
                                // zhenghao stores textBox3 on its own. The columns are in a
                                // different order from the finished-row INSERT, so each value must
                                // stay aligned with this list.
                                strS3 = strS3 + "values(" + Canshu(canshuS3, double.Parse(this.textBox6.Text.ToString())) + "," + Canshu(canshuS3, double.Parse(this.textBox2.Text.ToString())) + "," + Canshu(canshuS3, this.liushuihaol.Text.Trim()) + "," + Canshu(canshuS3, chehao.Trim()) + "," + Canshu(canshuS3, this.comboBox2.Text.Trim()) + "," + Canshu(canshuS3, this.comboBox3.Text.Trim()) + "," + Canshu(canshuS3, double.Parse(this.textBox8.Text.ToString().Trim().Replace(",", ""))) + ",'0','0'," + Canshu(canshuS3, this.maozhongsibangl.Text.Trim()) + ",''," + Canshu(canshuS3, this.maozhongshijianl.Text.Trim()) + "," + Canshu(canshuS3, this.maozhongshijianl.Text.Trim()) + "," + Canshu(canshuS3, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")) + ",'零'," + Canshu(canshuS3, this.zhefangxishu) + "," + Canshu(canshuS3, this.fangliang) + "," + Canshu(canshuS3, double.Parse(this.textBox9.Text.Trim())) + ",'0'," + Canshu(canshuS3, this.zhongliang) + "," + Canshu(canshuS3, this.shijikouliang) + "," + Canshu(canshuS3, this.comboBox1.Text.Trim()) + "," + Canshu(canshuS3, this.textBox5.Text.Trim()) + ",'0'," + Canshu(canshuS3, this.textBox4.Text) + "," + Canshu(canshuS3, comboBox5.Text) + "," + Canshu(canshuS3, double.Parse(this.label39.Text.Trim())) + "," + Canshu(canshuS3, textBox7.Text) + "," + Canshu(canshuS3, comboBox4.Text.Trim()) + "," + Canshu(canshuS3, JinDaxie.ConvertSum(this.textBox9.Text.Trim())) + "," + Canshu(canshuS3, textBox3.Text.Trim()) + "," + Canshu(canshuS3, Form1denglu.main.zhibanliushuihao) + "," + Canshu(canshuS3, zidingliushui.Text) + "," + Canshu(canshuS3, Form1denglu.main.diqu) + "," + Canshu(canshuS3, Form1denglu.main.quhao) + "," + Canshu(canshuS3, Form1denglu.main.gongsi) + "," + Canshu(canshuS3, this.pzyichang) + "," + Canshu(canshuS3, this.ycxinxi) + ")";
                            }
                            else if (Form1denglu.main.kgdun == "吨")
                            {
                                //动态净重重
                                if (Form1denglu.main.gongshikouzhong == "%")
                                {
                                    // 吨 layouts multiply yuanfa, sunhao, maozhong and
                                    // shijikouliang by 1000. feiyong, feiyong2 and danjia are
                                    // stored as entered.
                                    strS3 = strS3 + "values(" + Canshu(canshuS3, double.Parse(this.textBox6.Text.ToString()) * 1000) + "," + Canshu(canshuS3, double.Parse(this.textBox2.Text.ToString()) * 1000) + "," + Canshu(canshuS3, this.liushuihaol.Text.Trim()) + "," + Canshu(canshuS3, chehao.Trim()) + "," + Canshu(canshuS3, this.comboBox2.Text.Trim()) + "," + Canshu(canshuS3, this.comboBox3.Text.Trim()) + "," + Canshu(canshuS3, double.Parse(this.textBox8.Text.ToString().Trim().Replace(",", "")) * 1000) + ",'0','0'," + Canshu(canshuS3, this.maozhongsibangl.Text.Trim()) + ",''," + Canshu(canshuS3, this.maozhongshijianl.Text.Trim()) + "," + Canshu(canshuS3, this.maozhongshijianl.Text.Trim()) + "," + Canshu(canshuS3, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")) + ",'零'," + Canshu(canshuS3, this.zhefangxishu) + "," + Canshu(canshuS3, this.fangliang) + "," + Canshu(canshuS3, double.Parse(this.textBox9.Text.Trim())) + ",'0'," + Canshu(canshuS3, this.zhongliang) + "," + Canshu(canshuS3, double.Parse(this.shijikouliang.Trim()) * 1000) + "," + Canshu(canshuS3, this.comboBox1.Text.Trim()) + "," + Canshu(canshuS3, this.textBox5.Text.Trim()) + ",'0'," + Canshu(canshuS3, this.textBox4.Text) + "," + Canshu(canshuS3, comboBox5.Text) + "," + Canshu(canshuS3, double.Parse(this.label39.Text.Trim())) + "," + Canshu(canshuS3, textBox7.Text) + "," + Canshu(canshuS3, comboBox4.Text.Trim()) + "," + Canshu(canshuS3, JinDaxie.ConvertSum(this.textBox9.Text.Trim())) + "," + Canshu(canshuS3, textBox3.Text.Trim()) + "," + Canshu(canshuS3, Form1denglu.main.zhibanliushuihao) + "," + Canshu(canshuS3, zidingliushui.Text) + "," + Canshu(canshuS3, Form1denglu.main.diqu) + "," + Canshu(canshuS3, Form1denglu.main.quhao) + "," + Canshu(canshuS3, Form1denglu.main.gongsi) + "," + Canshu(canshuS3, this.pzyichang) + "," + Canshu(canshuS3, this.ycxinxi) + ")";
                                }
                                else if (Form1denglu.main.gongshikouzhong == "相乘")
                                {
                                    strS3 = strS3 + "values(" + Canshu(canshuS3, double.Parse(this.textBox6.Text.ToString()) * 1000) + "," + Canshu(canshuS3, double.Parse(this.textBox2.Text.ToString()) * 1000) + "," + Canshu(canshuS3, this.liushuihaol.Text.Trim()) + "," + Canshu(canshuS3, chehao.Trim()) + "," + Canshu(canshuS3, this.comboBox2.Text.Trim()) + "," + Canshu(canshuS3, this.comboBox3.Text.Trim()) + "," + Canshu(canshuS3, double.Parse(this.textBox8.Text.ToString().Trim().Replace(",", "")) * 1000) + ",'0','0'," + Canshu(canshuS3, this.maozhongsibangl.Text.Trim()) + ",''," + Canshu(canshuS3, this.maozhongshijianl.Text.Trim()) + "," + Canshu(canshuS3, this.maozhongshijianl.Text.Trim()) + "," + Canshu(canshuS3, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")) + ",'零'," + Canshu(canshuS3, this.zhefangxishu) + "," + Canshu(canshuS3, this.fangliang) + "," + Canshu(canshuS3, double.Parse(this.textBox9.Text.Trim())) + ",'0'," + Canshu(canshuS3, this.zhongliang) + "," + Canshu(canshuS3, double.Parse(this.shijikouliang.Trim()) * 1000) + "," + Canshu(canshuS3, this.comboBox1.Text.Trim()) + "," + Canshu(canshuS3, this.textBox5.Text.Trim()) + ",'0'," + Canshu(canshuS3, this.textBox4.Text) + "," + Canshu(canshuS3, comboBox5.Text) + "," + Canshu(canshuS3, double.Parse(this.label39.Text.Trim())) + "," + Canshu(canshuS3, textBox7.Text) + "," + Canshu(canshuS3, comboBox4.Text.Trim()) + "," + Canshu(canshuS3, JinDaxie.ConvertSum(this.textBox9.Text.Trim())) + "," + Canshu(canshuS3, textBox3.Text.Trim()) + "," + Canshu(canshuS3, Form1denglu.main.zhibanliushuihao) + "," + Canshu(canshuS3, zidingliushui.Text) + "," + Canshu(canshuS3, Form1denglu.main.diqu) + "," + Canshu(canshuS3, Form1denglu.main.quhao) + "," + Canshu(canshuS3, Form1denglu.main.gongsi) + "," + Canshu(canshuS3, this.pzyichang) + "," + Canshu(canshuS3, this.ycxinxi) + ")";
                                }
                                else
                                {
                                    // The fallback 吨 layout also parses lingkou and multiplies it
                                    // by 1000.
                                    strS3 = strS3 + "values(" + Canshu(canshuS3, double.Parse(this.textBox6.Text.ToString()) * 1000) + "," + Canshu(canshuS3, double.Parse(this.textBox2.Text.ToString()) * 1000) + "," + Canshu(canshuS3, this.liushuihaol.Text.Trim()) + "," + Canshu(canshuS3, chehao.Trim()) + "," + Canshu(canshuS3, this.comboBox2.Text.Trim()) + "," + Canshu(canshuS3, this.comboBox3.Text.Trim()) + "," + Canshu(canshuS3, double.Parse(this.textBox8.Text.ToString().Trim().Replace(",", "")) * 1000) + ",'0','0'," + Canshu(canshuS3, this.maozhongsibangl.Text.Trim()) + ",''," + Canshu(canshuS3, this.maozhongshijianl.Text.Trim()) + "," + Canshu(canshuS3, this.maozhongshijianl.Text.Trim()) + "," + Canshu(canshuS3, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")) + ",'零'," + Canshu(canshuS3, this.zhefangxishu) + "," + Canshu(canshuS3, this.fangliang) + "," + Canshu(canshuS3, double.Parse(this.textBox9.Text.Trim())) + ",'0'," + Canshu(canshuS3, this.zhongliang) + "," + Canshu(canshuS3, double.Parse(this.shijikouliang.Trim()) * 1000) + "," + Canshu(canshuS3, this.comboBox1.Text.Trim()) + "," + Canshu(canshuS3, double.Parse(this.textBox5.Text.Trim()) * 1000) + ",'0'," + Canshu(canshuS3, this.textBox4.Text) + "," + Canshu(canshuS3, comboBox5.Text) + "," + Canshu(canshuS3, double.Parse(this.label39.Text.Trim())) + "," + Canshu(canshuS3, textBox7.Text) + "," + Canshu(canshuS3, comboBox4.Text.Trim()) + "," + Canshu(canshuS3, JinDaxie.ConvertSum(this.textBox9.Text.Trim())) + "," + Canshu(canshuS3, textBox3.Text.Trim()) + "," + Canshu(canshuS3, Form1denglu.main.zhibanliushuihao) + "," + Canshu(canshuS3, zidingliushui.Text) + "," + Canshu(canshuS3, Form1denglu.main.diqu) + "," + Canshu(canshuS3, Form1denglu.main.quhao) + "," + Canshu(canshuS3, Form1denglu.main.gongsi) + "," + Canshu(canshuS3, this.pzyichang) + "," + Canshu(canshuS3, this.ycxinxi) + ")";
                                }
                            }


                            // There is no local catch. A failure here jumps to the catch further
                            // down, which shows 保存失败 and returns. The UI lock and photo copy below
                            // therefore run only after a successful INSERT.
                            cnn1.Open();
                            OleDbCommand cmd = new OleDbCommand(strS3, cnn1);
                            foreach (object zhi in canshuS3) cmd.Parameters.AddWithValue("?", zhi);
                            cmd.ExecuteNonQuery();
                            cnn1.Close();
                            
                            #region
                            // This lock mirrors the finished path, except that button6 does not
                            // receive focus.
                            textBox6.ReadOnly = true;
                            textBox2.ReadOnly = true;
                            textBox1.ReadOnly = true;
                            textBox8.ReadOnly = true;
                            textBox4.ReadOnly = true;

                            textBox5.ReadOnly = true;
                            textBox5.BackColor = System.Drawing.Color.White;
                            textBox6.BackColor = System.Drawing.Color.White; textBox2.BackColor = System.Drawing.Color.White;
                            textBox1.BackColor = System.Drawing.Color.White;
                            textBox4.BackColor = System.Drawing.Color.White;
                            textBox8.BackColor = System.Drawing.Color.White;

                            textBox9.ReadOnly = true;

                            textBox9.BackColor = System.Drawing.Color.White;

                            button4.Enabled = false;
                            button5.Enabled = false;
                            button4.BackColor = System.Drawing.Color.Transparent;
                            button5.BackColor = System.Drawing.Color.Transparent;
                            button6.Enabled = true;
                            button6.BackColor = System.Drawing.Color.PaleGreen;
                            #endregion

                            #region 照片处理

                            // Copies mao1 to mao4 from linshi to zhuapai inside one try. A failure
                            // stops the remaining copies but not the save.
                            if (Form1denglu.main.shipin == "1")
                            {
                                try
                                {
                                    string daoqianliushui;
                                    string baocunzhuapai;

                                    string distDir;
                                    string distDir2;

                                    // The folder prefix is the part of liushuihaol before index
                                    // kongge(text), taken after chanshengliushuihao has run.
                                    daoqianliushui = Form1denglu.main.shujukulujing.Replace("\\data\\db1.mdb", "") + "\\linshi\\" + liushuihaol.Text.Substring(0, kongge(liushuihaol.Text));
                                    baocunzhuapai = Form1denglu.main.shujukulujing.Replace("\\data\\db1.mdb", "") + "\\zhuapai\\" + liushuihaol.Text.Substring(0, kongge(liushuihaol.Text));

                                    distDir = daoqianliushui + "\\" + this.liushuihaol.Text + "mao1.bmp";
                                    distDir2 = baocunzhuapai + "\\" + this.liushuihaol.Text + "mao1.bmp";

                                    System.IO.File.Copy(distDir, distDir2, true);


                                    distDir = daoqianliushui + "\\" + this.liushuihaol.Text + "mao2.bmp";
                                    distDir2 = baocunzhuapai + "\\" + this.liushuihaol.Text + "mao2.bmp";

                                    System.IO.File.Copy(distDir, distDir2, true);


                                    distDir = daoqianliushui + "\\" + this.liushuihaol.Text + "mao3.bmp";
                                    distDir2 = baocunzhuapai + "\\" + this.liushuihaol.Text + "mao3.bmp";

                                    System.IO.File.Copy(distDir, distDir2, true);



                                    distDir = daoqianliushui + "\\" + this.liushuihaol.Text + "mao4.bmp";
                                    distDir2 = baocunzhuapai + "\\" + this.liushuihaol.Text + "mao4.bmp";

                                    System.IO.File.Copy(distDir, distDir2, true);
                                }
                                catch { }
                            }

                            #endregion

                           
                            //称重状态
                            zidongzhuangtai();
                        }
                        else
                        {
                            // chongfu "2": every wancheng '0' row for this plate is marked
                            // finished as it stands. maoi is then reset, and the method calls
                            // itself so the maoi == 0 branch inserts a new pending row. A failed
                            // UPDATE is swallowed here, so the new row is inserted even if the old
                            // one is still pending.
                            if (Form1denglu.main.chongfu == "2")
                            {
                                List<object> canshuS31 = new List<object>();
                                // The plate is rebuilt inline from chehaoBox and textBox3 instead
                                // of using chehao. Both produce the same text.
                                string strS31 = "UPDATE  chengzhong set wancheng = '1' where chehao= " + Canshu(canshuS31, this.chehaoBox.Text.Trim() + this.textBox3.Text.Trim()) + "and wancheng='0'";

                                OleDbConnection cnn31 = new OleDbConnection(Form1denglu.main.SQL);

                                try
                                {
                                    OleDbCommand cmd31 = new OleDbCommand(strS31, cnn31);
                                    foreach (object zhi in canshuS31) cmd31.Parameters.AddWithValue("?", zhi);
                                    cnn31.Open();

                                    cmd31.ExecuteNonQuery();
                                    cnn31.Close();
                                }
                                catch
                                {
                                }
                                finally
                                {
                                    cnn31.Close();
                                }


                                // Resetting maoi before the call is what ends the recursion,
                                // because the inner call takes the insert branch. The inner call
                                // also runs the bell, prepayment, closing and final lock steps.
                                // This call returns soon after, so those steps are not repeated.
                                maoi = 0;

                                //------
                                baocunhanshu();
                                //---


                                #region

                                textBox6.ReadOnly = true;
                                // The lock repeats what the inner call already applied.
                                // gengxinbaocunshijian and zidongzhuangtai then run again, after
                                // the inner call's own zidongzhuangtai.
                                textBox2.ReadOnly = true;
                                textBox1.ReadOnly = true;
                                textBox8.ReadOnly = true;
                                textBox4.ReadOnly = true;

                                textBox5.ReadOnly = true;
                                textBox5.BackColor = System.Drawing.Color.White;

                                textBox9.ReadOnly = true;

                                textBox9.BackColor = System.Drawing.Color.White;

                                textBox6.BackColor = System.Drawing.Color.White; textBox2.BackColor = System.Drawing.Color.White;
                                textBox1.BackColor = System.Drawing.Color.White;
                                textBox8.BackColor = System.Drawing.Color.White;
                                textBox4.BackColor = System.Drawing.Color.White;

                                button4.Enabled = false;
                                button5.Enabled = false;
                                button4.BackColor = System.Drawing.Color.Transparent;
                                button5.BackColor = System.Drawing.Color.Transparent;
                                button6.Enabled = true;
                                button6.BackColor = System.Drawing.Color.PaleGreen;
                                #endregion


                                //称重状态
                                gengxinbaocunshijian();
                                zidongzhuangtai();
                                // Returning here skips this call's photo and print-table sections.
                                // The inner call has already handled both.
                                return;


                            }
                            else if (Form1denglu.main.chongfu == "3")
                            {
                                // chongfu "3": the pending row is reused. Its liushuihao and
                                // zidingliushui are loaded into the form. If several wancheng '0'
                                // rows exist for the plate, the last one read wins. If none
                                // exists, the form keeps its current numbers and the UPDATE below
                                // matches nothing.
                                List<object> canshuS8 = new List<object>();
                                string strS8 = "select liushuihao,zidingliushui from chengzhong where chehao= " + Canshu(canshuS8, this.chehaoBox.Text.Trim() + this.textBox3.Text.Trim()) + " and wancheng='0' ";

                                OleDbConnection cnn5 = new OleDbConnection(Form1denglu.main.SQL);

                                try
                                {
                                    OleDbCommand dcmd5 = new OleDbCommand(strS8, cnn5);
                                    foreach (object zhi in canshuS8) dcmd5.Parameters.AddWithValue("?", zhi);
                                    cnn5.Open();

                                    OleDbDataReader dr3 = dcmd5.ExecuteReader();
                                    // Each row read overwrites both labels, so only the values of
                                    // the final row remain.
                                    while (dr3.Read())
                                    {

                                        this.liushuihaol.Text = dr3.GetValue(0).ToString();
                                        this.zidingliushui.Text = dr3.GetValue(1).ToString();


                                    }
                                    dr3.Close();
                                    cnn5.Close();
                                }

                                catch
                                {
                                }
                                finally
                                {
                                    cnn5.Close();
                                }



                                List<object> canshuS4 = new List<object>();
                                // Rewrites the pending row with the current maozhong side and
                                // leaves wancheng unchanged. pizhong, jingzhong and shizhong are
                                // reset to '0', pizhongsibang and daxie to a space, and both time
                                // columns to the maozhong time. Unlike the finished-row UPDATE, it
                                // writes zhenghao and has no leiji columns.
                                string strS4 = "UPDATE chengzhong set zidingliushui =" + Canshu(canshuS4, this.zidingliushui.Text) + ",diqu = " + Canshu(canshuS4, Form1denglu.main.diqu) + ",quhao = " + Canshu(canshuS4, Form1denglu.main.quhao) + ",gongsi = " + Canshu(canshuS4, Form1denglu.main.gongsi) + ",pizhongyichang = " + Canshu(canshuS4, this.pzyichang) + ",yichangxinxi = " + Canshu(canshuS4, this.ycxinxi) + ",";
                                if (Form1denglu.main.kgdun == "kg")
                                {
                                    // kg layout. The 吨 layouts below scale yuanfa, sunhao,
                                    // maozhong and shijikouliang by 1000, and the fallback one
                                    // also scales lingkou.
                                    strS4 = strS4 + "yuanfa = " + Canshu(canshuS4, double.Parse(this.textBox6.Text.ToString())) + ",sunhao = " + Canshu(canshuS4, double.Parse(this.textBox2.Text.ToString())) + ",fahuoyuan=" + Canshu(canshuS4, Form1denglu.main.zhibanliushuihao) + ",zhenghao=" + Canshu(canshuS4, textBox3.Text.Trim()) + ",jinedaxie=" + Canshu(canshuS4, JinDaxie.ConvertSum(this.textBox9.Text.Trim())) + ",pinming=" + Canshu(canshuS4, this.comboBox2.Text.Trim()) + ",danwei=" + Canshu(canshuS4, this.comboBox3.Text.Trim()) + ",maozhong=" + Canshu(canshuS4, double.Parse(this.textBox8.Text.ToString().Trim().Replace(",", ""))) + ",pizhong='0',jingzhong='0',maozhongsibang=" + Canshu(canshuS4, this.maozhongsibangl.Text.Trim()) + ",pizhongsibang=' ',maozhongshijian=" + Canshu(canshuS4, this.maozhongshijianl.Text.Trim()) + ",pizhongshijian=" + Canshu(canshuS4, this.maozhongshijianl.Text.Trim()) + ",riqi=" + Canshu(canshuS4, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")) + ",daxie=' ',feiyong=" + Canshu(canshuS4, double.Parse(this.textBox9.Text.Trim())) + ",zhongliang=" + Canshu(canshuS4, this.zhongliang) + ",shijikouliang=" + Canshu(canshuS4, this.shijikouliang) + ",lingkoupinming=" + Canshu(canshuS4, this.comboBox1.Text.Trim()) + ",lingkou=" + Canshu(canshuS4, this.textBox5.Text.Trim()) + ",shizhong='0',danjia=" + Canshu(canshuS4, this.textBox4.Text) + ",bei1=" + Canshu(canshuS4, comboBox5.Text) + ",feiyong2=" + Canshu(canshuS4, double.Parse(this.label39.Text.Trim())) + ",bei2=" + Canshu(canshuS4, textBox7.Text) + ",guige=" + Canshu(canshuS4, comboBox4.Text) + " where liushuihao=" + Canshu(canshuS4, this.liushuihaol.Text.Trim());
                                }
                                else if (Form1denglu.main.kgdun == "吨")
                                {
                                    //动态净重重
                                    if (Form1denglu.main.gongshikouzhong == "%")
                                    {
                                        strS4 = strS4 + "yuanfa = " + Canshu(canshuS4, double.Parse(this.textBox6.Text.ToString()) * 1000) + ",sunhao = " + Canshu(canshuS4, double.Parse(this.textBox2.Text.ToString()) * 1000) + ",fahuoyuan=" + Canshu(canshuS4, Form1denglu.main.zhibanliushuihao) + ",zhenghao=" + Canshu(canshuS4, textBox3.Text.Trim()) + ",jinedaxie=" + Canshu(canshuS4, JinDaxie.ConvertSum(this.textBox9.Text.Trim())) + ",pinming=" + Canshu(canshuS4, this.comboBox2.Text.Trim()) + ",danwei=" + Canshu(canshuS4, this.comboBox3.Text.Trim()) + ",maozhong=" + Canshu(canshuS4, double.Parse(this.textBox8.Text.ToString().Trim().Replace(",", "")) * 1000) + ",pizhong='0',jingzhong='0',maozhongsibang=" + Canshu(canshuS4, this.maozhongsibangl.Text.Trim()) + ",pizhongsibang=' ',maozhongshijian=" + Canshu(canshuS4, this.maozhongshijianl.Text.Trim()) + ",pizhongshijian=" + Canshu(canshuS4, this.maozhongshijianl.Text.Trim()) + ",riqi=" + Canshu(canshuS4, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")) + ",daxie=' ',feiyong=" + Canshu(canshuS4, double.Parse(this.textBox9.Text.Trim())) + ",zhongliang=" + Canshu(canshuS4, this.zhongliang) + ",shijikouliang=" + Canshu(canshuS4, double.Parse(this.shijikouliang.Trim()) * 1000) + ",lingkoupinming=" + Canshu(canshuS4, this.comboBox1.Text.Trim()) + ",lingkou=" + Canshu(canshuS4, this.textBox5.Text.Trim()) + ",shizhong='0',danjia=" + Canshu(canshuS4, this.textBox4.Text) + ",bei1=" + Canshu(canshuS4, comboBox5.Text) + ",feiyong2=" + Canshu(canshuS4, double.Parse(this.label39.Text.Trim())) + ",bei2=" + Canshu(canshuS4, textBox7.Text) + ",guige=" + Canshu(canshuS4, comboBox4.Text) + " where liushuihao=" + Canshu(canshuS4, this.liushuihaol.Text.Trim());
                                    }
                                    else if (Form1denglu.main.gongshikouzhong == "相乘")
                                    {
                                        strS4 = strS4 + "yuanfa = " + Canshu(canshuS4, double.Parse(this.textBox6.Text.ToString()) * 1000) + ",sunhao = " + Canshu(canshuS4, double.Parse(this.textBox2.Text.ToString()) * 1000) + ",fahuoyuan=" + Canshu(canshuS4, Form1denglu.main.zhibanliushuihao) + ",zhenghao=" + Canshu(canshuS4, textBox3.Text.Trim()) + ",jinedaxie=" + Canshu(canshuS4, JinDaxie.ConvertSum(this.textBox9.Text.Trim())) + ",pinming=" + Canshu(canshuS4, this.comboBox2.Text.Trim()) + ",danwei=" + Canshu(canshuS4, this.comboBox3.Text.Trim()) + ",maozhong=" + Canshu(canshuS4, double.Parse(this.textBox8.Text.ToString().Trim().Replace(",", "")) * 1000) + ",pizhong='0',jingzhong='0',maozhongsibang=" + Canshu(canshuS4, this.maozhongsibangl.Text.Trim()) + ",pizhongsibang=' ',maozhongshijian=" + Canshu(canshuS4, this.maozhongshijianl.Text.Trim()) + ",pizhongshijian=" + Canshu(canshuS4, this.maozhongshijianl.Text.Trim()) + ",riqi=" + Canshu(canshuS4, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")) + ",daxie=' ',feiyong=" + Canshu(canshuS4, double.Parse(this.textBox9.Text.Trim())) + ",zhongliang=" + Canshu(canshuS4, this.zhongliang) + ",shijikouliang=" + Canshu(canshuS4, double.Parse(this.shijikouliang.Trim()) * 1000) + ",lingkoupinming=" + Canshu(canshuS4, this.comboBox1.Text.Trim()) + ",lingkou=" + Canshu(canshuS4, this.textBox5.Text.Trim()) + ",shizhong='0',danjia=" + Canshu(canshuS4, this.textBox4.Text) + ",bei1=" + Canshu(canshuS4, comboBox5.Text) + ",feiyong2=" + Canshu(canshuS4, double.Parse(this.label39.Text.Trim())) + ",bei2=" + Canshu(canshuS4, textBox7.Text) + ",guige=" + Canshu(canshuS4, comboBox4.Text) + " where liushuihao=" + Canshu(canshuS4, this.liushuihaol.Text.Trim());
                                    }
                                    else
                                    {
                                        strS4 = strS4 + "yuanfa = " + Canshu(canshuS4, double.Parse(this.textBox6.Text.ToString()) * 1000) + ",sunhao = " + Canshu(canshuS4, double.Parse(this.textBox2.Text.ToString()) * 1000) + ",fahuoyuan=" + Canshu(canshuS4, Form1denglu.main.zhibanliushuihao) + ",zhenghao=" + Canshu(canshuS4, textBox3.Text.Trim()) + ",jinedaxie=" + Canshu(canshuS4, JinDaxie.ConvertSum(this.textBox9.Text.Trim())) + ",pinming=" + Canshu(canshuS4, this.comboBox2.Text.Trim()) + ",danwei=" + Canshu(canshuS4, this.comboBox3.Text.Trim()) + ",maozhong=" + Canshu(canshuS4, double.Parse(this.textBox8.Text.ToString().Trim().Replace(",", "")) * 1000) + ",pizhong='0',jingzhong='0',maozhongsibang=" + Canshu(canshuS4, this.maozhongsibangl.Text.Trim()) + ",pizhongsibang=' ',maozhongshijian=" + Canshu(canshuS4, this.maozhongshijianl.Text.Trim()) + ",pizhongshijian=" + Canshu(canshuS4, this.maozhongshijianl.Text.Trim()) + ",riqi=" + Canshu(canshuS4, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")) + ",daxie=' ',feiyong=" + Canshu(canshuS4, double.Parse(this.textBox9.Text.Trim())) + ",zhongliang=" + Canshu(canshuS4, this.zhongliang) + ",shijikouliang=" + Canshu(canshuS4, double.Parse(this.shijikouliang.Trim()) * 1000) + ",lingkoupinming=" + Canshu(canshuS4, this.comboBox1.Text.Trim()) + ",lingkou=" + Canshu(canshuS4, double.Parse(this.textBox5.Text.Trim()) * 1000) + ",shizhong='0',danjia=" + Canshu(canshuS4, this.textBox4.Text) + ",bei1=" + Canshu(canshuS4, comboBox5.Text) + ",feiyong2=" + Canshu(canshuS4, double.Parse(this.label39.Text.Trim())) + ",bei2=" + Canshu(canshuS4, textBox7.Text) + ",guige=" + Canshu(canshuS4, comboBox4.Text) + " where liushuihao=" + Canshu(canshuS4, this.liushuihaol.Text.Trim());
                                    }
                                }


                                //---------------------
                                OleDbConnection cnn3 = new OleDbConnection(Form1denglu.main.SQL);

                                // Failures of this UPDATE are swallowed. The form is locked and
                                // the status routines run whether or not the row changed.
                                try
                                {
                                    OleDbCommand cmd3 = new OleDbCommand(strS4, cnn3);
                                    foreach (object zhi in canshuS4) cmd3.Parameters.AddWithValue("?", zhi);
                                    cnn3.Open();

                                    cmd3.ExecuteNonQuery();

                                    cnn3.Close();
                                }
                                catch
                                {
                                }

                                finally
                                {
                                    cnn3.Close();
                                }


                                //----------------

                                #region
                                textBox6.ReadOnly = true;
                                // This is the same lock as after a fresh insert, applied to the
                                // reused row.
                                textBox2.ReadOnly = true;
                                textBox1.ReadOnly = true;
                                textBox8.ReadOnly = true;
                                textBox4.ReadOnly = true;

                                textBox9.ReadOnly = true;

                                textBox9.BackColor = System.Drawing.Color.White;

                                textBox5.ReadOnly = true;
                                textBox5.BackColor = System.Drawing.Color.White;

                                textBox6.BackColor = System.Drawing.Color.White; textBox2.BackColor = System.Drawing.Color.White;
                                textBox1.BackColor = System.Drawing.Color.White;
                                textBox4.BackColor = System.Drawing.Color.White;
                                textBox8.BackColor = System.Drawing.Color.White;

                                button4.Enabled = false;
                                button5.Enabled = false;
                                button4.BackColor = System.Drawing.Color.Transparent;
                                button5.BackColor = System.Drawing.Color.Transparent;
                                button6.Enabled = true;
                                button6.BackColor = System.Drawing.Color.PaleGreen;
                                #endregion
                                //称重状态
                                gengxinbaocunshijian();
                                // The reuse branch does not return, so it continues into the photo
                                // refresh and the print-table update below.
                                zidongzhuangtai();
                               

                            }
                            else if (Form1denglu.main.chongfu == "1")
                            {
                                // chongfu "1": pending wancheng '0' rows for the plate are
                                // deleted, and the method restarts with maoi at 0 to insert a new
                                // pending row. A failed DELETE is swallowed, so the restart
                                // happens anyway. As with "2", this call returns right after the
                                // inner one.
                                List<object> canshuS31 = new List<object>();
                                string strS31 = "DELETE FROM chengzhong where chehao= " + Canshu(canshuS31, this.chehaoBox.Text.Trim() + this.textBox3.Text.Trim()) + "and wancheng='0'";

                                OleDbConnection cnn31 = new OleDbConnection(Form1denglu.main.SQL);

                                try
                                {
                                    OleDbCommand cmd31 = new OleDbCommand(strS31, cnn31);
                                    foreach (object zhi in canshuS31) cmd31.Parameters.AddWithValue("?", zhi);
                                    cnn31.Open();

                                    cmd31.ExecuteNonQuery();

                                    cnn31.Close();
                                }
                                catch
                                {

                                }

                                finally
                                {
                                    cnn31.Close();

                                }


                                // The reset steers the inner call to the insert branch, as in the
                                // "2" case.
                                maoi = 0;

                                //------
                                baocunhanshu();
                                //---
                                #region
                                textBox6.ReadOnly = true;
                                textBox2.ReadOnly = true;
                                textBox1.ReadOnly = true;
                                textBox8.ReadOnly = true;
                                textBox4.ReadOnly = true;

                                textBox5.ReadOnly = true;
                                textBox5.BackColor = System.Drawing.Color.White;

                                textBox9.ReadOnly = true;

                                textBox9.BackColor = System.Drawing.Color.White;

                                textBox6.BackColor = System.Drawing.Color.White; textBox2.BackColor = System.Drawing.Color.White;
                                textBox1.BackColor = System.Drawing.Color.White;
                                textBox4.BackColor = System.Drawing.Color.White;
                                textBox8.BackColor = System.Drawing.Color.White;


                                button4.Enabled = false;
                                button5.Enabled = false;
                                button4.BackColor = System.Drawing.Color.Transparent;
                                button5.BackColor = System.Drawing.Color.Transparent;
                                button6.Enabled = true;
                                button6.BackColor = System.Drawing.Color.PaleGreen;
                                #endregion


                                //称重状态
                                zidongzhuangtai();
                                // Return so the photo and print-table steps of this call are not
                                // repeated after the inner call.
                                return;

                               
                            }

                            #region 照片处理
                            // Reached only when maoi was not 0 and chongfu was "3" or a value
                            // other than "1" and "2", since those two return above. The maoi == 0
                            // insert branch ends before this point. Nothing is done when chongfu
                            // is "4".
                            if (Form1denglu.main.chongfu != "4" && Form1denglu.main.shipin == "1")
                            {
                                try
                                {
                                    // The picture view is cleared before old files are deleted and
                                    // new ones copied.
                                    Form1denglu.main.qingchutupian();

                                    string baocunlujing = "";
                                    // The folder used for deleting old images is
                                    // StartupPath\zhuapai when shujukulujing is the literal
                                    // 默认本机数据库, and the database folder's zhuapai otherwise. The
                                    // copy that follows always derives both folders from
                                    // shujukulujing, whatever its value.
                                    if (Form1denglu.main.shujukulujing.Trim().Equals("默认本机数据库"))
                                    {
                                        baocunlujing = System.Windows.Forms.Application.StartupPath + "\\zhuapai\\" + liushuihaol.Text.Substring(0, kongge(liushuihaol.Text));
                                    }
                                    else
                                    {
                                        baocunlujing = Form1denglu.main.shujukulujing.Replace("\\data\\db1.mdb", "") + "\\zhuapai\\" + liushuihaol.Text.Substring(0, kongge(liushuihaol.Text));
                                    }

                                    // Old file names use the trimmed liushuihaol text, while the
                                    // copy below uses it untrimmed. They name the same file only
                                    // when the serial has no surrounding spaces.
                                    string jiutupian1 = baocunlujing + "\\" + liushuihaol.Text.Trim() + "mao1.bmp";
                                    string jiutupian2 = baocunlujing + "\\" + liushuihaol.Text.Trim() + "mao2.bmp";
                                    string jiutupian3 = baocunlujing + "\\" + liushuihaol.Text.Trim() + "mao3.bmp";
                                    string jiutupian4 = baocunlujing + "\\" + liushuihaol.Text.Trim() + "mao4.bmp";

                                    // Old mao1 to mao4 images for the reused serial are deleted,
                                    // each only if it exists. A copy that fails below therefore
                                    // leaves no image from the earlier weighing behind.
                                    if (System.IO.File.Exists(jiutupian1)) System.IO.File.Delete(jiutupian1);
                                    if (System.IO.File.Exists(jiutupian2)) System.IO.File.Delete(jiutupian2);
                                    if (System.IO.File.Exists(jiutupian3)) System.IO.File.Delete(jiutupian3);
                                    if (System.IO.File.Exists(jiutupian4)) System.IO.File.Delete(jiutupian4);

                                    try
                                    {
                                        // A failing copy is caught by the inner catch and skips
                                        // the copies after it. The deletions above stay done.
                                        string daoqianliushui = Form1denglu.main.shujukulujing.Replace("\\data\\db1.mdb", "") + "\\linshi\\" + liushuihaol.Text.Substring(0, kongge(liushuihaol.Text));
                                        string baocunzhuapai = Form1denglu.main.shujukulujing.Replace("\\data\\db1.mdb", "") + "\\zhuapai\\" + liushuihaol.Text.Substring(0, kongge(liushuihaol.Text));

                                        System.IO.File.Copy(daoqianliushui + "\\" + this.liushuihaol.Text + "mao1.bmp", baocunzhuapai + "\\" + this.liushuihaol.Text + "mao1.bmp", true);
                                        System.IO.File.Copy(daoqianliushui + "\\" + this.liushuihaol.Text + "mao2.bmp", baocunzhuapai + "\\" + this.liushuihaol.Text + "mao2.bmp", true);
                                        System.IO.File.Copy(daoqianliushui + "\\" + this.liushuihaol.Text + "mao3.bmp", baocunzhuapai + "\\" + this.liushuihaol.Text + "mao3.bmp", true);
                                        System.IO.File.Copy(daoqianliushui + "\\" + this.liushuihaol.Text + "mao4.bmp", baocunzhuapai + "\\" + this.liushuihaol.Text + "mao4.bmp", true);
                                    }
                                    catch { }
                                }
                                catch { }
                            }
                            #endregion
                        }
                        }
                        catch
                        {
                            // Catch for the whole mz pending section. Any unhandled exception,
                            // including one from the pending-row INSERT or one of its parses,
                            // shows 保存失败 and ends the save before the print table is touched.
                            MessageBox.Show("保存失败！", "保存失败！");
                            return;
                        }

                        #endregion
                        #region  修改公司标签
                        // The print-table update is skipped when chongfu is "4", whichever branch
                        // ran above, including the fresh insert when maoi was 0.
                        if (Form1denglu.main.chongfu != "4")
                        {
                            #region //------同时和printgbd1,保存语音信息保持一致--------

                            // taoda is set to "0" on the mz path and to "2" on the pz path. The
                            // finished-row path leaves it unchanged.
                            Form1denglu.main.taoda = "0";
                            double dayincishulinshi;

                            // As on the finished path, the print table gets dayincishu plus one
                            // while dayincishu itself stays unchanged.
                            dayincishulinshi = dayincishu + 1;

                            List<object> canshuS9 = new List<object>();
                            // Print-table UPDATE for a maozhong-only save. It is like the finished
                            // one, but pizhong, jingzhong and shizhong are '0', pizhongsibang,
                            // pizhongshijian and daxie are a space, and there are no leiji
                            // columns. This statement starts with zhefangxishu, fangliang,
                            // dayincishu and kgdun, and the parameters follow that order.
                            string strS9 = "UPDATE  " + Form1denglu.main.emplianwang + " set zhefangxishu='0',"
                                + "fangliang='0',dayincishu=" + Canshu(canshuS9, dayincishulinshi) + ",kgdun=" + Canshu(canshuS9, Form1denglu.main.kgdun) + ",";

                            // kouliangname follows the same 相乘 rule as on the finished path.
                            if (Form1denglu.main.gongshikouzhong.Trim() == "相乘")
                            {
                                strS9 = strS9 + "kouliangname = " + Canshu(canshuS9, this.comboBox1.Text) + "," + "zidingliushui =" + Canshu(canshuS9, this.zidingliushui.Text) + ",diqu = " + Canshu(canshuS9, Form1denglu.main.diqu) + ",quhao = " + Canshu(canshuS9, Form1denglu.main.quhao) + ",gongsi = " + Canshu(canshuS9, Form1denglu.main.gongsi) + ",yichangxinxi = " + Canshu(canshuS9, this.ycxinxi) + ",";
                            }
                            else
                            {
                                strS9 = strS9 + "kouliangname = " + Canshu(canshuS9, Form1denglu.main.kouliangname) + "," + "zidingliushui =" + Canshu(canshuS9, this.zidingliushui.Text) + ",diqu = " + Canshu(canshuS9, Form1denglu.main.diqu) + ",quhao = " + Canshu(canshuS9, Form1denglu.main.quhao) + ",gongsi = " + Canshu(canshuS9, Form1denglu.main.gongsi) + ",yichangxinxi = " + Canshu(canshuS9, this.ycxinxi) + ",";

                            }
                            // yuanfa and sunhao are written as raw text, as on the other print
                            // updates.
                            strS9 = strS9 + "yuanfa = " + Canshu(canshuS9, this.textBox6.Text.ToString()) + ",sunhao = " + Canshu(canshuS9, this.textBox2.Text.ToString()) + ",";


                            // The number layout follows the same noduan/nochang and riqi/ziding
                            // rules as the finished print update.
                            if (Form1denglu.main.liushuiyangshi != "1")
                            {
                                if (Form1denglu.main.liushuiguize == "riqi")
                                {
                                    strS9 = strS9 + "noduan='No:',nochang = ' ',liushuihao=" + Canshu(canshuS9, liushuihaol.Text.Substring(kongge(liushuihaol.Text))) + ",";
                                }
                                else
                                {
                                    strS9 = strS9 + "noduan='No:',nochang = ' ',liushuihao=" + Canshu(canshuS9, zidingliushui.Text.Substring(kongge(zidingliushui.Text))) + ",";
                                }
                            }
                            else
                            {
                                if (Form1denglu.main.liushuiguize == "riqi")
                                {
                                    strS9 = strS9 + "noduan=' ',nochang = 'No:',liushuihao=" + Canshu(canshuS9, liushuihaol.Text) + ",";
                                }
                                else
                                {
                                    strS9 = strS9 + "noduan=' ',nochang = 'No:',liushuihao=" + Canshu(canshuS9, zidingliushui.Text) + ",";
                                }
                            }


                            // A danjia or fee of 0 or less is written as a space. Non-numeric text
                            // throws and skips everything after it through the outer catch.
                            if (double.Parse(textBox4.Text) > 0)
                            {
                                strS9 = strS9 + "danjia=" + Canshu(canshuS9, textBox4.Text) + ",";
                            }
                            else
                            {
                                strS9 = strS9 + "danjia=' ',";
                            }



                            if (double.Parse(this.textBox9.Text) > 0)
                            {
                                strS9 = strS9 + "jinedaxie=" + Canshu(canshuS9, JinDaxie.ConvertSum(this.textBox9.Text.Trim())) + ",feiyong=" + Canshu(canshuS9, double.Parse(this.textBox9.Text.Trim())) + ",";
                            }
                            else
                            {
                                strS9 = strS9 + "jinedaxie=' ',feiyong=' ',";
                            }


                            // maozhong is written as shown, with commas removed and no 吨 scaling.
                            // bilishoufei goes through ToString before binding.
                            strS9 = strS9 + "chehao=" + Canshu(canshuS9, chehao.Trim()) + ",pinming=" + Canshu(canshuS9, this.comboBox2.Text.Trim()) + ",danwei=" + Canshu(canshuS9, this.comboBox3.Text.Trim()) + ",bilishoufei=" + Canshu(canshuS9, Form1denglu.main.bilishoufei.ToString()) + ",maozhong=" + Canshu(canshuS9, double.Parse(this.textBox8.Text.ToString().Trim().Replace(",", ""))) + ",pizhong='0',jingzhong='0',maozhongsibang=" + Canshu(canshuS9, this.maozhongsibangl.Text.Trim()) + ",pizhongsibang=' ',";
                            // pizhongshijian is a space here, so the time rule below always finds
                            // pizhongshijianl first if maozhongshijianl is blank. Otherwise it
                            // compares both labels as they stand on the form.
                            strS9 = strS9 + "maozhongshijian=" + Canshu(canshuS9, this.maozhongshijianl.Text.Trim()) + ",pizhongshijian=' ',riqi=" + Canshu(canshuS9, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")) + ",daxie=' ',gongsiname=" + Canshu(canshuS9, this.gongsiname) + ",";
                            strS9 = strS9 + "dianhua=" + Canshu(canshuS9, Form1denglu.main.dianhua) + ",zhongliang=" + Canshu(canshuS9, this.zhongliang) + ",shijikouliang=" + Canshu(canshuS9, this.shijikouliang) + ",";
                            // The SET list ends with shizhong '0' followed by a space, so the
                            // optional time fragment can be appended with a leading comma.
                            strS9 = strS9 + "lingkoupinming=" + Canshu(canshuS9, this.comboBox1.Text.Trim()) + ",lingkou=" + Canshu(canshuS9, this.textBox5.Text.Trim()) + ",shizhong='0' ";


                            ///////////////////
                            try
                            {
                                if (maozhongshijianl.Text.Trim().Length == 0)
                                {
                                    strS9 = strS9 + ",chuchangshijian=' ',ruchangshijian=" + Canshu(canshuS9, pizhongshijianl.Text.Trim());
                                }
                                else if (pizhongshijianl.Text.Trim().Length == 0)
                                {
                                    strS9 = strS9 + ",chuchangshijian=' ',ruchangshijian=" + Canshu(canshuS9, maozhongshijianl.Text.Trim());
                                }
                                else
                                {
                                    DateTime maoshijian = DateTime.Parse(maozhongshijianl.Text.Trim());
                                    DateTime pishijian = DateTime.Parse(pizhongshijianl.Text.Trim());

                                    if (maoshijian > pishijian)
                                    {
                                        strS9 = strS9 + ",chuchangshijian=" + Canshu(canshuS9, maozhongshijianl.Text.Trim()) + ",ruchangshijian=" + Canshu(canshuS9, pizhongshijianl.Text.Trim());
                                    }
                                    else
                                    {
                                        strS9 = strS9 + ",chuchangshijian=" + Canshu(canshuS9, pizhongshijianl.Text.Trim()) + ",ruchangshijian=" + Canshu(canshuS9, maozhongshijianl.Text.Trim());
                                    }
                                }
                            }
                            catch { }
                            ///////////////////


                            //添加标签
                            strS9 = strS9 + ",chehaoname=" + Canshu(canshuS9, label5.Text) + ",pinmingname=" + Canshu(canshuS9, label6.Text) + ",danweiname=" + Canshu(canshuS9, label8.Text) + ",maozhongsibangname=" + Canshu(canshuS9, label3.Text) + ",pizhongsibangname=" + Canshu(canshuS9, label4.Text) + ",maozhongname=" + Canshu(canshuS9, label9.Text) + ",pizhongname=" + Canshu(canshuS9, label10.Text) + ",jingzhongname=" + Canshu(canshuS9, label11.Text) + ",shizhongname=" + Canshu(canshuS9, label37.Text) + ",bangfeiname=" + Canshu(canshuS9, label33.Text) + ",mingchengname=" + Canshu(canshuS9, Form1denglu.main.mingchengname);
                            // The headings come from the same labels and names as on the finished
                            // path.
                            strS9 = strS9 + ",danjianame=" + Canshu(canshuS9, Form1denglu.main.danjianame) + ",bei1name=" + Canshu(canshuS9, label26.Text) + ",bei1=" + Canshu(canshuS9, comboBox5.Text);
                            strS9 = strS9 + ",feiyong2=" + Canshu(canshuS9, double.Parse(label39.Text.Trim())) + ",bei2=" + Canshu(canshuS9, textBox7.Text) + ",bei2name=" + Canshu(canshuS9, Form1denglu.main.bei2name) + ",guige=" + Canshu(canshuS9, comboBox4.Text.Trim()) + ",guigename=" + Canshu(canshuS9, Form1denglu.main.guigename);

                                // Errors are swallowed. The mao picture refresh below runs either
                                // way.
                                OleDbConnection cnn9 = new OleDbConnection(Form1denglu.main.SQL);

                                try
                                {

                                    cnn9.Open();


                                    OleDbCommand cmd9 = new OleDbCommand(strS9, cnn9);
                                    foreach (object zhi in canshuS9) cmd9.Parameters.AddWithValue("?", zhi);
                                    cmd9.ExecuteNonQuery();
                                    cnn9.Close();
                                }
                                catch
                                {
                                }

                                finally
                                {
                                    cnn9.Close();

                                }


                            #endregion
                            // maopibangfei "mao" and the trimmed serial go to the picture view.
                            // The pz path passes "pi" and the untrimmed serial.
                            Form1denglu.main.maopibangfei = "mao";
                            Form1denglu.main.qingchutupian();
                            Form1denglu.main.chakantupian(this.liushuihaol.Text.Trim(), "mao");
                        }
                        #endregion
                        }
                    }
                    else if (maopi.Equals("pz"))
                    {
                        #region 预置称重车辆
                        // The pz path tracks pending pizhong rows through wancheng '2' in the
                        // database rather than a counter. strCount is the number of such rows for
                        // this plate.
                        Form1denglu.main.taoda = "2";
                        List<object> canshuSql = new List<object>();
                        string strSql = "select count(*) from chengzhong where chehao= " + Canshu(canshuSql, this.chehaoBox.Text.Trim() + this.textBox3.Text.Trim()) + " and wancheng='2' ";
                        OleDbCommand cmq = new OleDbCommand(strSql, cnn1);
                        foreach (object zhi in canshuSql) cmq.Parameters.AddWithValue("?", zhi);
                        cnn1.Open();
                        // The result of ExecuteScalar is unboxed straight to int, so COUNT(*) must
                        // come back as Int32. Any other type throws, and the outer empty catch of
                        // this path then ends it with no message.
                        int strCount = (int)cmq.ExecuteScalar();
                        cnn1.Close();
                        #region 插入记录
                        // With no pending wancheng '2' row, a second count looks for wancheng '3'
                        // rows for the plate. A new pending row is inserted directly only when
                        // there are none.
                        if (strCount == 0)
                        {
                            List<object> canshuS3 = new List<object>();
                            // canshuS3 is declared before the wancheng '3' count, so both the
                            // direct INSERT and the confirmed INSERT in the else branch can use
                            // it. Only one of them fills it, so it holds no leftover values when
                            // either statement is run.
                            string strS3 = "INSERT INTO chengzhong(yuanfa,sunhao,liushuihao,chehao,pinming,danwei,maozhong,pizhong,jingzhong,maozhongsibang,pizhongsibang,maozhongshijian,pizhongshijian,riqi,daxie,zhefangxishu,fangliang,zhongliang,shijikouliang,lingkoupinming,lingkou,shizhong,wancheng,danjia,bei1,feiyong2,bei2,guige,jinedaxie,zhenghao,fahuoyuan,feiyong,zidingliushui,diqu,quhao,gongsi,pizhongyichang,yichangxinxi)";

                            // cnn2 is used only for the wancheng '3' count, and the finally of
                            // this block closes it. The INSERTs below open their own connection.
                            OleDbConnection cnn2 = new OleDbConnection(Form1denglu.main.SQL);


                            try
                            {
                                List<object> canshuS01 = new List<object>();
                                string strS01 = "select count(*) from chengzhong where chehao= " + Canshu(canshuS01, this.chehaoBox.Text.Trim() + this.textBox3.Text.Trim()) + " and wancheng='3' ";
                                OleDbCommand cmq2 = new OleDbCommand(strS01, cnn2);
                                foreach (object zhi in canshuS01) cmq2.Parameters.AddWithValue("?", zhi);
                                cnn2.Open();
                                int strCount2 = (int)cmq2.ExecuteScalar();
                                cnn2.Close();
                                if (strCount2 == 0)
                                {
                                    // The serial is produced before the VALUES list reads
                                    // liushuihaol.
                                    chanshengliushuihao();

                                    if (textBox5.Text.Trim().Length == 0) textBox5.Text = "0";
                                    if (Form1denglu.main.kgdun == "kg")
                                    {
                                        // Pending pizhong INSERT with wancheng '2'. maozhong,
                                        // jingzhong and shizhong are '0', maozhongsibang is empty,
                                        // and both time columns take the pizhong time. The VALUES
                                        // list is left open after fahuoyuan. feiyong and the
                                        // trailing columns are appended below according to the
                                        // charging settings, and their Canshu calls come after
                                        // these, so the parameter order still matches.
                                        strS3 = strS3 + "values(" + Canshu(canshuS3, double.Parse(this.textBox6.Text.ToString())) + "," + Canshu(canshuS3, double.Parse(this.textBox2.Text.ToString())) + "," + Canshu(canshuS3, this.liushuihaol.Text.Trim()) + "," + Canshu(canshuS3, chehao.Trim()) + "," + Canshu(canshuS3, this.comboBox2.Text.Trim()) + "," + Canshu(canshuS3, this.comboBox3.Text.Trim()) + ",'0'," + Canshu(canshuS3, double.Parse(this.textBox1.Text.ToString().Trim().Replace(",", ""))) + ",'0',''," + Canshu(canshuS3, this.pizhongsibangl.Text.Trim()) + "," + Canshu(canshuS3, this.pizhongshijianl.Text.Trim()) + "," + Canshu(canshuS3, this.pizhongshijianl.Text.Trim()) + "," + Canshu(canshuS3, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")) + ",'零'," + Canshu(canshuS3, this.zhefangxishu) + "," + Canshu(canshuS3, this.fangliang) + "," + Canshu(canshuS3, this.zhongliang) + "," + Canshu(canshuS3, this.shijikouliang) + "," + Canshu(canshuS3, this.comboBox1.Text.Trim()) + "," + Canshu(canshuS3, this.textBox5.Text.Trim()) + ",'0','2'," + Canshu(canshuS3, this.textBox4.Text) + "," + Canshu(canshuS3, comboBox5.Text) + "," + Canshu(canshuS3, double.Parse(this.label39.Text.Trim())) + "," + Canshu(canshuS3, textBox7.Text) + "," + Canshu(canshuS3, comboBox4.Text.Trim()) + "," + Canshu(canshuS3, JinDaxie.ConvertSum(this.textBox9.Text.Trim())) + "," + Canshu(canshuS3, textBox3.Text.Trim()) + "," + Canshu(canshuS3, Form1denglu.main.zhibanliushuihao);

                                    }
                                    else if (Form1denglu.main.kgdun == "吨")
                                    {
                                        //动态净重重
                                        if (Form1denglu.main.gongshikouzhong == "%")
                                        {
                                            strS3 = strS3 + "values(" + Canshu(canshuS3, double.Parse(this.textBox6.Text.ToString()) * 1000) + "," + Canshu(canshuS3, double.Parse(this.textBox2.Text.ToString()) * 1000) + "," + Canshu(canshuS3, this.liushuihaol.Text.Trim()) + "," + Canshu(canshuS3, chehao.Trim()) + "," + Canshu(canshuS3, this.comboBox2.Text.Trim()) + "," + Canshu(canshuS3, this.comboBox3.Text.Trim()) + ",'0'," + Canshu(canshuS3, double.Parse(this.textBox1.Text.ToString().Trim().Replace(",", "")) * 1000) + ",'0',''," + Canshu(canshuS3, this.pizhongsibangl.Text.Trim()) + "," + Canshu(canshuS3, this.pizhongshijianl.Text.Trim()) + "," + Canshu(canshuS3, this.pizhongshijianl.Text.Trim()) + "," + Canshu(canshuS3, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")) + ",'零'," + Canshu(canshuS3, this.zhefangxishu) + "," + Canshu(canshuS3, this.fangliang) + "," + Canshu(canshuS3, this.zhongliang) + "," + Canshu(canshuS3, double.Parse(this.shijikouliang.Trim()) * 1000) + "," + Canshu(canshuS3, this.comboBox1.Text.Trim()) + "," + Canshu(canshuS3, this.textBox5.Text.Trim()) + ",'0','2'," + Canshu(canshuS3, this.textBox4.Text) + "," + Canshu(canshuS3, comboBox5.Text) + "," + Canshu(canshuS3, double.Parse(this.label39.Text.Trim())) + "," + Canshu(canshuS3, textBox7.Text) + "," + Canshu(canshuS3, comboBox4.Text.Trim()) + "," + Canshu(canshuS3, JinDaxie.ConvertSum(this.textBox9.Text.Trim())) + "," + Canshu(canshuS3, textBox3.Text.Trim()) + "," + Canshu(canshuS3, Form1denglu.main.zhibanliushuihao);

                                        }
                                        else if (Form1denglu.main.gongshikouzhong == "相乘")
                                        {
                                            strS3 = strS3 + "values(" + Canshu(canshuS3, double.Parse(this.textBox6.Text.ToString()) * 1000) + "," + Canshu(canshuS3, double.Parse(this.textBox2.Text.ToString()) * 1000) + "," + Canshu(canshuS3, this.liushuihaol.Text.Trim()) + "," + Canshu(canshuS3, chehao.Trim()) + "," + Canshu(canshuS3, this.comboBox2.Text.Trim()) + "," + Canshu(canshuS3, this.comboBox3.Text.Trim()) + ",'0'," + Canshu(canshuS3, double.Parse(this.textBox1.Text.ToString().Trim().Replace(",", "")) * 1000) + ",'0',''," + Canshu(canshuS3, this.pizhongsibangl.Text.Trim()) + "," + Canshu(canshuS3, this.pizhongshijianl.Text.Trim()) + "," + Canshu(canshuS3, this.pizhongshijianl.Text.Trim()) + "," + Canshu(canshuS3, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")) + ",'零'," + Canshu(canshuS3, this.zhefangxishu) + "," + Canshu(canshuS3, this.fangliang) + "," + Canshu(canshuS3, this.zhongliang) + "," + Canshu(canshuS3, double.Parse(this.shijikouliang.Trim()) * 1000) + "," + Canshu(canshuS3, this.comboBox1.Text.Trim()) + "," + Canshu(canshuS3, this.textBox5.Text.Trim()) + ",'0','2'," + Canshu(canshuS3, this.textBox4.Text) + "," + Canshu(canshuS3, comboBox5.Text) + "," + Canshu(canshuS3, double.Parse(this.label39.Text.Trim())) + "," + Canshu(canshuS3, textBox7.Text) + "," + Canshu(canshuS3, comboBox4.Text.Trim()) + "," + Canshu(canshuS3, JinDaxie.ConvertSum(this.textBox9.Text.Trim())) + "," + Canshu(canshuS3, textBox3.Text.Trim()) + "," + Canshu(canshuS3, Form1denglu.main.zhibanliushuihao);

                                        }
                                        else
                                        {

                                            strS3 = strS3 + "values(" + Canshu(canshuS3, double.Parse(this.textBox6.Text.ToString()) * 1000) + "," + Canshu(canshuS3, double.Parse(this.textBox2.Text.ToString()) * 1000) + "," + Canshu(canshuS3, this.liushuihaol.Text.Trim()) + "," + Canshu(canshuS3, chehao.Trim()) + "," + Canshu(canshuS3, this.comboBox2.Text.Trim()) + "," + Canshu(canshuS3, this.comboBox3.Text.Trim()) + ",'0'," + Canshu(canshuS3, double.Parse(this.textBox1.Text.ToString().Trim().Replace(",", "")) * 1000) + ",'0',''," + Canshu(canshuS3, this.pizhongsibangl.Text.Trim()) + "," + Canshu(canshuS3, this.pizhongshijianl.Text.Trim()) + "," + Canshu(canshuS3, this.pizhongshijianl.Text.Trim()) + "," + Canshu(canshuS3, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")) + ",'零'," + Canshu(canshuS3, this.zhefangxishu) + "," + Canshu(canshuS3, this.fangliang) + "," + Canshu(canshuS3, this.zhongliang) + "," + Canshu(canshuS3, double.Parse(this.shijikouliang.Trim()) * 1000) + "," + Canshu(canshuS3, this.comboBox1.Text.Trim()) + "," + Canshu(canshuS3, double.Parse(this.textBox5.Text.Trim()) * 1000) + ",'0','2'," + Canshu(canshuS3, this.textBox4.Text) + "," + Canshu(canshuS3, comboBox5.Text) + "," + Canshu(canshuS3, double.Parse(this.label39.Text.Trim())) + "," + Canshu(canshuS3, textBox7.Text) + "," + Canshu(canshuS3, comboBox4.Text.Trim()) + "," + Canshu(canshuS3, JinDaxie.ConvertSum(this.textBox9.Text.Trim())) + "," + Canshu(canshuS3, textBox3.Text.Trim()) + "," + Canshu(canshuS3, Form1denglu.main.zhibanliushuihao);

                                        }
                                    }
                                    // When zongzhongshoufei is "1" and charging is on, feiyong is
                                    // stored as '0' and shimaoshipi is set to "pishoufei". In
                                    // every other case feiyong is the parsed textBox9. The maopi
                                    // test inside is always true here, because this branch is
                                    // entered only for "pz".
                                    if (Form1denglu.main.zongzhongshoufei == "1")
                                    {
                                        if (Form1denglu.main.qiyongdanjia != "0" || Form1denglu.main.kaiqishoufei != "0")
                                        {
                                            // 记录计量模式
                                            if (maopi == "pz") Form1denglu.main.shimaoshipi = "pishoufei";
                                            // This closes the VALUES list with feiyong,
                                            // zidingliushui, diqu, quhao, gongsi, pizhongyichang
                                            // and yichangxinxi, matching the last seven names in
                                            // the column list.
                                            strS3 = strS3 + ",'0'," + Canshu(canshuS3, this.zidingliushui.Text) + "," + Canshu(canshuS3, Form1denglu.main.diqu) + "," + Canshu(canshuS3, Form1denglu.main.quhao) + "," + Canshu(canshuS3, Form1denglu.main.gongsi) + "," + Canshu(canshuS3, this.pzyichang) + "," + Canshu(canshuS3, this.ycxinxi) + ")";

                                        }
                                        else
                                        {
                                            strS3 = strS3 + "," + Canshu(canshuS3, double.Parse(this.textBox9.Text.Trim())) + "," + Canshu(canshuS3, this.zidingliushui.Text) + "," + Canshu(canshuS3, Form1denglu.main.diqu) + "," + Canshu(canshuS3, Form1denglu.main.quhao) + "," + Canshu(canshuS3, Form1denglu.main.gongsi) + "," + Canshu(canshuS3, this.pzyichang) + "," + Canshu(canshuS3, this.ycxinxi) + ")";
                                        }

                                    }
                                    else
                                    {
                                        strS3 = strS3 + "," + Canshu(canshuS3, double.Parse(this.textBox9.Text.Trim())) + "," + Canshu(canshuS3, this.zidingliushui.Text) + "," + Canshu(canshuS3, Form1denglu.main.diqu) + "," + Canshu(canshuS3, Form1denglu.main.quhao) + "," + Canshu(canshuS3, Form1denglu.main.gongsi) + "," + Canshu(canshuS3, this.pzyichang) + "," + Canshu(canshuS3, this.ycxinxi) + ")";
                                    }

                                    // Unlike the mz path, this INSERT has its own catch that shows
                                    // 保存失败 and returns.
                                    OleDbConnection cnn3 = new OleDbConnection(Form1denglu.main.SQL);

                                    try
                                    {
                                        OleDbCommand cmd3 = new OleDbCommand(strS3, cnn3);
                                        foreach (object zhi in canshuS3) cmd3.Parameters.AddWithValue("?", zhi);
                                        cnn3.Open();

                                        cmd3.ExecuteNonQuery();

                                        cnn3.Close();
                                    }
                                    catch
                                    {
                                        MessageBox.Show("保存失败！", "保存失败！");
                                        return;
                                    }

                                    finally
                                    {
                                        cnn3.Close();
                                    }

                                    #region
                                    textBox6.ReadOnly = true;
                                    textBox2.ReadOnly = true;
                                    textBox1.ReadOnly = true;
                                    textBox8.ReadOnly = true;
                                    textBox4.ReadOnly = true;

                                    textBox5.ReadOnly = true;
                                    textBox5.BackColor = System.Drawing.Color.White;
                                    textBox6.BackColor = System.Drawing.Color.White; textBox2.BackColor = System.Drawing.Color.White;
                                    textBox1.BackColor = System.Drawing.Color.White;
                                    textBox4.BackColor = System.Drawing.Color.White;
                                    textBox8.BackColor = System.Drawing.Color.White;
                                    textBox9.ReadOnly = true;

                                    textBox9.BackColor = System.Drawing.Color.White;

                                    button4.Enabled = false;
                                    button5.Enabled = false;
                                    button4.BackColor = System.Drawing.Color.Transparent;
                                    button5.BackColor = System.Drawing.Color.Transparent;
                                    button6.Enabled = true;
                                    button6.BackColor = System.Drawing.Color.PaleGreen;
                                    #endregion


                                    #region //图片处理

                                    // Copies pi1 to pi4 inside one try, so the first failure stops
                                    // the rest.
                                    if (Form1denglu.main.shipin == "1")
                                    {
                                        try
                                        {
                                            string daoqianliushui;
                                            string baocunzhuapai;

                                            string distDir;
                                            string distDir2;

                                            daoqianliushui = Form1denglu.main.shujukulujing.Replace("\\data\\db1.mdb", "") + "\\linshi\\" + liushuihaol.Text.Substring(0, kongge(liushuihaol.Text));
                                            baocunzhuapai = Form1denglu.main.shujukulujing.Replace("\\data\\db1.mdb", "") + "\\zhuapai\\" + liushuihaol.Text.Substring(0, kongge(liushuihaol.Text));

                                            distDir = daoqianliushui + "\\" + this.liushuihaol.Text + "pi1.bmp";
                                            distDir2 = baocunzhuapai + "\\" + this.liushuihaol.Text + "pi1.bmp";

                                            System.IO.File.Copy(distDir, distDir2, true);


                                            distDir = daoqianliushui + "\\" + this.liushuihaol.Text + "pi2.bmp";
                                            distDir2 = baocunzhuapai + "\\" + this.liushuihaol.Text + "pi2.bmp";

                                            System.IO.File.Copy(distDir, distDir2, true);


                                            distDir = daoqianliushui + "\\" + this.liushuihaol.Text + "pi3.bmp";
                                            distDir2 = baocunzhuapai + "\\" + this.liushuihaol.Text + "pi3.bmp";

                                            System.IO.File.Copy(distDir, distDir2, true);



                                            distDir = daoqianliushui + "\\" + this.liushuihaol.Text + "pi4.bmp";
                                            distDir2 = baocunzhuapai + "\\" + this.liushuihaol.Text + "pi4.bmp";

                                            System.IO.File.Copy(distDir, distDir2, true);

                                        }
                                        catch { }
                                    }

                                    #endregion

                                    //称重状态
                                    zidongzhuangtai();


                                }
                                else
                                {
                                    // A wancheng '3' row exists for the plate, so the user is
                                    // asked whether to go on with another pizhong weighing. Yes
                                    // inserts a new wancheng '2' row. No writes nothing to
                                    // chengzhong.
                                    DialogResult result;
                                    string zhuapaiP1 = "该车号已经预置了" + Form1denglu.main.pizhongname + "！你是否要继续 称" + Form1denglu.main.pizhongname + "";

                                    result = System.Windows.Forms.MessageBox.Show(zhuapaiP1, "警告！", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);

                                    // Yes skips the charging check: this INSERT always stores
                                    // feiyong from textBox9.
                                    if (result == DialogResult.Yes)
                                    {
                                        //插入记录，不需要更新记录
                                        chanshengliushuihao();

                                        if (textBox5.Text.Trim().Length == 0) textBox5.Text = "0";

                                        if (Form1denglu.main.kgdun == "kg")
                                        {
                                            // Here feiyong sits in the middle of the column list,
                                            // so the whole statement is built in one piece. It is
                                            // assigned with = rather than appended, because strS3
                                            // still holds only the earlier column list, which this
                                            // text replaces.
                                            strS3 = "INSERT INTO chengzhong(yuanfa,sunhao,liushuihao,chehao,pinming,danwei,maozhong,pizhong,jingzhong,maozhongsibang,pizhongsibang,maozhongshijian,pizhongshijian,riqi,daxie,zhefangxishu,fangliang,feiyong,zhongliang,shijikouliang,lingkoupinming,lingkou,shizhong,wancheng,danjia,bei1,feiyong2,bei2,guige,jinedaxie,zhenghao,fahuoyuan,zidingliushui,diqu,quhao,gongsi,pizhongyichang,yichangxinxi)values(" + Canshu(canshuS3, double.Parse(this.textBox6.Text.ToString())) + "," + Canshu(canshuS3, double.Parse(this.textBox2.Text.ToString())) + "," + Canshu(canshuS3, this.liushuihaol.Text.Trim()) + "," + Canshu(canshuS3, chehao.Trim()) + "," + Canshu(canshuS3, this.comboBox2.Text.Trim()) + "," + Canshu(canshuS3, this.comboBox3.Text.Trim()) + ",'0'," + Canshu(canshuS3, double.Parse(this.textBox1.Text.ToString().Trim().Replace(",", ""))) + ",'0',''," + Canshu(canshuS3, this.pizhongsibangl.Text.Trim()) + "," + Canshu(canshuS3, this.pizhongshijianl.Text.Trim()) + "," + Canshu(canshuS3, this.pizhongshijianl.Text.Trim()) + "," + Canshu(canshuS3, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")) + ",'零'," + Canshu(canshuS3, this.zhefangxishu) + "," + Canshu(canshuS3, this.fangliang) + "," + Canshu(canshuS3, double.Parse(this.textBox9.Text.Trim())) + "," + Canshu(canshuS3, this.zhongliang) + "," + Canshu(canshuS3, this.shijikouliang) + "," + Canshu(canshuS3, this.comboBox1.Text.Trim()) + "," + Canshu(canshuS3, this.textBox5.Text.Trim()) + ",'0','2'," + Canshu(canshuS3, this.textBox4.Text) + "," + Canshu(canshuS3, comboBox5.Text) + "," + Canshu(canshuS3, double.Parse(this.label39.Text.Trim())) + "," + Canshu(canshuS3, textBox7.Text) + "," + Canshu(canshuS3, comboBox4.Text.Trim()) + "," + Canshu(canshuS3, JinDaxie.ConvertSum(this.textBox9.Text.Trim())) + "," + Canshu(canshuS3, textBox3.Text.Trim()) + "," + Canshu(canshuS3, Form1denglu.main.zhibanliushuihao) + "," + Canshu(canshuS3, zidingliushui.Text) + "," + Canshu(canshuS3, Form1denglu.main.diqu) + "," + Canshu(canshuS3, Form1denglu.main.quhao) + "," + Canshu(canshuS3, Form1denglu.main.gongsi) + "," + Canshu(canshuS3, this.pzyichang) + "," + Canshu(canshuS3, this.ycxinxi) + ")";

                                        }
                                        else if (Form1denglu.main.kgdun == "吨")
                                        {
                                            //动态净重重
                                            if (Form1denglu.main.gongshikouzhong == "%")
                                            {
                                                // 吨 layouts scale yuanfa, sunhao, pizhong and
                                                // shijikouliang by 1000. The fallback one also
                                                // scales lingkou.
                                                strS3 = "INSERT INTO chengzhong(yuanfa,sunhao,liushuihao,chehao,pinming,danwei,maozhong,pizhong,jingzhong,maozhongsibang,pizhongsibang,maozhongshijian,pizhongshijian,riqi,daxie,zhefangxishu,fangliang,feiyong,zhongliang,shijikouliang,lingkoupinming,lingkou,shizhong,wancheng,danjia,bei1,feiyong2,bei2,guige,jinedaxie,zhenghao,fahuoyuan,zidingliushui,diqu,quhao,gongsi,pizhongyichang,yichangxinxi)values(" + Canshu(canshuS3, (double.Parse(this.textBox6.Text.ToString()) * 1000)) + "," + Canshu(canshuS3, (double.Parse(this.textBox2.Text.ToString()) * 1000)) + "," + Canshu(canshuS3, this.liushuihaol.Text.Trim()) + "," + Canshu(canshuS3, chehao.Trim()) + "," + Canshu(canshuS3, this.comboBox2.Text.Trim()) + "," + Canshu(canshuS3, this.comboBox3.Text.Trim()) + ",'0'," + Canshu(canshuS3, (double.Parse(this.textBox1.Text.ToString().Trim().Replace(",", "")) * 1000)) + ",'0',''," + Canshu(canshuS3, this.pizhongsibangl.Text.Trim()) + "," + Canshu(canshuS3, this.pizhongshijianl.Text.Trim()) + "," + Canshu(canshuS3, this.pizhongshijianl.Text.Trim()) + "," + Canshu(canshuS3, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")) + ",'零'," + Canshu(canshuS3, this.zhefangxishu) + "," + Canshu(canshuS3, this.fangliang) + "," + Canshu(canshuS3, double.Parse(this.textBox9.Text.Trim())) + "," + Canshu(canshuS3, this.zhongliang) + "," + Canshu(canshuS3, double.Parse(this.shijikouliang.Trim()) * 1000) + "," + Canshu(canshuS3, this.comboBox1.Text.Trim()) + "," + Canshu(canshuS3, this.textBox5.Text.Trim()) + ",'0','2'," + Canshu(canshuS3, this.textBox4.Text) + "," + Canshu(canshuS3, comboBox5.Text) + "," + Canshu(canshuS3, double.Parse(this.label39.Text.Trim())) + "," + Canshu(canshuS3, textBox7.Text) + "," + Canshu(canshuS3, comboBox4.Text.Trim()) + "," + Canshu(canshuS3, JinDaxie.ConvertSum(this.textBox9.Text.Trim())) + "," + Canshu(canshuS3, textBox3.Text.Trim()) + "," + Canshu(canshuS3, Form1denglu.main.zhibanliushuihao) + "," + Canshu(canshuS3, this.zidingliushui.Text) + "," + Canshu(canshuS3, Form1denglu.main.diqu) + "," + Canshu(canshuS3, Form1denglu.main.quhao) + "," + Canshu(canshuS3, Form1denglu.main.gongsi) + "," + Canshu(canshuS3, this.pzyichang) + "," + Canshu(canshuS3, this.ycxinxi) + ")";
                                            }
                                            else if (Form1denglu.main.gongshikouzhong == "相乘")
                                            {
                                                strS3 = "INSERT INTO chengzhong(yuanfa,sunhao,liushuihao,chehao,pinming,danwei,maozhong,pizhong,jingzhong,maozhongsibang,pizhongsibang,maozhongshijian,pizhongshijian,riqi,daxie,zhefangxishu,fangliang,feiyong,zhongliang,shijikouliang,lingkoupinming,lingkou,shizhong,wancheng,danjia,bei1,feiyong2,bei2,guige,jinedaxie,zhenghao,fahuoyuan,zidingliushui,diqu,quhao,gongsi,pizhongyichang,yichangxinxi)values(" + Canshu(canshuS3, (double.Parse(this.textBox6.Text.ToString()) * 1000)) + "," + Canshu(canshuS3, (double.Parse(this.textBox2.Text.ToString()) * 1000)) + "," + Canshu(canshuS3, this.liushuihaol.Text.Trim()) + "," + Canshu(canshuS3, chehao.Trim()) + "," + Canshu(canshuS3, this.comboBox2.Text.Trim()) + "," + Canshu(canshuS3, this.comboBox3.Text.Trim()) + ",'0'," + Canshu(canshuS3, (double.Parse(this.textBox1.Text.ToString().Trim().Replace(",", "")) * 1000)) + ",'0',''," + Canshu(canshuS3, this.pizhongsibangl.Text.Trim()) + "," + Canshu(canshuS3, this.pizhongshijianl.Text.Trim()) + "," + Canshu(canshuS3, this.pizhongshijianl.Text.Trim()) + "," + Canshu(canshuS3, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")) + ",'零'," + Canshu(canshuS3, this.zhefangxishu) + "," + Canshu(canshuS3, this.fangliang) + "," + Canshu(canshuS3, double.Parse(this.textBox9.Text.Trim())) + "," + Canshu(canshuS3, this.zhongliang) + "," + Canshu(canshuS3, double.Parse(this.shijikouliang.Trim()) * 1000) + "," + Canshu(canshuS3, this.comboBox1.Text.Trim()) + "," + Canshu(canshuS3, this.textBox5.Text.Trim()) + ",'0','2'," + Canshu(canshuS3, this.textBox4.Text) + "," + Canshu(canshuS3, comboBox5.Text) + "," + Canshu(canshuS3, double.Parse(this.label39.Text.Trim())) + "," + Canshu(canshuS3, textBox7.Text) + "," + Canshu(canshuS3, comboBox4.Text.Trim()) + "," + Canshu(canshuS3, JinDaxie.ConvertSum(this.textBox9.Text.Trim())) + "," + Canshu(canshuS3, textBox3.Text.Trim()) + "," + Canshu(canshuS3, Form1denglu.main.zhibanliushuihao) + "," + Canshu(canshuS3, this.zidingliushui.Text) + "," + Canshu(canshuS3, Form1denglu.main.diqu) + "," + Canshu(canshuS3, Form1denglu.main.quhao) + "," + Canshu(canshuS3, Form1denglu.main.gongsi) + "," + Canshu(canshuS3, this.pzyichang) + "," + Canshu(canshuS3, this.ycxinxi) + ")";
                                            }
                                            else
                                            {
                                                strS3 = "INSERT INTO chengzhong(yuanfa,sunhao,liushuihao,chehao,pinming,danwei,maozhong,pizhong,jingzhong,maozhongsibang,pizhongsibang,maozhongshijian,pizhongshijian,riqi,daxie,zhefangxishu,fangliang,feiyong,zhongliang,shijikouliang,lingkoupinming,lingkou,shizhong,wancheng,danjia,bei1,feiyong2,bei2,guige,jinedaxie,zhenghao,fahuoyuan,zidingliushui,diqu,quhao,gongsi,pizhongyichang,yichangxinxi)values(" + Canshu(canshuS3, (double.Parse(this.textBox6.Text.ToString()) * 1000)) + "," + Canshu(canshuS3, (double.Parse(this.textBox2.Text.ToString()) * 1000)) + "," + Canshu(canshuS3, this.liushuihaol.Text.Trim()) + "," + Canshu(canshuS3, chehao.Trim()) + "," + Canshu(canshuS3, this.comboBox2.Text.Trim()) + "," + Canshu(canshuS3, this.comboBox3.Text.Trim()) + ",'0'," + Canshu(canshuS3, (double.Parse(this.textBox1.Text.ToString().Trim().Replace(",", "")) * 1000)) + ",'0',''," + Canshu(canshuS3, this.pizhongsibangl.Text.Trim()) + "," + Canshu(canshuS3, this.pizhongshijianl.Text.Trim()) + "," + Canshu(canshuS3, this.pizhongshijianl.Text.Trim()) + "," + Canshu(canshuS3, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")) + ",'零'," + Canshu(canshuS3, this.zhefangxishu) + "," + Canshu(canshuS3, this.fangliang) + "," + Canshu(canshuS3, double.Parse(this.textBox9.Text.Trim())) + "," + Canshu(canshuS3, this.zhongliang) + "," + Canshu(canshuS3, double.Parse(this.shijikouliang.Trim()) * 1000) + "," + Canshu(canshuS3, this.comboBox1.Text.Trim()) + "," + Canshu(canshuS3, (double.Parse(this.textBox5.Text.Trim()) * 1000)) + ",'0','2'," + Canshu(canshuS3, this.textBox4.Text) + "," + Canshu(canshuS3, comboBox5.Text) + "," + Canshu(canshuS3, double.Parse(this.label39.Text.Trim())) + "," + Canshu(canshuS3, textBox7.Text) + "," + Canshu(canshuS3, comboBox4.Text.Trim()) + "," + Canshu(canshuS3, JinDaxie.ConvertSum(this.textBox9.Text.Trim())) + "," + Canshu(canshuS3, textBox3.Text.Trim()) + "," + Canshu(canshuS3, Form1denglu.main.zhibanliushuihao) + "," + Canshu(canshuS3, this.zidingliushui.Text) + "," + Canshu(canshuS3, Form1denglu.main.diqu) + "," + Canshu(canshuS3, Form1denglu.main.quhao) + "," + Canshu(canshuS3, Form1denglu.main.gongsi) + "," + Canshu(canshuS3, this.pzyichang) + "," + Canshu(canshuS3, this.ycxinxi) + ")";
                                            }
                                        }

                                        OleDbConnection cnn3 = new OleDbConnection(Form1denglu.main.SQL);

                                        try
                                        {
                                            OleDbCommand cmd3 = new OleDbCommand(strS3, cnn3);
                                            foreach (object zhi in canshuS3) cmd3.Parameters.AddWithValue("?", zhi);
                                            cnn3.Open();

                                            cmd3.ExecuteNonQuery();

                                            cnn3.Close();
                                        }
                                        catch
                                        {
                                            // Same failure handling as the direct INSERT above.
                                            MessageBox.Show("保存失败！", "保存失败！");
                                            return;
                                        }

                                        finally
                                        {
                                            cnn3.Close();

                                        }


                                        #region
                                        textBox6.ReadOnly = true;
                                        textBox2.ReadOnly = true;
                                        textBox1.ReadOnly = true;
                                        textBox8.ReadOnly = true;
                                        textBox4.ReadOnly = true;

                                        textBox6.BackColor = System.Drawing.Color.White; textBox2.BackColor = System.Drawing.Color.White;
                                        textBox1.BackColor = System.Drawing.Color.White;
                                        textBox4.BackColor = System.Drawing.Color.White;
                                        textBox8.BackColor = System.Drawing.Color.White;
                                        textBox9.ReadOnly = true;

                                        textBox9.BackColor = System.Drawing.Color.White;

                                        textBox5.ReadOnly = true;
                                        textBox5.BackColor = System.Drawing.Color.White;

                                        button4.Enabled = false;
                                        button5.Enabled = false;
                                        button4.BackColor = System.Drawing.Color.Transparent;
                                        button5.BackColor = System.Drawing.Color.Transparent;
                                        button6.Enabled = true;
                                        button6.BackColor = System.Drawing.Color.PaleGreen;
                                        #endregion

                                        #region //图片处理

                                        if (Form1denglu.main.shipin == "1")
                                        {
                                            try
                                            {
                                                string daoqianliushui;
                                                string baocunzhuapai;

                                                string distDir;
                                                string distDir2;

                                                daoqianliushui = Form1denglu.main.shujukulujing.Replace("\\data\\db1.mdb", "") + "\\linshi\\" + liushuihaol.Text.Substring(0, kongge(liushuihaol.Text));
                                                baocunzhuapai = Form1denglu.main.shujukulujing.Replace("\\data\\db1.mdb", "") + "\\zhuapai\\" + liushuihaol.Text.Substring(0, kongge(liushuihaol.Text));

                                                distDir = daoqianliushui + "\\" + this.liushuihaol.Text + "pi1.bmp";
                                                distDir2 = baocunzhuapai + "\\" + this.liushuihaol.Text + "pi1.bmp";

                                                System.IO.File.Copy(distDir, distDir2, true);


                                                distDir = daoqianliushui + "\\" + this.liushuihaol.Text + "pi2.bmp";
                                                distDir2 = baocunzhuapai + "\\" + this.liushuihaol.Text + "pi2.bmp";

                                                System.IO.File.Copy(distDir, distDir2, true);


                                                distDir = daoqianliushui + "\\" + this.liushuihaol.Text + "pi3.bmp";
                                                distDir2 = baocunzhuapai + "\\" + this.liushuihaol.Text + "pi3.bmp";

                                                System.IO.File.Copy(distDir, distDir2, true);



                                                distDir = daoqianliushui + "\\" + this.liushuihaol.Text + "pi4.bmp";
                                                distDir2 = baocunzhuapai + "\\" + this.liushuihaol.Text + "pi4.bmp";

                                                System.IO.File.Copy(distDir, distDir2, true);

                                            }
                                            catch { }
                                        }
                                        #endregion

                                        //称重状态
                                        zidongzhuangtai();


                                    }
                                    else
                                    {
                                        // After No, only the buttons change. Control still reaches
                                        // the print-table update further down unless chongfu is
                                        // "4".
                                        button5.BackColor = System.Drawing.Color.Transparent;
                                        button6.BackColor = System.Drawing.Color.Transparent;
                                        button6.Enabled = false;
                                    }
                                }

                            }
                            catch
                            {
                                // Catches failures of the wancheng '3' count and anything else not
                                // handled inside this block, such as a number that does not parse,
                                // and ends the save.
                                MessageBox.Show("保存失败！", "保存失败！");
                                return;
                            }
                            finally
                            {
                                cnn2.Close();

                            }


                        }
                        else
                        {
                            // A pending wancheng '2' row exists, and chongfu picks the action. "2"
                            // marks those rows finished, "3" rewrites the pending row, and "1"
                            // deletes it. Any other value does nothing here, though the
                            // print-table update below still runs unless chongfu is "4".
                            if (Form1denglu.main.chongfu == "2")
                            {
                                List<object> canshuS31 = new List<object>();
                                // A failed UPDATE here shows 保存失败 and returns before the recursive
                                // call, unlike the mz path, which ignores the failure.
                                string strS31 = "UPDATE  chengzhong set wancheng = '1' where chehao= " + Canshu(canshuS31, this.chehaoBox.Text.Trim() + this.textBox3.Text.Trim()) + "and wancheng='2' ";
                                OleDbConnection cnn31 = new OleDbConnection(Form1denglu.main.SQL);

                                try
                                {
                                    OleDbCommand cmd31 = new OleDbCommand(strS31, cnn31);
                                    foreach (object zhi in canshuS31) cmd31.Parameters.AddWithValue("?", zhi);
                                    cnn31.Open();

                                    cmd31.ExecuteNonQuery();

                                    cnn31.Close();
                                }
                                catch
                                {
                                    MessageBox.Show("保存失败！", "保存失败！");
                                    return;
                                }

                                finally
                                {
                                    cnn31.Close();

                                }



                                // pii is reset, but the recursive call is steered by the database.
                                // With the pending rows now at wancheng '1', strCount is 0 and the
                                // inner call inserts a new pending row.
                                pii = 0;

                                //------
                                baocunhanshu();
                                //---

                                #region

                                textBox6.ReadOnly = true;
                                textBox2.ReadOnly = true;
                                textBox1.ReadOnly = true;
                                textBox8.ReadOnly = true;
                                textBox4.ReadOnly = true;

                                textBox9.ReadOnly = true;

                                textBox9.BackColor = System.Drawing.Color.White;

                                textBox6.BackColor = System.Drawing.Color.White; textBox2.BackColor = System.Drawing.Color.White;
                                textBox1.BackColor = System.Drawing.Color.White;
                                textBox8.BackColor = System.Drawing.Color.White;
                                textBox4.BackColor = System.Drawing.Color.White;
                                textBox5.ReadOnly = true;
                                textBox5.BackColor = System.Drawing.Color.White;


                                button4.Enabled = false;
                                button5.Enabled = false;
                                button4.BackColor = System.Drawing.Color.Transparent;
                                button5.BackColor = System.Drawing.Color.Transparent;
                                button6.Enabled = true;
                                button6.BackColor = System.Drawing.Color.PaleGreen;
                                #endregion


                                //称重状态
                                gengxinbaocunshijian();
                                zidongzhuangtai();
                                // Returns after the inner call, as on the mz path.
                                return;


                            }
                            else if (Form1denglu.main.chongfu == "3")
                            {
                                // Two connections are used: cnn21 reads the pending row and cnn31
                                // runs the UPDATE, and the finally closes both. Any failure,
                                // including a parse error, skips the rest of the try silently. The
                                // lock and gengxinbaocunshijian therefore run only when the UPDATE
                                // succeeded.
                                OleDbConnection cnn21 = new OleDbConnection(Form1denglu.main.SQL);
                                OleDbConnection cnn31 = new OleDbConnection(Form1denglu.main.SQL);


                                try
                                {
                                    List<object> canshuS81 = new List<object>();
                                    string strS81 = "select liushuihao,zidingliushui from chengzhong where chehao= " + Canshu(canshuS81, this.chehaoBox.Text.Trim() + this.textBox3.Text.Trim()) + "and wancheng='2' ";

                                    OleDbCommand dcmd51 = new OleDbCommand(strS81, cnn21);
                                    foreach (object zhi in canshuS81) dcmd51.Parameters.AddWithValue("?", zhi);
                                    cnn21.Open();

                                    OleDbDataReader dr31 = dcmd51.ExecuteReader();
                                    // If several rows are pending, the last one read sets both
                                    // labels. With none, the labels keep their values and the
                                    // UPDATE matches nothing.
                                    while (dr31.Read())
                                    {

                                        this.liushuihaol.Text = dr31.GetValue(0).ToString();
                                        this.zidingliushui.Text = dr31.GetValue(1).ToString();


                                    }
                                    dr31.Close();
                                    cnn21.Close();


                                    List<object> canshuS3 = new List<object>();
                                    string strS3 = "";

                                    if (Form1denglu.main.kgdun == "kg")
                                    {
                                        // Rewrites the pending pizhong row. maozhong, jingzhong
                                        // and shizhong are '0', maozhongsibang and daxie a space,
                                        // both time columns the pizhong time, and wancheng
                                        // unchanged. Each unit layout builds the full SET list and
                                        // the WHERE in one statement.
                                        strS3 = "UPDATE chengzhong set zidingliushui =" + Canshu(canshuS3, this.zidingliushui.Text) + ",diqu = " + Canshu(canshuS3, Form1denglu.main.diqu) + ",quhao = " + Canshu(canshuS3, Form1denglu.main.quhao) + ",gongsi = " + Canshu(canshuS3, Form1denglu.main.gongsi) + ",pizhongyichang = " + Canshu(canshuS3, this.pzyichang) + ",yichangxinxi = " + Canshu(canshuS3, this.ycxinxi) + ",yuanfa = " + Canshu(canshuS3, double.Parse(this.textBox6.Text.ToString())) + ",sunhao = " + Canshu(canshuS3, double.Parse(this.textBox2.Text.ToString())) + ",fahuoyuan=" + Canshu(canshuS3, Form1denglu.main.zhibanliushuihao) + ",zhenghao=" + Canshu(canshuS3, textBox3.Text.Trim()) + ",jinedaxie=" + Canshu(canshuS3, JinDaxie.ConvertSum(this.textBox9.Text.Trim())) + ",pinming=" + Canshu(canshuS3, this.comboBox2.Text.Trim()) + ",danwei=" + Canshu(canshuS3, this.comboBox3.Text.Trim()) + ",maozhong='0',pizhong=" + Canshu(canshuS3, double.Parse(this.textBox1.Text.ToString().Trim().Replace(",", ""))) + ",jingzhong='0',maozhongsibang=' ',pizhongsibang=" + Canshu(canshuS3, this.pizhongsibangl.Text.Trim()) + ",maozhongshijian=" + Canshu(canshuS3, this.pizhongshijianl.Text.Trim()) + ",pizhongshijian=" + Canshu(canshuS3, this.pizhongshijianl.Text.Trim()) + ",riqi=" + Canshu(canshuS3, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")) + ",daxie=' ',feiyong2=" + Canshu(canshuS3, double.Parse(this.label39.Text.Trim())) + ",zhongliang=" + Canshu(canshuS3, this.zhongliang) + ",shijikouliang=" + Canshu(canshuS3, this.shijikouliang) + ",lingkoupinming=" + Canshu(canshuS3, this.comboBox1.Text.Trim()) + ",lingkou=" + Canshu(canshuS3, this.textBox5.Text.Trim()) + ",shizhong='0',danjia=" + Canshu(canshuS3, this.textBox4.Text) + ",bei1=" + Canshu(canshuS3, comboBox5.Text) + ",feiyong=" + Canshu(canshuS3, double.Parse(this.textBox9.Text.Trim())) + ",bei2=" + Canshu(canshuS3, textBox7.Text) + ",guige=" + Canshu(canshuS3, comboBox4.Text) + " where liushuihao=" + Canshu(canshuS3, this.liushuihaol.Text.Trim());
                                    }
                                    else if (Form1denglu.main.kgdun == "吨")
                                    {
                                        //动态净重重
                                        if (Form1denglu.main.gongshikouzhong == "%")
                                        {
                                            // Same as the kg layout, with yuanfa, sunhao, pizhong
                                            // and shijikouliang multiplied by 1000.
                                            strS3 = "UPDATE chengzhong set zidingliushui =" + Canshu(canshuS3, this.zidingliushui.Text) + ",diqu = " + Canshu(canshuS3, Form1denglu.main.diqu) + ",quhao = " + Canshu(canshuS3, Form1denglu.main.quhao) + ",gongsi = " + Canshu(canshuS3, Form1denglu.main.gongsi) + ",pizhongyichang = " + Canshu(canshuS3, this.pzyichang) + ",yichangxinxi = " + Canshu(canshuS3, this.ycxinxi) + ",yuanfa = " + Canshu(canshuS3, double.Parse(this.textBox6.Text.ToString()) * 1000) + ",sunhao = " + Canshu(canshuS3, double.Parse(this.textBox2.Text.ToString()) * 1000) + ",fahuoyuan=" + Canshu(canshuS3, Form1denglu.main.zhibanliushuihao) + ",zhenghao=" + Canshu(canshuS3, textBox3.Text.Trim()) + ",jinedaxie=" + Canshu(canshuS3, JinDaxie.ConvertSum(this.textBox9.Text.Trim())) + ",pinming=" + Canshu(canshuS3, this.comboBox2.Text.Trim()) + ",danwei=" + Canshu(canshuS3, this.comboBox3.Text.Trim()) + ",maozhong='0',pizhong=" + Canshu(canshuS3, double.Parse(this.textBox1.Text.ToString().Trim().Replace(",", "")) * 1000) + ",jingzhong='0',maozhongsibang=' ',pizhongsibang=" + Canshu(canshuS3, this.pizhongsibangl.Text.Trim()) + ",maozhongshijian=" + Canshu(canshuS3, this.pizhongshijianl.Text.Trim()) + ",pizhongshijian=" + Canshu(canshuS3, this.pizhongshijianl.Text.Trim()) + ",riqi=" + Canshu(canshuS3, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")) + ",daxie=' ',feiyong2=" + Canshu(canshuS3, double.Parse(this.label39.Text.Trim())) + ",zhongliang=" + Canshu(canshuS3, this.zhongliang) + ",shijikouliang=" + Canshu(canshuS3, double.Parse(this.shijikouliang.Trim()) * 1000) + ",lingkoupinming=" + Canshu(canshuS3, this.comboBox1.Text.Trim()) + ",lingkou=" + Canshu(canshuS3, this.textBox5.Text.Trim()) + ",shizhong='0',danjia=" + Canshu(canshuS3, this.textBox4.Text) + ",bei1=" + Canshu(canshuS3, comboBox5.Text) + ",feiyong=" + Canshu(canshuS3, double.Parse(this.textBox9.Text.Trim())) + ",bei2=" + Canshu(canshuS3, textBox7.Text) + ",guige=" + Canshu(canshuS3, comboBox4.Text) + " where liushuihao=" + Canshu(canshuS3, this.liushuihaol.Text.Trim());
                                        }
                                        else if (Form1denglu.main.gongshikouzhong == "相乘")
                                        {
                                            strS3 = "UPDATE chengzhong set zidingliushui =" + Canshu(canshuS3, this.zidingliushui.Text) + ",diqu = " + Canshu(canshuS3, Form1denglu.main.diqu) + ",quhao = " + Canshu(canshuS3, Form1denglu.main.quhao) + ",gongsi = " + Canshu(canshuS3, Form1denglu.main.gongsi) + ",pizhongyichang = " + Canshu(canshuS3, this.pzyichang) + ",yichangxinxi = " + Canshu(canshuS3, this.ycxinxi) + ",yuanfa = " + Canshu(canshuS3, double.Parse(this.textBox6.Text.ToString()) * 1000) + ",sunhao = " + Canshu(canshuS3, double.Parse(this.textBox2.Text.ToString()) * 1000) + ",fahuoyuan=" + Canshu(canshuS3, Form1denglu.main.zhibanliushuihao) + ",zhenghao=" + Canshu(canshuS3, textBox3.Text.Trim()) + ",jinedaxie=" + Canshu(canshuS3, JinDaxie.ConvertSum(this.textBox9.Text.Trim())) + ",pinming=" + Canshu(canshuS3, this.comboBox2.Text.Trim()) + ",danwei=" + Canshu(canshuS3, this.comboBox3.Text.Trim()) + ",maozhong='0',pizhong=" + Canshu(canshuS3, double.Parse(this.textBox1.Text.ToString().Trim().Replace(",", "")) * 1000) + ",jingzhong='0',maozhongsibang=' ',pizhongsibang=" + Canshu(canshuS3, this.pizhongsibangl.Text.Trim()) + ",maozhongshijian=" + Canshu(canshuS3, this.pizhongshijianl.Text.Trim()) + ",pizhongshijian=" + Canshu(canshuS3, this.pizhongshijianl.Text.Trim()) + ",riqi=" + Canshu(canshuS3, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")) + ",daxie=' ',feiyong2=" + Canshu(canshuS3, double.Parse(this.label39.Text.Trim())) + ",zhongliang=" + Canshu(canshuS3, this.zhongliang) + ",shijikouliang=" + Canshu(canshuS3, double.Parse(this.shijikouliang.Trim()) * 1000) + ",lingkoupinming=" + Canshu(canshuS3, this.comboBox1.Text.Trim()) + ",lingkou=" + Canshu(canshuS3, this.textBox5.Text.Trim()) + ",shizhong='0',danjia=" + Canshu(canshuS3, this.textBox4.Text) + ",bei1=" + Canshu(canshuS3, comboBox5.Text) + ",feiyong=" + Canshu(canshuS3, double.Parse(this.textBox9.Text.Trim())) + ",bei2=" + Canshu(canshuS3, textBox7.Text) + ",guige=" + Canshu(canshuS3, comboBox4.Text) + " where liushuihao=" + Canshu(canshuS3, this.liushuihaol.Text.Trim());
                                        }
                                        else
                                        {
                                            // The fallback 吨 layout also parses lingkou and
                                            // multiplies it by 1000.
                                            strS3 = "UPDATE chengzhong set zidingliushui =" + Canshu(canshuS3, this.zidingliushui.Text) + ",diqu = " + Canshu(canshuS3, Form1denglu.main.diqu) + ",quhao = " + Canshu(canshuS3, Form1denglu.main.quhao) + ",gongsi = " + Canshu(canshuS3, Form1denglu.main.gongsi) + ",pizhongyichang = " + Canshu(canshuS3, this.pzyichang) + ",yichangxinxi = " + Canshu(canshuS3, this.ycxinxi) + ",yuanfa = " + Canshu(canshuS3, double.Parse(this.textBox6.Text.ToString()) * 1000) + ",sunhao = " + Canshu(canshuS3, double.Parse(this.textBox2.Text.ToString()) * 1000) + ",fahuoyuan=" + Canshu(canshuS3, Form1denglu.main.zhibanliushuihao) + ",zhenghao=" + Canshu(canshuS3, textBox3.Text.Trim()) + ",jinedaxie=" + Canshu(canshuS3, JinDaxie.ConvertSum(this.textBox9.Text.Trim())) + ",pinming=" + Canshu(canshuS3, this.comboBox2.Text.Trim()) + ",danwei=" + Canshu(canshuS3, this.comboBox3.Text.Trim()) + ",maozhong='0',pizhong=" + Canshu(canshuS3, double.Parse(this.textBox1.Text.ToString().Trim().Replace(",", "")) * 1000) + ",jingzhong='0',maozhongsibang=' ',pizhongsibang=" + Canshu(canshuS3, this.pizhongsibangl.Text.Trim()) + ",maozhongshijian=" + Canshu(canshuS3, this.pizhongshijianl.Text.Trim()) + ",pizhongshijian=" + Canshu(canshuS3, this.pizhongshijianl.Text.Trim()) + ",riqi=" + Canshu(canshuS3, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")) + ",daxie=' ',feiyong2=" + Canshu(canshuS3, double.Parse(this.label39.Text.Trim())) + ",zhongliang=" + Canshu(canshuS3, this.zhongliang) + ",shijikouliang=" + Canshu(canshuS3, double.Parse(this.shijikouliang.Trim()) * 1000) + ",lingkoupinming=" + Canshu(canshuS3, this.comboBox1.Text.Trim()) + ",lingkou=" + Canshu(canshuS3, double.Parse(this.textBox5.Text.Trim()) * 1000) + ",shizhong='0',danjia=" + Canshu(canshuS3, this.textBox4.Text) + ",bei1=" + Canshu(canshuS3, comboBox5.Text) + ",feiyong=" + Canshu(canshuS3, double.Parse(this.textBox9.Text.Trim())) + ",bei2=" + Canshu(canshuS3, textBox7.Text) + ",guige=" + Canshu(canshuS3, comboBox4.Text) + " where liushuihao=" + Canshu(canshuS3, this.liushuihaol.Text.Trim());
                                        }
                                    }


                                    OleDbCommand cmd31 = new OleDbCommand(strS3, cnn31);
                                    foreach (object zhi in canshuS3) cmd31.Parameters.AddWithValue("?", zhi);
                                    cnn31.Open();

                                    cmd31.ExecuteNonQuery();

                                    cnn31.Close();

                                    #region
                                    textBox6.ReadOnly = true;
                                    textBox2.ReadOnly = true;
                                    textBox1.ReadOnly = true;
                                    textBox8.ReadOnly = true;
                                    textBox4.ReadOnly = true;

                                    textBox5.ReadOnly = true;
                                    textBox5.BackColor = System.Drawing.Color.White;

                                    textBox6.BackColor = System.Drawing.Color.White; textBox2.BackColor = System.Drawing.Color.White;
                                    textBox1.BackColor = System.Drawing.Color.White;
                                    textBox4.BackColor = System.Drawing.Color.White;
                                    textBox8.BackColor = System.Drawing.Color.White;
                                    textBox9.ReadOnly = true;

                                    textBox9.BackColor = System.Drawing.Color.White;

                                    button4.Enabled = false;
                                    button5.Enabled = false;
                                    button4.BackColor = System.Drawing.Color.Transparent;
                                    button5.BackColor = System.Drawing.Color.Transparent;
                                    button6.Enabled = true;
                                    button6.BackColor = System.Drawing.Color.PaleGreen;
                                    #endregion

                                    //称重状态
                                    gengxinbaocunshijian();
                                }

                                catch
                                {

                                }
                                finally
                                {
                                    cnn21.Close();
                                    cnn31.Close();
                                }

                                // The photo copy for the reused row runs whether or not the UPDATE
                                // succeeded. Each file has its own try, so a missing pi2 does not
                                // stop pi3 and pi4.
                                if (Form1denglu.main.shipin == "1")
                                {

                                    try
                                    {

                                        // The picture view is cleared before copying. It is not
                                        // refreshed here; the print-update branch below calls
                                        // chakantupian unless chongfu is "4".
                                        Form1denglu.main.qingchutupian();

                                        string daoqianliushui;
                                        string baocunzhuapai;
                                        daoqianliushui = Form1denglu.main.shujukulujing.Replace("\\data\\db1.mdb", "") + "\\linshi\\" + liushuihaol.Text.Substring(0, kongge(liushuihaol.Text));
                                        baocunzhuapai = Form1denglu.main.shujukulujing.Replace("\\data\\db1.mdb", "") + "\\zhuapai\\" + liushuihaol.Text.Substring(0, kongge(liushuihaol.Text));

                                        try
                                        {

                                            string distDir = daoqianliushui + "\\" + this.liushuihaol.Text + "pi1.bmp";
                                            string distDir2 = baocunzhuapai + "\\" + this.liushuihaol.Text + "pi1.bmp";

                                            System.IO.File.Copy(distDir, distDir2, true);

                                        }
                                        catch { }

                                        try
                                        {
                                            string distDir = daoqianliushui + "\\" + this.liushuihaol.Text + "pi2.bmp";
                                            string distDir2 = baocunzhuapai + "\\" + this.liushuihaol.Text + "pi2.bmp";

                                            System.IO.File.Copy(distDir, distDir2, true);


                                        }
                                        catch { }

                                        try
                                        {
                                            string distDir = daoqianliushui + "\\" + this.liushuihaol.Text + "pi3.bmp";
                                            string distDir2 = baocunzhuapai + "\\" + this.liushuihaol.Text + "pi3.bmp";

                                            System.IO.File.Copy(distDir, distDir2, true);
                                        }
                                        catch { }

                                        try
                                        {
                                            string distDir = daoqianliushui + "\\" + this.liushuihaol.Text + "pi4.bmp";
                                            string distDir2 = baocunzhuapai + "\\" + this.liushuihaol.Text + "pi4.bmp";

                                            System.IO.File.Copy(distDir, distDir2, true);
                                        }
                                        catch { }

                                    }
                                    catch { }
                                }


                                // zidongzhuangtai runs here even when the UPDATE failed.
                                zidongzhuangtai();
                            }
                            else if (Form1denglu.main.chongfu == "1")
                            {
                                // chongfu "1": the pending wancheng '2' rows are deleted. A failed
                                // DELETE shows 保存失败 and returns. Otherwise pii is reset and the
                                // method restarts, finds no pending row and inserts a new one.
                                List<object> canshuS31 = new List<object>();
                                string strS31 = "DELETE FROM chengzhong where chehao= " + Canshu(canshuS31, this.chehaoBox.Text.Trim() + this.textBox3.Text.Trim()) + "and wancheng='2'";
                                OleDbConnection cnn31 = new OleDbConnection(Form1denglu.main.SQL);

                                try
                                {
                                    OleDbCommand cmd31 = new OleDbCommand(strS31, cnn31);
                                    foreach (object zhi in canshuS31) cmd31.Parameters.AddWithValue("?", zhi);
                                    cnn31.Open();

                                    cmd31.ExecuteNonQuery();

                                    cnn31.Close();
                                }
                                catch
                                {
                                    MessageBox.Show("保存失败！", "保存失败！");
                                    return;
                                }

                                finally
                                {
                                    cnn31.Close();

                                }


                                pii = 0;

                                //------
                                baocunhanshu();
                                //---
                                #region
                                textBox6.ReadOnly = true;
                                textBox2.ReadOnly = true;
                                textBox1.ReadOnly = true;
                                textBox8.ReadOnly = true;
                                textBox4.ReadOnly = true;

                                textBox9.ReadOnly = true;

                                textBox9.BackColor = System.Drawing.Color.White;

                                textBox6.BackColor = System.Drawing.Color.White; textBox2.BackColor = System.Drawing.Color.White;
                                textBox1.BackColor = System.Drawing.Color.White;
                                textBox8.BackColor = System.Drawing.Color.White;
                                textBox4.BackColor = System.Drawing.Color.White;
                                textBox5.ReadOnly = true;
                                textBox5.BackColor = System.Drawing.Color.White;

                                button4.Enabled = false;
                                button5.Enabled = false;
                                button4.BackColor = System.Drawing.Color.Transparent;
                                button5.BackColor = System.Drawing.Color.Transparent;
                                button6.Enabled = true;

                                button6.BackColor = System.Drawing.Color.PaleGreen;
                                #endregion


                                //称重状态
                                zidongzhuangtai();
                                return;


                            }
                        }

                        #endregion
                        #endregion
                        #region //修改公司标签

                        // Print-table update for a pizhong-only save, skipped when chongfu is "4".
                        // It is also reached after the wancheng '3' prompt was answered No, and
                        // after a "3" rewrite whose UPDATE failed.
                        if (Form1denglu.main.chongfu != "4")
                        {


                            #region //------同时和printgbd1,保存语音信息保持一致--------


                            double dayincishulinshi;

                            dayincishulinshi = dayincishu + 1;

                            List<object> canshuS9 = new List<object>();
                            // Same table as on the other paths, again with no WHERE. maozhong,
                            // jingzhong and shizhong are '0', and maozhongsibang, maozhongshijian
                            // and daxie are a space. Unlike the mz print update, this one does not
                            // set taoda again.
                            string strS9 = "UPDATE  " + Form1denglu.main.emplianwang + " set ";

                            if (Form1denglu.main.gongshikouzhong.Trim() == "相乘")
                            {
                                strS9 = strS9 + "kouliangname = " + Canshu(canshuS9, this.comboBox1.Text) + ",";
                            }
                            else
                            {
                                strS9 = strS9 + "kouliangname = " + Canshu(canshuS9, Form1denglu.main.kouliangname) + ",";

                            }


                            // Here yuanfa and sunhao come before the zidingliushui group. The
                            // parameters follow that order.
                            strS9 = strS9 + "yuanfa = " + Canshu(canshuS9, this.textBox6.Text.ToString()) + ",sunhao = " + Canshu(canshuS9, this.textBox2.Text.ToString()) + ",";
                            strS9 = strS9 + "zidingliushui =" + Canshu(canshuS9, this.zidingliushui.Text) + ",diqu = " + Canshu(canshuS9, Form1denglu.main.diqu) + ",quhao = " + Canshu(canshuS9, Form1denglu.main.quhao) + ",gongsi = " + Canshu(canshuS9, Form1denglu.main.gongsi) + ",yichangxinxi = " + Canshu(canshuS9, this.ycxinxi) + ",";

                            if (Form1denglu.main.liushuiyangshi != "1")
                            {
                                if (Form1denglu.main.liushuiguize == "riqi")
                                {
                                    strS9 = strS9 + "noduan='No:',nochang = ' ',liushuihao=" + Canshu(canshuS9, liushuihaol.Text.Substring(kongge(liushuihaol.Text))) + ",";
                                }
                                else
                                {
                                    strS9 = strS9 + "noduan='No:',nochang = ' ',liushuihao=" + Canshu(canshuS9, zidingliushui.Text.Substring(kongge(zidingliushui.Text))) + ",";
                                }
                            }
                            else
                            {
                                if (Form1denglu.main.liushuiguize == "riqi")
                                {
                                    strS9 = strS9 + "noduan=' ',nochang = 'No:',liushuihao=" + Canshu(canshuS9, liushuihaol.Text) + ",";
                                }
                                else
                                {
                                    strS9 = strS9 + "noduan=' ',nochang = 'No:',liushuihao=" + Canshu(canshuS9, zidingliushui.Text) + ",";
                                }
                            }


                            // Same blank-when-not-positive rule for danjia and the fee as on the
                            // other print updates.
                            if (double.Parse(textBox4.Text) > 0)
                            {
                                strS9 = strS9 + "danjia=" + Canshu(canshuS9, textBox4.Text) + ",";
                            }
                            else
                            {
                                strS9 = strS9 + "danjia=' ',";
                            }



                            if (double.Parse(this.textBox9.Text) > 0)
                            {
                                strS9 = strS9 + "jinedaxie=" + Canshu(canshuS9, JinDaxie.ConvertSum(this.textBox9.Text.Trim())) + ",feiyong=" + Canshu(canshuS9, double.Parse(this.textBox9.Text.Trim())) + ",";
                            }
                            else
                            {
                                strS9 = strS9 + "jinedaxie=' ',feiyong=' ',";
                            }

                            strS9 = strS9 + "zhefangxishu='0',fangliang='0',dayincishu=" + Canshu(canshuS9, dayincishulinshi) + ",kgdun=" + Canshu(canshuS9, Form1denglu.main.kgdun) + ",chehao=" + Canshu(canshuS9, chehao.Trim()) + ",";


                            // pizhong is written as shown, with commas removed and no 吨 scaling.
                            strS9 = strS9 + "pinming=" + Canshu(canshuS9, this.comboBox2.Text.Trim()) + ",danwei=" + Canshu(canshuS9, this.comboBox3.Text.Trim()) + ",bilishoufei=" + Canshu(canshuS9, Form1denglu.main.bilishoufei.ToString()) + ",maozhong='0',pizhong=" + Canshu(canshuS9, double.Parse(this.textBox1.Text.ToString().Trim().Replace(",", ""))) + ",jingzhong='0',maozhongsibang=' ',pizhongsibang=" + Canshu(canshuS9, this.pizhongsibangl.Text.Trim()) + ",";
                            strS9 = strS9 + "maozhongshijian=' ',pizhongshijian=" + Canshu(canshuS9, this.pizhongshijianl.Text.Trim()) + ",riqi=" + Canshu(canshuS9, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")) + ",daxie=' ',gongsiname=" + Canshu(canshuS9, this.gongsiname) + ",";
                            strS9 = strS9 + "dianhua=" + Canshu(canshuS9, Form1denglu.main.dianhua) + ",zhongliang=" + Canshu(canshuS9, this.zhongliang) + ",shijikouliang=" + Canshu(canshuS9, this.shijikouliang) + ",";
                            strS9 = strS9 + "lingkoupinming=" + Canshu(canshuS9, this.comboBox1.Text.Trim()) + ",lingkou=" + Canshu(canshuS9, this.textBox5.Text.Trim()) + ",shizhong='0' ";


                            ///////////////////
                            try
                            {
                                // With maozhongshijian set to a space above, the time rule again
                                // depends only on the two labels as they stand on the form.
                                if (maozhongshijianl.Text.Trim().Length == 0)
                                {
                                    strS9 = strS9 + ",chuchangshijian=' ',ruchangshijian=" + Canshu(canshuS9, pizhongshijianl.Text.Trim());
                                }
                                else if (pizhongshijianl.Text.Trim().Length == 0)
                                {
                                    strS9 = strS9 + ",chuchangshijian=' ',ruchangshijian=" + Canshu(canshuS9, maozhongshijianl.Text.Trim());
                                }
                                else
                                {
                                    DateTime maoshijian = DateTime.Parse(maozhongshijianl.Text.Trim());
                                    DateTime pishijian = DateTime.Parse(pizhongshijianl.Text.Trim());

                                    if (maoshijian > pishijian)
                                    {
                                        strS9 = strS9 + ",chuchangshijian=" + Canshu(canshuS9, maozhongshijianl.Text.Trim()) + ",ruchangshijian=" + Canshu(canshuS9, pizhongshijianl.Text.Trim());
                                    }
                                    else
                                    {
                                        strS9 = strS9 + ",chuchangshijian=" + Canshu(canshuS9, pizhongshijianl.Text.Trim()) + ",ruchangshijian=" + Canshu(canshuS9, maozhongshijianl.Text.Trim());
                                    }
                                }
                            }
                            catch { }
                            ///////////////////


                            //添加标签
                            strS9 = strS9 + ",chehaoname=" + Canshu(canshuS9, label5.Text) + ",pinmingname=" + Canshu(canshuS9, label6.Text) + ",danweiname=" + Canshu(canshuS9, label8.Text) + ",maozhongsibangname=" + Canshu(canshuS9, label3.Text) + ",pizhongsibangname=" + Canshu(canshuS9, label4.Text) + ",maozhongname=" + Canshu(canshuS9, label9.Text) + ",pizhongname=" + Canshu(canshuS9, label10.Text) + ",jingzhongname=" + Canshu(canshuS9, label11.Text) + ",shizhongname=" + Canshu(canshuS9, label37.Text) + ",bangfeiname=" + Canshu(canshuS9, label33.Text) + ",mingchengname=" + Canshu(canshuS9, Form1denglu.main.mingchengname);
                            // The headings and the guige text follow the same sources as the other
                            // print updates, except that guige is not trimmed here.
                            strS9 = strS9 + ",danjianame=" + Canshu(canshuS9, Form1denglu.main.danjianame) + ",bei1name=" + Canshu(canshuS9, label26.Text) + ",bei1=" + Canshu(canshuS9, comboBox5.Text) + ",feiyong2=" + Canshu(canshuS9, double.Parse(label39.Text.Trim())) + ",bei2=" + Canshu(canshuS9, textBox7.Text) + ",bei2name=" + Canshu(canshuS9, Form1denglu.main.bei2name) + ",guige=" + Canshu(canshuS9, comboBox4.Text) + ",guigename=" + Canshu(canshuS9, Form1denglu.main.guigename);

                                OleDbConnection cnn9 = new OleDbConnection(Form1denglu.main.SQL);

                                try
                                {
                                    cnn9.Open();


                                    OleDbCommand cmd9 = new OleDbCommand(strS9, cnn9);
                                    foreach (object zhi in canshuS9) cmd9.Parameters.AddWithValue("?", zhi);
                                    cmd9.ExecuteNonQuery();
                                    cnn9.Close();
                                }
                                catch
                                {

                                }

                                finally
                                {
                                    cnn9.Close();

                                }

                                #endregion

                            // maopibangfei "pi" and the untrimmed serial go to the picture view.
                            Form1denglu.main.maopibangfei = "pi";
                            Form1denglu.main.qingchutupian();
                            Form1denglu.main.chakantupian(this.liushuihaol.Text, "pi");



                        }
                        #endregion
                    }
                }
                catch
                {

                }
                finally
                {
                    // cnn1 is closed whichever branch ran. It is opened only by the pz pending
                    // count.
                    cnn1.Close();

                }
            }
            
            
            #region 响灵
            // The bell plays when xiangling is "1". The default setting plays lingyin\ling.wav
            // under the program folder; any other value is passed as a path unchanged. Any
            // exception shows a message asking the user to check the path and the sound file.
            if (Form1denglu.main.xiangling == "1")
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

                    MessageBox.Show("响铃错误，请确认选择了正确的路径和声音文件！以及WINMDIEPLAYER播放器！");


                }
            }
            #endregion 响灵

            #region 现金预存处理


            // Prepayment handling, with every failure swallowed. With qiyongyucunkuan "1",
            // chuliyucun needs charging on and a positive fee. It then also needs either a
            // jingzhong in label23 with jingzhongshoufei "1", or a maozhong-only save (textBox8
            // filled, label23 empty) with zongzhongshoufei "1". Here qiyongdanjia must equal "1",
            // while the other fee checks in this method compare it against "0".
            try
            {
                if (Form1denglu.main.qiyongyucunkuan == "1")
                {
                    if (Form1denglu.main.kaiqishoufei != "0" || Form1denglu.main.qiyongdanjia == "1")
                    {

                        if (textBox9.Text.Trim().Length > 0 && double.Parse(textBox9.Text.Trim()) > 0)
                        {

                            if (label23.Text.Trim().Length > 0 && Form1denglu.main.jingzhongshoufei == "1")
                            {
                                //预存处理
                                chuliyucun();
                            }
                            else if (Form1denglu.main.zongzhongshoufei == "1" && textBox8.Text.Trim().Length > 0 && label23.Text.Trim().Length == 0)
                            {
                                //预存处理
                                chuliyucun();

                            }

                        }

                    }

                }
                else
                {
                    // Without qiyongyucunkuan, qiyongyucundun "1" calls chuliyucun whenever
                    // label38 parses to a positive number, without looking at the fee.
                    if (Form1denglu.main.qiyongyucundun == "1")
                    {
                        if (label38.Text.Trim().Length > 0 && double.Parse(label38.Text.Trim()) > 0)
                        {
                            chuliyucun();
                        }
                    }
                }
            }
            catch { }


            #endregion



            
            //---------------------------同时打印净重的单子，为了方便小磅站------
            if (this.checkBox2.Checked)
            {
                // checkBox2 stores a second row for the next weighing of the same plate after the
                // main save. On "mz" with a positive jingzhong, the current maozhong becomes the
                // pizhong of a new wancheng '2' row. On "pz", the current pizhong becomes the
                // maozhong of a new wancheng '0' row. These rows number themselves from
                // gongsi.zuida rather than through chanshengliushuihao.
                List<object> canshuS3 = new List<object>();
                string strS3 = "";



                if (maopi.Equals("mz"))
                {
                    try
                    {
                        // A jingzhong that is blank or not positive skips the second row without a
                        // message. A jingzhong that does not parse is swallowed by the catch
                        // below.
                        if (label23.Text.Trim().Length > 0 && double.Parse(label23.Text.Trim()) > 0)
                        {
                            //选择采集车辆信息
                            string dangqianchehao = "";
                            //允许选择车辆信息窗口
                            if (label44.Text.Contains("预存"))
                            {
                              // The dialog gets this extra line only when label44 mentions 预存. The
                              // line states the pizhong already stored, followed by the unit.
                              dangqianchehao = "该车已预存皮重: " + textBox1.Text + " " + Form1denglu.main.kgdun;
                            }
                             
                            
                            // jixu starts as "8" and is passed by reference to the dialog. Only
                            // the value "1" after the dialog returns goes on to store the second
                            // row. Any other value, including an unchanged "8", unchecks and
                            // disables checkBox2 and shows a message.
                            string jixu = "8";
                            Duocizhuangxie zhuangxie = new Duocizhuangxie(chehao ,textBox8.Text, textBox1.Text, label23.Text, dangqianchehao, pizhongshijianl.Text);
                            zhuangxie.ShowDialog(this, ref jixu);

                            if (jixu == "1")
                            {
                                string dqliushuihao = "";

                                OleDbConnection cnn3 = new OleDbConnection(Form1denglu.main.SQL);
                                OleDbConnection cnn4 = new OleDbConnection(Form1denglu.main.SQL);

                                try
                                {
                                    #region
                                    // The next number is zuida from gongsi plus one, and it wraps
                                    // to 0 when it would pass 9999998. With zuida 41 the number is
                                    // 42; with zuida 9999998 it becomes 0. The new value and the
                                    // current time are concatenated into the gongsi UPDATE, which
                                    // has no WHERE, so every gongsi row gets them.
                                    string strS33 = "select zuida from gongsi  ";
                                    OleDbCommand cmd33 = new OleDbCommand(strS33, cnn3);
                                    cnn3.Open();
                                    int x = (int)cmd33.ExecuteScalar() + 1;
                                    if (x > 9999998) x = 0;
                                    cnn3.Close();

                                    //记录新的流水号

                                    string sqlupdataS3 = "UPDATE gongsi set zuida='" + x + "',xitongshijian='" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "'";

                                    cnn4.Open();

                                    OleDbCommand cmd34 = new OleDbCommand(sqlupdataS3, cnn4);

                                    cmd34.ExecuteNonQuery();

                                    cnn4.Close();


                                    // xitongshijian is refreshed only after the gongsi UPDATE has
                                    // run. On the pz side it is set before the UPDATE runs.
                                    Form1denglu.main.xitongshijian = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");

                                    // dqliushuihao is the current date as yyyy-MM-dd, a space, and
                                    // the number padded to seven digits, so 42 appears as 0000042.
                                    // With liushuiguize "ziding", zidingliushui instead uses the
                                    // configured prefix, a space and the padded number.
                                    dqliushuihao = DateTime.Now.ToString("yyyy-MM-dd ") + x.ToString().PadLeft(7, '0');

                                    #endregion


                                    if (Form1denglu.main.liushuiguize == "ziding")
                                    {
                                        this.zidingliushui.Text = Form1denglu.main.zidingliushui + " " + x.ToString().PadLeft(7, '0');
                                    }
                                    else
                                    {
                                        this.zidingliushui.Text = dqliushuihao;
                                    }
                                }
                                catch
                                {

                                }
                                finally
                                {
                                    // If numbering fails, dqliushuihao stays empty and
                                    // zidingliushui keeps its old text. The INSERT below still
                                    // runs with those values.
                                    cnn3.Close();
                                    cnn4.Close();
                                }



                                // textBox5 is defaulted again, though these INSERTs store lingkou
                                // as the literal '0'.
                                if (textBox5.Text.Trim().Length == 0) textBox5.Text = "0";

                                if (Form1denglu.main.kgdun == "kg")
                                {
                                    // The next-weighing row carries identity and classification
                                    // fields plus the one weight. feiyong, zhongliang,
                                    // shijikouliang, lingkou, shizhong and feiyong2 are '0',
                                    // lingkoupinming is a space, and daxie and jinedaxie are '零'.
                                    // The operator and time columns take the pizhong labels. In 吨
                                    // mode the weight is multiplied by 1000, as elsewhere.
                                    strS3 = "INSERT INTO chengzhong(zidingliushui,diqu,quhao,gongsi,pizhongyichang,yichangxinxi,yuanfa,sunhao,liushuihao,chehao,pinming,danwei,maozhong,pizhong,jingzhong,maozhongsibang,pizhongsibang,maozhongshijian,pizhongshijian,riqi,daxie,zhefangxishu,fangliang,feiyong,zhongliang,shijikouliang,lingkoupinming,lingkou,shizhong,wancheng,danjia,bei1,feiyong2,bei2,guige,jinedaxie,zhenghao,fahuoyuan)values(" + Canshu(canshuS3, this.zidingliushui.Text) + "," + Canshu(canshuS3, Form1denglu.main.diqu) + "," + Canshu(canshuS3, Form1denglu.main.quhao) + "," + Canshu(canshuS3, Form1denglu.main.gongsi) + "," + Canshu(canshuS3, this.pzyichang) + "," + Canshu(canshuS3, this.ycxinxi) + ",'0','0'," + Canshu(canshuS3, dqliushuihao) + "," + Canshu(canshuS3, chehao.Trim()) + "," + Canshu(canshuS3, this.comboBox2.Text.Trim()) + "," + Canshu(canshuS3, this.comboBox3.Text.Trim()) + ",'0'," + Canshu(canshuS3, double.Parse(this.textBox8.Text.ToString().Trim().Replace(",", ""))) + ",'0',''," + Canshu(canshuS3, this.pizhongsibangl.Text.Trim()) + "," + Canshu(canshuS3, this.pizhongshijianl.Text.Trim()) + "," + Canshu(canshuS3, this.pizhongshijianl.Text.Trim()) + "," + Canshu(canshuS3, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")) + ",'零'," + Canshu(canshuS3, this.zhefangxishu) + "," + Canshu(canshuS3, this.fangliang) + ",'0','0','0',' ','0','0','2'," + Canshu(canshuS3, this.textBox4.Text) + "," + Canshu(canshuS3, comboBox5.Text) + ",'0'," + Canshu(canshuS3, textBox7.Text) + "," + Canshu(canshuS3, comboBox4.Text.Trim()) + ",'零'," + Canshu(canshuS3, textBox3.Text.Trim()) + "," + Canshu(canshuS3, Form1denglu.main.zhibanliushuihao) + ")";
                                }
                                else if (Form1denglu.main.kgdun == "吨")
                                {
                                    //动态净重重
                                    if (Form1denglu.main.gongshikouzhong == "%")
                                    {
                                        strS3 = "INSERT INTO chengzhong(zidingliushui,diqu,quhao,gongsi,pizhongyichang,yichangxinxi,yuanfa,sunhao,liushuihao,chehao,pinming,danwei,maozhong,pizhong,jingzhong,maozhongsibang,pizhongsibang,maozhongshijian,pizhongshijian,riqi,daxie,zhefangxishu,fangliang,feiyong,zhongliang,shijikouliang,lingkoupinming,lingkou,shizhong,wancheng,danjia,bei1,feiyong2,bei2,guige,jinedaxie,zhenghao,fahuoyuan)values(" + Canshu(canshuS3, this.zidingliushui.Text) + "," + Canshu(canshuS3, Form1denglu.main.diqu) + "," + Canshu(canshuS3, Form1denglu.main.quhao) + "," + Canshu(canshuS3, Form1denglu.main.gongsi) + "," + Canshu(canshuS3, this.pzyichang) + "," + Canshu(canshuS3, this.ycxinxi) + ",'0','0'," + Canshu(canshuS3, dqliushuihao) + "," + Canshu(canshuS3, chehao.Trim()) + "," + Canshu(canshuS3, this.comboBox2.Text.Trim()) + "," + Canshu(canshuS3, this.comboBox3.Text.Trim()) + ",'0'," + Canshu(canshuS3, double.Parse(this.textBox8.Text.ToString().Trim().Replace(",", "")) * 1000) + ",'0',''," + Canshu(canshuS3, this.pizhongsibangl.Text.Trim()) + "," + Canshu(canshuS3, this.pizhongshijianl.Text.Trim()) + "," + Canshu(canshuS3, this.pizhongshijianl.Text.Trim()) + "," + Canshu(canshuS3, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")) + ",'零'," + Canshu(canshuS3, this.zhefangxishu) + "," + Canshu(canshuS3, this.fangliang) + ",'0','0','0',' ','0','0','2'," + Canshu(canshuS3, this.textBox4.Text) + "," + Canshu(canshuS3, comboBox5.Text) + ",'0'," + Canshu(canshuS3, textBox7.Text) + "," + Canshu(canshuS3, comboBox4.Text.Trim()) + ",'零'," + Canshu(canshuS3, textBox3.Text.Trim()) + "," + Canshu(canshuS3, Form1denglu.main.zhibanliushuihao) + ")";
                                    }
                                    else if (Form1denglu.main.gongshikouzhong == "相乘")
                                    {
                                        strS3 = "INSERT INTO chengzhong(zidingliushui,diqu,quhao,gongsi,pizhongyichang,yichangxinxi,yuanfa,sunhao,liushuihao,chehao,pinming,danwei,maozhong,pizhong,jingzhong,maozhongsibang,pizhongsibang,maozhongshijian,pizhongshijian,riqi,daxie,zhefangxishu,fangliang,feiyong,zhongliang,shijikouliang,lingkoupinming,lingkou,shizhong,wancheng,danjia,bei1,feiyong2,bei2,guige,jinedaxie,zhenghao,fahuoyuan)values(" + Canshu(canshuS3, this.zidingliushui.Text) + "," + Canshu(canshuS3, Form1denglu.main.diqu) + "," + Canshu(canshuS3, Form1denglu.main.quhao) + "," + Canshu(canshuS3, Form1denglu.main.gongsi) + "," + Canshu(canshuS3, this.pzyichang) + "," + Canshu(canshuS3, this.ycxinxi) + ",'0','0'," + Canshu(canshuS3, dqliushuihao) + "," + Canshu(canshuS3, chehao.Trim()) + "," + Canshu(canshuS3, this.comboBox2.Text.Trim()) + "," + Canshu(canshuS3, this.comboBox3.Text.Trim()) + ",'0'," + Canshu(canshuS3, double.Parse(this.textBox8.Text.ToString().Trim().Replace(",", "")) * 1000) + ",'0',''," + Canshu(canshuS3, this.pizhongsibangl.Text.Trim()) + "," + Canshu(canshuS3, this.pizhongshijianl.Text.Trim()) + "," + Canshu(canshuS3, this.pizhongshijianl.Text.Trim()) + "," + Canshu(canshuS3, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")) + ",'零'," + Canshu(canshuS3, this.zhefangxishu) + "," + Canshu(canshuS3, this.fangliang) + ",'0','0','0',' ','0','0','2'," + Canshu(canshuS3, this.textBox4.Text) + "," + Canshu(canshuS3, comboBox5.Text) + ",'0'," + Canshu(canshuS3, textBox7.Text) + "," + Canshu(canshuS3, comboBox4.Text.Trim()) + ",'零'," + Canshu(canshuS3, textBox3.Text.Trim()) + "," + Canshu(canshuS3, Form1denglu.main.zhibanliushuihao) + ")";
                                    }
                                    else
                                    {
                                        strS3 = "INSERT INTO chengzhong(zidingliushui,diqu,quhao,gongsi,pizhongyichang,yichangxinxi,yuanfa,sunhao,liushuihao,chehao,pinming,danwei,maozhong,pizhong,jingzhong,maozhongsibang,pizhongsibang,maozhongshijian,pizhongshijian,riqi,daxie,zhefangxishu,fangliang,feiyong,zhongliang,shijikouliang,lingkoupinming,lingkou,shizhong,wancheng,danjia,bei1,feiyong2,bei2,guige,jinedaxie,zhenghao,fahuoyuan)values(" + Canshu(canshuS3, this.zidingliushui.Text) + "," + Canshu(canshuS3, Form1denglu.main.diqu) + "," + Canshu(canshuS3, Form1denglu.main.quhao) + "," + Canshu(canshuS3, Form1denglu.main.gongsi) + "," + Canshu(canshuS3, this.pzyichang) + "," + Canshu(canshuS3, this.ycxinxi) + ",'0','0'," + Canshu(canshuS3, dqliushuihao) + "," + Canshu(canshuS3, chehao.Trim()) + "," + Canshu(canshuS3, this.comboBox2.Text.Trim()) + "," + Canshu(canshuS3, this.comboBox3.Text.Trim()) + ",'0'," + Canshu(canshuS3, double.Parse(this.textBox8.Text.ToString().Trim().Replace(",", "")) * 1000) + ",'0',''," + Canshu(canshuS3, this.pizhongsibangl.Text.Trim()) + "," + Canshu(canshuS3, this.pizhongshijianl.Text.Trim()) + "," + Canshu(canshuS3, this.pizhongshijianl.Text.Trim()) + "," + Canshu(canshuS3, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")) + ",'零'," + Canshu(canshuS3, this.zhefangxishu) + "," + Canshu(canshuS3, this.fangliang) + ",'0','0','0',' ','0','0','2'," + Canshu(canshuS3, this.textBox4.Text) + "," + Canshu(canshuS3, comboBox5.Text) + ",'0'," + Canshu(canshuS3, textBox7.Text) + "," + Canshu(canshuS3, comboBox4.Text.Trim()) + ",'零'," + Canshu(canshuS3, textBox3.Text.Trim()) + "," + Canshu(canshuS3, Form1denglu.main.zhibanliushuihao) + ")";
                                    }
                                }

                               // The INSERT uses its own connection. A failure is swallowed with
                               // no message, and checkBox2 stays checked and enabled in that case.
                               OleDbConnection cnn5 = new OleDbConnection(Form1denglu.main.SQL);
                                try
                                {
                                    OleDbCommand cmd5 = new OleDbCommand(strS3, cnn5);
                                    foreach (object zhi in canshuS3) cmd5.Parameters.AddWithValue("?", zhi);
                                    cnn5.Open();
                                    cmd5.ExecuteNonQuery();
                                    cnn5.Close();

                                    // On success a message names both values, and checkBox2 is
                                    // unchecked and disabled, so later saves from this form do not
                                    // store another row.
                                    MessageBox.Show("保存成功! 同时把本次" + Form1denglu.main.maozhongname + ":" + this.textBox8.Text.Trim() + " 存为下次称重用的" + Form1denglu.main.pizhongname + "", "保存成功!两条数据!");
                                    checkBox2.Checked = false;
                                    checkBox2.Enabled = false;

                                }
                                catch
                                {
                                }

                             
                                finally
                                {
                                    cnn5.Close();

                                }
                            }

                            else
                            {
                                checkBox2.Checked = false;
                                checkBox2.Enabled = false;
                                MessageBox.Show("保存净重成功！", "取消同时存为皮重");
                            }
                        }
                    }
                    catch
                    {
                    }
                }
                else if(maopi.Equals("pz"))
                {
                    try
                    {
                        // The pz case shows no dialog and uses the same numbering. The row takes
                        // textBox1 as maozhong, with the maozhong labels for operator and times,
                        // and wancheng '0'. checkBox2 is neither unchecked nor disabled here.
                        if (label23.Text.Trim().Length > 0 && double.Parse(label23.Text.Trim()) > 0)
                        {

                            string dqliushuihao = "";
                            OleDbConnection cnn3 = new OleDbConnection(Form1denglu.main.SQL);
                            OleDbConnection cnn4 = new OleDbConnection(Form1denglu.main.SQL);

                            try
                            {
                                #region
                                string strS33 = "select zuida from gongsi  ";
                                OleDbCommand cmd33 = new OleDbCommand(strS33, cnn3);
                                cnn3.Open();
                                // Same wrap rule as on the mz side: a zuida of 9999998 gives 0.
                                int x = (int)cmd33.ExecuteScalar() + 1;
                                if (x > 9999998) x = 0;
                                cnn3.Close();

                                //记录新的流水号
                                string sqlupdataS3 = "UPDATE gongsi set zuida='" + x + "',xitongshijian='" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "'";
                                cnn4.Open();
                                OleDbCommand cmd34 = new OleDbCommand(sqlupdataS3, cnn4);
                                // xitongshijian is set before the gongsi UPDATE executes, so it
                                // changes even if that UPDATE fails.
                                Form1denglu.main.xitongshijian = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                                cmd34.ExecuteNonQuery();
                                cnn4.Close();

                                dqliushuihao = DateTime.Now.ToString("yyyy-MM-dd ") + x.ToString().PadLeft(7, '0');
                                #endregion

                                if (Form1denglu.main.liushuiguize == "ziding")
                                {
                                    this.zidingliushui.Text = Form1denglu.main.zidingliushui + " " + x.ToString().PadLeft(7, '0');
                                }
                                else
                                {
                                    this.zidingliushui.Text = dqliushuihao;
                                }
                            }
                            catch
                            {
                            }
                            finally
                            {
                                cnn3.Close();
                                cnn4.Close();
                            }
                            if (textBox5.Text.Trim().Length == 0) textBox5.Text = "0";

                            if (Form1denglu.main.kgdun == "kg")
                            {
                                // pizhong, jingzhong and shizhong are '0' here, and the wancheng
                                // literal is '0'. Both time columns take maozhongshijianl, which
                                // on a pizhong save is whatever that label shows.
                                strS3 = "INSERT INTO chengzhong(zidingliushui,diqu,quhao,gongsi,pizhongyichang,yichangxinxi,yuanfa,sunhao,liushuihao,chehao,pinming,danwei,maozhong,pizhong,jingzhong,maozhongsibang,pizhongsibang,maozhongshijian,pizhongshijian,riqi,daxie,zhefangxishu,fangliang,feiyong,zhongliang,shijikouliang,lingkoupinming,lingkou,shizhong,wancheng,danjia,bei1,feiyong2,bei2,guige,jinedaxie,zhenghao,fahuoyuan)values(" + Canshu(canshuS3, this.zidingliushui.Text) + "," + Canshu(canshuS3, Form1denglu.main.diqu) + "," + Canshu(canshuS3, Form1denglu.main.quhao) + "," + Canshu(canshuS3, Form1denglu.main.gongsi) + "," + Canshu(canshuS3, this.pzyichang) + "," + Canshu(canshuS3, this.ycxinxi) + ",'0','0'," + Canshu(canshuS3, dqliushuihao) + "," + Canshu(canshuS3, chehao.Trim()) + "," + Canshu(canshuS3, this.comboBox2.Text.Trim()) + "," + Canshu(canshuS3, this.comboBox3.Text.Trim()) + "," + Canshu(canshuS3, double.Parse(this.textBox1.Text.ToString().Trim().Replace(",", ""))) + ",'0','0'," + Canshu(canshuS3, this.maozhongsibangl.Text.Trim()) + ",''," + Canshu(canshuS3, this.maozhongshijianl.Text.Trim()) + "," + Canshu(canshuS3, this.maozhongshijianl.Text.Trim()) + "," + Canshu(canshuS3, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")) + ",'零'," + Canshu(canshuS3, this.zhefangxishu) + "," + Canshu(canshuS3, this.fangliang) + ",'0','0','0',' ','0','0','0'," + Canshu(canshuS3, this.textBox4.Text) + "," + Canshu(canshuS3, comboBox5.Text) + ",'0'," + Canshu(canshuS3, textBox7.Text) + "," + Canshu(canshuS3, comboBox4.Text.Trim()) + ",'零'," + Canshu(canshuS3, textBox3.Text.Trim()) + "," + Canshu(canshuS3, Form1denglu.main.zhibanliushuihao) + ")";
                            }
                            else if (Form1denglu.main.kgdun == "吨")
                            {
                                //动态净重重
                                if (Form1denglu.main.gongshikouzhong == "%")
                                {
                                    strS3 = "INSERT INTO chengzhong(zidingliushui,diqu,quhao,gongsi,pizhongyichang,yichangxinxi,yuanfa,sunhao,liushuihao,chehao,pinming,danwei,maozhong,pizhong,jingzhong,maozhongsibang,pizhongsibang,maozhongshijian,pizhongshijian,riqi,daxie,zhefangxishu,fangliang,feiyong,zhongliang,shijikouliang,lingkoupinming,lingkou,shizhong,wancheng,danjia,bei1,feiyong2,bei2,guige,jinedaxie,zhenghao,fahuoyuan)values(" + Canshu(canshuS3, this.zidingliushui.Text) + "," + Canshu(canshuS3, Form1denglu.main.diqu) + "," + Canshu(canshuS3, Form1denglu.main.quhao) + "," + Canshu(canshuS3, Form1denglu.main.gongsi) + "," + Canshu(canshuS3, this.pzyichang) + "," + Canshu(canshuS3, this.ycxinxi) + ",'0','0'," + Canshu(canshuS3, dqliushuihao) + "," + Canshu(canshuS3, chehao.Trim()) + "," + Canshu(canshuS3, this.comboBox2.Text.Trim()) + "," + Canshu(canshuS3, this.comboBox3.Text.Trim()) + "," + Canshu(canshuS3, double.Parse(this.textBox1.Text.ToString().Trim().Replace(",", "")) * 1000) + ",'0','0'," + Canshu(canshuS3, this.maozhongsibangl.Text.Trim()) + ",''," + Canshu(canshuS3, this.maozhongshijianl.Text.Trim()) + "," + Canshu(canshuS3, this.maozhongshijianl.Text.Trim()) + "," + Canshu(canshuS3, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")) + ",'零'," + Canshu(canshuS3, this.zhefangxishu) + "," + Canshu(canshuS3, this.fangliang) + ",'0','0','0',' ','0','0','0'," + Canshu(canshuS3, this.textBox4.Text) + "," + Canshu(canshuS3, comboBox5.Text) + ",'0'," + Canshu(canshuS3, textBox7.Text) + "," + Canshu(canshuS3, comboBox4.Text.Trim()) + ",'零'," + Canshu(canshuS3, textBox3.Text.Trim()) + "," + Canshu(canshuS3, Form1denglu.main.zhibanliushuihao) + ")";
                                }
                                else if (Form1denglu.main.gongshikouzhong == "相乘")
                                {
                                    strS3 = "INSERT INTO chengzhong(zidingliushui,diqu,quhao,gongsi,pizhongyichang,yichangxinxi,yuanfa,sunhao,liushuihao,chehao,pinming,danwei,maozhong,pizhong,jingzhong,maozhongsibang,pizhongsibang,maozhongshijian,pizhongshijian,riqi,daxie,zhefangxishu,fangliang,feiyong,zhongliang,shijikouliang,lingkoupinming,lingkou,shizhong,wancheng,danjia,bei1,feiyong2,bei2,guige,jinedaxie,zhenghao,fahuoyuan)values(" + Canshu(canshuS3, this.zidingliushui.Text) + "," + Canshu(canshuS3, Form1denglu.main.diqu) + "," + Canshu(canshuS3, Form1denglu.main.quhao) + "," + Canshu(canshuS3, Form1denglu.main.gongsi) + "," + Canshu(canshuS3, this.pzyichang) + "," + Canshu(canshuS3, this.ycxinxi) + ",'0','0'," + Canshu(canshuS3, dqliushuihao) + "," + Canshu(canshuS3, chehao.Trim()) + "," + Canshu(canshuS3, this.comboBox2.Text.Trim()) + "," + Canshu(canshuS3, this.comboBox3.Text.Trim()) + "," + Canshu(canshuS3, double.Parse(this.textBox1.Text.ToString().Trim().Replace(",", "")) * 1000) + ",'0','0'," + Canshu(canshuS3, this.maozhongsibangl.Text.Trim()) + ",''," + Canshu(canshuS3, this.maozhongshijianl.Text.Trim()) + "," + Canshu(canshuS3, this.maozhongshijianl.Text.Trim()) + "," + Canshu(canshuS3, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")) + ",'零'," + Canshu(canshuS3, this.zhefangxishu) + "," + Canshu(canshuS3, this.fangliang) + ",'0','0','0',' ','0','0','0'," + Canshu(canshuS3, this.textBox4.Text) + "," + Canshu(canshuS3, comboBox5.Text) + ",'0'," + Canshu(canshuS3, textBox7.Text) + "," + Canshu(canshuS3, comboBox4.Text.Trim()) + ",'零'," + Canshu(canshuS3, textBox3.Text.Trim()) + "," + Canshu(canshuS3, Form1denglu.main.zhibanliushuihao) + ")";
                                }
                                else
                                {
                                    strS3 = "INSERT INTO chengzhong(zidingliushui,diqu,quhao,gongsi,pizhongyichang,yichangxinxi,yuanfa,sunhao,liushuihao,chehao,pinming,danwei,maozhong,pizhong,jingzhong,maozhongsibang,pizhongsibang,maozhongshijian,pizhongshijian,riqi,daxie,zhefangxishu,fangliang,feiyong,zhongliang,shijikouliang,lingkoupinming,lingkou,shizhong,wancheng,danjia,bei1,feiyong2,bei2,guige,jinedaxie,zhenghao,fahuoyuan)values(" + Canshu(canshuS3, this.zidingliushui.Text) + "," + Canshu(canshuS3, Form1denglu.main.diqu) + "," + Canshu(canshuS3, Form1denglu.main.quhao) + "," + Canshu(canshuS3, Form1denglu.main.gongsi) + "," + Canshu(canshuS3, this.pzyichang) + "," + Canshu(canshuS3, this.ycxinxi) + ",'0','0'," + Canshu(canshuS3, dqliushuihao) + "," + Canshu(canshuS3, chehao.Trim()) + "," + Canshu(canshuS3, this.comboBox2.Text.Trim()) + "," + Canshu(canshuS3, this.comboBox3.Text.Trim()) + "," + Canshu(canshuS3, double.Parse(this.textBox1.Text.ToString().Trim().Replace(",", "")) * 1000) + ",'0','0'," + Canshu(canshuS3, this.maozhongsibangl.Text.Trim()) + ",''," + Canshu(canshuS3, this.maozhongshijianl.Text.Trim()) + "," + Canshu(canshuS3, this.maozhongshijianl.Text.Trim()) + "," + Canshu(canshuS3, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")) + ",'零'," + Canshu(canshuS3, this.zhefangxishu) + "," + Canshu(canshuS3, this.fangliang) + ",'0','0','0',' ','0','0','0'," + Canshu(canshuS3, this.textBox4.Text) + "," + Canshu(canshuS3, comboBox5.Text) + ",'0'," + Canshu(canshuS3, textBox7.Text) + "," + Canshu(canshuS3, comboBox4.Text.Trim()) + ",'零'," + Canshu(canshuS3, textBox3.Text.Trim()) + "," + Canshu(canshuS3, Form1denglu.main.zhibanliushuihao) + ")";
                                }
                            }

                            OleDbConnection cnn5 = new OleDbConnection(Form1denglu.main.SQL);
                            try
                            {
                                OleDbCommand cmd5 = new OleDbCommand(strS3, cnn5);
                                foreach (object zhi in canshuS3) cmd5.Parameters.AddWithValue("?", zhi);
                                cnn5.Open();
                                cmd5.ExecuteNonQuery();
                                cnn5.Close();

                                // Success shows a message. A failure is swallowed.
                                MessageBox.Show("保存成功!  同时把本次" + Form1denglu.main.pizhongname + ":" + this.textBox1.Text.Trim() + " 存为下次称重用的" + Form1denglu.main.maozhongname + "", "保存成功!两条数据!");
                            }
                            catch
                            {

                            }
                            finally
                            {
                                cnn5.Close();
                            }
                        }
                    }
                    catch { }                    
                }
            }
            


            // When checkBox1 is checked, liushuihaol is replaced by what yucunpizhong returns for
            // the current serial. The closing test below then sees that new text.
            if (checkBox1.Checked)
            {
                liushuihaol.Text = Form1denglu.main.yucunpizhong(liushuihaol.Text);
            }

            #region  保存关闭
            // With baocunguanbi "1", the form closes after a save when liushuihaol is non-empty
            // and button5 is disabled. It stays open when label23 holds a positive number. With
            // qiyongkongzhi "1" and danshuangxiang "shuang", yincanganniu runs first. A label23
            // that does not parse throws, and the form stays open.
            if (Form1denglu.main.baocunguanbi == "1")
            {
                if (Form1denglu.main.qiyongkongzhi == "1" && Form1denglu.main.danshuangxiang == "shuang")
                {
                    Form1denglu.main.yincanganniu();
                }
                if (label23.Text.Trim().Length > 0)
                {
                    if (double.Parse(label23.Text.Trim()) > 0)
                    {
                        //不关闭
                    }
                    else
                    {
                        // A label23 of 0 or less closes the form under the same serial and button5
                        // conditions as a blank label23.
                        if (liushuihaol.Text.Length > 0 && this.button5.Enabled == false)
                        {
                            MessageBox.Show("保存成功!");
                            this.Close();
                        }
                    }
                }
                else
                {
                    if (liushuihaol.Text.Length > 0 && this.button5.Enabled == false)
                    {
                        MessageBox.Show("保存成功!");
                        this.Close();
                    }
                }
            }
            #endregion 保存关闭


            // checkBox1 is cleared and disabled after every save that reaches this point without
            // an exception.
            checkBox1.Checked = false;
            checkBox1.Enabled = false;
           
            }
            catch
            {
            }


            #region 预置称重车辆重量保存
            //---------------------------------保存预置称重车辆重量

            if (this.button5.Enabled == false)
            {
                #region  键盘灵敏程序标记变为0
                // This runs even when the outer try ended in an exception, but not after any
                // return above. A disabled button5 is taken as the sign that a save went through.
                // That leads to baocunlvdeng when qiyongkongzhi is "1", disables comboBox1, and
                // calls gengxinhetong.
                if (Form1denglu.main.qiyongkongzhi == "1")
                {
                    //键盘灵敏标记变量为0
                    Form1denglu.main.baocunlvdeng();
                }
                #endregion

                // comboBox1 is disabled only after a completed save. The classification fields
                // below are disabled in every case that reaches the end.
                comboBox1.Enabled = false;

                gengxinhetong();
            }

            #endregion


            #region//禁用文本框
            // The classification fields are disabled at the end of every save that gets past the
            // early returns, whether or not the database work succeeded.
            comboBox2.Enabled = false;
            comboBox3.Enabled = false;
            comboBox4.Enabled = false;
            comboBox5.Enabled = false;
            textBox7.Enabled = false;

            #endregion//禁用文本框
        }

        /// <summary>
        /// 语句里的值作参数：值按先后记入 canshu（与直接拼进语句时同样的文字），语句里只写 ?
        /// </summary>
        private static string Canshu(List<object> canshu, object zhi)
        {
            // Adds the value to the list as text, using Convert.ToString, which gives an empty
            // string for null and formats numbers in the current culture. It returns "?" for the
            // SQL text. Under a culture with a dot decimal separator, Canshu(list, 12.5) adds
            // "12.5" and returns "?". A culture using a comma would add "12,5" instead. Callers
            // must add the list to the command in the order of the calls, with each call written
            // at its own placeholder.
            canshu.Add(Convert.ToString(zhi));
            return "?";
        }


    }
}
