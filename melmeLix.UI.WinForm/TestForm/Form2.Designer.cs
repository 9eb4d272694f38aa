namespace melmeLix.UI.WinForm.TestForm
{
    partial class Form2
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.UltraChart.Resources.Appearance.PaintElement paintElement1 = new Infragistics.UltraChart.Resources.Appearance.PaintElement();
            Infragistics.UltraChart.Resources.Appearance.GradientEffect gradientEffect1 = new Infragistics.UltraChart.Resources.Appearance.GradientEffect();
            Infragistics.UltraChart.Resources.Appearance.LineChartAppearance lineChartAppearance1 = new Infragistics.UltraChart.Resources.Appearance.LineChartAppearance();
            Infragistics.UltraChart.Resources.Appearance.View3DAppearance view3DAppearance1 = new Infragistics.UltraChart.Resources.Appearance.View3DAppearance();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar1 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("UltraToolbar1");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("新增");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool1 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("状态变更");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("新增");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool2 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("状态变更");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("执行");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("完成");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool5 = new Infragistics.Win.UltraWinToolbars.ButtonTool("执行");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool6 = new Infragistics.Win.UltraWinToolbars.ButtonTool("完成");
            this.Form2_Fill_Panel = new System.Windows.Forms.Panel();
            this.ultraButton4 = new Infragistics.Win.Misc.UltraButton();
            this.ultraButton3 = new Infragistics.Win.Misc.UltraButton();
            this.chart_test = new Infragistics.Win.UltraWinChart.UltraChart();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this._Form2_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.ultraToolbarsManager1 = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._Form2_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._Form2_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._Form2_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.ultraFlowLayoutManager1 = new Infragistics.Win.Misc.UltraFlowLayoutManager(this.components);
            this.Form2_Fill_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chart_test)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraFlowLayoutManager1)).BeginInit();
            this.SuspendLayout();
            // 
            // uce_iscontinueAdd
            // 
            this.uce_iscontinueAdd.Location = new System.Drawing.Point(0, 350);
            // 
            // Form2_Fill_Panel
            // 
            this.Form2_Fill_Panel.Controls.Add(this.ultraButton4);
            this.Form2_Fill_Panel.Controls.Add(this.ultraButton3);
            this.Form2_Fill_Panel.Controls.Add(this.chart_test);
            this.Form2_Fill_Panel.Cursor = System.Windows.Forms.Cursors.Default;
            this.Form2_Fill_Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Form2_Fill_Panel.Location = new System.Drawing.Point(0, 23);
            this.Form2_Fill_Panel.Name = "Form2_Fill_Panel";
            this.Form2_Fill_Panel.Size = new System.Drawing.Size(630, 422);
            this.Form2_Fill_Panel.TabIndex = 0;
            // 
            // ultraButton4
            // 
            this.ultraButton4.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.ultraButton4.Location = new System.Drawing.Point(333, 387);
            this.ultraButton4.Name = "ultraButton4";
            this.ultraButton4.Size = new System.Drawing.Size(75, 23);
            this.ultraButton4.TabIndex = 7;
            this.ultraButton4.Text = "装载数据";
            this.ultraButton4.Click += new System.EventHandler(this.ultraButton4_Click);
            // 
            // ultraButton3
            // 
            this.ultraButton3.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.ultraButton3.Location = new System.Drawing.Point(198, 387);
            this.ultraButton3.Name = "ultraButton3";
            this.ultraButton3.Size = new System.Drawing.Size(75, 23);
            this.ultraButton3.TabIndex = 6;
            this.ultraButton3.Text = "初始化报表";
            this.ultraButton3.Click += new System.EventHandler(this.ultraButton3_Click);
            // 
            // chart_test
            // 
            this.chart_test.ChartType = Infragistics.UltraChart.Shared.Styles.ChartType.LineChart;
            this.chart_test.Axis.BackColor = System.Drawing.Color.FromArgb(255, 248, 220);
            paintElement1.ElementType = Infragistics.UltraChart.Shared.Styles.PaintElementType.None;
            paintElement1.Fill = System.Drawing.Color.FromArgb(255, 248, 220);
            this.chart_test.Axis.PE = paintElement1;
            this.chart_test.Axis.X.Labels.Flip = true;
            this.chart_test.Axis.X.Labels.Font = new System.Drawing.Font("Verdana", 7F);
            this.chart_test.Axis.X.Labels.FontColor = System.Drawing.Color.DimGray;
            this.chart_test.Axis.X.Labels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.chart_test.Axis.X.Labels.ItemFormatString = "<ITEM_LABEL>";
            this.chart_test.Axis.X.Labels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.chart_test.Axis.X.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            this.chart_test.Axis.X.Labels.SeriesLabels.Font = new System.Drawing.Font("Verdana", 7F);
            this.chart_test.Axis.X.Labels.SeriesLabels.FontColor = System.Drawing.Color.DimGray;
            this.chart_test.Axis.X.Labels.SeriesLabels.FormatString = "";
            this.chart_test.Axis.X.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.chart_test.Axis.X.Labels.SeriesLabels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.chart_test.Axis.X.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            this.chart_test.Axis.X.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.chart_test.Axis.X.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.chart_test.Axis.X.LineThickness = 1;
            this.chart_test.Axis.X.MajorGridLines.AlphaLevel = ((byte)(255));
            this.chart_test.Axis.X.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
            this.chart_test.Axis.X.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.chart_test.Axis.X.MajorGridLines.Visible = true;
            this.chart_test.Axis.X.MinorGridLines.AlphaLevel = ((byte)(255));
            this.chart_test.Axis.X.MinorGridLines.Color = System.Drawing.Color.LightGray;
            this.chart_test.Axis.X.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.chart_test.Axis.X.MinorGridLines.Visible = false;
            this.chart_test.Axis.X.TickmarkIntervalType = Infragistics.UltraChart.Shared.Styles.AxisIntervalType.Hours;
            this.chart_test.Axis.X.TickmarkStyle = Infragistics.UltraChart.Shared.Styles.AxisTickStyle.Smart;
            this.chart_test.Axis.X.Visible = true;
            this.chart_test.Axis.X2.Labels.Font = new System.Drawing.Font("Verdana", 7F);
            this.chart_test.Axis.X2.Labels.FontColor = System.Drawing.Color.Gray;
            this.chart_test.Axis.X2.Labels.HorizontalAlign = System.Drawing.StringAlignment.Far;
            this.chart_test.Axis.X2.Labels.ItemFormatString = "<ITEM_LABEL>";
            this.chart_test.Axis.X2.Labels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.chart_test.Axis.X2.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            this.chart_test.Axis.X2.Labels.SeriesLabels.Font = new System.Drawing.Font("Verdana", 7F);
            this.chart_test.Axis.X2.Labels.SeriesLabels.FontColor = System.Drawing.Color.Gray;
            this.chart_test.Axis.X2.Labels.SeriesLabels.FormatString = "";
            this.chart_test.Axis.X2.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Far;
            this.chart_test.Axis.X2.Labels.SeriesLabels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.chart_test.Axis.X2.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            this.chart_test.Axis.X2.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.chart_test.Axis.X2.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.chart_test.Axis.X2.LineThickness = 1;
            this.chart_test.Axis.X2.MajorGridLines.AlphaLevel = ((byte)(255));
            this.chart_test.Axis.X2.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
            this.chart_test.Axis.X2.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.chart_test.Axis.X2.MajorGridLines.Visible = true;
            this.chart_test.Axis.X2.MinorGridLines.AlphaLevel = ((byte)(255));
            this.chart_test.Axis.X2.MinorGridLines.Color = System.Drawing.Color.LightGray;
            this.chart_test.Axis.X2.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.chart_test.Axis.X2.MinorGridLines.Visible = false;
            this.chart_test.Axis.X2.TickmarkIntervalType = Infragistics.UltraChart.Shared.Styles.AxisIntervalType.Hours;
            this.chart_test.Axis.X2.TickmarkStyle = Infragistics.UltraChart.Shared.Styles.AxisTickStyle.Smart;
            this.chart_test.Axis.X2.Visible = false;
            this.chart_test.Axis.Y.Labels.Font = new System.Drawing.Font("Verdana", 7F);
            this.chart_test.Axis.Y.Labels.FontColor = System.Drawing.Color.DimGray;
            this.chart_test.Axis.Y.Labels.HorizontalAlign = System.Drawing.StringAlignment.Far;
            this.chart_test.Axis.Y.Labels.ItemFormatString = "<DATA_VALUE:00.##>";
            this.chart_test.Axis.Y.Labels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.chart_test.Axis.Y.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            this.chart_test.Axis.Y.Labels.SeriesLabels.Font = new System.Drawing.Font("Verdana", 7F);
            this.chart_test.Axis.Y.Labels.SeriesLabels.FontColor = System.Drawing.Color.DimGray;
            this.chart_test.Axis.Y.Labels.SeriesLabels.FormatString = "";
            this.chart_test.Axis.Y.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Far;
            this.chart_test.Axis.Y.Labels.SeriesLabels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.chart_test.Axis.Y.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            this.chart_test.Axis.Y.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.chart_test.Axis.Y.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.chart_test.Axis.Y.LineThickness = 1;
            this.chart_test.Axis.Y.MajorGridLines.AlphaLevel = ((byte)(255));
            this.chart_test.Axis.Y.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
            this.chart_test.Axis.Y.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.chart_test.Axis.Y.MajorGridLines.Visible = true;
            this.chart_test.Axis.Y.MinorGridLines.AlphaLevel = ((byte)(255));
            this.chart_test.Axis.Y.MinorGridLines.Color = System.Drawing.Color.LightGray;
            this.chart_test.Axis.Y.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.chart_test.Axis.Y.MinorGridLines.Visible = false;
            this.chart_test.Axis.Y.TickmarkInterval = 40D;
            this.chart_test.Axis.Y.TickmarkStyle = Infragistics.UltraChart.Shared.Styles.AxisTickStyle.Smart;
            this.chart_test.Axis.Y.Visible = true;
            this.chart_test.Axis.Y2.Labels.Font = new System.Drawing.Font("Verdana", 7F);
            this.chart_test.Axis.Y2.Labels.FontColor = System.Drawing.Color.Gray;
            this.chart_test.Axis.Y2.Labels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.chart_test.Axis.Y2.Labels.ItemFormatString = "<DATA_VALUE:00.##>";
            this.chart_test.Axis.Y2.Labels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.chart_test.Axis.Y2.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            this.chart_test.Axis.Y2.Labels.SeriesLabels.Font = new System.Drawing.Font("Verdana", 7F);
            this.chart_test.Axis.Y2.Labels.SeriesLabels.FontColor = System.Drawing.Color.Gray;
            this.chart_test.Axis.Y2.Labels.SeriesLabels.FormatString = "";
            this.chart_test.Axis.Y2.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.chart_test.Axis.Y2.Labels.SeriesLabels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.chart_test.Axis.Y2.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            this.chart_test.Axis.Y2.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.chart_test.Axis.Y2.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.chart_test.Axis.Y2.LineThickness = 1;
            this.chart_test.Axis.Y2.MajorGridLines.AlphaLevel = ((byte)(255));
            this.chart_test.Axis.Y2.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
            this.chart_test.Axis.Y2.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.chart_test.Axis.Y2.MajorGridLines.Visible = true;
            this.chart_test.Axis.Y2.MinorGridLines.AlphaLevel = ((byte)(255));
            this.chart_test.Axis.Y2.MinorGridLines.Color = System.Drawing.Color.LightGray;
            this.chart_test.Axis.Y2.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.chart_test.Axis.Y2.MinorGridLines.Visible = false;
            this.chart_test.Axis.Y2.TickmarkInterval = 40D;
            this.chart_test.Axis.Y2.TickmarkStyle = Infragistics.UltraChart.Shared.Styles.AxisTickStyle.Smart;
            this.chart_test.Axis.Y2.Visible = false;
            this.chart_test.Axis.Z.Labels.Font = new System.Drawing.Font("Verdana", 7F);
            this.chart_test.Axis.Z.Labels.FontColor = System.Drawing.Color.DimGray;
            this.chart_test.Axis.Z.Labels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.chart_test.Axis.Z.Labels.ItemFormatString = "<ITEM_LABEL>";
            this.chart_test.Axis.Z.Labels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.chart_test.Axis.Z.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            this.chart_test.Axis.Z.Labels.SeriesLabels.Font = new System.Drawing.Font("Verdana", 7F);
            this.chart_test.Axis.Z.Labels.SeriesLabels.FontColor = System.Drawing.Color.DimGray;
            this.chart_test.Axis.Z.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.chart_test.Axis.Z.Labels.SeriesLabels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.chart_test.Axis.Z.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            this.chart_test.Axis.Z.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.chart_test.Axis.Z.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.chart_test.Axis.Z.LineThickness = 1;
            this.chart_test.Axis.Z.MajorGridLines.AlphaLevel = ((byte)(255));
            this.chart_test.Axis.Z.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
            this.chart_test.Axis.Z.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.chart_test.Axis.Z.MajorGridLines.Visible = true;
            this.chart_test.Axis.Z.MinorGridLines.AlphaLevel = ((byte)(255));
            this.chart_test.Axis.Z.MinorGridLines.Color = System.Drawing.Color.LightGray;
            this.chart_test.Axis.Z.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.chart_test.Axis.Z.MinorGridLines.Visible = false;
            this.chart_test.Axis.Z.TickmarkStyle = Infragistics.UltraChart.Shared.Styles.AxisTickStyle.Smart;
            this.chart_test.Axis.Z.Visible = false;
            this.chart_test.Axis.Z2.Labels.Font = new System.Drawing.Font("Verdana", 7F);
            this.chart_test.Axis.Z2.Labels.FontColor = System.Drawing.Color.Gray;
            this.chart_test.Axis.Z2.Labels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.chart_test.Axis.Z2.Labels.ItemFormatString = "";
            this.chart_test.Axis.Z2.Labels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.chart_test.Axis.Z2.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            this.chart_test.Axis.Z2.Labels.SeriesLabels.Font = new System.Drawing.Font("Verdana", 7F);
            this.chart_test.Axis.Z2.Labels.SeriesLabels.FontColor = System.Drawing.Color.Gray;
            this.chart_test.Axis.Z2.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.chart_test.Axis.Z2.Labels.SeriesLabels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.chart_test.Axis.Z2.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            this.chart_test.Axis.Z2.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.chart_test.Axis.Z2.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.chart_test.Axis.Z2.LineThickness = 1;
            this.chart_test.Axis.Z2.MajorGridLines.AlphaLevel = ((byte)(255));
            this.chart_test.Axis.Z2.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
            this.chart_test.Axis.Z2.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.chart_test.Axis.Z2.MajorGridLines.Visible = true;
            this.chart_test.Axis.Z2.MinorGridLines.AlphaLevel = ((byte)(255));
            this.chart_test.Axis.Z2.MinorGridLines.Color = System.Drawing.Color.LightGray;
            this.chart_test.Axis.Z2.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.chart_test.Axis.Z2.MinorGridLines.Visible = false;
            this.chart_test.Axis.Z2.TickmarkStyle = Infragistics.UltraChart.Shared.Styles.AxisTickStyle.Smart;
            this.chart_test.Axis.Z2.Visible = false;
            this.chart_test.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.chart_test.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.chart_test.ColorModel.AlphaLevel = ((byte)(150));
            this.chart_test.ColorModel.ColorBegin = System.Drawing.Color.Pink;
            this.chart_test.ColorModel.ColorEnd = System.Drawing.Color.DarkRed;
            this.chart_test.ColorModel.ModelStyle = Infragistics.UltraChart.Shared.Styles.ColorModels.CustomLinear;
            this.chart_test.Effects.Effects.Add(gradientEffect1);
            lineChartAppearance1.StartStyle = Infragistics.UltraChart.Shared.Styles.LineCapStyle.SquareAnchor;
            lineChartAppearance1.Thickness = 5;
            this.chart_test.LineChart = lineChartAppearance1;
            this.chart_test.Location = new System.Drawing.Point(3, 0);
            this.chart_test.Name = "chart_test";
            this.chart_test.Size = new System.Drawing.Size(622, 377);
            this.chart_test.TabIndex = 5;
            this.chart_test.Tooltips.HighlightFillColor = System.Drawing.Color.DimGray;
            this.chart_test.Tooltips.HighlightOutlineColor = System.Drawing.Color.DarkGray;
            view3DAppearance1.Perspective = 0F;
            view3DAppearance1.Scale = 60F;
            view3DAppearance1.XRotation = 150F;
            view3DAppearance1.YRotation = 25F;
            this.chart_test.Transform3D = view3DAppearance1;
            // 
            // ultraLabel1
            // 
            appearance1.ForeColor = System.Drawing.Color.Red;
            appearance1.TextHAlignAsString = "Center";
            appearance1.TextVAlignAsString = "Middle";
            this.ultraLabel1.Appearance = appearance1;
            this.ultraLabel1.AutoSize = true;
            this.ultraLabel1.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Bold);
            this.ultraLabel1.Location = new System.Drawing.Point(241, 10);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(32, 17);
            this.ultraLabel1.TabIndex = 0;
            this.ultraLabel1.Text = "哈哈";
            // 
            // _Form2_Toolbars_Dock_Area_Left
            // 
            this._Form2_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._Form2_Toolbars_Dock_Area_Left.BackColor = System.Drawing.SystemColors.Control;
            this._Form2_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._Form2_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Form2_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 23);
            this._Form2_Toolbars_Dock_Area_Left.Name = "_Form2_Toolbars_Dock_Area_Left";
            this._Form2_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 422);
            this._Form2_Toolbars_Dock_Area_Left.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // ultraToolbarsManager1
            // 
            this.ultraToolbarsManager1.DesignerFlags = 1;
            this.ultraToolbarsManager1.DockWithinContainer = this;
            this.ultraToolbarsManager1.DockWithinContainerBaseType = typeof(System.Windows.Forms.Form);
            ultraToolbar1.DockedColumn = 0;
            ultraToolbar1.DockedRow = 0;
            ultraToolbar1.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool1,
            popupMenuTool1});
            ultraToolbar1.Text = "UltraToolbar1";
            this.ultraToolbarsManager1.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
            ultraToolbar1});
            this.ultraToolbarsManager1.ToolbarSettings.ToolDisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            buttonTool2.SharedProps.Caption = "新增";
            popupMenuTool2.SharedProps.Caption = "状态变更";
            popupMenuTool2.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool3,
            buttonTool4});
            buttonTool5.SharedProps.Caption = "执行";
            buttonTool6.SharedProps.Caption = "完成";
            this.ultraToolbarsManager1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool2,
            popupMenuTool2,
            buttonTool5,
            buttonTool6});
            // 
            // _Form2_Toolbars_Dock_Area_Right
            // 
            this._Form2_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._Form2_Toolbars_Dock_Area_Right.BackColor = System.Drawing.SystemColors.Control;
            this._Form2_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._Form2_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Form2_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(630, 23);
            this._Form2_Toolbars_Dock_Area_Right.Name = "_Form2_Toolbars_Dock_Area_Right";
            this._Form2_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 422);
            this._Form2_Toolbars_Dock_Area_Right.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // _Form2_Toolbars_Dock_Area_Top
            // 
            this._Form2_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._Form2_Toolbars_Dock_Area_Top.BackColor = System.Drawing.SystemColors.Control;
            this._Form2_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._Form2_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Form2_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._Form2_Toolbars_Dock_Area_Top.Name = "_Form2_Toolbars_Dock_Area_Top";
            this._Form2_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(630, 23);
            this._Form2_Toolbars_Dock_Area_Top.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // _Form2_Toolbars_Dock_Area_Bottom
            // 
            this._Form2_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._Form2_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.SystemColors.Control;
            this._Form2_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._Form2_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Form2_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 445);
            this._Form2_Toolbars_Dock_Area_Bottom.Name = "_Form2_Toolbars_Dock_Area_Bottom";
            this._Form2_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(630, 0);
            this._Form2_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // Form2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(630, 445);
            this.Controls.Add(this.Form2_Fill_Panel);
            this.Controls.Add(this.ultraLabel1);
            this.Controls.Add(this._Form2_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._Form2_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._Form2_Toolbars_Dock_Area_Top);
            this.Controls.Add(this._Form2_Toolbars_Dock_Area_Bottom);
            this.IsContinueAdd = true;
            this.Name = "Form2";
            this.Text = "Form2";
            this.Load += new System.EventHandler(this.Form2_Load);
            this.Controls.SetChildIndex(this._Form2_Toolbars_Dock_Area_Bottom, 0);
            this.Controls.SetChildIndex(this._Form2_Toolbars_Dock_Area_Top, 0);
            this.Controls.SetChildIndex(this._Form2_Toolbars_Dock_Area_Right, 0);
            this.Controls.SetChildIndex(this._Form2_Toolbars_Dock_Area_Left, 0);
            this.Controls.SetChildIndex(this.ultraLabel1, 0);
            this.Controls.SetChildIndex(this.Form2_Fill_Panel, 0);
            this.Controls.SetChildIndex(this.uce_iscontinueAdd, 0);
            this.Form2_Fill_Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chart_test)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraFlowLayoutManager1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager ultraToolbarsManager1;
        private System.Windows.Forms.Panel Form2_Fill_Panel;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _Form2_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _Form2_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _Form2_Toolbars_Dock_Area_Top;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _Form2_Toolbars_Dock_Area_Bottom;
        private Infragistics.Win.Misc.UltraFlowLayoutManager ultraFlowLayoutManager1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.UltraWinChart.UltraChart chart_test;
        private Infragistics.Win.Misc.UltraButton ultraButton3;
        private Infragistics.Win.Misc.UltraButton ultraButton4;
    }
}
