/*
 * Lets the logged-in user choose which accounting period is current for their login unit. On load
 * the toolbar is built and the left grid lists the distinct years found in T_BASE_ACCOUNTDATE for
 * the units in LoginInfo.str_uurall. Activating a year re-queries the right grid with the login
 * unit's periods for that year, each flagged by whether it is the user's assigned period. The
 * "fun_set" tool takes the one selected period, closes the other MDI children and writes a single
 * T_BS_USERACDATE row per user and unit. Both grids query manually, so nothing shows until
 * BindYear and BindAccountDate run.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;

using melmeLix.Lib;
using melmeLix.UI.WinForm.SystemForm;
using melmeLix.UI.ServicePageData;
using Infragistics.Win.UltraWinGrid;
using ServiceLib;
using melmeLix.UI.CustomControl;
using Infragistics.Win.UltraWinToolbars;
using melmeLix.UI.WinForm;

namespace melmeLix.UI.WinForm.BaseInfoForm
{
    /// <summary>
    /// 设置用户的帐套
    /// </summary>
    public class FormsetUserAccountDate_UC : UserControl
    {
        private System.Windows.Forms.SplitContainer splitContainer1;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager ultraToolbarsManager1;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _FormsetUserAccountDate_UC_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _FormsetUserAccountDate_UC_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _FormsetUserAccountDate_UC_Toolbars_Dock_Area_Top;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _FormsetUserAccountDate_UC_Toolbars_Dock_Area_Bottom;
        private melmeLix.UI.CustomControl.xyGrid xygrid_year;
        private melmeLix.UI.CustomControl.xyGrid xygrid_list;
        /// <summary>
        /// Statement batch built by ExecuteSetAccountDate and run as one transaction. It is cleared
        /// at the start of each run, so earlier statements are never sent again.
        /// </summary>
        List<string> list_sql = new List<string>();
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Handlers are attached after InitializeComponent because the grids are created there.
        /// Activating a year row reloads the period list.
        /// </summary>
        public FormsetUserAccountDate_UC()
        {
            InitializeComponent();
            //注册事件
            this.xygrid_year.QueryEvent += new melmeLix.UI.CustomControl.xyGrid.QueryEventHandler(xygrid_year_QueryEvent);
            this.xygrid_year.grid.AfterRowActivate += new EventHandler(grid_AfterRowActivate);
            this.xygrid_list.QueryEvent += new melmeLix.UI.CustomControl.xyGrid.QueryEventHandler(xygrid_list_QueryEvent);

        }

        private void FormsetUserAccountDate_UC_Load(object sender, EventArgs e)
        {
            // Skipped in the designer, where there is no FormMaster host to cast FindForm() to.
            // BindYear must run before BindAccountDate, which reads the year grid's active row.
            if (DesignMode) return;

            //加载功能菜单
            (this.FindForm() as FormMaster).utility.LoadToolBar(ultraToolbarsManager1, 1, (this.FindForm() as FormMaster).pageinfo);
            this.BindYear();
            this.BindAccountDate();
        }
        /// <summary>
        /// 绑定年份
        /// </summary>
        private void BindYear()
        {
            // Each VC_MONTH is parsed as 'YYYY-MM', reduced to its year and suffixed with 年.
            // Grouping on the year gives one row per distinct year, in ascending order.
            this.xygrid_year.Str_SqlSelect = @"SELECT TO_CHAR(TO_DATE(VC_MONTH, 'YYYY-MM'), 'YYYY') || '年' AS VC_YEAR
                                            FROM T_BASE_ACCOUNTDATE";
            // Years come from every unit in LoginInfo.str_uurall, while the period list is limited
            // to the login unit.
            this.xygrid_year.Str_SqlSelect += string.Format(" WHERE I_ID_UNIT IN ({0})", LoginInfo.str_uurall);
            this.xygrid_year.Str_SqlSelect += @" GROUP BY TO_CHAR(TO_DATE(VC_MONTH, 'YYYY-MM'),'YYYY')
                                            ORDER BY TO_CHAR(TO_DATE(VC_MONTH, 'YYYY-MM'),'YYYY')";
            this.xygrid_year.Query();
        }
        /// <summary>
        /// 绑定会计期间
        /// </summary>
        private void BindAccountDate()
        {
            // With no active year row the value stays "0" and no year filter is added, so all of
            // the unit's periods show. The grid does not preselect its first row, so this is the
            // state right after load. Otherwise a value like "YYYY年" is cut to its first four
            // characters.
            string year = this.xygrid_year.grid.ActiveRow == null ? "0" : this.xygrid_year.grid.ActiveRow.Cells["VC_YEAR"].Value.ToString().Substring(0,4);
           
            PageView pageview = new PageView();
            pageview.SqlFields = @"A.ID, 
                                   NVL(B.I_ID_ACDATE, 0) AS I_STATE,
                                   A.VC_MONTH,
                                   A.DT_BEGINDATE,
                                   A.DT_ENDDATE";
            // The LEFT JOIN keeps every period of the login unit. B matches only the period
            // assigned to this user in this unit, so I_STATE is that period's ID on one row and 0,
            // via NVL, on the rest.
            pageview.SqlTables = "T_BASE_ACCOUNTDATE A LEFT JOIN T_BS_USERACDATE B ON B.I_ID_ACDATE = A.ID AND B.I_ID_USER="+ LoginInfo.int_UserId +" AND B.I_ID_UNIT=" + LoginInfo.int_loginUnitDeptID + "";
            pageview.SqlWhere = string.Format(" A.I_ID_UNIT = {0}", LoginInfo.int_loginUnitDeptID);
            if (year != "0")
            {
                // INSTR matches the four-digit year anywhere inside VC_MONTH.
                pageview.SqlWhere += string.Format(" AND (INSTR(A.VC_MONTH,'{0}') >0 )",year);
            }
            pageview.SqlOrder = " A.DT_BEGINDATE ";
            pageview.datetimeColumns = new string[] { "DT_BEGINDATE", "DT_ENDDATE" };
            pageview.formatStr = new string[] { "yyyy-MM-dd", "yyyy-MM-dd" };
           
            this.xygrid_list.Pageview = pageview;
            this.xygrid_list.Query();
           
        }

        private void grid_AfterRowActivate(object sender, EventArgs e)
        {
            this.BindAccountDate();
        }
        private void xygrid_year_QueryEvent(object sender, EventArgs e)
        {
            DataColumnCollection cols = this.xygrid_year.DtData.Columns;
            cols["VC_YEAR"].Caption = "年份";
            ColumnsCollection colcs = this.xygrid_year.grid.DisplayLayout.Bands[0].Columns;
            if (!xygrid_year.IsReadLastColsPos)
            {
                colcs["VC_YEAR"].Width = 120;
            }
        }
        /// <summary>
        /// Runs after each period query. It sets captions, hides ID and RN and sets widths when no
        /// saved layout applies, then turns I_STATE into a flag shown as an image.
        /// </summary>
        private void xygrid_list_QueryEvent(object sender, EventArgs e)
        {
            DataColumnCollection cols = this.xygrid_list.DtData.Columns;
            cols["I_STATE"].Caption = "状态";
            cols["VC_MONTH"].Caption = "期间编号";
            cols["DT_BEGINDATE"].Caption = "开始日期";
            cols["DT_ENDDATE"].Caption = "结束日期";

            ColumnsCollection colcs = this.xygrid_list.grid.DisplayLayout.Bands[0].Columns;
            if (!xygrid_year.IsReadLastColsPos)
            {
                colcs["ID"].Hidden = true;
                colcs["RN"].Hidden = true;
                colcs["I_STATE"].Width = 50;
                colcs["VC_MONTH"].Width = 100;
                colcs["DT_BEGINDATE"].Width = 120;
                colcs["DT_ENDDATE"].Width = 120;
            }

            //绑定list的列属性
            foreach (UltraGridRow row in this.xygrid_list.grid.Rows)
            {
                // I_STATE holds the joined period ID, so any non-zero value, for example 57,
                // becomes 1. This leaves only 0 or 1 for the image editor.
                if (row.Cells["I_STATE"].Value.ToString() != "0") 
                {
                    row.Cells["I_STATE"].Value = 1;
                }
            }

            this.xygrid_list.GetColumn("I_STATE").EditorControl = global::UI.COMMON.ColumnEditors.editor_DataState_OnlyImage1;
            colcs["I_STATE"].CellAppearance.ImageHAlign = Infragistics.Win.HAlign.Center;
            


        }

        private void ultraToolbarsManager1_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
        {
            // Keys are lower-cased before matching, so "FUN_SET" also runs the command. Other keys
            // do nothing here.
            switch (e.Tool.Key.ToLower())
            {
                case "fun_set":
                    this.ExecuteSetAccountDate();
                    break;

            }
        }
        /// <summary>
        /// 设置当前会计期间
        /// </summary>
        private void ExecuteSetAccountDate()
        {
            list_sql.Clear();
            // Exactly one selected row is required. Zero or several rows only show a prompt.
            if (xygrid_list.grid.Selected.Rows.Count != 1)
            {
                Msg.Alert("请选择一条记录");
            }
            else
            {
                UltraGridRow row = xygrid_list.grid.Selected.Rows[0];
                // Cancelling returns before any form is closed or any SQL is built.
                if (MessageBox.Show("切换会计期间将会关闭所有已经打开的业务模块,并重新加载当前会计期间数据,确定当前所有业务数据都已保存并切换会计期间吗？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK)
                {
                    return;
                }
                // Every other MDI child is closed before saving. Only the forms named
                // FormsetUserAccountDate and FormStart stay open.
                foreach (Form f in this.FindForm().MdiParent.MdiChildren)
                {
                    if (f.Name == "FormsetUserAccountDate" || f.Name == "FormStart")
                    {
                        continue;
                    }
                    f.Close();
                }
                SqlMakeHelper sql = new SqlMakeHelper("T_BS_USERACDATE");
                string int_userId = LoginInfo.int_UserId.ToString();
                string int_acDateId = row.Cells["ID"].Value.ToString();
                string int_unitId = LoginInfo.int_loginUnitDeptID.ToString();
                sql.AddColumnValue("I_ID_USER", int_userId, ColumnDataType.NumberColumn);
                sql.AddColumnValue("I_ID_ACDATE", int_acDateId, ColumnDataType.NumberColumn);
                sql.AddColumnValue("I_ID_UNIT", int_unitId , ColumnDataType.NumberColumn);
                // Keeps one T_BS_USERACDATE row per user and unit. An existing row has its
                // I_ID_ACDATE rewritten; otherwise a new row is inserted, with its ID taken from
                // the T_BS_USERACDATE_ID sequence.
                if (serviceDbHelper.Exists(string.Format("SELECT 1 FROM T_BS_USERACDATE WHERE I_ID_USER={0} AND I_ID_UNIT={1}", int_userId, int_unitId)))
                {

                    list_sql.Add(sql.GetUpdateSqlString(string.Format(" I_ID_USER={0} AND I_ID_UNIT={1}", int_userId, int_unitId)));
                }
                else
                {
                    sql.AddColumnValue("ID", "T_BS_USERACDATE_ID.NEXTVAL", ColumnDataType.NumberColumn);
                    list_sql.Add(sql.GetInsertSqlString());
                }


                try
                {
                    // A positive result counts as success. The main window's status info is then
                    // refreshed and the list rebound, so the state image moves to the new period.
                    // Any exception is shown with its message.
                    if (serviceDbHelper.ExecuteSqlTran3(list_sql.ToArray(), list_sql.Count) > 0)
                    {
                        Msg.Alert("操作成功");
                        PublicFunction.SetMainFormStatusOtherInfo();
                        BindAccountDate();
                    }
                    else
                    {
                        Msg.Alert("未进行任何操作");
                    }
                }
                catch (Exception ex)
                {
                    Msg.Alert("操作失败,原因：" + ex.Message);
                }
                
            }
        }

        private void splitContainer1_SplitterMoved(object sender, SplitterEventArgs e)
        {
            Utility util = new Utility();
            // The splitter position is stored under "SplitPoint", keyed by the control's Name plus
            // "01". Renaming the control therefore loses the stored position.
            util.WriteKeyValue("SplitPoint", this.Name + "01", splitContainer1.SplitterDistance);
        }

        private void splitContainer1_Resize(object sender, EventArgs e)
        {
            Utility util = new Utility();
            // Restores the stored distance on every resize, passing 220 as the fallback. Panel1 is
            // fixed so extra width goes to the period grid.
            this.splitContainer1.SplitterDistance = Convert.ToInt32(util.ReadKeyValue("SplitPoint", this.Name + "01", 220));
            splitContainer1.FixedPanel = FixedPanel.Panel1;

        }

        #region 释放资源
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region 组件设计器生成的代码
        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormsetUserAccountDate_UC));
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.xygrid_year = new melmeLix.UI.CustomControl.xyGrid();
            this.xygrid_list = new melmeLix.UI.CustomControl.xyGrid();
            this._FormsetUserAccountDate_UC_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.ultraToolbarsManager1 = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._FormsetUserAccountDate_UC_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._FormsetUserAccountDate_UC_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._FormsetUserAccountDate_UC_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer1.Location = new System.Drawing.Point(0, 25);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.xygrid_year);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.xygrid_list);
            this.splitContainer1.Size = new System.Drawing.Size(665, 317);
            this.splitContainer1.SplitterDistance = 216;
            this.splitContainer1.TabIndex = 0;
            this.splitContainer1.SplitterMoved += new System.Windows.Forms.SplitterEventHandler(this.splitContainer1_SplitterMoved);
            this.splitContainer1.Resize += new System.EventHandler(this.splitContainer1_Resize);
            // 
            // xygrid_year
            // 
            this.xygrid_year.BackColor = System.Drawing.SystemColors.Control;
            this.xygrid_year.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xygrid_year.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xygrid_year.DtData = null;
            this.xygrid_year.IsAllowUpdate = false;
            this.xygrid_year.IsDefaultSelectedFirstRow = false;
            this.xygrid_year.IsEnterJumpCell = true;
            this.xygrid_year.IsFixHeader = true;
            this.xygrid_year.IsLastColAutoFit = false;
            this.xygrid_year.IsPageToolBar = false;
            this.xygrid_year.Location = new System.Drawing.Point(0, 0);
            this.xygrid_year.Name = "xygrid_year";
            this.xygrid_year.PageSize = 20;
            this.xygrid_year.Pageview = null;
            this.xygrid_year.PrimaryKeyColumnName = "ID";
            this.xygrid_year.PrimarykeyTableName = "";
            this.xygrid_year.PrimaryKeyValuesDeleted = ((System.Collections.Generic.List<string>)(resources.GetObject("xygrid_year.PrimaryKeyValuesDeleted")));
            this.xygrid_year.QueryOption = melmeLix.UI.ServicePageData.QueryOption.Manual;
            this.xygrid_year.Size = new System.Drawing.Size(216, 317);
            this.xygrid_year.Str_SqlSelect = "";
            this.xygrid_year.TabIndex = 0;
            // 
            // xygrid_list
            // 
            this.xygrid_list.BackColor = System.Drawing.SystemColors.Control;
            this.xygrid_list.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xygrid_list.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xygrid_list.DtData = null;
            this.xygrid_list.IsAllowUpdate = false;
            this.xygrid_list.IsDefaultSelectedFirstRow = false;
            this.xygrid_list.IsEnterJumpCell = true;
            this.xygrid_list.IsFixHeader = true;
            this.xygrid_list.IsLastColAutoFit = false;
            this.xygrid_list.Location = new System.Drawing.Point(0, 0);
            this.xygrid_list.Name = "xygrid_list";
            this.xygrid_list.PageSize = 20;
            this.xygrid_list.Pageview = null;
            this.xygrid_list.PrimaryKeyColumnName = "ID";
            this.xygrid_list.PrimarykeyTableName = "";
            this.xygrid_list.PrimaryKeyValuesDeleted = ((System.Collections.Generic.List<string>)(resources.GetObject("xygrid_list.PrimaryKeyValuesDeleted")));
            this.xygrid_list.QueryOption = melmeLix.UI.ServicePageData.QueryOption.Manual;
            this.xygrid_list.Size = new System.Drawing.Size(445, 317);
            this.xygrid_list.Str_SqlSelect = "";
            this.xygrid_list.TabIndex = 0;
            // 
            // _FormsetUserAccountDate_UC_Toolbars_Dock_Area_Left
            // 
            this._FormsetUserAccountDate_UC_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._FormsetUserAccountDate_UC_Toolbars_Dock_Area_Left.BackColor = System.Drawing.SystemColors.Control;
            this._FormsetUserAccountDate_UC_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._FormsetUserAccountDate_UC_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._FormsetUserAccountDate_UC_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 25);
            this._FormsetUserAccountDate_UC_Toolbars_Dock_Area_Left.Name = "_FormsetUserAccountDate_UC_Toolbars_Dock_Area_Left";
            this._FormsetUserAccountDate_UC_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 317);
            this._FormsetUserAccountDate_UC_Toolbars_Dock_Area_Left.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // ultraToolbarsManager1
            // 
            this.ultraToolbarsManager1.DesignerFlags = 1;
            this.ultraToolbarsManager1.DockWithinContainer = this;
            this.ultraToolbarsManager1.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.ultraToolbarsManager1_ToolClick);
            // 
            // _FormsetUserAccountDate_UC_Toolbars_Dock_Area_Right
            // 
            this._FormsetUserAccountDate_UC_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._FormsetUserAccountDate_UC_Toolbars_Dock_Area_Right.BackColor = System.Drawing.SystemColors.Control;
            this._FormsetUserAccountDate_UC_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._FormsetUserAccountDate_UC_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._FormsetUserAccountDate_UC_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(665, 25);
            this._FormsetUserAccountDate_UC_Toolbars_Dock_Area_Right.Name = "_FormsetUserAccountDate_UC_Toolbars_Dock_Area_Right";
            this._FormsetUserAccountDate_UC_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 317);
            this._FormsetUserAccountDate_UC_Toolbars_Dock_Area_Right.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // _FormsetUserAccountDate_UC_Toolbars_Dock_Area_Top
            // 
            this._FormsetUserAccountDate_UC_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._FormsetUserAccountDate_UC_Toolbars_Dock_Area_Top.BackColor = System.Drawing.SystemColors.Control;
            this._FormsetUserAccountDate_UC_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._FormsetUserAccountDate_UC_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._FormsetUserAccountDate_UC_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._FormsetUserAccountDate_UC_Toolbars_Dock_Area_Top.Name = "_FormsetUserAccountDate_UC_Toolbars_Dock_Area_Top";
            this._FormsetUserAccountDate_UC_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(665, 25);
            this._FormsetUserAccountDate_UC_Toolbars_Dock_Area_Top.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // _FormsetUserAccountDate_UC_Toolbars_Dock_Area_Bottom
            // 
            this._FormsetUserAccountDate_UC_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._FormsetUserAccountDate_UC_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.SystemColors.Control;
            this._FormsetUserAccountDate_UC_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._FormsetUserAccountDate_UC_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._FormsetUserAccountDate_UC_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 342);
            this._FormsetUserAccountDate_UC_Toolbars_Dock_Area_Bottom.Name = "_FormsetUserAccountDate_UC_Toolbars_Dock_Area_Bottom";
            this._FormsetUserAccountDate_UC_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(665, 0);
            this._FormsetUserAccountDate_UC_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // FormsetUserAccountDate_UC
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this._FormsetUserAccountDate_UC_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._FormsetUserAccountDate_UC_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._FormsetUserAccountDate_UC_Toolbars_Dock_Area_Top);
            this.Controls.Add(this._FormsetUserAccountDate_UC_Toolbars_Dock_Area_Bottom);
            this.Name = "FormsetUserAccountDate_UC";
            this.Size = new System.Drawing.Size(665, 342);
            this.Load += new System.EventHandler(this.FormsetUserAccountDate_UC_Load);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
