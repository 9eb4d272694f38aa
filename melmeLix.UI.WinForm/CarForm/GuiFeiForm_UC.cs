/*
 * Shows the cars of the login unit for one month with a planned monthly amount, an editable
 * N_TZMONEY amount (captioned as an adjustment) and their sum in N_MONEY, and saves those rows to
 * T_BS_GFINFO. Load checks the accounting period and then fills, in order, the car type tree, the
 * year/month tree for the user's accounting year, and the paged grid. After each grid query,
 * xygrid_list_QueryEvent fills the derived money columns, and LoadTzMoney can then carry over last
 * month's differences. Changing the month saves any pending edits first, and the splitter and
 * query-panel state are stored through Utility key values.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Infragistics.Win.UltraWinToolbars;
using System.Drawing.Drawing2D;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win;
using ServiceLib;
using UI.COMMON;
using melmeLix.Lib;
using melmeLix.UI.ServicePageData;

namespace melmeLix.UI.WinForm.CarForm
{
    public partial class GuiFeiForm_UC : UserControl
    {
        /// <summary>
        /// Whether splitter moves on splitContainer1 are written to storage; cleared while the
        /// query panel is collapsed so a distance of 0 is not stored as the user's split point.
        /// </summary>
        bool b_isMoved = true;
        /// <summary>
        /// The user's accounting month (VC_MONTH) read in BindTreeDate; the code takes characters
        /// 0-3 as the year and 5-6 as the month, so it expects a four-digit year, one separator and
        /// a two-digit month. It is also handed to the edit dialog.
        /// </summary>
        string str_month = "";
        /// <summary>
        /// SQL statements collected by ExecuteSave and run as one batch; cleared at the start of
        /// every save.
        /// </summary>
        List<string> list_sql = new List<string>();
        /// <summary>
        /// The same accounting month with its dashes removed, set in InitControl and passed to
        /// GuiFeiFormEdit.
        /// </summary>
        string str_accdateNo = "";
        /// <summary>
        /// Builds the designer controls and then wires the grid, filter and edit events, so a type
        /// change, Enter in the car text box, a cell activation or a cell edit all go through the
        /// handlers below.
        /// </summary>
        public GuiFeiForm_UC()
        {
            InitializeComponent();
            xytree_carType.SelectedChanged += new CustomControl.xyComboxTree.EventHandler(uce_type_ValueChanged);
            ute_carInfo.KeyUp += new KeyEventHandler(ute_carInfo_KeyUp);
            xygrid_list.QueryEvent += new CustomControl.xyGrid.QueryEventHandler(xygrid_list_QueryEvent);
            // Clicking a cell enters edit mode; grid_AfterCellActivate then decides per cell
            // whether that edit is allowed.
            xygrid_list.grid.DisplayLayout.Override.CellClickAction = CellClickAction.Edit;
            xygrid_list.grid.AfterCellActivate += new EventHandler(grid_AfterCellActivate);
            xygrid_list.grid.CellChange += new CellEventHandler(grid_CellChange);
        }

        /// <summary>
        /// Order matters: BindTreeDate must set an active month node before BindGrid reads it, and
        /// LoadTzMoney needs both the active node and the bound rows.
        /// </summary>
        private void GuiFeiForm_UC_Load(object sender, EventArgs e)
        {
            // In the designer there is no FormMaster host and no database, so nothing below may
            // run.
            if (this.DesignMode)
                return;
            (this.FindForm() as 
                WinForm.SystemForm.FormMaster).utility.LoadToolBar(this.ultraToolbarsManager1, 1, (this.FindForm() as WinForm.SystemForm.FormMaster).pageinfo);
            // Without an accounting period for the user, nothing is bound and the trees and grid
            // stay empty.
            if (!PublicFunc.IsUserAccountDate())
            {
                Msg.Alert("会计期间未设置");
                return;
            }
            Utility utility = new Utility();
            // Restores the expanded state stored by xyGroup_where_ExpandedStateChanged under
            // "QueryWhere" and this control's Name; it defaults to expanded.
            xygroup_where.Expanded = Convert.ToBoolean(utility.ReadKeyValue("QueryWhere", Name, true));
            if (!xygroup_where.Expanded)
            {
                splitContainer1.SplitterDistance = 0;
            }
            InitControl();
            BindTreeDate();
            BindGrid();
            LoadTzMoney();
            
        }

        /// <summary>
        /// Fills N_TZMONEY from the previous month's saved difference, but only for a month that is
        /// not yet marked as set. It expects the active node to be a month node with a year parent.
        /// </summary>
        private void LoadTzMoney()
        {
            string str_sql = "";
            string str_m = "";
            string str_y = "";
            // Previous-month arithmetic: a node "01" under year Y gives month "12" of Y-1, and a
            // node "10" gives "09" of Y, so date is the six-character year-month key used in
            // C_MONTH.
            if (xytree_date.ActiveNode.Text == "01")
            {
                str_m = "12";
                str_y = (Convert.ToInt32(xytree_date.ActiveNode.Parent.Text) - 1).ToString();
            }
            else
            {
                str_m = (Convert.ToInt32(xytree_date.ActiveNode.Text) - 1).ToString().PadLeft(2, '0');
                str_y = xytree_date.ActiveNode.Parent.Text;
            }
            string date = str_y + str_m;
            str_sql = string.Format("SELECT 1 FROM T_BS_GFINFO WHERE C_MONTH='{0}'", date);
            // Stops if no car has a record for the previous month, or if the active month's Tag
            // (I_SETED) is "1", because saved months already carry their own values from the
            // query.
            if (!ServiceLib.serviceDbHelper.Exists(str_sql) || xytree_date.ActiveNode.Tag.ToString() == "1")
                return;
            foreach (UltraGridRow row in this.xygrid_list.Rows)
            {
                // Checks for a previous-month record of this car in the login unit.
                str_sql = string.Format("SELECT 1 FROM T_BS_GFINFO A WHERE A.I_ID_CAR={0} AND A.C_MONTH='{1}' AND A.I_ID_UNIT={2}",
                                        row.Cells["I_ID_CAR"].Value, date, LoginInfo.int_loginUnitDeptID);
                if (ServiceLib.serviceDbHelper.Exists(str_sql))
                {
                    // The carried amount is last month's N_MONEY minus N_PLANMONEY, with a null
                    // result read as 0. For example, 120 and 100 give 20.
                    str_sql = string.Format(@"SELECT NVL((A.N_MONEY-A.N_PLANMONEY), 0)
                                                FROM T_BS_GFINFO A  
                                               WHERE A.I_ID_CAR={0} AND A.C_MONTH='{1}'", row.Cells["I_ID_CAR"].Value, date);
                    object obj = ServiceLib.serviceDbHelper.GetSingle(str_sql);
                    row.Cells["N_TZMONEY"].Value = obj;
                }
                else
                {
                    // A car with no previous-month record carries nothing over.
                    row.Cells["N_TZMONEY"].Value = 0;
                }
                // Keeps N_MONEY equal to the adjustment plus the month amount. For example, 20 +
                // 100 = 120.
                row.Cells["N_MONEY"].Value = Convert.ToDecimal(row.Cells["N_TZMONEY"].Value) + Convert.ToDecimal(row.Cells["N_MONTHMONEY"].Value);
            }
        }

        /// <summary>
        /// Rebuilds the paged query from the current filters and the active tree node, assigns it
        /// to xygrid_list and runs it. The derived columns are filled afterwards by
        /// xygrid_list_QueryEvent.
        /// </summary>
        private void BindGrid()
        {
            // "0" stands for "no car type chosen" and skips the type filter below.
            string str_type = xytree_carType.Value == null ? "0" : xytree_carType.Value.ToString();
            string str_carinfo = ute_carInfo.Text.Trim().ToUpper();
            // An empty string here means no node is active, so no month filter is applied.
            string str_date = xytree_date.ActiveNode == null ? "" : xytree_date.ActiveNode.Text;
            string sql_money = "";
            string sql_setmoney = "";
            // ul_date is cleared and then set only for a month node. Its text feeds the TO_DATE
            // range test below, the closed-period checks and the C_MONTH key used by ExecuteSave.
            ul_date.Text = "";
			// Input with special characters aborts before any query is built, and the grid keeps
			// its previous rows.
			if (RegexExp.IsMatch(str_carinfo, RegexExp.特殊字符))
            {
                Msg.Alert("【车辆信息】不能输入特殊字符");
                return;
            }
            // Month nodes have two-character text (C_MONTH), while year nodes show the four-digit
            // year, so only a month node adds the month and year joins.
            if (str_date.Length == 2)
            {
                string str_year = xytree_date.ActiveNode.Parent == null ? "" : xytree_date.ActiveNode.Parent.Text;
                // C_MONTH is matched as year text followed by the month, e.g. year Y and "03" give
                // Y03. The T_BS_GFSET join is limited to that year.
                sql_money = " AND B.C_MONTH=" + str_year + str_date;
                sql_setmoney = " AND C.I_YEAR=" + str_year;
                ul_date.Text += str_year + "-" + str_date;
            }
            PageView pageview = new PageView();
            // I_SC, N_MONTHMONEY and N_TZMONEY start as 0.0 placeholders and are filled per row in
            // xygrid_list_QueryEvent. B.ID is null when the car has no saved record for the month,
            // and that is how saved rows are told apart from unsaved ones. NVL turns missing
            // joined amounts into 0, and a missing end date becomes a fixed far-off month.
            pageview.SqlFields = @"0.0 AS I_SC,
                                     A.ID AS I_ID_CAR,
                                     B.ID, 
                                     A.VC_NO,
                                     A.NVC_CARNO,
                                     A.NVC_DRIVER,
                                     0.0 AS N_MONTHMONEY,
                                     NVL(B.N_PLANMONEY,0) AS N_PLANMONEY,
                                     NVL(C.N_MONEY,0) AS N_GFSETMONEY,
                                     0.0 AS N_TZMONEY,
                                     NVL(B.N_MONEY,0) AS N_MONEY,
                                     A.I_ID_UNIT,
                                     NVL(A.VC_ENDDATE,'2099-12') AS VC_ENDDATE";
            // The month and year conditions sit in the ON clauses so that cars without a matching
            // record still appear through the LEFT JOIN. T supplies the end date with the same
            // default, for use in the range test.
            pageview.SqlTables = @"T_BS_CARINFO A LEFT JOIN T_BS_GFINFO B ON A.ID = B.I_ID_CAR " + sql_money + @"
                                                  LEFT JOIN T_BS_GFSET C ON A.ID = C.I_ID_CAR" + sql_setmoney + @"
                                                  LEFT JOIN (SELECT AA.ID, NVL(AA.VC_ENDDATE,'2099-12') AS VC_ENDDATE FROM T_BS_CARINFO AA)T ON A.ID=T.ID";
            // Keeps only cars of the login unit whose begin-to-end month range contains the
            // selected month, parsed as YYYY-MM from ul_date.
            pageview.SqlWhere = string.Format(@" A.I_ID_UNIT ={0} AND
                                                   /*A.I_STATE=1 AND*/ 
                                                   TO_DATE('{1}','YYYY-MM') BETWEEN TO_DATE(A.VC_BEGINDATE,'YYYY-MM') AND TO_DATE(T.VC_ENDDATE,'YYYY-MM')
                                                   ", LoginInfo.int_loginUnitDeptID, ul_date.Text.Trim());
            if (str_type != "0")
            {
                pageview.SqlWhere += string.Format(" AND A.I_ID_TYPE={0}", str_type);
            }
            if (str_carinfo != "")
            {
                // Substring match on the car number, plate or driver; single quotes are doubled
                // before the text goes into the literal.
                pageview.SqlWhere += string.Format(@" AND (INSTR(A.VC_NO,'{0}')>0 OR
                                                           INSTR(A.NVC_CARNO,'{0}')>0 OR
                                                           INSTR(A.NVC_DRIVER,'{0}')>0)",
                   str_carinfo.Replace("'", "''"));
            }

            pageview.SqlOrder = " A.VC_NO";
            xygrid_list.Pageview = pageview;
            xygrid_list.Query();
        }

        /// <summary>
        /// 绑定年月组件
        /// </summary>
        private void BindTreeDate()
        {
			// If the unit has no T_BS_GFDATE rows yet, one row is inserted for each month of the
			// years 2000 through 2030 (31 × 12 = 372 rows). Each row starts with I_SETED 0 and
			// takes its ID from the sequence, and each insert is executed on its own.
			if (!ServiceLib.serviceDbHelper.Exists($"SELECT 1 FROM T_BS_GFDATE WHERE I_ID_UNIT={LoginInfo.int_loginUnitDeptID}"))
			{
				for (int y = 2000; y <= 2030; y++)
				{
					for (int m = 1; m <= 12; m++)
					{
						SqlMakeHelper helper = new SqlMakeHelper("T_BS_GFDATE");
						helper.AddColumnValue("ID", "T_BS_GFDATE_ID.NEXTVAL", ColumnDataType.数字);
						helper.AddColumnValue("I_ID_UNIT", LoginInfo.int_loginUnitDeptID, ColumnDataType.数字);
						helper.AddColumnValue("I_YEAR", y, ColumnDataType.数字);
						helper.AddColumnValue("C_MONTH", m.ToString().PadLeft(2, '0'), ColumnDataType.字符);
						helper.AddColumnValue("I_SETED", 0, ColumnDataType.数字);
						serviceDbHelper.ExecuteSql(helper.GetInsertSqlString());
					}
				}
			}

			// Reads the user's accounting month for the login unit. The code expects such a row,
			// since the result is converted with ToString directly.
			string sql = string.Format(@"SELECT B.VC_MONTH
                                          FROM T_BS_USERACDATE A INNER JOIN T_BASE_ACCOUNTDATE B ON A.I_ID_ACDATE=B.ID
                                         WHERE A.I_ID_USER={0} AND
                                               A.I_ID_UNIT={1}", LoginInfo.int_UserId, LoginInfo.int_loginUnitDeptID);
			str_month = ServiceLib.serviceDbHelper.GetSingle(sql).ToString();

			// Looks up the T_BS_GFDATE ID of the accounting month, which is later used to find its
			// tree node.
			sql = string.Format(@"SELECT ID FROM T_BS_GFDATE WHERE I_YEAR={0} AND C_MONTH='{1}' AND I_ID_UNIT={2}", str_month.Substring(0, 4), str_month.Substring(5, 2), LoginInfo.int_loginUnitDeptID);
			object obj_id = ServiceLib.serviceDbHelper.GetSingle(sql);
			// Builds a two-level tree for the accounting year only. The year row gets key year*100
			// and parent 0. Each month row gets the negated row ID as key, so it never collides
			// with a year key, and year*100 as parent. Sorting by parent then name puts the year
			// first and its months in order "01" to "12", and I_SETED becomes the node Tag.
			xytree_date.Str_SqlSelect = $@"SELECT ID,I_ID_PARENT,NVC_NAME,VC_ICON,I_SETED FROM (
                                                        SELECT I_YEAR*100 AS ID,0 AS I_ID_PARENT, TO_CHAR(I_YEAR) AS NVC_NAME,'' AS VC_ICON,0 AS I_SETED
                                                          FROM T_BS_GFDATE 
                                                         WHERE I_ID_UNIT ={LoginInfo.int_loginUnitDeptID}
                                                      GROUP BY I_YEAR
                                                         UNION ALL
                                                        SELECT -ID,I_YEAR*100 AS I_ID_PARENT,C_MONTH AS NVC_NAME,''AS VC_ICON,I_SETED
                                                          FROM T_BS_GFDATE
                                                         WHERE I_ID_UNIT ={LoginInfo.int_loginUnitDeptID})
                                                         WHERE NVC_NAME={str_month.Substring(0, 4)} OR I_ID_PARENT={Convert.ToInt32(str_month.Substring(0, 4)) * 100}
                                                      ORDER BY I_ID_PARENT,NVC_NAME";
			xytree_date.Str_NodeTextField = "NVC_NAME";
			xytree_date.Str_NodeTagField = "I_SETED";
			xytree_date.Str_NodeKeyfield = "ID";
			xytree_date.Str_NodeParentKeyField = "I_ID_PARENT";
			xytree_date.Str_NodeImageField = "VC_ICON";
			xytree_date.Nodes.Clear();
			xytree_date.Query();
			// Nodes are built from parent key "0", the root value that year rows carry.
			xytree_date.CreateNodes(xytree_date.Nodes.ParentNode, "0");

			// SetImage marks only descendants, so each year node is passed in to mark its months.
			foreach (UltraTreeNode item in xytree_date.Nodes)
			{
				SetImage(item);
			}
			// Expands the accounting year, whose node key is year*100.
			xytree_date.Nodes[(Convert.ToInt32(str_month.Substring(0, 4)) * 100).ToString()].Expanded = true;
			// Activates the accounting month; its key is the negated ID, e.g. obj_id 57 gives
			// "-57", matching -ID in the tree query.
			xytree_date.ActiveNode = xytree_date.Nodes[(Convert.ToInt32(str_month.Substring(0, 4)) * 100).ToString()].Nodes[(Convert.ToInt32(obj_id) * -1).ToString()];
			xytree_date.ActiveNode.Selected = true;
		}

        /// <summary>
        /// 设置节点图片
        /// </summary>
        /// <param name="Node"></param>
        private void SetImage(UltraTreeNode Node)
        {
            // Walks the subtree recursively and adds the ok.png right image to every descendant
            // whose Tag is "1", meaning the month was saved. The node passed in is not itself
            // marked.
            if (Node == null)
                return;
            foreach (UltraTreeNode node in Node.Nodes)
            {
                if (node == null)
                {
                    continue;
                }
                if (node.Tag.ToString() == "1")
                {
                    object img = melmeLix.UI.Class.AppGlobal.GetImageObj("ok.png");
                    if (img != null)
                        node.RightImages.Add(img);
                }
                SetImage(node);
            }
        }

        /// <summary>
        /// 初始化控件
        /// <remarks>恢复查询条件下拉框控件</remarks>
        /// </summary>
        private void InitControl()
        {
            // Loads the car type tree from T_BS_CARTYPE, ordered by VC_NO and rooted at parent key
            // "0".
            string sql = "SELECT ID,NVC_NAME,I_ID_PARENT FROM T_BS_CARTYPE ORDER BY VC_NO";
            xytree_carType.tree.Str_SqlSelect = sql;
            xytree_carType.tree.Str_NodeKeyfield = "ID";
            xytree_carType.tree.Str_NodeTextField = "NVC_NAME";
            xytree_carType.tree.Str_NodeParentKeyField = "I_ID_PARENT";
            xytree_carType.tree.Nodes.Clear();
            xytree_carType.tree.CreateNodes(xytree_carType.tree.Nodes.ParentNode, "0");

			// Reads the same accounting month as BindTreeDate and keeps a dash-free copy; for
			// example, a year Y with month 03 becomes Y03.
			sql = string.Format(@"SELECT VC_MONTH
                                                          FROM T_BASE_ACCOUNTDATE
                                                         WHERE ID =(SELECT I_ID_ACDATE FROM T_BS_USERACDATE WHERE I_ID_USER = {0} AND I_ID_UNIT={1})", LoginInfo.int_UserId, LoginInfo.int_loginUnitDeptID);
			object str_date = ServiceLib.serviceDbHelper.GetSingle(sql);
			str_accdateNo = str_date.ToString().Replace("-", "").ToString();
		}

        /// <summary>
        /// 数据编辑
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void grid_CellChange(object sender, CellEventArgs e)
        {

            // Only N_TZMONEY edits are handled: N_MONEY is recomputed as N_TZMONEY + N_MONTHMONEY,
            // e.g. typing 15 against 100 gives 115.
            try
            {
                object obj = xygrid_list.grid.ActiveCell.Value;
                if (obj != null)
                {
                    UltraGridRow row = e.Cell.Row;
                    string str_key = e.Cell.Column.Key;
                    if (str_key == "N_TZMONEY")
                    {
                        decimal de = 0;
                        string text = row.Cells["N_TZMONEY"].Text.Trim();
                        // "-." is a half-typed negative number, so it is left alone until more
                        // digits arrive.
                        if (text == "-.")
                        {
                            return;
                        }
                        // Unparsable text clears the cell. Convert.ToDecimal on DBNull then
                        // throws, which ends in the catch below.
                        if (!decimal.TryParse(text, out de))
                        {
                            row.Cells["N_TZMONEY"].Value = DBNull.Value;
                        }
                        // Commits the edit so that Value holds the typed number, not the value
                        // before the edit.
                        this.xygrid_list.grid.UpdateData();
                        row.Cells["N_MONEY"].Value = Convert.ToDecimal(row.Cells["N_TZMONEY"].Value) + Convert.ToDecimal(row.Cells["N_MONTHMONEY"].Value);
                    }
                }
            }
            catch (Exception)
            {
                // Any failure in the recomputation shows the format message and clears the edited
                // cell.
                Msg.Alert("输入格式不正确,请重新输入");
                e.Cell.Value = DBNull.Value;
            }
        }

        private void grid_AfterCellActivate(object sender, EventArgs e)
        {
            // Makes N_TZMONEY the only editable column. Every other cell is disabled as soon as it
            // becomes active.
            string str_key = this.xygrid_list.grid.ActiveCell.Column.Key;
            if (str_key == "N_TZMONEY")
            {
                this.xygrid_list.grid.ActiveCell.Activation = Activation.AllowEdit;
            }
            else
            {
                this.xygrid_list.grid.ActiveCell.Activation = Activation.Disabled;
            }
        }

        /// <summary>
        /// 网格绑定完毕之后事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void xygrid_list_QueryEvent(object sender, EventArgs e)
        {
            // Runs after each grid query. It sets captions, sets the default column layout unless
            // a saved layout is being restored, and fills the placeholder columns row by row.
            DataColumnCollection dataColumnCollection = this.xygrid_list.DtData.Columns;
            dataColumnCollection["I_SC"].Caption = "生成规费";
            dataColumnCollection["VC_NO"].Caption = "车辆编号";
            dataColumnCollection["NVC_CARNO"].Caption = "车牌号";
            dataColumnCollection["NVC_DRIVER"].Caption = "车主名称";
            dataColumnCollection["N_MONTHMONEY"].Caption = "当月计划规费";
            dataColumnCollection["N_TZMONEY"].Caption = "调整规费";
            dataColumnCollection["N_MONEY"].Caption = "实际规费";
            ColumnsCollection columns = this.xygrid_list.grid.DisplayLayout.Bands[0].Columns;
            if (!this.xygrid_list.IsReadLastColsPos)
            {
                columns["ID"].Hidden = true;
                columns["I_ID_CAR"].Hidden = true;
                columns["RN"].Hidden = true;
                columns["N_PLANMONEY"].Hidden = true;
                columns["N_GFSETMONEY"].Hidden = true;
                columns["I_ID_UNIT"].Hidden = true;
                columns["VC_ENDDATE"].Hidden = true;
                columns["I_SC"].Width = 80;
                columns["VC_NO"].Width = 120;
                columns["NVC_CARNO"].Width = 130;
                columns["NVC_DRIVER"].Width = 110;
                columns["N_PLANMONEY"].Width = 130;
                columns["N_TZMONEY"].Width = 130;
                columns["N_MONEY"].Width = 130;
                
            }
            foreach (UltraGridRow row in this.xygrid_list.Rows)
            {
                // A non-empty ID means a saved record exists. The month amount is then the saved
                // plan and the adjustment is N_MONEY minus plan (130 and 100 give 30), and I_SC 1
                // shows it as generated.
                if (row.Cells["ID"].Value.ToString() != "")
                {
                    row.Cells["N_MONTHMONEY"].Value = row.Cells["N_PLANMONEY"].Value;
                    row.Cells["N_TZMONEY"].Value = Convert.ToDecimal(row.Cells["N_MONEY"].Value) - Convert.ToDecimal(row.Cells["N_MONTHMONEY"].Value);
                    row.Cells["I_SC"].Value = 1;
                }
                else
                {
                    // Unsaved rows take the yearly set amount from T_BS_GFSET as the month amount,
                    // with no adjustment, so N_MONEY equals it.
                    row.Cells["N_MONTHMONEY"].Value = row.Cells["N_GFSETMONEY"].Value;
                    row.Cells["N_TZMONEY"].Value = 0;
                    row.Cells["N_MONEY"].Value = Convert.ToDecimal(row.Cells["N_MONTHMONEY"].Value) + Convert.ToDecimal(row.Cells["N_TZMONEY"].Value);
                    row.Cells["I_SC"].Value = 0;
                }
            }
            // I_SC is shown only as a status image and cannot be edited.
            columns["I_SC"].EditorControl = global::UI.COMMON.ColumnEditors.editor_DataState_OnlyImage1;
            columns["I_SC"].CellAppearance.ImageHAlign = HAlign.Center;
            columns["I_SC"].CellActivation = Activation.Disabled;
            // One numeric editor with two decimals, limited to ±9,999,999.99, is shared by the
            // three money columns.
            UltraNumericEditor numericEditor = ControlCreator.CreateNumericEditor(NumericType.Decimal, "{LOC} -n,nnn,nnn.nn");
            numericEditor.MinValue = decimal.Parse("-9999999.99");
            numericEditor.MaxValue = decimal.Parse("9999999.99");
            numericEditor.PromptChar = ' ';
            columns["N_TZMONEY"].EditorControl = numericEditor;
            columns["N_TZMONEY"].UseEditorMaskSettings = true;
            columns["N_MONTHMONEY"].EditorControl = numericEditor;
            columns["N_MONTHMONEY"].UseEditorMaskSettings = true;
            columns["N_MONEY"].EditorControl = numericEditor;
            columns["N_MONEY"].UseEditorMaskSettings = true;
            // If the selected month, tested as its first day, is in a closed period, the
            // adjustment column becomes read-only.
            if (PublicFunc.IsFzAccountDate(this.ul_date.Text + "-01", "dt_bs"))
            {
                columns["N_TZMONEY"].CellActivation = Activation.Disabled;
            }
            else
            {
                columns["N_TZMONEY"].CellActivation = Activation.AllowEdit;
            }
        }

        /// <summary>
        /// 回车查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ute_carInfo_KeyUp(object sender, KeyEventArgs e)
        {
            // Enter in the car text box reruns the query. This relies on ProcessCmdKey passing
            // Enter through.
            if (e.KeyData == Keys.Enter)
            {
                BindGrid();
            }
        }

        /// <summary>
        /// 选择车辆类型下拉框发生改变事件
        /// <remarks>执行查询操作</remarks>
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void uce_type_ValueChanged(object sender, EventArgs e)
        {
            BindGrid();
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Returning false reports Enter as unhandled, so it reaches the focused control as a
            // normal key instead of being taken as a command key.
            if (keyData == Keys.Enter)
            {
                return false;
            }
            else
                return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// 点击查询按钮事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ub_query_Click(object sender, EventArgs e)
        {
            // The query button only works while a month node is active.
            if (xytree_date.ActiveNode == null || xytree_date.ActiveNode.Text.Length != 2)
                return;

            BindGrid();
        }

        private void xytree_date_AfterActivate(object sender, NodeEventArgs e)
        {
            // On moving to another month node, rows whose ROWSTATE is not "NOEDIT" are saved
            // first. Saving must happen before BindGrid, because ExecuteSave builds its C_MONTH
            // from ul_date, which still names the old month. Only then are the new month's rows
            // bound and adjustments carried over.
            if (xytree_date.SelectedNodes != null && xytree_date.ActiveNode.Text.Length == 2)
            {
                int num = 0;
                for (int i = 0; i < this.xygrid_list.grid.Rows.Count; i++)
                {
                    UltraGridRow row = this.xygrid_list.grid.Rows[i];
                    if (row.Cells["ROWSTATE"].Value.ToString() != "NOEDIT")
                    {
                        num++;
                    }
                }
                if (num > 0)
                {
                    this.ExecuteSave();
                }
                this.BindGrid();
                this.LoadTzMoney();
            }
        }

        private void ultraToolbarsManager1_ToolClick(object sender, ToolClickEventArgs e)
        {
            // Tool keys are compared in lower case; only add and save are handled.
            switch (e.Tool.Key.ToLower())
            {
                case "fun_add":
                    this.ExecuteEdit();
                    break;
                case "fun_save":
                    this.ExecuteSave();
                    break;
            }
        }
        private void ExecuteEdit()
        {
            // The same accounting-period check as in Load is repeated here, before a dialog is
            // opened.
            if (!PublicFunc.IsUserAccountDate())
            {
                Msg.Alert("会计期间未设置");
                return;
            }

            // A closed month (ul_date plus "-01") blocks the edit dialog.
            if (PublicFunc.IsFzAccountDate(this.ul_date.Text + "-01", "dt_bs"))
            {
                Msg.Alert("会计期间已封账");
            }
            else
            {
                Utility utility = new Utility();
                GuiFeiFormEdit gf = new GuiFeiFormEdit();
                gf.str_date = this.str_month;
                gf.str_accdateNo = this.str_accdateNo;
                // After the dialog returns Yes, the grid refreshes only when a month node is
                // active; for a year node it returns without refreshing.
                if (gf.ShowDialog() == DialogResult.Yes)
                {
                    if (this.xytree_date.ActiveNode.Text.Length > 2)
                    {
                        return;
                    }
                    this.BindGrid();
                    LoadTzMoney();
                }
            }
        }
        private void ExecuteSave()
        {
            // Builds every statement first and runs them in one ExecuteSqlTran3 call, so the
            // deletes, upserts and I_SETED flags are sent together.
            list_sql.Clear();
            // Commits any cell still in edit mode so that its value is saved.
            this.xygrid_list.grid.UpdateData();
            foreach (string str in this.xygrid_list.PrimaryKeyValuesDeleted)
            {
                string item = "DELETE T_BS_GFINFO WHERE ID=" + str;
                this.list_sql.Add(item);
            }
            // Cancelling drops the whole save; the queued deletes are discarded when list_sql is
            // cleared on the next save.
            if (MessageBox.Show("确定【保存】填写的信息吗？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) != DialogResult.OK)
            {
                return;
            }
            // C_MONTH key, e.g. "Y-03" becomes "Y03".
            string text = this.ul_date.Text.Replace("-", "");
            foreach (UltraGridRow row in this.xygrid_list.Rows)
            {
                string str3 = row.Cells["ROWSTATE"].Value.ToString();
                string str4 = row.Cells["N_MONEY"].Value.ToString();
                // One edited row belonging to another unit aborts the whole save before anything
                // is executed.
                if (str3 == "EDIT" && row.Cells["I_ID_UNIT"].Value.ToString() != LoginInfo.int_loginUnitDeptID.ToString())
                {
                    Msg.Alert("只能操作自己单位录入的数据");
                    return;
                }
                // Only rows with an N_MONEY value that belong to the login unit are written; other
                // rows are skipped without a message.
                if (!(str4 == "" || row.Cells["I_ID_UNIT"].Value.ToString() != LoginInfo.int_loginUnitDeptID.ToString()))
                {
                    string str5 = row.Cells["N_MONTHMONEY"].Value.ToString();
                    string str6 = row.Cells["I_ID_CAR"].Value.ToString();
                    SqlMakeHelper helper = new SqlMakeHelper("T_BS_GFINFO");
                    helper.AddColumnValue("C_MONTH", text, ColumnDataType.字符);
                    helper.AddColumnValue("I_ID_CAR", str6, ColumnDataType.数字);
                    helper.AddColumnValue("N_PLANMONEY", str5, ColumnDataType.小数);
                    helper.AddColumnValue("N_MONEY", str4, ColumnDataType.小数);
                    // If this car already has a record for the month in the unit, that record is
                    // updated by the row's ID and a log entry is written while the batch is being
                    // built. Otherwise a new row is inserted with a sequence ID, the unit, the
                    // user and SYSDATE.
                    if (ServiceLib.serviceDbHelper.Exists(string.Format("SELECT 1 FROM T_BS_GFINFO WHERE I_ID_CAR={0} AND C_MONTH={1} AND I_ID_UNIT={2}", str6, text, LoginInfo.int_loginUnitDeptID)))
                    {
                        this.list_sql.Add(helper.GetUpdateSqlString(string.Format("ID={0}", row.Cells["ID"].Value)));
                        PublicFunction.DataOperateLog(this.FindForm().Text, "修改", string.Concat(new object[] { "ID：", row.Cells["ID"].Value, ",车辆：", row.Cells["VC_NO"].Value, "-", row.Cells["NVC_CARNO"].Value, ",调整金额：", row.Cells["N_TZMONEY"].Value }));
                    }
                    else
                    {
                        helper.AddColumnValue("ID", "T_BS_GFINFO_ID.NEXTVAL", ColumnDataType.序列);
                        helper.AddColumnValue("I_ID_UNIT", LoginInfo.int_loginUnitDeptID, ColumnDataType.数字);
                        helper.AddColumnValue("I_ID_USER", LoginInfo.int_UserId, ColumnDataType.数字);
                        helper.AddColumnValue("DT_WRITE", "SYSDATE", ColumnDataType.序列);
                        this.list_sql.Add(helper.GetInsertSqlString());
                    }
                    // Marks the month as set in T_BS_GFDATE. This statement is added again for
                    // each written row.
                    this.list_sql.Add(string.Format(" UPDATE T_BS_GFDATE \r\n                                                 SET I_SETED=1\r\n                                               WHERE I_ID_UNIT={0} AND I_YEAR={1} AND C_MONTH='{2}'", LoginInfo.int_loginUnitDeptID, this.ul_date.Text.Substring(0, 4), this.ul_date.Text.Substring(5, 2)));
                }
            }
            try
            {
                // A positive result counts as saved. The active month node then gets the ok image
                // and Tag 1, once only because of the Tag check, and the grid is rebound.
                if (ServiceLib.serviceDbHelper.ExecuteSqlTran3(list_sql.ToArray(), this.list_sql.Count) > 0)
                {
                    Msg.Alert("操作成功");
                    if (this.xytree_date.ActiveNode.Tag.ToString() != "1" && this.xytree_date.ActiveNode.Text.Length == 2)
                    {
                        object img = melmeLix.UI.Class.AppGlobal.GetImageObj("ok.png");
                        if (img != null)
                            xytree_date.ActiveNode.RightImages.Add(img);
                        this.xytree_date.ActiveNode.Tag = 1;
                    }
                    this.BindGrid();
                }
                else
                {
                    Msg.Alert("数据没有编辑,无需保存");
                }
            }
            catch (Exception exception)
            {
                // Exceptions from the batch are shown with their message, and the grid is left as
                // it was.
                Msg.Alert("操作失败，原因是：" + exception.Message);
            }
        }

        /// <summary>
        /// 点击分组框，隐藏或者显示 查询 面板
        /// <remarks>SpliterDistance属性 不要随意改变值</remarks>
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void xyGroup_where_ExpandedStateChanged(object sender, EventArgs e)
        {
            // Expanding restores the split point stored under "SplitPoint" and Name+"01" (default
            // 55). Collapsing clears b_isMoved before setting the distance to 0, because that
            // change raises SplitterMoved and would otherwise store 0. The new state is stored for
            // Load.
            Utility utility = new Utility();
            if (xygroup_where.Expanded)
            {
                splitContainer1.SplitterDistance = Convert.ToInt32(utility.ReadKeyValue("SplitPoint", Name + "01", 55));
                b_isMoved = true;
            }
            else
            {
                b_isMoved = false;
                splitContainer1.SplitterDistance = 0;
            }
            splitContainer1.FixedPanel = FixedPanel.Panel1;
            utility.WriteKeyValue("QueryWhere", Name, xygroup_where.Expanded);
        }

        private void splitContainer1_SplitterMoved(object sender, SplitterEventArgs e)
        {
            Utility utility = new Utility();
            // The split point is stored only while the query panel is expanded.
            if (b_isMoved)
            {
                utility.WriteKeyValue("SplitPoint", Name + "01", splitContainer1.SplitterDistance);
            }
        }

        /// <summary>
        /// On resize, reapplies the stored split point and collapses the pane again if the panel is
        /// closed; FixedPanel keeps the top pane height fixed as the control grows.
        /// </summary>
        private void splitContainer1_Resize(object sender, EventArgs e)
        {
            Utility utility = new Utility();
            splitContainer1.SplitterDistance = Convert.ToInt32(utility.ReadKeyValue("SplitPoint", Name + "01", 55));
            if (!xygroup_where.Expanded)
            {
                splitContainer1.SplitterDistance = 0;
                b_isMoved = false;
            }
            splitContainer1.FixedPanel = FixedPanel.Panel1;
        }

        private void splitContainer2_SplitterMoved(object sender, SplitterEventArgs e)
        {
            Utility utility = new Utility();
            // The left/right split is always stored, under Name+"02".
            utility.WriteKeyValue("SplitPoint", this.Name + "02", this.splitContainer2.SplitterDistance);
        }

        private void splitContainer2_Resize(object sender, EventArgs e)
        {
            Utility utility = new Utility();
            // Restores it with a default of 215 when nothing is stored yet.
            this.splitContainer2.SplitterDistance = Convert.ToInt32(utility.ReadKeyValue("SplitPoint", this.Name + "02", 215));
            this.splitContainer2.FixedPanel = FixedPanel.Panel1;
        }

    }
}
