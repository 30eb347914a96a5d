/*
 * Dialog for choosing a plate province prefix. ShowDialog(owner, ref param) seeds the result with
 * the configured province and writes the result back to param on close. Load fills the upper panel
 * from the first row of table chehao and the lower panel with letters A to Z. Province clicks only
 * move the selection, while a letter or the confirm button ends the dialog with OK.
 */
using System;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;

namespace JALBELIO
{
    /// <summary>
    /// 车牌省份：先点省份（默认为设置的省份），再点字母则返回"省份+字母"，点确定只返回省份。
    /// 省份取自表 chehao（c0-c33）。取消时返回设置的省份。
    /// </summary>
    public partial class chehao : ImeForm
    {
        private string xuanzhong = "";
        private string fanhui = "";

        public chehao()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 显示窗口，关闭后由 param 带回省份（可带一个字母）
        /// </summary>
        public DialogResult ShowDialog(IWin32Window owner, ref string param)
        {
            DialogResult ret;
            // The result is seeded before the dialog opens, so cancel or Esc hands back the
            // configured province unchanged.
            fanhui = Form1denglu.main.chehaoshengfen.Trim();
            ret = base.ShowDialog(owner);
            // param is written whatever the dialog result is, including Cancel.
            param = fanhui;
            return ret;
        }

        private void chehao_Load(object sender, EventArgs e)
        {
            // Confirming without a click returns this default; with "鲁" selected, clicking "K"
            // returns "鲁K".
            xuanzhong = Form1denglu.main.chehaoshengfen.Trim();
            OleDbConnection conn = new OleDbConnection(Form1denglu.main.SQL);
            try
            {
                string sql = "select c0,c1,c2,c3,c4,c5,c6,c7,c8,c9,c10,c11,c12,c13,c14,c15,c16,c17,c18,c19,c20,c21,c22,c23,c24,c25,c26,c27,c28,c29,c30,c31,c32,c33 from chehao";
                OleDbCommand cmd = new OleDbCommand(sql, conn);
                conn.Open();
                OleDbDataReader dr = cmd.ExecuteReader();
                // Only the first row is read, and blank cells get no button, so the panel can hold
                // fewer than 34 provinces.
                if (dr.Read())
                {
                    for (int i = 0; i < 34; i++)
                    {
                        string sheng = dr.GetValue(i).ToString().Trim();
                        if (sheng.Length > 0)
                        {
                            Button b = anniu(sheng);
                            b.Click += new EventHandler(shengfen_Click);
                            flowLayoutPanel1.Controls.Add(b);
                        }
                    }
                }
                dr.Close();
                conn.Close();
            }
            catch (Exception ex)
            {
                // The letter buttons below are still built after a read failure, so a letter can
                // still be picked with the default province.
                MessageBox.Show(ex.Message, "读取省份失败");
            }
            finally
            {
                conn.Close();
            }
            for (char c = 'A'; c <= 'Z'; c++)
            {
                Button b = anniu(c.ToString());
                b.Click += new EventHandler(zimu_Click);
                flowLayoutPanel2.Controls.Add(b);
            }
            xianshi();
        }

        /// <summary>
        /// Province and letter buttons share the 48x40 size.
        /// </summary>
        private Button anniu(string wenzi)
        {
            Button b = new Button();
            b.Text = wenzi;
            b.Size = new Size(48, 40);
            b.UseVisualStyleBackColor = true;
            return b;
        }

        /// <summary>
        /// 标出选中的省份
        /// </summary>
        private void xianshi()
        {
            label1.Text = "已选省份: " + xuanzhong;
            // Each child is cast to Button, which holds while only province buttons are added to
            // this panel.
            foreach (Control c in flowLayoutPanel1.Controls)
            {
                ((Button)c).UseVisualStyleBackColor = c.Text != xuanzhong;
                c.BackColor = c.Text == xuanzhong ? Color.LightGreen : SystemColors.Control;
            }
        }

        private void shengfen_Click(object sender, EventArgs e)
        {
            xuanzhong = ((Button)sender).Text;
            xianshi();
        }

        private void zimu_Click(object sender, EventArgs e)
        {
            fanhui = xuanzhong + ((Button)sender).Text;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void button1_Click(object sender, EventArgs e) //确定：只要省份
        {
            fanhui = xuanzhong;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void button2_Click(object sender, EventArgs e) //取消
        {
            // The designer gives this button DialogResult.Cancel, so ShowDialog returns Cancel
            // here.
            this.Close();
        }
    }
}
