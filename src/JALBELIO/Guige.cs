/*
 * Configures the shared list-picker base for the four-column guige table and supplies two
 * conversions: xuanzhi turns a chosen grid row into the returned string array, and xinzhi turns
 * the input boxes into values for a new row.
 */
using System;
using System.Windows.Forms;

namespace JALBELIO
{
    /// <summary>
    /// 规格：选择规格，并可增加、删除（表 guige）。
    /// 返回 [0]规格 [1]车型金额 [2]规格单价；取消时规格为空、车型金额为 0。
    /// </summary>
    public partial class Guige : Xuanzeliebiao
    {
        public Guige(string moshi)
            : base(moshi, "guige", "name,jine,danjia,zhujifu", Form1denglu.main.guigename)
        {
            // Defaults are set before any selection, so closing without choosing keeps an empty
            // name and amount "0".
            fanhui = new string[] { "", "0", "", "" };
            InitializeComponent();
        }

        private void Guige_Load(object sender, EventArgs e)
        {
            Column3.HeaderText = Form1denglu.main.danjianame;
            label4.Text = Form1denglu.main.danjianame + ":";
        }

        protected override string[] xuanzhi(DataGridViewRow row)
        {
            // Only the first three cells are returned; the fourth slot stays empty even though the
            // table has a zhujifu column.
            return new string[] { row.Cells[0].Value.ToString(), row.Cells[1].Value.ToString(), row.Cells[2].Value.ToString(), "" };
        }

        protected override object[] xinzhi(string mingcheng)
        {
            // Amount and unit price pass through shuzi, while the last field is trimmed text.
            return new object[] { mingcheng, shuzi(textBox3.Text), shuzi(textBox4.Text), textBox5.Text.Trim() };
        }
    }
}
