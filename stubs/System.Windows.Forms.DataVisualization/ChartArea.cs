// Part of the stand-in for System.Windows.Forms.DataVisualization (see Chart.cs): chart areas,
// axes, series, points and legends, with the drawing and the pixel-to-value mapping.
using System.Collections.Generic;
using System.Drawing;
using System.Linq;

namespace System.Windows.Forms.DataVisualization.Charting
{
    /// <summary>
    /// A plot area with its X and Y axes.
    /// </summary>
    public class ChartArea
    {
        public ChartArea()
        {
            AxisX = new Axis(this, true);
            AxisY = new Axis(this, false);
        }

        internal Chart Owner;
        public string Name { get; set; }
        public Axis AxisX { get; }
        public Axis AxisY { get; }
        public Color BackColor { get; set; }
        public Color BorderColor { get; set; }
        public ElementPosition InnerPlotPosition { get; } = new ElementPosition();

        /// <summary>
        /// Applies automatic scaling again after Minimum or Maximum changed.
        /// </summary>
        public void RecalculateAxesScale()
        {
            // Only asks the owner to repaint, unlike the real chart, which recomputes the axis
            // scales here; this stub keeps no scale and works the range out anew on each Range
            // call.
            Owner?.Invalidate();
        }

        /// <summary>
        /// The plot rectangle in pixels of the chart control.
        /// </summary>
        internal RectangleF PlotRectangle()
        {
            Size size = Owner == null ? new Size(1, 1) : Owner.ClientSize;
            ElementPosition p = InnerPlotPosition;
            if (p.Auto)
            {
                // With Auto set, the plot takes fixed fractions of the client area. The real chart
                // sizes it around the axis labels and titles instead.
                return new RectangleF(size.Width * 0.1f, size.Height * 0.05f, size.Width * 0.85f, size.Height * 0.83f);
            }
            return new RectangleF(size.Width * p.X / 100, size.Height * p.Y / 100, size.Width * p.Width / 100, size.Height * p.Height / 100);
        }

        internal IEnumerable<Series> SeriesInArea()
        {
            return Owner == null ? Enumerable.Empty<Series>() : Owner.Series.Where(s => s.ChartArea == Name || Owner.ChartAreas.Count == 1);
        }

        internal void Draw(Graphics graphics, List<Series> seriesList)
        {
            RectangleF plot = PlotRectangle();
            using (SolidBrush brush = new SolidBrush(BackColor))
            {
                graphics.FillRectangle(brush, plot);
            }
            AxisX.DrawGridAndLabels(graphics, plot);
            AxisY.DrawGridAndLabels(graphics, plot);

            Region clip = graphics.Clip;
            graphics.SetClip(plot);
            foreach (Series series in seriesList)
            {
                PointF[] points = series.Points
                    .Where(p => AxisX.CanShow(p.XValue) && AxisY.CanShow(p.YValues[0]))
                    .Select(p => new PointF((float)AxisX.ValueToPixelPosition(p.XValue), (float)AxisY.ValueToPixelPosition(p.YValues[0])))
                    .ToArray();
                if (series.ChartType == SeriesChartType.Line && points.Length > 1)
                {
                    using (Pen pen = new Pen(series.Color, Math.Max(1, series.BorderWidth)))
                    {
                        graphics.DrawLines(pen, points);
                    }
                }
                else if (series.ChartType == SeriesChartType.Point)
                {
                    float r = Math.Max(2, series.MarkerSize / 2f);
                    using (Pen pen = new Pen(series.DrawColor))
                    {
                        foreach (PointF point in points)
                        {
                            // Every Point series is drawn as a cross whatever its MarkerStyle, so
                            // Circle markers come out as crosses, unlike the real chart, which
                            // draws the style that is set.
                            graphics.DrawLine(pen, point.X - r, point.Y - r, point.X + r, point.Y + r);
                            graphics.DrawLine(pen, point.X - r, point.Y + r, point.X + r, point.Y - r);
                        }
                    }
                }
            }
            graphics.Clip = clip;

            using (Pen border = new Pen(AxisX.LineColor))
            {
                graphics.DrawRectangle(border, plot.X, plot.Y, plot.Width, plot.Height);
            }

            // Legend texts, one line a series, at the top right of the plot.
            Legend legend = Owner.Legends.FirstOrDefault();
            Font font = legend?.Font ?? Owner.Font;
            float y = plot.Top + 4;
            foreach (Series series in seriesList.Where(s => !string.IsNullOrEmpty(s.Name)))
            {
                SizeF textSize = graphics.MeasureString(series.Name, font);
                float x = plot.Right - textSize.Width - 28;
                using (Pen pen = new Pen(series.DrawColor, 2))
                using (SolidBrush text = new SolidBrush(legend?.ForeColor ?? Owner.ForeColor))
                {
                    graphics.DrawLine(pen, x, y + textSize.Height / 2, x + 20, y + textSize.Height / 2);
                    graphics.DrawString(series.Name, font, text, x + 24, y);
                }
                y += textSize.Height;
            }
        }
    }

