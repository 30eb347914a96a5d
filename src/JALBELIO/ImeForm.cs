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
    }
}
