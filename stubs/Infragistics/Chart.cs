// Stand-in for the Infragistics WinForms controls (namespaces Infragistics.Win.UltraWinChart and
// Infragistics.UltraChart.*): a chart built on System.Windows.Forms and written from the callers in melmeLix.UI.WinForm. DataBind
// reads the DataTable given as DataSource, and the chart draws it plainly: rows are categories, numeric columns are
// series, as columns, lines or a pie (3D types are drawn flat), with titles, legend and value labels.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Globalization;
using System.Windows.Forms;
using Infragistics.UltraChart.Resources.Appearance;
using Infragistics.UltraChart.Shared.Styles;

namespace Infragistics.UltraChart.Shared.Styles
{
    public enum AxisIntervalType { Hours }
    public enum AxisLabelLayoutBehaviors { Auto }
    public enum AxisTickStyle { Smart }
    public enum ChartType { ColumnChart, ColumnChart3D, LineChart, LineChart3D, PieChart, PieChart3D }
    public enum ColorModels { CustomLinear }
    public enum LegendLocation { Top, Right, Bottom, Left }
    public enum LineCapStyle { SquareAnchor }
    public enum LineDrawStyle { Dot }
    public enum PaintElementType { None }
    public enum TextOrientation { Horizontal, VerticalLeftFacing }
}

namespace Infragistics.UltraChart.Resources.Appearance
{
    public class PaintElement
    {
        public PaintElementType ElementType { get; set; }
        public Color Fill { get; set; }
    }

    /// <summary>
    /// GradientEffect carries no data, and the entries added to Effects are never read when
    /// painting, so every fill here is a plain solid colour. Infragistics applies such effects to
    /// the chart's fills.
    /// </summary>
    public class GradientEffect { }

    public class EffectsCollection : IEnumerable
    {
        readonly List<GradientEffect> items = new List<GradientEffect>();
        public int Add(GradientEffect effect) { items.Add(effect); return items.Count - 1; }
        public int Count { get { return items.Count; } }
        public IEnumerator GetEnumerator() { return items.GetEnumerator(); }
    }

    public class EffectsAppearance
    {
        readonly EffectsCollection effects = new EffectsCollection();
        public EffectsCollection Effects { get { return effects; } }
    }

    public class AxisLabelLayoutAppearance
    {
        public AxisLabelLayoutBehaviors Behavior { get; set; }
    }

    public class AxisSeriesLabelAppearance
    {
        readonly AxisLabelLayoutAppearance layout = new AxisLabelLayoutAppearance();
        public Font Font { get; set; }
        public Color FontColor { get; set; }
        public string FormatString { get; set; }
        public StringAlignment HorizontalAlign { get; set; }
        public AxisLabelLayoutAppearance Layout { get { return layout; } }
        public TextOrientation Orientation { get; set; }
        public StringAlignment VerticalAlign { get; set; }
    }

    public class AxisLabelAppearance
    {
        readonly AxisLabelLayoutAppearance layout = new AxisLabelLayoutAppearance();
        readonly AxisSeriesLabelAppearance seriesLabels = new AxisSeriesLabelAppearance();
        public bool Flip { get; set; }
        public Font Font { get; set; }
        public Color FontColor { get; set; }
        public StringAlignment HorizontalAlign { get; set; }
        public string ItemFormatString { get; set; }
        public AxisLabelLayoutAppearance Layout { get { return layout; } }
        public TextOrientation Orientation { get; set; }
        public AxisSeriesLabelAppearance SeriesLabels { get { return seriesLabels; } }
        public StringAlignment VerticalAlign { get; set; }
    }

    public class GridLinesAppearance
    {
        public byte AlphaLevel { get; set; }
        public Color Color { get; set; }
        public LineDrawStyle DrawStyle { get; set; }
        public bool Visible { get; set; }
    }

