/*
 * Handles the input side of a weighing form in two modes, "mz" and "pz", which button8 swaps,
 * along with the mode's colours, captions, button positions and autocomplete list. Pop-up pickers
 * for product, unit, spec and three remarks return their choices through a ref array or string.
 * Those choices are written back into combo boxes and text boxes, and can also set price, fee,
 * deduction and density fields. Each picker first checks the shared Form1denglu.main.gaibian flag;
 * a matching value means the dialog changed its list, so the combo box is rebuilt, and the flag is
 * then reset to "31". The per-vehicle fee state, chexingjine and chexingjianse, is set by
 * tanchuguige and read by the product pickers. Key filters, the volume calculation in fangshu and
 * the prepaid-balance deduction in chuliyucun feed the same fields, and several handlers call
 * queding to recompute after an edit.
 */
using System;
using System.Data;
using System.IO.Ports;
using System.Drawing;
using System.Data.OleDb;
using System.Windows.Forms;
using System.Drawing.Drawing2D;

namespace JALBELIO
{
    public partial class Huishan : ImeForm
    {
        /// <summary>
        /// Toggles between the two modes; when button8 reads "关 闭" it only closes the form. Each
        /// branch sets maopi, swaps the screen positions of button1 and button2, and sets captions
        /// from pizhongname or maozhongname. In "pz" mode textBox3 suggests from maozhs; in "mz"
        /// mode it suggests from pizhs. Afterwards the form is cleared through qingchu and focus
        /// returns to the plate box.
        /// </summary>
        private void button8_Click(object sender, EventArgs e) //转换
        {
            checkBox1.Checked = false;
            checkBox2.Checked = false;
            // checkBox2 starts disabled on every switch; the branches below only change its
            // caption.
            checkBox2.Enabled = false; //作为下场
            if (button8.Text == "关 闭")
            {
                this.Close();
                return;
            }
            // Images held by the main form are cleared before the mode changes, so pictures from
            // the previous weighing do not carry over.
            Form1denglu.main.qingchutupian();
            if (this.maopi.Equals("mz"))
            {
                this.button1.Text = "待磅车辆";
                this.button2.Text = Form1denglu.main.pizhongname + "记录";

                // Both points are read before either button moves. Assigning first would lose the
                // original position.
                System.Drawing.Point po2 = this.button2.Location;
                System.Drawing.Point po1 = this.button1.Location;
                this.button1.Location = po2;
                this.button2.Location = po1;


                // maopi is the mode flag read elsewhere in this form, for example by the Pizhong10
                // dialog call and by the "mz" check before zhuatupian.
                this.maopi = "pz";
                this.BackColor = this.pic;

                checkBox1.Checked = false;
                checkBox2.Text = "作为下次" + Form1denglu.main.maozhongname;
                // checkBox1 is shown only when yunxuyucun is "1" and is moved to a fixed spot when
                // duoci is "0"; the other branch always hides it.
                if (Form1denglu.main.yunxuyucun == "1")
                {
                    checkBox1.Visible = true;
                    if (Form1denglu.main.duoci == "0")
                    {
                        checkBox1.Location = new System.Drawing.Point(384, 24);
                    }
                }
                else
                {
                    checkBox1.Visible = false;

                }
                checkBox2.Checked = false;
                checkBox2.Enabled = false;
                this.Text = Form1denglu.main.pizhongname;
                this.label27.Text = "上次" + Form1denglu.main.pizhongname + ":";
                this.label29.Text = "";
                // The remembered values of the previous weighing are cleared in both branches, so
                // no "上次" figures from the other mode remain on screen.
                shangcipiliu = "";
                shangcizidingliu = "";
                this.label31.Text = "";
                this.label2.Text = Form1denglu.main.pizhongname + "过磅单";
                this.button1.BackColor = System.Drawing.Color.Transparent;
                this.toolTip6.SetToolTip(this.button1, "点此按钮，打开后可双击里面的待磅数据，直接过磅，免输车号");
                this.toolTip7.SetToolTip(this.button2, "");
                this.button2.BackColor = System.Drawing.Color.PaleGreen;
                pizhongsibangl.Text = "";
                maozhongsibangl.Text = "";
                // Autocomplete is set up only when zidongyunxing is not "0". Any exception from
                // assigning the source is swallowed and the box keeps its earlier settings.
                if (Form1denglu.main.zidongyunxing != "0")
                {
                    try
                    {
                        this.textBox3.AutoCompleteCustomSource = Form1denglu.main.maozhs;
                        this.textBox3.AutoCompleteSource = AutoCompleteSource.CustomSource;
                        this.textBox3.AutoCompleteMode = AutoCompleteMode.Suggest;
                    }
                    catch
                    {
                    }
                }

            }
            else
            {
                this.button1.Text = Form1denglu.main.maozhongname + "记录";
                this.button2.Text = "待磅车辆";

                System.Drawing.Point po1 = this.button2.Location;
                System.Drawing.Point po2 = this.button1.Location;
                this.button1.Location = po1;
                this.button2.Location = po2;

                checkBox1.Visible = false;
                checkBox1.Checked = false;
                this.maopi = "mz";
                checkBox2.Text = "作为下次" + Form1denglu.main.pizhongname;
                this.Text = Form1denglu.main.maozhongname;
                this.label27.Text = "上次" + Form1denglu.main.maozhongname + ":";
                this.label31.Text = "";
                this.label29.Text = "";
                shangcipiliu = "";
                shangcizidingliu = "";
                this.BackColor = this.maoc;
                this.comboBox2.Enabled = true;
                this.label2.Text = Form1denglu.main.maozhongname + "过磅单";
                this.button1.BackColor = System.Drawing.Color.PaleGreen;
                this.button2.BackColor = System.Drawing.Color.Transparent;
                this.toolTip7.SetToolTip(this.button2, "点此按钮，打开后可双击里面的待磅数据，直接过磅，免输车号");
                this.toolTip6.SetToolTip(this.button1, "");
                pizhongsibangl.Text = "";
                maozhongsibangl.Text = "";

                if (Form1denglu.main.zidongyunxing != "0")
                {
                    try
                    {
                        this.textBox3.AutoCompleteCustomSource = Form1denglu.main.pizhs;
                        this.textBox3.AutoCompleteSource = AutoCompleteSource.CustomSource;
                        this.textBox3.AutoCompleteMode = AutoCompleteMode.Suggest;
                    }
                    catch
                    {
                    }
                }

            }
            try
            {
                qingchu(); //清除
                // When the province box still holds the default province, textBox3 is pre-filled
                // with the default letter zimu; otherwise it starts empty.
                if (chehaoBox.Text==Form1denglu.main.chehaoshengfen)
                {
                textBox3.Text = Form1denglu.main.zimu;
                }
                else
                {
                    textBox3.Text = "";
                }
                textBox3.Focus();
                // The caret goes to the end of the trimmed text, so typing continues after the
                // pre-filled letter.
                textBox3.SelectionStart = textBox3.Text.Trim().Length;
            }
            catch
            {
            }
        }

