namespace JALBELIO
{
    partial class LabelReport
    {
        #region ActiveReports 设计器生成的代码
        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.detail = new DataDynamics.ActiveReports.Detail();
            this.label13 = new DataDynamics.ActiveReports.Label();
            this.label16 = new DataDynamics.ActiveReports.Label();
            this.label76 = new DataDynamics.ActiveReports.Label();
            this.label81 = new DataDynamics.ActiveReports.Label();
            this.label61 = new DataDynamics.ActiveReports.Label();
            this.label74 = new DataDynamics.ActiveReports.Label();
            this.label108 = new DataDynamics.ActiveReports.Label();
            this.label90 = new DataDynamics.ActiveReports.Label();
            this.label102 = new DataDynamics.ActiveReports.Label();
            this.label52 = new DataDynamics.ActiveReports.Label();
            this.label33 = new DataDynamics.ActiveReports.Label();
            this.label46 = new DataDynamics.ActiveReports.Label();
            // 
            // detail
            // 
            this.detail.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.label13,
            this.label16,
            this.label76,
            this.label81,
            this.label61,
            this.label74,
            this.label108,
            this.label90,
            this.label102,
            this.label52,
            this.label33,
            this.label46});
            this.detail.Height = 11.14F;
            this.detail.Name = "detail";
            this.detail.Format += new System.EventHandler(this.detail_Format);
            // 
            // label13
            // 
            this.label13.Height = 0.3F;
            this.label13.Left = 0.2F;
            this.label13.Name = "label13";
            this.label13.Text = "第一联";
            this.label13.Top = 0.2F;
            this.label13.Width = 2.5F;
            // 
            // label16
            // 
            this.label16.DataField = "riqi";
            this.label16.Height = 0.3F;
            this.label16.Left = 3F;
            this.label16.Name = "label16";
            this.label16.Text = "";
            this.label16.Top = 0.2F;
            this.label16.Width = 2.5F;
            // 
            // label76
            // 
            this.label76.DataField = "liushuihao";
            this.label76.Height = 0.3F;
            this.label76.Left = 6F;
            this.label76.Name = "label76";
            this.label76.Text = "";
            this.label76.Top = 0.2F;
            this.label76.Width = 3F;
            // 
            // label81
            // 
            this.label81.Height = 0.3F;
            this.label81.Left = 0.2F;
            this.label81.Name = "label81";
            this.label81.Text = "第二联";
            this.label81.Top = 2.985F;
            this.label81.Width = 2.5F;
            // 
            // label61
            // 
            this.label61.Height = 0.3F;
            this.label61.Left = 3F;
            this.label61.Name = "label61";
            this.label61.Text = "";
            this.label61.Top = 2.985F;
            this.label61.Width = 2.5F;
            // 
            // label74
            // 
            this.label74.DataField = "liushuihao";
            this.label74.Height = 0.3F;
            this.label74.Left = 6F;
            this.label74.Name = "label74";
            this.label74.Text = "";
            this.label74.Top = 2.985F;
            this.label74.Width = 3F;
            // 
            // label108
            // 
            this.label108.Height = 0.3F;
            this.label108.Left = 0.2F;
            this.label108.Name = "label108";
            this.label108.Text = "第三联";
            this.label108.Top = 5.77F;
            this.label108.Width = 2.5F;
            // 
            // label90
            // 
            this.label90.Height = 0.3F;
            this.label90.Left = 3F;
            this.label90.Name = "label90";
            this.label90.Text = "";
            this.label90.Top = 5.77F;
            this.label90.Width = 2.5F;
            // 
            // label102
            // 
            this.label102.DataField = "liushuihao";
            this.label102.Height = 0.3F;
            this.label102.Left = 6F;
            this.label102.Name = "label102";
            this.label102.Text = "";
            this.label102.Top = 5.77F;
            this.label102.Width = 3F;
            // 
            // label52
            // 
            this.label52.Height = 0.3F;
            this.label52.Left = 0.2F;
            this.label52.Name = "label52";
            this.label52.Text = "第四联";
            this.label52.Top = 8.555F;
            this.label52.Width = 2.5F;
            // 
            // label33
            // 
            this.label33.Height = 0.3F;
            this.label33.Left = 3F;
            this.label33.Name = "label33";
            this.label33.Text = "";
            this.label33.Top = 8.555F;
            this.label33.Width = 2.5F;
            // 
            // label46
            // 
            this.label46.DataField = "liushuihao";
            this.label46.Height = 0.3F;
            this.label46.Left = 6F;
            this.label46.Name = "label46";
            this.label46.Text = "";
            this.label46.Top = 8.555F;
            this.label46.Width = 3F;
            // 
            // LabelReport
            // 
            this.Sections.Add(this.detail);
        }
        #endregion

        private DataDynamics.ActiveReports.Detail detail;
        private DataDynamics.ActiveReports.Label label13;
        private DataDynamics.ActiveReports.Label label16;
        private DataDynamics.ActiveReports.Label label76;
        private DataDynamics.ActiveReports.Label label81;
        private DataDynamics.ActiveReports.Label label61;
        private DataDynamics.ActiveReports.Label label74;
        private DataDynamics.ActiveReports.Label label108;
        private DataDynamics.ActiveReports.Label label90;
        private DataDynamics.ActiveReports.Label label102;
        private DataDynamics.ActiveReports.Label label52;
        private DataDynamics.ActiveReports.Label label33;
        private DataDynamics.ActiveReports.Label label46;
    }
}
