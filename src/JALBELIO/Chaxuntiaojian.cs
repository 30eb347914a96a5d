using System;
using System.Windows.Forms;

namespace JALBELIO
{
    /// <summary>
    /// 查询条件：按时间段、车号、品名、单位、规格、备注和记录状态查询过磅记录。
    /// ShowDialog(owner, ref s) 返回 "select … from chengzhong where … order by …!!!开始时间===结束时间"，
    /// 列的次序就是记录查询（JiluChaxun）表格读取的次序；取消时返回 null。
    /// </summary>
    public partial class Chaxuntiaojian : ImeForm
    {
        private string laiyuan;
        private string selectText;

        public Chaxuntiaojian(string laiyuan)
        {
            this.laiyuan = laiyuan;
            InitializeComponent();
        }

        public DialogResult ShowDialog(IWin32Window owner, ref string param)
        {
            DialogResult result = base.ShowDialog(owner);
            param = selectText;
            return result;
        }

        private void Chaxuntiaojian_Load(object sender, EventArgs e)
        {
            try
            {
                this.Icon = new System.Drawing.Icon(Application.StartupPath + "\\ico\\apple.ico");
            }
            catch
            {
            }
            label3.Text = Form1denglu.main.chehaoname.Trim().Replace(":", "") + ":";
            label4.Text = Form1denglu.main.pinmingname.Trim().Replace(":", "") + ":";
            label5.Text = Form1denglu.main.danweiname.Trim().Replace(":", "") + ":";
            label6.Text = Form1denglu.main.guigename.Trim().Replace(":", "") + ":";
            label7.Text = Form1denglu.main.bei1name.Trim().Replace(":", "") + ":";
            label8.Text = Form1denglu.main.bei2name.Trim().Replace(":", "") + ":";
            tianliebiao(comboBox1, Form1denglu.main.pinmingzu);
            tianliebiao(comboBox2, Form1denglu.main.danweizu);
            tianliebiao(comboBox3, Form1denglu.main.guigezu);
            tianliebiao(comboBox4, Form1denglu.main.bei1zu);
            tianliebiao(comboBox5, Form1denglu.main.bei2zu);
            dateTimePicker1.Value = DateTime.Today;
            dateTimePicker2.Value = DateTime.Today.AddDays(1).AddSeconds(-1);
            comboBox6.SelectedIndex = 0;
        }

