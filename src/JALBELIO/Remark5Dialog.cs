/*
 * Binds the shared remark picker to table bei5, its name column, and the bei5name caption.
 */
namespace JALBELIO
{
    /// <summary>
    /// 备注5：选择备注5，并可增加、删除（表 bei5）。返回选中的备注5，取消时为空。
    /// </summary>
    public class Remark5Dialog : RemarkDialog
    {
        public Remark5Dialog(string moshi)
            : base(moshi, "bei5", "name", Form1denglu.main.bei5name)
        {
        }
    }
}
