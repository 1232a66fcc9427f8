// Stand-in for System.Windows.Forms.DataVisualization (the chart control), whose Mono build is an
// empty shell that throws NotImplementedException. It holds only the types and members that
// ObriTra's forms use: a Control that draws its chart areas' axes (linear or logarithmic) and each
// series as a polyline or as markers, with the legend texts, and maps pixels back to axis values.
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.Linq;

namespace System.Windows.Forms.DataVisualization.Charting
{
    public enum SeriesChartType { Point, Line }
    public enum TickMarkStyle { InsideArea }
    public enum MarkerStyle { Circle, Cross }
    public enum ChartImageFormat { EmfPlus }
    public enum PointSortOrder { Ascending }

    /// <summary>
    /// The chart control: chart areas, series and legends, drawn in OnPaint.
    /// </summary>
    public class Chart : Control, ISupportInitialize
    {
        public Chart()
        {
            DoubleBuffered = true;
            ChartAreas = new ChartAreaCollection(this);
        }

        public ChartAreaCollection ChartAreas { get; }
        public List<Series> Series { get; } = new List<Series>();
        public List<Legend> Legends { get; } = new List<Legend>();
        public DataManipulator DataManipulator { get; } = new DataManipulator();

        public void BeginInit() { }
        public void EndInit() { Invalidate(); }

        /// <summary>
        /// Writes what OnPaint draws to a file, as PNG whatever the format asked.
        /// </summary>
        public void SaveImage(string imageFileName, ChartImageFormat format)
        {
            using (Bitmap bitmap = new Bitmap(Math.Max(1, Width), Math.Max(1, Height)))
            {
                using (Graphics graphics = Graphics.FromImage(bitmap))
                {
                    Draw(graphics);
                }
                bitmap.Save(imageFileName, ImageFormat.Png);
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Draw(e.Graphics);
        }

        internal void Draw(Graphics graphics)
        {
            graphics.Clear(BackColor);
            foreach (ChartArea chartArea in ChartAreas)
            {
                chartArea.Draw(graphics, chartArea.SeriesInArea().ToList());
            }
        }
    }

    public class ChartAreaCollection : List<ChartArea>
    {
        private readonly Chart owner;

        internal ChartAreaCollection(Chart owner)
        {
            this.owner = owner;
        }

        public new void Add(ChartArea chartArea)
        {
            chartArea.Owner = owner;
            base.Add(chartArea);
        }
    }

    /// <summary>
    /// Sorts the points of a series by X (the forms sort by "X" only).
    /// </summary>
    public class DataManipulator
    {
        public void Sort(PointSortOrder pointSortOrder, string sortBy, Series series)
        {
            List<DataPoint> sorted = series.Points.OrderBy(p => p.XValue).ToList();
            series.Points.Clear();
            series.Points.AddRange(sorted);
        }
    }
}
