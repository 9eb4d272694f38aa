/*
 * Base form for other windows: it adds a hidden 继续新增 check box that IsContinueAdd shows or hides,
 * holds a Utility instance and a PageInfo set by whoever opens the form, and paints its background
 * as a vertical gradient from white to BackColor unless IsBackColorGradient is turned off.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using melmeLix.Lib;

namespace melmeLix.UI.WinForm.SystemForm
{
    /// <summary>
    /// 窗体基类：工具栏权限（utility）、页面信息（pageinfo）、“继续新增”复选框
    /// </summary>
    public class FormMaster : Form
    {
        /// <summary>公用方法（工具栏、个人设置……）</summary>
        public Utility utility = new Utility();

        /// <summary>当前页面信息，由打开窗体者赋值</summary>
        public PageInfo pageinfo;

        /// <summary>继续新增（IsContinueAdd 为 true 时显示）</summary>
        public UltraCheckEditor uce_iscontinueAdd;

        /// <summary>
        /// Starts false to match the check box's initial Visible = false.
        /// </summary>
        private bool b_isContinueAdd = false;
        private bool b_isBackColorGradient = true;

        public FormMaster()
        {
            this.uce_iscontinueAdd = new UltraCheckEditor();
            this.SuspendLayout();
            // 
            // uce_iscontinueAdd
            // 
            this.uce_iscontinueAdd.Location = new Point(0, 0);
            this.uce_iscontinueAdd.Name = "uce_iscontinueAdd";
            this.uce_iscontinueAdd.Size = new Size(80, 20);
            this.uce_iscontinueAdd.TabIndex = 100;
            this.uce_iscontinueAdd.Text = "继续新增";
            this.uce_iscontinueAdd.Visible = false;
            // 
            // FormMaster
            // 
            this.Controls.Add(this.uce_iscontinueAdd);
            this.StartPosition = FormStartPosition.CenterParent;
            this.ResumeLayout(false);
        }

        /// <summary>
        /// 是否允许继续新增：true 显示“继续新增”复选框，false 隐藏
        /// </summary>
        public bool IsContinueAdd
        {
            get { return b_isContinueAdd; }
            set
            {
                b_isContinueAdd = value;
                this.uce_iscontinueAdd.Visible = value;
            }
        }

        /// <summary>
        /// 是否以渐变色绘制窗体背景
        /// </summary>
        public bool IsBackColorGradient
        {
            get { return b_isBackColorGradient; }
            set
            {
                b_isBackColorGradient = value;
                // Invalidate forces a repaint so the new background setting shows at once.
                this.Invalidate();
            }
        }

        protected override void OnPaintBackground(PaintEventArgs e)
        {
            Rectangle rect = this.ClientRectangle;
            // An empty client area, e.g. a minimized window, would make LinearGradientBrush throw,
            // so it falls back to the normal background.
            if (b_isBackColorGradient && rect.Width > 0 && rect.Height > 0)
            {
                // White at the top blends into BackColor at the bottom.
                using (LinearGradientBrush brush = new LinearGradientBrush(rect, Color.White, this.BackColor, LinearGradientMode.Vertical))
                {
                    e.Graphics.FillRectangle(brush, rect);
                }
            }
            else
            {
                base.OnPaintBackground(e);
            }
        }
    }
}