    /// <summary>
    /// A linear or logarithmic axis between Minimum and Maximum (automatic from the points when NaN).
    /// </summary>
    public class Axis
    {
        private readonly ChartArea chartArea;
        private readonly bool isX;

        internal Axis(ChartArea chartArea, bool isX)
        {
            this.chartArea = chartArea;
            this.isX = isX;
        }

        public bool IsLabelAutoFit { get; set; }
        public bool IsLogarithmic { get; set; }
        public LabelStyle LabelStyle { get; } = new LabelStyle();
        public Color LineColor { get; set; } = Color.Black;
        public Grid MajorGrid { get; } = new Grid { Enabled = true };
        public Grid MinorGrid { get; } = new Grid();
        /// <summary>
        /// No tick marks or minor grid are drawn in this stub, whatever these are set to; the real
        /// axis draws the enabled ones.
        /// </summary>
        public TickMark MajorTickMark { get; } = new TickMark { Enabled = true };
        public TickMark MinorTickMark { get; } = new TickMark();
        public double Maximum { get; set; } = double.NaN;
        public double Minimum { get; set; } = double.NaN;
        public string Title { get; set; } = "";
        public Font TitleFont { get; set; }
        public Color TitleForeColor { get; set; } = Color.Black;

        /// <summary>
        /// The axis value at a pixel of the chart control; on a logarithmic axis the base-10 exponent.
        /// </summary>
        public double PixelPositionToValue(double position)
        {
            RectangleF plot = chartArea.PlotRectangle();
            double fraction = isX ? (position - plot.Left) / plot.Width : (plot.Bottom - position) / plot.Height;
            Range(out double low, out double high);
            return low + fraction * (high - low);
        }

        internal double ValueToPixelPosition(double value)
        {
            RectangleF plot = chartArea.PlotRectangle();
            Range(out double low, out double high);
            double fraction = ((IsLogarithmic ? Math.Log10(value) : value) - low) / (high - low);
            return isX ? plot.Left + fraction * plot.Width : plot.Bottom - fraction * plot.Height;
        }

        internal bool CanShow(double value)
        {
            return !double.IsNaN(value) && !double.IsInfinity(value) && (!IsLogarithmic || value > 0);
        }

        /// <summary>
        /// The drawn range, as base-10 exponents on a logarithmic axis.
        /// </summary>
        internal void Range(out double low, out double high)
        {
            List<double> values = chartArea.SeriesInArea().SelectMany(s => s.Points)
                .Select(p => isX ? p.XValue : p.YValues[0]).Where(CanShow).ToList();
            double dataMin = values.Count > 0 ? values.Min() : (IsLogarithmic ? 1 : 0);
            double dataMax = values.Count > 0 ? values.Max() : (IsLogarithmic ? 10 : 1);
            if (IsLogarithmic)
            {
                low = double.IsNaN(Minimum) ? Math.Floor(Math.Log10(dataMin)) : Math.Log10(Minimum);
                high = double.IsNaN(Maximum) ? Math.Ceiling(Math.Log10(dataMax)) : Math.Log10(Maximum);
            }
            else
            {
                low = double.IsNaN(Minimum) ? Math.Min(0, dataMin) : Minimum;
                high = double.IsNaN(Maximum) ? dataMax + 0.05 * (dataMax - low) : Maximum;
            }
            if (!(high > low))
            {
                high = low + 1;
            }
        }

