/*
 * Reads two weighing indicators over serial ports, each on its own background thread, and keeps
 * the latest weight of scale 1 in shuju and scale 2 in shuju2. kaishiduqu stops any running
 * readers, then opens each configured port and starts a thread that cuts the byte stream into
 * STX…ETX frames, parses the signed weight and hands it to gengxin. gengxin stores the value,
 * clears yicunflg when a scale reads zero, and queues the status-bar update onto the UI thread.
 * bRunning and bRunning2 are the only stop signal: tingzhiduqu clears them and joins the threads,
 * which close their ports on the way out.
 */
using System;
using System.Globalization;
using System.IO.Ports;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace JALBELIO
{
    /// <summary>
    /// 称重仪表：从串口读取仪表连续发送的数据。
    /// 一帧为 STX(0x02)、符号 '+' 或 '-'、7 个字符的重量（数字，可含小数点，前面补 0）、ETX(0x03)，
    /// 如 12340 公斤为 "\x02+0012340\x03"。单位由仪表决定（设置 xiaoshuweis）。
    /// </summary>
    public partial class Form2main
    {
        /// <summary>1号秤、2号秤最近一次读到的重量，"000000" 为没有读数</summary>
        string shuju = "000000", shuju2 = "000000";
        /// <summary>
        /// Null when that scale has no port set or its port failed to open; tingzhiduqu skips null
        /// threads.
        /// </summary>
        Thread duqu1, duqu2;

        public string getshuju()
        {
            return shuju;
        }

        public string getshuju2()
        {
            return shuju2;
        }

        /// <summary>按通讯设置打开 1号秤（coms/botes）和 2号秤（coms2/botes2）的串口并开始读数</summary>
        public void kaishiduqu()
        {
            // Stopping first makes the old threads close their ports before the same ports are
            // opened again, since opening a port that is still held open would fail.
            tingzhiduqu();
            // The flags must be true before the threads start, or the read loop would exit at
            // once.
            bRunning = true;
            bRunning2 = true;
            duqu1 = duqu(coms, botes, 1);
            duqu2 = duqu(coms2, botes2, 2);
        }

        public void tingzhiduqu()
        {
            bRunning = false;
            bRunning2 = false;
            // Each reader sees the cleared flag within about one ReadTimeout (200 ms). Its last
            // gengxin uses BeginInvoke, so joining from the UI thread does not deadlock.
            if (duqu1 != null) duqu1.Join();
            if (duqu2 != null) duqu2.Join();
            duqu1 = duqu2 = null;
        }

        Thread duqu(string com, int bote, int chenghao)
        {
            // A blank port name means that scale is not read: no thread is started and its reading
            // keeps its last value.
            if (string.IsNullOrEmpty(com) || com.Trim() == "") return null;
            // A baud rate of 0 or less, which a blank setting becomes, falls back to 9600.
            SerialPort port = new SerialPort(com.Trim(), bote > 0 ? bote : 9600);
            port.ReadTimeout = 200;
            try
            {
                port.Open();
            }
            catch (Exception)
            {
                return null;
            }
            Thread t = new Thread(() => duqu(port, chenghao));
            t.IsBackground = true;
            t.Start();
            return t;
        }

        bool yunxing(int chenghao)
        {
            return chenghao == 1 ? bRunning : bRunning2;
        }

        /// <summary>读数循环：解出每一帧；连续三帧相同为稳定；3 秒收不到数据为没有读数</summary>
        void duqu(SerialPort port, int chenghao)
        {
            // zhen is kept across Read calls so a frame split between two reads is still joined;
            // null means outside a frame, so bytes before an STX are dropped.
            StringBuilder zhen = null;
            string shangci = null;
            int xiangtong = 0;
            DateTime zuihou = DateTime.Now;
            byte[] huanchong = new byte[256];
            while (yunxing(chenghao))
            {
                int n = 0;
                try
                {
                    n = port.Read(huanchong, 0, huanchong.Length);
                }
                catch (TimeoutException)
                {
                }
                catch (Exception)
                {
                    break;
                }
                for (int i = 0; i < n; i++)
                {
                    char c = (char)huanchong[i];
                    if (c == '\x02')
                        zhen = new StringBuilder();
                    else if (c == '\x03' && zhen != null)
                    {
                        double zhong;
                        // "+0012340" becomes "12340", "-0000050" becomes "-50", and "+0000000"
                        // becomes "0", which differs from the "000000" no-reading marker. A frame
                        // that does not parse is dropped.
                        if (double.TryParse(zhen.ToString(), NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture, out zhong))
                        {
                            string du = zhong.ToString(CultureInfo.InvariantCulture);
                            // Counts repeats after the first: three equal frames give 0, 1, 2, so
                            // the third is reported stable.
                            xiangtong = du == shangci ? xiangtong + 1 : 0;
                            shangci = du;
                            zuihou = DateTime.Now;
                            gengxin(chenghao, du, xiangtong >= 2);
                        }
                        zhen = null;
                    }
                    else if (zhen != null)
                        zhen.Append(c);
                }
                // Only a good frame moves zuihou, so after 3 silent seconds each pass reports
                // "000000" until data returns.
                if ((DateTime.Now - zuihou).TotalSeconds > 3)
                {
                    shangci = null;
                    gengxin(chenghao, "000000", false);
                }
            }
            port.Close();
            gengxin(chenghao, "000000", false);
        }

        void gengxin(int chenghao, string du, bool wending)
        {
            if (chenghao == 1)
                shuju = du;
            else
                shuju2 = du;
            // 秤回零后才能再称（保存后 baocunlvdeng 置上 yicunflg）
            if (du != "000000" && double.Parse(du, CultureInfo.InvariantCulture) == 0.0)
                yicunflg = false;
            MethodInvoker xianshi = delegate
            {
                if (chenghao == 1)
                {
                    toolStripLabel2.Text = "1号秤: " + du;
                    toolStripLabel1.Enabled = wending;
                }
                else
                {
                    toolStripLabel3.Text = "2号秤: " + du;
                    toolStripLabel10.Enabled = wending;
                }
            };
            // 控件只在界面线程里改：窗口还没有句柄时不显示，句柄建好后下一帧就显示
            if (IsHandleCreated)
                BeginInvoke(xianshi);
        }
    }
}
