/*
 * Previews an ActiveReports layout bound to a shared table, prints it subject to a print-count
 * limit, and steps to neighbouring records. Load builds the report from the layout file in
 * Form1denglu.main.bangdanfile and the table named by Form1denglu.main.emplianwang. The step
 * buttons derive the next or previous serial from Form1denglu.main.dangqianliushui and call
 * tianchongemp. That method reads the matching chengzhong row, formats it, writes it into that
 * table and advances the serial, after which the report is rebuilt. The liushuihao and dayincishus
 * fields feed button2_Click, which prints through yulan.dayin. Every handler swallows exceptions,
 * so a failure leaves the previous display in place.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;

namespace JALBELIO
{
	public class frmShowAR : ImeForm
	{
		/// <summary>
		/// Serial handed to yulan.dayin when printing. Navigation replaces it with the unshortened
		/// column 1 value of the newly loaded row.
		/// </summary>
		private string liushuihao;

		/// <summary>
		/// Prior print count as text, compared with Form1denglu.main.bei11 through int.Parse.
		/// Navigation sets it to the stored count, without the +1 used for display.
		/// </summary>
		private string dayincishus = "0";

		private ReportInfo rinfo;

		private DataDynamics.ActiveReports.ActiveReport3 rpt;

		/// <summary>
		/// Shared by Load and both navigation handlers. Fill adds to the table of the same name, so
		/// the handlers clear it before filling again.
		/// </summary>
		private DataSet ds = new DataSet();

		private OleDbDataAdapter da;

		private IContainer components;

		private DataDynamics.ActiveReports.Viewer.Viewer viewer1;

		private Panel panel1;

		private Button button4;

		private Button button3;

		private Panel panel2;

		private Button button2;

		private Button button1;

		public frmShowAR(string liushuihao, string dayincishus)
		{
			this.liushuihao = liushuihao;
			this.dayincishus = dayincishus;
			this.InitializeComponent();
		}

		private void frmShowAR_Load(object sender, EventArgs e)
		{
			try
			{
				// Replaces the icon set from resources in InitializeComponent. If the file is
				// missing or unreadable, that icon stays.
				base.Icon = new Icon(Application.StartupPath + "\\ico\\apple.ico");
			}
			catch
			{
			}
			// If building or binding fails, the viewer keeps the empty document created in
			// InitializeComponent.
			try
			{
				this.rpt = new DataDynamics.ActiveReports.ActiveReport3();
				this.rpt.LoadLayout(Form1denglu.main.bangdanfile);
				this.da = new OleDbDataAdapter("select * from " + Form1denglu.main.emplianwang, Form1denglu.main.SQL);
				this.da.Fill(this.ds, Form1denglu.main.emplianwang);
				this.rpt.DataSource = this.ds.Tables[0].DefaultView;
				this.rpt.Run(true);
				this.viewer1.Document = this.rpt.Document;
			}
			catch
			{
			}
			try
			{
				// The limit applies only when xianshicishu is "1" and the user is not "管理员".
				// Example: with bei11 "2" and dayincishus "2", 2 >= 2, so printing is disabled and
				// the title warns. With "1", printing stays enabled unless the yunxdayin/"[财务]"
				// rule disables it.
				if (Form1denglu.main.xianshicishu == "1" && Form1denglu.main.name != "管理员")
				{
					if (int.Parse(this.dayincishus) >= int.Parse(Form1denglu.main.bei11))
					{
						this.button2.Enabled = false;
						base.Text = "警告！该磅单即将进行第 [ " + this.dayincishus + " ] 次　打印！　超过设定打印次数！！！　 如执意要重复打印　必须用［管理员］操作";
					}
					else
					{
						base.Text = "打印预览";
						if (Form1denglu.main.yunxdayin == "1" && Form1denglu.main.name == "[财务]")
						{
							this.button2.Enabled = false;
						}
						else
						{
							this.button2.Enabled = true;
						}
					}
				}
			}
			catch
			{
			}
		}

		private void button1_Click(object sender, EventArgs e)
		{
			base.Close();
		}

		/// <summary>
		/// Applies the same limit as Load. "管理员" may exceed it after a notice. Other users only get
		/// a warning, and the form stays open. When xianshicishu isn't "1" it prints with no check.
		/// A non-numeric count or limit makes int.Parse throw, and the catch skips printing.
		/// </summary>
		private void button2_Click(object sender, EventArgs e)
		{
			try
			{
				if (Form1denglu.main.xianshicishu == "1")
				{
					if (Form1denglu.main.name == "管理员")
					{
						if (int.Parse(this.dayincishus) >= int.Parse(Form1denglu.main.bei11))
						{
							MessageBox.Show("该磅单已打印 [ " + this.dayincishus + " ] 次！ 继续打印将超过打印次数限制！", "但您是［管理员］，仅允许您多次打印操作！");
						}
						yulan.dayin(Form1denglu.main.morenbangdan, this.liushuihao, this.dayincishus);
						base.Close();
					}
					else if (int.Parse(this.dayincishus) >= int.Parse(Form1denglu.main.bei11))
					{
						MessageBox.Show("该磅单已打印 [ " + this.dayincishus + " ] 次！ 继续打印将超过打印次数限制！", "警告！如执意要重复打印　必须用［管理员］操作！");
					}
					else
					{
						yulan.dayin(Form1denglu.main.morenbangdan, this.liushuihao, this.dayincishus);
						base.Close();
					}
				}
				else
				{
					yulan.dayin(Form1denglu.main.morenbangdan, this.liushuihao, this.dayincishus);
					base.Close();
				}
			}
			catch
			{
			}
		}

		/// <summary>
		/// Returns the index of the first space, or -1 when there is none. Callers add 1 to skip
		/// past the space, and -1 + 1 = 0 takes the whole string.
		/// </summary>
		public int kongge(string sss)
		{
			return sss.IndexOf(" ");
		}

		private void button4_Click(object sender, EventArgs e)
		{
			try
			{
				// Example: "liushui 0000123" has its space at index 7, so "0000123" parses to 123
				// and the next serial is 124, padded to "0000124".
				int num = int.Parse(Form1denglu.main.dangqianliushui.Substring(this.kongge(Form1denglu.main.dangqianliushui) + 1)) + 1;
				string liushuihaoii = num.ToString().PadLeft(7, '0');
				// Writes the target record into the report table before the table is read again
				// below.
				this.tianchongemp(liushuihaoii, "jia");
				// Clear empties the rows but keeps the table, so the Fill below repopulates it
				// instead of adding to the old rows.
				this.ds.Clear();
				try
				{
					this.rpt = new DataDynamics.ActiveReports.ActiveReport3();
					this.rpt.LoadLayout(Form1denglu.main.bangdanfile);
					this.da = new OleDbDataAdapter("select * from " + Form1denglu.main.emplianwang, Form1denglu.main.SQL);
					this.da.Fill(this.ds, Form1denglu.main.emplianwang);
					this.rpt.DataSource = this.ds.Tables[0].DefaultView;
					this.rpt.Run(true);
					this.viewer1.Document = this.rpt.Document;
				}
				catch
				{
				}
			}
			catch
			{
			}
		}

		/// <summary>
		/// Builds a ReportInfo from the chengzhong row matching liushuihaoii, adding unit
		/// conversion, labels from Form1denglu.main and derived fields. It writes the result into
		/// the report table, then moves the current serial and this form's print fields to that
		/// record.
		/// </summary>
		private void tianchongemp(string liushuihaoii, string jiajian)
		{
			try
			{
				ReportInfo reportInfo = new ReportInfo();
				string yuanliushuihao = "";
				string yuandayincishu = "0";
				OleDbConnection sQL = new OleDbConnection(Form1denglu.main.SQL);
				try
				{
					// The LIKE pattern matches the serial anywhere in the value, and each row read
					// overwrites reportInfo, so the last match wins. With no match the loop never
					// runs, yet the update below still executes, the serial still advances, and
					// liushuihao becomes "" while dayincishus becomes "0".
					string cmdText = "select * from chengzhong where liushuihao like ? ";
					OleDbCommand cmd = new OleDbCommand(cmdText, sQL);
					// OleDb binds ? markers by position, so the parameter name has no effect.
					cmd.Parameters.AddWithValue("@liushuihao", "%" + liushuihaoii + "%");
					sQL.Open();
					OleDbDataReader rd = cmd.ExecuteReader();
					while (rd.Read())
					{
						// Columns are read by fixed ordinal, so reordering chengzhong's columns
						// shifts every field read below.
						reportInfo.liushuihao = rd.GetString(1);
						yuanliushuihao = reportInfo.liushuihao;
						if (Form1denglu.main.liushuiyangshi != "1")
						{
							// Substring starts at the space itself, so "liushui 0000123" becomes "
							// 0000123" with the leading space kept. A value without a space gives
							// Substring(-1), which throws and ends the read through the catch.
							reportInfo.liushuihao = reportInfo.liushuihao.Substring(this.kongge(reportInfo.liushuihao));
							reportInfo.noduan = "No:";
							reportInfo.nochang = "";
						}
						else
						{
							reportInfo.noduan = "";
							reportInfo.nochang = "No:";
						}
						reportInfo.chehao = rd.GetString(2);
						reportInfo.pinming = rd.GetString(3);
						reportInfo.danwei = rd.GetString(4);
						// With "kg" the values are copied as stored. With "吨" they are divided by
						// 1000, so 12500 becomes 12.5. Any other kgdun leaves these fields unset.
						if (Form1denglu.main.kgdun == "kg")
						{
							reportInfo.maozhong = rd.GetValue(5).ToString();
							reportInfo.pizhong = rd.GetValue(6).ToString();
							reportInfo.jingzhong = rd.GetValue(7).ToString();
						}
						else if (Form1denglu.main.kgdun == "吨")
						{
							reportInfo.maozhong = (rd.GetDouble(5) / 1000.0).ToString();
							reportInfo.pizhong = (rd.GetDouble(6) / 1000.0).ToString();
							reportInfo.jingzhong = (rd.GetDouble(7) / 1000.0).ToString();
						}
						reportInfo.mzsb = rd.GetString(8);
						reportInfo.pzsb = rd.GetString(9);
						reportInfo.mzsj = DateTime.Parse(rd.GetValue(10).ToString()).ToString("yyyy-MM-dd HH:mm:ss");
						reportInfo.pzsj = DateTime.Parse(rd.GetValue(11).ToString()).ToString("yyyy-MM-dd HH:mm:ss");
						reportInfo.riqi = DateTime.Parse(rd.GetValue(12).ToString()).ToString("yyyy-MM-dd HH:mm:ss");
						reportInfo.daxie = rd.GetValue(13).ToString();
						reportInfo.zhefangxishu = rd.GetValue(14).ToString();
						reportInfo.fangliang = rd.GetValue(15).ToString();
						reportInfo.jine = rd.GetValue(16).ToString();
						reportInfo.wancheng = rd.GetValue(17).ToString();
						reportInfo.zhongliang = rd.GetValue(18).ToString();
						reportInfo.lingkoupinming = rd.GetValue(19).ToString();
						if (Form1denglu.main.kgdun == "kg")
						{
							reportInfo.shijikouliang = rd.GetValue(20).ToString();
							reportInfo.shurukouliang = rd.GetValue(21).ToString();
							reportInfo.lingkou2 = rd.GetValue(22).ToString();
							reportInfo.shizhong = rd.GetValue(23).ToString();
						}
						else if (Form1denglu.main.kgdun == "吨")
						{
							reportInfo.shijikouliang = (double.Parse(rd.GetValue(20).ToString()) / 1000.0).ToString();
							// In 吨 mode, column 21 is scaled only when gongshikouzhong is "相加".
							// Otherwise it keeps its stored value.
							if (Form1denglu.main.gongshikouzhong.Trim() == "相加")
							{
								reportInfo.shurukouliang = (double.Parse(rd.GetValue(21).ToString()) / 1000.0).ToString();
							}
							else
							{
								reportInfo.shurukouliang = rd.GetValue(21).ToString();
							}
							reportInfo.lingkou2 = rd.GetValue(22).ToString();
							reportInfo.shizhong = (rd.GetDouble(23) / 1000.0).ToString();
						}
						reportInfo.danjia = rd.GetValue(24).ToString();
						reportInfo.bei1 = rd.GetValue(25).ToString();
						reportInfo.yingshoujine = rd.GetValue(26).ToString();
						reportInfo.bei2 = rd.GetValue(27).ToString();
						reportInfo.guige = rd.GetValue(28).ToString();
						reportInfo.jinedaxie = rd.GetValue(34).ToString();
						// The displayed count is one more than the stored count. The stored value
						// is kept separately and later becomes dayincishus for button2_Click.
						reportInfo.dayincishu = (rd.GetDouble(36) + 1.0).ToString();
						yuandayincishu = rd.GetDouble(36).ToString();
						reportInfo.leijicheci = rd.GetValue(37).ToString();
						reportInfo.leijifang = rd.GetValue(38).ToString();
						if (Form1denglu.main.kgdun == "kg")
						{
							reportInfo.leijizhong = rd.GetValue(39).ToString();
						}
						else
						{
							reportInfo.leijizhong = (double.Parse(rd.GetValue(39).ToString()) / 1000.0).ToString();
						}
						reportInfo.leijijine = rd.GetValue(40).ToString();
						if (Form1denglu.main.kgdun == "kg")
						{
							reportInfo.yuanfa = rd.GetValue(41).ToString();
							reportInfo.sunhao = rd.GetValue(42).ToString();
						}
						else if (Form1denglu.main.kgdun == "吨")
						{
							reportInfo.yuanfa = (rd.GetDouble(41) / 1000.0).ToString();
							reportInfo.sunhao = (rd.GetDouble(42) / 1000.0).ToString();
						}
						reportInfo.bei3 = rd.GetValue(44).ToString();
						reportInfo.bei4 = rd.GetValue(45).ToString();
						reportInfo.bei5 = rd.GetValue(46).ToString();
						reportInfo.yichangxinxi = rd.GetValue(48).ToString();
						reportInfo.diqu = rd.GetValue(49).ToString();
						reportInfo.quhao = rd.GetValue(50).ToString();
						reportInfo.gongsi = rd.GetValue(51).ToString();
						reportInfo.zidingliushui = rd.GetValue(52).ToString();
						// When liushuiguize is "ziding", column 52 replaces the serial and is
						// shortened the same way as above.
						if (Form1denglu.main.liushuiguize == "ziding")
						{
							reportInfo.liushuihao = reportInfo.zidingliushui;
							if (Form1denglu.main.liushuiyangshi != "1")
							{
								reportInfo.liushuihao = reportInfo.liushuihao.Substring(this.kongge(reportInfo.liushuihao));
							}
						}
						try
						{
							// Same check as Load, but against the incremented count. A stored
							// count of 1 with bei11 "2" gives 2 >= 2, which already disables
							// printing.
							if (Form1denglu.main.xianshicishu == "1" && Form1denglu.main.name != "管理员")
							{
								if (int.Parse(reportInfo.dayincishu) >= int.Parse(Form1denglu.main.bei11))
								{
									this.button2.Enabled = false;
									base.Text = "警告！该磅单即将进行第 [ " + reportInfo.dayincishu + " ] 次　打印！　超过设定打印次数！！！　 如执意要重复打印　必须用［管理员］操作";
								}
								else
								{
									base.Text = "打印预览";
									if (Form1denglu.main.yunxdayin == "1" && Form1denglu.main.name == "[财务]")
									{
										this.button2.Enabled = false;
									}
									else
									{
										this.button2.Enabled = true;
									}
								}
							}
						}
						catch
						{
						}
						// Column 17 chooses the weight passed to Daxie.daxie. "1" uses jingzhong,
						// or shizhong when qiyonglingkou isn't "0". "0" uses maozhong, and any
						// other value uses pizhong. A weight that doesn't parse throws and ends
						// the read.
						Form1denglu.main.taoda = reportInfo.wancheng;
						if (reportInfo.wancheng == "1")
						{
							if (Form1denglu.main.qiyonglingkou == "0")
							{
								reportInfo.daxie = Daxie.daxie(double.Parse(reportInfo.jingzhong));
							}
							else
							{
								reportInfo.daxie = Daxie.daxie(double.Parse(reportInfo.shizhong));
							}
						}
						else if (reportInfo.wancheng == "0")
						{
							reportInfo.daxie = Daxie.daxie(double.Parse(reportInfo.maozhong));
						}
						else
						{
							reportInfo.daxie = Daxie.daxie(double.Parse(reportInfo.pizhong));
						}
						reportInfo.kou2name = Form1denglu.main.lingkou2name;
						reportInfo.gongsiname = Form1denglu.main.gongsiname;
						reportInfo.taitou = Form1denglu.main.dianhua;
						reportInfo.chehaoname = Form1denglu.main.chehaoname;
						reportInfo.pinmingname = Form1denglu.main.pinmingname;
						reportInfo.danweiname = Form1denglu.main.danweiname;
						reportInfo.maozhongsibangname = Form1denglu.main.maozhongsibangname;
						reportInfo.pizhongsibangname = Form1denglu.main.pizhongsibangname;
						reportInfo.maozhongname = Form1denglu.main.maozhongname;
						reportInfo.pizhongname = Form1denglu.main.pizhongname;
						reportInfo.jingzhongname = Form1denglu.main.jingzhongname;
						reportInfo.shizhongname = Form1denglu.main.shizhongname;
						reportInfo.bangfeiname = Form1denglu.main.bangfeiname;
						reportInfo.mingchengname = Form1denglu.main.mingchengname;
						reportInfo.kouliangname = Form1denglu.main.kouliangname;
						reportInfo.danjianame = Form1denglu.main.danjianame;
						reportInfo.bei1name = Form1denglu.main.bei1name;
						reportInfo.kgdun = Form1denglu.main.kgdun;
						reportInfo.guigename = Form1denglu.main.guigename;
						reportInfo.bei2name = Form1denglu.main.bei2name;
						reportInfo.dibuwenzi = Form1denglu.main.dibuwenzi;
						try
						{
							// The later timestamp becomes chuchangshijian and the earlier one
							// ruchangshijian. Unparsable times leave both unset.
							DateTime t = DateTime.Parse(reportInfo.mzsj);
							DateTime t2 = DateTime.Parse(reportInfo.pzsj);
							if (t > t2)
							{
								reportInfo.chuchangshijian = reportInfo.mzsj;
								reportInfo.ruchangshijian = reportInfo.pzsj;
							}
							else
							{
								reportInfo.chuchangshijian = reportInfo.pzsj;
								reportInfo.ruchangshijian = reportInfo.mzsj;
							}
						}
						catch
						{
						}
					}
					rd.Close();
					sQL.Close();
				}
				catch
				{
				}
				finally
				{
					sQL.Close();
				}
				try
				{
					// A price or amount of zero or less is blanked to a single space. If danjia
					// doesn't parse, the jine check is skipped as well.
					if (double.Parse(reportInfo.danjia) <= 0.0)
					{
						reportInfo.danjia = " ";
					}
					if (double.Parse(reportInfo.jine) <= 0.0)
					{
						reportInfo.jine = " ";
						reportInfo.jinedaxie = " ";
					}
				}
				catch
				{
				}
				OleDbConnection sQL2 = new OleDbConnection(Form1denglu.main.SQL);
				string cmdText2;
				try
				{
					// lieming and zhi pair by index, so column i receives zhi[i]; both arrays hold
					// 53 entries and must keep the same order. Some pairs differ from their names:
					// feiyong takes jine, feiyong2 takes yingshoujine, and lingkou takes
					// shurukouliang.
					string[] lieming = new string[]
					{
						"bei3", "bei4", "bei5", "diqu", "quhao", "gongsi", "yichangxinxi",
						"bei3name", "bei4name", "bei5name",
						"leijicheci", "leijifang", "leijizhong", "leijijine", "yuanfa", "sunhao",
						"noduan", "nochang", "kou2name", "lingkou2", "zhefangxishu", "fangliang",
						"ruchangshijian", "chuchangshijian", "dayincishu", "kgdun", "jinedaxie",
						"dibuwenzi", "gongsiname", "dianhua", "danweiname", "chehao", "danwei",
						"pizhong", "pizhongsibang", "pizhongshijian", "riqi", "pinming",
						"liushuihao", "daxie", "maozhong", "maozhongshijian", "maozhongsibang",
						"jingzhong", "shizhong", "feiyong", "feiyong2", "danjia", "bei1", "bei2",
						"guige", "lingkou", "shijikouliang"
					};
					string[] zhi = new string[]
					{
						reportInfo.bei3, reportInfo.bei4, reportInfo.bei5, reportInfo.diqu, reportInfo.quhao, reportInfo.gongsi, reportInfo.yichangxinxi,
						Form1denglu.main.bei3name, Form1denglu.main.bei4name, Form1denglu.main.bei5name,
						reportInfo.leijicheci, reportInfo.leijifang, reportInfo.leijizhong, reportInfo.leijijine, reportInfo.yuanfa, reportInfo.sunhao,
						reportInfo.noduan, reportInfo.nochang, reportInfo.kou2name, reportInfo.lingkou2, reportInfo.zhefangxishu, reportInfo.fangliang,
						reportInfo.ruchangshijian, reportInfo.chuchangshijian, reportInfo.dayincishu, Form1denglu.main.kgdun, reportInfo.jinedaxie,
						Form1denglu.main.dibuwenzi, reportInfo.gongsiname, Form1denglu.main.dianhua, reportInfo.danweiname, reportInfo.chehao, reportInfo.danwei,
						reportInfo.pizhong, reportInfo.pzsb, reportInfo.pzsj, reportInfo.riqi, reportInfo.pinming,
						reportInfo.liushuihao, reportInfo.daxie, reportInfo.maozhong, reportInfo.mzsj, reportInfo.mzsb,
						reportInfo.jingzhong, reportInfo.shizhong, reportInfo.jine, reportInfo.yingshoujine, reportInfo.danjia, reportInfo.bei1, reportInfo.bei2,
						reportInfo.guige, reportInfo.shurukouliang, reportInfo.shijikouliang
					};
					OleDbCommand oleDbCommand = new OleDbCommand();
					// The statement has no WHERE clause, so every row of the table receives these
					// values, and the report reads them back.
					cmdText2 = "UPDATE  " + Form1denglu.main.emplianwang + " set ";
					for (int i = 0; i < lieming.Length; i++)
					{
						cmdText2 = cmdText2 + (i > 0 ? "," : "") + lieming[i] + " = ?";
						oleDbCommand.Parameters.AddWithValue("@" + lieming[i], zhi[i] ?? "");
					}
					oleDbCommand.CommandText = cmdText2;
					oleDbCommand.Connection = sQL2;
					sQL2.Open();
					oleDbCommand.ExecuteNonQuery();
					sQL2.Close();
					// The serial moves only after the update succeeds, and it is stored in the
					// "liushui " + serial form that kongge splits. If the update fails, the serial
					// and both fields stay as they were.
					Form1denglu.main.dangqianliushui = "liushui " + liushuihaoii;
					this.liushuihao = yuanliushuihao;
					this.dayincishus = yuandayincishu;
				}
				catch
				{
				}
				finally
				{
					sQL2.Close();
				}
			}
			catch
			{
			}
		}

		private void button3_Click(object sender, EventArgs e)
		{
			try
			{
				// Works like button4_Click but steps down by one. From 1 it yields 0, padded to
				// "0000000".
				int num = int.Parse(Form1denglu.main.dangqianliushui.Substring(this.kongge(Form1denglu.main.dangqianliushui) + 1)) - 1;
				string liushuihaoii = num.ToString().PadLeft(7, '0');
				this.tianchongemp(liushuihaoii, "jian");
				// Cleared for the same reason as in button4_Click.
				this.ds.Clear();
				try
				{
					this.rpt = new DataDynamics.ActiveReports.ActiveReport3();
					this.rpt.LoadLayout(Form1denglu.main.bangdanfile);
					this.da = new OleDbDataAdapter("select * from " + Form1denglu.main.emplianwang, Form1denglu.main.SQL);
					this.da.Fill(this.ds, Form1denglu.main.emplianwang);
					this.rpt.DataSource = this.ds.Tables[0].DefaultView;
					this.rpt.Run(true);
					this.viewer1.Document = this.rpt.Document;
				}
				catch
				{
				}
			}
			catch
			{
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Controls added to the form first sit on top, so button2, button1 and the panels are
		/// drawn above viewer1. panel1, which holds the navigation buttons, covers the top 56
		/// pixels of viewer1.
		/// </summary>
		private void InitializeComponent()
		{
			ComponentResourceManager resources = new ComponentResourceManager(typeof(frmShowAR));
			this.viewer1 = new DataDynamics.ActiveReports.Viewer.Viewer();
			this.panel1 = new Panel();
			this.button4 = new Button();
			this.button3 = new Button();
			this.panel2 = new Panel();
			this.button2 = new Button();
			this.button1 = new Button();
			this.panel1.SuspendLayout();
			base.SuspendLayout();
			this.viewer1.AutoSize = true;
			this.viewer1.BackColor = SystemColors.Control;
			this.viewer1.Document = new DataDynamics.ActiveReports.Document.Document("ARNet Document");
			this.viewer1.Location = new Point(0, 0);
			this.viewer1.Name = "viewer1";
			this.viewer1.ReportViewer.BackColor = SystemColors.Control;
			this.viewer1.ReportViewer.CurrentPage = 0;
			this.viewer1.ReportViewer.MultiplePageCols = 2;
			this.viewer1.ReportViewer.MultiplePageRows = 3;
			this.viewer1.ReportViewer.ViewType = DataDynamics.ActiveReports.Viewer.ViewType.Normal;
			this.viewer1.Size = new Size(840, 535);
			this.viewer1.TabIndex = 0;
			this.viewer1.TableOfContents.Text = "Table Of Contents";
			this.viewer1.TableOfContents.Width = 200;
			this.viewer1.TabTitleLength = 35;
			this.viewer1.Toolbar.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.panel1.Controls.Add(this.button4);
			this.panel1.Controls.Add(this.button3);
			this.panel1.Location = new Point(0, 0);
			this.panel1.Name = "panel1";
			this.panel1.Size = new Size(840, 56);
			this.panel1.TabIndex = 2;
			this.button4.BackColor = Color.DarkSeaGreen;
			this.button4.Font = new Font("宋体", 15f, FontStyle.Bold, GraphicsUnit.Point, 134);
			this.button4.Location = new Point(527, 8);
			this.button4.Name = "button4";
			this.button4.Size = new Size(121, 38);
			this.button4.TabIndex = 6;
			this.button4.Text = "下一单";
			this.button4.UseVisualStyleBackColor = false;
			this.button4.Click += new EventHandler(this.button4_Click);
			this.button3.BackColor = Color.DarkSeaGreen;
			this.button3.Font = new Font("宋体", 15f, FontStyle.Bold, GraphicsUnit.Point, 134);
			this.button3.Location = new Point(132, 8);
			this.button3.Name = "button3";
			this.button3.Size = new Size(121, 38);
			this.button3.TabIndex = 5;
			this.button3.Text = "上一单";
			this.button3.UseVisualStyleBackColor = false;
			this.button3.Click += new EventHandler(this.button3_Click);
			this.panel2.Location = new Point(1, 40);
			this.panel2.Name = "panel2";
			this.panel2.Size = new Size(24, 508);
			this.panel2.TabIndex = 3;
			this.button2.BackColor = Color.DarkSeaGreen;
			this.button2.Font = new Font("宋体", 15f, FontStyle.Bold, GraphicsUnit.Point, 134);
			this.button2.Location = new Point(171, 549);
			this.button2.Name = "button2";
			this.button2.Size = new Size(149, 60);
			this.button2.TabIndex = 6;
			this.button2.Text = "打 印";
			this.button2.UseVisualStyleBackColor = false;
			this.button2.Click += new EventHandler(this.button2_Click);
			this.button1.BackColor = Color.DarkSeaGreen;
			this.button1.Font = new Font("宋体", 15f, FontStyle.Bold, GraphicsUnit.Point, 134);
			this.button1.Location = new Point(527, 549);
			this.button1.Name = "button1";
			this.button1.Size = new Size(149, 60);
			this.button1.TabIndex = 5;
			this.button1.Text = "关 闭";
			this.button1.UseVisualStyleBackColor = false;
			this.button1.Click += new EventHandler(this.button1_Click);
			base.AutoScaleDimensions = new SizeF(6f, 12f);
			base.AutoScaleMode = AutoScaleMode.Font;
			base.ClientSize = new Size(841, 631);
			base.Controls.Add(this.button2);
			base.Controls.Add(this.button1);
			base.Controls.Add(this.panel2);
			base.Controls.Add(this.panel1);
			base.Controls.Add(this.viewer1);
			base.Icon = (Icon)resources.GetObject("$this.Icon");
			base.MaximizeBox = false;
			base.MinimizeBox = false;
			base.Name = "frmShowAR";
			base.StartPosition = FormStartPosition.CenterParent;
			this.Text = "打印窗口";
			base.Load += new EventHandler(this.frmShowAR_Load);
			this.panel1.ResumeLayout(false);
			base.ResumeLayout(false);
			base.PerformLayout();
		}
	}
}
