/*
 * Previews one record as an ActiveReports document and decides whether it may be printed. The
 * constructor stores the template key r_file, the DataSet, the serial and the stored print count,
 * and sets which buttons show from laiyuan. MaopiView_Load then replaces one viewer toolbar
 * button, calls tianchong to build the report for r_file from the first table of ds, and applies
 * the print permission. The previous and next buttons work out a neighbouring serial from
 * Form1denglu.main.dangqianliushui, let tianchongemp copy that record from chengzhong into the
 * emplianwang table and move dangqianliushui on, reload that table into ds and call tianchong
 * again. The print button passes a template, serial and count to yulan.dayin and closes the form.
 */
using System;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Data.OleDb;
using DataDynamics.ActiveReports.Viewer;

namespace JALBELIO
{
    public partial class MaopiView : ImeForm
    {
        private int dianjicishu ;
        /// <summary>
        /// Template key that tianchong switches on. button3_Click and button4_Click replace it with
        /// Form1denglu.main.morenbangdan before rebuilding, and button2_Click passes it to
        /// yulan.dayin only when laiyuan is "bangdan".
        /// </summary>
        string r_file;
        /// <summary>
        /// Source tag from the caller. The constructor compares it with "bangdan", "zuofei" and
        /// "chashanchu" to hide buttons, and button2_Click uses "bangdan" to choose between r_file
        /// and the default template. Any other value keeps every designer button visible.
        /// </summary>
        string laiyuan;
        /// <summary>
        /// Data bound to every report through ds.Tables[0].DefaultView. The empty DataSet created
        /// here is replaced by the constructor argument, which may be null, in which case tianchong
        /// skips binding. The navigation handlers replace it with a freshly filled DataSet whose
        /// only table is emplianwang, so Tables[0] is that table.
        /// </summary>
        DataSet ds = new DataSet();
        public int Flag;
        /// <summary>
        /// Serial handed to yulan.dayin for sources other than "bangdan". It starts as the
        /// constructor argument and is overwritten by tianchongemp with the raw column 1 value of
        /// each row it reads, so after navigation it follows the record read from chengzhong rather
        /// than the padded number that was searched for.
        /// </summary>
        string liushuihao;
        /// <summary>
        /// Stored print count as text. It starts from the constructor argument, with an empty
        /// argument replaced by "1"; tianchongemp overwrites it with the stored count of the record
        /// read, not incremented. button2_Click parses it against Form1denglu.main.bei11, so on the
        /// limited paths it must hold an integer.
        /// </summary>
        string dayincishus ;
        /// <summary>
        /// Integer form of the count, parsed in the constructor; a value that int.Parse rejects
        /// leaves it at its default 0.
        /// </summary>
        int cishucishu;
        /// <summary>
        /// Only stores the arguments and adjusts buttons; the report itself is built later in
        /// MaopiView_Load. dayincishus must not be null, because its Length is read before any try
        /// block, so a null argument throws out of the constructor.
        /// </summary>
        public MaopiView(string laiyuan, string  r_file, DataSet datasource,string liushuihao,string dayincishus)
        {
            this.laiyuan = laiyuan;
            this.r_file = r_file;
            // Only the reference is stored, so this form and the caller share the same DataSet
            // object until a navigation handler replaces ds.
            ds = datasource;
            this.liushuihao = liushuihao;
            this.dayincishus = dayincishus;
            // An empty count is treated as one earlier printing: "" becomes "1" in the field, and
            // button2_Click later sees "1".
            if(this.dayincishus.Length == 0)
            {
                this.dayincishus = "1";
            }
            try
            {
                // dayincishus here is the constructor parameter, which shadows the field of the
                // same name, so an empty argument still reaches int.Parse as "" and throws; the
                // empty catch then leaves cishucishu at 0. A value such as "4" gives 4.
                cishucishu = int.Parse(dayincishus);
            }
            catch { }
          
            // The controls are created by this call, so it has to come before the visibility and
            // Enabled changes below; any of those lines moved above it would dereference a null
            // field.
            InitializeComponent();
            #region 预览界面按钮控制
            // For "bangdan" only the previous and next buttons in the top panel, button3 and
            // button4, are hidden; print and close stay available.
            if (laiyuan == "bangdan")
            {
                button3.Visible = false;
                button4.Visible = false;
            }
            else if(laiyuan == "zuofei")
            {
                // For "zuofei" navigation and print are all hidden, and label1, hidden by the
                // designer, is shown in the bottom row where the print button would sit, so such a
                // record can only be viewed and closed.
                button3.Visible = false;
                button4.Visible = false;
                button2.Visible = false;
                label1.Visible = true;
            }
            else if(laiyuan == "chashanchu")
            {
                // "chashanchu" gets the same treatment as "bangdan": navigation hidden, print left
                // visible.
                button3.Visible = false;
                button4.Visible = false;
            }
            // Any parse failure below is swallowed, which leaves button2 and the caption exactly
            // as the designer set them.
            try
            {
                // The count limit is checked here only when xianshicishu is "1" and the user name
                // differs from the literal "管理员"; that user skips this check, and button2_Click
                // lets them print past the limit after a message.
                if(Form1denglu.main.xianshicishu =="1" && Form1denglu.main.name != "管理员")
                {
                    // Uses the constructor parameter again, so an empty argument throws and the
                    // catch skips the block. Example with bei11 "3": a stored count of "3" or "5"
                    // reaches the limit, "2" does not.
                    if(int.Parse(dayincishus)>=int.Parse(Form1denglu.main.bei11))
                    {
                        // This Enabled value does not last: MaopiView_Load runs later and sets
                        // Enabled again from dayinquan alone, while the warning caption set on the
                        // next line stays. button2_Click repeats the count check, so a user other
                        // than "管理员" is still stopped at the limit when clicking.
                        button2.Enabled = false;
                        // The caption quotes the stored count as given, for example "3", not the
                        // number the next printing would be.
                        this.Text = "警告！该磅单已打印 [ " + dayincishus + " ] 次！继续打印将超过设定打印次数！如执意要重复打印　必须用［管理员］操作";
                    }
                    else
                    {
                        // Below the limit printing is allowed and the caption goes back to the
                        // designer's preview title.
                        button2.Enabled = true;
                        this.Text = "打印预览";
                    }
                }
            }
            catch { }
            #endregion
        }

