using System;
using System.Windows.Forms;

namespace CPS_NoneDisplay
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点 The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new FormMain());
        }
    }
}
