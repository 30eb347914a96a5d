// Stand-in for the weighbridge cameras (a device): each channel's picture is a blank placeholder.
using System.Drawing;

namespace JALBELIO
{
    static class Shexiangtou
    {
        /// <summary>一个通道的一张图：空白占位图</summary>
        public static Bitmap Paizhao()
        {
            Bitmap tu = new Bitmap(352, 288);
            using (Graphics g = Graphics.FromImage(tu))
                g.Clear(Color.Gray);
            return tu;
        }
    }
}
