/*
 * Sets up a custom-size label report, prints its document, and as each detail section is
 * formatted, reformats a date into four labels, copies four values from Form1denglu.main, prefixes
 * four labels with "No:", and hides those when liushuiyangshi is "2".
 */
using System;
using System.Drawing;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;

namespace JALBELIO
{
	public partial class LabelReport : ActiveReport3
	{
		public LabelReport()
		{
			//
			// Windows 窗体设计器支持所必需的
			//
			InitializeComponent();
            // PaperSize dimensions are in hundredths of an inch, so this page is about 10.94 by
            // 11.14 inches.
            System.Drawing.Printing.PaperSize papersize = new System.Drawing.Printing.PaperSize("Custom Paper Size", 1094, 1114);
            this.PageSettings.PaperKind = System.Drawing.Printing.PaperKind.Custom;
            this.Document.Printer.PaperSize = papersize;////标签纸
		}
        public void bangdaninit()
        {
            this.Document.Print(false, false,false); 
        }

        public int kongge(string sss)
        {
            // Returns -1 when the string has no space.
            return sss.IndexOf(" ");
        }
        private void detail_Format(object sender, EventArgs e)
        {
            // DateTime.Parse throws if the label text is not a date, so this Format event fails on
            // such input.
            label16.Text = DateTime.Parse(label16.Text).ToString("yyyy-MM-dd");
            label61.Text = label16.Text; label90.Text = label16.Text; label33.Text = label16.Text;
            label52.Text = Form1denglu.main.silian;
            label108.Text = Form1denglu.main.sanlian;
            label81.Text = Form1denglu.main.erlian;
            label13.Text = Form1denglu.main.yilian;
            label76.Text = "No:" + label76.Text;
            label74.Text = "No:" + label74.Text;
            label102.Text = "No:" + label102.Text;
            label46.Text = "No:" + label46.Text;
            // The "No:" prefix is still applied above; this setting only hides the labels.
            if (Form1denglu.main.liushuiyangshi == "2")
            {
                label76.Visible = false;
                label74.Visible = false;
                label102.Visible = false;
                label46.Visible = false;
            }
        }
	}
}
