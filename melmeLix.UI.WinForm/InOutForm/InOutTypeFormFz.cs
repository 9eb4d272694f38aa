/*
 * Manages auxiliary categories (T_BS_MONEYIOFZTYPE) in a left grid and their auxiliary items
 * (T_BS_MONEYIOFZINFO) in a right grid, each driven by its own toolbar manager. Activating a
 * category row reloads the item grid filtered by that category's ID, and ActivateRow remembers
 * which category the item grid currently shows. Both grids edit in place; func_save turns every
 * changed row into one INSERT or UPDATE statement and sends them all in one transactional call,
 * then reloads the affected grid. The item toolbar refuses every action while any category row is
 * still unsaved, and switching categories is refused while item rows hold unsaved edits.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using melmeLix.UI.WinForm.SystemForm;
using melmeLix.UI.ServicePageData;
using Infragistics.Win.UltraWinGrid;
using melmeLix.Lib;

namespace melmeLix.UI.WinForm.InOutForm
{
    public partial class InOutTypeFormFz : FormMaster
    {
        /// <summary>
        /// The category row whose items are loaded in xyGrid_FzInfo; null until the first
        /// activation, and compared against the grid's ActiveRow to detect a real change of
        /// category.
        /// </summary>
        private UltraGridRow ActivateRow = null;
        public InOutTypeFormFz()
        {
            // Handlers are attached after InitializeComponent because the grids and their inner
            // grid controls must already exist.
            InitializeComponent();
            this.xyGrid_FzInfo.QueryEvent += new CustomControl.xyGrid.QueryEventHandler(xyGrid_FzInfo_QueryEvent);
            this.xyGrid_FzType.QueryEvent += new CustomControl.xyGrid.QueryEventHandler(xyGrid_FzType_QueryEvent);
            // Activating a category row drives the reload of the item grid, so this hook is what
            // keeps the two grids in step.
            this.xyGrid_FzType.grid.AfterRowActivate += new EventHandler(grid_AfterRowActivate);//焦点行
            // Edit makes a single click put the cell into edit mode, so both grids can be typed
            // into directly.
            this.xyGrid_FzType.grid.DisplayLayout.Override.CellClickAction = CellClickAction.Edit;
            this.xyGrid_FzInfo.grid.DisplayLayout.Override.CellClickAction = CellClickAction.Edit;
        }

        /// <summary>
        /// Toolbars are loaded before the grids are bound, and the item grid starts with type ID
        /// "0" so it shows only rows whose I_ID_TYPE is 0 until a saved category is activated.
        /// </summary>
        private void InOutTypeFormFz_Load(object sender, EventArgs e)
        {
            (this.FindForm() as FormMaster).utility.LoadToolBar(ultraToolbarsManager1, 2, (this.FindForm() as FormMaster).pageinfo);
            (this.FindForm() as FormMaster).utility.LoadToolBar(ultraToolbarsManager2, 3, (this.FindForm() as FormMaster).pageinfo);
            // Binding here fires the QueryEvent handlers, which name and hide the columns.
            BindTypeGrid();
            BindInfoGrid("0");
            // Captions are switched on so each grid shows a title above its rows.
            xyGrid_FzType.grid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.True;
            xyGrid_FzType.grid.DisplayLayout.CaptionAppearance.TextHAlign = Infragistics.Win.HAlign.Left;
            xyGrid_FzType.grid.Text = "辅助类别";
            xyGrid_FzInfo.grid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.True;
            xyGrid_FzInfo.grid.DisplayLayout.CaptionAppearance.TextHAlign = Infragistics.Win.HAlign.Left;
            xyGrid_FzInfo.grid.Text = "辅助项";
        }

        /// <summary>
        /// 绑定辅助类别GRID
        /// </summary>
        private void BindTypeGrid()
        {
            // The category grid is bound through a PageView (fields, tables, where, order) rather
            // than a raw SELECT, and rows are limited to the units listed in LoginInfo.str_uurall.
            PageView _pv = new PageView();
            _pv.SqlFields = @"ID,NVC_NAME,I_ID_UNIT";
            _pv.SqlTables = @"T_BS_MONEYIOFZTYPE";
            // LoginInfo.str_uurall is inserted verbatim into IN (...), so it must already be a
            // comma-separated list of unit IDs.
            _pv.SqlWhere = string.Format(@"I_ID_UNIT IN ({0})", LoginInfo.str_uurall);
            _pv.SqlOrder = @"ID";
            // Assigning Pageview and then calling Query reloads the grid; the order matters
            // because Query reads the current Pageview.
            this.xyGrid_FzType.Pageview = _pv;
            this.xyGrid_FzType.Query();
        }

        /// <summary>
        /// 绑定辅助项目Grid
        /// </summary>
        private void BindInfoGrid(string str_TypeId)
        {
            // I_STATE is read through TO_CHAR so the column holds text, matching the "1"/"0"
            // string data values of the uos_state option set used as its editor.
            this.xyGrid_FzInfo.Str_SqlSelect = "SELECT ID,TO_CHAR(I_STATE) AS I_STATE,I_ID_TYPE,NVC_NAME,I_ID_UNIT,VC_PYNO FROM T_BS_MONEYIOFZINFO";
            this.xyGrid_FzInfo.Str_SqlSelect += string.Format(" WHERE I_ID_UNIT IN ({0})", LoginInfo.str_uurall);
            // Any non-empty ID adds the type filter, so "0" still filters (I_ID_TYPE =0) rather
            // than showing every item; only an empty string would drop it.
            if (str_TypeId.Length > 0)
            {
                this.xyGrid_FzInfo.Str_SqlSelect += " AND I_ID_TYPE =" + str_TypeId;
            }
            this.xyGrid_FzInfo.Query();
        }

        /// <summary>
        /// AfterRowActivate
        /// </summary>
        private void grid_AfterRowActivate(object sender, EventArgs e)
        {
            // Leaving a category is blocked if any item row's ROWSTATE is not NOEDIT; the previous
            // row is reactivated so the items on screen still belong to it.
            if (ActivateRow != null && xyGrid_FzType.grid.ActiveRow!= ActivateRow)
            {
                foreach (UltraGridRow row in xyGrid_FzInfo.Rows)
                {
                    if (row.Cells["ROWSTATE"].Text.Trim() != "NOEDIT")
                    {
                        Msg.Alert("辅助类别的【辅助项】还有未保存的数据");
                        // If this reassignment raises the event again, ActiveRow then equals
                        // ActivateRow, both checks below fail and nothing is reloaded.
                        xyGrid_FzType.grid.ActiveRow = ActivateRow;
                        return;
                    }
                }
            }

            // Reloading only on a real change avoids re-querying when the same row is reactivated.
            if (xyGrid_FzType.grid.ActiveRow != ActivateRow)
            {
                ActivateRow = xyGrid_FzType.grid.ActiveRow;
                // A category still in ADD state has no stored ID, so its items are bound with "0"
                // instead of its cell text.
                if (xyGrid_FzType.grid.ActiveRow != null && xyGrid_FzType.grid.ActiveRow.Cells["ROWSTATE"].Text != "ADD")
                {
                    BindInfoGrid(xyGrid_FzType.grid.ActiveRow.Cells["ID"].Text);
                }
                else
                {
                    BindInfoGrid("0");
                }
            }
        }

        /// <summary>
        /// Runs after each query of the category grid; the caption is set every time, while hiding
        /// and widths are applied only when IsReadLastColsPos is false.
        /// </summary>
        private void xyGrid_FzType_QueryEvent(object sender, EventArgs e)
        {
            this.xyGrid_FzType.GetColumn("NVC_NAME").Header.Caption = "类别";

            if (!this.xyGrid_FzType.IsReadLastColsPos)
            {
                // RN, ID and I_ID_UNIT stay in the data for saving and ownership checks but are
                // hidden from the user.
                this.xyGrid_FzType.SetColumnHide("RN", true);
                this.xyGrid_FzType.SetColumnHide("ID", true);
                this.xyGrid_FzType.SetColumnHide("I_ID_UNIT", true);
                this.xyGrid_FzType.GetColumn("NVC_NAME").Width = 230;
            }
        }

        /// <summary>
        /// Same pattern as the category grid: captions always, layout only when IsReadLastColsPos
        /// is false, then the state editor.
        /// </summary>
        private void xyGrid_FzInfo_QueryEvent(object sender, EventArgs e)
        {
            this.xyGrid_FzInfo.GetColumn("I_STATE").Header.Caption = "状态";
            this.xyGrid_FzInfo.GetColumn("NVC_NAME").Header.Caption = "名称";
            this.xyGrid_FzInfo.GetColumn("VC_PYNO").Header.Caption = "拼音码";

            if (!this.xyGrid_FzInfo.IsReadLastColsPos)
            {
                this.xyGrid_FzInfo.SetColumnHide("ID", true);
                this.xyGrid_FzInfo.SetColumnHide("I_ID_TYPE", true);
                this.xyGrid_FzInfo.SetColumnHide("I_ID_UNIT", true);
                this.xyGrid_FzInfo.GetColumn("I_STATE").Width = 150;
                this.xyGrid_FzInfo.GetColumn("NVC_NAME").Width = 150;
                this.xyGrid_FzInfo.GetColumn("VC_PYNO").Width = 130;
            }

            // The option set is attached after every query so the I_STATE column keeps showing the
            // two labelled choices instead of raw 1/0 text.
            xyGrid_FzInfo.GetColumn("I_STATE").EditorControl = uos_state;
        }

        /// <summary>
        /// Toolbar keys are compared in lower case, so "FUNC_ADD" and "func_add" behave alike;
        /// unknown keys fall through the switch and do nothing.
        /// </summary>
        private void ultraToolbarsManager1_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
        {
            if (e.Tool == null)
                return;

            switch (e.Tool.Key.ToLower())
            {
                // A new category gets the login unit and ID 0; ID 0 marks it as not yet stored
                // until save assigns a sequence value.
                case "func_add"://新增
                    //机构
                    UltraGridRow newRow = xyGrid_FzType.grid.DisplayLayout.Bands[0].AddNew();
                    newRow.Cells["I_ID_UNIT"].Value = LoginInfo.int_loginUnitDeptID;
                    newRow.Cells["ID"].Value = 0;
                    // When the new row becomes the active one, the item grid is cleared to the "0"
                    // filter because the category has no items yet.
                    if (xyGrid_FzType.grid.ActiveRow == newRow)
                        BindInfoGrid("0");
                    break;
                case "func_save"://保存
                    func_save("type");
                    break;
                case "func_delete":
                    // Category delete checks, in order: a row is selected, it belongs to the login
                    // unit, the user confirms, then whether it exists only in the grid, has items,
                    // or is referenced elsewhere.
                    UltraGridRow deleteRow = xyGrid_FzType.grid.ActiveRow;
                    if (deleteRow == null)
                    {
                        Msg.Alert("请选择一条记录");
                        return;
                    }

                    if (deleteRow.Cells["I_ID_UNIT"].Value.ToString() != LoginInfo.int_loginUnitDeptID.ToString())
                    {
                        Msg.Alert("只能操作自己部门的数据");
                        return;
                    }

                    if (MessageBox.Show("确定要【删除】选择的信息吗？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK)
                        return;

                    // A row still in ADD state is only removed from the grid; no SQL is sent for
                    // it.
                    if (deleteRow.Cells["ROWSTATE"].Text.Trim() == "ADD")
                    {
                        deleteRow.Delete(false);
                        return;
                    }

                    //辅助类别下是否存在辅助项
                    if (ServiceLib.serviceDbHelper.Exists(@"SELECT 1 FROM T_BS_MONEYIOFZINFO WHERE I_ID_TYPE =" + deleteRow.Cells["ID"].Value))
                    {
                        Msg.Alert("【辅助类别】下还存在【辅助项】，不允许进行此操作");
                        return;
                    }

                    // GetDeleteConnectInfo returning "1" means the delete may proceed; any other
                    // value is shown as a message with its "1" characters replaced by spaces.
                    string connectInfo = PublicFunction.GetDeleteConnectInfo("T_BS_MONEYIOFZTYPE", deleteRow.Cells["ID"].Value.ToString());
                    if (connectInfo != "1")
                    {
                        Msg.Alert(connectInfo.Replace("1", " ") + ",已使用选中的辅助类别,不允许删除");
                        return;
                    }
                    try
                    {
                        // The grid row is removed only when the DELETE reports at least one
                        // affected row, so the grid never loses a row the database kept.
                        if (ServiceLib.serviceDbHelper.ExecuteSql(@"DELETE FROM T_BS_MONEYIOFZTYPE WHERE ID =" + deleteRow.Cells["ID"].Value) > 0)
                        {
                            Msg.Alert("操作成功");
                            deleteRow.Delete(false);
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
                    break;
            }
        }

        private void ultraToolbarsManager2_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
        {
            if (e.Tool == null)
                return;

            // Every item action is refused while any category row is in ADD state, since items
            // must point to a saved category ID.
            foreach (UltraGridRow row in xyGrid_FzType.Rows)
            {
                if (row.Cells["ROWSTATE"].Text.Trim() == "ADD")
                {
                    Msg.Alert("【辅助类别】还有未保存的数据,不能进行此操作");
                    return;
                }
            }

            switch (e.Tool.Key.ToLower())
            {
                // A new item requires a selected category and starts enabled (I_STATE 1) in the
                // login unit; its category ID is filled in from the active category row at save
                // time.
                case "func_add"://新增
                    if (xyGrid_FzType.grid.ActiveRow == null)
                    {
                        Msg.Alert("请选择【辅助类别】");
                        return;
                    }

                    UltraGridRow newRow = xyGrid_FzInfo.grid.DisplayLayout.Bands[0].AddNew();
                    //状态
                    newRow.Cells["I_STATE"].Value = 1;
                    //机构
                    newRow.Cells["I_ID_UNIT"].Value = LoginInfo.int_loginUnitDeptID;
                    break;

                case "func_save"://保存
                    // Save and delete on items are allowed only when the active category belongs
                    // to the login unit; with no active category the check is skipped and
                    // func_save reports it instead.
                    if (xyGrid_FzType.grid.ActiveRow != null && xyGrid_FzType.grid.ActiveRow.Cells["I_ID_UNIT"].Value.ToString() != LoginInfo.int_loginUnitDeptID.ToString())
                    {
                        Msg.Alert("只能操作自己部门的数据");
                        return;
                    }
                    func_save("info");
                    break;
                case "func_delete":
                    if (xyGrid_FzType.grid.ActiveRow != null && xyGrid_FzType.grid.ActiveRow.Cells["I_ID_UNIT"].Value.ToString() != LoginInfo.int_loginUnitDeptID.ToString())
                    {
                        Msg.Alert("只能操作自己部门的数据");
                        return;
                    }
                    UltraGridRow deleteRow = xyGrid_FzInfo.grid.ActiveRow;
                    if (deleteRow == null)
                    {
                        Msg.Alert("请选择一条记录");
                        return;
                    }

                    // A saved item that is enabled cannot be deleted; an item still in ADD state
                    // can be deleted whatever its state.
                    if (deleteRow.Cells["I_STATE"].Value.ToString() == "1" && deleteRow.Cells["ROWSTATE"].Value.ToString() != "ADD")
                    {
                        Msg.Alert("【已启用】的辅助项不允许删除");
                        return;
                    }

                    // The usage check in T_BS_MONEYDETAIL runs only when the row has a non-empty
                    // ID, i.e. it has been stored.
                    if (deleteRow.Cells["ID"].Value != null && deleteRow.Cells["ID"].Value.ToString() != "")
                    {
                        string str_havesql = string.Format(@"SELECT 1 FROM T_BS_MONEYDETAIL WHERE I_ID_FZ={0}", deleteRow.Cells["ID"].Value);
                        if (ServiceLib.serviceDbHelper.Exists(str_havesql))
                        {
                            Msg.Alert("【费用录入】已使用该辅助项，不允许删除");
                            return;
                        }
                    }

                    if (MessageBox.Show("确定要【删除】选择的信息吗？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK)
                        return;

                    // Unsaved rows are dropped from the grid only, after the confirmation above.
                    if (deleteRow.Cells["ROWSTATE"].Text.Trim() == "ADD")
                    {
                        deleteRow.Delete(false);
                        return;
                    }

                    try
                    {
                        if (ServiceLib.serviceDbHelper.ExecuteSql(@"DELETE FROM T_BS_MONEYIOFZINFO WHERE ID =" + deleteRow.Cells["ID"].Value) > 0)
                        {
                            Msg.Alert("操作成功");
                            deleteRow.Delete(false);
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
                    break;
            }
        }

        /// <summary>
        /// 保存修改
        /// </summary>
        private void func_save(string str_type)
        {
            // _list_sql collects one statement per changed row; _list_value holds keys already
            // seen in the grid, for the in-memory duplicate check.
            List<string> _list_sql = new List<string>();
            List<string> _list_value = new List<string>();

            // Any str_type other than "type" runs the item branch.
            if (str_type == "type")
            {
                //结束上一次编辑状态
                xyGrid_FzType.grid.UpdateData();

                // Every row, unchanged ones included, feeds the duplicate check before NOEDIT rows
                // are skipped, so a new name clashing with an unchanged row is caught. The first
                // failing row ends the whole save and nothing is sent.
                foreach (UltraGridRow row in xyGrid_FzType.Rows)
                {
                    //重复验证
                    string str_value = row.Cells["NVC_NAME"].Text.Trim();
                    // The key joins unit and name, e.g. unit 5 and name "Rent" give "5|Rent"; a
                    // second row with that key is flagged, while the same name in another unit is
                    // allowed.
                    string str_key = row.Cells["I_ID_UNIT"].Value + "|" + str_value;
                    if (_list_value.Contains(str_key))
                    {
                        Msg.Alert("【类别】重复");
                        xyGrid_FzType.SetError(row.Index, "NVC_NAME", "【类别】重复");

                        return;
                    }
                    else
                    {
                        // Empty names are not recorded, so several blank rows do not flag each
                        // other here; the validation below rejects them only if they were edited.
                        if (str_value.Length > 0)
                            _list_value.Add(str_key);
                    }

                    string str_state = row.Cells["ROWSTATE"].Text.Trim();
                    if (str_state == "NOEDIT")
                    {
                        continue;
                    }

                    // Edited rows from another unit stop the save before any SQL is built.
                    if (row.Cells["I_ID_UNIT"].Value.ToString() != LoginInfo.int_loginUnitDeptID.ToString())
                    {
                        Msg.Alert("只能操作自己部门的数据");
                        return;
                    }
                    //数据验证
                    if (str_value == "" || RegexExp.IsMatch(str_value, RegexExp.特殊字符) || str_value.Length > 15)
                    {
                        Msg.Alert("【类别】不能为空,不能输入特殊字符,字符长度不能超过15个");
                        xyGrid_FzType.SetError(row.Index, "NVC_NAME", "【名称】不能为空,不能输入特殊字符,字符长度不能超过15个");
                        return;
                    }

                    // The database check excludes the row's own ID; ADD rows use 0 so every stored
                    // row with the same name in the login unit counts. Single quotes are doubled
                    // so the name stays inside its SQL literal.
                    string str_where = string.Format(@"SELECT 1 
                                                       FROM T_BS_MONEYIOFZTYPE 
                                                       WHERE ID<>{0} AND 
                                                            I_ID_UNIT={1} AND 
                                                            NVC_NAME='{2}'",
                                                (str_state == "ADD" ? "0" : row.Cells["ID"].Value.ToString()),
                                                LoginInfo.int_loginUnitDeptID,
                                                str_value.Replace("'", "''"));
                    if (ServiceLib.serviceDbHelper.Exists(str_where))
                    {
                        Msg.Alert("【类别】重复");
                        xyGrid_FzType.SetError(row.Index, "NVC_NAME", "【类别】重复");

                        return;
                    }

                    //组织新增
                    SqlMakeHelper smh = new SqlMakeHelper("T_BS_MONEYIOFZTYPE");
                    smh.AddColumnValue("NVC_NAME", str_value, ColumnDataType.stringtype);
                    if (str_state == "ADD")
                    {
                        // New IDs come from the T_BS_MONEYIOFZTYPE_ID sequence, written as an
                        // expression rather than a quoted value; unit and user are set only on
                        // insert.
                        smh.AddColumnValue("ID", "T_BS_MONEYIOFZTYPE_ID.NEXTVAL", ColumnDataType.SpecialType);
                        smh.AddColumnValue("I_ID_UNIT", LoginInfo.int_loginUnitDeptID, ColumnDataType.Integertype);
                        smh.AddColumnValue("I_ID_USER", LoginInfo.int_UserId, ColumnDataType.Integertype);
                        _list_sql.Add(smh.GetInsertSqlString());
                    }
                    else
                    {
                        // An update writes only NVC_NAME for the row's ID.
                        _list_sql.Add(smh.GetUpdateSqlString("ID =" + row.Cells["ID"].Value));
                    }
                }
            }
            else
            {
                //结束上一次编辑状态
                xyGrid_FzInfo.grid.UpdateData();

                // Items can be saved only under a selected category that is already stored,
                // because its ID is written into each item's I_ID_TYPE.
                if (xyGrid_FzType.grid.ActiveRow == null)
                {
                    Msg.Alert("请选择辅助类别");
                    return;
                }

                if (xyGrid_FzType.grid.ActiveRow.Cells["ROWSTATE"].Text.Trim() == "ADD")
                {
                    Msg.Alert("【辅助类别】还有未保存的数据");
                    return;
                }

                foreach (UltraGridRow row in xyGrid_FzInfo.Rows)
                {
                    //重复验证
                    string str_value = row.Cells["NVC_NAME"].Text.Trim();
                    string str_pyno = row.Cells["VC_PYNO"].Text.Trim();
                    // Within the grid item names must be unique by name alone, without the unit
                    // prefix used for categories.
                    if (_list_value.Contains(str_value))
                    {
                        Msg.Alert("【名称】重复");
                        xyGrid_FzInfo.SetError(row.Index, "NVC_NAME", "【名称】重复");

                        return;
                    }
                    else
                    {
                        if (str_value.Length > 0)
                            _list_value.Add(str_value);
                    }

                    // I_STATE is read as the stored value ("1" or "0") and written back as an
                    // integer below.
                    string str_state = row.Cells["I_STATE"].Value.ToString();
                    string str_row_state = row.Cells["ROWSTATE"].Text.Trim();
                    if (str_row_state == "NOEDIT")
                    {
                        continue;
                    }

                    // An item whose I_ID_TYPE cell reads "0" belongs to a category that has no
                    // stored ID, so the save stops.
                    if (row.Cells["I_ID_TYPE"].Value.ToString() == "0")
                    {
                        Msg.Alert("【辅助类别】还有未保存的数据");
                        return;
                    }
                    //数据验证
                    if (str_value == "" || RegexExp.IsMatch(str_value, RegexExp.特殊字符) || str_value.Length > 15)
                    {
                        Msg.Alert("【名称】不能为空,不能输入特殊字符,字符长度不能超过15个");
                        xyGrid_FzInfo.SetError(row.Index, "NVC_NAME", "【名称】不能为空,不能输入特殊字符,字符长度不能超过15个");
                        return;
                    }
                    // The pinyin code may be empty, but if given it must pass the same character
                    // and 15-character limits as the name.
                    if (RegexExp.IsMatch(str_pyno, RegexExp.特殊字符) || str_pyno.Length > 15)
                    {
                        Msg.Alert("【拼音码】不能输入特殊字符,字符长度不能超过15个");
                        xyGrid_FzInfo.SetError(row.Index, "VC_PYNO", "【拼音码】不能为空,不能输入特殊字符,字符长度不能超过15个");
                        return;
                    }

                    // Duplicates in the database are checked within the login unit and the active
                    // category, excluding the row's own ID.
                    string str_where = string.Format(@"SELECT 1 
                                                          FROM T_BS_MONEYIOFZINFO 
                                                         WHERE ID<>{0} AND 
                                                               I_ID_UNIT={1} AND 
                                                               NVC_NAME='{2}' AND
                                                               I_ID_TYPE={3}",
                                                (str_row_state == "ADD" ? "0" : row.Cells["ID"].Value.ToString()),
                                                LoginInfo.int_loginUnitDeptID,
                                                str_value.Replace("'", "''"),
                                                xyGrid_FzType.grid.ActiveRow.Cells["ID"].Value);
                    if (ServiceLib.serviceDbHelper.Exists(str_where))
                    {
                        Msg.Alert("【名称】重复");
                        xyGrid_FzInfo.SetError(row.Index, "NVC_NAME", "【名称】重复");

                        return;
                    }
                    // An empty pinyin code is derived from the name: its spelling is uppercased
                    // and passed through ChineseCodeReplace.
                    if ((str_pyno == ""))
                    {
                        str_pyno = PublicFunction.ChineseCodeReplace(ZenviVex.Helper.Spell.GetChineseSpell(str_value).ToUpper());
                    }

                    //组织新增
                    SqlMakeHelper smh = new SqlMakeHelper("T_BS_MONEYIOFZINFO");
                    smh.AddColumnValue("NVC_NAME", str_value, ColumnDataType.stringtype);
                    // Updates rewrite name, state, category and pinyin code; inserts additionally
                    // set the sequence ID, unit and user.
                    smh.AddColumnValue("I_STATE", str_state, ColumnDataType.Integertype);
                    smh.AddColumnValue("I_ID_TYPE", xyGrid_FzType.grid.ActiveRow.Cells["ID"].Value, ColumnDataType.Integertype);
                    smh.AddColumnValue("VC_PYNO", str_pyno, ColumnDataType.stringtype);
                    if (str_row_state == "ADD")
                    {
                        smh.AddColumnValue("ID", "T_BS_MONEYIOFZINFO_ID.NEXTVAL", ColumnDataType.SpecialType);
                        smh.AddColumnValue("I_ID_UNIT", LoginInfo.int_loginUnitDeptID, ColumnDataType.Integertype);
                        smh.AddColumnValue("I_ID_USER", LoginInfo.int_UserId, ColumnDataType.Integertype);
                        _list_sql.Add(smh.GetInsertSqlString());
                    }
                    else
                    {
                        _list_sql.Add(smh.GetUpdateSqlString("ID =" + row.Cells["ID"].Value));
                    }
                }
            }

            // Nothing changed means no confirmation and no database call.
            if (!(_list_sql.Count > 0))
            {
                Msg.Alert("未进行任何操作,无需保存");
                return;
            }

            if (MessageBox.Show("确定要【保存】填写的信息吗？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK)
                return;


            try
            {
                // All statements go in one ExecuteSqlTran2 call; a result above zero counts as
                // success and triggers a reload, which also replaces ADD rows with their stored
                // IDs.
                if (ServiceLib.serviceDbHelper.ExecuteSqlTran2(_list_sql.ToArray()) > 0)
                {
                    Msg.Alert("操作成功");
                    if (str_type == "type")
                    {
                        BindTypeGrid();
                    }
                    else
                    {
                        // After saving items, the item grid is reloaded for the active category,
                        // or with "0" when there is none or it is unsaved.
                        if (xyGrid_FzType.grid.ActiveRow != null && xyGrid_FzType.grid.ActiveRow.Cells["ROWSTATE"].Text != "ADD")
                        {
                            BindInfoGrid(xyGrid_FzType.grid.ActiveRow.Cells["ID"].Text);
                        }
                        else
                        {
                            BindInfoGrid("0");
                        }
                    }
                }
                else
                {
                    Msg.Alert("未进行任何操作");
                }
            }
            catch (Exception ex)
            {
                // Any exception from the transactional call is shown to the user, and the grids
                // keep their unsaved edits.
                Msg.Alert("操作失败，原因：" + ex.Message);
            }
        }
    }
}
