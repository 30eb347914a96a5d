namespace JALBELIO
{
    partial class Form2main
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.xitongToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tongxunToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.shengjiToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tuichuToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripLabel2 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripLabel3 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripLabel10 = new System.Windows.Forms.ToolStripLabel();
            this.anniu = new System.Windows.Forms.FlowLayoutPanel();
            this.qiyebanButton = new System.Windows.Forms.Button();
            this.huishanButton = new System.Windows.Forms.Button();
            this.maopizButton = new System.Windows.Forms.Button();
            this.shougongButton = new System.Windows.Forms.Button();
            this.chaxunButton = new System.Windows.Forms.Button();
            this.shanchuButton = new System.Windows.Forms.Button();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.tupianPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.tupian = new System.Windows.Forms.PictureBox[4];
            this.menuStrip1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.xitongToolStripMenuItem });
            this.menuStrip1.Name = "menuStrip1";
            // 
            // xitongToolStripMenuItem
            // 
            this.xitongToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { this.tongxunToolStripMenuItem, this.shengjiToolStripMenuItem, this.tuichuToolStripMenuItem });
            this.xitongToolStripMenuItem.Name = "xitongToolStripMenuItem";
            this.xitongToolStripMenuItem.Text = "系统";
            // 
            // tongxunToolStripMenuItem
            // 
            this.tongxunToolStripMenuItem.Name = "tongxunToolStripMenuItem";
            this.tongxunToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F4;
            this.tongxunToolStripMenuItem.Text = "通讯设置";
            this.tongxunToolStripMenuItem.Click += new System.EventHandler(this.tongxunToolStripMenuItem_Click);
            // 
            // shengjiToolStripMenuItem
            // 
            this.shengjiToolStripMenuItem.Name = "shengjiToolStripMenuItem";
            this.shengjiToolStripMenuItem.Text = "版本升级";
            this.shengjiToolStripMenuItem.Click += new System.EventHandler(this.shengjiToolStripMenuItem_Click);
            // 
            // tuichuToolStripMenuItem
            // 
            this.tuichuToolStripMenuItem.Name = "tuichuToolStripMenuItem";
            this.tuichuToolStripMenuItem.Text = "退出";
            this.tuichuToolStripMenuItem.Click += new System.EventHandler(this.tuichuToolStripMenuItem_Click);
            // 
            // toolStrip1
            // 
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.toolStripLabel2, this.toolStripLabel1, this.toolStripLabel3, this.toolStripLabel10 });
            this.toolStrip1.Name = "toolStrip1";
            // 
            // toolStripLabel2
            // 
            this.toolStripLabel2.Name = "toolStripLabel2";
            this.toolStripLabel2.Text = "1号秤: 000000";
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Enabled = false;
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Text = "● 稳定";
            // 
            // toolStripLabel3
            // 
            this.toolStripLabel3.Name = "toolStripLabel3";
            this.toolStripLabel3.Text = "2号秤: 000000";
            // 
            // toolStripLabel10
            // 
            this.toolStripLabel10.Enabled = false;
            this.toolStripLabel10.Name = "toolStripLabel10";
            this.toolStripLabel10.Text = "● 稳定";
            // 
            // anniu
            // 
            this.anniu.Controls.AddRange(new System.Windows.Forms.Control[] { this.qiyebanButton, this.huishanButton, this.maopizButton, this.shougongButton, this.chaxunButton, this.shanchuButton });
            this.anniu.Dock = System.Windows.Forms.DockStyle.Top;
            this.anniu.Height = 48;
            this.anniu.Name = "anniu";
            // 
            // qiyebanButton
            // 
            this.qiyebanButton.Name = "qiyebanButton";
            this.qiyebanButton.Size = new System.Drawing.Size(110, 38);
            this.qiyebanButton.Text = "企业版称重";
            this.qiyebanButton.Click += new System.EventHandler(this.qiyebanButton_Click);
            // 
            // huishanButton
            // 
            this.huishanButton.Name = "huishanButton";
            this.huishanButton.Size = new System.Drawing.Size(110, 38);
            this.huishanButton.Text = "称重(备注3-5)";
            this.huishanButton.Click += new System.EventHandler(this.huishanButton_Click);
            // 
            // maopizButton
            // 
            this.maopizButton.Name = "maopizButton";
            this.maopizButton.Size = new System.Drawing.Size(110, 38);
            this.maopizButton.Text = "标准版称重";
            this.maopizButton.Click += new System.EventHandler(this.maopizButton_Click);
            // 
            // shougongButton
            // 
            this.shougongButton.Name = "shougongButton";
            this.shougongButton.Size = new System.Drawing.Size(110, 38);
            this.shougongButton.Text = "手工录单";
            this.shougongButton.Click += new System.EventHandler(this.shougongButton_Click);
            // 
            // chaxunButton
            // 
            this.chaxunButton.Name = "chaxunButton";
            this.chaxunButton.Size = new System.Drawing.Size(110, 38);
            this.chaxunButton.Text = "记录查询";
            this.chaxunButton.Click += new System.EventHandler(this.chaxunButton_Click);
            // 
            // shanchuButton
            // 
            this.shanchuButton.Name = "shanchuButton";
            this.shanchuButton.Size = new System.Drawing.Size(110, 38);
            this.shanchuButton.Text = "删除记录";
            this.shanchuButton.Click += new System.EventHandler(this.shanchuButton_Click);
            // 
            // tupianPanel
            // 
            this.tupianPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tupianPanel.Height = 124;
            this.tupianPanel.Name = "tupianPanel";
            for (int i = 0; i < this.tupian.Length; i++)
            {
                this.tupian[i] = new System.Windows.Forms.PictureBox();
                this.tupian[i].BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.tupian[i].Name = "tupian" + (i + 1);
                this.tupian[i].Size = new System.Drawing.Size(150, 112);
                this.tupian[i].SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
                this.tupianPanel.Controls.Add(this.tupian[i]);
            }
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            // 
            // Form2main
            // 
            this.ClientSize = new System.Drawing.Size(1000, 680);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.tupianPanel);
            this.Controls.Add(this.anniu);
            this.Controls.Add(this.menuStrip1);
            this.Controls.Add(this.toolStrip1);
            this.KeyPreview = true;
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "Form2main";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "汽车衡称重管理";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Form2main_FormClosed);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem xitongToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tongxunToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem shengjiToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tuichuToolStripMenuItem;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripLabel toolStripLabel2;
        private System.Windows.Forms.ToolStripLabel toolStripLabel3;
        /// <summary>1号秤、2号秤的稳定灯</summary>
        public System.Windows.Forms.ToolStripLabel toolStripLabel1;
        public System.Windows.Forms.ToolStripLabel toolStripLabel10;
        private System.Windows.Forms.FlowLayoutPanel anniu;
        private System.Windows.Forms.Button qiyebanButton;
        private System.Windows.Forms.Button huishanButton;
        private System.Windows.Forms.Button maopizButton;
        private System.Windows.Forms.Button shougongButton;
        private System.Windows.Forms.Button chaxunButton;
        private System.Windows.Forms.Button shanchuButton;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.FlowLayoutPanel tupianPanel;
        private System.Windows.Forms.PictureBox[] tupian;
    }
}
