using System;

namespace melmeLix.UI.CustomControl
{
    /// <summary>
    /// xyComboxQueryGrid 清除按钮（IsXButton）事件参数
    /// </summary>
    public class XButtonRowDataEventArgs : EventArgs
    {
    }
}
