/*
 * Lists T_BS_CARINFO rows in a grid, filtered by the chosen unit tree node, operating unit, line,
 * vehicle-type tree node, owner and vehicle text, and two state option sets. Nearly every filter
 * control, plus the search button and Enter in the two text boxes, leads to BindGridCarInfo, which
 * rebuilds the whole WHERE clause from the current control values on each call. Toolbar commands
 * add or edit through OBLETROCarInfoFormEdit, delete, enable or disable, edit vehicle types, or
 * import Excel rows through Exec, and each successful change re-runs BindGridCarInfo. The control
 * must sit on a FormMaster, whose utility, pageinfo and toolbar it uses, and Load prepares the
 * combos and trees before the first query. Splitter positions and the filter group's expanded
 * state are saved and restored through Utility key values keyed by the control's Name.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using UI.COMMON;
using melmeLix.Lib;
using melmeLix.UI.ServicePageData;
using melmeLix.UI.WinForm.SystemForm;

namespace melmeLix.UI.WinForm.CarForm
{
    public partial class OBLETROCarInfoForm_UC : UserControl
    {
        /// <summary>
        /// Gates saving splitContainer1's position in splitContainer1_SplitterMoved; it is cleared
        /// when the filter group collapses, so the forced distance of 0 is not written back as the
        /// saved SplitPoint.
        /// </summary>
        bool b_IsMoved = true;
        /// <summary>
        /// Gates saving splitContainer2's position; it stays false until splitContainer2_Resize has
        /// first restored the saved distance, so moves raised before then are not written.
        /// </summary>
        bool b_IsMoved2 = false;
        /// <summary>
        /// Only wires event handlers; no data is loaded until the Load handler runs inside the
        /// hosting FormMaster.
        /// </summary>
        public OBLETROCarInfoForm_UC()
        {
            InitializeComponent();

            // xyGrid_CarInfo_QueryEvent sets captions, editors and the percentage display on the
            // grid's DtData and rows, so it relies on data being present when the event is raised.
            this.xyGrid_CarInfo.QueryEvent += new UI.CustomControl.xyGrid.QueryEventHandler(xyGrid_CarInfo_QueryEvent);

            // Double-clicking a cell takes the same update path as the fun_update toolbar command,
            // guarded by that tool being present.
            this.xyGrid_CarInfo.grid.DoubleClickCell += new Infragistics.Win.UltraWinGrid.DoubleClickCellEventHandler(grid_DoubleClickCell);

            //营运单位选择事件
            this.xycomb_unit.RowSelected += new Infragistics.Win.UltraWinGrid.RowSelectedEventHandler(xycomb_unit_RowSelected);
            // The handler only adjusts column layout; its column keys must match the aliases ID,
            // 编号 and 名称 chosen in BindCombUnit.
            this.xycomb_unit.QueryEvent += new UI.CustomControl.xyComboxQueryGrid.QueryEventHandler(xycomb_unit_QueryEvent);

            // Both option sets share one handler that re-runs the query; BindGridCarInfo reads
            // their value "-1" as no filter.
            this.uos_state.ValueChanged += new EventHandler(uos_state_ValueChanged);
            this.uos_out.ValueChanged += new EventHandler(uos_state_ValueChanged);

            // Both text boxes share a handler that queries only on Enter, so typing alone does not
            // hit the database.
            utxt_driver.KeyUp += new KeyEventHandler(utxt_driver_KeyUp);
            utxt_car.KeyUp += new KeyEventHandler(utxt_driver_KeyUp);


            //线路
            this.comb_lins.RowSelected += new Infragistics.Win.UltraWinGrid.RowSelectedEventHandler(Comb_lins_RowSelected);
            // The column keys used in Comb_lins_QueryEvent depend on the aliases set in BindLins.
            this.comb_lins.QueryEvent += new UI.CustomControl.xyComboxQueryGrid.QueryEventHandler(Comb_lins_QueryEvent);
            // Changing the unit in the unit tree combo re-runs the query, where its value narrows
            // A.I_ID_UNIT to that one unit.
            xycomTree_Unit.SelectedChanged += XycomTree_Unit_SelectedChanged;
        }

        private void XycomTree_Unit_SelectedChanged(object sender, EventArgs e)
        {
            BindGridCarInfo();
        }

        /// <summary>
        /// Hides ID and sizes the 编号 and 线路名称 columns; these keys must stay in step with the
        /// aliases in BindLins.
        /// </summary>
        private void Comb_lins_QueryEvent(object sender, EventArgs e)
        {
            Infragistics.Win.UltraWinGrid.ColumnsCollection cols = this.comb_lins.DisplayLayout.Bands[0].Columns;
            cols["ID"].Hidden = true;
            cols["编号"].Width = 98;
            cols["线路名称"].Width = 300;
        }

        /// <summary>
        /// Selecting a line re-queries with the A.I_ID_LTYPE filter taken from comb_lins.Obj_value.
        /// </summary>
        private void Comb_lins_RowSelected(object sender, Infragistics.Win.UltraWinGrid.RowSelectedEventArgs e)
        {
            BindGridCarInfo();
        }

        /// <summary>
        /// Order matters here: toolbar, layout state, combo queries and type tree are prepared
        /// first, then the unit tree and its default value, and only then the first grid query,
        /// which reads all of them.
        /// </summary>
        private void OBLETROCarInfoForm_UC_Load(object sender, EventArgs e)
        {
            // Skips all loading while the control is shown in the designer.
            if (DesignMode)
                return;
            ((melmeLix.UI.WinForm.SystemForm.FormMaster)this.FindForm()).utility.LoadToolBar(this.ultraToolbarsManager1, 1,((melmeLix.UI.WinForm.SystemForm.FormMaster)this.FindForm()).pageinfo);
            Utility m = new Utility();

            // Restores the saved expanded state of the filter group, defaulting to expanded; when
            // collapsed the splitter is pushed to 0 so the filter panel takes no space.
            uegb_Where.Expanded = Convert.ToBoolean(m.ReadKeyValue("ugroup", this.Name, true));//展开查询时
            if (uegb_Where.Expanded == false)
            {
                this.splitContainer1.SplitterDistance = 0;
            }
            // The combos and type tree are prepared before BindGridCarInfo, which reads their
            // values.
            BindCombUnit();
            BindLins();
            BindTreeType();

            //营运单位树
            this.xycomTree_Unit.tree.Str_SqlSelect = string.Format(@"SELECT A.ID,
                                                         A.VC_UNITNAME,
                                                         A.I_PARENTID,
                                                         B.VC_ICONCLS 
                                                    FROM SYS_UNITINFO A INNER JOIN T_BASE_ITEMINFO B ON A.I_TYPE = B.ID
                                                   WHERE A.C_STATE = '1' AND
                                                         A.ID IN (" + melmeLix.Lib.LoginInfo.str_uurall + @")
                                                ORDER BY A.I_PARENTID");
            // The query lists active units limited to the login's unit list str_uurall, ordered by
            // I_PARENTID, with the icon taken from the unit type item; these four field names map
            // its columns onto tree nodes.
            this.xycomTree_Unit.tree.Str_NodeKeyfield = "ID";
            this.xycomTree_Unit.tree.Str_NodeParentKeyField = "I_PARENTID";
            this.xycomTree_Unit.tree.Str_NodeTextField = "VC_UNITNAME";
            this.xycomTree_Unit.tree.Str_NodeImageField = "VC_ICONCLS";
            // Rows come back ordered by I_PARENTID, so row 0 carries the smallest parent id, which
            // is passed as the root parent key for building nodes and kept as
            // Str_NodeParentKeyFieldValue.
            DataTable dt_UnitList = this.xycomTree_Unit.tree.Query();
            // With no rows the tree is left without nodes, but the login unit is still set as the
            // combo value below.
            if (dt_UnitList != null && dt_UnitList.Rows.Count > 0)
            {
                this.xycomTree_Unit.tree.CreateNodes(this.xycomTree_Unit.tree.Nodes.ParentNode, dt_UnitList.Rows[0]["I_PARENTID"].ToString());
                this.xycomTree_Unit.tree.Str_NodeParentKeyFieldValue = dt_UnitList.Rows[0]["I_PARENTID"].ToString();
            }//默认选择登录单位
            // Preselects the login unit's id and name in the unit tree combo before the first
            // query.
            this.xycomTree_Unit.SetData(melmeLix.Lib.LoginInfo.int_loginUnitDeptID, melmeLix.Lib.LoginInfo.str_loginUnitDeptName);

            // First grid load, run after every filter control has been prepared.
            BindGridCarInfo();
        }

        //绑定车辆种类树
        private void BindTreeType()
        {
            // Prepends a synthetic root row with ID 0, parent -1 and state 1 to every T_BS_CARTYPE
            // row; choosing that root gives key "0", which BindGridCarInfo treats as no
            // vehicle-type filter.
            this.xyTree1.Str_SqlSelect = string.Format(@"SELECT 0 AS ID, -1 AS I_ID_PARENT, '全部' AS NVC_NAME,'' AS VC_ICON,1 AS I_STATE,'' AS VC_NO
                                                          FROM DUAL
                                                        UNION ALL
                                                        SELECT ID, I_ID_PARENT, TO_CHAR(NVC_NAME) AS NVC_NAME,'' AS VC_ICON,I_STATE,VC_NO
                                                          FROM T_BS_CARTYPE A
                                                      ORDER BY VC_NO", melmeLix.Lib.LoginInfo.int_UserId);
            this.xyTree1.Str_NodeTextField = "NVC_NAME";
            this.xyTree1.Str_NodeKeyfield = "ID";
            this.xyTree1.Str_NodeParentKeyField = "I_ID_PARENT";
            this.xyTree1.Str_NodeImageField = "VC_ICON";
            // Clears existing nodes so that running again after EditType does not duplicate them.
            this.xyTree1.Nodes.Clear();
            this.xyTree1.Query();

            // Sets each row's icon from its state before nodes are built: I_STATE "1" gets OK.PNG
            // and any other value STOP.PNG, so disabled types stay in the tree but are marked.
            for (int i = 0; i < this.xyTree1.DtData.Rows.Count; i++)
            {
                if (xyTree1.DtData.Rows[i]["I_STATE"].ToString() == "1")
                {
                    this.xyTree1.DtData.Rows[i]["VC_ICON"] = "OK.PNG";
                }
                else
                {
                    this.xyTree1.DtData.Rows[i]["VC_ICON"] = "STOP.PNG";
                }
            }

            // Builds the tree from parent key "-1", the synthetic root's parent, then expands that
            // root.
            this.xyTree1.CreateNodes(this.xyTree1.Nodes.ParentNode, "-1");
            this.xyTree1.Nodes[0].Expanded = true;
        }

        //绑定营运单位下拉框
        private void BindCombUnit()
        {
            // The text is not run through string.Format here, so the {0} markers stay in
            // Str_Select; a term matches name, number or VC_PYNO as a substring, or the literal
            // 'ALL' matches every row, and ROWNUM caps the result at 20 rows.
            string str_select = @"SELECT ID, VC_NO AS 编号, NVC_NAME AS 名称
                                  FROM T_BS_CGUNIT A
                                 WHERE A.I_STATE = 1
                                   AND (INSTR(A.NVC_NAME, '{0}') > 0 OR
                                       INSTR(A.VC_NO, '{0}') > 0 OR
                                       INSTR(A.VC_PYNO, '{0}') > 0 OR '{0}' = 'ALL') AND ROWNUM<=20";

            // Limits operating units to those belonging to units in str_uurall; this clause is
            // appended before ORDER BY, so the order of the two appends matters.
            str_select = str_select + (" AND A.I_ID_UNIT IN(" + melmeLix.Lib.LoginInfo.str_uurall + ")");
            str_select = str_select + " ORDER BY A.VC_NO";
            // ID is the combo value and 名称 the shown text; BindGridCarInfo reads that ID through
            // Obj_value.
            this.xycomb_unit.Str_ValueField = "ID";
            this.xycomb_unit.Str_DisplayField = "名称";
            this.xycomb_unit.Str_Select = str_select;
        }

        //绑定线路下拉框
        private void BindLins()
        {
            // Same pattern as BindCombUnit against T_BS_TYPESET, with no state condition; the
            // chosen ID later filters cars on A.I_ID_LTYPE.
            string str_select = @"SELECT ID, VC_NO AS 编号, VC_NAME AS 线路名称
                                  FROM T_BS_TYPESET A
                                 WHERE 
                                       (INSTR(A.VC_NAME, '{0}') > 0 OR
                                       INSTR(A.VC_NO, '{0}') > 0 OR
                                       INSTR(A.VC_PYNO, '{0}') > 0 OR '{0}' = 'ALL') AND ROWNUM<=20";

            str_select = str_select + (" AND A.I_ID_UNIT IN(" + melmeLix.Lib.LoginInfo.str_uurall + ")");
            str_select = str_select + " ORDER BY A.VC_NO";
            this.comb_lins.Str_ValueField = "ID";
            this.comb_lins.Str_DisplayField = "线路名称";
            this.comb_lins.Str_Select = str_select;
        }

        //绑定车辆信息查询
        private void BindGridCarInfo()
        {
            // A missing selection becomes "0" and a missing unit tree value an empty string; those
            // sentinel values are what the checks below treat as no filter.
            string selectUnitId = this.xycomb_unit.Obj_value == null ? "0" : this.xycomb_unit.Obj_value.ToString();
            // Text is upper-cased and trimmed before use in INSTR matching, so leading or trailing
            // spaces never stop a match.
            string selectDriver = this.utxt_driver.Text.ToUpper().Trim();
            string selectCar = this.utxt_car.Text.ToUpper().Trim();
            // Option-set values are turned into strings; "-1" is the any-value choice checked
            // further down.
            string selectState = this.uos_state.Value.ToString();
            string selectOut = this.uos_out.Value.ToString();

            // The active node's Key is a type ID; the synthetic root's key "0" means all types.
            string selectTreeValue = this.xyTree1.ActiveNode == null ? "0" : this.xyTree1.ActiveNode.Key;
            string selectLine = this.comb_lins.Obj_value == null ? "0" : this.comb_lins.Obj_value.ToString();
            string selectTreeunit = this.xycomTree_Unit.Value == null ? "" : this.xycomTree_Unit.Value.ToString();

            //特殊字符验证
            if (Lib.RegexExp.IsMatch(selectDriver, RegexExp.特殊字符))
            {
                // Input with special characters stops the refresh with an alert and leaves the
                // grid showing its previous result.
                Msg.Alert("【车主信息】不能输入特殊字符");
                return;
            }
            if (Lib.RegexExp.IsMatch(selectCar, RegexExp.特殊字符))
            {
                Msg.Alert("【车辆信息】不能输入特殊字符");
                return;
            }


            // Resets the grid's multi-row check state before the new query; DeleteCar and
            // ChangeState take their targets from MultiLineCheckBoxStatusDataRowsList.
            this.xyGrid_CarInfo.ClearSaveMultiLineCheckBoxStatus();

            // PageView carries the query in parts, namely fields, tables, WHERE, ORDER BY, date
            // formats and lookup columns, which the grid's Query turns into its result.
            PageView pv = new PageView();
            // I_ID_FILE is reduced to a 0/1 flag for the attachment icon while the raw value is
            // kept as the hidden I_ID_FJ; NVC_ALLNAME and NVC_NAME come from the LEFT JOIN, so a
            // car whose type has no T_BS_CARTYPE row still appears, with nulls there.
            pv.SqlFields = @"A.ID,
                               A.I_STATE,
                               A.I_OUT,
                               (CASE WHEN A.I_ID_FILE=0 THEN 0 ELSE 1 END ) AS I_ID_FILE,
                               A.I_ID_FILE AS I_ID_FJ,
                               A.VC_NO,
                               A.I_ID_CX,
                               A.NVC_DRIVER,
                               B.NVC_ALLNAME,
                               B.NVC_NAME,
                               A.I_ID_CGUNIT,
                               A.NVC_CARNO,
                               A.I_ID_TYPE,
                               A.N_RATE,
                               A.I_SFGS,
                               A.N_SFDE,
                               A.VC_BEGINDATE,
                               A.VC_ENDDATE,
                               A.NVC_LINE,
                               A.NVC_REMARK,
                               A.I_SEX,
                               A.I_AGE,
                               A.VC_CERTNO,
                               A.I_ID_CTYPE,
                               A.I_ID_ATYPE,
                               A.I_ID_LTYPE,
                               A.DT_BIRTH,
                               A.NVC_ADDRESS,
                               A.NVC_HOME,
                               A.NVC_HJSZD,
                               A.VC_BANKNO,
                               A.VC_PHONE,
                               A.I_ID_UNIT,
                               A.I_ID_USER,
                               A.DT_WRITE";
            pv.SqlTables = @"T_BS_CARINFO A LEFT JOIN T_BS_CARTYPE B ON A.I_ID_TYPE =B.ID";
            // The base condition always limits rows to the login's visible units; every filter
            // below is appended to it with AND.
            pv.SqlWhere = string.Format(@" A.I_ID_UNIT IN({0})", melmeLix.Lib.LoginInfo.str_uurall);
       
            if (selectTreeunit.Length > 0)
            {
                // The unit tree value narrows the rows to a single unit inside that list.
                pv.SqlWhere = pv.SqlWhere + " AND A.I_ID_UNIT =" + selectTreeunit;
            }
            // The operating unit filter is skipped when the combo gave "0" or an empty value.
            if (selectUnitId != "0" && selectUnitId != "")
            {
                pv.SqlWhere += string.Format(@" AND A.I_ID_CGUNIT ={0}", selectUnitId);
            }
            if (selectTreeValue != "0" && selectTreeValue != "")//如果车型不为0，加上车型查询条件
            {
                // Oracle hierarchical subquery: CONNECT BY PRIOR B.ID = B.I_ID_PARENT starting at
                // the chosen type collects that type and all its descendants, so picking a parent
                // type lists cars of every subtype.
                pv.SqlWhere += string.Format(@" AND A.I_ID_TYPE IN (SELECT B.ID
                              FROM T_BS_CARTYPE B
                            CONNECT BY PRIOR B.ID = B.I_ID_PARENT
                             START WITH B.ID = {0})", selectTreeValue);
            }
            if (selectDriver != "")
            {
                // Owner text is matched as a substring of name, ID number, address, bank account
                // or phone; single quotes are doubled so the value stays inside the SQL string
                // literal.
                pv.SqlWhere += string.Format(@" AND (INSTR(A.NVC_DRIVER,'{0}')>0 OR
                                                       INSTR(A.VC_CERTNO,'{0}')>0 OR
                                                       INSTR(A.NVC_ADDRESS,'{0}')>0 OR
                                                       INSTR(A.VC_BANKNO,'{0}')>0 OR
                                                       INSTR(A.VC_PHONE,'{0}')>0)", selectDriver.Replace("'", "''"));
            }
            if (selectCar != "")
            {
                // Vehicle text matches the plate number or the vehicle number as a substring,
                // again with quotes doubled.
                pv.SqlWhere += string.Format(@" AND (INSTR(A.NVC_CARNO,'{0}')>0 OR INSTR(A.VC_NO,'{0}')>0)", selectCar.Replace("'", "''"));
            }
            // Any value other than "-1" filters on the exact state; "-1" leaves all states in.
            if (selectState != "-1")
            {
                pv.SqlWhere += string.Format(@" AND A.I_STATE={0}", selectState);
            }
            // Same rule for the outside-car flag I_OUT.
            if (selectOut != "-1")
            {
                pv.SqlWhere += string.Format(@" AND A.I_OUT={0}", selectOut);
            }
            // The line filter compares I_ID_LTYPE with the line ID chosen in comb_lins.
            if (selectLine != "0" && selectLine != "")
            {
                pv.SqlWhere += string.Format(@" AND A.I_ID_LTYPE={0}", selectLine);
            }


            pv.SqlOrder = " A.VC_NO";
            // The two arrays pair up by position: DT_BIRTH shows as yyyy-MM-dd and DT_WRITE adds
            // hours and minutes.
            pv.datetimeColumns = new string[] { "DT_BIRTH", "DT_WRITE" };
            pv.formatStr = new string[] { "yyyy-MM-dd", "yyyy-MM-dd HH:mm" };

            // Each RefColumn pairs a source id column with a table, key column and value column
            // under a new column name; the seven entries yield VC_UNITNAME, VC_USERNAME, VC_CX,
            // VC_CGUNIT, VC_CTYPE, VC_ATYPE and VC_LTYPE, which the caption handler and the width
            // settings below expect.
            List<RefColumn> refColList = new List<RefColumn>();
            RefColumn refCol = new RefColumn();
            refCol.SourceColName = "I_ID_UNIT";
            refCol.NewColName = "VC_UNITNAME";
            refCol.RefTableName = "SYS_UNITINFO";
            refCol.RefKeyColName = "ID";
            refCol.RefColName = "VC_UNITNAME";
            refColList.Add(refCol);
            refCol = new RefColumn();
            refCol.SourceColName = "I_ID_USER";
            refCol.NewColName = "VC_USERNAME";
            refCol.RefTableName = "SYS_USERINFO";
            refCol.RefKeyColName = "ID";
            refCol.RefColName = "VC_USERNAME";
            refColList.Add(refCol);
            refCol = new RefColumn();
            refCol.SourceColName = "I_ID_CX";
            refCol.NewColName = "VC_CX";
            refCol.RefTableName = "T_BASE_ITEMINFO";
            refCol.RefKeyColName = "ID";
            refCol.RefColName = "NVC_NAME";
            refColList.Add(refCol);
            refCol = new RefColumn();
            refCol.SourceColName = "I_ID_CGUNIT";
            refCol.NewColName = "VC_CGUNIT";
            refCol.RefTableName = "T_BS_CGUNIT";
            refCol.RefKeyColName = "ID";
            refCol.RefColName = "NVC_NAME";
            refColList.Add(refCol);
            refCol = new RefColumn();
            refCol.SourceColName = "I_ID_CTYPE";
            refCol.NewColName = "VC_CTYPE";
            refCol.RefTableName = "T_BS_TYPESET";
            refCol.RefKeyColName = "ID";
            refCol.RefColName = "VC_NAME";
            refColList.Add(refCol);
            refCol = new RefColumn();
            refCol.SourceColName = "I_ID_ATYPE";
            refCol.NewColName = "VC_ATYPE";
            refCol.RefTableName = "T_BS_TYPESET";
            refCol.RefKeyColName = "ID";
            refCol.RefColName = "VC_NAME";
            refColList.Add(refCol);
            refCol = new RefColumn();
            refCol.SourceColName = "I_ID_LTYPE";
            refCol.NewColName = "VC_LTYPE";
            refCol.RefTableName = "T_BS_TYPESET";
            refCol.RefKeyColName = "ID";
            refCol.RefColName = "VC_NAME";
            refColList.Add(refCol);
            pv.refColList = refColList.ToArray();
          

            // Assigning Pageview and then calling Query runs the search; the hiding and widths
            // below need the columns this query returns.
            this.xyGrid_CarInfo.Pageview = pv;
            this.xyGrid_CarInfo.Query();

            //隐藏不必要列
            this.xyGrid_CarInfo.SetColumnHide("RN", true);
            // Id columns that the lookups turn into names are hidden, along with NVC_NAME and
            // I_ID_FJ, leaving the readable columns visible.
            this.xyGrid_CarInfo.SetColumnHide("ID", true);
            this.xyGrid_CarInfo.SetColumnHide("I_ID_UNIT", true);
            this.xyGrid_CarInfo.SetColumnHide("I_ID_USER", true);
            this.xyGrid_CarInfo.SetColumnHide("I_ID_CX", true);
            this.xyGrid_CarInfo.SetColumnHide("I_ID_CGUNIT", true);
            this.xyGrid_CarInfo.SetColumnHide("I_ID_TYPE", true);
            this.xyGrid_CarInfo.SetColumnHide("NVC_NAME", true);
            this.xyGrid_CarInfo.SetColumnHide("I_ID_FJ", true);
            this.xyGrid_CarInfo.SetColumnHide("I_ID_CTYPE", true);
            this.xyGrid_CarInfo.SetColumnHide("I_ID_ATYPE", true);
            this.xyGrid_CarInfo.SetColumnHide("I_ID_LTYPE", true);

            // Default widths are applied only when IsReadLastColsPos is false, so they do not
            // replace a column layout the grid has read back.
            if (!xyGrid_CarInfo.IsReadLastColsPos)
            {
                this.xyGrid_CarInfo.GetColumn("I_STATE").Width = 70;
                this.xyGrid_CarInfo.GetColumn("I_OUT").Width = 60;
                this.xyGrid_CarInfo.GetColumn("VC_NO").Width = 100;
                this.xyGrid_CarInfo.GetColumn("VC_CX").Width = 80;
                this.xyGrid_CarInfo.GetColumn("NVC_DRIVER").Width = 100;
                this.xyGrid_CarInfo.GetColumn("VC_CGUNIT").Width = 120;
                this.xyGrid_CarInfo.GetColumn("NVC_CARNO").Width = 90;
                this.xyGrid_CarInfo.GetColumn("NVC_ALLNAME").Width = 130;
                this.xyGrid_CarInfo.GetColumn("N_RATE").Width = 90;
                this.xyGrid_CarInfo.GetColumn("NVC_REMARK").Width = 120;
                this.xyGrid_CarInfo.GetColumn("I_SEX").Width = 50;
                this.xyGrid_CarInfo.GetColumn("I_AGE").Width = 50;
                this.xyGrid_CarInfo.GetColumn("VC_CERTNO").Width = 130;
                this.xyGrid_CarInfo.GetColumn("DT_BIRTH").Width = 100;
                this.xyGrid_CarInfo.GetColumn("NVC_ADDRESS").Width = 100;
                this.xyGrid_CarInfo.GetColumn("NVC_HOME").Width = 100;
                this.xyGrid_CarInfo.GetColumn("NVC_HJSZD").Width = 100;
                this.xyGrid_CarInfo.GetColumn("VC_BANKNO").Width = 100;
                this.xyGrid_CarInfo.GetColumn("VC_PHONE").Width = 120;
                this.xyGrid_CarInfo.GetColumn("VC_UNITNAME").Width = 120;
                this.xyGrid_CarInfo.GetColumn("VC_USERNAME").Width = 120;
                this.xyGrid_CarInfo.GetColumn("DT_WRITE").Width = 120;
                this.xyGrid_CarInfo.GetColumn("I_ID_FILE").Width = 50;
                this.xyGrid_CarInfo.GetColumn("VC_BEGINDATE").Width = 100;
                this.xyGrid_CarInfo.GetColumn("VC_ENDDATE").Width = 100;
                this.xyGrid_CarInfo.GetColumn("I_SFGS").Width = 140;
                this.xyGrid_CarInfo.GetColumn("N_SFDE").Width = 100;
            }
        }
        //查询时绑定列
        private void xycomb_unit_QueryEvent(object sender, EventArgs e)
        {
            // These keys match the aliases in BindCombUnit's SELECT; ID is hidden while code and
            // name are sized for reading.
            Infragistics.Win.UltraWinGrid.ColumnsCollection cols = this.xycomb_unit.DisplayLayout.Bands[0].Columns;
            cols["ID"].Hidden = true;
            cols["编号"].Width = 98;
            cols["名称"].Width = 300;
        }
        //双击打开修改窗体
        private void grid_DoubleClickCell(object sender, Infragistics.Win.UltraWinGrid.DoubleClickCellEventArgs e)
        {
            // Permission comes from the toolbar: if LoadToolBar added no fun_update tool for this
            // page, double-click editing is refused.
            if (this.ultraToolbarsManager1.Tools.IndexOf("fun_update") < 0)
            {
                Msg.Alert("对不起你没有权限进行此操作");
                return;
            }
            EditCar("update");
        }
        private void xyGrid_CarInfo_QueryEvent(object sender, EventArgs e)
        {
            // Captions are set on the DataTable columns; every name here must appear in the
            // PageView field list or among the RefColumn new names.
            DataColumnCollection dtol = this.xyGrid_CarInfo.DtData.Columns;
            dtol["I_STATE"].Caption = "状态";
            dtol["I_OUT"].Caption = "外部车";
            dtol["I_ID_FILE"].Caption = "照片";
            dtol["VC_NO"].Caption = "车辆编号";
            dtol["VC_CX"].Caption = "车型";
            dtol["NVC_DRIVER"].Caption = "车主姓名";
            dtol["VC_CGUNIT"].Caption = "单位名称";
            dtol["NVC_CARNO"].Caption = "车牌号码";
            dtol["NVC_ALLNAME"].Caption = "车辆类型";
            dtol["N_RATE"].Caption = "税率标准(%)";
            dtol["I_SFGS"].Caption = "税费公式";
            dtol["N_SFDE"].Caption = "定额";
            dtol["VC_BEGINDATE"].Caption = "启用期间";
            dtol["VC_ENDDATE"].Caption = "停用期间";
            dtol["NVC_LINE"].Caption = "线路";
            dtol["NVC_REMARK"].Caption = "备注";
            dtol["I_SEX"].Caption = "性别";
            dtol["I_AGE"].Caption = "年龄";
            dtol["VC_CERTNO"].Caption = "身份证号";
            dtol["VC_CTYPE"].Caption = "统计分类";
            dtol["VC_ATYPE"].Caption = "核算分类";
            dtol["VC_LTYPE"].Caption = "线路分类";
            dtol["DT_BIRTH"].Caption = "出生日期";
            dtol["NVC_ADDRESS"].Caption = "家庭地址";
            dtol["NVC_HOME"].Caption = "家庭情况";
            dtol["NVC_HJSZD"].Caption = "户籍所在地";
            dtol["VC_BANKNO"].Caption = "银行帐号";
            dtol["VC_PHONE"].Caption = "联系电话";
            dtol["VC_UNITNAME"].Caption = "录入单位";
            dtol["VC_USERNAME"].Caption = "录入人";
            dtol["DT_WRITE"].Caption = "录入时间";

            // I_STATE uses a shared on/off editor; I_SEX maps codes 0 and 1 to the two sex labels,
            // the same codes Exec writes.
            this.xyGrid_CarInfo.GetColumn("I_STATE").EditorControl = ColumnEditors.editor_OnOff;
            this.xyGrid_CarInfo.GetColumn("I_SEX").EditorControl = ControlCreator.CreateComboEditor(
                                                                                            new ValueListItemControl("0", "男", ""),
                                                                                            new ValueListItemControl("1", "女", ""));
            // I_ID_FILE and I_OUT show blank text with an icon only for value 1, so only cars with
            // an attachment or the outside flag show a picture.
            this.xyGrid_CarInfo.GetColumn("I_ID_FILE").EditorControl = ControlCreator.CreateComboEditor(
                                                                                            new ValueListItemControl("0", " ", ""),
                                                                                            new ValueListItemControl("1", " ", "attachment.png"));
            this.xyGrid_CarInfo.GetColumn("I_ID_FILE").CellAppearance.ImageHAlign = Infragistics.Win.HAlign.Center;

            this.xyGrid_CarInfo.GetColumn("I_OUT").EditorControl = ControlCreator.CreateComboEditor(
                                                                                           new ValueListItemControl("0", " ", ""),
                                                                                           new ValueListItemControl("1", " ", "finin.png"));
            this.xyGrid_CarInfo.GetColumn("I_OUT").CellAppearance.ImageHAlign = Infragistics.Win.HAlign.Center;

            // I_SFGS codes 0 to 3 are shown as the four tax formula texts.
            xyGrid_CarInfo.GetColumn("I_SFGS").EditorControl = ControlCreator.CreateComboEditor(
                new ValueListItemControl("0", "无", ""),
                new ValueListItemControl("1", "营收×税率标准", ""),
                new ValueListItemControl("2", "(营收-定额)×税率标准", ""),
                new ValueListItemControl("3", "营收×税率标准-定额", ""));

            // Rates are stored as fractions and shown as percentages: a stored 0.13 becomes 13
            // here, the reverse of the division by 100 in Exec. The first non-data row ends the
            // whole method.
            foreach (Infragistics.Win.UltraWinGrid.UltraGridRow row in xyGrid_CarInfo.Rows)
            {
                if (!row.IsDataRow)
                    return;
                row.Cells["N_RATE"].Value = Convert.ToDouble(row.Cells["N_RATE"].Value) * 100;
                // A car type id of 0, which Exec writes for a blank or 无 entry, has no lookup row,
                // so VC_CX is filled with 无.
                if ((row.Cells["I_ID_CX"].Value).ToString() == "0")
                {
                    row.Cells["VC_CX"].Value = "无";
                }       
            }
            // N_SFDE is displayed through a currency editor using its mask settings.
            xyGrid_CarInfo.GetColumn("N_SFDE").EditorControl = ControlCreator.CreateCurrencyEditor("{LOC} -nn,nnn,nnn.nn");
            xyGrid_CarInfo.GetColumn("N_SFDE").UseEditorMaskSettings = true;
            
        }
        //营运单位选择改变事件
        private void xycomb_unit_RowSelected(object sender, Infragistics.Win.UltraWinGrid.RowSelectedEventArgs e)
        {
            BindGridCarInfo();
        }

        //驾驶人/身份证/车队输入查询事件
        private void utxt_driver_KeyUp(object sender, KeyEventArgs e)
        {
            // Only Enter triggers a query; ProcessCmdKey lets Enter through to the text box so
            // this KeyUp receives it.
            if (e.KeyData == Keys.Enter)
            {
                BindGridCarInfo();
            }
        }

        //车型点击事件
        private void xyTree1_MouseDown(object sender, MouseEventArgs e)
        {
            // Re-queries on any mouse press while SelectedNodes is not null; the type filter
            // itself is read from ActiveNode.
            if (this.xyTree1.SelectedNodes != null)
            {
                BindGridCarInfo();
            }
        }

        //车辆状态改变事件
        private void uos_state_ValueChanged(object sender, EventArgs e)
        {
            BindGridCarInfo();
        }
        /// 查询按钮
        private void ub_search_Click(object sender, EventArgs e)
        {
            BindGridCarInfo();
        }


        /// <summary>
        /// Returning false for Enter skips the base command-key handling, such as a form's
        /// AcceptButton, so the key reaches the focused text box and its KeyUp handler; every other
        /// key takes the normal path.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
           
            if (keyData == Keys.Enter)
            {
                return false;//拦截Enter键事件
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
        
        
        //菜单栏选择
        private void ultraToolbarsManager1_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
        {
            // Tool keys are lower-cased before matching, so case does not matter; keys not listed
            // do nothing.
            switch (e.Tool.Key.ToLower())
            {
                case "fun_add":
                    EditCar("add");
                    break;
                case "fun_update":
                    EditCar("update");
                    break;
                case "fun_delete":
                    DeleteCar();
                    break;
                case "fun_state":
                    ChangeState();
                    break;
                case "fun_type":
                    EditType();
                    break;
                case "fun_enter":
                    EditEnter();
                    break;
            }
        }

        //打开编辑窗体
        private void EditCar(string str_cmdType)
        {
            // A new edit dialog is made on each call; str_cztype tells it whether to add or
            // update.
            OBLETROCarInfoFormEdit f = new OBLETROCarInfoFormEdit();
            f.Text = "车辆信息编辑";
            f.str_cztype = str_cmdType;
            if (str_cmdType == "add")
            {
                // Add mode starts with continuous add checked; after a Yes result the grid
                // refreshes and, if the box is still checked, EditCar calls itself for a fresh
                // dialog, repeating until the box is cleared or the dialog closes without Yes.
                f.uce_iscontinueAdd.Checked = true;//是否连续添加
                if (f.ShowDialog() == DialogResult.Yes)
                {
                    BindGridCarInfo();
                    if (f.uce_iscontinueAdd.Checked)
                    {
                        EditCar("add");
                    }
                }
            }
            else //修改
            {
                // Update needs an active row and exactly one selected row; selected row 0 is the
                // one edited.
                if (xyGrid_CarInfo.grid.ActiveRow == null ||
                    xyGrid_CarInfo.grid.Selected.Rows.Count != 1)
                {
                    Msg.Alert("请选择一条数据进行修改");
                    return;
                }

                // Only rows entered by the login unit may be edited, compared as I_ID_UNIT
                // strings.
                if (xyGrid_CarInfo.grid.Selected.Rows[0].Cells["I_ID_UNIT"].Value.ToString() != melmeLix.Lib.LoginInfo.int_loginUnitDeptID.ToString())
                {
                    Msg.Alert("只能操作自己单位录入的数据");
                    return;
                }
                // Disabled cars, with I_STATE "0", cannot be edited.
                if (xyGrid_CarInfo.grid.Selected.Rows[0].Cells["I_STATE"].Value.ToString() == "0")
                {
                    Msg.Alert("【禁用】的车辆不允许修改");
                    return;
                }
                // The edit dialog gets a PageInfo with the host page id and OpenStyle "0", plus
                // the selected row's cells to fill its fields.
                PageInfo p = new PageInfo();
                p.PageID = ((FormMaster)this.FindForm()).pageinfo.PageID;
                p.OpenStyle = "0";
                f.pageinfo = p;
                f.IsContinueAdd = false;
                Infragistics.Win.UltraWinGrid.CellsCollection cells = xyGrid_CarInfo.grid.Selected.Rows[0].Cells;
                f.dataCell = cells;

                if (f.ShowDialog() == DialogResult.Yes)
                {
                    BindGridCarInfo();
                }
            }
        }

        //删除车辆信息
        private void DeleteCar()
        {
            List<string> strList = new List<string>();
            // Targets come from the checked rows list, not from the grid's selection.
            if (xyGrid_CarInfo.MultiLineCheckBoxStatusDataRowsList.Count <= 0)
            {
                Msg.Alert("请选择要删除的车辆信息");
                return;
            }
            string str_ID = string.Empty;

            // Every checked row must belong to the login unit and be disabled; the first failing
            // row aborts the delete before any SQL runs. IDs are joined with a trailing comma, so
            // ids 12 and 15 give "12,15,", which the Substring below trims to "12,15".
            foreach (DataRow row in xyGrid_CarInfo.MultiLineCheckBoxStatusDataRowsList)
            {
                str_ID = str_ID + row["ID"].ToString() + ",";

                //车辆状态
                var myValue2 = row["I_STATE"].ToString();
                if (row["I_ID_UNIT"].ToString() != melmeLix.Lib.LoginInfo.int_loginUnitDeptID.ToString())
                {
                    Msg.Alert("只能操作自己单位录入的数据");
                    return;
                }
                if (myValue2 == "1")
                {
                    Msg.Alert("不能删除启用的车辆信息");
                    return;
                }
            }
            str_ID = str_ID.Substring(0, str_ID.Length - 1);
            // Nothing is deleted unless the user confirms with OK.
            if(MessageBox.Show("确定要删除选择的数据吗？","提示",MessageBoxButtons.OKCancel,MessageBoxIcon.Exclamation,MessageBoxDefaultButton.Button1)==DialogResult.OK)
            {
                try
                {
                    // The car delete also requires I_STATE=0 in the database; the second statement
                    // removes T_BS_CARUSEDATE rows for the same ids.
                    strList.Add(String.Format("DELETE T_BS_CARINFO WHERE ID IN ({0}) AND I_STATE=0", str_ID));
                    strList.Add(String.Format("DELETE T_BS_CARUSEDATE WHERE I_ID_CAR IN ({0})", str_ID));

                    // Both statements go to ExecuteSqlTran2 together; a positive result counts as
                    // success, and one operation log entry with VC_NO, NVC_CARNO and ID is then
                    // written per checked row.
                    int i_results = ServiceLib.serviceDbHelper.ExecuteSqlTran2(strList.ToArray());
                    if (i_results > 0)
                    {
                        Msg.Alert("操作成功");
                        for (int i = 0; i < this.xyGrid_CarInfo.MultiLineCheckBoxStatusDataRowsList.Count; i++)
                        {
                            PublicFunction.DataOperateLog(this.FindForm().Text, "删除", "编号：" + this.xyGrid_CarInfo.MultiLineCheckBoxStatusDataRowsList[i]["VC_NO"].ToString() + ",车牌号：" + this.xyGrid_CarInfo.MultiLineCheckBoxStatusDataRowsList[i]["NVC_CARNO"].ToString()+",ID："+this.xyGrid_CarInfo.MultiLineCheckBoxStatusDataRowsList[i]["ID"].ToString());                     
                        }

                    }
                    else
                    {
                        Msg.Alert("未能进行任何操作");
                    }
                    // The grid refreshes after success or a zero result, but not when an exception
                    // is caught.
                    BindGridCarInfo();
                }
                catch (Exception ex)
                {
                    Msg.Alert(ex.Message);
                }
            }
            
        }

        //启用/禁用车辆
        private void ChangeState()
        {
            if (xyGrid_CarInfo.MultiLineCheckBoxStatusDataRowsList.Count <= 0)
            {
                Msg.Alert("请选择要启用/禁用的车辆信息");
                return;
            }
            string str_ID = string.Empty;
            // str_State starts as "-1" and takes the first checked row's state; every later row
            // must match it, so a batch is all enabled or all disabled.
            string str_State = "-1";
            List<string> strList = new List<string>();
            string sql = string.Empty;
            
            foreach (DataRow row in xyGrid_CarInfo.MultiLineCheckBoxStatusDataRowsList)
            {
                str_ID = str_ID + row["ID"].ToString() + ",";
                //车辆状态
                str_State = str_State == "-1" ? row["I_STATE"].ToString() : str_State;
                //车辆状态
                if (str_State != row["I_STATE"].ToString())
                {
                    Msg.Alert("车辆状态不一致，不能批量启用/禁用");
                    return;
                }
                if (row["I_ID_UNIT"].ToString() != melmeLix.Lib.LoginInfo.int_loginUnitDeptID.ToString())
                {
                    Msg.Alert("只能操作自己单位录入的数据");
                    return;
                }
                // For enabled cars, disabling is refused while the car is linked through
                // T_BS_DATEEND to any accounting period of the login unit whose C_STATE is not
                // 'LOCKD'.
                if (str_State == "1")
                {
                    sql = String.Format(@"SELECT 1
                                                   FROM T_BASE_ACCOUNTDATE 
                                                  WHERE C_STATE <>'LOCKD' AND 
                                                        I_ID_UNIT={0} AND
                                                        ID IN(SELECT I_ID_ACDATE
                                                               FROM T_BS_DATEEND
                                                              WHERE I_ID_UNIT={0} AND
                                                                    I_ID_CAR={1})", melmeLix.Lib.LoginInfo.int_loginUnitDeptID, row["ID"].ToString());
                    if (ServiceLib.serviceDbHelper.Exists(sql))
                    {
                        Msg.Alert("车辆所关联的业务信息还未结账,不允许禁用");
                        return;
                    }
                }
            }
            // Trims the trailing comma; the list is never empty here because of the count check at
            // the top.
            str_ID = str_ID.Substring(0, str_ID.Length - 1);

            // State "0" means the batch is disabled and will be enabled; that needs the
            // FormMaster's rights password and then a confirmation.
            if (str_State == "0")//启用车辆时需要验证密码
            {
                if (!((FormMaster)this.FindForm()).utility.ShowFormRightPwd())
                {
                    return;
                }

                if (MessageBox.Show("确认要启用所选择的车辆吗？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1) != DialogResult.OK)
                {
                    return;
                }

                // Enabling clears VC_ENDDATE and sets I_STATE=1 for every id in the list in one
                // statement.
                strList.Add(String.Format("UPDATE T_BS_CARINFO SET VC_ENDDATE='',I_STATE=1 WHERE ID IN ({0})", str_ID));
                if (ServiceLib.serviceDbHelper.ExecuteSqlTran2(strList.ToArray()) > 0)
                {
                    Msg.Alert("操作成功");
                    BindGridCarInfo();
                }
                else
                {
                    Msg.Alert("未进行任何操作");
                }
                
            }
            else//禁用车辆时需要确认有没有业务数据和公司费用数据
            {
                // Disabling works on one car at a time, so str_ID holds a single id and can be
                // used with ID= below.
                if (xyGrid_CarInfo.MultiLineCheckBoxStatusDataRowsList.Count != 1)
                {
                    Msg.Alert("请选择一条数据进行操作");
                    return;
                }
                string sBeginDate = xyGrid_CarInfo.MultiLineCheckBoxStatusDataRowsList[0]["VC_BEGINDATE"].ToString();
                // Finds the latest business month for the car across ticket, money and money-in
                // rows within the visible units, formatted YYYY-MM; when GetSingle gives null,
                // VC_BEGINDATE stands in.
                sql = String.Format(@"SELECT TO_CHAR(MAX(DT_BS),'YYYY-MM') AS DT_BS 
                                              FROM (SELECT I_ID_CAR,DT_BS FROM T_BS_TICKETS WHERE I_ID_CAR={0} AND I_ID_UNIT IN ({1})
                                                   UNION ALL
                                                   SELECT I_ID_CAR,DT_BS FROM T_BS_MONEY WHERE I_ID_CAR={0} AND I_ID_UNIT IN ({1})
                                                   UNION ALL
                                                   SELECT I_ID_CAR,DT_BS FROM T_BS_MONEYIN WHERE I_ID_CAR={0} AND I_ID_UNIT IN ({1})
                                                   )
                                          GROUP BY I_ID_CAR", str_ID,melmeLix.Lib.LoginInfo.str_uurall);
                object objBsDate = ServiceLib.serviceDbHelper.GetSingle(sql);
                objBsDate=objBsDate==null?sBeginDate:objBsDate;
                // The latest C_MONTH is read as a yyyyMM value and reformatted to yyyy-MM,
                // characters 0-3 as year and 4-5 as month, so it compares with the business month;
                // a null result falls back to the begin period.
                sql = String.Format(@"SELECT MAX(C_MONTH)
                                              FROM T_BS_GFINFO 
                                             WHERE I_ID_CAR={0} AND
                                                   I_ID_UNIT={1}", str_ID,melmeLix.Lib.LoginInfo.int_loginUnitDeptID);
                object objGfDate = ServiceLib.serviceDbHelper.GetSingle(sql);
                objGfDate = objGfDate == null ? sBeginDate : objGfDate.ToString().Substring(0,4) + "-" + objGfDate.ToString().Substring(4,2);
                // When both periods agree, the car is disabled directly with that period as its
                // end date; otherwise CarInfoDisableForm is shown with both periods.
                if (objBsDate.ToString()==objGfDate.ToString())//业务数据期间与公司费用期间一致
                {
                    if (MessageBox.Show(string.Format("车辆将禁用，禁用的会计期间为{0}，确认要禁用车辆吗？",objBsDate), "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1) != DialogResult.OK)
                    {
                        
                        return;
                    }
                    strList.Add(String.Format("UPDATE T_BS_CARINFO SET VC_ENDDATE='{0}' WHERE ID={1}",objBsDate,str_ID));
                    try
                    {
                        //禁用车辆时再判断一次车辆状态
                        bool bb = ServiceLib.serviceDbHelper.Exists(String.Format("SELECT 1 FROM T_BS_CARINFO WHERE ID IN ({0}) AND I_STATE={1}", str_ID, str_State == "0" ? "1" : "0"));
                        if (bb)
                        {
                            Msg.Alert("车辆状态已改变，不能批量启用/禁用");
                            BindGridCarInfo();
                            return;
                        }
                        // The end-date and state updates run in one ExecuteSqlTran2 call, end date
                        // first.
                        strList.Add(String.Format("UPDATE T_BS_CARINFO SET I_STATE=0 WHERE ID IN ({0})", str_ID));
                        if (ServiceLib.serviceDbHelper.ExecuteSqlTran2(strList.ToArray()) > 0)
                        {
                            Msg.Alert("操作成功");
                            for (int i = 0; i < this.xyGrid_CarInfo.MultiLineCheckBoxStatusDataRowsList.Count; i++)
                            {
                                PublicFunction.DataOperateLog(this.FindForm().Text, str_State == "0" ? "启用" : "禁用", "编号：" + this.xyGrid_CarInfo.MultiLineCheckBoxStatusDataRowsList[i]["VC_NO"].ToString() + ",车牌号：" + this.xyGrid_CarInfo.MultiLineCheckBoxStatusDataRowsList[i]["NVC_CARNO"].ToString()+",ID："+this.xyGrid_CarInfo.MultiLineCheckBoxStatusDataRowsList[i]["ID"].ToString());                            
                            }
                        }
                        else
                        {
                            Msg.Alert("未能进行任何操作");
                        }
                        BindGridCarInfo();
                    }
                    catch (Exception ex)
                    {
                        Msg.Alert("操作失败，原因是：" + ex.Message);
                    }
                    
                }
                else//其他情况（不允许直接禁用）
                {
                    // The dialog receives the car id, plate, begin period and both computed
                    // periods as strings; the grid refreshes only on a Yes result.
                    CarInfoDisableForm f = new CarInfoDisableForm();
                    f.str_carId = xyGrid_CarInfo.MultiLineCheckBoxStatusDataRowsList[0]["ID"].ToString();
                    f.str_carNo = xyGrid_CarInfo.MultiLineCheckBoxStatusDataRowsList[0]["NVC_CARNO"].ToString();
                    f.str_begin = xyGrid_CarInfo.MultiLineCheckBoxStatusDataRowsList[0]["VC_BEGINDATE"].ToString();
                    f.str_bsDate = objBsDate.ToString();
                    f.str_gfDate = objGfDate.ToString();
                    if (f.ShowDialog() == DialogResult.Yes)
                    {
                        BindGridCarInfo();
                    }
                }
            }
        }

        //编辑车辆类型
        private void EditType()
        {
            // The type tree is rebuilt after a Yes result; the grid is not re-queried here.
            OBLETROCarTypeForm f = new OBLETROCarTypeForm();
            f.Text = "车辆类型信息";
            PageInfo p = new PageInfo();
            p.PageID = ((FormMaster)this.FindForm()).pageinfo.PageID;
            p.OpenStyle = "0";
            f.pageinfo = p;
            if(f.ShowDialog()==DialogResult.Yes)
            {
                BindTreeType();
            }
        }

        //批量导入
        private void EditEnter()
        {
            // Exec is attached as the import callback; the grid refreshes after the dialog closes,
            // whatever its result.
            FormExcelImport f = new FormExcelImport();
            f.str_table = "车辆信息导入格式";
            f.str_file = "导入格式_车辆信息.xls";
            f.excelimport += Exec;
            f.ShowDialog();
            BindGridCarInfo();
        }
        /// 启动批量导入
        private void Exec(List<Infragistics.Win.UltraWinGrid.UltraGridRow> row, out List<string[]> list)
        {
            // Adds one result array per processed row holding the row's Index, the failing column
            // name and a message, where an empty message marks a successful insert. Each row is
            // checked top-down and only its first failing check is reported.
            list = new List<string[]>();
            for (int i = 0; i < row.Count; i++)
            {
                if (!(row[i].Cells.Exists("编号") && row[i].Cells.Exists("车型") && row[i].Cells.Exists("营运单位") &&
                    row[i].Cells.Exists("车牌号") && row[i].Cells.Exists("车辆类型") && row[i].Cells.Exists("税率") &&
                    row[i].Cells.Exists("车主名称") && row[i].Cells.Exists("启用期间") && row[i].Cells.Exists("性别") &&
                    row[i].Cells.Exists("身份证") && row[i].Cells.Exists("家庭地址") && row[i].Cells.Exists("家庭情况") &&
                    row[i].Cells.Exists("户籍所在地") && row[i].Cells.Exists("银行帐号") && row[i].Cells.Exists("联系电话")
                     && row[i].Cells.Exists("线路")  && row[i].Cells.Exists("备注")))
                {
                    // If any required column is missing, one format error is reported and the
                    // remaining rows are not processed at all.
                    list.Add(new string[] { row[i].Index + "", "", "导入Excle表格格式不正确,请仔细参考【导入格式_车辆信息】" });
                    return;
                }
                // Number, type names, operating unit, plate, ID number, address, home and bank
                // values are upper-cased; tax, owner, begin period, household place, phone, remark
                // and line keep their case.
                string cardNo = row[i].Cells["编号"].Value.ToString().Trim().ToUpper();//编号
                string carType = row[i].Cells["车型"].Value.ToString().Trim().ToUpper();//车型
                string cgUnit = row[i].Cells["营运单位"].Value.ToString().Trim().ToUpper();//营运单位
                string carNo = row[i].Cells["车牌号"].Value.ToString().Trim().ToUpper();//车牌号
                string carAllType = row[i].Cells["车辆类型"].Value.ToString().Trim().ToUpper();//车辆类型
                string tex = row[i].Cells["税率"].Value.ToString().Trim();//税率
                string driver = row[i].Cells["车主名称"].Value.ToString().Trim();//车主名称
                string begin = row[i].Cells["启用期间"].Value.ToString().Trim();//启用期间
                string sex = row[i].Cells["性别"].Value.ToString().Trim().ToUpper();//性别
                string cer = row[i].Cells["身份证"].Value.ToString().Trim().ToUpper();//身份证
                string addr = row[i].Cells["家庭地址"].Value.ToString().Trim().ToUpper();//家庭地址
                string home = row[i].Cells["家庭情况"].Value.ToString().Trim().ToUpper();//家庭情况
                string hjaddr = row[i].Cells["户籍所在地"].Value.ToString().Trim();//户籍所在地
                string banckNo = row[i].Cells["银行帐号"].Value.ToString().Trim().ToUpper();//银行帐号
                string phone = row[i].Cells["联系电话"].Value.ToString().Trim();//联系电话
                string remark = row[i].Cells["备注"].Value.ToString().Trim();//备注
                string line = row[i].Cells["线路"].Value.ToString().Trim();//线路
                string str_birth = string.Empty;
                int str_age = 0;
                string sql = string.Empty;
                if (cardNo == "" || Lib.RegexExp.IsMatch(cardNo, Lib.RegexExp.特殊字符) || cardNo.Length > 30)
                {
                    list.Add(new string[] { row[i].Index + "", "编号", "【编号】不能为空,不能为特殊字符且长度不能超过30" });
                }
                else if (Lib.RegexExp.IsMatch(carType, Lib.RegexExp.特殊字符) || carType.Length > 25)
                {
                    list.Add(new string[] { row[i].Index + "", "车型", "【车型】不能为特殊字符且长度不能超过25" });
                }
                else
                {
                    // Car type 无 or blank maps to id "0"; otherwise the name must be an item whose
                    // type has VC_NO 'CLCX', and a missing match jumps to the next row with
                    // continue.
                    object objIdCarType = null;
                    if (carType == "无" || carType == "")
                    {
                        objIdCarType = "0";
                    }
                    else
                    {
                        sql = string.Format("SELECT ID FROM T_BASE_ITEMINFO WHERE I_ID_TYPE= (SELECT ID FROM T_BASE_ITEMTYPE WHERE VC_NO = 'CLCX') AND NVC_NAME='{0}'", carType.Replace("'", "''"));
                        objIdCarType = ServiceLib.serviceDbHelper.GetSingle(sql);
                        if (objIdCarType == null)
                        {
                            list.Add(new string[] { row[i].Index + "", "车型", "【车型】不存在" });
                            continue;
                        }
                    }
                    if (cgUnit == "" || Lib.RegexExp.IsMatch(cgUnit, Lib.RegexExp.特殊字符) || cgUnit.Length > 50)
                    {
                        list.Add(new string[] { row[i].Index + "", "营运单位", "【营运单位】不能为空,不能为特殊字符且长度不能超过50" });
                    }
                    else
                    {
                        // The operating unit is looked up by exact name among operating units of
                        // the login's visible units.
                        sql = String.Format("SELECT ID FROM T_BS_CGUNIT WHERE NVC_NAME='{0}' AND I_ID_UNIT IN ({1})", cgUnit.Replace("'", "''"), melmeLix.Lib.LoginInfo.str_uurall);
                        object objIdCGUnit = ServiceLib.serviceDbHelper.GetSingle(sql);
                        if (objIdCGUnit == null)
                        {
                            list.Add(new string[] { row[i].Index + "", "营运单位", "【营运单位】不存在" });
                        }
                        else if (carNo == "" || Lib.RegexExp.IsMatch(carNo, Lib.RegexExp.特殊字符) || carNo.Length > 50)
                        {
                            list.Add(new string[] { row[i].Index + "", "车牌号", "【车牌号】不能为空,不能为特殊字符且长度不能超过10" });
                        }
                        else if (carAllType == "" || Lib.RegexExp.IsMatch(carAllType, Lib.RegexExp.特殊字符) || carAllType.Length > 25)
                        {
                            list.Add(new string[] { row[i].Index + "", "车辆类型", "【车辆类型】不能为空,不能为特殊字符且长度不能超过25" });
                        }
                        else
                        {
                            // The vehicle type matches by full name, must be active and must be a
                            // leaf with no child types.
                            sql = String.Format("SELECT ID FROM T_BS_CARTYPE A WHERE NOT EXISTS (SELECT AA.ID FROM T_BS_CARTYPE AA WHERE AA.I_ID_PARENT=A.ID) AND A.NVC_ALLNAME='{0}' AND A.I_STATE=1",
                                                carAllType.Replace("'", "''"));
                            object objIdCarAllType = ServiceLib.serviceDbHelper.GetSingle(sql);
                            if (objIdCarAllType == null)
                            {
                                list.Add(new string[] { row[i].Index + "", "车辆类型", "【车辆类型】不存在" });
                            }
                            else if (tex != "0" && tex != "" && !ServiceLib.serviceDbHelper.Exists(String.Format("SELECT 1 FROM T_BASE_ITEMINFO WHERE I_ID_TYPE= (SELECT ID FROM T_BASE_ITEMTYPE WHERE VC_NO = 'CLSL') AND NVC_NAME='{0}'", tex.Replace("'", "''"))))
                            {
                                // A tax of "0" or blank skips the lookup; any other value must
                                // exist as an item name under type 'CLSL'.
                                list.Add(new string[] { row[i].Index + "", "税率", "【税率】不存在" });
                            }
                            else if (driver == "" || Lib.RegexExp.IsMatch(driver, Lib.RegexExp.特殊字符) || driver.Length > 15)
                            {
                                list.Add(new string[] { row[i].Index + "", "车主姓名", "【车主姓名】不能为空,不能为特殊字符且长度不能超过15" });
                            }
                            else if (begin == "")
                            {
                                list.Add(new string[] { row[i].Index + "", "启用期间", "【启用期间】不能为空" });
                            }
                            else
                            {
                                // The begin period must exist as a VC_MONTH of the login unit in
                                // T_BASE_ACCOUNTDATE.
                                sql = String.Format("SELECT 1 FROM T_BASE_ACCOUNTDATE WHERE I_ID_UNIT={0} AND VC_MONTH='{1}' ORDER BY VC_MONTH",
                                                    melmeLix.Lib.LoginInfo.int_loginUnitDeptID, begin.Replace("'", "''"));
                                object objMonth = ServiceLib.serviceDbHelper.GetSingle(sql);
                                if (objMonth == null)
                                {
                                    list.Add(new string[] { row[i].Index + "", "启用期间", "【启用期间】不存在" });
                                }
                                else if (sex != "" && sex != "男" && sex != "女")
                                {
                                    list.Add(new string[] { row[i].Index + "", "性别", "【性别】只能是【男】或【女】" });
                                }
                                else if (cer != "" && (!Lib.RegexExp.IsMatch(cer, Lib.RegexExp.验证身份证号15位或18位) || cer.Length > 18 ||
                                    !DateTime.TryParseExact(cer.Length == 15 ? "19" + cer.Substring(6, 6) : cer.Substring(6, 8), "yyyyMMdd", null, System.Globalization.DateTimeStyles.None, out _)))
                                {
                                    // An ID number must match the 15 or 18 digit pattern and carry
                                    // a parsable birth date; this check is what lets the later
                                    // DateTime.Parse succeed.
                                    list.Add(new string[] { row[i].Index + "", "身份证", "【身份证】要求格式有效" });
                                }
                                else if (Lib.RegexExp.IsMatch(addr, Lib.RegexExp.特殊字符) || addr.Length > 50)
                                {
                                    list.Add(new string[] { row[i].Index + "", "家庭地址", "【家庭地址】不能为特殊字符且长度不能超过50" });
                                }
                                else if (Lib.RegexExp.IsMatch(home, Lib.RegexExp.特殊字符) || home.Length > 50)
                                {
                                    list.Add(new string[] { row[i].Index + "", "家庭情况", "【家庭情况】不能为特殊字符且长度不能超过50" });
                                }
                                else if (Lib.RegexExp.IsMatch(hjaddr, Lib.RegexExp.特殊字符) || hjaddr.Length > 50)
                                {
                                    list.Add(new string[] { row[i].Index + "", "户籍所在地", "【户籍所在地】不能为特殊字符且长度不能超过50" });
                                }
                                else if (Lib.RegexExp.IsMatch(banckNo, Lib.RegexExp.特殊字符) || banckNo.Length > 25)
                                {
                                    list.Add(new string[] { row[i].Index + "", "银行帐号", "【银行帐号】不能为特殊字符且长度不能超过25" });
                                }
                                else if (Lib.RegexExp.IsMatch(phone, Lib.RegexExp.特殊字符) || phone.Length > 25)
                                {
                                    list.Add(new string[] { row[i].Index + "", "联系电话", "【联系电话】不能为特殊字符且长度不能超过25" });
                                }
                                else if (Lib.RegexExp.IsMatch(line, Lib.RegexExp.特殊字符) || line.Length > 50)
                                {
                                    list.Add(new string[] { row[i].Index + "", "线路", "【线路】不能为特殊字符且长度不能超过50" });
                                }
                                else if (Lib.RegexExp.IsMatch(remark, Lib.RegexExp.特殊字符) || remark.Length > 50)
                                {
                                    list.Add(new string[] { row[i].Index + "", "备注", "【备注】不能为特殊字符且长度不能超过50" });
                                }
                                else
                                {
                                    if (cer != "")
                                    {
                                        // A 15-character number holds yyMMdd at positions 6-11 and
                                        // gets "19" prefixed; an 18-character one holds yyyyMMdd
                                        // at positions 6-13. The eight digits are then split into
                                        // yyyy-MM-dd for parsing, for the age and for DT_BIRTH.
                                        str_birth = cer.Length == 15 ? "19" + cer.Substring(6, 6) : cer.Substring(6, 8);
                                        str_birth = str_birth.Substring(0, 4) + "-" + str_birth.Substring(4, 2) + "-" + str_birth.Substring(6, 2);
                                        str_age = OBLETROCarInfoFormEdit.CalculateAgeCorrect(DateTime.Parse(str_birth));
                                    }
                                    // Builds the INSERT column by column; ID takes the next value
                                    // of sequence T_BS_CARINFO_ID and DT_WRITE takes SYSDATE, both
                                    // passed as expressions.
                                    SqlMakeHelper smh = new SqlMakeHelper("T_BS_CARINFO");
                                    smh.AddColumnValue("ID", "T_BS_CARINFO_ID.NEXTVAL", ColumnDataType._num);
                                    smh.AddColumnValue("VC_NO", cardNo, ColumnDataType._varchar2);
                                    smh.AddColumnValue("I_ID_CX", objIdCarType, ColumnDataType._num);
                                    smh.AddColumnValue("I_ID_CGUNIT", objIdCGUnit, ColumnDataType._num);
                                    smh.AddColumnValue("NVC_CARNO", carNo, ColumnDataType._varchar2);
                                    smh.AddColumnValue("I_ID_TYPE", objIdCarAllType, ColumnDataType._num);
                                    // The tax is divided by 100, so "13" is stored as 0.13 and a
                                    // blank tax as 0; the grid's query handler multiplies it back.
                                    smh.AddColumnValue("N_RATE", Convert.ToDouble(tex == "" ? "0" : tex) / 100, ColumnDataType._num);
                                    smh.AddColumnValue("NVC_DRIVER", driver, ColumnDataType._varchar2);
                                    smh.AddColumnValue("I_SEX", sex == "男" ? "0" : "1", ColumnDataType._num);
                                    smh.AddColumnValue("VC_CERTNO", cer, ColumnDataType._varchar2);
                                    // Age and birth date are written only when an ID number was
                                    // given.
                                    if (cer != "")
                                    {
                                        smh.AddColumnValue("I_AGE", str_age, ColumnDataType._num);
                                        smh.AddColumnValue("DT_BIRTH", str_birth, ColumnDataType._time);
                                    }
                                    smh.AddColumnValue("NVC_ADDRESS", addr, ColumnDataType._varchar2);
                                    smh.AddColumnValue("NVC_HOME", home, ColumnDataType._varchar2);
                                    smh.AddColumnValue("NVC_HJSZD", hjaddr, ColumnDataType._varchar2);
                                    smh.AddColumnValue("VC_BANKNO", banckNo, ColumnDataType._varchar2);
                                    smh.AddColumnValue("VC_PHONE", phone, ColumnDataType._varchar2);
                                    // Imported cars start enabled and are owned by the login unit
                                    // and user.
                                    smh.AddColumnValue("I_STATE", 1, ColumnDataType._num);
                                    smh.AddColumnValue("NVC_LINE", line, ColumnDataType._varchar2);
                                    smh.AddColumnValue("NVC_REMARK", remark, ColumnDataType._varchar2);
                                    smh.AddColumnValue("I_ID_UNIT", melmeLix.Lib.LoginInfo.int_loginUnitDeptID, ColumnDataType._num);
                                    smh.AddColumnValue("I_ID_USER", melmeLix.Lib.LoginInfo.int_UserId, ColumnDataType._num);
                                    smh.AddColumnValue("DT_WRITE", "SYSDATE", ColumnDataType._date);
                                    smh.AddColumnValue("VC_BEGINDATE", begin, ColumnDataType._varchar2);

                                    try
                                    {
                                        // Each row is inserted on its own, so earlier rows stay
                                        // inserted when a later one fails; an exception becomes
                                        // that row's message.
                                        int results = smh.ExecuteSqlInsert();
                                        if (results > 0)
                                        {
                                            list.Add(new string[] { row[i].Index + "", "", "" });
                                        }
                                        else
                                        {
                                            list.Add(new string[] { row[i].Index + "", "", "导入失败" });
                                        }
                                    }
                                    catch (Exception ex)
                                    {
                                        list.Add(new string[] { row[i].Index + "", "", ex.Message });
                                    }
                                }
                            }
                          
                        }
                    }
                }
                
            }
        }
        #region 布局控制
        /// <summary>
        /// Expanding restores the saved SplitPoint, default 82, and turns saving back on;
        /// collapsing turns saving off before forcing the distance to 0, so the move that follows
        /// is not stored. The new state is saved as ugroup for the next Load.
        /// </summary>
        private void uegb_Where_ExpandedStateChanged(object sender, EventArgs e)
        {
            Utility m = new Utility();

            if (uegb_Where.Expanded)
            {
                this.splitContainer1.SplitterDistance = Convert.ToInt32(m.ReadKeyValue("SplitPoint", this.Name, 82));
                b_IsMoved = true;
            }
            else
            {
                b_IsMoved = false;
                this.splitContainer1.SplitterDistance = 0;
            }

            // Panel1 keeps its size when the control is resized.
            this.splitContainer1.FixedPanel = FixedPanel.Panel1;

            m.WriteKeyValue("ugroup", this.Name, this.uegb_Where.Expanded);
        }
        /// <summary>
        /// On every resize the saved SplitPoint is reapplied, then replaced with 0 if the filter
        /// group is collapsed.
        /// </summary>
        private void splitContainer1_Resize(object sender, EventArgs e)
        {
            Utility m = new Utility();
            this.splitContainer1.SplitterDistance = Convert.ToInt32(m.ReadKeyValue("SplitPoint", this.Name, 82));
            if (uegb_Where.Expanded == false)
            {
                this.splitContainer1.SplitterDistance = 0;
                b_IsMoved = false;
            }

            this.splitContainer1.FixedPanel = FixedPanel.Panel1;

        }

        /// <summary>
        /// Saves the distance under SplitPoint only while b_IsMoved is true.
        /// </summary>
        private void splitContainer1_SplitterMoved(object sender, SplitterEventArgs e)
        {
            Utility m = new Utility();
            if (b_IsMoved)
            {
                m.WriteKeyValue("SplitPoint", this.Name, this.splitContainer1.SplitterDistance);
            }
        }
        /// <summary>
        /// Saves under the Name plus "splitContainer2" key, separate from splitContainer1's entry.
        /// </summary>
        private void splitContainer2_SplitterMoved(object sender, SplitterEventArgs e)
        {
            Utility m = new Utility();
            if (b_IsMoved2)
            {
                m.WriteKeyValue("SplitPoint", this.Name + "splitContainer2", this.splitContainer2.SplitterDistance);
            }
        }
        /// <summary>
        /// Restores splitContainer2's saved distance, default 180, and only then lets its
        /// SplitterMoved handler save.
        /// </summary>
        private void splitContainer2_Resize(object sender, EventArgs e)
        {
            Utility m = new Utility();
            this.splitContainer2.SplitterDistance = Convert.ToInt32(m.ReadKeyValue("SplitPoint", this.Name + "splitContainer2", 180));

            this.splitContainer2.FixedPanel = FixedPanel.Panel1;
            b_IsMoved2 = true;
        }
        #endregion
    }
}
