// Stand-in for the Infragistics chart (Infragistics.Win.UltraWinChart.UltraChart and the
// Infragistics.UltraChart.* namespaces): keeps the designer's axis, colour and effect settings and draws the
// bound data as a column or line chart with System.Drawing. Rows are the groups along X (labelled by the first
// text column), numeric columns are the series (one colour each, named in the legend).
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using Infragistics.UltraChart.Resources.Appearance;
using Infragistics.UltraChart.Shared.Styles;

namespace Infragistics.UltraChart.Shared.Styles
{
    public enum ChartType { ColumnChart, ColumnChart3D, BarChart, LineChart, LineChart3D, AreaChart, PieChart }
    public enum ColorModels { CustomLinear, PseudoGradient, PseudoGradient3D, LinearRange, Office2007Style }
    public enum LineDrawStyle { Solid, Dash, Dot, DashDot }
    public enum AxisTickStyle { Smart, DataInterval, Percentage }
    public enum TextOrientation { Horizontal, VerticalLeftFacing, VerticalRightFacing, Custom }
    public enum AxisLabelLayoutBehaviors { None, Auto, UseCollection }
    public enum PaintElementType { None, SolidFill, Gradient, Hatch, Texture, Image }
    public enum GradientStyle { None, Horizontal, Vertical, ForwardDiagonal, BackwardDiagonal, Circular, Elliptical }
    public enum LegendLocation { Left, Right, Top, Bottom }
}

namespace Infragistics.UltraChart.Core.Primitives
{
    /// <summary>A drawn text of the chart.</summary>
    public class Text
    {
        public Text(Point location, string value) { Location = location; Value = value; }
        public Point Location { get; set; }
        public string Value { get; set; }
    }
}

namespace Infragistics.UltraChart.Resources.Appearance
{
    public class PaintElement
    {
        public PaintElementType ElementType { get; set; }
        public Color Fill { get; set; }
        public Color FillStopColor { get; set; }
        public Shared.Styles.GradientStyle FillGradientStyle { get; set; }
    }

    public class GradientEffect
    {
        public Shared.Styles.GradientStyle Style { get; set; }
        public bool Enabled { get; set; } = true;
    }

    public class EffectsCollection : List<object> { }
    public class EffectsAppearance { public EffectsCollection Effects { get; } = new EffectsCollection(); }

    public class LabelLayout { public AxisLabelLayoutBehaviors Behavior { get; set; } }

    public class AxisSeriesLabelAppearance
    {
        public Font Font { get; set; }
        public Color FontColor { get; set; }
        public string FormatString { get; set; }
        public StringAlignment HorizontalAlign { get; set; }
        public StringAlignment VerticalAlign { get; set; }
        public TextOrientation Orientation { get; set; }
        public LabelLayout Layout { get; } = new LabelLayout();
        public bool Visible { get; set; } = true;
    }

    public class AxisLabelAppearance : AxisSeriesLabelAppearance
    {
        public string ItemFormatString { get; set; }
        public AxisSeriesLabelAppearance SeriesLabels { get; } = new AxisSeriesLabelAppearance();
    }

    public class GridlinesAppearance
    {
        public bool Visible { get; set; }
        public Color Color { get; set; } = Color.Gainsboro;
        public LineDrawStyle DrawStyle { get; set; }
        public byte AlphaLevel { get; set; } = 255;
    }

    public class AxisMargin { public double Value { get; set; } }
    public class AxisMargins { public AxisMargin Near { get; } = new AxisMargin(); public AxisMargin Far { get; } = new AxisMargin(); }

    public class AxisItem
    {
        public bool Visible { get; set; } = true;
        public int LineThickness { get; set; } = 1;
        public int Extent { get; set; }
        public double TickmarkInterval { get; set; }
        public AxisTickStyle TickmarkStyle { get; set; }
        public AxisLabelAppearance Labels { get; } = new AxisLabelAppearance();
        public GridlinesAppearance MajorGridLines { get; } = new GridlinesAppearance { Visible = true };
        public GridlinesAppearance MinorGridLines { get; } = new GridlinesAppearance();
        /// <summary>
        /// When this stub draws, it does not read Margin, Extent, the tickmark settings or the X2,
        /// Y2, Z and Z2 axes, all of which the Infragistics chart uses.
        /// </summary>
        public AxisMargins Margin { get; } = new AxisMargins();
        public double RangeMax { get; set; }
        public double RangeMin { get; set; }
    }

