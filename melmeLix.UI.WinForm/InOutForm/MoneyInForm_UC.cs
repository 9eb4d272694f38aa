/*
 * Provides a WinForms user control that lists other-income records (a header row in T_BS_MONEYIN
 * joined to T_BS_MONEYIN2 and the car table), filters them from a query panel, and offers add,
 * edit, delete, check, read, copy, print and spreadsheet import from a toolbar. Nearly every
 * filter control's change event ends in BindGrid, which asks GetSqlWhere for a WHERE clause, gives
 * a PageView to the paged grid and then recomputes a money total. The grid's QueryEvent formats
 * columns and, through BindGridInfo, attaches the detail lines as a child band. Actions work on
 * the rows checked in the grid, test account period, review state and owning unit, run their SQL
 * as one batch, then re-query. Import passes Exec to an Excel import dialog, which validates rows,
 * groups them into headers and writes each group in its own transaction.
 */
namespace melmeLix.UI.WinForm.InOutForm
{
    using Infragistics.Shared;
    using Infragistics.Win;
    using Infragistics.Win.AppStyling;
    using Infragistics.Win.Misc;
    using Infragistics.Win.UltraWinChart;
    using Infragistics.Win.UltraWinEditors;
    using Infragistics.Win.UltraWinGrid;
    using Infragistics.Win.UltraWinToolbars;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Globalization;
    using System.Linq;
    using System.Windows.Forms;
    using melmeLix.Lib;
    using melmeLix.UI;
    using melmeLix.UI.CustomControl;
    using melmeLix.UI.ServicePageData;
    using melmeLix.UI.WinForm.SystemForm;
    using Appearance = Infragistics.Win.Appearance;
    using AutoCompleteMode = Infragistics.Win.AutoCompleteMode;

    public class MoneyInForm_UC : UserControl
    {
        /// <summary>
        /// Sum label that the constructor adds to the grid; BindGrid rewrites its text with the
        /// total of N_MONEYALL over every row that matches the filter, not just the rows on the
        /// visible page.
        /// </summary>
        private UltraLabel ul_money;
        /// <summary>
        /// Last item Exec built; a spreadsheet row whose header cells are all blank counts as
        /// another detail line and copies its header fields from here.
        /// </summary>
        private Import imp;
        /// <summary>
        /// Gate for saving the splitter position. It is cleared while the filter panel is
        /// collapsed, so the zero distance set at that time is not written over the saved
        /// SplitPoint.
        /// </summary>
        private bool b_isMoved = true;
        private UltraToolbarsManager ultraToolbarsManager1;
        private Panel MoneyInForm_UC_Fill_Panel;
        private UltraToolbarsDockArea _MoneyInForm_UC_Toolbars_Dock_Area_Left;
        private UltraToolbarsDockArea _MoneyInForm_UC_Toolbars_Dock_Area_Right;
        private UltraToolbarsDockArea _MoneyInForm_UC_Toolbars_Dock_Area_Top;
        private UltraToolbarsDockArea _MoneyInForm_UC_Toolbars_Dock_Area_Bottom;
        /// <summary>
        /// Statement batch shared by ExecuteDelete and ExecuteCheck; each clears it before adding
        /// its own statements, so no SQL from an earlier action is carried into the next batch.
        /// </summary>
        private List<string> list_sql = new List<string>();
        private SplitContainer splitContainer1;
        private xyGroupBox xygroup_where;
        private UltraExpandableGroupBoxPanel ultraExpandableGroupBoxPanel1;
        private xyDateSearch xyDateSearch;
        private UltraButton ub_query;
        private UltraLabel ultraLabel1;
        private UltraLabel ultraLabel4;
        private xyComboxTree xytree_carType;
        private UltraTextEditor ute_carInfo;
        private UltraLabel ultraLabel2;
        private UltraLabel ultraLabel5;
        private UltraTextEditor ute_driver;
        private UltraOptionSet uos_state;
        private UltraLabel ultraLabel6;
        private UltraNumericEditor une_end;
        private UltraLabel ultraLabel8;
        private UltraNumericEditor une_start;
        private UltraLabel ultraLabel7;
        private UltraLabel ultraLabel3;
        private UltraOptionSet uos_jz;
        private UltraLabel ultraLabel9;
        private xyComboxQueryGrid comb_lins;
        private xyComboxTree xycomTree_Unit;
        private UltraLabel ultraLabel11;
        private xyComboxQueryGrid xycomb_pk;
        private xyGrid xygrid_list;
        private IContainer components = null;

        /// <summary>
        /// Handlers are attached after InitializeComponent so the controls exist. Several controls
        /// share one handler: both text boxes and both amount editors re-query on Enter, both
        /// option sets re-query on change, and the income-type combo reuses the line combo's
        /// RowSelected handler. Every filter change therefore ends in BindGrid.
        /// </summary>
        public MoneyInForm_UC()
        {
            this.InitializeComponent();
            this.xygrid_list.QueryEvent += new xyGrid.QueryEventHandler(this.xygrid_list_QueryEvent);
            this.xygrid_list.grid.DoubleClickRow += new DoubleClickRowEventHandler(this.grid_DoubleClickRow);
            this.xyDateSearch.ValueChanged += new xyDateSearch.ValueChangedEventHandler(this.xyDateSearch_ValueChanged);
            this.xytree_carType.SelectedChanged += new xyComboxTree.EventHandler(this.xytree_carType_SelectedChanged);
            this.ute_carInfo.KeyUp += new KeyEventHandler(this.ute_carInfo_KeyUp);
            this.ute_driver.KeyUp += new KeyEventHandler(this.ute_carInfo_KeyUp);
            this.uos_state.ValueChanged += new EventHandler(this.uos_state_ValueChanged);
            this.uos_jz.ValueChanged += new EventHandler(this.uos_state_ValueChanged);
            this.une_start.KeyUp += new KeyEventHandler(this.une_start_KeyUp);
            this.une_end.KeyUp += new KeyEventHandler(this.une_start_KeyUp);
            this.xytree_carType.tree.Override.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.Standard;
            this.comb_lins.RowSelected += new RowSelectedEventHandler(this.Comb_lins_RowSelected);
            this.comb_lins.QueryEvent += new xyComboxQueryGrid.QueryEventHandler(this.Comb_lins_QueryEvent);
            this.xycomTree_Unit.SelectedChanged += new xyComboxTree.EventHandler(this.XycomTree_Unit_SelectedChanged);
            this.xycomb_pk.QueryEvent += new xyComboxQueryGrid.QueryEventHandler(Xycomb_pk_QueryEvent);
            this.xycomb_pk.RowSelected += new RowSelectedEventHandler(Comb_lins_RowSelected);
            Font font = new Font("宋体", 8.7f, FontStyle.Regular);
            this.ul_money = this.xygrid_list.AddSumLabel("");
            this.ul_money.Appearance.ForeColor = Color.Blue;
            this.ul_money.Font = font;
            // When a working month is set in PublicFuncEx.str_month, the date search receives it
            // as BaseYM and is told to use it.
            if (PublicFuncEx.str_month != "")
            {
                this.xyDateSearch.BaseYM = PublicFuncEx.str_month;
                this.xyDateSearch.IsUseBaseYM = true;
            }
        }

        /// <summary>
        /// Runs once the income-type drop-down has been queried; it hides the key columns and sets
        /// captions and widths. The column names must match those selected by the SELECT that
        /// IntiControl gives xycomb_pk.
        /// </summary>
        void Xycomb_pk_QueryEvent(object sender, EventArgs e)
        {
            ColumnsCollection columns = this.xycomb_pk.DisplayLayout.Bands[0].Columns;
            columns["ID"].Hidden = true;
            columns["I_ID_PARENT"].Hidden = true;
            columns["NVC_NAME"].Header.Caption = "名称";
            columns["VC_NO"].Header.Caption = "编号";
            columns["VC_NO"].Width = 80;
            columns["NVC_NAME"].Width = 150;
        }

        /// <summary>
        /// BindGrid reads this tree's Value as the single-unit filter, so a new selection narrows
        /// or widens the list at once.
        /// </summary>
        void XycomTree_Unit_SelectedChanged(object sender, EventArgs e)
        {
            this.BindGrid();
        }

        /// <summary>
        /// Only widens the single column produced by BindCarLine's query, whose alias is the
        /// line-name column used as both value and display field.
        /// </summary>
        private void Comb_lins_QueryEvent(object sender, EventArgs e)
        {
            ColumnsCollection columns = this.comb_lins.DisplayLayout.Bands[0].Columns;
            columns["线路名称"].Width = 150;
        }

        /// <summary>
        /// Wired to both the line combo and the income-type combo, so picking a row in either
        /// re-runs the query.
        /// </summary>
        private void Comb_lins_RowSelected(object sender, RowSelectedEventArgs e)
        {
            this.BindGrid();
        }

        /// <summary>
        /// Returns at once in the designer, so the designer never reaches FindForm or the database
        /// calls below. Order matters here: the toolbar is loaded first, the combos get their
        /// SELECTs from IntiControl and BindCarLine, and the unit tree is filled and set to the
        /// login unit before BindGrid reads its value into the filter.
        /// </summary>
        private void MoneyInForm_UC_Load(object sender, EventArgs e)
        {
            if (this.DesignMode)
            {
                return;
            }
            FormMaster parentForm = this.FindForm() as FormMaster;
            // The host form is cast to FormMaster; the tools loaded from its page info decide
            // later whether a fun_edit tool exists for double-click editing.
            parentForm.utility.LoadToolBar(this.ultraToolbarsManager1, 1, parentForm.pageinfo);
            Utility utility = new Utility();
            // Restores the saved expanded state, defaulting to expanded; a collapsed panel also
            // pushes the splitter to 0 so the grid fills the control.
            this.xygroup_where.Expanded = Convert.ToBoolean(utility.ReadKeyValue("ugroup", base.Name, true));
            if (!this.xygroup_where.Expanded)
            {
                this.splitContainer1.SplitterDistance = 0;
            }
            this.IntiControl();
            this.BindCarLine();
            // Lists active units limited to the ids in LoginInfo.str_uurall, ordered by
            // I_PARENTID; the first row's parent id is then taken as the root key for CreateNodes.
            this.xycomTree_Unit.tree.Str_SqlSelect = "SELECT A.ID,\r\n                                                         A.VC_UNITNAME,\r\n                                                         A.I_PARENTID,\r\n                                                         B.VC_ICONCLS \r\n                                                    FROM SYS_UNITINFO A INNER JOIN T_BASE_ITEMINFO B ON A.I_TYPE = B.ID\r\n                                                   WHERE A.C_STATE = '1' AND\r\n                                                         A.ID IN (" + LoginInfo.str_uurall + ")\r\n                                                ORDER BY A.I_PARENTID";
            this.xycomTree_Unit.tree.Str_NodeKeyfield = "ID";
            this.xycomTree_Unit.tree.Str_NodeParentKeyField = "I_PARENTID";
            this.xycomTree_Unit.tree.Str_NodeTextField = "VC_UNITNAME";
            this.xycomTree_Unit.tree.Str_NodeImageField = "VC_ICONCLS";
            DataTable nodeTable = this.xycomTree_Unit.tree.Query();
            // With no rows the tree gets no nodes, but SetData below still sets the login unit as
            // the value.
            if ((nodeTable != null) && (nodeTable.Rows.Count > 0))
            {
                this.xycomTree_Unit.tree.CreateNodes(this.xycomTree_Unit.tree.Nodes.ParentNode, nodeTable.Rows[0]["I_PARENTID"].ToString());
                this.xycomTree_Unit.tree.Str_NodeParentKeyFieldValue = nodeTable.Rows[0]["I_PARENTID"].ToString();
            }
            this.xycomTree_Unit.SetData(LoginInfo.int_loginUnitDeptID, LoginInfo.str_loginUnitDeptName);
            this.BindGrid();
        }

        private void Xytree_line_SelectedChanged(object sender, EventArgs e)
        {
            this.BindGrid();
        }

        /// <summary>
        /// The {0} placeholders stay unformatted in the text handed to comb_lins, because
        /// string.Format is applied only to the appended unit clause. A placeholder value matches
        /// by INSTR on name or VC_PYNO, and the literal ALL matches every row. DISTINCT keeps one
        /// row per name and ROWNUM&lt;=20 caps the list at twenty rows.
        /// </summary>
        private void BindCarLine()
        {
            string str = @"SELECT  DISTINCT(VC_NAME) AS 线路名称
                                  FROM T_BS_TYPESET A
                                 WHERE 
                                       (INSTR(A.VC_NAME, '{0}') > 0 OR
                                       INSTR(A.VC_PYNO, '{0}') > 0 OR '{0}' = 'ALL') AND ROWNUM<=20";
            str = str + string.Format(" AND A.I_ID_UNIT IN({0})", LoginInfo.str_uurall);
            this.comb_lins.Str_ValueField = "线路名称";
            this.comb_lins.Str_DisplayField = "线路名称";
            this.comb_lins.Str_Select = str + " ORDER BY 线路名称";
        }

