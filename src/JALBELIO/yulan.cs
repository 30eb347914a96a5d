/*
 * Opens two kinds of preview window and prints one ticket, using settings read from
 * Form1denglu.main at the moment of each call. yulan1 loads every row of the table named by
 * emplianwang through OLE DB and hands the DataSet to MaopiView, while yulan2 opens frmShowAR with
 * only the serial and count strings. dayin first checks that a printer is installed and loads the
 * same table. It then either builds a layout class chosen by name, binds it, runs it and calls
 * bangdaninit, or loads a layout file into the shared rpt field and prints it on the default
 * printer with a computed paper size. After a print that did not fail, it calls dayinci with the
 * serial and count and refreshes the first open view whose flag is set.
 */
using System;
using System.Drawing.Printing;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;


using DataDynamics.ActiveReports;
namespace JALBELIO
{
    /// <summary>
    /// This holds static helpers for previewing and printing weighing tickets, using either a
    /// built-in layout or a user layout file.
    /// </summary>
    class yulan
    {
        /// <summary>
        /// This is shared by every call and is overwritten by each custom-layout print.
        /// </summary>
        static ActiveReport3 rpt;
        /// <summary>
        /// This returns the position of the first space in sss, or -1 when there is none. A null
        /// sss throws.
        /// </summary>
        public static int kongge(string sss)
        {
            // IndexOf(string) compares using the current culture and returns a zero-based index.
            // For "ab c" the result is 2, for " x" it is 0, and for "abc" or "" it is -1.
            return sss.IndexOf(" ");
        }
        //预先查看
        public static void yulan1(string laiyuan,string s,string liushuihao, string dayincishus)
        {
            // Only the adapter below adds to this DataSet, so after a successful Fill it holds the
            // one table whose name comes from emplianwang.
            DataSet ds = new DataSet();
            // The table name is concatenated from a setting, so that setting decides what is
            // queried.
            OleDbDataAdapter odda = new OleDbDataAdapter("select * from " + Form1denglu.main.emplianwang, Form1denglu.main.SQL);
            // Fill opens the adapter's own connection and closes it again afterwards. A bad
            // connection string or table name throws here, before any window is shown, and yulan1
            // has no catch of its own.
            odda.Fill(ds, Form1denglu.main.emplianwang);
            // MaopiView receives laiyuan and s unchanged along with the whole DataSet, so this
            // method does nothing to narrow the rows down to one record.
            MaopiView frm_show = new MaopiView(laiyuan,s, ds, liushuihao, dayincishus);
            // ShowDialog blocks until the window is closed, so yulan1 returns only after the user
            // has finished with the preview.
            frm_show.ShowDialog();
        }
        //预先查看
        public static void yulan2(string liushuihao, string dayincishus)
        {
            // No database work happens here. frmShowAR gets just the two strings, while yulan1
            // loads the table first and passes a DataSet.
            frmShowAR frm_show = new frmShowAR(liushuihao, dayincishus);
            // As in yulan1, the window is modal, so control returns to the caller only when
            // frmShowAR closes.
            frm_show.ShowDialog();
        }
        /// <summary>
        /// This prints one ticket for liushuihao, then records the print count and refreshes
        /// whichever record view is open. Every exception is swallowed, so a caller cannot tell
        /// whether printing happened.
        /// </summary>
        public static void dayin(string bangdan, string liushuihao, string dayincishu)
        {
            // Everything after this point sits inside this try: the query, the layout run, dayinci
            // and the inner refresh block. Any exception not handled deeper ends the method
            // quietly at the empty catch at the bottom.
            try
            {
                // With no printer installed, the user is told and nothing is queried, printed or
                // counted.
                if (PrinterSettings.InstalledPrinters.Count == 0)//电脑没有安装打印机的情况
                {
                    // The printer count is read on each call to dayin, so a printer added while
                    // the program is running is seen by the next call.
                    MessageBox.Show("您还没有添加打印机！");
                }
                else
                {
                    // The query runs before the layout choice, so a failed query stops both the
                    // built-in and the custom branch, and the outer catch hides the error. The
                    // layout test below calls Equals on bangdangeshi, so a null setting throws
                    // there and nothing is printed.
                    DataSet ds = new DataSet();
                    // This query is the same one used by yulan1. The table name is concatenated
                    // from the main form's setting, so that setting must hold a valid table name.
                    OleDbDataAdapter odda = new OleDbDataAdapter("select * from " + Form1denglu.main.emplianwang, Form1denglu.main.SQL);
                    // The DataSet receives a single table named after the setting, so Tables[0]
                    // below always refers to it.
                    odda.Fill(ds, Form1denglu.main.emplianwang);
                 

                    

                    // Built-in layouts are used only when the setting equals this exact text. Any
                    // other value, including an empty one, takes the custom-layout branch.
                    if (Form1denglu.main.bangdangeshi.Equals("不使用自定义磅单"))
                    {
                        // bangdan selects the layout class by exact, case-sensitive name. The
                        // names mostly match the class names, but some differ, for example the
                        // Biaozhun, pos, bd and zhengban groups. A name not listed here falls to
                        // the default case.
                        switch (bangdan)
                        {

                            // Every case follows the same order: create the layout, bind the first
                            // table's default view, call Run, then call bangdaninit. A new case
                            // should keep this order.
                            case "bangdan560":
                                // A local declared in any case is in scope for the whole switch
                                // block, not only its own case, so each case must use a name that
                                // no other case declares. Here the local shares its type's name,
                                // which C# allows and resolves by context.
                                bangdan560 bangdan560;           
                                // A new layout object is made on every call and held only in this
                                // local. Unlike rpt in the custom branch, nothing keeps a
                                // reference to it after dayin returns.
                                bangdan560 = new bangdan560();
                                // ds is assigned a new DataSet above and never reassigned, so this
                                // test is true each time it is reached and the binding always
                                // runs.
                                if (ds != null)
                                {
                                    // DefaultView is the table's own DataView. Nothing here sets a
                                    // sort or a row filter on it, so the layout gets every row the
                                    // query returned, in the order the table holds them.
                                    bangdan560.DataSource = ds.Tables[0].DefaultView;
                                }
                                // This method does not check how many rows the view holds before
                                // calling Run. bangdaninit is called only after Run has returned.
                                bangdan560.Run();
                                // dayin makes no print call of its own for these layouts. Whatever
                                // the layout sends to the printer happens inside Run or
                                // bangdaninit, which belong to the layout class.
                                bangdan560.bangdaninit();
                               
                                // C# does not let one case section run into the next, so each
                                // section ends in break. From here control goes on to dayinci. If
                                // Run or bangdaninit threw instead, the silent outer catch is
                                // reached and the print is neither counted nor reported.
                                break;
                            
                             // Matching is case-sensitive. "Bangdan933" with a capital B selects
                             // this case, while the bangdan560 and bangdan152 cases start with a
                             // lower-case b. A value of "bangdan933" matches no case, but it still
                             // ends up with a Bangdan933 through the default section.
                             case "Bangdan933":
                                Bangdan933 bangdan933;
                                
                                // This case and the default section both build a Bangdan933, so
                                // "Bangdan933" and an unknown name such as "xyz" give the same
                                // layout and the same steps.
                                bangdan933 = new Bangdan933();                                
                                if (ds != null)
                                {
                                    bangdan933.DataSource = ds.Tables[0].DefaultView;
                                }
                                // Run is called on the object that was just bound, so each print
                                // uses the rows of this call's query and not those of an earlier
                                // call.
                                bangdan933.Run();
                                bangdan933.bangdaninit();
                                     
                                break;
                              // Two cases with the same text would not compile, so each name can
                              // appear only once, and the order of the cases has no effect on
                              // which one matches. The seven taoda cases, taoda1 to taoda7, each
                              // build the class of the same name.
                              case "taoda1":
                                taoda1 taodaa;
                               
                                taodaa = new taoda1();
                               
                                if (ds != null)
                                {
                                    // Run reads from the source that is bound when it starts, so
                                    // in every case the DataSource assignment has to come before
                                    // Run.
                                    taodaa.DataSource = ds.Tables[0].DefaultView;
                                }
                                taodaa.Run();
                                taodaa.bangdaninit();
                               
                                break;
                              case "taoda2":
                                taoda2 taodab;
                                taodab = new taoda2();
                                if (ds != null)
                                {
                                    taodab.DataSource = ds.Tables[0].DefaultView;
                                 
                                }
                                taodab.Run();
                                taodab.bangdaninit();
                               
                                break;
                             // The argument is compared as passed, with no trimming. "taoda3 "
                             // with a trailing space does not equal "taoda3", so it goes to the
                             // default layout.
                             case "taoda3":
                                taoda3 taodac;
                                taodac = new taoda3();
                              
                                if (ds != null)
                                {
                                    taodac.DataSource = ds.Tables[0].DefaultView;
                                }
                                taodac.Run();
                                taodac.bangdaninit();
                                break;
                              case "taoda4":
                                taoda4 taodad;
                                taodad = new taoda4();
                              
                                if (ds != null)
                                {
                                    taodad.DataSource = ds.Tables[0].DefaultView;
                                }
                                taodad.Run();
                                taodad.bangdaninit();
                                break;
                              case "taoda5":
                                taoda5 taodae;
                                taodae = new taoda5();
                              
                                if (ds != null)
                                {
                                    taodae.DataSource = ds.Tables[0].DefaultView;
                                }
                                taodae.Run();
                                taodae.bangdaninit();
                                break;
                              case "taoda6":
                                taoda6 taodaf;
                                taodaf = new taoda6();
                              
                                if (ds != null)
                                {
                                    taodaf.DataSource = ds.Tables[0].DefaultView;
                                }
                                taodaf.Run();
                                taodaf.bangdaninit();
                                break;
                              // taoda7 is the last taoda case, so "taoda8" or "Taoda1" matches
                              // nothing here and prints with the default Bangdan933 layout.
                              case "taoda7":
                                taoda7 taodag;
                                taodag = new taoda7();
                             
                                if (ds != null)
                                {
                                    taodag.DataSource = ds.Tables[0].DefaultView;
                                }
                                taodag.Run();
                                taodag.bangdaninit();
                                break;
                            // qilimi1 to qilimi8 map one to one onto classes of the same names.
                            // Their locals are bbb, then bbba to bbbf, then bbbh.
                            case "qilimi1":
                                
                                qilimi1 bbb;                              
                                bbb = new qilimi1();
                               
                                if (ds != null)
                                {
                                    bbb.DataSource = ds.Tables[0].DefaultView;

                                }
                                bbb.Run();
                                bbb.bangdaninit();
                                break;
                             case "qilimi2":
                                qilimi2 bbba;
                                bbba = new qilimi2();
                               
                                if (ds != null)
                                {
                                    bbba.DataSource = ds.Tables[0].DefaultView;

                                }
                                bbba.Run();
                                bbba.bangdaninit();
                                break;
                            case "qilimi3":
                                qilimi3 bbbb;
                                bbbb = new qilimi3();
                             
                                if (ds != null)
                                {
                                    bbbb.DataSource = ds.Tables[0].DefaultView;

                                }
                                bbbb.Run();
                                bbbb.bangdaninit();
                                break;
                            case "qilimi4":
                                qilimi4 bbbc;
                             
                                bbbc = new qilimi4();
                               
                                if (ds != null)
                                {
                                    bbbc.DataSource = ds.Tables[0].DefaultView;

                                }
                                bbbc.Run();
                                bbbc.bangdaninit();
                                break;
                            case "qilimi5":
                                qilimi5 bbbd;
                                bbbd = new qilimi5();
                               
                                if (ds != null)
                                {
                                    bbbd.DataSource = ds.Tables[0].DefaultView;

                                }
                                bbbd.Run();
                                bbbd.bangdaninit();
                                break;
                            case "qilimi6":
                                qilimi6 bbbe;
                             
                                bbbe = new qilimi6();
                               
                                if (ds != null)
                                {
                                    bbbe.DataSource = ds.Tables[0].DefaultView;

                                }
                                bbbe.Run();
                                bbbe.bangdaninit();
                                break;
                            case "qilimi7":
                                qilimi7 bbbf;
                             
                                bbbf = new qilimi7();
                              
                                if (ds != null)
                                {
                                    bbbf.DataSource = ds.Tables[0].DefaultView;

                                }
                                bbbf.Run();
                                bbbf.bangdaninit();
                                break;
                            // The local here is bbbh and no case uses bbbg. The letters only keep
                            // each name unique within the switch.
                            case "qilimi8":
                                qilimi8 bbbh;
                               
                                bbbh = new qilimi8();
                                
                                if (ds != null)
                                {
                                    bbbh.DataSource = ds.Tables[0].DefaultView;

                                }
                                bbbh.Run();
                                bbbh.bangdaninit();
                                break;
                            // String cases compare the whole value and not a prefix, so this
                            // longer name never collides with the shorter "qilimilingkou" case
                            // below.
                            case "qilimilingkoupinming":
                                qilimilingkoupinming ccc;
                              
                                ccc = new qilimilingkoupinming();
                             
                                if (ds != null)
                                {
                                    ccc.DataSource = ds.Tables[0].DefaultView;

                                }
                                ccc.Run();
                                ccc.bangdaninit();
                                break;
                            // The unnumbered "qilimilingkou" case is followed directly by
                            // qilimilingkou3. No case exists for "qilimilingkou1" or
                            // "qilimilingkou2", so those values take the default layout.
                            case "qilimilingkou":
                                qilimilingkou cccb;
                              
                                cccb = new qilimilingkou();
                              
                                if (ds != null)
                                {
                                    cccb.DataSource = ds.Tables[0].DefaultView;

                                }
                                cccb.Run();
                                cccb.bangdaninit();
                                break;
                            // The locals for this group run cccc to ccch for qilimilingkou3 to
                            // qilimilingkou8, after ccc and cccb for the two names above.
                            case "qilimilingkou3":
                                qilimilingkou3 cccc;
                              
                                cccc = new qilimilingkou3();
                              
                                if (ds != null)
                                {
                                    cccc.DataSource = ds.Tables[0].DefaultView;

                                }
                                cccc.Run();
                                cccc.bangdaninit();
                                break;
                            case "qilimilingkou4":
                                qilimilingkou4 cccd;
                               
                                cccd = new qilimilingkou4();
                               
                                if (ds != null)
                                {
                                    cccd.DataSource = ds.Tables[0].DefaultView;

                                }
                                cccd.Run();
                                cccd.bangdaninit();
                                break;
                            case "qilimilingkou5":
                                qilimilingkou5 ccce;
                               
                                ccce = new qilimilingkou5();
                            
                                if (ds != null)
                                {
                                    ccce.DataSource = ds.Tables[0].DefaultView;

                                }
                                ccce.Run();
                                ccce.bangdaninit();
                                break;
                            case "qilimilingkou6":
                                qilimilingkou6 cccf;
                              
                                cccf = new qilimilingkou6();
                              
                                if (ds != null)
                                {
                                    cccf.DataSource = ds.Tables[0].DefaultView;

                                }
                                cccf.Run();
                                cccf.bangdaninit();
                                break;
                            case "qilimilingkou7":
                                qilimilingkou7 cccg;
                             
                                cccg = new qilimilingkou7();
                                
                                if (ds != null)
                                {
                                    cccg.DataSource = ds.Tables[0].DefaultView;

                                }
                                cccg.Run();
                                cccg.bangdaninit();
                                break;
                            // The numbered qilimilingkou cases stop at 8, so "qilimilingkou9"
                            // takes the default layout.
                            case "qilimilingkou8":
                                qilimilingkou8 ccch;
                           
                                ccch = new qilimilingkou8();
                               
                                if (ds != null)
                                {
                                    ccch.DataSource = ds.Tables[0].DefaultView;

                                }
                                ccch.Run();
                                ccch.bangdaninit();
                                break;
                            // qilimishoufei1 to qilimishoufei8 are all present, eight cases in a
                            // row. Their locals are ddd, then ddda to dddf, then dddh.
                            case "qilimishoufei1":
                                qilimishoufei1 ddd;
                             
                                ddd = new qilimishoufei1();
                             
                                if (ds != null)
                                {
                                    ddd.DataSource = ds.Tables[0].DefaultView;

                                }
                                ddd.Run();
                                ddd.bangdaninit();
                                break;
                            case "qilimishoufei2":
                                qilimishoufei2 ddda;
                              
                                ddda = new qilimishoufei2();
                            
                                if (ds != null)
                                {
                                    ddda.DataSource = ds.Tables[0].DefaultView;

                                }
                                ddda.Run();
                                ddda.bangdaninit();
                                break;
                            case "qilimishoufei3":
                                qilimishoufei3 dddb;
                              
                                dddb = new qilimishoufei3();
                              
                                if (ds != null)
                                {
                                    dddb.DataSource = ds.Tables[0].DefaultView;

                                }
                                dddb.Run();
                                dddb.bangdaninit();
                                break;
                            case "qilimishoufei4":
                                qilimishoufei4 dddc;
                             
                                dddc = new qilimishoufei4();
                             
                                if (ds != null)
                                {
                                    dddc.DataSource = ds.Tables[0].DefaultView;

                                }
                                dddc.Run();
                                dddc.bangdaninit();
                                break;
                            case "qilimishoufei5":
                                qilimishoufei5 dddd;

                                dddd = new qilimishoufei5();

                                if (ds != null)
                                {
                                    dddd.DataSource = ds.Tables[0].DefaultView;

                                }
                                dddd.Run();
                                dddd.bangdaninit();
                                break;
                            case "qilimishoufei6":
                                qilimishoufei6 ddde;
                             
                                ddde = new qilimishoufei6();
                            
                                if (ds != null)
                                {
                                    ddde.DataSource = ds.Tables[0].DefaultView;

                                }
                                ddde.Run();
                                ddde.bangdaninit();
                                break;
                            case "qilimishoufei7":
                                qilimishoufei7 dddf;
                             
                                dddf = new qilimishoufei7();
                               
                                if (ds != null)
                                {
                                    dddf.DataSource = ds.Tables[0].DefaultView;

                                }
                                dddf.Run();
                                dddf.bangdaninit();
                                break;
                            // qilimishoufei8 ends its group, so "qilimishoufei9" reaches the
                            // default section.
                            case "qilimishoufei8":
                                qilimishoufei8 dddh;
                              
                                dddh = new qilimishoufei8();
                              
                                if (ds != null)
                                {
                                    dddh.DataSource = ds.Tables[0].DefaultView;

                                }
                                dddh.Run();
                                dddh.bangdaninit();
                                break;
                   
                            // bangdan152 is written in lower case like bangdan560, so "Bangdan152"
                            // matches nothing and takes the default layout.
                            case "bangdan152":
                                bangdan152 eeee;
                                eeee = new bangdan152();
                                if (ds != null)
                                {
                                    eeee.DataSource = ds.Tables[0].DefaultView;
                                }

                                eeee.Run();
                                eeee.bangdaninit();
                                break;
                            // There is no "Biaozhun1" case, so the Biaozhun group starts at 2 and
                            // a value of "Biaozhun1" falls to the default.
                            case "Biaozhun2":
                                StandardForm2 bz2;

                                // Unlike the cases around it, this constructor takes its own case
                                // name.
                                bz2 = new StandardForm2("Biaozhun2");
                                if (ds != null)
                                {
                                    bz2.DataSource = ds.Tables[0].DefaultView;
                                }
                                bz2.Run();
                                bz2.bangdaninit();
                              
                                break;
                            // From Biaozhun3 to Biaozhun25 the constructor takes no argument, and
                            // the case number matches the class number. For example, "Biaozhun7"
                            // builds a StandardForm7 held in bz7.
                            case "Biaozhun3":
                                StandardForm3 bz3;
                              
                                bz3 = new StandardForm3();
                               
                                if (ds != null)
                                {
                                    bz3.DataSource = ds.Tables[0].DefaultView;
                                }
                                bz3.Run();
                                bz3.bangdaninit();
                               
                                break;
                             
                                 case "Biaozhun4":
                                StandardForm4 bz4;
                              
                                bz4 = new StandardForm4();
                                
                                if (ds != null)
                                {
                                    bz4.DataSource = ds.Tables[0].DefaultView;
                                }
                                bz4.Run();
                                bz4.bangdaninit();
                               
                                break;
                            case "Biaozhun5":
                                StandardForm5 bz5;
                               
                                bz5 = new StandardForm5();
                               
                                if (ds != null)
                                {
                                    bz5.DataSource = ds.Tables[0].DefaultView;
                                }
                                bz5.Run();
                                bz5.bangdaninit();
                                break;
                            case "Biaozhun6":
                                StandardForm6 bz6;
                              
                                bz6 = new StandardForm6();
                               
                                if (ds != null)
                                {
                                    bz6.DataSource = ds.Tables[0].DefaultView;
                                }
                                bz6.Run();
                                bz6.bangdaninit();
                               
                                break;
                            case "Biaozhun7":
                                StandardForm7 bz7;
                               
                                bz7 = new StandardForm7();
                              
                                if (ds != null)
                                {
                                    bz7.DataSource = ds.Tables[0].DefaultView;
                                }
                                bz7.Run();
                                bz7.bangdaninit();
                                break;
                            case "Biaozhun8":
                                StandardForm8 bz8;
                               
                                bz8 = new StandardForm8();
                              
                                if (ds != null)
                                {
                                    bz8.DataSource = ds.Tables[0].DefaultView;
                                }
                                bz8.Run();
                                bz8.bangdaninit();
                                break;
                            case "Biaozhun9":
                                StandardForm9 bz9;

                                bz9 = new StandardForm9();
                               
                                if (ds != null)
                                {
                                    bz9.DataSource = ds.Tables[0].DefaultView;
                                }
                                bz9.Run();
                                bz9.bangdaninit();
                                break;
                            case "Biaozhun10":
                                StandardForm10 bz10;
                              
                                bz10 = new StandardForm10();
                                
                                if (ds != null)
                                {
                                    bz10.DataSource = ds.Tables[0].DefaultView;
                                }
                                bz10.Run();
                                bz10.bangdaninit();
                                break;
                            case "Biaozhun11":
                                StandardForm11 bz11;                               
                                bz11 = new StandardForm11();
                               
                                if (ds != null)
                                {
                                    bz11.DataSource = ds.Tables[0].DefaultView;
                                }
                                bz11.Run();
                                bz11.bangdaninit();
                                break;
                            case "Biaozhun12":
                                StandardForm12 bz12;
                               
                                bz12 = new StandardForm12();
                              
                                if (ds != null)
                                {
                                    bz12.DataSource = ds.Tables[0].DefaultView;
                                }
                                bz12.Run();
                                bz12.bangdaninit();
                                break;
                            case "Biaozhun13":
                                StandardForm13 bz13;
                             
                                bz13 = new StandardForm13();
                            
                                if (ds != null)
                                {
                                    bz13.DataSource = ds.Tables[0].DefaultView;
                                }
                                bz13.Run();
                                bz13.bangdaninit();
                                break;
                            case "Biaozhun14":
                                StandardForm14 bz14;
                              
                                bz14 = new StandardForm14();
                            
                                if (ds != null)
                                {
                                    bz14.DataSource = ds.Tables[0].DefaultView;
                                }
                                bz14.Run();
                                bz14.bangdaninit();
                                break;
                            case "Biaozhun15":
                                StandardForm15 bz15;
                              
                                bz15 = new StandardForm15();
                               
                                if (ds != null)
                                {
                                    bz15.DataSource = ds.Tables[0].DefaultView;
                                }
                                bz15.Run();
                                bz15.bangdaninit();
                                break;
                            case "Biaozhun16":
                                StandardForm16 bz16;
                             
                                bz16 = new StandardForm16();
                               
                                if (ds != null)
                                {
                                    bz16.DataSource = ds.Tables[0].DefaultView;
                                }
                                bz16.Run();
                                bz16.bangdaninit();
                                break;
                            // Biaozhun17 is followed by Biaozhun19. "Biaozhun18" has no case and
                            // prints with the default layout.
                            case "Biaozhun17":
                                StandardForm17 bz17;
                              
                                bz17 = new StandardForm17();
                             
                                if (ds != null)
                                {
                                    bz17.DataSource = ds.Tables[0].DefaultView;
                                }
                                bz17.Run();
                                bz17.bangdaninit();
                                break;
                            case "Biaozhun19":
                                StandardForm19 bz19;
                            
                                bz19 = new StandardForm19();
                              
                                if (ds != null)
                                {
                                    bz19.DataSource = ds.Tables[0].DefaultView;
                                }
                                bz19.Run();
                                bz19.bangdaninit();
                                break;
                            case "Biaozhun20":
                                StandardForm20 bz20;
                              
                                bz20 = new StandardForm20();
                             
                                if (ds != null)
                                {
                                    bz20.DataSource = ds.Tables[0].DefaultView;
                                }
                                bz20.Run();
                                bz20.bangdaninit();
                                break;
                            case "Biaozhun21":
                                StandardForm21 bz21;
                             
                                bz21 = new StandardForm21();
                              
                                if (ds != null)
                                {
                                    bz21.DataSource = ds.Tables[0].DefaultView;
                                }
                                bz21.Run();
                                bz21.bangdaninit();
                                break;
                            case "Biaozhun22":
                                StandardForm22 bz22;
                            
                                bz22 = new StandardForm22();
                           
                                if (ds != null)
                                {
                                    bz22.DataSource = ds.Tables[0].DefaultView;
                                }
                                bz22.Run();
                                bz22.bangdaninit();
                                break;
                            case "Biaozhun23":
                                StandardForm23 bz23;
                               
                                bz23 = new StandardForm23();
                              
                                if (ds != null)
                                {
                                    bz23.DataSource = ds.Tables[0].DefaultView;
                                }
                                bz23.Run();
                                bz23.bangdaninit();
                                break;
                            case "Biaozhun24":
                                StandardForm24 bz24;

                                bz24 = new StandardForm24();
                              
                                if (ds != null)
                                {
                                    bz24.DataSource = ds.Tables[0].DefaultView;
                                }
                                bz24.Run();
                                bz24.bangdaninit();
                                break;
                            // Biaozhun25 is the last case whose class follows the StandardForm
                            // numbering.
                            case "Biaozhun25":
                                StandardForm25 bz25;
                              
                                bz25 = new StandardForm25();
                               
                                if (ds != null)
                                {
                                    bz25.DataSource = ds.Tables[0].DefaultView;
                                }
                                bz25.Run();
                                bz25.bangdaninit();
                                break;
                            case "Biaozhun26":
                                // The layout class here does not follow the StandardForm
                                // numbering; only the case name is kept.
                                BulletinReport bz26;
                         
                                bz26 = new BulletinReport();
                              
                                if (ds != null)
                                {
                                    bz26.DataSource = ds.Tables[0].DefaultView;
                                }
                                bz26.Run();
                                bz26.bangdaninit();
                                break;
                            case "Biaozhun27":
                                // The layout class here does not follow the StandardForm
                                // numbering; only the case name is kept.
                                ListReport bz27;
                              
                                bz27 = new ListReport();
                               
                                if (ds != null)
                                {
                                    bz27.DataSource = ds.Tables[0].DefaultView;
                                }
                                bz27.Run();
                                bz27.bangdaninit();
                                break;
                            // Shulian1 to Shulian8 map to classes of the same names, while their
                            // locals run sl37 to sl44. The local numbers do not match the case
                            // numbers and play no part in matching.
                            case "Shulian1":
                                Shulian1 sl37;
                              
                                sl37 = new Shulian1();
                              
                                if (ds != null)
                                {
                                    sl37.DataSource = ds.Tables[0].DefaultView;
                                }
                                sl37.Run();
                                sl37.bangdaninit();
                                break;
                            case "Shulian2":
                                Shulian2 sl38;

                                sl38 = new Shulian2();
                               
                                if (ds != null)
                                {
                                    sl38.DataSource = ds.Tables[0].DefaultView;
                                }
                                sl38.Run();
                                sl38.bangdaninit();
                            
                                break;
                            case "Shulian3":
                                Shulian3 sl39;
                               
                                sl39 = new Shulian3();
                                if (ds != null)
                                {
                                    sl39.DataSource = ds.Tables[0].DefaultView;
                                }
                                sl39.Run();
                                sl39.bangdaninit();
                                break;
                            case "Shulian4":
                                Shulian4 sl40;
                               
                                sl40 = new Shulian4();
                               
                                if (ds != null)
                                {
                                    sl40.DataSource = ds.Tables[0].DefaultView;
                                }
                                sl40.Run();
                                sl40.bangdaninit();
                                break;
                            case "Shulian5":
                                Shulian5 sl41;
                                sl41 = new Shulian5();
                              
                                if (ds != null)
                                {
                                    sl41.DataSource = ds.Tables[0].DefaultView;
                                }
                                sl41.Run();
                                sl41.bangdaninit();
                                break;
                            case "Shulian6":
                                Shulian6 sl42;

                                sl42 = new Shulian6();
                              
                                if (ds != null)
                                {
                                    sl42.DataSource = ds.Tables[0].DefaultView;
                                }
                                sl42.Run();
                                sl42.bangdaninit();
                                break;
                            case "Shulian7":
                                Shulian7 sl43;

                                sl43 = new Shulian7();
                              
                                if (ds != null)
                                {
                                    sl43.DataSource = ds.Tables[0].DefaultView;
                                }
                                sl43.Run();
                                sl43.bangdaninit();
                                break;
                            // Shulian8 ends the group, so "Shulian9" goes to the default section.
                            case "Shulian8":
                                Shulian8 sl44;

                                sl44 = new Shulian8();
                                
                                if (ds != null)
                                {
                                    sl44.DataSource = ds.Tables[0].DefaultView;
                                }
                                sl44.Run();
                                sl44.bangdaninit();
                                break;
                              // Each Shoufeiheng case builds a class of the same name with no
                              // constructor argument. There are 34 cases: 1 to 23, then 25 to 35.
                              // The locals are shoufeihenga to shoufeihengd for 1 to 4, then
                              // shoufeiheng5 upward by number.
                              case "Shoufeiheng1":
                                Shoufeiheng1 shoufeihenga;
                              
                                    shoufeihenga = new Shoufeiheng1();
                                
                                if (ds != null)
                                {
                                    shoufeihenga.DataSource = ds.Tables[0].DefaultView;
                                 
                                }
                                shoufeihenga.Run();
                                shoufeihenga.bangdaninit();
                                break;
                              case "Shoufeiheng2":
                                Shoufeiheng2 shoufeihengb;
                              
                                    shoufeihengb = new Shoufeiheng2();
                                
                                if (ds != null)
                                {
                                    shoufeihengb.DataSource = ds.Tables[0].DefaultView;
                                }
                                shoufeihengb.Run();
                                shoufeihengb.bangdaninit();
                                break;
                              case "Shoufeiheng3":
                                Shoufeiheng3 shoufeihengc;
                              
                                    shoufeihengc = new Shoufeiheng3();
                                
                                if (ds != null)
                                {
                                    shoufeihengc.DataSource = ds.Tables[0].DefaultView;
                                }
                                shoufeihengc.Run();
                                shoufeihengc.bangdaninit();
                                break;
                              case "Shoufeiheng4":
                                Shoufeiheng4 shoufeihengd;
                              
                                    shoufeihengd = new Shoufeiheng4();
                                
                                if (ds != null)
                                {
                                    shoufeihengd.DataSource = ds.Tables[0].DefaultView;
                                }
                                shoufeihengd.Run();
                                shoufeihengd.bangdaninit();
                                break;
                              case "Shoufeiheng5":
                                Shoufeiheng5 shoufeiheng5;
                               
                                    shoufeiheng5 = new Shoufeiheng5();
                                
                                if (ds != null)
                                {
                                    shoufeiheng5.DataSource = ds.Tables[0].DefaultView;
                                }
                                shoufeiheng5.Run();
                                shoufeiheng5.bangdaninit();
                                break;
                              case "Shoufeiheng6":
                                Shoufeiheng6 shoufeiheng6;
                               
                                    shoufeiheng6 = new Shoufeiheng6();
                               
                                if (ds != null)
                                {
                                    shoufeiheng6.DataSource = ds.Tables[0].DefaultView;
                                }
                                shoufeiheng6.Run();
                                shoufeiheng6.bangdaninit();
                                break;
                              case "Shoufeiheng7":
                                Shoufeiheng7 shoufeiheng7;
                               
                                    shoufeiheng7 = new Shoufeiheng7();
                                
                                if (ds != null)
                                {
                                    shoufeiheng7.DataSource = ds.Tables[0].DefaultView;
                                }
                                shoufeiheng7.Run();
                                shoufeiheng7.bangdaninit();
                                break;
                              case "Shoufeiheng8":
                                Shoufeiheng8 shoufeiheng8;
                              
                                    shoufeiheng8 = new Shoufeiheng8();
                                
                                if (ds != null)
                                {
                                    shoufeiheng8.DataSource = ds.Tables[0].DefaultView;
                                }
                                shoufeiheng8.Run();
                                shoufeiheng8.bangdaninit();
                                break;
                              case "Shoufeiheng9":
                                Shoufeiheng9 shoufeiheng9;
                               
                                    shoufeiheng9 = new Shoufeiheng9();
                                
                                if (ds != null)
                                {
                                    shoufeiheng9.DataSource = ds.Tables[0].DefaultView;
                                }
                                shoufeiheng9.Run();
                                shoufeiheng9.bangdaninit();
                                break;
                              case "Shoufeiheng10":
                                Shoufeiheng10 shoufeiheng10;
                              
                                    shoufeiheng10 = new Shoufeiheng10();
                                
                                if (ds != null)
                                {
                                    shoufeiheng10.DataSource = ds.Tables[0].DefaultView;
                                }
                                shoufeiheng10.Run();
                                shoufeiheng10.bangdaninit();
                                break;
                              case "Shoufeiheng11":
                                Shoufeiheng11 shoufeiheng11;
                               
                                    shoufeiheng11 = new Shoufeiheng11();
                               
                                if (ds != null)
                                {
                                    shoufeiheng11.DataSource = ds.Tables[0].DefaultView;
                                }
                                shoufeiheng11.Run();
                                shoufeiheng11.bangdaninit();
                                break;
                              case "Shoufeiheng12":
                                Shoufeiheng12 shoufeiheng12;
                              
                                    shoufeiheng12 = new Shoufeiheng12();
                                
                                if (ds != null)
                                {
                                    shoufeiheng12.DataSource = ds.Tables[0].DefaultView;
                                }
                                shoufeiheng12.Run();
                                shoufeiheng12.bangdaninit();
                                break;
                              case "Shoufeiheng13":
                                Shoufeiheng13 shoufeiheng13;
                              
                                    shoufeiheng13 = new Shoufeiheng13();
                               
                                if (ds != null)
                                {
                                    shoufeiheng13.DataSource = ds.Tables[0].DefaultView;
                                 
                                }
                                shoufeiheng13.Run();
                                shoufeiheng13.bangdaninit();
                                break;
                              case "Shoufeiheng14":
                                Shoufeiheng14 shoufeiheng14;
                              
                                    shoufeiheng14 = new Shoufeiheng14();
                                
                                if (ds != null)
                                {
                                    shoufeiheng14.DataSource = ds.Tables[0].DefaultView;
                                }
                                shoufeiheng14.Run();
                                shoufeiheng14.bangdaninit();
                                break;
                              case "Shoufeiheng15":
                                Shoufeiheng15 shoufeiheng15;
                             
                                    shoufeiheng15 = new Shoufeiheng15();
                                if (ds != null)
                                {
                                    shoufeiheng15.DataSource = ds.Tables[0].DefaultView;
                                }
                                shoufeiheng15.Run();
                                shoufeiheng15.bangdaninit();
                                break;
                              case "Shoufeiheng16":
                                Shoufeiheng16 shoufeiheng16;
                              
                                    shoufeiheng16 = new Shoufeiheng16();
                                
                                if (ds != null)
                                {
                                    shoufeiheng16.DataSource = ds.Tables[0].DefaultView;
                                }
                                shoufeiheng16.Run();
                                shoufeiheng16.bangdaninit();
                                break;
                              case "Shoufeiheng17":
                                Shoufeiheng17 shoufeiheng17;
                               
                                    shoufeiheng17 = new Shoufeiheng17();
                                
                                if (ds != null)
                                {
                                    shoufeiheng17.DataSource = ds.Tables[0].DefaultView;
                                }
                                shoufeiheng17.Run();
                                shoufeiheng17.bangdaninit();
                                break;
                              case "Shoufeiheng18":
                                Shoufeiheng18 shoufeiheng18;
                                
                                    shoufeiheng18 = new Shoufeiheng18();
                                
                                if (ds != null)
                                {
                                    shoufeiheng18.DataSource = ds.Tables[0].DefaultView;
                                }
                                shoufeiheng18.Run();
                                shoufeiheng18.bangdaninit();
                                break;
                              case "Shoufeiheng19":
                                Shoufeiheng19 shoufeiheng19;
                              
                                    shoufeiheng19 = new Shoufeiheng19();
                                
                                if (ds != null)
                                {
                                    shoufeiheng19.DataSource = ds.Tables[0].DefaultView;
                                }
                                shoufeiheng19.Run();
                                shoufeiheng19.bangdaninit();
                                break;
                              case "Shoufeiheng20":
                                Shoufeiheng20 shoufeiheng20;
                              
                                    shoufeiheng20 = new Shoufeiheng20();
                                
                                if (ds != null)
                                {
                                    shoufeiheng20.DataSource = ds.Tables[0].DefaultView;
                                }
                                shoufeiheng20.Run();
                                shoufeiheng20.bangdaninit();
                                break;
                              case "Shoufeiheng21":
                                Shoufeiheng21 shoufeiheng21;
                               
                                    shoufeiheng21 = new Shoufeiheng21();
                                
                                if (ds != null)
                                {
                                    shoufeiheng21.DataSource = ds.Tables[0].DefaultView;
                                }
                                shoufeiheng21.Run();
                                shoufeiheng21.bangdaninit();
                                break;
                              case "Shoufeiheng22":
                                Shoufeiheng22 shoufeiheng22;
                               
                                    shoufeiheng22 = new Shoufeiheng22();
                                
                                if (ds != null)
                                {
                                    shoufeiheng22.DataSource = ds.Tables[0].DefaultView;
                                }
                                shoufeiheng22.Run();
                                shoufeiheng22.bangdaninit();
                                break;
                              case "Shoufeiheng23":
                                Shoufeiheng23 shoufeiheng23;
                              
                                    shoufeiheng23 = new Shoufeiheng23();
                                
                                if (ds != null)
                                {
                                    shoufeiheng23.DataSource = ds.Tables[0].DefaultView;
                                }
                                shoufeiheng23.Run();
                                shoufeiheng23.bangdaninit();
                                break;
                            
                              // Shoufeiheng24 has no case here, so that name falls to the default
                              // layout.
                              case "Shoufeiheng25":
                                Shoufeiheng25 shoufeiheng25;
                              
                                    shoufeiheng25 = new Shoufeiheng25();
                                
                                if (ds != null)
                                {
                                    shoufeiheng25.DataSource = ds.Tables[0].DefaultView;
                                }
                                shoufeiheng25.Run();
                                shoufeiheng25.bangdaninit();
                                break;
                              case "Shoufeiheng26":
                                Shoufeiheng26 shoufeiheng26;
                              
                                    shoufeiheng26 = new Shoufeiheng26();
                                
                                if (ds != null)
                                {
                                    shoufeiheng26.DataSource = ds.Tables[0].DefaultView;
                                }
                                shoufeiheng26.Run();
                                shoufeiheng26.bangdaninit();
                                break;
                              case "Shoufeiheng27":
                                Shoufeiheng27 shoufeiheng27;
                              
                                    shoufeiheng27 = new Shoufeiheng27();
                                
                                if (ds != null)
                                {
                                    shoufeiheng27.DataSource = ds.Tables[0].DefaultView;
                                }
                                shoufeiheng27.Run();
                                shoufeiheng27.bangdaninit();
                                break;
                              case "Shoufeiheng28":
                                Shoufeiheng28 shoufeiheng28;
                              
                                    shoufeiheng28 = new Shoufeiheng28();
                                
                                if (ds != null)
                                {
                                    shoufeiheng28.DataSource = ds.Tables[0].DefaultView;
                                }
                                shoufeiheng28.Run();
                                shoufeiheng28.bangdaninit();
                                break;
                              case "Shoufeiheng29":
                                Shoufeiheng29 shoufeiheng29;
                              
                                    shoufeiheng29 = new Shoufeiheng29();
                                
                                if (ds != null)
                                {
                                    shoufeiheng29.DataSource = ds.Tables[0].DefaultView;
                                }
                                shoufeiheng29.Run();
                                shoufeiheng29.bangdaninit();
                                break;
                              case "Shoufeiheng30":
                                Shoufeiheng30 shoufeiheng30;
                               
                                    shoufeiheng30 = new Shoufeiheng30();
                               
                                if (ds != null)
                                {
                                    shoufeiheng30.DataSource = ds.Tables[0].DefaultView;
                                }
                                shoufeiheng30.Run();
                                shoufeiheng30.bangdaninit();
                                break;
                              case "Shoufeiheng31":
                                Shoufeiheng31 shoufeiheng31;
                               
                                    shoufeiheng31 = new Shoufeiheng31();
                                
                                if (ds != null)
                                {
                                    shoufeiheng31.DataSource = ds.Tables[0].DefaultView;
                                }
                                shoufeiheng31.Run();
                                shoufeiheng31.bangdaninit();
                                break;
                              case "Shoufeiheng32":
                                Shoufeiheng32 shoufeiheng32;
                               
                                    shoufeiheng32 = new Shoufeiheng32();
                                
                                if (ds != null)
                                {
                                    shoufeiheng32.DataSource = ds.Tables[0].DefaultView;
                                }
                                shoufeiheng32.Run();
                                shoufeiheng32.bangdaninit();
                                break;
                              case "Shoufeiheng33":
                                Shoufeiheng33 shoufeiheng33;
                              
                                    shoufeiheng33 = new Shoufeiheng33();
                                
                                if (ds != null)
                                {
                                    shoufeiheng33.DataSource = ds.Tables[0].DefaultView;
                                }
                                shoufeiheng33.Run();
                                shoufeiheng33.bangdaninit();
                                break;
                              case "Shoufeiheng34":
                                Shoufeiheng34 shoufeiheng34;
                               
                                    shoufeiheng34 = new Shoufeiheng34();
                                
                                if (ds != null)
                                {
                                    shoufeiheng34.DataSource = ds.Tables[0].DefaultView;
                                }
                                shoufeiheng34.Run();
                                shoufeiheng34.bangdaninit();
                                break;
                              // Shoufeiheng35 is the highest number here, so "Shoufeiheng36"
                              // reaches the default layout.
                              case "Shoufeiheng35":
                                Shoufeiheng35 shoufeiheng35;
                               
                                    shoufeiheng35 = new Shoufeiheng35();
                                
                                if (ds != null)
                                {
                                    shoufeiheng35.DataSource = ds.Tables[0].DefaultView;
                                }
                                shoufeiheng35.Run();
                                shoufeiheng35.bangdaninit();
                                break;

                              // Shoufeishu1 to Shoufeishu7 are all present with no gaps. From
                              // Shoufeishu2 onward the constructors take no argument.
                              case "Shoufeishu1":
                                Shoufeishu1 shoufeisht1;                           
                            
                                    // This constructor takes its own case name.
                                    shoufeisht1 = new Shoufeishu1("Shoufeishu1");
                                
                                if (ds != null)
                                {
                                    shoufeisht1.DataSource = ds.Tables[0].DefaultView;
                                }
                                shoufeisht1.Run();
                                shoufeisht1.bangdaninit();
                                break;
                              case "Shoufeishu2":
                                Shoufeishu2 shoufeish2;
                              
                                    shoufeish2 = new Shoufeishu2();
                                
                                if (ds != null)
                                {
                                    shoufeish2.DataSource = ds.Tables[0].DefaultView;
                                }
                                shoufeish2.Run();
                                shoufeish2.bangdaninit();
                                break;
                              case "Shoufeishu3":
                                Shoufeishu3 shoufeish3;
                               
                                    shoufeish3 = new Shoufeishu3();
                                
                                if (ds != null)
                                {
                                    shoufeish3.DataSource = ds.Tables[0].DefaultView;
                                }
                                shoufeish3.Run();
                                shoufeish3.bangdaninit();
                                break;
                              case "Shoufeishu4":
                                Shoufeishu4 shoufeish4;
                               
                                    shoufeish4 = new Shoufeishu4();
                                
                                if (ds != null)
                                {
                                    shoufeish4.DataSource = ds.Tables[0].DefaultView;
                                }
                                shoufeish4.Run();
                                shoufeish4.bangdaninit();
                                break;
                              case "Shoufeishu5":
                                Shoufeishu5 shoufeish5;
                                
                                    shoufeish5 = new Shoufeishu5();
                                
                                if (ds != null)
                                {
                                    shoufeish5.DataSource = ds.Tables[0].DefaultView;
                                }
                                shoufeish5.Run();
                                shoufeish5.bangdaninit();
                                break;
                              case "Shoufeishu6":
                                Shoufeishu6 shoufeish6;
                              
                                    shoufeish6 = new Shoufeishu6();
                                
                                if (ds != null)
                                {
                                    shoufeish6.DataSource = ds.Tables[0].DefaultView;
                                }
                                shoufeish6.Run();
                                shoufeish6.bangdaninit();
                                break;
                              case "Shoufeishu7":
                                Shoufeishu7 shoufeish7;
                               
                                    shoufeish7 = new Shoufeishu7();
                               
                                if (ds != null)
                                {
                                    shoufeish7.DataSource = ds.Tables[0].DefaultView;
                                }
                                shoufeish7.Run();
                                shoufeish7.bangdaninit();
                                break;
                              // Lingkouheng1 to Lingkouheng35 are all present, 35 cases in order.
                              // Each builds a class of the same name with no constructor argument.
                              case "Lingkouheng1":
                                Lingkouheng1 lingkoua;
                            
                                    lingkoua = new Lingkouheng1();
                                
                                if (ds != null)
                                {
                                    lingkoua.DataSource = ds.Tables[0].DefaultView;
                                }
                                lingkoua.Run();
                                lingkoua.bangdaninit();
                                break;
                              case "Lingkouheng2":
                                Lingkouheng2 lingkoub;
                               
                                    lingkoub = new Lingkouheng2();
                                
                                if (ds != null)
                                {
                                    lingkoub.DataSource = ds.Tables[0].DefaultView;
                                }
                                lingkoub.Run();
                                lingkoub.bangdaninit();
                                break;
                              case "Lingkouheng3":
                                Lingkouheng3 lingkouc;
                               
                                    lingkouc = new Lingkouheng3();
                                
                                if (ds != null)
                                {
                                    lingkouc.DataSource = ds.Tables[0].DefaultView;
                                }
                                lingkouc.Run();
                                lingkouc.bangdaninit();
                                break;
                              case "Lingkouheng4":
                                Lingkouheng4 lingkoud;
                              
                                    lingkoud = new Lingkouheng4();
                                
                                if (ds != null)
                                {
                                    lingkoud.DataSource = ds.Tables[0].DefaultView;
                                }
                                lingkoud.Run();
                                lingkoud.bangdaninit();
                                break;
                              case "Lingkouheng5":
                                Lingkouheng5 lingkoue;
                            
                                    lingkoue = new Lingkouheng5();
                                
                                if (ds != null)
                                {
                                    lingkoue.DataSource = ds.Tables[0].DefaultView;
                                }
                                lingkoue.Run();
                                lingkoue.bangdaninit();
                                break;
                              case "Lingkouheng6":
                                Lingkouheng6 lingkouf;
                               
                                    lingkouf = new Lingkouheng6();
                                
                                if (ds != null)
                                {
                                    lingkouf.DataSource = ds.Tables[0].DefaultView;
                                }
                                lingkouf.Run();
                                lingkouf.bangdaninit();
                                break;
                              case "Lingkouheng7":
                                Lingkouheng7 lingkoug;
                               
                                    lingkoug = new Lingkouheng7();
                                
                                if (ds != null)
                                {
                                    lingkoug.DataSource = ds.Tables[0].DefaultView;
                                }
                                lingkoug.Run();
                                lingkoug.bangdaninit();
                                break;
                              case "Lingkouheng8":
                                Lingkouheng8 lingkouh;
                               
                                    lingkouh = new Lingkouheng8();
                                
                                if (ds != null)
                                {
                                    lingkouh.DataSource = ds.Tables[0].DefaultView;
                                }
                                lingkouh.Run();
                                lingkouh.bangdaninit();
                                break;
                              // The local lingkouj follows lingkouh, and no case uses lingkoui.
                              // Only the uniqueness of the name matters.
                              case "Lingkouheng9":
                                Lingkouheng9 lingkouj;
                              
                                    lingkouj = new Lingkouheng9();
                                
                                if (ds != null)
                                {
                                    lingkouj.DataSource = ds.Tables[0].DefaultView;
                                }
                                lingkouj.Run();
                                lingkouj.bangdaninit();
                                break;
                              case "Lingkouheng10":
                                Lingkouheng10 lingkouk;
                               
                                    lingkouk = new Lingkouheng10();
                                
                                if (ds != null)
                                {
                                    lingkouk.DataSource = ds.Tables[0].DefaultView;
                                }
                                lingkouk.Run();
                                lingkouk.bangdaninit();
                                break;
                              case "Lingkouheng11":
                                Lingkouheng11 lingkoul;
                               
                                    lingkoul = new Lingkouheng11();
                                
                                if (ds != null)
                                {
                                    lingkoul.DataSource = ds.Tables[0].DefaultView;
                                }
                                lingkoul.Run();
                                lingkoul.bangdaninit();
                                break;
                              case "Lingkouheng12":
                                Lingkouheng12 lingkoum;
                              
                                    lingkoum = new Lingkouheng12();
                                
                                if (ds != null)
                                {
                                    lingkoum.DataSource = ds.Tables[0].DefaultView;
                                }
                                lingkoum.Run();
                                lingkoum.bangdaninit();
                                break;
                              case "Lingkouheng13":
                                Lingkouheng13 lingkoun;
                                
                                    lingkoun = new Lingkouheng13();
                                
                                if (ds != null)
                                {
                                    lingkoun.DataSource = ds.Tables[0].DefaultView;
                                }
                                lingkoun.Run();
                                lingkoun.bangdaninit();
                                break;
                              case "Lingkouheng14":
                                Lingkouheng14 lingkouo;
                                
                                    lingkouo = new Lingkouheng14();
                                
                                if (ds != null)
                                {
                                    lingkouo.DataSource = ds.Tables[0].DefaultView;
                                }
                                lingkouo.Run();
                                lingkouo.bangdaninit();
                                break;
                              case "Lingkouheng15":
                                Lingkouheng15 lingkoup;
                            
                                    lingkoup = new Lingkouheng15();
                                
                                if (ds != null)
                                {
                                    lingkoup.DataSource = ds.Tables[0].DefaultView;
                                }
                                lingkoup.Run();
                                lingkoup.bangdaninit();
                                break;
                              case "Lingkouheng16":
                                Lingkouheng16 lingkouq;
                              
                                    lingkouq = new Lingkouheng16();
                                
                                if (ds != null)
                                {
                                    lingkouq.DataSource = ds.Tables[0].DefaultView;
                                }
                                lingkouq.Run();
                                lingkouq.bangdaninit();
                                break;
                              case "Lingkouheng17":
                                Lingkouheng17 lingkour;
                               
                                    lingkour = new Lingkouheng17();
                                
                                if (ds != null)
                                {
                                    lingkour.DataSource = ds.Tables[0].DefaultView;
                                }
                                lingkour.Run();
                                lingkour.bangdaninit();
                                break;
                              case "Lingkouheng18":
                                Lingkouheng18 lingkous;
                                
                                    lingkous = new Lingkouheng18();
                                
                                if (ds != null)
                                {
                                    lingkous.DataSource = ds.Tables[0].DefaultView;

                                }
                                lingkous.Run();
                                lingkous.bangdaninit();
                                break;
                              case "Lingkouheng19":
                                Lingkouheng19 lingkout;
                               
                                    lingkout = new Lingkouheng19();
                                
                                if (ds != null)
                                {
                                    lingkout.DataSource = ds.Tables[0].DefaultView;
                                }
                                lingkout.Run();
                                lingkout.bangdaninit();
                                break;
                              case "Lingkouheng20":
                                Lingkouheng20 lingkouu;
                              
                                    lingkouu = new Lingkouheng20();
                                
                                if (ds != null)
                                {
                                    lingkouu.DataSource = ds.Tables[0].DefaultView;
                                }
                                lingkouu.Run();
                                lingkouu.bangdaninit();
                                break;
                              case "Lingkouheng21":
                                Lingkouheng21 lingkouv;
                              
                                    lingkouv = new Lingkouheng21();
                                
                                if (ds != null)
                                {
                                    lingkouv.DataSource = ds.Tables[0].DefaultView;
                                }
                                lingkouv.Run();
                                lingkouv.bangdaninit();
                                break;
                              case "Lingkouheng22":
                                Lingkouheng22 lingkouw;
                               
                                    lingkouw = new Lingkouheng22();
                                
                                if (ds != null)
                                {
                                    lingkouw.DataSource = ds.Tables[0].DefaultView;
                                }
                                lingkouw.Run();
                                lingkouw.bangdaninit();
                                break;
                              case "Lingkouheng23":
                                Lingkouheng23 lingkoux;
                                    lingkoux = new Lingkouheng23();
                                
                                if (ds != null)
                                {
                                    lingkoux.DataSource = ds.Tables[0].DefaultView;
                                }
                                lingkoux.Run();
                                lingkoux.bangdaninit();
                                break;
                              case "Lingkouheng24":
                                Lingkouheng24 lingkouy;

                                lingkouy = new Lingkouheng24();

                                if (ds != null)
                                {
                                    lingkouy.DataSource = ds.Tables[0].DefaultView;
                                }
                                lingkouy.Run();
                                lingkouy.bangdaninit();
                                break;
                              case "Lingkouheng25":
                                Lingkouheng25 lingkouz;

                                lingkouz = new Lingkouheng25();

                                if (ds != null)
                                {
                                    lingkouz.DataSource = ds.Tables[0].DefaultView;
                                }
                                lingkouz.Run();
                                lingkouz.bangdaninit();
                                break;
                              // After lingkouz the locals go on as lingkouaa to lingkouaj for
                              // Lingkouheng26 to Lingkouheng35.
                              case "Lingkouheng26":
                                Lingkouheng26 lingkouaa;

                                lingkouaa = new Lingkouheng26();

                                if (ds != null)
                                {
                                    lingkouaa.DataSource = ds.Tables[0].DefaultView;
                                }
                                lingkouaa.Run();
                                lingkouaa.bangdaninit();
                                break;
                              case "Lingkouheng27":
                                Lingkouheng27 lingkouab;

                                lingkouab = new Lingkouheng27();

                                if (ds != null)
                                {
                                    lingkouab.DataSource = ds.Tables[0].DefaultView;
                                }
                                lingkouab.Run();
                                lingkouab.bangdaninit();
                                break;
                              case "Lingkouheng28":
                                Lingkouheng28 lingkouac;

                                lingkouac = new Lingkouheng28();

                                if (ds != null)
                                {
                                    lingkouac.DataSource = ds.Tables[0].DefaultView;
                                }
                                lingkouac.Run();
                                lingkouac.bangdaninit();
                                break;
                              case "Lingkouheng29":
                                Lingkouheng29 lingkouad;

                                lingkouad = new Lingkouheng29();

                                if (ds != null)
                                {
                                    lingkouad.DataSource = ds.Tables[0].DefaultView;
                                }
                                lingkouad.Run();
                                lingkouad.bangdaninit();
                                break;
                              case "Lingkouheng30":
                                Lingkouheng30 lingkouae;

                                lingkouae = new Lingkouheng30();

                                if (ds != null)
                                {
                                    lingkouae.DataSource = ds.Tables[0].DefaultView;
                                }
                                lingkouae.Run();
                                lingkouae.bangdaninit();
                                break;
                              case "Lingkouheng31":
                                Lingkouheng31 lingkouaf;

                                lingkouaf = new Lingkouheng31();

                                if (ds != null)
                                {
                                    lingkouaf.DataSource = ds.Tables[0].DefaultView;
                                }
                                lingkouaf.Run();
                                lingkouaf.bangdaninit();
                                break;
                              case "Lingkouheng32":
                                Lingkouheng32 lingkouag;

                                lingkouag = new Lingkouheng32();
                                if (ds != null)
                                {
                                    lingkouag.DataSource = ds.Tables[0].DefaultView;
                                }
                                lingkouag.Run();
                                lingkouag.bangdaninit();
                                break;
                              case "Lingkouheng33":
                                Lingkouheng33 lingkouah;
                                lingkouah = new Lingkouheng33();

                                if (ds != null)
                                {
                                    lingkouah.DataSource = ds.Tables[0].DefaultView;
                                }
                                lingkouah.Run();
                                lingkouah.bangdaninit();
                                break;
                              case "Lingkouheng34":
                                Lingkouheng34 lingkouai;
                                lingkouai = new Lingkouheng34();

                                if (ds != null)
                                {
                                    lingkouai.DataSource = ds.Tables[0].DefaultView;
                                }
                                lingkouai.Run();
                                lingkouai.bangdaninit();
                                break;
                              // No case exists above Lingkouheng35, so "Lingkouheng36" or any
                              // higher number goes to the default.
                              case "Lingkouheng35":
                                Lingkouheng35 lingkouaj;
                                lingkouaj = new Lingkouheng35();

                                if (ds != null)
                                {
                                    lingkouaj.DataSource = ds.Tables[0].DefaultView;
                                }
                                lingkouaj.Run();
                                lingkouaj.bangdaninit();
                                break;
                              // Lingkoushu1 to Lingkoushu8 each build the class of the same name
                              // without arguments.
                              case "Lingkoushu1":

                                Lingkoushu1 lingkousht1;
                                lingkousht1 = new Lingkoushu1();

                                if (ds != null)
                                {
                                    lingkousht1.DataSource = ds.Tables[0].DefaultView;

                                }
                                lingkousht1.Run();
                                lingkousht1.bangdaninit();
                                break;
                              case "Lingkoushu2":
                                Lingkoushu2 lingkoush2;
                               
                                lingkoush2 = new Lingkoushu2();
                               
                                if (ds != null)
                                {
                                    lingkoush2.DataSource = ds.Tables[0].DefaultView;
                                }
                                lingkoush2.Run();
                                lingkoush2.bangdaninit();
                                break;
                              case "Lingkoushu3":
                                Lingkoushu3 lingkoush3;
                               
                                lingkoush3 = new Lingkoushu3();
                            
                                if (ds != null)
                                {
                                    lingkoush3.DataSource = ds.Tables[0].DefaultView;
                                }
                                lingkoush3.Run();
                                lingkoush3.bangdaninit();
                                break;
                              case "Lingkoushu4":
                                Lingkoushu4 lingkoush4;
                               
                                lingkoush4 = new Lingkoushu4();
                           
                                if (ds != null)
                                {
                                    lingkoush4.DataSource = ds.Tables[0].DefaultView;
                                }
                                lingkoush4.Run();
                                lingkoush4.bangdaninit();
                                break;
                              case "Lingkoushu5":
                                Lingkoushu5 lingkoush5;
                               
                                lingkoush5 = new Lingkoushu5();
                            
                                if (ds != null)
                                {
                                    lingkoush5.DataSource = ds.Tables[0].DefaultView;
                                }
                                lingkoush5.Run();
                                lingkoush5.bangdaninit();
                                break;
                              case "Lingkoushu6":
                                Lingkoushu6 lingkoush6;
                                lingkoush6 = new Lingkoushu6();
                              
                                if (ds != null)
                                {
                                    lingkoush6.DataSource = ds.Tables[0].DefaultView;

                                }
                                lingkoush6.Run();
                                lingkoush6.bangdaninit();
                                break;
                              case "Lingkoushu7":
                                Lingkoushu7 lingkoush7;
                               
                                lingkoush7 = new Lingkoushu7();
                             
                                if (ds != null)
                                {
                                    lingkoush7.DataSource = ds.Tables[0].DefaultView;
                                }
                                lingkoush7.Run();
                                lingkoush7.bangdaninit();
                                break;
                              // Lingkoushu8 ends the group, so "Lingkoushu9" prints with the
                              // default layout.
                              case "Lingkoushu8":
                                Lingkoushu8 lingkoush8;
                               
                                lingkoush8 = new Lingkoushu8();
                             
                                if (ds != null)
                                {
                                    lingkoush8.DataSource = ds.Tables[0].DefaultView;
                                }
                                lingkoush8.Run();
                                lingkoush8.bangdaninit();
                                break;
                              // Lianglian1 to Lianglian8 all map to classes of the same names,
                              // with locals llian1 to llian8.
                              case "Lianglian1":
                                Lianglian1 llian1;
                             
                                    llian1= new Lianglian1();
                                
                                if (ds != null)
                                {
                                    llian1.DataSource = ds.Tables[0].DefaultView;
                                }
                                llian1.Run();
                                llian1.bangdaninit();
                                break;
                              case "Lianglian2":
                                Lianglian2 llian2;
                               
                                    llian2 = new Lianglian2();
                                
                                if (ds != null)
                                {
                                    llian2.DataSource = ds.Tables[0].DefaultView;
                                }
                                llian2.Run();
                                llian2.bangdaninit();
                                break;
                              case "Lianglian3":
                                Lianglian3 llian3;
                              
                                    // Lianglian3 through Lianglian6 pass their own case name to
                                    // the constructor, while Lianglian1, 2, 7 and 8 do not.
                                    llian3 = new Lianglian3("Lianglian3");
                                
                                if (ds != null)
                                {
                                    llian3.DataSource = ds.Tables[0].DefaultView;
                                }
                                llian3.Run();
                                llian3.bangdaninit();
                                break;
                              case "Lianglian4":
                                Lianglian4 llian4;
                              
                                    llian4 = new Lianglian4("Lianglian4");
                                
                                if (ds != null)
                                {
                                    llian4.DataSource = ds.Tables[0].DefaultView;
                                }
                                llian4.Run();
                                llian4.bangdaninit();
                                break;
                              case "Lianglian5":
                                Lianglian5 llian5;
                               
                                    llian5 = new Lianglian5("Lianglian5");
                                
                                if (ds != null)
                                {
                                    llian5.DataSource = ds.Tables[0].DefaultView;
                                }
                                llian5.Run();
                                llian5.bangdaninit();
                                break;
                              case "Lianglian6":
                                Lianglian6 llian6;
                               
                                    llian6 = new Lianglian6("Lianglian6");
                                
                                if (ds != null)
                                {
                                    llian6.DataSource = ds.Tables[0].DefaultView;
                                }
                                llian6.Run();
                                llian6.bangdaninit();
                                break;
                              case "Lianglian7":
                                Lianglian7 llian7;
                               
                                    llian7 = new Lianglian7();
                                
                                if (ds != null)
                                {
                                    llian7.DataSource = ds.Tables[0].DefaultView;
                                }
                                llian7.Run();
                                llian7.bangdaninit();
                                break;
                              // Lianglian8 is the last case in its group, so "Lianglian9" takes
                              // the default section.
                              case "Lianglian8":
                                Lianglian8 llian8;
                               
                                    llian8 = new Lianglian8();
                                
                                if (ds != null)
                                {
                                    llian8.DataSource = ds.Tables[0].DefaultView;
                                }
                                llian8.Run();
                                llian8.bangdaninit();
                                break;
                              // Lianglianshoufei1 to Lianglianshoufei12 are twelve cases, each
                              // with a parameterless constructor, a class of the same name and a
                              // local shoufeill plus the same number.
                              case "Lianglianshoufei1":
                                Lianglianshoufei1 shoufeill1;
                               
                                    shoufeill1 = new Lianglianshoufei1();
                                
                                if (ds != null)
                                {
                                    shoufeill1.DataSource = ds.Tables[0].DefaultView;
                                }
                                shoufeill1.Run();
                                shoufeill1.bangdaninit();
                                break;
                              case "Lianglianshoufei2":
                                Lianglianshoufei2 shoufeill2;
                             
                                    shoufeill2 = new Lianglianshoufei2();
                                
                                if (ds != null)
                                {
                                    shoufeill2.DataSource = ds.Tables[0].DefaultView;
                                }
                                shoufeill2.Run();
                                shoufeill2.bangdaninit();
                                break;
                              case "Lianglianshoufei3":
                                Lianglianshoufei3 shoufeill3;
                               
                                    shoufeill3 = new Lianglianshoufei3();
                                
                                if (ds != null)
                                {
                                    shoufeill3.DataSource = ds.Tables[0].DefaultView;
                                }
                                shoufeill3.Run();
                                shoufeill3.bangdaninit();
                                break;
                              case "Lianglianshoufei4":
                                Lianglianshoufei4 shoufeill4;
                                
                                    shoufeill4 = new Lianglianshoufei4();
                                
                                if (ds != null)
                                {
                                    shoufeill4.DataSource = ds.Tables[0].DefaultView;
                                }
                                shoufeill4.Run();
                                shoufeill4.bangdaninit();
                                break;
                              case "Lianglianshoufei5":
                                Lianglianshoufei5 shoufeill5;
                               
                                    shoufeill5 = new Lianglianshoufei5();
                                
                                if (ds != null)
                                {
                                    shoufeill5.DataSource = ds.Tables[0].DefaultView;
                                }
                                shoufeill5.Run();
                                shoufeill5.bangdaninit();
                                break;
                              case "Lianglianshoufei6":
                                Lianglianshoufei6 shoufeill6;
                                
                                    shoufeill6 = new Lianglianshoufei6();
                                
                                if (ds != null)
                                {
                                    shoufeill6.DataSource = ds.Tables[0].DefaultView;
                                }
                                shoufeill6.Run();
                                shoufeill6.bangdaninit();
                                break;
                              case "Lianglianshoufei7":
                                Lianglianshoufei7 shoufeill7;
                               
                                    shoufeill7 = new Lianglianshoufei7();
                                
                                if (ds != null)
                                {
                                    shoufeill7.DataSource = ds.Tables[0].DefaultView;
                                }
                                shoufeill7.Run();
                                shoufeill7.bangdaninit();
                                break;
                              case "Lianglianshoufei8":
                                Lianglianshoufei8 shoufeill8;
                               
                                    shoufeill8 = new Lianglianshoufei8();
                                
                                if (ds != null)
                                {
                                    shoufeill8.DataSource = ds.Tables[0].DefaultView;
                                }
                                shoufeill8.Run();
                                shoufeill8.bangdaninit();
                                break;
                              case "Lianglianshoufei9":
                                Lianglianshoufei9 shoufeill9;
                               
                                    shoufeill9 = new Lianglianshoufei9();
                                
                                if (ds != null)
                                {
                                    shoufeill9.DataSource = ds.Tables[0].DefaultView;
                                }
                                shoufeill9.Run();
                                shoufeill9.bangdaninit();
                                break;
                              case "Lianglianshoufei10":
                                Lianglianshoufei10 shoufeill10;
                               
                                    shoufeill10 = new Lianglianshoufei10();
                                
                                if (ds != null)
                                {
                                    shoufeill10.DataSource = ds.Tables[0].DefaultView;
                                }
                                shoufeill10.Run();
                                shoufeill10.bangdaninit();
                                break;
                              case "Lianglianshoufei11":
                                Lianglianshoufei11 shoufeill11;
                               
                                    shoufeill11 = new Lianglianshoufei11();
                                
                                if (ds != null)
                                {
                                    shoufeill11.DataSource = ds.Tables[0].DefaultView;
                                }
                                shoufeill11.Run();
                                shoufeill11.bangdaninit();
                                break;
                              // Lianglianshoufei12 ends the group, so "Lianglianshoufei13" goes to
                              // the default.
                              case "Lianglianshoufei12":
                                Lianglianshoufei12 shoufeill12;
                                
                                    shoufeill12 = new Lianglianshoufei12();
                                
                                if (ds != null)
                                {
                                    shoufeill12.DataSource = ds.Tables[0].DefaultView;
                                }
                                shoufeill12.Run();
                                shoufeill12.bangdaninit();
                                break;
                              // This group has Lianglianlingkou1, then the unnumbered
                              // Lianglianlingkou, then 3 to 12. "Lianglianlingkou2" has no case
                              // and takes the default layout.
                              case "Lianglianlingkou1":
                                Lianglianlingkou1 ll1;
                              
                                    ll1 = new Lianglianlingkou1();
                                
                                if (ds != null)
                                {
                                    ll1.DataSource = ds.Tables[0].DefaultView;
                                }
                                ll1.Run();
                                ll1.bangdaninit();
                                break;
                              case "Lianglianlingkou":
                                // The local ll2 belongs to the unnumbered case, since no
                                // Lianglianlingkou2 case exists.
                                Lianglianlingkou ll2;
                             
                                    // The case name "Lianglianlingkou" has no number and is
                                    // matched as written.
                                    ll2 = new Lianglianlingkou("Lianglianlingkou");
                                
                                if (ds != null)
                                {
                                    ll2.DataSource = ds.Tables[0].DefaultView;
                                }
                                ll2.Run();
                                ll2.bangdaninit();
                                break;
                              case "Lianglianlingkou3":
                                Lianglianlingkou3 ll3;
                              
                                    // This constructor takes its own case name.
                                    ll3 = new Lianglianlingkou3("Lianglianlingkou3");
                                
                                if (ds != null)
                                {
                                    ll3.DataSource = ds.Tables[0].DefaultView;
                                }
                                ll3.Run();
                                ll3.bangdaninit();
                                break;
                              case "Lianglianlingkou4":
                                Lianglianlingkou4 ll4;
                                
                                    ll4 = new Lianglianlingkou4();
                                
                                if (ds != null)
                                {
                                    ll4.DataSource = ds.Tables[0].DefaultView;
                                }
                                ll4.Run();
                                ll4.bangdaninit();
                                break;
                              case "Lianglianlingkou5":
                                Lianglianlingkou5 ll5;
                               
                                    ll5 = new Lianglianlingkou5();
                                
                                if (ds != null)
                                {
                                    ll5.DataSource = ds.Tables[0].DefaultView;
                                }
                                ll5.Run();
                                ll5.bangdaninit();
                                break;
                              case "Lianglianlingkou6":
                                Lianglianlingkou6 ll6;
                               
                                    ll6 = new Lianglianlingkou6();
                                
                                if (ds != null)
                                {
                                    ll6.DataSource = ds.Tables[0].DefaultView;
                                }
                                ll6.Run();
                                ll6.bangdaninit();
                                break;
                              case "Lianglianlingkou7":
                                Lianglianlingkou7 ll7;
                                
                                    ll7 = new Lianglianlingkou7();
                                
                                if (ds != null)
                                {
                                    ll7.DataSource = ds.Tables[0].DefaultView;
                                }
                                ll7.Run();
                                ll7.bangdaninit();
                                break;
                              case "Lianglianlingkou8":
                                Lianglianlingkou8 ll8;
                                
                                    ll8 = new Lianglianlingkou8();
                                
                                if (ds != null)
                                {
                                    ll8.DataSource = ds.Tables[0].DefaultView;
                                }
                                ll8.Run();
                                ll8.bangdaninit();
                                break;
                              case "Lianglianlingkou9":
                                Lianglianlingkou9 ll9;
                               
                                    ll9 = new Lianglianlingkou9();
                                
                                if (ds != null)
                                {
                                    ll9.DataSource = ds.Tables[0].DefaultView;
                                }
                                ll9.Run();
                                ll9.bangdaninit();
                                break;
                              case "Lianglianlingkou10":
                                Lianglianlingkou10 ll10;
                               
                                    ll10 = new Lianglianlingkou10();
                                
                                if (ds != null)
                                {
                                    ll10.DataSource = ds.Tables[0].DefaultView;
                                }
                                ll10.Run();
                                ll10.bangdaninit();
                                break;
                              case "Lianglianlingkou11":
                                Lianglianlingkou11 ll11;
                               
                                    ll11 = new Lianglianlingkou11();
                                
                                if (ds != null)
                                {
                                    ll11.DataSource = ds.Tables[0].DefaultView;
                                }
                                ll11.Run();
                                ll11.bangdaninit();
                                break;
                              // Lianglianlingkou12 ends the numbered run, so "Lianglianlingkou13"
                              // reaches the default.
                              case "Lianglianlingkou12":
                                Lianglianlingkou12 ll12;
                                
                                    ll12 = new Lianglianlingkou12();
                                
                                if (ds != null)
                                {
                                    ll12.DataSource = ds.Tables[0].DefaultView;
                                }
                                ll12.Run();
                                ll12.bangdaninit();
                                break;
                              // Only the number 3 exists for this name, so
                              // "Lianglianlingkoupinming1" or "Lianglianlingkoupinming2" falls to
                              // the default.
                              case "Lianglianlingkoupinming3":
                                Lianglianlingkoupinming3 llpm3;
                                
                                    llpm3 = new Lianglianlingkoupinming3();
                                
                                if (ds != null)
                                {
                                    llpm3.DataSource = ds.Tables[0].DefaultView;
                                }
                                llpm3.Run();
                                llpm3.bangdaninit();
                                break;
                              // pos cases do not match class names directly. "pos580" builds a
                              // PosForm580, and the others build PosForm plus the same number,
                              // except pos17.
                              case "pos580":
                                PosForm580 pos0;
                               
                                    pos0 = new PosForm580();
                             
                                if (ds != null)
                                {
                                    pos0.DataSource = ds.Tables[0].DefaultView;
                                }
                                pos0.Run();
                                pos0.bangdaninit();
                                break;
                              // After pos580 the pos cases run from pos6 to pos24, so a lower
                              // number such as "pos5" matches no case.
                              case "pos6":
                                // The local numbers run five below the case numbers. pos6 uses
                                // pos1 and pos24 uses pos19, so the local pos5 holds the pos10
                                // layout, not a pos5 one.
                                PosForm6 pos1;
                             
                                    pos1 = new PosForm6();
                                
                                if (ds != null)
                                {
                                    pos1.DataSource = ds.Tables[0].DefaultView;
                                }
                                pos1.Run();
                                pos1.bangdaninit();
                                break;
                              case "pos7":
                                PosForm7 pos2;
                               
                                    pos2 = new PosForm7();
                               
                                if (ds != null)
                                {
                                    pos2.DataSource = ds.Tables[0].DefaultView;
                                }
                                pos2.Run();
                                pos2.bangdaninit();
                                break;
                              case "pos8":
                                PosForm8 pos3;
                               
                                    pos3 = new PosForm8();
                           
                                if (ds != null)
                                {
                                    pos3.DataSource = ds.Tables[0].DefaultView;
                                }
                                pos3.Run();
                                pos3.bangdaninit();
                                break;
                              case "pos9":
                                PosForm9 pos4;
                               
                                    pos4 = new PosForm9();
                               
                                if (ds != null)
                                {
                                    pos4.DataSource = ds.Tables[0].DefaultView;
                                }
                                pos4.Run();
                                pos4.bangdaninit();
                                break;
                              case "pos10":
                                PosForm10 pos5;
                               
                                    pos5 = new PosForm10();
                            
                                if (ds != null)
                                {
                                    pos5.DataSource = ds.Tables[0].DefaultView;
                                }
                                pos5.Run();
                                pos5.bangdaninit();
                                break;
                              case "pos11":
                                PosForm11 pos6;
                               
                                    pos6 = new PosForm11();
                                if (ds != null)
                                {
                                    pos6.DataSource = ds.Tables[0].DefaultView;
                                }
                                pos6.Run();
                                pos6.bangdaninit();
                                break;
                              case "pos12":
                                PosForm12 pos7;
                               
                                    pos7 = new PosForm12();
                               
                                if (ds != null)
                                {
                                    pos7.DataSource = ds.Tables[0].DefaultView;
                                }
                                pos7.Run();
                                pos7.bangdaninit();
                                break;
                              case "pos13":
                                PosForm13 pos8;
                               
                                    pos8 = new PosForm13();
                                if (ds != null)
                                {
                                    pos8.DataSource = ds.Tables[0].DefaultView;
                                }
                                pos8.Run();
                                pos8.bangdaninit();
                                break;
                              // The deeper indentation in this case changes nothing. The
                              // statements still belong to the pos14 section and end at its break.
                              case "pos14":
                                PosForm14 pos9;
                               
                                    pos9 = new PosForm14();
                                    if (ds != null)
                                    {
                                        pos9.DataSource = ds.Tables[0].DefaultView;
                                    }
                                    pos9.Run();
                                    pos9.bangdaninit();
                                    break;
                              case "pos15":
                                PosForm15 pos10;
                               
                                    pos10 = new PosForm15();
                               
                                if (ds != null)
                                {
                                    pos10.DataSource = ds.Tables[0].DefaultView;
                                }
                                pos10.Run();
                                pos10.bangdaninit();
                                break;
                              case "pos16":
                                PosForm16 pos11;
                                
                                    pos11 = new PosForm16();
                                
                                if (ds != null)
                                {
                                    pos11.DataSource = ds.Tables[0].DefaultView;
                                }
                                pos11.Run();
                                pos11.bangdaninit();
                                break;
                              case "pos17":
                                // The pos17 name maps to CustomPaperReport, not to a PosForm
                                // class.
                                CustomPaperReport pos12;
                              
                                    pos12 = new CustomPaperReport();
                                
                                if (ds != null)
                                {
                                    pos12.DataSource = ds.Tables[0].DefaultView;
                                }
                                pos12.Run();
                                pos12.bangdaninit();
                                break;
                              case "pos18":
                                PosForm18 pos13;
                              
                                    pos13 = new PosForm18();
                                
                                if (ds != null)
                                {
                                    pos13.DataSource = ds.Tables[0].DefaultView;
                                }
                                pos13.Run();
                                pos13.bangdaninit();
                                break;
                              case "pos19":
                                PosForm19 pos14;
                               
                                    pos14 = new PosForm19();
                                
                                if (ds != null)
                                {
                                    pos14.DataSource = ds.Tables[0].DefaultView;
                                }
                                pos14.Run();
                                pos14.bangdaninit();
                                break;
                              case "pos20":
                                PosForm20 pos15;
                              
                                    pos15 = new PosForm20();
                                
                                if (ds != null)
                                {
                                    pos15.DataSource = ds.Tables[0].DefaultView;
                                }
                                pos15.Run();
                                pos15.bangdaninit();
                                break;
                              case "pos21":
                                PosForm21 pos16;
                              
                                    pos16 = new PosForm21();
                                
                                if (ds != null)
                                {
                                    pos16.DataSource = ds.Tables[0].DefaultView;
                                }
                                pos16.Run();
                                pos16.bangdaninit();
                                break;
                              case "pos22":
                                PosForm22 pos17;
                              
                                    pos17 = new PosForm22();
                                
                                if (ds != null)
                                {
                                    pos17.DataSource = ds.Tables[0].DefaultView;
                                }
                                pos17.Run();
                                pos17.bangdaninit();
                                break;
                              case "pos23":
                                PosForm23 pos18;
                                
                                    pos18 = new PosForm23();
                                
                                if (ds != null)
                                {
                                    pos18.DataSource = ds.Tables[0].DefaultView;
                                }
                                pos18.Run();
                                pos18.bangdaninit();
                                break;
                              // pos24 is the highest pos case, so "pos25" goes to the default.
                              case "pos24":
                                PosForm24 pos19;
                              
                                    pos19 = new PosForm24();
                            
                                if (ds != null)
                                {
                                    pos19.DataSource = ds.Tables[0].DefaultView;
                                }
                                pos19.Run();
                                pos19.bangdaninit();
                                break;
                              // The zhengban group runs from zhengban68 to zhengban85, eighteen
                              // cases. Each local shares its type's name, as in the bangdan560
                              // case.
                              case "zhengban68":
                                zhengban68 zhengban68;
                              
                                    zhengban68 = new zhengban68();
                              
                                if (ds != null)
                                {
                                    zhengban68.DataSource = ds.Tables[0].DefaultView;
                                }
                                zhengban68.Run();
                                zhengban68.bangdaninit();
                                break;
                              case "zhengban69":
                                zhengban69 zhengban69;
                               
                                    zhengban69 = new zhengban69();
                                
                                if (ds != null)
                                {
                                    zhengban69.DataSource = ds.Tables[0].DefaultView;
                                }
                                zhengban69.Run();
                                zhengban69.bangdaninit();
                                break;
                              case "zhengban70":
                                zhengban70 zhengban70;
                                
                                    zhengban70 = new zhengban70();
                                
                                if (ds != null)
                                {
                                    zhengban70.DataSource = ds.Tables[0].DefaultView;
                                }
                                zhengban70.Run();
                                zhengban70.bangdaninit();
                                break;
                              case "zhengban71":
                                zhengban71 zhengban71;
                              
                                    zhengban71 = new zhengban71();
                              
                                if (ds != null)
                                {
                                    zhengban71.DataSource = ds.Tables[0].DefaultView;
                                }
                                zhengban71.Run();
                                zhengban71.bangdaninit();
                                break;
                              case "zhengban72":
                                zhengban72 zhengban72;
                              
                                    zhengban72 = new zhengban72();
                                
                                if (ds != null)
                                {
                                    zhengban72.DataSource = ds.Tables[0].DefaultView;
                                }
                                zhengban72.Run();
                                zhengban72.bangdaninit();
                                break;
                              case "zhengban73":
                                zhengban73 zhengban73;
                              
                                    zhengban73 = new zhengban73();
                               
                                if (ds != null)
                                {
                                    zhengban73.DataSource = ds.Tables[0].DefaultView;
                                }
                                zhengban73.Run();
                                zhengban73.bangdaninit();
                                break;
                              case "zhengban74":
                                zhengban74 zhengban74;
                               
                                    zhengban74 = new zhengban74();
                                
                                if (ds != null)
                                {
                                    zhengban74.DataSource = ds.Tables[0].DefaultView;
                                }
                                zhengban74.Run();
                                zhengban74.bangdaninit();
                                break;
                              case "zhengban75":
                                zhengban75 zhengban75;
                               
                                    zhengban75 = new zhengban75();
                                
                                if (ds != null)
                                {
                                    zhengban75.DataSource = ds.Tables[0].DefaultView;
                                }
                                zhengban75.Run();
                                zhengban75.bangdaninit();
                                break;
                              case "zhengban76":
                                zhengban76 zhengban76;
                              
                                    zhengban76 = new zhengban76();
                              
                                if (ds != null)
                                {
                                    zhengban76.DataSource = ds.Tables[0].DefaultView;
                                }
                                zhengban76.Run();
                                zhengban76.bangdaninit();
                                break;
                              case "zhengban77":
                                zhengban77 zhengban77;
                               
                                    zhengban77 = new zhengban77();
                                
                                if (ds != null)
                                {
                                    zhengban77.DataSource = ds.Tables[0].DefaultView;
                                }
                                zhengban77.Run();
                                zhengban77.bangdaninit();
                                break;
                              case "zhengban78":
                                zhengban78 zhengban78;
                               
                                    zhengban78 = new zhengban78();
                               
                                if (ds != null)
                                {
                                    zhengban78.DataSource = ds.Tables[0].DefaultView;
                                }
                                zhengban78.Run();
                                zhengban78.bangdaninit();
                                break;
                              case "zhengban79":
                                zhengban79 zhengban79;
                               
                                    zhengban79 = new zhengban79();
                                
                                if (ds != null)
                                {
                                    zhengban79.DataSource = ds.Tables[0].DefaultView;
                                }
                                zhengban79.Run();
                                zhengban79.bangdaninit();
                                break;
                              case "zhengban80":
                                zhengban80 zhengban80;
                               
                                    zhengban80 = new zhengban80();
                                
                                if (ds != null)
                                {
                                    zhengban80.DataSource = ds.Tables[0].DefaultView;

                                }
                                zhengban80.Run();
                                zhengban80.bangdaninit();
                                break;
                              case "zhengban81":
                                zhengban81 zhengban81;
                               
                                    zhengban81 = new zhengban81();
                                
                                if (ds != null)
                                {
                                    zhengban81.DataSource = ds.Tables[0].DefaultView;
                                }
                                zhengban81.Run();
                                zhengban81.bangdaninit();
                                break;
                              case "zhengban82":
                                zhengban82 zhengban82;
                               
                                    zhengban82 = new zhengban82();
                                
                                if (ds != null)
                                {
                                    zhengban82.DataSource = ds.Tables[0].DefaultView;
                                }
                                zhengban82.Run();
                                zhengban82.bangdaninit();
                                break;
                              case "zhengban83":
                                zhengban83 zhengban83;
                                
                                    zhengban83 = new zhengban83();
                                
                                if (ds != null)
                                {
                                    zhengban83.DataSource = ds.Tables[0].DefaultView;
                                }
                                zhengban83.Run();
                                zhengban83.bangdaninit();
                                break;
                              case "zhengban84":
                                zhengban84 zhengban84;
                              
                                    zhengban84 = new zhengban84();
                                
                                if (ds != null)
                                {
                                    zhengban84.DataSource = ds.Tables[0].DefaultView;
                                }
                                zhengban84.Run();
                                zhengban84.bangdaninit();
                                break;
                              // zhengban85 ends the group, so "zhengban67" and "zhengban86" both
                              // take the default layout.
                              case "zhengban85":
                                zhengban85 zhengban85;
                               
                                    zhengban85 = new zhengban85();
                                
                                if (ds != null)
                                {
                                    zhengban85.DataSource = ds.Tables[0].DefaultView;
                                }
                                zhengban85.Run();
                                zhengban85.bangdaninit();
                                break;
                              // bd cases build BlockForm classes by number, so "bd4" gives a
                              // BlockForm4. The exceptions are bd11, which builds a LabelReport,
                              // and bd16, which has no case.
                              case "bd1":
                                BlockForm1 bda1;
                               
                                    bda1 = new BlockForm1();
                                
                                if (ds != null)
                                {
                                    bda1.DataSource = ds.Tables[0].DefaultView;
                                }
                                bda1.Run();
                                bda1.bangdaninit();
                                break;
                              case "bd2":
                                BlockForm2 bda2;
                                
                                    bda2 = new BlockForm2();
                                
                                if (ds != null)
                                {
                                    bda2.DataSource = ds.Tables[0].DefaultView;
                                }
                                bda2.Run();
                                bda2.bangdaninit();
                                break;
                              case "bd3":
                                BlockForm3 bda3;
                               
                                    bda3 = new BlockForm3();
                                
                                if (ds != null)
                                {
                                    bda3.DataSource = ds.Tables[0].DefaultView;
                                }
                                bda3.Run();
                                bda3.bangdaninit();
                                break;
                              case "bd4":
                                BlockForm4 bda4;
                               
                                    bda4 = new BlockForm4();
                                
                                if (ds != null)
                                {
                                    bda4.DataSource = ds.Tables[0].DefaultView;
                                }
                                bda4.Run();
                                bda4.bangdaninit();
                                break;
                              case "bd5":
                                BlockForm5 bda5;
                               
                                    bda5 = new BlockForm5();
                                
                                if (ds != null)
                                {
                                    bda5.DataSource = ds.Tables[0].DefaultView;
                                }
                                bda5.Run();
                                bda5.bangdaninit();
                                break;
                              case "bd6":
                                BlockForm6 bda6;
                               
                                    bda6 = new BlockForm6();
                                
                                if (ds != null)
                                {
                                    bda6.DataSource = ds.Tables[0].DefaultView;
                                }
                                bda6.Run();
                                bda6.bangdaninit();
                                break;
                              case "bd7":
                                BlockForm7 bda7;
                               
                                    bda7 = new BlockForm7();
                                
                                if (ds != null)
                                {
                                    bda7.DataSource = ds.Tables[0].DefaultView;
                                }
                                bda7.Run();
                                bda7.bangdaninit();
                                break;
                              case "bd8":
                                BlockForm8 bda8;
                               
                                    bda8 = new BlockForm8();
                                
                                if (ds != null)
                                {
                                    bda8.DataSource = ds.Tables[0].DefaultView;
                                }
                                bda8.Run();
                                bda8.bangdaninit();
                                break;
                              case "bd9":
                                BlockForm9 bda9;
                               
                                    bda9 = new BlockForm9();
                                
                                if (ds != null)
                                {
                                    bda9.DataSource = ds.Tables[0].DefaultView;
                                }
                                bda9.Run();
                                bda9.bangdaninit();
                                break;
                              case "bd10":
                                BlockForm10 bda10;
                                    bda10 = new BlockForm10();
                                
                                if (ds != null)
                                {
                                    bda10.DataSource = ds.Tables[0].DefaultView;
                                }
                                bda10.Run();
                                bda10.bangdaninit();
                                break;
                              case "bd11":
                                // The bd11 name maps to LabelReport, not to a BlockForm class.
                                LabelReport bda11;
                                    bda11 = new LabelReport();
                                
                                if (ds != null)
                                {
                                    bda11.DataSource = ds.Tables[0].DefaultView;
                                }
                                bda11.Run();
                                bda11.bangdaninit();
                                break;
                              case "bd12":
                                BlockForm12 bda12;
                                    bda12 = new BlockForm12();
                                
                                if (ds != null)
                                {
                                    bda12.DataSource = ds.Tables[0].DefaultView;
                                }
                                bda12.Run();
                                bda12.bangdaninit();
                                break;
                              case "bd13":
                                BlockForm13 bda13;
                              
                                    bda13 = new BlockForm13();
                                
                                if (ds != null)
                                {
                                    bda13.DataSource = ds.Tables[0].DefaultView;
                                }
                                bda13.Run();
                                bda13.bangdaninit();
                                break;
                              case "bd14":
                                BlockForm14 bda14;
                              
                                    bda14 = new BlockForm14();
                                if (ds != null)
                                {
                                    bda14.DataSource = ds.Tables[0].DefaultView;
                                }
                                bda14.Run();
                                bda14.bangdaninit();
                                break;
                              case "bd15":
                                    BlockForm15 bda15;
                               
                                    bda15 = new BlockForm15();
                                
                                if (ds != null)
                                {
                                    bda15.DataSource = ds.Tables[0].DefaultView;
                                }
                                bda15.Run();
                                bda15.bangdaninit();
                                break;
                              // bd16 has no case here, so that name falls to the default layout.
                              case "bd17":
                                    BlockForm17 bda17;
                                
                                    bda17 = new BlockForm17();
                                
                                if (ds != null)
                                {
                                    bda17.DataSource = ds.Tables[0].DefaultView;
                                }
                                bda17.Run();
                                bda17.bangdaninit();
                                break;
                              // bd18 is the last bd case, so "bd19" and higher fall to the
                              // default.
                              case "bd18":
                                    BlockForm18 bda18;
                                
                                    bda18 = new BlockForm18();
                                
                                if (ds != null)
                                {
                                    bda18.DataSource = ds.Tables[0].DefaultView;
                                }
                                bda18.Run();
                                bda18.bangdaninit();
                                break;
                              
                            // Unknown layout names print with the Bangdan933 layout, the one
                            // MaopiView previews for them.
                            default:
                                // The default section also catches a null bangdan, because a
                                // switch on a null string selects the default section instead of
                                // throwing.
                                Bangdan933 bangdan888;                            
                                bangdan888 = new Bangdan933();
                            
                                if (ds != null)
                                {                                    
                                    // As in the named cases, the view bound here holds every row
                                    // of the table. The default differs from the Bangdan933 case
                                    // only in its local name.
                                    bangdan888.DataSource = ds.Tables[0].DefaultView;                                 
                                }
                                bangdan888.Run();
                                // After bangdaninit returns, the break leads on to dayinci just as
                                // after a matched case, so an unknown name is still counted as
                                // printed.
                                bangdan888.bangdaninit();
                                break;
                        }

                    }
                    else
                    {
                        // If loading the layout, running it or printing fails, the error is
                        // shown here and the method returns without recording the print count.
                        try
                        {
                            // Every branch of the choice below sets both Width and Height, so no
                            // path leaves the page size unset before it is applied.
                            System.Drawing.Printing.PaperSize paperSize = new System.Drawing.Printing.PaperSize();

                            // The paper kind must be Custom so that the Width and Height set below
                            // are used, rather than a predefined size looked up by kind.
                            paperSize.RawKind = (int)PaperKind.Custom;
                            // These comparisons use ==, which is exact and ordinal and does not
                            // throw on null. The text must match character for character, with no
                            // trimming and no case folding.
                            if (Form1denglu.main.bangdanleixing == "三等分")
                            {
                                // Sizes are in hundredths of an inch, so 967 by 367 is a 9.67 in
                                // by 3.67 in page. The three-part, two-part and four-part choices
                                // share this width and differ only in height.
                                paperSize.Width = 967;
                                paperSize.Height = 367;
                            }
                            else if (Form1denglu.main.bangdanleixing == "二等分")
                            {
                                // 550 hundredths gives a page 5.50 in tall, with the same 9.67 in
                                // width as the other fixed choices.
                                paperSize.Width = 967;
                                paperSize.Height = 550;
                            }
                            else if (Form1denglu.main.bangdanleixing == "四等分")
                            {
                                // 276 hundredths is 2.76 in, the shortest of the fixed heights.
                                paperSize.Width = 967;
                                paperSize.Height = 276;
                            }
                            else if (Form1denglu.main.bangdanleixing == "其它尺寸")
                            {
                                // The width is treated as centimetres and multiplied by 0.3937 to
                                // get inches, because PaperSize measures in hundredths of an inch.
                                // For example, 24.1 cm becomes 9.48817 in, then 9.49 after
                                // rounding, then 949.
                                double aa = Form1denglu.main.bangdankuan * 0.3937;
                                // The height is converted the same way as the width. For example,
                                // 9.3 becomes 9.3 × 0.3937 = 3.66141, which rounds to 3.66 and is
                                // stored as 366.
                                double bb = Form1denglu.main.bangdangao * 0.3937;

                                // Values are rounded to two decimals before scaling by 100. This
                                // keeps the later "f0" format and int.Parse from getting a
                                // fraction, so 9.49 gives exactly 949 and not 948.99... or
                                // 949.0002.
                                double cc = double.Parse(aa.ToString("f2")) * 100;
                                // ToString and double.Parse both use the current culture, so the
                                // round trip also works where the decimal separator is a comma:
                                // 9.49 becomes "9,49" and parses back to 9.49.
                                double dd = double.Parse(bb.ToString("f2")) * 100;
                                // int.Parse takes the whole-number text that "f0" produces. A
                                // negative or very large size still parses here, and the failure
                                // only appears when the page size is applied or printed, inside
                                // the catch around it.
                                paperSize.Width = int.Parse(cc.ToString("f0"));

                                // For the example values, the width text "949" and the height text
                                // "366" parse to 949 and 366, so the page becomes 9.49 in by 3.66
                                // in.
                                paperSize.Height = int.Parse(dd.ToString("f0"));
                            }
                            else
                            {
                                // Any layout type not listed falls back to the same size as the
                                // three-part choice.
                                paperSize.Width = 967;
                                // A null or empty layout type also ends up here, because none of
                                // the four comparisons above matches it.
                                paperSize.Height = 367;
                            }
                            // The report is kept in a static field, so each custom print replaces
                            // the report from the previous call.
                            rpt = new ActiveReport3();
                            // The layout file path comes from the main form's setting. A missing
                            // or unreadable file throws, and the catch shows the error and ends
                            // this print.
                            rpt.LoadLayout(Form1denglu.main.bangdanfile);
                            // This branch has no null check on ds. Tables[0] is the table filled
                            // by the query above, whose name comes from emplianwang.
                            rpt.DataSource = ds.Tables[0].DefaultView;
                            // Passing false runs the report synchronously, so the document is
                            // complete before its printer settings are changed and it is printed.
                            rpt.Run(false);
                            // A new PrintDocument carries the system default printer's settings.
                            // These are copied onto the report's printer so the ticket goes to the
                            // default printer.
                            System.Drawing.Printing.PrintDocument ppppp = new System.Drawing.Printing.PrintDocument();
                            ((System.Drawing.Printing.PrintDocument)rpt.Document.Printer).PrinterSettings = ppppp.PrinterSettings;
                            ((System.Drawing.Printing.PrintDocument)rpt.Document.Printer).DefaultPageSettings.PaperSize = paperSize;
                            // This prints straight away, without a print dialog or status dialog,
                            // using the custom paper size set just before.
                            rpt.Document.Print(false, false, false);
                        }
                        catch (Exception ex)
                        {
                            // Only ex.Message is shown, so a failure in LoadLayout, Run or Print
                            // appears as one line of text without the exception type.
                            MessageBox.Show(ex.Message);
                            // Returning here skips both dayinci and the view refresh. A failure in
                            // the built-in branch also skips them, but it leaves through the
                            // silent outer catch and shows nothing.
                            return;
                        }
                    }
                
                    // The print count is recorded after either branch, but not when printing
                    // inside the custom branch failed. It is not recorded when
                    // no printer is installed, because that path never reaches here.
                    Form1denglu.main.dayinci(liushuihao, dayincishu);
                    // Only the first open view whose flag is set gets refreshed, in the order
                    // listed. If several flags are set at once, the views further down stay stale.
                    try
                    {
                        // The record query view takes priority over all the weighing views.
                        if (Form1denglu.main.jiluChaxunflg)
                        {
                            // Each refresh reaches its view through fields on Form1denglu.main. If
                            // a flag is true but the matching view field is null, the call throws,
                            // the empty catch below swallows it, and the print count stays
                            // recorded.
                            Form1denglu.main.jiluChaxun.rundata();
                        }
                        else if (Form1denglu.main.qiyebanflgjingzhong)
                        {
                            // Within the jingzhong flags the order is qiyeban, Shougonglu, then
                            // maopiz. Within the maozhong and pizhong flags it is maopiz, qiyeban,
                            // then Shougonglu, so which view wins depends on the flag group.
                            Form1denglu.main.qiyeban.jingz.data();
                        }
                        else if (Form1denglu.main.Shougongluflgjingzhong)
                        {
                            // Each of these refreshes calls data() on a child view: jingz for the
                            // jingzhong flags, maozhongji for the maozhong flags and pizhongji for
                            // the pizhong flags.
                            Form1denglu.main.Shougonglu.jingz.data();
                        }
                        else if (Form1denglu.main.maopizflgjingzhong)
                        {
                            // maopiz is tested last among the jingzhong flags but first among the
                            // maozhong flags. With both maopizflgjingzhong and maopizflgmaozhong
                            // set, only jingz is refreshed.
                            Form1denglu.main.maopiz.jingz.data();
                        }
                        else if (Form1denglu.main.maopizflgmaozhong)
                        {
                            // Every jingzhong flag is tested before any maozhong flag, so a set
                            // jingzhong flag on one view hides a set maozhong flag on another.
                            Form1denglu.main.maopiz.maozhongji.data();
                        }

                        else if (Form1denglu.main.qiyebanflgmaozhong)
                        {
                            Form1denglu.main.qiyeban.maozhongji.data();
                        }
                        else if (Form1denglu.main.Shougongluflgmaozhong)
                        {
                            Form1denglu.main.Shougonglu.maozhongji.data();
                        }
                        else if (Form1denglu.main.maopizflgpizhong)
                        {
                            // The pizhong flags are reached only when every jingzhong and maozhong
                            // flag is false.
                            Form1denglu.main.maopiz.pizhongji.data();
                        }
                        else if (Form1denglu.main.qiyebanflgpizhong)
                        {
                            Form1denglu.main.qiyeban.pizhongji.data();
                        }
                        else if (Form1denglu.main.Shougongluflgpizhong)
                        {
                            Form1denglu.main.Shougonglu.pizhongji.data();
                        }
                        else if (Form1denglu.main.shanchujiflg)
                        {
                            // The deletion view is checked last, so it refreshes only when no
                            // other flag is set.
                            Form1denglu.main.shanchuji.runshanchu();
                        }
                    }
                    catch
                    { }
                }
            }
            catch
            { }

            
        }
    }
}