    public class AxisItem
    {
        readonly AxisLabelAppearance labels = new AxisLabelAppearance();
        readonly GridLinesAppearance majorGridLines = new GridLinesAppearance();
        readonly GridLinesAppearance minorGridLines = new GridLinesAppearance();
        internal AxisItem(bool visible) { Visible = visible; LineThickness = 1; majorGridLines.Visible = true; }
        public AxisLabelAppearance Labels { get { return labels; } }
        public int LineThickness { get; set; }
        public GridLinesAppearance MajorGridLines { get { return majorGridLines; } }
        public GridLinesAppearance MinorGridLines { get { return minorGridLines; } }
        public double TickmarkInterval { get; set; }
        public AxisIntervalType TickmarkIntervalType { get; set; }
        public AxisTickStyle TickmarkStyle { get; set; }
        public bool Visible { get; set; }
    }

    public class AxisAppearance
    {
        readonly AxisItem x = new AxisItem(true), x2 = new AxisItem(false), y = new AxisItem(true), y2 = new AxisItem(false),
            z = new AxisItem(false), z2 = new AxisItem(false);
        public Color BackColor { get; set; }
        public PaintElement PE { get; set; }
        public AxisItem X { get { return x; } }
        public AxisItem X2 { get { return x2; } }
        public AxisItem Y { get { return y; } }
        public AxisItem Y2 { get { return y2; } }
        public AxisItem Z { get { return z; } }
        public AxisItem Z2 { get { return z2; } }
    }

    public class ColorAppearance
    {
        public ColorAppearance() { AlphaLevel = 255; }
        public byte AlphaLevel { get; set; }
        public Color ColorBegin { get; set; }
        public Color ColorEnd { get; set; }
        public ColorModels ModelStyle { get; set; }
    }

    public class LineChartAppearance
    {
        public LineChartAppearance() { Thickness = 2; }
        public LineCapStyle StartStyle { get; set; }
        public int Thickness { get; set; }
    }

    /// <summary>
    /// None of these values is read when painting in this stub, so rotation, perspective and scale
    /// have no effect. In Infragistics, these values set the view of the 3D chart types.
    /// </summary>
    public class View3DAppearance
    {
        public float Perspective { get; set; }
        public float Scale { get; set; }
        public float XRotation { get; set; }
        public float YRotation { get; set; }
    }

    public class ChartTextAppearance
    {
        public int Column { get; set; }
        public int Row { get; set; }
        public StringAlignment VerticalAlign { get; set; }
        public bool Visible { get; set; }
    }

    public class ChartTextCollection : IEnumerable
    {
        readonly List<ChartTextAppearance> items = new List<ChartTextAppearance>();
        internal event EventHandler Changed;
        public int Add(ChartTextAppearance item) { items.Add(item); Changed?.Invoke(this, EventArgs.Empty); return items.Count - 1; }
        public int Count { get { return items.Count; } }
        public ChartTextAppearance this[int index] { get { return items[index]; } }
        public IEnumerator GetEnumerator() { return items.GetEnumerator(); }
    }

    public class ColumnChartAppearance
    {
        readonly ChartTextCollection chartText = new ChartTextCollection();
        public ChartTextCollection ChartText { get { return chartText; } }
    }

    public class LegendAppearance
    {
        internal event EventHandler Changed;
        bool visible; int spanPercentage = 25; LegendLocation location = LegendLocation.Right;
        public bool Visible { get { return visible; } set { visible = value; Changed?.Invoke(this, EventArgs.Empty); } }
        public int SpanPercentage { get { return spanPercentage; } set { spanPercentage = value; Changed?.Invoke(this, EventArgs.Empty); } }
        public LegendLocation Location { get { return location; } set { location = value; Changed?.Invoke(this, EventArgs.Empty); } }
    }

    public class TitleAppearance
    {
        internal event EventHandler Changed;
        string text; StringAlignment align;
        public string Text { get { return text; } set { text = value; Changed?.Invoke(this, EventArgs.Empty); } }
        public StringAlignment HorizontalAlign { get { return align; } set { align = value; Changed?.Invoke(this, EventArgs.Empty); } }
    }