        /// <summary>
        /// Does nothing when GetSqlWhere rejects the filters, since that method has already shown
        /// its alert. Otherwise it clears the saved check marks, builds a PageView over the header,
        /// MONEYIN2 and car tables with four lookup columns, and queries the paged grid; column
        /// setup then happens in xygrid_list_QueryEvent.
        /// </summary>
        private void BindGrid()
        {
            string str;
            if (this.GetSqlWhere(out str))
            {
                this.xygrid_list.ClearSaveMultiLineCheckBoxStatus();
                // An empty unit value adds no unit clause, which leaves only the str_uurall scope
                // written by GetSqlWhere.
                string str2 = (this.xycomTree_Unit.Value == null) ? "" : this.xycomTree_Unit.Value.ToString();
                PageView pageview = new PageView();
                pageview.SqlFields = @"A.ID,
                                   A.I_ID_CAR,
                                   A.I_STATE,
                                   A.I_JZ,
                                   A.VC_NO,
                                   C.VC_NO AS VC_CARNO,
                                   B.NVC_LEIBIE,
                                   C.NVC_CARNO,
                                   C.NVC_DRIVER,
                                   C.NVC_LINE,
                                   A.N_MONEYALL,
                                   B.VC_CTYPE,
                                   B.VC_ATYPE,
                                   B.VC_LTYPE,
                                   A.DT_BS,
                                   A.I_ID_CHECKER,
                                   A.DT_CHECK,
                                   B.NVC_REMARK,
                                   A.I_ID_UNIT,
                                   A.I_ID_USER,
                                   A.I_ID_EDITER,
                                   A.DT_WRITE,
                                   B.N_MILEAGE,
                                   B.N_PASSENGER,
                                   B.VC_WAYBILLNO";
                pageview.SqlTables = @"T_BS_MONEYIN A INNER JOIN T_BS_MONEYIN2 B ON A.ID = B.ID
                                                  INNER JOIN T_BS_CARINFO C ON A.I_ID_CAR = C.ID";
                pageview.SqlOrder = " A.VC_NO";
                pageview.SqlWhere = pageview.SqlWhere + str;
                if (str2.Length > 0)
                {
                    // The unit id is appended as a bare number and narrows the IN list from
                    // GetSqlWhere down to one unit.
                    pageview.SqlWhere = pageview.SqlWhere + " AND A.I_ID_UNIT =" + str2;
                }
                // Formats pair with columns by position: DT_BS shows only the date, while DT_CHECK
                // and DT_WRITE also show hours and minutes.
                pageview.datetimeColumns = new string[] { "DT_BS", "DT_CHECK", "DT_WRITE" };
                pageview.formatStr = new string[] { "yyyy-MM-dd ", "yyyy-MM-dd HH:mm", "yyyy-MM-dd HH:mm" };
                // Each RefColumn adds a display column by looking up an id in a reference table:
                // entering user, entering unit, checker and editor. xygrid_list_QueryEvent
                // captions three of these and hides VC_EDITNAME.
                List<RefColumn> list = new List<RefColumn>();
                RefColumn item = new RefColumn();
                item.SourceColName = "I_ID_USER";
                item.NewColName = "VC_USERNAME";
                item.RefTableName = "SYS_USERINFO";
                item.RefKeyColName = "ID";
                item.RefColName = "VC_USERNAME";
                list.Add(item);
                RefColumn column2 = new RefColumn();
                column2.SourceColName = "I_ID_UNIT";
                column2.NewColName = "VC_UNITNAME";
                column2.RefTableName = "SYS_UNITINFO";
                column2.RefKeyColName = "ID";
                column2.RefColName = "VC_UNITNAME";
                list.Add(column2);
                RefColumn column3 = new RefColumn();
                column3.SourceColName = "I_ID_CHECKER";
                column3.NewColName = "VC_CHECKNAME";
                column3.RefTableName = "SYS_USERINFO";
                column3.RefKeyColName = "ID";
                column3.RefColName = "VC_USERNAME";
                list.Add(column3);
                RefColumn column4 = new RefColumn();
                column4.SourceColName = "I_ID_EDITER";
                column4.NewColName = "VC_EDITNAME";
                column4.RefTableName = "SYS_USERINFO";
                column4.RefKeyColName = "ID";
                column4.RefColName = "VC_USERNAME";
                list.Add(column4);
                pageview.refColList = list.ToArray();
                this.xygrid_list.Pageview = pageview;
                this.xygrid_list.Query();
                decimal zero = new decimal(0);
                // Runs a separate SUM over the same tables and WHERE as the grid, so the total
                // covers all pages. NVL turns an empty match into 0, so the parse below always
                // gets a number; a total of 1234.5 is shown through {0:N} as 1,234.50 in a culture
                // with comma grouping and a decimal point.
                string str4 = "SELECT NVL(SUM(A.N_MONEYALL),0) AS N_MONEY\r\n                                 FROM " + pageview.SqlTables + "\r\n                                WHERE " + pageview.SqlWhere;
                DataTable table = ServiceLib.ConvertByteToDt(ServiceLib.serviceDbHelper.QueryByte(str4));
                zero = decimal.Parse(table.Rows[0]["N_MONEY"].ToString());
                this.ul_money.Text = "金额合计：" + string.Format("{0:N}", zero) + "元";
            }
        }

        /// <summary>
        /// Returns false after an alert when the amount range is reversed or a text box contains
        /// characters matched by RegexExp.特殊字符; callers then ignore str_sqlwhere. Otherwise the
        /// clause always scopes to the user's units and the date range, then adds one AND clause
        /// per filled filter. The option sets use -1 for all, matching the items set in
        /// InitializeComponent.
        /// </summary>
        private bool GetSqlWhere(out string str_sqlwhere)
        {
            str_sqlwhere = "";
            string str = this.xyDateSearch.GetStartDateTimeStr();
            string str2 = this.xyDateSearch.GetEndDateTimeStr();
            string str3 = (this.xytree_carType.Value == null) ? "" : this.xytree_carType.Value.ToString();
            string str4 = (this.xycomb_pk.Value == null) ? "" : this.xycomb_pk.Value.ToString();
            string str5 = (this.une_start.Value == null) ? "" : this.une_start.Value.ToString();
            string str6 = (this.une_end.Value == null) ? "" : this.une_end.Value.ToString();
            // Both text filters are trimmed and upper-cased before use, so the INSTR tests below
            // compare against the upper-cased search text.
            string str7 = this.ute_carInfo.Text.Trim().ToUpper();
            string str8 = this.ute_driver.Text.Trim().ToUpper();
            string str9 = this.uos_state.Value.ToString();
            string str10 = this.uos_jz.Value.ToString();
            string str11 = this.comb_lins.Text.Trim();
            // A reversed range is rejected here only when both ends are filled; the comparison is
            // repeated further down after the missing end has been given a default.
            if ((!str5.Equals("") && !str6.Equals("")) && (Convert.ToDouble(str6) < Convert.ToDouble(str5)))
            {
                Msg.Alert("结束费用必须大于开始开始费用");
                return false;
            }
            if (RegexExp.IsMatch(str7, RegexExp.特殊字符))
            {
                Msg.Alert("【车辆信息】不能含特殊字符");
                return false;
            }
            if (RegexExp.IsMatch(str8, RegexExp.特殊字符))
            {
                Msg.Alert("【车主信息】不能含特殊字符");
                return false;
            }
            str_sqlwhere = str_sqlwhere + string.Format(" A.I_ID_UNIT IN ({0})", LoginInfo.str_uurall);
            // Start and end strings come from xyDateSearch and must fit the YYYY-MM-DD HH24:MI:SS
            // mask; BETWEEN includes both ends.
            str_sqlwhere = str_sqlwhere + string.Format(" AND A.DT_BS BETWEEN TO_DATE('{0}','YYYY-MM-DD HH24:MI:SS') AND TO_DATE('{1}','YYYY-MM-DD HH24:MI:SS') ", str, str2);
            if (!str3.Equals(""))
            {
                // The car-type value is placed inside IN (), so it may hold one id or a
                // comma-separated list from the tree.
                str_sqlwhere = str_sqlwhere + string.Format(" AND C.I_ID_TYPE IN ({0})", str3);
            }
            if (!str4.Equals("") && !str4.Equals("0"))
            {
                // An income type that is empty or 0 means no filter; otherwise a header matches
                // only if it has at least one detail line of that type.
                str_sqlwhere = str_sqlwhere + string.Format(" AND A.ID IN (SELECT I_ID_MAIN FROM T_BS_MONEYINDETAIL WHERE I_ID_MONEY IN({0}))", str4);
            }
            if (!str7.Equals(""))
            {
                // Single quotes are doubled so the value stays inside the SQL literal. The car
                // search matches car number or plate; the owner search below matches driver,
                // certificate number or phone.
                str_sqlwhere = str_sqlwhere + string.Format(" AND (INSTR(C.VC_NO,'{0}')>0 OR INSTR(B.NVC_CARNO,'{0}')>0)", str7.Replace("'", "''"));
            }
            if (!str8.Equals(""))
            {
                str_sqlwhere = str_sqlwhere + string.Format(" AND (INSTR(B.NVC_DRIVER,'{0}')>0 OR INSTR(C.VC_CERTNO,'{0}')>0 OR INSTR(B.VC_TELNO,'{0}')>0)", str8.Replace("'", "''"));
            }
            if (!str11.Equals(""))
            {
                // Exact match on VC_LTYPE using the combo's text; in BindCarLine the line name is
                // both the value and the displayed text.
                str_sqlwhere = str_sqlwhere + string.Format(" AND B.VC_LTYPE ='{0}'", str11.Replace("'", "''"));
            }
            if (!str9.Equals("-1"))
            {
                str_sqlwhere = str_sqlwhere + string.Format(" AND A.I_STATE={0}", str9);
            }
            if (!str10.Equals("-1"))
            {
                str_sqlwhere = str_sqlwhere + string.Format(" AND A.I_JZ={0}", str10);
            }
            // Fills a missing end of the amount range: no start becomes 0 and no end becomes
            // decimal.MaxValue. For example, start 100 with an empty end gives
            // N_MONEYALL<=79228162514264337593543950335 AND N_MONEYALL>=100.
            if (!str5.Equals("") || !str6.Equals(""))
            {
                str5 = ((str5 != null) && !str5.Equals("")) ? str5 : "0";
                str6 = ((str6 != null) && !str6.Equals("")) ? str6 : decimal.MaxValue.ToString();
                if (((!str5.Equals("") && !str6.Equals("")) && (Convert.ToDouble(str6) < Convert.ToDouble(str5))))
                {
                    Msg.Alert("结束金额必须大于开始金额");
                    return false;
                }
                // Without an income type the range applies to the header total; with one it
                // applies to the detail amounts of that type, through a subquery on
                // T_BS_MONEYINDETAIL.
                if (str4.Equals("") || str4.Equals("0"))
                {
                    str_sqlwhere = str_sqlwhere + string.Format(" AND (A.N_MONEYALL<={0} AND A.N_MONEYALL>={1})", str6, str5);
                }
                else
                {
                    str_sqlwhere = str_sqlwhere + string.Format(" AND A.ID IN (SELECT AA.I_ID_MAIN \r\n                                                                    FROM T_BS_MONEYINDETAIL AA\r\n                                                                   WHERE AA.I_ID_MONEY IN({0}) AND\r\n                                                                         AA.N_MONEY <= {1} AND\r\n                                                                         AA.N_MONEY >= {2})", str4, str6, str5);
                }
            }
            return true;
        }

        /// <summary>
        /// Turns the grid into two bands: the current page's table becomes the parent, detail lines
        /// for its IDs (only types with I_IOTYPE = 1) become dt_child, and relation ROPENNEED links
        /// ID to I_ID_MAIN. Passing false for createConstraints means no unique or foreign-key
        /// constraints are added. When the page holds no IDs the grid keeps its flat data source.
        /// </summary>
        private void BindGridInfo()
        {
            DataSet dataSource = new DataSet();
            dataSource.Tables.Add(this.xygrid_list.DtData);
            // The result goes inside IN (), so an empty string skips the detail query and the band
            // setup.
            string matserPrimaryKeyValues = this.xygrid_list.GetMatserPrimaryKeyValues(dataSource.Tables[0], "ID");
            if (matserPrimaryKeyValues.Length > 0)
            {
                string sqlString = "SELECT T.ID,\r\n                                          A.I_ID_MAIN,\r\n                                          B.NVC_NAME,\r\n                                          A.N_MONEY,\r\n                                          A.NVC_REMARK\r\n                                     FROM T_BS_MONEYIN T INNER JOIN T_BS_MONEYINDETAIL A ON T.ID=A.I_ID_MAIN\r\n                                                         INNER JOIN T_BS_MONEYIOTYPE B ON A.I_ID_MONEY = B.ID AND B.I_IOTYPE = 1\r\n                                    WHERE A.I_ID_MAIN IN (" + matserPrimaryKeyValues + ")";
                // Copy gives a table that belongs to no DataSet, so it can be added to dataSource.
                DataTable table = ServiceLib.ConvertByteToDt(ServiceLib.serviceDbHelper.QueryByte(sqlString)).Copy();
                table.TableName = "dt_child";
                dataSource.Tables.Add(table);
                dataSource.Relations.Add("ROPENNEED", dataSource.Tables[0].Columns["ID"], dataSource.Tables[1].Columns["I_ID_MAIN"], false);
                this.xygrid_list.grid.DataSource = dataSource;
                // The child band is addressed by the relation name, which the grid uses as that
                // band's key.
                this.xygrid_list.grid.DisplayLayout.Bands["ROPENNEED"].UseRowLayout = true;
                ColumnsCollection columns = this.xygrid_list.grid.DisplayLayout.Bands["ROPENNEED"].Columns;
                columns["ID"].Hidden = true;
                columns["I_ID_MAIN"].Hidden = true;
                columns["NVC_NAME"].Width = 140;
                columns["N_MONEY"].Width = 140;
                columns["NVC_REMARK"].Width = 160;
                columns["NVC_NAME"].Header.Caption = "收入名称";
                columns["N_MONEY"].Header.Caption = "金额";
                columns["NVC_REMARK"].Header.Caption = "备注";
                // Detail amounts use a decimal mask limited to -9999999.99 to 9999999.99 with a
                // blank prompt character and right alignment; AddSummary then totals N_MONEY
                // inside the child band.
                UltraNumericEditor editor = ControlCreator.CreateNumericEditor(NumericType.Decimal, "{LOC} -n,nnn,nnn.nn");
                editor.MinValue = decimal.Parse("-9999999.99");
                editor.MaxValue = decimal.Parse("9999999.99");
                editor.PromptChar = ' ';
                columns["N_MONEY"].EditorControl = editor;
                columns["N_MONEY"].UseEditorMaskSettings = true;
                columns["N_MONEY"].CellAppearance.TextHAlign = HAlign.Right;
                this.xygrid_list.grid.DisplayLayout.Bands[0].Columns["I_STATE"].CellAppearance.ResetTextHAlign();
                this.xygrid_list.AddSummary("N_MONEY", this.xygrid_list.grid.DisplayLayout.Bands["ROPENNEED"]);
            }
        }

        /// <summary>
        /// Loads the car-type tree from active car types rooted at parent id 0, and gives xycomb_pk
        /// a SELECT for active income types (I_IOTYPE = 1) of the user's units. CONNECT BY walks
        /// from the type whose VC_NO equals the TICKETTYPENO parameter down through all its
        /// descendants, and NOT IN removes that whole subtree from the list.
        /// </summary>
        private void IntiControl()
        {
            this.xytree_carType.tree.Str_SqlSelect = "SELECT ID,\r\n                                                         I_ID_PARENT,\r\n                                                         NVC_NAME\r\n                                                    FROM T_BS_CARTYPE\r\n                                                   WHERE I_STATE =1\r\n                                                ORDER BY VC_NO";
            this.xytree_carType.tree.Str_NodeTextField = "NVC_NAME";
            this.xytree_carType.tree.Str_NodeKeyfield = "ID";
            this.xytree_carType.tree.Str_NodeParentKeyField = "I_ID_PARENT";
            this.xytree_carType.tree.Nodes.Clear();
            this.xytree_carType.tree.CreateNodes(this.xytree_carType.tree.Nodes.ParentNode, "0");
            string str = string.Format("SELECT ID,\r\n                                                   VC_NO,\r\n                                                   NVC_NAME,\r\n                                                   I_ID_PARENT\r\n                                              FROM T_BS_MONEYIOTYPE\r\n                                             WHERE I_STATE = 1 AND\r\n                                                   I_IOTYPE=1 AND \r\n                                                   I_ID_UNIT IN ({0}) AND\r\n                                                   ID NOT IN (SELECT B.ID\r\n                                                                FROM T_BS_MONEYIOTYPE B\r\n                                                    CONNECT BY PRIOR B.ID = B.I_ID_PARENT\r\n                                                          START WITH B.VC_NO = (SELECT NVL(VC_VALUE,0) \r\n                                                                                  FROM T_BASE_PARAMINFO \r\n                                                                                 WHERE VC_NO = 'TICKETTYPENO'))", LoginInfo.str_uurall);
            // Appended after string.Format so that {0} survives for the combo: the value is
            // matched against NVC_NAME, and ALL returns every row.
            str = str + " AND (INSTR(NVC_NAME, '{0}') > 0 OR '{0}' = 'ALL') ORDER BY VC_NO";
            this.xycomb_pk.Str_ValueField = "ID";
            this.xycomb_pk.Str_DisplayField = "NVC_NAME";
            this.xycomb_pk.Str_Select = str;
            this.xycomb_pk.Int_ListWidth = 250;
            PublicFunction.SetMainFormStatusOtherInfo();
        }

