/*
 * A 100×100 clickable tile. A red "PDF" label fills the area above a 20-pixel strip showing the
 * document name. A click on either label hands str_Url to Process.Start to open it.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

namespace melmeLix.UI.CustomControl
{
    /// <summary>
    /// PDF 附件小图标：显示文档名，单击用系统默认程序打开 str_Url
    /// </summary>
    public class xyPdfSmall : UserControl
    {
        /// <summary>文档地址</summary>
        public string str_Url = "";

        /// <summary>文档名</summary>
        public string str_DocName
        {
            get { return lab_name.Text; }
            set { lab_name.Text = value; }
        }

        private Label lab_icon;
        private Label lab_name;

        public xyPdfSmall()
        {
            this.lab_icon = new Label();
            this.lab_name = new Label();
            this.SuspendLayout();

            this.lab_icon.BackColor = Color.Firebrick;
            this.lab_icon.Dock = DockStyle.Fill;
            // The label reuses the control's own font family at a larger bold size.
            this.lab_icon.Font = new Font(this.Font.FontFamily, 14F, FontStyle.Bold);
            this.lab_icon.ForeColor = Color.White;
            this.lab_icon.Name = "lab_icon";
            this.lab_icon.Text = "PDF";
            this.lab_icon.TextAlign = ContentAlignment.MiddleCenter;
            // Both labels are wired because together they cover the whole control, so clicks land
            // on them rather than on the UserControl.
            this.lab_icon.Click += new EventHandler(Open_Click);

            this.lab_name.AutoEllipsis = true;
            this.lab_name.Dock = DockStyle.Bottom;
            this.lab_name.Height = 20;
            this.lab_name.Name = "lab_name";
            this.lab_name.TextAlign = ContentAlignment.MiddleCenter;
            this.lab_name.Click += new EventHandler(Open_Click);

            // lab_icon goes in at index 0 and lab_name after it. Docking then places the bottom
            // strip first, and the Fill label takes only the space that remains.
            this.Controls.Add(this.lab_icon);
            this.Controls.Add(this.lab_name);
            this.Cursor = Cursors.Hand;
            this.Size = new Size(100, 100);
            this.ResumeLayout(false);
        }

        private void Open_Click(object sender, EventArgs e)
        {
            // An empty or null address makes the click do nothing.
            if (string.IsNullOrEmpty(str_Url))
                return;
            // A failure to start the document is shown in a message box instead of propagating out
            // of the click handler.
            try
            {
                Process.Start(str_Url);
            }
            catch (Exception ex)
            {
                Msg.Alert("打开文档失败：" + ex.Message);
            }
        }
    }
}
