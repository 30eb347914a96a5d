using System;
using System.Windows.Forms;

namespace JALBELIO
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
        }
    }
}
