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
        /// <summary>A copy of the built data\db1.mdb in a new temp folder; returns its path in the form the program uses.</summary>
        public static string XinShujuku()
        {
            string gen = Path.Combine(Path.GetTempPath(), "jalbelio-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(gen, "data"));
            string yuan = Path.Combine(Path.GetDirectoryName(typeof(Form2main).Assembly.Location), "data", "db1.mdb");
            File.Copy(yuan, Path.Combine(gen, "data", "db1.mdb"));
            return gen + "\\data\\db1.mdb";
        }

        /// <summary>Logs the administrator in on a fresh database, as the login form does.</summary>
        public static Form2main Denglu(Action<SqliteConnection> xiugai = null)
        {
            string lujing = XinShujuku();
            if (xiugai != null) Sql(lujing, xiugai);
            Form1denglu.main = new Form2main("管理员", lujing);
            Form1denglu.main.zhibanliushuihao = "20260101000000";
            return Form1denglu.main;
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
            finally { timer.Stop(); }
            return xiaoxi;
        }
    }
}
