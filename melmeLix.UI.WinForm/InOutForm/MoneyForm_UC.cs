/*
 * Lists vehicle expense documents (T_BS_MONEY headers with their T_BS_MONEY2 extension rows and
 * T_BS_MONEYDETAIL lines) for the login's units, filters them, and drives add, edit, delete,
 * check, read, copy, print and Excel import. Nearly every filter control calls BindGrid when it
 * changes or on Enter; BindGrid asks GetSqlWhere for the WHERE text, queries the grid and runs a
 * separate money total. The grid's QueryEvent then captions the columns, and BindGridInfo rebinds
 * the grid to a DataSet that nests each document's detail lines. Delete, check, copy and print act
 * on checkbox-ticked rows, while edit and read act on the single selected top-band row.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;
using melmeLix.UI;
using melmeLix.UI.WinForm.SystemForm;
using melmeLix.UI.CustomControl;
using Infragistics.Win.UltraWinToolbars;
using System.Linq;
using melmeLix.UI.ServicePageData;
using System.Data;
using System.Drawing;
using Infragistics.Win;
using melmeLix.Lib;

namespace melmeLix.UI.WinForm.InOutForm
{
    public partial class MoneyForm_UC : UserControl
    {
        /// <summary>
        /// Gates saving the splitter position in splitContainer1_SplitterMoved. It is cleared
        /// before a collapse forces the distance to 0, so 0 is never stored over the remembered
        /// position, and it is set again once an expand has restored that position.
        /// </summary>
        bool b_isMoved = true;
        /// <summary>
        /// SQL batch shared by ExecuteDelete and ExecuteCheck. Each one clears it, fills it and
        /// hands it to ExecuteSqlTran2, so its contents only matter during a single call.
        /// </summary>
        private List<string> list_sql = new List<string>();

        /// <summary>
        /// Wires the grid and filter events, adds the money-total label and, when a current
        /// accounting month is known, makes the date filter use it.
        /// </summary>
        public MoneyForm_UC()
        {
            InitializeComponent();

            // The QueryEvent handler captions and sizes the columns and then calls BindGridInfo.
            // So every BindGrid ends with the grid rebound to the master-plus-detail DataSet.
            xygrid_list.QueryEvent  += new xyGrid.QueryEventHandler(xygrid_list_QueryEvent);
            // Double-clicking a row runs the edit action, but only when the toolbar holds a
            // fun_edit tool (checked in grid_DoubleClickRow).
            xygrid_list.grid.DoubleClickRow += new DoubleClickRowEventHandler(grid_DoubleClickRow);

            //控件事件
            xyDateSearch.ValueChanged += new xyDateSearch.ValueChangedEventHandler(xyDateSearch_ValueChanged);
            // Each of these filter controls re-runs BindGrid when its value changes. The car and
            // driver text boxes and the two amount editors do so only when Enter is released.
            xytree_carType.SelectedChanged += new xyComboxTree.EventHandler(xytree_carType_SelectedChanged);
            uce_fz.ValueChanged +=new EventHandler(uce_fz_ValueChanged);
            ute_carInfo.KeyUp += new KeyEventHandler(ute_carInfo_KeyUp);
            ute_driver.KeyUp += new KeyEventHandler(ute_carInfo_KeyUp);
            // uos_state, uos_jz and the uce_money checkbox share one handler, which simply calls
            // BindGrid.
            uos_state.ValueChanged +=new EventHandler(uos_state_ValueChanged);
            uos_jz.ValueChanged += new EventHandler(uos_state_ValueChanged);
            une_start.KeyUp += new KeyEventHandler(une_start_KeyUp);
            une_end.KeyUp += new KeyEventHandler(une_start_KeyUp);
            xytree_carType.tree.Override.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.Standard;

            uce_money.CheckedChanged +=new EventHandler(uos_state_ValueChanged);

            //线路
            comb_lins.RowSelected += new RowSelectedEventHandler(Comb_lins_RowSelected);
            // The line combo's QueryEvent only sizes its single result column, while RowSelected
            // re-queries the grid.
            comb_lins.QueryEvent += Comb_lins_QueryEvent;
            xycomTree_Unit.SelectedChanged += XycomTree_Unit_SelectedChanged;
            xycomb_pk.QueryEvent += Xycomb_pk_QueryEvent;
            // The fee-type combo reuses the line combo's RowSelected handler, so picking a row in
            // either combo runs BindGrid.
            xycomb_pk.RowSelected += Comb_lins_RowSelected;

            Font font = new Font("宋体", 8.7f, FontStyle.Regular);
            // ul_money is a sum label attached to the grid. BindGrid rewrites its text with the
            // total of N_MONEYALL after every query.
            ul_money = xygrid_list.AddSumLabel("");
            ul_money.Appearance.ForeColor = Color.Blue;
            ul_money.Font = font;
            //默认查询条件中的会计期间
            if (PublicFuncEx.str_month != "")
            {
                // With a known accounting month, the date filter is given it as BaseYM and told to
                // use it for its range.
                xyDateSearch.BaseYM = PublicFuncEx.str_month;
                xyDateSearch.IsUseBaseYM = true;
            }
        }

        /// <summary>
        /// Layout for the fee-type dropdown: hides the key and parent-key columns, then captions
        /// and sizes the code and name columns. The column names match the SELECT that InitControl
        /// assigns to xycomb_pk.
        /// </summary>
        private void Xycomb_pk_QueryEvent(object sender, EventArgs e)
        {
            ColumnsCollection cc = xycomb_pk.DisplayLayout.Bands[0].Columns;
            cc["ID"].Hidden = true;
            cc["I_ID_PARENT"].Hidden = true;
            cc["NVC_NAME"].Header.Caption = "名称";
            cc["VC_NO"].Header.Caption = "编号";
            cc["VC_NO"].Width = 80;
            cc["NVC_NAME"].Width = 150;
        }

        private void XycomTree_Unit_SelectedChanged(object sender, EventArgs e)
        {
            BindGrid();
        }

        private void Comb_lins_QueryEvent(object sender, EventArgs e)
        {
            // The line combo returns only the aliased line-name column built in BindCarLine, so
            // that is the only column sized here.
            ColumnsCollection cc = comb_lins.DisplayLayout.Bands[0].Columns;
            cc["线路名称"].Width = 150;
        }

        private void Comb_lins_RowSelected(object sender, RowSelectedEventArgs e)
        {
            BindGrid();
        }

        #region 窗体动作
        private void MoneyForm_UC_Load(object sender, EventArgs e)
        {
            // Skips all loading in the designer, because the steps below cast FindForm() to
            // FormMaster and query the database.
            if (this.DesignMode) return;
            //加载工具条
            (this.FindForm() as FormMaster).utility.LoadToolBar(ultraToolbarsManager1, 1, (this.FindForm() as FormMaster).pageinfo);

            Utility n = new Utility();
            // Restores whether the filter group was expanded, defaulting to true. When it is
            // collapsed, the splitter goes to 0 so the filter panel takes no space.
            xygroup_where.Expanded = Convert.ToBoolean(n.ReadKeyValue("ugroup", Name, true));
            if (xygroup_where.Expanded == false)
            {
                splitContainer1.SplitterDistance = 0;
            }

            // InitControl and BindCarLine fill the sources of the car-type tree, fee-type combo,
            // auxiliary combo and line combo. GetSqlWhere reads these controls at the BindGrid
            // call below.
            InitControl();
            BindCarLine();//加载线路combo
            // The unit tree lists only active units whose ids are in LoginInfo.str_uurall, the
            // same comma list used by every other unit filter here. Ordering by I_PARENTID puts
            // the row with the smallest parent id first.
            xycomTree_Unit.tree.Str_SqlSelect = "SELECT A.ID,\r\n                                                         A.VC_UNITNAME,\r\n                                                         A.I_PARENTID,\r\n                                                         B.VC_ICONCLS \r\n                                                    FROM SYS_UNITINFO A INNER JOIN T_BASE_ITEMINFO B ON A.I_TYPE = B.ID\r\n                                                   WHERE A.C_STATE = '1' AND\r\n                                                         A.ID IN (" + LoginInfo.str_uurall + ")\r\n                                                ORDER BY A.I_PARENTID";
            xycomTree_Unit.tree.Str_NodeKeyfield = "ID";
            xycomTree_Unit.tree.Str_NodeParentKeyField = "I_PARENTID";
            xycomTree_Unit.tree.Str_NodeTextField = "VC_UNITNAME";
            xycomTree_Unit.tree.Str_NodeImageField = "VC_ICONCLS";
            DataTable dt = xycomTree_Unit.tree.Query();
            if (dt != null && dt.Rows.Count > 0)
            {
                // The first row's parent id, the smallest one because of the ORDER BY, is taken as
                // the level from which nodes are built. With no rows the tree stays empty and no
                // parent value is stored.
                xycomTree_Unit.tree.CreateNodes(xycomTree_Unit.tree.Nodes.ParentNode, dt.Rows[0]["I_PARENTID"].ToString());
                xycomTree_Unit.tree.Str_NodeParentKeyFieldValue = dt.Rows[0]["I_PARENTID"].ToString();
            }
            // SetData receives the login unit's id and name before the first BindGrid, which reads
            // the picker's Value for its extra unit filter.
            xycomTree_Unit.SetData(LoginInfo.int_loginUnitDeptID, LoginInfo.str_loginUnitDeptName);

            BindGrid();
        }

        private void Xytree_line_SelectedChanged(object sender, EventArgs e)
        {
            BindGrid();
        }

        #region 加载车线路

        /// <summary>
        /// 加载车线路
        /// </summary>
        private void BindCarLine()
        {
            // The {0} placeholders survive because only the appended unit clause goes through
            // string.Format, so Str_Select receives them unformatted. The value ALL matches every
            // line through '{0}' = 'ALL', and ROWNUM<=20 caps the number of rows.
            string str_sql = @"SELECT  DISTINCT(VC_NAME) AS 线路名称
                                  FROM T_BS_TYPESET A
                                 WHERE 
                                       (INSTR(A.VC_NAME, '{0}') > 0 OR
                                       INSTR(A.VC_PYNO, '{0}') > 0 OR '{0}' = 'ALL') AND ROWNUM<=20";

            str_sql += string.Format(" AND A.I_ID_UNIT IN({0})", LoginInfo.str_uurall);
            str_sql += " ORDER BY 线路名称";

            // Value and display are both the line name, so GetSqlWhere compares B.VC_LTYPE
            // directly with the combo's text.
            comb_lins.Str_ValueField = "线路名称";
            comb_lins.Str_DisplayField = "线路名称";
            comb_lins.Str_Select = str_sql;
        }
        #endregion

        #endregion

        #region 绑定数据
        /// <summary>
        /// Rebuilds the grid query. It clears the remembered checkbox ticks, sets a PageView of
        /// fields, tables, order, WHERE text, date formats and lookup columns, runs it, then runs a
        /// second query for the money total.
        /// </summary>
        private void BindGrid()
        {
            string str_sqlwhere;
            // A false return means GetSqlWhere already showed an alert; the grid then keeps its
            // previous rows and total.
            if (!GetSqlWhere(out str_sqlwhere)) return;

            //先清空多选框的值，再重新查询，再生成新的多选行
            this.xygrid_list.ClearSaveMultiLineCheckBoxStatus();

            // A null unit picker leaves str_unit empty, which skips the extra unit equality below.
            // The str_uurall list from GetSqlWhere still limits the units.
            string str_unit = xycomTree_Unit.Value == null ? "" : xycomTree_Unit.Value.ToString();//操作单位过滤
            
            PageView pv = new PageView();
            // VC_NO is selected twice: the document number aliased VC_FYNO, and the car number
            // from T_BS_CARINFO. The captions, and the delete and check logs that read VC_FYNO,
            // rely on this alias.
            pv.SqlFields = @"A.ID,
                                   A.I_ID_CAR,
                                   A.I_STATE,
                                   A.I_JZ,
                                   A.VC_NO AS VC_FYNO,
                                   C.VC_NO,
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
                                   A.DT_WRITE,
                                   B.NVC_TYPE,
                                   B.NVC_CGUNIT,
                                   B.VC_TELNO,
                                   A.I_ID_EDITER,
                                   C.I_ID_TYPE,
                                   C.N_RATE,
                                   B.N_MILEAGE,
                                   B.N_PASSENGER,
                                   B.VC_WAYBILLNO";
            // The INNER JOIN keeps only documents that have a T_BS_MONEY2 row. The LEFT JOIN keeps
            // documents whose car record is missing, with the C columns null.
            pv.SqlTables = @"T_BS_MONEY A INNER JOIN T_BS_MONEY2 B ON A.ID = B.ID
                                                   LEFT JOIN T_BS_CARINFO C ON A.I_ID_CAR = C.ID";
            pv.SqlOrder = "A.VC_NO";
            // The appended condition text starts with the unit list without a leading AND, so it
            // must form the whole base condition.
            pv.SqlWhere += str_sqlwhere;
            if (str_unit.Length > 0)
            {
                // The unit id is concatenated unquoted; for example, a Value of 12 yields " AND
                // A.I_ID_UNIT =12".
                pv.SqlWhere = pv.SqlWhere + " AND A.I_ID_UNIT =" + str_unit;
            }
            // datetimeColumns and formatStr pair up by position: DT_BS shows the date only, while
            // DT_CHECK and DT_WRITE show the date with hours and minutes.
            pv.datetimeColumns = new string[] {
                        "DT_BS",
                        "DT_CHECK",
                        "DT_WRITE"
                    };
            pv.formatStr = new string[] { 
                        "yyyy-MM-dd ", 
                        "yyyy-MM-dd HH:mm",
                        "yyyy-MM-dd HH:mm"
                    };
            // Four RefColumn entries each name a source id column, a lookup table with key and
            // value columns, and a new column name. Three read SYS_USERINFO (writer, checker,
            // editor) and one reads SYS_UNITINFO. The QueryEvent handler captions or hides these
            // new columns by name, so they must come back with the result.
            List<RefColumn> colList = new List<RefColumn>();
            RefColumn rc = new RefColumn();
            rc.SourceColName = "I_ID_USER";
            rc.NewColName = "VC_USERNAME";
            rc.RefTableName = "SYS_USERINFO";
            rc.RefKeyColName = "ID";
            rc.RefColName = "VC_USERNAME";
            colList.Add(rc);
            RefColumn rc1 = new RefColumn();
            rc1.SourceColName = "I_ID_UNIT";
            rc1.NewColName = "VC_UNITNAME";
            rc1.RefTableName = "SYS_UNITINFO";
            rc1.RefKeyColName = "ID";
            rc1.RefColName = "VC_UNITNAME";
            colList.Add(rc1);
            RefColumn rc2 = new RefColumn();
            rc2.SourceColName = "I_ID_CHECKER";
            rc2.NewColName = "VC_CHECKNAME";
            rc2.RefTableName = "SYS_USERINFO";
            rc2.RefKeyColName = "ID";
            rc2.RefColName = "VC_USERNAME";
            colList.Add(rc2);
            RefColumn rc3 = new RefColumn();
            rc3.SourceColName = "I_ID_EDITER";
            rc3.NewColName = "VC_EDITNAME";
            rc3.RefTableName = "SYS_USERINFO";
            rc3.RefKeyColName = "ID";
            rc3.RefColName = "VC_USERNAME";
            colList.Add(rc3);
            pv.refColList = colList.ToArray();
            xygrid_list.Pageview = pv;
            xygrid_list.Query();

            //金额总计
            decimal n = 0.00M;
            // The total is its own query over the same tables and WHERE text as the grid, so it
            // covers every document matching the filter. NVL turns the NULL sum of an empty result
            // into 0, so Rows[0] always parses.
            string str_sql = @"SELECT NVL(SUM(A.N_MONEYALL),0) AS N_MONEY
                                 FROM " + pv.SqlTables + @"
                                WHERE " + pv.SqlWhere;
            DataTable dt_sum = ServiceLib.ConvertByteToDt(ServiceLib.serviceDbHelper.QueryByte(str_sql));
            n = decimal.Parse(dt_sum.Rows[0]["N_MONEY"].ToString());
            // {0:N} adds group separators and two decimals under the current culture; for example,
            // 12345.5 is shown as 12,345.50.
            ul_money.Text = "金额合计：" + string.Format("{0:N}", n) + "元";
        }
        /// <summary>
        /// 拼Sql条件
        /// </summary>
        /// <param name="str_sqlwhere"></param>
        private bool GetSqlWhere(out string str_sqlwhere)
        {
            // Reads every filter into a string. Null editor values become empty, except the
            // auxiliary combo, which defaults to "0", the same value as the all item InitControl
            // adds to it.
            str_sqlwhere = "";
            string str_start = xyDateSearch.GetStartDateTimeStr();
            string str_end = xyDateSearch.GetEndDateTimeStr();
            string str_cartype = xytree_carType.Value == null ? "" : xytree_carType.Value.ToString();
            string str_fy = xycomb_pk.Value == null ? "" : xycomb_pk.Value.ToString();
            string str_fz = uce_fz.Value == null ? "0" : uce_fz.Value.ToString();
            string str_gestart = une_start.Value == null ? "" : une_start.Value.ToString() ;
            string str_gesend = une_end.Value == null ? "" : une_end.Value.ToString() ;
            // Car and driver text are trimmed and upper-cased, and INSTR below then searches for
            // exactly that upper-case text.
            string str_carno = ute_carInfo.Text.Trim().ToUpper();
            string str_driver = ute_driver.Text.Trim().ToUpper() ;
            // Both option-set values are used without a null check, so each set must always hold a
            // value. A value of -1 means no filter below.
            string str_state = uos_state.Value.ToString();
            string str_jz = uos_jz.Value.ToString();
            bool b_money = uce_money.Checked;
            string str_line = comb_lins.Text.Trim();
            //验证
            if (str_gestart != "" && str_gesend != "" && Convert.ToDouble(str_gesend) < Convert.ToDouble(str_gestart))
            {
                Msg.Alert("结束费用必须大于开始开始费用");
                return false;
            }
            // Text matching the RegexExp.特殊字符 pattern stops the query before car or driver text
            // reaches an INSTR condition.
            if (RegexExp.IsMatch(str_carno, RegexExp.特殊字符))
            {
                Msg.Alert("【车辆信息】不能含特殊字符");
                return false;
            }
            if (RegexExp.IsMatch(str_driver, RegexExp.特殊字符))
            {
                Msg.Alert("【车主信息】不能含特殊字符");
                return false;
            }

            // Always begins with the unit list and the business-date window from xyDateSearch,
            // both as YYYY-MM-DD HH24:MI:SS text. Every later clause starts with AND.
            str_sqlwhere += string.Format(" A.I_ID_UNIT IN ({0})", LoginInfo.str_uurall);
            str_sqlwhere += string.Format(" AND A.DT_BS BETWEEN TO_DATE('{0}','YYYY-MM-DD HH24:MI:SS') AND TO_DATE('{1}','YYYY-MM-DD HH24:MI:SS') ", str_start, str_end);
            if (str_cartype != "")
            {
                // str_cartype goes into IN(...) as is, so it can hold one id or a comma list taken
                // from the car-type tree's Value.
                str_sqlwhere += string.Format(" AND C.I_ID_TYPE IN({0})", str_cartype);
            }
            // A fee-type filter keeps documents that have at least one detail line of the chosen
            // fee types. Empty or "0" means no fee-type filter.
            if (str_fy != "" && str_fy != "0")
            {
                str_sqlwhere += string.Format(" AND A.ID IN (SELECT I_ID_MAIN FROM T_BS_MONEYDETAIL WHERE I_ID_MONEY IN({0}))", str_fy);
            }
            // A nonzero auxiliary type keeps documents with a detail line whose auxiliary item
            // belongs to that type, found through T_BS_MONEYIOFZINFO.I_ID_TYPE.
            if (str_fz != "0")
            {
                str_sqlwhere += string.Format(@" AND A.ID IN (SELECT A.I_ID_MAIN
                                                                FROM T_BS_MONEYDETAIL A INNER JOIN T_BS_MONEYIOFZINFO B ON A.I_ID_FZ=B.ID
                                                               WHERE B.I_ID_TYPE={0})", str_fz);
            }
            if (str_carno != "")
            {
                // Car text may match the car's number or the document's plate. Single quotes are
                // doubled so that a quote in the input stays inside the SQL string literal.
                str_sqlwhere += string.Format(" AND (INSTR(C.VC_NO,'{0}')>0 OR INSTR(B.NVC_CARNO,'{0}')>0)", str_carno.Replace("'", "''"));
            }
            if (str_driver != "")
            {
                // Driver text may match the document's driver, C.VC_CERTNO or the document's
                // telephone number.
                str_sqlwhere += string.Format(" AND (INSTR(B.NVC_DRIVER,'{0}')>0 OR INSTR(C.VC_CERTNO,'{0}')>0 OR INSTR(B.VC_TELNO,'{0}')>0)", str_driver.Replace("'", "''"));
            }
            if (str_line != "" && str_line != "0")
            {
                // The line filter is an exact match of B.VC_LTYPE against the combo text; a text
                // of "0" is also treated as no line filter.
                str_sqlwhere += string.Format(" AND B.VC_LTYPE ='{0}'", str_line.Replace("'", "''"));
            }
            // -1 skips the filter; any other state value is compared with A.I_STATE as a number,
            // and uos_jz works the same way against A.I_JZ.
            if (str_state != "-1")
            {
                str_sqlwhere += string.Format(" AND A.I_STATE={0}", str_state);
            }
            if (str_jz != "-1")
            {
                str_sqlwhere += string.Format(" AND A.I_JZ={0}", str_jz);
            }
            // A single bound still filters. A missing start becomes 0 and a missing end becomes
            // decimal.MaxValue as text, so a start of 100 alone gives
            // N_MONEYALL<=79228162514264337593543950335 AND N_MONEYALL>=100.
            if (str_gestart != "" || str_gesend != "")
            {
                str_gestart = (str_gestart != null && str_gestart != "") ? str_gestart : "0";
                str_gesend = (str_gesend != null && str_gesend != "") ? str_gesend : decimal.MaxValue.ToString();

                // Compares the filled values: an end of -50 with no start now fails, because the
                // start defaulted to 0.
                if (str_gestart != "" && str_gesend != "" && Convert.ToDouble(str_gesend) < Convert.ToDouble(str_gestart))
                {
                    Msg.Alert("结束金额必须大于开始金额");
                    return false;
                }
                // Without a fee-type filter the range applies to the document total. With one, it
                // keeps documents that have a detail line of those fee types whose own N_MONEY
                // lies in the range.
                if (str_fy == "" || str_fy == "0")
                {
                    str_sqlwhere += string.Format(" AND (A.N_MONEYALL<={0} AND A.N_MONEYALL>={1})", str_gesend, str_gestart);
                }
                else
                {
                    str_sqlwhere += string.Format(@" AND A.ID IN (SELECT AA.I_ID_MAIN 
                                                                    FROM T_BS_MONEYDETAIL AA
                                                                   WHERE AA.I_ID_MONEY IN({0}) AND
                                                                         AA.N_MONEY <={1} AND
                                                                         AA.N_MONEY >={2})", str_fy, str_gesend, str_gestart);
                }
            }
            // Ticking uce_money hides every document that contains any detail line whose fee type
            // has I_IOTYPE = 2. The NOT EXISTS is correlated on A.ID.
            if (b_money == true)//不显示代收代支
            {
               str_sqlwhere += string.Format(@" AND NOT EXISTS (SELECT AA.I_ID_MAIN
                                                                   FROM T_BS_MONEYDETAIL AA INNER JOIN T_BS_MONEYIOTYPE BB ON AA.I_ID_MONEY=BB.ID
                                                                  WHERE BB.I_IOTYPE=2 AND
                                                                        A.ID =AA.I_ID_MAIN)");

            }
            return true;
        }

        /// <summary>
        /// 加载费用明细
        /// </summary>
        private void BindGridInfo()
        {
            // Wraps the current grid table in a new DataSet, adds its detail lines as a child
            // table, and rebinds the grid so each document expands into its lines.
            DataSet ds = new DataSet();
            ds.Tables.Add(xygrid_list.DtData);
            // The id list comes from the ID column of DtData. An empty list skips everything
            // below, leaving the grid's binding and bands as they were.
            string str_ids = xygrid_list.GetMatserPrimaryKeyValues(ds.Tables[0], "ID");
            if (str_ids.Length > 0)
            {
                string str_sql = @"SELECT T.ID,
                                          A.I_ID_MAIN,
                                          B.NVC_NAME AS NVC_FYNAME,
                                          D.NVC_NAME AS NVC_FZNAME,
                                          A.N_MONEY,
                                          A.NVC_REMARK
                                     FROM T_BS_MONEY T INNER JOIN  T_BS_MONEYDETAIL A ON T.ID=A.I_ID_MAIN
                                                       INNER JOIN T_BS_MONEYIOTYPE B ON A.I_ID_MONEY = B.ID
                                                        LEFT JOIN T_BS_MONEYIOFZTYPE C ON B.I_ID_FZ = C.ID
                                                        LEFT JOIN T_BS_MONEYIOFZINFO D ON A.I_ID_FZ=D.ID
                                    WHERE A.I_ID_MAIN IN (" + str_ids + ")";

                // Copy() gives a table that belongs to no DataSet, as the Tables.Add below
                // requires. It becomes Tables[1] under the name dt_child.
                DataTable dt_child = ServiceLib.ConvertByteToDt(ServiceLib.serviceDbHelper.QueryByte(str_sql)).Copy();
                dt_child.TableName = "dt_child";

                ds.Tables.Add(dt_child);
                // ROPENNEED links ID to I_ID_MAIN with createConstraints false, so no unique or
                // foreign-key constraints are added. The relation's name is also the band key used
                // for the detail layout.
                ds.Relations.Add("ROPENNEED", ds.Tables[0].Columns["ID"], ds.Tables[1].Columns["I_ID_MAIN"], false);
                xygrid_list.grid.DataSource = ds;
                //布局每行
                xygrid_list.grid.DisplayLayout.Bands["ROPENNEED"].UseRowLayout = true;
                ColumnsCollection columns = xygrid_list.grid.DisplayLayout.Bands["ROPENNEED"].Columns;
                columns["ID"].Hidden = true;
                columns["I_ID_MAIN"].Hidden = true;
                columns["NVC_FYNAME"].Width = 120;
                columns["NVC_FZNAME"].Width = 120;
                columns["N_MONEY"].Width = 120;
                columns["NVC_REMARK"].Width = 140;
                columns["NVC_FYNAME"].Header.Caption = "费用名称";
                columns["NVC_FZNAME"].Header.Caption = "辅助";
                columns["N_MONEY"].Header.Caption = "金额";
                columns["NVC_REMARK"].Header.Caption = "备注";
                // Detail amounts get a decimal editor bounded to plus or minus 9,999,999.99, with
                // a blank prompt character.
                UltraNumericEditor editorFeeCount = ControlCreator.CreateNumericEditor(Infragistics.Win.UltraWinEditors.NumericType.Decimal, "{LOC} -n,nnn,nnn.nn");
                editorFeeCount.MinValue = decimal.Parse("-9999999.99");
                editorFeeCount.MaxValue = decimal.Parse("9999999.99");
                editorFeeCount.PromptChar = ' ';
                columns["N_MONEY"].EditorControl = editorFeeCount;
                columns["N_MONEY"].UseEditorMaskSettings = true;
                columns["N_MONEY"].CellAppearance.TextHAlign = HAlign.Right;

                xygrid_list.grid.DisplayLayout.Bands[0].Columns["I_STATE"].CellAppearance.ResetTextHAlign();
                // The detail band gets its own N_MONEY summary, separate from the overall total in
                // ul_money.
                xygrid_list.AddSummary("N_MONEY", xygrid_list.grid.DisplayLayout.Bands["ROPENNEED"]);

            }
        }
        #endregion

        #region 初始化
        /// <summary>
        /// Fills the filter sources: the car-type tree from active T_BS_CARTYPE rows, the fee-type
        /// combo from active I_IOTYPE=-1 types of the login's units, and the auxiliary combo from
        /// T_BS_MONEYIOFZTYPE with an extra "0" item.
        /// </summary>
        private void InitControl()
        {
            //车辆类型
            xytree_carType.tree.Str_SqlSelect = @"SELECT ID,
                                                         I_ID_PARENT,
                                                         NVC_NAME
                                                    FROM T_BS_CARTYPE
                                                   WHERE I_STATE =1
                                                ORDER BY VC_NO";
            xytree_carType.tree.Str_NodeTextField = "NVC_NAME";
            xytree_carType.tree.Str_NodeKeyfield = "ID";
            xytree_carType.tree.Str_NodeParentKeyField = "I_ID_PARENT";
            xytree_carType.tree.Nodes.Clear();
            // Nodes are built from parent value "0", so car types whose I_ID_PARENT is 0 form the
            // top level.
            xytree_carType.tree.CreateNodes(xytree_carType.tree.Nodes.ParentNode, "0");

            //费用类型
            string str_sql = string.Format(@"SELECT ID,
                                                                     VC_NO,
                                                                     NVC_NAME,
                                                                     I_ID_PARENT
                                                                FROM T_BS_MONEYIOTYPE
                                                               WHERE I_STATE = 1 AND
                                                                     I_IOTYPE=-1 AND
                                                                     I_ID_UNIT IN ({0})", LoginInfo.str_uurall);
            // Appended after string.Format so that, as in BindCarLine, its {0} placeholders reach
            // Str_Select unformatted.
            str_sql += @" AND (INSTR(NVC_NAME, '{0}') > 0 OR '{0}' = 'ALL') ORDER BY VC_NO";
            xycomb_pk.Str_ValueField = "ID";
            xycomb_pk.Str_DisplayField = "NVC_NAME";
            xycomb_pk.Str_Select = str_sql;
            xycomb_pk.Int_ListWidth = 250;

            //费用辅助
            DataTable dt = ServiceLib.ConvertByteToDt(ServiceLib.serviceDbHelper.QueryByte(string.Format("SELECT ID,NVC_NAME FROM T_BS_MONEYIOFZTYPE WHERE I_ID_UNIT IN ({0})", LoginInfo.str_uurall)));
            ControlCreator.CreateComboEditor(dt, "NVC_NAME", "ID", null, uce_fz);
            // The item with value "0" is inserted at index 0 as the all choice. Setting Value to 0
            // selects it, and GetSqlWhere skips the auxiliary clause for "0".
            ControlCreator.ComboEditorAddItem(uce_fz, 0, new ValueListItemControl("0", "全部", null));
            uce_fz.Value = 0;

            //初始化主界面状态栏信息
            PublicFunction.SetMainFormStatusOtherInfo();
        }
        #endregion

        #region 查询动作
        /// <summary>
        /// Only Enter re-queries, so typing an amount bound does not start a query on each
        /// keystroke.
        /// </summary>
        void une_start_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Enter)
            {
                BindGrid();
            }
        }
        #endregion

        #region 表格列格式化
        /// <summary>
        /// Captions go on the DataTable columns, while widths, hiding and editors go on the grid
        /// band. Every key used here must exist among BindGrid's SqlFields aliases or RefColumn
        /// names.
        /// </summary>
        void xygrid_list_QueryEvent(object sender, EventArgs e)
        {

            DataColumnCollection columns = xygrid_list.DtData.Columns;
            columns["I_STATE"].Caption = "状态";
            columns["I_JZ"].Caption = "记账";
            columns["VC_FYNO"].Caption = "单据编号";
            columns["VC_NO"].Caption = "车号";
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
            ColumnsCollection cols = xygrid_list.grid.DisplayLayout.Bands[0].Columns;

            // Default hiding and widths apply only when IsReadLastColsPos is false; otherwise the
            // band keeps the column layout it already has.
            if (!xygrid_list.IsReadLastColsPos)
            {
                cols["RN"].Hidden = true;
                cols["ID"].Hidden = true;
                cols["I_ID_CAR"].Hidden = true;
                cols["I_ID_UNIT"].Hidden = true;
                cols["I_ID_USER"].Hidden = true;
                cols["I_ID_CHECKER"].Hidden = true;
                cols["NVC_TYPE"].Hidden = true;
                cols["NVC_CGUNIT"].Hidden = true;
                cols["VC_TELNO"].Hidden = true;
                cols["I_ID_EDITER"].Hidden = true;
                cols["VC_EDITNAME"].Hidden = true;
                cols["I_ID_TYPE"].Hidden = true;
                cols["NVC_LINE"].Hidden = true;
                cols["I_STATE"].Width = 80;
                cols["I_JZ"].Width = 60;
                cols["VC_FYNO"].Width = 120;
                cols["VC_NO"].Width = 110;
                cols["NVC_LEIBIE"].Width = 180;
                cols["NVC_CARNO"].Width = 100;
                cols["NVC_DRIVER"].Width = 80;
                cols["NVC_LINE"].Width = 100;
                cols["N_MONEYALL"].Width = 100;
                cols["DT_BS"].Width = 120;
                cols["VC_CHECKNAME"].Width = 100;
                cols["DT_CHECK"].Width = 120;
                cols["NVC_REMARK"].Width = 110;
                cols["VC_UNITNAME"].Width = 100;
                cols["VC_USERNAME"].Width = 100;
                cols["DT_WRITE"].Width = 120;
            }

            // Editors and the I_JZ image alignment are set on every query, whatever
            // IsReadLastColsPos is.
            cols["I_STATE"].EditorControl = global::UI.COMMON.ColumnEditors.editor_CheckState_01;//状态列
            cols["I_JZ"].EditorControl = global::UI.COMMON.ColumnEditors.editor_DataState_OnlyImage1;
            cols["I_JZ"].CellAppearance.ImageHAlign = Infragistics.Win.HAlign.Center;

            cols["N_MONEYALL"].EditorControl = ControlCreator.CreateCurrencyEditor("{LOC} -nnn,nnn,nnn.nn");
            cols["N_MONEYALL"].UseEditorMaskSettings = true;

            cols["N_MILEAGE"].EditorControl = ControlCreator.CreateCurrencyEditor("{LOC} -nnn,nnn,nnn.nn");
            cols["N_MILEAGE"].UseEditorMaskSettings = true;

            // Runs after the column setup above and rebinds the grid to a DataSet holding DtData
            // plus the detail table.
            BindGridInfo();
        }
        #endregion

        #region 菜单动作

        private void grid_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            // Double-click edits only when a tool keyed fun_edit was loaded into the toolbar, so
            // it never reaches ExecuteEdit without that tool.
            if (ultraToolbarsManager1.Tools.IndexOf("fun_edit") < 0) return;
            ExecuteEdit("edit");
        }

        void ute_carInfo_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Enter)
            {
                BindGrid();
            }
        }

        void uos_state_ValueChanged(object sender, EventArgs e)
        {
            BindGrid();
        }

        void uce_fz_ValueChanged(object sender, EventArgs e)
        {
            BindGrid();
        }

        void xytree_carType_SelectedChanged(object sender, EventArgs e)
        {
            BindGrid();
        }
        #endregion

        void xyDateSearch_ValueChanged(object sender, EventArgs e)
        {
            BindGrid();
        }

        private void ub_query_Click(object sender, EventArgs e)
        {
            BindGrid();
        }

        #region 设置处理和回车事件
        /// <summary>
        /// Enter is returned as unhandled without calling the base implementation, so it is not
        /// processed as a command key here and reaches the focused editor. Its KeyUp handlers then
        /// run BindGrid.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Enter)
            {
                return false;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
        #endregion

        #region 记住拆分条位置
        private void splitContainer1_SplitterMoved(object sender, SplitterEventArgs e)
        {
            Utility n = new Utility();
            // Stores the new distance under SplitPoint for this control's Name, but only while
            // b_isMoved is set. This keeps the 0 forced by a collapse out of storage.
            if (b_isMoved)
            {
                n.WriteKeyValue("SplitPoint", this.Name, splitContainer1.SplitterDistance);
            }
        }

        private void splitContainer1_Resize(object sender, EventArgs e)
        {
            Utility n = new Utility();
            // Each resize restores the stored distance (110 by default), then forces 0 and clears
            // b_isMoved if the filter group is collapsed. Fixing Panel1 keeps the filter panel's
            // size while the container resizes.
            splitContainer1.SplitterDistance = Convert.ToInt32(n.ReadKeyValue("SplitPoint", this.Name, 110));
            if (xygroup_where.Expanded == false)
            {
                splitContainer1.SplitterDistance = 0;
                b_isMoved = false;
            }
            splitContainer1.FixedPanel = FixedPanel.Panel1;
        }

        private void xygroup_where_ExpandedStateChanged(object sender, EventArgs e)
        {
            // Expanding restores the stored distance before saving is re-enabled, and collapsing
            // disables saving before the distance becomes 0. The new expanded state is stored
            // under ugroup, which the Load handler reads.
            Utility n = new Utility();
            if (xygroup_where.Expanded == true)
            {
                splitContainer1.SplitterDistance = Convert.ToInt32(n.ReadKeyValue("SplitPoint", this.Name, 110));
                b_isMoved = true;
            }
            else
            {
                b_isMoved = false;
                splitContainer1.SplitterDistance = 0;
            }
            splitContainer1.FixedPanel = FixedPanel.Panel1;
            n.WriteKeyValue("ugroup", this.Name, xygroup_where.Expanded);
        }
        #endregion

        #region 菜单事件
        private void ultraToolbarsManager1_ToolClick(object sender, ToolClickEventArgs e)
        {
            // Tool keys are lower-cased before matching, so letter case does not matter; unknown
            // keys do nothing.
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
                case "fun_import"://导入
                    import();
                    break;
            }
        }
        #region 导入

        void import()
        {
            // Exec is attached as the dialog's import callback. After the modal dialog closes, the
            // grid is re-queried whatever the import's outcome.
            FormExcelImport fi = new FormExcelImport();
            fi.str_table = "费用录入导入格式";
            fi.str_file = "导入格式_费用录入.xls";
            fi.excelimport += new FormExcelImport.ExcelImport(Exec);
            fi.ShowDialog();
            BindGrid();
        }

        /// <summary>
        /// Import callback. It validates every sheet row, groups the rows into documents, and
        /// writes each group as one SQL batch. Each list entry is {row index, column, message}, and
        /// an empty message marks a written row. A validation error returns before anything is
        /// written, while an error in the write loop returns after earlier groups' batches have
        /// run.
        /// </summary>
        private void Exec(List<UltraGridRow> row, out List<string[]> list)
        {
            list = new List<string[]>();
            // dtfi later gets ShortDatePattern yyyy-MM and serves as the format provider when the
            // business date is parsed again.
            System.Globalization.DateTimeFormatInfo dtfi = new System.Globalization.DateTimeFormatInfo();
            string str_month = PublicFuncEx.str_month;
            // Selects cars usable in the current accounting month: active, with str_month between
            // VC_BEGINDATE and VC_ENDDATE. A null end month is replaced with a far-future month by
            // the NVL in the joined subquery.
            string str_sql = @"SELECT A.ID,
                                         A.NVC_CARNO,
                                         A.VC_NO,
                                         C.NVC_ALLNAME AS NVC_CARTYPE,
                                         A.I_ID_UNIT,
                                         A.VC_BEGINDATE,
                                         A.VC_ENDDATE,
                                         A.NVC_DRIVER,
                                         B.NVC_NAME AS NVC_CX,
                                         D.NVC_NAME AS NVC_UNIT,
                                         A.VC_PHONE,
                                         A.I_ID_TYPE
                                    FROM T_BS_CARINFO A 
                                    LEFT JOIN T_BASE_ITEMINFO B ON A.I_ID_CX = B.ID
                                    INNER JOIN T_BS_CARTYPE C ON A.I_ID_TYPE = C.ID
                                    LEFT JOIN T_BS_CGUNIT D ON A.I_ID_CGUNIT = D.ID
                                    INNER JOIN (SELECT AA.ID,NVL(AA.VC_ENDDATE,'2099-12') AS VC_ENDDATE FROM T_BS_CARINFO AA ) T ON A.ID=T.ID
                                   WHERE A.I_STATE=1 AND TO_DATE('" + str_month + @"','YYYY-MM') BETWEEN TO_DATE(A.VC_BEGINDATE,'YYYY-MM') AND TO_DATE(T.VC_ENDDATE,'YYYY-MM')";
            DataTable dt = ServiceLib.ConvertByteToDt(ServiceLib.serviceDbHelper.QueryByte(str_sql));

            // Line settings (I_TYPE=2) of the login's units, used only to check the 线路 cell.
            str_sql = @"SELECT A.ID, A.VC_NO, A.VC_NAME,A.I_ID_UNIT,A.I_TYPE,A.I_STATE
                                 FROM T_BS_TYPESET A WHERE I_ID_UNIT IN (" + LoginInfo.str_uurall + ") AND I_TYPE=2 AND I_STATE=1";
            DataTable dt_cost = ServiceLib.ConvertByteToDt(ServiceLib.serviceDbHelper.QueryByte(str_sql));

            // Fee types with I_IOTYPE -1 or 2 that have no child types, so only leaf fee types can
            // be imported by name.
            str_sql = "SELECT A.ID,\r\n                                      A.NVC_ALLNAME,\r\n                                      A.NVC_NAME,\r\n                                      A.VC_NO,\r\n                                      A.I_ID_FZ,\r\n                                      A.I_IOTYPE,\r\n                                      A.I_ID_CARTYPE\r\n                                 FROM T_BS_MONEYIOTYPE A\r\n                                WHERE (A.I_IOTYPE=-1 OR A.I_IOTYPE=2) AND\r\n                                      A.I_STATE=1 AND A.I_ID_UNIT IN (" + LoginInfo.str_uurall + ")\r\n                                      AND NOT EXISTS (SELECT C.ID FROM T_BS_MONEYIOTYPE C WHERE C.I_ID_PARENT=A.ID)";
            DataTable dt_type = ServiceLib.ConvertByteToDt(ServiceLib.serviceDbHelper.QueryByte(str_sql));

            // All active auxiliary items with their type id, which is matched against a fee type's
            // I_ID_FZ.
            str_sql = @"SELECT A.ID,
                                      A.NVC_NAME,
                                      B.NVC_NAME AS NVC_FZTYPE,
                                      A.I_ID_TYPE
                                 FROM T_BS_MONEYIOFZINFO A INNER JOIN T_BS_MONEYIOFZTYPE B ON A.I_ID_TYPE = B.ID
                                WHERE A.I_STATE=1 ";
            DataTable dt_sub = ServiceLib.ConvertByteToDt(ServiceLib.serviceDbHelper.QueryByte(str_sql));

            List<Import> listImport = new List<Import>();

            for (int a = 0; a < row.Count; a++)
            {
                // All fourteen expected columns must be present; otherwise a single format error
                // is reported for the current row and nothing is imported.
                if (!(row[a].Cells.Exists("业务日期") && row[a].Cells.Exists("车号") && row[a].Cells.Exists("车牌") && row[a].Cells.Exists("车辆类型") && row[a].Cells.Exists("线路") && row[a].Cells.Exists("公里数") && row[a].Cells.Exists("载客数") && row[a].Cells.Exists("运单号") && row[a].Cells.Exists("备注")
                    && row[a].Cells.Exists("费用名称") && row[a].Cells.Exists("辅助") && row[a].Cells.Exists("金额") && row[a].Cells.Exists("加油量") && row[a].Cells.Exists("明细备注")))
                {
                    list.Add(new string[] { row[a].Index.ToString(), "", "导入Excle表格格式不正确,请仔细参考【导入格式_车辆信息】" });
                    return;
                }
                // Cells are read through Value.ToString(), so each Value must be non-null; a
                // DBNull cell reads as an empty string.
                string DT_BS = row[a].Cells["业务日期"].Value.ToString().Trim();
                string VC_NO = row[a].Cells["车号"].Value.ToString().Trim();
                string NVC_CARNO = row[a].Cells["车牌"].Value.ToString().Trim();
                string NVC_CARTYPE = row[a].Cells["车辆类型"].Value.ToString().Trim();
                string VC_LTYPE = row[a].Cells["线路"].Value.ToString().Trim();
                string N_MILEAGE = row[a].Cells["公里数"].Value.ToString().Trim();
                string N_PASSENGER = row[a].Cells["载客数"].Value.ToString().Trim();
                string VC_WAYBILLNO = row[a].Cells["运单号"].Value.ToString().Trim();
                string NVC_REMARK = row[a].Cells["备注"].Value.ToString().Trim();

                string NVC_NAME = row[a].Cells["费用名称"].Value.ToString().Trim();
                string NVC_FZ = row[a].Cells["辅助"].Value.ToString().Trim();
                string N_MONEY = row[a].Cells["金额"].Value.ToString().Trim();
                string N_FUEL = row[a].Cells["加油量"].Value.ToString().Trim();
                string NVC_REMARK2 = row[a].Cells["明细备注"].Value.ToString().Trim();

                // A row whose nine header cells are all empty is a continuation row. It copies the
                // car and document values of the previously accepted row held in imp and adds one
                // more fee line, so it falls into that row's group below.
                if (string.IsNullOrEmpty(DT_BS) && string.IsNullOrEmpty(VC_NO) && string.IsNullOrEmpty(NVC_CARNO) && string.IsNullOrEmpty(NVC_CARTYPE) && string.IsNullOrEmpty(VC_LTYPE) && string.IsNullOrEmpty(N_MILEAGE) && string.IsNullOrEmpty(N_PASSENGER) && string.IsNullOrEmpty(VC_WAYBILLNO) && string.IsNullOrEmpty(NVC_REMARK))
                {//自动带出车辆信息
                    // A continuation row with no earlier accepted row ends the import without
                    // adding any list entry.
                    if (imp == null) return;

                    Import im = new Import();
                    im.I_ID_CAR = this.imp.I_ID_CAR;
                    im.DT_BS = this.imp.DT_BS;
                    im.NVC_LEIBIE = this.imp.NVC_LEIBIE;
                    im.VC_CARNO = this.imp.VC_CARNO;
                    im.NVC_CARNO = this.imp.NVC_CARNO;
                    im.NVC_DRIVER = this.imp.NVC_DRIVER;
                    im.NVC_TYPE = this.imp.NVC_TYPE;
                    im.NVC_CGUNIT = this.imp.NVC_CGUNIT;
                    im.VC_TELNO = this.imp.VC_TELNO;
                    im.NVC_REMARK = this.imp.NVC_REMARK;
                    im.VC_LTYPE = this.imp.VC_LTYPE;
                    im.N_MILEAGE = this.imp.N_MILEAGE;
                    im.N_PASSENGER = this.imp.N_PASSENGER;
                    im.VC_WAYBILLNO = this.imp.VC_WAYBILLNO;
                    if (string.IsNullOrEmpty(NVC_NAME))
                    {
                        list.Add(new string[] { row[a].Index.ToString(), "费用名称", "【费用名称】不能为空" });
                        return;
                    }
                    // The fee name must match a leaf type bound to the previous row's car type or
                    // to car type 0. A null I_ID_CARTYPE becomes 0, which matches only types with
                    // I_ID_CARTYPE 0.
                    DataRow[] rows = dt_type.Select(" NVC_NAME='" + NVC_NAME + "' AND (I_ID_CARTYPE=" + (this.imp.I_ID_CARTYPE == null ? "0" : this.imp.I_ID_CARTYPE) + " OR I_ID_CARTYPE=0)");//导入费用名称
                    if (rows.Length == 0)
                    {
                        list.Add(new string[] { row[a].Index.ToString(), "费用名称", "【费用名称】错误" });
                        return;
                    }
                    // The auxiliary lookup runs even for an empty 辅助 cell, but its result is
                    // checked and used only when the cell is filled.
                    DataRow[] rows2 = dt_sub.Select(" I_ID_TYPE=" + rows[0]["I_ID_FZ"].ToString() + " AND NVC_NAME='" + NVC_FZ.Replace("'", "''") + "'");//导入费用辅助
                    if (!string.IsNullOrEmpty(NVC_FZ))
                    {
                        if (rows2.Length == 0)
                        {
                            list.Add(new string[] { row[a].Index.ToString(), "辅助", "【辅助】错误" });
                            return;
                        }
                    }
                    if (string.IsNullOrEmpty(N_MONEY))
                    {
                        list.Add(new string[] { row[a].Index.ToString(), "金额", "【金额】不能为空" });
                        return;
                    }
                    decimal money = 0.00M;
                    if (!decimal.TryParse(N_MONEY, out money))
                    {
                        list.Add(new string[] { row[a].Index.ToString(), "金额", "【金额】不是数字类型" });
                        return;
                    }
                    if (!string.IsNullOrEmpty(N_FUEL))
                    {
                        decimal fuel = 0.00M;
                        if (!decimal.TryParse(N_FUEL, out fuel))
                        {
                            list.Add(new string[] { row[a].Index.ToString(), "加油量", "【加油量】不是数字类型" });
                            return;
                        }
                    }
                    if (RegexExp.IsMatch(NVC_REMARK2, RegexExp.特殊字符) || NVC_REMARK2.Length > 100)
                    {
                        list.Add(new string[] { row[a].Index.ToString(), "明细备注", "【明细备注】不能含特殊字符,字符长度不能超过100" });
                        return;
                    }
                    
                    im.I_ID_MONEY = rows[0]["ID"].ToString();
                    // An empty auxiliary cell is stored as I_ID_FZ "0"; otherwise the first
                    // matching item's ID is used.
                    im.I_ID_FZ = (NVC_FZ == "" ? "0" : rows2.Count() == 0 ? "0" : rows2[0]["ID"].ToString());
                    im.N_MONEY = decimal.Parse(N_MONEY);
                    im.N_FUEL = (N_FUEL == "" ? "0" : N_FUEL);
                    im.NVC_REMARK2 = NVC_REMARK2;
                    im.index = row[a].Index;

                    // imp is replaced after every accepted row, so the next continuation row
                    // copies this one.
                    imp = im;
                    listImport.Add(im);
                }
                else
                {
                    #region 车辆信息
                    if (string.IsNullOrEmpty(DT_BS))
                    {
                        list.Add(new string[] { row[a].Index.ToString(), "业务日期", "【业务日期】不能为空" });
                        return;
                    }
                    DateTime date;
                    if (!DateTime.TryParse(DT_BS, out date))
                    {
                        list.Add(new string[] { row[a].Index.ToString(), "业务日期", "【业务日期】不是时间格式" });
                        return;
                    }
                    else
                    {
                        // The date must fall in the current accounting month: it is parsed with
                        // dtfi and its yyyy-MM text is compared with PublicFuncEx.str_month.
                        dtfi.ShortDatePattern = "yyyy-MM";
                        date = Convert.ToDateTime(DT_BS, dtfi);
                        if (str_month != date.ToString("yyyy-MM"))
                        {
                            list.Add(new string[] { row[a].Index.ToString(), "业务日期", "【业务日期】业务日期与当前会计期间不一致" });
                            return;
                        }
                    }
                    if (string.IsNullOrEmpty(VC_NO))
                    {
                        list.Add(new string[] { row[a].Index.ToString(), "车号", "【车号】不能为空" });
                        return;
                    }
                    // The car, matched by car number, must be one of the month's usable cars and
                    // belong to the login unit.
                    DataRow[] rows = dt.Select(string.Format("VC_NO='{0}' AND I_ID_UNIT={1}", VC_NO, LoginInfo.int_loginUnitDeptID));//导入车辆信息
                    if (rows.Length == 0)
                    {
                        list.Add(new string[] { row[a].Index.ToString(), "车号", "【车号】不存在" });
                        return;
                    }
                    // Plate and car type are optional, but when filled they must equal the found
                    // car record's values exactly.
                    if (!string.IsNullOrEmpty(NVC_CARNO))
                    {
                        if (rows[0]["NVC_CARNO"].ToString() != NVC_CARNO)
                        {
                            list.Add(new string[] { row[a].Index.ToString(), "车牌", "【车牌】错误" });
                            return;
                        }
                    }
                    if (!string.IsNullOrEmpty(NVC_CARTYPE))
                    {
                        if (rows[0]["NVC_CARTYPE"].ToString() != NVC_CARTYPE)
                        {
                            list.Add(new string[] { row[a].Index.ToString(), "车辆类型", "【车辆类型】错误" });
                            return;
                        }
                    }
                    if (!string.IsNullOrEmpty(VC_LTYPE))
                    {
                        // A filled line must name one of dt_cost's line settings; an empty line is
                        // accepted and stored empty.
                        if (dt_cost.Select(" VC_NAME='" + VC_LTYPE + "'").Length == 0)
                        {
                            list.Add(new string[] { row[a].Index.ToString(), "线路", "【线路】错误" });
                            return;
                        }
                    }
                    if(!string.IsNullOrEmpty(N_MILEAGE))
                    {
                        decimal mileage = 0.00M;
                        if (!decimal.TryParse(N_MILEAGE, out mileage))
                        {
                            list.Add(new string[] { row[a].Index.ToString(), "公里数", "【公里数】不是数字类型" });
                            return;
                        }
                    }
                    // The passenger count must parse as an integer, whereas mileage accepts
                    // decimals.
                    if(!string.IsNullOrEmpty(N_PASSENGER))
                    {
                        int passenger = 0;
                        if (!int.TryParse(N_PASSENGER, out passenger))
                        {
                            list.Add(new string[] { row[a].Index.ToString(), "载客数", "【载客数】不是整数类型" });
                            return;
                        }
                    }
                    // Waybill and remark are checked even when empty, with limits of 30 and 100
                    // characters respectively.
                    if (RegexExp.IsMatch(VC_WAYBILLNO, RegexExp.特殊字符) || VC_WAYBILLNO.Length > 30)
                    {
                        list.Add(new string[] { row[a].Index.ToString(), "运单号", "【运单号】不能含特殊字符,字符长度不能超过30" });
                        return;
                    }
                    if (RegexExp.IsMatch(NVC_REMARK, RegexExp.特殊字符) || NVC_REMARK.Length > 100)
                    {
                        list.Add(new string[] { row[a].Index.ToString(), "备注", "【备注】不能含特殊字符,字符长度不能超过100" });
                        return;
                    }
                    #endregion
                    #region 费用明细
                    if (string.IsNullOrEmpty(NVC_NAME))
                    {
                        list.Add(new string[] { row[a].Index.ToString(), "费用名称", "【费用名称】不能为空" });
                        return;
                    }
                    // Unlike a continuation row, this fee name is matched against the found car
                    // record's type, or type 0.
                    DataRow[] rows2 = dt_type.Select(" NVC_NAME='" + NVC_NAME + "' AND (I_ID_CARTYPE=" + rows[0]["I_ID_TYPE"].ToString() + " OR I_ID_CARTYPE=0)");//导入费用名称
                    if (rows2.Length == 0)
                    {
                        list.Add(new string[] { row[a].Index.ToString(), "费用名称", "【费用名称】错误" });
                        return;
                    }
                    DataRow[] rows3 = dt_sub.Select(" I_ID_TYPE=" + rows2[0]["I_ID_FZ"].ToString() + " AND NVC_NAME='" + NVC_FZ.Replace("'", "''") + "'");//导入费用辅助
                    if (!string.IsNullOrEmpty(NVC_FZ))
                    {
                        if (rows3.Length == 0)
                        {
                            list.Add(new string[] { row[a].Index.ToString(), "辅助", "【辅助】错误" });
                            return;
                        }
                    }
                    if (string.IsNullOrEmpty(N_MONEY))
                    {
                        list.Add(new string[] { row[a].Index.ToString(), "金额", "【金额】不能为空" });
                        return;
                    }
                    decimal money = 0.00M;
                    if (!decimal.TryParse(N_MONEY, out money))
                    {
                        list.Add(new string[] { row[a].Index.ToString(), "金额", "【金额】不是数字类型" });
                        return;
                    }
                    if (!string.IsNullOrEmpty(N_FUEL))
                    {
                        decimal fuel = 0.00M;
                        if (!decimal.TryParse(N_FUEL, out fuel))
                        {
                            list.Add(new string[] { row[a].Index.ToString(), "加油量", "【加油量】不是数字类型" });
                            return;
                        }
                    }
                    if (RegexExp.IsMatch(NVC_REMARK2, RegexExp.特殊字符) || NVC_REMARK2.Length > 100)
                    {
                        list.Add(new string[] { row[a].Index.ToString(), "明细备注", "【明细备注】不能含特殊字符,字符长度不能超过100" });
                        return;
                    }
                    #endregion
                    Import im = new Import();
                    im.I_ID_CAR = rows[0]["ID"].ToString();
                    im.DT_BS = DT_BS;
                    // I_ID_CARTYPE is what the fee-name lookup of a following continuation row
                    // reads from imp.
                    im.I_ID_CARTYPE = rows[0]["I_ID_TYPE"].ToString();
                    im.NVC_LEIBIE = rows[0]["NVC_CARTYPE"].ToString();
                    im.VC_CARNO = VC_NO;
                    im.NVC_CARNO = rows[0]["NVC_CARNO"].ToString();
                    im.NVC_DRIVER = rows[0]["NVC_DRIVER"].ToString();
                    im.NVC_TYPE = rows[0]["NVC_CX"].ToString();
                    im.NVC_CGUNIT = rows[0]["NVC_UNIT"].ToString();
                    im.VC_TELNO = rows[0]["VC_PHONE"].ToString();
                    im.NVC_REMARK = NVC_REMARK;
                    im.VC_LTYPE = VC_LTYPE;
                    // An empty mileage becomes 0m and an empty passenger count becomes "0". These
                    // values take part in the grouping key and the existing-header lookup.
                    im.N_MILEAGE = decimal.Parse(N_MILEAGE == "" ? "0" : N_MILEAGE);
                    im.N_PASSENGER = (N_PASSENGER == "" ? "0" : N_PASSENGER);
                    im.VC_WAYBILLNO = VC_WAYBILLNO;

                    im.I_ID_MONEY = rows2[0]["ID"].ToString();
                    im.I_ID_FZ = (NVC_FZ == "" ? "0" : rows3.Count() == 0 ? "0" : rows3[0]["ID"].ToString());
                    im.N_MONEY = decimal.Parse(N_MONEY);
                    im.N_FUEL = (N_FUEL == "" ? "0" : N_FUEL);
                    im.NVC_REMARK2 = NVC_REMARK2;
                    im.index = row[a].Index;

                    imp = im;
                    listImport.Add(im);
                }
            }
            #region 导入业务数据
            // Rows with equal date text, car number, line, mileage, passenger text and waybill
            // form one document. For example, a full row with fee A, a continuation row with fee
            // B, and a later full row repeating the header with fee C all give one header with
            // three lines. DT_BS is compared as raw cell text, so differently written equal dates
            // form separate groups.
            var _listImp = listImport.ToList()
                  .GroupBy(e => new { e.DT_BS, e.VC_CARNO, e.VC_LTYPE, e.N_MILEAGE, e.N_PASSENGER, e.VC_WAYBILLNO })
                  .ToList();

            for (int i = 0; i < _listImp.Count; i++)
            {
                List<string> str_sql2 = new List<string>();
                // The group's first row supplies the header values, including NVC_REMARK, which is
                // not part of the grouping key.
                Import im = _listImp[i].ToList<Import>()[0];
                string id = "";
                DateTime _date = DateTime.Parse(im.DT_BS);
                string DT_BS = _date.ToString("yyyy/MM/dd");//为了可以在Oracle与Sql Server中通用
                // Looks for an existing header with the same car, day, line, mileage, passengers,
                // waybill, remark and login unit. An empty waybill or remark is matched with IS
                // NULL, and mileage is written with two decimals.
                string str_sql3 = string.Format(@"SELECT A.ID FROM T_BS_MONEY A WHERE A.I_ID_CAR={0} AND A.DT_BS=to_date('{1}','yyyy/mm/dd')
                    AND  EXISTS(SELECT 1 FROM T_BS_MONEY2 B WHERE B.ID=A.ID AND  B.VC_LTYPE='{2}' AND B.N_MILEAGE={3}
                AND B.N_PASSENGER={4} AND B.VC_WAYBILLNO{5} 
                AND B.NVC_REMARK{6})
                AND A.I_ID_UNIT={7}", im.I_ID_CAR, DT_BS, (im.VC_LTYPE ?? "").Replace("'", "''"),im.N_MILEAGE.ToString("0.00"), im.N_PASSENGER,
                                      string.IsNullOrEmpty(im.VC_WAYBILLNO) ? " IS NULL" : "='" + im.VC_WAYBILLNO.Replace("'", "''") + "'",
                                      string.IsNullOrEmpty(im.NVC_REMARK) ? " IS NULL" : "='" + im.NVC_REMARK.Replace("'", "''") + "'", LoginInfo.int_loginUnitDeptID);
                Object o = ServiceLib.serviceDbHelper.GetSingle(str_sql3);
                // A match means the lines are appended to that document. If it is already checked
                // (I_STATE = 1), the import stops with an error for the group's first row.
                if (o != null)
                {
                    id = o.ToString();
                    if (ServiceLib.serviceDbHelper.Exists("SELECT 1 FROM T_BS_MONEY WHERE ID = @p0 AND I_STATE = 1", id))
                    {
                        list.Add(new string[] { im.index.ToString(), "", "【已审核】的数据不能修改" });
                        return;
                    }
                }
                else
                {
                    // With no match, a new T_BS_MONEY header and T_BS_MONEY2 row share a fresh ID.
                    // They get a bill number for the current accounting month, I_STATE and I_JZ 0,
                    // and the login unit, user and SYSDATE.
                    SqlMakeHelper money = new SqlMakeHelper("T_BS_MONEY");
                    SqlMakeHelper money2 = new SqlMakeHelper("T_BS_MONEY2"); 

                    money.AddColumnValue("I_ID_CAR", im.I_ID_CAR, ColumnDataType.NumericType);
                    money.AddColumnValue("I_JZ", 0, ColumnDataType.NumericType);
                    money.AddColumnValue("DT_BS", im.DT_BS, ColumnDataType.DateTimeType);//会计期间

                    money2.AddColumnValue("NVC_LEIBIE", im.NVC_LEIBIE, ColumnDataType.StringType);
                    money2.AddColumnValue("NVC_CARNO", im.NVC_CARNO, ColumnDataType.StringType);
                    money2.AddColumnValue("NVC_DRIVER", im.NVC_DRIVER, ColumnDataType.StringType);
                    // An empty car model is stored as the fixed text 无.
                    money2.AddColumnValue("NVC_TYPE", string.IsNullOrEmpty(im.NVC_TYPE)?"无":im.NVC_TYPE, ColumnDataType.StringType);
                    money2.AddColumnValue("NVC_CGUNIT", im.NVC_CGUNIT, ColumnDataType.StringType);
                    money2.AddColumnValue("VC_TELNO", im.VC_TELNO, ColumnDataType.StringType);
                    money2.AddColumnValue("NVC_REMARK", im.NVC_REMARK, ColumnDataType.StringType);
                    money2.AddColumnValue("VC_LTYPE", im.VC_LTYPE, ColumnDataType.StringType);
                    money2.AddColumnValue("N_MILEAGE", im.N_MILEAGE.ToString("0.00"), ColumnDataType.NumberType);
                    money2.AddColumnValue("N_PASSENGER", im.N_PASSENGER, ColumnDataType.NumberType);
                    money2.AddColumnValue("VC_WAYBILLNO", im.VC_WAYBILLNO, ColumnDataType.StringType);

                    id = PublicFunction.GetNextID("T_BS_MONEY");
                    money.AddColumnValue("ID", id, ColumnDataType.NumericType);
                    string str_no = "";
                    str_no = PublicFunc.GetBillNo("T_BS_MONEY", PublicFuncEx.str_month);
                    // An empty bill number stops the import with an error before any statement of
                    // this group runs.
                    if (str_no == "")
                    {
                        list.Add(new string[] { im.index.ToString(), "", "未定义编号规则" });

                        return;
                    }
                    money.AddColumnValue("VC_NO", str_no, ColumnDataType.StringType);
                    money.AddColumnValue("I_STATE", 0, ColumnDataType.NumericType);//默认未审核状态
                    money.AddColumnValue("I_ID_UNIT", LoginInfo.int_loginUnitDeptID, ColumnDataType.NumericType);
                    money.AddColumnValue("I_ID_USER", LoginInfo.int_UserId, ColumnDataType.NumericType);
                    money.AddColumnValue("DT_WRITE", "SYSDATE", ColumnDataType.DefaultableType);

                    money2.AddColumnValue("ID", id, ColumnDataType.NumericType);

                    str_sql2.Add(money.GetInsertSqlString());
                    str_sql2.Add(money2.GetInsertSqlString());
                }

                //恢复月结
                str_sql = string.Format(@"SELECT I_STATE
                                                          FROM T_BS_DATEEND
                                                         WHERE I_ID_ACDATE=(SELECT I_ID_ACDATE FROM T_BS_USERACDATE WHERE I_ID_USER={0} AND I_ID_UNIT={2}) AND
                                                               I_ID_CAR={1} AND
                                                               I_ID_UNIT={2}", LoginInfo.int_UserId, im.I_ID_CAR, LoginInfo.int_loginUnitDeptID);
                // If the car has a T_BS_DATEEND row for the user's current accounting date in this
                // unit, the batch also resets that row's state, amounts and linked ids to 0, so
                // its month-end figures no longer stand after new lines are added.
                Object state = ServiceLib.serviceDbHelper.GetSingle(str_sql);
                if (state != null)
                    str_sql2.Add(string.Format(@"UPDATE T_BS_DATEEND
                                                       SET I_STATE=0,N_MGIVE=0,N_MTHISI=0,N_MTHISO=0,N_MYE=0,I_ID_JIZ=0,I_ID_FF=0,I_FF=0
                                                     WHERE I_ID_ACDATE=(SELECT I_ID_ACDATE FROM T_BS_USERACDATE WHERE I_ID_USER={0} AND I_ID_UNIT={2}) AND
                                                           I_ID_CAR={1} AND 
                                                           I_ID_UNIT={2}", LoginInfo.int_UserId, im.I_ID_CAR, LoginInfo.int_loginUnitDeptID));

                // A closed period for the header date stops the import with an alert and no list
                // entry. Groups processed earlier have already been written.
                if (PublicFunc.IsFzAccountDate(im.DT_BS, "dt_bs"))
                {
                    Msg.Alert("【会计期间】已结账,费用录入异常");
                    return;
                }
                List<Import> _import = _listImp[i].ToList<Import>();
                // Adds one detail insert per row of the group, each with its own ID from
                // GetNextID. Every row index gets an empty-message entry before the batch runs,
                // and a failure below adds a further error entry for the group's first row.
                for (int j = 0; j < _import.Count; j++)
                {
                    SqlMakeHelper money3 = new SqlMakeHelper("T_BS_MONEYDETAIL");

                    money3.AddColumnValue("ID", PublicFunction.GetNextID("T_BS_MONEYDETAIL"), ColumnDataType.NumericType);
                    money3.AddColumnValue("I_ID_MAIN", id, ColumnDataType.NumericType);

                    money3.AddColumnValue("I_ID_MONEY", _import[j].I_ID_MONEY, ColumnDataType.NumericType);
                    money3.AddColumnValue("I_ID_FZ", _import[j].I_ID_FZ == "" ? "0" : _import[j].I_ID_FZ, ColumnDataType.NumericType);
                    money3.AddColumnValue("N_MONEY", _import[j].N_MONEY, ColumnDataType.NumberType);
                    money3.AddColumnValue("N_FUEL", _import[j].N_FUEL, ColumnDataType.NumberType);
                    money3.AddColumnValue("NVC_REMARK", _import[j].NVC_REMARK2, ColumnDataType.StringType);

                    str_sql2.Add(money3.GetInsertSqlString());

                    list.Add(new string[] { _listImp[i].ToList<Import>()[j].index.ToString(), "", "" });
                }

                #region 更新会计单据金额
                try
                {
                    // Added after the detail inserts so the SUM recomputes N_MONEYALL over all of
                    // the document's lines, old and new. For example, an existing 300 plus
                    // imported 50 and 20 gives 370.
                    str_sql2.Add("UPDATE T_BS_MONEY A SET A.N_MONEYALL=(SELECT SUM(B.N_MONEY) FROM T_BS_MONEYDETAIL B WHERE B.I_ID_MAIN=A.ID) WHERE A.ID=" + id);
                    // The group's statements go to ExecuteSqlTran3 together with their count. A
                    // result of 0 or less, or an exception, stops the import.
                    int res = ServiceLib.serviceDbHelper.ExecuteSqlTran3(str_sql2.ToArray(),str_sql2.Count);
                    if (res <= 0)
                    {
                        list.Add(new string[] { im.index.ToString(), "", "导入失败" });
                        return;
                    }
                }
                catch(Exception e) {
                    list.Add(new string[] { im.index.ToString(), "", e.Message });
                    return;
                }
                #endregion
            }
            #endregion
        }
        #endregion
        #region 新增、修改
        /// <summary>
        /// 增加或修改
        /// </summary>
        /// <param name="str_type">edit/add</param>
        private void ExecuteEdit(string str_type)
        {
            // Both add and edit require the user's accounting period to be set.
            if (!PublicFunc.IsUserAccountDate())
            {
                Msg.Alert("会计期间未设置");
                return;
            }
            MoneyFormEdit fit = new MoneyFormEdit();
            fit.pageinfo = new PageInfo { PageID = (this.FindForm() as FormMaster).pageinfo.PageID, OpenStyle = "0" };

            if (str_type == "add")
            {
                // Adding is refused when the period at BeginAccountDate is closed.
                if (PublicFunc.IsFzAccountDate(PublicFunc.BeginAccountDate(), "dt_bs"))
                {
                    Msg.Alert("【会计期间】已结账,不允许此操作");
                    return;
                }
                fit.IsContinueAdd = true;
                fit.str_cztype = "add";
                // A Yes result re-queries the grid. If the dialog's continue-add box is ticked,
                // ExecuteEdit calls itself to open another add dialog, repeating until the user
                // leaves the box unticked or cancels.
                if (fit.ShowDialog() == DialogResult.Yes)
                {
                    BindGrid();
                    if (fit.uce_iscontinueAdd.Checked == true)
                    {
                        ExecuteEdit("add");
                    }
                }
                return;
            }
            else
            {
                // Edit uses the grid selection, not the checkbox ticks, and needs exactly one
                // top-band row; a selected detail line is rejected.
                if (xygrid_list.grid.Selected.Rows.Count != 1)
                {
                    Msg.Alert("请选择一条记录");
                    return;
                }

                UltraGridRow ugrow = xygrid_list.grid.Selected.Rows[0];
                if (ugrow.Band.Index != 0)
                {
                    Msg.Alert("请选择主行操作");
                    return;
                }
                // The row's business date must then be in an open, defined period, the document
                // must be unchecked, and it must belong to the login unit.
                if (PublicFunc.IsFzAccountDate(xygrid_list.grid.Selected.Rows[0].Cells["DT_BS"].Value, "dt_bs"))
                {
                    Msg.Alert("【会计期间】已结账,不允许此操作");
                    return;
                }
                else if (!PublicFunc.IsAccountDate(xygrid_list.grid.Selected.Rows[0].Cells["DT_BS"].Value))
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
                fit.IsContinueAdd = false;
                fit.rowCells = ugrow.Cells;
                if (fit.ShowDialog() == DialogResult.Yes)
                {
                    BindGrid();
                }
            }
        }
        #endregion

        #region 删除
        /// <summary>
        /// 删除
        /// </summary>
        private void ExecuteDelete()
        {
            if (!PublicFunc.IsUserAccountDate())
            {
                Msg.Alert("会计期间未设置");
                return;
            }
            // Cleared first because ExecuteCheck fills the same list.
            this.list_sql.Clear();
            if (xygrid_list.MultiLineCheckBoxStatusDataRowsList.Count <= 0)
            {
                Msg.Alert("请选择要删除的费用信息");
                return;
            }
            List<string> VC_NO = new List<string>();
            string str_ids = string.Empty;
            // Every ticked row is validated, and the first failing row stops everything with an
            // alert, so nothing is deleted unless all rows pass.
            foreach (DataRow row in xygrid_list.MultiLineCheckBoxStatusDataRowsList)
            {
                if (PublicFunc.IsFzAccountDate(row["DT_BS"], "dt_bs"))
                {
                    Msg.Alert("【会计期间】已结账,不允许此操作");
                    return;
                }
                else if (!PublicFunc.IsAccountDate(row["DT_BS"]))
                {
                    Msg.Alert("会计期间没有设定,不能进行操作");
                    return;
                }
                str_ids += row["ID"].ToString() + ",";
                string I_STATE = row["I_STATE"].ToString();
                if (row["I_ID_UNIT"].ToString() != LoginInfo.int_loginUnitDeptID.ToString())
                {
                    Msg.Alert("只能操作自己单位录入的数据");
                    return;
                }
                if (I_STATE == "1")
                {
                    Msg.Alert("【已审核】的数据不能删除");
                    return;
                }
                VC_NO.Add(row["VC_FYNO"].ToString());
            }
            // Drops the trailing comma, so "5,9," becomes "5,9". The check above guarantees at
            // least one id.
            str_ids = str_ids.Substring(0, str_ids.Length - 1);
            if (MessageBox.Show("确定要【删除】选择的数据吗？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.OK)
            {
                try
                {
                    // Statement order matters. Headers are deleted only while still unchecked, and
                    // extension and detail rows only when their header is gone, so a document
                    // checked in the meantime keeps all three parts.
                    list_sql.Add(string.Format("DELETE FROM T_BS_MONEY WHERE ID IN ({0}) AND I_STATE=0", str_ids));
                    list_sql.Add(string.Format("DELETE FROM T_BS_MONEY2 WHERE ID IN ({0}) AND ID NOT IN (SELECT ID FROM T_BS_MONEY)", str_ids));
                    list_sql.Add(string.Format("DELETE FROM T_BS_MONEYDETAIL WHERE I_ID_MAIN IN ({0}) AND I_ID_MAIN NOT IN (SELECT ID FROM T_BS_MONEY)", str_ids));

                    // A positive result counts as success and logs each bill number from VC_FYNO;
                    // otherwise nothing is logged.
                    if (ServiceLib.serviceDbHelper.ExecuteSqlTran2(list_sql.ToArray()) > 0)
                    {
                        Msg.Alert("操作成功");
                        for (int a = 0; a < VC_NO.Count; a++)
                        {
                            PublicFunction.DataOperateLog(this.FindForm().Text, "删除", "费用编号：" + VC_NO[a]);
                        }
                        BindGrid();
                    }
                    else
                    {
                        Msg.Alert("未进行任何操作");
                    }
                }
                catch (Exception ex)
                {
                    Msg.Alert("操作失败，原因：" + ex.Message);
                }
            }
        }
        #endregion

        #region 审核
        /// <summary>
        /// 审核或反审核
        /// </summary>
        private void ExecuteCheck()
        {
            if (!PublicFunc.IsUserAccountDate())
            {
                Msg.Alert("会计期间未设置");
                return;
            }
            // Cleared first because ExecuteDelete fills the same list.
            this.list_sql.Clear();
            if (xygrid_list.MultiLineCheckBoxStatusDataRowsList.Count <= 0)
            {
                Msg.Alert("请选择要审核/反审核的费用信息");
                return;
            }
            List<string> VC_NO = new List<string>();
            string str_ids = string.Empty;
            // Starts as -1 and takes the first ticked row's state. Every other row must match it,
            // so one run either checks all rows or unchecks all of them.
            string I_STATE = "-1";
            foreach (DataRow row in xygrid_list.MultiLineCheckBoxStatusDataRowsList)
            {
                if (PublicFunc.IsFzAccountDate(row["DT_BS"], "dt_bs"))
                {
                    Msg.Alert("【会计期间】已结账,不允许此操作");
                    return;
                }
                else if (!PublicFunc.IsAccountDate(row["DT_BS"]))
                {
                    Msg.Alert("会计期间没有设定,不能进行操作");
                    return;
                }
                str_ids += row["ID"].ToString() + ",";
                I_STATE = (I_STATE == "-1" ? row["I_STATE"].ToString() : I_STATE);
                if (I_STATE != row["I_STATE"].ToString()) { Msg.Alert("选择项的状态不一致"); return; }
                if (row["I_ID_UNIT"].ToString() != LoginInfo.int_loginUnitDeptID.ToString())
                {
                    Msg.Alert("只能操作自己单位录入的数据");
                    return;
                }
                VC_NO.Add(row["VC_FYNO"].ToString());
            }
            str_ids = str_ids.Substring(0, str_ids.Length - 1);
            if (MessageBox.Show("确定要" + (I_STATE == "1" ? "【反审核】" : "【审核】") + "选择的票款信息吗？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.OK)
            {
                // State 0 sets checker, editor and both dates to the user and SYSDATE with I_STATE
                // 1. Any other state clears the checker and check date and sets I_STATE 0. SYSDATE
                // is passed as a format argument, so it lands in the SQL unquoted.
                if (I_STATE == "0")
                {
                    list_sql.Add(string.Format("UPDATE T_BS_MONEY SET I_ID_CHECKER={0},I_ID_EDITER={0},DT_CHECK={1},DT_EDIT={1},I_STATE=1 WHERE ID IN({2})", LoginInfo.int_UserId, "SYSDATE", str_ids));
                }
                else
                {
                    list_sql.Add(string.Format("UPDATE T_BS_MONEY SET I_ID_CHECKER=0,I_ID_EDITER={0},DT_CHECK=NULL,DT_EDIT={1},I_STATE=0 WHERE ID IN({2})", LoginInfo.int_UserId, "SYSDATE", str_ids));
                }
                try
                {
                    // If any chosen row is already in the target state, the data changed since
                    // loading, so the grid is re-queried and nothing is written. For example,
                    // checking ids 5,9 aborts when row 9 already has I_STATE=1.
                    bool res = ServiceLib.serviceDbHelper.Exists(string.Format("SELECT 1 FROM T_BS_MONEY WHERE ID IN ({0}) AND I_STATE={1}", str_ids,I_STATE=="0"?"1":"0"));
                    if (res)
                    {
                        Msg.Alert("数据发生改变,已刷新");
                        BindGrid();
                        return;
                    }
                    if (ServiceLib.serviceDbHelper.ExecuteSqlTran2(list_sql.ToArray()) > 0)
                    {
                        Msg.Alert("操作成功");
                        for (int a = 0; a < VC_NO.Count; a++)
                        {
                            PublicFunction.DataOperateLog(this.FindForm().Text, I_STATE == "0" ? "审核" : "反审核", "费用编号：" + VC_NO[a].ToString());
                        }
                        BindGrid();
                    }
                    else
                    {
                        Msg.Alert("未能进行任何操作");
                    }
                }
                catch (Exception ex)
                {
                    Msg.Alert("操作失败，原因：" + ex.Message);
                }
            }
        }
        #endregion

        #region 查看
        /// <summary>
        /// 查看
        /// </summary>
        private void ExecuteRead()
        {
            // Read-only viewing uses the same single top-band row rule as edit but skips the
            // period, state and unit checks.
            if (xygrid_list.grid.Selected.Rows.Count != 1)
            {
                Msg.Alert("请选择一条记录");
                return;
            }

            UltraGridRow ugrow = xygrid_list.grid.Selected.Rows[0];
            if (ugrow.Band.Index != 0)
            {
                Msg.Alert("请选择主行操作");
                return;
            }
            MoneyFormEdit fit = new MoneyFormEdit();
            fit.IsContinueAdd = false;
            fit.rowCells = ugrow.Cells;
            fit.str_cztype = "read";
            fit.ShowDialog();
        }
        #endregion

        #region 复制
        private void ExecuteCopy()
        {
            if (!PublicFunc.IsUserAccountDate())
            {
                Msg.Alert("会计期间未设置");
                return;
            }
            if (xygrid_list.MultiLineCheckBoxStatusDataRowsList.Count <= 0)
            {
                Msg.Alert("请选择要复制的费用信息");
                return;
            }

            MoneyFormCopy fit = new MoneyFormCopy();
            fit.pageinfo = new PageInfo { PageID = (this.FindForm() as FormMaster).pageinfo.PageID, OpenStyle = "0" };

            // i_count is the number of ticked rows. When exactly one is ticked, exactly one grid
            // row must also be selected.
            fit.i_count = xygrid_list.MultiLineCheckBoxStatusDataRowsList.Count;
            if (fit.i_count == 1 && xygrid_list.grid.Selected.Rows.Count != 1)
            {
                Msg.Alert("请选中一条费用信息");
                return;
            }

            string str_ids = "";
            foreach (DataRow row in xygrid_list.MultiLineCheckBoxStatusDataRowsList)
            {
                str_ids += row["ID"].ToString() + ",";
            }
            // All ticked ids go to the dialog as a comma list. A single selected row additionally
            // supplies its cells, provided it is a top-band row.
            fit.str_ids = str_ids.Substring(0, str_ids.Length - 1);

            if (xygrid_list.grid.Selected.Rows.Count == 1)
            {
                UltraGridRow ugrow = xygrid_list.grid.Selected.Rows[0];
                if (ugrow.Band.Index != 0)
                {
                    Msg.Alert("请选择主行操作");
                    return;
                }
                fit.rowCells = ugrow.Cells;
            }
            
            if (fit.ShowDialog() == DialogResult.Yes)
            {
                BindGrid();
            }
        }
        #endregion

        #region 打印
        private void ExecutePrint()
        {
            string str_ids = "";
            // Ticked ids are joined with a trailing comma, for example "5,9,", and passed to the
            // template chooser as is. With no ticked rows str_ids stays empty and an alert is
            // shown instead.
            foreach (DataRow row in xygrid_list.MultiLineCheckBoxStatusDataRowsList)
            {
                str_ids += row["ID"].ToString() + ",";
            }
            if (str_ids == "")
            {
                Msg.Alert("请选择要打印的费用信息");
                return;
            }
            FormReportChooseTemplate frm = new FormReportChooseTemplate();
            frm.str_billTypeNo = "MONEY";
            frm.str_id = str_ids;
            frm.ShowDialog();
        }
        #endregion

        #endregion
    }
}
