/*
 * A weighing form's partial class: the constructor copies its arguments into fields, builds the
 * controls, disables three buttons, shows today's year, month and day in labels and last calls
 * maopipanduan. The remaining fields hold per-vehicle weighing state as strings, numbers and
 * flags, plus public references to record forms that other code can reach.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO.Ports;
using JALBELIO;
using System.Management;


namespace JALBELIO
{
	public partial class WeighingForm : ImeForm 
	{
		/// <summary>
		/// Every argument is stored before InitializeComponent runs, so maopipanduan at the end
		/// already sees them; the pic argument is kept in TareColor.
		/// </summary>
		public WeighingForm(string name,string maopi,Color maoc,Color pic,string gongsiname ,string bangdangeshi,string chehaoshengfen, int xianzhishijian, int qichushijian,string zidongbaocun ,string bangdanlujing,string zhuomianlujing,string beijingshezhi,string morenbangdan,string cheche)
		{
			this.name=name;
			this.maopi=maopi;
			this.maoc=maoc;
			this.TareColor=pic;
			this. bangdangeshis=bangdangeshi;
			this.gongsiname =gongsiname;
			
			this.xianzhishijian=xianzhishijian;
			this. qichushijian=qichushijian;
			this.chehaoshengfen=chehaoshengfen ;
			this.bangdanlujing =bangdanlujing;
			this.zhuomianlujing =zhuomianlujing;
			this.zidongbaocun =zidongbaocun;
			this.beijingshezhi =beijingshezhi;
			this.morenbangdan =morenbangdan;
			this.cheche =cheche;
			
			// This call has to come before the button and label lines below, since those controls
			// only exist once it has created them.
			InitializeComponent();
			
			
			button4.Enabled =false;
			button5.Enabled =false;
			button6.Enabled =false;
			
			// The date parts come from DateTime.Now as plain numbers, so 5 March shows as 3 and 5,
			// not 03 and 05.
			nianl.Text =System.DateTime.Now.Year .ToString ();
			MonthLabel.Text =System.DateTime.Now.Month .ToString ();
			DayLabel.Text =System.DateTime.Now.Day .ToString ();
			maopipanduan ();
		}
		
		private string depositSerial ="0";
		private string LimitInfo="";
		private string pzyichang ="0";
		
		private string AbnormalInfo =" ";
		
		private string shangcipiliu ="";
		private string shangcizidingliu ="";
		/// <summary>
		/// One ReportInfo2 instance is created per form and lives as long as the form.
		/// </summary>
		ReportInfo2 ReportData =new ReportInfo2 ();
		
		/// <summary>
		/// Field initializers run at construction, so this starts as the form's creation time.
		/// </summary>
		private DateTime lastDownTime=System.DateTime.Now;
		private string zhefangxishu ="0";
		private string fangliang ="0";
		
		private string name ="";
		private string maopi="";
		private string zhongliang="0";
		private string shijikouliang="0";
		private string zidongbaocun="";
		private string cheche="";
		
		// 构造时传入的称台设置
		private Color maoc, TareColor;
		private string gongsiname ="", bangdangeshis ="", chehaoshengfen ="", bangdanlujing ="", zhuomianlujing ="", beijingshezhi ="", morenbangdan ="";
		private int xianzhishijian, qichushijian;
		// 本车的称重状态
		private int GrossIndex, TareIndex;
		private bool PromptAllowed, tongyi, UnitPriceRecall, lishipi, chexingjianse, zhangdun;
		private double quzhong, chaoxianzhong, chexingjine, hetongliang, YearlyTotal, dayincishu;
		// 本窗口打开的毛重记录、皮重记录、当日净重窗口（yulan.dayin 打印后刷新它们）
		public GrossWeightRecordForm maozhongji;
		public pizhongjilu pizhongji;
		public Jingzhong jingz;
	}
}
