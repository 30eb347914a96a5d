/*
 * Records a weighing ticket by hand. The operator can pick an unfinished gross or tare ticket from
 * the record dialogs, and its fields are filled in from the chengzhong table. Net weight,
 * deduction and fee are recomputed as the boxes change, and required fields are checked before the
 * work passes to baocunhanshu. The fields maopibb, ycxinxi, zhongliang and shijikouliang carry
 * what was loaded or computed from the handlers to the save path. Helpers take the next
 * transaction number from gongsi.zuida, insert a full record for a preset tare, and deduct a
 * unit's prepayment in Danwei and yucunkuan, each opening its own OleDbConnection and closing it
 * in finally.
 */
using System;
using System.Data.OleDb;
using System.Drawing;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;

namespace JALBELIO
{
    public partial class Shougongludan : ImeForm
    {
        /// <summary>
        /// qichushijian：待磅记录保留的天数，打开毛重、皮重记录时取负数作为清除的日期偏移（与称重窗口相同）
        /// </summary>
        public Shougongludan(int qichushijian)
        {
            // Stored before InitializeComponent and later negated for the record dialogs, so a
            // value of 3 reaches them as -3.
            this.qichushijian = qichushijian;
            InitializeComponent();
        }

        private int qichushijian;
        /// <summary>"mao"：补全从毛重记录选中的单据；"pi"：补全从皮重记录选中的单据；"yuzhi"：选中的是预置皮重；""：新录一单</summary>
        private string maopibb = "";
        private string pzyichang = "0";
        private string ycxinxi = "";
        /// <summary>
        /// Filled only by duqujilu from the yichangxinxi column of the selected ticket; stays empty
        /// for a new ticket.
        /// </summary>
        private string yucunliushui = "0";
        /// <summary>
        /// Reset to "0" at the start of every shizhong run, then set to the per-item weight read
        /// from lingkoujiegou when the multiply formula applies.
        /// </summary>
        private string zhongliang = "0";
        /// <summary>
        /// Formatted total deduction from the last shizhong run, including the second percentage
        /// deduction.
        /// </summary>
        private string shijikouliang = "0";
        /// <summary>
        /// Passed to yulan.dayin as text when printing.
        /// </summary>
        private double dayincishu = 0;

        /// <summary>本窗口打开的当日净重、毛重记录、皮重记录窗口（打印后由 yulan 刷新）</summary>
        public Jingzhong jingz;
        /// <summary>
        /// A new instance is created on every click of the matching button, so each field refers to
        /// the last dialog opened.
        /// </summary>
        public GrossWeightRecordForm maozhongji;
        public pizhongjilu pizhongji;

        #region 系统日期格式
        // 原为 kernel32 的 GetSystemDefaultLCID/SetLocaleInfo；这里把日期、时间格式设在本程序线程的区域设置上
        private const int LOCALE_SSHORTDATE = 0x1F;
        /// <summary>
        /// The three constants select which DateTimeFormat pattern SetLocaleInfo replaces; any
        /// other value changes nothing.
        /// </summary>
        private const int LOCALE_SLONGDATE = 0x20;
        private const int LOCALE_STIME = 0x1003;

        /// <summary>
        /// Reads the LCID of the current thread's culture, not a machine-wide setting.
        /// </summary>
        private static int GetSystemDefaultLCID()
        {
            return Thread.CurrentThread.CurrentCulture.LCID;
        }

        /// <summary>
        /// The culture is cloned because CurrentCulture can be read-only and setting a pattern on
        /// it would throw. The Locale argument is ignored and the result is always 1. The change
        /// affects only the calling thread.
        /// </summary>
        private static int SetLocaleInfo(int Locale, int LCType, string lpLCData)
        {
            CultureInfo wenhua = (CultureInfo)Thread.CurrentThread.CurrentCulture.Clone();
            if (LCType == LOCALE_SSHORTDATE) wenhua.DateTimeFormat.ShortDatePattern = lpLCData;
            else if (LCType == LOCALE_SLONGDATE) wenhua.DateTimeFormat.LongDatePattern = lpLCData;
            else if (LCType == LOCALE_STIME) wenhua.DateTimeFormat.LongTimePattern = lpLCData;
            Thread.CurrentThread.CurrentCulture = wenhua;
            return 1;
        }
        #endregion

