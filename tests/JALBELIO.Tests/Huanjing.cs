using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Mono.Data.Sqlite;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace JALBELIO.Tests
{
    /// <summary>Test surroundings: a fresh copy of the built database, the logged-in main window, dialogs answered.</summary>
    public static class Huanjing
    {
        /// <summary>A copy of the built data\db1.mdb in a new temp folder, or (benji) a fresh local database beside the program; returns its path in the form the program uses.</summary>
        public static string XinShujuku(bool benji = false)
        {
            string gen = benji ? Application.StartupPath : Path.Combine(Path.GetTempPath(), "jalbelio-" + Guid.NewGuid().ToString("N"));
            foreach (string m in new[] { "data", "linshi", "zhuapai" })
                if (benji && Directory.Exists(Path.Combine(gen, m))) Directory.Delete(Path.Combine(gen, m), true);
            Directory.CreateDirectory(Path.Combine(gen, "data"));
            string yuan = Path.Combine(Path.GetDirectoryName(typeof(Form2main).Assembly.Location), "data", "db1.mdb");
            File.Copy(yuan, Path.Combine(gen, "data", "db1.mdb"));
            return gen + "\\data\\db1.mdb";
        }

        /// <summary>Logs the administrator in on a fresh database (benji: the local one, "默认本机数据库"), as the login form does.</summary>
        public static Form2main Denglu(Action<SqliteConnection> xiugai = null, bool benji = false)
        {
            string lujing = XinShujuku(benji);
            if (xiugai != null) Sql(lujing, xiugai);
            Form1denglu.main = new Form2main("管理员", benji ? "默认本机数据库" : lujing);
            Form1denglu.main.zhibanliushuihao = "20260101000000";
            return Form1denglu.main;
        }

        static readonly List<string> yibiaoduankou = new List<string>();

        /// <summary>
        /// Starts the weighing-indicator stand-in sending zhongliang on a new pty, logs the
        /// administrator in with scale 1's port (Color.coms) pointed at it, and waits for the reading.
        /// </summary>
        public static Form2main DengluYibiao(string zhongliang, Action<SqliteConnection> xiugai = null, bool benji = false)
        {
            string duankou = Path.Combine(Path.GetTempPath(), "jalbelio-com-" + Guid.NewGuid().ToString("N"));
            if (yibiaoduankou.Count == 0)
            {
                // The test runner unloads the tests' domain without raising ProcessExit in it.
                EventHandler tingzhi = delegate { foreach (string d in yibiaoduankou) Yibiao("stop", d); yibiaoduankou.Clear(); };
                AppDomain.CurrentDomain.ProcessExit += tingzhi;
                AppDomain.CurrentDomain.DomainUnload += tingzhi;
            }
            yibiaoduankou.Add(duankou);
            Yibiao("start", duankou, zhongliang);
            Form2main main = Denglu(c =>
            {
                c.Zhixing("update Color set coms=?, coms2=''", duankou);
                if (xiugai != null) xiugai(c);
            }, benji);
            Dengdai(main.getshuju, zhongliang);
            return main;
        }

        /// <summary>The port of scale 1 of the logged-in main window.</summary>
        public static void Zhongliang(string zhongliang)
        {
            Yibiao("set", Form1denglu.main.coms, zhongliang);
            Dengdai(Form1denglu.main.getshuju, zhongliang);
        }

        public static string Dengdai(Func<string> du, string yao)
        {
            for (int i = 0; i < 60 && du() != yao; i++) System.Threading.Thread.Sleep(100);
            return du();
        }

        static string Jiaoben()
        {
            string mulu = Path.GetDirectoryName(typeof(Huanjing).Assembly.Location);
            while (!File.Exists(Path.Combine(mulu, "stubs", "scale", "yibiao.sh")))
                mulu = Path.GetDirectoryName(mulu);
            return Path.Combine(mulu, "stubs", "scale", "yibiao.sh");
        }

        /// <summary>Runs the indicator stand-in's script: start PORT WEIGHT, set PORT WEIGHT, stop PORT.</summary>
        public static void Yibiao(params string[] canshu)
        {
            System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo("bash", "\"" + Jiaoben() + "\" " + string.Join(" ", canshu)) { UseShellExecute = false }).WaitForExit();
        }

        /// <summary>Clicks a button of the main window and returns the window it opened.</summary>
        public static Form Dakai(this Form2main main, string anniu)
        {
            HashSet<Form> qian = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            main.Kongjian<Button>(anniu).PerformClick();
            Application.DoEvents();
            return Application.OpenForms.Cast<Form>().Last(f => !qian.Contains(f));
        }

        /// <summary>The PDF files the cups-pdf printer has written so far.</summary>
        public static string[] Pdf()
        {
            string mulu = Path.Combine(Environment.GetEnvironmentVariable("HOME") ?? "/root", "PDF");
            return Directory.Exists(mulu) ? Directory.GetFiles(mulu, "*.pdf") : new string[0];
        }

        /// <summary>Waits until the printer has written a PDF that was not among qian.</summary>
        public static string[] XinPdf(string[] qian)
        {
            for (int i = 0; i < 100; i++)
            {
                string[] xin = Pdf().Except(qian).ToArray();
                if (xin.Length > 0) return xin;
                System.Threading.Thread.Sleep(100);
            }
            return new string[0];
        }

        public static void Sql(string lujing, Action<SqliteConnection> zuo)
        {
            using (SqliteConnection c = new SqliteConnection("Data Source=" + lujing.Replace('\\', '/') + ";Journal Mode=Wal"))
            {
                c.Open();
                zuo(c);
            }
        }

        public static void Zhixing(this SqliteConnection c, string sql, params object[] canshu)
        {
            using (SqliteCommand cmd = new SqliteCommand(sql, c))
            {
                foreach (object o in canshu) cmd.Parameters.Add(new SqliteParameter { Value = o });
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>Rows of a query on the logged-in database.</summary>
        public static List<object[]> Cha(string sql, params object[] canshu)
        {
            return ChaKu(Form1denglu.main.shujukulujing, sql, canshu);
        }

        public static List<object[]> ChaKu(string lujing, string sql, params object[] canshu)
        {
            List<object[]> jieguo = new List<object[]>();
            Sql(lujing, c =>
            {
                using (SqliteCommand cmd = new SqliteCommand(sql, c))
                {
                    foreach (object o in canshu) cmd.Parameters.Add(new SqliteParameter { Value = o });
                    using (SqliteDataReader r = cmd.ExecuteReader())
                        while (r.Read())
                        {
                            object[] v = new object[r.FieldCount];
                            r.GetValues(v);
                            jieguo.Add(v);
                        }
                }
            });
            return jieguo;
        }

        /// <summary>A left click near c's right edge (a combo box's arrow), as the window system delivers it: button down and up to c's window.</summary>
        public static void Danji(this Control c)
        {
            MethodInfo wndproc = typeof(Control).GetMethod("WndProc", BindingFlags.NonPublic | BindingFlags.Instance);
            IntPtr dian = (IntPtr)((c.Height / 2 << 16) | (c.Width - 5));
            wndproc.Invoke(c, new object[] { Message.Create(c.Handle, 0x201, (IntPtr)1, dian) });
            wndproc.Invoke(c, new object[] { Message.Create(c.Handle, 0x202, IntPtr.Zero, dian) });
        }

        public static T Kongjian<T>(this Control form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true).Single();
        }

        static System.Collections.Generic.IEnumerable<Control> Suoyou(Control c)
        {
            foreach (Control x in c.Controls)
            {
                yield return x;
                foreach (Control y in Suoyou(x)) yield return y;
            }
        }

        /// <summary>Answers Mono's open-file dialog with the file wenjian.</summary>
        public static void Xuanwenjian(Form duihua, string wenjian)
        {
            duihua.BeginInvoke(new MethodInvoker(() =>
            {
                Suoyou(duihua).Where(c => c.GetType() == typeof(ComboBox)).ElementAt(1).Text = wenjian.Replace('\\', '/');
                Suoyou(duihua).OfType<Button>().Single(b => b.Text == "Open").PerformClick();
            }));
        }

        /// <summary>
        /// Runs zuo; every message box that opens meanwhile is answered with daan and its text
        /// recorded; any other dialog is given to duihua, which closes it.
        /// </summary>
        public static List<string> Huida(Action zuo, DialogResult daan = DialogResult.OK, Action<Form> duihua = null)
        {
            List<string> xiaoxi = new List<string>();
            HashSet<Form> qian = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += delegate
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (qian.Contains(f) || !f.Visible || !f.Modal) continue;
                    if (f.GetType().Name == "MessageBoxForm")
                    {
                        xiaoxi.Add((string)f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f));
                        f.DialogResult = daan;
                    }
                    else if (duihua != null)
                    {
                        qian.Add(f);
                        duihua(f);
                    }
                }
            };
            timer.Start();
            try { zuo(); }
            finally
            {
                timer.Dispose();
            }
            return xiaoxi;
        }
    }
}
