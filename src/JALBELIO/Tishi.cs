/*
 * Shows a prompt with a unit's prepaid money and prepaid tonnage before and after this charge. The
 * constructor stores seven display strings before InitializeComponent runs, Tishi_Load joins them
 * into label1's text, skipping any block whose starting value is the sentinel, and 确定 closes the
 * form.
 */
using System;
using System.Windows.Forms;

namespace JALBELIO
{
    /// <summary>
    /// 预存款提示：本次扣款前后单位的预存款、预存吨。
    /// 没有读到的余额称重窗口传 0.044，这一项不显示。
    /// </summary>
    public partial class Tishi : ImeForm
    {
        private string danwei = "";
        private string yukuan = "";         //扣前预存款
        private string feiyong = "";        //本次费用
        private string xinyukuan = "";      //扣后预存款
        private string yudun = "";          //扣前预存吨
        private string zhongliang = "";     //本次重量
        private string xinyudun = "";       //扣后预存吨

        public Tishi(string danwei, string yukuan, string feiyong, string xinyukuan, string yudun, string zhongliang, string xinyudun)
        {
            this.danwei = danwei;
            this.yukuan = yukuan;
            this.feiyong = feiyong;
            this.xinyukuan = xinyukuan;
            this.yudun = yudun;
            this.zhongliang = zhongliang;
            this.xinyudun = xinyudun;
            InitializeComponent();
        }

        /// <summary>
        /// The text is built at load time, so the values must be set through the constructor; the
        /// unit caption, fee caption and weight unit come from Form1denglu.main.
        /// </summary>
        private void Tishi_Load(object sender, EventArgs e)
        {
            string wenzi = Form1denglu.main.danweiname + ": " + danwei + "\n\n";
            // This is an exact string comparison, so only the text 0.044 hides the block; a value
            // such as 0.0440 would still show it.
            if (yukuan != "0.044")
            {
                wenzi += "原预存款: " + yukuan + " 元\n"
                    + "本次" + Form1denglu.main.bangfeiname + ": " + feiyong + " 元\n"
                    + "剩余预存款: " + xinyukuan + " 元\n\n";
            }
            if (yudun != "0.044")
            {
                wenzi += "原预存吨: " + yudun + " 吨\n"
                    + "本次重量: " + zhongliang + " " + Form1denglu.main.kgdun + "\n"
                    + "剩余预存吨: " + xinyudun + " 吨\n";
            }
            label1.Text = wenzi;
        }

        private void button1_Click(object sender, EventArgs e) //确定
        {
            this.Close();
        }
    }
}
