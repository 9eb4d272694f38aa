/*
 * Edits one station row in T_BS_STATION: with rowCells set it updates that row, otherwise it
 * inserts a new one. Load copies the row's cells into the editors, and the save button checks the
 * input and asks for confirmation. It then fills in a blank pinyin code from the name and rejects
 * duplicates within the login unit. Finally it builds an INSERT or UPDATE with SqlMakeHelper, runs
 * it, and on success closes with DialogResult.Yes. Enter moves focus like Tab, except in the
 * multiline remark editor.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.Misc;
using melmeLix.Lib;
using melmeLix.UI.WinForm.SystemForm;
namespace melmeLix.UI.WinForm.StationForm
{
    /// <summary>
    /// 车站信息编辑界面
    /// </summary>
    public class StationInfoFormEdit : FormMaster
    {
        private UltraLabel ultraLabel1;
        private UltraLabel ultraLabel2;
        private UltraLabel ultraLabel3;
        private System.Windows.Forms.Panel panel1;
        private UltraTextEditor ute_no;
        private UltraTextEditor ute_name;
        private UltraTextEditor ute_remark;
        private UltraButton ub_save;
        private UltraButton ub_close;
        private UltraLabel ultraLabel4;
        private UltraTextEditor ute_pyNo;
        /// <summary>
        /// Set by the caller before showing the form; null means add mode. When set, the cells
        /// VC_NO, NVC_NAME, VC_PYNO, NVC_REMARK and ID are read.
        /// </summary>
        public CellsCollection rowCells = null;
        private System.ComponentModel.IContainer components = null;

        public StationInfoFormEdit()
        {
            InitializeComponent();
        }

        private void StationInfoFormEdit_Load(object sender, EventArgs e)
        {            
            // In add mode the editors stay empty.
            if (rowCells != null)
            {                
                //获取相关数据在相应控件当中 
                ute_no.Value = rowCells["VC_NO"].Value;
                ute_name.Value = rowCells["NVC_NAME"].Value;
                ute_pyNo.Value = rowCells["VC_PYNO"].Value;
                ute_remark.Value = rowCells["NVC_REMARK"].Value;
            }
        }

        /// <summary>
        /// Activated fires on every reactivation, so focus returns to the number box each time.
        /// </summary>
        private void StationInfoFormEdit_Activated(object sender, EventArgs e)
        {
            //编号输入框获得焦点
            ute_no.Focus();
        }

        /// <summary>
        /// 保存信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ub_save_Click(object sender, EventArgs e)
        {
            // Number, name and pinyin code are trimmed and upper-cased before checking and
            // storing; the remark is only trimmed, so its case is kept.
            string vc_no = ute_no.Text.Trim().ToUpper();
            string nvc_name = ute_name.Text.Trim().ToUpper();
            string nvc_remark = ute_remark.Text.Trim();
            string vc_pyNo = ute_pyNo.Text.Trim().ToUpper();


            //不能含特殊字符
            if (vc_no == "" || RegexExp.IsMatch(vc_no,RegexExp.特殊字符))
            {
                Msg.Alert("【车站编号】不能为空且不能录入特殊字符");
                return;
            }
            //不能含特殊字符
            if (nvc_name == "" || RegexExp.IsMatch(nvc_name, RegexExp.特殊字符))
            {
                Msg.Alert("【车站名称】不能为空且不能录入特殊字符");
                return;
            }
            // The pinyin code is optional: empty skips this check, and non-empty input must
            // contain only digits and letters.
            if (vc_pyNo != "" && (RegexExp.IsMatch(vc_pyNo, RegexExp.特殊字符) || !RegexExp.IsMatch(vc_pyNo, RegexExp.由数字和26个英文字母组成的字符串)))
            {
                Msg.Alert("【拼音码】只能输入数字和英文字母、不能含特殊字符");
                return;
            }
            // An empty remark is allowed; only special characters are rejected.
            if (RegexExp.IsMatch(nvc_remark, RegexExp.特殊字符))
            {
                Msg.Alert("【备注】不能录入特殊字符");
                return;
            }
            // The question is asked only after all checks pass; anything but OK leaves the form
            // open and writes nothing.
            DialogResult dlg = MessageBox.Show("确认要【保存】填写的信息吗？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
            if (dlg != DialogResult.OK)
            {
                return;
            }
            // Derived only after confirmation, from the upper-cased name, when the user left the
            // code blank.
            if (vc_pyNo == "")
            {
                //获得汉字的全拼的首字母
                vc_pyNo = PublicFunction.ChineseCodeReplace(ZenviVex.Helper.Spell.GetChineseSpell(nvc_name).ToUpper());
            }
            //写表辅助类
            SqlMakeHelper sqlMake = new SqlMakeHelper("T_BS_STATION");
            //写字段赋值
            sqlMake.AddColumnValue("VC_NO", vc_no, ColumnDataType.Char);
            sqlMake.AddColumnValue("NVC_NAME", nvc_name, ColumnDataType.Char);
            sqlMake.AddColumnValue("VC_PYNO", vc_pyNo, ColumnDataType.Char);
            sqlMake.AddColumnValue("NVC_REMARK", nvc_remark, ColumnDataType.Char);

            string sqlExist = "";
            // Finds another row in the login unit with the same number or the same name. Quotes
            // are doubled before embedding; the ID is inserted unquoted. Example: editing row 7
            // excludes ID 7 itself, while add mode excludes ID 0.
            sqlExist = string.Format(@"SELECT 1 FROM T_BS_STATION WHERE (VC_NO='{0}' OR NVC_NAME='{1}') AND
                                               ID<>{2} AND I_ID_UNIT={3}", vc_no.Replace("'", "''"), nvc_name.Replace("'", "''"),
                                            rowCells == null ? "0" : rowCells["ID"].Value,
                                            LoginInfo.int_loginUnitDeptID);
            if (ServiceLib.serviceDbHelper.Exists(sqlExist))
            {
                Msg.Alert("相同单位下,车站编号或车站名称不允许重复");
                return;
            }

            string resultSql = "";
            if (rowCells == null)
            {
                // The ID sequence and SYSDATE are passed as OtherType so they go into the SQL as
                // expressions. Creator, unit, state 1 and write time are set only on insert.
                sqlMake.AddColumnValue("ID", "T_BS_STATION_ID.NEXTVAL", ColumnDataType.OtherType);
                sqlMake.AddColumnValue("I_ID_USER", LoginInfo.int_UserId, ColumnDataType.Char);
                sqlMake.AddColumnValue("I_ID_UNIT", LoginInfo.int_loginUnitDeptID, ColumnDataType.Char);
                sqlMake.AddColumnValue("I_STATE", 1, ColumnDataType.Char);
                sqlMake.AddColumnValue("DT_WRITE", "SYSDATE", ColumnDataType.OtherType);
                resultSql = sqlMake.GetInsertSqlString();
            }
            else
            {
                // An update changes only the four edited columns, matched by ID.
                resultSql = sqlMake.GetUpdateSqlString(" ID=" + rowCells["ID"].Value);
            }
            try
            {
                // A count of zero shows a message and leaves the form open. Only edits are logged,
                // using rowCells values, which this method does not change, so the log holds the
                // number and name loaded at open.
                if (ServiceLib.serviceDbHelper.ExecuteSql(resultSql) > 0)
                {
                    Msg.Alert("操作成功");
                    if (rowCells != null)
                    {
                        PublicFunction.DataOperateLog("车站信息管理", "修改", "编号：" + rowCells["VC_NO"].Value + ",名称：" +
                                                      rowCells["NVC_NAME"].Value);
                    }
                    // Yes distinguishes a successful save from the close button, whose
                    // DialogResult is Cancel.
                    this.DialogResult = DialogResult.Yes;
                    this.Close();
                }
                else Msg.Alert("未进行任何操作");
            }
            catch (Exception ex)
            {
                // Only the write is inside the try; a failure in the duplicate check is not caught
                // here.
                Msg.Alert("操作失败，原因是：" + ex.Message);
            }
        }

        /// <summary>
        /// 接受Enter按键事件处理函数。
        /// </summary>
        /// <param name="msg"></param>
        /// <param name="keyData"></param>
        /// <returns></returns>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // The check uses the parent of ActiveControl, so it matches when focus is in a child
            // of an UltraTextEditor.
            if (keyData == Keys.Enter)
            {
                if (ActiveControl.Parent is UltraTextEditor)
                {
                    if (ActiveControl.Parent.Name == "ute_remark")
                    {
                        // Returning false passes Enter on to the multiline remark editor instead
                        // of moving focus.
                        return false;
                    }
                }
                // Every other Enter is replaced with Tab, moving to the next control in tab order.
                SendKeys.Send("{Tab}");
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
       

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.ute_pyNo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.ute_remark = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ute_name = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ute_no = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ub_save = new Infragistics.Win.Misc.UltraButton();
            this.ub_close = new Infragistics.Win.Misc.UltraButton();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ute_pyNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ute_remark)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ute_name)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ute_no)).BeginInit();
            this.SuspendLayout();
            // 
            // uce_iscontinueAdd
            // 
            this.uce_iscontinueAdd.Checked = true;
            this.uce_iscontinueAdd.CheckState = System.Windows.Forms.CheckState.Checked;
            this.uce_iscontinueAdd.Location = new System.Drawing.Point(0, 218);
            this.uce_iscontinueAdd.TabIndex = 5;
            // 
            // ultraLabel1
            // 
            appearance1.TextHAlignAsString = "Right";
            appearance1.TextVAlignAsString = "Middle";
            this.ultraLabel1.Appearance = appearance1;
            this.ultraLabel1.Location = new System.Drawing.Point(3, 12);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(89, 23);
            this.ultraLabel1.TabIndex = 1;
            this.ultraLabel1.Text = "(*)车站编号：";
            // 
            // ultraLabel2
            // 
            appearance2.TextHAlignAsString = "Right";
            appearance2.TextVAlignAsString = "Middle";
            this.ultraLabel2.Appearance = appearance2;
            this.ultraLabel2.Location = new System.Drawing.Point(3, 41);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(89, 23);
            this.ultraLabel2.TabIndex = 3;
            this.ultraLabel2.Text = "(*)车站名称：";
            // 
            // ultraLabel3
            // 
            appearance3.TextHAlignAsString = "Right";
            appearance3.TextVAlignAsString = "Middle";
            this.ultraLabel3.Appearance = appearance3;
            this.ultraLabel3.Location = new System.Drawing.Point(22, 99);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(70, 23);
            this.ultraLabel3.TabIndex = 5;
            this.ultraLabel3.Text = "备注：";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.ute_pyNo);
            this.panel1.Controls.Add(this.ultraLabel4);
            this.panel1.Controls.Add(this.ute_remark);
            this.panel1.Controls.Add(this.ute_name);
            this.panel1.Controls.Add(this.ultraLabel1);
            this.panel1.Controls.Add(this.ute_no);
            this.panel1.Controls.Add(this.ultraLabel2);
            this.panel1.Controls.Add(this.ultraLabel3);
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(353, 207);
            this.panel1.TabIndex = 100;
            // 
            // ute_pyNo
            // 
            this.ute_pyNo.Location = new System.Drawing.Point(98, 69);
            this.ute_pyNo.MaxLength = 15;
            this.ute_pyNo.Name = "ute_pyNo";
            this.ute_pyNo.Size = new System.Drawing.Size(237, 21);
            this.ute_pyNo.TabIndex = 3;
            // 
            // ultraLabel4
            // 
            appearance4.TextHAlignAsString = "Right";
            appearance4.TextVAlignAsString = "Middle";
            this.ultraLabel4.Appearance = appearance4;
            this.ultraLabel4.Location = new System.Drawing.Point(13, 70);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(79, 23);
            this.ultraLabel4.TabIndex = 7;
            this.ultraLabel4.Text = "拼音码：";
            // 
            // ute_remark
            // 
            this.ute_remark.Location = new System.Drawing.Point(98, 99);
            this.ute_remark.MaxLength = 50;
            this.ute_remark.Multiline = true;
            this.ute_remark.Name = "ute_remark";
            this.ute_remark.Size = new System.Drawing.Size(237, 90);
            this.ute_remark.TabIndex = 4;
            // 
            // ute_name
            // 
            this.ute_name.Location = new System.Drawing.Point(98, 40);
            this.ute_name.MaxLength = 30;
            this.ute_name.Name = "ute_name";
            this.ute_name.Size = new System.Drawing.Size(237, 21);
            this.ute_name.TabIndex = 2;
            // 
            // ute_no
            // 
            this.ute_no.Location = new System.Drawing.Point(98, 11);
            this.ute_no.MaxLength = 15;
            this.ute_no.Name = "ute_no";
            this.ute_no.Size = new System.Drawing.Size(237, 21);
            this.ute_no.TabIndex = 1;
            // 
            // ub_save
            // 
            this.ub_save.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.ub_save.Location = new System.Drawing.Point(92, 213);
            this.ub_save.Name = "ub_save";
            this.ub_save.Size = new System.Drawing.Size(75, 25);
            this.ub_save.TabIndex = 6;
            this.ub_save.Text = "保存[&S]";
            this.ub_save.Click += new System.EventHandler(this.ub_save_Click);
            // 
            // ub_close
            // 
            this.ub_close.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.ub_close.Location = new System.Drawing.Point(185, 213);
            this.ub_close.Name = "ub_close";
            this.ub_close.Size = new System.Drawing.Size(75, 25);
            this.ub_close.TabIndex = 7;
            this.ub_close.Text = "关闭[&C]";
            this.ub_close.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            // 
            // StationInfoFormEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(353, 250);
            this.Controls.Add(this.ub_close);
            this.Controls.Add(this.ub_save);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.IsContinueAdd = true;
            this.MaximizeBox = true;
            this.MinimizeBox = true;
            this.Name = "StationInfoFormEdit";
            this.Text = "车站信息编辑";
            this.Activated += new System.EventHandler(this.StationInfoFormEdit_Activated);
            this.Load += new System.EventHandler(this.StationInfoFormEdit_Load);
            this.Controls.SetChildIndex(this.uce_iscontinueAdd, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.ub_save, 0);
            this.Controls.SetChildIndex(this.ub_close, 0);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ute_pyNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ute_remark)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ute_name)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ute_no)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

    }
}
