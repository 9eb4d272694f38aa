/*
 * Creates or edits one T_CHECK_TYPE row in a dialog; the caller leaves dataCells null to create a
 * row, or sets it to a grid row's cells to edit that row. On Load, BandLoad fills the unit tree
 * combo and the code combo, then IsEdit either proposes a new number or copies the row's values
 * into the controls. On save, btn_ok_Click checks each field in turn and asks for confirmation. It
 * then rejects a number or code that repeats within the same unit, and writes an insert or an
 * update through SqlMakeHelper. DialogResult is Yes only when the write reports at least one
 * affected row.
 */
using System.Data;
using melmeLix.Lib;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using melmeLix.UI.WinForm.SystemForm;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTree;

namespace melmeLix.UI.WinForm.BaseInfoForm
{
    /// <summary>
    /// dataCells must be assigned before the form is shown, because Load and the save button both
    /// read it to choose between create and edit mode.
    /// </summary>
    public class FormsetChekcFlowLcEdit : FormMaster
    {
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txt_no;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor comb_dh;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txt_name;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor comb_state;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        /// <summary>
        /// btn_ok_Click parses this combo's Value as the integer unit ID, and in edit mode IsEdit
        /// fills it through SetData.
        /// </summary>
        private melmeLix.UI.CustomControl.xyComboxTree xycomb_treeunit;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txt_remark;
        private Infragistics.Win.Misc.UltraButton btn_ok;
        private Infragistics.Win.Misc.UltraButton btn_close;

        /// <summary>
        /// 当前激活的行
        /// </summary>
        public CellsCollection dataCells = null;

        private System.ComponentModel.IContainer components = null;

        public FormsetChekcFlowLcEdit()
        {
            InitializeComponent();
        }


        /// <summary>
        /// BandLoad must run before IsEdit, so that the tree and the code list are filled before
        /// edit values are set into them.
        /// </summary>
        private void FormsetChekcFlowLcEdit_Load(object sender, EventArgs e)
        {
            BandLoad();
            IsEdit();
        }


