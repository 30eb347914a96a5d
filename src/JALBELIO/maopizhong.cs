/*
 * Reacts to a plate entry in textBox3. Once its length reaches Form1denglu.main.chehaozuishao,
 * shuruchehao unlocks the editing controls and, depending on whether maopi is "mz" or "pz",
 * queries the chengzhong table over OleDb for records matching that plate and copies their columns
 * into the form; shorter input instead clears and locks the form. Each query follows the same
 * pattern: choose a command text and argument list from the settings on Form1denglu.main, run it
 * only if a text was chosen, copy each returned row into controls, and handle errors locally. In
 * the mz branch, liushuihaol acts as shared state between steps, because the later lookups run
 * only while it is still empty. The cheche field steers the query choice and is emptied at the end
 * of every accepted entry.
 */
namespace JALBELIO
{
    public partial class maopizhong : ImeForm
    {
        /// <summary>
        /// Takes no arguments. Its input comes from textBox3, chehaoBox and the settings object
        /// Form1denglu.main, and its results are only changes to controls and to fields such as
        /// chaoxianzhong, xianzhixinxi, diaoyongdanjia, dayincishu, pzyichang and ycxinxi. Database
        /// errors are caught inside the method, in either empty catch blocks or ones that reset the
        /// form.
        /// </summary>
        public void shuruchehao()
        {
            // The length is turned into a string and parsed back to an int for the comparison, so
            // the test is on the raw character count of textBox3, untrimmed, spaces included.
            string text = this.textBox3.Text.Length.ToString();
            // Example: with chehaozuishao at 5, a five-character entry passes and runs the
            // lookups, while a four-character entry falls to the else branch at the end, which
            // blanks and locks the form.
            if (int.Parse(text) >= Form1denglu.main.chehaozuishao)
            {
                // qingchu runs once per accepted entry, before any control is unlocked or filled
                // below.
                this.qingchu();

                // comboBox1 gets a default only when both settings match these exact strings.
                if (Form1denglu.main.qiyonglingkou == "1" && Form1denglu.main.gongshikouzhong == "相乘")
                {
                    try
                    {
                        // A blank comboBox1 takes the first list item. With an empty Items list
                        // the index throws and the empty catch leaves the box blank.
                        if (this.comboBox1.Text.Trim().Length == 0)
                        {
                            this.comboBox1.Text = this.comboBox1.Items[0].ToString();
                        }
                    }
                    catch
                    {}
                }

                // textBox9 becomes editable only when yunxujinebianji is "1"; the database fill
                // below still writes into it either way.
                if (Form1denglu.main.yunxujinebianji == "1")
                {
                    this.textBox9.Enabled = true;
                    this.textBox9.ReadOnly = false;
                }
                else
                {
                    this.textBox9.Enabled = false;
                }

                // These controls are unlocked for every accepted plate, before either branch runs;
                // the reset handlers further down relock only some of them.
                this.textBox6.Enabled = true;
                this.textBox2.Enabled = true;
                this.textBox6.ReadOnly = false;
                this.textBox2.ReadOnly = false;
                this.textBox1.ReadOnly = false;
                this.textBox8.ReadOnly = false;
                this.textBox4.ReadOnly = false;
                this.button14.Enabled = true;
                this.textBox5.Enabled = true;
                this.comboBox1.Enabled = true;
                this.textBox5.ReadOnly = false;

                this.label21.BackColor = System.Drawing.Color.PaleGreen;
                this.label22.BackColor = System.Drawing.Color.PaleGreen;
                this.label23.BackColor = System.Drawing.Color.PaleGreen;
                // text2 joins the trimmed chehaoBox prefix with the untrimmed textBox3 text. The
                // chehao queries use text2.Trim(), so only spaces at the outer ends are removed.
                // The shangxian and newest-record lookups instead build their key with textBox3
                // trimmed on its own.
                string text2 = this.chehaoBox.Text.Trim() + this.textBox3.Text;
                this.button4.Enabled = true;
                this.button4.BackColor = System.Drawing.Color.PaleGreen;
                this.button6.BackColor = System.Drawing.Color.Transparent;
                // maopi chooses the branch: "mz" looks for rows with wancheng '2' and then '3',
                // and "pz" for rows with wancheng '0'. Any other value skips both branches, so
                // only the unlocking above takes effect.
                if (this.maopi.Equals("mz"))
                {
                    this.textBox8.Enabled = true;
                    // The shangxian lookup runs unless qiyongchaoxian is exactly "0". If no row
                    // matches, chaoxianzhong keeps the value it held before this call.
                    if (Form1denglu.main.qiyongchaoxian != "0")
                    {
                        System.Data.OleDb.OleDbConnection oleDbConnection = new System.Data.OleDb.OleDbConnection(Form1denglu.main.SQL);
                        try
                        {
                            string cmdText = "select shangxian from chaoxianxinxi where chehao= ?";
                            System.Data.OleDb.OleDbCommand oleDbCommand = new System.Data.OleDb.OleDbCommand(cmdText, oleDbConnection);
                            // OleDb placeholders are positional, so this single AddWithValue fills
                            // the one ? mark. The key is the prefix plus the trimmed textBox3
                            // text.
                            oleDbCommand.Parameters.AddWithValue("?", this.chehaoBox.Text.Trim() + this.textBox3.Text.Trim());
                            oleDbConnection.Open();
                            System.Data.OleDb.OleDbDataReader oleDbDataReader = oleDbCommand.ExecuteReader();
                            // With several matching rows, each overwrites chaoxianzhong, so the
                            // last row read wins.
                            while (oleDbDataReader.Read())
                            {
                                // Example: a stored shangxian of 30 becomes 30000 under "kg" and
                                // stays 30 under "吨". Any other kgdun value leaves chaoxianzhong
                                // unchanged.
                                if (Form1denglu.main.kgdun == "kg")
                                {
                                    this.chaoxianzhong = oleDbDataReader.GetDouble(0) * 1000.0;
                                }
                                else
                                {
                                    if (Form1denglu.main.kgdun == "吨")
                                    {
                                        this.chaoxianzhong = oleDbDataReader.GetDouble(0);
                                    }
                                }
                            }
                            oleDbDataReader.Close();
                            oleDbConnection.Close();
                        }
                        catch
                        {
                        }
                        finally
                        {
                            // This second Close covers the path where Open or ExecuteReader threw
                            // before the Close inside the try was reached.
                            oleDbConnection.Close();
                        }
                    }
                    // cmdText2 stays empty when no query applies, and the length check further
                    // down then skips the lookup.
                    string cmdText2 = "";
                    string[] cmdArgs2 = new string[0];
                    // When zidongyunxing is not "0" and cheche is empty, the record is looked up
                    // by zhenghao using the trimmed textBox3 value, but only if pizhs.Contains
                    // accepts that value; otherwise nothing is queried. When cheche holds text or
                    // zidongyunxing is "0", the lookup goes by chehao using text2.
                    if (Form1denglu.main.zidongyunxing != "0" && this.cheche.Length == 0)
                    {
                        if (Form1denglu.main.pizhs.Contains(this.textBox3.Text.Trim()))
                        {
                            // When beijingshezhi is "√", the query is also limited to rows whose
                            // riqi text contains today's date in yy-MM-dd form. The argument array
                            // then holds two values, in the same order as the two ? marks.
                            if (this.beijingshezhi.Equals("√"))
                            {
                                cmdText2 = "select liushuihao,pinming,danwei,pizhong,pizhongshijian,pizhongsibang,lingkoupinming,lingkou,zhongliang,shijikouliang,shizhong,danjia,bei1,feiyong2,bei2,guige,feiyong,erpdouble,yuanfa,zidingliushui,pizhongyichang,yichangxinxi from chengzhong where riqi like ? and zhenghao =? and wancheng='2'";
                                // The % on both sides lets LIKE find the date anywhere inside
                                // riqi, so text before or after it does not stop the match.
                                cmdArgs2 = new string[] { "%" + System.DateTime.Now.ToString("yy-MM-dd") + "%", this.textBox3.Text.Trim() };
                            }
                            else
                            {
                                cmdText2 = "select liushuihao,pinming,danwei,pizhong,pizhongshijian,pizhongsibang,lingkoupinming,lingkou,zhongliang,shijikouliang,shizhong,danjia,bei1,feiyong2,bei2,guige,feiyong,erpdouble,yuanfa,zidingliushui,pizhongyichang,yichangxinxi from chengzhong where zhenghao =? and wancheng='2'";
                                cmdArgs2 = new string[] { this.textBox3.Text.Trim() };
                            }
                        }
                    }
                    else
                    {
                        // The chehao path makes the same choice: the date-limited text with two
                        // arguments when beijingshezhi is "√", otherwise one argument. Columns are
                        // read by index below, so the select list must stay in step with every
                        // GetXxx call.
                        cmdText2 = (this.beijingshezhi.Equals("√") ? "select liushuihao,pinming,danwei,pizhong,pizhongshijian,pizhongsibang,lingkoupinming,lingkou,zhongliang,shijikouliang,shizhong,danjia,bei1,feiyong2,bei2,guige,feiyong,erpdouble,yuanfa,zidingliushui,pizhongyichang,yichangxinxi from chengzhong where riqi like ? and  chehao =? and wancheng='2'" : "select liushuihao,pinming,danwei,pizhong,pizhongshijian,pizhongsibang,lingkoupinming,lingkou,zhongliang,shijikouliang,shizhong,danjia,bei1,feiyong2,bei2,guige,feiyong,erpdouble,yuanfa,zidingliushui,pizhongyichang,yichangxinxi from chengzhong where chehao =? and wancheng='2'");
                        cmdArgs2 = (this.beijingshezhi.Equals("√") ? new string[] { "%" + System.DateTime.Now.ToString("yy-MM-dd") + "%", text2.Trim() } : new string[] { text2.Trim() });
                    }
                    if (cmdText2.Length > 0)
                    {
                        System.Data.OleDb.OleDbConnection oleDbConnection = new System.Data.OleDb.OleDbConnection(Form1denglu.main.SQL);
                        try
                        {
                            System.Data.OleDb.OleDbCommand oleDbCommand = new System.Data.OleDb.OleDbCommand(cmdText2, oleDbConnection);
                            // Parameters are added in array order, which matches the order of the
                            // ? marks in the chosen text.
                            foreach (string arg in cmdArgs2)
                            {
                                oleDbCommand.Parameters.AddWithValue("?", arg);
                            }
                            oleDbConnection.Open();
                            System.Data.OleDb.OleDbDataReader oleDbDataReader = oleDbCommand.ExecuteReader();
                            // Every matching row is copied in turn. With several open records, the
                            // last row read decides what the form shows.
                            while (oleDbDataReader.Read())
                            {
                                // Elapsed minutes are truncated toward zero, so a gap of 7 minutes
                                // 50 seconds gives 7. A negative value means the stored
                                // pizhongshijian is later than the current clock.
                                System.DateTime now = System.DateTime.Now;
                                System.DateTime dateTime = oleDbDataReader.GetDateTime(4);
                                System.TimeSpan timeSpan = now.Subtract(dateTime);
                                int num = (int)timeSpan.TotalMinutes;
                                // liushuihaol is set before the time checks. Even when the
                                // negative-gap break fires, it is therefore no longer empty, and
                                // the wancheng='3' and zidongjiyi lookups further down are
                                // skipped.
                                this.liushuihaol.Text = oleDbDataReader.GetString(0);
                                // A xianzhishijian of 0 turns off both time checks.
                                if (this.xianzhishijian != 0)
                                {
                                    // The message says the current date is earlier than the stored
                                    // one. break leaves the row loop, so the rest of this row's
                                    // fields are not copied.
                                    if (num < 0)
                                    {
                                        System.Windows.Forms.MessageBox.Show(string.Concat(new string[]
                                        {
                                            "上次过磅时间：",
                                            dateTime.ToString(),
                                            "！本次过磅时间",
                                            now.ToString(),
                                            "！  当前日期小于历史日期，不合逻辑！请不要随便更改系统日期！以免出现类似情况！"
                                        }), "［二次称重限制提示］");
                                        break;
                                    }
                                    // Example: with xianzhishijian at 10 and a gap of 7,
                                    // xianzhixinxi receives the warning text. At 10 or more it
                                    // keeps whatever it held, because nothing here clears it.
                                    if (num < this.xianzhishijian)
                                    {
                                        this.xianzhixinxi = "本车: 上次过磅时间：" + dateTime.ToString() + "！本次过磅时间" + now.ToString() +
                                                            "！  " + this.xianzhishijian + "分钟内不允许二次称重!";
                                    }
                                }
                                // comboBox2 is filled only while it is empty, so a product already
                                // in the box is kept.
                                if (this.comboBox2.Text.Trim().Length == 0)
                                {
                                    // With the list setting at "1", the Remove, Add and
                                    // SelectedIndex steps put the value at the end of Items
                                    // exactly once and select it, whether or not it was listed
                                    // before. Later combo boxes repeat this pattern. A blank value
                                    // goes to the plain Text assignment instead.
                                    if (Form1denglu.main.pinmingxiala == "1" && oleDbDataReader.GetString(1).Trim().Length > 0)
                                    {
                                        this.comboBox2.Items.Remove(oleDbDataReader.GetString(1));
                                        this.comboBox2.Items.Add(oleDbDataReader.GetString(1));
                                        this.comboBox2.SelectedIndex = this.comboBox2.Items.IndexOf(oleDbDataReader.GetString(1));
                                    }
                                    else
                                    {
                                        this.comboBox2.Text = oleDbDataReader.GetString(1);
                                    }
                                }
                                // Unlike comboBox2, comboBox3 is also skipped when the stored
                                // danwei is blank, so an empty column never overwrites it.
                                if (this.comboBox3.Text.Trim().Length == 0 && oleDbDataReader.GetString(2).Trim().Length > 0)
                                {
                                    if (Form1denglu.main.danweixiala == "1")
                                    {
                                        this.comboBox3.Items.Remove(oleDbDataReader.GetString(2));
                                        this.comboBox3.Items.Add(oleDbDataReader.GetString(2));
                                        this.comboBox3.SelectedIndex = this.comboBox3.Items.IndexOf(oleDbDataReader.GetString(2));
                                    }
                                    else
                                    {
                                        this.comboBox3.Text = oleDbDataReader.GetString(2);
                                    }
                                }
                                // pizhong is shown as stored under "kg" and divided by 1000 under
                                // "吨", so 12500 becomes 12.5. Any other kgdun value leaves
                                // textBox1 as it was.
                                if (Form1denglu.main.kgdun == "kg")
                                {
                                    this.textBox1.Text = oleDbDataReader.GetValue(3).ToString();
                                }
                                else
                                {
                                    if (Form1denglu.main.kgdun == "吨")
                                    {
                                        this.textBox1.Text = (oleDbDataReader.GetDouble(3) / 1000.0).ToString();
                                    }
                                }
                                this.textBox1.Text = this.textBox1.Text.Trim();
                                // GetString throws on a NULL column. That error jumps to the catch
                                // below, which blanks the form even though part of this row was
                                // already copied.
                                this.pizhongsibangl.Text = oleDbDataReader.GetString(5);
                                this.comboBox1.Text = oleDbDataReader.GetString(6);
                                // lingkou is stored as text and parsed with double.Parse. Under
                                // "吨" it is divided by 1000 only when gongshikouzhong is "相加", so
                                // 500 shows as 0.5; with any other formula it is shown unscaled,
                                // as under "kg".
                                if (Form1denglu.main.kgdun == "kg")
                                {
                                    this.textBox5.Text = double.Parse(oleDbDataReader.GetString(7)).ToString();
                                }
                                else
                                {
                                    if (Form1denglu.main.kgdun == "吨")
                                    {
                                        if (Form1denglu.main.gongshikouzhong == "相加")
                                        {
                                            this.textBox5.Text = (double.Parse(oleDbDataReader.GetString(7)) / 1000.0).ToString();
                                        }
                                        else
                                        {
                                            this.textBox5.Text = double.Parse(oleDbDataReader.GetString(7)).ToString();
                                        }
                                    }
                                }
                                // label38 and textBox4 read through GetValue().ToString(), so a
                                // NULL shows as empty text instead of throwing.
                                this.label38.Text = oleDbDataReader.GetValue(10).ToString();
                                this.textBox4.Text = oleDbDataReader.GetValue(11).ToString();

                                // diaoyongdanjia becomes false when a positive price was loaded,
                                // and true when textBox4 is empty, zero or negative. If the text
                                // cannot be parsed, the empty catch leaves the flag at its earlier
                                // value.
                                try
                                {
                                    if (this.textBox4.Text.Trim().Length > 0 && double.Parse(this.textBox4.Text.Trim()) > 0.0)
                                    {
                                        this.diaoyongdanjia = false;
                                    }
                                    else
                                    {
                                        this.diaoyongdanjia = true;
                                    }
                                }
                                catch {}

                                // bei1 uses the list pattern only for a non-blank value. A blank
                                // value still overwrites comboBox5 through the GetValue path.
                                if (Form1denglu.main.bei1xiala == "1" && oleDbDataReader.GetString(12).Trim().Length > 0)
                                {
                                    this.comboBox5.Items.Remove(oleDbDataReader.GetString(12));
                                    this.comboBox5.Items.Add(oleDbDataReader.GetString(12));
                                    this.comboBox5.SelectedIndex = this.comboBox5.Items.IndexOf(oleDbDataReader.GetString(12));
                                }
                                else
                                {
                                    this.comboBox5.Text = oleDbDataReader.GetValue(12).ToString();
                                }
                                this.label39.Text = oleDbDataReader.GetValue(13).ToString();
                                // With qiyongzhuanyonghao at "1", textBox7 is disabled and given a
                                // single space instead of the stored bei2.
                                if (Form1denglu.main.qiyongzhuanyonghao == "1")
                                {
                                    this.textBox7.Enabled = false;
                                    this.textBox7.Text = " ";
                                }
                                else
                                {
                                    this.textBox7.Text = oleDbDataReader.GetValue(14).ToString();
                                }
                                // guige follows the same rule as bei1.
                                if (Form1denglu.main.guigexiala == "1" && oleDbDataReader.GetString(15).Trim().Length > 0)
                                {
                                    this.comboBox4.Items.Remove(oleDbDataReader.GetString(15));
                                    this.comboBox4.Items.Add(oleDbDataReader.GetString(15));
                                    this.comboBox4.SelectedIndex = this.comboBox4.Items.IndexOf(oleDbDataReader.GetString(15));
                                }
                                else
                                {
                                    this.comboBox4.Text = oleDbDataReader.GetValue(15).ToString();
                                }
                                // textBox9 is filled whether or not yunxujinebianji made it
                                // editable.
                                this.textBox9.Text = oleDbDataReader.GetValue(16).ToString();
                                // GetDouble throws on a NULL erpdouble, which sends control to the
                                // catch that resets the form.
                                this.dayincishu = oleDbDataReader.GetDouble(17);
                                // yuanfa in column 18 follows the same kg and 吨 scaling as
                                // pizhong.
                                if (Form1denglu.main.kgdun == "kg")
                                {
                                    this.textBox6.Text = oleDbDataReader.GetDouble(18).ToString();
                                }
                                else
                                {
                                    if (Form1denglu.main.kgdun == "吨")
                                    {
                                        this.textBox6.Text = (oleDbDataReader.GetDouble(18) / 1000.0).ToString();
                                    }
                                }
                                // pzyichang and ycxinxi keep the text of columns 20 and 21 in
                                // fields and are not shown by this method; a NULL becomes an empty
                                // string.
                                this.zidingliushui.Text = oleDbDataReader.GetValue(19).ToString();
                                this.pzyichang = oleDbDataReader.GetValue(20).ToString();
                                this.ycxinxi = oleDbDataReader.GetValue(21).ToString();
                                // The time shown is the same DateTime used for the gap check,
                                // formatted with a 24-hour clock.
                                this.pizhongshijianl.Text = dateTime.ToString("yyyy-MM-dd HH:mm:ss");
                                this.checkBox2.Enabled = true;
                                // taoda on the main form receives a fixed string once a row is
                                // loaded; the pz branch writes a different string at the same
                                // point.
                                Form1denglu.main.taoda = "填上毛重";
                            }
                            // The reader and connection are closed before the picture calls. The
                            // Close in finally then does nothing further on the already closed
                            // connection.
                            oleDbDataReader.Close();
                            oleDbConnection.Close();
                            // Pictures are cleared and then loaded for the found liushuihao with
                            // "pi". When no row matched, the call receives whatever liushuihaol
                            // held, possibly empty.
                            Form1denglu.main.qingchutupian();
                            Form1denglu.main.chakantupian(this.liushuihaol.Text.Trim(), "pi");
                        }
                        catch
                        {
                            // Any exception from the query or from the row copy lands here. It
                            // zeroes chaoxianzhong, locks the selection controls, blanks the
                            // copied fields and sets label2 to maozhongname plus a fixed suffix.
                            // Execution then continues: because liushuihaol is blanked, the
                            // wancheng='3' lookup can still run, and the block further down
                            // enables the combo boxes and buttons again.
                            this.chaoxianzhong = 0.0;
                            this.button9.Enabled = false;
                            this.button10.Enabled = false;
                            this.button11.Enabled = false;
                            this.button12.Enabled = false;
                            this.comboBox2.Enabled = false;
                            this.comboBox3.Enabled = false;
                            this.comboBox4.Enabled = false;
                            this.comboBox5.Enabled = false;
                            this.label29.Text = "";
                            this.shangcipiliu = "";
                            this.shangcizidingliu = "";
                            this.comboBox2.Text = "";
                            this.comboBox3.Text = "";
                            this.checkBox2.Enabled = false;
                            this.comboBox2.Enabled = false;
                            this.comboBox3.Enabled = false;
                            this.textBox4.Enabled = false;
                            this.comboBox4.Enabled = false;
                            this.comboBox5.Enabled = false;
                            this.textBox7.Enabled = false;

                            this.textBox5.ReadOnly = true;
                            this.textBox7.ReadOnly = true;
                            this.textBox8.Text = "";
                            this.textBox1.Text = "";
                            this.label23.Text = "";
                            this.pizhongshijianl.Text = "";
                            this.maozhongshijianl.Text = "";
                            this.maozhongsibangl.Text = "";
                            this.pizhongsibangl.Text = "";
                            this.label25.Text = "";
                            this.button6.BackColor = System.Drawing.Color.Transparent;
                            // label2 is rebuilt from the main form's maozhongname on each failure,
                            // so a changed setting shows up here.
                            this.label2.Text = Form1denglu.main.maozhongname + "过磅单";
                            this.label31.Text = "";
                            this.label29.Text = "";
                            this.shangcipiliu = "";
                            this.shangcizidingliu = "";
                            this.comboBox4.Text = "";
                            this.liushuihaol.Text = "";
                            // textBox5 and label38 go back to "0" rather than blank, matching the
                            // values the fallback lookup sets.
                            this.textBox5.Text = "0";
                            this.label38.Text = "0";
                        }
                        finally
                        {
                            oleDbConnection.Close();
                        }
                    }
                    // The wancheng='3' lookup is a fallback for when the wancheng='2' query found
                    // nothing, was skipped because cmdText2 stayed empty, or failed and blanked
                    // liushuihaol.
                    if (this.liushuihaol.Text.Trim().Length == 0)
                    {
                        string cmdText3 = "";
                        string cmdArg3 = "";
                        // The same zhenghao-versus-chehao choice as before, without the date
                        // filter. pizhs decides whether the zhenghao query runs at all.
                        if (Form1denglu.main.zidongyunxing != "0" && this.cheche.Length == 0)
                        {
                            if (Form1denglu.main.pizhs.Contains(this.textBox3.Text.Trim()))
                            {
                                cmdText3 = "select danjia,danwei,pizhong,pizhongshijian,pizhongsibang,liushuihao,pinming,bei1,feiyong2,guige,bei2,zidingliushui from chengzhong where zhenghao = ? and wancheng='3'";
                                cmdArg3 = this.textBox3.Text.Trim();
                            }
                        }
                        else
                        {
                            cmdText3 = "select danjia,danwei,pizhong,pizhongshijian,pizhongsibang,liushuihao,pinming,bei1,feiyong2,guige,bei2,zidingliushui from chengzhong where chehao =? and wancheng='3'";
                            cmdArg3 = text2.Trim();
                        }
                        // An empty cmdText3 means the zhenghao path was chosen but the plate was
                        // not in pizhs, so nothing is queried.
                        if (cmdText3.Length > 0)
                        {
                            System.Data.OleDb.OleDbConnection oleDbConnection = new System.Data.OleDb.OleDbConnection(Form1denglu.main.SQL);
                            try
                            {
                                System.Data.OleDb.OleDbCommand oleDbCommand = new System.Data.OleDb.OleDbCommand(cmdText3, oleDbConnection);
                                // Only one ? mark, so one argument: the raw textBox3 value on the
                                // zhenghao path, or text2 on the chehao path.
                                oleDbCommand.Parameters.AddWithValue("?", cmdArg3);
                                oleDbConnection.Open();
                                System.Data.OleDb.OleDbDataReader oleDbDataReader = oleDbCommand.ExecuteReader();
                                while (oleDbDataReader.Read())
                                {
                                    // Each row starts by clearing comboBox4, comboBox5 and
                                    // textBox7 before refilling them from columns 9, 7 and 10.
                                    this.comboBox4.Text = "";
                                    this.comboBox5.Text = "";
                                    this.textBox7.Text = "";
                                    // The blank check reads column 1 with GetString, which throws
                                    // on NULL, while the assignments use GetValue().ToString(). A
                                    // NULL here ends the row in the empty catch with the row only
                                    // partly copied.
                                    if (Form1denglu.main.danweixiala == "1" && oleDbDataReader.GetString(1).Trim().Length > 0)
                                    {
                                        this.comboBox3.Items.Remove(oleDbDataReader.GetValue(1).ToString());
                                        this.comboBox3.Items.Add(oleDbDataReader.GetValue(1).ToString());
                                        this.comboBox3.SelectedIndex = this.comboBox3.Items.IndexOf(oleDbDataReader.GetValue(1).ToString());
                                    }
                                    else
                                    {
                                        this.comboBox3.Text = oleDbDataReader.GetValue(1).ToString();
                                    }
                                    if (Form1denglu.main.kgdun == "kg")
                                    {
                                        this.textBox1.Text = oleDbDataReader.GetValue(2).ToString();
                                    }
                                    else
                                    {
                                        if (Form1denglu.main.kgdun == "吨")
                                        {
                                            // Same scaling as in the first lookup: a stored
                                            // pizhong of 8000 shows as 8 under "吨".
                                            double num2 = oleDbDataReader.GetDouble(2) / 1000.0;
                                            this.textBox1.Text = num2.ToString();
                                        }
                                    }
                                    if (Form1denglu.main.qiyongshurupizhong == "1")
                                    {
                                        this.textBox1.Text = this.textBox1.Text;
                                    }
                                    // The time is read through ToString and Convert.ToDateTime, so
                                    // a text column holding a parsable date also works. An empty
                                    // or unparsable value throws into the empty catch.
                                    this.pizhongshijianl.Text = System.Convert.ToDateTime(oleDbDataReader.GetValue(3).ToString()).ToString("yyyy-MM-dd HH:mm:ss");
                                    this.pizhongsibangl.Text = oleDbDataReader.GetValue(4).ToString();
                                    // Setting liushuihaol here is what makes the zidongjiyi lookup
                                    // below skip.
                                    this.liushuihaol.Text = oleDbDataReader.GetValue(5).ToString();
                                    if (Form1denglu.main.pinmingxiala == "1" && oleDbDataReader.GetString(6).Trim().Length > 0)
                                    {
                                        this.comboBox2.Items.Remove(oleDbDataReader.GetValue(6).ToString());
                                        this.comboBox2.Items.Add(oleDbDataReader.GetValue(6).ToString());
                                        this.comboBox2.SelectedIndex = this.comboBox2.Items.IndexOf(oleDbDataReader.GetValue(6).ToString());
                                    }
                                    else
                                    {
                                        this.comboBox2.Text = oleDbDataReader.GetValue(6).ToString();
                                    }
                                    if (Form1denglu.main.bei1xiala == "1" && oleDbDataReader.GetString(7).Trim().Length > 0)
                                    {
                                        this.comboBox5.Items.Remove(oleDbDataReader.GetValue(7).ToString());
                                        this.comboBox5.Items.Add(oleDbDataReader.GetValue(7).ToString());
                                        this.comboBox5.SelectedIndex = this.comboBox5.Items.IndexOf(oleDbDataReader.GetValue(7).ToString());
                                    }
                                    else
                                    {
                                        this.comboBox5.Text = oleDbDataReader.GetValue(7).ToString();
                                    }
                                    // label39 takes feiyong2 as shown text, with no unit scaling.
                                    this.label39.Text = oleDbDataReader.GetValue(8).ToString();
                                    if (Form1denglu.main.guigexiala == "1" && oleDbDataReader.GetString(9).Trim().Length > 0)
                                    {
                                        this.comboBox4.Items.Remove(oleDbDataReader.GetString(9));
                                        this.comboBox4.Items.Add(oleDbDataReader.GetString(9));
                                        this.comboBox4.SelectedIndex = this.comboBox4.Items.IndexOf(oleDbDataReader.GetString(9));
                                    }
                                    else
                                    {
                                        this.comboBox4.Text = oleDbDataReader.GetString(9);
                                    }
                                    // With qiyongzhuanyonghao at "1", the stored bei2 is ignored
                                    // and textBox7 is locked with a single space.
                                    if (Form1denglu.main.qiyongzhuanyonghao == "1")
                                    {
                                        this.textBox7.Enabled = false;
                                        this.textBox7.Text = " ";
                                    }
                                    else
                                    {
                                        this.textBox7.Text = oleDbDataReader.GetValue(10).ToString();
                                    }
                                    // zidingliushui is read with GetValue, so a NULL becomes empty
                                    // text.
                                    this.zidingliushui.Text = oleDbDataReader.GetValue(11).ToString();
                                    // This select has no lingkou, shizhong, yuanfa or amount
                                    // columns, so textBox5, label38, textBox6 and textBox2 are set
                                    // to 0 explicitly.
                                    this.textBox5.Text = "0";
                                    this.label38.Text = "0";
                                    this.textBox6.Text = "0";
                                    this.textBox2.Text = "0";
                                    this.checkBox2.Enabled = true;
                                    // label44 mirrors the found liushuihao only on this fallback
                                    // path; the pz reset sets it to "0" instead.
                                    this.label44.Text = this.liushuihaol.Text;
                                    Form1denglu.main.taoda = "填上毛重";
                                }
                                oleDbDataReader.Close();
                                oleDbConnection.Close();
                                // The picture reload runs only when the query and row copy
                                // completed without an exception, because these lines sit inside
                                // the try.
                                Form1denglu.main.qingchutupian();
                                Form1denglu.main.chakantupian(this.liushuihaol.Text.Trim(), "pi");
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
                    // The zidongjiyi lookup runs only when both earlier queries left liushuihaol
                    // empty. It takes the single newest row for the plate by maozhongshijian, with
                    // no wancheng filter, and copies its values as defaults.
                    if (Form1denglu.main.zidongjiyi == "1" && this.liushuihaol.Text.Trim().Length == 0)
                    {
                        System.Data.OleDb.OleDbConnection oleDbConnection = new System.Data.OleDb.OleDbConnection(Form1denglu.main.SQL);
                        try
                        {
                            // top 1 with order by maozhongshijian desc returns at most one row, so
                            // the loop below runs at most once.
                            string cmdText4 = "select top 1 maozhong,maozhongshijian,danjia,danwei,guige,bei1,bei2,pinming,liushuihao,zidingliushui from chengzhong where chehao= ? order by maozhongshijian desc  ";
                            System.Data.OleDb.OleDbCommand oleDbCommand = new System.Data.OleDb.OleDbCommand(cmdText4, oleDbConnection);
                            oleDbCommand.Parameters.AddWithValue("?", this.chehaoBox.Text.Trim() + this.textBox3.Text.Trim());
                            oleDbConnection.Open();
                            System.Data.OleDb.OleDbDataReader oleDbDataReader = oleDbCommand.ExecuteReader();
                            while (oleDbDataReader.Read())
                            {
                                // label29 shows the earlier maozhong with its unit: 25000 shows as
                                // "25000kg", or as "25吨" under "吨".
                                if (Form1denglu.main.kgdun == "kg")
                                {
                                    this.label29.Text = oleDbDataReader.GetDouble(0).ToString() + "kg";
                                }
                                else
                                {
                                    if (Form1denglu.main.kgdun == "吨")
                                    {
                                        this.label29.Text = (oleDbDataReader.GetDouble(0) / 1000.0).ToString() + "吨";
                                    }
                                }
                                System.DateTime dateTime2 = oleDbDataReader.GetDateTime(1);
                                this.label31.Text = dateTime2.ToString("yyyy-MM-dd HH:mm:ss");
                                // textBox4 gets the earlier danjia as a default. Unlike the
                                // open-record lookups, diaoyongdanjia is not updated here.
                                this.textBox4.Text = oleDbDataReader.GetValue(2).ToString();
                                if (Form1denglu.main.danweixiala == "1" && oleDbDataReader.GetString(3).Trim().Length > 0)
                                {
                                    this.comboBox3.Items.Remove(oleDbDataReader.GetString(3));
                                    this.comboBox3.Items.Add(oleDbDataReader.GetString(3));
                                    this.comboBox3.SelectedIndex = this.comboBox3.Items.IndexOf(oleDbDataReader.GetString(3));
                                }
                                else
                                {
                                    this.comboBox3.Text = oleDbDataReader.GetString(3);
                                }
                                if (Form1denglu.main.guigexiala == "1" && oleDbDataReader.GetString(4).Trim().Length > 0)
                                {
                                    this.comboBox4.Items.Remove(oleDbDataReader.GetString(4));
                                    this.comboBox4.Items.Add(oleDbDataReader.GetString(4));
                                    this.comboBox4.SelectedIndex = this.comboBox4.Items.IndexOf(oleDbDataReader.GetString(4));
                                }
                                else
                                {
                                    this.comboBox4.Text = oleDbDataReader.GetString(4);
                                }
                                if (Form1denglu.main.bei1xiala == "1" && oleDbDataReader.GetString(5).Trim().Length > 0)
                                {
                                    this.comboBox5.Items.Remove(oleDbDataReader.GetString(5));
                                    this.comboBox5.Items.Add(oleDbDataReader.GetString(5));
                                    this.comboBox5.SelectedIndex = this.comboBox5.Items.IndexOf(oleDbDataReader.GetString(5));
                                }
                                else
                                {
                                    this.comboBox5.Text = oleDbDataReader.GetString(5);
                                }
                                if (Form1denglu.main.qiyongzhuanyonghao == "1")
                                {
                                    this.textBox7.Enabled = false;
                                    this.textBox7.Text = " ";
                                }
                                else
                                {
                                    // textBox7 reads column 6 with GetString, so a NULL bei2
                                    // throws into the empty catch and leaves pinming, shangcipiliu
                                    // and shangcizidingliu unfilled.
                                    this.textBox7.Text = oleDbDataReader.GetString(6);
                                }
                                if (Form1denglu.main.pinmingxiala == "1" && oleDbDataReader.GetString(7).Trim().Length > 0)
                                {
                                    this.comboBox2.Items.Remove(oleDbDataReader.GetString(7));
                                    this.comboBox2.Items.Add(oleDbDataReader.GetString(7));
                                    this.comboBox2.SelectedIndex = this.comboBox2.Items.IndexOf(oleDbDataReader.GetString(7));
                                }
                                else
                                {
                                    this.comboBox2.Text = oleDbDataReader.GetString(7);
                                }
                                // shangcipiliu and shangcizidingliu keep the earlier record's
                                // liushuihao and zidingliushui. They are the only trace of which
                                // record was used, since liushuihaol stays empty.
                                this.shangcipiliu = oleDbDataReader.GetString(8);
                                this.shangcizidingliu = oleDbDataReader.GetString(9);
                            }
                            oleDbDataReader.Close();
                            oleDbConnection.Close();
                        }
                        catch
                        {
                        }
                        finally
                        {
                            oleDbConnection.Close();
                        }
                    }
                    // Whatever the lookups found, and even after the reset catch, the mz branch
                    // ends by unlocking the selection controls and buttons.
                    try
                    {
                        this.comboBox3.Enabled = true;
                        this.comboBox2.Enabled = true;
                        this.comboBox5.Enabled = true;
                        this.textBox7.Enabled = true;
                        this.comboBox4.Enabled = true;
                        this.textBox7.ReadOnly = false;
                        if (Form1denglu.main.xiugaidanjia == "1")
                        {
                            this.textBox4.Enabled = true;
                            this.textBox4.ReadOnly = false;
                        }
                        else
                        {
                            this.textBox4.Enabled = false;
                        }
                        if (Form1denglu.main.canshu == "1")
                        {
                            this.textBox4.Enabled = true;
                            this.textBox4.ReadOnly = false;
                        }
                        else
                        {
                            this.textBox4.Enabled = false;
                        }
                        this.textBox1.Enabled = true;
                        this.textBox8.Enabled = true;
                        this.button9.Enabled = true;
                        this.button10.Enabled = true;
                        this.button11.Enabled = true;
                        this.button12.Enabled = true;
                        this.comboBox2.Enabled = true;
                        this.comboBox3.Enabled = true;
                        this.comboBox4.Enabled = true;
                        this.comboBox5.Enabled = true;
                        // textBox7 was enabled just above. With qiyongzhuanyonghao at "1" it is
                        // disabled again and the single space is put back.
                        if (Form1denglu.main.qiyongzhuanyonghao == "1")
                        {
                            this.textBox7.Enabled = false;
                            this.textBox7.Text = " ";
                        }
                        // chexingjiance runs last, after all fields are filled. An exception from
                        // it or from the lines above is swallowed by the empty catch.
                        this.chexingjiance();
                    }
                    catch
                    {}
                }
                else
                {
                    if (this.maopi.Equals("pz"))
                    {
                        // The whole pz branch runs inside this try. The inner queries have their
                        // own handlers, so the outer catch mainly meets errors from the control
                        // updates or from chexingjiance.
                        try
                        {
                            this.textBox8.Enabled = true;
                            // The newest-record lookup runs when quedingtishiR is "1", or when
                            // zidongjiyi is "1" and no liushuihao is shown. Unlike in the mz
                            // branch, it runs before the open-record query, so that query can
                            // overwrite the fields it fills.
                            if (Form1denglu.main.quedingtishiR == "1" || (Form1denglu.main.zidongjiyi == "1" && this.liushuihaol.Text.Trim().Length == 0))
                            {
                                System.Data.OleDb.OleDbConnection oleDbConnection = new System.Data.OleDb.OleDbConnection(Form1denglu.main.SQL);
                                try
                                {
                                    // Rows with wancheng '4' or '0' are excluded, and top 1 with
                                    // the descending pizhongshijian order keeps only the newest.
                                    string cmdText5 = "select top 1 pizhong,pizhongshijian,danjia,danwei,guige,bei1,bei2,pinming,liushuihao,zidingliushui  from chengzhong where chehao= ? and wancheng <> '4' and wancheng <> '0' order by pizhongshijian desc  ";
                                    System.Data.OleDb.OleDbCommand oleDbCommand = new System.Data.OleDb.OleDbCommand(cmdText5, oleDbConnection);
                                    oleDbCommand.Parameters.AddWithValue("?", this.chehaoBox.Text.Trim() + this.textBox3.Text.Trim());
                                    oleDbConnection.Open();
                                    System.Data.OleDb.OleDbDataReader oleDbDataReader = oleDbCommand.ExecuteReader();
                                    while (oleDbDataReader.Read())
                                    {
                                        // label29 shows the earlier pizhong with its unit, scaled
                                        // by 1000 under "吨" as in the mz branch.
                                        if (Form1denglu.main.kgdun == "kg")
                                        {
                                            this.label29.Text = oleDbDataReader.GetDouble(0).ToString() + "kg";
                                        }
                                        else
                                        {
                                            if (Form1denglu.main.kgdun == "吨")
                                            {
                                                this.label29.Text = (oleDbDataReader.GetDouble(0) / 1000.0).ToString() + "吨";
                                            }
                                        }
                                        System.DateTime dateTime3 = oleDbDataReader.GetDateTime(1);
                                        this.label31.Text = dateTime3.ToString("yyyy-MM-dd HH:mm:ss");
                                        // textBox4 takes danjia through GetValue, so a NULL price
                                        // shows as empty text instead of throwing.
                                        this.textBox4.Text = oleDbDataReader.GetValue(2).ToString();
                                        if (Form1denglu.main.danweixiala == "1" && oleDbDataReader.GetString(3).Trim().Length > 0)
                                        {
                                            this.comboBox3.Items.Remove(oleDbDataReader.GetString(3));
                                            this.comboBox3.Items.Add(oleDbDataReader.GetString(3));
                                            this.comboBox3.SelectedIndex = this.comboBox3.Items.IndexOf(oleDbDataReader.GetString(3));
                                        }
                                        else
                                        {
                                            this.comboBox3.Text = oleDbDataReader.GetString(3);
                                        }
                                        if (Form1denglu.main.guigexiala == "1" && oleDbDataReader.GetString(4).Trim().Length > 0)
                                        {
                                            this.comboBox4.Items.Remove(oleDbDataReader.GetString(4));
                                            this.comboBox4.Items.Add(oleDbDataReader.GetString(4));
                                            this.comboBox4.SelectedIndex = this.comboBox4.Items.IndexOf(oleDbDataReader.GetString(4));
                                        }
                                        else
                                        {
                                            this.comboBox4.Text = oleDbDataReader.GetString(4);
                                        }
                                        if (Form1denglu.main.bei1xiala == "1" && oleDbDataReader.GetString(5).Trim().Length > 0)
                                        {
                                            this.comboBox5.Items.Remove(oleDbDataReader.GetString(5));
                                            this.comboBox5.Items.Add(oleDbDataReader.GetString(5));
                                            this.comboBox5.SelectedIndex = this.comboBox5.Items.IndexOf(oleDbDataReader.GetString(5));
                                        }
                                        else
                                        {
                                            this.comboBox5.Text = oleDbDataReader.GetString(5);
                                        }
                                        // With qiyongzhuanyonghao at "1", bei2 is skipped and
                                        // textBox7 is locked with a single space.
                                        if (Form1denglu.main.qiyongzhuanyonghao == "1")
                                        {
                                            this.textBox7.Enabled = false;
                                            this.textBox7.Text = " ";
                                        }
                                        else
                                        {
                                            this.textBox7.Text = oleDbDataReader.GetString(6);
                                        }
                                        if (Form1denglu.main.pinmingxiala == "1" && oleDbDataReader.GetString(7).Trim().Length > 0)
                                        {
                                            this.comboBox2.Items.Remove(oleDbDataReader.GetString(7));
                                            this.comboBox2.Items.Add(oleDbDataReader.GetString(7));
                                            this.comboBox2.SelectedIndex = this.comboBox2.Items.IndexOf(oleDbDataReader.GetString(7));
                                        }
                                        else
                                        {
                                            this.comboBox2.Text = oleDbDataReader.GetString(7);
                                        }
                                        // GetString throws on a NULL liushuihao or zidingliushui.
                                        // The empty catch then leaves the other copied defaults in
                                        // place.
                                        this.shangcipiliu = oleDbDataReader.GetString(8);
                                        this.shangcizidingliu = oleDbDataReader.GetString(9);

                                        // When this lookup ran only because quedingtishiR is "1"
                                        // while zidongjiyi is "0", the copied defaults are cleared
                                        // again. label29, label31 and the two shangci fields keep
                                        // their values.
                                        if (Form1denglu.main.zidongjiyi == "0")
                                        {
                                            this.textBox4.Text = "";
                                            this.comboBox2.Text = "";
                                            this.comboBox3.Text = "";
                                            this.comboBox4.Text = "";
                                            this.comboBox5.Text = "";
                                            this.textBox7.Text = "";
                                        }
                                    }
                                    oleDbDataReader.Close();
                                    oleDbConnection.Close();
                                }
                                catch
                                {
                                }
                                finally
                                {
                                    oleDbConnection.Close();
                                }
                            }
                            string cmdText6 = "";
                            string[] cmdArgs6 = new string[0];
                            // Here the open records are wancheng='0' rows, and the zhenghao path
                            // checks maozhs instead of pizhs.
                            if (Form1denglu.main.zidongyunxing != "0" && this.cheche.Length == 0)
                            {
                                if (Form1denglu.main.maozhs.Contains(this.textBox3.Text.Trim()))
                                {
                                    // The date filter and argument order follow the same rule as
                                    // in the mz branch.
                                    if (this.beijingshezhi.Equals("√"))
                                    {
                                        cmdText6 = "select liushuihao,pinming,danwei,maozhong,maozhongshijian,maozhongsibang,lingkoupinming,lingkou,zhongliang,shijikouliang,shizhong,danjia,bei1,feiyong2,bei2,guige,feiyong,erpdouble,yuanfa,zidingliushui,pizhongyichang,yichangxinxi from chengzhong where riqi like ? and zhenghao = ? and wancheng='0' ";
                                        cmdArgs6 = new string[] { "%" + System.DateTime.Now.ToString("yy-MM-dd") + "%", this.textBox3.Text.Trim() };
                                    }
                                    else
                                    {
                                        cmdText6 = "select liushuihao,pinming,danwei,maozhong,maozhongshijian,maozhongsibang,lingkoupinming,lingkou,zhongliang,shijikouliang,shizhong,danjia,bei1,feiyong2,bei2,guige,feiyong,erpdouble,yuanfa,zidingliushui,pizhongyichang,yichangxinxi from chengzhong where zhenghao = ? and wancheng='0' ";
                                        cmdArgs6 = new string[] { this.textBox3.Text.Trim() };
                                    }
                                }
                            }
                            else
                            {
                                // Chehao path with text2, with or without the date filter
                                // depending on beijingshezhi.
                                cmdText6 = (this.beijingshezhi.Equals("√") ? "select liushuihao,pinming,danwei,maozhong,maozhongshijian,maozhongsibang,lingkoupinming,lingkou,zhongliang,shijikouliang,shizhong,danjia,bei1,feiyong2,bei2,guige,feiyong,erpdouble,yuanfa,zidingliushui,pizhongyichang,yichangxinxi from chengzhong where riqi like ? and  chehao = ? and wancheng='0' " : "select liushuihao,pinming,danwei,maozhong,maozhongshijian,maozhongsibang,lingkoupinming,lingkou,zhongliang,shijikouliang,shizhong,danjia,bei1,feiyong2,bei2,guige,feiyong,erpdouble,yuanfa,zidingliushui,pizhongyichang,yichangxinxi from chengzhong where chehao = ? and wancheng='0' ");
                                cmdArgs6 = (this.beijingshezhi.Equals("√") ? new string[] { "%" + System.DateTime.Now.ToString("yy-MM-dd") + "%", text2.Trim() } : new string[] { text2.Trim() });
                            }
                            if (cmdText6.Length > 0)
                            {
                                System.Data.OleDb.OleDbConnection oleDbConnection = new System.Data.OleDb.OleDbConnection(Form1denglu.main.SQL);
                                try
                                {
                                    System.Data.OleDb.OleDbCommand oleDbCommand = new System.Data.OleDb.OleDbCommand(cmdText6, oleDbConnection);
                                    // Arguments are added in the same order as the ? marks: date
                                    // pattern first when present, then the key.
                                    foreach (string arg in cmdArgs6)
                                    {
                                        oleDbCommand.Parameters.AddWithValue("?", arg);
                                    }
                                    oleDbConnection.Open();
                                    System.Data.OleDb.OleDbDataReader oleDbDataReader = oleDbCommand.ExecuteReader();
                                    while (oleDbDataReader.Read())
                                    {
                                        // The gap is measured from maozhongshijian in column 4,
                                        // truncated to whole minutes as in the mz branch.
                                        System.DateTime now2 = System.DateTime.Now;
                                        System.DateTime dateTime4 = oleDbDataReader.GetDateTime(4);
                                        System.TimeSpan timeSpan2 = now2.Subtract(dateTime4);
                                        int num3 = (int)timeSpan2.TotalMinutes;
                                        if (this.xianzhishijian != 0)
                                        {
                                            if (num3 < 0)
                                            {
                                                System.Windows.Forms.MessageBox.Show(string.Concat(new string[]
                                                {
                                                    "上次过磅时间：",
                                                    dateTime4.ToString(),
                                                    "！本次过磅时间",
                                                    now2.ToString(),
                                                    "！  当前日期小于历史日期，不合逻辑！请不要随便更改系统日期！以免出现类似情况！"
                                                }), "［二次称重限制提示］");
                                                // Here break comes before liushuihaol is set, so
                                                // after a negative gap liushuihaol keeps its earlier
                                                // value and no field from this row is copied.
                                                break;
                                            }
                                            // Example: with xianzhishijian at 15 and a gap of 3,
                                            // xianzhixinxi receives the warning; a gap of 15 or
                                            // more leaves it untouched.
                                            if (num3 < this.xianzhishijian)
                                            {
                                                this.xianzhixinxi = "该车号:上次过磅时间：" + dateTime4.ToString() + "！本次过磅时间" + now2.ToString() + "！  " + this.xianzhishijian + "分钟内不允许二次称重!";
                                            }
                                        }

                                        // Every returned row overwrites the form, so with several
                                        // open records the last one read is what remains.
                                        this.liushuihaol.Text = oleDbDataReader.GetString(0);
                                        if (Form1denglu.main.pinmingxiala == "1" && oleDbDataReader.GetString(1).Trim().Length > 0)
                                        {
                                            this.comboBox2.Items.Remove(oleDbDataReader.GetString(1));
                                            this.comboBox2.Items.Add(oleDbDataReader.GetString(1));
                                            this.comboBox2.SelectedIndex = this.comboBox2.Items.IndexOf(oleDbDataReader.GetString(1));
                                        }
                                        else
                                        {
                                            this.comboBox2.Text = oleDbDataReader.GetString(1);
                                        }
                                        if (Form1denglu.main.danweixiala == "1" && oleDbDataReader.GetString(2).Trim().Length > 0)
                                        {
                                            this.comboBox3.Items.Remove(oleDbDataReader.GetString(2));
                                            this.comboBox3.Items.Add(oleDbDataReader.GetString(2));
                                            this.comboBox3.SelectedIndex = this.comboBox3.Items.IndexOf(oleDbDataReader.GetString(2));
                                        }
                                        else
                                        {
                                            this.comboBox3.Text = oleDbDataReader.GetString(2);
                                        }
                                        // maozhong fills textBox8, scaled like pizhong in the mz
                                        // branch: 30000 shows as 30 under "吨".
                                        if (Form1denglu.main.kgdun == "kg")
                                        {
                                            this.textBox8.Text = oleDbDataReader.GetDouble(3).ToString();
                                        }
                                        else
                                        {
                                            if (Form1denglu.main.kgdun == "吨")
                                            {
                                                double num4 = oleDbDataReader.GetDouble(3) / 1000.0;
                                                this.textBox8.Text = num4.ToString();
                                            }
                                        }
                                        this.maozhongsibangl.Text = oleDbDataReader.GetString(5);
                                        // The shown time reuses the DateTime already read for the
                                        // gap check.
                                        this.maozhongshijianl.Text = dateTime4.ToString("yyyy-MM-dd HH:mm:ss");
                                        this.comboBox1.Text = oleDbDataReader.GetString(6);
                                        // lingkou follows the same rule as in the mz branch:
                                        // divided by 1000 only for "吨" together with "相加".
                                        if (Form1denglu.main.kgdun == "kg")
                                        {
                                            this.textBox5.Text = double.Parse(oleDbDataReader.GetString(7)).ToString();
                                        }
                                        else
                                        {
                                            if (Form1denglu.main.kgdun == "吨")
                                            {
                                                if (Form1denglu.main.gongshikouzhong == "相加")
                                                {
                                                    this.textBox5.Text = (double.Parse(oleDbDataReader.GetString(7)) / 1000.0).ToString();
                                                }
                                                else
                                                {
                                                    this.textBox5.Text = double.Parse(oleDbDataReader.GetString(7)).ToString();
                                                }
                                            }
                                        }
                                        this.label38.Text = oleDbDataReader.GetValue(10).ToString();
                                        this.textBox4.Text = oleDbDataReader.GetValue(11).ToString();

                                        // diaoyongdanjia gets the same positive-price test as in
                                        // the mz branch; an unparsable price leaves it unchanged.
                                        try
                                        {
                                            if (this.textBox4.Text.Trim().Length > 0 && double.Parse(this.textBox4.Text.Trim()) > 0.0)
                                            {
                                                this.diaoyongdanjia = false;
                                            }
                                            else
                                            {
                                                this.diaoyongdanjia = true;
                                            }
                                        }
                                        catch {}

                                        if (Form1denglu.main.bei1xiala == "1" && oleDbDataReader.GetString(12).Trim().Length > 0)
                                        {
                                            this.comboBox5.Items.Remove(oleDbDataReader.GetString(12));
                                            this.comboBox5.Items.Add(oleDbDataReader.GetString(12));
                                            this.comboBox5.SelectedIndex = this.comboBox5.Items.IndexOf(oleDbDataReader.GetString(12));
                                        }
                                        else
                                        {
                                            this.comboBox5.Text = oleDbDataReader.GetValue(12).ToString();
                                        }
                                        this.label39.Text = oleDbDataReader.GetValue(13).ToString();
                                        // bei2 is copied here without the qiyongzhuanyonghao
                                        // check. The check after the query blanks textBox7 again
                                        // when that setting is "1".
                                        this.textBox7.Text = oleDbDataReader.GetValue(14).ToString();
                                        if (Form1denglu.main.guigexiala == "1" && oleDbDataReader.GetString(15).Trim().Length > 0)
                                        {
                                            this.comboBox4.Items.Remove(oleDbDataReader.GetString(15));
                                            this.comboBox4.Items.Add(oleDbDataReader.GetString(15));
                                            this.comboBox4.SelectedIndex = this.comboBox4.Items.IndexOf(oleDbDataReader.GetString(15));
                                        }
                                        else
                                        {
                                            this.comboBox4.Text = oleDbDataReader.GetValue(15).ToString();
                                        }
                                        this.textBox9.Text = oleDbDataReader.GetValue(16).ToString();
                                        // A NULL erpdouble makes GetDouble throw, which ends the
                                        // row in the empty catch below with the form partly
                                        // filled.
                                        this.dayincishu = oleDbDataReader.GetDouble(17);
                                        // yuanfa is scaled like the other weights; any unit other
                                        // than "kg" or "吨" leaves textBox6 as it was.
                                        if (Form1denglu.main.kgdun == "kg")
                                        {
                                            this.textBox6.Text = oleDbDataReader.GetDouble(18).ToString();
                                        }
                                        else if (Form1denglu.main.kgdun == "吨")
                                        {
                                            this.textBox6.Text = (oleDbDataReader.GetDouble(18) / 1000.0).ToString();
                                        }
                                        this.zidingliushui.Text = oleDbDataReader.GetValue(19).ToString();
                                        this.pzyichang = oleDbDataReader.GetValue(20).ToString();
                                        this.ycxinxi = oleDbDataReader.GetValue(21).ToString();
                                        this.textBox8.Enabled = true;
                                        this.checkBox2.Enabled = true;
                                        // taoda receives the pz branch's fixed string, marking
                                        // which side was loaded.
                                        Form1denglu.main.taoda = "填上皮重";
                                    }
                                    oleDbDataReader.Close();
                                    oleDbConnection.Close();
                                }
                                catch {}
                                finally
                                {
                                    oleDbConnection.Close();
                                }
                                // The picture calls sit outside the inner try, so they run even
                                // when the query failed. They use "mao" and whatever liushuihaol
                                // now holds, possibly empty or a value from before this call.
                                Form1denglu.main.qingchutupian();
                                Form1denglu.main.chakantupian(this.liushuihaol.Text.Trim(), "mao");
                            }
                            // These controls are unlocked whether or not any record was found.
                            this.comboBox3.Enabled = true;
                            this.comboBox2.Enabled = true;
                            this.comboBox5.Enabled = true;
                            this.textBox7.Enabled = true;
                            this.comboBox4.Enabled = true;
                            if (Form1denglu.main.xiugaidanjia == "1")
                            {
                                this.textBox4.Enabled = true;
                                this.textBox4.ReadOnly = false;
                            }
                            else
                            {
                                this.textBox4.Enabled = false;
                            }
                            if (Form1denglu.main.canshu == "1")
                            {
                                this.textBox4.Enabled = true;
                                this.textBox4.ReadOnly = false;
                            }
                            else
                            {
                                this.textBox4.Enabled = false;
                            }
                            // textBox7 becomes editable here. With qiyongzhuanyonghao at "1", the
                            // check below disables it again and restores the single space.
                            this.textBox7.ReadOnly = false;
                            this.button9.Enabled = true;
                            this.button10.Enabled = true;
                            this.button11.Enabled = true;
                            this.button12.Enabled = true;
                            this.textBox1.Enabled = true;
                            this.textBox8.Enabled = true;
                            this.comboBox2.Enabled = true;
                            this.comboBox3.Enabled = true;
                            this.comboBox4.Enabled = true;
                            this.comboBox5.Enabled = true;
                            if (Form1denglu.main.qiyongzhuanyonghao == "1")
                            {
                                this.textBox7.Enabled = false;
                                this.textBox7.Text = " ";
                            }
                            // chexingjiance runs last. An exception from it reaches the outer
                            // catch, which relocks and blanks the form.
                            this.chexingjiance();
                        }
                        catch
                        {
                            // Reached only for errors outside the inner handlers. It relocks and
                            // blanks the form and sets label2 to pizhongname plus a fixed suffix.
                            // Unlike the mz reset, it also locks comboBox1 and textBox5, sets
                            // label44 to "0", and leaves liushuihaol as it was.
                            this.chaoxianzhong = 0.0;
                            this.button9.Enabled = false;
                            this.button10.Enabled = false;
                            this.button11.Enabled = false;
                            this.button12.Enabled = false;
                            this.comboBox2.Enabled = false;
                            this.comboBox3.Enabled = false;
                            this.comboBox4.Enabled = false;
                            this.comboBox5.Enabled = false;
                            this.label44.Text = "0";
                            this.checkBox2.Enabled = false;
                            this.comboBox2.Enabled = false;
                            this.comboBox3.Enabled = false;
                            this.textBox4.Enabled = false;
                            this.comboBox4.Enabled = false;
                            this.comboBox5.Enabled = false;
                            this.textBox7.Enabled = false;
                            this.textBox7.Text = "";

                            this.comboBox1.Enabled = false;
                            this.textBox5.Enabled = false;
                            this.comboBox4.Text = "";
                            this.comboBox2.Text = "";
                            this.comboBox3.Text = "";
                            this.textBox8.Text = "";
                            this.textBox1.Text = "";
                            this.label23.Text = "";
                            this.pizhongshijianl.Text = "";
                            this.label2.Text = Form1denglu.main.pizhongname + "过磅单";
                            this.maozhongshijianl.Text = "";
                            this.maozhongsibangl.Text = "";
                            this.pizhongsibangl.Text = "";
                            this.label25.Text = "";
                            this.button6.BackColor = System.Drawing.Color.Transparent;
                            this.label31.Text = "";
                            this.label29.Text = "";
                            this.shangcipiliu = "";
                            this.shangcizidingliu = "";

                            this.comboBox1.Text = "";
                            this.textBox5.Text = "";
                            this.label38.Text = "";
                        }
                    }
                }
                // cheche is emptied after either branch, so a value placed in it steers only the
                // query choice of the next accepted entry.
                this.cheche = "";
            }
            else
            {
                // Too short an entry resets the form. Weight and amount fields go to "0" or blank,
                // the buttons and selection controls are locked, and every field a lookup may have
                // filled, including liushuihaol, zidingliushui and the shangci fields, is emptied.
                this.comboBox4.Text = "";
                this.label44.Text = "0";
                this.checkBox2.Enabled = false;
                // chaoxianzhong is zeroed, so a limit loaded for an earlier plate is no longer
                // held.
                this.chaoxianzhong = 0.0;
                this.textBox4.ReadOnly = true;
                this.textBox5.ReadOnly = true;
                this.textBox7.ReadOnly = true;
                this.textBox5.Enabled = false;
                this.comboBox1.Enabled = false;
                this.textBox5.ReadOnly = false;
                this.button4.BackColor = System.Drawing.Color.Transparent;
                this.button5.BackColor = System.Drawing.Color.Transparent;
                // button4, button5 and button6 are locked here; only button4 is unlocked again by
                // an accepted entry at the top of this method.
                this.button4.Enabled = false;
                this.button5.Enabled = false;
                this.button6.Enabled = false;
                this.textBox1.Text = "0";
                this.textBox1.Enabled = false;
                this.textBox8.Enabled = false;
                this.button9.Enabled = false;
                this.button10.Enabled = false;
                this.button11.Enabled = false;
                this.button12.Enabled = false;
                this.comboBox2.Enabled = false;
                this.comboBox3.Enabled = false;
                this.comboBox4.Enabled = false;
                this.comboBox5.Enabled = false;
                this.textBox7.Text = "";
                this.comboBox2.Text = "";
                this.comboBox3.Text = "";
                this.textBox8.Text = "";
                this.textBox1.Text = "";
                this.label23.Text = "";
                this.textBox9.Text = "0";
                this.maozhongsibangl.Text = "";
                this.pizhongsibangl.Text = "";
                this.pizhongshijianl.Text = "";
                this.maozhongshijianl.Text = "";
                // Clearing liushuihaol means the next accepted entry in the mz branch reaches the
                // fallback lookups unless the wancheng='2' query finds a row.
                this.liushuihaol.Text = "";
                this.zidingliushui.Text = "";
                this.label25.Text = "";
                this.label31.Text = "";
                this.label29.Text = "";
                this.shangcipiliu = "";
                this.shangcizidingliu = "";

                this.comboBox1.Text = "";
                this.comboBox1.Enabled = false;
                this.textBox5.Text = "0";
                this.label38.Text = "0";
                // Pictures are cleared here only when shipin is "1", whereas the lookups above
                // clear them without checking that setting.
                if (Form1denglu.main.shipin == "1")
                {
                    Form1denglu.main.qingchutupian();
                }
            }
        }
    }
}
