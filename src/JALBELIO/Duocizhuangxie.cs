using System;
using System.Windows.Forms;

namespace JALBELIO
{
    /// <summary>
    /// 多次装卸：本次毛重是否同时存为该车下次称重用的皮重。返回 "1" 是，"0" 否。
    /// </summary>
    public partial class Duocizhuangxie : ImeForm
    {
        private string chehao = "";
        private string maozhong = "";
        private string pizhong = "";
        private string jingzhong = "";
        private string yucun = "";          //"该车已预存皮重: ..."，没有时为空
        private string pizhongshijian = "";
        private string fanhui = "0";

        public Duocizhuangxie(string chehao, string maozhong, string pizhong, string jingzhong, string yucun, string pizhongshijian)
        {
            this.chehao = chehao;
            this.maozhong = maozhong;
            this.pizhong = pizhong;
            this.jingzhong = jingzhong;
            this.yucun = yucun;
            this.pizhongshijian = pizhongshijian;
            InitializeComponent();
        }

        /// <summary>
        /// 显示窗口，关闭后由 param 带回 "1"（存为下次皮重）或 "0"（不存）
        /// </summary>
        public DialogResult ShowDialog(IWin32Window owner, ref string param)
        {
            DialogResult ret;
            ret = base.ShowDialog(owner);
            param = fanhui;
            return ret;
        }

        private void Duocizhuangxie_Load(object sender, EventArgs e)
        {
            string dw = Form1denglu.main.kgdun;
            label1.Text = Form1denglu.main.chehaoname + ": " + chehao + "\n"
                + Form1denglu.main.maozhongname + ": " + maozhong + " " + dw + "\n"
                + Form1denglu.main.pizhongname + ": " + pizhong + " " + dw + "   " + pizhongshijian + "\n"
                + Form1denglu.main.jingzhongname + ": " + jingzhong + " " + dw;
            label2.Text = yucun;
            label3.Text = "是否把本次" + Form1denglu.main.maozhongname + " " + maozhong + " " + dw + " 存为该车下次称重用的" + Form1denglu.main.pizhongname + "？";
        }

        private void button1_Click(object sender, EventArgs e) //是
        {
            fanhui = "1";
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void button2_Click(object sender, EventArgs e) //否
        {
            fanhui = "0";
            this.Close();
        }
    }
}
