/*
 * A keypad dialog of digits and capital letters: Load adds one button per character, a click
 * stores that character and closes with OK, and the ShowDialog overload copies the stored value
 * into the caller's ref argument once the dialog has closed.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace JALBELIO
{
    /// <summary>
    /// 数字字母键盘：点一个键，返回这个数字或字母（接在车号后面）；取消时返回空。
    /// </summary>
    public partial class shuzimu : ImeForm
    {
        private string fanhui = "";

        public shuzimu()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 显示窗口，关闭后由 param 带回点的数字或字母
        /// </summary>
        public DialogResult ShowDialog(IWin32Window owner, ref string param)
        {
            DialogResult ret;
            ret = base.ShowDialog(owner);
            // fanhui changes only in jian_Click, so after a cancel param receives the initial
            // empty string.
            param = fanhui;
            return ret;
        }

        private void shuzimu_Load(object sender, EventArgs e)
        {
            string jian = "1234567890ABCDEFGHIJKLMNOPQRSTUVWXYZ";
            // The 36 buttons flow left to right in the panel in this string's order, digits first.
            foreach (char c in jian)
            {
                Button b = new Button();
                b.Text = c.ToString();
                b.Size = new Size(48, 44);
                b.UseVisualStyleBackColor = true;
                b.Click += new EventHandler(jian_Click);
                flowLayoutPanel1.Controls.Add(b);
            }
        }

        private void jian_Click(object sender, EventArgs e)
        {
            fanhui = ((Button)sender).Text;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void button1_Click(object sender, EventArgs e) //取消
        {
            this.Close();
        }
    }
}
