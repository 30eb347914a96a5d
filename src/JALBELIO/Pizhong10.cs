/*
 * Lets the operator pick one of a vehicle's recent tare weighings and hands it back to the caller.
 * On load the form queries table chengzhong for this chehao, fills the grid, and takes its
 * captions and weight unit from settings on Form1denglu.main. Double-click, Enter and the OK
 * button all go through xuanding, which copies the current row into fanhui and closes the form.
 * The overloaded ShowDialog then passes fanhui out through its ref parameter, so a cancelled
 * dialog hands back the untouched default array.
 */
using System;
using System.Data.OleDb;
using System.Windows.Forms;

namespace JALBELIO
{
    /// <summary>
    /// 历史皮重：列出一个车号最近 10 次的皮重（表 chengzhong），选一个调用。
    /// 返回 [0]皮重 [1]皮重时间 [2]皮重司磅 [3]流水号；取消时 [0] 为 "000"。
    /// </summary>
    public partial class Pizhong10 : ImeForm
    {
        private string chehao = "";
        private string maopi = "";      //称重窗口是毛重（mz）还是皮重（pz）
        private string biaozhi = "";    //"1"：本单已保存、可打印
        /// <summary>
        /// Result slots are [0] tare, [1] tare time, [2] weigher and [3] serial number, and [4] is
        /// always empty; the leading "000" remains only if no row was chosen.
        /// </summary>
        private string[] fanhui = new string[] { "000", "", "", "", "" };

        public Pizhong10(string chehao, string maopi, string biaozhi)
        {
            this.chehao = chehao;
            this.maopi = maopi;
            this.biaozhi = biaozhi;
            InitializeComponent();
        }

        /// <summary>
        /// 显示窗口，关闭后由 param 带回选中的皮重、皮重时间、司磅员、流水号
        /// </summary>
        public DialogResult ShowDialog(IWin32Window owner, ref string[] param)
        {
            DialogResult ret;
            ret = base.ShowDialog(owner);
            // Assigned after the modal loop ends, so param sees whatever xuanding stored; the
            // array reference itself is handed over.
            param = fanhui;
            return ret;
        }

        private void Pizhong10_Load(object sender, EventArgs e)
        {
            this.Text = "历史" + Form1denglu.main.pizhongname;
            label1.Text = Form1denglu.main.chehaoname + ": " + chehao + "  最近10次" + Form1denglu.main.pizhongname + "（" + Form1denglu.main.kgdun + "）";
            Column1.HeaderText = Form1denglu.main.pizhongname;
            Column2.HeaderText = Form1denglu.main.pishijianname;
            Column3.HeaderText = Form1denglu.main.pizhongsibangname;
            OleDbConnection conn = new OleDbConnection(Form1denglu.main.SQL);
            try
            {
                // Returns the newest ten tares first and skips tares of zero or less, plus rows
                // whose wancheng is '4', the slips that Shanchuji lists as voided.
                string sql = "select top 10 pizhong,pizhongshijian,pizhongsibang,liushuihao from chengzhong where chehao=? and pizhong>0 and wancheng<>'4' order by pizhongshijian desc";
                OleDbCommand cmd = new OleDbCommand(sql, conn);
                cmd.Parameters.AddWithValue("?", chehao);
                conn.Open();
                OleDbDataReader dr = cmd.ExecuteReader();
                while (dr.Read())
                {
                    // When the unit setting is 吨 the stored weight is divided by 1000, so 15320
                    // shows as 15.32; otherwise it is shown unchanged.
                    double pizhong = Convert.ToDouble(dr.GetValue(0));
                    if (Form1denglu.main.kgdun == "吨")
                    {
                        pizhong = pizhong / 1000;
                    }
                    string shijian = dr.GetValue(1).ToString();
                    // Reformats the time as yyyy-MM-dd HH:mm:ss; if it doesn't parse, the raw text
                    // is kept.
                    try
                    {
                        shijian = Convert.ToDateTime(shijian).ToString("yyyy-MM-dd HH:mm:ss");
                    }
                    catch
                    {
                    }
                    // Every cell holds a string, and xuanding reads these back with ToString.
                    dataGridView1.Rows.Add(pizhong.ToString(), shijian, dr.GetValue(2).ToString(), dr.GetValue(3).ToString());
                }
                dr.Close();
                conn.Close();
            }
            catch (Exception ex)
            {
                // On a query failure the message is shown, and the grid keeps any rows already
                // added.
                MessageBox.Show(ex.Message, "读取历史" + Form1denglu.main.pizhongname + "失败");
            }
            finally
            {
                conn.Close();
            }
            // An empty grid, whether from no history or from an error, replaces the heading with a
            // no-history note.
            if (dataGridView1.Rows.Count == 0)
            {
                label1.Text = Form1denglu.main.chehaoname + ": " + chehao + "  没有历史" + Form1denglu.main.pizhongname;
            }
        }

        /// <summary>
        /// 选中当前行并关闭
        /// </summary>
        private void xuanding()
        {
            // With no current row nothing is chosen and the dialog stays open.
            if (dataGridView1.CurrentRow == null)
            {
                return;
            }
            DataGridViewRow row = dataGridView1.CurrentRow;
            fanhui = new string[] { row.Cells[0].Value.ToString(), row.Cells[1].Value.ToString(), row.Cells[2].Value.ToString(), row.Cells[3].Value.ToString(), "" };
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A negative RowIndex means the header was double-clicked, so it is ignored.
            if (e.RowIndex >= 0)
            {
                xuanding();
            }
        }

        private void dataGridView1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Enter is marked handled so that it goes no further than choosing the row.
                e.Handled = true;
                xuanding();
            }
        }

        private void button1_Click(object sender, EventArgs e) //确定
        {
            xuanding();
        }

        private void button2_Click(object sender, EventArgs e) //取消
        {
            // Closing without setting DialogResult makes ShowDialog return Cancel and leaves
            // fanhui at its default.
            this.Close();
        }
    }
}
