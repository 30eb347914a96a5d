/*
 * Saves a manually entered weighing from this form's boxes, combo boxes and date pickers into the
 * chengzhong table and into the table named by Form1denglu.main.emplianwang, then locks the
 * inputs. baocunhanshu drives the whole save. It sets blank numeric boxes to "0", works out the
 * record time and the optional running totals for the day, and then picks a path from maopibb and
 * from which of textBox6, textBox7 and textBox8 hold positive numbers. Each path fills FieldList
 * objects from WeighValues (built by FullWeighing, GrossOnly or TareOnly) and the Build helpers,
 * then turns them into positional OLE DB commands. Values for chengzhong are multiplied by 1000
 * unless kgdun is "kg", while the emplianwang row gets the values as typed.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;

namespace JALBELIO
{
    public partial class Shougongludan : ImeForm
    {
        /// <summary>
        /// Keeps column names and values in two parallel lists whose order is the order of the "?"
        /// placeholders, because OleDbCommand binds text-command parameters by position, not by
        /// name. UpdateSql, InsertSql and CreateCommand all walk the lists in insertion order, so
        /// they stay aligned without any lookup.
        /// </summary>
        private sealed class FieldList
        {
            private readonly List<string> names = new List<string>();
            private readonly List<string> values = new List<string>();

            /// <summary>
            /// A null value is stored as an empty string, so every bound parameter is a non-null
            /// string. The name goes into the SQL text exactly as given, unquoted.
            /// </summary>
            public void Add(string name, string value)
            {
                names.Add(name);
                values.Add(value ?? "");
            }

            /// <summary>
            /// Builds "UPDATE table set a=?,b=?" with one placeholder per field and no WHERE
            /// clause, so run as is it sets these columns on every row of the table. A caller that
            /// needs a row filter appends its own " where ...=?" and passes the matching value as
            /// an extra value to CreateCommand. Example: fields bei3 and bei4 give "UPDATE t set
            /// bei3=?,bei4=?".
            /// </summary>
            public string UpdateSql(string table)
            {
                string sql = "UPDATE " + table + " set ";
                for (int i = 0; i < names.Count; i++)
                {
                    if (i > 0)
                    {
                        sql += ",";
                    }
                    sql += names[i] + "=?";
                }
                return sql;
            }

            /// <summary>
            /// Builds "INSERT INTO table(a,b,...)values(?,?,...)" with the column list in insertion
            /// order and one mark per field. For three fields the marks string grows "?", then
            /// "?,?", then "?,?,?".
            /// </summary>
            public string InsertSql(string table)
            {
                string marks = "";
                for (int i = 0; i < names.Count; i++)
                {
                    marks += (i == 0) ? "?" : ",?";
                }
                return "INSERT INTO " + table + "(" + string.Join(",", names) + ")values(" + marks + ")";
            }

            public OleDbCommand CreateCommand(string sql, OleDbConnection connection, params string[] extraValues)
            {
                OleDbCommand command = new OleDbCommand(sql, connection);
                int index = 0;
                foreach (string value in values)
                {
                    command.Parameters.AddWithValue("@p" + index++, value);
                }
                foreach (string value in extraValues)
                {
                    command.Parameters.AddWithValue("@p" + index++, value ?? "");
                }
                return command;
            }
        }

        /// <summary>
        /// Holds the nine weighing values that AddWeightFields writes, already as strings ready to
        /// bind. FullWeighing, GrossOnly and TareOnly fill them.
        /// </summary>
        private sealed class WeighValues
        {
            public string Maozhong;
            public string Pizhong;
            public string Jingzhong;
            public string MaozhongSibang;
            public string PizhongSibang;
            public string MaozhongShijian;
            public string PizhongShijian;
            public string Daxie;
        }

        /// <summary>
        /// Running figures for the current day, written as leijicheci, leijizhong, leijifang and
        /// leijijine. All four stay 0 unless the totals query in baocunhanshu sets them.
        /// </summary>
        private sealed class DailyTotals
        {
            public double Count;
            public double Weight;
            public double Volume;
            public double Amount;
        }

        /// <summary>
        /// Parses the trimmed text with the current culture, multiplies it and returns the default
        /// string form. So " 2.50" with factor 1000 gives "2500", and factor 1.0 only normalizes it
        /// to "2.5". Empty or non-numeric text throws FormatException, which is why baocunhanshu
        /// first writes "0" into blank boxes.
        /// </summary>
        private static string Scale(string text, double factor)
        {
            return (double.Parse(text.Trim()) * factor).ToString();
        }

        /// <summary>
        /// With factor 1.0 the shijikouliang field passes through untouched. Its text is only
        /// parsed, and so can only throw, when the 1000 factor applies.
        /// </summary>
        private string ScaledDeduction(double factor)
        {
            if (factor == 1.0)
            {
                return shijikouliang;
            }
            return Scale(shijikouliang, factor);
        }

        /// <summary>
        /// textBox5 is kept as typed when no scaling is asked for, or when gongshikouzhong is "%"
        /// or "相乘". Only in the other modes is it multiplied by the factor like the weights.
        /// </summary>
        private string ScaledLingkou(double factor)
        {
            if (factor == 1.0 || Form1denglu.main.gongshikouzhong == "%" || Form1denglu.main.gongshikouzhong == "相乘")
            {
                return textBox5.Text.Trim();
            }
            return Scale(textBox5.Text, factor);
        }

        /// <summary>
        /// Reads all three weights through Scale, so a blank or non-numeric textBox6, textBox7 or
        /// textBox8 throws here. Both time strings are stored exactly as the caller built them.
        /// </summary>
        private WeighValues FullWeighing(double factor, string maozhongTime, string pizhongTime)
        {
            WeighValues weights = new WeighValues();
            weights.Maozhong = Scale(textBox6.Text, factor);
            weights.Pizhong = Scale(textBox7.Text, factor);
            weights.Jingzhong = Scale(textBox8.Text, factor);
            weights.MaozhongSibang = comboBox1.Text.Trim();
            weights.PizhongSibang = comboBox2.Text.Trim();
            weights.MaozhongShijian = maozhongTime;
            weights.PizhongShijian = pizhongTime;
            weights.Daxie = label25.Text.Trim();
            return weights;
        }

        /// <summary>
        /// Fills only maozhong. pizhong and jingzhong are "0", PizhongSibang and Daxie are a single
        /// space, and both time fields carry maozhongTime, so dateTimePicker2 plays no part in this
        /// case.
        /// </summary>
        private WeighValues GrossOnly(double factor, string maozhongTime)
        {
            WeighValues weights = new WeighValues();
            weights.Maozhong = Scale(textBox6.Text, factor);
            weights.Pizhong = "0";
            weights.Jingzhong = "0";
            weights.MaozhongSibang = comboBox1.Text.Trim();
            weights.PizhongSibang = " ";
            weights.MaozhongShijian = maozhongTime;
            weights.PizhongShijian = maozhongTime;
            weights.Daxie = " ";
            return weights;
        }

        /// <summary>
        /// Mirror of GrossOnly: only pizhong is read. maozhong and jingzhong are "0",
        /// MaozhongSibang and Daxie are a single space, and both time fields carry pizhongTime.
        /// </summary>
        private WeighValues TareOnly(double factor, string pizhongTime)
        {
            WeighValues weights = new WeighValues();
            weights.Maozhong = "0";
            weights.Pizhong = Scale(textBox7.Text, factor);
            weights.Jingzhong = "0";
            weights.MaozhongSibang = " ";
            weights.PizhongSibang = comboBox2.Text.Trim();
            weights.MaozhongShijian = pizhongTime;
            weights.PizhongShijian = pizhongTime;
            weights.Daxie = " ";
            return weights;
        }

        /// <summary>
        /// Appends the nine weight-related columns in a fixed order, with riqi between the time
        /// columns and daxie. Shared by both builders and by the update path, so every chengzhong
        /// and emplianwang write gets the same set.
        /// </summary>
        private static void AddWeightFields(FieldList fields, WeighValues weights, string recordTimeText)
        {
            fields.Add("maozhong", weights.Maozhong);
            fields.Add("pizhong", weights.Pizhong);
            fields.Add("jingzhong", weights.Jingzhong);
            fields.Add("maozhongsibang", weights.MaozhongSibang);
            fields.Add("pizhongsibang", weights.PizhongSibang);
            fields.Add("maozhongshijian", weights.MaozhongShijian);
            fields.Add("pizhongshijian", weights.PizhongShijian);
            fields.Add("riqi", recordTimeText);
            fields.Add("daxie", weights.Daxie);
        }

        /// <summary>
        /// Copies nine name texts from the form's boxes into the matching *name columns. It is only
        /// called for the emplianwang row, never for chengzhong.
        /// </summary>
        private void AddNameFields(FieldList fields)
        {
            fields.Add("pinmingname", textBox15.Text);
            fields.Add("danweiname", textBox16.Text);
            fields.Add("maozhongsibangname", textBox28.Text);
            fields.Add("pizhongsibangname", textBox27.Text);
            fields.Add("maozhongname", textBox18.Text);
            fields.Add("pizhongname", textBox19.Text);
            fields.Add("jingzhongname", textBox20.Text);
            fields.Add("shizhongname", textBox24.Text);
            fields.Add("bangfeiname", textBox26.Text);
        }

        /// <summary>
        /// Fields for a new chengzhong row. factor is 1.0 or 1000 and scales yuanfa, sunhao,
        /// shizhong and the deduction, plus lingkou outside the "%" and "相乘" modes; the weights
        /// arrive already scaled inside weights. lingkou2 only goes through Scale with 1.0, which
        /// normalizes the number without scaling it. The caller supplies feiyong, wancheng,
        /// feiyong2, guige and bei2, so the gross and tare paths can differ in exactly those
        /// columns.
        /// </summary>
        private FieldList BuildInsertFields(WeighValues weights, double factor, DailyTotals totals, string plate, string recordTimeText, string feiyong, string wancheng, string feiyong2, string guige, string bei2)
        {
            FieldList fields = new FieldList();
            fields.Add("bei3", comboBox9.Text);
            fields.Add("bei4", comboBox10.Text);
            fields.Add("bei5", comboBox11.Text);
            fields.Add("zidingliushui", zidingliushui.Text);
            fields.Add("diqu", Form1denglu.main.diqu);
            fields.Add("quhao", Form1denglu.main.quhao);
            fields.Add("gongsi", Form1denglu.main.gongsi);
            fields.Add("pizhongyichang", pzyichang);
            fields.Add("yichangxinxi", ycxinxi);
            fields.Add("yucunliushui", yucunliushui);
            fields.Add("yuanfa", Scale(textBox11.Text, factor));
            fields.Add("sunhao", Scale(textBox35.Text, factor));
            fields.Add("leijicheci", totals.Count.ToString());
            fields.Add("leijifang", totals.Volume.ToString());
            fields.Add("leijizhong", totals.Weight.ToString());
            fields.Add("leijijine", totals.Amount.ToString());
            fields.Add("lingkou2", Scale(textBox2.Text, 1.0));
            fields.Add("liushuihao", liushuihaol.Text.Trim());
            fields.Add("chehao", plate.Trim());
            fields.Add("pinming", comboBox4.Text.Trim());
            fields.Add("danwei", comboBox5.Text.Trim());
            AddWeightFields(fields, weights, recordTimeText);
            fields.Add("zhefangxishu", textBox32.Text.Trim());
            fields.Add("fangliang", textBox34.Text.Trim());
            fields.Add("feiyong", feiyong);
            fields.Add("wancheng", wancheng);
            fields.Add("zhongliang", zhongliang);
            fields.Add("shijikouliang", ScaledDeduction(factor));
            fields.Add("lingkoupinming", comboBox3.Text.Trim());
            fields.Add("lingkou", ScaledLingkou(factor));
            fields.Add("shizhong", Scale(textBox9.Text, factor));
            fields.Add("danjia", textBox10.Text);
            fields.Add("bei1", comboBox7.Text);
            fields.Add("feiyong2", feiyong2);
            fields.Add("guige", guige);
            fields.Add("bei2", bei2);
            fields.Add("jinedaxie", JinDaxie.ConvertSum(textBox13.Text.Trim()));
            fields.Add("zhenghao", textBox3.Text.Trim());
            fields.Add("fahuoyuan", Form1denglu.main.zhibanliushuihao.ToString());
            // zhuangtai is always the fixed text "手工录单" for rows inserted here, and the update
            // path writes the same value.
            fields.Add("zhuangtai", "手工录单");
            return fields;
        }

        /// <summary>
        /// Fields for the emplianwang row, kept unscaled: callers pass weights built with factor
        /// 1.0 and yuanfa and sunhao as typed. Unlike BuildInsertFields it also writes noduan,
        /// nochang, gongsiname, dianhua, kgdun, bilishoufei and dayincishu. A non-numeric
        /// textBox10, textBox13 or textBox9 makes double.Parse throw out of this method and ends
        /// the save.
        /// </summary>
        private FieldList BuildLianwangFields(WeighValues weights, string yuanfa, string sunhao, DailyTotals totals, string plate, string recordTimeText)
        {
            FieldList fields = new FieldList();
            // kouliangname comes from comboBox3 only when the trimmed gongshikouzhong is "相乘".
            // Otherwise the configured kouliangname on the main form is used.
            if (Form1denglu.main.gongshikouzhong.Trim() == "相乘")
            {
                fields.Add("kouliangname", comboBox3.Text);
            }
            else
            {
                fields.Add("kouliangname", Form1denglu.main.kouliangname);
            }
            fields.Add("bei3", comboBox9.Text);
            fields.Add("bei4", comboBox10.Text);
            fields.Add("bei5", comboBox11.Text);
            fields.Add("yuanfa", yuanfa);
            fields.Add("sunhao", sunhao);
            fields.Add("zidingliushui", zidingliushui.Text);
            fields.Add("diqu", Form1denglu.main.diqu);
            fields.Add("quhao", Form1denglu.main.quhao);
            fields.Add("gongsi", Form1denglu.main.gongsi);
            fields.Add("yichangxinxi", ycxinxi);
            // A danjia of zero or less is written as a single space instead of a number. textBox13
            // below gets the same rule for both jinedaxie and feiyong. Example: textBox13 "0"
            // gives " " for both, while "12.50" gives feiyong "12.5" and jinedaxie from
            // ConvertSum.
            if (double.Parse(textBox10.Text) > 0.0)
            {
                fields.Add("danjia", textBox10.Text);
            }
            else
            {
                fields.Add("danjia", " ");
            }
            if (double.Parse(textBox13.Text) > 0.0)
            {
                fields.Add("jinedaxie", JinDaxie.ConvertSum(textBox13.Text.Trim()));
                fields.Add("feiyong", double.Parse(textBox13.Text.Trim()).ToString());
            }
            else
            {
                fields.Add("jinedaxie", " ");
                fields.Add("feiyong", " ");
            }
            // liushuiyangshi decides which of noduan or nochang receives "No:". When it is not
            // "1", liushuihao is the tail of the serial text starting at the index kongge returns;
            // when it is "1", the full text is written. A liushuiguize of "riqi" selects
            // liushuihaol, and any other value selects zidingliushui.
            if (Form1denglu.main.liushuiyangshi != "1")
            {
                fields.Add("noduan", "No:");
                fields.Add("nochang", " ");
                if (Form1denglu.main.liushuiguize == "riqi")
                {
                    fields.Add("liushuihao", liushuihaol.Text.Substring(kongge(liushuihaol.Text)));
                }
                else
                {
                    fields.Add("liushuihao", zidingliushui.Text.Substring(kongge(zidingliushui.Text)));
                }
            }
            else
            {
                fields.Add("noduan", " ");
                fields.Add("nochang", "No:");
                if (Form1denglu.main.liushuiguize == "riqi")
                {
                    fields.Add("liushuihao", liushuihaol.Text);
                }
                else
                {
                    fields.Add("liushuihao", zidingliushui.Text);
                }
            }
            fields.Add("leijicheci", totals.Count.ToString());
            fields.Add("leijifang", totals.Volume.ToString());
            fields.Add("leijizhong", totals.Weight.ToString());
            fields.Add("leijijine", totals.Amount.ToString());
            fields.Add("lingkou2", textBox2.Text.Trim());
            fields.Add("zhefangxishu", textBox32.Text.Trim());
            fields.Add("fangliang", textBox34.Text.Trim());
            // The stored count is one more than this form's dayincishu field; the field itself is
            // not changed here.
            fields.Add("dayincishu", (dayincishu + 1.0).ToString());
            fields.Add("kgdun", Form1denglu.main.kgdun);
            fields.Add("bilishoufei", Form1denglu.main.bilishoufei.ToString());
            fields.Add("chehao", plate.Trim());
            fields.Add("pinming", comboBox4.Text.Trim());
            fields.Add("danwei", comboBox5.Text.Trim());
            AddWeightFields(fields, weights, recordTimeText);
            fields.Add("gongsiname", Form1denglu.main.gongsiname);
            fields.Add("dianhua", Form1denglu.main.dianhua);
            fields.Add("zhongliang", zhongliang);
            fields.Add("shijikouliang", shijikouliang);
            fields.Add("lingkoupinming", comboBox3.Text.Trim());
            fields.Add("lingkou", textBox5.Text.Trim());
            // shizhong is normalized through double.Parse, while lingkou and lingkou2 above go in
            // as trimmed text without parsing.
            fields.Add("shizhong", double.Parse(textBox9.Text.Trim()).ToString());
            // Whichever picker pair holds the earlier moment becomes ruchangshijian and the later
            // one chuchangshijian, written as the pickers' display text. If the dateTimePicker1
            // and dateTimePicker5 pair is later than the other pair, the order is swapped. If
            // either text fails to parse, both columns are left out and the rest of the row is
            // still returned.
            try
            {
                DateTime firstTime = DateTime.Parse(dateTimePicker1.Text + " " + dateTimePicker5.Text);
                DateTime secondTime = DateTime.Parse(dateTimePicker2.Text + " " + dateTimePicker3.Text);
                if (firstTime > secondTime)
                {
                    fields.Add("ruchangshijian", dateTimePicker2.Text + " " + dateTimePicker3.Text);
                    fields.Add("chuchangshijian", dateTimePicker1.Text + " " + dateTimePicker5.Text);
                }
                else
                {
                    fields.Add("ruchangshijian", dateTimePicker1.Text + " " + dateTimePicker5.Text);
                    fields.Add("chuchangshijian", dateTimePicker2.Text + " " + dateTimePicker3.Text);
                }
            }
            catch
            {
            }
            return fields;
        }

        /// <summary>
        /// The order of steps matters. Boxes are defaulted and ycxinxi marked before any field list
        /// reads them. Totals are computed before the write paths because every path writes them.
        /// The form is locked only after the write attempt. A failure in the main block ends in a
        /// single failure message; the totals step and the emplianwang updates on the mao, pi and
        /// gross paths swallow their own errors.
        /// </summary>
        private void baocunhanshu()
        {
            try
            {
                yucunliushui = Form1denglu.main.danweiliushui(comboBox5.Text);
                // Every numeric box that later feeds double.Parse or Scale gets "0" when blank, so
                // an empty box saves as zero instead of throwing. Text that is present but not a
                // number is left as it is.
                if (textBox6.Text.Trim().Length == 0)
                {
                    textBox6.Text = "0";
                }
                if (textBox7.Text.Trim().Length == 0)
                {
                    textBox7.Text = "0";
                }
                if (textBox5.Text.Trim().Length == 0)
                {
                    textBox5.Text = "0";
                }
                if (textBox10.Text.Trim().Length == 0)
                {
                    textBox10.Text = "0";
                }
                if (textBox9.Text.Trim().Length == 0)
                {
                    textBox9.Text = "0";
                }
                if (textBox8.Text.Trim().Length == 0)
                {
                    textBox8.Text = "0";
                }
                if (textBox13.Text.Trim().Length == 0)
                {
                    textBox13.Text = "0";
                }
                if (textBox32.Text.Trim().Length == 0)
                {
                    textBox32.Text = "0";
                }
                if (textBox34.Text.Trim().Length == 0)
                {
                    textBox34.Text = "0";
                }
                if (textBox2.Text.Trim().Length == 0)
                {
                    textBox2.Text = "0";
                }
                if (textBox11.Text.Trim().Length == 0)
                {
                    textBox11.Text = "0";
                }
                if (textBox35.Text.Trim().Length == 0)
                {
                    textBox35.Text = "0";
                }
            }
            catch
            {
            }
            // Both branches set pzyichang to "1" and append the same note to ycxinxi. So every
            // manual save is flagged alike whatever pzyichang held, and the note is appended again
            // on each call.
            if (pzyichang == "1")
            {
                pzyichang = "1";
                ycxinxi += " 此单据为手工录入！";
            }
            else
            {
                pzyichang = "1";
                ycxinxi += " 此单据为手工录入！";
            }
            // Each time is the picker's date in yyyy-MM-dd plus the time picker's trimmed text.
            // These exact strings become maozhongshijian and pizhongshijian. A time text that does
            // not parse throws out of baocunhanshu before any database write.
            string maozhongTime = dateTimePicker1.Value.Date.ToString("yyyy-MM-dd ") + dateTimePicker5.Text.Trim();
            DateTime dateTime = DateTime.Parse(maozhongTime);
            string pizhongTime = dateTimePicker2.Value.Date.ToString("yyyy-MM-dd ") + dateTimePicker3.Text.Trim();
            DateTime dateTime2 = DateTime.Parse(pizhongTime);
            DateTime recordTime;
            // recordTime is the later of the two moments and is written as riqi in yyyy-MM-dd
            // HH:mm:ss. Example: maozhong at 10:00 and pizhong at 09:30 on the same day give riqi
            // at 10:00.
            if (dateTime > dateTime2)
            {
                recordTime = dateTime;
            }
            else
            {
                recordTime = dateTime2;
            }
            // chehaoBox and textBox3 are joined with no separator. The result is trimmed when
            // written as chehao, but used untrimmed as the chehao filter in the totals query.
            string plate = chehaoBox.Text + textBox3.Text;
            DailyTotals totals = new DailyTotals();
            double jingzhongValue;
            // Totals are computed only when qiyongtongji is "1" and textBox8 parses to a positive
            // number; otherwise all four stay 0.
            if (Form1denglu.main.qiyongtongji == "1" && textBox8.Text.Trim().Length > 0 && double.TryParse(textBox8.Text.Trim(), out jingzhongValue) && jingzhongValue > 0.0)
            {
                // If the grouping chosen by tongjifangshi has no value selected, a message says
                // this weighing is not counted and the totals stay 0. The save itself continues.
                if (Form1denglu.main.tongjifangshi == "pinming" && comboBox4.Text.Trim().Length == 0)
                {
                    MessageBox.Show("您启用了按" + Form1denglu.main.pinmingname + "累计，但没选择" + Form1denglu.main.pinmingname + "本次过磅不纳入累计！", "按确定继续");
                }
                else if (Form1denglu.main.tongjifangshi == "danwei" && comboBox5.Text.Trim().Length == 0)
                {
                    MessageBox.Show("您启用了按" + Form1denglu.main.danweiname + "累计，但没选择" + Form1denglu.main.danweiname + "本次过磅不纳入累计！", "按确定继续");
                }
                else if (Form1denglu.main.tongjifangshi == "guige" && comboBox6.Text.Trim().Length == 0)
                {
                    MessageBox.Show("您启用了按" + Form1denglu.main.guigename + "累计，但没选择" + Form1denglu.main.guigename + "本次过磅不纳入累计！", "按确定继续");
                }
                else if (Form1denglu.main.tongjifangshi == "bei1" && comboBox7.Text.Trim().Length == 0)
                {
                    MessageBox.Show("您启用了按" + Form1denglu.main.bei1name + "累计，但没选择" + Form1denglu.main.bei1name + "本次过磅不纳入累计！", "按确定继续");
                }
                else if (Form1denglu.main.tongjifangshi == "bei2" && comboBox8.Text.Trim().Length == 0)
                {
                    MessageBox.Show("您启用了按" + Form1denglu.main.bei2name + "累计，但没选择" + Form1denglu.main.bei2name + "本次过磅不纳入累计！", "按确定继续");
                }
                else
                {
                    try
                    {
                        OleDbConnection oleDbConnection = new OleDbConnection(Form1denglu.main.SQL);
                        try
                        {
                            // Counts and sums today's completed rows (wancheng='1'), narrowed by
                            // the column that tongjifangshi names. With any other tongjifangshi no
                            // column filter is added, and only the date parameter is bound. The
                            // filter value is bound before the date, so the two "?" marks line up.
                            string cmdText = "select count(*),sum(shizhong),sum(fangliang),sum(feiyong) from chengzhong where wancheng='1' ";
                            string filterValue = null;
                            if (Form1denglu.main.tongjifangshi == "pinming")
                            {
                                cmdText = cmdText + "and pinming = ? ";
                                filterValue = comboBox4.Text.Trim();
                            }
                            else if (Form1denglu.main.tongjifangshi == "danwei")
                            {
                                cmdText = cmdText + "and danwei = ? ";
                                filterValue = comboBox5.Text.Trim();
                            }
                            else if (Form1denglu.main.tongjifangshi == "guige")
                            {
                                cmdText = cmdText + "and guige = ? ";
                                filterValue = comboBox6.Text.Trim();
                            }
                            else if (Form1denglu.main.tongjifangshi == "bei1")
                            {
                                cmdText = cmdText + "and bei1 = ? ";
                                filterValue = comboBox7.Text.Trim();
                            }
                            else if (Form1denglu.main.tongjifangshi == "bei2")
                            {
                                cmdText = cmdText + "and bei2 = ? ";
                                filterValue = comboBox8.Text.Trim();
                            }
                            else if (Form1denglu.main.tongjifangshi == "chehao")
                            {
                                cmdText = cmdText + "and chehao = ? ";
                                filterValue = plate;
                            }
                            // riqi is matched with LIKE against "%" plus today's date in yy-MM-dd
                            // plus "%". A riqi stored as yyyy-MM-dd HH:mm:ss therefore matches as
                            // a substring.
                            cmdText = cmdText + "and riqi like ? ";
                            OleDbCommand oleDbCommand = new OleDbCommand(cmdText, oleDbConnection);
                            if (filterValue != null)
                            {
                                oleDbCommand.Parameters.AddWithValue("@filter", filterValue);
                            }
                            oleDbCommand.Parameters.AddWithValue("@riqi", "%" + DateTime.Now.ToString("yy-MM-dd") + "%");
                            oleDbConnection.Open();
                            OleDbDataReader oleDbDataReader = oleDbCommand.ExecuteReader();
                            while (oleDbDataReader.Read())
                            {
                                // The count adds 1 for the current weighing. Weight adds textBox8
                                // when qiyonglingkou is "0" and textBox9 otherwise, multiplied by
                                // 1000 unless kgdun is "kg", matching the factor applied to
                                // shizhong in chengzhong. Volume and amount add the typed values
                                // unscaled. Example: a stored sum of 4000, kgdun not "kg" and
                                // textBox9 "1.5" give Weight 5500.
                                totals.Count = double.Parse(oleDbDataReader.GetValue(0).ToString()) + 1.0;
                                if (Form1denglu.main.kgdun == "kg")
                                {
                                    if (Form1denglu.main.qiyonglingkou == "0")
                                    {
                                        totals.Weight = double.Parse(oleDbDataReader.GetValue(1).ToString()) + double.Parse(textBox8.Text.ToString());
                                    }
                                    else
                                    {
                                        totals.Weight = double.Parse(oleDbDataReader.GetValue(1).ToString()) + double.Parse(textBox9.Text.ToString());
                                    }
                                }
                                else if (Form1denglu.main.qiyonglingkou == "0")
                                {
                                    totals.Weight = double.Parse(oleDbDataReader.GetValue(1).ToString()) + double.Parse(textBox8.Text.ToString()) * 1000.0;
                                }
                                else
                                {
                                    totals.Weight = double.Parse(oleDbDataReader.GetValue(1).ToString()) + double.Parse(textBox9.Text.ToString()) * 1000.0;
                                }
                                totals.Volume = double.Parse(oleDbDataReader.GetValue(2).ToString()) + double.Parse(textBox34.Text.ToString());
                                totals.Amount = double.Parse(oleDbDataReader.GetValue(3).ToString()) + double.Parse(textBox13.Text.ToString());
                            }
                            oleDbDataReader.Close();
                            oleDbConnection.Close();
                        }
                        catch
                        {
                            // When no completed row matches, count(*) is 0 but the SUMs are NULL.
                            // Count has already become 1, then parsing the empty DBNull text
                            // throws and lands here. Count == 1 therefore marks the first counted
                            // weighing of the day, and the totals are rebuilt from this entry
                            // alone with the same box choice and 1000 factor as above. Any other
                            // failure leaves the totals as they were.
                            try
                            {
                                if (totals.Count == 1.0)
                                {
                                    totals.Count = 1.0;
                                    try
                                    {
                                        if (Form1denglu.main.qiyonglingkou == "0")
                                        {
                                            if (Form1denglu.main.kgdun == "kg")
                                            {
                                                totals.Weight = double.Parse(textBox8.Text.ToString());
                                            }
                                            else
                                            {
                                                totals.Weight = double.Parse(textBox8.Text.ToString()) * 1000.0;
                                            }
                                        }
                                        else if (Form1denglu.main.kgdun == "kg")
                                        {
                                            totals.Weight = double.Parse(textBox9.Text.ToString());
                                        }
                                        else
                                        {
                                            totals.Weight = double.Parse(textBox9.Text.ToString()) * 1000.0;
                                        }
                                    }
                                    catch
                                    {
                                    }
                                    totals.Volume = double.Parse(textBox34.Text.ToString());
                                    totals.Amount = double.Parse(textBox13.Text.ToString());
                                }
                            }
                            catch
                            {
                            }
                        }
                        finally
                        {
                            oleDbConnection.Close();
                        }
                    }
                    catch
                    {
                    }
                }
            }
            try
            {
                // chargeEnabled holds when kaiqishoufei is anything but "0" or qiyongdanjia is
                // "1". unitKnown needs kgdun to be exactly "kg" or "吨"; when it is false no
                // chengzhong record is built and only the emplianwang row is written. factor is
                // 1.0 for "kg" and 1000 for every other value.
                bool chargeEnabled = Form1denglu.main.kaiqishoufei != "0" || Form1denglu.main.qiyongdanjia == "1";
                bool unitKnown = Form1denglu.main.kgdun == "kg" || Form1denglu.main.kgdun == "吨";
                double factor = (Form1denglu.main.kgdun == "kg") ? 1.0 : 1000.0;
                string recordTimeText = recordTime.ToString("yyyy-MM-dd HH:mm:ss");
                // maopibb "mao" or "pi" updates an existing chengzhong row, and "yuzhi" hands off
                // to yuzhipizhongbaocun. Any other value creates a new row, chosen by whether
                // textBox6 or, failing that, textBox7 is positive. If neither is positive nothing
                // is written, yet the form is still locked below.
                if (maopibb == "mao" || maopibb == "pi" || maopibb == "yuzhi")
                {
                    if (maopibb == "mao" || maopibb == "pi")
                    {
                        // record is the scaled update for the chengzhong row whose liushuihao
                        // equals the trimmed liushuihaol; it stays null when unitKnown is false.
                        // It always uses FullWeighing and sets wancheng to "1", whatever the boxes
                        // hold.
                        FieldList record = null;
                        if (unitKnown)
                        {
                            record = new FieldList();
                            record.Add("fangliang", textBox34.Text);
                            record.Add("zhefangxishu", textBox32.Text);
                            record.Add("bei3", comboBox9.Text);
                            record.Add("bei4", comboBox10.Text);
                            record.Add("bei5", comboBox11.Text);
                            record.Add("zidingliushui", zidingliushui.Text);
                            record.Add("diqu", Form1denglu.main.diqu);
                            record.Add("quhao", Form1denglu.main.quhao);
                            record.Add("gongsi", Form1denglu.main.gongsi);
                            record.Add("pizhongyichang", pzyichang);
                            record.Add("yichangxinxi", ycxinxi);
                            record.Add("yucunliushui", yucunliushui);
                            record.Add("yuanfa", Scale(textBox11.Text, factor));
                            record.Add("sunhao", Scale(textBox35.Text, factor));
                            record.Add("leijicheci", totals.Count.ToString());
                            record.Add("leijifang", totals.Volume.ToString());
                            record.Add("leijizhong", totals.Weight.ToString());
                            record.Add("leijijine", totals.Amount.ToString());
                            record.Add("lingkou2", Scale(textBox2.Text, 1.0));
                            record.Add("zhuangtai", "手工录单");
                            record.Add("fahuoyuan", Form1denglu.main.zhibanliushuihao.ToString());
                            record.Add("zhenghao", textBox3.Text.Trim());
                            record.Add("jinedaxie", JinDaxie.ConvertSum(textBox13.Text.Trim()));
                            record.Add("pinming", comboBox4.Text.Trim());
                            record.Add("danwei", comboBox5.Text.Trim());
                            AddWeightFields(record, FullWeighing(factor, maozhongTime, pizhongTime), recordTimeText);
                            record.Add("zhongliang", zhongliang);
                            record.Add("shijikouliang", ScaledDeduction(factor));
                            record.Add("lingkoupinming", comboBox3.Text.Trim());
                            record.Add("lingkou", ScaledLingkou(factor));
                            record.Add("shizhong", Scale(textBox9.Text, factor));
                            record.Add("wancheng", "1");
                            record.Add("danjia", textBox10.Text);
                            record.Add("bei1", comboBox7.Text);
                            record.Add("guige", comboBox6.Text.Trim());
                            record.Add("bei2", comboBox8.Text.Trim());
                        }
                        // The emplianwang row uses factor 1.0 throughout. On this path yuanfa and
                        // sunhao are normalized through Scale, while the new-row paths pass the
                        // trimmed text as typed.
                        FieldList lianwang = BuildLianwangFields(FullWeighing(1.0, maozhongTime, pizhongTime), Scale(textBox11.Text, 1.0), Scale(textBox35.Text, 1.0), totals, plate, recordTimeText);
                        AddNameFields(lianwang);
                        lianwang.Add("bei1name", textBox23.Text);
                        lianwang.Add("danjianame", Form1denglu.main.danjianame);
                        lianwang.Add("bei1", comboBox7.Text);
                        lianwang.Add("guige", comboBox6.Text.Trim());
                        lianwang.Add("bei2", comboBox8.Text.Trim());
                        // With charging on, feiyong is textBox13 normalized and feiyong2 is
                        // label21 parsed, so label21 must hold a number or the save fails. With
                        // charging off both are "0". The emplianwang row only takes feiyong2 here,
                        // because BuildLianwangFields already set its feiyong.
                        if (chargeEnabled)
                        {
                            string feiyong = Scale(textBox13.Text, 1.0);
                            string feiyong2 = double.Parse(label21.Text.ToString().Trim()).ToString();
                            if (record != null)
                            {
                                record.Add("feiyong", feiyong);
                                record.Add("feiyong2", feiyong2);
                            }
                            lianwang.Add("feiyong2", feiyong2);
                        }
                        else
                        {
                            lianwang.Add("feiyong2", "0");
                            if (record != null)
                            {
                                record.Add("feiyong", "0");
                                record.Add("feiyong2", "0");
                            }
                        }
                        // maopibangfei on the main form is set to the opposite of maopibb: "mao"
                        // gives "pi" and "pi" gives "mao".
                        if (maopibb == "mao")
                        {
                            Form1denglu.main.maopibangfei = "pi";
                        }
                        else if (maopibb == "pi")
                        {
                            Form1denglu.main.maopibangfei = "mao";
                        }
                        // The chengzhong update runs first and has no catch. A failure there skips
                        // the emplianwang update and ends in the failure message. The extra
                        // liushuihaol value binds the final "?" of the where clause.
                        if (record != null)
                        {
                            OleDbConnection oleDbConnection2 = new OleDbConnection(Form1denglu.main.SQL);
                            try
                            {
                                oleDbConnection2.Open();
                                record.CreateCommand(record.UpdateSql("chengzhong") + " where  liushuihao=?", oleDbConnection2, liushuihaol.Text.Trim()).ExecuteNonQuery();
                                oleDbConnection2.Close();
                            }
                            finally
                            {
                                oleDbConnection2.Close();
                            }
                        }
                        // Failures in this emplianwang update are swallowed, so the success
                        // message still shows.
                        OleDbConnection oleDbConnection3 = new OleDbConnection(Form1denglu.main.SQL);
                        try
                        {
                            oleDbConnection3.Open();
                            lianwang.CreateCommand(lianwang.UpdateSql(Form1denglu.main.emplianwang), oleDbConnection3).ExecuteNonQuery();
                            oleDbConnection3.Close();
                        }
                        catch
                        {
                        }
                        finally
                        {
                            oleDbConnection3.Close();
                        }
                        MessageBox.Show("保存成功！", "提示");
                    }
                    else
                    {
                        // The yuzhi path passes everything worked out so far to
                        // yuzhipizhongbaocun: totals, plate, both time strings, riqi text, factor,
                        // unitKnown and chargeEnabled.
                        yuzhipizhongbaocun(totals, plate, maozhongTime, pizhongTime, recordTimeText, factor, unitKnown, chargeEnabled);
                    }
                }
                else if (textBox6.Text.Trim().Length > 0 && double.Parse(textBox6.Text.Trim()) > 0.0)
                {
                    // New row with a positive textBox6, where chanshengliushuihao runs before any
                    // field list is built. A positive textBox8 makes it a FullWeighing row with
                    // wancheng "1"; otherwise GrossOnly with wancheng "0". In both cases feiyong
                    // is textBox13 normalized, and feiyong2 is label21's number with charging on
                    // or "0" with it off.
                    chanshengliushuihao();
                    FieldList insert = null;
                    FieldList lianwang;
                    if (textBox8.Text.Trim().Length > 0 && double.Parse(textBox8.Text.Trim()) > 0.0)
                    {
                        string feiyong2 = chargeEnabled ? double.Parse(label21.Text.Trim()).ToString() : "0";
                        if (unitKnown)
                        {
                            insert = BuildInsertFields(FullWeighing(factor, maozhongTime, pizhongTime), factor, totals, plate, recordTimeText, Scale(textBox13.Text, 1.0), "1", feiyong2, comboBox6.Text.Trim(), comboBox8.Text.Trim());
                        }
                        lianwang = BuildLianwangFields(FullWeighing(1.0, maozhongTime, pizhongTime), textBox11.Text.ToString().Trim(), textBox35.Text.ToString().Trim(), totals, plate, recordTimeText);
                        lianwang.Add("feiyong2", feiyong2);
                    }
                    else
                    {
                        string feiyong2 = chargeEnabled ? double.Parse(label21.Text.Trim()).ToString() : "0";
                        if (unitKnown)
                        {
                            insert = BuildInsertFields(GrossOnly(factor, maozhongTime), factor, totals, plate, recordTimeText, Scale(textBox13.Text, 1.0), "0", feiyong2, comboBox6.Text.Trim(), comboBox8.Text.Trim());
                        }
                        lianwang = BuildLianwangFields(GrossOnly(1.0, maozhongTime), textBox11.Text.ToString().Trim(), textBox35.Text.ToString().Trim(), totals, plate, recordTimeText);
                        lianwang.Add("feiyong2", feiyong2);
                    }
                    lianwang.Add("bei1", comboBox7.Text.Trim());
                    lianwang.Add("guige", comboBox6.Text.Trim());
                    lianwang.Add("bei2", comboBox8.Text.Trim());
                    // maopibangfei becomes "mao" on this path whatever textBox8 holds.
                    Form1denglu.main.maopibangfei = "mao";
                    // The insert has no catch, so a failed insert skips the emplianwang update and
                    // ends in the failure message. Errors from the emplianwang update itself are
                    // swallowed.
                    if (insert != null)
                    {
                        OleDbConnection oleDbConnection4 = new OleDbConnection(Form1denglu.main.SQL);
                        try
                        {
                            OleDbCommand insertCommand = insert.CreateCommand(insert.InsertSql("chengzhong"), oleDbConnection4);
                            oleDbConnection4.Open();
                            insertCommand.ExecuteNonQuery();
                            oleDbConnection4.Close();
                        }
                        finally
                        {
                            oleDbConnection4.Close();
                        }
                    }
                    // These name columns go only into lianwang, so adding them after the insert
                    // does not change the chengzhong row.
                    AddNameFields(lianwang);
                    lianwang.Add("danjianame", Form1denglu.main.danjianame);
                    lianwang.Add("bei1name", textBox23.Text);
                    lianwang.Add("guigename", textBox17.Text);
                    lianwang.Add("bei2name", textBox21.Text);
                    OleDbConnection oleDbConnection5 = new OleDbConnection(Form1denglu.main.SQL);
                    try
                    {
                        oleDbConnection5.Open();
                        lianwang.CreateCommand(lianwang.UpdateSql(Form1denglu.main.emplianwang), oleDbConnection5).ExecuteNonQuery();
                        oleDbConnection5.Close();
                    }
                    catch
                    {
                    }
                    finally
                    {
                        oleDbConnection5.Close();
                    }
                    MessageBox.Show("保存成功！");
                }
                else if (textBox7.Text.Trim().Length > 0 && double.Parse(textBox7.Text.Trim()) > 0.0)
                {
                    // Reached only when textBox6 is not positive but textBox7 is. A positive
                    // textBox8 gives a FullWeighing row with wancheng "1" and maopibangfei "mao".
                    // Otherwise it is a TareOnly row with wancheng "2", feiyong "0" and
                    // maopibangfei "pi", and feiyong2 is read from label21 whether charging is on
                    // or not. guige and bei2 go in untrimmed here.
                    chanshengliushuihao();
                    FieldList insert = null;
                    FieldList lianwang;
                    if (textBox8.Text.Trim().Length > 0 && double.Parse(textBox8.Text.Trim()) > 0.0)
                    {
                        Form1denglu.main.maopibangfei = "mao";
                        string feiyong2 = chargeEnabled ? double.Parse(label21.Text.Trim()).ToString() : "0";
                        if (unitKnown)
                        {
                            insert = BuildInsertFields(FullWeighing(factor, maozhongTime, pizhongTime), factor, totals, plate, recordTimeText, Scale(textBox13.Text, 1.0), "1", feiyong2, comboBox6.Text, comboBox8.Text);
                        }
                        lianwang = BuildLianwangFields(FullWeighing(1.0, maozhongTime, pizhongTime), textBox11.Text.ToString().Trim(), textBox35.Text.ToString().Trim(), totals, plate, recordTimeText);
                        lianwang.Add("feiyong2", feiyong2);
                    }
                    else
                    {
                        Form1denglu.main.maopibangfei = "pi";
                        string feiyong2 = double.Parse(label21.Text.Trim()).ToString();
                        if (unitKnown)
                        {
                            insert = BuildInsertFields(TareOnly(factor, pizhongTime), factor, totals, plate, recordTimeText, "0", "2", feiyong2, comboBox6.Text, comboBox8.Text);
                        }
                        lianwang = BuildLianwangFields(TareOnly(1.0, pizhongTime), textBox11.Text.ToString().Trim(), textBox35.Text.ToString().Trim(), totals, plate, recordTimeText);
                        lianwang.Add("feiyong2", feiyong2);
                    }
                    AddNameFields(lianwang);
                    lianwang.Add("danjianame", Form1denglu.main.danjianame);
                    lianwang.Add("bei1name", textBox23.Text);
                    lianwang.Add("bei1", comboBox7.Text);
                    lianwang.Add("guige", comboBox6.Text);
                    lianwang.Add("bei2", comboBox8.Text);
                    lianwang.Add("guigename", textBox17.Text);
                    lianwang.Add("bei2name", textBox21.Text);
                    OleDbConnection oleDbConnection7 = new OleDbConnection(Form1denglu.main.SQL);
                    OleDbConnection oleDbConnection8 = new OleDbConnection(Form1denglu.main.SQL);
                    try
                    {
                        // On this path the emplianwang update also runs only when unitKnown
                        // produced an insert. With no catch, an exception from the insert or from
                        // the update reaches the failure message. The finally closes both
                        // connections.
                        if (insert != null)
                        {
                            OleDbCommand insertCommand = insert.CreateCommand(insert.InsertSql("chengzhong"), oleDbConnection7);
                            oleDbConnection7.Open();
                            insertCommand.ExecuteNonQuery();
                            oleDbConnection7.Close();
                            oleDbConnection8.Open();
                            lianwang.CreateCommand(lianwang.UpdateSql(Form1denglu.main.emplianwang), oleDbConnection8).ExecuteNonQuery();
                            oleDbConnection8.Close();
                        }
                    }
                    finally
                    {
                        oleDbConnection7.Close();
                        oleDbConnection8.Close();
                    }
                    MessageBox.Show("保存成功！");
                }
                // The numeric boxes become read-only with a white background, button5 is disabled
                // and button6 enabled. button3 is enabled only when qiyongpaiche is "1".
                textBox2.ReadOnly = true;
                textBox6.ReadOnly = true;
                textBox7.ReadOnly = true;
                textBox8.ReadOnly = true;
                textBox9.ReadOnly = true;
                textBox5.ReadOnly = true;
                textBox11.ReadOnly = true;
                textBox10.ReadOnly = true;
                textBox13.ReadOnly = true;
                textBox32.ReadOnly = true;
                textBox34.ReadOnly = true;
                textBox35.ReadOnly = true;
                textBox2.BackColor = Color.White;
                textBox6.BackColor = Color.White;
                textBox7.BackColor = Color.White;
                textBox8.BackColor = Color.White;
                textBox9.BackColor = Color.White;
                textBox5.BackColor = Color.White;
                textBox11.BackColor = Color.White;
                textBox10.BackColor = Color.White;
                textBox13.BackColor = Color.White;
                textBox32.BackColor = Color.White;
                textBox34.BackColor = Color.White;
                textBox35.BackColor = Color.White;
                button5.BackColor = Color.Transparent;
                button5.Enabled = false;
                button6.Enabled = true;
                button6.BackColor = Color.PaleGreen;
                if (Form1denglu.main.qiyongpaiche == "1")
                {
                    button3.Enabled = true;
                    button3.BackColor = Color.PaleGreen;
                }
                try
                {
                    // chuliyucun runs at most once. In qiyongyucunkuan "1" mode it needs charging
                    // on, a positive textBox13, and either a positive textBox8 with
                    // jingzhongshoufei "1", or a positive textBox6 with textBox8 at zero and
                    // zongzhongshoufei "1". When qiyongyucunkuan is not "1" but qiyongyucundun is,
                    // a positive textBox9 is enough. Errors here are swallowed, so the steps after
                    // still run.
                    if (Form1denglu.main.qiyongyucunkuan == "1")
                    {
                        if ((Form1denglu.main.kaiqishoufei != "0" || Form1denglu.main.qiyongdanjia == "1") && textBox13.Text.Trim().Length > 0 && double.Parse(textBox13.Text.Trim()) > 0.0 && ((double.Parse(textBox8.Text.Trim()) > 0.0 && Form1denglu.main.jingzhongshoufei == "1") || (Form1denglu.main.zongzhongshoufei == "1" && double.Parse(textBox6.Text.Trim()) > 0.0 && double.Parse(textBox8.Text.Trim()) == 0.0)))
                        {
                            chuliyucun();
                        }
                    }
                    else if (Form1denglu.main.qiyongyucundun == "1" && textBox9.Text.Trim().Length > 0 && double.Parse(textBox9.Text.Trim()) > 0.0)
                    {
                        chuliyucun();
                    }
                }
                catch
                {
                }
                // The contract update and the main form refresh only run if nothing above threw.
                // An exception anywhere in the save skips them and shows a failure message.
                gengxinhetong();
                Form1denglu.main.data();
                Form1denglu.main.tianmaozh();
                Form1denglu.main.tianpizh();
            }
            catch (Exception ex)
            {
                // Only the exception text is shown. Whatever was written before the exception
                // stays written, since no transaction spans the commands.
                MessageBox.Show("保存失败：" + ex.Message, "提示");
            }
            // The combo boxes are disabled outside the try, so they end up locked after a failed
            // save as well as after a successful one.
            comboBox4.Enabled = false;
            comboBox5.Enabled = false;
            comboBox6.Enabled = false;
            comboBox7.Enabled = false;
            comboBox8.Enabled = false;
            comboBox9.Enabled = false;
            comboBox10.Enabled = false;
            comboBox11.Enabled = false;
        }
    }
}
