/*
 * Configures the maopizhong form when it loads, reading almost every decision from string settings
 * on Form1denglu.main. The handler first toggles menu items and labels from flags. Unless the
 * program runs as a network client, it also updates or deletes old rows in the chengzhong table.
 * It then sets the icon and locale formats, fills the combo boxes and autocomplete sources, and
 * picks a fixed window Location. Next comes a long run of layout blocks that move, resize, show
 * and hide the same controls, so for any control the last block that matches decides the result.
 * It finishes by loading comboBox1 from the lingkoujiegou table, placing fields on rows according
 * to the cixu settings, and applying the maopi mode and any preset cheche value.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Data;
namespace JALBELIO
{
public partial class maopizhong : ImeForm
{
			/// <summary>
			/// Runs when the form's Load event fires, so every designer control already exists.
			/// maopi, cheche, chehaoshengfen and qichushijian are read here, so they must hold
			/// their values before the form is first shown. Settings are compared with == against
			/// literals such as "1", "0" or "√", so any other value, null included, falls to an
			/// else branch or skips a block. A null setting that reaches .Length, .Trim() or
			/// .Equals throws, and outside a try that exception leaves the handler with the
			/// remaining steps undone.
			/// </summary>
			private void maopizhong_Load(object sender, EventArgs e)
		{

            // Exactly one of the two controls ends up visible. liushuiguize equal to "ziding"
            // shows zidingliushui. Any other value, including null, shows liushuihaol instead.
            if (Form1denglu.main.liushuiguize == "ziding")
            {
                this.liushuihaol.Visible = false;
                this.zidingliushui.Visible = true;
            }
            else 
            {
                this.liushuihaol.Visible = true;
                this.zidingliushui.Visible = false;
            }

                // Menu items 3, 4 and 5 form one group and toolStripMenuItem1 with
                // 字体颜色ToolStripMenuItem forms the other. Both shoufei and qiyongkoulv must be
                // exactly "1" for the first group; otherwise the second group shows. Within the
                // first group, item 5 always shows, while items 4 and 3 also need qiyongjia and
                // qiyongjian to be "1".
                if (Form1denglu.main.shoufei == "1" && Form1denglu.main.qiyongkoulv == "1")
                {
                    this.toolStripMenuItem5.Visible = true;
                    if (Form1denglu.main.qiyongjia == "1")
                    {
                      
                        this.toolStripMenuItem4.Visible = true;
                           
                    }
                    else
                    {
                        this.toolStripMenuItem4.Visible = false;
                    }
                    if (Form1denglu.main.qiyongjian == "1")
                    {
                        
                        this.toolStripMenuItem3.Visible = true;
                       
                    }
                    else
                    {
                        this.toolStripMenuItem3.Visible = false;
                    }
                    // 字体颜色ToolStripMenuItem is also hidden later when jinzhibeijing is "√", even
                    // when the else branch below has just shown it.
                    this.toolStripMenuItem1.Visible = false;
                    字体颜色ToolStripMenuItem.Visible = false;
                }
                else
                {

                    this.toolStripMenuItem5.Visible = false;
                    this.toolStripMenuItem3.Visible = false;
                    this.toolStripMenuItem4.Visible = false;
                    this.toolStripMenuItem1.Visible = true;
                    字体颜色ToolStripMenuItem.Visible = true;
                }
          

            // This test uses != "0", so a null or any unexpected qiyongyuanfa also reveals labels
            // 50 to 53 with textBox6 and textBox2. Their texts and positions are set in the
            // qiyongyuanfa block near the end, which uses the same test.
            if (Form1denglu.main.qiyongyuanfa != "0")
            {
                this.label50.Visible = true;
                this.label51.Visible = true;
                this.label53.Visible = true;
                this.label52.Visible = true;
                this.textBox6.Visible = true;
                this.textBox2.Visible = true;
            }

            // The outer try covers both the table update and the zidongjiyi label step. The inner
            // catch already absorbs database failures, so only errors outside it, such as reading
            // settings on a null main, reach this empty catch. Such an error also skips the label
            // hiding.
            try
            {
               

                // The row cleanup runs only when lianwangkehuduan is false and beijingshezhi is
                // anything but "√". The lingkoujiegou read further down opens its own connection
                // with no client check.
                if (!Form1denglu.main.lianwangkehuduan)
                {
                    // The connection string is taken straight from Form1denglu.main.SQL. Open, the
                    // command and Close all sit in the inner try, and the finally closes the
                    // connection again on every path, including when Open itself failed.
                    System.Data.OleDb.OleDbConnection tempOleDbConnection = new System.Data.OleDb.OleDbConnection(Form1denglu.main.SQL);
                    try
                    {
                        tempOleDbConnection.Open();
                        if (Form1denglu.main.beijingshezhi != "√")
                        {

                            string tempStr = "";
                            // The choice depends on two settings. When kaiqishoufei is not "0" and
                            // zongzhongshoufei is "1", matching rows are kept and only their
                            // wancheng changes from '2' to '1'. Otherwise the same rows are
                            // deleted. A null kaiqishoufei throws on Equals, and the inner catch
                            // then skips both statements.
                            if (!Form1denglu.main.kaiqishoufei.Equals("0") && Form1denglu.main.zongzhongshoufei == "1")
                            {
                                 // The cutoff is DateTime.Now minus qichushijian days, written as
                                 // a yyyy-MM-dd date between # delimiters. Only the date part is
                                 // kept, so with qichushijian 30 every wancheng '2' row whose
                                 // pizhongshijian is at or before the start of the day 30 days
                                 // back qualifies. A negative qichushijian moves the cutoff into
                                 // the future.
                                 tempStr = "update chengzhong set wancheng='1' where  wancheng='2' and  pizhongshijian  <= #" + DateTime.Now.AddDays(-qichushijian).ToString("yyyy-MM-dd") + "#   ";
                            }
                            else {
                                tempStr = "delete from chengzhong where wancheng='2' and  pizhongshijian  <= #" + DateTime.Now.AddDays(-qichushijian).ToString("yyyy-MM-dd") + "#   ";
                            }

                            // ExecuteNonQuery runs the single statement chosen above. Its
                            // affected-row count is not used, and an empty match simply changes
                            // nothing.
                            System.Data.OleDb.OleDbCommand tempOleDbCommand = new System.Data.OleDb.OleDbCommand(tempStr, tempOleDbConnection);
                            tempOleDbCommand.ExecuteNonQuery();
              
              tempOleDbConnection.Close();
              }
                    }
                    catch
                    {
                    }
                    finally
                    {
          tempOleDbConnection.Close();
                    }
                    
                }

                // zidongjiyi exactly "0" hides labels 27, 29, 31 and 32; every other value keeps
                // the designer visibility. label27 can still get new text in mz mode near the end,
                // but this code never shows it again.
                if (Form1denglu.main.zidongjiyi == "0")
                {
                    this.label27.Visible = false;
                    this.label29.Visible = false;
                    this.label32.Visible = false;
                    this.label31.Visible = false;
                }

               
            }
            catch 
            {
            }
            

            // The icon comes from ico\apple.ico under Application.StartupPath. The locale calls
            // share its try, so a missing or unreadable icon file also skips them. Those calls
            // pass the patterns yy-MM-dd, yyyy-MM-dd and HH:mm:ss for the identifier returned by
            // GetSystemDefaultLCID.
            int tempid;
            try
            {
            this.Icon = new Icon(System.Windows.Forms.Application.StartupPath + "\\ico\\apple.ico");
                tempid = GetSystemDefaultLCID();
                SetLocaleInfo(tempid, LOCALE_SSHORTDATE, "yy-MM-dd");
                SetLocaleInfo(tempid, LOCALE_SLONGDATE, "yyyy-MM-dd");
                SetLocaleInfo(tempid, LOCALE_STIME, "HH:mm:ss");
            }
            catch 
            {
            }
            // shezhiyanse and fengfengge run after the icon and before the setting-driven changes
            // below. Any size, colour or visibility they give these controls can therefore still
            // be overridden later in this handler.
            shezhiyanse();
            fengfengge();
          
            toolTip5.SetToolTip(button4, "获取仪表数据");

            // qiyongzhuanyonghao "1" only disables textBox7. Whether textBox7 is visible is
            // decided later by qiyongbei2, and its position by the qiyongyuanfa block.
            if (Form1denglu.main.qiyongzhuanyonghao == "1")
            {
                textBox7.Enabled = false;
            }

                // The role check is an exact string comparison with "管理员", so surrounding spaces
                // or a null name count as a non-matching user. Such users always lose
                // toolStripMenuItem2. They lose button8 as well when pizhongcaozuo is "0".
                if (Form1denglu.main.name != "管理员")
                {
                    if (Form1denglu.main.pizhongcaozuo == "0")
                    {

                        // Later in this handler button8 is moved but never made visible again, so
                        // this hiding lasts for the whole load.
                        this.button8.Visible = false;

                    }
                    this.toolStripMenuItem2.Visible = false;
                }
                // This check runs after the shoufei block, so it wins. 字体颜色ToolStripMenuItem ends
                // hidden whenever jinzhibeijing is "√", whatever qiyongkoulv decided.
                if (Form1denglu.main.jinzhibeijing == "√")
                {
                    this.字体颜色ToolStripMenuItem.Visible = false;
                }

                // Any zidongyunxing other than "0" turns on suggest-style autocomplete for
                // comboBoxes 2 to 5 and textBox7. Their sources are pinmings, danweis, guiges,
                // bei1s and bei2s, in that order. The assignments share one try, so a failure
                // stops the remaining ones. textBox3 gets its own source later, chosen by the
                // maopi mode.
                if (Form1denglu.main.zidongyunxing != "0")
                {
                    try
                    {

                        this.comboBox2.AutoCompleteCustomSource = Form1denglu.main.pinmings;
                        this.comboBox2.AutoCompleteSource = AutoCompleteSource.CustomSource;
                        this.comboBox2.AutoCompleteMode = AutoCompleteMode.Suggest;

                        this.comboBox3.AutoCompleteCustomSource = Form1denglu.main.danweis;
                        this.comboBox3.AutoCompleteSource = AutoCompleteSource.CustomSource;
                        this.comboBox3.AutoCompleteMode = AutoCompleteMode.Suggest;

                        this.comboBox4.AutoCompleteCustomSource = Form1denglu.main.guiges;
                        this.comboBox4.AutoCompleteSource = AutoCompleteSource.CustomSource;
                        this.comboBox4.AutoCompleteMode = AutoCompleteMode.Suggest;

                        this.comboBox5.AutoCompleteCustomSource = Form1denglu.main.bei1s;
                        this.comboBox5.AutoCompleteSource = AutoCompleteSource.CustomSource;
                        this.comboBox5.AutoCompleteMode = AutoCompleteMode.Suggest;

                        this.textBox7.AutoCompleteCustomSource = Form1denglu.main.bei2s;
                        this.textBox7.AutoCompleteSource = AutoCompleteSource.CustomSource;
                        this.textBox7.AutoCompleteMode = AutoCompleteMode.Suggest;
                
                    }
                    catch 
                    { 
                    }
                }
                // duoci "1" shows checkBox2. It moves to (351, 33) only when yunxuyucun is also
                // "0". In pz mode checkBox1 takes that same point only for the opposite pair
                // (yunxuyucun "1", duoci "0"), so this code never places both boxes there.
                if (Form1denglu.main.duoci == "1")
                {
                    this.checkBox2.Visible = true;
                    if (Form1denglu.main.yunxuyucun == "0")
                    {
                        this.checkBox2.Location = new System.Drawing.Point(351, 33);
                    }
                }

                // Either name longer than four characters moves label3 and label4 to x 1, at y 4
                // and 24; their texts are assigned further down without any length check. No try
                // surrounds this, so a null name throws out of the handler here.
                if (Form1denglu.main.maozhongsibangname.Length > 4 || Form1denglu.main.pizhongsibangname.Length >4)
                {
                    this.label3.Location = new Point(1,4);
                    this.label4.Location = new Point(1, 24);
                }


                // button1 and button2 captions are the configured names followed by "记录". In pz or
                // mz mode one of them is relabelled "待磅车辆" near the end.
                button1.Text = Form1denglu.main.maozhongname + "记录";
                button2.Text = Form1denglu.main.pizhongname + "记录";
                // The bold test uses the trimmed length, so a name of three characters plus a
                // trailing space stays in the normal font. A four-character maozhongname switches
                // button1 to 10pt bold 宋体. button3 is tested against jingzhongname, although its
                // text changes only through qiyonglingdan or qiyongpaiche.
                if (Form1denglu.main.maozhongname.Trim().Length > 3)
                { 
                this.button1.Font=new Font("宋体", 10F, FontStyle.Bold);
                }

                if (Form1denglu.main.pizhongname.Trim().Length > 3)
                {
                    this.button2.Font = new Font("宋体", 10F, FontStyle.Bold);
                }
                if (Form1denglu.main.jingzhongname.Trim().Length > 3)
                {
                    this.button3.Font = new Font("宋体", 10F, FontStyle.Bold);
                }

              // label25 is shown at (200, 100) under every setting.
              this.label25.Visible = true;
            
             this.label25.Location = new Point(200,100);

             // Only a kgdun of exactly "吨" rewrites the six unit labels 12, 13, 14, 30, 51 and 52
             // to "吨". Other values keep the designer text. The lingkou unit label34 uses a
             // different test further down, checking for "kg".
             if (Form1denglu.main.kgdun == "吨")
             {
                 this.label12.Text="吨";
                 this.label13.Text="吨";
                 this.label14.Text="吨";
                 this.label30.Text="吨";
                 this.label51.Text="吨";
                 this.label52.Text="吨";
             }

             // Each loop runs to Length - 1, so the final element of each array is never added; a
             // one-element or empty array adds nothing. Items are trimmed first. All four loops
             // share one try, so a null array or null element stops the fill at that point. For
             // example, a null danweizu leaves comboBox3, comboBox4 and comboBox5 empty while
             // comboBox2 is already filled.
             try
             {
                 for (int i = 0; i < Form1denglu.main.pinmingzu.Length - 1; i++)
                 {
                     comboBox2.Items.Add(Form1denglu.main.pinmingzu[i].Trim());
                 }
                 for (int i = 0; i < Form1denglu.main.danweizu.Length - 1; i++)
                 {
                     comboBox3.Items.Add(Form1denglu.main.danweizu[i].Trim());
                    
                 }
                 for (int i = 0; i < Form1denglu.main.guigezu.Length - 1; i++)
                 {
                     comboBox4.Items.Add(Form1denglu.main.guigezu[i].Trim());
                 }
                 for (int i = 0; i < Form1denglu.main.bei1zu.Length - 1; i++)
                 {
                     comboBox5.Items.Add(Form1denglu.main.bei1zu[i].Trim());
                 }
             }
             catch 
             {
             }
             


                    // The window position comes from a table keyed on Form2main.kuan and, for most
                    // kuan values, Form2main.gao. The pair shipin "1" with lushu "4" generally
                    // gives a larger y. When kuan matches but gao fits none of its cases, Location
                    // stays unchanged. Example: kuan 1280, gao 768, shipin "1", lushu "4" gives
                    // (350, 170); the same with lushu "2" gives (350, 122).
                    try
                    {
                        // kuan 800 is the only case that also resizes the form, to 588 x 404.
                        // Later blocks may set Size again when their flag combinations match.
                        if (Form2main.kuan == 800)
                        {
                            this.Size = new Size(588, 404);
                            Location = new Point(112, 126);
                        }
                        else if (Form2main.kuan == 1024)
                        {
                            // For kuan 1024, gao is ignored. The form goes to (248, 120), and
                            // shipin "1" with lushu "4" lowers it to (248, 150).
                            Location = new Point(248, 120);
                            if (Form1denglu.main.shipin == "1" && Form1denglu.main.lushu == "4")
                            {
                                Location = new Point(248, 150);
                            }
                        }
                        else if (Form2main.kuan == 1152)
                        {
                            // Three separate ifs run in order and the last true one sets the
                            // result. shipin "1" with lushu "4" gives (290, 162). shipin "1" with
                            // lushu "1" gives (290, 122). shipin "1" with any other lushu gives
                            // (290, 130). shipin "0" gives (290, 120). A shipin that is neither
                            // "0" nor "1" also ends at (290, 130).
                            if (Form1denglu.main.shipin == "1" && Form1denglu.main.lushu == "4")
                            {
                                Location = new Point(290, 162);
                            }
                            else
                            {
                                Location = new Point(290, 130);
                            }
                            if (Form1denglu.main.shipin == "1" && Form1denglu.main.lushu == "1")
                            {
                                Location = new Point(290, 122);
                            }
                            if (Form1denglu.main.shipin == "0")
                            {
                                Location = new Point(290, 120);
                            }

                        }
                        else if (Form2main.kuan == 1280)
                        {
                            // kuan 1280 has five gao cases: 720, 768, 800, 960 and 1024. Only 720
                            // ignores shipin and lushu. Any other gao leaves Location untouched.
                            if (Form2main.gao == 720)
                            {
                                Location = new Point(320, 110);
                            }
                            else if (Form2main.gao == 768)
                            {
                                if (Form1denglu.main.shipin == "1" && Form1denglu.main.lushu == "4")
                                {
                                    Location = new Point(350, 170);
                                }
                                else
                                {
                                    Location = new Point(350, 122);
                                }
                            }
                            else if (Form2main.gao == 800)
                            {
                                if (Form1denglu.main.shipin == "1" && Form1denglu.main.lushu == "4")
                                {
                                    Location = new Point(320, 170);
                                }
                                else
                                {
                                    Location = new Point(340, 119);
                                }
                            }
                            else if (Form2main.gao == 960)
                            {
                                if (Form1denglu.main.shipin == "1" && Form1denglu.main.lushu == "4")
                                {
                                        Location = new Point(360, 160);
                                }
                                else
                                {
                                    Location = new Point(340, 155);
                                
                                }
                            }
                            else if (Form2main.gao == 1024)
                            {
                                if (Form1denglu.main.shipin == "1" && Form1denglu.main.lushu == "4")
                                {
                                    Location = new Point(360, 222);
                                }
                                else
                                {
                                    Location = new Point(370, 130);
                                }
                            }
                        }
                        else if (Form2main.kuan == 1360 || Form2main.kuan == 1366)
                        {
                            if (Form2main.gao == 768)
                            {
                                if (Form1denglu.main.shipin == "1" && Form1denglu.main.lushu == "4")
                                {
                                    Location = new Point(380, 220);
                                }
                                else
                                {
                                    Location = new Point(380, 114);
                                }
                            }
                            else if (Form2main.gao == 1024)
                            {
                                if (Form1denglu.main.shipin == "1" && Form1denglu.main.lushu == "4")
                                {
                                    Location = new Point(380, 322);
                                }
                                else
                                {
                                    Location = new Point(390, 146);
                                }
                            }
                        }
                        else if (Form2main.kuan == 1440)
                        {
                            // kuan 1440 and 1600 each define only gao 900, and kuan 1400 and 1680
                            // only gao 1050. kuan 1920 defines gao 1080 and 1200.
                            if (Form2main.gao == 900)
                            {
                                if (Form1denglu.main.shipin == "1" && Form1denglu.main.lushu == "4")
                                {
                                    Location = new Point(420, 180);
                                }
                                else
                                {
                                    Location = new Point(420, 160);
                                }
                            }
                        }
                        else if (Form2main.kuan == 1600)
                        {
                            if (Form2main.gao == 900)
                            {
                                if (Form1denglu.main.shipin == "1" && Form1denglu.main.lushu == "4")
                                {
                                    Location = new Point(470, 300);
                                }
                                else
                                {
                                    Location = new Point(470, 160);
                                }

                            }

                        }
                        else if (Form2main.kuan == 1400)
                        {
                            if (Form2main.gao == 1050)
                            {
                                if (Form1denglu.main.shipin == "1" && Form1denglu.main.lushu == "4")
                                {
                                    Location = new Point(380, 352);
                                }
                                else
                                {
                                    Location = new Point(390, 128);
                                }

                            }

                        }
                        else if (Form2main.kuan == 1680)
                        {
                            if (Form2main.gao == 1050)
                            {
                                if (Form1denglu.main.shipin == "1" && Form1denglu.main.lushu == "4")
                                {
                                    Location = new Point(480, 352);
                                }
                                else
                                {
                                    Location = new Point(490, 128);
                                }

                            }

                        }
                        else if (Form2main.kuan == 1920)
                        {
                            if (Form2main.gao == 1080)
                            {
                                if (Form1denglu.main.shipin == "1" && Form1denglu.main.lushu == "4")
                                {
                                    Location = new Point(580, 352);
                                }
                                else
                                {
                                    Location = new Point(590, 128);
                                }

                            }
                            else if (Form2main.gao == 1200)
                            {
                                if (Form1denglu.main.shipin == "1" && Form1denglu.main.lushu == "4")
                                {
                                    Location = new Point(580, 382);
                                }
                                else
                                {
                                    Location = new Point(590, 158);
                                }

                            }

                        }
                        else
                        {
                            // Any kuan missing from the list ignores gao and uses x 320. y is 126
                            // when shipin is "1" and 146 otherwise.
                            if (Form1denglu.main.shipin == "1")
                            {
                                Location = new Point(320, 126);
                            }
                            else
                            {
                                Location = new Point(320, 146);
                            }

                        }


                    }
                    catch
                    {
                    }


                    // Both button3 settings can apply. qiyonglingdan "0" sets the caption to "当日"
                    // plus jingzhongname. qiyongpaiche "1" then overwrites it with "打印:二" and adds
                    // the toolTip4 text, so when both hold the qiyongpaiche caption is what shows.
                    if (Form1denglu.main.qiyonglingdan == "0")
                    {
                        button3.Text = "当日" + Form1denglu.main.jingzhongname;
                    }

                    if (Form1denglu.main.qiyongpaiche == "1")
                    {
                        toolTip4.SetToolTip(button3, "点击可打印：第二种磅单");
                        button3.Text = "打印:二";
                    }
                   

                    // qiyongshengfenzimu "0" hides chehaoBox and widens textBox3 to 190 at (82,
                    // 84), taking its place. The same flag decides near the end whether a preset
                    // cheche is split between the two controls.
                    if (Form1denglu.main.qiyongshengfenzimu == "0")
                    {
                        this.chehaoBox.Visible = false;
                        this.textBox3.Size = new Size(190, 28);
                        this.textBox3.Location = new Point(82, 84);
                    }
                    // xiangling "0" or "1" captions button7 "继 续". Any other value, null included,
                    // captions it "响 铃". button7 is made visible further down in every case.
                    if (Form1denglu.main.xiangling == "0" || Form1denglu.main.xiangling == "1")
                    {
                        button7.Text = "继 续";
                    }
                    else
                    {
                        button7.Text = "响 铃";
                    }


                    // Captions drawn from configurable names shift left as they grow. On row y
                    // 206, a four-character bangfeiname puts label33 at x 305 in 10pt bold 宋体,
                    // three characters at x 310, and any other length at x 317. The same 4/3/other
                    // pattern recurs for most captions below. label33 is moved again by the fee
                    // and price blocks later.
                    this.label33.Text = Form1denglu.main.bangfeiname;
                    if (this.label33.Text.Length == 4)
                    {
                        this.label33.Location = new Point(305, 206);
                        this.label33.Font = new Font("宋体", 10F, FontStyle.Bold);
                    }
                    else if (this.label33.Text.Length == 3)
                    {
                        this.label33.Location = new Point(310, 206);

                    }
                    else
                    {
                        this.label33.Location = new Point(317, 206);

                    }


                    // Left-column captions label5, label6, label8, label42 and label26 use x 20
                    // for three characters and x 15 bold for four. Any other length keeps the
                    // designer position. The y values 91, 129, 167, 206 and 243 are the successive
                    // field rows that the cixu blocks reuse.
                    this.label5.Text = Form1denglu.main.chehaoname;
                    if (this.label5.Text.Length == 3)
                    {
                        this.label5.Location = new Point(20, 91);
                    }
                    else if (this.label5.Text.Length == 4)
                    {
                        this.label5.Location = new Point(15, 91);
                        this.label5.Font = new Font("宋体", 10F, FontStyle.Bold);
                    }


                    // label6, label8, label42 and label26 may be moved to a different row by
                    // pinmingcixu, danweicixu, guigecixu and bei1cixu near the end. This placement
                    // holds only when the matching cixu value has no case there.
                    this.label6.Text = Form1denglu.main.pinmingname;
                    if (this.label6.Text.Length == 3)
                    {
                        this.label6.Location = new Point(20, 129);
                    }
                    else if (this.label6.Text.Length == 4)
                    {
                        this.label6.Location = new Point(15, 129);
                        this.label6.Font = new Font("宋体", 10F, FontStyle.Bold);
                    }

                    this.label8.Text = Form1denglu.main.danweiname;
                    if (this.label8.Text.Length == 3)
                    {
                        this.label8.Location = new Point(20, 167);
                    }
                    else if (this.label8.Text.Length == 4)
                    {
                        this.label8.Location = new Point(15, 167);
                        this.label8.Font = new Font("宋体", 10F, FontStyle.Bold);
                    }

                    // label41 starts in the right column of row 206. The qiyongyuanfa block moves
                    // it to the left of row 283, and qiyongbei2 "0" hides it.
                    this.label41.Text = Form1denglu.main.bei2name;
                    if (this.label41.Text.Length == 3)
                    {
                        this.label41.Location = new Point(310, 206);
                    }
                    else if (this.label41.Text.Length == 4)
                    {
                        this.label41.Location = new Point(305, 206);
                        this.label41.Font = new Font("宋体", 10F, FontStyle.Bold);
                    }

                    this.label42.Text = Form1denglu.main.guigename;
                    if (this.label42.Text.Length == 3)
                    {
                        this.label42.Location = new Point(20, 206);
                    }
                    else if (this.label42.Text.Length == 4)
                    {
                        this.label42.Location = new Point(15, 206);
                        this.label42.Font = new Font("宋体", 10F, FontStyle.Bold);
                    }


                    // label3 and label4 take their texts with no length test. Their position
                    // changed only in the earlier block where either name is longer than four
                    // characters.
                    this.label3.Text = Form1denglu.main.maozhongsibangname;
               



                    this.label4.Text = Form1denglu.main.pizhongsibangname;
                    
                    // The right-column captions label9, label10 and label11 follow the 3/4 rule at
                    // x 310 or 305 on rows 91, 129 and 166. Other lengths keep the designer
                    // placement.
                    this.label9.Text = Form1denglu.main.maozhongname;
                    if (this.label9.Text.Length == 3) {
                        this.label9.Location = new Point(310, 91);
                    }
                    else if(this.label9.Text.Length == 4) {
                        this.label9.Location = new Point(305, 91);
                        this.label9.Font = new Font("宋体", 10F, FontStyle.Bold);
                    }

                    this.label10.Text = Form1denglu.main.pizhongname;
                    if (this.label10.Text.Length == 3)
                    {
                        this.label10.Location = new Point(310, 129);
                     }
                    else if (this.label10.Text.Length == 4)
                    {
                        this.label10.Location = new Point(305, 129);
                        this.label10.Font = new Font("宋体", 10F, FontStyle.Bold);
                    }

                    this.label11.Text = Form1denglu.main.jingzhongname;
                    if (this.label11.Text.Length == 3)
                    {
                        this.label11.Location = new Point(310, 166);
                    }
                    else if (this.label11.Text.Length == 4)
                    {
                        this.label11.Location = new Point(305, 166);
                        this.label11.Font = new Font("宋体", 10F, FontStyle.Bold);
                    }

                    // Unlike the right-column captions above, label37 has an else: lengths other
                    // than 3 or 4 go to x 320. Later lingkou blocks may move it again, for
                    // instance to row 206 when lingkou is the only field enabled.
                    this.label37.Text = Form1denglu.main.shizhongname;
                    if (this.label37.Text.Length == 4)
                    {
                        this.label37.Location = new Point(305, 243);
                        this.label37.Font = new Font("宋体", 10F, FontStyle.Bold);
                    }
                    else if(this.label37.Text.Length == 3)
                    {
                        this.label37.Location = new Point(310, 243);
                    }
                    else
                    {
                        this.label37.Location = new Point(320, 243);
                    }
                    // Sizable is set on every load, so the user can resize the window whatever
                    // Size later blocks assign.
                    this.FormBorderStyle = FormBorderStyle.Sizable;

                    // label36's text is set here, but its position is decided only by the lingkou
                    // blocks below.
                    this.label36.Text = Form1denglu.main.kouliangname;

                    // label24 starts with danjianame. It is overwritten with bangfeiname whenever
                    // qiyongdanjia and zhijiedanjia are both "1". Whenever qiyongdanjia is "1" and
                    // qiyongbei2 is "0", the x 184–186 placement here is replaced by the price
                    // blocks below.
                    this.label24.Text = Form1denglu.main.danjianame;
                    if (this.label24.Text.Length == 4)
                    {
                        this.label24.Location = new Point(184, 166);
                        this.label24.Font = new Font("宋体", 10F, FontStyle.Bold);
                    }
                    else if(this.label24.Text.Length == 3)
                    {
                        this.label24.Location = new Point(186, 166);
                    
                    }

                    this.label26.Text = Form1denglu.main.bei1name;
                    if (this.label26.Text.Length == 4) {
                        this.label26.Location = new Point(15, 243);
                        this.label26.Font = new Font("宋体", 10F, FontStyle.Bold);
                    }
                    else if(this.label26.Text.Length == 3) {
                        this.label26.Location = new Point(20, 243);
                    }

                    // button8 moves to (488, 14) under every setting. Moving it does not make it
                    // visible again if the role check hid it. button7 is shown unconditionally.
                    this.button8.Location = new Point(488, 14);
                    this.button7.Visible = true;

                    // label1 shows gongsiname untrimmed, while its x comes from the trimmed
                    // length. Up to 4 characters gives 200, 5–6 gives 185, 7–8 gives 170, 9–10
                    // gives 150, 11–14 gives 135 and 15–18 gives 120. A name longer than 18 keeps
                    // the designer position. Example: a 12-character name lands at (135, 12).
                    label1.Text = Form1denglu.main.gongsiname;
                    if (Form1denglu.main.gongsiname.Trim().Length <= 4)
                    {
                        label1.Location = new Point(200, 12);
                    }
                    else if (Form1denglu.main.gongsiname.Trim().Length <= 6)
                    {
                        label1.Location = new Point(185, 12);
                    }
                    else if (Form1denglu.main.gongsiname.Trim().Length <= 8)
                    {
                        label1.Location = new Point(170, 12);
                    }
                    else if (Form1denglu.main.gongsiname.Trim().Length <= 10)
                    {
                        label1.Location = new Point(150, 12);
                    }
                    else if (Form1denglu.main.gongsiname.Trim().Length <= 14)
                    {
                        label1.Location = new Point(135, 12);
                    }
                    else if (Form1denglu.main.gongsiname.Trim().Length <= 18)
                    {
                        label1.Location = new Point(120, 12);
                    }


                    // This block needs exactly guige "1", bei2 "0", bei1 "1" and danjia "0".
                    // bangdanlujing is appended directly to StartupPath, so it must carry its own
                    // leading separator, as the icon path above does with "\\ico". The 593 x 436
                    // size is applied even when the image fails to load, because the empty catch
                    // covers only the load.
                    if (Form1denglu.main.qiyongguige == "1" && Form1denglu.main.qiyongbei2 == "0" && Form1denglu.main.qiyongbei1 == "1" && Form1denglu.main.qiyongdanjia == "0")
                    {
                        try
                        {

                            panel1.BackgroundImage = System.Drawing.Image.FromFile(System.Windows.Forms.Application.StartupPath + Form1denglu.main.bangdanlujing);
                        }
                        catch
                        {
                        }
                        this.Size = new Size(593, 436);
                    }


                    // qiyonglingkou "1" shows labels 30, 34, 36, 37 and 38 with textBox5. label34
                    // becomes the unit chosen by gongshikouzhong (trimmed here). "相乘" gives "个"
                    // and leaves comboBox1 alone. "相加" gives "kg" when kgdun is exactly "kg" and
                    // "吨" otherwise. Anything else gives "%". Every case except "相乘" hides
                    // comboBox1.
                    if (Form1denglu.main.qiyonglingkou == "1")
                    {
                        this.label36.Visible = true;
                        this.label34.Visible = true;
                        this.label37.Visible = true;
                        this.label30.Visible = true;
                        this.label38.Visible = true;
                        this.textBox5.Visible = true;
                        if (Form1denglu.main.gongshikouzhong.Trim() == "相乘")
                        {
                            this.label34.Text = "个";
                        }
                        else
                        {
                            this.comboBox1.Visible = false;
                            this.label34.Visible = true;
                            if (Form1denglu.main.gongshikouzhong.Trim() == "相加")
                            {
                                if (Form1denglu.main.kgdun == "kg")
                                {
                                    this.label34.Text = "kg";
                                }
                                else
                                {
                                    this.label34.Text = "吨";
                                }
                            }
                            else
                            {
                                this.label34.Text = "%";
                            }
                        }
                        // panel6 is hidden and then shown in both branches below, so it always
                        // ends visible here. Only the first branch, with danjia and fee both "0",
                        // guige "1" and "相加", also rearranges fields.
                        this.panel6.Visible = false;
                        if (Form1denglu.main.qiyongdanjia == "0" && Form1denglu.main.kaiqishoufei=="0")
                        {
                            this.panel6.Visible = true;
                            // This arrangement puts the lingkou fields in the right column.
                            // label36 goes by length to x 305, 310 or 319 on row 206, with
                            // textBox5 at (371, 200) and label34 after it. label37 repeats its
                            // earlier 4/3/other placement on row 243, followed by label38 and
                            // label30.
                            if (Form1denglu.main.qiyongguige == "1")
                            {
                                if (Form1denglu.main.gongshikouzhong.Trim() == "相加")
                                {
                                    if (this.label36.Text.Length == 4)
                                    {
                                        this.label36.Location = new Point(305, 206);
                                        this.label36.Font = new Font("宋体", 10F, FontStyle.Bold);
                                    }
                                    else if (this.label36.Text.Length == 3)
                                    {
                                        this.label36.Location = new Point(310, 206);
                                    }
                                    else
                                    {
                                        this.label36.Location = new Point(319, 206);
                                    }
                                    this.textBox5.Location = new Point(371, 200);

                                    this.label34.Location = new Point(440, 206);

                               

                                    if (this.label37.Text.Length == 4)
                                    {
                                        this.label37.Location = new Point(305, 243);
                                        this.label37.Font = new Font("宋体", 10F, FontStyle.Bold);
                                    }
                                    else if (this.label37.Text.Length == 3)
                                    {
                                        this.label37.Location = new Point(310, 243);
                                    }
                                    else
                                    {
                                        this.label37.Location = new Point(320, 243);
                                    }

                                    this.label38.Location = new Point(373, 242);

                                    this.label30.Location = new Point(439, 242);
                                    // The two bottom panels move to y 316 and 315 and take
                                    // FromArgb(249, 255, 230) as their background. The same colour
                                    // is used by every bottom-panel block below.
                                    this.panel2.Size = new Size(281, 39);
                                    this.panel2.Location = new Point(26, 316);
                                    this.panel6.Size = new Size(286, 43);
                                    this.panel6.Location = new Point(11, 315);
                                    this.panel6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(255)))), ((int)(((byte)(230)))));

                                    this.panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(255)))), ((int)(((byte)(230)))));

                                }
                            }
                        }
                        else
                        {
                            this.panel6.Visible = true;
                        }
                        // The test is != "1", so any other value of bei1, bei2 and guige, null
                        // included, counts as off. In that case panel2 and panel6 move to y 316
                        // and 315 with the shared colour, whatever the branch above did.
                        if (Form1denglu.main.qiyongbei1 != "1" && Form1denglu.main.qiyongbei2 != "1" && Form1denglu.main.qiyongguige != "1")
                        {

                            this.panel2.Location = new Point(26, 316);
                            this.panel6.Location = new Point(11, 315);
                            this.panel6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(255)))), ((int)(((byte)(230)))));

                            this.panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(255)))), ((int)(((byte)(230)))));


                        }

                    }
                    else
                    {
                        // Any qiyonglingkou other than "1" hides every lingkou control and
                        // comboBox1 and shows panel6. The inner test requires exactly "0", so only
                        // then does bei2 "1" move panel2 to y 316 and hide panel6 in its place.
                        this.label36.Visible = false;
                        this.label34.Visible = false;
                        this.label37.Visible = false;
                        this.label30.Visible = false;
                        this.label38.Visible = false;
                        this.comboBox1.Visible = false;
                        this.textBox5.Visible = false;
                        this.panel6.Visible = true;
                        if (Form1denglu.main.qiyongbei2 == "1" && Form1denglu.main.qiyonglingkou == "0")
                        {
                            this.panel2.Location = new Point(26, 316);
                            this.panel6.Visible = false;
                            this.panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(255)))), ((int)(((byte)(230)))));
                        }
                    }


                    // These switches act only on the literal values they test. bei2 "0" hides
                    // button14, label41 and textBox7. guige "1" shows label42 and comboBox4, and
                    // any other guige hides them together with button11.
                    if (Form1denglu.main.qiyongbei2 == "0")
                    {
                        this.button14.Visible = false;
                        this.label41.Visible = false;
                        this.textBox7.Visible = false;
                    }

                    if (Form1denglu.main.qiyongguige == "1")
                    {
                        this.label42.Visible = true;
                        this.comboBox4.Visible = true;
                    }
                    else
                    {
                        this.label42.Visible = false;
                        this.comboBox4.Visible = false;
                        this.button11.Visible = false;
                    }

                    // When danjia is "1" but bei2 is also "1", neither branch runs, so label24 and
                    // textBox4 keep their designer visibility. A later bei1 and yuanfa block may
                    // still show label24.
                    if (Form1denglu.main.qiyongdanjia == "1" && Form1denglu.main.qiyongbei2 == "0")
                    {
                         this.label24.Visible = true;
                         this.textBox4.Visible = true;
                       
                    }
                    else if (Form1denglu.main.qiyongdanjia == "0")
                    {
                        this.label24.Visible = false;
                        this.textBox4.Visible = false;
                        
                    }
                    // bei1 "0" hides label26, comboBox5 and button12. The bei1cixu placements near
                    // the end still move these hidden controls.
                    if (Form1denglu.main.qiyongbei1 == "0")
                    {
                        this.label26.Visible = false;
                        this.comboBox5.Visible = false;
                        this.button12.Visible = false;
                    }


               

                    // With danjia on and bei2 off, the price field goes to the right column.
                    // label24 defaults to (319, 206), three characters move it to x 311, and four
                    // move it to x 314 in bold. textBox4 becomes 85 wide at (370, 200).
                    if (Form1denglu.main.qiyongdanjia == "1" && Form1denglu.main.qiyongbei2 == "0")
                    {
                        this.label24.Location = new Point(319, 206);
                        if (this.label24.Text.Length == 3) {
                            this.label24.Location = new Point(311, 206);
                        }
                        else if(this.label24.Text.Length == 4) {
                            this.label24.Location = new Point(314, 206);
                            this.label24.Font = new Font("宋体", 10F, FontStyle.Bold);
                        }

                        this.textBox4.Location = new Point(370, 200);
                        this.textBox4.Size = new Size(85, 29);
  
                    }
                    // When bei1 is off as well, textBox4 moves back to the left column at (81,
                    // 198). Without lingkou the bottom panels also go to y 315 and 317 with the
                    // shared colour. The guige checks that follow then choose between a wide
                    // left-column price and the right-column spot.
                    if (Form1denglu.main.qiyongdanjia == "1" && Form1denglu.main.qiyongbei2 == "0" && Form1denglu.main.qiyongbei1 == "0")
                    {
                        this.textBox4.Size = new Size(85, 29);
                        if (Form1denglu.main.qiyonglingkou == "0")
                        {
                            this.panel6.Location=new Point(11, 315);  
                            this.panel2.Location=new Point(26, 317);
                            this.panel6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(255)))), ((int)(((byte)(230)))));

                            this.panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(255)))), ((int)(((byte)(230)))));

                        }
                        this.textBox4.Location = new Point(81 , 198);
                        // With guige and lingkou both "0", textBox4 widens to 180 and label35
                        // becomes its unit at (265, 205). label24 moves to x 28, 22 or 14 on row
                        // 206 by length. Example: kgdunshoufei "kg" and zhijiedanjia "1" first set
                        // label35 to "元/kg", and the next if then overwrites it with "元".
                        if (Form1denglu.main.qiyongguige == "0" && Form1denglu.main.qiyonglingkou == "0"  )
                        {
                            if (Form1denglu.main.kgdunshoufei== "kg") {
                                this.label35.Text = "元/kg";
                            }
                            if (Form1denglu.main.zhijiedanjia == "1")
                            {
                                this.label35.Text = "元";
                            }
                            this.textBox4.Size = new Size(180, 29);
                            this.label35.Visible = true;
                            
                            this.label35.Location = new Point(265, 205);
                            this.label24.Location = new Point(28, 206);

                            if (this.label24.Text.Length == 3)
                            {
                                this.label24.Location = new Point(22, 206);
                            }
                            else if(this.label24.Text.Length == 4) {
                                this.label24.Location = new Point(14, 206);
                                this.label24.Font = new Font("宋体", 10F, FontStyle.Bold);
                            }



                        }
                        // guige "1" returns textBox4 to the right column at (371, 200), keeping
                        // the 85 width set just above.
                        if (Form1denglu.main.qiyongguige == "1")
                        {
                            this.textBox4.Location = new Point(371, 200);
                        }
                    }
                    // For danjia "1", zhijiedanjia "1" sets label35 to "元" and replaces label24's
                    // text with bangfeiname. Values "0", "2" and "3" hide label35, and any other
                    // value leaves it. label24 was positioned from its old text length; the
                    // fee/price block further down positions it again from the new text.
                    if (Form1denglu.main.qiyongdanjia == "1")
                    {
                        if (Form1denglu.main.zhijiedanjia=="1") {
                            this.label35.Text = "元";
                            this.label24.Text = Form1denglu.main.bangfeiname;
                        }
                        else if (Form1denglu.main.zhijiedanjia == "2" || Form1denglu.main.zhijiedanjia == "0" || Form1denglu.main.zhijiedanjia == "3") {
                            this.label35.Visible = false;
                        }
                         
                    }
                    // With guige also "1", the same zhijiedanjia cases are applied again with the
                    // same results.
                    if (Form1denglu.main.qiyongdanjia == "1" && Form1denglu.main.qiyongguige == "1")
                    {
                        if (Form1denglu.main.zhijiedanjia == "1")
                        {
                            this.label35.Text = "元";
                            this.label24.Text = Form1denglu.main.bangfeiname;
                        }
                        else if (Form1denglu.main.zhijiedanjia == "2" || Form1denglu.main.zhijiedanjia == "0" || Form1denglu.main.zhijiedanjia == "3")
                        {
                            this.label35.Visible = false;
                        }
                    }


                    // With bei1, bei2 and guige all "1", panel1 loads the background image, and
                    // panels 6 and 2 drop to y 356 and 358 with transparent backgrounds. Only when
                    // lingkou, fee and danjia are all "0" are the panels shown with the shared
                    // colour and the form sized 595 x 460.
                    if (Form1denglu.main.qiyongbei2 == "1" && Form1denglu.main.qiyongbei1 == "1" && Form1denglu.main.qiyongguige == "1")
                    {

                        try
                        {
                            panel1.BackgroundImage = System.Drawing.Image.FromFile(System.Windows.Forms.Application.StartupPath + Form1denglu.main.bangdanlujing);
                        }
                        catch
                        {
                        }

                        panel6.Location = new Point(11, 356);
                        this.panel2.Location = new Point(26, 358);
                        this.panel2.BackColor = System.Drawing.Color.Transparent;
                        this.panel6.BackColor = System.Drawing.Color.Transparent;
                        if (Form1denglu.main.qiyonglingkou == "0" && Form1denglu.main.kaiqishoufei == "0" && Form1denglu.main.qiyongdanjia == "0") {
                            this.panel6.Visible = true;
                            this.panel2.Visible = true;
                            this.panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(255)))), ((int)(((byte)(230)))));
                            this.panel6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(255)))), ((int)(((byte)(230)))));
                       
                            this.Size = new Size(595, 460);
                        }
                    }

                    // Each of the next three blocks fires for one exact combination of bei2, bei1,
                    // guige, lingkou, danjia and kaiqishoufei. Their conditions differ in bei1,
                    // guige or lingkou, so at most one runs. This one, with only guige on, puts
                    // panel6 at y 316 and panel2 at y 318 with the shared colour.
                    if (Form1denglu.main.qiyongbei2 == "0" && Form1denglu.main.qiyongbei1 == "0" && Form1denglu.main.qiyongguige == "1" && Form1denglu.main.qiyonglingkou == "0" && Form1denglu.main.qiyongdanjia == "0" && Form1denglu.main.kaiqishoufei=="0")
                    {

                       
                        panel6.Location = new Point(11, 316);
                        this.panel2.Location = new Point(26, 318);
                        this.panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(255)))), ((int)(((byte)(230)))));
                        this.panel6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(255)))), ((int)(((byte)(230)))));

                    }
                    // With guige and bei1 on and the rest off, panel6 is shown at 470 x 42 at y
                    // 348 and panel2 goes to y 347. panel1 itself moves to (8, 73).
                    if (Form1denglu.main.qiyongbei2 == "0" && Form1denglu.main.qiyongbei1 == "1" && Form1denglu.main.qiyongguige == "1" && Form1denglu.main.qiyonglingkou == "0" && Form1denglu.main.qiyongdanjia == "0" && Form1denglu.main.kaiqishoufei == "0")
                    {
                        this.panel6.Visible = true;
                        this.panel6.Location = new Point(11, 348);
                        this.panel6.Size = new Size(470, 42);
                        this.panel2.Location = new Point(28, 347);
                        this.panel6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(255)))), ((int)(((byte)(230)))));
                        this.panel1.Location = new Point(8, 73);

                    }

                    // With only lingkou on, panel1 gets the background image and the lingkou
                    // fields take row 206. label36 goes left at x 28, 22 or 14 by length, with
                    // textBox5 148 wide at (82, 199) and label34 at x 234. label37, label38 and
                    // label30 take the right side of the same row.
                    if (Form1denglu.main.qiyongbei2 == "0" && Form1denglu.main.qiyongbei1 == "0" && Form1denglu.main.qiyongguige == "0" && Form1denglu.main.qiyonglingkou == "1" && Form1denglu.main.qiyongdanjia == "0" && Form1denglu.main.kaiqishoufei == "0")
                    {
                        try
                        {
                            panel1.BackgroundImage = System.Drawing.Image.FromFile(System.Windows.Forms.Application.StartupPath + Form1denglu.main.bangdanlujing);
                        }
                        catch
                        {
                        }


                        this.label36.Location = new Point(28, 206);
                        if (this.label36.Text.Length == 3)
                        {
                            this.label36.Location = new Point(22, 206);
                        }
                        else if (this.label36.Text.Length == 4)
                        {
                            this.label36.Location = new Point(14, 206);
                            this.label36.Font = new Font("宋体", 10F, FontStyle.Bold);
                        }


                        this.label37.Location = new Point(319, 206);
                        if (this.label37.Text.Length == 3)
                        {
                            this.label37.Location = new Point(310, 206);
                        }
                        else if (this.label37.Text.Length == 4)
                        {
                            this.label37.Location = new Point(305, 206);
                            this.label37.Font = new Font("宋体", 10F, FontStyle.Bold);
                        }

                        this.label38.Location = new Point(373, 204);
                        this.label30.Location = new Point(440, 206);

               
                        this.textBox5.Location = new Point(82, 199);
                        this.textBox5.Size = new Size(148, 29);
                        this.label34.Location = new Point(234, 205);


                        this.panel6.Location = new Point(11, 313);
                       this.panel2.Location = new Point(26, 315);
                        this.panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(255)))), ((int)(((byte)(230)))));

                      this.panel6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(255)))), ((int)(((byte)(230)))));

                        // This test compares gongshikouzhong without trimming. On a match,
                        // comboBox1 (102 wide) goes first at (82, 199), textBox5 shrinks to 82 at
                        // (189, 198) and label34 shifts to x 279. label36 is placed again by
                        // length on y 205.
                        if (Form1denglu.main.gongshikouzhong == "相乘")
                        {
                            this.comboBox1.Location = new Point(82, 199);
                            this.comboBox1.Size = new Size(102,27);
                            this.textBox5.Location = new Point(189, 198);
                            this.textBox5.Size = new Size(82, 29);
                            this.label34.Location = new Point(279, 205);
                            this.label36.Location = new Point(28, 205);
             
                                 if (this.label36.Text.Length == 3)
                                 {
                                     this.label36.Location = new Point(20, 205);
                                 }
                                 else if (this.label36.Text.Length == 4)
                                 {
                                     this.label36.Location = new Point(14, 205);
                                     this.label36.Font = new Font("宋体", 10F, FontStyle.Bold);
                                 }
                        }
                    }
                    // With bei1 and lingkou both "0", this block needs either a fee (kaiqishoufei
                    // not "0") or a direct price (zhijiedanjia "1" with danjia "1"). It then shows
                    // panel6 at 470 x 36 at y 316 and puts panel2 at y 319.
                    if (Form1denglu.main.qiyongbei1 == "0")
                    {
                        if (Form1denglu.main.qiyonglingkou == "0")
                        {
                            if (Form1denglu.main.kaiqishoufei != "0" || (Form1denglu.main.zhijiedanjia == "1" && Form1denglu.main.qiyongdanjia=="1")) {
                            this.panel6.Size = new Size(470, 36);
                            this.panel2.Location = new Point(26, 319);
                            this.panel6.Location = new Point(11, 316);
                            this.panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(255)))), ((int)(((byte)(230)))));
                            this.panel6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(255)))), ((int)(((byte)(230)))));
                            this.panel6.Visible = true;
                            }
                        }
                    }
                    // When all six flags are "0" no field row sits above the panels, so panel6 is
                    // hidden and panel2 rises to y 276.
                    if (Form1denglu.main.qiyongbei2 == "0" && Form1denglu.main.qiyongbei1 == "0" && Form1denglu.main.qiyongguige == "0" && Form1denglu.main.qiyonglingkou == "0" && Form1denglu.main.qiyongdanjia == "0" && Form1denglu.main.kaiqishoufei == "0")
                    {

                        panel2.Location = new Point(27, 276);
                        panel6.Visible = false;
                        this.panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(255)))), ((int)(((byte)(230)))));
                    }
                    // Fee and danjia both "0" hide the fee caption label33 and box textBox9.
                    // Otherwise both are shown. When danjia is "1", zhijiedanjia then picks one of
                    // two layouts. With the fee on and danjia "0", label33 keeps the place the
                    // caption step gave it unless the yuanfa block moves it.
                    if (Form1denglu.main.kaiqishoufei == "0" && Form1denglu.main.qiyongdanjia == "0")
                    {
                        label33.Visible = false;
                        textBox9.Visible = false;
                        this.panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(255)))), ((int)(((byte)(230)))));

                    }
                    else {
                        label33.Visible = true;
                        textBox9.Visible = true;
                        if (Form1denglu.main.qiyongdanjia == "1")
                        {
                            // zhijiedanjia "0", "2" or "3" presets textBox9's text to bangfeiname
                            // and loads panel1's image. The price goes on row 206 and the fee on
                            // row 243 in the right column, the panels go to y 357 and 358, and the
                            // form becomes 590 x 455. label24 uses the 305/310/317 rule here.
                            if (Form1denglu.main.zhijiedanjia == "2" || Form1denglu.main.zhijiedanjia == "0" || Form1denglu.main.zhijiedanjia == "3") {
                                this.textBox9.Text = Form1denglu.main.bangfeiname;
                               

                                 try
                                 {
                                     panel1.BackgroundImage = System.Drawing.Image.FromFile(System.Windows.Forms.Application.StartupPath + Form1denglu.main.bangdanlujing);
                                 }
                                catch
                                 {
                                }
                                this.label33.Text = Form1denglu.main.bangfeiname;

                                if (this.label33.Text.Length == 4) {
                                    this.label33.Location = new Point(305, 243);
                                    this.label33.Font = new Font("宋体", 10F, FontStyle.Bold);
                                }
                                else if (this.label33.Text.Length == 3) {
                                    this.label33.Location = new Point(310, 243);

                                }
                                else {
                                    this.label33.Location = new Point(317, 243);
                                }

                                this.textBox9.Location = new Point(371, 237);
                                this.panel2.Location = new Point(26, 357);
                                this.panel6.Location = new Point(11, 358);

                                this.panel6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(255)))), ((int)(((byte)(230)))));

                                if (this.label24.Text.Length == 4)
                                {
                                    this.label24.Location = new Point(305, 206);
                                    this.label24.Font = new Font("宋体", 10F, FontStyle.Bold);
                                }
                                else if (this.label24.Text.Length == 3)
                                {
                                    this.label24.Location = new Point(310, 206);

                                }
                                else
                                {
                                    this.label24.Location = new Point(317, 206);

                                }




                                this.textBox4.Size = new Size(85, 29);
 
                                this.textBox4.Location = new Point(371, 200);

                                this.Size = new Size(590, 455);
                            }
                            else if (Form1denglu.main.zhijiedanjia == "1")
                            {
                                this.label33.Visible = false;
                                this.textBox9.Visible = false;

                                this.label24.Text = Form1denglu.main.bangfeiname;
                                if (this.label24.Text.Length == 4)
                                {
                                    this.label24.Location = new Point(305, 206);
                                    this.label24.Font = new Font("宋体", 10F, FontStyle.Bold);
                                }
                                else if (this.label24.Text.Length == 3)
                                {
                                    this.label24.Location = new Point(310, 206);

                                }
                                else
                                {
                                    this.label24.Location = new Point(317, 206);

                                }

                                this.textBox4.Size = new Size(85, 29);

                                this.textBox4.Location = new Point(371, 200);





                                this.label35.Visible = false;

                            }
                        }
           

                    }

                    // With bei1, danjia and fee off and guige and lingkou on, panel6 is hidden and
                    // panel2 shrinks to 281 x 36 at y 317. This overrides the visible panel6 left
                    // by the lingkou branch.
                    if (Form1denglu.main.qiyongbei1 == "0" && Form1denglu.main.qiyongdanjia=="0" && Form1denglu.main.kaiqishoufei=="0" && Form1denglu.main.qiyongguige == "1" && Form1denglu.main.qiyonglingkou == "1")
                    {
                        panel6.Visible = false;
                        this.panel2.Size = new Size(281, 36);
                        this.panel2.Location = new Point(26, 317);

                    
                    }



                    // Any qiyongyuanfa other than "0" rebuilds the lower form. The yuanfa caption
                    // and textBox6 take the right column of row 206, and the sunhao caption and
                    // textBox2 row 243. Because this block runs after the ones above, it overrides
                    // their placement of these controls, label41, textBox7 and both panels.
                    if (Form1denglu.main.qiyongyuanfa != "0")
                    {
                        this.label50.Text = Form1denglu.main.yuanfaname;
                        if (this.label50.Text.Length == 4)
                        {
                            this.label50.Location = new Point(305, 206);
                            this.label50.Font = new Font("宋体", 10F, FontStyle.Bold);
                        }
                        else if (this.label50.Text.Length == 3)
                        {
                            this.label50.Location = new Point(310, 206);

                        }
                        else
                        {
                            this.label50.Location = new Point(317, 206);

                        }
                        this.textBox6.Location = new Point(372, 200);
                        this.label51.Location = new Point(440, 207);
                        this.label53.Visible = true;
                        this.label52.Visible = true;

                        

                        this.label53.Text = Form1denglu.main.sunhaoname;
                        if (this.label53.Text.Length == 4)
                        {
                            this.label53.Location = new Point(305, 243);
                            this.label53.Font = new Font("宋体", 10F, FontStyle.Bold);
                        }
                        else if (this.label53.Text.Length == 3)
                        {
                            this.label53.Location = new Point(310, 243);

                        }
                        else
                        {
                            this.label53.Location = new Point(317, 243);

                        }
                        this.textBox2.Location = new Point(372, 237);


                        this.label52.Location = new Point(440, 244);

                        // bei2's caption moves to the left of row 283, at x 28, 23 or 15 by
                        // length, and textBox7 becomes 190 wide at (82, 273). Both panels are
                        // hidden and panel1 becomes 476 x 310 to hold the extra row.
                        this.label41.Location = new Point(28, 283);
                        if (this.label41.Text.Length == 3)
                        {
                            this.label41.Location = new Point(23, 283);
                        }
                        else if (this.label41.Text.Length == 4)
                        {
                            this.label41.Location = new Point(15, 283);
                            this.label41.Font = new Font("宋体", 10F, FontStyle.Bold);
                        }
                       this.textBox7.Location = new Point(82, 273);
                       this.textBox7.Size = new Size(190, 29);

                       this.panel6.Visible = false;
                       this.panel2.Visible = false;
                       this.panel1.Size = new Size(476, 310);
                      
                       // button14 was hidden earlier when bei2 is "0". Here it is shown next to
                       // textBox7 only when bei2 is exactly "1".
                       if (Form1denglu.main.qiyongbei2 == "1")
                       {
                           this.button14.Visible = true;
                           button14.Location = new Point(277, 273);
                       }
                       // With bei1 off, row 243 on the left is filled by the first matching group.
                       // Danjia "1" puts the price (label24, textBox4 68 wide) and fee (label33,
                       // textBox9) side by side. Otherwise a fee on puts the fee pair alone.
                       // Otherwise lingkou "1" fills the row with the yuanfa and sunhao pairs.
                       // Otherwise only the image and panel changes apply.
                       if (Form1denglu.main.qiyongbei1 == "0")
                       {
                           if (Form1denglu.main.qiyongdanjia == "1")
                           {
                               this.label24.Visible = true;
                               this.label24.Location=new Point(28,243);
                               if (this.label24.Text.Length == 3)
                               {
                                   this.label24.Location = new Point(20, 243);
                               }
                               else if (this.label24.Text.Length == 4)
                               {
                                   this.label24.Location = new Point(15, 243);
                                   this.label24.Font = new Font("宋体", 10F, FontStyle.Bold);
                               }
                              

                               this.textBox4.Location=new Point(82,237);
                               this.textBox4.Size = new Size(68, 29);

                               this.label33.Location = new Point(162, 243);
                               if (this.label33.Text.Length == 3)
                               {
                                   this.label33.Location = new Point(156, 243);
                               }
                               else if (this.label33.Text.Length == 4)
                               {
                                   this.label33.Location = new Point(153, 243);
                                   this.label33.Font = new Font("宋体", 10F, FontStyle.Bold);
                               }
                              
                               this.textBox9.Location = new Point(218, 237);
                           }
                           else if (Form1denglu.main.kaiqishoufei != "0")
                           { 
                               try
                               {
                                   panel1.BackgroundImage = System.Drawing.Image.FromFile(System.Windows.Forms.Application.StartupPath + Form1denglu.main.bangdanlujing);
                               }
                               catch
                               {
                               }

                               this.label33.Location=new Point(28,243);
                               if (this.label33.Text.Length == 3)
                               {
                                   this.label33.Location = new Point(20, 243);
                               }
                               else if (this.label33.Text.Length == 4)
                               {
                                   this.label33.Location = new Point(15, 243);
                                   this.label33.Font = new Font("宋体", 10F, FontStyle.Bold);
                               }

                               this.textBox9.Location = new Point(82, 237);
                               this.panel6.Visible = false;
                               this.panel2.Visible = false;
                               this.panel1.Size = new Size(476, 310);
                           }
                           else if (Form1denglu.main.qiyonglingkou == "1")
                           { 
                                 try
                                       {

                                           panel1.BackgroundImage = System.Drawing.Image.FromFile(System.Windows.Forms.Application.StartupPath + Form1denglu.main.bangdanlujing);
                                }
                                   catch
                                   {
                                   }


                               this.panel6.Visible = false;
                               this.panel2.Visible = false;
                               this.panel1.Size = new Size(476, 310);

                               this.label50.Location = new Point(28, 243);
                               if (this.label50.Text.Length == 3)
                               {
                                   this.label50.Location = new Point(20, 243);
                               }
                               else if (this.label50.Text.Length == 4)
                               {
                                   this.label50.Location = new Point(15, 243);
                                   this.label50.Font = new Font("宋体", 10F, FontStyle.Bold);
                               }


                               this.textBox6.Location=new Point(82,237);
                               this.textBox6.Size = new Size(68, 29);

                               this.label53.Location = new Point(162, 243);
                               if (this.label53.Text.Length == 3)
                               {
                                   this.label53.Location = new Point(156, 243);
                               }
                               else if (this.label53.Text.Length == 4)
                               {
                                   this.label53.Location = new Point(153, 243);
                                   this.label53.Font = new Font("宋体", 10F, FontStyle.Bold);
                               }

                               this.textBox2.Location=new Point(218,237);
                               this.textBox2.Size = new Size(68, 29);
                               this.label52.Location = new Point(287, 243);


                               
                           }
                           else {
                                  try
                                      {
                                          panel1.BackgroundImage = System.Drawing.Image.FromFile(System.Windows.Forms.Application.StartupPath + Form1denglu.main.bangdanlujing);
                                    }
                                    catch
                                  {
                                   }

                               this.panel6.Visible = false;
                               this.panel2.Visible = false;
                               this.panel1.Size = new Size(476, 310);
                           }

                       }
                    }
                    // comboBox1 is filled from column lingkouwu of table lingkoujiegou, trimmed,
                    // in reader order, after any items it already holds. A NULL or non-text value
                    // makes GetString throw. Rows added before the failure stay, and the empty
                    // catch lets the load go on.
                    System.Data.OleDb.OleDbConnection tempOleDbConnection2 = null;
                    tempOleDbConnection2 = new System.Data.OleDb.OleDbConnection(Form1denglu.main.SQL);
                    try
                    {
                        string tempStr2 = "select lingkouwu from lingkoujiegou";
                        System.Data.OleDb.OleDbCommand tempOleDbCommand;
                        tempOleDbCommand = new System.Data.OleDb.OleDbCommand(tempStr2, tempOleDbConnection2);
                        tempOleDbConnection2.Open();
                        System.Data.OleDb.OleDbDataReader tempOleDbDataReader;
                        tempOleDbDataReader = tempOleDbCommand.ExecuteReader();
                        while (tempOleDbDataReader.Read())
                        {
                            comboBox1.Items.Add(tempOleDbDataReader.GetString(0).Trim());
                        }
                        tempOleDbDataReader.Close();
                        tempOleDbConnection2.Close();
                    }
                    catch
                    {
                    }
                    finally
                    {
                        tempOleDbConnection2.Close();
                    }

                    // For lingkou "1" with gongshikouzhong exactly "相乘", an empty comboBox1 text
                    // defaults to its first item. If the table returned no rows, Items[0] throws
                    // and the text stays empty.
                    if (Form1denglu.main.qiyonglingkou == "1" && Form1denglu.main.gongshikouzhong == "相乘")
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

                    // The cixu settings move a field's caption, combo box and button to a row: "1"
                    // uses y 129/123, "2" uses 167/160, "3" uses 206/200 and "4" uses 243/237,
                    // with the button always at x 277. Unlike the caption step above, a length
                    // other than 3 or 4 gets x 28, or 29 on row 166. Example: pinmingcixu "3" with
                    // a four-character name puts label6 at (15, 206) in bold, comboBox2 at (82,
                    // 200) and button9 at (277, 199).
                    if (Form1denglu.main.pinmingcixu == "1")
                    {
                        if (this.label6.Text.Length == 3)
                        {
                            this.label6.Location = new Point(20, 129);
                        }
                        else if (this.label6.Text.Length == 4)
                        {
                            this.label6.Location = new Point(15, 129);
                            this.label6.Font = new Font("宋体", 10F, FontStyle.Bold);
                        }
                        else
                        {
                            this.label6.Location = new Point(28, 129);
                        }
                        this.comboBox2.Location = new Point(82, 123);
                        button9.Location = new Point(277, 122);
                    }
                    else if (Form1denglu.main.pinmingcixu == "2")
                    {
                        this.label6.Text = Form1denglu.main.pinmingname;
                        if (this.label6.Text.Length == 3)
                        {
                            this.label6.Location = new Point(20, 167);
                        }
                        else if (this.label6.Text.Length == 4)
                        {
                            this.label6.Location = new Point(15, 167);
                            this.label6.Font = new Font("宋体", 10F, FontStyle.Bold);
                        }
                        else
                        {
                            this.label6.Location = new Point(29, 166);
                        }
                        this.comboBox2.Location = new Point(82, 160);
                        button9.Location = new Point(277, 159);
                    }
                    else if (Form1denglu.main.pinmingcixu == "3")
                    {
                        this.label6.Text = Form1denglu.main.pinmingname;
                        if (this.label6.Text.Length == 3)
                        {
                            this.label6.Location = new Point(20, 206);
                        }
                        else if (this.label6.Text.Length == 4)
                        {
                            this.label6.Location = new Point(15, 206);
                            this.label6.Font = new Font("宋体", 10F, FontStyle.Bold);
                        }
                        else
                        {
                            this.label6.Location = new Point(28, 206);
                        }
                        this.comboBox2.Location = new Point(82, 200);
                        button9.Location = new Point(277, 199);
                    }
                    else if (Form1denglu.main.pinmingcixu == "4")
                    {
                        this.label6.Text = Form1denglu.main.pinmingname;
                        if (this.label6.Text.Length == 4)
                        {
                            this.label6.Location = new Point(15, 243);
                            this.label6.Font = new Font("宋体", 10F, FontStyle.Bold);
                        }
                        else if (this.label6.Text.Length == 3)
                        {
                            this.label6.Location = new Point(20, 243);
                        }
                        else
                        {
                            this.label6.Location = new Point(28, 243);
                        }
                        this.comboBox2.Location = new Point(82, 237);
                        button9.Location = new Point(277, 236);
                    }
                    // danweicixu has cases only for "1", "3" and "4". Any other value, "2"
                    // included, leaves label8 at the earlier caption-step position and comboBox3
                    // and button10 where they were.
                    if (Form1denglu.main.danweicixu == "1")
                    {
                        this.label8.Text = Form1denglu.main.danweiname;
                        if (this.label8.Text.Length == 3)
                        {
                            this.label8.Location = new Point(20, 129);
                        }
                        else if (this.label8.Text.Length == 4)
                        {
                            this.label8.Location = new Point(15, 129);
                            this.label8.Font = new Font("宋体", 10F, FontStyle.Bold);
                        }
                        else
                        {
                            this.label8.Location = new Point(28, 129);
                        }
                        this.comboBox3.Location = new Point(82, 123);
                        button10.Location = new Point(277, 122);
                    }
                    else if (Form1denglu.main.danweicixu == "3")
                    {
                        this.label8.Text = Form1denglu.main.danweiname;
                        if (this.label8.Text.Length == 3)
                        {
                            this.label8.Location = new Point(20, 206);
                        }
                        else if (this.label8.Text.Length == 4)
                        {
                            this.label8.Location = new Point(15, 206);
                            this.label8.Font = new Font("宋体", 10F, FontStyle.Bold);
                        }
                        else
                        {
                            this.label8.Location = new Point(28, 206);
                        }
                        this.comboBox3.Location = new Point(82, 200);
                        button10.Location = new Point(277, 199);
                    }
                    else if (Form1denglu.main.danweicixu == "4")
                    {
                        this.label8.Text = Form1denglu.main.danweiname;
                        if (this.label8.Text.Length == 4)
                        {
                            this.label8.Location = new Point(15, 243);
                            this.label8.Font = new Font("宋体", 10F, FontStyle.Bold);
                        }
                        else if (this.label8.Text.Length == 3)
                        {
                            this.label8.Location = new Point(20, 243);
                        }
                        else
                        {
                            this.label8.Location = new Point(28, 243);
                        }
                        this.comboBox3.Location = new Point(82, 237);
                        button10.Location = new Point(277, 236);
                    }

                    // guigecixu has cases only for "1", "2" and "4". A "3" keeps label42,
                    // comboBox4 and button11 at their earlier positions.
                    if (Form1denglu.main.guigecixu == "1")
                    {
                        this.label42.Text = Form1denglu.main.guigename;
                        if (this.label42.Text.Length == 3)
                        {
                            this.label42.Location = new Point(20, 129);
                        }
                        else if (this.label42.Text.Length == 4)
                        {
                            this.label42.Location = new Point(15, 129);
                            this.label42.Font = new Font("宋体", 10F, FontStyle.Bold);
                        }
                        else
                        {
                            this.label42.Location = new Point(28, 129);
                        }
                        this.comboBox4.Location = new Point(82, 123);
                        button11.Location = new Point(277, 122);
                    }
                    else if (Form1denglu.main.guigecixu == "2")
                    {
                        this.label42.Text = Form1denglu.main.guigename;
                        if (this.label42.Text.Length == 3)
                        {
                            this.label42.Location = new Point(20, 167);
                        }
                        else if (this.label42.Text.Length == 4)
                        {
                            this.label42.Location = new Point(15, 167);
                            this.label42.Font = new Font("宋体", 10F, FontStyle.Bold);
                        }
                        else
                        {
                            this.label42.Location = new Point(29, 166);
                        }
                        this.comboBox4.Location = new Point(82, 160);
                        button11.Location = new Point(277, 159);
                    }
                    else if (Form1denglu.main.guigecixu == "4")
                    {
                        this.label42.Text = Form1denglu.main.guigename;
                        if (this.label42.Text.Length == 4)
                        {
                            this.label42.Location = new Point(15, 243);
                            this.label42.Font = new Font("宋体", 10F, FontStyle.Bold);
                        }
                        else if (this.label42.Text.Length == 3)
                        {
                            this.label42.Location = new Point(20, 243);
                        }
                        else
                        {
                            this.label42.Location = new Point(28, 243);
                        }
                        this.comboBox4.Location = new Point(82, 237);
                        button11.Location = new Point(277, 236);
                    }
                    // bei1cixu has cases only for "1" to "3". Any other value, "4" included,
                    // leaves label26, comboBox5 and button12 where earlier steps placed them.
                    if (Form1denglu.main.bei1cixu == "1")
                    {
                        this.label26.Text = Form1denglu.main.bei1name;
                        if (this.label26.Text.Length == 3)
                        {
                            this.label26.Location = new Point(20, 129);
                        }
                        else if (this.label26.Text.Length == 4)
                        {
                            this.label26.Location = new Point(15, 129);
                            this.label26.Font = new Font("宋体", 10F, FontStyle.Bold);
                        }
                        else
                        {
                            this.label26.Location = new Point(28, 129);
                        }
                        this.comboBox5.Location = new Point(82, 123);
                        button12.Location = new Point(277, 122);
                    }
                    else if (Form1denglu.main.bei1cixu == "2")
                    {
                        this.label26.Text = Form1denglu.main.bei1name;
                        if (this.label26.Text.Length == 3)
                        {
                            this.label26.Location = new Point(20, 167);
                        }
                        else if (this.label26.Text.Length == 4)
                        {
                            this.label26.Location = new Point(15, 167);
                            this.label26.Font = new Font("宋体", 10F, FontStyle.Bold);
                        }
                        else
                        {
                            this.label26.Location = new Point(29, 166);
                        }
                        this.comboBox5.Location = new Point(82, 160);
                        button12.Location = new Point(277, 159);
                    }
                    else if (Form1denglu.main.bei1cixu == "3")
                    {
                        this.label26.Text = Form1denglu.main.bei1name;
                        if (this.label26.Text.Length == 3)
                        {
                            this.label26.Location = new Point(20, 206);
                        }
                        else if (this.label26.Text.Length == 4)
                        {
                            this.label26.Location = new Point(15, 206);
                            this.label26.Font = new Font("宋体", 10F, FontStyle.Bold);
                        }
                        else
                        {
                            this.label26.Location = new Point(28, 206);
                        }
                        this.comboBox5.Location = new Point(82, 200);
                        button12.Location = new Point(277, 199);
                    }


                    // maopi chooses a mode. "pz" puts button2 first at (7, 10) in PaleGreen,
                    // relabels button1 "待磅车辆", and captions checkBox2 with maozhongname. "mz" is
                    // the mirror image. A null maopi throws on Equals and skips this whole try,
                    // including the textBox3 prefill below. Any other non-null value skips both
                    // modes but still runs the prefill.
                    try
                    {
                        if (maopi.Equals("pz"))
                        {
                            button2.Location = new Point(7, 10);
                            button1.Location = new Point(119, 10);
                            this.button1.BackColor = Color.Transparent;
                            this.button2.BackColor = Color.PaleGreen;
                            button1.Text = "待磅车辆";
                            button2.Text = Form1denglu.main.pizhongname + "记录";
                            checkBox2.Text = "作为下次" + Form1denglu.main.maozhongname;
                            // Only pz mode can show checkBox1, and only when yunxuyucun is "1". It
                            // takes (351, 33) when duoci is "0", the opposite of the case that
                            // moved checkBox2 there.
                            if (Form1denglu.main.yunxuyucun == "1")
                            {
                                this.checkBox1.Visible = true;
                                if (Form1denglu.main.duoci == "0")
                                {
                                    this.checkBox1.Location = new System.Drawing.Point(351, 33);
                                }
                            }
                            // In pz mode, textBox3 suggests from maozhs; in mz mode it suggests
                            // from pizhs. Both need zidongyunxing other than "0", matching the
                            // test used for the other autocomplete sources.
                            if (Form1denglu.main.zidongyunxing != "0")
                            {
                                try
                                {
                                    this.textBox3.AutoCompleteCustomSource = Form1denglu.main.maozhs;
                                    this.textBox3.AutoCompleteSource = AutoCompleteSource.CustomSource;
                                    this.textBox3.AutoCompleteMode = AutoCompleteMode.Suggest;
                                }
                                catch
                                {
                                }
                            }
                        }
                        else if (maopi.Equals("mz"))
                        {

                            button1.Location = new Point(7, 10);
                            button2.Location = new Point(119, 10);
                            this.button1.BackColor = Color.PaleGreen;
                            this.button2.BackColor = Color.Transparent;

                            button1.Text = Form1denglu.main.maozhongname + "记录";
                            button2.Text = "待磅车辆";
                            checkBox2.Text = "作为下次" + Form1denglu.main.pizhongname;

                            // label27 becomes "上次" plus maozhongname plus a colon. If zidongjiyi
                            // "0" hid it earlier, it stays hidden.
                            label27.Text = "上次" + Form1denglu.main.maozhongname + ":";

                            if (Form1denglu.main.zidongyunxing != "0")
                            {
                                try
                                {
                                    this.textBox3.AutoCompleteCustomSource = Form1denglu.main.pizhs;
                                    this.textBox3.AutoCompleteSource = AutoCompleteSource.CustomSource;
                                    this.textBox3.AutoCompleteMode = AutoCompleteMode.Suggest;
                             
                                }
                                catch
                                {
                                }
                            }
                        }

                        // chehaoshengfen is appended to chehaoBox's items on every load and then
                        // selected. textBox3 is preset to the trimmed zimu, and SelectionStart at
                        // its length puts the caret after the prefix so typing continues at the
                        // end.
                        this.chehaoBox.Items.Add(chehaoshengfen);
                        this.chehaoBox.SelectedItem =chehaoshengfen;  
                        this.textBox3.Text = Form1denglu.main.zimu.Trim();

                            this.textBox3.SelectionStart = this.textBox3.Text.Trim().Length; 
                    }
                    catch
                    {
                    }

                    // A non-empty cheche replaces the prefix just set. With qiyongshengfenzimu
                    // "1", its first character goes to chehaoBox and the rest to textBox3.
                    // Otherwise the whole string goes to textBox3. shuruchehao runs in both cases.
                    // Example: a five-character cheche under "1" sends one character to chehaoBox
                    // and four to textBox3. A null cheche throws on Length and the catch skips
                    // this step.
                    try
                    {
                        if (cheche.Length > 0)
                        {
                            if (Form1denglu.main.qiyongshengfenzimu=="1")
                            {
                                this.chehaoBox.Text = cheche.Substring(0, 1);
                                this.textBox3.Text = cheche.Substring(1);
                                shuruchehao();
                            }
                            else {
                                this.textBox3.Text = cheche;
                                shuruchehao();
                            }
                      
                        }
                    }
                    catch
                    {
                    }
               
		}
       
}
}
