namespace JALBELIO
{
    partial class WeighingForm
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.label5 = new System.Windows.Forms.Label();
            this.textBox3 = new System.Windows.Forms.TextBox();
            this.chehaoBox = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.comboBox2 = new System.Windows.Forms.ComboBox();
            this.button10 = new System.Windows.Forms.Button();
            this.button9 = new System.Windows.Forms.Button();
            this.label8 = new System.Windows.Forms.Label();
            this.comboBox3 = new System.Windows.Forms.ComboBox();
            this.button11 = new System.Windows.Forms.Button();
            this.label42 = new System.Windows.Forms.Label();
            this.comboBox4 = new System.Windows.Forms.ComboBox();
            this.button12 = new System.Windows.Forms.Button();
            this.label26 = new System.Windows.Forms.Label();
            this.comboBox5 = new System.Windows.Forms.ComboBox();
            this.button13 = new System.Windows.Forms.Button();
            this.label41 = new System.Windows.Forms.Label();
            this.comboBox6 = new System.Windows.Forms.ComboBox();
            this.button14 = new System.Windows.Forms.Button();
            this.label24 = new System.Windows.Forms.Label();
            this.textBox4 = new System.Windows.Forms.TextBox();
            this.label33 = new System.Windows.Forms.Label();
            this.textBox9 = new System.Windows.Forms.TextBox();
            this.label39 = new System.Windows.Forms.Label();
            this.label40 = new System.Windows.Forms.Label();
            this.label36 = new System.Windows.Forms.Label();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.textBox5 = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.label43 = new System.Windows.Forms.Label();
            this.textBox6 = new System.Windows.Forms.TextBox();
            this.label28 = new System.Windows.Forms.Label();
            this.textBox7 = new System.Windows.Forms.TextBox();
            this.label30 = new System.Windows.Forms.Label();
            this.textBox11 = new System.Windows.Forms.TextBox();
            this.label32 = new System.Windows.Forms.Label();
            this.textBox12 = new System.Windows.Forms.TextBox();
            this.button4 = new System.Windows.Forms.Button();
            this.button5 = new System.Windows.Forms.Button();
            this.button6 = new System.Windows.Forms.Button();
            this.button7 = new System.Windows.Forms.Button();
            this.button3 = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.checkBox2 = new System.Windows.Forms.CheckBox();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.button8 = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.SerialNoLabel = new System.Windows.Forms.Label();
            this.zidingliushui = new System.Windows.Forms.Label();
            this.nianl = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.MonthLabel = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.DayLabel = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.textBox8 = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label37 = new System.Windows.Forms.Label();
            this.label38 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.maozhongsibangl = new System.Windows.Forms.Label();
            this.label34 = new System.Windows.Forms.Label();
            this.maozhongshijianl = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.pizhongsibangl = new System.Windows.Forms.Label();
            this.label35 = new System.Windows.Forms.Label();
            this.pizhongshijianl = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.textBox10 = new System.Windows.Forms.TextBox();
            this.label44 = new System.Windows.Forms.Label();
            this.label45 = new System.Windows.Forms.Label();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.清除内容ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.关闭窗口ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolTip6 = new System.Windows.Forms.ToolTip(this.components);
            this.toolTip7 = new System.Windows.Forms.ToolTip(this.components);
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(6, 84);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(74, 29);
            this.label5.Text = "车号";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBox3
            // 
            this.textBox3.Font = new System.Drawing.Font("宋体", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBox3.Location = new System.Drawing.Point(134, 84);
            this.textBox3.Name = "textBox3";
            this.textBox3.Size = new System.Drawing.Size(180, 29);
            this.textBox3.TabIndex = 0;
            this.textBox3.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox3_KeyUp);
            this.textBox3.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.textBox3_MouseDoubleClick);
            // 
            // chehaoBox
            // 
            this.chehaoBox.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.chehaoBox.Location = new System.Drawing.Point(82, 86);
            this.chehaoBox.Name = "chehaoBox";
            this.chehaoBox.Size = new System.Drawing.Size(50, 24);
            this.chehaoBox.TabIndex = 1;
            this.chehaoBox.FormattingEnabled = true;
            this.chehaoBox.MouseUp += new System.Windows.Forms.MouseEventHandler(this.comboBox2_MouseClick);
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(6, 124);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(74, 24);
            this.label6.Text = "品名";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboBox2
            // 
            this.comboBox2.Location = new System.Drawing.Point(82, 124);
            this.comboBox2.Name = "comboBox2";
            this.comboBox2.Size = new System.Drawing.Size(232, 22);
            this.comboBox2.TabIndex = 2;
            this.comboBox2.Enabled = false;
            this.comboBox2.FormattingEnabled = true;
            // 
            // button10
            // 
            this.button10.Location = new System.Drawing.Point(318, 123);
            this.button10.Name = "button10";
            this.button10.Size = new System.Drawing.Size(30, 26);
            this.button10.TabIndex = 3;
            this.button10.Text = "…";
            this.button10.Enabled = false;
            this.button10.UseVisualStyleBackColor = true;
            this.button10.Click += new System.EventHandler(this.button10_Click);
            // 
            // button9
            // 
            this.button9.Location = new System.Drawing.Point(352, 123);
            this.button9.Name = "button9";
            this.button9.Size = new System.Drawing.Size(48, 26);
            this.button9.TabIndex = 4;
            this.button9.Text = "检索";
            this.button9.Enabled = false;
            this.button9.UseVisualStyleBackColor = true;
            this.button9.Click += new System.EventHandler(this.button9_Click);
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(6, 158);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(74, 24);
            this.label8.Text = "单位";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboBox3
            // 
            this.comboBox3.Location = new System.Drawing.Point(82, 158);
            this.comboBox3.Name = "comboBox3";
            this.comboBox3.Size = new System.Drawing.Size(232, 22);
            this.comboBox3.TabIndex = 5;
            this.comboBox3.Enabled = false;
            this.comboBox3.FormattingEnabled = true;
            // 
            // button11
            // 
            this.button11.Location = new System.Drawing.Point(318, 157);
            this.button11.Name = "button11";
            this.button11.Size = new System.Drawing.Size(30, 26);
            this.button11.TabIndex = 6;
            this.button11.Text = "…";
            this.button11.Enabled = false;
            this.button11.UseVisualStyleBackColor = true;
            this.button11.Click += new System.EventHandler(this.button11_Click);
            // 
            // label42
            // 
            this.label42.Location = new System.Drawing.Point(6, 192);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(74, 24);
            this.label42.Text = "规格";
            this.label42.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboBox4
            // 
            this.comboBox4.Location = new System.Drawing.Point(82, 192);
            this.comboBox4.Name = "comboBox4";
            this.comboBox4.Size = new System.Drawing.Size(232, 22);
            this.comboBox4.TabIndex = 7;
            this.comboBox4.Enabled = false;
            this.comboBox4.FormattingEnabled = true;
            // 
            // button12
            // 
            this.button12.Location = new System.Drawing.Point(318, 191);
            this.button12.Name = "button12";
            this.button12.Size = new System.Drawing.Size(30, 26);
            this.button12.TabIndex = 8;
            this.button12.Text = "…";
            this.button12.Enabled = false;
            this.button12.UseVisualStyleBackColor = true;
            this.button12.Click += new System.EventHandler(this.button12_Click);
            // 
            // label26
            // 
            this.label26.Location = new System.Drawing.Point(6, 226);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(74, 24);
            this.label26.Text = "备注1";
            this.label26.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboBox5
            // 
            this.comboBox5.Location = new System.Drawing.Point(82, 226);
            this.comboBox5.Name = "comboBox5";
            this.comboBox5.Size = new System.Drawing.Size(232, 22);
            this.comboBox5.TabIndex = 9;
            this.comboBox5.Enabled = false;
            this.comboBox5.FormattingEnabled = true;
            // 
            // button13
            // 
            this.button13.Location = new System.Drawing.Point(318, 225);
            this.button13.Name = "button13";
            this.button13.Size = new System.Drawing.Size(30, 26);
            this.button13.TabIndex = 10;
            this.button13.Text = "…";
            this.button13.Enabled = false;
            this.button13.UseVisualStyleBackColor = true;
            this.button13.Click += new System.EventHandler(this.button13_Click);
            // 
            // label41
            // 
            this.label41.Location = new System.Drawing.Point(6, 260);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(74, 24);
            this.label41.Text = "备注2";
            this.label41.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboBox6
            // 
            this.comboBox6.Location = new System.Drawing.Point(82, 260);
            this.comboBox6.Name = "comboBox6";
            this.comboBox6.Size = new System.Drawing.Size(232, 22);
            this.comboBox6.TabIndex = 11;
            this.comboBox6.Enabled = false;
            this.comboBox6.FormattingEnabled = true;
            // 
            // button14
            // 
            this.button14.Location = new System.Drawing.Point(318, 259);
            this.button14.Name = "button14";
            this.button14.Size = new System.Drawing.Size(30, 26);
            this.button14.TabIndex = 12;
            this.button14.Text = "…";
            this.button14.Enabled = false;
            this.button14.UseVisualStyleBackColor = true;
            this.button14.Click += new System.EventHandler(this.button14_Click);
            // 
            // label24
            // 
            this.label24.Location = new System.Drawing.Point(6, 294);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(74, 24);
            this.label24.Text = "单价";
            this.label24.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBox4
            // 
            this.textBox4.Location = new System.Drawing.Point(82, 294);
            this.textBox4.Name = "textBox4";
            this.textBox4.Size = new System.Drawing.Size(90, 23);
            this.textBox4.TabIndex = 13;
            this.textBox4.Enabled = false;
            this.textBox4.ReadOnly = true;
            this.textBox4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox4_KeyPress);
            this.textBox4.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox4_KeyUp);
            // 
            // label33
            // 
            this.label33.Location = new System.Drawing.Point(174, 294);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(52, 24);
            this.label33.Text = "磅费";
            this.label33.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBox9
            // 
            this.textBox9.Location = new System.Drawing.Point(228, 294);
            this.textBox9.Name = "textBox9";
            this.textBox9.Size = new System.Drawing.Size(90, 23);
            this.textBox9.TabIndex = 14;
            this.textBox9.ReadOnly = true;
            this.textBox9.Text = "0";
            this.textBox9.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox9_KeyPress);
            // 
            // label39
            // 
            this.label39.Location = new System.Drawing.Point(322, 294);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(56, 24);
            this.label39.Text = "0";
            this.label39.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label40
            // 
            this.label40.Location = new System.Drawing.Point(380, 294);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(50, 24);
            this.label40.Text = "0";
            this.label40.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label40.Visible = false;
            // 
            // label36
            // 
            this.label36.Location = new System.Drawing.Point(6, 328);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(74, 24);
            this.label36.Text = "扣量";
            this.label36.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboBox1
            // 
            this.comboBox1.Location = new System.Drawing.Point(82, 328);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(110, 22);
            this.comboBox1.TabIndex = 15;
            this.comboBox1.Enabled = false;
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.SelectedIndexChanged += new System.EventHandler(this.comboBox1_SelectedIndexChanged);
            // 
            // textBox5
            // 
            this.textBox5.Location = new System.Drawing.Point(196, 328);
            this.textBox5.Name = "textBox5";
            this.textBox5.Size = new System.Drawing.Size(62, 23);
            this.textBox5.TabIndex = 16;
            this.textBox5.Enabled = false;
            this.textBox5.ReadOnly = true;
            this.textBox5.Text = "0";
            this.textBox5.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox5_KeyPress);
            this.textBox5.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox5_KeyUp);
            // 
            // label20
            // 
            this.label20.Location = new System.Drawing.Point(260, 328);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(44, 24);
            this.label20.Text = "扣二";
            this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBox2
            // 
            this.textBox2.Location = new System.Drawing.Point(306, 328);
            this.textBox2.Name = "textBox2";
            this.textBox2.Size = new System.Drawing.Size(62, 23);
            this.textBox2.TabIndex = 17;
            this.textBox2.Enabled = false;
            this.textBox2.Text = "0";
            // 
            // label43
            // 
            this.label43.Location = new System.Drawing.Point(6, 362);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(74, 24);
            this.label43.Text = "原发";
            this.label43.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBox6
            // 
            this.textBox6.Location = new System.Drawing.Point(82, 362);
            this.textBox6.Name = "textBox6";
            this.textBox6.Size = new System.Drawing.Size(90, 23);
            this.textBox6.TabIndex = 18;
            this.textBox6.Enabled = false;
            this.textBox6.ReadOnly = true;
            // 
            // label28
            // 
            this.label28.Location = new System.Drawing.Point(174, 362);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(52, 24);
            this.label28.Text = "损耗";
            this.label28.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBox7
            // 
            this.textBox7.Location = new System.Drawing.Point(228, 362);
            this.textBox7.Name = "textBox7";
            this.textBox7.Size = new System.Drawing.Size(90, 23);
            this.textBox7.TabIndex = 19;
            this.textBox7.Enabled = false;
            this.textBox7.ReadOnly = true;
            // 
            // label30
            // 
            this.label30.Location = new System.Drawing.Point(6, 396);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(74, 24);
            this.label30.Text = "折方系数";
            this.label30.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBox11
            // 
            this.textBox11.Location = new System.Drawing.Point(82, 396);
            this.textBox11.Name = "textBox11";
            this.textBox11.Size = new System.Drawing.Size(90, 23);
            this.textBox11.TabIndex = 20;
            this.textBox11.Enabled = false;
            this.textBox11.ReadOnly = true;
            // 
            // label32
            // 
            this.label32.Location = new System.Drawing.Point(174, 396);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(52, 24);
            this.label32.Text = "方量";
            this.label32.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBox12
            // 
            this.textBox12.Location = new System.Drawing.Point(228, 396);
            this.textBox12.Name = "textBox12";
            this.textBox12.Size = new System.Drawing.Size(90, 23);
            this.textBox12.TabIndex = 21;
            this.textBox12.Enabled = false;
            this.textBox12.ReadOnly = true;
            // 
            // button4
            // 
            this.button4.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button4.Location = new System.Drawing.Point(10, 440);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(140, 44);
            this.button4.TabIndex = 22;
            this.button4.Text = "称 重";
            this.button4.Enabled = false;
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Click += new System.EventHandler(this.button4_Click);
            this.button4.KeyUp += new System.Windows.Forms.KeyEventHandler(this.button4_KeyUp);
            // 
            // button5
            // 
            this.button5.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button5.Location = new System.Drawing.Point(160, 440);
            this.button5.Name = "button5";
            this.button5.Size = new System.Drawing.Size(140, 44);
            this.button5.TabIndex = 23;
            this.button5.Text = "保 存";
            this.button5.Enabled = false;
            this.button5.UseVisualStyleBackColor = true;
            this.button5.Click += new System.EventHandler(this.button5_Click);
            // 
            // button6
            // 
            this.button6.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button6.Location = new System.Drawing.Point(310, 440);
            this.button6.Name = "button6";
            this.button6.Size = new System.Drawing.Size(140, 44);
            this.button6.TabIndex = 24;
            this.button6.Text = "打 印";
            this.button6.Enabled = false;
            this.button6.UseVisualStyleBackColor = true;
            this.button6.Click += new System.EventHandler(this.button6_Click);
            // 
            // button7
            // 
            this.button7.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button7.Location = new System.Drawing.Point(460, 440);
            this.button7.Name = "button7";
            this.button7.Size = new System.Drawing.Size(140, 44);
            this.button7.TabIndex = 25;
            this.button7.Text = "继 续";
            this.button7.UseVisualStyleBackColor = true;
            this.button7.Click += new System.EventHandler(this.button7_Click);
            // 
            // button3
            // 
            this.button3.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button3.Location = new System.Drawing.Point(610, 440);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(140, 44);
            this.button3.TabIndex = 26;
            this.button3.Text = "当日净重";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(7, 8);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(105, 30);
            this.button1.TabIndex = 27;
            this.button1.Text = "毛重记录";
            this.button1.BackColor = System.Drawing.Color.PaleGreen;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(119, 8);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(105, 30);
            this.button2.TabIndex = 28;
            this.button2.Text = "待磅车辆";
            this.button2.BackColor = System.Drawing.Color.Transparent;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.Location = new System.Drawing.Point(232, 8);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(150, 30);
            this.label2.Text = "毛重过磅单";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // checkBox2
            // 
            this.checkBox2.AutoSize = true;
            this.checkBox2.Location = new System.Drawing.Point(384, 24);
            this.checkBox2.Name = "checkBox2";
            this.checkBox2.TabIndex = 29;
            this.checkBox2.Text = "作为下次皮重";
            this.checkBox2.Enabled = false;
            this.checkBox2.Visible = false;
            this.checkBox2.UseVisualStyleBackColor = true;
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Location = new System.Drawing.Point(530, 24);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.TabIndex = 30;
            this.checkBox1.Text = "预存皮重";
            this.checkBox1.Visible = false;
            this.checkBox1.UseVisualStyleBackColor = true;
            // 
            // button8
            // 
            this.button8.Location = new System.Drawing.Point(800, 8);
            this.button8.Name = "button8";
            this.button8.Size = new System.Drawing.Size(90, 30);
            this.button8.TabIndex = 31;
            this.button8.Text = "转 换";
            this.button8.UseVisualStyleBackColor = true;
            this.button8.Click += new System.EventHandler(this.button8_Click);
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.Location = new System.Drawing.Point(10, 44);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(420, 24);
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(440, 46);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(70, 20);
            this.label12.Text = "流水号:";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // SerialNoLabel
            // 
            this.SerialNoLabel.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.SerialNoLabel.Location = new System.Drawing.Point(512, 46);
            this.SerialNoLabel.Name = "SerialNoLabel";
            this.SerialNoLabel.Size = new System.Drawing.Size(200, 20);
            this.SerialNoLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // zidingliushui
            // 
            this.zidingliushui.Location = new System.Drawing.Point(512, 66);
            this.zidingliushui.Name = "zidingliushui";
            this.zidingliushui.Size = new System.Drawing.Size(200, 18);
            this.zidingliushui.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // nianl
            // 
            this.nianl.Location = new System.Drawing.Point(718, 46);
            this.nianl.Name = "nianl";
            this.nianl.Size = new System.Drawing.Size(42, 20);
            this.nianl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point(760, 46);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(20, 20);
            this.label13.Text = "年";
            // 
            // MonthLabel
            // 
            this.MonthLabel.Location = new System.Drawing.Point(780, 46);
            this.MonthLabel.Name = "MonthLabel";
            this.MonthLabel.Size = new System.Drawing.Size(24, 20);
            this.MonthLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label14
            // 
            this.label14.Location = new System.Drawing.Point(804, 46);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(20, 20);
            this.label14.Text = "月";
            // 
            // DayLabel
            // 
            this.DayLabel.Location = new System.Drawing.Point(824, 46);
            this.DayLabel.Name = "DayLabel";
            this.DayLabel.Size = new System.Drawing.Size(24, 20);
            this.DayLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label15
            // 
            this.label15.Location = new System.Drawing.Point(848, 46);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(20, 20);
            this.label15.Text = "日";
            // 
            // label9
            // 
            this.label9.Font = new System.Drawing.Font("宋体", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label9.Location = new System.Drawing.Point(436, 84);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(76, 47);
            this.label9.Text = "毛重";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBox8
            // 
            this.textBox8.Font = new System.Drawing.Font("宋体", 26F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBox8.Location = new System.Drawing.Point(515, 84);
            this.textBox8.Name = "textBox8";
            this.textBox8.Size = new System.Drawing.Size(260, 47);
            this.textBox8.TabIndex = 32;
            this.textBox8.Enabled = false;
            this.textBox8.ReadOnly = true;
            this.textBox8.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label21
            // 
            this.label21.Font = new System.Drawing.Font("宋体", 26F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label21.Location = new System.Drawing.Point(515, 84);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(260, 47);
            this.label21.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label21.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label21.Text = "";
            // 
            // label16
            // 
            this.label16.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label16.Location = new System.Drawing.Point(778, 84);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(40, 47);
            this.label16.Text = "kg";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label10
            // 
            this.label10.Font = new System.Drawing.Font("宋体", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label10.Location = new System.Drawing.Point(436, 136);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(76, 47);
            this.label10.Text = "皮重";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBox1
            // 
            this.textBox1.Font = new System.Drawing.Font("宋体", 26F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBox1.Location = new System.Drawing.Point(515, 136);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(260, 47);
            this.textBox1.TabIndex = 33;
            this.textBox1.Enabled = false;
            this.textBox1.ReadOnly = true;
            this.textBox1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label22
            // 
            this.label22.Font = new System.Drawing.Font("宋体", 26F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label22.Location = new System.Drawing.Point(515, 136);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(260, 47);
            this.label22.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label22.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label22.Text = "";
            // 
            // label17
            // 
            this.label17.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label17.Location = new System.Drawing.Point(778, 136);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(40, 47);
            this.label17.Text = "kg";
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label11
            // 
            this.label11.Font = new System.Drawing.Font("宋体", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label11.Location = new System.Drawing.Point(436, 188);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(76, 47);
            this.label11.Text = "净重";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label23
            // 
            this.label23.Font = new System.Drawing.Font("宋体", 26F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label23.Location = new System.Drawing.Point(515, 188);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(260, 47);
            this.label23.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label23.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label18
            // 
            this.label18.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label18.Location = new System.Drawing.Point(778, 188);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(40, 47);
            this.label18.Text = "kg";
            this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label37
            // 
            this.label37.Font = new System.Drawing.Font("宋体", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label37.Location = new System.Drawing.Point(436, 240);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(76, 34);
            this.label37.Text = "实重";
            this.label37.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label38
            // 
            this.label38.Font = new System.Drawing.Font("宋体", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label38.Location = new System.Drawing.Point(515, 240);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(260, 34);
            this.label38.Text = "0";
            this.label38.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label38.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label19
            // 
            this.label19.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label19.Location = new System.Drawing.Point(778, 240);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(40, 34);
            this.label19.Text = "kg";
            this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label25
            // 
            this.label25.Location = new System.Drawing.Point(515, 278);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(370, 22);
            this.label25.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(436, 306);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(76, 22);
            this.label3.Text = "毛重司磅";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // maozhongsibangl
            // 
            this.maozhongsibangl.Location = new System.Drawing.Point(515, 306);
            this.maozhongsibangl.Name = "maozhongsibangl";
            this.maozhongsibangl.Size = new System.Drawing.Size(110, 22);
            this.maozhongsibangl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label34
            // 
            this.label34.Location = new System.Drawing.Point(628, 306);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(76, 22);
            this.label34.Text = "毛重时间";
            this.label34.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // maozhongshijianl
            // 
            this.maozhongshijianl.Location = new System.Drawing.Point(706, 306);
            this.maozhongshijianl.Name = "maozhongshijianl";
            this.maozhongshijianl.Size = new System.Drawing.Size(180, 22);
            this.maozhongshijianl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(436, 332);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(76, 22);
            this.label4.Text = "皮重司磅";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pizhongsibangl
            // 
            this.pizhongsibangl.Location = new System.Drawing.Point(515, 332);
            this.pizhongsibangl.Name = "pizhongsibangl";
            this.pizhongsibangl.Size = new System.Drawing.Size(110, 22);
            this.pizhongsibangl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label35
            // 
            this.label35.Location = new System.Drawing.Point(628, 332);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(76, 22);
            this.label35.Text = "皮重时间";
            this.label35.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pizhongshijianl
            // 
            this.pizhongshijianl.Location = new System.Drawing.Point(706, 332);
            this.pizhongshijianl.Name = "pizhongshijianl";
            this.pizhongshijianl.Size = new System.Drawing.Size(180, 22);
            this.pizhongshijianl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label27
            // 
            this.label27.Location = new System.Drawing.Point(436, 358);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(76, 22);
            this.label27.Text = "上次毛重:";
            this.label27.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label29
            // 
            this.label29.Location = new System.Drawing.Point(515, 358);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(110, 22);
            this.label29.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label31
            // 
            this.label31.Location = new System.Drawing.Point(628, 358);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(200, 22);
            this.label31.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(436, 386);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(76, 22);
            this.label7.Text = "秤号";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBox10
            // 
            this.textBox10.Location = new System.Drawing.Point(515, 386);
            this.textBox10.Name = "textBox10";
            this.textBox10.Size = new System.Drawing.Size(80, 23);
            this.textBox10.TabIndex = 34;
            // 
            // label44
            // 
            this.label44.Location = new System.Drawing.Point(628, 386);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(180, 22);
            this.label44.Visible = false;
            // 
            // label45
            // 
            this.label45.Location = new System.Drawing.Point(810, 386);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(40, 22);
            this.label45.Text = "0";
            this.label45.Visible = false;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.清除内容ToolStripMenuItem,
            this.关闭窗口ToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(149, 48);
            // 
            // 清除内容ToolStripMenuItem
            // 
            this.清除内容ToolStripMenuItem.Name = "清除内容ToolStripMenuItem";
            this.清除内容ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.清除内容ToolStripMenuItem.Text = "调用历史皮重";
            this.清除内容ToolStripMenuItem.Click += new System.EventHandler(this.清除内容ToolStripMenuItem_Click);
            // 
            // 关闭窗口ToolStripMenuItem
            // 
            this.关闭窗口ToolStripMenuItem.Name = "关闭窗口ToolStripMenuItem";
            this.关闭窗口ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.关闭窗口ToolStripMenuItem.Text = "关闭窗口";
            this.关闭窗口ToolStripMenuItem.Click += new System.EventHandler(this.关闭窗口ToolStripMenuItem_Click);
            // 
            // WeighingForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(900, 496);
            this.ContextMenuStrip = this.contextMenuStrip1;
            this.Controls.Add(this.label5);
            this.Controls.Add(this.textBox3);
            this.Controls.Add(this.chehaoBox);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.comboBox2);
            this.Controls.Add(this.button10);
            this.Controls.Add(this.button9);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.comboBox3);
            this.Controls.Add(this.button11);
            this.Controls.Add(this.label42);
            this.Controls.Add(this.comboBox4);
            this.Controls.Add(this.button12);
            this.Controls.Add(this.label26);
            this.Controls.Add(this.comboBox5);
            this.Controls.Add(this.button13);
            this.Controls.Add(this.label41);
            this.Controls.Add(this.comboBox6);
            this.Controls.Add(this.button14);
            this.Controls.Add(this.label24);
            this.Controls.Add(this.textBox4);
            this.Controls.Add(this.label33);
            this.Controls.Add(this.textBox9);
            this.Controls.Add(this.label39);
            this.Controls.Add(this.label40);
            this.Controls.Add(this.label36);
            this.Controls.Add(this.comboBox1);
            this.Controls.Add(this.textBox5);
            this.Controls.Add(this.label20);
            this.Controls.Add(this.textBox2);
            this.Controls.Add(this.label43);
            this.Controls.Add(this.textBox6);
            this.Controls.Add(this.label28);
            this.Controls.Add(this.textBox7);
            this.Controls.Add(this.label30);
            this.Controls.Add(this.textBox11);
            this.Controls.Add(this.label32);
            this.Controls.Add(this.textBox12);
            this.Controls.Add(this.button4);
            this.Controls.Add(this.button5);
            this.Controls.Add(this.button6);
            this.Controls.Add(this.button7);
            this.Controls.Add(this.button3);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.checkBox2);
            this.Controls.Add(this.checkBox1);
            this.Controls.Add(this.button8);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.SerialNoLabel);
            this.Controls.Add(this.zidingliushui);
            this.Controls.Add(this.nianl);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.MonthLabel);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.DayLabel);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.textBox8);
            this.Controls.Add(this.label21);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.label22);
            this.Controls.Add(this.label17);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.label23);
            this.Controls.Add(this.label18);
            this.Controls.Add(this.label37);
            this.Controls.Add(this.label38);
            this.Controls.Add(this.label19);
            this.Controls.Add(this.label25);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.maozhongsibangl);
            this.Controls.Add(this.label34);
            this.Controls.Add(this.maozhongshijianl);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.pizhongsibangl);
            this.Controls.Add(this.label35);
            this.Controls.Add(this.pizhongshijianl);
            this.Controls.Add(this.label27);
            this.Controls.Add(this.label29);
            this.Controls.Add(this.label31);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.textBox10);
            this.Controls.Add(this.label44);
            this.Controls.Add(this.label45);
            this.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.KeyPreview = true;
            this.Name = "WeighingForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "毛重";
            this.Activated += new System.EventHandler(this.maopizhong_Activated);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.maopizhong_FormClosed);
            this.Load += new System.EventHandler(this.WeighingForm_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.maopizhong_KeyDown);
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox textBox3;
        private System.Windows.Forms.ComboBox chehaoBox;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox comboBox2;
        private System.Windows.Forms.Button button10;
        private System.Windows.Forms.Button button9;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ComboBox comboBox3;
        private System.Windows.Forms.Button button11;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.ComboBox comboBox4;
        private System.Windows.Forms.Button button12;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.ComboBox comboBox5;
        private System.Windows.Forms.Button button13;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.ComboBox comboBox6;
        private System.Windows.Forms.Button button14;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.TextBox textBox4;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.TextBox textBox9;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.ComboBox comboBox1;
        private System.Windows.Forms.TextBox textBox5;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.TextBox textBox2;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.TextBox textBox6;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.TextBox textBox7;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.TextBox textBox11;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.TextBox textBox12;
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.Button button5;
        private System.Windows.Forms.Button button6;
        private System.Windows.Forms.Button button7;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.CheckBox checkBox2;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.Button button8;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label SerialNoLabel;
        private System.Windows.Forms.Label zidingliushui;
        private System.Windows.Forms.Label nianl;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label MonthLabel;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label DayLabel;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox textBox8;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label maozhongsibangl;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.Label maozhongshijianl;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label pizhongsibangl;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.Label pizhongshijianl;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox textBox10;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem 清除内容ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 关闭窗口ToolStripMenuItem;
        private System.Windows.Forms.ToolTip toolTip6;
        private System.Windows.Forms.ToolTip toolTip7;
    }
}
