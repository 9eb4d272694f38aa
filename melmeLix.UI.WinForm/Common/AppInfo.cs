using System.IO;
using System.Windows.Forms;

namespace melmeLix.UI
{
    /// <summary>
    /// 程序路径
    /// </summary>
    public static class AppInfo
    {
        /// <summary>工具栏图标目录（以分隔符结尾）</summary>
        public static string str_AppPathToolBar = Path.Combine(Application.StartupPath, "Images", "ToolBar") + Path.DirectorySeparatorChar;
    }
}
