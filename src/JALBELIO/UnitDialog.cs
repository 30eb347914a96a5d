/*
 * Lets the user pick a unit from table danwei, or add one, through the Xuanzeliebiao base, which
 * receives the mode, table, column list and current unit name. On load, grid headers, labels and
 * the six combo boxes are set from Form1denglu.main settings. Picking a row runs xuanzhi, which
 * returns grid cells plus this year's completed total from bennianleiji. Adding a unit runs
 * xinzhi, whose values must follow charulie's column order.
 */
using System;
using System.Data.OleDb;
using System.Windows.Forms;

namespace JALBELIO
{
    /// <summary>
    /// 单位：选择单位，并可增加、删除单位（表 danwei）。
    /// 返回 [0]单位 [1]预存流水 [2]关联规格 [3]-[7]关联备注1-5（"_"为空） [8]合同量 [9]本年累计；
    /// 取消时单位为空、预存流水为 "0"，合同量和本年累计为空（称重窗口保留原值）。
    /// 合同量与本年累计按当前重量单位（kg 或 吨）。
    /// </summary>
    public partial class UnitDialog : Xuanzeliebiao
    {
        public UnitDialog(string moshi)
            : base(moshi, "danwei", "danweiname,yukuan,yudun,liushui,guige,bei1,bei2,bei3,bei4,bei5,hetongliang,zhujifu", Form1denglu.main.danweiname)
        {
            // Result used on cancel: 11 slots, the same count xuanzhi returns, with slot 1 set to
            // "0".
            fanhui = new string[] { "", "0", "", "", "", "", "", "", "", "", "" };
            // Column order for inserts; xinzhi must return its nine values in exactly this order.
            charulie = "danweiname,zhujifu,hetongliang,guige,bei1,bei2,bei3,bei4,bei5";
            InitializeComponent();
        }

        private void UnitDialog_Load(object sender, EventArgs e)
        {
            Column5.HeaderText = Form1denglu.main.guigename;
            Column6.HeaderText = Form1denglu.main.bei1name;
            Column7.HeaderText = Form1denglu.main.bei2name;
            Column8.HeaderText = Form1denglu.main.bei3name;
            Column9.HeaderText = Form1denglu.main.bei4name;
            Column10.HeaderText = Form1denglu.main.bei5name;
            label5.Text = Form1denglu.main.guigename + ":";
            label6.Text = Form1denglu.main.bei1name + ":";
            label7.Text = Form1denglu.main.bei2name + ":";
            label8.Text = Form1denglu.main.bei3name + ":";
            label9.Text = Form1denglu.main.bei4name + ":";
            label10.Text = Form1denglu.main.bei5name + ":";
            tianliebiao(comboBox1, Form1denglu.main.guigezu);
            tianliebiao(comboBox2, Form1denglu.main.bei1zu);
            tianliebiao(comboBox3, Form1denglu.main.bei2zu);
            tianliebiao(comboBox4, Form1denglu.main.bei3zu);
            tianliebiao(comboBox5, Form1denglu.main.bei4zu);
            tianliebiao(comboBox6, Form1denglu.main.bei5zu);
        }

        /// <summary>
        /// 本单位今年已完成磅单的实重合计（吨模式下为吨）
        /// </summary>
        private double bennianleiji(string danwei)
        {
            double leiji = 0;
            OleDbConnection conn = new OleDbConnection(Form1denglu.main.SQL);
            try
            {
                // OleDb binds ? by position, so the three parameters below must be added in this
                // order. For year 2024 the range is riqi >= 2024-01-01 and < 2025-01-01.
                string sql = "select sum(shizhong) from chengzhong where danwei=? and wancheng='1' and riqi>=? and riqi<?";
                OleDbCommand cmd = new OleDbCommand(sql, conn);
                cmd.Parameters.AddWithValue("?", danwei);
                cmd.Parameters.AddWithValue("?", DateTime.Now.Year + "-01-01");
                cmd.Parameters.AddWithValue("?", (DateTime.Now.Year + 1) + "-01-01");
                conn.Open();
                object he = cmd.ExecuteScalar();
                conn.Close();
                // With no matching rows the sum comes back as DBNull, so the total stays 0.
                if (he != null && he != DBNull.Value)
                {
                    leiji = Convert.ToDouble(he);
                }
            }
            finally
            {
                conn.Close();
            }
            // In ton mode the kg sum is scaled down, e.g. 12500 becomes 12.5.
            if (Form1denglu.main.kgdun == "吨")
            {
                leiji = leiji / 1000;
            }
            return leiji;
        }

        protected override string[] xuanzhi(DataGridViewRow row)
        {
            string danwei = row.Cells[0].Value.ToString();
            string leiji = "";
            // A failed query is reported but does not block the selection; slot 9 then stays an
            // empty string.
            try
            {
                leiji = bennianleiji(danwei).ToString();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "读取本年累计失败");
            }
            // Slots 1–8 take cells 3–10 in order, slot 9 holds the year total and slot 10 stays
            // empty.
            return new string[] { danwei, row.Cells[3].Value.ToString(), row.Cells[4].Value.ToString(),
                row.Cells[5].Value.ToString(), row.Cells[6].Value.ToString(), row.Cells[7].Value.ToString(),
                row.Cells[8].Value.ToString(), row.Cells[9].Value.ToString(), row.Cells[10].Value.ToString(), leiji, "" };
        }

        /// <summary>
        /// 没有关联的项存 "_"
        /// </summary>
        private string guanlian(ComboBox box)
        {
            // Blank or whitespace-only text is stored as "_".
            return box.Text.Trim().Length == 0 ? "_" : box.Text.Trim();
        }

        protected override object[] xinzhi(string mingcheng)
        {
            // The name goes to danweiname, textBox3 to zhujifu and shuzi of textBox4 to
            // hetongliang, then the six combo boxes fill guige and bei1–bei5, matching charulie.
            return new object[] { mingcheng, textBox3.Text.Trim(), shuzi(textBox4.Text), guanlian(comboBox1), guanlian(comboBox2),
                guanlian(comboBox3), guanlian(comboBox4), guanlian(comboBox5), guanlian(comboBox6) };
        }
    }
}