        /// <summary>
        /// Shared by both amount editors; Enter re-runs the query with the new range.
        /// </summary>
        private void une_start_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                this.BindGrid();
            }
        }

        /// <summary>
        /// Returning false for Enter skips the base command-key processing and leaves the key to
        /// normal handling, where the KeyUp handlers on the text boxes and amount editors re-query.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Return)
            {
                return false;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Shared by the review-state and posting option sets; each change re-queries at once.
        /// </summary>
        private void uos_state_ValueChanged(object sender, EventArgs e)
        {
            this.BindGrid();
        }

        private void ute_carInfo_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                this.BindGrid();
            }
        }

        private void uce_money_ValueChanged(object sender, EventArgs e)
        {
            this.BindGrid();
        }

        private void xytree_carType_SelectedChanged(object sender, EventArgs e)
        {
            this.BindGrid();
        }

        private void xyDateSearch_ValueChanged(object sender, EventArgs e)
        {
            this.BindGrid();
        }

        /// <summary>
        /// Double-click edits only when the toolbar loaded for this page contains fun_edit, so it
        /// follows the same tool set as the edit button.
        /// </summary>
        private void grid_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            if (!this.ultraToolbarsManager1.Tools.IndexOf("fun_edit").Equals(-1))
            {
                this.ExecuteEdit("edit");
            }
        }

        private void ub_query_Click(object sender, EventArgs e)
        {
            this.BindGrid();
        }

        /// <summary>
        /// Runs after each grid query. Captions are set on the DataTable columns; hiding and widths
        /// are applied only when the grid has not restored a saved column layout
        /// (IsReadLastColsPos). Editors are applied every time, then BindGridInfo attaches the
        /// detail lines. Names must match SqlFields and the RefColumn NewColName values in
        /// BindGrid, plus RN, which is not in SqlFields and so comes from the grid's paged query.
        /// </summary>
        private void xygrid_list_QueryEvent(object sender, EventArgs e)
        {
            DataColumnCollection columns = this.xygrid_list.DtData.Columns;
            columns["I_STATE"].Caption = "状态";
            columns["I_JZ"].Caption = "记账";
            columns["VC_NO"].Caption = "单据编号";
            columns["VC_CARNO"].Caption = "车号";
            columns["NVC_LEIBIE"].Caption = "车辆类别";
            columns["NVC_CARNO"].Caption = "车牌号";
            columns["NVC_DRIVER"].Caption = "驾驶员";
            columns["NVC_LINE"].Caption = "线路";
            columns["N_MONEYALL"].Caption = "金额合计";
            columns["VC_CTYPE"].Caption = "统计分类";
            columns["VC_ATYPE"].Caption = "核算分类";
            columns["VC_LTYPE"].Caption = "线路分类";
            columns["N_MILEAGE"].Caption = "公里数";
            columns["N_PASSENGER"].Caption = "载客数";
            columns["VC_WAYBILLNO"].Caption = "运单号";
            columns["DT_BS"].Caption = "业务日期";
            columns["VC_CHECKNAME"].Caption = "审核人";
            columns["DT_CHECK"].Caption = "审核日期";
            columns["NVC_REMARK"].Caption = "备注信息";
            columns["VC_UNITNAME"].Caption = "录入单位";
            columns["VC_USERNAME"].Caption = "录入人";
            columns["DT_WRITE"].Caption = "录入时间";
            ColumnsCollection columns2 = this.xygrid_list.grid.DisplayLayout.Bands[0].Columns;
            if (!this.xygrid_list.IsReadLastColsPos)
            {
                columns2["RN"].Hidden = true;
                columns2["ID"].Hidden = true;
                columns2["I_ID_CAR"].Hidden = true;
                columns2["I_ID_UNIT"].Hidden = true;
                columns2["I_ID_USER"].Hidden = true;
                columns2["I_ID_CHECKER"].Hidden = true;
                columns2["I_ID_EDITER"].Hidden = true;
                columns2["VC_EDITNAME"].Hidden = true;
                columns2["NVC_LINE"].Hidden = true;
                columns2["I_STATE"].Width = 80;
                columns2["I_JZ"].Width = 60;
                columns2["VC_NO"].Width = 120;
                columns2["VC_CARNO"].Width = 110;
                columns2["NVC_LEIBIE"].Width = 180;
                columns2["NVC_CARNO"].Width = 100;
                columns2["NVC_DRIVER"].Width = 80;
                columns2["NVC_LINE"].Width = 100;
                columns2["N_MONEYALL"].Width = 100;
                columns2["DT_BS"].Width = 120;
                columns2["VC_CHECKNAME"].Width = 100;
                columns2["DT_CHECK"].Width = 120;
                columns2["NVC_REMARK"].Width = 110;
                columns2["VC_UNITNAME"].Width = 100;
                columns2["VC_USERNAME"].Width = 100;
                columns2["DT_WRITE"].Width = 120;
            }
            // The state and posting columns show images through shared column editors, and the
            // money columns get a currency mask.
            columns2["I_STATE"].EditorControl = global::UI.COMMON.ColumnEditors.editor_CheckState_01;
            columns2["I_JZ"].EditorControl = global::UI.COMMON.ColumnEditors.editor_DataState_OnlyImage1;
            columns2["I_JZ"].CellAppearance.ImageHAlign = HAlign.Center;
            columns2["N_MONEYALL"].EditorControl = ControlCreator.CreateCurrencyEditor("{LOC} -nnn,nnn,nnn.nn");
            columns2["N_MONEYALL"].UseEditorMaskSettings = true;
            columns2["N_MILEAGE"].EditorControl = ControlCreator.CreateCurrencyEditor("{LOC} -nnn,nnn,nnn.nn");
            columns2["N_MILEAGE"].UseEditorMaskSettings = true;
            this.BindGridInfo();
        }

        /// <summary>
        /// Dispatches on the lower-cased tool key; keys not listed are ignored. fun_edit and
        /// double-click share ExecuteEdit("edit").
        /// </summary>
        private void ultraToolbarsManager1_ToolClick(object sender, ToolClickEventArgs e)
        {
            switch (e.Tool.Key.ToLower())
            {
                case "fun_add":
                    this.ExecuteEdit("add");
                    return;

                case "fun_edit":
                    this.ExecuteEdit("edit");
                    return;

                case "fun_delete":
                    this.ExecuteDelete();
                    return;

                case "fun_check":
                    this.ExecuteCheck();
                    return;

                case "fun_read":
                    this.ExecuteRead();
                    return;

                case "fun_copy":
                    this.ExecuteCopy();
                    return;

                case "fun_print":
                    this.ExecutePrint();
                    return;

                case "fun_import":
                    this.import();
                    return;
            }
        }

        /// <summary>
        /// Adds Exec to the dialog's import delegate with Delegate.Combine, shows the dialog
        /// modally, and re-queries the grid whatever the outcome.
        /// </summary>
        private void import()
        {
            FormExcelImport import2 = new FormExcelImport();
            import2.str_table = "其他收入录入导入格式";
            import2.str_file = "导入格式_其他收入录入.xls";
            import2.excelimport = (FormExcelImport.ExcelImport)Delegate.Combine(import2.excelimport, new FormExcelImport.ExcelImport(this.Exec));
            import2.ShowDialog();
            this.BindGrid();
        }

        /// <summary>
        /// Validates the rows handed over by the Excel dialog and writes them. It loads three
        /// lookup tables first: cars valid in the working month, active line types of the user's
        /// units, and leaf income types outside the ticket subtree. On the first bad row it adds
        /// one entry of row index, column name and message to list and returns, so nothing at all
        /// is written. Valid rows are grouped into headers and each group is written in its own
        /// batch.
        /// </summary>
        private void Exec(List<UltraGridRow> row, out List<string[]> list)
        {
            list = new List<string[]>();
            DateTimeFormatInfo provider = new DateTimeFormatInfo();
            string str = PublicFuncEx.str_month;
            // A car qualifies when the working month lies between its begin month and its end
            // month; the inner view puts a far-off month in place of a missing end month, so cars
            // with no end month match.
            string sqlString = "SELECT A.ID,\r\n                                         A.NVC_CARNO,\r\n                                         A.VC_NO,\r\n                                         C.NVC_ALLNAME AS NVC_CARTYPE,\r\n                                         A.I_ID_UNIT,\r\n                                         A.VC_BEGINDATE,\r\n                                         A.VC_ENDDATE,\r\n                                         A.NVC_DRIVER,\r\n                                         B.NVC_NAME AS NVC_CX,\r\n                                         D.NVC_NAME AS NVC_UNIT,\r\n                                         A.VC_PHONE,\r\n                                         A.I_ID_TYPE\r\n                                    FROM T_BS_CARINFO A \r\n                                    LEFT JOIN T_BASE_ITEMINFO B ON A.I_ID_CX = B.ID\r\n                                    INNER JOIN T_BS_CARTYPE C ON A.I_ID_TYPE = C.ID\r\n                                    LEFT JOIN T_BS_CGUNIT D ON A.I_ID_CGUNIT = D.ID\r\n                                    INNER JOIN (SELECT AA.ID,NVL(AA.VC_ENDDATE,'2099-12') AS VC_ENDDATE FROM T_BS_CARINFO AA ) T ON A.ID=T.ID\r\n                                   WHERE A.I_STATE=1 AND TO_DATE('" + str + "','YYYY-MM') BETWEEN TO_DATE(A.VC_BEGINDATE,'YYYY-MM') AND TO_DATE(T.VC_ENDDATE,'YYYY-MM')";
            DataTable table = ServiceLib.ConvertByteToDt(ServiceLib.serviceDbHelper.QueryByte(sqlString));
            string str3 = "SELECT A.ID, A.VC_NO, A.VC_NAME,A.I_ID_UNIT,A.I_TYPE,A.I_STATE\r\n                                 FROM T_BS_TYPESET A WHERE I_ID_UNIT IN (" + LoginInfo.str_uurall + ") AND I_TYPE=2 AND I_STATE=1";
            DataTable table2 = ServiceLib.ConvertByteToDt(ServiceLib.serviceDbHelper.QueryByte(str3));
            // NOT EXISTS keeps only income types that have no children, so an imported fee name
            // must be a leaf type.
            string str4 = "SELECT A.ID, \r\n                                        A.NVC_ALLNAME,\r\n                                        A.NVC_NAME,\r\n                                        A.VC_NO\r\n                                   FROM T_BS_MONEYIOTYPE A\r\n                                  WHERE A.I_IOTYPE = 1 AND \r\n                                        A.I_STATE = 1 AND A.I_ID_UNIT IN (" + LoginInfo.str_uurall + ") \r\n                                          AND A.ID NOT IN \r\n                                          (SELECT B.ID\r\n                                             FROM T_BS_MONEYIOTYPE B\r\n                                          CONNECT BY PRIOR B.ID = B.I_ID_PARENT\r\n                                            START WITH B.VC_NO = (SELECT NVL(VC_VALUE,0) FROM T_BASE_PARAMINFO WHERE VC_NO = 'TICKETTYPENO'))\r\n                                            AND NOT EXISTS (SELECT C.ID FROM T_BS_MONEYIOTYPE C WHERE C.I_ID_PARENT=A.ID)";
            DataTable table3 = ServiceLib.ConvertByteToDt(ServiceLib.serviceDbHelper.QueryByte(str4));
            List<Import> list2 = new List<Import>();
            for (int i = 0; i < row.Count; i++)
            {
                // All thirteen headed columns must be present; if any is missing the file is
                // rejected at the row being read, before any cell is read.
                if (!(row[i].Cells.Exists("业务日期") && row[i].Cells.Exists("车号") && row[i].Cells.Exists("车牌") && row[i].Cells.Exists("车辆类型") && row[i].Cells.Exists("线路") && row[i].Cells.Exists("公里数") && row[i].Cells.Exists("载客数") && row[i].Cells.Exists("运单号") && row[i].Cells.Exists("备注") && row[i].Cells.Exists("费用名称") && row[i].Cells.Exists("金额") && row[i].Cells.Exists("加油量")) || !row[i].Cells.Exists("明细备注"))
                {
                    list.Add(new string[] { row[i].Index + "", "", "导入Excle表格格式不正确,请仔细参考【导入格式_车辆信息】" });
                    return;
                }
                string str5 = row[i].Cells["业务日期"].Value.ToString().Trim();
                string str6 = row[i].Cells["车号"].Value.ToString().Trim();
                string str7 = row[i].Cells["车牌"].Value.ToString().Trim();
                string str8 = row[i].Cells["车辆类型"].Value.ToString().Trim();
                string str9 = row[i].Cells["线路"].Value.ToString().Trim();
                string str10 = row[i].Cells["公里数"].Value.ToString().Trim();
                string str11 = row[i].Cells["载客数"].Value.ToString().Trim();
                string str12 = row[i].Cells["运单号"].Value.ToString().Trim();
                string str13 = row[i].Cells["备注"].Value.ToString().Trim();
                string str14 = row[i].Cells["费用名称"].Value.ToString().Trim();
                string str15 = row[i].Cells["金额"].Value.ToString().Trim();
                string str16 = row[i].Cells["加油量"].Value.ToString().Trim();
                string str17 = row[i].Cells["明细备注"].Value.ToString().Trim();
                // A row whose nine header cells, business date through remark, are all blank is a
                // continuation row. If no earlier row has been parsed, Exec returns with no entry
                // in list and nothing is imported.
                if ((string.IsNullOrEmpty(str5) && string.IsNullOrEmpty(str6)) && ((string.IsNullOrEmpty(str7) && string.IsNullOrEmpty(str8)) && (((string.IsNullOrEmpty(str9) && string.IsNullOrEmpty(str10)) && (string.IsNullOrEmpty(str11) && string.IsNullOrEmpty(str12))) && string.IsNullOrEmpty(str13))))
                {
                    if (this.imp == null)
                    {
                        return;
                    }
                    // Copies the header fields from imp; because imp is then replaced by this
                    // item, a run of continuation rows all carry the header of the last full row.
                    Import item = new Import();
                    item.I_ID_CAR = this.imp.I_ID_CAR;
                    item.DT_BS = this.imp.DT_BS;
                    item.NVC_LEIBIE = this.imp.NVC_LEIBIE;
                    item.VC_CARNO = this.imp.VC_CARNO;
                    item.NVC_CARNO = this.imp.NVC_CARNO;
                    item.NVC_DRIVER = this.imp.NVC_DRIVER;
                    item.NVC_TYPE = this.imp.NVC_TYPE;
                    item.NVC_CGUNIT = this.imp.NVC_CGUNIT;
                    item.VC_TELNO = this.imp.VC_TELNO;
                    item.NVC_REMARK = this.imp.NVC_REMARK;
                    item.VC_LTYPE = this.imp.VC_LTYPE;
                    item.N_MILEAGE = this.imp.N_MILEAGE;
                    item.N_PASSENGER = this.imp.N_PASSENGER;
                    item.VC_WAYBILLNO = this.imp.VC_WAYBILLNO;
                    if (string.IsNullOrEmpty(str14))
                    {
                        list.Add(new string[] { row[i].Index + "", "费用名称", "【费用名称】不能为空" });
                        return;
                    }
                    // Quotes are doubled for DataTable.Select; the fee name must equal a leaf
                    // income type name exactly, and the first match supplies I_ID_MONEY.
                    DataRow[] rowArray = table3.Select(" NVC_NAME='" + str14.Replace("'", "''") + "'");
                    if (rowArray.Length == 0)
                    {
                        list.Add(new string[] { row[i].Index + "", "费用名称", "【费用名称】错误" });
                        return;
                    }
                    if (string.IsNullOrEmpty(str15))
                    {
                        list.Add(new string[] { row[i].Index + "", "金额", "【金额】不能为空" });
                        return;
                    }
                    decimal result = new decimal(0);
                    if (!decimal.TryParse(str15, out result))
                    {
                        list.Add(new string[] { row[i].Index + "", "金额", "【金额】不是数字类型" });
                        return;
                    }
                    if (!string.IsNullOrEmpty(str16))
                    {
                        decimal num4 = new decimal(0);
                        if (!decimal.TryParse(str16, out num4))
                        {
                            list.Add(new string[] { row[i].Index + "", "加油量", "【加油量】不是数字类型" });
                            return;
                        }
                    }
                    // A detail remark longer than 100 characters or containing special characters
                    // is rejected.
                    if (RegexExp.IsMatch(str17, RegexExp.特殊字符) || (str17.Length > 100))
                    {
                        list.Add(new string[] { row[i].Index + "", "明细备注", "【明细备注】不能含特殊字符,字符长度不能超过100" });
                        return;
                    }
                    item.I_ID_MONEY = rowArray[0]["ID"].ToString();
                    item.N_MONEY = decimal.Parse(str15);
                    // Fuel is checked only as a number and kept as text, with an empty cell stored
                    // as 0.
                    item.N_FUEL = str16.Equals("") ? "0" : str16;
                    item.NVC_REMARK2 = str17;
                    item.index = row[i].Index;
                    this.imp = item;
                    list2.Add(item);
                }
                else
                {
                    // Full row: checks run in column order and stop at the first failure.
                    if (string.IsNullOrEmpty(str5))
                    {
                        list.Add(new string[] { row[i].Index + "", "业务日期", "【业务日期】不能为空" });
                        return;
                    }
                    DateTime time = new DateTime();
                    if (!DateTime.TryParse(str5, out time))
                    {
                        list.Add(new string[] { row[i].Index + "", "业务日期", "【业务日期】不是时间格式" });
                        return;
                    }
                    // The business date must fall in the working month: it is re-read with a
                    // yyyy-MM short date pattern and its yyyy-MM text compared with
                    // PublicFuncEx.str_month.
                    provider.ShortDatePattern = "yyyy-MM";
                    time = Convert.ToDateTime(str5, provider);
                    if (str != time.ToString("yyyy-MM"))
                    {
                        list.Add(new string[] { row[i].Index + "", "业务日期", "【业务日期】业务日期与当前会计期间不一致" });
                        return;
                    }
                    if (string.IsNullOrEmpty(str6))
                    {
                        list.Add(new string[] { row[i].Index + "", "车号", "【车号】不能为空" });
                        return;
                    }
                    // The car lookup uses the login unit only, not all of str_uurall, so a car
                    // number registered under another unit counts as not existing.
                    DataRow[] rowArray2 = table.Select(string.Format("VC_NO='{0}' AND I_ID_UNIT={1}", str6.Replace("'", "''"), LoginInfo.int_loginUnitDeptID));
                    if (rowArray2.Length == 0)
                    {
                        list.Add(new string[] { row[i].Index + "", "车号", "【车号】不存在" });
                        return;
                    }
                    // Plate and car type are optional, but when given they must equal the stored
                    // values exactly.
                    if ((!string.IsNullOrEmpty(str7) && !rowArray2[0]["NVC_CARNO"].ToString().Equals(str7)))
                    {
                        list.Add(new string[] { row[i].Index + "", "车牌", "【车牌】错误" });
                        return;
                    }
                    if ((!string.IsNullOrEmpty(str8) && !rowArray2[0]["NVC_CARTYPE"].ToString().Equals(str8)))
                    {
                        list.Add(new string[] { row[i].Index + "", "车辆类型", "【车辆类型】错误" });
                        return;
                    }
                    if (!string.IsNullOrEmpty(str9))
                    {
                        // A line, when given, must name an active line type (I_TYPE = 2) of the
                        // user's units.
                        DataRow[] rowArray3 = table2.Select(" VC_NAME='" + str9.Replace("'", "''") + "'");
                        if (rowArray3.Length == 0)
                        {
                            list.Add(new string[] { row[i].Index + "", "线路", "【线路】错误" });
                            return;
                        }
                    }
                    if (!string.IsNullOrEmpty(str10))
                    {
                        decimal num5 = new decimal(0);
                        if (!decimal.TryParse(str10, out num5))
                        {
                            list.Add(new string[] { row[i].Index + "", "公里数", "【公里数】不是数字类型" });
                            return;
                        }
                    }
                    if (!string.IsNullOrEmpty(str11))
                    {
                        int num6 = 0;
                        if (!int.TryParse(str11, out num6))
                        {
                            list.Add(new string[] { row[i].Index + "", "载客数", "【载客数】不是整数类型" });
                            return;
                        }
                    }
                    // Waybill is limited to 30 characters and the header remark to 100, both
                    // without special characters.
                    if (RegexExp.IsMatch(str12, RegexExp.特殊字符) || (str12.Length > 30))
                    {
                        list.Add(new string[] { row[i].Index + "", "运单号", "【运单号】不能含特殊字符,字符长度不能超过30" });
                        return;
                    }
                    if (RegexExp.IsMatch(str13, RegexExp.特殊字符) || (str13.Length > 100))
                    {
                        list.Add(new string[] { row[i].Index + "", "备注", "【备注】不能含特殊字符,字符长度不能超过100" });
                        return;
                    }
                    if (string.IsNullOrEmpty(str14))
                    {
                        list.Add(new string[] { row[i].Index + "", "费用名称", "【费用名称】不能为空" });
                        return;
                    }
                    DataRow[] rowArray4 = table3.Select(" NVC_NAME='" + str14.Replace("'", "''") + "'");
                    if (rowArray4.Length == 0)
                    {
                        list.Add(new string[] { row[i].Index + "", "费用名称", "【费用名称】错误" });
                        return;
                    }
                    if (string.IsNullOrEmpty(str15))
                    {
                        list.Add(new string[] { row[i].Index + "", "金额", "【金额】不能为空" });
                        return;
                    }
                    decimal num7 = new decimal(0);
                    if (!decimal.TryParse(str15, out num7))
                    {
                        list.Add(new string[] { row[i].Index + "", "金额", "【金额】不是数字类型" });
                        return;
                    }
                    if (!string.IsNullOrEmpty(str16))
                    {
                        decimal num8 = new decimal(0);
                        if (!decimal.TryParse(str16, out num8))
                        {
                            list.Add(new string[] { row[i].Index + "", "加油量", "【加油量】不是数字类型" });
                            return;
                        }
                    }
                    if (RegexExp.IsMatch(str17, RegexExp.特殊字符) || (str17.Length > 100))
                    {
                        list.Add(new string[] { row[i].Index + "", "明细备注", "【明细备注】不能含特殊字符,字符长度不能超过100" });
                        return;
                    }
                    // Plate, type, driver, NVC_CX, NVC_UNIT and phone are taken from the car row,
                    // not the sheet; an empty mileage or passenger count becomes 0.
                    Import item2 = new Import();
                    item2.I_ID_CAR = rowArray2[0]["ID"].ToString();
                    item2.DT_BS = str5;
                    item2.NVC_LEIBIE = rowArray2[0]["NVC_CARTYPE"].ToString();
                    item2.VC_CARNO = str6;
                    item2.NVC_CARNO = rowArray2[0]["NVC_CARNO"].ToString();
                    item2.NVC_DRIVER = rowArray2[0]["NVC_DRIVER"].ToString();
                    item2.NVC_TYPE = rowArray2[0]["NVC_CX"].ToString();
                    item2.NVC_CGUNIT = rowArray2[0]["NVC_UNIT"].ToString();
                    item2.VC_TELNO = rowArray2[0]["VC_PHONE"].ToString();
                    item2.NVC_REMARK = str13;
                    item2.VC_LTYPE = str9;
                    item2.N_MILEAGE = decimal.Parse((str10 == "") ? "0" : str10);
                    item2.N_PASSENGER = (str11 == "") ? "0" : str11;
                    item2.VC_WAYBILLNO = str12;
                    item2.I_ID_MONEY = rowArray4[0]["ID"].ToString();
                    item2.N_MONEY = decimal.Parse(str15);
                    item2.N_FUEL = (str16 == "") ? "0" : str16;
                    item2.NVC_REMARK2 = str17;
                    item2.index = row[i].Index;
                    this.imp = item2;
                    list2.Add(item2);
                }
            }
            // Rows sharing date text, car number, line, mileage, passenger count and waybill
            // become one header with several detail lines. The date is grouped as raw text, so two
            // spellings of the same day form two groups; the remark is not in the key, and the
            // header takes it from the group's first row.
            var list3 = (from e in list2 group e by new { DT_BS = e.DT_BS, VC_CARNO = e.VC_CARNO, VC_LTYPE = e.VC_LTYPE, N_MILEAGE = e.N_MILEAGE, N_PASSENGER = e.N_PASSENGER, VC_WAYBILLNO = e.VC_WAYBILLNO }).ToList();
            for (int j = 0; j < list3.Count; j++)
            {
                List<string> list4 = new List<string>();
                Import import = list3[j].ToList<Import>()[0];
                string str18 = "";
                DateTime time2 = DateTime.Parse(import.DT_BS);
                string str19 = time2.ToString("yyyy/MM/dd");
                // Looks for an existing header for the same car, day and login unit whose MONEYIN2
                // row has the same line, mileage to two decimals, passenger count, waybill and
                // remark; an empty waybill or remark is matched with IS NULL. On a match the new
                // detail lines are attached to that header.
                string str20 = string.Format("SELECT A.ID FROM T_BS_MONEYIN A WHERE A.I_ID_CAR={0} AND A.DT_BS=to_date('{1}','yyyy/mm/dd')\r\n                    AND  EXISTS(SELECT 1 FROM T_BS_MONEYIN2 B WHERE B.ID=A.ID AND  B.VC_LTYPE='{2}' AND B.N_MILEAGE={3}\r\n                AND B.N_PASSENGER={4} AND B.VC_WAYBILLNO{5} \r\n                AND B.NVC_REMARK{6})\r\n                AND A.I_ID_UNIT={7}", new object[] { import.I_ID_CAR, str19, import.VC_LTYPE.Replace("'", "''"), import.N_MILEAGE.ToString("0.00"), import.N_PASSENGER, string.IsNullOrEmpty(import.VC_WAYBILLNO) ? " IS NULL" : ("='" + import.VC_WAYBILLNO.Replace("'", "''") + "'"), string.IsNullOrEmpty(import.NVC_REMARK) ? " IS NULL" : ("='" + import.NVC_REMARK.Replace("'", "''") + "'"), LoginInfo.int_loginUnitDeptID });
                object single = ServiceLib.serviceDbHelper.GetSingle(str20);
                if (single != null)
                {
                    str18 = single.ToString();
                    // An existing header that is already checked (I_STATE = 1) stops the import at
                    // this group; groups before it have already been committed.
                    if (ServiceLib.serviceDbHelper.Exists("SELECT 1 FROM T_BS_MONEYIN WHERE ID = @p0 AND I_STATE = 1", str18))
                    {
                        list.Add(new string[] { import.index + "", "", "【已审核】的数据不能修改" });
                        return;
                    }
                }
                else
                {
                    // New header: T_BS_MONEYIN gets car, date, new ID, bill number, state 0,
                    // posting flag 0, unit, user and SYSDATE, and T_BS_MONEYIN2 gets the car
                    // details and trip data under the same ID. An empty NVC_TYPE is stored as 无.
                    SqlMakeHelper helper = new SqlMakeHelper("T_BS_MONEYIN");
                    SqlMakeHelper helper2 = new SqlMakeHelper("T_BS_MONEYIN2");
                    helper.AddColumnValue("I_ID_CAR", import.I_ID_CAR, ColumnDataType.Number);
                    helper.AddColumnValue("I_JZ", 0, ColumnDataType.Number);
                    helper.AddColumnValue("DT_BS", import.DT_BS, ColumnDataType.Date);
                    helper2.AddColumnValue("NVC_LEIBIE", import.NVC_LEIBIE, ColumnDataType.String);
                    helper2.AddColumnValue("NVC_CARNO", import.NVC_CARNO, ColumnDataType.String);
                    helper2.AddColumnValue("NVC_DRIVER", import.NVC_DRIVER, ColumnDataType.String);
                    helper2.AddColumnValue("NVC_TYPE", string.IsNullOrEmpty(import.NVC_TYPE) ? "无" : import.NVC_TYPE, ColumnDataType.String);
                    helper2.AddColumnValue("NVC_CGUNIT", import.NVC_CGUNIT, ColumnDataType.String);
                    helper2.AddColumnValue("VC_TELNO", import.VC_TELNO, ColumnDataType.String);
                    helper2.AddColumnValue("NVC_REMARK", import.NVC_REMARK, ColumnDataType.String);
                    helper2.AddColumnValue("VC_LTYPE", import.VC_LTYPE, ColumnDataType.String);
                    helper2.AddColumnValue("N_MILEAGE", import.N_MILEAGE.ToString("0.00"), ColumnDataType.Decimal);
                    helper2.AddColumnValue("N_PASSENGER", import.N_PASSENGER, ColumnDataType.Decimal);
                    helper2.AddColumnValue("VC_WAYBILLNO", import.VC_WAYBILLNO, ColumnDataType.String);
                    string billNo = "";
                    // An empty bill number means no numbering rule is defined for the table and
                    // month, and the import stops at this group.
                    billNo = PublicFunc.GetBillNo("T_BS_MONEYIN", PublicFuncEx.str_month);
                    if (billNo.Equals(""))
                    {
                        list.Add(new string[] { import.index + "", "", "未定义编号规则" });
                        return;
                    }
                    str18 = PublicFunction.GetNextID("T_BS_MONEYIN");
                    helper.AddColumnValue("ID", str18, ColumnDataType.Number);
                    helper.AddColumnValue("VC_NO", billNo, ColumnDataType.String);
                    helper.AddColumnValue("I_STATE", 0, ColumnDataType.Number);
                    helper.AddColumnValue("I_ID_UNIT", LoginInfo.int_loginUnitDeptID, ColumnDataType.Number);
                    helper.AddColumnValue("I_ID_USER", LoginInfo.int_UserId, ColumnDataType.Number);
                    helper.AddColumnValue("DT_WRITE", "SYSDATE", ColumnDataType.Function);
                    helper2.AddColumnValue("ID", str18, ColumnDataType.Number);
                    list4.Add(helper.GetInsertSqlString());
                    list4.Add(helper2.GetInsertSqlString());
                }
                // If the user's current accounting period has a T_BS_DATEEND row for this car and
                // unit, the batch also sets its I_STATE and the money and flag columns to 0.
                string str21 = string.Format("SELECT I_STATE\r\n                                                        FROM T_BS_DATEEND\r\n                                                       WHERE I_ID_ACDATE=(SELECT I_ID_ACDATE FROM T_BS_USERACDATE WHERE I_ID_USER={0} AND I_ID_UNIT={2}) AND\r\n                                                             I_ID_CAR={1} AND\r\n                                                             I_ID_UNIT={2}", LoginInfo.int_UserId, import.I_ID_CAR, LoginInfo.int_loginUnitDeptID);
                object obj3 = ServiceLib.serviceDbHelper.GetSingle(str21);
                if (obj3 != null)
                {
                    list4.Add(string.Format("UPDATE T_BS_DATEEND\r\n                                                    SET I_STATE=0,N_MGIVE=0,N_MTHISI=0,N_MTHISO=0,N_MYE=0,I_ID_JIZ=0,I_ID_FF=0,I_FF=0\r\n                                                  WHERE I_ID_ACDATE=(SELECT I_ID_ACDATE FROM T_BS_USERACDATE WHERE I_ID_USER={0} AND I_ID_UNIT={2}) AND\r\n                                                        I_ID_CAR={1} AND \r\n                                                        I_ID_UNIT={2}", LoginInfo.int_UserId, import.I_ID_CAR, LoginInfo.int_loginUnitDeptID));
                }
                // The closed-period check runs after the header SQL is built but before anything
                // is executed, so a closed period discards this group's statements and stops the
                // import with an alert rather than a list entry.
                if (PublicFunc.IsFzAccountDate(import.DT_BS, "dt_bs"))
                {
                    Msg.Alert("【会计期间】已结账,其他收入录入异常");
                    return;
                }
                else
                {
                    List<Import> list5 = list3[j].ToList<melmeLix.UI.WinForm.InOutForm.MoneyInForm_UC.Import>();
                    for (int k = 0; k < list5.Count; k++)
                    {
                        Import import2 = list5[k];
                        SqlMakeHelper helper3 = new SqlMakeHelper("T_BS_MONEYINDETAIL");
                        helper3.AddColumnValue("I_ID_MAIN", str18, ColumnDataType.Number);
                        helper3.AddColumnValue("I_ID_MONEY", import2.I_ID_MONEY, ColumnDataType.Number);
                        helper3.AddColumnValue("N_MONEY", import2.N_MONEY, ColumnDataType.Decimal);
                        helper3.AddColumnValue("N_FUEL", import2.N_FUEL, ColumnDataType.Decimal);
                        helper3.AddColumnValue("NVC_REMARK", import2.NVC_REMARK2, ColumnDataType.String);
                        helper3.AddColumnValue("ID", PublicFunction.GetNextID("T_BS_MONEYINDETAIL"), ColumnDataType.Number);
                        list4.Add(helper3.GetInsertSqlString());
                        // A blank-message entry is added for each detail row before the batch
                        // runs; a failure below adds a further entry for the group's first row.
                        list.Add(new string[] { list5[k].index + "", "", "" });
                    }
                    try
                    {
                        // The total is recomputed inside the same batch as the SUM of all detail
                        // lines of the header, so lines added to an existing header are counted as
                        // well.
                        list4.Add("UPDATE T_BS_MONEYIN A SET A.N_MONEYALL=(SELECT SUM(B.N_MONEY) FROM T_BS_MONEYINDETAIL B WHERE B.I_ID_MAIN=A.ID) WHERE A.ID=" + str18);
                        // A result of zero or less, or an exception, is reported against the
                        // group's first row and stops the import; earlier groups stay committed.
                        int num10 = ServiceLib.serviceDbHelper.ExecuteSqlTran3(list4.ToArray(), list4.Count);
                        if (num10 <= 0)
                        {
                            list.Add(new string[] { import.index + "", "", "导入失败" });
                            return;
                        }
                    }
                    catch (Exception exception)
                    {
                        list.Add(new string[] { import.index + "", "", exception.Message });
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// Requires a user accounting period. For add it refuses when the period starting at
        /// BeginAccountDate is closed, opens the edit dialog, and on Yes re-queries and, if
        /// continue-add is ticked, calls itself again for a fresh dialog. For edit, one selected
        /// top-band row must pass, in order, closed period, period defined, not checked and own
        /// unit, and its cells are handed to the dialog.
        /// </summary>
        private void ExecuteEdit(string str_type)
        {
            if (!PublicFunc.IsUserAccountDate())
            {
                Msg.Alert("会计期间未设置");
            }
            else
            {
                MoneyInFormEdit edit = new MoneyInFormEdit();
                PageInfo info = new PageInfo();
                // The dialog gets a new PageInfo carrying only the host page id and OpenStyle 0.
                info.PageID = (this.FindForm() as FormMaster).pageinfo.PageID;
                info.OpenStyle = "0";
                edit.pageinfo = info;
                if (str_type.Equals("add"))
                {
                    if (PublicFunc.IsFzAccountDate(PublicFunc.BeginAccountDate(), "dt_bs"))
                    {
                        Msg.Alert("【会计期间】已结账,不允许此操作");
                    }
                    else
                    {
                        edit.IsContinueAdd = true;
                        edit.str_cztype = "add";
                        if (edit.ShowDialog() == DialogResult.Yes)
                        {
                            this.BindGrid();
                            if (edit.uce_iscontinueAdd.Checked)
                            {
                                this.ExecuteEdit("add");
                            }
                        }
                    }
                }
                else if (this.xygrid_list.grid.Selected.Rows.Count != 1)
                {
                    Msg.Alert("请选择一条记录");
                }
                else
                {
                    UltraGridRow row = this.xygrid_list.grid.Selected.Rows[0];
                    if (row.Band.Index != 0)
                    {
                        Msg.Alert("请选择主行操作");
                    }
                    else if (PublicFunc.IsFzAccountDate(this.xygrid_list.grid.Selected.Rows[0].Cells["DT_BS"].Value, "dt_bs"))
                    {
                        Msg.Alert("【会计期间】已结账,不允许此操作");
                    }
                    else if (!PublicFunc.IsAccountDate(this.xygrid_list.grid.Selected.Rows[0].Cells["DT_BS"].Value))
                    {
                        Msg.Alert("会计期间没有设定,不能进行操作");
                    }
                    else if (this.xygrid_list.grid.Selected.Rows[0].Cells["I_STATE"].Value.ToString().Equals("1"))
                    {
                        Msg.Alert("【已审核】的数据不能修改");
                    }
                    else if (!this.xygrid_list.grid.Selected.Rows[0].Cells["I_ID_UNIT"].Value.ToString().Equals(LoginInfo.int_loginUnitDeptID.ToString()))
                    {
                        Msg.Alert("只能操作自己单位录入的数据");
                    }
                    else
                    {
                        edit.IsContinueAdd = false;
                        edit.rowCells = row.Cells;
                        if (edit.ShowDialog() == DialogResult.Yes)
                        {
                            this.BindGrid();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Works on the checked rows, not the selected row. Any row in a closed or undefined
        /// period, of another unit, or already checked aborts the whole delete before anything
        /// runs. IDs are joined with a trailing comma that Substring removes; ids 5 and 9 become
        /// 5,9.
        /// </summary>
        private void ExecuteDelete()
        {
            if (!PublicFunc.IsUserAccountDate())
            {
                Msg.Alert("会计期间未设置");
            }
            else
            {
                this.list_sql.Clear();
                if (this.xygrid_list.MultiLineCheckBoxStatusDataRowsList.Count <= 0)
                {
                    Msg.Alert("请选择要删除的信息");
                }
                else
                {
                    List<string> list = new List<string>();
                    string str = string.Empty;
                    foreach (DataRow row in this.xygrid_list.MultiLineCheckBoxStatusDataRowsList)
                    {
                        if (PublicFunc.IsFzAccountDate(row["DT_BS"], "dt_bs"))
                        {
                            Msg.Alert("【会计期间】已结账,不允许此操作");
                            return;
                        }
                        if (!PublicFunc.IsAccountDate(row["DT_BS"]))
                        {
                            Msg.Alert("会计期间没有设定,不能进行操作");
                            return;
                        }
                        str = str + row["ID"].ToString() + ",";
                        string str2 = row["I_STATE"].ToString();
                        if (!row["I_ID_UNIT"].ToString().Equals(LoginInfo.int_loginUnitDeptID.ToString()))
                        {
                            Msg.Alert("只能操作自己单位录入的数据");
                            return;
                        }
                        if (str2.Equals("1"))
                        {
                            Msg.Alert("【已审核】的数据不能删除");
                            return;
                        }
                        list.Add(row["VC_NO"].ToString());
                    }
                    str = str.Substring(0, str.Length - 1);
                    if (MessageBox.Show("确定要【删除】选择的数据吗？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1) == DialogResult.OK)
                    {
                        try
                        {
                            // Order matters: headers go first and only while still unchecked; the
                            // MONEYIN2 and detail deletes then remove only rows whose header no
                            // longer exists, so a header checked in the meantime keeps all its
                            // parts.
                            this.list_sql.Add(string.Format("DELETE FROM T_BS_MONEYIN WHERE ID IN ({0}) AND I_STATE=0", str));
                            this.list_sql.Add(string.Format("DELETE FROM T_BS_MONEYIN2 WHERE ID IN ({0}) AND ID NOT IN (SELECT ID FROM T_BS_MONEYIN)", str));
                            this.list_sql.Add(string.Format("DELETE FROM T_BS_MONEYINDETAIL WHERE I_ID_MAIN IN ({0}) AND I_ID_MAIN NOT IN (SELECT ID FROM T_BS_MONEYIN)", str));
                            // A result above zero counts as success; each selected bill number is
                            // then logged and the grid re-queried.
                            if (ServiceLib.serviceDbHelper.ExecuteSqlTran2(this.list_sql.ToArray()) > 0)
                            {
                                Msg.Alert("操作成功");
                                for (int i = 0; i < list.Count; i++)
                                {
                                    PublicFunction.DataOperateLog(this.FindForm().Text, "删除", "单据编号：" + list[i]);
                                }
                                this.BindGrid();
                            }
                            else
                            {
                                Msg.Alert("未进行任何操作");
                            }
                        }
                        catch (Exception exception)
                        {
                            Msg.Alert("操作失败，原因：" + exception.Message);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Toggles the review state of the checked rows. All rows must share one state: str2 starts
        /// at -1, takes the first row's I_STATE, and any later row with another state aborts. State
        /// 0 is checked (checker, editor and both times set, I_STATE=1); any other state is
        /// unchecked (checker 0, check time cleared, I_STATE=0).
        /// </summary>
        private void ExecuteCheck()
        {
            if (!PublicFunc.IsUserAccountDate())
            {
                Msg.Alert("会计期间未设置");
            }
            else
            {
                this.list_sql.Clear();
                if (this.xygrid_list.MultiLineCheckBoxStatusDataRowsList.Count <= 0)
                {
                    Msg.Alert("请选择要审核/反审核的信息");
                }
                else
                {
                    List<string> list = new List<string>();
                    string str = string.Empty;
                    string str2 = "-1";
                    foreach (DataRow row in this.xygrid_list.MultiLineCheckBoxStatusDataRowsList)
                    {
                        if (PublicFunc.IsFzAccountDate(row["DT_BS"], "dt_bs"))
                        {
                            Msg.Alert("【会计期间】已结账,不允许此操作");
                            return;
                        }
                        if (!PublicFunc.IsAccountDate(row["DT_BS"]))
                        {
                            Msg.Alert("会计期间没有设定,不能进行操作");
                            return;
                        }
                        str = str + row["ID"].ToString() + ",";
                        str2 = str2.Equals("-1") ? row["I_STATE"].ToString() : str2;
                        if (!str2.Equals(row["I_STATE"].ToString()))
                        {
                            Msg.Alert("选择项的状态不一致");
                            return;
                        }
                        if (!row["I_ID_UNIT"].ToString().Equals(LoginInfo.int_loginUnitDeptID.ToString()))
                        {
                            Msg.Alert("只能操作自己单位录入的数据");
                            return;
                        }
                        list.Add(row["VC_NO"].ToString());
                    }
                    str = str.Substring(0, str.Length - 1);
                    if (MessageBox.Show("确定要" + (str2.Equals("1") ? "【反审核】" : "【审核】") + "选择的信息吗？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1) == DialogResult.OK)
                    {
                        if (str2.Equals("0"))
                        {
                            this.list_sql.Add(string.Format("UPDATE T_BS_MONEYIN SET I_ID_CHECKER={0},I_ID_EDITER={0},DT_CHECK=SYSDATE,DT_EDIT=SYSDATE,I_STATE=1 WHERE ID IN ({1})", LoginInfo.int_UserId, str));
                        }
                        else
                        {
                            this.list_sql.Add(string.Format("UPDATE T_BS_MONEYIN SET I_ID_CHECKER=0,I_ID_EDITER={0},DT_CHECK=NULL,DT_EDIT=SYSDATE,I_STATE=0 WHERE ID IN ({1})", LoginInfo.int_UserId, str));
                        }
                        try
                        {
                            // Re-reads the database first: if any selected header is already in
                            // the target state, the data has changed since the grid was loaded, so
                            // the grid is refreshed and no update runs.
                            bool flag = ServiceLib.serviceDbHelper.Exists(string.Format("SELECT 1 FROM T_BS_MONEYIN WHERE ID IN ({0}) AND I_STATE={1}", str, str2.Equals("0") ? "1" : "0"));
                            if (flag)
                            {
                                Msg.Alert("数据发生改变,已刷新");
                                this.BindGrid();
                            }
                            else if (ServiceLib.serviceDbHelper.ExecuteSqlTran2(this.list_sql.ToArray()) > 0)
                            {
                                Msg.Alert("操作成功");
                                for (int i = 0; i < list.Count; i++)
                                {
                                    PublicFunction.DataOperateLog(this.FindForm().Text, str2.Equals("0") ? "审核" : "反审核", "单据编号：" + list[i].ToString());
                                }
                                this.BindGrid();
                            }
                        }
                        catch (Exception exception)
                        {
                            Msg.Alert("操作失败，原因：" + exception.Message);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Opens the edit dialog in read mode for one selected top-band row; it skips the period,
        /// state and unit checks and does not re-query afterwards.
        /// </summary>
        private void ExecuteRead()
        {
            if (this.xygrid_list.grid.Selected.Rows.Count != 1)
            {
                Msg.Alert("请选择一条记录");
            }
            else
            {
                UltraGridRow row = this.xygrid_list.grid.Selected.Rows[0];
                if (row.Band.Index != 0)
                {
                    Msg.Alert("请选择主行操作");
                }
                else
                {
                    MoneyInFormEdit edit = new MoneyInFormEdit();
                    edit.IsContinueAdd = false;
                    edit.rowCells = row.Cells;
                    edit.str_cztype = "read";
                    edit.ShowDialog();
                }
            }
        }

        /// <summary>
        /// Passes the checked rows' IDs to the copy dialog as a comma list. With exactly one
        /// checked row, one selected row is also required; whenever one row is selected its cells
        /// are passed too, and it must be a top-band row.
        /// </summary>
        private void ExecuteCopy()
        {
            if (!PublicFunc.IsUserAccountDate())
            {
                Msg.Alert("会计期间未设置");
            }
            else if (this.xygrid_list.MultiLineCheckBoxStatusDataRowsList.Count <= 0)
            {
                Msg.Alert("请选择要复制的收入信息");
            }
            else
            {
                MoneyInFormCopy copy = new MoneyInFormCopy();
                PageInfo info = new PageInfo();
                info.PageID = (this.FindForm() as FormMaster).pageinfo.PageID;
                info.OpenStyle = "0";
                copy.pageinfo = info;
                copy.i_count = this.xygrid_list.MultiLineCheckBoxStatusDataRowsList.Count;
                if ((copy.i_count == 1) && (this.xygrid_list.grid.Selected.Rows.Count != 1))
                {
                    Msg.Alert("请选中一条收入信息");
                }
                else
                {
                    string eid_cookie = "";
                    foreach (DataRow row in this.xygrid_list.MultiLineCheckBoxStatusDataRowsList)
                    {
                        eid_cookie = eid_cookie + row["ID"].ToString() + ",";
                    }
                    copy.str_ids = eid_cookie.Substring(0, eid_cookie.Length - 1);
                    if (this.xygrid_list.grid.Selected.Rows.Count == 1)
                    {
                        UltraGridRow row2 = this.xygrid_list.grid.Selected.Rows[0];
                        if (row2.Band.Index != 0)
                        {
                            Msg.Alert("请选择主行操作");
                            return;
                        }
                        copy.rowCells = row2.Cells;
                    }
                    if (copy.ShowDialog() == DialogResult.Yes)
                    {
                        this.BindGrid();
                    }
                }
            }
        }

        /// <summary>
        /// Sends the checked rows' IDs to the template chooser under bill type MONEYIN; this list
        /// keeps its trailing comma.
        /// </summary>
        private void ExecutePrint()
        {
            string str = "";
            foreach (DataRow row in this.xygrid_list.MultiLineCheckBoxStatusDataRowsList)
            {
                str = str + row["ID"].ToString() + ",";
            }
            if (str.Equals(""))
            {
                Msg.Alert("请选择要打印的信息");
            }
            else
            {
                FormReportChooseTemplate template = new FormReportChooseTemplate();
                template.str_billTypeNo = "MONEYIN";
                template.str_id = str;
                template.ShowDialog();
            }
        }

        /// <summary>
        /// Saves the splitter distance under SplitPoint for this control's name, but only while
        /// b_isMoved is set.
        /// </summary>
        private void splitContainer1_SplitterMoved(object sender, SplitterEventArgs e)
        {
            Utility utility = new Utility();
            if (this.b_isMoved)
            {
                utility.WriteKeyValue("SplitPoint", base.Name, this.splitContainer1.SplitterDistance);
            }
        }

        /// <summary>
        /// On every resize, restores the saved distance (default 110), then forces 0 and clears
        /// b_isMoved if the panel is collapsed. FixedPanel.Panel1 keeps the filter panel's height
        /// when the control grows.
        /// </summary>
        private void splitContainer1_Resize(object sender, EventArgs e)
        {
            Utility utility = new Utility();
            this.splitContainer1.SplitterDistance = Convert.ToInt32(utility.ReadKeyValue("SplitPoint", base.Name, 110));
            if (!this.xygroup_where.Expanded)
            {
                this.splitContainer1.SplitterDistance = 0;
                this.b_isMoved = false;
            }
            this.splitContainer1.FixedPanel = FixedPanel.Panel1;
        }

        /// <summary>
        /// Expanding restores the saved distance and re-enables saving; collapsing clears b_isMoved
        /// before setting 0, so the move caused by that change is not saved. The expanded state is
        /// written under ugroup and read back in Load.
        /// </summary>
        private void xygroup_where_ExpandedStateChanged(object sender, EventArgs e)
        {
            Utility utility = new Utility();
            if (this.xygroup_where.Expanded)
            {
                this.splitContainer1.SplitterDistance = Convert.ToInt32(utility.ReadKeyValue("SplitPoint", base.Name, 110));
                this.b_isMoved = true;
            }
            else
            {
                this.b_isMoved = false;
                this.splitContainer1.SplitterDistance = 0;
            }
            this.splitContainer1.FixedPanel = FixedPanel.Panel1;
            utility.WriteKeyValue("ugroup", base.Name, this.xygroup_where.Expanded);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: toolbar manager docked on this control with ToolClick wired, a
        /// horizontal splitter with the filter group above the grid, and Load wired to
        /// MoneyInForm_UC_Load. Values other code relies on are set here: option items -1 for all,
        /// 1 and 0; nullable amount editors, so an empty box gives a null Value; and a grid of 20
        /// rows per page keyed on ID with multi-line check boxes whose state is kept.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            Appearance appearance = new Appearance();
            Appearance appearance2 = new Appearance();
            Appearance appearance3 = new Appearance();
            Appearance appearance4 = new Appearance();
            Appearance appearance5 = new Appearance();
            Appearance appearance6 = new Appearance();
            Appearance appearance7 = new Appearance();
            Appearance appearance8 = new Appearance();
            Appearance appearance9 = new Appearance();
            Appearance appearance10 = new Appearance();
            Appearance appearance11 = new Appearance();
            Appearance appearance12 = new Appearance();
            Appearance appearance13 = new Appearance();
            Appearance appearance14 = new Appearance();
            Appearance appearance15 = new Appearance();
            Appearance appearance16 = new Appearance();
            Appearance appearance17 = new Appearance();
            Appearance appearance18 = new Appearance();
            Appearance appearance19 = new Appearance();
            Appearance appearance20 = new Appearance();
            Appearance appearance21 = new Appearance();
            Appearance appearance22 = new Appearance();
            Appearance appearance23 = new Appearance();
            Appearance appearance24 = new Appearance();
            Appearance appearance25 = new Appearance();
            Appearance appearance26 = new Appearance();
            Appearance appearance27 = new Appearance();
            ValueListItem item = new ValueListItem();
            ValueListItem item2 = new ValueListItem();
            ValueListItem item3 = new ValueListItem();
            Appearance appearance28 = new Appearance();
            Appearance appearance29 = new Appearance();
            Appearance appearance30 = new Appearance();
            ValueListItem item4 = new ValueListItem();
            ValueListItem item5 = new ValueListItem();
            ValueListItem item6 = new ValueListItem();
            Appearance appearance31 = new Appearance();
            Appearance appearance32 = new Appearance();
            Appearance appearance33 = new Appearance();
            Appearance appearance34 = new Appearance();
            Appearance appearance35 = new Appearance();
            ComponentResourceManager manager = new ComponentResourceManager(typeof(MoneyInForm_UC));
            this.ultraToolbarsManager1 = new UltraToolbarsManager(this.components);
            this.MoneyInForm_UC_Fill_Panel = new Panel();
            this.splitContainer1 = new SplitContainer();
            this.xygroup_where = new xyGroupBox(this.components);
            this.ultraExpandableGroupBoxPanel1 = new UltraExpandableGroupBoxPanel();
            this.xycomb_pk = new xyComboxQueryGrid(this.components);
            this.xycomTree_Unit = new xyComboxTree();
            this.ultraLabel11 = new UltraLabel();
            this.comb_lins = new xyComboxQueryGrid(this.components);
            this.ultraLabel9 = new UltraLabel();
            this.uos_jz = new UltraOptionSet();
            this.ultraLabel3 = new UltraLabel();
            this.une_end = new UltraNumericEditor();
            this.ultraLabel8 = new UltraLabel();
            this.une_start = new UltraNumericEditor();
            this.ultraLabel7 = new UltraLabel();
            this.uos_state = new UltraOptionSet();
            this.ultraLabel6 = new UltraLabel();
            this.ute_driver = new UltraTextEditor();
            this.ultraLabel5 = new UltraLabel();
            this.ultraLabel2 = new UltraLabel();
            this.ute_carInfo = new UltraTextEditor();
            this.xytree_carType = new xyComboxTree();
            this.ultraLabel4 = new UltraLabel();
            this.ultraLabel1 = new UltraLabel();
            this.ub_query = new UltraButton();
            this.xyDateSearch = new xyDateSearch();
            this._MoneyInForm_UC_Toolbars_Dock_Area_Left = new UltraToolbarsDockArea();
            this._MoneyInForm_UC_Toolbars_Dock_Area_Right = new UltraToolbarsDockArea();
            this._MoneyInForm_UC_Toolbars_Dock_Area_Top = new UltraToolbarsDockArea();
            this._MoneyInForm_UC_Toolbars_Dock_Area_Bottom = new UltraToolbarsDockArea();
            this.xygrid_list = new xyGrid();
            ((ISupportInitialize) this.ultraToolbarsManager1).BeginInit();
            this.MoneyInForm_UC_Fill_Panel.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((ISupportInitialize) this.xygroup_where).BeginInit();
            this.xygroup_where.SuspendLayout();
            this.ultraExpandableGroupBoxPanel1.SuspendLayout();
            ((ISupportInitialize) this.xycomb_pk).BeginInit();
            ((ISupportInitialize) this.comb_lins).BeginInit();
            ((ISupportInitialize) this.uos_jz).BeginInit();
            ((ISupportInitialize) this.une_end).BeginInit();
            ((ISupportInitialize) this.une_start).BeginInit();
            ((ISupportInitialize) this.uos_state).BeginInit();
            ((ISupportInitialize) this.ute_driver).BeginInit();
            ((ISupportInitialize) this.ute_carInfo).BeginInit();
            base.SuspendLayout();
            this.ultraToolbarsManager1.DesignerFlags = 1;
            this.ultraToolbarsManager1.DockWithinContainer = this;
            this.ultraToolbarsManager1.ToolClick += new ToolClickEventHandler(this.ultraToolbarsManager1_ToolClick);
            this.MoneyInForm_UC_Fill_Panel.Controls.Add(this.splitContainer1);
            this.MoneyInForm_UC_Fill_Panel.Cursor = Cursors.Default;
            this.MoneyInForm_UC_Fill_Panel.Dock = DockStyle.Fill;
            this.MoneyInForm_UC_Fill_Panel.Location = new Point(0, 0);
            this.MoneyInForm_UC_Fill_Panel.Name = "MoneyInForm_UC_Fill_Panel";
            this.MoneyInForm_UC_Fill_Panel.Size = new Size(0x318, 0x185);
            this.MoneyInForm_UC_Fill_Panel.TabIndex = 0;
            this.splitContainer1.Dock = DockStyle.Fill;
            this.splitContainer1.FixedPanel = FixedPanel.Panel1;
            this.splitContainer1.Location = new Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = Orientation.Horizontal;
            this.splitContainer1.Panel1.Controls.Add(this.xygroup_where);
            this.splitContainer1.Panel2.Controls.Add(this.xygrid_list);
            this.splitContainer1.Size = new Size(0x318, 0x185);
            this.splitContainer1.SplitterDistance = 160;
            this.splitContainer1.TabIndex = 0;
            this.splitContainer1.SplitterMoved += new SplitterEventHandler(this.splitContainer1_SplitterMoved);
            this.splitContainer1.Resize += new EventHandler(this.splitContainer1_Resize);
            appearance.BackColor = Color.Transparent;
            this.xygroup_where.Appearance = appearance;
            this.xygroup_where.Controls.Add(this.ultraExpandableGroupBoxPanel1);
            this.xygroup_where.Dock = DockStyle.Fill;
            this.xygroup_where.ExpandedSize = new Size(0x318, 160);
            this.xygroup_where.IsAutoHeight = false;
            this.xygroup_where.Location = new Point(0, 0);
            this.xygroup_where.Name = "xygroup_where";
            this.xygroup_where.Size = new Size(0x318, 160);
            this.xygroup_where.TabIndex = 0;
            this.xygroup_where.Text = "查询条件";
            this.xygroup_where.ExpandedStateChanged += new EventHandler(this.xygroup_where_ExpandedStateChanged);
            this.ultraExpandableGroupBoxPanel1.AutoScroll = true;
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.xycomb_pk);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.xycomTree_Unit);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.ultraLabel11);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.comb_lins);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.ultraLabel9);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.uos_jz);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.ultraLabel3);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.une_end);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.ultraLabel8);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.une_start);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.ultraLabel7);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.uos_state);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.ultraLabel6);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.ute_driver);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.ultraLabel5);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.ultraLabel2);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.ute_carInfo);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.xytree_carType);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.ultraLabel4);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.ultraLabel1);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.ub_query);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.xyDateSearch);
            this.ultraExpandableGroupBoxPanel1.Dock = DockStyle.Fill;
            this.ultraExpandableGroupBoxPanel1.Location = new Point(3, 0x13);
            this.ultraExpandableGroupBoxPanel1.Name = "ultraExpandableGroupBoxPanel1";
            this.ultraExpandableGroupBoxPanel1.Size = new Size(0x312, 0x8a);
            this.ultraExpandableGroupBoxPanel1.TabIndex = 0;
            this.xycomb_pk.AutoCompleteMode = AutoCompleteMode.None;
            this.xycomb_pk.CharacterCasing = CharacterCasing.Upper;
            this.xycomb_pk.ContainerGrid = null;
            appearance2.BackColor = SystemColors.Window;
            appearance2.BorderColor = SystemColors.InactiveCaption;
            this.xycomb_pk.DisplayLayout.Appearance = appearance2;
            this.xycomb_pk.DisplayLayout.BorderStyle = UIElementBorderStyle.Solid;
            this.xycomb_pk.DisplayLayout.CaptionVisible = DefaultableBoolean.False;
            appearance3.BackColor = SystemColors.ActiveBorder;
            appearance3.BackColor2 = SystemColors.ControlDark;
            appearance3.BackGradientStyle = GradientStyle.Vertical;
            appearance3.BorderColor = SystemColors.Window;
            this.xycomb_pk.DisplayLayout.GroupByBox.Appearance = appearance3;
            appearance4.ForeColor = SystemColors.GrayText;
            this.xycomb_pk.DisplayLayout.GroupByBox.BandLabelAppearance = appearance4;
            this.xycomb_pk.DisplayLayout.GroupByBox.BorderStyle = UIElementBorderStyle.Solid;
            appearance5.BackColor = SystemColors.ControlLightLight;
            appearance5.BackColor2 = SystemColors.Control;
            appearance5.BackGradientStyle = GradientStyle.Horizontal;
            appearance5.ForeColor = SystemColors.GrayText;
            this.xycomb_pk.DisplayLayout.GroupByBox.PromptAppearance = appearance5;
            this.xycomb_pk.DisplayLayout.MaxColScrollRegions = 1;
            this.xycomb_pk.DisplayLayout.MaxRowScrollRegions = 1;
            appearance6.BackColor = SystemColors.Window;
            appearance6.ForeColor = SystemColors.ControlText;
            this.xycomb_pk.DisplayLayout.Override.ActiveCellAppearance = appearance6;
            appearance7.BackColor = SystemColors.Highlight;
            appearance7.ForeColor = SystemColors.HighlightText;
            this.xycomb_pk.DisplayLayout.Override.ActiveRowAppearance = appearance7;
            this.xycomb_pk.DisplayLayout.Override.AllowAddNew = AllowAddNew.No;
            this.xycomb_pk.DisplayLayout.Override.AllowColMoving = AllowColMoving.WithinGroup;
            this.xycomb_pk.DisplayLayout.Override.AllowColSizing = AllowColSizing.Free;
            this.xycomb_pk.DisplayLayout.Override.AllowColSwapping = AllowColSwapping.NotAllowed;
            this.xycomb_pk.DisplayLayout.Override.AllowDelete = DefaultableBoolean.False;
            this.xycomb_pk.DisplayLayout.Override.AllowUpdate = DefaultableBoolean.True;
            this.xycomb_pk.DisplayLayout.Override.BorderStyleCell = UIElementBorderStyle.Dotted;
            this.xycomb_pk.DisplayLayout.Override.BorderStyleRow = UIElementBorderStyle.Dotted;
            appearance8.BackColor = SystemColors.Window;
            this.xycomb_pk.DisplayLayout.Override.CardAreaAppearance = appearance8;
            appearance9.BorderColor = Color.Silver;
            appearance9.TextTrimming = TextTrimming.EllipsisCharacter;
            this.xycomb_pk.DisplayLayout.Override.CellAppearance = appearance9;
            this.xycomb_pk.DisplayLayout.Override.CellClickAction = CellClickAction.EditAndSelectText;
            this.xycomb_pk.DisplayLayout.Override.CellPadding = 0;
            this.xycomb_pk.DisplayLayout.Override.DefaultRowHeight = 0x19;
            appearance10.BackColor = SystemColors.Control;
            appearance10.BackColor2 = SystemColors.ControlDark;
            appearance10.BackGradientAlignment = GradientAlignment.Element;
            appearance10.BackGradientStyle = GradientStyle.Horizontal;
            appearance10.BorderColor = SystemColors.Window;
            this.xycomb_pk.DisplayLayout.Override.GroupByRowAppearance = appearance10;
            appearance11.TextHAlignAsString = "Left";
            this.xycomb_pk.DisplayLayout.Override.HeaderAppearance = appearance11;
            this.xycomb_pk.DisplayLayout.Override.HeaderClickAction = HeaderClickAction.SortMulti;
            this.xycomb_pk.DisplayLayout.Override.HeaderStyle = HeaderStyle.WindowsXPCommand;
            appearance12.BackColor = SystemColors.Window;
            appearance12.BorderColor = Color.Silver;
            this.xycomb_pk.DisplayLayout.Override.RowAppearance = appearance12;
            this.xycomb_pk.DisplayLayout.Override.RowSelectors = DefaultableBoolean.False;
            this.xycomb_pk.DisplayLayout.Override.SelectTypeRow = SelectType.Single;
            appearance13.BackColor = SystemColors.ControlLight;
            this.xycomb_pk.DisplayLayout.Override.TemplateAddRowAppearance = appearance13;
            this.xycomb_pk.DisplayLayout.ScrollBounds = ScrollBounds.ScrollToFill;
            this.xycomb_pk.DisplayLayout.ScrollStyle = ScrollStyle.Immediate;
            this.xycomb_pk.DisplayLayout.ViewStyleBand = ViewStyleBand.OutlookGroupBy;
            this.xycomb_pk.DropDownWidth = 160;
            this.xycomb_pk.Int_ListWidth = 160;
            this.xycomb_pk.Location = new Point(0x132, 0x1f);
            this.xycomb_pk.MaxDropDownItems = 50;
            this.xycomb_pk.MinDropDownItems = 0;
            this.xycomb_pk.Name = "xycomb_pk";
            this.xycomb_pk.Obj_value = null;
            this.xycomb_pk.Size = new Size(0x99, 0x16);
            this.xycomb_pk.Str_DisplayField = "";
            this.xycomb_pk.Str_Select = "";
            this.xycomb_pk.Str_ValueField = "";
            this.xycomb_pk.TabIndex = 0x65;
            this.xycomTree_Unit.BackColor = Color.Transparent;
            this.xycomTree_Unit.Int_ListHeight = 150;
            this.xycomTree_Unit.Int_ListWidth = 0;
            this.xycomTree_Unit.Is_Expand = false;
            this.xycomTree_Unit.Location = new Point(0x23d, 3);
            this.xycomTree_Unit.Margin = new Padding(4);
            this.xycomTree_Unit.Name = "xycomTree_Unit";
            this.xycomTree_Unit.Size = new Size(0x99, 0x15);
            this.xycomTree_Unit.TabIndex = 100;
            appearance14.TextHAlignAsString = "Right";
            appearance14.TextVAlignAsString = "Middle";
            this.ultraLabel11.Appearance = appearance14;
            this.ultraLabel11.Location = new Point(0x1f6, 4);
            this.ultraLabel11.Name = "ultraLabel11";
            this.ultraLabel11.Size = new Size(0x47, 0x15);
            this.ultraLabel11.TabIndex = 0x63;
            this.ultraLabel11.Text = "组织机构：";
            this.comb_lins.AutoCompleteMode = AutoCompleteMode.None;
            this.comb_lins.CharacterCasing = CharacterCasing.Upper;
            this.comb_lins.ContainerGrid = null;
            appearance15.BackColor = SystemColors.Window;
            appearance15.BorderColor = SystemColors.InactiveCaption;
            this.comb_lins.DisplayLayout.Appearance = appearance15;
            this.comb_lins.DisplayLayout.BorderStyle = UIElementBorderStyle.Solid;
            this.comb_lins.DisplayLayout.CaptionVisible = DefaultableBoolean.False;
            appearance16.BackColor = SystemColors.ActiveBorder;
            appearance16.BackColor2 = SystemColors.ControlDark;
            appearance16.BackGradientStyle = GradientStyle.Vertical;
            appearance16.BorderColor = SystemColors.Window;
            this.comb_lins.DisplayLayout.GroupByBox.Appearance = appearance16;
            appearance17.ForeColor = SystemColors.GrayText;
            this.comb_lins.DisplayLayout.GroupByBox.BandLabelAppearance = appearance17;
            this.comb_lins.DisplayLayout.GroupByBox.BorderStyle = UIElementBorderStyle.Solid;
            appearance18.BackColor = SystemColors.ControlLightLight;
            appearance18.BackColor2 = SystemColors.Control;
            appearance18.BackGradientStyle = GradientStyle.Horizontal;
            appearance18.ForeColor = SystemColors.GrayText;
            this.comb_lins.DisplayLayout.GroupByBox.PromptAppearance = appearance18;
            this.comb_lins.DisplayLayout.MaxColScrollRegions = 1;
            this.comb_lins.DisplayLayout.MaxRowScrollRegions = 1;
            appearance19.BackColor = SystemColors.Window;
            appearance19.ForeColor = SystemColors.ControlText;
            this.comb_lins.DisplayLayout.Override.ActiveCellAppearance = appearance19;
            appearance20.BackColor = SystemColors.Highlight;
            appearance20.ForeColor = SystemColors.HighlightText;
            this.comb_lins.DisplayLayout.Override.ActiveRowAppearance = appearance20;
            this.comb_lins.DisplayLayout.Override.AllowAddNew = AllowAddNew.No;
            this.comb_lins.DisplayLayout.Override.AllowColMoving = AllowColMoving.WithinGroup;
            this.comb_lins.DisplayLayout.Override.AllowColSizing = AllowColSizing.Free;
            this.comb_lins.DisplayLayout.Override.AllowColSwapping = AllowColSwapping.NotAllowed;
            this.comb_lins.DisplayLayout.Override.AllowDelete = DefaultableBoolean.False;
            this.comb_lins.DisplayLayout.Override.AllowUpdate = DefaultableBoolean.True;
            this.comb_lins.DisplayLayout.Override.BorderStyleCell = UIElementBorderStyle.Dotted;
            this.comb_lins.DisplayLayout.Override.BorderStyleRow = UIElementBorderStyle.Dotted;
            appearance21.BackColor = SystemColors.Window;
            this.comb_lins.DisplayLayout.Override.CardAreaAppearance = appearance21;
            appearance22.BorderColor = Color.Silver;
            appearance22.TextTrimming = TextTrimming.EllipsisCharacter;
            this.comb_lins.DisplayLayout.Override.CellAppearance = appearance22;
            this.comb_lins.DisplayLayout.Override.CellClickAction = CellClickAction.EditAndSelectText;
            this.comb_lins.DisplayLayout.Override.CellPadding = 0;
            this.comb_lins.DisplayLayout.Override.DefaultRowHeight = 0x19;
            appearance23.BackColor = SystemColors.Control;
            appearance23.BackColor2 = SystemColors.ControlDark;
            appearance23.BackGradientAlignment = GradientAlignment.Element;
            appearance23.BackGradientStyle = GradientStyle.Horizontal;
            appearance23.BorderColor = SystemColors.Window;
            this.comb_lins.DisplayLayout.Override.GroupByRowAppearance = appearance23;
            appearance24.TextHAlignAsString = "Left";
            this.comb_lins.DisplayLayout.Override.HeaderAppearance = appearance24;
            this.comb_lins.DisplayLayout.Override.HeaderClickAction = HeaderClickAction.SortMulti;
            this.comb_lins.DisplayLayout.Override.HeaderStyle = HeaderStyle.WindowsXPCommand;
            appearance25.BackColor = SystemColors.Window;
            appearance25.BorderColor = Color.Silver;
            this.comb_lins.DisplayLayout.Override.RowAppearance = appearance25;
            this.comb_lins.DisplayLayout.Override.RowSelectors = DefaultableBoolean.False;
            this.comb_lins.DisplayLayout.Override.SelectTypeRow = SelectType.Single;
            appearance26.BackColor = SystemColors.ControlLight;
            this.comb_lins.DisplayLayout.Override.TemplateAddRowAppearance = appearance26;
            this.comb_lins.DisplayLayout.ScrollBounds = ScrollBounds.ScrollToFill;
            this.comb_lins.DisplayLayout.ScrollStyle = ScrollStyle.Immediate;
            this.comb_lins.DisplayLayout.ViewStyleBand = ViewStyleBand.OutlookGroupBy;
            this.comb_lins.DropDownWidth = 160;
            this.comb_lins.Int_ListWidth = 160;
            this.comb_lins.Location = new Point(0x217, 0x3d);
            this.comb_lins.MaxDropDownItems = 50;
            this.comb_lins.MinDropDownItems = 0;
            this.comb_lins.Name = "comb_lins";
            this.comb_lins.Obj_value = null;
            this.comb_lins.Size = new Size(0x7d, 0x16);
            this.comb_lins.Str_DisplayField = "";
            this.comb_lins.Str_Select = "";
            this.comb_lins.Str_ValueField = "";
            this.comb_lins.TabIndex = 96;
            appearance27.TextHAlignAsString = "Right";
            appearance27.TextVAlignAsString = "Middle";
            this.ultraLabel9.Appearance = appearance27;
            this.ultraLabel9.Location = new Point(0x1e4, 0x3d);
            this.ultraLabel9.Name = "ultraLabel9";
            this.ultraLabel9.Size = new Size(0x34, 0x17);
            this.ultraLabel9.TabIndex = 0x25;
            this.ultraLabel9.Text = "线路：";
            this.uos_jz.BorderStyle = UIElementBorderStyle.None;
            this.uos_jz.CheckedIndex = 0;
            item.DataValue = "-1";
            item.DisplayText = "全部";
            item2.DataValue = "1";
            item2.DisplayText = "已记账";
            item3.DataValue = "0";
            item3.DisplayText = "未记账";
            this.uos_jz.Items.AddRange(new ValueListItem[] { item, item2, item3 });
            this.uos_jz.Location = new Point(0x393, 0x40);
            this.uos_jz.Name = "uos_jz";
            this.uos_jz.Size = new Size(0xaf, 0x14);
            this.uos_jz.TabIndex = 10;
            this.uos_jz.Text = "全部";
            appearance28.TextHAlignAsString = "Right";
            appearance28.TextVAlignAsString = "Middle";
            this.ultraLabel3.Appearance = appearance28;
            this.ultraLabel3.Location = new Point(0x36d, 0x3e);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new Size(0x2b, 0x17);
            this.ultraLabel3.TabIndex = 0x21;
            this.ultraLabel3.Text = "记账：";
            this.une_end.Location = new Point(0x29a, 0x1f);
            this.une_end.MaskInput = "{LOC}-n,nnn,nnn.nn";
            this.une_end.MaxValue = new decimal(new int[] { 999999999, 0, 0, 131072 });
            this.une_end.MinValue = new decimal(new int[] { 999999999, 0, 0, -2147352576 });
            this.une_end.Name = "une_end";
            this.une_end.Nullable = true;
            this.une_end.NumericType = NumericType.Double;
            this.une_end.PromptChar = ' ';
            this.une_end.Size = new Size(100, 0x15);
            this.une_end.TabIndex = 5;
            this.une_end.Value = null;
            appearance29.TextHAlignAsString = "Right";
            appearance29.TextVAlignAsString = "Middle";
            this.ultraLabel8.Appearance = appearance29;
            this.ultraLabel8.Location = new Point(0x281, 0x20);
            this.ultraLabel8.Name = "ultraLabel8";
            this.ultraLabel8.Size = new Size(0x13, 0x17);
            this.ultraLabel8.TabIndex = 0x24;
            this.ultraLabel8.Text = "到";
            this.une_start.Location = new Point(0x217, 0x1f);
            this.une_start.MaskInput = "{LOC}-n,nnn,nnn.nn";
            this.une_start.MaxValue = new decimal(new int[] { 999999999, 0, 0, 131072 });
            this.une_start.MinValue = new decimal(new int[] { 999999999, 0, 0, -2147352576 });
            this.une_start.Name = "une_start";
            this.une_start.Nullable = true;
            this.une_start.NumericType = NumericType.Double;
            this.une_start.PromptChar = ' ';
            this.une_start.Size = new Size(100, 0x15);
            this.une_start.TabIndex = 4;
            this.une_start.Value = null;
            appearance30.TextHAlignAsString = "Right";
            appearance30.TextVAlignAsString = "Middle";
            this.ultraLabel7.Appearance = appearance30;
            this.ultraLabel7.Location = new Point(0x1d5, 0x20);
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.Size = new Size(0x43, 0x17);
            this.ultraLabel7.TabIndex = 0x23;
            this.ultraLabel7.Text = "金额合计：";
            this.uos_state.BorderStyle = UIElementBorderStyle.None;
            this.uos_state.CheckedIndex = 0;
            item4.DataValue = "-1";
            item4.DisplayText = "全部";
            item5.DataValue = "1";
            item5.DisplayText = "已审";
            item6.DataValue = "0";
            item6.DisplayText = "未审";
            this.uos_state.Items.AddRange(new ValueListItem[] { item4, item5, item6 });
            this.uos_state.Location = new Point(0x2e0, 0x41);
            this.uos_state.Name = "uos_state";
            this.uos_state.Size = new Size(0x90, 0x14);
            this.uos_state.TabIndex = 9;
            this.uos_state.Text = "全部";
            appearance31.TextHAlignAsString = "Right";
            appearance31.TextVAlignAsString = "Middle";
            this.ultraLabel6.Appearance = appearance31;
            this.ultraLabel6.Location = new Point(0x298, 0x3d);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new Size(0x49, 0x17);
            this.ultraLabel6.TabIndex = 0x20;
            this.ultraLabel6.Text = "审核状态：";
            this.ute_driver.Location = new Point(0x132, 0x3d);
            this.ute_driver.MaxLength = 30;
            this.ute_driver.Name = "ute_driver";
            this.ute_driver.NullText = "车主名称、电话";
            this.ute_driver.Size = new Size(0x99, 0x15);
            this.ute_driver.TabIndex = 7;
            appearance32.TextHAlignAsString = "Right";
            appearance32.TextVAlignAsString = "Middle";
            this.ultraLabel5.Appearance = appearance32;
            this.ultraLabel5.Location = new Point(0xe9, 0x3d);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new Size(0x49, 0x17);
            this.ultraLabel5.TabIndex = 0x1c;
            this.ultraLabel5.Text = "车主信息：";
            appearance33.TextHAlignAsString = "Right";
            appearance33.TextVAlignAsString = "Middle";
            this.ultraLabel2.Appearance = appearance33;
            this.ultraLabel2.Location = new Point(0xe9, 0x20);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new Size(0x49, 0x17);
            this.ultraLabel2.TabIndex = 0x1b;
            this.ultraLabel2.Text = "其他收入：";
            this.ute_carInfo.Location = new Point(0x4c, 0x3d);
            this.ute_carInfo.MaxLength = 30;
            this.ute_carInfo.Name = "ute_carInfo";
            this.ute_carInfo.NullText = "车号、车牌号";
            this.ute_carInfo.Size = new Size(0x99, 0x15);
            this.ute_carInfo.TabIndex = 6;
            this.xytree_carType.BackColor = Color.Transparent;
            this.xytree_carType.Int_ListHeight = 150;
            this.xytree_carType.Int_ListWidth = 0;
            this.xytree_carType.Is_Expand = false;
            this.xytree_carType.Location = new Point(0x4c, 0x20);
            this.xytree_carType.Margin = new Padding(4);
            this.xytree_carType.Name = "xytree_carType";
            this.xytree_carType.Size = new Size(0x99, 0x15);
            this.xytree_carType.TabIndex = 2;
            appearance34.TextHAlignAsString = "Right";
            appearance34.TextVAlignAsString = "Middle";
            this.ultraLabel4.Appearance = appearance34;
            this.ultraLabel4.Location = new Point(3, 0x3d);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new Size(0x49, 0x17);
            this.ultraLabel4.TabIndex = 0x19;
            this.ultraLabel4.Text = "车辆信息：";
            appearance35.TextHAlignAsString = "Right";
            appearance35.TextVAlignAsString = "Middle";
            this.ultraLabel1.Appearance = appearance35;
            this.ultraLabel1.Location = new Point(3, 0x20);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new Size(0x49, 0x17);
            this.ultraLabel1.TabIndex = 0x18;
            this.ultraLabel1.Text = "车辆类型：";
            this.ub_query.Location = new Point(0x2e0, 1);
            this.ub_query.Name = "ub_query";
            this.ub_query.Size = new Size(0x4b, 0x19);
            this.ub_query.TabIndex = 11;
            this.ub_query.Text = "查询";
            this.ub_query.Click += new EventHandler(this.ub_query_Click);
            this.xyDateSearch.BackColor = Color.Transparent;
            this.xyDateSearch.DefaultDataRange = "本月";
            this.xyDateSearch.Location = new Point(7, 3);
            this.xyDateSearch.Margin = new Padding(4);
            this.xyDateSearch.Name = "xyDateSearch";
            this.xyDateSearch.Size = new Size(490, 0x17);
            this.xyDateSearch.TabIndex = 1;
            this._MoneyInForm_UC_Toolbars_Dock_Area_Left.AccessibleRole = AccessibleRole.Grouping;
            this._MoneyInForm_UC_Toolbars_Dock_Area_Left.BackColor = SystemColors.Control;
            this._MoneyInForm_UC_Toolbars_Dock_Area_Left.DockedPosition = DockedPosition.Left;
            this._MoneyInForm_UC_Toolbars_Dock_Area_Left.ForeColor = SystemColors.ControlText;
            this._MoneyInForm_UC_Toolbars_Dock_Area_Left.Location = new Point(0, 0);
            this._MoneyInForm_UC_Toolbars_Dock_Area_Left.Name = "_MoneyInForm_UC_Toolbars_Dock_Area_Left";
            this._MoneyInForm_UC_Toolbars_Dock_Area_Left.Size = new Size(0, 0x185);
            this._MoneyInForm_UC_Toolbars_Dock_Area_Left.ToolbarsManager = this.ultraToolbarsManager1;
            this._MoneyInForm_UC_Toolbars_Dock_Area_Right.AccessibleRole = AccessibleRole.Grouping;
            this._MoneyInForm_UC_Toolbars_Dock_Area_Right.BackColor = SystemColors.Control;
            this._MoneyInForm_UC_Toolbars_Dock_Area_Right.DockedPosition = DockedPosition.Right;
            this._MoneyInForm_UC_Toolbars_Dock_Area_Right.ForeColor = SystemColors.ControlText;
            this._MoneyInForm_UC_Toolbars_Dock_Area_Right.Location = new Point(0x318, 0);
            this._MoneyInForm_UC_Toolbars_Dock_Area_Right.Name = "_MoneyInForm_UC_Toolbars_Dock_Area_Right";
            this._MoneyInForm_UC_Toolbars_Dock_Area_Right.Size = new Size(0, 0x185);
            this._MoneyInForm_UC_Toolbars_Dock_Area_Right.ToolbarsManager = this.ultraToolbarsManager1;
            this._MoneyInForm_UC_Toolbars_Dock_Area_Top.AccessibleRole = AccessibleRole.Grouping;
            this._MoneyInForm_UC_Toolbars_Dock_Area_Top.BackColor = SystemColors.Control;
            this._MoneyInForm_UC_Toolbars_Dock_Area_Top.DockedPosition = DockedPosition.Top;
            this._MoneyInForm_UC_Toolbars_Dock_Area_Top.ForeColor = SystemColors.ControlText;
            this._MoneyInForm_UC_Toolbars_Dock_Area_Top.Location = new Point(0, 0);
            this._MoneyInForm_UC_Toolbars_Dock_Area_Top.Name = "_MoneyInForm_UC_Toolbars_Dock_Area_Top";
            this._MoneyInForm_UC_Toolbars_Dock_Area_Top.Size = new Size(0x318, 0);
            this._MoneyInForm_UC_Toolbars_Dock_Area_Top.ToolbarsManager = this.ultraToolbarsManager1;
            this._MoneyInForm_UC_Toolbars_Dock_Area_Bottom.AccessibleRole = AccessibleRole.Grouping;
            this._MoneyInForm_UC_Toolbars_Dock_Area_Bottom.BackColor = SystemColors.Control;
            this._MoneyInForm_UC_Toolbars_Dock_Area_Bottom.DockedPosition = DockedPosition.Bottom;
            this._MoneyInForm_UC_Toolbars_Dock_Area_Bottom.ForeColor = SystemColors.ControlText;
            this._MoneyInForm_UC_Toolbars_Dock_Area_Bottom.Location = new Point(0, 0x185);
            this._MoneyInForm_UC_Toolbars_Dock_Area_Bottom.Name = "_MoneyInForm_UC_Toolbars_Dock_Area_Bottom";
            this._MoneyInForm_UC_Toolbars_Dock_Area_Bottom.Size = new Size(0x318, 0);
            this._MoneyInForm_UC_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.ultraToolbarsManager1;
            this.xygrid_list.BackColor = SystemColors.Control;
            this.xygrid_list.BorderStyle = BorderStyle.Fixed3D;
            this.xygrid_list.Dock = DockStyle.Fill;
            this.xygrid_list.DtData = null;
            this.xygrid_list.IsAllowFilter = true;
            this.xygrid_list.IsAllowMultiLine = true;
            this.xygrid_list.IsAllowMultiLineCheckBox = true;
            this.xygrid_list.IsAllowRightClickGroupBox = false;
            this.xygrid_list.IsAllowUpdate = false;
            this.xygrid_list.IsBindRightClickMenu = true;
            this.xygrid_list.IsDefaultSelectedFirstRow = false;
            this.xygrid_list.IsEnterJumpCell = true;
            this.xygrid_list.IsFixHeader = true;
            this.xygrid_list.IsLastColAutoFit = false;
            this.xygrid_list.IsReturnFirstPage = false;
            this.xygrid_list.IsSaveMultiLineCheckBoxStatus = true;
            this.xygrid_list.IsShowRowViewer = true;
            this.xygrid_list.Location = new Point(0, 0);
            this.xygrid_list.Margin = new Padding(4);
            this.xygrid_list.Name = "xygrid_list";
            this.xygrid_list.PageSize = 20;
            this.xygrid_list.Pageview = null;
            this.xygrid_list.PrimaryKeyColumnName = "ID";
            this.xygrid_list.PrimarykeyTableName = "";
            this.xygrid_list.PrimaryKeyValuesDeleted = (List<string>)manager.GetObject("xygrid_list.PrimaryKeyValuesDeleted");
            this.xygrid_list.QueryOption = QueryOption.StringBuilder;
            this.xygrid_list.Size = new Size(0x318, 0xe1);
            this.xygrid_list.Str_SqlSelect = "";
            this.xygrid_list.TabIndex = 1;
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.Controls.Add(this.MoneyInForm_UC_Fill_Panel);
            base.Controls.Add(this._MoneyInForm_UC_Toolbars_Dock_Area_Left);
            base.Controls.Add(this._MoneyInForm_UC_Toolbars_Dock_Area_Right);
            base.Controls.Add(this._MoneyInForm_UC_Toolbars_Dock_Area_Top);
            base.Controls.Add(this._MoneyInForm_UC_Toolbars_Dock_Area_Bottom);
            base.Name = "MoneyInForm_UC";
            base.Size = new Size(0x318, 0x185);
            base.Load += new EventHandler(this.MoneyInForm_UC_Load);
            ((ISupportInitialize) this.ultraToolbarsManager1).EndInit();
            this.MoneyInForm_UC_Fill_Panel.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            ((ISupportInitialize) this.xygroup_where).EndInit();
            this.xygroup_where.ResumeLayout(false);
            this.ultraExpandableGroupBoxPanel1.ResumeLayout(false);
            this.ultraExpandableGroupBoxPanel1.PerformLayout();
            ((ISupportInitialize) this.xycomb_pk).EndInit();
            ((ISupportInitialize) this.comb_lins).EndInit();
            ((ISupportInitialize) this.uos_jz).EndInit();
            ((ISupportInitialize) this.une_end).EndInit();
            ((ISupportInitialize) this.une_start).EndInit();
            ((ISupportInitialize) this.uos_state).EndInit();
            ((ISupportInitialize) this.ute_driver).EndInit();
            ((ISupportInitialize) this.ute_carInfo).EndInit();
            base.ResumeLayout(false);
        }

        /// <summary>
        /// One validated spreadsheet line built by Exec: the header fields shared by a group (car,
        /// date, trip data) plus one detail line (income type, amount, fuel, detail remark) and
        /// index, the sheet row reported in result entries. Passenger count and fuel are kept as
        /// text.
        /// </summary>
        private class Import
        {
            public string I_ID_CAR { get; set; }

            public string DT_BS { get; set; }

            public string NVC_LEIBIE { get; set; }

            public string VC_CARNO { get; set; }

            public string NVC_CARNO { get; set; }

            public string NVC_DRIVER { get; set; }

            public string NVC_TYPE { get; set; }

            public string NVC_CGUNIT { get; set; }

            public string VC_TELNO { get; set; }

            public string NVC_REMARK { get; set; }

            public string VC_LTYPE { get; set; }

            public decimal N_MILEAGE { get; set; }

            public string N_PASSENGER { get; set; }

            public string VC_WAYBILLNO { get; set; }

            public string VC_NO { get; set; }

            public string I_ID_MAIN { get; set; }

            public string I_ID_MONEY { get; set; }

            public string I_ID_FZ { get; set; }

            public decimal N_MONEY { get; set; }

            public string N_FUEL { get; set; }

            public string NVC_REMARK2 { get; set; }

            public int index { get; set; }
        }
    }
}