        //保存：设置要求必填的项目为空时不保存
        private void button5_Click(object sender, EventArgs e)
        {
            double fei;
            // Checks run in order and only the first failing field is reported. Optional fields
            // are checked only when they are both enabled (qiyong…) and required (…bixu).
            if (comboBox4.Text.Trim().Length == 0 && Form1denglu.main.pinmingbixu == "1")
                MessageBox.Show("请填写" + Form1denglu.main.pinmingname + "！");
            else if (comboBox5.Text.Trim().Length == 0 && Form1denglu.main.danweibixu == "1")
                MessageBox.Show("请填写" + Form1denglu.main.danweiname + "！");
            else if (Form1denglu.main.qiyongguige == "1" && comboBox6.Text.Trim().Length == 0 && Form1denglu.main.guigebixu == "1")
                MessageBox.Show("请填写" + Form1denglu.main.guigename + "！");
            else if (Form1denglu.main.qiyongbei1 == "1" && comboBox7.Text.Trim().Length == 0 && Form1denglu.main.bei1bixu == "1")
                MessageBox.Show("请填写" + Form1denglu.main.bei1name + "！");
            else if (Form1denglu.main.qiyongbei2 == "1" && comboBox8.Text.Trim().Length == 0 && Form1denglu.main.bei2bixu == "1")
                MessageBox.Show("请填写" + Form1denglu.main.bei2name + "！");
            else if (Form1denglu.main.qiyongbei3 == "1" && comboBox9.Text.Trim().Length == 0 && Form1denglu.main.bei3bixu == "1")
                MessageBox.Show("请填写" + Form1denglu.main.bei3name + "！");
            else if (Form1denglu.main.qiyongbei4 == "1" && comboBox10.Text.Trim().Length == 0 && Form1denglu.main.bei4bixu == "1")
                MessageBox.Show("请填写" + Form1denglu.main.bei4name + "！");
            else if (Form1denglu.main.qiyongbei5 == "1" && comboBox11.Text.Trim().Length == 0 && Form1denglu.main.bei5bixu == "1")
                MessageBox.Show("请填写" + Form1denglu.main.bei5name + "！");
            else if (Form1denglu.main.bixushoufei == "1" && (Form1denglu.main.kaiqishoufei != "0" || Form1denglu.main.qiyongdanjia != "0") && (!double.TryParse(textBox13.Text.Trim(), out fei) || fei <= 0))
                MessageBox.Show("启用了强制收费！但" + Form1denglu.main.bangfeiname + " 为0 不允许保存", "保存失败！");
            else
                baocunhanshu();
        }

        //打印
        private void button6_Click(object sender, EventArgs e)
        {
            yulan.dayin(Form1denglu.main.morenbangdan, liushuihaol.Text.Trim(), dayincishu.ToString());
            // Disabling the button after printing stops a second print of the same ticket from
            // this window.
            button6.Enabled = false;
            button6.BackColor = Color.Transparent;
            if (Form1denglu.main.dayinguanbi == "1")
            {
                this.Close();
            }
        }

        //毛重记录：双击选中的毛重单据，录入皮重补全
        private void button8_Click(object sender, EventArgs e)
        {
            string liushui = "";
            // Opens in "pz" mode. The selected number comes back through the ref argument, and an
            // empty string means nothing was chosen.
            maozhongji = new GrossWeightRecordForm(Form1denglu.main.name, "pz", -qichushijian, Form1denglu.main.gongsiname, Form1denglu.main.bangdangeshi, "shougong");
            maozhongji.ShowDialog(this, ref liushui);
            if (!string.IsNullOrEmpty(liushui))
            {
                // true tells duqujilu to fill the gross side (weight, times, operator) and set
                // maopibb to "mao".
                duqujilu(liushui, true);
            }
        }

