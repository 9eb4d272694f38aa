/*
 * An expandable group box that, when IsAutoHeight is on, it is expanded and it is not fill-docked,
 * resizes its height after each layout pass to fit its content.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Infragistics.Win.Misc;

namespace melmeLix.UI.CustomControl
{
    /// <summary>
    /// 可折叠的查询条件框
    /// </summary>
    public class xyGroupBox : UltraExpandableGroupBox
    {
        public xyGroupBox()
        {
        }

        public xyGroupBox(IContainer container) : base(container)
        {
        }

        /// <summary>
        /// 展开时是否按内容自动调整高度（为 false 时用 ExpandedSize）
        /// </summary>
        public bool IsAutoHeight { get; set; }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            if (!IsAutoHeight || !Expanded || Dock == DockStyle.Fill)
                return;
            int i_bottom = 0;
            // Each direct child is treated as a panel, and only the bottoms of that panel's own
            // children are measured.
            foreach (Control panel in Controls)
            {
                foreach (Control c in panel.Controls)
                {
                    i_bottom = Math.Max(i_bottom, c.Bottom);
                }
            }
            // The 6-pixel margin goes below the lowest child. For example, DisplayRectangle.Top 20
            // and a lowest bottom of 100 give a height of 126.
            int i_height = DisplayRectangle.Top + i_bottom + 6;
            // An empty box (bottom 0) keeps its height. Setting Height only when it differs stops
            // the layout this triggers from resizing again.
            if (i_bottom > 0 && Height != i_height)
                Height = i_height;
        }
    }
}
