/*
 * Groups four helpers that all depend on the logged-in user in LoginInfo. The first builds a
 * toolbar from the functions the user's roles may use on a page, and the second confirms the
 * user's password in a modal dialog. The third loads a single-record query into a grid, and the
 * fourth keeps per-user interface settings in a text file. The settings methods share one format:
 * ReadAll parses the file into a dictionary, ReadKeyValue looks a key up in it, and WriteKeyValue
 * reads it, changes one entry and rewrites the whole file.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using melmeLix.Lib;

namespace melmeLix.UI
{
    /// <summary>
    /// 公用方法：按权限加载工具栏、权限密码验证、按 SQL 取单据、个人界面设置的读写
    /// </summary>
    public class Utility
    {
        #region 工具栏
        /// <summary>
        /// 把页面 page 上当前用户（登录单位下的角色）有权使用的功能加入工具栏管理器
        /// SYS_FUNCINFO.VC_FUNCNO 为按钮 Key，I_TOOLBARNO 为工具栏序号，权限见 SYS_FUNCRIGHT
        /// </summary>
        /// <param name="tm">工具栏管理器</param>
        /// <param name="toolbarNo">工具栏序号（1 列表页，2、3 子窗体）</param>
        /// <param name="page">页面信息（为空时不加载）</param>
        public void LoadToolBar(UltraToolbarsManager tm, int toolbarNo, PageInfo page)
        {
            if (tm == null || page == null)
                return;

            string str_sql = @"SELECT A.VC_FUNCNO,A.VC_FUNCNAME
                                 FROM SYS_FUNCINFO A
                                WHERE A.I_PAGEID = @p0 AND A.I_TOOLBARNO = @p1 AND A.C_STATE = '1' AND
                                      EXISTS (SELECT 1 FROM SYS_FUNCRIGHT B INNER JOIN SYS_UNITUSER C ON B.I_ROLEID = C.I_ROLEID
                                               WHERE B.I_FUNCID = A.ID AND C.I_USERID = @p2 AND C.I_UNITID = @p3 AND C.C_STATE = '1')
                                ORDER BY A.I_SHOWINDEX";
            // The page, toolbar number, user and login unit fill @p0 to @p3 in that order. The
            // query returns only active functions whose role is granted to the user in the login
            // unit, sorted by I_SHOWINDEX.
            DataTable dt = ServiceLib.serviceDbHelper.Query(str_sql, page.PageID, toolbarNo, LoginInfo.int_UserId, LoginInfo.int_loginUnitDeptID).Tables[0];

            List<ToolBase> list_root = new List<ToolBase>();
            List<ToolBase> list_bar = new List<ToolBase>();
            foreach (DataRow row in dt.Rows)
            {
                string str_key = row["VC_FUNCNO"].ToString();
                // Empty keys and keys already in the manager are skipped, so calling this again
                // for the same page adds no duplicate tools. If every row is skipped, no toolbar
                // is added at all.
                if (str_key == "" || tm.Tools.IndexOf(str_key) >= 0)
                    continue;
                ButtonTool tool = new ButtonTool(str_key);
                tool.SharedProps.Caption = row["VC_FUNCNAME"].ToString();
                // Two tools share each key: the captioned one goes into the manager's Tools
                // collection, and the bare one is placed on the toolbar as its instance.
                list_root.Add(tool);
                list_bar.Add(new ButtonTool(str_key));
            }
            if (list_root.Count == 0)
                return;

            tm.Tools.AddRange(list_root.ToArray());
            UltraToolbar toolbar = new UltraToolbar("UltraToolbar" + toolbarNo);
            toolbar.DockedColumn = 0;
            toolbar.DockedRow = 0;
            toolbar.NonInheritedTools.AddRange(list_bar.ToArray());
            toolbar.Text = "工具栏";
            tm.Toolbars.AddRange(new UltraToolbar[] { toolbar });
        }
        #endregion

        #region 权限密码
        /// <summary>
        /// 弹出密码框，输入当前登录用户的密码；正确返回 true
        /// </summary>
        public bool ShowFormRightPwd()
        {
            using (Form frm = new Form())
            {
                TextBox txt_pwd = new TextBox();
                Button ub_ok = new Button();
                Button ub_cancel = new Button();
                Label lab = new Label();

                lab.Text = "请输入密码：";
                lab.Location = new Point(12, 18);
                lab.AutoSize = true;
                txt_pwd.Name = "txt_pwd";
                txt_pwd.UseSystemPasswordChar = true;
                txt_pwd.Location = new Point(90, 15);
                txt_pwd.Size = new Size(160, 21);
                ub_ok.Name = "ub_ok";
                ub_ok.Text = "确定";
                ub_ok.Location = new Point(94, 50);
                ub_ok.DialogResult = DialogResult.OK;
                ub_cancel.Name = "ub_cancel";
                ub_cancel.Text = "取消";
                ub_cancel.Location = new Point(175, 50);
                ub_cancel.DialogResult = DialogResult.Cancel;

                frm.Text = "权限验证";
                frm.ClientSize = new Size(265, 85);
                frm.FormBorderStyle = FormBorderStyle.FixedDialog;
                frm.MaximizeBox = false;
                frm.MinimizeBox = false;
                frm.StartPosition = FormStartPosition.CenterParent;
                frm.AcceptButton = ub_ok;
                frm.CancelButton = ub_cancel;
                frm.Controls.AddRange(new Control[] { lab, txt_pwd, ub_ok, ub_cancel });

                if (frm.ShowDialog() != DialogResult.OK)
                    return false;

                // The entered text must equal the stored VC_PASSWORD exactly; a null result is
                // compared as an empty string.
                object obj_pwd = ServiceLib.serviceDbHelper.GetSingle("SELECT VC_PASSWORD FROM SYS_USERINFO WHERE ID = @p0", LoginInfo.int_UserId);
                string str_pwd = obj_pwd == null ? "" : obj_pwd.ToString();
                if (str_pwd != txt_pwd.Text)
                {
                    Msg.Alert("密码错误");
                    return false;
                }
                return true;
            }
        }
        #endregion

        #region 按 SQL 取单据
        /// <summary>
        /// 执行 string.Format(sql, id)，结果绑定到 grid，返回第一行的单元格（无数据返回 null）
        /// </summary>
        public CellsCollection GetGridCellsBySql(UltraGrid grid, string sql, string id)
        {
            // sql must contain a {0} placeholder, which id replaces as text; the returned cells
            // belong to the grid's first row after binding.
            DataTable dt = ServiceLib.serviceDbHelper.Query(string.Format(sql, id)).Tables[0];
            grid.DataSource = dt;
            if (grid.Rows.Count == 0)
                return null;
            return grid.Rows[0].Cells;
        }
        #endregion

        #region 个人界面设置
        /// <summary>
        /// 读取当前用户的界面设置（分隔条位置、查询条件是否展开……），没有时返回默认值
        /// </summary>
        public object ReadKeyValue(string section, string key, object defaultValue)
        {
            string str_value;
            // A found value comes back as the stored string, not converted to the type of
            // defaultValue, so callers convert it themselves.
            if (ReadAll().TryGetValue(section + "|" + key, out str_value))
                return str_value;
            return defaultValue;
        }

        /// <summary>
        /// 保存当前用户的界面设置
        /// </summary>
        public void WriteKeyValue(string section, string key, object value)
        {
            Dictionary<string, string> dic = ReadAll();
            // The dictionary key is section and key joined by '|', and a null value is stored as
            // an empty string.
            dic[section + "|" + key] = value == null ? "" : value.ToString();

            StringBuilder sb = new StringBuilder();
            foreach (KeyValuePair<string, string> item in dic)
            {
                // Carriage returns and line feeds in a value become spaces so each entry stays on
                // one line, which is how ReadAll splits the file.
                sb.Append(item.Key).Append('\t').Append(item.Value.Replace("\r", " ").Replace("\n", " ")).Append('\n');
            }
            string str_file = SettingFile();
            // The melmeLix folder under the roaming application data folder is created on the
            // first write.
            Directory.CreateDirectory(Path.GetDirectoryName(str_file));
            File.WriteAllText(str_file, sb.ToString(), Encoding.UTF8);
        }

        /// <summary>
        /// 设置文件：用户应用数据目录下 melmeLix\UserSetting_用户ID.txt，每行“节|键[Tab]值”
        /// </summary>
        private string SettingFile()
        {
            return Path.Combine(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "melmeLix"),
                                "UserSetting_" + LoginInfo.int_UserId + ".txt");
        }

        private Dictionary<string, string> ReadAll()
        {
            Dictionary<string, string> dic = new Dictionary<string, string>();
            string str_file = SettingFile();
            if (!File.Exists(str_file))
                return dic;
            foreach (string line in File.ReadAllLines(str_file, Encoding.UTF8))
            {
                // Splits at the first tab, so a value may itself contain tabs. Lines with no tab,
                // or starting with one, are ignored, and a later line with the same key replaces
                // an earlier one.
                int i = line.IndexOf('\t');
                if (i > 0)
                    dic[line.Substring(0, i)] = line.Substring(i + 1);
            }
            return dic;
        }
        #endregion
    }
}
