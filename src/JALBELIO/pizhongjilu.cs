/*
 * Shows chengzhong rows whose wancheng is '2' or '3' in a paged grid and acts on the selected row.
 * Load builds the query in tableName11 and calls LoadRecords, which may first clear or update old
 * rows, then fills dtInfo; InitDataSet resets paging and LoadData copies one page of rows into a
 * new table bound through bdsInfo. Print, preview, void, edit and photo actions all read the row's
 * liushuihao from grid column 1, and print and preview first call tianchong to load the full
 * record into t and write it to the table named by Form1denglu.main.emplianwang. Many settings are
 * read from the shared Form1denglu.main object, and the form sets one of its flags on load and
 * clears all three on closing. When maopi isn't "pz", double-clicking a row returns its liushuihao
 * through the ShowDialog overload.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.OleDb;


using System.Management;

namespace JALBELIO
{
    /// <summary>
    /// 皮重记录窗体。
    /// </summary>
    public class pizhongjilu : ImeForm
    {

        /// <summary>
        /// The five paging fields below are only consistent after InitDataSet has run, and the
        /// navigation handler and LoadData must change them together.
        /// </summary>
        private int pageSize; //每页显示的记录数
        private int nMax; //记录总数
        private int pageCount; //总页数
        private int pageCurrent; //当前页数
        /// <summary>
        /// Index into dtInfo of the next row LoadData will copy; the page buttons reset it to
        /// pageSize * (pageCurrent - 1) before each load.
        /// </summary>
        private int nCurrent; //当前已显示记录数

        /// <summary>
        /// The liushuihao of the row the user double-clicked, handed back through the ref parameter
        /// of ShowDialog; it stays null if no row was chosen.
        /// </summary>
        private string selectText;
        /// <summary>
        /// Chooses which of the three flags on Form1denglu.main the Load handler sets: "qiye",
        /// "biaozhun", or any other value.
        /// </summary>
        private string laizi = "";
        private string gongsiname = "";
        private string bangdangeshi = "";
        /// <summary>
        /// The SELECT run by LoadRecords; set by the Load handler and by the today menu item, and
        /// empty until one of them runs.
        /// </summary>
        private string tableName11 = "";
        /// <summary>
        /// Holds the filled chengzhong table; LoadRecords clears it before each fill, so a reload
        /// replaces the rows and does not append them.
        /// </summary>
        private DataSet ds = new DataSet();
        /// <summary>
        /// The full result of the last query; LoadData copies only the current page of it into the
        /// grid.
        /// </summary>
        private DataTable dtInfo = new DataTable();
        private string name = "";
        /// <summary>
        /// When this equals "pz" the form is view-only: label1 is cleared, the title gets no extra
        /// text, and double-click does nothing.
        /// </summary>
        private string maopi = "";
        /// <summary>
        /// Day offset passed to DateTime.Now.AddDays to build the cutoff for the cleanup in
        /// LoadRecords; a value of -3 gives a cutoff three days before today.
        /// </summary>
        private int qingchu;

        private System.ComponentModel.IContainer components;
        private DataGridView dgvInfo;
        private Button button1;
        private Button button2;
        private Label label1;
        private Button button3;
        private BindingNavigator bdnInfo;
        private ToolStripLabel bindingNavigatorCountItem;
        private ToolStripButton bindingNavigatorMoveFirstItem;
        private ToolStripButton bindingNavigatorMovePreviousItem;
        private ToolStripSeparator bindingNavigatorSeparator;
        private ToolStripTextBox bindingNavigatorPositionItem;
        private ToolStripSeparator bindingNavigatorSeparator1;
        private ToolStripButton bindingNavigatorMoveNextItem;
        private ToolStripButton bindingNavigatorMoveLastItem;
        private ToolStripSeparator bindingNavigatorSeparator2;
        private BindingSource bdsInfo;
        private ToolStripLabel toolStripLabel1;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripTextBox txtCurrentPage;
        private ToolStripLabel toolStripLabel3;
        private ToolStripLabel lblPageCount;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripLabel toolStripLabel2;
        private Label label2;
        private ContextMenuStrip contextMenuStrip4;
        private ToolStripMenuItem 查询ToolStripMenuItem;
        private ToolStripMenuItem toolStripMenuItem12;
        private ToolStripMenuItem 打印ToolStripMenuItem;
        private ToolStripMenuItem 删除ToolStripMenuItem;
        private ToolStripMenuItem 修改磅单ToolStripMenuItem;
        private ToolStripMenuItem 当日记录ToolStripMenuItem;
        private Button button4;
        private ToolStripMenuItem toolStripMenuItem4;
        private Button button5;


        /// <summary>
        /// Filled field by field by tianchong and kept between calls, so a value tianchong does not
        /// reach in a later call keeps what it held before.
        /// </summary>
        ReportInfo t = new ReportInfo();
        /// <summary>
        /// 初始用户控件
        /// </summary>
        private void InitDataSet()
        {
            // Example: 45 rows give 45 / 20 = 2 full pages, and the remainder of 5 adds a third
            // page; 0 rows give a pageCount of 0.
            pageSize = 20; //每页显示20条记录

            nMax = dtInfo.Rows.Count;
            pageCount = nMax / pageSize; //根据记录总数和每页显示数计算总页数
            if (nMax % pageSize > 0) //如果有余数的话
            {
                pageCount = pageCount + 1; //页数里+1
            }

            // With no rows pageCurrent is 1 and pageCount is 0, so LoadData takes its last-page
            // branch with nEnd = 0 and binds an empty table.
            pageCurrent = 1;  //它的值不能比pageCount大
            nCurrent = 0;

            //绑定数据
            LoadData();


        }
        /// <summary>
        /// Shows the form modally, then copies selectText out through param once it closes, so a
        /// caller can pick a row by double-click.
        /// </summary>
        public DialogResult ShowDialog(IWin32Window owner, ref string param)
        {
            DialogResult ret;
            ret = base.ShowDialog(owner);
            param = selectText;
            return ret;
        }

        /// <summary>
        /// 绑定用户控件
        /// </summary>
        private void LoadData()
        {
            // Copies rows nCurrent up to nEnd of dtInfo into a fresh table with the same schema
            // and binds it to the navigator and the grid, so the grid only ever holds one page.
            int n;
            int nEnd;

            // Clone copies the schema but no rows, so the grid columns stay the same on every
            // page.
            DataTable dtNew = dtInfo.Clone();
            // The last page ends at nMax rather than a full multiple of pageSize; with 45 rows,
            // page 3 copies rows 40 to 44 and page 2 copies rows 20 to 39.
            if (pageCurrent >= pageCount)
            {
                nEnd = nMax;
            }
            else
            {
                nEnd = pageSize * pageCurrent;
            }

            // Copying starts from nCurrent, so callers must set it to the first row of the page
            // beforehand; it is advanced as rows are copied and ends equal to nEnd.
            n = nCurrent;

            lblPageCount.Text = pageCount.ToString();

            txtCurrentPage.Text = System.Convert.ToString(pageCurrent);
            for (int i = n; i < nEnd; i++)
            {
                dtNew.ImportRow(dtInfo.Rows[i]);

                nCurrent = nCurrent + 1;
            }
            // The source is set before the navigator and grid are pointed at it, so both show the
            // same new page table.
            bdsInfo.DataSource = dtNew;
            bdnInfo.BindingSource = bdsInfo;
            dgvInfo.DataSource = bdsInfo;

        }

        /// <summary>
        /// Keeps the caller's settings in fields before InitializeComponent; kk becomes the cleanup
        /// day offset, and in "pz" mode the helper label is blanked.
        /// </summary>
        public pizhongjilu(string name,string maopi,int kk,string gongsiname,string bangdangeshi,string laizi)
        {
            //
            // Windows 窗体设计器支持所必需的
            //
            this.name = name;
            this.maopi = maopi;
            this.qingchu = kk;
            this.gongsiname = gongsiname;
            this.bangdangeshi = bangdangeshi;
            this.laizi = laizi;
            InitializeComponent();
            if (maopi.Equals("pz"))
            {
                label1.Text = "";
            }
        }
        /// <summary>
        /// Public entry point that reloads the records with the current tableName11.
        /// </summary>
        public void data() { LoadRecords(); }

        /// <summary>
        /// Connects with the shared connection string, optionally runs the cleanup statement,
        /// reloads dtInfo, resets paging, then sets grid headers, widths and visibility from
        /// Form1denglu.main settings; any exception from these steps is caught and the method
        /// returns without a message.
        /// </summary>
        public void LoadRecords()
        {
            try
            {
                OleDbConnection con =
                      new OleDbConnection(Form1denglu.main.SQL);
                try
                {
                    {

                        con.Open();
                        // The cleanup runs on every reload unless beijingshezhi is "√", so each
                        // refresh may change data as well as read it.
                        if (Form1denglu.main.beijingshezhi != "√")
                        {
                            //清理数据

                            String s = "";
                            // With kaiqishoufei not "0" and zongzhongshoufei "1", rows with
                            // wancheng '2' older than the cutoff are set to wancheng '1';
                            // otherwise those rows are deleted.
                            if (!Form1denglu.main.kaiqishoufei.Equals("0") && Form1denglu.main.zongzhongshoufei == "1")
                            {
                                // The cutoff is written as a #yyyy-MM-dd# date literal in the SQL
                                // text, compared with <= against pizhongshijian.
                                s = "update  chengzhong set wancheng='1' where  wancheng='2' and  pizhongshijian  <= #" + DateTime.Now.AddDays(qingchu).ToString("yyyy-MM-dd") + "#   ";
                            }
                            else
                            {
                                s = "delete from chengzhong where wancheng='2' and  pizhongshijian  <= #" + DateTime.Now.AddDays(qingchu).ToString("yyyy-MM-dd") + "#   ";
                            }

                            OleDbCommand cmd = new OleDbCommand(s, con);
                            cmd.ExecuteNonQuery();
                        }
                        // Runs whatever SELECT tableName11 holds; the column indexes used below
                        // assume its column order: 0 zidingliushui, 1 liushuihao, 2
                        // pizhongshijian, through 16 erpdouble and 18 fangliang.
                        OleDbDataAdapter ExecelAdapter = new OleDbDataAdapter(tableName11, con);
                        ds.Clear();
                        ExecelAdapter.Fill(ds, "chengzhong");
                        dtInfo = ds.Tables[0];


                        // Paging must be reset after dtInfo is replaced, because nMax and nCurrent
                        // still describe the old table.
                        InitDataSet();
                        // Only one of the two serial-number columns is shown, chosen by
                        // liushuiguize, but column 1 stays the key every action reads.
                        if (Form1denglu.main.liushuiguize == "ziding")
                        {
                            dgvInfo.Columns[0].HeaderText = "  流水号";
                            dgvInfo.Columns[0].Visible = true;
                            dgvInfo.Columns[0].Width = 170;
                            dgvInfo.Columns[1].Visible = false;
                        }
                        else
                        {
                            dgvInfo.Columns[0].Visible = false;

                            dgvInfo.Columns[1].HeaderText = "  流水号";
                            dgvInfo.Columns[1].Width = 170;
                        }
                        dgvInfo.Columns[2].HeaderText = Form1denglu.main.pizhongname + "时间";
                        dgvInfo.Columns[2].Width = 140;
                        dgvInfo.Columns[3].HeaderText = Form1denglu.main.chehaoname.Trim().Replace(":", "");
                        dgvInfo.Columns[3].Width = 110;
                        dgvInfo.Columns[4].HeaderText = Form1denglu.main.pinmingname;
                        dgvInfo.Columns[4].Width = 130;
                        dgvInfo.Columns[5].HeaderText = Form1denglu.main.danweiname;
                        dgvInfo.Columns[5].Width = 130;
                        dgvInfo.Columns[6].Width = 125;
                        // The weight header gets a unit suffix only for the two known kgdun
                        // values; the query text has already divided pizhong by 1000 in the "吨"
                        // case.
                        if (Form1denglu.main.kgdun == "kg")
                        {
                            dgvInfo.Columns[6].HeaderText = Form1denglu.main.pizhongname.Trim().Replace(":", "") + ":kg";
                        }
                        else if (Form1denglu.main.kgdun == "吨")
                        {
                            dgvInfo.Columns[6].HeaderText = Form1denglu.main.pizhongname.Trim().Replace(":", "") + ":吨";
                        }
                        if (Form1denglu.main.qiyongguige == "1")
                        {
                            dgvInfo.Columns[7].HeaderText = Form1denglu.main.guigename;
                        }
                        else
                        {
                            dgvInfo.Columns[7].Visible = false;
                        }
                        if (Form1denglu.main.qiyongbei1 == "1")
                        {
                            dgvInfo.Columns[8].HeaderText = Form1denglu.main.bei1name;
                            dgvInfo.Columns[8].Width = 120;
                        }
                        else
                        {
                            dgvInfo.Columns[8].Visible = false;
                        }
                        if (Form1denglu.main.qiyongbei2 == "1")
                        {
                            dgvInfo.Columns[9].HeaderText = Form1denglu.main.bei2name;
                            dgvInfo.Columns[9].Width = 120;
                        }
                        else
                        {
                            dgvInfo.Columns[9].Visible = false;
                        }
                        if (Form1denglu.main.qiyongbei3 == "1")
                        {
                            dgvInfo.Columns[10].HeaderText = Form1denglu.main.bei3name;
                            dgvInfo.Columns[10].Width = 120;
                        }
                        else
                        {
                            dgvInfo.Columns[10].Visible = false;
                        }
                        if (Form1denglu.main.qiyongbei4 == "1")
                        {
                            dgvInfo.Columns[11].HeaderText = Form1denglu.main.bei4name;
                            dgvInfo.Columns[11].Width = 120;
                        }
                        else
                        {
                            dgvInfo.Columns[11].Visible = false;
                        }
                        if (Form1denglu.main.qiyongbei5 == "1")
                        {
                            dgvInfo.Columns[12].HeaderText = Form1denglu.main.bei5name;
                            dgvInfo.Columns[12].Width = 120;
                        }
                        else
                        {
                            dgvInfo.Columns[12].Visible = false;
                        }
                        dgvInfo.Columns[13].HeaderText = Form1denglu.main.pizhongname + "司磅";
                        dgvInfo.Columns[13].Width = 114;
                        // Column 14 is shown only when charging or unit price is enabled and
                        // zongzhongshoufei is "1"; in every other case it is hidden.
                        if (Form1denglu.main.kaiqishoufei != "0" || Form1denglu.main.qiyongdanjia == "1")
                        {

                            if (Form1denglu.main.zongzhongshoufei == "1")
                            {
                                dgvInfo.Columns[14].Width = 110;
                                dgvInfo.Columns[14].HeaderText = "皮重金额";
                            }
                            else
                            {
                                dgvInfo.Columns[14].Visible = false;
                            }
                        }
                        else
                        {
                            dgvInfo.Columns[14].Visible = false;
                        }
                       
                        if (Form1denglu.main.qiyongdanjia == "1")
                        {
                            dgvInfo.Columns[15].HeaderText = Form1denglu.main.danjianame;
                            dgvInfo.Columns[15].Width = 120;
                        }
                        else
                        {
                            dgvInfo.Columns[15].Visible = false;
                        }
                        // Column 16 carries the print count that dayin compares against the limit,
                        // so it must remain at index 16 even while hidden.
                        if (Form1denglu.main.xianshicishu == "1")
                        {
                            dgvInfo.Columns[16].HeaderText = "打印次数";
                            dgvInfo.Columns[16].Width = 100;
                        }
                        else
                        {
                            dgvInfo.Columns[16].Visible = false;
                        }
                        // Columns 17 and 18 are shown or hidden together.
                        if (Form1denglu.main.qiyongfangliang == "1")
                        {
                            dgvInfo.Columns[17].HeaderText = Form1denglu.main.fangliangxishuname;
                            dgvInfo.Columns[17].Width = 100;
                            dgvInfo.Columns[18].HeaderText = Form1denglu.main.fangliangname;
                            dgvInfo.Columns[18].Width = 100;
                        }
                        else
                        {
                            dgvInfo.Columns[17].Visible = false;
                            dgvInfo.Columns[18].Visible = false;
                        }

                        con.Close();
                    }
                }
                catch
                {
                }
                finally
                {
                    con.Close();
                }
            }
            catch { }

        }

        /// <summary>
        /// Paints a 1-based row number into each row header; because the grid holds only the
        /// current page, numbering restarts at 1 on every page.
        /// </summary>
        private void dgvInfo_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            //判断是否为行表头
            if (e.ColumnIndex < 0 && e.RowIndex >= 0)
            {
                //绘制单元格
                e.Paint(e.ClipBounds, DataGridViewPaintParts.All);
                //计算序号的区域
                Rectangle rectangle = e.CellBounds;
                // Shrinks the text area by 2 pixels on each side so the number does not touch the
                // header border.
                rectangle.Inflate(-2, -2);
                //绘制行号（加一）
                TextRenderer.DrawText(e.Graphics, (e.RowIndex + 1).ToString(), e.CellStyle.Font, rectangle, e.CellStyle.ForeColor, TextFormatFlags.Right | TextFormatFlags.VerticalCenter);
                //突出显示已经绘制完成
                e.Handled = true;
            }
        }



        /// <summary>
        /// The void button and the matching menu item both go through zuofei.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            zuofei();
        }
        /// <summary>
        /// After confirmation, sets wancheng to '4' for the liushuihao in column 1 of the current
        /// row, reloads this grid, then calls Form1denglu.main.data() so the main window refreshes
        /// too.
        /// </summary>
        private void zuofei()
        {
            if (MessageBox.Show("您确定要作废本条记录吗？", "管理员可以彻底删除或恢复本记录", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes)
            {
                try
                {
                    OleDbConnection oleCon = new OleDbConnection(Form1denglu.main.SQL);
                    try
                    {

                        // With no rows there is no current cell to read, so nothing happens.
                        if (dgvInfo.Rows.Count != 0)
                        {

                            string SqlStr = "UPDATE chengzhong set wancheng='4' where liushuihao=? ";
                            OleDbCommand oleCmd = new OleDbCommand(SqlStr, oleCon);
                            // OleDb binds parameters by position, so the name given here only
                            // labels the single ? in the statement.
                            oleCmd.Parameters.AddWithValue("@liushuihao", dgvInfo[1, dgvInfo.CurrentCell.RowIndex].Value.ToString());
                            oleCon.Open();
                            oleCmd.ExecuteNonQuery();
                            oleCon.Close();
                            // When the grid has a single row it is removed before the reload.
                            if (this.dgvInfo.RowCount == 1)
                            {
                                this.dgvInfo.Rows.RemoveAt(0);
                            }
                            LoadRecords();
                            MessageBox.Show("作废成功!");
                            Form1denglu.main.data();
                        }

                    }
                    catch
                    {
                    }
                    finally
                    {
                        oleCon.Close();
                    }
                }
                catch { }
            }
        }
        /// <summary>
        /// Runs its own query over all rows with wancheng '2' or '3', separate from the paged grid,
        /// and passes the DataSet to MaopiHuizong with "Pizhonghuizong"; the row count check only
        /// looks at the current page.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            try
            {

                if (dgvInfo.Rows.Count != 0)
                {
                    string SqlStr = "";
                    if (Form1denglu.main.kgdun == "kg")
                    {
                        SqlStr = "select zidingliushui,liushuihao,chehao,pizhong,pizhongshijian,pizhongsibang,danwei from chengzhong where wancheng='2' or wancheng='3'";
                    }
                    else if (Form1denglu.main.kgdun == "吨")
                    {
                        // In "吨" mode pizhong is divided by 1000 and aliased back to pizhong, so
                        // the consumer sees the same column name in both units.
                        SqlStr = "select zidingliushui,liushuihao,chehao,pizhong/1000 as pizhong,pizhongshijian,pizhongsibang,danwei from chengzhong where wancheng='2' or wancheng='3'";
                    }
                    // This local DataSet hides the ds field, so the paged data isn't touched.
                    DataSet ds = new DataSet();
                    OleDbDataAdapter ExecelAdapter = new OleDbDataAdapter(SqlStr, Form1denglu.main.SQL);
                    ExecelAdapter.Fill(ds, "chengzhong");
                    MaopiHuizong f = new MaopiHuizong("Pizhonghuizong", ds);
                    f.ShowDialog();

                }
                else
                {
                    MessageBox.Show("没有内容可以打印!");
                }
            }
            catch { }
        }

        private void button3_Click(object sender, EventArgs e)
        {
            dayin();
        }

        /// <summary>
        /// Calls tianchong first so the selected record is written to the output table, then prints
        /// through yulan.dayin with the default form name, the row's liushuihao and its print count
        /// from column 16, and reloads the grid.
        /// </summary>
        private void dayin()
        {
            try
            {
                if (dgvInfo.Rows.Count != 0)
                {
                    tianchong();
                    try
                    {
                        
                        // The print-count limit applies only when xianshicishu is "1"; otherwise
                        // every request prints.
                        if (Form1denglu.main.xianshicishu == "1")
                        {
                            if (Form1denglu.main.name == "管理员")
                            {
                                // With bei11 "2", a count of 2 makes an administrator see a
                                // warning and then print anyway, while any other user gets the
                                // warning and no print; a count of 1 prints for both.
                                if (int.Parse(dgvInfo[16, dgvInfo.CurrentCell.RowIndex].Value.ToString().Trim()) >= int.Parse(Form1denglu.main.bei11))
                                {
                                    MessageBox.Show("该磅单已打印 [ " + dgvInfo[16, dgvInfo.CurrentCell.RowIndex].Value.ToString().Trim() + " ] 次！ 继续打印将超过打印次数限制！", "您是［管理员］，仅允许您多次打印操作！");
                                }

                                yulan.dayin(Form1denglu.main.morenbangdan, dgvInfo[1, dgvInfo.CurrentCell.RowIndex].Value.ToString().Trim(), dgvInfo[16, dgvInfo.CurrentCell.RowIndex].Value.ToString().Trim());
                                LoadRecords();

                            }
                            else if (int.Parse(dgvInfo[16, dgvInfo.CurrentCell.RowIndex].Value.ToString().Trim()) >= int.Parse(Form1denglu.main.bei11))
                            {
                                MessageBox.Show("该磅单已打印 [ " + dgvInfo[16, dgvInfo.CurrentCell.RowIndex].Value.ToString().Trim() + " ] 次！ 继续打印将超过打印次数限制！", "警告！如执意要重复打印　必须用［管理员］操作！");
                            }
                            else
                            {
                                yulan.dayin(Form1denglu.main.morenbangdan, dgvInfo[1, dgvInfo.CurrentCell.RowIndex].Value.ToString().Trim(), dgvInfo[16, dgvInfo.CurrentCell.RowIndex].Value.ToString().Trim());
                                LoadRecords();
                            }
                        }
                        else
                        {
                            yulan.dayin(Form1denglu.main.morenbangdan, dgvInfo[1, dgvInfo.CurrentCell.RowIndex].Value.ToString().Trim(), dgvInfo[16, dgvInfo.CurrentCell.RowIndex].Value.ToString().Trim());
                            LoadRecords();
                        }
                    }

                    catch
                    {
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// 查找空格位置
        /// </summary>
        public int kongge(string sss)
        {
            return sss.IndexOf(" ");
        }

        /// <summary>
        /// Sets the caller's flag on the main form, builds the title and labels, shows or hides
        /// actions by permission settings, picks the query by weight unit, then loads the records.
        /// </summary>
        private void pizhongjilu_Load(object sender, EventArgs e)
        {

            try
            {
                // A missing or unreadable icon file under the ico folder is ignored, and the icon
                // set by InitializeComponent stays.
                Icon = new System.Drawing.Icon(Application.StartupPath + "\\ico\\apple.ico");
            }
            catch
            {
            }

            // Exactly one of the three flags is set here; FormClosing clears all three, whichever
            // one was set.
            if (laizi == "qiye")
            {
                Form1denglu.main.qiyebanflgpizhong = true;
            }
            else if (laizi == "biaozhun")
            {
                Form1denglu.main.maopizflgpizhong = true;
            }
            else
            {
                Form1denglu.main.Shougongluflgpizhong = true;
            }
            this.Text = Form1denglu.main.pizhongname.Trim().Replace(":", "") + "记录";
            // The long title text is added only in selection mode, where a double-click returns a
            // row to the caller.
            if (!maopi.Equals("pz"))
            {
                this.Text += "待磅" + Form1denglu.main.pizhongname.Replace(":", "") + "数据  可双击选中 进行重车二次过磅！避免重复输入车号！";
            }
            // label2 describes the same two branches that LoadRecords uses for cleanup, and stays
            // blank when cleanup is off.
            if (Form1denglu.main.beijingshezhi != "√")
            {
                if (Form1denglu.main.kaiqishoufei != "0" && Form1denglu.main.zongzhongshoufei=="1")
                {
                    label2.Text = "自动把" + qingchu.ToString() + "天内不来过毛重的车辆.填充完整.";
                 }
                else
                {
                    label2.Text = "自动清除--" + qingchu.ToString() + "天内不来过毛重的车辆皮重记录.";
                }
            }
            if (Form1denglu.main.shanchu == "1")
            {
                button1.Visible = true;
                删除ToolStripMenuItem.Visible = true;
            }
            else
            {
                button1.Visible = false;
                删除ToolStripMenuItem.Visible = false;
            }
            if (Form1denglu.main.beifen == "1" || Form1denglu.main.xiugaizhong == "1")
            {
                button5.Visible = true;
                修改磅单ToolStripMenuItem.Visible = true;
            }
            else
            {
                button5.Visible = false;
                修改磅单ToolStripMenuItem.Visible = false;
            }

            if (Form1denglu.main.shipin == "1")
            {
                查询ToolStripMenuItem.Visible = true;
            }
            else
            {
                查询ToolStripMenuItem.Visible = false;
            }
            // For any kgdun other than "kg" or "吨", tableName11 stays empty.
            if (Form1denglu.main.kgdun == "kg")
            {
                tableName11 = "select zidingliushui,liushuihao,pizhongshijian,chehao,pinming,danwei,pizhong,guige,bei1,bei2,bei3,bei4,bei5,pizhongsibang,feiyong2,danjia,erpdouble,zhefangxishu,fangliang from chengzhong where wancheng='2'or wancheng='3' order by pizhongshijian desc";
            }
            else if (Form1denglu.main.kgdun == "吨")
            {
                // pizhong/1000 has no alias here, so the column name differs from the kg query;
                // the grid headers are set by index, so both layouts get the same headers.
                tableName11 = "select zidingliushui,liushuihao,pizhongshijian,chehao,pinming,danwei,pizhong/1000,guige,bei1,bei2,bei3,bei4,bei5,pizhongsibang,feiyong2,danjia,erpdouble,zhefangxishu,fangliang from chengzhong where wancheng='2' or wancheng='3' order by pizhongshijian desc";
            }
            LoadRecords();
            // The print permission is applied after loading and controls both the button and the
            // menu item.
            if (Form1denglu.main.dayinquan == "1")
            {
                打印ToolStripMenuItem.Visible = true;
                button3.Visible = true;
            }
            else
            {
                打印ToolStripMenuItem.Visible = false;
                button3.Visible = false;
            }
        }

        /// <summary>
        /// Paging is driven by the text of the clicked toolbar item; the "上一页" and "下一页" labels act
        /// as previous and next page buttons.
        /// </summary>
        private void bdnInfo_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            try
            {
                if (e.ClickedItem.Text == "关闭")
                {
                    this.Close();
                }

                if (e.ClickedItem.Text == "上一页")
                {
                    // The page is decremented first and restored if it drops below 1, so
                    // pageCurrent never leaves the range 1 to pageCount for a non-empty result.
                    pageCurrent--; //当前页数减 1
                    if (pageCurrent <= 0)
                    {
                        pageCurrent++;
                        MessageBox.Show("已经是第一页，请点击“下一页”查看！");
                        return;
                    }

                    // Example: moving to page 2 sets nCurrent to 20, so LoadData copies rows 20 to
                    // 39.
                    nCurrent = pageSize * (pageCurrent - 1);

                    LoadData();

                }

                if (e.ClickedItem.Text == "下一页")
                {
                    pageCurrent++; //当前页数加 1
                    // With no rows pageCount is 0, so moving forward is always refused here.
                    if (pageCurrent > pageCount)
                    {
                        pageCurrent--;
                        MessageBox.Show("已经是最后一页，请点击“上一页”查看！");
                        return;
                    }

                    nCurrent = pageSize * (pageCurrent - 1);
                    LoadData();

                }
            }
            catch
            {
            }


        }

        /// <summary>
        /// In selection mode, stores the current row's liushuihao and sets DialogResult to OK,
        /// which closes the modal form and lets ShowDialog return it.
        /// </summary>
        private void dgvInfo_DoubleClick(object sender, EventArgs e)
        {
            if (maopi.Equals("pz"))
            {
                return;
            }
            try
            {

                // Column 1 is read even when column 0 is the visible serial column.
                selectText = dgvInfo[1, this.dgvInfo.CurrentCell.RowIndex].Value.ToString().Trim();
                
                DialogResult = DialogResult.OK;


            }
            catch
            {
            }
        }

        private void 删除ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            zuofei();
        }

        private void toolStripMenuItem12_Click(object sender, EventArgs e)
        {
            yulanl();
        }
        /// <summary>
        /// 填充实时数据
        /// </summary>
        private void tianchong()
        {
            OleDbConnection myCon = new OleDbConnection(Form1denglu.main.SQL);
            string SqlStr;
            OleDbCommand myCom;
            // SELECT * is read below by column ordinal, so this code depends on the physical
            // column order of chengzhong.
            SqlStr = "select * from chengzhong where liushuihao=? ";
            try
            {
                myCon.Open();
                myCom = new OleDbCommand(SqlStr, myCon);
                myCom.Parameters.AddWithValue("@liushuihao", dgvInfo[1, dgvInfo.CurrentCell.RowIndex].Value.ToString());
                OleDbDataReader reader = myCom.ExecuteReader();
                while (reader.Read())
                {
                    t.liushuihao = reader.GetString(1);
                    // When liushuiyangshi is not "1", the text before the first space is cut off;
                    // Substring starts at the space, so "X 12" becomes " 12" with the space kept.
                    if (Form1denglu.main.liushuiyangshi!="1")
                    { 
                    t.liushuihao = t.liushuihao.Substring(kongge(t.liushuihao));
                    t.noduan = "No:";
                    t.nochang = "";
                    }
                    else
                    {
                    t.noduan = "";
                    t.nochang = "No:";
                    }
                    t.chehao = reader.GetString(2);
                    t.pinming = reader.GetString(3);
                    t.danwei = reader.GetString(4);
                    if (Form1denglu.main.kgdun == "kg")
                    {
                        t.maozhong = reader.GetValue(5).ToString();
                        t.pizhong = reader.GetValue(6).ToString();
                        t.jingzhong = reader.GetValue(7).ToString();
                    }
                    else if (Form1denglu.main.kgdun == "吨")
                    {
                        // In "吨" mode stored kilograms are divided by 1000, so 15200 becomes 15.2;
                        // GetDouble requires the column to hold a double.
                        t.maozhong = (reader.GetDouble(5) / 1000).ToString();
                        t.pizhong = (reader.GetDouble(6) / 1000).ToString();
                        t.jingzhong = (reader.GetDouble(7) / 1000).ToString();
                    }
                    t.mzsb = reader.GetString(8);
                    t.pzsb = reader.GetString(9);
                    // The times are parsed from their string form and re-emitted as yyyy-MM-dd
                    // HH:mm:ss, so every stored time is printed in one layout.
                    t.mzsj = (System.DateTime.Parse(reader.GetValue(10).ToString())).ToString("yyyy-MM-dd HH:mm:ss");
                    t.pzsj = System.DateTime.Parse(reader.GetValue(11).ToString()).ToString("yyyy-MM-dd HH:mm:ss");
                    t.riqi = System.DateTime.Parse(reader.GetValue(12).ToString()).ToString("yyyy-MM-dd HH:mm:ss");
                    t.daxie = reader.GetValue(13).ToString();
                    t.zhefangxishu = reader.GetValue(14).ToString();
                    t.fangliang = reader.GetValue(15).ToString();
                    t.jine = reader.GetValue(16).ToString();
                    t.wancheng = reader.GetValue(17).ToString();
                    t.taitou = Form1denglu.main.dianhua;
                    t.zhongliang = reader.GetValue(18).ToString();
                    t.lingkoupinming = reader.GetValue(19).ToString();
                    if (Form1denglu.main.kgdun == "kg")
                    {
                        t.shijikouliang = reader.GetValue(20).ToString();
                        t.shurukouliang = reader.GetValue(21).ToString();
                        t.lingkou2 = reader.GetValue(22).ToString();
                        t.shizhong = reader.GetValue(23).ToString();
                    }
                    else if (Form1denglu.main.kgdun == "吨")
                    {
                        t.shijikouliang = (double.Parse(reader.GetValue(20).ToString())/1000).ToString();
                        if (Form1denglu.main.gongshikouzhong.Trim() == "相加")
                        {
                            // The entered deduction is converted to tonnes only when
                            // gongshikouzhong is "相加"; in other modes it is passed on unchanged.
                            t.shurukouliang = (double.Parse(reader.GetValue(21).ToString())/1000).ToString();
                        }
                        else{
                            t.shurukouliang = reader.GetValue(21).ToString();}
                        t.lingkou2 = reader.GetValue(22).ToString();
                        t.shizhong = (reader.GetDouble(23) / 1000).ToString();
                    }
                    t.danjia = reader.GetValue(24).ToString();
                    t.bei1 = reader.GetValue(25).ToString();
                    t.yingshoujine = reader.GetValue(26).ToString();
                    t.bei2 = reader.GetValue(27).ToString();
                    t.guige = reader.GetValue(28).ToString();

                    t.jinedaxie = reader.GetValue(34).ToString();
                    // The printed count is the stored count in column 36 plus one, so the current
                    // print is included in it.
                    t.dayincishu = (reader.GetDouble(36) + 1).ToString();
                    t.leijicheci = reader.GetValue(37).ToString();
                    t.leijifang = reader.GetValue(38).ToString();
                    if (Form1denglu.main.kgdun == "kg")
                    {
                        t.leijizhong = reader.GetValue(39).ToString();
                    }
                    else
                    {
                        t.leijizhong = (double.Parse(reader.GetValue(39).ToString()) / 1000).ToString();
                    }
                    t.leijijine = reader.GetValue(40).ToString();
                    if (Form1denglu.main.kgdun == "kg")
                    {
                        t.yuanfa = reader.GetValue(41).ToString();
                        t.sunhao = reader.GetValue(42).ToString();
                    }
                    else if (Form1denglu.main.kgdun == "吨")
                    {
                        t.yuanfa = (reader.GetDouble(41) / 1000).ToString();
                        t.sunhao = (reader.GetDouble(42) / 1000).ToString();
                    }
                    t.bei3 = reader.GetValue(44).ToString();
                    t.bei4 = reader.GetValue(45).ToString();
                    t.bei5 = reader.GetValue(46).ToString();
                    t.yichangxinxi = reader.GetValue(48).ToString();
                    t.diqu = reader.GetValue(49).ToString();
                    t.quhao = reader.GetValue(50).ToString();
                    t.gongsi = reader.GetValue(51).ToString();
                    t.zidingliushui = reader.GetValue(52).ToString();
                    // With liushuiguize "ziding" the printed serial is zidingliushui instead,
                    // trimmed at its first space by the same rule as above.
                    if(Form1denglu.main.liushuiguize =="ziding")
                    {
                        t.liushuihao=t.zidingliushui;
                        if (Form1denglu.main.liushuiyangshi != "1")
                    { 
                        t.liushuihao = t.liushuihao.Substring(kongge(t.liushuihao));
                    }
                    
                    }
                    // The record's wancheng is also copied to Form1denglu.main.taoda.
                    Form1denglu.main.taoda = t.wancheng;
                    // Picks which weight is written out in words: wancheng "1" uses jingzhong, or
                    // shizhong when qiyonglingkou isn't "0"; "0" uses maozhong; any other value
                    // uses pizhong.
                    if (t.wancheng == "1")
                    {
                        if (Form1denglu.main.qiyonglingkou == "0")
                        {
                            t.daxie = Daxie.daxie(Double.Parse(t.jingzhong));
                        }
                        else
                        {
                            t.daxie = Daxie.daxie(Double.Parse(t.shizhong));
                        }

                    }
                    else if (t.wancheng == "0")
                    {
                        t.daxie = Daxie.daxie(Double.Parse(t.maozhong));
                    }
                    else
                    {
                        t.daxie = Daxie.daxie(Double.Parse(t.pizhong));
                    }

                    t.gongsiname = Form1denglu.main.gongsiname;
                    t.guigename = Form1denglu.main.guigename;
                    t.bei2name = Form1denglu.main.bei2name;
                    t.kou2name = Form1denglu.main.lingkou2name;
                    t.chehaoname = Form1denglu.main.chehaoname;
                    t.pinmingname = Form1denglu.main.pinmingname;
                    t.danweiname = Form1denglu.main.danweiname;
                    t.maozhongsibangname = Form1denglu.main.maozhongsibangname;
                    t.pizhongsibangname = Form1denglu.main.pizhongsibangname;
                    t.maozhongname = Form1denglu.main.maozhongname;
                    t.pizhongname = Form1denglu.main.pizhongname;
                    t.jingzhongname = Form1denglu.main.jingzhongname;
                    t.shizhongname = Form1denglu.main.shizhongname;
                    t.bangfeiname = Form1denglu.main.bangfeiname;
                    t.mingchengname = Form1denglu.main.mingchengname;
                    t.kouliangname = Form1denglu.main.kouliangname;
                    t.danjianame = Form1denglu.main.danjianame;
                    t.bei1name = Form1denglu.main.bei1name;
                    t.kgdun = Form1denglu.main.kgdun;
                    t.dibuwenzi = Form1denglu.main.dibuwenzi;
                    // With gongshikouzhong "相乘" the deduction label is the record's lingkoupinming
                    // rather than the configured name.
                    if (Form1denglu.main.gongshikouzhong.Trim() == "相乘")
                    {
                        t.kouliangname = t.lingkoupinming;
                    }
                    else
                    {
                        t.kouliangname = Form1denglu.main.kouliangname;
                    }

                    try
                    {
                        // The later of the two weighing times is used as the exit time and the
                        // earlier as the entry time; if either fails to parse, both fields keep
                        // their previous values.
                        System.DateTime dt1 = System.DateTime.Parse(t.mzsj);
                        System.DateTime dt2 = System.DateTime.Parse(t.pzsj);
                        if (dt1 > dt2)
                        {
                            t.chuchangshijian = t.mzsj;
                            t.ruchangshijian = t.pzsj;
                        }
                        else
                        {
                            t.chuchangshijian = t.pzsj;
                            t.ruchangshijian = t.mzsj;
                        }
                    }
                    catch
                    {

                    }
             }
                reader.Close();

                myCon.Close();

            }
            finally
            {
                myCon.Close();
            }
            //如果未使用返费_单价等功能，将该值数据隐藏
            try
            {
                // Zero or negative price and amount are replaced by a single space so they print
                // as blank; a value that doesn't parse as a number skips the rest of this check.
                if (double.Parse(t.danjia) <= 0)
                {
                    t.danjia = " ";
                }
                if (double.Parse(t.jine) <= 0)
                {
                    t.jine = " ";
                    t.jinedaxie = " ";
                }
            }
            catch { }
            OleDbConnection myCon1 = new OleDbConnection(Form1denglu.main.SQL);
            try
            {
                // The UPDATE has no WHERE clause, so every row of the table named by emplianwang
                // receives these values.
                String strSqll=("UPDATE  "+Form1denglu.main.emplianwang+" set ") ;
                strSqll = strSqll + "bei3 = ?,bei4 = ?, bei5 = ?," ;
                strSqll = strSqll + "diqu = ?,quhao = ?, gongsi= ?," ;
                strSqll = strSqll + "yichangxinxi = ?," ;
                strSqll = strSqll + "bei3name = ?," ;
                strSqll = strSqll + "bei4name = ?," ;
                strSqll = strSqll + "bei5name = ?," ;

                strSqll = strSqll + "kouliangname = ?," ;
                strSqll = strSqll + "leijicheci =?,";
                strSqll = strSqll + "leijifang =?,";
                strSqll = strSqll + "leijizhong =?,";
                strSqll = strSqll + "leijijine =?,";
                strSqll = strSqll + "yuanfa = ?,";
                strSqll = strSqll + "sunhao = ?,";



                strSqll = strSqll + "noduan=?,nochang = ?,kou2name=?,lingkou2=?,zhefangxishu=?,fangliang=?,ruchangshijian=?,chuchangshijian=?," ;
                strSqll = strSqll + "dayincishu=?,jinedaxie=?,dibuwenzi=?," ;
                strSqll = strSqll + "gongsiname =?,dianhua=?," ;
                strSqll = strSqll + "danweiname =?,chehao=?,danwei=?," ;
                strSqll = strSqll + "pizhong=?,pizhongsibang=?,pizhongshijian=?,riqi=?," ;
                strSqll = strSqll + "pinming=?,liushuihao=?,daxie=?," ;
                strSqll = strSqll + "maozhong= ?,maozhongshijian=?,maozhongsibang=?,jingzhong=?,shizhong=?," ;
                strSqll = strSqll + "feiyong=?, feiyong2=?,danjia=?," ;
                strSqll = strSqll + "bei1=?,bei2=?,guige=?," ;
                strSqll = strSqll + "lingkou=?,shijikouliang=?,lingkoupinming=? " ;
                // Values bind to the ? placeholders by position, so this array must stay in the
                // same order as the SET list; lingkou takes shurukouliang, feiyong takes jine and
                // feiyong2 takes yingshoujine.
                string[] values = new string[]
                {
                    t.bei3, t.bei4, t.bei5,
                    t.diqu, t.quhao, t.gongsi,
                    t.yichangxinxi,
                    Form1denglu.main.bei3name,
                    Form1denglu.main.bei4name,
                    Form1denglu.main.bei5name,
                    t.kouliangname,
                    t.leijicheci,
                    t.leijifang,
                    t.leijizhong,
                    t.leijijine,
                    t.yuanfa,
                    t.sunhao,
                    t.noduan, t.nochang, t.kou2name, t.lingkou2, t.zhefangxishu, t.fangliang, t.ruchangshijian, t.chuchangshijian,
                    t.dayincishu, t.jinedaxie, Form1denglu.main.dibuwenzi,
                    t.gongsiname, Form1denglu.main.dianhua,
                    t.danweiname, t.chehao, t.danwei,
                    t.pizhong, t.pzsb, t.pzsj, t.riqi,
                    t.pinming, t.liushuihao, t.daxie,
                    t.maozhong, t.mzsj, t.mzsb, t.jingzhong, t.shizhong,
                    t.jine, t.yingshoujine, t.danjia,
                    t.bei1, t.bei2, t.guige,
                    t.shurukouliang, t.shijikouliang, t.lingkoupinming
                };
                OleDbCommand cmdOleDBUPDATE = new OleDbCommand(strSqll, myCon1);
                foreach (string value in values)
                {
                    // Null fields become empty strings, so each placeholder receives a value.
                    cmdOleDBUPDATE.Parameters.AddWithValue("?", value ?? "");
                }
                myCon1.Open();
                cmdOleDBUPDATE.ExecuteNonQuery();
                myCon1.Close();
            }
            catch { }
            finally
            {
                myCon1.Close();
            }
        }
        /// <summary>
        /// 预览磅单
        /// </summary>
         private void yulanl()
        {
            try
            {
                if (dgvInfo.Rows.Count != 0)
                {
                    tianchong();

                    Form1denglu.main.dangqianliushui = dgvInfo[1, dgvInfo.CurrentCell.RowIndex].Value.ToString();
                    // The choice reads bangdangeshi from Form1denglu.main, not the value passed to
                    // the constructor.
                    if (Form1denglu.main.bangdangeshi.Equals("不使用自定义磅单"))
                    {
                        yulan.yulan1("yulan", Form1denglu.main.morenbangdan, dgvInfo[1, dgvInfo.CurrentCell.RowIndex].Value.ToString(), dgvInfo[16, dgvInfo.CurrentCell.RowIndex].Value.ToString());
                    }
                    else
                    {
                        yulan.yulan2( dgvInfo[1, dgvInfo.CurrentCell.RowIndex].Value.ToString(), dgvInfo[16, dgvInfo.CurrentCell.RowIndex].Value.ToString());
                    }


                }
            }
            catch { }
        }

     



        private void 打印ToolStripMenuItem_Click(object sender, EventArgs e)
        {

            dayin();
        }

        private void 修改磅单ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            xiuxiu();
        }
        /// <summary>
        /// Asks for confirmation, then opens EditRecordForm for the current row's liushuihao; the
        /// grid isn't reloaded after the editor closes.
        /// </summary>
        private void xiuxiu()
        {
            try
            {
                if (dgvInfo.Rows.Count != 0 && MessageBox.Show("您确定要修改本条记录吗？", "修改磅单记录", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes)
                {
                    EditRecordForm f = new EditRecordForm(dgvInfo[1, dgvInfo.CurrentCell.RowIndex].Value.ToString());
                    f.ShowDialog();
                }
            }
            catch { }
        }

        /// <summary>
        /// Switches the query to rows whose pizhongshijian text contains today's date in yy-MM-dd
        /// form and reloads; later reloads keep this filter until the form is reopened.
        /// </summary>
        private void 当日记录ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Form1denglu.main.kgdun == "kg")
            {
                // This query puts feiyong at column 14 instead of feiyong2, so in this view the
                // amount column shows a different field under the same header.
                tableName11 = "select zidingliushui,liushuihao,pizhongshijian,chehao,pinming,danwei,pizhong,guige,bei1,bei2,bei3,bei4,bei5,pizhongsibang,feiyong,danjia,erpdouble,zhefangxishu,fangliang from chengzhong where pizhongshijian like '%" + System.DateTime.Now.ToString("yy-MM-dd") + "%' and  (wancheng = '2' or wancheng = '3') order by pizhongshijian desc";
            }
            else if (Form1denglu.main.kgdun == "吨")
            {
                tableName11 = "select zidingliushui,liushuihao,pizhongshijian,chehao,pinming,danwei,pizhong/1000,guige,bei1,bei2,bei3,bei4,bei5,pizhongsibang,feiyong,danjia,erpdouble,zhefangxishu,fangliang from chengzhong where pizhongshijian like '%" + System.DateTime.Now.ToString("yy-MM-dd") + "%' and  (wancheng = '2' or wancheng = '3') order by pizhongshijian desc";
            }
            LoadRecords();
        }

        private void button4_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Stores the current liushuihao as Form1denglu.main.dangqianliushui and opens
        /// CapturePhotoForm for it; an empty grid has no current cell, and that exception is
        /// caught.
        /// </summary>
        private void 查询ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                Form1denglu.main.dangqianliushui = dgvInfo[1, dgvInfo.CurrentCell.RowIndex].Value.ToString();
                CapturePhotoForm f = new CapturePhotoForm(Form1denglu.main.dangqianliushui);
                f.ShowDialog();

            }
            catch { }

        }

        private void toolStripMenuItem4_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// All three flags are cleared no matter which one Load set, so closing always leaves the
        /// main form's flags false.
        /// </summary>
        private void pizhongjilu_FormClosing(object sender, FormClosingEventArgs e)
        {
            Form1denglu.main.maopizflgpizhong = false;
            Form1denglu.main.Shougongluflgpizhong = false;
            Form1denglu.main.qiyebanflgpizhong = false;
        }

        private void button5_Click(object sender, EventArgs e)
        {
            xiuxiu();
        }

        /// <summary>
        /// Disposes the designer container, which owns the context menu, navigator and binding
        /// source, before the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码
        /// <summary>
        /// Builds and wires the controls: the read-only single-row-select grid with its painting
        /// and double-click handlers, the context menu, the buttons and the navigator whose
        /// ItemClicked drives paging, plus the Load and FormClosing handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DataGridViewCellStyle alternatingStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle columnHeaderStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle defaultStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle rowHeaderStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle rowsStyle = new DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(pizhongjilu));
            this.dgvInfo = new DataGridView();
            this.contextMenuStrip4 = new ContextMenuStrip(this.components);
            this.查询ToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripMenuItem12 = new ToolStripMenuItem();
            this.打印ToolStripMenuItem = new ToolStripMenuItem();
            this.删除ToolStripMenuItem = new ToolStripMenuItem();
            this.修改磅单ToolStripMenuItem = new ToolStripMenuItem();
            this.当日记录ToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripMenuItem4 = new ToolStripMenuItem();
            this.button1 = new Button();
            this.button2 = new Button();
            this.label1 = new Label();
            this.button3 = new Button();
            this.bdnInfo = new BindingNavigator(this.components);
            this.bindingNavigatorCountItem = new ToolStripLabel();
            this.bindingNavigatorMoveFirstItem = new ToolStripButton();
            this.bindingNavigatorMovePreviousItem = new ToolStripButton();
            this.bindingNavigatorSeparator = new ToolStripSeparator();
            this.bindingNavigatorPositionItem = new ToolStripTextBox();
            this.bindingNavigatorSeparator1 = new ToolStripSeparator();
            this.bindingNavigatorMoveNextItem = new ToolStripButton();
            this.bindingNavigatorMoveLastItem = new ToolStripButton();
            this.bindingNavigatorSeparator2 = new ToolStripSeparator();
            this.toolStripLabel1 = new ToolStripLabel();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.txtCurrentPage = new ToolStripTextBox();
            this.toolStripLabel3 = new ToolStripLabel();
            this.lblPageCount = new ToolStripLabel();
            this.toolStripSeparator2 = new ToolStripSeparator();
            this.toolStripLabel2 = new ToolStripLabel();
            this.bdsInfo = new BindingSource(this.components);
            this.label2 = new Label();
            this.button4 = new Button();
            this.button5 = new Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvInfo)).BeginInit();
            this.contextMenuStrip4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdnInfo)).BeginInit();
            this.bdnInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsInfo)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvInfo
            // 
            this.dgvInfo.AllowUserToAddRows = false;
            alternatingStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.dgvInfo.AlternatingRowsDefaultCellStyle = alternatingStyle;
            this.dgvInfo.BackgroundColor = SystemColors.Window;
            columnHeaderStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            columnHeaderStyle.BackColor = SystemColors.Control;
            columnHeaderStyle.Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            columnHeaderStyle.ForeColor = SystemColors.WindowText;
            columnHeaderStyle.SelectionBackColor = SystemColors.Highlight;
            columnHeaderStyle.SelectionForeColor = SystemColors.HighlightText;
            columnHeaderStyle.WrapMode = DataGridViewTriState.True;
            this.dgvInfo.ColumnHeadersDefaultCellStyle = columnHeaderStyle;
            this.dgvInfo.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvInfo.ContextMenuStrip = this.contextMenuStrip4;
            defaultStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            defaultStyle.BackColor = SystemColors.Window;
            defaultStyle.Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            defaultStyle.ForeColor = SystemColors.ControlText;
            defaultStyle.SelectionBackColor = SystemColors.Highlight;
            defaultStyle.SelectionForeColor = SystemColors.HighlightText;
            defaultStyle.WrapMode = DataGridViewTriState.False;
            this.dgvInfo.DefaultCellStyle = defaultStyle;
            this.dgvInfo.Location = new Point(11, 30);
            this.dgvInfo.MultiSelect = false;
            this.dgvInfo.Name = "dgvInfo";
            this.dgvInfo.ReadOnly = true;
            rowHeaderStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            rowHeaderStyle.BackColor = SystemColors.Control;
            rowHeaderStyle.Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            rowHeaderStyle.ForeColor = SystemColors.WindowText;
            rowHeaderStyle.SelectionBackColor = SystemColors.Highlight;
            rowHeaderStyle.SelectionForeColor = SystemColors.HighlightText;
            rowHeaderStyle.WrapMode = DataGridViewTriState.True;
            this.dgvInfo.RowHeadersDefaultCellStyle = rowHeaderStyle;
            rowsStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.dgvInfo.RowsDefaultCellStyle = rowsStyle;
            this.dgvInfo.RowTemplate.Height = 23;
            this.dgvInfo.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvInfo.Size = new Size(842, 520);
            this.dgvInfo.TabIndex = 0;
            this.dgvInfo.CellPainting += new DataGridViewCellPaintingEventHandler(this.dgvInfo_CellPainting);
            this.dgvInfo.DoubleClick += new EventHandler(this.dgvInfo_DoubleClick);
            // 
            // contextMenuStrip4
            // 
            this.contextMenuStrip4.Items.AddRange(new ToolStripItem[] {
            this.查询ToolStripMenuItem,
            this.toolStripMenuItem12,
            this.打印ToolStripMenuItem,
            this.删除ToolStripMenuItem,
            this.修改磅单ToolStripMenuItem,
            this.当日记录ToolStripMenuItem,
            this.toolStripMenuItem4});
            this.contextMenuStrip4.Name = "contextMenuStrip4";
            this.contextMenuStrip4.Size = new Size(150, 270);
            // 
            // 查询ToolStripMenuItem
            // 
            this.查询ToolStripMenuItem.Font = new Font("Microsoft Sans Serif", 9.75F);
            this.查询ToolStripMenuItem.Image = ((Image)(resources.GetObject("查询ToolStripMenuItem.Image")));
            this.查询ToolStripMenuItem.ImageScaling = ToolStripItemImageScaling.None;
            this.查询ToolStripMenuItem.Name = "查询ToolStripMenuItem";
            this.查询ToolStripMenuItem.Size = new Size(149, 38);
            this.查询ToolStripMenuItem.Text = "过磅抓图";
            this.查询ToolStripMenuItem.ToolTipText = "显示本条数据　对应的过磅抓拍图片";
            this.查询ToolStripMenuItem.Click += new EventHandler(this.查询ToolStripMenuItem_Click);
            // 
            // toolStripMenuItem12
            // 
            this.toolStripMenuItem12.Font = new Font("Microsoft Sans Serif", 9.75F);
            this.toolStripMenuItem12.Image = ((Image)(resources.GetObject("toolStripMenuItem12.Image")));
            this.toolStripMenuItem12.ImageScaling = ToolStripItemImageScaling.None;
            this.toolStripMenuItem12.Name = "toolStripMenuItem12";
            this.toolStripMenuItem12.Size = new Size(149, 38);
            this.toolStripMenuItem12.Text = "预览磅单";
            this.toolStripMenuItem12.ToolTipText = "预览磅单　";
            this.toolStripMenuItem12.Click += new EventHandler(this.toolStripMenuItem12_Click);
            // 
            // 打印ToolStripMenuItem
            // 
            this.打印ToolStripMenuItem.Font = new Font("Microsoft Sans Serif", 9.75F);
            this.打印ToolStripMenuItem.Image = ((Image)(resources.GetObject("打印ToolStripMenuItem.Image")));
            this.打印ToolStripMenuItem.ImageScaling = ToolStripItemImageScaling.None;
            this.打印ToolStripMenuItem.Name = "打印ToolStripMenuItem";
            this.打印ToolStripMenuItem.Size = new Size(149, 38);
            this.打印ToolStripMenuItem.Text = "磅单打印";
            this.打印ToolStripMenuItem.ToolTipText = "打印本条数据";
            this.打印ToolStripMenuItem.Click += new EventHandler(this.打印ToolStripMenuItem_Click);
            // 
            // 删除ToolStripMenuItem
            // 
            this.删除ToolStripMenuItem.Font = new Font("Microsoft Sans Serif", 9.75F);
            this.删除ToolStripMenuItem.Image = ((Image)(resources.GetObject("删除ToolStripMenuItem.Image")));
            this.删除ToolStripMenuItem.ImageScaling = ToolStripItemImageScaling.None;
            this.删除ToolStripMenuItem.Name = "删除ToolStripMenuItem";
            this.删除ToolStripMenuItem.Size = new Size(149, 38);
            this.删除ToolStripMenuItem.Text = "磅单作废";
            this.删除ToolStripMenuItem.ToolTipText = "作废选中的记录 管理员可以在主界面[删除记录]中永久删除!";
            this.删除ToolStripMenuItem.Click += new EventHandler(this.删除ToolStripMenuItem_Click);
            // 
            // 修改磅单ToolStripMenuItem
            // 
            this.修改磅单ToolStripMenuItem.Font = new Font("Microsoft Sans Serif", 9.75F);
            this.修改磅单ToolStripMenuItem.Image = ((Image)(resources.GetObject("修改磅单ToolStripMenuItem.Image")));
            this.修改磅单ToolStripMenuItem.ImageScaling = ToolStripItemImageScaling.None;
            this.修改磅单ToolStripMenuItem.Name = "修改磅单ToolStripMenuItem";
            this.修改磅单ToolStripMenuItem.Size = new Size(149, 38);
            this.修改磅单ToolStripMenuItem.Text = "修改磅单";
            this.修改磅单ToolStripMenuItem.ToolTipText = "修改本条数据";
            this.修改磅单ToolStripMenuItem.Click += new EventHandler(this.修改磅单ToolStripMenuItem_Click);
            // 
            // 当日记录ToolStripMenuItem
            // 
            this.当日记录ToolStripMenuItem.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.当日记录ToolStripMenuItem.Image = ((Image)(resources.GetObject("当日记录ToolStripMenuItem.Image")));
            this.当日记录ToolStripMenuItem.ImageScaling = ToolStripItemImageScaling.None;
            this.当日记录ToolStripMenuItem.Name = "当日记录ToolStripMenuItem";
            this.当日记录ToolStripMenuItem.Size = new Size(149, 38);
            this.当日记录ToolStripMenuItem.Text = "当日皮重";
            this.当日记录ToolStripMenuItem.ToolTipText = "显示当日的皮重过磅记录";
            this.当日记录ToolStripMenuItem.Click += new EventHandler(this.当日记录ToolStripMenuItem_Click);
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Font = new Font("Microsoft Sans Serif", 9.75F);
            this.toolStripMenuItem4.Image = ((Image)(resources.GetObject("toolStripMenuItem4.Image")));
            this.toolStripMenuItem4.ImageScaling = ToolStripItemImageScaling.None;
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new Size(149, 38);
            this.toolStripMenuItem4.Text = "关闭窗口";
            this.toolStripMenuItem4.ToolTipText = "删除全部已经作废的数据!";
            this.toolStripMenuItem4.Click += new EventHandler(this.toolStripMenuItem4_Click);
            // 
            // button1
            // 
            this.button1.BackColor = Color.AliceBlue;
            this.button1.FlatStyle = FlatStyle.Popup;
            this.button1.Font = new Font("宋体", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.button1.Location = new Point(392, 566);
            this.button1.Name = "button1";
            this.button1.Size = new Size(102, 41);
            this.button1.TabIndex = 1;
            this.button1.Text = "作 废";
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Click += new EventHandler(this.button1_Click);
            // 
            // button2
            // 
            this.button2.BackColor = Color.AliceBlue;
            this.button2.FlatStyle = FlatStyle.Popup;
            this.button2.Font = new Font("宋体", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.button2.Location = new Point(630, 566);
            this.button2.Name = "button2";
            this.button2.Size = new Size(102, 41);
            this.button2.TabIndex = 2;
            this.button2.Text = "报表预览";
            this.button2.UseVisualStyleBackColor = false;
            this.button2.Click += new EventHandler(this.button2_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(37, 583);
            this.label1.Name = "label1";
            this.label1.Size = new Size(0, 12);
            this.label1.TabIndex = 3;
            // 
            // button3
            // 
            this.button3.BackColor = Color.AliceBlue;
            this.button3.FlatStyle = FlatStyle.Popup;
            this.button3.Font = new Font("宋体", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.button3.Location = new Point(511, 566);
            this.button3.Name = "button3";
            this.button3.Size = new Size(102, 41);
            this.button3.TabIndex = 4;
            this.button3.Text = "补充打印";
            this.button3.UseVisualStyleBackColor = false;
            this.button3.Click += new EventHandler(this.button3_Click);
            // 
            // bdnInfo
            // 
            this.bdnInfo.AddNewItem = null;
            this.bdnInfo.CountItem = this.bindingNavigatorCountItem;
            this.bdnInfo.DeleteItem = null;
            this.bdnInfo.Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.bdnInfo.Items.AddRange(new ToolStripItem[] {
            this.bindingNavigatorMoveFirstItem,
            this.bindingNavigatorMovePreviousItem,
            this.bindingNavigatorSeparator,
            this.bindingNavigatorPositionItem,
            this.bindingNavigatorCountItem,
            this.bindingNavigatorSeparator1,
            this.bindingNavigatorMoveNextItem,
            this.bindingNavigatorMoveLastItem,
            this.bindingNavigatorSeparator2,
            this.toolStripLabel1,
            this.toolStripSeparator1,
            this.txtCurrentPage,
            this.toolStripLabel3,
            this.lblPageCount,
            this.toolStripSeparator2,
            this.toolStripLabel2});
            this.bdnInfo.Location = new Point(0, 0);
            this.bdnInfo.MoveFirstItem = this.bindingNavigatorMoveFirstItem;
            this.bdnInfo.MoveLastItem = this.bindingNavigatorMoveLastItem;
            this.bdnInfo.MoveNextItem = this.bindingNavigatorMoveNextItem;
            this.bdnInfo.MovePreviousItem = this.bindingNavigatorMovePreviousItem;
            this.bdnInfo.Name = "bdnInfo";
            this.bdnInfo.PositionItem = this.bindingNavigatorPositionItem;
            this.bdnInfo.Size = new Size(865, 26);
            this.bdnInfo.TabIndex = 5;
            this.bdnInfo.Text = "bindingNavigator1";
            this.bdnInfo.ItemClicked += new ToolStripItemClickedEventHandler(this.bdnInfo_ItemClicked);
            // 
            // bindingNavigatorCountItem
            // 
            this.bindingNavigatorCountItem.Name = "bindingNavigatorCountItem";
            this.bindingNavigatorCountItem.Size = new Size(48, 23);
            this.bindingNavigatorCountItem.Text = "/ {0}";
            this.bindingNavigatorCountItem.ToolTipText = "总项数";
            // 
            // bindingNavigatorMoveFirstItem
            // 
            this.bindingNavigatorMoveFirstItem.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveFirstItem.Image = ((Image)(resources.GetObject("bindingNavigatorMoveFirstItem.Image")));
            this.bindingNavigatorMoveFirstItem.Name = "bindingNavigatorMoveFirstItem";
            this.bindingNavigatorMoveFirstItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMoveFirstItem.Size = new Size(23, 23);
            this.bindingNavigatorMoveFirstItem.Text = "移到第一条记录";
            // 
            // bindingNavigatorMovePreviousItem
            // 
            this.bindingNavigatorMovePreviousItem.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMovePreviousItem.Image = ((Image)(resources.GetObject("bindingNavigatorMovePreviousItem.Image")));
            this.bindingNavigatorMovePreviousItem.Name = "bindingNavigatorMovePreviousItem";
            this.bindingNavigatorMovePreviousItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMovePreviousItem.Size = new Size(23, 23);
            this.bindingNavigatorMovePreviousItem.Text = "移到上一条记录";
            // 
            // bindingNavigatorSeparator
            // 
            this.bindingNavigatorSeparator.Name = "bindingNavigatorSeparator";
            this.bindingNavigatorSeparator.Size = new Size(6, 26);
            // 
            // bindingNavigatorPositionItem
            // 
            this.bindingNavigatorPositionItem.AccessibleName = "位置";
            this.bindingNavigatorPositionItem.AutoSize = false;
            this.bindingNavigatorPositionItem.Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.bindingNavigatorPositionItem.Name = "bindingNavigatorPositionItem";
            this.bindingNavigatorPositionItem.Size = new Size(50, 26);
            this.bindingNavigatorPositionItem.Text = "0";
            this.bindingNavigatorPositionItem.ToolTipText = "当前位置";
            // 
            // bindingNavigatorSeparator1
            // 
            this.bindingNavigatorSeparator1.Name = "bindingNavigatorSeparator1";
            this.bindingNavigatorSeparator1.Size = new Size(6, 26);
            // 
            // bindingNavigatorMoveNextItem
            // 
            this.bindingNavigatorMoveNextItem.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveNextItem.Image = ((Image)(resources.GetObject("bindingNavigatorMoveNextItem.Image")));
            this.bindingNavigatorMoveNextItem.Name = "bindingNavigatorMoveNextItem";
            this.bindingNavigatorMoveNextItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMoveNextItem.Size = new Size(23, 23);
            this.bindingNavigatorMoveNextItem.Text = "移到下一条记录";
            // 
            // bindingNavigatorMoveLastItem
            // 
            this.bindingNavigatorMoveLastItem.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveLastItem.Image = ((Image)(resources.GetObject("bindingNavigatorMoveLastItem.Image")));
            this.bindingNavigatorMoveLastItem.Name = "bindingNavigatorMoveLastItem";
            this.bindingNavigatorMoveLastItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMoveLastItem.Size = new Size(23, 23);
            this.bindingNavigatorMoveLastItem.Text = "移到最后一条记录";
            // 
            // bindingNavigatorSeparator2
            // 
            this.bindingNavigatorSeparator2.Name = "bindingNavigatorSeparator2";
            this.bindingNavigatorSeparator2.Size = new Size(6, 26);
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new Size(56, 23);
            this.toolStripLabel1.Text = "上一页";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new Size(6, 26);
            // 
            // txtCurrentPage
            // 
            this.txtCurrentPage.Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.txtCurrentPage.Name = "txtCurrentPage";
            this.txtCurrentPage.Size = new Size(50, 26);
            // 
            // toolStripLabel3
            // 
            this.toolStripLabel3.Name = "toolStripLabel3";
            this.toolStripLabel3.Size = new Size(16, 23);
            this.toolStripLabel3.Text = "/";
            // 
            // lblPageCount
            // 
            this.lblPageCount.Name = "lblPageCount";
            this.lblPageCount.Size = new Size(16, 23);
            this.lblPageCount.Text = "0";
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new Size(6, 26);
            // 
            // toolStripLabel2
            // 
            this.toolStripLabel2.Name = "toolStripLabel2";
            this.toolStripLabel2.Size = new Size(56, 23);
            this.toolStripLabel2.Text = "下一页";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(12, 583);
            this.label2.Name = "label2";
            this.label2.Size = new Size(0, 12);
            this.label2.TabIndex = 7;
            // 
            // button4
            // 
            this.button4.BackColor = Color.AliceBlue;
            this.button4.FlatStyle = FlatStyle.Popup;
            this.button4.Font = new Font("宋体", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.button4.Location = new Point(750, 566);
            this.button4.Name = "button4";
            this.button4.Size = new Size(102, 41);
            this.button4.TabIndex = 10;
            this.button4.Text = "关 闭";
            this.button4.UseVisualStyleBackColor = false;
            this.button4.Click += new EventHandler(this.button4_Click);
            // 
            // button5
            // 
            this.button5.BackColor = Color.AliceBlue;
            this.button5.FlatStyle = FlatStyle.Popup;
            this.button5.Font = new Font("宋体", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.button5.Location = new Point(271, 566);
            this.button5.Name = "button5";
            this.button5.Size = new Size(102, 41);
            this.button5.TabIndex = 11;
            this.button5.Text = "修 改";
            this.button5.UseVisualStyleBackColor = false;
            this.button5.Click += new EventHandler(this.button5_Click);
            // 
            // pizhongjilu
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(865, 625);
            this.Controls.Add(this.button5);
            this.Controls.Add(this.button4);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.bdnInfo);
            this.Controls.Add(this.button3);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.dgvInfo);
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "pizhongjilu";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "皮重记录";
            this.FormClosing += new FormClosingEventHandler(this.pizhongjilu_FormClosing);
            this.Load += new EventHandler(this.pizhongjilu_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvInfo)).EndInit();
            this.contextMenuStrip4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bdnInfo)).EndInit();
            this.bdnInfo.ResumeLayout(false);
            this.bdnInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsInfo)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
