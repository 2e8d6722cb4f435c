/*
 * Starts the Windows Forms app. It first makes sure the registration store exists. It then opens
 * the main window if the stored serial matches this machine, and the registration window
 * otherwise.
 */
using System;
using System.Windows.Forms;

namespace PPTTOALL
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            RegisterClass rc = new RegisterClass();
            rc.REGintiz();
            if (rc.ifRegist())
            {
                Application.Run(new MainForm(true));
            }
            else
            {
                Application.Run(new RegisterForm());
            }
        }
    }
}
