/*
 * Static helpers for an information message box and for showing and closing the wait window.
 */
using System.Windows.Forms;
using melmeLix.UI.WinForm.SubForm;

namespace melmeLix.UI
{
    /// <summary>
    /// 提示框与等待窗口
    /// </summary>
    public static class Msg
    {
        public static void Alert(string text)
        {
            MessageBox.Show(text, "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>显示等待窗口（不阻塞），用 WaitHide 关闭</summary>
        public static FormWait WaitShow()
        {
            FormWait wait = new FormWait();
            wait.Show();
            // DoEvents lets the new window paint before the caller starts its blocking work on the
            // UI thread.
            Application.DoEvents();
            return wait;
        }

        public static void WaitHide(FormWait wait)
        {
            wait.Close();
        }
    }
}