    /// <summary>
    /// These highlight colours are stored, but this stub shows no tooltips and highlights nothing
    /// under the mouse. The Infragistics chart shows tooltips and highlights elements on hover.
    /// </summary>
    public class WinTooltipAppearance
    {
        public Color HighlightFillColor { get; set; }
        public Color HighlightOutlineColor { get; set; }
    }
}

namespace Infragistics.Win.UltraWinChart
{
    public class UltraChart : Control, ISupportInitialize
    {
        readonly AxisAppearance axis = new AxisAppearance();
        readonly ColorAppearance colorModel = new ColorAppearance();
        readonly EffectsAppearance effects = new EffectsAppearance();
        readonly ColumnChartAppearance columnChart = new ColumnChartAppearance();
        readonly LegendAppearance legend = new LegendAppearance();
        readonly TitleAppearance titleTop = new TitleAppearance();
        readonly TitleAppearance titleBottom = new TitleAppearance();
        readonly WinTooltipAppearance tooltips = new WinTooltipAppearance();
        LineChartAppearance lineChart = new LineChartAppearance();
        ChartType chartType = ChartType.ColumnChart;
        BorderStyle borderStyle;
        string emptyChartText = "No data";

        // The bound data: category labels, series names and values[series][category].
        string[] categories = new string[0];
        readonly List<string> seriesNames = new List<string>();
        readonly List<int> seriesColumns = new List<int>();
        readonly List<double[]> values = new List<double[]>();

        public UltraChart()
        {
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint
                | ControlStyles.OptimizedDoubleBuffer, true);
            BackColor = Color.White;
            EventHandler redraw = (s, e) => Invalidate();
            legend.Changed += redraw;
            titleTop.Changed += redraw;
            titleBottom.Changed += redraw;
            columnChart.ChartText.Changed += redraw;
        }

        public ChartType ChartType { get { return chartType; } set { chartType = value; Invalidate(); } }
        public object DataSource { get; set; }
        public string EmptyChartText { get { return emptyChartText; } set { emptyChartText = value; Invalidate(); } }
        public AxisAppearance Axis { get { return axis; } }
        public ColorAppearance ColorModel { get { return colorModel; } }
        public EffectsAppearance Effects { get { return effects; } }
        public ColumnChartAppearance ColumnChart { get { return columnChart; } }
        public LegendAppearance Legend { get { return legend; } }
        public TitleAppearance TitleTop { get { return titleTop; } }
        public TitleAppearance TitleBottom { get { return titleBottom; } }
        public WinTooltipAppearance Tooltips { get { return tooltips; } }
        public LineChartAppearance LineChart { get { return lineChart; } set { lineChart = value ?? new LineChartAppearance(); Invalidate(); } }
        public View3DAppearance Transform3D { get; set; }
        public BorderStyle BorderStyle { get { return borderStyle; } set { borderStyle = value; Invalidate(); } }

        public void BeginInit() { }
        public void EndInit() { }

        // Reads DataSource (a DataTable, DataView or DataSet): the first text column labels the rows, every
        // numeric column is a series.
        public void DataBind()
        {
            DataTable table = DataSource as DataTable;
            if (table == null && DataSource is DataView) table = ((DataView)DataSource).ToTable();
            if (table == null && DataSource is DataSet && ((DataSet)DataSource).Tables.Count > 0) table = ((DataSet)DataSource).Tables[0];
            seriesNames.Clear(); seriesColumns.Clear(); values.Clear();
            categories = new string[0];
            if (table != null)
            {
                int labelColumn = -1;
                for (int c = 0; c < table.Columns.Count; c++)
                {
                    if (IsNumeric(table.Columns[c].DataType)) { seriesColumns.Add(c); seriesNames.Add(table.Columns[c].ColumnName); }
                    else if (labelColumn < 0) labelColumn = c;
                }
                categories = new string[table.Rows.Count];
                for (int r = 0; r < table.Rows.Count; r++)
                    categories[r] = labelColumn >= 0 ? Convert.ToString(table.Rows[r][labelColumn]) : (r + 1).ToString(CultureInfo.InvariantCulture);
                foreach (int c in seriesColumns)
                {
                    double[] v = new double[table.Rows.Count];
                    for (int r = 0; r < table.Rows.Count; r++)
                        v[r] = table.Rows[r][c] is DBNull ? 0 : Convert.ToDouble(table.Rows[r][c], CultureInfo.InvariantCulture);
                    values.Add(v);
                }
            }
            Invalidate();
        }

