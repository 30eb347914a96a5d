/*
 * Parses an amount string, rounds it to cents and writes the whole yuan through
 * Belrero.Daxie.daxie, then adds the jiao and fen digits from its own digit table.
 */
namespace JALBELIO
{
    /// <summary>
    /// 金额转换为中文大写，如 123.45 → 壹佰贰拾叁元肆角伍分，100 → 壹佰元整
    /// </summary>
    public static class JinDaxie
    {
        public static string ConvertSum(string jine)
        {
            decimal shu;
            // Input that does not parse returns an empty string; invariant culture makes '.' the
            // decimal mark and ',' the thousands separator.
            if (!decimal.TryParse(jine.Trim(), System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out shu))
                return "";
            // Rounding first keeps fen within 0..99, so 2.345 becomes 2.35.
            shu = System.Math.Round(shu, 2, System.MidpointRounding.AwayFromZero);
            string fuhao = shu < 0 ? "负" : "";
            shu = System.Math.Abs(shu);
            long yuan = (long)decimal.Truncate(shu);
            int fen = (int)((shu - yuan) * 100);
            string[] shuzi = { "零", "壹", "贰", "叁", "肆", "伍", "陆", "柒", "捌", "玖" };
            string jieguo = "";
            // The yuan part is dropped only below one yuan with cents, so 0.05 yields just 伍分.
            if (yuan > 0 || fen == 0)
                jieguo = Belrero.Daxie.daxie(yuan) + "元";
            if (fen == 0)
                return fuhao + jieguo + "整";
            if (fen / 10 > 0)
                jieguo += shuzi[fen / 10] + "角";
            else if (yuan > 0)
                jieguo += shuzi[0];
            if (fen % 10 > 0)
                jieguo += shuzi[fen % 10] + "分";
            else
                jieguo += "整";
            return fuhao + jieguo;
        }
    }
}
