/*
 * Handles key events and the deduction arithmetic of the weighing form. PlaySound hands a file
 * path to sndPlaySound, which plays it through SoundPlayer. shizhong takes a net weight and,
 * depending on flags in Form1denglu.main, subtracts a first deduction based on textBox5. That
 * deduction is a fixed amount, a percentage, or textBox5 times a unit weight looked up in
 * lingkoujiegou by comboBox1's text. It then optionally adds a second percentage from textBox2.
 * Results go into label38 and the shared fields shijikouliang and zhongliang, so callers read
 * those fields after calling it.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Media;

namespace JALBELIO
{
    public partial class WeighingForm : ImeForm
    {
        /// <summary>
        /// Runs shuruchehao on every key release in textBox3, so it repeats as the text is typed.
        /// </summary>
        private void textBox3_KeyUp(object sender, KeyEventArgs e)
        {
            shuruchehao();
        }

        /// <summary>
        /// 播放声音
        /// </summary>
        /// <param name="fileName">声音文件</param>
        public void PlaySound(string fileName)
        {
            // Returns at once; the sound plays in the background through SoundPlayer.Play.
            sndPlaySound(fileName, 1);
        }

        /// <summary>
        /// winmm 的 sndPlaySound（1 = SND_ASYNC 异步播放），在此为托管的 SoundPlayer
        /// </summary>
        private static bool sndPlaySound(string lpszSoundName, int uFlags)
        {
            // SoundPlayer.Play loads and plays the file on another thread, so the caller is not
            // blocked, and the method returns true whenever Play does not throw.
            new SoundPlayer(lpszSoundName).Play();
            return true;
        }

        /// <summary>
        /// Each key release over button4 sets button6 to the opposite of button4's enabled state.
        /// </summary>
        private void button4_KeyUp(object sender, KeyEventArgs e)
        {
            if (button4.Enabled == true)
            {
                button6.Enabled = false;
            }
            else
            {
                button6.Enabled = true;
            }
        }

        /// <summary>
        /// Works out the net weight after deductions, shows it in label38, and sets shijikouliang
        /// (the deduction) and zhongliang (the unit weight). If anything throws before a branch
        /// sets it, the returned value stays 0.
        /// </summary>
        private string shizhong(double jingzhong)
        {
            double shijijingzhong=0;
            try
            {
                // The first deduction runs only when qiyonglingkou is "1"; otherwise the else
                // branch passes the weight through unchanged with no deduction.
                if (Form1denglu.main.qiyonglingkou.Trim() == "1")
                {
                    if (Form1denglu.main.gongshikouzhong.Trim() == "相乘")
                    {
                        // A zero in textBox5 means no deduction: label38 copies label23 and the
                        // input weight is kept as the result.
                        if (double.Parse(textBox5.Text.Trim()) == 0)
                        {
                            label38.Text = label23.Text.Trim();
                            shijijingzhong = jingzhong;
                            shijikouliang = "0";
                            zhongliang = "0";
                        }
                        else
                        {
                            // With no comboBox1 item there is no unit weight to look up, so
                            // textBox5 is subtracted as a fixed amount.
                            if (comboBox1.Text.Trim().Length == 0)
                            {
                                double a = double.Parse(textBox5.Text.Trim());
                                shijijingzhong = jingzhong - a;
                                // The decimal count depends on the unit: baoliuweishu for "kg",
                                // zhongliangweishu otherwise; a count of 2 gives format "F2", so
                                // 990 is shown as 990.00.
                                label38.Text = shijijingzhong.ToString("F" + (Form1denglu.main.kgdun == "kg" ? Form1denglu.main.baoliuweishu.ToString() : Form1denglu.main.zhongliangweishu.ToString()));
                                if (Form1denglu.main.kgdun == "kg")
                                {
                                    shijikouliang = a.ToString("F" + Form1denglu.main.baoliuweishu);
                                }
                                else
                                {
                                    shijikouliang = a.ToString("F" + Form1denglu.main.zhongliangweishu);
                                }
                                zhongliang = "0";
                            }
                            else
                            {
                                // OleDb parameters are positional, so the name given to
                                // AddWithValue is not matched against the query; only the order of
                                // parameters counts.
                                string sql = "select zhongliang from lingkoujiegou where lingkouwu=?";
                                OleDbConnection conn = new OleDbConnection(Form1denglu.main.SQL);
                                try
                                {
                                    OleDbCommand cmd = new OleDbCommand(sql, conn);
                                    cmd.Parameters.AddWithValue("@lingkouwu", comboBox1.Text.Trim());
                                    conn.Open();
                                    OleDbDataReader dr = cmd.ExecuteReader();
                                    // Resetting here stops an earlier item's unit weight, still
                                    // held in the field, from being used when the query returns no
                                    // rows.
                                    zhongliang = "0";
                                    // If several rows match, the last one wins. If none match,
                                    // zhongliang stays "0", so textBox5 is a fixed amount below.
                                    while (dr.Read())
                                    {
                                        zhongliang = dr.GetString(0).Trim();
                                    }
                                    dr.Close();
                                    conn.Close();
                                    // A stored value that double.Parse cannot read throws into the
                                    // empty catch below, leaving shijikouliang and label38 as they
                                    // were before this call.
                                    double a = double.Parse(zhongliang);
                                    double b = double.Parse(textBox5.Text.Trim());
                                    double c = 0;
                                    if (a == 0)
                                    {
                                        c = b;
                                    }
                                    else
                                    {
                                        // Example: unit weight 2.5 and textBox5 4 give c = 10, so
                                        // a net weight of 1000 becomes 990.
                                        c = a * b;
                                    }
                                    shijijingzhong = jingzhong - c;
                                    if (Form1denglu.main.kgdun == "kg")
                                    {
                                        shijikouliang = c.ToString("F" + Form1denglu.main.baoliuweishu);
                                        label38.Text = shijijingzhong.ToString("F" + Form1denglu.main.baoliuweishu);
                                    }
                                    else
                                    {
                                        shijikouliang = c.ToString("F" + Form1denglu.main.zhongliangweishu);
                                        label38.Text = shijijingzhong.ToString("F" + Form1denglu.main.zhongliangweishu);
                                    }
                                }
                                catch
                                {
                                }
                                finally
                                {
                                    // Closing again here covers the path where an exception
                                    // skipped the close above; Close on an already closed
                                    // connection does nothing.
                                    conn.Close();
                                }
                            }
                        }
                    }
                    else if (Form1denglu.main.gongshikouzhong.Trim() == "相加")
                    {
                        zhongliang = "0";
                        // For "相加", textBox5 is subtracted as a fixed amount and no unit weight is
                        // looked up.
                        shijijingzhong = jingzhong - double.Parse(textBox5.Text.Trim());
                        if (Form1denglu.main.kgdun == "kg")
                        {
                            shijikouliang = (double.Parse(textBox5.Text.Trim())).ToString("F" + Form1denglu.main.baoliuweishu);
                            label38.Text = shijijingzhong.ToString("F" + Form1denglu.main.baoliuweishu);
                        }
                        else
                        {
                            shijikouliang = (double.Parse(textBox5.Text.Trim())).ToString("F" + Form1denglu.main.zhongliangweishu);
                            label38.Text = shijijingzhong.ToString("F" + Form1denglu.main.zhongliangweishu);
                        }
                    }
                    else
                    {
                        zhongliang = "0";
                        // Any other formula setting treats textBox5 as a percentage of the weight:
                        // 2 with a weight of 1000 deducts 20, leaving 980.
                        shijijingzhong = jingzhong - jingzhong * double.Parse(textBox5.Text.Trim()) / 100;
                        if (Form1denglu.main.kgdun == "kg")
                        {
                            shijikouliang = (jingzhong * double.Parse(textBox5.Text.Trim()) / 100).ToString("F" + Form1denglu.main.baoliuweishu);
                            label38.Text = shijijingzhong.ToString("F" + Form1denglu.main.baoliuweishu);
                        }
                        else
                        {
                            shijikouliang = (jingzhong * double.Parse(textBox5.Text.Trim()) / 100).ToString("F" + Form1denglu.main.zhongliangweishu);
                            label38.Text = shijijingzhong.ToString("F" + Form1denglu.main.zhongliangweishu);
                        }
                    }
                    // Whatever the formula, a zero textBox5 with no comboBox1 item resets the
                    // deduction and display to none; shijijingzhong already equals the input
                    // weight in every branch in that case.
                    if (double.Parse(textBox5.Text.Trim()) == 0 && comboBox1.Text.Trim().Length == 0)
                    {
                        zhongliang = "0";
                        shijikouliang = "0";
                        label38.Text = label23.Text.Trim();
                    }
                }
                else
                {
                    shijijingzhong = jingzhong;
                    zhongliang = "0";
                    shijikouliang = "0";
                    label38.Text = label23.Text.Trim();
                }
                // The second deduction, enabled by qiyongkou2 being "1", adds a percentage from
                // textBox2 on top of whatever shijikouliang the first step left, which is "0" when
                // that step was off.
                if (Form1denglu.main.qiyongkou2 == "1")
                {
                    double c = 0;
                    double d2 = 0;
                    // Example: shijikouliang "20", textBox2 1 and a weight of 1000 give d2 = 20 +
                    // 10 = 30, and label38 shows 970.
                    d2 =double.Parse( shijikouliang) + jingzhong * double.Parse(textBox2.Text.Trim()) / 100;
                    c = jingzhong - d2;
                    shijikouliang = d2.ToString("F" + Form1denglu.main.zhongliangweishu);
                    if (Form1denglu.main.kgdun == "kg")
                    {
                        label38.Text = c.ToString("F" + Form1denglu.main.baoliuweishu);
                    }
                    else
                    {
                        label38.Text = c.ToString("F" + Form1denglu.main.zhongliangweishu);
                    }

                }
            }
            catch
            {
            }
            // For "kg" the value is returned with default formatting and full precision; for other
            // units it is rounded to zhongliangweishu decimals, so 0.99 with a count of 3 gives
            // "0.990".
            if (Form1denglu.main.kgdun == "kg")
            {
                return shijijingzhong.ToString();
            }
            else
            {
                return shijijingzhong.ToString("F" + Form1denglu.main.zhongliangweishu);
            }
        }
    }
}
