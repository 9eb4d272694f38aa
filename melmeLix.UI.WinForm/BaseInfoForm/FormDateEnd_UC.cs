/*
 * Runs the month-end settlement screen for vehicles. BindGrid builds a paged query from the filter
 * controls over each car, its settlement row for the user's current accounting period and its
 * count of unposted documents, then writes money totals into a footer. Toolbar commands post the
 * period, undo posting, pay out automatically or from edited amounts, close or reopen the period,
 * and open dialogs. Each write action queues SQL text in the shared list_sql, sends it in one
 * ExecuteSqlTran2 call and reruns BindGrid when that call returns a positive count. Before
 * writing, the five posting and closing actions check the stored month and whether the previous
 * period is closed.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;
using melmeLix.UI.WinForm.SystemForm;
using melmeLix.UI.ServicePageData;
using Infragistics.Win;
using melmeLix.UI.CustomControl;
using melmeLix.Lib;
using Infragistics.Win.UltraWinToolbars;
using melmeLix.UI.WinForm.SubForm;

namespace melmeLix.UI.WinForm.BaseInfoForm
{
    /// <summary>
    /// 结账管理
    /// </summary>
    public partial class FormDateEnd_UC : UserControl
    {
        /// <summary>
        /// 手工Sql执行集合
        /// </summary>
        private List<string> list_sql = new List<string>();
        /// <summary>
        /// Footer label for the five money totals. The constructor creates it through
        /// xyGrid.AddSumLabel, and every BindGrid run replaces its text.
        /// </summary>
        private UltraLabel ul_money;

        /// <summary>
        /// 构造函数
        /// </summary>
        public FormDateEnd_UC()
        {
            // InitializeComponent must run first because every event hookup below refers to
            // controls it creates.
            InitializeComponent();
            // QueryEvent is raised after the grid loads data. Its handler sets captions, widths
            // and editors, which can only be set once the columns are bound.
            this.xygrid_list.QueryEvent += new xyGrid.QueryEventHandler(xygrid_list_QueryEvent);
            //单击就开始编辑
            xygrid_list.grid.DisplayLayout.Override.CellClickAction = CellClickAction.Edit;
            // Together with CellClickAction.Edit above, this handler decides cell by cell whether
            // editing is allowed. Only N_MGIVE stays editable.
            xygrid_list.grid.AfterCellActivate += new EventHandler(grid_AfterCellActivate);
            // A double-click opens the car detail dialog through ExecuteRead, which refreshes the
            // list if the dialog returns Yes.
            xygrid_list.grid.DoubleClickCell += new DoubleClickCellEventHandler(grid_DoubleClickCell);
            // CellChange recomputes the remaining balance while the payout amount is being typed,
            // before anything is saved.
            xygrid_list.grid.CellChange += new CellEventHandler(grid_CellChange);

            // Both text boxes share one KeyUp handler, so Enter in either the car number box or
            // the owner box reruns the query.
            ute_driver.KeyUp += new KeyEventHandler(ute_driver_KeyUp);
            ute_no.KeyUp += new KeyEventHandler(ute_driver_KeyUp);
            // The paid-out and has-unposted check boxes share one handler, which only requeries.
            // Their values are read inside BindGrid.
            uce_ff.CheckedValueChanged += new EventHandler(uce_ff_CheckedValueChanged);
            uce_wjz.CheckedValueChanged += new EventHandler(uce_ff_CheckedValueChanged);
            // The zero-filter check box requeries. BindGrid also stores its state so that Load can
            // restore it next time.
            uce_gl.CheckedValueChanged += new EventHandler(uce_gl_CheckedValueChanged);
            // A new car-type selection requeries. BindGrid turns the tree value into an I_ID_TYPE
            // IN (...) filter.
            xyTree_carType.SelectedChanged += new xyComboxTree.EventHandler(xyTree_carType_SelectedChanged);
            ((Infragistics.Win.UltraWinTree.UltraTree)xyTree_carType.tree).Override.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.Standard;
            // A unit selection narrows the list to one unit through the I_ID_UNIT equality that
            // BindGrid appends.
            xycomTree_Unit.SelectedChanged += new xyComboxTree.EventHandler(XycomTree_Unit_SelectedChanged);
            // The splitter height is remembered only while the condition box is expanded.
            // Collapsing forces the distance to 0, and that value must not overwrite the stored
            // height that xygroup_where_ExpandedStateChanged reads back.
            splitContainer1.SplitterMoved += delegate { if (xygroup_where.Expanded) new Utility().WriteKeyValue("SplitPoint", this.Name + "01", splitContainer1.SplitterDistance); };//记忆查询条件高度

            //合计
            Font m_font = new Font("宋体", 8.7f, FontStyle.Regular);
            // AddSumLabel returns a label placed in the grid footer. It starts empty, and BindGrid
            // fills it after each query.
            ul_money = xygrid_list.AddSumLabel("");
            ul_money.Appearance.ForeColor = Color.Blue;
            this.ul_money.Font = m_font;
        }

        /// <summary>
        /// 机构树节点发生改变后
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void XycomTree_Unit_SelectedChanged(object sender, EventArgs e)
        {
            // Requeries with the newly chosen unit, so both the grid rows and the footer totals
            // follow the tree selection.
            BindGrid();
        }

        /// <summary>
        /// 界面加载事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FormDateEnd_UC_Load(object sender, EventArgs e)
        {
            //判断会计期间
            if (!PublicFunc.IsUserAccountDate())
            {
                // Without a configured accounting period the method stops here, so the toolbar,
                // the trees and the grid are never set up.
                Msg.Alert("会计期间未设置");
                return;
            }
             
            // Leaves before the FormMaster cast and the database setup below when the control is
            // hosted in the designer.
            if (this.DesignMode)//设计器模式下退出
            {
                return;
            }
            ((FormMaster)this.FindForm()).utility.LoadToolBar(this.ultraToolbarsManager1, 1, ((FormMaster)this.FindForm()).pageinfo);
            //读取常规设置
            Utility utility = new Utility();
            // Restores whether the condition box was left expanded, defaulting to true. A
            // collapsed box also shrinks the top split panel to height 0.
            xygroup_where.Expanded = Convert.ToBoolean(utility.ReadKeyValue("QueryWhere", this.Name, true));
            if (!xygroup_where.Expanded)
            {
                // A splitter distance of 0 hides the filter area entirely while the box is
                // collapsed.
                splitContainer1.SplitterDistance = 0;
            }
            // The zero-filter state is stored under the check box caption as its key, and BindGrid
            // writes "1" or "0" there. Assigning Checked can raise CheckedValueChanged, which runs
            // a BindGrid before the unit tree below is built.
            object guolv = utility.ReadKeyValue("GuoLv", uce_gl.Text, 0);
            if (guolv.ToString() == "1") uce_gl.Checked = true;
            else uce_gl.Checked = false;
            //树查询框
            InitControl();
            //机构信息
            this.xycomTree_Unit.tree.Str_SqlSelect = @"SELECT A.ID,
                                                         A.VC_UNITNAME,
                                                         A.I_PARENTID,
                                                         B.VC_ICONCLS 
                                                    FROM SYS_UNITINFO A INNER JOIN T_BASE_ITEMINFO B ON A.I_TYPE = B.ID
                                                   WHERE A.C_STATE = '1' AND
                                                         A.ID IN (" + melmeLix.Lib.LoginInfo.str_uurall + @")
                                                ORDER BY A.I_PARENTID";
            // These mappings tell the tree which columns hold the node key, the parent key, the
            // caption and the icon class.
            this.xycomTree_Unit.tree.Str_NodeKeyfield = "ID";
            this.xycomTree_Unit.tree.Str_NodeParentKeyField = "I_PARENTID";
            this.xycomTree_Unit.tree.Str_NodeTextField = "VC_UNITNAME";
            this.xycomTree_Unit.tree.Str_NodeImageField = "VC_ICONCLS";
            // Runs Str_SqlSelect. Only units listed in LoginInfo.str_uurall with C_STATE '1' are
            // returned.
            DataTable dt = xycomTree_Unit.tree.Query();
            if (dt != null && dt.Rows.Count > 0)
            {
                // Rows are ordered by I_PARENTID, so the first row carries the smallest parent id,
                // and CreateNodes builds the tree from that root. With no rows the tree stays
                // empty.
                xycomTree_Unit.tree.CreateNodes(xycomTree_Unit.tree.Nodes.ParentNode, dt.Rows[0]["I_PARENTID"].ToString());
                xycomTree_Unit.tree.Str_NodeParentKeyFieldValue = dt.Rows[0]["I_PARENTID"].ToString();
            }
            // Preselects the login unit so that the first query is already narrowed to it.
            this.xycomTree_Unit.SetData(melmeLix.Lib.LoginInfo.int_loginUnitDeptID, melmeLix.Lib.LoginInfo.str_loginUnitDeptName);
            // First real query, run after both trees are ready so their values can feed the
            // filter.
            BindGrid();
        }
        /// <summary>
        /// Builds the car-type dropdown tree from T_BS_CARTYPE, ordered by VC_NO and rooted at
        /// parent id "0".
        /// </summary>
        private void InitControl()
        {
            this.xyTree_carType.tree.Str_SqlSelect = @"SELECT ID,
                                                         I_ID_PARENT,
                                                         NVC_NAME
                                                    FROM T_BS_CARTYPE
                                                ORDER BY VC_NO";
            this.xyTree_carType.tree.Str_NodeTextField = "NVC_NAME";
            this.xyTree_carType.tree.Str_NodeKeyfield = "ID";
            this.xyTree_carType.tree.Str_NodeParentKeyField = "I_ID_PARENT";
            // Clears the nodes first, so calling this method again does not duplicate the tree.
            this.xyTree_carType.tree.Nodes.Clear();
            this.xyTree_carType.tree.CreateNodes(this.xyTree_carType.tree.Nodes.ParentNode, "0");
        }

        #region 绑定业务数据
        /// <summary>
        /// 绑定表格
        /// </summary>
        private void BindGrid()
        {
            // Returns silently when no period is set. Load has already alerted the user in that
            // case.
            if (!PublicFunc.IsUserAccountDate())
            {
                return;
            }
            // m_bl is true when the user's current period is already closed. It decides below
            // whether cars without a settlement row are still listed.
            bool m_bl = PublicFunc.IsFzAccountDate(LoginInfo.int_UserId, "dt_end");
            // A null tree value means no type filter. Otherwise the value is placed inside an IN
            // (...) list below.
            string m_carType = xyTree_carType.Value == null ? "" : xyTree_carType.Value.ToString();
            // Car number and owner are trimmed and upper-cased. INSTR below compares exact text,
            // so matches depend on the stored text being upper case as well.
            string m_carNo = ute_no.Text.Trim().ToUpper();
            string m_driver = ute_driver.Text.Trim().ToUpper();
            // The option values come from the designer items: "-1" shows all states, and "0", "1"
            // and "3" filter by that stored state.
            string m_state = uos_state.Value.ToString();
            // The period start and end dates are in "YYYY-MM-DD" form, as TO_DATE expects. They
            // bound which unposted documents are counted.
            string m_beginDate = PublicFunc.BeginAccountDate();
            string m_endDate = PublicFunc.EndAccountDate();
            string m_ff = uce_ff.Checked ? "1" : "0";
            string m_wjz = uce_wjz.Checked ? "1" : "0";
            string m_gl = uce_gl.Checked ? "1" : "0";
            // The period month in "YYYY-MM" form. It is matched against each car's begin and end
            // months in SqlWhere.
            string m_month = PublicFuncEx.str_month;
            string m_unitId = xycomTree_Unit.Value == null ? "" : xycomTree_Unit.Value.ToString();
            // Id of the accounting period assigned to this user and login unit. It selects which
            // T_BS_DATEEND rows join each car.
            string m_acDateID = ServiceLib.serviceDbHelper.GetSingle(string.Format("SELECT I_ID_ACDATE FROM T_BS_USERACDATE WHERE I_ID_USER={0} AND I_ID_UNIT={1}", LoginInfo.int_UserId, LoginInfo.int_loginUnitDeptID)).ToString();
            // The input checks run after the lookups above but before the grid is touched, so a
            // rejected search leaves the previous results on screen.
            if (RegexExp.IsMatch(m_carNo, RegexExp.特殊字符))
            {
                Msg.Alert("【车辆编号】不能输入特殊字符");
                return;
            }
            if (RegexExp.IsMatch(m_driver, RegexExp.特殊字符))
            {
                Msg.Alert("【车主名称】不能输入特殊字符");
                return;
            }
            // Clears the remembered multi-row check box selections, because the row set is about
            // to be replaced.
            xygrid_list.ClearSaveMultiLineCheckBoxStatus();
            PageView m_pageview = new PageView();
            // The B columns come from the settlement row and are absent under a LEFT JOIN. NVL
            // turns missing money values and the state into 0, so the grid and the CellChange
            // arithmetic always see numbers. B.ID stays null for a car never posted.
            m_pageview.SqlFields = @" B.ID,
                                    A.ID AS I_ID_CAR,
                                    NVL(B.I_STATE,0) AS I_STATE,
                                    B.I_FF,
                                    T1.I_COUNT,
                                    A.VC_NO,
                                    A.NVC_DRIVER,
                                    A.NVC_CARNO,
                                    NVL(B.N_MLAST,0) AS N_MLAST,
                                    NVL(B.N_MTHISI,0) AS N_MTHISI,
                                    NVL(B.N_MTHISO,0) AS N_MTHISO,
                                    NVL(B.N_MGIVE,0) AS N_MGIVE,
                                    NVL(B.N_MYE,0) AS N_MYE,
                                    NVL(B.N_DATENO,0) AS N_DATENO,
                                    A.I_ID_UNIT";
            // Joins each car to its settlement row for this period. T1 unions per-car counts and
            // sums of unposted (I_JZ = 0) tickets, money and money-in records within the period
            // dates and the user's units. C gives a car without VC_ENDDATE the end month
            // "2099-12", so the month filter keeps it. When the period is closed the first join is
            // INNER, listing only cars that have a row; otherwise it is LEFT and lists every car.
            m_pageview.SqlTables = string.Format(@"T_BS_CARINFO A {4} JOIN T_BS_DATEEND B ON A.ID = B.I_ID_CAR AND B.I_ID_ACDATE={3} 
                                                  LEFT JOIN (SELECT ID,
                                                                    SUM(N_MONEY) AS N_MONEYALL,
                                                                    SUM(I_COUNT) AS I_COUNT
                                                               FROM (SELECT A.ID,
                                                                    SUM(B.N_MONEYALL) AS N_MONEY,
                                                                    COUNT(1) AS I_COUNT
                                                               FROM T_BS_CARINFO A
                                                                    INNER JOIN T_BS_TICKETS B ON A.ID = B.I_ID_CAR
                                                              WHERE B.I_JZ = 0 AND B.I_ID_UNIT IN ({2}) AND
                                                                    B.DT_BS BETWEEN TO_DATE('{0}','YYYY-MM-DD') AND
                                                                    TO_DATE('{1}','YYYY-MM-DD')
                                                           GROUP BY A.ID
                                                          UNION ALL
                                                             SELECT A.ID,
                                                                    SUM(C.N_MONEYALL) AS N_MONEY,
                                                                    COUNT(1) AS I_COUNT
                                                               FROM T_BS_CARINFO A
                                                                    INNER JOIN T_BS_MONEY C ON A.ID = C.I_ID_CAR
                                                              WHERE C.I_JZ = 0 AND C.I_ID_UNIT IN ({2}) AND
                                                                    C.DT_BS BETWEEN TO_DATE('{0}','YYYY-MM-DD') AND
                                                                    TO_DATE('{1}','YYYY-MM-DD')
                                                           GROUP BY A.ID
                                                          UNION ALL
                                                             SELECT A.ID,
                                                                    SUM(D.N_MONEYALL) AS N_MONEY,
                                                                    COUNT(1) AS I_COUNT
                                                               FROM T_BS_CARINFO A
                                                                    INNER JOIN T_BS_MONEYIN D ON A.ID = D.I_ID_CAR
                                                              WHERE D.I_JZ = 0 AND D.I_ID_UNIT IN ({2}) AND
                                                                    D.DT_BS BETWEEN TO_DATE('{0}','YYYY-MM-DD') AND
                                                                    TO_DATE('{1}','YYYY-MM-DD')
                                                           GROUP BY A.ID) T
                                                           GROUP BY T.ID) T1 ON A.ID = T1.ID
                                                           LEFT JOIN (SELECT AA.ID,NVL(AA.VC_ENDDATE,'2099-12') AS VC_ENDDATE FROM T_BS_CARINFO AA ) C ON A.ID=C.ID", m_beginDate, m_endDate, LoginInfo.str_uurall,  m_acDateID, m_bl ? "INNER" : "LEFT");// 当前会计期间已结账时发放查询条件变为INNER，否则为LEFT
            // Keeps cars of the user's units whose begin-to-end month range covers the current
            // period month. For example, a car begun two months earlier with no end date is kept.
            m_pageview.SqlWhere = string.Format(@" A.I_ID_UNIT IN ({0}) AND
                                                   TO_DATE('{1}','YYYY-MM') BETWEEN TO_DATE(A.VC_BEGINDATE,'YYYY-MM') AND TO_DATE(C.VC_ENDDATE,'YYYY-MM')", LoginInfo.str_uurall, m_month);
            
            // The unit id is appended without quotes, so it is compared as a number against
            // I_ID_UNIT.
            if (m_unitId.Length>0)
            {
                m_pageview.SqlWhere = m_pageview.SqlWhere + " AND A.I_ID_UNIT =" + m_unitId; 
            }
            // The type filter uses IN, so the tree value may name one type or a list of types.
            if (m_carType != "")
            {
                m_pageview.SqlWhere += string.Format(" AND A.I_ID_TYPE IN ({0})", m_carType);
            }
            // Single quotes are doubled so that a quote in the search text cannot end the literal.
            // INSTR > 0 means the text appears anywhere in VC_NO.
            if (m_carNo != "")
            {
                m_pageview.SqlWhere += string.Format(" AND (INSTR(A.VC_NO,'{0}')>0)", m_carNo.Replace("'", "''"));
            }
            // The same substring match is applied to the owner name in NVC_DRIVER.
            if (m_driver != "")
            {
                m_pageview.SqlWhere += string.Format(" AND (INSTR(A.NVC_DRIVER,'{0}')>0)", m_driver.Replace("'", "''"));
            }
            // Filters on the state stored in the settlement row, B.I_STATE.
            if (m_state != "-1")//状态
            {
                m_pageview.SqlWhere += string.Format(" AND B.I_STATE={0}", m_state);
            }
            // The paid flag is only applied when the box is checked. Unchecked means paid and
            // unpaid rows both show, not only unpaid ones.
            if (m_ff != "0")//已发放
            {
                m_pageview.SqlWhere += string.Format(" AND B.I_FF={0}", m_ff);
            }
            if (m_wjz != "0")//含有未记账数
            {
                // Keeps only cars with at least one unposted document counted in T1. ExecuteZdGive
                // applies the opposite test for the same check box.
                m_pageview.SqlWhere += " AND T1.I_COUNT > 0";
            }
            if (m_gl != "0")//过滤为零的数据
            {
                // Keeps rows whose income or spending for the period is non-zero. Both values null
                // or both zero drop the row.
                m_pageview.SqlWhere += @" AND ((N_MTHISI<>0 OR N_MTHISO<>0) AND (N_MTHISI IS NOT NULL OR N_MTHISO IS NOT NULL))";
            }
            // Ordered by car number, so paging is stable between refreshes.
            m_pageview.SqlOrder = " A.VC_NO";

            // Query loads one page at a time (PageSize is 20 in the designer) and raises
            // QueryEvent, which formats the columns.
            xygrid_list.Pageview = m_pageview;
            xygrid_list.Query();

            //绑定合计:footer显示   额外需要几个返回值：别名加在最后
            decimal N_MLast = 0, N_MThisI = 0, N_MThisO = 0, N_MGive = 0,N_MYe=0;
            int i_count = 0;
            // The totals reuse exactly the grid's tables and filter, so they cover every matching
            // row, not just the visible page. NVL makes an empty match sum to 0 instead of null,
            // so the parses below still succeed.
            string sql = @"SELECT NVL(SUM(B.N_MLAST),0) AS N_MLAST,
                                      NVL(SUM(B.N_MTHISI), 0) AS N_MTHISI,
                                      NVL(SUM(B.N_MTHISO), 0) AS N_MTHISO,
                                      NVL(SUM(B.N_MGIVE), 0) AS N_MGIVE,
                                      NVL(SUM(B.N_MYE), 0) AS N_MYE,
                                      NVL(SUM(T1.I_COUNT),0) AS I_COUNT
                                 FROM " + m_pageview.SqlTables + @"
                                WHERE " + m_pageview.SqlWhere;

            // An aggregate without GROUP BY returns one row even when nothing matches, so Rows[0]
            // exists.
            DataTable dt = ServiceLib.ConvertByteToDt(ServiceLib.serviceDbHelper.QueryByte(sql));
            N_MLast = decimal.Parse(dt.Rows[0]["N_MLAST"].ToString());
            N_MThisI = decimal.Parse(dt.Rows[0]["N_MTHISI"].ToString());
            N_MThisO = decimal.Parse(dt.Rows[0]["N_MTHISO"].ToString());
            N_MGive = decimal.Parse(dt.Rows[0]["N_MGIVE"].ToString());
            N_MYe = decimal.Parse(dt.Rows[0]["N_MYE"].ToString());
            i_count = int.Parse(dt.Rows[0]["I_COUNT"].ToString());
            // {0:N} gives group separators and two decimals; for example, 12345.6 shows as
            // 12,345.60 in a culture that groups with commas.
            ul_money.Text = "合计：【上月结存】:" + string.Format("{0:N}", N_MLast) + "元"
                + ",【本月收入】：" + string.Format("{0:N}", N_MThisI) + "元"
                + ",【本月支出】:" + string.Format("{0:N}", N_MThisO) + "元"
                + ",【发放金额】：" + string.Format("{0:N}", N_MGive) + "元"
                + ",【余额】：" + string.Format("{0:N}", N_MYe) + "元";
            // The tip shows the SUM of T1.I_COUNT over all filtered cars, which is the number of
            // unposted documents they still have.
            ul_tips.Text = string.Format("当前有{0}条单据未记账", i_count);

            //记忆过滤设置
            Utility utility = new Utility();
            // Persists the zero-filter choice as "1" or "0". Load reads this value back when the
            // control starts.
            utility.WriteKeyValue("GuoLv", uce_gl.Text, m_gl);
        }
        /// <summary>
        /// 过虑条件发生改变
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void uce_gl_CheckedValueChanged(object sender, EventArgs e)
        {
            // Reruns the query. The new filter choice is saved at the end of BindGrid.
            BindGrid();
        }
        /// <summary>
        /// 车辆类别改变
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void xyTree_carType_SelectedChanged(object sender, EventArgs e)
        {
            // Reruns the query for the newly chosen vehicle type.
            BindGrid();
        }
        /// <summary>
        /// 数据编辑后即时保存
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void grid_CellChange(object sender, CellEventArgs e)
        {
            //解决在发放页面中输入N_MGIVE时会弹出错误框
            try
            {
                // Reads the active cell's value. When it is null there is nothing to recalculate.
                object val = xygrid_list.grid.ActiveCell.Value;
                if (val != null)
                {
                    UltraGridRow row = e.Cell.Row;
                    string key = e.Cell.Column.Key;
                    // Only the payout column drives the balance. Edits to other columns pass
                    // through unchanged.
                    if (key == "N_MGIVE")
                    {
                        //输入发放金额后，自动算出余额

                        decimal decout;
                        decout = 0;
                        string tar = row.Cells["N_MGIVE"].Text.Trim();
                        // "-." is a partial entry that does not parse yet, so the method waits for
                        // more input instead of resetting the cell.
                        if (tar == "-.")
                        {
                            return;
                        }
                        // Text that cannot be parsed resets the payout to 0 rather than leaving
                        // text the balance formula cannot convert.
                        if (!decimal.TryParse(tar, out decout))
                        {
                            row.Cells["N_MGIVE"].Value = 0;
                        }
                        //解决单据复制问题
                        this.xygrid_list.grid.UpdateData();
                        // UpdateData above commits the typed text to the cell value first. Then
                        // balance = last + income − spending − payout; for example, 100 + 50 − 30
                        // − 20 = 100.
                        row.Cells["N_MYE"].Value = Convert.ToDouble(row.Cells["N_MLAST"].Value) + Convert.ToDouble(row.Cells["N_MTHISI"].Value) - Convert.ToDouble(row.Cells["N_MTHISO"].Value) - Convert.ToDouble(row.Cells["N_MGIVE"].Value);
                    }
                }
            }
            catch (Exception)
            {
                // Any failure, such as a conversion error, alerts the user and sets the edited
                // cell to 0.
                Msg.Alert("输入格式不正确,请重新输入");
                e.Cell.Value = 0;
            }
        }
        /// <summary>
        /// 已发放改变
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void uce_ff_CheckedValueChanged(object sender, EventArgs e)
        {
            // Reruns the query, since either check box adds or removes a SqlWhere condition.
            BindGrid();
        }
        /// <summary>
        /// 车辆编号回车事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void ute_driver_KeyUp(object sender, KeyEventArgs e)
        {
            // Only Enter runs the query; other keys just edit the text. Both search boxes come
            // through here.
            if (e.KeyData == Keys.Enter)
            {
                BindGrid();
            }
        }        
        /// <summary>
        /// 双击单元格
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void grid_DoubleClickCell(object sender, DoubleClickCellEventArgs e)
        {
            // Opens the car dialog for the active row, if there is one.
            ExecuteRead();
        }
        /// <summary>
        /// grid表头格式化
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void xygrid_list_QueryEvent(object sender, EventArgs e)
        {
            // Runs after each query. The column keys must match the aliases in BindGrid's
            // SqlFields, plus the RN column present in the result.
            ColumnsCollection list = xygrid_list.grid.DisplayLayout.Bands[0].Columns;
            list["I_STATE"].Header.Caption = "状态";
            list["I_FF"].Header.Caption = "发放";
            list["I_COUNT"].Header.Caption = "未记账数";
            list["VC_NO"].Header.Caption = "车辆编号";
            list["NVC_DRIVER"].Header.Caption = "车主名称";
            list["NVC_CARNO"].Header.Caption = "车牌号";
            list["N_MLAST"].Header.Caption = "上月结存";
            list["N_MTHISI"].Header.Caption = "本月收入";
            list["N_MTHISO"].Header.Caption = "本月支出";
            list["N_MGIVE"].Header.Caption = "发放金额";
            list["N_MYE"].Header.Caption = "余额";
            // Hidden columns and widths are applied only while IsReadLastColsPos is false.
            // Captions, editors and activation below are applied every time.
            if (!xygrid_list.IsReadLastColsPos)
            {
                // Keys and bookkeeping columns stay in each row for the save and dialog code, but
                // are hidden from view.
                list["ID"].Hidden = true;
                list["I_ID_CAR"].Hidden = true;
                list["RN"].Hidden = true;
                list["N_DATENO"].Hidden = true;
                list["I_ID_UNIT"].Hidden = true;
                list["I_STATE"].Width = 100;
                list["I_FF"].Width = 50;
                list["I_COUNT"].Width = 80;
                list["VC_NO"].Width = 90;
                list["NVC_DRIVER"].Width = 90;
                list["NVC_CARNO"].Width = 110;
                list["N_MLAST"].Width = 120;
                list["N_MTHISI"].Width = 120;
                list["N_MTHISO"].Width = 120;
                list["N_MGIVE"].Width = 120;
                list["N_MYE"].Width = 120;
            }
            // State and paid flags are never editable here. They are drawn with shared editors: an
            // account-state display and an image-only flag.
            list["I_STATE"].CellActivation = Activation.NoEdit;
            list["I_FF"].CellActivation = Activation.NoEdit;
            list["I_STATE"].EditorControl = global::UI.COMMON.ColumnEditors.editor_accountState;
            list["I_FF"].EditorControl = global::UI.COMMON.ColumnEditors.editor_DataState_OnlyImage1;
            list["I_FF"].CellAppearance.ImageHAlign = HAlign.Center;

            // The payout gets a numeric editor bounded to ±9999999.99, with a blank prompt
            // character. The other money columns get currency editors with a wider mask.
            UltraNumericEditor m_editor = ControlCreator.CreateNumericEditor(NumericType.Double, "{LOC} -n,nnn,nnn.nn");
            m_editor.MinValue = decimal.Parse("-9999999.99");
            m_editor.MaxValue = decimal.Parse("9999999.99");
            m_editor.PromptChar = ' ';
            list["N_MLAST"].EditorControl = ControlCreator.CreateCurrencyEditor("{LOC} -nnn,nnn,nnn.nn");
            list["N_MLAST"].UseEditorMaskSettings = true;
            list["N_MTHISI"].EditorControl = ControlCreator.CreateCurrencyEditor("{LOC} -nnn,nnn,nnn.nn");
            list["N_MTHISI"].UseEditorMaskSettings = true;
            list["N_MTHISO"].EditorControl = ControlCreator.CreateCurrencyEditor("{LOC} -nnn,nnn,nnn.nn");
            list["N_MTHISO"].UseEditorMaskSettings = true;
            list["N_MGIVE"].EditorControl = m_editor;
            list["N_MGIVE"].UseEditorMaskSettings = true;
            list["N_MYE"].EditorControl = ControlCreator.CreateCurrencyEditor("{LOC} -nnn,nnn,nnn.nn");
            list["N_MYE"].UseEditorMaskSettings = true;
        }
        #endregion

        #region 其他事件 点击查询按钮/下拉框发生改变
        /// <summary>
        /// 点击查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ub_query_Click(object sender, EventArgs e)
        {
            // Manual refresh that uses the current filters.
            BindGrid();
        }
        /// <summary>
        /// 状态发生改变
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void uos_state_ValueChanged(object sender, EventArgs e)
        {
            // A state change requeries at once, so the option set acts as a live filter.
            BindGrid();
        }
        #endregion

        #region 其他事件
        /// <summary>
        /// Enter is reported as unhandled without calling the base, so it is not processed as a
        /// command key by this control or its parents.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Enter)
            {
                return false;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
        /// <summary>
        /// 单元格激活后
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void grid_AfterCellActivate(object sender, EventArgs e)
        {
            // Only the payout cell becomes editable. With CellClickAction.Edit, a click on N_MGIVE
            // enters editing directly, while other cells only activate.
            string key = xygrid_list.grid.ActiveCell.Column.Key;

            UltraGridRow dr = xygrid_list.grid.ActiveRow;
            if (key == "N_MGIVE")
            {
                xygrid_list.grid.ActiveCell.Activation = Activation.AllowEdit;
            }
            else
            {
                xygrid_list.grid.ActiveCell.Activation = Activation.NoEdit;
            }
        }
        /// <summary>
        /// 单击Toolbar按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ultraToolbarsManager1_ToolClick(object sender, ToolClickEventArgs e)
        {
            // Tool keys are lower-cased before matching, so their case on the toolbar does not
            // matter. Unknown keys do nothing.
            switch (e.Tool.Key.ToLower())
            {
                case "fun_jizhang"://记账
                    ExecuteJiZhang();
                    break;
                case "fun_fjizhang"://反记账
                    ExecuteFJiZhang();
                    break;
                case "fun_zdff"://自动发放
                    ExecuteZdGive();
                    break;
                case "fun_save"://保存
                    ExecuteSave();
                    break;
                case "fun_jiezhang"://结账
                    // The argument 1 closes the period and 0 reopens it. ExecuteJieZhang branches
                    // on this value.
                    ExecuteJieZhang(1);
                    break;
                case "fun_uncheckout"://反结账
                    ExecuteJieZhang(0);
                    break;
                case "fun_start"://发放设置
                    ExecuteStart();
                    break;
            }
        }

        #endregion

        #region 业务逻辑
        /// <summary>
        /// 执行记账
        /// </summary>
        private void ExecuteJiZhang()
        {
            string sql = "";
            // Posting is refused once the current period is closed.
            if (PublicFunc.IsFzAccountDate(LoginInfo.int_UserId, "dt_end"))
            {
                Msg.Alert("当前会计期间已结账,不允许此操作");
            }
            else
            {
                //整个前端的业务日期都是查询当前会计期间
                sql = string.Format(@"SELECT VC_MONTH FROM T_BASE_ACCOUNTDATE WHERE ID=(SELECT I_ID_ACDATE FROM T_BS_USERACDATE WHERE I_ID_USER={0} AND I_ID_UNIT={1})", LoginInfo.int_UserId, LoginInfo.int_loginUnitDeptID);
                // VC_MONTH is read as "YYYY-MM". The Substring calls below depend on that layout.
                string vcmonth = ServiceLib.serviceDbHelper.GetSingle(sql).ToString();//当前会计期间
                string lastMonth = "";
                // lastMonth is the prior period as a YYYYMM number. For YYYY-01 it becomes
                // (YYYY−1) followed by 12. Otherwise the dash is removed and 1 subtracted, so
                // YYYY-05 gives YYYY04.
                if (vcmonth.Substring(5, 2) == "01")
                {
                    lastMonth = (Convert.ToInt32(vcmonth.Substring(0, 4)) - 1) + "12";
                }
                else
                {
                    lastMonth = (Convert.ToInt32(vcmonth.Replace("-", "")) - 1).ToString();
                }
                // The month held on the client must equal the database value. On a mismatch the
                // user must log in again before posting.
                if (PublicFunc.IsUserAccountDate() && PublicFuncEx.str_month != "")
                {
                    //判断当前账期是否一致，防止修改注册表
                    if (vcmonth != PublicFuncEx.str_month)
                    {
                        Msg.Alert("【用户会计期间设置】发生异常,请重新登录");
                        return;
                    }
                }
                // The previous period must be closed before this one can be posted.
                if (!PublicFunc.IsLastAcDateFz())
                {
                    Msg.Alert("上一会计期间还未结账,不允许记账");
                    return;
                }

                // list_sql is shared by every action, so it is emptied before this batch is
                // queued.
                list_sql.Clear();
                // Only OK continues. Nothing has been queued or shown yet, so cancelling leaves no
                // wait form behind.
                DialogResult dr = MessageBox.Show("您确定要【记账】吗？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                if (dr != DialogResult.OK)
                {
                    return;
                }
                // Any early return after this point must hide the wait form, as the no-data branch
                // does.
                FormWait wait = Msg.WaitShow();
                string acdateID = ServiceLib.serviceDbHelper.GetSingle(string.Format("SELECT I_ID_ACDATE FROM T_BS_USERACDATE WHERE I_ID_USER={0} AND I_ID_UNIT={1}", LoginInfo.int_UserId, LoginInfo.int_loginUnitDeptID)).ToString();
                string beginDate = PublicFunc.BeginAccountDate();
                string endDate = PublicFunc.EndAccountDate();
                // endDate1 is the period end as YYYYMM; for example, YYYY-MM-DD becomes YYYYMM. It
                // is matched against T_BS_GFINFO.C_MONTH.
                string endDate1 = endDate.Replace("-", "").Substring(0, 6);
                string str_sql = "";
                //获取业务列表
                sql = string.Format(@"SELECT A.I_ID_UNIT,
                                                   A.ID AS I_ID_CAR,
                                                   NVL(B.N_MLAST,0) AS N_MLAST,
                                                   B.ID,
                                                   NVL(B.I_STATE,0) AS I_STATE,
                                                   NVL(B.N_MGIVE,0) AS N_MGIVE
                                              FROM T_BS_CARINFO A LEFT JOIN T_BS_DATEEND B ON A.ID = B.I_ID_CAR AND B.I_ID_ACDATE ={0}
                                                                  LEFT JOIN (SELECT AA.ID,NVL(AA.VC_ENDDATE,'2099-12') AS VC_ENDDATE FROM T_BS_CARINFO AA ) C ON A.ID=C.ID
                                             WHERE A.I_ID_UNIT ={1} AND 
                                                   TO_DATE('{2}','YYYY-MM') BETWEEN TO_DATE(A.VC_BEGINDATE,'YYYY-MM') AND TO_DATE(C.VC_ENDDATE,'YYYY-MM')", acdateID, LoginInfo.int_loginUnitDeptID, PublicFuncEx.str_month);
                // Lists every car of the login unit that is valid for the current month, with its
                // settlement row if one exists. A missing row reads as state 0 and payout 0
                // through NVL.
                DataTable dt = ServiceLib.ConvertByteToDt(ServiceLib.serviceDbHelper.QueryByte(sql));
                if (!(dt.Rows.Count > 0))
                {
                    Msg.WaitHide(wait);
                    Msg.Alert("没有需要记账的数据");
                    return;
                }
                #region 业务数据拼装
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    // Rows already posted (1), paid (2) or closed (3) are skipped. Only state-0
                    // cars are posted, including cars that have no row yet.
                    if (dt.Rows[i]["I_STATE"].ToString() == "1" || dt.Rows[i]["I_STATE"].ToString() == "3" || dt.Rows[i]["I_STATE"].ToString() == "2")
                    {
                        continue;
                    }
                    // The payout read here survives an undo that kept the amount, so reposting
                    // keeps it in the balance.
                    string I_ID_CAR = dt.Rows[i]["I_ID_CAR"].ToString();
                    string N_MLAST = dt.Rows[i]["N_MLAST"].ToString();//上月结存
                    string N_MGIVE = dt.Rows[i]["N_MGIVE"].ToString();//发放金额

                    // The collected car ids later limit which source documents are marked as
                    // posted.
                    str_sql += I_ID_CAR + ",";

                    //计算N_MLAST
                    if (ServiceLib.serviceDbHelper.Exists(string.Format("SELECT 1 FROM T_BS_DATEEND WHERE N_DATENO={0} AND I_ID_CAR={1} AND I_ID_UNIT={2}", lastMonth, I_ID_CAR, LoginInfo.int_loginUnitDeptID)))
                    {
                        // The carried-over balance is the prior period's remaining balance when a
                        // row with N_DATENO = lastMonth exists for this car and unit.
                        N_MLAST = ServiceLib.serviceDbHelper.GetSingle(string.Format("SELECT N_MYE FROM T_BS_DATEEND WHERE N_DATENO={0} AND I_ID_CAR={1} AND I_ID_UNIT={2}", lastMonth, I_ID_CAR, LoginInfo.int_loginUnitDeptID)).ToString();
                    }
                    else
                    {
                        // Otherwise the value already on this period's row is kept, or 0 when
                        // there is none.
                        sql = string.Format("SELECT N_MLAST FROM T_BS_DATEEND WHERE I_ID_ACDATE={0} AND I_ID_CAR={1} AND I_ID_UNIT={2}", acdateID, I_ID_CAR, LoginInfo.int_loginUnitDeptID);
                        object tempMlast = ServiceLib.serviceDbHelper.GetSingle(sql);
                        if (tempMlast != null)
                        {
                            N_MLAST = tempMlast.ToString();
                        }
                        else
                        {
                            N_MLAST = "0";
                        }
                    }
                    //计算N_MThisI
                    sql = string.Format(@"SELECT (SELECT NVL(SUM(AA.N_MONEYALL), 0)
                                                      FROM T_BS_MONEYIN AA INNER JOIN T_BS_CARINFO BB ON AA.I_ID_CAR = BB.ID
                                                     WHERE AA.DT_BS BETWEEN TO_DATE('{0}', 'YYYY-MM-DD)') AND TO_DATE('{1}', 'YYYY-MM-DD')  AND
                                                           BB.ID = {2} AND AA.I_ID_UNIT IN ({3})) +
                                                   (SELECT NVL(SUM(AA.N_MONEYALL), 0)
                                                      FROM T_BS_TICKETS AA INNER JOIN T_BS_CARINFO BB ON AA.I_ID_CAR = BB.ID
                                                     WHERE AA.DT_BS BETWEEN TO_DATE('{0}', 'YYYY-MM-DD)') AND TO_DATE('{1}', 'YYYY-MM-DD') AND
                                                           BB.ID = {2} AND AA.I_ID_UNIT IN ({3})) -
                                                   (SELECT NVL(SUM(AA.N_MONEYSX),0)
                                                      FROM T_BS_TICKETS AA INNER JOIN T_BS_CARINFO BB ON AA.I_ID_CAR = BB.ID
                                                     WHERE AA.DT_BS BETWEEN TO_DATE('{0}', 'YYYY-MM-DD') AND TO_DATE('{1}','YYYY-MM-DD') AND
                                                           BB.ID = {2} AND AA.I_ID_UNIT IN ({3})) AS N_THISIN
                                                      FROM DUAL", beginDate, endDate, I_ID_CAR, LoginInfo.str_uurall);
                    // Income is money-in totals plus ticket totals minus the ticket N_MONEYSX
                    // amounts. Each part is limited to this car, the period dates and the user's
                    // units, and NVL makes an empty part 0.
                    string N_THISIN = ServiceLib.serviceDbHelper.GetSingle(sql).ToString();
                    //计算N_MThisO
                    sql = string.Format(@"SELECT (SELECT NVL(SUM(CC.N_MONEY), 0)
                                                        FROM T_BS_MONEY AA INNER JOIN T_BS_CARINFO BB ON AA.I_ID_CAR = BB.ID
                                                                           INNER JOIN T_BS_MONEYDETAIL CC ON AA.ID=CC.I_ID_MAIN
                                                                           INNER JOIN T_BS_MONEYIOTYPE DD ON CC.I_ID_MONEY=DD.ID
                                                       WHERE AA.DT_BS BETWEEN TO_DATE('{0}', 'YYYY-MM-DD') AND TO_DATE('{1}', 'YYYY-MM-DD') AND
                                                             BB.ID = {2} AND 
                                                             DD.I_IOTYPE IN( -1,2) AND
                                                             AA.I_ID_UNIT IN ({3})) +
                                                     (SELECT NVL(SUM(AA.N_MONEY),0)
                                                        FROM T_BS_GFINFO AA 
                                                       WHERE AA.C_MONTH='{4}' AND
                                                             AA.I_ID_CAR={2} AND
                                                             AA.I_ID_UNIT IN ({3})) AS N_THISOUT
                                                        FROM DUAL", beginDate, endDate, I_ID_CAR, LoginInfo.str_uurall, endDate1);
                    // Spending is the detail amounts of money records whose type has I_IOTYPE -1
                    // or 2, plus the T_BS_GFINFO amounts for month endDate1, both for this car.
                    string N_THISOUT = ServiceLib.serviceDbHelper.GetSingle(sql).ToString();
                    //插入当前账套数据
                    string N_DATENO = vcmonth.Replace("-", "");
                    string NMTHISI = N_THISIN;
                    string NMTHISO = N_THISOUT;
                    // Balance = carried + income − spending − payout; for example, 200 + 80 − 50 −
                    // 0 = 230.
                    object NMYE = Convert.ToDouble(N_MLAST) + Convert.ToDouble(NMTHISI) - Convert.ToDouble(NMTHISO) - Convert.ToDouble(N_MGIVE);
                    // SqlMakeHelper collects the column values and renders either an UPDATE or an
                    // INSERT statement for T_BS_DATEEND.
                    SqlMakeHelper change = new SqlMakeHelper("T_BS_DATEEND");
                    change.AddColumnValue("I_ID_ACDATE", acdateID, ColumnDataType.String);
                    change.AddColumnValue("N_DATENO", N_DATENO, ColumnDataType.String);
                    change.AddColumnValue("I_ID_CAR", I_ID_CAR, ColumnDataType.String);
                    change.AddColumnValue("N_MLAST", N_MLAST, ColumnDataType.Double);
                    change.AddColumnValue("N_MTHISI", NMTHISI, ColumnDataType.Double);
                    change.AddColumnValue("N_MTHISO", NMTHISO, ColumnDataType.Double);
                    change.AddColumnValue("N_MYE", NMYE, ColumnDataType.Double);
                    // A row that already has a payout is stored as state 2 with I_FF 1. Otherwise
                    // it is stored as state 1 with I_FF 0.
                    change.AddColumnValue("I_STATE", Convert.ToDouble(N_MGIVE) == 0 ? 1 : 2, ColumnDataType.String);
                    change.AddColumnValue("I_ID_JIZ", LoginInfo.int_UserId, ColumnDataType.String);
                    change.AddColumnValue("I_ID_FF", 0, ColumnDataType.String);
                    change.AddColumnValue("I_ID_JIEZ", 0, ColumnDataType.String);
                    change.AddColumnValue("I_FF", Convert.ToDouble(N_MGIVE) == 0 ? 0 : 1, ColumnDataType.String);

                    // Updates by the row's ID when this car already has a row for the period;
                    // otherwise inserts a new row.
                    if (ServiceLib.serviceDbHelper.Exists(string.Format("SELECT 1 FROM T_BS_DATEEND WHERE I_ID_ACDATE={0} AND I_ID_CAR={1}", acdateID, I_ID_CAR)))
                    {
                        list_sql.Add(change.GetUpdateSqlString(string.Format("ID={0}", dt.Rows[i]["ID"].ToString())));
                    }
                    else
                    {
                        // Insert-only columns: the ID comes from the sequence T_BS_DATEEND_ID,
                        // DT_WRITE from SYSDATE, and the owner unit and user from the login.
                        change.AddColumnValue("ID", "T_BS_DATEEND_ID.NEXTVAL", ColumnDataType.FunctionString);
                        change.AddColumnValue("I_ID_UNIT", LoginInfo.int_loginUnitDeptID, ColumnDataType.String);
                        change.AddColumnValue("I_ID_USER", LoginInfo.int_UserId, ColumnDataType.String);
                        change.AddColumnValue("DT_WRITE", "SYSDATE", ColumnDataType.FunctionString);
                        list_sql.Add(change.GetInsertSqlString());
                    }
                    
                }
                // A non-empty str_sql means at least one car was posted. The trailing comma is cut
                // before the list goes into IN (...).
                if (dt.Rows.Count > 0 && str_sql != "")
                {
                    str_sql = str_sql.Substring(0, str_sql.Length - 1);
                    // Sets I_JZ = 1 on the cars' tickets in the period for the login unit.
                    // BindGrid's T1 counts only I_JZ = 0, so these documents stop counting as
                    // unposted.
                    list_sql.Add(string.Format("UPDATE T_BS_TICKETS SET I_JZ=1 WHERE I_ID_CAR IN ({0}) AND DT_BS BETWEEN (TO_DATE('{1}','YYYY-MM-DD')) AND TO_DATE('{2}','YYYY-MM-DD') AND I_ID_UNIT = ({3})", str_sql, beginDate, endDate, LoginInfo.int_loginUnitDeptID));
                    list_sql.Add(string.Format("UPDATE T_BS_MONEY SET I_JZ=1 WHERE I_ID_CAR IN ({0}) AND DT_BS BETWEEN (TO_DATE('{1}','YYYY-MM-DD')) AND TO_DATE('{2}','YYYY-MM-DD') AND I_ID_UNIT = ({3})", str_sql, beginDate, endDate, LoginInfo.int_loginUnitDeptID));
                    list_sql.Add(string.Format("UPDATE T_BS_MONEYIN SET I_JZ=1 WHERE I_ID_CAR IN ({0}) AND DT_BS BETWEEN (TO_DATE('{1}','YYYY-MM-DD')) AND TO_DATE('{2}','YYYY-MM-DD') AND I_ID_UNIT = ({3})", str_sql, beginDate, endDate, LoginInfo.int_loginUnitDeptID));
                }
                #endregion

                // The wait form is hidden before the database call, so any message box below is
                // not covered by it.
                Msg.WaitHide(wait);

                try
                {
                    // All queued statements go in one ExecuteSqlTran2 call. A positive return is
                    // taken as success and refreshes the grid; an exception is shown with its
                    // message.
                    if (ServiceLib.serviceDbHelper.ExecuteSqlTran2(list_sql.ToArray()) > 0)
                    {
                        Msg.Alert("操作成功");
                        BindGrid();
                    }
                    else
                    {
                        Msg.Alert("未进行任何操作");
                    }
                }
                catch (Exception ex)
                {
                    Msg.Alert("操作失败，原因是：" + ex.Message);
                }

            }
        }
        /// <summary>
        /// 反记账
        /// </summary>
        private void ExecuteFJiZhang()
        {
            // Undoing a posting is refused once the current period is closed.
            if (PublicFunc.IsFzAccountDate(LoginInfo.int_UserId, "dt_end"))
            {
                Msg.Alert("当前会计期间已结账,不允许此操作");
            }
            else
            {
                //整个前端的业务日期都是查询当前会计期间
                string sql = string.Format(@"SELECT VC_MONTH FROM T_BASE_ACCOUNTDATE WHERE ID=(SELECT I_ID_ACDATE FROM T_BS_USERACDATE WHERE I_ID_USER={0} AND I_ID_UNIT={1})", LoginInfo.int_UserId, LoginInfo.int_loginUnitDeptID);
                string vcmonth = ServiceLib.serviceDbHelper.GetSingle(sql).ToString();//当前会计期间
                if (PublicFunc.IsUserAccountDate() && PublicFuncEx.str_month != "")
                {
                    //判断当前账期是否一致，防止修改注册表
                    if (vcmonth != PublicFuncEx.str_month)
                    {
                        Msg.Alert("【用户会计期间设置】发生异常,请重新登录");
                        return;
                    }
                }
                // The same previous-period requirement as posting applies before any change.
                if (!PublicFunc.IsLastAcDateFz())
                {
                    Msg.Alert("上一会计期间还未结账,不允许此操作");
                    return;
                }

                // Clears statements left by an earlier action before this batch is queued.
                list_sql.Clear();
                //让用户选择是否需要清空发放金额
                DialogResult msg_back = MessageBox.Show("【反记账】是否清空发放金额？", "提示", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                // Yes also clears the payout, No keeps it, and Cancel aborts before the wait form
                // appears.
                if (msg_back == DialogResult.Cancel)
                {
                    return;
                }
                FormWait wait = Msg.WaitShow();
                string acdateID = ServiceLib.serviceDbHelper.GetSingle(string.Format("SELECT I_ID_ACDATE FROM T_BS_USERACDATE WHERE I_ID_USER={0} AND I_ID_UNIT={1}", LoginInfo.int_UserId, LoginInfo.int_loginUnitDeptID)).ToString();
                string beginDate = PublicFunc.BeginAccountDate();
                string endDate = PublicFunc.EndAccountDate();
                string str_sql = "";
                string str_id = "";
                //获取业务列表
                sql = string.Format(@"SELECT A.I_ID_UNIT,
                                                 A.ID AS I_ID_CAR,
                                                 NVL(B.N_MLAST,0) AS N_MLAST,
                                                 B.ID,
                                                 NVL(B.I_STATE,0) AS I_STATE
                                            FROM T_BS_CARINFO A  INNER JOIN T_BS_DATEEND B ON A.ID = B.I_ID_CAR AND B.I_ID_ACDATE = {0}
                                           WHERE A.I_ID_UNIT = {1}", acdateID, LoginInfo.int_loginUnitDeptID);
                // Only cars that already have a settlement row for the period take part, because
                // of the INNER JOIN.
                DataTable dt = ServiceLib.ConvertByteToDt(ServiceLib.serviceDbHelper.QueryByte(sql));
                #region 反记账数据拼装
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    // Undo is all or nothing. A single unposted or closed row in the unit aborts
                    // the whole action before anything is queued.
                    if (dt.Rows[i]["I_STATE"].ToString() == "0" || dt.Rows[i]["I_STATE"].ToString() == "")
                    {
                        Msg.WaitHide(wait);
                        Msg.Alert("【未记账】的数据不允许反记账");
                        return;
                    }
                    if (dt.Rows[i]["I_STATE"].ToString() == "3")
                    {
                        Msg.WaitHide(wait);
                        Msg.Alert("【已结账】的数据不允许反记账");
                        return;
                    }
                    string I_ID_CAR = dt.Rows[i]["I_ID_CAR"].ToString();
                    string ID = dt.Rows[i]["ID"].ToString();
                    str_sql += I_ID_CAR + ",";
                    str_id += ID + ",";
                }
                // With no rows str_id stays empty and neither update below is queued, so the final
                // call receives an empty batch.
                if (str_id.Length > 0) str_id = str_id.Substring(0, str_id.Length - 1);
                // Both branches reset the state, income, spending, balance, poster and paid flag.
                // Only the Yes branch also sets N_MGIVE to 0.
                if (msg_back == DialogResult.Yes)
                {
                    //清除发放中的数据
                    if (dt.Rows.Count > 0) list_sql.Add(string.Format(@"UPDATE T_BS_DATEEND
                                                        SET I_STATE=0,N_MTHISI=0,N_MTHISO=0,N_MGIVE=0,N_MYE=0,I_ID_JIZ=0,I_FF=0
                                                      WHERE ID IN ({0})", str_id));
                }
                else
                {
                    //保留发放金额
                    if (dt.Rows.Count > 0) list_sql.Add(string.Format(@"UPDATE T_BS_DATEEND
                                                    SET I_STATE=0,N_MTHISI=0,N_MTHISO=0,N_MYE=0,I_ID_JIZ=0,I_FF=0
                                                  WHERE ID IN ({0})", str_id));
                }

                // Sets I_JZ back to 0 on the same three document tables for the cars found, so
                // BindGrid's T1 counts them as unposted again.
                if (dt.Rows.Count > 0 && str_sql != "")
                {
                    /* 反记账时只修改业务记账状态为未记账，不修改审核状态*/
                    str_sql = str_sql.Substring(0, str_sql.Length - 1);
                    list_sql.Add(string.Format(@"UPDATE T_BS_TICKETS
                                                    SET I_JZ=0 
                                                  WHERE I_ID_CAR IN ({0}) AND 
                                                        DT_BS BETWEEN (TO_DATE('{1}','YYYY-MM-DD')) AND
                                                        TO_DATE('{2}','YYYY-MM-DD') AND 
                                                        I_ID_UNIT = ({3})", str_sql, beginDate, endDate, LoginInfo.int_loginUnitDeptID));
                    list_sql.Add(string.Format(@"UPDATE T_BS_MONEY 
                                                    SET I_JZ=0
                                                  WHERE I_ID_CAR IN ({0}) AND
                                                        DT_BS BETWEEN (TO_DATE('{1}','YYYY-MM-DD')) AND
                                                        TO_DATE('{2}','YYYY-MM-DD') AND
                                                        I_ID_UNIT = ({3})", str_sql, beginDate, endDate, LoginInfo.int_loginUnitDeptID));
                    list_sql.Add(string.Format(@"UPDATE T_BS_MONEYIN 
                                                    SET I_JZ=0 
                                                  WHERE I_ID_CAR IN ({0}) AND
                                                        DT_BS BETWEEN (TO_DATE('{1}','YYYY-MM-DD')) AND 
                                                        TO_DATE('{2}','YYYY-MM-DD') AND 
                                                        I_ID_UNIT = ({3})", str_sql, beginDate, endDate, LoginInfo.int_loginUnitDeptID));
                }
                #endregion
                Msg.WaitHide(wait);

                try
                {
                    // A positive return counts as success. Zero is reported as nothing edited, and
                    // exceptions show their message.
                    if (ServiceLib.serviceDbHelper.ExecuteSqlTran2(list_sql.ToArray()) > 0)
                    {
                        Msg.Alert("操作成功");
                        BindGrid();
                    }
                    else
                    {
                        Msg.Alert("数据没有编辑,无需保存");
                    }
                }
                catch (Exception ex)
                {
                    Msg.Alert("操作失败,原因是：" + ex.Message);
                }
            }
        }
        /// <summary>
        /// 执行自动发放
        /// </summary>
        private void ExecuteZdGive()
        {
            // The batch is cleared before the closed-period check, so a refused call leaves
            // list_sql empty.
            list_sql.Clear();
            string sql = "";
            if (PublicFunc.IsFzAccountDate(LoginInfo.int_UserId, "dt_end"))
            {
                Msg.Alert("当前会计期间已结账,不允许此操作");
            }
            else
            {
                sql = string.Format(@"SELECT VC_MONTH FROM T_BASE_ACCOUNTDATE WHERE ID=(SELECT I_ID_ACDATE FROM T_BS_USERACDATE WHERE I_ID_USER={0} AND I_ID_UNIT={1})", LoginInfo.int_UserId, LoginInfo.int_loginUnitDeptID);
                string vcmonth = ServiceLib.serviceDbHelper.GetSingle(sql).ToString();//当前会计期间
                if (PublicFunc.IsUserAccountDate() && PublicFuncEx.str_month != "")
                {
                    //判断当前账期是否一致，防止修改注册表
                    if (vcmonth != PublicFuncEx.str_month)
                    {
                        Msg.Alert("【用户会计期间设置】发生异常,请重新登录");
                        return;
                    }
                }
                if (!PublicFunc.IsLastAcDateFz())
                {
                    Msg.Alert("上一会计期间还未结账,不允许此操作");
                    return;
                }

                // Confirmation comes after every check, so the user is only asked when a payout is
                // allowed.
                DialogResult dr = MessageBox.Show("您确定要【自动发放】吗？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                if (dr != DialogResult.OK)
                {
                    return;
                }
                FormWait wait = Msg.WaitShow();
                string acdateID = ServiceLib.serviceDbHelper.GetSingle(string.Format("SELECT I_ID_ACDATE FROM T_BS_USERACDATE WHERE I_ID_USER={0} AND I_ID_UNIT={1}", LoginInfo.int_UserId, LoginInfo.int_loginUnitDeptID)).ToString();
                // Reads the car type, number, owner, state and check-box filters as BindGrid does.
                // The unit tree is not read here.
                string car_type = xyTree_carType.Value == null ? "" : xyTree_carType.Value.ToString();
                string car_no = ute_no.Text.Trim().ToUpper();
                string driver = ute_driver.Text.Trim().ToUpper();
                string state = uos_state.Value.ToString();
                string ff = uce_ff.Checked ? "1" : "0";
                string wjz = uce_wjz.Checked ? "1" : "0";
                string gl = uce_gl.Checked ? "1" : "0";
                string where = "";
                // The unposted-count join is only added when that check box needs it.
                if (wjz == "1")
                {
                    string beginDate = PublicFunc.BeginAccountDate();
                    string endDate = PublicFunc.EndAccountDate();
                    where = string.Format(@"LEFT JOIN (SELECT ID,
                                                                SUM(N_MONEY) AS N_MONEYALL,
                                                                SUM(I_COUNT) AS I_COUNT
                                                           FROM (SELECT A.ID,
                                                                SUM(B.N_MONEYALL) AS N_MONEY,
                                                                COUNT(1) AS I_COUNT
                                                           FROM T_BS_CARINFO A
                                                                INNER JOIN T_BS_TICKETS B ON A.ID = B.I_ID_CAR
                                                          WHERE B.I_JZ = 0 AND B.I_ID_UNIT IN ({2}) AND
                                                                B.DT_BS BETWEEN TO_DATE('{0}','YYYY-MM-DD') AND
                                                                TO_DATE('{1}','YYYY-MM-DD')
                                                       GROUP BY A.ID
                                                      UNION ALL
                                                         SELECT A.ID,
                                                                SUM(C.N_MONEYALL) AS N_MONEY,
                                                                COUNT(1) AS I_COUNT
                                                           FROM T_BS_CARINFO A
                                                                INNER JOIN T_BS_MONEY C ON A.ID = C.I_ID_CAR
                                                          WHERE C.I_JZ = 0 AND C.I_ID_UNIT IN ({2}) AND
                                                                C.DT_BS BETWEEN TO_DATE('{0}','YYYY-MM-DD') AND
                                                                TO_DATE('{1}','YYYY-MM-DD')
                                                       GROUP BY A.ID
                                                      UNION ALL
                                                         SELECT A.ID,
                                                                SUM(D.N_MONEYALL) AS N_MONEY,
                                                                COUNT(1) AS I_COUNT
                                                           FROM T_BS_CARINFO A
                                                                INNER JOIN T_BS_MONEYIN D ON A.ID = D.I_ID_CAR
                                                          WHERE D.I_JZ = 0 AND D.I_ID_UNIT IN ({2}) AND
                                                                D.DT_BS BETWEEN TO_DATE('{0}','YYYY-MM-DD') AND
                                                                TO_DATE('{1}','YYYY-MM-DD')
                                                       GROUP BY A.ID) T
                                                       GROUP BY T.ID) T1 ON A.ID = T1.ID", beginDate, endDate, LoginInfo.str_uurall, acdateID);
                }
                // The INNER JOIN keeps only cars with a settlement row for the period. The where
                // string appends T1 when it is needed.
                sql = string.Format(@"SELECT A.I_ID_UNIT,
                                             A.ID AS I_ID_CAR,
                                             B.N_MLAST,
                                             B.N_MTHISI,
                                             B.N_MTHISO,
                                             NVL(B.N_MYE, 0) AS N_MYE,
                                             B.ID,
                                             NVL(B.I_STATE,0) AS I_STATE
                                        FROM T_BS_CARINFO A  INNER JOIN T_BS_DATEEND B ON A.ID = B.I_ID_CAR AND B.I_ID_ACDATE = {0}" + where + @"
                                       WHERE A.I_ID_UNIT IN ({1})", acdateID, LoginInfo.str_uurall);
                if (car_type != "")
                {
                    sql += string.Format(" AND A.I_ID_TYPE IN ({0})", car_type);
                }
                if (car_no != "")
                {
                    sql += string.Format(" AND (INSTR(A.VC_NO,'{0}')>0)", car_no.Replace("'", "''"));
                }
                if (driver != "")
                {
                    sql += string.Format(" AND (INSTR(A.NVC_DRIVER,'{0}')>0)", driver.Replace("'", "''"));
                }
                if (state != "-1")//状态
                {
                    sql += string.Format(" AND B.I_STATE={0}", state);
                }
                if (ff != "0")//已发放
                {
                    sql += string.Format(" AND B.I_FF={0}", ff);
                }
                // Here the check box keeps cars that have no unposted documents. NVL treats a
                // missing T1 count as 0.
                if (wjz != "0")//含有未记账数
                {
                    sql += " AND NVL(T1.I_COUNT,0)=0";
                }
                if (gl != "0")//过滤为零的数据
                {
                    sql += @" AND ((B.N_MTHISI<>0 OR B.N_MTHISO<>0) AND (B.N_MTHISI IS NOT NULL OR B.N_MTHISO IS NOT NULL))";
                }

                DataTable dt = ServiceLib.ConvertByteToDt(ServiceLib.serviceDbHelper.QueryByte(sql));
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    // Any row from another unit in the filtered set aborts the whole run, with
                    // nothing written.
                    if (dt.Rows[i]["I_ID_UNIT"].ToString() != LoginInfo.int_loginUnitDeptID.ToString())
                    {
                        Msg.WaitHide(wait);
                        Msg.Alert("只能操作自己单位录入的数据");
                        return;
                    }
                    // A closed row anywhere in the filtered set also aborts the run.
                    if (dt.Rows[i]["I_STATE"].ToString() == "3")
                    {
                        Msg.WaitHide(wait);
                        Msg.Alert("【已结账】的数据不允许自动发放");
                        return;
                    }
                    string N_MLAST = dt.Rows[i]["N_MLAST"].ToString();
                    string N_MTHISI = dt.Rows[i]["N_MTHISI"].ToString();
                    string N_MTHISO = dt.Rows[i]["N_MTHISO"].ToString();
                    string ID = dt.Rows[i]["ID"].ToString();
                    // Payout = carried + income − spending; for example, 300 + 100 − 150 = 250,
                    // which then leaves a balance of 0.
                    double n_mGive = Convert.ToDouble(N_MLAST) + Convert.ToDouble(N_MTHISI) - Convert.ToDouble(N_MTHISO);
                    // Only posted (state 1) rows with a positive amount are paid. Rows in state 2
                    // and zero or negative amounts are skipped.
                    if (dt.Rows[i]["I_STATE"].ToString() != "1" || n_mGive <= 0)
                    {
                        continue;
                    }
                    if (n_mGive > 0)
                    {
                        // Records the payout, a balance of 0, the paying user, state 2 and the
                        // paid flag.
                        list_sql.Add(string.Format(@"UPDATE T_BS_DATEEND
                                                    SET N_MGIVE={0},
                                                        N_MYE=0,
                                                        I_ID_FF={1},
                                                        I_STATE=2,
                                                        I_FF=1
                                                  WHERE ID={2}", n_mGive, LoginInfo.int_UserId, ID));
                    }
                }
                Msg.WaitHide(wait);
                try
                {
                    if (ServiceLib.serviceDbHelper.ExecuteSqlTran2(list_sql.ToArray()) > 0)
                    {
                        Msg.Alert("操作成功");
                        BindGrid();
                    }
                    else
                    {
                        Msg.Alert("未进行任何操作");
                    }
                }
                catch (Exception ex)
                {
                    Msg.Alert("操作失败,原因是：" + ex.Message);
                }
            }
        }
        /// <summary>
        /// 保存
        /// </summary>
        private void ExecuteSave()
        {
            // Starts from an empty batch, since list_sql may hold statements from an earlier
            // action.
            list_sql.Clear();
            this.xygrid_list.grid.UpdateData();//首先使用UpdateData()手动对DataSource进行更新，确保数据源中的数据对用户所做的更改进行了反映。
            //验证操作
            if (PublicFunc.IsFzAccountDate(LoginInfo.int_UserId, "dt_end"))
            {
                Msg.Alert("当前会计期间已结账,不允许此操作");
            }
            else
            {
                string sql = string.Format(@"SELECT VC_MONTH FROM T_BASE_ACCOUNTDATE WHERE ID=(SELECT I_ID_ACDATE FROM T_BS_USERACDATE WHERE I_ID_USER={0} AND I_ID_UNIT={1})", LoginInfo.int_UserId, LoginInfo.int_loginUnitDeptID);
                string vcmonth = ServiceLib.serviceDbHelper.GetSingle(sql).ToString();//当前会计期间
                if (PublicFunc.IsUserAccountDate() && PublicFuncEx.str_month != "")
                {
                    //判断当前账期是否一致，防止修改注册表
                    if (vcmonth != PublicFuncEx.str_month)
                    {
                        Msg.Alert("【用户会计期间设置】发生异常,请重新登录");
                        return;
                    }
                }
                if (!PublicFunc.IsLastAcDateFz())
                {
                    Msg.Alert("上一会计期间还未结账,不允许此操作");
                    return;
                }

                // Confirmation comes after every period check, so the user is only asked when
                // saving is allowed.
                DialogResult dr = MessageBox.Show("您确定要【保存发放】吗？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                if (dr != DialogResult.OK)
                {
                    return;
                }
                FormWait wait = Msg.WaitShow();
                // Walks the grid rows. Only rows flagged "EDIT" in ROWSTATE that carry a
                // settlement ID are saved, so cars never posted are skipped.
                foreach (UltraGridRow row in xygrid_list.Rows)
                {
                    if (row.Cells["ROWSTATE"].Value.ToString() != "EDIT" || row.Cells["ID"].Value == null || row.Cells["ID"].Value.ToString() == "")
                    {
                        continue;
                    }
                    string tempSql = ServiceLib.serviceDbHelper.GetSingle(string.Format("SELECT NVL((N_MLAST+N_MTHISI-N_MTHISO),0) AS N_MYE FROM T_BS_DATEEND WHERE ID = {0}", row.Cells["ID"].Value)).ToString();
                    string ID = row.Cells["ID"].Value.ToString();
                    string N_MGive = row.Cells["N_MGIVE"].Value.ToString();
                    // A row from another unit aborts the save, and the statements queued so far
                    // are never sent.
                    if (row.Cells["I_ID_UNIT"].Value.ToString() != LoginInfo.int_loginUnitDeptID.ToString())
                    {
                        Msg.WaitHide(wait);
                        Msg.Alert("只能操作自己单位录入的数据");
                        return;
                    }
                    // Only posted (1) or paid (2) rows may be saved. Closed rows and unposted rows
                    // abort the save.
                    if (row.Cells["I_STATE"].Value.ToString() != "1" && row.Cells["I_STATE"].Value.ToString() != "2")
                    {
                        Msg.WaitHide(wait);
                        Msg.Alert("只能操作【已记账】或【已发放】的数据");
                        return;
                    }
                    // An empty payout cell aborts the save, so every queued statement carries a
                    // number.
                    if (N_MGive == "")
                    {
                        Msg.WaitHide(wait);
                        Msg.Alert("【发放金额】不能为空");
                        return;
                    }
                    // The balance is recomputed from the grid values with the same formula as
                    // grid_CellChange: last + income − spending − payout.
                    object val = Convert.ToDouble(row.Cells["N_MLAST"].Value) + Convert.ToDouble(row.Cells["N_MTHISI"].Value) - Convert.ToDouble(row.Cells["N_MTHISO"].Value)-Convert.ToDouble(row.Cells["N_MGIVE"].Value);
                    
                    
                    // Saving sets state 2 and the paid flag for every saved row, even when the
                    // entered amount is 0.
                    list_sql.Add(string.Format(@"UPDATE T_BS_DATEEND 
                                                SET N_MGIVE={0},
                                                    I_ID_FF={1},
                                                    I_STATE=2,
                                                    I_FF=1,
                                                    N_MYE={3}
                                              WHERE ID={2}", N_MGive == "" ? "0" : N_MGive, LoginInfo.int_UserId, ID,val));
                }
                Msg.WaitHide(wait);

                try
                {
                    if (ServiceLib.serviceDbHelper.ExecuteSqlTran2(list_sql.ToArray()) > 0)
                    {
                        Msg.Alert("操作成功");
                        BindGrid();
                    }
                    else
                    {
                        Msg.Alert("未进行任何操作");
                    }
                }
                catch (Exception ex)
                {
                    Msg.Alert("操作失败,原因是：" + ex.Message);
                }
            }
        }

        /// <summary>
        /// 结账/反结账
        /// </summary>
        private void ExecuteJieZhang(int num)
        {
            // Clears statements from an earlier action. This method checks the previous period
            // first and then the stored month.
            list_sql.Clear();
            int jzsl = 0;//记账数量
            int jzed = 0;//结账数量
            string str_sql = "";
            string str_id = "";
            string sql = "";
            //判断上期是否结账
            if (!PublicFunc.IsLastAcDateFz())
            {
                Msg.Alert("上一会计期间还未结账,不允许此操作");
                return;
            }
            //整个前端的业务日期都是查询当前会计期间
            sql = string.Format(@"SELECT VC_MONTH FROM T_BASE_ACCOUNTDATE WHERE ID=(SELECT I_ID_ACDATE FROM T_BS_USERACDATE WHERE I_ID_USER={0} AND I_ID_UNIT={1})", LoginInfo.int_UserId, LoginInfo.int_loginUnitDeptID);
            string vcmonth = ServiceLib.serviceDbHelper.GetSingle(sql).ToString();//当前会计期间
            if (PublicFunc.IsUserAccountDate() && PublicFuncEx.str_month != "")
            {
                //判断当前账期是否一致，防止修改注册表
                if (vcmonth != PublicFuncEx.str_month)
                {
                    Msg.Alert("【用户会计期间设置】发生异常,请重新登录");
                    return;
                }
            }
            //整个前端的业务日期都是查询当前会计期间
            string acdateID = ServiceLib.serviceDbHelper.GetSingle(string.Format("SELECT I_ID_ACDATE FROM T_BS_USERACDATE WHERE I_ID_USER={0} AND I_ID_UNIT={1}", LoginInfo.int_UserId, LoginInfo.int_loginUnitDeptID)).ToString();
            string beginDate = PublicFunc.BeginAccountDate();
            string endDate = PublicFunc.EndAccountDate();
            //获取业务列表
            sql = string.Format(@"SELECT A.I_ID_UNIT,
                                             A.ID AS I_ID_CAR,
                                             NVL(B.N_MLAST,0) AS N_MLAST,
                                             B.ID,
                                             NVL(B.I_STATE,0) AS I_STATE,
                                             NVL(B.N_MGIVE,0) AS N_MGIVE,
                                             B.N_DATENO
                                        FROM T_BS_CARINFO A  INNER JOIN T_BS_DATEEND B ON A.ID = B.I_ID_CAR AND B.I_ID_ACDATE = {0}
                                       WHERE A.I_ID_UNIT = {1}", acdateID, LoginInfo.int_loginUnitDeptID);
            // Loads every settlement row of the login unit for this period. The decision below
            // uses these rows only.
            DataTable dt = ServiceLib.ConvertByteToDt(ServiceLib.serviceDbHelper.QueryByte(sql));
            // Builds comma-separated id lists and counts the posted-or-paid rows (state 1 or 2)
            // and the closed rows (state 3).
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                str_sql += dt.Rows[i]["I_ID_CAR"].ToString() + ",";
                str_id += dt.Rows[i]["ID"].ToString() + ",";
                if (dt.Rows[i]["I_STATE"].ToString() == "2" || dt.Rows[i]["I_STATE"].ToString() == "1")
                {
                    jzsl += 1;
                }
                if (dt.Rows[i]["I_STATE"].ToString() == "3")
                {
                    jzed += 1;
                }
            }
            // Cuts the trailing commas. With no rows the lists stay empty, and the queries below
            // fall back to "0".
            if (dt.Rows.Count > 0)
            {
                str_sql=str_sql.Substring(0, str_sql.Length - 1);
                str_id = str_id.Substring(0, str_id.Length - 1);
            }
            // The period must be uniform: either every row posted or paid, or every row closed.
            // For example, five rows with four posted and one unposted are refused. With zero rows
            // both counts are 0 and the check passes.
            if (dt.Rows.Count != jzed && dt.Rows.Count != jzsl)
            {
                Msg.Alert("【未记账】的数据不允许此操作");
                return;
            }
            string operator1 = "";
            /*******业务校验*******/
            if (dt.Rows.Count == jzsl)//未结账记录数=获取的记录数,只能结账
            {
                // When every row is still open, only closing is allowed. Zero rows also land here,
                // so reopening an empty period is refused.
                if (num == 0)
                {
                    Msg.Alert("只能操作已结账的数据");
                    return;
                }
            }
            else if (dt.Rows.Count == jzed)//结账记录数=获取的记录数,只能反结账
            {
                // When every row is already closed, only reopening is allowed.
                if (num == 1)
                {
                    Msg.Alert("只能操作未结账的数据");
                    return;
                }
            }
            // The operation name feeds the confirmation text and selects the branch below.
            if (num == 1) operator1 = "结账"; else operator1 = "反结账";
            DialogResult dr = MessageBox.Show("您确定要【" + operator1 + "】吗？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
            if (dr != DialogResult.OK)
            {
                return;
            }
            FormWait wait = Msg.WaitShow();
            // Reopening branch. dt.Rows[0] exists here because the closed count equals a non-zero
            // row count.
            if (operator1 == "反结账")
            {
                // N_DATENO is YYYYMM, and the next period is computed in reverse of lastMonth.
                // YYYY12 becomes (YYYY+1)01, any other month adds 1 (YYYY05 gives YYYY06), and a
                // dash is then inserted to match VC_MONTH.
                string dateno = dt.Rows[0]["N_DATENO"].ToString();
                string acdateno = "";
                if (dateno.Substring(4, 2) == "12")
                {
                    acdateno = (Convert.ToInt32(dateno.Substring(0, 4)) + 1) + "01";
                }
                else
                {
                    acdateno = (Convert.ToInt32(dateno.Replace("-", "")) + 1).ToString();
                }
                acdateno = acdateno.Substring(0, 4) + "-" + acdateno.Substring(4, 2);
                sql = string.Format(@"SELECT 1 
                                            FROM T_BASE_ACCOUNTDATE 
                                           WHERE VC_MONTH='{0}' AND 
                                                 I_ID_UNIT={1} AND 
                                                 C_STATE='LOCKD'", acdateno, LoginInfo.int_loginUnitDeptID);
                // A locked next period blocks reopening, so periods can only be reopened from the
                // latest one backwards.
                if (ServiceLib.serviceDbHelper.Exists(sql))
                {
                    Msg.WaitHide(wait);
                    Msg.Alert("下一会计期间还未反结账,不允许此操作");
                    return;
                }
                //修改业务数据记账状态
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    // Each closed row returns to state 2 when it has a payout, otherwise to state
                    // 1, matching the state that posting and payout assign.
                    if (dt.Rows[i]["I_STATE"].ToString() != "3")
                    {
                        continue;
                    }
                    if (dt.Rows[i]["N_MGIVE"].ToString() != "0")
                    {
                        list_sql.Add(string.Format("UPDATE T_BS_DATEEND SET I_STATE=2,I_ID_JIEZ=0 WHERE ID = {0}", dt.Rows[i]["ID"].ToString()));
                    }
                    else
                    {
                        list_sql.Add(string.Format("UPDATE T_BS_DATEEND SET I_STATE=1,I_ID_JIEZ=0 WHERE ID = {0}", dt.Rows[i]["ID"].ToString()));
                    }
                }
                // The user's current period row is set back to "USING" in the same batch.
                list_sql.Add(string.Format(@"UPDATE T_BASE_ACCOUNTDATE
                                                  SET C_STATE='USING' 
                                                WHERE I_ID_UNIT={0} AND
                                                      ID=(SELECT I_ID_ACDATE FROM T_BS_USERACDATE WHERE I_ID_USER={1} AND I_ID_UNIT={0})", LoginInfo.int_loginUnitDeptID,LoginInfo.int_UserId));
            }
            else
            {
                // Closing requires zero unposted (I_JZ = 0) documents for these cars in the
                // period, counted across the three document tables.
                sql = string.Format(@"SELECT NVL(SUM(I_COUNT),0) AS I_COUNT
                                            FROM (SELECT COUNT(1) AS I_COUNT
                                                    FROM T_BS_TICKETS A
                                                   WHERE A.I_JZ = 0 AND A.I_ID_UNIT={0} AND A.I_ID_CAR IN ({3}) AND 
                                                         (A.DT_BS BETWEEN TO_DATE('{1}','YYYY-MM-DD') AND TO_DATE('{2}','YYYY-MM-DD'))
                                               UNION ALL
                                                  SELECT COUNT(1) AS I_COUNT
                                                    FROM T_BS_MONEY A
                                                   WHERE A.I_JZ = 0 AND A.I_ID_UNIT={0} AND A.I_ID_CAR IN ({3}) AND
                                                         (A.DT_BS BETWEEN TO_DATE('{1}','YYYY-MM-DD') AND TO_DATE('{2}','YYYY-MM-DD'))
                                               UNION ALL
                                                  SELECT COUNT(1) AS I_COUNT
                                                    FROM T_BS_MONEYIN A
                                                   WHERE A.I_JZ = 0 AND A.I_ID_UNIT={0} AND A.I_ID_CAR IN ({3}) AND 
                                                         (A.DT_BS BETWEEN TO_DATE('{1}','YYYY-MM-DD') AND TO_DATE('{2}','YYYY-MM-DD'))
                                                    ) T", LoginInfo.int_loginUnitDeptID, beginDate, endDate,str_sql==""?"0":str_sql);
                if (ServiceLib.serviceDbHelper.GetSingle(sql).ToString() != "0")
                {
                    Msg.WaitHide(wait);
                    Msg.Alert("还有未记账的业务单据,不允许此操作");
                    return;
                }
                // A second count looks for documents with I_STATE 0 across the user's units. Any
                // such document blocks closing.
                sql = string.Format(@"SELECT SUM(I_COUNT) AS I_COUNT FROM
                                     (SELECT COUNT(1) AS I_COUNT FROM T_BS_CARINFO A INNER JOIN T_BS_TICKETS B ON A.ID = B.I_ID_CAR 
                                       WHERE B.I_STATE = 0 AND A.ID IN ({0}) AND B.I_ID_UNIT IN({3}) AND 
                                             B.DT_BS BETWEEN TO_DATE('{1}', 'YYYY-MM-DD') AND TO_DATE('{2}', 'YYYY-MM-DD')
                                   UNION ALL
                                      SELECT  COUNT(1) AS I_COUNT FROM T_BS_CARINFO A INNER JOIN T_BS_MONEY C ON A.ID = C.I_ID_CAR
                                       WHERE C.I_STATE = 0 AND A.ID IN ({0}) AND C.I_ID_UNIT IN({3}) AND 
                                             C.DT_BS BETWEEN TO_DATE('{1}', 'YYYY-MM-DD') AND TO_DATE('{2}', 'YYYY-MM-DD')
                                   UNION ALL
                                      SELECT  COUNT(1) AS I_COUNT FROM T_BS_CARINFO A INNER JOIN T_BS_MONEYIN D ON A.ID = D.I_ID_CAR
                                       WHERE D.I_STATE = 0 AND A.ID IN ({0}) AND D.I_ID_UNIT IN({3}) AND 
                                             D.DT_BS BETWEEN TO_DATE('{1}', 'YYYY-MM-DD') AND TO_DATE('{2}', 'YYYY-MM-DD'))T", str_sql == "" ? "0" : str_sql, beginDate, endDate, LoginInfo.str_uurall);
                // A null result from the SUM would convert to 0 through Convert.ToInt32.
                object count = ServiceLib.serviceDbHelper.GetSingle(sql);
                if (Convert.ToInt32(count) > 0)
                {
                    Msg.WaitHide(wait);
                    Msg.Alert("业务单据还有未审核的数据,不允许此操作");
                    return;
                }
                // The previous-period check is repeated just before the close is queued.
                if (!PublicFunc.IsLastAcDateFz())
                {
                    Msg.WaitHide(wait);
                    Msg.Alert("上一会计期间还未结账,不允许此操作");
                    return;
                }
                // Marks every row closed with the closing user's id, and locks the user's period
                // as "LOCKD", the state the reopening check looks for.
                if (dt.Rows.Count > 0)
                {
                    list_sql.Add(string.Format(@"UPDATE T_BS_DATEEND SET I_STATE=3,I_ID_JIEZ={0} WHERE ID IN ({1})", LoginInfo.int_UserId,str_id==""?"0":str_id));
                    list_sql.Add(string.Format(@"UPDATE T_BASE_ACCOUNTDATE
                                                       SET C_STATE='LOCKD' 
                                                     WHERE I_ID_UNIT={0} AND
                                                           ID=(SELECT I_ID_ACDATE FROM T_BS_USERACDATE WHERE I_ID_USER={1} AND I_ID_UNIT={0})", LoginInfo.int_loginUnitDeptID,LoginInfo.int_UserId));
                }
            }
            // The wait form is hidden before the database call, so any message box below is not
            // covered by it.
            Msg.WaitHide(wait);
            
            try
            {
                // A positive return counts as success and refreshes the grid. An empty batch, such
                // as closing with no rows, gets the no-operation message or whatever
                // ExecuteSqlTran2 returns.
                if (ServiceLib.serviceDbHelper.ExecuteSqlTran2(list_sql.ToArray()) > 0)
                {
                    Msg.Alert("操作成功");
                    BindGrid();
                }
                else
                {
                    Msg.Alert("未进行任何操作");
                }
            }
            catch (Exception ex)
            {
                Msg.Alert("操作失败,原因是：" + ex.Message);
            }
        }
        /// <summary>
        /// 自动发放设置
        /// </summary>
        private void ExecuteStart()
        {
            // Opens the payout settings dialog. It is prefilled from the active row when there is
            // one; otherwise it opens empty.
            FormDateEndStart fr = new FormDateEndStart();

            if (xygrid_list.grid.ActiveRow != null)
            {
                UltraGridRow row = xygrid_list.grid.ActiveRow;
                fr.str_carId = row.Cells["I_ID_CAR"].Value.ToString();
                fr.str_carNo = row.Cells["VC_NO"].Value.ToString();
                fr.str_money = row.Cells["N_MLAST"].Value.ToString();
            }
            // Only a Yes result requeries, so a cancelled dialog leaves the grid as it was.
            if (fr.ShowDialog() == DialogResult.Yes)
            {
                BindGrid();
            }
        }
        /// <summary>
        /// 获取当前未记账记录数
        /// </summary>
        private void GetHj()
        {
            // Commits any pending cell edit, then sums I_COUNT over the loaded grid rows, skipping
            // empty cells.
            this.xygrid_list.grid.UpdateData();
            int jzsl = 0;
            foreach (UltraGridRow dr in xygrid_list.Rows)
            {
                if (dr.Cells["I_COUNT"].Value == null || dr.Cells["I_COUNT"].Value.ToString() == "")
                {
                    continue;
                }
                jzsl += Convert.ToInt32(dr.Cells["I_COUNT"].Value);
            }
            // Writes the same tip text that BindGrid builds from its database totals.
            this.ul_tips.Text = string.Format("当前有{0}条单据未记账", jzsl);
        }
        /// <summary>
        /// 读取车辆档案
        /// </summary>
        private void ExecuteRead()
        {
            // Without an active row the dialog is not opened.
            if (xygrid_list.grid.ActiveRow == null)
            {
                return;
            }
            UltraGridRow row = xygrid_list.grid.ActiveRow;
            FormDateEndInfo fr = new FormDateEndInfo();
            fr.str_carId = row.Cells["I_ID_CAR"].Value.ToString();
            // The dialog receives only the car id. A Yes result reruns the query.
            if (fr.ShowDialog() == DialogResult.Yes)
            {
                BindGrid();
            }
        }

        #endregion

        private void xygroup_where_ExpandedStateChanged(object sender, EventArgs e)
        {
            Utility utility = new Utility();
            if (xygroup_where.Expanded)
            {
                // Expanding restores the saved splitter height, defaulting to 77. Collapsing sets
                // it to 0.
                splitContainer1.SplitterDistance =Convert.ToInt32( utility.ReadKeyValue("SplitPoint", this.Name + "01", 77));
            }
            else
            {
                splitContainer1.SplitterDistance = 0;
            }

            // Panel1 stays fixed, so resizing the control grows only the grid panel.
            splitContainer1.FixedPanel = FixedPanel.Panel1;
            // Saves the expanded state, which Load reads back under the same key.
            utility.WriteKeyValue("QueryWhere", this.Name, xygroup_where.Expanded);
        }
    }
}
