/*
 * Checks two conversions of numbers into capital numerals: Belrero.Daxie.daxie for weights,
 * including a decimal part, and JinDaxie.ConvertSum for money strings.
 */
using Xunit;

namespace JALBELIO.Tests
{
    public class DaxieTests
    {
        [Fact]
        public void WeightWithDecimalsInCapitalNumerals()
        {
            Assert.Equal("壹万贰仟叁佰肆拾点伍", Belrero.Daxie.daxie(12340.5));
            Assert.Equal("壹万零伍", Belrero.Daxie.daxie(10005));
            // Zeros across a group boundary collapse into one 零.
            Assert.Equal("壹亿零壹万", Belrero.Daxie.daxie(100010000));
            Assert.Equal("零", Belrero.Daxie.daxie(0));
        }

        [Fact]
        public void MoneyInCapitalForm()
        {
            Assert.Equal("壹佰贰拾叁元肆角伍分", JinDaxie.ConvertSum("123.45"));
            Assert.Equal("壹佰元整", JinDaxie.ConvertSum("100"));
            Assert.Equal("壹元零伍分", JinDaxie.ConvertSum("1.05"));
            // A nonzero second digit with a zero third digit still ends in 整.
            Assert.Equal("壹拾元伍角整", JinDaxie.ConvertSum("10.50"));
            Assert.Equal("零元整", JinDaxie.ConvertSum("0"));
        }
    }
}
