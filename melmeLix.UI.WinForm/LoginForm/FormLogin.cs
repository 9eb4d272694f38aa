/*
 * Login dialog: typing a user name looks up the active user with that name and fills the unit
 * combo with that user's active units in index order. The login button checks the name and
 * password against the same lookup and requires a selected unit, then stores the user and unit in
 * LoginInfo. The combo is reloaded on every text change, so its list always belongs to the name
 * now typed. A successful login sets DialogResult to OK, and that result decides whether the
 * program goes on.
 */
using System;
using System.Data;
using System.Windows.Forms;
using melmeLix.Lib;
using melmeLix.UI.Class;

namespace melmeLix.UI.WinForm.LoginForm
{
    /// <summary>
    /// 窗体描述：用户登录（用户名、密码、登录单位）
    /// </summary>
    public partial class FormLogin : Form
    {
        #region 构造函数
        public FormLogin()
        {
            InitializeComponent();
        }
        #endregion

        #region 方法
        /// <summary>
        /// 按用户名取启用的用户（没有时为 null）
        /// </summary>
        private DataRow GetUser(string str_username)
        {
            // Only rows with C_STATE '1' count, so a disabled user is treated as unknown both here
            // and at login; if several rows share the name, the first one returned is used.
            DataTable dt = ServiceLib.serviceDbHelper.Query("SELECT ID, VC_PASSWORD FROM SYS_USERINFO WHERE VC_USERNAME = @p0 AND C_STATE = '1'", str_username).Tables[0];
            return dt.Rows.Count > 0 ? dt.Rows[0] : null;
        }
        #endregion

        #region 控件事件
        /// <summary>
        /// 输入用户名后加载该用户的单位
        /// </summary>
        private void txt_username_TextChanged(object sender, EventArgs e)
        {
            DataRow user = GetUser(txt_username.Text.Trim());
            // Clearing first drops the units loaded for an earlier name, so an unknown name leaves
            // the combo empty instead of showing another user's units.
            cmb_unit.DataSource = null;
            if (user == null)
                return;
            cmb_unit.DisplayMember = "VC_UNITNAME";
            cmb_unit.ValueMember = "I_UNITID";
            cmb_unit.DataSource = ServiceLib.serviceDbHelper.Query(
                @"SELECT A.I_UNITID, B.VC_UNITNAME FROM SYS_UNITUSER A INNER JOIN SYS_UNITINFO B ON A.I_UNITID = B.ID
                   WHERE A.I_USERID = @p0 AND A.C_STATE = '1' ORDER BY B.VC_INDEXNO", user["ID"]).Tables[0];
        }

        /// <summary>
        /// 登录：核对用户名、密码，记下登录单位、可查看单位和会计期间
        /// </summary>
        private void btn_login_Click(object sender, EventArgs e)
        {
            if (txt_username.Text.Trim() == "")
            {
                Msg.Alert("请输入用户名！");
                txt_username.Focus();
                return;
            }
            if (txt_password.Text == "")
            {
                Msg.Alert("请输入密码！");
                txt_password.Focus();
                return;
            }
            DataRow user = GetUser(txt_username.Text.Trim());
            // The user is looked up again instead of reusing the text-change result, and an
            // unknown name and a wrong password give the same message.
            if (user == null || user["VC_PASSWORD"].ToString() != txt_password.Text)
            {
                Msg.Alert("用户名或密码错误！");
                txt_password.Focus();
                return;
            }
            // A correct password is not enough: the user needs at least one active unit and one
            // must be selected.
            if (cmb_unit.SelectedValue == null)
            {
                Msg.Alert("请选择登录单位！");
                cmb_unit.Focus();
                return;
            }
            LoginInfo.int_UserId = Convert.ToInt32(user["ID"]);
            LoginInfo.int_loginUnitDeptID = Convert.ToInt32(cmb_unit.SelectedValue);
            LoginInfo.str_loginUnitDeptName = cmb_unit.Text;
            AppGlobal.BuildDT_USERUNITRIGHTS();
            PublicFunction.SetMainFormStatusOtherInfo();
            // Setting DialogResult closes the modal form; Program.Main opens the main window only
            // on OK.
            this.DialogResult = DialogResult.OK;
        }

        private void btn_cancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }
        #endregion
    }
}
