/*
 * A product-name picker on top of the shared list base: the constructor hands the base the mode,
 * the pinming table and its five columns, Load renames the price, coefficient and deduction
 * headers and labels from the main form's settings and hides the edit group and button4 unless the
 * mode is "mmmmmmmm", and the two overrides turn a chosen row into the returned strings and the
 * entry boxes into a new row.
 */
using System;
using System.Windows.Forms;

namespace JALBELIO
{
    /// <summary>
    /// 品名：选择品名，并可增加、删除品名（表 pinming）。
    /// 返回 [0]品名 [1]单价 [2]方量系数（密度） [3]扣重；取消时都为空。
    /// 参数 "mmmmmmmm" 为选择并维护品名；其它（称台名称）为检索品名，只选不改。
    /// </summary>
    public partial class pinming : Xuanzeliebiao
    {
        public pinming(string moshi)
            : base(moshi, "pinming", "pinmingname,pinmingdanjia,fangxi,koulv,zhujifu", Form1denglu.main.pinmingname)
        {
            fanhui = new string[] { "", "", "", "", "" };
            InitializeComponent();
        }

        private void pinming_Load(object sender, EventArgs e)
        {
            Column2.HeaderText = Form1denglu.main.danjianame;
            Column3.HeaderText = Form1denglu.main.fangliangxishuname;
            Column4.HeaderText = Form1denglu.main.kouliangname;
            label3.Text = Form1denglu.main.danjianame + ":";
            label4.Text = Form1denglu.main.fangliangxishuname + ":";
            label5.Text = Form1denglu.main.kouliangname + ":";
            if (moshi != "mmmmmmmm")
            {
                //检索品名：只选择，不增加、删除
                this.Text = "检索" + Form1denglu.main.pinmingname + "  " + moshi;
                groupBox1.Visible = false;
                button4.Visible = false;
            }
        }

        protected override string[] xuanzhi(DataGridViewRow row)
        {
            // Cells 0 to 3 give name, price, coefficient and deduction; the mnemonic in cell 4 is
            // not passed back, so the fifth slot stays empty.
            return new string[] { row.Cells[0].Value.ToString(), row.Cells[1].Value.ToString(), row.Cells[2].Value.ToString(), row.Cells[3].Value.ToString(), "" };
        }

        protected override object[] xinzhi(string mingcheng)
        {
            // The values follow the column order given to the base constructor; the three numeric
            // boxes go through shuzi and the mnemonic is trimmed.
            return new object[] { mingcheng, shuzi(textBox3.Text), shuzi(textBox4.Text), shuzi(textBox5.Text), textBox6.Text.Trim() };
        }
    }
}
