/*
 * Shows one ActiveReports report in a maximized, topmost preview window, chosen by a key string
 * and fed from the first table of a DataSet passed in by the caller. The constructor only stores
 * the key and the DataSet, and nothing is rendered until the form's Load event. There a switch
 * maps the key to one report class, binds the table's DefaultView as its data source when a
 * DataSet was given, runs the report and hands the resulting document to the viewer control that
 * fills the form. A key with no matching case leaves the viewer showing the empty document created
 * during initialization. The form's context menu has one item, which closes the window.
 */
using System;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using Microsoft.Win32;
using System.Collections.Generic;
using System.ComponentModel;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;
namespace JALBELIO
{
    /// <summary>
    /// Preview window for a single report; which report it shows is fixed by the key passed to the
    /// constructor, the only place r_file is set.
    /// </summary>
    public class MaopiHuizong : ImeForm
    {
        /// <summary>
        /// Docked to fill the form; a Load case replaces its Document with the rendered report's
        /// Document, and until then it holds the empty document built in InitializeComponent.
        /// </summary>
        private DataDynamics.ActiveReports.Viewer.Viewer viewer1;
        /// <summary>
        /// Attached as the form's ContextMenuStrip in InitializeComponent; its only item closes the
        /// form.
        /// </summary>
        private ContextMenuStrip contextMenuStrip2;
        private ToolStripMenuItem 关闭窗口ToolStripMenuItem;
        /// <summary>
        /// Designer container that the context menu is created into; Dispose releases it together
        /// with the components it holds.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Key compared against the case labels in MaopiView_Load; the comparison is exact and
        /// case-sensitive, so "Danweihuizong" matches a case but "danweihuizong" matches none.
        /// </summary>
        private string r_file;//报表文件
        
        
        
        /// <summary>
        /// These fields, and the style report fields below, each hold the instance created by the
        /// matching Load case; one switch case runs per Load, so at most one of them is assigned
        /// that way and the others keep their previous value.
        /// </summary>
        pinminghuizong rptpinming;
        pinminghuizong2 rptpinming2;
        Pizhongyichang Pizhongyichang;
        Yichangbaobiao Yichangbaobiao;
        pinmingdanweihuizong pinmingdanweihuizong;
        Cunkuanmx Cunkuanmx;
        Jihaohuizong Jihaohuizong;
        Danweihuizong rptdanwei;
        Danweihuizong2 rptdanwei2;
        Renyuanhuizong Renyuanhuizong;
        guigehuizong rptguige;
        guigehuizong2 rptguige2;
        Chelianghuizong rptcheliang;
        Chelianghuizong2 rptcheliang2;
        bei1huizong bei1huizong;
        bei1huizong2 bei1huizong2;
        bei2huizong2 bei2huizong2;
        bei2huizong bei2huizong;
        bei3huizong2 bei3huizong2;
        bei4huizong2 bei4huizong2;
        bei5huizong2 bei5huizong2;
        Jpinminghuizong Jpinminghuizong;
        Apinminghuizong Apinminghuizong;
        Qingshouhuizong Qingshouhuizong;
        Dangrijingzhonghuizong rptdangri;
        Jdanweihuizong rptjing;
        Pizhonghuizong rptpi;
        Maozhonghuizong rptmao;
        yukuanbaobiao rptyuku;
        Jingzhonghuizong Jingzhonghuizong;
        Jguigehuizong Jguigehuizong;
        Jbei1huizong Jbei1huizong;
        chehaohuizong chehaohuizong;
        Jbei2huizong Jbei2huizong;
        Jbei3huizong Jbei3huizong;
        Jbei4huizong Jbei4huizong;
        Jbei5huizong Jbei5huizong;

