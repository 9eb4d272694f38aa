/*
 * Edits one numbering rule: a header record in T_BASE_NORULE and its ordered code segments in
 * T_BASE_NORULEDETAIL, shown in xyGrid_norulDetail. On load, the business-type combo is filled
 * first; then LoadNoRule copies the caller's dataCells row into the controls (dataCells null means
 * a new rule) and binds the field list, the organization tree and the segment grid. Grid event
 * handlers decide which segment cells are editable for each segment type, fill in default values
 * when the type changes, and validate typed text. The checkbox handlers keep the flags consistent
 * with each other, and the 父级编码前缀 mode replaces the segment list. Saving validates the input,
 * queues every insert, update and delete in sqlLst, including the IDs collected in str_deleteList,
 * and submits them together through ExecuteSqlTran2.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using melmeLix.Lib;
using melmeLix.UI.Class;
using melmeLix.UI.CustomControl;
using melmeLix.UI.ServicePageData;
using melmeLix.UI.WinForm.SystemForm;
using System.Drawing;
using System.Globalization;


namespace melmeLix.UI.WinForm.BaseInfoForm
{
    /// <summary>
    /// 编号规则
    /// </summary>
    public partial class FormNoRuleEdit : FormMaster
    {
        /// <summary>
        /// Cells of the grid row for the rule being edited, set by the caller before Load; null
        /// selects the new-rule path in both LoadNoRule and ub_save_Click, which read ID, I_STATE
        /// and the other header columns from it.
        /// </summary>
        public CellsCollection dataCells;
        /// <summary>
        /// LoadNoRule reads dic.Count without a null check, so the caller must assign it before the
        /// form loads; its "value" entry preselects the business type, though a non-null dataCells
        /// then overrides that choice.
        /// </summary>
        public Dictionary<string, string> dic;

        /// <summary>
        /// Comma-terminated list of persisted detail IDs removed in this session, e.g. "12,15,";
        /// save strips the trailing comma and queues one DELETE ... IN (12,15). Nothing shown here
        /// clears it.
        /// </summary>
        string str_deleteList = "";

        public FormNoRuleEdit()
        {
            InitializeComponent();

            // Handlers are attached after InitializeComponent because the grid and combos must
            // already exist; the designer only wires buttons, checkboxes and Load.
            InitGridEvents();
            InitComboxEvents();
        }


        private void FormNoRuleEdit_Load(object sender, EventArgs e)
        {
            // Must run before LoadNoRule so the business combo has items when LoadNoRule assigns
            // its Value; selecting the first item here also fires SelectionChanged, which already
            // binds the field combo once.
            this.BindBusinissComb();
            LoadNoRule();
       
        }

        //初始化下拉框事件
        private void InitComboxEvents()
        {
            // Any change of business type rebinds ucomb_field, so a field value chosen earlier is
            // dropped unless it is set again afterwards.
            this.ucomb_businiss.SelectionChanged += ucomb_businiss_SelectionChanged;
            xycomb_treeunit.SelectedChanged += xycomb_treeunit_SelectedChanged;
        }

        //部门树
        void xycomb_treeunit_SelectedChanged(object sender, EventArgs e)
        {
            // A null value and ID "0" both mean the 通用 root row from BandUnit; only a specific
            // unit needs the unit-ID column name, so the panel holding utxt_unitfiled is shown
            // only then.
            string str_unit = xycomb_treeunit.Value == null ? "0" : xycomb_treeunit.Value.ToString();
            if (str_unit != "0")
            {
                panel1.Show();
            }
            else
            {
                panel1.Hide();
            }
        }
        /// <summary>
        /// 初始化grid事件
        /// </summary>
        private void InitGridEvents()
        {
            // AfterCellActivate locks or unlocks each cell as it is entered, CellChange validates
            // and fills defaults while the user types, and QueryEvent sets captions after a query.
            xyGrid_norulDetail.grid.AfterCellActivate += grid_AfterCellActivate;
            xyGrid_norulDetail.QueryEvent += xyGrid1_QueryEvent;
            xyGrid_norulDetail.grid.CellChange += grid_CellChange;

            //禁止除序号列和行移动的其他字段排序
            this.xyGrid_norulDetail.grid.BeforeSortChange += new BeforeSortChangeEventHandler(grid_BeforeSortChange);
            // Row numbering is hidden because I_INDEX already carries the order; single row
            // selection matters because move and delete act on ActiveRow.
            xyGrid_norulDetail.grid.DisplayLayout.Override.RowSelectorNumberStyle = RowSelectorNumberStyle.None; //设置行的编号的开始样式
            xyGrid_norulDetail.grid.DisplayLayout.Override.SelectTypeRow = SelectType.Single; //设置行选中模式
            xyGrid_norulDetail.grid.DisplayLayout.Override.CellClickAction = CellClickAction.Edit;
        }

        /// <summary>
        /// Cancels every sort request except ascending on I_INDEX, so the grid can only ever be
        /// ordered by sequence; the add and move handlers depend on this by setting I_INDEX
        /// ascending themselves. Example: clicking the VC_TYPE header gives it an Ascending
        /// indicator, its key is not I_INDEX, so Cancel is set and the order stays.
        /// </summary>
        void grid_BeforeSortChange(object sender, BeforeSortChangeEventArgs e)
        {
            SortedColumnsCollection S = e.SortedColumns;

            for (int i = 0; i < e.SortedColumns.Count; i++)
            {
                // Columns whose sorting is disabled are skipped and leave Cancel unchanged.
                if (e.SortedColumns[i].SortIndicator == SortIndicator.Disabled)
                {
                }
                else
                {
                    // A column with no indicator is not being sorted and cannot trigger a cancel.
                    if (e.SortedColumns[i].SortIndicator == SortIndicator.None)
                    {
                        continue;
                    }
                    // Descending on I_INDEX is cancelled as well, because both the key and the
                    // direction must match.
                    if (e.SortedColumns[i].Key != "I_INDEX" || e.SortedColumns[i].SortIndicator != SortIndicator.Ascending)
                    {
                        e.Cancel = true;
                    }
                }
            }
        }

        /// <summary>
        /// 单元格编辑后验证
        /// </summary>
        void grid_CellChange(object sender, CellEventArgs e)
        {
            //判断类型下拉框选择不同的类型获取默认的值
            string str_colkey = xyGrid_norulDetail.grid.ActiveCell.Column.Key;
            // Changing the segment type clears cells that do not apply to the new type and seeds
            // defaults; the 顺序号 defaults (5, "0+", 1, 1, "no") are the same ones used by
            // ub_add_Click and ucheck_qz_CheckedChanged. Values are strings because
            // BindNoRuleDetail returns the numeric columns through TO_CHAR.
            if (str_colkey == "VC_TYPE")
            {
                string str_type = xyGrid_norulDetail.grid.ActiveCell.Text;
                CellsCollection cells = xyGrid_norulDetail.grid.ActiveRow.Cells;
                if (str_type == "固定值")
                {
                    // A fixed-value segment starts with the value GDZ, which the user can then
                    // overwrite, since VC_VALUE is the only editable cell for this type.
                    cells["VC_VALUE"].Value = "GDZ";
                    cells["I_LENGTH"].Value = "";
                    cells["VC_BW"].Value = "";
                    cells["I_STEPLEN"].Value = "";
                    cells["VC_FORMAT"].Value = "";
                    cells["I_STARTVALUE"].Value = "";
                    cells["VC_RESETTYPE"].Value = "";
                }
                else if (str_type == "顺序号")
                {
                    cells["I_LENGTH"].Value = "5";
                    cells["VC_BW"].Value = "0+";
                    cells["I_STEPLEN"].Value = "1";
                    cells["I_STARTVALUE"].Value = "1";
                    // "no" is the data value of the 不重置 item in restTxt; save turns it back into
                    // an empty VC_RESETTYPE.
                    cells["VC_RESETTYPE"].Value = "no";
                    cells["VC_VALUE"].Value = "";
                    cells["VC_FORMAT"].Value = "";
                }
                else if (str_type == "系统日期")
                {
                    cells["VC_VALUE"].Value = "";
                    cells["I_LENGTH"].Value = "";
                    cells["VC_BW"].Value = "";
                    cells["I_STEPLEN"].Value = "";
                    cells["I_STARTVALUE"].Value = "";
                    cells["VC_RESETTYPE"].Value = "";
                    // YYYYMMDD matches one of the data values offered in fmtCmb, so the drop-down
                    // shows it as selected.
                    cells["VC_FORMAT"].Value = "YYYYMMDD";
                }
                else if (str_type == "组织架构简码")
                {
                    cells["VC_VALUE"].Value = "";
                    cells["I_LENGTH"].Value = "";
                    cells["VC_BW"].Value = "";
                    cells["I_STEPLEN"].Value = "";
                    cells["I_STARTVALUE"].Value = "";
                    cells["VC_RESETTYPE"].Value = "";
                    cells["VC_FORMAT"].Value = "";
                }
                else if (str_type == "组织架构编号")
                {
                    cells["VC_VALUE"].Value = "";
                    cells["I_LENGTH"].Value = "";
                    cells["VC_BW"].Value = "";
                    cells["I_STEPLEN"].Value = "";
                    cells["I_STARTVALUE"].Value = "";
                    cells["VC_RESETTYPE"].Value = "";
                    cells["VC_FORMAT"].Value = "";
                }
            }

            // During CellChange, ActiveCell.Value still holds the committed value while Text holds
            // what is being typed, so writing Value back undoes the rejected edit.
            bool b_isValid = false;
            object objOldValue = xyGrid_norulDetail.grid.ActiveCell.Value;
            EditorWithText ctr = (EditorWithText)e.Cell.EditorResolved;
            string str_curText = xyGrid_norulDetail.grid.ActiveCell.Text;
            if (str_colkey == "VC_VALUE")
            {
                // Checked against the RegexExp pattern named 由数字和26个英文字母组成的字符串; on failure the
                // error is attached to the cell and the edit reverted.
                b_isValid = RegexExp.IsMatch(str_curText, RegexExp.由数字和26个英文字母组成的字符串);
                if (!b_isValid)
                {
                    showTipInfo("【编码段值】只能输入数字字母", ctr.TextBox.Location);
                    xyGrid_norulDetail.grid.ActiveCell.Value = objOldValue;
                    return;
                }
             
            }
            if (str_colkey == "VC_BW")
            {
                b_isValid = RegexExp.IsMatch(str_curText, RegexExp.单个数字或字母与符号组合);
                // Only a two-character entry is rejected here, so a single character such as "0"
                // passes while typing; save then refuses a 顺序号 row whose VC_BW is shorter than two
                // characters, and the column editor's MaxLength of 2 caps the upper end.
                if (!b_isValid && str_curText.Length == 2)
                {
                    showTipInfo("【补位符】只能输入单个数字或字母与+号组合", ctr.TextBox.Location);
                    xyGrid_norulDetail.grid.ActiveCell.Value = objOldValue;
                    return;
                }
            }
            // All three numeric columns share one RegexExp pattern; save checks the same columns
            // again with IsDigits.
            if (str_colkey == "I_LENGTH" || str_colkey == "I_STEPLEN" || str_colkey == "I_STARTVALUE")
            {
                b_isValid = RegexExp.IsMatch(str_curText, RegexExp.正整数);
                if (!b_isValid)
                {
                    showTipInfo("【长度】【步长】【初始值】只能输入整数", ctr.TextBox.Location);
                    xyGrid_norulDetail.grid.ActiveCell.Value = objOldValue;
                   
                    return;
                }
            }
        }

        /// <summary>
        ///显示错误信息提示气泡
        /// </summary>
        /// <param name="p"></param>
        private void showTipInfo(string tipMsg, Point p)
        {
            // The message is attached to the active cell's row index and column key through the
            // grid's SetError.
            xyGrid_norulDetail.SetError(xyGrid_norulDetail.grid.ActiveCell.Row.Index, xyGrid_norulDetail.grid.ActiveCell.Column.Key, tipMsg);
        }

        /// <summary>
        /// 单元格切换
        /// </summary>
        void grid_AfterCellActivate(object sender, EventArgs e)
        {
            // Editability depends on the row's segment type: 固定值 allows only VC_VALUE, 系统日期 only
            // VC_FORMAT, 顺序号 the five sequence columns, and the organization types nothing except
            // VC_TYPE, which is decided afterwards.
            string str_type = xyGrid_norulDetail.grid.ActiveRow.Cells["VC_TYPE"].Value.ToString();
            string str_colKey = xyGrid_norulDetail.grid.ActiveCell.Column.Key;
            if (str_type == "固定值")
            {
                if (str_colKey == "VC_VALUE")
                {
                    xyGrid_norulDetail.grid.ActiveCell.Activation = Activation.AllowEdit;
                }
                else
                {
                    xyGrid_norulDetail.grid.ActiveCell.Activation = Activation.NoEdit;
                }
            }
            else if (str_type == "系统日期")
            {
                if (str_colKey == "VC_FORMAT")
                {
                    xyGrid_norulDetail.grid.ActiveCell.Activation = Activation.AllowEdit;
                }
                else
                {
                    xyGrid_norulDetail.grid.ActiveCell.Activation = Activation.NoEdit;
                }
            }
            else if (str_type == "顺序号")
            {
                // These are the same five columns that CellChange fills with defaults when the
                // type becomes 顺序号.
                if (str_colKey == "I_LENGTH" || str_colKey == "VC_BW" || str_colKey == "I_STEPLEN" || str_colKey == "I_STARTVALUE" || str_colKey == "VC_RESETTYPE")
                {
                    xyGrid_norulDetail.grid.ActiveCell.Activation = Activation.AllowEdit;
                }
                else
                {
                    xyGrid_norulDetail.grid.ActiveCell.Activation = Activation.NoEdit;
                }
            }
            else
            {
                xyGrid_norulDetail.grid.ActiveCell.Activation = Activation.NoEdit;
            }

            // Runs after the type rules and overrides them for VC_TYPE alone: in prefix mode the
            // type is locked so the fixed segment layout cannot be changed; otherwise the type
            // stays selectable for every row.
            if (ucheck_qz.Checked)
            {
                if (str_colKey == "VC_TYPE")
                {
                    xyGrid_norulDetail.grid.ActiveCell.Activation = Activation.NoEdit;
                }
            }
            else
            {
                if (str_colKey == "VC_TYPE")
                {
                    xyGrid_norulDetail.grid.ActiveCell.Activation = Activation.AllowEdit;
                }
            }
        }

        /// <summary>
        /// Captions are set on the DataTable columns after a query; every listed column must be
        /// present in the BindNoRuleDetail SELECT or the indexer throws.
        /// </summary>
        void xyGrid1_QueryEvent(object sender, EventArgs e)
        {
            DataColumnCollection cols = xyGrid_norulDetail.DtData.Columns;
            cols["I_INDEX"].Caption = "序号";
            cols["VC_TYPE"].Caption = "编码段";
            cols["VC_VALUE"].Caption = "编码段值";
            cols["I_LENGTH"].Caption = "长度";
            cols["VC_BW"].Caption = "补位符";
            cols["I_STEPLEN"].Caption = "步长";
            cols["VC_FORMAT"].Caption = "格式化";
            cols["I_STARTVALUE"].Caption = "初始值";
            cols["VC_RESETTYPE"].Caption = "顺序号重置方式";

        }

        /// <summary>
        /// 改变业务时候改变下拉框为当前业务的字段
        /// </summary>
        void ucomb_businiss_SelectionChanged(object sender, EventArgs e)
        {
            // Field names depend on the business table, so the list is reloaded from the database
            // on every selection change.
            BindFieldComb();
        }

        #region 自定义方法
        /// <summary>
        /// 加载基本信息
        /// </summary>
        private void LoadNoRule()
        {
            // Setting Value fires SelectionChanged and rebinds the fields; when dataCells is
            // present its I_ID_ITEM replaces the dic value.
            if (dic.Count > 0)
            {
                this.ucomb_businiss.Value = dic["value"];
            }
            if (dataCells != null)
            {
                this.ucomb_businiss.Value = dataCells["I_ID_ITEM"].Value.ToString();
            }
            // The panel is hidden by default and shown again below only for a stored unit other
            // than "0".
            this.panel1.Hide();
            BindFieldComb();
            // The tree must be built before SetData selects the stored unit in it.
            BandUnit();
            if (dataCells != null)
            {
                this.utxt_no.Text = dataCells["VC_NO"].Value.ToString();
                this.utxt_name.Text = dataCells["NVC_NAME"].Value.ToString();
                this.ucomb_splitChar.Value = dataCells["NVC_SPLITCHAR"].Value.ToString(); //间隔符
                this.ucomb_field.Value = dataCells["NVC_FIELD"].Value.ToString(); //字段
                this.utxt_remark.Text = dataCells["NVC_REMARK"].Value.ToString(); //描述
                // Each assignment fires that box's CheckedChanged handler, so order matters.
                // Example: stored I_ALLOWXG=1 and I_ALLOWDH=0: checking yxxg also checks yxdh and
                // xzxs, then setting yxdh false clears yxxg, so that combination loads with only
                // xzxs checked.
                ucheck_xzxs.Checked = dataCells["I_ALLOWXS"].Value.ToString() == "1";
                ucheck_yxxg.Checked = dataCells["I_ALLOWXG"].Value.ToString() == "1";
                ucheck_yxdh.Checked = dataCells["I_ALLOWDH"].Value.ToString() == "1";
                // Its handler runs the parent-column check and may uncheck the box with an alert;
                // on first load the grid has not been queried yet, so when DtData is still null
                // the handler returns before replacing the segments loaded next.
                ucheck_qz.Checked = dataCells["I_PARENTQZ"].Value.ToString() == "1";
                xycomb_treeunit.SetData(dataCells["I_ID_UNIT"].Value.ToString(), dataCells["VC_UNITNAME"].Value.ToString());
                // Unit "0" is the 通用 root, which has no unit-ID field to show.
                if (dataCells["I_ID_UNIT"].Value.ToString() != "0")
                {
                    panel1.Show();
                    this.utxt_unitfiled.Text = dataCells["VC_UNITIDFIELD"].Value.ToString();
                }
            }

            //编码段信息
            BindNoRuleDetail(dataCells == null ? "0" : dataCells["ID"].Value.ToString());

            //如果使用，不允许编辑
            if (xyGrid_norulDetail.grid.Rows.Count >= 2 && ucheck_qz.Checked)
            {
                this.ub_add.Enabled = false;
                this.ub_delete.Enabled = true;
            }

        }

        /// <summary>
        /// 查询组织架构
        /// </summary>
        public void BandUnit()
        {
            // A synthetic row with ID 0 and parent -1 is prepended from DUAL as the 通用 entry,
            // followed by active units from SYS_UNITINFO with their icons taken from
            // T_BASE_ITEMINFO.
            xycomb_treeunit.tree.Str_SqlSelect = @"SELECT 0 AS ID,
                                                                       '通用' AS VC_UNITNAME,
                                                                       -1 AS I_PARENTID,
                                                                       'ALLMENU.PNG' AS VC_ICONCLS
                                                                  FROM DUAL
                                                                UNION ALL
                                                                SELECT A.ID, A.VC_UNITNAME, A.I_PARENTID, B.VC_ICONCLS
                                                                  FROM SYS_UNITINFO A
                                                                 INNER JOIN T_BASE_ITEMINFO B
                                                                    ON A.I_TYPE = B.ID
                                                                 WHERE A.C_STATE = '1'";      //查询数据源  通用需要特殊处理下               
            xycomb_treeunit.tree.Str_NodeTextField = "VC_UNITNAME";//作为节点显示的文本

            xycomb_treeunit.tree.Str_NodeKeyfield = "ID";         //作为节点关键字段

            xycomb_treeunit.tree.Str_NodeParentKeyField = "I_PARENTID"; //节点父类字段

            xycomb_treeunit.tree.Str_NodeImageField = "VC_ICONCLS";
            // Stale nodes are cleared before requerying; nodes are then built from parent key
            // "-1", so the 通用 row becomes the top node and real units hang below it through
            // I_PARENTID.
            xycomb_treeunit.tree.UltraTree.Override.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.OptionTree;
            xycomb_treeunit.tree.UltraTree.Nodes.Clear();
            xycomb_treeunit.tree.Query();
            xycomb_treeunit.tree.CreateNodes(xycomb_treeunit.tree.UltraTree.Nodes.ParentNode, "-1");
        }
        /// <summary>
        /// 查询编码段
        /// </summary>
        /// <param name="str_noRuleId"></param>
        private void BindNoRuleDetail(string str_noRuleId)
        {
            // For every type except 顺序号, the length, step and start columns come back as empty
            // strings; TO_CHAR makes them text, which is why the handlers assign string values
            // such as "5". A null VC_RESETTYPE on a 顺序号 row is shown as "no" to match the reset
            // drop-down. Rows are ordered by I_INDEX, which the move and delete handlers treat as
            // position plus one.
            this.xyGrid_norulDetail.Str_SqlSelect = string.Format(@"SELECT I_INDEX,
                                                           I_ID_RULE,
                                                           VC_TYPE,
                                                           VC_VALUE,
                                                           CASE  WHEN VC_TYPE='固定值' OR VC_TYPE='系统日期' OR VC_TYPE='组织架构简码' OR VC_TYPE='组织架构编号' THEN '' ELSE TO_CHAR(I_LENGTH) END AS I_LENGTH,
                                                           VC_BW,
                                                           CASE  WHEN VC_TYPE='固定值' OR VC_TYPE='系统日期'  OR VC_TYPE='组织架构简码' OR VC_TYPE='组织架构编号' THEN '' ELSE TO_CHAR(I_STEPLEN) END AS I_STEPLEN,
                                                           VC_FORMAT,
                                                           CASE  WHEN VC_TYPE='固定值' OR VC_TYPE='系统日期'  OR VC_TYPE='组织架构简码' OR VC_TYPE='组织架构编号' THEN '' ELSE TO_CHAR(I_STARTVALUE) END AS I_STARTVALUE,
                                                           CASE WHEN VC_RESETTYPE IS NULL AND VC_TYPE='顺序号' THEN 'no' ELSE VC_RESETTYPE END AS VC_RESETTYPE,
                                                           I_NOWVALUE,
                                                           VC_RESETBASE,
                                                           ID
                                                      FROM T_BASE_NORULEDETAIL T
                                                     WHERE T.I_ID_RULE = {0}
                                                     ORDER BY T.I_INDEX", str_noRuleId);
            xyGrid_norulDetail.Query();
            // These columns are loaded but hidden; save never writes I_NOWVALUE or VC_RESETBASE
            // from the grid.
            xyGrid_norulDetail.SetColumnHide("I_ID_RULE", true);
            xyGrid_norulDetail.SetColumnHide("I_NOWVALUE", true);
            xyGrid_norulDetail.SetColumnHide("VC_RESETBASE", true);

            //创建控件
            var tyleCmb = new UltraComboEditor();
            // MaxLength caps the cells: a two-character length allows at most 99 and a
            // two-character padding value fits the "0+" form.
            var segValTxt = new UltraTextEditor() { MaxLength = 10 };
            var lgCmb = new UltraTextEditor() { MaxLength = 2 };
            var baseCmb = new UltraTextEditor() { MaxLength = 2 };
            var stepTxt = new UltraTextEditor() { MaxLength = 10 };
            var fmtCmb = new UltraComboEditor();
            var startTxt = new UltraTextEditor() { MaxLength = 10 };
            var restTxt = new UltraComboEditor();

            //设置下拉项
            tyleCmb.Items.Add(new ValueListItem("固定值", "固定值"));
            tyleCmb.Items.Add(new ValueListItem("系统日期", "系统日期"));
            tyleCmb.Items.Add(new ValueListItem("顺序号", "顺序号"));
            //增加组织架构属性
            tyleCmb.Items.Add(new ValueListItem("组织架构简码", "组织架构简码"));
            tyleCmb.Items.Add(new ValueListItem("组织架构编号", "组织架构编号"));
            tyleCmb.DropDownStyle = DropDownStyle.DropDownList;

            // Data values dd, mm, yyyy and no are stored; no is written as an empty string on
            // save.
            restTxt.Items.Add(new ValueListItem("dd", "按天重置"));
            restTxt.Items.Add(new ValueListItem("mm", "按月重置"));
            restTxt.Items.Add(new ValueListItem("yyyy", "按年重置"));
            restTxt.Items.Add(new ValueListItem("no", "不重置"));
            restTxt.DropDownStyle = DropDownStyle.DropDownList;

            fmtCmb.Items.Add(new ValueListItem("YYYY", "YYYY"));
            fmtCmb.Items.Add(new ValueListItem("YYYYMM", "YYYYMM"));
            fmtCmb.Items.Add(new ValueListItem("MMDD", "MMDD"));

            fmtCmb.Items.Add(new ValueListItem("YYYYMMDD", "YYYYMMDD"));
            fmtCmb.Items.Add(new ValueListItem("YYYY/MM", "YYYY/MM"));
            fmtCmb.Items.Add(new ValueListItem("MM/DD", "MM/DD"));

            fmtCmb.Items.Add(new ValueListItem("YYYY/MM/DD", "YYYY/MM/DD"));
            fmtCmb.Items.Add(new ValueListItem("YYYY-MM", "YYYY-MM"));
            fmtCmb.Items.Add(new ValueListItem("MM-DD", "MM-DD"));

            fmtCmb.Items.Add(new ValueListItem("YYYY-MM-DD", "YYYY-MM-DD"));
            fmtCmb.DropDownStyle = DropDownStyle.DropDownList;

            //绑定控件
            xyGrid_norulDetail.GetColumn("VC_TYPE").EditorControl = tyleCmb;
            xyGrid_norulDetail.GetColumn("VC_VALUE").EditorControl = segValTxt;
            xyGrid_norulDetail.GetColumn("I_LENGTH").EditorControl = lgCmb;
            xyGrid_norulDetail.GetColumn("VC_BW").EditorControl = baseCmb;
            xyGrid_norulDetail.GetColumn("I_STEPLEN").EditorControl = stepTxt;
            xyGrid_norulDetail.GetColumn("VC_FORMAT").EditorControl = fmtCmb;
            xyGrid_norulDetail.GetColumn("I_STARTVALUE").EditorControl = startTxt;
            xyGrid_norulDetail.GetColumn("VC_RESETTYPE").EditorControl = restTxt;

            // The drop-down list style keeps type, format and reset mode limited to the listed
            // items.
            xyGrid_norulDetail.GetColumn("VC_TYPE").Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
            xyGrid_norulDetail.GetColumn("VC_FORMAT").Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
            xyGrid_norulDetail.GetColumn("VC_RESETTYPE").Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;

            if (!xyGrid_norulDetail.IsReadLastColsPos)
            {
                xyGrid_norulDetail.GetColumn("I_INDEX").Width = 35;
                xyGrid_norulDetail.GetColumn("VC_TYPE").Width = 120;
                xyGrid_norulDetail.GetColumn("VC_VALUE").Width = 100;
                xyGrid_norulDetail.GetColumn("I_LENGTH").Width = 100;
                xyGrid_norulDetail.GetColumn("VC_BW").Width = 60;
                xyGrid_norulDetail.GetColumn("I_STEPLEN").Width = 60;
                xyGrid_norulDetail.GetColumn("VC_FORMAT").Width = 150;
                xyGrid_norulDetail.GetColumn("I_STARTVALUE").Width = 80;
                xyGrid_norulDetail.GetColumn("VC_RESETTYPE").Width = 150;
                xyGrid_norulDetail.GetColumn("ID").Width = 35;
            }

        }


        /// <summary>
        /// 绑定业务下拉框
        /// </summary>
        private void BindBusinissComb()
        {
            // Items come from the cached AppGlobal.DT_ITEMINFO filtered to VC_TYPENO 'GZYWLX' and
            // I_STATE 1, displaying NVC_NAME and storing ID.
            ControlCreator.CreateComboEditor(AppGlobal.DT_ITEMINFO, "VC_TYPENO='GZYWLX' AND I_STATE=1", "NVC_NAME", "ID", "VC_ICONCLS", ucomb_businiss);

            // Selecting the first item fires SelectionChanged, so the field list is bound even for
            // a new rule.
            if (ucomb_businiss.Items.Count > 0) ucomb_businiss.Value = ucomb_businiss.Items[0].DataValue;
        }

        /// <summary>
        /// 根据业务绑定应用字段
        /// </summary>
        private void BindFieldComb()
        {
            // The business ID is resolved to a table name through T_BASE_ITEMINFO.VC_NO; when no
            // row matches, NVL yields 0 and the table-name comparison finds nothing, giving an
            // empty list. Only columns with a comment row are listed, ordered by comment; the
            // comment is shown and the column name stored.
            string strSelID = ucomb_businiss.Value == null ? "0" : ucomb_businiss.Value.ToString();
            string sql = string.Format(@"SELECT A.COLUMN_NAME AS VC_COLUMN, B.COMMENTS AS VC_COMMENT
                                                  FROM USER_TAB_COLUMNS A, USER_COL_COMMENTS B
                                                 WHERE A.TABLE_NAME = B.TABLE_NAME
                                                   AND A.COLUMN_NAME = B.COLUMN_NAME
                                                   AND UPPER(A.TABLE_NAME) =
                                                       UPPER(NVL((SELECT VC_NO FROM T_BASE_ITEMINFO WHERE ID = {0}), 0))
                                                   AND B.COLUMN_NAME IS NOT NULL
                                                 ORDER BY B.COMMENTS", strSelID);

            DataTable table = ServiceLib.ConvertByteToDt(ServiceLib.serviceDbHelper.QueryByte(sql));

            ucomb_field.DataSource = table;
            ucomb_field.DisplayMember = "VC_COMMENT";
            ucomb_field.ValueMember = "VC_COLUMN";
            ucomb_field.DataBind();
        }
        #endregion

        #region 按钮事件

        /// <summary>
        /// 关闭
        /// </summary>
        private void ub_close_Click(object sender, EventArgs e)
        {
            // No marks a cancel, while a successful save sets Yes, letting the caller tell whether
            // to refresh.
            this.DialogResult = DialogResult.No;
            this.Close();
        }

        /// <summary>
        /// 保存
        /// </summary>
        private void ub_save_Click(object sender, EventArgs e)
        {
            // Nothing is validated or saved unless the user confirms with OK.
            DialogResult result = System.Windows.Forms.MessageBox.Show("确定要【保存】填写的规则信息吗？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);
            if (result != DialogResult.OK)
            {
                return;
            }

            // Statements are only collected here; apart from the Exists checks and GetNextID, the
            // database is touched once, at ExecuteSqlTran2, so any early return discards the whole
            // batch.
            List<string> sqlLst = new List<string>();

            #region 组装主记录无数据问题
            //主记录ID
            string strId = dataCells == null ? "0" : dataCells["ID"].Value.ToString();
            //编码规则
            string strNo = this.utxt_no.Text;
            //编码名称
            string strName = this.utxt_name.Text;
            //组织架构字段
            string struniteidfiled = this.utxt_unitfiled.Text;
            //分隔符
            string strSplitChar = this.ucomb_splitChar.Value.ToString();
            //业务类型
            string strBusid = this.ucomb_businiss.Value == null ? "" : this.ucomb_businiss.Value.ToString();
            //应用字段
            string strField = this.ucomb_field.Value == null ? "" : this.ucomb_field.Value.ToString();

            //备注
            string strRemark = this.utxt_remark.Text;
            //组织架构
            string str_unit = xycomb_treeunit.Value == null ? "0" : xycomb_treeunit.Value.ToString();
            // An empty tree value is treated like the 通用 root, ID "0".
            str_unit = str_unit == "" ? "0" : str_unit;
            //新增显示
            bool isXZXS = ucheck_xzxs.Checked;
            //允许修改
            bool isYXXG = ucheck_yxxg.Checked;
            //允许断号
            bool isYXDH = ucheck_yxdh.Checked;
            //父级编码前缀
            bool isPAR = ucheck_qz.Checked;
            if (strName == "" || strNo == "")
            {
                Msg.Alert("【名称】或【编号】不能为空");
                return;
            }

            if (strBusid == "" || strField == "")
            {
                Msg.Alert("【业务类型】或【应用字段】不能为空");
                return;
            }
            // The number is checked with the RegexExp pattern named 由数字26个英文字母或者下划线组成的字符串; the
            // same pattern is applied to the unit-ID field below.
            if (!RegexExp.IsMatch(strNo, RegexExp.由数字26个英文字母或者下划线组成的字符串))
            {
                Msg.Alert("【编号】只能输入字母或下划线");
                return;
            }

            // The unit-ID column name is required only when a specific unit is chosen.
            if (str_unit != "0" && struniteidfiled == "")
            {
                Msg.Alert("【组织架构ID字段】不能为空");
                return;
            }
            if (struniteidfiled != "" && !RegexExp.IsMatch(struniteidfiled, RegexExp.由数字26个英文字母或者下划线组成的字符串))
            {
                Msg.Alert("【组织架构ID字段】只能输入字母或下划线");
                return;
            }

            // Confirms the typed column exists on the business table; the table name is compared
            // with UPPER but the column name exactly, so the typed text must match the stored
            // column name's case.
            if (str_unit != "0" && struniteidfiled != "")
            {
                string strunitsql = string.Format(@"SELECT 1
                     FROM USER_TAB_COLUMNS A
                    WHERE UPPER(A.TABLE_NAME) =
                          UPPER(NVL((SELECT VC_NO FROM T_BASE_ITEMINFO WHERE ID = {0}), 0))
                      AND A.COLUMN_NAME = '{1}'", strBusid, struniteidfiled);
                if (!ServiceLib.serviceDbHelper.Exists(strunitsql))
                {
                    Msg.Alert("【组织架构ID字段】不存在");
                    return;
                }
            }
            #endregion

            if (RegexExp.IsMatch(strName, RegexExp.特殊字符))
            {
                Msg.Alert("【名称】不能输入特殊字符");
                return;
            }
            if (RegexExp.IsMatch(strRemark.Trim(), RegexExp.特殊字符))
            {
                Msg.Alert("【备注】不能输入特殊字符");
                return;
            }

            // Numbers must be unique within one business type; ID<>{1} excludes the rule being
            // edited, and a new rule uses ID 0 here.
            string strSqlCode = string.Format("SELECT 1 FROM T_BASE_NORULE WHERE VC_NO='{0}' AND ID<>{1} AND I_ID_ITEM={2}", strNo, strId, strBusid);
            bool boCode = ServiceLib.serviceDbHelper.Exists(strSqlCode);
            if (boCode)
            {
                Msg.Alert("【编号】重复");
                return;
            }

            //组装主记录数据
            #region 组装主记录数据
            SqlMakeHelper mR = new SqlMakeHelper("T_BASE_NORULE");
            //如果是新增主记录ID，重新获取，设置状态为0
            strId = strId == "0" ? PublicFunction.GetNextID("T_BASE_NORULE") : strId;
            // strId has just been replaced by GetNextID when it was "0", so the detail inserts
            // below link to the new header ID.
            mR.AddColumnValue("VC_NO", strNo, ColumnDataType.String);
            mR.AddColumnValue("NVC_NAME", strName, ColumnDataType.String);
            mR.AddColumnValue("NVC_FIELD", strField, ColumnDataType.String);
            mR.AddColumnValue("NVC_REMARK", strRemark, ColumnDataType.String);
            mR.AddColumnValue("I_ID_ITEM", strBusid, ColumnDataType.Decimal);
            mR.AddColumnValue("NVC_SPLITCHAR", strSplitChar, ColumnDataType.String);
            mR.AddColumnValue("I_ALLOWXS", isXZXS ? "1" : "0", ColumnDataType.Decimal);
            mR.AddColumnValue("I_ALLOWXG", isYXXG ? "1" : "0", ColumnDataType.Decimal);
            mR.AddColumnValue("I_ALLOWDH", isYXDH ? "1" : "0", ColumnDataType.Decimal);
            mR.AddColumnValue("I_PARENTQZ", isPAR ? "1" : "0", ColumnDataType.Decimal);
            mR.AddColumnValue("I_ID_UNIT", str_unit, ColumnDataType.Decimal);
            // With the 通用 unit the stored unit-ID field is blanked even if the hidden text box
            // still holds text such as its default I_ID_UNIT.
            mR.AddColumnValue("VC_UNITIDFIELD", str_unit == "0" ? "" : struniteidfiled, ColumnDataType.String);

            // A new rule is inserted with its generated ID and I_STATE 0; existing rules are
            // updated and keep their state.
            if (dataCells == null)
            {
                mR.AddColumnValue("ID", strId, ColumnDataType.Decimal);
                mR.AddColumnValue("I_STATE", "0", ColumnDataType.Decimal);
                sqlLst.Add(mR.GetInsertSqlString());
            }
            else
            {
                // When the rule being edited is enabled (I_STATE 1), another enabled rule with the
                // same business, unit and field blocks the save.
                if (dataCells["I_STATE"].Value.ToString() == "1")
                {
                    string strSql = string.Format(@"SELECT 1
                                      FROM T_BASE_NORULE
                                     WHERE I_STATE = 1
                                       AND ID <> {0}
                                       AND I_ID_ITEM = {1}
                                       AND I_ID_UNIT = {2}
                                       AND NVC_FIELD = '{3}'", strId, strBusid, str_unit, strField);
                    bool existsNoRule = ServiceLib.serviceDbHelper.Exists(strSql);

                    if (existsNoRule)
                    {
                        Msg.Alert("该组织架构含有已启用的规则，请先禁用");
                        return;
                    }
                }
                //删除断号记录，
                sqlLst.Add(string.Format("DELETE T_BASE_NORULEDELNO WHERE I_ID_RULE={0}", dataCells["ID"].Value.ToString()));
                // The DELETE on T_BASE_NORULEDELNO queued just before runs on every save of an
                // existing rule, clearing this rule's records in that table.
                sqlLst.Add(mR.GetUpdateSqlString(string.Format("ID={0}", strId)));
            }
            #endregion

            //组装详细记录无数据问题
            #region 组装详细记录无数据问题
            //得到所有操作的行
            System.Data.DataRowCollection objRows = xyGrid_norulDetail.DtData.Rows;
            // Rows removed by delete are no longer in this collection, so an empty grid here means
            // no segments at all.
            if (objRows.Count == 0)
            {
                Msg.Alert("请填写编码段信息");
                return;
            }
            #endregion

            //组装详细记录
            #region 组装详细记录数据
            for (int i = 0; i < objRows.Count; i++)
            {
                //跳过未修改行
                if (objRows[i].RowState == System.Data.DataRowState.Unchanged)
                {
                    // Loaded rows that were never edited produce no SQL; rows moved by the move
                    // buttons count as modified because their I_INDEX changed.
                    continue;
                }
                //行ID
                string strDetailId = objRows[i]["ID"].ToString();
                //编码段类型
                string strSegType = objRows[i]["VC_TYPE"].ToString();
                //编码段值
                string strSegVal = objRows[i]["VC_VALUE"].ToString();
                //长度
                string strLength = objRows[i]["I_LENGTH"].ToString();
                //补位符
                string strBaseChar = objRows[i]["VC_BW"].ToString();
                //步长
                string strStep = objRows[i]["I_STEPLEN"].ToString();
                //格式化
                string strFmt = objRows[i]["VC_FORMAT"].ToString();
                //初始值
                string strStart = objRows[i]["I_STARTVALUE"].ToString();
                //序号
                string strI_INDEX = objRows[i]["I_INDEX"].ToString();
                //顺序号重置方式
                string strReset = objRows[i]["VC_RESETTYPE"].ToString() == "no" ? "" : objRows[i]["VC_RESETTYPE"].ToString();

                // A 顺序号 row needs a two-character padding value such as "0+"; "0" or an empty
                // value is refused.
                if (strBaseChar.Length < 2 && strSegType == "顺序号")
                {
                    Msg.Alert("编码中的【补位符】格式不正确");
                    return;
                }

                // Blank values are allowed because non-sequence rows carry empty strings in these
                // columns; anything else must pass IsDigits.
                if ((strLength != "" && !IsDigits(strLength)) || (strStep != "" && !IsDigits(strStep)) || (strStart != "" && !IsDigits(strStart)))
                {
                    Msg.Alert("编码中的【长度】【步长】【初始值】只能输入整数");
                    return;
                }


                SqlMakeHelper mD = new SqlMakeHelper("T_BASE_NORULEDETAIL");
                mD.AddColumnValue("VC_TYPE", strSegType, ColumnDataType.String);
                mD.AddColumnValue("VC_VALUE", strSegVal, ColumnDataType.String);
                // Blank numeric values are left out of the column list, so an update leaves that
                // stored column unchanged and an insert leaves it to the table's default.
                if (strLength != "")
                {
                    mD.AddColumnValue("I_LENGTH", strLength, ColumnDataType.Decimal);
                }
                if (strStep != "")
                {
                    mD.AddColumnValue("I_STEPLEN", strStep, ColumnDataType.Decimal);
                }
                if (strStart != "")
                {
                    mD.AddColumnValue("I_STARTVALUE", strStart, ColumnDataType.Decimal);
                }

                if (strI_INDEX != "")
                {
                    mD.AddColumnValue("I_INDEX", strI_INDEX, ColumnDataType.Decimal);
                }

                mD.AddColumnValue("VC_BW", strBaseChar, ColumnDataType.String);
                mD.AddColumnValue("VC_FORMAT", strFmt, ColumnDataType.String);
                mD.AddColumnValue("VC_RESETTYPE", strReset, ColumnDataType.String);
                //行ID为空，新增记录
                if (strDetailId == "")
                {
                    // The ID is given as the sequence expression T_BASE_NORULEDETAIL_ID.NEXTVAL
                    // rather than a literal value, and I_ID_RULE ties the new row to the header
                    // ID.
                    mD.AddColumnValue("ID", "T_BASE_NORULEDETAIL_ID.NEXTVAL", ColumnDataType.Number);
                    mD.AddColumnValue("I_ID_RULE", strId, ColumnDataType.Decimal);
                    sqlLst.Add(mD.GetInsertSqlString());
                }
                else
                {
                    // Queued before the row update, so the comparison is against the stored
                    // length: stored 5 and new 6 resets I_NOWVALUE to 0, while an unchanged length
                    // keeps it.
                    if (strSegType == "顺序号")
                    {
                        sqlLst.Add(string.Format(@"UPDATE T_BASE_NORULEDETAIL A
                                                  SET A.I_NOWVALUE = 0
                                                WHERE A.ID = {0}
                                                  AND A.I_LENGTH <> {1}", strDetailId, strLength));

                    }


                    sqlLst.Add(mD.GetUpdateSqlString(string.Format("ID={0}", strDetailId)));
                }
            }
            #endregion

            if (str_deleteList != "")
            {
                // Substring drops the trailing comma, e.g. "12,15," becomes "12,15".
                sqlLst.Add(string.Format("DELETE T_BASE_NORULEDETAIL WHERE ID IN ({0})", str_deleteList.Substring(0, str_deleteList.Length - 1)));
            }

            //提交
            try
            {
                // A result greater than zero counts as success; otherwise no message appears and
                // the form stays open with its edits.
                int i_result = ServiceLib.serviceDbHelper.ExecuteSqlTran2(sqlLst.ToArray());
                if (i_result > 0)
                {
                    Msg.Alert("操作成功");
                    this.DialogResult = DialogResult.Yes;
                    this.Close();
                }
            }
            catch (Exception ex)
            {
                Msg.Alert(ex.Message);
            }
        }


        /// <summary>
        /// 添加编码段
        /// </summary>
        private void ub_add_Click(object sender, EventArgs e)
        {
            DataRow row = xyGrid_norulDetail.DtData.NewRow();
            // In prefix mode the list is expected to hold only the 顺序号 row created by
            // ucheck_qz_CheckedChanged; the new 组织架构简码 segment takes index 1, pushes that row to
            // 2, and adding is then disabled so it happens once.
            if (ucheck_qz.Checked)
            {
                xyGrid_norulDetail.grid.Rows[0].Cells["I_INDEX"].Value = 2;
                row["I_INDEX"] = 1;
                row["VC_TYPE"] = "组织架构简码";
                row["I_LENGTH"] = "";
                row["VC_BW"] = "";
                row["I_STEPLEN"] = "";
                row["I_STARTVALUE"] = "";
                row["VC_RESETTYPE"] = "";
                xyGrid_norulDetail.DtData.Rows.Add(row);
                this.ub_delete.Enabled = true;
                this.ub_add.Enabled = false;
                // Resorting by I_INDEX puts the new segment first on screen; this sort passes
                // grid_BeforeSortChange.
                xyGrid_norulDetail.grid.DisplayLayout.Bands[0].Columns["I_INDEX"].SortIndicator = SortIndicator.Ascending;
            }
            else
            {
                // Outside prefix mode the new segment is appended at count+1 with the 顺序号
                // defaults, e.g. three rows give I_INDEX 4.
                row["I_INDEX"] = xyGrid_norulDetail.DtData.Rows.Count + 1;
                row["VC_TYPE"] = "顺序号";
                row["I_LENGTH"] = "5";
                row["VC_BW"] = "0+";
                row["I_STEPLEN"] = "1";
                row["I_STARTVALUE"] = "1";
                row["VC_RESETTYPE"] = "no";
                xyGrid_norulDetail.DtData.Rows.Add(row);
            }
        }

        /// <summary>
        /// 上移
        /// </summary>
        private void ub_moveup_Click(object sender, EventArgs e)
        {
            if (xyGrid_norulDetail.grid.ActiveRow == null)
            {
                Msg.Alert("请选择要移动的编码");
                return;
            }
            //当前行号
            int intCurIndex = xyGrid_norulDetail.grid.ActiveRow.Index;
            // Row index 0 has no row above it to swap with.
            if (intCurIndex == 0)
            {
                Msg.Alert("已经是第一条");
                return;
            }
            //交换行的序号
            xyGrid_norulDetail.grid.Rows[intCurIndex].Cells["I_INDEX"].Value = intCurIndex;
            // The row at grid position k is assumed to carry I_INDEX k+1. Example: I_INDEX 1,2,3
            // and moving position 2 up gives it 2 and the row above 3; resorting ascending swaps
            // them on screen.
            xyGrid_norulDetail.grid.Rows[intCurIndex - 1].Cells["I_INDEX"].Value = intCurIndex + 1;

            //根据序号排序
            xyGrid_norulDetail.grid.DisplayLayout.Bands[0].Columns["I_INDEX"].SortIndicator = SortIndicator.Ascending;

        }

        /// <summary>
        /// 下移
        /// </summary>
        private void ub_movedown_Click(object sender, EventArgs e)
        {
            if (xyGrid_norulDetail.grid.ActiveRow == null)
            {
                Msg.Alert("请选择要移动的编码");
                return;
            }
            //当前行号
            int intCurIndex = xyGrid_norulDetail.grid.ActiveRow.Index;
            // The last DataTable row cannot move down; this compares the grid index with the
            // DataTable count, so both must list the same rows.
            if (intCurIndex == xyGrid_norulDetail.DtData.Rows.Count - 1)
            {
                Msg.Alert("已经是最后一条");
                return;
            }
            //交换行的序号
            xyGrid_norulDetail.grid.Rows[intCurIndex].Cells["I_INDEX"].Value = intCurIndex + 2;
            // Example: moving position 0 down sets it to 2 and the next row to 1, and the
            // ascending sort swaps them.
            xyGrid_norulDetail.grid.Rows[intCurIndex + 1].Cells["I_INDEX"].Value = intCurIndex + 1;

            //根据序号排序
            xyGrid_norulDetail.grid.DisplayLayout.Bands[0].Columns["I_INDEX"].SortIndicator = SortIndicator.Ascending;
        }

        /// <summary>
        /// 点击删除编码段
        /// </summary>
        private void ubtn_delete_Click(object sender, EventArgs e)
        {
            if (xyGrid_norulDetail.grid.ActiveRow == null)
            {
                Msg.Alert("请选择要删除的编码");
                return;
            }
            // In prefix mode the 顺序号 row is mandatory; only the organization segment may be
            // removed.
            if (xyGrid_norulDetail.grid.ActiveRow.Cells["VC_TYPE"].Value.ToString() == "顺序号" && ucheck_qz.Checked == true)
            {
                Msg.Alert("不能删除顺序号");
                return;
            }
            DialogResult result = MessageBox.Show("确定要【删除】选择的编码吗？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);
            if (result == DialogResult.OK)
            {
                // Removing the organization segment in prefix mode returns to the single-row
                // state, so adding is allowed again and deleting is not.
                if (ucheck_qz.Checked == true)
                {
                    this.ub_delete.Enabled = false;
                    this.ub_add.Enabled = true;
                }
                //删除行记录
                int index_current = xyGrid_norulDetail.grid.ActiveRow.Index;
                //不为空的记录id
                if (xyGrid_norulDetail.grid.ActiveRow.Cells["ID"].Value != null && xyGrid_norulDetail.grid.ActiveRow.Cells["ID"].Value.ToString() != "")
                {
                    // Only rows already saved (non-empty ID) need a database DELETE; new rows
                    // simply disappear from the DataTable.
                    str_deleteList = str_deleteList + xyGrid_norulDetail.grid.ActiveRow.Cells["ID"].Value.ToString() + ",";
                }
                // The DataRow behind the grid row is removed, so save no longer sees it and only
                // str_deleteList records it.
                xyGrid_norulDetail.DtData.Rows.Remove(((DataRowView)xyGrid_norulDetail.grid.ActiveRow.ListObject).Row);
                //序号重新排序
                for (int i = index_current; i < xyGrid_norulDetail.DtData.Rows.Count; i++)
                {
                    // Following rows are renumbered to close the gap. Example: deleting position 1
                    // of four leaves three rows, and positions 1 and 2 get I_INDEX 2 and 3.
                    xyGrid_norulDetail.grid.Rows[i].Cells["I_INDEX"].Value = i + 1;
                }

            }
        }
        #endregion

        /// <summary>
        /// Together with the two handlers below, this keeps 允许修改 checked only while 允许断号 and 新增显示
        /// are both checked.
        /// </summary>
        private void ucheck_yxxg_CheckedChanged(object sender, EventArgs e)
        {
            if (ucheck_yxxg.Checked)
            {
                ucheck_yxdh.Checked = true;
                ucheck_xzxs.Checked = true;
            }
        }

        /// <summary>
        /// Unchecking 允许断号 also clears 允许修改.
        /// </summary>
        private void ucheck_yxdh_CheckedChanged(object sender, EventArgs e)
        {
            if (!ucheck_yxdh.Checked)
            {
                ucheck_yxxg.Checked = false;
            }

        }

        /// <summary>
        /// Prefix mode needs a parent column on the business table; when enabled it clears the
        /// segment list, queues persisted IDs for deletion and leaves one default 顺序号 row, with
        /// moving locked.
        /// </summary>
        private void ucheck_qz_CheckedChanged(object sender, EventArgs e)
        {
            //1.判断是不是业务有parentid列
            //2.是的话，判断parentid 的数据是不是规则(无)
            if (ucheck_qz.Checked)
            {
                //上移下移不可用
                ub_moveup.Enabled = false;
                ub_movedown.Enabled = false;

                bool b_isHaveParent = false;
                string strBusid = this.ucomb_businiss.Value == null ? "0" : this.ucomb_businiss.Value.ToString();
                // The business table is checked for a column named I_PARENTID, then one named
                // I_ID_PARENT; either one sets b_isHaveParent.
                string sqlparent = string.Format("SELECT COUNT(1) FROM USER_TAB_COLUMNS A WHERE A.TABLE_NAME = (SELECT VC_NO FROM T_BASE_ITEMINFO WHERE ID={0}) AND A.COLUMN_NAME = 'I_PARENTID'", strBusid);
                bool boparent = ServiceLib.serviceDbHelper.Exists(sqlparent);
                if (boparent)
                {
                    b_isHaveParent = true;
                }
                sqlparent = string.Format("SELECT COUNT(1) FROM USER_TAB_COLUMNS A WHERE A.TABLE_NAME = (SELECT VC_NO FROM T_BASE_ITEMINFO WHERE ID={0}) AND A.COLUMN_NAME = 'I_ID_PARENT'", strBusid);
                boparent = ServiceLib.serviceDbHelper.Exists(sqlparent);
                if (boparent)
                {
                    b_isHaveParent = true;
                }
                if (!b_isHaveParent)
                {
                    // Unchecking re-enters this handler in the else branch, which turns the move,
                    // add and delete buttons back on before the alert.
                    ucheck_qz.Checked = false;
                    Msg.Alert("该业务无父级节点信息,不能选择父级编码前缀!");
                    return;
                }

                // Deleting is off because the only row left will be the mandatory 顺序号 row.
                this.ub_delete.Enabled = false;
                //当前编码段内容为空则，退出
                if (xyGrid_norulDetail.DtData == null)
                {
                    return;
                }
                //删除当前编码段记录
                int rowcount = xyGrid_norulDetail.DtData.Rows.Count;
                //不为空的记录id
                for (int i = rowcount - 1; i >= 0; i--)
                {
                    // Rows are removed from the end so lower indexes stay valid; persisted IDs are
                    // added to str_deleteList for the save.
                    if (xyGrid_norulDetail.grid.Rows[i].Cells["ID"].Value.ToString() != "")
                        str_deleteList = str_deleteList + xyGrid_norulDetail.grid.Rows[i].Cells["ID"].Value.ToString() + ",";
                    xyGrid_norulDetail.DtData.Rows.RemoveAt(i);
                }

                // The list is empty now, so the default 顺序号 row gets I_INDEX 1.
                DataRow row = xyGrid_norulDetail.DtData.NewRow();
                row["I_INDEX"] = xyGrid_norulDetail.DtData.Rows.Count + 1;
                row["VC_TYPE"] = "顺序号";
                row["I_LENGTH"] = "5";
                row["VC_BW"] = "0+";
                row["I_STEPLEN"] = "1";
                row["I_STARTVALUE"] = "1";
                row["VC_RESETTYPE"] = "no";
                xyGrid_norulDetail.DtData.Rows.Add(row);
            }
            else
            {
                //上移下移可用
                ub_moveup.Enabled = true;
                ub_movedown.Enabled = true;
                ub_add.Enabled = true;
                ub_delete.Enabled = true;
            }
        }

        /// <summary>
        /// Unchecking 新增显示 also clears 允许修改.
        /// </summary>
        private void ucheck_xzxs_CheckedChanged(object sender, EventArgs e)
        {
            if (!ucheck_xzxs.Checked)
            {
                ucheck_yxxg.Checked = false;
            }
        }

        /// <summary>
        /// NumberStyles.None with the invariant culture accepts digits only: "12" passes, while
        /// "-1", " 1", "1.0" and values beyond the long range fail.
        /// </summary>
        private static bool IsDigits(string value)
        {
            long number;
            return long.TryParse(value, NumberStyles.None, CultureInfo.InvariantCulture, out number);
        }


    }
}
