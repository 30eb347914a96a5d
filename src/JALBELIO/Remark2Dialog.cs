/*
 * Binds the shared remark picker to table bei2; its name column here is bei2name, with the
 * bei2name caption.
 */
namespace JALBELIO
{
    /// <summary>
    /// 备注2：选择备注2，并可增加、删除（表 bei2）。返回选中的备注2，取消时为空。
    /// </summary>
    public class Remark2Dialog : RemarkDialog
    {
        public Remark2Dialog(string moshi)
            : base(moshi, "bei2", "bei2name", Form1denglu.main.bei2name)
        {
        }
    }
}
