/*
 * Builds a print preview for one weighing record. When the form loads, it reads the chengzhong
 * rows whose serial matches and turns their columns into display strings. Weights are shown in
 * kilograms or tonnes, following the shared Form1denglu.main settings, and the strings are written
 * into the table named by emplianwang. The form then reads that table into its DataSet and binds
 * it to a report in the viewer. The report comes either from a layout file or from one of sixteen
 * fixed templates. Most steps sit in empty catch blocks, so a failure silently ends that step and
 * loading carries on.
 */
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;
using System;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;

namespace JALBELIO
{
    public class MaopiView2 : ImeForm
    {
        /// <summary>
        /// Filled once per load, by whichever display path runs. Nothing else is filled into it
        /// first, so Tables[0] is always the emplianwang table.
        /// </summary>
        private DataSet ds = new DataSet();
        private IContainer components;
        /// <summary>
        /// Record serial. It is matched with LIKE in tianchongemp and handed to the print call.
        /// </summary>
        private string liushuihao;
        /// <summary>
        /// Either an exact template code from "xp01" to "xp16", or a string with the custom-print
        /// marker in it. In the second case the whole string is passed to LoadLayout.
        /// </summary>
        private string yangshihuolijing;
        /// <summary>
        /// Used only by the custom-layout path in the Load handler.
        /// </summary>
        private ActiveReport3 rpt;
        private OleDbDataAdapter da;
        private DataDynamics.ActiveReports.Viewer.Viewer viewer1;
        private Panel panel2;
        private Button button1;
        private Button button2;

        /// <summary>
        /// Only stores the arguments. The Load handler wired in InitializeComponent reads them
        /// later, so no database work happens during construction.
        /// </summary>
        public MaopiView2(string yangshihuolijing, string liushuihao)
        {
            this.liushuihao = liushuihao;
            this.yangshihuolijing = yangshihuolijing;
            this.InitializeComponent();
        }

