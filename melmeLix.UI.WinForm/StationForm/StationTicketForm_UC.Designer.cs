using System;
using System.Windows.Forms;
using melmeLix.Lib;
using melmeLix.UI.WinForm.SystemForm;

namespace melmeLix.UI.WinForm.StationForm
{
    public class StationTicketForm_UC : System.Windows.Forms.UserControl
    {
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager ultraToolbarsManager1;
        private System.Windows.Forms.Panel StationTicketForm_UC_Fill_Panel;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _StationTicketForm_UC_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _StationTicketForm_UC_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _StationTicketForm_UC_Toolbars_Dock_Area_Top;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _StationTicketForm_UC_Toolbars_Dock_Area_Bottom;
        private CustomControl.xyGrid xygrid_stationTicket;
        private CustomControl.xyGrid xygrid_station;
        private System.Windows.Forms.SplitContainer splitContainer1;
        public Infragistics.Win.UltraWinEditors.UltraOptionSet uos_state;
        private Infragistics.Win.Misc.UltraExpandableGroupBoxPanel ultraExpandableGroupBoxPanel1;
        private CustomControl.xyComboxTree xycomTree_Unit;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.Misc.UltraButton ub_query;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet ultraOptionSet1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor ute_name;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private System.Windows.Forms.SplitContainer splitContainer2;
        private CustomControl.xyGroupBox uegb_where;
        private Infragistics.Win.Misc.UltraExpandableGroupBoxPanel ultraExpandableGroupBoxPanel2;
        private CustomControl.xyComboxTree xyComboxTree1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private System.Collections.Generic.List<string> list_sql = new System.Collections.Generic.List<string>();
        private System.ComponentModel.IContainer components = null;

        public StationTicketForm_UC()
        {
            InitializeComponent();
            this.xygrid_station.QueryEvent += xygrid_station_QueryEvent;
            this.xygrid_station.grid.AfterRowActivate += new EventHandler(grid_AfterRowActivate);
            this.xygrid_stationTicket.QueryEvent += xygrid_stationTicket_QueryEvent;
            this.xygrid_stationTicket.grid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.Edit;
            this.xygrid_stationTicket.grid.AfterCellActivate += new EventHandler(grid_AfterCellActivate);
            this.xygrid_stationTicket.grid.CellChange += new Infragistics.Win.UltraWinGrid.CellEventHandler(grid_CellChange);
            this.xyComboxTree1.SelectedChanged += new CustomControl.xyComboxTree.EventHandler(XyComboxTree1_SelectedChanged);
        }

        private void XyComboxTree1_SelectedChanged(object sender, EventArgs e)
        {
            BindStation();
            BindStationTicket();
        }

        private void StationTicketForm_UC_Load(object sender, EventArgs e)
        {
            if (DesignMode) return;
            (FindForm() as FormMaster).utility.LoadToolBar(this.ultraToolbarsManager1, 1, (FindForm() as FormMaster).pageinfo);
            this.xygrid_station.grid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.True;
            this.xygrid_station.grid.DisplayLayout.CaptionAppearance.TextHAlign = Infragistics.Win.HAlign.Left;
            this.xygrid_station.grid.Text = "车站信息";
            this.xygrid_stationTicket.grid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.True;
            this.xygrid_stationTicket.grid.DisplayLayout.CaptionAppearance.TextHAlign = Infragistics.Win.HAlign.Left;
            this.xygrid_stationTicket.grid.Text = "车站票款信息";

            this.xyComboxTree1.tree.Str_SqlSelect = @"SELECT A.ID,
                                                         A.VC_UNITNAME,
                                                         A.I_PARENTID,
                                                         B.VC_ICONCLS 
                                                    FROM SYS_UNITINFO A INNER JOIN T_BASE_ITEMINFO B ON A.I_TYPE = B.ID
                                                   WHERE A.C_STATE = '1' AND
                                                         A.ID IN (" + LoginInfo.str_uurall + @")
                                                ORDER BY A.I_PARENTID";
            this.xyComboxTree1.tree.Str_NodeKeyfield = "ID";
            this.xyComboxTree1.tree.Str_NodeParentKeyField = "I_PARENTID";
            this.xyComboxTree1.tree.Str_NodeTextField = "VC_UNITNAME";
            this.xyComboxTree1.tree.Str_NodeImageField = "VC_ICONCLS";
            System.Data.DataTable dt = this.xyComboxTree1.tree.Query();
            if (dt != null && dt.Rows.Count > 0)
            {
                this.xyComboxTree1.tree.CreateNodes(this.xyComboxTree1.tree.Nodes.ParentNode, dt.Rows[0]["I_PARENTID"].ToString());
                this.xyComboxTree1.tree.Str_NodeParentKeyFieldValue = dt.Rows[0]["I_PARENTID"].ToString();
            }
            this.xyComboxTree1.SetData(LoginInfo.int_loginUnitDeptID, LoginInfo.str_loginUnitDeptName);
            BindStation();
            BindStationTicket();
        }