    public class AxisAppearance
    {
        public Color BackColor { get; set; }
        public PaintElement PE { get; set; } = new PaintElement();
        public AxisItem X { get; } = new AxisItem();
        public AxisItem Y { get; } = new AxisItem();
        public AxisItem Z { get; } = new AxisItem();
        public AxisItem X2 { get; } = new AxisItem { Visible = false };
        public AxisItem Y2 { get; } = new AxisItem { Visible = false };
        public AxisItem Z2 { get; } = new AxisItem { Visible = false };
    }

    public class ColorAppearance
    {
        public ColorModels ModelStyle { get; set; }
        public byte AlphaLevel { get; set; } = 255;
        public Color[] CustomPalette { get; set; }
    }

    public class TooltipsAppearance
    {
        public Color HighlightFillColor { get; set; }
        public Color HighlightOutlineColor { get; set; }
    }

    public class LegendAppearance
    {
        public bool Visible { get; set; }
        public LegendLocation Location { get; set; } = LegendLocation.Right;
        public int SpanPercentage { get; set; } = 20;
    }

    public class TitleAppearance
    {
        public string Text { get; set; }
        public Font Font { get; set; }
    }

    public class DataAppearance
    {
        internal UltraChart.Shared.DataHolder Holder;
        public object DataSource { get { return Holder.DataSource; } set { Holder.DataSource = value; } }
        public void DataBind() { Holder.Owner.Invalidate(); }
        /// <summary>
        /// GetSeries never reads SwapRowsAndColumns, so rows stay groups and columns stay series.
        /// The Infragistics chart swaps them when it is set.
        /// </summary>
        public bool SwapRowsAndColumns { get; set; }
    }
}

namespace Infragistics.UltraChart.Shared
{
    internal sealed class DataHolder { public object DataSource; public Control Owner; }
}

namespace Infragistics.Win.UltraWinChart
{
    public class UltraChart : UltraControlBase, ISupportInitialize
    {
        private readonly Infragistics.UltraChart.Shared.DataHolder m_Data;

        public UltraChart()
        {
            m_Data = new Infragistics.UltraChart.Shared.DataHolder { Owner = this };
            Data = new DataAppearance { Holder = m_Data };
            DoubleBuffered = true;
            BackColor = Color.White;
        }

        /// <summary>
        /// OnPaint draws only LineChart, LineChart3D and AreaChart as lines, and AreaChart gets no
        /// fill. Every other type, bar and pie included, is drawn as vertical columns. The
        /// Infragistics chart draws each type in its own form.
        /// </summary>
        public ChartType ChartType { get; set; }
        public AxisAppearance Axis { get; } = new AxisAppearance();
        /// <summary>
        /// Only CustomPalette and AlphaLevel are read, and AlphaLevel only for column fills.
        /// ModelStyle is ignored, while the Infragistics chart picks its colours by it.
        /// </summary>
        public ColorAppearance ColorModel { get; } = new ColorAppearance();
        /// <summary>
        /// Effects and Tooltips are kept but are never drawn or shown by this stub, unlike the
        /// Infragistics chart.
        /// </summary>
        public EffectsAppearance Effects { get; } = new EffectsAppearance();
        public TooltipsAppearance Tooltips { get; } = new TooltipsAppearance();
        /// <summary>
        /// OnPaint ignores Location and always places the legend at the right edge.
        /// </summary>
        public LegendAppearance Legend { get; } = new LegendAppearance();
        public TitleAppearance TitleTop { get; } = new TitleAppearance();
        public DataAppearance Data { get; }
        public object DataSource { get { return m_Data.DataSource; } set { m_Data.DataSource = value; Invalidate(); } }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { Invalidate(); }

