/*
 * Edits one weighing record in table chengzhong, found by the serial number passed to the
 * constructor. Load reads the row into the controls and divides the two weights by danwei() so
 * they show in the configured unit. It also keeps the net weight, deduction, real weight,
 * completion flag and uppercase text in fields. Save multiplies the weights back to stored units
 * and, only for a completed record, recomputes net weight, real weight and the uppercase text. It
 * then writes all edited columns in one UPDATE. Captions, drop-down options and the weight
 * permission all come from the shared Form1denglu.main.
 */
using System;
using System.Data.OleDb;
using System.Windows.Forms;

namespace JALBELIO
{
    /// <summary>
    /// 修改磅单：修改一条过磅记录（chengzhong，按流水号）的车号、品名、单位、规格、备注、单价、金额，
    /// 有修改重量权限（xiugaizhong）时也可改毛重、皮重。完成的磅单按新的毛重、皮重重算净重和实重。
    /// </summary>
    public partial class EditRecordForm : ImeForm
    {
        /// <summary>
        /// The only key used by both the SELECT in Load and the UPDATE in Save.
        /// </summary>
        private string liushuihao;
        private string wancheng = "", daxie = "";
        /// <summary>
        /// Held in stored units from Load. Save recomputes jingzhong and shizhong only when
        /// wancheng is "1" and otherwise writes the loaded values back unchanged. shijikouliang is
        /// read but never written.
        /// </summary>
        private double jingzhong, shijikouliang, shizhong;

        public EditRecordForm(string liushuihao)
        {
            this.liushuihao = liushuihao;
            InitializeComponent();
        }

        /// <summary>吨显示时库里的公斤数除以 1000</summary>
        private double danwei()
        {
            // Load divides stored weights by this and Save multiplies by it. With the unit set to
            // 吨, a stored 35200 shows as 35.2, and 35.2 typed back saves as 35200. Any other unit
            // gives a factor of 1.
            return Form1denglu.main.kgdun == "吨" ? 1000 : 1;
        }

        /// <summary>
        /// Adds the non-blank entries of a configured option list to a combo box. A null list adds
        /// nothing. Entries keep their own spacing, because only the blank test trims.
        /// </summary>
        private void tianliebiao(ComboBox cb, string[] zu)
        {
            if (zu == null)
            {
                return;
            }
            foreach (string s in zu)
            {
                if (s.Trim().Length != 0)
                {
                    cb.Items.Add(s);
                }
            }
        }

        private void EditRecordForm_Load(object sender, EventArgs e)
        {
            try
            {
                // A missing or unreadable icon file is swallowed, and the form keeps its default
                // icon.
                this.Icon = new System.Drawing.Icon(Application.StartupPath + "\\ico\\apple.ico");
            }
            catch
            {
            }
            this.Text = "修改磅单  " + liushuihao;
            // Any colon in a configured caption is stripped before one is appended, so the label
            // ends in exactly one colon.
            label1.Text = Form1denglu.main.chehaoname.Trim().Replace(":", "") + ":";
            label2.Text = Form1denglu.main.pinmingname.Trim().Replace(":", "") + ":";
            label3.Text = Form1denglu.main.danweiname.Trim().Replace(":", "") + ":";
            label4.Text = Form1denglu.main.guigename.Trim().Replace(":", "") + ":";
            label5.Text = Form1denglu.main.bei1name.Trim().Replace(":", "") + ":";
            label6.Text = Form1denglu.main.bei2name.Trim().Replace(":", "") + ":";
            label7.Text = Form1denglu.main.bei3name.Trim().Replace(":", "") + ":";
            label8.Text = Form1denglu.main.bei4name.Trim().Replace(":", "") + ":";
            label9.Text = Form1denglu.main.bei5name.Trim().Replace(":", "") + ":";
            // The weight captions also append the display unit, matching the division by danwei()
            // below.
            label10.Text = Form1denglu.main.maozhongname.Trim().Replace(":", "") + ":" + Form1denglu.main.kgdun;
            label11.Text = Form1denglu.main.pizhongname.Trim().Replace(":", "") + ":" + Form1denglu.main.kgdun;
            label12.Text = Form1denglu.main.danjianame.Trim().Replace(":", "") + ":";
            label13.Text = Form1denglu.main.bangfeiname.Trim().Replace(":", "") + ":元";
            tianliebiao(comboBox1, Form1denglu.main.pinmingzu);
            tianliebiao(comboBox2, Form1denglu.main.danweizu);
            tianliebiao(comboBox3, Form1denglu.main.guigezu);
            tianliebiao(comboBox4, Form1denglu.main.bei1zu);
            tianliebiao(comboBox5, Form1denglu.main.bei2zu);
            tianliebiao(comboBox6, Form1denglu.main.bei3zu);
            tianliebiao(comboBox7, Form1denglu.main.bei4zu);
            tianliebiao(comboBox8, Form1denglu.main.bei5zu);
            // 只有修改重量的权限才能改毛重、皮重
            textBox2.ReadOnly = Form1denglu.main.xiugaizhong != "1";
            // The boxes stay read-only without the permission, but Save still parses them and
            // writes their values back.
            textBox3.ReadOnly = Form1denglu.main.xiugaizhong != "1";

            OleDbConnection conn = new OleDbConnection(Form1denglu.main.SQL);
            try
            {
                OleDbCommand cmd = new OleDbCommand("select chehao,pinming,danwei,guige,bei1,bei2,bei3,bei4,bei5,maozhong,pizhong,jingzhong,shijikouliang,shizhong,danjia,feiyong,wancheng,daxie from chengzhong where liushuihao=?", conn);
                cmd.Parameters.AddWithValue("?", liushuihao);
                conn.Open();
                OleDbDataReader dr = cmd.ExecuteReader();
                // If several rows match, the last one read fills the controls. If none match, the
                // controls stay empty and wancheng stays "", so Save will not recompute. An
                // exception during a read is swallowed, leaving only the fields filled before it.
                while (dr.Read())
                {
                    textBox1.Text = dr.GetValue(0).ToString();
                    comboBox1.Text = dr.GetValue(1).ToString();
                    comboBox2.Text = dr.GetValue(2).ToString();
                    comboBox3.Text = dr.GetValue(3).ToString();
                    comboBox4.Text = dr.GetValue(4).ToString();
                    comboBox5.Text = dr.GetValue(5).ToString();
                    comboBox6.Text = dr.GetValue(6).ToString();
                    comboBox7.Text = dr.GetValue(7).ToString();
                    comboBox8.Text = dr.GetValue(8).ToString();
                    textBox2.Text = (dr.GetDouble(9) / danwei()).ToString();
                    textBox3.Text = (dr.GetDouble(10) / danwei()).ToString();
                    jingzhong = dr.GetDouble(11);
                    shijikouliang = dr.GetDouble(12);
                    shizhong = dr.GetDouble(13);
                    textBox4.Text = dr.GetValue(14).ToString();
                    textBox5.Text = dr.GetValue(15).ToString();
                    // "1" marks a completed record, which is the only case where Save recomputes
                    // the weights.
                    wancheng = dr.GetValue(16).ToString();
                    daxie = dr.GetValue(17).ToString();
                }
                dr.Close();
            }
            catch
            {
            }
            finally
            {
                conn.Close();
            }
        }

