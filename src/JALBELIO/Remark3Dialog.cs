/*
 * Binds the shared remark picker to table bei3, its name column, and the bei3name caption.
 */
namespace JALBELIO
{
    /// <summary>
    /// 备注3：选择备注3，并可增加、删除（表 bei3）。返回选中的备注3，取消时为空。
    /// </summary>
    public class Remark3Dialog : RemarkDialog
    {
        public Remark3Dialog(string moshi)
            : base(moshi, "bei3", "name", Form1denglu.main.bei3name)
        {
        }
    }
}