        static bool IsNumeric(Type t)
        {
            switch (Type.GetTypeCode(t))
            {
                case TypeCode.Byte: case TypeCode.SByte: case TypeCode.Int16: case TypeCode.UInt16: case TypeCode.Int32:
                case TypeCode.UInt32: case TypeCode.Int64: case TypeCode.UInt64: case TypeCode.Single: case TypeCode.Double:
                case TypeCode.Decimal: return true;
                default: return false;
            }
        }

        Color SeriesColor(int i, int count)
        {
            Color a = colorModel.ColorBegin, b = colorModel.ColorEnd;
            if (a.IsEmpty || b.IsEmpty)
            {
                Color[] palette = { Color.SteelBlue, Color.IndianRed, Color.SeaGreen, Color.Goldenrod, Color.MediumPurple, Color.DarkCyan, Color.Chocolate };
                Color p = palette[i % palette.Length];
                return Color.FromArgb(colorModel.AlphaLevel, p);
            }
            double t = count <= 1 ? 0 : (double)i / (count - 1);
            return Color.FromArgb(colorModel.AlphaLevel, (int)(a.R + (b.R - a.R) * t), (int)(a.G + (b.G - a.G) * t), (int)(a.B + (b.B - a.B) * t));
        }

        static StringFormat Format(StringAlignment h, StringAlignment v)
        {
            StringFormat f = new StringFormat();
            f.Alignment = h; f.LineAlignment = v; f.Trimming = StringTrimming.EllipsisCharacter;
            return f;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            g.Clear(BackColor);
            g.SmoothingMode = SmoothingMode.AntiAlias;
            Rectangle area = ClientRectangle;
            if (borderStyle == BorderStyle.Fixed3D) { ControlPaint.DrawBorder3D(g, area, Border3DStyle.Sunken); area.Inflate(-2, -2); }
            else if (borderStyle == BorderStyle.FixedSingle) { ControlPaint.DrawBorder(g, area, Color.Black, ButtonBorderStyle.Solid); area.Inflate(-1, -1); }
            area.Inflate(-4, -4);
            using (Font titleFont = new Font(Font.FontFamily, Font.Size + 2, FontStyle.Bold))
            using (SolidBrush text = new SolidBrush(ForeColor))
            {
                area = DrawTitle(g, titleTop, titleFont, text, area, true);
                area = DrawTitle(g, titleBottom, Font, text, area, false);
                // PieChart3D is drawn here as the same flat pie as PieChart, and ColumnChart3D as
                // the same flat columns as ColumnChart. Infragistics renders both of these types
                // in three dimensions.
                bool pie = chartType == ChartType.PieChart || chartType == ChartType.PieChart3D;
                int seriesCount = values.Count;
                if (seriesCount == 0 || categories.Length == 0)
                {
                    using (StringFormat f = Format(StringAlignment.Center, StringAlignment.Center))
                        g.DrawString(emptyChartText ?? "", Font, text, area, f);
                    base.OnPaint(e);
                    return;
                }
                string[] legendItems = pie ? categories : seriesNames.ToArray();
                if (legend.Visible) area = DrawLegend(g, legendItems, pie ? categories.Length : seriesCount, text, area);
                if (area.Width < 10 || area.Height < 10) { base.OnPaint(e); return; }
                if (pie) DrawPie(g, area);
                else DrawAxesChart(g, text, area);
            }
            base.OnPaint(e);
        }