        /// <summary>Group labels, series names and values read from the data source.</summary>
        public void GetSeries(out List<string> groups, out List<string> series, out double[,] values)
        {
            groups = new List<string>(); series = new List<string>();
            DataTable table = m_Data.DataSource as DataTable ?? (m_Data.DataSource as DataView)?.ToTable();
            if (table == null)
            {
                // A plain list of numbers is one series.
                List<double> nums = new List<double>();
                if (m_Data.DataSource is IEnumerable)
                    foreach (object o in (IEnumerable)m_Data.DataSource) nums.Add(Convert.ToDouble(o, CultureInfo.InvariantCulture));
                values = new double[nums.Count, nums.Count > 0 ? 1 : 0];
                for (int i = 0; i < nums.Count; i++) { groups.Add((i + 1).ToString(CultureInfo.CurrentCulture)); values[i, 0] = nums[i]; }
                if (nums.Count > 0) series.Add("");
                return;
            }
            DataColumn labelCol = table.Columns.Cast<DataColumn>().FirstOrDefault(c => c.DataType == typeof(string));
            List<DataColumn> numCols = table.Columns.Cast<DataColumn>().Where(c => c != labelCol && c.DataType != typeof(string) && typeof(IConvertible).IsAssignableFrom(c.DataType) && c.DataType != typeof(DateTime) && c.DataType != typeof(bool)).ToList();
            series.AddRange(numCols.Select(c => c.Caption));
            values = new double[table.Rows.Count, numCols.Count];
            for (int r = 0; r < table.Rows.Count; r++)
            {
                groups.Add(labelCol == null ? (r + 1).ToString(CultureInfo.CurrentCulture) : Convert.ToString(table.Rows[r][labelCol], CultureInfo.CurrentCulture));
                for (int c = 0; c < numCols.Count; c++)
                    values[r, c] = table.Rows[r][numCols[c]] == DBNull.Value ? 0 : Convert.ToDouble(table.Rows[r][numCols[c]], CultureInfo.InvariantCulture);
            }
        }

        private static readonly Color[] s_Palette = { Color.SteelBlue, Color.IndianRed, Color.SeaGreen, Color.Goldenrod, Color.MediumPurple, Color.DarkCyan, Color.Chocolate, Color.SlateGray };

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            g.SmoothingMode = SmoothingMode.AntiAlias;
            List<string> groups, series; double[,] values;
            GetSeries(out groups, out series, out values);
            Rectangle area = ClientRectangle;
            area.Inflate(-8, -8);
            if (Legend.Visible && series.Count > 0)
            {
                int w = Math.Max(60, area.Width * Legend.SpanPercentage / 100);
                Rectangle lr = new Rectangle(area.Right - w, area.Top, w, area.Height);
                for (int s = 0; s < series.Count; s++)
                {
                    using (SolidBrush b = new SolidBrush(SeriesColor(s))) g.FillRectangle(b, lr.Left, lr.Top + s * 16 + 3, 10, 10);
                    g.DrawString(series[s], Font, Brushes.Black, lr.Left + 14, lr.Top + s * 16);
                }
                area.Width -= w + 4;
            }
            if (!string.IsNullOrEmpty(TitleTop.Text))
            {
                g.DrawString(TitleTop.Text, TitleTop.Font ?? Font, Brushes.Black, area.Left, area.Top);
                area.Y += 20; area.Height -= 20;
            }
            if (groups.Count == 0 || series.Count == 0 || area.Width < 20 || area.Height < 20) return;

            double max = 0, min = 0;
            foreach (double v in values) { max = Math.Max(max, v); min = Math.Min(min, v); }
            if (Axis.Y.RangeMax > Axis.Y.RangeMin) { max = Axis.Y.RangeMax; min = Axis.Y.RangeMin; }
            if (max == min) max = min + 1;
            int labelW = Axis.Y.Visible ? 60 : 0, labelH = Axis.X.Visible ? 18 : 0;
            Rectangle plot = new Rectangle(area.Left + labelW, area.Top, area.Width - labelW, area.Height - labelH);
            Color back = Axis.BackColor.IsEmpty ? Color.White : Axis.BackColor;
            using (SolidBrush b = new SolidBrush(back)) g.FillRectangle(b, plot);
            Func<double, float> y = v => (float)(plot.Bottom - (v - min) / (max - min) * plot.Height);

