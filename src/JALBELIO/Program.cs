/*
 * Starts the application with visual styles and runs the login form, passing it a fixed string.
 */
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
            Application.Run(new Form1denglu("默认本机数据库"));
        }
    }
}
