/*
 * Works out the fee for the current weighing, rewrites the charged amount according to the
 * configured rounding mode, and manages serial numbers and price lookups against the database.
 * shoufei reads the weight and the global settings on Form1denglu.main, puts the full amount in
 * label39 and the charged amount in textBox9, and then calls ApplyRoundingAndDiscount, which may
 * change textBox9 and writes a summary into the window title. button4_Click shows the next serial
 * number from gongsi.zuida without storing it, while chanshengliushuihao increments that number
 * and writes it back. chexingjiance, guigedanjia and pinmdanjiashoufei load a fixed amount or a
 * unit price from the guige or pinming tables, and the last two then call shoufeipanduan. Every
 * database helper opens its own connection per call and swallows exceptions, so a failed query
 * just skips the update it would have made.
 */
using System;
using System.Management;
using System.Linq;
using System.Data.OleDb;
using System.Windows.Forms;
using System.Net.Sockets;

namespace JALBELIO
{
    public partial class WeighingForm : ImeForm
    {
        /// <summary>
        /// Calls queding first. When the shipin setting is "1", it picks a serial number for the
        /// captured images and calls zhuatupian. A new preview number is used when no serial exists
        /// yet, when the serial contains "预存", or when the pre-entered-tare case applies. In every
        /// other case the existing serial is reused.
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {
            queding();
            if (Form1denglu.main.shipin == "1")
            {
                label44.Text = "";
                // This is true only when pre-entered tare is enabled, label23 holds a non-zero
                // number and no serial exists yet. If label23 is not a number, the empty catch
                // below leaves it false.
                bool yucun_lin = false;
                try
                {
                    if (Form1denglu.main.qiyongshurupizhong =="1"
                        && label23.Text.Trim().Length > 0 && double.Parse(label23.Text.Trim()) != 0
                    && SerialNoLabel.Text.Trim().Length == 0)
                    {
                        yucun_lin = true;
                    }
                }
                catch { }
                // label44 was cleared above, so if the lookup below fails the capture receives an
                // empty serial.
                if (SerialNoLabel.Text.Trim().Length == 0 || SerialNoLabel.Text.Contains("预存")|| yucun_lin)
                {
                    OleDbConnection SL9 = new OleDbConnection(Form1denglu.main.SQL);
                    try
                    {

                        string SZ9 = "select zuida from gongsi";
                        OleDbCommand OM9 = new OleDbCommand(SZ9, SL9);
                        SL9.Open();
                        // This is only a preview, because the incremented value is not written
                        // back. For example, a stored zuida of 41 shows as the current date
                        // followed by 0000042. That matches what chanshengliushuihao would assign,
                        // except that chanshengliushuihao wraps to 0 above 9999998 and this code
                        // does not.
                        int s9 = (int)OM9.ExecuteScalar();

                        s9 = s9 + 1;
                        SL9.Close();
                        label44.Text = DateTime.Now.ToString("yyyy-MM-dd ") + s9.ToString().PadLeft(7, '0');

                    }
                    catch
                    {
                    }
                    finally
                    {
                        SL9.Close();
                    }
                }
                else
                {
                    label44.Text = SerialNoLabel.Text.Trim();
                }
                // The plate is the content of chehaoBox joined directly to textBox3, with no
                // separator.
                string chehao1 = chehaoBox.Text.Trim() + textBox3.Text.Trim();
                // When maopi is "mz", the capture is tagged "mao" and uses textBox8. Otherwise it
                // is tagged "pi" and uses textBox1. The same tag is stored in maopibangfei.
                if (maopi == "mz")
                {
                    Form1denglu.main.zhuatupian("mao", label44.Text, chehao1, textBox8.Text);
                    Form1denglu.main.maopibangfei = "mao";
                }
                else
                {
                    Form1denglu.main.zhuatupian("pi", label44.Text, chehao1, textBox1.Text);
                    Form1denglu.main.maopibangfei = "pi";
                }
            }
        }
  
