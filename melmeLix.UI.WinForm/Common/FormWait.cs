/*
 * Small window centered on screen that shows a fixed please-wait label; Msg opens and closes it.
 */
using System.Drawing;
using System.Windows.Forms;

namespace melmeLix.UI.WinForm.SubForm
{
    /// <summary>
    /// 等待窗口（Msg.WaitShow / WaitHide）
    /// </summary>
    public class FormWait : Form
    {
        public FormWait()
        {
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            StartPosition = FormStartPosition.CenterScreen;
            ClientSize = new Size(240, 60);
            // TopMost keeps it above the main form while work runs.
            TopMost = true;
            Text = "提示";
            Controls.Add(new Label { Text = "正在处理，请稍候……", Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter });
        }
    }
}
