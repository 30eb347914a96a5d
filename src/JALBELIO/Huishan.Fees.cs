/*
 * Computes the fee for a weighing on the Huishan form, rounds it, assigns serial numbers and fills
 * the plate fields. Settings are read from the shared Form1denglu.main object. shoufei picks a
 * pricing mode, writes the receivable into label39 and the amount charged into textBox9, and then
 * calls ApplyRounding, which may change textBox9 and the window title. The only paths that skip
 * ApplyRounding are the vehicle-type fixed fee and the 代*磅*收*费 case below zhekouqidian. Serial
 * numbers come from the zuida counter in the gongsi table: button4_Click only reads it, and
 * chanshengliushuihao increments it and writes it back.
 */
using System;
using System.Data.OleDb;
using System.DirectoryServices;
using System.Management;
using System.Windows.Forms;
#region 标签引用
using DataDynamics.ActiveReports.Document;
using Excel = Microsoft.Office.Interop.Excel;
using System.Data.SqlClient;
using System.Security.Principal;

#endregion


namespace JALBELIO
{
    /// <summary>
    /// 回扫与功能有关的方法
    /// </summary>
    public partial class Huishan : ImeForm
    {
        /// <summary>
        /// 确定保存,并连接写入记录
        /// </summary>
        private void button4_Click(object sender, EventArgs e) {
            
            queding();
            // queding() runs in every case, but the serial-number preview and the zhuatupian call
            // below run only when shipin is "1".
            if (Form1denglu.main.shipin == "1") {
            label44.Text = "";

            //是否启用手录
            bool isshoulu=false;
            // isshoulu becomes true only when qiyongshurupizhong is "1", label23 holds a non-zero
            // number and no serial number is set yet. A non-numeric label23 makes double.Parse
            // throw, and the empty catch leaves isshoulu false.
            try {
                if (Form1denglu.main.qiyongshurupizhong == "1"
                    && label23.Text.Trim().Length>0 && double.Parse(label23.Text.Trim()) != 0.0
                    && serialNumberBox.Text.Trim().Length == 0) {
                    isshoulu = true;

                }
            } catch { }

                // A fresh number is previewed when the serial box is empty, contains "预存" or the
                // manual-entry case applies. Otherwise the existing serial is reused unchanged.
                if (serialNumberBox.Text.Trim().Length == 0
                    || serialNumberBox.Text.Contains("预存")
                   || isshoulu)  {
                    OleDbConnection myConn = new OleDbConnection(Form1denglu.main.SQL);
                    try {
                        string SQLstring = "select zuida from gongsi";
                        OleDbCommand myCommand = new OleDbCommand(SQLstring, myConn);
                        myConn.Open();
                        // zuida is read and incremented but not written back, so label44 only
                        // shows the number chanshengliushuihao would store next, and nothing is
                        // reserved. Example: zuida 41 gives today's date, a space and 0000042. If
                        // the query fails or the result is not an int, the empty catch leaves
                        // label44 empty.
                        int liuli = (int)myCommand.ExecuteScalar() + 1;
                        myConn.Close();
                        label44.Text = DateTime.Now.ToString("yyyy-MM-dd ") + liuli.ToString().PadLeft(7, '0');
                    } catch { } finally { myConn.Close(); }

                } else {
                    label44.Text = serialNumberBox.Text.Trim();
                }


            // The plate passed to zhuatupian is the two plate boxes joined with no separator.
            string chehaoshuchu = chehaoBox.Text.Trim() + textBox3.Text.Trim();

            // When maopi is "mz", the "mao" tag is sent with textBox8. Any other value sends "pi"
            // with textBox1. maopibangfei records which tag was used.
            if (maopi == "mz") {
                Form1denglu.main.zhuatupian("mao", label44.Text, chehaoshuchu, textBox8.Text);
                Form1denglu.main.maopibangfei = "mao";
            } else
            {
                Form1denglu.main.zhuatupian("pi", label44.Text, chehaoshuchu, textBox1.Text);
                Form1denglu.main.maopibangfei = "pi";
            }
            }

        } 
        /// <summary>
        /// 计算收费
        /// </summary>
        private void shoufei(double yyy)
        {
            // huihaweiwei is the display format for textBox9. Any jinexiaoshuwei other than "1" or
            // "2" gives whole numbers.
            string huihaweiwei = "f0";
            if (Form1denglu.main.jinexiaoshuwei == "1")
            {
                huihaweiwei = "f1";
            }
            else if (Form1denglu.main.jinexiaoshuwei == "2")
            {
                huihaweiwei = "f2";
            }

            // kaikai is 1000 only when weights are in kg and fees are charged per non-kg unit.
            // Example: 25000 kg / 1000 = 25 billed units. Every other combination bills the raw
            // weight.
            double kaikai = 1;
            if (Form1denglu.main.kgdun == "kg")
            {

                if (Form1denglu.main.kgdunshoufei == "kg")
                {
                    kaikai = 1;
                }
                else
                {
                    kaikai = 1000;
                }
            }
            else if (Form1denglu.main.kgdun == "吨")
            {
                kaikai = 1;
            }
            // Fixed fee per vehicle type: textBox4 is zeroed and textBox9 takes chexingjine.
            // Returning here skips ApplyRounding and leaves label39 as it was.
            if (Form1denglu.main.qiyongchexing == "1" && comboBox4.Text.Trim().Length > 0 && chexingjine > 0 && comboBox4.Text.Trim() != "代*磅*收*费")
            {
                textBox4.Text = "0";
                textBox9.Text = chexingjine.ToString();
                return;
            }
            else if (comboBox4.Text.Trim() == "代*磅*收*费")
            {
                // In 代*磅*收*费 mode the unit price is shown as bilishoufei. chexingjine and
                // chexingjianse are cleared so the vehicle-type fee cannot take over. Bands are
                // tested in order, both bounds inclusive, and the first match wins. A non-numeric
                // baodi setting throws out of shoufei, because nothing here catches it. Band fees
                // are copied as stored text and are not reformatted.
                textBox4.Text = Form1denglu.main.bilishoufei.ToString();
                chexingjine = 0;
                chexingjianse = false;
                double yfsq = double.Parse(yyy.ToString()) / kaikai;
                if (yfsq >= double.Parse(Form1denglu.main.baodi11) && yfsq <= double.Parse(Form1denglu.main.baodi12))
                {
                    textBox9.Text = Form1denglu.main.baodifei1;
                }
                else if (yfsq >= double.Parse(Form1denglu.main.baodi21) && yfsq <= double.Parse(Form1denglu.main.baodi22))
                {
                    textBox9.Text = Form1denglu.main.baodifei2;
                }
                else if (yfsq >= Form1denglu.main.fenduan7 && yfsq <= Form1denglu.main.fenduan9)
                {
                    textBox9.Text = Form1denglu.main.qian2.ToString();
                }
                else if (yfsq >= Form1denglu.main.fenduan11 && yfsq <= Form1denglu.main.fenduan13)
                {
                    textBox9.Text = Form1denglu.main.qian3.ToString();
                }
                else if (yfsq >= Form1denglu.main.fenduan15 && yfsq <= Form1denglu.main.fenduan17)
                {
                    textBox9.Text = Form1denglu.main.qian55.ToString();
                }
                else if (yfsq >= Form1denglu.main.fenduan19 && yfsq <= Form1denglu.main.fenduan21)
                {
                    textBox9.Text = Form1denglu.main.qian66.ToString();
                }
                else
                {
                    // Proportional fallback for a weight outside every band. Example: 25 units × 2
                    // = 50, shown as "50" under f0.
                    double s = (yfsq) * Form1denglu.main.bilishoufei;

                    textBox9.Text = s.ToString(huihaweiwei);
                }
                // label39 mirrors textBox9 here, so ApplyRounding sees the unrounded receivable.
                label39.Text = (textBox9.Text.Trim());
                ApplyRounding(yyy);
                return;
            }
            else if (Form1denglu.main.qiyongdanjia == "1")
            {
                // When zhijiedanjia is "1", textBox4 is taken as the whole amount and is not
                // multiplied by the weight. Example: 30 gives label39 "30" and textBox9 "30" under
                // f0.
                if (Form1denglu.main.zhijiedanjia == "1" && textBox4.Text.Trim().Length > 0)
                {
                    // Formatting with f2 and then removing ".00" drops empty cents only: 30
                    // becomes "30", but 12.5 stays "12.50".
                    label39.Text = double.Parse(textBox4.Text.Trim()).ToString("f2").Replace(".00", "");
                    textBox9.Text = double.Parse(textBox4.Text.Trim()).ToString(huihaweiwei);

                }
                else if (Form1denglu.main.zhijiedanjia != "1" && textBox4.Text.Trim().Length > 0 && textBox4.Text.Trim().Length > 0 && double.Parse(textBox4.Text.Trim()) > 0)
                {
                    // When jiluG is "1", the quantity comes from textBox12 instead of the weight.
                    // Example: 4 × 7.5 = 30.
                    if (Form1denglu.main.jiluG == "1")//是否启用计量
                    {
                        if (textBox12.Text.Trim().Length > 0 && double.Parse(textBox12.Text.Trim()) > 0)
                        {
                            double q = double.Parse(textBox12.Text.Trim()) * double.Parse(textBox4.Text.Trim());
                            label39.Text = q.ToString("f2").Replace(".00", "");
                            textBox9.Text = q.ToString(huihaweiwei);

                        }
                        else
                        {
                            // Only textBox9 is zeroed here. ApplyRounding then returns at its zero
                            // check, and label39 keeps its earlier value.
                            textBox9.Text = "0";
                        }
                    }
                    else
                    {
                        // Weight-based price: 25000 kg / 1000 × 3 = 75.
                        double w = double.Parse(yyy.ToString()) /
                        kaikai * double.Parse(textBox4.Text.Trim());
                        label39.Text = w.ToString("f2").Replace(".00", "");
                        textBox9.Text = w.ToString(huihaweiwei);
                    }

                }


            }
            else
            {
                // kaiqishoufei selects the mode: "1" is proportional with a minimum, "2" and "3"
                // are banded, and any other value charges nothing.
                if (Form1denglu.main.kaiqishoufei.Equals("1"))
                {
                    double yingshoufei = (double.Parse(yyy.ToString()) /
                        kaikai) * Form1denglu.main.bilishoufei;
                    // Minimum charge: a computed fee of 1 or less is replaced by bilishoufei
                    // itself. Example: 300 kg per ton at rate 2 gives 0.3 × 2 = 0.6, which becomes
                    // 2.
                    if (yingshoufei <= 1)
                    {
                        yingshoufei = Form1denglu.main.bilishoufei;
                    }
                    label39.Text = yingshoufei.ToString("f2").Replace(".00", "");
                    textBox9.Text = (yingshoufei).ToString(huihaweiwei);

                }
                else if (Form1denglu.main.kaiqishoufei.Equals("2"))
                {
                    double yfsq = double.Parse(yyy.ToString()) / kaikai;
                    // Unlike mode "3", the first band here has no lower bound, so any weight up to
                    // baodi12 takes baodifei1. If no band matches, the fee is weight × bilishoufei.
                    if (yfsq <= double.Parse(Form1denglu.main.baodi12))
                    {
                        textBox9.Text = Form1denglu.main.baodifei1;
                    }
                    else if (yfsq >= double.Parse(Form1denglu.main.baodi21) && yfsq <= double.Parse(Form1denglu.main.baodi22))
                    {
                        textBox9.Text = Form1denglu.main.baodifei2;
                    }
                    else if (yfsq >= Form1denglu.main.fenduan7 && yfsq <= Form1denglu.main.fenduan9)
                    {
                        textBox9.Text = Form1denglu.main.qian2.ToString();
                    }
                    else if (yfsq >= Form1denglu.main.fenduan11 && yfsq <= Form1denglu.main.fenduan13)
                    {
                        textBox9.Text = Form1denglu.main.qian3.ToString();
                    }
                    else if (yfsq >= Form1denglu.main.fenduan15 && yfsq <= Form1denglu.main.fenduan17)
                    {
                        textBox9.Text = Form1denglu.main.qian55.ToString();
                    }
                    else if (yfsq >= Form1denglu.main.fenduan19 && yfsq <= Form1denglu.main.fenduan21)
                    {
                        textBox9.Text = Form1denglu.main.qian66.ToString();
                    }
                    else
                    {
                        double yxxx = yfsq * Form1denglu.main.bilishoufei;
                        textBox9.Text = yxxx.ToString(huihaweiwei);
                    }


                    label39.Text = (textBox9.Text.Trim());
                }
                else if (Form1denglu.main.kaiqishoufei.Equals("3"))
                {
                    // Mode "3" uses the same bands as the 代*磅*收*费 path, both bounds inclusive. A
                    // weight in a gap between bands, or outside all of them, falls to the
                    // proportional fee.
                    double yfsq = double.Parse(yyy.ToString()) / kaikai;
                    if (yfsq >= double.Parse(Form1denglu.main.baodi11) && yfsq <= double.Parse(Form1denglu.main.baodi12))
                    {
                        textBox9.Text = Form1denglu.main.baodifei1;
                    }
                    else if (yfsq >= double.Parse(Form1denglu.main.baodi21) && yfsq <= double.Parse(Form1denglu.main.baodi22))
                    {
                        textBox9.Text = Form1denglu.main.baodifei2;
                    }
                    else if (yfsq >= Form1denglu.main.fenduan7 && yfsq <= Form1denglu.main.fenduan9)
                    {
                        textBox9.Text = Form1denglu.main.qian2.ToString();
                    }
                    else if (yfsq >= Form1denglu.main.fenduan11 && yfsq <= Form1denglu.main.fenduan13)
                    {
                        textBox9.Text = Form1denglu.main.qian3.ToString();
                    }
                    else if (yfsq >= Form1denglu.main.fenduan15 && yfsq <= Form1denglu.main.fenduan17)
                    {
                        textBox9.Text = Form1denglu.main.qian55.ToString();
                    }
                    else if (yfsq >= Form1denglu.main.fenduan19 && yfsq <= Form1denglu.main.fenduan21)
                    {
                        textBox9.Text = Form1denglu.main.qian66.ToString();
                    }
                    else
                    {
                        double s = (yfsq) * Form1denglu.main.bilishoufei;

                        textBox9.Text = s.ToString(huihaweiwei);
                    }


                    label39.Text = (textBox9.Text.Trim());
                }
                else
                {
                    // For an unknown mode both fields become "0", so ApplyRounding returns
                    // immediately.
                    textBox9.Text = "0";
                    label39.Text = "0";
                }


            }
            // Every pricing path except the vehicle-type fee and 代*磅*收*费 reaches this call.
            ApplyRounding(yyy);
        }

