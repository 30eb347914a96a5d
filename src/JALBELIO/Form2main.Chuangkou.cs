namespace JALBELIO
{
    public partial class Form2main
    {
        #region 打开的窗口
        /// <summary>企业版称重窗口</summary>
        public WeighingForm qiyeban;
        /// <summary>标准版称重窗口</summary>
        public maopizhong maopiz;
        /// <summary>手工录单窗口</summary>
        public Shougongludan Shougonglu;
        /// <summary>记录查询窗口</summary>
        public JiluChaxun jiluChaxun;
        /// <summary>删除记录窗口</summary>
        public Shanchuji shanchuji;
        #endregion
    }
}
