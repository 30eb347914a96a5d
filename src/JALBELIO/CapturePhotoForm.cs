/*
 * Shows the saved snapshots for one weighing record. The constructor keeps the trimmed serial
 * number. Load builds the image folder from the data root and the text before the serial's first
 * space, fills the four gross-weight boxes and the four tare-weight boxes, and reports when no
 * image was found.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace JALBELIO
{
    /// <summary>
    /// 过磅抓图：显示一张磅单存下的抓拍图片。称重保存时图片放在
    /// 程序目录\zhuapai\流水号的日期\流水号+mao1..4.bmp（毛重）和 +pi1..4.bmp（皮重）。
    /// </summary>
    public partial class CapturePhotoForm : ImeForm
    {
        private string liushuihao;

        public CapturePhotoForm(string liushuihao)
        {
            this.liushuihao = liushuihao.Trim();
            InitializeComponent();
        }

        /// <summary>图片所在的根目录：本机数据库时是程序目录，否则是数据库所在的目录</summary>
        private string tupiangen()
        {
            // Example: a path of D:\share\data\db1.mdb gives D:\share, and a path without that
            // exact tail comes back unchanged.
            return Form1denglu.main.shujukulujing.Trim().Equals("默认本机数据库") ? Application.StartupPath : Form1denglu.main.shujukulujing.Replace("\\data\\db1.mdb", "");
        }

        private void CapturePhotoForm_Load(object sender, EventArgs e)
        {
            try
            {
                this.Icon = new Icon(Application.StartupPath + "\\ico\\apple.ico");
            }
            catch
            {
            }
            this.Text = "过磅抓图  " + liushuihao;
            PictureBox[] mao = { pictureBox1, pictureBox2, pictureBox3, pictureBox4 };
            PictureBox[] pi = { pictureBox5, pictureBox6, pictureBox7, pictureBox8 };
            int zhangshu = 0;
            try
            {
                // A serial with no space makes IndexOf return -1 and Substring throw. The catch
                // then leaves zhangshu at 0, so the not-found message shows.
                string mulu = tupiangen() + "\\zhuapai\\" + liushuihao.Substring(0, liushuihao.IndexOf(" "));
                for (int i = 0; i < 4; i++)
                {
                    // Serial "X 7" gives folder zhuapai\X and the files "X 7mao1.bmp" and "X
                    // 7pi1.bmp". An exception from any image stops the remaining slots, but images
                    // already shown stay.
                    zhangshu += xianshi(mao[i], mulu + "\\" + liushuihao + "mao" + (i + 1) + ".bmp");
                    zhangshu += xianshi(pi[i], mulu + "\\" + liushuihao + "pi" + (i + 1) + ".bmp");
                }
            }
            catch
            {
            }
            if (zhangshu == 0)
            {
                label3.Text = "没有找到本磅单的抓拍图片！";
            }
        }

        /// <summary>有这张图就显示，返回显示的张数</summary>
        private int xianshi(PictureBox p, string wenjian)
        {
            wenjian = wenjian.Replace('\\', '/');
            if (!File.Exists(wenjian))
            {
                return 0;
            }
            // Copying into a new Bitmap lets the file be released when tu is disposed.
            using (Image tu = Image.FromFile(wenjian))
            {
                p.Image = new Bitmap(tu);
            }
            return 1;
        }

        private void button1_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
