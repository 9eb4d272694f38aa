namespace melmeLix.UI.WinForm.BaseInfoForm
{
    partial class FormDateEndStart
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.ute_date = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ute_carNo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ute_driver = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ub_save = new Infragistics.Win.Misc.UltraButton();
            this.ub_in = new Infragistics.Win.Misc.UltraButton();
            this.ub_close = new Infragistics.Win.Misc.UltraButton();
            this.xycomb_car = new melmeLix.UI.CustomControl.xyComboxQueryGrid(this.components);
            this.une_money = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            ((System.ComponentModel.ISupportInitialize)(this.ute_date)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ute_carNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ute_driver)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xycomb_car)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.une_money)).BeginInit();
            this.SuspendLayout();
            // 
            // uce_iscontinueAdd
            // 
            this.uce_iscontinueAdd.Location = new System.Drawing.Point(0, 313);
            this.uce_iscontinueAdd.Size = new System.Drawing.Size(0, 0);
            // 
            // ultraLabel1
            // 
            appearance1.TextHAlignAsString = "Right";
            appearance1.TextVAlignAsString = "Middle";
            this.ultraLabel1.Appearance = appearance1;
            this.ultraLabel1.Location = new System.Drawing.Point(3, 12);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(100, 23);
            this.ultraLabel1.TabIndex = 0;
            this.ultraLabel1.Text = "当前会计期间：";
            // 
            // ultraLabel2
            // 
            appearance2.TextHAlignAsString = "Right";
            appearance2.TextVAlignAsString = "Middle";
            this.ultraLabel2.Appearance = appearance2;
            this.ultraLabel2.Location = new System.Drawing.Point(3, 41);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(100, 23);
            this.ultraLabel2.TabIndex = 1;
            this.ultraLabel2.Text = "选择车辆：";
            // 
            // ultraLabel3
            // 
            appearance3.TextHAlignAsString = "Right";
            appearance3.TextVAlignAsString = "Middle";
            this.ultraLabel3.Appearance = appearance3;
            this.ultraLabel3.Location = new System.Drawing.Point(3, 70);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(100, 23);
            this.ultraLabel3.TabIndex = 2;
            this.ultraLabel3.Text = "车牌号：";
            // 
            // ultraLabel4
            // 
            appearance4.TextHAlignAsString = "Right";
            appearance4.TextVAlignAsString = "Middle";
            this.ultraLabel4.Appearance = appearance4;
            this.ultraLabel4.Location = new System.Drawing.Point(3, 99);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(100, 23);
            this.ultraLabel4.TabIndex = 3;
            this.ultraLabel4.Text = "车主名称：";
            // 
            // ultraLabel5
            // 
            appearance5.TextHAlignAsString = "Right";
            appearance5.TextVAlignAsString = "Middle";
            this.ultraLabel5.Appearance = appearance5;
            this.ultraLabel5.Location = new System.Drawing.Point(3, 128);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(100, 23);
            this.ultraLabel5.TabIndex = 4;
            this.ultraLabel5.Text = "期初金额：";
            // 
            // ute_date
            // 
            this.ute_date.Location = new System.Drawing.Point(109, 12);
            this.ute_date.Name = "ute_date";
            this.ute_date.ReadOnly = true;
            this.ute_date.Size = new System.Drawing.Size(155, 21);
            this.ute_date.TabIndex = 1;
            // 
            // ute_carNo
            // 
            this.ute_carNo.Location = new System.Drawing.Point(109, 70);
            this.ute_carNo.Name = "ute_carNo";
            this.ute_carNo.ReadOnly = true;
            this.ute_carNo.Size = new System.Drawing.Size(155, 21);
            this.ute_carNo.TabIndex = 3;
            // 
            // ute_driver
            // 
            this.ute_driver.Location = new System.Drawing.Point(109, 99);
            this.ute_driver.Name = "ute_driver";
            this.ute_driver.ReadOnly = true;
            this.ute_driver.Size = new System.Drawing.Size(155, 21);
            this.ute_driver.TabIndex = 4;
            // 
            // ub_save
            // 
            this.ub_save.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.ub_save.Location = new System.Drawing.Point(28, 168);
            this.ub_save.Name = "ub_save";
            this.ub_save.Size = new System.Drawing.Size(75, 25);
            this.ub_save.TabIndex = 6;
            this.ub_save.Text = "保存[&S]";
            this.ub_save.Click += new System.EventHandler(this.ub_save_Click);
            // 
            // ub_in
            // 
            this.ub_in.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.ub_in.Location = new System.Drawing.Point(109, 168);
            this.ub_in.Name = "ub_in";
            this.ub_in.Size = new System.Drawing.Size(75, 25);
            this.ub_in.TabIndex = 7;
            this.ub_in.Text = "导入[&I]";
            this.ub_in.Click += new System.EventHandler(this.ub_in_Click);
            // 
            // ub_close
            // 
            this.ub_close.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.ub_close.Location = new System.Drawing.Point(190, 168);
            this.ub_close.Name = "ub_close";
            this.ub_close.Size = new System.Drawing.Size(75, 25);
            this.ub_close.TabIndex = 8;
            this.ub_close.Text = "关闭[&C]";
            this.ub_close.Click += new System.EventHandler(this.ub_close_Click);
            // 
            // xycomb_car
            // 
            this.xycomb_car.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            this.xycomb_car.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.xycomb_car.ContainerGrid = null;
            appearance6.BackColor = System.Drawing.SystemColors.Window;
            appearance6.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.xycomb_car.DisplayLayout.Appearance = appearance6;
            this.xycomb_car.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.xycomb_car.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance7.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance7.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance7.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance7.BorderColor = System.Drawing.SystemColors.Window;
            this.xycomb_car.DisplayLayout.GroupByBox.Appearance = appearance7;
            appearance8.ForeColor = System.Drawing.SystemColors.GrayText;
            this.xycomb_car.DisplayLayout.GroupByBox.BandLabelAppearance = appearance8;
            this.xycomb_car.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance9.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance9.BackColor2 = System.Drawing.SystemColors.Control;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance9.ForeColor = System.Drawing.SystemColors.GrayText;
            this.xycomb_car.DisplayLayout.GroupByBox.PromptAppearance = appearance9;
            this.xycomb_car.DisplayLayout.MaxColScrollRegions = 1;
            this.xycomb_car.DisplayLayout.MaxRowScrollRegions = 1;
            appearance10.BackColor = System.Drawing.SystemColors.Window;
            appearance10.ForeColor = System.Drawing.SystemColors.ControlText;
            this.xycomb_car.DisplayLayout.Override.ActiveCellAppearance = appearance10;
            appearance11.BackColor = System.Drawing.SystemColors.Highlight;
            appearance11.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.xycomb_car.DisplayLayout.Override.ActiveRowAppearance = appearance11;
            this.xycomb_car.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.xycomb_car.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.WithinBand;
            this.xycomb_car.DisplayLayout.Override.AllowColSizing = Infragistics.Win.UltraWinGrid.AllowColSizing.Free;
            this.xycomb_car.DisplayLayout.Override.AllowColSwapping = Infragistics.Win.UltraWinGrid.AllowColSwapping.NotAllowed;
            this.xycomb_car.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.xycomb_car.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
            this.xycomb_car.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.xycomb_car.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance12.BackColor = System.Drawing.SystemColors.Window;
            this.xycomb_car.DisplayLayout.Override.CardAreaAppearance = appearance12;
            appearance13.BorderColor = System.Drawing.Color.Silver;
            appearance13.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.xycomb_car.DisplayLayout.Override.CellAppearance = appearance13;
            this.xycomb_car.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.xycomb_car.DisplayLayout.Override.CellPadding = 0;
            this.xycomb_car.DisplayLayout.Override.DefaultRowHeight = 25;
            appearance14.BackColor = System.Drawing.SystemColors.Control;
            appearance14.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance14.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance14.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance14.BorderColor = System.Drawing.SystemColors.Window;
            this.xycomb_car.DisplayLayout.Override.GroupByRowAppearance = appearance14;
            appearance15.TextHAlignAsString = "Left";
            this.xycomb_car.DisplayLayout.Override.HeaderAppearance = appearance15;
            this.xycomb_car.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.xycomb_car.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance16.BackColor = System.Drawing.SystemColors.Window;
            appearance16.BorderColor = System.Drawing.Color.Silver;
            this.xycomb_car.DisplayLayout.Override.RowAppearance = appearance16;
            this.xycomb_car.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.xycomb_car.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
            appearance17.BackColor = System.Drawing.SystemColors.ControlLight;
            this.xycomb_car.DisplayLayout.Override.TemplateAddRowAppearance = appearance17;
            this.xycomb_car.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.xycomb_car.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.xycomb_car.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.xycomb_car.DropDownWidth = 350;
            this.xycomb_car.Int_ListWidth = 350;
            this.xycomb_car.Location = new System.Drawing.Point(109, 40);
            this.xycomb_car.MaxDropDownItems = 50;
            this.xycomb_car.MinDropDownItems = 0;
            this.xycomb_car.Name = "xycomb_car";
            this.xycomb_car.Obj_value = null;
            this.xycomb_car.Size = new System.Drawing.Size(155, 22);
            this.xycomb_car.Str_DisplayField = "";
            this.xycomb_car.Str_Select = "";
            this.xycomb_car.Str_ValueField = "";
            this.xycomb_car.TabIndex = 2;
            // 
            // une_money
            // 
            this.une_money.Location = new System.Drawing.Point(109, 127);
            this.une_money.MaxValue = 9999999.99;
            this.une_money.MinValue = -9999999.99;
            this.une_money.Name = "une_money";
            this.une_money.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.une_money.PromptChar = ' ';
            this.une_money.Size = new System.Drawing.Size(155, 21);
            this.une_money.TabIndex = 5;
            // 
            // FormDateEndStart
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(292, 205);
            this.Controls.Add(this.ub_in);
            this.Controls.Add(this.une_money);
            this.Controls.Add(this.xycomb_car);
            this.Controls.Add(this.ub_close);
            this.Controls.Add(this.ub_save);
            this.Controls.Add(this.ute_driver);
            this.Controls.Add(this.ute_carNo);
            this.Controls.Add(this.ute_date);
            this.Controls.Add(this.ultraLabel5);
            this.Controls.Add(this.ultraLabel4);
            this.Controls.Add(this.ultraLabel3);
            this.Controls.Add(this.ultraLabel2);
            this.Controls.Add(this.ultraLabel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.IsContinueAdd = true;
            this.MaximizeBox = true;
            this.MinimizeBox = true;
            this.Name = "FormDateEndStart";
            this.Text = "期初数据录入";
            this.Load += new System.EventHandler(this.FormDateEndStart_Load);
            this.Controls.SetChildIndex(this.ultraLabel1, 0);
            this.Controls.SetChildIndex(this.ultraLabel2, 0);
            this.Controls.SetChildIndex(this.ultraLabel3, 0);
            this.Controls.SetChildIndex(this.ultraLabel4, 0);
            this.Controls.SetChildIndex(this.ultraLabel5, 0);
            this.Controls.SetChildIndex(this.ute_date, 0);
            this.Controls.SetChildIndex(this.ute_carNo, 0);
            this.Controls.SetChildIndex(this.ute_driver, 0);
            this.Controls.SetChildIndex(this.ub_save, 0);
            this.Controls.SetChildIndex(this.ub_close, 0);
            this.Controls.SetChildIndex(this.xycomb_car, 0);
            this.Controls.SetChildIndex(this.une_money, 0);
            this.Controls.SetChildIndex(this.ub_in, 0);
            this.Controls.SetChildIndex(this.uce_iscontinueAdd, 0);
            ((System.ComponentModel.ISupportInitialize)(this.ute_date)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ute_carNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ute_driver)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xycomb_car)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.une_money)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor ute_date;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor ute_carNo;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor ute_driver;
        private Infragistics.Win.Misc.UltraButton ub_save;
        private Infragistics.Win.Misc.UltraButton ub_in;
        private Infragistics.Win.Misc.UltraButton ub_close;
        private melmeLix.UI.CustomControl.xyComboxQueryGrid xycomb_car;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor une_money;
    }
}