        /// <summary>
        /// Fills the DataSet from the emplianwang table, picks the fixed template that matches the
        /// style code and shows it in the viewer. It must run after tianchongemp has written the
        /// record into that table.
        /// </summary>
        private void gudingyangshi()
        {
            // Reads the whole table with no filter. The report therefore gets every row of it, not
            // only the current record.
            OleDbDataAdapter d = new OleDbDataAdapter("select * from " + Form1denglu.main.emplianwang, Form1denglu.main.SQL);
            // The table is registered under the emplianwang name. Because it is the only table,
            // the branches below can reach it as Tables[0].
            d.Fill(this.ds, Form1denglu.main.emplianwang);
            // String.Equals here is exact and case-sensitive. A code outside "xp01".."xp16"
            // matches no branch, and the viewer keeps the empty document set in
            // InitializeComponent.
            if (this.yangshihuolijing.Equals("xp01"))
            {
                ReportTemplate01 xp = new ReportTemplate01();
                if (this.ds != null)
                {
                    xp.DataSource = this.ds.Tables[0].DefaultView;
                }
                // The report is generated before its Document is handed to the viewer, so the
                // viewer gets finished pages.
                xp.Run(true);
                this.viewer1.Document = xp.Document;
            }
            else if (this.yangshihuolijing.Equals("xp02"))
            {
                ReportTemplate02 xp = new ReportTemplate02();
                if (this.ds != null)
                {
                    xp.DataSource = this.ds.Tables[0].DefaultView;
                }
                xp.Run(true);
                this.viewer1.Document = xp.Document;
            }
            else if (this.yangshihuolijing.Equals("xp03"))
            {
                ReportTemplate03 xp = new ReportTemplate03();
                if (this.ds != null)
                {
                    xp.DataSource = this.ds.Tables[0].DefaultView;
                }
                xp.Run(true);
                this.viewer1.Document = xp.Document;
            }
            else if (this.yangshihuolijing.Equals("xp04"))
            {
                ReportTemplate04 xp = new ReportTemplate04();
                if (this.ds != null)
                {
                    xp.DataSource = this.ds.Tables[0].DefaultView;
                }
                xp.Run(true);
                this.viewer1.Document = xp.Document;
            }
            else if (this.yangshihuolijing.Equals("xp05"))
            {
                ReportTemplate05 xp = new ReportTemplate05();
                if (this.ds != null)
                {
                    xp.DataSource = this.ds.Tables[0].DefaultView;
                }
                xp.Run(true);
                this.viewer1.Document = xp.Document;
            }
            else if (this.yangshihuolijing.Equals("xp06"))
            {
                ReportTemplate06 xp = new ReportTemplate06();
                if (this.ds != null)
                {
                    xp.DataSource = this.ds.Tables[0].DefaultView;
                }
                xp.Run(true);
                this.viewer1.Document = xp.Document;
            }
            else if (this.yangshihuolijing.Equals("xp07"))
            {
                ReportTemplate07 xp = new ReportTemplate07();
                if (this.ds != null)
                {
                    xp.DataSource = this.ds.Tables[0].DefaultView;
                }
                xp.Run(true);
                this.viewer1.Document = xp.Document;
            }
            else if (this.yangshihuolijing.Equals("xp08"))
            {
                ReportTemplate08 xp = new ReportTemplate08();
                if (this.ds != null)
                {
                    xp.DataSource = this.ds.Tables[0].DefaultView;
                }
                xp.Run(true);
                this.viewer1.Document = xp.Document;
            }
            else if (this.yangshihuolijing.Equals("xp09"))
            {
                ReportTemplate09 xp = new ReportTemplate09();
                if (this.ds != null)
                {
                    xp.DataSource = this.ds.Tables[0].DefaultView;
                }
                xp.Run(true);
                this.viewer1.Document = xp.Document;
            }
            else if (this.yangshihuolijing.Equals("xp10"))
            {
                ReportTemplate10 xp = new ReportTemplate10();
                if (this.ds != null)
                {
                    xp.DataSource = this.ds.Tables[0].DefaultView;
                }
                xp.Run(true);
                this.viewer1.Document = xp.Document;
            }
            else if (this.yangshihuolijing.Equals("xp11"))
            {
                ReportTemplate11 xp = new ReportTemplate11();
                if (this.ds != null)
                {
                    xp.DataSource = this.ds.Tables[0].DefaultView;
                }
                xp.Run(true);
                this.viewer1.Document = xp.Document;
            }
            else if (this.yangshihuolijing.Equals("xp12"))
            {
                ReportTemplate12 xp = new ReportTemplate12();
                if (this.ds != null)
                {
                    xp.DataSource = this.ds.Tables[0].DefaultView;
                }
                xp.Run(true);
                this.viewer1.Document = xp.Document;
            }
            else if (this.yangshihuolijing.Equals("xp13"))
            {
                ReportTemplate13 xp = new ReportTemplate13();
                if (this.ds != null)
                {
                    xp.DataSource = this.ds.Tables[0].DefaultView;
                }
                xp.Run(true);
                this.viewer1.Document = xp.Document;
            }
            else if (this.yangshihuolijing.Equals("xp14"))
            {
                ReportTemplate14 xp = new ReportTemplate14();
                if (this.ds != null)
                {
                    xp.DataSource = this.ds.Tables[0].DefaultView;
                }
                xp.Run(true);
                this.viewer1.Document = xp.Document;
            }
            else if (this.yangshihuolijing.Equals("xp15"))
            {
                ReportTemplate15 xp = new ReportTemplate15();
                if (this.ds != null)
                {
                    xp.DataSource = this.ds.Tables[0].DefaultView;
                }
                xp.Run(true);
                this.viewer1.Document = xp.Document;
            }
            else if (this.yangshihuolijing.Equals("xp16"))
            {
                ReportTemplate16 xp = new ReportTemplate16();
                if (this.ds != null)
                {
                    xp.DataSource = this.ds.Tables[0].DefaultView;
                }
                xp.Run(true);
                this.viewer1.Document = xp.Document;
            }
        }

