/*
 * Sets up a data-entry form when it loads, using only settings held on Form1denglu.main and rows
 * read through OleDb. The handler first shows or hides optional fields and their captions, then
 * fills the drop-down lists from arrays on Form1denglu.main and from three database queries. After
 * that it makes several layout passes that move controls, resize panels and resize the form to
 * suit the set of enabled features. Later passes overwrite positions written by earlier ones, so a
 * control's final place comes from the last block whose condition matches. Database and list
 * failures are caught silently, so the form still opens with whatever did load.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data.OleDb;

namespace JALBELIO
{
	public partial class Shougongludan : ImeForm
	{
		//载入事件
		private void Shougongludan_Load(object sender, System.EventArgs e)
		{
			// The setting is compared with the exact string "ziding". Any other value, including
			// null, takes the else branch. Exactly one of liushuihaol and zidingliushui is visible
			// after this step.
			if(Form1denglu.main.liushuiguize=="ziding")
			{
				liushuihaol.Visible=false;
				zidingliushui.Visible=true;
			}
			else
			{
				liushuihaol.Visible=true;
				zidingliushui.Visible=false;
			}

			// The three extra captions are copied whether or not their fields are enabled. The
			// blocks below only ever turn these controls on when the matching qiyongbei flag is
			// exactly "1". A flag of "0" does not hide them here; they keep their designer
			// visibility.
			textBox36.Text = Form1denglu.main.bei3name;
			textBox37.Text = Form1denglu.main.bei4name;
			textBox38.Text = Form1denglu.main.bei5name;
			if(Form1denglu.main.qiyongbei3 == "1")
			{
				textBox36.Visible = true;
				comboBox9.Visible=true;
				button9.Visible=true;
			}
			if(Form1denglu.main.qiyongbei4 == "1")
			{
				textBox37.Visible = true;
				comboBox10.Visible=true;
				button15.Visible=true;
			}
			if(Form1denglu.main.qiyongbei5 == "1")
			{
				textBox38.Visible = true;
				comboBox11.Visible=true;
				button16.Visible=true;
			}

			// Every statement in this block shares one empty catch, so the first failure skips
			// everything after it. For example, a null maozhongname makes Trim throw at once. Then
			// none of the bold fonts, list entries, locale formats, time pickers or icon below are
			// set.
			try
			{

				// A caption longer than three characters after trimming switches its button to
				// 10-point bold. Shorter captions keep the designer font. So a four-character
				// caption is bolded and a three-character one is not.
				if (Form1denglu.main.maozhongname.Trim().Length > 3) 
				{
					button8.Font = new Font("宋体", 10, FontStyle.Bold);
				}
				if (Form1denglu.main.pizhongname.Trim().Length > 3)
				{
					button7.Font = new Font("宋体", 10, FontStyle.Bold);
				}
				if (Form1denglu.main.jingzhongname.Trim().Length > 3)
				{
					button3.Font = new Font("宋体", 10, FontStyle.Bold);
				}

				// bei33 is turned into text before the comparison, so any value whose string form
				// is "1" adds the extra entry. It goes in before the blank-placeholder handling
				// further down, so in a pick-only list the blank entry ends up after it.
				if (Form1denglu.main.bei33.ToString() == "1") 
				{
					comboBox6.Items.Add("代*磅*收*费");
				}
				// At this point comboBox4 still has its designer style. The pinmingxiala block
				// later removes the blank entry and adds it back, so this early add never leaves
				// two blank entries.
				if (comboBox4.DropDownStyle == ComboBoxStyle.DropDownList)
				{
					comboBox4.Items.Add("        ");
					comboBox4.SelectedText = "        ";
				}				
				// Writes the short-date, long-date and time patterns into the system default
				// locale through the Win32 locale functions. The change lands in the locale
				// settings themselves, not in this form. Any later formatting that reads those
				// settings therefore sees yy-MM-dd, yyyy-MM-dd and HH:mm:ss.
				int locale_id = GetSystemDefaultLCID();
				SetLocaleInfo( locale_id , LOCALE_SSHORTDATE, "yy-MM-dd");
				SetLocaleInfo( locale_id , LOCALE_SLONGDATE, "yyyy-MM-dd");
				SetLocaleInfo(locale_id , LOCALE_STIME, "HH:mm:ss");

				// Both pickers show only the time of day. CustomFormat is used only while Format
				// is Custom, so both properties are needed.
				dateTimePicker5.CustomFormat = "HH:mm:ss";
				dateTimePicker5.Format = DateTimePickerFormat.Custom;

				dateTimePicker3.CustomFormat = "HH:mm:ss";
				dateTimePicker3.Format = DateTimePickerFormat.Custom;
				// The text is written in the same HH:mm:ss pattern the pickers now use, so each
				// picker parses it back as the current time.
				dateTimePicker5.Text = System.DateTime.Now.ToString ( "HH:mm:ss" );
				dateTimePicker3.Text = System.DateTime.Now.ToString ( "HH:mm:ss" );
				// The icon file is read from an ico folder beside the executable. A missing or
				// unreadable file throws into the empty catch and the form keeps its existing
				// icon.
				this.Icon=new System.Drawing.Icon(System.Windows.Forms.Application.StartupPath + "\\ico\\apple.ico");
			}
			catch
			{}
			
			
			// This connection is opened inside the try and closed again in the finally block, so
			// it is released whether or not the query fails.
			OleDbConnection conn3 = new OleDbConnection(Form1denglu.main.SQL);
			try
			{
				string sql3;
				// Only the first column of each row in qita is read, and it must be a non-null
				// string for GetString to succeed.
				sql3="select zhijiejingzhong from qita ";
				OleDbCommand mycmd3 = new OleDbCommand(sql3,conn3);
				conn3.Open();
				OleDbDataReader reader3 = mycmd3.ExecuteReader();
				// Each row overwrites the stored value, so with several rows the last row read
				// wins. With no rows, Form1denglu.main.zhijiejingzhong keeps whatever it held
				// before.
				while(reader3.Read())
				{
					// GetString throws on a NULL or non-string column. The catch then leaves the
					// shared value as it was after the last row that read cleanly.
					Form1denglu.main.zhijiejingzhong=reader3.GetString(0);
				}
				reader3.Close();
				conn3.Close();
			}
			catch
			{}
			finally
			{
				// Closing again in finally covers the failure path. Closing an OleDbConnection
				// that is already closed has no effect, so the normal path ends the same way.
				conn3.Close();
			}
			// The form is placed only when Form2main records a 1440 x 900 screen; any other size
			// keeps its default placement. At that size the x position is always 420. y is 280
			// when shipin is "1" and lushu is "4", and 130 otherwise.
			if (Form2main.kuan == 1440 && Form2main.gao == 900)
			{
				if (Form1denglu.main.shipin == "1" && Form1denglu.main.lushu == "4")
				{

					this.Location = new Point(420, 280);
				}
				else
				{
					this.Location = new Point(420, 130);
				}
			}

			
			// With the flag at "1" the box becomes pick-only. The blank entry is removed and then
			// added once, so exactly one exists even if the earlier step already added it.
			// Selecting it makes the box start empty. Because the list arrays are appended later,
			// the blank sits after any designer items but before the loaded names. With any other
			// flag value the box accepts free text, the blank entry is dropped and the text is
			// cleared.
			if(Form1denglu.main.pinmingxiala=="1")
			{
				comboBox4.DropDownStyle = ComboBoxStyle.DropDownList;
				comboBox4.Items.Remove("        ");
				comboBox4.Items.Add("        ");
				comboBox4.SelectedIndex =comboBox4.Items.IndexOf("        ");
			}
			else
			{
				comboBox4.DropDownStyle = ComboBoxStyle.DropDown;
				comboBox4.Items.Remove("        ");				
				comboBox4.Text="";
			}

			// Same pick-only or free-text choice for comboBox5, keyed on danweixiala.
			if(Form1denglu.main.danweixiala=="1")
			{
				comboBox5.DropDownStyle = ComboBoxStyle.DropDownList;
				comboBox5.Items.Remove("        ");
				comboBox5.Items.Add("        ");
				comboBox5.SelectedIndex =comboBox5.Items.IndexOf("        ");
			}
			else
			{
				comboBox5.DropDownStyle = ComboBoxStyle.DropDown;
				comboBox5.Items.Remove("        ");	
				comboBox5.Text="";
			}
			if(Form1denglu.main.guigexiala=="1")
			{
				// For comboBox6 the special entry from bei33 may already be in the list. When the
				// flag is "1" the items become that entry followed by the blank, and SelectedIndex
				// resolves to 1.
				comboBox6.DropDownStyle = ComboBoxStyle.DropDownList;
				comboBox6.Items.Remove("        ");
				comboBox6.Items.Add("        ");
				comboBox6.SelectedIndex =comboBox6.Items.IndexOf("        ");
			}
			else
			{
				comboBox6.DropDownStyle = ComboBoxStyle.DropDown;
				comboBox6.Items.Remove("        ");	
				comboBox6.Text="";
			}
			// The remaining five boxes, comboBox7 to comboBox11, follow the same pattern, each
			// keyed on its own bei1xiala to bei5xiala flag.
			if(Form1denglu.main.bei1xiala=="1")
			{
				comboBox7.DropDownStyle = ComboBoxStyle.DropDownList;
				comboBox7.Items.Remove("        ");
				comboBox7.Items.Add("        ");
				comboBox7.SelectedIndex =comboBox7.Items.IndexOf("        ");
			}
			else
			{
				comboBox7.DropDownStyle = ComboBoxStyle.DropDown;
				comboBox7.Items.Remove("        ");	
				comboBox7.Text="";
			}
			if(Form1denglu.main.bei2xiala=="1")
			{
				comboBox8.DropDownStyle = ComboBoxStyle.DropDownList;
				comboBox8.Items.Remove("        ");
				comboBox8.Items.Add("        ");
				comboBox8.SelectedIndex =comboBox8.Items.IndexOf("        ");
			}
			else
			{
				comboBox8.DropDownStyle = ComboBoxStyle.DropDown;
				comboBox8.Items.Remove("        ");	
				comboBox8.Text="";
			}
			if(Form1denglu.main.bei3xiala=="1")
			{
				comboBox9.DropDownStyle = ComboBoxStyle.DropDownList;
				comboBox9.Items.Remove("        ");
				comboBox9.Items.Add("        ");
				comboBox9.SelectedIndex =comboBox9.Items.IndexOf("        ");
			}
			else
			{
				comboBox9.DropDownStyle = ComboBoxStyle.DropDown;
				comboBox9.Items.Remove("        ");	
				comboBox9.Text="";
			}
			if(Form1denglu.main.bei4xiala=="1")
			{
				comboBox10.DropDownStyle = ComboBoxStyle.DropDownList;
				comboBox10.Items.Remove("        ");
				comboBox10.Items.Add("        ");
				comboBox10.SelectedIndex =comboBox10.Items.IndexOf("        ");
			}
			else
			{
				comboBox10.DropDownStyle = ComboBoxStyle.DropDown;
				comboBox10.Items.Remove("        ");	
				comboBox10.Text="";
			}
			if(Form1denglu.main.bei5xiala=="1")
			{
				comboBox11.DropDownStyle = ComboBoxStyle.DropDownList;
				comboBox11.Items.Remove("        ");
				comboBox11.Items.Add("        ");
				comboBox11.SelectedIndex =comboBox11.Items.IndexOf("        ");
			}
			else
			{
				comboBox11.DropDownStyle = ComboBoxStyle.DropDown;
				comboBox11.Items.Remove("        ");	
				comboBox11.Text="";
			}

			// When qiyongshengfenzimu is exactly "0", chehaoBox is hidden. textBox3 is moved to x
			// 86 and widened to 192 px to take up the row on its own.
			if(Form1denglu.main.qiyongshengfenzimu=="0")
			{
				chehaoBox.Visible=false;
				textBox3.Size=new System.Drawing.Size(192,28);
				textBox3.Location=new System.Drawing.Point(86,70);
			}
			//自动运行时调动列表
			if (Form1denglu.main.zidongyunxing != "0")
			{
				// Suggestions are wired only when zidongyunxing is not "0"; null also counts as
				// not "0". Each box gets its own collection from Form1denglu.main and Suggest
				// mode, which lists matches under the box without filling the text in. An
				// exception on one box skips all the boxes after it.
				try 
				{

					comboBox4.AutoCompleteCustomSource = Form1denglu.main.pinmings;
					comboBox4.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
					comboBox4.AutoCompleteMode = AutoCompleteMode.Suggest;

					comboBox5.AutoCompleteCustomSource = Form1denglu.main.danweis;
					comboBox5.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
					comboBox5.AutoCompleteMode = AutoCompleteMode.Suggest;

					comboBox6.AutoCompleteCustomSource = Form1denglu.main.guiges;
					comboBox6.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
					comboBox6.AutoCompleteMode = AutoCompleteMode.Suggest;

					comboBox7.AutoCompleteCustomSource = Form1denglu.main.bei1s;
					comboBox7.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
					comboBox7.AutoCompleteMode = AutoCompleteMode.Suggest;

					comboBox8.AutoCompleteCustomSource = Form1denglu.main.bei2s;
					comboBox8.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
					comboBox8.AutoCompleteMode = AutoCompleteMode.Suggest;

					comboBox9.AutoCompleteCustomSource = Form1denglu.main.bei3s;
					comboBox9.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
					comboBox9.AutoCompleteMode = AutoCompleteMode.Suggest;

					comboBox10.AutoCompleteCustomSource = Form1denglu.main.bei4s;
					comboBox10.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
					comboBox10.AutoCompleteMode = AutoCompleteMode.Suggest;

					comboBox11.AutoCompleteCustomSource = Form1denglu.main.bei5s;
					comboBox11.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
					comboBox11.AutoCompleteMode = AutoCompleteMode.Suggest;

				}
				catch 
				{}
			}
			
			//列表添加
			try 
			{

				// Each loop stops at Length-1, so the last element of every array is never added.
				// An array of 4 names adds indexes 0 to 2, and a one-element array adds nothing.
				// Names are trimmed before being added. All eight loops share one catch, so a null
				// array stops this list and every list after it from filling.
				for(int i=0;i<Form1denglu.main.pinmingzu.Length-1;i++)
				{
					comboBox4.Items.Add(Form1denglu.main.pinmingzu[i].Trim());
				}
				

				for(int i=0;i<Form1denglu.main.danweizu.Length-1;i++)
				{
					comboBox5.Items.Add(Form1denglu.main.danweizu[i].Trim());
				}

				for(int i=0;i<Form1denglu.main.guigezu.Length-1;i++)
				{
					comboBox6.Items.Add(Form1denglu.main.guigezu[i].Trim());
				}

				for(int i=0;i<Form1denglu.main.bei1zu.Length-1;i++)
				{
					comboBox7.Items.Add(Form1denglu.main.bei1zu[i].Trim());
				}

				for(int i=0;i<Form1denglu.main.bei2zu.Length-1;i++)
				{
					comboBox8.Items.Add(Form1denglu.main.bei2zu[i].Trim());
				}
				// The entry "已结算" loaded from bei2zu is kept only when the signed-in name equals
				// "[财务]" exactly. Items.Remove does nothing if the entry is not in the list.
				if (Form1denglu.main.name != "[财务]")
				{
					comboBox8.Items.Remove("已结算");
				}
				for(int i=0;i<Form1denglu.main.bei3zu.Length-1;i++)
				{
					comboBox9.Items.Add(Form1denglu.main.bei3zu[i].Trim());
				}

				for(int i=0;i<Form1denglu.main.bei4zu.Length-1;i++)
				{
					comboBox10.Items.Add(Form1denglu.main.bei4zu[i].Trim());
				}

				for(int i=0;i<Form1denglu.main.bei5zu.Length-1;i++)
				{
					comboBox11.Items.Add(Form1denglu.main.bei5zu[i].Trim());
				}
			}
			catch
			{
				
			}

			// The order value picks the row for the field's caption box, list and button. "1" puts
			// the list at y 102, "2" at 135, "3" at 169 and "4" at 202. The caption sits 5 px
			// lower and the button lines up with the list. Any other value keeps the designer
			// position. Equal order values on two fields place both groups on the same row.
			if(Form1denglu.main.pinmingcixu=="1")
			{
				textBox15.Location = new System.Drawing.Point(13,107);
				comboBox4.Location = new System.Drawing.Point(86,102);
				button10.Location = new System.Drawing.Point(283,102);
			}
			else if(Form1denglu.main.pinmingcixu=="2")
			{
				textBox15.Location = new System.Drawing.Point(13,140);
				comboBox4.Location = new System.Drawing.Point(86,135);
				button10.Location = new System.Drawing.Point(283,135);
			}
			else if(Form1denglu.main.pinmingcixu=="3")
			{
				textBox15.Location = new System.Drawing.Point(13,174);
				comboBox4.Location = new System.Drawing.Point(86,169);
				button10.Location = new System.Drawing.Point(283,169);
			}
			else if(Form1denglu.main.pinmingcixu=="4")
			{
				textBox15.Location = new System.Drawing.Point(13,207);
				comboBox4.Location = new System.Drawing.Point(86,202);
				button10.Location = new System.Drawing.Point(283,202);
			}

			// Same row choice for textBox16, comboBox5 and button11, keyed on danweicixu.
			if(Form1denglu.main.danweicixu=="1")
			{
				textBox16.Location = new System.Drawing.Point(13,107);
				comboBox5.Location = new System.Drawing.Point(86,102);
				button11.Location = new System.Drawing.Point(283,102);
			}
			else if(Form1denglu.main.danweicixu=="2")
			{
				textBox16.Location = new System.Drawing.Point(13,140);
				comboBox5.Location = new System.Drawing.Point(86,135);
				button11.Location = new System.Drawing.Point(283,135);
			}
			else if(Form1denglu.main.danweicixu=="3")
			{
				textBox16.Location = new System.Drawing.Point(13,174);
				comboBox5.Location = new System.Drawing.Point(86,169);
				button11.Location = new System.Drawing.Point(283,169);
			}
			else if(Form1denglu.main.danweicixu=="4")
			{
				textBox16.Location = new System.Drawing.Point(13,207);
				comboBox5.Location = new System.Drawing.Point(86,202);
				button11.Location = new System.Drawing.Point(283,202);
			}

			// Same row choice for textBox17, comboBox6 and button12, keyed on guigecixu.
			if(Form1denglu.main.guigecixu=="1")
			{
				textBox17.Location = new System.Drawing.Point(13,107);
				comboBox6.Location = new System.Drawing.Point(86,102);
				button12.Location = new System.Drawing.Point(283,102);
			}
			else if(Form1denglu.main.guigecixu=="2")
			{
				textBox17.Location = new System.Drawing.Point(13,140);
				comboBox6.Location = new System.Drawing.Point(86,135);
				button12.Location = new System.Drawing.Point(283,135);
			}
			else if(Form1denglu.main.guigecixu=="3")
			{
				textBox17.Location = new System.Drawing.Point(13,174);
				comboBox6.Location = new System.Drawing.Point(86,169);
				button12.Location = new System.Drawing.Point(283,169);
			}
			else if(Form1denglu.main.guigecixu=="4")
			{
				textBox17.Location = new System.Drawing.Point(13,207);
				comboBox6.Location = new System.Drawing.Point(86,202);
				button12.Location = new System.Drawing.Point(283,202);
			}

			// Same row choice for textBox23, comboBox7 and button13, keyed on bei1cixu.
			if(Form1denglu.main.bei1cixu=="1")
			{
				textBox23.Location = new System.Drawing.Point(13,107);
				comboBox7.Location = new System.Drawing.Point(86,102);
				button13.Location = new System.Drawing.Point(283,102);
			}
			else if(Form1denglu.main.bei1cixu=="2")
			{
				textBox23.Location = new System.Drawing.Point(13,140);
				comboBox7.Location = new System.Drawing.Point(86,135);
				button13.Location = new System.Drawing.Point(283,135);
			}
			else if(Form1denglu.main.bei1cixu=="3")
			{
				textBox23.Location = new System.Drawing.Point(13,174);
				comboBox7.Location = new System.Drawing.Point(86,169);
				button13.Location = new System.Drawing.Point(283,169);
			}
			else if(Form1denglu.main.bei1cixu=="4")
			{
				textBox23.Location = new System.Drawing.Point(13,207);
				comboBox7.Location = new System.Drawing.Point(86,202);
				button13.Location = new System.Drawing.Point(283,202);
			}

			// textBox1 acts as a caption for the second group. Its text is set even when the group
			// stays hidden, so turning visibility on later needs no other change.
			textBox1.Text =Form1denglu.main.lingkou2name;

			// The second group is shown only for exactly "1". Every other value hides all three
			// controls.
			if(Form1denglu.main.qiyongkou2 == "1")
			{
				textBox1.Visible = true;
				textBox2.Visible = true;
				label3.Visible=true;
			}
			else 
			{
				textBox1.Visible = false;
				textBox2.Visible = false;
				label3.Visible=false;
			}
			// Uses != "0", so any other value turns the group on, including null or an unexpected
			// string. That differs from the exact "1" checks used for most other flags.
			if(Form1denglu.main.qiyongyuanfa != "0")
			{
				textBox4.Visible=true;
				textBox11.Visible=true;
				label5.Visible=true;
				textBox12.Visible=true;
				textBox35.Visible=true;
				label6.Visible=true;
			}
			else 
			{
				textBox4.Visible=false;
				textBox11.Visible=false;
				label5.Visible=false;
				textBox12.Visible=false;
				textBox35.Visible=false;
				label6.Visible=false;
			}

			// These captions are read again by nothing in this handler. Layout passes below move
			// the boxes but never rewrite their text.
			textBox4.Text=Form1denglu.main.yuanfaname;
			textBox12.Text=Form1denglu.main.sunhaoname;
			// Button captions are built from the configured names. button3's text is replaced
			// again just below when qiyongpaiche is "1", so that check must stay after this line.
			button8.Text =Form1denglu.main.maozhongname+"记录";
			button7.Text =Form1denglu.main.pizhongname+"记录";
			button3.Text ="当日"+Form1denglu.main.jingzhongname;

			// Overrides the caption set just above and adds a tooltip. The tooltip is set only on
			// this path, so with qiyongpaiche other than "1" button3 keeps no tooltip from this
			// handler.
			if(Form1denglu.main.qiyongpaiche == "1")
			{
				toolTip4.SetToolTip(this.button3,"点击可打印：第二种磅单");
				button3.Text = "打印:二";
			}


			// Unit labels follow kgdun. Only "kg" and "吨" change them; any other value leaves the
			// designer text on all six labels.
			if(Form1denglu.main.kgdun == "kg")
			{
				label12.Text = "kg";
				label13.Text = "kg";
				label14.Text = "kg";
				label39.Text = "kg";
				label6.Text = "kg";
				label5.Text = "kg";
			}
			else if(Form1denglu.main.kgdun == "吨")
			{
				label12.Text = "吨";
				label13.Text = "吨";
				label14.Text = "吨";
				label39.Text = "吨";
				label6.Text = "吨";
				label5.Text = "吨";
			}

			// Month and day come from integer ToString, so they have no leading zeros. On the
			// fifth of March yuel shows "3" and ril shows "5".
			textBox41.Text=Form1denglu.main.gongsiname;
			this.chehaoBox.Text=Form1denglu.main.chehaoshengfen;
			this.textBox3.Text=Form1denglu.main.zimu;
			this.nianl.Text =System.DateTime.Now.Year.ToString();
			this.yuel.Text =System.DateTime.Now.Month.ToString();
			this.ril.Text = System.DateTime.Now.Day.ToString();
			this.textBox14.Text =Form1denglu.main.chehaoname;//车号
			this.textBox15.Text = Form1denglu.main.pinmingname;
			this.textBox16.Text = Form1denglu.main.danweiname;
			this.textBox17.Text =  Form1denglu.main.guigename;
			this.textBox23.Text = Form1denglu.main.bei1name;
			this.textBox21.Text = Form1denglu.main.bei2name;

			this.textBox22.Text = Form1denglu.main.danjianame;
			this.textBox26.Text = Form1denglu.main.bangfeiname;
			
			//磅单的内容
			this.textBox18.Text = Form1denglu.main.maozhongname;
			this.textBox19.Text = Form1denglu.main.pizhongname;
			this.textBox20.Text = Form1denglu.main.jingzhongname;
			this.textBox25.Text = Form1denglu.main.kouliangname;
			this.textBox24.Text = Form1denglu.main.shizhongname;
			this.textBox28.Text =Form1denglu.main.maozhongsibangname ;
			this.textBox27.Text = Form1denglu.main.pizhongsibangname;
			this.textBox29.Text = Form1denglu.main.maoshijianname;
			this.textBox30.Text = Form1denglu.main.pishijianname;
			this.textBox31.Text = Form1denglu.main.fangliangxishuname ;
			this.textBox33.Text = Form1denglu.main.fangliangname;
			// These fields hide only on exactly "0". Any other value leaves the designer
			// visibility, because this handler never sets them visible.
			if(Form1denglu.main.qiyongguige == "0")
			{
				textBox17.Visible = false;
				comboBox6.Visible=false;
				button12.Visible=false;
			}
			if(Form1denglu.main.qiyongbei1 == "0")
			{
				textBox23.Visible = false;
				comboBox7.Visible=false;
				button13.Visible=false;
			}
			if(Form1denglu.main.qiyongbei2 == "0")
			{
				textBox21.Visible = false;
				comboBox8.Visible=false;
				button14.Visible=false;
			}
			
			// Hiding the fangliang group removes its four boxes and unit label. Later layout
			// passes still move these controls, but moving a hidden control changes nothing on
			// screen.
			if(Form1denglu.main.qiyongfangliang == "0")
			{
				textBox31.Visible = false;
				textBox32.Visible = false;
				textBox33.Visible = false;
				textBox34.Visible = false;
				label4.Visible = false;
			}
			// With qiyonglingkou at "0" the whole group is hidden. Any other value, not just "1",
			// reaches the else branch.
			if(Form1denglu.main.qiyonglingkou == "0")
			{
					comboBox3.Visible=false;
					textBox5.Visible = false;
					textBox9.Visible = false;
					textBox24.Visible = false;
					textBox25.Visible = false;
					label39.Visible = false;
					label30.Visible = false;
			}
			else
			{
				// gongshikouzhong must not be null whenever qiyonglingkou is not "0", since Trim
				// is called here outside any try. "相乘" shows comboBox3 and the count label "个".
				// Every other formula hides comboBox3.
				if(Form1denglu.main.gongshikouzhong.Trim().Equals("相乘"))
				{
					this.label30.Text="个";
					this.label30.Visible=true;
					this.comboBox3.Visible=true;
				}
				else
				{
					this.label30.Visible=true;
					this.comboBox3.Visible=false;

					// For "相加" the unit follows kgdun. Any value other than "kg" falls back to
					// "吨", unlike the earlier unit block, which leaves unknown values alone. Every
					// other formula shows "%".
					if(Form1denglu.main.gongshikouzhong.Trim()=="相加")
					{
						if(Form1denglu.main.kgdun == "kg")
						{
							label30.Text = "kg";
						}
						else
						{
							label30.Text = "吨";
						}
					}
					else
					{
						label30.Text = "%";
					}
					
				}
			}
			// With qiyongdanjia at "0" both the price and fee rows are hidden. The fee block just
			// below can make the fee row visible again.
			if(Form1denglu.main.qiyongdanjia == "0")
			{
				this.label2.Visible=false;
				this.label31.Visible=false;
				textBox22.Visible = false;
				textBox10.Visible = false;
				textBox26.Visible = false;
				textBox13.Visible = false;
			}
			else if(Form1denglu.main.zhijiedanjia=="1")
			{
				// When zhijiedanjia is "1", the price caption borrows bangfeiname. The fee row is
				// hidden, so only one money row is shown.
				textBox22.Text = Form1denglu.main.bangfeiname;
				this.label31.Visible=true;
				textBox22.Visible = true;
				textBox10.Visible = true;
				this.label2.Visible=false;
				textBox26.Visible = false;
				textBox13.Visible = false;
			}
			// This runs after the price settings and overrides them. With qiyongdanjia "0" and
			// kaiqishoufei "1", the price row stays hidden but the fee row comes back and
			// textBox13 becomes editable.
			if(Form1denglu.main.kaiqishoufei!="0")
			{
				textBox13.Visible = true;
				textBox26.Visible = true;
				this.label2.Visible=true;
				
				textBox13.Enabled=true;
				textBox13.ReadOnly=false;
			}
			// Two separate connections are used: conn for the lingkoujiegou query and conn2 for
			// the pass query. Both share one try, so a failure in the first query means the second
			// never runs and comboBox1 and comboBox2 stay empty.
			OleDbConnection conn = new OleDbConnection(Form1denglu.main.SQL);
			OleDbConnection conn2 = new OleDbConnection(Form1denglu.main.SQL);
			try
			{
				string sql;
				// Each value is trimmed and appended to comboBox3, after anything the designer put
				// there. A NULL value throws and stops the reading at that row.
				sql="select lingkouwu from lingkoujiegou";
				OleDbCommand mycmd = new OleDbCommand(sql,conn);
				conn.Open();
				OleDbDataReader reader = mycmd.ExecuteReader();
				while(reader.Read())
				{
					comboBox3.Items.Add(reader.GetString(0).Trim());
				}
				reader.Close();
				conn.Close();
                //PASS财务用户,添加别的用户
                string sql2;
                sql2 = "select name from pass";
                OleDbCommand mycmd2 = new OleDbCommand(sql2, conn2);
                conn2.Open();
                OleDbDataReader reader2 = mycmd2.ExecuteReader();
                string userName = "";
                while (reader2.Read())
                {
                    // Every name except the exact string "[财务]" goes into both comboBox1 and
                    // comboBox2. Duplicates in the table are added twice, because nothing filters
                    // them.
                    userName = reader2.GetString(0);
                    if (userName != "[财务]")
                    {
                        comboBox1.Items.Add(userName);//选择计量员
                        comboBox2.Items.Add(userName);//选择保管员
                    }
                }
                reader2.Close();
                conn2.Close();
			}
			catch
			{}
			finally
			{
				// Both connections are closed on every path. A connection that was never opened,
				// or was already closed, is left as it is.
				conn.Close();
				conn2.Close();
			}
			// The layout passes below place controls on a shared grid. Rows are about 33 px apart
			// at y 170/174, 203/207, 236/240, 269/273, 303/307, 336/340 and 374/378. The right
			// column uses x 317 for the caption, 389 for the value and 471 for the unit label. The
			// left column uses x 13, 86 and 165 or 168. This first pass handles lingkou on with
			// both price and fee off: it moves the fangliang rows up to 240 and 273, the rows the
			// price would have used.
			if(Form1denglu.main.qiyonglingkou.Trim()=="1" && Form1denglu.main.qiyongdanjia=="0" && Form1denglu.main.kaiqishoufei=="0")
			{
				textBox31.Location = new System.Drawing.Point(317, 240);
				textBox32.Location = new System.Drawing.Point(389, 236);
				textBox33.Location = new System.Drawing.Point(317, 273);
				textBox34.Location = new System.Drawing.Point(389, 269);
				label4.Location = new System.Drawing.Point(471, 275);
				// The operator rows move to 337/340 and panel2 to 266 below the highest enabled
				// optional row; bei2 is checked before bei1 and guige because it sits lowest. With
				// bei2 on, both lower panels are hidden and the form grows to 481 px.
				if(Form1denglu.main.qiyongbei2=="1")
				{
					panel2.Location = new System.Drawing.Point(13, 266);
					textBox28.Location = new System.Drawing.Point(13, 340);
					comboBox1.Location = new System.Drawing.Point(86, 337);
					textBox27.Location = new System.Drawing.Point(170, 340);
					comboBox2.Location = new System.Drawing.Point(239, 337);
					this.panel3.Visible=false;
					this.panel4.Visible=false;
					this.groupBox1.Size = new System.Drawing.Size(609, 397);
					this.Size = new System.Drawing.Size(629, 481);
					this.button1.Location = new System.Drawing.Point(517, 315);
				}
				else if(Form1denglu.main.qiyongbei1=="1")
				{
					// With bei1 as the lowest enabled field, everything sits one row higher than
					// with bei2. The lower panels are kept but resized, and the form is 464 px
					// tall.
					panel2.Location = new System.Drawing.Point(13, 233);
					textBox28.Location = new System.Drawing.Point(13, 307);
					comboBox1.Location = new System.Drawing.Point(86, 303);
					textBox27.Location = new System.Drawing.Point(170, 307);
					comboBox2.Location = new System.Drawing.Point(239, 303);
					this.panel3.Location = new System.Drawing.Point(9, 389);
					this.panel3.Size = new System.Drawing.Size(510, 12);
					this.panel4.Location = new System.Drawing.Point(8, 399);
					this.panel4.Size = new System.Drawing.Size(514, 25);
					this.groupBox1.Size = new System.Drawing.Size(609, 377);
					this.Size = new System.Drawing.Size(629, 464);
					this.button1.Location = new System.Drawing.Point(517, 300);
				}
				else if(Form1denglu.main.qiyongguige=="1")
				{
					// With only guige enabled among the three, the operator rows sit at 269/273
					// and the form is 444 px tall.
					panel2.Location = new System.Drawing.Point(13, 200);
					textBox28.Location = new System.Drawing.Point(13, 273);
					comboBox1.Location = new System.Drawing.Point(86, 269);
					textBox27.Location = new System.Drawing.Point(170, 273);
					comboBox2.Location = new System.Drawing.Point(239, 269);
					this.panel3.Location = new System.Drawing.Point(9, 356);
					this.panel3.Size = new System.Drawing.Size(510, 12);
					this.panel4.Location = new System.Drawing.Point(8, 369);
					this.panel4.Size = new System.Drawing.Size(514, 35);
					this.groupBox1.Size = new System.Drawing.Size(609, 358);
					this.Size = new System.Drawing.Size(629, 444);
					this.button1.Location = new System.Drawing.Point(517, 290);
				}
				else
				{
					// With none of the three enabled, the operator rows rise to 236/240 and the
					// form shrinks to 439 px. button1 is not moved on this path, so it keeps its
					// designer position.
					panel2.Location = new System.Drawing.Point(13, 164);
					textBox28.Location = new System.Drawing.Point(13, 240);
					comboBox1.Location = new System.Drawing.Point(86, 236);
					textBox27.Location = new System.Drawing.Point(170, 240);
					comboBox2.Location = new System.Drawing.Point(239, 236);
					this.panel3.Location = new System.Drawing.Point(9, 356);
					this.panel3.Size = new System.Drawing.Size(510, 18);
					this.panel4.Location = new System.Drawing.Point(8, 372);
					this.panel4.Size = new System.Drawing.Size(514, 35);
					this.groupBox1.Size = new System.Drawing.Size(609, 355);
					this.Size = new System.Drawing.Size(629, 439);
				}
			}
			// Mirror pass for lingkou off with price and fee off. The fangliang rows take the top
			// two right-hand rows, 170/174 and 203/207, and the operator fields move into the
			// right column under them.
			if(Form1denglu.main.qiyonglingkou.Trim()=="0" && Form1denglu.main.qiyongdanjia=="0" && Form1denglu.main.kaiqishoufei=="0")
			{
				textBox31.Location = new System.Drawing.Point(317, 174);
				textBox32.Location = new System.Drawing.Point(389, 170);
				textBox33.Location = new System.Drawing.Point(317, 207);
				textBox34.Location = new System.Drawing.Point(389, 203);
				label4.Location = new System.Drawing.Point(471, 209);
				if(Form1denglu.main.qiyongbei2=="1")
				{
					panel2.Location = new System.Drawing.Point(13, 264);
					textBox28.Location = new System.Drawing.Point(317, 273);
					comboBox1.Location = new System.Drawing.Point(389, 269);
					textBox27.Location = new System.Drawing.Point(317, 307);
					comboBox2.Location = new System.Drawing.Point(389, 303);
					// comboBox2 is narrowed to 78 px so it fits between x 389 and the edge of the
					// right column.
					comboBox2.Size = new Size(78, 24);
					this.panel3.Location = new System.Drawing.Point(9, 389);
					this.panel3.Size = new System.Drawing.Size(510, 18);
					this.panel4.Location = new System.Drawing.Point(8, 397);
					this.panel4.Size = new System.Drawing.Size(514, 33);
					this.groupBox1.Size = new System.Drawing.Size(609, 385);
					this.Size = new System.Drawing.Size(629, 473);
				}
				else
				{
					panel2.Location = new System.Drawing.Point(13, 233);
					textBox28.Location = new System.Drawing.Point(317, 240);
					comboBox1.Location = new System.Drawing.Point(389, 236);
					textBox27.Location = new System.Drawing.Point(317, 273);
					comboBox2.Location = new System.Drawing.Point(389, 269);
					comboBox2.Size = new Size(78, 24);
					this.panel3.Location = new System.Drawing.Point(9, 356);
					this.panel3.Size = new System.Drawing.Size(510, 18);
					this.panel4.Location = new System.Drawing.Point(8, 371);
					this.panel4.Size = new System.Drawing.Size(514, 45);
					this.groupBox1.Size = new System.Drawing.Size(609, 364);
					this.Size = new System.Drawing.Size(629, 451);
				}
			}
			// Only the trimmed lingkou value "1" enters this pass. It then needs either
			// qiyongdanjia exactly "1" or any fee setting other than "0"; with both off, the
			// earlier pass has already done the layout.
			if(Form1denglu.main.qiyonglingkou.Trim()=="1")
			{
				if(Form1denglu.main.qiyongdanjia=="1" || Form1denglu.main.kaiqishoufei!="0")
				{
					if(Form1denglu.main.qiyongfangliang=="1")
					{
						// With bei2 on, the layout matches the bei2 case of the first pass, except
						// that the form is 483 px tall and button1 sits at 325.
						if(Form1denglu.main.qiyongbei2=="1")
						{
							panel2.Location = new System.Drawing.Point(13, 264);
							textBox28.Location = new System.Drawing.Point(13, 340);
							comboBox1.Location = new System.Drawing.Point(86, 337);
							textBox27.Location = new System.Drawing.Point(170, 340);
							comboBox2.Location = new System.Drawing.Point(239, 337);
							this.panel3.Visible=false;
							this.panel4.Visible=false;
							this.groupBox1.Size = new System.Drawing.Size(609, 397);
							this.Size = new System.Drawing.Size(629, 483);
							this.button1.Location = new System.Drawing.Point(517, 325);
						}
						else
						{
							// With fees on, the fangliang rows are pushed below the fee row to
							// 303/307 and 336/340. The form grows to 490 px, with panel4 at 440.
							if(Form1denglu.main.kaiqishoufei!="0")
							{
								panel2.Location = new System.Drawing.Point(13, 233);
								textBox28.Location = new System.Drawing.Point(13, 307);
								comboBox1.Location = new System.Drawing.Point(86, 303);
								textBox27.Location = new System.Drawing.Point(170, 307);
								comboBox2.Location = new System.Drawing.Point(239, 303);
								textBox31.Location = new System.Drawing.Point(317, 273);
								textBox32.Location = new System.Drawing.Point(389, 269);
								textBox33.Location = new System.Drawing.Point(317, 307);
								textBox34.Location = new System.Drawing.Point(389, 303);
								label4.Location = new System.Drawing.Point(471, 307);
								textBox31.Location = new System.Drawing.Point(317, 307);
								textBox32.Location = new System.Drawing.Point(389, 303);
								textBox33.Location = new System.Drawing.Point(317, 340);
								textBox34.Location = new System.Drawing.Point(389, 336);
								label4.Location = new System.Drawing.Point(471, 342);

								textBox31.Visible=true;
								textBox33.Visible=true;
								textBox32.Size = new System.Drawing.Size(76, 26);
								this.panel3.Location = new System.Drawing.Point(9, 389);
								panel3.Visible=false;
								panel4.Location = new System.Drawing.Point(8, 440);
								panel4.Size = new System.Drawing.Size(514, 45);
								panel1.Size = new System.Drawing.Size(510, 413);
								this.groupBox1.Size = new System.Drawing.Size(609, 430);
								this.Size = new System.Drawing.Size(629, 490);
							}
							else
							{
								// Without fees, only the panels and the form height change. The
								// fangliang rows keep the places set by earlier steps.
								panel3.Visible=false;
								panel4.Visible=true;
								panel4.Location = new System.Drawing.Point(8, 440);
								panel4.Size = new System.Drawing.Size(514, 45);
								panel1.Size = new System.Drawing.Size(510, 413);
								this.groupBox1.Size = new System.Drawing.Size(609, 430);
								this.Size = new System.Drawing.Size(629, 490);
							}
							// Both fee variants leave button1 at y 310.
							this.button1.Location = new System.Drawing.Point(517, 310);
						}
					
					
					}
					else if(Form1denglu.main.qiyongbei2=="1")
					{
							// With fangliang off and bei2 on, only button1 is moved. Everything
							// else keeps its designer place or the place set by the first pass.
							this.button1.Location = new System.Drawing.Point(517, 310);
					}
					else if (Form1denglu.main.qiyongbei1=="1")
					{
						// With bei1 as the lowest optional field, the operator rows sit at 303/307
						// and the form is 460 px tall.
						panel2.Location = new System.Drawing.Point(13, 233);
						textBox28.Location = new System.Drawing.Point(13, 307);
						comboBox1.Location = new System.Drawing.Point(86, 303);
						textBox27.Location = new System.Drawing.Point(170, 307);
						comboBox2.Location = new System.Drawing.Point(239, 303);
						this.panel3.Location = new System.Drawing.Point(9, 389);
						this.panel3.Size = new System.Drawing.Size(510, 15);
						this.panel4.Location = new System.Drawing.Point(8, 398);
						this.panel4.Size = new System.Drawing.Size(514, 29);
						this.groupBox1.Size = new System.Drawing.Size(609, 376);
						this.Size = new System.Drawing.Size(629, 460);
						this.button1.Location = new System.Drawing.Point(517, 300);
					}
					else
					{
						// With no lower optional field, the operator rows sit at 269/273 and the
						// form shrinks to 436 px.
						panel2.Location = new System.Drawing.Point(13, 199);
						textBox28.Location = new System.Drawing.Point(13, 273);
						comboBox1.Location = new System.Drawing.Point(86, 269);
						textBox27.Location = new System.Drawing.Point(170, 273);
						comboBox2.Location = new System.Drawing.Point(239, 269);
						this.panel3.Location = new System.Drawing.Point(9, 356);
						this.panel3.Size = new System.Drawing.Size(510, 15);
						this.panel4.Location = new System.Drawing.Point(8, 368);
						this.panel4.Size = new System.Drawing.Size(514, 43);
						this.groupBox1.Size = new System.Drawing.Size(609, 349);
						this.Size = new System.Drawing.Size(629, 436);
						this.button1.Location = new System.Drawing.Point(517, 275);
					}
				}
			}
			// Mirror of the previous pass for lingkou off. The top right-hand rows are free, so
			// either fangliang or the money rows start at y 170/174.
			if(Form1denglu.main.qiyonglingkou.Trim()=="0")
			{
				if(Form1denglu.main.qiyongdanjia=="1" || Form1denglu.main.kaiqishoufei!="0")
				{
					if(Form1denglu.main.qiyongfangliang=="1")
					{
						// Fangliang takes the first two right-hand rows. The sub-branches then
						// size the form by the lowest enabled field, with the same numbers as the
						// first pass.
						textBox31.Location = new System.Drawing.Point(317, 174);
						textBox32.Location = new System.Drawing.Point(389, 170);
						textBox33.Location = new System.Drawing.Point(317, 207);
						textBox34.Location = new System.Drawing.Point(389, 203);
						label4.Location = new System.Drawing.Point(471, 209);
						if(Form1denglu.main.qiyongbei2=="1")
						{
							
							panel2.Location = new System.Drawing.Point(13, 266);
							textBox28.Location = new System.Drawing.Point(13, 340);
							comboBox1.Location = new System.Drawing.Point(86, 337);
							textBox27.Location = new System.Drawing.Point(170, 340);
							comboBox2.Location = new System.Drawing.Point(239, 337);
							this.panel3.Visible=false;
							this.panel4.Visible=false;
							this.groupBox1.Size = new System.Drawing.Size(609, 397);
							this.Size = new System.Drawing.Size(629, 481);
							this.button1.Location = new System.Drawing.Point(517, 315);
						}
						else if(Form1denglu.main.qiyongbei1=="1")
						{
							
							panel2.Location = new System.Drawing.Point(13, 233);
							textBox28.Location = new System.Drawing.Point(13, 307);
							comboBox1.Location = new System.Drawing.Point(86, 303);
							textBox27.Location = new System.Drawing.Point(170, 307);
							comboBox2.Location = new System.Drawing.Point(239, 303);
							this.panel3.Location = new System.Drawing.Point(9, 389);
							this.panel3.Size = new System.Drawing.Size(510, 12);
							this.panel4.Location = new System.Drawing.Point(8, 399);
							this.panel4.Size = new System.Drawing.Size(514, 25);
							this.groupBox1.Size = new System.Drawing.Size(609, 377);
							this.Size = new System.Drawing.Size(629, 464);
							this.button1.Location = new System.Drawing.Point(517, 300);
						}
						else if(Form1denglu.main.qiyongguige=="1")
						{
							
							panel2.Location = new System.Drawing.Point(13, 200);
							textBox28.Location = new System.Drawing.Point(13, 273);
							comboBox1.Location = new System.Drawing.Point(86, 269);
							textBox27.Location = new System.Drawing.Point(170, 273);
							comboBox2.Location = new System.Drawing.Point(239, 269);
							this.panel3.Location = new System.Drawing.Point(9, 356);
							this.panel3.Size = new System.Drawing.Size(510, 12);
							this.panel4.Location = new System.Drawing.Point(8, 369);
							this.panel4.Size = new System.Drawing.Size(514, 35);
							this.groupBox1.Size = new System.Drawing.Size(609, 358);
							this.Size = new System.Drawing.Size(629, 444);
							this.button1.Location = new System.Drawing.Point(517, 290);
						}
						else
						{
							// Unlike the matching case in the first pass, panel2 is placed at 200
							// here rather than 164, and button1 keeps its designer position.
							panel2.Location = new System.Drawing.Point(13, 200);
							textBox28.Location = new System.Drawing.Point(13, 273);
							comboBox1.Location = new System.Drawing.Point(86, 269);
							textBox27.Location = new System.Drawing.Point(170, 273);
							comboBox2.Location = new System.Drawing.Point(239, 269);
							this.panel3.Location = new System.Drawing.Point(9, 356);
							this.panel3.Size = new System.Drawing.Size(510, 18);
							this.panel4.Location = new System.Drawing.Point(8, 372);
							this.panel4.Size = new System.Drawing.Size(514, 35);
							this.groupBox1.Size = new System.Drawing.Size(609, 355);
							this.Size = new System.Drawing.Size(629, 439);
						}
					}
					else
					{
						// With fangliang off, the price row moves to 170/174 and the fee row to
						// 203/207, each with its unit label.
						textBox22.Location = new System.Drawing.Point(317, 174);
						textBox10.Location = new System.Drawing.Point(389, 170);
						textBox26.Location = new System.Drawing.Point(317, 207);
						textBox13.Location = new System.Drawing.Point(389, 203);
						label2.Location = new System.Drawing.Point(471, 209);
						label31.Location = new System.Drawing.Point(471, 176);
						if(Form1denglu.main.qiyongbei2=="1")
						{
							panel2.Location = new System.Drawing.Point(13, 266);
							textBox28.Location = new System.Drawing.Point(13, 340);
							comboBox1.Location = new System.Drawing.Point(86, 337);
							textBox27.Location = new System.Drawing.Point(170, 340);
							comboBox2.Location = new System.Drawing.Point(239, 337);
							this.panel3.Visible=false;
							this.panel4.Visible=false;
							this.groupBox1.Size = new System.Drawing.Size(609, 397);
							this.Size = new System.Drawing.Size(629, 481);
							this.button1.Location = new System.Drawing.Point(517, 315);
						}
						else if(Form1denglu.main.qiyongbei1=="1")
						{
							panel2.Location = new System.Drawing.Point(13, 233);
							textBox28.Location = new System.Drawing.Point(13, 307);
							comboBox1.Location = new System.Drawing.Point(86, 303);
							textBox27.Location = new System.Drawing.Point(170, 307);
							comboBox2.Location = new System.Drawing.Point(239, 303);
							this.panel3.Location = new System.Drawing.Point(9, 389);
							this.panel3.Size = new System.Drawing.Size(510, 12);
							this.panel4.Location = new System.Drawing.Point(8, 399);
							this.panel4.Size = new System.Drawing.Size(514, 25);
							this.groupBox1.Size = new System.Drawing.Size(609, 377);
							this.Size = new System.Drawing.Size(629, 464);
							this.button1.Location = new System.Drawing.Point(517, 300);
						}
						else if(Form1denglu.main.qiyongguige=="1")
						{
							panel2.Location = new System.Drawing.Point(13, 200);
							textBox28.Location = new System.Drawing.Point(13, 273);
							comboBox1.Location = new System.Drawing.Point(86, 269);
							textBox27.Location = new System.Drawing.Point(170, 273);
							comboBox2.Location = new System.Drawing.Point(239, 269);
							this.panel3.Location = new System.Drawing.Point(9, 356);
							this.panel3.Size = new System.Drawing.Size(510, 12);
							this.panel4.Location = new System.Drawing.Point(8, 369);
							this.panel4.Size = new System.Drawing.Size(514, 35);
							this.groupBox1.Size = new System.Drawing.Size(609, 358);
							this.Size = new System.Drawing.Size(629, 444);
							this.button1.Location = new System.Drawing.Point(517, 290);
						}
						else
						{
							panel2.Location = new System.Drawing.Point(13, 200);
							textBox28.Location = new System.Drawing.Point(13, 273);
							comboBox1.Location = new System.Drawing.Point(86, 269);
							textBox27.Location = new System.Drawing.Point(170, 273);
							comboBox2.Location = new System.Drawing.Point(239, 269);
							this.panel3.Location = new System.Drawing.Point(9, 356);
							this.panel3.Size = new System.Drawing.Size(510, 18);
							this.panel4.Location = new System.Drawing.Point(8, 372);
							this.panel4.Size = new System.Drawing.Size(514, 35);
							this.groupBox1.Size = new System.Drawing.Size(609, 355);
							this.Size = new System.Drawing.Size(629, 439);
						}
					}

				}
			}
			// The menu item is shown only when the signed-in name is exactly "管理员". Every other
			// name hides it.
			if(Form1denglu.main.name == "管理员")
			{
				修改磅单ToolStripMenuItem.Visible = true;
			}
			else
			{
				修改磅单ToolStripMenuItem.Visible = false;
			}

			
			// When the second group is enabled, it takes the row at 203/207 and pushes the
			// textBox24 row down to 236/240. That is why every branch below writes those two rows
			// first.
			if(Form1denglu.main.qiyongkou2 == "1")
			{
				if(Form1denglu.main.qiyongfangliang == "0")
				{
					if ( Form1denglu.main.kaiqishoufei != "0")
					{
						// With fees on and fangliang off, only those two rows are placed; the fee
						// row keeps the place set by the earlier passes.
						textBox1.Location = new System.Drawing.Point(317, 207);
						textBox2.Location = new System.Drawing.Point(389, 203);
						label3.Location = new System.Drawing.Point(471, 209);

						textBox24.Location = new System.Drawing.Point(317, 240);
						textBox9.Location = new System.Drawing.Point(389, 236);
						label39.Location = new System.Drawing.Point(471, 242);


					}
					else if (Form1denglu.main.qiyongdanjia=="1")
					{
						// Price on and fees off stacks four right-hand rows: second group at 207,
						// textBox24 at 240, price at 273, fee at 307.
						this.textBox1.Location = new System.Drawing.Point(317, 207);
						this.textBox2.Location = new System.Drawing.Point(389, 203);
						label3.Location = new System.Drawing.Point(471, 209);
						textBox24.Location = new System.Drawing.Point(317, 240);
						textBox9.Location = new System.Drawing.Point(389, 236);
						label39.Location = new System.Drawing.Point(471, 242);

				
						textBox22.Location = new System.Drawing.Point(317, 273);
						textBox10.Location = new System.Drawing.Point(389, 270);
						label31.Location = new System.Drawing.Point(471, 275);
					
						textBox26.Location = new System.Drawing.Point(317, 307);
						textBox13.Location = new System.Drawing.Point(389, 303);
						label2.Location = new System.Drawing.Point(471, 310);
						// If bei1 is also off, both lower panels are shown below the stack and the
						// form is 465 px tall.
						if(Form1denglu.main.qiyongbei1=="0")
						{
							panel4.Visible = true;
							panel3.Visible = true;
							panel3.Size = new System.Drawing.Size(510, 55);
							panel3.Location = new System.Drawing.Point(9, 389);
							panel4.Location = new System.Drawing.Point(8, 408);
							panel1.Size = new System.Drawing.Size(510, 413);
							this.groupBox1.Size = new System.Drawing.Size(609, 430);
							this.Size = new System.Drawing.Size(629, 465);
						}


					}	
					else
					{
						// With neither price nor fee, only the second group and the textBox24 row
						// are placed.
						this.textBox1.Location = new System.Drawing.Point(317, 207);
						this.textBox2.Location = new System.Drawing.Point(389, 203);
						label3.Location = new System.Drawing.Point(471, 209);
						textBox24.Location = new System.Drawing.Point(317, 240);
						textBox9.Location = new System.Drawing.Point(389, 236);
						label39.Location = new System.Drawing.Point(471, 242);
					}
				}
				else
				{
					if (Form1denglu.main.kaiqishoufei != "0")
					{
						// With fangliang on and fees on, only the second group and textBox24 rows
						// are placed here. Fangliang is placed by the earlier passes.
						this.textBox1.Location = new System.Drawing.Point(317, 207);
						this.textBox2.Location = new System.Drawing.Point(389, 203);
						label3.Location = new System.Drawing.Point(471, 209);
						textBox24.Location = new System.Drawing.Point(317, 240);
						textBox9.Location = new System.Drawing.Point(389, 236);
						label39.Location = new System.Drawing.Point(471, 242);
					}
					else if (Form1denglu.main.qiyongdanjia=="1")
					{
						// With price on, the money rows go to 273 and 307, which pushes fangliang
						// down to 336/340 and 374/378. textBox32 ends at 76 x 26 with both
						// fangliang captions visible.
						this.textBox1.Location = new System.Drawing.Point(317, 207);
						this.textBox2.Location = new System.Drawing.Point(389, 203);
						label3.Location = new System.Drawing.Point(471, 209);
						textBox24.Location = new System.Drawing.Point(317, 240);
						textBox9.Location = new System.Drawing.Point(389, 236);
						label39.Location = new System.Drawing.Point(471, 242);


						textBox22.Location = new System.Drawing.Point(317, 273);
						textBox10.Location = new System.Drawing.Point(389, 270);
						label31.Location = new System.Drawing.Point(471, 275);

						textBox26.Location = new System.Drawing.Point(317, 307);
						textBox13.Location = new System.Drawing.Point(389, 303);
						label2.Location = new System.Drawing.Point(471, 309);


						textBox31.Visible=false;
						textBox33.Visible=false;
						textBox32.Location = new System.Drawing.Point(317, 336);
						textBox32.Size = new System.Drawing.Size(69, 19);
						textBox31.Location = new System.Drawing.Point(317, 340);
						textBox32.Location = new System.Drawing.Point(389, 336);
						textBox33.Location = new System.Drawing.Point(318, 378);
						textBox34.Location = new System.Drawing.Point(389, 374);
						label4.Location = new System.Drawing.Point(471, 380);

						textBox31.Visible=true;
						textBox33.Visible=true;
						textBox32.Size = new System.Drawing.Size(76, 26);

					

						// Without yuanfa, both lower panels are hidden and the form grows to 512
						// px to hold the deeper stack.
						if(Form1denglu.main.qiyongyuanfa=="0")
						{
							panel4.Visible = false;
							panel3.Visible = false;
							panel1.Size = new System.Drawing.Size(510, 413);
							this.groupBox1.Size = new System.Drawing.Size(609, 430);
							this.Size = new System.Drawing.Size(629, 512);
						}
					}
					else
					{
						// With neither price nor fee, fangliang follows straight after the
						// textBox24 row, at 269/273 and 303/307.
						this.textBox1.Location = new System.Drawing.Point(317, 207);
						this.textBox2.Location = new System.Drawing.Point(389, 203);
						label3.Location = new System.Drawing.Point(471, 209);
						textBox24.Location = new System.Drawing.Point(317, 240);
						textBox9.Location = new System.Drawing.Point(389, 236);
						label39.Location = new System.Drawing.Point(471, 242);
						textBox31.Location = new System.Drawing.Point(317, 273);
						textBox32.Location = new System.Drawing.Point(389, 270);
						textBox33.Location = new System.Drawing.Point(317, 307);
						textBox34.Location = new System.Drawing.Point(389, 303);
						label4.Location = new System.Drawing.Point(471, 309);
						// bei2 on hides the lower panels and makes the form 512 px tall. Otherwise
						// the panels are shown at 389/400 and the form is 458 px.
						if(Form1denglu.main.qiyongbei2=="1")
						{
							panel4.Visible = false;
							panel3.Visible = false;
							panel1.Size = new System.Drawing.Size(510, 413);
							this.groupBox1.Size = new System.Drawing.Size(609, 430);
							this.Size = new System.Drawing.Size(629, 512);
						}
						else
						{
							panel4.Visible = true;
							panel3.Visible = true;
							panel3.Location = new System.Drawing.Point(9, 389);
							panel4.Location = new System.Drawing.Point(8, 400);
							panel1.Size = new System.Drawing.Size(510, 413);
							this.groupBox1.Size = new System.Drawing.Size(609, 430);
							this.Size = new System.Drawing.Size(629, 458);
						}
					}
				}
			}
				

			// The yuanfa pass runs last among the feature passes, so its positions win over the
			// earlier ones. It first picks the lowest optional field (bei2, then bei1, then
			// guige), then branches on fangliang, lingkou, the second group, price and fees in
			// that order. Where the right column is full, the two yuanfa rows are put side by side
			// on one left-column row and their unit labels are hidden.
			if(Form1denglu.main.qiyongyuanfa != "0")
			{
				if(Form1denglu.main.qiyongbei2=="1")
				{
					if(Form1denglu.main.qiyongfangliang=="1")
					{
						if(Form1denglu.main.qiyonglingkou=="1")
						{
							if(Form1denglu.main.qiyongkou2=="1")
							{
								if(Form1denglu.main.qiyongdanjia=="1")
								{
									// With every feature on, the right column is full down to 378.
									// The fangliang pair moves to the left column on row 378, with
									// label4 hidden, and yuanfa takes right-hand rows 340 and 377
									// in a 512 px form.
									textBox31.Visible=true;
									textBox33.Visible=true;

									textBox31.Location = new System.Drawing.Point(13, 378);
									textBox32.Location = new System.Drawing.Point(86, 374);
									textBox33.Location = new System.Drawing.Point(168, 378);
									textBox34.Location = new System.Drawing.Point(240, 374);
									label4.Visible=false;

									textBox4.Location = new System.Drawing.Point(317, 340);
									textBox11.Location = new System.Drawing.Point(389, 336);
									label5.Location = new System.Drawing.Point(471, 342);
									textBox12.Location = new System.Drawing.Point(318, 377);
									textBox35.Location = new System.Drawing.Point(389, 373);
									label6.Location = new System.Drawing.Point(471, 379);
									this.groupBox1.Size = new System.Drawing.Size(609, 430);
									this.Size = new System.Drawing.Size(629, 512);
								}
								else if(Form1denglu.main.kaiqishoufei!="0")
								{
									// Fee without price leaves one row free, so yuanfa moves up to
									// 303/307 and 336/340. Fangliang is still side by side on the
									// left at row 378.
									textBox31.Visible=true;
									textBox33.Visible=true;

									textBox31.Location = new System.Drawing.Point(13, 378);
									textBox32.Location = new System.Drawing.Point(86, 374);
									textBox33.Location = new System.Drawing.Point(168, 378);
									textBox34.Location = new System.Drawing.Point(240, 374);
									label4.Visible=false;

									textBox4.Location = new System.Drawing.Point(317, 307);
									textBox11.Location = new System.Drawing.Point(389, 303);
									label5.Location = new System.Drawing.Point(471, 308);
									textBox12.Location = new System.Drawing.Point(317, 340);
									textBox35.Location = new System.Drawing.Point(389, 336);
									label6.Location = new System.Drawing.Point(471, 342);
									this.groupBox1.Size = new System.Drawing.Size(609, 430);
									this.Size = new System.Drawing.Size(629, 512);
								}
								else
								{
									// With neither price nor fee, yuanfa sits at 340 and 377 and
									// fangliang keeps its earlier right-hand place.
									textBox4.Location = new System.Drawing.Point(317, 340);
									textBox11.Location = new System.Drawing.Point(389, 336);
									label5.Location = new System.Drawing.Point(471, 342);
									textBox12.Location = new System.Drawing.Point(318, 377);
									textBox35.Location = new System.Drawing.Point(389, 373);
									label6.Location = new System.Drawing.Point(471, 379);
									this.groupBox1.Size = new System.Drawing.Size(609, 430);
									this.Size = new System.Drawing.Size(629, 512);
								}

							}
							else
							{
								if(Form1denglu.main.qiyongdanjia=="1")
								{
									// Without the second group, yuanfa moves one row up to 307 and
									// 340. Fangliang still goes to the left-hand row at 378.
									textBox31.Visible=true;
									textBox33.Visible=true;

									textBox31.Location = new System.Drawing.Point(13, 378);
									textBox32.Location = new System.Drawing.Point(86, 374);
									textBox33.Location = new System.Drawing.Point(168, 378);
									textBox34.Location = new System.Drawing.Point(240, 374);
									label4.Visible=false;
									textBox4.Location = new System.Drawing.Point(317, 307);
									textBox11.Location = new System.Drawing.Point(389, 303);
									label5.Location = new System.Drawing.Point(471, 308);
									textBox12.Location = new System.Drawing.Point(317, 340);
									textBox35.Location = new System.Drawing.Point(389, 336);
									label6.Location = new System.Drawing.Point(471, 342);
									this.groupBox1.Size = new System.Drawing.Size(609, 430);
									this.Size = new System.Drawing.Size(629, 512);
								}
								else if(Form1denglu.main.kaiqishoufei!="0")
								{
								
									// Fee only: yuanfa rises to 236/240 and 269/273, and the fee
									// row drops to 374/378 below fangliang.
									textBox4.Location = new System.Drawing.Point(317, 240);
									textBox11.Location = new System.Drawing.Point(389, 236);
									label5.Location = new System.Drawing.Point(471, 242);
									textBox12.Location = new System.Drawing.Point(317, 273);
									textBox35.Location = new System.Drawing.Point(389, 270);
									label6.Location = new System.Drawing.Point(471, 275);
									this.textBox26.Location = new System.Drawing.Point(318, 378);
									this.textBox13.Location = new System.Drawing.Point(389, 374);
									this.label2.Location = new System.Drawing.Point(471, 380);
									this.groupBox1.Size = new System.Drawing.Size(609, 430);
									this.Size = new System.Drawing.Size(629, 512);
								}
								else
								{
									// No money rows: yuanfa sits at 303/307 and 336/340, and the
									// form keeps the size set earlier.
									textBox4.Location = new System.Drawing.Point(317, 307);
									textBox11.Location = new System.Drawing.Point(389, 303);
									label5.Location = new System.Drawing.Point(471, 308);
									textBox12.Location = new System.Drawing.Point(317, 340);
									textBox35.Location = new System.Drawing.Point(389, 336);
									label6.Location = new System.Drawing.Point(471, 342);
								}
							}
						}
						else if(Form1denglu.main.qiyongdanjia=="1")
						{
							// Lingkou off with price on: yuanfa goes to 303/307 and 336/340, below
							// the price, fee and fangliang rows placed earlier.
							textBox4.Location = new System.Drawing.Point(317, 307);
							textBox11.Location = new System.Drawing.Point(389, 303);
							label5.Location = new System.Drawing.Point(471, 308);
							textBox12.Location = new System.Drawing.Point(317, 340);
							textBox35.Location = new System.Drawing.Point(389, 336);
							label6.Location = new System.Drawing.Point(471, 342);
						}
						else if(Form1denglu.main.kaiqishoufei!="0")
						{
					
							// Lingkou off with fee only: yuanfa takes 240 and 273 and the fee row
							// drops to 307.
							textBox4.Location = new System.Drawing.Point(317, 240);
							textBox11.Location = new System.Drawing.Point(389, 236);
							label5.Location = new System.Drawing.Point(471, 242);
							textBox12.Location = new System.Drawing.Point(317, 273);
							textBox35.Location = new System.Drawing.Point(389, 270);
							label6.Location = new System.Drawing.Point(471, 275);
							this.textBox26.Location = new System.Drawing.Point(317, 307);
							this.textBox13.Location = new System.Drawing.Point(389, 303);
							this.label2.Location = new System.Drawing.Point(471, 308);
						}
						else
						{
							// Lingkou off with no money rows: yuanfa takes 240 and 273 and the
							// operator fields move to 337/340 on the left, in a 462 px form.
							textBox4.Location = new System.Drawing.Point(317, 240);
							textBox11.Location = new System.Drawing.Point(389, 236);
							label5.Location = new System.Drawing.Point(471, 242);
							textBox12.Location = new System.Drawing.Point(317, 273);
							textBox35.Location = new System.Drawing.Point(389, 270);
							label6.Location = new System.Drawing.Point(471, 275);
							textBox28.Location = new System.Drawing.Point(13, 340);
							comboBox1.Location = new System.Drawing.Point(86, 337);
							textBox27.Location = new System.Drawing.Point(170, 340);
							comboBox2.Location = new System.Drawing.Point(239, 337);
							
							this.groupBox1.Size = new System.Drawing.Size(609, 370);
							this.Size = new System.Drawing.Size(629, 462);
						}
					}
					else if(Form1denglu.main.qiyonglingkou=="1")
					{
						if(Form1denglu.main.qiyongkou2=="1")
						{
							if(Form1denglu.main.qiyongdanjia=="1")
							{
								// Fangliang off but lingkou and the second group on, with price
								// on. yuanfa goes to 340 and 377, the lower panels are hidden and
								// the form is 510 px.
								textBox4.Location = new System.Drawing.Point(317, 340);
								textBox11.Location = new System.Drawing.Point(389, 336);
								label5.Location = new System.Drawing.Point(471, 342);
								textBox12.Location = new System.Drawing.Point(318, 377);
								textBox35.Location = new System.Drawing.Point(389, 373);
								label6.Location = new System.Drawing.Point(471, 379);
								this.panel4.Visible=false;
								this.panel3.Visible=false;
								this.panel1.Size = new System.Drawing.Size(510, 413);
								this.groupBox1.Size = new System.Drawing.Size(609, 430);
								this.Size = new System.Drawing.Size(629, 510);
							}
							else if(Form1denglu.main.kaiqishoufei!="0")
							{
								// Same case with fee only. The fee row takes 273, followed by
								// yuanfa at 307 and 340.
								textBox26.Location = new System.Drawing.Point(317, 273);
								textBox13.Location = new System.Drawing.Point(389, 270);
								label2.Location = new System.Drawing.Point(471, 275);
								textBox4.Location = new System.Drawing.Point(317, 307);
								textBox11.Location = new System.Drawing.Point(389, 303);
								label5.Location = new System.Drawing.Point(471, 308);
								textBox12.Location = new System.Drawing.Point(317, 340);
								textBox35.Location = new System.Drawing.Point(389, 336);
								label6.Location = new System.Drawing.Point(471, 342);
							}
							else
							{
								// Same case with no money rows. yuanfa follows straight after the
								// textBox24 row, at 273 and 307.
								textBox4.Location = new System.Drawing.Point(317, 273);
								textBox11.Location = new System.Drawing.Point(389, 270);
								label5.Location = new System.Drawing.Point(471, 275);
								textBox12.Location = new System.Drawing.Point(317, 307);
								textBox35.Location = new System.Drawing.Point(389, 303);
								label6.Location = new System.Drawing.Point(471, 308);
							}
						}
						else if(Form1denglu.main.qiyongdanjia=="1")
						{
							// Lingkou on, second group off, price on: yuanfa takes 240 and 273,
							// price drops to 307 and fee to 340.
							textBox4.Location = new System.Drawing.Point(317, 240);
							textBox11.Location = new System.Drawing.Point(389, 236);
							label5.Location = new System.Drawing.Point(471, 242);
							textBox12.Location = new System.Drawing.Point(317, 273);
							textBox35.Location = new System.Drawing.Point(389, 270);
							label6.Location = new System.Drawing.Point(471, 275);
							textBox22.Location = new System.Drawing.Point(317, 307);
							textBox10.Location = new System.Drawing.Point(389, 303);
							label31.Location = new System.Drawing.Point(471, 309);
							textBox26.Location = new System.Drawing.Point(317, 340);
							textBox13.Location = new System.Drawing.Point(389, 336);
							label2.Location = new System.Drawing.Point(471, 342);
						}
						else if(Form1denglu.main.kaiqishoufei!="0")
						{
							// Fee only in that case: yuanfa at 240 and 273, fee at 307.
							textBox4.Location = new System.Drawing.Point(317, 240);
							textBox11.Location = new System.Drawing.Point(389, 236);
							label5.Location = new System.Drawing.Point(471, 242);
							textBox12.Location = new System.Drawing.Point(317, 273);
							textBox35.Location = new System.Drawing.Point(389, 270);
							label6.Location = new System.Drawing.Point(471, 275);
							textBox26.Location = new System.Drawing.Point(317, 307);
							textBox13.Location = new System.Drawing.Point(389, 303);
							label2.Location = new System.Drawing.Point(471, 309);
						}
						else
						{
							textBox4.Location = new System.Drawing.Point(317, 240);
							textBox11.Location = new System.Drawing.Point(389, 236);
							label5.Location = new System.Drawing.Point(471, 242);
							textBox12.Location = new System.Drawing.Point(317, 273);
							textBox35.Location = new System.Drawing.Point(389, 270);
							label6.Location = new System.Drawing.Point(471, 275);
						}
					}
					else if(Form1denglu.main.qiyongdanjia=="1")
					{
						// Neither fangliang nor lingkou: yuanfa takes the top two right-hand rows,
						// 174 and 207, and the money rows follow at 240 and 273.
						textBox4.Location = new System.Drawing.Point(317, 174);
						textBox11.Location = new System.Drawing.Point(389, 170);
						label5.Location = new System.Drawing.Point(471, 176);
						textBox12.Location = new System.Drawing.Point(317, 207);
						textBox35.Location = new System.Drawing.Point(389, 203);
						label6.Location = new System.Drawing.Point(471, 209);
						
						textBox22.Location = new System.Drawing.Point(317, 240);
						textBox10.Location = new System.Drawing.Point(389, 236);
						label31.Location = new System.Drawing.Point(471, 242);

						textBox26.Location = new System.Drawing.Point(317, 273);
						textBox13.Location = new System.Drawing.Point(389, 270);
						label2.Location = new System.Drawing.Point(471, 275);
					}
					else if(Form1denglu.main.kaiqishoufei!="0")
					{
						// Fee only with neither fangliang nor lingkou: yuanfa at 174 and 207, fee
						// at 240.
						textBox4.Location = new System.Drawing.Point(317, 174);
						textBox11.Location = new System.Drawing.Point(389, 170);
						label5.Location = new System.Drawing.Point(471, 176);
						textBox12.Location = new System.Drawing.Point(317, 207);
						textBox35.Location = new System.Drawing.Point(389, 203);
						label6.Location = new System.Drawing.Point(471, 209);
						textBox26.Location = new System.Drawing.Point(317, 240);
						textBox13.Location = new System.Drawing.Point(389, 236);
						label2.Location = new System.Drawing.Point(471, 242);
					}
					else
					{
						// Nothing else on the right: yuanfa simply takes the top two rows.
						textBox4.Location = new System.Drawing.Point(317, 174);
						textBox11.Location = new System.Drawing.Point(389, 170);
						label5.Location = new System.Drawing.Point(471, 176);
						textBox12.Location = new System.Drawing.Point(317, 207);
						textBox35.Location = new System.Drawing.Point(389, 203);
						label6.Location = new System.Drawing.Point(471, 209);
					}
				}
				else if(Form1denglu.main.qiyongbei1=="1")
				{
					if(Form1denglu.main.qiyongfangliang=="1")
					{
						if(Form1denglu.main.qiyonglingkou=="1")
						{
							if(Form1denglu.main.qiyongkou2=="1")
							{
								if(Form1denglu.main.qiyongdanjia=="1")
								{
									// bei1 is the lowest field and every feature is on. The yuanfa
									// pair moves side by side onto the left-hand row at 239/242
									// with unit labels hidden. Fangliang takes 340 and 378 on the
									// right, and the form is 510 px with both panels hidden.
									textBox4.Location = new System.Drawing.Point(13, 242);
									textBox11.Location = new System.Drawing.Point(86, 239);
									label5.Visible=false;
									textBox12.Location = new System.Drawing.Point(165, 242);
									textBox35.Location = new System.Drawing.Point(235, 239);
									label6.Visible=false;
									
									textBox31.Location = new System.Drawing.Point(317, 340);
									textBox32.Location = new System.Drawing.Point(389, 336);
									textBox33.Location = new System.Drawing.Point(318, 378);
									textBox34.Location = new System.Drawing.Point(389, 374);
									label4.Location = new System.Drawing.Point(471, 380);

									textBox31.Visible=true;
									textBox33.Visible=true;
									textBox32.Size = new System.Drawing.Size(76, 26);
									panel4.Visible=false;
									panel3.Visible=false;
									panel1.Size = new System.Drawing.Size(510, 413);
									this.groupBox1.Size = new System.Drawing.Size(609, 430);
									this.Size = new System.Drawing.Size(629, 510);
								}
								else if(Form1denglu.main.kaiqishoufei!="0")
								{
									// Fee only: yuanfa stays on the right at 307 and 340, and the
									// fangliang pair moves side by side onto the left at 337/341.
									// label4 is hidden and its position is not seen.
									textBox4.Location = new System.Drawing.Point(317, 307);
									textBox11.Location = new System.Drawing.Point(389, 303);
									label5.Location = new System.Drawing.Point(471, 308);
									textBox12.Location = new System.Drawing.Point(317, 340);
									textBox35.Location = new System.Drawing.Point(389, 336);
									label6.Location = new System.Drawing.Point(471, 342);

									textBox31.Location = new System.Drawing.Point(13, 341);
									textBox32.Location = new System.Drawing.Point(86, 337);
									textBox33.Location = new System.Drawing.Point(168, 341);
									textBox34.Location = new System.Drawing.Point(237, 337);
									label4.Visible=false;
									label4.Location = new System.Drawing.Point(471, 380);

									textBox31.Visible=true;
									textBox33.Visible=true;
									textBox32.Size = new System.Drawing.Size(76, 26);
								}
								else
								{
									// No money rows: yuanfa at 273 and 307, fangliang side by side
									// on the left at 337/341, and a 510 px form.
									textBox4.Location = new System.Drawing.Point(317, 273);
									textBox11.Location = new System.Drawing.Point(389, 270);
									label5.Location = new System.Drawing.Point(471, 275);
									textBox12.Location = new System.Drawing.Point(317, 307);
									textBox35.Location = new System.Drawing.Point(389, 303);
									label6.Location = new System.Drawing.Point(471, 308);

									textBox31.Location = new System.Drawing.Point(13, 341);
									textBox32.Location = new System.Drawing.Point(86, 337);
									textBox33.Location = new System.Drawing.Point(168, 341);
									textBox34.Location = new System.Drawing.Point(237, 337);
									label4.Visible=false;
									label4.Location = new System.Drawing.Point(471, 380);

									textBox31.Visible=true;
									textBox33.Visible=true;
									textBox32.Size = new System.Drawing.Size(76, 26);
									panel4.Visible=false;
									panel3.Visible=false;
									panel1.Size = new System.Drawing.Size(510, 413);
									this.groupBox1.Size = new System.Drawing.Size(609, 430);
									this.Size = new System.Drawing.Size(629, 510);
								}

							}
							else
							{
								if(Form1denglu.main.qiyongdanjia=="1")
								{
							
									// Second group off with price on: only the yuanfa pair moves,
									// onto the left row at 237/240. Other rows keep their earlier
									// places.
									textBox4.Location = new System.Drawing.Point(13, 240);
									textBox11.Location = new System.Drawing.Point(86, 237);
									label5.Visible=false;
									textBox12.Location = new System.Drawing.Point(165, 240);
									textBox35.Location = new System.Drawing.Point(235, 237);
									label6.Visible=false;
								}
								else if(Form1denglu.main.kaiqishoufei!="0")
								{
									// Fee only: yuanfa at 240 and 273. The fee caption, box and
									// unit label move side by side onto the left row at 337/340.
									textBox4.Location = new System.Drawing.Point(317, 240);
									textBox11.Location = new System.Drawing.Point(389, 236);
									label5.Location = new System.Drawing.Point(471, 242);
									textBox12.Location = new System.Drawing.Point(317, 273);
									textBox35.Location = new System.Drawing.Point(389, 270);
									label6.Location = new System.Drawing.Point(471, 275);
									textBox26.Location = new System.Drawing.Point(13, 340);
									textBox13.Location = new System.Drawing.Point(86, 337);
									label2.Location = new System.Drawing.Point(168, 340);
								}
								else
								{
									// No money rows: yuanfa at 307 and 340, both panels hidden,
									// form 510 px.
									textBox4.Location = new System.Drawing.Point(317, 307);
									textBox11.Location = new System.Drawing.Point(389, 303);
									label5.Location = new System.Drawing.Point(471, 308);
									textBox12.Location = new System.Drawing.Point(317, 340);
									textBox35.Location = new System.Drawing.Point(389, 336);
									label6.Location = new System.Drawing.Point(471, 342);

									panel4.Visible=false;
									panel3.Visible=false;
									panel1.Size = new System.Drawing.Size(510, 413);
									this.groupBox1.Size = new System.Drawing.Size(609, 430);
									this.Size = new System.Drawing.Size(629, 510);
								}
							}
						}
						else if(Form1denglu.main.qiyongdanjia=="1")
						{
							// Lingkou off with price on: yuanfa at 307 and 340, panels hidden,
							// form 510 px.
							textBox4.Location = new System.Drawing.Point(317, 307);
							textBox11.Location = new System.Drawing.Point(389, 303);
							label5.Location = new System.Drawing.Point(471, 308);
							textBox12.Location = new System.Drawing.Point(317, 340);
							textBox35.Location = new System.Drawing.Point(389, 336);
							label6.Location = new System.Drawing.Point(471, 342);

							panel4.Visible=false;
							panel3.Visible=false;
							panel1.Size = new System.Drawing.Size(510, 413);
							this.groupBox1.Size = new System.Drawing.Size(609, 430);
							this.Size = new System.Drawing.Size(629, 510);
						}
						else if(Form1denglu.main.kaiqishoufei!="0")
						{
							// Lingkou off with fee only: four right-hand rows in order yuanfa 174
							// and 207, fee 240, fangliang 273 and 307.
							textBox4.Location = new System.Drawing.Point(317, 174);
							textBox11.Location = new System.Drawing.Point(389, 170);
							label5.Location = new System.Drawing.Point(471, 176);
							textBox12.Location = new System.Drawing.Point(317, 207);
							textBox35.Location = new System.Drawing.Point(389, 203);
							label6.Location = new System.Drawing.Point(471, 209);
							textBox26.Location = new System.Drawing.Point(317, 240);
							textBox13.Location = new System.Drawing.Point(389, 236);
							label2.Location = new System.Drawing.Point(471, 242);
							textBox31.Location = new System.Drawing.Point(317, 273);
							textBox32.Location = new System.Drawing.Point(389, 270);
							textBox33.Location = new System.Drawing.Point(317, 307);
							textBox34.Location = new System.Drawing.Point(389, 303);
							label4.Location = new System.Drawing.Point(471, 308);
						}
						else
						{
							// Lingkou off with no money rows: yuanfa at 240 and 273, operator
							// fields on the left at 303/307, panels shown and the form 476 px.
							textBox4.Location = new System.Drawing.Point(317, 240);
							textBox11.Location = new System.Drawing.Point(389, 236);
							label5.Location = new System.Drawing.Point(471, 242);
							textBox12.Location = new System.Drawing.Point(317, 273);
							textBox35.Location = new System.Drawing.Point(389, 270);
							label6.Location = new System.Drawing.Point(471, 275);
							textBox28.Location = new System.Drawing.Point(13, 307);
							comboBox1.Location = new System.Drawing.Point(86, 303);
							textBox27.Location = new System.Drawing.Point(170, 307);
							comboBox2.Location = new System.Drawing.Point(239, 303);
							
							panel4.Visible = true;
							panel3.Visible = true;
							panel3.Location = new System.Drawing.Point(9, 389);
							panel4.Location = new System.Drawing.Point(8, 400);
							panel1.Size = new System.Drawing.Size(510, 413);
							this.groupBox1.Size = new System.Drawing.Size(609, 430);
							this.Size = new System.Drawing.Size(629, 476);
							
						}
					}
					else if(Form1denglu.main.qiyonglingkou=="1")
					{
						if(Form1denglu.main.qiyongkou2=="1")
						{
							if(Form1denglu.main.qiyongdanjia=="1")
							{
								// bei1 on, fangliang off, lingkou and the second group on with
								// price: yuanfa at 340 and 377 in a 512 px form with hidden
								// panels.
								textBox4.Location = new System.Drawing.Point(317, 340);
								textBox11.Location = new System.Drawing.Point(389, 336);
								label5.Location = new System.Drawing.Point(471, 342);
								textBox12.Location = new System.Drawing.Point(318, 377);
								textBox35.Location = new System.Drawing.Point(389, 373);
								label6.Location = new System.Drawing.Point(471, 379);
								this.panel4.Visible=false;
								this.panel3.Visible=false;
								this.panel1.Size = new System.Drawing.Size(510, 413);
								this.groupBox1.Size = new System.Drawing.Size(609, 430);
								this.Size = new System.Drawing.Size(629, 512);
							}
							else if(Form1denglu.main.kaiqishoufei!="0")
							{
								// Fee-only variant: yuanfa one row higher at 307 and 340, same
								// form size.
								textBox4.Location = new System.Drawing.Point(317, 307);
								textBox11.Location = new System.Drawing.Point(389, 303);
								label5.Location = new System.Drawing.Point(471, 308);
								textBox12.Location = new System.Drawing.Point(317, 340);
								textBox35.Location = new System.Drawing.Point(389, 336);
								label6.Location = new System.Drawing.Point(471, 342);
								this.panel4.Visible=false;
								this.panel3.Visible=false;
								this.panel1.Size = new System.Drawing.Size(510, 413);
								this.groupBox1.Size = new System.Drawing.Size(609, 430);
								this.Size = new System.Drawing.Size(629, 512);
							}
							else
							{
								// No money rows: yuanfa at 273 and 307 with no size change.
								textBox4.Location = new System.Drawing.Point(317, 273);
								textBox11.Location = new System.Drawing.Point(389, 270);
								label5.Location = new System.Drawing.Point(471, 275);
								textBox12.Location = new System.Drawing.Point(317, 307);
								textBox35.Location = new System.Drawing.Point(389, 303);
								label6.Location = new System.Drawing.Point(471, 308);
							}
						}
						else if(Form1denglu.main.qiyongdanjia=="1")
						{
							// Second group off with price: yuanfa at 307 and 340, panels hidden,
							// form 512 px.
							textBox4.Location = new System.Drawing.Point(317, 307);
							textBox11.Location = new System.Drawing.Point(389, 303);
							label5.Location = new System.Drawing.Point(471, 308);
							textBox12.Location = new System.Drawing.Point(317, 340);
							textBox35.Location = new System.Drawing.Point(389, 336);
							label6.Location = new System.Drawing.Point(471, 342);
							this.panel4.Visible=false;
							this.panel3.Visible=false;
							this.panel1.Size = new System.Drawing.Size(510, 413);
							this.groupBox1.Size = new System.Drawing.Size(609, 430);
							this.Size = new System.Drawing.Size(629, 512);
						}
						else if(Form1denglu.main.kaiqishoufei!="0")
						{
							// Second group off with fee only: fee at 240, then yuanfa at 273 and
							// 307.
							textBox26.Location = new System.Drawing.Point(317, 240);
							textBox13.Location = new System.Drawing.Point(389, 236);
							label2.Location = new System.Drawing.Point(471, 242);
							textBox4.Location = new System.Drawing.Point(317, 273);
							textBox11.Location = new System.Drawing.Point(389, 270);
							label5.Location = new System.Drawing.Point(471, 275);
							textBox12.Location = new System.Drawing.Point(317, 307);
							textBox35.Location = new System.Drawing.Point(389, 303);
							label6.Location = new System.Drawing.Point(471, 308);
						}
						else
						{
							// No money rows: yuanfa at 273 and 307.
							textBox4.Location = new System.Drawing.Point(317, 273);
							textBox11.Location = new System.Drawing.Point(389, 270);
							label5.Location = new System.Drawing.Point(471, 275);
							textBox12.Location = new System.Drawing.Point(317, 307);
							textBox35.Location = new System.Drawing.Point(389, 303);
							label6.Location = new System.Drawing.Point(471, 308);
						}
					}
					else if(Form1denglu.main.qiyongdanjia=="1")
					{
						// Lingkou off with price on: yuanfa at 240 and 273 under the price rows
						// placed earlier.
						textBox4.Location = new System.Drawing.Point(317, 240);
						textBox11.Location = new System.Drawing.Point(389, 236);
						label5.Location = new System.Drawing.Point(471, 242);
						textBox12.Location = new System.Drawing.Point(317, 273);
						textBox35.Location = new System.Drawing.Point(389, 270);
						label6.Location = new System.Drawing.Point(471, 275);
					}
					else if(Form1denglu.main.kaiqishoufei!="0")
					{
						// Lingkou off with fee only: yuanfa at 174 and 207, fee at 240.
						textBox4.Location = new System.Drawing.Point(317, 174);
						textBox11.Location = new System.Drawing.Point(389, 170);
						label5.Location = new System.Drawing.Point(471, 176);
						textBox12.Location = new System.Drawing.Point(317, 207);
						textBox35.Location = new System.Drawing.Point(389, 203);
						label6.Location = new System.Drawing.Point(471, 209);
						textBox26.Location = new System.Drawing.Point(317, 240);
						textBox13.Location = new System.Drawing.Point(389, 236);
						label2.Location = new System.Drawing.Point(471, 242);
					}
					else
					{
						// Nothing else on the right: yuanfa at 174 and 207.
						textBox4.Location = new System.Drawing.Point(317, 174);
						textBox11.Location = new System.Drawing.Point(389, 170);
						label5.Location = new System.Drawing.Point(471, 176);
						textBox12.Location = new System.Drawing.Point(317, 207);
						textBox35.Location = new System.Drawing.Point(389, 203);
						label6.Location = new System.Drawing.Point(471, 209);
					}
				}
				else if(Form1denglu.main.qiyongguige=="1")
				{
					if(Form1denglu.main.qiyongfangliang=="1")
					{
						if(Form1denglu.main.qiyonglingkou=="1")
						{
							if(Form1denglu.main.qiyongkou2=="1")
							{
								if(Form1denglu.main.qiyongdanjia=="1")
								{
									// guige is the lowest field and every feature is on. The
									// yuanfa pair sits side by side on the left at 204/207 and the
									// fangliang pair side by side at 238/240–242, with all three
									// unit labels hidden.
									textBox4.Location = new System.Drawing.Point(13, 207);
									textBox11.Location = new System.Drawing.Point(86, 204);
									label5.Visible=false;
									textBox12.Location = new System.Drawing.Point(165, 207);
									textBox35.Location = new System.Drawing.Point(235, 204);
									label6.Visible=false;
									textBox31.Location = new System.Drawing.Point(13, 240);
									textBox32.Location = new System.Drawing.Point(86, 238);
									textBox33.Location = new System.Drawing.Point(165, 242);
									textBox34.Location = new System.Drawing.Point(235, 238);
									label4.Visible=false;
								}
								else if(Form1denglu.main.kaiqishoufei!="0")
								{
									// Fee-only variant: only the yuanfa pair moves to the left row
									// at 204/207. Fangliang keeps its earlier place.
									textBox4.Location = new System.Drawing.Point(13, 207);
									textBox11.Location = new System.Drawing.Point(86, 204);
									label5.Visible=false;
									textBox12.Location = new System.Drawing.Point(165, 207);
									textBox35.Location = new System.Drawing.Point(235, 204);
									label6.Visible=false;
								}
								else
								{
									// No money rows: fangliang goes side by side on the left at
									// 303/307, yuanfa takes right-hand rows 273 and 307, and the
									// form is 465 px with both panels shown.
									textBox31.Location = new System.Drawing.Point(13, 307);
									textBox32.Location = new System.Drawing.Point(86, 303);
									textBox33.Location = new System.Drawing.Point(165, 307);
									textBox34.Location = new System.Drawing.Point(235, 303);
									label4.Visible=false;
									textBox4.Location = new System.Drawing.Point(317, 273);
									textBox11.Location = new System.Drawing.Point(389, 270);
									label5.Location = new System.Drawing.Point(471, 275);
									textBox12.Location = new System.Drawing.Point(317, 307);
									textBox35.Location = new System.Drawing.Point(389, 303);
									label6.Location = new System.Drawing.Point(471, 308);
									panel4.Visible = true;
									panel3.Visible = true;
									panel3.Size = new System.Drawing.Size(510, 55);
									panel3.Location = new System.Drawing.Point(9, 389);
									panel4.Location = new System.Drawing.Point(8, 404);
									panel1.Size = new System.Drawing.Size(510, 413);
									this.groupBox1.Size = new System.Drawing.Size(609, 430);
									this.Size = new System.Drawing.Size(629, 465);
								}

							}
							else
							{
								if(Form1denglu.main.qiyongdanjia=="1")
								{
						
									// Second group off with price: the yuanfa pair goes to the
									// left row at 204/207.
									textBox4.Location = new System.Drawing.Point(13, 207);
									textBox11.Location = new System.Drawing.Point(86, 204);
									label5.Visible=false;
									textBox12.Location = new System.Drawing.Point(165, 207);
									textBox35.Location = new System.Drawing.Point(235, 204);
									label6.Visible=false;
								}
								else if(Form1denglu.main.kaiqishoufei!="0")
								{
									// Fee only: the fee row drops to 307, fangliang takes 240 and
									// 273, and the yuanfa pair moves to the left row at 204/207.
									// panel4 grows to 95 px and the form to 472 px.
									textBox26.Location = new System.Drawing.Point(317, 307);
									textBox13.Location = new System.Drawing.Point(389, 303);
									label2.Location = new System.Drawing.Point(471, 305);
									textBox31.Location = new System.Drawing.Point(317, 240);
									textBox32.Location = new System.Drawing.Point(389, 236);
									textBox33.Location = new System.Drawing.Point(317, 273);
									textBox34.Location = new System.Drawing.Point(389, 269);
									label4.Location = new System.Drawing.Point(471, 275);
									textBox4.Location = new System.Drawing.Point(13, 207);
									textBox11.Location = new System.Drawing.Point(86, 204);
									label5.Visible=false;
									textBox12.Location = new System.Drawing.Point(165, 207);
									textBox35.Location = new System.Drawing.Point(235, 204);
									label6.Visible=false;
									panel4.Visible=true;
									panel3.Visible=true;
									panel3.Size = new System.Drawing.Size(510, 55);
									panel3.Location = new System.Drawing.Point(9, 389);
									panel4.Location = new System.Drawing.Point(8, 404);
									panel4.Size = new System.Drawing.Size(512, 95);
									panel1.Size = new System.Drawing.Size(510, 413);
									this.groupBox1.Size = new System.Drawing.Size(609, 430);
									this.Size = new System.Drawing.Size(629, 472);
								}
								else
								{
									// No money rows: the yuanfa pair ends side by side on the left
									// at 303/307, with units hidden, and the form is 472 px.
									textBox12.Location = new System.Drawing.Point(317, 273);
									textBox35.Location = new System.Drawing.Point(389, 270);
									label6.Location = new System.Drawing.Point(471, 275);

									textBox4.Location = new System.Drawing.Point(13, 307);
									textBox11.Location = new System.Drawing.Point(86, 303);
									label5.Visible=false;
									textBox12.Location = new System.Drawing.Point(168, 307);
									textBox35.Location = new System.Drawing.Point(237, 303);
									label6.Visible=false;
									panel4.Visible=true;
									panel3.Visible=true;
									panel3.Size = new System.Drawing.Size(510, 55);
									panel3.Location = new System.Drawing.Point(9, 389);
									panel4.Location = new System.Drawing.Point(8, 404);
									panel4.Size = new System.Drawing.Size(512, 95);
									panel1.Size = new System.Drawing.Size(510, 413);
									this.groupBox1.Size = new System.Drawing.Size(609, 430);
									this.Size = new System.Drawing.Size(629, 472);
								}
							}
						}
						else if(Form1denglu.main.qiyongdanjia=="1")
						{
							// Lingkou off with price: the yuanfa pair ends side by side on the
							// left at 303/307, and the form is 472 px.
							textBox12.Location = new System.Drawing.Point(317, 273);
							textBox35.Location = new System.Drawing.Point(389, 270);
							label6.Location = new System.Drawing.Point(471, 275);

							textBox4.Location = new System.Drawing.Point(13, 307);
							textBox11.Location = new System.Drawing.Point(86, 303);
							label5.Visible=false;
							textBox12.Location = new System.Drawing.Point(168, 307);
							textBox35.Location = new System.Drawing.Point(237, 303);
							label6.Visible=false;
							panel4.Visible=true;
							panel3.Visible=true;
							panel3.Size = new System.Drawing.Size(510, 55);
							panel3.Location = new System.Drawing.Point(9, 389);
							panel4.Location = new System.Drawing.Point(8, 404);
							panel4.Size = new System.Drawing.Size(512, 95);
							panel1.Size = new System.Drawing.Size(510, 413);
							this.groupBox1.Size = new System.Drawing.Size(609, 430);
							this.Size = new System.Drawing.Size(629, 472);
						}
						else if(Form1denglu.main.kaiqishoufei!="0")
						{
							// Lingkou off with fee only: yuanfa at 240 and 273, fee at 307, panels
							// shown and the form 472 px.
							textBox4.Location = new System.Drawing.Point(317, 240);
							textBox11.Location = new System.Drawing.Point(389, 236);
							label5.Location = new System.Drawing.Point(471, 242);
							textBox12.Location = new System.Drawing.Point(317, 273);
							textBox35.Location = new System.Drawing.Point(389, 270);
							label6.Location = new System.Drawing.Point(471, 275);
							textBox26.Location = new System.Drawing.Point(317, 307);
							textBox13.Location = new System.Drawing.Point(389, 303);
							label2.Location = new System.Drawing.Point(471, 305);
							panel4.Visible=true;
							panel3.Visible=true;
							panel3.Size = new System.Drawing.Size(510, 55);
							panel3.Location = new System.Drawing.Point(9, 389);
							panel4.Location = new System.Drawing.Point(8, 404);
							panel4.Size = new System.Drawing.Size(512, 95);
							panel1.Size = new System.Drawing.Size(510, 413);
							this.groupBox1.Size = new System.Drawing.Size(609, 430);
							this.Size = new System.Drawing.Size(629, 472);
						}
						else
						{
							// Lingkou off with no money rows: operators on the left at 303/307,
							// yuanfa at 240 and 273, form 472 px.
							textBox28.Location = new System.Drawing.Point(13, 307);
							comboBox1.Location = new System.Drawing.Point(86, 303);
							textBox27.Location = new System.Drawing.Point(168, 307);
							comboBox2.Location = new System.Drawing.Point(237, 303);
							
							textBox4.Location = new System.Drawing.Point(317, 240);
							textBox11.Location = new System.Drawing.Point(389, 236);
							label5.Location = new System.Drawing.Point(471, 242);
							textBox12.Location = new System.Drawing.Point(317, 273);
							textBox35.Location = new System.Drawing.Point(389, 270);
							label6.Location = new System.Drawing.Point(471, 275);
							panel4.Visible=true;
							panel3.Visible=true;
							panel3.Size = new System.Drawing.Size(510, 55);
							panel3.Location = new System.Drawing.Point(9, 389);
							panel4.Location = new System.Drawing.Point(8, 404);
							panel4.Size = new System.Drawing.Size(512, 95);
							panel1.Size = new System.Drawing.Size(510, 413);
							this.groupBox1.Size = new System.Drawing.Size(609, 430);
							this.Size = new System.Drawing.Size(629, 472);

							
						}
					}
					else if(Form1denglu.main.qiyonglingkou=="1")
					{
						if(Form1denglu.main.qiyongkou2=="1")
						{
							if(Form1denglu.main.qiyongdanjia=="1")
							{
								// Fangliang off with lingkou, the second group and price: the
								// yuanfa pair goes side by side on the left at 303/307.
								textBox4.Location = new System.Drawing.Point(13, 307);
								textBox11.Location = new System.Drawing.Point(86, 303);
								label5.Visible=false;
								textBox12.Location = new System.Drawing.Point(165, 307);
								textBox35.Location = new System.Drawing.Point(235, 303);
								label6.Visible=false;
							}
							else if(Form1denglu.main.kaiqishoufei!="0")
							{
								// Fee-only variant: yuanfa at 307 and 340 on the right. panel3
								// moves to 423 and panel4 to 440 in a 489 px form.
								textBox4.Location = new System.Drawing.Point(317, 307);
								textBox11.Location = new System.Drawing.Point(389, 303);
								label5.Location = new System.Drawing.Point(471, 308);
								textBox12.Location = new System.Drawing.Point(317, 340);
								textBox35.Location = new System.Drawing.Point(389, 336);
								label6.Location = new System.Drawing.Point(471, 342);
								panel4.Visible=true;
								panel3.Visible=true;
								panel3.Size = new System.Drawing.Size(510, 55);
								panel3.Location = new System.Drawing.Point(9, 423);
								panel4.Location = new System.Drawing.Point(8, 440);
								panel1.Size = new System.Drawing.Size(510, 413);
								this.groupBox1.Size = new System.Drawing.Size(609, 430);
								this.Size = new System.Drawing.Size(629, 489);
							}
							else
							{
								// No money rows: yuanfa at 273 and 307, form 465 px.
								textBox4.Location = new System.Drawing.Point(317, 273);
								textBox11.Location = new System.Drawing.Point(389, 270);
								label5.Location = new System.Drawing.Point(471, 275);
								textBox12.Location = new System.Drawing.Point(317, 307);
								textBox35.Location = new System.Drawing.Point(389, 303);
								label6.Location = new System.Drawing.Point(471, 308);
								panel4.Visible=true;
								panel3.Visible=true;
								panel3.Size = new System.Drawing.Size(510, 55);
								panel3.Location = new System.Drawing.Point(9, 389);
								panel4.Location = new System.Drawing.Point(8, 404);
								panel1.Size = new System.Drawing.Size(510, 413);
								this.groupBox1.Size = new System.Drawing.Size(609, 430);
								this.Size = new System.Drawing.Size(629, 465);
							}
						}
						else if(Form1denglu.main.qiyongdanjia=="1")
						{
							// Second group off with price: yuanfa at 307 and 340, form 489 px.
							textBox4.Location = new System.Drawing.Point(317, 307);
							textBox11.Location = new System.Drawing.Point(389, 303);
							label5.Location = new System.Drawing.Point(471, 308);
							textBox12.Location = new System.Drawing.Point(317, 340);
							textBox35.Location = new System.Drawing.Point(389, 336);
							label6.Location = new System.Drawing.Point(471, 342);
							panel4.Visible=true;
							panel3.Visible=true;
							panel3.Location = new System.Drawing.Point(9, 423);
							panel4.Location = new System.Drawing.Point(8, 440);
							panel1.Size = new System.Drawing.Size(510, 413);
							this.groupBox1.Size = new System.Drawing.Size(609, 430);
							this.Size = new System.Drawing.Size(629, 489);
						}
						else if(Form1denglu.main.kaiqishoufei!="0")
						{
						
							// Second group off with fee only: yuanfa at 240 and 273, fee at 307,
							// form 458 px.
							textBox4.Location = new System.Drawing.Point(317, 240);
							textBox11.Location = new System.Drawing.Point(389, 236);
							label5.Location = new System.Drawing.Point(471, 242);
							textBox12.Location = new System.Drawing.Point(317, 273);
							textBox35.Location = new System.Drawing.Point(389, 270);
							label6.Location = new System.Drawing.Point(471, 275);
							textBox26.Location = new System.Drawing.Point(317, 307);
							textBox13.Location = new System.Drawing.Point(389, 303);
							label2.Location = new System.Drawing.Point(471, 305);
							panel4.Visible=true;
							panel3.Visible=true;
							panel3.Location = new System.Drawing.Point(9, 389);
							panel4.Location = new System.Drawing.Point(8, 400);
							panel1.Size = new System.Drawing.Size(510, 413);
							this.groupBox1.Size = new System.Drawing.Size(609, 430);
							this.Size = new System.Drawing.Size(629, 458);
						}
						else
						{
							// No money rows: yuanfa at 240 and 273, sizes unchanged.
							textBox4.Location = new System.Drawing.Point(317, 240);
							textBox11.Location = new System.Drawing.Point(389, 236);
							label5.Location = new System.Drawing.Point(471, 242);
							textBox12.Location = new System.Drawing.Point(317, 273);
							textBox35.Location = new System.Drawing.Point(389, 270);
							label6.Location = new System.Drawing.Point(471, 275);
                        }
					}
					else if(Form1denglu.main.qiyongdanjia=="1")
					{
						// Lingkou off with price: yuanfa at 240 and 273.
						textBox4.Location = new System.Drawing.Point(317, 240);
						textBox11.Location = new System.Drawing.Point(389, 236);
						label5.Location = new System.Drawing.Point(471, 242);
						textBox12.Location = new System.Drawing.Point(317, 273);
						textBox35.Location = new System.Drawing.Point(389, 270);
						label6.Location = new System.Drawing.Point(471, 275);
					}
					else if(Form1denglu.main.kaiqishoufei!="0")
					{
						// Lingkou off with fee only: yuanfa at 174 and 207, fee at 240.
						textBox4.Location = new System.Drawing.Point(317, 174);
						textBox11.Location = new System.Drawing.Point(389, 170);
						label5.Location = new System.Drawing.Point(471, 176);
						textBox12.Location = new System.Drawing.Point(317, 207);
						textBox35.Location = new System.Drawing.Point(389, 203);
						label6.Location = new System.Drawing.Point(471, 209);
						textBox26.Location = new System.Drawing.Point(317, 240);
						textBox13.Location = new System.Drawing.Point(389, 236);
						label2.Location = new System.Drawing.Point(471, 242);
					}
					else
					{
						// Nothing else on the right: yuanfa at 174 and 207.
						textBox4.Location = new System.Drawing.Point(317, 174);
						textBox11.Location = new System.Drawing.Point(389, 170);
						label5.Location = new System.Drawing.Point(471, 176);
						textBox12.Location = new System.Drawing.Point(317, 207);
						textBox35.Location = new System.Drawing.Point(389, 203);
						label6.Location = new System.Drawing.Point(471, 209);
					}
				}
				else if(Form1denglu.main.qiyongfangliang=="1")
				{
					if(Form1denglu.main.qiyonglingkou=="1")
					{
						if(Form1denglu.main.qiyongkou2=="1")
						{
							if(Form1denglu.main.qiyongdanjia=="1")
							{
								// No bei1, bei2 or guige, with fangliang on. Here every case puts
								// the yuanfa pair side by side in the left column, since the lower
								// left rows are free. With lingkou, the second group and price,
								// yuanfa sits at 237/240 and fangliang side by side above it at
								// 204/207.
								textBox4.Location = new System.Drawing.Point(13, 240);
								textBox11.Location = new System.Drawing.Point(86, 237);
								label5.Visible=false;
								textBox12.Location = new System.Drawing.Point(165, 240);
								textBox35.Location = new System.Drawing.Point(235, 237);
								label6.Visible=false;
								textBox31.Location = new System.Drawing.Point(13, 207);
								textBox32.Location = new System.Drawing.Point(86, 204);
								textBox33.Location = new System.Drawing.Point(168, 207);
								textBox34.Location = new System.Drawing.Point(237, 204);
								label4.Visible=false;
							}
							else if(Form1denglu.main.kaiqishoufei!="0")
							{
								// Fee-only variant: the yuanfa pair on the left at 204/207.
								// Fangliang keeps its earlier place.
								textBox4.Location = new System.Drawing.Point(13, 207);
								textBox11.Location = new System.Drawing.Point(86, 204);
								label5.Visible=false;
								textBox12.Location = new System.Drawing.Point(165, 207);
								textBox35.Location = new System.Drawing.Point(235, 204);
								label6.Visible=false;
							}
							else
							{
								// No money rows: the yuanfa pair on the left at 270/273.
								textBox4.Location = new System.Drawing.Point(13, 273);
								textBox11.Location = new System.Drawing.Point(86, 270);
								label5.Visible=false;
								textBox12.Location = new System.Drawing.Point(165, 273);
								textBox35.Location = new System.Drawing.Point(235, 270);
								label6.Visible=false;
							}
						}
						else if(Form1denglu.main.qiyongdanjia=="1")
						{
							// Second group off with price: the yuanfa pair on the left at 237/240.
							textBox4.Location = new System.Drawing.Point(13, 240);
							textBox11.Location = new System.Drawing.Point(86, 237);
							label5.Visible=false;
							textBox12.Location = new System.Drawing.Point(165, 240);
							textBox35.Location = new System.Drawing.Point(235, 237);
							label6.Visible=false;
						}
						else if(Form1denglu.main.kaiqishoufei!="0")
						{
							// Fee only: the yuanfa pair on the left at 204/207, fangliang side by
							// side above it at 170/174, and the fee row on the right at 240.
							textBox4.Location = new System.Drawing.Point(13, 207);
							textBox11.Location = new System.Drawing.Point(86, 204);
							label5.Visible=false;
							textBox12.Location = new System.Drawing.Point(165, 207);
							textBox35.Location = new System.Drawing.Point(235, 204);
							label6.Visible=false;
							textBox31.Location = new System.Drawing.Point(13, 174);
							textBox32.Location = new System.Drawing.Point(86, 170);
							textBox33.Location = new System.Drawing.Point(168, 174);
							textBox34.Location = new System.Drawing.Point(237, 170);
							label4.Visible=false;
							textBox26.Location = new System.Drawing.Point(317, 240);
							textBox13.Location = new System.Drawing.Point(389, 236);
							label2.Location = new System.Drawing.Point(471, 242);
						}
						else
						{
							// No money rows: the yuanfa pair on the left at 270/273.
							textBox4.Location = new System.Drawing.Point(13, 273);
							textBox11.Location = new System.Drawing.Point(86, 270);
							label5.Visible=false;
							textBox12.Location = new System.Drawing.Point(165, 273);
							textBox35.Location = new System.Drawing.Point(235, 270);
							label6.Visible=false;
						}
					}
					else if(Form1denglu.main.qiyongdanjia=="1")
					{
						// Lingkou off: every money setting leads to the same place, the yuanfa
						// pair on the left at 170/174.
						textBox4.Location = new System.Drawing.Point(13, 174);
						textBox11.Location = new System.Drawing.Point(86, 170);
						label5.Visible=false;
						textBox12.Location = new System.Drawing.Point(165, 174);
						textBox35.Location = new System.Drawing.Point(235, 170);
						label6.Visible=false;
					}
					else if(Form1denglu.main.kaiqishoufei!="0")
					{
						textBox4.Location = new System.Drawing.Point(13, 174);
						textBox11.Location = new System.Drawing.Point(86, 170);
						label5.Visible=false;
						textBox12.Location = new System.Drawing.Point(165, 174);
						textBox35.Location = new System.Drawing.Point(235, 170);
						label6.Visible=false;
					}
					else
					{
						textBox4.Location = new System.Drawing.Point(13, 174);
						textBox11.Location = new System.Drawing.Point(86, 170);
						label5.Visible=false;
						textBox12.Location = new System.Drawing.Point(165, 174);
						textBox35.Location = new System.Drawing.Point(235, 170);
						label6.Visible=false;
					}
				}
				else if(Form1denglu.main.qiyonglingkou=="1")
				{
					if(Form1denglu.main.qiyongkou2=="1")
					{
						if(Form1denglu.main.qiyongdanjia=="1")
						{
							// Fangliang off with lingkou on. With the second group and a money
							// row, the yuanfa pair goes on the left at 170/174.
							textBox4.Location = new System.Drawing.Point(13, 174);
							textBox11.Location = new System.Drawing.Point(86, 170);
							label5.Visible=false;
							textBox12.Location = new System.Drawing.Point(165, 174);
							textBox35.Location = new System.Drawing.Point(235, 170);
							label6.Visible=false;
						}
						else if(Form1denglu.main.kaiqishoufei!="0")
						{
							textBox4.Location = new System.Drawing.Point(13, 174);
							textBox11.Location = new System.Drawing.Point(86, 170);
							label5.Visible=false;
							textBox12.Location = new System.Drawing.Point(165, 174);
							textBox35.Location = new System.Drawing.Point(235, 170);
							label6.Visible=false;
						}
						else
						{
							// No money rows: the pair goes on the left at 270/273.
							textBox4.Location = new System.Drawing.Point(13, 273);
							textBox11.Location = new System.Drawing.Point(86, 270);
							label5.Visible=false;
							textBox12.Location = new System.Drawing.Point(165, 273);
							textBox35.Location = new System.Drawing.Point(235, 270);
							label6.Visible=false;
						}
					}
					else if(Form1denglu.main.qiyongdanjia=="1")
					{
						// Second group off with a money row: the pair goes on the left at 170/174.
						textBox4.Location = new System.Drawing.Point(13, 174);
						textBox11.Location = new System.Drawing.Point(86, 170);
						label5.Visible=false;
						textBox12.Location = new System.Drawing.Point(165, 174);
						textBox35.Location = new System.Drawing.Point(235, 170);
						label6.Visible=false;
					}
					else if(Form1denglu.main.kaiqishoufei!="0")
					{
						textBox4.Location = new System.Drawing.Point(13, 174);
						textBox11.Location = new System.Drawing.Point(86, 170);
						label5.Visible=false;
						textBox12.Location = new System.Drawing.Point(165, 174);
						textBox35.Location = new System.Drawing.Point(235, 170);
						label6.Visible=false;
					}
					else
					{
						// Second group off with no money rows: yuanfa stays on the right at 240
						// and 273.
						textBox4.Location = new System.Drawing.Point(317, 240);
						textBox11.Location = new System.Drawing.Point(389, 236);
						label5.Location = new System.Drawing.Point(471, 242);
						textBox12.Location = new System.Drawing.Point(317, 273);
						textBox35.Location = new System.Drawing.Point(389, 270);
						label6.Location = new System.Drawing.Point(471, 275);
					}
				}
				else if(Form1denglu.main.qiyongdanjia=="1")
				{
					// None of the optional list fields, fangliang or lingkou, with price on:
					// yuanfa at 240 and 273 under the price rows.
					textBox4.Location = new System.Drawing.Point(317, 240);
					textBox11.Location = new System.Drawing.Point(389, 236);
					label5.Location = new System.Drawing.Point(471, 242);
					textBox12.Location = new System.Drawing.Point(317, 273);
					textBox35.Location = new System.Drawing.Point(389, 270);
					label6.Location = new System.Drawing.Point(471, 275);
				}
				else if(Form1denglu.main.kaiqishoufei!="0")
				{
					// Fee only: yuanfa at 174 and 207, with unit labels 1 px lower than elsewhere,
					// and fee at 240.
					textBox4.Location = new System.Drawing.Point(317, 174);
					textBox11.Location = new System.Drawing.Point(389, 170);
					label5.Location = new System.Drawing.Point(471, 177);
					textBox12.Location = new System.Drawing.Point(317, 207);
					textBox35.Location = new System.Drawing.Point(389, 204);
					label6.Location = new System.Drawing.Point(471, 210);
					textBox26.Location = new System.Drawing.Point(317, 240);
					textBox13.Location = new System.Drawing.Point(389, 236);
					label2.Location = new System.Drawing.Point(471, 242);
				}
				else
				{
					// Nothing else on the right: yuanfa at 174 and 207.
					textBox4.Location = new System.Drawing.Point(317, 174);
					textBox11.Location = new System.Drawing.Point(389, 170);
					label5.Location = new System.Drawing.Point(471, 177);
					textBox12.Location = new System.Drawing.Point(317, 207);
					textBox35.Location = new System.Drawing.Point(389, 204);
					label6.Location = new System.Drawing.Point(471, 210);
				}
			}
		





			// With bei3 on and lingkou, fee and price all off, the top right-hand rows are free.
			// yuanfa or, failing that, fangliang takes them.
			if(Form1denglu.main.qiyongbei3 =="1" && Form1denglu.main.qiyonglingkou == "0" && Form1denglu.main.kaiqishoufei == "0" && Form1denglu.main.qiyongdanjia == "0")
			{
				if(Form1denglu.main.qiyongyuanfa != "0")
				{
					textBox4.Location = new System.Drawing.Point(317, 174);
					textBox11.Location = new System.Drawing.Point(389, 170);
					label5.Location = new System.Drawing.Point(471, 176);
					textBox12.Location = new System.Drawing.Point(317, 207);
					textBox35.Location = new System.Drawing.Point(389, 203);
					label6.Location = new System.Drawing.Point(471, 209);

				
				}
				else if (Form1denglu.main.qiyongfangliang == "1")
				{
					textBox31.Location = new System.Drawing.Point(317, 174);
					textBox32.Location = new System.Drawing.Point(389, 170);
					textBox33.Location = new System.Drawing.Point(317, 207);
					textBox34.Location = new System.Drawing.Point(389, 203);
					label4.Location = new System.Drawing.Point(471, 209);

				}
				if(Form1denglu.main.qiyongyuanfa != "0" && Form1denglu.main.qiyongfangliang == "1" )
				{
					// With both yuanfa and fangliang on, yuanfa takes 174 and 207 and fangliang
					// moves under it to 240 and 274. label6 keeps the position set just above.
					textBox4.Location = new System.Drawing.Point(317, 174);
					textBox11.Location = new System.Drawing.Point(389, 170);
					label5.Location = new System.Drawing.Point(471, 176);
					textBox12.Location = new System.Drawing.Point(317, 207);
					textBox35.Location = new System.Drawing.Point(389, 203);

					textBox31.Location = new System.Drawing.Point(317, 240);
					textBox32.Location = new System.Drawing.Point(389, 236);
					textBox33.Location = new System.Drawing.Point(317, 274);
					textBox34.Location = new System.Drawing.Point(389, 270);
					label4.Location = new System.Drawing.Point(471, 276);
				}
	
			
				// Without bei4, the operator fields move into the right column at 303/307 and
				// 336/340. panel3 is hidden and the form is 515 px.
				if(Form1denglu.main.qiyongbei4 == "0")
				{	
				
				panel2.Location = new System.Drawing.Point(13, 299);
					textBox28.Location = new System.Drawing.Point(317, 307);
					comboBox1.Location = new System.Drawing.Point(389, 303);
					textBox27.Location = new System.Drawing.Point(317, 340);
					comboBox2.Location = new System.Drawing.Point(389, 336);
					this.Size = new System.Drawing.Size(629, 515);
					panel4.Location = new System.Drawing.Point(8, 443);
					this.panel3.Visible=false;			
				}
			}
			if(Form1denglu.main.qiyongbei5 == "1")
			{
				// bei5 on places all three extra fields in the left column at rows 269, 303 and
				// 336. bei5 is checked before bei4, so bei4's own block does not run. The form
				// grows to 557 px, with panel2 at 368 and the operator fields on the right at 374
				// and 405.
				textBox36.Location = new System.Drawing.Point(13, 274);
				comboBox9.Location = new System.Drawing.Point(86, 269);
				button9.Location = new System.Drawing.Point(283, 269);

				textBox37.Location = new System.Drawing.Point(13, 308);
				comboBox10.Location = new System.Drawing.Point(86, 303);
				button15.Location = new System.Drawing.Point(283, 303);

				textBox38.Location = new System.Drawing.Point(14, 341);
				comboBox11.Location = new System.Drawing.Point(86, 336);
				button16.Location = new System.Drawing.Point(282, 336);

				this.Size = new System.Drawing.Size(629, 557);
				groupBox1.Size = new System.Drawing.Size(609, 468);

				panel4.Visible=false;
				this.panel3.Visible=false;
				this.panel2.Location = new System.Drawing.Point(13, 368);
				textBox28.Location = new System.Drawing.Point(318, 378);
				comboBox1.Location = new System.Drawing.Point(393, 374);
				textBox27.Location = new System.Drawing.Point(318, 409);
				comboBox2.Location = new System.Drawing.Point(393, 405);
				comboBox1.Size = new System.Drawing.Size(98, 24);
				comboBox2.Size = new System.Drawing.Size(98, 24);
				this.panel1.Size = new System.Drawing.Size(510, 453);


				if(Form1denglu.main.qiyongkou2 == "1")
				{
					// With the second group on, the lingkou row moves up to 136/140, the second
					// group to 170/174 and the textBox24 row to 203/207. label14 is hidden and
					// textBox24's caption is replaced with the literal "净重".
					textBox5.Location = new System.Drawing.Point(389, 136);
					label30.Location = new System.Drawing.Point(471, 142);
					comboBox3.Location = new System.Drawing.Point(317, 140);
					textBox25.Location = new System.Drawing.Point(317, 140);
					textBox1.Location = new System.Drawing.Point(317, 174);
					textBox2.Location = new System.Drawing.Point(389, 170);
					label3.Location = new System.Drawing.Point(471, 176);

					textBox24.Location = new System.Drawing.Point(317, 207);
					textBox9.Location = new System.Drawing.Point(389, 203);
					label39.Location = new System.Drawing.Point(471, 209);
					this.label14.Visible = false;
					this.textBox24.Text = "净重";
				}		
				if(Form1denglu.main.qiyongdanjia == "1")
				{
					// Price pushes the money rows to 240 and 274. With fee only, the fee row takes
					// 240 on its own.
					textBox22.Location = new System.Drawing.Point(317, 240);
					textBox10.Location = new System.Drawing.Point(389, 236);
					label31.Location = new System.Drawing.Point(471, 242);

					textBox26.Location = new System.Drawing.Point(317, 274);
					textBox13.Location = new System.Drawing.Point(389, 270);
					label2.Location = new System.Drawing.Point(471, 276);
				}
				else if(Form1denglu.main.kaiqishoufei != "0")
				{
					textBox26.Location = new System.Drawing.Point(317, 240);
					textBox13.Location = new System.Drawing.Point(389, 236);
					label2.Location = new System.Drawing.Point(471, 242);

				}
				if(Form1denglu.main.qiyongfangliang=="1" && Form1denglu.main.qiyongyuanfa=="0")
				{
					// Fangliang without yuanfa takes 303/307 and 336/340. Yuanfa without fangliang
					// takes the same two rows.
					textBox31.Location = new System.Drawing.Point(317, 307);
					textBox32.Location = new System.Drawing.Point(389, 303);
					textBox33.Location = new System.Drawing.Point(317, 340);
					textBox34.Location = new System.Drawing.Point(389, 336);
					label4.Location = new System.Drawing.Point(471, 342);
				}
				if(Form1denglu.main.qiyongfangliang=="0" && Form1denglu.main.qiyongyuanfa!="0")
				{
					textBox4.Location = new System.Drawing.Point(317, 307);
					textBox11.Location = new System.Drawing.Point(389, 303);
					label5.Location = new System.Drawing.Point(471, 309);
					textBox12.Location = new System.Drawing.Point(317, 340);
					textBox35.Location = new System.Drawing.Point(389, 336);
					label6.Location = new System.Drawing.Point(471, 342);
				}

				//五列
				if(Form1denglu.main.kaiqishoufei == "0" && Form1denglu.main.qiyongdanjia == "0" && Form1denglu.main.qiyonglingkou == "1" && Form1denglu.main.qiyongyuanfa != "0" && Form1denglu.main.qiyongfangliang == "1")
				{
					// Matches the case with lingkou, yuanfa and fangliang on and both money
					// settings off. Fangliang moves up to 240 and 274 and yuanfa follows at 307
					// and 340, filling five right-hand rows.
					textBox31.Location = new System.Drawing.Point(317, 240);
					textBox32.Location = new System.Drawing.Point(389, 236);
					textBox33.Location = new System.Drawing.Point(317, 274);
					textBox34.Location = new System.Drawing.Point(389, 270);
					label4.Location = new System.Drawing.Point(471, 276);

					textBox4.Location = new System.Drawing.Point(317, 307);
					textBox11.Location = new System.Drawing.Point(389, 303);
					label5.Location = new System.Drawing.Point(471, 311);
					textBox12.Location = new System.Drawing.Point(317, 340);
					textBox35.Location = new System.Drawing.Point(389, 336);
					label6.Location = new System.Drawing.Point(471, 342);
					panel1.Size = new System.Drawing.Size(510, 453);
				}
			}
			else if(Form1denglu.main.qiyongbei4 == "1")
			{
				// bei4 without bei5 places only bei3 and bei4 rows in the left column, at 269 and
				// 303. The form is the same 557 px, but the operator fields are not moved here.
				textBox36.Location = new System.Drawing.Point(13, 274);
				comboBox9.Location = new System.Drawing.Point(86, 269);
				button9.Location = new System.Drawing.Point(283, 269);

				textBox37.Location = new System.Drawing.Point(13, 308);
				comboBox10.Location = new System.Drawing.Point(86, 303);
				button15.Location = new System.Drawing.Point(283, 303);

				this.Size = new System.Drawing.Size(629, 557);
				groupBox1.Size = new System.Drawing.Size(609, 468);

				panel4.Visible=false;
				this.panel3.Visible=false;
				this.panel2.Location = new System.Drawing.Point(13, 368);
				// Same compaction of the lingkou, second-group and textBox24 rows as in the bei5
				// block, except that textBox24's caption is left as set earlier.
				if(Form1denglu.main.qiyongkou2 == "1")
				{
					textBox5.Location = new System.Drawing.Point(389, 136);
					label30.Location = new System.Drawing.Point(471, 142);
					comboBox3.Location = new System.Drawing.Point(317, 140);
					textBox25.Location = new System.Drawing.Point(317, 140);
					textBox1.Location = new System.Drawing.Point(317, 174);
					textBox2.Location = new System.Drawing.Point(389, 170);
					label3.Location = new System.Drawing.Point(471, 176);

					textBox24.Location = new System.Drawing.Point(317, 207);
					textBox9.Location = new System.Drawing.Point(389, 203);
					label39.Location = new System.Drawing.Point(471, 209);
					this.label14.Visible = false;
				}		
				if(Form1denglu.main.qiyongdanjia == "1")
				{
					textBox22.Location = new System.Drawing.Point(317, 240);
					textBox10.Location = new System.Drawing.Point(389, 236);
					label31.Location = new System.Drawing.Point(471, 242);

					textBox26.Location = new System.Drawing.Point(317, 274);
					textBox13.Location = new System.Drawing.Point(389, 270);
					label2.Location = new System.Drawing.Point(471, 276);
				}
				else if(Form1denglu.main.kaiqishoufei != "0")
				{
					textBox26.Location = new System.Drawing.Point(317, 240);
					textBox13.Location = new System.Drawing.Point(389, 236);
					label2.Location = new System.Drawing.Point(471, 242);

				}
				if(Form1denglu.main.qiyongfangliang=="1" && Form1denglu.main.qiyongyuanfa=="0")
				{
					textBox31.Location = new System.Drawing.Point(317, 307);
					textBox32.Location = new System.Drawing.Point(389, 303);
					textBox33.Location = new System.Drawing.Point(317, 340);
					textBox34.Location = new System.Drawing.Point(389, 336);
					label4.Location = new System.Drawing.Point(471, 342);
				}
				if(Form1denglu.main.qiyongfangliang=="0" && Form1denglu.main.qiyongyuanfa!="0")
				{
					textBox4.Location = new System.Drawing.Point(317, 307);
					textBox11.Location = new System.Drawing.Point(389, 303);
					label5.Location = new System.Drawing.Point(471, 309);
					textBox12.Location = new System.Drawing.Point(317, 340);
					textBox35.Location = new System.Drawing.Point(389, 336);
					label6.Location = new System.Drawing.Point(471, 342);
				}
				if(Form1denglu.main.qiyongfangliang=="1" && Form1denglu.main.qiyongyuanfa!="0")
				{
					// With both fangliang and yuanfa, fangliang takes 303/307 and 336/340 and
					// yuanfa drops to 374/378 and 404/409.
					textBox31.Location = new System.Drawing.Point(317, 307);
					textBox32.Location = new System.Drawing.Point(389, 303);
					textBox33.Location = new System.Drawing.Point(317, 340);
					textBox34.Location = new System.Drawing.Point(389, 336);
					label4.Location = new System.Drawing.Point(471, 342);

				

					textBox4.Location = new System.Drawing.Point(318, 378);
					textBox11.Location = new System.Drawing.Point(389, 374);
					label5.Location = new System.Drawing.Point(471, 380);
					textBox12.Location = new System.Drawing.Point(318, 409);
					textBox35.Location = new System.Drawing.Point(389, 404);
					label6.Location = new System.Drawing.Point(471, 412);
				}
				//五列
				if(Form1denglu.main.kaiqishoufei == "0" && Form1denglu.main.qiyongdanjia == "0" && Form1denglu.main.qiyonglingkou == "1" && Form1denglu.main.qiyongyuanfa != "0" && Form1denglu.main.qiyongfangliang == "1")
				{
					// Same five-row arrangement as in the bei5 block for lingkou, yuanfa and
					// fangliang with no money rows.
					textBox31.Location = new System.Drawing.Point(317, 240);
					textBox32.Location = new System.Drawing.Point(389, 236);
					textBox33.Location = new System.Drawing.Point(317, 274);
					textBox34.Location = new System.Drawing.Point(389, 270);
					label4.Location = new System.Drawing.Point(471, 276);

					textBox4.Location = new System.Drawing.Point(317, 307);
					textBox11.Location = new System.Drawing.Point(389, 303);
					label5.Location = new System.Drawing.Point(471, 311);
					textBox12.Location = new System.Drawing.Point(317, 340);
					textBox35.Location = new System.Drawing.Point(389, 336);
					label6.Location = new System.Drawing.Point(471, 342);
					panel1.Size = new System.Drawing.Size(510, 453);
				}
			}

			//判断当同时勾选料口2+方量+原发时
			int dqmc=0;
			// dqmc counts how many right-hand rows the enabled features need. Lingkou, yuanfa and
			// fangliang add 2 each. Price adds 2, or fees without price add 1. So lingkou on, fee
			// only and yuanfa on gives 2+1+2=5, and everything on gives 8. Lingkou uses the
			// untrimmed value here, unlike some checks above.
			if(Form1denglu.main.qiyonglingkou=="1")
			{
                dqmc += 2;
			}
			if(Form1denglu.main.kaiqishoufei!="0" && Form1denglu.main.qiyongdanjia=="0")
			{
				dqmc +=1;
			}
			else if(Form1denglu.main.qiyongdanjia=="1")
			{
				dqmc+=2;
			}
			if(Form1denglu.main.qiyongyuanfa!="0")
			{
				dqmc +=2;
			}
			if(Form1denglu.main.qiyongfangliang=="1")
			{
				dqmc+=2;
			}
			// Eight rows are handled only together with bei3. A count of 8 without bei3, or a
			// count of 7, matches none of these branches and keeps the earlier layout.
			if(dqmc==8 && Form1denglu.main.qiyongbei3=="1")
			{
				if(Form1denglu.main.qiyongbei5=="1")
				{
					// With bei5, yuanfa takes 303/307 and 336/340, panel2 moves to 395, the lower
					// panels are hidden and the form is 578 px.
					textBox4.Location = new System.Drawing.Point(317, 307);
					textBox11.Location = new System.Drawing.Point(389, 303);
					label5.Location = new System.Drawing.Point(471, 311);
					textBox12.Location = new System.Drawing.Point(317, 340);
					textBox35.Location = new System.Drawing.Point(389, 336);
					label6.Location = new System.Drawing.Point(471, 342);
					this.panel3.Visible=false;
					this.panel4.Visible=false;
					this.panel2.Location = new System.Drawing.Point(13, 395);
					this.panel2.Visible=true;
					this.Size = new System.Drawing.Size(629, 578);
				}
				else if(Form1denglu.main.qiyongbei4=="1")
				{
					// With bei4 but not bei5, only the panels move: panel2 goes to 374 and the
					// form is 578 px.
					this.panel3.Visible=false;
					this.panel4.Visible=false;
					this.panel2.Location = new System.Drawing.Point(13, 374);
					this.panel2.Visible=true;
					this.Size = new System.Drawing.Size(629, 578);
				}
				else
				{
					// With bei3 alone, panel2 sits at 300 and the operator fields go to the left
					// row at 374/378.
					this.panel3.Visible=false;
					this.panel4.Visible=false;
					this.panel2.Location = new System.Drawing.Point(13, 300);
					this.panel2.Visible=true;
					textBox28.Location = new System.Drawing.Point(13, 378);
					comboBox1.Location = new System.Drawing.Point(86, 374);
					textBox27.Location = new System.Drawing.Point(170, 378);
					comboBox2.Location = new System.Drawing.Point(239, 374);
					this.Size = new System.Drawing.Size(629, 578);
				}
			}
			else if(dqmc==6)
			{
				// Six rows are handled only when bei5 is not "1". With bei5 on, the bei5 block
				// above decides.
				if(Form1denglu.main.qiyongbei5 != "1")
				{
					if(Form1denglu.main.qiyongbei4=="1")
					{
						// With bei4 and lingkou off, yuanfa goes to the top rows 174 and 207.
						// panel1 grows to 440 px and the form to 545 px.
						if(Form1denglu.main.qiyonglingkou=="0")
						{
							textBox4.Location = new System.Drawing.Point(317, 174);
							textBox11.Location = new System.Drawing.Point(389, 170);
							label5.Location = new System.Drawing.Point(471, 176);
							textBox12.Location = new System.Drawing.Point(317, 207);
							textBox35.Location = new System.Drawing.Point(389, 203);
							label6.Location = new System.Drawing.Point(471, 209);
						}
						this.panel1.Size = new System.Drawing.Size(510, 440);
						this.Size = new System.Drawing.Size(629, 545);
					}
					else
					{
						// Without bei4, the operator fields go to the left row at 374/378 and the
						// form is 535 px.
						this.panel3.Visible=false;
						this.panel4.Visible=false;
						this.panel2.Location = new System.Drawing.Point(13, 300);
						this.panel2.Visible=true;
						textBox28.Location = new System.Drawing.Point(13, 378);
						comboBox1.Location = new System.Drawing.Point(86, 374);
						textBox27.Location = new System.Drawing.Point(170, 378);
						comboBox2.Location = new System.Drawing.Point(239, 374);
						this.panel1.Size = new System.Drawing.Size(510, 415);
						this.groupBox1.Size = new System.Drawing.Size(609, 437);
						this.Size = new System.Drawing.Size(629, 535);
					}
				}
			}
			else if(dqmc==5)
			{
				// Five rows always mean fee without price plus two of lingkou, yuanfa and
				// fangliang. Without bei4, the operator fields go to the left row at 302/307 and
				// the form is 520 px.
				if(Form1denglu.main.qiyongbei4=="0")
				{
					this.panel3.Visible=false;
					this.panel4.Visible=false;
					this.panel2.Location = new System.Drawing.Point(13, 332);
					this.panel2.Visible=true;
					textBox28.Location = new System.Drawing.Point(13, 307);
					comboBox1.Location = new System.Drawing.Point(86, 302);
					textBox27.Location = new System.Drawing.Point(170, 307);
					comboBox2.Location = new System.Drawing.Point(239, 302);
					this.panel1.Size = new System.Drawing.Size(510, 415);
					this.groupBox1.Size = new System.Drawing.Size(609, 437);
					this.Size = new System.Drawing.Size(629, 520);
				}
			}
			else if(dqmc <= 4)
			{
				// Four rows or fewer leave the right column with space. This block first repeats
				// the top-row placement of yuanfa and fangliang for the cases where lingkou or the
				// money rows do not take the top.
				if(Form1denglu.main.qiyonglingkou == "0")
				{
					if(Form1denglu.main.kaiqishoufei == "0" && Form1denglu.main.qiyongdanjia == "0")
					{
						if(Form1denglu.main.qiyongyuanfa != "0")
						{
							textBox4.Location = new System.Drawing.Point(317, 174);
							textBox11.Location = new System.Drawing.Point(389, 170);
							label5.Location = new System.Drawing.Point(471, 176);
							textBox12.Location = new System.Drawing.Point(317, 207);
							textBox35.Location = new System.Drawing.Point(389, 203);
							label6.Location = new System.Drawing.Point(471, 209);
						}
						else if(Form1denglu.main.qiyongfangliang == "1")
						{
							textBox31.Location = new System.Drawing.Point(317, 174);
							textBox32.Location = new System.Drawing.Point(389, 170);
							textBox33.Location = new System.Drawing.Point(317, 207);
							textBox34.Location = new System.Drawing.Point(389, 203);
							label4.Location = new System.Drawing.Point(471, 209);
						}
						if(Form1denglu.main.qiyongyuanfa != "0" && Form1denglu.main.qiyongfangliang == "1")
						{
							// Both yuanfa and fangliang on: yuanfa at 174 and 207, fangliang at
							// 240 and 274. label6 keeps the position set just above.
							textBox4.Location = new System.Drawing.Point(317, 174);
							textBox11.Location = new System.Drawing.Point(389, 170);
							label5.Location = new System.Drawing.Point(471, 176);
							textBox12.Location = new System.Drawing.Point(317, 207);
							textBox35.Location = new System.Drawing.Point(389, 203);
							textBox31.Location = new System.Drawing.Point(317, 240);
							textBox32.Location = new System.Drawing.Point(389, 236);
							textBox33.Location = new System.Drawing.Point(317, 274);
							textBox34.Location = new System.Drawing.Point(389, 270);
							label4.Location = new System.Drawing.Point(471, 276);
						}
					}
					else if(Form1denglu.main.qiyongdanjia == "1")
					{
						if(Form1denglu.main.qiyongyuanfa != "0")
						{
							// With price on and lingkou off, the price rows placed earlier are not
							// moved here; only yuanfa or fangliang, whichever is enabled with
							// yuanfa first, takes the top rows.
							textBox4.Location = new System.Drawing.Point(317, 174);
							textBox11.Location = new System.Drawing.Point(389, 170);
							label5.Location = new System.Drawing.Point(471, 176);
							textBox12.Location = new System.Drawing.Point(317, 207);
							textBox35.Location = new System.Drawing.Point(389, 203);
							label6.Location = new System.Drawing.Point(471, 209);
						}
						else if(Form1denglu.main.qiyongfangliang == "1")
						{
							textBox31.Location = new System.Drawing.Point(317, 174);
							textBox32.Location = new System.Drawing.Point(389, 170);
							textBox33.Location = new System.Drawing.Point(317, 207);
							textBox34.Location = new System.Drawing.Point(389, 203);
							label4.Location = new System.Drawing.Point(471, 209);
						}
					}
				}
				else if(Form1denglu.main.kaiqishoufei=="0" && Form1denglu.main.qiyongdanjia=="0")
				{
					// Lingkou on with no money rows: yuanfa or fangliang goes directly below the
					// lingkou rows, at 236/240 and 270/274.
					if(Form1denglu.main.qiyongyuanfa!="0")
					{
						textBox4.Location = new System.Drawing.Point(317, 240);
						textBox11.Location = new System.Drawing.Point(389, 236);
						label5.Location = new System.Drawing.Point(471, 242);
						textBox12.Location = new System.Drawing.Point(317, 274);
						textBox35.Location = new System.Drawing.Point(389, 270);
						label6.Location = new System.Drawing.Point(471, 276);
					}
					else if(Form1denglu.main.qiyongfangliang=="1")
					{
						textBox31.Location = new System.Drawing.Point(317, 240);
						textBox32.Location = new System.Drawing.Point(389, 236);
						textBox33.Location = new System.Drawing.Point(317, 274);
						textBox34.Location = new System.Drawing.Point(389, 270);
						label4.Location = new System.Drawing.Point(471, 276);
					}
				}
				// Runs only when bei5 is not exactly "1". With bei4 the operator fields go into
				// the right column at 336/340 and 374/378, and the form is 535 px.
				if(!(Form1denglu.main.qiyongbei5=="1"))
				{
					if(Form1denglu.main.qiyongbei4=="1")
					{
						textBox28.Location = new System.Drawing.Point(317, 340);
						comboBox1.Location = new System.Drawing.Point(389, 336);
						textBox27.Location = new System.Drawing.Point(318, 378);
						comboBox2.Location = new System.Drawing.Point(389, 374);
						comboBox2.Size = new System.Drawing.Size(78, 24);
						this.panel2.Location = new System.Drawing.Point(13, 333);
						this.panel1.Size = new System.Drawing.Size(510, 415);
						this.groupBox1.Size = new System.Drawing.Size(609, 437);
						this.Size = new System.Drawing.Size(629, 535);
					}
					else
					{
						// Without bei4, the second group triggers the same compaction of the
						// lingkou, second-group and textBox24 rows as the bei5 block, including
						// the literal caption on textBox24.
						if(Form1denglu.main.qiyongkou2=="1")
						{
							textBox5.Location = new System.Drawing.Point(389, 136);
							label30.Location = new System.Drawing.Point(471, 142);
							comboBox3.Location = new System.Drawing.Point(317, 140);
							textBox25.Location = new System.Drawing.Point(317, 140);
							textBox1.Location = new System.Drawing.Point(317, 174);
							textBox2.Location = new System.Drawing.Point(389, 170);
							label3.Location = new System.Drawing.Point(471, 176);

							textBox24.Location = new System.Drawing.Point(317, 207);
							textBox9.Location = new System.Drawing.Point(389, 203);
							label39.Location = new System.Drawing.Point(471, 209);
							this.label14.Visible = false;
							this.textBox24.Text = "净重";
						}
						textBox28.Location = new System.Drawing.Point(317, 340);
						comboBox1.Location = new System.Drawing.Point(389, 336);
						textBox27.Location = new System.Drawing.Point(318, 378);
						comboBox2.Location = new System.Drawing.Point(389, 374);
						comboBox2.Size = new System.Drawing.Size(78, 24);
						this.panel2.Location = new System.Drawing.Point(13, 333);
						this.panel1.Size = new System.Drawing.Size(510, 415);
						this.groupBox1.Size = new System.Drawing.Size(609, 437);
						this.Size = new System.Drawing.Size(629, 535);
						// With lingkou off, the operator fields move two rows higher to 303/307
						// and 336/340, and the form shrinks to 515 px with panel3 hidden.
						if(Form1denglu.main.qiyonglingkou == "0")
						{
							this.panel2.Location = new System.Drawing.Point(13, 299);
							textBox28.Location = new System.Drawing.Point(317, 307);
							comboBox1.Location = new System.Drawing.Point(389, 303);
							textBox27.Location = new System.Drawing.Point(317, 340);
							comboBox2.Location = new System.Drawing.Point(389, 336);
							comboBox2.Size = new System.Drawing.Size(78, 24);
							this.Size = new System.Drawing.Size(629, 515);
							this.panel4.Location = new System.Drawing.Point(8, 443);
							this.panel3.Visible=false;
						}
						// Two rows or fewer get the same higher placement whether or not lingkou
						// is on, so this repeats the previous block for that count.
						if(dqmc <=2)
						{
							this.panel2.Location = new System.Drawing.Point(13, 299);
							
							textBox28.Location = new System.Drawing.Point(317, 307);
							comboBox1.Location = new System.Drawing.Point(389, 303);
							textBox27.Location = new System.Drawing.Point(317, 340);
							comboBox2.Location = new System.Drawing.Point(389, 336);
							comboBox2.Size = new System.Drawing.Size(78, 24);
							
							this.Size = new System.Drawing.Size(629, 515);
							this.panel4.Location = new System.Drawing.Point(8, 443);
							this.panel3.Visible=false;
						}
					}
				}
				if(dqmc == 4 && Form1denglu.main.qiyongbei4=="0")
				{
					// With four rows, the second group and a price setting other than "0", the
					// price rows go to 240 and 274. The operator fields follow at 307 and 340 and
					// the panels at 426 and 448.
					if(Form1denglu.main.qiyongkou2=="1" && Form1denglu.main.qiyongdanjia != "0")
					{
						textBox22.Location = new System.Drawing.Point(317, 240);
						textBox10.Location = new System.Drawing.Point(389, 236);
						label31.Location = new System.Drawing.Point(471, 242);
						textBox26.Location = new System.Drawing.Point(317, 274);
						textBox13.Location = new System.Drawing.Point(389, 270);
						label2.Location = new System.Drawing.Point(471, 276);
					}
					textBox28.Location = new System.Drawing.Point(317, 307);
					comboBox1.Location = new System.Drawing.Point(389, 303);
					textBox27.Location = new System.Drawing.Point(317, 340);
					comboBox2.Location = new System.Drawing.Point(389, 336);
					comboBox2.Size = new System.Drawing.Size(78, 24);
					this.panel3.Location = new System.Drawing.Point(9, 426);
					this.panel4.Location = new System.Drawing.Point(8, 448);

					this.panel2.Location = new System.Drawing.Point(13, 300);
					this.panel1.Size = new System.Drawing.Size(510, 415);
					this.groupBox1.Size = new System.Drawing.Size(609, 437);
					this.Size = new System.Drawing.Size(629, 515);
				}
				if(dqmc ==3)
				{
					// Three rows always means fees without price plus exactly one of lingkou,
					// yuanfa or fangliang, so the fee row is always placed at 240. Fangliang or
					// yuanfa, when enabled, sits above it at 174 and 207.
					if(Form1denglu.main.qiyongfangliang=="1")
					{
						textBox31.Location = new System.Drawing.Point(317, 174);
						textBox32.Location = new System.Drawing.Point(389, 170);
						textBox33.Location = new System.Drawing.Point(317, 207);
						textBox34.Location = new System.Drawing.Point(389, 203);
						label4.Location = new System.Drawing.Point(471, 209);
					}

					if(Form1denglu.main.qiyongyuanfa!="0")
					{
						textBox4.Location = new System.Drawing.Point(317, 174);
						textBox11.Location = new System.Drawing.Point(389, 170);
						label5.Location = new System.Drawing.Point(471, 176);
						textBox12.Location = new System.Drawing.Point(317, 207);
						textBox35.Location = new System.Drawing.Point(389, 203);
						label6.Location = new System.Drawing.Point(471, 209);
					}
					textBox26.Location = new System.Drawing.Point(317, 240);
					textBox13.Location = new System.Drawing.Point(389, 236);
					label2.Location = new System.Drawing.Point(471, 242);
					if(Form1denglu.main.qiyongbei4=="0")
					{
						// Without bei4, the operator fields go to 303/307 and 336/340 with the
						// panels at 426 and 448.
						textBox28.Location = new System.Drawing.Point(317, 307);
						comboBox1.Location = new System.Drawing.Point(389, 303);
						textBox27.Location = new System.Drawing.Point(317, 340);
						comboBox2.Location = new System.Drawing.Point(389, 336);
						comboBox2.Size = new System.Drawing.Size(78, 24);
						this.panel3.Location = new System.Drawing.Point(9, 426);
						this.panel4.Location = new System.Drawing.Point(8, 448);

						this.panel2.Location = new System.Drawing.Point(13, 300);
						this.panel1.Size = new System.Drawing.Size(510, 415);
						this.groupBox1.Size = new System.Drawing.Size(609, 437);
						this.Size = new System.Drawing.Size(629, 515);
					}
				}
				//3栏，仅剩单价
				if(dqmc ==3 && Form1denglu.main.qiyongbei3=="0")
				{
					// With three rows and bei3 off, the layout is redone one row tighter: fee at
					// 240, operator fields at 270/274 and 303/307. Both lower panels are shown and
					// the form is 500 px. This runs after the previous block, so its positions
					// win.
					textBox26.Location = new System.Drawing.Point(317, 240);
					textBox13.Location = new System.Drawing.Point(389, 236);
					label2.Location = new System.Drawing.Point(471, 242);
					textBox28.Location = new System.Drawing.Point(317, 274);
					comboBox1.Location = new System.Drawing.Point(389, 270);
					textBox27.Location = new System.Drawing.Point(317, 307);
					comboBox2.Location = new System.Drawing.Point(389, 303);
					comboBox2.Size = new System.Drawing.Size(78, 24);
					this.panel4.Visible=true;
					this.panel3.Visible=true;
					panel3.Size = new System.Drawing.Size(510, 55);
					panel4.Size = new System.Drawing.Size(514, 59);
					this.panel3.Location = new System.Drawing.Point(9, 388);
					this.panel4.Location = new System.Drawing.Point(8, 435);
					this.panel2.Location = new System.Drawing.Point(13, 266);
                    this.panel1.Size = new System.Drawing.Size(510, 415);
					this.groupBox1.Size = new System.Drawing.Size(609, 417);
					this.Size = new System.Drawing.Size(629, 500);
				}
				//2栏，次序磅，1方量
				if(dqmc ==2 && Form1denglu.main.qiyongbei3=="0")
				{
					// Two rows with bei3 off means exactly one of lingkou, price, yuanfa or
					// fangliang. The operator fields go to 270/274 and 303/307, and the form is
					// 500 px.
					textBox28.Location = new System.Drawing.Point(317, 274);
					comboBox1.Location = new System.Drawing.Point(389, 270);
					textBox27.Location = new System.Drawing.Point(317, 307);
					comboBox2.Location = new System.Drawing.Point(389, 303);
					comboBox2.Size = new System.Drawing.Size(78, 24);
					this.panel4.Visible=true;
					this.panel3.Visible=true;
					panel3.Size = new System.Drawing.Size(510, 55);
					panel4.Size = new System.Drawing.Size(514, 59);
					this.panel3.Location = new System.Drawing.Point(9, 388);
					this.panel4.Location = new System.Drawing.Point(8, 435);
					this.panel2.Location = new System.Drawing.Point(13, 266);
					this.panel1.Size = new System.Drawing.Size(510, 415);
					this.groupBox1.Size = new System.Drawing.Size(609, 417);
					this.Size = new System.Drawing.Size(629, 500);
				}
				if(dqmc==0 && Form1denglu.main.qiyongbei2=="0")
				{
					// With no row features and bei2 off, the operator fields take 236/240 and
					// 270/274. panel2 rises to 231 and the form is the smallest seen here, 488 px.
					textBox28.Location = new System.Drawing.Point(317, 240);
					comboBox1.Location = new System.Drawing.Point(389, 236);
					textBox27.Location = new System.Drawing.Point(317, 274);
					comboBox2.Location = new System.Drawing.Point(389, 270);
					comboBox2.Size = new System.Drawing.Size(78, 24);
					this.panel4.Visible=true;
					this.panel3.Visible=true;
					panel3.Size = new System.Drawing.Size(510, 55);
					panel4.Size = new System.Drawing.Size(514, 58);
					this.panel3.Location = new System.Drawing.Point(9, 355);
					this.panel4.Location = new System.Drawing.Point(8, 393);
					this.panel2.Location = new System.Drawing.Point(13, 231);
                    this.panel1.Size = new System.Drawing.Size(510, 415);
					this.groupBox1.Size = new System.Drawing.Size(609, 407);
					this.Size = new System.Drawing.Size(629, 488);
				}
			}
			
			//   光标进入结尾
			textBox3.Focus();
			// textBox3 gets focus first, and the caret is then moved one place right of where it
			// starts. From position 0 with one letter already in the box, the caret ends after
			// that letter, ready for typing.
			textBox3.SelectionStart=textBox3.SelectionStart+1;
		}
	}
}
