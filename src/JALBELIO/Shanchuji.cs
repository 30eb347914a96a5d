/*
 * Lists the chengzhong rows whose wancheng is '4' and lets the user delete the selected ones
 * permanently. Load raises shanchujiflg on the main form and FormClosing clears it, so the flag
 * stays set while this window is open. The public method runshanchu rebuilds the grid and its
 * count label, and the delete handler calls it again after removing rows.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;

namespace JALBELIO
{
    /// <summary>删除记录：已作废的磅单，可永久删除</summary>
    public partial class Shanchuji : ImeForm
    {
        public Shanchuji()
        {
            InitializeComponent();
        }

        private void Shanchuji_Load(object sender, EventArgs e)
        {
            try
            {
                // The icon comes from the ico folder under the startup path; if loading fails, the
                // form keeps its default icon.
                this.Icon = new System.Drawing.Icon(Application.StartupPath + "\\ico\\apple.ico");
            }
            catch
            {
            }
            Form1denglu.main.shanchujiflg = true;
            runshanchu();
        }

        /// <summary>重新读取作废的磅单</summary>
        public void runshanchu()
        {
            // In tonnes the three weights are divided in SQL (15320 becomes 15.32) and aliased to
            // their own names, so columns 0 to 8 keep the same order either way.
            string sql = "select liushuihao,riqi,chehao,pinming,danwei,maozhong,pizhong,jingzhong,feiyong from chengzhong where wancheng='4' order by riqi desc";
            if (Form1denglu.main.kgdun == "吨")
            {
                sql = "select liushuihao,riqi,chehao,pinming,danwei,maozhong/1000 as maozhong,pizhong/1000 as pizhong,jingzhong/1000 as jingzhong,feiyong from chengzhong where wancheng='4' order by riqi desc";
            }
            DataSet ds = new DataSet();
            // Given a connection string, the adapter opens and closes its own connection during
            // Fill.
            OleDbDataAdapter da = new OleDbDataAdapter(sql, Form1denglu.main.SQL);
            da.Fill(ds, "chengzhong");
            // Binding a new table replaces the previous one, so each call refreshes the whole
            // grid.
            dgvInfo.DataSource = ds.Tables[0];
            dgvInfo.Columns[0].HeaderText = "流水号";
            dgvInfo.Columns[0].Width = 170;
            dgvInfo.Columns[1].HeaderText = "日期";
            dgvInfo.Columns[1].Width = 140;
            // Captions are trimmed and stripped of ':', so " 车号:" becomes "车号"; the weight columns
            // then append ':' and the unit.
            dgvInfo.Columns[2].HeaderText = Form1denglu.main.chehaoname.Trim().Replace(":", "");
            dgvInfo.Columns[3].HeaderText = Form1denglu.main.pinmingname.Trim().Replace(":", "");
            dgvInfo.Columns[4].HeaderText = Form1denglu.main.danweiname.Trim().Replace(":", "");
            dgvInfo.Columns[5].HeaderText = Form1denglu.main.maozhongname.Trim().Replace(":", "") + ":" + Form1denglu.main.kgdun;
            dgvInfo.Columns[6].HeaderText = Form1denglu.main.pizhongname.Trim().Replace(":", "") + ":" + Form1denglu.main.kgdun;
            dgvInfo.Columns[7].HeaderText = Form1denglu.main.jingzhongname.Trim().Replace(":", "") + ":" + Form1denglu.main.kgdun;
            dgvInfo.Columns[8].HeaderText = Form1denglu.main.bangfeiname.Trim().Replace(":", "") + ":元";
            label1.Text = "已作废的磅单: " + ds.Tables[0].Rows.Count + " 条";
        }

        //永久删除选中的作废磅单
        private void button1_Click(object sender, EventArgs e)
        {
            // The grid uses full-row selection, so any selection here counts whole rows.
            if (dgvInfo.SelectedRows.Count == 0)
            {
                MessageBox.Show("请先选中要删除的记录!");
                return;
            }
            if (MessageBox.Show("您确定要永久删除选中的 " + dgvInfo.SelectedRows.Count + " 条作废记录吗？删除后不能恢复!", "永久删除", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes)
            {
                return;
            }
            OleDbConnection conn = new OleDbConnection(Form1denglu.main.SQL);
            // There is no catch, so an error closes the connection, skips the refresh and
            // propagates, while rows already deleted stay deleted.
            try
            {
                conn.Open();
                foreach (DataGridViewRow row in dgvInfo.SelectedRows)
                {
                    // Repeating wancheng='4' limits each delete to a voided row with this serial
                    // number from column 0.
                    OleDbCommand cmd = new OleDbCommand("delete from chengzhong where liushuihao=? and wancheng='4'", conn);
                    cmd.Parameters.AddWithValue("?", row.Cells[0].Value.ToString());
                    cmd.ExecuteNonQuery();
                }
            }
            finally
            {
                conn.Close();
            }
            // Reloads the grid and count so that deleted rows disappear.
            runshanchu();
        }

        private void button2_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void Shanchuji_FormClosing(object sender, FormClosingEventArgs e)
        {
            Form1denglu.main.shanchujiflg = false;
        }
    }
}
