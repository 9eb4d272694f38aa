/*
 * Shows ticket-money records for the login user's units in a paged master grid with an expandable
 * detail band, and drives add, edit, delete, check, read, copy, print and Excel import from the
 * toolbar. Every filter control funnels into BindGrid, which asks GetSqlWhere for an ANDed
 * condition string, hands it to a PageView for the grid, and then runs a separate aggregate query
 * over the same tables and condition for the footer totals. When the grid reports a finished
 * query, xygrid_list_QueryEvent captions and formats the columns and calls BindGridInfo, which
 * rebinds the grid to a DataSet holding the page's masters plus their detail lines. Delete and
 * check reuse the list_sql field as one transaction batch; Excel import validates every row into
 * Import objects before writing anything, then writes one transaction per ticket group. The Load
 * handler must run before any query, because it loads the toolbar and configures the combo and
 * tree controls that GetSqlWhere reads.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinGrid;
using melmeLix.Lib;
using melmeLix.UI.ServicePageData;
using Infragistics.Win.UltraWinEditors;
using melmeLix.UI.CustomControl;
using melmeLix.UI.WinForm.SystemForm;
using Infragistics.Win.Misc;
using System.Linq;
using Infragistics.Win.UltraWinToolbars;

namespace melmeLix.UI.WinForm.InOutForm
{
    public partial class TicketForm_UC : UserControl
    {
        /// <summary>
        /// Footer label created by the constructor; BindGrid overwrites its text with the money
        /// totals after every query.
        /// </summary>
        private UltraLabel ul_money;
        //定义一个插入模板用来做重复数据的判断
        private Import imp = null;
        /// <summary>
        /// Gate for persisting the splitter position: while the condition group is collapsed it is
        /// false, so the forced distance of 0 is never written as the user's split point.
        /// </summary>
        bool b_isMoved = true;
        /// <summary>
        /// Statement batch shared by ExecuteDelete and ExecuteCheck; each clears it first and then
        /// runs the whole list as one transaction through ExecuteSqlTran2.
        /// </summary>
        System.Collections.Generic.List<string> list_sql = new System.Collections.Generic.List<string>();

        #region 单元初始化
        /// <summary>
        /// Wires the filter controls so that almost any change re-runs BindGrid; several controls
        /// share one handler, e.g. both car and driver boxes use ute_driver_KeyUp and both amount
        /// boxes use une_start_KeyUp, which only re-query on Enter.
        /// </summary>
        public TicketForm_UC()
        {
            InitializeComponent();

            // Double-clicking a grid row opens the edit dialog, but only when the toolbar contains
            // fun_edit.
            xygrid_list.grid.DoubleClickRow += new DoubleClickRowEventHandler(grid_DoubleClickRow);
            // The grid raises this after each query; the handler formats columns and loads the
            // detail band.
            xygrid_list.QueryEvent += new xyGrid.QueryEventHandler(xygrid_list_QueryEvent);
            xyDateSearch.ValueChanged += new xyDateSearch.ValueChangedEventHandler(xyDateSearch_ValueChanged);
            xytree_carType.SelectedChanged += new xyComboxTree.EventHandler(xytree_carType_SelectedChanged);
            uce_station.ValueChanged += new EventHandler(uce_station_ValueChanged);
            // The car box deliberately reuses the driver handler: both react only to Enter.
            ute_carInfo.KeyUp += new KeyEventHandler(ute_driver_KeyUp);
            ute_driver.KeyUp += new KeyEventHandler(ute_driver_KeyUp);
            // State and accounting filters share one handler; a change in either re-queries
            // immediately.
            uos_state.ValueChanged += new EventHandler(uos_state_ValueChanged);
            uos_jz.ValueChanged += new EventHandler(uos_state_ValueChanged);
            une_start.KeyUp += new KeyEventHandler(une_start_KeyUp);
            une_end.KeyUp += new KeyEventHandler(une_start_KeyUp);

            xytree_carType.tree.Override.NodeStyle = NodeStyle.Standard; ;//设置类型树样式
            // Both drop-downs share the same RowSelected handler, which simply re-queries with the
            // new line or fee-type choice.
            comb_lins.RowSelected += new RowSelectedEventHandler(Comb_lins_RowSelected);
            comb_lins.QueryEvent += new xyComboxQueryGrid.QueryEventHandler(Comb_lins_QueryEvent);
            xycomb_pk.RowSelected += new RowSelectedEventHandler(Comb_lins_RowSelected);
            xycomb_pk.QueryEvent += new xyComboxQueryGrid.QueryEventHandler(Xycomb_pk_QueryEvent);
            xycomTree_Unit.SelectedChanged += new xyComboxTree.EventHandler(XycomTree_Unit_SelectedChanged);

            // Small regular font for the totals label so it fits beside the grid's own footer.
            System.Drawing.Font font = new System.Drawing.Font("宋体", 8.7f, System.Drawing.FontStyle.Regular);
            // AddSumLabel returns the label the grid shows; its text stays empty until the first
            // BindGrid.
            ul_money = xygrid_list.AddSumLabel("");
            ul_money.Appearance.ForeColor = System.Drawing.Color.Blue;
            ul_money.Font = font;
            // When a working month is set, the date filter is anchored to it; Exec compares
            // imported business dates against the same PublicFuncEx.str_month.
            if (PublicFuncEx.str_month != "")
            {
                xyDateSearch.BaseYM = PublicFuncEx.str_month;
                xyDateSearch.IsUseBaseYM = true;
            }

        }

        /// <summary>
        /// Runs after the fee-type pick list queries; the column keys must match the SELECT built
        /// in InitControl (ID, VC_NO, NVC_NAME, I_ID_PARENT), or the indexer lookups fail.
        /// </summary>
        void Xycomb_pk_QueryEvent(object sender, EventArgs e)
        {
            ColumnsCollection cols = xycomb_pk.DisplayLayout.Bands[0].Columns;
            cols["ID"].Hidden = true;
            cols["I_ID_PARENT"].Hidden = true;
            cols["NVC_NAME"].Header.Caption = "名称";
            cols["VC_NO"].Header.Caption = "编号";
            cols["VC_NO"].Width = 80;
            cols["NVC_NAME"].Width = 150;
        }

        /// <summary>
        /// Picking a unit narrows BindGrid with an extra A.I_ID_UNIT equality on top of the
        /// str_uurall restriction.
        /// </summary>
        void XycomTree_Unit_SelectedChanged(object sender, EventArgs e)
        {
            BindGrid();
        }

        /// <summary>
        /// 线路名称 is the column alias produced by the BindLins query, so renaming the alias there
        /// breaks this width setting.
        /// </summary>
        void Comb_lins_QueryEvent(object sender, EventArgs e)
        {
            ColumnsCollection cols = comb_lins.DisplayLayout.Bands[0].Columns;
            cols["线路名称"].Width = 150;
        }

        /// <summary>
        /// Shared by the line combo and the fee-type combo; either selection re-queries with the
        /// new value picked up by GetSqlWhere.
        /// </summary>
        void Comb_lins_RowSelected(object sender, RowSelectedEventArgs e)
        {
            BindGrid();
        }
        #endregion

        #region UI control event
        /// <summary>
        /// Returns early in the designer, where FindForm is not a FormMaster. The order matters:
        /// the toolbar is loaded first so grid_DoubleClickRow can check for fun_edit, and
        /// InitControl and BindLins configure the filter controls before the first BindGrid reads
        /// them.
        /// </summary>
        private void TicketForm_UC_Load(object sender, EventArgs e)
        {
            if (DesignMode == true) return;
            //第一步：加载ToolBar为显示做准备
            ((FormMaster)this.FindForm()).utility.LoadToolBar(ultraToolbarsManager1, 1, ((FormMaster)this.FindForm()).pageinfo);
            // Restores the condition group's expanded flag saved by
            // xygroup_where_ExpandedStateChanged under the "ugroup" key, defaulting to expanded; a
            // collapsed group also hides the condition panel by setting the splitter to 0.
            Utility ul = new Utility();
            xygroup_where.Expanded = Convert.ToBoolean(ul.ReadKeyValue("ugroup", this.Name, true));
            if (xygroup_where.Expanded == false)
            {
                splitContainer1.SplitterDistance = 0;
            }

            InitControl();
            BindLins();
            // Unit tree rows are limited to the units in LoginInfo.str_uurall and sorted by parent
            // id, so the first row carries the smallest parent id, which becomes the root below.
            string str_selectstring = @"SELECT A.ID,
                                                         A.VC_UNITNAME,
                                                         A.I_PARENTID,
                                                         B.VC_ICONCLS 
                                                    FROM SYS_UNITINFO A INNER JOIN T_BASE_ITEMINFO B ON A.I_TYPE = B.ID
                                                   WHERE A.C_STATE = '1' AND
                                                         A.ID IN (" + LoginInfo.str_uurall + @")
                                                ORDER BY A.I_PARENTID";
            xycomTree_Unit.tree.Str_SqlSelect = str_selectstring;
            xycomTree_Unit.tree.Str_NodeKeyfield = "ID";
            xycomTree_Unit.tree.Str_NodeParentKeyField = "I_PARENTID";
            xycomTree_Unit.tree.Str_NodeTextField = "VC_UNITNAME";
             xycomTree_Unit.tree.Str_NodeImageField = "VC_ICONCLS";
            DataTable dt_unit = xycomTree_Unit.tree.Query();
            if (dt_unit != null && dt_unit.Rows.Count > 0)
            {
                // Builds the tree starting at the first row's parent id; e.g. rows with parents 5,
                // 8, 8 are built under root key 5, and nothing is built when the query returns no
                // rows.
                xycomTree_Unit.tree.CreateNodes(xycomTree_Unit.tree.Nodes.ParentNode, dt_unit.Rows[0]["I_PARENTID"].ToString());
                xycomTree_Unit.tree.Str_NodeParentKeyFieldValue = dt_unit.Rows[0]["I_PARENTID"].ToString();
            }
            // Preselects the login user's own unit so the first grid query is already restricted
            // to it.
            xycomTree_Unit.SetData(LoginInfo.int_loginUnitDeptID, LoginInfo.str_loginUnitDeptName);
            //第三步：依据查询条件显示gird
            BindGrid();
        }
        /// <summary>
        /// Re-queries with the current filters whenever the line tree selection changes.
        /// </summary>
        private void Xytree_line_SelectedChanged(object sender, EventArgs e)
        {
            BindGrid();
        }
        #endregion

        #region 数据绑定
        /// <summary>
        /// Sets up the line drop-down. The '{0}' placeholders are left unformatted in Str_Select;
        /// the value 'ALL' disables the name and pinyin match.
        /// </summary>
        private void BindLins()
        {
            string sqlsearch = @"SELECT  DISTINCT(VC_NAME) AS 线路名称
                                  FROM T_BS_TYPESET A
                                 WHERE 
                                       (INSTR(A.VC_NAME, '{0}') > 0 OR
                                       INSTR(A.VC_PYNO, '{0}') > 0 OR '{0}' = 'ALL') AND ROWNUM<=20";
            // Only this unit clause is formatted here. Oracle applies ROWNUM in the WHERE before
            // ORDER BY, so at most 20 matching names are taken and only those are sorted; DISTINCT
            // collapses a name defined in several units.
            sqlsearch += string.Format(" AND A.I_ID_UNIT IN({0})", LoginInfo.str_uurall);
            sqlsearch += " ORDER BY 线路名称";
            comb_lins.Str_ValueField = "线路名称";
            comb_lins.Str_DisplayField = "线路名称";
            comb_lins.Str_Select = sqlsearch;
        }

        /// <summary>
        /// Central refresh used by every filter and action. If GetSqlWhere rejects the input it has
        /// already alerted and the grid keeps its previous data. Otherwise the saved checkbox state
        /// is cleared so selections from the old result do not carry over, the paged query runs,
        /// and the totals are recomputed.
        /// </summary>
        private void BindGrid()
        {
            string str_sqlwhere;
            if(GetSqlWhere(out str_sqlwhere)==false){
                return;
            }
            xygrid_list.ClearSaveMultiLineCheckBoxStatus();
           
            // Unit chosen in the unit tree; empty means no extra unit clause beyond str_uurall.
            string str_unit = xycomTree_Unit.Value == null ? "" : xycomTree_Unit.Value.ToString();
            PageView pv = new PageView();
            // N_INHJ is selected as a constant 0.0 placeholder; xygrid_list_QueryEvent fills it
            // per row as N_MONEYALL minus N_MONEYSX.
            pv.SqlFields = @"A.ID,
                                   A.I_ID_CAR,
                                   A.I_STATE,
                                   A.I_JZ,
                                   A.I_CY,
                                   A.VC_NO AS VC_PKNO,
                                   C.VC_NO,
                                   B.NVC_LEIBIE,
                                   C.NVC_CARNO,
                                   C.NVC_DRIVER,
                                   C.NVC_LINE,
                                   A.N_MONEYALL,
                                   A.N_MONEYSX,
                                   0.0 AS N_INHJ,
                                   B.VC_CTYPE,
                                   B.VC_ATYPE,
                                   B.VC_LTYPE,
                                   A.DT_BS,
                                   A.I_ID_CHECKER,
                                   A.DT_CHECK,
                                   B.NVC_REMARK,
                                   A.I_ID_UNIT,
                                   A.I_ID_USER,
                                   A.DT_WRITE,
                                   B.NVC_TYPE,
                                   B.NVC_CGUNIT,
                                   B.VC_TELNO,
                                   A.I_ID_EDITER,
                                   B.N_MILEAGE,
                                   B.N_PASSENGER,
                                   B.VC_WAYBILLNO";
            // A is the ticket master, B the second table sharing the same ID, C the car master;
            // the inner joins leave out any ticket missing either partner row. The aliases must
            // match those used in GetSqlWhere.
            pv.SqlTables = @"T_BS_TICKETS A INNER JOIN T_BS_TICKETS2 B ON A.ID = B.ID
                                                  INNER JOIN T_BS_CARINFO C ON A.I_ID_CAR = C.ID";
            pv.SqlOrder = "A.VC_NO";
            // Appends the validated condition; the same SqlWhere is reused verbatim by the totals
            // query below.
            pv.SqlWhere += str_sqlwhere;
            // The unit id goes straight into an equality, so it must be the numeric key from the
            // unit tree.
            if (str_unit.Length > 0)
            {
                pv.SqlWhere = pv.SqlWhere + " AND A.I_ID_UNIT =" + str_unit;
            }
           
            // Format strings pair with datetimeColumns by position: DT_BS shows only the date,
            // DT_CHECK and DT_WRITE show minutes.
            pv.datetimeColumns = new string[] { "DT_BS", "DT_CHECK", "DT_WRITE" };
            pv.formatStr = new string[] { "yyyy-MM-dd ", "yyyy-MM-dd HH:mm", "yyyy-MM-dd HH:mm" };
            //显示名称与编号
            System.Collections.Generic.List<RefColumn> refcolumns = new System.Collections.Generic.List<RefColumn>();
            // Adds VC_USERNAME by looking up I_ID_USER in SYS_USERINFO; the checker and editor
            // lookups below reuse the same table with different source and new column names.
            RefColumn refcolumn_USER = new RefColumn();
            refcolumn_USER.SourceColName = "I_ID_USER";
            refcolumn_USER.NewColName = "VC_USERNAME";
            refcolumn_USER.RefTableName = "SYS_USERINFO";
            refcolumn_USER.RefKeyColName = "ID";
            refcolumn_USER.RefColName = "VC_USERNAME";
            refcolumns.Add(refcolumn_USER);

            // Adds VC_UNITNAME, the recording unit's name, looked up from SYS_UNITINFO by
            // I_ID_UNIT.
            RefColumn refcolumn_UNIT = new RefColumn();
            refcolumn_UNIT.SourceColName = "I_ID_UNIT";
            refcolumn_UNIT.NewColName = "VC_UNITNAME";
            refcolumn_UNIT.RefTableName = "SYS_UNITINFO";
            refcolumn_UNIT.RefKeyColName = "ID";
            refcolumn_UNIT.RefColName = "VC_UNITNAME";
            refcolumns.Add(refcolumn_UNIT);


            // Adds VC_CHECKNAME for the reviewer, captioned 审核人 in the query handler.
            RefColumn refcolumn_CHECK = new RefColumn();
            refcolumn_CHECK.SourceColName = "I_ID_CHECKER";
            refcolumn_CHECK.NewColName = "VC_CHECKNAME";
            refcolumn_CHECK.RefTableName = "SYS_USERINFO";
            refcolumn_CHECK.RefKeyColName = "ID";
            refcolumn_CHECK.RefColName = "VC_USERNAME";
            refcolumns.Add(refcolumn_CHECK);

            // Adds VC_EDITNAME; the query handler hides it.
            RefColumn refcolumn_EDIT = new RefColumn();
            refcolumn_EDIT.SourceColName = "I_ID_EDITER";
            refcolumn_EDIT.NewColName = "VC_EDITNAME";
            refcolumn_EDIT.RefTableName = "SYS_USERINFO";
            refcolumn_EDIT.RefKeyColName = "ID";
            refcolumn_EDIT.RefColName = "VC_USERNAME";
            refcolumns.Add(refcolumn_EDIT);
            

            // The lookup columns must exist before QueryEvent runs, since the handler captions
            // VC_USERNAME, VC_UNITNAME and VC_CHECKNAME by key.
            pv.refColList = refcolumns.ToArray();

            xygrid_list.Pageview = pv;
            // Runs the paged query; the QueryEvent handler wired in the constructor then formats
            // columns and loads details.
            xygrid_list.Query();

            //合计
            decimal n_hjmoney = 0.00M;
            decimal n_sxfmoney = 0.00M;
            decimal n_inhj = 0.00M;
            string sql_money = string.Format(@"SELECT NVL(SUM(A.N_MONEYALL),0) AS N_HJMONEY,
                                      NVL(SUM(A.N_MONEYSX),0) AS N_SXFMONEY,
                                      NVL(SUM(A.N_MONEYALL),0)-NVL(SUM(A.N_MONEYSX),0) AS N_INHJ
                                 FROM {0}
                                WHERE {1}", pv.SqlTables, pv.SqlWhere);
            // An aggregate without GROUP BY always yields one row, and NVL turns an empty result
            // into 0, so Rows[0] exists and decimal.Parse sees a number.
            DataTable dt_money = ServiceLib.ConvertByteToDt(ServiceLib.serviceDbHelper.QueryByte(sql_money));
            n_hjmoney = decimal.Parse(dt_money.Rows[0]["N_HJMONEY"].ToString());
            n_sxfmoney = decimal.Parse(dt_money.Rows[0]["N_SXFMONEY"].ToString());
            n_inhj = decimal.Parse(dt_money.Rows[0]["N_INHJ"].ToString());
            // The {0:N} format adds group separators and two decimals in the current culture, e.g.
            // 12345.6 becomes 12,345.60.
            ul_money.Text = "金额合计："+string.Format("{0:N}",n_hjmoney)+"元,手续费合计："+string.Format("{0:N}",n_sxfmoney)+"元,收入合计：" + string.Format("{0:N}",n_inhj);
        }

        /// <summary>
        /// Builds the WHERE text from the filter controls and returns false after an alert when
        /// input is rejected. The result always starts with the unit restriction, so every further
        /// clause begins with AND; it uses the A, B and C aliases of BindGrid's FROM clause.
        /// </summary>
        private bool GetSqlWhere(out string str_sqlwhere)
        {
            //第一步：定义查询条件
            str_sqlwhere = "";
            // The start and end strings are placed in TO_DATE with 'YYYY-MM-DD HH24:MI:SS', so the
            // date control must return that layout.
            string str_startdatetime = xyDateSearch.GetStartDateTimeStr();
            string str_enddatetime = xyDateSearch.GetEndDateTimeStr();
            string str_type = xytree_carType.Value == null ? "" : xytree_carType.Value.ToString();
            // A null station becomes "0", the same value as the 全部 item inserted in InitControl,
            // and both mean no station filter.
            string str_station = uce_station.Value == null ? "0" : uce_station.Value.ToString();
            string str_monenystart = une_start.Value == null ? "" : une_start.Value.ToString();
            string str_moneyend = une_end.Value == null ? "" : une_end.Value.ToString();
            // Car and driver terms are trimmed and upper-cased before going into INSTR, which
            // compares case-sensitively, so the match is against upper-case text.
            string str_infoCar = ute_carInfo.Text.Trim().ToUpper();
            string str_driver = ute_driver.Text.Trim().ToUpper();
            // State and accounting selectors use "-1" for no filter; any other value is put
            // straight into an equality.
            string str_state = uos_state.Value.ToString();
            string str_jz = uos_jz.Value.ToString();
            string str_lins = comb_lins.Text.Trim();
            // Fee type from the pick list; null, empty or "0" all mean no fee-type filter.
            string str_pktype = xycomb_pk.Value == null ? "0" : xycomb_pk.Value.ToString();
            //车辆信息
            if (RegexExp.IsMatch(str_infoCar, RegexExp.特殊字符))
            {
                Msg.Alert("【车辆信息】不能含特殊字符");
                return false;
            }
            //车主信息
            if (RegexExp.IsMatch(str_driver, RegexExp.特殊字符))
            {
                Msg.Alert("【车主信息】不能含特殊字符");
                return false;
            }
            //添加条件,1.单位限制,2.日期限制, 3.车辆类型,4.业务分类,5.线路分类
            str_sqlwhere = str_sqlwhere + string.Format(" A.I_ID_UNIT IN ({0})", LoginInfo.str_uurall);
            // BETWEEN is inclusive at both ends, so tickets stamped exactly at the start or end
            // time are included.
            str_sqlwhere = str_sqlwhere + string.Format(" AND A.DT_BS BETWEEN TO_DATE('{0}','YYYY-MM-DD HH24:MI:SS') AND TO_DATE('{1}','YYYY-MM-DD HH24:MI:SS') ", str_startdatetime, str_enddatetime);
            if (str_type != "")
            {
                // The type value is placed inside IN(...), so it may be one id or a
                // comma-separated id list from the tree.
                str_sqlwhere = str_sqlwhere + string.Format(" AND C.I_ID_TYPE IN({0})", str_type);
            }
            //增加车站条件
            if (str_station != "0")
            {
                // Keeps tickets that have at least one detail line at the chosen station, not
                // tickets made only of that station.
                str_sqlwhere = str_sqlwhere + string.Format(" AND A.ID IN (SELECT I_ID_MAIN FROM T_BS_TICKETSDETAIL WHERE I_ID_STATION = {0})", str_station);
            }
            //增加票款分类
            if (str_pktype != "" && str_pktype != "0")
            {
                // Keeps tickets with any detail line whose station-ticket row maps to one of the
                // chosen money types.
                str_sqlwhere = str_sqlwhere + string.Format(@" AND A.ID IN (SELECT A.I_ID_MAIN 
                                                                FROM T_BS_TICKETSDETAIL A INNER JOIN T_BS_STATIONTICKET B ON A.I_ID_MONEY = B.ID
                                                               WHERE B.I_ID_IOMONEY IN ({0}))", str_pktype);
            }
            //增加车辆信息条件
            if (str_infoCar != "")
            {
                // Matches the term inside either the car number from the car master or the plate
                // stored on the ticket's second table.
                str_sqlwhere = str_sqlwhere + string.Format(" AND (INSTR(C.VC_NO,'{0}')>0 OR INSTR(B.NVC_CARNO,'{0}')>0)", str_infoCar);
            }
            //增加车主信息条件
            if (str_driver != "")
            {
                // One term searches driver name, certificate number and phone; a ticket matches if
                // any of them contains it.
                str_sqlwhere = str_sqlwhere + string.Format(" AND (INSTR(B.NVC_DRIVER,'{0}')>0 OR INSTR(C.VC_CERTNO,'{0}')>0 OR INSTR(B.VC_TELNO,'{0}')>0)", str_driver);
            }
            //增加线路
            if (str_lins != "" && str_lins != "0")
            {
                // Line is an exact match on the ticket's line classification; single quotes are
                // doubled so a name containing one stays inside the literal.
                str_sqlwhere = str_sqlwhere + string.Format(" AND B.VC_LTYPE ='{0}'", str_lins.Replace("'", "''"));
            }
            //增加审核状态
            if (str_state != "-1")
            {
                // I_STATE 1 marks a checked ticket elsewhere in this control (edit, delete and
                // import refuse it).
                str_sqlwhere = str_sqlwhere + string.Format(" AND A.I_STATE={0}", str_state);
            }
            //增加记账状态
            if (str_jz != "-1")
            {
                str_sqlwhere = str_sqlwhere + string.Format(" AND A.I_JZ={0}", str_jz);
            }
            //增加金额条件
            if (str_monenystart != "" || str_moneyend != "")
            {
                // A missing bound is widened: blank start becomes 0 and blank end becomes
                // decimal.MaxValue. Example: only end 500 gives the range 0 to 500; only start 100
                // gives 100 up to 79228162514264337593543950335.
                str_monenystart = (str_monenystart != null && str_monenystart != "") ? str_monenystart : "0";
                str_moneyend = (str_moneyend != null && str_moneyend != "") ? str_moneyend : decimal.MaxValue.ToString();
                // Both bounds are non-empty by this point, so the comparison always runs; e.g.
                // start 300 and end 200 is rejected before any query.
                if (str_monenystart != "" && str_moneyend != "" && Convert.ToDouble(str_moneyend) < Convert.ToDouble(str_monenystart))
                {
                    Msg.Alert("结束金额必须大于开始金额");
                    return false;
                }
                // Without a fee type the range applies to the ticket total N_MONEYALL.
                if (str_pktype == "" || str_pktype == "0")
                {
                    str_sqlwhere = str_sqlwhere + string.Format(" AND (A.N_MONEYALL<={0} AND A.N_MONEYALL>={1})", str_moneyend, str_monenystart);
                }
                else
                {
                    // With a fee type the range applies to single detail amounts of that type.
                    // Example: type X and range 50 to 100 keeps a ticket if one of its X lines is
                    // between 50 and 100, regardless of the ticket total.
                    str_sqlwhere = str_sqlwhere + string.Format(@" AND A.ID IN (SELECT A.I_ID_MAIN 
                                                                    FROM T_BS_TICKETSDETAIL A INNER JOIN T_BS_STATIONTICKET B ON A.I_ID_MONEY = B.ID
                                                                   WHERE B.I_ID_IOMONEY IN ({0}) AND
                                                                         A.N_MONEY<={1} AND A.N_MONEY>={2})", str_pktype, str_moneyend, str_monenystart);
                }
            }
            // Success leaves str_sqlwhere non-empty, at least the unit and date clauses.
            return true;
        }
        /// <summary>
        /// Turns the grid into master-detail for the current page. The page's DataTable goes into a
        /// new DataSet, its IDs select the detail lines, and a relation named ROPENNEED creates the
        /// child band; with no IDs the grid is left bound as the paged query returned it.
        /// </summary>
        private void BindGridInfo()
        {
            DataSet ds = new DataSet();
            ds.Tables.Add(xygrid_list.DtData);
            // The returned text is placed directly inside IN (...), so it is a comma-separated ID
            // list.
            string ids_main = xygrid_list.GetMatserPrimaryKeyValues(ds.Tables[0], "ID");
            if (ids_main.Length > 0)
            {
                //数据绑定查询从表
                string str_sql = string.Format(@"SELECT A.I_ID_MAIN,
                                          E.ID,
                                          B.NVC_NAME   AS NVC_CZNAME,
                                          D.NVC_NAME   AS NVC_PKNAME,
                                          A.N_RATE,
                                          A.N_RATECY,
                                          A.N_MONEY,
                                          A.N_MONEYSX,
                                          A.NVC_REMARK
                                     FROM T_BS_TICKETSDETAIL A INNER JOIN T_BS_STATION B ON A.I_ID_STATION = B.ID
                                                               INNER JOIN T_BS_STATIONTICKET C ON A.I_ID_MONEY = C.ID
                                                               INNER JOIN T_BS_MONEYIOTYPE D ON C.I_ID_IOMONEY = D.ID AND D.I_IOTYPE = 1
                                                               INNER JOIN T_BS_TICKETS E ON A.I_ID_MAIN=E.ID
                                    WHERE A.I_ID_MAIN IN ({0})", ids_main);
                // Copy() yields a table not owned by any DataSet, so it can be added to ds.
                DataTable dt_child = ServiceLib.ConvertByteToDt(ServiceLib.serviceDbHelper.QueryByte(str_sql)).Copy();
                dt_child.TableName = "dt_child";
                ds.Tables.Add(dt_child);
                // createConstraints is false, so no unique or foreign-key constraint is added; the
                // relation name is also the band key used below.
                ds.Relations.Add("ROPENNEED", ds.Tables[0].Columns["ID"], ds.Tables[1].Columns["I_ID_MAIN"],false);
                //gird绑定查询数据集
                xygrid_list.grid.DataSource = ds;
                //设置从表为表格型样式
                xygrid_list.grid.DisplayLayout.Bands["ROPENNEED"].UseRowLayout = true;
                // Hides the key columns of the child band; the remaining captions describe
                // station, fee type, rates, amount, fee and remark.
                ColumnsCollection cols = xygrid_list.grid.DisplayLayout.Bands["ROPENNEED"].Columns;
                cols["ID"].Hidden = true;
                cols["I_ID_MAIN"].Hidden = true;
                cols["NVC_CZNAME"].Width = 100;
                cols["NVC_PKNAME"].Width = 100;
                cols["N_RATE"].Width = 100;
                cols["N_RATECY"].Width = 100;
                cols["N_MONEY"].Width = 100;
                cols["N_MONEYSX"].Width = 100;
                cols["NVC_REMARK"].Width = 100;
                cols["NVC_CZNAME"].Header.Caption = "车站名称";
                cols["NVC_PKNAME"].Header.Caption = "票款名称";
                cols["N_RATE"].Header.Caption = "票款比率(%)";
                cols["N_RATECY"].Header.Caption = "春运比率(%)";
                cols["N_MONEY"].Header.Caption = "金额";
                cols["N_MONEYSX"].Header.Caption = "手续费";
                cols["NVC_REMARK"].Header.Caption = "备注";
                // Rates are fractions between 0 and 1 shown as percentages with the "p" format,
                // e.g. 0.05 shows as 5 %. The same fractions drive Exec's fee formula, where 200
                // at rate 0.05 gives a fee of 10.
                UltraNumericEditor editor_lv = ControlCreator.CreateNumericEditor(Infragistics.Win.UltraWinEditors.NumericType.Double, "{LOC} nnn.nn");//设置比率为浮点型,显示格式为百分比
                editor_lv.MinValue = 0;
                editor_lv.MaxValue = 1;
                editor_lv.PromptChar = ' ';
                editor_lv.Nullable = true;
                editor_lv.FormatString = "p";
                // Amount editor range is -9,999,999.99 to 9,999,999.99, and one editor instance is
                // shared by the amount and fee columns.
                UltraNumericEditor editor_m = ControlCreator.CreateNumericEditor(Infragistics.Win.UltraWinEditors.NumericType.Decimal, "{LOC} -n,nnn,nnn.nn");//设置金额为货币型显示
                editor_m.MinValue = decimal.Parse("-9999999.99");
                editor_m.MaxValue = decimal.Parse("9999999.99");
                editor_m.PromptChar = ' ';
                cols["N_RATE"].EditorControl = editor_lv;
                cols["N_RATE"].UseEditorMaskSettings = true;
                cols["N_RATE"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
                cols["N_RATECY"].EditorControl = editor_lv;
                cols["N_RATECY"].UseEditorMaskSettings = true;
                cols["N_RATECY"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
                cols["N_MONEY"].EditorControl = editor_m;
                cols["N_MONEY"].UseEditorMaskSettings = true;
                cols["N_MONEY"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
                cols["N_MONEYSX"].EditorControl = editor_m;
                cols["N_MONEYSX"].UseEditorMaskSettings = true;
                cols["N_MONEYSX"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
                //父行数据左对齐
                xygrid_list.grid.DisplayLayout.Bands[0].Columns["I_STATE"].CellAppearance.ResetTextHAlign();
                //明细汇总
                xygrid_list.AddSummary("N_MONEY", xygrid_list.grid.DisplayLayout.Bands["ROPENNEED"]);
                xygrid_list.AddSummary("N_MONEYSX", xygrid_list.grid.DisplayLayout.Bands["ROPENNEED"]);

            }
        }

        //限定当前单位
        private void InitControl()
        {
            //车辆类型树 
            xytree_carType.tree.Str_SqlSelect = @"SELECT ID,
                                                         I_ID_PARENT,
                                                         NVC_NAME
                                                    FROM T_BS_CARTYPE
                                                   WHERE I_STATE =1
                                                ORDER BY VC_NO";
            // Car-type tree is filled from active types ordered by number, using I_ID_PARENT as
            // the parent key.
            xytree_carType.tree.Str_NodeTextField = "NVC_NAME";
            xytree_carType.tree.Str_NodeKeyfield = "ID";
            xytree_carType.tree.Str_NodeParentKeyField = "I_ID_PARENT";
            // Clearing before CreateNodes avoids duplicate nodes if this setup runs more than
            // once; nodes are built from root parent key "0".
            xytree_carType.tree.Nodes.Clear();
            xytree_carType.tree.CreateNodes(xytree_carType.tree.Nodes.ParentNode, "0");
            // Station list is limited to the user's units; an extra 全部 item with value "0" is
            // inserted at the top and selected, which GetSqlWhere treats as no station filter.
            DataTable dt_station = ServiceLib.ConvertByteToDt(ServiceLib.serviceDbHelper.QueryByte(string.Format("SELECT ID,NVC_NAME FROM T_BS_STATION WHERE I_ID_UNIT IN ({0}) ORDER BY VC_NO", LoginInfo.str_uurall)));
            ControlCreator.CreateComboEditor(dt_station, "NVC_NAME", "ID", null, uce_station);
            ControlCreator.ComboEditorAddItem(uce_station, 0, new ValueListItemControl[] { new ValueListItemControl((object)"0", "全部", null) });
            this.uce_station.Value = 0;
            
            //绑定票款名称
            string sql_select = string.Format(@"SELECT ID,VC_NO,
                                                    NVC_NAME,
                                                    I_ID_PARENT
                                               FROM T_BS_MONEYIOTYPE
                                              WHERE I_STATE = 1 AND
                                                    I_IOTYPE = 1 AND
                                                    I_ID_UNIT IN ({0}) AND
                                                    ID IN (SELECT B.ID
                                                             FROM T_BS_MONEYIOTYPE B
                                                 CONNECT BY PRIOR B.ID=B.I_ID_PARENT
                                                       START WITH B.VC_NO=(SELECT NVL(VC_VALUE,0) 
                                                                             FROM T_BASE_PARAMINFO
                                                                            WHERE VC_NO='TICKETTYPENO'))
                                           ", LoginInfo.str_uurall);
            // Appended after string.Format, so its '{0}' placeholders remain for the pick list to
            // fill, with 'ALL' listing every type. The CONNECT BY subquery limits the list to the
            // money-type subtree whose root VC_NO is stored under the TICKETTYPENO parameter.
            sql_select += @" AND (INSTR(NVC_NAME, '{0}') > 0 OR '{0}' = 'ALL') ORDER BY VC_NO";
            // The pick list returns ID as its value, which GetSqlWhere puts into the IN (...)
            // clauses on I_ID_IOMONEY.
            xycomb_pk.Str_ValueField = "ID";
            xycomb_pk.Str_DisplayField = "NVC_NAME";
            xycomb_pk.Str_Select = sql_select;
            xycomb_pk.Int_ListWidth = 250;
            PublicFunction.SetMainFormStatusOtherInfo();
        }

        /// <summary>
        /// Enter in either amount box re-queries; ProcessCmdKey passes Return through so this KeyUp
        /// sees it.
        /// </summary>
        void une_start_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Enter)
            {
                BindGrid();
            }
        }


        /// <summary>
        /// Runs after each paged query. Captions are set on the DataTable columns every time, while
        /// hiding and widths are applied only when IsReadLastColsPos is false. Editors, the
        /// computed income column and the detail band are applied on every query.
        /// </summary>
        void xygrid_list_QueryEvent(object sender, EventArgs e)
        {
            DataColumnCollection cols = xygrid_list.DtData.Columns;
            cols["I_STATE"].Caption = "状态";
            cols["I_JZ"].Caption = "记账";
            cols["I_CY"].Caption = "是否春运";
            cols["VC_PKNO"].Caption = "票款编号";
            cols["VC_NO"].Caption = "车号";
            cols["NVC_LEIBIE"].Caption = "车辆类别";
            cols["NVC_CARNO"].Caption = "车牌号";
            cols["NVC_DRIVER"].Caption = "驾驶员";
            cols["NVC_LINE"].Caption = "线路";
            cols["N_MONEYALL"].Caption = "金额合计";

            cols["N_MONEYSX"].Caption = "手续费";
            cols["N_INHJ"].Caption = "收入合计";
            cols["DT_BS"].Caption = "业务日期";
            cols["VC_CTYPE"].Caption = "统计分类";
            cols["VC_ATYPE"].Caption = "核算分类";
            cols["VC_LTYPE"].Caption = "线路分类";
            cols["N_MILEAGE"].Caption = "公里数";
            cols["N_PASSENGER"].Caption = "载客数";
            cols["VC_WAYBILLNO"].Caption = "运单号";
            cols["VC_CHECKNAME"].Caption = "审核人";
            cols["DT_CHECK"].Caption = "审核日期";
            cols["NVC_REMARK"].Caption = "备注信息";
            cols["VC_UNITNAME"].Caption = "录入单位";
            cols["VC_USERNAME"].Caption = "录入人";
            cols["DT_WRITE"].Caption = "录入时间";
            // RN is not in BindGrid's SqlFields yet is present in the band, so it is hidden with
            // the key and lookup-only columns.
            ColumnsCollection cols2 = xygrid_list.grid.DisplayLayout.Bands[0].Columns;
            if (xygrid_list.IsReadLastColsPos == false)
            {
                cols2["RN"].Hidden = true;
                cols2["ID"].Hidden = true;
                cols2["I_ID_CAR"].Hidden = true;
                cols2["I_ID_UNIT"].Hidden = true;
                cols2["I_ID_USER"].Hidden = true;
                cols2["I_ID_CHECKER"].Hidden = true;
                cols2["NVC_TYPE"].Hidden = true;
                cols2["NVC_CGUNIT"].Hidden = true;
                cols2["VC_TELNO"].Hidden = true;
                cols2["I_ID_EDITER"].Hidden = true;
                cols2["VC_EDITNAME"].Hidden = true;
                cols2["NVC_LINE"].Hidden = true;

                cols2["I_STATE"].Width = 80;
                cols2["I_JZ"].Width = 60;
                cols2["I_CY"].Width = 70;
                cols2["VC_PKNO"].Width = 120;
                cols2["VC_NO"].Width = 110;
                cols2["NVC_LEIBIE"].Width = 180;
                cols2["NVC_CARNO"].Width = 100;
                cols2["NVC_DRIVER"].Width = 80;
                cols2["NVC_LINE"].Width = 100;
                cols2["N_MONEYALL"].Width = 120;

                cols2["N_MONEYSX"].Width = 120;
                cols2["N_INHJ"].Width = 110;
                cols2["DT_BS"].Width = 120;
                cols2["VC_CHECKNAME"].Width = 100;
                cols2["DT_CHECK"].Width = 120;
                cols2["NVC_REMARK"].Width = 110;
                cols2["VC_UNITNAME"].Width = 100;
                cols2["VC_USERNAME"].Width = 100;
                cols2["DT_WRITE"].Width = 120;
            }
            // State, spring-transport and accounting columns use shared editors from
            // ColumnEditors; the last two show only an image, centered.
            cols2["I_STATE"].EditorControl = global::UI.COMMON.ColumnEditors.editor_CheckState_01;
            cols2["I_CY"].EditorControl = global::UI.COMMON.ColumnEditors.editor_DataState_OnlyImage1;
            cols2["I_CY"].CellAppearance.ImageHAlign = Infragistics.Win.HAlign.Center; 
            cols2["I_JZ"].EditorControl = global::UI.COMMON.ColumnEditors.editor_DataState_OnlyImage1;
            cols2["I_JZ"].CellAppearance.ImageHAlign = Infragistics.Win.HAlign.Center; 
            // Computes income per row, e.g. total 1000 minus fee 30 gives 970. This runs before
            // BindGridInfo rebinds the grid.
            foreach (UltraGridRow row in xygrid_list.Rows)
            {
                row.Cells["N_INHJ"].Value = Convert.ToDouble(row.Cells["N_MONEYALL"].Value) - Convert.ToDouble(row.Cells["N_MONEYSX"].Value);
            }
            // Currency editors with signed, grouped masks for the three money columns and mileage.
            cols2["N_MONEYALL"].EditorControl = ControlCreator.CreateCurrencyEditor("{LOC} -nnn,nnn,nnn.nn");
            cols2["N_MONEYALL"].UseEditorMaskSettings = true;
            cols2["N_MONEYSX"].EditorControl = ControlCreator.CreateCurrencyEditor("{LOC} -nnnn,nnn,nnn.nn");
            cols2["N_MONEYSX"].UseEditorMaskSettings = true;
            cols2["N_INHJ"].EditorControl = ControlCreator.CreateCurrencyEditor("{LOC} -nnnn,nnn,nnn.nn");
            cols2["N_INHJ"].UseEditorMaskSettings = true;
            cols2["N_MILEAGE"].EditorControl = ControlCreator.CreateCurrencyEditor("{LOC} -nnn,nnn,nnn.nn");
            cols2["N_MILEAGE"].UseEditorMaskSettings = true;


            // Must come last: it rebinds the grid to the master-detail DataSet built from the same
            // page table.
            BindGridInfo();
        }

        /// <summary>
        /// Manual query with the current filter values.
        /// </summary>
        private void ub_query_Click(object sender, EventArgs e)
        {
            BindGrid();
        }

        /// <summary>
        /// Returning false for Return means the key is not handled as a command, so it reaches the
        /// focused control's KeyUp handlers, which re-query on Enter.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Return)
            {
                return false;
            }
            else
            {
                return base.ProcessCmdKey(ref msg, keyData);
            }
        }

        /// <summary>
        /// Double-click edit is available only when the toolbar loaded for this page includes
        /// fun_edit.
        /// </summary>
        private void grid_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            if (ultraToolbarsManager1.Tools.IndexOf("fun_edit") < 0) return;
            ExecuteEdit("edit");
        }

        /// <summary>
        /// Any change of the state or accounting selector re-queries.
        /// </summary>
        void uos_state_ValueChanged(object sender, EventArgs e)
        {
            BindGrid();
        }

        /// <summary>
        /// Enter in the car or driver box runs the query with the typed text.
        /// </summary>
        void ute_driver_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Enter)
            {
                BindGrid();
            }
        }

        /// <summary>
        /// Station change re-queries; selecting 全部 removes the station clause.
        /// </summary>
        void uce_station_ValueChanged(object sender, EventArgs e)
        {
            BindGrid();
        }

        /// <summary>
        /// Car-type tree change re-queries with the new type id list.
        /// </summary>
        void xytree_carType_SelectedChanged(object sender, EventArgs e)
        {
            BindGrid();
        }

        /// <summary>
        /// Date range change re-queries.
        /// </summary>
        void xyDateSearch_ValueChanged(object sender, EventArgs e)
        {
            BindGrid();
        }

        /// <summary>
        /// Saves the user's splitter distance under the "SplitPoint" key, but only while b_isMoved
        /// is true, so distances forced to 0 while collapsed are not saved.
        /// </summary>
        private void splitContainer1_SplitterMoved(object sender, SplitterEventArgs e)
        {
            Utility ul = new Utility();
            if (b_isMoved)
            {
                ul.WriteKeyValue("SplitPoint", this.Name, splitContainer1.SplitterDistance);
            }
        }

        /// <summary>
        /// Restores the saved distance, default 110, on every resize, then forces 0 if the
        /// condition group is collapsed; fixing Panel1 keeps the condition panel's height when the
        /// control is resized.
        /// </summary>
        private void splitContainer1_Resize(object sender, EventArgs e)
        {
            Utility ul = new Utility();
            splitContainer1.SplitterDistance = Convert.ToInt32(ul.ReadKeyValue("SplitPoint", this.Name, 110));
            if (xygroup_where.Expanded == false)
            {
                splitContainer1.SplitterDistance = 0;
                b_isMoved = false;
            }
            splitContainer1.FixedPanel = FixedPanel.Panel1;
        }

        /// <summary>
        /// Expanding restores the saved distance before setting b_isMoved to true, so the move
        /// caused by the restore is not written back; collapsing sets b_isMoved to false before
        /// moving to 0 for the same reason. The new expanded flag is saved under "ugroup" for the
        /// next Load.
        /// </summary>
        private void xygroup_where_ExpandedStateChanged(object sender, EventArgs e)
        {
            Utility ul = new Utility();
            if (xygroup_where.Expanded)
            {
                splitContainer1.SplitterDistance = Convert.ToInt32(ul.ReadKeyValue("SplitPoint", this.Name, 110));
                b_isMoved = true;
            }
            else
            {
                b_isMoved = false;
                splitContainer1.SplitterDistance = 0;
            }
            splitContainer1.FixedPanel = FixedPanel.Panel1;
            ul.WriteKeyValue("ugroup", this.Name, xygroup_where.Expanded);
        }
        #endregion

        #region 工具栏事件
        /// <summary>
        /// Tool keys are compared in lower case; a key not listed here does nothing.
        /// </summary>
        private void ultraToolbarsManager1_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
        {
            switch (e.Tool.Key.ToLower())
            {
                case "fun_add":
                    ExecuteEdit("add");
                    break;
                case "fun_edit":
                    ExecuteEdit("edit");
                    break;
                case "fun_delete":
                    ExecuteDelete();
                    break;
                case "fun_check":
                    ExecuteCheck();
                    break;
                case "fun_read":
                    ExecuteRead();
                    break;
                case "fun_copy":
                    ExecuteCopy();
                    break;
                case "fun_print":
                    ExecutePrint();
                    break;
                case "fun_import":
                    import();
                    break;
                
            }
        }
        /// <summary>
        /// excel导入
        /// </summary>
        private void import()
        {
            // Opens the Excel import dialog with its template name and file, hooks Exec as the
            // per-import callback, and refreshes the grid after the dialog closes, whatever the
            // outcome.
            FormExcelImport form_imp = new FormExcelImport();
            form_imp.str_table = "票款录入导入格式";
            form_imp.str_file = "导入格式_票款录入.xls";
            form_imp.excelimport += new FormExcelImport.ExcelImport(Exec);
            form_imp.ShowDialog();
            BindGrid();
        }

        /// <summary>
        /// Import callback: receives the sheet rows and returns entries of {row index, column name,
        /// message}, where an empty message marks an imported row. Validation of all rows finishes
        /// before any write, and the first invalid row ends the import with nothing written. Valid
        /// rows are then grouped into tickets and each group is written in its own transaction, so
        /// groups written before a later failure remain in the database.
        /// </summary>
        private void Exec(System.Collections.Generic.List<UltraGridRow> row, out System.Collections.Generic.List<string[]> list)
        {
            list = new System.Collections.Generic.List<string[]>();
            //设置日期中月份的格式
            System.Globalization.DateTimeFormatInfo dfi = new System.Globalization.DateTimeFormatInfo();
            // Working month in "yyyy-MM" form; business dates must fall in it and cars must be
            // active in it.
            string str_month = PublicFuncEx.str_month;
            //查询车辆信息资料
            string sql_select = @"SELECT A.ID,
                                         A.NVC_CARNO,
                                         A.VC_NO,
                                         C.NVC_ALLNAME AS NVC_CARTYPE,
                                         A.I_ID_UNIT,
                                         A.VC_BEGINDATE,
                                         A.VC_ENDDATE,
                                         A.NVC_DRIVER,
                                         B.NVC_NAME AS NVC_CX,
                                         D.NVC_NAME AS NVC_UNIT,
                                         A.VC_PHONE
                                    FROM T_BS_CARINFO A 
                                    LEFT JOIN T_BASE_ITEMINFO B ON A.I_ID_CX = B.ID
                                    INNER JOIN T_BS_CARTYPE C ON A.I_ID_TYPE = C.ID
                                    LEFT JOIN T_BS_CGUNIT D ON A.I_ID_CGUNIT = D.ID
                                    INNER JOIN (SELECT AA.ID,NVL(AA.VC_ENDDATE,'2099-12') AS VC_ENDDATE FROM T_BS_CARINFO AA ) T ON A.ID=T.ID
                                   WHERE A.I_STATE=1 AND TO_DATE('" + str_month + "','YYYY-MM') BETWEEN TO_DATE(A.VC_BEGINDATE,'YYYY-MM') AND TO_DATE(T.VC_ENDDATE,'YYYY-MM')";
            // Active cars whose valid period contains the working month; the self-join T treats an
            // empty end month as '2099-12'. This holds every unit's cars, and header rows later
            // filter to the login unit.
            DataTable dt_car = ServiceLib.ConvertByteToDt(ServiceLib.serviceDbHelper.QueryByte(sql_select));
            //查询线路字典
            string sql_lins = @"SELECT A.ID, A.VC_NO, A.VC_NAME,A.I_ID_UNIT,A.I_TYPE,A.I_STATE
                                 FROM T_BS_TYPESET A WHERE I_ID_UNIT IN (" + LoginInfo.str_uurall + ") AND I_TYPE=2 AND I_STATE=1";
            // Active lines (I_TYPE = 2) of the user's units; a line in the sheet must match one of
            // these names.
            DataTable dt_lins = ServiceLib.ConvertByteToDt(ServiceLib.serviceDbHelper.QueryByte(sql_lins));
            //车站
            string sql_station = @"SELECT ID,
                                              NVC_NAME,
                                              VC_NO
                                         FROM T_BS_STATION
                                        WHERE I_STATE=1 AND I_ID_UNIT IN (" + LoginInfo.str_uurall + ")";
            // Active stations of the user's units, matched by name in the sheet.
            DataTable dt_station = ServiceLib.ConvertByteToDt(ServiceLib.serviceDbHelper.QueryByte(sql_station));
            //票款名称
            string sql_money = @"SELECT A.ID,
                                      B.NVC_ALLNAME,
                                      B.NVC_NAME,
                                      B.VC_NO,
                                      A.N_RATESXF,
                                      A.N_RATECYSF,
                                      C.ID AS STATIONID
                                 FROM T_BS_STATIONTICKET A INNER JOIN T_BS_MONEYIOTYPE B ON A.I_ID_IOMONEY = B.ID AND B.I_IOTYPE=1
                                                           INNER JOIN T_BS_STATION C ON A.I_ID_STATION = C.ID
                                WHERE A.I_STATE=1 AND
                                      B.I_STATE=1 AND
                                      C.I_STATE=1 AND
                                      A.I_ID_UNIT IN (" + LoginInfo.str_uurall + @") 
                                        AND B.ID IN 
                                        (SELECT B.ID
                                           FROM T_BS_MONEYIOTYPE B
                                        CONNECT BY PRIOR B.ID = B.I_ID_PARENT
                                          START WITH B.VC_NO = (SELECT NVL(VC_VALUE,0) FROM T_BASE_PARAMINFO WHERE VC_NO = 'TICKETTYPENO'))
                                            AND NOT EXISTS  (SELECT AA.ID FROM T_BS_MONEYIOTYPE AA WHERE AA.I_ID_PARENT=B.ID)";
            // Fee definitions per station, limited to active income types under the TICKETTYPENO
            // subtree; NOT EXISTS keeps only leaf types. STATIONID allows lookup by station plus
            // name, and N_RATESXF becomes the detail rate.
            DataTable dt_money = ServiceLib.ConvertByteToDt(ServiceLib.serviceDbHelper.QueryByte(sql_money));
            // Validated rows collect here; nothing is written until the loop has accepted every
            // row.
            System.Collections.Generic.List<Import> list_imp = new System.Collections.Generic.List<Import>();
            for (int i = 0; i < row.Count; i++)
            {
                // Every one of the fourteen template columns must be present; otherwise the first
                // row is reported with no column name and the import stops.
                if (row[i].Cells.Exists("业务日期") == false || row[i].Cells.Exists("车号") == false || row[i].Cells.Exists("车牌") == false || row[i].Cells.Exists("车辆类型") == false
                    || row[i].Cells.Exists("线路") == false || row[i].Cells.Exists("公里数") == false || row[i].Cells.Exists("载客数") == false
                    || row[i].Cells.Exists("运单号") == false || row[i].Cells.Exists("备注") == false || row[i].Cells.Exists("车站名称") == false
                    || row[i].Cells.Exists("票款名称") == false || row[i].Cells.Exists("金额") == false || row[i].Cells.Exists("加油量") == false
                    || row[i].Cells.Exists("明细备注")==false)
                {
                    list.Add(new string[] { row[i].Index.ToString(), "", "导入Excle表格格式不正确,请仔细参考【导入格式_车辆信息】" });
                    return;
                }
                string str_dt = row[i].Cells["业务日期"].Value.ToString().Trim();
                string str_no = row[i].Cells["车号"].Value.ToString().Trim();
                string str_carno = row[i].Cells["车牌"].Value.ToString().Trim();
                string str_type = row[i].Cells["车辆类型"].Value.ToString().Trim();
                string str_line = row[i].Cells["线路"].Value.ToString().Trim();
                string str_miles = row[i].Cells["公里数"].Value.ToString().Trim();
                string str_ps = row[i].Cells["载客数"].Value.ToString().Trim();
                string str_waybill = row[i].Cells["运单号"].Value.ToString().Trim();
                string str_remark = row[i].Cells["备注"].Value.ToString().Trim();
                string str_station = row[i].Cells["车站名称"].Value.ToString().Trim();
                string str_moneytype = row[i].Cells["票款名称"].Value.ToString().Trim();
                string str_money = row[i].Cells["金额"].Value.ToString().Trim();
                string str_fuel = row[i].Cells["加油量"].Value.ToString().Trim();
                string str_r2 = row[i].Cells["明细备注"].Value.ToString().Trim();
                // A row whose nine header columns are all blank is a continuation: it adds a
                // detail line to the previous valid row's ticket. Example: a full row with station
                // S1 amount 100 followed by a blank-header row with station S2 amount 50 gives one
                // ticket with two lines.
                if (string.IsNullOrEmpty(str_dt) && string.IsNullOrEmpty(str_no) && string.IsNullOrEmpty(str_carno) && string.IsNullOrEmpty(str_type)
                    && string.IsNullOrEmpty(str_line) && string.IsNullOrEmpty(str_miles) && string.IsNullOrEmpty(str_ps) && string.IsNullOrEmpty(str_waybill)
                    && string.IsNullOrEmpty(str_remark))
                {
                    // A continuation with no previous valid row ends the import without any
                    // message and without writing.
                    if (imp == null)return;
                    Import imp1 = new Import();
                    // Copies every master field, including the grouping key fields, so the
                    // continuation lands in the same group as its predecessor.
                    imp1.I_ID_CAR = imp.I_ID_CAR;
                    imp1.DT_BS = imp.DT_BS;
                    imp1.NVC_LEIBIE = imp.NVC_LEIBIE;
                    imp1.VC_CARNO = imp.VC_CARNO;
                    imp1.NVC_CARNO = imp.NVC_CARNO;
                    imp1.NVC_DRIVER = imp.NVC_DRIVER;
                    imp1.NVC_TYPE = imp.NVC_TYPE;
                    imp1.NVC_CGUNIT = imp.NVC_CGUNIT;
                    imp1.VC_TELNO = imp.VC_TELNO;
                    imp1.NVC_REMARK = imp.NVC_REMARK;
                    imp1.VC_LTYPE = imp.VC_LTYPE;
                    imp1.N_MILEAGE = imp.N_MILEAGE;
                    imp1.N_PASSENGER = imp.N_PASSENGER;
                    imp1.VC_WAYBILLNO = imp.VC_WAYBILLNO;
                    if (string.IsNullOrEmpty(str_station))
                    {
                        list.Add(new string[] { row[i].Index.ToString(), "车站名称", "【车站名称】不能为空" });
                        return;
                    }
                    // Station name must match exactly; when several stations share a name the
                    // first row found is used.
                    DataRow[] rows_station = dt_station.Select(" NVC_NAME='" + str_station + "'");
                    if (rows_station.Length == 0)
                    {
                        list.Add(new string[] { row[i].Index.ToString(), "车站名称", "【车站名称】错误" });
                        return;
                    }
                    if (string.IsNullOrEmpty(str_moneytype))
                    {
                        list.Add(new string[] { row[i].Index.ToString(), "票款名称", "【票款名称】不能为空" });
                        return;
                    }
                    // Fee type must be defined for that particular station; the same name under
                    // another station does not count.
                    DataRow[] rows_money = dt_money.Select(" STATIONID=" + rows_station[0]["ID"].ToString() + " AND NVC_NAME='" + str_moneytype + "'");
                    if (rows_money.Length == 0)
                    {
                        list.Add(new string[] { row[i].Index.ToString(), "票款名称", "【票款名称】错误" });
                        return;
                    }
                    if (string.IsNullOrEmpty(str_money))
                    {
                        list.Add(new string[] { row[i].Index.ToString(), "金额", "【金额】不能为空" });
                        return;
                    }
                    decimal n_money = 0.0M;
                    if (decimal.TryParse(str_money, out n_money) == false)
                    {
                        list.Add(new string[] { row[i].Index.ToString(), "金额", "【金额】不是数字类型" });
                        return;
                    }
                    // Fuel is only checked for being numeric; it is stored as the original text,
                    // or "0" when blank.
                    if (!string.IsNullOrEmpty(str_fuel))
                    {
                        decimal n_fuel = 0.0m;
                        if (decimal.TryParse(str_fuel, out n_fuel) == false)
                        {
                            list.Add(new string[] { row[i].Index.ToString(), "加油量", "【加油量】不是数字类型" });
                            return;
                        }
                    }
                    // Detail remark may not contain special characters and is limited to 100
                    // characters.
                    if (RegexExp.IsMatch(str_r2, RegexExp.特殊字符) || str_r2.Length > 100)
                    {
                        list.Add(new string[] { row[i].Index.ToString(), "明细备注", "【明细备注】不能含特殊字符,字符长度不能超过100" });
                        return;
                    }
                    imp1.I_ID_STATION = rows_station[0]["ID"].ToString();
                    imp1.I_ID_MONEY = rows_money[0]["ID"].ToString();
                    // Fee is amount times the station's rate plus a spring rate that import always
                    // sets to 0, e.g. 200 at 0.03 gives 6.00.
                    imp1.N_RATE = decimal.Parse(rows_money[0]["N_RATESXF"].ToString());
                    imp1.N_RATECY = 0.00M;
                    imp1.N_MONEY = decimal.Parse(str_money);
                    imp1.N_FUEL = (str_fuel == "") ? "0" : str_fuel;
                    imp1.N_MONEYSX = imp1.N_MONEY * (imp1.N_RATE + imp1.N_RATECY);
                    imp1.NVC_REMARK2 = str_r2;
                    imp1.index = row[i].Index;
                    // The new row becomes the source for any further continuation rows, so a run
                    // of blank-header rows all copy the same header.
                    imp = imp1;
                    list_imp.Add(imp1);
                }
                else
                {
                    // Header row: fully validated, then builds the master fields from the car
                    // master rather than from the sheet.
                    if (string.IsNullOrEmpty(str_dt))
                    {
                        list.Add(new string[] { row[i].Index.ToString(), "业务日期", "【业务日期】不能为空" });
                        return;
                    }
                    DateTime dt;
                    if (DateTime.TryParse(str_dt, out dt) == false)
                    {
                        list.Add(new string[] { row[i].Index.ToString(), "业务日期", "【业务日期】不是时间格式" });
                        return;
                    }
                    dfi.ShortDatePattern = "yyyy-MM";
                    // The date must parse and its year-month must equal the working month; a date
                    // in any other month stops the import.
                    dt = Convert.ToDateTime(str_dt, dfi);
                    if (str_month != dt.ToString("yyyy-MM"))
                    {
                        list.Add(new string[] { row[i].Index.ToString(), "业务日期", "【业务日期】业务日期与当前会计期间不一致" });
                        return;
                    }
                    if (string.IsNullOrEmpty(str_no))
                    {
                        list.Add(new string[] { row[i].Index.ToString(), "车号", "【车号】不能为空" });
                        return;
                    }
                    // The car must belong to the login unit and be active in the working month;
                    // lookup is by the 车号 text.
                    DataRow[] rows_car = dt_car.Select(string.Format("VC_NO='{0}' AND I_ID_UNIT={1}", str_no, LoginInfo.int_loginUnitDeptID));
                    if (rows_car.Length == 0)
                    {
                        list.Add(new string[] { row[i].Index.ToString(), "车号", "【车号】不存在" });
                        return;
                    }
                    // Plate and car type are optional cross-checks: when filled they must equal
                    // the car master's values exactly.
                    if (!string.IsNullOrEmpty(str_carno))
                    {
                        if (rows_car[0]["NVC_CARNO"].ToString() != str_carno)
                        {
                            list.Add(new string[] { row[i].Index.ToString(), "车牌", "【车牌】错误" });
                            return;
                        }
                    }
                    if (!string.IsNullOrEmpty(str_type))
                    {
                        if (rows_car[0]["NVC_CARTYPE"].ToString() != str_type)
                        {
                            list.Add(new string[] { row[i].Index.ToString(), "车辆类型", "【车辆类型】错误" });
                            return;
                        }
                    }
                    // Line is optional, but a filled line must be one of the active lines; quotes
                    // are doubled for the Select filter.
                    if (!string.IsNullOrEmpty(str_line))
                    {
                        DataRow[] rows_finance = dt_lins.Select(" VC_NAME='" + str_line.Replace("'", "''") + "'");
                        if (rows_finance.Length == 0)
                        {
                            list.Add(new string[] { row[i].Index.ToString(), "线路", "【线路】错误" });
                            return;
                        }
                    }
                    // Mileage and passenger count are optional; when filled they must be a decimal
                    // and an integer.
                    if (!string.IsNullOrEmpty(str_miles))
                    {
                        decimal n_mile = 0.0M;
                        if (decimal.TryParse(str_miles, out n_mile) == false)
                        {
                            list.Add(new string[] { row[i].Index.ToString(), "公里数", "【公里数】不是数字类型" });
                            return;
                        }
                    }
                    if (!string.IsNullOrEmpty(str_ps))
                    {
                        int n_ps = 0;
                        if (int.TryParse(str_ps, out n_ps) == false)
                        {
                            list.Add(new string[] { row[i].Index.ToString(), "载客数", "【载客数】不是整数类型" });
                            return;
                        }
                    }
                    // Waybill is limited to 30 characters and remark to 100, neither with special
                    // characters; empty values pass.
                    if (RegexExp.IsMatch(str_waybill, RegexExp.特殊字符) || str_waybill.Length > 30)
                    {
                        list.Add(new string[] { row[i].Index.ToString(), "运单号", "【运单号】不能含特殊字符,字符长度不能超过30" });
                        return;
                    }
                    if (RegexExp.IsMatch(str_remark, RegexExp.特殊字符) || str_remark.Length > 100)
                    {
                        list.Add(new string[] { row[i].Index.ToString(), "备注", "【备注】不能含特殊字符,字符长度不能超过100" });
                        return;
                    }
                    if (string.IsNullOrEmpty(str_station))
                    {
                        list.Add(new string[] { row[i].Index.ToString(), "车站名称", "【车站名称】不能为空" });
                        return;
                    }
                    DataRow[] rows_station = dt_station.Select(" NVC_NAME='" + str_station + "'");
                    if (rows_station.Length == 0)
                    {
                        list.Add(new string[] { row[i].Index.ToString(), "车站名称", "【车站名称】错误" });
                        return;
                    }
                    if (string.IsNullOrEmpty(str_moneytype))
                    {
                        list.Add(new string[] { row[i].Index.ToString(), "票款名称", "【票款名称】不能为空" });
                        return;
                    }
                    DataRow[] rows_money = dt_money.Select(" STATIONID=" + rows_station[0]["ID"].ToString() + " AND NVC_NAME='" + str_moneytype + "'");
                    if (rows_money.Length == 0)
                    {
                        list.Add(new string[] { row[i].Index.ToString(), "票款名称", "【票款名称】错误" });
                        return;
                    }
                    if (string.IsNullOrEmpty(str_money))
                    {
                        list.Add(new string[] { row[i].Index.ToString(), "金额", "【金额】不能为空" });
                        return;
                    }
                    decimal n_money = 0.0M;
                    if (decimal.TryParse(str_money, out n_money) == false)
                    {
                        list.Add(new string[] { row[i].Index.ToString(), "金额", "【金额】不是数字类型" });
                        return;
                    }
                    if (!string.IsNullOrEmpty(str_fuel))
                    {
                        decimal n_fuel = 0.0m;
                        if (decimal.TryParse(str_fuel, out n_fuel) == false)
                        {
                            list.Add(new string[] { row[i].Index.ToString(), "加油量", "【加油量】不是数字类型" });
                            return;
                        }
                    }
                    if (RegexExp.IsMatch(str_r2, RegexExp.特殊字符) || str_r2.Length > 100)
                    {
                        list.Add(new string[] { row[i].Index.ToString(), "明细备注", "【明细备注】不能含特殊字符,字符长度不能超过100" });
                        return;
                    }
                    Import imp1 = new Import();
                    // Car type, plate, driver, nature, owning unit and phone come from the car
                    // master row, not the sheet.
                    imp1.I_ID_CAR = rows_car[0]["ID"].ToString();
                    imp1.DT_BS = str_dt;
                    imp1.NVC_LEIBIE = rows_car[0]["NVC_CARTYPE"].ToString();
                    imp1.VC_CARNO = str_no;
                    imp1.NVC_CARNO = rows_car[0]["NVC_CARNO"].ToString();
                    imp1.NVC_DRIVER = rows_car[0]["NVC_DRIVER"].ToString();
                    imp1.NVC_TYPE = rows_car[0]["NVC_CX"].ToString();
                    imp1.NVC_CGUNIT = rows_car[0]["NVC_UNIT"].ToString();
                    imp1.VC_TELNO = rows_car[0]["VC_PHONE"].ToString();
                    imp1.NVC_REMARK = str_remark;
                    imp1.VC_LTYPE = str_line;
                    // Blank mileage becomes 0 and blank passengers "0", so those values still form
                    // a grouping key and a usable SQL value.
                    imp1.N_MILEAGE = decimal.Parse(str_miles == "" ? "0" : str_miles);
                    imp1.N_PASSENGER = str_ps == "" ? "0" : str_ps;
                    imp1.VC_WAYBILLNO = str_waybill;
                    imp1.I_ID_STATION = rows_station[0]["ID"].ToString();
                    imp1.I_ID_MONEY = rows_money[0]["ID"].ToString();
                    imp1.N_RATE = decimal.Parse(rows_money[0]["N_RATESXF"].ToString());
                    imp1.N_RATECY = 0.00M;
                    imp1.N_MONEY = decimal.Parse(str_money);
                    imp1.N_FUEL = (str_fuel == "") ? "0" : str_fuel;
                    imp1.N_MONEYSX = imp1.N_MONEY * (imp1.N_RATE + imp1.N_RATECY);
                    imp1.NVC_REMARK2 = str_r2;
                    imp1.index = row[i].Index;
                    imp = imp1;
                    list_imp.Add(imp1);
                }
            }
            //汇总为一个票款
            var query = list_imp.GroupBy(qq => new { qq.DT_BS, qq.VC_CARNO, qq.VC_LTYPE, qq.N_MILEAGE, qq.N_PASSENGER, qq.VC_WAYBILLNO });
            for (int i = 0; i < query.Count(); i++)
            {
                System.Collections.Generic.List<string> list2 = new System.Collections.Generic.List<string>();
                // The group's first row supplies every master value, including the remark used in
                // the existing-ticket match.
                Import tqq = query.ToList()[i].ToList()[0];
                string str_id = "";
                //判断是否存在此票款
                DateTime date = DateTime.Parse(tqq.DT_BS);
                string str_year = date.ToString("yyyy/MM/dd");
                // Looks for an existing ticket of the same unit, car and day whose second-table
                // row has the same line, mileage, passengers, waybill and remark; an empty waybill
                // or remark is compared with IS NULL instead of '='.
                string str_exist = string.Format(@"SELECT A.ID FROM T_BS_TICKETS A WHERE A.I_ID_CAR={0} AND A.DT_BS=to_date('{1}','yyyy/mm/dd')
                    AND  EXISTS(SELECT 1 FROM T_BS_TICKETS2 B WHERE  B.ID=A.ID AND  B.VC_LTYPE='{2}' AND B.N_MILEAGE={3}
                AND B.N_PASSENGER={4} AND B.VC_WAYBILLNO{5} 
                AND B.NVC_REMARK{6})
                AND A.I_ID_UNIT={7}", tqq.I_ID_CAR, str_year, (tqq.VC_LTYPE ?? "").Replace("'", "''"), tqq.N_MILEAGE.ToString("0.00"), tqq.N_PASSENGER,
                    string.IsNullOrEmpty(tqq.VC_WAYBILLNO) ? " IS NULL" : "='" + tqq.VC_WAYBILLNO.Replace("'", "''") + "'", string.IsNullOrEmpty(tqq.NVC_REMARK) ? " IS NULL" : "='" + tqq.NVC_REMARK.Replace("'", "''") + "'", LoginInfo.int_loginUnitDeptID);
                object obj_id = ServiceLib.serviceDbHelper.GetSingle(str_exist);
                // A match means the new lines are appended to that ticket, unless it is already
                // checked, which stops the import.
                if (obj_id != null)
                {
                    str_id = obj_id.ToString();
                    if (ServiceLib.serviceDbHelper.Exists("SELECT 1 FROM T_BS_TICKETS WHERE ID = @p0 AND I_STATE = 1", str_id))
                    {
                        list.Add(new string[] { tqq.index.ToString(), "", "【已审核】的数据不能修改" });
                        return;
                    }
                }
                else
                {
                    // No match: builds inserts for the master and second table, sharing one new
                    // ID; a blank vehicle nature is stored as 无.
                    SqlMakeHelper sql_master = new SqlMakeHelper("T_BS_TICKETS");
                    SqlMakeHelper sql_second = new SqlMakeHelper("T_BS_TICKETS2");
                    sql_master.AddColumnValue("I_ID_CAR", tqq.I_ID_CAR, ColumnDataType.Integer);
                    sql_master.AddColumnValue("DT_BS", tqq.DT_BS, ColumnDataType.Date);
                    sql_second.AddColumnValue("NVC_LEIBIE", tqq.NVC_LEIBIE, ColumnDataType.String);
                    sql_second.AddColumnValue("NVC_CARNO", tqq.NVC_CARNO, ColumnDataType.String);
                    sql_second.AddColumnValue("NVC_DRIVER", tqq.NVC_DRIVER, ColumnDataType.String);
                    sql_second.AddColumnValue("NVC_TYPE", string.IsNullOrEmpty(tqq.NVC_TYPE) ? "无" : tqq.NVC_TYPE, ColumnDataType.String);
                    sql_second.AddColumnValue("NVC_CGUNIT", tqq.NVC_CGUNIT, ColumnDataType.String);
                    sql_second.AddColumnValue("VC_TELNO", tqq.VC_TELNO, ColumnDataType.String);
                    sql_second.AddColumnValue("NVC_REMARK", tqq.NVC_REMARK, ColumnDataType.String);
                    sql_second.AddColumnValue("VC_LTYPE", tqq.VC_LTYPE, ColumnDataType.String);
                    sql_second.AddColumnValue("N_MILEAGE", tqq.N_MILEAGE.ToString("0.00"), ColumnDataType.Decimal);
                    sql_second.AddColumnValue("N_PASSENGER", tqq.N_PASSENGER, ColumnDataType.Decimal);
                    sql_second.AddColumnValue("VC_WAYBILLNO", tqq.VC_WAYBILLNO, ColumnDataType.String);
                    string str_no = "";
                    // Bill number comes from the numbering rule for the working month; an empty
                    // result means no rule exists and stops the import.
                    str_no = PublicFunc.GetBillNo("T_BS_TICKETS",PublicFuncEx.str_month);
                    if (str_no == "")
                    {
                        list.Add(new string[] { tqq.index.ToString(), "", "未定义编号规则" });
                        return;
                    }
                    str_id = PublicFunction.GetNextID("T_BS_TICKETS");
                    sql_master.AddColumnValue("ID", str_id, ColumnDataType.Integer);
                    sql_master.AddColumnValue("VC_NO", str_no, ColumnDataType.String);
                    // New tickets start unchecked (I_STATE 0) and are owned by the login unit and
                    // user.
                    sql_master.AddColumnValue("I_STATE", 0, ColumnDataType.Integer);
                    sql_master.AddColumnValue("I_ID_UNIT", LoginInfo.int_loginUnitDeptID, ColumnDataType.Integer);
                    sql_master.AddColumnValue("I_ID_USER", LoginInfo.int_UserId, ColumnDataType.Integer);
                    sql_master.AddColumnValue("DT_WRITE", "SYSDATE", ColumnDataType.DateTime);
                    sql_second.AddColumnValue("ID", str_id, ColumnDataType.Integer);
                    list2.Add(sql_master.GetInsertSqlString());
                    list2.Add(sql_second.GetInsertSqlString());
                }
                // Looks up the car's month-end record for the user's accounting date; if one
                // exists, the batch also resets that record's state and amount fields to 0.
                string sql_fc = string.Format(@"SELECT I_STATE
                                                        FROM T_BS_DATEEND
                                                       WHERE I_ID_ACDATE=(SELECT I_ID_ACDATE FROM T_BS_USERACDATE WHERE I_ID_USER={0} AND I_ID_UNIT={2}) AND
                                                             I_ID_CAR={1} AND
                                                             I_ID_UNIT={2}", LoginInfo.int_UserId, tqq.I_ID_CAR, LoginInfo.int_loginUnitDeptID);
                object obj_fc = ServiceLib.serviceDbHelper.GetSingle(sql_fc);
                if(obj_fc!=null)
                    list2.Add(string.Format(@"UPDATE T_BS_DATEEND
                                                    SET I_STATE=0,N_MGIVE=0,N_MTHISI=0,N_MTHISO=0,N_MYE=0,I_ID_JIZ=0,I_ID_FF=0,I_FF=0
                                                  WHERE I_ID_ACDATE=(SELECT I_ID_ACDATE FROM T_BS_USERACDATE WHERE I_ID_USER={0} AND I_ID_UNIT={2}) AND
                                                        I_ID_CAR={1} AND 
                                                        I_ID_UNIT={2}",LoginInfo.int_UserId,tqq.I_ID_CAR,LoginInfo.int_loginUnitDeptID));
                //判断是否已结账
                if (PublicFunc.IsFzAccountDate(tqq.DT_BS, "dt_bs"))
                {
                    Msg.Alert("【会计期间】已结账,票款录入异常");
                    return;
                }
                System.Collections.Generic.List<Import> list_query2 = query.ToList()[i].ToList();
                // One detail insert per row in the group, each with its own new ID and linked to
                // the master ID. The success entry is recorded before the batch runs.
                for (int j = 0; j < list_query2.Count; j++)
                {
                    Import tqq2 = list_query2[j];
                    SqlMakeHelper sql_third = new SqlMakeHelper("T_BS_TICKETSDETAIL");
                    sql_third.AddColumnValue("ID", PublicFunction.GetNextID("T_BS_TICKETSDETAIL"), ColumnDataType.Integer);
                    sql_third.AddColumnValue("I_ID_MAIN", str_id, ColumnDataType.Integer);
                    sql_third.AddColumnValue("I_ID_STATION", tqq2.I_ID_STATION, ColumnDataType.Integer);
                    sql_third.AddColumnValue("I_ID_MONEY", tqq2.I_ID_MONEY, ColumnDataType.Integer);
                    sql_third.AddColumnValue("N_RATE", tqq2.N_RATE, ColumnDataType.Decimal);
                    sql_third.AddColumnValue("N_RATECY", tqq2.N_RATECY.ToString("0.00"), ColumnDataType.Decimal);
                    sql_third.AddColumnValue("N_MONEY", tqq2.N_MONEY, ColumnDataType.Decimal);
                    sql_third.AddColumnValue("N_FUEL", tqq2.N_FUEL, ColumnDataType.Decimal);
                    sql_third.AddColumnValue("N_MONEYSX", tqq2.N_MONEYSX, ColumnDataType.Decimal);
                    sql_third.AddColumnValue("NVC_REMARK", tqq2.NVC_REMARK2, ColumnDataType.String);
                    list2.Add(sql_third.GetInsertSqlString());
                    list.Add(new string[] { list_query2[j].index.ToString(), "", "" });
                }
                //合计金额回写
                try
                {
                    // Added last so the recomputed totals include both existing and new detail
                    // lines of the ticket.
                    list2.Add(@"UPDATE T_BS_TICKETS A SET 
                    A.N_MONEYALL=(SELECT SUM(B.N_MONEY) FROM T_BS_TICKETSDETAIL B WHERE B.I_ID_MAIN=A.ID),
                    A.N_MONEYSX=(SELECT SUM(B.N_MONEYSX) FROM T_BS_TICKETSDETAIL B WHERE B.I_ID_MAIN=A.ID) WHERE A.ID=" + str_id);
                    // The whole group runs as one batch; a result of 0 or less records 导入失败
                    // against the group's first row and ends the import.
                    int n = ServiceLib.serviceDbHelper.ExecuteSqlTran3(list2.ToArray(), list2.Count);
                    if (n <= 0)
                    {
                        list.Add(new string[] { tqq.index.ToString(), "", "导入失败" });
                        return;
                    } 
                }
                catch (Exception ex)
                {
                    // An exception is recorded against the group's first row and the loop moves on
                    // to the next group.
                    list.Add(new string[] { tqq.index.ToString(), "", ex.Message });
                }
            }

        }

        /// <summary>
        /// Holds one validated sheet row: master fields shared by every row of a ticket, detail
        /// fields for that row, and the sheet row index used in result entries.
        /// </summary>
        private class Import
        {
            /// <summary>
            /// 车辆主键Id
            /// </summary>
            public string I_ID_CAR { get; set; }
            /// <summary>
            /// 业务日期
            /// </summary>
            public string DT_BS { get; set; }
            /// <summary>
            /// 车辆类别
            /// </summary>
            public string NVC_LEIBIE { get; set; }
            /// <summary>
            /// 车号
            /// </summary>
            public string VC_CARNO { get; set; }
            /// <summary>
            /// 车牌
            /// </summary>
            public string NVC_CARNO { get; set; }
            /// <summary>
            /// 驾驶员
            /// </summary>
            public string NVC_DRIVER { get; set; }
            /// <summary>
            /// 车辆性质
            /// </summary>
            public string NVC_TYPE { get; set; }
            /// <summary>
            /// 车辆产权单位
            /// </summary>
            public string NVC_CGUNIT { get; set; }
            /// <summary>
            /// 车辆联系电话
            /// </summary>
            public string VC_TELNO { get; set; }
            /// <summary>
            /// 备注
            /// </summary>
            public string NVC_REMARK { get; set; }
            /// <summary>
            /// 线路分类
            /// </summary>
            public string VC_LTYPE { get; set; }
            /// <summary>
            /// 公里数
            /// </summary>
            public decimal N_MILEAGE { get; set; }
            /// <summary>
            /// 载客数
            /// </summary>
            public string N_PASSENGER { get; set; }
            /// <summary>
            /// 运单号
            /// </summary>
            public string VC_WAYBILLNO { get; set; }
            /// <summary>
            /// 车号
            /// </summary>
            public string VC_NO { get; set; }
            /// <summary>
            /// 行
            /// </summary>
            public int index { get; set; }
            /// <summary>
            /// 主表ID
            /// </summary>
            public string I_ID_MAIN {get;set;}
            /// <summary>
            /// 车站
            /// </summary>
            public string I_ID_STATION { get; set; }
            /// <summary>
            /// 票款
            /// </summary>
            public string I_ID_MONEY { get; set; }
            /// <summary>
            /// 比率
            /// </summary>
            public decimal N_RATE { get; set; }
            /// <summary>
            /// 春运比率
            /// </summary>
            public decimal N_RATECY { get; set; }
            /// <summary>
            /// 金额
            /// </summary>
            public decimal N_MONEY { get; set; }
            /// <summary>
            /// 加油量
            /// </summary>
            public string N_FUEL { get; set; }
            /// <summary>
            /// 手续费
            /// </summary>
            public decimal N_MONEYSX { get; set; }
            /// <summary>
            /// 增加新备注
            /// </summary>
            public string NVC_REMARK2 { get; set; }
        }
        //打开录入编辑界面
        public void ExecuteEdit(string str_type)
        {
            // Add and edit both require the user's accounting date. Add is refused when the period
            // start is closed; after a Yes result the grid refreshes and, if continue-add is
            // ticked, the add dialog opens again.
            if (PublicFunc.IsUserAccountDate() == false)
            {
                Msg.Alert("会计期间未设置");
                return;
            }
            TicketFormEdit tfe = new TicketFormEdit();
            PageInfo pi = new PageInfo();
            pi.PageID = ((FormMaster)this.FindForm()).pageinfo.PageID;
            pi.OpenStyle = "0";
            tfe.pageinfo = pi;
            if (str_type == "add")
            {
                if (PublicFunc.IsFzAccountDate(PublicFunc.BeginAccountDate(),"dt_bs"))
                {
                    Msg.Alert("【会计期间】已结账,不允许此操作");
                    return;
                }
                tfe.IsContinueAdd = true;
                tfe.str_cztype = "add";
                if (tfe.ShowDialog() == DialogResult.Yes)
                {
                    BindGrid();
                    if (tfe.uce_iscontinueAdd.Checked)
                    {
                        ExecuteEdit("add");
                    }
                }
                return;
            }
            else
            {
                // Edit needs exactly one selected master data row in an open, defined period,
                // still unchecked, and recorded by the login unit; its cells are passed to the
                // dialog.
                if (xygrid_list.grid.Selected.Rows.Count != 1)
                {
                    Msg.Alert("请选择一条记录");
                    return;
                }

                if (!xygrid_list.grid.Selected.Rows[0].IsDataRow)
                {
                    return;
                }
                UltraGridRow row = xygrid_list.grid.Selected.Rows[0];
                // Band 0 is the master band; selecting a detail line from the ROPENNEED band is
                // refused.
                if (row.Band.Index != 0)
                {
                    Msg.Alert("请选择主行操作");
                    return;
                }
                if (PublicFunc.IsFzAccountDate(xygrid_list.grid.Selected.Rows[0].Cells["DT_BS"].Value, "dt_bs"))
                {
                    Msg.Alert("【会计期间】已结账,不允许此操作");
                    return;
                }
                if (PublicFunc.IsAccountDate(xygrid_list.grid.Selected.Rows[0].Cells["DT_BS"].Value) == false)
                {
                    Msg.Alert("会计期间没有设定,不能进行操作");
                    return;
                }
                if (xygrid_list.grid.Selected.Rows[0].Cells["I_STATE"].Value.ToString() == "1")
                {
                    Msg.Alert("【已审核】的数据不能修改");
                    return;
                }
                if (xygrid_list.grid.Selected.Rows[0].Cells["I_ID_UNIT"].Value.ToString() != LoginInfo.int_loginUnitDeptID.ToString())
                {
                    Msg.Alert("只能操作自己单位录入的数据");
                    return;
                }
                tfe.IsContinueAdd = false;
                tfe.rowCells = row.Cells;
                if (tfe.ShowDialog() == DialogResult.Yes)
                {
                    BindGrid();
                }
            }
        }
        //删除记录 如果已结账不允许删除
        private void ExecuteDelete()
        {
            // Deletes every checked row. Each row is checked for a closed or undefined period,
            // unit ownership and unchecked state, and the first failing row cancels the whole
            // operation.
            if (PublicFunc.IsUserAccountDate() == false)
            {
                Msg.Alert("会计期间未设置");
                return;
            }
            list_sql.Clear();
            if (xygrid_list.MultiLineCheckBoxStatusDataRowsList.Count <= 0)
            {
                Msg.Alert("请选择要删除的票款信息");
                return;
            }
            System.Collections.Generic.List<string> pknos = new System.Collections.Generic.List<string>();
            string str_ids = string.Empty;
            foreach (DataRow dr in xygrid_list.MultiLineCheckBoxStatusDataRowsList)
            {
                if (PublicFunc.IsFzAccountDate(dr["DT_BS"], "dt_bs"))
                {
                    Msg.Alert("【会计期间】已结账,不允许此操作");
                    return;
                }
                if (PublicFunc.IsAccountDate(dr["DT_BS"]) == false)
                {
                    Msg.Alert("会计期间没有设定,不能进行操作");
                    return;
                }
                str_ids += dr["ID"].ToString() + ",";
                string str_state = dr["I_STATE"].ToString();
                if (dr["I_ID_UNIT"].ToString() != LoginInfo.int_loginUnitDeptID.ToString())
                {
                    Msg.Alert("只能操作自己单位录入的数据");
                    return;
                }
                if (str_state == "1")
                {
                    Msg.Alert("【已审核】的数据不能删除");
                    return;
                }
                pknos.Add(dr["VC_PKNO"].ToString());
            }
            // At least one row was checked, so the ID list is non-empty and trimming its trailing
            // comma is safe.
            str_ids = str_ids.Substring(0, str_ids.Length - 1);
            if (MessageBox.Show("确定要【删除】选择的数据吗？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.OK)
            {
                try
                {
                    // The master delete repeats the I_STATE = 0 condition in the database; the
                    // second-table and detail deletes touch only IDs no longer in the master, so a
                    // ticket checked in the meantime keeps all three parts.
                    list_sql.Add(string.Format("DELETE FROM T_BS_TICKETS WHERE ID IN ({0}) AND I_STATE=0", str_ids));
                    list_sql.Add(string.Format("DELETE FROM T_BS_TICKETS2 WHERE ID IN ({0}) AND ID NOT IN (SELECT ID FROM T_BS_TICKETS)", str_ids));
                    list_sql.Add(string.Format("DELETE FROM T_BS_TICKETSDETAIL WHERE I_ID_MAIN IN ({0}) AND I_ID_MAIN NOT IN (SELECT ID FROM T_BS_TICKETS)", str_ids));
                    // All three deletes run as one transaction; each deleted ticket number is
                    // logged only after success.
                    if (ServiceLib.serviceDbHelper.ExecuteSqlTran2(list_sql.ToArray()) > 0)
                    {
                        Msg.Alert("操作成功");
                        for (int i = 0; i < pknos.Count; i++)
                        {
                            PublicFunction.DataOperateLog(this.FindForm().Text, "删除", "票款编号：" + pknos[i]);
                        }
                        BindGrid();
                    }
                    else
                    {
                        Msg.Alert("未进行任何操作");
                    }
                }
                catch (Exception e)
                {
                    Msg.Alert("操作失败，原因：" + e.Message);
                }
            }
        }
        //审核反审票款 已结账不能操作
        private void ExecuteCheck()
        {
            // Checks or unchecks every checked row. All rows must share one state; the first row
            // sets it, starting from the "-1" marker. State 0 is checked, any other state is
            // unchecked.
            if (PublicFunc.IsUserAccountDate() == false)
            {
                Msg.Alert("会计期间未设置");
                return;
            }
            list_sql.Clear();
            if (xygrid_list.MultiLineCheckBoxStatusDataRowsList.Count <= 0)
            {
                Msg.Alert("请选择要审核/反审核的票款信息");
                return;
            }

            System.Collections.Generic.List<string> pknos = new System.Collections.Generic.List<string>();
            string str_ids = string.Empty;
            string str_state = "-1";
            foreach (DataRow dr in xygrid_list.MultiLineCheckBoxStatusDataRowsList)
            {
                if (PublicFunc.IsFzAccountDate(dr["DT_BS"],"dt_bs"))
                {
                    Msg.Alert("【会计期间】已结账,不允许此操作");
                    return;
                }
                if (PublicFunc.IsAccountDate(dr["DT_BS"]) == false)
                {
                    Msg.Alert("会计期间没有设定,不能进行操作");
                    return;
                }
                str_ids += dr["ID"].ToString() + ",";
                str_state = str_state == "-1" ? dr["I_STATE"].ToString() : str_state;
                if (str_state != dr["I_STATE"].ToString())
                {
                    Msg.Alert("选择项的状态不一致");
                    return;
                } 
                if (dr["I_ID_UNIT"].ToString() != LoginInfo.int_loginUnitDeptID.ToString())
                {
                    Msg.Alert("只能操作自己单位录入的数据");
                    return;
                }
                pknos.Add(dr["VC_PKNO"].ToString());
            }
            str_ids = str_ids.Substring(0, str_ids.Length - 1);
            if (MessageBox.Show("确定要" + (str_state == "1" ? "【反审核】" : "【审核】") + "选择的票款信息吗？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.OK)
            {
                if (str_state == "0")
                {
                    // Checking records the user as checker and editor with SYSDATE; unchecking
                    // clears checker and check date and records the editor.
                    list_sql.Add(string.Format("UPDATE T_BS_TICKETS SET I_ID_CHECKER={0},I_ID_EDITER={0},DT_CHECK={1},DT_EDIT={1},I_STATE=1 WHERE ID IN({2})", LoginInfo.int_UserId, "SYSDATE", str_ids));
                }
                else
                {
                    list_sql.Add(string.Format("UPDATE T_BS_TICKETS SET I_ID_CHECKER=0,I_ID_EDITER={0},DT_CHECK=NULL,DT_EDIT={1},I_STATE=0 WHERE ID IN({2})", LoginInfo.int_UserId, "SYSDATE", str_ids));
                }
                try
                {
                    // Before writing, any selected ticket already in the target state means the
                    // data changed since the grid loaded; the grid is refreshed and nothing is
                    // written. Example: all selected show 0, but one is already 1 in the database.
                    bool exist = ServiceLib.serviceDbHelper.Exists(string.Format("SELECT 1 FROM T_BS_TICKETS WHERE ID IN ({0}) AND I_STATE={1}", str_ids, str_state == "0" ? "1" : "0"));
                    if (exist)
                    {
                        Msg.Alert("数据发生改变,已刷新");
                        BindGrid();
                        return;
                    }
                    if (ServiceLib.serviceDbHelper.ExecuteSqlTran2(list_sql.ToArray()) > 0)
                    {
                        Msg.Alert("操作成功"); 
                        for (int i = 0; i < pknos.Count; i++)
                        {
                            PublicFunction.DataOperateLog(this.FindForm().Text, str_state == "0" ? "审核" : "反审核", "票款编号：" + pknos[i].ToString());
                        }
                        BindGrid();
                    }
                    else
                    {
                        Msg.Alert("未能进行任何操作");
                    }
                }
                catch (Exception e)
                {
                    Msg.Alert("操作失败，原因：" + e.Message);
                }
            }
        }
        //打开票款浏览界面
        private void ExecuteRead()
        {
            // Read-only view of one selected master row; unlike edit, it does not check the
            // accounting period.
            if (xygrid_list.grid.Selected.Rows.Count != 1)
            {
                Msg.Alert("请选择一条记录");
                return;
            }
            UltraGridRow row = xygrid_list.grid.Selected.Rows[0];
            if (row.Band.Index != 0)
            {
                Msg.Alert("请选择主行操作");
                return;
            }
            TicketFormEdit tfe = new TicketFormEdit();
            tfe.IsContinueAdd = false;
            tfe.rowCells = row.Cells;
            tfe.str_cztype = "read";
            tfe.ShowDialog();
        }
        //复制票款
        private void ExecuteCopy()
        {
            // Copy passes the checked ticket IDs to the copy dialog; with exactly one checked
            // ticket, exactly one selected row is also required, and a selected row must be a
            // master row.
            if (PublicFunc.IsUserAccountDate() == false)
            {
                Msg.Alert("会计期间未设置");
                return;
            }
            if (xygrid_list.MultiLineCheckBoxStatusDataRowsList.Count < 1)
            {
                Msg.Alert("请选择要复制的票款信息");
                return;
            }
            TicketFormCopy tfc = new TicketFormCopy();
            PageInfo pi = new PageInfo();
            pi.PageID = ((FormMaster)this.FindForm()).pageinfo.PageID;
            pi.OpenStyle = "0";
            tfc.pageinfo = pi;
            tfc.i_count = xygrid_list.MultiLineCheckBoxStatusDataRowsList.Count;
            if (tfc.i_count == 1 && xygrid_list.grid.Selected.Rows.Count != 1)
            {
                Msg.Alert("请选中一条票款信息");
                return;
            }
            string ids = "";
            foreach (DataRow dr in xygrid_list.MultiLineCheckBoxStatusDataRowsList)
            {
                ids += dr["ID"].ToString() + ",";
            }
            tfc.str_ids = ids.Substring(0, ids.Length - 1);
            if (xygrid_list.grid.Selected.Rows.Count == 1)
            {
                UltraGridRow row = xygrid_list.grid.Selected.Rows[0];
                if (row.Band.Index != 0)
                {
                    Msg.Alert("请选择主行操作");
                    return;
                }
                tfc.rowCells = row.Cells;
            }
            if (tfc.ShowDialog() == DialogResult.Yes)
            {
                BindGrid();
            }
        }
        //打印
        private void ExecutePrint()
        {
            // Prints the checked tickets through the TICKET report template chooser, which
            // receives the IDs as comma-joined text.
            string str_ids = "";
            foreach (DataRow dr in xygrid_list.MultiLineCheckBoxStatusDataRowsList)
            {
                str_ids += dr["ID"].ToString() + ",";
            }
            if (str_ids == "")
            {
                Msg.Alert("请选择要打印的票款信息");
                return;
            }
            FormReportChooseTemplate printrctbillform = new FormReportChooseTemplate();
            printrctbillform.str_billTypeNo = "TICKET";
            printrctbillform.str_id = str_ids;
            printrctbillform.ShowDialog();
        }

        #endregion

    }
}
