using System;
using System.Data.OleDb;
using System.Windows.Forms;

namespace JALBELIO
{
    /// <summary>
    /// 单位：选择单位，并可增加、删除单位（表 danwei）。
    /// 返回 [0]单位 [1]预存流水 [2]关联规格 [3]-[7]关联备注1-5（"_"为空） [8]合同量 [9]本年累计；
    /// 取消时单位为空、预存流水为 "0"，合同量和本年累计为空（称重窗口保留原值）。
    /// 合同量与本年累计按当前重量单位（kg 或 吨）。
    /// </summary>
    public partial class UnitDialog : ImeForm
    {
        private string moshi = "";
        private string[] fanhui = new string[] { "", "0", "", "", "", "", "", "", "", "", "" };

        public UnitDialog(string moshi)
        {
            this.moshi = moshi;
            InitializeComponent();
        }

        /// <summary>
        /// 显示窗口，关闭后由 param 带回选中单位的预存流水、关联项、合同量、本年累计
        /// </summary>
        public DialogResult ShowDialog(IWin32Window owner, ref string[] param)
        {
            DialogResult ret;
            ret = base.ShowDialog(owner);
            param = fanhui;
            return ret;
        }

        private void UnitDialog_Load(object sender, EventArgs e)
        {
            this.Text = "选择" + Form1denglu.main.danweiname;
            Column1.HeaderText = Form1denglu.main.danweiname;
            Column5.HeaderText = Form1denglu.main.guigename;
            Column6.HeaderText = Form1denglu.main.bei1name;
            Column7.HeaderText = Form1denglu.main.bei2name;
            Column8.HeaderText = Form1denglu.main.bei3name;
            Column9.HeaderText = Form1denglu.main.bei4name;
            Column10.HeaderText = Form1denglu.main.bei5name;
            label2.Text = Form1denglu.main.danweiname + ":";
            label5.Text = Form1denglu.main.guigename + ":";
            label6.Text = Form1denglu.main.bei1name + ":";
            label7.Text = Form1denglu.main.bei2name + ":";
            label8.Text = Form1denglu.main.bei3name + ":";
            label9.Text = Form1denglu.main.bei4name + ":";
            label10.Text = Form1denglu.main.bei5name + ":";
            tianliebiao(comboBox1, Form1denglu.main.guigezu);
            tianliebiao(comboBox2, Form1denglu.main.bei1zu);
            tianliebiao(comboBox3, Form1denglu.main.bei2zu);
            tianliebiao(comboBox4, Form1denglu.main.bei3zu);
            tianliebiao(comboBox5, Form1denglu.main.bei4zu);
            tianliebiao(comboBox6, Form1denglu.main.bei5zu);
            shuaxin();
            textBox1.Focus();
        }

        /// <summary>
        /// 下拉框填入列表（列表末尾多一个空元素）
        /// </summary>
        private void tianliebiao(ComboBox box, string[] zu)
        {
            box.Items.Clear();
            for (int u = 0; u < zu.Length - 1; u++)
            {
                box.Items.Add(zu[u].Trim());
            }
        }

        /// <summary>
        /// 按检索文字（单位或助记符）列出单位
        /// </summary>
        private void shuaxin()
        {
            dataGridView1.Rows.Clear();
            OleDbConnection conn = new OleDbConnection(Form1denglu.main.SQL);
            try
            {
                string sql = "select danweiname,yukuan,yudun,liushui,guige,bei1,bei2,bei3,bei4,bei5,hetongliang,zhujifu from danwei where danweiname like ? or zhujifu like ? order by id";
                OleDbCommand cmd = new OleDbCommand(sql, conn);
                cmd.Parameters.AddWithValue("?", "%" + textBox1.Text.Trim() + "%");
                cmd.Parameters.AddWithValue("?", "%" + textBox1.Text.Trim() + "%");
                conn.Open();
                OleDbDataReader dr = cmd.ExecuteReader();
                while (dr.Read())
                {
                    object[] hang = new object[12];
                    for (int i = 0; i < 12; i++)
                    {
                        hang[i] = dr.GetValue(i).ToString();
                    }
                    dataGridView1.Rows.Add(hang);
                }
                dr.Close();
                conn.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "读取" + Form1denglu.main.danweiname + "失败");
            }
            finally
            {
                conn.Close();
            }
        }

