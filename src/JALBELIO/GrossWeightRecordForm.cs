/*
 * Shows the open weighing records of table chengzhong (wancheng='0') in a grid, pages them twenty
 * at a time in memory, and lets the user void, print, preview, edit or look up photos for the
 * selected row. GrossWeightRecordForm_Load puts the select text and its single parameter into
 * tableName11 and tableParam, and the 当日记录 menu replaces them the same way. ReloadData then runs
 * an optional cleanup of old open rows, executes that query and fills dtInfo. InitDataSet computes
 * the page counts and LoadData copies one page into the grid, so pageCurrent, nCurrent and
 * pageCount must be set before each LoadData call. Row actions read the selected row by fixed
 * column index, with column 1 as the liushuihao key, and printing or preview first runs tianchong,
 * which copies the full record into t and writes it into the table named by
 * Form1denglu.main.emplianwang.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace JALBELIO
{
    public class GrossWeightRecordForm : ImeForm
    {
        /// <summary>
        /// Set by dgvInfo_DoubleClick and handed back through the ShowDialog overload; it stays
        /// null if no row was double-clicked.
        /// </summary>
        private string selectText;
        /// <summary>
        /// Reused across calls: tianchong overwrites its fields from the selected record each time,
        /// and any field a call does not reach keeps what an earlier call left.
        /// </summary>
        private ReportInfo t = new ReportInfo();
        private string name;
        /// <summary>
        /// Compared with "mz". In that mode double-click selection does nothing, the constructor
        /// clears label1 and the title gets no selection hint.
        /// </summary>
        private string maopi;
        private string gongsiname;
        /// <summary>
        /// Day offset passed to DateTime.Now.AddDays in ReloadData's cleanup and shown in label1. A
        /// negative value puts the cutoff before today, e.g. -3 gives three days ago.
        /// </summary>
        private int qingchu;
        private string bangdangeshi;
        /// <summary>
        /// Decides which of three Form1denglu.main flags Load sets: "qiye", "biaozhun", or anything
        /// else.
        /// </summary>
        private string laizi;
        //定义相关数据表 数据集
        DataSet ds = new DataSet();
        /// <summary>
        /// Replaced by ds.Tables[0] on each reload. It holds every row of the last query, while the
        /// grid shows only a copied page of it.
        /// </summary>
        DataTable dtInfo = new DataTable();
        /// <summary>
        /// Set to 20 in InitDataSet, not at construction, so it is zero until the first reload.
        /// </summary>
        private int pageSize;             //每页多少行数据
        private int nMax = 0;             //总共多少行数据
        private int pageCount = 0;        //总共多少页
        private int pageCurrent = 0;      //当前页
        /// <summary>
        /// Index of the first row the next LoadData copies. LoadData advances it to the page end,
        /// so the page buttons must reset it before calling LoadData.
        /// </summary>
        private int nCurrent = 0;         //当前行，用来做从数据集装载数据行的索引
        /// <summary>
        /// SQL text with one ? placeholder, read by ReloadData. It stays empty if kgdun is neither
        /// "kg" nor "吨", and the reload's query then fails inside the swallowing catch.
        /// </summary>
        private string tableName11 = "";
        /// <summary>
        /// Value bound to that placeholder; null is passed as an empty string.
        /// </summary>
        private string tableParam = "";

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.DataGridView dgvInfo;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.BindingNavigator bdnInfo;
        private System.Windows.Forms.ToolStripLabel bindingNavigatorCountItem;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMoveFirstItem;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMovePreviousItem;
        private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator;
        private System.Windows.Forms.ToolStripTextBox bindingNavigatorPositionItem;
        private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator1;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMoveNextItem;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMoveLastItem;
        private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator2;
        private System.Windows.Forms.BindingSource bdsInfo;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripTextBox txtCurrentPage;
        private System.Windows.Forms.ToolStripLabel toolStripLabel3;
        private System.Windows.Forms.ToolStripLabel toolStripLabel2;
        private System.Windows.Forms.ToolStripLabel lblPageCount;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip4;
        private System.Windows.Forms.ToolStripMenuItem 查询ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem12;
        private System.Windows.Forms.ToolStripMenuItem 打印ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 删除ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 修改磅单ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 当日记录ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem4;
        private System.Windows.Forms.Button button5;

        //初始化数据集
        private void InitDataSet()
        {
            pageSize = 20;
            nMax = dtInfo.Rows.Count;
            // Ceiling division. 45 rows give 45 / 20 = 2 with remainder 5, so pageCount becomes 3;
            // 40 rows give exactly 2; 0 rows give 0.
            pageCount = nMax / pageSize;
            if (nMax % pageSize > 0)
            {
                pageCount++;
            }
            // Every reload returns to page 1 starting at row 0, even if the user was on a later
            // page.
            pageCurrent = 1;
            nCurrent = 0;

            //装载数据
            LoadData();
        }

        //从数据集中装载数据到界面窗体
        private void LoadData()
        {
            int nBegin = 0;
            int nEnd = 0;

            // Clone copies only the columns, so the page table starts empty and ImportRow adds
            // copies of the chosen rows.
            DataTable dt1 = dtInfo.Clone();
            // The last page runs to nMax instead of a full page: with 45 rows, page 3 ends at 45
            // and page 2 at 40. With no rows pageCount is 0, so this branch gives nEnd 0 and an
            // empty page.
            if (pageCurrent >= pageCount)
            {
                nEnd = nMax;
            }
            else
            {
                nEnd = pageSize * (pageCurrent);
            }
            // The start comes from nCurrent, not from pageCurrent. Callers set nCurrent = pageSize
            // * (pageCurrent - 1), so page 3 starts at row 40.
            nBegin = nCurrent;

            lblPageCount.Text = pageCount.ToString();
            txtCurrentPage.Text = Convert.ToString(pageCurrent);
            for (int i = nBegin; i < nEnd; i++)
            {
                dt1.ImportRow(dtInfo.Rows[i]);
                // After the loop nCurrent equals nEnd, which is the first row of the next page.
                nCurrent++;
            }

            // Rebinding the binding source, navigator and grid replaces the previous page, and the
            // navigator's record arrows then move only within these rows.
            bdsInfo.DataSource = dt1;
            bdnInfo.BindingSource = bdsInfo;
            dgvInfo.DataSource = bdsInfo;
        }

        /// <summary>
        /// Stores the settings before InitializeComponent. label1 is cleared only for maopi "mz",
        /// and Load can set label1.Text again when beijingshezhi is not "√".
        /// </summary>
        public GrossWeightRecordForm(string name, string maopi, int kk, string gongsiname, string bangdangeshi, string laizi)
        {
            this.name = name;
            this.maopi = maopi;
            this.qingchu = kk;
            this.gongsiname = gongsiname;
            this.bangdangeshi = bangdangeshi;
            this.laizi = laizi;
            InitializeComponent();
            if (maopi.Equals("mz"))
            {
                label1.Text = "";
            }
        }

        /// <summary>
        /// Builds a summary from all chengzhong rows with wancheng='0', not from the grid's
        /// filtered query, and passes them to MaopiHuizong as table "chengzhong". The grid only
        /// gates the action: when it is empty, a message appears instead.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvInfo.Rows.Count != 0)
                {

                    DataSet myds = new DataSet();
                    string sql12 = "";
                    if (Form1denglu.main.kgdun == "kg")
                    {
                        sql12 = "select zidingliushui,liushuihao,maozhongshijian,chehao,pinming,danwei,maozhong,maozhongsibang,feiyong,guige from chengzhong where wancheng='0'";
                    }
                    else if (Form1denglu.main.kgdun == "吨")
                    {
                        // Under 吨 the weight is divided by 1000 and aliased back to maozhong, so
                        // the column name seen by MaopiHuizong stays the same. Any other kgdun
                        // leaves sql12 empty, and the catch ends the click silently.
                        sql12 = "select zidingliushui,liushuihao,maozhongshijian,chehao,pinming,danwei,maozhong/1000 as maozhong,maozhongsibang,feiyong,guige from chengzhong where wancheng='0'";
                    }
                    // The adapter opens and closes the connection itself during Fill.
                    OleDbDataAdapter df = new OleDbDataAdapter(sql12, Form1denglu.main.SQL);
                    df.Fill(myds, "chengzhong");
                    MaopiHuizong f = new MaopiHuizong("Maozhonghuizong", myds);
                    f.ShowDialog();
                }
                else
                {
                    MessageBox.Show("没有内容可以打印!");
                }
            }
            catch
            {
                return;
            }

        }

        /// <summary>
        /// Public alias that only forwards to ReloadData.
        /// </summary>
        public void data() { ReloadData(); }

        /// <summary>
        /// Uses one connection for both the cleanup and the query, then rebuilds dtInfo, the paging
        /// state and the column layout. Any exception ends it silently, so a failed query leaves
        /// the grid showing its previous page.
        /// </summary>
        public void ReloadData()
        {
            try
            {
                OleDbConnection myconn12 = new OleDbConnection(Form1denglu.main.SQL);
                try
                {

                    myconn12.Open();
                    // Cleanup runs only when beijingshezhi is not "√". Open rows at or before
                    // today plus qingchu days are closed as wancheng='1' when kaiqishoufei is not
                    // "0" and zongzhongshoufei is "1"; otherwise they are deleted. Load writes
                    // label1 under the same condition, and the date goes into the SQL as a
                    // #yyyy-MM-dd# literal.
                    if (Form1denglu.main.beijingshezhi != "√")
                    {
                        string sql = "";
                        if ((!Form1denglu.main.kaiqishoufei.Equals("0")) && (Form1denglu.main.zongzhongshoufei == "1"))
                        {
                            sql = "update chengzhong set wancheng='1' where  maozhongshijian  <= #" + DateTime.Now.AddDays(qingchu).ToString("yyyy-MM-dd") + "#  and wancheng='0' ";
                        }
                        else
                        {
                            sql = "delete from chengzhong  where  maozhongshijian  <= #" + DateTime.Now.AddDays(qingchu).ToString("yyyy-MM-dd") + "#  and wancheng='0' ";
                        }
                        OleDbCommand myoledb12 = new OleDbCommand(sql, myconn12);

                        myoledb12.ExecuteNonQuery();
                    }


                    OleDbDataAdapter myda1 = new OleDbDataAdapter(tableName11, myconn12);
                    // OleDb binds ? by position, so this single parameter fills the one
                    // placeholder, which is either bianhao or the LIKE pattern.
                    myda1.SelectCommand.Parameters.AddWithValue("?", tableParam ?? "");

                    // Clearing first keeps repeated fills from appending rows to the same
                    // "chengzhong" table.
                    ds.Clear();
                    myda1.Fill(ds, "chengzhong");

                    //在dgvInfo上显示这条语句的结果
                    dtInfo = ds.Tables[0];

                    // Must follow the dtInfo swap, because InitDataSet takes the row count from
                    // dtInfo.
                    InitDataSet();

                    // Columns 0 and 1 are zidingliushui and liushuihao, and liushuiguize picks
                    // which one is shown as the serial number. Column 1 stays the key that row
                    // actions read even when it is hidden.
                    if (Form1denglu.main.liushuiguize == "ziding")
                    {
                        this.dgvInfo.Columns[0].HeaderText = "  流水号";
                        dgvInfo.Columns[0].Visible = true;
                        dgvInfo.Columns[0].Width = 170;
                        dgvInfo.Columns[1].Visible = false;

                    }
                    else
                    {
                        this.dgvInfo.Columns[0].Visible = false;
                        dgvInfo.Columns[1].HeaderText = "  流水号";
                        dgvInfo.Columns[1].Width = 170;
                    }
                    // Captions come from Form1denglu.main settings with any colon removed, so a
                    // setting "Name:" becomes "Name". The indexes here follow the select lists
                    // built in Load and in the 当日记录 handler.
                    this.dgvInfo.Columns[2].HeaderText = Form1denglu.main.maoshijianname;
                    this.dgvInfo.Columns[2].Width = 140;
                    this.dgvInfo.Columns[3].HeaderText = Form1denglu.main.chehaoname.Trim().Replace(":", "");
                    dgvInfo.Columns[3].Width = 110;
                    this.dgvInfo.Columns[4].HeaderText = Form1denglu.main.pinmingname.Trim().Replace(":", "");
                    this.dgvInfo.Columns[4].Width = 130;
                    this.dgvInfo.Columns[5].HeaderText = Form1denglu.main.danweiname.Trim().Replace(":", "");
                    this.dgvInfo.Columns[5].Width = 130;

                    this.dgvInfo.Columns[6].Width = 125;
                    // Column 6 is maozhong. Its header gets a ":kg" or ":吨" suffix matching
                    // whether the query divided by 1000.
                    if (Form1denglu.main.kgdun == "kg")
                    {
                        this.dgvInfo.Columns[6].HeaderText = Form1denglu.main.maozhongname.Trim().Replace(":", "") + ":kg";
                    }
                    else if (Form1denglu.main.kgdun == "吨")
                    {
                        this.dgvInfo.Columns[6].HeaderText = Form1denglu.main.maozhongname.Trim().Replace(":", "") + ":吨";
                    }
                    // Columns 7 to 12 (guige, bei1 to bei5) each stay visible only when their
                    // qiyong setting is "1".
                    if (Form1denglu.main.qiyongguige == "1")
                    {
                        this.dgvInfo.Columns[7].HeaderText = Form1denglu.main.guigename;
                        this.dgvInfo.Columns[7].Width = 120;
                    }
                    else
                    {
                        this.dgvInfo.Columns[7].Visible = false;
                    }
                    if (Form1denglu.main.qiyongbei1 == "1")
                    {
                        this.dgvInfo.Columns[8].HeaderText = Form1denglu.main.bei1name;
                        this.dgvInfo.Columns[8].Width = 120;
                    }
                    else
                    {
                        this.dgvInfo.Columns[8].Visible = false;
                    }
                    if (Form1denglu.main.qiyongbei2 == "1")
                    {
                        this.dgvInfo.Columns[9].HeaderText = Form1denglu.main.bei2name;
                        this.dgvInfo.Columns[9].Width = 120;
                    }
                    else
                    {
                        this.dgvInfo.Columns[9].Visible = false;
                    }
                    if (Form1denglu.main.qiyongbei3 == "1")
                    {
                        this.dgvInfo.Columns[10].HeaderText = Form1denglu.main.bei3name;
                        this.dgvInfo.Columns[10].Width = 120;
                    }
                    else
                    {
                        this.dgvInfo.Columns[10].Visible = false;
                    }
                    if (Form1denglu.main.qiyongbei4 == "1")
                    {
                        this.dgvInfo.Columns[11].HeaderText = Form1denglu.main.bei4name;
                        this.dgvInfo.Columns[11].Width = 120;
                    }
                    else
                    {
                        this.dgvInfo.Columns[11].Visible = false;
                    }
                    if (Form1denglu.main.qiyongbei5 == "1")
                    {
                        this.dgvInfo.Columns[12].HeaderText = Form1denglu.main.bei5name;
                        this.dgvInfo.Columns[12].Width = 120;
                    }
                    else
                    {
                        this.dgvInfo.Columns[12].Visible = false;
                    }
                    // Column 13 is maozhongsibang and is always shown.
                    this.dgvInfo.Columns[13].HeaderText = Form1denglu.main.maozhongsibangname;
                    // Column 14 (feiyong) is shown when charging is on or unit prices are used,
                    // and zongzhongshoufei picks its caption. zuofeishuju reads this column as the
                    // charge to refund, whether it is visible or not.
                    if ((Form1denglu.main.kaiqishoufei != "0") || Form1denglu.main.qiyongdanjia.Equals("1"))
                    {
                        if (Form1denglu.main.zongzhongshoufei.Equals("1"))
                        {
                            dgvInfo.Columns[14].HeaderText = "毛重金额";
                            dgvInfo.Columns[14].Width = 100;

                        }
                        else
                        {
                            this.dgvInfo.Columns[14].HeaderText = Form1denglu.main.bangfeiname.Trim().Replace(":", "");
                            dgvInfo.Columns[14].Width = 100;
                        }
                    }
                    else
                    {
                        this.dgvInfo.Columns[14].Visible = false;
                    }
                    // Column 15 is danjia. It is shown only when unit prices are used and
                    // zhijiedanjia is not "1".
                    if ((Form1denglu.main.qiyongdanjia == "1") && (Form1denglu.main.zhijiedanjia != "1"))
                    {
                        this.dgvInfo.Columns[15].HeaderText = Form1denglu.main.danjianame;
                        this.dgvInfo.Columns[15].Width = 120;
                    }
                    else
                    {
                        this.dgvInfo.Columns[15].Visible = false;
                    }
                    // Column 16 (erpdouble) is captioned as the print count, and dayin compares it
                    // with bei11.
                    if (Form1denglu.main.xianshicishu == "1")
                    {
                        this.dgvInfo.Columns[16].HeaderText = "打印次数";
                        this.dgvInfo.Columns[16].Width = 100;
                    }
                    else
                    {
                        this.dgvInfo.Columns[16].Visible = false;
                    }

                    // Columns 17 and 18 are zhefangxishu and fangliang, shown together or hidden
                    // together.
                    if (Form1denglu.main.qiyongfangliang == "1")
                    {
                        this.dgvInfo.Columns[17].HeaderText = Form1denglu.main.fangliangxishuname;
                        this.dgvInfo.Columns[17].Width = 100;
                        this.dgvInfo.Columns[18].HeaderText = Form1denglu.main.fangliangname;
                        this.dgvInfo.Columns[18].Width = 100;
                    }
                    else
                    {
                        this.dgvInfo.Columns[17].Visible = false;
                        this.dgvInfo.Columns[18].Visible = false;
                    }
                    // Columns 19 and 20 are yuanfa and sunhao. Under 吨 the query has already
                    // divided them by 1000.
                    if (Form1denglu.main.qiyongyuanfa != "0")
                    {
                        this.dgvInfo.Columns[19].HeaderText = Form1denglu.main.yuanfaname;
                        this.dgvInfo.Columns[20].HeaderText = Form1denglu.main.sunhaoname;
                    }
                    else
                    {
                        dgvInfo.Columns[19].Visible = false;
                        dgvInfo.Columns[20].Visible = false;
                    }
                    myconn12.Close();
                }
                finally
                {
                    // Close on an already closed connection does nothing, so closing again here is
                    // harmless.
                    myconn12.Close();
                }
            }
            catch
            {
                return;
            }

        }

        /// <summary>
        /// Draws a 1-based row number in each row header cell (column index -1). RowIndex counts
        /// within the current page, so the first row of page 2 also shows 1. The cell is painted
        /// normally first, the text is inset by 2 pixels and right-aligned, and Handled keeps the
        /// default painting from covering it.
        /// </summary>
        private void dgvInfo_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            if (e.ColumnIndex < 0 && e.RowIndex >= 0)
            {
                e.Paint(e.ClipBounds, DataGridViewPaintParts.All);
                Rectangle r = e.CellBounds;
                r.Inflate(-2, -2);
                TextRenderer.DrawText(e.Graphics, (e.RowIndex + 1).ToString(),
                  e.CellStyle.Font, r, e.CellStyle.ForeColor, TextFormatFlags.Right | TextFormatFlags.VerticalCenter);
                e.Handled = true;
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            zuofeishuju();
        }

        /// <summary>
        /// The refund path runs only when qiyongyucunkuan and zongzhongshoufei are both "1", the
        /// charge in column 14 is above 0, and yucunkuan has at least one row for the customer in
        /// column 5. Every other case goes to zuofei's plain void. A charge that does not parse as
        /// a number ends the call in the outer catch with nothing voided.
        /// </summary>
        private void zuofeishuju()
        {
            try
            {
                if (dgvInfo.Rows.Count != 0)
                {
                    if ((Form1denglu.main.qiyongyucunkuan == "1") && (Form1denglu.main.zongzhongshoufei == "1"))
                    {
                        if (double.Parse(dgvInfo[14, dgvInfo.CurrentCell.RowIndex].Value.ToString()) > 0)
                        {

                            OleDbConnection myconn = new OleDbConnection(Form1denglu.main.SQL);

                            // If the count query fails, count stays "0" and the row falls back to
                            // zuofei.
                            string count = "0";
                            try
                            {
                                myconn.Open();
                                string strSQL1 = "select count(*) from yucunkuan where danwei = ?";

                                OleDbCommand mycmd1 = new OleDbCommand(strSQL1, myconn);
                                mycmd1.Parameters.AddWithValue("?", dgvInfo[5, dgvInfo.CurrentCell.RowIndex].Value.ToString());
                                //执行Command的ExecuteScalar方法。返回第一行第一列数据 
                                count = mycmd1.ExecuteScalar().ToString();

                                myconn.Close();
                            }
                            catch
                            {
                            }
                            finally
                            {
                                myconn.Close();
                            }
                            if (double.Parse(count) > 0)
                            {
                                #region
                                // The balance stays 0 if the customer has no row, and a failed
                                // read stops the void. If there are several rows, the last one read wins.
                                double yue = 0;
                                OleDbConnection myconn1 = new OleDbConnection(Form1denglu.main.SQL);
                                try
                                {
                                    string sql2 = "select yukuan from danwei where danweiname=? ";
                                    OleDbCommand oledbc2 = new OleDbCommand(sql2, myconn1);
                                    oledbc2.Parameters.AddWithValue("?", dgvInfo[5, dgvInfo.CurrentCell.RowIndex].Value.ToString());
                                    myconn1.Open();
                                    OleDbDataReader oledbcr2 = oledbc2.ExecuteReader();

                                    while (oledbcr2.Read())
                                    {
                                        yue = oledbcr2.GetDouble(0);

                                    }
                                    oledbcr2.Close();
                                    myconn1.Close();
                                }
                                catch
                                {
                                    MessageBox.Show("读取客户余款失败，未作废!");
                                    return;
                                }
                                finally
                                {
                                    myconn1.Close();
                                }
                                // Adds the refund to the balance read above; a balance of 200 plus
                                // a charge of 35 gives 235, which is then written to both
                                // yucunkuan and danwei.
                                double sum2 = yue + double.Parse(dgvInfo[14, dgvInfo.CurrentCell.RowIndex].Value.ToString());
                                try
                                {
                                    // The dialog shows the charge, the customer and both balances.
                                    // Only Yes continues; No leaves the database unchanged.
                                    if (MessageBox.Show("作废后将把本次收费" + dgvInfo[14, dgvInfo.CurrentCell.RowIndex].Value.ToString() + "元 退回到余款中! 作废后余款为:" + sum2.ToString() + "元  您确定要作废么?", "本次收费:" + dgvInfo[14, dgvInfo.CurrentCell.RowIndex].Value.ToString() + "元  " + dgvInfo[5, dgvInfo.CurrentCell.RowIndex].Value.ToString() + " 当前余款:" + yue.ToString() + "元", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                                    {
                                        // The status change and the two balance writes each use
                                        // their own connection, with no shared transaction. A
                                        // failed status change stops the void. An error in a
                                        // balance write is swallowed and the next still runs.
                                        OleDbConnection myconn23 = new OleDbConnection(Form1denglu.main.SQL);
                                        try
                                        {
                                            // wancheng='4' no longer matches the wancheng='0'
                                            // filter of the grid's query, so the reload drops the
                                            // row.
                                            string sql23 = "UPDATE chengzhong set wancheng='4' where liushuihao=? ";
                                            OleDbCommand myoledb23 = new OleDbCommand(sql23, myconn23);
                                            myoledb23.Parameters.AddWithValue("?", dgvInfo[1, dgvInfo.CurrentCell.RowIndex].Value.ToString());
                                            myconn23.Open();
                                            myoledb23.ExecuteNonQuery();
                                            myconn23.Close();
                                        }
                                        catch
                                        {
                                            MessageBox.Show("作废失败!");
                                            return;
                                        }
                                        finally
                                        {
                                            myconn23.Close();
                                        }
                                        OleDbConnection myconn12 = new OleDbConnection(Form1denglu.main.SQL);
                                        try
                                        {
                                            // Only the customer's yucunkuan row whose biaozhi is
                                            // '正在执行' gets the new balance, sent as the text of
                                            // sum2.
                                            string sql13 = "UPDATE yucunkuan set yukuan = ? where danwei=? and biaozhi= '正在执行'";
                                            OleDbCommand oledbc3 = new OleDbCommand(sql13, myconn12);
                                            oledbc3.Parameters.AddWithValue("?", sum2.ToString());
                                            oledbc3.Parameters.AddWithValue("?", dgvInfo[5, dgvInfo.CurrentCell.RowIndex].Value.ToString());
                                            myconn12.Open();
                                            oledbc3.ExecuteNonQuery();
                                            myconn12.Close();
                                        }
                                        catch
                                        {
                                        }
                                        finally
                                        {
                                            myconn12.Close();
                                        }
                                        OleDbConnection myconn5 = new OleDbConnection(Form1denglu.main.SQL);
                                        try
                                        {
                                            string sql3 = "UPDATE danwei set yukuan = ? where danweiname=?";
                                            OleDbCommand oledbc2 = new OleDbCommand(sql3, myconn5);
                                            oledbc2.Parameters.AddWithValue("?", sum2.ToString());
                                            oledbc2.Parameters.AddWithValue("?", dgvInfo[5, dgvInfo.CurrentCell.RowIndex].Value.ToString());
                                            myconn5.Open();
                                            oledbc2.ExecuteNonQuery();
                                            myconn5.Close();
                                        }
                                        catch
                                        {
                                        }
                                        finally
                                        {
                                            myconn5.Close();
                                        }
                                        // With no rows left, the reload binds an empty page.
                                        // The last row is removed here first.
                                        if (dgvInfo.RowCount == 1)
                                        {
                                            dgvInfo.Rows.RemoveAt(0);
                                        }
                                        ReloadData();
                                        Form1denglu.main.data();
                                        MessageBox.Show("作废成功 本次收费已经归还到了余款中! 客户余款为:" + sum2.ToString() + "元");
                                    }
                                }
                                catch
                                {
                                    return;
                                }
                                #endregion
                            }
                            else
                            {
                                zuofei();
                            }
                        }
                        else
                        {
                            zuofei();
                        }
                    }
                    else
                    {
                        zuofei();
                    }
                }
                else
                {
                    MessageBox.Show("没有内容了!");
                }
            }
            catch
            {
                return;
            }
        }

        /// <summary>
        /// Asks first, then marks the selected liushuihao (trimmed) as wancheng='4', reloads the
        /// grid and calls Form1denglu.main.data. A database error ends the call in the outer catch
        /// before the reload and the message.
        /// </summary>
        private void zuofei()
        {
            if (MessageBox.Show("您确定要作废本条记录吗？", "管理员可以彻底删除或恢复本记录", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
            {

                try
                {
                    OleDbConnection myconn12 = new OleDbConnection(Form1denglu.main.SQL);
                    try
                    {

                        if (dgvInfo.Rows.Count != 0)
                        {
                            string sql12 = "UPDATE chengzhong set wancheng='4' where liushuihao=? ";
                            OleDbCommand myoledb12 = new OleDbCommand(sql12, myconn12);
                            myoledb12.Parameters.AddWithValue("?", dgvInfo[1, dgvInfo.CurrentCell.RowIndex].Value.ToString().Trim());
                            myconn12.Open();
                            myoledb12.ExecuteNonQuery();
                            myconn12.Close();
                            if (dgvInfo.RowCount == 1)
                            {
                                dgvInfo.Rows.RemoveAt(0);
                            }
                            ReloadData();
                            Form1denglu.main.data();
                            MessageBox.Show("作废成功!");
                        }
                    }
                    finally
                    {
                        myconn12.Close();
                    }
                }
                catch
                {
                    return;
                }
            }
        }

        /// <summary>
        /// Returns the index of the first space, or -1 when there is none; "AB 0012" gives 2.
        /// </summary>
        public int kongge(string sss)
        {
            return sss.IndexOf(" ");

        }

        /// <summary>
        /// tianchong runs first so the print table holds this record before any print call. If it
        /// fails it rethrows, the outer catch swallows the exception, and nothing prints.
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
                        // With xianshicishu "1", the print count in column 16 is compared with
                        // bei11. A user named "管理员" is warned but still prints, while anyone else
                        // is stopped at or above the limit: with a limit of 2, a count of 2 blocks
                        // a non-admin. Without that setting there is no check.
                        if (Form1denglu.main.xianshicishu == "1")
                        {
                            if (Form1denglu.main.name == "管理员")
                            {
                                if (int.Parse(dgvInfo[16, dgvInfo.CurrentCell.RowIndex].Value.ToString().Trim()) >= int.Parse(Form1denglu.main.bei11))
                                {
                                    MessageBox.Show("该磅单已打印 [ " + dgvInfo[16, dgvInfo.CurrentCell.RowIndex].Value.ToString().Trim() + " ] 次！ 继续打印将超过打印次数限制！", "您是［管理员］，仅允许您多次打印操作！");
                                }
                                // qiyongxp "1" prints through yulan2.dayin with only the serial.
                                // Otherwise yulan.dayin also gets morenbangdan and the current
                                // count. Each print is followed by ReloadData.
                                if (Form1denglu.main.qiyongxp == "1")
                                {
                                    yulan2.dayin(dgvInfo[1, dgvInfo.CurrentCell.RowIndex].Value.ToString().Trim());
                                    ReloadData();
                                }
                                else
                                {
                                    yulan.dayin(Form1denglu.main.morenbangdan, dgvInfo[1, dgvInfo.CurrentCell.RowIndex].Value.ToString().Trim(), dgvInfo[16, dgvInfo.CurrentCell.RowIndex].Value.ToString().Trim());
                                    ReloadData();
                                }
                            }
                            else
                            {
                                if (int.Parse(dgvInfo[16, dgvInfo.CurrentCell.RowIndex].Value.ToString().Trim()) >= int.Parse(Form1denglu.main.bei11))
                                {
                                    MessageBox.Show("该磅单已打印 [ " + dgvInfo[16, dgvInfo.CurrentCell.RowIndex].Value.ToString().Trim() + " ] 次！ 继续打印将超过打印次数限制！", "警告！如执意要重复打印　必须用［管理员］操作！");
                                }
                                else
                                {
                                    if (Form1denglu.main.qiyongxp == "1")
                                    {
                                        yulan2.dayin(dgvInfo[1, dgvInfo.CurrentCell.RowIndex].Value.ToString().Trim());
                                        ReloadData();
                                    }
                                    else
                                    {
                                        yulan.dayin(Form1denglu.main.morenbangdan, dgvInfo[1, dgvInfo.CurrentCell.RowIndex].Value.ToString().Trim(), dgvInfo[16, dgvInfo.CurrentCell.RowIndex].Value.ToString().Trim());
                                        ReloadData();
                                    }
                                }
                            }
                        }
                        else
                        {
                            if (Form1denglu.main.qiyongxp == "1")
                            {
                                yulan2.dayin(dgvInfo[1, dgvInfo.CurrentCell.RowIndex].Value.ToString().Trim());
                                ReloadData();
                            }
                            else
                            {
                                yulan.dayin(Form1denglu.main.morenbangdan, dgvInfo[1, dgvInfo.CurrentCell.RowIndex].Value.ToString().Trim(), dgvInfo[16, dgvInfo.CurrentCell.RowIndex].Value.ToString().Trim());
                                ReloadData();
                            }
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

        private void button3_Click(object sender, EventArgs e)
        {
            dayin();

        }

        private void GrossWeightRecordForm_Load(object sender, EventArgs e)
        {
            try
            {
                // A missing or unreadable icon file is ignored, and the designer icon stays.
                this.Icon = new Icon(Application.StartupPath + "\\ico\\apple.ico");
            }
            catch
            {
            }
            // Exactly one of the three flags is set here; FormClosing clears all three.
            if (laizi == "qiye")
            {
                Form1denglu.main.qiyebanflgmaozhong = true;
            }
            else if (laizi == "biaozhun")
            {
                Form1denglu.main.maopizflgmaozhong = true;
            }
            else
            {
                Form1denglu.main.Shougongluflgmaozhong = true;
            }
            // Report and print buttons are disabled only when yunxdayin is "1" and the user name
            // is "[财务]". dayinquan then separately decides whether the print button and menu item
            // are visible at all.
            if ((Form1denglu.main.yunxdayin == "1") && (Form1denglu.main.name == "[财务]"))
            {
                this.button2.Enabled = false;
                this.button3.Enabled = false;
            }
            else
            {
                this.button2.Enabled = true;
                this.button3.Enabled = true;
            }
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
            this.Text = Form1denglu.main.maozhongname.Replace(":", "") + "记录";
            // Outside "mz" mode the title gains a hint about double-clicking a row, which
            // dgvInfo_DoubleClick carries out.
            if (!maopi.Equals("mz"))
            {
                this.Text = this.Text + "待磅" + Form1denglu.main.maozhongname.Replace(":", "") + "数据  可双击选中 进行二次过磅除皮！避免重复输入车号！";
            }
            if (Form1denglu.main.beijingshezhi != "√")
            {
                if ((!Form1denglu.main.kaiqishoufei.Equals("0")) && (Form1denglu.main.zongzhongshoufei == "1"))
                {
                    label1.Text = "自动把" + qingchu.ToString() + "天内不来除皮的车辆，填充完整.避免再调用";
                }
                else
                {
                    label1.Text = "自动清除--" + qingchu.ToString() + "天内不来除皮的车辆记录.";
                }

            }
            if (Form1denglu.main.shanchu.Equals("1"))
            {
                button1.Visible = true;
                删除ToolStripMenuItem.Visible = true;

            }
            else
            {
                button1.Visible = false;
                删除ToolStripMenuItem.Visible = false;
            }
            if ((Form1denglu.main.beifen == "1") || (Form1denglu.main.xiugaizhong == "1"))
            {
                修改磅单ToolStripMenuItem.Visible = true;
                button5.Visible = true;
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
           
            // Selects open rows for bianhao = chenghaoid, newest first; the 吨 variant divides
            // maozhong, yuanfa and sunhao by 1000. This column order fixes the indexes used across
            // the form.
            if (Form1denglu.main.kgdun == "kg")
            {
                tableName11 = "select zidingliushui,liushuihao,maozhongshijian,chehao,pinming,danwei,maozhong,guige,bei1,bei2,bei3,bei4,bei5,maozhongsibang,feiyong,danjia,erpdouble,zhefangxishu,fangliang,yuanfa,sunhao from chengzhong  where bianhao=? and wancheng='0' order by maozhongshijian desc";
                tableParam = Form1denglu.main.chenghaoid;
            }
            else if (Form1denglu.main.kgdun == "吨")
            {
                tableName11 = "select zidingliushui,liushuihao,maozhongshijian,chehao,pinming,danwei,maozhong/1000,guige,bei1,bei2,bei3,bei4,bei5,maozhongsibang,feiyong,danjia,erpdouble,zhefangxishu,fangliang,yuanfa/1000,sunhao/1000 from chengzhong  where bianhao=? and wancheng='0' order by maozhongshijian desc";
                tableParam = Form1denglu.main.chenghaoid;
            }
            // The query fields must be set before this call, because ReloadData reads tableName11.
            ReloadData();
        }

        /// <summary>
        /// Matches clicked items by their Text. The 上一页 and 下一页 labels change pages, while the
        /// navigator's own arrow buttons move only within the current page.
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
                    // Going below page 1 snaps back to 1 with a message and no reload.
                    pageCurrent--;
                    if (pageCurrent <= 0)
                    {
                        pageCurrent = 1;
                        MessageBox.Show("已经是第一页，请点击“下一页”查看！");
                        return;
                    }
                    nCurrent = pageSize * (pageCurrent - 1);
                    LoadData();
                }
                if (e.ClickedItem.Text == "下一页")
                {
                    pageCurrent++;
                    if (pageCurrent > pageCount)
                    {
                        pageCurrent = pageCount;
                        MessageBox.Show("已经是最后一页，请点击“上一页”查看！");
                        return;
                    }
                    // Recomputes the start row from the page number, so page 2 starts at row 20,
                    // because LoadData reads its start from nCurrent.
                    nCurrent = pageSize * (pageCurrent - 1);
                    LoadData();
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// An added overload that returns the base dialog result and then hands the double-clicked
        /// serial back through param; param is null when nothing was picked.
        /// </summary>
        public DialogResult ShowDialog(IWin32Window owner, ref string param)
        {
            DialogResult result = base.ShowDialog(owner);
            param = this.selectText;
            return result;
        }

        /// <summary>
        /// Only outside "mz" mode: stores the selected liushuihao, trimmed, and setting
        /// DialogResult to OK closes the modal form. In "mz" mode a double-click does nothing.
        /// </summary>
        private void dgvInfo_DoubleClick(object sender, EventArgs e)
        {
            if (!maopi.Equals("mz"))
            {
                try
                {
                    this.selectText = dgvInfo[1, dgvInfo.CurrentCell.RowIndex].Value.ToString().Trim();
                    this.DialogResult = System.Windows.Forms.DialogResult.OK;
                }
                catch
                {
                    return;
                }
            }
            else
            {
                return;
            }
        }

        private void button4_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void 删除ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            zuofeishuju();
        }

        private void 修改磅单ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            xiuxixu();
        }

        /// <summary>
        /// After confirmation, opens EditRecordForm for the selected serial. The grid is not
        /// reloaded afterwards.
        /// </summary>
        private void xiuxixu()
        {
            try
            {
                if (dgvInfo.Rows.Count != 0)
                {
                    if (MessageBox.Show("您确定要修改本条记录吗？", "修改磅单记录", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                    {
                        EditRecordForm xg = new EditRecordForm(dgvInfo[1, dgvInfo.CurrentCell.RowIndex].Value.ToString().Trim());
                        xg.ShowDialog();
                    }
                }
            }
            catch
            {
                return;
            }
        }

        /// <summary>
        /// Same columns as Load's query, but the bianhao filter is replaced by a LIKE on
        /// maozhongshijian with today's date as yy-MM-dd between % wildcards. The 吨 variant divides
        /// the same three columns.
        /// </summary>
        private void 当日记录ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Form1denglu.main.kgdun == "kg")
            {
                tableName11 = "select zidingliushui,liushuihao,maozhongshijian,chehao,pinming,danwei,maozhong,guige,bei1,bei2,bei3,bei4,bei5,maozhongsibang,feiyong,danjia,erpdouble,zhefangxishu,fangliang,yuanfa,sunhao from chengzhong where maozhongshijian like ? and  wancheng='0' order by maozhongshijian desc";
                tableParam = "%" + DateTime.Now.ToString("yy-MM-dd") + "%";
            }
            else if (Form1denglu.main.kgdun == "吨")
            {
                tableName11 = "select zidingliushui,liushuihao,maozhongshijian,chehao,pinming,danwei,maozhong/1000,guige,bei1,bei2,bei3,bei4,bei5,maozhongsibang,feiyong,danjia,erpdouble,zhefangxishu,fangliang,yuanfa/1000,sunhao/1000 from chengzhong where maozhongshijian like ? and  wancheng='0' order by maozhongshijian desc";
                tableParam = "%" + DateTime.Now.ToString("yy-MM-dd") + "%";
            }
            ReloadData();
        }

        private void 打印ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            dayin();
        }

        /// <summary>
        /// Reads the selected record with select * and takes fields by ordinal, so every read
        /// depends on chengzhong's physical column order. It then writes those values, plus
        /// captions from Form1denglu.main, into the table named by emplianwang. Any failure shows a
        /// message and rethrows.
        /// </summary>
        private void tianchong()
        {
            try
            {
                OleDbConnection myconn12 = new OleDbConnection(Form1denglu.main.SQL); //创建一个Connection
                // A second connection is used for the write, opened only after the reader's
                // connection has closed.
                OleDbConnection myconn13 = new OleDbConnection(Form1denglu.main.SQL); //创建一个Connection
                try
                {
                    string sql12 = "select * from chengzhong where liushuihao=? ";
                    OleDbCommand myoledb12 = new OleDbCommand(sql12, myconn12);
                    myoledb12.Parameters.AddWithValue("?", dgvInfo[1, dgvInfo.CurrentCell.RowIndex].Value.ToString().Trim());

                    myconn12.Open();
                    OleDbDataReader dr12 = myoledb12.ExecuteReader();
                    // If several rows share the serial, the last one read wins. If none match, t
                    // keeps the values from the previous call.
                    while (dr12.Read())
                    {
                        t.liushuihao = dr12.GetString(1);
                        if (Form1denglu.main.liushuiyangshi != "1")
                        {
                            // When liushuiyangshi is not "1" the serial is cut at its first space
                            // and the space is kept, so "AB 0012" becomes " 0012". The "No:"
                            // prefix then goes to noduan instead of nochang.
                            t.liushuihao = t.liushuihao.Substring(kongge(t.liushuihao));
                            t.noduan = "No:";
                            t.nochang = "";
                        }
                        else
                        {
                            t.noduan = "";
                            t.nochang = "No:";
                        }
                        t.chehao = dr12.GetString(2);
                        t.pinming = dr12.GetString(3);
                        t.danwei = dr12.GetString(4);
                        if (Form1denglu.main.kgdun == "kg")
                        {
                            t.maozhong = dr12.GetValue(5).ToString();
                            t.pizhong = dr12.GetValue(6).ToString();
                            t.jingzhong = dr12.GetValue(7).ToString();
                        }
                        else if (Form1denglu.main.kgdun == "吨")
                        {
                            // Under 吨 weights are divided by 1000, so 12500 becomes 12.5.
                            // GetDouble requires the column to hold a double.
                            t.maozhong = (dr12.GetDouble(5) / 1000).ToString();
                            t.pizhong = (dr12.GetDouble(6) / 1000).ToString();
                            t.jingzhong = (dr12.GetDouble(7) / 1000).ToString();
                        }
                        t.mzsb = dr12.GetString(8);
                        t.pzsb = dr12.GetString(9);
                        // Times are parsed and re-formatted as yyyy-MM-dd HH:mm:ss; a parse
                        // failure ends tianchong through its catch.
                        t.mzsj = DateTime.Parse(dr12.GetValue(10).ToString()).ToString("yyyy-MM-dd HH:mm:ss");
                        t.pzsj = DateTime.Parse(dr12.GetValue(11).ToString()).ToString("yyyy-MM-dd HH:mm:ss");
                        t.riqi = DateTime.Parse(dr12.GetValue(12).ToString()).ToString("yyyy-MM-dd HH:mm:ss");

                        t.daxie = dr12.GetValue(13).ToString();
                        t.zhefangxishu = dr12.GetValue(14).ToString();
                        t.fangliang = dr12.GetValue(15).ToString();

                        t.jine = dr12.GetValue(16).ToString();

                        t.wancheng = dr12.GetValue(17).ToString();
                        t.taitou = Form1denglu.main.dianhua;
                        t.zhongliang = dr12.GetValue(18).ToString();
                        t.lingkoupinming = dr12.GetValue(19).ToString();
                        if (Form1denglu.main.kgdun == "kg")
                        {
                            t.shijikouliang = dr12.GetValue(20).ToString();
                            t.shurukouliang = dr12.GetValue(21).ToString();
                            t.lingkou2 = dr12.GetValue(22).ToString();
                            t.shizhong = dr12.GetValue(23).ToString();
                        }
                        else if (Form1denglu.main.kgdun == "吨")
                        {
                            t.shijikouliang = (double.Parse(dr12.GetValue(20).ToString()) / 1000).ToString();
                            // shurukouliang is divided only when gongshikouzhong is "相加";
                            // otherwise it is kept as stored.
                            if (Form1denglu.main.gongshikouzhong.Trim() == "相加")
                            {
                                t.shurukouliang = (double.Parse(dr12.GetValue(21).ToString()) / 1000).ToString();
                            }
                            else
                            {
                                t.shurukouliang = dr12.GetValue(21).ToString();
                            }
                            t.lingkou2 = dr12.GetValue(22).ToString();
                            t.shizhong = (dr12.GetDouble(23) / 1000).ToString();
                        }

                        t.danjia = dr12.GetValue(24).ToString();
                        t.bei1 = dr12.GetValue(25).ToString();
                        t.yingshoujine = dr12.GetValue(26).ToString();
                        t.bei2 = dr12.GetValue(27).ToString();
                        t.guige = dr12.GetValue(28).ToString();

                        t.jinedaxie = dr12.GetValue(34).ToString();
                        // Stores the stored count plus one, so 2 becomes "3", before the print
                        // runs.
                        t.dayincishu = (dr12.GetDouble(36) + 1).ToString();

                        t.leijicheci = dr12.GetValue(37).ToString();
                        t.leijifang = dr12.GetValue(38).ToString();
                        // This else branch divides for any kgdun other than "kg", not only "吨".
                        if (Form1denglu.main.kgdun == "kg")
                        {
                            t.leijizhong = dr12.GetValue(39).ToString();
                        }
                        else
                        {
                            t.leijizhong = (double.Parse(dr12.GetValue(39).ToString()) / 1000).ToString();
                        }
                        t.leijijine = dr12.GetValue(40).ToString();

                        if (Form1denglu.main.kgdun == "kg")
                        {
                            t.yuanfa = dr12.GetValue(41).ToString();
                            t.sunhao = dr12.GetValue(42).ToString();
                        }
                        else if (Form1denglu.main.kgdun == "吨")
                        {
                            t.yuanfa = (dr12.GetDouble(41) / 1000).ToString();
                            t.sunhao = (dr12.GetDouble(42) / 1000).ToString();
                        }

                        t.bei3 = dr12.GetValue(44).ToString();
                        t.bei4 = dr12.GetValue(45).ToString();
                        t.bei5 = dr12.GetValue(46).ToString();
                        t.yichangxinxi = dr12.GetValue(48).ToString();
                        t.diqu = dr12.GetValue(49).ToString();
                        t.quhao = dr12.GetValue(50).ToString();
                        t.gongsi = dr12.GetValue(51).ToString();
                        t.zidingliushui = dr12.GetValue(52).ToString();
                        // With liushuiguize "ziding" the custom serial replaces the one set above
                        // and is cut at its first space the same way.
                        if (Form1denglu.main.liushuiguize == "ziding")
                        {
                            t.liushuihao = t.zidingliushui;
                            if (Form1denglu.main.liushuiyangshi != "1")
                            {
                                t.liushuihao = t.liushuihao.Substring(kongge(t.liushuihao));
                            }
                        }
                        Form1denglu.main.taoda = t.wancheng;
                        // The weight passed to Daxie.daxie follows wancheng: "1" uses jingzhong,
                        // or shizhong when qiyonglingkou is not "0"; "0" uses maozhong; any other
                        // value uses pizhong. taoda receives the same wancheng just before.
                        if (t.wancheng == "1")//净重
                        {
                            if (Form1denglu.main.qiyonglingkou == "0")
                            {
                                t.daxie = Daxie.daxie(double.Parse(t.jingzhong));
                            }
                            else
                            {
                                t.daxie = Daxie.daxie(double.Parse(t.shizhong));
                            }
                        }
                        else if (t.wancheng == "0")//毛重
                        {
                            t.daxie = Daxie.daxie(double.Parse(t.maozhong));
                        }
                        else//皮重
                        {
                            t.daxie = Daxie.daxie(double.Parse(t.pizhong));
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
                        // With gongshikouzhong "相乘" the deduction caption comes from the record's
                        // lingkoupinming instead of the setting.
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
                            DateTime dt1;
                            DateTime dt2;
                            dt1 = DateTime.Parse(t.mzsj);
                            dt2 = DateTime.Parse(t.pzsj);
                            // The later of the gross and tare times becomes chuchangshijian and
                            // the earlier becomes ruchangshijian; gross 10:00 and tare 08:30 give
                            // out 10:00 and in 08:30. A parse failure leaves both as they were.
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
                    dr12.Close();
                    myconn12.Close();
                    try
                    {
                        // A unit price or amount of zero or less prints as a single space, and the
                        // amount in words is blanked along with the amount. If danjia does not
                        // parse, the jine check is skipped too.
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
                    catch
                    {
                    }
                    // The UPDATE has no WHERE clause, so every row in that table receives these
                    // values.
                    string mydb12 = "UPDATE " + Form1denglu.main.emplianwang + " set ";
                    mydb12 = mydb12 + "bei3 = ?,bei4 = ?, bei5 = ?," +
    "diqu = ?,quhao = ?, gongsi= ?," +
     "yichangxinxi = ?," +
         "bei3name = ?," +
        "bei4name = ?," +
        "bei5name = ?," +
        "kouliangname = ?," +
   "leijicheci =?," +
    "leijifang =?," +
    "leijizhong =?," +
    "leijijine =?," +
    "yuanfa = ?," +
    "sunhao = ?," +
     "noduan=?," +
    "nochang = ?," +
     "kou2name=?," +
     "lingkou2=?," +
     "zhefangxishu=?," +
     "fangliang=?," +
     "ruchangshijian=?," +
     "chuchangshijian=?," +
     "dayincishu=?," +
     "kgdun=?," +
     "bangfeiname=?," +
     "guigename=?," +
     "bei2name=?," +
     "bei1name=?," +
     "pinmingname=?," +
     "jinedaxie=?," +
     "dibuwenzi=?," +
     "gongsiname=?," +
     "dianhua=?," +
     "danweiname=?," +
     "chehao=?," +
      "danwei=?," +
     "pizhong=?," +
     "pizhongsibang=?," +
     "pizhongshijian=?," +
     "riqi=?," +
     "pinming=?," +
     "liushuihao=?," +
      "daxie=?," +
     "maozhong= ?," +
     "maozhongshijian=?," +
     "maozhongsibang=?," +
     "jingzhong=?," +
     "shizhong=?," +
     "feiyong=?," +
     "feiyong2=?," +
     "danjia=?," +
     "bei1=?," +
     "bei2=?," +
     "guige=?," +
     "lingkou=?," +
     "shijikouliang=?" +
                        " ";
                    // OleDb binds ? placeholders by position, so this array must match the SET
                    // list above item for item and in the same count. Several columns take
                    // differently named fields: pizhongsibang gets pzsb, feiyong gets jine,
                    // feiyong2 gets yingshoujine, and lingkou gets shurukouliang.
                    string[] values = new string[] {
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
                        t.noduan,
                        t.nochang,
                        t.kou2name,
                        t.lingkou2,
                        t.zhefangxishu,
                        t.fangliang,
                        t.ruchangshijian,
                        t.chuchangshijian,
                        t.dayincishu,
                        Form1denglu.main.kgdun,
                        t.bangfeiname,
                        t.guigename,
                        t.bei2name,
                        t.bei1name,
                        t.pinmingname,
                        t.jinedaxie,
                        Form1denglu.main.dibuwenzi,
                        t.gongsiname,
                        Form1denglu.main.dianhua,
                        t.danweiname,
                        t.chehao,
                        t.danwei,
                        t.pizhong,
                        t.pzsb,
                        t.pzsj,
                        t.riqi,
                        t.pinming,
                        t.liushuihao,
                        t.daxie,
                        t.maozhong,
                        t.mzsj,
                        t.mzsb,
                        t.jingzhong,
                        t.shizhong,
                        t.jine,
                        t.yingshoujine,
                        t.danjia,
                        t.bei1,
                        t.bei2,
                        t.guige,
                        t.shurukouliang,
                        t.shijikouliang };

                    myconn13.Open();
                    OleDbCommand myoledb13 = new OleDbCommand(mydb12, myconn13);
                    for (int i = 0; i < values.Length; i++)
                    {
                        // The @p names are not matched against the SQL text; only their order
                        // counts, and null values go in as empty strings.
                        myoledb13.Parameters.AddWithValue("@p" + i, values[i] ?? "");
                    }
                    myoledb13.ExecuteNonQuery();
                    myconn13.Close();
                }
                finally
                {//无论有没有异常，都释放
                    myconn12.Close();
                    myconn13.Close();
                }
            }
            catch
            {
                MessageBox.Show("磅单数据填充失败!");
                // Rethrows after the message so dayin and yulanl stop before printing or
                // previewing.
                throw;
            }
        }

        /// <summary>
        /// Fills the print table and records the selected serial in dangqianliushui, then previews.
        /// yulan.yulan1 is used when Form1denglu.main.bangdangeshi is "不使用自定义磅单", otherwise
        /// yulan.yulan2. The form's own bangdangeshi field is not read here.
        /// </summary>
        private void yulanl()
        {
            try
            {
                if (dgvInfo.Rows.Count != 0)
                {
                    tianchong();
                    Form1denglu.main.dangqianliushui = dgvInfo[1, dgvInfo.CurrentCell.RowIndex].Value.ToString();
                    if (Form1denglu.main.bangdangeshi.Equals("不使用自定义磅单"))
                    {
                        yulan.yulan1("yulan", Form1denglu.main.morenbangdan, dgvInfo[1, dgvInfo.CurrentCell.RowIndex].Value.ToString(), dgvInfo[16, dgvInfo.CurrentCell.RowIndex].Value.ToString());
                    }
                    else
                    {
                        yulan.yulan2(dgvInfo[1, dgvInfo.CurrentCell.RowIndex].Value.ToString(), dgvInfo[16, dgvInfo.CurrentCell.RowIndex].Value.ToString());
                    }
                }
            }
            catch
            {
            }
        }

        private void toolStripMenuItem12_Click(object sender, EventArgs e)
        {
            yulanl();
        }

        /// <summary>
        /// Stores the selected serial in dangqianliushui and passes it to CapturePhotoForm. A
        /// missing selection ends the click silently.
        /// </summary>
        private void 查询ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                Form1denglu.main.dangqianliushui = dgvInfo[1, dgvInfo.CurrentCell.RowIndex].Value.ToString();

                CapturePhotoForm xg = new CapturePhotoForm(Form1denglu.main.dangqianliushui);
                xg.ShowDialog();
            }
            catch
            {
                return;
            }
        }

        private void toolStripMenuItem4_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Clears all three flags, whichever one Load set.
        /// </summary>
        private void GrossWeightRecordForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            Form1denglu.main.maopizflgmaozhong = false;
            Form1denglu.main.Shougongluflgmaozhong = false;
            Form1denglu.main.qiyebanflgmaozhong = false;
        }

        private void button5_Click(object sender, EventArgs e)
        {
            xiuxixu();
        }

        /// <summary>
        /// Disposing the designer container also disposes the context menu, navigator and binding
        /// source created with it.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the controls and wires the grid's CellPainting and DoubleClick, the context menu
        /// items, the buttons, bdnInfo's ItemClicked, Load and FormClosing to the handlers above.
        /// The grid is read-only with single full-row selection and no new-row line, so
        /// CurrentCell.RowIndex identifies one whole record.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GrossWeightRecordForm));
            this.dgvInfo = new System.Windows.Forms.DataGridView();
            this.contextMenuStrip4 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.查询ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem12 = new System.Windows.Forms.ToolStripMenuItem();
            this.打印ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.删除ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.修改磅单ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.当日记录ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.button3 = new System.Windows.Forms.Button();
            this.bdnInfo = new System.Windows.Forms.BindingNavigator(this.components);
            this.bindingNavigatorCountItem = new System.Windows.Forms.ToolStripLabel();
            this.bindingNavigatorMoveFirstItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorMovePreviousItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNavigatorPositionItem = new System.Windows.Forms.ToolStripTextBox();
            this.bindingNavigatorSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNavigatorMoveNextItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorMoveLastItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.txtCurrentPage = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripLabel3 = new System.Windows.Forms.ToolStripLabel();
            this.lblPageCount = new System.Windows.Forms.ToolStripLabel();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripLabel2 = new System.Windows.Forms.ToolStripLabel();
            this.bdsInfo = new System.Windows.Forms.BindingSource(this.components);
            this.button4 = new System.Windows.Forms.Button();
            this.button5 = new System.Windows.Forms.Button();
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
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgvInfo.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvInfo.BackgroundColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvInfo.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvInfo.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvInfo.ContextMenuStrip = this.contextMenuStrip4;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvInfo.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvInfo.GridColor = System.Drawing.SystemColors.ControlLight;
            this.dgvInfo.Location = new System.Drawing.Point(14, 28);
            this.dgvInfo.MultiSelect = false;
            this.dgvInfo.Name = "dgvInfo";
            this.dgvInfo.ReadOnly = true;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvInfo.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgvInfo.RowsDefaultCellStyle = dataGridViewCellStyle5;
            this.dgvInfo.RowTemplate.Height = 23;
            this.dgvInfo.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvInfo.Size = new System.Drawing.Size(839, 520);
            this.dgvInfo.TabIndex = 0;
            this.dgvInfo.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.dgvInfo_CellPainting);
            this.dgvInfo.DoubleClick += new System.EventHandler(this.dgvInfo_DoubleClick);
            // 
            // contextMenuStrip4
            // 
            this.contextMenuStrip4.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.查询ToolStripMenuItem,
            this.toolStripMenuItem12,
            this.打印ToolStripMenuItem,
            this.删除ToolStripMenuItem,
            this.修改磅单ToolStripMenuItem,
            this.当日记录ToolStripMenuItem,
            this.toolStripMenuItem4});
            this.contextMenuStrip4.Name = "contextMenuStrip4";
            this.contextMenuStrip4.Size = new System.Drawing.Size(150, 270);
            // 
            // 查询ToolStripMenuItem
            // 
            this.查询ToolStripMenuItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.查询ToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("查询ToolStripMenuItem.Image")));
            this.查询ToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.查询ToolStripMenuItem.Name = "查询ToolStripMenuItem";
            this.查询ToolStripMenuItem.Size = new System.Drawing.Size(149, 38);
            this.查询ToolStripMenuItem.Text = "过磅抓图";
            this.查询ToolStripMenuItem.ToolTipText = "显示本条数据　对应的过磅抓拍图片";
            this.查询ToolStripMenuItem.Click += new System.EventHandler(this.查询ToolStripMenuItem_Click);
            // 
            // toolStripMenuItem12
            // 
            this.toolStripMenuItem12.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.toolStripMenuItem12.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItem12.Image")));
            this.toolStripMenuItem12.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripMenuItem12.Name = "toolStripMenuItem12";
            this.toolStripMenuItem12.Size = new System.Drawing.Size(149, 38);
            this.toolStripMenuItem12.Text = "预览磅单";
            this.toolStripMenuItem12.ToolTipText = "预览磅单　";
            this.toolStripMenuItem12.Click += new System.EventHandler(this.toolStripMenuItem12_Click);
            // 
            // 打印ToolStripMenuItem
            // 
            this.打印ToolStripMenuItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.打印ToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("打印ToolStripMenuItem.Image")));
            this.打印ToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.打印ToolStripMenuItem.Name = "打印ToolStripMenuItem";
            this.打印ToolStripMenuItem.Size = new System.Drawing.Size(149, 38);
            this.打印ToolStripMenuItem.Text = "磅单打印";
            this.打印ToolStripMenuItem.ToolTipText = "打印本条数据";
            this.打印ToolStripMenuItem.Click += new System.EventHandler(this.打印ToolStripMenuItem_Click);
            // 
            // 删除ToolStripMenuItem
            // 
            this.删除ToolStripMenuItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.删除ToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("删除ToolStripMenuItem.Image")));
            this.删除ToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.删除ToolStripMenuItem.Name = "删除ToolStripMenuItem";
            this.删除ToolStripMenuItem.Size = new System.Drawing.Size(149, 38);
            this.删除ToolStripMenuItem.Text = "磅单作废";
            this.删除ToolStripMenuItem.ToolTipText = "作废选中的记录 管理员可以在主界面[删除记录]中永久删除!";
            this.删除ToolStripMenuItem.Click += new System.EventHandler(this.删除ToolStripMenuItem_Click);
            // 
            // 修改磅单ToolStripMenuItem
            // 
            this.修改磅单ToolStripMenuItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.修改磅单ToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("修改磅单ToolStripMenuItem.Image")));
            this.修改磅单ToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.修改磅单ToolStripMenuItem.Name = "修改磅单ToolStripMenuItem";
            this.修改磅单ToolStripMenuItem.Size = new System.Drawing.Size(149, 38);
            this.修改磅单ToolStripMenuItem.Text = "修改磅单";
            this.修改磅单ToolStripMenuItem.ToolTipText = "修改本条数据";
            this.修改磅单ToolStripMenuItem.Click += new System.EventHandler(this.修改磅单ToolStripMenuItem_Click);
            // 
            // 当日记录ToolStripMenuItem
            // 
            this.当日记录ToolStripMenuItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.当日记录ToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("当日记录ToolStripMenuItem.Image")));
            this.当日记录ToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.当日记录ToolStripMenuItem.Name = "当日记录ToolStripMenuItem";
            this.当日记录ToolStripMenuItem.Size = new System.Drawing.Size(149, 38);
            this.当日记录ToolStripMenuItem.Text = "当日毛重";
            this.当日记录ToolStripMenuItem.ToolTipText = "显示当日的毛重过磅记录";
            this.当日记录ToolStripMenuItem.Click += new System.EventHandler(this.当日记录ToolStripMenuItem_Click);
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.toolStripMenuItem4.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItem4.Image")));
            this.toolStripMenuItem4.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(149, 38);
            this.toolStripMenuItem4.Text = "关闭窗口";
            this.toolStripMenuItem4.ToolTipText = "删除全部已经作废的数据!";
            this.toolStripMenuItem4.Click += new System.EventHandler(this.toolStripMenuItem4_Click);
            // 
            // button1
            // 
            this.button1.BackColor = System.Drawing.Color.AliceBlue;
            this.button1.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.button1.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.button1.Location = new System.Drawing.Point(388, 565);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(102, 41);
            this.button1.TabIndex = 1;
            this.button1.Text = "作 废";
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // button2
            // 
            this.button2.BackColor = System.Drawing.Color.AliceBlue;
            this.button2.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.button2.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button2.Location = new System.Drawing.Point(631, 565);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(102, 41);
            this.button2.TabIndex = 2;
            this.button2.Text = "报表预览";
            this.button2.UseVisualStyleBackColor = false;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.Location = new System.Drawing.Point(9, 584);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(11, 12);
            this.label1.TabIndex = 3;
            this.label1.Text = ":";
            // 
            // button3
            // 
            this.button3.BackColor = System.Drawing.Color.AliceBlue;
            this.button3.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.button3.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button3.Location = new System.Drawing.Point(511, 565);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(102, 41);
            this.button3.TabIndex = 4;
            this.button3.Text = "补充打印";
            this.button3.UseVisualStyleBackColor = false;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // bdnInfo
            // 
            this.bdnInfo.AddNewItem = null;
            this.bdnInfo.CountItem = this.bindingNavigatorCountItem;
            this.bdnInfo.DeleteItem = null;
            this.bdnInfo.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bdnInfo.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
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
            this.toolStripSeparator3,
            this.toolStripLabel2});
            this.bdnInfo.Location = new System.Drawing.Point(0, 0);
            this.bdnInfo.MoveFirstItem = this.bindingNavigatorMoveFirstItem;
            this.bdnInfo.MoveLastItem = this.bindingNavigatorMoveLastItem;
            this.bdnInfo.MoveNextItem = this.bindingNavigatorMoveNextItem;
            this.bdnInfo.MovePreviousItem = this.bindingNavigatorMovePreviousItem;
            this.bdnInfo.Name = "bdnInfo";
            this.bdnInfo.PositionItem = this.bindingNavigatorPositionItem;
            this.bdnInfo.Size = new System.Drawing.Size(865, 26);
            this.bdnInfo.TabIndex = 5;
            this.bdnInfo.Text = "bindingNavigator1";
            this.bdnInfo.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.bdnInfo_ItemClicked);
            // 
            // bindingNavigatorCountItem
            // 
            this.bindingNavigatorCountItem.Name = "bindingNavigatorCountItem";
            this.bindingNavigatorCountItem.Size = new System.Drawing.Size(48, 23);
            this.bindingNavigatorCountItem.Text = "/ {0}";
            this.bindingNavigatorCountItem.ToolTipText = "总项数";
            // 
            // bindingNavigatorMoveFirstItem
            // 
            this.bindingNavigatorMoveFirstItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveFirstItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorMoveFirstItem.Image")));
            this.bindingNavigatorMoveFirstItem.Name = "bindingNavigatorMoveFirstItem";
            this.bindingNavigatorMoveFirstItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMoveFirstItem.Size = new System.Drawing.Size(23, 23);
            this.bindingNavigatorMoveFirstItem.Text = "移到第一条记录";
            // 
            // bindingNavigatorMovePreviousItem
            // 
            this.bindingNavigatorMovePreviousItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMovePreviousItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorMovePreviousItem.Image")));
            this.bindingNavigatorMovePreviousItem.Name = "bindingNavigatorMovePreviousItem";
            this.bindingNavigatorMovePreviousItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMovePreviousItem.Size = new System.Drawing.Size(23, 23);
            this.bindingNavigatorMovePreviousItem.Text = "移到上一条记录";
            // 
            // bindingNavigatorSeparator
            // 
            this.bindingNavigatorSeparator.Name = "bindingNavigatorSeparator";
            this.bindingNavigatorSeparator.Size = new System.Drawing.Size(6, 26);
            // 
            // bindingNavigatorPositionItem
            // 
            this.bindingNavigatorPositionItem.AccessibleName = "位置";
            this.bindingNavigatorPositionItem.AutoSize = false;
            this.bindingNavigatorPositionItem.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bindingNavigatorPositionItem.Name = "bindingNavigatorPositionItem";
            this.bindingNavigatorPositionItem.Size = new System.Drawing.Size(50, 26);
            this.bindingNavigatorPositionItem.Text = "0";
            this.bindingNavigatorPositionItem.ToolTipText = "当前位置";
            // 
            // bindingNavigatorSeparator1
            // 
            this.bindingNavigatorSeparator1.Name = "bindingNavigatorSeparator1";
            this.bindingNavigatorSeparator1.Size = new System.Drawing.Size(6, 26);
            // 
            // bindingNavigatorMoveNextItem
            // 
            this.bindingNavigatorMoveNextItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveNextItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorMoveNextItem.Image")));
            this.bindingNavigatorMoveNextItem.Name = "bindingNavigatorMoveNextItem";
            this.bindingNavigatorMoveNextItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMoveNextItem.Size = new System.Drawing.Size(23, 23);
            this.bindingNavigatorMoveNextItem.Text = "移到下一条记录";
            // 
            // bindingNavigatorMoveLastItem
            // 
            this.bindingNavigatorMoveLastItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveLastItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorMoveLastItem.Image")));
            this.bindingNavigatorMoveLastItem.Name = "bindingNavigatorMoveLastItem";
            this.bindingNavigatorMoveLastItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMoveLastItem.Size = new System.Drawing.Size(23, 23);
            this.bindingNavigatorMoveLastItem.Text = "移到最后一条记录";
            // 
            // bindingNavigatorSeparator2
            // 
            this.bindingNavigatorSeparator2.Name = "bindingNavigatorSeparator2";
            this.bindingNavigatorSeparator2.Size = new System.Drawing.Size(6, 26);
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(56, 23);
            this.toolStripLabel1.Text = "上一页";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 26);
            // 
            // txtCurrentPage
            // 
            this.txtCurrentPage.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtCurrentPage.Name = "txtCurrentPage";
            this.txtCurrentPage.Size = new System.Drawing.Size(50, 26);
            // 
            // toolStripLabel3
            // 
            this.toolStripLabel3.Name = "toolStripLabel3";
            this.toolStripLabel3.Size = new System.Drawing.Size(16, 23);
            this.toolStripLabel3.Text = "/";
            // 
            // lblPageCount
            // 
            this.lblPageCount.Name = "lblPageCount";
            this.lblPageCount.Size = new System.Drawing.Size(16, 23);
            this.lblPageCount.Text = "0";
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 26);
            // 
            // toolStripLabel2
            // 
            this.toolStripLabel2.Name = "toolStripLabel2";
            this.toolStripLabel2.Size = new System.Drawing.Size(56, 23);
            this.toolStripLabel2.Text = "下一页";
            // 
            // button4
            // 
            this.button4.BackColor = System.Drawing.Color.AliceBlue;
            this.button4.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.button4.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button4.Location = new System.Drawing.Point(750, 565);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(102, 41);
            this.button4.TabIndex = 9;
            this.button4.Text = "关 闭";
            this.button4.UseVisualStyleBackColor = false;
            this.button4.Click += new System.EventHandler(this.button4_Click);
            // 
            // button5
            // 
            this.button5.BackColor = System.Drawing.Color.AliceBlue;
            this.button5.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.button5.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.button5.Location = new System.Drawing.Point(266, 565);
            this.button5.Name = "button5";
            this.button5.Size = new System.Drawing.Size(102, 41);
            this.button5.TabIndex = 10;
            this.button5.Text = "修 改";
            this.button5.UseVisualStyleBackColor = false;
            this.button5.Click += new System.EventHandler(this.button5_Click);
            // 
            // GrossWeightRecordForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(865, 625);
            this.Controls.Add(this.button5);
            this.Controls.Add(this.button4);
            this.Controls.Add(this.bdnInfo);
            this.Controls.Add(this.button3);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.dgvInfo);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "GrossWeightRecordForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "毛重记录";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.GrossWeightRecordForm_FormClosing);
            this.Load += new System.EventHandler(this.GrossWeightRecordForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvInfo)).EndInit();
            this.contextMenuStrip4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bdnInfo)).EndInit();
            this.bdnInfo.ResumeLayout(false);
            this.bdnInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsInfo)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
