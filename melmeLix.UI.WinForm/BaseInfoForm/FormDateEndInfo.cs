/*
 * Lists one car's documents within the accounting period and shows their money totals. On load,
 * the saved expanded state of the filter panel is restored and BindGrid runs. BindGrid builds a
 * PageView from a union of ticket, expense and other-income records, hands it to the grid, and
 * reuses the same table and WHERE text for a separate total query. Changing either option set
 * re-runs BindGrid. The grid's query event sets the column captions and editors, and
 * double-clicking a row opens the matching edit form in read mode.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using System.Data.OleDb;

using melmeLix.Lib;
using melmeLix.UI;
using melmeLix.UI.WinForm;
using melmeLix.UI.WinForm.SystemForm;
using melmeLix.UI.ServicePageData;
using melmeLix.UI.CustomControl;
namespace melmeLix.UI.WinForm.BaseInfoForm
{
    /// <summary>
    /// 单据信息窗口(财务使用)
    /// </summary>
    public partial class FormDateEndInfo : FormMaster
    {
        #region 申明变量

        /// <summary>
        /// Sum label added to the grid; BindGrid rewrites its text after every query.
        /// </summary>
        private UltraLabel ul_money;//当前汇总标签

        /// <summary>
        /// Parsed in BindGrid; if the text is not a number, TryParse leaves 0, so the filter
        /// becomes I_ID_CAR=0.
        /// </summary>
        public string str_carId = "0";//选择的车辆主键
        #endregion

        #region 构造函数
        public FormDateEndInfo()
        {
            InitializeComponent();

            xygrid_list.QueryEvent += new xyGrid.QueryEventHandler(xygrid_list_QueryEvent);//数据查询后触发的事件
            xygrid_list.grid.DoubleClickRow += new DoubleClickRowEventHandler(grid_DoubleClickRow); //双击记录查看详细
            uos_state.ValueChanged += new EventHandler(uos_state_ValueChanged);//记账状态改变时刷新列表
            // Both option sets share one handler, so a change to either one re-runs the whole
            // query and the totals.
            uos_ioType.ValueChanged += new EventHandler(uos_state_ValueChanged);//收支类型改变时刷新列表
            // The height is saved only while the filter panel is expanded, so the 0 distance of a
            // collapsed panel never overwrites the remembered value.
            splitContainer1.SplitterMoved += delegate { if (xygroup_where.Expanded) new Utility().WriteKeyValue("SplitPoint", this.Name + "01", splitContainer1.SplitterDistance); };//记忆查询条件高度


            System.Drawing.Font f = new System.Drawing.Font("宋体", 8.7f, System.Drawing.FontStyle.Regular);
            // The label must exist before the first BindGrid call, which writes into
            // ul_money.Text.
            this.ul_money = xygrid_list.AddSumLabel("");//当前汇总标签
            this.ul_money.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.ul_money.Font = f;
        } 
        #endregion

        #region 窗口事件

        /// <summary>
        /// 窗口加载
        /// </summary>
        private void FormDateEndInfo_Load(object sender, EventArgs e)
        {
            Utility cls = new Utility();
            // Defaults to true, so the filter panel starts expanded when no state has been stored
            // yet.
            this.xygroup_where.Expanded = Convert.ToBoolean(cls.ReadKeyValue("QueryWhere", this.Name, true));
            if (!this.xygroup_where.Expanded)
            {
                // The SplitterMoved handler skips saving while collapsed, so this 0 does not
                // replace the stored height.
                splitContainer1.SplitterDistance = 0;//收缩
            }

            BindGrid();//绑定数据
        }
        #endregion

        #region 自定义函数

        #region 绑定数据
        /// <summary>
        /// 绑定数据
        /// </summary>
        private void BindGrid()
        {
            string state = this.uos_state.Value.ToString();//记账状态
            string i_ioType = this.uos_ioType.Value.ToString();//收支类型
            string dt_begin = PublicFunc.BeginAccountDate();
            string dt_end = PublicFunc.EndAccountDate();
            long carId;
            // A failed parse is ignored and carId stays 0.
            long.TryParse(str_carId, out carId);

            //拼合查询语句
            PageView pageView = new PageView();
            pageView.SqlFields = string.Format(@" T.ID,
                                    T.I_ID_CAR,
                                    T.I_JZ,
                                    T.VC_TYPE,
                                    T.VC_NO,
                                    T.VC_IOTYPE,
                                    T.N_MONEYALL,
                                    T.N_MONEYSX,
                                    T.I_ID_UNIT,
                                    T.I_ID_USER,
                                    T.DT_WRITE");
            // The derived table T stacks three sources with the same column order. Tickets are
            // always '收', expenses '支' and other income '收'. Only tickets carry a real fee; the
            // other two use 0.0, so the fee total comes from tickets alone. DT_BS is selected here
            // only so the WHERE clause can filter on it; it is not in SqlFields.
            pageView.SqlTables = string.Format(@"(SELECT A.ID, A.I_ID_CAR, A.I_JZ, '票款录入' AS VC_TYPE, A.VC_NO,A.DT_BS,
                                           '收' AS VC_IOTYPE,A.N_MONEYALL,A.N_MONEYSX,A.I_ID_UNIT,A.I_ID_USER,A.DT_WRITE
                                      FROM T_BS_TICKETS A
                                 UNION ALL
                                    SELECT A.ID, A.I_ID_CAR, A.I_JZ, '费用录入' AS VC_TYPE, A.VC_NO,A.DT_BS,
                                           '支' AS VC_IOTYPE, A.N_MONEYALL, 0.0 AS N_MONEYSX, A.I_ID_UNIT,A.I_ID_USER, A.DT_WRITE
                                      FROM T_BS_MONEY A
                                     WHERE EXISTS (SELECT AA.I_ID_MAIN
                                                     FROM T_BS_MONEYDETAIL AA INNER JOIN T_BS_MONEYIOTYPE BB ON AA.I_ID_MONEY=BB.ID
                                                    WHERE BB.I_IOTYPE=-1 AND
                                                          A.ID = AA.I_ID_MAIN)
                                 UNION ALL
                                    SELECT A.ID,A.I_ID_CAR,A.I_JZ,'其他收入' AS VC_TYPE,A.VC_NO,A.DT_BS,
                                           '收' AS VC_IOTYPE,A.N_MONEYALL,0.0 AS N_MONEYSX,A.I_ID_UNIT,A.I_ID_USER,A.DT_WRITE
                                      FROM T_BS_MONEYIN A) T");
            // The base condition is always unit, car and the accounting-period date range; the
            // optional filters below are appended with a leading AND.
            pageView.SqlWhere += string.Format(" T.I_ID_UNIT IN ({0}) AND T.I_ID_CAR={1} AND (T.DT_BS BETWEEN TO_DATE('{2}','YYYY-MM-DD') AND TO_DATE('{3}','YYYY-MM-DD'))",
                melmeLix.Lib.LoginInfo.str_uurall, carId, dt_begin, dt_end);
            // "-1" is the DataValue of the 全部 option, meaning no filter. For example, state "0"
            // appends " AND T.I_JZ=0".
            if (state != "-1") //查询状态不为全部
            {
                pageView.SqlWhere += string.Format(" AND T.I_JZ={0}", state);
            }
            if (i_ioType != "-1")
            {
                // Single quotes are doubled before the value is placed in a quoted SQL literal;
                // for example, choosing 收 appends " AND T.VC_IOTYPE='收'".
                pageView.SqlWhere += string.Format(" AND T.VC_IOTYPE='{0}'", i_ioType.Replace("'", "''"));
            }
            pageView.SqlOrder = " VC_TYPE,VC_NO";
            pageView.datetimeColumns = new string[] { "DT_WRITE"};
            pageView.formatStr = new string[] {"yyyy-MM-dd HH:mm"};

            // Each RefColumn adds a display column: it looks up the row's id in the named table's
            // key column and shows the name column. The grid captions in xygrid_list_QueryEvent
            // use these new column names.
            List<RefColumn> reflist = new List<RefColumn>();
            RefColumn unit = new RefColumn();
            unit.SourceColName = "I_ID_UNIT";
            unit.NewColName = "VC_UNITNAME";
            unit.RefTableName = "SYS_UNITINFO";
            unit.RefKeyColName = "ID";
            unit.RefColName = "VC_UNITNAME";
            reflist.Add(unit);

            RefColumn user = new RefColumn();
            user.SourceColName = "I_ID_USER";
            user.NewColName = "VC_USERNAME";
            user.RefTableName = "SYS_USERINFO";
            user.RefKeyColName = "ID";
            user.RefColName = "VC_USERNAME";
            reflist.Add(user);

            pageView.refColList = reflist.ToArray();

            // Pageview has to be assigned before Query() so the query uses the filters built
            // above.
            xygrid_list.Pageview = pageView;
            xygrid_list.Query();

            //统计金额和手续费
            decimal hj_money = 0.00M;
            decimal sx_money = 0.00M;
            // Reuses the same tables and WHERE text without paging, so the totals cover every
            // matching row and not only the page on screen.
            string Str_Sql = string.Format(@"SELECT NVL(SUM(T.N_MONEYALL),0) AS N_HJMONEY,
                                      NVL(SUM(T.N_MONEYSX),0) AS N_SXFMONEY
                                 FROM {0}
                                WHERE {1}", pageView.SqlTables, pageView.SqlWhere);
            // NVL turns an empty result into 0, so Rows[0] is present and both Parse calls get "0"
            // when nothing matches.
            DataTable dtsum = ServiceLib.ConvertByteToDt(ServiceLib.serviceDbHelper.QueryByte(Str_Sql));
            hj_money = Decimal.Parse(dtsum.Rows[0]["N_HJMONEY"].ToString());
            sx_money = Decimal.Parse(dtsum.Rows[0]["N_SXFMONEY"].ToString());

            ul_money.Text = "金额合计：" + string.Format("{0:N}", hj_money) + "元,手续费合计："
                + string.Format("{0:N}", sx_money) + "元";
        }
        #endregion

        #region 查看单据
        /// <summary>
        /// 查看单据信息
        /// </summary>
        private void ExecuteRead()
        {
            // Only a single selected row opens a form; zero or several selected rows do nothing.
            if (xygrid_list.grid.Selected.Rows.Count != 1) return;

            UltraGridRow row = xygrid_list.grid.Selected.Rows[0];
            string s_type = row.Cells["VC_TYPE"].Value.ToString();

            // The branch depends on the VC_TYPE literal set in BindGrid's SQL, so these strings
            // must match it exactly.
            if (s_type == "票款录入")
            {
                InOutForm.TicketFormEdit frmticket = new InOutForm.TicketFormEdit();
                frmticket.str_billid = row.Cells["ID"].Value.ToString();//单据主键
                frmticket.IsContinueAdd = false;//新增状态不可连续添加
                frmticket.rowCells = row.Cells;
                frmticket.str_cztype = "read";//操作状态为查看
                frmticket.ShowDialog();
            }
            else if (s_type == "费用录入")
            {

                InOutForm.MoneyFormEdit frmmoney = new InOutForm.MoneyFormEdit();
                frmmoney.str_billid = row.Cells["ID"].Value.ToString();//单据主键
                frmmoney.IsContinueAdd = false;//新增状态不可连续添加
                frmmoney.rowCells = row.Cells;
                frmmoney.str_cztype = "read";//操作状态为查看
                frmmoney.ShowDialog();
            }
            else
            {
                InOutForm.MoneyInFormEdit frmmoneyin = new InOutForm.MoneyInFormEdit();
                frmmoneyin.str_billid = row.Cells["ID"].Value.ToString();//单据主键
                frmmoneyin.IsContinueAdd = false;//新增状态不可连续添加
                frmmoneyin.rowCells = row.Cells;
                frmmoneyin.str_cztype = "read";//操作状态为查看
                frmmoneyin.ShowDialog();
            }
        } 
        #endregion

        #endregion

        #region grid数据查询后触发的事件
        /// <summary>
        /// grid数据查询后触发的事件--设置列标题和宽
        /// </summary>
        private void xygrid_list_QueryEvent(object sender, EventArgs e)
        {
            // Columns are looked up by name, so a missing column here, such as one dropped from
            // the SQL or the RefColumns, throws when the query event runs.
            Infragistics.Win.UltraWinGrid.ColumnsCollection cols = this.xygrid_list.grid.DisplayLayout.Bands[0].Columns;
            cols["I_JZ"].Header.Caption = "记账";
            cols["VC_TYPE"].Header.Caption = "单据类型";
            cols["VC_NO"].Header.Caption = "单据编号";
            cols["VC_IOTYPE"].Header.Caption = "收支类型";
            cols["N_MONEYALL"].Header.Caption = "金额";
            cols["N_MONEYSX"].Header.Caption = "手续费";
            cols["VC_UNITNAME"].Header.Caption = "录入单位";
            cols["VC_USERNAME"].Header.Caption = "录入人";
            cols["DT_WRITE"].Header.Caption = "录入时间";

            // Hidden columns and widths are applied only when IsReadLastColsPos is false;
            // otherwise the grid's current layout is left unchanged. Captions and editors are set
            // every time.
            if (!xygrid_list.IsReadLastColsPos)
            {
                cols["ID"].Hidden = true;
                cols["RN"].Hidden = true;
                cols["I_ID_USER"].Hidden = true;
                cols["I_ID_UNIT"].Hidden = true;
                cols["I_ID_CAR"].Hidden = true;


                cols["I_JZ"].Width = 80;
                cols["VC_TYPE"].Width = 80;
                cols["VC_NO"].Width = 120;
                cols["VC_IOTYPE"].Width = 90;
                cols["N_MONEYALL"].Width = 120;
                cols["N_MONEYSX"].Width = 120;
                cols["VC_UNITNAME"].Width = 100;
                cols["VC_USERNAME"].Width = 80;
                cols["DT_WRITE"].Width = 120;

            }

            cols["I_JZ"].EditorControl = global::UI.COMMON.ColumnEditors.editor_DataState_OnlyImage1;
            cols["I_JZ"].CellAppearance.ImageHAlign = HAlign.Center;

            // Both money columns get the same currency mask, which is applied to the displayed
            // values through UseEditorMaskSettings.
            cols["N_MONEYALL"].EditorControl = ControlCreator.CreateCurrencyEditor("{LOC} -nnn,nnn,nnn.nn");
            cols["N_MONEYALL"].UseEditorMaskSettings = true;//强制使用编辑器的掩码
            cols["N_MONEYSX"].EditorControl = ControlCreator.CreateCurrencyEditor("{LOC} -nnn,nnn,nnn.nn");
            cols["N_MONEYSX"].UseEditorMaskSettings = true;//强制使用编辑器的掩码
        }
        #endregion

        #region grid列表的相关事件

        /// <summary>
        /// 双击记录,查看详细
        /// </summary>
        private void grid_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            ExecuteRead();//查看
        }

        /// <summary>
        /// 记账状态或收支类型改变时刷新列表
        /// </summary>
        private void uos_state_ValueChanged(object sender, EventArgs e)
        {
            BindGrid();
        }

        #endregion

        /// <summary>
        /// 隐藏查询条件
        /// </summary>
        private void xygroup_where_ExpandedStateChanged(object sender, EventArgs e)
        {
            Utility cls = new Utility();
            if (this.xygroup_where.Expanded)
            {
                // Restores the height saved by the SplitterMoved handler, using 50 when none is
                // stored.
                splitContainer1.SplitterDistance = Convert.ToInt32(cls.ReadKeyValue("SplitPoint", this.Name + "01", 50));
            }
            else
            {
                splitContainer1.SplitterDistance = 0;
            }
            // With Panel1 fixed, the filter area keeps its height when the form is resized and
            // only the grid panel grows.
            splitContainer1.FixedPanel = FixedPanel.Panel1;
            // Saved here so FormDateEndInfo_Load can restore the expanded state next time.
            cls.WriteKeyValue("QueryWhere", this.Name, this.xygroup_where.Expanded);
        }

    }
}
