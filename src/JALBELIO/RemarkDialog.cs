/*
 * Shared remark picker built on Xuanzeliebiao: each subclass supplies a table, a name column and a
 * caption, and the column list sent to the base gains zhujifu. The result starts as a single empty
 * string, and this ShowDialog overload returns its first element through param.
 */
using System;
using System.Windows.Forms;

namespace JALBELIO
{
    /// <summary>
    /// 备注：选择备注，并可增加、删除（表和名称列由 Remark1Dialog、Remark2Dialog、Remark3Dialog 给出）。
    /// 返回选中的备注，取消时为空。
    /// </summary>
    public partial class RemarkDialog : Xuanzeliebiao
    {
        protected RemarkDialog(string moshi, string biao, string mingchenglie, string mingchengname)
            : base(moshi, biao, mingchenglie + ",zhujifu", mingchengname)
        {
            fanhui = new string[] { "" };
            InitializeComponent();
        }

        /// <summary>
        /// 显示窗口，关闭后由 param 带回选中的备注
        /// </summary>
        public DialogResult ShowDialog(IWin32Window owner, ref string param)
        {
            DialogResult ret;
            ret = base.ShowDialog(owner);
            param = fanhui[0];
            return ret;
        }

        protected override object[] xinzhi(string mingcheng)
        {
            // Values for a new entry: the name and the trimmed mnemonic box, in the same order as
            // the column list given to the base constructor.
            return new object[] { mingcheng, textBox3.Text.Trim() };
        }
    }
}
