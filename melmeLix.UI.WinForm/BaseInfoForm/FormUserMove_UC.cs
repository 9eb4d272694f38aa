/*
 * Lists records from T_BS_USERMOVE in a paged grid and lets the toolbar add, edit, delete and
 * approve them; approving moves the person from the out unit to the in unit. The constructor wires
 * the grid's query and double-click events. Load then loads the toolbar from the hosting
 * FormMaster, fills both unit trees and runs the first query. GetGridMove builds a PageView from
 * the filter controls and hands it to the grid, whose QueryEvent relabels the columns afterwards.
 * Every action that changes data ends by calling GetGridMove again, so the grid is re-read from
 * the database rather than patched locally.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinGrid;
using ServiceLib;
using melmeLix.Lib;
using melmeLix.UI.WinForm.SystemForm;
using melmeLix.UI.ServicePageData;
using UI.COMMON;
using melmeLix.UI.CustomControl;
using melmeLix.UI.Class;  

namespace melmeLix.UI.WinForm.BaseInfoForm
{
    public partial class FormUserMove_UC : UserControl
    {
        public FormUserMove_UC()
        {
            // Must run first: every control field used below is created inside
            // InitializeComponent.
            InitializeComponent();

            // The grid is read-only; records change only through the FormUserMoveEdit dialog or
            // the SQL run by delete and approve.
            xygrid_Move.grid.DisplayLayout.Bands[0].Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            // The handler sets Chinese captions each time the grid finishes a query, because the
            // underlying DataTable is rebuilt on every query.
            xygrid_Move.QueryEvent += new xyGrid.QueryEventHandler(xygrid_Move_QueryEvent);
            #region 页面重绘相关

            //注册双击grid行事件
            xygrid_Move.grid.DoubleClickRow += new DoubleClickRowEventHandler(grid_DoubleClickRow);

            #endregion
            // Both unit pickers show checkbox nodes; the picker's Value is later pasted inside an
            // SQL IN (...) list in GetGridMove.
            comb_unitin.tree.Override.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.CheckBox;
            comb_unitout.tree.Override.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.CheckBox;
        }

        #region 页面重绘相关
        /// <summary>
        /// 页面loading事件
        /// </summary>
        private void FormUserMove_UC_Load(object sender, EventArgs e)
        {
            // In the designer there is no FormMaster host, so the casts below would fail. At run
            // time the control must sit on a FormMaster, or the cast throws.
            if (this.DesignMode)
                return;

            //绑定Toolbar
           ((FormMaster)this.FindForm()).utility.LoadToolBar(ultraToolbarsManager1, 1, ((FormMaster)this.FindForm()).pageinfo);

            //绑定单位树形图
           BindUnit();

            //获取数据
            GetGridMove();
        }

        /// <summary>
        /// 绑定树形控件。
        /// </summary>   
        public void BindUnit()
        { 
            //查询字符串
            string str_Sql = string.Format(@"SELECT A.ID, A.NVC_ALLNAME , 0 AS I_PARENTID, B.VC_ICONCLS
                                                      FROM SYS_UNITINFO A
                                                     INNER JOIN T_BASE_ITEMINFO B ON A.I_TYPE = B.ID
                                                     WHERE A.ID IN({0})
                                                     ORDER BY A.I_PARENTID, A.ID"
                , LoginInfo.str_uurall
            );

            //调出部门单位树
            comb_unitout.tree.Str_SqlSelect = str_Sql;
            // The query selects I_PARENTID as the constant 0 for every row, so starting the tree
            // at parent key "0" places all permitted units on a single level.
            comb_unitout.tree.Str_NodeTextField = "NVC_ALLNAME";
            comb_unitout.tree.Str_NodeKeyfield = "ID";
            comb_unitout.tree.Str_NodeParentKeyField = "I_PARENTID";
            comb_unitout.tree.Str_NodeImageField = "VC_ICONCLS";
            // Clearing first keeps a repeated BindUnit call from adding the same nodes twice.
            comb_unitout.tree.Nodes.Clear();
            comb_unitout.tree.CreateNodes(comb_unitout.tree.Nodes.ParentNode, "0");
            //调入部门单位树
            comb_unitin.tree.Str_SqlSelect = str_Sql;
            // The in-unit tree reuses the same query and field mapping as the out-unit tree, so
            // both offer the same units.
            comb_unitin.tree.Str_NodeTextField = "NVC_ALLNAME";
            comb_unitin.tree.Str_NodeKeyfield = "ID";
            comb_unitin.tree.Str_NodeParentKeyField = "I_PARENTID";
            comb_unitin.tree.Str_NodeImageField = "VC_ICONCLS";
            comb_unitin.tree.Nodes.Clear();
            comb_unitin.tree.CreateNodes(comb_unitin.tree.Nodes.ParentNode, "0");
         
        }
        /// <summary>
        /// 获取数据
        /// </summary>
        private void GetGridMove()
        {
            // The name is checked before any SQL is built; on failure the method returns and the
            // grid keeps its previous rows.
            if (RegexExp.IsMatch(txt_name.Text.Trim(), RegexExp.特殊字符))
            {
                Msg.Alert("人员名称不允许录入特殊字符");
                return;
            }

            //获取查询时间段值
            string name = txt_name.Text.ToUpper().Trim().Replace("'", "''");
            
            // A picker with no value becomes "0", which the checks below treat as "no unit
            // filter".
            string unitOut =comb_unitout.Value == null ? "0" : comb_unitout.Value.ToString();
            string unitIn =comb_unitin.Value == null ? "0" : comb_unitin.Value.ToString();
            // These strings are parsed by TO_DATE with the mask 'YYYY-MM-DD HH24:MI:SS' in the
            // WHERE clause, so their format must match it.
            string startDate = xyDateSearch1.GetStartDateTimeStr();
            string endDate = xyDateSearch1.GetEndDateTimeStr();

            //索引数据源表
            PageView pv = new PageView();
            // The I_ID_* and VC_UNITRIGHTS columns are selected even though they are hidden later.
            // The RefColumns resolve names from them, and Execexamine reads them from the active
            // row.
            pv.SqlFields = @"A.I_STATE,
                                   B.VC_USERNAME,
                                   A.I_ID_UNITOUT,
                                   A.I_ID_UNITIN,
                                   A.I_ID_ROLE,
                                   A.DT_MOVE,
                                   A.NVC_REASON,
                                   A.I_ID_UNIT,
                                   A.I_ID_USER,
                                   A.DT_WRITE,
                                   A.ID,
                                   A.I_ID_MAN,
                                   A.VC_UNITRIGHTS";
            // The join on I_ID_MAN supplies B.VC_USERNAME, the moved person's name, and B.VC_PYNO,
            // which the name filter also searches.
            pv.SqlTables = @"T_BS_USERMOVE A
                                 INNER JOIN SYS_USERINFO B
                                    ON A.I_ID_MAN = B.ID";
            // Parallel arrays: DT_MOVE is shown as a date only, DT_WRITE as date plus hours and
            // minutes.
            pv.datetimeColumns = new string[] { "DT_MOVE", "DT_WRITE" };
            pv.formatStr = new string[] { "yyyy-MM-dd", "yyyy-MM-dd HH:mm" };
            // I_ID_UNIT is tested twice, against LoginInfo.str_uurall and against
            // GetUserUnitRights, so a row must satisfy both lists. The DT_WRITE BETWEEN is
            // inclusive at both ends.
            pv.SqlWhere = string.Format(" A.I_ID_UNIT IN ({0})", LoginInfo.str_uurall);
            pv.SqlWhere += string.Format(" AND A.I_ID_UNIT IN ({0}) AND A.DT_WRITE BETWEEN TO_DATE('{1}','YYYY-MM-DD HH24:MI:SS') AND TO_DATE('{2}','YYYY-MM-DD HH24:MI:SS') "
                              , PublicFunction.GetUserUnitRights(LoginInfo.int_UserId), startDate, endDate);

            // Both "0" (nothing picked) and an empty string skip the filter.
            if (unitOut != "0" && unitOut != "")
            {
                pv.SqlWhere += string.Format(" AND A.I_ID_UNITOUT IN ({0})", unitOut);
            }
            if (unitIn != "0" && unitIn != "")
            {
                pv.SqlWhere += string.Format(" AND A.I_ID_UNITIN IN ({0})", unitIn);
            }
            // The name was upper-cased and had each ' doubled, so typing li becomes 'LI'. It then
            // matches any user whose upper-cased name or VC_PYNO contains LI anywhere.
            if (name != "")
            {
                pv.SqlWhere += string.Format(" AND (INSTR(UPPER(B.VC_USERNAME),'{0}')>0 OR INSTR(UPPER(B.VC_PYNO),'{0}')>0)", name);
            }
            // Newest entries first, ordered by the time the record was written.
            pv.SqlOrder = " DT_WRITE DESC";

            //设置索引显示字段参照表
            List<RefColumn> refColList = new List<RefColumn>();
            // Each RefColumn describes an added column: the value of SourceColName is looked up as
            // RefKeyColName in RefTableName, and RefColName is shown under NewColName. The
            // NewColName values are the names used by the captions and widths below.
            RefColumn refVC_UNITNAME = new RefColumn();//提供给检定单位
            refVC_UNITNAME.SourceColName = "I_ID_UNIT";
            refVC_UNITNAME.NewColName = "VC_UNITNAME";
            refVC_UNITNAME.RefTableName = "SYS_UNITINFO";
            refVC_UNITNAME.RefKeyColName = "ID";
            refVC_UNITNAME.RefColName = "VC_UNITNAME";
            refColList.Add(refVC_UNITNAME);

            // Uses I_ID_USER, not I_ID_MAN, so USERNAME names whoever wrote the record, while
            // VC_USERNAME from the join names the moved person.
            RefColumn refPERSONNAME = new RefColumn();//录入人
            refPERSONNAME.SourceColName = "I_ID_USER";
            refPERSONNAME.NewColName = "USERNAME";
            refPERSONNAME.RefTableName = "SYS_USERINFO";
            refPERSONNAME.RefKeyColName = "ID";
            refPERSONNAME.RefColName = "VC_USERNAME";
            refColList.Add(refPERSONNAME);

            RefColumn refVC_ROLENAME = new RefColumn();//调入角色
            refVC_ROLENAME.SourceColName = "I_ID_ROLE";
            refVC_ROLENAME.NewColName = "VC_ROLENAME";
            refVC_ROLENAME.RefTableName = "SYS_ROLEINFO";
            refVC_ROLENAME.RefKeyColName = "ID";
            refVC_ROLENAME.RefColName = "VC_ROLENAME";
            refColList.Add(refVC_ROLENAME);

            // The in and out unit names both come from SYS_UNITINFO.VC_UNITNAME, but they are kept
            // apart by their different NewColName values.
            RefColumn refUNITNAMEIN = new RefColumn();//调入部门
            refUNITNAMEIN.SourceColName = "I_ID_UNITIN";
            refUNITNAMEIN.NewColName = "UNITNAMEIN";
            refUNITNAMEIN.RefTableName = "SYS_UNITINFO";
            refUNITNAMEIN.RefKeyColName = "ID";
            refUNITNAMEIN.RefColName = "VC_UNITNAME";
            refColList.Add(refUNITNAMEIN); 

            RefColumn refUNITNAMEOUT = new RefColumn();//调出部门
            refUNITNAMEOUT.SourceColName = "I_ID_UNITOUT";
            refUNITNAMEOUT.NewColName = "UNITNAMEOUT";
            refUNITNAMEOUT.RefTableName = "SYS_UNITINFO";
            refUNITNAMEOUT.RefKeyColName = "ID";
            refUNITNAMEOUT.RefColName = "VC_UNITNAME";
            refColList.Add(refUNITNAMEOUT); 

            pv.refColList = refColList.ToArray();
            //绑定数据源表
            
            xygrid_Move.Pageview = pv;
            // Runs the query with the PageView just assigned. The column widths below need the
            // columns it produces, so they must come after this call.
            xygrid_Move.Query();
            //通过grid列集合设置每个列表头的名称以及宽度
            Infragistics.Win.UltraWinGrid.ColumnsCollection cols = xygrid_Move.grid.DisplayLayout.Bands[0].Columns;
            // Hiding and sizing happen only when the grid is not restoring a saved column layout,
            // so a user's own arrangement is kept. RN is not in SqlFields but is hidden as well.
            if (!xygrid_Move.IsReadLastColsPos)
            {
                xygrid_Move.SetColumnHide("RN", true);           
                xygrid_Move.SetColumnHide("I_ID_UNITOUT", true);    
                xygrid_Move.SetColumnHide("I_ID_UNITIN", true); 
                xygrid_Move.SetColumnHide("I_ID_MAN", true);    
                xygrid_Move.SetColumnHide("I_ID_ROLE", true);   
                xygrid_Move.SetColumnHide("VC_UNITRIGHTS", true);
                xygrid_Move.SetColumnHide("I_ID_USER", true);  
                xygrid_Move.SetColumnHide("I_ID_UNIT", true);  

                // Every key here must exist in the result (selected or added by a RefColumn), or
                // the indexer throws.
                cols["ID"].Width = 40; //ID
                cols["I_STATE"].Width = 70; //状态
                cols["VC_USERNAME"].Width = 80;//人员
                cols["UNITNAMEOUT"].Width = 150;//调出部门
                cols["UNITNAMEIN"].Width = 150;//调入部门
                cols["VC_ROLENAME"].Width = 100;//调入角色
                cols["DT_MOVE"].Width = 90;//调动日期
                cols["NVC_REASON"].Width = 200; //调动原因
                cols["USERNAME"].Width = 80; //录入人
                cols["VC_UNITNAME"].Width = 150; //录入单位
                cols["DT_WRITE"].Width = 115; //录入时间
            }  
        }      
        /// <summary>
        /// 双击grid 行
        /// </summary>
        private void grid_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            // The toolbar holds only the tools LoadToolBar gave this page, so a missing "fun_edit"
            // key is treated as lacking the right to edit.
            if (ultraToolbarsManager1.Tools.IndexOf("fun_edit") < 0)
            {
                Msg.Alert("对不起你没有权限进行此操作");
            } else
                ExecEdit();
        }  

        #endregion

        /// <summary>
        /// A DataColumnCollection indexer returns null for an unknown name, so renaming a field in
        /// GetGridMove without updating this list causes a NullReferenceException here.
        /// </summary>
        private void xygrid_Move_QueryEvent(object sender, EventArgs e)
        {
            //修改列显示名称
            DataColumnCollection cols = xygrid_Move.DtData.Columns;
            //修改列显示名称
            cols["I_STATE"].Caption = "状态";
            cols["VC_USERNAME"].Caption = "人员";
            cols["UNITNAMEOUT"].Caption = "调出部门";
            cols["UNITNAMEIN"].Caption = "调入部门";
            cols["VC_ROLENAME"].Caption = "调入角色";
            cols["DT_MOVE"].Caption = "调动日期";
            cols["NVC_REASON"].Caption = "调动原因";
            cols["USERNAME"].Caption = "录入人";
            cols["VC_UNITNAME"].Caption = "录入单位";
            cols["DT_WRITE"].Caption = "录入时间";
            // Shows I_STATE through a check-state editor instead of the raw value.
            xygrid_Move.GetColumn("I_STATE").EditorControl = ColumnEditors.editor_CheckState_01;
        }
        #region 界面调用定义的函数 添加、修改、删除、查询
        /// <summary> 
        /// 查询 click
        /// </summary>
        private void btn_select_Click(object sender, EventArgs e)
        {
           
            GetGridMove();
           
        }
        /// <summary>
        /// Toolbar工具按钮调用功能函数
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ultraToolbarsManager1_ToolClick(object sender, ToolClickEventArgs e)
        {
            // Keys are lower-cased, so tool keys match regardless of case; any other key falls
            // through and does nothing.
            switch (e.Tool.Key.ToLower())
            {
               

                ///Toolbar中"添加" 工具按钮功能函数
                case "fun_add":
                    ExecAdd();
                    break;
                ///Toolbar中"修改" 工具按钮功能函数
                case "fun_edit":
                    ExecEdit();
                    break;               
                ///Toolbar中"删除" 工具按钮功能函数
                case "fun_drop":
                    ExecDrop();
                    break;
                //审核
                case "fun_examine":
                    Execexamine();
                    break;

            }

        }  
        /// <summary>
        /// 添加
        /// </summary>
        private void ExecAdd()
        {
            // The grid is re-queried only when the dialog returns Yes; any other result leaves it
            // as it was.
            FormUserMoveEdit formuserMove = new FormUserMoveEdit();
            if (formuserMove.ShowDialog() == DialogResult.Yes)
            {
                GetGridMove();
            }
        }   
        /// <summary>
        /// 修改
        /// </summary>
        private void ExecEdit()
        {   
            UltraGridRow ultragridrow = xygrid_Move.grid.ActiveRow;
            if (ultragridrow == null)
            {
                Msg.Alert("请选择一行数据进行操作");
                return;
            }
            // I_STATE "1" is the value Execexamine sets on approval, so approved rows cannot be
            // edited.
            if (ultragridrow.Cells["I_STATE"].Value.ToString() =="1")
            {
                Msg.Alert("只能修改状态为【未审核】的数据");
                return;
            }
            FormUserMoveEdit form = new FormUserMoveEdit();
            // The edit form receives the active row's cells, including the hidden ID columns.
            form.dataCells = ultragridrow.Cells;
            if (form.ShowDialog() == DialogResult.Yes)
            {
                GetGridMove();
            }  
                  
        }
        /// <summary>
        /// 删除
        /// </summary>
        private void ExecDrop()
        {
            UltraGridRow ultragridrow = xygrid_Move.grid.ActiveRow;
            if (ultragridrow == null)
            {
                Msg.Alert("请选择一行数据进行操作");
                return;
            }
            if (ultragridrow.Cells["I_STATE"].Value.ToString() == "1")
            {
                Msg.Alert("只能删除状态为【未审核】的数据");
                return;
            }
            // The deletion needs an explicit OK; Cancel or closing the box does nothing.
            DialogResult dr = MessageBox.Show("确认【删除】该条记录吗?", "提示", MessageBoxButtons.OKCancel);
            if (dr == DialogResult.OK)
            {
                string sql = string.Format("DELETE T_BS_USERMOVE WHERE ID={0}", ultragridrow.Cells["ID"].Value.ToString());
                try
                {
                    // The return value is the count of affected rows; 0 means no row with that ID
                    // was deleted.
                    int result = serviceDbHelper.ExecuteSql(sql);
                    if (result > 0)
                    {
                        //刷新用户部门权限集合
                        AppGlobal.BuildDT_USERUNITRIGHTS();
                        Msg.Alert("操作成功");
                    }
                    else
                    {
                        Msg.Alert("操作失败");
                    }
                    // The grid is refreshed whether the delete succeeded or not, but not when an
                    // exception is caught.
                    GetGridMove();
                }
                catch (Exception ex) 
                {
                    Msg.Alert(ex.Message);
                }
            }
        }
        /// <summary>
        /// 审核
        /// </summary>
        private void Execexamine()
        {
            UltraGridRow ultragridrow = xygrid_Move.grid.ActiveRow;
            if (ultragridrow == null)
            {
                Msg.Alert("请选择一行数据进行操作");
                return;
            }
            if (ultragridrow.Cells["I_STATE"].Value.ToString() == "1")
            {
                Msg.Alert("只能审核状态为【未审核】的数据");
                return;
            }
            DialogResult dr = MessageBox.Show("确认【审核】该条记录吗?", "提示", MessageBoxButtons.OKCancel);
            if (dr == DialogResult.OK)
            {
                // All statements go into one list so ExecuteSqlTran2 can run them together as one
                // transaction.
                List<string> liSql = new List<string>();
                string vc_id = ultragridrow.Cells["ID"].Value.ToString();
                string i_ID_UNITOUT = ultragridrow.Cells["I_ID_UNITOUT"].Value.ToString();
                string i_ID_UNITIN = ultragridrow.Cells["I_ID_UNITIN"].Value.ToString();
                string i_ID_MAN = ultragridrow.Cells["I_ID_MAN"].Value.ToString();
                string i_ID_ROLE = ultragridrow.Cells["I_ID_ROLE"].Value.ToString();
                string str_unitrights = ultragridrow.Cells["VC_UNITRIGHTS"].Value.ToString();
                // Marks the record approved; this is the "1" the edit, delete and approve guards
                // check.
                liSql.Add(string.Format("UPDATE T_BS_USERMOVE SET I_STATE=1 WHERE ID={0}",vc_id));
                // Removes the person's membership in the out unit only; memberships in other units
                // stay.
                liSql.Add(string.Format("DELETE SYS_UNITUSER WHERE I_USERID={0} AND I_UNITID={1}",i_ID_MAN,i_ID_UNITOUT));
                // Adds the person to the in unit with the recorded role, taking the new ID from
                // the SYS_UNITUSER_ID sequence.
                liSql.Add(string.Format("INSERT INTO SYS_UNITUSER(ID,I_UNITID,I_USERID,I_ROLEID,C_STATE) VALUES(SYS_UNITUSER_ID.NEXTVAL,{0},{1},{2},'1')",
                    i_ID_UNITIN, i_ID_MAN, i_ID_ROLE));
                //调用部门权限集合中新增权限
                string[] ids = str_unitrights.Split(',');
                // All of the person's existing unit rights are deleted before the inserts below
                // rebuild them, so the delete must come first in the list.
                liSql.Add(string.Format("DELETE SYS_UUDRIGHTS T WHERE T.I_ID_USER = {0} ",i_ID_MAN));
                // VC_UNITRIGHTS is a comma-separated ID list, and empty pieces are skipped: "3,7,"
                // yields inserts for 3 and 7 only.
                for (int i = 0; i < ids.Length; i++)
                {
                    if (ids[i] != "")
                    {
                        liSql.Add(string.Format("INSERT INTO SYS_UUDRIGHTS(ID,I_ID_USER,I_ID_UNIT) VALUES (SYS_UUDRIGHTS_ID.NEXTVAL,{0},{1})",i_ID_MAN,ids[i]));
                    }
                }
                try
                {
                    // A result above 0 counts as success; the shared unit-rights cache is then
                    // rebuilt, because approval changed SYS_UUDRIGHTS.
                    int result = serviceDbHelper.ExecuteSqlTran2(liSql.ToArray());
                    if (result > 0)
                    {
                        //刷新用户部门权限集合
                        AppGlobal.BuildDT_USERUNITRIGHTS();
                        Msg.Alert("操作成功");
                    }
                    else
                    {
                        Msg.Alert("操作失败");
                    }
                    GetGridMove();
                }
                catch (Exception ex)
                {
                    Msg.Alert(ex.Message);
                }
            }
        }
        #endregion

       
    }
}
