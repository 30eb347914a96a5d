/*
 * Previews and prints the rows returned by a caller-supplied query. The constructor stores the
 * query and an optional layout file path. Load fills the DataSet through the connection string in
 * Form1denglu.main.SQL, runs an ActiveReport3 over the first table and hands its document to the
 * viewer. The print button prints that document and then closes the form.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;

namespace JALBELIO
{
    /// <summary>
    /// 批次磅单：把记录查询查出的多条记录（例如一辆车当日的全部过磅）预览、打印在一张磅单上。
    /// picibangdan 是 [磅单设置][批次磅单] 设的磅单文件，没有设置时按查询的各列排出。
    /// </summary>
    public partial class MaopiViewpi : ImeForm
    {
        public int Flag;
        private string picibangdan;
        private string sql;
        private DataSet ds = new DataSet();
        private DataDynamics.ActiveReports.ActiveReport3 rpt;

        public MaopiViewpi(int Flag, string picibangdan, string sql)
        {
            this.Flag = Flag;
            // A null path becomes empty, so the Trim check in Load cannot throw.
            this.picibangdan = picibangdan ?? "";
            this.sql = sql;
            InitializeComponent();
        }

        private void MaopiViewpi_Load(object sender, EventArgs e)
        {
            try
            {
                this.Icon = new Icon(Application.StartupPath + "\\ico\\apple.ico");
            }
            catch
            {
            }
            // Any failure here is swallowed, leaving the viewer on its empty document; rpt may
            // stay null, which printing checks.
            try
            {
                OleDbDataAdapter da = new OleDbDataAdapter(sql, Form1denglu.main.SQL);
                da.Fill(ds, "chengzhong");
                rpt = new DataDynamics.ActiveReports.ActiveReport3();
                // With an empty path, LoadLayout is skipped and no layout file is loaded.
                if (picibangdan.Trim().Length != 0)
                {
                    rpt.LoadLayout(picibangdan);
                }
                rpt.DataSource = ds.Tables[0].DefaultView;
                // The report has to run before its Document is handed to the viewer.
                rpt.Run(true);
                this.viewer1.Document = rpt.Document;
            }
            catch
            {
            }
        }

        //关闭
        private void button1_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        //打印
        private void button2_Click(object sender, EventArgs e)
        {
            // The form closes after printing, or at once when there is no report, but a print
            // exception skips Close and leaves it open.
            try
            {
                if (rpt != null)
                {
                    rpt.Document.Print(false, false, false);
                }
                this.Close();
            }
            catch
            {
            }
        }
    }
}
