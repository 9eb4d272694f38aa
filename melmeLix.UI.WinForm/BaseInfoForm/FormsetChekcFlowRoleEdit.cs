/*
 * Edits one row of T_CHECK_ROLE, which links a role and a review order to a review node. Before
 * the form loads, the caller either sets dataCells to an existing grid row (edit mode) or leaves
 * it null and fills str_nodeid and str_nodename (new mode). On load, BindLoad fills the role list
 * and IsEdit then copies defaults or row values into the controls. Saving blocks changes while the
 * flow in str_lcid has a T_CHECK_INFO row with I_STATE 0, and rejects duplicate node/order/role
 * rows. It then inserts or updates and closes with DialogResult.Yes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using melmeLix.UI.WinForm.SystemForm;
using Infragistics.Win.UltraWinGrid;

namespace melmeLix.UI.WinForm.BaseInfoForm
{
    public class FormsetChekcFlowRoleEdit : FormMaster
    {
        private UltraLabel ultraLabel1;
        private UltraTextEditor txt_nodename;
        private UltraLabel ultraLabel2;
        private UltraComboEditor comb_role;
        private UltraLabel ultraLabel3;
        private UltraNumericEditor txt_showindex;
        private UltraLabel ultraLabel4;
        private UltraComboEditor comb_state;
        private UltraButton btn_ok;
        private UltraButton btn_close;
        /// <summary>
        /// Read only by the save check against T_CHECK_INFO; it passes through SqlInt, so a
        /// non-numeric value becomes 0.
        /// </summary>
        public string str_lcid = "0";//审核流程ID
        public string str_nodeid = "0";//审核节点ID
        public string str_nodename = string.Empty;//审核节点名称
        /// <summary>
        /// Null selects new mode. Otherwise the row must hold ID, I_ID_NODE, VC_NODENAME,
        /// I_CHECKINDEX, C_STATE and I_ID_ROLE.
        /// </summary>
        public CellsCollection dataCells = null;
        private IContainer components = null;
        
        public FormsetChekcFlowRoleEdit()
        {
            InitializeComponent();
        }

        private void FormsetChekcFlowRoleEdit_Load(object sender, EventArgs e)
        {
            // The role list is bound before IsEdit runs, so the I_ID_ROLE value it sets can match
            // an item.
            BindLoad();
            IsEdit();
        }

        public  void BindLoad()
        {
            string str_sqlsel = string.Format("SELECT ID,VC_ROLENAME FROM SYS_ROLEINFO");
            DataTable dt_role = ServiceLib.serviceDbHelper.Query(str_sqlsel).Tables[0];
             
            comb_role.DataSource = dt_role;
            comb_role.DisplayMember = "VC_ROLENAME";
            comb_role.ValueMember = "ID";
            comb_role.DataBind();
        }

        public  void IsEdit()
        {
            if (dataCells==null)
            {
                // "1" is the state item shown as 启用. The order editor keeps its designer default
                // of 1.
                comb_state.Value = "1";
                this.txt_nodename.Text = str_nodename;
            }
            else
            {
                this.txt_nodename.Text = this.dataCells["VC_NODENAME"].Value.ToString();
                this.txt_showindex.Value = this.dataCells["I_CHECKINDEX"].Value.ToString();
                this.comb_state.Value = this.dataCells["C_STATE"].Value.ToString();
                this.comb_role.Value = this.dataCells["I_ID_ROLE"].Value.ToString();;
            }
            
        }

        /// <summary>
        /// Makes a value safe to splice into SQL as an integer: "42" stays "42", "007" becomes "7",
        /// and empty, null or "abc" becomes "0".
        /// </summary>
        private static string SqlInt(string value)
        {
            long number;
            return long.TryParse(value, out number) ? number.ToString() : "0";
        }

        private void btn_close_Click(object sender, EventArgs e)
        {
            // No tells the caller that nothing was saved.
            DialogResult = DialogResult.No;
            this.Close();
        }

        private void btn_ok_Click(object sender, EventArgs e)
        {
            
            if(this.comb_role.Value==null || this.comb_role.Value.ToString()=="")
            {
                Msg.Alert("角色不能为空");
                return;
            }
            if (MessageBox.Show("确认要保存当前输入的信息吗?", "提示", MessageBoxButtons.OKCancel) != DialogResult.OK)
                return;

            #region 获取值
            // New mode takes a fresh ID here, before any check, so a cancelled or rejected save
            // still consumes that number. Edit mode keeps the row's ID and node.
            string str_id = dataCells == null ? PublicFunction.GetNextID("T_CHECK_ROLE") : dataCells["ID"].Value.ToString();
            this.str_nodeid = dataCells == null ? str_nodeid : dataCells["I_ID_NODE"].Value.ToString();
            string str_roleid = this.comb_role.Value.ToString();
            string str_checkindex = this.txt_showindex.Value.ToString();
            string str_state = this.comb_state.Value.ToString();

          
            #endregion
            string str_sql = string.Format(@"SELECT 1 FROM T_CHECK_INFO WHERE I_STATE = 0 AND I_ID_CHECKFLOW = {0}", SqlInt(this.str_lcid));
            if (ServiceLib.serviceDbHelper.Exists(str_sql))
            {
                Msg.Alert("审批流程正在使用，无法操作");
                return;
            }


            // The ID!= clause lets a row match itself. For example, if row 10 holds node 5, order
            // 2, role 3, editing row 10 with those values passes, but any other row with them
            // fails. In new mode the fresh ID matches nothing.
            bool isExist = ServiceLib.serviceDbHelper.Exists(string.Format("SELECT 1 FROM T_CHECK_ROLE WHERE I_ID_NODE = {0} AND I_CHECKINDEX = {1} AND I_ID_ROLE = {2} AND ID!={3}",
            SqlInt(this.str_nodeid), SqlInt(str_checkindex), SqlInt(str_roleid), SqlInt(str_id)));
            if (isExist)
            {
                Msg.Alert("审核角色信息重复");
                return;
            }

            #region 保存验证
            SqlMakeHelper sqlhelp = new SqlMakeHelper("T_CHECK_ROLE");
            sqlhelp.AddColumnValue("I_ID_ROLE", str_roleid, ColumnDataType.IntType);
            sqlhelp.AddColumnValue("I_CHECKINDEX", str_checkindex, ColumnDataType.IntType);
            sqlhelp.AddColumnValue("C_STATE", str_state, ColumnDataType.StringType);

            // ID and I_ID_NODE are set only on insert, so an update leaves them unchanged.
            if (dataCells == null)
            { 
                sqlhelp.AddColumnValue("ID", str_id, ColumnDataType.IntType);
                sqlhelp.AddColumnValue("I_ID_NODE", str_nodeid, ColumnDataType.IntType);
            }

            try
            {
                int a = 0;
                if (dataCells == null)
                {
                    a = ServiceLib.serviceDbHelper.ExecuteSql(sqlhelp.GetInsertSqlString());
                }
                else
                {
                    a = ServiceLib.serviceDbHelper.ExecuteSql(sqlhelp.GetUpdateSqlString(" ID=" + SqlInt(str_id)));
                }

                // A count of zero means the WHERE ID matched no row or the insert wrote nothing.
                if (a > 0)
                {
                    DialogResult = DialogResult.Yes;

                    Msg.Alert("保存成功");
                    this.Close();
                }
                else
                {
                    Msg.Alert("保存失败");
                }
            }
            catch (Exception ex)
            {
                Msg.Alert(ex.Message);
            }
            #endregion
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
        /// Sets the order range to 1–99 and the state items "0"/"1". uce_iscontinueAdd comes from
        /// FormMaster.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            this.btn_close = new Infragistics.Win.Misc.UltraButton();
            this.btn_ok = new Infragistics.Win.Misc.UltraButton();
            this.comb_state = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.txt_showindex = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.comb_role = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.txt_nodename = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            ((System.ComponentModel.ISupportInitialize)(this.comb_state)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_showindex)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comb_role)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_nodename)).BeginInit();
            this.SuspendLayout();
            // 
            // btn_close
            // 
            this.btn_close.Location = new System.Drawing.Point(208, 134);
            this.btn_close.Name = "btn_close";
            this.btn_close.Size = new System.Drawing.Size(75, 25);
            this.btn_close.TabIndex = 6;
            this.btn_close.Text = "关闭[&C]";
            this.btn_close.Click += new System.EventHandler(this.btn_close_Click);
            // 
            // btn_ok
            // 
            this.btn_ok.Location = new System.Drawing.Point(104, 134);
            this.btn_ok.Name = "btn_ok";
            this.btn_ok.Size = new System.Drawing.Size(75, 25);
            this.btn_ok.TabIndex = 5;
            this.btn_ok.Text = "保存[&S]";
            this.btn_ok.Click += new System.EventHandler(this.btn_ok_Click);
            // 
            // comb_state
            // 
            this.comb_state.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            valueListItem1.DataValue = "0";
            valueListItem1.DisplayText = "停用";
            valueListItem2.DataValue = "1";
            valueListItem2.DisplayText = "启用";
            this.comb_state.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2});
            this.comb_state.Location = new System.Drawing.Point(89, 96);
            this.comb_state.Name = "comb_state";
            this.comb_state.Size = new System.Drawing.Size(280, 21);
            this.comb_state.TabIndex = 4;
            // 
            // ultraLabel4
            // 
            appearance1.TextHAlignAsString = "Right";
            appearance1.TextVAlignAsString = "Middle";
            this.ultraLabel4.Appearance = appearance1;
            this.ultraLabel4.Location = new System.Drawing.Point(17, 97);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(66, 23);
            this.ultraLabel4.TabIndex = 6;
            this.ultraLabel4.Text = "角色状态：";
            // 
            // txt_showindex
            // 
            this.txt_showindex.Location = new System.Drawing.Point(89, 67);
            this.txt_showindex.MaxValue = 99;
            this.txt_showindex.MinValue = 1;
            this.txt_showindex.Name = "txt_showindex";
            this.txt_showindex.PromptChar = ' ';
            this.txt_showindex.Size = new System.Drawing.Size(280, 21);
            this.txt_showindex.TabIndex = 3;
            this.txt_showindex.Value = 1;
            // 
            // ultraLabel3
            // 
            appearance2.TextHAlignAsString = "Right";
            appearance2.TextVAlignAsString = "Middle";
            this.ultraLabel3.Appearance = appearance2;
            this.ultraLabel3.Location = new System.Drawing.Point(17, 68);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(66, 23);
            this.ultraLabel3.TabIndex = 4;
            this.ultraLabel3.Text = "审核顺序：";
            // 
            // comb_role
            // 
            this.comb_role.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.comb_role.Location = new System.Drawing.Point(89, 38);
            this.comb_role.Name = "comb_role";
            this.comb_role.Size = new System.Drawing.Size(280, 21);
            this.comb_role.TabIndex = 2;
            // 
            // ultraLabel2
            // 
            appearance3.TextHAlignAsString = "Right";
            appearance3.TextVAlignAsString = "Middle";
            this.ultraLabel2.Appearance = appearance3;
            this.ultraLabel2.Location = new System.Drawing.Point(17, 39);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(66, 23);
            this.ultraLabel2.TabIndex = 2;
            this.ultraLabel2.Text = "审核角色：";
            // 
            // txt_nodename
            // 
            this.txt_nodename.Location = new System.Drawing.Point(89, 10);
            this.txt_nodename.Name = "txt_nodename";
            this.txt_nodename.ReadOnly = true;
            this.txt_nodename.Size = new System.Drawing.Size(280, 21);
            this.txt_nodename.TabIndex = 1;
            // 
            // ultraLabel1
            // 
            appearance4.TextHAlignAsString = "Right";
            appearance4.TextVAlignAsString = "Middle";
            this.ultraLabel1.Appearance = appearance4;
            this.ultraLabel1.Location = new System.Drawing.Point(17, 10);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(66, 23);
            this.ultraLabel1.TabIndex = 0;
            this.ultraLabel1.Text = "审核节点：";
            // 
            // FormsetChekcFlowRoleEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(387, 177);
            this.Controls.Add(this.btn_close);
            this.Controls.Add(this.btn_ok);
            this.Controls.Add(this.comb_state);
            this.Controls.Add(this.ultraLabel4);
            this.Controls.Add(this.txt_showindex);
            this.Controls.Add(this.ultraLabel3);
            this.Controls.Add(this.comb_role);
            this.Controls.Add(this.ultraLabel2);
            this.Controls.Add(this.txt_nodename);
            this.Controls.Add(this.ultraLabel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.IsContinueAdd = true;
            this.MaximizeBox = true;
            this.MinimizeBox = true;
            this.Name = "FormsetChekcFlowRoleEdit";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "审核角色信息";
            this.Load += new System.EventHandler(this.FormsetChekcFlowRoleEdit_Load);
            this.Controls.SetChildIndex(this.ultraLabel1, 0);
            this.Controls.SetChildIndex(this.txt_nodename, 0);
            this.Controls.SetChildIndex(this.ultraLabel2, 0);
            this.Controls.SetChildIndex(this.comb_role, 0);
            this.Controls.SetChildIndex(this.ultraLabel3, 0);
            this.Controls.SetChildIndex(this.txt_showindex, 0);
            this.Controls.SetChildIndex(this.ultraLabel4, 0);
            this.Controls.SetChildIndex(this.comb_state, 0);
            this.Controls.SetChildIndex(this.btn_ok, 0);
            this.Controls.SetChildIndex(this.btn_close, 0);
            this.Controls.SetChildIndex(this.uce_iscontinueAdd, 0);
            ((System.ComponentModel.ISupportInitialize)(this.comb_state)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_showindex)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comb_role)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_nodename)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