        /// <summary>
        /// Builds the report for the current r_file and shows it. Every case follows one pattern:
        /// create the report class, bind ds.Tables[0].DefaultView when ds is not null, run it, and
        /// give its Document to viewer1, replacing whatever was shown before. It reads only r_file
        /// and ds, so callers set both first, as button3_Click and button4_Click do. Nothing here
        /// catches exceptions, so a report that fails to run propagates to MaopiView_Load or to the
        /// try of the navigation handler.
        /// </summary>
        private void tianchong()
        {
                // A C# string switch compares keys exactly and case-sensitively, so "bangdan933"
                // would not match "Bangdan933"; a key with no case, including null, falls to
                // default.
                switch (r_file)
              { 
                    // Lower-case key whose class has the same name as the key.
                    case "bangdan560":
                        #region 磅单
                        // A new report object is created on every call, so rebuilding after
                        // navigation starts from a fresh report rather than one that already ran.
                        bangdan560 report1 = new bangdan560();
                        // With a null ds the DataSource is left as the report class sets it. A
                        // non-null ds must hold at least one table, because Tables[0] is indexed
                        // without a check.
                        if(ds !=null)
                        {
                            // DefaultView is the table's default DataView, so a sort or RowFilter
                            // set on that view anywhere also decides which rows the report prints
                            // and in what order.
                            report1.DataSource = ds.Tables[0].DefaultView;
                        }
                        // Run generates the pages; the Document read on the next line is the
                        // result of that run.
                        report1.Run(true);
                        // Replaces the placeholder Document that InitializeComponent gave viewer1,
                        // or the document of the previous record after navigation.
                        viewer1.Document = report1.Document;
                        break;
                        #endregion
                    // Biaozhun keys build StandardForm classes with the same number, here
                    // Biaozhun8 to StandardForm8. Biaozhun1 and Biaozhun18 have no case and reach
                    // default; Biaozhun7 sits further down among the bd cases, and its position
                    // does not change which case matches.
                    case "Biaozhun8":
                        #region
                        StandardForm8 report100 = new StandardForm8();
                        if (ds != null)
                        {
                            report100.DataSource = ds.Tables[0].DefaultView;
                        }
                        report100.Run(true);
                        viewer1.Document = report100.Document;
                        break;
                        #endregion

                    // Same class that the default branch builds, so naming this key and naming an
                    // unknown key give the same report.
                    case "Bangdan933":
                        #region
                        Bangdan933 report1022 = new Bangdan933();
                        if (ds != null)
                        {
                            report1022.DataSource = ds.Tables[0].DefaultView;
                        }
                        report1022.Run(true);
                        viewer1.Document = report1022.Document;
                        break;
                        #endregion

                    // taoda1 to taoda7 each build the class of the same name with a parameterless
                    // constructor.
                    case "taoda1":
                        #region
                        taoda1 report601 = new taoda1();
                        if (ds != null)
                        {
                            report601.DataSource = ds.Tables[0].DefaultView;
                        }
                        report601.Run(true);
                        viewer1.Document = report601.Document;
                        break;
                        #endregion
                    case "taoda2":
                        #region
                        taoda2 report602 = new taoda2();
                        if (ds != null)
                        {
                            report602.DataSource = ds.Tables[0].DefaultView;
                        }
                        report602.Run(true);
                        viewer1.Document = report602.Document;
                        break;
                        #endregion
                    case "taoda3":
                        #region
                        taoda3 report603 = new taoda3();
                        if (ds != null)
                        {
                            report603.DataSource = ds.Tables[0].DefaultView;
                        }
                        report603.Run(true);
                        viewer1.Document = report603.Document;
                        break;
                        #endregion
                    case "taoda4":
                        #region
                        taoda4 report604 = new taoda4();
                        if (ds != null)
                        {
                            report604.DataSource = ds.Tables[0].DefaultView;
                        }
                        report604.Run(true);
                        viewer1.Document = report604.Document;
                        break;
                        #endregion
                    case "taoda5":
                        #region
                        taoda5 report605 = new taoda5();
                        if (ds != null)
                        {
                            report605.DataSource = ds.Tables[0].DefaultView;
                        }
                        report605.Run(true);
                        viewer1.Document = report605.Document;
                        break;
                        #endregion
                    case "taoda6":
                        #region
                        taoda6 report606 = new taoda6();
                        if (ds != null)
                        {
                            report606.DataSource = ds.Tables[0].DefaultView;
                        }
                        report606.Run(true);
                        viewer1.Document = report606.Document;
                        break;
                        #endregion
                    case "taoda7":
                        #region
                        taoda7 report607 = new taoda7();
                        if (ds != null)
                        {
                            report607.DataSource = ds.Tables[0].DefaultView;
                        }
                        report607.Run(true);
                        viewer1.Document = report607.Document;
                        break;
                        #endregion
                    // Class named exactly like the key, like bangdan560 above.
                    case "bangdan152":
                        #region
                        bangdan152 report608 = new bangdan152();
                        if (ds != null)
                        {
                            report608.DataSource = ds.Tables[0].DefaultView;
                        }
                        report608.Run(true);
                        viewer1.Document = report608.Document;
                        break;
                        #endregion
                    // Eight cases pass their own key string to the report constructor: this one,
                    // Shoufeishu1, Lianglian3 to Lianglian6, Lianglianlingkou and
                    // Lianglianlingkou3. StandardForm2 is the only StandardForm built that way;
                    // all other StandardForm cases use parameterless constructors.
                    case "Biaozhun2":
                        #region
                        StandardForm2 report2 = new StandardForm2("Biaozhun2");
                        if (ds != null)
                        {
                            report2.DataSource = ds.Tables[0].DefaultView;
                        }
                        report2.Run(true);
                        viewer1.Document = report2.Document;
                        break;
                        #endregion
                    case "Biaozhun3":
                        #region
                        StandardForm3 report3 = new StandardForm3();
                        if (ds != null)
                        {
                            report3.DataSource = ds.Tables[0].DefaultView;
                        }
                        report3.Run(true);
                        viewer1.Document = report3.Document;
                        break;
                        #endregion
                    case "Biaozhun4":
                        #region
                        StandardForm4 report4 = new StandardForm4();
                        if (ds != null)
                        {
                            report4.DataSource = ds.Tables[0].DefaultView;
                        }
                        report4.Run(true);
                        viewer1.Document = report4.Document;
                        break;
                        #endregion
                    case "Biaozhun5":
                        #region
                        StandardForm5 report5 = new StandardForm5();
                        if (ds != null)
                        {
                            report5.DataSource = ds.Tables[0].DefaultView;
                        }
                        report5.Run(true);
                        viewer1.Document = report5.Document;
                        break;
                        #endregion
                    case "Biaozhun6":
                        #region
                        StandardForm6 report6 = new StandardForm6();
                        if (ds != null)
                        {
                            report6.DataSource = ds.Tables[0].DefaultView;
                        }
                        report6.Run(true);
                        viewer1.Document = report6.Document;
                        break;
                        #endregion
                    // Follows Biaozhun6 directly in the switch; the StandardForm numbering
                    // continues with 9 while 7 and 8 are handled elsewhere.
                    case "Biaozhun9":
                        #region 磅单标准式9
                        StandardForm9 report7 = new StandardForm9();
                        if (ds != null)
                        {
                            report7.DataSource = ds.Tables[0].DefaultView;
                        }
                        report7.Run(true);
                        viewer1.Document = report7.Document;
                        break;
                        #endregion
                    case "Biaozhun10":
                        #region 磅单标准式10
                        StandardForm10 report8 = new StandardForm10();
                        if (ds != null)
                        {
                            report8.DataSource = ds.Tables[0].DefaultView;
                        }
                        report8.Run(true);
                        viewer1.Document = report8.Document;
                        break;
                        #endregion
                    case "Biaozhun11":
                        #region 磅单标准式11
                        StandardForm11 report9 = new StandardForm11();
                        if (ds != null)
                        {
                            report9.DataSource = ds.Tables[0].DefaultView;
                        }
                        report9.Run(true);
                        viewer1.Document = report9.Document;
                        break;
                        #endregion
                    case "Biaozhun12":
                        #region 磅单标准式12
                        StandardForm12 report10 = new StandardForm12();
                        if (ds != null)
                        {
                            report10.DataSource = ds.Tables[0].DefaultView;
                        }
                        report10.Run(true);
                        viewer1.Document = report10.Document;
                        break;
                        #endregion
                    case "Biaozhun13":
                        #region
                        StandardForm13 report11 = new StandardForm13();
                        if (ds != null)
                        {
                            report11.DataSource = ds.Tables[0].DefaultView;
                        }
                        report11.Run(true);
                        viewer1.Document = report11.Document;
                        break;
                        #endregion
                    case "Biaozhun14":
                        #region 标准式磅单14
                        StandardForm14 report12 = new StandardForm14();
                        if (ds != null)
                        {
                            report12.DataSource = ds.Tables[0].DefaultView;
                        }
                        report12.Run(true);
                        viewer1.Document = report12.Document;
                        break;
                        #endregion
                    case "Biaozhun15":
                        #region 标准式磅单15
                        StandardForm15 report13 = new StandardForm15();
                        if (ds != null)
                        {
                            report13.DataSource = ds.Tables[0].DefaultView;
                        }
                        report13.Run(true);
                        viewer1.Document = report13.Document;
                        break;
                        #endregion
                    case "Biaozhun16":
                        #region 标准式磅单16
                        StandardForm16 report14 = new StandardForm16();
                        if (ds != null)
                        {
                            report14.DataSource = ds.Tables[0].DefaultView;
                        }
                        report14.Run(true);
                        viewer1.Document = report14.Document;
                        break;
                        #endregion
                    case "Biaozhun17":
                        #region 磅单标准式17
                        StandardForm17 report15 = new StandardForm17();
                        if (ds != null)
                        {
                            report15.DataSource = ds.Tables[0].DefaultView;
                        }
                        report15.Run(true);
                        viewer1.Document = report15.Document;
                        break;
                        #endregion
                    case "Biaozhun19":
                        #region 磅单标准式19
                        StandardForm19 report16 = new StandardForm19();
                        if (ds != null)
                        {
                            report16.DataSource = ds.Tables[0].DefaultView;
                        }
                        report16.Run(true);
                        viewer1.Document = report16.Document;
                        break;
                        #endregion
                    case "Biaozhun20":
                        #region
                        StandardForm20 report17 = new StandardForm20();
                        if (ds != null)
                        {
                            report17.DataSource = ds.Tables[0].DefaultView;
                        }
                        report17.Run(true);
                        viewer1.Document = report17.Document;
                        break;
                        #endregion
                    case "Biaozhun21":
                        #region 磅单标准式21
                        StandardForm21 report18 = new StandardForm21();
                        if (ds != null)
                        {
                            report18.DataSource = ds.Tables[0].DefaultView;
                        }
                        report18.Run(true);
                        viewer1.Document = report18.Document;
                        break;
                        #endregion
                    case "Biaozhun22":
                        #region 磅单标准式22
                        StandardForm22 report19 = new StandardForm22();
                        if (ds != null)
                        {
                            report19.DataSource = ds.Tables[0].DefaultView;
                        }
                        report19.Run(true);
                        viewer1.Document = report19.Document;
                        break;
                        #endregion
                    case "Biaozhun23":
                        #region 磅单标准式23
                        StandardForm23 report20 = new StandardForm23();
                        if (ds != null)
                        {
                            report20.DataSource = ds.Tables[0].DefaultView;
                        }
                        report20.Run(true);
                        viewer1.Document = report20.Document;
                        break;
                        #endregion
                    case "Biaozhun24":
                        #region 磅单标准式24
                        StandardForm24 report21 = new StandardForm24();
                        if (ds != null)
                        {
                            report21.DataSource = ds.Tables[0].DefaultView;
                        }
                        report21.Run(true);
                        viewer1.Document = report21.Document;
                        break;
                        #endregion
                    case "Biaozhun25":
                        #region
                        StandardForm25 report22 = new StandardForm25();
                        if (ds != null)
                        {
                            report22.DataSource = ds.Tables[0].DefaultView;
                        }
                        report22.Run(true);
                        viewer1.Document = report22.Document;
                        break;
                        #endregion
                    // Biaozhun26 breaks the StandardForm naming and builds BulletinReport, so
                    // searching for StandardForm26 will not find the report behind this key.
                    case "Biaozhun26":
                        #region 磅单标准式26
                        BulletinReport report23 = new BulletinReport();
                        if (ds != null)
                        {
                            report23.DataSource = ds.Tables[0].DefaultView;
                        }
                        report23.Run(true);
                        viewer1.Document = report23.Document;
                        break;
                        #endregion
                    // Biaozhun27 likewise builds ListReport rather than a StandardForm class.
                    case "Biaozhun27":
                        #region 磅单标准式27
                        ListReport report24 = new ListReport();
                        if (ds != null)
                        {
                            report24.DataSource = ds.Tables[0].DefaultView;
                        }
                        report24.Run(true);
                        viewer1.Document = report24.Document;
                        break;
                        #endregion
                    // Shulian1 to Shulian8 each build the class of the same name.
                    case "Shulian1":
                        #region
                        Shulian1 report25 = new Shulian1();
                        if (ds != null)
                        {
                            report25.DataSource = ds.Tables[0].DefaultView;
                        }
                        report25.Run(true);
                        viewer1.Document = report25.Document;
                        break;
                        #endregion
                    case "Shulian2":
                        #region
                        Shulian2 report26 = new Shulian2();
                        if (ds != null)
                        {
                            report26.DataSource = ds.Tables[0].DefaultView;
                        }
                        report26.Run(true);
                        viewer1.Document = report26.Document;
                        break;
                        #endregion
                    case "Shulian3":
                        #region
                        Shulian3 report27 = new Shulian3();
                        if (ds != null)
                        {
                            report27.DataSource = ds.Tables[0].DefaultView;
                        }
                        report27.Run(true);
                        viewer1.Document = report27.Document;
                        break;
                        #endregion
                    case "Shulian4":
                        #region
                        Shulian4 report28 = new Shulian4();
                        if (ds != null)
                        {
                            report28.DataSource = ds.Tables[0].DefaultView;
                        }
                        report28.Run(true);
                        viewer1.Document = report28.Document;
                        break;
                        #endregion
                    case "Shulian5":
                        #region
                        Shulian5 report29 = new Shulian5();
                        if (ds != null)
                        {
                            report29.DataSource = ds.Tables[0].DefaultView;
                        }
                        report29.Run(true);
                        viewer1.Document = report29.Document;
                        break;
                        #endregion
                    case "Shulian6":
                        #region
                        Shulian6 report30 = new Shulian6();
                        if (ds != null)
                        {
                            report30.DataSource = ds.Tables[0].DefaultView;
                        }
                        report30.Run(true);
                        viewer1.Document = report30.Document;
                        break;
                        #endregion
                    case "Shulian7":
                        #region
                        Shulian7 report31 = new Shulian7();
                        if (ds != null)
                        {
                            report31.DataSource = ds.Tables[0].DefaultView;
                        }
                        report31.Run(true);
                        viewer1.Document = report31.Document;
                        break;
                        #endregion
                    case "Shulian8":
                        #region
                        Shulian8 report32 = new Shulian8();
                        if (ds != null)
                        {
                            report32.DataSource = ds.Tables[0].DefaultView;
                        }
                        report32.Run(true);
                        viewer1.Document = report32.Document;
                        break;
                        #endregion
                    // Shoufeiheng keys run from 1 to 23 and from 25 to 35, each building the class
                    // of the same name; Shoufeiheng24 has no case and therefore shows the default
                    // Bangdan933 report.
                    case "Shoufeiheng1":
                        #region
                        Shoufeiheng1 report33 = new Shoufeiheng1();
                        if (ds != null)
                        {
                            report33.DataSource = ds.Tables[0].DefaultView;
                        }
                        report33.Run(true);
                        viewer1.Document = report33.Document;
                        break;
                        #endregion
                    case "Shoufeiheng2":
                        #region
                        Shoufeiheng2 report34 = new Shoufeiheng2();
                        if (ds != null)
                        {
                            report34.DataSource = ds.Tables[0].DefaultView;
                        }
                        report34.Run(true);
                        viewer1.Document = report34.Document;
                        break;
                        #endregion
                    case "Shoufeiheng3":
                        #region
                        Shoufeiheng3 report35 = new Shoufeiheng3();
                        if (ds != null)
                        {
                            report35.DataSource = ds.Tables[0].DefaultView;
                        }
                        report35.Run(true);
                        viewer1.Document = report35.Document;
                        break;
                        #endregion
                    case "Shoufeiheng4":
                        #region
                        Shoufeiheng4 report36 = new Shoufeiheng4();
                        if (ds != null)
                        {
                            report36.DataSource = ds.Tables[0].DefaultView;
                        }
                        report36.Run(true);
                        viewer1.Document = report36.Document;
                        break;
                        #endregion
                    case "Shoufeiheng5":
                        #region
                        Shoufeiheng5 report37 = new Shoufeiheng5();
                        if (ds != null)
                        {
                            report37.DataSource = ds.Tables[0].DefaultView;
                        }
                        report37.Run(true);
                        viewer1.Document = report37.Document;
                        break;
                        #endregion
                    case "Shoufeiheng6":
                        #region
                        Shoufeiheng6 report38 = new Shoufeiheng6();
                        if (ds != null)
                        {
                            report38.DataSource = ds.Tables[0].DefaultView;
                        }
                        report38.Run(true);
                        viewer1.Document = report38.Document;
                        break;
                        #endregion
                    case "Shoufeiheng7":
                        #region
                        Shoufeiheng7 report39 = new Shoufeiheng7();
                        if (ds != null)
                        {
                            report39.DataSource = ds.Tables[0].DefaultView;
                        }
                        report39.Run(true);
                        viewer1.Document = report39.Document;
                        break;
                        #endregion
                    case "Shoufeiheng8":
                        #region
                        Shoufeiheng8 report40 = new Shoufeiheng8();
                        if (ds != null)
                        {
                            report40.DataSource = ds.Tables[0].DefaultView;
                        }
                        report40.Run(true);
                        viewer1.Document = report40.Document;
                        break;
                        #endregion
                    case "Shoufeiheng9":
                        #region
                        Shoufeiheng9 report41 = new Shoufeiheng9();
                        if (ds != null)
                        {
                            report41.DataSource = ds.Tables[0].DefaultView;
                        }
                        report41.Run(true);
                        viewer1.Document = report41.Document;
                        break;
                        #endregion
                    case "Shoufeiheng10":
                        #region
                        Shoufeiheng10 report42 = new Shoufeiheng10();
                        if (ds != null)
                        {
                            report42.DataSource = ds.Tables[0].DefaultView;
                        }
                        report42.Run(true);
                        viewer1.Document = report42.Document;
                        break;
                        #endregion
                    case "Shoufeiheng11":
                        #region
                        Shoufeiheng11 report43 = new Shoufeiheng11();
                        if (ds != null)
                        {
                            report43.DataSource = ds.Tables[0].DefaultView;
                        }
                        report43.Run(true);
                        viewer1.Document = report43.Document;
                        break;
                        #endregion
                    case "Shoufeiheng12":
                        #region
                        Shoufeiheng12 report44 = new Shoufeiheng12();
                        if (ds != null)
                        {
                            report44.DataSource = ds.Tables[0].DefaultView;
                        }
                        report44.Run(true);
                        viewer1.Document = report44.Document;
                        break;
                        #endregion
                    case "Shoufeiheng13":
                        #region
                        Shoufeiheng13 report45 = new Shoufeiheng13();
                        if (ds != null)
                        {
                            report45.DataSource = ds.Tables[0].DefaultView;
                        }
                        report45.Run(true);
                        viewer1.Document = report45.Document;
                        break;
                        #endregion
                    case "Shoufeiheng14":
                        #region
                        Shoufeiheng14 report46 = new Shoufeiheng14();
                        if (ds != null)
                        {
                            report46.DataSource = ds.Tables[0].DefaultView;
                        }
                        report46.Run(true);
                        viewer1.Document = report46.Document;
                        break;
                        #endregion
                    case "Shoufeiheng15":
                        #region
                        Shoufeiheng15 report47 = new Shoufeiheng15();
                        if (ds != null)
                        {
                            report47.DataSource = ds.Tables[0].DefaultView;
                        }
                        report47.Run(true);
                        viewer1.Document = report47.Document;
                        break;
                        #endregion
                    case "Shoufeiheng16":
                        #region
                        Shoufeiheng16 report48 = new Shoufeiheng16();
                        if (ds != null)
                        {
                            report48.DataSource = ds.Tables[0].DefaultView;
                        }
                        report48.Run(true);
                        viewer1.Document = report48.Document;
                        break;
                        #endregion
                    case "Shoufeiheng17":
                        #region
                        Shoufeiheng17 report49 = new Shoufeiheng17();
                        if (ds != null)
                        {
                            report49.DataSource = ds.Tables[0].DefaultView;
                        }
                        report49.Run(true);
                        viewer1.Document = report49.Document;
                        break;
                        #endregion
                    case "Shoufeiheng18":
                        #region
                        Shoufeiheng18 report50 = new Shoufeiheng18();
                        if (ds != null)
                        {
                            report50.DataSource = ds.Tables[0].DefaultView;
                        }
                        report50.Run(true);
                        viewer1.Document = report50.Document;
                        break;
                        #endregion
                    case "Shoufeiheng19":
                        #region
                        Shoufeiheng19 report51 = new Shoufeiheng19();
                        if (ds != null)
                        {
                            report51.DataSource = ds.Tables[0].DefaultView;
                        }
                        report51.Run(true);
                        viewer1.Document = report51.Document;
                        break;
                        #endregion
                    case "Shoufeiheng20":
                        #region 磅单标准式收费横20
                        Shoufeiheng20 report52 = new Shoufeiheng20();
                        if (ds != null)
                        {
                            report52.DataSource = ds.Tables[0].DefaultView;
                        }
                        report52.Run(true);
                        viewer1.Document = report52.Document;
                        break;
                        #endregion

                    case "Shoufeiheng21":
                        #region 磅单标准式收费横21
                        Shoufeiheng21 report53 = new Shoufeiheng21();
                        if (ds != null)
                        {
                            report53.DataSource = ds.Tables[0].DefaultView;
                        }
                        report53.Run(true);
                        viewer1.Document = report53.Document;
                        break;
                        #endregion
                    case "Shoufeiheng22":
                        #region
                        Shoufeiheng22 report54 = new Shoufeiheng22();
                        if (ds != null)
                        {
                            report54.DataSource = ds.Tables[0].DefaultView;
                        }
                        report54.Run(true);
                        viewer1.Document = report54.Document;
                        break;
                        #endregion
                    case "Shoufeiheng23":
                        #region
                        Shoufeiheng23 report55 = new Shoufeiheng23();
                        if (ds != null)
                        {
                            report55.DataSource = ds.Tables[0].DefaultView;
                        }
                        report55.Run(true);
                        viewer1.Document = report55.Document;
                        break;
                        #endregion
                    // Comes straight after Shoufeiheng23; the key for 24 is absent, as noted
                    // above.
                    case "Shoufeiheng25":
                        #region
                        Shoufeiheng25 report56 = new Shoufeiheng25();
                        if (ds != null)
                        {
                            report56.DataSource = ds.Tables[0].DefaultView;
                        }
                        report56.Run(true);
                        viewer1.Document = report56.Document;
                        break;
                        #endregion
                    case "Shoufeiheng26":
                        #region
                        Shoufeiheng26 report57 = new Shoufeiheng26();
                        if (ds != null)
                        {
                            report57.DataSource = ds.Tables[0].DefaultView;
                        }
                        report57.Run(true);
                        viewer1.Document = report57.Document;
                        break;
                        #endregion
                    case "Shoufeiheng27":
                        #region
                        Shoufeiheng27 report58 = new Shoufeiheng27();
                        if (ds != null)
                        {
                            report58.DataSource = ds.Tables[0].DefaultView;
                        }
                        report58.Run(true);
                        viewer1.Document = report58.Document;
                        break;
                        #endregion
                    case "Shoufeiheng28":
                        #region
                        Shoufeiheng28 report59 = new Shoufeiheng28();
                        if (ds != null)
                        {
                            report59.DataSource = ds.Tables[0].DefaultView;
                        }
                        report59.Run(true);
                        viewer1.Document = report59.Document;
                        break;
                        #endregion
                    case "Shoufeiheng29":
                        #region
                        Shoufeiheng29 report60 = new Shoufeiheng29();
                        if (ds != null)
                        {
                            report60.DataSource = ds.Tables[0].DefaultView;
                        }
                        report60.Run(true);
                        viewer1.Document = report60.Document;
                        break;
                        #endregion
                    case "Shoufeiheng30":
                        #region
                        Shoufeiheng30 report61 = new Shoufeiheng30();
                        if (ds != null)
                        {
                            report61.DataSource = ds.Tables[0].DefaultView;
                        }
                        report61.Run(true);
                        viewer1.Document = report61.Document;
                        break;
                        #endregion
                    case "Shoufeiheng31":
                        #region
                        Shoufeiheng31 report62 = new Shoufeiheng31();
                        if (ds != null)
                        {
                            report62.DataSource = ds.Tables[0].DefaultView;
                        }
                        report62.Run(true);
                        viewer1.Document = report62.Document;
                        break;
                        #endregion
                    case "Shoufeiheng32":
                        #region
                        Shoufeiheng32 report63 = new Shoufeiheng32();
                        if (ds != null)
                        {
                            report63.DataSource = ds.Tables[0].DefaultView;
                        }
                        report63.Run(true);
                        viewer1.Document = report63.Document;
                        break;
                        #endregion
                    case "Shoufeiheng33":
                        #region
                        Shoufeiheng33 report64 = new Shoufeiheng33();
                        if (ds != null)
                        {
                            report64.DataSource = ds.Tables[0].DefaultView;
                        }
                        report64.Run(true);
                        viewer1.Document = report64.Document;
                        break;
                        #endregion
                    case "Shoufeiheng34":
                        #region
                        Shoufeiheng34 report65 = new Shoufeiheng34();
                        if (ds != null)
                        {
                            report65.DataSource = ds.Tables[0].DefaultView;
                        }
                        report65.Run(true);
                        viewer1.Document = report65.Document;
                        break;
                        #endregion
                    case "Shoufeiheng35":
                        #region
                        Shoufeiheng35 report66 = new Shoufeiheng35();
                        if (ds != null)
                        {
                            report66.DataSource = ds.Tables[0].DefaultView;
                        }
                        report66.Run(true);
                        viewer1.Document = report66.Document;
                        break;
                        #endregion
                    // Lianglianshoufei7 to Lianglianshoufei12 are placed here, ahead of
                    // Shoufeishu; keys 1 to 6 of the same family appear much further down. Case
                    // order has no effect on matching.
                    case "Lianglianshoufei7":
                        #region
                        Lianglianshoufei7 report84 = new Lianglianshoufei7();
                        if (ds != null)
                        {
                            report84.DataSource = ds.Tables[0].DefaultView;
                        }
                        report84.Run(true);
                        viewer1.Document = report84.Document;
                        break;
                        #endregion
                    case "Lianglianshoufei8":
                        #region
                        Lianglianshoufei8 report85 = new Lianglianshoufei8();
                        if (ds != null)
                        {
                            report85.DataSource = ds.Tables[0].DefaultView;
                        }
                        report85.Run(true);
                        viewer1.Document = report85.Document;
                        break;
                        #endregion
                    case "Lianglianshoufei9":
                        #region
                        Lianglianshoufei9 report86 = new Lianglianshoufei9();
                        if (ds != null)
                        {
                            report86.DataSource = ds.Tables[0].DefaultView;
                        }
                        report86.Run(true);
                        viewer1.Document = report86.Document;
                        break;
                        #endregion
                    case "Lianglianshoufei10":
                        #region
                        Lianglianshoufei10 report87 = new Lianglianshoufei10();
                        if (ds != null)
                        {
                            report87.DataSource = ds.Tables[0].DefaultView;
                        }
                        report87.Run(true);
                        viewer1.Document = report87.Document;
                        break;
                        #endregion
                    case "Lianglianshoufei11":
                        #region
                        Lianglianshoufei11 report88 = new Lianglianshoufei11();
                        if (ds != null)
                        {
                            report88.DataSource = ds.Tables[0].DefaultView;
                        }
                        report88.Run(true);
                        viewer1.Document = report88.Document;
                        break;
                        #endregion
                    case "Lianglianshoufei12":
                        #region
                        Lianglianshoufei12 report89 = new Lianglianshoufei12();
                        if (ds != null)
                        {
                            report89.DataSource = ds.Tables[0].DefaultView;
                        }
                        report89.Run(true);
                        viewer1.Document = report89.Document;
                        break;
                        #endregion
                    // Shoufeishu1 passes "Shoufeishu1" to its constructor; Shoufeishu2 to
                    // Shoufeishu7 use parameterless constructors.
                    case "Shoufeishu1":
                        #region
                        Shoufeishu1 report400 = new Shoufeishu1("Shoufeishu1");
                        if (ds != null)
                        {
                            report400.DataSource = ds.Tables[0].DefaultView;
                        }
                        report400.Run(true);
                        viewer1.Document = report400.Document;
                        break;
                        #endregion
                    case "Shoufeishu2":
                        #region
                        Shoufeishu2 report401 = new Shoufeishu2();
                        if (ds != null)
                        {
                            report401.DataSource = ds.Tables[0].DefaultView;
                        }
                        report401.Run(true);
                        viewer1.Document = report401.Document;
                        break;
                        #endregion
                    case "Shoufeishu3":
                        #region
                        Shoufeishu3 report402 = new Shoufeishu3();
                        if (ds != null)
                        {
                            report402.DataSource = ds.Tables[0].DefaultView;
                        }
                        report402.Run(true);
                        viewer1.Document = report402.Document;
                        break;
                        #endregion
                    case "Shoufeishu4":
                        #region
                        Shoufeishu4 report403 = new Shoufeishu4();
                        if (ds != null)
                        {
                            report403.DataSource = ds.Tables[0].DefaultView;
                        }
                        report403.Run(true);
                        viewer1.Document = report403.Document;
                        break;
                        #endregion
                    case "Shoufeishu5":
                        #region
                        Shoufeishu5 report404 = new Shoufeishu5();
                        if (ds != null)
                        {
                            report404.DataSource = ds.Tables[0].DefaultView;
                        }
                        report404.Run(true);
                        viewer1.Document = report404.Document;
                        break;
                        #endregion
                    case "Shoufeishu6":
                        #region
                        Shoufeishu6 report405 = new Shoufeishu6();
                        if (ds != null)
                        {
                            report405.DataSource = ds.Tables[0].DefaultView;
                        }
                        report405.Run(true);
                        viewer1.Document = report405.Document;
                        break;
                        #endregion
                    case "Shoufeishu7":
                        #region
                        Shoufeishu7 report406 = new Shoufeishu7();
                        if (ds != null)
                        {
                            report406.DataSource = ds.Tables[0].DefaultView;
                        }
                        report406.Run(true);
                        viewer1.Document = report406.Document;
                        break;
                        #endregion
                    // Lingkouheng1 to Lingkouheng36 each build the class of the same name with no
                    // constructor argument.
                    case "Lingkouheng1":
                        #region
                        Lingkouheng1 report407 = new Lingkouheng1();
                        if (ds != null)
                        {
                            report407.DataSource = ds.Tables[0].DefaultView;
                        }
                        report407.Run(true);
                        viewer1.Document = report407.Document;
                        break;
                        #endregion
                    case "Lingkouheng2":
                        #region
                        Lingkouheng2 report408 = new Lingkouheng2();
                        if (ds != null)
                        {
                            report408.DataSource = ds.Tables[0].DefaultView;
                        }
                        report408.Run(true);
                        viewer1.Document = report408.Document;
                        break;
                        #endregion
                    case "Lingkouheng3":
                        #region
                        Lingkouheng3 report409 = new Lingkouheng3();
                        if (ds != null)
                        {
                            report409.DataSource = ds.Tables[0].DefaultView;
                        }
                        report409.Run(true);
                        viewer1.Document = report409.Document;
                        break;
                        #endregion
                    case "Lingkouheng4":
                        #region
                        Lingkouheng4 report410 = new Lingkouheng4();
                        if (ds != null)
                        {
                            report410.DataSource = ds.Tables[0].DefaultView;
                        }
                        report410.Run(true);
                        viewer1.Document = report410.Document;
                        break;
                        #endregion
                    case "Lingkouheng5":
                        #region
                        Lingkouheng5 report411 = new Lingkouheng5();
                        if (ds != null)
                        {
                            report411.DataSource = ds.Tables[0].DefaultView;
                        }
                        report411.Run(true);
                        viewer1.Document = report411.Document;
                        break;
                        #endregion
                    case "Lingkouheng6":
                        #region
                        Lingkouheng6 report412 = new Lingkouheng6();
                        if (ds != null)
                        {
                            report412.DataSource = ds.Tables[0].DefaultView;
                        }
                        report412.Run(true);
                        viewer1.Document = report412.Document;
                        break;
                        #endregion
                    case "Lingkouheng7":
                        #region
                        Lingkouheng7 report413 = new Lingkouheng7();
                        if (ds != null)
                        {
                            report413.DataSource = ds.Tables[0].DefaultView;
                        }
                        report413.Run(true);
                        viewer1.Document = report413.Document;
                        break;
                        #endregion
                    case "Lingkouheng8":
                        #region
                        Lingkouheng8 report414 = new Lingkouheng8();
                        if (ds != null)
                        {
                            report414.DataSource = ds.Tables[0].DefaultView;
                        }
                        report414.Run(true);
                        viewer1.Document = report414.Document;
                        break;
                        #endregion
                    case "Lingkouheng9":
                        #region
                        Lingkouheng9 report415 = new Lingkouheng9();
                        if (ds != null)
                        {
                            report415.DataSource = ds.Tables[0].DefaultView;
                        }
                        report415.Run(true);
                        viewer1.Document = report415.Document;
                        break;
                        #endregion
                    case "Lingkouheng10":
                        #region
                        Lingkouheng10 report416 = new Lingkouheng10();
                        if (ds != null)
                        {
                            report416.DataSource = ds.Tables[0].DefaultView;
                        }
                        report416.Run(true);
                        viewer1.Document = report416.Document;
                        break;
                        #endregion
                    case "Lingkouheng11":
                        #region
                        Lingkouheng11 report417 = new Lingkouheng11();
                        if (ds != null)
                        {
                            report417.DataSource = ds.Tables[0].DefaultView;
                        }
                        report417.Run(true);
                        viewer1.Document = report417.Document;
                        break;
                        #endregion
                    case "Lingkouheng12":
                        #region
                        Lingkouheng12 report418 = new Lingkouheng12();
                        if (ds != null)
                        {
                            report418.DataSource = ds.Tables[0].DefaultView;
                        }
                        report418.Run(true);
                        viewer1.Document = report418.Document;
                        break;
                        #endregion
                    case "Lingkouheng13":
                        #region
                        Lingkouheng13 report419 = new Lingkouheng13();
                        if (ds != null)
                        {
                            report419.DataSource = ds.Tables[0].DefaultView;
                        }
                        report419.Run(true);
                        viewer1.Document = report419.Document;
                        break;
                        #endregion
                    case "Lingkouheng14":
                        #region
                        Lingkouheng14 report420 = new Lingkouheng14();
                        if (ds != null)
                        {
                            report420.DataSource = ds.Tables[0].DefaultView;
                        }
                        report420.Run(true);
                        viewer1.Document = report420.Document;
                        break;
                        #endregion
                    case "Lingkouheng15":
                        #region
                        Lingkouheng15 report421 = new Lingkouheng15();
                        if (ds != null)
                        {
                            report421.DataSource = ds.Tables[0].DefaultView;
                        }
                        report421.Run(true);
                        viewer1.Document = report421.Document;
                        break;
                        #endregion
                    case "Lingkouheng16":
                        #region
                        Lingkouheng16 report422 = new Lingkouheng16();
                        if (ds != null)
                        {
                            report422.DataSource = ds.Tables[0].DefaultView;
                        }
                        report422.Run(true);
                        viewer1.Document = report422.Document;
                        break;
                        #endregion
                    case "Lingkouheng17":
                        #region
                        Lingkouheng17 report423 = new Lingkouheng17();
                        if (ds != null)
                        {
                            report423.DataSource = ds.Tables[0].DefaultView;
                        }
                        report423.Run(true);
                        viewer1.Document = report423.Document;
                        break;
                        #endregion
                    case "Lingkouheng18":
                        #region
                        Lingkouheng18 report424 = new Lingkouheng18();
                        if (ds != null)
                        {
                            report424.DataSource = ds.Tables[0].DefaultView;
                        }
                        report424.Run(true);
                        viewer1.Document = report424.Document;
                        break;
                        #endregion
                    case "Lingkouheng19":
                        #region
                        Lingkouheng19 report425 = new Lingkouheng19();
                        if (ds != null)
                        {
                            report425.DataSource = ds.Tables[0].DefaultView;
                        }
                        report425.Run(true);
                        viewer1.Document = report425.Document;
                        break;
                        #endregion
                    case "Lingkouheng20":
                        #region
                        Lingkouheng20 report426 = new Lingkouheng20();
                        if (ds != null)
                        {
                            report426.DataSource = ds.Tables[0].DefaultView;
                        }
                        report426.Run(true);
                        viewer1.Document = report426.Document;
                        break;
                        #endregion
                    case "Lingkouheng21":
                        #region
                        Lingkouheng21 report427 = new Lingkouheng21();
                        if (ds != null)
                        {
                            report427.DataSource = ds.Tables[0].DefaultView;
                        }
                        report427.Run(true);
                        viewer1.Document = report427.Document;
                        break;
                        #endregion
                    case "Lingkouheng22":
                        #region
                        Lingkouheng22 report428 = new Lingkouheng22();
                        if (ds != null)
                        {
                            report428.DataSource = ds.Tables[0].DefaultView;
                        }
                        report428.Run(true);
                        viewer1.Document = report428.Document;
                        break;
                        #endregion
                    case "Lingkouheng23":
                        #region
                        Lingkouheng23 report429 = new Lingkouheng23();
                        if (ds != null)
                        {
                            report429.DataSource = ds.Tables[0].DefaultView;
                        }
                        report429.Run(true);
                        viewer1.Document = report429.Document;
                        break;
                        #endregion
                    case "Lingkouheng24":
                        #region
                        Lingkouheng24 report430 = new Lingkouheng24();
                        if (ds != null)
                        {
                            report430.DataSource = ds.Tables[0].DefaultView;
                        }
                        report430.Run(true);
                        viewer1.Document = report430.Document;
                        break;
                        #endregion

                    case "Lingkouheng25":
                        #region
                        Lingkouheng25 report431 = new Lingkouheng25();
                        if (ds != null)
                        {
                            report431.DataSource = ds.Tables[0].DefaultView;
                        }
                        report431.Run(true);
                        viewer1.Document = report431.Document;
                        break;
                        #endregion

                    case "Lingkouheng26":
                        #region
                        Lingkouheng26 report432 = new Lingkouheng26();
                        if (ds != null)
                        {
                            report432.DataSource = ds.Tables[0].DefaultView;
                        }
                        report432.Run(true);
                        viewer1.Document = report432.Document;
                        break;
                        #endregion
                    case "Lingkouheng27":
                        #region
                        Lingkouheng27 report433 = new Lingkouheng27();
                        if (ds != null)
                        {
                            report433.DataSource = ds.Tables[0].DefaultView;
                        }
                        report433.Run(true);
                        viewer1.Document = report433.Document;
                        break;
                        #endregion

                    case "Lingkouheng28":
                        #region
                        Lingkouheng28 report434 = new Lingkouheng28();
                        if (ds != null)
                        {
                            report434.DataSource = ds.Tables[0].DefaultView;
                        }
                        report434.Run(true);
                        viewer1.Document = report434.Document;
                        break;
                        #endregion

                    case "Lingkouheng29":
                        #region
                        Lingkouheng29 report435 = new Lingkouheng29();
                        if (ds != null)
                        {
                            report435.DataSource = ds.Tables[0].DefaultView;
                        }
                        report435.Run(true);
                        viewer1.Document = report435.Document;
                        break;
                        #endregion

                    case "Lingkouheng30":
                        #region
                        Lingkouheng30 report436 = new Lingkouheng30();
                        if (ds != null)
                        {
                            report436.DataSource = ds.Tables[0].DefaultView;
                        }
                        report436.Run(true);
                        viewer1.Document = report436.Document;
                        break;
                        #endregion

                    case "Lingkouheng31":
                        #region
                        Lingkouheng31 report437 = new Lingkouheng31();
                        if (ds != null)
                        {
                            report437.DataSource = ds.Tables[0].DefaultView;
                        }
                        report437.Run(true);
                        viewer1.Document = report437.Document;
                        break;
                        #endregion
                    case "Lingkouheng32":
                        #region
                        Lingkouheng32 report438 = new Lingkouheng32();
                        if (ds != null)
                        {
                            report438.DataSource = ds.Tables[0].DefaultView;
                        }
                        report438.Run(true);
                        viewer1.Document = report438.Document;
                        break;
                        #endregion
                    case "Lingkouheng33":
                        #region
                        Lingkouheng33 report439 = new Lingkouheng33();
                        if (ds != null)
                        {
                            report439.DataSource = ds.Tables[0].DefaultView;
                        }
                        report439.Run(true);
                        viewer1.Document = report439.Document;
                        break;
                        #endregion
                    case "Lingkouheng34":
                        #region
                        Lingkouheng34 report440 = new Lingkouheng34();
                        if (ds != null)
                        {
                            report440.DataSource = ds.Tables[0].DefaultView;
                        }
                        report440.Run(true);
                        viewer1.Document = report440.Document;
                        break;
                        #endregion
                    case "Lingkouheng35":
                        #region
                        Lingkouheng35 report441 = new Lingkouheng35();
                        if (ds != null)
                        {
                            report441.DataSource = ds.Tables[0].DefaultView;
                        }
                        report441.Run(true);
                        viewer1.Document = report441.Document;
                        break;
                        #endregion

                    case "Lingkouheng36":
                        #region
                        Lingkouheng36 report442 = new Lingkouheng36();
                        if (ds != null)
                        {
                            report442.DataSource = ds.Tables[0].DefaultView;
                        }
                        report442.Run(true);
                        viewer1.Document = report442.Document;
                        break;
                        #endregion

                    // Lingkoushu1 to Lingkoushu8 follow the same one-class-per-key pattern.
                    case "Lingkoushu1":
                        #region
                        Lingkoushu1 report443 = new Lingkoushu1();
                        if (ds != null)
                        {
                            report443.DataSource = ds.Tables[0].DefaultView;
                        }
                        report443.Run(true);
                        viewer1.Document = report443.Document;
                        break;
                        #endregion
                    case "Lingkoushu2":
                        #region
                        Lingkoushu2 report444 = new Lingkoushu2();
                        if (ds != null)
                        {
                            report444.DataSource = ds.Tables[0].DefaultView;
                        }
                        report444.Run(true);
                        viewer1.Document = report444.Document;
                        break;
                        #endregion
                    case "Lingkoushu3":
                        #region
                        Lingkoushu3 report445 = new Lingkoushu3();
                        if (ds != null)
                        {
                            report445.DataSource = ds.Tables[0].DefaultView;
                        }
                        report445.Run(true);
                        viewer1.Document = report445.Document;
                        break;
                        #endregion
                    case "Lingkoushu4":
                        #region
                        Lingkoushu4 report446 = new Lingkoushu4();
                        if (ds != null)
                        {
                            report446.DataSource = ds.Tables[0].DefaultView;
                        }
                        report446.Run(true);
                        viewer1.Document = report446.Document;
                        break;
                        #endregion
                    case "Lingkoushu5":
                        #region
                        Lingkoushu5 report447 = new Lingkoushu5();
                        if (ds != null)
                        {
                            report447.DataSource = ds.Tables[0].DefaultView;
                        }
                        report447.Run(true);
                        viewer1.Document = report447.Document;
                        break;
                        #endregion
                    case "Lingkoushu6":
                        #region
                        Lingkoushu6 report448 = new Lingkoushu6();
                        if (ds != null)
                        {
                            report448.DataSource = ds.Tables[0].DefaultView;
                        }
                        report448.Run(true);
                        viewer1.Document = report448.Document;
                        break;
                        #endregion
                    case "Lingkoushu7":
                        #region
                        Lingkoushu7 report449 = new Lingkoushu7();
                        if (ds != null)
                        {
                            report449.DataSource = ds.Tables[0].DefaultView;
                        }
                        report449.Run(true);
                        viewer1.Document = report449.Document;
                        break;
                        #endregion
                    case "Lingkoushu8":
                        #region
                        Lingkoushu8 report450 = new Lingkoushu8();
                        if (ds != null)
                        {
                            report450.DataSource = ds.Tables[0].DefaultView;
                        }
                        report450.Run(true);
                        viewer1.Document = report450.Document;
                        break;
                        #endregion
                    // Lianglian1 to Lianglian8: keys 3 to 6 pass their own key string to the
                    // constructor, keys 1, 2, 7 and 8 do not.
                    case "Lianglian1":
                        #region
                        Lianglian1 report451 = new Lianglian1();
                        if (ds != null)
                        {
                            report451.DataSource = ds.Tables[0].DefaultView;
                        }
                        report451.Run(true);
                        viewer1.Document = report451.Document;
                        break;
                        #endregion
                    case "Lianglian2":
                        #region
                        Lianglian2 report452 = new Lianglian2();
                        if (ds != null)
                        {
                            report452.DataSource = ds.Tables[0].DefaultView;
                        }
                        report452.Run(true);
                        viewer1.Document = report452.Document;
                        break;
                        #endregion
                    case "Lianglian3":
                        #region
                        // Receives its key string "Lianglian3", like the next three cases;
                        // renaming the case label leaves this argument unchanged unless it is
                        // edited as well.
                        Lianglian3 report453 = new Lianglian3("Lianglian3");
                        if (ds != null)
                        {
                            report453.DataSource = ds.Tables[0].DefaultView;
                        }
                        report453.Run(true);
                        viewer1.Document = report453.Document;
                        break;
                        #endregion
                    case "Lianglian4":
                        #region
                        Lianglian4 report454 = new Lianglian4("Lianglian4");
                        if (ds != null)
                        {
                            report454.DataSource = ds.Tables[0].DefaultView;
                        }
                        report454.Run(true);
                        viewer1.Document = report454.Document;
                        break;
                        #endregion
                    case "Lianglian5":
                        #region
                        Lianglian5 report455 = new Lianglian5("Lianglian5");
                        if (ds != null)
                        {
                            report455.DataSource = ds.Tables[0].DefaultView;
                        }
                        report455.Run(true);
                        viewer1.Document = report455.Document;
                        break;
                        #endregion
                    case "Lianglian6":
                        #region
                        Lianglian6 report456 = new Lianglian6("Lianglian6");
                        if (ds != null)
                        {
                            report456.DataSource = ds.Tables[0].DefaultView;
                        }
                        report456.Run(true);
                        viewer1.Document = report456.Document;
                        break;
                        #endregion
                    case "Lianglian7":
                        #region
                        Lianglian7 report457 = new Lianglian7();
                        if (ds != null)
                        {
                            report457.DataSource = ds.Tables[0].DefaultView;
                        }
                        report457.Run(true);
                        viewer1.Document = report457.Document;
                        break;
                        #endregion
                    case "Lianglian8":
                        #region
                        Lianglian8 report458 = new Lianglian8();
                        if (ds != null)
                        {
                            report458.DataSource = ds.Tables[0].DefaultView;
                        }
                        report458.Run(true);
                        viewer1.Document = report458.Document;
                        break;
                        #endregion
                    // Lianglianshoufei1 to Lianglianshoufei6; the higher numbers of this family
                    // were matched earlier in the switch.
                    case "Lianglianshoufei1":
                        #region
                        Lianglianshoufei1 report459 = new Lianglianshoufei1();
                        if (ds != null)
                        {
                            report459.DataSource = ds.Tables[0].DefaultView;
                        }
                        report459.Run(true);
                        viewer1.Document = report459.Document;
                        break;
                        #endregion
                    case "Lianglianshoufei2":
                        #region
                        Lianglianshoufei2 report460 = new Lianglianshoufei2();
                        if (ds != null)
                        {
                            report460.DataSource = ds.Tables[0].DefaultView;
                        }
                        report460.Run(true);
                        viewer1.Document = report460.Document;
                        break;
                        #endregion
                    case "Lianglianshoufei3":
                        #region
                        Lianglianshoufei3 report461 = new Lianglianshoufei3();
                        if (ds != null)
                        {
                            report461.DataSource = ds.Tables[0].DefaultView;
                        }
                        report461.Run(true);
                        viewer1.Document = report461.Document;
                        break;
                        #endregion
                    case "Lianglianshoufei4":
                        #region
                        Lianglianshoufei4 report462 = new Lianglianshoufei4();
                        if (ds != null)
                        {
                            report462.DataSource = ds.Tables[0].DefaultView;
                        }
                        report462.Run(true);
                        viewer1.Document = report462.Document;
                        break;
                        #endregion
                    case "Lianglianshoufei5":
                        #region
                        Lianglianshoufei5 report463 = new Lianglianshoufei5();
                        if (ds != null)
                        {
                            report463.DataSource = ds.Tables[0].DefaultView;
                        }
                        report463.Run(true);
                        viewer1.Document = report463.Document;
                        break;
                        #endregion
                    case "Lianglianshoufei6":
                        #region
                        Lianglianshoufei6 report464 = new Lianglianshoufei6();
                        if (ds != null)
                        {
                            report464.DataSource = ds.Tables[0].DefaultView;
                        }
                        report464.Run(true);
                        viewer1.Document = report464.Document;
                        break;
                        #endregion

                    // Lianglianlingkou1 is a different key from the unnumbered "Lianglianlingkou"
                    // below; there is no Lianglianlingkou2 case, so that key reaches default.
                    case "Lianglianlingkou1":
                        #region
                        Lianglianlingkou1 report468 = new Lianglianlingkou1();
                        if (ds != null)
                        {
                            report468.DataSource = ds.Tables[0].DefaultView;
                        }
                        report468.Run(true);
                        viewer1.Document = report468.Document;
                        break;
                        #endregion

                    case "Lianglianlingkou":
                        #region
                        // The unnumbered key's class receives "Lianglianlingkou" as constructor
                        // argument.
                        Lianglianlingkou report465 = new Lianglianlingkou("Lianglianlingkou");
                        if (ds != null)
                        {
                            report465.DataSource = ds.Tables[0].DefaultView;
                        }
                        report465.Run(true);
                        viewer1.Document = report465.Document;
                        break;
                        #endregion


                    case "Lianglianlingkou3":
                        #region
                        // Receives "Lianglianlingkou3"; Lianglianlingkou4 to Lianglianlingkou12
                        // that follow use parameterless constructors.
                        Lianglianlingkou3 report466 = new Lianglianlingkou3("Lianglianlingkou3");
                        if (ds != null)
                        {
                            report466.DataSource = ds.Tables[0].DefaultView;
                        }
                        report466.Run(true);
                        viewer1.Document = report466.Document;
                        break;
                        #endregion
                    case "Lianglianlingkou4":
                        #region
                        Lianglianlingkou4 report467 = new Lianglianlingkou4();
                        if (ds != null)
                        {
                            report467.DataSource = ds.Tables[0].DefaultView;
                        }
                        report467.Run(true);
                        viewer1.Document = report467.Document;
                        break;
                        #endregion
                   
                    case "Lianglianlingkou5":
                        #region
                        Lianglianlingkou5 report469 = new Lianglianlingkou5();
                        if (ds != null)
                        {
                            report469.DataSource = ds.Tables[0].DefaultView;
                        }
                        report469.Run(true);
                        viewer1.Document = report469.Document;
                        break;
                        #endregion
                    case "Lianglianlingkou6":
                        #region
                        Lianglianlingkou6 report470 = new Lianglianlingkou6();
                        if (ds != null)
                        {
                            report470.DataSource = ds.Tables[0].DefaultView;
                        }
                        report470.Run(true);
                        viewer1.Document = report470.Document;
                        break;
                        #endregion
                    case "Lianglianlingkou7":
                        #region
                        Lianglianlingkou7 report471 = new Lianglianlingkou7();
                        if (ds != null)
                        {
                            report471.DataSource = ds.Tables[0].DefaultView;
                        }
                        report471.Run(true);
                        viewer1.Document = report471.Document;
                        break;
                        #endregion
                    case "Lianglianlingkou8":
                        #region
                        Lianglianlingkou8 report472 = new Lianglianlingkou8();
                        if (ds != null)
                        {
                            report472.DataSource = ds.Tables[0].DefaultView;
                        }
                        report472.Run(true);
                        viewer1.Document = report472.Document;
                        break;
                        #endregion
                    case "Lianglianlingkou9":
                        #region
                        Lianglianlingkou9 report473 = new Lianglianlingkou9();
                        if (ds != null)
                        {
                            report473.DataSource = ds.Tables[0].DefaultView;
                        }
                        report473.Run(true);
                        viewer1.Document = report473.Document;
                        break;
                        #endregion
                    case "Lianglianlingkou10":
                        #region
                        Lianglianlingkou10 report474 = new Lianglianlingkou10();
                        if (ds != null)
                        {
                            report474.DataSource = ds.Tables[0].DefaultView;
                        }
                        report474.Run(true);
                        viewer1.Document = report474.Document;
                        break;
                        #endregion
                    case "Lianglianlingkou11":
                        #region
                        Lianglianlingkou11 report475 = new Lianglianlingkou11();
                        if (ds != null)
                        {
                            report475.DataSource = ds.Tables[0].DefaultView;
                        }
                        report475.Run(true);
                        viewer1.Document = report475.Document;
                        break;
                        #endregion
                    case "Lianglianlingkou12":
                        #region
                        Lianglianlingkou12 report476 = new Lianglianlingkou12();
                        if (ds != null)
                        {
                            report476.DataSource = ds.Tables[0].DefaultView;
                        }
                        report476.Run(true);
                        viewer1.Document = report476.Document;
                        break;
                        #endregion
                    // The only pinming variant in the Lianglianlingkou family.
                    case "Lianglianlingkoupinming3":
                        #region
                        Lianglianlingkoupinming3 report477 = new Lianglianlingkoupinming3();
                        if (ds != null)
                        {
                            report477.DataSource = ds.Tables[0].DefaultView;
                        }
                        report477.Run(true);
                        viewer1.Document = report477.Document;
                        break;
                        #endregion

                    // pos580 builds PosForm580; pos6 to pos24 follow, most of them building
                    // PosForm classes of the same number.
                    case "pos580":
                        #region pos580
                        PosForm580 report478 = new PosForm580();
                        if (ds != null)
                        {
                            report478.DataSource = ds.Tables[0].DefaultView;
                        }
                        report478.Run(true);
                        viewer1.Document = report478.Document;
                        break;
                        #endregion
                    case "pos6":
                        #region pos6
                        PosForm6 report479 = new PosForm6();
                        if (ds != null)
                        {
                            report479.DataSource = ds.Tables[0].DefaultView;
                        }
                        report479.Run(true);
                        viewer1.Document = report479.Document;
                        break;
                        #endregion
                    case "pos7":
                        #region pos7
                        PosForm7 report480 = new PosForm7();
                        if (ds != null)
                        {
                            report480.DataSource = ds.Tables[0].DefaultView;
                        }
                        report480.Run(true);
                        viewer1.Document = report480.Document;
                        break;
                        #endregion
                    case "pos8":
                        #region pos8
                        PosForm8 report481 = new PosForm8();
                        if (ds != null)
                        {
                            report481.DataSource = ds.Tables[0].DefaultView;
                        }
                        report481.Run(true);
                        viewer1.Document = report481.Document;
                        break;
                        #endregion
                    case "pos9":
                        #region pos9
                        PosForm9 report482 = new PosForm9();
                        if (ds != null)
                        {
                            report482.DataSource = ds.Tables[0].DefaultView;
                        }
                        report482.Run(true);
                        viewer1.Document = report482.Document;
                        break;
                        #endregion
                    case "pos10":
                        #region pos10
                        PosForm10 report483 = new PosForm10();
                        if (ds != null)
                        {
                            report483.DataSource = ds.Tables[0].DefaultView;
                        }
                        report483.Run(true);
                        viewer1.Document = report483.Document;
                        break;
                        #endregion
                    case "pos11":
                        #region pos11
                        PosForm11 report484 = new PosForm11();
                        if (ds != null)
                        {
                            report484.DataSource = ds.Tables[0].DefaultView;
                        }
                        report484.Run(true);
                        viewer1.Document = report484.Document;
                        break;
                        #endregion
                    // pos12, pos14, pos15, pos16, pos17 and pos18 build differently named classes:
                    // WeighSlipReport, WeighSlipReport2, WeighingSlipReport,
                    // WeighbridgeSlipReport, CustomPaperReport and WeighSlipReport3. Searching for
                    // PosForm12 and those other numbers will not find the reports behind these
                    // keys.
                    case "pos12":
                        #region pos12
                        WeighSlipReport report485 = new WeighSlipReport();
                        if (ds != null)
                        {
                            report485.DataSource = ds.Tables[0].DefaultView;
                        }
                        report485.Run(true);
                        viewer1.Document = report485.Document;
                        break;
                        #endregion
                    case "pos13":
                        #region pos13
                        PosForm13 report486 = new PosForm13();
                        if (ds != null)
                        {
                            report486.DataSource = ds.Tables[0].DefaultView;
                        }
                        report486.Run(true);
                        viewer1.Document = report486.Document;
                        break;
                        #endregion
                    case "pos14":
                        #region pos14
                        // pos14 builds WeighSlipReport2, a class separate from the WeighSlipReport
                        // used for pos12.
                        WeighSlipReport2 report487 = new WeighSlipReport2();
                        if (ds != null)
                        {
                            report487.DataSource = ds.Tables[0].DefaultView;
                        }
                        report487.Run(true);
                        viewer1.Document = report487.Document;
                        break;
                        #endregion
                    case "pos15":
                        #region pos15
                        WeighingSlipReport report488 = new WeighingSlipReport();
                        if (ds != null)
                        {
                            report488.DataSource = ds.Tables[0].DefaultView;
                        }
                        report488.Run(true);
                        viewer1.Document = report488.Document;
                        break;
                        #endregion
                    case "pos16":
                        #region pos16
                        WeighbridgeSlipReport report489 = new WeighbridgeSlipReport();
                        if (ds != null)
                        {
                            report489.DataSource = ds.Tables[0].DefaultView;
                        }
                        report489.Run(true);
                        viewer1.Document = report489.Document;
                        break;
                        #endregion
                    case "pos17":
                        #region pos17
                        CustomPaperReport report490 = new CustomPaperReport();
                        if (ds != null)
                        {
                            report490.DataSource = ds.Tables[0].DefaultView;
                        }
                        report490.Run(true);
                        viewer1.Document = report490.Document;
                        break;
                        #endregion
                    case "pos18":
                        #region pos18
                        // pos18 builds WeighSlipReport3, the third class in that naming series.
                        WeighSlipReport3 report491 = new WeighSlipReport3();
                        if (ds != null)
                        {
                            report491.DataSource = ds.Tables[0].DefaultView;
                        }
                        report491.Run(true);
                        viewer1.Document = report491.Document;
                        break;
                        #endregion
                    case "pos19":
                        #region pos19
                        PosForm19 report492 = new PosForm19();
                        if (ds != null)
                        {
                            report492.DataSource = ds.Tables[0].DefaultView;
                        }
                        report492.Run(true);
                        viewer1.Document = report492.Document;
                        break;
                        #endregion
                    case "pos20":
                        #region pos20
                        PosForm20 report493 = new PosForm20();
                        if (ds != null)
                        {
                            report493.DataSource = ds.Tables[0].DefaultView;
                        }
                        report493.Run(true);
                        viewer1.Document = report493.Document;
                        break;
                        #endregion
                    case "pos21":
                        #region pos21
                        PosForm21 report494 = new PosForm21();
                        if (ds != null)
                        {
                            report494.DataSource = ds.Tables[0].DefaultView;
                        }
                        report494.Run(true);
                        viewer1.Document = report494.Document;
                        break;
                        #endregion
                    case "pos22":
                        #region pos22
                        PosForm22 report495 = new PosForm22();
                        if (ds != null)
                        {
                            report495.DataSource = ds.Tables[0].DefaultView;
                        }
                        report495.Run(true);
                        viewer1.Document = report495.Document;
                        break;
                        #endregion
                    case "pos23":
                        #region pos23
                        PosForm23 report496 = new PosForm23();
                        if (ds != null)
                        {
                            report496.DataSource = ds.Tables[0].DefaultView;
                        }
                        report496.Run(true);
                        viewer1.Document = report496.Document;
                        break;
                        #endregion
                    case "pos24":
                        #region pos24
                        PosForm24 report497 = new PosForm24();
                        if (ds != null)
                        {
                            report497.DataSource = ds.Tables[0].DefaultView;
                        }
                        report497.Run(true);
                        viewer1.Document = report497.Document;
                        break;
                        #endregion

                    // zhengban68 to zhengban85 each build the class of the same name.
                    case "zhengban68":
                        #region zhengban68
                        zhengban68 report498 = new zhengban68();
                        if (ds != null)
                        {
                            report498.DataSource = ds.Tables[0].DefaultView;
                        }
                        report498.Run(true);
                        viewer1.Document = report498.Document;
                        break;
                        #endregion
                    case "zhengban69":
                        #region zhengban69
                        zhengban69 report499 = new zhengban69();
                        if (ds != null)
                        {
                            report499.DataSource = ds.Tables[0].DefaultView;
                        }
                        report499.Run(true);
                        viewer1.Document = report499.Document;
                        break;
                        #endregion
                    case "zhengban70":
                        #region zhengban70
                        zhengban70 report500 = new zhengban70();
                        if (ds != null)
                        {
                            report500.DataSource = ds.Tables[0].DefaultView;
                        }
                        report500.Run(true);
                        viewer1.Document = report500.Document;
                        break;
                        #endregion
                    case "zhengban71":
                        #region zhengban71
                        zhengban71 report501 = new zhengban71();
                        if (ds != null)
                        {
                            report501.DataSource = ds.Tables[0].DefaultView;
                        }
                        report501.Run(true);
                        viewer1.Document = report501.Document;
                        break;
                        #endregion
                    case "zhengban72":
                        #region zhengban72
                        zhengban72 report502 = new zhengban72();
                        if (ds != null)
                        {
                            report502.DataSource = ds.Tables[0].DefaultView;
                        }
                        report502.Run(true);
                        viewer1.Document = report502.Document;
                        break;
                        #endregion
                    case "zhengban73":
                        #region zhengban73
                        zhengban73 report503 = new zhengban73();
                        if (ds != null)
                        {
                            report503.DataSource = ds.Tables[0].DefaultView;
                        }
                        report503.Run(true);
                        viewer1.Document = report503.Document;
                        break;
                        #endregion
                    case "zhengban74":
                        #region zhengban74
                        zhengban74 report504 = new zhengban74();
                        if (ds != null)
                        {
                            report504.DataSource = ds.Tables[0].DefaultView;
                        }
                        report504.Run(true);
                        viewer1.Document = report504.Document;
                        break;
                        #endregion

                    case "zhengban75":
                        #region zhengban
                        zhengban75 report505 = new zhengban75();
                        if (ds != null)
                        {
                            report505.DataSource = ds.Tables[0].DefaultView;
                        }
                        report505.Run(true);
                        viewer1.Document = report505.Document;
                        break;
                        #endregion
                    case "zhengban76":
                        #region zhengban
                        zhengban76 report506 = new zhengban76();
                        if (ds != null)
                        {
                            report506.DataSource = ds.Tables[0].DefaultView;
                        }
                        report506.Run(true);
                        viewer1.Document = report506.Document;
                        break;
                        #endregion
                    case "zhengban77":
                        #region zhengban77
                        zhengban77 report507 = new zhengban77();
                        if (ds != null)
                        {
                            report507.DataSource = ds.Tables[0].DefaultView;
                        }
                        report507.Run(true);
                        viewer1.Document = report507.Document;
                        break;
                        #endregion
                    case "zhengban78":
                        #region zhengban78
                        zhengban78 report508 = new zhengban78();
                        if (ds != null)
                        {
                            report508.DataSource = ds.Tables[0].DefaultView;
                        }
                        report508.Run(true);
                        viewer1.Document = report508.Document;
                        break;
                        #endregion
                    case "zhengban79":
                        #region zhengban79
                        zhengban79 report509 = new zhengban79();
                        if (ds != null)
                        {
                            report509.DataSource = ds.Tables[0].DefaultView;
                        }
                        report509.Run(true);
                        viewer1.Document = report509.Document;
                        break;
                        #endregion
                    case "zhengban80":
                        #region zhengban80
                        zhengban80 report510 = new zhengban80();
                        if (ds != null)
                        {
                            report510.DataSource = ds.Tables[0].DefaultView;
                        }
                        report510.Run(true);
                        viewer1.Document = report510.Document;
                        break;
                        #endregion
                    
                    case "zhengban81":
                        #region zhengban81
                        zhengban81 report511 = new zhengban81();
                        if (ds != null)
                        {
                            report511.DataSource = ds.Tables[0].DefaultView;
                        }
                        report511.Run(true);
                        viewer1.Document = report511.Document;
                        break;
                        #endregion
                    case "zhengban82":
                        #region zhengban82
                        zhengban82 report512 = new zhengban82();
                        if (ds != null)
                        {
                            report512.DataSource = ds.Tables[0].DefaultView;
                        }
                        report512.Run(true);
                        viewer1.Document = report512.Document;
                        break;
                        #endregion
                    case "zhengban83":
                        #region zhengban
                        zhengban83 report513 = new zhengban83();
                        if (ds != null)
                        {
                            report513.DataSource = ds.Tables[0].DefaultView;
                        }
                        report513.Run(true);
                        viewer1.Document = report513.Document;
                        break;
                        #endregion
                    case "zhengban84":
                        #region zhengban
                        zhengban84 report514 = new zhengban84();
                        if (ds != null)
                        {
                            report514.DataSource = ds.Tables[0].DefaultView;
                        }
                        report514.Run(true);
                        viewer1.Document = report514.Document;
                        break;
                        #endregion
                    case "zhengban85":
                        #region zhengban85
                        zhengban85 report515 = new zhengban85();
                        if (ds != null)
                        {
                            report515.DataSource = ds.Tables[0].DefaultView;
                        }
                        report515.Run(true);
                        viewer1.Document = report515.Document;
                        break;
                        #endregion
                    // bd keys build BlockForm classes of the same number, with two exceptions:
                    // bd11 builds LabelReport, and bd16 has no case and reaches default.
                    case "bd1":
                        #region bd1
                        BlockForm1 report516 = new BlockForm1();
                        if (ds != null)
                        {
                            report516.DataSource = ds.Tables[0].DefaultView;
                        }
                        report516.Run(true);
                        viewer1.Document = report516.Document;
                        break;
                        #endregion
                    case "bd2":
                        #region bd2
                        BlockForm2 report517 = new BlockForm2();
                        if (ds != null)
                        {
                            report517.DataSource = ds.Tables[0].DefaultView;
                        }
                        report517.Run(true);
                        viewer1.Document = report517.Document;
                        break;
                        #endregion
                    case "bd3":
                        #region bd3
                        BlockForm3 report518 = new BlockForm3();
                        if (ds != null)
                        {
                            report518.DataSource = ds.Tables[0].DefaultView;
                        }
                        report518.Run(true);
                        viewer1.Document = report518.Document;
                        break;
                        #endregion
                    case "bd4":
                        #region bd4
                        BlockForm4 report519 = new BlockForm4();
                        if (ds != null)
                        {
                            report519.DataSource = ds.Tables[0].DefaultView;
                        }
                        report519.Run(true);
                        viewer1.Document = report519.Document;
                        break;
                        #endregion
                    case "bd5":
                        #region bd5
                        BlockForm5 report520 = new BlockForm5();
                        if (ds != null)
                        {
                            report520.DataSource = ds.Tables[0].DefaultView;
                        }
                        report520.Run(true);
                        viewer1.Document = report520.Document;
                        break;
                        #endregion
                    case "bd6":
                        #region bd6
                        BlockForm6 report521 = new BlockForm6();
                        if (ds != null)
                        {
                            report521.DataSource = ds.Tables[0].DefaultView;
                        }
                        report521.Run(true);
                        viewer1.Document = report521.Document;
                        break;
                        #endregion
                    case "bd7":
                        #region bd7
                        BlockForm7 report522 = new BlockForm7();
                        if (ds != null)
                        {
                            report522.DataSource = ds.Tables[0].DefaultView;
                        }
                        report522.Run(true);
                        viewer1.Document = report522.Document;
                        break;
                        #endregion
                    case "bd8":
                        #region bd8
                        BlockForm8 report523 = new BlockForm8();
                        if (ds != null)
                        {
                            report523.DataSource = ds.Tables[0].DefaultView;
                        }
                        report523.Run(true);
                        viewer1.Document = report523.Document;
                        break;
                        #endregion
                    case "bd9":
                        #region bd9
                        BlockForm9 report524 = new BlockForm9();
                        if (ds != null)
                        {
                            report524.DataSource = ds.Tables[0].DefaultView;
                        }
                        report524.Run(true);
                        viewer1.Document = report524.Document;
                        break;
                        #endregion
                    case "bd10":
                        #region bd10
                        BlockForm10 report525 = new BlockForm10();
                        if (ds != null)
                        {
                            report525.DataSource = ds.Tables[0].DefaultView;
                        }
                        report525.Run(true);
                        viewer1.Document = report525.Document;
                        break;
                        #endregion
                    case "bd11":
                        #region bd11
                        // bd11 builds LabelReport rather than BlockForm11.
                        LabelReport report526 = new LabelReport();
                        if (ds != null)
                        {
                            report526.DataSource = ds.Tables[0].DefaultView;
                        }
                        report526.Run(true);
                        viewer1.Document = report526.Document;
                        break;
                        #endregion
                    case "bd12":
                        #region bd12
                        BlockForm12 report527 = new BlockForm12();
                        if (ds != null)
                        {
                            report527.DataSource = ds.Tables[0].DefaultView;
                        }
                        report527.Run(true);
                        viewer1.Document = report527.Document;
                        break;
                        #endregion
                    case "bd13":
                        #region bd13
                        BlockForm13 report528 = new BlockForm13();
                        if (ds != null)
                        {
                            report528.DataSource = ds.Tables[0].DefaultView;
                        }
                        report528.Run(true);
                        viewer1.Document = report528.Document;
                        break;
                        #endregion
                    case "bd14":
                        #region bd14
                        BlockForm14 report529 = new BlockForm14();
                        if (ds != null)
                        {
                            report529.DataSource = ds.Tables[0].DefaultView;
                        }
                        report529.Run(true);
                        viewer1.Document = report529.Document;
                        break;
                        #endregion
                    case "bd15":
                        #region bd15
                        BlockForm15 report530 = new BlockForm15();
                        if (ds != null)
                        {
                            report530.DataSource = ds.Tables[0].DefaultView;
                        }
                        report530.Run(true);
                        viewer1.Document = report530.Document;
                        break;
                        #endregion
                    case "Biaozhun7":
                        #region
                        // Biaozhun7 builds StandardForm7 and follows the same pattern as the other
                        // Biaozhun keys despite its position among the bd cases.
                        StandardForm7 report101 = new StandardForm7();
                        if (ds != null)
                        {
                            report101.DataSource = ds.Tables[0].DefaultView;
                        }
                        report101.Run(true);
                        viewer1.Document = report101.Document;
                        break;
                        #endregion

                    case "bd17":
                        #region bd17
                        // bd17 follows bd15 directly; the bd16 key has no case.
                        BlockForm17 report531 = new BlockForm17();
                        if (ds != null)
                        {
                            report531.DataSource = ds.Tables[0].DefaultView;
                        }
                        report531.Run(true);
                        viewer1.Document = report531.Document;
                        break;
                        #endregion

                    case "bd18":
                        #region bd18
                        BlockForm18 report532 = new BlockForm18();
                        if (ds != null)
                        {
                            report532.DataSource = ds.Tables[0].DefaultView;
                        }
                        report532.Run(true);
                        viewer1.Document = report532.Document;
                        break;
                        #endregion

                    // The qilimi family: qilimi1 to qilimi8, qilimilingkoupinming, qilimilingkou,
                    // qilimilingkou3 to qilimilingkou8 and qilimishoufei1 to qilimishoufei8, each
                    // building the class of the same name as its key.
                    case "qilimi1":
                        #region qilimi1
                        qilimi1 report533 = new qilimi1();
                        if (ds != null)
                        {
                            report533.DataSource = ds.Tables[0].DefaultView;
                        }
                        report533.Run(true);
                        viewer1.Document = report533.Document;
                        break;
                        #endregion
                    case "qilimi2":
                        #region qilimi2
                        qilimi2 report534 = new qilimi2();
                        if (ds != null)
                        {
                            report534.DataSource = ds.Tables[0].DefaultView;
                        }
                        report534.Run(true);
                        viewer1.Document = report534.Document;
                        break;
                        #endregion
                    case "qilimi3":
                        #region qilimi3
                        qilimi3 report535 = new qilimi3();
                        if (ds != null)
                        {
                            report535.DataSource = ds.Tables[0].DefaultView;
                        }
                        report535.Run(true);
                        viewer1.Document = report535.Document;
                        break;
                        #endregion
                    case "qilimi4":
                        #region qilimi4
                        qilimi4 report536 = new qilimi4();
                        if (ds != null)
                        {
                            report536.DataSource = ds.Tables[0].DefaultView;
                        }
                        report536.Run(true);
                        viewer1.Document = report536.Document;
                        break;
                        #endregion
                    case "qilimi5":
                        #region qilimi5
                        qilimi5 report537 = new qilimi5();
                        if (ds != null)
                        {
                            report537.DataSource = ds.Tables[0].DefaultView;
                        }
                        report537.Run(true);
                        viewer1.Document = report537.Document;
                        break;
                        #endregion
                    case "qilimi6":
                        #region qilimi6
                        qilimi6 report538 = new qilimi6();
                        if (ds != null)
                        {
                            report538.DataSource = ds.Tables[0].DefaultView;
                        }
                        report538.Run(true);
                        viewer1.Document = report538.Document;
                        break;
                        #endregion
                    case "qilimi7":
                        #region qilimi7
                        qilimi7 report539 = new qilimi7();
                        if (ds != null)
                        {
                            report539.DataSource = ds.Tables[0].DefaultView;
                        }
                        report539.Run(true);
                        viewer1.Document = report539.Document;
                        break;
                        #endregion
                    case "qilimi8":
                        #region qilimi8
                        qilimi8 report540 = new qilimi8();
                        if (ds != null)
                        {
                            report540.DataSource = ds.Tables[0].DefaultView;
                        }
                        report540.Run(true);
                        viewer1.Document = report540.Document;
                        break;
                        #endregion
                    case "qilimilingkoupinming":
                        #region qilimilingkoupinming
                        qilimilingkoupinming report541 = new qilimilingkoupinming();
                        if (ds != null)
                        {
                            report541.DataSource = ds.Tables[0].DefaultView;
                        }
                        report541.Run(true);
                        viewer1.Document = report541.Document;
                        break;
                        #endregion
                    case "qilimilingkou":
                        #region qilimilingkou
                        qilimilingkou report542 = new qilimilingkou();
                        if (ds != null)
                        {
                            report542.DataSource = ds.Tables[0].DefaultView;
                        }
                        report542.Run(true);
                        viewer1.Document = report542.Document;
                        break;
                        #endregion
                    
                    // There is no qilimilingkou2 case; that key reaches default.
                    case "qilimilingkou3":
                        #region qilimilingkou3
                        qilimilingkou3 report543 = new qilimilingkou3();
                        if (ds != null)
                        {
                            report543.DataSource = ds.Tables[0].DefaultView;
                        }
                        report543.Run(true);
                        viewer1.Document = report543.Document;
                        break;
                        #endregion
                    case "qilimilingkou4":
                        #region qilimilingkou4
                        qilimilingkou4 report544 = new qilimilingkou4();
                        if (ds != null)
                        {
                            report544.DataSource = ds.Tables[0].DefaultView;
                        }
                        report544.Run(true);
                        viewer1.Document = report544.Document;
                        break;
                        #endregion
                    case "qilimilingkou5":
                        #region qilimilingkou5
                        qilimilingkou5 report545 = new qilimilingkou5();
                        if (ds != null)
                        {
                            report545.DataSource = ds.Tables[0].DefaultView;
                        }
                        report545.Run(true);
                        viewer1.Document = report545.Document;
                        break;
                        #endregion
                    case "qilimilingkou6":
                        #region qilimilingkou6
                        qilimilingkou6 report546 = new qilimilingkou6();
                        if (ds != null)
                        {
                            report546.DataSource = ds.Tables[0].DefaultView;
                        }
                        report546.Run(true);
                        viewer1.Document = report546.Document;
                        break;
                        #endregion
                    case "qilimilingkou7":
                        #region qilimilingkou7
                        qilimilingkou7 report547 = new qilimilingkou7();
                        if (ds != null)
                        {
                            report547.DataSource = ds.Tables[0].DefaultView;
                        }
                        report547.Run(true);
                        viewer1.Document = report547.Document;
                        break;
                        #endregion
                    case "qilimilingkou8":
                        #region qilimilingkou8
                        qilimilingkou8 report548 = new qilimilingkou8();
                        if (ds != null)
                        {
                            report548.DataSource = ds.Tables[0].DefaultView;
                        }
                        report548.Run(true);
                        viewer1.Document = report548.Document;
                        break;
                        #endregion
                    // qilimishoufei1 to qilimishoufei8 are the last named keys before default.
                    case "qilimishoufei1":
                        #region qilimishoufei1
                        qilimishoufei1 report549 = new qilimishoufei1();
                        if (ds != null)
                        {
                            report549.DataSource = ds.Tables[0].DefaultView;
                        }
                        report549.Run(true);
                        viewer1.Document = report549.Document;
                        break;
                        #endregion
                    case "qilimishoufei2":
                        #region qilimishoufei2
                        qilimishoufei2 report550 = new qilimishoufei2();
                        if (ds != null)
                        {
                            report550.DataSource = ds.Tables[0].DefaultView;
                        }
                        report550.Run(true);
                        viewer1.Document = report550.Document;
                        break;
                        #endregion
                    case "qilimishoufei3":
                        #region qilimishoufei3
                        qilimishoufei3 report551 = new qilimishoufei3();
                        if (ds != null)
                        {
                            report551.DataSource = ds.Tables[0].DefaultView;
                        }
                        report551.Run(true);
                        viewer1.Document = report551.Document;
                        break;
                        #endregion
                    case "qilimishoufei4":
                        #region qilimishoufei4
                        qilimishoufei4 report552 = new qilimishoufei4();
                        if (ds != null)
                        {
                            report552.DataSource = ds.Tables[0].DefaultView;
                        }
                        report552.Run(true);
                        viewer1.Document = report552.Document;
                        break;
                        #endregion
                    case "qilimishoufei5":
                        #region qilimishoufei5
                        qilimishoufei5 report553 = new qilimishoufei5();
                        if (ds != null)
                        {
                            report553.DataSource = ds.Tables[0].DefaultView;
                        }
                        report553.Run(true);
                        viewer1.Document = report553.Document;
                        break;
                        #endregion
                    case "qilimishoufei6":
                        #region qilimishoufei6
                        qilimishoufei6 report554 = new qilimishoufei6();
                        if (ds != null)
                        {
                            report554.DataSource = ds.Tables[0].DefaultView;
                        }
                        report554.Run(true);
                        viewer1.Document = report554.Document;
                        break;
                        #endregion
                    case "qilimishoufei7":
                        #region qilimishoufei7
                        qilimishoufei7 report555 = new qilimishoufei7();
                        if (ds != null)
                        {
                            report555.DataSource = ds.Tables[0].DefaultView;
                        }
                        report555.Run(true);
                        viewer1.Document = report555.Document;
                        break;
                        #endregion
                    case "qilimishoufei8":
                        #region qilimishoufei8
                        qilimishoufei8 report556 = new qilimishoufei8();
                        if (ds != null)
                        {
                            report556.DataSource = ds.Tables[0].DefaultView;
                        }
                        report556.Run(true);
                        viewer1.Document = report556.Document;
                        break;
                        #endregion


                    // Any unmatched key, including null and keys that differ only in letter case,
                    // ends here, so viewer1 always gets a document from tianchong.
                    default:
                        #region
                        // Falls back to Bangdan933, the same class as the explicit "Bangdan933"
                        // case.
                        Bangdan933 report17651 = new Bangdan933();
                        if (ds != null)
                        {
                            report17651.DataSource = ds.Tables[0].DefaultView;
                        }
                        report17651.Run(true);
                        viewer1.Document = report17651.Document;
                        break;
                        #endregion
                }
        }