        /// <summary>
        /// 本单位今年已完成磅单的实重合计（吨模式下为吨）
        /// </summary>
        private double bennianleiji(string danwei)
        {
            double leiji = 0;
            OleDbConnection conn = new OleDbConnection(Form1denglu.main.SQL);
            try
            {
                string sql = "select sum(shizhong) from chengzhong where danwei=? and wancheng='1' and riqi>=? and riqi<?";
                OleDbCommand cmd = new OleDbCommand(sql, conn);
                cmd.Parameters.AddWithValue("?", danwei);
                cmd.Parameters.AddWithValue("?", DateTime.Now.Year + "-01-01");
                cmd.Parameters.AddWithValue("?", (DateTime.Now.Year + 1) + "-01-01");
                conn.Open();
                object he = cmd.ExecuteScalar();
                conn.Close();
                if (he != null && he != DBNull.Value)
                {
                    leiji = Convert.ToDouble(he);
                }
            }
            finally
            {
                conn.Close();
            }
            if (Form1denglu.main.kgdun == "吨")
            {
                leiji = leiji / 1000;
            }
            return leiji;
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
            string danwei = row.Cells[0].Value.ToString();
            string leiji = "";
            try
            {
                leiji = bennianleiji(danwei).ToString();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "读取本年累计失败");
            }
            fanhui = new string[] { danwei, row.Cells[3].Value.ToString(), row.Cells[4].Value.ToString(),
                row.Cells[5].Value.ToString(), row.Cells[6].Value.ToString(), row.Cells[7].Value.ToString(),
                row.Cells[8].Value.ToString(), row.Cells[9].Value.ToString(), row.Cells[10].Value.ToString(), leiji, "" };
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// 单位表改了：重新读列表，并告诉称重窗口
        /// </summary>
        private void gengxinliebiao()
        {
            Form1denglu.main.jiazailiebiao();
            Form1denglu.main.gaibian = "danwei";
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

        /// <summary>
        /// 没有关联的项存 "_"
        /// </summary>
        private string guanlian(ComboBox box)
        {
            return box.Text.Trim().Length == 0 ? "_" : box.Text.Trim();
        }

        private void button3_Click(object sender, EventArgs e) //增加
        {
            string mingcheng = textBox2.Text.Trim();
            if (mingcheng.Length == 0)
            {
                MessageBox.Show("请输入" + Form1denglu.main.danweiname + "！");
                return;
            }
            OleDbConnection conn = new OleDbConnection(Form1denglu.main.SQL);
            try
            {
                conn.Open();
                OleDbCommand cmd = new OleDbCommand("select count(*) from danwei where danweiname=?", conn);
                cmd.Parameters.AddWithValue("?", mingcheng);
                if ((int)cmd.ExecuteScalar() > 0)
                {
                    MessageBox.Show(Form1denglu.main.danweiname + ": " + mingcheng + " 已经存在！");
                    return;
                }
                OleDbCommand cmd2 = new OleDbCommand("INSERT INTO danwei(danweiname,zhujifu,hetongliang,guige,bei1,bei2,bei3,bei4,bei5) values(?,?,?,?,?,?,?,?,?)", conn);
                cmd2.Parameters.AddWithValue("?", mingcheng);
                cmd2.Parameters.AddWithValue("?", textBox3.Text.Trim());
                cmd2.Parameters.AddWithValue("?", textBox4.Text.Trim().Length == 0 ? 0 : double.Parse(textBox4.Text.Trim()));
                cmd2.Parameters.AddWithValue("?", guanlian(comboBox1));
                cmd2.Parameters.AddWithValue("?", guanlian(comboBox2));
                cmd2.Parameters.AddWithValue("?", guanlian(comboBox3));
                cmd2.Parameters.AddWithValue("?", guanlian(comboBox4));
                cmd2.Parameters.AddWithValue("?", guanlian(comboBox5));
                cmd2.Parameters.AddWithValue("?", guanlian(comboBox6));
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
            comboBox1.Text = "";
            comboBox2.Text = "";
            comboBox3.Text = "";
            comboBox4.Text = "";
            comboBox5.Text = "";
            comboBox6.Text = "";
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
            if (MessageBox.Show("确定要删除 " + mingcheng + " 吗？", "删除" + Form1denglu.main.danweiname, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                return;
            }
            OleDbConnection conn = new OleDbConnection(Form1denglu.main.SQL);
            try
            {
                conn.Open();
                OleDbCommand cmd = new OleDbCommand("delete from danwei where danweiname=?", conn);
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
        /// 合同量只能输入数字、小数点、退格
        /// </summary>
        private void textBox4_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = !(e.KeyChar >= '0' && e.KeyChar <= '9');
            if (e.KeyChar == 46 || e.KeyChar == 8)
            {
                e.Handled = false;
            }
        }
    }
}
