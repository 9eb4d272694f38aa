/*
 * Adds or edits one row of T_BS_CARTYPE. Load fills a parent-type picker with active types, then
 * prefills the fields from dataCell when editing, or from str_parentId and str_parentName when
 * adding. Save validates the input and checks that the code is unique. When editing, it also
 * refuses a parent that is the row itself or one of its descendants, then builds insert or update
 * SQL. After a successful write it runs TreeIndexNoAndAllNameBuilder, loads every type into a
 * separate tree, writes each node's full code path to VC_ALLNO, and closes with Yes.
 */
using System;
using System.Collections.Generic;
using melmeLix.UI.Class;
using melmeLix.UI.CustomControl;
using melmeLix.UI.WinForm.SystemForm;
using melmeLix.Lib;
using System.Windows.Forms;

namespace melmeLix.UI.WinForm.CarForm
{
    public partial class OBLETROCarTypeFormEdit : FormMaster
    {
        /// <summary>
        /// Tree of all types, built only after a successful save; Create and GetNodeAllNoAndAllName
        /// read its nodes, so it must be queried and built before they run.
        /// </summary>
        private xyTree xytree;

        /// <summary>
        /// 数据列
        /// </summary>
        public Infragistics.Win.UltraWinGrid.CellsCollection dataCell;
        public string str_parentName; //选择的上级类型名称
        /// <summary>
        /// Set by the caller when adding, where "0" means top level; when editing, Load replaces it
        /// with the row's parent id unless that parent is "0".
        /// </summary>
        public string str_parentId;
        public Infragistics.Win.UltraWinTree.UltraTreeNode Node = null;
       
        public OBLETROCarTypeFormEdit()
        {
            InitializeComponent();
        }

        /// <summary>
        /// BindCombType runs before any SetData call so the picker's tree already holds nodes when
        /// a value is preselected; checking the no-parent box fires CheckedChanged, which disables
        /// the picker.
        /// </summary>
        private void OBLETROCarTypeFormEdit_Load(object sender, EventArgs e)
        {
            BindCombType();
            ucheck_noparent.Checked = false;
            // A non-null dataCell means an existing row is being edited, and its columns supply
            // every field.
            if (dataCell != null)  //修改
            {
                utxt_no.Value = dataCell["VC_NO"].Value;                                                   //类型编号
                xycomb_type.SetData(dataCell["I_ID_PARENT"].Value.ToString(), dataCell["VC_PARENT"].Value.ToString());                           //上级类型
                utxt_name.Text = dataCell["NVC_NAME"].Value.ToString();                                      //类型名称
                utxt_remark.Text = dataCell["NVC_REMARK"].Value.ToString();                                         //备注
                if (dataCell["I_ID_PARENT"].Value.ToString() == "0")
                {
                    ucheck_noparent.Checked = true;
                }
                else
                {
                    str_parentId = dataCell["I_ID_PARENT"].Value.ToString();
                }
            }
            else
            {
                // Adding: a parent id of "0" makes the new type top level, so the picker is
                // cleared and disabled; any other id preselects the parent the caller passed in.
                if (str_parentId == "0")
                {
                    ucheck_noparent.Checked = true;
                    xycomb_type.SetData(null, "");
                }
                else
                {
                    xycomb_type.SetData(str_parentId, str_parentName);
                }
            }
        }
        /// <summary>
        /// Only active rows (I_STATE = 1) are loaded, ordered by code; nodes are keyed by ID,
        /// linked through I_ID_PARENT, show NVC_NAME and carry VC_NO as Tag. Clearing first keeps
        /// repeated calls from doubling nodes, and "0" is the starting parent key, the same value
        /// the form uses for no parent.
        /// </summary>
        private void BindCombType()
        {
            xycomb_type.tree.Str_SqlSelect = @"SELECT ID, I_ID_PARENT, NVC_NAME,VC_NO
                                                 FROM T_BS_CARTYPE A
                                                WHERE A.I_STATE = 1
                                             ORDER BY VC_NO";
            xycomb_type.tree.Str_NodeTextField = "NVC_NAME";
            xycomb_type.tree.Str_NodeKeyfield = "ID";
            xycomb_type.tree.Str_NodeParentKeyField = "I_ID_PARENT";
            xycomb_type.tree.Str_NodeTagField = "VC_NO";
            xycomb_type.tree.Nodes.Clear();
            xycomb_type.tree.CreateNodes(xycomb_type.tree.Nodes.ParentNode, "0");
        }