        /// <summary>
        /// Runs after the constructor, in this order: load the icon, replace the third toolbar
        /// tool, build the report through tianchong, then set button2 from the dayinquan setting.
        /// r_file and ds are still the constructor's values at this point.
        /// </summary>
        private void MaopiView_Load(object sender, EventArgs e)
        {
            #region 程序图标
            // A missing or unreadable icon file is ignored, and the icon loaded from the form
            // resources in InitializeComponent stays.
            try
            {
                // The path is concatenated onto Application.StartupPath, so the ico folder is
                // looked up next to the executable rather than in the working directory.
                Icon = new Icon(Application.StartupPath + "\\ico\\apple.ico");
            }
            catch { }
            #endregion

            // Removes the tool at index 2, and the lines below insert the new button at the same
            // index, so the tools after it keep their positions. The toolbar must hold at least
            // three tools when the form loads, or RemoveAt throws.
            viewer1.Toolbar.Tools.RemoveAt(2);
            DataDynamics.ActiveReports.Toolbar.Button printButton = new DataDynamics.ActiveReports.Toolbar.Button();
            printButton.Caption = "打印";
            printButton.ToolTip = "打印";
            // Selects entry 1 of the toolbar image list; ButtonStyle TextAndIcon shows that image
            // together with the caption.
            printButton.ImageIndex = 1;
            printButton.ButtonStyle = DataDynamics.ActiveReports.Toolbar.ButtonStyle.TextAndIcon;
            // Id is the value that identifies this tool among the toolbar tools.
            printButton.Id = 333;
            // Inserted at the index the removed tool had.
            viewer1.Toolbar.Tools.Insert(2, printButton);

            // Built after the toolbar change so the first document appears with the modified
            // toolbar.
            tianchong();

            #region 打印权限
            // dayinquan "1" enables printing and any other value disables it. This replaces
            // whatever Enabled value the constructor chose from the print count; button2_Click
            // applies the count limit again when clicked.
            if (Form1denglu.main.dayinquan == "1")
            {
                button2.Enabled = true;
            }
            else
            {
                button2.Enabled = false;
            }
            #endregion
        }

