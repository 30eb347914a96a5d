/*
 * Fills the Huishan form from earlier chengzhong rows once textBox3 holds at least
 * main.chehaozuishao characters; when it holds fewer, the method empties and locks the entry
 * controls instead. After qingchu runs and the fields are unlocked, maopi picks the path. "mz"
 * searches wancheng '2' rows and then wancheng '3' rows and loads their pizhong data, while "pz"
 * searches wancheng '0' rows and loads their maozhong data. Each path can prefill from the
 * chehao's latest row, applies main's unit and permission settings, and asks main for images by
 * serial number. Results stay in controls and in shared fields such as chaoxianzhong,
 * xianzhixinxi, diaoyongdanjia and cheche.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Data.OleDb;
using System.IO.Ports;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;
using System.Timers;
using System.Management;

namespace JALBELIO
{
    public partial class Huishan : ImeForm
    {
        /// <summary>
        /// Returns nothing; every result is left in controls, in main.taoda and in fields such as
        /// dayincishu, pzyichang, ycxinxi, shangcipiliu and shangcizidingliu. Each database lookup
        /// sits inside a try with an empty or resetting catch, so a failed query does not reach the
        /// caller. xianzhixinxi is only ever assigned here, never cleared, so text left by an
        /// earlier call stays unless other code resets it.
        /// </summary>
        public void shuruchehao()
        {
            // The character count of textBox3 is compared with main.chehaozuishao; converting the
            // length to text and parsing it back gives the same integer. With chehaozuishao 5,
            // "1234" goes to the reset branch at the end and "12345" starts the lookup.
            if (int.Parse(textBox3.Text.Length.ToString()) >= Form1denglu.main.chehaozuishao) //判断车号位数
            {
                // qingchu runs before any control is enabled or filled, so nothing it sets can
                // overwrite what the lookups load below.
                qingchu();
                // An empty comboBox1 gets a default, its first item, only when qiyonglingkou is
                // "1" and gongshikouzhong is "相乘". If the item list is empty, Items[0] throws
                // ArgumentOutOfRangeException; the empty catch swallows it and comboBox1 stays
                // blank.
                if (Form1denglu.main.qiyonglingkou == "1" && Form1denglu.main.gongshikouzhong == "相乘") //修改相乘时抹零
                {
                    try
                    {
                        if (comboBox1.Text.Trim().Length == 0)
                        {
                            comboBox1.Text = comboBox1.Items[0].ToString();
                        }
                    }
                    catch
                    {

                    }

                }
                //按钮激活
                textBox6.ReadOnly = false;//加权
                textBox7.ReadOnly = false;//减量
                textBox1.ReadOnly = false;//重量
                textBox8.ReadOnly = false;//含水杂
                textBox4.ReadOnly = false;//单价
                textBox12.ReadOnly = false;//体积
                textBox11.ReadOnly = false;//容重
                textBox9.ReadOnly = false;//扣杂
                textBox5.ReadOnly = false;
                // Only textBox6, textBox7, textBox5 and comboBox1 are enabled here. The other
                // fields made writable above get their Enabled state in the branch blocks further
                // down, after the lookups.
                textBox6.Enabled = true;
                textBox7.Enabled = true;
                textBox5.Enabled = true;
                comboBox1.Enabled = true;
                label21.BackColor = System.Drawing.Color.PaleGreen;//重量所在面板
                label22.BackColor = System.Drawing.Color.PaleGreen;//含水所在面板
                label23.BackColor = System.Drawing.Color.PaleGreen;//扣杂所在面板

                // chehaozhong joins the trimmed chehaoBox text with textBox3's untrimmed text, and
                // each search trims the whole string before binding it. For example, prefix "A "
                // and number "12345" give "A12345". The chaoxian and prefill queries build the
                // same value inline with both parts trimmed.
                string chehaozhong = chehaoBox.Text.Trim() + textBox3.Text;
                // button4 becomes usable and highlighted, and button6 loses its highlight colour;
                // button6's Enabled state is not changed here.
                button4.Enabled = true;
                button4.BackColor = System.Drawing.Color.PaleGreen;
                button6.BackColor = System.Drawing.Color.Transparent;

                // With "mz" the searches read pizhong columns and fill textBox1. With "pz" they
                // read maozhong columns and fill textBox8. Any other maopi value skips both
                // branches, so only the unlocking above and the clearing of cheche take place.
                if (maopi == "mz")
                {
                    // textBox8 is enabled before any lookup. The failure reset of the first search
                    // clears its text but does not disable it.
                    textBox8.Enabled = true;
                    // The chaoxianxinxi lookup runs unless qiyongchaoxian is "0", and the stored
                    // limit ends up in chaoxianzhong, scaled to the display unit.
                    if (Form1denglu.main.qiyongchaoxian != "0")
                    {
                        OleDbConnection con1 = new OleDbConnection(Form1denglu.main.SQL);

                        try
                        {
                            // OleDb binds parameters by position, so the single ? receives the one
                            // value added below. The name "@chehao" passed to AddWithValue is not
                            // matched against the SQL text, and the same holds for every query in
                            // this method.
                            string strcom1 = "select shangxian from chaoxianxinxi where chehao= ?";
                            OleDbCommand odc1 = new OleDbCommand(strcom1, con1);
                            odc1.Parameters.AddWithValue("@chehao", chehaoBox.Text.Trim() + textBox3.Text.Trim());
                            con1.Open();
                            OleDbDataReader odr1 = odc1.ExecuteReader();
                            // Each returned row overwrites chaoxianzhong, so with several rows the
                            // last one read wins. With no rows, chaoxianzhong keeps its earlier
                            // value, because this method sets it to 0 only in its failure and
                            // reset paths.
                            while (odr1.Read())
                            {
                                if (Form1denglu.main.kgdun == "kg")
                                {
                                    // Under "kg" the stored shangxian is multiplied by 1000, so a
                                    // stored 49 becomes 49000. Under "吨" it is used as stored.
                                    // With any other kgdun value the row is read but chaoxianzhong
                                    // is left unchanged.
                                    chaoxianzhong = odr1.GetDouble(0) * 1000;
                                }
                                else if (Form1denglu.main.kgdun == "吨")
                                {
                                    chaoxianzhong = odr1.GetDouble(0);
                                }
                            }
                            // The reader and the connection are closed on success here, and the
                            // finally closes the connection again on the exception path. A failed
                            // query, or a DBNull that makes GetDouble throw, is swallowed by the
                            // empty catch.
                            odr1.Close();
                            con1.Close();
                        }
                        catch
                        {

                        }
                        finally
                        {
                            con1.Close();
                        }

                    }
                    #region  判断钱当前车号是否有皮重信息
                    // All of the first search runs inside this try, because the reader's own try
                    // has only a finally. A DBNull met by GetString or GetDouble, or text that
                    // double.Parse rejects, therefore lands in the catch at the end of this
                    // region, which resets the form.
                    try
                    {
                        // sqlcount stays empty when no rule below applies, and the Length test
                        // that follows then skips the lookup entirely.
                        string sqlcount = "";
                        string sqlchehao = "";

                        // When zidongyunxing is not "0" and cheche is empty, the search is by
                        // zhenghao on textBox3's text alone, and only if main.pizhs contains that
                        // text; otherwise no query is built at all. In every other case the search
                        // is by chehao using chehaozhong.
                        if ((Form1denglu.main.zidongyunxing != "0") && (cheche.Length == 0))
                        {
                            if (Form1denglu.main.pizhs.Contains(textBox3.Text.Trim()))
                            {
                                // A beijingshezhi of "√" adds a riqi filter. The current date,
                                // written as a two-digit year, month and day joined by hyphens, is
                                // pasted into a LIKE pattern with % on both sides, so only rows
                                // whose riqi text contains that string match. The date goes into
                                // the SQL text itself; only the search value is bound.
                                if (beijingshezhi == "√")
                                {
                                    sqlcount = "select liushuihao,pinming,danwei,pizhong,pizhongshijian,pizhongsibang,lingkoupinming,lingkou,zhongliang,shijikouliang,shizhong,danjia,bei1,feiyong2,bei2,guige,feiyong,erpdouble,zhefangxishu,fangliang,lingkou2,yuanfa,zidingliushui,bei3,bei4,bei5,pizhongyichang,yichangxinxi from chengzhong where riqi like '%" + System.DateTime.Now.ToString("yy-MM-dd") + "%' and zhenghao =? and wancheng='2'";
                                }
                                else
                                {
                                    // Without the date filter, every wancheng '2' row for this
                                    // zhenghao is returned, whatever its riqi.
                                    sqlcount = "select liushuihao,pinming,danwei,pizhong,pizhongshijian,pizhongsibang,lingkoupinming,lingkou,zhongliang,shijikouliang,shizhong,danjia,bei1,feiyong2,bei2,guige,feiyong,erpdouble,zhefangxishu,fangliang,lingkou2,yuanfa,zidingliushui,bei3,bei4,bei5,pizhongyichang,yichangxinxi from chengzhong where zhenghao =? and wancheng='2'";
                                }
                                // The bound value is textBox3's trimmed text, so the chehaoBox
                                // prefix plays no part in a zhenghao search.
                                sqlchehao = textBox3.Text.Trim();
                            }
                        }
                        else if (beijingshezhi == "√")
                        {
                            sqlcount = "select liushuihao,pinming,danwei,pizhong,pizhongshijian,pizhongsibang,lingkoupinming,lingkou,zhongliang,shijikouliang,shizhong,danjia,bei1,feiyong2,bei2,guige,feiyong,erpdouble,zhefangxishu,fangliang,lingkou2,yuanfa,zidingliushui,bei3,bei4,bei5,pizhongyichang,yichangxinxi from chengzhong where riqi like '%" + System.DateTime.Now.ToString("yy-MM-dd") + "%' and chehao =? and wancheng='2'";
                            // A chehao search binds chehaozhong, prefix included, after trimming.
                            sqlchehao = chehaozhong.Trim();
                        }
                        else
                        {
                            sqlcount = "select liushuihao,pinming,danwei,pizhong,pizhongshijian,pizhongsibang,lingkoupinming,lingkou,zhongliang,shijikouliang,shizhong,danjia,bei1,feiyong2,bei2,guige,feiyong,erpdouble,zhefangxishu,fangliang,lingkou2,yuanfa,zidingliushui,bei3,bei4,bei5,pizhongyichang,yichangxinxi from chengzhong where chehao =? and wancheng='2'";
                            sqlchehao = chehaozhong.Trim();
                        }


                        if (sqlcount.Length > 0)
                        {
                            // The reader ordinals below follow the select list: 0 liushuihao, 1
                            // pinming, 2 danwei, 3 pizhong, 4 pizhongshijian, 5 pizhongsibang, 6
                            // lingkoupinming, 7 lingkou, 10 shizhong, 11 danjia, 12 bei1, 13
                            // feiyong2, 14 bei2, 15 guige, 16 feiyong, 17 erpdouble, 18
                            // zhefangxishu, 19 fangliang, 20 lingkou2, 21 yuanfa, 22
                            // zidingliushui, 23 to 25 bei3 to bei5, 26 pizhongyichang, 27
                            // yichangxinxi. Reordering or inserting a column in the string shifts
                            // every read.
                            OleDbConnection yeojl = new OleDbConnection(Form1denglu.main.SQL);
                            try
                            {
                                OleDbCommand odc = new OleDbCommand(sqlcount, yeojl);
                                odc.Parameters.AddWithValue("@chehao", sqlchehao);
                                yeojl.Open();
                                OleDbDataReader odr = odc.ExecuteReader();
                                // Each matching row is copied into the form in turn, so with
                                // several rows the controls end up holding the last row read.
                                // comboBox2 and comboBox3 are the exception: they are filled only
                                // while blank, so they keep the first non-blank value.
                                while (odr.Read())
                                {
                                    //这里判断时间
                                    DateTime dateTimeNow0 = System.DateTime.Now;
                                    // Column 4, pizhongshijian, is read as a DateTime and
                                    // subtracted from the current clock time to give the age of
                                    // the earlier weighing.
                                    DateTime pizhongshijia0 = odr.GetDateTime(4);
                                    TimeSpan timeSpan0 = dateTimeNow0.Subtract(pizhongshijia0);
                                    // Whole minutes are taken by truncating toward zero. For
                                    // example, 12.75 minutes gives 12 and -3.4 gives -3.
                                    int chazhi = (int)timeSpan0.TotalMinutes;


                                    // serialNumberBox is filled before the age check. Even when a
                                    // negative age stops the loop, this row's liushuihao is kept,
                                    // and the serial-number test and the image lookup below see
                                    // it.
                                    serialNumberBox.Text = odr.GetString(0);


                                    // A xianzhishijian of 0 turns the age check off. A negative
                                    // age shows a message box and leaves the loop before this
                                    // row's other fields are copied. An age below the limit only
                                    // writes xianzhixinxi and copying goes on; for example, limit
                                    // 5 and a stored time 3.5 minutes ago give chazhi 3, so the
                                    // text is set.
                                    if (xianzhishijian != 0)
                                    {
                                        if (chazhi < 0)
                                        {
                                            MessageBox.Show("上次过磅时间：" + pizhongshijia0.ToString() + "！本次过磅时间" + dateTimeNow0.ToString() + "！  当前日期小于历史日期，不合逻辑！请不要随便更改系统日期！以免出现类似情况！", "［二次称重限制提示］");
                                            // break leaves only the while loop; the reader is
                                            // still closed and the image calls after the loop
                                            // still run.
                                            break;
                                        }
                                        else if (chazhi < xianzhishijian)
                                        {
                                            xianzhixinxi = "本车: 上次过磅时间：" + pizhongshijia0.ToString() + "！本次过磅时间" + dateTimeNow0.ToString() + "！  " + xianzhishijian + "分钟内不允许二次称重!";
                                        }
                                    }
                                    // comboBox2 is filled only while its text is blank, so a
                                    // pinming already chosen, or one set by an earlier row, is
                                    // kept.
                                    if (comboBox2.Text.Trim().Length == 0)
                                    {

                                        // With pinmingxiala "1" and a non-blank value, the value
                                        // is removed from the item list, added again at the end
                                        // and selected by its new index. This moves an existing
                                        // entry instead of adding a second copy. Items A, B, C
                                        // with value B become A, C, B with index 2 selected.
                                        // Otherwise the value goes straight into Text.
                                        if (Form1denglu.main.pinmingxiala == "1" && odr.GetString(1).Trim().Length > 0)
                                        {
                                            comboBox2.Items.Remove(odr.GetString(1));
                                            comboBox2.Items.Add(odr.GetString(1));
                                            comboBox2.SelectedIndex = comboBox2.Items.IndexOf(odr.GetString(1));
                                        }
                                        else
                                        {
                                            comboBox2.Text = odr.GetString(1);
                                        }
                                    }
                                    // comboBox3 follows the comboBox2 rule for danwei: it is
                                    // filled only when blank, and through the item list when
                                    // danweixiala is "1".
                                    if (comboBox3.Text.Trim().Length == 0)
                                    {
                                        if (Form1denglu.main.danweixiala == "1" && odr.GetString(2).Trim().Length > 0)
                                        {
                                            comboBox3.Items.Remove(odr.GetString(2));
                                            comboBox3.Items.Add(odr.GetString(2));
                                            comboBox3.SelectedIndex = comboBox3.Items.IndexOf(odr.GetString(2));
                                        }
                                        else
                                        {
                                            comboBox3.Text = odr.GetString(2);
                                        }
                                    }
                                    // Column 3, pizhong, goes to textBox1. Under "kg" it is shown
                                    // as stored; under "吨" it is divided by 1000, so 15200 shows
                                    // as "15.2". GetDouble throws on DBNull or on a non-double
                                    // column type. With any other kgdun value, textBox1 is left as
                                    // it was.
                                    if (Form1denglu.main.kgdun == "kg")
                                    {
                                        textBox1.Text = odr.GetValue(3).ToString();
                                    }
                                    else if (Form1denglu.main.kgdun == "吨")
                                    {
                                        textBox1.Text = (odr.GetDouble(3) / 1000).ToString();
                                    }

                                    textBox1.Text = textBox1.Text.Trim();
                                    // Columns 5 and 6 go to pizhongsibangl and comboBox1 directly,
                                    // without checking what those controls already hold.
                                    pizhongsibangl.Text = odr.GetString(5);
                                    comboBox1.Text = odr.GetString(6);
                                    // Column 7, lingkou, is stored as text and parsed with
                                    // double.Parse in the current culture, so blank or non-numeric
                                    // text throws into this region's catch. It is divided by 1000
                                    // only when kgdun is "吨" and gongshikouzhong is "相加". For
                                    // example, "500" becomes "0.5" in that case and stays "500"
                                    // otherwise.
                                    if (Form1denglu.main.kgdun == "kg")
                                    {
                                        textBox5.Text = (double.Parse(odr.GetString(7))).ToString();
                                    }
                                    else if (Form1denglu.main.kgdun == "吨")
                                    {

                                        if (Form1denglu.main.gongshikouzhong == "相加")
                                        {
                                            textBox5.Text = (double.Parse(odr.GetString(7)) / 1000).ToString();
                                        }
                                        else
                                        {
                                            textBox5.Text = (double.Parse(odr.GetString(7))).ToString();
                                        }
                                    }
                                    // Column 10 goes to label38 and column 11, danjia, goes to
                                    // textBox4, both as text.
                                    label38.Text = odr.GetValue(10).ToString();
                                    textBox4.Text = odr.GetValue(11).ToString();
                                    // diaoyongdanjia becomes false when textBox4 now holds a
                                    // positive number, and true when it is blank or not positive.
                                    // Text that double.Parse rejects throws, and the empty catch
                                    // then leaves the flag as it was. For example, "2.35" gives
                                    // false, "0" and "" give true, and "abc" changes nothing.
                                    try
                                    {
                                        if ((textBox4.Text.Trim().Length > 0) && (double.Parse(textBox4.Text.Trim()) > 0))
                                        {
                                            diaoyongdanjia = false;
                                        }
                                        else
                                        {
                                            diaoyongdanjia = true;
                                        }
                                    }
                                    catch { }

                                    // bei1, bei2 and guige use the pinming item-list pattern when
                                    // their xiala flag is "1". Unlike comboBox2 and comboBox3,
                                    // these boxes are overwritten on every row, whether or not
                                    // they already held text.
                                    if (Form1denglu.main.bei1xiala == "1" && odr.GetString(12).Trim().Length > 0)
                                    {
                                        comboBox5.Items.Remove(odr.GetString(12));
                                        comboBox5.Items.Add(odr.GetString(12));
                                        comboBox5.SelectedIndex = comboBox5.Items.IndexOf(odr.GetString(12));
                                    }
                                    else
                                    {
                                        comboBox5.Text = odr.GetValue(12).ToString();
                                    }
                                    // Column 13 is shown in label39 as text.
                                    label39.Text = odr.GetValue(13).ToString();

                                    if (Form1denglu.main.bei2xiala == "1" && odr.GetString(14).Trim().Length > 0)
                                    {
                                        comboBox6.Items.Remove(odr.GetString(14));
                                        comboBox6.Items.Add(odr.GetString(14));
                                        comboBox6.SelectedIndex = comboBox6.Items.IndexOf(odr.GetString(14));
                                    }
                                    else
                                    {
                                        comboBox6.Text = odr.GetValue(14).ToString();
                                    }

                                    if (Form1denglu.main.guigexiala == "1" && odr.GetString(15).Trim().Length > 0)
                                    {
                                        comboBox4.Items.Remove(odr.GetString(15));
                                        comboBox4.Items.Add(odr.GetString(15));
                                        comboBox4.SelectedIndex = comboBox4.Items.IndexOf(odr.GetString(15));
                                    }
                                    else
                                    {
                                        comboBox4.Text = odr.GetValue(15).ToString();
                                    }
                                    // Columns 16 to 20 go into textBox9, textBox11, textBox12 and
                                    // textBox2 as text. The exception is column 17, which
                                    // GetDouble reads into dayincishu, so a DBNull there throws.
                                    textBox9.Text = odr.GetValue(16).ToString();
                                    dayincishu = odr.GetDouble(17);
                                    textBox11.Text = odr.GetValue(18).ToString();
                                    textBox12.Text = odr.GetValue(19).ToString();
                                    textBox2.Text = odr.GetValue(20).ToString();
                                    // Column 21, yuanfa, goes to textBox6 under the same kg/吨 rule
                                    // as pizhong: it is divided by 1000 only under "吨".
                                    if (Form1denglu.main.kgdun == "kg")
                                    {
                                        textBox6.Text = odr.GetValue(21).ToString();
                                    }
                                    else if (Form1denglu.main.kgdun == "吨")
                                    {
                                        textBox6.Text = (odr.GetDouble(21) / 1000).ToString();
                                    }
                                    // Column 22 fills zidingliushui. bei3 to bei5 then fill
                                    // comboBox7 to comboBox9 with the same item-list pattern, each
                                    // one overwritten for every row.
                                    zidingliushui.Text = odr.GetValue(22).ToString();
                                    if (Form1denglu.main.bei3xiala == "1" && odr.GetString(23).Trim().Length > 0)
                                    {

                                        comboBox7.Items.Remove(odr.GetString(23));
                                        comboBox7.Items.Add(odr.GetString(23));
                                        comboBox7.SelectedIndex = comboBox7.Items.IndexOf(odr.GetString(23));
                                    }
                                    else
                                    {
                                        comboBox7.Text = odr.GetValue(23).ToString();

                                    }
                                    if (Form1denglu.main.bei4xiala == "1" && odr.GetString(24).Trim().Length > 0)
                                    {

                                        comboBox8.Items.Remove(odr.GetString(24));
                                        comboBox8.Items.Add(odr.GetString(24));
                                        comboBox8.SelectedIndex = comboBox8.Items.IndexOf(odr.GetString(24));
                                    }
                                    else
                                    {
                                        comboBox8.Text = odr.GetValue(24).ToString();

                                    }
                                    if (Form1denglu.main.bei5xiala == "1" && odr.GetString(25).Trim().Length > 0)
                                    {

                                        comboBox9.Items.Remove(odr.GetString(25));
                                        comboBox9.Items.Add(odr.GetString(25));
                                        comboBox9.SelectedIndex = comboBox9.Items.IndexOf(odr.GetString(25));
                                    }
                                    else
                                    {
                                        comboBox9.Text = odr.GetValue(25).ToString();

                                    }
                                    // Columns 26 and 27 are kept as text in pzyichang and ycxinxi;
                                    // no control shows them here.
                                    pzyichang = odr.GetValue(26).ToString();
                                    ycxinxi= odr.GetValue(27).ToString();
                                    #region 第27次备注 将含水杂数量 容重 体积赋值为空
                                    // Text that equals "0" after trimming is blanked in textBox11,
                                    // textBox4 and textBox12, so a zero loaded from the row shows
                                    // as empty. Only the exact text "0" matches; "0.0" stays as it
                                    // is. diaoyongdanjia was already set from the zero price
                                    // before this runs.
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
                                    catch
                                    {

                                    }
                                    #endregion

                                    // pizhongshijianl shows the stored time in yyyy-MM-dd HH:mm:ss
                                    // form.
                                    pizhongshijianl.Text = pizhongshijia0.ToString("yyyy-MM-dd HH:mm:ss");
                                    checkBox2.Enabled = true;
                                    // main.taoda is set to "填上毛重" for each row copied. If no row
                                    // is read, this search leaves taoda unchanged.
                                    Form1denglu.main.taoda = "填上毛重";
                                }
                                // After the loop, main.qingchutupian runs and then
                                // main.chakantupian with the trimmed serial number and "pi". Both
                                // run even when no row matched, in which case the serial text may
                                // be empty. When sqlcount is empty, this whole block is skipped.
                                odr.Close();
                                yeojl.Close();
                                Form1denglu.main.qingchutupian();
                                Form1denglu.main.chakantupian(serialNumberBox.Text.Trim(), "pi");
                            }
                            finally
                            {
                                yeojl.Close();
                            }

                        }

                        // A blank serialNumberBox means the first search found no row or did not
                        // run, so a second search looks for wancheng '3' rows. This search has no
                        // riqi date filter, whatever beijingshezhi holds.
                        if (serialNumberBox.Text.Trim().Length == 0)
                        {
                            string sqlcount1 = "";
                            string sqlchehao1 = "";
                            // The zidongyunxing, cheche and pizhs rules are the same as in the
                            // first search: either a zhenghao search on textBox3's text or no
                            // query at all, and otherwise a chehao search with chehaozhong.
                            if ((Form1denglu.main.zidongyunxing != "0") && (cheche.Length == 0))
                            {
                                if (Form1denglu.main.pizhs.Contains(textBox3.Text.Trim()))
                                {
                                    // This select list has its own order: 0 danjia, 1 danwei, 2
                                    // pizhong, 3 pizhongshijian, 4 pizhongsibang, 5 liushuihao, 6
                                    // pinming, 7 bei1, 8 feiyong2, 9 guige, 10 bei2, 11
                                    // zhefangxishu, 12 zidingliushui. The ordinals below follow
                                    // this list, not the first one.
                                    sqlcount1 = "select danjia,danwei,pizhong,pizhongshijian,pizhongsibang,liushuihao,pinming,bei1,feiyong2,guige,bei2,zhefangxishu,zidingliushui from chengzhong where zhenghao =? and wancheng='3'";
                                    sqlchehao1 = textBox3.Text.Trim();
                                }
                            }
                            else
                            {
                                sqlcount1 = "select danjia,danwei,pizhong,pizhongshijian,pizhongsibang,liushuihao,pinming,bei1,feiyong2,guige,bei2,zhefangxishu,zidingliushui from chengzhong where chehao =? and wancheng='3'";
                                sqlchehao1 = chehaozhong.Trim();
                            }

                            if (sqlcount1.Length > 0)
                            {
                                OleDbConnection ydcx1 = new OleDbConnection(Form1denglu.main.SQL);
                                try
                                {
                                    OleDbCommand odc1 = new OleDbCommand(sqlcount1, ydcx1);
                                    odc1.Parameters.AddWithValue("@chehao", sqlchehao1);
                                    ydcx1.Open();
                                    OleDbDataReader odr1 = odc1.ExecuteReader();
                                    // The last row read wins again. Here comboBox2 and comboBox3
                                    // are overwritten without a blank check, and no age check
                                    // against xianzhishijian is made.
                                    while (odr1.Read())
                                    {
                                        // The blank test reads the value with GetString, while the
                                        // list and Text use GetValue().ToString(). A DBNull in
                                        // danwei therefore throws at the test and ends in this
                                        // search's empty catch.
                                        if (Form1denglu.main.danweixiala == "1" && odr1.GetString(1).Trim().Length > 0)
                                        {
                                            comboBox3.Items.Remove(odr1.GetValue(1).ToString());
                                            comboBox3.Items.Add(odr1.GetValue(1).ToString());
                                            comboBox3.SelectedIndex = comboBox3.Items.IndexOf(odr1.GetValue(1).ToString());
                                        }
                                        else
                                        {
                                            comboBox3.Text = odr1.GetValue(1).ToString();

                                        }
                                        // pizhong follows the kg/吨 rule: under "吨", 8400 shows as
                                        // "8.4".
                                        if (Form1denglu.main.kgdun == "kg")
                                        {
                                            textBox1.Text = odr1.GetValue(2).ToString();
                                        }
                                        else if (Form1denglu.main.kgdun == "吨")
                                        {
                                            double pizhongshuzi1 = odr1.GetDouble(2) / 1000;
                                            textBox1.Text = pizhongshuzi1.ToString();
                                        }
                                        if (Form1denglu.main.qiyongshurupizhong == "1")
                                        {
                                            textBox1.Text = textBox1.Text;
                                        }
                                        // Column 3 is turned into text and parsed back with
                                        // Convert.ToDateTime before formatting, so the value must
                                        // survive a round trip through the current culture's date
                                        // format.
                                        pizhongshijianl.Text = Convert.ToDateTime(odr1.GetValue(3).ToString()).ToString("yyyy-MM-dd HH:mm:ss");
                                        pizhongsibangl.Text = odr1.GetValue(4).ToString();
                                        // serialNumberBox takes liushuihao from column 5, and the
                                        // image lookup after the loop uses it.
                                        serialNumberBox.Text = odr1.GetValue(5).ToString();
                                        if (Form1denglu.main.pinmingxiala == "1" && odr1.GetString(6).Trim().Length > 0)
                                        {

                                            comboBox2.Items.Remove(odr1.GetValue(6).ToString());
                                            comboBox2.Items.Add(odr1.GetValue(6).ToString());
                                            comboBox2.SelectedIndex = comboBox2.Items.IndexOf(odr1.GetValue(6).ToString());
                                        }
                                        else
                                        {
                                            comboBox2.Text = odr1.GetValue(6).ToString();

                                        }
                                      
                                        if (Form1denglu.main.bei1xiala == "1" && odr1.GetString(7).Trim().Length > 0)
                                        {
                                            comboBox5.Items.Remove(odr1.GetValue(7).ToString());
                                            comboBox5.Items.Add(odr1.GetValue(7).ToString());
                                            comboBox5.SelectedIndex = comboBox5.Items.IndexOf(odr1.GetValue(7).ToString());
                                        }
                                        else
                                        {
                                            comboBox5.Text = odr1.GetValue(7).ToString();
                                        }
                                        label39.Text = odr1.GetValue(8).ToString();

                                        if (Form1denglu.main.guigexiala == "1" && odr1.GetString(9).Trim().Length > 0)
                                        {
                                            comboBox4.Items.Remove(odr1.GetValue(9).ToString());
                                            comboBox4.Items.Add(odr1.GetValue(9).ToString());
                                            comboBox4.SelectedIndex = comboBox4.Items.IndexOf(odr1.GetValue(9).ToString());
                                        }
                                        else
                                        {
                                            comboBox4.Text = odr1.GetValue(9).ToString();
                                        }

                                        if (Form1denglu.main.bei2xiala == "1" && odr1.GetString(10).Trim().Length > 0)
                                        {
                                            comboBox6.Items.Remove(odr1.GetValue(10).ToString());
                                            comboBox6.Items.Add(odr1.GetValue(10).ToString());
                                            comboBox6.SelectedIndex = comboBox6.Items.IndexOf(odr1.GetValue(10).ToString());
                                        }
                                        else
                                        {
                                            comboBox6.Text = odr1.GetValue(10).ToString();

                                        }
                                        // zhefangxishu reaches textBox11 only when qiyongfangliang
                                        // is "1"; otherwise textBox11 keeps its earlier text.
                                        if (Form1denglu.main.qiyongfangliang == "1")
                                        {
                                            textBox11.Text = odr1.GetValue(11).ToString();
                                        }
                                        zidingliushui.Text = odr1.GetValue(12).ToString();
                                        // label38 is set to "0" here, whereas the first search
                                        // copied shizhong into it.
                                        label38.Text = "0";

                                        checkBox2.Enabled = true;
                                        label45.Text = serialNumberBox.Text;  //--20160905,1806 填上皮重流水号

                                        #region 第27次备注 将含水杂数量 容重 体积赋值为空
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
                                        catch
                                        {

                                        }
                                        #endregion

                                        // taoda gets the same value as in the first search, so
                                        // main sees the same state whichever search found the row.
                                        Form1denglu.main.taoda = "填上毛重";
                                    }
                                    odr1.Close();
                                    ydcx1.Close();
                                    Form1denglu.main.qingchutupian();
                                    Form1denglu.main.chakantupian(serialNumberBox.Text.Trim(), "pi");
                                }
                                catch
                                {

                                }
                                finally
                                {
                                    ydcx1.Close();
                                }
                            }
                        }
                    }
                    catch
                    {
                        // Reset after a failure in the first search: buttons 10 to 14, textBox2,
                        // comboBox2 to comboBox6, textBox4, textBox11, textBox12 and checkBox2 are
                        // disabled, the copied values are blanked, chaoxianzhong is zeroed, and
                        // label2 is built from main.maozhongname. The enabling block after the
                        // prefill still runs afterwards and re-enables most of these controls, so
                        // what lasts is mainly the cleared values.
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
                        serialNumberBox.Text = "";
                        comboBox2.Enabled = false;
                        label45.Text = "0";//--20160905,1806 清空二次称重流水号
                        chaoxianzhong = 0;
                        textBox4.Enabled = false;
                        checkBox2.Enabled = false;
                        comboBox3.Enabled = false;
                        comboBox4.Enabled = false;
                        comboBox5.Enabled = false;
                        comboBox6.Enabled = false;
                        textBox11.Enabled = false;
                        textBox12.Enabled = false;
                        // textBox5 is made read-only and, together with label38, set back to "0"
                        // rather than left blank.
                        textBox5.ReadOnly = true;
                        textBox8.Text = "";
                        textBox1.Text = "";
                        label23.Text = "";
                        pizhongshijianl.Text = "";
                        maozhongshijianl.Text = "";
                        maozhongsibangl.Text = "";
                        pizhongsibangl.Text = "";
                        label25.Text = "";
                        button6.BackColor = System.Drawing.Color.Transparent;
                        label2.Text = Form1denglu.main.maozhongname + "过磅单";
                        label31.Text = "";
                        label29.Text = "";
                        shangcipiliu = "";
                        shangcizidingliu = "";
                        textBox5.Text = "0";
                        label38.Text = "0";
                    }

                    #endregion

                    //添加本地记忆信息
                    #region 毛重-记忆信息
                    if (Form1denglu.main.zidongjiyi == "1" && serialNumberBox.Text.Trim().Length == 0)
                    {
                        //添加本地记忆数据
                        OleDbConnection conn1 = new OleDbConnection(Form1denglu.main.SQL);

                        // The prefill runs only when zidongjiyi is "1" and serialNumberBox is
                        // blank, that is when neither search filled it or the failure reset
                        // cleared it. It takes the chehao row with the latest maozhongshijian
                        // through top 1, with no wancheng or date filter.
                        try
                        {
                            string strcom1 = "select top 1 maozhong,maozhongshijian,danjia,danwei,guige,bei1,bei2,pinming,liushuihao,zidingliushui from chengzhong where chehao= ? order by maozhongshijian desc  ";
                            OleDbCommand odc = new OleDbCommand(strcom1, conn1);
                            odc.Parameters.AddWithValue("@chehao", chehaoBox.Text.Trim() + textBox3.Text.Trim());
                            conn1.Open();
                            OleDbDataReader odr = odc.ExecuteReader();
                            while (odr.Read())
                            {

                                // label29 shows the remembered maozhong with the unit text
                                // appended: a stored 32000 shows as "32000kg" under "kg" and "32吨"
                                // under "吨".
                                if (Form1denglu.main.kgdun == "kg")
                                {
                                    label29.Text = odr.GetDouble(0).ToString() + "kg";
                                }
                                else if (Form1denglu.main.kgdun == "吨")
                                {
                                    label29.Text = (odr.GetDouble(0) / 1000).ToString() + "吨";
                                }
                                // maozhongshijian is read with GetDateTime, so a DBNull there
                                // throws. The empty catch then ends the prefill, and label29 keeps
                                // what was already written.
                                DateTime shijian = odr.GetDateTime(1);
                                label31.Text = shijian.ToString("yyyy-MM-dd HH:mm:ss");

                                if (Form1denglu.main.zidongjiyi == "1")
                                {
                                    // danjia goes to textBox4 as text. danwei, guige, bei1, bei2
                                    // and pinming then fill comboBox3, comboBox4, comboBox5,
                                    // comboBox6 and comboBox2, through the item list when the
                                    // matching xiala flag is "1".
                                    textBox4.Text = odr.GetValue(2).ToString();
                                    if (Form1denglu.main.danweixiala == "1" && odr.GetString(3).Trim().Length > 0)
                                    {
                                        comboBox3.Items.Remove(odr.GetString(3));
                                        comboBox3.Items.Add(odr.GetString(3));
                                        comboBox3.SelectedIndex = comboBox3.Items.IndexOf(odr.GetString(3));
                                    }
                                    else
                                    {
                                        comboBox3.Text = odr.GetString(3);

                                    }

                                    if (Form1denglu.main.guigexiala == "1" && odr.GetString(4).Trim().Length > 0)
                                    {
                                        comboBox4.Items.Remove(odr.GetString(4));
                                        comboBox4.Items.Add(odr.GetString(4));
                                        comboBox4.SelectedIndex = comboBox4.Items.IndexOf(odr.GetString(4));
                                    }
                                    else
                                    {
                                        comboBox4.Text = odr.GetString(4);
                                    }
                                    if (Form1denglu.main.bei1xiala == "1" && odr.GetString(5).Trim().Length > 0)
                                    {
                                        comboBox5.Items.Remove(odr.GetString(5));
                                        comboBox5.Items.Add(odr.GetString(5));
                                        comboBox5.SelectedIndex = comboBox5.Items.IndexOf(odr.GetString(5));
                                    }
                                    else
                                    {
                                        comboBox5.Text = odr.GetString(5);

                                    }
                                    if (Form1denglu.main.bei2xiala == "1" && odr.GetString(6).Trim().Length > 0)
                                    {
                                        comboBox6.Items.Remove(odr.GetString(6));
                                        comboBox6.Items.Add(odr.GetString(6));
                                        comboBox6.SelectedIndex = comboBox6.Items.IndexOf(odr.GetString(6));
                                    }
                                    else
                                    {
                                        comboBox6.Text = odr.GetString(6);

                                    }
                                    if (Form1denglu.main.pinmingxiala == "1" && odr.GetString(7).Trim().Length > 0)
                                    {
                                        comboBox2.Items.Remove(odr.GetString(7));
                                        comboBox2.Items.Add(odr.GetString(7));
                                        comboBox2.SelectedIndex = comboBox2.Items.IndexOf(odr.GetString(7));
                                    }
                                    else
                                    {
                                        comboBox2.Text = odr.GetString(7);

                                    }

                                    // shangcipiliu and shangcizidingliu keep the remembered row's
                                    // liushuihao and zidingliushui. Because they are read with
                                    // GetString, a DBNull in either throws into the empty catch
                                    // after the other fields have been set.
                                    shangcipiliu = odr.GetString(8);
                                    shangcizidingliu = odr.GetString(9);
                                }
                            }

                            odr.Close();
                            conn1.Close();
                        }
                        catch
                        {

                        }
                        finally
                        {
                            conn1.Close();
                        }
                    }
                    #endregion
                    // Enabling runs after both searches and the prefill, whatever they found, so
                    // the fields are open for input even when nothing was loaded.
                    try
                    {
                        textBox1.Enabled = true;
                        textBox2.Enabled = true;
                        textBox8.Enabled = true;
                        textBox11.Enabled = true;
                        textBox12.Enabled = true;
                        comboBox3.Enabled = true;
                        comboBox2.Enabled = true;

                        #region  第20次备注 修改单价权限判断
                        // Two permission checks decide textBox4, first xiugaidanjia and then
                        // canshu. Because canshu is checked last, its value alone decides
                        // textBox4.Enabled. For example, xiugaidanjia "1" with canshu "0" ends
                        // with textBox4 disabled.
                        if (Form1denglu.main.xiugaidanjia == "1")
                        {
                            textBox4.Enabled = true;
                            textBox4.ReadOnly = false;
                        }
                        else
                        {
                            textBox4.Enabled = false;
                        }
                        #endregion

                        #region  第20次备注 修改含水杂与容重权限判断
                        // A canshu value of "1" also opens textBox11. Any other value disables
                        // textBox11, even though it was enabled a few lines above.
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
                        #endregion

                        comboBox5.Enabled = true;
                        comboBox6.Enabled = true;
                        comboBox4.Enabled = true;
                        comboBox7.Enabled = true;
                        comboBox8.Enabled = true;
                        comboBox9.Enabled = true;
                        button17.Enabled = true;
                        button18.Enabled = true;
                        button16.Enabled = true;
                        button10.Enabled = true;//取样
                        button11.Enabled = true;//堆杂
                        button12.Enabled = true;//运损
                        button13.Enabled = true;//赔款
                        button14.Enabled = true;//计算
                        // With qiyongzhuanyonghao "1", comboBox6 is disabled and its text set to a
                        // single space, and button14 is disabled. Because this comes after the
                        // general enabling, it overrides it.
                        if (Form1denglu.main.qiyongzhuanyonghao == "1")
                        {
                            comboBox6.Enabled = false;
                            comboBox6.Text = " ";
                            button14.Enabled = false;
                        }

                        // chexingjiance runs last, after every field has been filled and enabled.
                        // Any exception in this block, including one from chexingjiance, is
                        // swallowed by the empty catch, and the controls enabled before it stay
                        // enabled.
                        chexingjiance();
                    }
                    catch
                    {


                    }

                }
                else if (maopi.Equals("pz"))
                {

                    //自动添加本地记忆数据-------20130104，表开始
                    if ((Form1denglu.main.quedingtishiR == "1") || ((Form1denglu.main.zidongjiyi == "1") && (serialNumberBox.Text.Trim().Length == 0)))
                    {
                         
                        //添加本地记忆数据
                        OleDbConnection conn1 = new OleDbConnection(Form1denglu.main.SQL);

                        // In the pz branch the prefill comes before the main search. It runs when
                        // quedingtishiR is "1", or when zidongjiyi is "1" and serialNumberBox is
                        // blank. The query takes the chehao row with the latest pizhongshijian and
                        // skips wancheng '4' and '0' rows.
                        try
                        {
                            string strcom1 = "select top 1 pizhong,pizhongshijian,danjia,danwei,guige,bei1,bei2,pinming,liushuihao,zidingliushui from chengzhong where chehao= ? and wancheng <> '4' and wancheng <> '0' order by pizhongshijian desc  ";
                            OleDbCommand odc = new OleDbCommand(strcom1, conn1);
                            odc.Parameters.AddWithValue("@chehao", chehaoBox.Text.Trim() + textBox3.Text.Trim());
                            conn1.Open();
                            OleDbDataReader odr = odc.ExecuteReader();
                            while (odr.Read())
                            {
                                // label29 shows the remembered pizhong with the unit text
                                // appended: a stored 12000 shows as "12000kg" or "12吨".
                                if (Form1denglu.main.kgdun == "kg")
                                {
                                    label29.Text = odr.GetDouble(0).ToString() + "kg";
                                }
                                else if (Form1denglu.main.kgdun == "吨")
                                {
                                    label29.Text = (odr.GetDouble(0) / 1000).ToString() + "吨";
                                }
                                DateTime shijian = odr.GetDateTime(1);
                                label31.Text = shijian.ToString("yyyy-MM-dd HH:mm:ss");

                                // When the prefill is entered through quedingtishiR alone, with
                                // zidongjiyi not "1", only label29 and label31 are set. danjia,
                                // danwei, guige, bei1, bei2, pinming and the shangci fields are
                                // then left untouched.
                                if (Form1denglu.main.zidongjiyi == "1")
                                {
                                    textBox4.Text = odr.GetValue(2).ToString();
                                    if (Form1denglu.main.danweixiala == "1" && odr.GetString(3).Trim().Length > 0)
                                    {
                                        comboBox3.Items.Remove(odr.GetString(3));
                                        comboBox3.Items.Add(odr.GetString(3));
                                        comboBox3.SelectedIndex = comboBox3.Items.IndexOf(odr.GetString(3));
                                    }
                                    else
                                    {
                                        comboBox3.Text = odr.GetString(3);

                                    }

                                    if (Form1denglu.main.guigexiala == "1" && odr.GetString(4).Trim().Length > 0)
                                    {
                                        comboBox4.Items.Remove(odr.GetString(4));
                                        comboBox4.Items.Add(odr.GetString(4));
                                        comboBox4.SelectedIndex = comboBox4.Items.IndexOf(odr.GetString(4));
                                    }
                                    else
                                    {
                                        comboBox4.Text = odr.GetString(4);
                                    }
                                    if (Form1denglu.main.bei1xiala == "1" && odr.GetString(5).Trim().Length > 0)
                                    {
                                        comboBox5.Items.Remove(odr.GetString(5));
                                        comboBox5.Items.Add(odr.GetString(5));
                                        comboBox5.SelectedIndex = comboBox5.Items.IndexOf(odr.GetString(5));
                                    }
                                    else
                                    {
                                        comboBox5.Text = odr.GetString(5);

                                    }
                                    if (Form1denglu.main.bei2xiala == "1" && odr.GetString(6).Trim().Length > 0)
                                    {
                                        comboBox6.Items.Remove(odr.GetString(6));
                                        comboBox6.Items.Add(odr.GetString(6));
                                        comboBox6.SelectedIndex = comboBox6.Items.IndexOf(odr.GetString(6));
                                    }
                                    else
                                    {
                                        comboBox6.Text = odr.GetString(6);

                                    }
                                    if (Form1denglu.main.pinmingxiala == "1" && odr.GetString(7).Trim().Length > 0)
                                    {
                                        comboBox2.Items.Remove(odr.GetString(7));
                                        comboBox2.Items.Add(odr.GetString(7));
                                        comboBox2.SelectedIndex = comboBox2.Items.IndexOf(odr.GetString(7));
                                    }
                                    else
                                    {
                                        comboBox2.Text = odr.GetString(7);

                                    }

                                    // As in the mz prefill, the remembered liushuihao and
                                    // zidingliushui go into shangcipiliu and shangcizidingliu.
                                    shangcipiliu = odr.GetString(8);
                                    shangcizidingliu = odr.GetString(9);
                                }
                            }

                            odr.Close();
                            conn1.Close();
                        }
                        catch
                        {

                        }
                        finally
                        {
                            conn1.Close();
                        }
                    }

                    #region  毛重--判断钱当前车号公是否有皮重信息
                    // sqlcount2 stays empty when no rule applies. Building the query is not
                    // wrapped in a try here; only the reader part below has a catch.
                    string sqlcount2 = "";
                    string sqlchehao2 = "";

                    // The search rules are those of the mz branch, applied to wancheng '0' rows: a
                    // zhenghao search on textBox3 when zidongyunxing is not "0", cheche is empty
                    // and main.maozhs contains the text, and otherwise a chehao search with
                    // chehaozhong. beijingshezhi "√" adds the same riqi LIKE filter on today's
                    // date.
                    if ((Form1denglu.main.zidongyunxing != "0") && (cheche.Length == 0))
                    {
                        if (Form1denglu.main.maozhs.Contains(textBox3.Text.Trim()))
                        {
                            if (beijingshezhi.Equals("√"))
                            {

                                sqlcount2 = "select liushuihao,pinming,danwei,maozhong,maozhongshijian,maozhongsibang,lingkoupinming,lingkou,zhongliang,shijikouliang,shizhong,danjia,bei1,feiyong2,bei2,guige,feiyong,erpdouble,zhefangxishu,fangliang,lingkou2,yuanfa,zidingliushui,bei3,bei4,bei5,pizhongyichang,yichangxinxi from chengzhong where riqi like '%" + System.DateTime.Now.ToString("yy-MM-dd") + "%' and zhenghao = ? and wancheng='0' ";
                            }
                            else
                            {

                                sqlcount2 = "select liushuihao,pinming,danwei,maozhong,maozhongshijian,maozhongsibang,lingkoupinming,lingkou,zhongliang,shijikouliang,shizhong,danjia,bei1,feiyong2,bei2,guige,feiyong,erpdouble,zhefangxishu,fangliang,lingkou2,yuanfa,zidingliushui,bei3,bei4,bei5,pizhongyichang,yichangxinxi from chengzhong where zhenghao = ? and wancheng='0' ";
                            }
                            sqlchehao2 = textBox3.Text.Trim();
                        }
                    }
                    else
                    {
                        if (beijingshezhi.Equals("√"))
                        {

                            sqlcount2 = "select liushuihao,pinming,danwei,maozhong,maozhongshijian,maozhongsibang,lingkoupinming,lingkou,zhongliang,shijikouliang,shizhong,danjia,bei1,feiyong2,bei2,guige,feiyong,erpdouble,zhefangxishu,fangliang,lingkou2,yuanfa,zidingliushui,bei3,bei4,bei5,pizhongyichang,yichangxinxi from chengzhong where riqi like '%" + System.DateTime.Now.ToString("yy-MM-dd") + "%' and  chehao = ? and wancheng='0' ";
                        }
                        else
                        {
                            sqlcount2 = "select liushuihao,pinming,danwei,maozhong,maozhongshijian,maozhongsibang,lingkoupinming,lingkou,zhongliang,shijikouliang,shizhong,danjia,bei1,feiyong2,bei2,guige,feiyong,erpdouble,zhefangxishu,fangliang,lingkou2,yuanfa,zidingliushui,bei3,bei4,bei5,pizhongyichang,yichangxinxi from chengzhong where chehao = ? and wancheng='0' ";
                        }
                        sqlchehao2 = chehaozhong.Trim();
                    }

                    if (sqlcount2.Length > 0)
                    {
                        // The select list matches the mz search except that columns 3 to 5 are
                        // maozhong, maozhongshijian and maozhongsibang; every other ordinal reads
                        // the same column.
                        OleDbConnection yeojl1 = new OleDbConnection(Form1denglu.main.SQL);
                        try
                        {
                            OleDbCommand odc = new OleDbCommand(sqlcount2, yeojl1);
                            odc.Parameters.AddWithValue("@chehao", sqlchehao2);
                            yeojl1.Open();
                            OleDbDataReader odr1 = odc.ExecuteReader();
                            // Each row overwrites the controls and the last one read wins. Here
                            // comboBox2 and comboBox3 are overwritten without a blank check.
                            while (odr1.Read())
                            {
                                //-----第27次备注 判断当前车牌号是否有皮重，再次输入车号时再次间隔后按三分钟时间限制进行提示
                                DateTime dateTimeNow = System.DateTime.Now;//获取系统当前时间
                                // Column 4 here is maozhongshijian; its age in minutes is checked
                                // against xianzhishijian in the same way as in the mz search.
                                DateTime pizhongshijia = odr1.GetDateTime(4);//获取皮重时间
                                TimeSpan timeSpan = dateTimeNow.Subtract(pizhongshijia);
                                // Whole minutes come from the same truncation as the tare
                                // path. For example, 4.9 minutes gives 4, which is still below a
                                // 5-minute limit.
                                int chazhi = (int)timeSpan.TotalMinutes;

                                // A negative age breaks out of the loop before serialNumberBox is
                                // set, unlike in the mz search. A row with a future time therefore
                                // leaves no serial number, and the image lookup after the loop
                                // uses whatever text was already there.
                                if (xianzhishijian != 0)
                                {
                                    if (chazhi < 0)
                                    {
                                        MessageBox.Show("上次过磅时间：" + pizhongshijia.ToString() + "！本次过磅时间" + dateTimeNow.ToString() + "！  当前日期小于历史日期，不合逻辑！请不要随便更改系统日期！以免出现类似情况！", "［二次称重限制提示］");
                                        break;
                                    }
                                    else if (chazhi < xianzhishijian)
                                    {
                                        xianzhixinxi = "该车号:上次过磅时间：" + pizhongshijia.ToString() + "！本次过磅时间" + dateTimeNow.ToString() + "！  " + xianzhishijian + "分钟内不允许二次称重!";
                                    }
                                }

                                serialNumberBox.Text = odr1.GetString(0);
                                if (Form1denglu.main.pinmingxiala == "1" && odr1.GetString(1).Trim().Length > 0)
                                {
                                    comboBox2.Items.Remove(odr1.GetString(1));
                                    comboBox2.Items.Add(odr1.GetString(1));
                                    comboBox2.SelectedIndex = comboBox2.Items.IndexOf(odr1.GetString(1));
                                }
                                else
                                {
                                    comboBox2.Text = odr1.GetString(1);

                                }
                                if (Form1denglu.main.danweixiala == "1" && odr1.GetString(2).Trim().Length > 0)
                                {
                                    comboBox3.Items.Remove(odr1.GetString(2));
                                    comboBox3.Items.Add(odr1.GetString(2));
                                    comboBox3.SelectedIndex = comboBox3.Items.IndexOf(odr1.GetString(2));
                                }
                                else
                                {
                                    comboBox3.Text = odr1.GetString(2);

                                }

                                // Column 3, maozhong, goes to textBox8 under the kg/吨 rule: 41500
                                // shows as "41.5" under "吨". GetDouble is used in both cases, so a
                                // DBNull throws even under "kg".
                                if (Form1denglu.main.kgdun == "kg")
                                {
                                    textBox8.Text = odr1.GetDouble(3).ToString();
                                }
                                else if (Form1denglu.main.kgdun == "吨")
                                {
                                    double maozhshuziy = odr1.GetDouble(3) / 1000;
                                    textBox8.Text = maozhshuziy.ToString();
                                }

                                maozhongsibangl.Text = odr1.GetString(5);//毛重司磅
                                // maozhongshijianl shows the column-4 time. This search fills no
                                // pizhong fields; textBox1 and pizhongshijianl are left as they
                                // were.
                                maozhongshijianl.Text = pizhongshijia.ToString("yyyy-MM-dd HH:mm:ss");

                                comboBox1.Text = odr1.GetString(6);
                                // lingkou is scaled as in the mz search: it is divided by 1000
                                // only under "吨" with gongshikouzhong "相加".
                                if (Form1denglu.main.kgdun == "kg")
                                {
                                    textBox5.Text = double.Parse(odr1.GetString(7)).ToString();
                                }
                                else if (Form1denglu.main.kgdun == "吨")
                                {
                                    if (Form1denglu.main.gongshikouzhong == "相加")
                                    {
                                        textBox5.Text = (double.Parse(odr1.GetString(7)) / 1000).ToString();
                                    }
                                    else
                                    {
                                        textBox5.Text = double.Parse(odr1.GetString(7)).ToString();
                                    }
                                }
                                label38.Text = odr1.GetValue(10).ToString();
                                textBox4.Text = odr1.GetValue(11).ToString();
                                // diaoyongdanjia follows the same positive-price rule as in the mz
                                // search.
                                try
                                {
                                    if ((textBox4.Text.Trim().Length > 0) && (double.Parse(textBox4.Text.Trim()) > 0))
                                    {
                                        diaoyongdanjia = false;
                                    }
                                    else
                                    {
                                        diaoyongdanjia = true;
                                    }
                                }
                                catch { }


                                if (Form1denglu.main.bei1xiala == "1" && odr1.GetString(12).Trim().Length > 0)
                                {
                                    comboBox5.Items.Remove(odr1.GetString(12));
                                    comboBox5.Items.Add(odr1.GetString(12));
                                    comboBox5.SelectedIndex = comboBox5.Items.IndexOf(odr1.GetString(12));
                                }
                                else
                                {
                                    comboBox5.Text = odr1.GetValue(12).ToString();
                                }
                                label39.Text = odr1.GetValue(13).ToString();

                                if (Form1denglu.main.bei2xiala == "1" && odr1.GetString(14).Trim().Length > 0)
                                {
                                    comboBox6.Items.Remove(odr1.GetString(14));
                                    comboBox6.Items.Add(odr1.GetString(14));
                                    comboBox6.SelectedIndex = comboBox6.Items.IndexOf(odr1.GetString(14));
                                }
                                else
                                {
                                    comboBox6.Text = odr1.GetValue(14).ToString();

                                }

                                if (Form1denglu.main.guigexiala == "1" && odr1.GetString(15).Trim().Length > 0)
                                {
                                    comboBox4.Items.Remove(odr1.GetString(15));
                                    comboBox4.Items.Add(odr1.GetString(15));
                                    comboBox4.SelectedIndex = comboBox4.Items.IndexOf(odr1.GetString(15));
                                }
                                else
                                {
                                    comboBox4.Text = odr1.GetValue(15).ToString();
                                }

                                // Columns 16 to 22 are copied as in the mz search, including
                                // dayincishu from column 17 and yuanfa into textBox6 under the
                                // kg/吨 rule.
                                textBox9.Text = odr1.GetValue(16).ToString();
                                dayincishu = odr1.GetDouble(17);
                                textBox11.Text = odr1.GetValue(18).ToString();
                                textBox12.Text = odr1.GetValue(19).ToString();
                                textBox2.Text = odr1.GetValue(20).ToString();
                                if (Form1denglu.main.kgdun == "kg")
                                {
                                    textBox6.Text = odr1.GetValue(21).ToString();
                                }
                                else if (Form1denglu.main.kgdun == "吨")
                                {
                                    textBox6.Text = (odr1.GetDouble(21) / 1000).ToString();
                                }
                                zidingliushui.Text = odr1.GetValue(22).ToString();

                                if (Form1denglu.main.bei3xiala == "1" && odr1.GetString(23).Trim().Length > 0)
                                {

                                    comboBox7.Items.Remove(odr1.GetString(23));
                                    comboBox7.Items.Add(odr1.GetString(23));
                                    comboBox7.SelectedIndex = comboBox7.Items.IndexOf(odr1.GetString(23));
                                }
                                else
                                {
                                    comboBox7.Text = odr1.GetValue(23).ToString();

                                }
                                if (Form1denglu.main.bei4xiala == "1" && odr1.GetString(24).Trim().Length > 0)
                                {

                                    comboBox8.Items.Remove(odr1.GetString(24));
                                    comboBox8.Items.Add(odr1.GetString(24));
                                    comboBox8.SelectedIndex = comboBox8.Items.IndexOf(odr1.GetString(24));
                                }
                                else
                                {
                                    comboBox8.Text = odr1.GetValue(24).ToString();

                                }
                                if (Form1denglu.main.bei5xiala == "1" && odr1.GetString(25).Trim().Length > 0)
                                {

                                    comboBox9.Items.Remove(odr1.GetString(25));
                                    comboBox9.Items.Add(odr1.GetString(25));
                                    comboBox9.SelectedIndex = comboBox9.Items.IndexOf(odr1.GetString(25));
                                }
                                else
                                {
                                    comboBox9.Text = odr1.GetValue(25).ToString();

                                }
                                // pzyichang and ycxinxi again take columns 26 and 27 as text.
                                pzyichang = odr1.GetValue(26).ToString();
                                ycxinxi = odr1.GetValue(27).ToString();

                                #region 第27次备注 将含水杂数量 容重 体积赋值为空
                                // textBox11, textBox4 and textBox12 get the same "0" blanking as
                                // in the mz search.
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
                                catch
                                {

                                }
                                #endregion

                                textBox8.Enabled = true;
                                checkBox2.Enabled = true;
                                // main.taoda becomes "填上皮重" here, the counterpart of the value set
                                // in the mz branch.
                                Form1denglu.main.taoda = "填上皮重";
                            }
                            odr1.Close();
                            yeojl1.Close();
                            // The image calls after the loop pass "mao" where the mz branch passes
                            // "pi".
                            Form1denglu.main.qingchutupian();
                            Form1denglu.main.chakantupian(serialNumberBox.Text.Trim(), "mao");
                        }
                        catch
                        {
                            // Any failure in this search lands here and resets the form. Besides
                            // the fields the mz reset clears, comboBox1 and textBox5 are disabled
                            // and blanked, label38 becomes empty rather than "0", and label2 is
                            // built from main.pizhongname. serialNumberBox is not cleared in this
                            // reset.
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
                            button6.BackColor = System.Drawing.Color.Transparent;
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
                            yeojl1.Close();
                        }
                    }
                    #endregion

                    // The enabling block mirrors the mz one and also enables textBox8. comboBox1
                    // and textBox5 are not touched here, so if the catch above disabled them, they
                    // stay disabled.
                    try
                    {
                        textBox8.Enabled = true;
                        textBox1.Enabled = true;
                        textBox2.Enabled = true;
                        textBox11.Enabled = true;
                        textBox12.Enabled = true;
                        comboBox3.Enabled = true;
                        comboBox2.Enabled = true;
                        comboBox5.Enabled = true;
                        comboBox6.Enabled = true;
                        comboBox4.Enabled = true;
                        comboBox7.Enabled = true;
                        comboBox8.Enabled = true;
                        comboBox9.Enabled = true;
                        button17.Enabled = true;
                        button18.Enabled = true;
                        button16.Enabled = true;
                        button10.Enabled = true;//取样
                        button11.Enabled = true;//堆杂
                        button12.Enabled = true;//运损
                        button13.Enabled = true;//赔款
                        button14.Enabled = true;//计算

                        #region  第20次备注 修改单价权限判断
                        // Here too canshu is checked after xiugaidanjia, so canshu alone decides
                        // whether textBox4 ends up enabled.
                        if (Form1denglu.main.xiugaidanjia == "1")
                        {
                            textBox4.Enabled = true;
                            textBox4.ReadOnly = false;
                        }
                        else
                        {
                            textBox4.Enabled = false;
                        }
                        #endregion

                        #region  第20次备注  修改含水杂与容重权限判断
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
                        #endregion

                        // As in the mz branch, the qiyongzhuanyonghao override and chexingjiance
                        // run last, inside a try with an empty catch.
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
                // cheche is cleared after either branch, so its value counts only for the call
                // that finds it set. The next call sees it empty unless other code sets it again
                // first.
                cheche = "";
            }
            else
            {
                // Fewer characters than required in textBox3: the form is emptied and locked.
                // Buttons 4, 5, 6, 10 to 14 and 16 to 18, most text boxes, comboBox1, comboBox7 to
                // comboBox9 and checkBox2 are disabled, chaoxianzhong is zeroed, label39 and
                // label45 become "0", and the copied values are blanked. textBox9, textBox5 and
                // label38 are set to "0" rather than left empty.
                try
                {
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
                    textBox6.Text = "";//加权
                    textBox6.Enabled = false;//加减量
                    textBox7.Text = "";//减量
                    textBox7.Enabled = false;//减量
                    textBox11.Text = "";
                    textBox12.Text = "";
                    label45.Text = "0";//--20160905,1806 清空二次称重流水号
                    checkBox2.Enabled = false;
                    #region 第27次备注 给textbox4 和textbox5赋值          
                    // textBox4 becomes read-only but keeps both its Enabled state and its text in
                    // this branch.
                    textBox4.ReadOnly = true;//单价
                    textBox5.ReadOnly = true;//扣量
                    #endregion
                    textBox11.Enabled = false;
                    textBox12.Enabled = false;
                    // textBox5 ends this branch disabled, not read-only, with the text "0".
                    textBox5.Enabled = false;
                    comboBox1.Enabled = false;
                    textBox5.ReadOnly = false;
                    button4.BackColor = System.Drawing.Color.Transparent;//修改毛重按钮
                    button5.BackColor = System.Drawing.Color.Transparent;
                    button4.Enabled = false;//修改毛重按钮
                    button5.Enabled = false;//修改毛重按钮
                    button6.Enabled = false;//修改皮重按钮
                    comboBox7.Enabled = false;
                    comboBox8.Enabled = false;
                    comboBox9.Enabled = false;
                    button17.Enabled = false;
                    button18.Enabled = false;
                    button16.Enabled = false;

                    comboBox7.Text = "";
                    comboBox8.Text = "";
                    comboBox9.Text = "";
                    comboBox2.Text = "";
                    comboBox3.Text = "";
                    comboBox4.Text = "";
                    comboBox5.Text = "";
                    comboBox6.Text = "";
                    textBox8.Text = "";
                    textBox1.Text = "";
                    label23.Text = "";
                    textBox9.Text = "0";
                    maozhongsibangl.Text = "";
                    pizhongsibangl.Text = "";
                    pizhongshijianl.Text = "";
                    maozhongshijianl.Text = "";
                    // serialNumberBox and zidingliushui are blanked here; the pz failure reset
                    // clears neither of them.
                    serialNumberBox.Text = "";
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

                    // The images are cleared through main.qingchutupian only when main.shipin is
                    // "1", whereas the search paths above call it without this check.
                    if (Form1denglu.main.shipin == "1")
                    {
                        Form1denglu.main.qingchutupian();
                    }
                }
                catch
                {

                }
            }
        }

               
    }
}