        /// <summary>
        /// 小数点位置
        /// </summary>
        public int konggedian(string sss)
        {
            // Returns -1 when there is no ".". The rounding code relies on the resulting
            // Substring(0, -1) throwing into its catch blocks.
            return sss.IndexOf(".");
        }


        /// <summary>
        /// 零头折扣计算
        /// </summary>
        private void ApplyRounding(double yyyy) {

            // yingfu gives label39 the configured number of decimals, so the last character of the
            // formatted receivable is its last shown digit.
            string yingfu = "f" + Form1denglu.main.jinexiaoshuwei;

            // Zero or negative fees are left untouched. Non-numeric text in textBox9 throws out of
            // this method.
            if (double.Parse(textBox9.Text.Trim()) <= 0) {
                return;
            }
            // In 代*磅*收*费 mode the raw weight, not divided by kaikai, is compared with
            // zhekouqidian. At or below it, only the title changes and the banded fee stays as
            // set.
            if (comboBox4.Text.Trim() == "代*磅*收*费" && yyyy <= Form1denglu.main.zhekouqidian) {

                if (this.Text.Contains("毛重")) {
                    this.Text = "毛重   对外代磅营业模式 采用了分段收费";
                } else {
                    this.Text = "皮重   对外代磅营业模式 采用了分段收费";
                }

                return;
            }



            string STR2 = label39.Text.ToString();

            string jisuanzhekou = double.Parse(STR2).ToString(yingfu);

            // jisuanzhekou1 is the last shown digit of the receivable, and every rounding mode
            // below decides on it. Example: 47.3 under f0 formats as "47", so the digit is 7.
            string jisuanzhekou1 = jisuanzhekou.Substring(jisuanzhekou.Length - 1);


            //舍去小数点
            if (Form1denglu.main.renqing == "2") {
                // renqing "2" drops the decimals and zeroes the last integer digit: 57.6 becomes
                // "57" and then "50". Without a decimal point, Substring throws and the catch
                // zeroes the last character instead, so 57 becomes 50.
                this.Text = "应收款:" + label39.Text + "  金额取整后实收:";
                try {
                    string str1 = textBox9.Text.Trim().Substring(0,
                        konggedian(textBox9.Text.Trim()));
                    textBox9.Text = (str1.Substring(0, str1.Length - 1)) + "0";
                } catch {
                    textBox9.Text = (textBox9.Text.Substring(0, textBox9.Text.Length - 1)) + "0";

                }
                this.Text += textBox9.Text;


            }//四舍五入
            else if (Form1denglu.main.renqing == "4") {
                this.Text = "应收款:" + label39.Text + " 尾数四舍五入后实收:";

                // renqing "4" rounds to ten units of the last shown place. Digits 5 to 9 add the
                // complement to 10: 47 + 3 = 50 under f0. The result is written with plain
                // ToString(), not with yingfu.
                if (double.Parse(jisuanzhekou1) >= 5) {
                    string jisuanzhekou2 = "0";
                    // kaikai here is the place value of the last shown digit: 1, 0.1 or 0.01. For
                    // example, under f1 a final 6 adds 4 × 0.1.
                    double kaikai = 1;
                    try {
                        jisuanzhekou2 = double.Parse(label39.Text).ToString(yingfu);
                    } catch {
                    }
                    if (Form1denglu.main.jinexiaoshuwei == "0") {
                        kaikai = 1;
                    } else if (Form1denglu.main.jinexiaoshuwei == "1") {
                        kaikai = 0.1;
                    } else if (Form1denglu.main.jinexiaoshuwei == "2") {
                        kaikai = 0.01;
                    } else {
                        kaikai = 1;
                    }
                    if (jisuanzhekou1 == "5") {
                        textBox9.Text = ((double.Parse(jisuanzhekou2) + 5.0 * kaikai)).ToString();
                    } else if (jisuanzhekou1 == "6") {
                        textBox9.Text = ((double.Parse(jisuanzhekou2) + 4.0 * kaikai)).ToString();
                    } else if (jisuanzhekou1 == "7") {
                        textBox9.Text = ((double.Parse(jisuanzhekou2) + 3.0 * kaikai)).ToString();
                    } else if (jisuanzhekou1 == "8") {
                        textBox9.Text = ((double.Parse(jisuanzhekou2) + 2.0 * kaikai)).ToString();
                    } else if (jisuanzhekou1 == "9") {
                        textBox9.Text = ((double.Parse(jisuanzhekou2) + 1.0 * kaikai)).ToString();
                    }


                } else {
                    try {
                        string jisuanzhekou2 = (double.Parse(label39.Text)).ToString(yingfu);
                        // Digits 0 to 4 are replaced by 0: 43 becomes 40. If label39 is not
                        // numeric, the empty catch leaves textBox9 as it was.
                        textBox9.Text = (jisuanzhekou2.Substring(0, jisuanzhekou2.Length - 1)) + "0";
                    } catch {
                    }

                }
                this.Text += textBox9.Text;

            } else if (Form1denglu.main.renqing == "3") {
                // renqing "3" keeps only the integer part: 57.6 becomes 57. A value with no
                // decimal point makes Substring throw, and textBox9 stays unchanged.
                this.Text = "应收款:" + label39.Text + " 舍去小数后实收:";

                try {
                    string str1 = textBox9.Text.Trim().Substring(0, konggedian(textBox9.Text.Trim()));
                    textBox9.Text = (str1.Substring(0, (str1.Length)));
                } catch {
                    textBox9.Text = (textBox9.Text.Substring(0, (textBox9.Text.Length)));

                }
                this.Text += textBox9.Text;

            }




            //找零折扣
            if (Form1denglu.main.renqing == "1") {
                // This block is a separate if, but it runs only when renqing is "1", so none of
                // the branches above have touched textBox9 or the title. A last digit of 5 to 9
                // turns the last character of textBox9 into 5: 47 becomes 45.
                if (double.Parse(jisuanzhekou1) - 5 >= 0) {


                    // The prefix is chosen by whether the current title contains 毛重. Any other
                    // title gets 皮重.
                    if (this.Text.Contains("毛重")) {
                        this.Text = "毛重  应收款:" + label39.Text + "  找零折扣后实收:";
                    } else {
                        this.Text = "皮重   应收款:" + label39.Text + "  找零折扣后实收:";
                    }


                    try {
                        textBox9.Text = (textBox9.Text.Trim().Substring(0, textBox9.Text.Trim().Length - 1)) + "5";
                    } catch {
                    }
                    this.Text += textBox9.Text;

                    if (comboBox4.Text.Trim() == "代*磅*收*费") {
                        this.Text += " 代磅收费模式";
                    }


                } else {
                    // For digits 0 to 4, a fee under 10 returns unchanged, so 3 stays 3. Larger
                    // fees get a final 0, so 43 becomes 40.
                    if ((double.Parse(jisuanzhekou1) < 5) && !jisuanzhekou1.Contains(".") && (double.Parse(textBox9.Text.Trim()) < 10)) {
                        return;
                    } else {

                        if (this.Text.Contains("毛重")) {
                            this.Text = "毛重  应收款:" + label39.Text + "  找零折扣后实收:";
                        } else {
                            this.Text = "皮重   应收款:" + label39.Text + "  找零折扣后实收:";
                        }
                    }


                    try {
                        textBox9.Text = (textBox9.Text.Trim().Substring(0, textBox9.Text.Trim().Length - 1)) + "0";
                    } catch { }
                    this.Text += textBox9.Text;

                    if (comboBox4.Text.Trim() == "代*磅*收*费") {
                        this.Text += " 代磅收费模式";
                    }
                }
            }//找零2位小数
            else if (Form1denglu.main.renqing11 == "1") {
                // renqing11 is checked only when renqing is not "1", so it can run after the "2",
                // "4" or "3" branches. In most cases it rebuilds textBox9 from label39, which
                // replaces their result. Digits 0 to 2 round down to 0: 41 becomes 40.
                if (double.Parse(jisuanzhekou1) <= 2) {
                    if (this.Text.Contains("毛重")) {
                        this.Text = "毛重  应收款:" + label39.Text + "  找零折扣后实收:";
                    } else {
                        this.Text = "皮重  应收款:" + label39.Text + "  找零折扣后实收:";
                    }
                    string label422 = "0";
                    try {
                        // When decimals are configured and textBox9 already contains ".0" or
                        // ".00", it is left alone.
                        if (Form1denglu.main.jinexiaoshuwei == "1" && textBox9.Text.Contains(".0")) {

                        } else if (Form1denglu.main.jinexiaoshuwei == "2" && textBox9.Text.Contains(".00")) {

                        } else {
                            label422 = double.Parse(label39.Text).ToString(yingfu);
                            textBox9.Text = (label422.Substring(0, (label422.Length) - 1)) + "0";

                        }
                    } catch {

                    }
                    this.Text += textBox9.Text;

                    if (comboBox4.Text.Trim() == "代*磅*收*费") {
                        this.Text += " 代磅收费模式";
                    }

                } else if (double.Parse(jisuanzhekou1) >= 3 && double.Parse(jisuanzhekou1) <= 7) {
                    if (this.Text.Contains("毛重")) {
                        this.Text = "毛重  应收款:" + label39.Text + "  找零折扣后实收:";
                    } else {
                        this.Text = "皮重   应收款:" + label39.Text + "  找零折扣后实收:";
                    }
                    string label421 = "0";
                    try {
                        // Digits 3 to 7 become 5: 44 and 47 both become 45.
                        label421 = double.Parse(label39.Text).ToString(yingfu);
                        textBox9.Text = (label421.Substring(0, (label421.Length) - 1)) + "5";
                    } catch { }
                    this.Text += textBox9.Text;

                    if (comboBox4.Text.Trim() == "代*磅*收*费") {
                        this.Text += " 代磅收费模式";
                    }
                } else {
                    if (this.Text.Contains("毛重")) {
                        this.Text = "毛重  应收款:" + label39.Text + "  找零折扣后实收:";
                    } else {
                        this.Text = "皮重   应收款:" + label39.Text + "  找零折扣后实收:";
                    }
                    string label422 = "0";
                    double kaikai = 1;
                    try {
                        label422 = double.Parse(label39.Text).ToString(yingfu);
                    } catch {
                    }
                    if (Form1denglu.main.jinexiaoshuwei == "0") {
                        kaikai = 1;
                    } else if (Form1denglu.main.jinexiaoshuwei == "1") {
                        kaikai = 0.1;
                    } else if (Form1denglu.main.jinexiaoshuwei == "2") {
                        kaikai = 0.01;
                    } else {
                        kaikai = 1;
                    }
                    // The remaining digits, 8 and 9, round up to the next ten units of the last
                    // place: 48 + 2 = 50 and 49 + 1 = 50. Under f1 the steps are 0.2 and 0.1.
                    if (jisuanzhekou1 == "8") {
                        textBox9.Text = ((double.Parse(label422) + 2.0 * kaikai)).ToString();
                    } else if (jisuanzhekou1 == "9") {
                        textBox9.Text = ((double.Parse(label422) + 1.0 * kaikai)).ToString();
                    }
                    this.Text += textBox9.Text;

                    if (comboBox4.Text.Trim() == "代*磅*收*费") {
                        this.Text += " 代磅收费模式";
                    }
                }
            }
        }


