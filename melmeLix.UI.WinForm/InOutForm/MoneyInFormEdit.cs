/*
 * Edits one income bill made of a header (car, business date, three classification combos,
 * uec_gls, uec_zks, waybill text) and detail rows in xygrid_list, each holding a money type,
 * amount, fuel and remark. Load fills the classification combos, loads an existing bill into
 * rowCells through InitBill when str_billid is not "0", copies its values into the controls, binds
 * the detail grid and limits dt_ywdate to one month. Save validates, collects statements in
 * list_sql (header insert or update on T_BS_MONEYIN and T_BS_MONEYIN2, detail statements and total
 * from SaveMoney, optional T_BS_DATEEND reset) and runs them all in one ExecuteSqlTran3 call.
 * str_cztype ("add", "copy", "read") decides which values are carried over and whether new IDs are
 * issued. Grid events keep ROWSTATE, the editable columns and the total in ute_hj in step.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using melmeLix.Lib;
using melmeLix.UI.Class;
using melmeLix.UI.CustomControl;
using melmeLix.UI.WinForm.SystemForm;

namespace melmeLix.UI.WinForm.InOutForm
{
    /// <summary>
    /// 其他业务收入
    /// </summary>
    public partial class MoneyInFormEdit : FormMaster
    {
        /// <summary>
        /// grid集合
        /// </summary>
        public CellsCollection rowCells = null;
        /// <summary>
        /// sql语句
        /// </summary>
        private List<string> list_sql = new List<string>();
        /// <summary>
        /// Mode string set by the caller. The code compares it with "add", "copy" and "read"; any
        /// other value with a loaded bill takes the update path in Save.
        /// </summary>
        public string str_cztype = "";
        /// <summary>
        /// Read only in copy mode. It goes to DateTime.Parse and its first seven characters go to
        /// GetBillNo, so it must hold at least seven characters and parse as a date.
        /// </summary>
        public string str_ywDate = "";
        /// <summary>
        /// "0" means there is no existing bill; any other value is the T_BS_MONEYIN ID that
        /// InitBill loads.
        /// </summary>
        public string str_billid = "0";
        /// <summary>
        /// Becomes true only after the save transaction succeeds. FormClosing returns at once when
        /// it is set, and after a prompted save its value decides whether the close is cancelled.
        /// </summary>
        private bool b_isClose = false;

        /// <summary>
        /// 构造
        /// </summary>
        public MoneyInFormEdit()
        {
            // The handlers are wired after InitializeComponent because xygrid_list.grid and both
            // combos must already exist.
            InitializeComponent();
            this.xygrid_list.QueryEvent += new xyGrid.QueryEventHandler(xygrid_list_QueryEvent);
            this.xygrid_list.NewRowEvent += new xyGrid.NewRowEventHandler(xygrid_list_NewRowEvent);
            this.xygrid_list.grid.AfterCellActivate += new EventHandler(grid_AfterCellActivate);
            this.xygrid_list.grid.BeforeCellListDropDown += new CancelableCellEventHandler(grid_BeforeCellListDropDown);
            this.xygrid_list.grid.CellChange += new CellEventHandler(grid_CellChange);
            // A click enters edit mode on any cell; grid_AfterCellActivate then sets each cell's
            // Activation, which decides whether editing is actually allowed.
            this.xygrid_list.grid.DisplayLayout.Override.CellClickAction = CellClickAction.Edit;
            this.xycomb_carNo.RowSelected += new RowSelectedEventHandler(xycomb_carNo_RowSelected);
            this.xycomb_carNo.QueryEvent += new xyComboxQueryGrid.QueryEventHandler(xycomb_carNo_QueryEvent);
            this.xycomb_fy.QueryEvent += new xyComboxQueryGrid.QueryEventHandler(xycomb_fy_QueryEvent);
            this.xycomb_fy.RowSelected += new RowSelectedEventHandler(xycomb_fy_RowSelected);
        }

        /// <summary>
        /// The order of steps matters. Default classifications are set before the bill loads, so a
        /// loaded bill's stored values and the values from LoadCarInfo overwrite them.
        /// </summary>
        private void MoneyInFormEdit_Load(object sender, EventArgs e)
        {
            (this.FindForm() as FormMaster).utility.LoadToolBar(this.ultraToolbarsManager1, 2, (this.FindForm() as FormMaster).pageinfo);
            // Reads all T_BS_TYPESET rows once. The three calls below filter this table in memory
            // by I_TYPE 0, 1 and 2, keeping active rows of the units listed in
            // LoginInfo.str_uurall.
            DataTable dt_type = ServiceLib.serviceDbHelper.Query(@"SELECT A.ID, A.VC_NO, A.VC_NAME,A.I_ID_UNIT,A.I_TYPE,A.I_STATE
                                 FROM T_BS_TYPESET A").Tables[0];
            //统计分类
            ControlCreator.CreateComboEditor(dt_type, string.Format("I_ID_UNIT IN ({0}) AND I_TYPE=0 AND I_STATE=1", LoginInfo.str_uurall), "VC_NAME", "ID", "", comb_tjfl);
            //核算分类
            ControlCreator.CreateComboEditor(dt_type, string.Format("I_ID_UNIT IN ({0}) AND I_TYPE=1 AND I_STATE=1", LoginInfo.str_uurall), "VC_NAME", "ID", "", comb_hsfl);
            //线路分类
            ControlCreator.CreateComboEditor(dt_type, string.Format("I_ID_UNIT IN ({0}) AND I_TYPE=2 AND I_STATE=1", LoginInfo.str_uurall), "VC_NAME", "ID", "", comb_xlfl);

            //统计分类默认值
            object tjfl = ServiceLib.serviceDbHelper.GetSingle(string.Format("SELECT A.ID  FROM T_BS_TYPESET A WHERE A.I_ID_UNIT IN ({0}) AND I_TYPE=0 AND I_STATE=1 AND I_DEFAULT=1", LoginInfo.str_uurall));

            // GetSingle yields null when no row is flagged I_DEFAULT=1. The null checks below then
            // leave the combo without a value.
            object hsfl = ServiceLib.serviceDbHelper.GetSingle(string.Format("SELECT A.ID  FROM T_BS_TYPESET A WHERE A.I_ID_UNIT IN ({0}) AND I_TYPE=1 AND I_STATE=1 AND I_DEFAULT=1", LoginInfo.str_uurall));

            object xlfl = ServiceLib.serviceDbHelper.GetSingle(string.Format("SELECT A.ID  FROM T_BS_TYPESET A WHERE A.I_ID_UNIT IN ({0}) AND I_TYPE=2 AND I_STATE=1 AND I_DEFAULT=1", LoginInfo.str_uurall));
            if (tjfl != null)
            {
                this.comb_tjfl.Value = tjfl.ToString();
            }
            if (hsfl != null)
            {
                this.comb_hsfl.Value = hsfl.ToString();
            }
            if (xlfl != null)
            {
                this.comb_xlfl.Value = xlfl.ToString();
            }

            // Only a real bill ID is loaded, so rowCells stays null for a new bill. Later code
            // treats null rowCells as "new bill".
            if (str_billid != "0")
            {
                this.rowCells = this.InitBill(str_billid);
            }
            // InitControl must run after rowCells is set because it builds ul_tip from it. The
            // dt_ywdate value it sets is overwritten just below for an existing bill that is not
            // being copied.
            this.InitControl();
            if (rowCells != null)
            {
                // In copy mode the source bill's number and date are not carried over; the number
                // comes from GetBillNo below and the date from str_ywDate in InitControl.
                if (str_cztype != "copy")
                {
                    this.ute_billNo.Value = rowCells["VC_NO"].Value;
                }
                if (str_cztype != "copy")
                {
                    this.dt_ywdate.Value = Convert.ToDateTime(rowCells["DT_BS"].Value).ToString("yyyy-MM-dd");
                }
                // SetData places the car ID and display text directly in the combo. LoadCarInfo
                // then reads that value to fill the read-only car fields, and the three Text
                // assignments after it restore the classifications stored on the bill over the
                // car's own defaults.
                this.xycomb_carNo.SetData(rowCells["I_ID_CAR"].Value, rowCells["VC_CARNO"].Value.ToString());
                this.ute_remark.Value = rowCells["NVC_REMARK"].Value;
                uec_gls.Value = rowCells["N_MILEAGE"].Value;
                uec_zks.Value = rowCells["N_PASSENGER"].Value;
                ul_billno.Text = rowCells["VC_WAYBILLNO"].Text;
                LoadCarInfo();
                comb_tjfl.Text = rowCells["VC_CTYPE"].Text;
                comb_hsfl.Text = rowCells["VC_ATYPE"].Text;
                comb_xlfl.Text = rowCells["VC_LTYPE"].Text;
                // Details are loaded by main ID. For a new bill, "0" produces an empty grid that
                // still has its columns.
                BindGrid(rowCells["ID"].Value.ToString());
            }
            else
            {
                this.BindGrid("0");
            }
            // Read mode only locks the detail band and disables saving; the header controls stay
            // editable on screen.
            if (str_cztype == "read")
            {
                this.xygrid_list.grid.DisplayLayout.Bands[0].Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
                this.ub_save.Enabled = false;
                this.ub_close.Enabled = true;
                this.uce_savePrint.Visible = false;
            }
            // Only a placeholder is shown. Save creates the real number from
            // PublicFuncEx.str_month.
            if (str_cztype == "add")
                ute_billNo.Text = "自动生成";

            // The month key passed here is the first seven characters of str_ywDate, so a value
            // such as "yyyy-MM-dd" gives "yyyy-MM".
            if (str_cztype == "copy")
                ute_billNo.Text = PublicFunc.GetBillNo("T_BS_MONEYIN", str_ywDate.Substring(0, 7));

            Utility u = new Utility();
            // Restores the last state of the save-and-print box stored under "MoneyInPrint". "1"
            // checks it, and any other value clears it; Save writes the value back after a
            // successful save.
            object sPrint = u.ReadKeyValue("MoneyInPrint", uce_savePrint.Text, 0);
            if (sPrint.ToString() == "1")
                this.uce_savePrint.Checked = true;
            else
                this.uce_savePrint.Checked = false;
            // xycomb_no is hidden but still queried. It is configured in the designer for
            // T_BS_MONEYIN.VC_NO, and Save calls DeleteNo on it with the bill number.
            this.xycomb_no.Query();

            //会计期间    
            DateTime tday = default(DateTime);
            // The base date for the allowed month is str_ywDate in copy mode, and otherwise the
            // accounting begin date.
            if (str_cztype == "copy")
            {
                tday = DateTime.Parse(str_ywDate);
            }
            else
            {
                string str_beginDate = PublicFunc.BeginAccountDate();
                // When there is no accounting begin date, Load stops here and dt_ywdate keeps only
                // the designer's MinDate and no MaxDate.
                if (str_beginDate == "") return;
                tday = DateTime.Parse(str_beginDate);
            }
            // Moves to the first day of the month. For example, if tday is the 17th, AddDays(1 -
            // 17) steps back 16 days to the 1st.
            DateTime t1 = tday.AddDays(1 - tday.Day);
            DateTime tz = tday.AddDays(1 - tday.Day);
            tz = tz.AddMonths(1);
            // The first day of the next month minus one day gives the last day of tday's month, so
            // in a 30-day month t2 is the 30th.
            DateTime t2 = tz.AddDays(-1);
            dt_ywdate.MaxDate = t2;
            dt_ywdate.MinDate = t1;
        }

        /// <summary>
        /// 绑定grid
        /// </summary>
        /// <param name="str_mainId"></param>
        private void BindGrid(string str_mainId)
        {
            // The inner join keeps only detail rows whose money type has I_IOTYPE = 1. I_ID_MONEY
            // is the type ID that SaveMoney writes back, and NVC_NAME is its display name.
            this.xygrid_list.Str_SqlSelect = string.Format(@"SELECT A.ID,
                                                               B.ID AS I_ID_MONEY,
                                                               B.NVC_NAME,
                                                               A.N_MONEY,
                                                               A.N_FUEL,
                                                               A.NVC_REMARK
                                                          FROM T_BS_MONEYINDETAIL A INNER JOIN T_BS_MONEYIOTYPE B ON A.I_ID_MONEY = B.ID AND B.I_IOTYPE = 1
                                                         WHERE A.I_ID_MAIN={0}", str_mainId);
            this.xygrid_list.Query();
            // Refreshes the total once the rows are loaded.
            GetHj();
        }

        /// <summary>
        /// 初始化控件
        /// </summary>
        private void InitControl()
        {
            // The '{0}' placeholders in this first part are not formatted here; only the appended
            // part below goes through string.Format. ROWNUM<=20 caps the list, and NVL gives cars
            // without an end month an open-ended range.
            string str_sql = @"SELECT A.ID,
                               A.NVC_CARNO,
                               A.VC_NO,
                               A.NVC_DRIVER,
                               B.NVC_ALLNAME AS NVC_TYPENAME
                          FROM T_BS_CARINFO A INNER JOIN T_BS_CARTYPE B ON A.I_ID_TYPE=B.ID
                                              INNER JOIN (SELECT AA.ID,NVL(AA.VC_ENDDATE,'2099-12') AS VC_ENDDATE FROM T_BS_CARINFO AA ) T ON A.ID=T.ID
                         WHERE A.I_STATE=1 AND
                               (INSTR(A.NVC_CARNO,'{0}')>0 OR
                                INSTR(A.VC_NO,'{0}')>0 OR
                                INSTR(A.NVC_DRIVER,'{0}') >0 OR '{0}'='ALL') AND
                                ROWNUM<=20";
            // Limits the list to cars of the login unit whose VC_BEGINDATE to end-month range
            // contains PublicFuncEx.str_month. Both sides are parsed as YYYY-MM.
            str_sql += string.Format(@" AND A.I_ID_UNIT ={0}
                                          AND TO_DATE('{1}','YYYY-MM') BETWEEN TO_DATE(A.VC_BEGINDATE,'YYYY-MM') AND TO_DATE(T.VC_ENDDATE,'YYYY-MM')", LoginInfo.int_loginUnitDeptID, PublicFuncEx.str_month);
            
            str_sql += " ORDER BY VC_NO";
            // The combo stores ID as its value and shows VC_NO. Save reads xycomb_carNo.Value as
            // the car ID.
            this.xycomb_carNo.Str_Select = str_sql;
            this.xycomb_carNo.Str_ValueField = "ID";
            this.xycomb_carNo.Str_DisplayField = "VC_NO";
            // Sets the default business date: str_ywDate in copy mode, and otherwise the
            // accounting begin date when one exists.
            if (str_cztype == "copy")
            {
                this.dt_ywdate.Value = Convert.ToDateTime(str_ywDate).ToString("yyyy-MM-dd");
            }
            else
            {
                if (PublicFunc.BeginAccountDate() != "") this.dt_ywdate.Value = Convert.ToDateTime(PublicFunc.BeginAccountDate()).ToString("yyyy-MM-dd");
            }
            // Each later condition overwrites ul_tip. The creator is shown when I_ID_UNIT is not
            // "0"; the editor is added when I_ID_EDITER is also not "0"; the checker version
            // replaces both when I_ID_CHECKER is not "0" and both name cells are non-null.
            if (this.rowCells != null)
            {
                if (this.rowCells["I_ID_UNIT"].Value.ToString() != "0")
                    this.ul_tip.Text = string.Format("制单人：{0}", this.rowCells["VC_USERNAME"].Value);
                if (this.rowCells["I_ID_EDITER"].Value.ToString() != "0" && this.rowCells["I_ID_UNIT"].Value.ToString() != "0")
                    this.ul_tip.Text = string.Format("制单人：{0},修改人：{1}", this.rowCells["VC_USERNAME"].Value, this.rowCells["VC_EDITNAME"].Value);
                if (this.rowCells["I_ID_CHECKER"].Value.ToString() != "0" && this.rowCells["VC_EDITNAME"].Value != null && this.rowCells["VC_USERNAME"].Value != null)
                    this.ul_tip.Text = string.Format("制单人：{0},修改人：{1},审核人：{2}", this.rowCells["VC_USERNAME"].Value, this.rowCells["VC_EDITNAME"].Value, this.rowCells["VC_CHECKNAME"].Value);
            }
            else
            {
                // A new bill has no creator or editor to show, so the tip line is hidden.
                this.ul_tip.Visible = false;
            }

            BindFy();
        }

        private void BindFy()
        {
            // Detail type lookup. It returns active types with I_IOTYPE = 1 that match the search
            // placeholder by name, number or VC_PYNO (or 'ALL'), capped at 20 rows.
            string str_sql = @"SELECT A.ID, 
                                        A.NVC_ALLNAME,
                                        A.VC_NO
                                   FROM T_BS_MONEYIOTYPE A
                                  WHERE A.I_IOTYPE = 1 AND 
                                        A.I_STATE = 1 AND
                                        (INSTR(A.NVC_NAME,'{0}') >0 OR
                                         INSTR(A.VC_NO,'{0}') >0 OR
                                         INSTR(A.VC_PYNO,'{0}')>0 OR
                                         '{0}'='ALL') AND
                                         ROWNUM<=20";
           // Excludes the whole subtree of the type whose VC_NO equals the TICKETTYPENO parameter.
           // CONNECT BY PRIOR B.ID = B.I_ID_PARENT walks from that root down through its children.
           // When the parameter is missing, NVL substitutes 0.
           str_sql += string.Format(@" AND A.I_ID_UNIT IN ({0}) 
                                          AND A.ID NOT IN 
                                          (SELECT B.ID
                                             FROM T_BS_MONEYIOTYPE B
                                          CONNECT BY PRIOR B.ID = B.I_ID_PARENT
                                            START WITH B.VC_NO = (SELECT NVL(VC_VALUE,0) FROM T_BASE_PARAMINFO WHERE VC_NO = 'TICKETTYPENO'))", LoginInfo.str_uurall);
            // Keeps only leaf types, meaning types that no other row names as I_ID_PARENT.
            str_sql += @" AND NOT EXISTS (SELECT C.ID FROM T_BS_MONEYIOTYPE C WHERE C.I_ID_PARENT=A.ID)";
            str_sql += " ORDER BY A.VC_NO";
            this.xycomb_fy.Str_Select = str_sql;
            this.xycomb_fy.Str_ValueField = "ID";
            this.xycomb_fy.Str_DisplayField = "NVC_ALLNAME";
            // Links the combo to the detail grid; xyygrid_list_QueryEvent also installs the combo
            // as the NVC_NAME cell editor.
            this.xycomb_fy.ContainerGrid = this.xygrid_list.grid;
        }
       
        /// <summary>
        /// 关闭事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MoneyInFormEdit_FormClosing(object sender, FormClosingEventArgs e)
        {
            // A successful Save sets this flag before calling Close, so that close proceeds
            // without a second prompt.
            if (b_isClose)
                return;

            // The prompt appears only for an unsaved new bill that has at least one detail row.
            // Closing an existing bill never prompts.
            if (this.xygrid_list.grid.Rows.Count != 0 && this.rowCells == null)
            {
                DialogResult result = MessageBox.Show(@"关闭前是否保存数据？", "提示", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                if (result == DialogResult.Yes)
                {
                    this.Save();

                    // Save can return early on failed validation, a declined confirmation or a
                    // failed transaction, all of which leave b_isClose false. The close is then
                    // cancelled and the form stays open.
                    e.Cancel = !b_isClose;
                }
                else if (result == DialogResult.Cancel)
                {
                    // Cancel keeps the form open; No lets it close and discards the rows.
                    e.Cancel = true;
                }
                else
                {
                    e.Cancel = false;
                }
            }
        }

        #region 控件事件

        private void xycomb_fy_RowSelected(object sender, RowSelectedEventArgs e)
        {
            // The event can fire with no row, for example when the selection is cleared; nothing
            // is written then.
            if (e.Row == null) return;
            // The combo is the editor of the NVC_NAME column, so the active grid row is the row
            // being edited.
            CellsCollection cells = this.xygrid_list.grid.ActiveRow.Cells;
            cells["I_ID_MONEY"].Value = e.Row.Cells["ID"].Value;
            cells["NVC_NAME"].Value = e.Row.Cells["NVC_ALLNAME"].Value;

            // Marks an unchanged loaded row as edited so that SaveMoney emits an UPDATE for it.
            // Rows already in "ADD" or "EDIT" keep their state.
            if (cells["ROWSTATE"].Value.ToString() == "NOEDIT")
            {
                cells["ROWSTATE"].Value = "EDIT";
            }
            

             GetHj();

        }

        /// <summary>
        /// Runs on every edit keystroke, so it validates partial input as it is typed.
        /// </summary>
        private void grid_CellChange(object sender, CellEventArgs e)
        {
            if (this.xygrid_list.grid.Rows.Count <= 0) return;
            UltraGridRow arow = e.Cell.Row;
            try
            {
                // A null active-cell value skips the checks, but the total is still recomputed at
                // the end.
                object obj = this.xygrid_list.grid.ActiveCell.Value;
                if (obj != null)
                {
                    string str_value = e.Cell.Text.Trim();
                    string ckey = e.Cell.Column.Key;

                    decimal cost = 0;
                    if (ckey == "N_MONEY")
                    {
                        // "-." is left as typed so that the user can go on to enter a value like
                        // "-.5".
                        if (str_value == "-.")
                        {
                            return;
                        }
                        // Text that does not parse as a decimal resets the cell. For example,
                        // "12a" fails TryParse and N_MONEY becomes 0.
                        if (!decimal.TryParse(str_value, out cost))
                        {
                            arow.Cells["N_MONEY"].Value = 0;
                        }
                    }
                    if (ckey == "N_FUEL")
                    {
                        if (str_value == "-.")
                        {
                            return;
                        }
                        if (!decimal.TryParse(str_value, out cost))
                        {
                            arow.Cells["N_FUEL"].Value = 0;
                        }
                    }
                    // Typing in the name cell clears the chosen type and its values.
                    // xycomb_fy_RowSelected sets I_ID_MONEY and NVC_NAME again when a list row is
                    // picked, and SaveMoney rejects a row whose I_ID_MONEY stays 0.
                    if (ckey == "NVC_NAME")
                    {
                        arow.Cells["I_ID_MONEY"].Value = 0;
                        arow.Cells["N_MONEY"].Value = 0;
                        arow.Cells["N_FUEL"].Value = 0;
                        arow.Cells["NVC_REMARK"].Value = "";
                    }
                }
            }
            catch (Exception)
            {
                // Any exception from reading or assigning the cells shows the format alert and
                // sets the edited cell to 0.
                Msg.Alert("输入的格式不正确,请重新输入");
                e.Cell.Value = 0;
            }
            // Keeps ute_hj in step with each edit.
            GetHj();
        }

        private void xycomb_fy_QueryEvent(object sender, EventArgs e)
        {
            // Captions and widths for the detail type list. ID is hidden but stays in the data as
            // the value field.
            DataColumnCollection a = this.xycomb_fy.Dt_Data.Columns;
            a["NVC_ALLNAME"].Caption = "费用名称";
            a["VC_NO"].Caption = "费用编号";

            ColumnsCollection c = this.xycomb_fy.DisplayLayout.Bands[0].Columns;
            c["ID"].Hidden = true;
            c["NVC_ALLNAME"].Width = 200;
            c["VC_NO"].Width = 190;
        }

        private void grid_BeforeCellListDropDown(object sender, CancelableCellEventArgs e)
        {
            if (this.xygrid_list.grid.ActiveCell == null) return;

            // Rebuilds the type query before the NVC_NAME list opens, which resets the combo's
            // Str_Select.
            if (this.xygrid_list.grid.ActiveCell.Column.Key == "NVC_NAME")
            {
                this.BindFy();
            }
        }

        private void grid_AfterCellActivate(object sender, EventArgs e)
        {
            // Only NVC_NAME, N_MONEY, NVC_REMARK and N_FUEL can be edited. ID, I_ID_MONEY and any
            // other column are set to NoEdit each time a cell is activated.
            string col = this.xygrid_list.grid.ActiveCell.Column.Key;
            if (col == "NVC_NAME" || col == "N_MONEY" || col == "NVC_REMARK" || col == "N_FUEL")
            {
                this.xygrid_list.grid.ActiveCell.Activation = Activation.AllowEdit;
            }
            else
            {
                this.xygrid_list.grid.ActiveCell.Activation = Activation.NoEdit;
            }
        }

        private void xycomb_carNo_QueryEvent(object sender, EventArgs e)
        {

            DataColumnCollection a = this.xycomb_carNo.Dt_Data.Columns;
            a["NVC_CARNO"].Caption = "车牌号";
            a["VC_NO"].Caption = "车号";
            a["NVC_DRIVER"].Caption = "车主";
            a["NVC_TYPENAME"].Caption = "车辆类别";

            // Sets the column layout of the car list; ID is hidden because it is only the value
            // field.
            ColumnsCollection c = this.xycomb_carNo.DisplayLayout.Bands[0].Columns;
            c["NVC_CARNO"].Width = 110;
            c["VC_NO"].Width = 110;
            c["NVC_DRIVER"].Width = 90;
            c["NVC_TYPENAME"].Width = 100;
            c["ID"].Hidden = true;
        }

        /// <summary>
        /// 增表按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void xygrid_list_NewRowEvent(object sender, EventArgs e)
        {
            // Adds a row only when ultraToolbarsManager1 holds a tool keyed "fun_edit"; otherwise
            // the request is ignored.
            if (this.ultraToolbarsManager1.Tools.IndexOf("fun_edit") < 0)
                return;
            this.ExecuteAdd();
        }

        private void xycomb_carNo_RowSelected(object sender, RowSelectedEventArgs e)
        {
            // Picking a car refills the read-only car fields and the classification combos from
            // that car.
            this.LoadCarInfo();
        }

        private void xygrid_list_QueryEvent(object sender, EventArgs e)
        {
            DataColumnCollection a = this.xygrid_list.DtData.Columns;
            a["NVC_NAME"].Caption = "收入名称";
            a["N_MONEY"].Caption = "金额";
            a["N_FUEL"].Caption = "加油量（L）";
            a["NVC_REMARK"].Caption = "备注";

            ColumnsCollection c = this.xygrid_list.grid.DisplayLayout.Bands[0].Columns;
            // Hiding and widths are applied only when the grid is not restoring saved column
            // positions. The editors below are assigned on every query.
            if (!this.xygrid_list.IsReadLastColsPos)
            {
                c["ID"].Hidden = true;
                c["I_ID_MONEY"].Hidden = true;
                c["NVC_NAME"].Width = 140;
                c["N_MONEY"].Width = 140;
                c["NVC_REMARK"].Width = 160;
            }
            Infragistics.Win.UltraWinEditors.UltraTextEditor txterEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            c["NVC_REMARK"].EditorControl = txterEditor;
            c["NVC_REMARK"].UseEditorMaskSettings = true;
            // The mask allows a sign and two decimals for both N_MONEY and N_FUEL.
            c["N_MONEY"].EditorControl = ControlCreator.CreateCurrencyEditor("{LOC} -n,nnn,nnn.nn");
            c["N_MONEY"].UseEditorMaskSettings = true;
            c["N_FUEL"].EditorControl = ControlCreator.CreateCurrencyEditor("{LOC} -n,nnn,nnn.nn");
            c["N_FUEL"].UseEditorMaskSettings = true;
            // Using xycomb_fy as the editor turns the name cell into the searchable type list.
            c["NVC_NAME"].EditorControl = this.xycomb_fy;
            c["NVC_NAME"].UseEditorMaskSettings = true;
        }
        #endregion

        /// <summary>
        /// 加载车辆信息
        /// </summary>
        private void LoadCarInfo()
        {
            // A null or empty combo value is treated as "0", which takes the branch that clears
            // the fields.
            string str_car = (xycomb_carNo.Value == null || xycomb_carNo.Value.ToString() == "") ? "0" : xycomb_carNo.Value.ToString();
            if (str_car != "0")
            {
                string str_sql = string.Format(@"SELECT A.ID,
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
                DataTable dt = ServiceLib.ConvertByteToDt(ServiceLib.serviceDbHelper.QueryByte(str_sql));
                // When no car row is found, the fields keep their previous values.
                if (dt.Rows.Count == 0)
                {
                    return;
                }
                this.ute_carType.Text = dt.Rows[0]["NVC_CARTYPE"].ToString();
                this.ute_carNo.Text = dt.Rows[0]["NVC_CARNO"].ToString();
                this.ute_driver.Text = dt.Rows[0]["NVC_DRIVER"].ToString();
                // NVC_CX comes from a LEFT JOIN, so a car without a model gives an empty string,
                // which is shown as "无".
                this.ute_cx.Text = dt.Rows[0]["NVC_CX"].ToString() == "" ? "无" : dt.Rows[0]["NVC_CX"].ToString();
                this.ute_unit.Text = dt.Rows[0]["NVC_UNIT"].ToString();
                this.ute_phone.Text = dt.Rows[0]["VC_PHONE"].ToString();
                // A stored classification ID of "0" clears the combo; any other ID selects the
                // item by its value.
                this.comb_tjfl.Value = (dt.Rows[0]["I_ID_CTYPE"].ToString() == "0" ? "" : dt.Rows[0]["I_ID_CTYPE"].ToString());
                this.comb_hsfl.Value = (dt.Rows[0]["I_ID_ATYPE"].ToString() == "0" ? "" : dt.Rows[0]["I_ID_ATYPE"].ToString());
                this.comb_xlfl.Value = (dt.Rows[0]["I_ID_LTYPE"].ToString() == "0" ? "" : dt.Rows[0]["I_ID_LTYPE"].ToString());
            }
            else
            {
                // Only the text fields are cleared here; the three classification combos keep
                // their current values.
                this.ute_carType.Text = "";
                this.ute_carNo.Text = "";
                this.ute_driver.Text = "";
                this.ute_cx.Text = "";
                this.ute_unit.Text = "";
                this.ute_phone.Text = "";
            }

        }

        /// <summary>
        /// 计算合计
        /// </summary>
        private void GetHj()
        {
            // UpdateData commits the cell being edited, so its value is counted too.
            this.xygrid_list.grid.UpdateData();
            decimal cost = 0;
            foreach (UltraGridRow row in this.xygrid_list.Rows)
            {
                // With rows of 10.5 and 20, cost becomes 30.5, and "{0:N}" formats it with two
                // decimals and group separators as 30.50 in common cultures.
                cost += Convert.ToDecimal(row.Cells["N_MONEY"].Value);
            }
            this.ute_hj.Text = "金额合计："+string.Format("{0:N}",cost)+"元";
            
        }

        #region 按钮事件

        /// <summary>
        /// 保存按钮触发
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ub_save_Click(object sender, EventArgs e)
        {
            this.Save();
        }
        /// <summary>
        /// 保存数据
        /// </summary>
        private void Save()
        {
            // Clears statements left from an earlier attempt that returned before executing, so
            // they are not run twice.
            list_sql.Clear();

            string str_no = "";
            // A new bill gets its number at save time from PublicFuncEx.str_month. Every other
            // mode saves the number on screen, trimmed and uppercased.
            if (str_cztype == "add")
            {
                str_no = PublicFunc.GetBillNo("T_BS_MONEYIN", PublicFuncEx.str_month);
            }
            else
            {
                str_no = this.ute_billNo.Text.Trim().ToUpper();
            }
            // str_ywdate and str_date hold the same value. The first is written to DT_BS; the
            // second drives the date checks.
            string str_ywdate = this.dt_ywdate.Value == null ? "" : DateTime.Parse(this.dt_ywdate.Value.ToString()).ToString("yyyy-MM-dd");
            string str_date = this.dt_ywdate.Value == null ? "" : DateTime.Parse(this.dt_ywdate.Value.ToString()).ToString("yyyy-MM-dd");
            string str_carid = (this.xycomb_carNo.Value == null) ? "" : this.xycomb_carNo.Value.ToString();
            string str_Carlb = this.ute_carType.Text.Trim();
            string str_Caro = this.ute_carNo.Text.Trim();
            string str_CarPhone = this.ute_driver.Text.Trim();
            string str_CarType = this.ute_cx.Text.Trim();
            string str_CGDW = this.ute_unit.Text.Trim();
            string str_Phone = this.ute_phone.Text.Trim();
            string str_remark = this.ute_remark.Text.Trim();
            string str_saveprint = this.uce_savePrint.Checked ? "1" : "0";
            string str_ctype = this.comb_tjfl.Text.ToString();
            string str_ltype = this.comb_xlfl.Text.ToString();
            string str_atype = this.comb_hsfl.Text.ToString();
            // The first failing check alerts and stops the save, so the order of these checks
            // decides which message the user sees.
            if (str_no == "" || RegexExp.IsMatch(str_no, RegexExp.特殊字符) || str_no.Length > 30)
            {
                Msg.Alert("【单据编号】不能为空，不能含特殊字符，字符长度不能超过30");
            }
            else if (str_ywdate == "")
            {
                Msg.Alert("【业务日期】不能为空");
            }
            else if (str_carid == "")
            {
                Msg.Alert("【车号】不能为空");
            }
            else if (RegexExp.IsMatch(str_remark, RegexExp.特殊字符) || str_remark.Length > 50)//备注不能有特殊字符和最大长度
            {
                Msg.Alert("【备注】不能含特殊字符,字符长度不能超过50");
            }
            else if (RegexExp.IsMatch(this.ul_billno.Text, RegexExp.特殊字符) || this.ul_billno.Text.Length > 30)
            {
                Msg.Alert("【运单号】不能含特殊字符,字符长度不能超过30");
            }
            else if (RegexExp.IsMatch(str_ctype, RegexExp.特殊字符))
            {
                Msg.Alert("【统计分类】不能含特殊字符");
            }
            else if (RegexExp.IsMatch(str_atype, RegexExp.特殊字符))
            {
                Msg.Alert("【核算分类】不能含特殊字符");
            }
            else if (RegexExp.IsMatch(str_ltype, RegexExp.特殊字符))
            {
                Msg.Alert("【线路分类】不能含特殊字符");
            }
            else if (this.xygrid_list.grid.Rows.Count <= 0)
            {
                Msg.Alert("【费用明细】不能为空");
            }
            else
            {
                // Reads the T_BS_DATEEND state of this car in the user's current accounting period
                // for the login unit.
                string str_sql = string.Format(@"SELECT I_STATE
                                                        FROM T_BS_DATEEND
                                                       WHERE I_ID_ACDATE=(SELECT I_ID_ACDATE FROM T_BS_USERACDATE WHERE I_ID_USER={0} AND I_ID_UNIT={2}) AND
                                                             I_ID_CAR={1} AND
                                                             I_ID_UNIT={2}", LoginInfo.int_UserId, str_carid, LoginInfo.int_loginUnitDeptID);
                object obj = ServiceLib.serviceDbHelper.GetSingle(str_sql);
                // A state of 1 or 2 asks the user to accept that the car's posting and payout data
                // will be voided. If the user accepts, the same row is reset at 1679.
                if (obj != null && (obj.ToString() == "1" || obj.ToString() == "2"))
                {
                    if (MessageBox.Show(@"当前车辆当前期间已经记账,该操作将使车辆的记账和发放信息作废,是否继续？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) != DialogResult.OK)
                        return;
                }
                else
                {
                    // Applies only to new bills (rowCells null). Both dates are compared at day
                    // precision, so a business date one day before the server date shows the
                    // back-dated prompt.
                    if (Convert.ToDateTime(str_date) < Convert.ToDateTime(AppGlobal.dt_server.ToString("yyyy-MM-dd")) && this.rowCells == null)
                    {
                        if (MessageBox.Show(@"业务日期小于系统当前时间,确定要【保存】吗？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) != DialogResult.OK)
                            return;
                    }
                    else
                    {
                        if (MessageBox.Show(@"确定要【保存】填写的信息吗？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) != DialogResult.OK)
                            return;
                    }
                }

                // Both tables share one ID. T_BS_MONEYIN holds the core columns, and T_BS_MONEYIN2
                // holds the car snapshot, remark, classification texts, mileage, passengers and
                // waybill.
                SqlMakeHelper helper_main = new SqlMakeHelper("T_BS_MONEYIN");
                SqlMakeHelper helper_main2 = new SqlMakeHelper("T_BS_MONEYIN2");
                helper_main.AddColumnValue("I_ID_CAR", str_carid, ColumnDataType.Number);
                helper_main.AddColumnValue("I_JZ", 0, ColumnDataType.Number);
                helper_main.AddColumnValue("DT_BS", str_ywdate, ColumnDataType.Date);
                helper_main2.AddColumnValue("NVC_LEIBIE", str_Carlb, ColumnDataType.String);
                helper_main2.AddColumnValue("NVC_CARNO", str_Caro, ColumnDataType.String);
                helper_main2.AddColumnValue("NVC_DRIVER", str_CarPhone, ColumnDataType.String);
                helper_main2.AddColumnValue("NVC_TYPE", str_CarType, ColumnDataType.String);
                helper_main2.AddColumnValue("NVC_CGUNIT", str_CGDW, ColumnDataType.String);
                helper_main2.AddColumnValue("VC_TELNO", str_Phone, ColumnDataType.String);
                helper_main2.AddColumnValue("NVC_REMARK", str_remark, ColumnDataType.String);
                helper_main2.AddColumnValue("VC_CTYPE", str_ctype, ColumnDataType.String);
                helper_main2.AddColumnValue("VC_ATYPE", str_atype, ColumnDataType.String);
                helper_main2.AddColumnValue("VC_LTYPE", str_ltype, ColumnDataType.String);
                helper_main2.AddColumnValue("N_MILEAGE", this.uec_gls.Value.ToString(), ColumnDataType.Decimal);
                helper_main2.AddColumnValue("N_PASSENGER", this.uec_zks.Value.ToString(), ColumnDataType.Decimal);
                helper_main2.AddColumnValue("VC_WAYBILLNO", this.ul_billno.Text, ColumnDataType.String);
                string str_mainId = "";
                // A new bill or a copy gets a fresh ID and insert statements; an edit updates both
                // rows by the existing ID.
                if (this.rowCells == null || str_cztype == "copy")
                {
                    str_mainId = PublicFunction.GetNextID("T_BS_MONEYIN");
                    helper_main.AddColumnValue("ID", str_mainId, ColumnDataType.Number);
                    helper_main.AddColumnValue("VC_NO", str_no, ColumnDataType.String);
                    helper_main.AddColumnValue("I_STATE", 0, ColumnDataType.Number);
                    helper_main.AddColumnValue("I_ID_UNIT", LoginInfo.int_loginUnitDeptID, ColumnDataType.Number);
                    helper_main.AddColumnValue("I_ID_USER", LoginInfo.int_UserId, ColumnDataType.Number);
                    helper_main.AddColumnValue("DT_WRITE", "SYSDATE", ColumnDataType.SysDate);
                    helper_main2.AddColumnValue("ID", str_mainId, ColumnDataType.Number);
                    // The insert is guarded by NOT EXISTS on VC_NO and the unit. The result check
                    // at 1693 treats a non-positive result as a duplicate number.
                    this.list_sql.Add(helper_main.GetInsertSqlString(false, string.Format("NOT EXISTS(SELECT 1 FROM T_BS_MONEYIN WHERE VC_NO='{0}' AND I_ID_UNIT={1})", str_no, LoginInfo.int_loginUnitDeptID)));
                    this.list_sql.Add(helper_main2.GetInsertSqlString());
                }
                else
                {
                    str_mainId = this.rowCells["ID"].Value.ToString();
                    helper_main.AddColumnValue("I_ID_EDITER", LoginInfo.int_UserId, ColumnDataType.Number);
                    helper_main.AddColumnValue("DT_EDIT", "SYSDATE", ColumnDataType.SysDate);
                    // Editing is allowed only while the bill's I_STATE is still 0. Otherwise
                    // DialogResult.Yes ends the dialog without saving.
                    if (!ServiceLib.serviceDbHelper.Exists(string.Format(@"SELECT 1 FROM T_BS_MONEYIN WHERE ID = {0} AND I_STATE=0", str_mainId)))
                    {
                        Msg.Alert("费用录入状态异常,无法操作");
                        this.DialogResult = DialogResult.Yes;
                        return;
                    }
                    this.list_sql.Add(helper_main.GetUpdateSqlString(string.Format("ID = {0}", str_mainId)));
                    this.list_sql.Add(helper_main2.GetUpdateSqlString(string.Format("ID = {0}", str_mainId)));
                }
                // SaveMoney appends the detail and total statements. When it returns false because
                // a row is invalid, nothing is executed.
                if (this.SaveMoney(str_mainId))
                {
                    // A date-end row exists for this car and period, so it is reset in the same
                    // transaction as the bill.
                    if(obj!=null)
                        list_sql.Add(string.Format(@"UPDATE T_BS_DATEEND
                                                    SET I_STATE=0,N_MGIVE=0,N_MTHISI=0,N_MTHISO=0,N_MYE=0,I_ID_JIZ=0,I_ID_FF=0,I_FF=0
                                                  WHERE I_ID_ACDATE=(SELECT I_ID_ACDATE FROM T_BS_USERACDATE WHERE I_ID_USER={0} AND I_ID_UNIT={2}) AND
                                                        I_ID_CAR={1} AND 
                                                        I_ID_UNIT={2}", LoginInfo.int_UserId, str_carid, LoginInfo.int_loginUnitDeptID));
                    try
                    {
                        //贴入日期判断会计期间
                        if (PublicFunc.IsFzAccountDate(str_date, "dt_bs"))
                        {
                            Msg.Alert("【会计期间】已结账,其他收入录入异常");
                            return;
                        }
                        // All collected statements are sent in one call together with their count.
                        if (ServiceLib.serviceDbHelper.ExecuteSqlTran3(this.list_sql.ToArray(), this.list_sql.Count) > 0)
                        {
                            b_isClose = true;
                            this.DialogResult = DialogResult.Yes;
                            // xycomb_no.DeleteNo is called with the saved number right after the
                            // transaction succeeds.
                            xycomb_no.DeleteNo(str_no);
                            if (this.rowCells != null || str_cztype == "copy")
                            {
                                PublicFunction.DataOperateLog("其他收入录入", str_cztype == "copy" ? "单笔复制" : "修改", "ID：" + rowCells["ID"].Value + ",单据编号：" + rowCells["VC_NO"].Value);
                            }
                            // The print dialog receives the new or existing main ID followed by a
                            // comma.
                            if (this.uce_savePrint.Checked)
                            {
                                FormReportChooseTemplate frm = new FormReportChooseTemplate();
                                frm.str_billTypeNo = "MONEYIN";
                                frm.str_id = str_mainId + ",";
                                frm.ShowDialog();
                            }

                            Utility uti = new Utility();
                            // Stores the checkbox state that Load reads back the next time the
                            // form opens.
                            uti.WriteKeyValue("MoneyInPrint", uce_savePrint.Text, str_saveprint);
                            Msg.Alert("操作成功");
                            // b_isClose is already true, so FormClosing lets this close through
                            // without a prompt.
                            this.Close();
                        }
                        else
                        {
                            Msg.Alert("【单据编号】重复,已重新生成");
                            // Resets xycomb_no. In add mode the next Save fetches a fresh number
                            // anyway.
                            this.xycomb_no.DeleteNo(str_no);
                            this.xycomb_no.Query();
                        }
                    }
                    catch (Exception ex)
                    {
                        Msg.Alert("操作失败,原因是：" + ex.Message);
                    }
                }
            }
        }

        private bool SaveMoney(string str_mainId)
        {
            // Holds the IDs of grid rows removed from the bill. In copy mode the loaded rows
            // belong to the source bill, so no DELETE statements are issued for them.
            List<string> list_PkIdDelete = this.xygrid_list.PrimaryKeyValuesDeleted;
            if (this.str_cztype != "copy")
            foreach (string id in list_PkIdDelete)
            {
                string str_deleteSql = "DELETE T_BS_MONEYINDETAIL WHERE ID=" + id;
                list_sql.Add(str_deleteSql);
            }
            
            // zjg adds every row's amount before the NOEDIT skip, each rounded to two places away
            // from zero. For example, 1.005 becomes 1.01 and 2.125 becomes 2.13, giving 3.14.
            decimal zjg = 0;

            foreach (UltraGridRow row in this.xygrid_list.Rows)
            {
                string moneyId = row.Cells["I_ID_MONEY"].Value.ToString();
                string str_money = row.Cells["N_MONEY"].Value.ToString();
                string str_fuel = row.Cells["N_FUEL"].Value.ToString();
                string str_remark = row.Cells["NVC_REMARK"].Value.ToString();
                zjg += Math.Round(Convert.ToDecimal(str_money), 2, MidpointRounding.AwayFromZero);
                string str_rowstate = row.Cells["ROWSTATE"].Text;
                // A copy inserts every row under the new main ID, whatever state the row had when
                // loaded.
                if (this.str_cztype == "copy")
                {
                    str_rowstate = "ADD";
                }

                // Unchanged rows produce no statement but are still counted in the total.
                if (str_rowstate == "NOEDIT")
                    continue;

                // Returning false aborts the whole save before anything executes.
                if (moneyId == "" || moneyId == "0")
                {
                    Msg.Alert("【费用名称】不能为空");
                    return false;
                }
                if (RegexExp.IsMatch(str_remark, RegexExp.特殊字符) || str_remark.Length > 50)
                {
                    Msg.Alert("【备注】不能输入特殊字符且长度不能大于50");
                    this.xygrid_list.SetError(row.Index, "NVC_REMARK", "【备注】不能输入特殊字符且长度不能大于50");
                    return false;
                }
                SqlMakeHelper helper_detail = new SqlMakeHelper("T_BS_MONEYINDETAIL");
                helper_detail.AddColumnValue("I_ID_MAIN", str_mainId, ColumnDataType.Number);
                helper_detail.AddColumnValue("I_ID_MONEY", moneyId, ColumnDataType.Number);
                helper_detail.AddColumnValue("N_MONEY", str_money, ColumnDataType.Decimal);
                helper_detail.AddColumnValue("N_FUEL", str_fuel, ColumnDataType.Decimal);
                helper_detail.AddColumnValue("NVC_REMARK", str_remark, ColumnDataType.String);
                // "ADD" inserts the row with a new detail ID; "EDIT" updates it by its own ID. Any
                // other state adds no statement.
                switch (str_rowstate)
                {
                    case "ADD":
                        helper_detail.AddColumnValue("ID", PublicFunction.GetNextID("T_BS_MONEYINDETAIL"), ColumnDataType.Number);
                        this.list_sql.Add(helper_detail.GetInsertSqlString());
                        break;
                    case "EDIT":
                        this.list_sql.Add(helper_detail.GetUpdateSqlString(string.Format("ID = {0}", row.Cells["ID"].Value)));
                        break;
                }
               
            }
            // Added last, after the header insert or update, so the total is written to the bill
            // row within the same transaction.
            this.list_sql.Add(string.Format("UPDATE T_BS_MONEYIN SET N_MONEYALL={0} WHERE ID={1}", zjg, str_mainId));
            return true;
        }

        #endregion

        /// <summary>
        /// 绑定账单
        /// </summary>
        /// <param name="_str_billid"></param>
        /// <returns></returns>
        private CellsCollection InitBill(string _str_billid)
        {
            // Returns null for "0", which the caller treats as a new bill.
            CellsCollection collections = null;
            if (_str_billid != "0")
            {
                string str_sqlBill = @"SELECT A.ID,
                                          A.I_ID_CAR,
                                          A.I_STATE,
                                          A.VC_NO,
                                          C.VC_NO AS VC_CARNO,
                                          B.NVC_LEIBIE,
                                          B.NVC_CARNO,
                                          B.NVC_DRIVER,
                                          A.N_MONEYALL,
                                          A.DT_BS,
                                          A.I_ID_CHECKER,
                                          A.DT_CHECK,
                                          B.NVC_REMARK,
                                          A.I_ID_UNIT,
                                          A.I_ID_USER,
                                          A.I_ID_EDITER,
                                          A.DT_WRITE,
                                          D.VC_USERNAME,
                                          E.VC_USERNAME AS VC_EDITNAME,
                                          F.VC_USERNAME AS VC_CHECKNAME,
                                          B.N_MILEAGE,
                                          B.N_PASSENGER,
                                          B.VC_WAYBILLNO,
                                          B.VC_CTYPE,
                                          B.VC_ATYPE,
                                          B.VC_LTYPE
                                     FROM T_BS_MONEYIN A INNER JOIN T_BS_MONEYIN2 B ON A.ID = B.ID
                                                  INNER JOIN T_BS_CARINFO C ON A.I_ID_CAR = C.ID
                                                   LEFT JOIN SYS_USERINFO D ON A.I_ID_USER = D.ID
                                                   LEFT JOIN SYS_USERINFO E ON A.I_ID_EDITER=E.ID
                                                   LEFT JOIN SYS_USERINFO F ON A.I_ID_CHECKER=F.ID
                                    WHERE A.ID={0}";
                // The hidden ultraGrid1 holds the query result, and the {0} placeholder is left
                // for GetGridCellsBySql, which receives the bill ID. Every column that Load,
                // InitControl and Save read through rowCells must appear in this select.
                collections = utility.GetGridCellsBySql(this.ultraGrid1, str_sqlBill, _str_billid);
            }
            return collections;
        }

        #region grid右键菜单事件

        private void ultraToolbarsManager1_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
        {
            // Tool keys are lowercased before matching; other keys do nothing.
            switch (e.Tool.Key.ToLower())
            {
                case "fun_add":
                    this.ExecuteAdd();
                    break;
                case "fun_delete":
                    this.ExecuteDelete();
                    break;
            }
        }

        private void ExecuteAdd()
        {
            // The new row's amounts start at 0 so that GetHj and SaveMoney have numbers to
            // convert. Focus then moves to the name cell so the type can be chosen first.
            UltraGridRow r = this.xygrid_list.grid.DisplayLayout.Bands[0].AddNew();
            r.Cells["N_MONEY"].Value = 0;
            r.Cells["N_FUEL"].Value = 0;
            this.xygrid_list.grid.ActiveCell = r.Cells["NVC_NAME"];
        }

        private void ExecuteDelete()
        {
            // Acts only when exactly one row is selected.
            if (this.xygrid_list.grid.Selected.Rows.Count != 1)
            {
                Msg.Alert("请选择一条记录");
            }
            else
            {
                UltraGridRow arow = this.xygrid_list.grid.Selected.Rows[0];
                // A row that has not been saved yet is removed without a prompt. A saved row needs
                // confirmation, and SaveMoney issues DELETE statements for the IDs listed in
                // PrimaryKeyValuesDeleted.
                if (arow.Cells["ROWSTATE"].Text == "ADD")
                {
                    arow.Delete(false);
                    this.GetHj();
                }
                else
                {
                    if (MessageBox.Show(@"确定【删除】选择的信息吗？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.OK)
                    {
                        arow.Delete(false);
                    }
                    // The total is recomputed even when the user declines the delete.
                    this.GetHj();
                }
            }
        }
        #endregion
    }
}
