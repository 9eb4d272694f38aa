using System;
using System.Data;
using System.Windows.Forms;
using melmeLix.Lib;
using melmeLix.UI.WinForm.SystemForm;

namespace melmeLix.UI.WinForm
{
    /// <summary>
    /// 主窗口（AppGlobal.formmain）
    /// </summary>
    public class FormMain : Form
    {
        public ToolStripStatusLabel statusOtherInfo = new ToolStripStatusLabel();

        public FormMain()
        {
            IsMdiContainer = true;
            StatusStrip status = new StatusStrip();
            status.Items.Add(statusOtherInfo);
            Controls.Add(status);
        }

        /// <summary>
        /// 打开页面：url 为 "Folder.FormName"（可带 ?参数），创建 melmeLix.UI.WinForm.Folder.FormName，
        /// 其 PageInfo 取自 SYS_PAGEINFO.VC_PAGEURL
        /// </summary>
        public void OpenModel(string url)
        {
            Type type = GetType().Assembly.GetType("melmeLix.UI.WinForm." + url.Split('?')[0], true);
            DataTable dt = ServiceLib.ConvertByteToDt(ServiceLib.serviceDbHelper.QueryByte(
                "SELECT ID FROM SYS_PAGEINFO WHERE VC_PAGEURL='" + url.Replace("'", "''") + "'"));
            FormMaster form = (FormMaster)Activator.CreateInstance(type);
            form.pageinfo = new PageInfo { PageID = dt.Rows.Count > 0 ? Convert.ToInt32(dt.Rows[0]["ID"]) : 0 };
            form.MdiParent = this;
            form.Show();
        }
    }
}
