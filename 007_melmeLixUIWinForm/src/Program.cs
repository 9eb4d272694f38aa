using System;
using System.Windows.Forms;
using melmeLix.UI.Class;

namespace melmeLix.UI.WinForm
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
            FormMain form = new FormMain();
            AppGlobal.formmain = form;
            Application.Run(form);
        }
    }
}