        /*报表样式*/
        baobiaoyangshi1 baobiaoyangshi1;
        baobiaoyangshi2 baobiaoyangshi2;
        baobiaoyangshi3 baobiaoyangshi3;
        baobiaoyangshi4 baobiaoyangshi4;
        baobiaoyangshi5 baobiaoyangshi5;
        baobiaoyangshi6 baobiaoyangshi6;
        baobiaoyangshi7 baobiaoyangshi7;
        baobiaoyangshi8 baobiaoyangshi8;
        baobiaoyangshi9 baobiaoyangshi9;
        baobiaoyangshi10 baobiaoyangshi10;
        baobiaoyangshi11 baobiaoyangshi11;
        baobiaoyangshi12 baobiaoyangshi12;
        baobiaoyangshi13 baobiaoyangshi13;
        baobiaoyangshi14 baobiaoyangshi14;
        baobiaoyangshi15 baobiaoyangshi15;
        public int Flag;
      #region 构造函数和Dispose
       
       
        /// <summary>
        /// Stores the report key and data before building the controls; no report is created here,
        /// so both values must be final at construction because Load reads them later. datasource
        /// may be null, in which case each report runs without a data source assigned by this form.
        /// </summary>
        public MaopiHuizong(string r_file, DataSet datasource)
        {
            this.r_file = r_file;
            // Overwrites the empty DataSet from the field initializer, which runs before this
            // body; passing null therefore leaves ds null rather than empty, which the ds != null
            // checks in Load depend on.
            ds = datasource; 
            InitializeComponent();
        }

       
       
        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Managed components are released only on an explicit dispose; on the finalizer path
            // (disposing false) only the base class cleanup runs.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Windows 窗体设计器生成的代码
        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器
        /// 修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MaopiHuizong));
            this.viewer1 = new DataDynamics.ActiveReports.Viewer.Viewer();
            this.contextMenuStrip2 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.关闭窗口ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStrip2.SuspendLayout();
            this.SuspendLayout();
            // 
            // viewer1
            // 
            this.viewer1.AutoSize = true;
            this.viewer1.BackColor = System.Drawing.SystemColors.Control;
            this.viewer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.viewer1.Document = new DataDynamics.ActiveReports.Document.Document("ARNet Document");
            this.viewer1.Location = new System.Drawing.Point(0, 0);
            this.viewer1.Name = "viewer1";
            this.viewer1.ReportViewer.BackColor = System.Drawing.SystemColors.Control;
            this.viewer1.ReportViewer.CurrentPage = 0;
            this.viewer1.ReportViewer.MultiplePageCols = 2;
            this.viewer1.ReportViewer.MultiplePageRows = 3;
            this.viewer1.ReportViewer.ViewType = DataDynamics.ActiveReports.Viewer.ViewType.Normal;
            this.viewer1.Size = new System.Drawing.Size(820, 633);
            this.viewer1.TabIndex = 0;
            this.viewer1.TableOfContents.Text = "Table Of Contents";
            this.viewer1.TableOfContents.Width = 200;
            this.viewer1.TabTitleLength = 35;
            this.viewer1.Toolbar.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            // 
            // contextMenuStrip2
            // 
            this.contextMenuStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.关闭窗口ToolStripMenuItem});
            this.contextMenuStrip2.Name = "contextMenuStrip2";
            this.contextMenuStrip2.Size = new System.Drawing.Size(158, 50);
            // 
            // 关闭窗口ToolStripMenuItem
            // 
            this.关闭窗口ToolStripMenuItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.关闭窗口ToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("关闭窗口ToolStripMenuItem.Image")));
            this.关闭窗口ToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.关闭窗口ToolStripMenuItem.Name = "关闭窗口ToolStripMenuItem";
            this.关闭窗口ToolStripMenuItem.Size = new System.Drawing.Size(157, 46);
            this.关闭窗口ToolStripMenuItem.Text = "关闭窗口";
            this.关闭窗口ToolStripMenuItem.Click += new System.EventHandler(this.关闭窗口ToolStripMenuItem_Click);
            // 
            // MaopiHuizong
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(820, 633);
            this.ContextMenuStrip = this.contextMenuStrip2;
            this.Controls.Add(this.viewer1);
            this.MinimizeBox = false;
            this.Name = "MaopiHuizong";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "打印预览";
            this.TopMost = true;
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.MaopiView_Load);
            this.contextMenuStrip2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
        /// <summary>
        /// Although declared after InitializeComponent, this initializer runs before the
        /// constructor body, so the constructor's assignment always replaces it; ds is read only in
        /// MaopiView_Load.
        /// </summary>
        DataSet ds = new DataSet();//数据源
        /// <summary>
        /// Builds and shows the report once the form loads. Every case follows the same four steps:
        /// create the report, bind ds.Tables[0].DefaultView when ds is not null, call Run, then
        /// give the report's Document to viewer1. Binding comes before Run, and Document is read
        /// only after Run. A DataSet with no tables makes Tables[0] throw, and that exception is
        /// not caught in this method.
        /// </summary>
        private void MaopiView_Load(object sender, System.EventArgs e)
        {

            // The icon is optional: any failure to load it, such as a missing file, is swallowed
            // and the form keeps its current icon.
            try
            {
                // The path is the executable's folder plus ico\apple.ico, so a startup folder of
                // X:\App gives X:\App\ico\apple.ico; the file is read from disk at load time.
                this.Icon = new Icon (Application.StartupPath + "\\ico\\apple.ico");
            }
            catch (System.Exception One)
            {
            }
            
            // No default case: an unknown or null r_file passes through the whole switch without
            // error, and viewer1 keeps the empty document from InitializeComponent, so the user
            // sees a blank preview.
            switch (r_file)
            {
                /*报表样式*/
                case "baobiaoyangshi1":
                    // Each case creates a fresh report object, so the report is always built from
                    // the DataSet given to this form instance rather than reusing an earlier
                    // result.
                    baobiaoyangshi1 = new baobiaoyangshi1();
                    // Only the first table is bound, through its DefaultView, so any sort or row
                    // filter the caller set on that view applies to the report; other tables in
                    // the DataSet are not used here.
                    if (ds != null)
                        this.baobiaoyangshi1.DataSource = ds.Tables[0].DefaultView;
                    // Run must come before Document is read on the next line, since Document holds
                    // the pages Run produces from the bound data.
                    this.baobiaoyangshi1.Run(true);
                    // Replacing viewer1.Document drops the placeholder document assigned in
                    // InitializeComponent.
                    this.viewer1.Document = this.baobiaoyangshi1.Document;
                    break;
                case "baobiaoyangshi2":
                    baobiaoyangshi2 = new baobiaoyangshi2();
                    if (ds != null)
                        this.baobiaoyangshi2.DataSource = ds.Tables[0].DefaultView;
                    this.baobiaoyangshi2.Run(true);
                    this.viewer1.Document = this.baobiaoyangshi2.Document;
                    break;
                case "baobiaoyangshi3":
                    baobiaoyangshi3 = new baobiaoyangshi3();
                    if (ds != null)
                        this.baobiaoyangshi3.DataSource = ds.Tables[0].DefaultView;
                    this.baobiaoyangshi3.Run(true);
                    this.viewer1.Document = this.baobiaoyangshi3.Document;
                    break;
                case "baobiaoyangshi4":
                    baobiaoyangshi4 = new baobiaoyangshi4();
                    if (ds != null)
                        this.baobiaoyangshi4.DataSource = ds.Tables[0].DefaultView;
                    this.baobiaoyangshi4.Run(true);
                    this.viewer1.Document = this.baobiaoyangshi4.Document;
                    break;
                case "baobiaoyangshi5":
                    baobiaoyangshi5 = new baobiaoyangshi5();
                    if (ds != null)
                        this.baobiaoyangshi5.DataSource = ds.Tables[0].DefaultView;
                    this.baobiaoyangshi5.Run(true);
                    this.viewer1.Document = this.baobiaoyangshi5.Document;
                    break;
                case "baobiaoyangshi6":
                    baobiaoyangshi6 = new baobiaoyangshi6();
                    if (ds != null)
                        this.baobiaoyangshi6.DataSource = ds.Tables[0].DefaultView;
                    this.baobiaoyangshi6.Run(true);
                    this.viewer1.Document = this.baobiaoyangshi6.Document;
                    break;
                case "baobiaoyangshi7":
                    baobiaoyangshi7 = new baobiaoyangshi7();
                    if (ds != null)
                        this.baobiaoyangshi7.DataSource = ds.Tables[0].DefaultView;
                    this.baobiaoyangshi7.Run(true);
                    this.viewer1.Document = this.baobiaoyangshi7.Document;
                    break;
                case "baobiaoyangshi8":
                    baobiaoyangshi8 = new baobiaoyangshi8();
                    if (ds != null)
                        this.baobiaoyangshi8.DataSource = ds.Tables[0].DefaultView;
                    this.baobiaoyangshi8.Run(true);
                    this.viewer1.Document = this.baobiaoyangshi8.Document;
                    break;
                case "baobiaoyangshi9":
                    baobiaoyangshi9 = new baobiaoyangshi9();
                    if (ds != null)
                        this.baobiaoyangshi9.DataSource = ds.Tables[0].DefaultView;
                    this.baobiaoyangshi9.Run(true);
                    this.viewer1.Document = this.baobiaoyangshi9.Document;
                    break;
                case "baobiaoyangshi10":
                    baobiaoyangshi10 = new baobiaoyangshi10();
                    if (ds != null)
                        this.baobiaoyangshi10.DataSource = ds.Tables[0].DefaultView;
                    this.baobiaoyangshi10.Run(true);
                    this.viewer1.Document = this.baobiaoyangshi10.Document;
                    break;
                case "baobiaoyangshi11":
                    baobiaoyangshi11 = new baobiaoyangshi11();
                    if (ds != null)
                        this.baobiaoyangshi11.DataSource = ds.Tables[0].DefaultView;
                    this.baobiaoyangshi11.Run(true);
                    this.viewer1.Document = this.baobiaoyangshi11.Document;
                    break;
                case "baobiaoyangshi12":
                    baobiaoyangshi12 = new baobiaoyangshi12();
                    if (ds != null)
                        this.baobiaoyangshi12.DataSource = ds.Tables[0].DefaultView;
                    this.baobiaoyangshi12.Run(true);
                    this.viewer1.Document = this.baobiaoyangshi12.Document;
                    break;
                case "baobiaoyangshi13":
                    baobiaoyangshi13 = new baobiaoyangshi13();
                    if (ds != null)
                        this.baobiaoyangshi13.DataSource = ds.Tables[0].DefaultView;
                    this.baobiaoyangshi13.Run(true);
                    this.viewer1.Document = this.baobiaoyangshi13.Document;
                    break;
                case "baobiaoyangshi14":
                    baobiaoyangshi14 = new baobiaoyangshi14();
                    if (ds != null)
                        this.baobiaoyangshi14.DataSource = ds.Tables[0].DefaultView;
                    this.baobiaoyangshi14.Run(true);
                    this.viewer1.Document = this.baobiaoyangshi14.Document;
                    break;
                case "baobiaoyangshi15":
                    baobiaoyangshi15 = new baobiaoyangshi15();
                    if (ds != null)
                        this.baobiaoyangshi15.DataSource = ds.Tables[0].DefaultView;
                    this.baobiaoyangshi15.Run(true);
                    this.viewer1.Document = this.baobiaoyangshi15.Document;
                    break;
                // From here the cases bind the same way as the style reports and only the report
                // class differs, so adding a report means one more case with the same four steps
                // and, if it is kept in a field, one field of that type.
                case "Jpinminghuizong":
                    Jpinminghuizong = new Jpinminghuizong();
                    if (ds != null)
                        this.Jpinminghuizong.DataSource = ds.Tables[0].DefaultView;
                    this.Jpinminghuizong.Run(true);
                    this.viewer1.Document = this.Jpinminghuizong.Document;
                    break;
                case "Apinminghuizong":
                    Apinminghuizong = new Apinminghuizong();
                    if (ds != null)
                        this.Apinminghuizong.DataSource =ds.Tables [0].DefaultView ;
                    this.Apinminghuizong.Run(true);
                    this.viewer1.Document = this.Apinminghuizong.Document;
                    break;
                case "Jingzhonghuizong":
                    Jingzhonghuizong = new Jingzhonghuizong();
                    if (ds != null)
                        this.Jingzhonghuizong.DataSource = ds.Tables[0].DefaultView;
                    this.Jingzhonghuizong.Run(true);
                    this.viewer1.Document = this.Jingzhonghuizong.Document;
                    break;
                case "Cunkuanmx":
                    Cunkuanmx = new Cunkuanmx();
                    if (ds != null)
                        this.Cunkuanmx.DataSource = ds.Tables[0].DefaultView;
                    this.Cunkuanmx.Run(true);
                    this.viewer1.Document = this.Cunkuanmx.Document;
                    break;
                case "bei2huizong":
                    bei2huizong = new bei2huizong();
                    if (ds != null)
                        this.bei2huizong.DataSource = ds.Tables[0].DefaultView;
                    this.bei2huizong.Run(true);
                    this.viewer1.Document = this.bei2huizong.Document;
                    break;
                case "bei2huizong2":
                    bei2huizong2 = new bei2huizong2();
                    if (ds != null)
                        this.bei2huizong2.DataSource = ds.Tables[0].DefaultView;
                    this.bei2huizong2.Run(true);
                    this.viewer1.Document = this.bei2huizong2.Document;
                    break;
                case "Jihaohuizong":
                    Jihaohuizong = new Jihaohuizong();
                    if (ds != null)
                        this.Jihaohuizong.DataSource = ds.Tables[0].DefaultView;
                    this.Jihaohuizong.Run(true);
                    this.viewer1.Document = this.Jihaohuizong.Document;
                    break;
                case "Qingshouhuizong":
                    Qingshouhuizong = new Qingshouhuizong();
                    if (ds != null)
                        this.Qingshouhuizong.DataSource = ds.Tables[0].DefaultView;
                    this.Qingshouhuizong.Run(true);
                    this.viewer1.Document = this.Qingshouhuizong.Document;
                    break;
                case "Renyuanhuizong":
                    Renyuanhuizong = new Renyuanhuizong();
                    if (ds != null)
                        this.Renyuanhuizong.DataSource = ds.Tables[0].DefaultView;
                    this.Renyuanhuizong.Run(true);
                    this.viewer1.Document = this.Renyuanhuizong.Document;
                    break;
                case "Pizhongyichang":
                    Pizhongyichang = new Pizhongyichang();
                    if (ds != null)
                        this.Pizhongyichang.DataSource = ds.Tables[0].DefaultView;
                    this.Pizhongyichang.Run(true);
                    this.viewer1.Document = this.Pizhongyichang.Document;
                    break;
                case "Jguigehuizong":
                    Jguigehuizong = new Jguigehuizong();
                    if (ds != null)
                        this.Jguigehuizong.DataSource = ds.Tables[0].DefaultView;
                    this.Jguigehuizong.Run(true);
                    this.viewer1.Document = this.Jguigehuizong.Document;
                    break;
                case "Jbei1huizong":
                    Jbei1huizong = new Jbei1huizong();
                    if (ds != null)
                        this.Jbei1huizong.DataSource = ds.Tables[0].DefaultView;
                    this.Jbei1huizong.Run(true);
                    this.viewer1.Document = this.Jbei1huizong.Document;
                    break;
                case "Jbei2huizong":
                    Jbei2huizong = new Jbei2huizong();
                    if (ds != null)
                        this.Jbei2huizong.DataSource = ds.Tables[0].DefaultView;
                    this.Jbei2huizong.Run(true);
                    this.viewer1.Document = this.Jbei2huizong.Document;
                    break;
                case "Jbei3huizong":
                    Jbei3huizong = new Jbei3huizong();
                    if (ds != null)
                        this.Jbei3huizong.DataSource = ds.Tables[0].DefaultView;
                    this.Jbei3huizong.Run(true);
                    this.viewer1.Document = this.Jbei3huizong.Document;
                    break;
                case "Jbei4huizong":
                    Jbei4huizong = new Jbei4huizong();
                    if (ds != null)
                        this.Jbei4huizong.DataSource = ds.Tables[0].DefaultView;
                    this.Jbei4huizong.Run(true);
                    this.viewer1.Document = this.Jbei4huizong.Document;
                    break;
                case "Jbei5huizong":
                    Jbei5huizong = new Jbei5huizong();
                    if (ds != null)
                        this.Jbei5huizong.DataSource = ds.Tables[0].DefaultView;
                    this.Jbei5huizong.Run(true);
                    this.viewer1.Document = this.Jbei5huizong.Document;
                    break;
                #region 通用部分
                // Cases in this region keep their reports in fields whose names differ from the
                // key, such as rptpinming for "pinminghuizong"; the caller must pass the key, not
                // the field name.
                case "pinminghuizong":
                    rptpinming = new pinminghuizong();
                    if (ds != null)
                        this.rptpinming.DataSource = ds.Tables[0].DefaultView;
                    this.rptpinming.Run(true);
                    this.viewer1.Document = this.rptpinming.Document;
                    break;

                case "pinminghuizong2":
                    rptpinming2 = new pinminghuizong2();
                    if (ds != null)
                        this.rptpinming2.DataSource = ds.Tables[0].DefaultView;
                    this.rptpinming2.Run(true);
                    this.viewer1.Document = this.rptpinming2.Document;
                    break;

                // Danweihuizong and Danweihuizong2 are separate keys with separate report classes;
                // the suffix is part of the key and must match exactly.
                case "Danweihuizong":
                    rptdanwei = new Danweihuizong();
                    if (ds != null)
                        this.rptdanwei.DataSource = ds.Tables[0].DefaultView;
                    this.rptdanwei.Run(true);
                    this.viewer1.Document = this.rptdanwei.Document;
                    break;
                case "Danweihuizong2":
                    rptdanwei2 = new Danweihuizong2();
                    if (ds != null)
                        this.rptdanwei2.DataSource = ds.Tables[0].DefaultView;
                    this.rptdanwei2.Run(true);
                    this.viewer1.Document = this.rptdanwei2.Document;
                    break;
                case "guigehuizong":
                    rptguige = new guigehuizong();
                    if (ds != null)
                        this.rptguige.DataSource = ds.Tables[0].DefaultView;
                    this.rptguige.Run(true);
                    this.viewer1.Document = this.rptguige.Document;
                    break;
                case "guigehuizong2":
                    rptguige2 = new guigehuizong2();
                    if (ds != null)
                        this.rptguige2.DataSource = ds.Tables[0].DefaultView;
                    this.rptguige2.Run(true);
                    this.viewer1.Document = this.rptguige2.Document;
                    break;
                case "Jdanweihuizong":
                    // The key Jdanweihuizong fills the field rptjing, and Dangrijingzhonghuizong
                    // below fills rptdangri; these field names do not follow the key.
                    rptjing = new Jdanweihuizong();
                    if (ds != null)
                        this.rptjing.DataSource = ds.Tables[0].DefaultView;
                    this.rptjing.Run(true);
                    this.viewer1.Document = this.rptjing.Document;
                    break;
                case "Chelianghuizong":
                    rptcheliang = new Chelianghuizong();
                    if (ds != null)
                        this.rptcheliang.DataSource = ds.Tables[0].DefaultView;
                    this.rptcheliang.Run(true);
                    this.viewer1.Document = this.rptcheliang.Document;
                    break;
                case "Chelianghuizong2":
                    rptcheliang2 = new Chelianghuizong2();
                    if (ds != null)
                        this.rptcheliang2.DataSource = ds.Tables[0].DefaultView;
                    this.rptcheliang2.Run(true);
                    this.viewer1.Document = this.rptcheliang2.Document;
                    break;
                case "Dangrijingzhonghuizong":
                    rptdangri = new Dangrijingzhonghuizong();
                    if (ds != null)
                        this.rptdangri.DataSource = ds.Tables[0].DefaultView;
                    this.rptdangri.Run(true);
                    this.viewer1.Document = this.rptdangri.Document;
                    break;
                //车号
                case "chehaohuizong":
                    chehaohuizong = new chehaohuizong();
                    if (ds != null)
                        this.chehaohuizong.DataSource = ds.Tables[0].DefaultView;
                    this.chehaohuizong.Run(true);
                    this.viewer1.Document = this.chehaohuizong.Document;
                    break;
                //横向统计的

                case "hengxiang0":
                    // This case and the others up to pinmingdanweihuizong use a local variable, so
                    // the report object is referenced only inside this method; the viewer still
                    // keeps its Document after the method returns.
                    hengxiang0 hengxiang0 = new hengxiang0();
                    if (ds != null)
                        hengxiang0.DataSource = ds.Tables[0].DefaultView;
                    hengxiang0.Run(true);
                    this.viewer1.Document = hengxiang0.Document;
                    break;
                case "hengxiang2":
                    hengxiang2 hengxiang2 = new hengxiang2();
                    if (ds != null)
                        hengxiang2.DataSource = ds.Tables[0].DefaultView;
                    hengxiang2.Run(true);
                    this.viewer1.Document = hengxiang2.Document;
                    break;
                case "Yichangbaobiao":
                    // The local Yichangbaobiao has the same name as the field, so within this case
                    // the name refers to the local and the field is not assigned.
                    Yichangbaobiao Yichangbaobiao = new Yichangbaobiao();
                    if (ds != null)
                        Yichangbaobiao.DataSource = ds.Tables[0].DefaultView;
                    Yichangbaobiao.Run(true);
                    this.viewer1.Document = Yichangbaobiao.Document;
                    break;
                case "hengxiang3":
                    hengxiang3 hengxiang3 = new hengxiang3();
                    if (ds != null)
                        hengxiang3.DataSource = ds.Tables[0].DefaultView;
                    hengxiang3.Run(true);
                    this.viewer1.Document = hengxiang3.Document;
                    break;
                case "hengxiang4":
                    hengxiang4 hengxiang4 = new hengxiang4();
                    if (ds != null)
                        hengxiang4.DataSource = ds.Tables[0].DefaultView;
                    hengxiang4.Run(true);
                    this.viewer1.Document = hengxiang4.Document;
                    break;
                case "pinmingdanweihuizong":
                    // As with Yichangbaobiao, this local hides the pinmingdanweihuizong field,
                    // which this case leaves unassigned.
                    pinmingdanweihuizong pinmingdanweihuizong = new pinmingdanweihuizong();
                    if (ds != null)
                        pinmingdanweihuizong.DataSource = ds.Tables[0].DefaultView;
                    pinmingdanweihuizong.Run(true);
                    this.viewer1.Document = pinmingdanweihuizong.Document;
                    break;
                #endregion
                #region 三级规格汇总
                // These reports use the same binding steps; the regions only group keys, and the
                // order of cases has no effect because each key string can appear only once in a
                // switch.
                case "bei1huizong":
                    bei1huizong = new bei1huizong();
                    if (ds != null)
                        this.bei1huizong.DataSource = ds.Tables[0].DefaultView;
                    this.bei1huizong.Run(true);
                    this.viewer1.Document = this.bei1huizong.Document;
                    break;
                case "bei1huizong2":
                    bei1huizong2 = new bei1huizong2();
                    if (ds != null)
                        this.bei1huizong2.DataSource = ds.Tables[0].DefaultView;
                    this.bei1huizong2.Run(true);
                    this.viewer1.Document = this.bei1huizong2.Document;
                    break;
                case "bei4huizong2":
                    bei4huizong2 = new bei4huizong2();
                    if (ds != null)
                        this.bei4huizong2.DataSource = ds.Tables[0].DefaultView;
                    this.bei4huizong2.Run(true);
                    this.viewer1.Document = this.bei4huizong2.Document;
                    break;
                case "bei3huizong2":
                    bei3huizong2 = new bei3huizong2();
                    if (ds != null)
                        this.bei3huizong2.DataSource = ds.Tables[0].DefaultView;
                    this.bei3huizong2.Run(true);
                    this.viewer1.Document = this.bei3huizong2.Document;
                    break;
                case "bei5huizong2":
                    bei5huizong2 = new bei5huizong2();
                    if (ds != null)
                        this.bei5huizong2.DataSource = ds.Tables[0].DefaultView;
                    this.bei5huizong2.Run(true);
                    this.viewer1.Document = this.bei5huizong2.Document;
                    break;
                #endregion
                #region 三个原报表
                // The keys Pizhonghuizong, Maozhonghuizong and yukuanbaobiao fill the fields
                // rptpi, rptmao and rptyuku respectively.
                case "Pizhonghuizong":
                    rptpi = new Pizhonghuizong();
                    if (ds != null)
                        this.rptpi.DataSource = ds.Tables[0].DefaultView;
                    this.rptpi.Run(true);
                    this.viewer1.Document = this.rptpi.Document;
                    break;
                case "Maozhonghuizong":
                    rptmao = new Maozhonghuizong();
                    if (ds != null)
                        this.rptmao.DataSource = ds.Tables[0].DefaultView;
                    this.rptmao.Run(true);
                    this.viewer1.Document = this.rptmao.Document;
                    break;
                case "yukuanbaobiao":
                    rptyuku = new yukuanbaobiao();
                    if (ds != null)
                        this.rptyuku.DataSource = ds.Tables[0].DefaultView;
                    // As in every case, if Run throws, the exception leaves the Load handler
                    // uncaught and viewer1.Document is not replaced.
                    this.rptyuku.Run(true);
                    this.viewer1.Document = this.rptyuku.Document;
                    break;
                #endregion                
                    
            }
        }

        /// <summary>
        /// Wired to the close item in InitializeComponent; for a form shown with Show, Close also
        /// disposes it, while a caller using ShowDialog must dispose the form itself.
        /// </summary>
        private void 关闭窗口ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }


}
