namespace JALBELIO
{
    /// <summary>删除记录：已作废的磅单，可永久删除</summary>
    public class Shanchuji : ImeForm
    {
        /// <summary>重新读取作废的磅单</summary>
        public void runshanchu() { }
    }
}
