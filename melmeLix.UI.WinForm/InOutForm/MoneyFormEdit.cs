/*
 * A dialog for one money bill in four modes, chosen by the caller through str_cztype ("add",
 * "copy", "read" or any other value for editing) and str_billid. The bill has a header (car,
 * business date, three classifications, mileage, passengers, waybill) and a grid of detail lines,
 * each tied to a T_BS_MONEYIOTYPE item and an optional T_BS_MONEYIOFZINFO entry. Load fills the
 * lookups, reads an existing bill through InitBill, binds the grid and limits the date picker to
 * one month. Choosing a car refills the car fields and re-scopes the fy lookup; choosing an fy
 * item refreshes the fz lookup and recomputes every line whose name ends in 税金. Save validates the
 * input and collects SQL in list_sql, with SvaeMoney adding the detail statements, then runs the
 * batch in a single ExecuteSqlTran3 call.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using melmeLix.UI.Class;
using Infragistics.Win.UltraWinGrid;
using melmeLix.Lib;
using Infragistics.Win.UltraWinEditors;
using System.Data.OleDb;
using melmeLix.UI.WinForm.SystemForm;
using melmeLix.UI.CustomControl;

namespace melmeLix.UI.WinForm.InOutForm
{
	/// <summary>
	/// Derives from FormMaster and uses the inherited utility member (InitBill), and the
	/// uce_iscontinueAdd and IsContinueAdd members (designer code). Callers set str_cztype,
	/// str_billid and, for copy, str_ywDate before the form loads, because Load reads them at once.
	/// </summary>
	public class MoneyFormEdit : FormMaster
	{
        private Panel panel1;
        private Panel panel2;
        /// <summary>
        /// Detail grid. Its columns come from the SQL in BindGrid, plus a ROWSTATE column whose
        /// values NOEDIT, EDIT and ADD drive SvaeMoney, ExecuteDelete and the two lookup
        /// RowSelected handlers.
        /// </summary>
        private xyGrid xygrid_list;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor ul_tip;
        /// <summary>
        /// Read-only total line, rewritten by GetHj after every change that can alter an N_MONEY
        /// value.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraTextEditor ute_hj;
        private Infragistics.Win.Misc.UltraButton ub_close;
        private Infragistics.Win.Misc.UltraButton ub_save;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        /// <summary>
        /// Car lookup. Its Value is the T_BS_CARINFO ID used by LoadCarInfo, the 税金 queries and the
        /// header insert or update.
        /// </summary>
        private xyComboxQueryGrid xycomb_carNo;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor ute_phone;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor ute_driver;
        /// <summary>
        /// Hidden bill-number control. Save calls DeleteNo on it after a successful save, and
        /// DeleteNo followed by Query when the batch reports no rows.
        /// </summary>
        private xyComboxRoleNo xycomb_no;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel9;
        private Infragistics.Win.Misc.UltraLabel ultraLabel10;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor ute_remark;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor ute_carType;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor ute_cx;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor ute_unit;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor ute_carNo;
        private Infragistics.Win.Misc.UltraLabel ultraLabel7;
        private Infragistics.Win.Misc.UltraLabel ultraLabel8;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager ultraToolbarsManager1;
        private System.Windows.Forms.Panel FormMaster_Fill_Panel;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _panel2_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _panel2_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _panel2_Toolbars_Dock_Area_Top;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _panel2_Toolbars_Dock_Area_Bottom;
        /// <summary>
        /// Lookup used as the editor of the grid's NVC_FYNAME column. Its query is rebuilt by
        /// BindFy whenever the car changes or the list is about to drop down.
        /// </summary>
        private xyComboxQueryGrid xycomb_fy;
        /// <summary>
        /// Lookup used as the editor of the NVC_FZNAME column, filtered by the active row's
        /// I_ID_FZTYPE in BindFz.
        /// </summary>
        private xyComboxQueryGrid xycomb_fz;
        /// <summary>
        /// Hidden field holding the car's N_RATE, filled by LoadCarInfo or from rowCells.
        /// xycomb_fy_RowSelected parses it as a number in the 税金 formulas.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraTextEditor ute_rate;
        /// <summary>
        /// Hidden field holding the car's I_ID_TYPE. BindFy uses it to filter fy items, and
        /// SvaeMoney uses it to decide whether an fz entry is required.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraTextEditor ute_typeId;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uce_savePrint;
        /// <summary>
        /// Hidden grid that InitBill passes to utility.GetGridCellsBySql, so the header row can be
        /// read back as a CellsCollection.
        /// </summary>
        private Infragistics.Win.UltraWinGrid.UltraGrid ultraGrid1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor ute_billNo;
        private Infragistics.Win.Misc.UltraLabel ultraLabel13;
        private Infragistics.Win.Misc.UltraLabel ultraLabel15;
        private Infragistics.Win.Misc.UltraLabel ultraLabel14;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor comb_tjfl;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor comb_hsfl;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor comb_xlfl;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor ul_billno;
        private Infragistics.Win.Misc.UltraLabel ultraLabel17;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor uec_zks;
        private Infragistics.Win.Misc.UltraLabel ultraLabel16;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor uec_gls;
        private Infragistics.Win.Misc.UltraLabel ultraLabel12;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor dt_ywdate;
        /// <summary>
        /// Header row of the loaded bill, or null for a new one. Several branches test for null to
        /// tell new from existing, and in copy mode it still holds the source bill.
        /// </summary>
        public CellsCollection rowCells = null;
        /// <summary>
        /// Statement batch for a single save attempt. Save clears it first, and both Save and
        /// SvaeMoney append to it in the order it must run.
        /// </summary>
        private List<string> list_sql = new List<string>();
        /// <summary>
        /// Mode string. "add" generates the number at save time; "copy" loads a bill but inserts it
        /// as new; "read" disables editing and saving; any other value updates the loaded bill.
        /// </summary>
        public string str_cztype = "";
        /// <summary>
        /// Car ID last accepted for this bill, or "0". xycomb_carNo_RowSelected compares against it
        /// and restores it if the user cancels a car change.
        /// </summary>
        public string str_carId = "";
        public string str_carName = "";
        /// <summary>
        /// Business date used in copy mode. Load takes its first seven characters as the "yyyy-MM"
        /// prefix for the new bill number, so it must be at least that long.
        /// </summary>
        public string str_ywDate = "";
        /// <summary>
        /// ID of the bill to open; "0" means no bill is loaded and rowCells stays null.
        /// </summary>
        public string str_billid = "0";
        /// <summary>
        /// Set to true after a successful save, so FormClosing lets the form close without asking
        /// to save.
        /// </summary>
        bool b_isClose = false;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Wires the grid and lookup events. Grid cells enter edit mode on click;
        /// grid_AfterCellActivate then decides per column whether editing is allowed.
        /// </summary>
        public MoneyFormEdit()
        {
            InitializeComponent();
            xygrid_list.QueryEvent += new xyGrid.QueryEventHandler(xygrid_list_QueryEvent);
            xygrid_list.NewRowEvent += new xyGrid.NewRowEventHandler(xygrid_list_NewRowEvent);

            // Rebuilds the fy or fz lookup query just before its list opens, so the choices match
            // the current car type and the active row.
            xygrid_list.grid.BeforeCellListDropDown += new CancelableCellEventHandler(grid_BeforeCellListDropDown);

            xygrid_list.grid.DisplayLayout.Override.CellClickAction = CellClickAction.Edit;
            xygrid_list.grid.AfterCellActivate += new EventHandler(grid_AfterCellActivate);
            xygrid_list.grid.CellChange += new CellEventHandler(grid_CellChange);

            xycomb_carNo.RowSelected += new RowSelectedEventHandler(xycomb_carNo_RowSelected);
            xycomb_carNo.XButtonEvent += new xyComboxQueryGrid.XButtonEventHandler(xycomb_carNo_XButtonEvent);
            xycomb_carNo.QueryEvent += new xyComboxQueryGrid.QueryEventHandler(xycomb_carNo_QueryEvent);

            xycomb_fy.QueryEvent += new xyComboxQueryGrid.QueryEventHandler(xycomb_fy_QueryEvent);
            xycomb_fy.RowSelected += new RowSelectedEventHandler(xycomb_fy_RowSelected);

            xycomb_fz.QueryEvent += new xyComboxQueryGrid.QueryEventHandler(xycomb_fz_QueryEvent);
            xycomb_fz.RowSelected += new RowSelectedEventHandler(xycomb_fz_RowSelected);
        }

        /// <summary>
        /// Order matters here: combos first, then InitBill, then InitControl, then the header
        /// fields copied from rowCells, then the grid, then the lookups, and finally the date
        /// range.
        /// </summary>
        private void MoneyFormEdit_Load(object sender, EventArgs e)
        {
            (this.FindForm() as FormMaster).utility.LoadToolBar(ultraToolbarsManager1, 2, (this.FindForm() as FormMaster).pageinfo);

            // Reads every type-set row once. The three combos then filter that table in memory by
            // I_TYPE 0, 1 and 2, limited to the units in str_uurall and to I_STATE=1.
            string str_dic = @"SELECT A.ID, A.VC_NO, A.VC_NAME,A.I_ID_UNIT,A.I_TYPE,A.I_STATE
                                 FROM T_BS_TYPESET A";
            DataTable dt = ServiceLib.serviceDbHelper.Query(str_dic).Tables[0];
            ControlCreator.CreateComboEditor(dt, string.Format("I_ID_UNIT IN ({0}) AND I_TYPE=0 AND I_STATE=1", LoginInfo.str_uurall), "VC_NAME", "ID", "", comb_tjfl);
            ControlCreator.CreateComboEditor(dt, string.Format("I_ID_UNIT IN ({0}) AND I_TYPE=1 AND I_STATE=1", LoginInfo.str_uurall), "VC_NAME", "ID", "", comb_hsfl);
            ControlCreator.CreateComboEditor(dt, string.Format("I_ID_UNIT IN ({0}) AND I_TYPE=2 AND I_STATE=1", LoginInfo.str_uurall), "VC_NAME", "ID", "", comb_xlfl);
            // Picks the default entry (I_DEFAULT=1) of each type. A null result leaves the combo
            // empty; LoadCarInfo or rowCells can overwrite these values later.
            object o_comb_tjfl = ServiceLib.serviceDbHelper.GetSingle(string.Format("SELECT A.ID  FROM T_BS_TYPESET A WHERE A.I_ID_UNIT IN ({0}) AND I_TYPE=0 AND I_STATE=1 AND I_DEFAULT=1",LoginInfo.str_uurall));
            object o_comb_hsfl = ServiceLib.serviceDbHelper.GetSingle(string.Format("SELECT A.ID  FROM T_BS_TYPESET A WHERE A.I_ID_UNIT IN ({0}) AND I_TYPE=1 AND I_STATE=1 AND I_DEFAULT=1",LoginInfo.str_uurall));
            object o_comb_xlfl = ServiceLib.serviceDbHelper.GetSingle(string.Format("SELECT A.ID  FROM T_BS_TYPESET A WHERE A.I_ID_UNIT IN ({0}) AND I_TYPE=2 AND I_STATE=1 AND I_DEFAULT=1",LoginInfo.str_uurall));
            if (o_comb_tjfl != null)
            {
                comb_tjfl.Value = o_comb_tjfl.ToString();
            }
            if (o_comb_hsfl != null)
            {
                comb_hsfl.Value = o_comb_hsfl.ToString();
            }
            if (o_comb_xlfl != null)
            {
                comb_xlfl.Value = o_comb_xlfl.ToString();
            }

            // Reads the existing header row only when an ID was passed in; for a new bill rowCells
            // stays null.
            if (str_billid != "0")
            {
                rowCells = InitBill(str_billid);
            }

            // Runs after InitBill because it reads rowCells for the tip text. The default date it
            // sets is replaced below by the bill's DT_BS, except in copy mode.
            InitControl();
            if (rowCells != null)
            {
                // A copied bill keeps neither the source number nor the source date; both come
                // from str_ywDate further down and in InitControl.
                if (str_cztype != "copy")
                {
                    this.ute_billNo.Value = rowCells["VC_FYNO"].Value;
                }
                if (str_cztype != "copy")
                {
                    this.dt_ywdate.Value = Convert.ToDateTime(rowCells["DT_BS"].Value).ToString("yyyy-MM-dd");
                }
                // VC_NO here is the car number from T_BS_CARINFO (aliased in InitBill), not the
                // bill number, which is VC_FYNO.
                this.xycomb_carNo.SetData(rowCells["I_ID_CAR"].Value, rowCells["VC_NO"].Value.ToString());
                this.ute_carType.Value = rowCells["NVC_LEIBIE"].Value;
                this.ute_carNo.Value = rowCells["NVC_CARNO"].Value;
                this.comb_tjfl.Text = rowCells["VC_CTYPE"].Text;
                this.comb_xlfl.Text = rowCells["VC_LTYPE"].Text;
                this.comb_hsfl.Text = rowCells["VC_ATYPE"].Text;
                this.uec_gls.Value = rowCells["N_MILEAGE"].Value;
                this.uec_zks.Value = rowCells["N_PASSENGER"].Value;
                this.ul_billno.Text = rowCells["VC_WAYBILLNO"].Text;
                this.ute_driver.Value = rowCells["NVC_DRIVER"].Value;
                this.ute_cx.Value = rowCells["NVC_TYPE"].Value;
                this.ute_unit.Value = rowCells["NVC_CGUNIT"].Value;
                this.ute_phone.Value = rowCells["VC_TELNO"].Value;
                this.ute_remark.Value = rowCells["NVC_REMARK"].Value;
                this.ute_rate.Value = rowCells["N_RATE"].Value;
                this.ute_typeId.Value = rowCells["I_ID_TYPE"].Value;
                // Loads the source bill's lines. In copy mode SvaeMoney treats every row as ADD,
                // so these lines are inserted again under the new header ID.
                BindGrid(rowCells["ID"].Value.ToString());
            }
            else
            {
                // Binds with main ID 0, which gives the grid its columns; any rows it shows are
                // those stored with I_ID_MAIN 0.
                BindGrid("0");
            }
            
            // Read mode locks the grid band, disables Save and hides the print checkbox, leaving
            // Close as the only action.
            if (str_cztype == "read")
            {
                this.xygrid_list.grid.DisplayLayout.Bands[0].Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
                ub_save.Enabled = false;
                ub_close.Enabled = true;
                uce_savePrint.Visible = false;
            }

            // Snapshot of the car before any user change, used by xycomb_carNo_RowSelected to
            // revert; an empty lookup is stored as "0".
            str_carId = xycomb_carNo.Value == null ? "0" : xycomb_carNo.Value.ToString();//保存变换之前的车辆Id
            str_carName = xycomb_carNo.Text;
            // The placeholder text is never saved: Save generates the real number when str_cztype
            // is "add".
            if (str_cztype == "add")
                this.ute_billNo.Text = "自动生成";
            if (str_cztype == "copy")
                this.ute_billNo.Text = PublicFunc.GetBillNo("T_BS_MONEY", str_ywDate.Substring(0, 7));

            // BindFy needs ute_typeId, which is filled by the rowCells copy above. BindFz reads
            // the active grid row; with none active its query filters on type 0.
            BindFy();
            BindFz();

            Utility utility = new Utility();
            // Restores the print checkbox from the stored "MoneyPrint" key (named by the checkbox
            // text, default 0). Save writes the value back after a successful save.
            object o_cb = utility.ReadKeyValue("MoneyPrint", this.uce_savePrint.Text, 0);
            if (o_cb.ToString() == "1")
                this.uce_savePrint.Checked = true;
            else
                this.uce_savePrint.Checked = false;

            xycomb_no.Query();

            // Bases the allowed date range on str_ywDate in copy mode and on the account begin
            // date otherwise.
            DateTime bdate;
            if (str_cztype == "copy")
            {
                bdate = DateTime.Parse(str_ywDate);
            }
            else
            {
                string str_beginDate = PublicFunc.BeginAccountDate();
                // With no begin date the method stops here, so the picker keeps the MinDate set in
                // the designer and no month limit is applied.
                if (str_beginDate == "") return;
                bdate = DateTime.Parse(str_beginDate);
            }
            // AddDays(1 - Day) moves to the first of the month. Adding a month and subtracting one
            // day gives the last day. For the 17th of a 30-day month: begin is the 1st, edate is
            // the 1st of the next month, end is the 30th.
            DateTime begin = bdate.AddDays(1 - bdate.Day);
            DateTime edate = bdate.AddDays(1 - bdate.Day);
            edate = edate.AddMonths(1);
            DateTime end = edate.AddDays(-1);
            dt_ywdate.MaxDate = end;
            dt_ywdate.MinDate = begin;
        }

        /// <summary>
        /// 绑定费用
        /// </summary>
        private void BindGrid(string str_manId)
        {
            // The inner join to T_BS_MONEYIOTYPE drops detail rows whose item no longer exists;
            // the fz joins are left joins, so lines without an fz entry still appear. I_ID_FZTYPE
            // is the item's fz type, which BindFz uses to filter the fz lookup.
            xygrid_list.Str_SqlSelect = string.Format(@"SELECT A.ID,
                                                               B.ID AS I_ID_FY,
                                                               D.ID AS I_ID_FZ,
                                                               B.NVC_NAME AS NVC_FYNAME,
                                                               D.NVC_NAME AS NVC_FZNAME,
                                                               A.N_MONEY,
                                                               A.N_FUEL,
                                                               A.NVC_REMARK,
                                                               B.I_ID_FZ AS I_ID_FZTYPE,
                                                               B.I_IOTYPE
                                                          FROM T_BS_MONEYDETAIL A INNER JOIN T_BS_MONEYIOTYPE B ON A.I_ID_MONEY = B.ID
                                                                                   LEFT JOIN T_BS_MONEYIOFZTYPE C ON B.I_ID_FZ = C.ID
                                                                                   LEFT JOIN T_BS_MONEYIOFZINFO D ON A.I_ID_FZ=D.ID
                                                         WHERE A.I_ID_MAIN={0}", str_manId);
            // Query raises xygrid_list_QueryEvent, which sets captions and editors; GetHj then
            // totals the rows just loaded.
            this.xygrid_list.Query();
            GetHj();
        }

        private void BindFy()
        {
            // A missing or empty car type becomes "0", which matches items with I_ID_CARTYPE=0,
            // the items for every car type.
            string str_cartypeid = this.ute_typeId.Value != null && this.ute_typeId.Value.ToString() != "" ? this.ute_typeId.Value.ToString() : "0";
            // Only items with I_IOTYPE -1 or 2 and state 1 are offered, at most 20 rows. The {0}
            // markers stay as literal text because only the appended fragments below pass through
            // string.Format; 'ALL' in that slot matches every row.
            string str_sql = @"SELECT A.ID,
                                      A.NVC_ALLNAME,
                                      A.VC_NO,
                                      A.I_ID_FZ,
                                      A.I_IOTYPE
                                 FROM T_BS_MONEYIOTYPE A
                                WHERE (A.I_IOTYPE=-1 OR A.I_IOTYPE=2) AND
                                      A.I_STATE=1   AND
                                      (INSTR(A.NVC_NAME,'{0}') >0 OR
                                       INSTR(A.VC_NO,'{0}') >0 OR
                                       INSTR(A.VC_PYNO,'{0}')>0 OR
                                       '{0}'='ALL') AND 
                                       ROWNUM<=20";
            str_sql += string.Format(" AND (A.I_ID_CARTYPE={0} OR I_ID_CARTYPE=0) AND A.I_ID_UNIT IN ({1})", str_cartypeid, LoginInfo.str_uurall);
            // Excludes any item that has children, so only leaf items can be chosen.
            str_sql += " AND NOT EXISTS (SELECT C.ID FROM T_BS_MONEYIOTYPE C WHERE C.I_ID_PARENT=A.ID)";
            str_sql += " ORDER BY A.VC_NO";
            xycomb_fy.Str_Select = str_sql;
            xycomb_fy.Str_ValueField = "ID";
            xycomb_fy.Str_DisplayField = "NVC_ALLNAME";
            // Links the lookup to the detail grid it edits. Unlike BindFz, this method does not
            // call Query; the lookup runs its own query.
            xycomb_fy.ContainerGrid = xygrid_list.grid;
        }

        private void BindFz()
        {
            string str_fztypeid = (this.xygrid_list.grid.ActiveRow != null && this.xygrid_list.grid.ActiveRow.Cells["I_ID_FZTYPE"].Value != null) ? this.xygrid_list.grid.ActiveRow.Cells["I_ID_FZTYPE"].Value.ToString() : "0";
            string str_sql = @"SELECT A.ID,
                                      A.NVC_NAME,
                                      B.NVC_NAME AS NVC_FZTYPE
                                 FROM T_BS_MONEYIOFZINFO A INNER JOIN T_BS_MONEYIOFZTYPE B ON A.I_ID_TYPE = B.ID
                                WHERE A.I_STATE=1 AND 
                                      (INSTR(A.NVC_NAME,'{0}')>0 OR
                                       INSTR(B.NVC_NAME,'{0}')>0 OR
                                       INSTR(A.VC_PYNO,'{0}')>0 OR
                                       '{0}'='ALL') AND 
                                       ROWNUM<=20";
            // With type 0 the lookup matches only fz entries stored under type 0, so a row whose
            // item has no fz type gets a list limited to those entries.
            str_sql += string.Format(" AND A.I_ID_TYPE={0}", str_fztypeid == "" ? "0" : str_fztypeid);
            xycomb_fz.Str_Select = str_sql;
            xycomb_fz.Str_ValueField = "ID";
            xycomb_fz.Str_DisplayField = "NVC_NAME";
            // Queries at once so Dt_Data holds rows for the new filter before the list opens.
            xycomb_fz.Query();
            xycomb_fz.ContainerGrid = xygrid_list.grid;
        }


        private void InitControl()
        {
            // Car lookup: active cars of the login unit whose begin-to-end month range contains
            // PublicFuncEx.str_month. The subquery T replaces a missing VC_ENDDATE with '2099-12',
            // so cars with no end month stay eligible. Results are capped at 20 rows.
            string str_sql = @" SELECT A.ID,
                                A.NVC_CARNO,
                                A.VC_NO,
                                A.NVC_DRIVER,
                                B.NVC_ALLNAME AS NVC_TYPENAME
                           FROM T_BS_CARINFO A INNER JOIN T_BS_CARTYPE B ON A.I_ID_TYPE = B.ID
                                               INNER JOIN (SELECT AA.ID,NVL(AA.VC_ENDDATE,'2099-12') AS VC_ENDDATE FROM T_BS_CARINFO AA ) T ON A.ID=T.ID
                          WHERE A.I_STATE=1 AND
                                (INSTR(A.NVC_CARNO,'{0}')>0 OR
                                 INSTR(A.VC_NO,'{0}')>0 OR
                                 INSTR(A.NVC_DRIVER,'{0}')>0 OR '{0}'='ALL') AND
                                 ROWNUM<=20";
            // The appended format uses its own {0} and {1}; the {0} markers already in str_sql are
            // not touched because they are not part of this Format call.
            str_sql += string.Format(@" AND A.I_ID_UNIT ={0}
                                          AND TO_DATE('{1}','YYYY-MM') BETWEEN TO_DATE(A.VC_BEGINDATE,'YYYY-MM') AND TO_DATE(T.VC_ENDDATE,'YYYY-MM')", LoginInfo.int_loginUnitDeptID, PublicFuncEx.str_month);
            str_sql += " ORDER BY VC_NO";
            xycomb_carNo.Str_Select = str_sql;
            xycomb_carNo.Str_ValueField = "ID";
            xycomb_carNo.Str_DisplayField = "VC_NO";

            string str_dic = string.Format(@"SELECT A.ID, A.VC_NO, A.VC_NAME
                                 FROM T_BS_TYPESET A
                                WHERE A.I_ID_UNIT IN ({0}) AND I_TYPE=0 AND I_STATE=1",LoginInfo.str_uurall);

            // Sets the default business date. Copy uses str_ywDate; otherwise the account begin
            // date is used when one exists, and the designer default stays when it is empty.
            if (str_cztype == "copy")
            {
                this.dt_ywdate.Value = Convert.ToDateTime(str_ywDate).ToString("yyyy-MM-dd");
            }
            else
            {
                if (PublicFunc.BeginAccountDate() != "")
                    this.dt_ywdate.Value = Convert.ToDateTime(PublicFunc.BeginAccountDate()).ToString("yyyy-MM-dd");
            }


            // Each later condition overwrites the tip set by an earlier one. With an editor
            // recorded, the second format replaces the first; with a checker also present, the
            // third replaces both.
            if (rowCells != null)
            {
                if (rowCells["I_ID_UNIT"].Value.ToString() != "0")
                    this.ul_tip.Text = string.Format("制单人：{0}", rowCells["VC_USERNAME"].Value);
                if (rowCells["I_ID_EDITER"].Value.ToString() != "0" && rowCells["I_ID_UNIT"].Value.ToString() != "0")
                    this.ul_tip.Text = string.Format("制单人：{0},修改人：{1}", rowCells["VC_USERNAME"].Value, rowCells["VC_EDITNAME"].Value);
                if (rowCells["I_ID_CHECKER"].Value.ToString() != "0" && rowCells["VC_EDITNAME"].Value != null && rowCells["VC_USERNAME"].Value != null)
                    this.ul_tip.Text = string.Format("制单人：{0},修改人：{1},审核人：{2}", rowCells["VC_USERNAME"].Value, rowCells["VC_EDITNAME"].Value, rowCells["VC_CHECKNAME"].Value);
            }
            else
            {
                // New bills have no creator, editor or checker to show.
                this.ul_tip.Visible = false;


            }      

        }

        /// <summary>
        /// After a successful save b_isClose is true and the form closes silently. Otherwise the
        /// save prompt appears only for a new bill (rowCells null) that has at least one detail
        /// row.
        /// </summary>
        private void MoneyFormEdit_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (b_isClose)
            {

            }
            else
            {
                if (this.xygrid_list.grid.Rows.Count != 0 && rowCells == null)
                {
                    DialogResult r_result = MessageBox.Show("关闭前是否保存数据？",
                    "提示",
                    MessageBoxButtons.YesNoCancel,
                    MessageBoxIcon.Question,
                    MessageBoxDefaultButton.Button1);
                    if (r_result == DialogResult.Yes)
                    {
                        // Save sets b_isClose only when the batch succeeds. Tying Cancel to it
                        // keeps the form open after failed validation, a declined confirm or a
                        // database error.
                        Save();
                        e.Cancel = !b_isClose;
                    }
                    else if (r_result == DialogResult.Cancel)
                    {
                        e.Cancel = true;
                    }
                    else
                    {
                        e.Cancel = false;
                    }
                }
            }
        }

        /// <summary>
        /// Runs as the cell text changes. A partial entry of "-." is left alone so the user can
        /// keep typing a negative decimal. Any other text that does not parse as a decimal resets
        /// the cell to 0.
        /// </summary>
        private void grid_CellChange(object sender, CellEventArgs e)
        {
            if (xygrid_list.grid.Rows.Count <=0)
                return;
            UltraGridRow row = e.Cell.Row;
            try
            {
                if (xygrid_list.grid.ActiveCell.Value != null)
                {
                    string str_txt = e.Cell.Text.Trim();
                    string key = e.Cell.Column.Key;
                    decimal _money = 0;
                    if (key == "N_MONEY")
                    {
                        if (str_txt == "-.")
                        {
                            return;
                        }
                        else
                        {
                            if (!decimal.TryParse(str_txt, out _money))
                            {
                                row.Cells["N_MONEY"].Value = 0;
                            }
                        }
                    }
                    if (key == "N_FUEL")
                    {
                        if (str_txt == "-.")
                        {
                            return;
                        }
                        else
                        {
                            if (!decimal.TryParse(str_txt, out _money))
                            {
                                row.Cells["N_FUEL"].Value = 0;
                            }
                        }
                    }

                    // Typing over the item name clears the item ID and every value that depended
                    // on it. Only a pick in xycomb_fy_RowSelected sets the ID again, and SvaeMoney
                    // rejects a row whose ID is 0.
                    if (key == "NVC_FYNAME")
                    {
                        row.Cells["I_ID_FY"].Value = 0;
                        row.Cells["I_ID_FZ"].Value = 0;
                        row.Cells["NVC_FZNAME"].Value = "";
                        row.Cells["N_MONEY"].Value = 0;
                        row.Cells["N_FUEL"].Value = 0;
                        row.Cells["NVC_REMARK"].Value = "";
                        row.Cells["I_IOTYPE"].Value = 0;
                    }
                }

            }
            catch (Exception ex)
            {
                // If setting a cell throws, the message is shown and the cell is reset to 0, after
                // which the total is still recomputed below.
                Msg.Alert("输入的格式不正确,请重新输入");
                e.Cell.Value = 0;
            }
            GetHj();        
        }

        /// <summary>
        /// Only the item name, fz name, money, fuel and remark columns become editable; ID columns
        /// and I_IOTYPE are set by the lookup selections only.
        /// </summary>
        private void grid_AfterCellActivate(object sender, EventArgs e)
        {
            string key = xygrid_list.grid.ActiveCell.Column.Key;
            {
                
                if (key == "NVC_FYNAME" || key == "N_MONEY" || key == "NVC_REMARK" || key == "NVC_FZNAME" || key=="N_FUEL")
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
        /// Copies the chosen item's ID, fz type, name and I_IOTYPE into the active row. A NOEDIT
        /// row becomes EDIT so SvaeMoney writes an update for it.
        /// </summary>
        private void xycomb_fy_RowSelected(object sender, RowSelectedEventArgs e)
        {
            if (e.Row == null)
                return;

            CellsCollection cells = this.xygrid_list.grid.ActiveRow.Cells;
            cells["I_ID_FY"].Value = e.Row.Cells["ID"].Value;
            cells["I_ID_FZTYPE"].Value = e.Row.Cells["I_ID_FZ"].Value;
            cells["NVC_FYNAME"].Value = e.Row.Cells["NVC_ALLNAME"].Value;
            cells["I_IOTYPE"].Value = e.Row.Cells["I_IOTYPE"].Value;
            if (cells["ROWSTATE"].Value.ToString() == "NOEDIT")
            {
                cells["ROWSTATE"].Value = "EDIT";
            }
            // Recomputes every row whose item name ends in 税金, not just the active row. It reads
            // the car's ticket total for the selected month, its I_SFGS mode and its N_SFDE
            // deduction, and uses the hidden rate field.
            string sql = string.Empty;
            string str_carid = xycomb_carNo.Value.ToString();
            string str_rate = this.ute_rate.Value.ToString();
            foreach (UltraGridRow item in xygrid_list.Rows)
            {
                string str_feiyname = item.Cells["NVC_FYNAME"].Text.Trim();
                if (str_feiyname.Length >= 2)
                {
                    if (str_feiyname.Substring(str_feiyname.Length - 2, 2) == "税金")
                    {
                        sql = string.Format(@"SELECT NVL(SUM(N_MONEYALL),0)- NVL(SUM(N_MONEYSX),0)
                                                   FROM T_BS_TICKETS
                                                  WHERE I_ID_CAR={0} AND
                                                        I_STATE=1 AND TO_CHAR(DT_BS,'YYYY-MM') = '{1}'", str_carid, this.dt_ywdate.Value == null ? "" : DateTime.Parse(this.dt_ywdate.Value.ToString()).ToString("yyyy-MM"));
                        object o_js = ServiceLib.serviceDbHelper.GetSingle(sql);
                        sql = string.Format("SELECT I_SFGS FROM T_BS_CARINFO WHERE ID={0}", str_carid);
                        object o_fs = ServiceLib.serviceDbHelper.GetSingle(sql);
                        object o_de = ServiceLib.serviceDbHelper.GetSingle(string.Format("SELECT NVL(N_SFDE,0) FROM T_BS_CARINFO WHERE ID={0}", str_carid));
                        // No I_SFGS value is treated as "0", which matches no case, so the row's
                        // N_MONEY is left as it was.
                        if (o_fs == null)
                        {
                            o_fs = 0;
                        }
                        // With a ticket total of 1000, a rate of 0.05 and a deduction of 100: mode
                        // 1 gives 1000*0.05 = 50; mode 2 gives (1000-100)*0.05 = 45; mode 3 gives
                        // 1000*0.05-100 = -50. Any other mode leaves the value unchanged.
                        switch (o_fs.ToString())
                        {
                            case "1":
                                item.Cells["N_MONEY"].Value = Convert.ToDouble(o_js) * Convert.ToDouble(str_rate);
                                break;
                            case "2":
                                item.Cells["N_MONEY"].Value = (Convert.ToDouble(o_js) - Convert.ToDouble(o_de)) * Convert.ToDouble(str_rate);
                                break;
                            case "3":
                                item.Cells["N_MONEY"].Value = (Convert.ToDouble(o_js) * Convert.ToDouble(str_rate)) - Convert.ToDouble(o_de);
                                break;
                        }
                    }
                }
            }

            // Refreshes the total after any 税金 update, then rebuilds the fz lookup for the newly
            // chosen item's fz type.
            GetHj();
            BindFz();
        }

        /// <summary>
        /// Stores the chosen fz entry's ID and name in the active row and marks a NOEDIT row as
        /// EDIT so the change is saved.
        /// </summary>
        private void xycomb_fz_RowSelected(object sender, RowSelectedEventArgs e)
        {
            if (e.Row == null)
                return;

            CellsCollection cells = this.xygrid_list.grid.ActiveRow.Cells;
            cells["I_ID_FZ"].Value = e.Row.Cells["ID"].Value;
            cells["NVC_FZNAME"].Value = e.Row.Cells["NVC_NAME"].Value;
            if (cells["ROWSTATE"].Value.ToString() == "NOEDIT")
            {
                cells["ROWSTATE"].Value = "EDIT";
            }
        }


        /// <summary>
        /// Runs after the fz lookup queries and sets its captions and widths; the ID column is
        /// hidden but still supplies the value.
        /// </summary>
        private void xycomb_fz_QueryEvent(object sender, EventArgs e)
        {
            System.Data.DataColumnCollection cols = this.xycomb_fz.Dt_Data.Columns;
            cols["NVC_NAME"].Caption = "辅助项名称";
            cols["NVC_FZTYPE"].Caption = "辅助项类别";
            Infragistics.Win.UltraWinGrid.ColumnsCollection colscoll = this.xycomb_fz.DisplayLayout.Bands[0].Columns;
            colscoll["NVC_NAME"].Width = 150;
            colscoll["NVC_FZTYPE"].Width = 140;
            colscoll["ID"].Hidden = true;
        }

        /// <summary>
        /// The lookup shows I_IOTYPE through a value list with -1, 1 and 2. BindFy only returns
        /// items with -1 or 2.
        /// </summary>
        private void xycomb_fy_QueryEvent(object sender, EventArgs e)
        {
            System.Data.DataColumnCollection cols = this.xycomb_fy.Dt_Data.Columns;
            cols["NVC_ALLNAME"].Caption = "费用名称";
            cols["VC_NO"].Caption = "费用编号";
            cols["I_IOTYPE"].Caption = "收支类型";
            Infragistics.Win.UltraWinGrid.ColumnsCollection colscoll = this.xycomb_fy.DisplayLayout.Bands[0].Columns;
            colscoll["NVC_ALLNAME"].Width = 200;
            colscoll["VC_NO"].Width = 190;
            colscoll["I_IOTYPE"].Width = 90;
            colscoll["ID"].Hidden = true;
            colscoll["I_ID_FZ"].Hidden = true;
            colscoll["I_IOTYPE"].EditorControl = ControlCreator.CreateComboEditor(
                new ValueListItemControl("-1", "支", ""),
                new ValueListItemControl("1", "收", ""),
                new ValueListItemControl("2", "代收代支", ""));
        }
        /// <summary>
        /// Returns early when no cell is active. Otherwise the lookup for the active column is
        /// rebuilt, so the fz list follows the row's current item and the fy list follows the
        /// current car type.
        /// </summary>
        private void grid_BeforeCellListDropDown(object sender, CancelableCellEventArgs e)
        {
            if (xygrid_list.grid.ActiveCell == null)
                return;
            if (xygrid_list.grid.ActiveCell.Column.Key == "NVC_FYNAME")
            {
                BindFy();
            }
            if (xygrid_list.grid.ActiveCell.Column.Key == "NVC_FZNAME")
            {
                BindFz();
            }
        }

        /// <summary>
        /// Captions are set every time the grid queries. Hiding and widths are skipped when the
        /// grid restores a saved column layout (IsReadLastColsPos).
        /// </summary>
        private void xygrid_list_QueryEvent(object sender, EventArgs e)
        {
            System.Data.DataColumnCollection cols = this.xygrid_list.DtData.Columns;
            cols["NVC_FYNAME"].Caption = "费用名称";
            cols["NVC_FZNAME"].Caption = "辅助";
            cols["N_MONEY"].Caption = "金额";
            cols["N_FUEL"].Caption = "加油量（L）";
            cols["I_IOTYPE"].Caption = "收支类型";
            cols["NVC_REMARK"].Caption = "备注";

            Infragistics.Win.UltraWinGrid.ColumnsCollection colscoll = this.xygrid_list.grid.DisplayLayout.Bands[0].Columns;
            if (!this.xygrid_list.IsReadLastColsPos)
            {
                colscoll["ID"].Hidden = true;
                colscoll["I_ID_FY"].Hidden = true;
                colscoll["I_ID_FZ"].Hidden = true;
                colscoll["I_ID_FZTYPE"].Hidden = true;
                colscoll["I_IOTYPE"].Width = 90;
                colscoll["NVC_FYNAME"].Width = 150;
                colscoll["NVC_FZNAME"].Width = 120;
                colscoll["N_MONEY"].Width = 120;
                colscoll["NVC_REMARK"].Width = 140;
            }
            // One numeric editor is shared by N_MONEY and N_FUEL, limited to -9,999,999.99 through
            // 9,999,999.99 with two decimals.
            UltraTextEditor ultraTextEditor = new UltraTextEditor();
            UltraNumericEditor editor = ControlCreator.CreateNumericEditor(NumericType.Decimal,"{LOC} -n,nnn,nnn.nn");
            editor.MinValue = decimal.Parse("-9999999.99");
            editor.MaxValue = decimal.Parse("9999999.99");
            editor.PromptChar = ' ';
            colscoll["NVC_FYNAME"].EditorControl = this.xycomb_fy;
            colscoll["NVC_FZNAME"].EditorControl = this.xycomb_fz;
            colscoll["N_MONEY"].EditorControl = editor;
            colscoll["N_MONEY"].UseEditorMaskSettings = true;
            colscoll["N_FUEL"].EditorControl = editor;
            colscoll["N_FUEL"].UseEditorMaskSettings = true;
            colscoll["NVC_REMARK"].EditorControl = ultraTextEditor;
            colscoll["NVC_REMARK"].UseEditorMaskSettings = true;

            // This value list includes 0, which grid_CellChange writes when the item name is
            // retyped; the fy lookup's own list has no 0 entry.
            colscoll["I_IOTYPE"].EditorControl = ControlCreator.CreateComboEditor(
                new ValueListItemControl("-1", "支", ""),
                new ValueListItemControl("0", "无", ""),
                new ValueListItemControl("1", "收", ""),
                new ValueListItemControl("2", "代收代支", ""));
            
        }

        private void xygrid_list_NewRowEvent(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Sets captions and widths for the car lookup after its query; the ID column is hidden but
        /// remains the value field.
        /// </summary>
        private void xycomb_carNo_QueryEvent(object sender, EventArgs e)
        {
            System.Data.DataColumnCollection cols = this.xycomb_carNo.Dt_Data.Columns;
            cols["NVC_CARNO"].Caption = "车牌号";
            cols["VC_NO"].Caption = "车号";
            cols["NVC_DRIVER"].Caption = "车主";
            cols["NVC_TYPENAME"].Caption = "车辆类别";
            Infragistics.Win.UltraWinGrid.ColumnsCollection colscoll = this.xycomb_carNo.DisplayLayout.Bands[0].Columns;
            colscoll["NVC_CARNO"].Width = 110;
            colscoll["VC_NO"].Width = 110;
            colscoll["NVC_DRIVER"].Width = 90;
            colscoll["NVC_TYPENAME"].Width = 100;
            colscoll["ID"].Hidden = true;
        }

        private void xycomb_carNo_XButtonEvent(object sender, XButtonRowDataEventArgs e)
        {
            
            
        }

        /// <summary>
        /// When rows exist and the car is unchanged (IDs compared as integers), nothing is asked.
        /// Any other change with rows present needs confirmation, because a different car
        /// invalidates the lines.
        /// </summary>
        private void xycomb_carNo_RowSelected(object sender, RowSelectedEventArgs e)
        {
            if (this.xygrid_list.grid.Rows.Count != 0 && (Convert.ToInt32(str_carId) == Convert.ToInt32(this.xycomb_carNo.Value)))
            {

            }
            else
            {
                if (this.xygrid_list.grid.Rows.Count != 0)
                {
                    if (MessageBox.Show("修改【车号】将会【删除】费用明细信息,确定要修改吗？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1)
                           != DialogResult.OK)
                    {
                        // On cancel the previous car is restored and the method returns before the
                        // snapshot, car fields and fy lookup are touched.
                        this.xycomb_carNo.SetData(str_carId, str_carName);
                        return;
                    }
                    else
                    {
                        // Deletes from the last index down, so removing a row never shifts the
                        // index of a row still to be visited; Delete(false) skips the grid's own
                        // confirmation.
                        for (int i = this.xygrid_list.grid.Rows.Count - 1; i >= 0; i--)
                        {
                            UltraGridRow row = this.xygrid_list.grid.Rows[i];
                            row.Delete(false);
                        }
                    }
                }
            }
            // Records the now-accepted car as the revert point, then refills the car fields and
            // the fy lookup, which depends on the new ute_typeId.
            str_carId = this.xycomb_carNo.Value == null || this.xycomb_carNo.Value.ToString() == "" ? "0" : this.xycomb_carNo.Value.ToString();//保存变换之前的车辆Id
            str_carName = this.xycomb_carNo.Text;
            LoadCarInfo();
            BindFy();
        }

        private void ub_save_Click(object sender, EventArgs e)
        {
            Save();
        }

        /// <summary>
        /// Validates the header, asks for confirmation, builds the header SQL, lets SvaeMoney add
        /// the detail SQL, and executes the whole list in one call. Any early return leaves the
        /// database untouched.
        /// </summary>
        private void Save()
        {
            // Clears statements left from an earlier attempt that failed validation, so they are
            // not executed with this one.
            list_sql.Clear();
            string str_fyno = "";
            // In add mode the number is generated now; edit and copy modes use the text in
            // ute_billNo (copy filled it in Load), uppercased.
            if (str_cztype == "add")
            {
                str_fyno = PublicFunc.GetBillNo("T_BS_MONEY", PublicFuncEx.str_month);
            }
            else
            {
                str_fyno = this.ute_billNo.Text.Trim().ToUpper();
            }
            string djrq = this.dt_ywdate.Value == null ? "" : DateTime.Parse(this.dt_ywdate.Value.ToString()).ToString("yyyy-MM-dd");
            string str_edrq = this.dt_ywdate.Value == null ? "" : DateTime.Parse(this.dt_ywdate.Value.ToString()).ToString("yyyy-MM-dd");
            string str_carid = xycomb_carNo.Value == null ? "" : xycomb_carNo.Value.ToString();
            string str_cartype = this.ute_carType.Text.Trim();
            string str_carno = this.ute_carNo.Text.Trim();
            string str_driver = this.ute_driver.Text.Trim();
            string str_cx = this.ute_cx.Text.Trim();
            string str_unit = this.ute_unit.Text.Trim();
            string str_phone = this.ute_phone.Text.Trim();
            string str_remark = this.ute_remark.Text.Trim();
            string str_savaprint = this.uce_savePrint.Checked ? "1" : "0";
            string str_tjfl = this.comb_tjfl.Text.ToString();
            string str_xlfl = this.comb_xlfl.Text.ToString();
            string str_hsfl = this.comb_hsfl.Text.ToString();
            // Checks run in order and stop at the first failure, so the user sees one message at a
            // time.
            if (str_fyno == "" || RegexExp.IsMatch(str_fyno, RegexExp.特殊字符) || str_fyno.Length > 30)
            {
                Msg.Alert("【单据编号】不能为空，不能含特殊字符，字符长度不能超过30");
                return;
            }
            if (djrq == "")
            {
                Msg.Alert("【业务日期】不能为空");
                return;
            }
            if (str_carid == "" )
            {
                Msg.Alert("【车号】不能为空");
                return;
            }
            if (RegexExp.IsMatch(str_remark, RegexExp.特殊字符) || str_remark.Length > 50)
            {
                Msg.Alert("【备注】不能含特殊字符,字符长度不能超过50");
                return;
            }

            if (RegexExp.IsMatch(ul_billno.Text, RegexExp.特殊字符) || ul_billno.Text.Length >30)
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

            if (this.xygrid_list.grid.Rows.Count <= 0)
            {
                Msg.Alert("【费用明细】不能为空");
                return;
            }

            // Looks up the period-end record for this car in the user's current accounting period.
            // State 1 or 2 means the period was already posted, and saving will reset it.
            string str_sql = string.Format(@"SELECT I_STATE
                                                          FROM T_BS_DATEEND
                                                         WHERE I_ID_ACDATE=(SELECT I_ID_ACDATE FROM T_BS_USERACDATE WHERE I_ID_USER={0} AND I_ID_UNIT={2}) AND
                                                               I_ID_CAR={1} AND
                                                               I_ID_UNIT={2}",LoginInfo.int_UserId,str_carid,LoginInfo.int_loginUnitDeptID);
            object obj_js = ServiceLib.serviceDbHelper.GetSingle(str_sql);
            if (obj_js != null && (obj_js.ToString() == "1" || obj_js.ToString() == "2"))
            {
                if (MessageBox.Show("当前车辆当前期间已经记账,该操作将使车辆的记账和发放信息作废,是否继续？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1)
                      != DialogResult.OK)
                {
                    return;
                }
            }
            else
            {
                // The past-date warning appears only for new bills (rowCells null); edits and
                // copies of existing bills get the plain confirmation instead.
                if (Convert.ToDateTime(str_edrq) < Convert.ToDateTime(AppGlobal.dt_server.ToString("yyyy-MM-dd")) && rowCells == null)
                {
                    if (MessageBox.Show("业务日期小于系统当前时间,确定要【保存】吗？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1)
                           != DialogResult.OK)
                    {
                        return;
                    }
                }
                else
                {
                    if (MessageBox.Show("确定要【保存】填写的信息吗？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1)
                    != DialogResult.OK)
                    {
                        return;
                    }
                }
            }
            // The header is split across two tables that share one ID: T_BS_MONEY holds the car,
            // date and bookkeeping columns; T_BS_MONEY2 holds the descriptive fields.
            SqlMakeHelper mh_main = new SqlMakeHelper("T_BS_MONEY");
            SqlMakeHelper mh_major = new SqlMakeHelper("T_BS_MONEY2");
            mh_main.AddColumnValue("I_ID_CAR", str_carid, ColumnDataType.Other);
            mh_main.AddColumnValue("I_JZ", 0, ColumnDataType.Other);
            mh_main.AddColumnValue("DT_BS", djrq, ColumnDataType.Char);
            mh_major.AddColumnValue("NVC_LEIBIE", str_cartype, ColumnDataType.StringType);
            mh_major.AddColumnValue("NVC_CARNO", str_carno, ColumnDataType.StringType);
            mh_major.AddColumnValue("NVC_DRIVER", str_driver, ColumnDataType.StringType);
            mh_major.AddColumnValue("NVC_TYPE", str_cx, ColumnDataType.StringType);
            mh_major.AddColumnValue("NVC_CGUNIT", str_unit, ColumnDataType.StringType);
            mh_major.AddColumnValue("VC_TELNO", str_phone, ColumnDataType.StringType);
            mh_major.AddColumnValue("NVC_REMARK", str_remark, ColumnDataType.StringType);
            mh_major.AddColumnValue("VC_CTYPE", str_tjfl, ColumnDataType.StringType);
            mh_major.AddColumnValue("VC_ATYPE", str_hsfl, ColumnDataType.StringType);
            mh_major.AddColumnValue("VC_LTYPE", str_xlfl, ColumnDataType.StringType);
            mh_major.AddColumnValue("N_MILEAGE", this.uec_gls.Value.ToString(), ColumnDataType.NumberType);
            mh_major.AddColumnValue("N_PASSENGER", this.uec_zks.Value.ToString(), ColumnDataType.NumberType);
            mh_major.AddColumnValue("VC_WAYBILLNO", this.ul_billno.Text, ColumnDataType.StringType);

            
            string str_mainId = "";
            // New and copied bills get a fresh ID. The header insert is guarded by NOT EXISTS on
            // the bill number within the unit, so a duplicate number makes the insert add no row.
            if (rowCells == null || str_cztype == "copy")
            {
                str_mainId = PublicFunction.GetNextID("T_BS_MONEY");
                mh_main.AddColumnValue("ID", str_mainId, ColumnDataType.Other);
                mh_main.AddColumnValue("VC_NO", str_fyno, ColumnDataType.StringType);
                mh_main.AddColumnValue("I_STATE", 0, ColumnDataType.Other);
                mh_main.AddColumnValue("I_ID_UNIT", LoginInfo.int_loginUnitDeptID, ColumnDataType.Other);
                mh_main.AddColumnValue("I_ID_USER", LoginInfo.int_UserId, ColumnDataType.Other);
                mh_main.AddColumnValue("DT_WRITE", "SYSDATE", ColumnDataType.OracleSysDate);
                mh_major.AddColumnValue("ID", str_mainId, ColumnDataType.Other);
                list_sql.Add(mh_main.GetInsertSqlString(false, string.Format("NOT EXISTS(SELECT 1 FROM T_BS_MONEY WHERE VC_NO = '{0}' AND I_ID_UNIT={1})", str_fyno, LoginInfo.int_loginUnitDeptID)));
                list_sql.Add(mh_major.GetInsertSqlString());
            }
            else
            {
                str_mainId = rowCells["ID"].Value.ToString();
                mh_main.AddColumnValue("I_ID_EDITER", LoginInfo.int_UserId, ColumnDataType.Other);
                mh_main.AddColumnValue("DT_EDIT", "SYSDATE", ColumnDataType.OracleSysDate);
                // An update requires the bill to still be in state 0. Otherwise the user is told,
                // DialogResult is set to Yes (which closes a form shown with ShowDialog), and
                // nothing is executed.
                if (!ServiceLib.serviceDbHelper.Exists(string.Format("SELECT 1 FROM T_BS_MONEY WHERE ID = {0} AND I_STATE=0", str_mainId)))
                {
                    Msg.Alert("费用录入状态异常,无法操作");
                    this.DialogResult = DialogResult.Yes;
                    return;
                }
                list_sql.Add(mh_main.GetUpdateSqlString(string.Format("ID = {0}", str_mainId)));
                list_sql.Add(mh_major.GetUpdateSqlString(string.Format("ID = {0}", str_mainId)));
            }
            // SvaeMoney returns false after showing its own message; in that case nothing is
            // executed and list_sql is cleared on the next attempt.
            if (SvaeMoney(str_mainId))
            {
                // Added whenever a period-end row was found, whatever its state; it zeroes the
                // row's posted and paid figures for this car.
                if (obj_js != null)
                    list_sql.Add(string.Format(@"UPDATE T_BS_DATEEND
                                                       SET I_STATE=0,N_MGIVE=0,N_MTHISI=0,N_MTHISO=0,N_MYE=0,I_ID_JIZ=0,I_ID_FF=0,I_FF=0
                                                     WHERE I_ID_ACDATE=(SELECT I_ID_ACDATE FROM T_BS_USERACDATE WHERE I_ID_USER={0} AND I_ID_UNIT={2}) AND
                                                           I_ID_CAR={1} AND 
                                                           I_ID_UNIT={2}",LoginInfo.int_UserId,str_carid,LoginInfo.int_loginUnitDeptID));
                try
                {
                    // Checked just before execution, so a closed accounting period still blocks
                    // the save after every prompt has been accepted.
                    if (PublicFunc.IsFzAccountDate(djrq, "dt_bs"))
                    {
                        Msg.Alert("【会计期间】已结账,费用录入异常");
                        return;
                    }
                    // On success b_isClose is set first, so the Close call below passes through
                    // FormClosing without a prompt.
                    if (ServiceLib.serviceDbHelper.ExecuteSqlTran3(list_sql.ToArray(), list_sql.Count) > 0)
                    {
                        b_isClose = true;
                        this.DialogResult = DialogResult.Yes;
                        this.xycomb_no.DeleteNo(str_fyno);
                        if (this.rowCells != null || str_cztype == "copy")
                        {
                            // In copy mode rowCells still holds the source bill, so the log
                            // records the source ID and number.
                            PublicFunction.DataOperateLog("费用录入", str_cztype == "copy" ? "单笔复制" : "修改", string.Format("ID：{0},单据编号：{1}", rowCells["ID"].Value, rowCells["VC_FYNO"].Value));
                        }
                        if (uce_savePrint.Checked == true)
                        {
                            FormReportChooseTemplate frm_reportchoosetemplate = new FormReportChooseTemplate();
                            frm_reportchoosetemplate.str_billTypeNo = "MONEY";
                            // The report chooser receives the new or edited ID followed by a
                            // comma.
                            frm_reportchoosetemplate.str_id = str_mainId + ",";
                            frm_reportchoosetemplate.ShowDialog();
                        }
                        Utility utility = new Utility();
                        utility.WriteKeyValue("MoneyPrint", this.uce_savePrint.Text, str_savaprint);
                        Msg.Alert("操作成功");
                        this.Close();
                    }
                    else
                    {
                        // A count of 0 or less is reported as a taken bill number: the number is
                        // released and the hidden number control queries again.
                        Msg.Alert("【单据编号】重复,已重新生成");
                        this.xycomb_no.DeleteNo(str_fyno);
                        this.xycomb_no.Query();
                    }
                }
                catch (Exception ex)
                {
                    // Any exception from the period check or the batch is shown with its message;
                    // the form stays open.
                    Msg.Alert("操作失败,原因是：" + ex.Message);
                }
            }
        }

        /// <summary>
        /// Appends the detail SQL to list_sql: deletes for removed rows, an insert or update for
        /// each changed row, then the header total. Returns false at the first invalid row, after
        /// showing a message.
        /// </summary>
        bool SvaeMoney(string str_mainId)
        {
            // A copy inserts every visible row under a new header, so rows deleted from the source
            // view need no DELETE.
            List<string> list_deleted = str_cztype == "copy" ? new List<string>() : xygrid_list.PrimaryKeyValuesDeleted;
            foreach (string id in list_deleted)
            {
                string sql = "DELETE T_BS_MONEYDETAIL WHERE ID=" + id;
                list_sql.Add(sql);
            }

            // The total includes every row, unchanged ones too, each rounded to 2 decimals away
            // from zero: 10.005 becomes 10.01 and -10.005 becomes -10.01.
            decimal _money = 0;
            int _jscount = 0;
            foreach (UltraGridRow row in xygrid_list.Rows)
            {
                string str_feiyId = row.Cells["I_ID_FY"].Value.ToString();
                string str_feizhuId = row.Cells["I_ID_FZ"].Value.ToString();
                string str_money = row.Cells["N_MONEY"].Value.ToString();
                string str_fuel = row.Cells["N_FUEL"].Value.ToString();
                string str_remark = row.Cells["NVC_REMARK"].Value.ToString();
                string str_fyname = row.Cells["NVC_FYNAME"].Value.ToString();

                _money += Math.Round(Convert.ToDecimal(str_money), 2, MidpointRounding.AwayFromZero);
                string key = row.Cells["ROWSTATE"].Text;
                if (str_cztype == "copy")
                {
                    key = "ADD";
                }
                // A blank fz name means no fz entry, whatever ID the cell still holds.
                if (row.Cells["NVC_FZNAME"].Value.ToString().Trim() == "")
                {
                    str_feizhuId = "0";
                }

                {
                    // Unchanged rows produce no SQL and are not counted toward _jscount; the
                    // database query below handles stored 税金 lines.
                    if (key == "NOEDIT")
                    {
                        continue;
                    }
                    if (str_feiyId == "" || str_feiyId == "0")
                    {
                        Msg.Alert("【费用名称】不能为空");
                        return false;
                    }

                    // An fz entry is required when the item is an expense (I_IOTYPE -1) for this
                    // car type and its fz type has at least one active fz entry.
                    string str_havefenlei = string.Format(@"SELECT 1
                                                       FROM T_BS_MONEYIOTYPE A 
                                                            INNER JOIN T_BS_MONEYIOFZTYPE B ON A.I_ID_FZ = B.ID
                                                            INNER JOIN T_BS_MONEYIOFZINFO C ON B.ID = C.I_ID_TYPE
                                                      WHERE A.I_IOTYPE = -1 AND
                                                            A.ID={0} AND
                                                            A.I_ID_CARTYPE={1} AND
                                                            C.I_STATE=1", str_feiyId, this.ute_typeId.Text.Trim());
                    if (ServiceLib.serviceDbHelper.Exists(str_havefenlei) && (str_feizhuId == "" || str_feizhuId == "0"))
                    {
                        Msg.Alert("【辅助项】不能为空");
                        return false;
                    }
                    if (str_fyname.Length >= 2)
                    {
                        if (str_fyname.Substring(str_fyname.Length - 2, 2) == "税金")
                        {
                            _jscount++;
                        }
                    }
                    if (RegexExp.IsMatch(str_remark, RegexExp.特殊字符) || str_remark.Length > 50)
                    {
                        Msg.Alert("【备注】不能输入特殊字符且长度不能大于50");
                        this.xygrid_list.SetError(row.Index, "NVC_REMARK", "【备注】不能输入特殊字符且长度不能大于50");
                        return false;
                    }
                    SqlMakeHelper sm = new SqlMakeHelper("T_BS_MONEYDETAIL");
                    sm.AddColumnValue("I_ID_MAIN", str_mainId, ColumnDataType.Other);
                    sm.AddColumnValue("I_ID_MONEY", str_feiyId, ColumnDataType.Other);
                    sm.AddColumnValue("I_ID_FZ", str_feizhuId == "" ? "0" : str_feizhuId, ColumnDataType.Other);
                    sm.AddColumnValue("N_MONEY", str_money, ColumnDataType.NumberType);
                    sm.AddColumnValue("N_FUEL", str_fuel, ColumnDataType.NumberType);
                    sm.AddColumnValue("NVC_REMARK", str_remark, ColumnDataType.StringType);
                    // Finds any stored detail line with the same item for this car in the selected
                    // month; ADD and EDIT use it to keep one 税金 line per car and month.
                    string sql = string.Format(@"SELECT 1 
                                                   FROM T_BS_MONEY A INNER JOIN T_BS_MONEYDETAIL B ON A.ID = B.I_ID_MAIN
                                                  WHERE A.I_ID_CAR={0} AND TO_CHAR(A.DT_BS,'YYYY-MM')='{1}' AND B.I_ID_MONEY={2}", this.xycomb_carNo.Value, this.dt_ywdate.Value == null ? "" : DateTime.Parse(this.dt_ywdate.Value.ToString()).ToString("yyyy-MM"), str_feiyId);
                    switch (key)
                    {
                        case "ADD":
                            // ADD matches the 税金 suffix, while EDIT below compares the whole name
                            // to 税金 and excludes the row's own ID from the search.
                            if (str_fyname.Length >= 2 && str_fyname.Substring(str_fyname.Length - 2, 2) == "税金")
                            {
                                if (ServiceLib.serviceDbHelper.Exists(sql))
                                {
                                    Msg.Alert("一个月只能录入一次【税金】");
                                    return false;
                                }
                            }
                            // The new detail ID comes from GetNextID at build time, before the
                            // batch runs.
                            sm.AddColumnValue("ID", PublicFunction.GetNextID("T_BS_MONEYDETAIL"), ColumnDataType.Other);
                            list_sql.Add(sm.GetInsertSqlString());
                            break;
                        case "EDIT":
                            if (row.Cells["NVC_FYNAME"].Value.ToString() == "税金")
                            {
                                if (ServiceLib.serviceDbHelper.Exists(sql + " AND B.ID <> " + row.Cells["ID"].Value))
                                {
                                    Msg.Alert("一个月只能录入一次【税金】");
                                    return false;
                                }
                            }
                            list_sql.Add(sm.GetUpdateSqlString(string.Format("ID = {0}", row.Cells["ID"].Value)));
                            break;
                    }
                }
            }
            // Rejects more than one 税金 line among the rows changed in this batch, for example two
            // new ones added together.
            if (_jscount > 1)
            {
                Msg.Alert("一个月只能录入一次【税金】");
                return false;
            }
            // Runs after the detail statements and writes the rounded sum computed above as the
            // header total.
            list_sql.Add(string.Format("UPDATE T_BS_MONEY SET N_MONEYALL={0} WHERE ID={1}", _money, str_mainId));
            return true;
        }

        /// <summary>
        /// 填充车辆信息
        /// </summary>
        private void LoadCarInfo()
        {
            // A chosen car fills the read-only fields and the three classification combos, where
            // an ID of "0" becomes empty. A cleared car empties the text fields but leaves the
            // combos as they are.
            string str_carid = xycomb_carNo.Value == null ? "" : xycomb_carNo.Value.ToString();
            if (str_carid != "")
            {
                string sql = string.Format(@"SELECT A.ID,
                                                        C.NVC_ALLNAME AS NVC_CARTYPE,
                                                        A.NVC_CARNO,
                                                        A.NVC_DRIVER,
                                                        B.NVC_NAME AS NVC_CX,
                                                        D.NVC_NAME AS NVC_UNIT,
                                                        A.VC_PHONE,
                                                        A.N_RATE,
                                                        A.I_ID_TYPE,
                                                        A.NVC_LINE,
                                                        A.I_ID_CTYPE,
                                                        A.I_ID_ATYPE,
                                                        A.I_ID_LTYPE
                                                   FROM T_BS_CARINFO A LEFT JOIN T_BASE_ITEMINFO B ON A.I_ID_CX = B.ID
                                                                      INNER JOIN T_BS_CARTYPE C ON A.I_ID_TYPE = C.ID
                                                                       LEFT JOIN T_BS_CGUNIT D ON A.I_ID_CGUNIT = D.ID
                                                  WHERE A.ID={0}", str_carid);
                // An unknown car ID returns no row, and the fields keep their previous values.
                DataTable dt = ServiceLib.ConvertByteToDt(ServiceLib.serviceDbHelper.QueryByte(sql));
                if (dt.Rows.Count == 0)
                {
                    return;
                }
                ute_carType.Text = dt.Rows[0]["NVC_CARTYPE"].ToString();
                ute_carNo.Text = dt.Rows[0]["NVC_CARNO"].ToString();
                ute_driver.Text = dt.Rows[0]["NVC_DRIVER"].ToString();
                // A car with no linked model entry shows 无 instead of an empty box.
                ute_cx.Text = dt.Rows[0]["NVC_CX"].ToString() == "" ? "无" : dt.Rows[0]["NVC_CX"].ToString();
                ute_unit.Text = dt.Rows[0]["NVC_UNIT"].ToString();
                ute_phone.Text = dt.Rows[0]["VC_PHONE"].ToString();
                ute_rate.Text = dt.Rows[0]["N_RATE"].ToString();
                ute_typeId.Text = dt.Rows[0]["I_ID_TYPE"].ToString();
                comb_tjfl.Value = dt.Rows[0]["I_ID_CTYPE"].ToString() == "0" ? "" : dt.Rows[0]["I_ID_CTYPE"].ToString();
                comb_hsfl.Value = dt.Rows[0]["I_ID_ATYPE"].ToString() == "0" ? "" : dt.Rows[0]["I_ID_ATYPE"].ToString();
                comb_xlfl.Value = dt.Rows[0]["I_ID_LTYPE"].ToString() == "0" ? "" : dt.Rows[0]["I_ID_LTYPE"].ToString();

            }
            else
            {
                ute_carType.Text = "";
                ute_carNo.Text = "";
                ute_driver.Text = "";
                ute_cx.Text = "";
                ute_unit.Text = "";
                ute_phone.Text = "";
                ute_rate.Text = "";
                ute_typeId.Text = "";
            }
        }

        /// <summary>
        /// UpdateData first commits any cell still being edited, so the total includes the value
        /// being typed. {0:N} formats with group separators and two decimals in the current
        /// culture, for example 1234.5 as 1,234.50 in en-US.
        /// </summary>
        private void GetHj()
        {
            xygrid_list.grid.UpdateData();
            decimal _money;
            _money = 0;
            foreach (UltraGridRow row in xygrid_list.Rows)
            {
                _money += Convert.ToDecimal(row.Cells["N_MONEY"].Value);
            }
            this.ute_hj.Text = "金额合计：" + String.Format("{0:N}", _money) + "元";
        }

        /// <summary>
        /// Returns null for "0". Otherwise it reads the joined header row by ID through the hidden
        /// ultraGrid1, filling {0} with the ID. A.VC_NO is aliased VC_FYNO (bill number), which
        /// keeps it apart from the car's C.VC_NO.
        /// </summary>
        private CellsCollection InitBill(string _str_billid)
        {
            CellsCollection cells = null;
            if (_str_billid != "0")
            {
                string str_sql = @"SELECT A.ID,
                                          A.I_ID_CAR,
                                          A.I_STATE,
                                          A.VC_NO AS VC_FYNO,
                                          C.VC_NO,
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
                                          A.DT_WRITE,
                                          B.NVC_TYPE,
                                          B.NVC_CGUNIT,
                                          B.VC_TELNO,
                                          A.I_ID_EDITER,
                                          C.I_ID_TYPE,
                                          C.N_RATE,
                                          D.VC_USERNAME,
                                          E.VC_USERNAME AS VC_EDITNAME,
                                          F.VC_USERNAME AS VC_CHECKNAME,
                                          B.N_MILEAGE,
                                          B.N_PASSENGER,
                                          B.VC_WAYBILLNO
                                     FROM T_BS_MONEY A INNER JOIN T_BS_MONEY2 B ON A.ID = B.ID
                                                       INNER JOIN T_BS_CARINFO C ON A.I_ID_CAR = C.ID
                                                        LEFT JOIN SYS_USERINFO D ON A.I_ID_USER = D.ID
                                                        LEFT JOIN SYS_USERINFO E ON A.I_ID_EDITER=E.ID
                                                        LEFT JOIN SYS_USERINFO F ON A.I_ID_CHECKER=F.ID
                                    WHERE A.ID={0}";
                cells = utility.GetGridCellsBySql(ultraGrid1, str_sql, _str_billid);
            }
            return cells;
        }

        /// <summary>
        /// Tool keys are compared in lower case; keys other than fun_add and fun_delete are
        /// ignored.
        /// </summary>
        private void ultraToolbarsManager1_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
        {
            switch (e.Tool.Key.ToLower())
            {
                case "fun_add":
                    ExecuteAdd();
                    break;
                case "fun_delete":
                    ExecuteDelete();
                    break;

            }
        }

        /// <summary>
        /// A car must be chosen first, because BindFy and the 税金 formulas depend on it. New rows
        /// start with 0 money and 0 fuel, and the cursor goes to the item name.
        /// </summary>
        void ExecuteAdd()
        {
            if (this.xycomb_carNo.Value == null || this.xycomb_carNo.Value.ToString() == "")
            {
                Msg.Alert("请选择【车号】");
                return;
            }
            UltraGridRow row = this.xygrid_list.grid.DisplayLayout.Bands[0].AddNew();
            row.Cells["N_MONEY"].Value = 0;
            row.Cells["N_FUEL"].Value = 0;
            this.xygrid_list.grid.ActiveCell = row.Cells["NVC_FYNAME"];
        }

        /// <summary>
        /// Needs exactly one selected row. ADD rows are removed at once; stored rows need
        /// confirmation. The total is refreshed in both cases.
        /// </summary>
        void ExecuteDelete()
        {
           
            if (this.xygrid_list.grid.Selected.Rows.Count != 1)
            {
                Msg.Alert("请选择一条记录");
            }
            else
            {
                UltraGridRow row = this.xygrid_list.grid.Selected.Rows[0];
                if (row.Cells["ROWSTATE"].Text == "ADD")
                {
                    row.Delete(false);
                    GetHj();
                }
                else
                {
                    if (MessageBox.Show("确定【删除】选择的信息吗？",
                            "提示",
                            MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation,
                            MessageBoxDefaultButton.Button1) == DialogResult.OK)
                            row.Delete(false);
                    GetHj();
                }
               
                
               
            }
        }
        /// <summary>
        /// Disposes the designer container when called from Dispose, then defers to the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 自动生成代码

        /// <summary>
        /// Designer layout. Notable settings: ute_billNo is read-only and disabled, with the hidden
        /// xycomb_no placed at the same spot; ute_typeId, ute_rate and ultraGrid1 are hidden;
        /// ub_close has DialogResult Cancel; the grid's primary key column is ID and its
        /// deleted-key list is loaded from resources.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MoneyFormEdit));
            Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance39 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance40 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance41 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance42 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance43 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance44 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance45 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance46 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance47 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance48 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance49 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance50 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance51 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance52 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance53 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance54 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance55 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance56 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance57 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance58 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance59 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance60 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance61 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance62 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance63 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance64 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance65 = new Infragistics.Win.Appearance();
            this.panel1 = new System.Windows.Forms.Panel();
            this.ul_billno = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel17 = new Infragistics.Win.Misc.UltraLabel();
            this.uec_zks = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ultraLabel16 = new Infragistics.Win.Misc.UltraLabel();
            this.uec_gls = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ultraLabel12 = new Infragistics.Win.Misc.UltraLabel();
            this.comb_hsfl = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.comb_xlfl = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.comb_tjfl = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ultraLabel15 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel14 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel13 = new Infragistics.Win.Misc.UltraLabel();
            this.ute_billNo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ute_typeId = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ute_rate = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ute_unit = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ute_carNo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this.ute_carType = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ute_cx = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ute_remark = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel10 = new Infragistics.Win.Misc.UltraLabel();
            this.xycomb_carNo = new melmeLix.UI.CustomControl.xyComboxQueryGrid(this.components);
            this.ute_phone = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ute_driver = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.xycomb_no = new melmeLix.UI.CustomControl.xyComboxRoleNo();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.xygrid_list = new melmeLix.UI.CustomControl.xyGrid();
            this.xycomb_fy = new melmeLix.UI.CustomControl.xyComboxQueryGrid(this.components);
            this.xycomb_fz = new melmeLix.UI.CustomControl.xyComboxQueryGrid(this.components);
            this.ultraGrid1 = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this._panel2_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.ultraToolbarsManager1 = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._panel2_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._panel2_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._panel2_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.ul_tip = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ute_hj = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ub_close = new Infragistics.Win.Misc.UltraButton();
            this.ub_save = new Infragistics.Win.Misc.UltraButton();
            this.FormMaster_Fill_Panel = new System.Windows.Forms.Panel();
            this.uce_savePrint = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.dt_ywdate = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ul_billno)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uec_zks)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uec_gls)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comb_hsfl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comb_xlfl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comb_tjfl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ute_billNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ute_typeId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ute_rate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ute_unit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ute_carNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ute_carType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ute_cx)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ute_remark)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xycomb_carNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ute_phone)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ute_driver)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xycomb_fy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xycomb_fz)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ul_tip)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ute_hj)).BeginInit();
            this.FormMaster_Fill_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dt_ywdate)).BeginInit();
            this.SuspendLayout();
            // 
            // uce_iscontinueAdd
            // 
            this.uce_iscontinueAdd.Checked = true;
            this.uce_iscontinueAdd.CheckState = System.Windows.Forms.CheckState.Checked;
            this.uce_iscontinueAdd.Location = new System.Drawing.Point(0, 551);
            this.uce_iscontinueAdd.Size = new System.Drawing.Size(83, 15);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.dt_ywdate);
            this.panel1.Controls.Add(this.ul_billno);
            this.panel1.Controls.Add(this.ultraLabel17);
            this.panel1.Controls.Add(this.uec_zks);
            this.panel1.Controls.Add(this.ultraLabel16);
            this.panel1.Controls.Add(this.uec_gls);
            this.panel1.Controls.Add(this.ultraLabel12);
            this.panel1.Controls.Add(this.comb_hsfl);
            this.panel1.Controls.Add(this.comb_xlfl);
            this.panel1.Controls.Add(this.comb_tjfl);
            this.panel1.Controls.Add(this.ultraLabel15);
            this.panel1.Controls.Add(this.ultraLabel14);
            this.panel1.Controls.Add(this.ultraLabel13);
            this.panel1.Controls.Add(this.ute_billNo);
            this.panel1.Controls.Add(this.ute_typeId);
            this.panel1.Controls.Add(this.ute_rate);
            this.panel1.Controls.Add(this.ute_unit);
            this.panel1.Controls.Add(this.ute_carNo);
            this.panel1.Controls.Add(this.ultraLabel7);
            this.panel1.Controls.Add(this.ultraLabel8);
            this.panel1.Controls.Add(this.ute_carType);
            this.panel1.Controls.Add(this.ute_cx);
            this.panel1.Controls.Add(this.ute_remark);
            this.panel1.Controls.Add(this.ultraLabel6);
            this.panel1.Controls.Add(this.ultraLabel3);
            this.panel1.Controls.Add(this.ultraLabel9);
            this.panel1.Controls.Add(this.ultraLabel10);
            this.panel1.Controls.Add(this.xycomb_carNo);
            this.panel1.Controls.Add(this.ute_phone);
            this.panel1.Controls.Add(this.ute_driver);
            this.panel1.Controls.Add(this.xycomb_no);
            this.panel1.Controls.Add(this.ultraLabel1);
            this.panel1.Controls.Add(this.ultraLabel2);
            this.panel1.Controls.Add(this.ultraLabel4);
            this.panel1.Controls.Add(this.ultraLabel5);
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1154, 170);
            this.panel1.TabIndex = 101;
            // 
            // ul_billno
            // 
            this.ul_billno.Location = new System.Drawing.Point(980, 100);
            this.ul_billno.MaxLength = 100;
            this.ul_billno.Name = "ul_billno";
            this.ul_billno.Size = new System.Drawing.Size(162, 22);
            this.ul_billno.TabIndex = 160;
            // 
            // ultraLabel17
            // 
            appearance.TextHAlignAsString = "Right";
            appearance.TextVAlignAsString = "Middle";
            this.ultraLabel17.Appearance = appearance;
            this.ultraLabel17.Location = new System.Drawing.Point(883, 101);
            this.ultraLabel17.Name = "ultraLabel17";
            this.ultraLabel17.Size = new System.Drawing.Size(84, 25);
            this.ultraLabel17.TabIndex = 161;
            this.ultraLabel17.Text = "运单号：";
            // 
            // uec_zks
            // 
            this.uec_zks.Location = new System.Drawing.Point(980, 69);
            this.uec_zks.MaskInput = "{LOC}-nn,nnn,nnn";
            this.uec_zks.MaxValue = 99999999.99D;
            this.uec_zks.MinValue = 0D;
            this.uec_zks.Name = "uec_zks";
            this.uec_zks.Nullable = true;
            this.uec_zks.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.uec_zks.PromptChar = ' ';
            this.uec_zks.Size = new System.Drawing.Size(162, 22);
            this.uec_zks.TabIndex = 158;
            // 
            // ultraLabel16
            // 
            appearance1.BackColor = System.Drawing.Color.Transparent;
            appearance1.TextHAlignAsString = "Right";
            appearance1.TextVAlignAsString = "Middle";
            this.ultraLabel16.Appearance = appearance1;
            this.ultraLabel16.Location = new System.Drawing.Point(881, 70);
            this.ultraLabel16.Name = "ultraLabel16";
            this.ultraLabel16.Size = new System.Drawing.Size(86, 23);
            this.ultraLabel16.TabIndex = 159;
            this.ultraLabel16.Text = "载客数：";
            // 
            // uec_gls
            // 
            this.uec_gls.Location = new System.Drawing.Point(980, 37);
            this.uec_gls.MaskInput = "{LOC}-nn,nnn,nnn.nn";
            this.uec_gls.MaxValue = 99999999.99D;
            this.uec_gls.MinValue = -99999999.99D;
            this.uec_gls.Name = "uec_gls";
            this.uec_gls.Nullable = true;
            this.uec_gls.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.uec_gls.PromptChar = ' ';
            this.uec_gls.Size = new System.Drawing.Size(162, 22);
            this.uec_gls.TabIndex = 156;
            // 
            // ultraLabel12
            // 
            appearance2.BackColor = System.Drawing.Color.Transparent;
            appearance2.TextHAlignAsString = "Right";
            appearance2.TextVAlignAsString = "Middle";
            this.ultraLabel12.Appearance = appearance2;
            this.ultraLabel12.Location = new System.Drawing.Point(881, 38);
            this.ultraLabel12.Name = "ultraLabel12";
            this.ultraLabel12.Size = new System.Drawing.Size(86, 23);
            this.ultraLabel12.TabIndex = 157;
            this.ultraLabel12.Text = "公里数：";
            // 
            // comb_hsfl
            // 
            this.comb_hsfl.Location = new System.Drawing.Point(684, 131);
            this.comb_hsfl.MaxLength = 100;
            this.comb_hsfl.Name = "comb_hsfl";
            this.comb_hsfl.Size = new System.Drawing.Size(194, 22);
            this.comb_hsfl.TabIndex = 143;
            // 
            // comb_xlfl
            // 
            this.comb_xlfl.Location = new System.Drawing.Point(408, 131);
            this.comb_xlfl.MaxLength = 100;
            this.comb_xlfl.Name = "comb_xlfl";
            this.comb_xlfl.Size = new System.Drawing.Size(181, 22);
            this.comb_xlfl.TabIndex = 142;
            // 
            // comb_tjfl
            // 
            this.comb_tjfl.Location = new System.Drawing.Point(107, 131);
            this.comb_tjfl.MaxLength = 100;
            this.comb_tjfl.Name = "comb_tjfl";
            this.comb_tjfl.Size = new System.Drawing.Size(192, 22);
            this.comb_tjfl.TabIndex = 141;
            // 
            // ultraLabel15
            // 
            appearance3.TextHAlignAsString = "Right";
            appearance3.TextVAlignAsString = "Middle";
            this.ultraLabel15.Appearance = appearance3;
            this.ultraLabel15.Location = new System.Drawing.Point(595, 131);
            this.ultraLabel15.Name = "ultraLabel15";
            this.ultraLabel15.Size = new System.Drawing.Size(84, 25);
            this.ultraLabel15.TabIndex = 140;
            this.ultraLabel15.Text = "核算分类：";
            // 
            // ultraLabel14
            // 
            appearance4.TextHAlignAsString = "Right";
            appearance4.TextVAlignAsString = "Middle";
            this.ultraLabel14.Appearance = appearance4;
            this.ultraLabel14.Location = new System.Drawing.Point(317, 132);
            this.ultraLabel14.Name = "ultraLabel14";
            this.ultraLabel14.Size = new System.Drawing.Size(84, 25);
            this.ultraLabel14.TabIndex = 138;
            this.ultraLabel14.Text = "线路分类：";
            // 
            // ultraLabel13
            // 
            appearance5.TextHAlignAsString = "Right";
            appearance5.TextVAlignAsString = "Middle";
            this.ultraLabel13.Appearance = appearance5;
            this.ultraLabel13.Location = new System.Drawing.Point(16, 132);
            this.ultraLabel13.Name = "ultraLabel13";
            this.ultraLabel13.Size = new System.Drawing.Size(84, 25);
            this.ultraLabel13.TabIndex = 136;
            this.ultraLabel13.Text = "统计分类：";
            // 
            // ute_billNo
            // 
            this.ute_billNo.Enabled = false;
            this.ute_billNo.Location = new System.Drawing.Point(105, 7);
            this.ute_billNo.MaxLength = 30;
            this.ute_billNo.Name = "ute_billNo";
            this.ute_billNo.ReadOnly = true;
            this.ute_billNo.Size = new System.Drawing.Size(195, 22);
            this.ute_billNo.TabIndex = 1;
            // 
            // ute_typeId
            // 
            this.ute_typeId.Location = new System.Drawing.Point(684, 5);
            this.ute_typeId.Name = "ute_typeId";
            this.ute_typeId.ReadOnly = true;
            this.ute_typeId.Size = new System.Drawing.Size(86, 22);
            this.ute_typeId.TabIndex = 127;
            this.ute_typeId.Visible = false;
            // 
            // ute_rate
            // 
            this.ute_rate.Location = new System.Drawing.Point(792, 5);
            this.ute_rate.Name = "ute_rate";
            this.ute_rate.ReadOnly = true;
            this.ute_rate.Size = new System.Drawing.Size(86, 22);
            this.ute_rate.TabIndex = 126;
            this.ute_rate.Visible = false;
            // 
            // ute_unit
            // 
            this.ute_unit.Location = new System.Drawing.Point(684, 69);
            this.ute_unit.Name = "ute_unit";
            this.ute_unit.ReadOnly = true;
            this.ute_unit.Size = new System.Drawing.Size(195, 22);
            this.ute_unit.TabIndex = 8;
            // 
            // ute_carNo
            // 
            this.ute_carNo.Location = new System.Drawing.Point(684, 37);
            this.ute_carNo.Name = "ute_carNo";
            this.ute_carNo.ReadOnly = true;
            this.ute_carNo.Size = new System.Drawing.Size(195, 22);
            this.ute_carNo.TabIndex = 5;
            // 
            // ultraLabel7
            // 
            appearance6.TextHAlignAsString = "Right";
            appearance6.TextVAlignAsString = "Middle";
            this.ultraLabel7.Appearance = appearance6;
            this.ultraLabel7.Location = new System.Drawing.Point(595, 70);
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.Size = new System.Drawing.Size(84, 25);
            this.ultraLabel7.TabIndex = 124;
            this.ultraLabel7.Text = "营运单位：";
            // 
            // ultraLabel8
            // 
            appearance7.TextHAlignAsString = "Right";
            appearance7.TextVAlignAsString = "Middle";
            this.ultraLabel8.Appearance = appearance7;
            this.ultraLabel8.Location = new System.Drawing.Point(595, 38);
            this.ultraLabel8.Name = "ultraLabel8";
            this.ultraLabel8.Size = new System.Drawing.Size(84, 25);
            this.ultraLabel8.TabIndex = 125;
            this.ultraLabel8.Text = "车牌号：";
            // 
            // ute_carType
            // 
            this.ute_carType.Location = new System.Drawing.Point(409, 37);
            this.ute_carType.Name = "ute_carType";
            this.ute_carType.ReadOnly = true;
            this.ute_carType.Size = new System.Drawing.Size(180, 22);
            this.ute_carType.TabIndex = 4;
            // 
            // ute_cx
            // 
            this.ute_cx.Location = new System.Drawing.Point(409, 69);
            this.ute_cx.Name = "ute_cx";
            this.ute_cx.ReadOnly = true;
            this.ute_cx.Size = new System.Drawing.Size(180, 22);
            this.ute_cx.TabIndex = 7;
            // 
            // ute_remark
            // 
            this.ute_remark.Location = new System.Drawing.Point(409, 100);
            this.ute_remark.MaxLength = 100;
            this.ute_remark.Name = "ute_remark";
            this.ute_remark.Size = new System.Drawing.Size(468, 22);
            this.ute_remark.TabIndex = 11;
            // 
            // ultraLabel6
            // 
            appearance8.TextHAlignAsString = "Right";
            appearance8.TextVAlignAsString = "Middle";
            this.ultraLabel6.Appearance = appearance8;
            this.ultraLabel6.Location = new System.Drawing.Point(318, 38);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(84, 25);
            this.ultraLabel6.TabIndex = 115;
            this.ultraLabel6.Text = "车辆类别：";
            // 
            // ultraLabel3
            // 
            appearance9.TextHAlignAsString = "Right";
            appearance9.TextVAlignAsString = "Middle";
            this.ultraLabel3.Appearance = appearance9;
            this.ultraLabel3.Location = new System.Drawing.Point(300, 7);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(103, 25);
            this.ultraLabel3.TabIndex = 114;
            this.ultraLabel3.Text = "(*)业务日期：";
            // 
            // ultraLabel9
            // 
            appearance10.TextHAlignAsString = "Right";
            appearance10.TextVAlignAsString = "Middle";
            this.ultraLabel9.Appearance = appearance10;
            this.ultraLabel9.Location = new System.Drawing.Point(318, 69);
            this.ultraLabel9.Name = "ultraLabel9";
            this.ultraLabel9.Size = new System.Drawing.Size(84, 25);
            this.ultraLabel9.TabIndex = 116;
            this.ultraLabel9.Text = "车辆车型：";
            // 
            // ultraLabel10
            // 
            appearance11.TextHAlignAsString = "Right";
            appearance11.TextVAlignAsString = "Middle";
            this.ultraLabel10.Appearance = appearance11;
            this.ultraLabel10.Location = new System.Drawing.Point(318, 101);
            this.ultraLabel10.Name = "ultraLabel10";
            this.ultraLabel10.Size = new System.Drawing.Size(84, 25);
            this.ultraLabel10.TabIndex = 117;
            this.ultraLabel10.Text = "备注信息：";
            // 
            // xycomb_carNo
            // 
            this.xycomb_carNo.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            this.xycomb_carNo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.xycomb_carNo.ContainerGrid = null;
            appearance12.BackColor = System.Drawing.SystemColors.Window;
            appearance12.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.xycomb_carNo.DisplayLayout.Appearance = appearance12;
            this.xycomb_carNo.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.xycomb_carNo.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance13.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance13.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance13.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance13.BorderColor = System.Drawing.SystemColors.Window;
            this.xycomb_carNo.DisplayLayout.GroupByBox.Appearance = appearance13;
            appearance14.ForeColor = System.Drawing.SystemColors.GrayText;
            this.xycomb_carNo.DisplayLayout.GroupByBox.BandLabelAppearance = appearance14;
            this.xycomb_carNo.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance15.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance15.BackColor2 = System.Drawing.SystemColors.Control;
            appearance15.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance15.ForeColor = System.Drawing.SystemColors.GrayText;
            this.xycomb_carNo.DisplayLayout.GroupByBox.PromptAppearance = appearance15;
            this.xycomb_carNo.DisplayLayout.MaxColScrollRegions = 1;
            this.xycomb_carNo.DisplayLayout.MaxRowScrollRegions = 1;
            appearance16.BackColor = System.Drawing.SystemColors.Window;
            appearance16.ForeColor = System.Drawing.SystemColors.ControlText;
            this.xycomb_carNo.DisplayLayout.Override.ActiveCellAppearance = appearance16;
            appearance17.BackColor = System.Drawing.SystemColors.Highlight;
            appearance17.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.xycomb_carNo.DisplayLayout.Override.ActiveRowAppearance = appearance17;
            this.xycomb_carNo.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.xycomb_carNo.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.WithinGroup;
            this.xycomb_carNo.DisplayLayout.Override.AllowColSizing = Infragistics.Win.UltraWinGrid.AllowColSizing.Synchronized;
            this.xycomb_carNo.DisplayLayout.Override.AllowColSwapping = Infragistics.Win.UltraWinGrid.AllowColSwapping.NotAllowed;
            this.xycomb_carNo.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.xycomb_carNo.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
            this.xycomb_carNo.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.xycomb_carNo.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance18.BackColor = System.Drawing.SystemColors.Window;
            this.xycomb_carNo.DisplayLayout.Override.CardAreaAppearance = appearance18;
            appearance19.BorderColor = System.Drawing.Color.Silver;
            appearance19.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.xycomb_carNo.DisplayLayout.Override.CellAppearance = appearance19;
            this.xycomb_carNo.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.xycomb_carNo.DisplayLayout.Override.CellPadding = 0;
            this.xycomb_carNo.DisplayLayout.Override.DefaultRowHeight = 25;
            appearance20.BackColor = System.Drawing.SystemColors.Control;
            appearance20.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance20.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance20.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance20.BorderColor = System.Drawing.SystemColors.Window;
            this.xycomb_carNo.DisplayLayout.Override.GroupByRowAppearance = appearance20;
            appearance21.TextHAlignAsString = "Left";
            this.xycomb_carNo.DisplayLayout.Override.HeaderAppearance = appearance21;
            this.xycomb_carNo.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.xycomb_carNo.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance22.BackColor = System.Drawing.SystemColors.Window;
            appearance22.BorderColor = System.Drawing.Color.Silver;
            this.xycomb_carNo.DisplayLayout.Override.RowAppearance = appearance22;
            this.xycomb_carNo.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.xycomb_carNo.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
            appearance23.BackColor = System.Drawing.SystemColors.ControlLight;
            this.xycomb_carNo.DisplayLayout.Override.TemplateAddRowAppearance = appearance23;
            this.xycomb_carNo.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.xycomb_carNo.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.xycomb_carNo.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.xycomb_carNo.DropDownWidth = 450;
            this.xycomb_carNo.Int_ListWidth = 450;
            this.xycomb_carNo.Location = new System.Drawing.Point(105, 37);
            this.xycomb_carNo.MaxDropDownItems = 50;
            this.xycomb_carNo.MinDropDownItems = 0;
            this.xycomb_carNo.Name = "xycomb_carNo";
            this.xycomb_carNo.Obj_value = null;
            this.xycomb_carNo.Size = new System.Drawing.Size(195, 23);
            this.xycomb_carNo.Str_DisplayField = "";
            this.xycomb_carNo.Str_Select = "";
            this.xycomb_carNo.Str_ValueField = "";
            this.xycomb_carNo.TabIndex = 3;
            // 
            // ute_phone
            // 
            this.ute_phone.Location = new System.Drawing.Point(105, 100);
            this.ute_phone.Name = "ute_phone";
            this.ute_phone.ReadOnly = true;
            this.ute_phone.Size = new System.Drawing.Size(195, 22);
            this.ute_phone.TabIndex = 9;
            // 
            // ute_driver
            // 
            this.ute_driver.Location = new System.Drawing.Point(105, 69);
            this.ute_driver.Name = "ute_driver";
            this.ute_driver.ReadOnly = true;
            this.ute_driver.Size = new System.Drawing.Size(195, 22);
            this.ute_driver.TabIndex = 6;
            // 
            // xycomb_no
            // 
            this.xycomb_no.B_flag = false;
            this.xycomb_no.Int_DefaultHeight = 22;
            this.xycomb_no.Int_ParentId = 0;
            this.xycomb_no.Location = new System.Drawing.Point(105, 7);
            this.xycomb_no.Name = "xycomb_no";
            this.xycomb_no.Size = new System.Drawing.Size(195, 24);
            this.xycomb_no.Str_Field = "";
            this.xycomb_no.Str_FieldName = "VC_NO";
            this.xycomb_no.Str_FieldValue = "";
            this.xycomb_no.Str_Name = "";
            this.xycomb_no.Str_TableName = "T_BS_MONEY";
            this.xycomb_no.Str_Type = "add";
            this.xycomb_no.TabIndex = 1;
            this.xycomb_no.Visible = false;
            // 
            // ultraLabel1
            // 
            appearance24.TextHAlignAsString = "Right";
            appearance24.TextVAlignAsString = "Middle";
            this.ultraLabel1.Appearance = appearance24;
            this.ultraLabel1.Location = new System.Drawing.Point(-5, 7);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(105, 25);
            this.ultraLabel1.TabIndex = 106;
            this.ultraLabel1.Text = "(*)单据编号：";
            // 
            // ultraLabel2
            // 
            appearance25.TextHAlignAsString = "Right";
            appearance25.TextVAlignAsString = "Middle";
            this.ultraLabel2.Appearance = appearance25;
            this.ultraLabel2.Location = new System.Drawing.Point(16, 101);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(84, 25);
            this.ultraLabel2.TabIndex = 107;
            this.ultraLabel2.Text = "联系电话：";
            // 
            // ultraLabel4
            // 
            appearance26.TextHAlignAsString = "Right";
            appearance26.TextVAlignAsString = "Middle";
            this.ultraLabel4.Appearance = appearance26;
            this.ultraLabel4.Location = new System.Drawing.Point(16, 38);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(84, 25);
            this.ultraLabel4.TabIndex = 108;
            this.ultraLabel4.Text = "(*)车号：";
            // 
            // ultraLabel5
            // 
            appearance27.TextHAlignAsString = "Right";
            appearance27.TextVAlignAsString = "Middle";
            this.ultraLabel5.Appearance = appearance27;
            this.ultraLabel5.Location = new System.Drawing.Point(16, 70);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(84, 25);
            this.ultraLabel5.TabIndex = 109;
            this.ultraLabel5.Text = "车主名称：";
            // 
            // panel2
            // 
            this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel2.Controls.Add(this.xygrid_list);
            this.panel2.Controls.Add(this.xycomb_fy);
            this.panel2.Controls.Add(this.xycomb_fz);
            this.panel2.Controls.Add(this.ultraGrid1);
            this.panel2.Controls.Add(this._panel2_Toolbars_Dock_Area_Left);
            this.panel2.Controls.Add(this._panel2_Toolbars_Dock_Area_Right);
            this.panel2.Controls.Add(this._panel2_Toolbars_Dock_Area_Top);
            this.panel2.Controls.Add(this._panel2_Toolbars_Dock_Area_Bottom);
            this.panel2.Location = new System.Drawing.Point(0, 177);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1154, 314);
            this.panel2.TabIndex = 102;
            // 
            // xygrid_list
            // 
            this.xygrid_list.BackColor = System.Drawing.SystemColors.Control;
            this.xygrid_list.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xygrid_list.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xygrid_list.DtData = null;
            this.xygrid_list.IsAllowFilter = true;
            this.xygrid_list.IsAllowRightClickGroupBox = false;
            this.xygrid_list.IsBindRightClickMenu = true;
            this.xygrid_list.IsDefaultSelectedFirstRow = false;
            this.xygrid_list.IsEnterJumpCell = true;
            this.xygrid_list.IsFixHeader = true;
            this.xygrid_list.IsLastColAutoFit = false;
            this.xygrid_list.IsPageToolBar = false;
            this.xygrid_list.IsShowRowViewer = true;
            this.xygrid_list.Location = new System.Drawing.Point(0, 0);
            this.xygrid_list.Name = "xygrid_list";
            this.xygrid_list.PageSize = 20;
            this.xygrid_list.Pageview = null;
            this.xygrid_list.PrimaryKeyColumnName = "ID";
            this.xygrid_list.PrimarykeyTableName = "";
            this.xygrid_list.PrimaryKeyValuesDeleted = ((System.Collections.Generic.List<string>)(resources.GetObject("xygrid_list.PrimaryKeyValuesDeleted")));
            this.xygrid_list.QueryOption = melmeLix.UI.ServicePageData.QueryOption.Union;
            this.xygrid_list.Size = new System.Drawing.Size(1154, 314);
            this.xygrid_list.Str_SqlSelect = "";
            this.xygrid_list.TabIndex = 0;
            // 
            // xycomb_fy
            // 
            this.xycomb_fy.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            this.xycomb_fy.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.xycomb_fy.ContainerGrid = null;
            appearance28.BackColor = System.Drawing.SystemColors.Window;
            appearance28.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.xycomb_fy.DisplayLayout.Appearance = appearance28;
            this.xycomb_fy.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.xycomb_fy.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance29.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance29.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance29.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance29.BorderColor = System.Drawing.SystemColors.Window;
            this.xycomb_fy.DisplayLayout.GroupByBox.Appearance = appearance29;
            appearance30.ForeColor = System.Drawing.SystemColors.GrayText;
            this.xycomb_fy.DisplayLayout.GroupByBox.BandLabelAppearance = appearance30;
            this.xycomb_fy.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance31.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance31.BackColor2 = System.Drawing.SystemColors.Control;
            appearance31.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance31.ForeColor = System.Drawing.SystemColors.GrayText;
            this.xycomb_fy.DisplayLayout.GroupByBox.PromptAppearance = appearance31;
            this.xycomb_fy.DisplayLayout.MaxColScrollRegions = 1;
            this.xycomb_fy.DisplayLayout.MaxRowScrollRegions = 1;
            appearance32.BackColor = System.Drawing.SystemColors.Window;
            appearance32.ForeColor = System.Drawing.SystemColors.ControlText;
            this.xycomb_fy.DisplayLayout.Override.ActiveCellAppearance = appearance32;
            appearance33.BackColor = System.Drawing.SystemColors.Highlight;
            appearance33.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.xycomb_fy.DisplayLayout.Override.ActiveRowAppearance = appearance33;
            this.xycomb_fy.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.xycomb_fy.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.WithinGroup;
            this.xycomb_fy.DisplayLayout.Override.AllowColSizing = Infragistics.Win.UltraWinGrid.AllowColSizing.Synchronized;
            this.xycomb_fy.DisplayLayout.Override.AllowColSwapping = Infragistics.Win.UltraWinGrid.AllowColSwapping.NotAllowed;
            this.xycomb_fy.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.xycomb_fy.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
            this.xycomb_fy.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.xycomb_fy.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance34.BackColor = System.Drawing.SystemColors.Window;
            this.xycomb_fy.DisplayLayout.Override.CardAreaAppearance = appearance34;
            appearance35.BorderColor = System.Drawing.Color.Silver;
            appearance35.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.xycomb_fy.DisplayLayout.Override.CellAppearance = appearance35;
            this.xycomb_fy.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.xycomb_fy.DisplayLayout.Override.CellPadding = 0;
            this.xycomb_fy.DisplayLayout.Override.DefaultRowHeight = 25;
            appearance36.BackColor = System.Drawing.SystemColors.Control;
            appearance36.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance36.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance36.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance36.BorderColor = System.Drawing.SystemColors.Window;
            this.xycomb_fy.DisplayLayout.Override.GroupByRowAppearance = appearance36;
            appearance37.TextHAlignAsString = "Left";
            this.xycomb_fy.DisplayLayout.Override.HeaderAppearance = appearance37;
            this.xycomb_fy.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.xycomb_fy.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance38.BackColor = System.Drawing.SystemColors.Window;
            appearance38.BorderColor = System.Drawing.Color.Silver;
            this.xycomb_fy.DisplayLayout.Override.RowAppearance = appearance38;
            this.xycomb_fy.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.xycomb_fy.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
            appearance39.BackColor = System.Drawing.SystemColors.ControlLight;
            this.xycomb_fy.DisplayLayout.Override.TemplateAddRowAppearance = appearance39;
            this.xycomb_fy.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.xycomb_fy.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.xycomb_fy.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.xycomb_fy.DropDownWidth = 490;
            this.xycomb_fy.Int_ListWidth = 490;
            this.xycomb_fy.IsXButton = false;
            this.xycomb_fy.Location = new System.Drawing.Point(300, 80);
            this.xycomb_fy.MaxDropDownItems = 50;
            this.xycomb_fy.MinDropDownItems = 0;
            this.xycomb_fy.Name = "xycomb_fy";
            this.xycomb_fy.Obj_value = null;
            this.xycomb_fy.Size = new System.Drawing.Size(117, 23);
            this.xycomb_fy.Str_DisplayField = "";
            this.xycomb_fy.Str_Select = "";
            this.xycomb_fy.Str_ValueField = "";
            this.xycomb_fy.TabIndex = 5;
            // 
            // xycomb_fz
            // 
            this.xycomb_fz.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            this.xycomb_fz.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.xycomb_fz.ContainerGrid = null;
            appearance40.BackColor = System.Drawing.SystemColors.Window;
            appearance40.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.xycomb_fz.DisplayLayout.Appearance = appearance40;
            this.xycomb_fz.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.xycomb_fz.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance41.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance41.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance41.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance41.BorderColor = System.Drawing.SystemColors.Window;
            this.xycomb_fz.DisplayLayout.GroupByBox.Appearance = appearance41;
            appearance42.ForeColor = System.Drawing.SystemColors.GrayText;
            this.xycomb_fz.DisplayLayout.GroupByBox.BandLabelAppearance = appearance42;
            this.xycomb_fz.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance43.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance43.BackColor2 = System.Drawing.SystemColors.Control;
            appearance43.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance43.ForeColor = System.Drawing.SystemColors.GrayText;
            this.xycomb_fz.DisplayLayout.GroupByBox.PromptAppearance = appearance43;
            this.xycomb_fz.DisplayLayout.MaxColScrollRegions = 1;
            this.xycomb_fz.DisplayLayout.MaxRowScrollRegions = 1;
            appearance44.BackColor = System.Drawing.SystemColors.Window;
            appearance44.ForeColor = System.Drawing.SystemColors.ControlText;
            this.xycomb_fz.DisplayLayout.Override.ActiveCellAppearance = appearance44;
            appearance45.BackColor = System.Drawing.SystemColors.Highlight;
            appearance45.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.xycomb_fz.DisplayLayout.Override.ActiveRowAppearance = appearance45;
            this.xycomb_fz.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.xycomb_fz.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.WithinGroup;
            this.xycomb_fz.DisplayLayout.Override.AllowColSizing = Infragistics.Win.UltraWinGrid.AllowColSizing.Synchronized;
            this.xycomb_fz.DisplayLayout.Override.AllowColSwapping = Infragistics.Win.UltraWinGrid.AllowColSwapping.NotAllowed;
            this.xycomb_fz.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.xycomb_fz.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
            this.xycomb_fz.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.xycomb_fz.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance46.BackColor = System.Drawing.SystemColors.Window;
            this.xycomb_fz.DisplayLayout.Override.CardAreaAppearance = appearance46;
            appearance47.BorderColor = System.Drawing.Color.Silver;
            appearance47.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.xycomb_fz.DisplayLayout.Override.CellAppearance = appearance47;
            this.xycomb_fz.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.xycomb_fz.DisplayLayout.Override.CellPadding = 0;
            this.xycomb_fz.DisplayLayout.Override.DefaultRowHeight = 25;
            appearance48.BackColor = System.Drawing.SystemColors.Control;
            appearance48.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance48.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance48.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance48.BorderColor = System.Drawing.SystemColors.Window;
            this.xycomb_fz.DisplayLayout.Override.GroupByRowAppearance = appearance48;
            appearance49.TextHAlignAsString = "Left";
            this.xycomb_fz.DisplayLayout.Override.HeaderAppearance = appearance49;
            this.xycomb_fz.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.xycomb_fz.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance50.BackColor = System.Drawing.SystemColors.Window;
            appearance50.BorderColor = System.Drawing.Color.Silver;
            this.xycomb_fz.DisplayLayout.Override.RowAppearance = appearance50;
            this.xycomb_fz.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.xycomb_fz.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
            appearance51.BackColor = System.Drawing.SystemColors.ControlLight;
            this.xycomb_fz.DisplayLayout.Override.TemplateAddRowAppearance = appearance51;
            this.xycomb_fz.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.xycomb_fz.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.xycomb_fz.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.xycomb_fz.DropDownWidth = 300;
            this.xycomb_fz.Int_ListWidth = 300;
            this.xycomb_fz.IsXButton = false;
            this.xycomb_fz.Location = new System.Drawing.Point(517, 80);
            this.xycomb_fz.MaxDropDownItems = 50;
            this.xycomb_fz.MinDropDownItems = 0;
            this.xycomb_fz.Name = "xycomb_fz";
            this.xycomb_fz.Obj_value = null;
            this.xycomb_fz.Size = new System.Drawing.Size(117, 23);
            this.xycomb_fz.Str_DisplayField = "";
            this.xycomb_fz.Str_Select = "";
            this.xycomb_fz.Str_ValueField = "";
            this.xycomb_fz.TabIndex = 6;
            // 
            // ultraGrid1
            // 
            appearance52.BackColor = System.Drawing.SystemColors.Window;
            appearance52.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ultraGrid1.DisplayLayout.Appearance = appearance52;
            this.ultraGrid1.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultraGrid1.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance53.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance53.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance53.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance53.BorderColor = System.Drawing.SystemColors.Window;
            this.ultraGrid1.DisplayLayout.GroupByBox.Appearance = appearance53;
            appearance54.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultraGrid1.DisplayLayout.GroupByBox.BandLabelAppearance = appearance54;
            this.ultraGrid1.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance55.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance55.BackColor2 = System.Drawing.SystemColors.Control;
            appearance55.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance55.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultraGrid1.DisplayLayout.GroupByBox.PromptAppearance = appearance55;
            this.ultraGrid1.DisplayLayout.MaxColScrollRegions = 1;
            this.ultraGrid1.DisplayLayout.MaxRowScrollRegions = 1;
            appearance56.BackColor = System.Drawing.SystemColors.Window;
            appearance56.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ultraGrid1.DisplayLayout.Override.ActiveCellAppearance = appearance56;
            appearance57.BackColor = System.Drawing.SystemColors.Highlight;
            appearance57.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ultraGrid1.DisplayLayout.Override.ActiveRowAppearance = appearance57;
            this.ultraGrid1.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ultraGrid1.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance58.BackColor = System.Drawing.SystemColors.Window;
            this.ultraGrid1.DisplayLayout.Override.CardAreaAppearance = appearance58;
            appearance59.BorderColor = System.Drawing.Color.Silver;
            appearance59.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ultraGrid1.DisplayLayout.Override.CellAppearance = appearance59;
            this.ultraGrid1.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ultraGrid1.DisplayLayout.Override.CellPadding = 0;
            appearance60.BackColor = System.Drawing.SystemColors.Control;
            appearance60.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance60.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance60.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance60.BorderColor = System.Drawing.SystemColors.Window;
            this.ultraGrid1.DisplayLayout.Override.GroupByRowAppearance = appearance60;
            appearance61.TextHAlignAsString = "Left";
            this.ultraGrid1.DisplayLayout.Override.HeaderAppearance = appearance61;
            this.ultraGrid1.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ultraGrid1.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance62.BackColor = System.Drawing.SystemColors.Window;
            appearance62.BorderColor = System.Drawing.Color.Silver;
            this.ultraGrid1.DisplayLayout.Override.RowAppearance = appearance62;
            this.ultraGrid1.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance63.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ultraGrid1.DisplayLayout.Override.TemplateAddRowAppearance = appearance63;
            this.ultraGrid1.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ultraGrid1.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultraGrid1.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ultraGrid1.Location = new System.Drawing.Point(167, 111);
            this.ultraGrid1.Name = "ultraGrid1";
            this.ultraGrid1.Size = new System.Drawing.Size(642, 87);
            this.ultraGrid1.TabIndex = 11;
            this.ultraGrid1.Text = "ultraGrid1";
            this.ultraGrid1.Visible = false;
            // 
            // _panel2_Toolbars_Dock_Area_Left
            // 
            this._panel2_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._panel2_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.LightSteelBlue;
            this._panel2_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._panel2_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._panel2_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 0);
            this._panel2_Toolbars_Dock_Area_Left.Name = "_panel2_Toolbars_Dock_Area_Left";
            this._panel2_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 314);
            this._panel2_Toolbars_Dock_Area_Left.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // ultraToolbarsManager1
            // 
            this.ultraToolbarsManager1.DesignerFlags = 1;
            this.ultraToolbarsManager1.DockWithinContainer = this.panel2;
            this.ultraToolbarsManager1.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.ultraToolbarsManager1_ToolClick);
            // 
            // _panel2_Toolbars_Dock_Area_Right
            // 
            this._panel2_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._panel2_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.LightSteelBlue;
            this._panel2_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._panel2_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._panel2_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(1154, 0);
            this._panel2_Toolbars_Dock_Area_Right.Name = "_panel2_Toolbars_Dock_Area_Right";
            this._panel2_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 314);
            this._panel2_Toolbars_Dock_Area_Right.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // _panel2_Toolbars_Dock_Area_Top
            // 
            this._panel2_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._panel2_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.LightSteelBlue;
            this._panel2_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._panel2_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._panel2_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._panel2_Toolbars_Dock_Area_Top.Name = "_panel2_Toolbars_Dock_Area_Top";
            this._panel2_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(1154, 0);
            this._panel2_Toolbars_Dock_Area_Top.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // _panel2_Toolbars_Dock_Area_Bottom
            // 
            this._panel2_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._panel2_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.LightSteelBlue;
            this._panel2_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._panel2_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._panel2_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 314);
            this._panel2_Toolbars_Dock_Area_Bottom.Name = "_panel2_Toolbars_Dock_Area_Bottom";
            this._panel2_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(1154, 0);
            this._panel2_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // ul_tip
            // 
            this.ul_tip.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance64.TextHAlignAsString = "Center";
            this.ul_tip.Appearance = appearance64;
            this.ul_tip.Location = new System.Drawing.Point(0, 516);
            this.ul_tip.Name = "ul_tip";
            this.ul_tip.ReadOnly = true;
            this.ul_tip.Size = new System.Drawing.Size(1160, 22);
            this.ul_tip.TabIndex = 116;
            // 
            // ute_hj
            // 
            this.ute_hj.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance65.TextHAlignAsString = "Right";
            this.ute_hj.Appearance = appearance65;
            this.ute_hj.Location = new System.Drawing.Point(0, 490);
            this.ute_hj.Name = "ute_hj";
            this.ute_hj.ReadOnly = true;
            this.ute_hj.Size = new System.Drawing.Size(1160, 22);
            this.ute_hj.TabIndex = 115;
            // 
            // ub_close
            // 
            this.ub_close.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.ub_close.Location = new System.Drawing.Point(592, 545);
            this.ub_close.Name = "ub_close";
            this.ub_close.Size = new System.Drawing.Size(87, 27);
            this.ub_close.TabIndex = 13;
            this.ub_close.Text = "关闭[&C]";
            this.ub_close.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            // 
            // ub_save
            // 
            this.ub_save.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.ub_save.Location = new System.Drawing.Point(481, 545);
            this.ub_save.Name = "ub_save";
            this.ub_save.Size = new System.Drawing.Size(87, 27);
            this.ub_save.TabIndex = 12;
            this.ub_save.Text = "保存[&S]";
            this.ub_save.Click += new System.EventHandler(this.ub_save_Click);
            // 
            // FormMaster_Fill_Panel
            // 
            this.FormMaster_Fill_Panel.Controls.Add(this.uce_savePrint);
            this.FormMaster_Fill_Panel.Controls.Add(this.ub_close);
            this.FormMaster_Fill_Panel.Controls.Add(this.ub_save);
            this.FormMaster_Fill_Panel.Controls.Add(this.ul_tip);
            this.FormMaster_Fill_Panel.Controls.Add(this.ute_hj);
            this.FormMaster_Fill_Panel.Controls.Add(this.uce_iscontinueAdd);
            this.FormMaster_Fill_Panel.Controls.Add(this.panel2);
            this.FormMaster_Fill_Panel.Controls.Add(this.panel1);
            this.FormMaster_Fill_Panel.Cursor = System.Windows.Forms.Cursors.Default;
            this.FormMaster_Fill_Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.FormMaster_Fill_Panel.Location = new System.Drawing.Point(0, 0);
            this.FormMaster_Fill_Panel.Name = "FormMaster_Fill_Panel";
            this.FormMaster_Fill_Panel.Size = new System.Drawing.Size(1160, 589);
            this.FormMaster_Fill_Panel.TabIndex = 0;
            this.FormMaster_Fill_Panel.Controls.SetChildIndex(this.panel1, 0);
            this.FormMaster_Fill_Panel.Controls.SetChildIndex(this.panel2, 0);
            this.FormMaster_Fill_Panel.Controls.SetChildIndex(this.uce_iscontinueAdd, 0);
            this.FormMaster_Fill_Panel.Controls.SetChildIndex(this.ute_hj, 0);
            this.FormMaster_Fill_Panel.Controls.SetChildIndex(this.ul_tip, 0);
            this.FormMaster_Fill_Panel.Controls.SetChildIndex(this.ub_save, 0);
            this.FormMaster_Fill_Panel.Controls.SetChildIndex(this.ub_close, 0);
            this.FormMaster_Fill_Panel.Controls.SetChildIndex(this.uce_savePrint, 0);
            // 
            // uce_savePrint
            // 
            this.uce_savePrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.uce_savePrint.Location = new System.Drawing.Point(1062, 549);
            this.uce_savePrint.Name = "uce_savePrint";
            this.uce_savePrint.Size = new System.Drawing.Size(96, 22);
            this.uce_savePrint.TabIndex = 14;
            this.uce_savePrint.Text = "保存就打印";
            // 
            // dt_ywdate
            // 
            this.dt_ywdate.DateTime = new System.DateTime(1990, 1, 1, 0, 0, 0, 0);
            this.dt_ywdate.Location = new System.Drawing.Point(409, 7);
            this.dt_ywdate.MinDate = new System.DateTime(1990, 1, 1, 0, 0, 0, 0);
            this.dt_ywdate.Name = "dt_ywdate";
            this.dt_ywdate.Size = new System.Drawing.Size(180, 22);
            this.dt_ywdate.TabIndex = 163;
            this.dt_ywdate.Value = new System.DateTime(1990, 1, 1, 0, 0, 0, 0);
            // 
            // MoneyFormEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1160, 589);
            this.Controls.Add(this.FormMaster_Fill_Panel);
            this.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.IsContinueAdd = true;
            this.MaximizeBox = true;
            this.MinimizeBox = true;
            this.MinimumSize = new System.Drawing.Size(899, 616);
            this.Name = "MoneyFormEdit";
            this.Text = "费用录入";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MoneyFormEdit_FormClosing);
            this.Load += new System.EventHandler(this.MoneyFormEdit_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ul_billno)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uec_zks)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uec_gls)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comb_hsfl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comb_xlfl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comb_tjfl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ute_billNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ute_typeId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ute_rate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ute_unit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ute_carNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ute_carType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ute_cx)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ute_remark)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xycomb_carNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ute_phone)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ute_driver)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xycomb_fy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xycomb_fz)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ul_tip)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ute_hj)).EndInit();
            this.FormMaster_Fill_Panel.ResumeLayout(false);
            this.FormMaster_Fill_Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dt_ywdate)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

    }
}
