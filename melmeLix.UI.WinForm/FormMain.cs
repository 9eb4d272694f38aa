/*
 * The MDI main window. On load it reads the pages that the logged-in user's roles in the login
 * unit may open and builds the menu from them recursively. It then fills the status bar and opens
 * the flow-chart page if that form exists. Page URLs map to form types in this assembly by adding
 * the "melmeLix.UI.WinForm." prefix and dropping any "?" part; menu entries whose type is missing
 * are left out. OpenModel creates a form by reflection, gives it its page ID and name from
 * SYS_PAGEINFO, and shows it as an MDI child.
 */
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
        private ToolStripStatusLabel statusUserInfo = new ToolStripStatusLabel();
        private MenuStrip menuMain = new MenuStrip();

        public FormMain()
        {
            IsMdiContainer = true;
            StatusStrip status = new StatusStrip();
            status.Items.Add(statusUserInfo);
            status.Items.Add(statusOtherInfo);
            Controls.Add(status);
            Controls.Add(menuMain);
            MainMenuStrip = menuMain;
            Text = "运输管理系统";
            StartPosition = FormStartPosition.Manual;
            // The window covers the primary screen's working area, which excludes the taskbar.
            Bounds = Screen.PrimaryScreen.WorkingArea;
            Load += new EventHandler(FormMain_Load);
        }

        /// <summary>
        /// 菜单（当前用户在登录单位的角色可打开的页面）、状态栏、首页
        /// </summary>
        private void FormMain_Load(object sender, EventArgs e)
        {
            // Only active pages reachable through an active unit-user role in the login unit are
            // returned. They are ordered by I_SHOWINDEX then ID.
            DataTable dt = ServiceLib.serviceDbHelper.Query(
                @"SELECT A.ID, A.VC_PAGENAME, A.VC_PAGEURL, A.I_PARENTID FROM SYS_PAGEINFO A
                   WHERE A.C_STATE = '1' AND EXISTS (SELECT 1 FROM SYS_PAGERIGHT B INNER JOIN SYS_UNITUSER C ON B.I_ROLEID = C.I_ROLEID
                          WHERE B.I_PAGEID = A.ID AND C.I_USERID = @p0 AND C.I_UNITID = @p1 AND C.C_STATE = '1')
                   ORDER BY A.I_SHOWINDEX, A.ID", LoginInfo.int_UserId, LoginInfo.int_loginUnitDeptID).Tables[0];
            // "0" is the parent ID of the top-level menu entries.
            AddMenuItems(menuMain.Items, dt, "0");
            statusUserInfo.Text = string.Format("用户：{0}　单位：{1}",
                ServiceLib.serviceDbHelper.GetSingle("SELECT VC_USERNAME FROM SYS_USERINFO WHERE ID = @p0", LoginInfo.int_UserId), LoginInfo.str_loginUnitDeptName);
            PublicFunction.SetMainFormStatusOtherInfo();
            // The type is checked first because OpenModel throws when the form type does not
            // exist.
            if (FormType("BaseInfoForm.FormFlowChart") != null)
                OpenModel("BaseInfoForm.FormFlowChart");
        }

        /// <summary>
        /// 加入父页面 parentId 的下级；不在程序中的页面和没有下级的目录不加
        /// </summary>
        private void AddMenuItems(ToolStripItemCollection items, DataTable dt, string parentId)
        {
            foreach (DataRow row in dt.Select("I_PARENTID = " + parentId, ""))
            {
                string url = row["VC_PAGEURL"].ToString();
                ToolStripMenuItem item = new ToolStripMenuItem(row["VC_PAGENAME"].ToString());
                if (url != "")
                {
                    if (FormType(url) == null)
                        continue;
                    // url is declared inside the loop, so each handler captures its own page
                    // address.
                    item.Click += delegate { OpenModel(url); };
                }
                else
                {
                    // Directories are filled recursively before being added. One that ends up with
                    // no visible entries is dropped, so empty directories vanish at every level.
                    AddMenuItems(item.DropDownItems, dt, row["ID"].ToString());
                    if (item.DropDownItems.Count == 0)
                        continue;
                }
                items.Add(item);
            }
        }

        private Type FormType(string url)
        {
            // For example, "BaseInfoForm.FormFlowChart?x=1" looks up
            // "melmeLix.UI.WinForm.BaseInfoForm.FormFlowChart". The result is null when there is
            // no such type.
            return GetType().Assembly.GetType("melmeLix.UI.WinForm." + url.Split('?')[0]);
        }

        /// <summary>
        /// 打开页面：url 为 "Folder.FormName"（可带 ?参数），创建 melmeLix.UI.WinForm.Folder.FormName，
        /// 其 PageInfo 与标题（页面名称）取自 SYS_PAGEINFO.VC_PAGEURL
        /// </summary>
        public void OpenModel(string url)
        {
            // throwOnError is true here, so an unknown form type raises an exception instead of
            // returning null.
            Type type = GetType().Assembly.GetType("melmeLix.UI.WinForm." + url.Split('?')[0], true);
            // The lookup uses the full url including any "?" part, so it must match VC_PAGEURL
            // exactly.
            DataTable dt = ServiceLib.ConvertByteToDt(ServiceLib.serviceDbHelper.QueryByte(
                "SELECT ID, VC_PAGENAME FROM SYS_PAGEINFO WHERE VC_PAGEURL = @p0", url));
            // The created type must derive from FormMaster, or the cast fails.
            FormMaster form = (FormMaster)Activator.CreateInstance(type);
            // Without a matching row, the page ID is 0 and the form keeps its own title.
            form.pageinfo = new PageInfo { PageID = dt.Rows.Count > 0 ? Convert.ToInt32(dt.Rows[0]["ID"]) : 0 };
            if (dt.Rows.Count > 0)
                form.Text = dt.Rows[0]["VC_PAGENAME"].ToString();
            form.MdiParent = this;
            form.Show();
        }
    }
}