        /// <summary>
        /// yyy is the weight in the display unit. renqing is the number format for amounts: "f0",
        /// "f1" or "f2", chosen by jinexiaoshuwei. qqq divides the weight into the unit the fee is
        /// charged in.
        /// </summary>
        private void shoufei(double yyy)
        {
            string renqing = "f0";
            if (Form1denglu.main.jinexiaoshuwei == "1")
            {
                renqing = "f1";
            }
            else if (Form1denglu.main.jinexiaoshuwei == "2")
            {
                renqing = "f2";
            }
            // When weight is shown in kg but charged per ton, qqq is 1000, so 12500 kg becomes
            // 12.5 charging units. For any other kgdun value qqq stays 1.
            double qqq = 1;
            if (Form1denglu.main.kgdun == "kg")
            {
                if (Form1denglu.main.kgdunshoufei == "kg")
                {
                    qqq = 1;
                }
                else
                {
                    qqq = 1000;
                }
            }
            else if (Form1denglu.main.kgdun == "吨")
            {
                qqq = 1;
            }
            // The branches are checked in this order: a fixed amount for the vehicle type, then
            // the "代*磅*收*费" spec with tiered bands, then unit pricing, then the kaiqishoufei
            // modes. The first one that applies sets the fee.
            if (Form1denglu.main.qiyongchexing == "1" && comboBox4.Text.Trim().Length > 0 && chexingjine > 0 && comboBox4.Text.Trim() != "代*磅*收*费")
            {
                // In the vehicle-type branch the unit price is zeroed and the fee is the looked-up
                // chexingjine. label39 is left unchanged and ApplyRoundingAndDiscount is not
                // called.
                textBox4.Text = "0";
                textBox9.Text = chexingjine.ToString();
            }
            else
            {
                if (comboBox4.Text.Trim() == "代*磅*收*费")
                {
                    // The unit price box shows bilishoufei. Clearing chexingjine and chexingjianse
                    // undoes any earlier vehicle-type lookup.
                    textBox4.Text = Form1denglu.main.bilishoufei.ToString();
                    chexingjine = 0.0;
                    chexingjianse = false;
                    // The bands are tested top to bottom and the first range containing the weight
                    // wins, so overlapping bands resolve by this order. Both ends of each band are
                    // inclusive. The baodi settings must parse as numbers, because shoufei has no
                    // catch. A weight outside every band is charged weight times bilishoufei; for
                    // example, 8 units at a rate of 5 gives "40" with f0.
                    double gggg = double.Parse(yyy.ToString()) / qqq;
                    if(gggg >= double.Parse(Form1denglu.main.baodi11) && gggg <= double.Parse(Form1denglu.main.baodi12))
                    {
                        textBox9.Text = Form1denglu.main.baodifei1;
                    }
                    else if (gggg >= double.Parse(Form1denglu.main.baodi21) && gggg <= double.Parse(Form1denglu.main.baodi22))
                    {
                        textBox9.Text = Form1denglu.main.baodifei2;
                    }else if (gggg >= Form1denglu.main.fenduan7 && gggg <= Form1denglu.main.fenduan9)
                    {
                        textBox9.Text = Form1denglu.main.qian2.ToString();
                    }
                    else if (gggg >= Form1denglu.main.fenduan11 && gggg <= Form1denglu.main.fenduan13)
                    {
                        textBox9.Text = Form1denglu.main.qian3.ToString();
                    }
                    else if (gggg >= Form1denglu.main.fenduan15 && gggg <= Form1denglu.main.fenduan17)
                    {
                        textBox9.Text = Form1denglu.main.qian55.ToString();
                    }
                    else if (gggg >= Form1denglu.main.fenduan19 && gggg <= Form1denglu.main.fenduan21)
                    {
                        textBox9.Text = Form1denglu.main.qian66.ToString();
                    }
                    else
                    {
                        double yxxx = gggg * Form1denglu.main.bilishoufei;
                        textBox9.Text =yxxx.ToString(renqing);
                    }
                    // label39 mirrors the charged amount here. For this spec,
                    // ApplyRoundingAndDiscount only rewrites the title and does not round.
                    label39.Text = (textBox9.Text.Trim());
                    ApplyRoundingAndDiscount(yyy);
                }
                else
                {
                    // When zhijiedanjia is "1", textBox4 is taken as the total amount, not a
                    // per-unit price. If textBox4 is empty, or in the other case holds zero or
                    // less, nothing is written and textBox9 and label39 keep their earlier values.
                    if (Form1denglu.main.qiyongdanjia == "1")
                    {
                        if (Form1denglu.main.zhijiedanjia == "1" && textBox4.Text.Trim().Length > 0)
                        {
                            // Formatting with f2 and removing ".00" gives whole amounts without
                            // decimals but keeps other decimals: 10.00 shows as "10", while 12.50
                            // stays "12.50".
                            label39.Text = double.Parse(textBox4.Text.Trim()).ToString("f2").Replace(".00", "");
                            textBox9.Text = double.Parse(textBox4.Text.Trim()).ToString(renqing);
                        }
                        else if (Form1denglu.main.zhijiedanjia != "1" && textBox4.Text.Trim().Length > 0 && textBox4.Text.Trim().Length > 0 && double.Parse(textBox4.Text.Trim()) > 0)
                        {
                            // When jiluG is "1", the quantity comes from textBox12 instead of the
                            // weight. For example, 4 × 2.5 gives "10" in both label39 and
                            // textBox9.
                            if (Form1denglu.main.jiluG == "1")
                            {
                                if (textBox12.Text.Trim().Length > 0 && double.Parse(textBox12.Text.Trim()) > 0)
                                {
                                    double jessss = double.Parse(textBox12.Text.Trim()) * double.Parse(textBox4.Text.Trim());
                                    label39.Text = jessss.ToString("f2").Replace(".00", "");
                                    textBox9.Text = jessss.ToString(renqing);
                                }
                                else
                                {
                                    // An empty or non-positive textBox12 gives a zero fee, so
                                    // ApplyRoundingAndDiscount leaves it alone.
                                    textBox9.Text ="0";
                                }
                            }
                            else
                            {

                                double jes2 = (double.Parse(yyy.ToString()) / qqq) * double.Parse(textBox4.Text.Trim());
                                label39.Text = jes2.ToString("f2").Replace(".00", "");
                                textBox9.Text = jes2.ToString(renqing);
                            }
                        }
                    }
                    else
                    {
                        if (Form1denglu.main.kaiqishoufei.Equals("1"))
                        {
                            // This mode is weight times rate, with a minimum charge. Any result of
                            // 1 or less is raised to the rate itself, so 0.1 units at a rate of 5
                            // (0.5) is charged as 5.
                            double jes1 = (double.Parse(yyy.ToString()) / qqq) * Form1denglu.main.bilishoufei;
                            //额外处理费用
                            if (jes1 <= 1)
                            {
                                jes1 = Form1denglu.main.bilishoufei;
                            }

                            label39.Text = jes1.ToString("f2").Replace(".00", "");
                            textBox9.Text = jes1.ToString(renqing);
                        }
                        else if (Form1denglu.main.kaiqishoufei.Equals("2"))
                        {
                            // This follows the same band order as mode "3", except that the first
                            // band has no lower bound. Any weight up to baodi12, zero included,
                            // gets baodifei1.
                            double sss = double.Parse(yyy.ToString()) / qqq;
                            if (sss <= double.Parse(Form1denglu.main.baodi12))
                            {
                                textBox9.Text = Form1denglu.main.baodifei1;
                            }
                            else if (sss >= double.Parse(Form1denglu.main.baodi21) && sss <= double.Parse(Form1denglu.main.baodi22))
                            {
                                textBox9.Text = Form1denglu.main.baodifei2;
                            }
                            else if (sss >= Form1denglu.main.fenduan7 && sss <= Form1denglu.main.fenduan9)
                            {
                                textBox9.Text = Form1denglu.main.qian2.ToString();
                            }
                            else if (sss >= Form1denglu.main.fenduan11 && sss <= Form1denglu.main.fenduan13)
                            {
                                textBox9.Text = Form1denglu.main.qian3.ToString();
                            }
                            else if (sss >= Form1denglu.main.fenduan15 && sss <= Form1denglu.main.fenduan17)
                            {
                                textBox9.Text = Form1denglu.main.qian55.ToString();
                            }
                            else if (sss >= Form1denglu.main.fenduan19 && sss <= Form1denglu.main.fenduan21)
                            {
                                textBox9.Text = Form1denglu.main.qian66.ToString();
                            }
                            else
                            {
                                double yxxx = sss * Form1denglu.main.bilishoufei;
                                textBox9.Text = yxxx.ToString(renqing);
                            }
                            label39.Text = textBox9.Text.Trim();
                        }
                        else if (Form1denglu.main.kaiqishoufei.Equals("3"))
                        {
                            double ss = double.Parse(yyy.ToString()) / qqq;
                            if (ss >= double.Parse(Form1denglu.main.baodi11) && ss <= double.Parse(Form1denglu.main.baodi12))
                            {
                                textBox9.Text = Form1denglu.main.baodifei1;
                            }
                            else if (ss >= double.Parse(Form1denglu.main.baodi21) && ss <= double.Parse(Form1denglu.main.baodi22))
                            {
                                textBox9.Text = Form1denglu.main.baodifei2;
                            }
                            else if (ss >= Form1denglu.main.fenduan7 && ss <= Form1denglu.main.fenduan9)
                            {
                                textBox9.Text = Form1denglu.main.qian2.ToString();
                            }
                            else if (ss >= Form1denglu.main.fenduan11 && ss <= Form1denglu.main.fenduan13)
                            {
                                textBox9.Text = Form1denglu.main.qian3.ToString();
                            }
                            else if (ss >= Form1denglu.main.fenduan15 && ss <= Form1denglu.main.fenduan17)
                            {
                                textBox9.Text = Form1denglu.main.qian55.ToString();
                            }
                            else if (ss >= Form1denglu.main.fenduan19 && ss <= Form1denglu.main.fenduan21)
                            {
                                textBox9.Text = Form1denglu.main.qian66.ToString();
                            }
                            else
                            {
                                double yxxx = ss * Form1denglu.main.bilishoufei;
                                textBox9.Text = yxxx.ToString(renqing);
                            }
                            label39.Text = textBox9.Text.Trim();



                        }
                        else
                        {
                            // An unknown mode charges nothing. The zero fails the positive check
                            // in ApplyRoundingAndDiscount, so the title stays as it is.
                            textBox9.Text = "0";
                            label39.Text = "0";
                        }

                    }
                    ApplyRoundingAndDiscount(yyy);
                }
            }

        }
        /// <summary>
        /// Returns the position of the first "." in the string, or -1 if there is none. The
        /// rounding modes below use that -1 to go to their catch branches.
        /// </summary>
        public int konggedian(string sss)
        {
            return sss.IndexOf(".");
        }
        /// <summary>
        /// Acts only when textBox9 holds a positive amount. weishu is the last digit of label39
        /// after formatting it to jinexiaoshuwei decimals; for example, 123.4 with jinexiaoshuwei
        /// "0" gives "123", so weishu is "3". The modes then rewrite textBox9 and put the
        /// receivable amount and the charged amount into the window title. textBox9 must parse as a
        /// number, because the first check here has no catch.
        /// </summary>
        private void ApplyRoundingAndDiscount(double yyyy)
        {
            if (double.Parse(textBox9.Text.Trim()) > 0)
            {
                if (comboBox4.Text.Trim() == "代*磅*收*费")
                {
                    if (this.Text.Contains("毛重"))
                    {
                        this.Text = "毛重   对外代磅营业模式 采用了分段收费";
                    }
                    else
                    {
                        this.Text = "皮重   对外代磅营业模式 采用了分段收费";
                    }
                }
                else
                {
                    string sss1 = double.Parse(label39.Text).ToString("f" + Form1denglu.main.jinexiaoshuwei);
                    string weishu = sss1.Substring(sss1.Length - 1);
                    // Mode "2" drops the decimals and then sets the units digit to 0, so "137.5"
                    // becomes "130". With no "." the Substring call throws, and the catch replaces
                    // the last character of the whole text instead, so "137" also becomes "130".
                    if (Form1denglu.main.renqing == "2")
                    {
                        this.Text = "应收款:" + label39.Text + "  金额取整后实收:";
                        try
                        {
                            string sss1_ = textBox9.Text.Trim().Substring(0, konggedian(textBox9.Text.Trim()));
                            textBox9.Text = sss1_.Substring(0, sss1_.Length - 1) + "0";
                        }
                        catch
                        {
                            textBox9.Text = textBox9.Text.Substring(0, textBox9.Text.Length - 1) + "0";
                        }
                        this.Text += textBox9.Text;
                    }
                    else if (Form1denglu.main.renqing == "4")
                    {
                        // Mode "4" rounds the last shown digit to the nearest ten of that step. A
                        // last digit of 5 to 9 adds (10 − digit) steps, so 127 with f0 becomes
                        // 130. A lower digit is replaced by 0, so "123" becomes "120". The step is
                        // 1, 0.1 or 0.01, matching jinexiaoshuwei.
                        this.Text = "应收款:" + label39.Text + " 尾数四舍五入后实收:";
                        if (double.Parse(weishu) >= 5)
                        {
                            string renqing = "0";
                            double ssssss = 1;
                            try
                            {
                                renqing = double.Parse(label39.Text).ToString("f" + Form1denglu.main.jinexiaoshuwei);
                            }
                            catch { }
                            if (Form1denglu.main.jinexiaoshuwei == "0")
                            {
                                ssssss = 1;
                            }
                            else if (Form1denglu.main.jinexiaoshuwei == "1")
                            {
                                ssssss = 0.1;
                            }
                            else if (Form1denglu.main.jinexiaoshuwei == "2")
                            {
                                ssssss = 0.01;
                            }
                            else
                            {
                                ssssss = 1;
                            }
                            if (weishu == "5")
                            {
                                textBox9.Text = (double.Parse(renqing) + 5 * ssssss).ToString();
                            }
                            else if (weishu == "6")
                            {
                                textBox9.Text = (double.Parse(renqing) + 4 * ssssss).ToString();
                            }
                            else if (weishu == "7")
                            {
                                textBox9.Text = (double.Parse(renqing) + 3 * ssssss).ToString();
                            }
                            else if (weishu == "8")
                            {
                                textBox9.Text = (double.Parse(renqing) + 2 * ssssss).ToString();
                            }
                            else if (weishu == "9")
                            {
                                textBox9.Text = (double.Parse(renqing) + 1 * ssssss).ToString();
                            }
                        }
                        else
                        {
                            try
                            {
                                string renqing = double.Parse(label39.Text).ToString("f" + Form1denglu.main.jinexiaoshuwei);
                                textBox9.Text = renqing.Substring(0, renqing.Length - 1) + "0";
                            }
                            catch { }
                        }
                        this.Text += textBox9.Text;
                    }
                    else if (Form1denglu.main.renqing == "3")
                    {
                        // Mode "3" keeps only the whole part, so "137.5" becomes "137". With no
                        // "." the Substring call throws, and the catch leaves the text as it was.
                        this.Text = "应收款:" + label39.Text + " 舍去小数后实收:";
                        try
                        {
                            string sss1_ = textBox9.Text.Trim().Substring(0, konggedian(textBox9.Text.Trim()));
                            textBox9.Text = sss1_.Substring(0, sss1_.Length);
                        }
                        catch
                        {
                            textBox9.Text = textBox9.Text.Substring(0, textBox9.Text.Length);
                        }
                        this.Text += textBox9.Text;
                    }
                    // This starts a new if, not another else-if. So when renqing is "2", "3" or
                    // "4" and renqing11 is "1", the renqing11 branch also runs afterwards. It uses
                    // the weishu computed before the earlier change and rewrites the title again.
                    if (Form1denglu.main.renqing == "1")
                    {
                        // Mode "1": a last digit of 5 or more turns the charged amount's last
                        // character into "5", so "127" becomes "125". A lower digit turns it into
                        // "0", so "123" becomes "120".
                        double zhen = double.Parse(weishu);
                        if (zhen - 5 >= 0)
                        {
                            if (this.Text.Contains("毛重"))
                            {
                                this.Text = "毛重  应收款:" + label39.Text + "  找零折扣后实收:";
                            }
                            else
                            {
                                this.Text = "皮重   应收款:" + label39.Text + "  找零折扣后实收:";
                            }
                            try
                            {
                                textBox9.Text = textBox9.Text.Trim().Substring(0, textBox9.Text.Trim().Length - 1) + "5";
                            }
                            catch { }
                            this.Text += textBox9.Text;
                            if (comboBox4.Text.Trim() == "代*磅*收*费")
                            {
                                this.Text += " 代磅收费模式";

                            }
                        }
                        else
                        {
                            // With a low last digit and a charged amount under 10, this returns
                            // early, leaving both textBox9 and the title unchanged. weishu is a
                            // single formatted digit, so the "." test does not stop this early
                            // return.
                            if (zhen < 5 && !weishu.Contains(".") && double.Parse(textBox9.Text.Trim()) < 10)
                            {
                                return;
                            }
                            if (this.Text.Contains("毛重"))
                            {
                                this.Text = "毛重  应收款:" + label39.Text + "  找零折扣后实收:";
                            }
                            else
                            {
                                this.Text = "皮重   应收款:" + label39.Text + "  找零折扣后实收:";
                            }
                            try
                            {
                                textBox9.Text = textBox9.Text.Trim().Substring(0, textBox9.Text.Trim().Length - 1) + "0";
                            }
                            catch { }
                            this.Text += textBox9.Text;
                            if (comboBox4.Text.Trim() == "代*磅*收*费")
                            {
                                this.Text += " 代磅收费模式";

                            }
                        }
                    }
                    else if (Form1denglu.main.renqing11 == "1")
                    {
                        // The renqing11 mode sorts the last digit into three groups. A digit of 0
                        // to 2 is rounded down to 0 ("122" becomes "120"). A digit of 3 to 7
                        // becomes 5 ("124" becomes "125"). A digit of 8 or 9 rounds up to the next
                        // ten ("128" becomes "130").
                        double zhen = double.Parse(weishu);
                        if (zhen <= 2)
                        {
                            if (this.Text.Contains("毛重"))
                            {
                                this.Text = "毛重  应收款:" + label39.Text + "  找零折扣后实收:";
                            }
                            else
                            {
                                this.Text = "皮重  应收款:" + label39.Text + "  找零折扣后实收:";
                            }
                            string renqing = "0";
                            try
                            {
                                // The amount is not rewritten when textBox9 already contains ".0"
                                // with one decimal or ".00" with two.
                                if (!(Form1denglu.main.jinexiaoshuwei == "1") || !textBox9.Text.Contains(".0"))
                                {
                                    if (!(Form1denglu.main.jinexiaoshuwei == "2") || !textBox9.Text.Contains(".00"))
                                    {
                                        renqing = double.Parse(label39.Text).ToString("f" + Form1denglu.main.jinexiaoshuwei);
                                        textBox9.Text = renqing.Substring(0, renqing.Length - 1) + "0";
                                    }
                                }
                            }
                            catch { }
                            this.Text += textBox9.Text;
                            if (comboBox4.Text.Trim() == "代*磅*收*费")
                            {
                                this.Text += " 代磅收费模式";

                            }
                        }
                        else if (zhen >= 3 && zhen <= 7)
                        {
                            if (this.Text.Contains("毛重"))
                            {
                                this.Text = "毛重  应收款:" + label39.Text + "  找零折扣后实收:";
                            }
                            else
                            {
                                this.Text = "皮重   应收款:" + label39.Text + "  找零折扣后实收:";
                            }
                            string renqing = "0";
                            try
                            {
                                renqing = double.Parse(label39.Text).ToString("f" + Form1denglu.main.jinexiaoshuwei);
                                textBox9.Text = renqing.Substring(0, renqing.Length - 1) + "5";
                            }
                            catch { }
                            this.Text += textBox9.Text;
                            if (comboBox4.Text.Trim() == "代*磅*收*费")
                            {
                                this.Text += " 代磅收费模式";

                            }
                        }
                        else
                        {
                            if (this.Text.Contains("毛重"))
                            {
                                this.Text = "毛重  应收款:" + label39.Text + "  找零折扣后实收:";
                            }
                            else
                            {
                                this.Text = "皮重   应收款:" + label39.Text + "  找零折扣后实收:";
                            }
                            string renqing2 = "0";
                            double zhen2 = 1;
                            try
                            {

                                renqing2 = double.Parse(label39.Text).ToString("f" + Form1denglu.main.jinexiaoshuwei);

                            }
                            catch { }

                            if (Form1denglu.main.jinexiaoshuwei == "0")
                            {
                                zhen2 = 1;
                            }
                            else if (Form1denglu.main.jinexiaoshuwei == "1")
                            {
                                zhen2 = 0.1;
                            }
                            else if (Form1denglu.main.jinexiaoshuwei == "2")
                            {

                                zhen2 = 0.01;
                            }
                            else
                            {
                                zhen2 = 1;
                            }
                            // Only 8 and 9 can reach this branch, so textBox9 is set whenever the
                            // label39 formatting above succeeded. If that formatting failed,
                            // renqing2 stays "0" and the result is just the added steps.
                            if (weishu == "8")
                            {
                                textBox9.Text = (double.Parse(renqing2) + zhen2 * 2).ToString();
                            }
                            else if (weishu == "9")
                            {
                                textBox9.Text = (double.Parse(renqing2) + zhen2).ToString();
                            }

                            this.Text += textBox9.Text;
                            if (comboBox4.Text.Trim() == "代*磅*收*费")
                            {
                                this.Text += " 代磅收费模式";

                            }
                        }
                    }
                }



            }

        }
        /// <summary>
        /// Opens the plate-prefix picker at the form's position and gets the chosen text through
        /// the ref argument. With two or more characters, the first goes to chehaoBox and the
        /// second to textBox3, and the rest is dropped. A single choice that equals chehaoshengfen
        /// fills textBox3 with zimu; any other single choice clears it.
        /// </summary>
        private void comboBox2_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                string chehaoText = "";
                chehao c = new chehao();