        Rectangle DrawTitle(Graphics g, TitleAppearance title, Font font, Brush brush, Rectangle area, bool top)
        {
            if (string.IsNullOrEmpty(title.Text)) return area;
            int h = font.Height + 4;
            Rectangle r = new Rectangle(area.X, top ? area.Y : area.Bottom - h, area.Width, h);
            using (StringFormat f = Format(title.HorizontalAlign, StringAlignment.Center)) g.DrawString(title.Text, font, brush, r, f);
            return new Rectangle(area.X, top ? area.Y + h : area.Y, area.Width, area.Height - h);
        }

        Rectangle DrawLegend(Graphics g, string[] items, int count, Brush text, Rectangle area)
        {
            int span = Math.Max(5, Math.Min(90, legend.SpanPercentage));
            bool vertical = legend.Location == LegendLocation.Left || legend.Location == LegendLocation.Right;
            Rectangle box;
            Rectangle rest;
            if (vertical)
            {
                int w = area.Width * span / 100;
                box = legend.Location == LegendLocation.Right ? new Rectangle(area.Right - w, area.Y, w, area.Height) : new Rectangle(area.X, area.Y, w, area.Height);
                rest = legend.Location == LegendLocation.Right ? new Rectangle(area.X, area.Y, area.Width - w, area.Height) : new Rectangle(area.X + w, area.Y, area.Width - w, area.Height);
            }
            else
            {
                int h = area.Height * span / 100;
                box = legend.Location == LegendLocation.Bottom ? new Rectangle(area.X, area.Bottom - h, area.Width, h) : new Rectangle(area.X, area.Y, area.Width, h);
                rest = legend.Location == LegendLocation.Bottom ? new Rectangle(area.X, area.Y, area.Width, area.Height - h) : new Rectangle(area.X, area.Y + h, area.Width, area.Height - h);
            }
            int lineH = Font.Height + 2;
            int x = box.X + 4, y = box.Y + 4;
            using (StringFormat f = Format(StringAlignment.Near, StringAlignment.Center))
                for (int i = 0; i < items.Length; i++)
                {
                    int itemW = vertical ? box.Width - 8 : (int)g.MeasureString(items[i], Font).Width + 24;
                    if (!vertical && x + itemW > box.Right && x > box.X + 4) { x = box.X + 4; y += lineH; }
                    if (y + lineH > box.Bottom) break;
                    using (SolidBrush b = new SolidBrush(SeriesColor(i, count))) g.FillRectangle(b, x, y + 3, 10, lineH - 6);
                    g.DrawString(items[i], Font, text, new RectangleF(x + 14, y, Math.Max(0, itemW - 14), lineH), f);
                    if (vertical) y += lineH; else x += itemW;
                }
            return rest;
        }

        void DrawPie(Graphics g, Rectangle area)
        {
            double[] v = values[0];
            double total = 0;
            foreach (double d in v) total += Math.Abs(d);
            int size = Math.Min(area.Width, area.Height) - 8;
            Rectangle r = new Rectangle(area.X + (area.Width - size) / 2, area.Y + (area.Height - size) / 2, size, size);
            if (total <= 0 || size <= 0) return;
            float start = -90;
            for (int i = 0; i < v.Length; i++)
            {
                float sweep = (float)(Math.Abs(v[i]) / total * 360);
                using (SolidBrush b = new SolidBrush(SeriesColor(i, v.Length))) g.FillPie(b, r, start, sweep);
                g.DrawPie(Pens.White, r, start, sweep);
                start += sweep;
            }
        }

