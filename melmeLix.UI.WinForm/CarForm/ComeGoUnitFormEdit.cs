/*
 * Dialog that either adds a row to T_BS_CGUNIT or edits the grid row passed in through RowCells.
 * Load fills the type combo and, in edit mode, copies the row's cells into the editors. Save trims
 * and checks the inputs, asks for confirmation, and rejects a code or name already used in the
 * login unit. It then builds an UPDATE or an INSERT with SqlMakeHelper and runs it. RowCells must
 * be set before the form loads, since Load and Save both branch on it; a successful save returns
 * DialogResult.Yes.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using melmeLix.Lib;
using melmeLix.UI.Class;
using ZenviVex.Helper;

namespace melmeLix.UI.WinForm.CarForm
{
    /// <summary>
    /// Derives from FormMaster, whose ProcessCmdKey still handles every key except Enter.
    /// </summary>
    public class ComeGoUnitFormEdit : melmeLix.UI.WinForm.SystemForm.FormMaster
    {
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        /// <summary>
        /// Designer sets upper casing and MaxLength 25; the save still requires it non-empty and
        /// free of special characters.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraTextEditor ute_No;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor ute_Name;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor ute_PyNo;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        /// <summary>
        /// A DropDownList whose Value is the ID column of the chosen item, saved as I_ID_ATTR.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraComboEditor uce_Attr;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor ute_Man;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor ute_PhOne;
        private Infragistics.Win.Misc.UltraLabel ultraLabel7;
        /// <summary>
        /// MaxLength 30 caps characters, but the save check counts bytes, so a 30-character entry
        /// can still be rejected.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraTextEditor ute_bankNo;
        private Infragistics.Win.Misc.UltraLabel ultraLabel8;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor ute_Rate;
        private Infragistics.Win.Misc.UltraLabel ultraLabel9;
        /// <summary>
        /// No MaxLength is set in the designer, so the 50-character remark limit is enforced only
        /// on save.
        /// </summary>
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedTextEditor ufte_Remark;
        private Infragistics.Win.Misc.UltraButton btn_Save;
        /// <summary>
        /// Has no Click handler; the designer sets its DialogResult to Cancel.
        /// </summary>
        private Infragistics.Win.Misc.UltraButton ub_Close;
        /// <summary>
        /// When null, the dialog adds a record. Otherwise it edits that row, which must provide ID
        /// and every column read in Load.
        /// </summary>
        public Infragistics.Win.UltraWinGrid.CellsCollection RowCells = null;
        /// <summary>
        /// InitializeComponent never assigns this, so it stays null and Dispose skips it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public ComeGoUnitFormEdit()
        {
            // Creates the controls and wires the Load, Leave and Click handlers; no control field
            // exists before this runs.
            InitializeComponent();
        }

        /// <summary>
        /// The combo is filled before the cell values are copied, so the later I_ID_ATTR assignment
        /// can match an item. In edit mode, an attribute ID of 7 yields the filter "(type AND
        /// I_STATE = 1) OR ID =7", since AND binds before OR.
        /// </summary>
        private void ComeGoUnitFormEdit_Load(object sender, EventArgs e)
        {
            // Inactive types are excluded, but in edit mode the record's current type is added
            // back by ID so the combo can still show it.
            ControlCreator.CreateComboEditor(AppGlobal.DT_ITEMINFO, 
                "VC_TYPENO='YYDWXZ' AND I_STATE = 1 " + (RowCells == null ? "" : " OR ID =" + RowCells["I_ID_ATTR"].Value), 
                "NVC_NAME", "ID", "VC_ICONCLS", uce_Attr);
            // With RowCells null the editors keep their designer defaults, giving an empty add
            // form.
            if (RowCells != null)
            {
                ute_No.Value = RowCells["VC_NO"].Value;
                ute_Name.Value = RowCells["NVC_NAME"].Value;
                ute_PyNo.Value = RowCells["VC_PYNO"].Value;
                uce_Attr.Value = RowCells["I_ID_ATTR"].Value;
                ute_Man.Value = RowCells["NVC_LINKMAN"].Value;
                ute_PhOne.Value = RowCells["NVC_LINKPHONE"].Value;
                ute_bankNo.Value = RowCells["VC_BANKNO"].Value;
                ute_Rate.Value = RowCells["VC_RATE"].Value;
                // The remark uses the cell's Text, the grid's display string, rather than its
                // Value.
                ufte_Remark.Text = RowCells["NVC_REMARK"].Text;
            }
        }

        /// <summary>
        /// Enter is reported as unhandled without calling the base class, so the key is not
        /// processed as a form command.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Enter)
            {
                return false;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        private void btn_Save_Click(object sender, EventArgs e)
        {
            // Trimming turns an all-space entry into an empty string, which fails the required
            // check for code and name.
            string strUnit_No = ute_No.Text.Trim();
            string strUnit_Name = ute_Name.Text.Trim();
            string strPyNo = ute_PyNo.Text.Trim();
            // The value is empty when nothing is selected, and the save is rejected.
            string strUnitAttr_Id = uce_Attr.Value == null ? "" : uce_Attr.Value.ToString();
            string strLinkMan = ute_Man.Text.Trim();
            string strPhOne = ute_PhOne.Text.Trim();
            string strUnit_BankAccount = ute_bankNo.Text.Trim();
            string strTaxRate = ute_Rate.Text.Trim();
            // The remark is not trimmed, so surrounding whitespace counts toward the 50-character
            // limit.
            string strRemark = ufte_Remark.Text;

            // Checks run in order and only the first failure is shown. The bank account limit
            // counts bytes in the system default code page, not characters. Under a code page with
            // two bytes per Chinese character, "账户12" counts as 6. The remark limit counts
            // characters.
            if (strUnit_No.Length == 0 || RegexExp.IsMatch(strUnit_No, RegexExp.特殊字符))
            {
                Msg.Alert("【编号】不能为空,不能输入特殊字符");
            }
            else if (strUnit_Name.Length == 0 || RegexExp.IsMatch(strUnit_Name, RegexExp.特殊字符))
            {
                Msg.Alert("【名称】不能为空,不能输入特殊字符");
            }
            else if (RegexExp.IsMatch(strPyNo, RegexExp.特殊字符))
            {
                Msg.Alert("【拼音简码】不能输入特殊字符");
            }
            else if (strUnitAttr_Id.Length == 0)
            {
                Msg.Alert("【单位性质】不能为空");
            }
            else if (RegexExp.IsMatch(strLinkMan, RegexExp.特殊字符))
            {
                Msg.Alert("【联系人】不能输入特殊字符");
            }
            else if (RegexExp.IsMatch(strPhOne, RegexExp.特殊字符))
            {
                Msg.Alert("【联系电话】不能输入特殊字符");
            }
            else if (Encoding.Default.GetBytes(strUnit_BankAccount).Length > 30 || RegexExp.IsMatch(strUnit_BankAccount, RegexExp.特殊字符))
            {
                Msg.Alert("【银行帐号】字符长度不能超过30个且不能输入特殊字符");
            }
            else if (RegexExp.IsMatch(strTaxRate, RegexExp.特殊字符))
            {
                Msg.Alert("【税号】不能输入特殊字符");
            }
            else if (strRemark.Length > 50 || RegexExp.IsMatch(strRemark, RegexExp.特殊字符))
            {
                Msg.Alert("【备注】字符长度不能超过50个且不能输入特殊字符");
            }
            else
            {
                // The user confirms before any database access, including the duplicate check.
                if (System.Windows.Forms.MessageBox.Show(
                    "确定要【保存】填写的信息吗？",
                        "提示",
                        System.Windows.Forms.MessageBoxButtons.OKCancel,
                        System.Windows.Forms.MessageBoxIcon.Question) != DialogResult.OK) return;

                // The same variable holds the duplicate query first and then the write statement.
                string strSql = "";

                // The code and name must each be unique within the login unit. When editing, the
                // record's own ID is excluded; when adding, ID <> 0 excludes nothing. Single
                // quotes are doubled because the values are embedded directly in the SQL text.
                strSql = string.Format
                (
                    @"SELECT 1 
                                        FROM T_BS_CGUNIT 
                                       WHERE I_ID_UNIT = {0} AND 
                                             (VC_NO ='{1}' OR NVC_NAME = '{2}') AND 
                                             ID <> {3}",
                            LoginInfo.int_loginUnitDeptID, strUnit_No.Replace("'", "''"),
                            strUnit_Name.Replace("'", "''"), RowCells != null ? RowCells["ID"].Value : 0
                );

                // On a conflict the method returns here, leaving the dialog open with the entries
                // intact.
                if (ServiceLib.serviceDbHelper.Exists(strSql))
                {
                    Msg.Alert("【编号】或【名称】重复,不允许进行此操作");
                    return;
                }

                // Columns added before the add/edit branch go into both the UPDATE and the INSERT.
                SqlMakeHelper sqlMakeHelper = new SqlMakeHelper("T_BS_CGUNIT");


                sqlMakeHelper.AddColumnValue("VC_NO", strUnit_No, ColumnDataType.String);
                sqlMakeHelper.AddColumnValue("NVC_NAME", strUnit_Name, ColumnDataType.String);
                sqlMakeHelper.AddColumnValue("VC_PYNO", strPyNo, ColumnDataType.String);
                // The ID arrives as text, e.g. "7", and is typed Int for the generated SQL.
                sqlMakeHelper.AddColumnValue("I_ID_ATTR", strUnitAttr_Id, ColumnDataType.Int);
                sqlMakeHelper.AddColumnValue("NVC_LINKMAN", strLinkMan, ColumnDataType.String);
                sqlMakeHelper.AddColumnValue("NVC_LINKPHONE", strPhOne, ColumnDataType.String);
                sqlMakeHelper.AddColumnValue("VC_BANKNO", strUnit_BankAccount, ColumnDataType.String);
                sqlMakeHelper.AddColumnValue("VC_RATE", strTaxRate, ColumnDataType.String);
                sqlMakeHelper.AddColumnValue("NVC_REMARK", strRemark, ColumnDataType.String);
                if (RowCells != null)
                {
                    // The ID cell value is appended unquoted; an ID of 42 gives the condition "ID
                    // =42".
                    strSql = sqlMakeHelper.GetUpdateSqlString("ID =" + RowCells["ID"].Value);
                }
                else
                {
                    // Other writes the sequence expression unquoted, so the database assigns the
                    // ID.
                    sqlMakeHelper.AddColumnValue("ID", "T_BS_CGUNIT_ID.NEXTVAL", ColumnDataType.Other);

                    // State, owning unit and creating user are set only on insert, so an edit
                    // keeps the original owner.
                    sqlMakeHelper.AddColumnValue("I_STATE", 1, ColumnDataType.Int);
                    sqlMakeHelper.AddColumnValue("I_ID_UNIT", LoginInfo.int_loginUnitDeptID, ColumnDataType.Int);
                    sqlMakeHelper.AddColumnValue("I_ID_USER", LoginInfo.int_UserId, ColumnDataType.Int);

                    // Built only after all columns are added, including the sequence-based ID.
                    strSql = sqlMakeHelper.GetInsertSqlString();
                }

                // Only the write and its follow-up are inside the try; exceptions from the
                // duplicate check or SQL building are not caught here.
                try
                {
                    // If no rows are affected, the dialog stays open without closing.
                    if (ServiceLib.serviceDbHelper.ExecuteSql(strSql) > 0)
                    {
                        // The success message is shown before the log entry is written and the
                        // form closes.
                        Msg.Alert("操作成功");
                        if (RowCells != null)
                        {
                            // RowCells still holds the grid values from before the save, so the
                            // log records the old code and name. Only edits are logged.
                            PublicFunction.DataOperateLog("运营单位", "修改", "编号：" + RowCells["VC_NO"].Value + ",名称：" + RowCells["NVC_NAME"].Value + ",ID：" + RowCells["ID"].Value);
                        }
                        // Yes lets the caller tell a successful save from a plain close.
                        this.DialogResult = DialogResult.Yes;
                        // The Close button instead ends the dialog with Cancel, so callers can
                        // refresh only on Yes.
                        this.Close();
                    }
                    else
                    {
                        // Reached when the statement affects no rows, for example an update whose
                        // ID matches no row.
                        Msg.Alert("未进行任何操作");
                    }
                }
                catch (Exception ex)
                {
                    // The database error text is shown and the dialog stays open so the user can
                    // correct and retry.
                    Msg.Alert("操作失败,原因：" + ex.Message);
                }
            }
        }

        /// <summary>
        /// Leave fires on any loss of focus, so in edit mode simply tabbing through the name
        /// replaces the stored short code.
        /// </summary>
        private void ute_Name_Leave(object sender, EventArgs e)
        {
            // Every time the name loses focus, the short code is rebuilt, overwriting any manual
            // entry.
            ute_PyNo.Text = Spell.GetChineseSpell(ute_Name.Text);
        }

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Managed components are released only when disposing is true, not from a finalizer
            // path.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Always called so the form's own resources and handles are released.
            base.Dispose(disposing);
        }

        #region 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ute_No = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ute_Name = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ute_PyNo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.uce_Attr = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.ute_Man = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.ute_PhOne = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.ute_bankNo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this.ute_Rate = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            this.ufte_Remark = new Infragistics.Win.FormattedLinkLabel.UltraFormattedTextEditor();
            this.btn_Save = new Infragistics.Win.Misc.UltraButton();
            this.ub_Close = new Infragistics.Win.Misc.UltraButton();
            ((System.ComponentModel.ISupportInitialize)(this.ute_No)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ute_Name)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ute_PyNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uce_Attr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ute_Man)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ute_PhOne)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ute_bankNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ute_Rate)).BeginInit();
            this.SuspendLayout();
            // 
            // uce_iscontinueAdd
            // 
            this.uce_iscontinueAdd.Location = new System.Drawing.Point(12, 243);
            // 
            // ultraLabel1
            // 
            appearance1.BackColor = System.Drawing.Color.Transparent;
            appearance1.TextHAlignAsString = "Right";
            appearance1.TextVAlignAsString = "Middle";
            this.ultraLabel1.Appearance = appearance1;
            this.ultraLabel1.Location = new System.Drawing.Point(12, 12);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(74, 23);
            this.ultraLabel1.TabIndex = 101;
            this.ultraLabel1.Text = "(*)编号：";
            // 
            // ute_No
            // 
            this.ute_No.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.ute_No.Location = new System.Drawing.Point(92, 12);
            this.ute_No.MaxLength = 25;
            this.ute_No.Name = "ute_No";
            this.ute_No.Size = new System.Drawing.Size(132, 21);
            this.ute_No.TabIndex = 102;
            // 
            // ultraLabel2
            // 
            appearance5.BackColor = System.Drawing.Color.Transparent;
            appearance5.TextHAlignAsString = "Right";
            appearance5.TextVAlignAsString = "Middle";
            this.ultraLabel2.Appearance = appearance5;
            this.ultraLabel2.Location = new System.Drawing.Point(12, 37);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(74, 23);
            this.ultraLabel2.TabIndex = 103;
            this.ultraLabel2.Text = "(*)名称：";
            // 
            // ute_Name
            // 
            this.ute_Name.Location = new System.Drawing.Point(92, 39);
            this.ute_Name.MaxLength = 50;
            this.ute_Name.Name = "ute_Name";
            this.ute_Name.Size = new System.Drawing.Size(374, 21);
            this.ute_Name.TabIndex = 104;
            this.ute_Name.Leave += new System.EventHandler(this.ute_Name_Leave);
            // 
            // ultraLabel3
            // 
            appearance6.BackColor = System.Drawing.Color.Transparent;
            appearance6.TextHAlignAsString = "Right";
            appearance6.TextVAlignAsString = "Middle";
            this.ultraLabel3.Appearance = appearance6;
            this.ultraLabel3.Location = new System.Drawing.Point(12, 65);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(74, 23);
            this.ultraLabel3.TabIndex = 105;
            this.ultraLabel3.Text = "拼音简码：";
            // 
            // ute_PyNo
            // 
            this.ute_PyNo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.ute_PyNo.Location = new System.Drawing.Point(92, 66);
            this.ute_PyNo.MaxLength = 25;
            this.ute_PyNo.Name = "ute_PyNo";
            this.ute_PyNo.Size = new System.Drawing.Size(132, 21);
            this.ute_PyNo.TabIndex = 106;
            // 
            // ultraLabel4
            // 
            appearance8.BackColor = System.Drawing.Color.Transparent;
            appearance8.TextHAlignAsString = "Right";
            appearance8.TextVAlignAsString = "Middle";
            this.ultraLabel4.Appearance = appearance8;
            this.ultraLabel4.Location = new System.Drawing.Point(230, 65);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(86, 23);
            this.ultraLabel4.TabIndex = 107;
            this.ultraLabel4.Text = "(*)单位性质：";
            // 
            // uce_Attr
            // 
            this.uce_Attr.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.uce_Attr.Location = new System.Drawing.Point(322, 65);
            this.uce_Attr.Name = "uce_Attr";
            this.uce_Attr.Size = new System.Drawing.Size(144, 21);
            this.uce_Attr.TabIndex = 108;
            // 
            // ultraLabel5
            // 
            appearance2.BackColor = System.Drawing.Color.Transparent;
            appearance2.TextHAlignAsString = "Right";
            appearance2.TextVAlignAsString = "Middle";
            this.ultraLabel5.Appearance = appearance2;
            this.ultraLabel5.Location = new System.Drawing.Point(12, 94);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(74, 23);
            this.ultraLabel5.TabIndex = 109;
            this.ultraLabel5.Text = "联系人：";
            // 
            // ute_Man
            // 
            this.ute_Man.Location = new System.Drawing.Point(92, 93);
            this.ute_Man.MaxLength = 15;
            this.ute_Man.Name = "ute_Man";
            this.ute_Man.Size = new System.Drawing.Size(132, 21);
            this.ute_Man.TabIndex = 110;
            // 
            // ultraLabel6
            // 
            appearance3.BackColor = System.Drawing.Color.Transparent;
            appearance3.TextHAlignAsString = "Right";
            appearance3.TextVAlignAsString = "Middle";
            this.ultraLabel6.Appearance = appearance3;
            this.ultraLabel6.Location = new System.Drawing.Point(242, 93);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(74, 23);
            this.ultraLabel6.TabIndex = 111;
            this.ultraLabel6.Text = "联系电话：";
            // 
            // ute_PhOne
            // 
            this.ute_PhOne.Location = new System.Drawing.Point(322, 93);
            this.ute_PhOne.MaxLength = 15;
            this.ute_PhOne.Name = "ute_PhOne";
            this.ute_PhOne.Size = new System.Drawing.Size(144, 21);
            this.ute_PhOne.TabIndex = 112;
            // 
            // ultraLabel7
            // 
            appearance4.BackColor = System.Drawing.Color.Transparent;
            appearance4.TextHAlignAsString = "Right";
            appearance4.TextVAlignAsString = "Middle";
            this.ultraLabel7.Appearance = appearance4;
            this.ultraLabel7.Location = new System.Drawing.Point(12, 121);
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.Size = new System.Drawing.Size(74, 23);
            this.ultraLabel7.TabIndex = 113;
            this.ultraLabel7.Text = "银行帐号：";
            // 
            // ute_bankNo
            // 
            this.ute_bankNo.Location = new System.Drawing.Point(92, 120);
            this.ute_bankNo.MaxLength = 30;
            this.ute_bankNo.Name = "ute_bankNo";
            this.ute_bankNo.Size = new System.Drawing.Size(132, 21);
            this.ute_bankNo.TabIndex = 114;
            // 
            // ultraLabel8
            // 
            appearance9.BackColor = System.Drawing.Color.Transparent;
            appearance9.TextHAlignAsString = "Right";
            appearance9.TextVAlignAsString = "Middle";
            this.ultraLabel8.Appearance = appearance9;
            this.ultraLabel8.Location = new System.Drawing.Point(242, 121);
            this.ultraLabel8.Name = "ultraLabel8";
            this.ultraLabel8.Size = new System.Drawing.Size(74, 23);
            this.ultraLabel8.TabIndex = 115;
            this.ultraLabel8.Text = "税号：";
            // 
            // ute_Rate
            // 
            this.ute_Rate.Location = new System.Drawing.Point(322, 120);
            this.ute_Rate.MaxLength = 15;
            this.ute_Rate.Name = "ute_Rate";
            this.ute_Rate.Size = new System.Drawing.Size(144, 21);
            this.ute_Rate.TabIndex = 116;
            // 
            // ultraLabel9
            // 
            appearance10.BackColor = System.Drawing.Color.Transparent;
            appearance10.TextHAlignAsString = "Right";
            appearance10.TextVAlignAsString = "Middle";
            this.ultraLabel9.Appearance = appearance10;
            this.ultraLabel9.Location = new System.Drawing.Point(12, 147);
            this.ultraLabel9.Name = "ultraLabel9";
            this.ultraLabel9.Size = new System.Drawing.Size(74, 23);
            this.ultraLabel9.TabIndex = 117;
            this.ultraLabel9.Text = "备注：";
            // 
            // ufte_Remark
            // 
            this.ufte_Remark.Location = new System.Drawing.Point(92, 147);
            this.ufte_Remark.Name = "ufte_Remark";
            this.ufte_Remark.Size = new System.Drawing.Size(374, 83);
            this.ufte_Remark.TabIndex = 118;
            this.ufte_Remark.Value = "";
            // 
            // btn_Save
            // 
            this.btn_Save.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btn_Save.Location = new System.Drawing.Point(164, 238);
            this.btn_Save.Name = "btn_Save";
            this.btn_Save.Size = new System.Drawing.Size(75, 25);
            this.btn_Save.TabIndex = 119;
            this.btn_Save.Text = "保存[&S]";
            this.btn_Save.Click += new System.EventHandler(this.btn_Save_Click);
            // 
            // ub_Close
            // 
            this.ub_Close.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.ub_Close.Location = new System.Drawing.Point(245, 238);
            this.ub_Close.Name = "ub_Close";
            this.ub_Close.Size = new System.Drawing.Size(75, 25);
            this.ub_Close.TabIndex = 120;
            this.ub_Close.Text = "关闭[&C]";
            this.ub_Close.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            // 
            // ComeGoUnitFormEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(485, 269);
            this.Controls.Add(this.ub_Close);
            this.Controls.Add(this.btn_Save);
            this.Controls.Add(this.ufte_Remark);
            this.Controls.Add(this.ultraLabel9);
            this.Controls.Add(this.ute_Rate);
            this.Controls.Add(this.ultraLabel8);
            this.Controls.Add(this.ute_bankNo);
            this.Controls.Add(this.ultraLabel7);
            this.Controls.Add(this.ute_PhOne);
            this.Controls.Add(this.ultraLabel6);
            this.Controls.Add(this.ute_Man);
            this.Controls.Add(this.ultraLabel5);
            this.Controls.Add(this.uce_Attr);
            this.Controls.Add(this.ultraLabel4);
            this.Controls.Add(this.ute_PyNo);
            this.Controls.Add(this.ultraLabel3);
            this.Controls.Add(this.ute_Name);
            this.Controls.Add(this.ultraLabel2);
            this.Controls.Add(this.ultraLabel1);
            this.Controls.Add(this.ute_No);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.IsContinueAdd = true;
            this.MaximizeBox = true;
            this.MinimizeBox = true;
            this.Name = "ComeGoUnitFormEdit";
            this.Text = "运营单位编辑";
            this.Load += new System.EventHandler(this.ComeGoUnitFormEdit_Load);
            this.Controls.SetChildIndex(this.ute_No, 0);
            this.Controls.SetChildIndex(this.ultraLabel1, 0);
            this.Controls.SetChildIndex(this.uce_iscontinueAdd, 0);
            this.Controls.SetChildIndex(this.ultraLabel2, 0);
            this.Controls.SetChildIndex(this.ute_Name, 0);
            this.Controls.SetChildIndex(this.ultraLabel3, 0);
            this.Controls.SetChildIndex(this.ute_PyNo, 0);
            this.Controls.SetChildIndex(this.ultraLabel4, 0);
            this.Controls.SetChildIndex(this.uce_Attr, 0);
            this.Controls.SetChildIndex(this.ultraLabel5, 0);
            this.Controls.SetChildIndex(this.ute_Man, 0);
            this.Controls.SetChildIndex(this.ultraLabel6, 0);
            this.Controls.SetChildIndex(this.ute_PhOne, 0);
            this.Controls.SetChildIndex(this.ultraLabel7, 0);
            this.Controls.SetChildIndex(this.ute_bankNo, 0);
            this.Controls.SetChildIndex(this.ultraLabel8, 0);
            this.Controls.SetChildIndex(this.ute_Rate, 0);
            this.Controls.SetChildIndex(this.ultraLabel9, 0);
            this.Controls.SetChildIndex(this.ufte_Remark, 0);
            this.Controls.SetChildIndex(this.btn_Save, 0);
            this.Controls.SetChildIndex(this.ub_Close, 0);
            ((System.ComponentModel.ISupportInitialize)(this.ute_No)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ute_Name)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ute_PyNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uce_Attr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ute_Man)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ute_PhOne)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ute_bankNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ute_Rate)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
