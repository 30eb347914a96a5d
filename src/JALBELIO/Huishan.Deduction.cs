/*
 * Computes a deducted weight from jingzhong in shizhong and handles key events on the form.
 * shizhong picks a deduction rule from the settings on Form1denglu.main and reads the amount from
 * textBox5. For one rule it also uses a per-unit weight looked up in the lingkoujiegou table by
 * comboBox1's text. It writes the deducted amount to shijikouliang, the looked-up unit weight to
 * zhongliang and the resulting weight to label38, and can then stack a second percentage from
 * textBox2 on top. Decimal places come from baoliuweishu when kgdun is "kg" and from
 * zhongliangweishu otherwise.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;
using JALBELIO;
using System.Media;

namespace JALBELIO
{
    public partial class Huishan : ImeForm
    {
        /// <summary>
        /// Fires on each key release in textBox3, including keys that change no text, so
        /// shuruchehao runs on every one of them.
        /// </summary>
        private void textBox3_KeyUp(object sender, KeyEventArgs e)
        {
            shuruchehao();          
        }

        public void PlaySound(string fileName)
        {
            sndPlaySound(fileName, 1);
        }


        /// <summary>
        /// Keeps button6 the opposite of button4's enabled state, but only re-checks when a key is
        /// released while button4 has focus.
        /// </summary>
        private void button4_KeyUp(object sender, KeyEventArgs e)
        {
            if (button4.Enabled == true)
            {
                this.button6.Enabled = false;
            }
            else
            {
                this.button6.Enabled = true;
            }
        }

             
        /// <summary>
        /// Returns jingzhong minus the configured deduction as a string, and sets label38,
        /// shijikouliang and zhongliang along the way. Any exception, such as non-numeric text in
        /// textBox5 or textBox2, is swallowed. The result is then whatever was assigned before the
        /// throw, and if nothing was, the formatted zero.
        /// </summary>
        private string shizhong(double jingzhong) 
        {
            var result = 0.0;
            try
            {
                // Only "1" turns the first deduction on. Any other value goes to the else branch,
                // which passes jingzhong through unchanged.
                if (Form1denglu.main.qiyonglingkou.Trim() == "1")
                {
                    if (Form1denglu.main.gongshikouzhong.Trim() == "相乘")
                    {
                        // A zero entry means no deduction at all here, even when a package is
                        // selected. label38 falls back to label23 and result is the net itself.
                        if (double.Parse(this.textBox5.Text.Trim()) == 0.0)
                        {
                            this.label38.Text = this.label23.Text.Trim();
                            result = jingzhong;
                            this.shijikouliang = "0";
                            this.zhongliang = "0";
                        }
                        else
                        {
                            // With no package chosen, textBox5 is a fixed amount subtracted as is.
                            // For example, jingzhong 1000 and textBox5 12 give 988.
                            if (this.comboBox1.Text.Trim().Length == 0)
                            {
                                var num2 = double.Parse(this.textBox5.Text.Trim());
                                result = jingzhong - num2;
                                // As in the other branches, label38 shows the deducted net.
                                this.label38.Text = result.ToString(Form1denglu.main.kgdun == "kg" ? "F" + Form1denglu.main.baoliuweishu : "F" + Form1denglu.main.zhongliangweishu);
                                // kg mode formats with baoliuweishu, otherwise zhongliangweishu.
                                // Every branch below follows the same rule for shijikouliang and
                                // label38.
                                if (Form1denglu.main.kgdun == "kg")
                                {
                                    this.shijikouliang = num2.ToString("F" + Form1denglu.main.baoliuweishu);
                                }
                                else
                                {
                                    this.shijikouliang = num2.ToString("F" + Form1denglu.main.zhongliangweishu);
                                }
                                this.zhongliang = "0";
                            }
                            else
                            {
                                var sql =
                                    "select zhongliang from lingkoujiegou where lingkouwu=?";
                                using (var oleDbConnection = new OleDbConnection(Form1denglu.main.SQL))
                                {
                                    try
                                    {
                                        // If anything in this block throws, the empty catch leaves
                                        // result at 0.0 and label38 as it was before the call.
                                        var oleDbCommand = new OleDbCommand(sql, oleDbConnection);
                                        // OleDb binds parameters by position, so the ? placeholder
                                        // takes this value whatever name is given here.
                                        oleDbCommand.Parameters.AddWithValue("@lingkouwu", this.comboBox1.Text.Trim());
                                        oleDbConnection.Open();
                                        var oleDbDataReader = oleDbCommand.ExecuteReader();
                                        // If several rows match, the last one wins. If none match,
                                        // zhongliang stays "0", so the entry counts as a fixed amount.
                                        this.zhongliang = "0";
                                        while (oleDbDataReader.Read())
                                        {
                                            this.zhongliang = oleDbDataReader.GetString(0).Trim();
                                        }
                                        oleDbDataReader.Close();
                                        oleDbConnection.Close();
                                        // zhongliang comes from the table as text, so a
                                        // non-numeric value there throws into the inner catch.
                                        var num4 = double.Parse(this.zhongliang);
                                        var num5 = double.Parse(this.textBox5.Text.Trim());

                                        var num6 = 0.0;
                                        // For example, zhongliang 0.5 per unit and textBox5 20
                                        // units give num6 10, so jingzhong 1000 yields 990.
                                        if (num4 == 0.0)
                                        {
                                            num6 = num5;
                                        }
                                        else
                                        {
                                            num6 = num4 * num5;
                                        }
                                        result = jingzhong - num6;
                                        if (Form1denglu.main.kgdun == "kg")
                                        {
                                            this.shijikouliang = num6.ToString("F" + Form1denglu.main.baoliuweishu);
                                            this.label38.Text = result.ToString("F" + Form1denglu.main.baoliuweishu);
                                        }
                                        else
                                        {
                                            this.shijikouliang = num6.ToString("F" + Form1denglu.main.zhongliangweishu);
                                            this.label38.Text = result.ToString("F" + Form1denglu.main.zhongliangweishu);
                                        }
                                        
                                    }
                                    catch
                                    {
                                    }
                                    finally
                                    {
                                        oleDbConnection.Close();
                                    }
                                }
                            }
                        }
                    }
                    else if (Form1denglu.main.gongshikouzhong.Trim() == "相加")
                    {
                        // This rule treats textBox5 as a fixed amount whatever comboBox1 holds,
                        // and clears zhongliang because no unit weight applies.
                        this.zhongliang = "0";
                        result = jingzhong - double.Parse(this.textBox5.Text.Trim());
                        if (Form1denglu.main.kgdun == "kg")
                        {
                            this.shijikouliang =
                                double.Parse(this.textBox5.Text.Trim()).ToString("F" +
                                                                                 Form1denglu.main.baoliuweishu);
                            this.label38.Text = result.ToString("F" + Form1denglu.main.baoliuweishu);
                        }
                        else
                        {
                            this.shijikouliang =
                                double.Parse(this.textBox5.Text.Trim()).ToString("F" +
                                                                                 Form1denglu.main.zhongliangweishu);
                            this.label38.Text = result.ToString("F" + Form1denglu.main.zhongliangweishu);
                        }
                    }
                    else
                    {
                        // Any other setting treats textBox5 as a percentage of jingzhong. For
                        // example, 1000 with 2 deducts 20 and leaves 980.
                        this.zhongliang = "0";
                        result = jingzhong -
                                 jingzhong * double.Parse(this.textBox5.Text.Trim()) / 100.0;
                        if (Form1denglu.main.kgdun == "kg")
                        {
                            this.shijikouliang =
                                (jingzhong * double.Parse(this.textBox5.Text.Trim()) / 100.0).ToString("F" +
                                                                                                       Form1denglu.main
                                                                                                           .
                                                                                                           baoliuweishu);
                            this.label38.Text = result.ToString("F" + Form1denglu.main.baoliuweishu);
                        }
                        else
                        {
                            this.shijikouliang =
                                (jingzhong * double.Parse(this.textBox5.Text.Trim()) / 100.0).ToString("F" +
                                                                                                       Form1denglu.main
                                                                                                           .
                                                                                                           zhongliangweishu);
                            this.label38.Text = result.ToString("F" + Form1denglu.main.zhongliangweishu);
                        }
                    }
                    // Runs after every formula branch. A zero amount with no package restores
                    // label38 from label23 and clears both fields, even though the fixed and
                    // percentage branches already left result equal to jingzhong.
                    if (double.Parse(this.textBox5.Text.Trim()) == 0.0 && this.comboBox1.Text.Trim().Length == 0)
                    {
                        this.zhongliang = "0";
                        this.shijikouliang = "0";
                        this.label38.Text = this.label23.Text.Trim();
                    }
                }
                else
                {
                    // With deductions off, result is jingzhong itself and label38 mirrors label23.
                    // The second percentage below can still apply.
                    result = jingzhong;
                    this.zhongliang = "0";
                    this.shijikouliang = "0";
                    this.label38.Text = this.label23.Text.Trim();
                }
                // The percentage in textBox2 is taken of jingzhong and added to the deduction
                // already in shijikouliang, so it stacks rather than compounds. For example,
                // shijikouliang 20, jingzhong 1000 and textBox2 1 give num9 30 and num8 970. It
                // also runs when the first deduction is off, because that path sets shijikouliang
                // to "0".
                if (Form1denglu.main.qiyongkou2 == "1")
                {
                    double num8 = 0;
                    double num9 = 0;
                    num9 = double.Parse(this.shijikouliang) + (jingzhong * double.Parse(this.textBox2.Text.Trim()) / 100.0);
                    // label38, result and the returned string all get this second-percentage net.
                    num8 = jingzhong - num9;
                    result = num8;
                    // shijikouliang here always uses zhongliangweishu, unlike the first pass,
                    // which switches on kgdun.
                    this.shijikouliang = num9.ToString("F" + Form1denglu.main.zhongliangweishu);
                    if (Form1denglu.main.kgdun == "kg")
                    {
                        this.label38.Text = num8.ToString("F" + Form1denglu.main.baoliuweishu);
                    }
                    else
                    {
                        this.label38.Text = num8.ToString("F" + Form1denglu.main.zhongliangweishu);
                    }
                }
            }
            catch
            {
            }
            // In kg mode the value is returned unrounded with default formatting while label38
            // shows it rounded. Otherwise it is returned with zhongliangweishu decimals.
            if (Form1denglu.main.kgdun == "kg")
            {
                return result.ToString();
            }
            return result.ToString("F" + Form1denglu.main.zhongliangweishu);
        }
    }
}