        //保存
        private void button1_Click(object sender, EventArgs e)
        {
            double maozhong, pizhong, feiyong;
            try
            {
                // A non-numeric or empty box in any of the three makes Parse throw. The message is
                // shown and nothing is written.
                maozhong = double.Parse(textBox2.Text.Trim()) * danwei();
                pizhong = double.Parse(textBox3.Text.Trim()) * danwei();
                feiyong = double.Parse(textBox5.Text.Trim());
            }
            catch
            {
                MessageBox.Show("重量和金额必须是数字！");
                return;
            }
            // 完成的磅单：净重 = 毛重 - 皮重，实重 = 净重 - 扣量，大写随之（不扣量时按净重，否则按实重，显示的单位）
            if (wancheng == "1")
            {
                // For example, 35.2 and 12.5 in tons become 35200 and 12500, giving a net weight
                // of 22700. With deduction on and a deduction of 200, the real weight is 22500,
                // and the uppercase text is built from 22.5.
                jingzhong = maozhong - pizhong;
                // "0" turns deduction off, so the real weight equals the net weight and the stored
                // deduction is ignored.
                if (Form1denglu.main.qiyonglingkou == "0")
                {
                    shizhong = jingzhong;
                }
                else
                {
                    shizhong = jingzhong - shijikouliang;
                }
                // The uppercase text uses the display unit, so the stored value is divided by
                // danwei() first.
                daxie = Daxie.daxie((Form1denglu.main.qiyonglingkou == "0" ? jingzhong : shizhong) / danwei());
            }
            OleDbConnection conn = new OleDbConnection(Form1denglu.main.SQL);
            try
            {
                // OleDb binds ? placeholders by position, so the AddWithValue calls below must
                // stay in exactly this column order.
                OleDbCommand cmd = new OleDbCommand("UPDATE chengzhong set chehao=?,pinming=?,danwei=?,guige=?,bei1=?,bei2=?,bei3=?,bei4=?,bei5=?,maozhong=?,pizhong=?,jingzhong=?,shizhong=?,danjia=?,feiyong=?,jinedaxie=?,daxie=? where liushuihao=?", conn);
                cmd.Parameters.AddWithValue("?", textBox1.Text.Trim());
                cmd.Parameters.AddWithValue("?", comboBox1.Text.Trim());
                cmd.Parameters.AddWithValue("?", comboBox2.Text.Trim());
                cmd.Parameters.AddWithValue("?", comboBox3.Text.Trim());
                cmd.Parameters.AddWithValue("?", comboBox4.Text.Trim());
                cmd.Parameters.AddWithValue("?", comboBox5.Text.Trim());
                cmd.Parameters.AddWithValue("?", comboBox6.Text.Trim());
                cmd.Parameters.AddWithValue("?", comboBox7.Text.Trim());
                cmd.Parameters.AddWithValue("?", comboBox8.Text.Trim());
                cmd.Parameters.AddWithValue("?", maozhong);
                cmd.Parameters.AddWithValue("?", pizhong);
                cmd.Parameters.AddWithValue("?", jingzhong);
                cmd.Parameters.AddWithValue("?", shizhong);
                cmd.Parameters.AddWithValue("?", textBox4.Text.Trim());
                cmd.Parameters.AddWithValue("?", feiyong);
                // The amount's uppercase text is built from the amount box text as typed, not from
                // the parsed feiyong.
                cmd.Parameters.AddWithValue("?", JinDaxie.ConvertSum(textBox5.Text.Trim()));
                cmd.Parameters.AddWithValue("?", daxie);
                cmd.Parameters.AddWithValue("?", liushuihao);
                conn.Open();
                // If no row has this serial number, nothing is updated and the form still closes
                // with OK. A database exception leaves the handler after finally closes the
                // connection, so the form stays open.
                cmd.ExecuteNonQuery();
            }
            finally
            {
                conn.Close();
            }
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        //取消
        private void button2_Click(object sender, EventArgs e)
        {
            // Closes without writing, leaving DialogResult unset.
            this.Close();
        }
    }
}