                c.Location = this.Location;
                c.ShowDialog(this, ref chehaoText);
                if (chehaoText.Length > 1)
                {
                    chehaoBox.Text = chehaoText[0].ToString();
                    textBox3.Text = chehaoText[1].ToString();
                }
                else
                {
                    chehaoBox.Text = chehaoText;
                    if (chehaoText == Form1denglu.main.chehaoshengfen)
                    {
                        textBox3.Text = Form1denglu.main.zimu;
                    }
                    else
                    {
                        textBox3.Text = "";
                    }
                }
                textBox3.Focus();
                textBox3.SelectionStart = textBox3.SelectionStart + 1;
            }
            catch
            {
                // If the picker throws, chehaoBox falls back to the configured chehaoshengfen.
                chehaoBox.Text = Form1denglu.main.chehaoshengfen.Trim();
                textBox3.Focus();
                textBox3.SelectionStart = textBox3.SelectionStart + 1;
            }
        }

        /// <summary>
        /// Returns the position of the first space, or -1 if there is none.
        /// </summary>
        public int kongge(string sss)
        {
            return sss.IndexOf(" ");
        }

        /// <summary>
        /// Assigns the next serial number by reading gongsi.zuida, adding 1, and writing it back
        /// along with the current time. The read and the write are separate statements on two
        /// connections, and SL9 is closed before SL99 opens.
        /// </summary>
        private void chanshengliushuihao()
        {
            OleDbConnection SL9 = new OleDbConnection(Form1denglu.main.SQL);
            OleDbConnection SL99 = new OleDbConnection(Form1denglu.main.SQL);
            try
            {

                string SZ9 = "select zuida from gongsi  ";
                OleDbCommand OM9 = new OleDbCommand(SZ9, SL9);
                SL9.Open();
                int s9 = (int)OM9.ExecuteScalar();

                s9 = s9 + 1;
                // This wrap keeps the number within 7 digits. 9999999 is still allowed, and the
                // next value after it is 0.
                if (s9 > 9999998)
                {
                    s9 = 0;
                }
                SL9.Close();
                // The UPDATE has no WHERE clause, so every row of gongsi gets the new zuida and
                // xitongshijian.
                string SZ99 = "UPDATE gongsi set zuida='" + s9.ToString()
                    + "',xitongshijian='" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")  + "'";
                SL99.Open();
                OleDbCommand OM99 = new OleDbCommand(SZ99, SL99);
                // The in-memory xitongshijian is set before the UPDATE runs, so it changes even if
                // the write then fails.
                Form1denglu.main.xitongshijian = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                OM99.ExecuteNonQuery();
                SL99.Close();
                // If zuida was 41, the serial is the current date, a space and 0000042.
                SerialNoLabel.Text = DateTime.Now.ToString("yyyy-MM-dd ") + s9.ToString().PadLeft(7, '0');
                // When liushuiguize is "ziding", the custom serial is the zidingliushui prefix, a
                // space and the same 7-digit number. Otherwise it copies SerialNoLabel.
                if (Form1denglu.main.liushuiguize == "ziding")
                {
                    zidingliushui.Text = Form1denglu.main.zidingliushui + " " + s9.ToString().PadLeft(7, '0');
                }
                else
                {
                    zidingliushui.Text = SerialNoLabel.Text;
                }
            }
            catch
            {
            }
            finally
            {
                SL9.Close();
                SL99.Close();
            }
        }

        /// <summary>
        /// 记下保存时间：完成或改存已有磅单后，把当前时间写入 gongsi.baocunshijian。
        /// </summary>
        private void gengxinbaocunshijian()
        {
            // The value is passed as a parameter. With no WHERE clause, every row of gongsi is
            // updated.
            OleDbConnection conn = new OleDbConnection(Form1denglu.main.SQL);
            try
            {
                OleDbCommand cmd = new OleDbCommand("UPDATE gongsi set baocunshijian=?", conn);
                cmd.Parameters.AddWithValue("?", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                conn.Open();
                cmd.ExecuteNonQuery();
            }
            catch
            {
            }
            finally
            {
                conn.Close();
            }
        }

        /// <summary>
        /// 车型检测：启用车型时，车型即规格（comboBox4），其金额取 guige 表的 jine 放入 chexingjine，并记为已检测。
        /// </summary>
        private void chexingjiance()
        {
            // chexingjine is reset to 0 first, so an empty spec, a missing row or a failed query
            // leaves it at 0. shoufei's vehicle-type branch needs a value above 0, so it is then
            // skipped. chexingjianse is set to true in each of these cases.
            if (Form1denglu.main.qiyongchexing == "1")
            {
                chexingjine = 0;
                if (comboBox4.Text.Trim().Length > 0 && comboBox4.Text.Trim() != "代*磅*收*费")
                {
                    OleDbConnection conn = new OleDbConnection(Form1denglu.main.SQL);
                    try
                    {
                        OleDbCommand cmd = new OleDbCommand("select jine from guige where name=?", conn);
                        cmd.Parameters.AddWithValue("?", comboBox4.Text.Trim());
                        conn.Open();
                        OleDbDataReader dr = cmd.ExecuteReader();
                        // If several guige rows share the name, the last row read wins. A jine
                        // that does not parse throws into the empty catch, leaving 0.
                        while (dr.Read())
                        {
                            chexingjine = double.Parse(dr.GetValue(0).ToString());
                        }
                        dr.Close();
                    }
                    catch
                    {
                    }
                    finally
                    {
                        conn.Close();
                    }
                }
                chexingjianse = true;
            }
        }

        /// <summary>
        /// 按规格定价（zhijiedanjia "3"）：取 guige 表该规格的单价放入 textBox4，再重算费用。
        /// </summary>
        private void guigedanjia()
        {
            // When no guige row matches or the query fails, textBox4 keeps its earlier value.
            // shoufeipanduan runs in every case, so the fee is recalculated either way.
            OleDbConnection conn = new OleDbConnection(Form1denglu.main.SQL);
            try
            {
                OleDbCommand cmd = new OleDbCommand("select danjia from guige where name=?", conn);
                cmd.Parameters.AddWithValue("?", comboBox4.Text.Trim());
                conn.Open();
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
                conn.Close();
            }
            shoufeipanduan();
        }

        /// <summary>
        /// 按品名定价（zhijiedanjia "2"）：取 pinming 表当前品名的单价放入 textBox4，再重算费用。
        /// </summary>
        private void pinmdanjiashoufei()
        {
            // Looks up the unit price by the product name in comboBox2, and the last matching row
            // wins. As in guigedanjia, shoufeipanduan runs whether or not textBox4 was changed.
            OleDbConnection conn = new OleDbConnection(Form1denglu.main.SQL);
            try
            {
                OleDbCommand cmd = new OleDbCommand("select pinmingdanjia from pinming where pinmingname=?", conn);
                cmd.Parameters.AddWithValue("?", comboBox2.Text.Trim());
                conn.Open();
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
                conn.Close();
            }
            shoufeipanduan();
        }

    }
}