        private void OBLETROCarTypeFormEdit_Activated(object sender, EventArgs e)
        {
            utxt_no.Focus();
        }

        private void ub_close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// While no-parent is checked the picker is disabled, and save stores "0" as the parent
        /// whatever the picker holds.
        /// </summary>
        private void ucheck_noparent_CheckedChanged(object sender, EventArgs e)
        {
            if (ucheck_noparent.Checked)
            {
                xycomb_type.Enabled = false;
            }
            else
            {
                xycomb_type.Enabled = true;
            }
        }

        private void ub_save_Click(object sender, EventArgs e)
        {

            string sql = string.Empty;
            // Code and name are trimmed and upper-cased before validation and storage, so " ab1 "
            // is saved as "AB1".
            string str_typeNo = utxt_no.Text.Trim().ToUpper();
            string str_name = utxt_name.Text.Trim().ToUpper();
            string str_remark = utxt_remark.Text.Trim();
            // Parent is "0" when no-parent is checked or nothing is picked; unchecked with picker
            // value 12 gives "12".
            string str_parentID = ucheck_noparent.Checked ? "0" : xycomb_type.Value == null ? "0" : xycomb_type.Value.ToString();
            string str_id = dataCell == null ? PublicFunction.GetNextID("T_BS_CARTYPE") : dataCell["ID"].Value.ToString();
            // Raw picker value that ignores the checkbox, used only for the self-parent check when
            // editing.
            string str_selectedParentid = xycomb_type.Value == null ? "0" : xycomb_type.Value.ToString();
            if (string.IsNullOrEmpty(str_typeNo) || melmeLix.Lib.RegexExp.IsMatch(str_typeNo, RegexExp.特殊字符))
            {
                Msg.Alert("【类型编号】不能为空且不能输入特殊字符");
                return;
            }
            if (string.IsNullOrEmpty(str_name) || melmeLix.Lib.RegexExp.IsMatch(str_name, RegexExp.特殊字符))
            {
                Msg.Alert("【类型名称】不能为空且不能输入特殊字符");
                return;
            }
            // Catches an unchecked box with an empty picker, since str_parentID then falls back to
            // "0".
            if (!ucheck_noparent.Checked && str_parentID == "0")
            {
                Msg.Alert("请选择【上级类型】");
                return;
            }
            if (melmeLix.Lib.RegexExp.IsMatch(str_remark, RegexExp.特殊字符))
            {
                Msg.Alert("【备注】不能输入特殊字符");
                return;
            }
            // Nothing is written unless the user confirms with OK.
            if (MessageBox.Show("确定要保存填写的信息吗？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) != DialogResult.OK)
            {
                return;
            }
            SqlMakeHelper sqlhelper = new SqlMakeHelper("T_BS_CARTYPE");
            sqlhelper.AddColumnValue("VC_NO", str_typeNo, ColumnDataType.STRING);                                               //类型编号 
            sqlhelper.AddColumnValue("I_ID_PARENT", str_parentID, ColumnDataType.STRING);                                       //上级类型
            sqlhelper.AddColumnValue("NVC_NAME", str_name, ColumnDataType.STRING);                                    //类型名称
            sqlhelper.AddColumnValue("NVC_REMARK", str_remark, ColumnDataType.STRING);                                              //备注 
            // Quotes are doubled for the inline uniqueness queries, so O'K becomes O''K.
            string str_typeNoSql = str_typeNo.Replace("'", "''");
            // Edit path: the uniqueness check excludes the row's own ID, so keeping the same code
            // passes.
            if (dataCell != null)//修改
            {
                //判断编号是否已被使用
                if (ServiceLib.serviceDbHelper.Exists(string.Format("SELECT 1 FROM T_BS_CARTYPE WHERE VC_NO='{0}' AND ID<>{1}", str_typeNoSql, dataCell["ID"].Value)))
                {
                    Msg.Alert("【类型编号】不允许重复");
                    return;
                }
                //修改时判断上级类型不能选择自己
                if (dataCell["ID"].Value.ToString() == str_selectedParentid)
                {
                    Msg.Alert("【上级类型】不能选自己");
                    return;
                }
                //上级类型不能选择自己的下级类型
                for (Infragistics.Win.UltraWinTree.UltraTreeNode node = xycomb_type.tree.GetNodeByKey(str_parentID); node != null; node = node.Parent)
                {
                    // Walks up from the chosen parent through its ancestors in the picker tree;
                    // meeting the edited row's ID means the parent sits below it. For example,
                    // editing 5 with parent 9 whose chain is 9, 7, 5 is refused.
                    if (node.Key == dataCell["ID"].Value.ToString())
                    {
                        Msg.Alert("【上级类型】不能选自己的下级类型");
                        return;
                    }
                }
                // The update targets only this row's ID and sets just code, parent, name and
                // remark; ID, user, unit, state and write time stay as they were.
                sql = sqlhelper.GetUpdateSqlString(string.Format("ID={0}", dataCell["ID"].Value.ToString()));
            }
            else //新增
            {
                //判断编号是否已被使用
                if (ServiceLib.serviceDbHelper.Exists(string.Format("SELECT 1 FROM T_BS_CARTYPE WHERE VC_NO='{0}'", str_typeNoSql)))
                {
                    Msg.Alert("【类型编号】不允许重复");
                    return;
                }
                //新增类型
                sqlhelper.AddColumnValue("ID", str_id, ColumnDataType.OTHERS);
                // Insert-only columns: owner user and unit come from LoginInfo, and state 1 makes
                // the new row show up in the active-only picker.
                sqlhelper.AddColumnValue("I_ID_USER", LoginInfo.int_UserId, ColumnDataType.STRING);
                sqlhelper.AddColumnValue("I_ID_UNIT", LoginInfo.int_loginUnitDeptID, ColumnDataType.STRING);         //单位
                sqlhelper.AddColumnValue("I_STATE", 1, ColumnDataType.STRING);
                sqlhelper.AddColumnValue("DT_WRITE", "SYSDATE", ColumnDataType.OTHERS);
     
                sql = sqlhelper.GetInsertSqlString();
            }
            try
            {
                // Only a positive affected-row count counts as success; zero shows a notice and
                // leaves the form open for another try.
                int i = ServiceLib.serviceDbHelper.ExecuteSql(sql);
                if (i > 0)
                {
                    Msg.Alert("操作成功");
                    // Given the key, code, name, index-number, full-name and parent columns of
                    // T_BS_CARTYPE with root parent "0".
                    TreeIndexNoAndAllNameBuilder chsi = new TreeIndexNoAndAllNameBuilder("ID", "VC_NO", "NVC_NAME", "VC_INDEXNO", "NVC_ALLNAME", "I_ID_PARENT", "T_BS_CARTYPE", "0");
                    chsi.Create();
                    xytree = new xyTree();
                    // This query has no state filter, so inactive rows are included and VC_ALLNO
                    // is rebuilt for the whole table, unlike the picker's active-only tree.
                    xytree.Str_SqlSelect = string.Format(@"SELECT ID,VC_NO,NVC_NAME,I_ID_PARENT FROM T_BS_CARTYPE");
                    xytree.Str_NodeTextField = "NVC_NAME";
                    xytree.Str_NodeKeyfield = "ID";
                    xytree.Str_NodeParentKeyField = "I_ID_PARENT";
                    xytree.Str_NodeTagField = "VC_NO";
                    xytree.Query();
                    xytree.CreateNodes(xytree.Nodes.ParentNode, "0");
                    // Must follow CreateNodes, because Create walks xytree's nodes; its bool
                    // result is not used here.
                    this.Create();
                    this.DialogResult = DialogResult.Yes;
                    this.Close();
                }
                else
                {
                    Msg.Alert("未能进行任何操作");
                }

            }
            catch (Exception ex)
            {
                Msg.Alert("操作失败，原因是：" + ex.Message);
            }
        }

        //生成编号、名称
        private bool Create()
        {
            // Collects one UPDATE per node and runs them together through ExecuteSqlTran2; an
            // empty tree returns false without touching the database.
            List<string> list = new List<string>();
            // Starts from the top-level collection's ParentNode, which GetNodeAllNoAndAllName
            // handles as the root case when it is null.
            GetNodeAllNoAndAllName(xytree.Nodes.ParentNode, list);
            if (list.Count > 0)
                if (ServiceLib.serviceDbHelper.ExecuteSqlTran2(list.ToArray()) > 0)
                    return true;
            return false;
        }
        /// <summary>
        /// 递归得到树节点的各级唯一编号和各级名称
        /// </summary>
        /// <param name="treeNode">树的某个节点</param>
        /// <param name="list">执行UPDATE语句的集合</param>
        private void GetNodeAllNoAndAllName(Infragistics.Win.UltraWinTree.UltraTreeNode treeNode, List<string> list)
        {
            // Root level: each top-level node's path is just its own code (Tag) and name, stored
            // in DataKey as code@|@name so its children can split it back apart.
            if (treeNode == null)
            {
                for (int i = 0; i < xytree.Nodes.Count; i++)
                {
                    Infragistics.Win.UltraWinTree.UltraTreeNode currentNode = xytree.Nodes[i];
                    currentNode.DataKey = currentNode.Tag + "@|@" + currentNode.Text;
                    list.Add(string.Format("UPDATE T_BS_CARTYPE SET VC_ALLNO='{0}' WHERE ID={1}", Convert.ToString(currentNode.Tag).Replace("'", "''"), currentNode.Key));
                    if (currentNode.Nodes.Count > 0)
                        GetNodeAllNoAndAllName(currentNode, list);
                }
            }
            else
            {
                for (int i = 0; i < treeNode.Nodes.Count; i++)
                {
                    Infragistics.Win.UltraWinTree.UltraTreeNode currentNode = treeNode.Nodes[i];
                    // Depth-first order guarantees a parent's DataKey is set before its children
                    // are visited, so the split gives its code path at [0] and name path at [1].
                    string[] allnoAndAllname = currentNode.Parent.DataKey.ToString().Split(new string[] { "@|@" }, StringSplitOptions.None);
                    // For example, parent key A@|@Car with child tag B and text Bus gives
                    // A-B@|@Car-Bus, and VC_ALLNO A-B.
                    currentNode.DataKey = allnoAndAllname[0] + "-" + currentNode.Tag + "@|@" + allnoAndAllname[1] + "-" + currentNode.Text;
                    // Only the code path goes to the database; the name path lives only in
                    // DataKey, for the deeper levels.
                    list.Add(string.Format("UPDATE T_BS_CARTYPE SET VC_ALLNO='{0}' WHERE ID={1}", (allnoAndAllname[0] + "-" + currentNode.Tag).Replace("'", "''"), currentNode.Key));
                    if (currentNode.Nodes.Count > 0)
                        GetNodeAllNoAndAllName(currentNode, list);
                }
            }
        }
    }
}
