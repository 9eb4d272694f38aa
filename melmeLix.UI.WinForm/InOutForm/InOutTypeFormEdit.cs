/*
 * Edits one row of T_BS_MONEYIOTYPE. A null RowCells means a new row is being created; otherwise
 * the form edits the row whose grid cells it holds. On load, BindComBox fills the parent-item
 * tree, the auxiliary-category combo and the car-type tree, then edit mode copies the row's cells
 * into the controls. Saving checks the fields one at a time, confirms with the user, rejects a
 * duplicate number within the login unit, then runs an INSERT or UPDATE built by SqlMakeHelper.
 * After a successful write it rebuilds derived tree columns through TreeIndexNoAndAllNameBuilder
 * and Create, then closes with DialogResult.Yes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;

using Infragistics.Win.UltraWinGrid;
using melmeLix.Lib;
using melmeLix.UI.ZenviVex;
using melmeLix.UI.CustomControl;
using melmeLix.UI.Class;

namespace melmeLix.UI.WinForm.InOutForm
{
    /// <summary>
    /// 收支项目名称编辑
    /// </summary>
    public partial class InOutTypeFormEdit : melmeLix.UI.WinForm.SystemForm.FormMaster
    {
        /// <summary>
        /// 树
        /// </summary>
        private xyTree xytree;
        /// <summary>
        /// 行数据
        /// </summary>
        public CellsCollection RowCells = null;

        /// <summary>
        /// The caller sets RowCells before the form loads to open it in edit mode; if RowCells
        /// stays null, the form adds a new row.
        /// </summary>
        public InOutTypeFormEdit()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The lists are bound before any values are set, so the assignments below have items to
        /// select.
        /// </summary>
        private void InOutTypeFormEdit_Load(object sender, EventArgs e)
        {
            //绑定下拉框
            BindComBox();

            // Selects the row that the auxiliary query in BindComBox adds with ID 0, so a new
            // record starts on that entry.
            uce_FzType.Value = 0;
            if (RowCells != null)
            {
                //已被引用的项目不能修改收支类别
                if (PublicFunction.GetDeleteConnectInfo("T_BS_MONEYIOTYPE", RowCells["ID"].Value.ToString()) != "1")
                    uos_IoType.Enabled = false;


                ute_No.Value = RowCells["VC_NO"].Value;
                ute_Name.Value = RowCells["NVC_NAME"].Value;
                ute_pyNo.Value = RowCells["VC_PYNO"].Value;
                xyComboxTree_Prent.SetData(RowCells["I_ID_PARENT"].Value, RowCells["VC_PARENTNAME"].Text);   
                uce_FzType.Value = RowCells["I_ID_FZ"].Value;
                xyComboxTree_CarType.SetData(RowCells["I_ID_CARTYPE"].Value, RowCells["VC_CARTYPENAME"].Text);
                une_CySf.Value = RowCells["N_RATECYSF"].Value;
                
                // Assigned after the rate and car type. If this fires uos_IoType_ValueChanged,
                // that handler clears whichever of those two the chosen type does not use, e.g. it
                // empties une_CySf for "-1".
                uos_IoType.Value = RowCells["I_IOTYPE"].Value;

                ufte_Remark.Text = RowCells["NVC_REMARK"].Text;
            }
        }

        /// <summary>
        /// 绑定下拉框
        /// </summary>
        private void BindComBox()
        {
            //上级项目
            xyComboxTree_Prent.tree.Str_SqlSelect = @"SELECT -1 AS ID ,'无上级项目' AS NVC_NAME,0 AS I_ID_PARENT,'0' AS VC_NO  FROM DUAL
                                                      UNION ALL
                                                      SELECT ID,TO_CHAR(NVC_NAME) AS NVC_NAME,I_ID_PARENT,VC_NO FROM T_BS_MONEYIOTYPE
                                                      WHERE I_ID_UNIT IN (" + LoginInfo.str_uur + @")
                                                   ORDER BY VC_NO";
            // The tree's first row is ID -1 with I_ID_PARENT 0, so "no parent" sits at the top
            // level next to the real top-level items, which are stored with parent 0.
            xyComboxTree_Prent.tree.Str_NodeKeyfield = "ID";
            xyComboxTree_Prent.tree.Str_NodeParentKeyField = "I_ID_PARENT";
            xyComboxTree_Prent.tree.Str_NodeTextField = "NVC_NAME";
            xyComboxTree_Prent.tree.Nodes.Clear();
            // Nodes are built from the root key "0", which matches the I_ID_PARENT that save
            // writes for top-level rows.
            xyComboxTree_Prent.tree.CreateNodes(xyComboxTree_Prent.tree.Nodes.ParentNode, "0");

            //辅助类型
            ControlCreator.CreateComboEditor(ServiceLib.ConvertByteToDt(ServiceLib.serviceDbHelper.QueryByte(@"SELECT 0 AS ID,'无辅助' AS NVC_NAME  FROM DUAL
                                                                                    UNION ALL
                                                                                SELECT ID,TO_CHAR(NVC_NAME) AS NVC_NAME FROM T_BS_MONEYIOFZTYPE WHERE I_ID_UNIT IN (" + LoginInfo.str_uur + @")")), "NVC_NAME", "ID",
                                              "", uce_FzType);

            // 车辆类型
            xyComboxTree_CarType.tree.Str_SqlSelect = "SELECT ID,NVC_NAME,I_ID_PARENT FROM T_BS_CARTYPE WHERE I_STATE = 1 ORDER BY VC_NO";
            // Only car types with I_STATE = 1 are listed. There is no placeholder row, so an empty
            // choice reaches the save code as null or "0".
            xyComboxTree_CarType.tree.Str_NodeKeyfield = "ID";
            xyComboxTree_CarType.tree.Str_NodeParentKeyField = "I_ID_PARENT";
            xyComboxTree_CarType.tree.Str_NodeTextField = "NVC_NAME";
            xyComboxTree_CarType.tree.Nodes.Clear();
            xyComboxTree_CarType.tree.CreateNodes(xyComboxTree_CarType.tree.Nodes.ParentNode, "0");
        }

        /// <summary>
        /// Reads every field into a string, runs the checks in order, and stops at the first
        /// failure so only one alert shows.
        /// </summary>
        private void ub_OK_Click(object sender, EventArgs e)
        {
            string No = ute_No.Text.Trim();
            string Name = ute_Name.Text.Trim();
            // The pinyin code is upper-cased before both the length check and the save.
            string pyNo = ute_pyNo.Text.Trim().ToUpper();
            // An empty sf means no parent was picked. The placeholder "no parent" entry gives
            // "-1", which passes this check.
            string sf = xyComboxTree_Prent.Value == null ? "" : xyComboxTree_Prent.Value.ToString();
            string fzLb = uce_FzType.Value == null ? "" : uce_FzType.Value.ToString();
            // A car-type value of "0" is treated the same as no selection, so lxlb becomes "" and
            // is written as 0 further down.
            string lxlb = (xyComboxTree_CarType.Value == null ||
                           xyComboxTree_CarType.Value.ToString() == "0")
                              ? "" : xyComboxTree_CarType.Value.ToString();
            // The rate is kept as the entered percentage and divided by 100 only when written.
            string sh = une_CySf.Value == null ? "" : une_CySf.Value.ToString();
            string Remark = ufte_Remark.Text;
            // The option values come from the designer items: "1" for 收入, "-1" for 支出, "2" for
            // 代收代支.
            string IOType = uos_IoType.Value.ToString();

            if (
                No.Length <= 0 ||
                RegexExp.IsMatch(No, RegexExp.特殊字符)
                )
            {
                Msg.Alert("【项目编号】不能为空,不能输入特殊字符");
                return;
            }
            else if (
                Name.Length <= 0 ||
                RegexExp.IsMatch(Name, RegexExp.特殊字符)
                )
            {
                Msg.Alert("【项目名称】不能为空,不能输入特殊字符");
                return;
            }
            else if (
                RegexExp.IsMatch(pyNo, RegexExp.特殊字符) ||
                pyNo.Length > 15
                )
            {
                Msg.Alert("【拼音码】不能输入特殊字符,字符长度不能超过15个");
                return;
            }
            else if (
                !(sf.Length > 0)
                )
            {
                Msg.Alert("【上级项目】不能为空");
                return;
            }
            else if (
                (RowCells != null && RowCells["ID"].Value.ToString() == sf)
                )
            {
                // In edit mode this stops the row from being chosen as its own direct parent.
                Msg.Alert("【上级项目】不能选自己");
                return;
            }
            else if (
                fzLb.Length <= 0 && (IOType == "-1" || IOType == "2")
                )
            {
                // Types "-1" and "2" need an auxiliary category. The default value 0 counts as
                // filled, because "0" is not empty.
                Msg.Alert("【辅助类别】不能为空");
                return;
            }
            else if (lxlb != "" && (IOType == "-1" || IOType == "2") && ServiceLib.serviceDbHelper.Exists(string.Format("SELECT 1 FROM T_BS_CARTYPE WHERE I_ID_PARENT={0}", lxlb)))
            {
                // The Exists query finds any car type whose parent is the chosen one, so only a
                // leaf type is accepted.
                Msg.Alert("只能选择没有下级的车辆类型");
                return;
            }
            else if (
                 IOType == "1" && !(sh.Trim().Length > 0)
                )
            {
                Msg.Alert("【春运上浮比例(%)】不能为空");
                return;
            }
            else if (
                    Remark.Length > 50 ||
                    RegexExp.IsMatch(Remark, RegexExp.特殊字符)
                )
            {
                Msg.Alert("【备注】字符长度不能超过50,不能输入特殊字符");
                return;
            }

            // The confirmation comes before any database work, so cancelling leaves nothing
            // written.
            if (MessageBox.Show("确定要【保存】填写的信息吗？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK) return;

            //判断更改后是否会重复编写,
            string Sql = string.Format(
@"SELECT 1 
                                               FROM T_BS_MONEYIOTYPE 
                                              WHERE ID <> {0} AND 
                                                    I_ID_UNIT = {1} AND 
                                                    VC_NO = '{2}'",
                                RowCells == null ? "0" : RowCells["ID"].Value,
                                LoginInfo.int_loginUnitDeptID,
                                No.Replace("'", "''")
                                );
            // Looks for another row in the login unit with the same VC_NO. The row's own ID is
            // excluded, and a new record uses 0. Single quotes in the number are doubled.
            if (ServiceLib.serviceDbHelper.Exists(Sql))
            {
                Msg.Alert("【编号】重复,不能进行此操作");
                return;
            }

            //拼音码为空时,自动生成
            if (pyNo == "")
            {
                // A blank pinyin code is generated from Name and passed through
                // ChineseCodeReplace. This generated value skips the 15-character check above.
                pyNo = PublicFunction.ChineseCodeReplace(ZenviVex.Helper.Spell.GetChineseSpell(Name).ToUpper());
            }

            // The same column list serves both the insert and the update built below.
            SqlMakeHelper xy = new SqlMakeHelper("T_BS_MONEYIOTYPE");
            xy.AddColumnValue("VC_NO", No, ColumnDataType.String);
            xy.AddColumnValue("I_IOTYPE", uos_IoType.Value, ColumnDataType.Int);
            xy.AddColumnValue("NVC_NAME", Name, ColumnDataType.String);
            xy.AddColumnValue("VC_PYNO", pyNo, ColumnDataType.String);
            // The "no parent" choice -1 is stored as 0, the root key used to build the trees.
            xy.AddColumnValue("I_ID_PARENT", sf == "-1" ? "0" : sf, ColumnDataType.Int);

            string msg = "";
            // Both branches write I_ID_FZ. They differ only in the rate: 0 for types "-1" and "2",
            // and the percentage divided by 100 for type "1".
            if (IOType == "-1" || IOType == "2")
            {
                xy.AddColumnValue("I_ID_FZ", fzLb, ColumnDataType.Int);
                xy.AddColumnValue("N_RATECYSF", 0, ColumnDataType.Numeric); //非收入类型则存入0,也不会被使用到
            }
            else
            {
                // For example, an entered 12.5 is stored as 0.125.
                xy.AddColumnValue("N_RATECYSF", Convert.ToDouble(sh) / 100, ColumnDataType.Numeric);
                //收入并且不为车票
                xy.AddColumnValue("I_ID_FZ", fzLb, ColumnDataType.Int);
            }
            xy.AddColumnValue("I_ID_CARTYPE", lxlb == "" ? "0" : lxlb, ColumnDataType.Int);
            xy.AddColumnValue("NVC_REMARK", Remark, ColumnDataType.String);

            // An insert gets a fresh ID from GetNextID, state 1, and the login unit and user. An
            // update reuses the existing ID in its WHERE clause.
            if (RowCells == null)
            {
                // msg holds the record ID, not message text.
                msg = PublicFunction.GetNextID("T_BS_MONEYIOTYPE");
                xy.AddColumnValue("ID", msg, ColumnDataType.Keyid);
                xy.AddColumnValue("I_STATE", 1, ColumnDataType.Int);
                xy.AddColumnValue("I_ID_UNIT", LoginInfo.int_loginUnitDeptID, ColumnDataType.Int);
                xy.AddColumnValue("I_ID_USER", LoginInfo.int_UserId, ColumnDataType.Int);
                Sql = xy.GetInsertSqlString();
            }
            else
            {
                msg = RowCells["ID"].Value.ToString();
                Sql = xy.GetUpdateSqlString("ID =" + msg);
            }

            try
            {
                // The result is treated as a count of changed rows. When it is 0, the alert below
                // shows and the dialog stays open.
                if (ServiceLib.serviceDbHelper.ExecuteSql(Sql) > 0)
                {

                    Msg.Alert("操作成功");

                    //操作日志
                    if (RowCells != null)
                    {
                        // A log entry is written only for edits, not for new records.
                        PublicFunction.DataOperateLog(
                            this.Text,
                            "修改",
                            "ID：" + RowCells["ID"].Value + ",项目编号：" + No + ",项目名称：" + Name);
                    }

                    //生成【全部编号】,重新加载内存
                    var b = new TreeIndexNoAndAllNameBuilder("ID",
                           "VC_NO",
                           "NVC_NAME",
                           "VC_INDEXNO",
                           "NVC_ALLNAME",
                           "I_ID_PARENT",
                           "T_BS_MONEYIOTYPE",
                           "0");

                    //创建
                    b.Create();

                    //重新加载内存
                    xytree = new xyTree();
                    // The select has no unit filter, so Create recomputes VC_ALLNO for every row
                    // in the table.
                    xytree.Str_SqlSelect = string.Format("SELECT ID,VC_NO,NVC_NAME,I_ID_PARENT FROM T_BS_MONEYIOTYPE");
                    xytree.Str_NodeTextField = "NVC_NAME";
                    xytree.Str_NodeKeyfield = "ID";
                    xytree.Str_NodeParentKeyField = "I_ID_PARENT";
                    xytree.Str_NodeTagField = "VC_NO";
                    xytree.Query();
                    xytree.CreateNodes(xytree.Nodes.ParentNode, "0");

                    //创建【全部编号】
                    this.Create();

                    // Closes with Yes, which is distinct from the Cancel that the close button
                    // sets in the designer.
                    DialogResult = DialogResult.Yes;
                    Close();
                }
                else
                {
                    Msg.Alert("未进行任何操作");
                }

            }
            catch (Exception ex)
            {
                // Any exception from the write or the rebuild steps is reported here, and the
                // dialog stays open.
                Msg.Alert("操作失败，原因：" + ex.Message);
            }
        }
        /// <summary>
        /// 拦截回车
        /// </summary>
        /// <param name="msg"></param>
        /// <param name="keyData"></param>
        /// <returns></returns>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // 处理回车
            if (keyData == Keys.Return)
            {
                // Enter skips base.ProcessCmdKey, so whatever the base form does with that key
                // there does not run.
                return false;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Type "1" makes the rate editable and clears and disables the car type. The other types
        /// enable the car type and clear the rate and make it read-only. The auxiliary category
        /// resets to 0 only for new records, so edit mode keeps the loaded value.
        /// </summary>
        private void uos_IoType_ValueChanged(object sender, EventArgs e)
        {
            if (uos_IoType.Value.ToString() == "1")
            {
                une_CySf.ReadOnly = false;

                xyComboxTree_CarType.SetData(null, "");
                xyComboxTree_CarType.Enabled = false;

                //修改反显辅助类型不为0
                if (RowCells == null) uce_FzType.Value = 0;
            }
            else
            {
                uce_FzType.ReadOnly = false;

                xyComboxTree_CarType.Enabled = true;

                une_CySf.Value = null;
                une_CySf.ReadOnly = true;

                //修改反显辅助类型不为0
                if (RowCells == null) uce_FzType.Value = 0;
            }
        }

        /// <summary>
        /// 创建【全部编号】
        /// </summary>
        /// <returns></returns>
        private bool Create()
        {
            // Collects one UPDATE per node of xytree and sends them together through
            // ExecuteSqlTran2. It returns false if there are no nodes or the call returns 0 or
            // less.
            List<string> list = new List<string>();
            GetNodeAllNoAndAllName(xytree.Nodes.ParentNode, list);

            if (!(list.Count > 0)) return false;

            if (ServiceLib.serviceDbHelper.ExecuteSqlTran2(list.ToArray()) > 0) return true;

            return false;
        }

        /// <summary>
        /// 获取全部编号
        /// </summary>
        /// <param name="treeNode"></param>
        /// <param name="list"></param>
        private void GetNodeAllNoAndAllName(Infragistics.Win.UltraWinTree.UltraTreeNode treeNode, List<string> list)
        {
            // Create passes xytree.Nodes.ParentNode. When that is null, the walk starts from the
            // top-level nodes.
            if (treeNode == null)
            {
                for (int i = 0; i < this.xytree.Nodes.Count; i++)
                {
                    Infragistics.Win.UltraWinTree.UltraTreeNode tny = this.xytree.Nodes[i];
                    // DataKey carries "number path@|@name path" down to the children. For example,
                    // Tag "01" with Text "A" gives "01@|@A", and VC_ALLNO is set to "01".
                    tny.DataKey = tny.Tag + "@|@" + tny.Text;
                    list.Add(
                        string.Format("UPDATE T_BS_MONEYIOTYPE SET VC_ALLNO='{0}' WHERE ID={1}",
                                      Convert.ToString(tny.Tag).Replace("'", "''"),
                                      tny.Key
                                      )
                        );

                    // The walk is depth-first, so each parent's DataKey is set before its children
                    // read it.
                    if (tny.Nodes.Count > 0) this.GetNodeAllNoAndAllName(tny, list);
                }
            }
            else
            {
                for (int i = 0; i < treeNode.Nodes.Count; i++)
                {
                    Infragistics.Win.UltraWinTree.UltraTreeNode tny = treeNode.Nodes[i];
                    // ss[0] is the parent's number path and ss[1] its name path. This assumes
                    // neither part contains "@|@".
                    string[] ss = tny.Parent.DataKey.ToString().Split(new string[] { "@|@" }, StringSplitOptions.None);
                    // A child with Tag "03" and Text "B" under "01@|@A" gets "01-03@|@A-B", and
                    // its VC_ALLNO is set to "01-03".
                    tny.DataKey = ss[0] + "-" + tny.Tag + "@|@" + ss[1] + "-" + tny.Text;
                    list.Add(
                        string.Format("UPDATE T_BS_MONEYIOTYPE SET VC_ALLNO='{0}' WHERE ID={1}",
                                      (ss[0] + "-" + tny.Tag).Replace("'", "''"),
                                      tny.Key
                                      )
                        );

                    if (tny.Nodes.Count > 0) this.GetNodeAllNoAndAllName(tny, list);
                }
            }
        }

    }
}
