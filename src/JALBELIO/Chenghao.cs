using System;
using System.Windows.Forms;

namespace JALBELIO
{
    /// <summary>
    /// 选择秤号：两台秤上都有重量时，问本次用哪台秤。返回 "1号秤" 或 "2号秤"。
    /// </summary>
    public partial class Chenghao : ImeForm
    {
        private string name = "";      //称台名称
        private string fanhui = "";

        public Chenghao(string name)
        {
            this.name = name;
            InitializeComponent();
        }

        /// <summary>
        /// 显示窗口，关闭后由 param 带回 "1号秤" 或 "2号秤"
        /// </summary>
        public DialogResult ShowDialog(IWin32Window owner, ref string param)
        {
            DialogResult ret;
            ret = base.ShowDialog(owner);
            param = fanhui;
            return ret;
        }

        private void Chenghao_Load(object sender, EventArgs e)
        {
            this.Text = name + " 选择秤号";
            button1.Text = "1号秤\n" + Form1denglu.main.getshuju().Trim();
            button2.Text = "2号秤\n" + Form1denglu.main.getshuju2().Trim();
        }

        private void button1_Click(object sender, EventArgs e) //1号秤
        {
            fanhui = "1号秤";
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void button2_Click(object sender, EventArgs e) //2号秤
        {
            fanhui = "2号秤";
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
