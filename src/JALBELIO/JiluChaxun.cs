/*
 * Backs the weighing-record query window. The condition dialog returns one string holding a select
 * statement and a time range. FillGrid runs the select into dtInfo, then names, sizes and hides
 * grid columns by position from the shared Form1denglu.main settings, and InitDataSet and LoadData
 * show the result twenty rows per page through bdsInfo. A second query for the summary labels is
 * cut from the same dialog string. Row actions read the selected row by fixed column positions:
 * print and preview first load the record into the shared ReportInfo t through tianchong, and
 * voiding sets wancheng to '4', sometimes refunding prepaid balances.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Data.OleDb;
namespace JALBELIO
{
    /// <summary>
    /// 记录查询管理。
    /// </summary>
    public partial class JiluChaxun : ImeForm
    {
        /// <summary>
        /// Copies the three arguments into fields before InitializeComponent builds the controls.
        /// No query runs here: the condition dialog and the first fill happen in JiluChaxun_Load,
        /// when the window loads.
        /// </summary>
        public JiluChaxun(string name, string chehaoshengfen, string zimu)
        {
            this.name = name;
            this.chehaoshengfen = chehaoshengfen;
            this.zimu = zimu;
            InitializeComponent();
        }

        /// <summary>
        /// Paging state shared by InitDataSet, LoadData and bdnInfo_ItemClicked. pageSize is set to
        /// 20 by InitDataSet, nMax is the row count of dtInfo, pageCount is nMax divided by
        /// pageSize rounded up, pageCurrent counts from 1, and nCurrent is the index in dtInfo of
        /// the next row LoadData copies.
        /// </summary>
        private int pageSize;		//每页的记录数
        private int nMax;			//一共的记录数
        private int pageCount;		//一共的总页数
        private int pageCurrent;		//当前页
        private int nCurrent;			//记录指针

        /// <summary>
        /// Full result of the last FillGrid run. LoadData copies one page at a time out of it. The
        /// TXT export and the row total nMax read this whole table, not the visible page.
        /// </summary>
        DataTable dtInfo = new DataTable();

        /// <summary>
        /// Reused for every query; FillGrid clears it before filling, and dtInfo is taken from its
        /// first table.
        /// </summary>
        DataSet ds = new DataSet();
        /// <summary>
        /// Record holder shared by tianchong and the print and preview paths. Its fields are
        /// overwritten from each row read, so a lookup that returns no row leaves the values of the
        /// previously loaded record in place.
        /// </summary>
        ReportInfo t = new ReportInfo();
        ReportInfo2 rt2 = new ReportInfo2();
        /// <summary>
        /// Raw string returned by the condition dialog for the toolbar query: the select statement,
        /// then '!!!' and the start of the range, then '===' and the end. JiluChaxun_Load works on
        /// its own local string and does not touch this field.
        /// </summary>
        string s = "";

        /// <summary>
        /// Copied once when the form is constructed. yulanl reads Form1denglu.main.bangdangeshi
        /// directly, so a later change to that setting shows up there but not in this field.
        /// </summary>
        string bangdangeshis = Form1denglu.main.bangdangeshi;
        /// <summary>
        /// Select statement of the last dialog query, with the range markers cut off. The refresh
        /// after print or void, voiding, editing, the Excel export, the batch ticket and rundata
        /// reuse it. An empty value makes zuozuofei and xiuxiugai do nothing. The today's-records
        /// menu runs its own statement and leaves this field unchanged.
        /// </summary>
        string sql = "";
        string name = "";
        string chehaoshengfen,zimu;
        #region 查询
        /// <summary>
        /// InitializeComponent wires this to toolStripButton8, the set-conditions button. It
        /// reopens the condition dialog, refills the grid from the new select, then builds a totals
        /// query from the same string. Example with s = "Q!!!A===B": sql becomes "Q", the totals
        /// reuse Q's WHERE clause, and the range labels show A and B.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            OleDbConnection cnn = new OleDbConnection(Form1denglu.main.SQL);
            try
            {
                //查询条件
                Chaxuntiaojian frm = new Chaxuntiaojian("chaxun");
                // The dialog returns its result through the ref argument. If the returned text has
                // no '!!!', kongge1 gives -1, Substring(0, -1) throws, and the empty catch leaves
                // the grid and labels as they were.
                frm.ShowDialog(this, ref s);
                sql = s.Substring(0, kongge1(s));
                FillGrid(sql);
                // Takes the text from the first 'chengzhong' (the table name after FROM in the
                // select) and replaces that name with a four-column SUM select. 'chengzhong where
                // X order by Y!!!...' becomes 'select
                // sum(jingzhong),sum(maozhong),sum(pizhong),sum(feiyong) from chengzhong  where X
                // order by Y!!!...', so the totals use the same filter as the grid.
                string sql2 = s.Substring(kongge3(s)).Replace("chengzhong", "select sum(jingzhong),sum(maozhong),sum(pizhong),sum(feiyong) from chengzhong ");
                // Cutting at 'order' drops the ORDER BY clause and the '!!!' range tail. If the
                // text has no 'order', kongge4 returns -1, Substring throws, and none of the total
                // labels are updated.
                OleDbCommand cmd2 = new OleDbCommand(sql2.Substring(0, kongge4(sql2)), cnn);
                cnn.Open();
                OleDbDataReader dr2 = cmd2.ExecuteReader();
                // The SUM query yields a single row. Weights are stored in kilograms, and the '吨'
                // setting divides them by 1000: a sum of 12500 is shown as '12.5吨'. If kgdun is
                // neither value, the three weight labels keep their previous text.
                while (dr2.Read())
                {
                    if (Form1denglu.main.kgdun == "kg")
                    {
                        label10.Text = dr2.GetValue(0).ToString() + "kg";
                        label13.Text = dr2.GetValue(1).ToString() + "kg";
                        label9.Text = dr2.GetValue(2).ToString() + "kg";
                    }
                    else if (Form1denglu.main.kgdun == "吨")
                    {
                        // With no matching rows the sums are NULL, which read as empty text.
                        // double.Parse then throws, and the labels below keep their old text.
                        label10.Text = (double.Parse(dr2.GetValue(0).ToString()) / 1000).ToString() + "吨";
                        label13.Text = (double.Parse(dr2.GetValue(1).ToString()) / 1000).ToString() + "吨";
                        label9.Text = (double.Parse(dr2.GetValue(2).ToString()) / 1000).ToString() + "吨";
                    }
                    // Fee total (feiyong) with the yuan suffix. Unlike JiluChaxun_Load and the
                    // today's-records menu, this path does not sum feiyong2 and does not refresh
                    // label5 or label15.
                    label3.Text = dr2.GetValue(3).ToString()+"元";
                }
                dr2.Close();
                cnn.Close();

                // nMax was recomputed by InitDataSet inside FillGrid, so this is the total row
                // count of the new result, not the page size.
                label7.Text = nMax.ToString()+" 次";

                // Everything from '!!!' onward is split at '==='. Each half then loses its marker.
                // For 'Q!!!A===B', time1 is '!!!A' and time2 is '===B', so the two labels read A
                // and B.
                string time = s.Substring(kongge1(s));
                string time1 = time.Substring(0, kongge2(time));
                string time2 = time.Substring(kongge2(time));
                toolStripLabel5.Text = time1.Replace("!!!","");
                toolStripLabel8.Text = time2.Replace("===", "");
            }
            catch { }
            finally
            {
                cnn.Close();
            }
        }
        /// <summary>
        /// Runs a select into dtInfo, sets up the grid columns by position, then hands over to
        /// InitDataSet for paging. The indexes used below must therefore match the field order of
        /// the select that was passed in. Any exception, including an index beyond the result's
        /// column count, ends the method silently: the columns configured so far keep their
        /// settings, and paging is not reset.
        /// </summary>
        public void FillGrid(string s)
        {
            // The window title shows which kind of query is displayed. The checks are, in order: a
            // filter on jingzhong <= 0; the exact today's-date filter built by
            // 当日记录ToolStripMenuItem_Click (same yy-MM-dd text); or anything else.
            if (s.Contains("jingzhong <= 0")) 
            {
                this.Text = "当前表格内的数据为：连续重复称毛重或皮重时：未除皮或未过毛重的保留数据!（不再调用的保留数据）";
            }
            else if (s.Contains("where riqi like '%" + System.DateTime.Now.ToString("yy-MM-dd") + "%'")) 
            {
                this.Text = "当前表格内的数据为：当日全部过磅数据！";
            }
            else 
            {
                this.Text = "记录查询管理---可重新打印历史磅单";
            }
            OleDbConnection cnn = new OleDbConnection(Form1denglu.main.SQL);
            try
            {
                // The adapter opens and closes cnn itself during Fill, so this method does not
                // open the connection.
                OleDbDataAdapter da = new OleDbDataAdapter(s, cnn);
                ds.Clear();
                da.Fill(ds, "chengzhong");
                // 数据绑定
                dtInfo = ds.Tables[0];
                // 经 bdsInfo 绑定（与分页相同）：Mono 的表格换数据源时重建各列，列标题和隐藏列的设置会丢
                bdsInfo.Position = 0; // Mono 换回同一张表时不调整位置，位置超出新行数即出错
                bdsInfo.DataSource = dtInfo;
                dgvInfo.DataSource = bdsInfo;
                // Under the 'ziding' rule, the custom serial in column 0 is shown as the serial
                // number and column 1 is hidden; otherwise the reverse. Row actions below read
                // column 1 for their lookups either way, since a hidden column still holds its
                // value.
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
                dgvInfo.Columns[2].Width = 128;

                // Headers come from the configurable field names on Form1denglu.main with every
                // ':' removed, so a name such as '车号:' appears as '车号'.
                dgvInfo.Columns[3].HeaderText = Form1denglu.main.chehaoname.Trim().Replace(":", "");
                dgvInfo.Columns[3].Width = 90;

                dgvInfo.Columns[4].HeaderText = Form1denglu.main.pinmingname.Trim().Replace(":", "");
                dgvInfo.Columns[4].Width = 110;

                dgvInfo.Columns[5].HeaderText = Form1denglu.main.danweiname.Trim().Replace(":", "");
                dgvInfo.Columns[5].Width = 120;

                // Optional columns follow one pattern: when the matching qiyong switch is "1" the
                // column gets its configured name and width, otherwise it is hidden.
                if (Form1denglu.main.qiyongguige == "1")
                {
                    dgvInfo.Columns[6].Width = 115;
                    dgvInfo.Columns[6].HeaderText = Form1denglu.main.guigename.Replace(":", "");
                }
                else
                {
                    dgvInfo.Columns[6].Visible = false;
                }
                if (Form1denglu.main.qiyongbei1 == "1")
                {
                    dgvInfo.Columns[7].HeaderText = Form1denglu.main.bei1name.Replace(":", "");
                    dgvInfo.Columns[7].Width = 120;
                }
                else
                {
                    dgvInfo.Columns[7].Visible = false;
                }
                if (Form1denglu.main.qiyongbei2 == "1")
                {
                    dgvInfo.Columns[8].HeaderText = Form1denglu.main.bei2name.Replace(":", "");
                    dgvInfo.Columns[8].Width = 120;
                }
                else
                {
                    dgvInfo.Columns[8].Visible = false;
                }
                // Width tier for the three weight columns, taken from the longest trimmed name
                // among the gross, tare and net labels. Over 3 characters gives 130, over 2 gives
                // 115, otherwise 95. Example: '毛重:' is 3 characters, so if the other two names are
                // no longer, the second rule applies and all three columns get 115.
                if (Form1denglu.main.maozhongname.Trim().Length > 3 || Form1denglu.main.pizhongname.Trim().Length > 3 || Form1denglu.main.jingzhongname.Trim().Length > 3)
                {
                    dgvInfo.Columns[9].Width = 130;
                    dgvInfo.Columns[10].Width = 130;
                    dgvInfo.Columns[11].Width = 130;
                }
                else if (Form1denglu.main.maozhongname.Trim().Length > 2 || Form1denglu.main.pizhongname.Trim().Length > 2 || Form1denglu.main.jingzhongname.Trim().Length > 2)
                {
                    dgvInfo.Columns[9].Width = 115;
                    dgvInfo.Columns[10].Width = 115;
                    dgvInfo.Columns[11].Width = 115;
                }
                else
                {
                    dgvInfo.Columns[9].Width = 95;
                    dgvInfo.Columns[10].Width = 95;
                    dgvInfo.Columns[11].Width = 95;
                }
                // Only the header gets the unit suffix. No conversion happens here: the grid shows
                // whatever numbers the select returned.
                if (Form1denglu.main.kgdun == "kg")
                {
                    dgvInfo.Columns[9].HeaderText = Form1denglu.main.maozhongname.Trim().Replace(":", "") + ":kg";
                    dgvInfo.Columns[10].HeaderText = Form1denglu.main.pizhongname.Trim().Replace(":", "") + ":kg";
                    dgvInfo.Columns[11].HeaderText = Form1denglu.main.jingzhongname.Trim().Replace(":", "") + ":kg";
                }
                else if (Form1denglu.main.kgdun == "吨")
                {
                    dgvInfo.Columns[9].HeaderText = Form1denglu.main.maozhongname.Trim().Replace(":", "") + ":吨";
                    dgvInfo.Columns[10].HeaderText = Form1denglu.main.pizhongname.Trim().Replace(":", "") + ":吨";
                    dgvInfo.Columns[11].HeaderText = Form1denglu.main.jingzhongname.Trim().Replace(":", "") + ":吨";
                }
                // This switch is compared with "0", not "1", so any other value shows the two
                // columns.
                if (Form1denglu.main.qiyongyuanfa != "0")
                {
                    dgvInfo.Columns[12].Visible = true;
                    dgvInfo.Columns[13].Visible = true;
                    dgvInfo.Columns[12].HeaderText = Form1denglu.main.yuanfaname;
                    dgvInfo.Columns[13].HeaderText = Form1denglu.main.sunhaoname;
                }
                else
                {
                    dgvInfo.Columns[12].Visible = false;
                    dgvInfo.Columns[13].Visible = false;
                }
                if (Form1denglu.main.qiyongdanjia == "1")
                {
                    dgvInfo.Columns[14].HeaderText = Form1denglu.main.danjianame.Replace(":", "");
                    dgvInfo.Columns[14].Width = 110;
                }
                else
                {
                    dgvInfo.Columns[14].Visible = false;
                }
                // Columns 15 and 16 get default headers first. If fees are charged on both
                // weighings (zongzhongshoufei "1"), they are relabelled as tare and gross amounts;
                // otherwise only 16 is shown, under the fee name. When neither fees nor unit price
                // are on, the else branch hides 14 to 16, overriding the unit-price check above.
                dgvInfo.Columns[15].HeaderText = "皮重金额:";
                dgvInfo.Columns[16].HeaderText = Form1denglu.main.bangfeiname.Trim().Replace(":", "");
                if (Form1denglu.main.kaiqishoufei != "0" || Form1denglu.main.qiyongdanjia=="1")
                {
                    if (Form1denglu.main.zongzhongshoufei == "1")
                    {
                        dgvInfo.Columns[15].HeaderText = "皮重金额";
                        dgvInfo.Columns[15].Visible = true;
                        dgvInfo.Columns[16].Width = 110;
                        dgvInfo.Columns[16].HeaderText = "毛重金额";
                        dgvInfo.Columns[16].Width = 120;
                    }
                    else 
                    {
                        dgvInfo.Columns[15].Visible = false;
                        dgvInfo.Columns[16].Width = 120;
                        dgvInfo.Columns[16].HeaderText = Form1denglu.main.bangfeiname.Trim().Replace(":", "");
                    }
                }
                else
                {
                    dgvInfo.Columns[14].Visible = false;
                    dgvInfo.Columns[15].Visible = false;
                    dgvInfo.Columns[16].Visible = false;
                }
                dgvInfo.Columns[17].Visible = false;
                dgvInfo.Columns[18].HeaderText = Form1denglu.main.mingchengname.Trim().Replace(":", "");
                dgvInfo.Columns[19].HeaderText = "总扣重";
                dgvInfo.Columns[20].HeaderText = Form1denglu.main.kouliangname.Trim().Replace(":", "");
                dgvInfo.Columns[21].HeaderText = Form1denglu.main.lingkou2name.Replace(":", "")+":%";
                dgvInfo.Columns[22].HeaderText = Form1denglu.main.shizhongname.Trim().Replace(":", "");
                // With deductions on, columns 18 and 19 stay visible only under the '相乘' formula.
                // With deductions off, columns 18 to 22 are hidden.
                if (Form1denglu.main.qiyonglingkou.Trim() == "1")
                {
                    if (Form1denglu.main.gongshikouzhong != "相乘")
                    {
                        dgvInfo.Columns[18].Visible = false;
                        dgvInfo.Columns[19].Visible = false;
                    }
                }
                else
                {
                    dgvInfo.Columns[18].Visible = false;
                    dgvInfo.Columns[19].Visible = false;
                    dgvInfo.Columns[20].Visible = false;
                    dgvInfo.Columns[21].Visible = false;
                    dgvInfo.Columns[22].Visible = false;
                }
                // This runs after the deduction block and sets column 21 from qiyongkou2 alone. So
                // with qiyonglingkou "0" and qiyongkou2 not "0", column 21 is shown again.
                if (Form1denglu.main.qiyongkou2 == "0")
                {
                    dgvInfo.Columns[21].Visible = false;
                }
                else
                {
                    dgvInfo.Columns[21].Visible = true;
                }
                // Unlike bei1 and bei2, these three always get their headers first. Each is then
                // shown or hidden by its switch compared with "0".
                dgvInfo.Columns[23].HeaderText = Form1denglu.main.bei3name.Replace(":", "");
                dgvInfo.Columns[24].HeaderText = Form1denglu.main.bei4name.Replace(":", "");
                dgvInfo.Columns[25].HeaderText = Form1denglu.main.bei5name.Replace(":", "");
                if (Form1denglu.main.qiyongbei3 == "0")
                {
                    dgvInfo.Columns[23].Visible = false;
                }
                else
                {
                    dgvInfo.Columns[23].Visible = true;
                }
                if (Form1denglu.main.qiyongbei4 == "0")
                {
                    dgvInfo.Columns[24].Visible = false;
                }
                else
                {
                    dgvInfo.Columns[24].Visible = true;
                }
                if (Form1denglu.main.qiyongbei5 == "0")
                {
                    dgvInfo.Columns[25].Visible = false;
                }
                else
                {
                    dgvInfo.Columns[25].Visible = true;
                }
                // Volume coefficient and volume columns are both shown or both hidden by the
                // single qiyongfangliang switch.
                if (Form1denglu.main.qiyongfangliang == "1")
                {
                    dgvInfo.Columns[26].HeaderText = Form1denglu.main.fangliangxishuname.Replace(":", "");
                    dgvInfo.Columns[26].Width = 100;
                    dgvInfo.Columns[27].HeaderText = Form1denglu.main.fangliangname.Replace(":", "");
                    dgvInfo.Columns[27].Width = 100;
                }
                else
                {
                    dgvInfo.Columns[26].Visible = false;
                    dgvInfo.Columns[27].Visible = false;
                }
                // Column 28 is titled 状态 in every case, and columns 29 to 34 are hidden
                // unconditionally.
                dgvInfo.Columns[28].HeaderText = "状态";
                dgvInfo.Columns[28].Width = 100;
                dgvInfo.Columns[29].Visible = false;
                dgvInfo.Columns[30].Visible = false;
                dgvInfo.Columns[31].Visible = false;
                dgvInfo.Columns[32].Visible = false;
                dgvInfo.Columns[33].Visible = false;
                dgvInfo.Columns[34].Visible = false;
                // The print-count column 35 is shown only when xianshicishu is "1". dayin and the
                // previews read this column's value even when it is hidden.
                if (Form1denglu.main.xianshicishu == "1")
                {
                    dgvInfo.Columns[35].HeaderText = "打印次数";
                    dgvInfo.Columns[35].Width = 100;
                }
                else
                {
                    dgvInfo.Columns[35].Visible = false;
                }
                // When qiyongtongji is not "1", statistics columns 36 to 39 are hidden together.
                // When it is "1", 37 follows the volume switch and 39 the fee or unit-price
                // switch, while 36 and 38 keep their visibility.
                if (Form1denglu.main.qiyongtongji == "1")
                {
                    if (Form1denglu.main.qiyongfangliang == "1")
                    {
                        dgvInfo.Columns[37].Width = 100;
                    }
                    else
                    {
                        dgvInfo.Columns[37].Visible = false;
                    }
                    if (Form1denglu.main.kaiqishoufei != "0" || Form1denglu.main.qiyongdanjia == "1")
                    {
                        dgvInfo.Columns[39].Width = 100;
                    }
                    else
                    {
                        dgvInfo.Columns[39].Visible = false;
                    }
                }
                else
                {
                    dgvInfo.Columns[36].Visible = false;
                    dgvInfo.Columns[37].Visible = false;
                    dgvInfo.Columns[38].Visible = false;
                    dgvInfo.Columns[39].Visible = false;
                }
                dgvInfo.Columns[42].Width = 130;
                dgvInfo.Columns[43].Width = 130;
                dgvInfo.Columns[44].Width = 140;


                // Columns 45 and 46 are hidden. shanshanchu still reads column 46 of the selected
                // row and compares it with the unit's batch value.
                dgvInfo.Columns[45].Visible = false;
                dgvInfo.Columns[46].Visible = false;
                cnn.Close();
                // InitDataSet recomputes nMax and the page count from the new dtInfo and shows
                // page 1. So every refresh through FillGrid returns to the first page.
                InitDataSet();
            }
            catch { }
            finally
            {
                cnn.Close();
            }
        }
        /// <summary>
        /// Draws a row number counting from 1 into each row header (ColumnIndex below 0). The grid
        /// is bound to one page of at most 20 rows, so numbering restarts on each page: the third
        /// row of page 2 shows 3, not 23.
        /// </summary>
        private void dataGridView1_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            if (e.ColumnIndex < 0 && e.RowIndex >= 0)
            {
                //先对表格进行绘制
                e.Paint(e.ClipBounds, DataGridViewPaintParts.All);

                //自定义的绘制行号
                System.Drawing.Rectangle rect = e.CellBounds;
                // Shrinks the text area by 2 pixels on each side so the right-aligned number stays
                // clear of the header border.
                rect.Inflate(-2, -2);
                TextRenderer.DrawText(e.Graphics,
                    (e.RowIndex + 1).ToString(),
                    e.CellStyle.Font,
                    rect,
                    e.CellStyle.ForeColor,
                    TextFormatFlags.Right | TextFormatFlags.VerticalCenter);
                // Marks the cell as fully painted, so the grid does not draw its default header
                // content over the number.
                e.Handled = true;
            }
        }
        #endregion

        /// <summary>
        /// Double-click print. With fees on and charged on both weighings, the ticket kind stored
        /// in the shared maopibangfei is chosen from the row. Otherwise, with fees on, the gross
        /// ticket is used; with fees off, maopibangfei is left as it was. Each branch prints
        /// through dayin and then reruns sql, which refreshes the print count shown in the grid and
        /// returns to page 1. With no rows nothing happens.
        /// </summary>
        private void dadayin()
        {
            try
            {
                if (dgvInfo.Rows.Count != 0)
                {
                    if (Form1denglu.main.kaiqishoufei != "0")
                    {
                        if (Form1denglu.main.zongzhongshoufei == "1")
                        {
                            // Weights are compared as text, so only an exact "0" counts. Gross "0"
                            // prints the tare ticket, tare "0" prints the gross ticket, and when
                            // both are non-zero the user picks with Yes for gross and No for tare.
                            if (dgvInfo[9, dgvInfo.CurrentCell.RowIndex].Value.ToString() == "0")
                            {
                                Form1denglu.main.maopibangfei = "pi";
                                dayin();
                                FillGrid(sql);
                            }
                            else if (dgvInfo[10, dgvInfo.CurrentCell.RowIndex].Value.ToString() == "0")
                            {
                                Form1denglu.main.maopibangfei = "mao";
                                dayin();
                                FillGrid(sql);
                            }
                            else
                            {
                                if (MessageBox.Show("点“是” 打印" + Form1denglu.main.maozhongname + "磅费单，点“否” 打印" + Form1denglu.main.pizhongname + "磅费单", "此提示仅针对二次收费客户,二次磅单打印", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                                {
                                    Form1denglu.main.maopibangfei = "mao";
                                    dayin();
                                    FillGrid(sql);
                                }
                                else
                                {
                                    Form1denglu.main.maopibangfei = "pi";
                                    dayin();
                                    FillGrid(sql);
                                }
                            }
                        }
                        else
                        {
                            Form1denglu.main.maopibangfei = "mao";
                            dayin();
                            FillGrid(sql);
                        }
                    }
                    else
                    {
                        dayin();
                        FillGrid(sql);
                    }
                }

            }
            catch { }
        }
        /// <summary>
        /// 分割
        /// </summary>
        public int kongge(string sss)
        {
            // Returns the position of the first space, or -1 if there is none. Callers use
            // Substring(kongge(x)), which keeps the space and everything after it: 'AB 0012'
            // becomes ' 0012'. A value with no space makes Substring(-1) throw.
            return sss.IndexOf(" ");
        }
        /// <summary>
        /// Loads the selected record (by the serial in column 1) from chengzhong into the shared
        /// ReportInfo t, formatted for printing. It then writes t, together with the configured
        /// field names, into the table named by emplianwang. Fields are read by ordinal from
        /// 'select *', so they depend on the physical column order of chengzhong. dayin, yulanl and
        /// toolStripButton9_Click call this before printing or previewing.
        /// </summary>
        private void tianchong()//自动填充
        {
            OleDbConnection cnn = new OleDbConnection(Form1denglu.main.SQL);
            OleDbConnection cnn1 = new OleDbConnection(Form1denglu.main.SQL);
            try
            {
                string s1 = "select * from chengzhong where liushuihao=? ";
                OleDbCommand cmd = new OleDbCommand(s1, cnn);
                // OleDb binds parameters by position, so this value fills the single '?'. Spaces
                // around the serial are trimmed first.
                cmd.Parameters.AddWithValue("?", dgvInfo[1, dgvInfo.CurrentCell.RowIndex].Value.ToString().Trim());
                cnn.Open();
                OleDbDataReader dr1 = cmd.ExecuteReader();
                while (dr1.Read())
                {
                    t.liushuihao = dr1.GetString(1);
                    // When liushuiyangshi is not "1", the serial keeps only the part from its
                    // first space, and the 'No:' caption goes to noduan. Otherwise the full serial
                    // is kept and the caption goes to nochang.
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
                    t.chehao = dr1.GetString(2);
                    t.pinming = dr1.GetString(3);
                    t.danwei = dr1.GetString(4);
                    // Weights are stored in kilograms. Ton mode divides by 1000 using GetDouble,
                    // so those columns must hold doubles or the read throws: 12500 gives '12.5'.
                    // Under any other kgdun value, the three weights keep the previous record's
                    // values.
                    if (Form1denglu.main.kgdun == "kg")
                    {
                        t.maozhong = dr1.GetValue(5).ToString();
                        t.pizhong = dr1.GetValue(6).ToString();
                        t.jingzhong = dr1.GetValue(7).ToString();
                    }
                    else if (Form1denglu.main.kgdun == "吨")
                    {
                        t.maozhong = (dr1.GetDouble(5) / 1000).ToString();
                        t.pizhong = (dr1.GetDouble(6) / 1000).ToString();
                        t.jingzhong = (dr1.GetDouble(7) / 1000).ToString();
                    }
                    t.mzsb = dr1.GetString(8);
                    t.pzsb = dr1.GetString(9);
                    // Times are parsed and reformatted to 'yyyy-MM-dd HH:mm:ss'. An unparseable
                    // value throws out of the loop into the outer catch, so nothing is written to
                    // the emplianwang table.
                    t.mzsj = DateTime.Parse(dr1.GetValue(10).ToString()).ToString("yyyy-MM-dd HH:mm:ss");
                    t.pzsj = DateTime.Parse(dr1.GetValue(11).ToString()).ToString("yyyy-MM-dd HH:mm:ss");
                    t.riqi = DateTime.Parse(dr1.GetValue(12).ToString()).ToString("yyyy-MM-dd HH:mm:ss");
                    t.daxie = dr1.GetValue(13).ToString();
                    t.zhefangxishu = dr1.GetValue(14).ToString();
                    t.fangliang = dr1.GetValue(15).ToString();
                    t.jine = dr1.GetValue(16).ToString();
                    t.wancheng = dr1.GetValue(17).ToString();
                    t.taitou = Form1denglu.main.dianhua;
                    t.zhongliang = dr1.GetValue(18).ToString();
                    t.lingkoupinming = dr1.GetValue(19).ToString();//另扣名称
                    if (Form1denglu.main.kgdun == "kg")
                    {
                        t.shijikouliang = dr1.GetValue(20).ToString();
                        t.shurukouliang = dr1.GetValue(21).ToString();//已经被另扣使用
                        t.lingkou2 = dr1.GetValue(22).ToString();
                        t.shizhong = dr1.GetValue(23).ToString();
                    }
                    else if (Form1denglu.main.kgdun == "吨")
                    {
                        // In ton mode the total deduction is always converted. The entered
                        // deduction in column 21 is converted only under the '相加' formula and is
                        // kept as stored under any other formula.
                        t.shijikouliang = (double.Parse(dr1.GetValue(20).ToString()) / 1000).ToString();
                        if (Form1denglu.main.gongshikouzhong.Trim() == "相加")
                        {
                            t.shurukouliang = (double.Parse(dr1.GetValue(21).ToString()) / 1000).ToString();
                        }
                        else
                        {
                            t.shurukouliang = dr1.GetValue(21).ToString();
                        }
                        t.lingkou2 = dr1.GetValue(22).ToString();
                        t.shizhong = (dr1.GetDouble(23) / 1000).ToString();
                    }
                    t.danjia = dr1.GetValue(24).ToString();
                    t.bei1 = dr1.GetValue(25).ToString();
                    t.yingshoujine = dr1.GetValue(26).ToString();
                    t.bei2 = dr1.GetValue(27).ToString();
                    t.guige = dr1.GetValue(28).ToString();
                    t.jinedaxie = dr1.GetValue(34).ToString();
                    // The print count put on the ticket is the stored count plus one, so a stored
                    // 2 prints as '3'. GetDouble requires that column to be a double.
                    t.dayincishu = (dr1.GetDouble(36) + 1).ToString();
                    t.leijicheci = dr1.GetValue(37).ToString();
                    t.leijifang = dr1.GetValue(38).ToString();
                    if (Form1denglu.main.kgdun == "kg")
                    {
                        t.leijizhong = dr1.GetValue(39).ToString();
                    }
                    else
                    {
                        t.leijizhong = (double.Parse(dr1.GetValue(39).ToString()) / 1000).ToString();
                    }
                    t.leijijine = dr1.GetValue(40).ToString();
                    // Only the 'kg' and '吨' settings set these two fields. Under any other value
                    // they keep whatever the previous record left.
                    if (Form1denglu.main.kgdun == "kg")
                    {
                        t.yuanfa = dr1.GetValue(41).ToString();
                        t.sunhao = dr1.GetValue(42).ToString();
                    }
                    if (Form1denglu.main.kgdun == "吨")
                    {
                        t.yuanfa = (dr1.GetDouble(41) / 1000).ToString();
                        t.sunhao = (dr1.GetDouble(42) / 1000).ToString();
                    }
                    t.bei3 = dr1.GetValue(44).ToString();
                    t.bei4 = dr1.GetValue(45).ToString();
                    t.bei5 = dr1.GetValue(46).ToString();
                    t.yichangxinxi = dr1.GetValue(48).ToString();
                    t.diqu = dr1.GetValue(49).ToString();
                    t.quhao = dr1.GetValue(50).ToString();
                    t.gongsi = dr1.GetValue(51).ToString();
                    t.zidingliushui = dr1.GetValue(52).ToString();
                    // Under the 'ziding' rule the printed serial is replaced by the custom serial.
                    // It is trimmed at its first space in the same way unless liushuiyangshi is
                    // "1".
                    if (Form1denglu.main.liushuiguize == "ziding")
                    {
                        t.liushuihao = t.zidingliushui;
                        if (Form1denglu.main.liushuiyangshi != "1")
                        {
                            t.liushuihao = t.liushuihao.Substring(kongge(t.liushuihao));
                        }
                    }

                    // Shares the completion flag through Form1denglu.main.taoda, then chooses
                    // which weight goes through Daxie.daxie into t.daxie. wancheng "1" uses the
                    // net weight, or the after-deduction weight when deductions are on; "0" uses
                    // gross; any other value uses tare. The strings parsed here are already
                    // divided by 1000 in ton mode.
                    Form1denglu.main.taoda = t.wancheng;//判断净重显示用的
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
                    t.kou2name = Form1denglu.main.lingkou2name;
                    t.gongsiname = Form1denglu.main.gongsiname;

                    t.danweiname = Form1denglu.main.danweiname;
                    t.dibuwenzi = Form1denglu.main.dibuwenzi;



                    // Under the '相乘' formula the deduction caption is the record's own name from
                    // column 19. Under any other formula it is the configured kouliangname.
                    if (Form1denglu.main.gongshikouzhong.Trim() == "相乘")
                    {
                        t.kouliangname = t.lingkoupinming;
                    }
                    else
                    {
                        t.kouliangname = Form1denglu.main.kouliangname;
                    }

                    // The later of the gross and tare times becomes the exit time and the earlier
                    // the entry time. Example: gross 10:30 and tare 09:15 give entry 09:15 and
                    // exit 10:30. If either fails to parse, both fields keep their previous
                    // values.
                    try
                    {
                        DateTime dd = DateTime.Parse(t.mzsj);
                        DateTime dd2 = DateTime.Parse(t.pzsj);
                        if (dd > dd2)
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
                    catch { }

                }
                dr1.Close();
                cnn.Close();
                // A zero or negative unit price or amount is blanked to a single space, so the
                // ticket prints nothing there. If danjia does not parse, the empty catch also
                // skips the amount check, and both keep their text.
                try 
                {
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
                { }
                #region 多客户连网

                // The UPDATE has no WHERE clause, so the same values are written into every row of
                // the table named by emplianwang. The table name comes from settings and is
                // concatenated into the text; all values go through parameters.
                string busi = "UPDATE  " + Form1denglu.main.emplianwang + " set noduan=?,nochang = ?,kou2name=?" +
    ",lingkou2=?,ruchangshijian=?,chuchangshijian=?" +
    ",kgdun=?,jinedaxie=?,dibuwenzi=?" +
    ",gongsiname=?,dianhua=?,danweiname=?" +
    ",chehao=?,danwei=?,pizhong=?,pizhongsibang=?" +
    ",pizhongshijian=?,riqi=?,pinming=?,liushuihao=?" +
    ",daxie=?,maozhong= ?,maozhongshijian=?,maozhongsibang=?" +
    ",jingzhong=?,shizhong=?,feiyong=?, feiyong2=?" +
    ",danjia=?,bei1=?,bei2=?,guige=?" +
    ",lingkou=?,shijikouliang=?,lingkoupinming=?" +
    ",";
                busi = busi + "bei3 = ?,bei4 = ?, bei5 = ?,";
                busi = busi + "diqu = ?,quhao = ?, gongsi= ?,";
                busi = busi + "yichangxinxi = ?,";
                busi = busi + "bei3name = ?,";
                busi = busi + "bei4name = ?,";
                busi = busi + "bei5name = ?,";
                busi = busi + "kouliangname = ?,";
                busi = busi + "yuanfa = ?,";
                busi = busi + "sunhao = ?,";
                busi = busi + "leijicheci =?,";
                busi = busi + "leijifang =?,";
                busi = busi + "leijizhong =?,";
                busi = busi + "leijijine =?,";
                busi = busi + "yuanfaname = ?,";
                busi = busi + "sunhaoname = ?,";
                busi = busi + "zhefangxishu=?,";
                busi = busi + "fangliang=?,";
                busi = busi + "chehaoname =?,";
                busi = busi + "dayincishu=?,";

                busi = busi + "pinmingname =?,";
                busi = busi + "danjianame=?,";
                busi = busi + "bei1name =?,";
                busi = busi + "maozhongsibangname =?,";
                busi = busi + "pizhongsibangname =?,";
                busi = busi + "maozhongname  =?,";
                busi = busi + "pizhongname =?,";
                busi = busi + "jingzhongname =?,";
                busi = busi + "shizhongname  =?,";
                busi = busi + "bangfeiname =?,";
                busi = busi + " bei2name =?,";
                busi = busi + " guigename =?,";
                busi = busi + " mingchengname  =?";
                // OleDb binds '?' placeholders by position, not by name. The 71 values below pair
                // one-to-one, in order, with the 71 assignments above. Adding, removing or moving
                // a field means editing both lists at the same position.
                List<string> busiValues = new List<string>
                {
                    t.noduan, t.nochang, t.kou2name,
                    t.lingkou2, t.ruchangshijian, t.chuchangshijian,
                    Form1denglu.main.kgdun, t.jinedaxie, Form1denglu.main.dibuwenzi,
                    t.gongsiname, Form1denglu.main.dianhua, t.danweiname,
                    t.chehao, t.danwei, t.pizhong, t.pzsb,
                    t.pzsj, t.riqi, t.pinming, t.liushuihao,
                    t.daxie, t.maozhong, t.mzsj, t.mzsb,
                    t.jingzhong, t.shizhong, t.jine, t.yingshoujine,
                    t.danjia, t.bei1, t.bei2, t.guige,
                    t.shurukouliang, t.shijikouliang, t.lingkoupinming,
                    t.bei3, t.bei4, t.bei5,
                    t.diqu, t.quhao, t.gongsi,
                    t.yichangxinxi,
                    Form1denglu.main.bei3name,
                    Form1denglu.main.bei4name,
                    Form1denglu.main.bei5name,
                    t.kouliangname,
                    t.yuanfa,
                    t.sunhao,
                    t.leijicheci,
                    t.leijifang,
                    t.leijizhong,
                    t.leijijine,
                    Form1denglu.main.yuanfaname,
                    Form1denglu.main.sunhaoname,
                    t.zhefangxishu,
                    t.fangliang,
                    Form1denglu.main.chehaoname,
                    t.dayincishu,
                    Form1denglu.main.pinmingname,
                    Form1denglu.main.danjianame,
                    Form1denglu.main.bei1name,
                    Form1denglu.main.maozhongsibangname,
                    Form1denglu.main.pizhongsibangname,
                    Form1denglu.main.maozhongname,
                    Form1denglu.main.pizhongname,
                    Form1denglu.main.jingzhongname,
                    Form1denglu.main.shizhongname,
                    Form1denglu.main.bangfeiname,
                    Form1denglu.main.bei2name,
                    Form1denglu.main.guigename,
                    Form1denglu.main.mingchengname
                };
                cnn1.Open();
                OleDbCommand cmd1 = new OleDbCommand(busi, cnn1);
                foreach (string value in busiValues)
                {
                    // A null field is sent as an empty string.
                    cmd1.Parameters.AddWithValue("?", value ?? "");
                }
                cmd1.ExecuteNonQuery();
                cnn1.Close();
                #endregion
            }
            catch { }
            finally
            {
                // Both connections are closed again whichever step failed; closing an already
                // closed connection does nothing.
                cnn.Close();
                cnn1.Close();
            }
        }
        /// <summary>
        /// Prints the selected row. tianchong first reloads t and the emplianwang table. Then
        /// yulan.dayin receives the default ticket layout, the serial from column 1 and the print
        /// count from column 35. Any exception, including having no current cell, shows the
        /// no-valid-record message instead.
        /// </summary>
        private void dayin()
        {
            try
            {
                if (dgvInfo.Rows.Count != 0)
                {
                    tianchong();
                    yulan.dayin(Form1denglu.main.morenbangdan, dgvInfo[1, dgvInfo.CurrentCell.RowIndex].Value.ToString().Trim(),dgvInfo[35, dgvInfo.CurrentCell.RowIndex].Value.ToString().Trim());
                }
            }
            catch { MessageBox.Show("无有效的的记录可供 选择-打印！"); }
        }
        /// <summary>
        /// Voids the selected record after confirmation by setting wancheng to '4' for its serial;
        /// the today's-records query excludes these rows with wancheng&lt;&gt;'4'. It needs a
        /// dialog query in sql and at least one row. On success the grid is rerun from sql and
        /// Form1denglu.main.data() is called before the message. A failed update skips all three.
        /// </summary>
        private void zuozuofei()
        {
            try
            {
                if (sql.Length != 0)
                {
                    if (dgvInfo.Rows.Count != 0)
                    {
                        if (MessageBox.Show("您确定要作废本条记录吗？", "管理员可以彻底删除和恢复本条记录", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                        {
                            OleDbConnection cnn = new OleDbConnection(Form1denglu.main.SQL);
                            try
                            {
                                // Column 1 is used untrimmed here, while tianchong and dayin trim
                                // it.
                                string liushui = dgvInfo[1, dgvInfo.CurrentCell.RowIndex].Value.ToString();
                                string s1 = "UPDATE chengzhong set wancheng='4' where liushuihao=? ";
                                OleDbCommand cmd = new OleDbCommand(s1, cnn);
                                cmd.Parameters.AddWithValue("?", liushui);
                                cnn.Open();
                                cmd.ExecuteNonQuery();
                                cnn.Close();
                                FillGrid(sql);
                                Form1denglu.main.data();
                                MessageBox.Show("作废成功！该流水号不可继续使用!");

                            }
                            catch { }
                            finally
                            {
                                cnn.Close();
                            }
                        }

                    }
                }
            }
            catch { }
        }
        /// <summary>
        /// 删
        /// </summary>
        private void shanshanchu()
        {
            try
            {
                // Voiding with a prepaid refund. When prepaid balance or prepaid tonnage is on and
                // column 22 is above zero, it checks that the unit in column 5 has yucunkuan rows.
                // It then reads the unit's balance, tonnage and batch value, and refunds only if
                // that batch equals column 46 of the row. Otherwise it falls back to zuozuofei,
                // which asks its own question and refunds nothing. An empty grid shows a message
                // instead.
                if (dgvInfo.Rows.Count!=0)
                {
                    if (Form1denglu.main.qiyongyucunkuan == "1" || Form1denglu.main.qiyongyucundun == "1")
                    {                        
                        // Column 22 is parsed as a number. Text that does not parse throws, and
                        // the outer catch ends the action without a message.
                        if (double.Parse(dgvInfo[22, dgvInfo.CurrentCell.RowIndex].Value.ToString()) > 0)
                        {
                            string liushuivalue = "0";
                            OleDbConnection liushuicnn = new OleDbConnection(Form1denglu.main.SQL);
                            try
                            {
                                liushuicnn.Open();
                                string liushuisql = "select count(*) from yucunkuan where danwei=?";
                                OleDbCommand liushuicmd = new OleDbCommand(liushuisql, liushuicnn);
                                liushuicmd.Parameters.AddWithValue("?", dgvInfo[5, dgvInfo.CurrentCell.RowIndex].Value.ToString());
                                // ExecuteScalar returns the row count. If the query fails, the
                                // value stays "0" and the code takes the plain void without a
                                // refund.
                                liushuivalue = liushuicmd.ExecuteScalar().ToString();
                                liushuicnn.Close();
                            }
                            catch { }
                            finally
                            {
                                liushuicnn.Close();
                            }
                            if (double.Parse(liushuivalue) > 0)
                            {
                                double yukuanvalue = 0;
                                double yudunvalue = 0;
                                string liushuitaibie = "0";
                                OleDbConnection preconn = new OleDbConnection(Form1denglu.main.SQL);
                                try
                                {
                                    string presql = "select yukuan,yudun,liushui from danwei where danweiname=? ";
                                    OleDbCommand precmd = new OleDbCommand(presql, preconn);
                                    precmd.Parameters.AddWithValue("?", dgvInfo[5, dgvInfo.CurrentCell.RowIndex].Value.ToString());
                                    preconn.Open();
                                    OleDbDataReader predr = precmd.ExecuteReader();
                                    // If the unit has no danwei row, the three values keep 0, 0
                                    // and "0". The batch comparison below then succeeds only if
                                    // column 46 also reads "0".
                                    while (predr.Read())
                                    {
                                        yukuanvalue = predr.GetDouble(0);
                                        yudunvalue = predr.GetDouble(1);
                                        liushuitaibie = predr.GetValue(2).ToString();
                                    }
                                    predr.Close();
                                    preconn.Close();
                                }
                                catch { }
                                finally
                                {
                                    preconn.Close();                                   
                                }
                                // yukuan adds the row's column 16 amount to the current balance.
                                // yudun adds column 22, divided by 1000 in kg mode. Example in kg
                                // mode: a balance of 50 tons plus a column 22 value of 12500 gives
                                // 62.5. In ton mode the column value is added as it stands.
                                if (liushuitaibie == dgvInfo[46, dgvInfo.CurrentCell.RowIndex].Value.ToString())
                                {
                                    double yukuan = yukuanvalue + double.Parse(dgvInfo[16, dgvInfo.CurrentCell.RowIndex].Value.ToString());
                                    double yudun = 0;
                                    if (Form1denglu.main.kgdun == "kg")
                                    {
                                        yudun = yudunvalue + double.Parse(dgvInfo[22, dgvInfo.CurrentCell.RowIndex].Value.ToString())/1000;
                                    }
                                    else
                                    {
                                        yudun = yudunvalue + double.Parse(dgvInfo[22, dgvInfo.CurrentCell.RowIndex].Value.ToString());
                                    }
                                    // The confirmation text depends on which prepaid kinds are on.
                                    // Tonnage is formatted with "f2" and any '.00' removed, so
                                    // 62.5 reads '62.50' and 62 reads '62'. If either switch holds
                                    // something other than "0" or "1", content and title stay
                                    // empty.
                                    string content = "";
                                    string title = "";
                                    if (Form1denglu.main.qiyongyucunkuan == "1" && Form1denglu.main.qiyongyucundun == "0")
                                    {
                                        content = "作废后将把本次收费返还到客户余款中! 作废后客户余款为:" + yukuan.ToString() + "元  您确定要作废么?";
                                        title = dgvInfo[5, dgvInfo.CurrentCell.RowIndex].Value.ToString() + " 本次收费:" + dgvInfo[16, dgvInfo.CurrentCell.RowIndex].Value.ToString() + "元  当前余款:" + yukuanvalue.ToString() + "元";

                                    }
                                    else if (Form1denglu.main.qiyongyucunkuan == "0" && Form1denglu.main.qiyongyucundun == "1")
                                    {
                                        if (Form1denglu.main.kgdun == "kg")
                                        {
                                            content = "作废后将把本次重量返还到客户存储中! 作废后 客户将剩余:" + yudun.ToString("f2").Replace(".00", "") + "吨  您确定要作废么?";
                                            title = dgvInfo[5, dgvInfo.CurrentCell.RowIndex].Value.ToString() + " 本次扣除:" + double.Parse(dgvInfo[22, dgvInfo.CurrentCell.RowIndex].Value.ToString())/1000 + "吨  当前余吨:" + yudunvalue.ToString() + "吨";
                                        }
                                        else 
                                        {
                                            content = "作废后将把本次重量返还到存储中! 作废后 客户将剩余:" + yudun.ToString("f2").Replace(".00", "") + "吨  您确定要作废么?";
                                            title = dgvInfo[5, dgvInfo.CurrentCell.RowIndex].Value.ToString() + " 本次扣除:" + dgvInfo[22, dgvInfo.CurrentCell.RowIndex].Value.ToString() + "吨 当前余吨:" + yudunvalue.ToString() + "吨";
                                        }
                                    }
                                    else if (Form1denglu.main.qiyongyucunkuan == "1" && Form1denglu.main.qiyongyucundun == "1")
                                    {
                                        if (Form1denglu.main.kgdun == "kg")
                                        {
                                            content = "作废后将把本次收费返还到客户余款中! 作废后客户余款为:" + yukuan.ToString() + "元 作废后将把本次重量" + (double.Parse(dgvInfo[22, dgvInfo.CurrentCell.RowIndex].Value.ToString()) / 1000) + " 返还到存储中! 作废后余吨为:" + yudun.ToString("f2").Replace(".00", "") + "吨 您确定要作废么?";
                                        }
                                        else 
                                        {
                                            content = "作废后将把本次收费返还到客户余款中! 作废后客户余款为:" + yukuan.ToString() + "元 作废后将把本次重量" + dgvInfo[22, dgvInfo.CurrentCell.RowIndex].Value.ToString() + " 返还到存储中! 作废后余吨为:" + yudun.ToString("f2").Replace(".00", "") + "吨 您确定要作废么?";
                                        }
                                        if (Form1denglu.main.kgdun == "kg")
                                        {
                                            title = dgvInfo[5, dgvInfo.CurrentCell.RowIndex].Value.ToString() + " 本次收费:" + dgvInfo[16, dgvInfo.CurrentCell.RowIndex].Value.ToString() + "元 当前余款:" + yukuanvalue.ToString() + "元 " + "本次扣除:" + double.Parse(dgvInfo[22, dgvInfo.CurrentCell.RowIndex].Value.ToString()) / 1000 + "吨 当前余吨:" + yudunvalue.ToString() + "吨";
                                        }
                                        else 
                                        {
                                            title = dgvInfo[5, dgvInfo.CurrentCell.RowIndex].Value.ToString() + " 本次收费:" + dgvInfo[16, dgvInfo.CurrentCell.RowIndex].Value.ToString() + "元 当前余款:" + yukuanvalue.ToString() + "元 " + "本次扣除:" + dgvInfo[22, dgvInfo.CurrentCell.RowIndex].Value.ToString() + "吨 当前余吨:" + yudunvalue.ToString() + "吨";
                                        }
                                    }
                                    try
                                    {
                                        // After a Yes, three separate updates run: the record is
                                        // voided, then the prepaid row marked '正在执行' and the
                                        // unit's danwei row receive the new totals. Each update
                                        // has its own connection and empty catch, so a failure in
                                        // one does not stop the next.
                                        if (MessageBox.Show(content, title, MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                                        {
                                            OleDbConnection cnn = new OleDbConnection(Form1denglu.main.SQL);
                                            try
                                            {
                                                string liushui = dgvInfo[1, dgvInfo.CurrentCell.RowIndex].Value.ToString();
                                                string s1 = "UPDATE chengzhong set wancheng='4' where liushuihao=? ";
                                                OleDbCommand cmd = new OleDbCommand(s1, cnn);
                                                cmd.Parameters.AddWithValue("?", liushui);
                                                cnn.Open();
                                                cmd.ExecuteNonQuery();
                                                cnn.Close();
                                            }
                                            catch { }
                                            finally
                                            {
                                                cnn.Close();
                                            }

                                            string yusql = "";
                                            string yusql1 = "";
                                            string danweivalue = dgvInfo[5, dgvInfo.CurrentCell.RowIndex].Value.ToString();
                                            if (Form1denglu.main.qiyongyucunkuan == "1" && Form1denglu.main.qiyongyucundun == "0")
                                            {
                                                // The new totals are concatenated into the SQL as
                                                // quoted text from double.ToString(); only the unit
                                                // name is a parameter.
                                                yusql = "UPDATE yucunkuan set yukuan = '" + yukuan + "' where danwei=? and biaozhi= '正在执行'";
                                                yusql1 = "UPDATE danwei set yukuan = '" + yukuan + "' where danweiname=?";
                                            }
                                            else if (Form1denglu.main.qiyongyucunkuan == "0" && Form1denglu.main.qiyongyucundun == "1")
                                            {
                                                yusql = "UPDATE yucunkuan set yudun = '" + yudun.ToString("f2").Replace(".00", "") + "' where danwei=? and biaozhi= '正在执行'";
                                                yusql1 = "UPDATE danwei set yudun = '" + yudun.ToString("f2").Replace(".00", "") + "' where danweiname=?";
                                            }
                                            else if (Form1denglu.main.qiyongyucunkuan == "1" && Form1denglu.main.qiyongyucundun == "1")
                                            {
                                                yusql = "UPDATE yucunkuan set yukuan = '" + yukuan + "',yudun = '" + yudun.ToString("f2").Replace(".00", "") + "' where danwei=? and biaozhi= '正在执行'";
                                                yusql1 = "UPDATE danwei set yukuan = '" + yukuan + "',yudun = '" + yudun.ToString("f2").Replace(".00", "") + "' where danweiname=?";
                                            }
                                            OleDbConnection cnn1 = new OleDbConnection(Form1denglu.main.SQL);
                                            try
                                            {
                                                OleDbCommand yucmd = new OleDbCommand(yusql, cnn1);
                                                yucmd.Parameters.AddWithValue("?", danweivalue);
                                                cnn1.Open();
                                                yucmd.ExecuteNonQuery();
                                                cnn1.Close();
                                            }
                                            catch { }
                                            finally
                                            {
                                                cnn1.Close();
                                            }
                                            OleDbConnection cnn2 = new OleDbConnection(Form1denglu.main.SQL);
                                            try
                                            {
                                                OleDbCommand yucmd = new OleDbCommand(yusql1, cnn2);
                                                yucmd.Parameters.AddWithValue("?", danweivalue);
                                                cnn2.Open();
                                                yucmd.ExecuteNonQuery();
                                                cnn2.Close();
                                            }
                                            catch { }
                                            finally
                                            {
                                                cnn2.Close();
                                            }
                                            if (Form1denglu.main.qiyongyucunkuan == "1" && Form1denglu.main.qiyongyucundun == "0")
                                            {
                                                MessageBox.Show("本次过磅扣除收费返到客户余款中! " + dgvInfo[5, dgvInfo.CurrentCell.RowIndex].Value.ToString() + " 余款:" + yukuan.ToString() + "元", "作废成功!");
                                            }
                                            else if (Form1denglu.main.qiyongyucunkuan == "0" && Form1denglu.main.qiyongyucundun == "1")
                                            {
                                                MessageBox.Show("本次过磅扣除重新返还到客户存储中! " + dgvInfo[5, dgvInfo.CurrentCell.RowIndex].Value.ToString() + " 剩余:" + yudun.ToString("f2").Replace(".00", "") + "吨", "作废成功!");
                                            }
                                            else if (Form1denglu.main.qiyongyucunkuan == "1" && Form1denglu.main.qiyongyucundun == "1")
                                            {
                                                MessageBox.Show("本次收费已经归还到了余款中! " + dgvInfo[5, dgvInfo.CurrentCell.RowIndex].Value.ToString() + " 余款:" + yukuan.ToString() + "元 剩余:" + yudun.ToString("f2").Replace(".00", "") + "吨", "作废成功!");
                                            }
                                            // The refresh runs only after a Yes, after the success
                                            // message; it reruns sql and returns to page 1.
                                            FillGrid(sql);
                                        }
                                    }
                                    catch { }
                                }
                                else
                                {
                                    // No change is made when the batch differs. The message points
                                    // the user to the administrator's permanent delete.
                                    MessageBox.Show("本单据所属 存储批次：" + dgvInfo[46, dgvInfo.CurrentCell.RowIndex].Value.ToString() + " 已结帐，且又存入了新款项，如不计后果 坚持要作废请按如下操作：管理员登陆软件--其它选项--删除数据 --2 查询后彻底删除数据", "作废失败！严重警告！作废此单据会引发统计混乱！后果很严重！");
                                }
                            }
                            else
                            {
                                // The unit has no prepaid rows, so the record is voided without a
                                // refund.
                                zuozuofei();
                            }
                        }
                        else
                        {
                            // Column 22 is zero or negative, so there is nothing to refund.
                            zuozuofei();
                        }
                    }
                    else
                    {
                        // Prepaid features are off, so this is a plain void.
                        zuozuofei();
                    }
                }
                else
                {
                    MessageBox.Show("没有内容了!");
                }
            }
            catch { }
        }
        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            // Toolbar void button; the context-menu item 删除ToolStripMenuItem runs the same method.
            shanshanchu();
        }
        #region 关闭
        private void toolStripButton4_Click(object sender, EventArgs e)
        {
            try
            {
                // Closing raises JiluChaxun_FormClosing, which clears the open-window flag.
                this.Close();
            }
            catch
            { }
        }
        #endregion
        #region 导出EXCEL
        /// <summary>
        /// Exports the last dialog query to an .xls file in a fixed folder on drive D. The stored
        /// sql is rerun after the columns that settings hide are removed from its text, then
        /// ExportExcel writes the result through Excel automation and the saved file is opened. The
        /// export covers the whole result, not the visible page. Because it starts from sql, it
        /// ignores a today's-records view.
        /// </summary>
        private void toolStripButton5_Click(object sender, EventArgs e)
        {
            try
            {
                OleDbConnection cnn = new OleDbConnection(Form1denglu.main.SQL);
                try
                {
                    if (dgvInfo.Rows.Count <= 0)
                    {
                        MessageBox.Show("请先点[查询]出记录结果后，方可导出到Excel");
                        return;
                    }
                    // Removals match exact substrings of the select's text. A fragment that is not
                    // found leaves its column in the export. Where a fragment appears both raw and
                    // with '/1000', both forms are tried, covering the kg and ton versions of the
                    // query.
                    string sql2 = sql.Replace(",chunayuan,fahuoyuan,siji,zhenghao,jinedaxie,erpdate,erpdouble", "");
                    sql2 = sql2.Replace("wancheng as 完成状态,", "");
                    sql2 = sql2.Replace(",yucunliushui", "");
                    // Keeps a single serial column: under 'ziding' the plain serial is dropped,
                    // otherwise the custom one.
                    if (Form1denglu.main.liushuiguize == "ziding")
                    {
                        sql2 = sql2.Replace(",liushuihao as 流水号 ", "");
                    }
                    else 
                    {
                        sql2 = sql2.Replace("zidingliushui as 流水,","");
                    }
                    if (Form1denglu.main.qiyongtongji == "1")
                    {
                        if (Form1denglu.main.qiyongfangliang == "0")
                        {
                            sql2 = sql2.Replace(",leijifang as 累计方数", "");
                        }
                        if (Form1denglu.main.kaiqishoufei == "0" && Form1denglu.main.qiyongdanjia != "1")
                        {
                            sql2 = sql2.Replace(",leijijine as 累计金额", "");
                        }
                    }
                    else
                    {
                        // Both the ton ('/1000') and kg forms of the statistics fragment are
                        // tried; only the form actually present in sql matches.
                        sql2 = sql2.Replace(",leijicheci as 当日车次,leijifang as 累计方数,leijizhong/1000 as 累计重量,leijijine as 累计金额", "");
                        sql2 = sql2.Replace(",leijicheci as 当日车次,leijifang as 累计方数,leijizhong as 累计重量,leijijine as 累计金额", "");
                    }
                    if (Form1denglu.main.qiyongfangliang == "0")
                    {
                        sql2 = sql2.Replace(",zhefangxishu as " + Form1denglu.main.fangliangxishuname + ",fangliang as " + Form1denglu.main.fangliangname + "", "");
                    }
                    if (Form1denglu.main.qiyongbei2 == "0")
                    {
                        sql2 = sql2.Replace(",bei2 as " + Form1denglu.main.bei2name + "", "");
                    }
                    if (Form1denglu.main.qiyongbei3 == "0")
                    {
                        sql2 = sql2.Replace(",bei3 as " + Form1denglu.main.bei3name + "", "");
                    }
                    if (Form1denglu.main.qiyongbei4 == "0")
                    {
                        sql2 = sql2.Replace(",bei4 as " + Form1denglu.main.bei4name + "", "");
                    }
                    if (Form1denglu.main.qiyongbei5 == "0")
                    {
                        sql2 = sql2.Replace(",bei5 as " + Form1denglu.main.bei5name + "", "");
                    }
                    if (Form1denglu.main.qiyongbei1 == "0")
                    {
                        sql2 = sql2.Replace(",bei1 as " + Form1denglu.main.bei1name + "", "");
                    }
                    if (Form1denglu.main.qiyongguige == "0")
                    {
                        sql2 = sql2.Replace(",guige as " + Form1denglu.main.guigename + "", "");
                    }
                    if (Form1denglu.main.qiyongyuanfa == "0")
                    {
                        sql2 = sql2.Replace(",yuanfa as " + Form1denglu.main.yuanfaname + ",sunhao as " + Form1denglu.main.sunhaoname + "", "");
                        sql2 = sql2.Replace(",yuanfa/1000 as " + Form1denglu.main.yuanfaname + ",sunhao/1000 as " + Form1denglu.main.sunhaoname + "", "");
                    }
                    if (Form1denglu.main.qiyonglingkou == "0")
                    {
                        // These variants differ only in which deduction fields carry '/1000',
                        // covering the deduction block as written in kg or ton mode.
                        sql2 = sql2.Replace(",zhongliang as 单件重量,lingkoupinming as 另扣名称,shijikouliang as 总扣量,lingkou as " + Form1denglu.main.kouliangname + ",lingkou2 as " + Form1denglu.main.lingkou2name + ",shizhong as " + Form1denglu.main.shizhongname + "", "");
                        sql2 = sql2.Replace(",zhongliang as 单件重量,lingkoupinming as 另扣名称,shijikouliang/1000 as 总扣量,lingkou as " + Form1denglu.main.kouliangname + ",lingkou2 as " + Form1denglu.main.lingkou2name + ",shizhong/1000 as " + Form1denglu.main.shizhongname + "", "");
                        sql2 = sql2.Replace(",zhongliang as 单件重量,lingkoupinming as 另扣名称,shijikouliang/1000 as 总扣量,lingkou as " + Form1denglu.main.kouliangname + ",lingkou2 as " + Form1denglu.main.lingkou2name + ",shizhong/1000 as " + Form1denglu.main.shizhongname + "", "");
                        sql2 = sql2.Replace(",zhongliang as 单件重量,lingkoupinming as 另扣名称,shijikouliang/1000 as 总扣量,lingkou/1000 as " + Form1denglu.main.kouliangname + ",lingkou2 as " + Form1denglu.main.lingkou2name + ",shizhong/1000 as " + Form1denglu.main.shizhongname + "", "");
                    }
                    else
                    {
                        if (Form1denglu.main.gongshikouzhong != "相乘")
                        {
                            sql2 = sql2.Replace(",zhongliang as 单件重量,lingkoupinming as 另扣名称", "");
                        }
                    }
                    if (Form1denglu.main.qiyongkou2 == "0")
                    {
                        sql2 = sql2.Replace(",lingkou2 as " + Form1denglu.main.lingkou2name + "", "");
                    }
                    if (Form1denglu.main.qiyongdanjia == "0" && Form1denglu.main.kaiqishoufei=="0")
                    {
                        sql2 = sql2.Replace(",danjia as " + Form1denglu.main.danjianame + "", "");
                        sql2 = sql2.Replace(",feiyong as " + Form1denglu.main.bangfeiname + "", "");
                        sql2 = sql2.Replace(",feiyong2 as 皮重金额", "");
                    }
                    // The status column is dropped from the export when linshixianshi is "0", even
                    // though the grid always titles it.
                    if (Form1denglu.main.linshixianshi == "0")
                    {
                        sql2 = sql2.Replace(",zhuangtai as 状态", "");
                    }
                    // 'id,' is removed last, wherever it first occurs in the text, so the ID
                    // column is left out. The local DataSet here is separate from the form's ds,
                    // so the grid data is not touched.
                    OleDbDataAdapter da = new OleDbDataAdapter(sql2.Replace("id,", ""), cnn);
                    DataSet ds = new DataSet();
                    da.Fill(ds, "chengzhong");
                    // The target folder is created on first use; if it cannot be created, the
                    // exception ends the export silently.
                    if (!Directory.Exists("D:/称重标准版导出EXCEL/查询结果"))
                    {
                        Directory.CreateDirectory("D:/称重标准版导出EXCEL/查询结果");
                    }
                    // The file name is timestamped to the second: '明细表' plus the yy.MM.dd.HH.mm.ss
                    // time plus '.xls'. Two exports within the same second get the same name.
                    string filename = "明细表" + System.DateTime.Now.ToString("yy.MM.dd.HH.mm.ss") + ".xls";
                    ExportExcel(ds.Tables[0], filename);
                    // 打开新生成的Excel文件
                    if (File.Exists(string.Format("{0}/{1}", "D:/称重标准版导出EXCEL/查询结果", filename)))
                    {
                        // Opens the saved workbook with its associated program. The File.Exists
                        // check skips this when SaveAs failed silently.
                        System.Diagnostics.Process.Start(string.Format("{0}/{1}", "D:/称重标准版导出EXCEL/查询结果", filename));
                    }
                    cnn.Close();
                }
                catch { }
                finally
                {
                    cnn.Close();
                }
            }
            catch { }
        }
        /// <summary>
        /// Writes the table into a new Excel workbook through COM automation, cell by cell: column
        /// names in row 1, then each row's values from row 2. Columns A to X get fixed widths and
        /// centring; further columns keep Excel's defaults. The workbook is saved to the fixed
        /// folder, then closed without saving again, and Excel is quit in the finally block whether
        /// or not the save worked.
        /// </summary>
        private void ExportExcel(DataTable ds, string strExcelFileName)
        {

            // Missing.Value stands for the omitted optional arguments in the COM calls below.
            Object Nothing = System.Reflection.Missing.Value;

            Microsoft.Office.Interop.Excel.Application excel;
            Microsoft.Office.Interop.Excel._Workbook excelbook = null;
            Microsoft.Office.Interop.Excel._Worksheet excelSheet = null;
            excel = new Microsoft.Office.Interop.Excel.Application();
            // The Excel window is visible while cells are filled; it is quit at the end
            // regardless.
            excel.Visible = true;
            excelbook = excel.Workbooks.Add(Nothing);
            excelSheet = (Microsoft.Office.Interop.Excel._Worksheet)excelbook.ActiveSheet;
            excelSheet.Visible = Microsoft.Office.Interop.Excel.XlSheetVisibility.xlSheetVisible;
            int rowIndex = 1;
            int colIndex = 0;
            DataTable currData = ds;

            foreach (DataColumn c in currData.Columns)
            {
                colIndex++;
                // Excel cells count from 1, so colIndex is incremented before use and the first
                // column goes to column A.
                excel.Cells[1, colIndex] = c.ColumnName;
            }
            foreach (DataRow r in currData.Rows)
            {
                rowIndex++;
                colIndex = 0;
                foreach (DataColumn c in currData.Columns)
                {
                    colIndex++;
                    // Values are passed as strings from ToString(), so a null database value
                    // becomes empty text.
                    excel.Cells[rowIndex, colIndex] = r[c.ColumnName].ToString();
                }
            }
            ((Microsoft.Office.Interop.Excel.Range)excel.Columns["A", Type.Missing]).ColumnWidth = 19;
            ((Microsoft.Office.Interop.Excel.Range)excel.Columns["B", Type.Missing]).ColumnWidth = 15;
            ((Microsoft.Office.Interop.Excel.Range)excel.Columns["C", Type.Missing]).ColumnWidth = 15;
            ((Microsoft.Office.Interop.Excel.Range)excel.Columns["D", Type.Missing]).ColumnWidth = 15;
            ((Microsoft.Office.Interop.Excel.Range)excel.Columns["E", Type.Missing]).ColumnWidth = 15;
            ((Microsoft.Office.Interop.Excel.Range)excel.Columns["F", Type.Missing]).ColumnWidth = 15;
            ((Microsoft.Office.Interop.Excel.Range)excel.Columns["G", Type.Missing]).ColumnWidth = 14;
            ((Microsoft.Office.Interop.Excel.Range)excel.Columns["H", Type.Missing]).ColumnWidth = 14;
            ((Microsoft.Office.Interop.Excel.Range)excel.Columns["I", Type.Missing]).ColumnWidth = 15;
            ((Microsoft.Office.Interop.Excel.Range)excel.Columns["J", Type.Missing]).ColumnWidth = 15;
            ((Microsoft.Office.Interop.Excel.Range)excel.Columns["K", Type.Missing]).ColumnWidth = 15;
            ((Microsoft.Office.Interop.Excel.Range)excel.Columns["L", Type.Missing]).ColumnWidth = 15;
            ((Microsoft.Office.Interop.Excel.Range)excel.Columns["M", Type.Missing]).ColumnWidth = 15;
            ((Microsoft.Office.Interop.Excel.Range)excel.Columns["N", Type.Missing]).ColumnWidth = 15;
            ((Microsoft.Office.Interop.Excel.Range)excel.Columns["O", Type.Missing]).ColumnWidth = 15;
            ((Microsoft.Office.Interop.Excel.Range)excel.Columns["P", Type.Missing]).ColumnWidth = 15;
            ((Microsoft.Office.Interop.Excel.Range)excel.Columns["Q", Type.Missing]).ColumnWidth = 15;
            ((Microsoft.Office.Interop.Excel.Range)excel.Columns["R", Type.Missing]).ColumnWidth = 15;
            ((Microsoft.Office.Interop.Excel.Range)excel.Columns["S", Type.Missing]).ColumnWidth = 15;
            ((Microsoft.Office.Interop.Excel.Range)excel.Columns["T", Type.Missing]).ColumnWidth = 15;
            ((Microsoft.Office.Interop.Excel.Range)excel.Columns["U", Type.Missing]).ColumnWidth = 15;
            ((Microsoft.Office.Interop.Excel.Range)excel.Columns["V", Type.Missing]).ColumnWidth = 15;
            ((Microsoft.Office.Interop.Excel.Range)excel.Columns["W", Type.Missing]).ColumnWidth = 15;
            ((Microsoft.Office.Interop.Excel.Range)excel.Columns["X", Type.Missing]).ColumnWidth = 15;



            ((Microsoft.Office.Interop.Excel.Range)excel.Columns["A", Type.Missing]).HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
            ((Microsoft.Office.Interop.Excel.Range)excel.Columns["B", Type.Missing]).HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
            ((Microsoft.Office.Interop.Excel.Range)excel.Columns["C", Type.Missing]).HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
            ((Microsoft.Office.Interop.Excel.Range)excel.Columns["D", Type.Missing]).HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
            ((Microsoft.Office.Interop.Excel.Range)excel.Columns["E", Type.Missing]).HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
            ((Microsoft.Office.Interop.Excel.Range)excel.Columns["F", Type.Missing]).HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
            ((Microsoft.Office.Interop.Excel.Range)excel.Columns["G", Type.Missing]).HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
            ((Microsoft.Office.Interop.Excel.Range)excel.Columns["H", Type.Missing]).HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
            ((Microsoft.Office.Interop.Excel.Range)excel.Columns["I", Type.Missing]).HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
            ((Microsoft.Office.Interop.Excel.Range)excel.Columns["J", Type.Missing]).HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
            ((Microsoft.Office.Interop.Excel.Range)excel.Columns["K", Type.Missing]).HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
            ((Microsoft.Office.Interop.Excel.Range)excel.Columns["L", Type.Missing]).HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
            ((Microsoft.Office.Interop.Excel.Range)excel.Columns["M", Type.Missing]).HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
            ((Microsoft.Office.Interop.Excel.Range)excel.Columns["N", Type.Missing]).HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
            ((Microsoft.Office.Interop.Excel.Range)excel.Columns["O", Type.Missing]).HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
            ((Microsoft.Office.Interop.Excel.Range)excel.Columns["P", Type.Missing]).HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
            ((Microsoft.Office.Interop.Excel.Range)excel.Columns["Q", Type.Missing]).HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
            ((Microsoft.Office.Interop.Excel.Range)excel.Columns["R", Type.Missing]).HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
            ((Microsoft.Office.Interop.Excel.Range)excel.Columns["S", Type.Missing]).HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
            ((Microsoft.Office.Interop.Excel.Range)excel.Columns["T", Type.Missing]).HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
            ((Microsoft.Office.Interop.Excel.Range)excel.Columns["U", Type.Missing]).HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
            ((Microsoft.Office.Interop.Excel.Range)excel.Columns["V", Type.Missing]).HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
            ((Microsoft.Office.Interop.Excel.Range)excel.Columns["W", Type.Missing]).HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
            ((Microsoft.Office.Interop.Excel.Range)excel.Columns["X", Type.Missing]).HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
            try
            {
                // Save failures are swallowed. The caller then finds no file and opens nothing.
                excelbook.SaveAs(string.Format("{0}/{1}", "D:/称重标准版导出EXCEL/查询结果", strExcelFileName)
                , Nothing, null, null, false, false, Microsoft.Office.Interop.Excel.XlSaveAsAccessMode.xlNoChange,
                Microsoft.Office.Interop.Excel.XlSaveConflictResolution.xlOtherSessionChanges, null, null, null, null);
            }
            catch { }
            finally
            {
                //关闭文件，关闭excel   
                excelbook.Close(false, Nothing, Nothing);
                excel.Quit();
            }
        }
        #endregion
        #region 导出TXT
        /// <summary>
        /// Writes dtInfo, the whole last FillGrid result rather than the visible page, to a
        /// tab-separated text file in the same folder, then opens it. InitializeComponent sets this
        /// button invisible, and nothing in this class shows it again.
        /// </summary>
        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvInfo.Rows.Count <= 0)
                {
                    MessageBox.Show("请先点[查询]出记录结果后，方可导出到TXT");
                    return;
                }
                if (!Directory.Exists("D:/称重标准版导出EXCEL/查询结果"))
                {
                    Directory.CreateDirectory("D:/称重标准版导出EXCEL/查询结果");
                }
                string filename = string.Format("{0}/{1}", "D:/称重标准版导出EXCEL/查询结果", "明细表" + System.DateTime.Now.ToString("yy.MM.dd.HH.mm.ss") + ".txt");
                // false overwrites any existing file. Encoding.Default depends on the platform; on
                // .NET Framework it is the system ANSI code page, not UTF-8.
                StreamWriter sw = new StreamWriter(filename, false, Encoding.Default);
                try
                {
                    // 第一行是列名，其后每条记录一行，各列之间用制表符分开
                    List<string> hang = new List<string>();
                    foreach (DataColumn c in dtInfo.Columns)
                    {
                        hang.Add(c.ColumnName);
                    }
                    sw.WriteLine(string.Join("\t", hang.ToArray()));
                    foreach (DataRow r in dtInfo.Rows)
                    {
                        hang.Clear();
                        foreach (DataColumn c in dtInfo.Columns)
                        {
                            hang.Add(r[c].ToString());
                        }
                        sw.WriteLine(string.Join("\t", hang.ToArray()));
                    }
                }
                finally
                {
                    // Closing in finally flushes the file even if a row fails. The open step below
                    // is then skipped, because the exception leaves the method.
                    sw.Close();
                }
                // 打开新生成的TXT文件
                if (File.Exists(filename))
                {
                    System.Diagnostics.Process.Start(filename);
                }
            }
            catch { }
        }
        #endregion
        #region 分页
        /// <summary>
        /// Resets paging for a new dtInfo: 20 rows per page, page count rounded up, starting at
        /// page 1. Example: 45 rows give 45/20 = 2, plus 1 for the remainder of 5, so 3 pages;
        /// exactly 20 rows give 1 page. With 0 rows the page count is 0, LoadData asks for rows 0
        /// to 19 of an empty table and throws, and FillGrid's catch leaves the grid on the empty
        /// dtInfo.
        /// </summary>
        private void InitDataSet()
        {
            pageSize = 20;		//设置每页的大小
            nMax = dtInfo.Rows.Count;	//取记录的总
            pageCount = nMax / pageSize;
            if (nMax % pageSize > 0)
            {
                pageCount++;
            }

            pageCurrent = 1;//当前页置1
            nCurrent = 0;

            LoadData();
        }
        /// <summary>
        /// Copies the rows from nCurrent up to the page end into a table with dtInfo's columns, and
        /// binds that copy to the grid and the navigator. The end is pageSize × pageCurrent, or
        /// nMax on the last page. Example with 45 rows, page 3: nCurrent 40, nEnd 45, rows 40 to
        /// 44. Callers must first set nCurrent to the page's first row, as InitDataSet and
        /// bdnInfo_ItemClicked do.
        /// </summary>
        private void LoadData()
        {
            int nBegin = 0;
            int nEnd = 0;

            // 根据当前页显示的记录的范围
            DataTable table = dtInfo.Clone();
            if (pageCurrent == pageCount)
            {
                nEnd = nMax;
            }
            else
            {
                nEnd = pageSize * pageCurrent;
            }
            nBegin = nCurrent;
            // 显示总页数
            lblPageCount.Text = pageCount.ToString();
            txtCurrentPage.Text = Convert.ToString(pageCurrent);
            for (int i = nBegin; i < nEnd; i++)
            {
                // ImportRow copies the row and its values into the page table. nCurrent advances
                // with it and ends equal to nEnd.
                table.ImportRow(dtInfo.Rows[i]);
                nCurrent++;
            }

            // The navigator's first, previous, next and last arrows therefore move only within
            // this page; the page labels step between pages.
            bdsInfo.DataSource = table;
            bdnInfo.BindingSource = bdsInfo;
            dgvInfo.DataSource = bdsInfo;

        }
        #endregion
        /// <summary>
        /// 变更数据集，供别处调用。
        /// </summary>
        public void rundata()
        {
            // Refresh entry for other forms: reruns the last dialog query and returns to page 1.
            FillGrid(sql);
        }
        private void JiluChaxun_Load(object sender, EventArgs e)
        {
            // Marks this window as open on the shared main object; JiluChaxun_FormClosing clears
            // the flag.
            Form1denglu.main.jiluChaxunflg = true;
            // The prepaid-detail button and its separator appear only when prepaid balance is on;
            // InitializeComponent hides them.
            if (Form1denglu.main.qiyongyucunkuan == "1")
            {
                toolStripButton10.Visible = true;
                toolStripSeparator12.Visible = true;
            }
            try
            {
                #region 获取数据
                // Same flow as the toolbar query, but uses a local string and a five-column sum
                // that adds feiyong2, so label5 and the combined label15 are filled too.
                string s = "";
                Chaxuntiaojian frm = new Chaxuntiaojian("chaxun");
                // If the dialog leaves s null, Substring throws NullReferenceException and the
                // catch below closes the window. A non-null string without '!!!' throws a
                // different exception, and the window stays open without data.
                frm.ShowDialog(this, ref s);
                sql = s.Substring(0, kongge1(s));
                FillGrid(sql);
                OleDbConnection cnn1 = new OleDbConnection(Form1denglu.main.SQL);
                try
                {
                    string sql2 = s.Substring(kongge3(s)).Replace("chengzhong", "select sum(jingzhong),sum(maozhong),sum(pizhong),sum(feiyong),sum(feiyong2) from chengzhong ");
                    OleDbCommand cmd2 = new OleDbCommand(sql2.Substring(0, kongge4(sql2)), cnn1);
                    cnn1.Open();
                    OleDbDataReader dr2 = cmd2.ExecuteReader();
                    while (dr2.Read())
                    {
                        if (Form1denglu.main.kgdun == "kg")
                        {
                            label10.Text = dr2.GetValue(0).ToString() + "kg";
                            label13.Text = dr2.GetValue(1).ToString() + "kg";
                            label9.Text = dr2.GetValue(2).ToString() + "kg";
                        }
                        else if (Form1denglu.main.kgdun == "吨")
                        {
                            label10.Text = (double.Parse(dr2.GetValue(0).ToString()) / 1000).ToString() + "吨";
                            label13.Text = (double.Parse(dr2.GetValue(1).ToString()) / 1000).ToString() + "吨";
                            label9.Text = (double.Parse(dr2.GetValue(2).ToString()) / 1000).ToString() + "吨";
                        }
                        label3.Text = dr2.GetValue(3).ToString();
                        label5.Text = dr2.GetValue(4).ToString();
                    }
                    dr2.Close();
                    cnn1.Close();
                    double dd = 0;
                    // label15 is the fee plus the tare fee, added before the yuan suffix is
                    // appended: 120 and 80 give '200元'. With no rows, the empty sums fail to
                    // parse, and the labels stay without units.
                    dd = double.Parse(label3.Text.Trim()) + double.Parse(label5.Text.Trim());
                    label15.Text = dd.ToString();
                    label3.Text += "元";
                    label5.Text += "元";
                    label15.Text += "元";
                }
                catch { }
                finally
                {
                    cnn1.Close();
                }

                // The extra amount labels are shown only when fees or unit price are on and fees
                // are charged on both weighings.
                if (Form1denglu.main.qiyongdanjia != "0" || Form1denglu.main.kaiqishoufei != "0")
                {
                    if (Form1denglu.main.zongzhongshoufei == "1")
                    {
                        label5.Visible = true;
                        label14.Visible = true;
                        label15.Visible = true;
                        label4.Visible = true;
                    }
                }
                // nMax here is the total row count computed by InitDataSet during the fill above.
                label7.Text = nMax.ToString() + " 次";

                string time = s.Substring(kongge1(s));
                string time1 = time.Substring(0, kongge2(time));
                string time2 = time.Substring(kongge2(time));
                toolStripLabel5.Text = time1.Replace("!!!", "");
                toolStripLabel8.Text = time2.Replace("===", "");
                #endregion
            }
            catch (NullReferenceException) 
            {
                this.Close();
            }
            catch { }


            // && binds tighter than ||, so the fee labels are hidden when both fees and unit price
            // are off, or whenever shoufei is "0".
            if (Form1denglu.main.kaiqishoufei == "0" && Form1denglu.main.qiyongdanjia == "0" || Form1denglu.main.shoufei == "0")
            {
                label2.Visible = false;
                label3.Visible = false;
            }

            #region 权限
            try
            {
                // If the icon file cannot be loaded, the icon set by InitializeComponent stays.
                this.Icon = new System.Drawing.Icon(System.Windows.Forms.Application.StartupPath + @"\ico\apple.ico");
            }
            catch { }
            // Without shanchu "1", both void entry points (toolbar button and context menu) are
            // hidden.
            if (!Form1denglu.main.shanchu.Equals("1"))
            {
                toolStripButton3.Visible = false;
                toolStripSeparator4.Visible = false;
                删除ToolStripMenuItem.Visible = false;
            }
            // The capture-photo button and its menu item are shown only when shipin is "1".
            if (Form1denglu.main.shipin == "1")//显示抓拍图片
            {
                toolStripButton6.Visible = true;
            }
            else
            {
                toolStripButton6.Visible = false;
                查询ToolStripMenuItem.Visible = false;

                toolStripSeparator5.Visible = false;
            }
            // The ticket or dispatch preview button is shown when either the ticket or the
            // dispatch feature is on.
            if (Form1denglu.main.qiyongxp == "0" && Form1denglu.main.qiyongpaiche == "0")
            {
                toolStripButton9.Visible = false;
                toolStripSeparator2.Visible = false;
            }
            else
            {
                toolStripButton9.Visible = true;
                toolStripSeparator2.Visible = true;
            }
            // Edit entries are hidden when both beifen and xiugaizhong are "0".
            if (Form1denglu.main.beifen == "0" && Form1denglu.main.xiugaizhong == "0")
            {
                修改磅单ToolStripMenuItem.Visible = false;
                toolStripButton7.Visible = false;
                toolStripSeparator9.Visible = false;
            }
            else
            {
                修改磅单ToolStripMenuItem.Visible = true;
                toolStripButton7.Visible = true;
            }
            // The '[财务]' login shows the edit entries regardless of the settings above. It also
            // hides the batch-ticket button when yunxdayin is "1".
            if (Form1denglu.main.name == "[财务]")
            {
                toolStripButton7.Visible = true;//修改按钮
                修改磅单ToolStripMenuItem.Visible = true;//修改按钮
                if (Form1denglu.main.yunxdayin == "1")
                {
                    toolStripButton11.Visible = false;
                    toolStripSeparator3.Visible = false;
                }
            }
            // This check runs last, so in networked mode it overrides the void and edit visibility
            // set above, including the '[财务]' case.
            if (Form1denglu.main.duojilianwang == "1")
            {
                toolStripButton3.Visible = false; //这四个会出bug 从连网的库里读取 连网库里没记录
                toolStripButton7.Visible = false;
                toolStripSeparator4.Visible = false;
                toolStripSeparator9.Visible = false;

                删除ToolStripMenuItem.Visible = false;
                修改磅单ToolStripMenuItem.Visible = false;
                //抓拍图片能看
            }
            #endregion
        }
        public int kongge2(string sss)
        {
            // Position of the '===' marker between the two range values, or -1 if absent.
            return sss.IndexOf("===");
        }
        public int kongge1(string sss)
        {
            // Position of the '!!!' marker that ends the select statement in the dialog string, or
            // -1 if absent.
            return sss.IndexOf("!!!");
        }
        public int kongge3(string sss)
        {
            // Position of the first 'chengzhong', where the sum select is spliced in.
            return sss.IndexOf("chengzhong");
        }
        public int kongge4(string sss)
        {
            // Position of the first 'order', case-sensitive. It is used to drop ORDER BY and
            // everything after it from the sum query.
            return sss.IndexOf("order");
        }
        /// <summary>
        /// The page buttons are the '上一页' and '下一页' labels in the navigator, recognised by their
        /// text. Stepping past either end restores pageCurrent and shows a message without
        /// reloading. Otherwise nCurrent is set to the new page's first row (page 2 starts at 20)
        /// and LoadData shows that page.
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
                    nCurrent = pageSize * (pageCurrent - 1);
                    LoadData();
                }
            }
            catch { }
        }
        /// <summary>
        /// Stores the selected serial in Form1denglu.main.dangqianliushui and opens the
        /// capture-photo window for it modally. With no current cell, the exception is swallowed.
        /// </summary>
        private void zhuazhuapai()//查询抓拍
        {
            try
            {
                Form1denglu.main.dangqianliushui = dgvInfo[1, dgvInfo.CurrentCell.RowIndex].Value.ToString();
                CapturePhotoForm f1 = new CapturePhotoForm(Form1denglu.main.dangqianliushui);
                f1.ShowDialog();
            }
            catch { }
        }
        private void toolStripButton6_Click(object sender, EventArgs e)
        {
            zhuazhuapai();
        }
        /// <summary>
        /// After confirmation, opens EditRecordForm for the trimmed serial in column 1. The grid is
        /// not refreshed afterwards, so edits appear after the next query or refresh.
        /// </summary>
        private void xiuxiugai()
        {
            try
            {
                if (sql.Length != 0)
                {
                    if (dgvInfo.Rows.Count != 0)
                    {
                        if (MessageBox.Show("您确定要修改本条记录吗？", "修改磅单记录", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                        {
                            EditRecordForm frm = new EditRecordForm(dgvInfo[1, dgvInfo.CurrentCell.RowIndex].Value.ToString().Trim());
                            frm.ShowDialog();
                        }

                    }
                }
            }
            catch { }
        }
        private void toolStripButton7_Click(object sender, EventArgs e)
        {
            xiuxiugai();
        }

        private void toolStripButton1_Click_1(object sender, EventArgs e)
        {
            // Toolbar preview button; the context-menu item 预览磅单 calls the same method.
            yulanl();
        }
        /// <summary>
        /// Preview of the selected ticket. tianchong reloads t, and the serial is stored for other
        /// forms. The preview uses yulan.yulan1 with the default layout when custom tickets are
        /// off, or yulan.yulan2 otherwise. Both receive the serial from column 1 and the print
        /// count from column 35.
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
                        yulan.yulan1("yulan", Form1denglu.main.morenbangdan, dgvInfo[1, dgvInfo.CurrentCell.RowIndex].Value.ToString(), dgvInfo[35, dgvInfo.CurrentCell.RowIndex].Value.ToString());
                    }
                    else
                    {
                        yulan.yulan2(dgvInfo[1, dgvInfo.CurrentCell.RowIndex].Value.ToString(), dgvInfo[35, dgvInfo.CurrentCell.RowIndex].Value.ToString());
                    }
                }
            }
            catch { }
        }
        private void toolStripMenuItem12_Click(object sender, EventArgs e)
        {
            yulanl();
        }
        #region  右键 -- 删除和修改磅单
        private void 删除ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            shanshanchu();
        }
        private void 修改磅单ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            xiuxiugai();
        }
        #endregion
        private void 查询ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            zhuazhuapai();
        }
        /// <summary>
        /// Shows today's records without the dialog. It builds a select whose aliases come from the
        /// configured names, filters riqi by today's yy-MM-dd text, excludes voided rows (wancheng
        /// '4'), and fills the totals with a matching sum query. sql is not changed, so refreshes
        /// and exports after this run the last dialog query instead.
        /// </summary>
        private void 当日记录ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string sql3 = "";
            if (Form1denglu.main.kgdun == "kg")
            {
                sql3 = "select zidingliushui as 流水编号,liushuihao as 流水号 ,riqi as 日期,chehao as 车号 ," +
                 "pinming as " + Form1denglu.main.pinmingname + ",danwei as " + Form1denglu.main.danweiname + ",guige as " + Form1denglu.main.guigename + ",bei1 as " + Form1denglu.main.bei1name + ",bei2 as " + Form1denglu.main.bei2name + "," +
                 "maozhong  as " + Form1denglu.main.maozhongname + ",pizhong as " + Form1denglu.main.pizhongname + ",jingzhong as " + Form1denglu.main.jingzhongname + "," +
                 "maozhongsibang as " + Form1denglu.main.maozhongsibangname + ",pizhongsibang  as   " + Form1denglu.main.pizhongsibangname + ",maozhongshijian as " + Form1denglu.main.maoshijianname + ",pizhongshijian as " + Form1denglu.main.pishijianname + "," +
                 "daxie as  大写,zhefangxishu as " + Form1denglu.main.fangliangxishuname + ",fangliang as " + Form1denglu.main.fangliangname + ",feiyong as " + Form1denglu.main.bangfeiname + ",wancheng as 完成状态, " +
                 "zhongliang as 单件重量,lingkoupinming as 另扣名称,shijikouliang as " + Form1denglu.main.kouliangname + ",lingkou as 输入扣量,shizhong as " + Form1denglu.main.shizhongname + ",danjia as " + Form1denglu.main.danjianame + ",feiyong2 as 皮重金额,zhuangtai as 状态,chunayuan,fahuoyuan,siji,zhenghao,jinedaxie,erpdate,erpdouble,yucunliushui " +
                 " from chengzhong";
            }
            else if (Form1denglu.main.kgdun == "吨")
            {
                // The ton variants differ only in the entered deduction: '%' and '相乘' keep lingkou
                // as stored, any other formula divides it by 1000 like the weights.
                if (Form1denglu.main.gongshikouzhong.Trim().Equals("%"))
                {
                    sql3 = "select zidingliushui as 流水编号,liushuihao as 流水号 ,riqi as 日期,chehao as 车号 ," +
                 "pinming as " + Form1denglu.main.pinmingname + ",danwei as " + Form1denglu.main.danweiname + ",guige as " + Form1denglu.main.guigename + ",bei1 as " + Form1denglu.main.bei1name + ",bei2 as " + Form1denglu.main.bei2name + "," +
                 "maozhong/1000  as " + Form1denglu.main.maozhongname + ",pizhong/1000 as " + Form1denglu.main.pizhongname + ",jingzhong/1000 as " + Form1denglu.main.jingzhongname + "," +
                 "maozhongsibang as  " + Form1denglu.main.maozhongsibangname + ",pizhongsibang  as  " + Form1denglu.main.pizhongsibangname + ",maozhongshijian as " + Form1denglu.main.maoshijianname + ",pizhongshijian as " + Form1denglu.main.pishijianname + "," +
                 "daxie as  大写,zhefangxishu as " + Form1denglu.main.fangliangxishuname + ",fangliang as " + Form1denglu.main.fangliangname + ",feiyong as " + Form1denglu.main.bangfeiname + ",wancheng as 完成状态, " +
                 "zhongliang as 单件重量,lingkoupinming as 另扣名称,shijikouliang/1000 as " + Form1denglu.main.kouliangname + ",lingkou as 输入扣量,shizhong/1000 as " + Form1denglu.main.shizhongname + ",danjia as " + Form1denglu.main.danjianame + ",feiyong2 as 皮重金额,zhuangtai as 状态,chunayuan,fahuoyuan,siji,zhenghao,jinedaxie,erpdate,erpdouble,yucunliushui " +
                 " from chengzhong";
                }
                else if (Form1denglu.main.gongshikouzhong.Trim() == "相乘")
                {
                    sql3 = "select zidingliushui as 流水编号,liushuihao as 流水号 ,riqi as 日期,chehao as 车号 ," +
                 "pinming as " + Form1denglu.main.pinmingname + ",danwei as " + Form1denglu.main.danweiname + ",guige as " + Form1denglu.main.guigename + ",bei1 as " + Form1denglu.main.bei1name + ",bei2 as " + Form1denglu.main.bei2name + "," +
                 "maozhong/1000  as " + Form1denglu.main.maozhongname + ",pizhong/1000 as " + Form1denglu.main.pizhongname + ",jingzhong/1000 as " + Form1denglu.main.jingzhongname + "," +
                 "maozhongsibang as  " + Form1denglu.main.maozhongsibangname + ",pizhongsibang  as  " + Form1denglu.main.pizhongsibangname + ",maozhongshijian as " + Form1denglu.main.maoshijianname + ",pizhongshijian as " + Form1denglu.main.pishijianname + "," +
                 "daxie as  大写,zhefangxishu as " + Form1denglu.main.fangliangxishuname + ",fangliang as " + Form1denglu.main.fangliangname + ",feiyong as " + Form1denglu.main.bangfeiname + ",wancheng as 完成状态, " +
                 "zhongliang as 单件重量,lingkoupinming as 另扣名称,shijikouliang/1000 as " + Form1denglu.main.kouliangname + ",lingkou as 输入扣量,shizhong/1000 as " + Form1denglu.main.shizhongname + ",danjia as " + Form1denglu.main.danjianame + ",feiyong2 as 皮重金额,zhuangtai as 状态,chunayuan,fahuoyuan,siji,zhenghao,jinedaxie,erpdate,erpdouble,yucunliushui " +
                 " from chengzhong";
                }
                else
                {
                    sql3 = "select zidingliushui as 流水编号,liushuihao as 流水号 ,riqi as 日期,chehao as 车号 ," +
                  "pinming as " + Form1denglu.main.pinmingname + ",danwei as " + Form1denglu.main.danweiname + ",guige as " + Form1denglu.main.guigename + ",bei1 as " + Form1denglu.main.bei1name + ",bei2 as " + Form1denglu.main.bei2name + "," +
                  "maozhong/1000  as " + Form1denglu.main.maozhongname + ",pizhong/1000 as " + Form1denglu.main.pizhongname + ",jingzhong/1000 as " + Form1denglu.main.jingzhongname + "," +
                  "maozhongsibang as  " + Form1denglu.main.maozhongsibangname + ",pizhongsibang  as  " + Form1denglu.main.pizhongsibangname + ",maozhongshijian as " + Form1denglu.main.maoshijianname + ",pizhongshijian as " + Form1denglu.main.pishijianname + "," +
                  "daxie as  大写,zhefangxishu as " + Form1denglu.main.fangliangxishuname + ",fangliang as " + Form1denglu.main.fangliangname + ",feiyong as " + Form1denglu.main.bangfeiname + ",wancheng as 完成状态, " +
                  "zhongliang as 单件重量,lingkoupinming as 另扣名称,shijikouliang/1000 as " + Form1denglu.main.kouliangname + ",lingkou/1000 as 输入扣量,shizhong/1000 as " + Form1denglu.main.shizhongname + ",danjia as " + Form1denglu.main.danjianame + ",feiyong2 as 皮重金额,zhuangtai as 状态,chunayuan,fahuoyuan,siji,zhenghao,jinedaxie,erpdate,erpdouble,yucunliushui " +
                  " from chengzhong";
                }
            }

            // FillGrid looks for exactly this filter text to title the window as today's data. If
            // kgdun is neither 'kg' nor '吨', sql3 holds only this tail, and FillGrid swallows the
            // failed fill.
            sql3 = sql3 + " where riqi like '%" + System.DateTime.Now.ToString("yy-MM-dd") + "%' and wancheng<>'4' order by riqi desc ";
            FillGrid(sql3);
            try
            {
                OleDbConnection cnn1 = new OleDbConnection(Form1denglu.main.SQL);
                try
                {
                    string sql2 = "select sum(jingzhong),sum(maozhong),sum(pizhong),sum(feiyong),sum(feiyong2) from chengzhong where riqi like '%" + System.DateTime.Now.ToString("yy-MM-dd") + "%' and wancheng<>'4'";
                    OleDbCommand cmd2 = new OleDbCommand(sql2, cnn1);
                    cnn1.Open();
                    OleDbDataReader dr2 = cmd2.ExecuteReader();
                    while (dr2.Read())
                    {
                        if (Form1denglu.main.kgdun == "kg")
                        {
                            label10.Text = dr2.GetValue(0).ToString() + "kg";
                            label13.Text = dr2.GetValue(1).ToString() + "kg";
                            label9.Text = dr2.GetValue(2).ToString() + "kg";
                        }
                        else if (Form1denglu.main.kgdun == "吨")
                        {
                            label10.Text = (double.Parse(dr2.GetValue(0).ToString()) / 1000).ToString() + "吨";
                            label13.Text = (double.Parse(dr2.GetValue(1).ToString()) / 1000).ToString() + "吨";
                            label9.Text = (double.Parse(dr2.GetValue(2).ToString()) / 1000).ToString() + "吨";
                        }
                        label3.Text = dr2.GetValue(3).ToString();
                        label5.Text = dr2.GetValue(4).ToString();
                    }
                    dr2.Close();
                    cnn1.Close();
                    double dd = 0;
                    dd = double.Parse(label3.Text.Trim()) + double.Parse(label5.Text.Trim());
                    label15.Text = dd.ToString();
                    label3.Text += "元";
                    label5.Text += "元";
                    label15.Text += "元";
                    label7.Text = nMax.ToString() + " 次";

                    // The range labels are set to the whole current day instead of a dialog range.
                    toolStripLabel5.Text = System.DateTime.Now.ToString("yy-MM-dd") + " 0:00:00";
                    toolStripLabel8.Text = System.DateTime.Now.ToString("yy-MM-dd") + " 23:59:59";
                }
                catch { }
                finally
                {
                    cnn1.Close();
                }
                if (Form1denglu.main.qiyongdanjia != "0" || Form1denglu.main.kaiqishoufei != "0")
                {
                    if (Form1denglu.main.zongzhongshoufei == "1")
                    {
                        label5.Visible = true;
                        label14.Visible = true;
                        label15.Visible = true;
                        label4.Visible = true;
                    }
                }
            }
            catch { }
        }
        /// <summary>
        /// Previews the ticket or dispatch slip for the selected serial after tianchong. With
        /// dispatch on, Paicheyulan receives either the custom file or the built-in style.
        /// Otherwise bei66 999 requires column 10 above zero and 888 requires column 9 above zero
        /// before yulan2.yulan1 is called; any other value previews directly.
        /// </summary>
        private void toolStripButton9_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvInfo.Rows.Count != 0)
                {
                    tianchong();
                    Form1denglu.main.dangqianliushui = dgvInfo[1, dgvInfo.CurrentCell.RowIndex].Value.ToString();
                    if (Form1denglu.main.qiyongpaiche == "1")
                    {
                        if (Form1denglu.main.qiyongpaichezidingyi == "1")
                        {
                            Paicheyulan pre = new Paicheyulan(Form1denglu.main.paichebangdanfile, Form1denglu.main.dangqianliushui);
                            pre.ShowDialog();
                        }
                        else
                        {
                            Paicheyulan pre = new Paicheyulan(Form1denglu.main.paicheyangshi, Form1denglu.main.dangqianliushui);
                            pre.ShowDialog();
                        }
                    }
                    else
                    {
                        if (Form1denglu.main.bei66 == 999)
                        {
                            if (double.Parse(dgvInfo[10, dgvInfo.CurrentCell.RowIndex].Value.ToString()) > 0)
                            {
                                yulan2.yulan1(Form1denglu.main.xpbangdan, Form1denglu.main.dangqianliushui);
                            }
                            else
                            {
                                MessageBox.Show("皮重为0无法预览小票!");
                            }
                        }
                        else if (Form1denglu.main.bei66 == 888)
                        {
                            if (double.Parse(dgvInfo[9, dgvInfo.CurrentCell.RowIndex].Value.ToString()) > 0)
                            {
                                yulan2.yulan1(Form1denglu.main.xpbangdan, Form1denglu.main.dangqianliushui);
                            }
                            else
                            {
                                MessageBox.Show("毛重为0无法预览小票!");
                            }
                        }
                        else
                        {
                            yulan2.yulan1(Form1denglu.main.xpbangdan, Form1denglu.main.dangqianliushui);
                        }
                    }
                }
            }
            catch { }
        }



        /// <summary>
        /// Opens Zhichumingxi for the unit in column 5 with the '全部记录' argument.
        /// InitializeComponent hides this button; JiluChaxun_Load shows it when prepaid balance is
        /// on.
        /// </summary>
        private void toolStripButton10_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvInfo.Rows.Count <= 0)
                {
                    MessageBox.Show("没有数据!");
                }
                else
                {
                    try
                    {
                        Zhichumingxi zhichumingxi = new Zhichumingxi(dgvInfo[5, dgvInfo.CurrentCell.RowIndex].Value.ToString(), "全部记录");
                        zhichumingxi.ShowDialog();
                    }
                    catch { }
                }
            }
            catch { }
        }

        /// <summary>
        /// Batch ticket. Keeps sql from its first 'where' onward, which includes the ORDER BY, and
        /// puts a fixed column list in front of it, with weights converted to tons in ton mode. If
        /// sql has no 'where', including when it is empty, wheee returns -1, Substring throws, and
        /// this handler has no catch.
        /// </summary>
        private void toolStripButton11_Click(object sender, EventArgs e)
        {
            if (dgvInfo.Rows.Count != 0)
            {
                string mysql = "";
                if (Form1denglu.main.kgdun == "kg")
                {
                    mysql = "select  id,liushuihao,chehao,pinming,danwei,guige,maozhong,pizhong,jingzhong,shizhong,shijikouliang,danjia,feiyong,maozhongsibang,riqi,bei1,bei2 " +
                 "from chengzhong ";
                }
                else
                {
                    mysql = "select  id,liushuihao,chehao,pinming,danwei,guige,maozhong/1000 as maozhong,pizhong/1000 as pizhong,jingzhong/1000 as jingzhong,shizhong/1000 as shizhong,shijikouliang/1000 as shijikouliang," +
               "danjia,feiyong,maozhongsibang,riqi,bei1,bei2 " +
                 " from chengzhong ";
                }

                MaopiViewpi f1 = new MaopiViewpi(5, Form1denglu.main.picibangdan, mysql + sql.Substring(wheee(sql)));
                f1.ShowDialog();
            }
            else
            {
                MessageBox.Show("没有查询出数据!");
            }
        }

        private int wheee(string sss)
        {
            // Position of the first 'where', case-sensitive, or -1 if absent.
            return sss.IndexOf("where");
        }
        private void dgvInfo_DoubleClick(object sender, EventArgs e)
        {
            // Double-clicking the grid prints the selected record, as label1 tells the user.
            dadayin();
        }
        #region 切换标签
        private void JiluChaxun_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Clears the open-window flag set in JiluChaxun_Load, however the window is closed.
            Form1denglu.main.jiluChaxunflg = false;

        }
        #endregion
    }
}
