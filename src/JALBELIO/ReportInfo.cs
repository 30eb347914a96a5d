using System.Management;
using System.Net.NetworkInformation;
using System.Windows.Forms;
namespace JALBELIO
{
    public class ReportInfo
    {

        #region 小票变量
        /// <summary>
        /// 源发站
        /// </summary>
        public string yuanfa;
       
        /// <summary>
        /// 编号
        /// </summary>
        public string sunhao;
        /// <summary>
        /// 累计车次
        /// </summary>
        public string leijicheci;
        /// <summary>
        /// 累计方
        /// </summary>
        public string leijifang;
        /// <summary>
        /// 累计重
        /// </summary>
        public string leijizhong;
        /// <summary>
        /// 累计金额
        /// </summary>
        public string leijijine;
        /// <summary>
        /// 段
        /// </summary>
        public string noduan;
        /// <summary>
        /// 场
        /// </summary>
        public string nochang;
        /// <summary>
        /// 方量
        /// </summary>
        public string fangliangname;
        /// <summary>
        /// 方量系数名称
        /// </summary>
        public string fangliangxishuname;
         /// <summary>
        /// 公司名称
        /// </summary>
        public string gongsiname;
        /// <summary>
        /// 流水号
        /// </summary>
        public string liushuihao;
        /// <summary>
        /// 车号
        /// </summary>
        public string chehao;
        /// <summary>
        /// 品名
        /// </summary>
        public string pinming;
         /// <summary>
        /// 单位
        /// </summary>
        public string danwei;
        /// <summary>
        /// 毛重
        /// </summary>
        public string maozhong;
        /// <summary>
        /// 皮重
        /// </summary>
        public string pizhong;
        /// <summary>
        /// 净重
        /// </summary>
        public string jingzhong;
        /// <summary>
        /// 毛重司磅
        /// </summary>
        public string mzsb;
        /// <summary>
        /// 皮重司磅
        /// </summary>
        public string pzsb;
        /// <summary>
        /// 毛重时间
        /// </summary>
        public string mzsj;
        /// <summary>
        /// 皮重时间
        /// </summary>
        public string pzsj;
        /// <summary>
        /// 大写
        /// </summary>
        public string daxie;
        /// <summary>
        /// 折方系数
        /// </summary>
        public string zhefangxishu;
        /// <summary>
        /// 方量
        /// </summary>
        public string fangliang;
        /// <summary>
        /// 金额
        /// </summary>
        public string jine;
        /// <summary>
        /// 表头
        /// </summary>
        public string taitou;
        /// <summary>
        /// 扣2名称
        /// </summary>
        public string kou2name;
        /// <summary>
        /// 零扣2
        /// </summary>
        public string lingkou2;
        /// <summary>
        /// 日期
        /// </summary>
        public string riqi;
        /// <summary>
        /// 入场时间
        /// </summary>
        public string ruchangshijian;
        /// <summary>
        /// 出场时间
        /// </summary>
        public string chuchangshijian;
        /// <summary>
        /// 实重
        /// </summary>
        public string shizhong;
        /// <summary>
        /// 实际扣量
        /// </summary>
        public string shijikouliang;
        /// <summary>
        /// 重量
        /// </summary>
        public string zhongliang;
        /// <summary>
        /// 输入扣量
        /// </summary>
        public string shurukouliang;
        /// <summary>
        /// 零扣品名
        /// </summary>
        public string lingkoupinming;
        /// <summary>
        /// 打印次数
        /// </summary>
        public string dayincishu;
        /// <summary>
        /// 单价
        /// </summary>
        public string danjia;
        /// <summary>
        /// 备1
        /// </summary>
        public string bei1;
        /// <summary>
        /// 备2
        /// </summary>
        public string bei2;
        /// <summary>
        /// 应收金额
        /// </summary>
        public string yingshoujine;
        /// <summary>
        /// 规格名称
        /// </summary>
        public string guigename;
        /// <summary>
        /// 备2名称
        /// </summary>
        public string bei2name;
        /// <summary>
        /// 规格
        /// </summary>
        public string guige;
        /// <summary>
        /// 扣吨
        /// </summary>
        public string kgdun;
        /// <summary>
        /// 地磅文字
        /// </summary>
        public string dibuwenzi;
        /// <summary>
        /// 金额大写
        /// </summary>
        public string jinedaxie;
        /// <summary>
        /// 完成日期
        /// </summary>
        public string wancheng;
        #endregion

        #region 小票名称变量
        /// <summary>
        /// 源发站
        /// </summary>
        public string yuanfaname;
        /// <summary>
        /// 编号
        /// </summary>
        public string sunhaoname;
        /// <summary>
        /// 车号
        /// </summary>
        public string chehaoname;
        /// <summary>
        /// 品名
        /// </summary>
        public string pinmingname;
        /// <summary>
        /// 单位
        /// </summary>
        public string danweiname;
        /// <summary>
        /// 单价
        /// </summary>
        public string danjianame;
        /// <summary>
        /// 备1
        /// </summary>
        public string bei1name;
        /// <summary>
        /// 毛重司磅
        /// </summary>
        public string maozhongsibangname;
        /// <summary>
        /// 皮重司磅
        /// </summary>
        public string pizhongsibangname;
        /// <summary>
        /// 毛重
        /// </summary>
        public string maozhongname;
        /// <summary>
        /// 皮重
        /// </summary>
        public string pizhongname;
        /// <summary>
        /// 净重
        /// </summary>
        public string jingzhongname;
        /// <summary>
        /// 实重
        /// </summary>
        public string shizhongname;
        /// <summary>
        /// 扣
        /// </summary>
        public string bangfeiname;
        /// <summary>
        /// 成份名称
        /// </summary>
        public string mingchengname;
        /// <summary>
        /// 扣量名称
        /// </summary>
        public string kouliangname;
        /// <summary>
        /// 自定义流水
        /// </summary>
        public string zidingliushui;
        /// <summary>
        /// 备3名称
        /// </summary>
        public string bei3name;
        /// <summary>
        /// 备4名称
        /// </summary>
        public string bei4name;
        /// <summary>
        /// 备5名称
        /// </summary>
        public string bei5name;
        /// <summary>
        /// 皮重异常
        /// </summary>
        public string pizhongyichang;
        #endregion

        #region 小票预备变量
        /// <summary>
        /// 异常信息
        /// </summary>
        public string yichangxinxi;
        /// <summary>
        /// 备3
        /// </summary>
        public string bei3;
        /// <summary>
        /// 备4
        /// </summary>
        public string bei4;
        /// <summary>
        /// 备5
        /// </summary>
        public string bei5;
        /// <summary>
        /// 公司
        /// </summary>
        public string gongsi;
        /// <summary>
        /// 区号
        /// </summary>
        public string quhao;
        /// <summary>
        /// 地区
        /// </summary>
        public string diqu;
        #endregion

        
    }
}
