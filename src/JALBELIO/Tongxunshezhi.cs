/*
 * Edits the serial port, baud rate and meter name for two scales. The constructor builds the
 * controls in code, then fills them from the settings held on Form1denglu.main. Saving checks that
 * both baud rates are integers, then writes all six values with one UPDATE on table Color, which
 * has no WHERE clause and so sets every row. The values held on Form1denglu.main are not changed
 * here, and the caller sees DialogResult.OK only after the update succeeds.
 */
using System;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;

namespace JALBELIO
{
    /// <summary>
    /// 通讯设置（F4）：1号秤、2号秤的串口、波特率和仪表，存在表 Color
    /// </summary>
    public class Tongxunshezhi : ImeForm
    {
        /// <summary>
        /// Index 0 is scale 1 and index 1 is scale 2; InitializeComponent creates the controls, so
        /// the constructor must call it before reading these arrays.
        /// </summary>
        private TextBox[] coms = new TextBox[2];
        private ComboBox[] botes = new ComboBox[2];
        private TextBox[] yibiao = new TextBox[2];
        private Button button1;
        private Button button2;

        public Tongxunshezhi()
        {
            InitializeComponent();
            coms[0].Text = Form1denglu.main.coms;
            coms[1].Text = Form1denglu.main.coms2;
            botes[0].Text = Form1denglu.main.botes.ToString();
            botes[1].Text = Form1denglu.main.botes2.ToString();
            yibiao[0].Text = Form1denglu.main.yibiaoname;
            yibiao[1].Text = Form1denglu.main.yibiaoname2;
        }

        /// <summary>
        /// Each scale's group sits 110 pixels below the previous one: scale 1 starts at y=20 and
        /// scale 2 at y=130, with text boxes at y+25 and y+55.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            string[] biaoti = { "1号秤", "2号秤" };
            for (int i = 0; i < 2; i++)
            {
                int y = 20 + i * 110;
                Label label = new Label();
                label.Location = new Point(20, y);
                label.Size = new Size(200, 20);
                label.Text = biaoti[i] + "（串口 / 波特率 / 仪表）";
                this.coms[i] = new TextBox();
                this.coms[i].Location = new Point(20, y + 25);
                this.coms[i].Name = "coms" + (i + 1);
                this.coms[i].Size = new Size(140, 21);
                this.botes[i] = new ComboBox();
                this.botes[i].Items.AddRange(new object[] { "1200", "2400", "4800", "9600", "19200" });
                this.botes[i].Location = new Point(170, y + 25);
                this.botes[i].Name = "botes" + (i + 1);
                this.botes[i].Size = new Size(80, 20);
                this.yibiao[i] = new TextBox();
                this.yibiao[i].Location = new Point(20, y + 55);
                this.yibiao[i].Name = "yibiaoname" + (i + 1);
                this.yibiao[i].Size = new Size(230, 21);
                this.Controls.AddRange(new Control[] { label, this.coms[i], this.botes[i], this.yibiao[i] });
            }
            this.button1 = new Button();
            this.button1.Location = new Point(40, 240);
            this.button1.Name = "button1";
            this.button1.Size = new Size(80, 28);
            this.button1.Text = "保 存";
            this.button1.Click += new EventHandler(this.button1_Click);
            this.button2 = new Button();
            this.button2.Location = new Point(150, 240);
            this.button2.Name = "button2";
            this.button2.Size = new Size(80, 28);
            this.button2.Text = "取 消";
            this.button2.Click += new EventHandler(this.button2_Click);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.button2);
            this.ClientSize = new Size(280, 290);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Name = "Tongxunshezhi";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "通讯设置";
            this.ResumeLayout(false);
        }

        private void button1_Click(object sender, EventArgs e)
        {
            int bote1, bote2;
            // The baud boxes accept typed text, so input such as 9600a fails to parse and nothing
            // is saved.
            if (!int.TryParse(botes[0].Text, out bote1) || !int.TryParse(botes[1].Text, out bote2))
            {
                MessageBox.Show("波特率必须是数字！");
                return;
            }
            OleDbConnection conn = new OleDbConnection(Form1denglu.main.SQL);
            try
            {
                conn.Open();
                OleDbCommand cmd = new OleDbCommand("update Color set coms=?,coms2=?,botes=?,botes2=?,yibiaoname=?,yibiaoname2=?", conn);
                // OleDb binds ? markers by position, so parameters must be added in the same order
                // as the columns in the SQL.
                cmd.Parameters.AddWithValue("?", coms[0].Text.Trim());
                cmd.Parameters.AddWithValue("?", coms[1].Text.Trim());
                cmd.Parameters.AddWithValue("?", bote1);
                cmd.Parameters.AddWithValue("?", bote2);
                cmd.Parameters.AddWithValue("?", yibiao[0].Text.Trim());
                cmd.Parameters.AddWithValue("?", yibiao[1].Text.Trim());
                cmd.ExecuteNonQuery();
            }
            finally
            {
                // The connection closes even if the update throws; the exception still propagates,
                // so the dialog stays open without OK.
                conn.Close();
            }
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void button2_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