        //皮重记录：双击选中的皮重单据（或预置皮重），录入毛重补全
        private void button7_Click(object sender, EventArgs e)
        {
            string liushui = "";
            pizhongji = new pizhongjilu(Form1denglu.main.name, "mz", -qichushijian, Form1denglu.main.gongsiname, Form1denglu.main.bangdangeshi, "shougong");
            pizhongji.ShowDialog(this, ref liushui);
            if (!string.IsNullOrEmpty(liushui))
            {
                // false fills the tare side; duqujilu decides between "pi" and "yuzhi" from the
                // record's wancheng value.
                duqujilu(liushui, false);
            }
        }

        //当日净重；启用派车时为打印第二种磅单
        private void button3_Click(object sender, EventArgs e)
        {
            if (Form1denglu.main.qiyongpaiche == "1")
            {
                // The ticket layout is the custom file when qiyongpaichezidingyi is "1", otherwise
                // the configured style; the current number selects the record.
                Paicheyulan pre = new Paicheyulan(Form1denglu.main.qiyongpaichezidingyi == "1" ? Form1denglu.main.paichebangdanfile : Form1denglu.main.paicheyangshi, liushuihaol.Text.Trim());
                pre.ShowDialog();
            }
            else
            {
                jingz = new Jingzhong(Form1denglu.main.name, Form1denglu.main.gongsiname, "shougong");
                jingz.ShowDialog(this);
            }
        }

        //关闭
        private void button1_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void 修改磅单ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The edit dialog opens only once a number has been loaded or generated.
            if (liushuihaol.Text.Trim().Length > 0)
            {
                EditRecordForm xg = new EditRecordForm(liushuihaol.Text.Trim());
                xg.ShowDialog();
            }
        }

        //单位：填入选定的单位（预存流水在保存时按单位取）
        private void button11_Click(object sender, EventArgs e)
        {
            // Only element 0, the unit name, is read back; a blank name leaves the unit box as it
            // was.
            string[] danwei1 = new string[11];
            UnitDialog c = new UnitDialog("mmmmmmmm");
            c.ShowDialog(this, ref danwei1);
            if (danwei1[0].Trim().Length > 0)
            {
                xuanze(comboBox5, Form1denglu.main.danweixiala, danwei1[0]);
            }
        }

        //品名：填入选定的品名；按品名定价（启用单价、zhijiedanjia 为 2）时带回单价，启用方量时带回折方系数（与称重窗口相同）
        private void button10_Click(object sender, EventArgs e)
        {
            string[] pinming1 = new string[5];
            pinming c = new pinming("mmmmmmmm");
            // Element 1 carries the unit price and element 2 the conversion factor, used below
            // only under the matching settings.
            c.ShowDialog(this, ref pinming1);
            if (pinming1[0].Trim().Length > 0)
            {
                xuanze(comboBox4, Form1denglu.main.pinmingxiala, pinming1[0]);
                if (Form1denglu.main.qiyongdanjia == "1" && Form1denglu.main.zhijiedanjia == "2")
                {
                    textBox10.Text = pinming1[1];
                }
                if (Form1denglu.main.qiyongfangliang == "1")
                {
                    textBox32.Text = pinming1[2];
                }
            }
        }

        //规格：填入选定的规格
        private void button12_Click(object sender, EventArgs e)
        {
            string[] guige1 = new string[4];
            Guige c = new Guige("mmmmmmmm");
            c.ShowDialog(this, ref guige1);
            if (guige1[0].Trim().Length > 0)
            {
                xuanze(comboBox6, Form1denglu.main.guigexiala, guige1[0]);
            }
        }

