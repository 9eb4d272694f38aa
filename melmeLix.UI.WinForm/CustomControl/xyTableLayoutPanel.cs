/*
 * A TableLayoutPanel with double buffering on to reduce flicker. Its container constructor also
 * adds the panel to the given container.
 */
using System.ComponentModel;
using System.Windows.Forms;

namespace melmeLix.UI.CustomControl
{
    /// <summary>
    /// 表格布局面板（双缓冲，减少闪烁）
    /// </summary>
    public class xyTableLayoutPanel : TableLayoutPanel
    {
        public xyTableLayoutPanel()
        {
            this.DoubleBuffered = true;
        }

        public xyTableLayoutPanel(IContainer container) : this()
        {
            if (container != null)
                container.Add(this);
        }
    }
}
