/*
 * Opens the main form's child windows from its buttons and supplies the shared setup for weighing
 * windows. Weighing windows are built with Activator.CreateInstance from the chengzhongcanshu
 * array, so the constructor is matched by those 15 arguments. Each button whose window has a field
 * reuses an open instance through xianshi rather than creating a second one. The Huishan button
 * keeps no field and opens a new window on every click. chengzhongmoren fills a given deduction
 * list and lays out a given province box and plate box.
 */
using System;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;

namespace JALBELIO
{
    public partial class Form2main
    {
        #region 打开的窗口
        /// <summary>企业版称重窗口</summary>
        public WeighingForm qiyeban;
        /// <summary>标准版称重窗口</summary>
        public maopizhong maopiz;
        /// <summary>手工录单窗口</summary>
        public Shougongludan Shougonglu;
        /// <summary>记录查询窗口</summary>
        public JiluChaxun jiluChaxun;
        /// <summary>删除记录窗口</summary>
        public Shanchuji shanchuji;
        #endregion

        /// <summary>毛重、皮重的底色（表 Color）</summary>
        public int maozhongR, maozhongG, maozhongB, pizhongR, pizhongG, pizhongB;
        /// <summary>二次称重的限制分钟数（gongsi.suodingshijian）、未完成记录保留的天数（gongsi.deltime）</summary>
        public string suodingshijian, deltime, zhuomianlujing;

        /// <summary>
        /// Returns 0 for null, empty or non-integer text: "30" gives 30, and "abc" gives 0.
        /// </summary>
        static int shu(string zhi)
        {
            int n;
            return int.TryParse(zhi, out n) ? n : 0;
        }

        /// <summary>称重窗口的 15 个参数，毛重方式打开</summary>
        object[] chengzhongcanshu()
        {
            // The element order must match the weighing windows' constructor parameters. Null
            // strings are replaced with "" so every string slot gets a value.
            return new object[] { name, "mz", Color.FromArgb(maozhongR, maozhongG, maozhongB), Color.FromArgb(pizhongR, pizhongG, pizhongB), gongsiname, bangdangeshi, chehaoshengfen ?? "", shu(suodingshijian), shu(deltime), "0", bangdanlujing ?? "", zhuomianlujing ?? "", beijingshezhi ?? "", morenbangdan, "" };
        }

        static bool xianshi(Form chuangkou)
        {
            // A null or disposed window makes the caller create a new one. Otherwise the existing
            // window is brought to the front.
            if (chuangkou == null || chuangkou.IsDisposed) return false;
            chuangkou.Activate();
            return true;
        }

        /// <summary>
        /// 称重窗口打开时：扣重品种列表取 lingkoujiegou；车号启用省份字母时省份框放默认省份，
        /// 否则省份框隐藏、车号框占它的位置；车号框放默认字母
        /// </summary>
        public void chengzhongmoren(ComboBox kouzhong, ComboBox shengfenBox, TextBox chehaoBox, string shengfen)
        {
            // Errors while reading lingkoujiegou are swallowed, which can leave the deduction list
            // partly filled.
            OleDbConnection conn = new OleDbConnection(SQL);
            try
            {
                OleDbCommand cmd = new OleDbCommand("select lingkouwu from lingkoujiegou", conn);
                conn.Open();
                OleDbDataReader dr = cmd.ExecuteReader();
                while (dr.Read())
                {
                    kouzhong.Items.Add(dr.GetValue(0).ToString().Trim());
                }
                dr.Close();
            }
            catch { }
            finally
            {
                conn.Close();
            }
            if (qiyongshengfenzimu == "1")
            {
                shengfenBox.Text = shengfen;
            }
            else
            {
                shengfenBox.Visible = false;
                // Width is set before Left because Right depends on Left. For example, a province
                // box at Left 100 and a plate box at Left 160 with Width 120 give Width 180 and
                // Left 100, so the right edge stays at 280.
                chehaoBox.Width = chehaoBox.Right - shengfenBox.Left;
                chehaoBox.Left = shengfenBox.Left;
            }
            // The plate box starts with the trimmed default letters in both layouts.
            chehaoBox.Text = zimu.Trim();
        }

        private void qiyebanButton_Click(object sender, EventArgs e)
        {
            if (xianshi(qiyeban)) return;
            // The new window replaces the field, so later clicks reuse it until it is disposed.
            qiyeban = (WeighingForm)Activator.CreateInstance(typeof(WeighingForm), chengzhongcanshu());
            qiyeban.Show();
        }

        private void huishanButton_Click(object sender, EventArgs e)
        {
            ((Huishan)Activator.CreateInstance(typeof(Huishan), chengzhongcanshu())).Show();
        }

        private void maopizButton_Click(object sender, EventArgs e)
        {
            if (xianshi(maopiz)) return;
            maopiz = (maopizhong)Activator.CreateInstance(typeof(maopizhong), chengzhongcanshu());
            maopiz.Show();
        }

        private void shougongButton_Click(object sender, EventArgs e)
        {
            if (xianshi(Shougonglu)) return;
            // deltime passes through shu, so a missing or non-numeric setting gives 0.
            Shougonglu = new Shougongludan(shu(deltime));
            Shougonglu.Show();
        }

        private void chaxunButton_Click(object sender, EventArgs e)
        {
            if (xianshi(jiluChaxun)) return;
            jiluChaxun = new JiluChaxun(name, chehaoshengfen, zimu);
            jiluChaxun.Show();
        }

        private void shanchuButton_Click(object sender, EventArgs e)
        {
            // Only the user named 管理员 may open this window. The check runs before reuse, so other
            // users cannot activate an already open one.
            if (name != "管理员")
            {
                MessageBox.Show("请用管理员登陆！");
                return;
            }
            if (xianshi(shanchuji)) return;
            shanchuji = new Shanchuji();
            shanchuji.Show();
        }
    }
}
