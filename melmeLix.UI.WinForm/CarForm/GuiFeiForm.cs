/*
 * Two forms for a fee setting. GuiFeiForm only hosts a docked user control. GuiFeiFormEdit lists
 * the login unit's cars that are active in the year taken from str_date, together with each car's
 * planned fee, and only the fee column can be edited. Saving queues DELETE, UPDATE or INSERT
 * statements for T_BS_GFSET, plus an UPDATE of T_BS_GFINFO for the month in str_accdateNo. It runs
 * them all in one call and then queries again. The caller must set str_date and str_accdateNo
 * before Load. The flags b_isMoved and b_isLoad decide when splitter and window sizes are written
 * to the stored settings.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using melmeLix.Lib;
using melmeLix.UI.CustomControl;
using melmeLix.UI.WinForm.SystemForm;

namespace melmeLix.UI.WinForm.CarForm
{
    /// <summary>
    /// 第一册【56规费核定情况表】
    /// </summary>
    public class GuiFeiForm : FormMaster
    {
        /// <summary>
        /// Fills the whole client area, because Dock is Fill and its size matches ClientSize.
        /// </summary>
        private GuiFeiForm_UC guiFeiForm_UC1;
        private IContainer components = null;

        public GuiFeiForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// InitializeComponent never assigns components here, so only the base disposal does any
        /// work.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The inherited uce_iscontinueAdd gets a 0×0 size, and the SetChildIndex
        /// calls run in order, so it ends up in front of the user control.
        /// </summary>
        private void InitializeComponent()
        {
            this.guiFeiForm_UC1 = new melmeLix.UI.WinForm.CarForm.GuiFeiForm_UC();
            this.SuspendLayout();
            // 
            // uce_iscontinueAdd
            // 
            this.uce_iscontinueAdd.Location = new System.Drawing.Point(0, 403);
            this.uce_iscontinueAdd.Size = new System.Drawing.Size(0, 0);
            // 
            // guiFeiForm_UC1
            // 
            this.guiFeiForm_UC1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.guiFeiForm_UC1.Location = new System.Drawing.Point(0, 0);
            this.guiFeiForm_UC1.Name = "guiFeiForm_UC1";
            this.guiFeiForm_UC1.Size = new System.Drawing.Size(870, 416);
            this.guiFeiForm_UC1.TabIndex = 101;
            // 
            // GuiFeiForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(870, 416);
            this.Controls.Add(this.guiFeiForm_UC1);
            this.IsContinueAdd = true;
            this.Name = "GuiFeiForm";
            this.Controls.SetChildIndex(this.guiFeiForm_UC1, 0);
            this.Controls.SetChildIndex(this.uce_iscontinueAdd, 0);
            this.ResumeLayout(false);

        }
    }

    /// <summary>
    /// 规费变更界面
    /// T_BS_GFSET→规费设置表
    /// </summary>
    public class GuiFeiFormEdit : FormMaster
    {
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraLabel ul_year;
        private Infragistics.Win.Misc.UltraButton ub_save;
        /// <summary>
        /// The result grid. Its PrimaryKeyColumnName is "ID", the T_BS_GFSET key column from
        /// BindGrid's SELECT, and ub_save_Click turns the keys it collects in
        /// PrimaryKeyValuesDeleted into DELETE statements.
        /// </summary>
        private xyGrid xygrid_list;
        private Infragistics.Win.Misc.UltraButton ub_close;
        private Infragistics.Win.Misc.UltraExpandableGroupBoxPanel ultraExpandableGroupBoxPanel1;
        private SplitContainer splitContainer1;
        /// <summary>
        /// Car-type tree whose Value is the type ID used as a filter. A null value or "0" means no
        /// filter.
        /// </summary>
        private xyComboxTree xytree_carType;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        /// <summary>
        /// Car-number filter. Pressing Enter in it runs BindGrid, and its MaxLength is 30.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraTextEditor ute_no;
        /// <summary>
        /// Collapsible query box. Its expanded state is stored under the key "QueryWhere" and
        /// restored in Load.
        /// </summary>
        private xyGroupBox xygroup_where;
        /// <summary>
        /// This is false while the query box is collapsed, so that setting the splitter to 0 does
        /// not overwrite the saved split point.
        /// </summary>
        bool b_isMoved = true;//防止最大化 界面缩小时，无法点开条件查询
        /// <summary>
        /// Becomes true in Load, before the first query. SizeChanged stores the window size only
        /// once it is true.
        /// </summary>
        bool b_isLoad = false;
        DataTable dt_date = new DataTable();
        /// <summary>
        /// The statements one save will run. It is cleared at the start of each save, so nothing
        /// queued earlier runs later.
        /// </summary>
        List<string> list_sql = new List<string>();

        /// <summary>
        /// The year in its first four characters selects the settings and the vehicles shown.
        /// </summary>
        public string str_date = "";
        /// <summary>
        /// This is the month key written to C_MONTH when planned fees are updated.
        /// </summary>
        public string str_accdateNo = "";

        /// <summary>
        /// Created in InitializeComponent and passed to xygroup_where's constructor.
        /// </summary>
        private IContainer components = null;

        public GuiFeiFormEdit()
        {
            // The grid and tree handlers are wired here after InitializeComponent, because the
            // designer code does not hook them.
            InitializeComponent();
            this.xygrid_list.QueryEvent += new melmeLix.UI.CustomControl.xyGrid.QueryEventHandler(this.xygrid_list_QueryEvent);
            this.xygrid_list.grid.AfterCellActivate += new System.EventHandler(this.grid_AfterCellActivate);
            this.xygrid_list.grid.CellChange += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.grid_CellChange);
            this.xytree_carType.SelectedChanged += new melmeLix.UI.CustomControl.xyComboxTree.EventHandler(this.xytree_carType_SelectedChanged);

            // Every click opens the cell for editing, so grid_AfterCellActivate locks all columns
            // except N_MONEY.
            this.xygrid_list.grid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.Edit;
            ute_no.KeyUp += new KeyEventHandler(ute_no_KeyUp);
        }
        /// <summary>
        /// Restores the query-box state, the split point and the window size from stored settings,
        /// then fills the tree and runs the first query.
        /// </summary>
        private void GuiFeiFormEdit_Load(object sender, EventArgs e)
        {
            Utility util = new Utility();
            // Defaults to expanded when no value is stored.
            this.xygroup_where.Expanded = Convert.ToBoolean(util.ReadKeyValue("QueryWhere", this.Name, true));
            //判断条件框的状态
            if (!this.xygroup_where.Expanded)
            {
                splitContainer1.SplitterDistance = 0;
            }
            else
            {
                splitContainer1.SplitterDistance = Convert.ToInt32(util.ReadKeyValue("SplitPoint", this.Name, 55));
            }
            // Setting Height and Width here raises SizeChanged while b_isLoad is still false, so
            // these restored values are not written back at once. The current size is the default.
            this.Height = Convert.ToInt32(util.ReadKeyValue("Form", "GuiFeiEditHeight", this.Height));
            this.Width = Convert.ToInt32(util.ReadKeyValue("Form", "GuiFeiEditWidth", this.Width));
            // This is set before InitControl and BindGrid so that size changes from then on are
            // saved.
            b_isLoad = true;
            InitControl();
            BindGrid();
        }

        /// <summary>
        /// Builds the SELECT text from the year, the login unit, the type and the number filter,
        /// then calls Query.
        /// </summary>
        private void BindGrid()
        {
            // Any non-null value is used through ToString and inserted into the SQL without
            // quotes.
            string int_ID_CARTYPE = (xytree_carType.Value == null ? "0" : xytree_carType.Value.ToString());
            // For example, "  ab1 " becomes "AB1", which the INSTR test then matches inside VC_NO.
            string str_where_NO = ute_no.Text.Trim().ToUpper();
            // With special characters the query is skipped and the grid keeps its previous rows.
            if (RegexExp.IsMatch(str_where_NO, RegexExp.特殊字符))
            {
                Msg.Alert("【车号】不能输入特殊字符");
                return;
            }

            // Only the first four characters of str_date are used, as the year, so str_date must
            // be set before Load and be at least four characters long. A car is listed when that
            // year lies between the years of VC_BEGINDATE and VC_ENDDATE, and an empty end date
            // counts as '2099-12'. For example, with begin '2021-07' and no end, the car shows for
            // every year from 2021 to 2099. Cars with no T_BS_GFSET row for the year show a fee of
            // 0 and an empty ID.
            this.xygrid_list.Str_SqlSelect = $@"SELECT A.ID AS I_ID_CAR,
                                                               B.ID, 
                                                               A.VC_NO, 
                                                               A.NVC_CARNO,
                                                               A.NVC_DRIVER,
                                                               NVL(B.N_MONEY,0) N_MONEY,
                                                               A.I_ID_UNIT
                                                          FROM T_BS_CARINFO A LEFT JOIN T_BS_GFSET B ON A.ID=B.I_ID_CAR AND B.I_YEAR={str_date.Substring(0, 4)}
                                                                              LEFT JOIN (SELECT AA.ID,NVL(AA.VC_ENDDATE,'2099-12') AS VC_ENDDATE FROM T_BS_CARINFO AA)T ON A.ID=T.ID";
            // Each month value is cut down to its year before comparing. For example, a car with
            // begin '2023-11' and end '2024-02' is listed for 2023 and for 2024. Only rows of the
            // login unit are kept.
            this.xygrid_list.Str_SqlSelect += $@" WHERE TO_DATE('{str_date.Substring(0, 4)}','YYYY') BETWEEN  TO_DATE(TO_CHAR(TO_DATE(A.VC_BEGINDATE, 'YYYY-MM'),'YYYY'),'YYYY') AND
                                                                  TO_DATE(TO_CHAR(TO_DATE(T.VC_ENDDATE, 'YYYY-MM'),'YYYY'),'YYYY')
                                                                  AND A.I_ID_UNIT ={LoginInfo.int_loginUnitDeptID}";
            // "0" means all types are selected, so no type filter is added.
            if (int_ID_CARTYPE != "0")//0表示选去了所有类型
            {
                this.xygrid_list.Str_SqlSelect += $" AND A.I_ID_TYPE={int_ID_CARTYPE}";
            }
            if (str_where_NO != "")
            {
                // This matches any car number that contains the entered text. The text is
                // upper-cased and its quotes are doubled.
                this.xygrid_list.Str_SqlSelect += $" AND (INSTR(A.VC_NO,'{str_where_NO.Replace("'", "''")}')>0)";
            }
            // Rows come back in VC_NO order.
            this.xygrid_list.Str_SqlSelect += " ORDER BY A.VC_NO";
            // The column names produced by this SELECT are the ones xygrid_list_QueryEvent and
            // ub_save_Click look up by key, so renaming an alias breaks them.
            this.xygrid_list.Query();
        }

        /// <summary>
        /// Loads the car-type tree from T_BS_CARTYPE, using ID as the key, NVC_NAME as the text and
        /// I_ID_PARENT as the parent. It also fills the year label.
        /// </summary>
        private void InitControl()
        {
            string str_sqlselect = "SELECT ID,NVC_NAME,I_ID_PARENT FROM T_BS_CARTYPE ORDER BY VC_NO";
            this.xytree_carType.tree.Str_SqlSelect = str_sqlselect;
            this.xytree_carType.tree.Str_NodeKeyfield = "ID";
            this.xytree_carType.tree.Str_NodeTextField = "NVC_NAME";
            this.xytree_carType.tree.Str_NodeParentKeyField = "I_ID_PARENT";
            // Clearing first means a repeated call does not add the nodes twice.
            this.xytree_carType.tree.Nodes.Clear();
            // Tree nodes are built from the root key "0", and "0" is also the value meaning all
            // types.
            xytree_carType.tree.CreateNodes(this.xytree_carType.tree.Nodes.ParentNode, "0");

            // For example, when str_date is "2024-05", the label shows the year 2024.
            ul_year.Text = $"当前年份{str_date.Substring(0, 4)}年";
        }

        /// <summary>
        /// This works only because ProcessCmdKey returns false for Enter, which lets the key reach
        /// this handler.
        /// </summary>
        private void ute_no_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                BindGrid();
            }
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Returning false keeps Enter from being taken by the form. It then reaches ute_no's
            // KeyUp and the grid's Enter-to-next-cell.
            if (keyData == Keys.Return)
            {
                return false;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Checks the fee text as it is typed. Other columns are ignored.
        /// </summary>
        void grid_CellChange(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
        {
            try
            {
                // If reading the cell throws, the catch below shows an alert and clears the cell
                // that changed.
                var obj = this.xygrid_list.grid.ActiveCell.Value;
                if (obj != null)
                {
                    var row = e.Cell.Row;
                    var key = e.Cell.Column.Key;
                    if (key == "N_MONEY")
                    {
                        decimal dec = decimal.Zero;
                        // Text is read instead of Value because the cell is still being edited.
                        string txt = row.Cells["N_MONEY"].Text.Trim();
                        // "-." is a half-typed negative number. It is left alone so the cell is
                        // not cleared in the middle of typing.
                        if (txt == "-.")
                        {
                            return;
                        }
                        if (!decimal.TryParse(txt, out dec))
                        {
                            // Text that does not parse clears the cell, and an empty fee is
                            // skipped on save.
                            row.Cells["N_MONEY"].Value = DBNull.Value;
                        }
                    }
                }
            }
            catch (Exception)
            {
                Msg.Alert("输入格式不正确,请重新输入");
                e.Cell.Value = DBNull.Value;
            }
        }

        /// <summary>
        /// Makes N_MONEY the only editable column. Every other cell is switched to NoEdit when it
        /// becomes active.
        /// </summary>
        private void grid_AfterCellActivate(object sender, EventArgs e)
        {
            var key = this.xygrid_list.grid.ActiveCell.Column.Key;
            if (key == "N_MONEY")
            {
                this.xygrid_list.grid.ActiveCell.Activation = Infragistics.Win.UltraWinGrid.Activation.AllowEdit;
            }
            else
            {
                this.xygrid_list.grid.ActiveCell.Activation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            }
        }

        /// <summary>
        /// Sets captions and the numeric editor on the columns of the queried table.
        /// </summary>
        private void xygrid_list_QueryEvent(object sender, EventArgs e)
        {
            // Captions are set on DtData's columns and widths on the grid band, and both are
            // looked up by the column names from BindGrid's SELECT.
            System.Data.DataColumnCollection dtCols = this.xygrid_list.DtData.Columns;
            dtCols["VC_NO"].Caption = "车辆编号";
            dtCols["NVC_CARNO"].Caption = "车牌号";
            dtCols["NVC_DRIVER"].Caption = "车主名称";
            dtCols["N_MONEY"].Caption = "计划规费";
            Infragistics.Win.UltraWinGrid.ColumnsCollection cols = this.xygrid_list.grid.DisplayLayout.Bands[0].Columns;

            // Default widths and hidden columns apply only when no saved column layout was read.
            if (!this.xygrid_list.IsReadLastColsPos)
            {
                cols["ID"].Hidden = true;
                cols["I_ID_CAR"].Hidden = true;
                cols["I_ID_UNIT"].Hidden = true;
                cols["VC_NO"].Width = 130;
                cols["NVC_CARNO"].Width = 150;
                cols["NVC_DRIVER"].Width = 150;
                cols["N_MONEY"].Width = 140;
            }

            // Fees range from -9,999,999.99 to 9,999,999.99 with two decimals.
            var uecm = ControlCreator.CreateNumericEditor(Infragistics.Win.UltraWinEditors.NumericType.Decimal, "{LOC} -n,nnn,nnn.nn");
            uecm.MinValue = decimal.Parse("-9999999.99");
            uecm.MaxValue = decimal.Parse("9999999.99");
            // A space prompt shows unfilled positions as blanks rather than placeholder
            // characters.
            uecm.PromptChar = ' ';
            cols["N_MONEY"].EditorControl = uecm;
            cols["N_MONEY"].UseEditorMaskSettings = true;
        }

        private void xytree_carType_SelectedChanged(object sender, EventArgs e)
        {
            // Each change of type runs the query again with the new filter.
            BindGrid();
        }

        private void ub_close_Click(object sender, EventArgs e)
        {
            // The caller gets Yes when the window is closed with this button.
            this.DialogResult = DialogResult.Yes;
            this.Close();
        }

        private void GuiFeiFormEdit_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Gives the same Yes result as ub_close when the window is closed by other means.
            this.DialogResult = DialogResult.Yes;
            this.Close();
        }

        /// <summary>
        /// 保存数据
        /// </summary>
        private void ub_save_Click(object sender, EventArgs e)
        {
            // Builds every statement first and executes them only at the end, so an early return
            // leaves the database unchanged.
            list_sql.Clear();
            // Commits the value still being edited in a cell to the data source, so the last typed
            // fee is included in what the loop reads.
            this.xygrid_list.grid.UpdateData();
            foreach (string item in this.xygrid_list.PrimaryKeyValuesDeleted)
            {
                string sql = "DELETE T_BS_GFSET WHERE ID=" + item;
                list_sql.Add(sql);
            }

            // The deleted keys are queued before the prompt. Cancelling leaves them in list_sql,
            // and the next save clears them at its start.
            if (MessageBox.Show("确定【保存】填写的信息吗？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) != DialogResult.OK)
            {
                return;
            }

            foreach (Infragistics.Win.UltraWinGrid.UltraGridRow row in this.xygrid_list.Rows)
            {
                var state = row.Cells["ROWSTATE"].Value.ToString();
                // A cleared cell holds DBNull, which turns into "" here, so that row is skipped.
                string str_v_fee = row.Cells["N_MONEY"].Value.ToString();

                if (str_v_fee == "" || state == "NOEDIT")
                {
                    continue;
                }

                string str_v_ID_YEAR = this.str_date.Substring(0, 4);
                // The car ID and the year together identify the T_BS_GFSET row, one per car per
                // year.
                string str_v_ID_CAR = row.Cells["I_ID_CAR"].Value.ToString();
                //保存到T_BS_GFSET
                SqlMakeHelper helper_gfset = new SqlMakeHelper("T_BS_GFSET");
                helper_gfset.AddColumnValue("I_YEAR", str_v_ID_YEAR, ColumnDataType.NumberType);
                helper_gfset.AddColumnValue("I_ID_CAR", str_v_ID_CAR, ColumnDataType.NumberType);
                helper_gfset.AddColumnValue("N_MONEY", str_v_fee, ColumnDataType.DecimalType);
                // The check runs inside the loop, before anything executes. One foreign-unit row
                // therefore aborts the whole save, and no queued statement runs.
                if (row.Cells["I_ID_UNIT"].Value.ToString() != LoginInfo.int_loginUnitDeptID.ToString())
                {
                    Msg.Alert("只能操作自己单位录入的数据");
                    return;
                }

                // An existing setting for this car and year is updated by the grid row's ID.
                // Otherwise a new row is inserted with an ID from the sequence.
                if (ServiceLib.serviceDbHelper.Exists($"SELECT 1 FROM T_BS_GFSET WHERE I_ID_CAR={str_v_ID_CAR} AND I_YEAR={str_v_ID_YEAR}"))
                {
                    // The WHERE uses the grid's ID column, which is empty for cars that had no
                    // setting when the grid was last queried.
                    list_sql.Add(helper_gfset.GetUpdateSqlString($"ID={row.Cells["ID"].Value}"));
                }
                else
                {
                    // The sequence and SYSDATE are given as Function values, as expressions for
                    // the database to evaluate. The unit and the user come from LoginInfo.
                    helper_gfset.AddColumnValue("ID", "T_BS_GFSET_ID.NEXTVAL", ColumnDataType.Function);
                    helper_gfset.AddColumnValue("I_ID_UNIT", LoginInfo.int_loginUnitDeptID, ColumnDataType.NumberType);
                    helper_gfset.AddColumnValue("I_ID_USER", LoginInfo.int_UserId, ColumnDataType.NumberType);
                    helper_gfset.AddColumnValue("DT_WRITE", "SYSDATE", ColumnDataType.Function);
                    list_sql.Add(helper_gfset.GetInsertSqlString());
                }
                //保存到T_BS_GFINFO
                string str_sql_p = $@"UPDATE T_BS_GFINFO
                                                SET N_PLANMONEY={str_v_fee}
                                              WHERE I_ID_CAR={str_v_ID_CAR} AND
                                                    C_MONTH='{str_accdateNo.Replace("'", "''")}' AND
                                                    I_ID_UNIT ={LoginInfo.int_loginUnitDeptID}";
                list_sql.Add(str_sql_p);

            }

            try
            {
                // All queued statements go in one call. A count of 0 is reported as nothing
                // edited.
                if (ServiceLib.serviceDbHelper.ExecuteSqlTran2(list_sql.ToArray()) > 0)
                {
                    Msg.Alert("操作成功");
                }
                else
                {
                    Msg.Alert("数据没有被编辑,无需保存");
                }
            }
            catch (Exception ex)
            {
                Msg.Alert("操作失败，原因是：" + ex.Message);
            }

            // The grid is queried again so newly inserted rows get their IDs back and a second
            // save updates them.
            this.xygrid_list.Query();
        }

        private void splitContainer1_SplitterMoved(object sender, SplitterEventArgs e)
        {
            Utility util = new Utility();
            if (this.b_isMoved == true)//如果是通过单击条件收缩界面则不执行保存状态的代码
            {
                //记录拉伸的点
                util.WriteKeyValue("SplitPoint", this.Name, splitContainer1.SplitterDistance);
            }
        }

        private void splitContainer1_Resize(object sender, EventArgs e)
        {
            // Any size change can move the splitter. Reading the stored point back puts it where
            // the user last left it.
            Utility util = new Utility();
            // The saved split point is restored on every resize, and the splitter is then
            // collapsed again if the query box is closed. 55 is the default when nothing is saved.
            splitContainer1.SplitterDistance = Convert.ToInt32(util.ReadKeyValue("SplitPoint", this.Name, 55));
            if (!this.xygroup_where.Expanded)
            {
                splitContainer1.SplitterDistance = 0;
                this.b_isMoved = false;
            }
            // Keeps the query panel at a fixed height, so resizing the form only changes the grid
            // area.
            splitContainer1.FixedPanel = FixedPanel.Panel1;
        }

        /// <summary>
        /// Opens or closes the query area and stores the new state under "QueryWhere" for the next
        /// Load.
        /// </summary>
        private void xygroup_where_ExpandedStateChanged(object sender, EventArgs e)
        {
            Utility util = new Utility();
            //判断条件框的状态
            if (this.xygroup_where.Expanded)
            {
                // The saved split point is restored while b_isMoved is still false, so
                // SplitterMoved does not write it back.
                splitContainer1.SplitterDistance = Convert.ToInt32(util.ReadKeyValue("SplitPoint", this.Name, 55));
                this.b_isMoved = true;
            }
            else
            {
                // This must be set before SplitterDistance = 0, because that assignment raises
                // SplitterMoved, which would otherwise save 0.
                this.b_isMoved = false;
                splitContainer1.SplitterDistance = 0;
            }
            splitContainer1.FixedPanel = FixedPanel.Panel1;
            util.WriteKeyValue("QueryWhere", this.Name, this.xygroup_where.Expanded);
        }

        /// <summary>
        /// The stored height and width are read back in Load under the same "Form" keys.
        /// </summary>
        private void GuiFeiFormEdit_SizeChanged(object sender, EventArgs e)
        {
            // Sizes are stored only after Load, so changes made during initialization are not
            // saved.
            if (b_isLoad)
            {
                utility.WriteKeyValue("Form", "GuiFeiEditHeight", this.Height);
                utility.WriteKeyValue("Form", "GuiFeiEditWidth", this.Width);
            }
        }

        /// <summary>
        /// Disposes the components container, which owns xygroup_where because it was passed to
        /// that control's constructor.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. It also hooks Click, ExpandedStateChanged, SplitterMoved, Resize,
        /// FormClosed, Load and SizeChanged, and loads the grid's initial PrimaryKeyValuesDeleted
        /// list from the form's resources.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GuiFeiFormEdit));
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ul_year = new Infragistics.Win.Misc.UltraLabel();
            this.ub_save = new Infragistics.Win.Misc.UltraButton();
            this.xygrid_list = new melmeLix.UI.CustomControl.xyGrid();
            this.ub_close = new Infragistics.Win.Misc.UltraButton();
            this.xygroup_where = new melmeLix.UI.CustomControl.xyGroupBox(this.components);
            this.ultraExpandableGroupBoxPanel1 = new Infragistics.Win.Misc.UltraExpandableGroupBoxPanel();
            this.ute_no = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.xytree_carType = new melmeLix.UI.CustomControl.xyComboxTree();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            ((System.ComponentModel.ISupportInitialize)(this.xygroup_where)).BeginInit();
            this.xygroup_where.SuspendLayout();
            this.ultraExpandableGroupBoxPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ute_no)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.SuspendLayout();
            // 
            // uce_iscontinueAdd
            // 
            this.uce_iscontinueAdd.Location = new System.Drawing.Point(0, 291);
            this.uce_iscontinueAdd.Size = new System.Drawing.Size(0, 0);
            // 
            // ultraLabel1
            // 
            appearance1.TextHAlignAsString = "Right";
            appearance1.TextVAlignAsString = "Middle";
            this.ultraLabel1.Appearance = appearance1;
            this.ultraLabel1.Location = new System.Drawing.Point(3, 3);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(70, 23);
            this.ultraLabel1.TabIndex = 101;
            this.ultraLabel1.Text = "车辆类型：";
            // 
            // ul_year
            // 
            appearance2.TextHAlignAsString = "Center";
            appearance2.TextVAlignAsString = "Middle";
            this.ul_year.Appearance = appearance2;
            this.ul_year.Location = new System.Drawing.Point(435, 3);
            this.ul_year.Name = "ul_year";
            this.ul_year.Size = new System.Drawing.Size(104, 23);
            this.ul_year.TabIndex = 103;
            // 
            // ub_save
            // 
            this.ub_save.Location = new System.Drawing.Point(545, 1);
            this.ub_save.Name = "ub_save";
            this.ub_save.Size = new System.Drawing.Size(117, 25);
            this.ub_save.TabIndex = 3;
            this.ub_save.Text = "保存规费设置[&S]";
            this.ub_save.Click += new System.EventHandler(this.ub_save_Click);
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
            this.xygrid_list.IsFixHeader = false;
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
            this.xygrid_list.QueryOption = melmeLix.UI.ServicePageData.QueryOption.Third;
            this.xygrid_list.Size = new System.Drawing.Size(680, 286);
            this.xygrid_list.Str_SqlSelect = "";
            this.xygrid_list.TabIndex = 106;
            // 
            // ub_close
            // 
            this.ub_close.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.ub_close.Location = new System.Drawing.Point(301, 356);
            this.ub_close.Name = "ub_close";
            this.ub_close.Size = new System.Drawing.Size(75, 25);
            this.ub_close.TabIndex = 4;
            this.ub_close.Text = "关闭[&C]";
            this.ub_close.Click += new System.EventHandler(this.ub_close_Click);
            // 
            // xygroup_where
            // 
            appearance3.BackColor = System.Drawing.Color.Transparent;
            this.xygroup_where.Appearance = appearance3;
            this.xygroup_where.Controls.Add(this.ultraExpandableGroupBoxPanel1);
            this.xygroup_where.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xygroup_where.ExpandedSize = new System.Drawing.Size(680, 52);
            this.xygroup_where.IsAutoHeight = false;
            this.xygroup_where.Location = new System.Drawing.Point(0, 0);
            this.xygroup_where.Name = "xygroup_where";
            this.xygroup_where.Size = new System.Drawing.Size(680, 52);
            this.xygroup_where.TabIndex = 107;
            this.xygroup_where.Text = "查询条件";
            this.xygroup_where.ExpandedStateChanged += new System.EventHandler(this.xygroup_where_ExpandedStateChanged);
            // 
            // ultraExpandableGroupBoxPanel1
            // 
            this.ultraExpandableGroupBoxPanel1.AutoScroll = true;
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.ute_no);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.ultraLabel2);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.xytree_carType);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.ul_year);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.ultraLabel1);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.ub_save);
            this.ultraExpandableGroupBoxPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraExpandableGroupBoxPanel1.Location = new System.Drawing.Point(3, 19);
            this.ultraExpandableGroupBoxPanel1.Name = "ultraExpandableGroupBoxPanel1";
            this.ultraExpandableGroupBoxPanel1.Size = new System.Drawing.Size(674, 30);
            this.ultraExpandableGroupBoxPanel1.TabIndex = 0;
            // 
            // ute_no
            // 
            this.ute_no.Location = new System.Drawing.Point(288, 3);
            this.ute_no.MaxLength = 30;
            this.ute_no.Name = "ute_no";
            this.ute_no.Size = new System.Drawing.Size(141, 21);
            this.ute_no.TabIndex = 2;
            // 
            // ultraLabel2
            // 
            appearance4.TextHAlignAsString = "Right";
            appearance4.TextVAlignAsString = "Middle";
            this.ultraLabel2.Appearance = appearance4;
            this.ultraLabel2.Location = new System.Drawing.Point(235, 3);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(47, 23);
            this.ultraLabel2.TabIndex = 107;
            this.ultraLabel2.Text = "车号：";
            // 
            // xytree_carType
            // 
            this.xytree_carType.BackColor = System.Drawing.Color.Transparent;
            this.xytree_carType.Int_ListHeight = 150;
            this.xytree_carType.Int_ListWidth = 0;
            this.xytree_carType.Is_Expand = false;
            this.xytree_carType.Location = new System.Drawing.Point(79, 3);
            this.xytree_carType.Name = "xytree_carType";
            this.xytree_carType.Size = new System.Drawing.Size(150, 21);
            this.xytree_carType.TabIndex = 1;
            // 
            // splitContainer1
            // 
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.xygroup_where);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.xygrid_list);
            this.splitContainer1.Size = new System.Drawing.Size(680, 342);
            this.splitContainer1.SplitterDistance = 52;
            this.splitContainer1.TabIndex = 104;
            this.splitContainer1.SplitterMoved += new System.Windows.Forms.SplitterEventHandler(this.splitContainer1_SplitterMoved);
            this.splitContainer1.Resize += new System.EventHandler(this.splitContainer1_Resize);
            // 
            // GuiFeiFormEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(677, 393);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.ub_close);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.IsContinueAdd = true;
            this.MaximizeBox = true;
            this.MinimizeBox = true;
            this.Name = "GuiFeiFormEdit";
            this.Text = "计划规费设置";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.GuiFeiFormEdit_FormClosed);
            this.Load += new System.EventHandler(this.GuiFeiFormEdit_Load);
            this.SizeChanged += new System.EventHandler(this.GuiFeiFormEdit_SizeChanged);
            this.Controls.SetChildIndex(this.uce_iscontinueAdd, 0);
            this.Controls.SetChildIndex(this.ub_close, 0);
            this.Controls.SetChildIndex(this.splitContainer1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.xygroup_where)).EndInit();
            this.xygroup_where.ResumeLayout(false);
            this.ultraExpandableGroupBoxPanel1.ResumeLayout(false);
            this.ultraExpandableGroupBoxPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ute_no)).EndInit();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
