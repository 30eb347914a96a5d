/*
 * Shows a login dialog that lists the user names from table pass. It checks the chosen name and
 * typed password by counting matching rows. On success it creates the main form, logs the login in
 * denglurizhi and hides itself. Every connection is built from the constructor's database path
 * through Form2main.lianjie.
 */
using System;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;

namespace JALBELIO
{
    /// <summary>
    /// 登录：选择 pass 表中的用户，输入密码；成功后打开主界面
    /// </summary>
    public class Form1denglu : ImeForm
    {
        /// <summary>主界面，各窗口经它读取设置和仪表数据</summary>
        public static Form2main main;

        private string shujukulujing;
        private ComboBox comboBox1;
        private TextBox textBox1;
        private Button button1;
        private Button button2;

        public Form1denglu(string shujukulujing)
        {
            this.shujukulujing = shujukulujing;
            InitializeComponent();
            // If opening the database fails, a message is shown and the user list stays empty.
            OleDbConnection conn = new OleDbConnection(Form2main.lianjie(shujukulujing));
            try
            {
                conn.Open();
                OleDbDataReader reader = new OleDbCommand("select name from pass", conn).ExecuteReader();
                while (reader.Read())
                {
                    comboBox1.Items.Add(reader.GetString(0));
                }
                reader.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show("数据库打开失败：" + ex.Message);
            }
            finally
            {
                conn.Close();
            }
            // The first user is preselected only when at least one name was loaded.
            if (comboBox1.Items.Count > 0)
            {
                comboBox1.SelectedIndex = 0;
            }
        }

        private void InitializeComponent()
        {
            this.comboBox1 = new ComboBox();
            this.textBox1 = new TextBox();
            this.button1 = new Button();
            this.button2 = new Button();
            Label label1 = new Label();
            Label label2 = new Label();
            this.SuspendLayout();
            label1.Location = new Point(40, 34);
            label1.Size = new Size(70, 20);
            label1.Text = "用户名：";
            label2.Location = new Point(40, 74);
            label2.Size = new Size(70, 20);
            label2.Text = "密  码：";
            this.comboBox1.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBox1.Location = new Point(115, 30);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new Size(160, 20);
            this.textBox1.Location = new Point(115, 70);
            this.textBox1.Name = "textBox1";
            this.textBox1.PasswordChar = '*';
            this.textBox1.Size = new Size(160, 21);
            this.button1.Location = new Point(70, 115);
            this.button1.Name = "button1";
            this.button1.Size = new Size(80, 28);
            this.button1.Text = "登 录";
            this.button1.Click += new EventHandler(this.button1_Click);
            this.button2.Location = new Point(175, 115);
            this.button2.Name = "button2";
            this.button2.Size = new Size(80, 28);
            this.button2.Text = "退 出";
            this.button2.Click += new EventHandler(this.button2_Click);
            this.AcceptButton = this.button1;
            this.ClientSize = new Size(330, 170);
            this.Controls.AddRange(new Control[] { label1, label2, this.comboBox1, this.textBox1, this.button1, this.button2 });
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "Form1denglu";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "用户登录";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            string name = comboBox1.Text.Trim();
            int zhengque = 0;
            OleDbConnection conn = new OleDbConnection(Form2main.lianjie(shujukulujing));
            try
            {
                conn.Open();
                OleDbCommand cmd = new OleDbCommand("select count(*) from pass where name=? and pass=?", conn);
                cmd.Parameters.AddWithValue("?", name);
                cmd.Parameters.AddWithValue("?", textBox1.Text);
                // An empty password skips the query, so zhengque stays 0 and the login is
                // rejected.
                if (textBox1.Text.Length > 0)
                {
                    // count(*) comes back boxed, so it is unboxed to int. Any nonzero count means
                    // the name and password matched.
                    zhengque = (int)cmd.ExecuteScalar();
                }
            }
            finally
            {
                conn.Close();
            }
            if (zhengque == 0)
            {
                MessageBox.Show("用户名或密码错误！");
                textBox1.Focus();
                textBox1.SelectAll();
                return;
            }
            // Assigning the static field makes the new main form reachable from other windows,
            // such as EditRecordForm.
            main = new Form2main(name, shujukulujing);
            // 值班流水号：本次登录的编号，记在登录日志里，每张磅单的 fahuoyuan 也记下它
            main.zhibanliushuihao = DateTime.Now.ToString("yyyyMMddHHmmss");
            // The same connection object is reopened after its close in the check above.
            conn.Open();
            try
            {
                OleDbCommand cmd = new OleDbCommand("insert into denglurizhi(name,dengluriqi,zhuangtai,bianhao) values(?,?,?,?)", conn);
                cmd.Parameters.AddWithValue("?", name);
                cmd.Parameters.AddWithValue("?", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                cmd.Parameters.AddWithValue("?", "登录");
                cmd.Parameters.AddWithValue("?", main.zhibanliushuihao);
                cmd.ExecuteNonQuery();
            }
            finally
            {
                conn.Close();
            }
            this.Hide();
            // Closing the main form also closes this hidden login form.
            main.FormClosed += delegate { this.Close(); };
            main.Show();
        }

        private void button2_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
