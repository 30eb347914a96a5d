/*
 * Binds the shared remark picker to table bei1, its name column, and the bei1name caption.
 */
namespace JALBELIO
{
    /// <summary>
    /// 备注1：选择备注1，并可增加、删除（表 bei1）。返回选中的备注1，取消时为空。
    /// </summary>
    public class Remark1Dialog : RemarkDialog
    {
        public Remark1Dialog(string moshi)
            : base(moshi, "bei1", "name", Form1denglu.main.bei1name)
        {
        }
    }
}
