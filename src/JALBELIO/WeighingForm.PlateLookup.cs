/*
 * Looks up the plate being typed on the weighing form in the chengzhong table and fills the form
 * from what it finds. If the entry is too short, it clears and locks the form instead. shuruchehao
 * first checks the length of textBox3 against chehaozuishao, then calls qingchu, then follows
 * maopi. For "mz" it loads an open record with wancheng '2', falls back to one with wancheng '3',
 * and can recall the newest record for the plate. For "pz" it can recall history first and then
 * loads a record with wancheng '0'. Settings are read from the shared Form1denglu.main object, and
 * every query opens and closes its own OleDbConnection. Columns are read by position, so each
 * select list and the GetXxx indices after it must change together.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.IO.Ports;
using System.Data.OleDb;
using System.Management;

namespace JALBELIO
{
    public partial class WeighingForm : ImeForm
    {
        /// <summary>
        /// Does the whole lookup in one pass. It chooses a query from the settings, copies the
        /// columns of each matching row into controls, then sets which controls are enabled. Many
        /// failures are absorbed by empty catch blocks. Some catch blocks instead blank the
        /// recalled fields and disable controls, and the enabling code that follows then runs as
        /// normal.
        /// </summary>
        public void shuruchehao()
        {
            // The length is turned into a string and parsed back, which gives the same number as
            // textBox3.Text.Length. An empty box gives 0.
            string list = textBox3.Text.Length.ToString();
            int zishu = int.Parse(list);
            string cheshibiedaima;
            // Example: with chehaozuishao at 5, typing the fifth character runs the lookups. Any
            // shorter entry, including an empty one, goes to the else branch at the end, which
            // clears and disables the form.
            if (zishu >= Form1denglu.main.chehaozuishao)
            {


                // qingchu runs before any query. Every later check of SerialNoLabel or comboBox
                // text therefore sees whatever state qingchu leaves, not the values from the
                // previous plate.
                qingchu();


                // comboBox1 gets a default only when qiyonglingkou is "1" and gongshikouzhong is
                // "相乘", and only if it is still blank.
                if (Form1denglu.main.qiyonglingkou == "1" && Form1denglu.main.gongshikouzhong == "相乘")
                {
                    // Items[0] throws when comboBox1 has no items. The empty catch absorbs that
                    // and leaves comboBox1 blank, so the lookup continues.
                    try
                    {
                        if (comboBox1.Text.Trim().Length == 0)
                        {
                            comboBox1.Text = comboBox1.Items[0].ToString();
                        }
                    }
                    catch { }
                }

                // ReadOnly and Enabled are separate properties. These boxes only lose ReadOnly
                // here; most are switched to Enabled in the enabling block at the end of each
                // maopi branch.
                textBox6.ReadOnly = false;
                textBox7.ReadOnly = false;
                textBox1.ReadOnly = false;
                textBox8.ReadOnly = false;
                textBox4.ReadOnly = false;
                textBox12.ReadOnly = false;
                textBox11.ReadOnly = false;
                textBox9.ReadOnly = false;
                textBox5.ReadOnly = false;

                textBox6.Enabled = true;
                textBox7.Enabled = true;
                textBox5.Enabled = true;
                comboBox1.Enabled = true;

                // The three labels and button4 are coloured PaleGreen as soon as the entry is long
                // enough, before any query has run. They stay that colour even if no record is
                // found.
                label21.BackColor = Color.PaleGreen;
                label22.BackColor = Color.PaleGreen;
                label23.BackColor = Color.PaleGreen;

                // This is the key for every chehao query: the trimmed chehaoBox text followed by
                // the raw textBox3 text. Later uses call Trim on the combined string, which
                // removes only its outer whitespace.
                cheshibiedaima = chehaoBox.Text.Trim() + textBox3.Text;

                button4.Enabled = true;
                button4.BackColor = Color.PaleGreen;
                button6.BackColor = Color.Transparent;
                // maopi selects the flow. "mz" reads rows with wancheng '2' and then '3'. "pz"
                // reads rows with wancheng '0'. Any other value runs neither branch, so only the
                // unlocking above and the cheche reset at the end take effect.
                if (maopi.Equals("mz"))
                {
                    textBox8.Enabled = true;
                    // A qiyongchaoxian value of "0" skips this lookup, so chaoxianzhong keeps
                    // whatever value it already had.
                    if (Form1denglu.main.qiyongchaoxian != "0")
                    {
                        OleDbConnection sqlCon = new OleDbConnection(Form1denglu.main.SQL);
                        try
                        {
                            // The full plate (chehaoBox plus the trimmed textBox3) is passed
                            // through the single positional OleDb parameter, so the value is never
                            // concatenated into the SQL.
                            string findStr = "select shangxian from chaoxianxinxi where chehao= ?";
                            OleDbCommand sqlSearch = new OleDbCommand(findStr, sqlCon);
                            sqlSearch.Parameters.AddWithValue("?", chehaoBox.Text.Trim() + textBox3.Text.Trim());
                            sqlCon.Open();
                            OleDbDataReader sqlRead = sqlSearch.ExecuteReader();
                            // Every matching row overwrites chaoxianzhong, so with duplicate
                            // plates the last row read wins. In "kg" mode the value is multiplied
                            // by 1000; for example, shangxian 49 gives 49000. With no row, or a
                            // kgdun other than "kg" or "吨", the old value stays.
                            while (sqlRead.Read())
                            {
                                if (Form1denglu.main.kgdun == "kg")
                                {
                                    chaoxianzhong = sqlRead.GetDouble(0) * 1000;
                                }
                                else if (Form1denglu.main.kgdun == "吨")
                                {
                                    chaoxianzhong = sqlRead.GetDouble(0);
                                }
                            }
                            sqlRead.Close();
                            sqlCon.Close();
                        }
                        catch { }
                        finally
                        {
                            // Closing in finally also covers the path where Open or the read
                            // throws. Close on an OleDbConnection that is already closed does
                            // nothing, so the earlier Close does no harm.
                            sqlCon.Close();
                        }
                    }

                    try
                    {
                        string str = "";
                        string strcanshu = "";
                        // There are two key modes. When zidongyunxing is on and cheche is empty,
                        // the query matches zhenghao on the suffix alone, and only if pizhs
                        // contains that suffix. Otherwise the full plate is matched against
                        // chehao. If the suffix is not in pizhs, str stays empty and this lookup
                        // is skipped.
                        if (Form1denglu.main.zidongyunxing != "0" && cheche.Length == 0)
                        {
                            if (Form1denglu.main.pizhs.Contains(textBox3.Text.Trim()))
                            {
                                // With beijingshezhi set to "√", riqi must also contain today's
                                // date written as a two-digit year, month and day joined by
                                // hyphens, so only records dated today match. The date is built
                                // into the SQL text; only the plate goes through the parameter.
                                if (beijingshezhi.Equals("√"))
                                {
                                    str = "select liushuihao,pinming,danwei,pizhong,pizhongshijian,pizhongsibang,lingkoupinming,lingkou,zhongliang,shijikouliang,shizhong,danjia,bei1,feiyong2,bei2,guige,feiyong,erpdouble,zhefangxishu,fangliang,lingkou2,yuanfa,zidingliushui,pizhongyichang,yichangxinxi from chengzhong where riqi like '%" + System.DateTime.Now.ToString("yy-MM-dd") + "%' and zhenghao =? and wancheng='2'";
                                    strcanshu = textBox3.Text.Trim();
                                }
                                else
                                {
                                    str = "select liushuihao,pinming,danwei,pizhong,pizhongshijian,pizhongsibang,lingkoupinming,lingkou,zhongliang,shijikouliang,shizhong,danjia,bei1,feiyong2,bei2,guige,feiyong,erpdouble,zhefangxishu,fangliang,lingkou2,yuanfa,zidingliushui,pizhongyichang,yichangxinxi from chengzhong where zhenghao =? and wancheng='2'";
                                    strcanshu = textBox3.Text.Trim();
                                }
                            }
                        }
                        else
                        {
                            if (beijingshezhi.Equals("√"))
                            {
                                str = "select liushuihao,pinming,danwei,pizhong,pizhongshijian,pizhongsibang,lingkoupinming,lingkou,zhongliang,shijikouliang,shizhong,danjia,bei1,feiyong2,bei2,guige,feiyong,erpdouble,zhefangxishu,fangliang,lingkou2,yuanfa,zidingliushui,pizhongyichang,yichangxinxi from chengzhong where riqi like '%" + System.DateTime.Now.ToString("yy-MM-dd") + "%' and chehao =? and wancheng='2'";
                                strcanshu = cheshibiedaima.Trim();
                            }
                            else
                            {
                                str = "select liushuihao,pinming,danwei,pizhong,pizhongshijian,pizhongsibang,lingkoupinming,lingkou,zhongliang,shijikouliang,shizhong,danjia,bei1,feiyong2,bei2,guige,feiyong,erpdouble,zhefangxishu,fangliang,lingkou2,yuanfa,zidingliushui,pizhongyichang,yichangxinxi from chengzhong where chehao =? and wancheng='2'";
                                strcanshu = cheshibiedaima.Trim();
                            }
                        }
                        // An empty str means the zhenghao mode found no match in pizhs. In that
                        // case no query runs, SerialNoLabel keeps its cleared value, and the
                        // wancheng '3' fallback below gets its turn.
                        if (str.Length > 0)
                        {
                            OleDbConnection sqlCon = new OleDbConnection(Form1denglu.main.SQL);
                            try
                            {
                                OleDbCommand sqlSearch = new OleDbCommand(str, sqlCon);
                                // OleDb binds parameters by position, so the name "?" does not
                                // matter; this value fills the only placeholder.
                                sqlSearch.Parameters.AddWithValue("?", strcanshu);
                                sqlCon.Open();
                                OleDbDataReader sqlRead = sqlSearch.ExecuteReader();
                                // Each matching row is copied into the form in turn, so with
                                // several open records most fields end up holding the last row
                                // read. comboBox2 and comboBox3 are the exception: they are filled
                                // only while empty, so they keep the first non-empty value.
                                while (sqlRead.Read())
                                {
                                    DateTime dateTime1 = DateTime.Now;
                                    // Column 4 is pizhongshijian. GetDateTime throws on a null or
                                    // non-date value, and that exception reaches the outer catch,
                                    // which blanks the recalled fields.
                                    DateTime dateTime2 = sqlRead.GetDateTime(4);
                                    TimeSpan ts = dateTime1.Subtract(dateTime2);
                                    // Whole minutes since the tare, truncated toward zero: 95.7
                                    // gives 95 and -3.2 gives -3.
                                    int gbsjf = (int)ts.TotalMinutes;

                                    // The serial number is set before the time check. A row
                                    // stopped by the break below still leaves its liushuihao on
                                    // the form, so the fallback and recall lookups see a non-empty
                                    // SerialNoLabel and are skipped.
                                    SerialNoLabel.Text = sqlRead.GetString(0);

                                    // An xianzhishijian of 0 turns the minimum-interval check off.
                                    // A negative gap means the clock reads earlier than the stored
                                    // time. The code then shows a message, and break ends the
                                    // loop, leaving the rest of this row unread and later rows
                                    // ignored.
                                    if (xianzhishijian != 0)
                                    {
                                        if (gbsjf < 0)
                                        {
                                            MessageBox.Show("上次过磅时间：" + dateTime2.ToString() + "！本次过磅时间" + dateTime1.ToString() + "！  当前日期小于历史日期，不合逻辑！请不要随便更改系统日期！以免出现类似情况！", "［二次称重限制提示］");
                                            break;
                                        }
                                        else if (gbsjf < xianzhishijian)
                                        {
                                            LimitInfo = "本车: 上次过磅时间：" + dateTime2.ToString() + "！本次过磅时间" + dateTime1.ToString() + "！  " + xianzhishijian + "分钟内不允许二次称重!";
                                        }
                                    }

                                    if (comboBox2.Text.Trim().Length == 0)
                                    {
                                        // In dropdown mode the value is removed and then added
                                        // again, so it appears exactly once, at the end of the
                                        // list, and is then selected by its index. Removing an
                                        // item that is not in the list does nothing. In text mode,
                                        // or when the value is blank, Text is set directly.
                                        if (Form1denglu.main.pinmingxiala == "1" && sqlRead.GetString(1).Trim().Length > 0)
                                        {
                                            comboBox2.Items.Remove(sqlRead.GetString(1));
                                            comboBox2.Items.Add(sqlRead.GetString(1));
                                            comboBox2.SelectedIndex = comboBox2.Items.IndexOf(sqlRead.GetString(1));
                                        }
                                        else
                                        {
                                            comboBox2.Text = sqlRead.GetString(1);
                                        }
                                    }

                                    if (comboBox3.Text.Trim().Length == 0)
                                    {
                                        if (Form1denglu.main.danweixiala == "1" && sqlRead.GetString(2).Trim().Length > 0)
                                        {
                                            comboBox3.Items.Remove(sqlRead.GetString(2));
                                            comboBox3.Items.Add(sqlRead.GetString(2));
                                            comboBox3.SelectedIndex = comboBox3.Items.IndexOf(sqlRead.GetString(2));
                                        }
                                        else
                                        {
                                            comboBox3.Text = sqlRead.GetString(2);
                                        }
                                    }
                                    // In "吨" mode the value is divided by 1000; for example, 15200
                                    // shows as 15.2. GetDouble throws if the column is not a
                                    // double. Any other kgdun leaves textBox1 as it was, apart
                                    // from the Trim below.
                                    if (Form1denglu.main.kgdun == "kg")
                                    {
                                        textBox1.Text = sqlRead.GetValue(3).ToString();
                                    }
                                    else if (Form1denglu.main.kgdun == "吨")
                                    {
                                        textBox1.Text = (sqlRead.GetDouble(3) / 1000).ToString();
                                    }
                                    textBox1.Text = textBox1.Text.Trim();
                                    pizhongsibangl.Text = sqlRead.GetString(5);

                                    comboBox1.Text = sqlRead.GetString(6);
                                    if (Form1denglu.main.kgdun == "kg")
                                    {
                                        // Column 7 is stored as a string and parsed as a double,
                                        // so "5.0" shows as "5". Empty or non-numeric text throws
                                        // and lands in the outer catch. In "吨" mode the value is
                                        // divided by 1000 only when gongshikouzhong is "相加"; for
                                        // example, "250" becomes 0.25.
                                        textBox5.Text = double.Parse(sqlRead.GetString(7)).ToString();
                                    }
                                    else if (Form1denglu.main.kgdun == "吨")
                                    {

                                        if (Form1denglu.main.gongshikouzhong == "相加")
                                        {
                                            textBox5.Text = (double.Parse(sqlRead.GetString(7)) / 1000).ToString();
                                        }
                                        else
                                        {
                                            textBox5.Text = double.Parse(sqlRead.GetString(7)).ToString();
                                        }
                                    }
                                    label38.Text = sqlRead.GetValue(10).ToString();


                                    // Column 11 is shown as stored and then tested. A positive
                                    // price sets UnitPriceRecall to false. An empty, zero or
                                    // negative price sets it to true. Text that does not parse
                                    // throws into the empty catch, so UnitPriceRecall keeps its
                                    // previous value.
                                    textBox4.Text = sqlRead.GetValue(11).ToString();
                                    try
                                    {
                                        if (textBox4.Text.Trim().Length > 0 && double.Parse(textBox4.Text.Trim()) > 0)
                                        {
                                            UnitPriceRecall = false;
                                        }
                                        else
                                        {
                                            UnitPriceRecall = true;
                                        }
                                    }
                                    catch { }

                                    // Unlike comboBox2 and comboBox3, comboBox5, comboBox6 and
                                    // comboBox4 are written for every row, using the same remove,
                                    // add and select pattern in dropdown mode.
                                    if (Form1denglu.main.bei1xiala == "1" && sqlRead.GetString(12).Trim().Length > 0)
                                    {
                                        comboBox5.Items.Remove(sqlRead.GetString(12));
                                        comboBox5.Items.Add(sqlRead.GetString(12));
                                        comboBox5.SelectedIndex = comboBox5.Items.IndexOf(sqlRead.GetString(12));
                                    }
                                    else
                                    {
                                        comboBox5.Text = sqlRead.GetValue(12).ToString();
                                    }

                                    label39.Text = sqlRead.GetValue(13).ToString();
                                    if (Form1denglu.main.bei1xiala == "1" && sqlRead.GetString(14).Trim().Length > 0)
                                    {
                                        comboBox6.Items.Remove(sqlRead.GetString(14));
                                        comboBox6.Items.Add(sqlRead.GetString(14));
                                        comboBox6.SelectedIndex = comboBox6.Items.IndexOf(sqlRead.GetString(14));
                                    }
                                    else
                                    {
                                        comboBox6.Text = sqlRead.GetValue(14).ToString();
                                    }
                                    if (Form1denglu.main.guigexiala == "1" && sqlRead.GetString(15).Trim().Length > 0)
                                    {
                                        comboBox4.Items.Remove(sqlRead.GetString(15));
                                        comboBox4.Items.Add(sqlRead.GetString(15));
                                        comboBox4.SelectedIndex = comboBox4.Items.IndexOf(sqlRead.GetString(15));
                                    }
                                    else
                                    {
                                        comboBox4.Text = sqlRead.GetValue(15).ToString();
                                    }
                                    textBox9.Text = sqlRead.GetValue(16).ToString();
                                    // Column 17 is read with GetDouble, so a null or non-double
                                    // value throws here. That abandons the rest of the row and
                                    // resets the form through the outer catch.
                                    dayincishu = sqlRead.GetDouble(17);
                                    textBox11.Text = sqlRead.GetValue(18).ToString();
                                    textBox12.Text = sqlRead.GetValue(19).ToString();
                                    textBox2.Text = sqlRead.GetValue(20).ToString();
                                    if (Form1denglu.main.kgdun == "kg")
                                    {
                                        textBox6.Text = sqlRead.GetValue(21).ToString();
                                    }
                                    else if (Form1denglu.main.kgdun == "吨")
                                    {
                                        // As with the weight in column 3, column 21 is divided by
                                        // 1000 only in "吨" mode; in "kg" mode its stored text is
                                        // shown unchanged.
                                        textBox6.Text = (sqlRead.GetDouble(21) / 1000).ToString();
                                    }
                                    zidingliushui.Text = sqlRead.GetValue(22).ToString();
                                    pzyichang = sqlRead.GetValue(23).ToString();
                                    AbnormalInfo = sqlRead.GetValue(24).ToString();
                                    try
                                    {
                                        // Only the exact text "0" is blanked. Values such as "0.0"
                                        // or "0.00" stay visible. The three checks run after all
                                        // columns are copied, so they see this row's values.
                                        if (textBox11.Text.Trim() == "0")
                                        {
                                            textBox11.Text = "";
                                        }
                                        if (textBox4.Text.Trim() == "0")
                                        {
                                            textBox4.Text = "";
                                        }
                                        if (textBox12.Text.Trim() == "0")
                                        {
                                            textBox12.Text = "";
                                        }

                                    }
                                    catch { }
                                    pizhongshijianl.Text = dateTime2.ToString("yyyy-MM-dd HH:mm:ss");
                                    checkBox2.Enabled = true;
                                    // taoda is set on the shared main object so that other code
                                    // sees that this row has been loaded. The text is set again
                                    // for every row read.
                                    Form1denglu.main.taoda = "填上毛重";
                                }
                                sqlRead.Close();
                                sqlCon.Close();
                                // The picture calls run after the loop whether or not a row was
                                // read. When nothing matched, chakantupian receives whatever
                                // SerialNoLabel holds, which may be empty.
                                Form1denglu.main.qingchutupian();
                                Form1denglu.main.chakantupian(SerialNoLabel.Text.Trim(), "pi");
                            }
                            finally
                            {
                                // This try has no catch. Once the connection is closed, an
                                // exception moves on to the outer catch, which blanks the fields
                                // and disables controls.
                                sqlCon.Close();
                            }
                        }

                        // The fallback runs only when the wancheng '2' lookup left no serial
                        // number, because it found no row, was skipped, or failed.
                        if (SerialNoLabel.Text.Trim().Length == 0)
                        {
                            string strguodaosql1 = "";
                            string strguodaocanshu = "";
                            // It uses the same choice between zhenghao and chehao as the first
                            // lookup, again limited by pizhs in zhenghao mode, but it never adds
                            // the date filter.
                            if (Form1denglu.main.zidongyunxing != "0" && cheche.Length == 0)
                            {
                                if (Form1denglu.main.pizhs.Contains(textBox3.Text.Trim()))
                                {
                                    // These 13 columns are in a different order from the '2'
                                    // query. danjia is column 0 and is not read in this loop, and
                                    // liushuihao is column 5. Any change to this select list must
                                    // move the ordinals below with it.
                                    strguodaosql1 = "select danjia,danwei,pizhong,pizhongshijian,pizhongsibang,liushuihao,pinming,bei1,feiyong2,guige,bei2,zhefangxishu,zidingliushui from chengzhong where zhenghao =? and wancheng='3'";
                                    strguodaocanshu = textBox3.Text.Trim();
                                }
                            }
                            else
                            {
                                strguodaosql1 = "select danjia,danwei,pizhong,pizhongshijian,pizhongsibang,liushuihao,pinming,bei1,feiyong2,guige,bei2,zhefangxishu,zidingliushui from chengzhong where chehao =? and wancheng='3'";
                                strguodaocanshu = cheshibiedaima.Trim();
                            }

                            if (strguodaosql1.Length > 0)
                            {
                                OleDbConnection sqlConn1 = new OleDbConnection(Form1denglu.main.SQL);
                                try
                                {
                                    OleDbCommand sqlSearch1 = new OleDbCommand(strguodaosql1, sqlConn1);
                                    sqlSearch1.Parameters.AddWithValue("?", strguodaocanshu);
                                    sqlConn1.Open();
                                    OleDbDataReader sqlReread1 = sqlSearch1.ExecuteReader();
                                    while (sqlReread1.Read())
                                    {
                                        // The test uses GetString, which throws on a null column,
                                        // while the assignments use GetValue().ToString(), which
                                        // turns a null into an empty string.
                                        if (Form1denglu.main.danweixiala == "1" && sqlReread1.GetString(1).Trim().Length > 0)
                                        {
                                            comboBox3.Items.Remove(sqlReread1.GetValue(1).ToString());
                                            comboBox3.Items.Add(sqlReread1.GetValue(1).ToString());
                                            comboBox3.SelectedIndex = comboBox3.Items.IndexOf(sqlReread1.GetValue(1).ToString());
                                        }
                                        else
                                        {
                                            comboBox3.Text = sqlReread1.GetValue(1).ToString();
                                        }
                                        if (Form1denglu.main.kgdun == "kg")
                                        {
                                            textBox1.Text = sqlReread1.GetValue(2).ToString();
                                        }
                                        else if (Form1denglu.main.kgdun == "吨")
                                        {
                                            // In "吨" mode column 2 is divided by 1000 through
                                            // GetDouble. In "kg" mode GetValue().ToString() shows
                                            // the stored value as it is.
                                            double pizhongzhi = sqlReread1.GetDouble(2) / 1000;
                                            textBox1.Text = pizhongzhi.ToString();
                                        }
                                        if ((Form1denglu.main.qiyongshurupizhong == "1"))
                                        {
                                            textBox1.Text = textBox1.Text;
                                        }
                                        // The time is read as text and converted with
                                        // Convert.ToDateTime using the current culture. A null
                                        // column becomes "", which throws and is absorbed by this
                                        // lookup's own catch.
                                        pizhongshijianl.Text = Convert.ToDateTime(sqlReread1.GetValue(3).ToString()).ToString("yyyy-MM-dd HH:mm:ss");
                                        pizhongsibangl.Text = sqlReread1.GetValue(4).ToString();
                                        SerialNoLabel.Text = sqlReread1.GetValue(5).ToString();

                                        if (Form1denglu.main.pinmingxiala == "1" && sqlReread1.GetString(6).Trim().Length > 0)
                                        {
                                            comboBox2.Items.Remove(sqlReread1.GetValue(6).ToString());
                                            comboBox2.Items.Add(sqlReread1.GetValue(6).ToString());
                                            comboBox2.SelectedIndex = comboBox2.Items.IndexOf(sqlReread1.GetValue(6).ToString());
                                        }
                                        else
                                        {
                                            comboBox2.Text = sqlReread1.GetValue(6).ToString();
                                        }

                                        if (Form1denglu.main.bei1xiala == "1" && sqlReread1.GetString(7).Trim().Length > 0)
                                        {
                                            comboBox5.Items.Remove(sqlReread1.GetValue(7).ToString());
                                            comboBox5.Items.Add(sqlReread1.GetValue(7).ToString());
                                            comboBox5.SelectedIndex = comboBox5.Items.IndexOf(sqlReread1.GetValue(7).ToString());
                                        }
                                        else
                                        {
                                            comboBox5.Text = sqlReread1.GetValue(7).ToString();
                                        }
                                        label39.Text = sqlReread1.GetValue(8).ToString();

                                        if (Form1denglu.main.guigexiala == "1" && sqlReread1.GetString(9).Trim().Length > 0)
                                        {
                                            comboBox4.Items.Remove(sqlReread1.GetValue(9).ToString());
                                            comboBox4.Items.Add(sqlReread1.GetValue(9).ToString());
                                            comboBox4.SelectedIndex = comboBox4.Items.IndexOf(sqlReread1.GetValue(9).ToString());
                                        }
                                        else
                                        {
                                            comboBox4.Text = sqlReread1.GetValue(9).ToString();
                                        }
                                        if (Form1denglu.main.bei2xiala == "1" && sqlReread1.GetString(10).Trim().Length > 0)
                                        {
                                            comboBox6.Items.Remove(sqlReread1.GetValue(10).ToString());
                                            comboBox6.Items.Add(sqlReread1.GetValue(10).ToString());
                                            comboBox6.SelectedIndex = comboBox6.Items.IndexOf(sqlReread1.GetValue(10).ToString());
                                        }
                                        else
                                        {
                                            comboBox6.Text = sqlReread1.GetValue(10).ToString();
                                        }
                                        // textBox11 is filled from column 11 only when
                                        // qiyongfangliang is "1"; otherwise it keeps the value
                                        // left by qingchu.
                                        if (Form1denglu.main.qiyongfangliang == "1")
                                        {
                                            textBox11.Text = sqlReread1.GetValue(11).ToString();
                                        }

                                        zidingliushui.Text = sqlReread1.GetValue(12).ToString();
                                        // label38 is set to "0", and label45 is given a copy of
                                        // the serial number. The wancheng '2' path does not write
                                        // label45.
                                        label38.Text = "0";
                                        checkBox2.Enabled = true;

                                        label45.Text = SerialNoLabel.Text;

                                        try
                                        {
                                            if (textBox11.Text.Trim() == "0")
                                            {
                                                textBox11.Text = "";
                                            }
                                            if (textBox4.Text.Trim() == "0")
                                            {
                                                textBox4.Text = "";
                                            }
                                            if (textBox12.Text.Trim() == "0")
                                            {
                                                textBox12.Text = "";
                                            }

                                        }
                                        catch { }
                                        Form1denglu.main.taoda = "填上毛重";
                                    }
                                    sqlReread1.Close();
                                    sqlConn1.Close();
                                    // Errors in this lookup are absorbed by its own empty catch.
                                    // The fields already filled stay on the form, and the outer
                                    // reset does not run.
                                    Form1denglu.main.qingchutupian();
                                    Form1denglu.main.chakantupian(SerialNoLabel.Text.Trim(), "pi");
                                }
                                catch
                                {
                                }
                                finally
                                {
                                    sqlConn1.Close();
                                }
                            }
                        }



                    }
                    catch
                    {
                        // This catch is reached when the wancheng '2' lookup throws (on the date
                        // check, a column read or a parse), or when the picture calls fail. It
                        // blanks the recalled values, disables controls and resets label2 to
                        // maozhongname plus the text. The code after it still runs, and the
                        // enabling block re-enables most of these controls.
                        button10.Enabled = false;
                        button11.Enabled = false;
                        button12.Enabled = false;
                        button13.Enabled = false;
                        button14.Enabled = false;
                        textBox2.Enabled = false;
                        textBox11.Text = "";
                        textBox12.Text = "";
                        comboBox2.Text = "";
                        comboBox3.Text = "";
                        comboBox4.Text = "";
                        comboBox5.Text = "";
                        comboBox6.Text = "";
                        comboBox2.Enabled = false;
                        label45.Text = "0";
                        chaoxianzhong = 0;
                        textBox4.Enabled = false;
                        checkBox2.Enabled = false;
                        comboBox3.Enabled = false;
                        comboBox4.Enabled = false;
                        comboBox5.Enabled = false;
                        comboBox6.Enabled = false;
                        textBox11.Enabled = false;
                        textBox12.Enabled = false;
                        textBox5.ReadOnly = true;
                        textBox8.Text = "";
                        textBox1.Text = "";
                        label23.Text = "";
                        pizhongshijianl.Text = "";
                        maozhongshijianl.Text = "";
                        maozhongsibangl.Text = "";
                        pizhongsibangl.Text = "";
                        label25.Text = "";
                        button6.BackColor = Color.Transparent;
                        label2.Text = Form1denglu.main.maozhongname + "过磅单";
                        label31.Text = "";
                        label29.Text = "";
                        shangcipiliu = "";
                        shangcizidingliu = "";
                        SerialNoLabel.Text = "";
                        textBox5.Text = "0";
                        label38.Text = "0";
                    }
                    // The history recall runs only when no open record was loaded, which is judged
                    // by an empty SerialNoLabel.
                    if (Form1denglu.main.zidongjiyi == "1" && SerialNoLabel.Text.Trim().Length == 0)
                    {
                        OleDbConnection sqlCon = new OleDbConnection(Form1denglu.main.SQL);
                        try
                        {
                            // top 1 with "order by maozhongshijian desc" returns the newest
                            // maozhongshijian for this full plate, whatever its wancheng. It
                            // always uses chehao, even when the lookups above used zhenghao.
                            string findStr = "select top 1 maozhong,maozhongshijian,danjia,danwei,guige,bei1,bei2,pinming,liushuihao,zidingliushui from chengzhong where chehao= ? order by maozhongshijian desc  ";
                            OleDbCommand sqlSearch = new OleDbCommand(findStr, sqlCon);
                            sqlSearch.Parameters.AddWithValue("?", chehaoBox.Text.Trim() + textBox3.Text.Trim());
                            sqlCon.Open();
                            OleDbDataReader sqlRead = sqlSearch.ExecuteReader();
                            while (sqlRead.Read())
                            {
                                if (Form1denglu.main.kgdun == "kg")
                                {
                                    // label29 shows the recalled weight with a unit suffix. In "吨"
                                    // mode the value is divided by 1000; for example, 31500 shows
                                    // as "31.5吨".
                                    label29.Text = sqlRead.GetDouble(0).ToString() + "kg";
                                }
                                else if (Form1denglu.main.kgdun == "吨")
                                {
                                    label29.Text = (sqlRead.GetDouble(0) / 1000).ToString() + "吨";
                                }
                                DateTime datetime = sqlRead.GetDateTime(1);
                                label31.Text = datetime.ToString("yyyy-MM-dd HH:mm:ss");
                                // The outer condition already requires zidongjiyi to be "1", so
                                // this block always runs when a row is found.
                                if (Form1denglu.main.zidongjiyi == "1")
                                {
                                    // The fields are copied in order using GetString. A null
                                    // column throws into the empty catch below and leaves the
                                    // fields that follow it untouched.
                                    textBox4.Text = sqlRead.GetValue(2).ToString();
                                    if (Form1denglu.main.danweixiala == "1" && sqlRead.GetString(3).Trim().Length > 0)
                                    {
                                        comboBox3.Items.Remove(sqlRead.GetString(3));
                                        comboBox3.Items.Add(sqlRead.GetString(3));
                                        comboBox3.SelectedIndex = comboBox3.Items.IndexOf(sqlRead.GetString(3));
                                    }
                                    else
                                    {
                                        comboBox3.Text = sqlRead.GetString(3);
                                    }

                                    if (Form1denglu.main.guigexiala == "1" && sqlRead.GetString(4).Trim().Length > 0)
                                    {
                                        comboBox4.Items.Remove(sqlRead.GetString(4));
                                        comboBox4.Items.Add(sqlRead.GetString(4));
                                        comboBox4.SelectedIndex = comboBox4.Items.IndexOf(sqlRead.GetString(4));
                                    }
                                    else
                                    {
                                        comboBox4.Text = sqlRead.GetString(4);
                                    }

                                    if (Form1denglu.main.bei1xiala == "1" && sqlRead.GetString(5).Trim().Length > 0)
                                    {
                                        comboBox5.Items.Remove(sqlRead.GetString(5));
                                        comboBox5.Items.Add(sqlRead.GetString(5));
                                        comboBox5.SelectedIndex = comboBox5.Items.IndexOf(sqlRead.GetString(5));
                                    }
                                    else
                                    {
                                        comboBox5.Text = sqlRead.GetString(5);
                                    }
                                    if (Form1denglu.main.bei2xiala == "1" && sqlRead.GetString(6).Trim().Length > 0)
                                    {
                                        comboBox6.Items.Remove(sqlRead.GetString(6));
                                        comboBox6.Items.Add(sqlRead.GetString(6));
                                        comboBox6.SelectedIndex = comboBox6.Items.IndexOf(sqlRead.GetString(6));
                                    }
                                    else
                                    {
                                        comboBox6.Text = sqlRead.GetString(6);
                                    }
                                    if (Form1denglu.main.pinmingxiala == "1" && sqlRead.GetString(7).Trim().Length > 0)
                                    {
                                        comboBox2.Items.Remove(sqlRead.GetString(7));
                                        comboBox2.Items.Add(sqlRead.GetString(7));
                                        comboBox2.SelectedIndex = comboBox2.Items.IndexOf(sqlRead.GetString(7));
                                    }
                                    else
                                    {
                                        comboBox2.Text = sqlRead.GetString(7);
                                    }


                                    // shangcipiliu and shangcizidingliu keep the recalled
                                    // liushuihao and zidingliushui as plain fields, separate from
                                    // SerialNoLabel. SerialNoLabel stays empty, so this row is not
                                    // treated as an open record.
                                    shangcipiliu = sqlRead.GetString(8);
                                    shangcizidingliu = sqlRead.GetString(9);
                                }
                            }
                            sqlRead.Close();
                            sqlCon.Close();
                        }
                        catch
                        {

                        }
                        finally
                        {
                            sqlCon.Close();
                        }
                    }


                    try
                    {
                        textBox1.Enabled = true;
                        textBox2.Enabled = true;
                        textBox8.Enabled = true;
                        textBox11.Enabled = true;
                        textBox12.Enabled = true;

                        comboBox3.Enabled = true;

                        comboBox2.Enabled = true;
                        // The order matters here. The canshu check runs after the xiugaidanjia
                        // check and overrides it for textBox4. Example: xiugaidanjia "1" with
                        // canshu "0" leaves textBox4 disabled.
                        if (Form1denglu.main.xiugaidanjia == "1")
                        {
                            textBox4.Enabled = true;
                            textBox4.ReadOnly = false;
                        }
                        else
                        {
                            textBox4.Enabled = false;
                        }
                        if (Form1denglu.main.canshu == "1")
                        {
                            textBox4.Enabled = true;
                            textBox4.ReadOnly = false;
                            textBox11.Enabled = true;
                            textBox11.ReadOnly = false;
                        }
                        else
                        {
                            textBox4.Enabled = false;
                            textBox11.Enabled = false;
                        }
                        comboBox5.Enabled = true;
                        comboBox6.Enabled = true;
                        comboBox4.Enabled = true;
                        button10.Enabled = true;
                        button11.Enabled = true;
                        button12.Enabled = true;
                        button13.Enabled = true;
                        button14.Enabled = true;
                        // With qiyongzhuanyonghao set to "1", comboBox6 is disabled and its text
                        // is set to a single space, not an empty string, and button14 is disabled.
                        if (Form1denglu.main.qiyongzhuanyonghao == "1")
                        {
                            comboBox6.Enabled = false;
                            comboBox6.Text = " ";
                            button14.Enabled = false;
                        }
                        // chexingjiance runs last, after every field and enabled state has been
                        // set. An exception from it, or from any line above, is absorbed by the
                        // empty catch.
                        chexingjiance();
                    }
                    catch
                    {

                    }
                }
                else if (maopi.Equals("pz"))
                {
                    // History is recalled here before the open-record lookup. It runs when
                    // quedingtishiR is "1", or when zidongjiyi is "1" and SerialNoLabel is still
                    // empty after qingchu.
                    if ((Form1denglu.main.quedingtishiR == "1") || (Form1denglu.main.zidongjiyi == "1" && SerialNoLabel.Text.Trim().Length == 0))
                    {
                        OleDbConnection sqlCon = new OleDbConnection(Form1denglu.main.SQL);
                        try
                        {
                            // This query skips rows whose wancheng is '4' or '0' and takes the
                            // newest pizhongshijian for the full plate.
                            string findStr = "select top 1 pizhong,pizhongshijian,danjia,danwei,guige,bei1,bei2,pinming,liushuihao,zidingliushui from chengzhong where chehao= ? and wancheng <> '4' and wancheng <> '0' order by pizhongshijian desc  ";
                            OleDbCommand sqlSearch = new OleDbCommand(findStr, sqlCon);
                            sqlSearch.Parameters.AddWithValue("?", chehaoBox.Text.Trim() + textBox3.Text.Trim());
                            sqlCon.Open();
                            OleDbDataReader sqlRead = sqlSearch.ExecuteReader();
                            while (sqlRead.Read())
                            {

                                if (Form1denglu.main.kgdun == "kg")
                                {
                                    label29.Text = sqlRead.GetDouble(0).ToString() + "kg";
                                }
                                else if (Form1denglu.main.kgdun == "吨")
                                {
                                    label29.Text = (sqlRead.GetDouble(0) / 1000).ToString() + "吨";
                                }
                                DateTime datetime = sqlRead.GetDateTime(1);
                                label31.Text = datetime.ToString("yyyy-MM-dd HH:mm:ss");
                                // This check matters here. When only quedingtishiR caused the
                                // recall, only label29 and label31 are filled, and the form fields
                                // are left alone.
                                if (Form1denglu.main.zidongjiyi == "1")
                                {
                                    textBox4.Text = sqlRead.GetValue(2).ToString();
                                    if (Form1denglu.main.danweixiala == "1" && sqlRead.GetString(3).Trim().Length > 0)
                                    {
                                        comboBox3.Items.Remove(sqlRead.GetString(3));
                                        comboBox3.Items.Add(sqlRead.GetString(3));
                                        comboBox3.SelectedIndex = comboBox3.Items.IndexOf(sqlRead.GetString(3));
                                    }
                                    else
                                    {
                                        comboBox3.Text = sqlRead.GetString(3);
                                    }

                                    if (Form1denglu.main.guigexiala == "1" && sqlRead.GetString(4).Trim().Length > 0)
                                    {
                                        comboBox4.Items.Remove(sqlRead.GetString(4));
                                        comboBox4.Items.Add(sqlRead.GetString(4));
                                        comboBox4.SelectedIndex = comboBox4.Items.IndexOf(sqlRead.GetString(4));
                                    }
                                    else
                                    {
                                        comboBox4.Text = sqlRead.GetString(4);
                                    }

                                    if (Form1denglu.main.bei1xiala == "1" && sqlRead.GetString(5).Trim().Length > 0)
                                    {
                                        comboBox5.Items.Remove(sqlRead.GetString(5));
                                        comboBox5.Items.Add(sqlRead.GetString(5));
                                        comboBox5.SelectedIndex = comboBox5.Items.IndexOf(sqlRead.GetString(5));
                                    }
                                    else
                                    {
                                        comboBox5.Text = sqlRead.GetString(5);
                                    }
                                    if (Form1denglu.main.bei2xiala == "1" && sqlRead.GetString(6).Trim().Length > 0)
                                    {
                                        comboBox6.Items.Remove(sqlRead.GetString(6));
                                        comboBox6.Items.Add(sqlRead.GetString(6));
                                        comboBox6.SelectedIndex = comboBox6.Items.IndexOf(sqlRead.GetString(6));
                                    }
                                    else
                                    {
                                        comboBox6.Text = sqlRead.GetString(6);
                                    }
                                    if (Form1denglu.main.pinmingxiala == "1" && sqlRead.GetString(7).Trim().Length > 0)
                                    {
                                        comboBox2.Items.Remove(sqlRead.GetString(7));
                                        comboBox2.Items.Add(sqlRead.GetString(7));
                                        comboBox2.SelectedIndex = comboBox2.Items.IndexOf(sqlRead.GetString(7));
                                    }
                                    else
                                    {
                                        comboBox2.Text = sqlRead.GetString(7);
                                    }


                                    shangcipiliu = sqlRead.GetString(8);
                                    shangcizidingliu = sqlRead.GetString(9);
                                }
                            }
                            sqlRead.Close();
                            sqlCon.Close();
                        }
                        catch
                        {

                        }
                        finally
                        {
                            sqlCon.Close();
                        }
                    }

                    // This is the open-record lookup for "pz". It matches wancheng '0', uses
                    // maozhs in place of pizhs for the zhenghao mode, and otherwise follows the
                    // same key and date-filter rules as the "mz" lookup.
                    string strmaopisql1 = "";
                    string strmaopicanshu = "";
                    if (Form1denglu.main.zidongyunxing != "0" && cheche.Length == 0)
                    {
                        if (Form1denglu.main.maozhs.Contains(textBox3.Text.Trim()))
                        {
                            if (beijingshezhi.Equals("√"))
                            {
                                strmaopisql1 = "select liushuihao,pinming,danwei,maozhong,maozhongshijian,maozhongsibang,lingkoupinming,lingkou,zhongliang,shijikouliang,shizhong,danjia,bei1,feiyong2,bei2,guige,feiyong,erpdouble,zhefangxishu,fangliang,lingkou2,yuanfa,zidingliushui,pizhongyichang,yichangxinxi from chengzhong where riqi like '%" + System.DateTime.Now.ToString("yy-MM-dd") + "%' and zhenghao = ? and wancheng='0' ";
                                strmaopicanshu = textBox3.Text.Trim();
                            }
                            else
                            {
                                strmaopisql1 = "select liushuihao,pinming,danwei,maozhong,maozhongshijian,maozhongsibang,lingkoupinming,lingkou,zhongliang,shijikouliang,shizhong,danjia,bei1,feiyong2,bei2,guige,feiyong,erpdouble,zhefangxishu,fangliang,lingkou2,yuanfa,zidingliushui,pizhongyichang,yichangxinxi from chengzhong where zhenghao = ? and wancheng='0' ";
                                strmaopicanshu = textBox3.Text.Trim();
                            }
                        }
                    }
                    else
                    {
                        if (beijingshezhi.Equals("√"))
                        {
                            strmaopisql1 = "select liushuihao,pinming,danwei,maozhong,maozhongshijian,maozhongsibang,lingkoupinming,lingkou,zhongliang,shijikouliang,shizhong,danjia,bei1,feiyong2,bei2,guige,feiyong,erpdouble,zhefangxishu,fangliang,lingkou2,yuanfa,zidingliushui,pizhongyichang,yichangxinxi from chengzhong where riqi like '%" + System.DateTime.Now.ToString("yy-MM-dd") + "%' and  chehao = ? and wancheng='0' ";
                            strmaopicanshu = cheshibiedaima.Trim();
                        }
                        else
                        {
                            strmaopisql1 = "select liushuihao,pinming,danwei,maozhong,maozhongshijian,maozhongsibang,lingkoupinming,lingkou,zhongliang,shijikouliang,shizhong,danjia,bei1,feiyong2,bei2,guige,feiyong,erpdouble,zhefangxishu,fangliang,lingkou2,yuanfa,zidingliushui,pizhongyichang,yichangxinxi from chengzhong where chehao = ? and wancheng='0' ";
                            strmaopicanshu = cheshibiedaima.Trim();
                        }
                    }
                    if (strmaopisql1.Length > 0)
                    {
                        OleDbConnection sqlConn1 = new OleDbConnection(Form1denglu.main.SQL);
                        try
                        {
                            OleDbCommand sqlSearch1 = new OleDbCommand(strmaopisql1, sqlConn1);
                            sqlSearch1.Parameters.AddWithValue("?", strmaopicanshu);
                            sqlConn1.Open();
                            OleDbDataReader sqlReread1 = sqlSearch1.ExecuteReader();
                            // Each row is copied into the form. Unlike the "mz" path, comboBox2
                            // and comboBox3 are replaced on every row even when they already hold
                            // text.
                            while (sqlReread1.Read())
                            {

                                DateTime dateTime1 = DateTime.Now;
                                DateTime dateTime2 = sqlReread1.GetDateTime(4);
                                TimeSpan ts = dateTime1.Subtract(dateTime2);
                                int gbsjf = (int)ts.TotalMinutes;

                                // The time check runs before SerialNoLabel is set. A negative gap
                                // therefore breaks out with no serial number recorded for that
                                // row.
                                if (xianzhishijian != 0)
                                {
                                    if (gbsjf < 0)
                                    {
                                        MessageBox.Show("上次过磅时间：" + dateTime2.ToString() + "！本次过磅时间" + dateTime1.ToString() + "！  当前日期小于历史日期，不合逻辑！请不要随便更改系统日期！以免出现类似情况！", "［二次称重限制提示］");
                                        break;
                                    }
                                    else if (gbsjf < xianzhishijian)
                                    {
                                        LimitInfo = "该车号:上次过磅时间：" + dateTime2.ToString() + "！本次过磅时间" + dateTime1.ToString() + "！  " + xianzhishijian + "分钟内不允许二次称重!";
                                    }
                                }

                                SerialNoLabel.Text = sqlReread1.GetString(0);
                                if (Form1denglu.main.pinmingxiala == "1" && sqlReread1.GetString(1).Trim().Length > 0)
                                {
                                    comboBox2.Items.Remove(sqlReread1.GetValue(1).ToString());
                                    comboBox2.Items.Add(sqlReread1.GetValue(1).ToString());
                                    comboBox2.SelectedIndex = comboBox2.Items.IndexOf(sqlReread1.GetValue(1).ToString());
                                }
                                else
                                {
                                    comboBox2.Text = sqlReread1.GetString(1);
                                }
                                if (Form1denglu.main.danweixiala == "1" && sqlReread1.GetString(2).Trim().Length > 0)
                                {
                                    comboBox3.Items.Remove(sqlReread1.GetValue(2).ToString());
                                    comboBox3.Items.Add(sqlReread1.GetValue(2).ToString());
                                    comboBox3.SelectedIndex = comboBox3.Items.IndexOf(sqlReread1.GetValue(2).ToString());
                                }
                                else
                                {
                                    comboBox3.Text = sqlReread1.GetString(2);
                                }

                                if (Form1denglu.main.kgdun == "kg")
                                {
                                    // Column 3 goes to textBox8 here, where the "mz" path used
                                    // textBox1. In "吨" mode it is divided by 1000; for example,
                                    // 42000 becomes 42.
                                    textBox8.Text = sqlReread1.GetDouble(3).ToString();
                                }
                                else if (Form1denglu.main.kgdun == "吨")
                                {
                                    double maozhongzhi = sqlReread1.GetDouble(3) / 1000;
                                    textBox8.Text = maozhongzhi.ToString();
                                }
                                maozhongsibangl.Text = sqlReread1.GetString(5);
                                maozhongshijianl.Text = dateTime2.ToString("yyyy-MM-dd HH:mm:ss");
                                comboBox1.Text = sqlReread1.GetString(6);
                                if (Form1denglu.main.kgdun == "kg")
                                {
                                    // This uses the same parsing as the "mz" path: "5.0" shows as
                                    // "5", it is divided by 1000 only in "吨" mode with "相加", and
                                    // non-numeric text throws into the catch below.
                                    textBox5.Text = double.Parse(sqlReread1.GetString(7)).ToString();
                                }
                                else if (Form1denglu.main.kgdun == "吨")
                                {
                                    if (Form1denglu.main.gongshikouzhong == "相加")
                                    {
                                        textBox5.Text = (double.Parse(sqlReread1.GetString(7)) / 1000).ToString();
                                    }
                                    else
                                    {
                                        textBox5.Text = (double.Parse(sqlReread1.GetString(7))).ToString();
                                    }
                                }
                                label38.Text = sqlReread1.GetValue(10).ToString();

                                textBox4.Text = sqlReread1.GetValue(11).ToString();
                                try
                                {
                                    if (textBox4.Text.Trim().Length > 0 && double.Parse(textBox4.Text.Trim()) > 0)
                                    {
                                        UnitPriceRecall = false;
                                    }
                                    else
                                    {
                                        UnitPriceRecall = true;
                                    }
                                }
                                catch { }

                                if (Form1denglu.main.bei1xiala == "1" && sqlReread1.GetString(12).Trim().Length > 0)
                                {
                                    comboBox5.Items.Remove(sqlReread1.GetValue(12).ToString());
                                    comboBox5.Items.Add(sqlReread1.GetValue(12).ToString());
                                    comboBox5.SelectedIndex = comboBox5.Items.IndexOf(sqlReread1.GetValue(12).ToString());
                                }
                                else
                                {
                                    comboBox5.Text = sqlReread1.GetValue(12).ToString();
                                }
                                label39.Text = sqlReread1.GetValue(13).ToString();
                                if (Form1denglu.main.bei2xiala == "1" && sqlReread1.GetString(14).Trim().Length > 0)
                                {
                                    comboBox6.Items.Remove(sqlReread1.GetValue(14).ToString());
                                    comboBox6.Items.Add(sqlReread1.GetValue(14).ToString());
                                    comboBox6.SelectedIndex = comboBox6.Items.IndexOf(sqlReread1.GetValue(14).ToString());
                                }
                                else
                                {
                                    comboBox6.Text = sqlReread1.GetValue(14).ToString();
                                }
                                if (Form1denglu.main.guigexiala == "1" && sqlReread1.GetString(15).Trim().Length > 0)
                                {
                                    comboBox4.Items.Remove(sqlReread1.GetValue(15).ToString());
                                    comboBox4.Items.Add(sqlReread1.GetValue(15).ToString());
                                    comboBox4.SelectedIndex = comboBox4.Items.IndexOf(sqlReread1.GetValue(15).ToString());
                                }
                                else
                                {
                                    comboBox4.Text = sqlReread1.GetValue(15).ToString();
                                }
                                textBox9.Text = sqlReread1.GetValue(16).ToString();
                                dayincishu = sqlReread1.GetDouble(17);
                                textBox11.Text = sqlReread1.GetValue(18).ToString();
                                textBox12.Text = sqlReread1.GetValue(19).ToString();
                                textBox2.Text = sqlReread1.GetValue(20).ToString();
                                if (Form1denglu.main.kgdun == "kg")
                                {
                                    textBox6.Text = sqlReread1.GetValue(21).ToString();
                                }
                                else if (Form1denglu.main.kgdun == "吨")
                                {
                                    textBox6.Text = (sqlReread1.GetDouble(21) / 1000).ToString();
                                }
                                zidingliushui.Text = sqlReread1.GetValue(22).ToString();
                                pzyichang = sqlReread1.GetValue(23).ToString();
                                AbnormalInfo = sqlReread1.GetValue(24).ToString();
                                try
                                {
                                    if (textBox11.Text.Trim() == "0")
                                    {
                                        textBox11.Text = "";
                                    }
                                    if (textBox4.Text.Trim() == "0")
                                    {
                                        textBox4.Text = "";
                                    }
                                    if (textBox12.Text.Trim() == "0")
                                    {
                                        textBox12.Text = "";
                                    }

                                }
                                catch { }
                                textBox8.Enabled = true;

                                checkBox2.Enabled = true;
                                // taoda is given the "填上皮重" text, as opposed to "填上毛重" on the "mz"
                                // path.
                                Form1denglu.main.taoda = "填上皮重";
                            }
                            sqlReread1.Close();
                            sqlConn1.Close();
                            Form1denglu.main.qingchutupian();
                            // The pictures are looked up with the "mao" tag, not "pi". As before,
                            // this runs even when no row matched.
                            Form1denglu.main.chakantupian(SerialNoLabel.Text.Trim(), "mao");
                        }
                        catch
                        {
                            // This catch belongs to the '0' lookup. It also clears comboBox1 and
                            // sets textBox5 and label38 to "", where the "mz" reset used "0", and
                            // resets label2 to pizhongname plus the text. The enabling block below
                            // still runs afterwards.
                            chaoxianzhong = 0;
                            button10.Enabled = false;
                            button11.Enabled = false;
                            button12.Enabled = false;
                            button13.Enabled = false;
                            button14.Enabled = false;
                            textBox2.Enabled = false;
                            textBox11.Text = "";
                            textBox12.Text = "";
                            label45.Text = "0";
                            checkBox2.Enabled = false;
                            comboBox2.Enabled = false;
                            comboBox3.Enabled = false;
                            textBox4.Enabled = false;
                            comboBox4.Enabled = false;
                            comboBox5.Enabled = false;
                            textBox11.Enabled = false;
                            textBox12.Enabled = false;
                            comboBox6.Enabled = false;
                            comboBox1.Enabled = false;
                            textBox5.Enabled = false;
                            comboBox2.Text = "";
                            comboBox3.Text = "";
                            comboBox4.Text = "";
                            comboBox5.Text = "";
                            comboBox6.Text = "";
                            textBox8.Text = "";
                            textBox1.Text = "";
                            label23.Text = "";
                            pizhongshijianl.Text = "";
                            label2.Text = Form1denglu.main.pizhongname + "过磅单";
                            maozhongshijianl.Text = "";
                            maozhongsibangl.Text = "";
                            pizhongsibangl.Text = "";
                            label25.Text = "";
                            button6.BackColor = Color.Transparent;
                            label31.Text = "";
                            label29.Text = "";
                            shangcipiliu = "";
                            shangcizidingliu = "";
                            comboBox1.Text = "";
                            textBox5.Text = "";
                            label38.Text = "";
                        }
                        finally
                        {
                            sqlConn1.Close();
                        }
                    }

                    try
                    {
                        // The enabling rules match the "mz" branch, including canshu overriding
                        // xiugaidanjia for textBox4 and the qiyongzhuanyonghao lock on comboBox6.
                        textBox8.Enabled = true;
                        textBox1.Enabled = true;
                        textBox2.Enabled = true;
                        textBox11.Enabled = true;
                        textBox12.Enabled = true;

                        comboBox3.Enabled = true;

                        comboBox2.Enabled = true;
                        if (Form1denglu.main.xiugaidanjia == "1")
                        {
                            textBox4.Enabled = true;
                            textBox4.ReadOnly = false;
                        }
                        else
                        {
                            textBox4.Enabled = false;
                        }
                        if (Form1denglu.main.canshu == "1")
                        {
                            textBox4.Enabled = true;
                            textBox4.ReadOnly = false;
                            textBox11.Enabled = true;
                            textBox11.ReadOnly = false;
                        }
                        else
                        {
                            textBox4.Enabled = false;
                            textBox11.Enabled = false;
                        }

                        comboBox5.Enabled = true;
                        comboBox6.Enabled = true;

                        comboBox4.Enabled = true;



                        button10.Enabled = true;
                        button11.Enabled = true;
                        button12.Enabled = true;
                        button13.Enabled = true;
                        button14.Enabled = true;
                        if (Form1denglu.main.qiyongzhuanyonghao == "1")
                        {
                            comboBox6.Enabled = false;
                            comboBox6.Text = " ";
                            button14.Enabled = false;
                        }
                        chexingjiance();

                    }
                    catch
                    {

                    }
                }
                // cheche is cleared only after a lookup has run. A non-empty cheche therefore
                // forces the chehao mode for one long-enough entry only; short entries leave it in
                // place.
                cheche = "";
            }
            else
            {
                try
                {
                    // The entry is shorter than chehaozuishao. The form is cleared and the action
                    // buttons, including button4, button5 and button6, are disabled, so nothing
                    // can be saved until enough characters are typed.
                    chaoxianzhong = 0;
                    label39.Text = "0";
                    button10.Enabled = false;
                    button11.Enabled = false;
                    button12.Enabled = false;
                    button13.Enabled = false;
                    button14.Enabled = false;
                    textBox1.Text = "";
                    textBox1.Enabled = false;
                    textBox8.Enabled = false;
                    textBox2.Text = "";
                    textBox2.Enabled = false;
                    textBox6.Text = "";
                    textBox6.Enabled = false;
                    textBox7.Text = "";
                    textBox7.Enabled = false;
                    textBox11.Text = "";
                    textBox12.Text = "";
                    label45.Text = "0";
                    checkBox2.Enabled = false;
                    textBox4.ReadOnly = true;
                    textBox5.ReadOnly = true;
                    textBox11.Enabled = false;
                    textBox12.Enabled = false;
                    textBox5.Enabled = false;
                    comboBox1.Enabled = false;
                    textBox5.ReadOnly = false;
                    button4.BackColor = Color.Transparent;
                    button5.BackColor = Color.Transparent;

                    button4.Enabled = false;
                    button5.Enabled = false;
                    button6.Enabled = false;

                    comboBox2.Text = "";
                    comboBox3.Text = "";
                    comboBox4.Text = "";
                    comboBox5.Text = "";
                    comboBox6.Text = "";
                    textBox8.Text = "";
                    textBox1.Text = "";
                    label23.Text = "";
                    // textBox9 is set to "0" here, while most other fields are set to empty
                    // strings.
                    textBox9.Text = "0";
                    maozhongsibangl.Text = "";
                    pizhongsibangl.Text = "";
                    pizhongshijianl.Text = "";
                    maozhongshijianl.Text = "";
                    SerialNoLabel.Text = "";
                    zidingliushui.Text = "";
                    label25.Text = "";
                    label31.Text = "";
                    label29.Text = "";
                    shangcipiliu = "";
                    shangcizidingliu = "";
                    comboBox1.Text = "";
                    comboBox1.Enabled = false;
                    textBox5.Text = "0";
                    label38.Text = "0";
                    // Pictures are cleared only when shipin is "1". Any exception in this reset is
                    // absorbed by the empty catch, which can leave the reset half done.
                    if (Form1denglu.main.shipin == "1")
                    {
                        Form1denglu.main.qingchutupian();

                    }
                }
                catch { }
            }
        }
    }
}
