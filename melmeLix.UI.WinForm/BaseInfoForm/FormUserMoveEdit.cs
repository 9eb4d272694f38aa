/*
 * Creates or edits one staff transfer record in T_BS_USERMOVE. On load, BindLoad fills the out-
 * and in-department combos with the active units the login user has rights to, fills the role
 * combo, and builds a checkbox tree of all active units. IsEdit then copies an existing row into
 * the controls, but only when dataCells was set. Changing the out-department reloads its staff and
 * clears the tree checks, and changing the person loads that person's current unit rights and
 * role. Save validates the inputs, joins the checked tree keys into a comma list, and inserts a
 * row when dataCells is null or updates the row otherwise.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Infragistics.Shared;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinTree;
using melmeLix.Lib;
using ServiceLib;
using melmeLix.UI.CustomControl;
using System.Windows.Forms;

namespace melmeLix.UI.WinForm.BaseInfoForm
{
    public partial class FormUserMoveEdit : melmeLix.UI.WinForm.SystemForm.FormMaster
    {
        /// <summary>
        /// Null means add mode; otherwise it holds the grid row being edited (ID, I_ID_UNITOUT,
        /// I_ID_MAN, VC_UNITRIGHTS and so on) and switches both IsEdit and the save to update mode,
        /// so it must be assigned before the form loads.
        /// </summary>
        public Infragistics.Win.UltraWinGrid.CellsCollection dataCells = null;            //明细绑定窗体

        int i_userid = LoginInfo.int_UserId;
        public FormUserMoveEdit()
        {
            InitializeComponent();
            // Lets tree_BeforeCheck veto checks on nodes the login user has no rights to.
            xycomb_unit.tree.BeforeCheck += new BeforeCheckEventHandler(tree_BeforeCheck);
        }

        private void FormUserMoveEdit_Load(object sender, EventArgs e)
        {
            // BindLoad must come first, because IsEdit sets values into the combos it binds and
            // reads the tree's DtData that it loads.
            this.BindLoad();
            this.IsEdit();
        }

        public void BindLoad()
        {
            // The IN list comes from GetUserUnitRights for the login user, so both department
            // combos offer only units that user may manage.
            string sql = string.Format(@"
                                                    SELECT A.ID,A.NVC_ALLNAME, A.VC_INDEXNO
                                                      FROM SYS_UNITINFO A
                                                     INNER JOIN T_BASE_ITEMINFO B
                                                        ON A.I_TYPE = B.ID
                                                     WHERE A.C_STATE = '1'
                                                            AND A.ID IN ({0})
                                                     ORDER BY VC_INDEXNO", PublicFunction.GetUserUnitRights(LoginInfo.int_UserId));

            DataTable dt = serviceDbHelper.Query(sql).Tables[0];
            comb_unitout.DataSource = dt;
            comb_unitout.ValueMember = "ID";
            comb_unitout.DisplayMember = "NVC_ALLNAME";
            comb_unitout.DataBind();


            // The same DataTable instance backs both the out- and in-department combos.
            comb_unitin.DataSource = dt;
            comb_unitin.ValueMember = "ID";
            comb_unitin.DisplayMember = "NVC_ALLNAME";
            comb_unitin.DataBind();


            string sql1 = string.Format(@"SELECT ID,VC_ROLENAME FROM SYS_ROLEINFO WHERE C_STATE=1 ORDER BY ID");
            DataTable dt2 = serviceDbHelper.Query(sql1).Tables[0];
            comb_role.DataSource = dt2;
            comb_role.DisplayMember = "VC_ROLENAME";
            comb_role.ValueMember = "ID";
            comb_role.DataBind();
            // Defaults to the first active role by ID; if no role row exists, Rows[0] throws.
            comb_role.Value = dt2.Rows[0]["ID"].ToString();


            // Lists every active unit, left-joined to the login user's own rights rows; a unit
            // with no such row gets the text 无权查看 and the stop.png icon, and every row starts with
            // I_CHECK 0, so nothing is checked at first.
            sql = string.Format(@"SELECT A.ID,
                                               CASE
                                                 WHEN C.ID IS NULL THEN
                                                  '无权查看'
                                                 ELSE
                                                  A.VC_UNITNAME
                                               END AS VC_UNITNAME,
                                               A.I_PARENTID,
                                               CASE
                                                 WHEN C.ID IS NULL THEN
                                                  'stop.png'
                                                 ELSE
                                                  B.VC_ICONCLS
                                               END AS VC_ICONCLS,
                                               0 AS I_CHECK,
                                               C.ID
                                          FROM SYS_UNITINFO A
                                         INNER JOIN T_BASE_ITEMINFO B
                                            ON A.I_TYPE = B.ID
                                          LEFT JOIN SYS_UUDRIGHTS C
                                            ON C.I_ID_UNIT = A.ID
                                           AND C.I_ID_USER = {0}
                                         WHERE A.C_STATE = '1'", LoginInfo.int_UserId);
            xycomb_unit.tree.Str_SqlSelect = sql;
            xycomb_unit.tree.Str_NodeTextField = "VC_UNITNAME";
            xycomb_unit.tree.Str_NodeKeyfield = "ID";
            xycomb_unit.tree.Str_NodeParentKeyField = "I_PARENTID";
            xycomb_unit.tree.Str_NodeImageField = "VC_ICONCLS";
            xycomb_unit.tree.Str_NodeCheckedField = "I_CHECK";
            xycomb_unit.tree.Override.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.CheckBox;        //选择框选择
            // Builds the nodes from the field mappings above, with "0" as the starting parent key.
            xycomb_unit.tree.CreateNodes(xycomb_unit.tree.Nodes.ParentNode, "0");       //加载树 
        }

        public void IsEdit()
        {
            if (dataCells != null)
            {
                // Setting this value fires comb_unitout_ValueChanged, which rebinds comb_user and
                // clears the tree checks before the query below binds comb_user again.
                comb_unitout.Value = dataCells["I_ID_UNITOUT"].Value.ToString();   //调出部门

                String treetext = "";           //选中权限组织架构名称
                String sql = string.Format(@"SELECT A.ID, A.VC_USERNAME
                                              FROM SYS_USERINFO A
                                             WHERE EXISTS (SELECT 1
                                                      FROM SYS_UNITUSER
                                                     WHERE I_UNITID = {0}
                                                       AND A.ID = I_USERID)", dataCells["I_ID_UNITOUT"].Value.ToString());
                DataTable dt = serviceDbHelper.Query(sql).Tables[0];
                comb_user.DataSource = dt;
                comb_user.DisplayMember = "VC_USERNAME";
                comb_user.ValueMember = "ID";
                comb_user.DataBind();

                //绑定
                comb_user.Value = dataCells["I_ID_MAN"].Value.ToString();                             //调动人

                // Setting comb_user just above fires comb_user_ValueChanged, which overwrites the
                // role and the tree with the person's current database rights; the role and rights
                // assignments that follow restore the saved row's values, so they must stay after
                // it.
                comb_unitin.Value = dataCells["I_ID_UNITIN"].Value.ToString();                        //调入部门

                comb_role.Value = dataCells["I_ID_ROLE"].Value.ToString();                            //角色				

                txt_remark.Text = dataCells["NVC_REASON"].Value.ToString();                           //调动原因

                date_move.Value = dataCells["DT_MOVE"].Value.ToString();                              //调动日期



                // Collects the display names of the saved rights: with VC_UNITRIGHTS "3,7" and
                // tree rows 3 = A and 7 = B, treetext becomes "A,B,".
                for (int i = 0; i < xycomb_unit.tree.DtData.Rows.Count; i++)                //放当前选中treenode
                {
                    String[] treevalue = dataCells["VC_UNITRIGHTS"].Value.ToString().Split(new char[] { ',' });

                    for (int j = 0; j < treevalue.Length; j++)
                    {
                        if (xycomb_unit.tree.DtData.Rows[i]["ID"].ToString() == treevalue[j])
                        {
                            treetext += xycomb_unit.tree.DtData.Rows[i]["VC_UNITNAME"] + ",";//权限名称
                        }
                    }
                }
                xycomb_unit.SetData(dataCells["VC_UNITRIGHTS"].Value.ToString(), treetext);    //权限ID  
            }
        }

        void tree_BeforeCheck(object sender, BeforeCheckEventArgs e)
        {
            // Compares against the text the tree SQL substitutes for units without rights, so
            // those nodes can never be checked.
            if (e.TreeNode.Text.ToString() == "无权查看")
            {
                e.Cancel = true;
            }
        }

        private void ultraButton2_Click(object sender, EventArgs e)
        {
            // No tells the caller nothing was saved; a successful save closes with Yes instead.
            this.DialogResult = DialogResult.No;
            this.Close();
        }

        private void ultraButton1_Click(object sender, EventArgs e)
        {
            // Checks run in order, and the first failure shows its message and leaves the form
            // open without saving.
            if (comb_unitout.Value == null)
            {
                Msg.Alert("调出部门不能为空");
                return;
            }

            if (comb_unitin.Value == null)
            {
                Msg.Alert("调入部门不能为空");
                return;
            }

            if (comb_user.Value == null)
            {
                Msg.Alert("调出人员不能为空");
                return;
            }

            // An empty string or "0" also counts as no person selected, since "0" is the fallback
            // ID used elsewhere in this form.
            if (comb_user.Value.ToString() == "" || comb_user.Value.ToString() == "0")
            {
                Msg.Alert("调出人员不能为空");
                return;
            }

            if (comb_role.Value.ToString() == "" || comb_role.Value.ToString() == "0")
            {
                Msg.Alert("人员角色不能为空");
                return;
            }

            // Department IDs are compared as strings, so picking the same unit on both sides is
            // rejected.
            if (comb_unitout.Value.ToString() == comb_unitin.Value.ToString())
            {
                Msg.Alert("调出部门和调入部门不能相同");
                return;
            }
            // Text that matches the RegexExp.特殊字符 pattern is refused.
            if (RegexExp.IsMatch(txt_remark.Text.Trim(), RegexExp.特殊字符))
            {
                Msg.Alert("调动原因不允许录入特殊字符");
                return;
            }
            

            if (MessageBox.Show("确认保存当前信息吗?", "提示", MessageBoxButtons.OKCancel) == DialogResult.OK)
            {
                string I_ID_UNITOUT = comb_unitout.Value.ToString();

                string I_ID_UNITIN = comb_unitin.Value.ToString();

                string I_ID_MAN = comb_user.Value.ToString();

                string I_ID_ROLE = comb_role.Value.ToString();

                // Stored as a yyyy-MM-dd string and sent as a DATE column.
                string DT_MOVE = Convert.ToDateTime(date_move.Value).ToString("yyyy-MM-dd");

                string NVC_REASON = txt_remark.Text.Trim();

                string VC_UNITRIGHTS = "";

                // Gathers checked nodes from the whole tree; only nodes the login user has rights
                // to can be checked, because of tree_BeforeCheck.
                List<UltraTreeNode> lstCheckedNodes = xycomb_unit.tree.GetNodesKeysByState(null, null, System.Windows.Forms.CheckState.Checked);

                for (int i = 0; i < lstCheckedNodes.Count; i++)
                {
                    VC_UNITRIGHTS += lstCheckedNodes[i].Key + ",";
                }

                if (VC_UNITRIGHTS != "")
                {
                    // Drops the trailing comma: checked keys 3 and 7 give "3,7," and then "3,7";
                    // with nothing checked the value stays "".
                    VC_UNITRIGHTS = VC_UNITRIGHTS.Substring(0, VC_UNITRIGHTS.Length - 1);
                }


                SqlMakeHelper smh = new SqlMakeHelper("T_BS_USERMOVE");
                smh.AddColumnValue("I_ID_UNITOUT", I_ID_UNITOUT, ColumnDataType.INT);
                smh.AddColumnValue("I_ID_UNITIN", I_ID_UNITIN, ColumnDataType.INT);
                smh.AddColumnValue("I_ID_MAN", I_ID_MAN, ColumnDataType.INT);
                smh.AddColumnValue("I_ID_ROLE", I_ID_ROLE, ColumnDataType.INT);
                smh.AddColumnValue("VC_UNITRIGHTS", VC_UNITRIGHTS, ColumnDataType.NVARCHAR2);
                smh.AddColumnValue("DT_MOVE", DT_MOVE, ColumnDataType.DATE);
                smh.AddColumnValue("NVC_REASON", NVC_REASON, ColumnDataType.NVARCHAR2);

                // These columns are set only on insert: the ID comes from the Oracle sequence
                // expression and DT_WRITE from SYSDATE (both passed as CUSTOM), along with the
                // login user, the login department and I_STATE 0.
                if (dataCells == null)   //新增
                {
                    smh.AddColumnValue("ID", "T_BS_USERMOVE_ID.NEXTVAL", ColumnDataType.CUSTOM);
                    smh.AddColumnValue("I_ID_USER", LoginInfo.int_UserId, ColumnDataType.INT);           //登录人
                    smh.AddColumnValue("DT_WRITE", "SYSDATE", ColumnDataType.CUSTOM);
                    smh.AddColumnValue("I_ID_UNIT", LoginInfo.int_loginUnitDeptID, ColumnDataType.INT);  //登录部门
                    smh.AddColumnValue("I_STATE", 0, ColumnDataType.INT);       //标识待处理
                }
                try
                {
                    int i = 0;
                    if (dataCells == null) //如果是增加
                    {
                        i = serviceDbHelper.ExecuteSql(smh.GetInsertSqlString());
                    }
                    else//如果是修改
                    {
                        // The update writes only the seven common columns, keyed by the edited
                        // row's ID, so the creator, write time and state columns keep their
                        // values.
                        i = serviceDbHelper.ExecuteSql(smh.GetUpdateSqlString(" ID=" + dataCells["ID"].Value.ToString()));
                    }
                    // i is the affected-row count; zero shows a failure message and keeps the form
                    // open for another attempt.
                    if (i > 0)
                    {
                        Msg.Alert("操作成功");
                        this.DialogResult = DialogResult.Yes;
                        this.Close();
                    }
                    else
                    {
                        Msg.Alert("操作失败");
                    }
                }
                catch (Exception ex)
                {
                    // Any database exception is shown as its message, and the form stays open.
                    Msg.Alert(ex.Message);
                }
            }
        }

        private void comb_user_ValueChanged(object sender, EventArgs e)
        {
            // Clears the check flag in the tree's backing DataTable for every unit before the new
            // person's rights are applied.
            for (int i = 0; i < xycomb_unit.tree.DtData.Rows.Count; i++)
            {
                xycomb_unit.tree.DtData.Rows[i]["I_CHECK"] = 0;                             //全部不选中
            }

            // With no person selected, the query uses ID 0.
            string sql = string.Format("SELECT I_ID_UNIT FROM SYS_UUDRIGHTS WHERE I_ID_USER={0}",
                comb_user.Value == null ? "0" : comb_user.Value);
            DataTable dt = serviceDbHelper.Query(sql).Tables[0];

            String texttext = "";           //选中权限组织架构名称
            String treevalue = "";           //选中权限组织架构ID

            if (comb_user.Value != null)
            {
                for (int i = 0; i < xycomb_unit.tree.DtData.Rows.Count; i++)                //放当前选中treenode
                {
                    foreach (DataRow dr in dt.Rows)
                    {
                        // Keeps only rights rows that match a tree unit: rights rows 3 and 9 with
                        // tree rows 3 = A and 7 = B give treevalue "3," and texttext "A,".
                        if (xycomb_unit.tree.DtData.Rows[i]["ID"].ToString() == dr["I_ID_UNIT"].ToString())
                        {
                            treevalue += dr["I_ID_UNIT"] + ",";             //权限ID放这里
                            texttext += xycomb_unit.tree.DtData.Rows[i]["VC_UNITNAME"] + ",";//权限名称
                        }
                    }
                }
                //role
                string role = serviceDbHelper.GetSingle(string.Format("SELECT I_ROLEID FROM SYS_UNITUSER WHERE I_UNITID={0} AND I_USERID={1}",
              comb_unitout.Value, comb_user.Value)).ToString();
                // The role comes from the person's SYS_UNITUSER row in the currently selected
                // out-department.
                comb_role.Value = role;
            }

            if (xycomb_unit.tree.Nodes.Count > 0)
            {
                xycomb_unit.tree.Nodes[0].ExpandAll();              //全部展开
            }

            // Trailing commas are removed here, so "3,7," becomes "3,7" and empty strings stay
            // empty.
            texttext = texttext.Length > 0 ? texttext.Substring(0, texttext.Length - 1) : "";
            treevalue = treevalue.Length > 0 ? treevalue.Substring(0, treevalue.Length - 1) : "";

            // Passes the ID list and the name list in matching order, for the tree's checks and
            // for the displayed text.
            xycomb_unit.SetData(treevalue, texttext);   //权限ID  

        }

        private void comb_unitout_ValueChanged(object sender, EventArgs e)
        {
            // The previous department's person is cleared before the list is rebound to the staff
            // of the newly chosen unit, or of unit 0 when none is chosen.
            comb_user.Clear();
            string sql = string.Format(@"SELECT A.ID, A.VC_USERNAME
                                              FROM SYS_USERINFO A
                                             WHERE EXISTS (SELECT 1
                                                      FROM SYS_UNITUSER
                                                     WHERE I_UNITID = {0}
                                                       AND A.ID = I_USERID)", comb_unitout.Value == null ? "0" : comb_unitout.Value.ToString());

            DataTable dt = serviceDbHelper.Query(sql).Tables[0];
            comb_user.DataSource = dt;
            comb_user.DisplayMember = "VC_USERNAME";
            comb_user.ValueMember = "ID";
            comb_user.DataBind();
            // Clears every unit's check flag, because rights loaded for the previous person no
            // longer apply.
            for (int i = 0; i < xycomb_unit.tree.DtData.Rows.Count; i++)
            {
                xycomb_unit.tree.DtData.Rows[i]["I_CHECK"] = 0;                             //全部不选中
            }

        }
    }
}