        /// <summary>
        /// Closing is the only action; no count is stored and no table is written.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Chooses whether to print and which template, serial and count to hand to yulan.dayin.
        /// There are three paths: without the count limit (xianshicishu not "1") it prints at once;
        /// the "管理员" user prints after a message when the limit is reached; any other user is
        /// stopped by a message at the limit. Every printing path closes the form, while a blocked
        /// attempt leaves it open.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {

            // On the limited paths dayincishus and Form1denglu.main.bei11 must both parse as
            // integers, because int.Parse is called below without a try.
            if (Form1denglu.main.xianshicishu =="1")
            {
                if(Form1denglu.main.name == "管理员")
                {
                    // Example with bei11 "3": a stored count of "3" shows the message and a count
                    // of "2" prints without one; either way the code goes on to print.
                    if(int.Parse(dayincishus)>=int.Parse(Form1denglu.main.bei11))
                    {
                        // The message is informative only: after it is dismissed the method falls
                        // through and prints.
                        MessageBox.Show("该磅单已打印 [ " + dayincishus + " ] 次！ 继续打印将超过打印次数限制！", "但您是［管理员］，仅允许您多次打印操作！");
                    }
                    // From the "bangdan" source, the current template prints with empty serial and
                    // count. Every other source prints the default template morenbangdan with the
                    // serial and count of the ticket shown. Both branches close the form after the
                    // call.
                    if (laiyuan == "bangdan")
                    {
                        yulan.dayin(r_file, "", "");
                        this.Close();
                    }
                    else
                    {
                        yulan.dayin(Form1denglu.main.morenbangdan, liushuihao, dayincishus);
                        this.Close();
                    }
                }
                else
                {
                    // Example with bei11 "3": a stored count of "3" or more shows the message and
                    // returns without printing or closing; "2" prints.
                    if (int.Parse(dayincishus) >= int.Parse(Form1denglu.main.bei11))
                    {
                        // The form stays open after this message, so the user can still close it
                        // or, where shown, navigate to another record.
                        MessageBox.Show("该磅单已打印 [ " + dayincishus + " ] 次！ 继续打印将超过打印次数限制！", "警告！如执意要重复打印　必须用［管理员］操作！");
                    }
                    else
                    {
                        if (laiyuan == "bangdan")
                        {
                            yulan.dayin(r_file, "", "");
                            this.Close();
                        }
                        else
                        {
                            yulan.dayin(Form1denglu.main.morenbangdan, liushuihao, dayincishus);
                            this.Close();
                        }
                    }
                }
            }
            else
            {
                // Without the count limit nothing is parsed, so a non-numeric count does not
                // matter on this path.
                if (laiyuan == "bangdan")
                {
                    yulan.dayin(r_file, "", "");
                    this.Close();
                }
                else
                {
                    yulan.dayin(Form1denglu.main.morenbangdan, liushuihao, dayincishus);
                    this.Close();
                }
            }
        }

