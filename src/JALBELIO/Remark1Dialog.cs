using System;
using System.Data.OleDb;
using System.Windows.Forms;

namespace JALBELIO
{
    /// <summary>
    /// 备注1：选择备注1，并可增加、删除（表 bei1）。返回选中的备注1，取消时为空。
    /// </summary>
    public partial class Remark1Dialog : ImeForm
    {
        private string moshi = "";
        private string fanhui = "";

        public Remark1Dialog(string moshi)
        {
            this.moshi = moshi;
            InitializeComponent();
        }

        /// <summary>
        /// 显示窗口，关闭后由 param 带回选中的备注1
        /// </summary>
        public DialogResult ShowDialog(IWin32Window owner, ref string param)
        {
            DialogResult ret;
            ret = base.ShowDialog(owner);
            param = fanhui;
            return ret;
        }

        private void Remark1Dialog_Load(object sender, EventArgs e)
        {
            this.Text = "选择" + Form1denglu.main.bei1name;
            Column1.HeaderText = Form1denglu.main.bei1name;
            label2.Text = Form1denglu.main.bei1name + ":";
            shuaxin();
            textBox1.Focus();
        }

        /// <summary>
        /// 按检索文字（名称或助记符）列出备注1
        /// </summary>
        private void shuaxin()
        {
            dataGridView1.Rows.Clear();
            OleDbConnection conn = new OleDbConnection(Form1denglu.main.SQL);
            try
            {
                string sql = "select name,zhujifu from bei1 where name like ? or zhujifu like ? order by id";
                OleDbCommand cmd = new OleDbCommand(sql, conn);
                cmd.Parameters.AddWithValue("?", "%" + textBox1.Text.Trim() + "%");
                cmd.Parameters.AddWithValue("?", "%" + textBox1.Text.Trim() + "%");
                conn.Open();
                OleDbDataReader dr = cmd.ExecuteReader();
                while (dr.Read())
                {
                    dataGridView1.Rows.Add(dr.GetValue(0).ToString(), dr.GetValue(1).ToString());
                }
                dr.Close();
                conn.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "读取" + Form1denglu.main.bei1name + "失败");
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
            fanhui = dataGridView1.CurrentRow.Cells[0].Value.ToString();
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// 备注1表改了：重新读列表，并告诉称重窗口
        /// </summary>
        private void gengxinliebiao()
        {
            Form1denglu.main.jiazailiebiao();
            Form1denglu.main.gaibian = "bei1";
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
                MessageBox.Show("请输入" + Form1denglu.main.bei1name + "！");
                return;
            }
            OleDbConnection conn = new OleDbConnection(Form1denglu.main.SQL);
            try
            {
                conn.Open();
                OleDbCommand cmd = new OleDbCommand("select count(*) from bei1 where name=?", conn);
                cmd.Parameters.AddWithValue("?", mingcheng);
                if ((int)cmd.ExecuteScalar() > 0)
                {
                    MessageBox.Show(Form1denglu.main.bei1name + ": " + mingcheng + " 已经存在！");
                    return;
                }
                OleDbCommand cmd2 = new OleDbCommand("INSERT INTO bei1(name,zhujifu) values(?,?)", conn);
                cmd2.Parameters.AddWithValue("?", mingcheng);
                cmd2.Parameters.AddWithValue("?", textBox3.Text.Trim());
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
            if (MessageBox.Show("确定要删除 " + mingcheng + " 吗？", "删除" + Form1denglu.main.bei1name, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                return;
            }
            OleDbConnection conn = new OleDbConnection(Form1denglu.main.SQL);
            try
            {
                conn.Open();
                OleDbCommand cmd = new OleDbCommand("delete from bei1 where name=?", conn);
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
    }
}
