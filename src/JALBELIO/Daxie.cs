global using Belrero;

namespace Belrero
{
    /// <summary>
    /// 重量转换为中文大写数字，如 12340.5 → 壹万贰仟叁佰肆拾点伍
    /// </summary>
    public static class Daxie
    {
        static readonly string[] shuzi = { "零", "壹", "贰", "叁", "肆", "伍", "陆", "柒", "捌", "玖" };
        static readonly string[] weishu = { "", "拾", "佰", "仟" };
        static readonly string[] jieshu = { "", "万", "亿", "万亿" };

        public static string daxie(double zhong)
        {
            string fuhao = zhong < 0 ? "负" : "";
            string s = System.Math.Abs(zhong).ToString("0.########", System.Globalization.CultureInfo.InvariantCulture);
            int dian = s.IndexOf('.');
            string zheng = dian < 0 ? s : s.Substring(0, dian);
            string xiaoshu = dian < 0 ? "" : s.Substring(dian + 1);
            string jieguo = zhengshu(zheng);
            if (xiaoshu.Length > 0)
            {
                jieguo += "点";
                foreach (char c in xiaoshu) jieguo += shuzi[c - '0'];
            }
            return fuhao + jieguo;
        }

        // 整数部分按四位一节读，节内与节间的零只读一个
        static string zhengshu(string zheng)
        {
            zheng = zheng.TrimStart('0');
            if (zheng.Length == 0) return shuzi[0];
            string jieguo = "";
            bool queling = false;
            int jie = (zheng.Length - 1) / 4;
            for (int i = 0; i < zheng.Length; i++)
            {
                int wei = zheng.Length - 1 - i;
                int d = zheng[i] - '0';
                if (d == 0)
                    queling = true;
                else
                {
                    if (queling && jieguo.Length > 0) jieguo += shuzi[0];
                    jieguo += shuzi[d] + weishu[wei % 4];
                    queling = false;
                }
                if (wei % 4 == 0 && wei > 0)
                {
                    string duan = zheng.Substring(System.Math.Max(0, i - 3), System.Math.Min(4, i + 1));
                    if (duan.Trim('0').Length > 0) jieguo += jieshu[wei / 4];
                }
            }
            return jieguo;
        }
    }
}
