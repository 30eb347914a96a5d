using System;
using System.Data.OleDb;
using System.Windows.Forms;

namespace JALBELIO
{
    /// <summary>
    /// 规格：选择规格，并可增加、删除（表 guige）。
    /// 返回 [0]规格 [1]车型金额 [2]规格单价；取消时规格为空、车型金额为 0。
    /// </summary>
    public partial class Guige : ImeForm
    {
        private string moshi = "";
        private string[] fanhui = new string[] { "", "0", "", "" };

        public Guige(string moshi)
        {
            this.moshi = moshi;
            InitializeComponent();
        }

        /// <summary>
        /// 显示窗口，关闭后由 param 带回选中的规格、车型金额、单价
        /// </summary>
        public DialogResult ShowDialog(IWin32Window owner, ref string[] param)
        {
            DialogResult ret;
            ret = base.ShowDialog(owner);
            param = fanhui;
            return ret;
        }

        private void Guige_Load(object sender, EventArgs e)
        {
            this.Text = "选择" + Form1denglu.main.guigename;
            Column1.HeaderText = Form1denglu.main.guigename;
            Column3.HeaderText = Form1denglu.main.danjianame;
            label2.Text = Form1denglu.main.guigename + ":";
            label4.Text = Form1denglu.main.danjianame + ":";
            shuaxin();
            textBox1.Focus();
        }

        /// <summary>
        /// 按检索文字（规格或助记符）列出规格
        /// </summary>
        private void shuaxin()
        {
            dataGridView1.Rows.Clear();
            OleDbConnection conn = new OleDbConnection(Form1denglu.main.SQL);
            try
            {
                string sql = "select name,jine,danjia,zhujifu from guige where name like ? or zhujifu like ? order by id";
                OleDbCommand cmd = new OleDbCommand(sql, conn);
                cmd.Parameters.AddWithValue("?", "%" + textBox1.Text.Trim() + "%");
                cmd.Parameters.AddWithValue("?", "%" + textBox1.Text.Trim() + "%");
                conn.Open();
                OleDbDataReader dr = cmd.ExecuteReader();
                while (dr.Read())
                {
                    dataGridView1.Rows.Add(dr.GetValue(0).ToString(), dr.GetValue(1).ToString(), dr.GetValue(2).ToString(), dr.GetValue(3).ToString());
                }
                dr.Close();
                conn.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "读取" + Form1denglu.main.guigename + "失败");
            }
            finally
            {
                conn.Close();
            }
        }

        /// <summary>
        /// 选中当前行并关闭
        /// </summary>
        private void xuanding()
        {
            if (dataGridView1.CurrentRow == null)
            {
                return;
            }
            DataGridViewRow row = dataGridView1.CurrentRow;
            fanhui = new string[] { row.Cells[0].Value.ToString(), row.Cells[1].Value.ToString(), row.Cells[2].Value.ToString(), "" };
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// 规格表改了：重新读列表，并告诉称重窗口
        /// </summary>
        private void gengxinliebiao()
        {
            Form1denglu.main.jiazailiebiao();
            Form1denglu.main.gaibian = "guige";
        }

        private void textBox1_TextChanged(object sender, EventArgs e)
        {
            shuaxin();
        }

        private void textBox1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                xuanding();
            }
            else if (e.KeyCode == Keys.Down && dataGridView1.Rows.Count > 0)
            {
                dataGridView1.Focus();
            }
        }

        private void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                xuanding();
            }
        }

        private void dataGridView1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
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
            this.Close();
        }

        private void button3_Click(object sender, EventArgs e) //增加
        {
            string mingcheng = textBox2.Text.Trim();
            if (mingcheng.Length == 0)
            {
                MessageBox.Show("请输入" + Form1denglu.main.guigename + "！");
                return;
            }
            OleDbConnection conn = new OleDbConnection(Form1denglu.main.SQL);
            try
            {
                conn.Open();
                OleDbCommand cmd = new OleDbCommand("select count(*) from guige where name=?", conn);
                cmd.Parameters.AddWithValue("?", mingcheng);
                if ((int)cmd.ExecuteScalar() > 0)
                {
                    MessageBox.Show(Form1denglu.main.guigename + ": " + mingcheng + " 已经存在！");
                    return;
                }
                OleDbCommand cmd2 = new OleDbCommand("INSERT INTO guige(name,jine,danjia,zhujifu) values(?,?,?,?)", conn);
                cmd2.Parameters.AddWithValue("?", mingcheng);
                cmd2.Parameters.AddWithValue("?", shuzi(textBox3.Text));
                cmd2.Parameters.AddWithValue("?", shuzi(textBox4.Text));
                cmd2.Parameters.AddWithValue("?", textBox5.Text.Trim());
                cmd2.ExecuteNonQuery();
                conn.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "增加失败");
                return;
            }
            finally
            {
                conn.Close();
            }
            gengxinliebiao();
            textBox2.Text = "";
            textBox3.Text = "";
            textBox4.Text = "";
            textBox5.Text = "";
            textBox1.Text = mingcheng;
            shuaxin();
        }

        private void button4_Click(object sender, EventArgs e) //删除
        {
            if (dataGridView1.CurrentRow == null)
            {
                return;
            }
            string mingcheng = dataGridView1.CurrentRow.Cells[0].Value.ToString();
            if (MessageBox.Show("确定要删除 " + mingcheng + " 吗？", "删除" + Form1denglu.main.guigename, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                return;
            }
            OleDbConnection conn = new OleDbConnection(Form1denglu.main.SQL);
            try
            {
                conn.Open();
                OleDbCommand cmd = new OleDbCommand("delete from guige where name=?", conn);
                cmd.Parameters.AddWithValue("?", mingcheng);
                cmd.ExecuteNonQuery();
                conn.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "删除失败");
                return;
            }
            finally
            {
                conn.Close();
            }
            gengxinliebiao();
            shuaxin();
        }

        /// <summary>
        /// 空的数字框按 0 保存
        /// </summary>
        private double shuzi(string s)
        {
            return s.Trim().Length == 0 ? 0 : double.Parse(s.Trim());
        }

        /// <summary>
        /// 数字框只能输入数字、小数点、退格
        /// </summary>
        private void shuzi_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = !(e.KeyChar >= '0' && e.KeyChar <= '9');
            if (e.KeyChar == 46 || e.KeyChar == 8)
            {
                e.Handled = false;
            }
        }
    }
}
