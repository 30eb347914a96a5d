/*
 * Shows one weighing record as a printable report in an ActiveReports viewer and lets the user
 * step to the previous or next record. On load and on each step, tianchongemp reads the matching
 * chengzhong row, converts weights to the configured unit, adds label texts from Form1denglu.main,
 * and writes all of it into the table named by Form1denglu.main.emplianwang. The report is then
 * filled by selecting that whole table, using either a layout file loaded at runtime or one of the
 * report classes paiche1 to paiche9. State is shared through Form1denglu.main, mainly
 * dangqianliushui, which the step buttons parse and tianchongemp rewrites, and through the ds
 * field, which must be cleared before each refill. Most steps swallow exceptions, so a failure
 * leaves an empty or unchanged report instead of an error.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.Data;
using DataDynamics.ActiveReports.Viewer;

namespace JALBELIO
{
    public partial class Paicheyulan : ImeForm
    {
        #region  类定义
        /// <summary>
        /// Serial number of the record shown; button3_Click and button4_Click replace it, and
        /// button2_Click prints with whatever value it holds at that moment.
        /// </summary>
        string liushuihao;
        /// <summary>
        /// Either a fixed style name from yangshi1 to yangshi9, or a layout file path; tianchong
        /// treats any value containing 扩展打印自定义 as a path.
        /// </summary>
        string yangshihuolijing;
        ReportInfo rinfo;//打印信息类
        /// <summary>
        /// Every Fill call appends rows to the same table named by emplianwang, so the rows pile up
        /// unless ds.Clear() runs first; ds.Tables[0] is that table because it is the only one ever
        /// filled.
        /// </summary>
        DataSet ds = new DataSet();//数据集
        /// <summary>
        /// Reused for each runtime-loaded layout; a new instance is created on every load.
        /// </summary>
        private DataDynamics.ActiveReports.ActiveReport3 rpt;
        private System.Data.OleDb.OleDbDataAdapter da;
        #endregion
        #region  初始化
        /// <summary>
        /// Only stores the arguments; the database read and the report build wait for the Load
        /// event.
        /// </summary>
        public Paicheyulan(string yangshihuolijing,string liushuihao)
        {
            this.liushuihao = liushuihao;
            this.yangshihuolijing = yangshihuolijing;

            InitializeComponent();
        }
        private void button1_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// Returns the index of the first space, or -1 when there is none. For "liushui 0000123" it
        /// returns 7, so callers using +1 get "0000123" and callers without +1 keep the leading
        /// space. A null argument throws.
        /// </summary>
        public int kongge(string sss)
        {
            return sss.IndexOf(" ");
        }

        private void button2_Click(object sender, EventArgs e)
        {
            // Sends the current serial number to another class for printing; the button is only
            // enabled when Form1denglu.main.dayinquan is "1".
            yulan3.dayin(liushuihao); 
        }
        #endregion
         #region 填充报表
        /// <summary>
        /// Chooses how the report is built, from yangshihuolijing alone, and always reads its rows
        /// from the emplianwang table that tianchongemp has just written.
        /// </summary>
        private void tianchong()
        {
            if (this.yangshihuolijing.Contains("扩展打印自定义"))
            {
                try
                {//根据相应界面进行格式化打印
                    rpt = new DataDynamics.ActiveReports.ActiveReport3();
                    // The path comes from the constructor argument. If the file is missing or
                    // invalid, the empty catch leaves the viewer showing whatever document it
                    // already had.
                    rpt.LoadLayout(this.yangshihuolijing);//CRPT文件名
                    // Selects the whole table with no filter, so the report shows every row it
                    // holds; the table name is concatenated into the SQL text.
                    da = new System.Data.OleDb.OleDbDataAdapter("select * from " + Form1denglu.main.emplianwang, Form1denglu.main.SQL);
                    da.Fill(ds, Form1denglu.main.emplianwang);
                    rpt.DataSource = ds.Tables[0].DefaultView;
                    rpt.Run(true);
                    // Replaces the viewer's document with the rendered report.
                    viewer1.Document = rpt.Document;
                }
                catch { }
            }
            else
            {
                //固定报表
                gudingyangshi();
            }
        }
        #endregion
        #region  初始化
        private void Paicheyulan_Load(object sender, EventArgs e)
        {//初始化化
            try
            {
                // Loads the window icon from the ico folder beside the executable; if it is
                // missing, the form simply keeps its default icon.
                Icon = new System.Drawing.Icon(System.Windows.Forms.Application.StartupPath + @"\ico\apple.ico");
            }
            catch
            {

            }
            // Must run before tianchong, because tianchong only reads the table that this call
            // fills. The flag chicibuzhixing keeps Form1denglu.main.dangqianliushui unchanged on
            // first display.
            tianchongemp(this.liushuihao, "chicibuzhixing");
            tianchong();
            // Only the exact string "1" enables printing; any other value, null included, disables
            // the button.
            if (Form1denglu.main.dayinquan == "1")
            {
                button2.Enabled = true;
            }
            else
            {
                button2.Enabled = false;
            }
        }
        #endregion
        #region  固定报表
        /// <summary>
        /// Maps each fixed style name to its report class, yangshi1 to paiche1 through yangshi9 to
        /// paiche9. Each branch fills ds, binds the first table, renders, and returns. Any other
        /// name matches no branch, so the viewer keeps its current document.
        /// </summary>
        private void gudingyangshi()
        {
            if (yangshihuolijing.Equals("yangshi1"))
            {
                paiche1 repor = new paiche1();

                // Same unfiltered select of the emplianwang table as in tianchong; the nine
                // branches differ only in the report class.
                da = new System.Data.OleDb.OleDbDataAdapter("select * from " + Form1denglu.main.emplianwang, Form1denglu.main.SQL);
                da.Fill(ds, Form1denglu.main.emplianwang);
                if (ds != null)
                {
                    repor.DataSource = ds.Tables[0].DefaultView;
                }
                repor.Run(true);
                this.viewer1.Document = repor.Document;
                return;
            }
            if (yangshihuolijing.Equals("yangshi2"))
            {
                paiche2 repor = new paiche2();

                da = new System.Data.OleDb.OleDbDataAdapter("select * from " + Form1denglu.main.emplianwang, Form1denglu.main.SQL);
                da.Fill(ds, Form1denglu.main.emplianwang);
                if (ds != null)
                {
                    repor.DataSource = ds.Tables[0].DefaultView;
                }
                repor.Run(true);
                this.viewer1.Document = repor.Document;
                return;
            }

            if (yangshihuolijing.Equals("yangshi3"))
            {
                paiche3 repor = new paiche3();

                da = new System.Data.OleDb.OleDbDataAdapter("select * from " + Form1denglu.main.emplianwang, Form1denglu.main.SQL);
                da.Fill(ds, Form1denglu.main.emplianwang);
                if (ds != null)
                {
                    repor.DataSource = ds.Tables[0].DefaultView;
                }
                repor.Run(true);
                this.viewer1.Document = repor.Document;
                return;
            }
            if (yangshihuolijing.Equals("yangshi4"))
            {
                paiche4 repor = new paiche4();

                da = new System.Data.OleDb.OleDbDataAdapter("select * from " + Form1denglu.main.emplianwang, Form1denglu.main.SQL);
                da.Fill(ds, Form1denglu.main.emplianwang);
                if (ds != null)
                {
                    repor.DataSource = ds.Tables[0].DefaultView;
                }
                repor.Run(true);
                this.viewer1.Document = repor.Document;
                return;
            }

            if (yangshihuolijing.Equals("yangshi5"))
            {
                paiche5 repor = new paiche5();

                da = new System.Data.OleDb.OleDbDataAdapter("select * from " + Form1denglu.main.emplianwang, Form1denglu.main.SQL);
                da.Fill(ds, Form1denglu.main.emplianwang);
                if (ds != null)
                {
                    repor.DataSource = ds.Tables[0].DefaultView;
                }
                repor.Run(true);
                this.viewer1.Document = repor.Document;
                return;
            }


            if (yangshihuolijing.Equals("yangshi6"))
            {
                paiche6 repor = new paiche6();

                da = new System.Data.OleDb.OleDbDataAdapter("select * from " + Form1denglu.main.emplianwang, Form1denglu.main.SQL);
                da.Fill(ds, Form1denglu.main.emplianwang);
                if (ds != null)
                {
                    repor.DataSource = ds.Tables[0].DefaultView;
                }
                repor.Run(true);
                this.viewer1.Document = repor.Document;
                return;
            }
            if (yangshihuolijing.Equals("yangshi7"))
            {
                paiche7 repor = new paiche7();

                da = new System.Data.OleDb.OleDbDataAdapter("select * from " + Form1denglu.main.emplianwang, Form1denglu.main.SQL);
                da.Fill(ds, Form1denglu.main.emplianwang);
                if (ds != null)
                {
                    repor.DataSource = ds.Tables[0].DefaultView;
                }
                repor.Run(true);
                this.viewer1.Document = repor.Document;
                return;
            }
            if (yangshihuolijing.Equals("yangshi8"))
            {
                paiche8 repor = new paiche8();

                da = new System.Data.OleDb.OleDbDataAdapter("select * from " + Form1denglu.main.emplianwang, Form1denglu.main.SQL);
                da.Fill(ds, Form1denglu.main.emplianwang);
                if (ds != null)
                {
                    repor.DataSource = ds.Tables[0].DefaultView;
                }
                repor.Run(true);
                this.viewer1.Document = repor.Document;
                return;
            }
            if (yangshihuolijing.Equals("yangshi9"))
            {
                paiche9 repor = new paiche9();

                da = new System.Data.OleDb.OleDbDataAdapter("select * from " + Form1denglu.main.emplianwang, Form1denglu.main.SQL);
                da.Fill(ds, Form1denglu.main.emplianwang);
                if (ds != null)
                {
                    repor.DataSource = ds.Tables[0].DefaultView;
                }
                repor.Run(true);
                this.viewer1.Document = repor.Document;
                return;
            }
        }
        #endregion
        #region  下一单
        /// <summary>
        /// Steps to the record numbered one above Form1denglu.main.dangqianliushui, then rebuilds
        /// and shows the report; any exception along the way is swallowed and the view stays as it
        /// was.
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {
            try
            {
                // Parses the digits after the first space of the shared current number. Example:
                // "liushui 0000123" gives kongge 7, Substring(8) "0000123", parses to 123, plus
                // one is 124. With no space, kongge is -1, the whole string is parsed, and the
                // parse fails into the outer catch.
                int curAge = int.Parse(Form1denglu.main.dangqianliushui.Substring(this.kongge(Form1denglu.main.dangqianliushui)+1)) + 1;
                // Pads back to seven digits, so 124 becomes "0000124"; a value longer than seven
                // digits is kept as is.
                string liushuihaoii = curAge.ToString().PadLeft(7, '0');
                // Any flag other than chicibuzhixing makes tianchongemp store "liushui " + this
                // number as the new current number, so the next click counts on from here.
                this.tianchongemp(liushuihaoii, "jia");
                liushuihao = liushuihaoii;
                // Removes rows from an earlier Fill so the report below holds only the table's
                // present contents.
                ds.Clear();
                try
                {
                    //根据相应界面进行格式化打印
                    rpt = new DataDynamics.ActiveReports.ActiveReport3();
                    // Uses the shared layout file from Form1denglu.main, not this window's own
                    // yangshihuolijing.
                    rpt.LoadLayout(Form1denglu.main.paichebangdanfile);//CRPT文件名
                    da = new System.Data.OleDb.OleDbDataAdapter("select * from " + Form1denglu.main.emplianwang, Form1denglu.main.SQL);
                    da.Fill(ds, Form1denglu.main.emplianwang);
                    rpt.DataSource = ds.Tables[0].DefaultView;
                    rpt.Run(true);
                    viewer1.Document = rpt.Document;
                }
                catch { }
                // tianchong sets viewer1 again with this window's own layout and replaces the
                // document shown just above. For a fixed layout name outside yangshi1 to
                // yangshi9, the paichebangdanfile document stays. 没有自定义派车单文件时上面的
                // LoadLayout 出错，这里照样填充；先清掉上面读入的行，免得同一张单出现两次。
                ds.Clear();
                tianchong();
            }
            catch { }
        }
        #endregion
           #region 填充emp（打印信息类）
        /// <summary>
        /// Loads a record by serial number, converts and labels its fields into a ReportInfo, and
        /// writes them into the emplianwang table for the report to read. jiajian controls only
        /// whether Form1denglu.main.dangqianliushui is updated afterwards.
        /// </summary>
        internal void tianchongemp(string liushuihaoii,string jiajian)
        {
            try
            {
                //liushuihaoii  流水号
                ReportInfo rinfo = new ReportInfo();

                #region  列出数据库值
                // One connection for the read; the finally block closes it even when the read
                // fails.
                System.Data.OleDb.OleDbConnection sqlCon = new System.Data.OleDb.OleDbConnection(Form1denglu.main.SQL);
                string strText;
                System.Data.OleDb.OleDbCommand mySqlCommand;
                System.Data.OleDb.OleDbDataReader MySqlDataReader;
                try
                {
                    // LIKE with % on both sides, so "0000124" also matches any stored number that
                    // contains it.
                    strText = "select * from chengzhong where liushuihao like ? ";

                    mySqlCommand = new System.Data.OleDb.OleDbCommand(strText, sqlCon);
                    // OleDb binds ? placeholders by position, so the one value here fills the
                    // single placeholder.
                    mySqlCommand.Parameters.AddWithValue("?", "%" + liushuihaoii + "%");

                    sqlCon.Open();
                    MySqlDataReader = mySqlCommand.ExecuteReader();
                    // Every matching row overwrites the same rinfo, so the last row the reader
                    // returns is the one written out; with no match, rinfo stays as newly
                    // constructed.
                    while (MySqlDataReader.Read())
                    {
                        // Columns are read by position from select *, so this code depends on the
                        // column order of chengzhong staying as it is.
                        rinfo.liushuihao = MySqlDataReader.GetString(1);
                        // Unless liushuiyangshi is "1", the number is cut from its first space on,
                        // keeping the space, so "liushui 0000124" becomes " 0000124", and "No:"
                        // goes in noduan. If the value has no space, kongge gives -1, Substring
                        // throws, and the catch ends the read with rinfo only partly filled.
                        if(Form1denglu.main.liushuiyangshi!="1")
                        {
                            rinfo.liushuihao = rinfo.liushuihao.Substring(kongge(rinfo.liushuihao));
                            rinfo.noduan = "No:";
                            rinfo.nochang = "";
                        }
                        else
                        {
                            rinfo.noduan = "";
                            rinfo.nochang = "No:";
                        }

                        rinfo.chehao = MySqlDataReader.GetString(2);
                        rinfo.pinming = MySqlDataReader.GetString(3);
                        rinfo.danwei = MySqlDataReader.GetString(4);
                        // With kg the weights are kept as stored text. With 吨 each is divided by
                        // 1000, so 12345 becomes "12.345". For any other setting these three
                        // fields are not set here.
                        if (Form1denglu.main.kgdun == "kg")
                        {
                            //单位转化为kg
                            rinfo.maozhong = MySqlDataReader.GetValue(5).ToString();
                            rinfo.pizhong = MySqlDataReader.GetValue(6).ToString();
                            rinfo.jingzhong = MySqlDataReader.GetValue(7).ToString();
                        }
                        else if (Form1denglu.main.kgdun == "吨")
                        {
                            //单位转化为吨
                            rinfo.maozhong = (MySqlDataReader.GetDouble(5) / 1000).ToString();
                            rinfo.pizhong = (MySqlDataReader.GetDouble(6) / 1000).ToString();
                            rinfo.jingzhong = (MySqlDataReader.GetDouble(7) / 1000).ToString();
                        }

                        rinfo.mzsb = MySqlDataReader.GetString(8);
                        rinfo.pzsb = MySqlDataReader.GetString(9);
                        // Each time is parsed and reformatted to a fixed pattern; an unparsable
                        // value throws and ends the read loop through the outer catch.
                        rinfo.mzsj = System.DateTime.Parse(MySqlDataReader.GetValue(10).ToString()).ToString("yyyy-MM-dd HH:mm:ss");
                        rinfo.pzsj = System.DateTime.Parse(MySqlDataReader.GetValue(11).ToString()).ToString("yyyy-MM-dd HH:mm:ss");
                        rinfo.riqi = System.DateTime.Parse(MySqlDataReader.GetValue(12).ToString()).ToString("yyyy-MM-dd HH:mm:ss");
                        rinfo.daxie = MySqlDataReader.GetValue(13).ToString();
                        rinfo.zhefangxishu = MySqlDataReader.GetValue(14).ToString();
                        rinfo.fangliang = MySqlDataReader.GetValue(15).ToString();
                        rinfo.jine = MySqlDataReader.GetValue(16).ToString();
                        rinfo.wancheng = MySqlDataReader.GetValue(17).ToString();
                        // The header text comes from the configured phone setting, not from the
                        // database row.
                        rinfo.taitou = Form1denglu.main.dianhua;

                        rinfo.zhongliang = MySqlDataReader.GetValue(18).ToString();
                        rinfo.lingkoupinming = MySqlDataReader.GetValue(19).ToString();

                        if (Form1denglu.main.kgdun == "kg")
                        {
                            rinfo.shijikouliang = MySqlDataReader.GetValue(20).ToString();
                            rinfo.shurukouliang = MySqlDataReader.GetValue(21).ToString();
                            rinfo.lingkou2 = MySqlDataReader.GetValue(22).ToString();
                            rinfo.shizhong = MySqlDataReader.GetValue(23).ToString();
                        }
                        else if (Form1denglu.main.kgdun == "吨")
                        {
                            // In tons mode the actual deduction is always divided by 1000.
                            rinfo.shijikouliang = (double.Parse(MySqlDataReader.GetValue(20).ToString()) / 1000).ToString();
                            //相加时需要带入扣量，否则不带入
                            if (Form1denglu.main.gongshikouzhong.Trim() == "相加")
                            {
                                rinfo.shurukouliang = (double.Parse(MySqlDataReader.GetValue(21).ToString()) / 1000).ToString();
                            }
                            else
                            {
                                // For any formula setting other than 相加, the entered deduction is
                                // copied as stored, without the division applied to the other
                                // weights.
                                rinfo.shurukouliang = MySqlDataReader.GetValue(21).ToString();
                            }
                            // This second deduction is copied unconverted in both units.
                            rinfo.lingkou2 = MySqlDataReader.GetValue(22).ToString();
                            rinfo.shizhong = (MySqlDataReader.GetDouble(23) /1000).ToString();
                        }
                        rinfo.danjia = MySqlDataReader.GetValue(24).ToString();
                        rinfo.bei1 = MySqlDataReader.GetValue(25).ToString();
                        rinfo.yingshoujine = MySqlDataReader.GetValue(26).ToString();
                        rinfo.bei2 = MySqlDataReader.GetValue(27).ToString();
                        rinfo.guige = MySqlDataReader.GetValue(28).ToString();

                        rinfo.jinedaxie = MySqlDataReader.GetValue(34).ToString();
                        // Takes the stored count from column 36 and adds one, so 2 becomes "3";
                        // this value is what the UPDATE below writes.
                        rinfo.dayincishu = (MySqlDataReader.GetDouble(36) + 1).ToString();
                        rinfo.leijicheci = MySqlDataReader.GetValue(37).ToString();
                        rinfo.leijifang = MySqlDataReader.GetValue(38).ToString();
                        if (Form1denglu.main.kgdun == "kg")
                        {
                            rinfo.leijizhong = MySqlDataReader.GetValue(39).ToString();
                        }
                        else
                        {
                            // Unlike the blocks around it, this else covers every setting other
                            // than kg, not only 吨, so any other unit also divides by 1000.
                            rinfo.leijizhong = double.Parse(MySqlDataReader.GetValue(39).ToString()) / 1000 + "";
                        }

                        rinfo.leijijine = MySqlDataReader.GetValue(40).ToString();
                        if (Form1denglu.main.kgdun == "kg")
                        {
                            rinfo.yuanfa = MySqlDataReader.GetValue(41).ToString();
                            rinfo.sunhao = MySqlDataReader.GetValue(42).ToString();
                        }
                        else if (Form1denglu.main.kgdun == "吨")
                        {
                            rinfo.yuanfa = (MySqlDataReader.GetDouble(41) / 1000) + "";
                            rinfo.sunhao = (MySqlDataReader.GetDouble(42)  / 1000) + "";
                        }
                        rinfo.bei3 = MySqlDataReader.GetValue(44).ToString();
                        rinfo.bei4 = MySqlDataReader.GetValue(45).ToString();
                        rinfo.bei5 = MySqlDataReader.GetValue(46).ToString();
                        rinfo.yichangxinxi = MySqlDataReader.GetValue(48).ToString();
                        rinfo.diqu = MySqlDataReader.GetValue(49).ToString();
                        rinfo.quhao = MySqlDataReader.GetValue(50).ToString();
                        rinfo.gongsi = MySqlDataReader.GetValue(51).ToString();
                        rinfo.zidingliushui = MySqlDataReader.GetValue(52).ToString();
                        // With the ziding rule the printed number is replaced by the custom number
                        // from column 52, trimmed from its first space the same way unless
                        // liushuiyangshi is "1".
                        if (Form1denglu.main.liushuiguize == "ziding")
                        {
                            rinfo.liushuihao = rinfo.zidingliushui;
                            if (Form1denglu.main.liushuiyangshi != "1")
                            {
                                rinfo.liushuihao = rinfo.liushuihao.Substring(kongge(rinfo.liushuihao));
                            }
                        }
                        // Publishes the record's completion state to Form1denglu.main for code
                        // elsewhere.
                        Form1denglu.main.taoda=rinfo.wancheng;
                        // Picks which weight goes to Belrero.Daxie.daxie. If wancheng is "1", it
                        // uses net weight when qiyonglingkou is "0" and the real weight otherwise.
                        // If wancheng is "0", it uses gross weight, and for any other value tare
                        // weight. Because the weights are converted first, in tons mode a net of
                        // 12345 kg is passed as 12.345.
                        if (rinfo.wancheng == "1")
                        {
                            if (Form1denglu.main.qiyonglingkou == "0")
                            {
                                rinfo.daxie = Belrero.Daxie.daxie(double.Parse(rinfo.jingzhong));
                            }
                            else
                            {
                                rinfo.daxie = Belrero.Daxie.daxie(double.Parse(rinfo.shizhong));
                            }
                        }
                        else if (rinfo.wancheng == "0")
                        {
                            rinfo.daxie = Belrero.Daxie.daxie(double.Parse(rinfo.maozhong));
                        }
                        else
                        {
                            rinfo.daxie = Belrero.Daxie.daxie(double.Parse(rinfo.pizhong));
                        }
                        // These label texts come from the settings on Form1denglu.main, so the
                        // report shows the configured field names next to the values.
                        rinfo.gongsiname= Form1denglu.main.gongsiname;
                        rinfo.kou2name= Form1denglu.main.lingkou2name;
                        rinfo.taitou= Form1denglu.main.dianhua;
                        rinfo.chehaoname= Form1denglu.main.chehaoname;
                        rinfo.pinmingname= Form1denglu.main.pinmingname;
                        rinfo.danweiname= Form1denglu.main.danweiname;
                        rinfo.maozhongsibangname= Form1denglu.main.maozhongsibangname;
                        rinfo.pizhongsibangname= Form1denglu.main.pizhongsibangname;
                        rinfo.maozhongname= Form1denglu.main.maozhongname;
                        rinfo.pizhongname= Form1denglu.main.pizhongname;
                        rinfo.jingzhongname= Form1denglu.main.jingzhongname;
                        rinfo.shizhongname= Form1denglu.main.shizhongname;
                        rinfo.bangfeiname= Form1denglu.main.bangfeiname;
                        rinfo.mingchengname= Form1denglu.main.mingchengname;
                        rinfo.kouliangname= Form1denglu.main.kouliangname;
                        rinfo.danjianame= Form1denglu.main.danjianame;
                        rinfo.bei1name= Form1denglu.main.bei1name;
                        rinfo.kgdun= Form1denglu.main.kgdun;
                        rinfo.guigename=Form1denglu.main.guigename;
                        rinfo.bei2name = Form1denglu.main.bei2name;
                        rinfo.dibuwenzi = Form1denglu.main.dibuwenzi;
                        try
                        {
                            // The later of the gross and tare times becomes the exit time and the
                            // earlier one the entry time. Example: gross 10:30 and tare 09:00 give
                            // exit 10:30 and entry 09:00. An unparsable time leaves both fields
                            // unset.
                            DateTime jj = System.DateTime.Parse(rinfo.mzsj);
                            DateTime dd = System.DateTime.Parse(rinfo.pzsj);
                            if (jj > dd)
                            {
                                rinfo.chuchangshijian = rinfo.mzsj;
                                rinfo.ruchangshijian = rinfo.pzsj;
                            }
                            else
                            {
                                rinfo.chuchangshijian = rinfo.pzsj;
                                rinfo.ruchangshijian = rinfo.mzsj;
                            }
                        }
                        catch
                        {
                        }                       
                    }
                    // Closes the reader before the connection; the finally block closes the
                    // connection again, which has no effect on a closed OleDbConnection.
                    MySqlDataReader.Close();
                    sqlCon.Close();
                }
                catch { }
                finally
                {
                    sqlCon.Close();
                }
                #endregion
                #region  小数点大于零
                try
                {
                    // A unit price of zero or less prints as a single space. Because both checks
                    // share one try, an unparsable price also skips the amount check.
                    if (double.Parse(rinfo.danjia) <= 0)
                    {
                        rinfo.danjia = " ";
                    }
                    // A zero or negative amount blanks both the amount and its written form.
                    if (double.Parse(rinfo.jine) <= 0)
                    {
                        rinfo.jine = " ";
                        rinfo.jinedaxie = " ";
                    }
                }
                catch { }
                #endregion
                #region
                //保存到数据库
                System.Data.OleDb.OleDbConnection sqlCon2 = new System.Data.OleDb.OleDbConnection(Form1denglu.main.SQL);
                string strText2;
                System.Data.OleDb.OleDbCommand mySqlCommand2;
                try
                {
                    List<string> canshu = new List<string>();
                    // The UPDATE has no WHERE clause, so it sets these columns on every row of the
                    // emplianwang table. Each ? placeholder is bound by position, so every piece
                    // of SQL text must be added together with its value in canshu, in the same
                    // order.
                    strText2 = "UPDATE  " + Form1denglu.main.emplianwang + " set ";
                    strText2 = strText2 + "bei3 = ?,bei4 = ?, bei5 = ?,";
                    canshu.AddRange(new string[] { rinfo.bei3, rinfo.bei4, rinfo.bei5 });
                    strText2 = strText2 + "bei3name = ?,";
                    canshu.Add(Form1denglu.main.bei3name);
                    strText2 = strText2 + "bei4name = ?,";
                    canshu.Add(Form1denglu.main.bei4name);
                    strText2 = strText2 + "bei5name = ?,";
                    canshu.Add(Form1denglu.main.bei5name);
                    strText2 = strText2 + "diqu = ?,quhao = ?, gongsi= ?,";
                    canshu.AddRange(new string[] { rinfo.diqu, rinfo.quhao, rinfo.gongsi });
                    strText2 = strText2 + "yichangxinxi = ?,";
                    canshu.Add(rinfo.yichangxinxi);
                    strText2 = strText2 + "leijicheci =?,";
                    canshu.Add(rinfo.leijicheci);
                    strText2 = strText2 + "leijifang =?,";
                    canshu.Add(rinfo.leijifang);
                    strText2 = strText2 + "leijizhong =?,";
                    canshu.Add(rinfo.leijizhong);
                    strText2 = strText2 + "leijijine =?,";
                    canshu.Add(rinfo.leijijine);
                    strText2 = strText2 + "yuanfa = ?,";
                    canshu.Add(rinfo.yuanfa);
                    strText2 = strText2 + "sunhao = ?,";
                    canshu.Add(rinfo.sunhao);
                    //格式栏位
                    strText2 = strText2 + "noduan=?,nochang = ?," +
                        "kou2name=?,lingkou2=?,zhefangxishu=?,fangliang=?,ruchangshijian=?,chuchangshijian=?,dayincishu=?";
                    // Nine placeholders, nine values: the order of this array must match the
                    // column list in the string just above.
                    canshu.AddRange(new string[] { rinfo.noduan, rinfo.nochang, rinfo.kou2name, rinfo.lingkou2, rinfo.zhefangxishu,
                        rinfo.fangliang, rinfo.ruchangshijian, rinfo.chuchangshijian, rinfo.dayincishu });
                    strText2 = strText2 + ",kgdun=?,jinedaxie=?,dibuwenzi=?";
                    canshu.AddRange(new string[] { Form1denglu.main.kgdun, rinfo.jinedaxie, Form1denglu.main.dibuwenzi });
                    strText2 = strText2 + ",gongsiname=?,dianhua=?,danweiname=?,chehao=?,danwei=?";
                    canshu.AddRange(new string[] { rinfo.gongsiname, Form1denglu.main.dianhua, rinfo.danweiname, rinfo.chehao, rinfo.danwei });
                    strText2 = strText2 + ",pizhong=?,pizhongsibang=?,pizhongshijian=?,riqi=?";
                    canshu.AddRange(new string[] { rinfo.pizhong, rinfo.pzsb, rinfo.pzsj, rinfo.riqi });
                    strText2 = strText2 + ",pinming=?,liushuihao=?,daxie=?,maozhong= ?";
                    canshu.AddRange(new string[] { rinfo.pinming, rinfo.liushuihao, rinfo.daxie, rinfo.maozhong });
                    strText2 = strText2 + ",maozhongshijian=?,maozhongsibang=?,jingzhong=?";
                    canshu.AddRange(new string[] { rinfo.mzsj, rinfo.mzsb, rinfo.jingzhong });
                    strText2 = strText2 + ",shizhong=?,feiyong=?, feiyong2=?,danjia=?";
                    // feiyong receives the amount and feiyong2 the receivable amount, so the
                    // column names differ from the field names.
                    canshu.AddRange(new string[] { rinfo.shizhong, rinfo.jine, rinfo.yingshoujine, rinfo.danjia });
                    strText2 = strText2 + ",bei1=?,bei2=?";
                    canshu.AddRange(new string[] { rinfo.bei1, rinfo.bei2 });
                    strText2 = strText2 + ",guige=?";
                    canshu.Add(rinfo.guige);
                    strText2 = strText2 + ",lingkou=?,shijikouliang=? ";
                    // The lingkou column receives the entered deduction, and shijikouliang the
                    // actual one.
                    canshu.AddRange(new string[] { rinfo.shurukouliang, rinfo.shijikouliang });
                    sqlCon2.Open();

                    mySqlCommand2 = new System.Data.OleDb.OleDbCommand(strText2, sqlCon2);
                    foreach (string zhi in canshu)
                    {
                        // Null fields are sent as empty strings, so no parameter is ever bound as
                        // null.
                        mySqlCommand2.Parameters.AddWithValue("?", zhi ?? "");
                    }
                    mySqlCommand2.ExecuteNonQuery();
                    sqlCon2.Close();
                    // Runs only after ExecuteNonQuery succeeds. It rewrites the shared current
                    // number as "liushui " followed by the serial number, the same format that
                    // kongge parsing in the step buttons expects.
                    if (jiajian != "chicibuzhixing")
                    {
                        Form1denglu.main.dangqianliushui = "liushui " + liushuihaoii;
                    }
                }
                catch
                {

                }
                finally
                {
                    sqlCon2.Close();
                }                           
                #endregion
            }
            catch { }
        }

        #endregion
        #region  上一单
        /// <summary>
        /// Mirror of button4_Click that steps back one number. Example: "liushui 0000124" becomes
        /// "0000123". From "0000000" it gives -1, which pads to "00000-1".
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            try
            {
                int curAge = int.Parse(Form1denglu.main.dangqianliushui.Substring(this.kongge(Form1denglu.main.dangqianliushui)+1)) - 1;
                string liushuihaoii = curAge.ToString().PadLeft(7, '0');
                // The jia flag is passed here too; any flag other than chicibuzhixing updates the
                // shared current number.
                this.tianchongemp(liushuihaoii, "jia");
                liushuihao = liushuihaoii;
               ds.Clear();
                try
                {
                    //根据相应界面进行格式化打印
                    rpt = new DataDynamics.ActiveReports.ActiveReport3();
                    // Same shared layout file as in button4_Click; if it fails to load, the catch
                    // skips straight to the clear and the tianchong call below.
                    rpt.LoadLayout(Form1denglu.main.paichebangdanfile);//CRPT文件名
                    da = new System.Data.OleDb.OleDbDataAdapter("select * from " + Form1denglu.main.emplianwang, Form1denglu.main.SQL);
                    da.Fill(ds, Form1denglu.main.emplianwang);
                    rpt.DataSource = ds.Tables[0].DefaultView;
                    rpt.Run(true);
                    viewer1.Document = rpt.Document;
                }
                catch { }
                // Same clear-then-refill order as in button4_Click, so the rows from the load
                // above do not appear twice.
                ds.Clear();
                tianchong();
            }
            catch { }
        }
        #endregion

    }
}
