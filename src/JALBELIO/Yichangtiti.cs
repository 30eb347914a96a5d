/*
 * Asks, once the control box is found not running, whether weighing should go on, and hands back
 * "1" to continue or "0" to stop through ShowDialog's ref parameter.
 */
using System;
using System.Windows.Forms;

namespace JALBELIO
{
    /// <summary>
    /// 异常提示：控制箱没有开启。返回 "1" 继续过磅（本单记为异常），其它为不过磅。
    /// </summary>
    public partial class Yichangtiti : ImeForm
    {
        /// <summary>
        /// Default "0", so closing with Esc or the title bar button counts as not weighing.
        /// </summary>
        private string fanhui = "0";

        public Yichangtiti()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 显示窗口，关闭后由 param 带回 "1"（继续）或 "0"（不过磅）
        /// </summary>
        public DialogResult ShowDialog(IWin32Window owner, ref string param)
        {
            DialogResult ret;
            ret = base.ShowDialog(owner);
            param = fanhui;
            return ret;
        }

        private void button1_Click(object sender, EventArgs e) //继续过磅
        {
            // "1" together with DialogResult.OK means continue.
            fanhui = "1";
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void button2_Click(object sender, EventArgs e) //不过磅
        {
            fanhui = "0";
            this.Close();
        }
    }
}