        //备注1–5：填入选定的备注
        private void beizhu(RemarkDialog c, ComboBox box, string xiala)
        {
            string bei = "";
            c.ShowDialog(this, ref bei);
            if (bei.Trim().Length > 0)
            {
                xuanze(box, xiala, bei);
            }
        }

        private void button13_Click(object sender, EventArgs e)
        {
            beizhu(new Remark1Dialog("mmmmmmmm"), comboBox7, Form1denglu.main.bei1xiala);
        }

        private void button14_Click(object sender, EventArgs e)
        {
            beizhu(new Remark2Dialog("mmmmmmmm"), comboBox8, Form1denglu.main.bei2xiala);
        }

        private void button9_Click(object sender, EventArgs e)
        {
            beizhu(new Remark3Dialog("mmmmmmmm"), comboBox9, Form1denglu.main.bei3xiala);
        }

        private void button15_Click(object sender, EventArgs e)
        {
            beizhu(new Remark4Dialog("mmmmmmmm"), comboBox10, Form1denglu.main.bei4xiala);
        }

        private void button16_Click(object sender, EventArgs e)
        {
            beizhu(new Remark5Dialog("mmmmmmmm"), comboBox11, Form1denglu.main.bei5xiala);
        }

        //毛重、皮重变化时：净重 = 毛重 - 皮重（与称重窗口相同，吨按 zhongliangweishu 位），缺一项或不为正时为空
        private void textBox6_TextChanged(object sender, EventArgs e)
        {
            double mao, pi;
            // A failed parse leaves 0, so a blank box counts as no weight; both boxes are read
            // whichever one raised the event.
            double.TryParse(textBox6.Text.Trim(), out mao);
            double.TryParse(textBox7.Text.Trim(), out pi);
            // Net weight is shown only when tare is positive and gross exceeds it. Example in
            // tonnes with zhongliangweishu 2: gross 30.5 and tare 12.25 give "18.25". In kg the
            // empty format gives default formatting.
            textBox8.Text = pi > 0 && mao > pi ? (mao - pi).ToString(Form1denglu.main.kgdun == "kg" ? "" : "F" + Form1denglu.main.zhongliangweishu) : "";
            shizhong(sender, e);
        }

        //净重的大写
        private void textBox8_TextChanged(object sender, EventArgs e)
        {
            double jing;
            // The uppercase form is shown only for a positive, parseable net weight.
            label25.Text = double.TryParse(textBox8.Text.Trim(), out jing) && jing > 0 ? Daxie.daxie(jing) : "";
            shizhong(sender, e);
        }

