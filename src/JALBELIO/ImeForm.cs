using System.Windows.Forms;

namespace JALBELIO
{
    /// <summary>
    /// 所有窗体的基类
    /// </summary>
    public class ImeForm : Form
    {
    }
}