        /// <summary>
        /// Steps to the previous serial. It reads the current serial from
        /// Form1denglu.main.dangqianliushui, subtracts one, lets tianchongemp copy that record into
        /// emplianwang, then reloads emplianwang and rebuilds the report with the default template.
        /// Any exception, including a non-numeric serial, is swallowed, and the steps completed
        /// before it keep their effect.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            try
            {
                // dangqianliushui is expected as a prefix, a space, then digits, which is the form
                // tianchongemp writes. Example: "liushui 0000123" has its space at index 7, so
                // Substring(8) gives "0000123". With no space IndexOf returns -1, and Substring(0)
                // keeps the whole string for int.Parse.
                string liushuihaomiaoshu = Form1denglu.main.dangqianliushui.Substring(kongge(Form1denglu.main.dangqianliushui) + 1);

                // int.Parse ignores the leading zeros: "0000123" becomes 123, and minus one gives
                // 122.
                int liushuihaoint = int.Parse(liushuihaomiaoshu) - 1;
                // This local shadows the field of the same name. PadLeft restores seven digits:
                // 122 becomes "0000122"; a number already longer than seven digits is left as it
                // is.
                string liushuihao = liushuihaoint.ToString().PadLeft(7, '0');

                // Copies the record into emplianwang and, when the UPDATE succeeds, sets
                // dangqianliushui to "liushui 0000122", so a second click steps down from the new
                // value.
                tianchongemp(liushuihao ,"jian");

                //读取数据
                DataSet aa = new DataSet();
                // Reads the whole emplianwang table, just updated by tianchongemp, through a new
                // adapter on the Form1denglu.main.SQL connection string; Fill opens and closes the
                // connection itself.
                OleDbDataAdapter myda = new OleDbDataAdapter("select * from " + Form1denglu.main.emplianwang, Form1denglu.main.SQL);
                // The table in aa is named emplianwang and is the only table, so tianchong finds
                // it as Tables[0].
                myda.Fill(aa, Form1denglu.main.emplianwang);
                // Navigation buttons are shown only when laiyuan is none of "bangdan", "zuofei"
                // and "chashanchu", and on that path button2_Click also prints through
                // morenbangdan, so preview and printout use the same template.
                r_file = Form1denglu.main.morenbangdan;
                // From here on the caller's DataSet is no longer used by this form.
                ds = aa;
                // Rebuilds the report from the new ds and r_file and replaces the viewer document.
                tianchong();
            }
            catch { }
        }
        /// <summary>
        /// Returns the index of the first space in sss, or -1 when there is none; sss must not be
        /// null. button3_Click and button4_Click add one to skip the space, while tianchongemp does
        /// not, so its substring keeps the space. Example: "A 0000123" gives 1, so Substring(2) is
        /// "0000123" and Substring(1) is " 0000123".
        /// </summary>
        public int kongge(string sss)
        {
            int weizhi;
            weizhi = sss.IndexOf(" ");
            return weizhi;
        }
        /// <summary>
        /// Loads the chengzhong rows whose liushuihao contains liushuihaoii, reshapes their values
        /// for printing (units, serial form, amount in words, entry and exit time), sets button2
        /// from the print count, then writes the result into every row of the emplianwang table
        /// with one UPDATE. It changes the liushuihao and dayincishus fields, button2, the caption,
        /// Form1denglu.main.taoda and dangqianliushui. Errors while reading are swallowed and the
        /// UPDATE still runs with whatever info holds; only a failure of the UPDATE leaves
        /// dangqianliushui unchanged.
        /// </summary>
        private void tianchongemp(string liushuihaoii ,string jiajian)
        {
            try
            {
                // Collects one record's printable values. The loop below overwrites it for each
                // row, so with several matching rows the last row read is the one written.
                ReportInfo info = new ReportInfo();
                // The value is wrapped in % below, so LIKE matches any stored serial containing
                // the digits: "0000122" also matches "10000122" or "00001220". There is no ORDER
                // BY, so which match is read last depends on the query's row order.
                string sql2 = "select * from chengzhong where liushuihao like ? ";

                // Used only for the read; the UPDATE further down opens its own connection.
                OleDbConnection myconn2 = new OleDbConnection(Form1denglu.main.SQL);
                try
                {
                    OleDbCommand mycom2 = new OleDbCommand(sql2, myconn2);
                    // OleDb binds ? placeholders by position, so the parameter name is only a
                    // label.
                    mycom2.Parameters.AddWithValue("@liushuihao", "%" + liushuihaoii + "%");
                    myconn2.Open();
                    // Columns are read by ordinal below, so the column order of chengzhong must
                    // match these indexes; a reordered table shifts every field.
                    OleDbDataReader odr2 = mycom2.ExecuteReader();
                    while (odr2.Read())
                    {
                        // GetString throws on DBNull or a non-string column, which ends the row
                        // loop through the catch below.
                        info.liushuihao = odr2.GetString(1);
                        // The field takes the full stored serial before any trimming, so
                        // button2_Click later prints with the untrimmed value of the last row
                        // read.
                        liushuihao = info.liushuihao;
                        // liushuiyangshi other than "1": keep the serial from its first space on
                        // and put the "No:" text in noduan; "1": keep the full serial and put
                        // "No:" in nochang. Example: "liushui 0000122" becomes " 0000122", leading
                        // space included.
                        if (Form1denglu.main.liushuiyangshi != "1")
                        {
                            // A serial with no space makes kongge return -1 and Substring(-1)
                            // throw, which abandons the loop with info only partly filled; the
                            // UPDATE below still writes what was collected.
                            info.liushuihao = info.liushuihao.Substring(kongge(info.liushuihao));
                            info.noduan = "No:";
                            info.nochang = "";
                        }
                        else
                        {
                            info.noduan = "";
                            info.nochang = "No:";
                        }
                        // Like column 1, columns 2 to 4 are read with GetString, so a DBNull in
                        // any of them ends the loop.
                        info.chehao = odr2.GetString(2);
                        info.pinming = odr2.GetString(3);
                        info.danwei = odr2.GetString(4);
                        // kgdun "kg" copies the weights as stored; "吨" divides them by 1000, so
                        // 25340 becomes "25.34". Any other kgdun value leaves these three fields
                        // unassigned by this code.
                        if (Form1denglu.main.kgdun == "kg")
                        {
                            info.maozhong = odr2.GetValue(5).ToString();
                            info.pizhong = odr2.GetValue(6).ToString();
                            info.jingzhong = odr2.GetValue(7).ToString();
                        }
                        else if (Form1denglu.main.kgdun == "吨")
                        {
                            // GetDouble needs the column to be stored as a double; another column
                            // type makes it throw into the catch below.
                            info.maozhong = (odr2.GetDouble(5) / 1000).ToString();
                            info.pizhong = (odr2.GetDouble(6) / 1000).ToString();
                            info.jingzhong = (odr2.GetDouble(7) / 1000).ToString();
                        }


                        // Columns 8 and 9 go through GetString, so they carry the same DBNull rule
                        // as columns 1 to 4.
                        info.mzsb = odr2.GetString(8);
                        info.pzsb = odr2.GetString(9);
                        // Each timestamp is parsed from its text form and rewritten as yyyy-MM-dd
                        // HH:mm:ss; the entry and exit comparison below parses these strings
                        // again. A DBNull value turns into an empty string, and DateTime.Parse
                        // throws on it.
                        info.mzsj = DateTime.Parse(odr2.GetValue(10).ToString()).ToString("yyyy-MM-dd HH:mm:ss");
                        info.pzsj = DateTime.Parse(odr2.GetValue(11).ToString()).ToString("yyyy-MM-dd HH:mm:ss");
                        info.riqi = DateTime.Parse(odr2.GetValue(12).ToString()).ToString("yyyy-MM-dd HH:mm:ss");
                        // This value is replaced further down: every branch of the amount-in-words
                        // block assigns info.daxie again, unless that block throws.
                        info.daxie = odr2.GetValue(13).ToString();
                        // Columns 14 to 19 are copied as text with GetValue(...).ToString(), which
                        // turns DBNull into an empty string instead of throwing.
                        info.zhefangxishu = odr2.GetValue(14).ToString();
                        info.fangliang = odr2.GetValue(15).ToString();
                        info.jine = odr2.GetValue(16).ToString();
                        // wancheng later selects the weight used for the amount in words and is
                        // published to Form1denglu.main.taoda.
                        info.wancheng = odr2.GetValue(17).ToString();
                        info.zhongliang = odr2.GetValue(18).ToString();
                        info.lingkoupinming = odr2.GetValue(19).ToString();
                        // The deduction fields follow the weight rule, with two differences under
                        // "吨": shurukouliang is divided only when gongshikouzhong is "相加", and
                        // lingkou2 is never divided.
                        if (Form1denglu.main.kgdun == "kg")
                        {
                            // In the kg branch all four deduction values pass through as stored
                            // text.
                            info.shijikouliang = odr2.GetValue(20).ToString();
                            info.shurukouliang = odr2.GetValue(21).ToString();
                            info.lingkou2 = odr2.GetValue(22).ToString();
                            info.shizhong = odr2.GetValue(23).ToString();
                        }
                        else if (Form1denglu.main.kgdun == "吨")
                        {
                            // double.Parse on the text form, so an empty value throws here, unlike
                            // the kg branch that only copies text.
                            info.shijikouliang = (double.Parse(odr2.GetValue(20).ToString()) / 1000).ToString();

                            // Trim lets the setting carry surrounding spaces and still match.
                            if (Form1denglu.main.gongshikouzhong.Trim() == "相加")
                            {
                                info.shurukouliang = (double.Parse(odr2.GetValue(21).ToString()) / 1000).ToString();
                            }
                            else
                            {
                                // Without "相加" the entered deduction keeps its stored value even
                                // under "吨", so it may be in a different unit from shijikouliang.
                                info.shurukouliang = odr2.GetValue(21).ToString();

                            }


                            // lingkou2 is copied as text in both unit branches.
                            info.lingkou2 = odr2.GetValue(22).ToString();
                            // Example: a stored 24800 becomes "24.8".
                            info.shizhong = (odr2.GetDouble(23) / 1000).ToString();
                        }


                        // Columns 24 to 28 are copied as text whatever the unit.
                        info.danjia = odr2.GetValue(24).ToString();
                        info.bei1 = odr2.GetValue(25).ToString();
                        info.yingshoujine = odr2.GetValue(26).ToString();
                        info.bei2 = odr2.GetValue(27).ToString();
                        info.guige = odr2.GetValue(28).ToString();

                        // Ordinals jump here: columns 29 to 33 are not read, nor later 35, 43 and
                        // 47, and column 0 is never read.
                        info.jinedaxie = odr2.GetValue(34).ToString();
                        // Two counts from one column: info.dayincishu is the stored count plus
                        // one, the number this printing would be, while the dayincishus field
                        // keeps the stored count for button2_Click. Example: a stored 2 gives "3"
                        // and "2".
                        info.dayincishu = (odr2.GetDouble(36) + 1).ToString();
                        dayincishus = odr2.GetDouble(36).ToString();



                        // Running totals: leijicheci, leijifang and leijijine are copied as text,
                        // and only leijizhong depends on the unit.
                        info.leijicheci = odr2.GetValue(37).ToString();
                        info.leijifang = odr2.GetValue(38).ToString();
                        // This test uses else rather than else if, so every kgdun value other than
                        // "kg", not only "吨", divides leijizhong by 1000.
                        if (Form1denglu.main.kgdun == "kg")
                        {
                            info.leijizhong = odr2.GetValue(39).ToString();
                        }
                        else
                        {
                            info.leijizhong = (double.Parse(odr2.GetValue(39).ToString()) / 1000).ToString();
                        }
                        info.leijijine = odr2.GetValue(40).ToString();
                        if (Form1denglu.main.kgdun == "kg")
                        {
                            // yuanfa and sunhao follow the weight rule: copied under "kg", divided
                            // by 1000 under "吨", unassigned for any other kgdun.
                            info.yuanfa = odr2.GetValue(41).ToString();
                            info.sunhao = odr2.GetValue(42).ToString();
                        }
                        else if (Form1denglu.main.kgdun == "吨")
                        {
                            info.yuanfa = (odr2.GetDouble(41) / 1000).ToString();
                            info.sunhao = (odr2.GetDouble(42) / 1000).ToString();
                        }
                        // bei3 to bei5 are copied here and written back to emplianwang together
                        // with their name settings.
                        info.bei3 = odr2.GetValue(44).ToString();
                        info.bei4 = odr2.GetValue(45).ToString();
                        info.bei5 = odr2.GetValue(46).ToString();

                        // Columns 48 to 52 are copied as text; zidingliushui is used just below
                        // when custom serials are enabled.
                        info.yichangxinxi = odr2.GetValue(48).ToString();
                        info.diqu = odr2.GetValue(49).ToString();
                        info.quhao = odr2.GetValue(50).ToString();
                        info.gongsi = odr2.GetValue(51).ToString();
                        info.zidingliushui = odr2.GetValue(52).ToString();

                        // With liushuiguize "ziding" the printed serial is replaced by column 52,
                        // trimmed at its first space under the same liushuiyangshi rule as above;
                        // noduan and nochang keep the values chosen from column 1's branch.
                        if (Form1denglu.main.liushuiguize == "ziding")
                        {
                            info.liushuihao = info.zidingliushui;
                            if (Form1denglu.main.liushuiyangshi != "1")
                            {

                                info.liushuihao = info.liushuihao.Substring(kongge(info.liushuihao));

                            }
                        }
                        #region   打印权限按钮
                        // Same limit rule as the constructor but measured with the incremented
                        // count. Example with bei11 "3": a stored 2 gives 3 and disables print; a
                        // stored 1 gives 2 and enables it, except when yunxdayin is "1" and the
                        // user name is "[财务]". The constructor, with the same bei11, blocks only
                        // from a stored count of 3.
                        try
                        {
                            if (Form1denglu.main.xianshicishu == "1" && Form1denglu.main.name != "管理员")
                            {
                                // For whole stored counts the double is formatted without a
                                // decimal point, for example "3", so int.Parse accepts it; a
                                // fractional count such as 2.5 gives "3.5", which throws and is
                                // caught here.
                                if (int.Parse(info.dayincishu) >= int.Parse(Form1denglu.main.bei11))
                                {
                                    button2.Enabled = false;
                                    // The caption quotes the incremented count, the number this
                                    // printing would be.
                                    this.Text = "警告！该磅单即将进行第 [ " + info.dayincishu + " ] 次　打印！　超过设定打印次数！！！　 如执意要重复打印　必须用［管理员］操作";
                                }
                                else
                                {
                                    // Below the limit the caption goes back to the designer's
                                    // preview title.
                                    this.Text = "打印预览";
                                    if (Form1denglu.main.yunxdayin == "1" && Form1denglu.main.name == "[财务]")
                                    {
                                        // Under the count limit, a user named "[财务]" is kept from
                                        // printing when yunxdayin is "1", even below the limit.
                                        button2.Enabled = false;
                                    }
                                    else
                                    {
                                        // After navigation this is the last assignment to Enabled,
                                        // replacing the dayinquan-based value set in
                                        // MaopiView_Load; outside the limited case Enabled keeps
                                        // whatever it had.
                                        button2.Enabled = true;
                                    }
                                }
                            }
                        }
                        catch { }
                        #endregion

                        // Publishes the wancheng value of the row read to Form1denglu.main.taoda.
                        Form1denglu.main.taoda = info.wancheng;

                        //大写
                        if (info.wancheng == "1")
                        {
                            // The amount in words is taken from jingzhong when wancheng is "1" and
                            // qiyonglingkou is "0", from shizhong when wancheng is "1" otherwise,
                            // from maozhong when wancheng is "0", and from pizhong for any other
                            // value. Under "吨" these weights are already divided by 1000.
                            if (Form1denglu.main.qiyonglingkou == "0")
                            {
                                // double.Parse throws on an empty or unassigned weight, which ends
                                // the row loop through the catch below.
                                info.daxie = Daxie.daxie(double.Parse(info.jingzhong));
                            }
                            else
                            {
                                info.daxie = Daxie.daxie(double.Parse(info.shizhong));
                            }
                        }
                        else if (info.wancheng == "0")
                        {
                            // Any wancheng other than "1" or "0", including an empty string, takes
                            // the pizhong branch that follows.
                            info.daxie = Daxie.daxie(double.Parse(info.maozhong));
                        }
                        else
                        {
                            info.daxie = Daxie.daxie(double.Parse(info.pizhong));
                        }
                        // Captions come from the global settings, not from the row, so every
                        // record is labelled with the current settings.
                        info.kou2name = Form1denglu.main.lingkou2name;
                        info.gongsiname = Form1denglu.main.gongsiname;
                        // taitou takes the dianhua setting, the same value later written to the
                        // dianhua column.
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

                        // kgdun is copied so the report can show the unit matching the converted
                        // values above.
                        info.kgdun = Form1denglu.main.kgdun;
                        info.guigename = Form1denglu.main.guigename;
                        info.bei2name = Form1denglu.main.bei2name;
                        info.dibuwenzi = Form1denglu.main.dibuwenzi;

                        //入场和出场时间
                        try
                        {
                            // The later of the two timestamps becomes the exit time and the
                            // earlier the entry time. Example: mzsj 10:05 and pzsj 09:40 give exit
                            // 10:05 and entry 09:40. Equal times take the else branch, which
                            // yields the same pair.
                            DateTime aasaa = DateTime.Parse(info.mzsj);
                            DateTime bbsaa = DateTime.Parse(info.pzsj);
                            if (aasaa > bbsaa)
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
                    // Closes on the normal path; the finally below closes the connection on every
                    // path, and closing an already closed connection does nothing.
                    odr2.Close();
                    myconn2.Close();
                }
                catch
                {

                }
                finally
                {
                    myconn2.Close();
                }

                #region 清除零值
                // Non-positive price and amount are blanked to a single space, so the report shows
                // nothing there. Example: danjia "0" becomes " ", and jine "-5" blanks both jine
                // and jinedaxie. If danjia does not parse, the catch also skips the jine check.
                try
                {
                    if (double.Parse(info.danjia) <= 0)
                    {
                        info.danjia = " ";
                    }
                    if (double.Parse(info.jine) <= 0)
                    {
                        // jinedaxie is blanked together with jine, so a blanked amount never shows
                        // words for it.
                        info.jine = " ";
                        info.jinedaxie = " ";
                    }

                }
                catch { }

                #endregion

                //存档
                OleDbConnection myconn10 = new OleDbConnection(Form1denglu.main.SQL);
                try
                {
                    // The SET list and the parameter list grow together below: each ? is followed
                    // at once by its AddWithValue, because OleDb matches values to ? by position
                    // only. A new column must be added to both at the same point; names such as
                    // "@bei3" do not matter.
                    OleDbCommand mycom10 = new OleDbCommand();
                    string up;
                    // There is no WHERE clause, so every row of the emplianwang table receives
                    // this record's values; button3_Click and button4_Click then read that table
                    // whole and give it to tianchong.
                    up = "UPDATE  " + Form1denglu.main.emplianwang + " set ";
                    up += "bei3 = ?,";
                    // ?? "" turns any null into an empty string so that each placeholder gets a
                    // value; every value is passed as a string.
                    mycom10.Parameters.AddWithValue("@bei3", info.bei3 ?? "");
                    up += "bei4 = ?, ";
                    mycom10.Parameters.AddWithValue("@bei4", info.bei4 ?? "");
                    up += "bei5 = ?,";
                    mycom10.Parameters.AddWithValue("@bei5", info.bei5 ?? "");
                    up += "diqu = ?,";
                    mycom10.Parameters.AddWithValue("@diqu", info.diqu ?? "");
                    up += "quhao = ?, ";
                    mycom10.Parameters.AddWithValue("@quhao", info.quhao ?? "");
                    up += "gongsi= ?,";
                    mycom10.Parameters.AddWithValue("@gongsi", info.gongsi ?? "");
                    up += "yichangxinxi = ?,";
                    mycom10.Parameters.AddWithValue("@yichangxinxi", info.yichangxinxi ?? "");
                    up += "bei3name = ?,";
                    // bei3name to bei5name come from the global settings rather than from info.
                    mycom10.Parameters.AddWithValue("@bei3name", Form1denglu.main.bei3name ?? "");
                    up += "bei4name = ?,";
                    mycom10.Parameters.AddWithValue("@bei4name", Form1denglu.main.bei4name ?? "");
                    up += "bei5name = ?,";
                    mycom10.Parameters.AddWithValue("@bei5name", Form1denglu.main.bei5name ?? "");
                    up += "leijicheci =?,";
                    mycom10.Parameters.AddWithValue("@leijicheci", info.leijicheci ?? "");
                    up += "leijifang =?,";
                    mycom10.Parameters.AddWithValue("@leijifang", info.leijifang ?? "");
                    up += "leijizhong =?,";
                    mycom10.Parameters.AddWithValue("@leijizhong", info.leijizhong ?? "");
                    up += "leijijine =?,";
                    mycom10.Parameters.AddWithValue("@leijijine", info.leijijine ?? "");
                    up += "yuanfa = ?,";
                    mycom10.Parameters.AddWithValue("@yuanfa", info.yuanfa ?? "");
                    up += "sunhao = ?,";
                    mycom10.Parameters.AddWithValue("@sunhao", info.sunhao ?? "");

                    // noduan and nochang carry the "No:" text chosen earlier, so only one of them
                    // is non-empty for a record that was read.
                    up += "noduan=?,";
                    mycom10.Parameters.AddWithValue("@noduan", info.noduan ?? "");
                    up += "nochang = ?,";
                    mycom10.Parameters.AddWithValue("@nochang", info.nochang ?? "");
                    up += "kou2name=?,";
                    mycom10.Parameters.AddWithValue("@kou2name", info.kou2name ?? "");
                    up += "lingkou2=?,";
                    mycom10.Parameters.AddWithValue("@lingkou2", info.lingkou2 ?? "");
                    up += "zhefangxishu=?,";
                    mycom10.Parameters.AddWithValue("@zhefangxishu", info.zhefangxishu ?? "");
                    up += "fangliang=?,";
                    mycom10.Parameters.AddWithValue("@fangliang", info.fangliang ?? "");

                    // The entry and exit times are only set when both timestamps parse; otherwise
                    // whatever info holds is written, null becoming "".
                    up += "ruchangshijian=?,";
                    mycom10.Parameters.AddWithValue("@ruchangshijian", info.ruchangshijian ?? "");
                    up += "chuchangshijian=?,";
                    mycom10.Parameters.AddWithValue("@chuchangshijian", info.chuchangshijian ?? "");
                    up += "dayincishu=?,";
                    // Stores the incremented count, so the emplianwang copy shows the number this
                    // printing would be; chengzhong is not written here.
                    mycom10.Parameters.AddWithValue("@dayincishu", info.dayincishu ?? "");

                    up += "kgdun=?,";
                    mycom10.Parameters.AddWithValue("@kgdun", Form1denglu.main.kgdun ?? "");
                    up += "jinedaxie = ?,";
                    mycom10.Parameters.AddWithValue("@jinedaxie", info.jinedaxie ?? "");
                    up += "dibuwenzi = ?,";
                    mycom10.Parameters.AddWithValue("@dibuwenzi", Form1denglu.main.dibuwenzi ?? "");
                    up += "gongsiname=?,";
                    mycom10.Parameters.AddWithValue("@gongsiname", info.gongsiname ?? "");
                    up += "dianhua=?,";
                    mycom10.Parameters.AddWithValue("@dianhua", Form1denglu.main.dianhua ?? "");
                    up += "danweiname=?,";
                    mycom10.Parameters.AddWithValue("@danweiname", info.danweiname ?? "");
                    up += "chehao=?,";
                    mycom10.Parameters.AddWithValue("@chehao", info.chehao ?? "");
                    up += "danwei=?,";
                    mycom10.Parameters.AddWithValue("@danwei", info.danwei ?? "");
                    // Column names differ from info names in several places: pizhongsibang takes
                    // pzsb, pizhongshijian pzsj, maozhongshijian mzsj, maozhongsibang mzsb,
                    // feiyong jine, feiyong2 yingshoujine and lingkou shurukouliang.
                    up += "pizhong=?,";
                    mycom10.Parameters.AddWithValue("@pizhong", info.pizhong ?? "");
                    up += "pizhongsibang=?,";
                    mycom10.Parameters.AddWithValue("@pizhongsibang", info.pzsb ?? "");
                    up += "pizhongshijian=?,";
                    mycom10.Parameters.AddWithValue("@pizhongshijian", info.pzsj ?? "");
                    up += "riqi=?,";
                    mycom10.Parameters.AddWithValue("@riqi", info.riqi ?? "");
                    up += "pinming=?,";
                    mycom10.Parameters.AddWithValue("@pinming", info.pinming ?? "");
                    // The serial written here is the trimmed or custom value prepared for
                    // printing, not the raw value kept in the field.
                    up += "liushuihao=?,";
                    mycom10.Parameters.AddWithValue("@liushuihao", info.liushuihao ?? "");
                    up += "daxie=?,";
                    mycom10.Parameters.AddWithValue("@daxie", info.daxie ?? "");
                    up += "maozhong= ?,";
                    mycom10.Parameters.AddWithValue("@maozhong", info.maozhong ?? "");
                    up += "maozhongshijian=?,";
                    mycom10.Parameters.AddWithValue("@maozhongshijian", info.mzsj ?? "");
                    up += "maozhongsibang=?,";
                    mycom10.Parameters.AddWithValue("@maozhongsibang", info.mzsb ?? "");
                    up += "jingzhong=?,";
                    mycom10.Parameters.AddWithValue("@jingzhong", info.jingzhong ?? "");
                    up += "shizhong=?,";
                    mycom10.Parameters.AddWithValue("@shizhong", info.shizhong ?? "");

                    up += "feiyong=?,";
                    // feiyong gets jine, which may have been blanked to a single space above.
                    mycom10.Parameters.AddWithValue("@feiyong", info.jine ?? "");
                    up += "feiyong2=?,";
                    mycom10.Parameters.AddWithValue("@feiyong2", info.yingshoujine ?? "");

                    up += "danjia= ?,";
                    mycom10.Parameters.AddWithValue("@danjia", info.danjia ?? "");
                    up += "bei1=?,";
                    mycom10.Parameters.AddWithValue("@bei1", info.bei1 ?? "");

                    up += "bei2= ?,";
                    mycom10.Parameters.AddWithValue("@bei2", info.bei2 ?? "");
                    up += "guige= ?,";
                    mycom10.Parameters.AddWithValue("@guige", info.guige ?? "");
                    up += "lingkou=?,";
                    mycom10.Parameters.AddWithValue("@lingkou", info.shurukouliang ?? "");
                    // The last SET item has no trailing comma; an item appended after it must add
                    // the comma here.
                    up += "shijikouliang=?";
                    mycom10.Parameters.AddWithValue("@shijikouliang", info.shijikouliang ?? "");
                    up += " ";

                    // The connection is opened only after the whole statement and its parameters
                    // are built, so a failure while building never opens it.
                    myconn10.Open();
                    mycom10.CommandText = up;
                    mycom10.Connection = myconn10;
                    // Executes the single UPDATE; an exception jumps to the empty catch, skips the
                    // dangqianliushui assignment and leaves the finally to close the connection.
                    mycom10.ExecuteNonQuery();
                    myconn10.Close();

                    // Runs only if ExecuteNonQuery did not throw. The "liushui " prefix and its
                    // space are what the navigation handlers strip with kongge plus one, so the
                    // padded value requested, not the serial read from the row, becomes the next
                    // starting point. A search that matched no row still moves it on.
                    Form1denglu.main.dangqianliushui = "liushui " + liushuihaoii;
                }
                catch
                {

                }
                finally
                {
                    // Closes the update connection on every path, including after the explicit
                    // Close above.
                    myconn10.Close();
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Steps to the next serial the same way button3_Click steps back, adding one instead of
        /// subtracting: "liushui 0000123" leads to "0000124". It likewise reloads emplianwang,
        /// switches to the default template and swallows every exception.
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {
            try
            {
                string liushuihaomiaoshu = Form1denglu.main.dangqianliushui.Substring(kongge(Form1denglu.main.dangqianliushui) + 1);

                // Example at the top of the range: 9999999 plus one is 10000000, eight digits,
                // which PadLeft leaves unchanged.
                int liushuihaoint = int.Parse(liushuihaomiaoshu) + 1;
                string liushuihao = liushuihaoint.ToString().PadLeft(7, '0');

                // On success dangqianliushui becomes "liushui " plus this padded value, so
                // repeated clicks keep stepping upward.
                tianchongemp(liushuihao,"jia");

                //读取数据
                DataSet aa = new DataSet();
                // Reads back the table tianchongemp has just written, so the report shows the
                // values prepared for printing rather than the raw chengzhong row.
                OleDbDataAdapter myda = new OleDbDataAdapter("select * from " + Form1denglu.main.emplianwang, Form1denglu.main.SQL);
                myda.Fill(aa, Form1denglu.main.emplianwang);
                // Switches to the default template, so the report is built through morenbangdan
                // whatever template the form opened with.
                r_file = Form1denglu.main.morenbangdan;
                ds = aa;
                // Rebuilds the report from the new ds; if the UPDATE failed, the reloaded table
                // still holds the earlier record's values.
                tianchong();
            }
            catch { }
        }
    }
}