        /// <summary>下拉列表：主界面读入的列表（末尾的空元素不要）</summary>
        private void tianliebiao(ComboBox cb, string[] zu)
        {
            cb.Items.Clear();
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

        /// <summary>SQL 里的文字值：两边加单引号，值里的单引号写两次</summary>
        private static string yinhao(string s)
        {
            return "'" + s.Replace("'", "''") + "'";
        }

        /// <summary>
        /// 查询的列。次序不能改：记录查询按序号读取（0 流水、1 流水号、5 单位、9-11 毛皮净、16 磅费、
        /// 22 实重、35 打印次数、46 预存流水），导出EXCEL时按这里的写法去掉不用的列。
        /// </summary>
        private string liebiao()
        {
            Form2main m = Form1denglu.main;
            string zhong = "maozhong as " + m.maozhongname + ",pizhong as " + m.pizhongname + ",jingzhong as " + m.jingzhongname +
                ",yuanfa as " + m.yuanfaname + ",sunhao as " + m.sunhaoname;
            string kou = ",zhongliang as 单件重量,lingkoupinming as 另扣名称,shijikouliang as 总扣量,lingkou as " + m.kouliangname +
                ",lingkou2 as " + m.lingkou2name + ",shizhong as " + m.shizhongname;
            string leiji = ",leijicheci as 当日车次,leijifang as 累计方数,leijizhong as 累计重量,leijijine as 累计金额";
            if (m.kgdun == "吨")
            {
                zhong = "maozhong/1000 as " + m.maozhongname + ",pizhong/1000 as " + m.pizhongname + ",jingzhong/1000 as " + m.jingzhongname +
                    ",yuanfa/1000 as " + m.yuanfaname + ",sunhao/1000 as " + m.sunhaoname;
                if (m.gongshikouzhong.Trim().Equals("%") || m.gongshikouzhong.Trim() == "相乘")
                {
                    kou = ",zhongliang as 单件重量,lingkoupinming as 另扣名称,shijikouliang/1000 as 总扣量,lingkou as " + m.kouliangname +
                        ",lingkou2 as " + m.lingkou2name + ",shizhong/1000 as " + m.shizhongname;
                }
                else
                {
                    kou = ",zhongliang as 单件重量,lingkoupinming as 另扣名称,shijikouliang/1000 as 总扣量,lingkou/1000 as " + m.kouliangname +
                        ",lingkou2 as " + m.lingkou2name + ",shizhong/1000 as " + m.shizhongname;
                }
                leiji = ",leijicheci as 当日车次,leijifang as 累计方数,leijizhong/1000 as 累计重量,leijijine as 累计金额";
            }
            return "select zidingliushui as 流水,liushuihao as 流水号 ,riqi as 日期,chehao as 车号" +
                ",pinming as " + m.pinmingname + ",danwei as " + m.danweiname + ",guige as " + m.guigename +
                ",bei1 as " + m.bei1name + ",bei2 as " + m.bei2name + "," + zhong +
                ",danjia as " + m.danjianame + ",feiyong2 as 皮重金额,feiyong as " + m.bangfeiname + kou +
                ",bei3 as " + m.bei3name + ",bei4 as " + m.bei4name + ",bei5 as " + m.bei5name +
                ",zhefangxishu as " + m.fangliangxishuname + ",fangliang as " + m.fangliangname +
                ",zhuangtai as 状态,chunayuan,fahuoyuan,siji,zhenghao,jinedaxie,erpdate,erpdouble" + leiji +
                ",maozhongsibang as " + m.maozhongsibangname + ",pizhongsibang as " + m.pizhongsibangname +
                ",maozhongshijian as " + m.maoshijianname + ",pizhongshijian as " + m.pishijianname +
                ",daxie as 大写,wancheng as 完成状态,yucunliushui";
        }

        //查询
        private void button1_Click(object sender, EventArgs e)
        {
            string kaishi = dateTimePicker1.Value.ToString("yyyy-MM-dd HH:mm:ss");
            string jieshu = dateTimePicker2.Value.ToString("yyyy-MM-dd HH:mm:ss");
            // 返回的是整条 SQL 文字，由记录查询拼接后执行，所以这里不能用 ? 参数，值都加引号写进去
            string where = " where riqi >= #" + kaishi + "# and riqi <= #" + jieshu + "#";
            if (textBox1.Text.Trim().Length != 0)
            {
                where += " and chehao like " + yinhao("%" + textBox1.Text.Trim() + "%");
            }
            if (comboBox1.Text.Trim().Length != 0)
            {
                where += " and pinming = " + yinhao(comboBox1.Text.Trim());
            }
            if (comboBox2.Text.Trim().Length != 0)
            {
                where += " and danwei = " + yinhao(comboBox2.Text.Trim());
            }
            if (comboBox3.Text.Trim().Length != 0)
            {
                where += " and guige = " + yinhao(comboBox3.Text.Trim());
            }
            if (comboBox4.Text.Trim().Length != 0)
            {
                where += " and bei1 = " + yinhao(comboBox4.Text.Trim());
            }
            if (comboBox5.Text.Trim().Length != 0)
            {
                where += " and bei2 = " + yinhao(comboBox5.Text.Trim());
            }
            if (checkBox1.Checked)
            {
                // 保留数据：重复称毛重或皮重时被结束的、净重为 0 的记录
                where += " and wancheng='1' and jingzhong <= 0";
            }
            else if (comboBox6.SelectedIndex == 1)
            {
                where += " and wancheng='1'";
            }
            else if (comboBox6.SelectedIndex == 2)
            {
                where += " and (wancheng='0' or wancheng='2' or wancheng='3')";
            }
            else
            {
                where += " and wancheng<>'4'";
            }
            selectText = liebiao() + " from chengzhong" + where + " order by riqi desc" + "!!!" + kaishi + "===" + jieshu;
            this.DialogResult = DialogResult.OK;
        }

        //取消
        private void button2_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