        /// <summary>
        /// 净重、扣量、另扣品种、扣2、单价变化时：按称重窗口 shizhong 的规则算扣量（shijikouliang、zhongliang）和实重（textBox9）；
        /// 费用框只读（启用单价、未开收费）时按称重窗口 shoufei 的单价规则算费用（textBox13）：直接单价时为单价，否则为重量（按收费单位）乘单价
        /// </summary>
        private void shizhong(object sender, EventArgs e)
        {
            double jing, kou, kou2, zhong, danjia;
            double.TryParse(textBox8.Text.Trim(), out jing);
            double.TryParse(textBox5.Text.Trim(), out kou);
            double.TryParse(textBox2.Text.Trim(), out kou2);
            string gongshi = Form1denglu.main.gongshikouzhong.Trim();
            // Cleared first so a stale per-item weight does not survive when the multiply branch
            // is skipped or its lookup fails.
            zhongliang = "0";
            // With the extra deduction switched off, the typed deduction is ignored completely.
            if (Form1denglu.main.qiyonglingkou.Trim() != "1")
            {
                kou = 0;
            }
            else if (gongshi == "相乘" && kou != 0 && comboBox3.Text.Trim().Length > 0)
            {
                // 另扣品种的单件重量为 0 时扣量就是输入的数
                OleDbConnection conn = new OleDbConnection(Form1denglu.main.SQL);
                try
                {
                    OleDbCommand cmd = new OleDbCommand("select zhongliang from lingkoujiegou where lingkouwu=?", conn);
                    cmd.Parameters.AddWithValue("?", comboBox3.Text.Trim());
                    conn.Open();
                    zhongliang = cmd.ExecuteScalar().ToString().Trim();
                    kou = double.Parse(zhongliang) == 0 ? kou : kou * double.Parse(zhongliang);
                }
                catch
                {
                }
                finally
                {
                    conn.Close();
                }
            }
            else if (gongshi != "相乘" && gongshi != "相加")
            {
                // Any formula other than multiply or add treats the deduction as a percentage of
                // net: net 20 and 2 give 0.4. With "相加" the typed number is used as is.
                kou = jing * kou / 100;
            }
            if (Form1denglu.main.qiyongkou2 == "1")
            {
                // The second deduction is always a percentage of net added on top: net 20 and 1
                // add 0.2.
                kou += jing * kou2 / 100;
            }
            // Decimal places come from baoliuweishu for kg and from zhongliangweishu for tonnes.
            string weishu = "F" + (Form1denglu.main.kgdun == "kg" ? Form1denglu.main.baoliuweishu : Form1denglu.main.zhongliangweishu);
            shijikouliang = kou.ToString(weishu);
            // Actual weight is net minus the total deduction, or "0" when there is no positive
            // net.
            textBox9.Text = jing > 0 ? (jing - kou).ToString(weishu) : "0";
            // The fee is computed here only when the user cannot type it, that is when the box is
            // read-only and unit price is on.
            if (textBox13.ReadOnly && Form1denglu.main.qiyongdanjia == "1")
            {
                double.TryParse(textBox10.Text.Trim(), out danjia);
                // Gross weight is the charging base when total-weight or gross-weight charging is
                // on; otherwise actual weight is used.
                double.TryParse(Form1denglu.main.zongzhongshoufei == "1" || Form1denglu.main.maozhongshoufei == "1" ? textBox6.Text.Trim() : textBox9.Text.Trim(), out zhong);
                // Weights shown in kg but charged per tonne are divided by 1000: 18250 kg at price
                // 12 gives 18.25 × 12 = 219, formatted "219" with f0.
                zhong = Form1denglu.main.kgdun == "kg" && Form1denglu.main.kgdunshoufei != "kg" ? zhong / 1000 : zhong;
                // A direct unit price is the fee itself. jinexiaoshuwei "1" or "2" gives that many
                // decimals; anything else gives a whole number.
                textBox13.Text = (Form1denglu.main.zhijiedanjia == "1" ? danjia : zhong * danjia).ToString(Form1denglu.main.jinexiaoshuwei == "1" || Form1denglu.main.jinexiaoshuwei == "2" ? "f" + Form1denglu.main.jinexiaoshuwei : "f0");
            }
        }

