/*
 * Sets up a Windows Forms window derived from ImeForm. The constructor copies its fifteen
 * arguments into fields, builds the controls, disables three buttons, fills the date labels with
 * today's date and then calls maopipanduan. The fields below hold per-form state as strings, and
 * most of them start as "0" or empty.
 */
using System;
using System.Data.SqlClient;
using System.IO.Ports;
using System.Windows.Forms;
using System.Drawing;


namespace JALBELIO
{
    public partial class Huishan : ImeForm
    {
        #region 全局变量

        /// <summary>
        /// Each form instance gets its own ReportInfo2 object.
        /// </summary>
        private ReportInfo2 ReportInfo = new ReportInfo2();
        public Huishan(string name, string maopi, Color maoc, Color pic, string gongsiname,
                       string bangdangeshi, string chehaoshengfen, int xianzhishijian, int qichushijian, string zidongbaocun,
                       string bangdanlujing, string zhuomianlujing,
                       string beijingshezhi, string morenbangdan, string cheche)
        {
            // Field initializers run before this constructor body, so these assignments replace
            // the declared defaults, such as the empty name and cheche.
            this.name = name;
            this.maopi = maopi;
            this.maoc = maoc;
            this.pic = pic;
            this.bangdangeshis = bangdangeshi;
            this.gongsiname = gongsiname;
            this.xianzhishijian = xianzhishijian;
            this.qichushijian = qichushijian;
            this.chehaoshengfen = chehaoshengfen;
            this.bangdanlujing = bangdanlujing;
            this.zhuomianlujing = zhuomianlujing;
            this.zidongbaocun = zidongbaocun;
            this.beijingshezhi = beijingshezhi;
            this.morenbangdan = morenbangdan;
            this.cheche = cheche;
            InitializeComponent();
            //初始化时按钮禁用
            button4.Enabled = false;
            button5.Enabled = false;
            button6.Enabled = false;
            // The date parts are written without zero padding, so March 5 shows as 3 in MonthLabel
            // and 5 in DayLabel.
            nianl.Text = DateTime.Now.Year.ToString();
            MonthLabel.Text = DateTime.Now.Month.ToString();
            DayLabel.Text = DateTime.Now.Day.ToString();
            // This is called last, after the fields and controls are set, so it can read both.
            maopipanduan();
        }
        #endregion

        #region 全局变量为：
        private string yucunliushui = "0";
        private string xianzhixinxi = "";
        private string pzyichang = "0";
        private string ycxinxi = " ";
        private DateTime lastDownTime = System.DateTime.Now;//防连击判断定义
        private string shangcipiliu = "";
        private string shangcizidingliu = "";
        private string zhefangxishu = "0";
        private string fangliang = "0";
        private string name = "";           //称台名称
        private string maopi = "";             //称台皮重 
        private string zhongliang = "0";
        private string shijikouliang = "0";
        private string zidongbaocun = "";
        private string cheche = "";
        #endregion
    }
}
