/*
 * Lists one unit's completed weighing records that were settled from a deposit, meaning their
 * deposit serial is neither empty nor "0", newest date first. It shows either every such record or
 * only those of one deposit serial, with car count, weight total and amount total under the grid.
 * The constructor keeps the unit and range strings, and the Load handler uses them to build the
 * query, fill the grid, retitle its columns and sum it.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;

namespace JALBELIO
{
    /// <summary>
    /// 预存款支出明细：一个单位用预存款（或预存吨数）结算的过磅记录。
    /// fanwei 为 "全部记录" 时列出该单位的全部支出，否则只列出该存款流水（yucunliushui）的支出。
    /// 不用预存款的磅单存的存款流水是 "0"。
    /// </summary>
    public partial class Zhichumingxi : ImeForm
    {
        private string danwei;
        private string fanwei;

        public Zhichumingxi(string danwei, string fanwei)
        {
            this.danwei = danwei;
            this.fanwei = fanwei;
            InitializeComponent();
        }

        private void Zhichumingxi_Load(object sender, EventArgs e)
        {
            try
            {
                // If the icon file is missing or unreadable the error is ignored and the form
                // keeps its default icon.
                this.Icon = new System.Drawing.Icon(Application.StartupPath + "\\ico\\apple.ico");
            }
            catch
            {
            }
            this.Text = danwei + "  预存款支出明细（" + fanwei + "）";
            // When the weight unit setting is "吨" the division is done in SQL, so both the grid
            // and the total are in tonnes: 25340 becomes 25.34.
            string zhong = Form1denglu.main.kgdun == "吨" ? "shizhong/1000 as shizhong" : "shizhong";
            string sql = "select liushuihao,riqi,chehao,pinming," + zhong + ",feiyong,yucunliushui from chengzhong where danwei=? and yucunliushui<>'' and yucunliushui<>'0' and wancheng='1'";
            if (fanwei != "全部记录")
            {
                sql += " and yucunliushui=?";
            }
            sql += " order by riqi desc";
            DataSet ds = new DataSet();
            OleDbDataAdapter da = new OleDbDataAdapter(sql, Form1denglu.main.SQL);
            // OleDb parameters are matched by position, not by name, so the unit must be added
            // first and the serial second, and only when the extra clause was appended.
            da.SelectCommand.Parameters.AddWithValue("?", danwei);
            if (fanwei != "全部记录")
            {
                da.SelectCommand.Parameters.AddWithValue("?", fanwei);
            }
            try
            {
                da.Fill(ds, "chengzhong");
            }
            catch
            {
                // A failed query leaves the form open with an empty grid and no totals.
                return;
            }
            DataTable dt = ds.Tables[0];
            dgvInfo.DataSource = dt;
            // Column indexes follow the select list order, so changing that list also shifts these
            // headers and the sums below.
            dgvInfo.Columns[0].HeaderText = "流水号";
            dgvInfo.Columns[0].Width = 170;
            dgvInfo.Columns[1].HeaderText = "日期";
            dgvInfo.Columns[1].Width = 140;
            dgvInfo.Columns[2].HeaderText = Form1denglu.main.chehaoname.Trim().Replace(":", "");
            dgvInfo.Columns[3].HeaderText = Form1denglu.main.pinmingname.Trim().Replace(":", "");
            dgvInfo.Columns[4].HeaderText = Form1denglu.main.shizhongname.Trim().Replace(":", "") + ":" + Form1denglu.main.kgdun;
            dgvInfo.Columns[5].HeaderText = Form1denglu.main.bangfeiname.Trim().Replace(":", "") + ":元";
            dgvInfo.Columns[6].HeaderText = "存款流水";
            double zhonghe = 0, jinehe = 0;
            foreach (DataRow r in dt.Rows)
            {
                zhonghe += Convert.ToDouble(r[4]);
                jinehe += Convert.ToDouble(r[5]);
            }
            // Two rows of 12.5 and 7.5 with fees 30 and 20 give "共 2 车", a weight total of 20 and
            // "金额合计: 50元".
            label1.Text = "共 " + dt.Rows.Count + " 车   " + Form1denglu.main.shizhongname.Trim().Replace(":", "") + "合计: " + zhonghe + Form1denglu.main.kgdun + "   金额合计: " + jinehe + "元";
        }

        private void button1_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