        /// <summary>
        /// The IN list comes straight from GetUserUnitRights for the logged-in user. So the tree
        /// holds only the permitted units with C_STATE '1', plus the synthetic root.
        /// </summary>
        public void BandLoad()
        {
            #region （部门树数据源）

            // A synthetic root row with ID -1 and parent 0 is prepended. It becomes a top-level
            // node next to the permitted departments that have parent 0.
            this.xycomb_treeunit.tree.Str_SqlSelect = String.Format(@"SELECT -1 AS ID,
                                                                       '部门通用' AS VC_UNITNAME,
                                                                       0 AS I_PARENTID,
                                                                       'ALLMENU.PNG' AS VC_ICONCLS
                                                                  FROM DUAL
                                                                UNION ALL
                                                                SELECT A.ID, A.VC_UNITNAME, A.I_PARENTID, B.VC_ICONCLS
                                                                  FROM SYS_UNITINFO A
                                                                 INNER JOIN T_BASE_ITEMINFO B
                                                                    ON A.I_TYPE = B.ID
                                                                 WHERE A.C_STATE = '1' AND A.ID IN ({0})", PublicFunction.GetUserUnitRights(LoginInfo.int_UserId));
            this.xycomb_treeunit.tree.Str_NodeTextField = "VC_UNITNAME";
            this.xycomb_treeunit.tree.Str_NodeKeyfield = "ID";
            this.xycomb_treeunit.tree.Str_NodeParentKeyField = "I_PARENTID";
            this.xycomb_treeunit.tree.Str_NodeImageField = "VC_ICONCLS";

            // Each node shows an option button, which the user ticks to pick the unit.
            this.xycomb_treeunit.tree.Override.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.OptionButton;

            //清空节点
            this.xycomb_treeunit.tree.Nodes.Clear();
            // Clearing the nodes first means a reload does not duplicate them. Query must run
            // before CreateNodes, which builds from the root key "0".
            this.xycomb_treeunit.tree.Query();
            this.xycomb_treeunit.tree.CreateNodes(this.xycomb_treeunit.tree.Nodes.ParentNode, "0");
            #endregion

            // The code list is read from T_CHECK_TABLE in ID order, with no filter, and becomes
            // comb_dh's items.
            string str_Sql = String.Format(@"SELECT ID,NVC_REMARK FROM T_CHECK_TABLE ORDER BY ID");

            DataTable dt_CheckNoList = ServiceLib.ConvertByteToDt(ServiceLib.serviceDbHelper.QueryByte(str_Sql));

            // ID is the combo's Value, which the save requires to be non-empty, but NVC_REMARK is
            // the display text, and that text is what gets saved in VC_CHECKNO.
            this.comb_dh.DataSource = dt_CheckNoList;
            this.comb_dh.ValueMember = "ID";
            this.comb_dh.DisplayMember = "NVC_REMARK";
            this.comb_dh.DataBind();
        }

        /// <summary>
        /// Fills the controls from dataCells or from create-mode defaults. It relies on BandLoad
        /// having bound comb_dh and the tree first.
        /// </summary>
        public void IsEdit()
        {

            // A null dataCells means create mode. Otherwise the dialog edits the row it points at.
            if (dataCells == null) //如果为新建时
            {
                this.comb_state.Value = "1";
                // The query has no WHERE, so the maximum is taken over every unit's rows, and the
                // proposed number is unique across the whole table, not per unit.
                string strSql = "SELECT NVL(MAX(TO_NUMBER(A.VC_NO)),0) AS VC_NO FROM T_CHECK_TYPE A";

                int no = Convert.ToInt32(ServiceLib.serviceDbHelper.GetSingle(strSql).ToString());
                // NVL turns an empty table into 0, so the first number is "00001". The prefix is
                // always four zeros, with no padding to a fixed width: a max of 7 gives "00008"
                // and a max of 12 gives "000013".
                this.txt_no.Text = "0000" + (no + 1);
            }
            else//编辑时
            {
                // A DBNull cell becomes an empty string through ToString, so an empty column shows
                // as a blank control.
                this.txt_no.Text = dataCells["VC_NO"].Value.ToString();
                this.txt_name.Text = dataCells["VC_CHECKNAME"].Value.ToString();
                this.txt_remark.Text = dataCells["VC_REMARK"].Value.ToString();
                // VC_CHECKNO holds the combo's text, because the save below reads comb_dh.Text. So
                // it is restored through Text.
                this.comb_dh.Text = dataCells["VC_CHECKNO"].Value.ToString();
                // The stored "0" or "1" selects the matching item from the two that
                // InitializeComponent adds to comb_state.
                this.comb_state.Value = dataCells["C_STATE"].Value.ToString();
                // The unit's ID and its display name are handed over together.
                this.xycomb_treeunit.SetData(dataCells["I_UNIT"].Value.ToString(), dataCells["VC_UNITNAME"].Value.ToString());

            }
        }

        private void btn_close_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.No;
            this.Close();
        }

