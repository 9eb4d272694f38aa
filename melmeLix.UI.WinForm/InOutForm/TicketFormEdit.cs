/*
 * Event and save logic for the ticket-money entry dialog whose controls InitializeComponent lays
 * out: a header of car and category fields above an editable grid of per-station detail rows. On
 * load the form reads its mode from str_cztype and str_billid, fills the category combos, loads an
 * existing bill into rowCells through InitBill and binds the detail grid through BindGrid. Grid
 * edits, combo selections and the uce_cy check box keep each row's fee (N_MONEYSX) equal to money
 * times the summed rates unless the user types a fee, and GetHj refreshes the totals line after
 * each change. Save validates the header, collects header, detail and totals statements into
 * list_sql (SaveTicket adds the detail part) and runs them in one ExecuteSqlTran3 call. After that
 * call succeeds, b_isClose lets FormClosing close without its save prompt.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Windows;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinChart;
using melmeLix.Lib;
using melmeLix.UI.WinForm.SystemForm;
using melmeLix.UI.WinForm;
using melmeLix.UI.CustomControl;
using melmeLix.UI.Class;
using AutoCompleteMode = Infragistics.Win.AutoCompleteMode;

namespace melmeLix.UI.WinForm.InOutForm
{
    public partial class TicketFormEdit : FormMaster
    {
        /// <summary>
        /// 记录集
        /// </summary>
        public CellsCollection rowCells = null;
        /// <summary>
        /// sql列表
        /// </summary>
        List<string> list_sql = new List<string>();

        /// <summary>
        /// 操作类型
        /// </summary>
        public string str_cztype = "";
        /// <summary>
        /// 业务日期
        /// </summary>
        public string str_ywDate = "";
        /// <summary>
        /// 票款主表ID
        /// </summary>
        public string str_billid = "0";

        /// <summary>
        /// 是否关闭
        /// </summary>
        bool b_isClose = false;

        /// <summary>
        /// Callers set the public fields str_cztype, str_billid and str_ywDate after construction;
        /// they are first read in TicketFormEdit_Load, so they must be assigned before the form is
        /// shown.
        /// </summary>
        public TicketFormEdit()
        {
            // The handlers below attach to controls created here, so they must come after
            // InitializeComponent, which itself wires only NewRowEvent, the toolbar click, save,
            // load and closing.
            InitializeComponent();
            xygrid_list.QueryEvent += new xyGrid.QueryEventHandler(xygrid_list_QueryEvent);
            xygrid_list.grid.CellChange += new CellEventHandler(grid_CellChange);
            xygrid_list.grid.BeforeCellListDropDown += new CancelableCellEventHandler(grid_BeforeCellListDropDown);
            // Clicking a cell enters edit mode; whether the cell actually accepts input is decided
            // per column in grid_AfterCellActivate, which switches the cell's Activation.
            xygrid_list.grid.DisplayLayout.Override.CellClickAction = CellClickAction.Edit;
            xygrid_list.grid.AfterCellActivate += new EventHandler(grid_AfterCellActivate);
            // The station and ticket query combos serve as cell editors inside the grid (see
            // xygrid_list_QueryEvent); their QueryEvent handlers style the drop-down list and
            // RowSelected copies the picked row into the active grid row.
            xycomb_cz.QueryEvent += new xyComboxQueryGrid.QueryEventHandler(xycomb_cz_QueryEvent);
            xycomb_cz.RowSelected += new RowSelectedEventHandler(xycomb_cz_RowSelected);
            // Both RowSelected and XButtonEvent on the car combo end in LoadCarInfo, so picking a
            // car either way refreshes the read-only car fields and the three category combos.
            xycomb_carNo.QueryEvent += new xyComboxQueryGrid.QueryEventHandler(xycomb_carNo_QueryEvent);
            xycomb_carNo.RowSelected += new RowSelectedEventHandler(xycomb_carNo_RowSelected);
            xycomb_carNo.XButtonEvent += new xyComboxQueryGrid.XButtonEventHandler(xycomb_carNo_XButtonEvent);
            xycomb_pk.QueryEvent += new xyComboxQueryGrid.QueryEventHandler(xycomb_pk_QueryEvent);
            xycomb_pk.RowSelected += new RowSelectedEventHandler(xycomb_pk_RowSelected);
            // Toggling uce_cy rewrites the spring rate and the fee of every row, not only the
            // active one.
            uce_cy.CheckedChanged += new EventHandler(uce_cy_CheckedChanged);
        }

        #region 事件

        /// <summary>
        /// 界面加载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TicketFormEdit_Load(object sender, EventArgs e)
        {
            (FindForm() as FormMaster).utility.LoadToolBar(ultraToolbarsManager1, 2, (FindForm() as FormMaster).pageinfo);
            //票款分类
            DataTable dt = ServiceLib.serviceDbHelper.Query(@"SELECT A.ID, A.VC_NO, A.VC_NAME,A.I_ID_UNIT,A.I_TYPE,A.I_STATE
                                 FROM T_BS_TYPESET A").Tables[0];
            // One query of T_BS_TYPESET feeds all three combos; each call filters the same table
            // by I_TYPE (0 for comb_tjfl, 1 for comb_hsfl, 2 for comb_xlfl), by I_STATE=1 and by
            // the units in LoginInfo.str_uurall, showing VC_NAME and storing ID.
            ControlCreator.CreateComboEditor(dt, string.Format("I_ID_UNIT IN ({0}) AND I_TYPE=0 AND I_STATE=1", LoginInfo.str_uurall), "VC_NAME", "ID", "", comb_tjfl);
            ControlCreator.CreateComboEditor(dt, string.Format("I_ID_UNIT IN ({0}) AND I_TYPE=1 AND I_STATE=1", LoginInfo.str_uurall), "VC_NAME", "ID", "", comb_hsfl);
            ControlCreator.CreateComboEditor(dt, string.Format("I_ID_UNIT IN ({0}) AND I_TYPE=2 AND I_STATE=1", LoginInfo.str_uurall), "VC_NAME", "ID", "", comb_xlfl);
            //默认值
            object obj_tjfl = ServiceLib.serviceDbHelper.GetSingle(string.Format(@"SELECT A.ID 
                                         FROM T_BS_TYPESET A
                                        WHERE A.I_ID_UNIT IN ({0}) AND I_TYPE=0 AND I_STATE=1 AND I_DEFAULT=1", LoginInfo.str_uurall));
            object obj_hsfl = ServiceLib.serviceDbHelper.GetSingle(string.Format(@"SELECT A.ID 
                                         FROM T_BS_TYPESET A
                                        WHERE A.I_ID_UNIT IN ({0}) AND I_TYPE=1 AND I_STATE=1 AND I_DEFAULT=1", LoginInfo.str_uurall));
            object obj_xlfl = ServiceLib.serviceDbHelper.GetSingle(string.Format(@"SELECT A.ID 
                                         FROM T_BS_TYPESET A
                                        WHERE A.I_ID_UNIT IN ({0}) AND I_TYPE=2 AND I_STATE=1 AND I_DEFAULT=1", LoginInfo.str_uurall));
            // A category row with I_DEFAULT=1 preselects its combo; when none exists GetSingle
            // gives null and the combo stays empty. A loaded bill or a later car choice replaces
            // these defaults.
            if (obj_tjfl != null)
            {
                comb_tjfl.Value = obj_tjfl.ToString();
            }
            if (obj_hsfl != null)
            {
                comb_hsfl.Value = obj_hsfl.ToString();
            }
            if (obj_xlfl != null)
            {
                comb_xlfl.Value = obj_xlfl.ToString();
            }
            //绑定数据
            if (str_billid != "0")
            {
                // A str_billid of "0" means a new bill with no source row; any other value loads
                // the header row (joined with T_BS_TICKETS2, the car and the user names) into
                // rowCells, which InitControl and the rest of Load read.
                rowCells = InitBill(str_billid);
            }
            // InitControl must follow InitBill because it builds the creator/editor tip from
            // rowCells; it also sets a default business date, which the block below may overwrite.
            InitControl();
            if (rowCells != null)
            {
                // In copy mode the source bill's number and date are not taken over: the number is
                // generated further down and the date comes from str_ywDate in InitControl. All
                // other header values are copied.
                if (str_cztype != "copy")
                {
                    ute_billNo.Value = rowCells["VC_PKNO"].Value;
                }
                if (str_cztype != "copy")
                {
                    dt_ywdate.Value = Convert.ToDateTime(rowCells["DT_BS"].Value).ToString("yyyy-MM-dd");
                }
                // I_CY holds 1 for checked; any other value leaves the box unchecked. Setting
                // Checked fires uce_cy_CheckedChanged, which does nothing while the grid has no
                // rows.
                uce_cy.Checked = rowCells["I_CY"].Value.ToString() == "1" ? true : false;
                xycomb_carNo.SetData(rowCells["I_ID_CAR"].Value, rowCells["VC_NO"].Value.ToString());
                // The car fields are filled from the values stored with the bill in T_BS_TICKETS2,
                // not from the current T_BS_CARINFO row.
                ute_carType.Value = rowCells["NVC_LEIBIE"].Value;
                ute_carNo.Value = rowCells["NVC_CARNO"].Value;
                ute_driver.Value = rowCells["NVC_DRIVER"].Value;
                ute_cx.Value = rowCells["NVC_TYPE"].Value;
                ute_unit.Value = rowCells["NVC_CGUNIT"].Value;
                ute_phone.Value = rowCells["VC_TELNO"].Value;
                ute_remark.Value = rowCells["NVC_REMARK"].Value;
                uec_gls.Value = rowCells["N_MILEAGE"].Value;
                uec_zks.Value = rowCells["N_PASSENGER"].Value;
                ul_billno.Text = rowCells["VC_WAYBILLNO"].Text;
                // The category combos receive stored text rather than an ID, because Save writes
                // comb_*.Text into VC_CTYPE, VC_LTYPE and VC_ATYPE.
                comb_tjfl.Text = rowCells["VC_CTYPE"].Text;
                comb_xlfl.Text = rowCells["VC_LTYPE"].Text;
                comb_hsfl.Text = rowCells["VC_ATYPE"].Text;
                // Details are loaded by the main ID; in copy mode SaveTicket later inserts these
                // same rows as new rows under a new main ID.
                BindGrid(rowCells["ID"].Value.ToString());
            }
            else
            {
                // Querying with main ID 0 still binds the grid to the detail columns that the
                // handlers and ExecuteAdd look up by key.
                BindGrid("0");
            }

            if (str_cztype == "read")
            {
                // Read mode only blocks cell updates and saving; the add and delete tools loaded
                // into the toolbar are left in place.
                xygrid_list.grid.DisplayLayout.Bands[0].Override.AllowUpdate = DefaultableBoolean.False;
                ub_save.Enabled = false;
                ub_close.Enabled = true;
                uce_savePrint.Visible = false;
            }
            // In add mode the box shows a placeholder; Save fetches the real number from
            // PublicFunc.GetBillNo for the current month, so this text is never written.
            if (str_cztype == "add") ute_billNo.Text = "自动生成";
            // Substring(0, 7) takes the year-month prefix of str_ywDate and needs the string to
            // start with at least seven characters in that form; the copy gets a fresh number for
            // that month.
            if (str_cztype == "copy") ute_billNo.Text = PublicFunc.GetBillNo("T_BS_TICKETS", str_ywDate.Substring(0, 7));

            // These only set the query text and value/display fields of the two in-grid combos;
            // they run again whenever a list drops down, so the ticket list follows the active
            // row's station.
            BindStation();
            BindTicket();

            //0保存时显示保存打印界面 1不显示保存就打印
            Utility ut = new Utility();
            // The last uce_savePrint state is read with the check box caption as value name under
            // TicketPrint, defaulting to 0; Save writes it back after each successful save.
            object value = ut.ReadKeyValue("TicketPrint", uce_savePrint.Text, 0);
            if (value.ToString() == "1") uce_savePrint.Checked = true;
            else uce_savePrint.Checked = false;

            // xycomb_no is hidden; it is queried here so that Save can later call DeleteNo with
            // the bill number it used.
            xycomb_no.Query();

            //设置时间范围
            DateTime dtnow = default(DateTime);
            // The allowed range is one calendar month: the month of the source date in copy mode,
            // otherwise the month of the begin accounting date or, when that is empty, of the
            // server time.
            if (str_cztype == "copy")
            {
                dtnow = DateTime.Parse(str_ywDate);
            }
            else
            {
                string str_accDate = PublicFunc.BeginAccountDate();
                dtnow = str_accDate != "" ? DateTime.Parse(str_accDate) : AppGlobal.dt_server;
            }
            // AddDays(1 - Day) moves to the first of the month: a day of 17 adds -16. The maximum
            // starts at that same first day, moves one month forward and steps back one day, which
            // lands on the month's last day, for example the 30th in a 30-day month. Only dates
            // within that month can then be picked.
            DateTime dt_mindate = dtnow.AddDays(1 - dtnow.Day);
            DateTime dt_maxdate = dtnow.AddDays(1 - dtnow.Day);
            dt_maxdate = dt_maxdate.AddMonths(1);
            DateTime dt_nextMonth = dt_maxdate.AddDays(-1);
            dt_ywdate.MaxDate = dt_nextMonth;
            dt_ywdate.MinDate = dt_mindate;
        }

        /// <summary>
        /// 绑定票款类型
        /// </summary>
        private void BindTicket()
        {
            //绑定车站
            string str_Id = (xygrid_list.grid.ActiveRow != null && xygrid_list.grid.ActiveRow.Cells["I_ID_STATION"].Value != null) ? xygrid_list.grid.ActiveRow.Cells["I_ID_STATION"].Value.ToString() : "0";
            //绑定票款信息
            string str_sql_Tic = @"SELECT A.ID,
                                      B.NVC_ALLNAME,
                                      B.VC_NO,
                                      A.N_RATESXF,
                                      A.N_RATECYSF
                                 FROM T_BS_STATIONTICKET A INNER JOIN T_BS_MONEYIOTYPE B ON A.I_ID_IOMONEY = B.ID AND B.I_IOTYPE=1
                                                           INNER JOIN T_BS_STATION C ON A.I_ID_STATION = C.ID
                                WHERE A.I_STATE=1 AND
                                      B.I_STATE=1 AND
                                      C.I_STATE=1 AND
                                      (INSTR(B.NVC_NAME,'{0}') >0 OR
                                       INSTR(B.VC_NO,'{0}')>0 OR
                                       INSTR(B.VC_PYNO,'{0}')>0 OR
                                       '{0}'='ALL') AND 
                                       ROWNUM<=20";
            // Only this appended part goes through string.Format; the '{0}' placeholders in the
            // first part stay in the text for the combo's search, where a value of ALL matches
            // every row and ROWNUM<=20 caps the list at 20 rows. The station is the active grid
            // row's I_ID_STATION, or 0 when no row is active or the cell is null.
            str_sql_Tic += string.Format(@" AND C.ID={0} 
                                        AND A.I_ID_UNIT IN ({1}) 
                                        AND B.ID IN 
                                        (SELECT B.ID
                                           FROM T_BS_MONEYIOTYPE B
                                        CONNECT BY PRIOR B.ID = B.I_ID_PARENT
                                          START WITH B.VC_NO = (SELECT NVL(VC_VALUE,0) FROM T_BASE_PARAMINFO WHERE VC_NO = 'TICKETTYPENO'))",
                      str_Id == "" ? "0" : str_Id,
                      LoginInfo.str_uurall);
            // The CONNECT BY subquery takes every T_BS_MONEYIOTYPE node under the node whose VC_NO
            // equals the TICKETTYPENO parameter, and this NOT EXISTS keeps only nodes without
            // children, so only leaf ticket types configured for the chosen station are offered.
            str_sql_Tic += " AND NOT EXISTS  (SELECT AA.ID FROM T_BS_MONEYIOTYPE AA WHERE AA.I_ID_PARENT=B.ID)";
            str_sql_Tic += " ORDER BY B.VC_NO";
            xycomb_pk.Str_Select = str_sql_Tic;
            xycomb_pk.Str_ValueField = "ID";
            xycomb_pk.Str_DisplayField = "NVC_ALLNAME";
            // ContainerGrid is set to the detail grid whose NVC_PKNAME column uses this combo as
            // its editor.
            xycomb_pk.ContainerGrid = xygrid_list.grid;
        }

        /// <summary>
        /// 绑定表格
        /// </summary>
        /// <param name="str_manId"></param>
        private void BindGrid(string str_manId)
        {
            // Rates come back as stored fractions; xygrid_list_QueryEvent multiplies them by 100
            // for display. Because of the inner joins, a detail row whose station, station ticket
            // or type-1 money type does not match is not shown.
            string sql = string.Format(@"SELECT A.ID,
                                               A.I_ID_STATION,
                                               A.I_ID_MONEY,
                                               B.NVC_NAME AS NVC_CZNAME,
                                               D.NVC_NAME AS NVC_PKNAME,
                                               A.N_RATE,
                                               A.N_RATECY,
                                               A.N_MONEY,
                                               A.N_FUEL,
                                               A.N_MONEYSX,
                                               A.NVC_REMARK
                                          FROM T_BS_TICKETSDETAIL A INNER JOIN T_BS_STATION B ON A.I_ID_STATION = B.ID
                                                                    INNER JOIN T_BS_STATIONTICKET C ON A.I_ID_MONEY = C.ID
                                                                    INNER JOIN T_BS_MONEYIOTYPE D ON C.I_ID_IOMONEY = D.ID AND D.I_IOTYPE = 1
                                         WHERE A.I_ID_MAIN={0}", str_manId);
            xygrid_list.Str_SqlSelect = sql;
            xygrid_list.Query();
            // AutoCompleteMode is set after Query, once the band holds these columns from the
            // bound data.
            xygrid_list.grid.DisplayLayout.Bands[0].Columns["NVC_CZNAME"].AutoCompleteMode = AutoCompleteMode.Suggest;
            xygrid_list.grid.DisplayLayout.Bands[0].Columns["NVC_PKNAME"].AutoCompleteMode = AutoCompleteMode.Suggest;
            //获取最后合计
            GetHj();
        }

        /// <summary>
        /// 绑定控件
        /// </summary>
        private void InitControl()
        {
            //车号
            string str_month = PublicFuncEx.str_month;
            // Car list for the combo: active cars of the login unit whose begin-to-end month range
            // contains PublicFuncEx.str_month; NVL replaces an empty VC_ENDDATE with a far-future
            // month so open-ended cars are included. The '{0}' search placeholders stay in the
            // text, as in BindTicket.
            string str_car = @" SELECT A.ID,
                                         A.NVC_CARNO,
                                         A.VC_NO,
                                         A.NVC_DRIVER
                                    FROM T_BS_CARINFO A INNER JOIN (SELECT AA.ID,NVL(AA.VC_ENDDATE,'2099-12') AS VC_ENDDATE FROM T_BS_CARINFO AA ) T ON A.ID=T.ID
                                   WHERE I_STATE=1 AND
                                         (INSTR(A.NVC_CARNO,'{0}')>0 OR
                                          INSTR(A.VC_NO,'{0}')>0 OR
                                          INSTR(A.NVC_DRIVER,'{0}')>0 OR '{0}'='ALL') AND
                                          ROWNUM<=20";
            str_car += string.Format(@" AND I_ID_UNIT ={0}
                                          AND TO_DATE('{1}','YYYY-MM') BETWEEN TO_DATE(A.VC_BEGINDATE,'YYYY-MM') AND TO_DATE(T.VC_ENDDATE,'YYYY-MM')",
                                                            LoginInfo.int_loginUnitDeptID, str_month);
            str_car += " ORDER BY VC_NO";
            xycomb_carNo.Str_Select = str_car;
            xycomb_carNo.Str_ValueField = "ID";
            xycomb_carNo.Str_DisplayField = "VC_NO";
            //日期
            if (str_cztype == "copy")
            {
                // In copy mode the date comes from str_ywDate; Load does not overwrite it later
                // because it skips DT_BS for copies.
                dt_ywdate.Value = Convert.ToDateTime(str_ywDate).ToString("yyyy-MM-dd");
            }
            else
            {
                // Outside copy mode the default is the begin accounting date when there is one;
                // when editing, Load then replaces it with the bill's own DT_BS.
                if (PublicFunc.BeginAccountDate() != "") dt_ywdate.Value = Convert.ToDateTime(PublicFunc.BeginAccountDate()).ToString("yyyy-MM-dd");
            }
            //制单提示
            if (rowCells != null)
            {
                // The three tip texts are tried in order and each later match overwrites the
                // earlier one: creator only, then creator and editor, then all three names once
                // I_ID_CHECKER is not "0".
                if (rowCells["I_ID_UNIT"].Value.ToString() != "0") ul_tip.Text = string.Format("制单人：{0}", rowCells["VC_USERNAME"].Value);
                if (rowCells["I_ID_EDITER"].Value.ToString() != "0" && rowCells["I_ID_UNIT"].Value.ToString() != "0") ul_tip.Text = string.Format("制单人：{0},修改人：{1}", rowCells["VC_USERNAME"].Value, rowCells["VC_EDITNAME"].Value);
                if (rowCells["I_ID_CHECKER"].Value.ToString() != "0" && rowCells["VC_EDITNAME"].Value != null && rowCells["VC_USERNAME"].Value != null) ul_tip.Text = string.Format("制单人：{0},修改人：{1},审核人：{2}", rowCells["VC_USERNAME"].Value, rowCells["VC_EDITNAME"].Value, rowCells["VC_CHECKNAME"].Value);
            }
            else
            {
                // A new bill has no creator data, so the tip line is hidden.
                ul_tip.Visible = false;
            }
        }

        /// <summary>
        /// 绑定车站信息
        /// </summary>
        private void BindStation()
        {
            //绑定车站信息
            string str_sql_cz = @"SELECT ID,
                                              NVC_NAME,
                                              VC_NO
                                         FROM T_BS_STATION
                                        WHERE I_STATE=1 AND 
                                              (INSTR(VC_NO,'{0}')>0 OR
                                               INSTR(NVC_NAME,'{0}')>0 OR 
                                               INSTR(VC_PYNO,'{0}')>0 OR
                                               '{0}'='ALL') AND
                                               ROWNUM<=20 AND I_ID_UNIT IN (" + melmeLix.Lib.LoginInfo.str_uurall + @")
                                     ORDER BY VC_NO";
            // Station list: active stations of the user's units matched on VC_NO, NVC_NAME or
            // VC_PYNO and capped at 20 rows. The unit list is concatenated in directly, while
            // '{0}' stays for the combo's search.
            xycomb_cz.Str_Select = str_sql_cz;
            xycomb_cz.Str_ValueField = "ID";
            xycomb_cz.Str_DisplayField = "NVC_NAME";
            xycomb_cz.ContainerGrid = xygrid_list.grid;
        }

        /// <summary>
        /// 关闭前操作
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TicketFormEdit_FormClosing(object sender, FormClosingEventArgs e)
        {
            // b_isClose is set only after a successful save, so the Close call at the end of Save
            // passes straight through.
            if (b_isClose) { return; }
            // Only an unsaved new bill (rowCells null) with detail rows prompts; closing while
            // editing an existing bill never asks.
            if (xygrid_list.grid.Rows.Count != 0 && rowCells == null)
            {
                DialogResult dr = MessageBox.Show("关闭前是否保存数据？", "提示", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                if (dr == DialogResult.Yes)
                {
                    Save();
                    // Save sets b_isClose only when the transaction succeeds; a failed check, a
                    // cancelled confirmation or a failed transaction leaves it false, so the close
                    // is cancelled and the entered data stays on screen.
                    e.Cancel = !b_isClose;
                }
                else if (dr == DialogResult.Cancel)
                {
                    e.Cancel = true;
                }
                else
                {
                    e.Cancel = false;
                }
            }
        }

        /// <summary>
        /// 车号自动查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void xycomb_carNo_XButtonEvent(object sender, XButtonRowDataEventArgs e)
        {
            // The X button on the car combo reloads the car details for the current value, or
            // clears the car text fields when no car is selected.
            LoadCarInfo();
        }

        /// <summary>
        /// 按回车或点按钮新增
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void xygrid_list_NewRowEvent(object sender, EventArgs e)
        {
            // Enter in the grid adds a row only if the toolbar loaded in Load contains a fun_add
            // tool; otherwise nothing happens.
            if (ultraToolbarsManager1.Tools.IndexOf("fun_add") < 0) return;
            ExecuteAdd();
        }

        /// <summary>
        /// 春运选择
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void uce_cy_CheckedChanged(object sender, EventArgs e)
        {
            //表格没有数据就退出
            if (xygrid_list.grid.Rows.Count <= 0) return;

            //循环设置表格标准
            foreach (UltraGridRow row in xygrid_list.Rows)
            {
                //是否选中春运标准
                if (uce_cy.Checked)
                {
                    // Only rows with both a station and a ticket get the configured spring rate
                    // from T_BS_STATIONTICKET. N_RATECY shows it times 100, while the fee adds the
                    // raw fraction to N_RATE/100. Example: money 1000, N_RATE 5 and N_RATECYSF
                    // 0.02 give N_RATECY 2 and a fee of 1000 × (0.05 + 0.02) = 70.
                    if (row.Cells["I_ID_STATION"].Value.ToString() != "" && row.Cells["I_ID_MONEY"].Value.ToString() != "")
                    {
                        object obj = ServiceLib.serviceDbHelper.GetSingle(string.Format("SELECT N_RATECYSF FROM T_BS_STATIONTICKET WHERE ID={0}", row.Cells["I_ID_MONEY"].Value));
                        // A null or empty N_RATECYSF counts as rate 0.
                        row.Cells["N_RATECY"].Value = Convert.ToDecimal(obj == null || obj.ToString() == "" ? "0" : obj) * 100;
                        row.Cells["N_MONEYSX"].Value = Convert.ToDecimal(row.Cells["N_MONEY"].Value) * (Convert.ToDecimal(row.Cells["N_RATE"].Value) / 100 + Convert.ToDecimal(obj));
                    }
                    // While uce_cy is checked, N_RATECY becomes editable on every row, including
                    // rows that have no ticket yet.
                    row.Cells["N_RATECY"].Activation = Activation.AllowEdit;
                }
                else
                {
                    // Unchecking zeroes the spring rate, so the fee falls back to N_MONEY ×
                    // N_RATE/100 (1000 × 0.05 = 50) and N_RATECY is locked.
                    row.Cells["N_RATECY"].Value = 0;
                    row.Cells["N_MONEYSX"].Value = Convert.ToDecimal(row.Cells["N_MONEY"].Value) * (Convert.ToDecimal(row.Cells["N_RATE"].Value) / 100 + Convert.ToDecimal(row.Cells["N_RATECY"].Value) / 100);
                    row.Cells["N_RATECY"].Activation = Activation.NoEdit;
                }
                // Unchanged loaded rows are marked EDIT so that SaveTicket writes the new rates;
                // rows already in ADD or EDIT keep their state.
                if (row.Cells["ROWSTATE"].Value.ToString() == "NOEDIT")
                {
                    row.Cells["ROWSTATE"].Value = "EDIT";
                }
            }
            // Fees changed on every row, so the totals line is rebuilt once after the loop.
            GetHj();
        }

        /// <summary>
        /// 激活行切换
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void grid_AfterCellActivate(object sender, EventArgs e)
        {
            // Editability is set on the cell each time it is activated. Station, ticket, money,
            // remark, fee and fuel are always editable. N_RATECY is editable only while uce_cy is
            // checked. Every other column is read-only, including N_RATE, which comes from the
            // chosen ticket.
            string strName = xygrid_list.grid.ActiveCell.Column.Key;
            if (uce_cy.Checked)
            {
                if (strName == "NVC_CZNAME" || strName == "NVC_PKNAME" || strName == "N_MONEY" || strName == "NVC_REMARK" || strName == "N_RATECY" || strName == "N_MONEYSX" || strName == "N_FUEL")
                {
                    xygrid_list.grid.ActiveCell.Activation = Activation.AllowEdit;
                }
                else
                {
                    xygrid_list.grid.ActiveCell.Activation = Activation.NoEdit;
                }
            }
            else
            {
                if (strName == "NVC_CZNAME" || strName == "NVC_PKNAME" || strName == "N_MONEY" || strName == "NVC_REMARK" || strName == "N_MONEYSX"  || strName == "N_FUEL")
                {
                    xygrid_list.grid.ActiveCell.Activation = Activation.AllowEdit;
                }
                else
                {
                    xygrid_list.grid.ActiveCell.Activation = Activation.NoEdit;
                }
            }
        }

        /// <summary>
        /// 表格单元格变化
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void grid_CellChange(object sender, CellEventArgs e)
        {
            //表格没有数据就退出
            if (xygrid_list.grid.Rows.Count <= 0)
            {
                return;
            }
            UltraGridRow row = e.Cell.Row;
            //获取表格当前数据
            try
            {
                // CellChange fires while the user edits, so e.Cell.Text below is the text being
                // typed, not yet a committed value.
                object obj = xygrid_list.grid.ActiveCell.Value;
                if (obj != null)
                {

                    string str_currv = e.Cell.Text.Trim();
                    string strName = e.Cell.Column.Key;

                    //表格【春运比率】验证
                    decimal dn = 0;
                    if (strName == "N_RATECY")
                    {
                        // "-." is a partial entry of a negative decimal; returning leaves it alone
                        // so typing can go on. Text that does not parse, such as "abc", sets the
                        // cell to 0.
                        if (str_currv=="-.") return;
                        if (!decimal.TryParse(str_currv, out dn))
                        {
                            row.Cells["N_RATECY"].Value = 0;
                        }
                    }
                    //表格【金额】验证
                    if (strName == "N_MONEY")
                    {
                        if (str_currv == "-.") return;
                        if (!decimal.TryParse(str_currv, out dn))
                        {
                            row.Cells["N_MONEY"].Value = 0;
                        }
                    }

                    //表格【加油量】验证
                    if (strName == "N_FUEL")
                    {
                        if (str_currv == "-.") return;
                        if (!decimal.TryParse(str_currv, out dn))
                        {
                            row.Cells["N_FUEL"].Value = 0;
                        }
                    }

                    //表格【手续费】验证
                    bool b_flag_sxf = false;
                    if (strName == "N_MONEYSX")
                    {
                        if (str_currv == "-.") return;
                        // b_flag_sxf records that the user typed the fee directly, so the
                        // recalculation at the end is skipped and the typed value dn is kept; a
                        // fee that does not parse leaves dn at 0.
                        b_flag_sxf = true;
                        if (!decimal.TryParse(str_currv, out dn))
                        {
                            row.Cells["N_MONEYSX"].Value = 0;
                        }
                    }

                    //车站变化 清除票款名称
                    if (strName == "NVC_CZNAME")
                    {
                        // A new station invalidates the chosen ticket and its rates, so the whole
                        // row is reset; xycomb_cz_RowSelected sets the station ID again when a
                        // list row is picked.
                        row.Cells["I_ID_STATION"].Value = 0;
                        row.Cells["I_ID_MONEY"].Value = 0;
                        row.Cells["NVC_PKNAME"].Value = "";
                        row.Cells["N_RATE"].Value = 0;
                        row.Cells["N_RATECY"].Value = 0;
                        row.Cells["N_MONEY"].Value = 0;
                        row.Cells["N_FUEL"].Value = 0;
                        row.Cells["N_MONEYSX"].Value = 0;
                        row.Cells["NVC_REMARK"].Value = "";
                    }

                    // UpdateData commits the edit in progress so the Convert calls below read the
                    // new values.
                    xygrid_list.grid.UpdateData();

                    // Otherwise the fee is money × (rate + spring rate) / 100: money 2000, rate 3
                    // and spring rate 1 give 2000 × 0.04 = 80.
                    if (b_flag_sxf) row.Cells["N_MONEYSX"].Value = dn; //用户修改了手续费
                    else row.Cells["N_MONEYSX"].Value = Convert.ToDecimal(row.Cells["N_MONEY"].Value) * (Convert.ToDecimal(row.Cells["N_RATE"].Value) / 100 + Convert.ToDecimal(row.Cells["N_RATECY"].Value) / 100); //重新计算
                }
            }
            catch (Exception)
            {
                // Any exception above, for example from a Convert on a bad value, resets the
                // edited cell to 0 and recomputes the fee from the remaining values.
                Msg.Alert("输入的格式不正确,请重新输入");
                e.Cell.Value = 0;
                row.Cells["N_MONEYSX"].Value = Convert.ToDecimal(row.Cells["N_MONEY"].Value) * (Convert.ToDecimal(row.Cells["N_RATE"].Value) / 100 + Convert.ToDecimal(row.Cells["N_RATECY"].Value) / 100);
            }
            //计算合计
            GetHj();

        }

        /// <summary>
        /// 票款名称查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void xycomb_pk_QueryEvent(object sender, EventArgs e)
        {
            // Runs after the ticket combo loads its list. It sets captions on the DataTable and
            // widths on the visible columns. It hides ID and both rate columns, which RowSelected
            // still reads.
            DataColumnCollection dc = xycomb_pk.Dt_Data.Columns;
            dc["NVC_ALLNAME"].Caption = "票款名称";
            dc["VC_NO"].Caption = "票款编号";

            ColumnsCollection cc = xycomb_pk.DisplayLayout.Bands[0].Columns;
            cc["NVC_ALLNAME"].Width = 200;
            cc["VC_NO"].Width = 190;
            cc["ID"].Hidden = true;
            cc["N_RATESXF"].Hidden = true;
            cc["N_RATECYSF"].Hidden = true;

        }

        /// <summary>
        /// 票款名称变更
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void xycomb_pk_RowSelected(object sender, RowSelectedEventArgs e)
        {
            if (e.Row == null) return;
            // The selection is written into the grid's active row.
            CellsCollection cc = xygrid_list.grid.ActiveRow.Cells;
            cc["I_ID_MONEY"].Value = e.Row.Cells["ID"].Value;
            // N_RATESXF is a stored fraction shown as a percent: 0.05 becomes 5.
            cc["N_RATE"].Value = Convert.ToDecimal(e.Row.Cells["N_RATESXF"].Value) * 100;
            cc["NVC_PKNAME"].Value = e.Row.Cells["NVC_ALLNAME"].Value;

            if (uce_cy.Checked)
            {
                // The spring rate is taken only while uce_cy is checked; otherwise N_RATECY keeps
                // its current value.
                cc["N_RATECY"].Value = Convert.ToDecimal(e.Row.Cells["N_RATECYSF"].Value) * 100;
            }
            // The fee is recomputed with the new rates; for money 1000, rate 5 and spring rate 0
            // this gives 50.
            cc["N_MONEYSX"].Value = Convert.ToDecimal(cc["N_MONEY"].Value) * (Convert.ToDecimal(cc["N_RATE"].Value) / 100 + Convert.ToDecimal(cc["N_RATECY"].Value) / 100);

            // Marking EDIT makes SaveTicket write the row; ADD rows stay ADD so they are still
            // inserted.
            if (cc["ROWSTATE"].Value.ToString() == "NOEDIT")
            {
                cc["ROWSTATE"].Value = "EDIT";
            }
            //计算合计
            GetHj();
        }

        /// <summary>
        /// 车站变更,重新绑定车站信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void xycomb_cz_RowSelected(object sender, RowSelectedEventArgs e)
        {
            if (e.Row == null) return;
            CellsCollection cc = xygrid_list.grid.ActiveRow.Cells;
            // Only the station is set here; the ticket columns were already reset by
            // grid_CellChange when the station text changed.
            cc["I_ID_STATION"].Value = e.Row.Cells["ID"].Value;
            cc["NVC_CZNAME"].Value = e.Row.Cells["NVC_NAME"].Value;
            if (cc["ROWSTATE"].Value.ToString() == "NOEDIT")
            {
                cc["ROWSTATE"].Value = "EDIT";
            }
            // Rebuilding the ticket query here makes the next NVC_PKNAME drop-down list only
            // tickets of the newly picked station.
            BindTicket();
        }

        /// <summary>
        /// 表格下拉框数据触发
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void grid_BeforeCellListDropDown(object sender, CancelableCellEventArgs e)
        {
            if (xygrid_list.grid.ActiveCell == null) return;
            // Both queries read the active row, so they are rebuilt just before each list opens;
            // otherwise a list opened on another row would use the station of the row that was
            // active when BindTicket last ran.
            if (xygrid_list.grid.ActiveCell.Column.Key == "NVC_CZNAME")
            {
                BindStation();
            }
            else if (xygrid_list.grid.ActiveCell.Column.Key == "NVC_PKNAME")
            {
                BindTicket();
            }
        }

        /// <summary>
        /// 车站名称查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void xycomb_cz_QueryEvent(object sender, EventArgs e)
        {
            // Captions go on the DataTable columns, widths and visibility on the drop-down band;
            // ID stays hidden but is still read in xycomb_cz_RowSelected.
            DataColumnCollection dc = xycomb_cz.Dt_Data.Columns;
            dc["NVC_NAME"].Caption = "车站名称";
            dc["VC_NO"].Caption = "车站编号";

            ColumnsCollection cc = xycomb_cz.DisplayLayout.Bands[0].Columns;
            cc["NVC_NAME"].Width = 150;
            cc["VC_NO"].Width = 140;
            cc["ID"].Hidden = true;
        }

        /// <summary>
        /// 车号查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void xycomb_carNo_RowSelected(object sender, RowSelectedEventArgs e)
        {
            // Selecting a car in the drop-down refreshes the car fields in the same way as the X
            // button.
            LoadCarInfo();
        }

        /// <summary>
        /// 车号查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void xycomb_carNo_QueryEvent(object sender, EventArgs e)
        {
            // Styles the car drop-down: three visible columns with captions and widths, with ID
            // hidden because it is the value field.
            DataColumnCollection dc = xycomb_carNo.Dt_Data.Columns;
            dc["NVC_CARNO"].Caption = "车牌号";
            dc["VC_NO"].Caption = "车号";
            dc["NVC_DRIVER"].Caption = "车主";
            ColumnsCollection cc = xycomb_carNo.DisplayLayout.Bands[0].Columns;
            cc["NVC_CARNO"].Width = 110;
            cc["VC_NO"].Width = 110;
            cc["NVC_DRIVER"].Width = 90;
            cc["ID"].Hidden = true;
        }

        /// <summary>
        /// 表格查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void xygrid_list_QueryEvent(object sender, EventArgs e)
        {
            // Runs when the detail grid loads its data; captions are set on the DataTable columns.
            DataColumnCollection dc = xygrid_list.DtData.Columns;
            dc["NVC_CZNAME"].Caption = "车站名称";
            dc["NVC_PKNAME"].Caption = "票款名称";
            dc["N_RATE"].Caption = "票款比率(%)";
            dc["N_RATECY"].Caption = "春运比率(%)";
            dc["N_MONEY"].Caption = "金额";
            dc["N_FUEL"].Caption = "加油量（L）";
            dc["N_MONEYSX"].Caption = "手续费";
            dc["NVC_REMARK"].Caption = "备注";

            ColumnsCollection cc = xygrid_list.grid.DisplayLayout.Bands[0].Columns;
            // Default widths and hidden key columns are applied only when IsReadLastColsPos is
            // false.
            if (!xygrid_list.IsReadLastColsPos)
            {
                cc["ID"].Hidden = true;
                cc["I_ID_MONEY"].Hidden = true;
                cc["I_ID_STATION"].Hidden = true;
                cc["NVC_CZNAME"].Width = 100;
                cc["NVC_PKNAME"].Width = 100;
                cc["N_RATE"].Width = 100;
                cc["N_RATECY"].Width = 100;
                cc["N_MONEY"].Width = 100;
                cc["N_MONEYSX"].Width = 100;
                cc["NVC_REMARK"].Width = 100;
            }

            UltraTextEditor ute_base = new UltraTextEditor();
            // One rate editor is shared by N_RATE and N_RATECY with a range of -100 to 100, and
            // one money editor by N_MONEY, N_FUEL and N_MONEYSX with a range of ±9,999,999.99;
            // both are created anew on each query.
            UltraNumericEditor uec_base = ControlCreator.CreateNumericEditor(NumericType.Decimal, "nnnn.nn");
            uec_base.MinValue = decimal.Parse("-100.00");
            uec_base.MaxValue = decimal.Parse("100.00");
            uec_base.PromptChar = ' ';
            UltraNumericEditor uec_money = ControlCreator.CreateNumericEditor(NumericType.Decimal, "{LOC} -n,nnn,nnn.nn");
            uec_money.MinValue = decimal.Parse("-9999999.99");
            uec_money.MaxValue = decimal.Parse("9999999.99");
            uec_money.PromptChar = ' ';
            cc["N_RATE"].EditorControl = uec_base;
            cc["N_RATE"].UseEditorMaskSettings = true;
            cc["N_RATECY"].EditorControl = uec_base;
            cc["N_RATECY"].UseEditorMaskSettings = true;
            // The station and ticket query combos become the editors of the two name columns;
            // their RowSelected handlers fill the hidden ID columns.
            cc["NVC_CZNAME"].EditorControl = xycomb_cz;
            cc["NVC_PKNAME"].EditorControl = xycomb_pk;
            cc["N_MONEY"].EditorControl = uec_money;
            cc["N_MONEY"].UseEditorMaskSettings = true;
            cc["N_FUEL"].EditorControl = uec_money;
            cc["N_FUEL"].UseEditorMaskSettings = true;
            cc["N_MONEYSX"].EditorControl = uec_money;
            cc["N_MONEYSX"].UseEditorMaskSettings = true;
            cc["NVC_REMARK"].EditorControl = ute_base;
            cc["NVC_REMARK"].UseEditorMaskSettings = true;
            //表格绑定完成,将%变成百分比
            foreach (UltraGridRow row in xygrid_list.Rows)
            {
                // The database holds rates as fractions (SaveTicket divides by 100 when writing),
                // so each loaded row is scaled for display: 0.035 becomes 3.5. This needs each
                // query to return freshly loaded fractions, since running it twice on the same
                // values would scale them twice.
                row.Cells["N_RATE"].Value = Convert.ToDecimal(row.Cells["N_RATE"].Value) * 100;
                row.Cells["N_RATECY"].Value = Convert.ToDecimal(row.Cells["N_RATECY"].Value) * 100;
            }
        }

        /// <summary>
        /// 保存
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ub_save_Click(object sender, EventArgs e)
        {
            // The save button and the Yes answer in TicketFormEdit_FormClosing share this one Save
            // path.
            Save();
        }

        #endregion

        #region 方法

        /// <summary>
        /// 保存方法
        /// </summary>
        private void Save()
        {
            // list_sql is rebuilt on every attempt, since an earlier attempt may have stopped
            // partway after statements were already added.
            list_sql.Clear();
            // In add mode the number comes from PublicFunc.GetBillNo for PublicFuncEx.str_month at
            // save time; in edit and copy modes the text box value, loaded or generated in Load,
            // is trimmed and upper-cased.
            string str_no = "";//票款编号
            if (str_cztype == "add")
            {
                //如果是新增，则获取当前最大单据编号
                str_no = PublicFunc.GetBillNo("T_BS_TICKETS", PublicFuncEx.str_month);
            }
            else
            {
                //如果是修改则获取文本框单据编号
                str_no = ute_billNo.Text.Trim().ToUpper();
            }

            // This local str_ywDate hides the field of the same name; from here on Save uses the
            // date picked on the form, formatted as yyyy-MM-dd, or "" when the picker is empty.
            string str_ywDate = (dt_ywdate.Value != null) ? DateTime.Parse(dt_ywdate.Value.ToString()).ToString("yyyy-MM-dd") : ""; //保存业务日期
            // str_jhDate holds the same date and is only used in the earlier-than-today check.
            string str_jhDate = (dt_ywdate.Value != null) ? DateTime.Parse(dt_ywdate.Value.ToString()).ToString("yyyy-MM-dd") : ""; //保存业务日期
            string str_cy = uce_cy.Checked ? "1" : "0"; //春运标识
            // The car ID is the combo's Value; an empty string fails the check below.
            string str_idcar = xycomb_carNo.Value == null ? "" : xycomb_carNo.Value.ToString();
            string str_lb = ute_carType.Text.Trim();
            string str_pz = ute_carNo.Text.Trim();
            string str_cz = ute_driver.Text.Trim();
            string str_cx = ute_cx.Text.Trim();
            string str_yydw = ute_unit.Text.Trim();
            string str_lxdh = ute_phone.Text.Trim();
            string str_bz = ute_remark.Text.Trim();
            string str_saveprint = uce_savePrint.Checked ? "1" : "0"; //保存就打印
            // Categories are saved as display text, matching how Load restores them through Text.
            string str_tjfl = comb_tjfl.Text.ToString();
            string str_xlfl = comb_xlfl.Text.ToString();
            string str_hsfl = comb_hsfl.Text.ToString();
            //验证
            if (str_no == "" || RegexExp.IsMatch(str_no, RegexExp.特殊字符) || str_no.Length > 30)
            {
                // All header checks run before any SQL is built, and each failure shows one
                // message and returns. Limits: bill number 1 to 30 characters, remark up to 50
                // (the box itself accepts 100), waybill up to 30, nothing matching RegexExp.特殊字符
                // in these or in the three categories, and at least one detail row.
                Msg.Alert("【票款编号】不能为空，不能含特殊字符，字符长度不能超过30");
                return;
            }
            if (str_ywDate == "")
            {
                Msg.Alert("【业务日期】不能为空");
                return;
            }
            if (str_idcar == "")
            {
                Msg.Alert("【车号】不能为空");
                return;
            }
            if (RegexExp.IsMatch(str_bz, RegexExp.特殊字符) || str_bz.Length > 50)
            {
                Msg.Alert("【备注】不能含特殊字符,字符长度不能超过50");
                return;
            }
            if (RegexExp.IsMatch(ul_billno.Text, RegexExp.特殊字符) || ul_billno.Text.Length > 30)
            {
                Msg.Alert("【运单号】不能含特殊字符,字符长度不能超过30");
                return;
            }
            if (RegexExp.IsMatch(str_tjfl, RegexExp.特殊字符))
            {
                Msg.Alert("【统计分类】不能含特殊字符");
                return;
            }
            if (RegexExp.IsMatch(str_hsfl, RegexExp.特殊字符))
            {
                Msg.Alert("【核算分类】不能含特殊字符");
                return;
            }
            if (RegexExp.IsMatch(str_xlfl, RegexExp.特殊字符))
            {
                Msg.Alert("【线路分类】不能含特殊字符");
                return;
            }
            if (xygrid_list.grid.Rows.Count <= 0)
            {
                Msg.Alert("【票款明细】不能为空");
                return;
            }

            //判断是否要弹出记账提示
            string str_sql = string.Format(@"SELECT I_STATE
                                                        FROM T_BS_DATEEND
                                                       WHERE I_ID_ACDATE=(SELECT I_ID_ACDATE FROM T_BS_USERACDATE WHERE I_ID_USER={0} AND I_ID_UNIT={2}) AND
                                                             I_ID_CAR={1} AND
                                                             I_ID_UNIT={2}", melmeLix.Lib.LoginInfo.int_UserId, str_idcar, melmeLix.Lib.LoginInfo.int_loginUnitDeptID);
            // Reads the car's period-end record for the user's current accounting period. I_STATE
            // 1 or 2 triggers the warning that the car's recorded accounting and payout will be
            // voided, and that record is reset after SaveTicket succeeds.
            object obj = ServiceLib.serviceDbHelper.GetSingle(str_sql);
            if (obj != null && (obj.ToString() == "1" || obj.ToString() == "2"))
            {
                if (MessageBox.Show("当前车辆当前期间已经记账,该操作将使车辆的记账和发放信息作废,是否继续？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) != DialogResult.OK)
                {
                    return;
                }
            }
            else if (Convert.ToDateTime(str_jhDate) < Convert.ToDateTime(AppGlobal.dt_server.ToString("yyyy-MM-dd")) && rowCells == null)
            {
                // This check applies only to a new bill (rowCells null) dated before the server's
                // current day. Edits and copies of a loaded bill get the plain confirmation
                // instead.
                if (MessageBox.Show("业务日期小于系统当前时间,确定要【保存】吗？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) != DialogResult.OK)
                {
                    return;
                }
            }
            else
            {
                // Any answer other than OK aborts without writing.
                if (MessageBox.Show("确定要【保存】填写的信息吗？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) != DialogResult.OK)
                {
                    return;
                }
            }

            // The header goes to two tables that share one ID. T_BS_TICKETS holds the car, the
            // flag, the totals and the date. T_BS_TICKETS2 holds the car snapshot, categories,
            // mileage, passengers and waybill.
            SqlMakeHelper smh = new SqlMakeHelper("T_BS_TICKETS");
            SqlMakeHelper smh_child = new SqlMakeHelper("T_BS_TICKETS2");
            //票款主表
            smh.AddColumnValue("I_ID_CAR", str_idcar, ColumnDataType.Int);
            smh.AddColumnValue("I_CY", str_cy, ColumnDataType.Int);
            // Totals are written as 0 here and replaced by the UPDATE that SaveTicket appends
            // last; I_JZ is reset to 0 on every save, edits included.
            smh.AddColumnValue("N_MONEYALL", 0, ColumnDataType.Decimal);
            smh.AddColumnValue("N_MONEYSX", 0, ColumnDataType.Decimal);
            smh.AddColumnValue("I_JZ", 0, ColumnDataType.Int);
            smh.AddColumnValue("DT_BS", str_ywDate, ColumnDataType.Date);

            //票款附表
            smh_child.AddColumnValue("NVC_LEIBIE", str_lb, ColumnDataType.Text);
            smh_child.AddColumnValue("NVC_CARNO", str_pz, ColumnDataType.Text);
            smh_child.AddColumnValue("NVC_DRIVER", str_cz, ColumnDataType.Text);
            smh_child.AddColumnValue("NVC_TYPE", str_cx, ColumnDataType.Text);
            smh_child.AddColumnValue("NVC_CGUNIT", str_yydw, ColumnDataType.Text);
            smh_child.AddColumnValue("VC_TELNO", str_lxdh, ColumnDataType.Text);
            smh_child.AddColumnValue("NVC_REMARK", str_bz, ColumnDataType.Text);
            smh_child.AddColumnValue("VC_CTYPE", str_tjfl, ColumnDataType.Text);
            smh_child.AddColumnValue("VC_ATYPE", str_hsfl, ColumnDataType.Text);
            smh_child.AddColumnValue("VC_LTYPE", str_xlfl, ColumnDataType.Text);
            smh_child.AddColumnValue("N_MILEAGE", uec_gls.Value.ToString(), ColumnDataType.Decimal);
            smh_child.AddColumnValue("N_PASSENGER", uec_zks.Value.ToString(), ColumnDataType.Decimal);
            smh_child.AddColumnValue("VC_WAYBILLNO", ul_billno.Text, ColumnDataType.Text);
            string str_mainId = "";//保存主表ID
            // A copy always inserts a new bill, even though rowCells holds the source bill.
            if (rowCells == null || str_cztype == "copy") //票款主表新增
            {
                // The new ID is fetched before the transaction so the child row, the detail rows
                // and the totals update can all refer to it.
                str_mainId = PublicFunction.GetNextID("T_BS_TICKETS");
                smh.AddColumnValue("ID", str_mainId, ColumnDataType.Int);
                smh.AddColumnValue("VC_NO", str_no, ColumnDataType.Text);
                smh.AddColumnValue("I_STATE", 0, ColumnDataType.Int);
                smh.AddColumnValue("I_ID_UNIT", LoginInfo.int_loginUnitDeptID, ColumnDataType.Int);
                smh.AddColumnValue("I_ID_USER", LoginInfo.int_UserId, ColumnDataType.Int);
                smh.AddColumnValue("DT_WRITE", "SYSDATE", ColumnDataType.Function);

                smh_child.AddColumnValue("ID", str_mainId, ColumnDataType.Int);

                // The insert only takes effect when no bill with this VC_NO exists in the login
                // unit.
                list_sql.Add(smh.GetInsertSqlString(false, string.Format("NOT EXISTS(SELECT 1 FROM T_BS_TICKETS WHERE VC_NO = '{0}' AND I_ID_UNIT={1})", str_no, melmeLix.Lib.LoginInfo.int_loginUnitDeptID)));
                list_sql.Add(smh_child.GetInsertSqlString());
            }
            else //票款主表修改
            {
                // An edit keeps the loaded bill's ID and records the editor and the edit time
                // instead of the creator fields.
                str_mainId = rowCells["ID"].Value.ToString();
                smh.AddColumnValue("I_ID_EDITER", LoginInfo.int_UserId, ColumnDataType.Int);
                smh.AddColumnValue("DT_EDIT", "SYSDATE", ColumnDataType.Function);

                // Only bills with I_STATE=0 may be edited; otherwise the dialog result is set to
                // Yes, which closes a modal dialog, and nothing is written.
                if (!ServiceLib.serviceDbHelper.Exists(string.Format("SELECT 1 FROM T_BS_TICKETS WHERE ID = {0} AND I_STATE=0", str_mainId)))
                {
                    Msg.Alert("票款录入状态异常,无法操作");
                    DialogResult = DialogResult.Yes;
                    return;
                }

                // Both tables are updated by the existing ID; VC_NO, unit, creator and creation
                // time are not touched.
                list_sql.Add(smh.GetUpdateSqlString(string.Format("ID = {0}", str_mainId)));
                list_sql.Add(smh_child.GetUpdateSqlString(string.Format("ID = {0}", str_mainId)));
            }
            //保存票款明细
            if (SaveTicket(str_mainId))
            {
                //重新记录存在就初始化
                if (obj != null)
                    list_sql.Add(string.Format(@"UPDATE T_BS_DATEEND
                                                    SET I_STATE=0,N_MGIVE=0,N_MTHISI=0,N_MTHISO=0,N_MYE=0,I_ID_JIZ=0,I_ID_FF=0,I_FF=0
                                                  WHERE I_ID_ACDATE=(SELECT I_ID_ACDATE FROM T_BS_USERACDATE WHERE I_ID_USER={0} AND I_ID_UNIT={2}) AND
                                                        I_ID_CAR={1} AND 
                                                        I_ID_UNIT={2}", melmeLix.Lib.LoginInfo.int_UserId, str_idcar, melmeLix.Lib.LoginInfo.int_loginUnitDeptID));
                try
                {
                    // The closed-period check runs after all SQL is built and just before
                    // execution, so nothing is written for a business date in a closed accounting
                    // period.
                    if (PublicFunc.IsFzAccountDate(str_ywDate, "dt_bs"))
                    {
                        Msg.Alert("【会计期间】已结账,票款录入异常");
                        return;
                    }
                    // All statements run in one call together with their count. A result above 0
                    // counts as success. Anything else is reported as a duplicate bill number: the
                    // number is released and xycomb_no is queried again.
                    if (ServiceLib.serviceDbHelper.ExecuteSqlTran3(list_sql.ToArray(), list_sql.Count) > 0)
                    {
                        // b_isClose is set before Close so TicketFormEdit_FormClosing skips its
                        // prompt; DialogResult Yes is what the caller receives from the dialog.
                        b_isClose = true;
                        DialogResult = DialogResult.Yes;
                        //无新增下当前不获取新的号
                        xycomb_no.DeleteNo(str_no);
                        //操作记录
                        if (rowCells != null || str_cztype == "copy")
                        {
                            // Edits and copies are logged with the source bill's ID and number
                            // from rowCells; new bills are not logged here.
                            PublicFunction.DataOperateLog("票款录入", str_cztype == "copy" ? "单笔复制" : "修改", string.Format("ID：{0},票款编号：{1}", rowCells["ID"].Value, rowCells["VC_PKNO"].Value));
                        }

                        // With uce_savePrint checked, the print template chooser opens for the
                        // saved bill; str_id receives the ID followed by a comma.
                        if (uce_savePrint.Checked)
                        {
                            FormReportChooseTemplate ft1 = new FormReportChooseTemplate();
                            ft1.str_billTypeNo = "TICKET";
                            ft1.str_id = str_mainId + ",";
                            ft1.ShowDialog();
                        }
                        // The check box state is stored only after a successful save, as "1" or
                        // "0", and Load reads it back.
                        Utility ut = new Utility();
                        ut.WriteKeyValue("TicketPrint", uce_savePrint.Text, str_saveprint);
                        Msg.Alert("操作成功");
                        Close();
                    }
                    else
                    {
                        // The duplicate number is released and a new one queried; the form stays
                        // open so the user can save again.
                        Msg.Alert("【票款编号】重复,已重新生成");
                        xycomb_no.DeleteNo(str_no);
                        xycomb_no.Query();
                    }
                }
                catch (Exception ex)
                {
                    // An exception from the closed-period check or the transaction is shown and
                    // the dialog stays open; the next Save clears list_sql.
                    Msg.Alert("操作失败,原因是：" + ex.Message);
                    return;
                }
            }
        }

        /// <summary>
        /// 票款明细保存
        /// </summary>
        /// <param name="str_mainId"></param>
        /// <returns></returns>
        private bool SaveTicket(string str_mainId)
        {
            //已删除的数据
            List<String> cont = xygrid_list.PrimaryKeyValuesDeleted;
            // IDs in PrimaryKeyValuesDeleted become DELETE statements, except in copy mode, where
            // those rows belong to the source bill and are left in place.
            foreach (string str_id in cont)
            {
                string sql = "DELETE T_BS_TICKETSDETAIL WHERE ID=" + str_id;
                if (str_cztype != "copy") list_sql.Add(sql);
            }

            // The totals sum every row, including unchanged NOEDIT rows skipped below, each
            // rounded to 2 decimals away from zero: 10.005 becomes 10.01.
            decimal n_jzje = 0; //总金额
            decimal n_zsxff = 0; //总手续费

            foreach (UltraGridRow row in xygrid_list.Rows)
            {
                string strStation = row.Cells["I_ID_STATION"].Value.ToString(); //车站
                string strTicket = row.Cells["I_ID_MONEY"].Value.ToString(); //票款
                string strBl = row.Cells["N_RATE"].Value.ToString(); //标准%
                string strBlcy = row.Cells["N_RATECY"].Value.ToString(); //春运标准%
                string strMoney = row.Cells["N_MONEY"].Value.ToString(); //金额
                string strFuel = row.Cells["N_FUEL"].Value.ToString(); //加油量
                string strMoneysf = row.Cells["N_MONEYSX"].Value.ToString(); //手续费
                string strRemark = row.Cells["NVC_REMARK"].Value.ToString(); //备注                
                n_jzje += Math.Round(Convert.ToDecimal(strMoney), 2, System.MidpointRounding.AwayFromZero);
                n_zsxff += Math.Round(Convert.ToDecimal(strMoneysf), 2, System.MidpointRounding.AwayFromZero);
                string strOperat = row.Cells["ROWSTATE"].Text;
                // Copy mode treats every row as new, so all details are inserted under the new
                // main ID.
                if (str_cztype == "copy")
                {
                    strOperat = "ADD";
                }
                // Unchanged rows produce no statement but still count in the totals above.
                if (strOperat == "NOEDIT") //没有修改
                {
                    continue;
                }
                // Row checks run only for ADD and EDIT rows; on failure false is returned and Save
                // executes nothing, while the statements already in list_sql wait until the next
                // Save clears them.
                if (strStation == "" || strStation == "0") //处理异常数据
                {
                    Msg.Alert("【车站名称】不能为空");
                    return false;
                }
                if (strTicket == "" || strTicket == "0") //处理异常数据
                {
                    Msg.Alert("【票款名称】不能为空");
                    return false;
                }
                if (RegexExp.IsMatch(strRemark, RegexExp.特殊字符) || strRemark.Length > 50)
                {
                    Msg.Alert("【备注】不能输入特殊字符且长度不能大于50");
                    // SetError also marks the offending remark cell in the grid, besides the
                    // message.
                    xygrid_list.SetError(row.Index, "NVC_REMARK", "【备注】不能输入特殊字符且长度不能大于50");
                    return false;
                }

                SqlMakeHelper smh_zc = new SqlMakeHelper("T_BS_TICKETSDETAIL");
                smh_zc.AddColumnValue("I_ID_MAIN", str_mainId, ColumnDataType.Int);
                smh_zc.AddColumnValue("I_ID_STATION", strStation, ColumnDataType.Int);
                smh_zc.AddColumnValue("I_ID_MONEY", strTicket, ColumnDataType.Int);
                // Rates go back to fractions for storage: 3.5 on screen becomes 0.035.
                smh_zc.AddColumnValue("N_RATE", Convert.ToDouble(strBl) / 100, ColumnDataType.Decimal);
                smh_zc.AddColumnValue("N_RATECY", Convert.ToDouble(strBlcy) / 100, ColumnDataType.Decimal);
                smh_zc.AddColumnValue("N_MONEY", strMoney, ColumnDataType.Decimal);
                smh_zc.AddColumnValue("N_FUEL", strFuel, ColumnDataType.Decimal);
                smh_zc.AddColumnValue("N_MONEYSX", strMoneysf, ColumnDataType.Decimal);
                smh_zc.AddColumnValue("NVC_REMARK", strRemark, ColumnDataType.Text);

                // Only ADD and EDIT produce statements; any other ROWSTATE text adds nothing.
                switch (strOperat)
                {
                    case "ADD"://新增明细
                        // Each inserted row gets its ID from GetNextID before execution.
                        smh_zc.AddColumnValue("ID", PublicFunction.GetNextID("T_BS_TICKETSDETAIL"), ColumnDataType.Int);
                        list_sql.Add(smh_zc.GetInsertSqlString());
                        break;
                    case "EDIT"://修改明细
                        // EDIT rows are updated by their own ID and also rewrite I_ID_MAIN, which
                        // for an edit is the same main ID.
                        list_sql.Add(smh_zc.GetUpdateSqlString(string.Format("ID = {0}", row.Cells["ID"].Value)));
                        break;
                }
            }
            //总金额和总手续费
            list_sql.Add(string.Format("UPDATE T_BS_TICKETS SET N_MONEYALL={0},N_MONEYSX={1} WHERE ID={2}", n_jzje, n_zsxff, str_mainId));
            // Reaching here means every changed row passed its checks. The totals UPDATE added
            // just before comes after all detail statements and replaces the zero totals written
            // with the header.
            return true; 
        }

        /// <summary>
        /// 加载车辆信息
        /// </summary>
        private void LoadCarInfo()
        {
            //获取车辆信息
            string str_car = xycomb_carNo.Value == null ? "" : xycomb_carNo.Value.ToString();
            // An empty selection clears the six car text fields but leaves the category combos as
            // they were.
            if (str_car != "")
            {
                string str_car_cl = string.Format(@"SELECT A.ID,
                                                        C.NVC_ALLNAME AS NVC_CARTYPE,
                                                        A.NVC_CARNO,
                                                        A.NVC_DRIVER,
                                                        B.NVC_NAME AS NVC_CX,
                                                        D.NVC_NAME AS NVC_UNIT,
                                                        A.VC_PHONE,
                                                        A.NVC_LINE,
                                                        A.I_ID_CTYPE,
                                                        A.I_ID_ATYPE,
                                                        A.I_ID_LTYPE
                                                   FROM T_BS_CARINFO A LEFT JOIN T_BASE_ITEMINFO B ON A.I_ID_CX = B.ID
                                                                      INNER JOIN T_BS_CARTYPE C ON A.I_ID_TYPE = C.ID
                                                                       LEFT JOIN T_BS_CGUNIT D ON A.I_ID_CGUNIT = D.ID
                                                  WHERE A.ID={0}", str_car);
                DataTable dt_car = ServiceLib.ConvertByteToDt(ServiceLib.serviceDbHelper.QueryByte(str_car_cl));
                // Car type is an inner join, so a car without a matching T_BS_CARTYPE row returns
                // no row and every field keeps its current value.
                if (dt_car.Rows.Count == 0)
                {
                    return;
                }
                ute_carType.Text = dt_car.Rows[0]["NVC_CARTYPE"].ToString();
                ute_carNo.Text = dt_car.Rows[0]["NVC_CARNO"].ToString();
                ute_driver.Text = dt_car.Rows[0]["NVC_DRIVER"].ToString();
                // An empty model name is shown as "无".
                ute_cx.Text = dt_car.Rows[0]["NVC_CX"].ToString() == "" ? "无" : dt_car.Rows[0]["NVC_CX"].ToString();
                ute_unit.Text = dt_car.Rows[0]["NVC_UNIT"].ToString();
                ute_phone.Text = dt_car.Rows[0]["VC_PHONE"].ToString();
                // A category ID of 0 on the car clears the combo instead of keeping the default
                // chosen in Load.
                comb_tjfl.Value = dt_car.Rows[0]["I_ID_CTYPE"].ToString() == "0" ? "" : dt_car.Rows[0]["I_ID_CTYPE"].ToString();
                comb_hsfl.Value = dt_car.Rows[0]["I_ID_ATYPE"].ToString() == "0" ? "" : dt_car.Rows[0]["I_ID_ATYPE"].ToString();
                comb_xlfl.Value = dt_car.Rows[0]["I_ID_LTYPE"].ToString() == "0" ? "" : dt_car.Rows[0]["I_ID_LTYPE"].ToString();
            }
            else
            {
                ute_carType.Text = "";
                ute_carNo.Text = "";
                ute_driver.Text = "";
                ute_cx.Text = "";
                ute_unit.Text = "";
                ute_phone.Text = "";
            }
        }

        /// <summary>
        /// 计算合计
        /// </summary>
        private void GetHj()
        {
            // Commits any pending cell edit first so the sums include the value being typed.
            xygrid_list.grid.UpdateData();
            decimal n_jzje = 0;
            decimal n_sxfje = 0;
            // Unlike SaveTicket, these on-screen sums are not rounded per row.
            foreach (UltraGridRow row in xygrid_list.Rows)
            {
                n_sxfje += Convert.ToDecimal(row.Cells["N_MONEYSX"].Value);
                n_jzje += Convert.ToDecimal(row.Cells["N_MONEY"].Value);
            }
            // Income is money minus fee: 1,000.00 and 70.00 give 930.00; {0:N} formats with group
            // separators and two decimals in the current culture.
            ute_hj.Text = "金额合计：" + string.Format("{0:N}", n_jzje) + "元";
            ute_hj.Text += "，手续费合计：" + string.Format("{0:N}", n_sxfje) + "元";
            ute_hj.Text += "，收入合计：" + string.Format("{0:N}", (n_jzje - n_sxfje)) + "元";
        }

        /// <summary>
        /// 查询票款主信息
        /// </summary>
        /// <param name="_str_billid"></param>
        /// <returns></returns>
        private CellsCollection InitBill(string _str_billid)
        {
            CellsCollection cc = null;
            // An ID of "0" returns null, which the rest of the form treats as a new bill.
            if (_str_billid != "0")
            {
                string sql_cell = @"SELECT A.ID,
                                          A.I_ID_CAR,
                                          A.I_STATE,
                                          A.I_CY,
                                          A.VC_NO AS VC_PKNO,
                                          C.VC_NO,
                                          B.NVC_LEIBIE,
                                          B.NVC_CARNO,
                                          B.NVC_DRIVER,
                                          A.N_MONEYALL,
                                          A.N_MONEYSX,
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
                                          D.VC_USERNAME,
                                          E.VC_USERNAME AS VC_EDITNAME,
                                          F.VC_USERNAME AS VC_CHECKNAME,
                                          B.N_MILEAGE,
                                          B.N_PASSENGER,
                                          B.VC_WAYBILLNO
                                     FROM T_BS_TICKETS A INNER JOIN T_BS_TICKETS2 B ON A.ID = B.ID
                                                         INNER JOIN T_BS_CARINFO C ON A.I_ID_CAR = C.ID
                                                          LEFT JOIN SYS_USERINFO D ON A.I_ID_USER = D.ID
                                                          LEFT JOIN SYS_USERINFO E ON A.I_ID_EDITER=E.ID
                                                          LEFT JOIN SYS_USERINFO F ON A.I_ID_CHECKER=F.ID
                                    WHERE A.ID={0}";
                // sql_cell still contains {0}; it is passed to GetGridCellsBySql with the bill ID,
                // using the hidden ultraGrid1, and the returned cells become rowCells.
                cc = utility.GetGridCellsBySql(ultraGrid1, sql_cell, _str_billid);
            }
            return cc;
        }

        #endregion

        #region 工具优化之前

        /// <summary>
        /// 工具条按钮点击
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ultraToolbarsManager1_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
        {
            // Keys are compared in lower case; tools other than add and delete are ignored here.
            switch (e.Tool.Key.ToLower())
            {
                case "fun_add"://添加
                    ExecuteAdd();
                    break;
                case "fun_delete"://删除
                    ExecuteDelete();
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// 执行添加操作
        /// </summary>
        private void ExecuteAdd()
        {
            // Numeric cells start at 0 so the Convert.ToDecimal calls in the fee and total code
            // never see an empty value; the station cell is activated first because choosing a
            // station resets the rest of the row.
            UltraGridRow row = xygrid_list.grid.DisplayLayout.Bands[0].AddNew();
            row.Cells["N_RATE"].Value = 0;
            row.Cells["N_RATECY"].Value = 0;
            row.Cells["N_MONEY"].Value = 0;
            row.Cells["N_FUEL"].Value = 0;
            row.Cells["N_MONEYSX"].Value = 0;
            xygrid_list.grid.ActiveCell = row.Cells["NVC_CZNAME"];
        }

        /// <summary>
        /// 执行删除操作
        /// </summary>
        private void ExecuteDelete()
        {
            // Exactly one selected row is required; zero or several selections only show a
            // message.
            if (xygrid_list.grid.Selected.Rows.Count != 1)
            {
                Msg.Alert("请选择一条记录");
                return;
            }
            UltraGridRow row = xygrid_list.grid.Selected.Rows[0];
            // Rows with ROWSTATE ADD were never saved and are removed without asking; saved rows
            // need confirmation. Delete(false) suppresses the grid's own delete prompt.
            if (row.Cells["ROWSTATE"].Text == "ADD")
            {
                row.Delete(false);
                //更新合计
                GetHj();
            }
            else
            {
                // Cancelling keeps the row; the totals are refreshed either way.
                if (MessageBox.Show("确定【删除】选择的信息吗？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1) == DialogResult.OK)
                {
                    row.Delete(false);
                }
                //更新合计
                GetHj();
            }
        }

        #endregion
    }
}