        /// <summary>
        /// Fixed order: icon, then writing the record into the emplianwang table, then the
        /// print-button state, then binding the report. The report reads the table, so it has to
        /// come after the write.
        /// </summary>
        private void MaopiView_Load(object sender, EventArgs e)
        {
            try
            {
                // Loads the icon from an ico folder beside the executable. If the file is missing,
                // the exception is swallowed and the icon from the resources stays.
                base.Icon = new Icon(Application.StartupPath + @"\ico\apple.ico");
            }
            catch
            {
            }
            try
            {
                // Any exception is swallowed, so if the write fails the report still shows
                // whatever the table already held.
                this.tianchongemp(this.liushuihao, "wubujiabujian");
            }
            catch
            {
            }
            // Printing is allowed only when the shared permission flag is exactly "1". Any other
            // value disables the print button.
            if (Form1denglu.main.dayinquan == "1")
            {
                this.button2.Enabled = true;
            }
            else
            {
                this.button2.Enabled = false;
            }
            // The marker text selects a user-designed layout. Every other value falls through to
            // the fixed templates.
            if (this.yangshihuolijing.Contains("扩展打印自定义"))
            {
                try
                {
                    this.rpt = new ActiveReport3();
                    // The style string is the layout path itself. A bad path throws here, the
                    // catch swallows it, and the viewer stays empty.
                    this.rpt.LoadLayout(this.yangshihuolijing);
                    this.da = new OleDbDataAdapter("select * from " + Form1denglu.main.emplianwang, Form1denglu.main.SQL);
                    // Fills the form's DataSet with the same unfiltered table read that
                    // gudingyangshi uses.
                    this.da.Fill(this.ds, Form1denglu.main.emplianwang);
                    this.rpt.DataSource = this.ds.Tables[0].DefaultView;
                    this.rpt.Run(true);
                    this.viewer1.Document = this.rpt.Document;
                }
                catch
                {
                }
            }
            else
            {
                this.gudingyangshi();
            }
        }