        void DrawAxesChart(Graphics g, Brush text, Rectangle area)
        {
            double max = 0, min = 0;
            foreach (double[] v in values) foreach (double d in v) { max = Math.Max(max, d); min = Math.Min(min, d); }
            if (max == min) max = min + 1;
            int left = area.X + 50, bottom = area.Bottom - Font.Height - 6;
            Rectangle plot = new Rectangle(left, area.Y + 4, Math.Max(1, area.Right - left - 4), Math.Max(1, bottom - area.Y - 4));
            Color plotBack = axis.PE != null && !axis.PE.Fill.IsEmpty ? axis.PE.Fill : axis.BackColor;
            if (!plotBack.IsEmpty) using (SolidBrush b = new SolidBrush(plotBack)) g.FillRectangle(b, plot);
            Func<double, float> yOf = d => (float)(plot.Bottom - (d - min) / (max - min) * plot.Height);

            // Value axis with five steps and grid lines.
            using (StringFormat right = Format(StringAlignment.Far, StringAlignment.Center))
            using (Pen grid = new Pen(Color.Gainsboro) { DashStyle = DashStyle.Dot })
                for (int i = 0; i <= 5; i++)
                {
                    double d = min + (max - min) * i / 5;
                    float y = yOf(d);
                    if (axis.Y.MajorGridLines.Visible) g.DrawLine(grid, plot.Left, y, plot.Right, y);
                    g.DrawString(d.ToString("0.##", CultureInfo.CurrentCulture), Font, text, new RectangleF(area.X, y - Font.Height / 2f, 46, Font.Height), right);
                }
            g.DrawLine(Pens.Gray, plot.Left, plot.Top, plot.Left, plot.Bottom);
            g.DrawLine(Pens.Gray, plot.Left, yOf(0), plot.Right, yOf(0));

            int n = categories.Length, s = values.Count;
            float slot = (float)plot.Width / n;
            // Category labels always use the control's Font and ForeColor, ignoring the font,
            // colour, orientation and format string set under Axis.X.Labels. Infragistics applies
            // those settings to the axis labels.
            using (StringFormat center = Format(StringAlignment.Center, StringAlignment.Near))
                for (int c = 0; c < n; c++)
                    g.DrawString(categories[c], Font, text, new RectangleF(plot.Left + c * slot, plot.Bottom + 2, slot, Font.Height + 2), center);

            // LineChart3D is drawn as the same flat lines as LineChart, whereas Infragistics draws
            // it in three dimensions.
            bool line = chartType == ChartType.LineChart || chartType == ChartType.LineChart3D;
            if (line)
            {
                for (int k = 0; k < s; k++)
                {
                    PointF[] pts = new PointF[n];
                    for (int c = 0; c < n; c++) pts[c] = new PointF(plot.Left + c * slot + slot / 2, yOf(values[k][c]));
                    using (Pen p = new Pen(SeriesColor(k, s), Math.Max(1, lineChart.Thickness)))
                    {
                        if (n > 1) g.DrawLines(p, pts); else g.DrawEllipse(p, pts[0].X - 2, pts[0].Y - 2, 4, 4);
                    }
                }
                return;
            }
            float barW = slot * 0.8f / s;
            using (StringFormat above = Format(StringAlignment.Center, StringAlignment.Far))
                for (int c = 0; c < n; c++)
                    for (int k = 0; k < s; k++)
                    {
                        float x = plot.Left + c * slot + slot * 0.1f + k * barW;
                        float y0 = yOf(0), y1 = yOf(values[k][c]);
                        RectangleF bar = new RectangleF(x, Math.Min(y0, y1), Math.Max(1, barW - 1), Math.Abs(y1 - y0));
                        using (SolidBrush b = new SolidBrush(SeriesColor(k, s))) g.FillRectangle(b, bar);
                        if (HasChartText(c, seriesColumns[k]))
                            g.DrawString(values[k][c].ToString("0.##", CultureInfo.CurrentCulture), Font, text,
                                new RectangleF(x - slot / 2, bar.Top - Font.Height - 2, barW + slot, Font.Height + 2), above);
                    }
        }

        bool HasChartText(int row, int column)
        {
            foreach (ChartTextAppearance t in columnChart.ChartText) if (t.Visible && t.Row == row && t.Column == column) return true;
            return false;
        }
    }
}
