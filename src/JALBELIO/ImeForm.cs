using System;
using System.Windows.Forms;

namespace JALBELIO
{
    /// <summary>
    /// 所有窗体的基类
    /// </summary>
    public class ImeForm : Form
    {
        public ImeForm()
        {
            // 关闭后没有 Dispose 的对话框不由终结器释放：Mono 在终结器线程上释放窗体会出错
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// 不在 Dispose 或重建句柄中销毁句柄的只有 ShowDialog 关闭对话框时：这时释放对话框。不释放的话，
        /// 它显示过的消息框由终结器释放时还要重排它，而它的字体那时可能已经释放了
        /// </summary>
        protected override void DestroyHandle()
        {
            base.DestroyHandle();
            if (!Disposing && !IsDisposed && !RecreatingHandle)
            {
                Dispose();
            }
        }
    }
}
