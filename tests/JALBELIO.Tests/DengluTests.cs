/*
 * Drives the login form by setting its controls and clicking button1. Correct administrator
 * credentials must leave a visible main window that holds settings read from the database, plus a
 * login-log row. Wrong and empty passwords must each give the same message and leave no main
 * window.
 */
using System.Windows.Forms;
using Xunit;

namespace JALBELIO.Tests
{
    public class DengluTests
    {
        [Fact]
        public void AdministratorLogsInWithSettingsFromTheDatabase()
        {
            string lujing = Huanjing.XinShujuku();
            Huanjing.Sql(lujing, c => c.Zhixing("update gongsi set kgdun='吨'"));
            // Form1denglu.main is static and survives between tests, so it is cleared first; the
            // assertions then show whether this login set it.
            Form1denglu.main = null;
            Form1denglu denglu = new Form1denglu(lujing);
            denglu.Show();
            denglu.Kongjian<ComboBox>("comboBox1").Text = "管理员";
            denglu.Kongjian<TextBox>("textBox1").Text = "123456";
            denglu.Kongjian<Button>("button1").PerformClick();

            Assert.NotNull(Form1denglu.main);
            Assert.True(Form1denglu.main.Visible);
            Assert.Equal("管理员", Form1denglu.main.name);
            // kgdun was set in the database above, so this shows the main window read it from
            // there.
            Assert.Equal("吨", Form1denglu.main.kgdun);
            Assert.Equal("1", Form1denglu.main.shanchu);
            Assert.Equal(5, Form1denglu.main.chehaozuishao);
            // The log row is matched by the zhibanliushuihao that the new main window holds.
            Assert.Single(Huanjing.Cha("select * from denglurizhi where name='管理员' and bianhao=?", Form1denglu.main.zhibanliushuihao));
            Form1denglu.main.Close();
        }

        [Fact]
        public void WrongOrEmptyPasswordIsRefused()
        {
            Form1denglu.main = null;
            Form1denglu denglu = new Form1denglu(Huanjing.XinShujuku());
            denglu.Show();
            denglu.Kongjian<TextBox>("textBox1").Text = "654321";
            // Both clicks are answered OK, and their message texts are appended in order.
            var xiaoxi = Huanjing.Huida(() => denglu.Kongjian<Button>("button1").PerformClick());
            denglu.Kongjian<TextBox>("textBox1").Text = "";
            xiaoxi.AddRange(Huanjing.Huida(() => denglu.Kongjian<Button>("button1").PerformClick()));

            Assert.Equal(new[] { "用户名或密码错误！", "用户名或密码错误！" }, xiaoxi);
            Assert.Null(Form1denglu.main);
            Assert.True(denglu.Visible);
            denglu.Close();
        }
    }
}