        /// <summary>
        /// Finds the weighing row for a serial and builds a ReportInfo from its columns plus the
        /// shared label and setting strings. It then overwrites the emplianwang table with those
        /// values. It has two phases with separate connections, and the second phase runs even when
        /// the first one fails.
        /// </summary>
        internal void tianchongemp(string liushuihaoii, string jiajian)
        {
            try
            {
                ReportInfo info = new ReportInfo();
                OleDbConnection connection = new OleDbConnection(Form1denglu.main.SQL);
                try
                {
                    // The serial is wrapped in % on both sides, so "12" also matches "0120". Each
                    // matching row overwrites info, so the last row the reader returns is the one
                    // written.
                    string cmdText = "select * from chengzhong where liushuihao like ? ";
                    OleDbCommand command = new OleDbCommand(cmdText, connection);
                    command.Parameters.AddWithValue("@liushuihao", "%" + liushuihaoii + "%");
                    connection.Open();
                    OleDbDataReader reader = command.ExecuteReader();
                    while (reader.Read())
                    {
                        // Column 1 holds the serial. All column reads below rely on the fixed
                        // order noted further down.
                        info.liushuihao = reader.GetString(1);
                        if (Form1denglu.main.liushuiyangshi != "1")
                        {
                            // Keeps the text from the first space onward, space included: "A 0007"
                            // has its space at index 1, giving " 0007". With no space, IndexOf
                            // gives -1 and Substring throws. The catch below then ends the loop.
                            info.liushuihao = info.liushuihao.Substring(this.kongge(info.liushuihao));
                            // The "No:" prefix goes into exactly one of two fields, so a template
                            // can place it in either the short or the long serial layout.
                            info.noduan = "No:";
                            info.nochang = "";
                        }
                        else
                        {
                            info.noduan = "";
                            info.nochang = "No:";
                        }
                        info.chehao = reader.GetString(2);
                        info.pinming = reader.GetString(3);
                        info.danwei = reader.GetString(4);
                        // With "kg" the raw values are kept. With "吨" they are divided by 1000, so
                        // 25000 becomes "25". For any other setting these three fields are not
                        // assigned here.
                        if (Form1denglu.main.kgdun == "kg")
                        {
                            info.maozhong = reader.GetValue(5).ToString();
                            info.pizhong = reader.GetValue(6).ToString();
                            info.jingzhong = reader.GetValue(7).ToString();
                        }
                        else if (Form1denglu.main.kgdun == "吨")
                        {
                            // GetDouble requires the column to be stored as a double. Any other
                            // type throws and ends the row loop.
                            info.maozhong = (reader.GetDouble(5) / 1000.0).ToString();
                            info.pizhong = (reader.GetDouble(6) / 1000.0).ToString();
                            info.jingzhong = (reader.GetDouble(7) / 1000.0).ToString();
                        }
                        info.mzsb = reader.GetString(8);
                        info.pzsb = reader.GetString(9);
                        // All three times are normalised to "yyyy-MM-dd HH:mm:ss". A value that
                        // will not parse throws and ends the row loop.
                        info.mzsj = DateTime.Parse(reader.GetValue(10).ToString()).ToString("yyyy-MM-dd HH:mm:ss");
                        info.pzsj = DateTime.Parse(reader.GetValue(11).ToString()).ToString("yyyy-MM-dd HH:mm:ss");
                        info.riqi = DateTime.Parse(reader.GetValue(12).ToString()).ToString("yyyy-MM-dd HH:mm:ss");
                        info.daxie = reader.GetValue(13).ToString();
                        info.zhefangxishu = reader.GetValue(14).ToString();
                        info.fangliang = reader.GetValue(15).ToString();
                        info.jine = reader.GetValue(16).ToString();
                        info.wancheng = reader.GetValue(17).ToString();
                        info.taitou = Form1denglu.main.dianhua;
                        info.zhongliang = reader.GetValue(18).ToString();
                        info.lingkoupinming = reader.GetValue(19).ToString();
                        // Same unit rule as above, with one exception. Column 22 is copied
                        // unchanged in both units.
                        if (Form1denglu.main.kgdun == "kg")
                        {
                            info.shijikouliang = reader.GetValue(20).ToString();
                            info.shurukouliang = reader.GetValue(21).ToString();
                            info.lingkou2 = reader.GetValue(22).ToString();
                            info.shizhong = reader.GetValue(23).ToString();
                        }
                        else if (Form1denglu.main.kgdun == "吨")
                        {
                            info.shijikouliang = (double.Parse(reader.GetValue(20).ToString()) / 1000.0).ToString();
                            // In tonnes, the entered deduction is scaled only when the formula
                            // setting is "相加". Otherwise it is kept as stored.
                            if (Form1denglu.main.gongshikouzhong.Trim() == "相加")
                            {
                                info.shurukouliang = (double.Parse(reader.GetValue(21).ToString()) / 1000.0).ToString();
                            }
                            else
                            {
                                info.shurukouliang = reader.GetValue(21).ToString();
                            }
                            info.lingkou2 = reader.GetValue(22).ToString();
                            info.shizhong = (reader.GetDouble(23) / 1000.0).ToString();
                        }
                        info.danjia = reader.GetValue(24).ToString();
                        info.bei1 = reader.GetValue(25).ToString();
                        info.yingshoujine = reader.GetValue(26).ToString();
                        info.bei2 = reader.GetValue(27).ToString();
                        info.guige = reader.GetValue(28).ToString();
                        // Columns 29–33, 35, 43 and 47 are not read.
                        info.jinedaxie = reader.GetValue(34).ToString();
                        // The stored print count plus one. For example, 2 becomes "3", the count
                        // this printing will make.
                        info.dayincishu = (reader.GetDouble(36) + 1.0).ToString();
                        info.leijicheci = reader.GetValue(37).ToString();
                        info.leijifang = reader.GetValue(38).ToString();
                        // Unlike the branches around it, this is a plain else. Any setting other
                        // than "kg" divides by 1000.
                        if (Form1denglu.main.kgdun == "kg")
                        {
                            info.leijizhong = reader.GetValue(39).ToString();
                        }
                        else
                        {
                            info.leijizhong = (double.Parse(reader.GetValue(39).ToString()) / 1000.0).ToString();
                        }
                        // Columns are read by fixed position, so the chengzhong column order must
                        // match.
                        info.leijijine = reader.GetValue(40).ToString();
                        if (Form1denglu.main.kgdun == "kg")
                        {
                            info.yuanfa = reader.GetValue(41).ToString();
                            info.sunhao = reader.GetValue(42).ToString();
                        }
                        else if (Form1denglu.main.kgdun == "吨")
                        {
                            info.yuanfa = (reader.GetDouble(41) / 1000.0).ToString();
                            info.sunhao = (reader.GetDouble(42) / 1000.0).ToString();
                        }
                        info.bei3 = reader.GetValue(44).ToString();
                        info.bei4 = reader.GetValue(45).ToString();
                        info.bei5 = reader.GetValue(46).ToString();
                        info.yichangxinxi = reader.GetValue(48).ToString();
                        info.diqu = reader.GetValue(49).ToString();
                        info.quhao = reader.GetValue(50).ToString();
                        info.gongsi = reader.GetValue(51).ToString();
                        info.zidingliushui = reader.GetValue(52).ToString();
                        // Under the "ziding" rule, the custom serial from column 52 replaces the
                        // one read above. It gets the same cut-at-first-space treatment.
                        if (Form1denglu.main.liushuiguize == "ziding")
                        {
                            info.liushuihao = info.zidingliushui;
                            if (Form1denglu.main.liushuiyangshi != "1")
                            {
                                info.liushuihao = info.liushuihao.Substring(this.kongge(info.liushuihao));
                            }
                        }
                        // The completion state is shared through Form1denglu.main for use outside
                        // this form.
                        Form1denglu.main.taoda = info.wancheng;
                        // Picks which weight goes to Daxie.daxie. With wancheng "1" it is net
                        // weight, or shizhong when qiyonglingkou is not "0". With "0" it is gross
                        // weight. Any other value uses tare. The value must parse as a double, or
                        // the loop ends.
                        if (info.wancheng == "1")
                        {
                            if (Form1denglu.main.qiyonglingkou == "0")
                            {
                                info.daxie = Daxie.daxie(double.Parse(info.jingzhong));
                            }
                            else
                            {
                                info.daxie = Daxie.daxie(double.Parse(info.shizhong));
                            }
                        }
                        else if (info.wancheng == "0")
                        {
                            info.daxie = Daxie.daxie(double.Parse(info.maozhong));
                        }
                        else
                        {
                            info.daxie = Daxie.daxie(double.Parse(info.pizhong));
                        }
                        // Column captions and header texts come from the shared settings, not from
                        // the row.
                        info.gongsiname = Form1denglu.main.gongsiname;
                        info.kou2name = Form1denglu.main.lingkou2name;
                        info.taitou = Form1denglu.main.dianhua;
                        info.chehaoname = Form1denglu.main.chehaoname;
                        info.pinmingname = Form1denglu.main.pinmingname;
                        info.danweiname = Form1denglu.main.danweiname;
                        info.maozhongsibangname = Form1denglu.main.maozhongsibangname;
                        info.pizhongsibangname = Form1denglu.main.pizhongsibangname;
                        info.maozhongname = Form1denglu.main.maozhongname;
                        info.pizhongname = Form1denglu.main.pizhongname;
                        info.jingzhongname = Form1denglu.main.jingzhongname;
                        info.shizhongname = Form1denglu.main.shizhongname;
                        info.bangfeiname = Form1denglu.main.bangfeiname;
                        info.mingchengname = Form1denglu.main.mingchengname;
                        info.kouliangname = Form1denglu.main.kouliangname;
                        info.danjianame = Form1denglu.main.danjianame;
                        info.bei1name = Form1denglu.main.bei1name;
                        info.kgdun = Form1denglu.main.kgdun;
                        info.guigename = Form1denglu.main.guigename;
                        info.bei2name = Form1denglu.main.bei2name;
                        info.dibuwenzi = Form1denglu.main.dibuwenzi;
                        // The later of the two weighing times becomes chuchangshijian and the
                        // earlier becomes ruchangshijian. With mzsj 10:30 and pzsj 09:00, chuchang
                        // is 10:30 and ruchang is 09:00. Equal times take the else branch, so both
                        // fields get the same time. A parse failure only skips this step.
                        try
                        {
                            DateTime time = DateTime.Parse(info.mzsj);
                            DateTime time2 = DateTime.Parse(info.pzsj);
                            if (time > time2)
                            {
                                info.chuchangshijian = info.mzsj;
                                info.ruchangshijian = info.pzsj;
                            }
                            else
                            {
                                info.chuchangshijian = info.pzsj;
                                info.ruchangshijian = info.mzsj;
                            }
                        }
                        catch
                        {
                        }
                    }
                    // The finally block closes the connection again. Closing an already closed
                    // OleDbConnection does nothing.
                    reader.Close();
                    connection.Close();
                }
                catch
                {
                }
                finally
                {
                    connection.Close();
                }
                // Zero or negative amounts are replaced by a space so they print blank. A danjia
                // that does not parse skips the jine check as well, since both share one try.
                try
                {
                    if (double.Parse(info.danjia) <= 0.0)
                    {
                        info.danjia = " ";
                    }
                    if (double.Parse(info.jine) <= 0.0)
                    {
                        info.jine = " ";
                        info.jinedaxie = " ";
                    }
                }
                catch
                {
                }
                // A fresh connection, so the write runs even if the read phase failed and left
                // info partly filled.
                connection = new OleDbConnection(Form1denglu.main.SQL);
                try
                {
                    // columns and values are parallel arrays of equal length: index i of one names
                    // the column set from index i of the other. Some names differ from their
                    // sources: feiyong takes jine, feiyong2 takes yingshoujine and lingkou takes
                    // shurukouliang.
                    string[] columns = new string[] {
                        "bei3", "bei4", "bei5", "bei3name", "bei4name", "bei5name", "diqu", "quhao", "gongsi", "yichangxinxi",
                        "leijicheci", "leijifang", "leijizhong", "leijijine", "yuanfa", "sunhao", "noduan", "nochang", "kou2name", "lingkou2",
                        "zhefangxishu", "fangliang", "ruchangshijian", "chuchangshijian", "dayincishu", "kgdun", "jinedaxie", "dibuwenzi", "gongsiname", "dianhua",
                        "danweiname", "chehao", "danwei", "pizhong", "pizhongsibang", "pizhongshijian", "riqi", "pinming", "liushuihao", "daxie",
                        "maozhong", "maozhongshijian", "maozhongsibang", "jingzhong", "shizhong", "feiyong", "feiyong2", "danjia", "bei1", "bei2",
                        "guige", "lingkou", "shijikouliang"
                    };
                    string[] values = new string[] {
                        info.bei3, info.bei4, info.bei5, Form1denglu.main.bei3name, Form1denglu.main.bei4name, Form1denglu.main.bei5name, info.diqu, info.quhao, info.gongsi, info.yichangxinxi,
                        info.leijicheci, info.leijifang, info.leijizhong, info.leijijine, info.yuanfa, info.sunhao, info.noduan, info.nochang, info.kou2name, info.lingkou2,
                        info.zhefangxishu, info.fangliang, info.ruchangshijian, info.chuchangshijian, info.dayincishu, Form1denglu.main.kgdun, info.jinedaxie, Form1denglu.main.dibuwenzi, info.gongsiname, Form1denglu.main.dianhua,
                        info.danweiname, info.chehao, info.danwei, info.pizhong, info.pzsb, info.pzsj, info.riqi, info.pinming, info.liushuihao, info.daxie,
                        info.maozhong, info.mzsj, info.mzsb, info.jingzhong, info.shizhong, info.jine, info.yingshoujine, info.danjia, info.bei1, info.bei2,
                        info.guige, info.shurukouliang, info.shijikouliang
                    };
                    // The statement has no WHERE clause, so every row of the emplianwang table
                    // gets this one record's values.
                    string str2 = "UPDATE  " + Form1denglu.main.emplianwang + " set ";
                    for (int i = 0; i < columns.Length; i++)
                    {
                        // Produces "UPDATE  t set bei3 = ?,bei4 = ?,..." with a comma before every
                        // name except the first.
                        str2 = str2 + (i > 0 ? "," : "") + columns[i] + " = ?";
                    }
                    connection.Open();
                    OleDbCommand command2 = new OleDbCommand(str2, connection);
                    for (int i = 0; i < values.Length; i++)
                    {
                        // OleDb binds ? markers by position, not by name. Parameter order must
                        // therefore follow the columns array. Null values are sent as empty
                        // strings.
                        command2.Parameters.AddWithValue("@p" + i, values[i] ?? "");
                    }
                    command2.ExecuteNonQuery();
                    connection.Close();
                    // Recorded in the shared state only when ExecuteNonQuery succeeded, because an
                    // exception jumps past it.
                    Form1denglu.main.dangqianliushui = "liushui " + liushuihaoii;
                }
                catch
                {
                }
                finally
                {
                    connection.Close();
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Closes the preview without printing.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        /// <summary>
        /// Prints by serial, not from the report shown in the viewer.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            yulan2.dayin(this.liushuihao);
        }

        /// <summary>
        /// Index of the first space in sss, or -1 when there is none. Callers pass the result
        /// straight to Substring.
        /// </summary>
        public int kongge(string sss)
        {
            return sss.IndexOf(" ");
        }

        /// <summary >
        /// 清理所有正在使用的资源。
        /// </summary >
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param >
        protected override void Dispose(bool disposing)
        {
            // components is null unless the designer created container-owned components. The check
            // keeps Dispose from failing in that case.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码 
        /// <summary >
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary >
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(MaopiView2));
            this.viewer1 = new DataDynamics.ActiveReports.Viewer.Viewer();
            this.panel2 = new Panel();
            this.button1 = new Button();
            this.button2 = new Button();
            base.SuspendLayout();
            this.viewer1.AutoSize = true;
            this.viewer1.BackColor = SystemColors.Control;
            this.viewer1.Document = new Document("ARNet Document");
            this.viewer1.Location = new Point(0, 0);
            this.viewer1.Name = "viewer1";
            this.viewer1.ReportViewer.BackColor = SystemColors.Control;
            this.viewer1.ReportViewer.CurrentPage = 0;
            this.viewer1.ReportViewer.MultiplePageCols = 2;
            this.viewer1.ReportViewer.MultiplePageRows = 3;
            this.viewer1.ReportViewer.ViewType = DataDynamics.ActiveReports.Viewer.ViewType.Normal;
            this.viewer1.Size = new Size(780, 401);
            this.viewer1.TabIndex = 0;
            this.viewer1.TableOfContents.Text = "Table Of Contents";
            this.viewer1.TableOfContents.Width = 200;
            this.viewer1.TabTitleLength = 35;
            this.viewer1.Toolbar.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);

            this.panel2.Location = new Point(1, -22);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(24, 423);
            this.panel2.TabIndex = 2;
            this.button1.BackColor = Color.DarkSeaGreen;
            this.button1.Font = new Font("宋体", 15f, FontStyle.Bold, GraphicsUnit.Point, 134);
            this.button1.Location = new Point(506, 415);
            this.button1.Name = "button1";
            this.button1.Size = new Size(112, 60);
            this.button1.TabIndex = 3;
            this.button1.Text = "取 消";
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Click += new EventHandler(this.button1_Click);
            this.button2.BackColor = Color.DarkSeaGreen;
            this.button2.Font = new Font("宋体", 15f, FontStyle.Bold, GraphicsUnit.Point, 134);
            this.button2.Location = new Point(169, 415);
            this.button2.Name = "button2";
            this.button2.Size = new Size(115, 60);
            this.button2.TabIndex = 4;
            this.button2.Text = "打 印";
            this.button2.UseVisualStyleBackColor = false;
            this.button2.Click += new EventHandler(this.button2_Click);
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(781, 487);
            base.Controls.Add(this.button2);
            base.Controls.Add(this.button1);
            base.Controls.Add(this.panel2);
            base.Controls.Add(this.viewer1);
            base.Icon = (Icon)resources.GetObject("$this.Icon");
            base.MinimizeBox = false;
            base.Name = "MaopiView2";
            base.ShowInTaskbar = false;
            base.StartPosition = FormStartPosition.CenterParent;
            this.Text = "打印预览";
            base.TopMost = true;
            base.Load += new EventHandler(this.MaopiView_Load);
            base.ResumeLayout(false);
            base.PerformLayout();
        }
        #endregion
    }
}
