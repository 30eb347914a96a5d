/*
 * Specialises the selection list for the pinming table: it shows name, spec, price, conversion
 * factor, deduction and zhujifu, returns five of them on selection and inserts all six from the
 * added fields.
 */
using System;
using System.Windows.Forms;

namespace JALBELIO
{
    /// <summary>
    /// 增加或选择品名（带规格）：选择品名，并可增加、删除品名（表 pinming）。
    /// 返回 [0]品名 [1]规格 [2]单价 [3]扣重 [4]方量系数（密度）；取消时都为空。
    /// </summary>
    public partial class Zengjiapinming : Xuanzeliebiao
    {
        public Zengjiapinming(string moshi)
            : base(moshi, "pinming", "pinmingname,guige,pinmingdanjia,fangxi,koulv,zhujifu", Form1denglu.main.pinmingname)
        {
            // Seven empty strings, so a caller that cancels still gets an array of full length.
            fanhui = new string[] { "", "", "", "", "", "", "" };
            // Runs after the base constructor has built the shared controls; it adds columns to
            // dataGridView1 and fields to groupBox1, so it needs them to exist already.
            InitializeComponent();
        }

        private void Zengjiapinming_Load(object sender, EventArgs e)
        {
            this.Text = "增加" + Form1denglu.main.pinmingname;
            Column2.HeaderText = Form1denglu.main.guigename;
            Column3.HeaderText = Form1denglu.main.danjianame;
            Column4.HeaderText = Form1denglu.main.fangliangxishuname;
            Column5.HeaderText = Form1denglu.main.kouliangname;
            label7.Text = Form1denglu.main.guigename + ":";
            label3.Text = Form1denglu.main.danjianame + ":";
            label4.Text = Form1denglu.main.fangliangxishuname + ":";
            label5.Text = Form1denglu.main.kouliangname + ":";
            // Spec choices come from the main form's guigezu, whose last element tianliebiao
            // skips.
            tianliebiao(comboBox1, Form1denglu.main.guigezu);
        }

        protected override string[] xuanzhi(DataGridViewRow row)
        {
            // Index 3 takes cell 4 (koulv) and index 4 takes cell 3 (fangxi); a row A, B, 10, 1.5,
            // 2, x returns {A, B, 10, 2, 1.5, "", ""}.
            return new string[] { row.Cells[0].Value.ToString(), row.Cells[1].Value.ToString(), row.Cells[2].Value.ToString(), row.Cells[4].Value.ToString(), row.Cells[3].Value.ToString(), "", "" };
        }

        protected override object[] xinzhi(string mingcheng)
        {
            // Six values in charulie order; empty number boxes are saved as 0.
            return new object[] { mingcheng, comboBox1.Text.Trim(), shuzi(textBox3.Text), shuzi(textBox4.Text), shuzi(textBox5.Text), textBox6.Text.Trim() };
        }
    }
}