            // Grid lines and Y labels at five steps.
            for (int i = 0; i <= 5; i++)
            {
                // The Y axis always gets five evenly spaced steps, whatever the tickmark settings
                // say. Minor grid lines and X-axis grid lines are never drawn here, unlike the
                // Infragistics chart.
                double v = min + (max - min) * i / 5;
                float py = y(v);
                if (Axis.Y.MajorGridLines.Visible)
                    using (Pen p = new Pen(Color.FromArgb(Axis.Y.MajorGridLines.AlphaLevel, Axis.Y.MajorGridLines.Color)) { DashStyle = ToDash(Axis.Y.MajorGridLines.DrawStyle) })
                        g.DrawLine(p, plot.Left, py, plot.Right, py);
                if (Axis.Y.Visible)
                    using (SolidBrush b = new SolidBrush(Axis.Y.Labels.FontColor.IsEmpty ? Color.DimGray : Axis.Y.Labels.FontColor))
                        g.DrawString(v.ToString("N0", CultureInfo.CurrentCulture), Axis.Y.Labels.Font ?? Font, b, new RectangleF(area.Left, py - 7, labelW - 4, 14), new StringFormat { Alignment = StringAlignment.Far });
            }
            float groupW = (float)plot.Width / groups.Count;
            bool line = ChartType == ChartType.LineChart || ChartType == ChartType.LineChart3D || ChartType == ChartType.AreaChart;
            for (int s = 0; s < series.Count; s++)
            {
                using (SolidBrush b = new SolidBrush(Color.FromArgb(ColorModel.AlphaLevel, SeriesColor(s))))
                using (Pen p = new Pen(SeriesColor(s), 2))
                {
                    PointF? last = null;
                    for (int gI = 0; gI < groups.Count; gI++)
                    {
                        if (line)
                        {
                            PointF pt = new PointF(plot.Left + groupW * (gI + 0.5f), y(values[gI, s]));
                            if (last.HasValue) g.DrawLine(p, last.Value, pt);
                            last = pt;
                        }
                        else
                        {
                            float barW = groupW * 0.8f / series.Count;
                            float x = plot.Left + groupW * gI + groupW * 0.1f + barW * s;
                            float top = y(Math.Max(0, values[gI, s])), bottom = y(Math.Min(0, values[gI, s]));
                            g.FillRectangle(b, x, top, Math.Max(1, barW - 1), Math.Max(1, bottom - top));
                        }
                    }
                }
            }
            if (Axis.X.Visible)
                for (int gI = 0; gI < groups.Count; gI++)
                    using (SolidBrush b = new SolidBrush(Axis.X.Labels.FontColor.IsEmpty ? Color.DimGray : Axis.X.Labels.FontColor))
                        g.DrawString(groups[gI], Axis.X.Labels.Font ?? Font, b, new RectangleF(plot.Left + groupW * gI, plot.Bottom + 2, groupW, labelH), new StringFormat { Alignment = StringAlignment.Center, Trimming = StringTrimming.EllipsisCharacter });
            using (Pen axisPen = new Pen(Color.Gray, Math.Max(1, Axis.Y.LineThickness)))
            {
                g.DrawLine(axisPen, plot.Left, plot.Top, plot.Left, plot.Bottom);
                g.DrawLine(axisPen, plot.Left, y(0), plot.Right, y(0));
            }
        }

        private Color SeriesColor(int s) { return ColorModel.CustomPalette != null && ColorModel.CustomPalette.Length > 0 ? ColorModel.CustomPalette[s % ColorModel.CustomPalette.Length] : s_Palette[s % s_Palette.Length]; }
        private static DashStyle ToDash(LineDrawStyle s) { return s == LineDrawStyle.Dot ? DashStyle.Dot : s == LineDrawStyle.Dash ? DashStyle.Dash : s == LineDrawStyle.DashDot ? DashStyle.DashDot : DashStyle.Solid; }
    }
}
