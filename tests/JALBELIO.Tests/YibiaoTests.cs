using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using Xunit;

namespace JALBELIO.Tests
{
    public class YibiaoTests
    {
        static string Jiaoben()
        {
            string mulu = Path.GetDirectoryName(typeof(YibiaoTests).Assembly.Location);
            while (!File.Exists(Path.Combine(mulu, "stubs", "scale", "yibiao.sh")))
                mulu = Path.GetDirectoryName(mulu);
            return Path.Combine(mulu, "stubs", "scale", "yibiao.sh");
        }

        internal static void Yibiao(params string[] canshu)
        {
            Process.Start(new ProcessStartInfo("bash", "\"" + Jiaoben() + "\" " + string.Join(" ", canshu)) { UseShellExecute = false }).WaitForExit();
        }

        static string Dengdai(Func<string> du, string yao)
        {
            for (int i = 0; i < 60 && du() != yao; i++) Thread.Sleep(100);
            return du();
        }

        [Fact]
        public void ReadingComesFromTheIndicatorAndLapsesWhenItStops()
        {
            string port = Path.Combine(Path.GetTempPath(), "jalbelio-com-" + Guid.NewGuid().ToString("N"));
            Yibiao("start", port, "12340");
            try
            {
                Form2main main = Huanjing.Denglu(c => c.Zhixing("update Color set coms=?, coms2=''", port));
                Assert.Equal("12340", Dengdai(main.getshuju, "12340"));
                Assert.Equal("000000", main.getshuju2());
                Yibiao("set", port, "8.76");
                Assert.Equal("8.76", Dengdai(main.getshuju, "8.76"));
                Yibiao("stop", port);
                Assert.Equal("000000", Dengdai(main.getshuju, "000000"));
                main.Close();
            }
            finally
            {
                Yibiao("stop", port);
            }
        }
    }
}