        /// <summary>
        /// Returns the index of the first space, or -1 if there is none.
        /// </summary>
        public int kongge(string sss)
        {
            return sss.IndexOf(" ");

        }
        /// <summary>
        /// 生成交易流水号
        /// </summary>
        private void chanshengliushuihao()
        {
            // The counter is read on one connection and written on another. The read and the
            // update are two separate statements.
            OleDbConnection myConn1 = new OleDbConnection(Form1denglu.main.SQL);
            OleDbConnection myConn = new OleDbConnection(Form1denglu.main.SQL);
            try
            {
                string SQLstring1 = "select zuida from gongsi  ";
                OleDbCommand myCommand2 = new OleDbCommand(SQLstring1, myConn1);
                myConn1.Open();
                int liuli = (int)myCommand2.ExecuteScalar() + 1;
                // After 9999998 the counter restarts at 0, which keeps it within the seven digits
                // that PadLeft produces.
                if (liuli > 9999998)
                {
                    liuli = 0;
                }
                myConn1.Close();
                // OleDb binds "?" placeholders by position and ignores the parameter names, so
                // zuida must be added before xitongshijian. The UPDATE has no WHERE, so every row
                // of gongsi is set.
                string SQLstring3 = "UPDATE gongsi set zuida=?,xitongshijian=?";
                string shijian = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                myConn.Open();
                OleDbCommand myCommand3 = new OleDbCommand(SQLstring3, myConn);
                myCommand3.Parameters.AddWithValue("@zuida", liuli.ToString());
                myCommand3.Parameters.AddWithValue("@xitongshijian", shijian);
                // main.xitongshijian is taken from a second DateTime.Now call, so it can differ
                // slightly from the value stored in the table.
                Form1denglu.main.xitongshijian = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                myCommand3.ExecuteNonQuery();
                myConn.Close();
                // Example: counter 42 gives today's date, a space and 0000042. Any failure is
                // swallowed by the empty catch, which leaves both boxes unchanged, and the finally
                // block closes both connections.
                serialNumberBox.Text = DateTime.Now.ToString("yyyy-MM-dd ") + liuli.ToString().PadLeft(7, '0');

                // Under the "ziding" rule the custom number is zidingliushui, a space and the
                // padded counter. Otherwise it copies the date-based serial.
                if (Form1denglu.main.liushuiguize == "ziding")
                {
                    zidingliushui.Text = Form1denglu.main.zidingliushui + " " + liuli.ToString().PadLeft(7, '0');
                }
                else
                {
                    zidingliushui.Text = serialNumberBox.Text;
                }
            }
            catch { }
            finally
            {
                myConn1.Close();
                myConn.Close();
            }
        }
        #region 点击事件
        private void comboBox2_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            try
            {
                string fff = "";
                chehao form = new chehao();
                form.Location = this.Location;

                // The dialog hands back its selection through the ref string fff.
                form.ShowDialog(this, ref fff);


                // For two or more characters, only the first two are used: the first goes to
                // chehaoBox and the second to textBox3. Example: "ab9" gives "a" and "b", and the
                // "9" is dropped.
                if (fff.Length > 1)
                {
                    string shuchu1 = fff[0].ToString();

                    chehaoBox.Text = shuchu1;
                    string shuchu2 = fff[1].ToString();
                    textBox3.Text = shuchu2;
                }
                else
                {
                    string shuchu1 = fff;
                    chehaoBox.Text = shuchu1;
                    // For one or zero characters, textBox3 is prefilled with zimu only when the
                    // choice equals chehaoshengfen. Otherwise it is cleared.
                    if (fff == Form1denglu.main.chehaoshengfen)
                    {
                        textBox3.Text = Form1denglu.main.zimu;
                    }
                    else
                    {
                        textBox3.Text = "";
                    }
                }


                textBox3.Focus();
                // Moves the caret one position past where it was, after the prefilled text.
                textBox3.SelectionStart = textBox3.SelectionStart + 1;
            }
            catch
            {
                // On any exception chehaoBox falls back to the trimmed chehaoshengfen, and
                // textBox3 is left as it was.
                chehaoBox.Text = Form1denglu.main.chehaoshengfen.Trim();
                textBox3.Focus();
                textBox3.SelectionStart = textBox3.SelectionStart + 1;
            }
        }
        #endregion


    }

}
