/*
 * Holds the state of the gross/tare weighing form and the steps around each weighing. The
 * constructor takes the station settings, qingchu resets the per-vehicle fields and controls
 * between vehicles, and chanshengliushuihao draws the next serial from the gongsi table. shoufei
 * works out the fee from the weight and the configured charging mode, then hands it to
 * lingtouzhekou, which rounds the amount and writes it into the caption. The automatic-scale
 * methods close out pending records for scale 1 or 2 using values shared on Form1denglu.main.
 * chuliyucun, sunhao and gengxinhetong apply a finished ticket to prepaid balances, loss and
 * contract totals, while the button handlers open selection dialogs, print, switch between gross
 * and tare, and clear for the next vehicle.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Threading;
using System.Data.OleDb;
using System.Windows.Forms;

namespace JALBELIO
{
    public partial class maopizhong : ImeForm
    {
        #region 初始化

        /// <summary>
        /// Copies the station settings into fields before InitializeComponent runs; shezhiyanse and
        /// the record dialogs opened by button1_Click and button2_Click read these fields later, so
        /// the order of assignments does not matter but they must all precede any use of the form.
        /// </summary>
        public maopizhong(string name, string maopi, Color maoc, Color pic, string gongsiname,
                          string bangdangeshi, string chehaoshengfen, int xianzhishijian, int qichushijian, string zidongbaocun,
                          string bangdanlujing, string zhuomianlujing,
                          string beijingshezhi, string morenbangdan, string cheche)
        {
            this.name = name;
            this.maopi = maopi;
            this.maoc = maoc;
            this.pic = pic;
            this.bangdangeshi = bangdangeshi;
            this.gongsiname = gongsiname;
            this.xianzhishijian = xianzhishijian;
            this.qichushijian = qichushijian;
            this.chehaoshengfen = chehaoshengfen;
            this.bangdanlujing = bangdanlujing;
            this.zhuomianlujing = zhuomianlujing;
            this.zidongbaocun = zidongbaocun;
            this.beijingshezhi = beijingshezhi;
            this.morenbangdan = morenbangdan;
            this.cheche = cheche;

            InitializeComponent();
            //初始化时按钮禁用
            button4.Enabled = false;
            button5.Enabled = false;
            button6.Enabled = false;
        }
        #endregion

        #region 全局变量

        private string name = "";           //称台名称
        private string maopi = "";          //mz 先称毛重，pz 先称皮重
        private Color maoc;                 //毛重的颜色
        private Color pic;                  //皮重的颜色
        private string gongsiname = "";
        private string bangdangeshi = "";
        private string chehaoshengfen = "";
        private int xianzhishijian = 0;     //两次过磅最少间隔分钟
        private int qichushijian = 0;       //未完成的记录保留天数
        private string zidongbaocun = "";
        private string bangdanlujing = "";
        private string zhuomianlujing = "";
        private string beijingshezhi = "";
        private string morenbangdan = "";
        private string cheche = "";         //传入的车号

        private string pzyichang = "0";     //异常标记
        private string ycxinxi = " ";       //异常信息
        private string yucunliushui = "0";  //预存款流水
        private string xianzhixinxi = "";   //二次过磅限制信息
        private string zhefangxishu = "0";
        private string fangliang = "0";
        /// <summary>
        /// shizhong fills zhongliang with the packaging unit weight read from lingkoujiegou and
        /// shijikouliang with the deduction actually applied, both as formatted text, and sets both
        /// back to "0" when there is no deduction.
        /// </summary>
        private string zhongliang = "0";
        private string shijikouliang = "0";
        private string shangcipiliu = "";
        private string shangcizidingliu = "";

        private int maoi = 0;               //未回皮的毛重记录数
        private int pii = 0;                //未称毛重的皮重记录数
        private bool tishiyunxu = false;    //已同意重复过磅
        private bool tongyi = false;        //已同意控制箱异常过磅
        private bool diaoyongdanjia = false;
        private bool lishipi = false;       //调用历史皮重
        private double quzhong = 0;         //本次取的重量（kg）
        private double chaoxianzhong = 0;   //超限重量
        private double dayincishu = 0;      //打印次数
        private double chexingjine = 0;     //车型收费金额
        private bool chexingjianse = false; //车型已检测
        private double hetongliang = 0;     //单位的合同量
        private double bennianleiji = 0;    //单位的本年累计

        /// <summary>毛重记录</summary>
        public GrossWeightRecordForm maozhongji;
        /// <summary>皮重记录</summary>
        public pizhongjilu pizhongji;
        /// <summary>当日净重</summary>
        public Jingzhong jingz;
        #endregion

        #region 声音、系统日期格式

        /// <summary>
        /// 播放声音文件，uFlags 为 1 时异步播放。文件不存在或没有声音设备时不响，返回 false。
        /// </summary>
        private static bool sndPlaySound(string lpszSoundName, int uFlags)
        {
            // Only bit 1 of uFlags is tested, so any odd value plays asynchronously and any even
            // value, 0 included, blocks the calling thread until the sound finishes; PlaySound
            // passes 1.
            try
            {
                System.Media.SoundPlayer bofang = new System.Media.SoundPlayer(lpszSoundName);
                if ((uFlags & 1) == 1)
                {
                    bofang.Play();
                }
                else
                {
                    bofang.PlaySync();
                }
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// LCType selectors accepted by SetLocaleInfo; any other value makes it return false
        /// without changing the culture.
        /// </summary>
        private const int LOCALE_SSHORTDATE = 0x1F;
        private const int LOCALE_SLONGDATE = 0x20;
        private const int LOCALE_STIME = 0x1003;

        /// <summary>当前区域的标识</summary>
        private static int GetSystemDefaultLCID()
        {
            // Reads the LCID of the culture the current thread is using, not a machine-wide
            // setting.
            return CultureInfo.CurrentCulture.LCID;
        }

        /// <summary>
        /// 设置短日期、长日期、时间的格式：改本程序当前区域的日期时间格式
        /// </summary>
        private static bool SetLocaleInfo(int Locale, int LCType, string lpLCData)
        {
            // Clone returns a writable copy, so the pattern change never alters the culture object
            // other code already holds; e.g. LOCALE_SSHORTDATE with "yyyy-MM-dd" makes later
            // short-date formatting on this thread print dates that way.
            CultureInfo quyu = (CultureInfo)CultureInfo.CurrentCulture.Clone();
            if (LCType == LOCALE_SSHORTDATE)
            {
                quyu.DateTimeFormat.ShortDatePattern = lpLCData;
            }
            else if (LCType == LOCALE_SLONGDATE)
            {
                quyu.DateTimeFormat.LongDatePattern = lpLCData;
            }
            else if (LCType == LOCALE_STIME)
            {
                quyu.DateTimeFormat.LongTimePattern = lpLCData;
            }
            else
            {
                return false;
            }
            // Both the current thread and the default for threads created afterwards take the new
            // culture; threads already running keep theirs.
            Thread.CurrentThread.CurrentCulture = quyu;
            CultureInfo.DefaultThreadCurrentCulture = quyu;
            return true;
        }
        #endregion

        #region 界面

        /// <summary>
        /// 毛重、皮重的颜色和标题
        /// </summary>
        private void shezhiyanse()
        {
            // Any maopi value other than mz or pz leaves the colour and titles unchanged;
            // button8_Click flips maopi before calling this so the look follows the new mode.
            if (maopi.Equals("mz"))
            {
                this.BackColor = maoc;
                this.Text = Form1denglu.main.maozhongname;
                label2.Text = Form1denglu.main.maozhongname + "过磅单";
            }
            else if (maopi.Equals("pz"))
            {
                this.BackColor = pic;
                this.Text = Form1denglu.main.pizhongname;
                label2.Text = Form1denglu.main.pizhongname + "过磅单";
            }
        }

        /// <summary>
        /// 字体风格：输入框和数值用设置的字体颜色
        /// </summary>
        private void fengfengge()
        {
            // The text colour comes from the shared ziR, ziG and ziB settings and is applied to
            // the input boxes and the two weight labels.
            Color zi = Color.FromArgb(Form1denglu.main.ziR, Form1denglu.main.ziG, Form1denglu.main.ziB);
            textBox1.ForeColor = zi;
            textBox2.ForeColor = zi;
            textBox3.ForeColor = zi;
            textBox4.ForeColor = zi;
            textBox5.ForeColor = zi;
            textBox6.ForeColor = zi;
            textBox7.ForeColor = zi;
            textBox8.ForeColor = zi;
            textBox9.ForeColor = zi;
            chehaoBox.ForeColor = zi;
            comboBox1.ForeColor = zi;
            comboBox2.ForeColor = zi;
            comboBox3.ForeColor = zi;
            comboBox4.ForeColor = zi;
            comboBox5.ForeColor = zi;
            label23.ForeColor = zi;
            label38.ForeColor = zi;
        }
        #endregion

        #region 清除、流水号

        //
        //专有函数--清除无用信息
        //
        private void qingchu()
        {
            // Resets per-vehicle state so the next weighing starts from defaults: counters and
            // flags return to zero or false, numeric boxes go to "0", text boxes to empty, and the
            // entry controls are made read-only and disabled.
            quzhong = 0;
            maoi = 0;
            pii = 0;
            tishiyunxu = false;
            tongyi = false;
            xianzhixinxi = "";
            shangcipiliu = "";
            shangcizidingliu = "";
            pzyichang = "0";
            hetongliang = 0;
            bennianleiji = 0;
            ycxinxi = " ";
            zidingliushui.Text = "";    // 清除上次随意写的自定义流水
            diaoyongdanjia = false;
            // textBox6 and textBox7 get the configured text colour back here, so a colour set on
            // them for the previous vehicle does not carry over.
            Color zi = Color.FromArgb(Form1denglu.main.ziR, Form1denglu.main.ziG, Form1denglu.main.ziB);
            textBox7.ForeColor = zi;
            textBox6.ForeColor = zi;
            textBox7.Text = "";
            // textBox6 and textBox2 reset to "0" rather than empty; sunhao skips its calculation
            // while textBox6 is not greater than 0.
            textBox6.Text = "0";
            textBox2.Text = "0";
            textBox7.Enabled = false;
            textBox6.Enabled = false;
            textBox2.Enabled = false;
            textBox7.ReadOnly = true;
            textBox6.ReadOnly = true;
            textBox2.ReadOnly = true;
            textBox1.ReadOnly = true;
            textBox8.ReadOnly = true;
            textBox4.ReadOnly = true;
            textBox9.ReadOnly = true;
            textBox5.ReadOnly = true;
            textBox10.Text = "";
            // 如果不清楚此项目  那么  下次上来时还是调用上次的菜单
            Form1denglu.main.shimaoshipi = "maoshoufei";
            checkBox1.Enabled = true;
            chexingjianse = false;
            chexingjine = 0;
            chaoxianzhong = 0;
            lishipi = false;
            textBox1.Text = "";
            textBox1.Enabled = false;
            textBox8.Enabled = false;
            checkBox2.Enabled = false;
            checkBox2.Checked = false;
            button9.Enabled = false;
            button10.Enabled = false;
            button11.Enabled = false;
            button12.Enabled = false;
            button14.Enabled = false;
            dayincishu = 0;
            label44.Text = "0";
            label39.Text = "0";
            textBox4.Text = "";
            comboBox2.Enabled = false;
            comboBox3.Enabled = false;
            comboBox4.Enabled = false;
            comboBox5.Enabled = false;
            comboBox2.Text = "";
            comboBox3.Text = "";
            comboBox4.Text = "";
            comboBox5.Text = "";
            textBox4.Enabled = false;
            label31.Text = "";
            label29.Text = "";
            textBox9.Text = "0"; //  打印运费的时候把运费清除一下
            // An empty comboBox1 together with a textBox5 of "0" sends shizhong down its
            // zero-deduction path, where label38 simply copies label23.
            comboBox1.Text = "";
            textBox5.Text = "0";
            label38.Text = "";
            label25.Text = "";

            // Pictures are cleared only when video capture is enabled.
            if (Form1denglu.main.shipin == "1")
            {
                Form1denglu.main.qingchutupian();
            }
            textBox8.Text = "";
            textBox1.Text = "";
            label23.Text = "";
            maozhongsibangl.Text = "";
            pizhongsibangl.Text = "";
            pizhongshijianl.Text = "";
            maozhongshijianl.Text = "";
            liushuihaol.Text = "";
            // button6 ends up disabled and white, while button4 and button5 are left transparent.
            button4.BackColor = Color.Transparent;
            button5.BackColor = Color.Transparent;
            comboBox1.Enabled = false;
            textBox5.Enabled = false;
            button4.Enabled = false;
            button5.Enabled = false;
            button6.Enabled = false;
            button6.BackColor = Color.White;
        }

        /// <summary>
        /// 空格位置
        /// </summary>
        public int kongge(string sss)
        {
            // Returns -1 when sss has no space; a null sss throws.
            return sss.IndexOf(" ");
        }

        /// <summary>
        /// 产生流水号：公司表 zuida 加一，写回并记下保存时间
        /// </summary>
        private void chanshengliushuihao()
        {
            // Two connections are used, one for the read and one for the update, and the finally
            // closes both whichever step failed.
            OleDbConnection SL9 = new OleDbConnection(Form1denglu.main.SQL);
            OleDbConnection SL99 = new OleDbConnection(Form1denglu.main.SQL);
            try
            {
                string SZ9 = "select zuida from gongsi  ";
                OleDbCommand OM9 = new OleDbCommand(SZ9, SL9);
                SL9.Open();
                // The cast needs zuida to come back as a 32-bit integer; any other type or a
                // missing row throws, the catch swallows it, and liushuihaol keeps its previous
                // text.
                int s9 = (int)OM9.ExecuteScalar();

                // The counter wraps to 0 once the increment passes 9999998, so no more than seven
                // digits are stored: a stored 41 becomes 42, a stored 9999998 becomes 0.
                s9 = s9 + 1;
                if (s9 > 9999998)
                {
                    s9 = 0;
                }
                SL9.Close();

                string shijian = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                // Placeholders bind by position, so the parameters must be added in the order
                // zuida then xitongshijian; the statement has no WHERE clause and writes every row
                // of gongsi.
                string SZ99 = "UPDATE gongsi set zuida=?,xitongshijian=?";
                SL99.Open();
                OleDbCommand OM99 = new OleDbCommand(SZ99, SL99);
                OM99.Parameters.AddWithValue("?", s9);
                OM99.Parameters.AddWithValue("?", shijian);
                OM99.ExecuteNonQuery();
                SL99.Close();
                // Keeps the in-memory time stamp equal to what was just stored, the same value
                // gengxinbaocunshijian maintains.
                Form1denglu.main.xitongshijian = shijian;

                // The serial is today's date plus the counter padded to seven digits, e.g. 42
                // becomes "yyyy-MM-dd 0000042" with the date filled in.
                liushuihaol.Text = DateTime.Now.ToString("yyyy-MM-dd ") + s9.ToString().PadLeft(7, '0');
                // Under the custom rule the custom serial is the configured prefix, a space and
                // the same padded counter, e.g. prefix AB gives "AB 0000042"; otherwise it mirrors
                // liushuihaol.
                if (Form1denglu.main.liushuiguize == "ziding")
                {
                    zidingliushui.Text = Form1denglu.main.zidingliushui + " " + s9.ToString().PadLeft(7, '0');
                }
                else
                {
                    zidingliushui.Text = liushuihaol.Text;
                }
            }
            catch
            {
            }
            finally
            {
                SL9.Close();
                SL99.Close();
            }
        }

        /// <summary>
        /// 更新保存时间：完成一张磅单时记下系统时间，下次称重据此判断电脑日期
        /// </summary>
        private void gengxinbaocunshijian()
        {
            // Uses the same time-stamp format as chanshengliushuihao; because the in-memory
            // assignment follows ExecuteNonQuery, a failed update leaves xitongshijian on
            // Form1denglu.main unchanged.
            OleDbConnection conn = new OleDbConnection(Form1denglu.main.SQL);
            try
            {
                string shijian = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                OleDbCommand cmd = new OleDbCommand("UPDATE gongsi set xitongshijian=?", conn);
                cmd.Parameters.AddWithValue("?", shijian);
                conn.Open();
                cmd.ExecuteNonQuery();
                conn.Close();
                Form1denglu.main.xitongshijian = shijian;
            }
            catch
            {
            }
            finally
            {
                conn.Close();
            }
        }
        #endregion

        #region 收费

        /// <summary>
        /// 车型检测：启用车型收费时，按规格（车型）取固定收费金额
        /// </summary>
        private void chexingjiance()
        {
            // Both results are reset first, so a disabled feature, an empty type, a failed query
            // or a missing row all leave the amount at 0; shoufei uses the fixed fee only when it
            // is above 0.
            chexingjine = 0;
            chexingjianse = false;
            if (Form1denglu.main.qiyongchexing != "1" || comboBox4.Text.Trim().Length == 0)
            {
                return;
            }
            OleDbConnection conn = new OleDbConnection(Form1denglu.main.SQL);
            try
            {
                // Looks up the fixed amount by the type name in the guige table.
                OleDbCommand cmd = new OleDbCommand("select jine from guige where name=?", conn);
                cmd.Parameters.AddWithValue("?", comboBox4.Text.Trim());
                conn.Open();
                OleDbDataReader dr = cmd.ExecuteReader();
                // With several rows of the same name the last one read wins; a value that does not
                // parse throws, the catch swallows it, and chexingjianse stays false.
                while (dr.Read())
                {
                    chexingjine = double.Parse(dr.GetValue(0).ToString());
                }
                dr.Close();
                conn.Close();
                chexingjianse = true;
            }
            catch
            {
            }
            finally
            {
                conn.Close();
            }
        }

        /// <summary>
        /// 计算收费
        /// </summary>
        private void shoufei(double yyy)
        {
            // Format string for the charged amount follows the configured decimal count: "1" gives
            // f1, "2" gives f2, any other value whole units.
            string renqing = "f0";
            if (Form1denglu.main.jinexiaoshuwei == "1")
            {
                renqing = "f1";
            }
            else if (Form1denglu.main.jinexiaoshuwei == "2")
            {
                renqing = "f2";
            }
            // qqq converts the weight into the unit the fee is priced in: weight in kg with fees
            // per ton divides by 1000, so 25000 kg becomes 25; kg weight with kg pricing, or
            // weight already in tons, stays as is.
            double qqq = 1;
            if (Form1denglu.main.kgdun == "kg")
            {
                if (Form1denglu.main.kgdunshoufei == "kg")
                {
                    qqq = 1;
                }
                else
                {
                    qqq = 1000;
                }
            }
            else if (Form1denglu.main.kgdun == "吨")
            {
                qqq = 1;
            }
            // The fixed per-type fee wins when the feature is on, a type is chosen, its amount is
            // above 0 and the type is not the proxy-weighing marker; the unit price is cleared and
            // lingtouzhekou is not called, so no rounding or caption change follows.
            if (Form1denglu.main.qiyongchexing == "1" && comboBox4.Text.Trim().Length > 0 && chexingjine > 0 && comboBox4.Text.Trim() != "代*磅*收*费")
            {
                textBox4.Text = "0";
                textBox9.Text = chexingjine.ToString();
            }
            else
            {
                // Proxy-weighing mode: the bands are tested in order and the first one containing
                // the weight sets the fee, so with overlapping bands the earlier one wins; a
                // weight in no band is charged bilishoufei per unit, e.g. 12.5 at 8 gives 100.
                if (comboBox4.Text.Trim() == "代*磅*收*费")
                {
                    textBox4.Text = Form1denglu.main.bilishoufei.ToString();
                    chexingjine = 0.0;
                    chexingjianse = false;
                    // The baodi bounds are held as strings; one that does not parse throws out of
                    // shoufei, since nothing in this method catches it.
                    double gggg = double.Parse(yyy.ToString()) / qqq;
                    if(gggg >= double.Parse(Form1denglu.main.baodi11) && gggg <= double.Parse(Form1denglu.main.baodi12))
                    {
                        textBox9.Text = Form1denglu.main.baodifei1;
                    }
                    else if (gggg >= double.Parse(Form1denglu.main.baodi21) && gggg <= double.Parse(Form1denglu.main.baodi22))
                    {
                        textBox9.Text = Form1denglu.main.baodifei2;
                    }else if (gggg >= Form1denglu.main.fenduan7 && gggg <= Form1denglu.main.fenduan9)
                    {
                        textBox9.Text = Form1denglu.main.qian2.ToString();
                    }
                    else if (gggg >= Form1denglu.main.fenduan11 && gggg <= Form1denglu.main.fenduan13)
                    {
                        textBox9.Text = Form1denglu.main.qian3.ToString();
                    }
                    else if (gggg >= Form1denglu.main.fenduan15 && gggg <= Form1denglu.main.fenduan17)
                    {
                        textBox9.Text = Form1denglu.main.qian55.ToString();
                    }
                    else if (gggg >= Form1denglu.main.fenduan19 && gggg <= Form1denglu.main.fenduan21)
                    {
                        textBox9.Text = Form1denglu.main.qian66.ToString();
                    }
                    else
                    {
                        double yxxx = gggg * Form1denglu.main.bilishoufei;
                        textBox9.Text =yxxx.ToString(renqing);
                    }
                    // label39 holds the amount due before rounding; lingtouzhekou reads it to
                    // build the caption and to derive the last digit.
                    label39.Text = (textBox9.Text.Trim());
                    lingtouzhekou(yyy);
                }
                else
                {
                    // Unit-price mode: zhijiedanjia "1" treats textBox4 as the amount itself,
                    // otherwise as a price per unit of weight. When textBox4 is empty, or a
                    // per-weight price is not above 0, textBox9 and label39 keep whatever they
                    // held.
                    if (Form1denglu.main.qiyongdanjia == "1")
                    {
                        if (Form1denglu.main.zhijiedanjia == "1" && textBox4.Text.Trim().Length > 0)
                        {
                            // label39 drops a trailing ".00" only: 35 shows "35", while 35.5 shows
                            // "35.50".
                            label39.Text = double.Parse(textBox4.Text.Trim()).ToString("f2").Replace(".00", "");
                            textBox9.Text = double.Parse(textBox4.Text.Trim()).ToString(renqing);
                        }
                        else if (Form1denglu.main.zhijiedanjia != "1" && textBox4.Text.Trim().Length > 0 && textBox4.Text.Trim().Length > 0 && double.Parse(textBox4.Text.Trim()) > 0)
                        {
                            // e.g. 25000 kg priced per ton at 12: 25000 / 1000 * 12 = 300, shown
                            // as "300".
                            double jes2 = (double.Parse(yyy.ToString()) / qqq) * double.Parse(textBox4.Text.Trim());
                            label39.Text = jes2.ToString("f2").Replace(".00", "");
                            textBox9.Text = jes2.ToString(renqing);
                        }
                    }
                    else
                    {
                        // Mode 1 charges weight times bilishoufei with a floor: any result of 1 or
                        // less is replaced by bilishoufei itself, so 0.4 after conversion at a
                        // rate of 2 gives 0.8 and is charged 2.
                        if (Form1denglu.main.kaiqishoufei.Equals("1"))
                        {
                            double jes1 = (double.Parse(yyy.ToString()) / qqq) * Form1denglu.main.bilishoufei;
                            if (jes1 <= 1)
                            {
                                jes1 = Form1denglu.main.bilishoufei;
                            }

                            label39.Text = jes1.ToString("f2").Replace(".00", "");
                            textBox9.Text = jes1.ToString(renqing);
                        }
                        else if (Form1denglu.main.kaiqishoufei.Equals("2"))
                        {
                            // Mode 2 differs from mode 3 only in its first band, which has no
                            // lower bound, so any weight up to baodi12, zero included, pays
                            // baodifei1.
                            double sss = double.Parse(yyy.ToString()) / qqq;
                            if (sss <= double.Parse(Form1denglu.main.baodi12))
                            {
                                textBox9.Text = Form1denglu.main.baodifei1;
                            }
                            else if (sss >= double.Parse(Form1denglu.main.baodi21) && sss <= double.Parse(Form1denglu.main.baodi22))
                            {
                                textBox9.Text = Form1denglu.main.baodifei2;
                            }
                            else if (sss >= Form1denglu.main.fenduan7 && sss <= Form1denglu.main.fenduan9)
                            {
                                textBox9.Text = Form1denglu.main.qian2.ToString();
                            }
                            else if (sss >= Form1denglu.main.fenduan11 && sss <= Form1denglu.main.fenduan13)
                            {
                                textBox9.Text = Form1denglu.main.qian3.ToString();
                            }
                            else if (sss >= Form1denglu.main.fenduan15 && sss <= Form1denglu.main.fenduan17)
                            {
                                textBox9.Text = Form1denglu.main.qian55.ToString();
                            }
                            else if (sss >= Form1denglu.main.fenduan19 && sss <= Form1denglu.main.fenduan21)
                            {
                                textBox9.Text = Form1denglu.main.qian66.ToString();
                            }
                            else
                            {
                                double yxxx = sss * Form1denglu.main.bilishoufei;
                                textBox9.Text = yxxx.ToString(renqing);
                            }
                            label39.Text = textBox9.Text.Trim();
                        }
                        else if (Form1denglu.main.kaiqishoufei.Equals("3"))
                        {
                            // Mode 3 needs the weight inside both bounds of a band; weights
                            // outside all of them fall through to the per-unit rate.
                            double ss = double.Parse(yyy.ToString()) / qqq;
                            if (ss >= double.Parse(Form1denglu.main.baodi11) && ss <= double.Parse(Form1denglu.main.baodi12))
                            {
                                textBox9.Text = Form1denglu.main.baodifei1;
                            }
                            else if (ss >= double.Parse(Form1denglu.main.baodi21) && ss <= double.Parse(Form1denglu.main.baodi22))
                            {
                                textBox9.Text = Form1denglu.main.baodifei2;
                            }
                            else if (ss >= Form1denglu.main.fenduan7 && ss <= Form1denglu.main.fenduan9)
                            {
                                textBox9.Text = Form1denglu.main.qian2.ToString();
                            }
                            else if (ss >= Form1denglu.main.fenduan11 && ss <= Form1denglu.main.fenduan13)
                            {
                                textBox9.Text = Form1denglu.main.qian3.ToString();
                            }
                            else if (ss >= Form1denglu.main.fenduan15 && ss <= Form1denglu.main.fenduan17)
                            {
                                textBox9.Text = Form1denglu.main.qian55.ToString();
                            }
                            else if (ss >= Form1denglu.main.fenduan19 && ss <= Form1denglu.main.fenduan21)
                            {
                                textBox9.Text = Form1denglu.main.qian66.ToString();
                            }
                            else
                            {
                                double yxxx = ss * Form1denglu.main.bilishoufei;
                                textBox9.Text = yxxx.ToString(renqing);
                            }
                            label39.Text = textBox9.Text.Trim();

                        }
                        else
                        {
                            // Any other kaiqishoufei value means no charge; lingtouzhekou then
                            // does nothing because the fee is not above 0.
                            textBox9.Text = "0";
                            label39.Text = "0";
                        }

                    }
                    lingtouzhekou(yyy);
                }
            }

        }
        public int konggedian(string sss)
        {
            // Returns the index of the first decimal point, or -1 when there is none;
            // lingtouzhekou relies on that -1 making Substring throw to reach its fallback branch.
            return sss.IndexOf(".");
        }
        private void lingtouzhekou(double yyyy)
        {
            // Rounds the amount in textBox9 under the configured change-giving rule and writes a
            // caption with the amount due and the amount charged. A zero fee leaves everything as
            // is; textBox9 must hold a number, or the parse throws to the caller.
            if (double.Parse(textBox9.Text.Trim()) > 0)
            {
                // In proxy-weighing mode only the caption changes; the banded fee is charged as
                // computed.
                if (comboBox4.Text.Trim() == "代*磅*收*费")
                {
                    if (this.Text.Contains("毛重"))
                    {
                        this.Text = "毛重   对外代磅营业模式 采用了分段收费";
                    }
                    else
                    {
                        this.Text = "皮重   对外代磅营业模式 采用了分段收费";
                    }
                }
                else
                {
                    // weishu is the last digit of the amount due at the configured decimals, e.g.
                    // label39 "123.46" with 2 decimals gives "6", and 127 with 0 decimals gives
                    // "7".
                    string sss1 = double.Parse(label39.Text).ToString("f" + Form1denglu.main.jinexiaoshuwei);
                    string weishu = sss1.Substring(sss1.Length - 1);
                    // Rule 2 zeroes the units digit of the whole part: "127.5" is cut to "127",
                    // then its last digit replaced to give "120". With no decimal point konggedian
                    // returns -1, Substring throws, and the catch zeroes the last character of the
                    // whole text, so "127" also gives "120".
                    if (Form1denglu.main.renqing == "2")
                    {
                        this.Text = "应收款:" + label39.Text + "  金额取整后实收:";
                        try
                        {
                            string sss1_ = textBox9.Text.Trim().Substring(0, konggedian(textBox9.Text.Trim()));
                            textBox9.Text = sss1_.Substring(0, sss1_.Length - 1) + "0";
                        }
                        catch
                        {
                            textBox9.Text = textBox9.Text.Substring(0, textBox9.Text.Length - 1) + "0";
                        }
                        this.Text += textBox9.Text;
                    }
                    else if (Form1denglu.main.renqing == "4")
                    {
                        // Rule 4 rounds the last digit to the nearest ten of the smallest unit: a
                        // digit of 5 to 9 rounds up by adding the difference, so 127 becomes 130
                        // and 125 becomes 130; a digit of 0 to 4 is zeroed, so 123 becomes 120.
                        this.Text = "应收款:" + label39.Text + " 尾数四舍五入后实收:";
                        if (double.Parse(weishu) >= 5)
                        {
                            string renqing = "0";
                            double ssssss = 1;
                            try
                            {
                                renqing = double.Parse(label39.Text).ToString("f" + Form1denglu.main.jinexiaoshuwei);
                            }
                            catch { }
                            // ssssss is one unit in the last shown decimal place; decimal counts
                            // other than 0, 1 and 2 fall back to 1.
                            if (Form1denglu.main.jinexiaoshuwei == "0")
                            {
                                ssssss = 1;
                            }
                            else if (Form1denglu.main.jinexiaoshuwei == "1")
                            {
                                ssssss = 0.1;
                            }
                            else if (Form1denglu.main.jinexiaoshuwei == "2")
                            {
                                ssssss = 0.01;
                            }
                            else
                            {
                                ssssss = 1;
                            }
                            if (weishu == "5")
                            {
                                textBox9.Text = (double.Parse(renqing) + 5 * ssssss).ToString();
                            }
                            else if (weishu == "6")
                            {
                                textBox9.Text = (double.Parse(renqing) + 4 * ssssss).ToString();
                            }
                            else if (weishu == "7")
                            {
                                textBox9.Text = (double.Parse(renqing) + 3 * ssssss).ToString();
                            }
                            else if (weishu == "8")
                            {
                                textBox9.Text = (double.Parse(renqing) + 2 * ssssss).ToString();
                            }
                            else if (weishu == "9")
                            {
                                textBox9.Text = (double.Parse(renqing) + 1 * ssssss).ToString();
                            }
                        }
                        else
                        {
                            try
                            {
                                string renqing = double.Parse(label39.Text).ToString("f" + Form1denglu.main.jinexiaoshuwei);
                                textBox9.Text = renqing.Substring(0, renqing.Length - 1) + "0";
                            }
                            catch { }
                        }
                        this.Text += textBox9.Text;
                    }
                    else if (Form1denglu.main.renqing == "3")
                    {
                        // Rule 3 drops the fractional part, so "127.5" becomes "127"; with no
                        // decimal point the catch leaves the text as it was.
                        this.Text = "应收款:" + label39.Text + " 舍去小数后实收:";
                        try
                        {
                            string sss1_ = textBox9.Text.Trim().Substring(0, konggedian(textBox9.Text.Trim()));
                            textBox9.Text = sss1_.Substring(0, sss1_.Length);
                        }
                        catch
                        {
                            textBox9.Text = textBox9.Text.Substring(0, textBox9.Text.Length);
                        }
                        this.Text += textBox9.Text;
                    }
                    // This starts a new if rather than continuing the chain above, so after rule
                    // 2, 3 or 4 the renqing11 rounding below can still apply on top; weishu is
                    // still the digit taken from label39 before that first rounding.
                    if (Form1denglu.main.renqing == "1")
                    {
                        // Rule 1 replaces the last character of textBox9 with 5 when the digit is
                        // 5 or more and with 0 otherwise: 128 becomes 125, 123 becomes 120.
                        double zhen = double.Parse(weishu);
                        if (zhen - 5 >= 0)
                        {
                            // The prefix is chosen from the caption already on the form, so it
                            // reads as gross only if that caption contains 毛重.
                            if (this.Text.Contains("毛重"))
                            {
                                this.Text = "毛重  应收款:" + label39.Text + "  找零折扣后实收:";
                            }
                            else
                            {
                                this.Text = "皮重   应收款:" + label39.Text + "  找零折扣后实收:";
                            }
                            try
                            {
                                textBox9.Text = textBox9.Text.Trim().Substring(0, textBox9.Text.Trim().Length - 1) + "5";
                            }
                            catch { }
                            this.Text += textBox9.Text;
                            if (comboBox4.Text.Trim() == "代*磅*收*费")
                            {
                                this.Text += " 代磅收费模式";

                            }
                        }
                        else
                        {
                            // Fees under 10 whose last digit is below 5 are left alone, caption
                            // included, e.g. 7 stays 7 instead of becoming 0.
                            if (zhen < 5 && !weishu.Contains(".") && double.Parse(textBox9.Text.Trim()) < 10)
                            {
                                return;
                            }
                            if (this.Text.Contains("毛重"))
                            {
                                this.Text = "毛重  应收款:" + label39.Text + "  找零折扣后实收:";
                            }
                            else
                            {
                                this.Text = "皮重   应收款:" + label39.Text + "  找零折扣后实收:";
                            }
                            try
                            {
                                textBox9.Text = textBox9.Text.Trim().Substring(0, textBox9.Text.Trim().Length - 1) + "0";
                            }
                            catch { }
                            this.Text += textBox9.Text;
                            if (comboBox4.Text.Trim() == "代*磅*收*费")
                            {
                                this.Text += " 代磅收费模式";

                            }
                        }
                    }
                    else if (Form1denglu.main.renqing11 == "1")
                    {
                        // The renqing11 rule rounds the last digit to 0 or 5: 0 to 2 go down to 0,
                        // 3 to 7 become 5, 8 and 9 go up to the next ten, so 121 gives 120, 124
                        // gives 125 and 128 gives 130.
                        double zhen = double.Parse(weishu);
                        if (zhen <= 2)
                        {
                            if (this.Text.Contains("毛重"))
                            {
                                this.Text = "毛重  应收款:" + label39.Text + "  找零折扣后实收:";
                            }
                            else
                            {
                                this.Text = "皮重  应收款:" + label39.Text + "  找零折扣后实收:";
                            }
                            string renqing = "0";
                            try
                            {
                                // An amount that already contains ".0" at one decimal, or ".00" at
                                // two, is left unchanged.
                                if (!(Form1denglu.main.jinexiaoshuwei == "1") || !textBox9.Text.Contains(".0"))
                                {
                                    if (!(Form1denglu.main.jinexiaoshuwei == "2") || !textBox9.Text.Contains(".00"))
                                    {
                                        renqing = double.Parse(label39.Text).ToString("f" + Form1denglu.main.jinexiaoshuwei);
                                        textBox9.Text = renqing.Substring(0, renqing.Length - 1) + "0";
                                    }
                                }
                            }
                            catch { }
                            this.Text += textBox9.Text;
                            if (comboBox4.Text.Trim() == "代*磅*收*费")
                            {
                                this.Text += " 代磅收费模式";

                            }
                        }
                        else if (zhen >= 3 && zhen <= 7)
                        {
                            if (this.Text.Contains("毛重"))
                            {
                                this.Text = "毛重  应收款:" + label39.Text + "  找零折扣后实收:";
                            }
                            else
                            {
                                this.Text = "皮重   应收款:" + label39.Text + "  找零折扣后实收:";
                            }
                            string renqing = "0";
                            try
                            {
                                // Rebuilt from label39 at the configured decimals with the last
                                // digit set to 5, e.g. 123.4 at one decimal becomes "123.5".
                                renqing = double.Parse(label39.Text).ToString("f" + Form1denglu.main.jinexiaoshuwei);
                                textBox9.Text = renqing.Substring(0, renqing.Length - 1) + "5";
                            }
                            catch { }
                            this.Text += textBox9.Text;
                            if (comboBox4.Text.Trim() == "代*磅*收*费")
                            {
                                this.Text += " 代磅收费模式";

                            }
                        }
                        else
                        {
                            if (this.Text.Contains("毛重"))
                            {
                                this.Text = "毛重  应收款:" + label39.Text + "  找零折扣后实收:";
                            }
                            else
                            {
                                this.Text = "皮重   应收款:" + label39.Text + "  找零折扣后实收:";
                            }
                            string renqing2 = "0";
                            double zhen2 = 1;
                            try
                            {

                                renqing2 = double.Parse(label39.Text).ToString("f" + Form1denglu.main.jinexiaoshuwei);

                            }
                            catch { }

                            // zhen2 is one unit in the last shown place, so a final 8 adds two
                            // units and a final 9 adds one: 128 at no decimals becomes 130, 129
                            // also becomes 130.
                            if (Form1denglu.main.jinexiaoshuwei == "0")
                            {
                                zhen2 = 1;
                            }
                            else if (Form1denglu.main.jinexiaoshuwei == "1")
                            {
                                zhen2 = 0.1;
                            }
                            else if (Form1denglu.main.jinexiaoshuwei == "2")
                            {

                                zhen2 = 0.01;
                            }
                            else
                            {
                                zhen2 = 1;
                            }
                            if (weishu == "8")
                            {
                                textBox9.Text = (double.Parse(renqing2) + zhen2 * 2).ToString();
                            }
                            else if (weishu == "9")
                            {
                                textBox9.Text = (double.Parse(renqing2) + zhen2).ToString();
                            }

                            this.Text += textBox9.Text;
                            if (comboBox4.Text.Trim() == "代*磅*收*费")
                            {
                                this.Text += " 代磅收费模式";

                            }
                        }
                    }
                }

            }
        }
        #endregion

        #region 自动秤的状态

        //专有函数--自动秤的状态问题//
        //
        void zidongzhuangtai()
        {
            // Closes out a pending automatic-scale record after a manual weighing. With danshuang
            // "1" only the scale 1 methods are used; otherwise textBox10 picks scale 1 when it
            // reads 1号秤 and scale 2 for anything else. For each scale a pending zidongliushui
            // serial is handled before a zdliushui one.
            if (Form1denglu.main.danshuang == "1")
            {
                if (Form1denglu.main.zidongliushui1.Trim().Length > 0)
                {
                    danchengzi();
                }
                else if (Form1denglu.main.zdliushui1.Trim().Length > 0)
                {
                    tuichuzidong1();
                }
            }
            else
            {
                if (textBox10.Text.Trim() == "1号秤")
                {
                    if (Form1denglu.main.zidongliushui1.Trim().Length > 0)
                    {
                        danchengzi();
                    }
                    else if (Form1denglu.main.zdliushui1.Trim().Length > 0)
                    {
                        tuichuzidong1();
                    }
                }
                else
                {
                    if (Form1denglu.main.zidongliushui2.Trim().Length > 0)
                    {
                        erhaozidong();
                    }
                    else if (Form1denglu.main.zdliushui2.Trim().Length > 0)
                    {
                        tuichuzidong2();
                    }
                }
            }
        }

        //
        //专有函数--双机双向2号自动秤称重状态设定//
        //
        void erhaozidong()
        {
            // bangcha is the difference between the weight now taken and the auto-saved weight,
            // e.g. 25300 against 25000 gives 300; shijiancha is whole minutes since the auto-save
            // time, left at 0 when that time does not parse.
            double chao = 0;
            int miao = 0;
            chao = quzhong - Form1denglu.main.zidongzhong2;

            try
            {
                System.DateTime chaoshui = System.DateTime.Parse(Form1denglu.main.zidongshijian2);
                System.TimeSpan t10 = System.DateTime.Now - chaoshui;
                miao = (int)t10.TotalMinutes;
            }
            catch
            {
            }

            try
            {
                OleDbConnection myConn = new OleDbConnection(Form1denglu.main.SQL);
                try
                {
                    // OleDb placeholders bind by position, so the six parameters follow the order
                    // of the question marks; the names given to AddWithValue play no part in
                    // matching.
                    string strUpdate;
                    strUpdate = "UPDATE chengzhong2 set zhuangtai='正常',beiyong1 = ?,baocunzhong=";
                    strUpdate = strUpdate + "?,bangcha=?,baocunshijian=?,shijiancha=? ";
                    strUpdate = strUpdate + " where liushuihao=?";
                    myConn.Open();
                    OleDbCommand myCommand = new OleDbCommand(strUpdate, myConn);
                    myCommand.Parameters.AddWithValue("@beiyong1", liushuihaol.Text);
                    myCommand.Parameters.AddWithValue("@baocunzhong", quzhong.ToString());
                    myCommand.Parameters.AddWithValue("@bangcha", chao.ToString());
                    myCommand.Parameters.AddWithValue("@baocunshijian", System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                    myCommand.Parameters.AddWithValue("@shijiancha", miao.ToString());
                    myCommand.Parameters.AddWithValue("@liushuihao", Form1denglu.main.zidongliushui2);
                    // The shared pending values are cleared after the connection opens but before
                    // the update runs, so a failed update still drops them, while a failed open
                    // leaves them for the next call.
                    Form1denglu.main.zidongliushui2 = "";
                    Form1denglu.main.zidongzhong2 = 0;
                    Form1denglu.main.zidongshijian2 = "";
                    Form1denglu.main.zdzliang2 = 0;
                    Form1denglu.main.zdliushui2 = "";
                    myCommand.ExecuteNonQuery();
                    myConn.Close();
                }
                catch
                {
                }
                finally
                {
                    myConn.Close();
                }
            }
            catch
            {
            }
        }

        //
        //专有函数--双机双向1号机状态设定///
        //
        void tuichuzidong1()
        {
            try
            {
                double chao = 0;
                int miao = 0;
                int zhi = 0;
                // chao compares the current weight with zdzliang1, and t10 is the time elapsed
                // since zdtuishi1.
                chao = quzhong - Form1denglu.main.zdzliang1;

                System.TimeSpan t10 = System.DateTime.Now - Form1denglu.main.zdtuishi1;
                try
                {
                    miao = (int)t10.TotalMinutes;
                    // Removing the minus sign turns the hour part and the minute total into
                    // absolute values, so a start time in the future is treated like one in the
                    // past.
                    zhi = int.Parse(t10.Hours.ToString().Replace("-", ""));
                    miao = int.Parse(miao.ToString().Replace("-", ""));
                }
                catch
                {
                }

                // The record is confirmed only when under two hours have passed (no whole day and
                // an hour part below 2) and the weight rose by less than 120, any drop qualifying;
                // e.g. 30 minutes and +50 passes, +150 does not.
                if (t10.Days == 0 && zhi < 2 && chao < 120)
                {
                    try
                    {
                        OleDbConnection myConn1 = new OleDbConnection(Form1denglu.main.SQL);
                        try
                        {
                            string strUpdate1;
                            strUpdate1 = "UPDATE chengzhong1 set zhuangtai='正常',beiyong1 = ?";
                            strUpdate1 = strUpdate1 + ",baocunzhong=?,bangcha=?,baocunshijian=?,shijiancha=? ";
                            // Rows already marked 正常 are not updated again.
                            strUpdate1 = strUpdate1 + " where liushuihao=? and zhuangtai <> '正常'";
                            myConn1.Open();
                            OleDbCommand myCommand1 = new OleDbCommand(strUpdate1, myConn1);
                            myCommand1.Parameters.AddWithValue("@beiyong1", liushuihaol.Text);
                            myCommand1.Parameters.AddWithValue("@baocunzhong", quzhong.ToString());
                            myCommand1.Parameters.AddWithValue("@bangcha", chao.ToString());
                            myCommand1.Parameters.AddWithValue("@baocunshijian", System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                            myCommand1.Parameters.AddWithValue("@shijiancha", miao.ToString());
                            myCommand1.Parameters.AddWithValue("@liushuihao", Form1denglu.main.zdliushui1);
                            Form1denglu.main.zidongliushui1 = "";
                            Form1denglu.main.zidongzhong1 = 0;
                            Form1denglu.main.zidongshijian1 = "";
                            Form1denglu.main.zdzliang1 = 0;
                            Form1denglu.main.zdliushui1 = "";
                            myCommand1.ExecuteNonQuery();
                            myConn1.Close();

                            // The company-table marker is blanked on both branches, so the pending
                            // state ends either way.
                            gengxingongsi1();
                        }
                        catch
                        {
                        }
                        finally
                        {
                            myConn1.Close();
                        }
                    }

                    catch
                    {
                    }
                }
                else
                {
                    // Outside the window the pending weight and serial are dropped without
                    // touching chengzhong1.
                    Form1denglu.main.zdzliang1 = 0;
                    Form1denglu.main.zdliushui1 = "";
                    gengxingongsi1();
                }
            }
            catch
            {
            }
        }

        //
        //专有函数--固定流水退出自动状态设定//
        //
        void tuichuzidong2()
        {
            try
            {
                double chao = 0;
                int miao = 0;
                int zhi = 0;

                // Same checks and thresholds as tuichuzidong1, applied to scale 2: table
                // chengzhong2 and the values ending in 2.
                chao = quzhong - Form1denglu.main.zdzliang2;

                System.TimeSpan t10 = System.DateTime.Now - Form1denglu.main.zdtuishi2;
                try
                {
                    miao = (int)t10.TotalMinutes;
                    zhi = int.Parse(t10.Hours.ToString().Replace("-", ""));
                    miao = int.Parse(miao.ToString().Replace("-", ""));
                }
                catch
                {
                }

                if (t10.Days == 0 && zhi < 2 && chao < 120)
                {
                    try
                    {
                        OleDbConnection myConn1 = new OleDbConnection(Form1denglu.main.SQL);
                        try
                        {
                            string strUpdate1;
                            strUpdate1 = "UPDATE chengzhong2 set zhuangtai='正常',beiyong1 = ?";
                            strUpdate1 = strUpdate1 + ",baocunzhong=?,bangcha=?,baocunshijian=?,shijiancha=? ";
                            strUpdate1 = strUpdate1 + " where liushuihao=? and zhuangtai <> '正常'";
                            myConn1.Open();
                            OleDbCommand myCommand1 = new OleDbCommand(strUpdate1, myConn1);
                            myCommand1.Parameters.AddWithValue("@beiyong1", liushuihaol.Text);
                            myCommand1.Parameters.AddWithValue("@baocunzhong", quzhong.ToString());
                            myCommand1.Parameters.AddWithValue("@bangcha", chao.ToString());
                            myCommand1.Parameters.AddWithValue("@baocunshijian", System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                            myCommand1.Parameters.AddWithValue("@shijiancha", miao.ToString());
                            myCommand1.Parameters.AddWithValue("@liushuihao", Form1denglu.main.zdliushui2);
                            Form1denglu.main.zidongliushui2 = "";
                            Form1denglu.main.zidongzhong2 = 0;
                            Form1denglu.main.zidongshijian2 = "";
                            Form1denglu.main.zdzliang2 = 0;
                            Form1denglu.main.zdliushui2 = "";
                            myCommand1.ExecuteNonQuery();
                            myConn1.Close();

                            gengxingongsi2();
                        }
                        catch
                        {
                        }
                        finally
                        {
                            myConn1.Close();
                        }
                    }

                    catch
                    {
                    }
                }
                else
                {
                    Form1denglu.main.zdzliang2 = 0;
                    Form1denglu.main.zdliushui2 = "";
                    gengxingongsi2();
                }
            }
            catch
            {
            }
        }

        //
        //专有函数--更新公司表的自动信息1号机///
        //
        void gengxingongsi1()
        {
            // Writes a single space into zdliushui1; the statement has no WHERE clause, so every
            // gongsi row gets it.
            string strUpdate10 = "UPDATE Gongsi set zdliushui1=" + "' ' ";
            OleDbConnection myConn10 = new OleDbConnection(Form1denglu.main.SQL);
            try
            {
                myConn10.Open();
                OleDbCommand myCommand10 = new OleDbCommand(strUpdate10, myConn10);
                myCommand10.ExecuteNonQuery();
                myConn10.Close();
            }
            catch
            {
            }
            finally
            {
                myConn10.Close();
            }
        }

        //
        //专有函数--更新公司表的自动信息2号机///
        //
        void gengxingongsi2()
        {
            // Same as gengxingongsi1 but for the zdliushui2 column.
            string strUpdate10 = "UPDATE Gongsi set zdliushui2=" + "' ' ";
            OleDbConnection myConn10 = new OleDbConnection(Form1denglu.main.SQL);
            try
            {
                myConn10.Open();
                OleDbCommand myCommand10 = new OleDbCommand(strUpdate10, myConn10);
                myCommand10.ExecuteNonQuery();
                myConn10.Close();
            }
            catch
            {
            }
            finally
            {
                myConn10.Close();
            }
        }

        //
        //专有函数--单机单向连续称重状态设定///
        //
        void danchengzi()
        {
            // Same steps as erhaozidong for scale 1: table chengzhong1 and the zidongliushui1,
            // zidongzhong1 and zidongshijian1 values.
            double chao = 0;
            int miao = 0;
            chao = quzhong - Form1denglu.main.zidongzhong1;
            try
            {
                System.DateTime chaoshui = System.DateTime.Parse(Form1denglu.main.zidongshijian1);
                System.TimeSpan t10 = System.DateTime.Now - chaoshui;
                miao = (int)t10.TotalMinutes;
            }
            catch
            {
            }

            try
            {
                OleDbConnection myConn = new OleDbConnection(Form1denglu.main.SQL);
                try
                {
                    string strUpdate;
                    strUpdate = "UPDATE chengzhong1 set zhuangtai='正常',beiyong1 = ?,baocunzhong=";
                    strUpdate = strUpdate + "?,bangcha=?,baocunshijian=?,shijiancha=? ";
                    strUpdate = strUpdate + " where liushuihao=?";
                    myConn.Open();
                    OleDbCommand myCommand = new OleDbCommand(strUpdate, myConn);
                    myCommand.Parameters.AddWithValue("@beiyong1", liushuihaol.Text);
                    myCommand.Parameters.AddWithValue("@baocunzhong", quzhong.ToString());
                    myCommand.Parameters.AddWithValue("@bangcha", chao.ToString());
                    myCommand.Parameters.AddWithValue("@baocunshijian", System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                    myCommand.Parameters.AddWithValue("@shijiancha", miao.ToString());
                    myCommand.Parameters.AddWithValue("@liushuihao", Form1denglu.main.zidongliushui1);
                    Form1denglu.main.zidongliushui1 = "";
                    Form1denglu.main.zidongzhong1 = 0;
                    Form1denglu.main.zidongshijian1 = "";
                    Form1denglu.main.zdzliang1 = 0;
                    Form1denglu.main.zdliushui1 = "";
                    myCommand.ExecuteNonQuery();
                    myConn.Close();
                }
                catch
                {
                }
                finally
                {
                    myConn.Close();
                }
            }
            catch
            {
            }
        }
        #endregion

        #region 预存、损耗、合同

        /// <summary>
        /// 预存处理：从该单位正在执行的预存款（金额 yukuan、吨数 yudun）中扣除本次费用和重量，
        /// 写回单位表和预存款表，再提示扣前扣后的余额
        /// </summary>
        private void chuliyucun()
        {
            // 0.044 marks a balance that was not read: if the query fails or finds no active
            // prepaid row, both stay at it and the method returns before writing anything.
            double yucunkuant = 0.044;
            double yucundunt = 0.044;

            OleDbConnection oleDbConnection2 = new OleDbConnection(Form1denglu.main.SQL);
            try
            {
                // Only the row marked 正在执行 for the unit in comboBox3 is read.
                string querystr2 = "select yukuan,yudun from yucunkuan where danwei=? and biaozhi= '正在执行' ";
                OleDbCommand oleDbCommand2 = new OleDbCommand(querystr2, oleDbConnection2);
                oleDbCommand2.Parameters.AddWithValue("?", comboBox3.Text.Trim());
                oleDbConnection2.Open();
                OleDbDataReader oleDbDataReader2 = oleDbCommand2.ExecuteReader();
                // Several active rows for one unit leave the values of the last one read.
                while (oleDbDataReader2.Read())
                {
                    yucunkuant = oleDbDataReader2.GetDouble(0);
                    yucundunt = oleDbDataReader2.GetDouble(1);
                }
                oleDbDataReader2.Close();
                oleDbConnection2.Close();
            }
            catch { }
            finally
            {
                oleDbConnection2.Close();
            }

            //没有预存记录
            if (yucunkuant == 0.044 && yucundunt == 0.044)
            {
                return;
            }

            // New balances: money minus the fee, e.g. 500 − 35 = 465; tonnage minus the net
            // weight, converted from kg when needed, e.g. 20 − 1500 / 1000 = 18.5. A fee or net
            // weight that does not parse throws out of the method before any update.
            double yytj = yucunkuant - double.Parse(textBox9.Text.Trim());
            double yyzl = 0;
            if (Form1denglu.main.kgdun == "kg")
            {
                yyzl = yucundunt - (double.Parse(label38.Text.Trim()) / 1000);
            }
            else
            {
                yyzl = yucundunt - (double.Parse(label38.Text.Trim()));
            }

            string yongjia = "";
            string yongshi = "";
            object[] canshu = new object[0];
            // Only balances that differ from the marker are written; canshu holds the new values
            // in placeholder order, and the unit name is appended last to match the WHERE clause
            // of both statements.
            if (yucunkuant != 0.044 && yucundunt == 0.044)
            {
                yongjia = "UPDATE Danwei set yukuan=? where danweiname=?";
                yongshi = "UPDATE yucunkuan set yukuan=? where danwei=? and biaozhi = '正在执行' ";
                canshu = new object[] { yytj };
            }
            if (yucundunt != 0.044 && yucunkuant == 0.044)
            {
                yongjia = "UPDATE Danwei set yudun=? where danweiname=?";
                yongshi = "UPDATE yucunkuan set yudun=? where danwei=? and biaozhi = '正在执行' ";
                canshu = new object[] { Math.Round(yyzl, 2) };
            }
            if (yucunkuant != 0.044 && yucundunt != 0.044)
            {
                yongjia = "UPDATE Danwei set yukuan=?,yudun=? where danweiname=?";
                yongshi = "UPDATE yucunkuan set yukuan=?,yudun=? where danwei=? and biaozhi = '正在执行' ";
                canshu = new object[] { yytj, Math.Round(yyzl, 2) };
            }

            // The unit table and the prepaid table are updated on separate connections with each
            // failure swallowed on its own, so one can succeed while the other fails; the summary
            // dialog is shown afterwards in any case.
            foreach (string sql in new string[] { yongjia, yongshi })
            {
                OleDbConnection con = new OleDbConnection(Form1denglu.main.SQL);
                try
                {
                    con.Open();
                    OleDbCommand com = new OleDbCommand(sql, con);
                    foreach (object zhi in canshu)
                    {
                        com.Parameters.AddWithValue("?", zhi);
                    }
                    com.Parameters.AddWithValue("?", comboBox3.Text.Trim());
                    com.ExecuteNonQuery();
                    con.Close();
                }
                catch { }
                finally
                {
                    con.Close();
                }
            }
            // The dialog receives, in order, the unit, old money balance, fee, new money balance,
            // old tonnage, net weight and new tonnage, the last with a trailing ".00" removed.
            Tishi c = new Tishi(comboBox3.Text, yucunkuant.ToString(), textBox9.Text.Trim(), yytj.ToString(), yucundunt.ToString(), label38.Text.Trim(), yyzl.ToString("f2").Replace(".00", ""));
            c.ShowDialog();
        }

        /// <summary>
        /// 计算损耗：原发（textBox6）减净重，写入损耗（textBox2）。没有原发时不算。
        /// </summary>
        private void sunhao()
        {
            try
            {
                // Requires a positive original amount and a net value; thousands separators are
                // stripped from label23, e.g. 30000 − "29,850" gives 150. In kg mode the loss is
                // left unrounded, otherwise it uses zhongliangweishu decimals.
                if (textBox6.Text.Trim().Length > 0 && double.Parse(textBox6.Text.Trim()) > 0
                    && label23.Text.Trim().Length > 0)
                {
                    double sh = double.Parse(textBox6.Text.Trim()) - double.Parse(label23.Text.Trim().Replace(",", ""));
                    if (Form1denglu.main.kgdun == "kg")
                    {
                        textBox2.Text = sh.ToString();
                    }
                    else
                    {
                        textBox2.Text = sh.ToString("F" + Form1denglu.main.zhongliangweishu);
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// 更新合同：单位有合同量时，完成的磅单的实重记入本年累计，累计到合同量时提示
        /// </summary>
        private void gengxinhetong()
        {
            try
            {
                // Adds this ticket's label38 weight to bennianleiji; the total lives only in this
                // field, which button10_Click loads from the unit dialog and qingchu sets back to
                // 0. E.g. contract 1000, total 980 and net 30 give 1010 and the message.
                if (hetongliang > 0 && label23.Text.Trim().Length > 0 && label38.Text.Trim().Length > 0)
                {
                    bennianleiji = bennianleiji + double.Parse(label38.Text.Trim());
                    if (bennianleiji >= hetongliang)
                    {
                        MessageBox.Show(comboBox3.Text.Trim() + " 本年累计：" + bennianleiji.ToString() + "，已达到合同量：" + hetongliang.ToString() + "！", "合同提示");
                    }
                }
            }
            catch
            {
            }
        }
        #endregion

        #region 打印

        //
        //专有函数--控制区复位关闭信息///
        //
        void dayinfuwei()
        {
            // Runs after a successful print: button6 goes back to disabled and transparent.
            button6.Enabled = false;
            button6.BackColor = Color.Transparent;   // 打印后把打印按钮还原
            // When closing after print is on, the main window's buttons are hidden first for a
            // two-way setup with the control box enabled, then this form closes.
            if (Form1denglu.main.dayinguanbi == "1")
            {
                if (Form1denglu.main.qiyongkongzhi == "1" && Form1denglu.main.danshuangxiang == "shuang")
                {
                    Form1denglu.main.yincanganniu();
                }
                this.Close();
            }
        }

        //
        //专有函数--开放打印函数///
        //
        public void dayin()
        {
            try
            {
                // Prints the default ticket for the current serial with the current print count,
                // which is not changed here; if printing throws, dayinfuwei is skipped and button6
                // keeps its state.
                yulan.dayin(Form1denglu.main.morenbangdan, liushuihaol.Text.Trim(), dayincishu.ToString());   // 正式打印
                dayinfuwei();
            }
            catch
            {
            }
        }
        #endregion

        #region 按钮

        /// <summary>
        /// 获取仪表数据；启用视频时按本次流水号抓拍
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {
            // queding runs before any capture; the photo steps below happen only when video is
            // enabled.
            queding();
            if (Form1denglu.main.shipin == "1")
            {
                string zhualiushui = "";
                bool yucun_lin = false;
                try
                {
                    // Typed-in tare with a nonzero weight and no serial yet counts as a new
                    // record, so the photo is named with the coming serial.
                    if (Form1denglu.main.qiyongshurupizhong == "1"
                        && label23.Text.Trim().Length > 0 && double.Parse(label23.Text.Trim()) != 0
                        && liushuihaol.Text.Trim().Length == 0)
                    {
                        yucun_lin = true;
                    }
                }
                catch { }
                //新记录用将要产生的流水号
                if (liushuihaol.Text.Trim().Length == 0 || liushuihaol.Text.Contains("预存") || yucun_lin)
                {
                    // Predicts the next serial as zuida + 1 without storing it, matching what
                    // chanshengliushuihao will produce if zuida does not change first and is below
                    // its wrap point; on failure zhualiushui stays empty.
                    OleDbConnection SL9 = new OleDbConnection(Form1denglu.main.SQL);
                    try
                    {
                        OleDbCommand OM9 = new OleDbCommand("select zuida from gongsi", SL9);
                        SL9.Open();
                        int s9 = (int)OM9.ExecuteScalar() + 1;
                        SL9.Close();
                        zhualiushui = DateTime.Now.ToString("yyyy-MM-dd ") + s9.ToString().PadLeft(7, '0');
                    }
                    catch
                    {
                    }
                    finally
                    {
                        SL9.Close();
                    }
                }
                else
                {
                    zhualiushui = liushuihaol.Text.Trim();
                }
                // The vehicle number is the province prefix joined to the typed number.
                string chehao1 = chehaoBox.Text.Trim() + textBox3.Text.Trim();
                // maopi decides the photo set and the maopibangfei value; gross mode passes
                // textBox8, tare mode textBox1.
                if (maopi == "mz")
                {
                    Form1denglu.main.zhuatupian("mao", zhualiushui, chehao1, textBox8.Text);
                    Form1denglu.main.maopibangfei = "mao";
                }
                else
                {
                    Form1denglu.main.zhuatupian("pi", zhualiushui, chehao1, textBox1.Text);
                    Form1denglu.main.maopibangfei = "pi";
                }
            }
        }

        /// <summary>
        /// 保存
        /// </summary>
        private void button5_Click(object sender, EventArgs e)
        {
            baocunhanshu();
        }

        /// <summary>
        /// 打印
        /// </summary>
        private void button6_Click(object sender, EventArgs e)
        {
            dayin();
        }

        /// <summary>
        /// 继续（清除，等下一辆车），或只响铃
        /// </summary>
        private void button7_Click(object sender, EventArgs e)
        {
            // xiangling "2" turns this button into a bell only and keeps the current record;
            // otherwise it clears photos and fields, pre-fills the plate box with the default
            // letters and puts the caret at the end.
            checkBox1.Checked = false;
            checkBox2.Checked = false;
            checkBox2.Enabled = false;
            if (Form1denglu.main.xiangling == "2")
            {
                try
                {
                    if (Form1denglu.main.xianglinglujing == "默认铃声")
                    {
                        PlaySound(System.Windows.Forms.Application.StartupPath + "\\lingyin\\ling.wav");
                    }
                    else
                    {
                        PlaySound(Form1denglu.main.xianglinglujing);
                    }
                }
                catch
                {
                    // The catch only sees failures that escape PlaySound; sndPlaySound itself
                    // returns false for a missing file without throwing.
                    MessageBox.Show("响铃错误，请确认选择了正确的路径和声音文件！以及WINMDIEPLAYER播放器！");
                }
            }
            else
            {
                Form1denglu.main.qingchutupian();
                qingchu();
                textBox3.Text = Form1denglu.main.zimu.Trim();
                textBox3.Focus();
                textBox3.SelectionStart = textBox3.Text.Length;
            }
        }

        /// <summary>
        /// 转换：毛重、皮重互换；按钮为“关 闭”时关闭窗口
        /// </summary>
        private void button8_Click(object sender, EventArgs e)
        {
            checkBox1.Checked = false;
            checkBox2.Checked = false;
            checkBox2.Enabled = false;

            // The same button closes the window when its text reads 关 闭.
            if (button8.Text == "关 闭")
            {
                this.Close();
                return;
            }

            Form1denglu.main.qingchutupian();
            // button1 and button2 trade places, so the record list for the new mode appears where
            // the other one was.
            Point s = button2.Location;
            Point s2 = button1.Location;
            button1.Location = s;
            button2.Location = s2;
            if (maopi.Equals("mz"))
            {
                maopi = "pz";
                button1.Text = "待磅车辆";
                button2.Text = Form1denglu.main.pizhongname + "记录";
                button1.BackColor = Color.Transparent;
                button2.BackColor = Color.PaleGreen;
                checkBox2.Text = "作为下次" + Form1denglu.main.maozhongname;
                // The prestore option is shown only in tare mode when prestore is allowed, and it
                // is moved when duoci is "0".
                if (Form1denglu.main.yunxuyucun == "1")
                {
                    checkBox1.Visible = true;
                    if (Form1denglu.main.duoci == "0")
                    {
                        checkBox1.Location = new Point(351, 33);
                    }
                }
                else
                {
                    checkBox1.Visible = false;
                }
                label27.Text = "上次" + Form1denglu.main.pizhongname + ":";
                // Plate suggestions come from the other side's list: gross-side plates while
                // weighing tare, tare-side plates while weighing gross, and only when
                // zidongyunxing is not "0".
                if (Form1denglu.main.zidongyunxing != "0")
                {
                    try
                    {
                        textBox3.AutoCompleteCustomSource = Form1denglu.main.maozhs;
                        textBox3.AutoCompleteSource = AutoCompleteSource.CustomSource;
                        textBox3.AutoCompleteMode = AutoCompleteMode.Suggest;
                    }
                    catch { }
                }
            }
            else
            {
                maopi = "mz";
                button1.Text = Form1denglu.main.maozhongname + "记录";
                button2.Text = "待磅车辆";
                button1.BackColor = Color.PaleGreen;
                button2.BackColor = Color.Transparent;
                checkBox2.Text = "作为下次" + Form1denglu.main.pizhongname;
                checkBox1.Visible = false;
                label27.Text = "上次" + Form1denglu.main.maozhongname + ":";
                if (Form1denglu.main.zidongyunxing != "0")
                {
                    try
                    {
                        textBox3.AutoCompleteCustomSource = Form1denglu.main.pizhs;
                        textBox3.AutoCompleteSource = AutoCompleteSource.CustomSource;
                        textBox3.AutoCompleteMode = AutoCompleteMode.Suggest;
                    }
                    catch { }
                }
            }
            // Called after maopi flips so the colour and titles match the new mode.
            shezhiyanse();
            try
            {
                qingchu();
                // The default letters are put back only when the province box still shows the
                // configured default province.
                if (chehaoBox.Text == Form1denglu.main.chehaoshengfen)
                {
                    textBox3.Text = Form1denglu.main.zimu;
                }
                else
                {
                    textBox3.Text = "";
                }
                textBox3.Focus();
                textBox3.SelectionStart = textBox3.Text.Trim().Length;
            }
            catch { }
        }

        /// <summary>
        /// 双击记录里的流水号后，按它的车号重新输入车号
        /// </summary>
        private void xuanzeliushui(string liushuih)
        {
            // A null or empty serial returns before the lookup and leaves the form as is.
            if (liushuih == null || liushuih.Length == 0)
            {
                return;
            }
            OleDbConnection con = new OleDbConnection(Form1denglu.main.SQL);
            try
            {
                con.Open();
                OleDbCommand cmd = new OleDbCommand("select chehao from chengzhong where liushuihao= ?", con);
                cmd.Parameters.AddWithValue("?", liushuih);
                OleDbDataReader sdr = cmd.ExecuteReader();
                string cch = "";
                // The last matching row wins; when none matches cch stays empty.
                while (sdr.Read())
                {
                    cch = sdr.GetString(0).Trim();
                }
                sdr.Close();
                con.Close();
                // With province letters on, the first character goes to chehaoBox and the rest to
                // textBox3; an empty plate makes Substring throw, the catch leaves both boxes
                // unchanged, and shuruchehao still runs after the finally.
                if (Form1denglu.main.qiyongshengfenzimu == "1")
                {
                    chehaoBox.Text = cch.Substring(0, 1);
                    textBox3.Text = cch.Substring(1);
                }
                else
                {
                    textBox3.Text = cch;
                }
            }
            catch { }
            finally
            {
                con.Close();
            }
            shuruchehao();
        }

        /// <summary>
        /// 毛重记录（皮重模式下为待磅车辆）
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            try
            {
                string liushuih = "";
                // The dialog hands back the chosen serial through the ref argument; leaving it
                // empty makes xuanzeliushui do nothing.
                maozhongji = new GrossWeightRecordForm(name, maopi, -qichushijian, gongsiname, bangdangeshi, "biaozhun");
                maozhongji.ShowDialog(this, ref liushuih);
                xuanzeliushui(liushuih);
            }
            catch
            {
            }
        }

        /// <summary>
        /// 皮重记录（毛重模式下为待磅车辆）
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            try
            {
                string liushuih = "";
                pizhongji = new pizhongjilu(name, maopi, -qichushijian, gongsiname, bangdangeshi, "biaozhun");
                pizhongji.ShowDialog(this, ref liushuih);
                xuanzeliushui(liushuih);
            }
            catch
            {
            }
        }

        /// <summary>
        /// 当日净重；启用派车单时为“打印:二”，打印第二种磅单
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            try
            {
                // With dispatch slips on, the button previews a slip for the current serial, using
                // the custom template file when enabled and the standard style otherwise; with no
                // serial it does nothing.
                if (Form1denglu.main.qiyongpaiche == "1")
                {
                    if (liushuihaol.Text.Trim().Length > 0)
                    {
                        Form1denglu.main.dangqianliushui = liushuihaol.Text.Trim();
                        Paicheyulan pre;
                        if (Form1denglu.main.qiyongpaichezidingyi == "1")
                        {
                            pre = new Paicheyulan(Form1denglu.main.paichebangdanfile, Form1denglu.main.dangqianliushui);
                        }
                        else
                        {
                            pre = new Paicheyulan(Form1denglu.main.paicheyangshi, Form1denglu.main.dangqianliushui);
                        }
                        pre.ShowDialog();
                    }
                }
                else
                {
                    jingz = new Jingzhong(name, gongsiname, "biaozhun");
                    jingz.ShowDialog(this);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// 选择品名
        /// </summary>
        private void button9_Click(object sender, EventArgs e)
        {
            try
            {
                string[] pinming1 = new string[5];
                pinming c = new pinming("mmmmmmmm");
                c.ShowDialog(this, ref pinming1);
                // gaibian "pinming" signals the list was edited, so comboBox2 is refilled from
                // pinmingzu, skipping its last element; gaibian is then reset to "31" whichever
                // case applied.
                if (Form1denglu.main.gaibian == "pinming")
                {
                    comboBox2.Items.Clear();
                    for (int q = 0; q < Form1denglu.main.pinmingzu.Length - 1; q++)
                    {
                        comboBox2.Items.Add(Form1denglu.main.pinmingzu[q].Trim());
                    }
                }
                Form1denglu.main.gaibian = "31";
                if (pinming1[0] != null && pinming1[0].Trim().Length > 0)
                {
                    comboBox2.Text = pinming1[0];
                    // The name's price is copied only in unit-price mode with zhijiedanjia "2";
                    // mode "3" takes it from the type dialog in button11_Click.
                    if (Form1denglu.main.qiyongdanjia == "1" && Form1denglu.main.zhijiedanjia == "2")
                    {
                        textBox4.Text = pinming1[1];
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// 选择单位（带出预存款流水、合同量、本年累计）
        /// </summary>
        private void button10_Click(object sender, EventArgs e)
        {
            try
            {
                string[] danwei1 = new string[11];
                UnitDialog c = new UnitDialog("mmmmmmmm");
                c.ShowDialog(this, ref danwei1);
                if (Form1denglu.main.gaibian == "danwei")
                {
                    comboBox3.Items.Clear();
                    for (int q = 0; q < Form1denglu.main.danweizu.Length - 1; q++)
                    {
                        comboBox3.Items.Add(Form1denglu.main.danweizu[q].Trim());
                    }
                }
                Form1denglu.main.gaibian = "31";
                if (danwei1[0] != null && danwei1[0].Trim().Length > 0)
                {
                    comboBox3.Text = danwei1[0];
                    // Index 1 is the prestore serial, 8 the contract quantity and 9 the year
                    // total; a parse failure stops at that field, so values not yet assigned keep
                    // what they held.
                    yucunliushui = danwei1[1];
                    try
                    {
                        hetongliang = double.Parse(danwei1[8]);
                        bennianleiji = double.Parse(danwei1[9]);
                    }
                    catch
                    {
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// 选择规格（车型）
        /// </summary>
        private void button11_Click(object sender, EventArgs e)
        {
            try
            {
                string[] guige2 = new string[4];
                Guige c = new Guige("mmmmmmmm");
                c.ShowDialog(this, ref guige2);
                if (Form1denglu.main.gaibian == "guige")
                {
                    comboBox4.Items.Clear();
                    for (int q = 0; q < Form1denglu.main.guigezu.Length - 1; q++)
                    {
                        comboBox4.Items.Add(Form1denglu.main.guigezu[q].Trim());
                    }
                }
                Form1denglu.main.gaibian = "31";
                if (guige2[0] != null && guige2[0].Trim().Length > 0)
                {
                    comboBox4.Text = guige2[0];
                    // chexingjiance runs after the new type is in comboBox4, so the fixed fee is
                    // looked up for it.
                    chexingjiance();
                    if (Form1denglu.main.qiyongdanjia == "1" && Form1denglu.main.zhijiedanjia == "3")
                    {
                        // Unit-price mode "3" takes the price from the third entry the type dialog
                        // returns.
                        textBox4.Text = guige2[2];
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// 选择备注1
        /// </summary>
        private void button12_Click(object sender, EventArgs e)
        {
            try
            {
                string bei = "";
                Remark1Dialog c = new Remark1Dialog("mmmmmmmm");
                c.ShowDialog(this, ref bei);
                // gaibian "bei1" signals the remark list was edited, so comboBox5 is refilled from
                // bei1zu, skipping its last element.
                if (Form1denglu.main.gaibian == "bei1")
                {
                    comboBox5.Items.Clear();
                    for (int q = 0; q < Form1denglu.main.bei1zu.Length - 1; q++)
                    {
                        comboBox5.Items.Add(Form1denglu.main.bei1zu[q].Trim());
                    }
                }
                Form1denglu.main.gaibian = "31";
                // Only a non-blank choice replaces comboBox5; a blank result keeps the current
                // text.
                if (bei != null && bei.Trim().Length > 0)
                {
                    comboBox5.Text = bei;
                }
            }
            catch { }
        }

        /// <summary>
        /// 选择备注2
        /// </summary>
        private void button14_Click(object sender, EventArgs e)
        {
            try
            {
                string bei = "";
                Remark2Dialog c = new Remark2Dialog("mmmmmmmm");
                c.ShowDialog(this, ref bei);
                // Remark 2 has no list refill, but gaibian is still reset so no stale edit flag is
                // left behind.
                Form1denglu.main.gaibian = "31";
                if (bei != null && bei.Trim().Length > 0)
                {
                    textBox7.Text = bei;
                }
            }
            catch { }
        }

        /// <summary>
        /// 关闭窗口
        /// </summary>
        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion
    }
}
