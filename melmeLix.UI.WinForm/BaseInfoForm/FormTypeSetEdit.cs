/*
 * Edits one classification record in T_BS_TYPESET. When RowCells is set, the load handler fills
 * the controls from that grid row and saving updates it; when RowCells is null, saving inserts a
 * new row for the login unit. Saving goes through five steps in order: it checks the fields, asks
 * the user to confirm, rejects a duplicate code or name, clears other defaults if needed, and then
 * runs one UPDATE or INSERT. On success it sets DialogResult to Yes and closes.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace melmeLix.UI.WinForm.BaseInfoForm
{
    /// <summary>
    /// 分类设置编辑窗口。
    /// </summary>
    public class FormTypeSetEdit : melmeLix.UI.WinForm.SystemForm.FormMaster
    {
        #region 控件

        private Infragistics.Win.UltraWinEditors.UltraComboEditor comb_type;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedTextEditor ute_remark;
        private Infragistics.Win.Misc.UltraLabel ultraLabel9;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet uos_default;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor ute_no;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor ute_name;
        private Infragistics.Win.Misc.UltraButton ub_Close;
        private Infragistics.Win.Misc.UltraButton btn_Save;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor ute_index;

        #endregion
       
        /// <summary>
        /// Holds the cells of the grid row being edited, or null for a new record. The load
        /// handler, the duplicate check, the choice between UPDATE and INSERT, and the log entry
        /// all branch on it.
        /// </summary>
        public Infragistics.Win.UltraWinGrid.CellsCollection RowCells = null;

        #region === 构造和析构函数 ===
        
        /// <summary>
        /// 构造函数。
        /// </summary>
        public FormTypeSetEdit()
        {
            InitializeComponent();
        }

        #endregion

        #region === 各种事件 ===

        private void FormTypeSetEdit_Load(object sender, System.EventArgs e)
        {
            // Sets the type to 0 first, so a new record starts on the first category; an edited
            // row overwrites it below.
            comb_type.Value = 0;
            if (RowCells != null)
            {
                // These column names are the same table columns that the save handler writes back.
                ute_no.Value = RowCells["VC_NO"].Value;
                ute_name.Value = RowCells["VC_NAME"].Value;
                uos_default.Value = RowCells["I_DEFAULT"].Value;         
                ute_index.Value= RowCells["I_SHOWINDEX"].Value;
                ute_remark.Value = RowCells["VC_REMARK"].Value;
                comb_type.Value = RowCells["I_TYPE"].Value;
            }
        }

        /// <summary>
        /// 关闭窗体事件。
        /// </summary>
        private void ub_Close_Click(object sender, System.EventArgs e)
        {           
            this.Close();
        }

        /// <summary>
        /// 保存。
        /// </summary>
        private void btn_Save_Click(object sender, EventArgs e)
        {
            string vc_no = ute_no.Text.Trim();
            string vc_name = ute_name.Text.Trim();
            // An empty selection gives an empty string instead of a null reference.
            string type = comb_type.Value == null ? "" : comb_type.Value.ToString();
            // This is the DataValue of the checked option: "1" for 是 and "0" for 否. The
            // default-clearing step below compares against "1".
            string defaultVal = uos_default.Value.ToString();
            string showIndex = ute_index.Value.ToString();
            string vc_remark = ute_remark.Text;             
          
            // An empty field or one that matches the special-character pattern stops the save
            // before any database call. Only the first failing field is reported.
            if (vc_no.Length <= 0 || melmeLix.Lib.RegexExp.IsMatch(vc_no, melmeLix.Lib.RegexExp.特殊字符))
            {
                Msg.Alert("【编号】不能为空,不能输入特殊字符");
                return;
            }
            if (vc_name.Length <= 0 || melmeLix.Lib.RegexExp.IsMatch(vc_name, melmeLix.Lib.RegexExp.特殊字符))
            {
                Msg.Alert("【名称】不能为空,不能输入特殊字符");
                return;
            }           
            // The remark may be empty, but it is limited to 50 characters.
            if (vc_remark.Length>50||melmeLix.Lib.RegexExp.IsMatch(vc_remark,melmeLix.Lib.RegexExp.特殊字符))
            {
                Msg.Alert("【备注】字符长度不能超过100个且不能输入特殊字符");
                return;
            }     
            
            // Confirmation comes after validation, so the user is only asked about input that
            // passed the checks.
            if(MessageBox.Show("确定要【保存】填写的信息吗？","提示",MessageBoxButtons.OKCancel,MessageBoxIcon.Question)!=DialogResult.OK)
            {
               return;
            }

            //验证是否编号或名称已存在
            string sql = "";
            // Any row in the same login unit that shares the code or the name counts as a
            // duplicate, except the row itself. For example, when editing ID 7, row 7 is excluded,
            // so saving unchanged values passes; a new record compares against 0. Single quotes
            // are doubled so that they stay inside the SQL literals.
            sql = string.Format(@"SELECT 1 
                                        FROM T_BS_TYPESET 
                                       WHERE I_ID_UNIT = {0} AND 
                                             (VC_NO ='{1}' OR VC_NAME = '{2}') AND 
                                             ID <> {3}", melmeLix.Lib.LoginInfo.int_loginUnitDeptID, vc_no.Replace("'", "''"), vc_name.Replace("'", "''"), RowCells == null ? (object)0 : RowCells["ID"].Value);
            
            if (ServiceLib.serviceDbHelper.Exists(sql))
            {
                Msg.Alert("【编号】或【名称】重复,不允许进行此操作");
                return;
            }

            SqlMakeHelper sqlHelper=new SqlMakeHelper("T_BS_TYPESET");
            sqlHelper.AddColumnValue("VC_NO",vc_no,ColumnDataType.Char);
            sqlHelper.AddColumnValue("VC_NAME",vc_name,ColumnDataType.Char);
            sqlHelper.AddColumnValue("VC_REMARK",vc_remark,ColumnDataType.Char);
            sqlHelper.AddColumnValue("I_TYPE",type);
            // The upper-cased spelling is rebuilt from the name on every save, so VC_PYNO follows
            // any rename.
            string vc_pyno = ZenviVex.Helper.Spell.GetChineseSpell(vc_name).ToUpper();
            sqlHelper.AddColumnValue("I_DEFAULT",defaultVal);
            sqlHelper.AddColumnValue("I_SHOWINDEX",showIndex);
            sqlHelper.AddColumnValue("VC_PYNO",vc_pyno,ColumnDataType.Char);

            //如果选择为默认项,就把其他的设为非默认项
            if (defaultVal == "1")
            {
                // This runs before the record's own statement, so the saved row is left as the
                // only default of its type among the units in str_uurall.
                ServiceLib.serviceDbHelper.ExecuteSql(string.Format("UPDATE T_BS_TYPESET SET I_DEFAULT=0 WHERE I_ID_UNIT IN ({0}) AND I_TYPE={1}", melmeLix.Lib.LoginInfo.str_uurall, type));
            }

            if (RowCells != null)
            {
                // An edit updates only the row whose ID came from the grid.
                sql = sqlHelper.GetUpdateSqlString("ID =" + RowCells["ID"].Value);
            }
            else
            {
                // A new row takes its ID from the sequence expression, passed as
                // ColumnDataType.Other. It also gets state 1, the login unit as both I_ID_UNIT and
                // I_ID_BUNIT, and the current user.
                sqlHelper.AddColumnValue("ID","T_BS_CGUNIT_ID.NEXTVAL",ColumnDataType.Other);
                sqlHelper.AddColumnValue("I_STATE",1);  //状态，置为1
                sqlHelper.AddColumnValue("I_ID_UNIT",melmeLix.Lib.LoginInfo.int_loginUnitDeptID);  //添加单位
                sqlHelper.AddColumnValue("I_ID_USER",melmeLix.Lib.LoginInfo.int_UserId);          //添加人
                sqlHelper.AddColumnValue("I_ID_BUNIT",melmeLix.Lib.LoginInfo.int_loginUnitDeptID);  //添加单位
                sql = sqlHelper.GetInsertSqlString();
            }            

            try
            {
                // The save counts as successful only when at least one row is affected; 0 rows
                // leads to the "未进行任何操作" alert.
                if (ServiceLib.serviceDbHelper.ExecuteSql(sql) > 0)
                {
                    Msg.Alert("操作成功");
                    // Only edits are logged. The log uses the RowCells values the form was loaded
                    // with, not the new input.
                    if (RowCells != null)
                    {
                        //修改时记录操作日志
                        PublicFunction.DataOperateLog("分类设置", "修改", "编号：" + RowCells["VC_NO"].Value + ",名称：" + RowCells["VC_NAME"].Value + ",ID：" + RowCells["ID"].Value);
                    }

                    //操作成功将对话框结果设为成功
                    DialogResult = System.Windows.Forms.DialogResult.Yes;

                    // DialogResult is set to Yes before closing, so the caller can tell that a
                    // save happened.
                    Close();
                }
                else
                {
                    Msg.Alert("未进行任何操作");
                }
            }
            catch (Exception ex)
            {
                // Any exception from the final statement is shown, and the form stays open so the
                // user can try again.
                Msg.Alert("操作失败,原因："+ex.Message);
            }
        }

        #endregion

        #region === 资源释放 ===

        /// <summary>
        /// 资源清理。
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer's components only during an explicit dispose, then lets the
            // base form release its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region === 代码自动生成 ===

        /// <summary>
        /// Stays null unless the designer adds components that need disposing.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 界面设计器自动生成的方法。
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem4 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem5 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            this.comb_type = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ute_remark = new Infragistics.Win.FormattedLinkLabel.UltraFormattedTextEditor();
            this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.uos_default = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ute_no = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ute_name = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ub_Close = new Infragistics.Win.Misc.UltraButton();
            this.btn_Save = new Infragistics.Win.Misc.UltraButton();
            this.ute_index = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            ((System.ComponentModel.ISupportInitialize)(this.comb_type)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uos_default)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ute_no)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ute_name)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ute_index)).BeginInit();
            this.SuspendLayout();
            // 
            // uce_iscontinueAdd
            // 
            this.uce_iscontinueAdd.Location = new System.Drawing.Point(104, 224);
            this.uce_iscontinueAdd.Size = new System.Drawing.Size(0, 0);
            // 
            // comb_type
            // 
            this.comb_type.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            valueListItem1.DataValue = "0";
            valueListItem1.DisplayText = "统计分类";
            valueListItem2.DataValue = "1";
            valueListItem2.DisplayText = "核算分类";
            valueListItem3.DataValue = "2";
            valueListItem3.DisplayText = "线路分类";
            this.comb_type.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2,
            valueListItem3});
            this.comb_type.Location = new System.Drawing.Point(104, 93);
            this.comb_type.Name = "comb_type";
            this.comb_type.Size = new System.Drawing.Size(211, 21);
            this.comb_type.TabIndex = 2;
            // 
            // ute_remark
            // 
            this.ute_remark.Location = new System.Drawing.Point(104, 201);
            this.ute_remark.Name = "ute_remark";
            this.ute_remark.Size = new System.Drawing.Size(211, 83);
            this.ute_remark.TabIndex = 5;
            this.ute_remark.Value = "";
            // 
            // ultraLabel9
            // 
            appearance1.BackColor = System.Drawing.Color.Transparent;
            appearance1.TextHAlignAsString = "Right";
            appearance1.TextVAlignAsString = "Middle";
            this.ultraLabel9.Appearance = appearance1;
            this.ultraLabel9.Location = new System.Drawing.Point(24, 201);
            this.ultraLabel9.Name = "ultraLabel9";
            this.ultraLabel9.Size = new System.Drawing.Size(74, 23);
            this.ultraLabel9.TabIndex = 133;
            this.ultraLabel9.Text = "备注：";
            // 
            // ultraLabel5
            // 
            appearance2.BackColor = System.Drawing.Color.Transparent;
            appearance2.TextHAlignAsString = "Right";
            appearance2.TextVAlignAsString = "Middle";
            this.ultraLabel5.Appearance = appearance2;
            this.ultraLabel5.Location = new System.Drawing.Point(24, 161);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(74, 23);
            this.ultraLabel5.TabIndex = 131;
            this.ultraLabel5.Text = "顺序：";
            // 
            // uos_default
            // 
            this.uos_default.BorderStyle = Infragistics.Win.UIElementBorderStyle.Dotted1;
            this.uos_default.CheckedIndex = 0;
            valueListItem4.DataValue = "1";
            valueListItem4.DisplayText = "是";
            valueListItem5.DataValue = "0";
            valueListItem5.DisplayText = "否";
            this.uos_default.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem4,
            valueListItem5});
            this.uos_default.Location = new System.Drawing.Point(104, 133);
            this.uos_default.Name = "uos_default";
            this.uos_default.Size = new System.Drawing.Size(211, 19);
            this.uos_default.TabIndex = 3;
            this.uos_default.Text = "是";
            // 
            // ultraLabel3
            // 
            appearance3.BackColor = System.Drawing.Color.Transparent;
            appearance3.TextHAlignAsString = "Right";
            appearance3.TextVAlignAsString = "Middle";
            this.ultraLabel3.Appearance = appearance3;
            this.ultraLabel3.Location = new System.Drawing.Point(24, 130);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(74, 23);
            this.ultraLabel3.TabIndex = 129;
            this.ultraLabel3.Text = "默认：";
            // 
            // ultraLabel4
            // 
            appearance4.BackColor = System.Drawing.Color.Transparent;
            appearance4.TextHAlignAsString = "Right";
            appearance4.TextVAlignAsString = "Middle";
            this.ultraLabel4.Appearance = appearance4;
            this.ultraLabel4.Location = new System.Drawing.Point(24, 94);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(74, 23);
            this.ultraLabel4.TabIndex = 128;
            this.ultraLabel4.Text = "分类：";
            // 
            // ultraLabel2
            // 
            appearance5.BackColor = System.Drawing.Color.Transparent;
            appearance5.TextHAlignAsString = "Right";
            appearance5.TextVAlignAsString = "Middle";
            this.ultraLabel2.Appearance = appearance5;
            this.ultraLabel2.Location = new System.Drawing.Point(24, 15);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(74, 23);
            this.ultraLabel2.TabIndex = 124;
            this.ultraLabel2.Text = "(*)编码：";
            // 
            // ultraLabel1
            // 
            appearance6.BackColor = System.Drawing.Color.Transparent;
            appearance6.TextHAlignAsString = "Right";
            appearance6.TextVAlignAsString = "Middle";
            this.ultraLabel1.Appearance = appearance6;
            this.ultraLabel1.Location = new System.Drawing.Point(24, 54);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(74, 23);
            this.ultraLabel1.TabIndex = 125;
            this.ultraLabel1.Text = "(*)名称：";
            // 
            // ute_no
            // 
            this.ute_no.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.ute_no.Location = new System.Drawing.Point(104, 15);
            this.ute_no.MaxLength = 25;
            this.ute_no.Name = "ute_no";
            this.ute_no.Size = new System.Drawing.Size(211, 21);
            this.ute_no.TabIndex = 0;
            // 
            // ute_name
            // 
            this.ute_name.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.ute_name.Location = new System.Drawing.Point(104, 54);
            this.ute_name.MaxLength = 100;
            this.ute_name.Name = "ute_name";
            this.ute_name.Size = new System.Drawing.Size(211, 21);
            this.ute_name.TabIndex = 1;
            // 
            // ub_Close
            // 
            this.ub_Close.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.ub_Close.Location = new System.Drawing.Point(185, 324);
            this.ub_Close.Name = "ub_Close";
            this.ub_Close.Size = new System.Drawing.Size(75, 25);
            this.ub_Close.TabIndex = 7;
            this.ub_Close.Text = "关闭[&C]";
            this.ub_Close.Click += new System.EventHandler(this.ub_Close_Click);
            // 
            // btn_Save
            // 
            this.btn_Save.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btn_Save.Location = new System.Drawing.Point(104, 324);
            this.btn_Save.Name = "btn_Save";
            this.btn_Save.Size = new System.Drawing.Size(75, 25);
            this.btn_Save.TabIndex = 6;
            this.btn_Save.Text = "保存[&S]";
            this.btn_Save.Click += new System.EventHandler(this.btn_Save_Click);
            // 
            // ute_index
            // 
            this.ute_index.Location = new System.Drawing.Point(104, 160);
            this.ute_index.Name = "ute_index";
            this.ute_index.PromptChar = ' ';
            this.ute_index.Size = new System.Drawing.Size(211, 21);
            this.ute_index.TabIndex = 4;
            // 
            // FormTypeSetEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(373, 374);
            this.Controls.Add(this.ute_index);
            this.Controls.Add(this.ub_Close);
            this.Controls.Add(this.btn_Save);
            this.Controls.Add(this.comb_type);
            this.Controls.Add(this.ute_remark);
            this.Controls.Add(this.ultraLabel9);
            this.Controls.Add(this.ultraLabel5);
            this.Controls.Add(this.uos_default);
            this.Controls.Add(this.ultraLabel3);
            this.Controls.Add(this.ultraLabel4);
            this.Controls.Add(this.ultraLabel2);
            this.Controls.Add(this.ultraLabel1);
            this.Controls.Add(this.ute_no);
            this.Controls.Add(this.ute_name);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.IsContinueAdd = true;
            this.MaximizeBox = true;
            this.MinimizeBox = true;
            this.Name = "FormTypeSetEdit";
            this.Text = "分类设置编辑";
            this.Load += new System.EventHandler(this.FormTypeSetEdit_Load);
            this.Controls.SetChildIndex(this.uce_iscontinueAdd, 0);
            this.Controls.SetChildIndex(this.ute_name, 0);
            this.Controls.SetChildIndex(this.ute_no, 0);
            this.Controls.SetChildIndex(this.ultraLabel1, 0);
            this.Controls.SetChildIndex(this.ultraLabel2, 0);
            this.Controls.SetChildIndex(this.ultraLabel4, 0);
            this.Controls.SetChildIndex(this.ultraLabel3, 0);
            this.Controls.SetChildIndex(this.uos_default, 0);
            this.Controls.SetChildIndex(this.ultraLabel5, 0);
            this.Controls.SetChildIndex(this.ultraLabel9, 0);
            this.Controls.SetChildIndex(this.ute_remark, 0);
            this.Controls.SetChildIndex(this.comb_type, 0);
            this.Controls.SetChildIndex(this.btn_Save, 0);
            this.Controls.SetChildIndex(this.ub_Close, 0);
            this.Controls.SetChildIndex(this.ute_index, 0);
            ((System.ComponentModel.ISupportInitialize)(this.comb_type)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uos_default)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ute_no)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ute_name)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ute_index)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        #endregion
    }
}
