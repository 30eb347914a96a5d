/*
 * Handles the input side of the weighing window: switching between the "mz" and "pz" modes, and
 * picker dialogs that fill the pinming, danwei, guige, bei1 and bei2 combo boxes together with
 * their price, deduction and fee fields. It also holds key filters for the numeric boxes, loading
 * a plate number from the record lists, deducting from a unit's prepaid balance, and computing
 * fangliang from the net weight. Almost every decision reads setting strings on the shared
 * Form1denglu.main object, usually compared against "1", and the pickers use main.gaibian as a
 * one-shot flag that is reset to "31" after each dialog. The field maopi holds the current mode,
 * and many handlers end by calling queding, shoufeipanduan or shuruchehao so the derived values
 * are recomputed after an input changes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Management;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;

namespace JALBELIO
{
    public partial class WeighingForm : ImeForm
    {
        /// <summary>
        /// button8 acts as both a close button and a mode toggle. When its caption is the close
        /// text, it closes the form. Otherwise it flips maopi between "mz" and "pz", relabels and
        /// recolours the form, and then clears the entry through qingchu.
        /// </summary>
        private void button8_Click(object sender, EventArgs e)
        {
            // Both check boxes are reset and checkBox2 is disabled before either branch runs, so a
            // check made in one mode does not carry over into the next mode.
            checkBox1.Checked = false;
            checkBox2.Checked = false;
            checkBox2.Enabled = false;

            if (button8.Text == "关 闭")
            {
                this.Close();
            }
            else
            {

                Form1denglu.main.qingchutupian();


                // In the "mz" mode the window switches to "pz". The else branch below switches
                // back, so each click reverses the previous one.
                if (maopi.Equals("mz"))
                {
                    button1.Text = "待磅车辆";
                    button2.Text = Form1denglu.main.pizhongname + "记录";
                    // The screen positions of button1 and button2 are swapped in both branches, so
                    // two toggles put them back where they started.
                    System.Drawing.Point s;
                    s = button2.Location;
                    System.Drawing.Point s2;
                    s2 = button1.Location;
                    button1.Location = s;
                    button2.Location = s2;
                    maopi = "pz";
                    this.BackColor = TareColor;
                    checkBox1.Checked = false;
                    checkBox2.Text = "作为下次" + Form1denglu.main.maozhongname;
                    // checkBox1 is shown only when yunxuyucun is "1". When duoci is also "0", it
                    // is moved to the fixed point (384, 24).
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

                    label2.Text = Form1denglu.main.pizhongname + "过磅单";
                    this.Text = Form1denglu.main.pizhongname;

                    label27.Text = "上次" + Form1denglu.main.pizhongname + ":";
                    label31.Text = "";

                    label29.Text = "";
                    // The stored previous-weighing values are cleared together with their labels,
                    // so nothing from the last vehicle in the other mode stays behind.
                    shangcipiliu = "";
                    shangcizidingliu = "";

                    button1.BackColor = System.Drawing.Color.Transparent;
                    toolTip6.SetToolTip(this.button1, "点此按钮，打开后可双击里面的待磅数据，直接过磅，免输车号");
                    toolTip7.SetToolTip(this.button2, "");
                    button2.BackColor = System.Drawing.Color.PaleGreen;

                    pizhongsibangl.Text = "";
                    maozhongsibangl.Text = "";

                    // The plate autocomplete is set only when zidongyunxing is not "0". In "pz"
                    // mode the list comes from main.maozhs, and in "mz" mode from main.pizhs.
                    // Exceptions are ignored so the mode switch still finishes.
                    if (Form1denglu.main.zidongyunxing != "0")
                    {
                        try
                        {
                            textBox3.AutoCompleteCustomSource = Form1denglu.main.maozhs;
                            textBox3.AutoCompleteSource = AutoCompleteSource.CustomSource;
                            textBox3.AutoCompleteMode = AutoCompleteMode.Suggest;
                        }
                        catch { }
                    }
                }
                else
                {
                    // This is the reverse switch from "pz" to "mz". Unlike the branch above, it
                    // always hides checkBox1 and re-enables comboBox2.
                    button1.Text = Form1denglu.main.maozhongname + "记录";
                    button2.Text = "待磅车辆";
                    System.Drawing.Point s;
                    s = button2.Location;
                    System.Drawing.Point s2;
                    s2 = button1.Location;
                    button1.Location = s;
                    button2.Location = s2;

                    checkBox1.Visible = false;
                    checkBox1.Checked = false;

                    maopi = "mz";
                    checkBox2.Text = "作为下次" + Form1denglu.main.pizhongname;

                    label2.Text = Form1denglu.main.maozhongname + "过磅单";
                    this.Text = Form1denglu.main.maozhongname;

                    label27.Text = "上次" + Form1denglu.main.maozhongname + ":";
                    label31.Text = "";

                    label29.Text = "";
                    shangcipiliu = "";
                    shangcizidingliu = "";
                    this.BackColor = maoc;

                    comboBox2.Enabled = true;

                    button1.BackColor = System.Drawing.Color.PaleGreen;
                    button2.BackColor = System.Drawing.Color.Transparent;
                    toolTip7.SetToolTip(this.button2, "点此按钮，打开后可双击里面的待磅数据，直接过磅，免输车号");
                    toolTip6.SetToolTip(this.button1, "");

                    pizhongsibangl.Text = "";
                    maozhongsibangl.Text = "";

                    if (Form1denglu.main.zidongyunxing != "0")
                    {
                        try
                        {
                            textBox3.AutoCompleteCustomSource = Form1denglu.main.pizhs;
                            textBox3.AutoCompleteSource = AutoCompleteSource.CustomSource;
                            textBox3.AutoCompleteMode = AutoCompleteMode.Suggest;
                        }
                        catch { }
                    }
                }

                // After qingchu empties the form, the plate box is pre-filled with main.zimu only
                // when chehaoBox holds main.chehaoshengfen. The caret is then placed after the
                // trimmed text so typing continues from there.
                try
                {

                    qingchu();

                    if (chehaoBox.Text == Form1denglu.main.chehaoshengfen)
                    {
                        textBox3.Text = Form1denglu.main.zimu;
                    }
                    else
                    {
                        textBox3.Text = "";
                    }

                    textBox3.Focus();
                    textBox3.SelectionStart = textBox3.Text.Trim().Length;
                }
                catch { }
            }
        }

        /// <summary>
        /// A double click opens the shuzimu picker at the form's own screen position, appends the
        /// returned text to the plate box, and moves the caret forward by one from its current
        /// position.
        /// </summary>
        private void textBox3_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            string zimuout = "";
            shuzimu zimu = new shuzimu();
            zimu.Location = this.Location;
            zimu.ShowDialog(this, ref zimuout);
            textBox3.AppendText(zimuout);
            textBox3.ImeMode = ImeMode.Hangul;
            textBox3.Focus();
            textBox3.SelectionStart = textBox3.SelectionStart + 1;
        }

        /// <summary>
        /// The pinming picker opens only when the trimmed plate text is longer than three
        /// characters. Only the first returned slot, the name, is used. Focus moves to button4 once
        /// comboBox3 also has text.
        /// </summary>
        private void button9_Click(object sender, EventArgs e)
        {
            try
            {
                if (textBox3.Text.Trim().Length > 3)
                {
                    string[] pinming1 = new string[2];
                    pinming c = new pinming(name);
                    c.ShowDialog(this, ref pinming1);
                    comboBox2.Text = pinming1[0];

                    if (textBox3.Text.Trim().Length > 1 && comboBox3.Text.Trim().Length > 0)
                    {
                        button4.Focus();
                    }
                    else if (textBox3.Text.Trim().Length <= 1)
                    {
                        textBox3.Focus();
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Shows the pinming picker and copies its returned slots into the form. Slot 0 is the
        /// name, slot 1 the unit price, slot 2 goes to textBox11, and slot 3 is a deduction value.
        /// The outer catch means a failure at any step silently skips all the steps after it.
        /// </summary>
        private void tanchupinming()
        {
            try
            {
                string[] pinming1 = new string[5];
                pinming c = new pinming("mmmmmmmm");
                c.ShowDialog(this, ref pinming1);
                // main.gaibian equal to "pinming" signals that the list was edited in the dialog,
                // so comboBox2 is rebuilt from main.pinmingzu.
                if (Form1denglu.main.gaibian == "pinming")
                {
                    try
                    {
                        comboBox2.Items.Clear();
                        // The loop stops at Length - 1, so the last element of pinmingzu is never
                        // added. For example, four elements add only indices 0 to 2.
                        for (int q = 0; q < Form1denglu.main.pinmingzu.Length - 1; q++)
                        {
                            comboBox2.Items.Add(Form1denglu.main.pinmingzu[q].Trim());
                        }
                    }
                    catch { }
                }
                // When pinmingxiala is "1", the chosen name is removed and added again, so it
                // appears exactly once, at the end of the list, and is selected. Otherwise only
                // the edit text is set.
                if (pinming1[0].Trim().Length > 0)
                {
                    if (Form1denglu.main.pinmingxiala == "1")
                    {
                        comboBox2.Items.Remove(pinming1[0]);
                        comboBox2.Items.Add(pinming1[0]);
                        comboBox2.SelectedIndex = comboBox2.Items.IndexOf(pinming1[0]);
                    }
                    else
                    {
                        comboBox2.Text = pinming1[0];
                    }
                }
                Form1denglu.main.gaibian = "31";
                // Price and fee handling runs only when qiyongdanjia is "1" and zhijiedanjia is
                // "2".
                if (Form1denglu.main.qiyongdanjia == "1" && Form1denglu.main.zhijiedanjia == "2")
                {
                    // This is the special guige entry that tanchuguige appends. It takes the price
                    // from main.bilishoufei, clears the chexing amount, and sets textBox9 to "0"
                    // when label23 is empty or zero. A non-numeric label23 is ignored.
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
                        { }
                    }
                    else
                    {
                        // When chexing pricing is on, chexingjiance runs only if no check has been
                        // made yet. A positive chexingjine replaces the price with "0" and puts
                        // the fixed amount in textBox9. Both that path and the pinmdanjiashoufei
                        // path here require SerialNoLabel to have text.
                        textBox4.Text = pinming1[1];
                        if (Form1denglu.main.qiyongchexing == "1")
                        {
                            if (chexingjianse == false)
                            {
                                chexingjiance();
                            }
                            if (chexingjianse == true)
                            {
                                if (chexingjine > 0)
                                {
                                    if (SerialNoLabel.Text.Length > 0)
                                    {
                                        textBox4.Text = "0";
                                        textBox9.Text = chexingjine.ToString();
                                    }
                                }
                                else
                                {
                                    if (SerialNoLabel.Text.Length > 0)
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
                if (Form1denglu.main.qiyongfangliang == "1")
                {
                    textBox11.Text = pinming1[2];
                }

                // Slot 3 goes to textBox5 when the deduction formula is "%", and to textBox2 when
                // it is not. Each target also needs its own enable flag set to "1".
                if (Form1denglu.main.qiyonglingkou == "1" && Form1denglu.main.gongshikouzhong == "%")
                {
                    textBox5.Text = pinming1[3];
                }

                if (Form1denglu.main.qiyongkou2 == "1" && Form1denglu.main.gongshikouzhong != "%")
                {
                    textBox2.Text = pinming1[3];
                }
            }
            catch
            { }
        }

        /// <summary>
        /// Shows the danwei picker. The returned array has eleven slots, of which these are used: 0
        /// name, 1 depositSerial, 2 guige, 3 bei1, 4 bei2, 8 hetongliang and 9 YearlyTotal. The
        /// list rebuild and the select-or-set-text handling follow the same pattern as
        /// tanchupinming.
        /// </summary>
        private void tanchudanwei()
        {
            try
            {
                string[] danwei1 = new string[11];
                UnitDialog c = new UnitDialog("mmmmmmmm");
                c.ShowDialog(this, ref danwei1);
                if (Form1denglu.main.gaibian == "danwei")
                {
                    try
                    {
                        comboBox3.Items.Clear();
                        for (int q = 0; q < Form1denglu.main.danweizu.Length - 1; q++)
                        {
                            comboBox3.Items.Add(Form1denglu.main.danweizu[q].Trim());
                        }
                    }
                    catch { }
                }
                if (danwei1[0].Trim().Length > 0)
                {

                    if (Form1denglu.main.danweixiala == "1")
                    {
                        comboBox3.Items.Remove(danwei1[0]);
                        comboBox3.Items.Add(danwei1[0]);
                        comboBox3.SelectedIndex = comboBox3.Items.IndexOf(danwei1[0]);
                    }
                    else
                    {
                        comboBox3.Text = danwei1[0];
                    }
                }

                // depositSerial is overwritten on every call, even when the dialog returns no unit
                // name.
                depositSerial = danwei1[1];

                // Linked values have underscores stripped before display. Filling the guige text
                // triggers guigedanjia only when pricing is on, zhijiedanjia is "3", and the text
                // is non-empty.
                if (Form1denglu.main.guanlianguige == "1")
                {
                    comboBox4.Text = danwei1[2].Replace("_", "");
                    if (Form1denglu.main.qiyongdanjia == "1" && Form1denglu.main.zhijiedanjia == "3" && comboBox4.Text.Trim().Length > 0)
                    {
                        guigedanjia();
                    }
                }

                if (Form1denglu.main.guanlianbei1 == "1")
                {
                    comboBox5.Text = danwei1[3].Replace("_", "");
                }

                if (Form1denglu.main.guanlianbei2 == "1")
                {
                    comboBox6.Text = danwei1[4].Replace("_", "");
                }
                // Both values are parsed in one try block. If slot 8 fails to parse, slot 9 is not
                // read, and both fields keep their previous values.
                try
                {
                    hetongliang = double.Parse(danwei1[8]);
                    YearlyTotal = double.Parse(danwei1[9]);
                }
                catch {}
                Form1denglu.main.gaibian = "31";
                comboBox3.ImeMode = ImeMode.Hangul;
                comboBox3.SelectionStart = comboBox3.Text.Length;
            }
            catch
            { }
        }

        /// <summary>
        /// KeyValue 116 is F5. It opens the Shoudongzhipi dialog unless jinzhishoudong holds the
        /// check mark, in which case a message is shown instead.
        /// </summary>
        private void maopizhong_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyValue == 116)
            {
                if (Form1denglu.main.jinzhishoudong.Equals("√") == false)
                {
                    Shoudongzhipi shoudong = new Shoudongzhipi();
                    shoudong.ShowDialog();
                }
                else
                {
                    MessageBox.Show("手动预置" + Form1denglu.main.pizhongname + "已被管理员禁用！");
                }
            }
            // Enter (13) is handled only when zidongyunxing is "0". A reading of "000000" or zero
            // on both channels does nothing. Otherwise the handler calls queding when button4 is
            // enabled and button5 is not, or moves focus to button5 when button5 is enabled.
            if (Form1denglu.main.zidongyunxing == "0")
            {
                if (e.KeyValue == 13)
                {
                    if (Form1denglu.main.getshuju().Equals("000000") && Form1denglu.main.getshuju2().Equals("000000"))
                    {
                    }
                    else if (double.Parse(Form1denglu.main.getshuju()) == 0 && double.Parse(Form1denglu.main.getshuju2()) == 0)
                    {
                    }
                    else
                    {
                        if (button4.Enabled == true && button5.Enabled == false)
                        {
                            queding();
                        }
                        else if (button5.Enabled == true)
                        {
                            button5.Focus();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Maps the full-width digits ０ to ９ to their ASCII forms. Any other character, including
        /// an ordinary ASCII digit, comes back as '9'.
        /// </summary>
        public char quanbianban(char quan)
        {
            switch (quan)
            {
                case '０': return '0';

                case '１': return '1';

                case '２': return '2';

                case '３': return '3';

                case '４': return '4';

                case '５': return '5';

                case '６': return '6';

                case '７': return '7';

                case '８': return '8';

                case '９': return '9';
            }
            return '9';
        }

        /// <summary>
        /// Allows only the digits 0 to 9, plus '.' (46), backspace (8) and '-' (45). Every other
        /// key is marked as handled and dropped.
        /// </summary>
        private void textBox5_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = !(e.KeyChar >= '0' && e.KeyChar <= '9');
            if (e.KeyChar == 46 || e.KeyChar == 8 || e.KeyChar == 45)
            {
                e.Handled = false;
            }
        }

        /// <summary>
        /// Opens Pizhong10 for the current plate and mode. It passes "1" when button5 is disabled
        /// and button6 is enabled, and "0" in every other case. A first returned slot of "000"
        /// means nothing was chosen. Otherwise slot 0 is the weight, slot 1 the time, slot 2 goes
        /// to pizhongsibangl, and slot 3 is the serial number.
        /// </summary>
        private void 清除内容ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                string chehao = chehaoBox.Text.Trim() + textBox3.Text.Trim();

                string[] kongfen1 = new string[5];

                string ab = "1";

                if (button5.Enabled == false && button6.Enabled == true)
                {
                    ab = "1";
                }
                else
                {
                    ab = "0";
                }

                Pizhong10 kongfen = new Pizhong10(chehao, maopi, ab);

                kongfen.ShowDialog(this, ref kongfen1);
                if (kongfen1[0] != "000")
                {
                    textBox1.Text = kongfen1[0].Trim();

                    pizhongshijianl.Text = kongfen1[1].Trim();
                    pizhongsibangl.Text = kongfen1[2].Trim();
                    string liushuih = kongfen1[3].Trim();

                    try
                    {
                        // The chosen value is applied only when the live reading is not "000000"
                        // and is positive. An empty or "0" weight clears label23 and label38 and
                        // sets lishipi to false. Any other weight sets lishipi to true.
                        if (Form1denglu.main.getshuju() != "000000" && double.Parse(Form1denglu.main.getshuju()) > 0)
                        {

                            if (textBox1.Text.Trim().Length == 0 || textBox1.Text == "0")
                            {
                                label23.Text = "";
                                label38.Text = "0";
                                lishipi = false;

                            }
                            else
                            {
                                lishipi = true;
                            }

                            // After queding recalculates, pzyichang is set to "1" and AbnormalInfo
                            // records that a historical value was used, along with its time and
                            // serial number.
                            queding();
                            pzyichang = "1";
                            AbnormalInfo = "本次" + Form1denglu.main.pizhongname + ":" + textBox1.Text + " 是调用的历史" + Form1denglu.main.pizhongname + " 该次" + Form1denglu.main.pizhongname + "过磅时间为:" + pizhongshijianl.Text + " 流水号:" + liushuih;
                            // With shipin set to "1", label44 needs a serial for the picture
                            // capture. When SerialNoLabel is empty or contains the prepaid marker,
                            // a candidate is built from today's date and gongsi.zuida + 1, padded
                            // to seven digits. For example, zuida 41 becomes "0000042". The
                            // counter is only read here, never written.
                            if (Form1denglu.main.shipin == "1")
                            {
                                label44.Text = "";
                                if (SerialNoLabel.Text.Trim().Length == 0 || SerialNoLabel.Text.Contains("预存"))
                                {
                                    OleDbConnection con = new OleDbConnection(Form1denglu.main.SQL);
                                    try
                                    {
                                        string queryString = "select zuida from gongsi";
                                        OleDbCommand command = new OleDbCommand(queryString, con);
                                        con.Open();
                                        int zhen = (int)(command.ExecuteScalar()) + 1;
                                        con.Close();
                                        label44.Text = System.DateTime.Now.ToString("yyyy-MM-dd ") + (zhen.ToString()).PadLeft(7, '0');
                                    }
                                    catch { }
                                    finally
                                    {
                                        con.Close();
                                    }
                                }
                                else
                                {
                                    label44.Text = SerialNoLabel.Text.Trim();
                                }
                                string chehao1 = chehaoBox.Text.Trim() + textBox3.Text.Trim();

                                // Picture capture and the maopibangfei flag are set only in the
                                // "mz" mode.
                                if (maopi == "mz")
                                {
                                    Form1denglu.main.zhuatupian("mao", label44.Text, chehao1, textBox8.Text);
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
            this.Close();
        }

        /// <summary>
        /// Follows the same pattern as tanchupinming, but for bei1 into comboBox5, keyed on gaibian
        /// "bei1". It opens only when a plate has been typed, and it finishes by moving focus to
        /// button4.
        /// </summary>
        private void tanchubei1()
        {
            try
            {
                if (textBox3.Text.Trim().Length > 0)
                {
                    string bei1out = "";
                    Remark1Dialog c = new Remark1Dialog("mmmmmmmm");
                    c.ShowDialog(this, ref bei1out);

                    if (Form1denglu.main.gaibian == "bei1")
                    {
                        try
                        {
                            comboBox5.Items.Clear();
                            for (int q = 0; q < Form1denglu.main.bei1zu.Length - 1; q++)
                            {
                                comboBox5.Items.Add(Form1denglu.main.bei1zu[q].Trim());
                            }
                        }
                        catch { }
                    }
                    if (bei1out.Trim().Length > 0)
                    {
                        if (Form1denglu.main.bei1xiala == "1")
                        {
                            comboBox5.Items.Remove(bei1out);
                            comboBox5.Items.Add(bei1out);
                            comboBox5.SelectedIndex = comboBox5.Items.IndexOf(bei1out);
                        }
                        else
                        {
                            comboBox5.Text = bei1out;
                        }
                    }
                    Form1denglu.main.gaibian = "31";
                    comboBox5.ImeMode = ImeMode.Hangul;
                    comboBox5.SelectionStart = comboBox5.Text.Length;
                    button4.Focus();
                }
            }
            catch
            { }
        }

        /// <summary>
        /// Shows the guige picker. Slot 0 is the name, slot 1 the chexing amount, and slot 2 the
        /// unit price. When the list is rebuilt and bei33 is "1", the special fee entry is appended
        /// after the loaded items.
        /// </summary>
        private void tanchuguige()
        {
            try
            {
                if (textBox3.Text.Trim().Length > 0)
                {
                    Guige c = new Guige("mmmmmmmm");
                    string[] guige2 = new string[4];

                    c.ShowDialog(this, ref guige2);
                    if (Form1denglu.main.gaibian == "guige")
                    {
                        try
                        {
                            comboBox4.Items.Clear();
                            for (int q = 0; q < Form1denglu.main.guigezu.Length - 1; q++)
                            {
                                comboBox4.Items.Add(Form1denglu.main.guigezu[q].Trim());
                            }
                            if (Form1denglu.main.bei33.ToString() == "1")
                            {
                                comboBox4.Items.Add("代*磅*收*费");
                            }
                        }
                        catch { }
                    }
                    if (guige2[0].Trim().Length > 0)
                    {
                        if (Form1denglu.main.guigexiala == "1")
                        {
                            comboBox4.Items.Remove(guige2[0]);
                            comboBox4.Items.Add(guige2[0]);
                            comboBox4.SelectedIndex = comboBox4.Items.IndexOf(guige2[0]);
                        }
                        else
                        {
                            comboBox4.Text = guige2[0];
                        }
                    }

                    // Both branches set chexingjianse to true, so a later tanchupinming skips
                    // chexingjiance. The amount is used only when chexing pricing is on and a
                    // serial already exists, and it is zero otherwise. If slot 1 does not parse,
                    // the outer catch skips the gaibian reset and shoufeipanduan.
                    if (Form1denglu.main.qiyongchexing == "1" && SerialNoLabel.Text.Length > 0)
                    {
                        textBox9.Text = guige2[1];
                        chexingjine = double.Parse(guige2[1]);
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
                        textBox4.Text = guige2[2];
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
        /// Deducts this weighing from the selected unit's active prepaid record. Both values start
        /// at the sentinel 0.044. If no row is read, or the read fails, both stay at the sentinel
        /// and the method returns without changing anything. If several rows match, the last one
        /// wins.
        /// </summary>
        private void chuliyucun()
        {
            double yucunkuant = 0.044;
            double yucundunt = 0.044;

            OleDbConnection oleDbConnection2 = new OleDbConnection(Form1denglu.main.SQL);
            try
            {
                string querystr2 = "select yukuan,yudun from yucunkuan where danwei=? and biaozhi= '正在执行' ";
                OleDbCommand oleDbCommand2 = new OleDbCommand(querystr2, oleDbConnection2);
                oleDbCommand2.Parameters.AddWithValue("@danwei", comboBox3.Text.Trim());
                oleDbConnection2.Open();
                OleDbDataReader oleDbDataReader2 = oleDbCommand2.ExecuteReader();
                while (oleDbDataReader2.Read())
                {
                    yucunkuant = oleDbDataReader2.GetDouble(0);
                    yucundunt = oleDbDataReader2.GetDouble(1);

                }
                oleDbDataReader2.Close();
                oleDbConnection2.Close();
            }
            catch { }
            finally
            {
                oleDbConnection2.Close();
            }

            if (yucunkuant == 0.044 && yucundunt == 0.044)
            {
                return;
            }

            // The amount in textBox9 is taken off the money balance, and label38 is taken off the
            // weight balance, divided by 1000 when kgdun is "kg". For example, a balance of 30
            // with label38 at 12500 leaves 17.5, which is formatted as "17.50". A whole result
            // such as "17.00" is shortened to "17".
            double yytj = yucunkuant - double.Parse(textBox9.Text.Trim());
            double yyzl = 0;
            if (Form1denglu.main.kgdun == "kg")
            {
                yyzl = yucundunt - (double.Parse(label38.Text.Trim()) / 1000);
            }
            else
            {
                yyzl = yucundunt - (double.Parse(label38.Text.Trim()));
            }

            string yongjia = "";
            string yongshi = "";
            // Only columns whose value was actually read are written. The same new values go to
            // Danwei, matched on danweiname, and to the active yucunkuan row, matched on danwei.
            if (yucunkuant != 0.044 && yucundunt == 0.044)
            {
                yongjia = "UPDATE Danwei set  yukuan= '" + yytj + "'  where danweiname=?";
                yongshi = "UPDATE yucunkuan set  yukuan= '" + yytj + "'  where danwei=? and biaozhi = '正在执行' ";
            }
            if (yucundunt != 0.044 && yucunkuant == 0.044)
            {
                yongjia = "UPDATE Danwei set  yudun = '" + yyzl.ToString("f2").Replace(".00", "") + "'  where danweiname=?";
                yongshi = "UPDATE yucunkuan set yudun= '" + yyzl.ToString("f2").Replace(".00", "") + "'  where danwei=? and biaozhi = '正在执行' ";
            }
            if (yucunkuant != 0.044 && yucundunt != 0.044)
            {
                yongjia = "UPDATE Danwei set yukuan= '" + yytj + "',yudun = '" + yyzl.ToString("f2").Replace(".00", "") + "' where danweiname=?";
                yongshi = "UPDATE yucunkuan set yukuan= '" + yytj + "',yudun = '" + yyzl.ToString("f2").Replace(".00", "") + "' where danwei=? and biaozhi = '正在执行' ";
            }

            // The two updates run on separate connections, and each one's failure is ignored on
            // its own. The Tishi summary is shown afterwards in every case that reaches this
            // point.
            OleDbConnection con = new OleDbConnection(Form1denglu.main.SQL);
            try
            {
                con.Open();
                OleDbCommand com = new OleDbCommand(yongjia, con);
                com.Parameters.AddWithValue("@danwei", comboBox3.Text.Trim());
                com.ExecuteNonQuery();
                con.Close();
            }
            catch { }
            finally
            {
                con.Close();
            }

            OleDbConnection con2 = new OleDbConnection(Form1denglu.main.SQL);
            try
            {
                con2.Open();
                OleDbCommand com2 = new OleDbCommand(yongshi, con2);
                com2.Parameters.AddWithValue("@danwei", comboBox3.Text.Trim());
                com2.ExecuteNonQuery();
                con2.Close();
            }
            catch { }
            finally
            {
                con2.Close();
            }
            Tishi c = new Tishi(comboBox3.Text, yucunkuant.ToString(), textBox9.Text.Trim(), yytj.ToString(), yucundunt.ToString(), label38.Text.Trim(), yyzl.ToString("f2").Replace(".00", ""));
            c.ShowDialog();
        }

        /// <summary>
        /// The digit filter applies only when zhijiedanjia is not "2". In that mode any key is
        /// accepted. Unlike textBox5, a minus sign is not allowed here.
        /// </summary>
        private void textBox4_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (Form1denglu.main.zhijiedanjia != "2")
                {
                    e.Handled = !(e.KeyChar >= '0' && e.KeyChar <= '9');
                    if (e.KeyChar == 46 || e.KeyChar == 8)
                    {
                        e.Handled = false;
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Shows the shuzimu picker but does nothing with the text it returns.
        /// </summary>
        private void button9_Click_1(object sender, EventArgs e)
        {
            string zimuout = "";
            shuzimu zimu = new shuzimu();
            zimu.Location = this.Location;
            zimu.ShowDialog(this, ref zimuout);
        }

        /// <summary>
        /// Computes fangliang as the net weight in label38 (converted from kg when kgdun is "kg")
        /// divided by textBox11. For example, 12000 kg over 2.5 gives 4.8. An empty or zero
        /// textBox11 shows "0". An empty or zero net weight leaves textBox12 unchanged. Any parse
        /// error is swallowed.
        /// </summary>
        private void fangshu()
        {
            try
            {
                if (Form1denglu.main.qiyongfangliang == "1")
                {
                    if (label38.Text.Trim().Length > 0 && double.Parse(label38.Text.Trim()) > 0)
                    {
                        if (textBox11.Text.Trim().Length > 0 && double.Parse(textBox11.Text.Trim()) > 0)
                        {
                            double fangliang = 0;
                            if (Form1denglu.main.kgdun == "kg")
                            {
                                fangliang = ((double.Parse(label38.Text.Trim()) / 1000) / double.Parse(textBox11.Text.Trim()));
                            }
                            else
                            {
                                fangliang = ((double.Parse(label38.Text.Trim())) / double.Parse(textBox11.Text.Trim()));
                            }

                            // In mode "a" the value is first cut down to the wanted decimals, then
                            // formatted with one extra decimal and the last character is cut off,
                            // so the further digits are dropped rather than rounded. For example,
                            // 5.678 becomes "5.60" and then "5.6" with fangweishu1 "1".
                            if (Form1denglu.main.fangshi == "a")
                            {
                                // With fangweishu1 set to "2", 5.678 floors to 5.67, is formatted
                                // as "5.670", and is trimmed to "5.67".
                                if (Form1denglu.main.fangweishu1 == "1")
                                {
                                    textBox12.Text = (Math.Floor((decimal)fangliang * 10) / 10).ToString("f2");
                                    try
                                    {
                                        string jibiao3 = textBox12.Text.Trim();
                                        textBox12.Text = jibiao3.Substring(0, jibiao3.Length - 1);
                                    }
                                    catch { }
                                }
                                else if (Form1denglu.main.fangweishu1 == "2")
                                {
                                    textBox12.Text = (Math.Floor((decimal)fangliang * 100) / 100).ToString("f3");
                                    try
                                    {
                                        string jibiao3 = textBox12.Text.Trim();
                                        textBox12.Text = jibiao3.Substring(0, jibiao3.Length - 1);
                                    }
                                    catch { }
                                }
                                else if (Form1denglu.main.fangweishu1 == "0")
                                {
                                    textBox12.Text = Math.Floor((decimal)fangliang).ToString("f1");
                                    try
                                    {
                                        string jibiao3 = textBox12.Text.Trim();
                                        // For zero decimals, "f1" gives something like "5.0", and
                                        // cutting two characters removes both the point and the
                                        // digit, leaving "5".
                                        textBox12.Text = jibiao3.Substring(0, jibiao3.Length - 2);
                                    }
                                    catch { }
                                }
                            }
                            else if (Form1denglu.main.fangshi == "b")
                            {
                                // Mode "b" rounds through the numeric format instead, so 5.678
                                // with one decimal becomes "5.7". The ".00" removal only affects
                                // the "f2" case. Any mode other than "a" or "b" uses two decimals.
                                if (Form1denglu.main.fangweishu2 == "1")
                                {
                                    textBox12.Text = (fangliang.ToString("f1")).Replace(".00", "");
                                }
                                else if (Form1denglu.main.fangweishu2 == "2")
                                {
                                    textBox12.Text = fangliang.ToString("f2").Replace(".00", "");
                                }
                                else if (Form1denglu.main.fangweishu2 == "0")
                                {
                                    textBox12.Text = fangliang.ToString("f0").Replace(".00", "");
                                }
                            }
                            else
                            {
                                textBox12.Text = fangliang.ToString("f2").Replace(".00", "");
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
                    // When fangliang is disabled, both of its boxes are emptied.
                    textBox11.Text = "";
                    textBox12.Text = "";
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// While a weight is shown and button5 is enabled, every key release in textBox5 reruns
        /// queding. Focus and the caret are then put back at the end of textBox5 so typing is not
        /// interrupted.
        /// </summary>
        private void textBox5_KeyUp(object sender, KeyEventArgs e)
        {
            if (label23.Text.Trim().Length > 0 && button5.Enabled == true)
            {
                if (double.Parse(label23.Text.Trim()) > 0)
                {
                    queding();
                    textBox5.Focus();
                    textBox5.ImeMode = ImeMode.Hangul;
                    textBox5.SelectionStart = textBox5.Text.Length;
                }
            }
        }

        /// <summary>
        /// A change of selection reruns queding only when label23 holds a positive weight and
        /// textBox5 is not empty, and then moves focus to button4.
        /// </summary>
        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (label23.Text.Trim().Length > 0 && textBox5.Text.Trim().Length > 0)
            {
                if (double.Parse(label23.Text.Trim()) > 0)
                {
                    queding();
                    button4.Focus();
                }
            }
        }

        /// <summary>
        /// Allows the digits 0 to 9, '.' and backspace. A minus sign is rejected.
        /// </summary>
        private void textBox9_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                e.Handled = !(e.KeyChar >= '0' && e.KeyChar <= '9');
                if (e.KeyChar == 46 || e.KeyChar == 8)
                {
                    e.Handled = false;
                }
            }
            catch { }
        }

        /// <summary>
        /// Follows the same pattern as tanchubei1, but for bei2 into comboBox6, keyed on gaibian
        /// "bei2" and controlled by bei2xiala.
        /// </summary>
        private void tanchubei2()
        {
            try
            {
                if (textBox3.Text.Trim().Length > 0)
                {
                    string bei2out = "";
                    Remark2Dialog c = new Remark2Dialog("mmmmmmmm");
                    c.ShowDialog(this, ref bei2out);

                    if (Form1denglu.main.gaibian == "bei2")
                    {
                        try
                        {
                            comboBox6.Items.Clear();
                            for (int q = 0; q < Form1denglu.main.bei2zu.Length - 1; q++)
                            {
                                comboBox6.Items.Add(Form1denglu.main.bei2zu[q].Trim());
                            }
                        }
                        catch { }
                    }
                    if (bei2out.Trim().Length > 0)
                    {
                        if (Form1denglu.main.bei2xiala == "1")
                        {
                            comboBox6.Items.Remove(bei2out);
                            comboBox6.Items.Add(bei2out);
                            comboBox6.SelectedIndex = comboBox6.Items.IndexOf(bei2out);
                        }
                        else
                        {
                            comboBox6.Text = bei2out;
                        }
                    }
                    Form1denglu.main.gaibian = "31";
                    comboBox6.ImeMode = ImeMode.Hangul;
                    comboBox6.SelectionStart = comboBox6.Text.Length;
                    button4.Focus();
                }
            }
            catch
            { }
        }

        /// <summary>
        /// On close, main.qingchutupian runs and huifukoulv reloads the deduction settings from
        /// gongsi, so any changes made while the form was open do not carry over.
        /// </summary>
        private void maopizhong_FormClosed(object sender, FormClosedEventArgs e)
        {
            Form1denglu.main.qingchutupian();
            huifukoulv();
        }

        /// <summary>
        /// Each time the form is activated, the IME mode of every input box is set again.
        /// </summary>
        private void maopizhong_Activated(object sender, EventArgs e)
        {
            comboBox1.ImeMode = ImeMode.Hangul;
            chehaoBox.ImeMode = ImeMode.Hangul;
            comboBox2.ImeMode = ImeMode.Hangul;
            comboBox3.ImeMode = ImeMode.Hangul;

            textBox3.ImeMode = ImeMode.Hangul;
            textBox4.ImeMode = ImeMode.Hangul;
            textBox5.ImeMode = ImeMode.Hangul;

            comboBox5.ImeMode = ImeMode.Hangul;
            comboBox6.ImeMode = ImeMode.Hangul;
            comboBox4.ImeMode = ImeMode.Hangul;

            textBox9.ImeMode = ImeMode.Hangul;
            textBox10.ImeMode = ImeMode.Hangul;

            textBox11.ImeMode = ImeMode.Hangul;
            textBox12.ImeMode = ImeMode.Hangul;

            textBox1.ImeMode = ImeMode.Hangul;
            textBox6.ImeMode = ImeMode.Hangul;
            textBox7.ImeMode = ImeMode.Hangul;
        }

        /// <summary>
        /// On every key release, shoufeipanduan runs first. When zhijiedanjia is "1", the price is
        /// also copied into textBox9.
        /// </summary>
        private void textBox4_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                shoufeipanduan();
                if (Form1denglu.main.qiyongdanjia == "1" && Form1denglu.main.zhijiedanjia == "1")
                {
                    textBox9.Text = textBox4.Text;
                }
                try
                {
                    // A zero price with pricing on clears textBox9 and label40, unless a chexing
                    // amount applies. A price that does not parse, such as an empty box, falls
                    // into the catch and clears them whatever the settings are. Both paths reset
                    // the title, using maopi "mz" or "mao" to choose.
                    if (double.Parse(textBox4.Text.Trim()) == 0 && Form1denglu.main.qiyongdanjia == "1")
                    {
                        if (Form1denglu.main.qiyongchexing == "1" && SerialNoLabel.Text.Trim().Length > 0)
                        {

                        }
                        else
                        {
                            textBox9.Text = "0";
                            label40.Text = "0";
                        }
                        if (maopi == "mz" || maopi == "mao")
                        {
                            this.Text = "毛重";
                        }
                        else
                        {
                            this.Text = "皮重";
                        }
                    }
                }
                catch
                {
                    textBox9.Text = "0";
                    label40.Text = "0";
                    if (maopi == "mz" || maopi == "mao")
                    {
                        this.Text = "毛重";
                    }
                    else
                    {
                        this.Text = "皮重";
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Opens GrossWeightRecordForm with the start offset negated. A returned serial is looked
        /// up in chengzhong to get the plate, and if several rows match, the last one is used.
        /// shuruchehao runs afterwards even when nothing was picked.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            try
            {
                string liushuih = "";
                maozhongji = new GrossWeightRecordForm(name, maopi, -qichushijian, label1.Text, bangdangeshis, "qiye");
                maozhongji.ShowDialog(this, ref liushuih);
                if (liushuih.Length > 0)
                {
                    OleDbConnection con = new OleDbConnection(Form1denglu.main.SQL);
                    try
                    {
                        con.Open();
                        string sql = "select chehao from chengzhong where liushuihao= ?";
                        OleDbCommand cmd = new OleDbCommand(sql, con);
                        cmd.Parameters.AddWithValue("@liushuihao", liushuih);
                        OleDbDataReader sdr = cmd.ExecuteReader();
                        string cch = "";
                        while (sdr.Read())
                        {
                            cch = sdr.GetString(0).Trim();
                        }
                        sdr.Close();
                        con.Close();
                        // When the first character is kept separately, a five-character plate puts
                        // its first character in chehaoBox and the other four in textBox3. An
                        // empty plate makes Substring throw, and the catch leaves both boxes
                        // unchanged.
                        if (Form1denglu.main.qiyongshengfenzimu == "1")
                        {
                            chehaoBox.Text = cch.Substring(0, 1);
                            textBox3.Text = cch.Substring(1);
                        }
                        else
                        {
                            textBox3.Text = cch;
                        }
                    }
                    catch { }
                    finally
                    {
                        con.Close();
                    }
                }

                shuruchehao();
            }
            catch
            {
            }
        }

        /// <summary>
        /// 皮重记录（毛重方式下为待磅车辆）：与 button1 相同，双击选中的流水号转回车号后调出该车
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            try
            {
                string liushuih = "";
                pizhongji = new pizhongjilu(name, maopi, -qichushijian, label1.Text, bangdangeshis, "qiye");
                pizhongji.ShowDialog(this, ref liushuih);
                if (liushuih.Length > 0)
                {
                    OleDbConnection con = new OleDbConnection(Form1denglu.main.SQL);
                    try
                    {
                        // This version uses ExecuteScalar. A missing row converts to an empty
                        // string, which makes Substring throw when the first character is kept
                        // separately, and that exception is caught.
                        OleDbCommand cmd = new OleDbCommand("select chehao from chengzhong where liushuihao= ?", con);
                        cmd.Parameters.AddWithValue("?", liushuih);
                        con.Open();
                        string cch = Convert.ToString(cmd.ExecuteScalar()).Trim();
                        if (Form1denglu.main.qiyongshengfenzimu == "1")
                        {
                            chehaoBox.Text = cch.Substring(0, 1);
                            textBox3.Text = cch.Substring(1);
                        }
                        else
                        {
                            textBox3.Text = cch;
                        }
                    }
                    catch { }
                    finally
                    {
                        con.Close();
                    }
                }
                shuruchehao();
            }
            catch
            {
            }
        }

        /// <summary>
        /// 当日净重
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            // Shows the Jingzhong dialog for this form's name and label1 text. Nothing is read
            // back from it.
            jingz = new Jingzhong(name, label1.Text, "qiye");
            jingz.ShowDialog(this);
        }

        /// <summary>
        /// 保存
        /// </summary>
        private void button5_Click(object sender, EventArgs e)
        {
            // All of the saving happens in baocunhanshu.
            baocunhanshu();
        }

        // 各下拉框旁的选择按钮：品名、单位、规格、备注1、备注2
        private void button10_Click(object sender, EventArgs e)
        {
            tanchupinming();
        }

        private void button11_Click(object sender, EventArgs e)
        {
            tanchudanwei();
        }

        private void button12_Click(object sender, EventArgs e)
        {
            tanchuguige();
        }

        private void button13_Click(object sender, EventArgs e)
        {
            tanchubei1();
        }

        private void button14_Click(object sender, EventArgs e)
        {
            tanchubei2();
        }

        /// <summary>
        /// 恢复扣率：关闭窗口时把扣重设置（启用扣重、扣重公式、第二扣重、扣率）按保存的设置重新读回主窗口
        /// </summary>
        private void huifukoulv()
        {
            // If gongsi has several rows, the last row's values win. With no rows, or on failure,
            // the current values on main are left as they are.
            OleDbConnection con = new OleDbConnection(Form1denglu.main.SQL);
            try
            {
                OleDbCommand cmd = new OleDbCommand("select qiyonglingkou,gongshikouzhong,qiyongkou2,qiyongkoulv from gongsi", con);
                con.Open();
                OleDbDataReader dr = cmd.ExecuteReader();
                while (dr.Read())
                {
                    Form1denglu.main.qiyonglingkou = dr.GetValue(0).ToString();
                    Form1denglu.main.gongshikouzhong = dr.GetValue(1).ToString();
                    Form1denglu.main.qiyongkou2 = dr.GetValue(2).ToString();
                    Form1denglu.main.qiyongkoulv = dr.GetValue(3).ToString();
                }
                dr.Close();
            }
            catch { }
            finally
            {
                con.Close();
            }
        }

    }
}
