namespace melmeLix.UI.WinForm.BaseInfoForm
{
    partial class FormFlowChart
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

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
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormFlowChart));
            this.panel1 = new System.Windows.Forms.Panel();
            this.ul_item = new Infragistics.Win.Misc.UltraLabel();
            this.upb_item = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.panel_report = new System.Windows.Forms.Panel();
            this.tlp_report = new melmeLix.UI.CustomControl.xyTableLayoutPanel(this.components);
            this.upb_right3 = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.upb_top2 = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.upb_dateEnd = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.ul_dateEnd = new Infragistics.Win.Misc.UltraLabel();
            this.upb_top = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.upb_right2 = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.upb_right = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.ul_moneyIn = new Infragistics.Win.Misc.UltraLabel();
            this.upb_moneyIn = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.ul_ticket = new Infragistics.Win.Misc.UltraLabel();
            this.upb_ticket = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.ul_stationTicket = new Infragistics.Win.Misc.UltraLabel();
            this.upb_stationTicket = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.ul_moneyIoType = new Infragistics.Win.Misc.UltraLabel();
            this.upb_moneyIoType = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.ul_station = new Infragistics.Win.Misc.UltraLabel();
            this.upb_station = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.ul_unit = new Infragistics.Win.Misc.UltraLabel();
            this.upb_unit = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.ul_carInfo = new Infragistics.Win.Misc.UltraLabel();
            this.upb_carInfo = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.ul_gfSet = new Infragistics.Win.Misc.UltraLabel();
            this.upb_gfSet = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.ul_money = new Infragistics.Win.Misc.UltraLabel();
            this.upb_money = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.panel1.SuspendLayout();
            this.panel_report.SuspendLayout();
            this.SuspendLayout();
            // 
            // uce_iscontinueAdd
            // 
            this.uce_iscontinueAdd.Location = new System.Drawing.Point(0, 702);
            // 
            // panel1
            // 
            this.panel1.AutoScroll = true;
            this.panel1.Controls.Add(this.ul_item);
            this.panel1.Controls.Add(this.upb_item);
            this.panel1.Controls.Add(this.panel_report);
            this.panel1.Controls.Add(this.upb_right3);
            this.panel1.Controls.Add(this.upb_top2);
            this.panel1.Controls.Add(this.upb_dateEnd);
            this.panel1.Controls.Add(this.ul_dateEnd);
            this.panel1.Controls.Add(this.upb_top);
            this.panel1.Controls.Add(this.upb_right2);
            this.panel1.Controls.Add(this.upb_right);
            this.panel1.Controls.Add(this.ul_moneyIn);
            this.panel1.Controls.Add(this.upb_moneyIn);
            this.panel1.Controls.Add(this.ul_ticket);
            this.panel1.Controls.Add(this.upb_ticket);
            this.panel1.Controls.Add(this.ul_stationTicket);
            this.panel1.Controls.Add(this.upb_stationTicket);
            this.panel1.Controls.Add(this.ul_moneyIoType);
            this.panel1.Controls.Add(this.upb_moneyIoType);
            this.panel1.Controls.Add(this.ul_station);
            this.panel1.Controls.Add(this.upb_station);
            this.panel1.Controls.Add(this.ul_unit);
            this.panel1.Controls.Add(this.upb_unit);
            this.panel1.Controls.Add(this.ul_carInfo);
            this.panel1.Controls.Add(this.upb_carInfo);
            this.panel1.Controls.Add(this.ul_gfSet);
            this.panel1.Controls.Add(this.upb_gfSet);
            this.panel1.Controls.Add(this.ul_money);
            this.panel1.Controls.Add(this.upb_money);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(995, 692);
            this.panel1.TabIndex = 101;
            // 
            // ul_item
            // 
            this.ul_item.Anchor = System.Windows.Forms.AnchorStyles.None;
            appearance1.TextHAlignAsString = "Center";
            appearance1.TextVAlignAsString = "Top";
            this.ul_item.Appearance = appearance1;
            this.ul_item.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ul_item.Location = new System.Drawing.Point(129, 544);
            this.ul_item.Name = "ul_item";
            this.ul_item.Size = new System.Drawing.Size(73, 23);
            this.ul_item.TabIndex = 111;
            // 
            // upb_item
            // 
            this.upb_item.Anchor = System.Windows.Forms.AnchorStyles.None;
            appearance2.BackColor = System.Drawing.Color.Transparent;
            appearance2.BackColor2 = System.Drawing.Color.Transparent;
            appearance2.BorderColor = System.Drawing.Color.Transparent;
            appearance2.BorderColor2 = System.Drawing.Color.Transparent;
            this.upb_item.Appearance = appearance2;
            this.upb_item.AutoSize = true;
            this.upb_item.BorderShadowColor = System.Drawing.Color.Empty;
            this.upb_item.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.upb_item.Cursor = System.Windows.Forms.Cursors.Hand;
            this.upb_item.Location = new System.Drawing.Point(134, 475);
            this.upb_item.Name = "upb_item";
            this.upb_item.Size = new System.Drawing.Size(73, 63);
            this.upb_item.TabIndex = 110;
            this.upb_item.Click += new System.EventHandler(this.upb_item_Click);
            // 
            // panel_report
            // 
            this.panel_report.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.panel_report.AutoScroll = true;
            this.panel_report.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.panel_report.Controls.Add(this.tlp_report);
            this.panel_report.Location = new System.Drawing.Point(598, 4);
            this.panel_report.Name = "panel_report";
            this.panel_report.Size = new System.Drawing.Size(392, 597);
            this.panel_report.TabIndex = 109;
            // 
            // tlp_report
            // 
            this.tlp_report.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.tlp_report.AutoScroll = true;
            this.tlp_report.BackColor = System.Drawing.Color.White;
            this.tlp_report.ColumnCount = 1;
            this.tlp_report.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlp_report.Location = new System.Drawing.Point(80, 106);
            this.tlp_report.Name = "tlp_report";
            this.tlp_report.RowCount = 1;
            this.tlp_report.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlp_report.Size = new System.Drawing.Size(242, 449);
            this.tlp_report.TabIndex = 108;
            // 
            // upb_right3
            // 
            this.upb_right3.Anchor = System.Windows.Forms.AnchorStyles.None;
            appearance3.BackColor = System.Drawing.Color.Transparent;
            appearance3.BackColor2 = System.Drawing.Color.Transparent;
            appearance3.BorderColor = System.Drawing.Color.Transparent;
            appearance3.BorderColor2 = System.Drawing.Color.Transparent;
            this.upb_right3.Appearance = appearance3;
            this.upb_right3.AutoSize = true;
            this.upb_right3.BorderShadowColor = System.Drawing.Color.Empty;
            this.upb_right3.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.upb_right3.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.upb_right3.Location = new System.Drawing.Point(371, 385);
            this.upb_right3.Name = "upb_right3";
            this.upb_right3.Size = new System.Drawing.Size(65, 25);
            this.upb_right3.TabIndex = 105;
            // 
            // upb_top2
            // 
            this.upb_top2.Anchor = System.Windows.Forms.AnchorStyles.None;
            appearance4.BackColor = System.Drawing.Color.Transparent;
            appearance4.BackColor2 = System.Drawing.Color.Transparent;
            appearance4.BorderColor = System.Drawing.Color.Transparent;
            appearance4.BorderColor2 = System.Drawing.Color.Transparent;
            this.upb_top2.Appearance = appearance4;
            this.upb_top2.AutoSize = true;
            this.upb_top2.BorderShadowColor = System.Drawing.Color.Empty;
            this.upb_top2.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.upb_top2.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.upb_top2.Location = new System.Drawing.Point(342, 156);
            this.upb_top2.Name = "upb_top2";
            this.upb_top2.Size = new System.Drawing.Size(22, 65);
            this.upb_top2.TabIndex = 104;
            // 
            // upb_dateEnd
            // 
            this.upb_dateEnd.Anchor = System.Windows.Forms.AnchorStyles.None;
            appearance5.BackColor = System.Drawing.Color.Transparent;
            appearance5.BackColor2 = System.Drawing.Color.Transparent;
            appearance5.BorderColor = System.Drawing.Color.Transparent;
            appearance5.BorderColor2 = System.Drawing.Color.Transparent;
            this.upb_dateEnd.Appearance = appearance5;
            this.upb_dateEnd.AutoSize = true;
            this.upb_dateEnd.BackColor = System.Drawing.Color.White;
            this.upb_dateEnd.BorderShadowColor = System.Drawing.Color.Empty;
            this.upb_dateEnd.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.upb_dateEnd.Cursor = System.Windows.Forms.Cursors.Hand;
            this.upb_dateEnd.Location = new System.Drawing.Point(512, 56);
            this.upb_dateEnd.Name = "upb_dateEnd";
            this.upb_dateEnd.Size = new System.Drawing.Size(73, 63);
            this.upb_dateEnd.TabIndex = 18;
            this.upb_dateEnd.Click += new System.EventHandler(this.upb_accountDate_Click);
            // 
            // ul_dateEnd
            // 
            this.ul_dateEnd.Anchor = System.Windows.Forms.AnchorStyles.None;
            appearance6.TextHAlignAsString = "Center";
            appearance6.TextVAlignAsString = "Top";
            this.ul_dateEnd.Appearance = appearance6;
            this.ul_dateEnd.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ul_dateEnd.Location = new System.Drawing.Point(512, 121);
            this.ul_dateEnd.Name = "ul_dateEnd";
            this.ul_dateEnd.Size = new System.Drawing.Size(73, 23);
            this.ul_dateEnd.TabIndex = 19;
            // 
            // upb_top
            // 
            this.upb_top.Anchor = System.Windows.Forms.AnchorStyles.None;
            appearance7.BackColor = System.Drawing.Color.Transparent;
            appearance7.BackColor2 = System.Drawing.Color.Transparent;
            appearance7.BorderColor = System.Drawing.Color.Transparent;
            appearance7.BorderColor2 = System.Drawing.Color.Transparent;
            this.upb_top.Appearance = appearance7;
            this.upb_top.AutoSize = true;
            this.upb_top.BorderShadowColor = System.Drawing.Color.Empty;
            this.upb_top.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.upb_top.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.upb_top.Location = new System.Drawing.Point(155, 156);
            this.upb_top.Name = "upb_top";
            this.upb_top.Size = new System.Drawing.Size(22, 65);
            this.upb_top.TabIndex = 103;
            // 
            // upb_right2
            // 
            this.upb_right2.Anchor = System.Windows.Forms.AnchorStyles.None;
            appearance8.BackColor = System.Drawing.Color.Transparent;
            appearance8.BackColor2 = System.Drawing.Color.Transparent;
            appearance8.BorderColor = System.Drawing.Color.Transparent;
            appearance8.BorderColor2 = System.Drawing.Color.Transparent;
            this.upb_right2.Appearance = appearance8;
            this.upb_right2.AutoSize = true;
            this.upb_right2.BorderShadowColor = System.Drawing.Color.Empty;
            this.upb_right2.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.upb_right2.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.upb_right2.Location = new System.Drawing.Point(425, 86);
            this.upb_right2.Name = "upb_right2";
            this.upb_right2.Size = new System.Drawing.Size(65, 25);
            this.upb_right2.TabIndex = 102;
            // 
            // upb_right
            // 
            this.upb_right.Anchor = System.Windows.Forms.AnchorStyles.None;
            appearance9.BackColor = System.Drawing.Color.Transparent;
            appearance9.BackColor2 = System.Drawing.Color.Transparent;
            appearance9.BorderColor = System.Drawing.Color.Transparent;
            appearance9.BorderColor2 = System.Drawing.Color.Transparent;
            this.upb_right.Appearance = appearance9;
            this.upb_right.AutoSize = true;
            this.upb_right.BorderShadowColor = System.Drawing.Color.Empty;
            this.upb_right.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.upb_right.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.upb_right.Location = new System.Drawing.Point(227, 86);
            this.upb_right.Name = "upb_right";
            this.upb_right.Size = new System.Drawing.Size(65, 25);
            this.upb_right.TabIndex = 22;
            // 
            // ul_moneyIn
            // 
            this.ul_moneyIn.Anchor = System.Windows.Forms.AnchorStyles.None;
            appearance10.TextHAlignAsString = "Center";
            appearance10.TextVAlignAsString = "Top";
            this.ul_moneyIn.Appearance = appearance10;
            this.ul_moneyIn.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ul_moneyIn.Location = new System.Drawing.Point(124, 297);
            this.ul_moneyIn.Name = "ul_moneyIn";
            this.ul_moneyIn.Size = new System.Drawing.Size(97, 23);
            this.ul_moneyIn.TabIndex = 17;
            // 
            // upb_moneyIn
            // 
            this.upb_moneyIn.Anchor = System.Windows.Forms.AnchorStyles.None;
            appearance11.BackColor = System.Drawing.Color.Transparent;
            appearance11.BackColor2 = System.Drawing.Color.Transparent;
            appearance11.BorderColor = System.Drawing.Color.Transparent;
            appearance11.BorderColor2 = System.Drawing.Color.Transparent;
            this.upb_moneyIn.Appearance = appearance11;
            this.upb_moneyIn.AutoSize = true;
            this.upb_moneyIn.BorderShadowColor = System.Drawing.Color.Empty;
            this.upb_moneyIn.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.upb_moneyIn.Cursor = System.Windows.Forms.Cursors.Hand;
            this.upb_moneyIn.Location = new System.Drawing.Point(134, 232);
            this.upb_moneyIn.Name = "upb_moneyIn";
            this.upb_moneyIn.Size = new System.Drawing.Size(73, 63);
            this.upb_moneyIn.TabIndex = 16;
            this.upb_moneyIn.Click += new System.EventHandler(this.upb_moneyIn_Click);
            // 
            // ul_ticket
            // 
            this.ul_ticket.Anchor = System.Windows.Forms.AnchorStyles.None;
            appearance12.TextHAlignAsString = "Center";
            appearance12.TextVAlignAsString = "Top";
            this.ul_ticket.Appearance = appearance12;
            this.ul_ticket.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ul_ticket.Location = new System.Drawing.Point(134, 121);
            this.ul_ticket.Name = "ul_ticket";
            this.ul_ticket.Size = new System.Drawing.Size(73, 23);
            this.ul_ticket.TabIndex = 15;
            // 
            // upb_ticket
            // 
            this.upb_ticket.Anchor = System.Windows.Forms.AnchorStyles.None;
            appearance13.BorderColor = System.Drawing.Color.Transparent;
            appearance13.BorderColor2 = System.Drawing.Color.Transparent;
            this.upb_ticket.Appearance = appearance13;
            this.upb_ticket.AutoSize = true;
            this.upb_ticket.BorderShadowColor = System.Drawing.Color.Empty;
            this.upb_ticket.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.upb_ticket.Cursor = System.Windows.Forms.Cursors.Hand;
            this.upb_ticket.Location = new System.Drawing.Point(134, 56);
            this.upb_ticket.Name = "upb_ticket";
            this.upb_ticket.Size = new System.Drawing.Size(73, 63);
            this.upb_ticket.TabIndex = 14;
            this.upb_ticket.Click += new System.EventHandler(this.upb_ticket_Click);
            // 
            // ul_stationTicket
            // 
            this.ul_stationTicket.Anchor = System.Windows.Forms.AnchorStyles.None;
            appearance14.TextHAlignAsString = "Center";
            appearance14.TextVAlignAsString = "Top";
            this.ul_stationTicket.Appearance = appearance14;
            this.ul_stationTicket.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ul_stationTicket.Location = new System.Drawing.Point(465, 429);
            this.ul_stationTicket.Name = "ul_stationTicket";
            this.ul_stationTicket.Size = new System.Drawing.Size(73, 23);
            this.ul_stationTicket.TabIndex = 13;
            // 
            // upb_stationTicket
            // 
            this.upb_stationTicket.Anchor = System.Windows.Forms.AnchorStyles.None;
            appearance15.BackColor = System.Drawing.Color.Transparent;
            appearance15.BackColor2 = System.Drawing.Color.Transparent;
            appearance15.BorderColor = System.Drawing.Color.Transparent;
            appearance15.BorderColor2 = System.Drawing.Color.Transparent;
            this.upb_stationTicket.Appearance = appearance15;
            this.upb_stationTicket.AutoSize = true;
            this.upb_stationTicket.BorderShadowColor = System.Drawing.Color.Empty;
            this.upb_stationTicket.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.upb_stationTicket.Cursor = System.Windows.Forms.Cursors.Hand;
            this.upb_stationTicket.Location = new System.Drawing.Point(471, 364);
            this.upb_stationTicket.Name = "upb_stationTicket";
            this.upb_stationTicket.Size = new System.Drawing.Size(73, 63);
            this.upb_stationTicket.TabIndex = 12;
            this.upb_stationTicket.Click += new System.EventHandler(this.upb_stationTicket_Click);
            // 
            // ul_moneyIoType
            // 
            this.ul_moneyIoType.Anchor = System.Windows.Forms.AnchorStyles.None;
            appearance16.TextHAlignAsString = "Center";
            appearance16.TextVAlignAsString = "Top";
            this.ul_moneyIoType.Appearance = appearance16;
            this.ul_moneyIoType.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ul_moneyIoType.Location = new System.Drawing.Point(514, 544);
            this.ul_moneyIoType.Name = "ul_moneyIoType";
            this.ul_moneyIoType.Size = new System.Drawing.Size(73, 23);
            this.ul_moneyIoType.TabIndex = 11;
            // 
            // upb_moneyIoType
            // 
            this.upb_moneyIoType.Anchor = System.Windows.Forms.AnchorStyles.None;
            appearance17.BackColor = System.Drawing.Color.Transparent;
            appearance17.BackColor2 = System.Drawing.Color.Transparent;
            appearance17.BorderColor = System.Drawing.Color.Transparent;
            appearance17.BorderColor2 = System.Drawing.Color.Transparent;
            this.upb_moneyIoType.Appearance = appearance17;
            this.upb_moneyIoType.AutoSize = true;
            this.upb_moneyIoType.BorderShadowColor = System.Drawing.Color.Empty;
            this.upb_moneyIoType.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.upb_moneyIoType.Cursor = System.Windows.Forms.Cursors.Hand;
            this.upb_moneyIoType.Location = new System.Drawing.Point(519, 475);
            this.upb_moneyIoType.Name = "upb_moneyIoType";
            this.upb_moneyIoType.Size = new System.Drawing.Size(73, 63);
            this.upb_moneyIoType.TabIndex = 10;
            this.upb_moneyIoType.Click += new System.EventHandler(this.upb_moneyIoType_Click);
            // 
            // ul_station
            // 
            this.ul_station.Anchor = System.Windows.Forms.AnchorStyles.None;
            appearance18.TextHAlignAsString = "Center";
            appearance18.TextVAlignAsString = "Top";
            this.ul_station.Appearance = appearance18;
            this.ul_station.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ul_station.Location = new System.Drawing.Point(268, 429);
            this.ul_station.Name = "ul_station";
            this.ul_station.Size = new System.Drawing.Size(73, 23);
            this.ul_station.TabIndex = 9;
            // 
            // upb_station
            // 
            this.upb_station.Anchor = System.Windows.Forms.AnchorStyles.None;
            appearance19.BackColor = System.Drawing.Color.Transparent;
            appearance19.BackColor2 = System.Drawing.Color.Transparent;
            appearance19.BorderColor = System.Drawing.Color.Transparent;
            appearance19.BorderColor2 = System.Drawing.Color.Transparent;
            this.upb_station.Appearance = appearance19;
            this.upb_station.AutoSize = true;
            this.upb_station.BorderShadowColor = System.Drawing.Color.Empty;
            this.upb_station.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.upb_station.Cursor = System.Windows.Forms.Cursors.Hand;
            this.upb_station.Location = new System.Drawing.Point(274, 364);
            this.upb_station.Name = "upb_station";
            this.upb_station.Size = new System.Drawing.Size(73, 63);
            this.upb_station.TabIndex = 8;
            this.upb_station.Click += new System.EventHandler(this.upb_station_Click);
            // 
            // ul_unit
            // 
            this.ul_unit.Anchor = System.Windows.Forms.AnchorStyles.None;
            appearance20.TextHAlignAsString = "Center";
            appearance20.TextVAlignAsString = "Top";
            this.ul_unit.Appearance = appearance20;
            this.ul_unit.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ul_unit.Location = new System.Drawing.Point(255, 544);
            this.ul_unit.Name = "ul_unit";
            this.ul_unit.Size = new System.Drawing.Size(73, 23);
            this.ul_unit.TabIndex = 7;
            // 
            // upb_unit
            // 
            this.upb_unit.Anchor = System.Windows.Forms.AnchorStyles.None;
            appearance21.BackColor = System.Drawing.Color.Transparent;
            appearance21.BackColor2 = System.Drawing.Color.Transparent;
            appearance21.BorderColor = System.Drawing.Color.Transparent;
            appearance21.BorderColor2 = System.Drawing.Color.Transparent;
            this.upb_unit.Appearance = appearance21;
            this.upb_unit.AutoSize = true;
            this.upb_unit.BorderShadowColor = System.Drawing.Color.Empty;
            this.upb_unit.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.upb_unit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.upb_unit.Location = new System.Drawing.Point(260, 475);
            this.upb_unit.Name = "upb_unit";
            this.upb_unit.Size = new System.Drawing.Size(73, 63);
            this.upb_unit.TabIndex = 6;
            this.upb_unit.Click += new System.EventHandler(this.upb_unit_Click);
            // 
            // ul_carInfo
            // 
            this.ul_carInfo.Anchor = System.Windows.Forms.AnchorStyles.None;
            appearance22.TextHAlignAsString = "Center";
            appearance22.TextVAlignAsString = "Top";
            this.ul_carInfo.Appearance = appearance22;
            this.ul_carInfo.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ul_carInfo.Location = new System.Drawing.Point(386, 544);
            this.ul_carInfo.Name = "ul_carInfo";
            this.ul_carInfo.Size = new System.Drawing.Size(73, 23);
            this.ul_carInfo.TabIndex = 5;
            // 
            // upb_carInfo
            // 
            this.upb_carInfo.Anchor = System.Windows.Forms.AnchorStyles.None;
            appearance23.BackColor = System.Drawing.Color.Transparent;
            appearance23.BackColor2 = System.Drawing.Color.Transparent;
            appearance23.BorderColor = System.Drawing.Color.Transparent;
            appearance23.BorderColor2 = System.Drawing.Color.Transparent;
            this.upb_carInfo.Appearance = appearance23;
            this.upb_carInfo.AutoSize = true;
            this.upb_carInfo.BorderShadowColor = System.Drawing.Color.Empty;
            this.upb_carInfo.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.upb_carInfo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.upb_carInfo.Location = new System.Drawing.Point(395, 478);
            this.upb_carInfo.Name = "upb_carInfo";
            this.upb_carInfo.Size = new System.Drawing.Size(73, 63);
            this.upb_carInfo.TabIndex = 4;
            this.upb_carInfo.Click += new System.EventHandler(this.upb_carInfo_Click);
            // 
            // ul_gfSet
            // 
            this.ul_gfSet.Anchor = System.Windows.Forms.AnchorStyles.None;
            appearance24.TextHAlignAsString = "Center";
            appearance24.TextVAlignAsString = "Middle";
            this.ul_gfSet.Appearance = appearance24;
            this.ul_gfSet.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ul_gfSet.Location = new System.Drawing.Point(317, 297);
            this.ul_gfSet.Name = "ul_gfSet";
            this.ul_gfSet.Size = new System.Drawing.Size(73, 23);
            this.ul_gfSet.TabIndex = 3;
            // 
            // upb_gfSet
            // 
            this.upb_gfSet.Anchor = System.Windows.Forms.AnchorStyles.None;
            appearance25.BackColor = System.Drawing.Color.Transparent;
            appearance25.BackColor2 = System.Drawing.Color.Transparent;
            appearance25.BorderColor = System.Drawing.Color.Transparent;
            appearance25.BorderColor2 = System.Drawing.Color.Transparent;
            this.upb_gfSet.Appearance = appearance25;
            this.upb_gfSet.AutoSize = true;
            this.upb_gfSet.BorderShadowColor = System.Drawing.Color.Empty;
            this.upb_gfSet.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.upb_gfSet.Cursor = System.Windows.Forms.Cursors.Hand;
            this.upb_gfSet.Location = new System.Drawing.Point(317, 232);
            this.upb_gfSet.Name = "upb_gfSet";
            this.upb_gfSet.Size = new System.Drawing.Size(73, 63);
            this.upb_gfSet.TabIndex = 2;
            this.upb_gfSet.Click += new System.EventHandler(this.upb_gfSet_Click);
            // 
            // ul_money
            // 
            this.ul_money.Anchor = System.Windows.Forms.AnchorStyles.None;
            appearance26.TextHAlignAsString = "Center";
            appearance26.TextVAlignAsString = "Top";
            this.ul_money.Appearance = appearance26;
            this.ul_money.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ul_money.Location = new System.Drawing.Point(317, 121);
            this.ul_money.Name = "ul_money";
            this.ul_money.Size = new System.Drawing.Size(73, 23);
            this.ul_money.TabIndex = 1;
            // 
            // upb_money
            // 
            this.upb_money.Anchor = System.Windows.Forms.AnchorStyles.None;
            appearance27.BackColor = System.Drawing.Color.Transparent;
            appearance27.BackColor2 = System.Drawing.Color.Transparent;
            appearance27.BorderColor = System.Drawing.Color.Transparent;
            appearance27.BorderColor2 = System.Drawing.Color.Transparent;
            this.upb_money.Appearance = appearance27;
            this.upb_money.AutoSize = true;
            this.upb_money.BorderShadowColor = System.Drawing.Color.Empty;
            this.upb_money.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.upb_money.Cursor = System.Windows.Forms.Cursors.Hand;
            this.upb_money.Location = new System.Drawing.Point(317, 56);
            this.upb_money.Name = "upb_money";
            this.upb_money.Size = new System.Drawing.Size(73, 63);
            this.upb_money.TabIndex = 0;
            this.upb_money.Click += new System.EventHandler(this.upb_money_Click);
            // 
            // FormFlowChart
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(995, 692);
            this.Controls.Add(this.panel1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.IsBackColorGradient = false;
            this.IsContinueAdd = true;
            this.Name = "FormFlowChart";
            this.Text = "常用功能";
            this.Load += new System.EventHandler(this.FormFlowChart_Load);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.uce_iscontinueAdd, 0);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel_report.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox upb_money;
        private Infragistics.Win.Misc.UltraLabel ul_money;
        private Infragistics.Win.Misc.UltraLabel ul_gfSet;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox upb_gfSet;
        private Infragistics.Win.Misc.UltraLabel ul_carInfo;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox upb_carInfo;
        private Infragistics.Win.Misc.UltraLabel ul_unit;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox upb_unit;
        private Infragistics.Win.Misc.UltraLabel ul_station;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox upb_station;
        private Infragistics.Win.Misc.UltraLabel ul_moneyIoType;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox upb_moneyIoType;
        private Infragistics.Win.Misc.UltraLabel ul_stationTicket;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox upb_stationTicket;
        private Infragistics.Win.Misc.UltraLabel ul_ticket;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox upb_ticket;
        private Infragistics.Win.Misc.UltraLabel ul_moneyIn;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox upb_moneyIn;
        private Infragistics.Win.Misc.UltraLabel ul_dateEnd;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox upb_dateEnd;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox upb_right;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox upb_right2;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox upb_top;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox upb_top2;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox upb_right3;
        private melmeLix.UI.CustomControl.xyTableLayoutPanel tlp_report;
        private System.Windows.Forms.Panel panel_report;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox upb_item;
        private Infragistics.Win.Misc.UltraLabel ul_item;
    }
}