        /// <summary>
        /// The checks run in order, and the first failure alerts and returns, so nothing is
        /// written. Then the user confirms, the duplicate check runs, and only then are the ID and
        /// the SQL built.
        /// </summary>
        private void btn_ok_Click(object sender, EventArgs e)
        {
            // Only the trimmed text is tested for emptiness here. The pattern check below runs on
            // the untrimmed text.
            if (txt_no.Text.Trim() == "")
            {
                Msg.Alert("流程编号不能为空");
                return;
            }
            // A null Value is caught here. A non-null value that is not an integer is caught later
            // by the TryParse.
            if (xycomb_treeunit.Value == null)
            {
                Msg.Alert("使用单位不能为空");
                return;
            }
            if (txt_name.Text.Trim() == "")
            {
                Msg.Alert("流程名称不能为空");
                return;
            }
            if (this.comb_dh.Value == null || this.comb_dh.Value.ToString() == "")
            {
                Msg.Alert("流程代号不能为空");
                return;
            }
            if (!RegexExp.IsMatch(txt_no.Text, RegexExp.正整数))
            {
                Msg.Alert("流程编号不允许录入特殊字符");
                return;
            }
            //特殊字符验证
            if (RegexExp.IsMatch(txt_name.Text.Trim(), RegexExp.特殊字符))
            {
                Msg.Alert("流程名称不允许录入特殊字符");
                return;
            }
            //特殊字符验证
            if (RegexExp.IsMatch(txt_remark.Text.Trim(), RegexExp.特殊字符))
            {
                Msg.Alert("流程说明不允许录入特殊字符");
                return;
            }
            // The name has to pass both the special-character check and the Chinese-only check.
            if (!RegexExp.IsMatch(txt_name.Text.Trim(), RegexExp.汉字))
            {
                Msg.Alert("流程名称只能输入中文");
                return;
            }
            // Cancel leaves before any database access.
            if (MessageBox.Show("确认要保存当前输入的信息吗?", "提示", MessageBoxButtons.OKCancel) != DialogResult.OK)
            {
                return;
            }

            // "0" stands for a new record. The real ID is only fetched further down, after
            // validation passes.
            string id = dataCells != null ? dataCells["ID"].Value.ToString() : "0";//流程ID
            string txt_No = txt_no.Text.Trim();//编号
            string txt_Name = txt_name.Text.Trim(); //流程名称
            string txt_Remark = txt_remark.Text.Trim(); //流程说明
            string comb_CkecNo = comb_dh.Text.ToString(); //检测代号
            string comb_state_Type = this.comb_state.Value.ToString(); //状态
            int unitId;
            // The department-common root has ID -1, which parses too. Choosing it stores I_UNIT =
            // -1.
            if (!int.TryParse(xycomb_treeunit.Value.ToString(), out unitId))
            {
                Msg.Alert("使用单位不能为空");
                return;
            }
            string comb_userUnit = unitId.ToString(); //使用单位


            //校验流程编号，流程代号的合法性
            string strSql = string.Format("SELECT 1 FROM T_CHECK_TYPE WHERE (I_UNIT = {0} AND (VC_NO = '{1}' OR VC_CHECKNO = '{2}')) AND ID != {3}", comb_userUnit, txt_No.Replace("'", "''"), comb_CkecNo.Replace("'", "''"), id);
            if (ServiceLib.serviceDbHelper.Exists(strSql))
            {
                Msg.Alert("‘流程编号’或‘流程代号’重复");
                return;
            }

            // The helper gathers column, value and type triples for T_CHECK_TYPE, and the same set
            // becomes either the INSERT or the UPDATE below.
            SqlMakeHelper sqlMakeHelper = new SqlMakeHelper("T_CHECK_TYPE");

            sqlMakeHelper.AddColumnValue("VC_NO", txt_No.Trim(), ColumnDataType.String);
            sqlMakeHelper.AddColumnValue("VC_CHECKNO", comb_CkecNo, ColumnDataType.String);
            sqlMakeHelper.AddColumnValue("VC_CHECKNAME", txt_Name.Trim(), ColumnDataType.String);
            sqlMakeHelper.AddColumnValue("VC_REMARK", txt_Remark.Trim(), ColumnDataType.String);
            sqlMakeHelper.AddColumnValue("C_STATE", comb_state_Type, ColumnDataType.String);
            sqlMakeHelper.AddColumnValue("I_UNIT", comb_userUnit, ColumnDataType.Int);

            // Only inserts set ID. Updates leave it out of the column list and use it in the WHERE
            // clause.
            if (dataCells == null)
            {
                //流程ID
                id = PublicFunction.GetNextID("T_CHECK_TYPE");
                sqlMakeHelper.AddColumnValue("ID", id, ColumnDataType.Int);
            }

            try
            {
                int iResult = 0;

                if (dataCells == null)
                {
                    iResult = ServiceLib.serviceDbHelper.ExecuteSql(sqlMakeHelper.GetInsertSqlString());
                }
                else
                {
                    // The WHERE clause is built from the ID read out of dataCells. C_STATE, I_UNIT
                    // and the text columns are all overwritten.
                    iResult = ServiceLib.serviceDbHelper.ExecuteSql(sqlMakeHelper.GetUpdateSqlString(" ID=" + id));
                }

                // Zero affected rows counts as failure, and the dialog stays open.
                if (iResult > 0)
                {
                    // Yes tells the caller that a row was written. Close returns No without
                    // saving.
                    this.DialogResult = DialogResult.Yes;
                    // The dialog is closed before the success message appears, so the alert shows
                    // after the form is gone.
                    this.Close();
                    Msg.Alert("保存成功");
                }
                else
                {
                    Msg.Alert("保存失败");
                }
            }
            catch (Exception ex)
            {
                // Any exception from building or running the SQL is shown as its message only.
                // DialogResult is left unset and the dialog stays open.
                Msg.Alert(ex.Message);
                return;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the controls and wires the Load and both Click handlers. It caps input at 20
        /// characters for the number, 25 for the name and 50 for the remark. The inherited
        /// uce_iscontinueAdd is placed at y 326, below the 235-high client area, even though
        /// IsContinueAdd is set to true.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            this.btn_close = new Infragistics.Win.Misc.UltraButton();
            this.btn_ok = new Infragistics.Win.Misc.UltraButton();
            this.txt_remark = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.xycomb_treeunit = new melmeLix.UI.CustomControl.xyComboxTree();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.comb_state = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.txt_name = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.comb_dh = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.txt_no = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            ((System.ComponentModel.ISupportInitialize)(this.txt_remark)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comb_state)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_name)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comb_dh)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_no)).BeginInit();
            this.SuspendLayout();
            // 
            // uce_iscontinueAdd
            // 
            this.uce_iscontinueAdd.Location = new System.Drawing.Point(0, 326);
            // 
            // btn_close
            // 
            this.btn_close.Location = new System.Drawing.Point(195, 193);
            this.btn_close.Name = "btn_close";
            this.btn_close.Size = new System.Drawing.Size(75, 25);
            this.btn_close.TabIndex = 13;
            this.btn_close.Text = "关闭[&C]";
            this.btn_close.Click += new System.EventHandler(this.btn_close_Click);
            // 
            // btn_ok
            // 
            this.btn_ok.Location = new System.Drawing.Point(102, 193);
            this.btn_ok.Name = "btn_ok";
            this.btn_ok.Size = new System.Drawing.Size(75, 25);
            this.btn_ok.TabIndex = 12;
            this.btn_ok.Text = "保存[&S]";
            this.btn_ok.Click += new System.EventHandler(this.btn_ok_Click);
            // 
            // txt_remark
            // 
            this.txt_remark.Location = new System.Drawing.Point(81, 151);
            this.txt_remark.MaxLength = 50;
            this.txt_remark.Name = "txt_remark";
            this.txt_remark.Size = new System.Drawing.Size(279, 21);
            this.txt_remark.TabIndex = 11;
            // 
            // ultraLabel6
            // 
            appearance1.BackColor = System.Drawing.Color.Transparent;
            appearance1.TextHAlignAsString = "Right";
            appearance1.TextVAlignAsString = "Middle";
            this.ultraLabel6.Appearance = appearance1;
            this.ultraLabel6.Location = new System.Drawing.Point(1, 152);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(77, 23);
            this.ultraLabel6.TabIndex = 10;
            this.ultraLabel6.Text = "流程说明：";
            // 
            // xycomb_treeunit
            // 
            this.xycomb_treeunit.BackColor = System.Drawing.Color.Transparent;
            this.xycomb_treeunit.Int_ListHeight = 150;
            this.xycomb_treeunit.Int_ListWidth = 0;
            this.xycomb_treeunit.Is_Expand = false;
            this.xycomb_treeunit.Location = new System.Drawing.Point(81, 39);
            this.xycomb_treeunit.Name = "xycomb_treeunit";
            this.xycomb_treeunit.Size = new System.Drawing.Size(279, 21);
            this.xycomb_treeunit.TabIndex = 9;
            // 
            // ultraLabel5
            // 
            appearance2.BackColor = System.Drawing.Color.Transparent;
            appearance2.TextHAlignAsString = "Right";
            appearance2.TextVAlignAsString = "Middle";
            this.ultraLabel5.Appearance = appearance2;
            this.ultraLabel5.Location = new System.Drawing.Point(1, 123);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(77, 23);
            this.ultraLabel5.TabIndex = 8;
            this.ultraLabel5.Text = "流程代号：";
            // 
            // comb_state
            // 
            this.comb_state.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            valueListItem1.DataValue = "0";
            valueListItem1.DisplayText = "停用";
            valueListItem2.DataValue = "1";
            valueListItem2.DisplayText = "启用";
            this.comb_state.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2});
            this.comb_state.Location = new System.Drawing.Point(81, 95);
            this.comb_state.Name = "comb_state";
            this.comb_state.Size = new System.Drawing.Size(279, 21);
            this.comb_state.TabIndex = 7;
            // 
            // ultraLabel4
            // 
            appearance3.BackColor = System.Drawing.Color.Transparent;
            appearance3.TextHAlignAsString = "Right";
            appearance3.TextVAlignAsString = "Middle";
            this.ultraLabel4.Appearance = appearance3;
            this.ultraLabel4.Location = new System.Drawing.Point(1, 96);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(77, 23);
            this.ultraLabel4.TabIndex = 6;
            this.ultraLabel4.Text = "流程状态：";
            // 
            // txt_name
            // 
            this.txt_name.Location = new System.Drawing.Point(81, 69);
            this.txt_name.MaxLength = 25;
            this.txt_name.Name = "txt_name";
            this.txt_name.Size = new System.Drawing.Size(279, 21);
            this.txt_name.TabIndex = 5;
            // 
            // ultraLabel3
            // 
            appearance4.BackColor = System.Drawing.Color.Transparent;
            appearance4.TextHAlignAsString = "Right";
            appearance4.TextVAlignAsString = "Middle";
            this.ultraLabel3.Appearance = appearance4;
            this.ultraLabel3.Location = new System.Drawing.Point(1, 70);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(77, 23);
            this.ultraLabel3.TabIndex = 4;
            this.ultraLabel3.Text = "流程名称：";
            // 
            // comb_dh
            // 
            this.comb_dh.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.comb_dh.Location = new System.Drawing.Point(81, 122);
            this.comb_dh.Name = "comb_dh";
            this.comb_dh.Size = new System.Drawing.Size(279, 21);
            this.comb_dh.TabIndex = 3;
            // 
            // ultraLabel2
            // 
            appearance5.BackColor = System.Drawing.Color.Transparent;
            appearance5.TextHAlignAsString = "Right";
            appearance5.TextVAlignAsString = "Middle";
            this.ultraLabel2.Appearance = appearance5;
            this.ultraLabel2.Location = new System.Drawing.Point(1, 41);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(77, 23);
            this.ultraLabel2.TabIndex = 2;
            this.ultraLabel2.Text = "使用单位：";
            // 
            // txt_no
            // 
            this.txt_no.Location = new System.Drawing.Point(81, 12);
            this.txt_no.MaxLength = 20;
            this.txt_no.Name = "txt_no";
            this.txt_no.Size = new System.Drawing.Size(279, 21);
            this.txt_no.TabIndex = 1;
            // 
            // ultraLabel1
            // 
            appearance6.BackColor = System.Drawing.Color.Transparent;
            appearance6.TextHAlignAsString = "Right";
            appearance6.TextVAlignAsString = "Middle";
            this.ultraLabel1.Appearance = appearance6;
            this.ultraLabel1.Location = new System.Drawing.Point(1, 12);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(77, 23);
            this.ultraLabel1.TabIndex = 0;
            this.ultraLabel1.Text = "流程编号：";
            // 
            // FormsetChekcFlowLcEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(372, 235);
            this.Controls.Add(this.btn_close);
            this.Controls.Add(this.btn_ok);
            this.Controls.Add(this.txt_remark);
            this.Controls.Add(this.ultraLabel6);
            this.Controls.Add(this.xycomb_treeunit);
            this.Controls.Add(this.ultraLabel5);
            this.Controls.Add(this.comb_state);
            this.Controls.Add(this.ultraLabel4);
            this.Controls.Add(this.txt_name);
            this.Controls.Add(this.ultraLabel3);
            this.Controls.Add(this.comb_dh);
            this.Controls.Add(this.ultraLabel2);
            this.Controls.Add(this.txt_no);
            this.Controls.Add(this.ultraLabel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.IsContinueAdd = true;
            this.MaximizeBox = true;
            this.MinimizeBox = true;
            this.Name = "FormsetChekcFlowLcEdit";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "审批流程信息";
            this.Load += new System.EventHandler(this.FormsetChekcFlowLcEdit_Load);
            this.Controls.SetChildIndex(this.ultraLabel1, 0);
            this.Controls.SetChildIndex(this.txt_no, 0);
            this.Controls.SetChildIndex(this.ultraLabel2, 0);
            this.Controls.SetChildIndex(this.comb_dh, 0);
            this.Controls.SetChildIndex(this.ultraLabel3, 0);
            this.Controls.SetChildIndex(this.txt_name, 0);
            this.Controls.SetChildIndex(this.ultraLabel4, 0);
            this.Controls.SetChildIndex(this.comb_state, 0);
            this.Controls.SetChildIndex(this.ultraLabel5, 0);
            this.Controls.SetChildIndex(this.xycomb_treeunit, 0);
            this.Controls.SetChildIndex(this.ultraLabel6, 0);
            this.Controls.SetChildIndex(this.txt_remark, 0);
            this.Controls.SetChildIndex(this.btn_ok, 0);
            this.Controls.SetChildIndex(this.btn_close, 0);
            this.Controls.SetChildIndex(this.uce_iscontinueAdd, 0);
            ((System.ComponentModel.ISupportInitialize)(this.txt_remark)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comb_state)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_name)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comb_dh)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_no)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
