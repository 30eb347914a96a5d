using System;
using System.Data.OleDb;
using System.Windows.Forms;

namespace JALBELIO
{
    /// <summary>
    /// 增加或选择品名（带规格）：选择品名，并可增加、删除品名（表 pinming）。
    /// 返回 [0]品名 [1]规格 [2]单价 [3]扣重 [4]方量系数（密度）；取消时都为空。
    /// </summary>
    public partial class Zengjiapinming : ImeForm
    {
        private string moshi = "";
        private string[] fanhui = new string[] { "", "", "", "", "", "", "" };

        public Zengjiapinming(string moshi)
        {
            this.moshi = moshi;
            InitializeComponent();
        }

        /// <summary>
        /// 显示窗口，关闭后由 param 带回选中的品名、规格、单价、扣重、方量系数
        /// </summary>
        public DialogResult ShowDialog(IWin32Window owner, ref string[] param)
        {
            DialogResult ret;
            ret = base.ShowDialog(owner);
            param = fanhui;
            return ret;
        }

        private void Zengjiapinming_Load(object sender, EventArgs e)
        {
            this.Text = "增加" + Form1denglu.main.pinmingname;
            Column1.HeaderText = Form1denglu.main.pinmingname;
            Column2.HeaderText = Form1denglu.main.guigename;
            Column3.HeaderText = Form1denglu.main.danjianame;
            Column4.HeaderText = Form1denglu.main.fangliangxishuname;
            Column5.HeaderText = Form1denglu.main.kouliangname;
            label2.Text = Form1denglu.main.pinmingname + ":";
            label7.Text = Form1denglu.main.guigename + ":";
            label3.Text = Form1denglu.main.danjianame + ":";
            label4.Text = Form1denglu.main.fangliangxishuname + ":";
            label5.Text = Form1denglu.main.kouliangname + ":";
            comboBox1.Items.Clear();
            for (int u = 0; u < Form1denglu.main.guigezu.Length - 1; u++)
            {
                comboBox1.Items.Add(Form1denglu.main.guigezu[u].Trim());
            }
            shuaxin();
            textBox1.Focus();
        }

        /// <summary>
        /// 按检索文字（品名或助记符）列出品名
        /// </summary>
        private void shuaxin()
        {
            dataGridView1.Rows.Clear();
            OleDbConnection conn = new OleDbConnection(Form1denglu.main.SQL);
            try
            {
                string sql = "select pinmingname,guige,pinmingdanjia,fangxi,koulv,zhujifu from pinming where pinmingname like ? or zhujifu like ? order by id";
                OleDbCommand cmd = new OleDbCommand(sql, conn);
                cmd.Parameters.AddWithValue("?", "%" + textBox1.Text.Trim() + "%");
                cmd.Parameters.AddWithValue("?", "%" + textBox1.Text.Trim() + "%");
                conn.Open();
                OleDbDataReader dr = cmd.ExecuteReader();
                while (dr.Read())
                {
                    dataGridView1.Rows.Add(dr.GetValue(0).ToString(), dr.GetValue(1).ToString(), dr.GetValue(2).ToString(), dr.GetValue(3).ToString(), dr.GetValue(4).ToString(), dr.GetValue(5).ToString());
                }
                dr.Close();
                conn.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "读取" + Form1denglu.main.pinmingname + "失败");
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
            fanhui = new string[] { row.Cells[0].Value.ToString(), row.Cells[1].Value.ToString(), row.Cells[2].Value.ToString(), row.Cells[4].Value.ToString(), row.Cells[3].Value.ToString(), "", "" };
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// 品名表改了：重新读列表，并告诉称重窗口
        /// </summary>
        private void gengxinliebiao()
        {
            Form1denglu.main.jiazailiebiao();
            Form1denglu.main.gaibian = "pinming";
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
                MessageBox.Show("请输入" + Form1denglu.main.pinmingname + "！");
                return;
            }
            OleDbConnection conn = new OleDbConnection(Form1denglu.main.SQL);
            try
            {
                conn.Open();
                OleDbCommand cmd = new OleDbCommand("select count(*) from pinming where pinmingname=?", conn);
                cmd.Parameters.AddWithValue("?", mingcheng);
                if ((int)cmd.ExecuteScalar() > 0)
                {
                    MessageBox.Show(Form1denglu.main.pinmingname + ": " + mingcheng + " 已经存在！");
                    return;
                }
                OleDbCommand cmd2 = new OleDbCommand("INSERT INTO pinming(pinmingname,guige,pinmingdanjia,fangxi,koulv,zhujifu) values(?,?,?,?,?,?)", conn);
                cmd2.Parameters.AddWithValue("?", mingcheng);
                cmd2.Parameters.AddWithValue("?", comboBox1.Text.Trim());
                cmd2.Parameters.AddWithValue("?", shuzi(textBox3.Text));
                cmd2.Parameters.AddWithValue("?", shuzi(textBox4.Text));
                cmd2.Parameters.AddWithValue("?", shuzi(textBox5.Text));
                cmd2.Parameters.AddWithValue("?", textBox6.Text.Trim());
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
            comboBox1.Text = "";
            textBox3.Text = "";
            textBox4.Text = "";
            textBox5.Text = "";
            textBox6.Text = "";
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
            if (MessageBox.Show("确定要删除 " + mingcheng + " 吗？", "删除" + Form1denglu.main.pinmingname, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                return;
            }
            OleDbConnection conn = new OleDbConnection(Form1denglu.main.SQL);
            try
            {
                conn.Open();
                OleDbCommand cmd = new OleDbCommand("delete from pinming where pinmingname=?", conn);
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
