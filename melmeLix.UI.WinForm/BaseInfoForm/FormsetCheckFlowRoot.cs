/*
 * A dialog adds or edits one step of an approval workflow as a row of T_CHECK_NODE, and a second
 * form hosts a user control that fills its window. The caller sets dataCells to edit a grid row,
 * or leaves it null and sets str_typeid and str_typename to add a step. Load copies the row or
 * those defaults into the controls. Save checks the input, asks for confirmation and rejects an
 * order that another step of the same workflow already holds. It then runs an insert or an update
 * and reports success through DialogResult.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using System.ComponentModel;
using melmeLix.UI.WinForm.SystemForm;

namespace melmeLix.UI.WinForm.BaseInfoForm
{
	public class FormsetCheckFlowShdEdit : FormMaster
	{
		private Infragistics.Win.Misc.UltraLabel ultraLabel1;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txt_lcname;
		private Infragistics.Win.Misc.UltraLabel ultraLabel2;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txt_shdname;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor comb_shtype;
		private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor txt_showindex;
		private Infragistics.Win.Misc.UltraLabel ultraLabel4;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor comb_state;
		private Infragistics.Win.Misc.UltraLabel ultraLabel5;
		private Infragistics.Win.Misc.UltraButton btn_ok;
		private Infragistics.Win.Misc.UltraButton btn_close;
		/// <summary>
		/// Workflow ID for a new step, written to I_ID_TYPE and used by the order check. On save of
		/// an edited step it is overwritten with the row's I_ID_TYPE, so the caller's value matters
		/// only when adding.
		/// </summary>
		public string str_typeid= "0";
		public string str_typename= string.Empty;
		/// <summary>
		/// Holds the grid row of the step being edited. When it is null, the dialog adds a new step
		/// and reads the workflow from str_typeid and str_typename.
		/// </summary>
		public CellsCollection dataCells=null;

		/// <summary>
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public FormsetCheckFlowShdEdit()
		{

			InitializeComponent();
		}

		private void FormsetCheckFlowShdEdit_Load(object sender, System.EventArgs e)
		{
			// A new step starts out active, showing the workflow name the caller passed in.
			if(dataCells==null) 
			{
				this.comb_state.Value = "1";
				this.txt_lcname.Text=str_typename;
			}
			else 
			{
				// Each cell goes through ToString, so a DBNull cell becomes an empty string. The
				// combos match on string DataValues: "1" to "6" for the type and "0" or "1" for
				// the state.
				this.txt_lcname.Text =dataCells["VC_CHECKNAME"].Value.ToString();
				this.txt_shdname.Text =dataCells["VC_NODENAME"].Value.ToString();
				this.comb_shtype.Value = dataCells["I_PASSCOUNT"].Value.ToString();
				this.comb_state.Value =dataCells["C_STATE"].Value.ToString();
				this.txt_showindex.Value = dataCells["I_CHECKINDEX"].Value.ToString();
			}
			
		}
		
		private void btn_close_Click(object sender, System.EventArgs e)
		{
			// No tells the caller that the dialog closed without saving, as opposed to Yes after a
			// successful save.
			this.DialogResult = DialogResult.No;
			this.Close();
		}

		private void btn_ok_Click(object sender, System.EventArgs e)
		{
			// Checks run in order: empty name, no type chosen, then special characters. The first
			// failure alerts and returns, so the confirmation prompt appears only for input that
			// passes all three.
			if(txt_shdname.Text =="")
			{
				Msg.Alert("审核点名称不能为空");
				return;
			}
			if(comb_shtype.Value==null)
			{
				Msg.Alert("审核类型不能为空");
				return;
			}

			// The name is trimmed before the special-character test.
			if (melmeLix.Lib.RegexExp.IsMatch(txt_shdname.Text.Trim(), melmeLix.Lib.RegexExp.特殊字符))
			{
				Msg.Alert("审核点名称不允许录入特殊字符");
				return;
			}

			// Choosing Cancel keeps the dialog open with the input intact.
			if(MessageBox.Show("确认要保存当前输入的信息吗?","提示", MessageBoxButtons.OKCancel)!= DialogResult.OK)
			{
				return;
			}

			// A new step gets its ID here, before the order check. An edited step keeps the ID of
			// its existing row.
			string _id =dataCells==null?PublicFunction.GetNextID("T_CHECK_NODE"):dataCells["ID"].Value.ToString();
			//审核流程
			str_typeid = dataCells == null ? str_typeid : dataCells["I_ID_TYPE"].Value.ToString();
			string _state =comb_state.Value.ToString();
			string _nodename = txt_shdname.Text;
			// The editor limits the order to 1 through 99 and starts it at 1.
			string _index = txt_showindex.Value.ToString();
			string _itype = comb_shtype.Value.ToString();			
			
			//判断审核顺序是否存在
			string _sql = string.Format("SELECT 1 FROM T_CHECK_NODE WHERE I_ID_TYPE={0} AND ID!={1} AND I_CHECKINDEX={2}",str_typeid,_id,_index);
			if (ServiceLib.serviceDbHelper.Exists(_sql))
			{
				Msg.Alert("顺序存在");
				return;
			}
			
			// One column list feeds both statements, so a column added here is written by both the
			// insert and the update.
			SqlMakeHelper _insertString= new SqlMakeHelper("T_CHECK_NODE");
			_insertString.AddColumnValue("I_ID_TYPE",str_typeid,ColumnDataType.dInt);//审核流程ID
			_insertString.AddColumnValue("VC_NODENAME",_nodename,ColumnDataType.dString);//节点描述
			_insertString.AddColumnValue("I_PASSCOUNT",_itype,ColumnDataType.dInt);//审核类型 1一审可完成 2两人审核通过才可以完成
			_insertString.AddColumnValue("I_CHECKINDEX",_index,ColumnDataType.dInt);//节点排序 			
			_insertString.AddColumnValue("C_STATE",_state,ColumnDataType.dString);//节点状态 0停用，1启用

			if(this.dataCells==null) 
			{
				// Only an insert writes ID. An update matches the row through its WHERE clause
				// instead.
				_insertString.AddColumnValue("ID",_id,ColumnDataType.dInt);
			}
			try
			{	
				int flag=0;
				if(this.dataCells==null) 
				{
					flag=ServiceLib.serviceDbHelper.ExecuteSql(_insertString.GetInsertSqlString());
				}
				else
				{
					// The WHERE clause uses the ID read from the grid row, the same value held in
					// _id.
					flag=ServiceLib.serviceDbHelper.ExecuteSql(_insertString.GetUpdateSqlString(" ID="+dataCells["ID"].Value.ToString()));
				}
				// A positive count of affected rows means the step was saved. Yes is set before
				// Close, so the caller can tell a save from a plain close, which sets No.
				if(flag>0) 
				{
					this.DialogResult = DialogResult.Yes;
					Msg.Alert("保存成功");
					this.Close();
				}
				else
				{
					Msg.Alert("保存失败");
				}
			}
			catch(Exception er)
			{
				// Only errors from executing the insert or update land here. The dialog stays
				// open, so the user can retry. The order check above runs outside this try.
				Msg.Alert(er.Message);
			}
		}


		/// <summary>
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			// Releases the designer components first, then lets the base form dispose its own
			// resources.
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// 设计器支持所需的方法 - 不要使用代码编辑器修改
		/// 此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
			Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
			Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem4 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem5 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem6 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.ValueListItem valueListItem7 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem8 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
			this.txt_lcname = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
			this.txt_shdname = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.comb_shtype = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
			this.txt_showindex = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
			this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
			this.comb_state = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
			this.btn_ok = new Infragistics.Win.Misc.UltraButton();
			this.btn_close = new Infragistics.Win.Misc.UltraButton();
			((System.ComponentModel.ISupportInitialize)(this.txt_lcname)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_shdname)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.comb_shtype)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_showindex)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.comb_state)).BeginInit();
			this.SuspendLayout();
			// 
			// ultraLabel1
			// 
			appearance4.TextHAlignAsString = "Right";
			appearance4.TextVAlignAsString = "Middle";
			this.ultraLabel1.Appearance = appearance4;
			this.ultraLabel1.Location = new System.Drawing.Point(24, 9);
			this.ultraLabel1.Name = "ultraLabel1";
			this.ultraLabel1.Size = new System.Drawing.Size(66, 23);
			this.ultraLabel1.TabIndex = 0;
			this.ultraLabel1.Text = "审批流程：";
			// 
			// txt_lcname
			// 
			this.txt_lcname.Location = new System.Drawing.Point(96, 9);
			this.txt_lcname.Name = "txt_lcname";
			this.txt_lcname.ReadOnly = true;
			this.txt_lcname.Size = new System.Drawing.Size(304, 21);
			this.txt_lcname.TabIndex = 1;
			// 
			// ultraLabel2
			// 
			appearance5.TextHAlignAsString = "Right";
			appearance5.TextVAlignAsString = "Middle";
			this.ultraLabel2.Appearance = appearance5;
			this.ultraLabel2.Location = new System.Drawing.Point(11, 38);
			this.ultraLabel2.Name = "ultraLabel2";
			this.ultraLabel2.Size = new System.Drawing.Size(79, 23);
			this.ultraLabel2.TabIndex = 2;
			this.ultraLabel2.Text = "审核点名称：";
			// 
			// txt_shdname
			// 
			this.txt_shdname.Location = new System.Drawing.Point(96, 37);
			this.txt_shdname.MaxLength=25;
			this.txt_shdname.Name = "txt_shdname";
			this.txt_shdname.Size = new System.Drawing.Size(304, 21);
			this.txt_shdname.TabIndex = 2;
			// 
			// comb_shtype
			// 
			this.comb_shtype.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
			valueListItem1.DataValue = "1";
			valueListItem1.DisplayText = "一人审核通过";
			valueListItem2.DataValue = "2";
			valueListItem2.DisplayText = "二人审核通过";
			valueListItem3.DataValue = "3";
			valueListItem3.DisplayText = "三人审核通过";
			valueListItem4.DataValue = "4";
			valueListItem4.DisplayText = "四人审核通过";
			valueListItem5.DataValue = "5";
			valueListItem5.DisplayText = "五人审核通过";
			valueListItem6.DataValue = "6";
			valueListItem6.DisplayText = "六人审核通过";
			this.comb_shtype.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2,
            valueListItem3,
            valueListItem4,
            valueListItem5,
            valueListItem6});
			this.comb_shtype.Location = new System.Drawing.Point(96, 69);
			this.comb_shtype.Name = "comb_shtype";
			this.comb_shtype.Size = new System.Drawing.Size(304, 21);
			this.comb_shtype.TabIndex = 3;
			// 
			// ultraLabel3
			// 
			appearance2.TextHAlignAsString = "Right";
			appearance2.TextVAlignAsString = "Middle";
			this.ultraLabel3.Appearance = appearance2;
			this.ultraLabel3.Location = new System.Drawing.Point(11, 67);
			this.ultraLabel3.Name = "ultraLabel3";
			this.ultraLabel3.Size = new System.Drawing.Size(79, 23);
			this.ultraLabel3.TabIndex = 5;
			this.ultraLabel3.Text = "审核类型：";
			// 
			// txt_showindex
			// 
			this.txt_showindex.Location = new System.Drawing.Point(96, 95);
			this.txt_showindex.MaxValue = 99;
			this.txt_showindex.MinValue = 1;
			this.txt_showindex.Name = "txt_showindex";
			this.txt_showindex.PromptChar = ' ';
			this.txt_showindex.Size = new System.Drawing.Size(304, 21);
			this.txt_showindex.TabIndex = 4;
			this.txt_showindex.Value = 1;
			// 
			// ultraLabel4
			// 
			appearance1.TextHAlignAsString = "Right";
			appearance1.TextVAlignAsString = "Middle";
			this.ultraLabel4.Appearance = appearance1;
			this.ultraLabel4.Location = new System.Drawing.Point(12, 96);
			this.ultraLabel4.Name = "ultraLabel4";
			this.ultraLabel4.Size = new System.Drawing.Size(79, 23);
			this.ultraLabel4.TabIndex = 7;
			this.ultraLabel4.Text = "审核顺序：";
			// 
			// comb_state
			// 
			this.comb_state.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
			valueListItem7.DataValue = "0";
			valueListItem7.DisplayText = "停用";
			valueListItem8.DataValue = "1";
			valueListItem8.DisplayText = "启用";
			this.comb_state.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem7,
            valueListItem8});
			this.comb_state.Location = new System.Drawing.Point(96, 124);
			this.comb_state.Name = "comb_state";
			this.comb_state.Size = new System.Drawing.Size(304, 21);
			this.comb_state.TabIndex = 5;
			// 
			// ultraLabel5
			// 
			appearance3.TextHAlignAsString = "Right";
			appearance3.TextVAlignAsString = "Middle";
			this.ultraLabel5.Appearance = appearance3;
			this.ultraLabel5.Location = new System.Drawing.Point(11, 125);
			this.ultraLabel5.Name = "ultraLabel5";
			this.ultraLabel5.Size = new System.Drawing.Size(79, 23);
			this.ultraLabel5.TabIndex = 9;
			this.ultraLabel5.Text = "节点状态：";
			// 
			// btn_ok
			// 
			this.btn_ok.Location = new System.Drawing.Point(107, 163);
			this.btn_ok.Name = "btn_ok";
			this.btn_ok.Size = new System.Drawing.Size(75, 25);
			this.btn_ok.TabIndex = 6;
			this.btn_ok.Text = "保存[&S]";
			this.btn_ok.Click += new System.EventHandler(this.btn_ok_Click);
			// 
			// btn_close
			// 
			this.btn_close.Location = new System.Drawing.Point(231, 163);
			this.btn_close.Name = "btn_close";
			this.btn_close.Size = new System.Drawing.Size(75, 25);
			this.btn_close.TabIndex = 7;
			this.btn_close.Text = "关闭[&C]";
			this.btn_close.Click += new System.EventHandler(this.btn_close_Click);
			// 
			// FormsetCheckFlowShdEdit
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(412, 207);
			this.Controls.Add(this.btn_close);
			this.Controls.Add(this.btn_ok);
			this.Controls.Add(this.ultraLabel5);
			this.Controls.Add(this.comb_state);
			this.Controls.Add(this.ultraLabel4);
			this.Controls.Add(this.txt_showindex);
			this.Controls.Add(this.ultraLabel3);
			this.Controls.Add(this.comb_shtype);
			this.Controls.Add(this.txt_shdname);
			this.Controls.Add(this.ultraLabel2);
			this.Controls.Add(this.txt_lcname);
			this.Controls.Add(this.ultraLabel1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
			this.IsContinueAdd = true;
			this.MaximizeBox = true;
			this.MinimizeBox = true;
			this.Name = "FormsetCheckFlowShdEdit";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "审批节点信息";
			this.Load += new System.EventHandler(this.FormsetCheckFlowShdEdit_Load);
			this.Controls.SetChildIndex(this.ultraLabel1, 0);
			this.Controls.SetChildIndex(this.txt_lcname, 0);
			this.Controls.SetChildIndex(this.ultraLabel2, 0);
			this.Controls.SetChildIndex(this.txt_shdname, 0);
			this.Controls.SetChildIndex(this.comb_shtype, 0);
			this.Controls.SetChildIndex(this.ultraLabel3, 0);
			this.Controls.SetChildIndex(this.txt_showindex, 0);
			this.Controls.SetChildIndex(this.ultraLabel4, 0);
			this.Controls.SetChildIndex(this.comb_state, 0);
			this.Controls.SetChildIndex(this.ultraLabel5, 0);
			this.Controls.SetChildIndex(this.btn_ok, 0);
			this.Controls.SetChildIndex(this.btn_close, 0);
			this.Controls.SetChildIndex(this.uce_iscontinueAdd, 0);
			((System.ComponentModel.ISupportInitialize)(this.txt_lcname)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_shdname)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.comb_shtype)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_showindex)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.comb_state)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}

    /// <summary>
    /// 设置审批流程
    /// </summary>
    public class FormsetChekcFlow : FormMaster
    {
        /// <summary>
        /// The user control is docked to fill the form, so it resizes with the window.
        /// </summary>
        private FormsetChekcFlow_UC formserChekcFlow_UC1;
     

		/// <summary>
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public FormsetChekcFlow()
		{
			InitializeComponent();
            
		}


		/// <summary>
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// 设计器支持所需的方法 - 不要使用代码编辑器修改
		/// 此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
            this.formserChekcFlow_UC1 = new FormsetChekcFlow_UC();
            this.SuspendLayout();
            // 
            // formserChekcFlow_UC1
            // 
            this.formserChekcFlow_UC1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.formserChekcFlow_UC1.Location = new System.Drawing.Point(0, 0);
            this.formserChekcFlow_UC1.Name = "formserChekcFlow_UC1";
            this.formserChekcFlow_UC1.Size = new System.Drawing.Size(292, 273);
            this.formserChekcFlow_UC1.TabIndex = 0;
            // 
            // FormserChekcFlow
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(292, 273);
            this.Controls.Add(this.formserChekcFlow_UC1);
            this.Name = "FormserChekcFlow";
            this.ResumeLayout(false);


		}
		#endregion
    }
}