        /// <summary>
        /// Opens the shuzimu character picker at the form's position and appends whatever it
        /// returns through the ref string to the plate text. An empty result appends nothing.
        /// </summary>
        private void textBox3_MouseDoubleClick(object sender, MouseEventArgs e) //车号
        {
            string z = "";
            shuzimu shu = new shuzimu();
            shu.Location = this.Location;
            shu.ShowDialog(this, ref z); //数字母
            textBox3.AppendText(z);
            textBox3.ImeMode = ImeMode.Hangul;
            textBox3.Focus();
            textBox3.SelectionStart = textBox3.SelectionStart + 1;
        }

        /// <summary>
        /// Opens the product picker only when the plate text is longer than three characters after
        /// trimming. Only the first returned element, the product name, is used here.
        /// </summary>
        private void button9_Click(object sender, EventArgs e) //检索品名
        {
            try
            {

                if (textBox3.Text.Trim().Length > 3)//检索品名
                {
                    string[] z = new string[2];
                    pinming pin = new pinming(name);
                    pin.ShowDialog(this, ref z);
                    comboBox2.Text = z[0];
                    // Focus moves to button4 once a unit has been chosen in comboBox3.
                    if (textBox3.Text.Trim().Length > 1 && comboBox3.Text.Trim().Length > 0)
                    {
                        button4.Focus();
                    }
                    else
                    {
                        if (textBox3.Text.Trim().Length <= 1)
                        { textBox3.Focus(); }
                    }
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// Product picker used with a layout where z[0] is the name, z[1] the unit price, z[2] the
        /// density for textBox11 and z[3] a deduction value. If the dialog leaves z[0] null, Trim
        /// throws and the outer catch skips every later step, including the reset of gaibian.
        /// </summary>
        private void tanchupinming() //弹出品名
        {
            try
            {
                string[] z = new string[5];
                pinming pin = new pinming("mmmmmmmm");
                pin.ShowDialog(this, ref z);
                if (Form1denglu.main.gaibian == "pinming")
                {
                    try
                    {
                        comboBox2.Items.Clear();
                        // The loop stops at Length - 1, so the last element of pinmingzu is never
                        // added to the combo box.
                        for (int u = 0; u < Form1denglu.main.pinmingzu.Length - 1; u++)
                        {
                            comboBox2.Items.Add(Form1denglu.main.pinmingzu[u].Trim());
                        }
                    }
                    catch
                    {
                    }
                }
                if (z[0].Trim().Length > 0)
                {
                    // In drop-down mode the chosen name is removed and added again, which moves it
                    // to the end of the list before it is selected. Without drop-down mode the
                    // text is simply set.
                    if (Form1denglu.main.pinmingxiala == "1")
                    {
                        comboBox2.Items.Remove(z[0]);
                        comboBox2.Items.Add(z[0]);
                        comboBox2.SelectedIndex = comboBox2.Items.IndexOf(z[0]);
                    }
                    else
                    {
                        comboBox2.Text = z[0];
                    }
                }
                // Setting gaibian to "31" clears the list-changed signal, so the next dialog's
                // check starts fresh.
                Form1denglu.main.gaibian = "31";
                // Pricing applies only when unit prices are enabled and zhijiedanjia is "2", the
                // mode where textBox4_KeyPress accepts any key.
                if (Form1denglu.main.qiyongdanjia == "1" && Form1denglu.main.zhijiedanjia == "2")
                {
                    // For the special spec "代*磅*收*费" the price becomes bilishoufei and the
                    // per-vehicle fee is reset. The amount in textBox9 is zeroed only when label23
                    // is empty or zero; a parse failure leaves it unchanged.
                    if (comboBox4.Text.Trim() == "代*磅*收*费")
                    {
                        textBox4.Text = Form1denglu.main.bilishoufei.ToString();
                        chexingjine = 0;
                        chexingjianse = false;
                        try
                        {
                            if (label23.Text.Trim().Length == 0 || double.Parse(label23.Text.Trim()) == 0)
                            {
                                textBox9.Text = "0";
                            }
                        }
                        catch
                        {
                        }
                    }
                    else
                    {
                        textBox4.Text = z[1];
                        // With vehicle-type fees enabled, chexingjiance runs only if no check has
                        // happened yet. A positive fee then replaces per-product pricing: the
                        // price becomes "0" and the fee goes into textBox9. Both outcomes require
                        // a current serial number.
                        if (Form1denglu.main.qiyongchexing == "1")
                        {
                            if (!chexingjianse)
                            {
                                chexingjiance(); //检测
                            }
                            if (chexingjianse)
                            {
                                if (chexingjine > 0)
                                {
                                    if (serialNumberBox.Text.Length > 0) //当前流水号
                                    {
                                        textBox4.Text = "0";
                                        textBox9.Text = chexingjine.ToString();
                                    }
                                }
                                else
                                {
                                    if (serialNumberBox.Text.Length > 0) //当前流水号
                                    {
                                        pinmdanjiashoufei();
                                    }
                                }
                            }
                        }
                        else
                        {
                            // Without vehicle-type fees, the product price calculation runs
                            // whether or not a serial number is present.
                            pinmdanjiashoufei();
                        }
                    }
                }
                if (Form1denglu.main.qiyongfangliang == "1")
                {
                    textBox11.Text = z[2];
                }
                // z[3] goes to textBox5 when the deduction formula is "%" and to textBox2
                // otherwise, each only when its feature flag is "1".
                if (Form1denglu.main.qiyonglingkou == "1" && Form1denglu.main.gongshikouzhong == "%")
                {
                    textBox5.Text = z[3];
                }
                if (Form1denglu.main.qiyongkou2 == "1" && Form1denglu.main.gongshikouzhong != "%")
                {
                    textBox2.Text = z[3];
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// Same flow as tanchupinming, but for the Zengjiapinming dialog, whose array uses a
        /// different index layout: z[0] name, z[1] spec, z[2] price, z[3] deduction, z[4] density.
        /// </summary>
        private void tanchupinming2()
        {
            try
            {
                string[] z = new string[7];
                Zengjiapinming pin = new Zengjiapinming("mmmmmmmm");
                pin.ShowDialog(this, ref z);
                if (Form1denglu.main.gaibian == "pinming")
                {
                    try
                    {
                        comboBox2.Items.Clear();
                        for (int u = 0; u < Form1denglu.main.pinmingzu.Length - 1; u++)
                        {
                            comboBox2.Items.Add(Form1denglu.main.pinmingzu[u].Trim());
                        }
                    }
                    catch
                    {
                    }
                }
                if (z[0].Trim().Length > 0)
                {
                    if (Form1denglu.main.pinmingxiala == "1")
                    {
                        comboBox2.Items.Remove(z[0]);
                        comboBox2.Items.Add(z[0]);
                        comboBox2.SelectedIndex = comboBox2.Items.IndexOf(z[0]);
                    }
                    else
                    {
                        comboBox2.Text = z[0];
                    }
                }
                Form1denglu.main.gaibian = "31";
                // The "代*磅*收*费" test reads comboBox4 as it stood before this dialog. The spec
                // returned in z[1] is applied only at the end of the method.
                if (Form1denglu.main.qiyongdanjia == "1" && Form1denglu.main.zhijiedanjia == "2")
                {
                    if (comboBox4.Text.Trim() == "代*磅*收*费")
                    {
                        textBox4.Text = Form1denglu.main.bilishoufei.ToString();
                        chexingjine = 0;
                        chexingjianse = false;
                        try
                        {
                            if (label23.Text.Trim().Length == 0 || double.Parse(label23.Text.Trim()) == 0)
                            {
                                textBox9.Text = "0";
                            }
                        }
                        catch
                        {
                        }
                    }
                    else
                    {
                        textBox4.Text = z[2];
                        if (Form1denglu.main.qiyongchexing == "1")
                        {
                            if (!chexingjianse)
                            {
                                chexingjiance(); //检测
                            }
                            if (chexingjianse)
                            {
                                if (chexingjine > 0)
                                {
                                    if (serialNumberBox.Text.Length > 0) //当前流水号
                                    {
                                        textBox4.Text = "0";
                                        textBox9.Text = chexingjine.ToString();
                                    }
                                }
                                else
                                {
                                    if (serialNumberBox.Text.Length > 0) //当前流水号
                                    {
                                        pinmdanjiashoufei();
                                    }
                                }
                            }
                        }
                        else
                        {
                            pinmdanjiashoufei();
                        }
                    }
                }
                if (Form1denglu.main.qiyonglingkou == "1" && Form1denglu.main.gongshikouzhong == "%")
                {
                    textBox5.Text = z[3];
                }
                if (Form1denglu.main.qiyongkou2 == "1" && Form1denglu.main.gongshikouzhong != "%")
                {
                    textBox2.Text = z[3];
                }
                if (Form1denglu.main.qiyongfangliang == "1")
                {
                    textBox11.Text = z[4];
                }
                // When guigepinming is "1", the spec linked to the product replaces the spec box,
                // using the same move-to-end-and-select rule as the other pickers.
                if (Form1denglu.main.guigepinming == "1" && z[1].Trim().Length > 0)
                {
                    if (Form1denglu.main.guigexiala == "1")
                    {
                        comboBox4.Items.Remove(z[1]);
                        comboBox4.Items.Add(z[1]);
                        comboBox4.SelectedIndex = comboBox4.Items.IndexOf(z[1]);
                    }
                    else
                    {
                        comboBox4.Text = z[1];
                    }
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// Unit picker. z[0] is the unit name and z[1] the prepaid serial. z[2] to z[7] hold linked
        /// spec and remark values, with underscores stripped. z[8] and z[9] are two numbers parsed
        /// into hetongliang and bennianleiji.
        /// </summary>
        private void tanchudanwei() //弹出单位
        {
            try
            {
                string[] z = new string[11];
                UnitDialog dw = new UnitDialog("mmmmmmmm");
                dw.ShowDialog(this, ref z);
                if (Form1denglu.main.gaibian == "danwei")
                {
                    try
                    {
                        comboBox3.Items.Clear();
                        for (int u = 0; u < Form1denglu.main.danweizu.Length - 1; u++)
                        {
                            comboBox3.Items.Add(Form1denglu.main.danweizu[u].Trim());
                        }
                    }
                    catch
                    {
                    }
                }
                if (z[0].Trim().Length > 0)
                {
                    if (Form1denglu.main.danweixiala == "1")
                    {
                        comboBox3.Items.Remove(z[0]);
                        comboBox3.Items.Add(z[0]);
                        comboBox3.SelectedIndex = comboBox3.Items.IndexOf(z[0]);
                    }
                    else
                    {
                        comboBox3.Text = z[0];
                    }
                }
                // yucunliushui takes the dialog's z[1] whenever no earlier step threw. An
                // exception earlier in the method skips this assignment.
                yucunliushui = z[1]; //预存流水
                if (Form1denglu.main.guanlianguige == "1")
                {
                    this.comboBox4.Text = z[2].Replace("_", "");
                    // A linked spec starts the spec-based price lookup only in price mode "3" and
                    // only if the stripped spec is not empty.
                    if (Form1denglu.main.qiyongdanjia == "1" && Form1denglu.main.zhijiedanjia == "3" && comboBox4.Text.Trim().Length > 0)
                    {
                        guigedanjia();
                    }
                }
                if (Form1denglu.main.guanlianbei1 == "1")
                {
                    this.comboBox5.Text = z[3].Replace("_", "");
                }
                if (Form1denglu.main.guanlianbei2 == "1")
                {
                    this.comboBox6.Text = z[4].Replace("_", "");
                }
                if (Form1denglu.main.guanlianbei3 == "1")
                {
                    this.comboBox7.Text = z[5].Replace("_", "");
                }
                if (Form1denglu.main.guanlianbei4 == "1")
                {
                    this.comboBox8.Text = z[6].Replace("_", "");
                }
                if (Form1denglu.main.guanlianbei5 == "1")
                {
                    this.comboBox9.Text = z[7].Replace("_", "");
                }
                // If z[8] fails to parse, neither field changes; if only z[9] fails, hetongliang
                // is updated and bennianleiji keeps its old value.
                try
                {
                    hetongliang = double.Parse(z[8]);
                    bennianleiji = double.Parse(z[9]);
                }
                catch
                {
                }
                Form1denglu.main.gaibian = "31";
                // The IME mode is reset and the caret placed at the end so typing can continue in
                // the unit box.
                this.comboBox3.ImeMode = ImeMode.Hangul; //此方法必须
                this.comboBox3.SelectionStart = this.comboBox3.Text.Length;
            }
            catch
            {
            }
        }

        /// <summary>
        /// F5 (key value 116) opens the manual preset dialog unless jinzhishoudong is "√", in which
        /// case a message is shown. F5 is handled before the automatic-run check; Enter handling
        /// below happens only when zidongyunxing is "0".
        /// </summary>
        private void maopizhong_KeyDown(object sender, KeyEventArgs e) //键盘
        {
            if (e.KeyValue == 116) //F5可以预置毛重，可以预置皮重
            {
                if (!Form1denglu.main.jinzhishoudong.Equals("√"))
                {
                    Shoudongzhipi zhipi = new Shoudongzhipi();
                    zhipi.ShowDialog();
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show("手动预置" + Form1denglu.main.pizhongname + "已被管理员禁用！");
                }
            }
            if (Form1denglu.main.zidongyunxing != "0")
            {
                return;
            }
            if (e.KeyValue == 13) 
            {
                // Enter does nothing while both scale readings are the string "000000" or both
                // parse to zero. Either reading being non-zero lets it continue.
                if (Form1denglu.main.getshuju().Equals("000000") && Form1denglu.main.getshuju2().Equals("000000"))
                {
                    return;
                }
                if (double.Parse(Form1denglu.main.getshuju()) == 0 && double.Parse(Form1denglu.main.getshuju2()) == 0)
                {
                    return;
                }
                // If the confirm button is enabled and button5 is not, Enter runs queding
                // directly; if button5 is enabled, Enter only moves focus to it.
                if (this.button4.Enabled && !this.button5.Enabled)
                {
                    queding();
                    return;
                }
                if (this.button5.Enabled)
                {
                    this.button5.Focus();
                    return;
                }
            }
        }
        /// <summary>
        /// Maps the full-width digits '０' to '９' to their ASCII counterparts.
        /// </summary>
        public char quanbianban(char quan)//全角变半角
        {
            char liang = quan;
            switch (liang)
            {
                case '０':
                    return '0';
                case '１':
                    return '1';
                case '２':
                    return '2';
                case '３':
                    return '3';
                case '４':
                    return '4';
                case '５':
                    return '5';
                case '６':
                    return '6';
                case '７':
                    return '7';
                case '８':
                    return '8';
                case '９':
                    return '9';
                default:
                    return '9';
            }
        }
        /// <summary>
        /// Accepts ASCII digits, plus '.' (46), backspace (8) and '-' (45). The second check runs
        /// after the first, so it overrides the rejection of those three.
        /// </summary>
        private void textBox5_KeyPress(object sender, KeyPressEventArgs e) //扣水
        {
            if ((e.KeyChar >= '0' && e.KeyChar <= '9')) //数字
            {
                e.Handled = false;
            }
            else
            {
                e.Handled = true;
            }
            if (e.KeyChar == 46 || e.KeyChar == 8 || e.KeyChar == 45) //小数点退格，横杠
            {
                e.Handled = false;
            }
        }

        /// <summary>
        /// Picks a stored tare from the Pizhong10 history dialog for the current plate, made of
        /// province plus textBox3. The third argument is "1" when button5 is disabled and button6
        /// enabled, and "0" in every other case.
        /// </summary>
        private void 清除内容ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                string[] z = new string[5];
                string biaoz = "1";
                if (!this.button5.Enabled && this.button6.Enabled)
                {
                    biaoz = "1";
                }
                else
                {
                    biaoz = "0"; //皮重
                }
                Pizhong10 zhongp10 = new Pizhong10(chehaoBox.Text.Trim() + textBox3.Text.Trim(), maopi, biaoz);
                zhongp10.ShowDialog(this, ref z);
                // "000" in z[0] means nothing was chosen. Otherwise z[0] is the tare, z[1] its
                // time, z[2] its operator label and z[3] its serial number.
                if (z[0] != "000")
                {
                    this.textBox1.Text = z[0].Trim();
                    this.pizhongshijianl.Text = z[1].Trim();
                    this.pizhongsibangl.Text = z[2].Trim();
                    string liushui = z[3].Trim();
                    try
                    {
                        // The historical tare is applied only while the live reading is a positive
                        // number. A reading of "000000" or zero stops after the fields have been
                        // filled.
                        if ((Form1denglu.main.getshuju()!="000000")&&(double.Parse(Form1denglu.main.getshuju()) > 0))
                        { 
                            // An empty or "0" tare clears the net weight display and sets lishipi
                            // false; any other value marks the tare as historical. queding then
                            // recomputes with it.
                            if (textBox1.Text.Trim().Length == 0 || textBox1.Text == "0")
                            {
                                this.label23.Text = "";
                                this.label38.Text = "0";
                                lishipi = false;
                            }
                            else
                            {
                                lishipi = true;
                            }
                            this.queding();
                            this.pzyichang = "1";
                            // ycxinxi records the tare's value, time and serial, and pzyichang "1"
                            // flags this weighing as using a historical tare.
                            this.ycxinxi = "本次" + Form1denglu.main.pizhongname + ":" + this.textBox1.Text + " 是调用的历史" + Form1denglu.main.pizhongname + " 该次" + Form1denglu.main.pizhongname + "过磅时间为:" + this.pizhongshijianl.Text + " 流水号:" + liushui;
                            if (Form1denglu.main.shipin == "1")
                            {
                                this.label44.Text = "";
                                // With no serial yet, or a prepaid one containing "预存", a
                                // provisional number is built from the next value of zuida. For
                                // example, zuida 41 gives today's date, a space, then "0000042".
                                // If the query or the int cast fails, label44 stays empty.
                                if (serialNumberBox.Text.Trim().Length == 0 || serialNumberBox.Text.Contains("预存"))
                                {
                                    OleDbConnection oleDbConnection = new OleDbConnection(Form1denglu.main.SQL);
                                    try
                                    {
                                        string sql11 = "select zuida from gongsi";
                                        OleDbCommand oleDbCommand = new OleDbCommand(sql11, oleDbConnection);
                                        oleDbConnection.Open();
                                        int statue = (int)oleDbCommand.ExecuteScalar() + 1;
                                        oleDbConnection.Close();
                                        this.label44.Text = DateTime.Now.ToString("yyyy-MM-dd ") + statue.ToString().PadLeft(7, '0');
                                    }
                                    catch
                                    {
                                    }
                                    finally
                                    {
                                        oleDbConnection.Close();
                                    }
                                }
                                else
                                {
                                    this.label44.Text = serialNumberBox.Text.Trim();
                                }
                                string bianh = chehaoBox.Text.Trim() + textBox3.Text.Trim();
                                // A snapshot is taken only in "mz" mode, and maopibangfei is then
                                // marked "mao".
                                if (this.maopi == "mz")
                                {
                                    Form1denglu.main.zhuatupian("mao", this.label44.Text, bianh, this.textBox8.Text); //mao
                                    Form1denglu.main.maopibangfei = "mao";
                                }
                            }
                        }
                    }
                    catch
                    {
                    }
                }
            }
            catch
            {
            }
        }

        private void 关闭窗口ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Close();
        }
        /// <summary>
        /// Remark 1 picker, run only when a plate number is present. A returned text replaces or is
        /// selected in comboBox5, and focus then moves to button4.
        /// </summary>
        private void tanchubei1()
        {
            try
            {
                if (textBox3.Text.Trim().Length > 0)
                {
                    string hch = "";
                    Remark1Dialog bb1 = new Remark1Dialog("mmmmmmmm");
                    bb1.ShowDialog(this, ref hch);
                    if (Form1denglu.main.gaibian == "bei1")
                    {
                        try
                        {
                            comboBox5.Items.Clear();
                            // As with the product list, the last element of bei1zu is not added.
                            for (int u = 0; u < Form1denglu.main.bei1zu.Length - 1; u++)
                            {
                                comboBox5.Items.Add(Form1denglu.main.bei1zu[u].Trim());
                            }
                        }
                        catch
                        {
                        }
                    }
                    if (hch.Trim().Length > 0)
                    {
                        if (Form1denglu.main.bei1xiala == "1")
                        {
                            comboBox5.Items.Remove(hch);
                            comboBox5.Items.Add(hch);
                            comboBox5.SelectedIndex = comboBox5.Items.IndexOf(hch);
                        }
                        else
                        {
                            comboBox5.Text = hch;
                        }
                    }
                    Form1denglu.main.gaibian = "31";
                    comboBox5.ImeMode = ImeMode.Hangul;
                    comboBox5.SelectionStart = comboBox5.Text.Length;
                    button4.Focus();
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Spec picker, run only when a plate number is present. z[0] is the spec, z[1] the
        /// vehicle-type fee and z[2] the unit price for price mode "3". shoufeipanduan runs last,
        /// after the fee state is set.
        /// </summary>
        private void tanchuguige() //弹出规格
        {
            try
            {
                if (textBox3.Text.Trim().Length > 0)
                {
                    Guige guige = new Guige("mmmmmmmm");
                    string[] z = new string[4];
                    guige.ShowDialog(this, ref z);
                    if (Form1denglu.main.gaibian == "guige")
                    {
                        try
                        {
                            comboBox4.Items.Clear();
                            for (int u = 0; u < Form1denglu.main.guigezu.Length - 1; u++)
                            {
                                comboBox4.Items.Add(Form1denglu.main.guigezu[u].Trim());
                            }
                            // When bei33 is "1", the rebuilt list also gets the special "代*磅*收*费"
                            // entry that the product pickers test for.
                            if (Form1denglu.main.bei33.ToString() == "1") //添加代*磅*收*费
                            {
                                comboBox4.Items.Add("代*磅*收*费");
                            }
                        }
                        catch
                        {
                        }
                    }
                    if (z[0].Trim().Length > 0)
                    {
                        if (Form1denglu.main.guigexiala == "1")
                        {
                            comboBox4.Items.Remove(z[0]);
                            comboBox4.Items.Add(z[0]);
                            comboBox4.SelectedIndex = comboBox4.Items.IndexOf(z[0]);
                        }
                        else
                        {
                            comboBox4.Text = z[0];
                        }
                    }
                    // chexingjianse is set true on both paths. This stops the product pickers from
                    // calling chexingjiance again; the fee from z[1] is used only when a serial
                    // number exists, and otherwise the fee is set to 0.
                    if (Form1denglu.main.qiyongchexing == "1" && serialNumberBox.Text.Length > 0)
                    {
                        textBox9.Text = z[1];
                        // A non-numeric z[1] throws here after textBox9 has already changed, and
                        // the outer catch then skips the gaibian reset and shoufeipanduan.
                        chexingjine = double.Parse(z[1]);
                        chexingjianse = true;
                        label39.Text = chexingjine.ToString();
                    }
                    else
                    {
                        chexingjine = 0;
                        chexingjianse = true;
                    }
                    if (Form1denglu.main.qiyongdanjia == "1" && Form1denglu.main.zhijiedanjia == "3")
                    {
                        textBox4.Text = z[2];
                    }
                    Form1denglu.main.gaibian = "31";
                    shoufeipanduan();
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// Deducts this weighing from the active prepaid record of the unit in comboBox3, in money,
        /// in tonnage or both. The new values are written to both Danwei and yucunkuan, and a Tishi
        /// dialog shows before and after figures.
        /// </summary>
        private void chuliyucun()
        {
            // 0.044 is only a starting marker: a value still equal to it after the read means no
            // row set it. If no row matches or the query fails, both stay at 0.044 and the method
            // does nothing more.
            double yukuanc = 0.044; //预存
            double yudun = 0.044; //预存吨（KG）
            OleDbConnection odbccon3 = new OleDbConnection(Form1denglu.main.SQL);
            try
            {
                string sql58 = "select yukuan,yudun from yucunkuan where danwei=? and biaozhi= '正在执行' ";
                OleDbCommand odbccom58 = new OleDbCommand(sql58, odbccon3);
                odbccom58.Parameters.AddWithValue("@danwei", comboBox3.Text.Trim());
               odbccon3.Open();
                OleDbDataReader reader57 = odbccom58.ExecuteReader();
                // When several rows match, the values from the last row read are kept.
                while (reader57.Read())
                {
                    yukuanc = reader57.GetDouble(0);
                    yudun = reader57.GetDouble(1);
                }
                reader57.Close();
                odbccon3.Close();
            }
            catch
            {
            }
            finally
            {
                odbccon3.Close();
            }
            if (yukuanc != 0.044 || yudun != 0.044)
            {
                // textBox9 and label38 must hold numbers here, because these Parse calls are
                // outside any try. With kg units the weight is divided by 1000, so 50 tons prepaid
                // minus 12000 kg leaves 38.
                double bendyukuan = yukuanc - double.Parse(textBox9.Text.Trim());
                double bendiyudun = 0;
                if (Form1denglu.main.kgdun == "kg")
                {
                    bendiyudun = yudun - double.Parse(label38.Text.Trim()) / 1000;
                }
                else
                {
                    bendiyudun = yudun - double.Parse(label38.Text.Trim());
                }
                string updateku = "";
                string updatej = "";
                string[] canshu = new string[0];
                // Which columns are updated depends on which values were read: money only, tonnage
                // only, or both. The three cases do not overlap.
                if (yukuanc != 0.044 && yudun == 0.044)
                {
                    updateku = "UPDATE Danwei set  yukuan= ?  where danweiname=?";
                    updatej = "UPDATE yucunkuan set  yukuan= ?  where danwei=? and biaozhi = '正在执行' ";
                    canshu = new string[] { bendyukuan.ToString(), comboBox3.Text.Trim() };
                }
                if (yudun != 0.044 && yukuanc == 0.044)
                {
                    updateku = "UPDATE Danwei set  yudun = ?  where danweiname=?";
                    updatej = "UPDATE yucunkuan set yudun= ?  where danwei=? and biaozhi = '正在执行' ";
                    // "f2" followed by removing ".00" turns 38.00 into "38" but keeps 37.50 as
                    // "37.50".
                    canshu = new string[] { bendiyudun.ToString("f2").Replace(".00", ""), comboBox3.Text.Trim() };
                }
                if (yukuanc != 0.044 && yudun != 0.044)
                {
                    updateku = "UPDATE Danwei set yukuan= ?,yudun = ? where danweiname=?";
                    updatej = "UPDATE yucunkuan set yukuan= ?,yudun = ? where danwei=? and biaozhi = '正在执行' ";
                    canshu = new string[] { bendyukuan.ToString(), bendiyudun.ToString("f2").Replace(".00", ""), comboBox3.Text.Trim() };
                }
                OleDbConnection odbccon = new OleDbConnection(Form1denglu.main.SQL);
                try
                {
                    odbccon.Open();
                    OleDbCommand odbccom23 = new OleDbCommand(updateku, odbccon);
                    for (int i = 0; i < canshu.Length; i++)
                    {
                        // OleDb binds "?" placeholders by position, so the parameter names do not
                        // matter; the order of canshu must match the order of the placeholders in
                        // the SQL.
                        odbccom23.Parameters.AddWithValue("@p" + i, canshu[i]);
                    }
                    odbccom23.ExecuteNonQuery();
                    odbccon.Close();
                }
                catch
                {
                }
                finally
                {
                    odbccon.Close();
                }
                OleDbConnection odbccon2 = new OleDbConnection(Form1denglu.main.SQL);
                try
                {
                    odbccon2.Open();
                    OleDbCommand odbccom24 = new OleDbCommand(updatej, odbccon2);
                    for (int i = 0; i < canshu.Length; i++)
                    {
                        odbccom24.Parameters.AddWithValue("@p" + i, canshu[i]);
                    }
                    odbccom24.ExecuteNonQuery();
                    odbccon2.Close();
                }
                catch
                {
                }
                finally
                {
                    odbccon2.Close();
                }
                Tishi tishi = new Tishi(comboBox3.Text, yukuanc.ToString(), textBox9.Text.Trim(), bendyukuan.ToString(), yudun.ToString(), label38.Text.Trim(), bendiyudun.ToString("f2").Replace(".00", ""));
                tishi.ShowDialog();
            }
        }
        /// <summary>
        /// Unit price filter: digits, '.' and backspace are accepted only when zhijiedanjia is not
        /// "2". In mode "2" every key passes through.
        /// </summary>
        private void textBox4_KeyPress(object sender, KeyPressEventArgs e) //单价
        {
            try
            {
                if (Form1denglu.main.zhijiedanjia != "2")
                {
                    if ((e.KeyChar >= '0' && e.KeyChar <= '9'))
                    {
                        e.Handled = false;
                    }
                    else
                    {
                        e.Handled = true;
                    }
                    if (e.KeyChar == 46 || e.KeyChar == 8) //小数点退格
                    {
                        e.Handled = false;
                    }
                }
            }
            catch
            {
            }
        }

        private void button9_Click_1(object sender, EventArgs e)
        {
            string z = "";
            shuzimu shu = new shuzimu();
            shu.Location = this.Location;
            shu.ShowDialog(this, ref z);
        }
        /// <summary>
        /// Volume equals net weight (label38, divided by 1000 for kg) over the density in
        /// textBox11. For example, 12000 kg with density 1.5 gives 8. fangshi picks truncation
        /// ("a") or rounding ("b"), and fangweishu1 or fangweishu2 sets the number of decimals.
        /// </summary>
        private void fangshu()
        {
            try
            {
                if (Form1denglu.main.qiyongfangliang == "1")
                {
                    if (label38.Text.Trim().Length > 0 && double.Parse(label38.Text.Trim()) > 0)
                    {
                        // A positive weight with an empty or zero density shows "0". A zero or
                        // empty weight leaves textBox12 unchanged.
                        if (textBox11.Text.Trim().Length > 0 && double.Parse(textBox11.Text.Trim()) > 0)
                        {
                            double fang = 0;
                            if (Form1denglu.main.kgdun == "kg")
                            {
                                fang = double.Parse(label38.Text.Trim()) / 1000 / double.Parse(textBox11.Text.Trim());
                            }
                            else
                            {
                                fang = double.Parse(label38.Text.Trim()) / double.Parse(textBox11.Text.Trim());
                            }
                            // Mode "a" first cuts the value down to the wanted decimals, formats
                            // with one extra digit and then cuts that digit off the string. For
                            // 5.678 with one decimal, "f2" gives "5.60", which becomes "5.6". With
                            // zero decimals, "f1" gives "5.0" and cutting two characters leaves "5".
                            if (Form1denglu.main.fangshi == "a")
                            {
                                if (Form1denglu.main.fangweishu1 == "1")
                                {
                                    textBox12.Text = (Math.Floor((decimal)fang * 10) / 10).ToString("f2");
                                    try
                                    {
                                        string zhuanhuan = textBox12.Text.Trim();
                                        textBox12.Text = zhuanhuan.Substring(0, zhuanhuan.Length - 1);
                                    }
                                    catch
                                    {
                                    }
                                }
                                else if (Form1denglu.main.fangweishu1 == "2")
                                {
                                    textBox12.Text = (Math.Floor((decimal)fang * 100) / 100).ToString("f3");
                                    try
                                    {
                                        string zhuanhuan = textBox12.Text.Trim();
                                        textBox12.Text = zhuanhuan.Substring(0, zhuanhuan.Length - 1);
                                    }
                                    catch
                                    {
                                    }
                                }
                                else if (Form1denglu.main.fangweishu1 == "0")
                                {
                                    textBox12.Text = Math.Floor((decimal)fang).ToString("f1");
                                    try
                                    {
                                        string zhuanhuan = textBox12.Text.Trim();
                                        textBox12.Text = zhuanhuan.Substring(0, zhuanhuan.Length - 2);
                                    }
                                    catch
                                    {
                                    }
                                }
                            }
                            else if (Form1denglu.main.fangshi == "b")
                            {
                                // Mode "b" rounds through the format string, so 5.678 shows as
                                // "5.7" with one decimal and "6" with none, where mode "a" would
                                // give "5.6" and "5".
                                if (Form1denglu.main.fangweishu2 == "1")
                                {
                                    textBox12.Text = fang.ToString("f1").Replace(".00", "");
                                }
                                else if (Form1denglu.main.fangweishu2 == "2")
                                {
                                    textBox12.Text = fang.ToString("f2").Replace(".00", "");
                                }
                                else if (Form1denglu.main.fangweishu2 == "0")
                                {
                                    textBox12.Text = fang.ToString("f0").Replace(".00", "");
                                }
                            }
                            else
                            {
                                // Any other fangshi value falls back to two rounded decimals.
                                textBox12.Text = fang.ToString("f2").Replace(".00", "");
                            }
                        }
                        else
                        {
                            textBox12.Text = "0";
                        }
                    }
                }
                else
                {
                    // With volume disabled, both density and volume boxes are emptied.
                    textBox11.Text = "";
                    textBox12.Text = "";
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Recomputes through queding on every key release in the deduction box while a positive
        /// net weight is shown and button5 is enabled. label23 must parse as a number here. Focus
        /// and caret then return to textBox5.
        /// </summary>
        private void textBox5_KeyUp(object sender, KeyEventArgs e)
        {
            if (label23.Text.Trim().Length > 0 && button5.Enabled && double.Parse(label23.Text.Trim()) > 0)
            {
                this.queding();
                textBox5.Focus();
                textBox5.ImeMode = ImeMode.Hangul; //此方法必须，应该点击确定按钮之后应该是将焦点放在当前文本框内，并让输入法改为中文。
                textBox5.SelectionStart = textBox5.Text.Length;
            }
        }

        /// <summary>
        /// Changing the selection recomputes only when a positive net weight is shown and the
        /// deduction box has text. Focus then moves to button4.
        /// </summary>
        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (label23.Text.Trim().Length > 0 && textBox5.Text.Trim().Length > 0 && double.Parse(label23.Text.Trim()) > 0)
            {
                queding();
                button4.Focus();
            }
        }

        /// <summary>
        /// Amount filter: only digits, '.' and backspace are accepted; '-' is rejected, unlike in
        /// textBox5.
        /// </summary>
        private void textBox9_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if ((e.KeyChar >= '0' && e.KeyChar <= '9'))
                {
                    e.Handled = false;
                }
                else
                {
                    e.Handled = true;
                }
                if (e.KeyChar == 46 || e.KeyChar == 8) //小数点退格
                {
                    e.Handled = false;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Remark 2 picker; same flow as tanchubei1, using comboBox6, bei2zu and the gaibian value
        /// "bei2".
        /// </summary>
        private void tanchubei2()
        {
            try
            {
                if (textBox3.Text.Trim().Length > 0)
                {
                    string hch = "";
                    Remark2Dialog bb2 = new Remark2Dialog("mmmmmmmm");
                    bb2.ShowDialog(this, ref hch);
                    if (Form1denglu.main.gaibian == "bei2")
                    {
                        try
                        {
                            comboBox6.Items.Clear();
                            for (int u = 0; u < Form1denglu.main.bei2zu.Length - 1; u++)
                            {
                                comboBox6.Items.Add(Form1denglu.main.bei2zu[u].Trim());
                            }
                        }
                        catch
                        {
                        }
                    }
                    if (hch.Trim().Length > 0)
                    {
                        if (Form1denglu.main.bei2xiala == "1")
                        {
                            comboBox6.Items.Remove(hch);
                            comboBox6.Items.Add(hch);
                            comboBox6.SelectedIndex = comboBox6.Items.IndexOf(hch);
                        }
                        else
                        {
                            comboBox6.Text = hch;
                        }
                    }
                    Form1denglu.main.gaibian = "31";
                    comboBox6.ImeMode = ImeMode.Hangul;
                    comboBox6.SelectionStart = comboBox6.Text.Length;
                    button4.Focus();
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// Remark 3 picker; same flow as tanchubei1, using comboBox7, bei3zu and the gaibian value
        /// "bei3".
        /// </summary>
        private void tanchubei3()
        {
            try
            {
                if (textBox3.Text.Trim().Length > 0)
                {
                    string hch = "";
                    Remark3Dialog bb3 = new Remark3Dialog("mmmmmmmm");
                    bb3.ShowDialog(this, ref hch);
                    if (Form1denglu.main.gaibian == "bei3")
                    {
                        try
                        {
                            comboBox7.Items.Clear();
                            for (int u = 0; u < Form1denglu.main.bei3zu.Length - 1; u++)
                            {
                                comboBox7.Items.Add(Form1denglu.main.bei3zu[u].Trim());
                            }
                        }
                        catch
                        {
                        }
                    }
                    if (hch.Trim().Length > 0)
                    {
                        if (Form1denglu.main.bei3xiala == "1")
                        {
                            comboBox7.Items.Remove(hch);
                            comboBox7.Items.Add(hch);
                            comboBox7.SelectedIndex = comboBox7.Items.IndexOf(hch);
                        }
                        else
                        {
                            comboBox7.Text = hch;
                        }
                    }
                    Form1denglu.main.gaibian = "31";
                    comboBox7.ImeMode = ImeMode.Hangul;
                    comboBox7.SelectionStart = comboBox7.Text.Length;
                    button4.Focus();
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// On close, images held by the main form are cleared first, then huifukoulv runs.
        /// </summary>
        private void maopizhong_FormClosed(object sender, FormClosedEventArgs e)
        {
            Form1denglu.main.qingchutupian(); //清除无用图片
            huifukoulv();
        }

    }
}