        /// <summary>
        /// 把选中的未完成单据填入窗口：流水号、车号、品名等，以及已有一侧的重量、时间和司磅员。
        /// mao 为 true 时是毛重单据（maopibb="mao"），否则是皮重单据："3" 的预置皮重为 "yuzhi"，其余为 "pi"。
        /// </summary>
        private void duqujilu(string liushui, bool mao)
        {
            OleDbConnection conn = new OleDbConnection(Form1denglu.main.SQL);
            try
            {
                // Column positions in this list are the indexes read below (0 plate through 18
                // anomaly note), so the two must change together.
                OleDbCommand cmd = new OleDbCommand("select chehao,pinming,danwei,guige,bei1,bei2,bei3,bei4,bei5,maozhong,pizhong,maozhongshijian,pizhongshijian,maozhongsibang,pizhongsibang,zidingliushui,feiyong2,wancheng,yichangxinxi from chengzhong where liushuihao=?", conn);
                cmd.Parameters.AddWithValue("?", liushui);
                conn.Open();
                OleDbDataReader dr = cmd.ExecuteReader();
                // An unknown number matches no row and leaves the form unchanged.
                if (dr.Read())
                {
                    string chehao = dr.GetValue(0).ToString().Trim();
                    // With the province-letter setting on, the first character goes to chehaoBox
                    // and the rest to textBox3.
                    if (Form1denglu.main.qiyongshengfenzimu == "1" && chehao.Length > 0)
                    {
                        chehaoBox.Text = chehao.Substring(0, 1);
                        textBox3.Text = chehao.Substring(1);
                    }
                    else
                    {
                        textBox3.Text = chehao;
                    }
                    xuanze(comboBox4, Form1denglu.main.pinmingxiala, dr.GetValue(1).ToString());
                    xuanze(comboBox5, Form1denglu.main.danweixiala, dr.GetValue(2).ToString());
                    xuanze(comboBox6, Form1denglu.main.guigexiala, dr.GetValue(3).ToString());
                    xuanze(comboBox7, Form1denglu.main.bei1xiala, dr.GetValue(4).ToString());
                    xuanze(comboBox8, Form1denglu.main.bei2xiala, dr.GetValue(5).ToString());
                    xuanze(comboBox9, Form1denglu.main.bei3xiala, dr.GetValue(6).ToString());
                    xuanze(comboBox10, Form1denglu.main.bei4xiala, dr.GetValue(7).ToString());
                    xuanze(comboBox11, Form1denglu.main.bei5xiala, dr.GetValue(8).ToString());
                    // 库里按 kg 存，吨时显示为吨
                    double zhong = double.Parse(dr.GetValue(mao ? 9 : 10).ToString());
                    string zhongText = (Form1denglu.main.kgdun == "吨" ? zhong / 1000.0 : zhong).ToString();
                    DateTime shijian = DateTime.Parse(dr.GetValue(mao ? 11 : 12).ToString());
                    if (mao)
                    {
                        textBox6.Text = zhongText;
                        dateTimePicker1.Value = shijian;
                        // Both pickers on that side get the same recorded time.
                        dateTimePicker5.Value = shijian;
                        comboBox1.Text = dr.GetValue(13).ToString();
                        maopibb = "mao";
                    }
                    else
                    {
                        textBox7.Text = zhongText;
                        dateTimePicker2.Value = shijian;
                        dateTimePicker3.Value = shijian;
                        comboBox2.Text = dr.GetValue(14).ToString();
                        // A wancheng value of "3" marks a preset tare, which the save path keeps
                        // intact instead of completing.
                        maopibb = dr.GetValue(17).ToString() == "3" ? "yuzhi" : "pi";
                    }
                    // The selected number stays in liushuihaol so saving works on that record.
                    liushuihaol.Text = liushui;
                    zidingliushui.Text = dr.GetValue(15).ToString();
                    // label21 receives feiyong2, which yuzhipizhongbaocun later parses as the
                    // second fee.
                    label21.Text = dr.GetValue(16).ToString();
                    ycxinxi = dr.GetValue(18).ToString();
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

        // 下拉列表只能选列表里的项，所以先把值加进列表再选中
        private static void xuanze(ComboBox box, string xiala, string zhi)
        {
            // With the dropdown flag on, the value is removed and re-added, so it appears once at
            // the end of the list, then selected. Otherwise the text is set directly, blank
            // included.
            if (xiala == "1" && zhi.Trim().Length > 0)
            {
                box.Items.Remove(zhi);
                box.Items.Add(zhi);
                box.SelectedIndex = box.Items.IndexOf(zhi);
            }
            else
            {
                box.Text = zhi;
            }
        }

        /// <summary>
        /// 选中的是预置皮重：预置的记录保留不动，本单另取流水号，插入一条完整的记录，并写打印表
        /// </summary>
        private void yuzhipizhongbaocun(DailyTotals totals, string plate, string maozhongTime, string pizhongTime, string recordTimeText, double factor, bool unitKnown, bool chargeEnabled)
        {
            // The preset record is kept, so this ticket gets a fresh number before the fields are
            // built.
            chanshengliushuihao();
            // Parsing and re-printing label21 normalises the fee text, and "0" is stored when
            // charging is off.
            string feiyong2 = chargeEnabled ? double.Parse(label21.Text.Trim()).ToString() : "0";
            // The fields for the emplianwang table are built at factor 1.0, while the chengzhong
            // insert below uses the caller's factor.
            FieldList lianwang = BuildLianwangFields(FullWeighing(1.0, maozhongTime, pizhongTime), textBox11.Text.Trim(), textBox35.Text.Trim(), totals, plate, recordTimeText);
            lianwang.Add("feiyong2", feiyong2);
            lianwang.Add("bei1", comboBox7.Text.Trim());
            lianwang.Add("guige", comboBox6.Text.Trim());
            lianwang.Add("bei2", comboBox8.Text.Trim());
            AddNameFields(lianwang);
            lianwang.Add("danjianame", Form1denglu.main.danjianame);
            lianwang.Add("bei1name", textBox23.Text);
            lianwang.Add("guigename", textBox17.Text);
            lianwang.Add("bei2name", textBox21.Text);
            // Sets shared state read outside this window, marking the fee as belonging to the
            // gross side.
            Form1denglu.main.maopibangfei = "mao";
            OleDbConnection conn = new OleDbConnection(Form1denglu.main.SQL);
            try
            {
                conn.Open();
                // The chengzhong row is inserted only when the unit is known. The update of the
                // emplianwang table always runs on the same connection.
                if (unitKnown)
                {
                    FieldList insert = BuildInsertFields(FullWeighing(factor, maozhongTime, pizhongTime), factor, totals, plate, recordTimeText, Scale(textBox13.Text, 1.0), "1", feiyong2, comboBox6.Text.Trim(), comboBox8.Text.Trim());
                    insert.CreateCommand(insert.InsertSql("chengzhong"), conn).ExecuteNonQuery();
                }
                lianwang.CreateCommand(lianwang.UpdateSql(Form1denglu.main.emplianwang), conn).ExecuteNonQuery();
            }
            finally
            {
                conn.Close();
            }
            MessageBox.Show("保存成功！", "提示");
        }

        /// <summary>
        /// 返回第一个空格的位置，没有空格时为 -1
        /// </summary>
        public int kongge(string sss)
        {
            // "ab cd" gives 2; a string without a space gives -1.
            return sss.IndexOf(" ");
        }

        /// <summary>
        /// 生成交易流水号：gongsi.zuida 加 1（超过 9999998 回到 0）写回，并显示在 liushuihaol 和 zidingliushui
        /// </summary>
        private void chanshengliushuihao()
        {
            OleDbConnection conn = new OleDbConnection(Form1denglu.main.SQL);
            try
            {
                conn.Open();
                // Takes the stored maximum plus one; the cast requires zuida to come back as an
                // int.
                int liuli = (int)new OleDbCommand("select zuida from gongsi  ", conn).ExecuteScalar() + 1;
                // Numbers stay within seven digits: 9999999 wraps to 0.
                if (liuli > 9999998)
                {
                    liuli = 0;
                }
                string shijian = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                // With no WHERE clause, every gongsi row gets the new maximum and the current
                // time.
                OleDbCommand cmd = new OleDbCommand("UPDATE gongsi set zuida=?,xitongshijian=?", conn);
                cmd.Parameters.AddWithValue("?", liuli.ToString());
                cmd.Parameters.AddWithValue("?", shijian);
                cmd.ExecuteNonQuery();
                Form1denglu.main.xitongshijian = shijian;
                // Date prefix plus the zero-padded number, so 42 becomes "0000042" after today's
                // date.
                liushuihaol.Text = DateTime.Now.ToString("yyyy-MM-dd ") + liuli.ToString().PadLeft(7, '0');
                if (Form1denglu.main.liushuiguize == "ziding")
                {
                    // The custom rule uses the configured prefix instead of the date but the same
                    // padded number.
                    zidingliushui.Text = Form1denglu.main.zidingliushui + " " + liuli.ToString().PadLeft(7, '0');
                }
                else
                {
                    zidingliushui.Text = liushuihaol.Text;
                }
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
        /// 扣预存：从单位正在执行的预存里扣本单的费用（textBox13）和实重（textBox9，吨），写回 Danwei 和 yucunkuan，并提示扣前扣后的余额
        /// </summary>
        private void chuliyucun()
        {
            // 0.044 表示没有读到
            double yukuan = 0.044;
            double yudun = 0.044;
            string danwei = comboBox5.Text.Trim();
            OleDbConnection conn = new OleDbConnection(Form1denglu.main.SQL);
            try
            {
                OleDbCommand cmd = new OleDbCommand("select yukuan,yudun from yucunkuan where danwei=? and biaozhi= '正在执行' ", conn);
                cmd.Parameters.AddWithValue("?", danwei);
                conn.Open();
                OleDbDataReader dr = cmd.ExecuteReader();
                // If several rows are "正在执行" for the unit, the last one read wins.
                while (dr.Read())
                {
                    yukuan = dr.GetDouble(0);
                    yudun = dr.GetDouble(1);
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
            // No readable prepayment means nothing is deducted and no prompt is shown.
            if (yukuan == 0.044 && yudun == 0.044)
            {
                return;
            }
            double xinkuan = yukuan - double.Parse(textBox13.Text.Trim());
            double zhong = double.Parse(textBox9.Text.Trim());
            // The tonnage balance is kept in tonnes, so kg actual weight is divided by 1000.
            double xindun = yudun - (Form1denglu.main.kgdun == "kg" ? zhong / 1000 : zhong);
            // Two decimals with ".00" dropped: 12.00 becomes "12", while 12.50 stays "12.50".
            string xindunText = xindun.ToString("f2").Replace(".00", "");
            string set;
            // The SET clause lists only balances that were read, in the same order gengxinyucun
            // adds its parameters.
            if (yudun == 0.044)
            {
                set = "yukuan=?";
            }
            else if (yukuan == 0.044)
            {
                set = "yudun=?";
            }
            else
            {
                set = "yukuan=?,yudun=?";
            }
            // Each table is updated on its own connection, so a failure in one does not stop the
            // other.
            gengxinyucun("UPDATE Danwei set " + set + " where danweiname=?", yukuan, yudun, xinkuan, xindunText, danwei);
            gengxinyucun("UPDATE yucunkuan set " + set + " where danwei=? and biaozhi = '正在执行' ", yukuan, yudun, xinkuan, xindunText, danwei);
            Tishi c = new Tishi(comboBox5.Text, yukuan.ToString(), textBox13.Text.Trim(), xinkuan.ToString(), yudun.ToString(), textBox9.Text.Trim(), xindunText);
            c.ShowDialog();
        }

        // 只写读到的那一项余额；出错不影响另一张表
        private void gengxinyucun(string sql, double yukuan, double yudun, double xinkuan, string xindun, string danwei)
        {
            OleDbConnection conn = new OleDbConnection(Form1denglu.main.SQL);
            try
            {
                OleDbCommand cmd = new OleDbCommand(sql, conn);
                // Parameters are positional, so they are added in SET-clause order with the unit
                // name last for the WHERE.
                if (yukuan != 0.044) cmd.Parameters.AddWithValue("?", xinkuan.ToString());
                if (yudun != 0.044) cmd.Parameters.AddWithValue("?", xindun);
                cmd.Parameters.AddWithValue("?", danwei);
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
        /// 更新合同：称重窗口把本单实重累计到从单位窗口取得的合同量上（hetongliang、本年累计）并在达到时提示；
        /// 手工录单从单位窗口只取单位和预存流水，不取合同量，所以没有要累计和提示的合同
        /// </summary>
        private void gengxinhetong()
        {
        }
    }
}
