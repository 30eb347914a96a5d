/*
 * Computes a net amount after a deduction and shows it on the form. shizhong takes a net weight,
 * reads the deduction entry from textBox5, the comboBox1 selection and settings on
 * Form1denglu.main, then subtracts a fixed amount, a looked-up multiple of the entry or a
 * percentage. Besides returning the result as a string, it sets the fields shijikouliang (amount
 * deducted) and zhongliang (multiplier used) and writes the displayed net into label38, so callers
 * read those after the call. The key handlers rerun shuruchehao when a key is released in textBox3
 * and keep button6 enabled opposite to button4.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Text;
using System.Windows.Forms;


namespace JALBELIO
{
    public partial class maopizhong : ImeForm
    {//毛皮重功能
        private void textBox3_KeyUp(object sender, KeyEventArgs e)
        {
            shuruchehao();

        }
        public void PlaySound(string fileName)
        {
            sndPlaySound(fileName, 1);
        }
        /// <summary>
        /// Runs on each key release over button4 and makes button6's Enabled the inverse of
        /// button4's.
        /// </summary>
        private void button4_KeyUp(object sender, KeyEventArgs e)
        {
            if (this.button4.Enabled)
            {
                this.button6.Enabled = false;
            }
            else
            {
                this.button6.Enabled = true;
            }
        }
        /// <summary>
        /// The deduction applies only when qiyonglingkou is "1". gongshikouzhong then picks the
        /// rule: "相乘" multiplies by a table value, "相加" subtracts the entry directly, and any other
        /// value treats the entry as a percent.
        /// </summary>
        private string shizhong(double jingzhong)
        {
            // Stays 0 only when a parse or database failure cuts the calculation short.
            double qingchu = 0;
            try
            {
                if (Form1denglu.main.qiyonglingkou.Trim() == "1")
                {
                    if (Form1denglu.main.gongshikouzhong.Trim().Equals("相乘"))
                    {
                        // A zero entry in the 相乘 mode means no deduction, so label38 copies
                        // label23 and both fields are reset to "0".
                        if (double.Parse(textBox5.Text.Trim()) == 0)
                        {
                            label38.Text = label23.Text.Trim();
                            qingchu = jingzhong;
                            shijikouliang = "0";
                            zhongliang = "0";
                        }
                        else
                        {
                            if (comboBox1.Text.Trim().Length == 0)
                            {
                                // Without a packaging type the entry is a plain fixed amount, and
                                // label38 shows the deducted net.
                                double xianshikouliang = double.Parse(textBox5.Text.Trim());
                                qingchu = jingzhong - xianshikouliang;
                                // The number of decimals depends on the unit setting: "kg" uses
                                // baoliuweishu and any other unit uses zhongliangweishu. For
                                // example, "F2" formats 980 as "980.00".
                                this.label38.Text = qingchu.ToString(Form1denglu.main.kgdun == "kg" ? "F" + Form1denglu.main.baoliuweishu : "F" + Form1denglu.main.zhongliangweishu);
                                if (Form1denglu.main.kgdun == "kg")
                                {
                                    shijikouliang = xianshikouliang.ToString("F" + Form1denglu.main.baoliuweishu);
                                }
                                else
                                {
                                    shijikouliang = xianshikouliang.ToString("F" + Form1denglu.main.zhongliangweishu);
                                }
                                zhongliang = "0";
                            }
                            else
                            {
                                string sql = "select zhongliang from lingkoujiegou where lingkouwu=?";
                                OleDbConnection SqlCon = new OleDbConnection(Form1denglu.main.SQL);
                                try
                                {
                                    OleDbCommand Thecommand = new OleDbCommand(sql, SqlCon);
                                    // OleDb binds "?" placeholders by position, so this single
                                    // value fills lingkouwu whatever the parameter is named.
                                    Thecommand.Parameters.AddWithValue("@lingkouwu", comboBox1.Text.Trim());
                                    SqlCon.Open();
                                    OleDbDataReader reader = Thecommand.ExecuteReader();
                                    zhongliang = "0";
                                    // If several rows match, the last one read wins.
                                    while (reader.Read())
                                    {
                                        zhongliang = reader.GetString(0).Trim();
                                    }
                                    reader.Close();
                                    SqlCon.Close();

                                    // When no row matched zhongliang stays "0", so the entry
                                    // counts as a fixed amount below.
                                    double zl = double.Parse(zhongliang);
                                    double kl = double.Parse(this.textBox5.Text.Trim());
                                    double realkouliang = 0;
                                    // A table value of 0 means the entry is taken as is. Otherwise
                                    // it is a per-unit factor: zl 0.5 and kl 40 give realkouliang
                                    // 20, so a net of 1000 becomes 980.
                                    if (zl == 0)
                                    {
                                        realkouliang = kl;
                                    }
                                    else
                                    {
                                        realkouliang = zl * kl;
                                    }

                                    qingchu = jingzhong - realkouliang;
                                    if (Form1denglu.main.kgdun == "kg")
                                    {
                                        shijikouliang = realkouliang.ToString("F" + Form1denglu.main.baoliuweishu);
                                        this.label38.Text = qingchu.ToString("F" + Form1denglu.main.baoliuweishu);
                                    }
                                    else
                                    {
                                        shijikouliang = realkouliang.ToString("F" + Form1denglu.main.zhongliangweishu);
                                        this.label38.Text = qingchu.ToString("F" + Form1denglu.main.zhongliangweishu);
                                    }
                                }
                                catch { }
                                finally { SqlCon.Close(); }
                            }
                        }
                    }
                    else if (Form1denglu.main.gongshikouzhong.Trim().Equals("相加"))
                    {
                        // This mode ignores comboBox1 entirely and subtracts the entry as a fixed
                        // amount.
                        zhongliang = "0";
                        qingchu = jingzhong - double.Parse(this.textBox5.Text.Trim());
                        if (Form1denglu.main.kgdun == "kg")
                        {
                            shijikouliang = double.Parse(this.textBox5.Text.Trim()).ToString("F" + Form1denglu.main.baoliuweishu);
                            this.label38.Text = qingchu.ToString("F" + Form1denglu.main.baoliuweishu);
                        }
                        else
                        {
                            shijikouliang = double.Parse(this.textBox5.Text.Trim()).ToString("F" + Form1denglu.main.zhongliangweishu);
                            this.label38.Text = qingchu.ToString("F" + Form1denglu.main.zhongliangweishu);
                        }
                    }
                    else
                    {
                        zhongliang = "0";
                        // The entry is a percent of the net: 1000 with an entry of 2 deducts 20
                        // and leaves 980.
                        qingchu = jingzhong - jingzhong * double.Parse(this.textBox5.Text.Trim()) / 100;
                        if (Form1denglu.main.kgdun == "kg")
                        {
                            shijikouliang = (jingzhong * double.Parse(this.textBox5.Text.Trim()) / 100).ToString("F" + Form1denglu.main.baoliuweishu);
                            this.label38.Text = qingchu.ToString("F" + Form1denglu.main.baoliuweishu);
                        }
                        else
                        {
                            shijikouliang = (jingzhong * double.Parse(this.textBox5.Text.Trim()) / 100).ToString("F" + Form1denglu.main.zhongliangweishu);
                            this.label38.Text = qingchu.ToString("F" + Form1denglu.main.zhongliangweishu);
                        }
                    }
                    // A zero entry with nothing selected in comboBox1 overrides whatever the
                    // chosen mode produced, so label38 and both fields match the no-deduction
                    // case. With a selection present, the formatted values from the branch are
                    // kept.
                    if (double.Parse(this.textBox5.Text.Trim()) == 0)
                    {
                        if (comboBox1.Text.Trim().Length == 0)
                        {
                            zhongliang = "0";
                            shijikouliang = "0";
                            this.label38.Text = this.label23.Text.Trim();
                        }
                    }
                }
                else
                {
                    // With deductions disabled, the net passes through unchanged and both fields
                    // are set to "0".
                    qingchu = jingzhong;
                    zhongliang = "0";
                    shijikouliang = "0";
                    this.label38.Text = this.label23.Text.Trim();
                }
            }
            catch { }
            // In kg the result is returned with default double formatting, keeping full precision.
            // Other units are rounded to zhongliangweishu decimals, so 9.8764 with "3" gives
            // "9.876". label38 is always the rounded form.
            if (Form1denglu.main.kgdun == "kg")
            {
                return qingchu.ToString();
            }
            else
            {
                return qingchu.ToString("F" + Form1denglu.main.zhongliangweishu);
            }
        }
    }
}
