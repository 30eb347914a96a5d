/*
 * Main window after login: resolves the database file, builds the Jet OLE DB connection string,
 * copies settings and the user's permissions into same-named fields, starts the scale readers,
 * loads the pick lists and shows today's records. The constructor order matters: SQL must exist
 * before any query, and the port settings must be loaded before kaishiduqu opens the ports. Other
 * windows call its public helpers to count records or their prints, turn a tare into a pre-stored
 * tare, look up a unit's serial, compact the database and capture or show photos. Each query
 * method opens and closes its own connection from SQL.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;

namespace JALBELIO
{
    /// <summary>
    /// 主界面：登录后的设置、权限、列表、仪表读数、当日磅单和各个窗口的入口
    /// </summary>
    public partial class Form2main : ImeForm
    {
        /// <summary>屏幕宽、高</summary>
        public static int kuan, gao;

        #region 数据库
        /// <summary>
        /// Holds the connection string made by lianjie, not a query.
        /// </summary>
        public string SQL = "";
        public string shujukulujing = "默认本机数据库";
        public string emplianwang = "emp";
        public bool lianwangkehuduan = false;
        #endregion

        #region 登录用户与权限（表 pass）
        public string name = "";
        /// <summary>
        /// Permission flags stay "0" unless the pass row for this user sets them.
        /// </summary>
        public string shanchu = "0", beifen = "0", canshu = "0", dayinquan = "0", shoufei = "0", xiugaizhong = "0";
        public string zhibanliushuihao = "";
        #endregion

        #region 设置（表 gongsi、Color、qita，按列名读入同名字段）
        /// <summary>
        /// Fields with no matching column in any settings query stay null.
        /// </summary>
        public string gongsiname, gongsi, diqu, quhao, dianhua, dibuwenzi, chenghaoid, duojilianwang;
        public string bangdangeshi, morenbangdan, bangdanfile, bangdanleixing, bangdanlujing, paichebangdanfile, paicheyangshi, xpbangdan, picibangdan;
        public string yilian, erlian, sanlian, silian, xianshicishu, bei11, yunxdayin, dayinguanbi, baocunguanbi, xiangling, xianglinglujing;
        public string kgdun, kgdunshoufei, zhongliangweishu, baoliuweishu, jinexiaoshuwei, liushuiguize, liushuiyangshi, zidingliushui, chehaoshengfen, zimu;
        public string beijingshezhi, jinzhibeijing, jinzhishoudong;
        public string chehaoname, pinmingname, danweiname, guigename, danjianame, bei1name, bei2name, bei3name, bei4name, bei5name;
        public string maozhongname, pizhongname, jingzhongname, shizhongname, bangfeiname, mingchengname, kouliangname, maozhongsibangname, pizhongsibangname;
        public string yuanfaname, sunhaoname, lingkou2name, fangliangname, fangliangxishuname, maoshijianname, pishijianname;
        public string qiyongbei1, qiyongbei2, qiyongbei3, qiyongbei4, qiyongbei5, qiyongguige, qiyongdanjia, qiyongfangliang, qiyonglingkou, qiyongkou2, qiyongkoulv;
        public string qiyongyuanfa, qiyongyucundun, qiyongyucunkuan, qiyongzhuanyonghao, qiyongshengfenzimu, qiyongshurupizhong, qiyongchexing, qiyongtongji;
        public string qiyongxp, qiyongpaiche, qiyongpaichezidingyi, qiyongjia, qiyongjian, qiyonglingdan, qiyongwending, qiyongkongzhi, qiyongchaoxian;
        public string shipin, kaiqishoufei, zongzhongshoufei, maozhongshoufei, jingzhongshoufei, bixushoufei;
        public string xiugaidanjia, yunxujinebianji, yunxuyucun, pizhongcaozuo, qiehuan, danshuang, duoci, linshixianshi, guigepinming;
        public string guanlianguige, guanlianbei1, guanlianbei2, guanlianbei3, guanlianbei4, guanlianbei5, zidongjiyi, quedingtishiR, quedingtishiB, jiluG;
        public string xieruyichang, shijianyujing, yanlijingshi, qiangzhicoms, jingshiri, comsshijian, xitongshijian, zhijiejingzhong;
        public string pinmingbixu, danweibixu, guigebixu, bei1bixu, bei2bixu, bei3bixu, bei4bixu, bei5bixu;
        public string pinmingxiala, danweixiala, guigexiala, bei1xiala, bei2xiala, bei3xiala, bei4xiala, bei5xiala;
        public string pinmingcixu, danweicixu, guigecixu, bei1cixu;
        public string chongfu, gongshikouzhong, zhijiedanjia, tongjifangshi, chaoxianbaocun, renqing, renqing11, fangshi, fangweishu1, fangweishu2;
        public string lushu, zidongyunxing, danshuangxiang, moshi, xiaoshuweis, xiaoshuweis2;
        public string baodi11, baodi12, baodi21, baodi22, baodifei1, baodifei2;
        public string zdliushui1 = " ", zdliushui2 = " ";
        /// <summary>1号秤、2号秤的串口、仪表</summary>
        public string coms, coms2, yibiaoname, yibiaoname2;
        /// <summary>
        /// Blank database values arrive as 0 through duru, which duqu turns into 9600.
        /// </summary>
        public int botes, botes2;
        public int chehaozuishao, ziR, ziG, ziB, bei33, bei44, bei66;
        public double bangdankuan, bangdangao, bilishoufei, zhekouqidian;
        public double fenduan7, fenduan9, fenduan11, fenduan13, fenduan15, fenduan17, fenduan19, fenduan21, qian2, qian3, qian55, qian66;
        #endregion

        #region 列表（表 pinming、danwei、guige、bei1-bei5；末尾多一个空元素）
        public string[] pinmingzu, danweizu, guigezu, bei1zu, bei2zu, bei3zu, bei4zu, bei5zu;
        public AutoCompleteStringCollection pinmings = new AutoCompleteStringCollection(), danweis = new AutoCompleteStringCollection(), guiges = new AutoCompleteStringCollection();
        public AutoCompleteStringCollection bei1s = new AutoCompleteStringCollection(), bei2s = new AutoCompleteStringCollection(), bei3s = new AutoCompleteStringCollection(), bei4s = new AutoCompleteStringCollection(), bei5s = new AutoCompleteStringCollection();
        /// <summary>有毛重未完成（wancheng='0'）、有皮重未完成（'2'）的车号（不带省份的 zhenghao，与车号框 textBox3 比较）</summary>
        public AutoCompleteStringCollection maozhs = new AutoCompleteStringCollection(), pizhs = new AutoCompleteStringCollection();
        #endregion

        #region 运行状态
        public string dangqianliushui = "", gaibian = "31", taoda = "0", maopibangfei = "", shimaoshipi = "";
        public bool bRunning = true, bRunning2 = true;
        /// <summary>
        /// yicunflg is set by baocunlvdeng after a save and cleared by gengxin when a scale reads
        /// zero.
        /// </summary>
        public bool kongzhikai = false, duishe = false, yicunflg = false;
        public string zidongliushui1 = "", zidongliushui2 = "", zidongshijian1 = "", zidongshijian2 = "";
        public double zidongzhong1, zidongzhong2, zdzliang1, zdzliang2;
        public DateTime zdtuishi1 = DateTime.Now, zdtuishi2 = DateTime.Now;
        public bool jiluChaxunflg, shanchujiflg;
        public bool qiyebanflgjingzhong, qiyebanflgmaozhong, qiyebanflgpizhong;
        public bool maopizflgjingzhong, maopizflgmaozhong, maopizflgpizhong;
        public bool Shougongluflgjingzhong, Shougongluflgmaozhong, Shougongluflgpizhong;
        #endregion

        public Form2main(string name, string shujukulujing)
        {
            InitializeComponent();
            kuan = Screen.PrimaryScreen.Bounds.Width;
            gao = Screen.PrimaryScreen.Bounds.Height;
            this.name = name;
            // 本机数据库也存为路径：称重窗口从中去掉 \data\db1.mdb 得到 linshi、zhuapai 的根目录
            this.shujukulujing = shujukulujing == "默认本机数据库" ? Application.StartupPath + "\\data\\db1.mdb" : shujukulujing;
            // lianjie gets the raw argument and resolves the marker itself, so it points at the
            // same file as shujukulujing.
            SQL = lianjie(shujukulujing);
            jiazaishezhi();
            kaishiduqu();
            jiazailiebiao();
            tianmaozh();
            tianpizh();
            data();
        }

        /// <summary>数据库的连接串："默认本机数据库" 为程序目录下的 data\db1.mdb，否则为给出的文件</summary>
        public static string lianjie(string shujukulujing)
        {
            string lujing = shujukulujing == "默认本机数据库" ? Application.StartupPath + "\\data\\db1.mdb" : shujukulujing;
            return "Provider=Microsoft.Jet.OLEDB.4.0;" + "Data Source= " + lujing + ";" + "Jet OLEDB:Database Password=DB_PASSWORD_PLACEHOLDER";
        }

        /// <summary>把一行的每一列读入本窗体的同名字段（不分大小写）</summary>
        void duru(string sql, params string[] canshu)
        {
            OleDbConnection conn = new OleDbConnection(SQL);
            try
            {
                DataSet ds = new DataSet();
                OleDbDataAdapter da = new OleDbDataAdapter(sql, conn);
                // OLE DB parameters are positional, so the values must follow the order of the ?
                // marks.
                foreach (string c in canshu) da.SelectCommand.Parameters.AddWithValue("?", c);
                // Fill opens and closes the connection itself when it is closed.
                da.Fill(ds, "t");
                // With several rows, the last row's values overwrite the earlier ones.
                foreach (DataRow row in ds.Tables[0].Rows)
                    foreach (DataColumn col in ds.Tables[0].Columns)
                    {
                        // Columns are matched to public instance fields by name, ignoring case;
                        // the aliases in jiazaishezhi map a column onto a differently named field.
                        FieldInfo f = GetType().GetField(col.ColumnName, BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase);
                        // Unknown columns, nulls and fields that are not string, int or double are
                        // skipped, so a bool field is never set here.
                        if (f == null || row[col] == DBNull.Value || !(f.FieldType == typeof(string) || f.FieldType == typeof(int) || f.FieldType == typeof(double)))
                            continue;
                        object zhi = row[col];
                        // A blank value for a number field becomes 0; other non-numeric text makes
                        // ChangeType throw, and the connection is still closed.
                        if (f.FieldType != typeof(string) && zhi.ToString().Trim() == "")
                            zhi = 0;
                        f.SetValue(this, Convert.ChangeType(zhi, f.FieldType));
                    }
            }
            finally
            {
                conn.Close();
            }
        }

        /// <summary>读取设置和登录用户的权限</summary>
        public void jiazaishezhi()
        {
            // Later queries overwrite same-named fields; the last three only add aliased values.
            // If pass has no row for the user, the permissions keep their earlier values.
            duru("select * from gongsi");
            duru("select * from Color");
            duru("select * from qita");
            duru("select shanchu,beifen,canshu,dayinquan,shoufei,xiugai as xiugaizhong from pass where name=?", name);
            duru("select bianhao as chenghaoid,paichezidingyibangdan as paichebangdanfile from Color");
            duru("select yunxjine as yunxujinebianji from gongsi");
        }

        string[] liebiao(string sql, AutoCompleteStringCollection zidong)
        {
            string zu = "";
            // Cleared first so a reload does not duplicate entries.
            zidong.Clear();
            OleDbConnection conn = new OleDbConnection(SQL);
            try
            {
                conn.Open();
                OleDbDataReader reader = new OleDbCommand(sql, conn).ExecuteReader();
                while (reader.Read())
                {
                    zu += reader.GetValue(0).ToString() + ",";
                    zidong.Add(reader.GetValue(0).ToString());
                }
                reader.Close();
            }
            finally
            {
                conn.Close();
            }
            // Every value is followed by a comma, so rows "A","B" give "A,B," and split into
            // "A","B",""; no rows gives one empty string.
            return zu.Split(',');
        }

        /// <summary>品名、单位、规格、备注的列表</summary>
        public void jiazailiebiao()
        {
            pinmingzu = liebiao("select pinmingname from pinming", pinmings);
            danweizu = liebiao("select danweiname from danwei", danweis);
            guigezu = liebiao("select name from guige", guiges);
            bei1zu = liebiao("select name from bei1", bei1s);
            bei2zu = liebiao("select bei2name from bei2", bei2s);
            bei3zu = liebiao("select name from bei3", bei3s);
            bei4zu = liebiao("select name from bei4", bei4s);
            bei5zu = liebiao("select name from bei5", bei5s);
        }

        public void tianmaozh()
        {
            // Only the autocomplete collection is kept; the array is discarded.
            liebiao("select distinct zhenghao from chengzhong where wancheng='0'", maozhs);
        }

        public void tianpizh()
        {
            liebiao("select distinct zhenghao from chengzhong where wancheng='2'", pizhs);
        }

        /// <summary>过磅次数</summary>
        public int getshuliang()
        {
            OleDbConnection conn = new OleDbConnection(SQL);
            try
            {
                conn.Open();
                // Counts every row, whatever its wancheng.
                return (int)new OleDbCommand("select count(*) from chengzhong", conn).ExecuteScalar();
            }
            finally
            {
                conn.Close();
            }
        }

        /// <summary>刷新主界面的当日磅单</summary>
        public void data()
        {
            DataSet ds = new DataSet();
            // The alias names become the grid headers. Rows whose wancheng is '4' are left out.
            OleDbDataAdapter da = new OleDbDataAdapter("select liushuihao as 流水号,chehao as 车号,pinming as 品名,danwei as 单位,maozhong as 毛重,pizhong as 皮重,jingzhong as 净重,riqi as 日期 from chengzhong where riqi like ? and wancheng<>'4' order by riqi desc", SQL);
            // riqi is matched as text containing today's date in yyyy-MM-dd form.
            da.SelectCommand.Parameters.AddWithValue("?", "%" + DateTime.Now.ToString("yyyy-MM-dd") + "%");
            da.Fill(ds, "chengzhong");
            dataGridView1.DataSource = ds.Tables[0];
        }

        /// <summary>记下磅单的打印次数：打印前的次数 dayincishu 加一</summary>
        public void dayinci(string liushuihao, string dayincishu)
        {
            double cishu;
            // Empty or unreadable text gives 0, so the count becomes 1; "2" becomes 3.
            double.TryParse(dayincishu, out cishu);
            OleDbConnection conn = new OleDbConnection(SQL);
            try
            {
                conn.Open();
                OleDbCommand cmd = new OleDbCommand("update chengzhong set erpdouble=? where liushuihao=?", conn);
                cmd.Parameters.AddWithValue("?", cishu + 1);
                cmd.Parameters.AddWithValue("?", liushuihao);
                cmd.ExecuteNonQuery();
            }
            finally
            {
                conn.Close();
            }
        }

        /// <summary>
        /// 预存皮重：刚存的皮重（wancheng='2'）改为预存皮重（wancheng='3'，流水号带“预存”），同 F5 预置的一样供该车以后称毛重调用；
        /// 返回该单现在的流水号
        /// </summary>
        public string yucunpizhong(string liushuihao)
        {
            // Every space becomes " 预存", so "X Y" becomes "X 预存Y".
            string yucun = liushuihao.Trim().Replace(" ", " 预存");
            using (OleDbConnection conn = new OleDbConnection(SQL))
            {
                OleDbCommand cmd = new OleDbCommand("UPDATE chengzhong set wancheng='3',liushuihao=? where liushuihao=? and wancheng='2'", conn);
                cmd.Parameters.AddWithValue("?", yucun);
                cmd.Parameters.AddWithValue("?", liushuihao.Trim());
                conn.Open();
                // Zero rows updated, because the record is no longer wancheng '2', returns the
                // original number untrimmed.
                return cmd.ExecuteNonQuery() > 0 ? yucun : liushuihao;
            }
        }

        /// <summary>
        /// 单位当前的预存流水（danwei.liushui，单位选择框带回的同一个值）；无此单位或无流水时为 "0"。
        /// 保存磅单时按单位框取，单位怎样填入都一样
        /// </summary>
        public string danweiliushui(string danwei)
        {
            using (OleDbConnection conn = new OleDbConnection(SQL))
            {
                OleDbCommand cmd = new OleDbCommand("select liushui from danwei where danweiname=?", conn);
                cmd.Parameters.AddWithValue("?", danwei.Trim());
                conn.Open();
                object liushui = cmd.ExecuteScalar();
                // No row gives null and a null column gives an empty string; both become "0".
                return liushui == null || liushui.ToString().Trim().Length == 0 ? "0" : liushui.ToString();
            }
        }

        /// <summary>压缩数据库：经 temp\db1.mdb 压缩后拷回</summary>
        public void zhixingyasuo()
        {
            string yuan = OleDbConnection.DataSource(SQL);
            // For a database at ...\data\db1.mdb the work copy goes to ...\temp\db1.mdb.
            string linshi = Path.Combine(Path.GetDirectoryName(Path.GetDirectoryName(yuan)), "temp");
            Directory.CreateDirectory(linshi);
            string mubiao = Path.Combine(linshi, "db1.mdb");
            // Any earlier copy is removed because CompactDatabase needs a destination that does
            // not exist.
            File.Delete(mubiao);
            JRO.JetEngine JE = new JRO.JetEngineClass();
            JE.CompactDatabase(SQL, "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + mubiao);
            // The compacted copy overwrites the live file.
            File.Copy(mubiao, yuan, true);
            File.Delete(mubiao);
        }

        /// <summary>图片所在的根目录</summary>
        string tupiangen()
        {
            // For ...\data\db1.mdb this removes the suffix and leaves the folder above data.
            return shujukulujing.Trim().Equals("默认本机数据库") ? Application.StartupPath : shujukulujing.Replace("\\data\\db1.mdb", "");
        }

        /// <summary>抓拍：每个通道一张图，存到 linshi\日期\流水号+mao/pi+通道.bmp</summary>
        public void zhuatupian(string maopi, string liushuihao, string chehao, string zhongliang)
        {
            if (shipin != "1") return;
            // 路径里的 \ 换成 /：Mono 的 MONO_IOMAP 不管建目录和存图
            string mulu = (tupiangen() + "\\linshi\\" + liushuihao.Substring(0, liushuihao.IndexOf(" "))).Replace('\\', '/');
            Directory.CreateDirectory(mulu);
            // The matching zhuapai folder is made as well, which is where chakantupian looks.
            Directory.CreateDirectory(mulu.Replace("/linshi/", "/zhuapai/"));
            // Four shots, numbered 1 to 4, named serial + maopi + number, so "mao" and 2 give
            // "...mao2.bmp"; each bitmap is disposed once saved.
            for (int i = 1; i <= 4; i++)
                using (Bitmap tu = Shexiangtou.Paizhao())
                    tu.Save(mulu + "/" + liushuihao + maopi + i + ".bmp", System.Drawing.Imaging.ImageFormat.Bmp);
        }

        public void qingchutupian()
        {
            foreach (PictureBox p in tupian)
            {
                // Each image is disposed before the box is cleared so its memory is freed.
                if (p.Image != null) p.Image.Dispose();
                p.Image = null;
            }
        }

        /// <summary>显示一张磅单存下的 mao/pi 图片</summary>
        public void chakantupian(string liushuihao, string maopi)
        {
            // 没有流水号（未找到记录）就没有图片
            if (liushuihao.IndexOf(" ") < 0) return;
            string mulu = (tupiangen() + "\\zhuapai\\" + liushuihao.Substring(0, liushuihao.IndexOf(" "))).Replace('\\', '/');
            for (int i = 0; i < tupian.Length; i++)
            {
                string wenjian = mulu + "/" + liushuihao.Trim() + maopi + (i + 1) + ".bmp";
                if (File.Exists(wenjian))
                    using (Image tu = Image.FromFile(wenjian))
                        tupian[i].Image = new Bitmap(tu);
            }
        }

        /// <summary>保存后控制器亮绿灯：重量已存，回零前不再称</summary>
        public void baocunlvdeng()
        {
            yicunflg = true;
        }

        /// <summary>先隐藏主界面的按钮</summary>
        public void yincanganniu()
        {
            anniu.Visible = false;
        }

        private void tongxunToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Only the user named "管理员" may change communication settings.
            if (name != "管理员")
            {
                MessageBox.Show("请用管理员登陆！");
                return;
            }
            if (new Tongxunshezhi().ShowDialog(this) == DialogResult.OK)
            {
                // Reloading the settings and then restarting the readers applies new ports and
                // baud rates; kaishiduqu stops the old threads first.
                jiazaishezhi();
                kaishiduqu();
            }
        }

        private void shengjiToolStripMenuItem_Click(object sender, EventArgs e)
        {
            new Banbenshengji().ShowDialog(this);
            // 升级后 Application.Restart 已关闭所有窗口、启动新进程；Mono 的退出消息只结束对话框的消息循环，旧进程在此结束
            if (IsDisposed) Environment.Exit(0);
        }

        private void tuichuToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void Form2main_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Stops both readers and waits for them, which closes the serial ports.
            tingzhiduqu();
        }
    }
}
