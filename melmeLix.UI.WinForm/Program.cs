/*
 * Entry point: shows the login dialog modally and exits unless it returns OK, then runs the main
 * form as the application's main window.
 */
using System;
using System.Windows.Forms;
using melmeLix.UI.Class;
using melmeLix.UI.WinForm.LoginForm;

namespace melmeLix.UI.WinForm
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点：登录后打开主窗口。
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            if (new FormLogin().ShowDialog() != DialogResult.OK)
                return;
            FormMain form = new FormMain();
            // Stored in AppGlobal before Run starts the message loop.
            AppGlobal.formmain = form;
            Application.Run(form);
        }
    }
}
