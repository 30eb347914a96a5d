/*
 * Shows an over-limit warning for one vehicle and reports the choice back. The click handlers set
 * fanhui, and the ShowDialog overload copies it into the caller's ref string after the modal
 * window closes.
 */
using System;
using System.Windows.Forms;

namespace JALBELIO
{
    /// <summary>
    /// 超限警告：重量超过该车的限重（表 chaoxianxinxi）。
    /// 返回 "0" 放弃本次过磅，"1" 继续保存（设置为"按限重保存"时称重窗口按限重保存）。
    /// </summary>
    public partial class Chaoxianle : ImeForm
    {
        private string chehao = "";
        private string xianzhong = "";
        private string zhongliang = "";
        /// <summary>
        /// Starts at "0", so only a click on button1 changes the answer to "1".
        /// </summary>
        private string fanhui = "0";

        public Chaoxianle(string chehao, string xianzhong, string zhongliang)
        {
            this.chehao = chehao;
            this.xianzhong = xianzhong;
            this.zhongliang = zhongliang;
            InitializeComponent();
        }

        /// <summary>
        /// 显示窗口，关闭后由 param 带回 "0"（放弃）或 "1"（继续）
        /// </summary>
        public DialogResult ShowDialog(IWin32Window owner, ref string param)
        {
            DialogResult ret;
            ret = base.ShowDialog(owner);
            param = fanhui;
            return ret;
        }

        private void Chaoxianle_Load(object sender, EventArgs e)
        {
            string chao = "";
            try
            {
                // Example: 55000 and 49000 give "6000". If either value fails to parse, chao stays
                // empty and the excess line shows no number.
                chao = (double.Parse(zhongliang) - double.Parse(xianzhong)).ToString();
            }
            catch
            {
            }
            label2.Text = Form1denglu.main.chehaoname + ": " + chehao + "\n\n"
                + "限重: " + xianzhong + " " + Form1denglu.main.kgdun + "\n"
                + "本次重量: " + zhongliang + " " + Form1denglu.main.kgdun + "\n"
                + "超出: " + chao + " " + Form1denglu.main.kgdun;
            // For setting "3" only the caption changes; the button still returns "1".
            if (Form1denglu.main.chaoxianbaocun == "3")
            {
                button1.Text = "按限重保存";
            }
            // button2 also has TabIndex 0, so abandoning is the starting choice.
            button2.Focus();
        }

        private void button1_Click(object sender, EventArgs e) //继续
        {
            // This is set before Close so that ShowDialog can read it once base.ShowDialog
            // returns.
            fanhui = "1";
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void button2_Click(object sender, EventArgs e) //放弃
        {
            fanhui = "0";
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
    }
}
