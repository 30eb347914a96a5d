/*
 * Shows today's completed weighing records from chengzhong in a paged, read-only grid, and lets
 * the user print, preview, edit or void the selected record. data() fills the shared DataSet and
 * sets up the columns from Form1denglu.main settings. InitDataSet and LoadData then copy one page
 * at a time into bdsInfo, which feeds both the grid and the navigator. Row actions read cells by
 * fixed column position, so those positions follow the select list in data(). Printing and preview
 * first copy the record into a report table through tianchong; voiding may also return fee and
 * weight to the customer's balances.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.Data.OleDb;

using System.Net.NetworkInformation;


namespace JALBELIO
{
    /// <summary>
    /// 当日净重窗体。
    /// </summary>
    public class Jingzhong : ImeForm
    {   
        String name="";

        /// <summary>
        /// Shared by every call to data(). It is cleared and refilled rather than replaced, so
        /// after the first load dtInfo keeps pointing at the same chengzhong table inside it.
        /// </summary>
        System.Data.DataSet ds = new System.Data.DataSet();  

        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Set only by the retained-data menu item. While it is true, the next data() call adds a
        /// jingzhong &lt;= 0 filter, and a successful run of data() turns it back off before
        /// paging.
        /// </summary>
        private bool baoliu;

        /// <summary>
        /// Given by the caller. Jingzhong_Load uses it to choose which of three Form1denglu.main
        /// flags to raise: "qiye", "biaozhun", or any other value.
        /// </summary>
        private string laizi;

        /// <summary>
        /// Read-only, single-selection, full-row grid. Every row action takes its record from
        /// dgvInfo.CurrentCell.RowIndex and reads cells by column position, and that order follows
        /// the select list in data().
        /// </summary>
        private System.Windows.Forms.DataGridView dgvInfo;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button2;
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
        /// <summary>
        /// Sits between the current page table and both the grid and bdnInfo, so the navigator's
        /// first/previous/next/last buttons move only within the loaded page of up to 20 rows.
        /// </summary>
        private System.Windows.Forms.BindingSource bdsInfo;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        /// <summary>
        /// txtCurrentPage and lblPageCount are written by LoadData with the current page number and
        /// the page total.
        /// </summary>
        private System.Windows.Forms.ToolStripTextBox txtCurrentPage;
        private System.Windows.Forms.ToolStripLabel toolStripLabel2;
        private System.Windows.Forms.ToolStripLabel lblPageCount;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripLabel toolStripLabel3;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip4;
        private System.Windows.Forms.ToolStripMenuItem 查询ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem12;
        private System.Windows.Forms.ToolStripMenuItem 打印ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 删除ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 修改磅单ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem4;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.Button button5;

        //分页
        //每页显示的数据
        private int pageSize;

        //DataSet某张表中数据的数量 
        private int nMax;

        //页数
        private int pageCount;

        //当前页
        private int pageCurrent;

        //当前数据位置
        private int nCurrent;

        /// <summary>
        /// Copied from Form1denglu.main.gongsiname in the constructor, not from the gsname
        /// argument.
        /// </summary>
        private string gongsiname;

        //dataset 不需要重新引用，只需重新获得数据
        private DataTable dtInfo = new DataTable();

        //数据初始化操作
        private void InitDataSet()
        {
            //每页显示数据数
            pageSize = 20;
            //表中数据的数量
            nMax = dtInfo.Rows.Count;
     
            //页总数
            pageCount = nMax / pageSize;
           
            //不满1页
            if (nMax % pageSize > 0)
            {
                // Rounds the page count up. With nMax = 45 and pageSize = 20, 45 / 20 gives 2 and
                // the remainder 5 adds a third page; with nMax = 40 the count stays 2.
                pageCount++;
            }
            //设置第一页为当前页
            pageCurrent = 1;

            //数据位置
            nCurrent = 0;
            // Always starts from page 1 at row 0. Every reload through data(), after a print, a
            // void or a switch to retained data, therefore returns the grid to the first page.
            LoadData();
        }

        /// <summary>
        /// Copies rows nBegin to nEnd-1 of dtInfo into a new table and binds it. nBegin comes from
        /// nCurrent, which the caller must first set to pageSize * (pageCurrent - 1): InitDataSet
        /// sets 0 and the navigator handler recomputes it. nEnd is pageSize * pageCurrent, or nMax
        /// on the last page so a short final page does not run past the table. With 45 rows, page 2
        /// loads rows 20–39 and page 3 loads 40–44.
        /// </summary>
        private void LoadData()
        {
            int nBegin = 0;
            int nEnd = 0;

            // Clone copies only the columns, so the page table has dtInfo's schema and column
            // order and the grid's column indices still match. ImportRow below copies each row's
            // values into it.
            DataTable dtN = dtInfo.Clone();
            //取得后一页最大数
            if (pageCurrent == pageCount)
            {
                nEnd = nMax;
            }
            else
            {
                nEnd = pageSize * pageCurrent;
            }

            //当前数据位置
            nBegin = nCurrent;

            //绑定页文本框
            lblPageCount.Text = pageCount.ToString();
            txtCurrentPage.Text = Convert.ToString(pageCurrent);
            // Each imported row advances nCurrent, so after the loop it holds the index of the
            // first row of the next page.
            for (int i = nBegin; i < nEnd; i++)
            {
                dtN.ImportRow(dtInfo.Rows[i]);
             
                //数据下移
                nCurrent++; 
            }

            // Only bdsInfo's DataSource changes from page to page; the grid and the navigator stay
            // bound to bdsInfo itself.
            bdsInfo.DataSource = dtN;
            bdnInfo.BindingSource = bdsInfo;


            dgvInfo.DataSource = this.bdsInfo;
        }

        /// <summary>
        /// Only laizi is kept from the arguments; name and gongsiname are read from
        /// Form1denglu.main instead of the name and gsname arguments. InitializeComponent must run
        /// here, because Jingzhong_Load and data() use the controls it creates.
        /// </summary>
        public Jingzhong(string name, string gsname, string laizi)
        {
            this.name = Form1denglu.main.name;

            this.gongsiname = Form1denglu.main.gongsiname;

            this.laizi = laizi;

            //
            // Windows 窗体设计器支持所必需的
            //
            InitializeComponent();
        }

        /// <summary>
        /// Adds one positional OleDb parameter per value, in the order given. OleDb binds "?"
        /// placeholders by position, not by name, so the values must follow the order of "?" in the
        /// SQL text. A null value is sent as an empty string. It can be called more than once on
        /// the same command to append further values, as tianchong does.
        /// </summary>
        private static void AddParameters(OleDbCommand command, params object[] values)
        {
            foreach (object value in values)
            {
                command.Parameters.AddWithValue("?", value ?? "");
            }
        }


        //打印
        private void button2_Click(object sender, System.EventArgs e)
        {
            try
            {
                // Only the grid being non-empty is checked here. The report then runs its own
                // query over all of today's completed rows, whatever page is shown and whether the
                // retained-data filter was used.
                if (dgvInfo.Rows.Count != 0)
                {

                    System.Data.DataSet ds = new DataSet();
                    string sql = "";
                    // Only "kg" and "吨" build a query. With any other kgdun the SQL stays empty,
                    // the fill throws, and the empty catch ends the click without a message.
                    if (Form1denglu.main.kgdun == "kg")
                    {
                        sql = "select chehao,pinming,danwei,maozhong,pizhong,jingzhong,riqi from chengzhong where riqi like ? and wancheng='1' ";
                    }
                    else if (Form1denglu.main.kgdun == "吨")
                    {
                        // In 吨 mode the three weights are divided by 1000 and aliased back to
                        // their own names, so the report sees the same column names in both modes.
                        sql = "select chehao,pinming,danwei,maozhong/1000 as maozhong,pizhong/1000 as pizhong,jingzhong/1000 as jingzhong,riqi from chengzhong where riqi like ? and wancheng='1' ";
                    }

                    // The adapter gets a connection string, not a connection, so Fill opens and
                    // closes its own connection.
                    OleDbDataAdapter myda = new OleDbDataAdapter(sql, Form1denglu.main.SQL);
                    // Matches today's date anywhere in riqi. The pattern is the local date as
                    // two-digit year, month and day joined by hyphens, wrapped in % wildcards.
                    AddParameters(myda.SelectCommand, "%" + DateTime.Now.ToString("yy-MM-dd") + "%");

                    myda.Fill(ds, "chengzhong");


                    // The report form receives the filled DataSet, whose single table is named
                    // chengzhong, along with the string key passed first.
                    MaopiHuizong maopihuizong = new MaopiHuizong("Dangrijingzhonghuizong", ds);

                    maopihuizong.ShowDialog();
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show("没有内容可以打印!");
                }
            }
            catch
            { }
        }



        /// <summary>
        /// Reloads today's completed records (wancheng='1') and rebuilds the grid. It fills the
        /// shared ds and binds the full table so the column objects exist. It then sets headers,
        /// widths and visibility by column index from Form1denglu.main settings, and calls
        /// InitDataSet to show page 1. Any exception stops the rest without a message, leaving
        /// whatever binding and headers were already set.
        /// </summary>
        public void data()
        {
            try
            {
                string sql = "";

                // The order of the select list matters everywhere: 0 zidingliushui, 1 liushuihao,
                // 5 danwei, 9 feiyong, 16 shizhong, 26 erpdouble, 35 yucunliushui, and so on.
                // Inserting or moving a column shifts every dgvInfo.Columns[n] and dgvInfo[n, row]
                // that follows it.
                if (Form1denglu.main.kgdun == "kg")
                {
                    sql = "select distinct zidingliushui,liushuihao,riqi,chehao,pinming,danwei,maozhong,pizhong,jingzhong,feiyong,feiyong2,danjia,zhongliang,lingkou,lingkou2,shijikouliang,shizhong,guige,bei1,bei2,bei3,bei4,maozhongsibang,pizhongsibang,maozhongshijian,pizhongshijian,erpdouble,zhefangxishu,fangliang,leijicheci,leijifang,leijizhong,leijijine,yuanfa,sunhao,yucunliushui from chengzhong where riqi like ? and wancheng='1' ";
                }
                else if (Form1denglu.main.kgdun == "吨")
                {
                    // The two 吨 queries differ only in lingkou. When gongshikouzhong trims to "%"
                    // it is left as stored; otherwise it is divided by 1000 like the weights. The
                    // divided columns carry no alias, so their names differ from kg mode, but the
                    // grid addresses them by position.
                    if (Form1denglu.main.gongshikouzhong.Trim().Equals("%"))
                    {
                        sql = "select distinct zidingliushui,liushuihao,riqi,chehao,pinming,danwei,maozhong/1000,pizhong/1000,jingzhong/1000,feiyong,feiyong2,danjia,zhongliang,lingkou,lingkou2,shijikouliang/1000,shizhong/1000,guige,bei1,bei2,bei3,bei4,maozhongsibang,pizhongsibang,maozhongshijian,pizhongshijian,erpdouble,zhefangxishu,fangliang,leijicheci,leijifang,leijizhong/1000,leijijine,yuanfa/1000,sunhao/1000,yucunliushui from chengzhong where riqi like ? and wancheng='1' ";
                    }
                    else
                    {
                        sql = "select distinct zidingliushui,liushuihao,riqi,chehao,pinming,danwei,maozhong/1000,pizhong/1000,jingzhong/1000,feiyong,feiyong2,danjia,zhongliang,lingkou/1000,lingkou2,shijikouliang/1000,shizhong/1000,guige,bei1,bei2,bei3,bei4,maozhongsibang,pizhongsibang,maozhongshijian,pizhongshijian,erpdouble,zhefangxishu,fangliang,leijicheci,leijifang,leijizhong/1000,leijijine,yuanfa/1000,sunhao/1000,yucunliushui from chengzhong where riqi like ? and wancheng='1' ";
                    }

                }

                // The base query ends with the wancheng condition, so this clause can be appended
                // directly. It narrows the list to rows whose jingzhong is zero or negative.
                if (baoliu)
                {
                    sql += " and jingzhong <= 0";
                }

                OleDbConnection conn = new OleDbConnection(Form1denglu.main.SQL);
                conn.Open();
                OleDbDataAdapter myda = new OleDbDataAdapter(sql, conn);
                AddParameters(myda.SelectCommand, "%" + System.DateTime.Now.ToString("yy-MM-dd") + "%");

                // Clear empties the existing chengzhong table before the refill. Without it, Fill
                // would append today's rows to the previous load and show them twice.
                ds.Clear();
                myda.Fill(ds, "chengzhong");
                // dtInfo is the table that InitDataSet and LoadData page through; after the first
                // load it is the same object on every reload.
                dtInfo = ds.Tables[0];
                conn.Close();

                // Bound to the full table first so the grid has its columns for the header setup
                // below. InitDataSet at the end rebinds to the first page. The binding goes through
                // bdsInfo as the page binding does: Mono rebuilds the columns, and loses the header
                // setup, when the grid's own DataSource changes.
                // Mono keeps the position when the same table comes back with fewer rows, and
                // throws on a position past its end: back to the first row before rebinding.
                bdsInfo.Position = 0;
                bdsInfo.DataSource = ds.Tables[0].DefaultView;
                dgvInfo.DataSource = bdsInfo;
                
                // liushuiguize decides which of the two number columns is shown; the other stays
                // hidden. Row actions still key on column 1 (liushuihao) even when column 0 is the
                // one displayed.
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

                dgvInfo.Columns[2].HeaderText = "日期";
                dgvInfo.Columns[2].Width = 140;
                // Headers for these columns come from user-defined labels with colons removed, so
                // a label stored with a trailing colon shows without it.
                dgvInfo.Columns[3].HeaderText = Form1denglu.main.chehaoname.Trim().Replace(":", "");
                dgvInfo.Columns[3].Width = 110;
                dgvInfo.Columns[4].HeaderText = Form1denglu.main.pinmingname.Trim().Replace(":", "");
                dgvInfo.Columns[4].Width = 130;
                dgvInfo.Columns[5].HeaderText = Form1denglu.main.danweiname.Trim().Replace(":", "");
                dgvInfo.Columns[5].Width = 140;


                // The width steps with label length after Trim, and any colon still counts. If any
                // of the three labels is longer than 3 characters, all three columns get 120; else
                // if any is longer than 2, they get 110; else 100. Labels of 2, 3 and 2 characters
                // give 110.
                if (Form1denglu.main.maozhongname.Trim().Length > 3 || Form1denglu.main.pizhongname.Trim().Length > 3 || Form1denglu.main.jingzhongname.Trim().Length > 3)
                {
                    dgvInfo.Columns[6].Width = 120;
                    dgvInfo.Columns[7].Width = 120;
                    dgvInfo.Columns[8].Width = 120;
                }
                else
                    if (Form1denglu.main.maozhongname.Trim().Length > 2 || Form1denglu.main.pizhongname.Trim().Length > 2 || Form1denglu.main.jingzhongname.Trim().Length > 2)
                    {
                        dgvInfo.Columns[6].Width = 110;
                        dgvInfo.Columns[7].Width = 110;
                        dgvInfo.Columns[8].Width = 110;
                    }
                    else
                    {
                        dgvInfo.Columns[6].Width = 100;
                        dgvInfo.Columns[7].Width = 100;
                        dgvInfo.Columns[8].Width = 100;
                    }


                // The unit suffix only labels the values; the numbers were already scaled by the
                // SQL chosen above.
                if (Form1denglu.main.kgdun == "kg")
                {
                    dgvInfo.Columns[6].HeaderText = Form1denglu.main.maozhongname.Trim().Replace(":", "") + ":kg";
                    dgvInfo.Columns[7].HeaderText = Form1denglu.main.pizhongname.Trim().Replace(":", "") + ":kg";
                    dgvInfo.Columns[8].HeaderText = Form1denglu.main.jingzhongname.Trim().Replace(":", "") + ":kg";
                }
                else if (Form1denglu.main.kgdun == "吨")
                {
                    dgvInfo.Columns[6].HeaderText = Form1denglu.main.maozhongname.Trim().Replace(":", "") + ":吨";
                    dgvInfo.Columns[7].HeaderText = Form1denglu.main.pizhongname.Trim().Replace(":", "") + ":吨";
                    dgvInfo.Columns[8].HeaderText = Form1denglu.main.jingzhongname.Trim().Replace(":", "") + ":吨";

                }
                // Columns 9 and 10 appear only when fees or unit price are enabled. With
                // zongzhongshoufei "1" both are shown under separate headers; otherwise column 9
                // alone carries the fee label and column 10 is hidden.
                if (Form1denglu.main.kaiqishoufei != "0" || Form1denglu.main.qiyongdanjia.Equals("1"))
                {
                    if (Form1denglu.main.zongzhongshoufei == "1")
                    {
                        dgvInfo.Columns[9].Width = 110;
                        dgvInfo.Columns[9].HeaderText = "毛重金额";
                        dgvInfo.Columns[10].Width = 110;
                        dgvInfo.Columns[10].HeaderText = "皮重金额";
                    }
                    else
                    {
                        dgvInfo.Columns[9].Width = 110;
                        dgvInfo.Columns[9].HeaderText = Form1denglu.main.bangfeiname + ":元";
                        dgvInfo.Columns[10].Visible = false;
                    }
                }
                else
                {
                    dgvInfo.Columns[9].Visible = false;
                    dgvInfo.Columns[10].Visible = false;
                }

                // Unit price is shown only when qiyongdanjia is "1" and zhijiedanjia is not "1".
                if (Form1denglu.main.qiyongdanjia == "1" && Form1denglu.main.zhijiedanjia != "1")
                {
                    dgvInfo.Columns[11].HeaderText = Form1denglu.main.danjianame;
                    dgvInfo.Columns[11].Width = 130;
                }
                else
                {
                    dgvInfo.Columns[11].Visible = false;
                }

                // Column 12 is hidden in both branches. With qiyonglingkou "1", columns 13, 15 and
                // 16 get headers, and column 16 gets the unit suffix; otherwise all three are
                // hidden as well.
                if (Form1denglu.main.qiyonglingkou == "1")
                {
                    dgvInfo.Columns[12].Visible = false;
                    dgvInfo.Columns[12].HeaderText = "单件重量";
                    dgvInfo.Columns[13].HeaderText = Form1denglu.main.kouliangname.Trim().Replace(":", "");
                    dgvInfo.Columns[15].HeaderText = "扣量总和";
                    if (Form1denglu.main.kgdun == "kg")
                    {
                        dgvInfo.Columns[16].HeaderText = Form1denglu.main.shizhongname.Trim().Replace(":", "") + ":kg";
                    }
                    else if (Form1denglu.main.kgdun == "吨")
                    {
                        dgvInfo.Columns[16].HeaderText = Form1denglu.main.shizhongname.Trim().Replace(":", "") + ":吨";
                    }
                }
                else
                {
                    dgvInfo.Columns[12].Visible = false;
                    dgvInfo.Columns[13].Visible = false;

                    dgvInfo.Columns[15].Visible = false;

                    dgvInfo.Columns[16].Visible = false;
                }

                if (Form1denglu.main.qiyongkou2 == "1")
                {
                    dgvInfo.Columns[14].HeaderText = Form1denglu.main.lingkou2name + ":%";
                    dgvInfo.Columns[14].Width = 110;
                }
                else
                {
                    dgvInfo.Columns[14].Visible = false;
                }

                // Set in every case; on a hidden column the width has no visible effect.
                dgvInfo.Columns[16].Width = 120;

                if (Form1denglu.main.qiyongguige == "1")
                {
                    dgvInfo.Columns[17].HeaderText = Form1denglu.main.guigename;
                    dgvInfo.Columns[17].Width = 120;
                }
                else
                {
                    dgvInfo.Columns[17].Visible = false;
                }

                if (Form1denglu.main.qiyongbei1 == "1")
                {
                    dgvInfo.Columns[18].HeaderText = Form1denglu.main.bei1name;
                    dgvInfo.Columns[18].Width = 120;
                }
                else
                {
                    dgvInfo.Columns[18].Visible = false;
                }

                if (Form1denglu.main.qiyongbei2 == "1")
                {
                    dgvInfo.Columns[19].HeaderText = Form1denglu.main.bei2name;
                    dgvInfo.Columns[19].Width = 120;
                }
                else
                {
                    dgvInfo.Columns[19].Visible = false;
                }

                if (Form1denglu.main.qiyongbei3 == "1")
                {
                    dgvInfo.Columns[20].HeaderText = Form1denglu.main.bei3name;
                    dgvInfo.Columns[20].Width = 120;
                }
                else
                {
                    dgvInfo.Columns[20].Visible = false;
                }

                if (Form1denglu.main.qiyongbei4 == "1")
                {
                    dgvInfo.Columns[21].HeaderText = Form1denglu.main.bei4name;
                    dgvInfo.Columns[21].Width = 120;
                }
                else
                {
                    dgvInfo.Columns[21].Visible = false;
                }
                // Columns 22–25 are always visible. Their headers use the gross and tare labels as
                // stored plus a fixed suffix, so any colon in the label stays here, unlike in the
                // weight headers above.
                dgvInfo.Columns[22].HeaderText = Form1denglu.main.maozhongname + "司磅";
                dgvInfo.Columns[22].Width = 110;
                dgvInfo.Columns[23].HeaderText = Form1denglu.main.pizhongname + "司磅";
                dgvInfo.Columns[23].Width = 110;
                dgvInfo.Columns[24].HeaderText = Form1denglu.main.maozhongname + "时间";
                dgvInfo.Columns[24].Width = 130;
                dgvInfo.Columns[25].HeaderText = Form1denglu.main.pizhongname + "时间";
                dgvInfo.Columns[25].Width = 130;

                // Column 26 holds the print count that dayin compares with the limit. Hiding it
                // does not stop dayin reading it, since hidden cells keep their values.
                if (Form1denglu.main.xianshicishu == "1")
                {
                    dgvInfo.Columns[26].HeaderText = "打印次数";
                    dgvInfo.Columns[26].Width = 100;
                }
                else
                {
                    dgvInfo.Columns[26].Visible = false;
                }

                if (Form1denglu.main.qiyongfangliang == "1")
                {
                    dgvInfo.Columns[27].HeaderText = Form1denglu.main.fangliangxishuname;
                    dgvInfo.Columns[27].Width = 100;
                    dgvInfo.Columns[28].HeaderText = Form1denglu.main.fangliangname;
                    dgvInfo.Columns[28].Width = 100;

                }
                else
                {
                    dgvInfo.Columns[27].Visible = false;
                    dgvInfo.Columns[28].Visible = false;
                }


                // Columns 29–32 are shown only with qiyongtongji "1". Within that, column 30 also
                // needs qiyongfangliang "1", and column 32 needs unit price or fees enabled.
                if (Form1denglu.main.qiyongtongji == "1")
                {
                    dgvInfo.Columns[29].HeaderText = "当日累计";
                    dgvInfo.Columns[29].Width = 100;
                    if (Form1denglu.main.qiyongfangliang == "1")
                    {
                        dgvInfo.Columns[30].HeaderText = "累计方数";
                        dgvInfo.Columns[30].Width = 100;
                    }
                    else
                    {
                        dgvInfo.Columns[30].Visible = false;
                    }
                    dgvInfo.Columns[31].HeaderText = "累计重量";
                    dgvInfo.Columns[31].Width = 100;

                    if (Form1denglu.main.qiyongdanjia != "0" || Form1denglu.main.kaiqishoufei != "0")
                    {
                        dgvInfo.Columns[32].HeaderText = "累计金额";
                        dgvInfo.Columns[32].Width = 100;
                    }
                    else
                    {
                        dgvInfo.Columns[32].Visible = false;
                    }
                }
                else
                {
                    dgvInfo.Columns[29].Visible = false;
                    dgvInfo.Columns[30].Visible = false;
                    dgvInfo.Columns[31].Visible = false;
                    dgvInfo.Columns[32].Visible = false;
                }

                if (Form1denglu.main.qiyongyuanfa != "0")
                {
                    dgvInfo.Columns[33].HeaderText = Form1denglu.main.yuanfaname;
                    dgvInfo.Columns[34].HeaderText = Form1denglu.main.sunhaoname;
                }
                else
                {
                    dgvInfo.Columns[33].Visible = false;
                    dgvInfo.Columns[34].Visible = false;
                }

                // Column 35 (yucunliushui) is never shown. zuofeishuju still reads it from the
                // selected row to compare with the liushui value in the customer's danwei row.
                dgvInfo.Columns[35].Visible = false; ;


                // The title changes only when the retained-data query returned rows. Here
                // dgvInfo.Rows.Count counts the full unpaged table bound above.
                if (baoliu && dgvInfo.Rows.Count != 0)
                {
                    this.Text = "当日连续重复称毛重或皮重时：未除皮或未过毛重的保留数据!（不再调用的保留数据）";

                }

                    // Reset before paging, so any later reload, after printing or voiding, goes
                    // back to the normal list.
                    baoliu = false;
                InitDataSet();

            }
            catch
            {

            }
        }



        #region 表格序列号

        /// <summary>
        /// 行号
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvInfo_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            // Handles only the row-header cells of data rows (column index -1, row index ≥ 0). It
            // paints the header normally, draws the 1-based row number right-aligned inside a
            // 2-pixel inset, and sets Handled so default painting does not cover it. The number is
            // the row's position on the current page, so the first row of page 2 shows 1.
            if (e.ColumnIndex < 0 && e.RowIndex >= 0)
            {
                e.Paint(e.ClipBounds, DataGridViewPaintParts.All);
                Rectangle headerBounds = e.CellBounds;
                headerBounds.Inflate(-2, -2);
                TextRenderer.DrawText(e.Graphics, (e.RowIndex + 1).ToString(),
                    e.CellStyle.Font, headerBounds, e.CellStyle.ForeColor,
                    TextFormatFlags.Right | TextFormatFlags.VerticalCenter);
                e.Handled = true;
            }
        }

        #endregion

        /// <summary>
        /// The paging items are plain labels recognised by their text. A click on one changes
        /// pageCurrent, resets nCurrent to that page's first row and calls LoadData. The built-in
        /// move buttons also raise this event but match none of the texts, so they only move
        /// bdsInfo within the page.
        /// </summary>
        private void bdnInfo_ItemClicked(object sender, System.Windows.Forms.ToolStripItemClickedEventArgs e)
        {
            try
            {
                if (e.ClickedItem.Text == "关闭")
                {
                    //关闭窗口
                    this.Close();
                }

                if (e.ClickedItem.Text == "上一页")
                {
                    //当前页减1
                    pageCurrent--;

                    //是否无上一页
                    if (pageCurrent <= 0)
                    {
                        // Going below page 1 puts pageCurrent back to 1 and returns before
                        // LoadData, so the current page stays displayed.
                        pageCurrent = 1;
                        System.Windows.Forms.MessageBox.Show("已经是第一页，请点击“下一页”查看！");
                        return;
                    }

                    //重置nCurrent的位置
                    nCurrent = pageSize * (pageCurrent - 1);

                    //重新绑定数据
                    LoadData();
                }
                if (e.ClickedItem.Text == "下一页")
                {
                    //当前页加1
                    pageCurrent++;

                    //是否无下一页
                    if (pageCurrent > pageCount)
                    {
                        // Past the last page, pageCurrent is clamped back to pageCount and the
                        // displayed page is left as it is.
                        pageCurrent = pageCount;
                        System.Windows.Forms.MessageBox.Show("已经是最后一页，请点击“上一页”查看！");
                        return;
                    }

                    //重置nCurrent的位置
                    nCurrent = pageSize * (pageCurrent - 1);
                    //重新绑定数据
                    LoadData();
                }
            }
            catch
            {

            }
        }

        private void button3_Click(object sender, System.EventArgs e)
        {
            dayin();
        }

        /// <summary>
        /// Prints the selected record. tianchong runs first and writes the record into the report
        /// table even if the count check below then refuses. With xianshicishu "1", the count in
        /// column 26 is compared with the limit in Form1denglu.main.bei11. A user whose name equals
        /// the administrator name is warned but still prints; anyone else is stopped when count ≥
        /// limit, so a limit of 3 and a count of 3 blocks a normal user. After any print, data()
        /// reloads the list from page 1.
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
                        if (Form1denglu.main.xianshicishu == "1")
                        {
                            if (Form1denglu.main.name == "管理员")
                            {
                                // int.Parse throws on an empty or non-numeric count or limit; the
                                // inner catch then ends the method without printing.
                                if (int.Parse(dgvInfo[26, dgvInfo.CurrentCell.RowIndex].Value.ToString().Trim())>=int.Parse(Form1denglu.main.bei11))
                                {
                                    System.Windows.Forms.MessageBox.Show("该磅单已打印 [ " + dgvInfo[26, dgvInfo.CurrentCell.RowIndex].Value.ToString().Trim() + " ] 次！ 继续打印将超过打印次数限制！", "您是［管理员］，仅允许您多次打印操作！");
                                }

                                // The selected liushuihao (column 1) and the current count (column
                                // 26) are passed to the print call, and data() then reloads the
                                // list from the database.
                                yulan.dayin(Form1denglu.main.morenbangdan, dgvInfo[1, dgvInfo.CurrentCell.RowIndex].Value.ToString().Trim(),dgvInfo[26, dgvInfo.CurrentCell.RowIndex].Value.ToString().Trim());
                                data();
                            }
                            else
                            {
                                if (int.Parse(dgvInfo[26, dgvInfo.CurrentCell.RowIndex].Value.ToString().Trim()) >= int.Parse(Form1denglu.main.bei11))
                                {
                                    System.Windows.Forms.MessageBox.Show("该磅单已打印 [ " +dgvInfo[26, dgvInfo.CurrentCell.RowIndex].Value.ToString().Trim() + " ] 次！ 继续打印将超过打印次数限制！", "警告！如执意要重复打印　必须用［管理员］操作！");
                                }
                                else
                                {
                                    yulan.dayin(Form1denglu.main.morenbangdan, dgvInfo[1, dgvInfo.CurrentCell.RowIndex].Value.ToString().Trim(), dgvInfo[26, dgvInfo.CurrentCell.RowIndex].Value.ToString().Trim());
                                    data();
                                }
                            }
                        }
                        else
                        {
                            yulan.dayin(Form1denglu.main.morenbangdan, dgvInfo[1, dgvInfo.CurrentCell.RowIndex].Value.ToString().Trim(), dgvInfo[26, dgvInfo.CurrentCell.RowIndex].Value.ToString().Trim());
                            data();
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
        /// Returns the index of the first space in sss, or -1 when there is none. tianchong passes
        /// it to Substring, which keeps the text from that space onward: "AB 001" yields " 001".
        /// With no space the index is -1 and Substring throws.
        /// </summary>
        public int kongge(string sss)
        {
            return sss.IndexOf(" ");
        }

        /// <summary>
        /// Sets menu and button visibility from the permission values in Form1denglu.main, deletes
        /// old vehicle records, and raises the open flag that matches laizi. It then loads the
        /// data, and applies the print permission last.
        /// </summary>
        private void Jingzhong_Load(object sender, System.EventArgs e)
        {
            if (Form1denglu.main.chongfu == "2")
            {
                this.toolStripMenuItem1.Visible = true;
            }
            else
            {
                this.toolStripMenuItem1.Visible = false;
            }

            //清理180天前的车辆信息
            try
            {
                OleDbConnection conn2 = new OleDbConnection(Form1denglu.main.SQL);
                try
                {
                    // The cutoff is the local date 180 days back, in yyyy-MM-dd form between #
                    // delimiters; rows with xinxishijian on or before it are deleted. Any failure
                    // is swallowed, so the form still opens.
                    string sql2 = "delete  FROM cheliangxinxi where xinxishijian  <= #" + DateTime.Now.AddDays(-180).ToString("yyyy-MM-dd") + "# ";
                    OleDbCommand myCommand2 = new OleDbCommand(sql2, conn2);
                    conn2.Open();
                    myCommand2.ExecuteNonQuery();
                    conn2.Close();

                }
                catch
                {

                }
                finally
                {
                    conn2.Close();
                } 
            }
            catch { }

            // Exactly one of three flags on Form1denglu.main is raised here, and
            // Jingzhong_FormClosing clears all three. Any laizi other than "qiye" and "biaozhun"
            // selects the third.
            if (laizi == "qiye")
            {
                Form1denglu.main.qiyebanflgjingzhong = true;
            }
            else if (laizi == "biaozhun")
            {
                Form1denglu.main.maopizflgjingzhong = true;
            }
            else
            {
                Form1denglu.main.Shougongluflgjingzhong = true;
            }


            this.Text = "当日" + Form1denglu.main.jingzhongname.Trim().Replace(":", "");

            if (Form1denglu.main.shanchu.Equals("1"))
            {
                this.button1.Visible = true;
                this.删除ToolStripMenuItem.Visible = true;
            }
            else
            {
                this.button1.Visible = false;
                this.删除ToolStripMenuItem.Visible = false;
            }

            // Editing is offered when beifen or xiugaizhong is "1"; the menu item and button5 both
            // call xiugai.
            if (Form1denglu.main.beifen == "1" || Form1denglu.main.xiugaizhong == "1")
            {
                this.修改磅单ToolStripMenuItem.Visible = true;
                this.button5.Visible = true;
            }
            else
            {
                this.button5.Visible = false;
                this.修改磅单ToolStripMenuItem.Visible = false;
            }

            if (Form1denglu.main.shipin == "1")
            {
                this.查询ToolStripMenuItem.Visible = true;
            }
            else
            {
                this.查询ToolStripMenuItem.Visible = false;
            }
            try
            {
                this.Icon = new System.Drawing.Icon(System.Windows.Forms.Application.StartupPath + "\\ico\\apple.ico");
            }
            catch { }
            data();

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


        private void button4_Click(object sender, System.EventArgs e)
        {
            //关闭窗口
            this.Close();
        }

        private void 删除ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            zuofeishuju();
        }


        /// <summary>
        /// Voids the selected record, and returns its fee and weight to the customer's balances
        /// when those balances are in use. The balance path needs three things: qiyongyucunkuan or
        /// qiyongyucundun is "1", column 16 is above 0, and the customer (column 5) has at least
        /// one yucunkuan row. Otherwise it falls back to zuofei, a plain status change. A column 16
        /// value that does not parse throws into the outer catch, and nothing happens.
        /// </summary>
        private void zuofeishuju()
        {
            try
            {
                if (dgvInfo.Rows.Count != 0)
                {

                    if (Form1denglu.main.qiyongyucunkuan == "1" || Form1denglu.main.qiyongyucundun == "1")
                    {

                         if (double.Parse(dgvInfo[16, dgvInfo.CurrentCell.RowIndex].Value.ToString()) > 0)
                         {
                             string jinzhi = "0";
                             OleDbConnection odconnw = new OleDbConnection(Form1denglu.main.SQL);
                             try
                             {
                                 odconnw.Open();
                                 string sqlw = "select count(*) from yucunkuan where danwei=?";
                                 OleDbCommand commandw = new OleDbCommand(sqlw, odconnw);
                                 AddParameters(commandw, dgvInfo[5, dgvInfo.CurrentCell.RowIndex].Value.ToString());
                                 // ExecuteScalar returns the count as an object. If the query
                                 // fails, jinzhi stays "0" and the plain zuofei path is taken.
                                 jinzhi = commandw.ExecuteScalar().ToString();
                                 odconnw.Close();

                             }
                             catch { }
                             finally
                             {
                                 odconnw.Close();
                             }
                             if (double.Parse(jinzhi) > 0)
                             {

                                 double nowkuan = 0;
                                 double nowdun = 0;
                                 String liushuihaostr = "0";

                                 OleDbConnection odconn = new OleDbConnection(Form1denglu.main.SQL);
                                 try
                                 {
                                     string sql = "select yukuan,yudun,liushui from danwei where danweiname=? ";
                                     OleDbCommand command = new OleDbCommand(sql, odconn);
                                     AddParameters(command, dgvInfo[5, dgvInfo.CurrentCell.RowIndex].Value.ToString());
                                     odconn.Open();
                                     OleDbDataReader odr = command.ExecuteReader();

                                     // If several danwei rows match, the values of the last one
                                     // read are kept. If none match, both balances stay 0 and
                                     // liushuihaostr stays "0".
                                     while (odr.Read())
                                     {
                                         nowkuan = odr.GetDouble(0);

                                         nowdun = odr.GetDouble(1);

                                         liushuihaostr = odr.GetValue(2).ToString();
                                     }

                                     odr.Close();
                                     odconn.Close();

                                 }
                                 catch
                                 {

                                 }
                                 finally
                                 {
                                     odconn.Close();
                                 }
                                 // Balances are changed only when the customer's current liushui
                                 // equals the record's yucunliushui (column 35). Otherwise the
                                 // warning below is shown and the record stays as it is.
                                 if (liushuihaostr == dgvInfo[35, dgvInfo.CurrentCell.RowIndex].Value.ToString())
                                 {
                                     // Each new balance is the old balance plus this record's
                                     // amount; mykuan adds the fee in column 9. In 吨 mode column
                                     // 16 is already in tons because the SQL divided it, so only
                                     // kg mode divides here. In kg mode, shizhong 12500 and yudun
                                     // 3 give 3 + 12.5 = 15.5.
                                     double mykuan = nowkuan + double.Parse(dgvInfo[9, dgvInfo.CurrentCell.RowIndex].Value.ToString());
                                     double nowdun1 = 0;
                                     if (Form1denglu.main.kgdun == "kg")
                                     {
                                         nowdun1 = nowdun + double.Parse(dgvInfo[16, dgvInfo.CurrentCell.RowIndex].Value.ToString()) / 1000;
                                     }
                                     else
                                     {
                                         nowdun1 = nowdun + double.Parse(dgvInfo[16, dgvInfo.CurrentCell.RowIndex].Value.ToString());
                                     }
                                     string jinggao = "";
                                     string jinggao1 = "";
                                     if (Form1denglu.main.qiyongyucunkuan == "1" && Form1denglu.main.qiyongyucundun == "0")
                                     {
                                         jinggao = "作废后将把本次收费返还到客户余款中! 作废后客户余款为:" + mykuan.ToString() + "元  您确定要作废么?";
                                         jinggao1 = dgvInfo[5, dgvInfo.CurrentCell.RowIndex].Value.ToString() + " 本次收费:" + dgvInfo[9, dgvInfo.CurrentCell.RowIndex].Value.ToString() + "元 当前余款:" + nowkuan.ToString() + "元";
                                     }
                                     else if (Form1denglu.main.qiyongyucunkuan == "0" && Form1denglu.main.qiyongyucundun == "1")
                                     {
                                         if (Form1denglu.main.kgdun == "kg")
                                         {
                                             // ToString("f2") rounds to two decimals, and Replace
                                             // drops a ".00" ending: 15 becomes "15", while 15.5
                                             // stays "15.50". The same formatted string goes into
                                             // the balance updates below.
                                             jinggao = "作废后将把本次重量返还到客户存储中! 作废后 客户将剩余:" + nowdun1.ToString("f2").Replace(".00", "") + "吨  您确定要作废么?";
                                             jinggao1 = dgvInfo[5, dgvInfo.CurrentCell.RowIndex].Value.ToString() + " 本次扣除:" + double.Parse(dgvInfo[16, dgvInfo.CurrentCell.RowIndex].Value.ToString()) / 1000 + "吨 当前余吨:" + nowdun.ToString() + "吨";
                                         }
                                         else
                                         {
                                             jinggao = "作废后将把本次重量返还到客户存储中! 作废后 客户将剩余:" + nowdun1.ToString("f2").Replace(".00", "") + "吨  您确定要作废么?";
                                             jinggao1 = dgvInfo[5, dgvInfo.CurrentCell.RowIndex].Value.ToString() + " 本次扣除:" + dgvInfo[16, dgvInfo.CurrentCell.RowIndex].Value.ToString() + "吨 当前余吨:" + nowdun.ToString() + "吨";
                                         }
                                     }
                                     else if (Form1denglu.main.qiyongyucunkuan == "1" && Form1denglu.main.qiyongyucundun == "1")
                                     {
                                         if (Form1denglu.main.kgdun == "kg")
                                         {
                                             jinggao = "作废后将把本次收费返还到客户余款中! 作废后客户余款为:" + mykuan.ToString() + "元 作废后将把本次重量" + double.Parse(dgvInfo[16, dgvInfo.CurrentCell.RowIndex].Value.ToString()) / 1000 + " 返还到存储中! 作废后余吨为:" + nowdun1.ToString("f2").Replace(".00", "") + "吨 您确定要作废么?";
                                             jinggao1 = dgvInfo[5, dgvInfo.CurrentCell.RowIndex].Value.ToString() + " 本次收费:" + dgvInfo[9, dgvInfo.CurrentCell.RowIndex].Value.ToString() + "元 当前余款:" + nowkuan.ToString() + "元 本次扣除:" + double.Parse(dgvInfo[16, dgvInfo.CurrentCell.RowIndex].Value.ToString()) / 1000 + "吨 当前余吨:" + nowdun.ToString()+"吨";
                                         }
                                         else
                                         {
                                             jinggao = "作废后将把本次收费返还到客户余款中! 作废后客户余款为:" + mykuan.ToString() + "元 作废后将把本次重量" +dgvInfo[16, dgvInfo.CurrentCell.RowIndex].Value.ToString() + " 返还到存储中! 作废后余吨为:" + nowdun1.ToString("f2").Replace(".00", "") + "吨 您确定要作废么?";
                                             jinggao1 = dgvInfo[5, dgvInfo.CurrentCell.RowIndex].Value.ToString() + " 本次收费:" + dgvInfo[9, dgvInfo.CurrentCell.RowIndex].Value.ToString() + "元 当前余款:" + nowkuan.ToString() + "元 本次扣除:" + dgvInfo[16, dgvInfo.CurrentCell.RowIndex].Value.ToString() + "吨 当前余吨:" + nowdun.ToString()+"吨";
                                         }
                                     }

                                     try
                                     {
                                         // jinggao is the message text and jinggao1 the caption.
                                         // Only Yes leads to any update; No leaves everything
                                         // unchanged.
                                         if (System.Windows.Forms.MessageBox.Show(jinggao, jinggao1, MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes)
                                         {
                                             // Three separate statements on three connections, in
                                             // this order: the record status, then the customer's
                                             // active yucunkuan row, then the danwei totals. A
                                             // failed status update ends the void before any
                                             // balance changes. The two balance steps each have
                                             // their own try, so the last still runs when the
                                             // other throws.
                                             OleDbConnection odc = new OleDbConnection(Form1denglu.main.SQL);

                                             try
                                             {
                                                 string sqlw = "UPDATE chengzhong set wancheng='4' where liushuihao=? ";
                                                 OleDbCommand cmd = new OleDbCommand(sqlw, odc);
                                                 // Here the flow number is passed untrimmed, while
                                                 // zuofei trims it before matching.
                                                 AddParameters(cmd, dgvInfo[1, dgvInfo.CurrentCell.RowIndex].Value.ToString());
                                                 odc.Open();
                                                 cmd.ExecuteNonQuery();
                                                 odc.Close();
                                             }
                                             catch
                                             {
                                                 System.Windows.Forms.MessageBox.Show("作废失败!");
                                                 return;
                                             }
                                             finally
                                             {
                                                 odc.Close();
                                             }

                                             string danweistr = dgvInfo[5, dgvInfo.CurrentCell.RowIndex].Value.ToString();
                                             string sql = "";
                                             string sql1 = "";
                                             // The arrays start empty, and each branch fills them
                                             // in the order of its placeholders, amounts first and
                                             // customer name last.
                                             object[] sqlArgs = new object[0];
                                             object[] sql1Args = new object[0];
                                             if (Form1denglu.main.qiyongyucunkuan == "1" && Form1denglu.main.qiyongyucundun == "0")
                                             {
                                                 sql = "UPDATE yucunkuan set yukuan = ? where danwei=? and biaozhi= '正在执行'";
                                                 sqlArgs = new object[] { mykuan, danweistr };
                                                 sql1 = "UPDATE danwei set yukuan = ? where danweiname=?";
                                                 sql1Args = new object[] { mykuan, danweistr };
                                             }
                                             else if (Form1denglu.main.qiyongyucunkuan == "0" && Form1denglu.main.qiyongyucundun == "1")
                                             {
                                                 sql = "UPDATE yucunkuan set yudun = ? where danwei=? and biaozhi= '正在执行'";
                                                 // yudun is written as the formatted string, so the
                                                 // stored value follows the two-decimal rounding
                                                 // shown to the user.
                                                 sqlArgs = new object[] { nowdun1.ToString("f2").Replace(".00", ""), danweistr };
                                                 sql1 = "UPDATE danwei set yudun = ? where danweiname=?";
                                                 sql1Args = new object[] { nowdun1.ToString("f2").Replace(".00", ""), danweistr };
                                             }
                                             else if (Form1denglu.main.qiyongyucunkuan == "1" && Form1denglu.main.qiyongyucundun == "1")
                                             {
                                                 sql = "UPDATE yucunkuan set yukuan = ?,yudun = ? where danwei=? and biaozhi= '正在执行'";
                                                 sqlArgs = new object[] { mykuan, nowdun1.ToString("f2").Replace(".00", ""), danweistr };
                                                 sql1 = "UPDATE danwei set yukuan = ?,yudun = ? where danweiname=?";
                                                 sql1Args = new object[] { mykuan, nowdun1.ToString("f2").Replace(".00", ""), danweistr };
                                             }

                                             OleDbConnection odc1 = new OleDbConnection(Form1denglu.main.SQL);
                                             try
                                             {
                                                 OleDbCommand cmd1 = new OleDbCommand(sql, odc1);
                                                 AddParameters(cmd1, sqlArgs);
                                                 odc1.Open();
                                                 cmd1.ExecuteNonQuery();
                                                 odc1.Close();
                                             }
                                             catch
                                             {

                                             }
                                             finally
                                             {
                                                 odc1.Close();
                                             }

                                             OleDbConnection odc2 = new OleDbConnection(Form1denglu.main.SQL);
                                             try
                                             {
                                                 OleDbCommand cmd2 = new OleDbCommand(sql1, odc2);
                                                 AddParameters(cmd2, sql1Args);
                                                 odc2.Open();
                                                 cmd2.ExecuteNonQuery();
                                                 odc2.Close();
                                             }
                                             catch
                                             {

                                             }
                                             finally
                                             {
                                                 odc2.Close();
                                             }



                                             // The success message reports the balances computed
                                             // before the updates.
                                             if (Form1denglu.main.qiyongyucunkuan == "1" && Form1denglu.main.qiyongyucundun == "0")
                                             {
                                                 System.Windows.Forms.MessageBox.Show("本次过磅扣除收费返到客户余款中! " + dgvInfo[5, dgvInfo.CurrentCell.RowIndex].Value.ToString() + " 余款:" + mykuan + "元", "作废成功!");
                                             }
                                             else if (Form1denglu.main.qiyongyucunkuan == "0" && Form1denglu.main.qiyongyucundun == "1")
                                             {
                                                 System.Windows.Forms.MessageBox.Show("本次过磅扣除重新返还到客户存储中! " + dgvInfo[5, dgvInfo.CurrentCell.RowIndex].Value.ToString() + " 剩余:" + nowdun1.ToString("f2").Replace(".00", "") + "吨", "作废成功!");
                                             }
                                             else if (Form1denglu.main.qiyongyucunkuan == "1" && Form1denglu.main.qiyongyucundun == "1")
                                             {
                                                 System.Windows.Forms.MessageBox.Show("本次收费已经归还到了余款中! " + dgvInfo[5, dgvInfo.CurrentCell.RowIndex].Value.ToString() + " 余款:" + mykuan +"元 剩余:"+nowdun1.ToString("f2").Replace(".00", "")+"吨", "作废成功!");
                                             }

                                             // This list and the main form are both reloaded, so
                                             // the voided row, now wancheng '4', drops out of
                                             // today's completed list.
                                             data();
                                             Form1denglu.main.data();
                                         }
                                     }
                                     catch { }
                                 }
                                 else
                                 {
                                     // Shown when the customer's current liushui no longer matches
                                     // the record's; nothing is changed.
                                     System.Windows.Forms.MessageBox.Show("本单据所属 存储批次：" + dgvInfo[35, dgvInfo.CurrentCell.RowIndex].Value.ToString() + "已结帐，且又存入了新款项，如不计后果 坚持要作废请按如下操作：管理员登陆软件--其它选项--删除数据 --2 查询后彻底删除数据", "作废失败！严重警告！作废此单据会引发统计混乱！后果很严重！");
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
                        zuofei();
                    }
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show("没有内容了!");
                }

            }
            catch
            {

            }
        }

        private void button1_Click(object sender, System.EventArgs e)
        {
            zuofeishuju();
        }

        /// <summary>
        /// Plain void after a confirmation. It sets wancheng to '4' for the selected liushuihao
        /// (column 1, trimmed), so data() no longer lists the record. Balances are not touched.
        /// When the grid holds a single row, that row is removed before this list and the main form
        /// are reloaded.
        /// </summary>
        private void zuofei()
        {
            if (System.Windows.Forms.MessageBox.Show("您确定要作废本条记录吗？", "管理员可以彻底删除或恢复本记录", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes)
            {
                OleDbConnection conn = new OleDbConnection(Form1denglu.main.SQL);
                try
                {
                    if (dgvInfo.Rows.Count != 0)
                    {
                        string sql = "UPDATE chengzhong set wancheng='4' where liushuihao=? ";

                        OleDbCommand myCommand = new OleDbCommand(sql, conn);
                        AddParameters(myCommand, dgvInfo[1, dgvInfo.CurrentCell.RowIndex].Value.ToString().Trim());
                        conn.Open();
                        myCommand.ExecuteNonQuery();
                        conn.Close();
                        {
                            if (dgvInfo.RowCount == 1)
                            {
                                dgvInfo.Rows.RemoveAt(0);
                            }
                            data();
                            Form1denglu.main.data();
                            System.Windows.Forms.MessageBox.Show("作废成功!");
                        }
                    }

                }
                catch
                {

                }
                finally
                {
                    conn.Close();
                }
            }
        }

        private void 修改磅单ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            xiugai();
        }
        
        /// <summary>
        /// Opens the edit dialog for the selected liushuihao after a confirmation. With an empty
        /// grid, &amp;&amp; stops at the row-count test, so neither the question nor the dialog
        /// appears.
        /// </summary>
        private void xiugai()
        {
            try
            {
                if(dgvInfo.Rows.Count!=0 && System.Windows.Forms.MessageBox.Show("您确定要修改本条记录吗？", "修改磅单记录", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Exclamation) == DialogResult.Yes)
                {
                    EditRecordForm xg=new EditRecordForm(dgvInfo[1, dgvInfo.CurrentCell.RowIndex].Value.ToString().Trim());
                    xg.ShowDialog();

                }
            }
            catch
            {
            }
        }
        
        private void 查询ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // The flow number is stored on Form1denglu.main and also passed to the photo form.
                // With no current cell the access throws, and the catch ignores the click.
                Form1denglu.main.dangqianliushui = dgvInfo[1, dgvInfo.CurrentCell.RowIndex].Value.ToString();

                CapturePhotoForm photoForm = new CapturePhotoForm(Form1denglu.main.dangqianliushui);
                photoForm.ShowDialog();

            }
            catch { }
        }

        private void toolStripMenuItem12_Click(object sender, EventArgs e)
        {
            yulanl();
        }

        private void 打印ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            dayin();
        }


        /// <summary>
        /// Copies the selected record into the table named by Form1denglu.main.emplianwang. It
        /// reads the chengzhong row with select * and takes fields by ordinal, so those ordinals
        /// follow the table's column order, not the grid's. The values are converted into the
        /// fields of t and written with one UPDATE of 71 positional parameters. Any exception skips
        /// the rest, including the UPDATE.
        /// </summary>
        private void tianchong()
        {


            OleDbConnection conn = new OleDbConnection(Form1denglu.main.SQL);

            OleDbConnection conn2 = new OleDbConnection(Form1denglu.main.SQL);
            try
            {
                string sql = "select * from chengzhong where liushuihao=? ";

                OleDbCommand myCommand = new OleDbCommand(sql, conn);
                AddParameters(myCommand, dgvInfo[1, dgvInfo.CurrentCell.RowIndex].Value.ToString().Trim());
                conn.Open();
                OleDbDataReader myrd = myCommand.ExecuteReader();
                // If more than one row has this liushuihao, the fields of the last row read win.
                while (myrd.Read())
                {

                    t.liushuihao = myrd.GetString(1);
                    // When liushuiyangshi is not "1", the number keeps only the part from its
                    // first space onward and the "No:" prefix goes into noduan. Otherwise the
                    // prefix goes into nochang and the number stays whole.
                    if (Form1denglu.main.liushuiyangshi != "1")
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
                    t.chehao = myrd.GetString(2);
                    t.pinming = myrd.GetString(3);
                    t.danwei = myrd.GetString(4);

                    if (Form1denglu.main.kgdun == "kg")
                    {
                        t.maozhong = myrd.GetValue(5).ToString();
                        t.pizhong = myrd.GetValue(6).ToString();
                        t.jingzhong = myrd.GetValue(7).ToString();
                    }
                    else if (Form1denglu.main.kgdun == "吨")
                    {
                        // In 吨 mode these weights are divided by 1000. GetDouble needs the stored
                        // value to be a double and throws otherwise, which ends the method.
                        t.maozhong = (myrd.GetDouble(5) / 1000).ToString();
                        t.pizhong = (myrd.GetDouble(6) / 1000).ToString();
                        t.jingzhong = (myrd.GetDouble(7) / 1000).ToString();
                    }
                    t.mzsb = myrd.GetString(8);
                    t.pzsb = myrd.GetString(9);
                    // The times are parsed and rewritten as yyyy-MM-dd HH:mm:ss. An empty value
                    // makes DateTime.Parse throw, and the method ends before the UPDATE.
                    t.mzsj = DateTime.Parse(myrd.GetValue(10).ToString()).ToString("yyyy-MM-dd HH:mm:ss");
                    t.pzsj = DateTime.Parse(myrd.GetValue(11).ToString()).ToString("yyyy-MM-dd HH:mm:ss");


                    t.riqi = DateTime.Parse(myrd.GetValue(12).ToString()).ToString("yyyy-MM-dd HH:mm:ss");



                    t.daxie = myrd.GetValue(13).ToString();
                    t.zhefangxishu = myrd.GetValue(14).ToString();
                    t.fangliang = myrd.GetValue(15).ToString();
                    t.jine = myrd.GetValue(16).ToString();
                    t.wancheng = myrd.GetValue(17).ToString();
                    t.taitou = Form1denglu.main.dianhua;
                    t.zhongliang = myrd.GetValue(18).ToString();
                    t.lingkoupinming = myrd.GetValue(19).ToString();
                    if (Form1denglu.main.kgdun == "kg")
                    {
                        t.shijikouliang = myrd.GetValue(20).ToString();
                        t.shurukouliang = myrd.GetValue(21).ToString();
                        t.lingkou2 = myrd.GetValue(22).ToString();
                        t.shizhong = myrd.GetValue(23).ToString();
                    }
                    else if (Form1denglu.main.kgdun == "吨")
                    {
                        t.shijikouliang = (double.Parse(myrd.GetValue(20).ToString()) / 1000).ToString();
                        // shurukouliang is divided by 1000 only when gongshikouzhong is "相加"; in
                        // every other case it is kept as stored.
                        if (Form1denglu.main.gongshikouzhong.Trim() == "相加")
                        {
                            t.shurukouliang = (double.Parse(myrd.GetValue(21).ToString()) / 1000).ToString();
                        }
                        else
                        {
                            t.shurukouliang = myrd.GetValue(21).ToString();
                        }
                        t.lingkou2 = myrd.GetValue(22).ToString();
                        t.shizhong = (myrd.GetDouble(23) / 1000).ToString();
                    }
                    
                    t.danjia = myrd.GetValue(24).ToString();
                    t.bei1 = myrd.GetValue(25).ToString();
                    t.yingshoujine = myrd.GetValue(26).ToString();
                    t.bei2 = myrd.GetValue(27).ToString();
                    t.guige = myrd.GetValue(28).ToString();
                    t.jinedaxie = myrd.GetValue(34).ToString();
                    // The count written is the stored count plus one; ordinal 36 must hold a
                    // double or GetDouble throws.
                    t.dayincishu = (myrd.GetDouble(36) + 1).ToString();

                    t.leijicheci = myrd.GetValue(37).ToString();
                    t.leijifang = myrd.GetValue(38).ToString();
                    if (Form1denglu.main.kgdun == "kg")
                    {
                        t.leijizhong = myrd.GetValue(39).ToString();
                    }
                    else
                    {
                        t.leijizhong = (double.Parse(myrd.GetValue(39).ToString()) / 1000).ToString();
                    }
                    t.leijijine = myrd.GetValue(40).ToString();

                    if (Form1denglu.main.kgdun == "kg")
                    {
                        t.yuanfa = myrd.GetValue(41).ToString();
                        t.sunhao = myrd.GetValue(42).ToString();
                    }
                    else if (Form1denglu.main.kgdun == "吨")
                    {
                        t.yuanfa = (myrd.GetDouble(41) / 1000).ToString();
                        t.sunhao = (myrd.GetDouble(42) / 1000).ToString();
                    }

                    t.bei3 = myrd.GetValue(44).ToString();
                    t.bei4 = myrd.GetValue(45).ToString();
                    t.bei5 = myrd.GetValue(46).ToString();
                    t.yichangxinxi = myrd.GetValue(48).ToString();
                    t.diqu = myrd.GetValue(49).ToString();
                    t.quhao = myrd.GetValue(50).ToString();
                    t.gongsi = myrd.GetValue(51).ToString();


                    t.zidingliushui = myrd.GetValue(52).ToString();

                    // With liushuiguize "ziding", the custom number replaces liushuihao and is cut
                    // at its first space by the same rule as above.
                    if (Form1denglu.main.liushuiguize == "ziding")
                    {
                        t.liushuihao = t.zidingliushui;

                        if (Form1denglu.main.liushuiyangshi != "1")
                        {
                            t.liushuihao = t.liushuihao.Substring(kongge(t.liushuihao));
                        }
                    }

                     Form1denglu.main.taoda = t.wancheng;

                    // The value turned into words depends on wancheng. "1" uses jingzhong, or
                    // shizhong when qiyonglingkou is not "0"; "0" uses maozhong; anything else
                    // uses pizhong. Records listed by data() have wancheng '1'.
                    if (t.wancheng == "1")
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
                    else if (t.wancheng == "0")
                    {
                        t.daxie = Daxie.daxie(double.Parse(t.maozhong));
                    }
                    else
                    {
                        t.daxie = Daxie.daxie(double.Parse(t.pizhong));
                    }

                    t.gongsiname = Form1denglu.main.gongsiname;
                    t.kou2name = Form1denglu.main.lingkou2name;
                    t.danweiname = Form1denglu.main.danweiname;
                    t.dibuwenzi = Form1denglu.main.dibuwenzi;

                    // With gongshikouzhong "相乘", the record's own lingkoupinming is used as
                    // kouliangname; otherwise the configured kouliangname is used.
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
                        DateTime maoz = DateTime.Parse(t.mzsj);
                        DateTime pizh = DateTime.Parse(t.pzsj);

                        // The later of the two weighing times becomes chuchangshijian and the
                        // earlier ruchangshijian, so gross at 10:05 and tare at 09:40 give 10:05
                        // and 09:40. Equal times take the else branch.
                        if (maoz > pizh)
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
                myrd.Close();
                conn.Close();


                try
                {

                    // A unit price or amount of zero or less becomes a single space, so the
                    // printed form shows a blank. A danjia that does not parse throws and skips
                    // the jine check as well.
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
                // values. The placeholder order must match the values: sql2 has 35 and the first
                // AddParameters call supplies 35, and sql3 adds 36, matched by the second call.
                // feiyong takes t.jine, feiyong2 takes t.yingshoujine and lingkou takes
                // t.shurukouliang.
                string sql2 = "UPDATE  " + Form1denglu.main.emplianwang + " set noduan=?,nochang = ?,kou2name=?,lingkou2=?,ruchangshijian=?,chuchangshijian=?,kgdun=?," +
                    "jinedaxie=?,dibuwenzi=?,gongsiname=?,dianhua=?,danweiname=?,chehao=?,danwei=?,pizhong=?,pizhongsibang=?,pizhongshijian=?,riqi=?," +
                    "pinming=?,liushuihao=?,daxie=?,maozhong= ?,maozhongshijian=?,maozhongsibang=?,jingzhong=?,shizhong=?,feiyong=?, feiyong2=?,danjia=?," +
                    "bei1=?,bei2=?,guige=?,lingkou=?,shijikouliang=?,lingkoupinming=?,";

                string sql3 = sql2 + "bei3 = ?,bei4 = ?, bei5 = ?," + "diqu = ?," +
                    "quhao = ?, gongsi= ?," + "yichangxinxi = ?," + "bei3name = ?," +
                    "bei4name = ?," + "bei5name = ?," + "kouliangname = ?," +
                    "yuanfa = ?," + "sunhao = ?," +
                    "leijicheci =?," + "leijifang =?," + "leijizhong =?," + "leijijine =?," +
                    "yuanfaname = ?," + "sunhaoname = ?," +
                    " zhefangxishu=?," + " fangliang=?," + " chehaoname =?," +
                    " dayincishu=?," + " pinmingname =?," + " danjianame=?," +
                    " bei1name =?," +
                    " maozhongsibangname =?," + " pizhongsibangname =?," +
                    " maozhongname  =?," + " pizhongname =?," +
                    " jingzhongname =?," + " shizhongname  =?," +
                    " bangfeiname =?," + " bei2name =?," +
                    " guigename =?," + " mingchengname  =?";


                conn2.Open();
                OleDbCommand myCommand2 = new OleDbCommand(sql3, conn2);
                AddParameters(myCommand2, t.noduan, t.nochang, t.kou2name, t.lingkou2, t.ruchangshijian, t.chuchangshijian, Form1denglu.main.kgdun,
                    t.jinedaxie, Form1denglu.main.dibuwenzi, t.gongsiname, Form1denglu.main.dianhua, t.danweiname, t.chehao, t.danwei, t.pizhong, t.pzsb, t.pzsj, t.riqi,
                    t.pinming, t.liushuihao, t.daxie, t.maozhong, t.mzsj, t.mzsb, t.jingzhong, t.shizhong, t.jine, t.yingshoujine, t.danjia,
                    t.bei1, t.bei2, t.guige, t.shurukouliang, t.shijikouliang, t.lingkoupinming);
                AddParameters(myCommand2, t.bei3, t.bei4, t.bei5, t.diqu,
                    t.quhao, t.gongsi, t.yichangxinxi, Form1denglu.main.bei3name,
                    Form1denglu.main.bei4name, Form1denglu.main.bei5name, t.kouliangname,
                    t.yuanfa, t.sunhao,
                    t.leijicheci, t.leijifang, t.leijizhong, t.leijijine,
                    Form1denglu.main.yuanfaname, Form1denglu.main.sunhaoname,
                    t.zhefangxishu, t.fangliang, Form1denglu.main.chehaoname,
                    t.dayincishu, Form1denglu.main.pinmingname, Form1denglu.main.danjianame,
                    Form1denglu.main.bei1name,
                    Form1denglu.main.maozhongsibangname, Form1denglu.main.pizhongsibangname,
                    Form1denglu.main.maozhongname, Form1denglu.main.pizhongname,
                    Form1denglu.main.jingzhongname, Form1denglu.main.shizhongname,
                    Form1denglu.main.bangfeiname, Form1denglu.main.bei2name,
                    Form1denglu.main.guigename, Form1denglu.main.mingchengname);
                myCommand2.ExecuteNonQuery();
                conn2.Close();

            }
            catch
            {
            }
            finally
            {
                conn.Close();
                conn2.Close();
            }
        }


        /// <summary>
        /// Preview: fills the report table through tianchong and records the flow number on
        /// Form1denglu.main. It then calls yulan1 when bangdangeshi equals "不使用自定义磅单" and yulan2
        /// otherwise, each with the selected liushuihao and print count. Unlike dayin, it has no
        /// print-count check and no reload.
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
                        yulan.yulan1("yulan", Form1denglu.main.morenbangdan, dgvInfo[1, dgvInfo.CurrentCell.RowIndex].Value.ToString(), dgvInfo[26, dgvInfo.CurrentCell.RowIndex].Value.ToString());
                    }
                    else
                    {
                        yulan.yulan2(dgvInfo[1, dgvInfo.CurrentCell.RowIndex].Value.ToString(), dgvInfo[26, dgvInfo.CurrentCell.RowIndex].Value.ToString());
                    }
                }
            }
            catch
            {
            }

        }

        private void toolStripMenuItem4_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Clears all three open flags, not only the one raised in Jingzhong_Load.
        /// </summary>
        private void Jingzhong_FormClosing(object sender, FormClosingEventArgs e)
        {
            Form1denglu.main.maopizflgjingzhong = false;
            Form1denglu.main.Shougongluflgjingzhong = false;
            Form1denglu.main.qiyebanflgjingzhong = false;
        }

        /// <summary>
        /// Refilled field by field by each tianchong call; any field a call does not assign keeps
        /// its earlier value.
        /// </summary>
        private ReportInfo t = new ReportInfo();
        string tableName = "";

        string bangdangeshis = Form1denglu.main.bangdangeshi;

        /// <summary>
        /// Reloads with baoliu set. data() adds the jingzhong filter and then turns baoliu off, so
        /// the next refresh shows the normal list.
        /// </summary>
        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            baoliu = true;
            data();

        }

        private void button5_Click(object sender, EventArgs e)
        {
            xiugai();
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components owns the context menu, the navigator and the binding source, all created
            // with it in InitializeComponent.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// The grid is read-only with full-row, single selection, so CurrentCell.RowIndex
        /// identifies one record. Its context menu and the buttons beneath it call the same
        /// handlers: button1 voids, button3 prints, button5 edits, button2 opens the summary report
        /// and button4 closes. The navigator pairs bdsInfo's move buttons with the 上一页 and 下一页
        /// labels, which bdnInfo_ItemClicked handles by text.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Jingzhong));
            this.dgvInfo = new System.Windows.Forms.DataGridView();
            this.contextMenuStrip4 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.查询ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem12 = new System.Windows.Forms.ToolStripMenuItem();
            this.打印ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.删除ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.修改磅单ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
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
            this.toolStripLabel2 = new System.Windows.Forms.ToolStripLabel();
            this.lblPageCount = new System.Windows.Forms.ToolStripLabel();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripLabel3 = new System.Windows.Forms.ToolStripLabel();
            this.button3 = new System.Windows.Forms.Button();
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
            this.dgvInfo.Location = new System.Drawing.Point(5, 29);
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
            this.dgvInfo.Size = new System.Drawing.Size(969, 533);
            this.dgvInfo.TabIndex = 0;
            this.dgvInfo.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.dgvInfo_CellPainting);
            // 
            // contextMenuStrip4
            // 
            this.contextMenuStrip4.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.查询ToolStripMenuItem,
            this.toolStripMenuItem12,
            this.打印ToolStripMenuItem,
            this.toolStripMenuItem1,
            this.删除ToolStripMenuItem,
            this.修改磅单ToolStripMenuItem,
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
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.toolStripMenuItem1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItem1.Image")));
            this.toolStripMenuItem1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(149, 38);
            this.toolStripMenuItem1.Text = "保留数据";
            this.toolStripMenuItem1.ToolTipText = "当日连续重复称毛重或皮重时：未除皮或未过毛重的保留数据!（不再调用的保留数据）";
            this.toolStripMenuItem1.Click += new System.EventHandler(this.toolStripMenuItem1_Click);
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
            this.button1.Location = new System.Drawing.Point(491, 580);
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
            this.button2.Location = new System.Drawing.Point(743, 580);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(102, 41);
            this.button2.TabIndex = 2;
            this.button2.Text = "报表预览";
            this.button2.UseVisualStyleBackColor = false;
            this.button2.Click += new System.EventHandler(this.button2_Click);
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
            this.toolStripLabel2,
            this.lblPageCount,
            this.toolStripSeparator2,
            this.toolStripLabel3});
            this.bdnInfo.Location = new System.Drawing.Point(0, 0);
            this.bdnInfo.MoveFirstItem = this.bindingNavigatorMoveFirstItem;
            this.bdnInfo.MoveLastItem = this.bindingNavigatorMoveLastItem;
            this.bdnInfo.MoveNextItem = this.bindingNavigatorMoveNextItem;
            this.bdnInfo.MovePreviousItem = this.bindingNavigatorMovePreviousItem;
            this.bdnInfo.Name = "bdnInfo";
            this.bdnInfo.PositionItem = this.bindingNavigatorPositionItem;
            this.bdnInfo.Size = new System.Drawing.Size(978, 26);
            this.bdnInfo.TabIndex = 4;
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
            // toolStripLabel2
            // 
            this.toolStripLabel2.Name = "toolStripLabel2";
            this.toolStripLabel2.Size = new System.Drawing.Size(16, 23);
            this.toolStripLabel2.Text = "/";
            // 
            // lblPageCount
            // 
            this.lblPageCount.Name = "lblPageCount";
            this.lblPageCount.Size = new System.Drawing.Size(16, 23);
            this.lblPageCount.Text = "0";
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 26);
            // 
            // toolStripLabel3
            // 
            this.toolStripLabel3.Name = "toolStripLabel3";
            this.toolStripLabel3.Size = new System.Drawing.Size(56, 23);
            this.toolStripLabel3.Text = "下一页";
            // 
            // button3
            // 
            this.button3.BackColor = System.Drawing.Color.AliceBlue;
            this.button3.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.button3.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button3.Location = new System.Drawing.Point(617, 580);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(102, 41);
            this.button3.TabIndex = 7;
            this.button3.Text = "补充打印";
            this.button3.UseVisualStyleBackColor = false;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // button4
            // 
            this.button4.BackColor = System.Drawing.Color.AliceBlue;
            this.button4.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.button4.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button4.Location = new System.Drawing.Point(869, 580);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(102, 41);
            this.button4.TabIndex = 8;
            this.button4.Text = "关 闭";
            this.button4.UseVisualStyleBackColor = false;
            this.button4.Click += new System.EventHandler(this.button4_Click);
            // 
            // button5
            // 
            this.button5.BackColor = System.Drawing.Color.AliceBlue;
            this.button5.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.button5.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button5.Location = new System.Drawing.Point(358, 580);
            this.button5.Name = "button5";
            this.button5.Size = new System.Drawing.Size(102, 41);
            this.button5.TabIndex = 9;
            this.button5.Text = "修 改";
            this.button5.UseVisualStyleBackColor = false;
            this.button5.Click += new System.EventHandler(this.button5_Click);
            // 
            // Jingzhong
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(978, 642);
            this.Controls.Add(this.button5);
            this.Controls.Add(this.button4);
            this.Controls.Add(this.bdnInfo);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.dgvInfo);
            this.Controls.Add(this.button3);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Jingzhong";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "当日净重";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Jingzhong_FormClosing);
            this.Load += new System.EventHandler(this.Jingzhong_Load);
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