        internal void DrawGridAndLabels(Graphics graphics, RectangleF plot)
        {
            Range(out double low, out double high);
            // The step ignores LabelStyle.Interval and the grid and tick Interval settings, and
            // grid lines are drawn even with MajorGrid disabled; the real axis honours all of
            // these.
            double step = IsLogarithmic ? Math.Max(1, Math.Ceiling((high - low) / 8)) : NiceStep((high - low) / 8);
            Font font = LabelStyle.Font ?? chartArea.Owner.Font;
            using (Pen grid = new Pen(MajorGrid.LineColor))
            using (SolidBrush text = new SolidBrush(LabelStyle.ForeColor))
            {
                for (double t = Math.Ceiling(low / step) * step; t <= high + 1e-9 * step; t += step)
                {
                    double value = IsLogarithmic ? Math.Pow(10, t) : t;
                    float pixel = (float)ValueToPixelPosition(value);
                    string label = value.ToString(string.IsNullOrEmpty(LabelStyle.Format) ? "G4" : LabelStyle.Format);
                    SizeF size = graphics.MeasureString(label, font);
                    if (isX)
                    {
                        graphics.DrawLine(grid, pixel, plot.Top, pixel, plot.Bottom);
                        graphics.DrawString(label, font, text, pixel - size.Width / 2, plot.Bottom + 2);
                    }
                    else
                    {
                        graphics.DrawLine(grid, plot.Left, pixel, plot.Right, pixel);
                        graphics.DrawString(label, font, text, plot.Left - size.Width - 2, pixel - size.Height / 2);
                    }
                }
            }
            using (SolidBrush title = new SolidBrush(TitleForeColor))
            {
                Font titleFont = TitleFont ?? font;
                SizeF size = graphics.MeasureString(Title, titleFont);
                if (isX)
                {
                    graphics.DrawString(Title, titleFont, title, plot.Left + (plot.Width - size.Width) / 2, plot.Bottom + size.Height + 2);
                }
                else
                {
                    graphics.TranslateTransform(2, plot.Top + (plot.Height + size.Width) / 2);
                    graphics.RotateTransform(-90);
                    graphics.DrawString(Title, titleFont, title, 0, 0);
                    graphics.ResetTransform();
                }
            }
        }

        private static double NiceStep(double rough)
        {
            double magnitude = Math.Pow(10, Math.Floor(Math.Log10(rough)));
            double residual = rough / magnitude;
            return (residual > 5 ? 10 : residual > 2 ? 5 : residual > 1 ? 2 : 1) * magnitude;
        }
    }

    public class LabelStyle
    {
        public Font Font { get; set; }
        public Color ForeColor { get; set; } = Color.Black;
        public string Format { get; set; } = "";
        public double Interval { get; set; }
    }

    public class Grid
    {
        public bool Enabled { get; set; }
        public double Interval { get; set; }
        public Color LineColor { get; set; } = Color.Gray;
    }

    public class TickMark
    {
        public bool Enabled { get; set; }
        public double Interval { get; set; }
        public Color LineColor { get; set; } = Color.Black;
        public float Size { get; set; }
        public TickMarkStyle TickMarkStyle { get; set; }
    }

    public class ElementPosition
    {
        public bool Auto { get; set; } = true;
        public float X { get; set; }
        public float Y { get; set; }
        public float Width { get; set; }
        public float Height { get; set; }
    }

    public class Legend
    {
        public string Name { get; set; }
        public Color BackColor { get; set; }
        public Font Font { get; set; }
        public Color ForeColor { get; set; } = Color.Black;
        public bool IsTextAutoFit { get; set; }
        public Color ShadowColor { get; set; }
        public int TextWrapThreshold { get; set; }
    }

    /// <summary>
    /// A named list of points drawn as a line or as markers.
    /// </summary>
    public class Series
    {
        public string Name { get; set; } = "";
        public string ChartArea { get; set; } = "";
        public string Legend { get; set; } = "";
        public SeriesChartType ChartType { get; set; } = SeriesChartType.Line;
        public Color Color { get; set; } = Color.Blue;
        public int BorderWidth { get; set; } = 1;
        public Color MarkerColor { get; set; }
        public int MarkerSize { get; set; } = 5;
        public MarkerStyle MarkerStyle { get; set; }
        public int YValuesPerPoint { get; set; } = 1;
        public DataPointCollection Points { get; } = new DataPointCollection();

        /// <summary>
        /// Markers take the marker colour where one is set.
        /// </summary>
        internal Color DrawColor => ChartType == SeriesChartType.Point && !MarkerColor.IsEmpty ? MarkerColor : Color;
    }

    public class DataPointCollection : List<DataPoint>
    {
        public int AddXY(double xValue, double yValue)
        {
            Add(new DataPoint { XValue = xValue, YValues = new[] { yValue } });
            return Count - 1;
        }

        /// <summary>
        /// The point with the largest first Y value, or null when there is none.
        /// </summary>
        public DataPoint FindMaxByValue(string valueName)
        {
            // valueName is ignored and the first Y value is always compared, unlike the real
            // method, which searches by the named value, such as X or Y2.
            return this.OrderByDescending(p => p.YValues[0]).FirstOrDefault();
        }

        /// <summary>
        /// The point with the smallest first Y value, or null when there is none.
        /// </summary>
        public DataPoint FindMinByValue(string valueName)
        {
            // As in FindMaxByValue, valueName is ignored here.
            return this.OrderBy(p => p.YValues[0]).FirstOrDefault();
        }
    }

    public class DataPoint
    {
        public double XValue { get; set; }
        public double[] YValues { get; set; }
    }
}
