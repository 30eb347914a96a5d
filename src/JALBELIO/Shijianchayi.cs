/*
 * Warns the user about the gap in days, supplied by the caller, between the computer clock and the
 * last weighing time held in Form1denglu.main.xitongshijian. On load, the sign of that gap picks
 * one of two messages, and both show the current time and the last weighing time.
 */
using System;
using System.Windows.Forms;

namespace JALBELIO
{
    /// <summary>
    /// 时间差异提示：电脑时间与上次过磅时间（gongsi.xitongshijian）相差的天数。
    /// 正数为电脑时间超前，负数为电脑时间早于上次过磅时间（日期被往回改了）。只作提示。
    /// </summary>
    public partial class Shijianchayi : ImeForm
    {
        private int tianshu = 0;

        public Shijianchayi(int tianshu)
        {
            this.tianshu = tianshu;
            InitializeComponent();
        }

        private void Shijianchayi_Load(object sender, EventArgs e)
        {
            string shangci = Form1denglu.main.xitongshijian;
            // A negative gap means the clock is behind: -3 prints as 3 days earlier, while zero
            // falls into the second message.
            if (tianshu < 0)
            {
                label1.Text = "当前电脑时间: " + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "\n"
                    + "上次过磅时间: " + shangci + "\n\n"
                    + "电脑时间比上次过磅时间早了 " + (-tianshu) + " 天！\n"
                    + "电脑日期可能被往回修改了，请检查电脑日期！";
            }
            else
            {
                label1.Text = "当前电脑时间: " + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "\n"
                    + "上次过磅时间: " + shangci + "\n\n"
                    + "距上次过磅已经 " + tianshu + " 天！\n"
                    + "请检查电脑日期是否正确！";
            }
        }

        private void button1_Click(object sender, EventArgs e) //确定
        {
            this.Close();
        }
    }
}
