/*
 * Checks that Form2main's reading follows a simulated indicator: first 12340, then 8.76 after a
 * new weight, and 000000 once the indicator stops.
 */
using Xunit;

namespace JALBELIO.Tests
{
    public class YibiaoTests
    {
        [Fact]
        public void ReadingComesFromTheIndicatorAndLapsesWhenItStops()
        {
            Form2main main = Huanjing.DengluYibiao("12340");
            Assert.Equal("12340", main.getshuju());
            Assert.Equal("000000", main.getshuju2());
            Huanjing.Zhongliang("8.76");
            Assert.Equal("8.76", main.getshuju());
            Huanjing.Yibiao("stop", main.coms);
            Assert.Equal("000000", Huanjing.Dengdai(main.getshuju, "000000"));
            main.Close();
        }
    }
}
