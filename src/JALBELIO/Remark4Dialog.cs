/*
 * Binds the shared remark picker to table bei4, its name column, and the bei4name caption.
 */
namespace JALBELIO
{
    /// <summary>
    /// 备注4：选择备注4，并可增加、删除（表 bei4）。返回选中的备注4，取消时为空。
    /// </summary>
    public class Remark4Dialog : RemarkDialog
    {
        public Remark4Dialog(string moshi)
            : base(moshi, "bei4", "name", Form1denglu.main.bei4name)
        {
        }
    }
}
