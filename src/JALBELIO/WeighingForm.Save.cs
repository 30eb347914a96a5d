/*
 * Saves the weighing shown on WeighingForm into the chengzhong table over OleDb, with SQL built as
 * text and values quoted by SqlText, then writes the same details into the table named by
 * Form1denglu.main.emplianwang. Text in label23 means a completed record, inserted or updated with
 * wancheng '1' and daily totals; an empty label23 stores a single mz or pz weighing, where
 * GrossIndex, open rows for the vehicle and chongfu choose between inserting, updating, closing or
 * deleting rows. Settings come from Form1denglu.main, and kgdun "吨" scales chengzhong weights by
 * 1000. Afterwards inputs lock, .bmp files are copied, and refreshes run when button5 ends
 * disabled.
 */
namespace JALBELIO
{
	using System;
	using System.Data;
	using System.Drawing;
	using System.Windows.Forms;
    using System.IO;

    using System.Data.OleDb;

    public partial class WeighingForm : ImeForm
	{

        /// <summary>
        /// Takes no arguments and returns nothing; its result is the rows it writes and the state
        /// it leaves on the form. Its inputs are this form's controls and fields, Form1denglu.main
        /// settings, DateTime.Now and values read back from the database. A failed validation or
        /// some failed writes show a message and return at once. Several repeat paths reset
        /// GrossIndex or clear open rows and then call this method again, so the nested call does
        /// the fresh insert and its own tail steps, and the calling frame returns after it.
        /// </summary>
        private void baocunhanshu()
        {
            // Any exception inside this block is swallowed without a message. Examples are
            // double.Parse on a non-numeric box, an empty command string, a bad cast from
            // ExecuteScalar or a Substring index past the end. Control then resumes at the button5
            // check after the catch, so the bell, deposit handling, checkbox steps and auto-close
            // are skipped. A row already written before the failure stays in the database, and the
            // inputs stay editable if the failure came before the lock.
            try
            {
                // depositSerial is taken from danweiliushui for the comboBox3 text before any
                // validation, so it changes even when the save is then refused. Within this method
                // only the completion path writes it, as the yucunliushui column of its chengzhong
                // INSERT and UPDATE; the single-weighing rows and the emplianwang copy do not
                // carry it.
                depositSerial = Form1denglu.main.danweiliushui(comboBox3.Text);
                // str1 joins the two vehicle boxes after trimming each: " A " and "123 " give
                // "A123". It is the chehao written to chengzhong and emplianwang and the chehao
                // filter of the statistics query. The single-weighing queries that look for open
                // rows rebuild the same string inline from chehaoBox and textBox3, so both forms
                // must stay equal if either box changes meaning.
                string str1 = this.chehaoBox.Text.Trim() + this.textBox3.Text.Trim();
                // Only the length of label23 is tested, so any text, even "0", takes this
                // completion path, and the positive-weight rule is enforced by the label38 check
                // further down. An empty label23 goes to the single-weighing branch, which stores
                // an mz or pz weighing as an open row instead of a finished one.
                if (label23.Text.Length > 0)
                {
                    // The checks run in order and the first that fails shows its prompt and
                    // returns, so one click gives at most one message and nothing is written to
                    // any table. The captions in the prompts come from the name settings on
                    // Form1denglu.main, such as pinmingname, so the wording follows the configured
                    // labels rather than fixed text.
                    if (this.comboBox2.Text.Trim().Length == 0 && Form1denglu.main.pinmingbixu.Equals("1"))
                    {
                        MessageBox.Show("请填写" + Form1denglu.main.pinmingname + "！");
                        return;
                    }
                    else if (Form1denglu.main.bixushoufei == "1" && (this.textBox9.Text.Trim().Length == 0 || double.Parse(this.textBox9.Text.Trim()) <= 0.0) && (Form1denglu.main.kaiqishoufei != "0" || Form1denglu.main.qiyongdanjia != "0"))
                    {
                        // Reached when bixushoufei is "1", the fee in textBox9 is blank or not
                        // above zero, and charging is on through kaiqishoufei or qiyongdanjia
                        // being anything other than "0". Example: bixushoufei "1", kaiqishoufei
                        // "0", qiyongdanjia "1" and textBox9 "0" is refused with this message. The
                        // blank test short-circuits before double.Parse, but non-numeric text such
                        // as "abc" makes Parse throw and the outer catch then ends the save
                        // without any message.
                        MessageBox.Show("启用了强制收费！但" + Form1denglu.main.bangfeiname + " 为0 不允许保存", "保存失败！");
                        return;
                    }
                    else if (this.comboBox3.Text.Trim().Length == 0 && Form1denglu.main.danweibixu == "1")
                    {
                        // comboBox3 holds the danwei value and is required only when danweibixu is
                        // "1". Its text has already been passed to danweiliushui at the top of the
                        // method, so depositSerial reflects it even when this check now refuses
                        // the save.
                        MessageBox.Show("请填写" + Form1denglu.main.danweiname + "！");
                        return;
                    }
                    else if (Form1denglu.main.qiyongguige == "1" && this.comboBox4.Text.Trim().Length == 0 && Form1denglu.main.guigebixu == "1")
                    {
                        // The guige box is checked only when both qiyongguige and guigebixu are
                        // "1"; with either setting different, an empty comboBox4 is accepted and
                        // stored as an empty guige in chengzhong and in the emplianwang copy.
                        MessageBox.Show("请填写" + Form1denglu.main.guigename + "！");
                        return;
                    }
                    else if (Form1denglu.main.qiyongbei1 == "1" && this.comboBox5.Text.Trim().Length == 0 && Form1denglu.main.bei1bixu == "1")
                    {
                        // Same pattern for bei1: comboBox5 must be filled only when qiyongbei1 and
                        // bei1bixu are both "1". Its untrimmed text is what the statements below
                        // store as bei1.
                        MessageBox.Show("请填写" + Form1denglu.main.bei1name + "！");
                        return;
                    }
                    else if (Form1denglu.main.qiyongbei2 == "1" && this.comboBox6.Text.Trim().Length == 0 && Form1denglu.main.bei2bixu == "1" && Form1denglu.main.qiyongzhuanyonghao == "0")
                    {
                        // bei2 has one condition more than the others: the check applies only
                        // while qiyongzhuanyonghao is "0". Any other value of that setting lets
                        // comboBox6 stay empty even when qiyongbei2 and bei2bixu are both "1", and
                        // the empty value is then stored as bei2.
                        MessageBox.Show("请填写" + Form1denglu.main.bei2name + "！");
                        return;
                    }
                    else if (double.Parse(this.label38.Text) <= 0.0)
                    {

                        // label38 must parse to a positive number; "0" or "-5" is refused with
                        // this message, whose caption is shizhongname from the settings. Empty or
                        // non-numeric text in label38 makes double.Parse throw instead, and the
                        // outer catch then ends the save silently, before any defaults below are
                        // applied.
                        MessageBox.Show(Form1denglu.main.shizhongname + ": 不能为负数 或 0，请仔细核实！！", "保存失败！！");
                        return;
                    }
                    else
                    {
                        // These boxes are passed to double.Parse or SqlText in the statements
                        // below. A blank box would make Parse throw and silently abort the save
                        // through the outer catch, so each blank becomes "0" here before anything
                        // is built. The new text stays visible on the form afterwards, so a blank
                        // entry is shown as 0 once the record is saved.
                        if (this.textBox4.Text.Trim().Length == 0)
                        {
                            this.textBox4.Text = "0";
                        }
                        if (this.textBox2.Text.Trim().Length == 0)
                        {
                            this.textBox2.Text = "0";
                        }
                        // label2 gets its fixed heading text only on this completion path, after
                        // every validation above has passed and before any statement is built.
                        this.label2.Text = "过磅单";
                        if (this.textBox5.Text.Trim().Length == 0)
                        {
                            this.textBox5.Text = "0";
                        }
                        if (this.textBox4.Text.Trim().Length == 0)
                        {
                            this.textBox4.Text = "0";
                        }
                        if (this.textBox11.Text.Trim().Length == 0)
                        {
                            this.textBox11.Text = "0";
                        }
                        if (this.textBox9.Text.Trim().Length == 0)
                        {
                            this.textBox9.Text = "0";
                        }
                        if (this.textBox12.Text.Trim().Length == 0)
                        {
                            this.textBox12.Text = "0";
                        }
                        if (this.textBox6.Text.Trim().Length == 0)
                        {
                            this.textBox6.Text = "0";
                        }
                        if (this.textBox7.Text.Trim().Length == 0)
                        {
                            this.textBox7.Text = "0";
                        }
                        // flag becomes true only when the block below fills in the operator and
                        // time labels itself. It is one of the three conditions that send this
                        // save to the INSERT branch instead of the UPDATE by liushuihao.
                        bool flag = false;
                        // The try guards the double.Parse of label23. If that text does not parse,
                        // the exception is dropped here, flag stays false and the save goes on; a
                        // non-numeric label23 will still fail later when the statements parse it.
                        try
                        {
                            // All three must hold: qiyongshurupizhong is "1", label23 has text
                            // after Trim, and that text parses to a value other than zero.
                            // Together with an empty SerialNoLabel below, this is the only case in
                            // which the method fills the sibang and shijian labels on its own
                            // instead of using what earlier weighings put there.
                            if (Form1denglu.main.qiyongshurupizhong == "1" && this.label23.Text.Trim().Length > 0 && double.Parse(this.label23.Text.Trim()) != 0.0)
                            {
                                // An empty SerialNoLabel would leave the UPDATE with an empty
                                // liushuihao to match, so flag routes the save to the INSERT
                                // branch, which calls chanshengliushuihao before building its
                                // values.
                                if (this.SerialNoLabel.Text.Trim().Length == 0)
                                {
                                    flag = true;
                                    // Both sibang labels receive Form1denglu.main.name, and these
                                    // labels are later written to maozhongsibang and pizhongsibang
                                    // in chengzhong and in the emplianwang copy.
                                    this.pizhongsibangl.Text = Form1denglu.main.name;
                                    this.maozhongsibangl.Text = Form1denglu.main.name;
                                    // Both time labels get the same current time in yyyy-MM-dd
                                    // HH:mm:ss. The entry and exit step later parses them back
                                    // with DateTime.Parse; because they are equal, that step
                                    // stores pizhongshijianl as chuchangshijian and
                                    // maozhongshijianl as ruchangshijian.
                                    this.pizhongshijianl.Text = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                                    this.maozhongshijianl.Text = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                                }
                            }
                        }
                        catch
                        {
                        }

                        // Running totals for the leiji columns: num is the record count including
                        // this one, num2 the shizhong total, num3 the fangliang total and num4 the
                        // feiyong total. They stay 0.0 when qiyongtongji is not "1", when the
                        // grouping field is empty, or when the query fails early, and in those
                        // cases they are still written as 0 to both tables.
                        double num = 0.0;
                        double num2 = 0.0;
                        double num3 = 0.0;
                        double num4 = 0.0;
                        // Totals are computed only when qiyongtongji is "1"; tongjifangshi names
                        // the column that groups the count, and the checks below make sure that
                        // column has a value on this form.
                        if (Form1denglu.main.qiyongtongji == "1")
                        {
                            // If the grouping value for the chosen tongjifangshi is empty, a
                            // notice says this weighing is left out of the running totals, and the
                            // save continues with all four totals at 0. The notice has only an OK
                            // button, so the operator cannot cancel the save from it. The chehao
                            // mode has no emptiness check in this chain.
                            if (Form1denglu.main.tongjifangshi == "pinming" && this.comboBox2.Text.Trim().Length == 0)
                            {
                                MessageBox.Show("您启用了按" + Form1denglu.main.pinmingname + "累计，但没选择" + Form1denglu.main.pinmingname + "本次过磅不纳入累计！", "按确定继续");
                            }
                            else if (Form1denglu.main.tongjifangshi == "danwei" && this.comboBox3.Text.Trim().Length == 0)
                            {
                                MessageBox.Show("您启用了按" + Form1denglu.main.danweiname + "累计，但没选择" + Form1denglu.main.danweiname + "本次过磅不纳入累计！", "按确定继续");
                            }
                            else if (Form1denglu.main.tongjifangshi == "guige" && this.comboBox4.Text.Trim().Length == 0)
                            {
                                MessageBox.Show("您启用了按" + Form1denglu.main.guigename + "累计，但没选择" + Form1denglu.main.guigename + "本次过磅不纳入累计！", "按确定继续");
                            }
                            else if (Form1denglu.main.tongjifangshi == "bei1" && this.comboBox5.Text.Trim().Length == 0)
                            {
                                MessageBox.Show("您启用了按" + Form1denglu.main.bei1name + "累计，但没选择" + Form1denglu.main.bei1name + "本次过磅不纳入累计！", "按确定继续");
                            }
                            else if (Form1denglu.main.tongjifangshi == "bei2" && this.comboBox6.Text.Trim().Length == 0)
                            {
                                MessageBox.Show("您启用了按" + Form1denglu.main.bei2name + "累计，但没选择" + Form1denglu.main.bei2name + "本次过磅不纳入累计！", "按确定继续");
                            }
                            else
                            {
                                // Any failure in the statistics step that escapes the inner
                                // handlers is swallowed here, keeping whatever totals were set so
                                // far and letting the save continue to the INSERT or UPDATE.
                                try
                                {
                                    // A fresh connection per statement is the pattern in most of
                                    // this method; the using block disposes this one even when the
                                    // query throws, and the finally below closes it in addition.
                                    using (OleDbConnection conn = new OleDbConnection(Form1denglu.main.SQL))
                                    {
                                        try
                                        {
                                            // Counts rows already marked wancheng '1' and sums
                                            // their shizhong, fangliang and feiyong columns. This
                                            // weighing's own values are added to the three sums
                                            // after the read, and one is added to the count, so
                                            // the totals describe the day including the record
                                            // being saved.
                                            string strSQL = "select count(*),sum(shizhong),sum(fangliang),sum(feiyong) from chengzhong where wancheng='1' ";
                                            // Each tongjifangshi value adds one equality filter on
                                            // its column, using the matching combo box text quoted
                                            // through SqlText. A value not listed here adds no
                                            // column filter, so the totals then cover all wancheng
                                            // '1' rows whose riqi matches today.
                                            if (Form1denglu.main.tongjifangshi == "pinming")
                                            {
                                                strSQL = strSQL + "and pinming = '" + SqlText(comboBox2.Text.Trim()) + "' ";
                                            }
                                            else if (Form1denglu.main.tongjifangshi == "danwei")
                                            {
                                                strSQL = strSQL + "and danwei = '" + SqlText(comboBox3.Text.Trim()) + "' ";
                                            }
                                            else if (Form1denglu.main.tongjifangshi == "guige")
                                            {
                                                strSQL = strSQL + "and guige = '" + SqlText(comboBox4.Text.Trim()) + "' ";
                                            }
                                            else if (Form1denglu.main.tongjifangshi == "bei1")
                                            {
                                                strSQL = strSQL + "and bei1 = '" + SqlText(comboBox5.Text.Trim()) + "' ";
                                            }
                                            else if (Form1denglu.main.tongjifangshi == "bei2")
                                            {
                                                strSQL = strSQL + "and bei2 = '" + SqlText(comboBox6.Text.Trim()) + "' ";
                                            }
                                            else if (Form1denglu.main.tongjifangshi == "chehao")
                                            {
                                                // chehao totals use str1, the combined vehicle text,
                                                // quoted through SqlText like the combo values, so
                                                // the count is per vehicle for the day.
                                                strSQL = strSQL + "and chehao = '" + SqlText(str1) + "' ";
                                            }
                                            // Limits the totals to today: the pattern is today's
                                            // date as yy-MM-dd, and the leading and trailing % let
                                            // it match anywhere in riqi. riqi is written by this
                                            // method as yyyy-MM-dd HH:mm:ss, whose date part ends
                                            // with the same yy-MM-dd text, so rows saved today
                                            // match and rows from other days do not.
                                            strSQL = strSQL + "and riqi like '%" + DateTime.Now.ToString("yy-MM-dd") + "%' ";
                                            OleDbCommand cmd = new OleDbCommand(strSQL, conn);
                                            conn.Open();
                                            System.Data.OleDb.OleDbDataReader rdr = cmd.ExecuteReader();
                                            // An aggregate query without GROUP BY returns exactly
                                            // one row, so this loop body runs once; the count is
                                            // never missing, but the three sums come back as NULL
                                            // when no row matched.
                                            while (rdr.Read())
                                            {
                                                // count(*) plus one counts this weighing too: with 4
                                                // completed rows today, num becomes 5. This happens
                                                // before the sums are parsed, which matters for the
                                                // fallback handler below.
                                                num = (double.Parse(rdr.GetValue(0).ToString()) + 1.0);
                                                // Adds this weighing's weight to the summed
                                                // shizhong. qiyonglingkou "0" takes label23, any
                                                // other value takes label38; any kgdun other than
                                                // "kg" multiplies by 1000 so the total matches the
                                                // scaled values stored in chengzhong. Example: sum
                                                // 50000, kgdun "吨", qiyonglingkou "1" and label38
                                                // "12.5" give 50000 + 12500 = 62500.
                                                if (Form1denglu.main.kgdun == "kg")
                                                {
                                                    if (Form1denglu.main.qiyonglingkou == "0")
                                                    {
                                                        num2 = (double.Parse(rdr.GetValue(1).ToString()) + double.Parse(this.label23.Text.ToString()));
                                                    }
                                                    else
                                                    {
                                                        num2 = (double.Parse(rdr.GetValue(1).ToString()) + double.Parse(this.label38.Text.ToString()));
                                                    }
                                                }
                                                else if (Form1denglu.main.qiyonglingkou == "0")
                                                {
                                                    num2 = (double.Parse(rdr.GetValue(1).ToString()) + double.Parse(this.label23.Text.ToString()) * 1000.0);
                                                }
                                                else
                                                {
                                                    num2 = (double.Parse(rdr.GetValue(1).ToString()) + double.Parse(this.label38.Text.ToString()) * 1000.0);
                                                }
                                                // The fangliang and feiyong totals add textBox12 and
                                                // textBox9 as typed, without the 1000 factor,
                                                // matching how those two columns are stored by the
                                                // statements below under either kgdun setting.
                                                num3 = (double.Parse(rdr.GetValue(2).ToString()) + double.Parse(this.textBox12.Text.ToString()));
                                                num4 = (double.Parse(rdr.GetValue(3).ToString()) + double.Parse(this.textBox9.Text.ToString()));
                                            }
                                            rdr.Close();
                                            conn.Close();
                                        }
                                        catch
                                        {
                                            // When no completed row matches today, count is 0 so
                                            // num is 1.0, but SUM yields NULL;
                                            // GetValue(1).ToString() gives an empty string and
                                            // double.Parse throws, landing here. This handler then
                                            // sets the totals from this weighing alone. Example:
                                            // first record of the day, kgdun "吨", qiyonglingkou
                                            // "0", label23 "8" gives num2 8000. If the failure
                                            // came before num was set, such as a failed Open, num
                                            // is 0.0 and all totals stay 0.
                                            try
                                            {
                                                if (num == 1.0)
                                                {
                                                    num = 1.0;
                                                    try
                                                    {
                                                        // Same choice as in the read loop, tested in the
                                                        // other order: qiyonglingkou "0" picks label23,
                                                        // otherwise label38, and a kgdun other than "kg"
                                                        // multiplies by 1000. A parse failure here is
                                                        // swallowed by its own catch, leaving num2 at 0.0
                                                        // while num3 and num4 are still set on the lines
                                                        // after it.
                                                        if (Form1denglu.main.qiyonglingkou == "0")
                                                        {
                                                            if (Form1denglu.main.kgdun == "kg")
                                                            {
                                                                num2 = double.Parse(this.label23.Text.ToString());
                                                            }
                                                            else
                                                            {
                                                                num2 = double.Parse(this.label23.Text.ToString()) * 1000.0;
                                                            }
                                                        }
                                                        else if (Form1denglu.main.kgdun == "kg")
                                                        {
                                                            num2 = double.Parse(this.label38.Text.ToString());
                                                        }
                                                        else
                                                        {
                                                            num2 = double.Parse(this.label38.Text.ToString()) * 1000.0;
                                                        }
                                                    }
                                                    catch
                                                    {
                                                    }
                                                    // fangliang and feiyong start from this weighing
                                                    // only; both boxes were defaulted to "0" above, so
                                                    // blank input gives 0 here rather than an exception.
                                                    num3 = double.Parse(this.textBox12.Text.ToString());
                                                    num4 = double.Parse(this.textBox9.Text.ToString());
                                                }
                                            }
                                            catch
                                            {
                                            }
                                        }
                                        finally
                                        {
                                            // Close is called again in finally so the connection
                                            // is released even when the handler above throws;
                                            // Close on an already closed OleDbConnection has no
                                            // further effect.
                                            conn.Close();
                                        }
                                    }
                                }
                                catch
                                {
                                }
                            }
                        }

                        // Chooses INSERT or UPDATE for the completed record. The INSERT branch
                        // runs when SerialNoLabel contains the marker 预存, when flag was set above,
                        // or when the lishipi field is true; otherwise the row whose liushuihao
                        // equals SerialNoLabel is updated in place. The single | evaluates both
                        // booleans, which has no side effect here.
                        if (this.SerialNoLabel.Text.Trim().Contains("预存") || flag | lishipi)
                        {
                            // A new serial is generated before the INSERT, because the INSERT
                            // reads SerialNoLabel and zidingliushui. The old serial is kept so a
                            // failed INSERT can put it back for a retry.
                            string yuanliushui = this.SerialNoLabel.Text;
                            this.chanshengliushuihao();
                            // Only one of the unit branches below sets text2, and building and
                            // executing both happen inside the try, so a parse failure in any
                            // value or a failed execute ends in the catch that shows the failure
                            // message and restores the serial.
                            using (OleDbConnection conn2 = new OleDbConnection(Form1denglu.main.SQL))
                            {
                                try
                                {
                                    // text2 stays empty when kgdun is neither "kg" nor "吨";
                                    // executing an empty command throws, so such a setting ends in
                                    // the save-failed message with the old serial restored and
                                    // nothing written.
                                    string text2 = "";
                                    if (Form1denglu.main.kgdun == "kg")
                                    {
                                        // Writes 43 columns matched by position with the values
                                        // list, so a column added to one list must be added to the
                                        // other at the same place. In kg mode weights go in as
                                        // shown; commas are stripped first, so "12,345" is stored
                                        // as 12345. wancheng is '1', riqi is the current time, the
                                        // leiji columns take num, num3, num2 and num4 in that
                                        // order, yucunliushui is depositSerial and fahuoyuan is
                                        // zhibanliushuihao.
                                        text2 = "INSERT INTO chengzhong(zidingliushui,diqu,quhao,gongsi,pizhongyichang,yichangxinxi,yucunliushui,yuanfa,sunhao,leijicheci,leijifang,leijizhong,leijijine,lingkou2,liushuihao,chehao,pinming,danwei,maozhong,pizhong,jingzhong,maozhongsibang,pizhongsibang,maozhongshijian,pizhongshijian,riqi,daxie,zhefangxishu,fangliang,feiyong,wancheng,zhongliang,shijikouliang,lingkoupinming,lingkou,shizhong,danjia,bei1,feiyong2,bei2,guige,jinedaxie,fahuoyuan)values('" + SqlText(zidingliushui.Text) + "','" + SqlText(Form1denglu.main.diqu) + "','" + SqlText(Form1denglu.main.quhao) + "','" + SqlText(Form1denglu.main.gongsi) + "','" + SqlText(pzyichang) + "','" + SqlText(AbnormalInfo) + "','" + SqlText(depositSerial) + "','" + double.Parse(this.textBox6.Text.Trim()) + "','" + double.Parse(this.textBox7.Text.Trim()) + "','" + num + "','" + num3 + "','" + num2 + "','" + num4 + "','" + double.Parse(this.textBox2.Text.Trim()) + "','" + SqlText(this.SerialNoLabel.Text.Trim()) + "','" + SqlText(str1.Trim()) + "','" + SqlText(this.comboBox2.Text.Trim()) + "','" + SqlText(this.comboBox3.Text.Trim()) + "','" + double.Parse(this.textBox8.Text.ToString().Trim().Replace(",", "")) + "','" + double.Parse(this.textBox1.Text.ToString().Trim().Replace(",", "")) + "','" + double.Parse(this.label23.Text.ToString().Trim().Replace(",", "")) + "','" + SqlText(this.maozhongsibangl.Text.Trim()) + "','" + SqlText(this.pizhongsibangl.Text.Trim()) + "','" + SqlText(this.maozhongshijianl.Text.Trim()) + "','" + SqlText(this.pizhongshijianl.Text.Trim()) + "','" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "','" + SqlText(this.label25.Text.Trim()) + "','" + SqlText(this.textBox11.Text.Trim()) + "','" + SqlText(this.textBox12.Text.Trim()) + "','" + double.Parse(this.textBox9.Text.Trim()) + "','1','" + SqlText(this.zhongliang) + "','" + SqlText(this.shijikouliang) + "','" + SqlText(this.comboBox1.Text.Trim()) + "','" + SqlText(this.textBox5.Text.Trim()) + "','" + double.Parse(this.label38.Text.Trim().Replace(",", "")) + "','" + SqlText(this.textBox4.Text) + "','" + SqlText(this.comboBox5.Text) + "','" + double.Parse(this.label39.Text) + "','" + SqlText(this.comboBox6.Text) + "','" + SqlText(this.comboBox4.Text) + "','" + SqlText(JinDaxie.ConvertSum(this.textBox9.Text.Trim())) + "','" + SqlText(Form1denglu.main.zhibanliushuihao) + "')";
                                    }
                                    else if (Form1denglu.main.kgdun == "吨")
                                    {
                                        // For kgdun "吨" the branch depends on gongshikouzhong.
                                        // With "%", yuanfa, sunhao, maozhong, pizhong, jingzhong,
                                        // shijikouliang and shizhong are multiplied by 1000, so
                                        // textBox8 "35.2" becomes 35200, while lingkou, lingkou2,
                                        // fangliang, feiyong and feiyong2 keep their typed values.
                                        if (Form1denglu.main.gongshikouzhong == "%")
                                        {
                                            // shijikouliang here is a form field parsed with
                                            // double.Parse after Trim, unlike the kg variant that
                                            // stores it as text; an empty or non-numeric value
                                            // throws, and the catch reports a failed save.
                                            text2 = "INSERT INTO chengzhong(zidingliushui,diqu,quhao,gongsi,pizhongyichang,yichangxinxi,yucunliushui,yuanfa,sunhao,leijicheci,leijifang,leijizhong,leijijine,lingkou2,liushuihao,chehao,pinming,danwei,maozhong,pizhong,jingzhong,maozhongsibang,pizhongsibang,maozhongshijian,pizhongshijian,riqi,daxie,zhefangxishu,fangliang,feiyong,wancheng,zhongliang,shijikouliang,lingkoupinming,lingkou,shizhong,danjia,bei1,feiyong2,bei2,guige,jinedaxie,fahuoyuan)values('" + SqlText(zidingliushui.Text) + "','" + SqlText(Form1denglu.main.diqu) + "','" + SqlText(Form1denglu.main.quhao) + "','" + SqlText(Form1denglu.main.gongsi) + "','" + SqlText(pzyichang) + "','" + SqlText(AbnormalInfo) + "','" + SqlText(depositSerial) + "','" + double.Parse(this.textBox6.Text.Trim()) * 1000.0 + "','" + double.Parse(this.textBox7.Text.Trim()) * 1000.0 + "','" + num + "','" + num3 + "','" + num2 + "','" + num4 + "','" + double.Parse(this.textBox2.Text.Trim()) + "','" + SqlText(this.SerialNoLabel.Text.Trim()) + "','" + SqlText(str1.Trim()) + "','" + SqlText(this.comboBox2.Text.Trim()) + "','" + SqlText(this.comboBox3.Text.Trim()) + "','" + double.Parse(this.textBox8.Text.ToString().Trim().Replace(",", "")) * 1000.0 + "','" + double.Parse(this.textBox1.Text.ToString().Trim().Replace(",", "")) * 1000.0 + "','" + double.Parse(this.label23.Text.ToString().Trim().Replace(",", "")) * 1000.0 + "','" + SqlText(this.maozhongsibangl.Text.Trim()) + "','" + SqlText(this.pizhongsibangl.Text.Trim()) + "','" + SqlText(this.maozhongshijianl.Text.Trim()) + "','" + SqlText(this.pizhongshijianl.Text.Trim()) + "','" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "','" + SqlText(this.label25.Text.Trim()) + "','" + SqlText(this.textBox11.Text.Trim()) + "','" + SqlText(this.textBox12.Text.Trim()) + "','" + double.Parse(this.textBox9.Text.Trim()) + "','1','" + SqlText(this.zhongliang) + "','" + (double.Parse(this.shijikouliang.Trim()) * 1000.0).ToString() + "','" + SqlText(this.comboBox1.Text.Trim()) + "','" + SqlText(this.textBox5.Text.Trim()) + "','" + double.Parse(this.label38.Text.Trim().Replace(",", "")) * 1000.0 + "','" + SqlText(this.textBox4.Text) + "','" + SqlText(this.comboBox5.Text) + "','" + double.Parse(this.label39.Text) + "','" + SqlText(this.comboBox6.Text) + "','" + SqlText(this.comboBox4.Text) + "','" + SqlText(JinDaxie.ConvertSum(this.textBox9.Text.Trim())) + "','" + SqlText(Form1denglu.main.zhibanliushuihao) + "')";
                                        }
                                        else if (Form1denglu.main.gongshikouzhong == "相乘")
                                        {
                                            // The "相乘" variant scales exactly the same columns as
                                            // "%"; the difference between the two settings in this
                                            // method lies only in the emplianwang step, which then
                                            // takes kouliangname from comboBox1.
                                            text2 = "INSERT INTO chengzhong(zidingliushui,diqu,quhao,gongsi,pizhongyichang,yichangxinxi,yucunliushui,yuanfa,sunhao,leijicheci,leijifang,leijizhong,leijijine,lingkou2,liushuihao,chehao,pinming,danwei,maozhong,pizhong,jingzhong,maozhongsibang,pizhongsibang,maozhongshijian,pizhongshijian,riqi,daxie,zhefangxishu,fangliang,feiyong,wancheng,zhongliang,shijikouliang,lingkoupinming,lingkou,shizhong,danjia,bei1,feiyong2,bei2,guige,jinedaxie,fahuoyuan)values('" + SqlText(zidingliushui.Text) + "','" + SqlText(Form1denglu.main.diqu) + "','" + SqlText(Form1denglu.main.quhao) + "','" + SqlText(Form1denglu.main.gongsi) + "','" + SqlText(pzyichang) + "','" + SqlText(AbnormalInfo) + "','" + SqlText(depositSerial) + "','" + double.Parse(this.textBox6.Text.Trim()) * 1000.0 + "','" + double.Parse(this.textBox7.Text.Trim()) * 1000.0 + "','" + num + "','" + num3 + "','" + num2 + "','" + num4 + "','" + double.Parse(this.textBox2.Text.Trim()) + "','" + SqlText(this.SerialNoLabel.Text.Trim()) + "','" + SqlText(str1.Trim()) + "','" + SqlText(this.comboBox2.Text.Trim()) + "','" + SqlText(this.comboBox3.Text.Trim()) + "','" + double.Parse(this.textBox8.Text.ToString().Trim().Replace(",", "")) * 1000.0 + "','" + double.Parse(this.textBox1.Text.ToString().Trim().Replace(",", "")) * 1000.0 + "','" + double.Parse(this.label23.Text.ToString().Trim().Replace(",", "")) * 1000.0 + "','" + SqlText(this.maozhongsibangl.Text.Trim()) + "','" + SqlText(this.pizhongsibangl.Text.Trim()) + "','" + SqlText(this.maozhongshijianl.Text.Trim()) + "','" + SqlText(this.pizhongshijianl.Text.Trim()) + "','" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "','" + SqlText(this.label25.Text.Trim()) + "','" + SqlText(this.textBox11.Text.Trim()) + "','" + SqlText(this.textBox12.Text.Trim()) + "','" + double.Parse(this.textBox9.Text.Trim()) + "','1','" + SqlText(this.zhongliang) + "','" + (double.Parse(this.shijikouliang.Trim()) * 1000.0).ToString() + "','" + SqlText(this.comboBox1.Text.Trim()) + "','" + SqlText(this.textBox5.Text.Trim()) + "','" + double.Parse(this.label38.Text.Trim().Replace(",", "")) * 1000.0 + "','" + SqlText(this.textBox4.Text) + "','" + SqlText(this.comboBox5.Text) + "','" + double.Parse(this.label39.Text) + "','" + SqlText(this.comboBox6.Text) + "','" + SqlText(this.comboBox4.Text) + "','" + SqlText(JinDaxie.ConvertSum(this.textBox9.Text.Trim())) + "','" + SqlText(Form1denglu.main.zhibanliushuihao) + "')";
                                        }
                                        else
                                        {
                                            // Any other gongshikouzhong value also multiplies
                                            // lingkou from textBox5 by 1000, so "0.3" is stored as
                                            // 300; the two variants above store textBox5 as typed
                                            // text.
                                            text2 = "INSERT INTO chengzhong(zidingliushui,diqu,quhao,gongsi,pizhongyichang,yichangxinxi,yucunliushui,yuanfa,sunhao,leijicheci,leijifang,leijizhong,leijijine,lingkou2,liushuihao,chehao,pinming,danwei,maozhong,pizhong,jingzhong,maozhongsibang,pizhongsibang,maozhongshijian,pizhongshijian,riqi,daxie,zhefangxishu,fangliang,feiyong,wancheng,zhongliang,shijikouliang,lingkoupinming,lingkou,shizhong,danjia,bei1,feiyong2,bei2,guige,jinedaxie,fahuoyuan)values('" + SqlText(zidingliushui.Text) + "','" + SqlText(Form1denglu.main.diqu) + "','" + SqlText(Form1denglu.main.quhao) + "','" + SqlText(Form1denglu.main.gongsi) + "','" + SqlText(pzyichang) + "','" + SqlText(AbnormalInfo) + "','" + SqlText(depositSerial) + "','" + double.Parse(this.textBox6.Text.Trim()) * 1000.0 + "','" + double.Parse(this.textBox7.Text.Trim()) * 1000.0 + "','" + num + "','" + num3 + "','" + num2 + "','" + num4 + "','" + double.Parse(this.textBox2.Text.Trim()) + "','" + SqlText(this.SerialNoLabel.Text.Trim()) + "','" + SqlText(str1.Trim()) + "','" + SqlText(this.comboBox2.Text.Trim()) + "','" + SqlText(this.comboBox3.Text.Trim()) + "','" + double.Parse(this.textBox8.Text.ToString().Trim().Replace(",", "")) * 1000.0 + "','" + double.Parse(this.textBox1.Text.ToString().Trim().Replace(",", "")) * 1000.0 + "','" + double.Parse(this.label23.Text.ToString().Trim().Replace(",", "")) * 1000.0 + "','" + SqlText(this.maozhongsibangl.Text.Trim()) + "','" + SqlText(this.pizhongsibangl.Text.Trim()) + "','" + SqlText(this.maozhongshijianl.Text.Trim()) + "','" + SqlText(this.pizhongshijianl.Text.Trim()) + "','" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "','" + SqlText(this.label25.Text.Trim()) + "','" + SqlText(this.textBox11.Text.Trim()) + "','" + SqlText(this.textBox12.Text.Trim()) + "','" + double.Parse(this.textBox9.Text.Trim()) + "','1','" + SqlText(this.zhongliang) + "','" + (double.Parse(this.shijikouliang.Trim()) * 1000.0).ToString() + "','" + SqlText(this.comboBox1.Text.Trim()) + "','" + (double.Parse(this.textBox5.Text.Trim()) * 1000.0).ToString() + "','" + double.Parse(this.label38.Text.Trim().Replace(",", "")) * 1000.0 + "','" + SqlText(this.textBox4.Text) + "','" + SqlText(this.comboBox5.Text) + "','" + double.Parse(this.label39.Text) + "','" + SqlText(this.comboBox6.Text) + "','" + SqlText(this.comboBox4.Text) + "','" + SqlText(JinDaxie.ConvertSum(this.textBox9.Text.Trim())) + "','" + SqlText(Form1denglu.main.zhibanliushuihao) + "')";
                                        }
                                    }
                                    // The inner using wraps the same conn2 object as the outer
                                    // one; the second Dispose of an OleDbConnection has no further
                                    // effect, and the Close after ExecuteNonQuery only runs when
                                    // the execute succeeded.
                                    using (System.Data.OleDb.OleDbConnection oleDbConnection = conn2)
                                    {
                                        oleDbConnection.Open();
                                        OleDbCommand cmd = new OleDbCommand(text2, conn2);
                                        cmd.ExecuteNonQuery();
                                        conn2.Close();
                                    }
                                }
                                catch
                                {
                                    MessageBox.Show("保存失败！", "保存失败！");
                                    this.SerialNoLabel.Text = yuanliushui;
                                    // Returning here leaves the inputs editable and button5 as it
                                    // was, and skips the emplianwang copy, the bell, deposit
                                    // handling, the checkbox steps and the main-window refresh at
                                    // the end.
                                    return;
                                }
                            }
                            // zidongzhuangtai runs only after the INSERT succeeded; a failure
                            // ends the save above.
                            this.zidongzhuangtai();
                        }
                        else
                        {
                            // The UPDATE is assembled in pieces: this prefix, one unit-specific
                            // SET list, an optional feiyong, and the WHERE on liushuihao appended
                            // last. Unlike the INSERT it does not touch liushuihao or chehao, so
                            // the row keeps its number and vehicle even if the vehicle boxes were
                            // edited.
                            string text3 = "UPDATE chengzhong set zidingliushui ='" + SqlText(zidingliushui.Text) + "',diqu = '" + SqlText(Form1denglu.main.diqu) + "',quhao = '" + SqlText(Form1denglu.main.quhao) + "',gongsi = '" + SqlText(Form1denglu.main.gongsi) + "',pizhongyichang = '" + SqlText(pzyichang) + "',yichangxinxi = '" + SqlText(AbnormalInfo) + "',yucunliushui = '" + SqlText(depositSerial) + "',";
                            // kg values go in as shown, and wancheng is set to '1' inside this SET
                            // list, marking the row complete. string.Concat over an object array
                            // formats the double values with their default ToString, while texts
                            // go through SqlText.
                            if (Form1denglu.main.kgdun == "kg")
                            {
                                text3 = string.Concat(new object[]
                                {
                                text3,
                                "yuanfa = '",
                                double.Parse(this.textBox6.Text.Trim()),
                                "',sunhao='",
                                double.Parse(this.textBox7.Text.Trim()),
                                "',leijicheci='",
                                num,
                                "',leijifang='",
                                num3,
                                "',leijizhong='",
                                num2,
                                "',leijijine='",
                                num4,
                                "',lingkou2='",
                                double.Parse(this.textBox2.Text.Trim()),
                                "',fahuoyuan = '",
                                SqlText(Form1denglu.main.zhibanliushuihao),
                                "',zhefangxishu='",
                                SqlText(this.textBox11.Text.Trim()),
                                "',fangliang='",
                                SqlText(this.textBox12.Text.Trim()),
                                "',jinedaxie='",
                                SqlText(JinDaxie.ConvertSum(this.textBox9.Text.Trim())),
                                "',pinming='",
                                SqlText(this.comboBox2.Text.Trim()),
                                "',danwei='",
                                SqlText(this.comboBox3.Text.Trim()),
                                "',maozhong='",
                                double.Parse(this.textBox8.Text.ToString().Trim().Replace(",", "")),
                                "',pizhong='",
                                double.Parse(this.textBox1.Text.ToString().Trim().Replace(",", "")),
                                "',jingzhong='",
                                double.Parse(this.label23.Text.ToString().Trim().Replace(",", "")),
                                "',maozhongsibang='",
                                SqlText(this.maozhongsibangl.Text.Trim()),
                                "',pizhongsibang='",
                                SqlText(this.pizhongsibangl.Text.Trim()),
                                "',maozhongshijian='",
                                SqlText(this.maozhongshijianl.Text.Trim()),
                                "',pizhongshijian='",
                                SqlText(this.pizhongshijianl.Text.Trim()),
                                "',riqi='",
                                DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"),
                                "',daxie='",
                                SqlText(this.label25.Text.Trim()),
                                "',feiyong2='",
                                double.Parse(this.label39.Text.Trim()),
                                "',zhongliang='",
                                SqlText(this.zhongliang),
                                "',shijikouliang='",
                                SqlText(this.shijikouliang),
                                "',lingkoupinming='",
                                SqlText(this.comboBox1.Text.Trim()),
                                "',lingkou='",
                                SqlText(this.textBox5.Text.Trim()),
                                "',shizhong='",
                                double.Parse(this.label38.Text).ToString(),
                                "' ,wancheng='1',danjia='",
                                SqlText(this.textBox4.Text),
                                "',bei1='",
                                SqlText(this.comboBox5.Text),
                                "',bei2='",
                                SqlText(this.comboBox6.Text),
                                "',guige='",
                                SqlText(this.comboBox4.Text),
                                "'"
                                });
                            }
                            else if (Form1denglu.main.kgdun == "吨")
                            {
                                // "%" scaling matches the INSERT: yuanfa, sunhao, maozhong,
                                // pizhong, jingzhong, shijikouliang and shizhong are multiplied by
                                // 1000; lingkou, lingkou2, zhefangxishu and fangliang stay as
                                // typed.
                                if (Form1denglu.main.gongshikouzhong == "%")
                                {
                                    text3 = string.Concat(new object[]
                                    {
                                    text3,
                                    "yuanfa = '",
                                    double.Parse(this.textBox6.Text.Trim()) * 1000.0,
                                    "',sunhao = '",
                                    double.Parse(this.textBox7.Text.Trim()) * 1000.0,
                                    "',leijicheci='",
                                    num,
                                    "',leijifang='",
                                    num3,
                                    "',leijizhong='",
                                    num2,
                                    "',leijijine='",
                                    num4,
                                    "',lingkou2='",
                                    double.Parse(this.textBox2.Text.Trim()),
                                    "',fahuoyuan = '",
                                    SqlText(Form1denglu.main.zhibanliushuihao),
                                    "',zhefangxishu='",
                                    SqlText(this.textBox11.Text.Trim()),
                                    "',fangliang='",
                                    SqlText(this.textBox12.Text.Trim()),
                                    "',jinedaxie='",
                                    SqlText(JinDaxie.ConvertSum(this.textBox9.Text.Trim())),
                                    "',pinming='",
                                    SqlText(this.comboBox2.Text.Trim()),
                                    "',danwei='",
                                    SqlText(this.comboBox3.Text.Trim()),
                                    "',maozhong='",
                                    double.Parse(this.textBox8.Text.ToString().Trim().Replace(",", "")) * 1000.0,
                                    "',pizhong='",
                                    double.Parse(this.textBox1.Text.ToString().Trim().Replace(",", "")) * 1000.0,
                                    "',jingzhong='",
                                    double.Parse(this.label23.Text.ToString().Trim().Replace(",", "")) * 1000.0,
                                    "',maozhongsibang='",
                                    SqlText(this.maozhongsibangl.Text.Trim()),
                                    "',pizhongsibang='",
                                    SqlText(this.pizhongsibangl.Text.Trim()),
                                    "',maozhongshijian='",
                                    SqlText(this.maozhongshijianl.Text.Trim()),
                                    "',pizhongshijian='",
                                    SqlText(this.pizhongshijianl.Text.Trim()),
                                    "',riqi='",
                                    DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"),
                                    "',daxie='",
                                    SqlText(this.label25.Text.Trim()),
                                    "',feiyong2='",
                                    double.Parse(this.label39.Text.Trim()),
                                    "',zhongliang='",
                                    SqlText(this.zhongliang),
                                    "',shijikouliang='",
                                    (double.Parse(this.shijikouliang.Trim()) * 1000.0).ToString(),
                                    "',lingkoupinming='",
                                    SqlText(this.comboBox1.Text.Trim()),
                                    "',lingkou='",
                                    SqlText(this.textBox5.Text.Trim()),
                                    "',shizhong='",
                                    (double.Parse(this.label38.Text) * 1000.0).ToString(),
                                    "' ,wancheng='1',danjia='",
                                    SqlText(this.textBox4.Text),
                                    "',bei1='",
                                    SqlText(this.comboBox5.Text),
                                    "',bei2='",
                                    SqlText(this.comboBox6.Text),
                                    "',guige='",
                                    SqlText(this.comboBox4.Text),
                                    "'"
                                    });
                                }
                                else if (Form1denglu.main.gongshikouzhong == "相乘")
                                {

                                    // "相乘" builds exactly the same SET list as "%", so a change to
                                    // one of these two lists should be made in the other as well
                                    // to keep the stored units equal.
                                    text3 = string.Concat(new object[]
                                    {
                                    text3,
                                    "yuanfa = '",
                                    double.Parse(this.textBox6.Text.Trim()) * 1000.0,
                                    "',sunhao = '",
                                    double.Parse(this.textBox7.Text.Trim()) * 1000.0,
                                    "',leijicheci='",
                                    num,
                                    "',leijifang='",
                                    num3,
                                    "',leijizhong='",
                                    num2,
                                    "',leijijine='",
                                    num4,
                                    "',lingkou2='",
                                    double.Parse(this.textBox2.Text.Trim()),
                                    "',fahuoyuan = '",
                                    SqlText(Form1denglu.main.zhibanliushuihao),
                                    "',zhefangxishu='",
                                    SqlText(this.textBox11.Text.Trim()),
                                    "',fangliang='",
                                    SqlText(this.textBox12.Text.Trim()),
                                    "',jinedaxie='",
                                    SqlText(JinDaxie.ConvertSum(this.textBox9.Text.Trim())),
                                    "',pinming='",
                                    SqlText(this.comboBox2.Text.Trim()),
                                    "',danwei='",
                                    SqlText(this.comboBox3.Text.Trim()),
                                    "',maozhong='",
                                    double.Parse(this.textBox8.Text.ToString().Trim().Replace(",", "")) * 1000.0,
                                    "',pizhong='",
                                    double.Parse(this.textBox1.Text.ToString().Trim().Replace(",", "")) * 1000.0,
                                    "',jingzhong='",
                                    double.Parse(this.label23.Text.ToString().Trim().Replace(",", "")) * 1000.0,
                                    "',maozhongsibang='",
                                    SqlText(this.maozhongsibangl.Text.Trim()),
                                    "',pizhongsibang='",
                                    SqlText(this.pizhongsibangl.Text.Trim()),
                                    "',maozhongshijian='",
                                    SqlText(this.maozhongshijianl.Text.Trim()),
                                    "',pizhongshijian='",
                                    SqlText(this.pizhongshijianl.Text.Trim()),
                                    "',riqi='",
                                    DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"),
                                    "',daxie='",
                                    SqlText(this.label25.Text.Trim()),
                                    "',feiyong2='",
                                    double.Parse(this.label39.Text.Trim()),
                                    "',zhongliang='",
                                    SqlText(this.zhongliang),
                                    "',shijikouliang='",
                                    (double.Parse(this.shijikouliang.Trim()) * 1000.0).ToString(),
                                    "',lingkoupinming='",
                                    SqlText(this.comboBox1.Text.Trim()),
                                    "',lingkou='",
                                    SqlText(this.textBox5.Text.Trim()),
                                    "',shizhong='",
                                    (double.Parse(this.label38.Text) * 1000.0).ToString(),
                                    "' ,wancheng='1',danjia='",
                                    SqlText(this.textBox4.Text),
                                    "',bei1='",
                                    SqlText(this.comboBox5.Text),
                                    "',bei2='",
                                    SqlText(this.comboBox6.Text),
                                    "',guige='",
                                    SqlText(this.comboBox4.Text),
                                    "'"
                                    });
                                }
                                else
                                {
                                    // The remaining gongshikouzhong values also scale lingkou by
                                    // 1000, matching the INSERT variant for the same setting, so a
                                    // row updated here has the same units as one inserted under
                                    // that setting.
                                    text3 = string.Concat(new object[]
                                    {
                                    text3,
                                    "yuanfa = '",
                                    double.Parse(this.textBox6.Text.Trim()) * 1000.0,
                                    "',sunhao = '",
                                    double.Parse(this.textBox7.Text.Trim()) * 1000.0,
                                    "',leijicheci='",
                                    num,
                                    "',leijifang='",
                                    num3,
                                    "',leijizhong='",
                                    num2,
                                    "',leijijine='",
                                    num4,
                                    "',lingkou2='",
                                    double.Parse(this.textBox2.Text.Trim()),
                                    "',fahuoyuan = '",
                                    SqlText(Form1denglu.main.zhibanliushuihao),
                                    "',zhefangxishu='",
                                    SqlText(this.textBox11.Text.Trim()),
                                    "',fangliang='",
                                    SqlText(this.textBox12.Text.Trim()),
                                    "',jinedaxie='",
                                    SqlText(JinDaxie.ConvertSum(this.textBox9.Text.Trim())),
                                    "',pinming='",
                                    SqlText(this.comboBox2.Text.Trim()),
                                    "',danwei='",
                                    SqlText(this.comboBox3.Text.Trim()),
                                    "',maozhong='",
                                    double.Parse(this.textBox8.Text.ToString().Trim().Replace(",", "")) * 1000.0,
                                    "',pizhong='",
                                    double.Parse(this.textBox1.Text.ToString().Trim().Replace(",", "")) * 1000.0,
                                    "',jingzhong='",
                                    double.Parse(this.label23.Text.ToString().Trim().Replace(",", "")) * 1000.0,
                                    "',maozhongsibang='",
                                    SqlText(this.maozhongsibangl.Text.Trim()),
                                    "',pizhongsibang='",
                                    SqlText(this.pizhongsibangl.Text.Trim()),
                                    "',maozhongshijian='",
                                    SqlText(this.maozhongshijianl.Text.Trim()),
                                    "',pizhongshijian='",
                                    SqlText(this.pizhongshijianl.Text.Trim()),
                                    "',riqi='",
                                    DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"),
                                    "',daxie='",
                                    SqlText(this.label25.Text.Trim()),
                                    "',feiyong2='",
                                    double.Parse(this.label39.Text.Trim()),
                                    "',zhongliang='",
                                    SqlText(this.zhongliang),
                                    "',shijikouliang='",
                                    (double.Parse(this.shijikouliang.Trim()) * 1000.0).ToString(),
                                    "',lingkoupinming='",
                                    SqlText(this.comboBox1.Text.Trim()),
                                    "',lingkou='",
                                    (double.Parse(this.textBox5.Text.Trim()) * 1000.0).ToString(),
                                    "',shizhong='",
                                    (double.Parse(this.label38.Text) * 1000.0).ToString(),
                                    "' ,wancheng='1',danjia='",
                                    SqlText(this.textBox4.Text),
                                    "',bei1='",
                                    SqlText(this.comboBox5.Text),
                                    "',bei2='",
                                    SqlText(this.comboBox6.Text),
                                    "',guige='",
                                    SqlText(this.comboBox4.Text),
                                    "'"
                                    });
                                }
                            }
                            // Decides whether feiyong is written. With zongzhongshoufei "1",
                            // charging on through qiyongdanjia or kaiqishoufei, and maopi "pz",
                            // feiyong is left as stored and shimaoshipi is set instead; each other
                            // combination writes textBox9. Example: zongzhongshoufei "1",
                            // qiyongdanjia "0", kaiqishoufei "0" writes textBox9. If kgdun matched
                            // neither unit, the text still ends with the prefix's comma and the
                            // finished statement fails, which the catch below reports.
                            if (Form1denglu.main.zongzhongshoufei == "1")
                            {
                                if (Form1denglu.main.qiyongdanjia != "0" || Form1denglu.main.kaiqishoufei != "0")
                                {
                                    if (this.maopi == "pz")
                                    {
                                        // shimaoshipi is set on the shared Form1denglu.main
                                        // object, and this update then keeps the feiyong value
                                        // already stored in the row.
                                        Form1denglu.main.shimaoshipi = "pishoufei";
                                    }
                                    else
                                    {
                                        text3 = text3 + ",feiyong='" + double.Parse(this.textBox9.Text.Trim()) + "'";
                                    }
                                }
                                else
                                {
                                    text3 = text3 + ",feiyong='" + double.Parse(this.textBox9.Text.Trim()) + "'";
                                }
                            }
                            else
                            {
                                text3 = text3 + ",feiyong='" + double.Parse(this.textBox9.Text.Trim()) + "'";
                            }
                            // The WHERE matches the trimmed SerialNoLabel text. If no row has that
                            // liushuihao, ExecuteNonQuery reports zero rows without throwing, so
                            // no failure message appears and the save continues as if it
                            // succeeded, including the emplianwang copy and the lock.
                            text3 = text3 + " where liushuihao='" + SqlText(this.SerialNoLabel.Text.Trim()) + "'";
                            using (OleDbConnection conn3 = new OleDbConnection(Form1denglu.main.SQL))
                            {
                                try
                                {
                                    OleDbCommand cmd = new OleDbCommand(text3, conn3);
                                    conn3.Open();
                                    cmd.ExecuteNonQuery();
                                    conn3.Close();
                                }
                                catch
                                {
                                    // Only an exception reaches this message. The return skips the
                                    // UI lock, the emplianwang copy and the tail steps, and
                                    // SerialNoLabel is left as it was because the UPDATE path
                                    // never changes it.
                                    MessageBox.Show("保存失败！", "保存失败！");
                                    return;
                                }
                            }
                            // gengxinbaocunshijian and then zidongzhuangtai run only after the
                            // UPDATE executed without an exception; the INSERT branch calls
                            // zidongzhuangtai alone.
                            this.gengxinbaocunshijian();
                            this.zidongzhuangtai();

                        }
                        // dayincishu, a field of this form, plus one goes into the dayincishu
                        // column: 2 becomes 3. The field itself is not changed here, so saving
                        // twice without it changing elsewhere writes the same number again.
                        double num5 = (double)this.dayincishu + 1.0;
                        // Copies the record into the table named by Form1denglu.main.emplianwang.
                        // The table name is inserted as raw text and the statement has no WHERE
                        // clause, so these columns are set on every row of that table. The leiji
                        // totals from above go here too, and lingkou2, zhefangxishu and fangliang
                        // are quoted text, not parsed numbers.
                        string text4 = "UPDATE  " + Form1denglu.main.emplianwang + " set  leijicheci='" + num + "',leijifang='" + num3 + "',leijizhong='" + num2 + "',leijijine='" + num4 + "',lingkou2='" + SqlText(this.textBox2.Text.Trim()) + "',zhefangxishu='" + SqlText(this.textBox11.Text.Trim()) + "',fangliang='" + SqlText(this.textBox12.Text.Trim()) + "',dayincishu='" + num5 + "',kgdun='" + SqlText(Form1denglu.main.kgdun) + "',";
                        // kouliangname comes from comboBox1 when gongshikouzhong, after Trim, is
                        // "相乘", and from the configured Form1denglu.main.kouliangname otherwise.
                        if (Form1denglu.main.gongshikouzhong.Trim() == "相乘")
                        {
                            text4 = text4 + "kouliangname = '" + SqlText(this.comboBox1.Text) + "',";
                        }
                        else
                        {
                            text4 = text4 + "kouliangname = '" + SqlText(Form1denglu.main.kouliangname) + "',";
                        }
                        // The identity columns repeat what chengzhong received, with AbnormalInfo
                        // as yichangxinxi; pizhongyichang and yucunliushui are not part of this
                        // copy.
                        text4 = text4 + "zidingliushui ='" + SqlText(zidingliushui.Text) + "',diqu = '" + SqlText(Form1denglu.main.diqu) + "',quhao = '" + SqlText(Form1denglu.main.quhao) + "',gongsi = '" + SqlText(Form1denglu.main.gongsi) + "',yichangxinxi = '" + SqlText(AbnormalInfo) + "',";
                        // yuanfa and sunhao are copied as the typed text, without the 1000 factor
                        // used for chengzhong in kgdun "吨"; the kgdun column written above records
                        // which unit these numbers are in.
                        text4 = text4 + " yuanfa = '" + SqlText(this.textBox6.Text.Trim()) + "',sunhao = '" + SqlText(this.textBox7.Text.Trim()) + "',";
                        text4 = text4 + "yuanfaname = '" + SqlText(Form1denglu.main.yuanfaname) + "',sunhaoname = '" + SqlText(Form1denglu.main.sunhaoname) + "',";
                        // liushuiyangshi and liushuiguize decide how the number is stored. Unless
                        // liushuiyangshi is "1", 'No:' goes into noduan and liushuihao gets only
                        // the text from index kongge(...) on; with "1", 'No:' goes into nochang
                        // and the full text is stored. liushuiguize "riqi" takes SerialNoLabel,
                        // any other value takes zidingliushui.
                        if (Form1denglu.main.liushuiyangshi != "1")
                        {
                            if (Form1denglu.main.liushuiguize == "riqi")
                            {
                                // Substring with one argument keeps the text from that index to
                                // the end; if kongge returns k for a label of length n, n minus k
                                // characters remain. An index beyond the length throws, and the
                                // outer catch then ends the save here, after chengzhong was
                                // already written.
                                text4 = text4 + "noduan='No:',nochang = ' ',liushuihao='" + SqlText(this.SerialNoLabel.Text.Substring(this.kongge(this.SerialNoLabel.Text))) + "',";
                            }
                            else
                            {
                                text4 = text4 + "noduan='No:',nochang = ' ',liushuihao='" + SqlText(this.zidingliushui.Text.Substring(this.kongge(this.zidingliushui.Text))) + "',";
                            }
                        }
                        else if (Form1denglu.main.liushuiguize == "riqi")
                        {
                            text4 = text4 + "noduan=' ',nochang = 'No:',liushuihao='" + SqlText(this.SerialNoLabel.Text) + "',";
                        }
                        else
                        {
                            text4 = text4 + "noduan=' ',nochang = 'No:',liushuihao='" + SqlText(this.zidingliushui.Text) + "',";
                        }
                        // A positive textBox4 is stored as danjia, zero or less as a single space.
                        // Non-numeric text throws here, after chengzhong is already saved, and the
                        // outer catch skips the UI lock and the tail steps.
                        if (double.Parse(this.textBox4.Text) > 0.0)
                        {
                            text4 = text4 + "danjia='" + SqlText(this.textBox4.Text) + "',";
                        }
                        else
                        {
                            text4 += "danjia=' ',";
                        }
                        // A positive fee stores both the ConvertSum text and the parsed amount;
                        // zero or less stores single spaces in jinedaxie and feiyong, so the copy
                        // shows no fee instead of 0.
                        if (double.Parse(this.textBox9.Text) > 0.0)
                        {
                            text4 = text4 + "jinedaxie='" + SqlText(JinDaxie.ConvertSum(this.textBox9.Text.Trim())) + "',feiyong='" + double.Parse(this.textBox9.Text.Trim()) + "',";
                        }
                        else
                        {
                            text4 += "jinedaxie=' ',feiyong=' ',";
                        }
                        // bilishoufei is the current setting on Form1denglu.main, copied alongside
                        // the record; chehao is the trimmed str1 and pinming the trimmed comboBox2
                        // text.
                        text4 = text4 + "chehao='" + SqlText(str1.Trim()) + "',bilishoufei='" + SqlText(Form1denglu.main.bilishoufei) + "',pinming='" + SqlText(this.comboBox2.Text.Trim()) + "',";
                        // Weights here are the parsed numbers as shown, with commas removed and no
                        // 1000 factor, unlike chengzhong under kgdun "吨"; the kgdun column tells
                        // readers of this table which unit applies.
                        text4 = text4 + "danwei='" + SqlText(this.comboBox3.Text.Trim()) + "',maozhong='" + double.Parse(this.textBox8.Text.ToString().Trim().Replace(",", "")) + "',pizhong='" + double.Parse(this.textBox1.Text.ToString().Trim().Replace(",", "")) + "',jingzhong='" + double.Parse(this.label23.Text.ToString().Trim().Replace(",", "")) + "',";
                        // riqi reads the clock again at this point, so it can differ by a moment
                        // from the riqi written to chengzhong a few steps earlier.
                        text4 = text4 + "maozhongsibang='" + SqlText(this.maozhongsibangl.Text.Trim()) + "',pizhongsibang='" + SqlText(this.pizhongsibangl.Text.Trim()) + "',maozhongshijian='" + SqlText(this.maozhongshijianl.Text.Trim()) + "',pizhongshijian='" + SqlText(this.pizhongshijianl.Text.Trim()) + "',riqi='" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "',";
                        // gongsiname is a field of this form, while dianhua comes from the
                        // settings; zhongliang and shijikouliang are form fields copied as text
                        // without scaling.
                        text4 = text4 + "daxie='" + SqlText(this.label25.Text.Trim()) + "',gongsiname='" + SqlText(gongsiname) + "',dianhua='" + SqlText(Form1denglu.main.dianhua) + "',zhongliang='" + SqlText(this.zhongliang) + "',shijikouliang='" + SqlText(this.shijikouliang) + "',";
                        // shizhong is parsed from label38 with commas removed; this piece closes
                        // the main SET list with a space, and each later piece starts with a
                        // comma.
                        text4 = text4 + "lingkoupinming='" + SqlText(this.comboBox1.Text.Trim()) + "',lingkou='" + SqlText(this.textBox5.Text.Trim()) + "',shizhong='" + double.Parse(this.label38.Text.Trim().Replace(",", "")) + "' ";
                        // The entry and exit times are optional: a parse failure inside this try
                        // drops both columns from the statement, and the copy is still written
                        // with the remaining columns.
                        try
                        {
                            // With one time missing, the other becomes ruchangshijian and
                            // chuchangshijian is a single space. When both exist, the later time
                            // goes to chuchangshijian and the earlier to ruchangshijian. Example:
                            // maozhongshijianl 10:30 and pizhongshijianl 09:15 give
                            // chuchangshijian 10:30 and ruchangshijian 09:15; equal times fall to
                            // the second case.
                            if (this.maozhongshijianl.Text.Trim().Length == 0)
                            {
                                text4 = text4 + ",chuchangshijian=' ',ruchangshijian='" + SqlText(this.pizhongshijianl.Text.Trim()) + "'";
                            }
                            else if (this.pizhongshijianl.Text.Trim().Length == 0)
                            {
                                text4 = text4 + ",chuchangshijian=' ',ruchangshijian='" + SqlText(this.maozhongshijianl.Text.Trim()) + "'";
                            }
                            else
                            {
                                // Text in the yyyy-MM-dd HH:mm:ss form written by this method is
                                // accepted by DateTime.Parse; other text throws into the empty
                                // catch below, which leaves both columns out.
                                DateTime t = DateTime.Parse(this.maozhongshijianl.Text.Trim());
                                DateTime t2 = DateTime.Parse(this.pizhongshijianl.Text.Trim());
                                if (t > t2)
                                {
                                    text4 = string.Concat(new string[]
                                    {
                                    text4,
                                    ",chuchangshijian='",
                                    SqlText(this.maozhongshijianl.Text.Trim()),
                                    "',ruchangshijian='",
                                    SqlText(this.pizhongshijianl.Text.Trim()),
                                    "'"
                                    });
                                }
                                else
                                {
                                    text4 = string.Concat(new string[]
                                    {
                                    text4,
                                    ",chuchangshijian='",
                                    SqlText(this.pizhongshijianl.Text.Trim()),
                                    "',ruchangshijian='",
                                    SqlText(this.maozhongshijianl.Text.Trim()),
                                    "'"
                                    });
                                }
                            }
                        }
                        catch { }
                        // The captions currently shown on this form's labels are stored as the
                        // name columns, so the copy keeps the wording displayed on this form;
                        // mingchengname alone comes from the settings.
                        text4 = string.Concat(new string[]
                        {
                            text4,
                            ",chehaoname='",
                            SqlText(this.label5.Text),
                            "',pinmingname='",
                            SqlText(this.label6.Text),
                            "',danweiname='",
                            SqlText(this.label8.Text),
                            "',maozhongsibangname='",
                            SqlText(this.label3.Text),
                            "',pizhongsibangname='",
                            SqlText(this.label4.Text),
                            "',maozhongname='",
                            SqlText(this.label9.Text),
                            "',pizhongname='",
                            SqlText(this.label10.Text),
                            "',jingzhongname='",
                            SqlText(this.label11.Text),
                            "',shizhongname='",
                            SqlText(this.label37.Text),
                            "',bangfeiname='",
                            SqlText(this.label33.Text),
                            "',mingchengname='",
                            SqlText(Form1denglu.main.mingchengname),
                            "'"
                        });
                        // danjianame, bei2name and guigename come from the settings, bei1name from
                        // label26; the bei1, bei2 and guige values are the untrimmed combo texts.
                        text4 = string.Concat(new string[]
                        {
                            text4,
                            ",danjianame='",
                            SqlText(Form1denglu.main.danjianame),
                            "',bei1name='",
                            SqlText(this.label26.Text),
                            "',bei1='",
                            SqlText(this.comboBox5.Text),
                            "',bei2='",
                            SqlText(this.comboBox6.Text),
                            "',bei2name='",
                            SqlText(Form1denglu.main.bei2name),
                            "',guige='",
                            SqlText(this.comboBox4.Text),
                            "',guigename='",
                            SqlText(Form1denglu.main.guigename),
                            "'"
                        });
                        // feiyong2 is parsed from label39 after Trim; non-numeric text throws into
                        // the outer catch, and then the lock and the rest of the save are skipped
                        // although chengzhong was written.
                        text4 = text4 + ",feiyong2='" + double.Parse(this.label39.Text.Trim()) + "'";
                        // A failure of this copy is ignored: chengzhong is already saved, and the
                        // UI lock below still runs.
                        using (OleDbConnection conn2 = new OleDbConnection(Form1denglu.main.SQL))
                        {
                            try
                            {
                                conn2.Open();
                                OleDbCommand cmd = new OleDbCommand(text4, conn2);
                                cmd.ExecuteNonQuery();
                                conn2.Close();
                            }
                            catch
                            {
                            }
                        }
                        // After a successful write the inputs become read-only and white, so the
                        // saved values cannot be edited on this form without other code unlocking
                        // them.
                        textBox6.ReadOnly = true;
                        textBox7.ReadOnly = true;
                        textBox1.ReadOnly = true;
                        textBox4.ReadOnly = true;
                        textBox12.ReadOnly = true;
                        textBox11.ReadOnly = true;
                        textBox9.ReadOnly = true;
                        textBox8.ReadOnly = true;
                        textBox5.ReadOnly = true;
                        textBox5.BackColor = Color.White;
                        textBox6.BackColor = Color.White;
                        textBox7.BackColor = Color.White;
                        textBox1.BackColor = Color.White;
                        textBox8.BackColor = Color.White;
                        textBox4.BackColor = Color.White;
                        textBox12.BackColor = Color.White;
                        textBox11.BackColor = Color.White;
                        textBox9.BackColor = Color.White;
                        // Disabling button5 is the signal later steps use: the auto-close check
                        // and the main-window refresh at the end run only while button5 is
                        // disabled. button6 is enabled, focused and highlighted in PaleGreen.
                        button4.Enabled = false;
                        button5.Enabled = false;
                        button4.BackColor = Color.Transparent;
                        button5.BackColor = Color.Transparent;
                        button6.Enabled = true;
                        button6.Focus();
                        button6.BackColor = Color.PaleGreen;
                        // With shipin "1", the .bmp files for this serial are copied from the
                        // linshi folder to the zhuapai folder and then shown through
                        // Form1denglu.main.
                        if (Form1denglu.main.shipin == "1")
                        {
                            // maopi "mz" copies the mao images and sets maopibangfei to "mao"; any
                            // other maopi value takes the pi branch, so this path never skips the
                            // images when shipin is "1".
                            if (this.maopi == "mz")
                            {
                                Form1denglu.main.maopibangfei = "mao";
                                try
                                {
                                    // The base folder is shujukulujing with \data\db1.mdb removed;
                                    // the subfolder is SerialNoLabel up to the index from kongge.
                                    // Example: serial S and kongge result k give base\linshi\ plus
                                    // S.Substring(0, k) as source and the same subfolder under
                                    // zhuapai as target. Each file name is the full serial
                                    // followed by mao1.bmp to mao4.bmp.
                                    string text5 = Form1denglu.main.shujukulujing.Replace("\\data\\db1.mdb", "") + "\\linshi\\" + this.SerialNoLabel.Text.Substring(0, this.kongge(this.SerialNoLabel.Text));
                                    string text6 = Form1denglu.main.shujukulujing.Replace("\\data\\db1.mdb", "") + "\\zhuapai\\" + this.SerialNoLabel.Text.Substring(0, this.kongge(this.SerialNoLabel.Text));
                                    // Copy overwrites an existing target. The four copies share
                                    // one try, so the first missing source or folder skips the
                                    // remaining copies without a message.
                                    System.IO.File.Copy(text5 + "\\" + this.SerialNoLabel.Text + "mao1.bmp", text6 + "\\" + this.SerialNoLabel.Text + "mao1.bmp", true);
                                    System.IO.File.Copy(text5 + "\\" + this.SerialNoLabel.Text + "mao2.bmp", text6 + "\\" + this.SerialNoLabel.Text + "mao2.bmp", true);
                                    System.IO.File.Copy(text5 + "\\" + this.SerialNoLabel.Text + "mao3.bmp", text6 + "\\" + this.SerialNoLabel.Text + "mao3.bmp", true);
                                    System.IO.File.Copy(text5 + "\\" + this.SerialNoLabel.Text + "mao4.bmp", text6 + "\\" + this.SerialNoLabel.Text + "mao4.bmp", true);
                                }
                                catch
                                {
                                }
                                // qingchutupian runs before chakantupian, which receives the full
                                // serial and "mao"; both run even if the copies above failed.
                                Form1denglu.main.qingchutupian();
                                Form1denglu.main.chakantupian(this.SerialNoLabel.Text, "mao");
                            }
                            else
                            {
                                // The pi branch mirrors the mao one with pi1.bmp to pi4.bmp and
                                // maopibangfei "pi".
                                Form1denglu.main.maopibangfei = "pi";
                                try
                                {
                                    string text7 = Form1denglu.main.shujukulujing.Replace("\\data\\db1.mdb", "") + "\\linshi\\" + this.SerialNoLabel.Text.Substring(0, this.kongge(this.SerialNoLabel.Text));
                                    string text8 = Form1denglu.main.shujukulujing.Replace("\\data\\db1.mdb", "") + "\\zhuapai\\" + this.SerialNoLabel.Text.Substring(0, this.kongge(this.SerialNoLabel.Text));
                                    System.IO.File.Copy(text7 + "\\" + this.SerialNoLabel.Text + "pi1.bmp", text8 + "\\" + this.SerialNoLabel.Text + "pi1.bmp", true);
                                    System.IO.File.Copy(text7 + "\\" + this.SerialNoLabel.Text + "pi2.bmp", text8 + "\\" + this.SerialNoLabel.Text + "pi2.bmp", true);
                                    System.IO.File.Copy(text7 + "\\" + this.SerialNoLabel.Text + "pi3.bmp", text8 + "\\" + this.SerialNoLabel.Text + "pi3.bmp", true);
                                    System.IO.File.Copy(text7 + "\\" + this.SerialNoLabel.Text + "pi4.bmp", text8 + "\\" + this.SerialNoLabel.Text + "pi4.bmp", true);
                                }
                                catch
                                {
                                }
                                // Same order as the mao branch: qingchutupian, then chakantupian
                                // with the serial and "pi".
                                Form1denglu.main.qingchutupian();
                                Form1denglu.main.chakantupian(this.SerialNoLabel.Text, "pi");
                            }
                        }
                    }
                }
                else
                {
                    // Single weighing: the boxes parsed below get the same blank-to-"0" treatment
                    // as on the completion path, before either the mz or the pz branch reads them.
                    if (this.textBox5.Text.Trim().Length == 0)
                    {
                        this.textBox5.Text = "0";
                    }
                    if (this.textBox4.Text.Trim().Length == 0)
                    {
                        this.textBox4.Text = "0";
                    }
                    if (this.textBox9.Text.Trim().Length == 0)
                    {
                        this.textBox9.Text = "0";
                    }
                    if (this.textBox11.Text.Trim().Length == 0)
                    {
                        this.textBox11.Text = "0";
                    }
                    if (this.textBox12.Text.Trim().Length == 0)
                    {
                        this.textBox12.Text = "0";
                    }
                    if (this.textBox6.Text.Trim().Length == 0)
                    {
                        this.textBox6.Text = "0";
                    }
                    if (this.textBox7.Text.Trim().Length == 0)
                    {
                        this.textBox7.Text = "0";
                    }
                    // conn2 serves the pz vehicle count directly; the mz path and the other
                    // statements open their own connections.
                    using (OleDbConnection conn2 = new OleDbConnection(Form1denglu.main.SQL))
                    {
                        // This catch swallows failures from either mode, including a failed pz
                        // INSERT, without a message. It sits inside the outer try, so after it the
                        // bell, deposit, checkbox and closing steps still run.
                        try
                        {
                            // maopi "mz" stores an mz weighing as an open chengzhong row with
                            // wancheng '0'; maopi "pz" is handled further down, and any other
                            // value skips both and goes straight to the tail steps.
                            if (this.maopi.Equals("mz"))
                            {
                                // The mz prompts check the same combo settings as the completion
                                // path, with "请选择" for the first two, but there is no fee check
                                // and no label38 check here.
                                if (this.comboBox2.Text.Trim().Length == 0 && Form1denglu.main.pinmingbixu.Equals("1"))
                                {
                                    MessageBox.Show("请选择" + Form1denglu.main.pinmingname + "！");
                                    return;
                                }
                                else if (this.comboBox3.Text.Trim().Length == 0 && Form1denglu.main.danweibixu == "1")
                                {
                                    MessageBox.Show("请选择" + Form1denglu.main.danweiname + "！");
                                    return;
                                }
                                else if (Form1denglu.main.qiyongguige == "1" && this.comboBox4.Text.Trim().Length == 0 && Form1denglu.main.guigebixu == "1")
                                {
                                    MessageBox.Show("请填写" + Form1denglu.main.guigename + "！");
                                    return;
                                }
                                else if (Form1denglu.main.qiyongbei1 == "1" && this.comboBox5.Text.Trim().Length == 0 && Form1denglu.main.bei1bixu == "1")
                                {
                                    MessageBox.Show("请填写" + Form1denglu.main.bei1name + "！");
                                    return;
                                }
                                else if (Form1denglu.main.qiyongbei2 == "1" && this.comboBox6.Text.Trim().Length == 0 && Form1denglu.main.bei2bixu == "1" && Form1denglu.main.qiyongzhuanyonghao == "0")
                                {
                                    MessageBox.Show("请填写" + Form1denglu.main.bei2name + "！");
                                    return;
                                }
                                else
                                {

                                    // Columns for an open mz row, matched by position with the
                                    // values appended in each unit branch. If kgdun is neither
                                    // unit, no values are appended and the command fails into the
                                    // catch below.
                                    string text3 = "INSERT INTO chengzhong(yuanfa,sunhao,lingkou2,liushuihao,chehao,pinming,danwei,maozhong,pizhong,jingzhong,maozhongsibang,pizhongsibang,maozhongshijian,pizhongshijian,riqi,daxie,zhefangxishu,fangliang,feiyong,wancheng,zhongliang,shijikouliang,lingkoupinming,lingkou,shizhong,danjia,bei1,feiyong2,bei2,guige,jinedaxie,zhenghao,fahuoyuan,zidingliushui,diqu,quhao,gongsi,pizhongyichang,yichangxinxi)";
                                    // Its catch swallows any failure while leaving the image
                                    // display and zidongzhuangtai after it to run.
                                    try
                                    {
                                        // GrossIndex is a form field set outside this method; 0
                                        // means a new row is inserted, any other value goes to the
                                        // chongfu handling below.
                                        if (this.GrossIndex == 0)
                                        {
                                            // The values below read SerialNoLabel and
                                            // zidingliushui after chanshengliushuihao has run, so
                                            // the new row carries the number produced here.
                                            this.chanshengliushuihao();
                                            if (this.textBox5.Text.Trim().Length == 0)
                                            {
                                                this.textBox5.Text = "0";
                                            }
                                            if (Form1denglu.main.kgdun == "kg")
                                            {
                                                // kg values: pizhong and jingzhong are '0',
                                                // pizhongsibang is empty, both time columns get
                                                // maozhongshijianl, daxie is '零', wancheng is '0'
                                                // and shizhong '0'. zhenghao takes textBox3 on its
                                                // own, while chehao takes the joined str1.
                                                text3 = string.Concat(new string[]
                                                {
                                            text3,
                                            "values('",
                                            double.Parse(this.textBox6.Text.Trim()).ToString(),
                                            "','",
                                            double.Parse(this.textBox7.Text.Trim()).ToString(),
                                            "','",
                                            double.Parse(this.textBox2.Text.Trim()).ToString(),
                                            "','",
                                            SqlText(this.SerialNoLabel.Text.Trim()),
                                            "','",
                                            SqlText(str1.Trim()),
                                            "','",
                                            SqlText(this.comboBox2.Text.Trim()),
                                            "','",
                                            SqlText(this.comboBox3.Text.Trim()),
                                            "','",
                                            double.Parse(this.textBox8.Text.ToString().Trim().Replace(",", "")).ToString(),
                                            "','0','0','",
                                            SqlText(this.maozhongsibangl.Text.Trim()),
                                            "','','",
                                            SqlText(this.maozhongshijianl.Text.Trim()),
                                            "','",
                                            SqlText(this.maozhongshijianl.Text.Trim()),
                                            "','",
                                            DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"),
                                            "','零','",
                                            SqlText(this.textBox11.Text.Trim()),
                                            "','",
                                            SqlText(this.textBox12.Text.Trim()),
                                            "','",
                                            double.Parse(this.textBox9.Text.Trim()).ToString(),
                                            "','0','",
                                            SqlText(this.zhongliang),
                                            "','",
                                            SqlText(this.shijikouliang),
                                            "','",
                                            SqlText(this.comboBox1.Text.Trim()),
                                            "','",
                                            SqlText(this.textBox5.Text.Trim()),
                                            "','0','",
                                            SqlText(this.textBox4.Text),
                                            "','",
                                            SqlText(this.comboBox5.Text),
                                            "','",
                                            double.Parse(this.label39.Text.Trim()).ToString(),
                                            "','",
                                            SqlText(this.comboBox6.Text),
                                            "','",
                                            SqlText(this.comboBox4.Text.Trim()),
                                            "','",
                                            SqlText(JinDaxie.ConvertSum(this.textBox9.Text.Trim())),
                                            "','",
                                            SqlText(this.textBox3.Text.Trim()),
                                            "','",
                                            SqlText(Form1denglu.main.zhibanliushuihao),
                                            "','",
                                            SqlText(this.zidingliushui.Text),
                                            "','",
                                            SqlText(Form1denglu.main.diqu),
                                            "','",
                                            SqlText(Form1denglu.main.quhao),
                                            "','",
                                            SqlText(Form1denglu.main.gongsi),
                                            "','",
                                            SqlText(this.pzyichang),
                                            "','",
                                            SqlText(this.AbnormalInfo),
                                            "')"
                                                });
                                            }
                                            else if (Form1denglu.main.kgdun == "吨")
                                            {
                                                // "%": yuanfa, sunhao, maozhong and shijikouliang
                                                // are multiplied by 1000; lingkou2, feiyong and
                                                // lingkou stay as typed.
                                                if (Form1denglu.main.gongshikouzhong == "%")
                                                {
                                                    text3 = string.Concat(new string[]
                                                    {
                                                text3,
                                                "values('",
                                                (double.Parse(this.textBox6.Text.Trim()) * 1000.0).ToString(),
                                                "','",
                                                (double.Parse(this.textBox7.Text.Trim()) * 1000.0).ToString(),
                                                "','",
                                                double.Parse(this.textBox2.Text.Trim()).ToString(),
                                                "','",
                                                SqlText(this.SerialNoLabel.Text.Trim()),
                                                "','",
                                                SqlText(str1.Trim()),
                                                "','",
                                                SqlText(this.comboBox2.Text.Trim()),
                                                "','",
                                                SqlText(this.comboBox3.Text.Trim()),
                                                "','",
                                                (double.Parse(this.textBox8.Text.ToString().Trim().Replace(",", "")) * 1000.0).ToString(),
                                                "','0','0','",
                                                SqlText(this.maozhongsibangl.Text.Trim()),
                                                "','','",
                                                SqlText(this.maozhongshijianl.Text.Trim()),
                                                "','",
                                                SqlText(this.maozhongshijianl.Text.Trim()),
                                                "','",
                                                DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"),
                                                "','零','",
                                                SqlText(this.textBox11.Text.Trim()),
                                                "','",
                                                SqlText(this.textBox12.Text.Trim()),
                                                "','",
                                                double.Parse(this.textBox9.Text.Trim()).ToString(),
                                                "','0','",
                                                SqlText(this.zhongliang),
                                                "','",
                                                (double.Parse(this.shijikouliang.Trim()) * 1000.0).ToString(),
                                                "','",
                                                SqlText(this.comboBox1.Text.Trim()),
                                                "','",
                                                SqlText(this.textBox5.Text.Trim()),
                                                "','0','",
                                                SqlText(this.textBox4.Text),
                                                "','",
                                                SqlText(this.comboBox5.Text),
                                                "','",
                                                double.Parse(this.label39.Text.Trim()).ToString(),
                                                "','",
                                                SqlText(this.comboBox6.Text),
                                                "','",
                                                SqlText(this.comboBox4.Text.Trim()),
                                                "','",
                                                SqlText(JinDaxie.ConvertSum(this.textBox9.Text.Trim())),
                                                "','",
                                                SqlText(this.textBox3.Text.Trim()),
                                                "','",
                                                SqlText(Form1denglu.main.zhibanliushuihao),
                                                "','",
                                                SqlText(this.zidingliushui.Text),
                                                "','",
                                                SqlText(Form1denglu.main.diqu),
                                                "','",
                                                SqlText(Form1denglu.main.quhao),
                                                "','",
                                                SqlText(Form1denglu.main.gongsi),
                                                "','",
                                                SqlText(this.pzyichang),
                                                "','",
                                                SqlText(this.AbnormalInfo),
                                                "')"
                                                    });
                                                }
                                                else if (Form1denglu.main.gongshikouzhong == "相乘")
                                                {
                                                    // "相乘" produces the same values as "%".
                                                    text3 = string.Concat(new string[]
                                                    {
                                                text3,
                                                "values('",
                                                (double.Parse(this.textBox6.Text.Trim()) * 1000.0).ToString(),
                                                "','",
                                                (double.Parse(this.textBox7.Text.Trim()) * 1000.0).ToString(),
                                                "','",
                                                double.Parse(this.textBox2.Text.Trim()).ToString(),
                                                "','",
                                                SqlText(this.SerialNoLabel.Text.Trim()),
                                                "','",
                                                SqlText(str1.Trim()),
                                                "','",
                                                SqlText(this.comboBox2.Text.Trim()),
                                                "','",
                                                SqlText(this.comboBox3.Text.Trim()),
                                                "','",
                                                (double.Parse(this.textBox8.Text.ToString().Trim().Replace(",", "")) * 1000.0).ToString(),
                                                "','0','0','",
                                                SqlText(this.maozhongsibangl.Text.Trim()),
                                                "','','",
                                                SqlText(this.maozhongshijianl.Text.Trim()),
                                                "','",
                                                SqlText(this.maozhongshijianl.Text.Trim()),
                                                "','",
                                                DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"),
                                                "','零','",
                                                SqlText(this.textBox11.Text.Trim()),
                                                "','",
                                                SqlText(this.textBox12.Text.Trim()),
                                                "','",
                                                double.Parse(this.textBox9.Text.Trim()).ToString(),
                                                "','0','",
                                                SqlText(this.zhongliang),
                                                "','",
                                                (double.Parse(this.shijikouliang.Trim()) * 1000.0).ToString(),
                                                "','",
                                                SqlText(this.comboBox1.Text.Trim()),
                                                "','",
                                                SqlText(this.textBox5.Text.Trim()),
                                                "','0','",
                                                SqlText(this.textBox4.Text),
                                                "','",
                                                SqlText(this.comboBox5.Text),
                                                "','",
                                                double.Parse(this.label39.Text.Trim()).ToString(),
                                                "','",
                                                SqlText(this.comboBox6.Text),
                                                "','",
                                                SqlText(this.comboBox4.Text.Trim()),
                                                "','",
                                                SqlText(JinDaxie.ConvertSum(this.textBox9.Text.Trim())),
                                                "','",
                                                SqlText(this.textBox3.Text.Trim()),
                                                "','",
                                                SqlText(Form1denglu.main.zhibanliushuihao),
                                                "','",
                                                SqlText(this.zidingliushui.Text),
                                                "','",
                                                SqlText(Form1denglu.main.diqu),
                                                "','",
                                                SqlText(Form1denglu.main.quhao),
                                                "','",
                                                SqlText(Form1denglu.main.gongsi),
                                                "','",
                                                SqlText(this.pzyichang),
                                                "','",
                                                SqlText(this.AbnormalInfo),
                                                "')"
                                                    });
                                                }
                                                else
                                                {
                                                    // Other gongshikouzhong values also multiply lingkou
                                                    // by 1000, so "0.3" becomes 300, as in the
                                                    // completion path.
                                                    text3 = string.Concat(new string[]
                                                    {
                                                text3,
                                                "values('",
                                                (double.Parse(this.textBox6.Text.Trim()) * 1000.0).ToString(),
                                                "','",
                                                (double.Parse(this.textBox7.Text.Trim()) * 1000.0).ToString(),
                                                "','",
                                                double.Parse(this.textBox2.Text.Trim()).ToString(),
                                                "','",
                                                SqlText(this.SerialNoLabel.Text.Trim()),
                                                "','",
                                                SqlText(str1.Trim()),
                                                "','",
                                                SqlText(this.comboBox2.Text.Trim()),
                                                "','",
                                                SqlText(this.comboBox3.Text.Trim()),
                                                "','",
                                                (double.Parse(this.textBox8.Text.ToString().Trim().Replace(",", "")) * 1000.0).ToString(),
                                                "','0','0','",
                                                SqlText(this.maozhongsibangl.Text.Trim()),
                                                "','','",
                                                SqlText(this.maozhongshijianl.Text.Trim()),
                                                "','",
                                                SqlText(this.maozhongshijianl.Text.Trim()),
                                                "','",
                                                DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"),
                                                "','零','",
                                                SqlText(this.textBox11.Text.Trim()),
                                                "','",
                                                SqlText(this.textBox12.Text.Trim()),
                                                "','",
                                                double.Parse(this.textBox9.Text.Trim()).ToString(),
                                                "','0','",
                                                SqlText(this.zhongliang),
                                                "','",
                                                (double.Parse(this.shijikouliang.Trim()) * 1000.0).ToString(),
                                                "','",
                                                SqlText(this.comboBox1.Text.Trim()),
                                                "','",
                                                (double.Parse(this.textBox5.Text.Trim()) * 1000.0).ToString(),
                                                "','0','",
                                                SqlText(this.textBox4.Text),
                                                "','",
                                                SqlText(this.comboBox5.Text),
                                                "','",
                                                double.Parse(this.label39.Text.Trim()).ToString(),
                                                "','",
                                                SqlText(this.comboBox6.Text),
                                                "','",
                                                SqlText(this.comboBox4.Text.Trim()),
                                                "','",
                                                SqlText(JinDaxie.ConvertSum(this.textBox9.Text.Trim())),
                                                "','",
                                                SqlText(this.textBox3.Text.Trim()),
                                                "','",
                                                SqlText(Form1denglu.main.zhibanliushuihao),
                                                "','",
                                                SqlText(this.zidingliushui.Text),
                                                "','",
                                                SqlText(Form1denglu.main.diqu),
                                                "','",
                                                SqlText(Form1denglu.main.quhao),
                                                "','",
                                                SqlText(Form1denglu.main.gongsi),
                                                "','",
                                                SqlText(this.pzyichang),
                                                "','",
                                                SqlText(this.AbnormalInfo),
                                                "')"
                                                    });
                                                }
                                            }
                                            // Runs without an inner try: a failure jumps to the
                                            // catch at the end of this try, skipping the UI lock,
                                            // the image copy and the emplianwang copy, yet the
                                            // image display and zidongzhuangtai below still run.
                                            OleDbCommand cmd = new OleDbCommand(text3, conn2);
                                            conn2.Open();
                                            cmd.ExecuteNonQuery();
                                            conn2.Close();
                                            // The lock runs only after the insert succeeded,
                                            // leaving the form editable for another attempt
                                            // otherwise.
                                            this.textBox6.ReadOnly = true;
                                            this.textBox7.ReadOnly = true;
                                            this.textBox8.ReadOnly = true;
                                            this.textBox1.ReadOnly = true;
                                            this.textBox4.ReadOnly = true;
                                            this.textBox12.ReadOnly = true;
                                            this.textBox11.ReadOnly = true;
                                            this.textBox9.ReadOnly = true;
                                            this.textBox5.ReadOnly = true;
                                            this.textBox5.BackColor = Color.White;
                                            this.textBox6.BackColor = Color.White;
                                            this.textBox7.BackColor = Color.White;
                                            this.textBox1.BackColor = Color.White;
                                            this.textBox8.BackColor = Color.White;
                                            this.textBox4.BackColor = Color.White;
                                            this.textBox12.BackColor = Color.White;
                                            this.textBox11.BackColor = Color.White;
                                            this.textBox9.BackColor = Color.White;
                                            this.button4.Enabled = false;
                                            this.button5.Enabled = false;
                                            this.button4.BackColor = Color.Transparent;
                                            this.button5.BackColor = Color.Transparent;
                                            this.button6.Enabled = true;
                                            this.button6.BackColor = Color.PaleGreen;
                                            // The mao images are copied from linshi to zhuapai for
                                            // the new serial; one missing file skips the remaining
                                            // copies in this try.
                                            if (Form1denglu.main.shipin == "1")
                                            {
                                                try
                                                {
                                                    string text4 = Form1denglu.main.shujukulujing.Replace("\\data\\db1.mdb", "") + "\\linshi\\" + this.SerialNoLabel.Text.Substring(0, this.kongge(this.SerialNoLabel.Text));
                                                    string text5 = Form1denglu.main.shujukulujing.Replace("\\data\\db1.mdb", "") + "\\zhuapai\\" + this.SerialNoLabel.Text.Substring(0, this.kongge(this.SerialNoLabel.Text));
                                                    System.IO.File.Copy(text4 + "\\" + this.SerialNoLabel.Text + "mao1.bmp", text5 + "\\" + this.SerialNoLabel.Text + "mao1.bmp", true);
                                                    System.IO.File.Copy(text4 + "\\" + this.SerialNoLabel.Text + "mao2.bmp", text5 + "\\" + this.SerialNoLabel.Text + "mao2.bmp", true);
                                                    System.IO.File.Copy(text4 + "\\" + this.SerialNoLabel.Text + "mao3.bmp", text5 + "\\" + this.SerialNoLabel.Text + "mao3.bmp", true);
                                                    System.IO.File.Copy(text4 + "\\" + this.SerialNoLabel.Text + "mao4.bmp", text5 + "\\" + this.SerialNoLabel.Text + "mao4.bmp", true);
                                                }
                                                catch
                                                {
                                                }
                                            }
                                        }
                                        else
                                        {
                                            // A non-zero GrossIndex hands the vehicle's open rows
                                            // (wancheng '0') to the chongfu setting: "2" closes
                                            // them and inserts anew, "3" overwrites the open row,
                                            // "1" deletes them and inserts anew, and "4" writes
                                            // nothing to chengzhong.
                                            if (Form1denglu.main.chongfu == "2")
                                            {
                                                // Closes the open rows by setting wancheng '1' and
                                                // storing lingkou2 from textBox2; their pizhong and
                                                // jingzhong are left as they were.
                                                string cmdText3 = "UPDATE  chengzhong set lingkou2='" + double.Parse(this.textBox2.Text.Trim()) + "',wancheng = '1' where chehao= '" + SqlText(this.chehaoBox.Text.Trim() + this.textBox3.Text.Trim()) + "'and wancheng='0'";
                                                // A failure of this update is ignored and the fresh
                                                // insert below still happens.
                                                using (OleDbConnection conn3 = new OleDbConnection(Form1denglu.main.SQL))
                                                {
                                                    try
                                                    {
                                                        OleDbCommand cmd = new OleDbCommand(cmdText3, conn3);
                                                        conn3.Open();
                                                        cmd.ExecuteNonQuery();
                                                        conn3.Close();
                                                    }
                                                    catch
                                                    {
                                                    }
                                                }
                                                // With GrossIndex 0 the nested call passes the same
                                                // validation and takes the insert path, creating a
                                                // new serial and running its own emplianwang copy,
                                                // bell, deposit and tail steps. This frame then
                                                // locks the inputs again, calls gengxinbaocunshijian
                                                // and returns, skipping its own tail.
                                                this.GrossIndex = 0;
                                                this.baocunhanshu();
                                                this.textBox6.ReadOnly = true;
                                                this.textBox7.ReadOnly = true;
                                                this.textBox8.ReadOnly = true;
                                                this.textBox1.ReadOnly = true;
                                                this.textBox4.ReadOnly = true;
                                                this.textBox12.ReadOnly = true;
                                                this.textBox11.ReadOnly = true;
                                                this.textBox9.ReadOnly = true;
                                                this.textBox5.ReadOnly = true;
                                                this.textBox5.BackColor = Color.White;
                                                this.textBox6.BackColor = Color.White;
                                                this.textBox7.BackColor = Color.White;
                                                this.textBox1.BackColor = Color.White;
                                                this.textBox8.BackColor = Color.White;
                                                this.textBox4.BackColor = Color.White;
                                                this.textBox12.BackColor = Color.White;
                                                this.textBox11.BackColor = Color.White;
                                                this.textBox9.BackColor = Color.White;
                                                this.button4.Enabled = false;
                                                this.button5.Enabled = false;
                                                this.button4.BackColor = Color.Transparent;
                                                this.button5.BackColor = Color.Transparent;
                                                this.button6.Enabled = true;
                                                this.button6.BackColor = Color.PaleGreen;
                                                this.gengxinbaocunshijian();
                                                return;
                                            }
                                            else if (Form1denglu.main.chongfu == "3")
                                            {
                                                // Finds the vehicle's open row. If several match,
                                                // the loop keeps the last one read; if none match,
                                                // the labels keep their current text, which the
                                                // UPDATE then targets.
                                                string strSQL = "select liushuihao,zidingliushui from chengzhong where chehao= '" + SqlText(this.chehaoBox.Text.Trim() + this.textBox3.Text.Trim()) + "'and wancheng='0' ";
                                                using (OleDbConnection conn = new OleDbConnection(Form1denglu.main.SQL))
                                                using (OleDbConnection conn3 = new OleDbConnection(Form1denglu.main.SQL))
                                                {
                                                    try
                                                    {
                                                        OleDbCommand cmd = new OleDbCommand(strSQL, conn);
                                                        conn.Open();
                                                        System.Data.OleDb.OleDbDataReader rdr = cmd.ExecuteReader();
                                                        while (rdr.Read())
                                                        {
                                                            // The labels take the open row's numbers, so the
                                                            // UPDATE, the image paths and the emplianwang copy
                                                            // below use that row's serial.
                                                            this.SerialNoLabel.Text = rdr.GetValue(0).ToString();
                                                            this.zidingliushui.Text = rdr.GetValue(1).ToString();
                                                        }
                                                        rdr.Close();
                                                        conn.Close();

                                                        // Overwrites the open row with this mz weighing.
                                                        // wancheng is not in the SET list, so the row stays
                                                        // open; pizhong, jingzhong and shizhong become '0',
                                                        // daxie a space, and pizhongshijian repeats
                                                        // maozhongshijianl.
                                                        string cmdText4 = "UPDATE chengzhong set zidingliushui ='" + SqlText(zidingliushui.Text) + "',diqu = '" + SqlText(Form1denglu.main.diqu) + "',quhao = '" + SqlText(Form1denglu.main.quhao) + "',gongsi = '" + SqlText(Form1denglu.main.gongsi) + "',pizhongyichang = '" + SqlText(pzyichang) + "',yichangxinxi = '" + SqlText(AbnormalInfo) + "',";
                                                        if (Form1denglu.main.kgdun == "kg")
                                                        {
                                                            // kg values as shown; the WHERE on liushuihao is
                                                            // part of this same Concat, unlike the completion
                                                            // UPDATE, which appends it later.
                                                            cmdText4 = string.Concat(new object[]
                                                            {
                                                    cmdText4,
                                                    "yuanfa = '",
                                                    double.Parse(this.textBox6.Text.Trim()),
                                                    "',sunhao= '",
                                                    double.Parse(this.textBox7.Text.Trim()),
                                                    "',lingkou2='",
                                                    double.Parse(this.textBox2.Text.Trim()),
                                                    "',fahuoyuan = '",
                                                    SqlText(Form1denglu.main.zhibanliushuihao),
                                                    "',zhenghao='",
                                                    SqlText(this.textBox3.Text.Trim()),
                                                    "',zhefangxishu='",
                                                    SqlText(this.textBox11.Text.Trim()),
                                                    "',fangliang='",
                                                    SqlText(this.textBox12.Text.Trim()),
                                                    "',jinedaxie='",
                                                    SqlText(JinDaxie.ConvertSum(this.textBox9.Text.Trim())),
                                                    "',pinming='",
                                                    SqlText(this.comboBox2.Text.Trim()),
                                                    "',danwei='",
                                                    SqlText(this.comboBox3.Text.Trim()),
                                                    "',maozhong='",
                                                    double.Parse(this.textBox8.Text.ToString().Trim().Replace(",", "")),
                                                    "',pizhong='0',jingzhong='0',maozhongsibang='",
                                                    SqlText(this.maozhongsibangl.Text.Trim()),
                                                    "',pizhongsibang=' ',maozhongshijian='",
                                                    SqlText(this.maozhongshijianl.Text.Trim()),
                                                    "',pizhongshijian='",
                                                    SqlText(this.maozhongshijianl.Text.Trim()),
                                                    "',riqi='",
                                                    DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"),
                                                    "',daxie=' ',feiyong='",
                                                    double.Parse(this.textBox9.Text.Trim()),
                                                    "',zhongliang='",
                                                    SqlText(this.zhongliang),
                                                    "',shijikouliang='",
                                                    SqlText(this.shijikouliang),
                                                    "',lingkoupinming='",
                                                    SqlText(this.comboBox1.Text.Trim()),
                                                    "',lingkou='",
                                                    SqlText(this.textBox5.Text.Trim()),
                                                    "',shizhong='0',danjia='",
                                                    SqlText(this.textBox4.Text),
                                                    "',bei1='",
                                                    SqlText(this.comboBox5.Text),
                                                    "',feiyong2='",
                                                    double.Parse(this.label39.Text.Trim()),
                                                    "',bei2='",
                                                    SqlText(this.comboBox6.Text),
                                                    "',guige='",
                                                    SqlText(this.comboBox4.Text),
                                                    "' where liushuihao='",
                                                    SqlText(this.SerialNoLabel.Text.Trim()),
                                                    "'"
                                                            });
                                                        }
                                                        else if (Form1denglu.main.kgdun == "吨")
                                                        {
                                                            // "%": yuanfa, sunhao, maozhong and shijikouliang
                                                            // times 1000; lingkou as typed.
                                                            if (Form1denglu.main.gongshikouzhong == "%")
                                                            {
                                                                cmdText4 = string.Concat(new object[]
                                                                {
                                                        cmdText4,
                                                        "yuanfa = '",
                                                        double.Parse(this.textBox6.Text.Trim()) * 1000.0,
                                                        "',sunhao= '",
                                                        double.Parse(this.textBox7.Text.Trim()) * 1000.0,
                                                        "',lingkou2='",
                                                        double.Parse(this.textBox2.Text.Trim()),
                                                        "',fahuoyuan = '",
                                                        SqlText(Form1denglu.main.zhibanliushuihao),
                                                        "',zhenghao='",
                                                        SqlText(this.textBox3.Text.Trim()),
                                                        "',zhefangxishu='",
                                                        SqlText(this.textBox11.Text.Trim()),
                                                        "',fangliang='",
                                                        SqlText(this.textBox12.Text.Trim()),
                                                        "',jinedaxie='",
                                                        SqlText(JinDaxie.ConvertSum(this.textBox9.Text.Trim())),
                                                        "',pinming='",
                                                        SqlText(this.comboBox2.Text.Trim()),
                                                        "',danwei='",
                                                        SqlText(this.comboBox3.Text.Trim()),
                                                        "',maozhong='",
                                                        double.Parse(this.textBox8.Text.ToString().Trim().Replace(",", "")) * 1000.0,
                                                        "',pizhong='0',jingzhong='0',maozhongsibang='",
                                                        SqlText(this.maozhongsibangl.Text.Trim()),
                                                        "',pizhongsibang=' ',maozhongshijian='",
                                                        SqlText(this.maozhongshijianl.Text.Trim()),
                                                        "',pizhongshijian='",
                                                        SqlText(this.maozhongshijianl.Text.Trim()),
                                                        "',riqi='",
                                                        DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"),
                                                        "',daxie=' ',feiyong='",
                                                        double.Parse(this.textBox9.Text.Trim()),
                                                        "',zhongliang='",
                                                        SqlText(this.zhongliang),
                                                        "',shijikouliang='",
                                                        (double.Parse(this.shijikouliang.Trim()) * 1000.0).ToString(),
                                                        "',lingkoupinming='",
                                                        SqlText(this.comboBox1.Text.Trim()),
                                                        "',lingkou='",
                                                        SqlText(this.textBox5.Text.Trim()),
                                                        "',shizhong='0',danjia='",
                                                        SqlText(this.textBox4.Text),
                                                        "',bei1='",
                                                        SqlText(this.comboBox5.Text),
                                                        "',feiyong2='",
                                                        double.Parse(this.label39.Text.Trim()),
                                                        "',bei2='",
                                                        SqlText(this.comboBox6.Text),
                                                        "',guige='",
                                                        SqlText(this.comboBox4.Text),
                                                        "' where liushuihao='",
                                                        SqlText(this.SerialNoLabel.Text.Trim()),
                                                        "'"
                                                                });
                                                            }
                                                            else if (Form1denglu.main.gongshikouzhong == "相乘")
                                                            {
                                                                // "相乘" matches "%".
                                                                cmdText4 = string.Concat(new object[]
                                                                {
                                                        cmdText4,
                                                        "yuanfa = '",
                                                        double.Parse(this.textBox6.Text.Trim()) * 1000.0,
                                                        "',sunhao= '",
                                                        double.Parse(this.textBox7.Text.Trim()) * 1000.0,
                                                        "',lingkou2='",
                                                        double.Parse(this.textBox2.Text.Trim()),
                                                        "',fahuoyuan = '",
                                                        SqlText(Form1denglu.main.zhibanliushuihao),
                                                        "',zhenghao='",
                                                        SqlText(this.textBox3.Text.Trim()),
                                                        "',zhefangxishu='",
                                                        SqlText(this.textBox11.Text.Trim()),
                                                        "',fangliang='",
                                                        SqlText(this.textBox12.Text.Trim()),
                                                        "',jinedaxie='",
                                                        SqlText(JinDaxie.ConvertSum(this.textBox9.Text.Trim())),
                                                        "',pinming='",
                                                        SqlText(this.comboBox2.Text.Trim()),
                                                        "',danwei='",
                                                        SqlText(this.comboBox3.Text.Trim()),
                                                        "',maozhong='",
                                                        double.Parse(this.textBox8.Text.ToString().Trim().Replace(",", "")) * 1000.0,
                                                        "',pizhong='0',jingzhong='0',maozhongsibang='",
                                                        SqlText(this.maozhongsibangl.Text.Trim()),
                                                        "',pizhongsibang=' ',maozhongshijian='",
                                                        SqlText(this.maozhongshijianl.Text.Trim()),
                                                        "',pizhongshijian='",
                                                        SqlText(this.maozhongshijianl.Text.Trim()),
                                                        "',riqi='",
                                                        DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"),
                                                        "',daxie=' ',feiyong='",
                                                        double.Parse(this.textBox9.Text.Trim()),
                                                        "',zhongliang='",
                                                        SqlText(this.zhongliang),
                                                        "',shijikouliang='",
                                                        (double.Parse(this.shijikouliang.Trim()) * 1000.0).ToString(),
                                                        "',lingkoupinming='",
                                                        SqlText(this.comboBox1.Text.Trim()),
                                                        "',lingkou='",
                                                        SqlText(this.textBox5.Text.Trim()),
                                                        "',shizhong='0',danjia='",
                                                        SqlText(this.textBox4.Text),
                                                        "',bei1='",
                                                        SqlText(this.comboBox5.Text),
                                                        "',feiyong2='",
                                                        double.Parse(this.label39.Text.Trim()),
                                                        "',bei2='",
                                                        SqlText(this.comboBox6.Text),
                                                        "',guige='",
                                                        SqlText(this.comboBox4.Text),
                                                        "' where liushuihao='",
                                                        SqlText(this.SerialNoLabel.Text.Trim()),
                                                        "'"
                                                                });
                                                            }
                                                            else
                                                            {
                                                                // This variant also scales lingkou by 1000.
                                                                cmdText4 = string.Concat(new object[]
                                                                {
                                                        cmdText4,
                                                        "yuanfa = '",
                                                        double.Parse(this.textBox6.Text.Trim()) * 1000.0,
                                                        "',sunhao= '",
                                                        double.Parse(this.textBox7.Text.Trim()) * 1000.0,
                                                        "',lingkou2='",
                                                        double.Parse(this.textBox2.Text.Trim()),
                                                        "',fahuoyuan = '",
                                                        SqlText(Form1denglu.main.zhibanliushuihao),
                                                        "',zhenghao='",
                                                        SqlText(this.textBox3.Text.Trim()),
                                                        "',zhefangxishu='",
                                                        SqlText(this.textBox11.Text.Trim()),
                                                        "',fangliang='",
                                                        SqlText(this.textBox12.Text.Trim()),
                                                        "',jinedaxie='",
                                                        SqlText(JinDaxie.ConvertSum(this.textBox9.Text.Trim())),
                                                        "',pinming='",
                                                        SqlText(this.comboBox2.Text.Trim()),
                                                        "',danwei='",
                                                        SqlText(this.comboBox3.Text.Trim()),
                                                        "',maozhong='",
                                                        double.Parse(this.textBox8.Text.ToString().Trim().Replace(",", "")) * 1000.0,
                                                        "',pizhong='0',jingzhong='0',maozhongsibang='",
                                                        SqlText(this.maozhongsibangl.Text.Trim()),
                                                        "',pizhongsibang=' ',maozhongshijian='",
                                                        SqlText(this.maozhongshijianl.Text.Trim()),
                                                        "',pizhongshijian='",
                                                        SqlText(this.maozhongshijianl.Text.Trim()),
                                                        "',riqi='",
                                                        DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"),
                                                        "',daxie=' ',feiyong='",
                                                        double.Parse(this.textBox9.Text.Trim()),
                                                        "',zhongliang='",
                                                        SqlText(this.zhongliang),
                                                        "',shijikouliang='",
                                                        (double.Parse(this.shijikouliang.Trim()) * 1000.0).ToString(),
                                                        "',lingkoupinming='",
                                                        SqlText(this.comboBox1.Text.Trim()),
                                                        "',lingkou='",
                                                        (double.Parse(this.textBox5.Text.Trim()) * 1000.0).ToString(),
                                                        "',shizhong='0',danjia='",
                                                        SqlText(this.textBox4.Text),
                                                        "',bei1='",
                                                        SqlText(this.comboBox5.Text),
                                                        "',feiyong2='",
                                                        double.Parse(this.label39.Text.Trim()),
                                                        "',bei2='",
                                                        SqlText(this.comboBox6.Text),
                                                        "',guige='",
                                                        SqlText(this.comboBox4.Text),
                                                        "' where liushuihao='",
                                                        SqlText(this.SerialNoLabel.Text.Trim()),
                                                        "'"
                                                                });
                                                            }
                                                        }
                                                        // Runs on conn3; conn was used only for the reader.
                                                        // A failure here is swallowed and the lock below
                                                        // still runs.
                                                        OleDbCommand cmd2 = new OleDbCommand(cmdText4, conn3);
                                                        conn3.Open();
                                                        cmd2.ExecuteNonQuery();
                                                        conn3.Close();
                                                    }
                                                    catch
                                                    {
                                                    }
                                                }
                                                // The lock runs whether or not the update succeeded.
                                                this.textBox6.ReadOnly = true;
                                                this.textBox7.ReadOnly = true;
                                                this.textBox1.ReadOnly = true;
                                                this.textBox8.ReadOnly = true;
                                                this.textBox4.ReadOnly = true;
                                                this.textBox12.ReadOnly = true;
                                                this.textBox11.ReadOnly = true;
                                                this.textBox9.ReadOnly = true;
                                                this.textBox5.ReadOnly = true;
                                                this.textBox5.BackColor = Color.White;
                                                this.textBox6.BackColor = Color.White;
                                                this.textBox7.BackColor = Color.White;
                                                this.textBox1.BackColor = Color.White;
                                                this.textBox8.BackColor = Color.White;
                                                this.textBox4.BackColor = Color.White;
                                                this.textBox12.BackColor = Color.White;
                                                this.textBox11.BackColor = Color.White;
                                                this.textBox9.BackColor = Color.White;
                                                this.button4.Enabled = false;
                                                this.button5.Enabled = false;
                                                this.button4.BackColor = Color.Transparent;
                                                this.button5.BackColor = Color.Transparent;
                                                this.button6.Enabled = true;
                                                this.button6.BackColor = Color.PaleGreen;
                                                // No return here: after gengxinbaocunshijian the
                                                // code continues to the image replacement and the
                                                // emplianwang copy.
                                                this.gengxinbaocunshijian();
                                            }
                                            else if (Form1denglu.main.chongfu == "1")
                                            {
                                                // Deletes the vehicle's open rows; a failure is
                                                // ignored, and the nested call below inserts a new
                                                // row either way.
                                                string cmdText3 = "DELETE FROM chengzhong where chehao= '" + SqlText(this.chehaoBox.Text.Trim() + this.textBox3.Text.Trim()) + "'and wancheng='0'";
                                                using (OleDbConnection conn3 = new OleDbConnection(Form1denglu.main.SQL))
                                                {
                                                    try
                                                    {
                                                        OleDbCommand cmd = new OleDbCommand(cmdText3, conn3);
                                                        conn3.Open();
                                                        cmd.ExecuteNonQuery();
                                                        conn3.Close();
                                                    }
                                                    catch
                                                    {
                                                    }
                                                }
                                                // As with "2", the nested call with GrossIndex 0
                                                // does the insert and the tail steps, and this frame
                                                // returns after locking the inputs.
                                                this.GrossIndex = 0;
                                                this.baocunhanshu();
                                                this.textBox6.ReadOnly = true;
                                                this.textBox7.ReadOnly = true;
                                                this.textBox1.ReadOnly = true;
                                                this.textBox8.ReadOnly = true;
                                                this.textBox4.ReadOnly = true;
                                                this.textBox12.ReadOnly = true;
                                                this.textBox11.ReadOnly = true;
                                                this.textBox9.ReadOnly = true;
                                                this.textBox5.ReadOnly = true;
                                                this.textBox5.BackColor = Color.White;
                                                this.textBox6.BackColor = Color.White;
                                                this.textBox7.BackColor = Color.White;
                                                this.textBox1.BackColor = Color.White;
                                                this.textBox8.BackColor = Color.White;
                                                this.textBox4.BackColor = Color.White;
                                                this.textBox12.BackColor = Color.White;
                                                this.textBox11.BackColor = Color.White;
                                                this.textBox9.BackColor = Color.White;
                                                this.button4.Enabled = false;
                                                this.button5.Enabled = false;
                                                this.button4.BackColor = Color.Transparent;
                                                this.button5.BackColor = Color.Transparent;
                                                this.button6.Enabled = true;
                                                this.button6.BackColor = Color.PaleGreen;
                                                return;
                                            }
                                            // Reached for chongfu "3" and any value not handled
                                            // above other than "4". With shipin "1", stale mao
                                            // images in zhuapai are deleted and then replaced from
                                            // linshi.
                                            if (Form1denglu.main.chongfu != "4" && Form1denglu.main.shipin == "1")
                                            {
                                                try
                                                {
                                                    Form1denglu.main.qingchutupian();
                                                    string text2 = "";
                                                    // The marker text 默认本机数据库 in shujukulujing selects
                                                    // the application folder for the delete paths; the
                                                    // copy below builds its paths from shujukulujing in
                                                    // both cases.
                                                    if (Form1denglu.main.shujukulujing.Trim().Equals("默认本机数据库"))
                                                    {
                                                        text2 = Application.StartupPath + "\\zhuapai\\" + this.SerialNoLabel.Text.Substring(0, this.kongge(this.SerialNoLabel.Text));
                                                    }
                                                    else
                                                    {
                                                        text2 = Form1denglu.main.shujukulujing.Replace("\\data\\db1.mdb", "") + "\\zhuapai\\" + this.SerialNoLabel.Text.Substring(0, this.kongge(this.SerialNoLabel.Text));
                                                    }
                                                    string text4 = text2 + "\\" + this.SerialNoLabel.Text.Trim() + "mao1.bmp";
                                                    string text5 = text2 + "\\" + this.SerialNoLabel.Text.Trim() + "mao2.bmp";
                                                    string text6 = text2 + "\\" + this.SerialNoLabel.Text.Trim() + "mao3.bmp";
                                                    string text7 = text2 + "\\" + this.SerialNoLabel.Text.Trim() + "mao4.bmp";
                                                    // Each delete runs only when its file exists; any
                                                    // other failure ends the whole block through the
                                                    // outer empty catch.
                                                    if (System.IO.File.Exists(text4))
                                                    {
                                                        System.IO.File.Delete(text4);
                                                    }
                                                    if (System.IO.File.Exists(text5))
                                                    {
                                                        System.IO.File.Delete(text5);
                                                    }
                                                    if (System.IO.File.Exists(text6))
                                                    {
                                                        System.IO.File.Delete(text6);
                                                    }
                                                    if (System.IO.File.Exists(text7))
                                                    {
                                                        System.IO.File.Delete(text7);
                                                    }
                                                    // The copies have their own try, so a missing source
                                                    // stops only the copies after it, and the deletes
                                                    // above have already happened.
                                                    try
                                                    {
                                                        string text8 = Form1denglu.main.shujukulujing.Replace("\\data\\db1.mdb", "") + "\\linshi\\" + this.SerialNoLabel.Text.Substring(0, this.kongge(this.SerialNoLabel.Text));
                                                        string text9 = Form1denglu.main.shujukulujing.Replace("\\data\\db1.mdb", "") + "\\zhuapai\\" + this.SerialNoLabel.Text.Substring(0, this.kongge(this.SerialNoLabel.Text));
                                                        System.IO.File.Copy(text8 + "\\" + this.SerialNoLabel.Text + "mao1.bmp", text9 + "\\" + this.SerialNoLabel.Text + "mao1.bmp", true);
                                                        System.IO.File.Copy(text8 + "\\" + this.SerialNoLabel.Text + "mao2.bmp", text9 + "\\" + this.SerialNoLabel.Text + "mao2.bmp", true);
                                                        System.IO.File.Copy(text8 + "\\" + this.SerialNoLabel.Text + "mao3.bmp", text9 + "\\" + this.SerialNoLabel.Text + "mao3.bmp", true);
                                                        System.IO.File.Copy(text8 + "\\" + this.SerialNoLabel.Text + "mao4.bmp", text9 + "\\" + this.SerialNoLabel.Text + "mao4.bmp", true);
                                                    }
                                                    catch
                                                    {
                                                    }
                                                }
                                                catch
                                                {
                                                }
                                            }
                                        }
                                        // The emplianwang copy runs after an insert, after a
                                        // chongfu "3" update, and for unlisted chongfu values; "4"
                                        // skips it, and "1" and "2" have already returned.
                                        if (Form1denglu.main.chongfu != "4")
                                        {
                                            // taoda is set to "0" on the mz copy; the pz path sets
                                            // "2".
                                            Form1denglu.main.taoda = "0";
                                            double num5 = (double)this.dayincishu + 1.0;
                                            // Unlike the completion path, this copy has no leiji
                                            // columns; the SET list opens with kouliangname.
                                            string text10 = "UPDATE  " + Form1denglu.main.emplianwang + " set ";
                                            if (Form1denglu.main.gongshikouzhong.Trim() == "相乘")
                                            {
                                                text10 = text10 + "kouliangname = '" + SqlText(this.comboBox1.Text) + "',";
                                            }
                                            else
                                            {
                                                text10 = text10 + "kouliangname = '" + SqlText(Form1denglu.main.kouliangname) + "',";
                                            }
                                            text10 = text10 + "zidingliushui ='" + SqlText(zidingliushui.Text) + "',diqu = '" + SqlText(Form1denglu.main.diqu) + "',quhao = '" + SqlText(Form1denglu.main.quhao) + "',gongsi = '" + SqlText(Form1denglu.main.gongsi) + "',yichangxinxi = '" + SqlText(AbnormalInfo) + "',";
                                            text10 = text10 + "yuanfa = '" + SqlText(this.textBox6.Text.Trim()) + "',sunhao = '" + SqlText(this.textBox7.Text.Trim()) + "',";
                                            text10 = text10 + "yuanfaname = '" + SqlText(Form1denglu.main.yuanfaname) + "',sunhaoname = '" + SqlText(Form1denglu.main.sunhaoname) + "',";
                                            // Same numbering rule as the completion copy:
                                            // liushuiyangshi picks where 'No:' goes and whether
                                            // liushuihao is cut at kongge.
                                            if (Form1denglu.main.liushuiyangshi != "1")
                                            {
                                                if (Form1denglu.main.liushuiguize == "riqi")
                                                {
                                                    text10 = text10 + "noduan='No:',nochang = ' ',liushuihao='" + SqlText(this.SerialNoLabel.Text.Substring(this.kongge(this.SerialNoLabel.Text))) + "',";
                                                }
                                                else
                                                {
                                                    text10 = text10 + "noduan='No:',nochang = ' ',liushuihao='" + SqlText(this.zidingliushui.Text.Substring(this.kongge(this.zidingliushui.Text))) + "',";
                                                }
                                            }
                                            else if (Form1denglu.main.liushuiguize == "riqi")
                                            {
                                                text10 = text10 + "noduan=' ',nochang = 'No:',liushuihao='" + SqlText(this.SerialNoLabel.Text) + "',";
                                            }
                                            else
                                            {
                                                text10 = text10 + "noduan=' ',nochang = 'No:',liushuihao='" + SqlText(this.zidingliushui.Text) + "',";
                                            }
                                            // danjia and the fee follow the same positive-or-space
                                            // rule; a non-numeric box throws into the catch of the
                                            // surrounding try and this copy is not written.
                                            if (double.Parse(this.textBox4.Text) > 0.0)
                                            {
                                                text10 = text10 + "danjia='" + SqlText(this.textBox4.Text) + "',";
                                            }
                                            else
                                            {
                                                text10 += "danjia=' ',";
                                            }
                                            if (double.Parse(this.textBox9.Text) > 0.0)
                                            {
                                                text10 = text10 + "jinedaxie='" + SqlText(JinDaxie.ConvertSum(this.textBox9.Text.Trim())) + "',feiyong='" + double.Parse(this.textBox9.Text.Trim()) + "',";
                                            }
                                            else
                                            {
                                                text10 += "jinedaxie=' ',feiyong=' ',";
                                            }
                                            // lingkou2, zhefangxishu and fangliang go in as text,
                                            // with dayincishu as the field plus one and kgdun
                                            // recording the unit.
                                            text10 = text10 + "lingkou2='" + SqlText(this.textBox2.Text.Trim()) + "',zhefangxishu='" + SqlText(this.textBox11.Text.Trim()) + "',fangliang='" + SqlText(this.textBox12.Text.Trim()) + "',dayincishu='" + num5 + "',kgdun='" + SqlText(Form1denglu.main.kgdun) + "',chehao='" + SqlText(str1.Trim()) + "',pinming='" + SqlText(this.comboBox2.Text.Trim()) + "',";
                                            // An mz copy has pizhong and jingzhong '0'; maozhong
                                            // is the comma-stripped textBox8 without the 1000
                                            // factor.
                                            text10 = text10 + "danwei='" + SqlText(this.comboBox3.Text.Trim()) + "',bilishoufei='" + SqlText(Form1denglu.main.bilishoufei) + "',maozhong='" + double.Parse(this.textBox8.Text.ToString().Trim().Replace(",", "")) + "',pizhong='0',jingzhong='0',maozhongsibang='" + SqlText(this.maozhongsibangl.Text.Trim()) + "',";
                                            // pizhongshijian is blanked here while maozhongshijian
                                            // is kept.
                                            text10 = text10 + "pizhongsibang=' ',maozhongshijian='" + SqlText(this.maozhongshijianl.Text.Trim()) + "',pizhongshijian=' ',riqi='" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "',";
                                            text10 = text10 + "daxie=' ',gongsiname='" + SqlText(gongsiname) + "',dianhua='" + SqlText(Form1denglu.main.dianhua) + "',zhongliang='" + SqlText(this.zhongliang) + "',shijikouliang='" + SqlText(this.shijikouliang) + "',";
                                            // shizhong is '0' for a single weighing.
                                            text10 = text10 + "lingkoupinming='" + SqlText(this.comboBox1.Text.Trim()) + "',lingkou='" + SqlText(this.textBox5.Text.Trim()) + "',shizhong='0' ";
                                            // Same ordering of entry and exit times as on the
                                            // completion path; with pizhongshijianl empty,
                                            // maozhongshijianl becomes ruchangshijian.
                                            try
                                            {
                                                if (this.maozhongshijianl.Text.Trim().Length == 0)
                                                {
                                                    text10 = text10 + ",chuchangshijian=' ',ruchangshijian='" + SqlText(this.pizhongshijianl.Text.Trim()) + "'";
                                                }
                                                else if (this.pizhongshijianl.Text.Trim().Length == 0)
                                                {
                                                    text10 = text10 + ",chuchangshijian=' ',ruchangshijian='" + SqlText(this.maozhongshijianl.Text.Trim()) + "'";
                                                }
                                                else
                                                {
                                                    DateTime t3 = DateTime.Parse(this.maozhongshijianl.Text.Trim());
                                                    DateTime t4 = DateTime.Parse(this.pizhongshijianl.Text.Trim());
                                                    if (t3 > t4)
                                                    {
                                                        text10 = string.Concat(new string[]
                                                        {
                                                        text10,
                                                        ",chuchangshijian='",
                                                        SqlText(this.maozhongshijianl.Text.Trim()),
                                                        "',ruchangshijian='",
                                                        SqlText(this.pizhongshijianl.Text.Trim()),
                                                        "'"
                                                        });
                                                    }
                                                    else
                                                    {
                                                        text10 = string.Concat(new string[]
                                                        {
                                                        text10,
                                                        ",chuchangshijian='",
                                                        SqlText(this.pizhongshijianl.Text.Trim()),
                                                        "',ruchangshijian='",
                                                        SqlText(this.maozhongshijianl.Text.Trim()),
                                                        "'"
                                                        });
                                                    }
                                                }
                                            }
                                            catch { }
                                            // Captions from the labels, as in the completion copy.
                                            text10 = string.Concat(new string[]
                                            {
                                            text10,
                                            ",chehaoname='",
                                            SqlText(this.label5.Text),
                                            "',pinmingname='",
                                            SqlText(this.label6.Text),
                                            "',danweiname='",
                                            SqlText(this.label8.Text),
                                            "',maozhongsibangname='",
                                            SqlText(this.label3.Text),
                                            "',pizhongsibangname='",
                                            SqlText(this.label4.Text),
                                            "',maozhongname='",
                                            SqlText(this.label9.Text),
                                            "',pizhongname='",
                                            SqlText(this.label10.Text),
                                            "',jingzhongname='",
                                            SqlText(this.label11.Text),
                                            "',shizhongname='",
                                            SqlText(this.label37.Text),
                                            "',bangfeiname='",
                                            SqlText(this.label33.Text),
                                            "',mingchengname='",
                                            SqlText(Form1denglu.main.mingchengname),
                                            "'"
                                            });
                                            // This part stops after bei1; bei2, guige and their
                                            // names are added together with feiyong2 in the next
                                            // statement.
                                            text10 = string.Concat(new string[]
                                            {
                                            text10,
                                            ",danjianame='",
                                            SqlText(Form1denglu.main.danjianame),
                                            "',bei1name='",
                                            SqlText(this.label26.Text),
                                            "',bei1='",
                                            SqlText(this.comboBox5.Text),
                                            "'"
                                            });
                                            text10 = text10 + ",feiyong2='" + double.Parse(this.label39.Text) + "',bei2='" + SqlText(this.comboBox6.Text) + "',bei2name='" + SqlText(Form1denglu.main.bei2name) + "',guige='" + SqlText(this.comboBox4.Text.Trim()) + "',guigename='" + SqlText(Form1denglu.main.guigename) + "'";
                                            // A failure is ignored; the chengzhong row already
                                            // exists.
                                            using (OleDbConnection conn3 = new OleDbConnection(Form1denglu.main.SQL))
                                            {
                                                try
                                                {
                                                    conn3.Open();
                                                    OleDbCommand cmd = new OleDbCommand(text10, conn3);
                                                    cmd.ExecuteNonQuery();
                                                    conn3.Close();
                                                }
                                                catch
                                                {
                                                }
                                            }
                                            // maopibangfei "mao" is set after the copy attempt,
                                            // whether it succeeded or not.
                                            Form1denglu.main.maopibangfei = "mao";
                                        }
                                    }
                                    catch
                                    {

                                    }
                                    // These run even when the insert failed or chongfu is "4",
                                    // showing the mao images for the current serial and calling
                                    // zidongzhuangtai.
                                    if (Form1denglu.main.shipin == "1")
                                    {
                                        Form1denglu.main.qingchutupian();
                                        Form1denglu.main.chakantupian(this.SerialNoLabel.Text.Trim(), "mao");
                                    }
                                    this.zidongzhuangtai();
                                }
                            }
                            else if (this.maopi.Equals("pz"))
                            {
                                // On the pz path taoda becomes "2" before anything is checked.
                                // Open pz rows for this vehicle are those with wancheng '2'.
                                Form1denglu.main.taoda = "2";
                                // Counts the vehicle's open pz rows on conn2; its open and execute
                                // are not wrapped in their own try, so a failure goes to the
                                // branch-wide empty catch.
                                string cmdText3 = "select count(*) from chengzhong where chehao= '" + SqlText(this.chehaoBox.Text.Trim() + this.textBox3.Text.Trim()) + "' and wancheng='2' ";
                                OleDbCommand cmdCount = new OleDbCommand(cmdText3, conn2);
                                conn2.Open();
                                // The cast expects count(*) to arrive as an Int32; unboxing any
                                // other type throws InvalidCastException into that catch.
                                int num6 = (int)cmdCount.ExecuteScalar();
                                conn2.Close();
                                // No open pz row: a second count looks for wancheng '3' rows
                                // before inserting.
                                if (num6 == 0)
                                {
                                    using (OleDbConnection conn3 = new OleDbConnection(Form1denglu.main.SQL))
                                    {
                                        // Any wancheng '3' row for the vehicle makes the insert
                                        // ask for confirmation first.
                                        string cmdText4 = "select count(*) from chengzhong where chehao= '" + SqlText(this.chehaoBox.Text.Trim() + this.textBox3.Text.Trim()) + "' and wancheng='3' ";
                                        OleDbCommand cmd3 = new OleDbCommand(cmdText4, conn3);
                                        conn3.Open();
                                        int num7 = (int)cmd3.ExecuteScalar();
                                        conn3.Close();
                                        if (num7 == 0)
                                        {
                                            // The values for this list are split: each unit branch
                                            // supplies the first 32 values, through fahuoyuan, and
                                            // ends without a closing parenthesis; the feiyong
                                            // block below adds feiyong, zidingliushui, diqu,
                                            // quhao, gongsi, pizhongyichang and yichangxinxi and
                                            // closes the list.
                                            string text4 = "INSERT INTO chengzhong(yuanfa,sunhao,lingkou2,liushuihao,chehao,pinming,danwei,maozhong,pizhong,jingzhong,maozhongsibang,pizhongsibang,maozhongshijian,pizhongshijian,riqi,daxie,zhefangxishu,fangliang,zhongliang,shijikouliang,lingkoupinming,lingkou,shizhong,wancheng,danjia,bei1,feiyong2,bei2,guige,jinedaxie,zhenghao,fahuoyuan,feiyong,zidingliushui,diqu,quhao,gongsi,pizhongyichang,yichangxinxi)";
                                            // A new serial is produced before the values are read,
                                            // as in the mz insert.
                                            this.chanshengliushuihao();
                                            if (this.textBox5.Text.Trim().Length == 0)
                                            {
                                                this.textBox5.Text = "0";
                                            }
                                            if (Form1denglu.main.kgdun == "kg")
                                            {
                                                // kg values: maozhong '0', pizhong from textBox1
                                                // with commas stripped, jingzhong '0',
                                                // maozhongsibang empty, both times from
                                                // pizhongshijianl, shizhong '0' and wancheng '2'.
                                                text4 = string.Concat(new string[]
                                                {
                                            text4,
                                            "values('",
                                            double.Parse(this.textBox6.Text.Trim()).ToString(),
                                            "','",
                                            double.Parse(this.textBox7.Text.Trim()).ToString(),
                                            "','",
                                            double.Parse(this.textBox2.Text.Trim()).ToString(),
                                            "','",
                                            SqlText(this.SerialNoLabel.Text.Trim()),
                                            "','",
                                            SqlText(str1.Trim()),
                                            "','",
                                            SqlText(this.comboBox2.Text.Trim()),
                                            "','",
                                            SqlText(this.comboBox3.Text.Trim()),
                                            "','0','",
                                            double.Parse(this.textBox1.Text.ToString().Trim().Replace(",", "")).ToString(),
                                            "','0','','",
                                            SqlText(this.pizhongsibangl.Text.Trim()),
                                            "','",
                                            SqlText(this.pizhongshijianl.Text.Trim()),
                                            "','",
                                            SqlText(this.pizhongshijianl.Text.Trim()),
                                            "','",
                                            DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"),
                                            "','零','",
                                            SqlText(this.textBox11.Text.Trim()),
                                            "','",
                                            SqlText(this.textBox12.Text.Trim()),
                                            "','",
                                            SqlText(this.zhongliang),
                                            "','",
                                            SqlText(this.shijikouliang),
                                            "','",
                                            SqlText(this.comboBox1.Text.Trim()),
                                            "','",
                                            SqlText(this.textBox5.Text.Trim()),
                                            "','0','2','",
                                            SqlText(this.textBox4.Text),
                                            "','",
                                            SqlText(this.comboBox5.Text),
                                            "','",
                                            double.Parse(this.label39.Text.Trim()).ToString(),
                                            "','",
                                            SqlText(this.comboBox6.Text),
                                            "','",
                                            SqlText(this.comboBox4.Text.Trim()),
                                            "','",
                                            SqlText(JinDaxie.ConvertSum(this.textBox9.Text.Trim())),
                                            "','",
                                            SqlText(this.textBox3.Text.Trim()),
                                            "','",
                                            SqlText(Form1denglu.main.zhibanliushuihao),
                                            "'"
                                                });
                                            }
                                            else if (Form1denglu.main.kgdun == "吨")
                                            {
                                                // "%" multiplies yuanfa, sunhao, pizhong and
                                                // shijikouliang by 1000; lingkou stays as typed.
                                                if (Form1denglu.main.gongshikouzhong == "%")
                                                {
                                                    text4 = string.Concat(new string[]
                                                    {
                                                text4,
                                                "values('",
                                                (double.Parse(this.textBox6.Text.Trim()) * 1000.0).ToString(),
                                                "','",
                                                (double.Parse(this.textBox7.Text.Trim()) * 1000.0).ToString(),
                                                "','",
                                                double.Parse(this.textBox2.Text.Trim()).ToString(),
                                                "','",
                                                SqlText(this.SerialNoLabel.Text.Trim()),
                                                "','",
                                                SqlText(str1.Trim()),
                                                "','",
                                                SqlText(this.comboBox2.Text.Trim()),
                                                "','",
                                                SqlText(this.comboBox3.Text.Trim()),
                                                "','0','",
                                                (double.Parse(this.textBox1.Text.ToString().Trim().Replace(",", "")) * 1000.0).ToString(),
                                                "','0','','",
                                                SqlText(this.pizhongsibangl.Text.Trim()),
                                                "','",
                                                SqlText(this.pizhongshijianl.Text.Trim()),
                                                "','",
                                                SqlText(this.pizhongshijianl.Text.Trim()),
                                                "','",
                                                DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"),
                                                "','零','",
                                                SqlText(this.textBox11.Text.Trim()),
                                                "','",
                                                SqlText(this.textBox12.Text.Trim()),
                                                "','",
                                                SqlText(this.zhongliang),
                                                "','",
                                                (double.Parse(this.shijikouliang.Trim()) * 1000.0).ToString(),
                                                "','",
                                                SqlText(this.comboBox1.Text.Trim()),
                                                "','",
                                                SqlText(this.textBox5.Text.Trim()),
                                                "','0','2','",
                                                SqlText(this.textBox4.Text),
                                                "','",
                                                SqlText(this.comboBox5.Text),
                                                "','",
                                                double.Parse(this.label39.Text.Trim()).ToString(),
                                                "','",
                                                SqlText(this.comboBox6.Text),
                                                "','",
                                                SqlText(this.comboBox4.Text.Trim()),
                                                "','",
                                                SqlText(JinDaxie.ConvertSum(this.textBox9.Text.Trim())),
                                                "','",
                                                SqlText(this.textBox3.Text.Trim()),
                                                "','",
                                                SqlText(Form1denglu.main.zhibanliushuihao),
                                                "'"
                                                    });
                                                }
                                                else if (Form1denglu.main.gongshikouzhong == "相乘")
                                                {
                                                    // "相乘" builds the same values as "%".
                                                    text4 = string.Concat(new string[]
                                                    {
                                                text4,
                                                "values('",
                                                (double.Parse(this.textBox6.Text.Trim()) * 1000.0).ToString(),
                                                "','",
                                                (double.Parse(this.textBox7.Text.Trim()) * 1000.0).ToString(),
                                                "','",
                                                double.Parse(this.textBox2.Text.Trim()).ToString(),
                                                "','",
                                                SqlText(this.SerialNoLabel.Text.Trim()),
                                                "','",
                                                SqlText(str1.Trim()),
                                                "','",
                                                SqlText(this.comboBox2.Text.Trim()),
                                                "','",
                                                SqlText(this.comboBox3.Text.Trim()),
                                                "','0','",
                                                (double.Parse(this.textBox1.Text.ToString().Trim().Replace(",", "")) * 1000.0).ToString(),
                                                "','0','','",
                                                SqlText(this.pizhongsibangl.Text.Trim()),
                                                "','",
                                                SqlText(this.pizhongshijianl.Text.Trim()),
                                                "','",
                                                SqlText(this.pizhongshijianl.Text.Trim()),
                                                "','",
                                                DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"),
                                                "','零','",
                                                SqlText(this.textBox11.Text.Trim()),
                                                "','",
                                                SqlText(this.textBox12.Text.Trim()),
                                                "','",
                                                SqlText(this.zhongliang),
                                                "','",
                                                (double.Parse(this.shijikouliang.Trim()) * 1000.0).ToString(),
                                                "','",
                                                SqlText(this.comboBox1.Text.Trim()),
                                                "','",
                                                SqlText(this.textBox5.Text.Trim()),
                                                "','0','2','",
                                                SqlText(this.textBox4.Text),
                                                "','",
                                                SqlText(this.comboBox5.Text),
                                                "','",
                                                double.Parse(this.label39.Text.Trim()).ToString(),
                                                "','",
                                                SqlText(this.comboBox6.Text),
                                                "','",
                                                SqlText(this.comboBox4.Text.Trim()),
                                                "','",
                                                SqlText(JinDaxie.ConvertSum(this.textBox9.Text.Trim())),
                                                "','",
                                                SqlText(this.textBox3.Text.Trim()),
                                                "','",
                                                SqlText(Form1denglu.main.zhibanliushuihao),
                                                "'"
                                                    });
                                                }
                                                else
                                                {
                                                    // Other settings also multiply lingkou by 1000.
                                                    text4 = string.Concat(new string[]
                                                    {
                                                text4,
                                                "values('",
                                                (double.Parse(this.textBox6.Text.Trim()) * 1000.0).ToString(),
                                                "','",
                                                (double.Parse(this.textBox7.Text.Trim()) * 1000.0).ToString(),
                                                "','",
                                                double.Parse(this.textBox2.Text.Trim()).ToString(),
                                                "','",
                                                SqlText(this.SerialNoLabel.Text.Trim()),
                                                "','",
                                                SqlText(str1.Trim()),
                                                "','",
                                                SqlText(this.comboBox2.Text.Trim()),
                                                "','",
                                                SqlText(this.comboBox3.Text.Trim()),
                                                "','0','",
                                                (double.Parse(this.textBox1.Text.ToString().Trim().Replace(",", "")) * 1000.0).ToString(),
                                                "','0','','",
                                                SqlText(this.pizhongsibangl.Text.Trim()),
                                                "','",
                                                SqlText(this.pizhongshijianl.Text.Trim()),
                                                "','",
                                                SqlText(this.pizhongshijianl.Text.Trim()),
                                                "','",
                                                DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"),
                                                "','零','",
                                                SqlText(this.textBox11.Text.Trim()),
                                                "','",
                                                SqlText(this.textBox12.Text.Trim()),
                                                "','",
                                                SqlText(this.zhongliang),
                                                "','",
                                                (double.Parse(this.shijikouliang.Trim()) * 1000.0).ToString(),
                                                "','",
                                                SqlText(this.comboBox1.Text.Trim()),
                                                "','",
                                                (double.Parse(this.textBox5.Text.Trim()) * 1000.0).ToString(),
                                                "','0','2','",
                                                SqlText(this.textBox4.Text),
                                                "','",
                                                SqlText(this.comboBox5.Text),
                                                "','",
                                                double.Parse(this.label39.Text.Trim()).ToString(),
                                                "','",
                                                SqlText(this.comboBox6.Text),
                                                "','",
                                                SqlText(this.comboBox4.Text.Trim()),
                                                "','",
                                                SqlText(JinDaxie.ConvertSum(this.textBox9.Text.Trim())),
                                                "','",
                                                SqlText(this.textBox3.Text.Trim()),
                                                "','",
                                                SqlText(Form1denglu.main.zhibanliushuihao),
                                                "'"
                                                    });
                                                }
                                            }
                                            // Completes the VALUES list. With zongzhongshoufei "1"
                                            // and charging on through qiyongdanjia or
                                            // kaiqishoufei, feiyong is stored as '0' and
                                            // shimaoshipi is set to "pishoufei"; otherwise feiyong
                                            // is textBox9. If kgdun matched neither unit, the list
                                            // has no VALUES part and the command fails.
                                            if (Form1denglu.main.zongzhongshoufei == "1")
                                            {
                                                if (Form1denglu.main.qiyongdanjia != "0" || Form1denglu.main.kaiqishoufei != "0")
                                                {
                                                    if (this.maopi == "pz")
                                                    {
                                                        Form1denglu.main.shimaoshipi = "pishoufei";
                                                        text4 = string.Concat(new string[]
                                                        {
                                                            text4,
                                                            ",'0','",
                                                            SqlText(zidingliushui.Text),
                                                            "','",
                                                            SqlText(Form1denglu.main.diqu),
                                                            "','",
                                                            SqlText(Form1denglu.main.quhao),
                                                            "','",
                                                            SqlText(Form1denglu.main.gongsi),
                                                            "','",
                                                            SqlText(pzyichang),
                                                            "','",
                                                            SqlText(AbnormalInfo),
                                                            "')"
                                                        });
                                                    }
                                                    else
                                                    {
                                                        text4 = string.Concat(new object[]
                                                        {
                                                            text4,
                                                            ",'",
                                                            double.Parse(this.textBox9.Text.Trim()),
                                                            "','",
                                                            SqlText(zidingliushui.Text),
                                                            "','",
                                                            SqlText(Form1denglu.main.diqu),
                                                            "','",
                                                            SqlText(Form1denglu.main.quhao),
                                                            "','",
                                                            SqlText(Form1denglu.main.gongsi),
                                                            "','",
                                                            SqlText(pzyichang),
                                                            "','",
                                                            SqlText(AbnormalInfo),
                                                            "')"
                                                        });
                                                    }
                                                }
                                                else
                                                {
                                                    // Charging off under zongzhongshoufei "1": the typed
                                                    // fee is stored.
                                                    text4 = string.Concat(new object[]
                                                    {
                                                        text4,
                                                        ",'",
                                                        double.Parse(this.textBox9.Text.Trim()),
                                                        "','",
                                                        SqlText(zidingliushui.Text),
                                                        "','",
                                                        SqlText(Form1denglu.main.diqu),
                                                        "','",
                                                        SqlText(Form1denglu.main.quhao),
                                                        "','",
                                                        SqlText(Form1denglu.main.gongsi),
                                                        "','",
                                                        SqlText(pzyichang),
                                                        "','",
                                                        SqlText(AbnormalInfo),
                                                        "')"
                                                    });
                                                }
                                            }
                                            else
                                            {
                                                // zongzhongshoufei other than "1": the typed fee is
                                                // stored.
                                                text4 = string.Concat(new object[]
                                                {
                                                    text4,
                                                    ",'",
                                                    double.Parse(this.textBox9.Text.Trim()),
                                                    "','",
                                                    SqlText(zidingliushui.Text),
                                                    "','",
                                                    SqlText(Form1denglu.main.diqu),
                                                    "','",
                                                    SqlText(Form1denglu.main.quhao),
                                                    "','",
                                                    SqlText(Form1denglu.main.gongsi),
                                                    "','",
                                                    SqlText(pzyichang),
                                                    "','",
                                                    SqlText(AbnormalInfo),
                                                    "')"
                                                });
                                            }
                                            // Executes on conn3, reopened after the count. A
                                            // failure goes to the branch-wide empty catch: no
                                            // message, no lock, no image copy.
                                            OleDbCommand cmd4 = new OleDbCommand(text4, conn3);
                                            conn3.Open();
                                            cmd4.ExecuteNonQuery();
                                            conn3.Close();
                                            // The lock runs only after the insert succeeded.
                                            this.textBox6.ReadOnly = true;
                                            this.textBox7.ReadOnly = true;
                                            this.textBox1.ReadOnly = true;
                                            this.textBox8.ReadOnly = true;
                                            this.textBox4.ReadOnly = true;
                                            this.textBox12.ReadOnly = true;
                                            this.textBox11.ReadOnly = true;
                                            this.textBox9.ReadOnly = true;
                                            this.textBox5.ReadOnly = true;
                                            this.textBox5.BackColor = Color.White;
                                            this.textBox6.BackColor = Color.White;
                                            this.textBox7.BackColor = Color.White;
                                            this.textBox1.BackColor = Color.White;
                                            this.textBox8.BackColor = Color.White;
                                            this.textBox4.BackColor = Color.White;
                                            this.textBox12.BackColor = Color.White;
                                            this.textBox11.BackColor = Color.White;
                                            this.textBox9.BackColor = Color.White;
                                            this.button4.Enabled = false;
                                            this.button5.Enabled = false;
                                            this.button4.BackColor = Color.Transparent;
                                            this.button5.BackColor = Color.Transparent;
                                            this.button6.Enabled = true;
                                            this.button6.BackColor = Color.PaleGreen;
                                            // The pi images are copied from linshi to zhuapai
                                            // under the new serial; one missing file skips the
                                            // remaining copies.
                                            if (Form1denglu.main.shipin == "1")
                                            {
                                                try
                                                {
                                                    string text5 = Form1denglu.main.shujukulujing.Replace("\\data\\db1.mdb", "") + "\\linshi\\" + this.SerialNoLabel.Text.Substring(0, this.kongge(this.SerialNoLabel.Text));
                                                    string text6 = Form1denglu.main.shujukulujing.Replace("\\data\\db1.mdb", "") + "\\zhuapai\\" + this.SerialNoLabel.Text.Substring(0, this.kongge(this.SerialNoLabel.Text));
                                                    System.IO.File.Copy(text5 + "\\" + this.SerialNoLabel.Text + "pi1.bmp", text6 + "\\" + this.SerialNoLabel.Text + "pi1.bmp", true);
                                                    System.IO.File.Copy(text5 + "\\" + this.SerialNoLabel.Text + "pi2.bmp", text6 + "\\" + this.SerialNoLabel.Text + "pi2.bmp", true);
                                                    System.IO.File.Copy(text5 + "\\" + this.SerialNoLabel.Text + "pi3.bmp", text6 + "\\" + this.SerialNoLabel.Text + "pi3.bmp", true);
                                                    System.IO.File.Copy(text5 + "\\" + this.SerialNoLabel.Text + "pi4.bmp", text6 + "\\" + this.SerialNoLabel.Text + "pi4.bmp", true);
                                                }
                                                catch
                                                {
                                                }
                                            }
                                            // zidongzhuangtai runs only after a successful insert
                                            // on this branch.
                                            this.zidongzhuangtai();
                                        }
                                        else
                                        {
                                            // The prompt warns that this vehicle already has a
                                            // preset pizhongname weighing and asks whether to
                                            // weigh again. Yes inserts the same kind of open row;
                                            // No writes nothing to chengzhong.
                                            if (MessageBox.Show("该车号已经预置了" + Form1denglu.main.pizhongname + "！你是否要继续 称" + Form1denglu.main.pizhongname, "警告！", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes)
                                            {
                                                // A new serial is made only after the operator
                                                // confirms.
                                                this.chanshengliushuihao();
                                                if (this.textBox5.Text.Trim().Length == 0)
                                                {
                                                    this.textBox5.Text = "0";
                                                }
                                                // Unlike the statement above, this one is complete
                                                // in each branch: feiyong sits after fangliang and
                                                // takes textBox9 in every variant, without the
                                                // zongzhongshoufei rule.
                                                string text5 = "INSERT INTO chengzhong(yuanfa,sunhao,lingkou2,liushuihao,chehao,pinming,danwei,maozhong,pizhong,jingzhong,maozhongsibang,pizhongsibang,maozhongshijian,pizhongshijian,riqi,daxie,zhefangxishu,fangliang,feiyong,zhongliang,shijikouliang,lingkoupinming,lingkou,shizhong,wancheng,danjia,bei1,feiyong2,bei2,guige,jinedaxie,zhenghao,fahuoyuan,zidingliushui,diqu,quhao,gongsi,pizhongyichang,yichangxinxi)";
                                                if (Form1denglu.main.kgdun == "kg")
                                                {
                                                    // kg values: maozhong '0', pizhong from textBox1,
                                                    // wancheng '2', both times from pizhongshijianl.
                                                    text5 = string.Concat(new string[]
                                                    {
                                                        text5,
                                                        "values('",
                                                        double.Parse(this.textBox6.Text.Trim()).ToString(),
                                                        "','",
                                                        double.Parse(this.textBox7.Text.Trim()).ToString(),
                                                        "','",
                                                        double.Parse(this.textBox2.Text.Trim()).ToString(),
                                                        "','",
                                                        SqlText(this.SerialNoLabel.Text.Trim()),
                                                        "','",
                                                        SqlText(str1.Trim()),
                                                        "','",
                                                        SqlText(this.comboBox2.Text.Trim()),
                                                        "','",
                                                        SqlText(this.comboBox3.Text.Trim()),
                                                        "','0','",
                                                        double.Parse(this.textBox1.Text.ToString().Trim().Replace(",", "")).ToString(),
                                                        "','0','','",
                                                        SqlText(this.pizhongsibangl.Text.Trim()),
                                                        "','",
                                                        SqlText(this.pizhongshijianl.Text.Trim()),
                                                        "','",
                                                        SqlText(this.pizhongshijianl.Text.Trim()),
                                                        "','",
                                                        DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"),
                                                        "','零','",
                                                        SqlText(this.textBox11.Text.Trim()),
                                                        "','",
                                                        SqlText(this.textBox12.Text.Trim()),
                                                        "','",
                                                        double.Parse(this.textBox9.Text.Trim()).ToString(),
                                                        "','",
                                                        SqlText(this.zhongliang),
                                                        "','",
                                                        SqlText(this.shijikouliang),
                                                        "','",
                                                        SqlText(this.comboBox1.Text.Trim()),
                                                        "','",
                                                        SqlText(this.textBox5.Text.Trim()),
                                                        "','0','2','",
                                                        SqlText(this.textBox4.Text),
                                                        "','",
                                                        SqlText(this.comboBox5.Text),
                                                        "','",
                                                        double.Parse(this.label39.Text.Trim()).ToString(),
                                                        "','",
                                                        SqlText(this.comboBox6.Text),
                                                        "','",
                                                        SqlText(this.comboBox4.Text.Trim()),
                                                        "','",
                                                        SqlText(JinDaxie.ConvertSum(this.textBox9.Text.Trim())),
                                                        "','",
                                                        SqlText(this.textBox3.Text.Trim()),
                                                        "','",
                                                        SqlText(Form1denglu.main.zhibanliushuihao),
                                                        "','",
                                                        SqlText(zidingliushui.Text),
                                                        "','",
                                                        SqlText(Form1denglu.main.diqu),
                                                        "','",
                                                        SqlText(Form1denglu.main.quhao),
                                                        "','",
                                                        SqlText(Form1denglu.main.gongsi),
                                                        "','",
                                                        SqlText(pzyichang),
                                                        "','",
                                                        SqlText(AbnormalInfo),
                                                        "')"
                                                    });
                                                }
                                                else if (Form1denglu.main.kgdun == "吨")
                                                {
                                                    // "%": yuanfa, sunhao, pizhong and shijikouliang
                                                    // times 1000.
                                                    if (Form1denglu.main.gongshikouzhong == "%")
                                                    {
                                                        text5 = string.Concat(new string[]
                                                        {
                                                        text5,
                                                        "values('",
                                                        (double.Parse(this.textBox6.Text.Trim()) * 1000.0).ToString(),
                                                        "','",
                                                        (double.Parse(this.textBox7.Text.Trim()) * 1000.0).ToString(),
                                                        "','",
                                                        double.Parse(this.textBox2.Text.Trim()).ToString(),
                                                        "','",
                                                        SqlText(this.SerialNoLabel.Text.Trim()),
                                                        "','",
                                                        SqlText(str1.Trim()),
                                                        "','",
                                                        SqlText(this.comboBox2.Text.Trim()),
                                                        "','",
                                                        SqlText(this.comboBox3.Text.Trim()),
                                                        "','0','",
                                                        (double.Parse(this.textBox1.Text.ToString().Trim().Replace(",", "")) * 1000.0).ToString(),
                                                        "','0','','",
                                                        SqlText(this.pizhongsibangl.Text.Trim()),
                                                        "','",
                                                        SqlText(this.pizhongshijianl.Text.Trim()),
                                                        "','",
                                                        SqlText(this.pizhongshijianl.Text.Trim()),
                                                        "','",
                                                        DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"),
                                                        "','零','",
                                                        SqlText(this.textBox11.Text.Trim()),
                                                        "','",
                                                        SqlText(this.textBox12.Text.Trim()),
                                                        "','",
                                                        double.Parse(this.textBox9.Text.Trim()).ToString(),
                                                        "','",
                                                        SqlText(this.zhongliang),
                                                        "','",
                                                        (double.Parse(this.shijikouliang.Trim()) * 1000.0).ToString(),
                                                        "','",
                                                        SqlText(this.comboBox1.Text.Trim()),
                                                        "','",
                                                        SqlText(this.textBox5.Text.Trim()),
                                                        "','0','2','",
                                                        SqlText(this.textBox4.Text),
                                                        "','",
                                                        SqlText(this.comboBox5.Text),
                                                        "','",
                                                        double.Parse(this.label39.Text.Trim()).ToString(),
                                                        "','",
                                                        SqlText(this.comboBox6.Text),
                                                        "','",
                                                        SqlText(this.comboBox4.Text.Trim()),
                                                        "','",
                                                        SqlText(JinDaxie.ConvertSum(this.textBox9.Text.Trim())),
                                                        "','",
                                                        SqlText(this.textBox3.Text.Trim()),
                                                        "','",
                                                        SqlText(Form1denglu.main.zhibanliushuihao),
                                                        "','",
                                                        SqlText(zidingliushui.Text),
                                                        "','",
                                                        SqlText(Form1denglu.main.diqu),
                                                        "','",
                                                        SqlText(Form1denglu.main.quhao),
                                                        "','",
                                                        SqlText(Form1denglu.main.gongsi),
                                                        "','",
                                                        SqlText(pzyichang),
                                                        "','",
                                                        SqlText(AbnormalInfo),
                                                        "')"
                                                        });
                                                    }
                                                    else if (Form1denglu.main.gongshikouzhong == "相乘")
                                                    {
                                                        // "相乘" matches "%".
                                                        text5 = string.Concat(new string[]
                                                        {
                                                        text5,
                                                        "values('",
                                                        (double.Parse(this.textBox6.Text.Trim()) * 1000.0).ToString(),
                                                        "','",
                                                        (double.Parse(this.textBox7.Text.Trim()) * 1000.0).ToString(),
                                                        "','",
                                                        double.Parse(this.textBox2.Text.Trim()).ToString(),
                                                        "','",
                                                        SqlText(this.SerialNoLabel.Text.Trim()),
                                                        "','",
                                                        SqlText(str1.Trim()),
                                                        "','",
                                                        SqlText(this.comboBox2.Text.Trim()),
                                                        "','",
                                                        SqlText(this.comboBox3.Text.Trim()),
                                                        "','0','",
                                                        (double.Parse(this.textBox1.Text.ToString().Trim().Replace(",", "")) * 1000.0).ToString(),
                                                        "','0','','",
                                                        SqlText(this.pizhongsibangl.Text.Trim()),
                                                        "','",
                                                        SqlText(this.pizhongshijianl.Text.Trim()),
                                                        "','",
                                                        SqlText(this.pizhongshijianl.Text.Trim()),
                                                        "','",
                                                        DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"),
                                                        "','零','",
                                                        SqlText(this.textBox11.Text.Trim()),
                                                        "','",
                                                        SqlText(this.textBox12.Text.Trim()),
                                                        "','",
                                                        double.Parse(this.textBox9.Text.Trim()).ToString(),
                                                        "','",
                                                        SqlText(this.zhongliang),
                                                        "','",
                                                        (double.Parse(this.shijikouliang.Trim()) * 1000.0).ToString(),
                                                        "','",
                                                        SqlText(this.comboBox1.Text.Trim()),
                                                        "','",
                                                        SqlText(this.textBox5.Text.Trim()),
                                                        "','0','2','",
                                                        SqlText(this.textBox4.Text),
                                                        "','",
                                                        SqlText(this.comboBox5.Text),
                                                        "','",
                                                        double.Parse(this.label39.Text.Trim()).ToString(),
                                                        "','",
                                                        SqlText(this.comboBox6.Text),
                                                        "','",
                                                        SqlText(this.comboBox4.Text.Trim()),
                                                        "','",
                                                        SqlText(JinDaxie.ConvertSum(this.textBox9.Text.Trim())),
                                                        "','",
                                                        SqlText(this.textBox3.Text.Trim()),
                                                        "','",
                                                        SqlText(Form1denglu.main.zhibanliushuihao),
                                                        "','",
                                                        SqlText(zidingliushui.Text),
                                                        "','",
                                                        SqlText(Form1denglu.main.diqu),
                                                        "','",
                                                        SqlText(Form1denglu.main.quhao),
                                                        "','",
                                                        SqlText(Form1denglu.main.gongsi),
                                                        "','",
                                                        SqlText(pzyichang),
                                                        "','",
                                                        SqlText(AbnormalInfo),
                                                        "')"
                                                        });
                                                    }
                                                    else
                                                    {
                                                        // This variant also scales lingkou by 1000.
                                                        text5 = string.Concat(new string[]
                                                        {
                                                        text5,
                                                        "values('",
                                                        (double.Parse(this.textBox6.Text.Trim()) * 1000.0).ToString(),
                                                        "','",
                                                        (double.Parse(this.textBox7.Text.Trim()) * 1000.0).ToString(),
                                                        "','",
                                                        double.Parse(this.textBox2.Text.Trim()).ToString(),
                                                        "','",
                                                        SqlText(this.SerialNoLabel.Text.Trim()),
                                                        "','",
                                                        SqlText(str1.Trim()),
                                                        "','",
                                                        SqlText(this.comboBox2.Text.Trim()),
                                                        "','",
                                                        SqlText(this.comboBox3.Text.Trim()),
                                                        "','0','",
                                                        (double.Parse(this.textBox1.Text.ToString().Trim().Replace(",", "")) * 1000.0).ToString(),
                                                        "','0','','",
                                                        SqlText(this.pizhongsibangl.Text.Trim()),
                                                        "','",
                                                        SqlText(this.pizhongshijianl.Text.Trim()),
                                                        "','",
                                                        SqlText(this.pizhongshijianl.Text.Trim()),
                                                        "','",
                                                        DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"),
                                                        "','零','",
                                                        SqlText(this.textBox11.Text.Trim()),
                                                        "','",
                                                        SqlText(this.textBox12.Text.Trim()),
                                                        "','",
                                                        double.Parse(this.textBox9.Text.Trim()).ToString(),
                                                        "','",
                                                        SqlText(this.zhongliang),
                                                        "','",
                                                        (double.Parse(this.shijikouliang.Trim()) * 1000.0).ToString(),
                                                        "','",
                                                        SqlText(this.comboBox1.Text.Trim()),
                                                        "','",
                                                        (double.Parse(this.textBox5.Text.Trim()) * 1000.0).ToString(),
                                                        "','0','2','",
                                                        SqlText(this.textBox4.Text),
                                                        "','",
                                                        SqlText(this.comboBox5.Text),
                                                        "','",
                                                        double.Parse(this.label39.Text.Trim()).ToString(),
                                                        "','",
                                                        SqlText(this.comboBox6.Text),
                                                        "','",
                                                        SqlText(this.comboBox4.Text.Trim()),
                                                        "','",
                                                        SqlText(JinDaxie.ConvertSum(this.textBox9.Text.Trim())),
                                                        "','",
                                                        SqlText(this.textBox3.Text.Trim()),
                                                        "','",
                                                        SqlText(Form1denglu.main.zhibanliushuihao),
                                                        "','",
                                                        SqlText(zidingliushui.Text),
                                                        "','",
                                                        SqlText(Form1denglu.main.diqu),
                                                        "','",
                                                        SqlText(Form1denglu.main.quhao),
                                                        "','",
                                                        SqlText(Form1denglu.main.gongsi),
                                                        "','",
                                                        SqlText(pzyichang),
                                                        "','",
                                                        SqlText(AbnormalInfo),
                                                        "')"
                                                        });
                                                    }
                                                }
                                                // No try of its own: a failure goes to the
                                                // branch-wide empty catch and the lock below is
                                                // skipped.
                                                using (OleDbConnection conn4 = new OleDbConnection(Form1denglu.main.SQL))
                                                {
                                                    OleDbCommand cmd4 = new OleDbCommand(text5, conn4);
                                                    conn4.Open();
                                                    cmd4.ExecuteNonQuery();
                                                    conn4.Close();
                                                    this.textBox6.ReadOnly = true;
                                                    this.textBox7.ReadOnly = true;
                                                    this.textBox1.ReadOnly = true;
                                                    this.textBox8.ReadOnly = true;
                                                    this.textBox4.ReadOnly = true;
                                                    this.textBox12.ReadOnly = true;
                                                    this.textBox11.ReadOnly = true;
                                                    this.textBox9.ReadOnly = true;
                                                    this.textBox5.ReadOnly = true;
                                                    this.textBox5.BackColor = Color.White;
                                                    this.textBox6.BackColor = Color.White;
                                                    this.textBox7.BackColor = Color.White;
                                                    this.textBox1.BackColor = Color.White;
                                                    this.textBox8.BackColor = Color.White;
                                                    this.textBox4.BackColor = Color.White;
                                                    this.textBox12.BackColor = Color.White;
                                                    this.textBox11.BackColor = Color.White;
                                                    this.textBox9.BackColor = Color.White;
                                                    this.button4.Enabled = false;
                                                    this.button5.Enabled = false;
                                                    this.button4.BackColor = Color.Transparent;
                                                    this.button5.BackColor = Color.Transparent;
                                                    this.button6.Enabled = true;
                                                    this.button6.BackColor = Color.PaleGreen;
                                                    // Copies the pi images for the new serial from
                                                    // linshi to zhuapai; one missing file skips the
                                                    // remaining copies.
                                                    if (Form1denglu.main.shipin == "1")
                                                    {
                                                        try
                                                        {
                                                            string text7 = Form1denglu.main.shujukulujing.Replace("\\data\\db1.mdb", "") + "\\linshi\\" + this.SerialNoLabel.Text.Substring(0, this.kongge(this.SerialNoLabel.Text));
                                                            string text8 = Form1denglu.main.shujukulujing.Replace("\\data\\db1.mdb", "") + "\\zhuapai\\" + this.SerialNoLabel.Text.Substring(0, this.kongge(this.SerialNoLabel.Text));
                                                            System.IO.File.Copy(text7 + "\\" + this.SerialNoLabel.Text + "pi1.bmp", text8 + "\\" + this.SerialNoLabel.Text + "pi1.bmp", true);
                                                            System.IO.File.Copy(text7 + "\\" + this.SerialNoLabel.Text + "pi2.bmp", text8 + "\\" + this.SerialNoLabel.Text + "pi2.bmp", true);
                                                            System.IO.File.Copy(text7 + "\\" + this.SerialNoLabel.Text + "pi3.bmp", text8 + "\\" + this.SerialNoLabel.Text + "pi3.bmp", true);
                                                            System.IO.File.Copy(text7 + "\\" + this.SerialNoLabel.Text + "pi4.bmp", text8 + "\\" + this.SerialNoLabel.Text + "pi4.bmp", true);
                                                        }
                                                        catch
                                                        {
                                                        }
                                                    }
                                                }
                                                // zidongzhuangtai follows the confirmed insert.
                                                this.zidongzhuangtai();
                                            }
                                            else
                                            {
                                                // Declining resets the highlights and disables
                                                // button6; button5 keeps its enabled state. The
                                                // emplianwang copy after this chain still runs
                                                // unless chongfu is "4".
                                                this.button5.BackColor = Color.Transparent;
                                                this.button6.BackColor = Color.Transparent;
                                                this.button6.Enabled = false;
                                            }
                                        }
                                    }
                                }
                                else if (Form1denglu.main.chongfu == "2")
                                {
                                    // Repeat tare with chongfu "2": open tare rows are closed (set
                                    // to '1') and the tare is saved again. The recursive call
                                    // then counts no open tare row, so it does not loop back here.
                                    string cmdText7 = "UPDATE  chengzhong set wancheng = '1' where chehao= '" + SqlText(this.chehaoBox.Text.Trim() + this.textBox3.Text.Trim()) + "'and wancheng='2' ";
                                    // This connection is not in a using block; the finally below
                                    // closes it.
                                    OleDbConnection conn3 = new OleDbConnection(Form1denglu.main.SQL);
                                    try
                                    {
                                        OleDbCommand cmd = new OleDbCommand(cmdText7, conn3);
                                        conn3.Open();
                                        cmd.ExecuteNonQuery();
                                        conn3.Close();
                                    }
                                    catch
                                    {
                                        // Unlike the mz path, a failure to close the open pz rows
                                        // is reported and ends the save.
                                        MessageBox.Show("保存失败！", "保存失败！");
                                        return;
                                    }
                                    finally
                                    {

                                        conn3.Close();
                                    }
                                    // TareIndex is cleared before the nested call.
                                    this.TareIndex = 0;
                                    // The nested call inserts the new row and runs its own
                                    // emplianwang copy and tail; this frame afterwards calls
                                    // gengxinbaocunshijian and zidongzhuangtai, then returns.
                                    this.baocunhanshu();
                                    this.gengxinbaocunshijian();
                                    this.zidongzhuangtai();
                                    return;
                                }
                                else if (Form1denglu.main.chongfu == "3")
                                {
                                    // Finds the vehicle's open pz row; with several, the last one
                                    // read wins, and with none the labels keep their current
                                    // serial.
                                    string cmdText4 = "select liushuihao,zidingliushui from chengzhong where chehao= '" + SqlText(this.chehaoBox.Text.Trim() + this.textBox3.Text.Trim()) + "'and wancheng='2' ";
                                    OleDbConnection conn3 = new OleDbConnection(Form1denglu.main.SQL);
                                    try
                                    {
                                        OleDbCommand cmd3 = new OleDbCommand(cmdText4, conn3);
                                        conn3.Open();
                                        System.Data.OleDb.OleDbDataReader rdr2 = cmd3.ExecuteReader();
                                        while (rdr2.Read())
                                        {
                                            // The UPDATE and the image paths below use the serial
                                            // read here.
                                            this.SerialNoLabel.Text = rdr2.GetValue(0).ToString();
                                            this.zidingliushui.Text = rdr2.GetValue(1).ToString();
                                        }
                                        rdr2.Close();
                                        conn3.Close();
                                        // cmdText5 stays empty if kgdun is neither unit, and
                                        // running it throws into the silent catch below.
                                        string cmdText5 = "";
                                        if (Form1denglu.main.kgdun == "kg")
                                        {
                                            // Overwrites the open row with this pz weighing:
                                            // maozhong and jingzhong '0', maozhongsibang a space,
                                            // both time columns from pizhongshijianl, feiyong from
                                            // textBox9; wancheng is not changed, so the row stays
                                            // open.
                                            cmdText5 = string.Concat(new object[]
                                            {
                                                "UPDATE chengzhong set zidingliushui ='",
                                                SqlText(zidingliushui.Text),
                                                "',diqu = '",
                                                SqlText(Form1denglu.main.diqu),
                                                "',quhao = '",
                                                SqlText(Form1denglu.main.quhao),
                                                "',gongsi = '",
                                                SqlText(Form1denglu.main.gongsi),
                                                "',pizhongyichang = '",
                                                SqlText(pzyichang),
                                                "',yichangxinxi = '",
                                                SqlText(AbnormalInfo),
                                                "',yuanfa = '",
                                                double.Parse(this.textBox6.Text.Trim()),
                                                "',sunhao = '",
                                                double.Parse(this.textBox7.Text.Trim()),
                                                "',lingkou2='",
                                                double.Parse(this.textBox2.Text.Trim()),
                                                "',fahuoyuan = '",
                                                SqlText(Form1denglu.main.zhibanliushuihao),
                                                "',zhenghao='",
                                                SqlText(this.textBox3.Text.Trim()),
                                                "',zhefangxishu='",
                                                SqlText(this.textBox11.Text.Trim()),
                                                "',fangliang='",
                                                SqlText(this.textBox12.Text.Trim()),
                                                "',jinedaxie='",
                                                SqlText(JinDaxie.ConvertSum(this.textBox9.Text.Trim())),
                                                "',pinming='",
                                                SqlText(this.comboBox2.Text.Trim()),
                                                "',danwei='",
                                                SqlText(this.comboBox3.Text.Trim()),
                                                "',maozhong='0',pizhong='",
                                                double.Parse(this.textBox1.Text.ToString().Trim().Replace(",", "")),
                                                "',jingzhong='0',maozhongsibang=' ',pizhongsibang='",
                                                SqlText(this.pizhongsibangl.Text.Trim()),
                                                "',maozhongshijian='",
                                                SqlText(this.pizhongshijianl.Text.Trim()),
                                                "',pizhongshijian='",
                                                SqlText(this.pizhongshijianl.Text.Trim()),
                                                "',riqi='",
                                                DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"),
                                                "',daxie=' ',feiyong2='",
                                                double.Parse(this.label39.Text.Trim()),
                                                "',zhongliang='",
                                                SqlText(this.zhongliang),
                                                "',shijikouliang='",
                                                SqlText(this.shijikouliang),
                                                "',lingkoupinming='",
                                                SqlText(this.comboBox1.Text.Trim()),
                                                "',lingkou='",
                                                SqlText(this.textBox5.Text.Trim()),
                                                "',shizhong='0',danjia='",
                                                SqlText(this.textBox4.Text),
                                                "',bei1='",
                                                SqlText(this.comboBox5.Text),
                                                "',feiyong='",
                                                double.Parse(this.textBox9.Text.Trim()),
                                                "',bei2='",
                                                SqlText(this.comboBox6.Text),
                                                "',guige='",
                                                SqlText(this.comboBox4.Text),
                                                "' where liushuihao='",
                                                SqlText(this.SerialNoLabel.Text.Trim()),
                                                "'"
                                            });
                                        }
                                        else if (Form1denglu.main.kgdun == "吨")
                                        {
                                            // "%": yuanfa, sunhao, pizhong and shijikouliang times
                                            // 1000.
                                            if (Form1denglu.main.gongshikouzhong == "%")
                                            {
                                                cmdText5 = string.Concat(new object[]
                                                {
                                                    "UPDATE chengzhong set zidingliushui ='",
                                                    SqlText(zidingliushui.Text),
                                                    "',diqu = '",
                                                    SqlText(Form1denglu.main.diqu),
                                                    "',quhao = '",
                                                    SqlText(Form1denglu.main.quhao),
                                                    "',gongsi = '",
                                                    SqlText(Form1denglu.main.gongsi),
                                                    "',pizhongyichang = '",
                                                    SqlText(pzyichang),
                                                    "',yichangxinxi = '",
                                                    SqlText(AbnormalInfo),
                                                    "',yuanfa = '",
                                                    double.Parse(this.textBox6.Text.Trim()) * 1000.0,
                                                    "',sunhao = '",
                                                    double.Parse(this.textBox7.Text.Trim()) * 1000.0,
                                                    "',lingkou2='",
                                                    double.Parse(this.textBox2.Text.Trim()),
                                                    "',fahuoyuan = '",
                                                    SqlText(Form1denglu.main.zhibanliushuihao),
                                                    "',zhenghao='",
                                                    SqlText(this.textBox3.Text.Trim()),
                                                    "',zhefangxishu='",
                                                    SqlText(this.textBox11.Text.Trim()),
                                                    "',fangliang='",
                                                    SqlText(this.textBox12.Text.Trim()),
                                                    "',jinedaxie='",
                                                    SqlText(JinDaxie.ConvertSum(this.textBox9.Text.Trim())),
                                                    "',pinming='",
                                                    SqlText(this.comboBox2.Text.Trim()),
                                                    "',danwei='",
                                                    SqlText(this.comboBox3.Text.Trim()),
                                                    "',maozhong='0',pizhong='",
                                                    double.Parse(this.textBox1.Text.ToString().Trim().Replace(",", "")) * 1000.0,
                                                    "',jingzhong='0',maozhongsibang=' ',pizhongsibang='",
                                                    SqlText(this.pizhongsibangl.Text.Trim()),
                                                    "',maozhongshijian='",
                                                    SqlText(this.pizhongshijianl.Text.Trim()),
                                                    "',pizhongshijian='",
                                                    SqlText(this.pizhongshijianl.Text.Trim()),
                                                    "',riqi='",
                                                    DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"),
                                                    "',daxie=' ',feiyong2='",
                                                    double.Parse(this.label39.Text.Trim()),
                                                    "',zhongliang='",
                                                    SqlText(this.zhongliang),
                                                    "',shijikouliang='",
                                                    (double.Parse(this.shijikouliang.Trim()) * 1000.0).ToString(),
                                                    "',lingkoupinming='",
                                                    SqlText(this.comboBox1.Text.Trim()),
                                                    "',lingkou='",
                                                    SqlText(this.textBox5.Text.Trim()),
                                                    "',shizhong='0',danjia='",
                                                    SqlText(this.textBox4.Text),
                                                    "',bei1='",
                                                    SqlText(this.comboBox5.Text),
                                                    "',feiyong='",
                                                    double.Parse(this.textBox9.Text.Trim()),
                                                    "',bei2='",
                                                    SqlText(this.comboBox6.Text),
                                                    "',guige='",
                                                    SqlText(this.comboBox4.Text),
                                                    "' where liushuihao='",
                                                    SqlText(this.SerialNoLabel.Text.Trim()),
                                                    "'"
                                                });
                                            }
                                            else if (Form1denglu.main.gongshikouzhong == "相乘")
                                            {
                                                // "相乘" matches "%".
                                                cmdText5 = string.Concat(new object[]
                                                {
                                                    "UPDATE chengzhong set zidingliushui ='",
                                                    SqlText(zidingliushui.Text),
                                                    "',diqu = '",
                                                    SqlText(Form1denglu.main.diqu),
                                                    "',quhao = '",
                                                    SqlText(Form1denglu.main.quhao),
                                                    "',gongsi = '",
                                                    SqlText(Form1denglu.main.gongsi),
                                                    "',pizhongyichang = '",
                                                    SqlText(pzyichang),
                                                    "',yichangxinxi = '",
                                                    SqlText(AbnormalInfo),
                                                    "',yuanfa = '",
                                                    double.Parse(this.textBox6.Text.Trim()) * 1000.0,
                                                    "',sunhao = '",
                                                    double.Parse(this.textBox7.Text.Trim()) * 1000.0,
                                                    "',lingkou2='",
                                                    double.Parse(this.textBox2.Text.Trim()),
                                                    "',fahuoyuan = '",
                                                    SqlText(Form1denglu.main.zhibanliushuihao),
                                                    "',zhenghao='",
                                                    SqlText(this.textBox3.Text.Trim()),
                                                    "',zhefangxishu='",
                                                    SqlText(this.textBox11.Text.Trim()),
                                                    "',fangliang='",
                                                    SqlText(this.textBox12.Text.Trim()),
                                                    "',jinedaxie='",
                                                    SqlText(JinDaxie.ConvertSum(this.textBox9.Text.Trim())),
                                                    "',pinming='",
                                                    SqlText(this.comboBox2.Text.Trim()),
                                                    "',danwei='",
                                                    SqlText(this.comboBox3.Text.Trim()),
                                                    "',maozhong='0',pizhong='",
                                                    double.Parse(this.textBox1.Text.ToString().Trim().Replace(",", "")) * 1000.0,
                                                    "',jingzhong='0',maozhongsibang=' ',pizhongsibang='",
                                                    SqlText(this.pizhongsibangl.Text.Trim()),
                                                    "',maozhongshijian='",
                                                    SqlText(this.pizhongshijianl.Text.Trim()),
                                                    "',pizhongshijian='",
                                                    SqlText(this.pizhongshijianl.Text.Trim()),
                                                    "',riqi='",
                                                    DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"),
                                                    "',daxie=' ',feiyong2='",
                                                    double.Parse(this.label39.Text.Trim()),
                                                    "',zhongliang='",
                                                    SqlText(this.zhongliang),
                                                    "',shijikouliang='",
                                                    (double.Parse(this.shijikouliang.Trim()) * 1000.0).ToString(),
                                                    "',lingkoupinming='",
                                                    SqlText(this.comboBox1.Text.Trim()),
                                                    "',lingkou='",
                                                    SqlText(this.textBox5.Text.Trim()),
                                                    "',shizhong='0',danjia='",
                                                    SqlText(this.textBox4.Text),
                                                    "',bei1='",
                                                    SqlText(this.comboBox5.Text),
                                                    "',feiyong='",
                                                    double.Parse(this.textBox9.Text.Trim()),
                                                    "',bei2='",
                                                    SqlText(this.comboBox6.Text),
                                                    "',guige='",
                                                    SqlText(this.comboBox4.Text),
                                                    "' where liushuihao='",
                                                    SqlText(this.SerialNoLabel.Text.Trim()),
                                                    "'"
                                                });
                                            }
                                            else
                                            {
                                                // This variant also scales lingkou by 1000.
                                                cmdText5 = string.Concat(new object[]
                                                {
                                                    "UPDATE chengzhong set zidingliushui ='",
                                                    SqlText(zidingliushui.Text),
                                                    "',diqu = '",
                                                    SqlText(Form1denglu.main.diqu),
                                                    "',quhao = '",
                                                    SqlText(Form1denglu.main.quhao),
                                                    "',gongsi = '",
                                                    SqlText(Form1denglu.main.gongsi),
                                                    "',pizhongyichang = '",
                                                    SqlText(pzyichang),
                                                    "',yichangxinxi = '",
                                                    SqlText(AbnormalInfo),
                                                    "',yuanfa = '",
                                                    double.Parse(this.textBox6.Text.Trim()) * 1000.0,
                                                    "',sunhao = '",
                                                    double.Parse(this.textBox7.Text.Trim()) * 1000.0,
                                                    "',lingkou2='",
                                                    double.Parse(this.textBox2.Text.Trim()),
                                                    "',fahuoyuan = '",
                                                    SqlText(Form1denglu.main.zhibanliushuihao),
                                                    "',zhenghao='",
                                                    SqlText(this.textBox3.Text.Trim()),
                                                    "',zhefangxishu='",
                                                    SqlText(this.textBox11.Text.Trim()),
                                                    "',fangliang='",
                                                    SqlText(this.textBox12.Text.Trim()),
                                                    "',jinedaxie='",
                                                    SqlText(JinDaxie.ConvertSum(this.textBox9.Text.Trim())),
                                                    "',pinming='",
                                                    SqlText(this.comboBox2.Text.Trim()),
                                                    "',danwei='",
                                                    SqlText(this.comboBox3.Text.Trim()),
                                                    "',maozhong='0',pizhong='",
                                                    double.Parse(this.textBox1.Text.ToString().Trim().Replace(",", "")) * 1000.0,
                                                    "',jingzhong='0',maozhongsibang=' ',pizhongsibang='",
                                                    SqlText(this.pizhongsibangl.Text.Trim()),
                                                    "',maozhongshijian='",
                                                    SqlText(this.pizhongshijianl.Text.Trim()),
                                                    "',pizhongshijian='",
                                                    SqlText(this.pizhongshijianl.Text.Trim()),
                                                    "',riqi='",
                                                    DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"),
                                                    "',daxie=' ',feiyong2='",
                                                    double.Parse(this.label39.Text.Trim()),
                                                    "',zhongliang='",
                                                    SqlText(this.zhongliang),
                                                    "',shijikouliang='",
                                                    (double.Parse(this.shijikouliang.Trim()) * 1000.0).ToString(),
                                                    "',lingkoupinming='",
                                                    SqlText(this.comboBox1.Text.Trim()),
                                                    "',lingkou='",
                                                    (double.Parse(this.textBox5.Text.Trim()) * 1000.0).ToString(),
                                                    "',shizhong='0',danjia='",
                                                    SqlText(this.textBox4.Text),
                                                    "',bei1='",
                                                    SqlText(this.comboBox5.Text),
                                                    "',feiyong='",
                                                    double.Parse(this.textBox9.Text.Trim()),
                                                    "',bei2='",
                                                    SqlText(this.comboBox6.Text),
                                                    "',guige='",
                                                    SqlText(this.comboBox4.Text),
                                                    "' where liushuihao='",
                                                    SqlText(this.SerialNoLabel.Text.Trim()),
                                                    "'"
                                                });
                                            }
                                        }
                                        // The lock and the images run only after the update ran
                                        // without an exception; failures are silent.
                                        using (OleDbConnection conn4 = new OleDbConnection(Form1denglu.main.SQL))
                                        {
                                            try
                                            {
                                                OleDbCommand cmd = new OleDbCommand(cmdText5, conn4);
                                                conn4.Open();
                                                cmd.ExecuteNonQuery();
                                                conn4.Close();
                                                this.textBox6.ReadOnly = true;
                                                this.textBox7.ReadOnly = true;
                                                this.textBox1.ReadOnly = true;
                                                this.textBox8.ReadOnly = true;
                                                this.textBox4.ReadOnly = true;
                                                this.textBox12.ReadOnly = true;
                                                this.textBox11.ReadOnly = true;
                                                this.textBox9.ReadOnly = true;
                                                this.textBox5.ReadOnly = true;
                                                this.textBox5.BackColor = Color.White;
                                                this.textBox6.BackColor = Color.White;
                                                this.textBox7.BackColor = Color.White;
                                                this.textBox1.BackColor = Color.White;
                                                this.textBox8.BackColor = Color.White;
                                                this.textBox4.BackColor = Color.White;
                                                this.textBox12.BackColor = Color.White;
                                                this.textBox11.BackColor = Color.White;
                                                this.textBox9.BackColor = Color.White;
                                                this.button4.Enabled = false;
                                                this.button5.Enabled = false;
                                                this.button4.BackColor = Color.Transparent;
                                                this.button5.BackColor = Color.Transparent;
                                                this.button6.Enabled = true;
                                                this.button6.BackColor = Color.PaleGreen;
                                                // With shipin "1", existing pi images under zhuapai
                                                // are deleted and replaced from linshi.
                                                if (Form1denglu.main.shipin == "1")
                                                {
                                                    string text5 = "";
                                                    // The marker 默认本机数据库 selects the application folder
                                                    // for the delete paths.
                                                    if (Form1denglu.main.shujukulujing.Trim().Equals("默认本机数据库"))
                                                    {
                                                        text5 = Application.StartupPath + "\\zhuapai\\" + this.SerialNoLabel.Text.Substring(0, this.kongge(this.SerialNoLabel.Text));
                                                    }
                                                    else
                                                    {
                                                        text5 = Form1denglu.main.shujukulujing.Replace("\\data\\db1.mdb", "") + "\\zhuapai\\" + this.SerialNoLabel.Text.Substring(0, this.kongge(this.SerialNoLabel.Text));
                                                    }
                                                    string text6 = text5 + "\\" + this.SerialNoLabel.Text.Trim() + "pi1.bmp";
                                                    string text7 = text5 + "\\" + this.SerialNoLabel.Text.Trim() + "pi2.bmp";
                                                    string text8 = text5 + "\\" + this.SerialNoLabel.Text.Trim() + "pi3.bmp";
                                                    string text9 = text5 + "\\" + this.SerialNoLabel.Text.Trim() + "pi4.bmp";
                                                    // qingchutupian is called before each existing file
                                                    // is deleted.
                                                    if (System.IO.File.Exists(text6))
                                                    {
                                                        Form1denglu.main.qingchutupian();
                                                        System.IO.File.Delete(text6);
                                                    }
                                                    if (System.IO.File.Exists(text7))
                                                    {
                                                        Form1denglu.main.qingchutupian();
                                                        System.IO.File.Delete(text7);
                                                    }
                                                    if (System.IO.File.Exists(text8))
                                                    {
                                                        Form1denglu.main.qingchutupian();
                                                        System.IO.File.Delete(text8);
                                                    }
                                                    if (System.IO.File.Exists(text9))
                                                    {
                                                        Form1denglu.main.qingchutupian();
                                                        System.IO.File.Delete(text9);
                                                    }
                                                    // Each copy has its own try, so one missing pi file
                                                    // does not stop the other three.
                                                    try
                                                    {
                                                        Form1denglu.main.qingchutupian();
                                                        string text10 = Form1denglu.main.shujukulujing.Replace("\\data\\db1.mdb", "") + "\\linshi\\" + this.SerialNoLabel.Text.Substring(0, this.kongge(this.SerialNoLabel.Text));
                                                        string text11 = Form1denglu.main.shujukulujing.Replace("\\data\\db1.mdb", "") + "\\zhuapai\\" + this.SerialNoLabel.Text.Substring(0, this.kongge(this.SerialNoLabel.Text));
                                                        try
                                                        {
                                                            System.IO.File.Copy(text10 + "\\" + this.SerialNoLabel.Text + "pi1.bmp", text11 + "\\" + this.SerialNoLabel.Text + "pi1.bmp", true);
                                                        }
                                                        catch
                                                        {
                                                        }
                                                        try
                                                        {
                                                            System.IO.File.Copy(text10 + "\\" + this.SerialNoLabel.Text + "pi2.bmp", text11 + "\\" + this.SerialNoLabel.Text + "pi2.bmp", true);
                                                        }
                                                        catch
                                                        {
                                                        }
                                                        try
                                                        {
                                                            System.IO.File.Copy(text10 + "\\" + this.SerialNoLabel.Text + "pi3.bmp", text11 + "\\" + this.SerialNoLabel.Text + "pi3.bmp", true);
                                                        }
                                                        catch
                                                        {
                                                        }
                                                        try
                                                        {
                                                            System.IO.File.Copy(text10 + "\\" + this.SerialNoLabel.Text + "pi4.bmp", text11 + "\\" + this.SerialNoLabel.Text + "pi4.bmp", true);
                                                        }
                                                        catch
                                                        {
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
                                    }
                                    catch
                                    {
                                    }
                                    finally
                                    {

                                        // Closes the reader's connection whatever happened above.
                                        conn3.Close();
                                    }
                                    // Called even if the update failed, and there is no return, so
                                    // the emplianwang copy follows.
                                    this.gengxinbaocunshijian();
                                    this.zidongzhuangtai();
                                }
                                else if (Form1denglu.main.chongfu == "1")
                                {
                                    // Deletes the vehicle's open pz rows before inserting a new
                                    // one.
                                    string cmdText5 = "DELETE FROM chengzhong where chehao= '" + SqlText(this.chehaoBox.Text.Trim() + this.textBox3.Text.Trim()) + "'and wancheng='2'";
                                    using (OleDbConnection conn3 = new OleDbConnection(Form1denglu.main.SQL))
                                    {
                                        try
                                        {
                                            OleDbCommand cmd = new OleDbCommand(cmdText5, conn3);
                                            conn3.Open();
                                            cmd.ExecuteNonQuery();
                                            conn3.Close();
                                        }
                                        catch
                                        {
                                            // A failed delete is reported and ends the save
                                            // without the nested call.
                                            MessageBox.Show("保存失败！", "保存失败！");
                                            return;
                                        }
                                    }
                                    this.TareIndex = 0;
                                    // The nested call inserts the new pz row and runs its own
                                    // tail; this frame relocks the inputs, calls zidongzhuangtai
                                    // and returns.
                                    this.baocunhanshu();
                                    this.textBox6.ReadOnly = true;
                                    this.textBox7.ReadOnly = true;
                                    this.textBox1.ReadOnly = true;
                                    this.textBox8.ReadOnly = true;
                                    this.textBox4.ReadOnly = true;
                                    this.textBox12.ReadOnly = true;
                                    this.textBox11.ReadOnly = true;
                                    this.textBox9.ReadOnly = true;
                                    this.textBox5.ReadOnly = true;
                                    this.textBox5.BackColor = Color.White;
                                    this.textBox6.BackColor = Color.White;
                                    this.textBox7.BackColor = Color.White;
                                    this.textBox1.BackColor = Color.White;
                                    this.textBox8.BackColor = Color.White;
                                    this.textBox4.BackColor = Color.White;
                                    this.textBox12.BackColor = Color.White;
                                    this.textBox11.BackColor = Color.White;
                                    this.textBox9.BackColor = Color.White;
                                    this.button4.Enabled = false;
                                    this.button5.Enabled = false;
                                    this.button4.BackColor = Color.Transparent;
                                    this.button5.BackColor = Color.Transparent;
                                    this.button6.Enabled = true;
                                    this.button6.BackColor = Color.PaleGreen;
                                    this.zidongzhuangtai();
                                    return;
                                }
                                // The pz emplianwang copy: reached after the no-open-row insert,
                                // after the confirm prompt with either answer, and after chongfu
                                // "3"; "4" skips it.
                                if (Form1denglu.main.chongfu != "4")
                                {
                                    double num5 = (double)this.dayincishu + 1.0;
                                    string text4 = "UPDATE  " + Form1denglu.main.emplianwang + " set ";
                                    if (Form1denglu.main.gongshikouzhong.Trim() == "相乘")
                                    {
                                        text4 = text4 + "kouliangname = '" + SqlText(this.comboBox1.Text) + "',";
                                    }
                                    else
                                    {
                                        text4 = text4 + "kouliangname = '" + SqlText(Form1denglu.main.kouliangname) + "',";
                                    }
                                    text4 = text4 + "zidingliushui ='" + SqlText(zidingliushui.Text) + "',diqu = '" + SqlText(Form1denglu.main.diqu) + "',quhao = '" + SqlText(Form1denglu.main.quhao) + "',gongsi = '" + SqlText(Form1denglu.main.gongsi) + "',yichangxinxi = '" + SqlText(AbnormalInfo) + "',";
                                    text4 = text4 + "yuanfa = '" + SqlText(this.textBox6.Text.Trim()) + "',sunhao = '" + SqlText(this.textBox7.Text.Trim()) + "',";
                                    text4 = text4 + "yuanfaname = '" + SqlText(Form1denglu.main.yuanfaname) + "',sunhaoname = '" + SqlText(Form1denglu.main.sunhaoname) + "',";
                                    if (Form1denglu.main.liushuiyangshi != "1")
                                    {
                                        if (Form1denglu.main.liushuiguize == "riqi")
                                        {
                                            text4 = text4 + "noduan='No:',nochang = ' ',liushuihao='" + SqlText(this.SerialNoLabel.Text.Substring(this.kongge(this.SerialNoLabel.Text))) + "',";
                                        }
                                        else
                                        {
                                            text4 = text4 + "noduan='No:',nochang = ' ',liushuihao='" + SqlText(this.zidingliushui.Text.Substring(this.kongge(this.zidingliushui.Text))) + "',";
                                        }
                                    }
                                    else if (Form1denglu.main.liushuiguize == "riqi")
                                    {
                                        text4 = text4 + "noduan=' ',nochang = 'No:',liushuihao='" + SqlText(this.SerialNoLabel.Text) + "',";
                                    }
                                    else
                                    {
                                        text4 = text4 + "noduan=' ',nochang = 'No:',liushuihao='" + SqlText(this.zidingliushui.Text) + "',";
                                    }
                                    if (double.Parse(this.textBox4.Text) > 0.0)
                                    {
                                        text4 = text4 + "danjia='" + SqlText(this.textBox4.Text) + "',";
                                    }
                                    else
                                    {
                                        text4 += "danjia=' ',";
                                    }
                                    if (double.Parse(this.textBox9.Text) > 0.0)
                                    {
                                        text4 = text4 + "jinedaxie='" + SqlText(JinDaxie.ConvertSum(this.textBox9.Text.Trim())) + "',feiyong='" + double.Parse(this.textBox9.Text.Trim()) + "',";
                                    }
                                    else
                                    {
                                        text4 += "jinedaxie=' ',feiyong=' ',";
                                    }
                                    text4 = text4 + "lingkou2='" + SqlText(this.textBox2.Text.Trim()) + "',zhefangxishu='" + SqlText(this.textBox11.Text.Trim()) + "',fangliang='" + SqlText(this.textBox12.Text.Trim()) + "',dayincishu='" + num5 + "',kgdun='" + SqlText(Form1denglu.main.kgdun) + "',chehao='" + SqlText(str1.Trim()) + "',pinming='" + SqlText(this.comboBox2.Text.Trim()) + "',";
                                    // A pz copy has maozhong and jingzhong '0', maozhongsibang a
                                    // space, and pizhong from textBox1 without the 1000 factor.
                                    text4 = text4 + "danwei='" + SqlText(this.comboBox3.Text.Trim()) + "',bilishoufei='" + SqlText(Form1denglu.main.bilishoufei) + "',maozhong='0',pizhong='" + double.Parse(this.textBox1.Text.ToString().Trim().Replace(",", "")) + "',jingzhong='0',maozhongsibang=' ',pizhongsibang='" + SqlText(this.pizhongsibangl.Text.Trim()) + "',";
                                    // maozhongshijian is blanked and pizhongshijian kept.
                                    text4 = text4 + "maozhongshijian=' ',pizhongshijian='" + SqlText(this.pizhongshijianl.Text.Trim()) + "',riqi='" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "',";
                                    text4 = text4 + "daxie=' ',gongsiname='" + SqlText(gongsiname) + "',dianhua='" + SqlText(Form1denglu.main.dianhua) + "',zhongliang='" + SqlText(this.zhongliang) + "',shijikouliang='" + SqlText(this.shijikouliang) + "',";
                                    text4 = text4 + "lingkoupinming='" + SqlText(this.comboBox1.Text.Trim()) + "',lingkou='" + SqlText(this.textBox5.Text.Trim()) + "',shizhong='0' ";
                                    // Same time ordering; with maozhongshijianl empty,
                                    // pizhongshijianl becomes ruchangshijian.
                                    try
                                    {
                                        if (this.maozhongshijianl.Text.Trim().Length == 0)
                                        {
                                            text4 = text4 + ",chuchangshijian=' ',ruchangshijian='" + SqlText(this.pizhongshijianl.Text.Trim()) + "'";
                                        }
                                        else if (this.pizhongshijianl.Text.Trim().Length == 0)
                                        {
                                            text4 = text4 + ",chuchangshijian=' ',ruchangshijian='" + SqlText(this.maozhongshijianl.Text.Trim()) + "'";
                                        }
                                        else
                                        {
                                            DateTime t3 = DateTime.Parse(this.maozhongshijianl.Text.Trim());
                                            DateTime t4 = DateTime.Parse(this.pizhongshijianl.Text.Trim());
                                            if (t3 > t4)
                                            {
                                                text4 = string.Concat(new string[]
                                                {
                                            text4,
                                            ",chuchangshijian='",
                                            SqlText(this.maozhongshijianl.Text.Trim()),
                                            "',ruchangshijian='",
                                            SqlText(this.pizhongshijianl.Text.Trim()),
                                            "'"
                                                });
                                            }
                                            else
                                            {
                                                text4 = string.Concat(new string[]
                                                {
                                            text4,
                                            ",chuchangshijian='",
                                            SqlText(this.pizhongshijianl.Text.Trim()),
                                            "',ruchangshijian='",
                                            SqlText(this.maozhongshijianl.Text.Trim()),
                                            "'"
                                                });
                                            }
                                        }
                                    }
                                    catch { }
                                    // Captions from the labels, as in the mz and completion
                                    // copies.
                                    text4 = string.Concat(new string[]
                                    {
                                    text4,
                                    ",chehaoname='",
                                    SqlText(this.label5.Text),
                                    "',pinmingname='",
                                    SqlText(this.label6.Text),
                                    "',danweiname='",
                                    SqlText(this.label8.Text),
                                    "',maozhongsibangname='",
                                    SqlText(this.label3.Text),
                                    "',pizhongsibangname='",
                                    SqlText(this.label4.Text),
                                    "',maozhongname='",
                                    SqlText(this.label9.Text),
                                    "',pizhongname='",
                                    SqlText(this.label10.Text),
                                    "',jingzhongname='",
                                    SqlText(this.label11.Text),
                                    "',shizhongname='",
                                    SqlText(this.label37.Text),
                                    "',bangfeiname='",
                                    SqlText(this.label33.Text),
                                    "',mingchengname='",
                                    SqlText(Form1denglu.main.mingchengname),
                                    "'"
                                    });
                                    // Here the caption block also carries bei2, guige and their
                                    // names, as on the completion path.
                                    text4 = string.Concat(new string[]
                                    {
                                    text4,
                                    ",danjianame='",
                                    SqlText(Form1denglu.main.danjianame),
                                    "',bei1name='",
                                    SqlText(this.label26.Text),
                                    "',bei1='",
                                    SqlText(this.comboBox5.Text),
                                    "',bei2='",
                                    SqlText(this.comboBox6.Text),
                                    "',bei2name='",
                                    SqlText(Form1denglu.main.bei2name),
                                    "',guige='",
                                    SqlText(this.comboBox4.Text),
                                    "',guigename='",
                                    SqlText(Form1denglu.main.guigename),
                                    "'"
                                    });
                                    // feiyong2 closes the SET list; there is no WHERE, so all rows
                                    // of the emplianwang table change.
                                    text4 = text4 + ",feiyong2='" + double.Parse(this.label39.Text.Trim()) + "' ";

                                    // A failure is ignored.
                                    using (OleDbConnection conn3 = new OleDbConnection(Form1denglu.main.SQL))
                                    {
                                        try
                                        {
                                            conn3.Open();
                                            OleDbCommand cmd = new OleDbCommand(text4, conn3);
                                            cmd.ExecuteNonQuery();
                                            conn3.Close();
                                        }
                                        catch
                                        {
                                        }
                                    }
                                    // maopibangfei becomes "pi" after the copy attempt.
                                    Form1denglu.main.maopibangfei = "pi";
                                    // Shows the pi images for the current serial.
                                    if (Form1denglu.main.shipin == "1")
                                    {
                                        Form1denglu.main.qingchutupian();
                                        Form1denglu.main.chakantupian(this.SerialNoLabel.Text, "pi");
                                    }
                                }
                            }
                        }
                        catch
                        {
                        }
                    }

                }
                // The bell runs after any save that did not return early, including single
                // weighings and saves whose write failed silently.
                if (Form1denglu.main.xiangling == "1")
                {
                    try
                    {
                        // The marker 默认铃声 selects lingyin\ling.wav under the application folder;
                        // any other value is taken as a file path.
                        if (Form1denglu.main.xianglinglujing == "默认铃声")
                        {
                            this.PlaySound(Application.StartupPath + "\\lingyin\\ling.wav");
                        }
                        else
                        {
                            this.PlaySound(Form1denglu.main.xianglinglujing);
                        }
                    }
                    catch
                    {
                        // Any failure from PlaySound shows the prompt about the sound path and
                        // player, and the save continues.
                        MessageBox.Show("响铃错误，请确认选择了正确的路径和声音文件！以及WINMDIEPLAYER播放器！");
                    }
                }
                // Deposit handling: a parse failure in the conditions is swallowed and chuliyucun
                // is skipped.
                try
                {
                    if (Form1denglu.main.qiyongyucunkuan == "1")
                    {
                        // && binds tighter than ||, so the last group reads (label23 has text and
                        // jingzhongshoufei "1") or (zongzhongshoufei "1", textBox8 has text and
                        // label23 empty). Example: kaiqishoufei "1", textBox9 "20", label23 empty,
                        // zongzhongshoufei "1", textBox8 "30" calls chuliyucun.
                        if ((Form1denglu.main.kaiqishoufei != "0" || Form1denglu.main.qiyongdanjia == "1") && (this.textBox9.Text.Trim().Length > 0 && double.Parse(this.textBox9.Text.Trim()) > 0.0) && (this.label23.Text.Trim().Length > 0 && Form1denglu.main.jingzhongshoufei == "1" || Form1denglu.main.zongzhongshoufei == "1" && this.textBox8.Text.Trim().Length > 0 && this.label23.Text.Trim().Length == 0))
                        {
                            this.chuliyucun();
                        }
                    }
                    else if (Form1denglu.main.qiyongyucundun == "1" && this.label38.Text.Trim().Length > 0 && double.Parse(this.label38.Text.Trim()) > 0.0)
                    {
                        // qiyongyucundun is checked only when qiyongyucunkuan is not "1"; it needs
                        // a positive label38.
                        this.chuliyucun();
                    }
                }
                catch
                {
                }
                // checkBox2 adds an extra open row built from this weighing, as the prompts below
                // describe.
                if (this.checkBox2.Checked)
                {
                    string text11 = "";
                    // mz: only with a positive label23, and only after the operator confirms in
                    // Duocizhuangxie.
                    if (this.maopi.Equals("mz"))
                    {
                        try
                        {
                            if (this.label23.Text.Trim().Length > 0 && double.Parse(this.label23.Text.Trim()) > 0.0)
                            {
                                string text12 = "";
                                // label44 containing 预存 adds a line to the dialog with textBox1
                                // and the unit.
                                if (this.label44.Text.Contains("预存"))
                                {
                                    text12 = "该车已预存皮重: " + this.textBox1.Text + " " + Form1denglu.main.kgdun;
                                }
                                // text13 starts at "8" and is passed by ref; only a returned "1"
                                // writes the extra row, and any other value turns the option off
                                // with a notice.
                                string text13 = "8";
                                // The dialog gets the vehicle, textBox8, textBox1, label23, the
                                // note and pizhongshijianl.
                                Duocizhuangxie duocizhuangxie = new Duocizhuangxie(str1, this.textBox8.Text, this.textBox1.Text, this.label23.Text, text12, this.pizhongshijianl.Text);
                                duocizhuangxie.ShowDialog(this, ref text13);
                                if (text13 == "1")
                                {
                                    string text14 = "";
                                    // The number for the extra row is taken from gongsi.zuida, not
                                    // from chanshengliushuihao, so SerialNoLabel keeps the saved
                                    // record's serial.
                                    using (OleDbConnection conn5 = new OleDbConnection(Form1denglu.main.SQL))
                                    using (OleDbConnection conn6 = new OleDbConnection(Form1denglu.main.SQL))
                                    {
                                        try
                                        {
                                            string text16 = "select zuida from gongsi  ";
                                            OleDbCommand cmd5 = new OleDbCommand(text16, conn5);
                                            conn5.Open();
                                            // zuida plus one wraps to 0 past 9999998: a stored
                                            // 9999998 gives 9999999, which is over the limit, so 0
                                            // is used and formatted as 0000000.
                                            int num8 = (int)cmd5.ExecuteScalar() + 1;
                                            if (num8 > 9999998)
                                            {
                                                num8 = 0;
                                            }
                                            conn5.Close();
                                            // The UPDATE has no WHERE, so zuida and xitongshijian
                                            // change on every gongsi row.
                                            string text17 = "UPDATE gongsi set zuida='" + num8 + "',xitongshijian='" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "'";
                                            conn6.Open();
                                            OleDbCommand cmd6 = new OleDbCommand(text17, conn6);
                                            cmd6.ExecuteNonQuery();
                                            conn6.Close();
                                            // text14 is today's date as yyyy-MM-dd, a space and
                                            // the number padded to seven digits, so 42 gives the
                                            // date followed by 0000042.
                                            text14 = DateTime.Now.ToString("yyyy-MM-dd ") + num8.ToString().PadLeft(7, '0');
                                            // With liushuiguize "ziding", zidingliushui shows the
                                            // configured prefix, a space and the padded number;
                                            // otherwise it shows text14. A failure here leaves
                                            // text14 empty and the labels unchanged.
                                            if (Form1denglu.main.liushuiguize == "ziding")
                                            {
                                                this.zidingliushui.Text = Form1denglu.main.zidingliushui + " " + num8.ToString().PadLeft(7, '0');
                                            }
                                            else
                                            {
                                                this.zidingliushui.Text = text14;
                                            }
                                        }
                                        catch
                                        {
                                        }
                                    }
                                    if (this.textBox5.Text.Trim().Length == 0)
                                    {
                                        this.textBox5.Text = "0";
                                    }
                                    if (this.textBox6.Text.Trim().Length == 0)
                                    {
                                        this.textBox6.Text = "0";
                                    }
                                    if (this.textBox7.Text.Trim().Length == 0)
                                    {
                                        this.textBox7.Text = "0";
                                    }
                                    // The extra row stores this weighing's textBox8 as pizhong
                                    // with wancheng '2', the open pz state that the pz branch
                                    // counts; maozhong, jingzhong, the fees and lingkou are zero,
                                    // and liushuihao is text14.
                                    if (Form1denglu.main.kgdun == "kg")
                                    {
                                        text11 = "INSERT INTO chengzhong(zidingliushui,diqu,quhao,gongsi,pizhongyichang,yichangxinxi,yuanfa,sunhao,lingkou2,liushuihao,chehao,pinming,danwei,maozhong,pizhong,jingzhong,maozhongsibang,pizhongsibang,maozhongshijian,pizhongshijian,riqi,daxie,zhefangxishu,fangliang,feiyong,zhongliang,shijikouliang,lingkoupinming,lingkou,shizhong,wancheng,danjia,bei1,feiyong2,bei2,guige,jinedaxie,zhenghao,fahuoyuan)values('" + SqlText(this.zidingliushui.Text) + "','" + SqlText(Form1denglu.main.diqu) + "','" + SqlText(Form1denglu.main.quhao) + "','" + SqlText(Form1denglu.main.gongsi) + "','" + SqlText(this.pzyichang) + "','" + SqlText(this.AbnormalInfo) + "','0','0','0','" + SqlText(text14) + "','" + SqlText(str1.Trim()) + "','" + SqlText(this.comboBox2.Text.Trim()) + "','" + SqlText(this.comboBox3.Text.Trim()) + "','0','" + double.Parse(this.textBox8.Text.ToString().Trim().Replace(",", "")) + "','0','','" + SqlText(this.pizhongsibangl.Text.Trim()) + "','" + SqlText(this.pizhongshijianl.Text.Trim()) + "','" + SqlText(this.pizhongshijianl.Text.Trim()) + "','" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "','零','" + SqlText(this.textBox11.Text.Trim()) + "','" + SqlText(this.textBox12.Text.Trim()) + "','0','0','0',' ','0','0','2','" + SqlText(this.textBox4.Text) + "','" + SqlText(this.comboBox5.Text) + "','0','" + SqlText(this.comboBox6.Text) + "','" + SqlText(this.comboBox4.Text.Trim()) + "','零','" + SqlText(this.textBox3.Text.Trim()) + "','" + SqlText(Form1denglu.main.zhibanliushuihao) + "')";
                                    }
                                    else if (Form1denglu.main.kgdun == "吨")
                                    {
                                        // Under kgdun "吨" only pizhong is multiplied by 1000; the
                                        // three gongshikouzhong variants build identical
                                        // statements.
                                        if (Form1denglu.main.gongshikouzhong == "%")
                                        {
                                            text11 = "INSERT INTO chengzhong(zidingliushui,diqu,quhao,gongsi,pizhongyichang,yichangxinxi,yuanfa,sunhao,lingkou2,liushuihao,chehao,pinming,danwei,maozhong,pizhong,jingzhong,maozhongsibang,pizhongsibang,maozhongshijian,pizhongshijian,riqi,daxie,zhefangxishu,fangliang,feiyong,zhongliang,shijikouliang,lingkoupinming,lingkou,shizhong,wancheng,danjia,bei1,feiyong2,bei2,guige,jinedaxie,zhenghao,fahuoyuan)values('" + SqlText(this.zidingliushui.Text) + "','" + SqlText(Form1denglu.main.diqu) + "','" + SqlText(Form1denglu.main.quhao) + "','" + SqlText(Form1denglu.main.gongsi) + "','" + SqlText(this.pzyichang) + "','" + SqlText(this.AbnormalInfo) + "','0','0','0','" + SqlText(text14) + "','" + SqlText(str1.Trim()) + "','" + SqlText(this.comboBox2.Text.Trim()) + "','" + SqlText(this.comboBox3.Text.Trim()) + "','0','" + double.Parse(this.textBox8.Text.ToString().Trim().Replace(",", "")) * 1000.0 + "','0','','" + SqlText(this.pizhongsibangl.Text.Trim()) + "','" + SqlText(this.pizhongshijianl.Text.Trim()) + "','" + SqlText(this.pizhongshijianl.Text.Trim()) + "','" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "','零','" + SqlText(this.textBox11.Text.Trim()) + "','" + SqlText(this.textBox12.Text.Trim()) + "','0','0','0',' ','0','0','2','" + SqlText(this.textBox4.Text) + "','" + SqlText(this.comboBox5.Text) + "','0','" + SqlText(this.comboBox6.Text) + "','" + SqlText(this.comboBox4.Text.Trim()) + "','零','" + SqlText(this.textBox3.Text.Trim()) + "','" + SqlText(Form1denglu.main.zhibanliushuihao) + "')";
                                        }
                                        else if (Form1denglu.main.gongshikouzhong == "相乘")
                                        {
                                            text11 = "INSERT INTO chengzhong(zidingliushui,diqu,quhao,gongsi,pizhongyichang,yichangxinxi,yuanfa,sunhao,lingkou2,liushuihao,chehao,pinming,danwei,maozhong,pizhong,jingzhong,maozhongsibang,pizhongsibang,maozhongshijian,pizhongshijian,riqi,daxie,zhefangxishu,fangliang,feiyong,zhongliang,shijikouliang,lingkoupinming,lingkou,shizhong,wancheng,danjia,bei1,feiyong2,bei2,guige,jinedaxie,zhenghao,fahuoyuan)values('" + SqlText(this.zidingliushui.Text) + "','" + SqlText(Form1denglu.main.diqu) + "','" + SqlText(Form1denglu.main.quhao) + "','" + SqlText(Form1denglu.main.gongsi) + "','" + SqlText(this.pzyichang) + "','" + SqlText(this.AbnormalInfo) + "','0','0','0','" + SqlText(text14) + "','" + SqlText(str1.Trim()) + "','" + SqlText(this.comboBox2.Text.Trim()) + "','" + SqlText(this.comboBox3.Text.Trim()) + "','0','" + double.Parse(this.textBox8.Text.ToString().Trim().Replace(",", "")) * 1000.0 + "','0','','" + SqlText(this.pizhongsibangl.Text.Trim()) + "','" + SqlText(this.pizhongshijianl.Text.Trim()) + "','" + SqlText(this.pizhongshijianl.Text.Trim()) + "','" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "','零','" + SqlText(this.textBox11.Text.Trim()) + "','" + SqlText(this.textBox12.Text.Trim()) + "','0','0','0',' ','0','0','2','" + SqlText(this.textBox4.Text) + "','" + SqlText(this.comboBox5.Text) + "','0','" + SqlText(this.comboBox6.Text) + "','" + SqlText(this.comboBox4.Text.Trim()) + "','零','" + SqlText(this.textBox3.Text.Trim()) + "','" + SqlText(Form1denglu.main.zhibanliushuihao) + "')";
                                        }
                                        else
                                        {
                                            text11 = "INSERT INTO chengzhong(zidingliushui,diqu,quhao,gongsi,pizhongyichang,yichangxinxi,yuanfa,sunhao,lingkou2,liushuihao,chehao,pinming,danwei,maozhong,pizhong,jingzhong,maozhongsibang,pizhongsibang,maozhongshijian,pizhongshijian,riqi,daxie,zhefangxishu,fangliang,feiyong,zhongliang,shijikouliang,lingkoupinming,lingkou,shizhong,wancheng,danjia,bei1,feiyong2,bei2,guige,jinedaxie,zhenghao,fahuoyuan)values('" + SqlText(this.zidingliushui.Text) + "','" + SqlText(Form1denglu.main.diqu) + "','" + SqlText(Form1denglu.main.quhao) + "','" + SqlText(Form1denglu.main.gongsi) + "','" + SqlText(this.pzyichang) + "','" + SqlText(this.AbnormalInfo) + "','0','0','0','" + SqlText(text14) + "','" + SqlText(str1.Trim()) + "','" + SqlText(this.comboBox2.Text.Trim()) + "','" + SqlText(this.comboBox3.Text.Trim()) + "','0','" + double.Parse(this.textBox8.Text.ToString().Trim().Replace(",", "")) * 1000.0 + "','0','','" + SqlText(this.pizhongsibangl.Text.Trim()) + "','" + SqlText(this.pizhongshijianl.Text.Trim()) + "','" + SqlText(this.pizhongshijianl.Text.Trim()) + "','" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "','零','" + SqlText(this.textBox11.Text.Trim()) + "','" + SqlText(this.textBox12.Text.Trim()) + "','0','0','0',' ','0','0','2','" + SqlText(this.textBox4.Text) + "','" + SqlText(this.comboBox5.Text) + "','0','" + SqlText(this.comboBox6.Text) + "','" + SqlText(this.comboBox4.Text.Trim()) + "','零','" + SqlText(this.textBox3.Text.Trim()) + "','" + SqlText(Form1denglu.main.zhibanliushuihao) + "')";
                                        }
                                    }
                                    // A failed insert is ignored, and the success message below
                                    // still appears.
                                    using (OleDbConnection conn7 = new OleDbConnection(Form1denglu.main.SQL))
                                    {
                                        try
                                        {
                                            OleDbCommand cmd7 = new OleDbCommand(text11, conn7);
                                            conn7.Open();
                                            cmd7.ExecuteNonQuery();
                                            conn7.Close();
                                        }
                                        catch
                                        {
                                        }
                                    }
                                    // The message names maozhongname, the value of textBox8 and
                                    // pizhongname from the settings.
                                    MessageBox.Show("保存成功! 同时把本次" + Form1denglu.main.maozhongname + ":" + this.textBox8.Text.Trim() + " 存为下次称重用的" + Form1denglu.main.pizhongname, "保存成功!同时保存两条数据!");
                                    // checkBox2 is cleared and disabled after one use, whether
                                    // confirmed or not.
                                    this.checkBox2.Checked = false;
                                    this.checkBox2.Enabled = false;
                                }
                                else
                                {
                                    this.checkBox2.Checked = false;
                                    this.checkBox2.Enabled = false;
                                    MessageBox.Show("保存净重成功！", "取消同时存为皮重");
                                }
                            }
                        }
                        catch
                        {
                        }
                    }
                    else if (this.maopi.Equals("pz"))
                    {
                        // pz: no dialog; a positive label23 is enough to write the extra row.
                        try
                        {
                            if (this.label23.Text.Trim().Length > 0 && double.Parse(this.label23.Text.Trim()) > 0.0)
                            {
                                string text15 = "";
                                using (OleDbConnection conn5 = new OleDbConnection(Form1denglu.main.SQL))
                                using (OleDbConnection conn6 = new OleDbConnection(Form1denglu.main.SQL))
                                {
                                    try
                                    {
                                        // Same zuida numbering as the mz case.
                                        string text16 = "select zuida from gongsi  ";
                                        OleDbCommand cmd5 = new OleDbCommand(text16, conn5);
                                        conn5.Open();
                                        int num9 = (int)cmd5.ExecuteScalar() + 1;
                                        if (num9 > 9999998)
                                        {
                                            num9 = 0;
                                        }
                                        conn5.Close();
                                        string text17 = "UPDATE gongsi set zuida='" + num9 + "',xitongshijian='" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "'";
                                        conn6.Open();
                                        OleDbCommand cmd6 = new OleDbCommand(text17, conn6);
                                        cmd6.ExecuteNonQuery();
                                        conn6.Close();
                                        text15 = DateTime.Now.ToString("yyyy-MM-dd ") + num9.ToString().PadLeft(7, '0');
                                        if (Form1denglu.main.liushuiguize == "ziding")
                                        {
                                            this.zidingliushui.Text = Form1denglu.main.zidingliushui + " " + num9.ToString().PadLeft(7, '0');
                                        }
                                        else
                                        {
                                            this.zidingliushui.Text = text15;
                                        }
                                    }
                                    catch
                                    {
                                    }
                                }
                                if (this.textBox5.Text.Trim().Length == 0)
                                {
                                    this.textBox5.Text = "0";
                                }
                                // The extra row stores textBox1 as maozhong with wancheng '0', the
                                // open mz state that the mz chongfu options act on; times and
                                // operator come from the mao labels.
                                if (Form1denglu.main.kgdun == "kg")
                                {
                                    text11 = "INSERT INTO chengzhong(zidingliushui,diqu,quhao,gongsi,pizhongyichang,yichangxinxi,yuanfa,sunhao,lingkou2,liushuihao,chehao,pinming,danwei,maozhong,pizhong,jingzhong,maozhongsibang,pizhongsibang,maozhongshijian,pizhongshijian,riqi,daxie,zhefangxishu,fangliang,feiyong,zhongliang,shijikouliang,lingkoupinming,lingkou,shizhong,wancheng,danjia,bei1,feiyong2,bei2,guige,jinedaxie,zhenghao,fahuoyuan)values('" + SqlText(this.zidingliushui.Text) + "','" + SqlText(Form1denglu.main.diqu) + "','" + SqlText(Form1denglu.main.quhao) + "','" + SqlText(Form1denglu.main.gongsi) + "','" + SqlText(this.pzyichang) + "','" + SqlText(this.AbnormalInfo) + "','0','0','0','" + SqlText(text15) + "','" + SqlText(str1.Trim()) + "','" + SqlText(this.comboBox2.Text.Trim()) + "','" + SqlText(this.comboBox3.Text.Trim()) + "','" + double.Parse(this.textBox1.Text.ToString().Trim().Replace(",", "")) + "','0','0','" + SqlText(this.maozhongsibangl.Text.Trim()) + "','','" + SqlText(this.maozhongshijianl.Text.Trim()) + "','" + SqlText(this.maozhongshijianl.Text.Trim()) + "','" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "','零','" + SqlText(this.textBox11.Text.Trim()) + "','" + SqlText(this.textBox12.Text.Trim()) + "','0','0','0',' ','0','0','0','" + SqlText(this.textBox4.Text) + "','" + SqlText(this.comboBox5.Text) + "','0','" + SqlText(this.comboBox6.Text) + "','" + SqlText(this.comboBox4.Text.Trim()) + "','零','" + SqlText(this.textBox3.Text.Trim()) + "','" + SqlText(Form1denglu.main.zhibanliushuihao) + "')";
                                }
                                else if (Form1denglu.main.kgdun == "吨")
                                {
                                    // Only maozhong is multiplied by 1000 here; the three variants
                                    // are identical.
                                    if (Form1denglu.main.gongshikouzhong == "%")
                                    {
                                        text11 = "INSERT INTO chengzhong(zidingliushui,diqu,quhao,gongsi,pizhongyichang,yichangxinxi,yuanfa,sunhao,lingkou2,liushuihao,chehao,pinming,danwei,maozhong,pizhong,jingzhong,maozhongsibang,pizhongsibang,maozhongshijian,pizhongshijian,riqi,daxie,zhefangxishu,fangliang,feiyong,zhongliang,shijikouliang,lingkoupinming,lingkou,shizhong,wancheng,danjia,bei1,feiyong2,bei2,guige,jinedaxie,zhenghao,fahuoyuan)values('" + SqlText(this.zidingliushui.Text) + "','" + SqlText(Form1denglu.main.diqu) + "','" + SqlText(Form1denglu.main.quhao) + "','" + SqlText(Form1denglu.main.gongsi) + "','" + SqlText(this.pzyichang) + "','" + SqlText(this.AbnormalInfo) + "','0','0','0','" + SqlText(text15) + "','" + SqlText(str1.Trim()) + "','" + SqlText(this.comboBox2.Text.Trim()) + "','" + SqlText(this.comboBox3.Text.Trim()) + "','" + double.Parse(this.textBox1.Text.ToString().Trim().Replace(",", "")) * 1000.0 + "','0','0','" + SqlText(this.maozhongsibangl.Text.Trim()) + "','','" + SqlText(this.maozhongshijianl.Text.Trim()) + "','" + SqlText(this.maozhongshijianl.Text.Trim()) + "','" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "','零','" + SqlText(this.textBox11.Text.Trim()) + "','" + SqlText(this.textBox12.Text.Trim()) + "','0','0','0',' ','0','0','0','" + SqlText(this.textBox4.Text) + "','" + SqlText(this.comboBox5.Text) + "','0','" + SqlText(this.comboBox6.Text) + "','" + SqlText(this.comboBox4.Text.Trim()) + "','零','" + SqlText(this.textBox3.Text.Trim()) + "','" + SqlText(Form1denglu.main.zhibanliushuihao) + "')";
                                    }
                                    else if (Form1denglu.main.gongshikouzhong == "相乘")
                                    {
                                        text11 = "INSERT INTO chengzhong(zidingliushui,diqu,quhao,gongsi,pizhongyichang,yichangxinxi,yuanfa,sunhao,lingkou2,liushuihao,chehao,pinming,danwei,maozhong,pizhong,jingzhong,maozhongsibang,pizhongsibang,maozhongshijian,pizhongshijian,riqi,daxie,zhefangxishu,fangliang,feiyong,zhongliang,shijikouliang,lingkoupinming,lingkou,shizhong,wancheng,danjia,bei1,feiyong2,bei2,guige,jinedaxie,zhenghao,fahuoyuan)values('" + SqlText(this.zidingliushui.Text) + "','" + SqlText(Form1denglu.main.diqu) + "','" + SqlText(Form1denglu.main.quhao) + "','" + SqlText(Form1denglu.main.gongsi) + "','" + SqlText(this.pzyichang) + "','" + SqlText(this.AbnormalInfo) + "','0','0','0','" + SqlText(text15) + "','" + SqlText(str1.Trim()) + "','" + SqlText(this.comboBox2.Text.Trim()) + "','" + SqlText(this.comboBox3.Text.Trim()) + "','" + double.Parse(this.textBox1.Text.ToString().Trim().Replace(",", "")) * 1000.0 + "','0','0','" + SqlText(this.maozhongsibangl.Text.Trim()) + "','','" + SqlText(this.maozhongshijianl.Text.Trim()) + "','" + SqlText(this.maozhongshijianl.Text.Trim()) + "','" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "','零','" + SqlText(this.textBox11.Text.Trim()) + "','" + SqlText(this.textBox12.Text.Trim()) + "','0','0','0',' ','0','0','0','" + SqlText(this.textBox4.Text) + "','" + SqlText(this.comboBox5.Text) + "','0','" + SqlText(this.comboBox6.Text) + "','" + SqlText(this.comboBox4.Text.Trim()) + "','零','" + SqlText(this.textBox3.Text.Trim()) + "','" + SqlText(Form1denglu.main.zhibanliushuihao) + "')";
                                    }
                                    else
                                    {
                                        text11 = "INSERT INTO chengzhong(zidingliushui,diqu,quhao,gongsi,pizhongyichang,yichangxinxi,yuanfa,sunhao,lingkou2,liushuihao,chehao,pinming,danwei,maozhong,pizhong,jingzhong,maozhongsibang,pizhongsibang,maozhongshijian,pizhongshijian,riqi,daxie,zhefangxishu,fangliang,feiyong,zhongliang,shijikouliang,lingkoupinming,lingkou,shizhong,wancheng,danjia,bei1,feiyong2,bei2,guige,jinedaxie,zhenghao,fahuoyuan)values('" + SqlText(this.zidingliushui.Text) + "','" + SqlText(Form1denglu.main.diqu) + "','" + SqlText(Form1denglu.main.quhao) + "','" + SqlText(Form1denglu.main.gongsi) + "','" + SqlText(this.pzyichang) + "','" + SqlText(this.AbnormalInfo) + "','0','0','0','" + SqlText(text15) + "','" + SqlText(str1.Trim()) + "','" + SqlText(this.comboBox2.Text.Trim()) + "','" + SqlText(this.comboBox3.Text.Trim()) + "','" + double.Parse(this.textBox1.Text.ToString().Trim().Replace(",", "")) * 1000.0 + "','0','0','" + SqlText(this.maozhongsibangl.Text.Trim()) + "','','" + SqlText(this.maozhongshijianl.Text.Trim()) + "','" + SqlText(this.maozhongshijianl.Text.Trim()) + "','" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "','零','" + SqlText(this.textBox11.Text.Trim()) + "','" + SqlText(this.textBox12.Text.Trim()) + "','0','0','0',' ','0','0','0','" + SqlText(this.textBox4.Text) + "','" + SqlText(this.comboBox5.Text) + "','0','" + SqlText(this.comboBox6.Text) + "','" + SqlText(this.comboBox4.Text.Trim()) + "','零','" + SqlText(this.textBox3.Text.Trim()) + "','" + SqlText(Form1denglu.main.zhibanliushuihao) + "')";
                                    }
                                }
                                // A failure is ignored, as for the mz extra row.
                                using (OleDbConnection conn7 = new OleDbConnection(Form1denglu.main.SQL))
                                {
                                    try
                                    {
                                        OleDbCommand cmd7 = new OleDbCommand(text11, conn7);
                                        conn7.Open();
                                        cmd7.ExecuteNonQuery();
                                        conn7.Close();
                                    }
                                    catch
                                    {
                                    }
                                }
                                // checkBox2 is not cleared on this branch.
                                MessageBox.Show("保存成功!  同时把本次" + Form1denglu.main.pizhongname + ":" + this.textBox1.Text.Trim() + " 存为下次称重用的" + Form1denglu.main.maozhongname, "保存成功!  同时保存两条数据!");
                            }
                        }
                        catch
                        {
                        }
                    }
                }
                // 预存皮重 (checkBox1, tare mode only): the tare just saved is kept as a stored tare.
                if (this.checkBox1.Checked)
                {
                    // yucunpizhong receives the current serial and its return value replaces
                    // SerialNoLabel, which the closing check below then tests.
                    this.SerialNoLabel.Text = Form1denglu.main.yucunpizhong(this.SerialNoLabel.Text);
                }
                // baocunguanbi "1" may close the form after a single weighing.
                if (Form1denglu.main.baocunguanbi == "1")
                {
                    // yincanganniu is called only for qiyongkongzhi "1" with danshuangxiang
                    // "shuang".
                    if (Form1denglu.main.qiyongkongzhi == "1" && Form1denglu.main.danshuangxiang == "shuang")
                    {
                        Form1denglu.main.yincanganniu();
                    }
                    // The || short-circuits, so an empty label23 is never parsed; a record with a
                    // positive label23 keeps the form open.
                    if (this.label23.Text.Trim().Length <= 0 || !(double.Parse(this.label23.Text.Trim()) > 0.0))
                    {
                        // Closes only when a serial is shown and button5 is disabled, which the
                        // successful save paths leave behind.
                        if (this.SerialNoLabel.Text.Length > 0 && !this.button5.Enabled)
                        {
                            MessageBox.Show("保存成功!");
                            this.Close();
                        }
                    }
                }
                // checkBox1 is cleared and disabled after each save that gets this far.
                this.checkBox1.Checked = false;
                this.checkBox1.Enabled = false;
            }
            catch
            {
            }
            // Runs after normal completion and after any exception swallowed above; early returns
            // leave the method before this point. button5 is disabled by the successful save
            // paths.
            if (!this.button5.Enabled)
            {
                if (Form1denglu.main.qiyongkongzhi == "1")
                {
                    // baocunlvdeng is called only with qiyongkongzhi "1".
                    Form1denglu.main.baocunlvdeng();
                }
                // comboBox1 locks only here, after a successful save, while the other combos below
                // lock unconditionally.
                this.comboBox1.Enabled = false;
                // gengxinhetong adds label38 to YearlyTotal on each call, so a second call for the
                // same record would count it twice.
                this.gengxinhetong();
                // 主界面的当日磅单和未完成的车号列表（自动运行时按它查找）随之刷新，同手工录单保存后
                Form1denglu.main.data();
                // tianmaozh and tianpizh on the main form run after data(), in this order.
                Form1denglu.main.tianmaozh();
                Form1denglu.main.tianpizh();
            }
            // These combo boxes are disabled even when the save failed with an exception, since
            // this point follows the catch.
            this.comboBox2.Enabled = false;
            this.comboBox3.Enabled = false;
            this.comboBox4.Enabled = false;
            this.comboBox5.Enabled = false;
            this.comboBox6.Enabled = false;
        }

        /// <summary>
        /// 更新合同：所选单位有合同量时，完成的磅单的实重记入本年累计，累计到合同量时提示
        /// </summary>
        private void gengxinhetong()
        {
            // Failures, such as non-numeric label38, are swallowed and YearlyTotal stays
            // unchanged.
            try
            {
                // A hetongliang of 0 or less turns the check off; label23 and label38 must both
                // have text.
                if (hetongliang > 0 && label23.Text.Trim().Length > 0 && label38.Text.Trim().Length > 0)
                {
                    // Adds label38 as shown, without any unit scaling.
                    YearlyTotal = YearlyTotal + double.Parse(label38.Text.Trim());
                    // Example: hetongliang 1000, YearlyTotal 980 and label38 "25" give 1005, and
                    // the notice appears; later saves show it again, since nothing here lowers the
                    // total.
                    if (YearlyTotal >= hetongliang)
                    {
                        // The notice names the danwei from comboBox3 with the total and the
                        // contract amount.
                        MessageBox.Show(comboBox3.Text.Trim() + " 本年累计：" + YearlyTotal.ToString() + "，已达到合同量：" + hetongliang.ToString() + "！", "合同提示");
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Prepares text for a single-quoted SQL literal in the statements above.
        /// </summary>
        private static string SqlText(object value)
        {
            // Convert.ToString turns null into an empty string, and each single quote is doubled,
            // so a'b becomes a''b. Parsed doubles bypass it and are concatenated directly.
            return Convert.ToString(value).Replace("'", "''");
        }
    }
}
