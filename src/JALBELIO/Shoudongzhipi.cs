using System;
using System.Data.OleDb;
using System.Windows.Forms;

namespace JALBELIO
{
    /// <summary>
    /// 手动预置皮重/毛重（F5）：给一个车号存一个预置的皮重或毛重，称重窗口输入这个车号时调出。
    /// 预置皮重存为 wancheng='3' 的记录，预置毛重存为 wancheng='0' 的记录，
    /// 流水号里带"预存"，保存磅单时另生成新流水号。一个车号只留一条预置，再次预置时替换。
    /// </summary>
    public partial class Shoudongzhipi : ImeForm
    {
        public Shoudongzhipi()
        {
            InitializeComponent();
        }

        private void Shoudongzhipi_Load(object sender, EventArgs e)
        {
            this.Text = "手动预置" + Form1denglu.main.pizhongname + "/" + Form1denglu.main.maozhongname;
            radioButton1.Text = "预置" + Form1denglu.main.pizhongname;
            radioButton2.Text = "预置" + Form1denglu.main.maozhongname;
            label1.Text = Form1denglu.main.chehaoname + ":";
            label3.Text = Form1denglu.main.kgdun;
            textBox1.Text = Form1denglu.main.chehaoshengfen.Trim();
            textBox1.Focus();
            textBox1.SelectionStart = textBox1.Text.Length;
        }

        private void button1_Click(object sender, EventArgs e) //保存
        {
            string chepai = textBox1.Text.Trim();
            double zhong = 0;
            if (chepai.Length == 0)
            {
                MessageBox.Show("请输入" + Form1denglu.main.chehaoname + "！");
                return;
            }
            if (!double.TryParse(textBox2.Text.Trim(), out zhong) || zhong <= 0)
            {
                MessageBox.Show("请输入正确的重量！");
                return;
            }
            // 库里的重量都按 kg 存
            if (Form1denglu.main.kgdun == "吨")
            {
                zhong = zhong * 1000;
            }
            // 自动运行时称重窗口按不带省份的车号（zhenghao）查找
            string zhenghao = chepai;
            if (Form1denglu.main.qiyongshengfenzimu == "1" && chepai.Length > 1)
            {
                zhenghao = chepai.Substring(1);
            }
            bool pizhong = radioButton1.Checked;
            string shijian = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            string liushuihao = DateTime.Now.ToString("yyyy-MM-dd ") + "预存" + DateTime.Now.ToString("HHmmss");
            string shanchu, charu;
            if (pizhong)
            {
                shanchu = "delete from chengzhong where chehao=? and wancheng='3'";
                charu = "INSERT INTO chengzhong(liushuihao,chehao,zhenghao,pizhong,pizhongsibang,pizhongshijian,riqi,daxie,wancheng,fahuoyuan,diqu,quhao,gongsi) values(?,?,?,?,?,?,?,'零','3',?,?,?,?)";
            }
            else
            {
                shanchu = "delete from chengzhong where chehao=? and wancheng='0' and liushuihao like '%预存%'";
                charu = "INSERT INTO chengzhong(liushuihao,chehao,zhenghao,maozhong,maozhongsibang,maozhongshijian,riqi,daxie,wancheng,lingkou,fahuoyuan,diqu,quhao,gongsi) values(?,?,?,?,?,?,?,'零','0','0',?,?,?,?)";
            }
            OleDbConnection conn = new OleDbConnection(Form1denglu.main.SQL);
            try
            {
                conn.Open();
                OleDbCommand cmd = new OleDbCommand(shanchu, conn);
                cmd.Parameters.AddWithValue("?", chepai);
                cmd.ExecuteNonQuery();
                OleDbCommand cmd2 = new OleDbCommand(charu, conn);
                cmd2.Parameters.AddWithValue("?", liushuihao);
                cmd2.Parameters.AddWithValue("?", chepai);
                cmd2.Parameters.AddWithValue("?", zhenghao);
                cmd2.Parameters.AddWithValue("?", zhong);
                cmd2.Parameters.AddWithValue("?", Form1denglu.main.name);
                cmd2.Parameters.AddWithValue("?", shijian);
                cmd2.Parameters.AddWithValue("?", shijian);
                cmd2.Parameters.AddWithValue("?", Form1denglu.main.zhibanliushuihao);
                cmd2.Parameters.AddWithValue("?", Form1denglu.main.diqu);
                cmd2.Parameters.AddWithValue("?", Form1denglu.main.quhao);
                cmd2.Parameters.AddWithValue("?", Form1denglu.main.gongsi);
                cmd2.ExecuteNonQuery();
                conn.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "预置失败");
                return;
            }
            finally
            {
                conn.Close();
            }
            if (!pizhong)
            {
                Form1denglu.main.tianmaozh();
            }
            MessageBox.Show(chepai + " 已预置" + (pizhong ? Form1denglu.main.pizhongname : Form1denglu.main.maozhongname) + ": " + textBox2.Text.Trim() + " " + Form1denglu.main.kgdun, "预置成功");
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void button2_Click(object sender, EventArgs e) //取消
        {
            this.Close();
        }

        /// <summary>
        /// 重量只能输入数字、小数点、退格
        /// </summary>
        private void textBox2_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = !(e.KeyChar >= '0' && e.KeyChar <= '9');
            if (e.KeyChar == 46 || e.KeyChar == 8)
            {
                e.Handled = false;
            }
            if (e.KeyChar == 13)
            {
                e.Handled = true;
                button1_Click(sender, e);
            }
        }
    }
}