        private void BindStation()
        {
            string no = this.xyComboxTree1.Value == null ? "" : this.xyComboxTree1.Value.ToString();
            this.xygrid_station.Str_SqlSelect = @"SELECT ID,
                                                    VC_NO,
                                                    NVC_NAME,
                                                    NVC_REMARK,
                                                    I_ID_UNIT
                                               FROM T_BS_STATION";
            this.xygrid_station.Str_SqlSelect += string.Format(@" WHERE I_ID_UNIT IN ({0}) AND I_STATE=1", LoginInfo.str_uurall);
            if (no.Length > 0)
            {
                this.xygrid_station.Str_SqlSelect += @" AND I_ID_UNIT =" + no;
            }
            this.xygrid_station.Str_SqlSelect += @" ORDER BY VC_NO";
            this.xygrid_station.Query();
        }

        private void BindStationTicket()
        {
            string id_station = this.xygrid_station.grid.ActiveRow == null ? "0" : this.xygrid_station.grid.ActiveRow.Cells["ID"].Value.ToString();
            string str_sql = "";

            //判断车站是否已添加此票款
            str_sql = string.Format(" AND B.I_ID_STATION ={0} AND B.I_ID_UNIT={1}", id_station, LoginInfo.int_loginUnitDeptID);
            this.xygrid_stationTicket.Str_SqlSelect = @"SELECT A.ID AS I_ID_TYPE,
                                                          B.ID,
                                                          '' AS I_STATE,
                                                          B.I_STATE AS I_TICKET,
                                                          A.I_STATE AS I_IOMONEY,
                                                          A.VC_NO,
                                                          A.NVC_NAME,
                                                          B.N_RATESXF,
                                                          (CASE WHEN NVL(B.N_RATECYSF,0) =0 THEN A.N_RATECYSF ELSE B.N_RATECYSF END)  AS N_RATECYSF,
                                                          A.I_ID_UNIT
                                                     FROM T_BS_MONEYIOTYPE A LEFT JOIN T_BS_STATIONTICKET B ON A.ID = B.I_ID_IOMONEY" + str_sql;
            this.xygrid_stationTicket.Str_SqlSelect += string.Format(@" WHERE A.I_ID_UNIT IN ({0}) AND 
                                                                         A.I_STATE=1 AND
                                                                         A.I_IOTYPE = 1 AND
                                                                         A.ID IN (SELECT B.ID
                                                                                    FROM T_BS_MONEYIOTYPE B
                                                                                 CONNECT BY PRIOR B.ID = B.I_ID_PARENT
                                                                                   START WITH B.VC_NO = 
                                                                                 (SELECT NVL(VC_VALUE,0) FROM T_BASE_PARAMINFO WHERE VC_NO = 'TICKETTYPENO'))", LoginInfo.str_uurall);
            this.xygrid_stationTicket.Str_SqlSelect += @" ORDER BY A.VC_NO";
            this.xygrid_stationTicket.Query();
        }

        private void grid_CellChange(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
        {
            try
            {
                object val = this.xygrid_stationTicket.grid.ActiveCell.Value;

                if (val != null)
                {
                    
                    Infragistics.Win.UltraWinGrid.UltraGridRow r = e.Cell.Row;

                    string key = e.Cell.Column.Key;
                    decimal da = 0;
                    if (key == "N_RATESXF")
                    {
                        string dd = r.Cells["N_RATESXF"].Text.Trim();
                        if (dd == "-.")
                        {
                            return;
                        }
                        if (!decimal.TryParse(dd, out da))
                        {
                            r.Cells["N_RATESXF"].Value = 0;
                        }
                            
                    }
                    if (key == "N_RATECYSF")
                    {
                        string dd1 = r.Cells["N_RATECYSF"].Text.Trim();
                        if (dd1 == "-.")
                        {
                            return;
                        }
                        if (!decimal.TryParse(dd1, out da))
                        {
                            r.Cells["N_RATECYSF"].Value = 0;
                        }
                    }
                }
            }
            catch (Exception)
            {
                Msg.Alert("输入格式不正确,请重新输入");
                e.Cell.Value = 0;
            }
        }

        private void grid_AfterRowActivate(object sender, EventArgs e)
        {
            BindStationTicket();
        }

        private void grid_AfterCellActivate(object sender, EventArgs e)
        {
            string key = this.xygrid_stationTicket.grid.ActiveCell.Column.Key;
            if (key == "I_STATE" || key == "N_RATESXF" || key == "N_RATECYSF")
            {
                this.xygrid_stationTicket.grid.ActiveCell.Activation = Infragistics.Win.UltraWinGrid.Activation.AllowEdit;
            }
            else
            {
                this.xygrid_stationTicket.grid.ActiveCell.Activation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            }
        }

        private void xygrid_stationTicket_QueryEvent(object sender, EventArgs e)
        {
            System.Data.DataColumnCollection columns = this.xygrid_stationTicket.DtData.Columns;
            columns["I_STATE"].Caption = "状态";
            columns["VC_NO"].Caption = "编号";
            columns["NVC_NAME"].Caption = "票款名称";
            columns["N_RATESXF"].Caption = "票款手续费比例(%)";
            columns["N_RATECYSF"].Caption = "春运上浮比例(%)";

            Infragistics.Win.UltraWinGrid.ColumnsCollection cls = this.xygrid_stationTicket.grid.DisplayLayout.Bands[0].Columns;

            if (!this.xygrid_station.IsReadLastColsPos)
            {
                cls["ID"].Hidden = true;
                cls["I_ID_TYPE"].Hidden = true;
                cls["I_ID_UNIT"].Hidden = true;
                cls["I_TICKET"].Hidden = true;
                cls["I_IOMONEY"].Hidden = true;

                cls["I_STATE"].Width = 110;
                cls["VC_NO"].Width = 110;
                cls["NVC_NAME"].Width = 120;
                cls["N_RATESXF"].Width = 130;
                cls["N_RATECYSF"].Width = 120;
            }

            foreach (Infragistics.Win.UltraWinGrid.UltraGridRow r in this.xygrid_stationTicket.Rows)
            {
                if (r.Cells["ID"].Value.ToString() != "")
                {
                    r.Cells["I_STATE"].Value = r.Cells["I_TICKET"].Value;
                }
                else
                {
                    r.Cells["I_STATE"].Value = r.Cells["I_IOMONEY"].Value;
                }

                r.Cells["N_RATECYSF"].Value = Convert.ToDecimal(r.Cells["N_RATECYSF"].Value) * 100;

                if(r.Cells["N_RATESXF"].Value != null &&  r.Cells["N_RATESXF"].Value.ToString() != "")
                    r.Cells["N_RATESXF"].Value = Convert.ToDecimal(r.Cells["N_RATESXF"].Value)*100;
            }

            cls["N_RATECYSF"].EditorControl = ControlCreator.CreateNumericEditor(Infragistics.Win.UltraWinEditors.NumericType.Double, "-nnn.nn");
            Infragistics.Win.UltraWinEditors.UltraNumericEditor uson_RateSXF = ControlCreator.CreateNumericEditor(Infragistics.Win.UltraWinEditors.NumericType.Decimal, "nnn.nn");
            uson_RateSXF.MinValue = decimal.Parse("-99.99");
            uson_RateSXF.MaxValue = decimal.Parse("100.00");
            uson_RateSXF.PromptChar = ' ';

            cls["N_RATESXF"].EditorControl = uson_RateSXF;
            cls["N_RATESXF"].UseEditorMaskSettings = true;

            cls["N_RATECYSF"].EditorControl = uson_RateSXF;
            cls["N_RATECYSF"].UseEditorMaskSettings = true;

            cls["I_STATE"].EditorControl = this.uos_state;
        }
        private void xygrid_station_QueryEvent(object sender, EventArgs e)
        {
            System.Data.DataColumnCollection columns = this.xygrid_station.DtData.Columns;
            columns["VC_NO"].Caption = "车站编号";
            columns["NVC_NAME"].Caption = "车站名称";
            columns["NVC_REMARK"].Caption = "备注";
            Infragistics.Win.UltraWinGrid.ColumnsCollection cls = this.xygrid_station.grid.DisplayLayout.Bands[0].Columns;
            if (!this.xygrid_station.IsReadLastColsPos)
            {
                cls["ID"].Hidden = true;
                cls["I_ID_UNIT"].Hidden = true;
                cls["VC_NO"].Width = 110;
                cls["NVC_NAME"].Width = 120;
                cls["NVC_REMARK"].Width = 120;
            }
        }

        private void ultraToolbarsManager1_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
        {
            switch (e.Tool.Key.ToLower())
            {
                case "fun_save":
                    ExecuteSave();
                    break;
            }
        }

        private void ExecuteSave()
        {
            if (this.xygrid_station.grid.Selected.Rows.Count != 1)
            {
                Msg.Alert("请选择车站信息");
                return;
            }

            list_sql.Clear();
            this.xygrid_stationTicket.grid.UpdateData();

            foreach (string Id in this.xygrid_stationTicket.PrimaryKeyValuesDeleted)
            {
                string str_sql_del = "DELETE T_BS_STATIONTICKET WHERE ID=" + Id;
                list_sql.Add(str_sql_del);
            }

            DialogResult result = MessageBox.Show("确定【保存】填写的信息吗？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question,MessageBoxDefaultButton.Button1);
            if (result != DialogResult.OK)
            {
                return;
            }

            foreach (Infragistics.Win.UltraWinGrid.UltraGridRow r in this.xygrid_stationTicket.Rows)
            {
                string row_state = r.Cells["ROWSTATE"].Value.ToString();
                if (row_state == "NOEDIT")
                {
                    continue;
                }

                string id_iomoneyType = r.Cells["I_ID_TYPE"].Value.ToString();
                string id_station = this.xygrid_station.grid.ActiveRow.Cells["ID"].Value.ToString();

                string str_sxf = r.Cells["N_RATESXF"].Value.ToString();
                string str_cysf = r.Cells["N_RATECYSF"].Value.ToString();

                string str_istate = r.Cells["I_STATE"].Value.ToString();

                SqlMakeHelper SqlMake = new SqlMakeHelper("T_BS_STATIONTICKET");
                SqlMake.AddColumnValue("I_ID_IOMONEY", id_iomoneyType);
                SqlMake.AddColumnValue("I_ID_STATION", id_station);
                SqlMake.AddColumnValue("N_RATESXF", (str_sxf == "") ? 0.00 : Convert.ToDouble(str_sxf)/100);
                SqlMake.AddColumnValue("N_RATECYSF", (str_cysf == "") ? 0.00 : Convert.ToDouble(str_cysf) / 100);
                SqlMake.AddColumnValue("I_STATE", str_istate);

                if (ServiceLib.serviceDbHelper.Exists(string.Format(@"SELECT 1 FROM T_BS_STATIONTICKET WHERE I_ID_IOMONEY={0} AND I_ID_STATION={1} AND I_ID_UNIT={2}", id_iomoneyType, id_station, LoginInfo.int_loginUnitDeptID)))
                {
                    list_sql.Add(SqlMake.GetUpdateSqlString("ID=" + r.Cells["ID"].Value));
                    PublicFunction.DataOperateLog(this.FindForm().Text, "修改", "ID：" + r.Cells["ID"].Value + ",票款：" + r.Cells["VC_NO"].Value + "-" + r.Cells["NVC_NAME"].Value +",比例：" + str_sxf);
                }
                else
                {
                    SqlMake.AddColumnValue("ID", "T_BS_STATIONTICKET_ID.NEXTVAL", ColumnDataType.SqlExp);
                    SqlMake.AddColumnValue("I_ID_UNIT", LoginInfo.int_loginUnitDeptID, ColumnDataType.Number);
                    SqlMake.AddColumnValue("I_ID_USER", LoginInfo.int_UserId, ColumnDataType.Number);
                    SqlMake.AddColumnValue("DT_WRITE", "SYSDATE", ColumnDataType.SqlExp);

                    list_sql.Add(SqlMake.GetInsertSqlString());
                }
            }

            try
            {
                if (ServiceLib.serviceDbHelper.ExecuteSqlTran3(list_sql.ToArray(), list_sql.Count)>0)
                {
                    Msg.Alert("操作成功");
                    BindStationTicket();
                }
                else
                {
                    Msg.Alert("数据没有编辑,无需保存");
                }
            }
            catch (Exception ex)
            {
                Msg.Alert("操作失败，原因是：" + ex.Message);
            }
        }

        bool b_isMoved = true;
        private void splitContainer1_SplitterMoved(object sender, SplitterEventArgs e)
        {
            Utility util = new Utility();
            if (b_isMoved == true)
            {
                util.WriteKeyValue("SplitPoint", this.Name, this.splitContainer1.SplitterDistance);
                util.WriteKeyValue("SplitPoint2", this.Name, this.splitContainer2.SplitterDistance);
            }
        }

        private void splitContainer1_Resize(object sender, EventArgs e)
        {
            Utility util = new Utility();
            this.splitContainer1.SplitterDistance = Convert.ToInt32(util.ReadKeyValue("SplitPoint", this.Name, 415));
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            b_isMoved = true;
        }

        private void uegb_where_ExpandedStateChanged(object sender, EventArgs e)
        {
            Utility util = new Utility();
            if (this.uegb_where.Expanded)
            {
                this.splitContainer2.SplitterDistance = Convert.ToInt32(util.ReadKeyValue("SplitPoint2", this.Name, 60));
                b_isMoved = true;
            }
            else
            {
                b_isMoved = false;
                this.splitContainer2.SplitterDistance = 0;
            }

            this.splitContainer2.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            util.WriteKeyValue("ugroup", this.Name, this.uegb_where.Expanded);
        }

        #region 组件设计器生成的代码

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StationTicketForm_UC));
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem4 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem5 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            this.StationTicketForm_UC_Fill_Panel = new System.Windows.Forms.Panel();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.uegb_where = new melmeLix.UI.CustomControl.xyGroupBox(this.components);
            this.ultraExpandableGroupBoxPanel2 = new Infragistics.Win.Misc.UltraExpandableGroupBoxPanel();
            this.xyComboxTree1 = new melmeLix.UI.CustomControl.xyComboxTree();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.xygrid_station = new melmeLix.UI.CustomControl.xyGrid();
            this.xygrid_stationTicket = new melmeLix.UI.CustomControl.xyGrid();
            this.uos_state = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this._StationTicketForm_UC_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.ultraToolbarsManager1 = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._StationTicketForm_UC_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._StationTicketForm_UC_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._StationTicketForm_UC_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.ultraExpandableGroupBoxPanel1 = new Infragistics.Win.Misc.UltraExpandableGroupBoxPanel();
            this.xycomTree_Unit = new melmeLix.UI.CustomControl.xyComboxTree();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ub_query = new Infragistics.Win.Misc.UltraButton();
            this.ultraOptionSet1 = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.ute_name = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.StationTicketForm_UC_Fill_Panel.SuspendLayout();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uegb_where)).BeginInit();
            this.uegb_where.SuspendLayout();
            this.ultraExpandableGroupBoxPanel2.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uos_state)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).BeginInit();
            this.ultraExpandableGroupBoxPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraOptionSet1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ute_name)).BeginInit();
            this.SuspendLayout();
            // 
            // StationTicketForm_UC_Fill_Panel
            // 
            this.StationTicketForm_UC_Fill_Panel.Controls.Add(this.splitContainer2);
            this.StationTicketForm_UC_Fill_Panel.Cursor = System.Windows.Forms.Cursors.Default;
            this.StationTicketForm_UC_Fill_Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.StationTicketForm_UC_Fill_Panel.Location = new System.Drawing.Point(0, 0);
            this.StationTicketForm_UC_Fill_Panel.Name = "StationTicketForm_UC_Fill_Panel";
            this.StationTicketForm_UC_Fill_Panel.Size = new System.Drawing.Size(842, 322);
            this.StationTicketForm_UC_Fill_Panel.TabIndex = 0;
            // 
            // splitContainer2
            // 
            this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer2.Location = new System.Drawing.Point(0, 0);
            this.splitContainer2.Name = "splitContainer2";
            this.splitContainer2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer2.Panel1
            // 
            this.splitContainer2.Panel1.Controls.Add(this.uegb_where);
            // 
            // splitContainer2.Panel2
            // 
            this.splitContainer2.Panel2.Controls.Add(this.splitContainer1);
            this.splitContainer2.Size = new System.Drawing.Size(842, 322);
            this.splitContainer2.SplitterDistance = 62;
            this.splitContainer2.TabIndex = 9;
            // 
            // uegb_where
            // 
            this.uegb_where.Controls.Add(this.ultraExpandableGroupBoxPanel2);
            this.uegb_where.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uegb_where.ExpandedSize = new System.Drawing.Size(842, 62);
            this.uegb_where.IsAutoHeight = false;
            this.uegb_where.Location = new System.Drawing.Point(0, 0);
            this.uegb_where.Name = "uegb_where";
            this.uegb_where.Size = new System.Drawing.Size(842, 62);
            this.uegb_where.TabIndex = 6;
            this.uegb_where.Text = "查询条件";
            this.uegb_where.ExpandedStateChanged += new System.EventHandler(this.uegb_where_ExpandedStateChanged);
            // 
            // ultraExpandableGroupBoxPanel2
            // 
            this.ultraExpandableGroupBoxPanel2.AutoScroll = true;
            this.ultraExpandableGroupBoxPanel2.Controls.Add(this.xyComboxTree1);
            this.ultraExpandableGroupBoxPanel2.Controls.Add(this.ultraLabel4);
            this.ultraExpandableGroupBoxPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraExpandableGroupBoxPanel2.Location = new System.Drawing.Point(3, 19);
            this.ultraExpandableGroupBoxPanel2.Name = "ultraExpandableGroupBoxPanel2";
            this.ultraExpandableGroupBoxPanel2.Size = new System.Drawing.Size(836, 40);
            this.ultraExpandableGroupBoxPanel2.TabIndex = 0;
            // 
            // xyComboxTree1
            // 
            this.xyComboxTree1.BackColor = System.Drawing.Color.Transparent;
            this.xyComboxTree1.Int_ListHeight = 150;
            this.xyComboxTree1.Int_ListWidth = 0;
            this.xyComboxTree1.Is_Expand = false;
            this.xyComboxTree1.Location = new System.Drawing.Point(91, 3);
            this.xyComboxTree1.Name = "xyComboxTree1";
            this.xyComboxTree1.Size = new System.Drawing.Size(159, 21);
            this.xyComboxTree1.TabIndex = 5;
            // 
            // ultraLabel4
            // 
            appearance4.TextHAlignAsString = "Right";
            appearance4.TextVAlignAsString = "Middle";
            this.ultraLabel4.Appearance = appearance4;
            this.ultraLabel4.Location = new System.Drawing.Point(14, 3);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(71, 21);
            this.ultraLabel4.TabIndex = 4;
            this.ultraLabel4.Text = "组织机构：";
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.xygrid_station);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.xygrid_stationTicket);
            this.splitContainer1.Panel2.Controls.Add(this.uos_state);
            this.splitContainer1.Size = new System.Drawing.Size(842, 256);
            this.splitContainer1.SplitterDistance = 413;
            this.splitContainer1.TabIndex = 8;
            this.splitContainer1.SplitterMoved += new System.Windows.Forms.SplitterEventHandler(this.splitContainer1_SplitterMoved);
            this.splitContainer1.Resize += new System.EventHandler(this.splitContainer1_Resize);
            // 
            // xygrid_station
            // 
            this.xygrid_station.BackColor = System.Drawing.SystemColors.Control;
            this.xygrid_station.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xygrid_station.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xygrid_station.DtData = null;
            this.xygrid_station.IsAllowFilter = true;
            this.xygrid_station.IsAllowRightClickGroupBox = false;
            this.xygrid_station.IsAllowUpdate = false;
            this.xygrid_station.IsBindRightClickMenu = true;
            this.xygrid_station.IsDefaultSelectedFirstRow = false;
            this.xygrid_station.IsEnterJumpCell = true;
            this.xygrid_station.IsFixHeader = true;
            this.xygrid_station.IsLastColAutoFit = false;
            this.xygrid_station.IsPageToolBar = false;
            this.xygrid_station.IsShowRowViewer = true;
            this.xygrid_station.Location = new System.Drawing.Point(0, 0);
            this.xygrid_station.Name = "xygrid_station";
            this.xygrid_station.PageSize = 20;
            this.xygrid_station.Pageview = null;
            this.xygrid_station.PrimaryKeyColumnName = "ID";
            this.xygrid_station.PrimarykeyTableName = "";
            this.xygrid_station.PrimaryKeyValuesDeleted = ((System.Collections.Generic.List<string>)(resources.GetObject("xygrid_station.PrimaryKeyValuesDeleted")));
            this.xygrid_station.QueryOption = melmeLix.UI.ServicePageData.QueryOption.OnlyOne;
            this.xygrid_station.Size = new System.Drawing.Size(413, 256);
            this.xygrid_station.Str_SqlSelect = "";
            this.xygrid_station.TabIndex = 7;
            // 
            // xygrid_stationTicket
            // 
            this.xygrid_stationTicket.BackColor = System.Drawing.SystemColors.Control;
            this.xygrid_stationTicket.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xygrid_stationTicket.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xygrid_stationTicket.DtData = null;
            this.xygrid_stationTicket.IsAllowFilter = true;
            this.xygrid_stationTicket.IsAllowRightClickGroupBox = false;
            this.xygrid_stationTicket.IsBindRightClickMenu = true;
            this.xygrid_stationTicket.IsDefaultSelectedFirstRow = false;
            this.xygrid_stationTicket.IsEnterJumpCell = true;
            this.xygrid_stationTicket.IsFixHeader = true;
            this.xygrid_stationTicket.IsLastColAutoFit = false;
            this.xygrid_stationTicket.IsPageToolBar = false;
            this.xygrid_stationTicket.IsShowRowViewer = true;
            this.xygrid_stationTicket.Location = new System.Drawing.Point(0, 0);
            this.xygrid_stationTicket.Name = "xygrid_stationTicket";
            this.xygrid_stationTicket.PageSize = 20;
            this.xygrid_stationTicket.Pageview = null;
            this.xygrid_stationTicket.PrimaryKeyColumnName = "ID";
            this.xygrid_stationTicket.PrimarykeyTableName = "";
            this.xygrid_stationTicket.PrimaryKeyValuesDeleted = ((System.Collections.Generic.List<string>)(resources.GetObject("xygrid_stationTicket.PrimaryKeyValuesDeleted")));
            this.xygrid_stationTicket.QueryOption = melmeLix.UI.ServicePageData.QueryOption.OnlyOne;
            this.xygrid_stationTicket.Size = new System.Drawing.Size(425, 256);
            this.xygrid_stationTicket.Str_SqlSelect = "";
            this.xygrid_stationTicket.TabIndex = 6;
            // 
            // uos_state
            // 
            this.uos_state.AlphaBlendMode = Infragistics.Win.AlphaBlendMode.Disabled;
            this.uos_state.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.uos_state.DisplayMember = "";
            this.uos_state.ItemOrigin = new System.Drawing.Point(5, 5);
            valueListItem1.DataValue = "1";
            valueListItem1.DisplayText = "启用";
            valueListItem2.DataValue = "0";
            valueListItem2.DisplayText = "禁用";
            this.uos_state.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2});
            this.uos_state.Location = new System.Drawing.Point(126, 64);
            this.uos_state.Name = "uos_state";
            this.uos_state.Size = new System.Drawing.Size(107, 24);
            this.uos_state.TabIndex = 104;
            this.uos_state.ValueMember = "";
            // 
            // _StationTicketForm_UC_Toolbars_Dock_Area_Left
            // 
            this._StationTicketForm_UC_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._StationTicketForm_UC_Toolbars_Dock_Area_Left.BackColor = System.Drawing.SystemColors.Control;
            this._StationTicketForm_UC_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._StationTicketForm_UC_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._StationTicketForm_UC_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 0);
            this._StationTicketForm_UC_Toolbars_Dock_Area_Left.Name = "_StationTicketForm_UC_Toolbars_Dock_Area_Left";
            this._StationTicketForm_UC_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 322);
            this._StationTicketForm_UC_Toolbars_Dock_Area_Left.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // ultraToolbarsManager1
            // 
            this.ultraToolbarsManager1.DesignerFlags = 1;
            this.ultraToolbarsManager1.DockWithinContainer = this;
            this.ultraToolbarsManager1.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.ultraToolbarsManager1_ToolClick);
            // 
            // _StationTicketForm_UC_Toolbars_Dock_Area_Right
            // 
            this._StationTicketForm_UC_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._StationTicketForm_UC_Toolbars_Dock_Area_Right.BackColor = System.Drawing.SystemColors.Control;
            this._StationTicketForm_UC_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._StationTicketForm_UC_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._StationTicketForm_UC_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(842, 0);
            this._StationTicketForm_UC_Toolbars_Dock_Area_Right.Name = "_StationTicketForm_UC_Toolbars_Dock_Area_Right";
            this._StationTicketForm_UC_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 322);
            this._StationTicketForm_UC_Toolbars_Dock_Area_Right.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // _StationTicketForm_UC_Toolbars_Dock_Area_Top
            // 
            this._StationTicketForm_UC_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._StationTicketForm_UC_Toolbars_Dock_Area_Top.BackColor = System.Drawing.SystemColors.Control;
            this._StationTicketForm_UC_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._StationTicketForm_UC_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._StationTicketForm_UC_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._StationTicketForm_UC_Toolbars_Dock_Area_Top.Name = "_StationTicketForm_UC_Toolbars_Dock_Area_Top";
            this._StationTicketForm_UC_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(842, 0);
            this._StationTicketForm_UC_Toolbars_Dock_Area_Top.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // _StationTicketForm_UC_Toolbars_Dock_Area_Bottom
            // 
            this._StationTicketForm_UC_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._StationTicketForm_UC_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.SystemColors.Control;
            this._StationTicketForm_UC_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._StationTicketForm_UC_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._StationTicketForm_UC_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 322);
            this._StationTicketForm_UC_Toolbars_Dock_Area_Bottom.Name = "_StationTicketForm_UC_Toolbars_Dock_Area_Bottom";
            this._StationTicketForm_UC_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(842, 0);
            this._StationTicketForm_UC_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // ultraExpandableGroupBoxPanel1
            // 
            this.ultraExpandableGroupBoxPanel1.AutoScroll = true;
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.xycomTree_Unit);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.ultraLabel3);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.ub_query);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.ultraOptionSet1);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.ute_name);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.ultraLabel2);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.ultraLabel1);
            this.ultraExpandableGroupBoxPanel1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraExpandableGroupBoxPanel1.Name = "ultraExpandableGroupBoxPanel1";
            this.ultraExpandableGroupBoxPanel1.Size = new System.Drawing.Size(836, 300);
            this.ultraExpandableGroupBoxPanel1.TabIndex = 0;
            this.ultraExpandableGroupBoxPanel1.Visible = false;
            // 
            // xycomTree_Unit
            // 
            this.xycomTree_Unit.BackColor = System.Drawing.Color.Transparent;
            this.xycomTree_Unit.Int_ListHeight = 150;
            this.xycomTree_Unit.Int_ListWidth = 0;
            this.xycomTree_Unit.Is_Expand = false;
            this.xycomTree_Unit.Location = new System.Drawing.Point(91, 3);
            this.xycomTree_Unit.Name = "xycomTree_Unit";
            this.xycomTree_Unit.Size = new System.Drawing.Size(159, 21);
            this.xycomTree_Unit.TabIndex = 5;
            // 
            // ultraLabel3
            // 
            appearance2.TextHAlignAsString = "Right";
            appearance2.TextVAlignAsString = "Middle";
            this.ultraLabel3.Appearance = appearance2;
            this.ultraLabel3.Location = new System.Drawing.Point(14, 3);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(71, 21);
            this.ultraLabel3.TabIndex = 4;
            this.ultraLabel3.Text = "组织机构：";
            // 
            // ub_query
            // 
            this.ub_query.Location = new System.Drawing.Point(719, 1);
            this.ub_query.Name = "ub_query";
            this.ub_query.Size = new System.Drawing.Size(75, 25);
            this.ub_query.TabIndex = 3;
            this.ub_query.Text = "查询";
            // 
            // ultraOptionSet1
            // 
            this.ultraOptionSet1.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.ultraOptionSet1.CheckedIndex = 0;
            valueListItem3.DataValue = "-1";
            valueListItem3.DisplayText = "全部";
            valueListItem4.DataValue = "1";
            valueListItem4.DisplayText = "启用";
            valueListItem5.DataValue = "0";
            valueListItem5.DisplayText = "禁用";
            this.ultraOptionSet1.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem3,
            valueListItem4,
            valueListItem5});
            this.ultraOptionSet1.Location = new System.Drawing.Point(574, 6);
            this.ultraOptionSet1.Name = "ultraOptionSet1";
            this.ultraOptionSet1.Size = new System.Drawing.Size(139, 20);
            this.ultraOptionSet1.TabIndex = 2;
            this.ultraOptionSet1.Text = "全部";
            // 
            // ute_name
            // 
            this.ute_name.Location = new System.Drawing.Point(339, 3);
            this.ute_name.MaxLength = 30;
            this.ute_name.Name = "ute_name";
            this.ute_name.Size = new System.Drawing.Size(152, 21);
            this.ute_name.TabIndex = 1;
            // 
            // ultraLabel2
            // 
            appearance3.BackColor = System.Drawing.Color.Transparent;
            appearance3.TextHAlignAsString = "Right";
            appearance3.TextVAlignAsString = "Middle";
            this.ultraLabel2.Appearance = appearance3;
            this.ultraLabel2.Location = new System.Drawing.Point(497, 3);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(71, 23);
            this.ultraLabel2.TabIndex = 1;
            this.ultraLabel2.Text = "启用状态：";
            // 
            // ultraLabel1
            // 
            appearance1.BackColor = System.Drawing.Color.Transparent;
            appearance1.TextHAlignAsString = "Right";
            appearance1.TextVAlignAsString = "Middle";
            this.ultraLabel1.Appearance = appearance1;
            this.ultraLabel1.Location = new System.Drawing.Point(262, 3);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(71, 23);
            this.ultraLabel1.TabIndex = 0;
            this.ultraLabel1.Text = "车站名称：";
            // 
            // StationTicketForm_UC
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.StationTicketForm_UC_Fill_Panel);
            this.Controls.Add(this._StationTicketForm_UC_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._StationTicketForm_UC_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._StationTicketForm_UC_Toolbars_Dock_Area_Top);
            this.Controls.Add(this._StationTicketForm_UC_Toolbars_Dock_Area_Bottom);
            this.Name = "StationTicketForm_UC";
            this.Size = new System.Drawing.Size(842, 322);
            this.Load += new System.EventHandler(this.StationTicketForm_UC_Load);
            this.StationTicketForm_UC_Fill_Panel.ResumeLayout(false);
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel2.ResumeLayout(false);
            this.splitContainer2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uegb_where)).EndInit();
            this.uegb_where.ResumeLayout(false);
            this.ultraExpandableGroupBoxPanel2.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uos_state)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).EndInit();
            this.ultraExpandableGroupBoxPanel1.ResumeLayout(false);
            this.ultraExpandableGroupBoxPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraOptionSet1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ute_name)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        
    }
}
