/*
 * Plots six per-atom photon cross-section curves against energy on log-log axes, with a crosshair
 * readout and click-to-zoom. On Load it asks the results class to prepare the values, copies the
 * non-zero values from the shared MyVariables arrays into the chart series, sorts them, and then
 * calls ChartInitialSettings. The mouse handlers share state through static members of
 * MyMethodsChartAdditions. MouseMove stores the data value under the cursor in xValue and yValue,
 * and MouseUp then zooms around that point, using ZoomCount and the stored axis bounds that
 * ChartInitialSettings resets.
 */
using System;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace ObriTra
{
    public class ChildFormGraphCrossSections : Form
    {
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Series indexes 0 to 5 follow the order of the Add calls in InitializeComponent: Total,
        /// photoelectric, coherent, incoherent, pair production in the electron field, then in the
        /// nuclear field.
        /// </summary>
        private Chart chartCrossSections;
        private Label labelGraphCrossSection;
        private Button buttonGraphCrossSectionExportChart;
        /// <summary>
        /// The four lab_ labels are 1-pixel-thick lime strips that act as crosshair line segments,
        /// with a gap around the cursor.
        /// </summary>
        private Label lab_X_Axis_Left;
        private Label lab_Y_Axis_Top;
        private Label lab_AxisLabel;
        private Label lab_X_Axis_Right;
        private Label lab_Y_Axis_Bottom;
        private Button buttonGraphCrossSectionViewXray;

        //========================
        // Constructors
        public ChildFormGraphCrossSections()
        {
            this.InitializeComponent();
        }

        //========================
        // Load and display
        private void ChildFormGraphCrossSections_Load(object sender, EventArgs e)
        {
            // Write export libary based on library choice
            MyMethodsDataResults.ExportLibraryString();

            // The line break puts the library description on a second, indented line under the
            // caption.
            labelGraphCrossSection.Text = "*calculations are based on\n  " + MyControlsChangeable.exportLibraryWriteString;

            // Runs before the loop below reads the XS arrays, so whatever it prepares is in place
            // before plotting.
            MyMethodsDataResults.CalculateForDisplay_XS();

            // Every XS array is indexed by C up to EnergyList.Count, so each must hold at least
            // that many entries.
            for (int C=0; C < MyVariables.EnergyList.Count; C++)
                {

                    // Zero cannot be drawn on a logarithmic axis, so zero entries are left out. A
                    // series can therefore end up with fewer points than EnergyList.
                    if (MyVariables.XS501[C] != 0)
                    {
                        chartCrossSections.Series[0].Points.AddXY(MyVariables.EnergyList[C], MyVariables.XS501[C]);
                    }
                    if (MyVariables.XS522[C] != 0)
                    {
                        chartCrossSections.Series[1].Points.AddXY(MyVariables.EnergyList[C], MyVariables.XS522[C]);
                    }
                    if (MyVariables.XS502[C] != 0)
                    {
                        chartCrossSections.Series[2].Points.AddXY(MyVariables.EnergyList[C], MyVariables.XS502[C]);
                    }
                    if (MyVariables.XS504[C] != 0)
                    {
                        chartCrossSections.Series[3].Points.AddXY(MyVariables.EnergyList[C], MyVariables.XS504[C]);
                    }
                    if (MyVariables.XS515[C] != 0)
                    {
                        chartCrossSections.Series[4].Points.AddXY(MyVariables.EnergyList[C], MyVariables.XS515[C]);
                    }
                
                    if (MyVariables.XS517[C] != 0)
                    {
                        chartCrossSections.Series[5].Points.AddXY(MyVariables.EnergyList[C], MyVariables.XS517[C]);
                    }
                }
                    // Line series join points in stored order, so each series is sorted by energy
                    // to draw a single left-to-right curve.
                    chartCrossSections.DataManipulator.Sort(PointSortOrder.Ascending, "X", chartCrossSections.Series[0]);
                    chartCrossSections.DataManipulator.Sort(PointSortOrder.Ascending, "X", chartCrossSections.Series[1]);
                    chartCrossSections.DataManipulator.Sort(PointSortOrder.Ascending, "X", chartCrossSections.Series[2]);
                    chartCrossSections.DataManipulator.Sort(PointSortOrder.Ascending, "X", chartCrossSections.Series[3]);
                    chartCrossSections.DataManipulator.Sort(PointSortOrder.Ascending, "X", chartCrossSections.Series[4]);
                    chartCrossSections.DataManipulator.Sort(PointSortOrder.Ascending, "X", chartCrossSections.Series[5]);

                    // This must come after the points are added, because the Y bounds it stores
                    // are searched from the series data.
                    ChartInitialSettings();
        }

        //========================
        private void ButtonGraphCrossSectionExportChart_Click(object sender, EventArgs e)
        {
            // The export file name is "Cross Section" followed by the text from FileSaveName.
            MyMethodsDataResults.ExportChartToEMF(this.chartCrossSections, "Cross Section" + MyMessages.FileSaveName());
        }
        /// <summary>
        /// The plot-area bounds are hard-coded pixels (x 102 to 525, y 22 to 420) for the 840 by
        /// 480 chart. For example, with the cursor at (300,200) the left segment starts at x 102
        /// and is 188 wide. The top segment starts at y 22 and is 168 high. The right segment
        /// starts at x 310 and is 215 wide. The bottom segment starts at y 210 and is 210 high,
        /// leaving a 10-pixel gap on each side of the cursor.
        /// </summary>
        private void ChartCrossSections_MouseMove(object sender, MouseEventArgs e)
        {
            // Dimensions of window:  1) chart area, large box line   0-840, 480-0
            int areaLeft = 102, areaRight = 840 - 315, areaTop = 22, areaBottom = 480 - 60;

            // Dimensions of window: 2) the axes crossing lines
            int callOut = 10;
            lab_X_Axis_Left.Size = new System.Drawing.Size(e.X - areaLeft - callOut, 1);
            lab_Y_Axis_Top.Size = new System.Drawing.Size(1, e.Y - areaTop - callOut);
            lab_Y_Axis_Top.Location = new System.Drawing.Point(e.X, areaTop);
            lab_X_Axis_Left.Location = new System.Drawing.Point(areaLeft, e.Y);
            lab_X_Axis_Right.Size = new System.Drawing.Size(areaRight - e.X - callOut, 1);
            lab_Y_Axis_Bottom.Size = new System.Drawing.Size(1, areaBottom - e.Y - callOut);
            lab_Y_Axis_Bottom.Location = new System.Drawing.Point(e.X, e.Y + callOut);
            lab_X_Axis_Right.Location = new System.Drawing.Point(e.X + callOut, e.Y);

            // Dimensions of window: 3) hide the lines when the mouse is outside chart area
            if (e.X <= areaLeft | e.Y >= areaBottom | e.Y <= areaTop | e.X >= areaRight)
            {
                this.lab_Y_Axis_Top.Visible = false;
                this.lab_X_Axis_Left.Visible = false;

                this.lab_Y_Axis_Bottom.Visible = false;
                this.lab_X_Axis_Right.Visible = false;

                this.lab_AxisLabel.Visible = false;
            }
            else
            {
                this.lab_Y_Axis_Top.Visible = true;
                this.lab_X_Axis_Left.Visible = true;

                this.lab_Y_Axis_Bottom.Visible = true;
                this.lab_X_Axis_Right.Visible = true;

                this.lab_AxisLabel.Visible = true;
            }

            // Continued Dimensions of window: 4) display the values of the cross-hairs
            try
            {
                // On a logarithmic axis, PixelPositionToValue returns the base-10 logarithm, so
                // raising 10 to it gives the data value. Both values are stored in shared fields
                // that MouseUp later uses as the zoom centre.
                MyMethodsChartAdditions.yValue = Math.Pow(10, (this.chartCrossSections.ChartAreas[0].AxisY.PixelPositionToValue(e.Y)));  // log scaling
                MyMethodsChartAdditions.xValue = Math.Pow(10, (this.chartCrossSections.ChartAreas[0].AxisX.PixelPositionToValue(e.X)));

                this.lab_AxisLabel.Text = "Energy: " + MyMethodsChartAdditions.xValue.ToString("G5") + "  keV" + "\n" + 
                                          "Cross section: " + MyMethodsChartAdditions.yValue.ToString("0.000E+0") + "  b atom\x207b\x00b9";

                // The readout is pinned at the right edge of the plot area, 5 pixels above the
                // horizontal crosshair line.
                this.lab_AxisLabel.Location = new System.Drawing.Point(areaRight, e.Y - 5);
            }
            catch { }
        }

        /// <summary>
        /// A right click zooms out one step, and any other button zooms in while ZoomCount is below
        /// ZoomMaxTimes. For example, at ZoomCount 2 a right click drops it to 1 and calls
        /// ChartZoomOut_LogY. The next right click calls ChartInitialSettings, which resets the
        /// count to 0. A right click at 0 only reformats the axes.
        /// </summary>
        private void ChartCrossSections_MouseUp(object sender, MouseEventArgs e)
        {
            try
            {
                // Zoom Out capability
                if (e.Button == MouseButtons.Right)
                {
                    if (MyMethodsChartAdditions.ZoomCount > 1)
                    {
                        MyMethodsChartAdditions.ZoomCount = MyMethodsChartAdditions.ZoomCount - 1;
                        MyMethodsChartAdditions.ChartZoomOut_LogY(this.chartCrossSections, MyMethodsChartAdditions.ChartCurrentXMin, MyMethodsChartAdditions.ChartCurrentXMax,
                            MyMethodsChartAdditions.ChartCurrentYMin, MyMethodsChartAdditions.ChartCurrentYMax, MyMethodsChartAdditions.xValue, MyMethodsChartAdditions.yValue);
                    }
                    else if (MyMethodsChartAdditions.ZoomCount == 1)
                    {
                        ChartInitialSettings();
                    }
                }

                // Zoom In capability
                else if (MyMethodsChartAdditions.ZoomMaxTimes > MyMethodsChartAdditions.ZoomCount)
                {
                    MyMethodsChartAdditions.ZoomCount = MyMethodsChartAdditions.ZoomCount + 1;
                    MyMethodsChartAdditions.ChartZoomIn_LogY(this.chartCrossSections, MyMethodsChartAdditions.ChartCurrentXMin, MyMethodsChartAdditions.ChartCurrentXMax,
                        MyMethodsChartAdditions.ChartCurrentYMin, MyMethodsChartAdditions.ChartCurrentYMax, MyMethodsChartAdditions.xValue, MyMethodsChartAdditions.yValue);
                }

                // Axis Properties
                MyMethodsChartAdditions.ChartZoomReformatAxes(this.chartCrossSections, 0.15, 0.05, 0.02);
            }
            catch (Exception)
            {
            }

        }
        /// <summary>
        /// Restores the unzoomed view. It resets ZoomCount and stores the X bounds 1 to 1,000,000
        /// and Y bounds searched from the series, which later serve as the starting frame for the
        /// zoom methods.
        /// </summary>
        public void ChartInitialSettings()
        {
            // Numbers for autoscaling

            MyMethodsChartAdditions.ZoomCount = 0;
            MyMethodsChartAdditions.ChartCurrentXMax = 1000000.0;
            MyMethodsChartAdditions.ChartCurrentXMin = 1;
            MyMethodsChartAdditions.ChartCurrentYMax = MyMethodsChartAdditions.ChartFindYMax(chartCrossSections,5);
            MyMethodsChartAdditions.ChartCurrentYMin = MyMethodsChartAdditions.ChartFindYMin(chartCrossSections,5,MyMethodsChartAdditions.ChartCurrentYMax);

            // Axes scaling to 1-1,000,000 keV, cross section axis autoscaled
            this.chartCrossSections.ChartAreas[0].AxisY.Maximum = double.NaN;
            // Setting Maximum and Minimum to NaN lets the chart pick Y limits from the data, and
            // RecalculateAxesScale applies that at once. The X limits are then fixed to the stored
            // bounds.
            this.chartCrossSections.ChartAreas[0].AxisY.Minimum = double.NaN;
            this.chartCrossSections.ChartAreas[0].RecalculateAxesScale();
            this.chartCrossSections.ChartAreas[0].AxisX.Maximum = MyMethodsChartAdditions.ChartCurrentXMax;
            this.chartCrossSections.ChartAreas[0].AxisX.Minimum = MyMethodsChartAdditions.ChartCurrentXMin;
            this.chartCrossSections.ChartAreas[0].AxisX.LabelStyle.Format = "0";   // Plain numbers on the log scale energy axis
            this.chartCrossSections.ChartAreas[0].AxisY.LabelStyle.Format = "E0";
        }

        /// <summary>
        /// Shown fires after the form first appears, so the message box opens over the visible
        /// chart rather than before it.
        /// </summary>
        private void ChildFormGraphCrossSections_Shown(object sender, EventArgs e)
        {
            MessageBox.Show(MyMessages.Message_ChartInteractive_Description, MyMessages.Message_ChartInteractive_Title);
        }

        private void ButtonGraphCrossSectionViewXray_Click(object sender, EventArgs e)
        {
            // ShowDialog is modal and blocks interaction with this form until the dialog closes.
            DialogBoxXrayAbsorptionEdgeEnergies_ForChart f = new DialogBoxXrayAbsorptionEdgeEnergies_ForChart();
            f.ShowDialog();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Both axes are logarithmic, and X is preset to 1 to 1,000,000. The crosshair labels start
        /// hidden. The chart fills the 840 by 480 client area, which the pixel bounds in MouseMove
        /// depend on. Controls added earlier sit higher in z-order, so the labels and buttons draw
        /// above the chart, which is added last.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea1 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend1 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series1 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series2 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series3 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series4 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series5 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series6 = new System.Windows.Forms.DataVisualization.Charting.Series();
            this.chartCrossSections = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.labelGraphCrossSection = new System.Windows.Forms.Label();
            this.buttonGraphCrossSectionExportChart = new System.Windows.Forms.Button();
            this.lab_X_Axis_Left = new System.Windows.Forms.Label();
            this.lab_Y_Axis_Top = new System.Windows.Forms.Label();
            this.lab_AxisLabel = new System.Windows.Forms.Label();
            this.lab_X_Axis_Right = new System.Windows.Forms.Label();
            this.lab_Y_Axis_Bottom = new System.Windows.Forms.Label();
            this.buttonGraphCrossSectionViewXray = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.chartCrossSections)).BeginInit();
            this.SuspendLayout();
            // 
            // chartCrossSections
            // 
            this.chartCrossSections.BackColor = System.Drawing.Color.FromArgb(30, 28, 30);
            chartArea1.AxisX.IsLabelAutoFit = false;
            chartArea1.AxisX.IsLogarithmic = true;
            chartArea1.AxisX.LabelStyle.Font = new System.Drawing.Font("Century Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            chartArea1.AxisX.LabelStyle.ForeColor = System.Drawing.Color.Gainsboro;
            chartArea1.AxisX.LineColor = System.Drawing.Color.Gainsboro;
            chartArea1.AxisX.MajorGrid.Enabled = false;
            chartArea1.AxisX.MajorTickMark.LineColor = System.Drawing.Color.Gainsboro;
            chartArea1.AxisX.MajorTickMark.Size = 2F;
            chartArea1.AxisX.MajorTickMark.TickMarkStyle = System.Windows.Forms.DataVisualization.Charting.TickMarkStyle.InsideArea;
            chartArea1.AxisX.Maximum = 1000000D;
            chartArea1.AxisX.Minimum = 1D;
            chartArea1.AxisX.MinorTickMark.Enabled = true;
            chartArea1.AxisX.MinorTickMark.Interval = 1D;
            chartArea1.AxisX.MinorTickMark.LineColor = System.Drawing.Color.Gainsboro;
            chartArea1.AxisX.MinorTickMark.TickMarkStyle = System.Windows.Forms.DataVisualization.Charting.TickMarkStyle.InsideArea;
            chartArea1.AxisX.Title = "Photon energy (keV)";
            chartArea1.AxisX.TitleFont = new System.Drawing.Font("Century Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            chartArea1.AxisX.TitleForeColor = System.Drawing.Color.Gainsboro;
            chartArea1.AxisY.IsLabelAutoFit = false;
            chartArea1.AxisY.IsLogarithmic = true;
            chartArea1.AxisY.LabelStyle.Font = new System.Drawing.Font("Century Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            chartArea1.AxisY.LabelStyle.ForeColor = System.Drawing.Color.Gainsboro;
            chartArea1.AxisY.LabelStyle.Format = "E0";
            chartArea1.AxisY.LineColor = System.Drawing.Color.Gainsboro;
            chartArea1.AxisY.MajorGrid.Enabled = false;
            chartArea1.AxisY.MajorTickMark.LineColor = System.Drawing.Color.Gainsboro;
            chartArea1.AxisY.MajorTickMark.TickMarkStyle = System.Windows.Forms.DataVisualization.Charting.TickMarkStyle.InsideArea;
            chartArea1.AxisY.MinorTickMark.Enabled = true;
            chartArea1.AxisY.MinorTickMark.Interval = 1D;
            chartArea1.AxisY.MinorTickMark.LineColor = System.Drawing.Color.Gainsboro;
            chartArea1.AxisY.MinorTickMark.Size = 0.5F;
            chartArea1.AxisY.MinorTickMark.TickMarkStyle = System.Windows.Forms.DataVisualization.Charting.TickMarkStyle.InsideArea;
            chartArea1.AxisY.Title = "Cross section (barns atom\x207b\x00b9)";
            chartArea1.AxisY.TitleFont = new System.Drawing.Font("Century Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            chartArea1.AxisY.TitleForeColor = System.Drawing.Color.Gainsboro;
            chartArea1.BackColor = System.Drawing.Color.FromArgb(30, 28, 30);
            chartArea1.BorderColor = System.Drawing.Color.Bisque;
            chartArea1.InnerPlotPosition.Auto = false;
            chartArea1.InnerPlotPosition.Height = 88.2356F;
            chartArea1.InnerPlotPosition.Width = 80.67603F;
            chartArea1.InnerPlotPosition.X = 15.0302F;
            chartArea1.InnerPlotPosition.Y = 1.67553F;
            chartArea1.Name = "ChartArea1";
            this.chartCrossSections.ChartAreas.Add(chartArea1);
            this.chartCrossSections.Cursor = System.Windows.Forms.Cursors.Cross;
            this.chartCrossSections.Dock = System.Windows.Forms.DockStyle.Fill;
            legend1.BackColor = System.Drawing.Color.FromArgb(30, 28, 30);
            legend1.Font = new System.Drawing.Font("Century Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            legend1.ForeColor = System.Drawing.Color.Gainsboro;
            legend1.IsTextAutoFit = false;
            legend1.Name = "Legend1";
            legend1.ShadowColor = System.Drawing.Color.White;
            legend1.TextWrapThreshold = 30;
            this.chartCrossSections.Legends.Add(legend1);
            this.chartCrossSections.Location = new System.Drawing.Point(0, 0);
            this.chartCrossSections.Name = "chartCrossSections";
            series1.ChartArea = "ChartArea1";
            series1.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series1.Color = System.Drawing.Color.Orange;
            series1.Legend = "Legend1";
            series1.MarkerColor = System.Drawing.Color.FromArgb(255, 128, 0);
            series1.Name = "Total";
            series2.ChartArea = "ChartArea1";
            series2.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series2.Color = System.Drawing.Color.Teal;
            series2.Legend = "Legend1";
            series2.MarkerColor = System.Drawing.Color.Teal;
            series2.MarkerSize = 4;
            series2.Name = "Photoelectric absorption";
            series3.ChartArea = "ChartArea1";
            series3.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series3.Color = System.Drawing.Color.FromArgb(224, 64, 10);
            series3.Legend = "Legend1";
            series3.MarkerSize = 4;
            series3.Name = "Coherent scattering";
            series4.ChartArea = "ChartArea1";
            series4.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series4.Color = System.Drawing.Color.FromArgb(5, 100, 146);
            series4.Legend = "Legend1";
            series4.MarkerSize = 4;
            series4.Name = "Incoherent scattering";
            series5.ChartArea = "ChartArea1";
            series5.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series5.Color = System.Drawing.Color.FromArgb(191, 191, 191);
            series5.Legend = "Legend1";
            series5.MarkerSize = 4;
            series5.Name = "Pair production, electron field";
            series6.ChartArea = "ChartArea1";
            series6.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series6.Color = System.Drawing.Color.FromArgb(192, 0, 192);
            series6.Legend = "Legend1";
            series6.MarkerColor = System.Drawing.Color.FromArgb(192, 0, 192);
            series6.MarkerSize = 4;
            series6.Name = "Pair production, nuclear field";
            this.chartCrossSections.Series.Add(series1);
            this.chartCrossSections.Series.Add(series2);
            this.chartCrossSections.Series.Add(series3);
            this.chartCrossSections.Series.Add(series4);
            this.chartCrossSections.Series.Add(series5);
            this.chartCrossSections.Series.Add(series6);
            this.chartCrossSections.Size = new System.Drawing.Size(840, 480);
            this.chartCrossSections.TabIndex = 0;
            this.chartCrossSections.Text = "chart1";
            this.chartCrossSections.MouseMove += new System.Windows.Forms.MouseEventHandler(this.ChartCrossSections_MouseMove);
            this.chartCrossSections.MouseUp += new System.Windows.Forms.MouseEventHandler(this.ChartCrossSections_MouseUp);
            // 
            // labelGraphCrossSection
            // 
            this.labelGraphCrossSection.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelGraphCrossSection.AutoSize = true;
            this.labelGraphCrossSection.Font = new System.Drawing.Font("Century Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelGraphCrossSection.ForeColor = System.Drawing.Color.Gainsboro;
            this.labelGraphCrossSection.Location = new System.Drawing.Point(6, 449);
            this.labelGraphCrossSection.Name = "labelGraphCrossSection";
            this.labelGraphCrossSection.Size = new System.Drawing.Size(74, 17);
            this.labelGraphCrossSection.TabIndex = 13;
            this.labelGraphCrossSection.Text = "unassigned";
            // 
            // buttonGraphCrossSectionExportChart
            // 
            this.buttonGraphCrossSectionExportChart.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonGraphCrossSectionExportChart.Location = new System.Drawing.Point(705, 447);
            this.buttonGraphCrossSectionExportChart.Name = "buttonGraphCrossSectionExportChart";
            this.buttonGraphCrossSectionExportChart.Size = new System.Drawing.Size(120, 25);
            this.buttonGraphCrossSectionExportChart.TabIndex = 16;
            this.buttonGraphCrossSectionExportChart.Text = "Export as image";
            this.buttonGraphCrossSectionExportChart.UseVisualStyleBackColor = true;
            this.buttonGraphCrossSectionExportChart.Click += new System.EventHandler(this.ButtonGraphCrossSectionExportChart_Click);
            // 
            // lab_X_Axis_Left
            // 
            this.lab_X_Axis_Left.BackColor = System.Drawing.Color.Lime;
            this.lab_X_Axis_Left.Location = new System.Drawing.Point(101, 131);
            this.lab_X_Axis_Left.Name = "lab_X_Axis_Left";
            this.lab_X_Axis_Left.Size = new System.Drawing.Size(450, 1);
            this.lab_X_Axis_Left.TabIndex = 17;
            this.lab_X_Axis_Left.Visible = false;
            // 
            // lab_Y_Axis_Top
            // 
            this.lab_Y_Axis_Top.BackColor = System.Drawing.Color.Lime;
            this.lab_Y_Axis_Top.Location = new System.Drawing.Point(249, 23);
            this.lab_Y_Axis_Top.Name = "lab_Y_Axis_Top";
            this.lab_Y_Axis_Top.Size = new System.Drawing.Size(1, 375);
            this.lab_Y_Axis_Top.TabIndex = 18;
            this.lab_Y_Axis_Top.Visible = false;
            // 
            // lab_AxisLabel
            // 
            this.lab_AxisLabel.AutoSize = true;
            this.lab_AxisLabel.BackColor = System.Drawing.SystemColors.Desktop;
            this.lab_AxisLabel.ForeColor = System.Drawing.Color.Gainsboro;
            this.lab_AxisLabel.Location = new System.Drawing.Point(549, 271);
            this.lab_AxisLabel.Name = "lab_AxisLabel";
            this.lab_AxisLabel.Size = new System.Drawing.Size(35, 13);
            this.lab_AxisLabel.TabIndex = 19;
            this.lab_AxisLabel.Text = "label3";
            this.lab_AxisLabel.Visible = false;
            // 
            // lab_X_Axis_Right
            // 
            this.lab_X_Axis_Right.BackColor = System.Drawing.Color.Lime;
            this.lab_X_Axis_Right.Location = new System.Drawing.Point(402, 356);
            this.lab_X_Axis_Right.Name = "lab_X_Axis_Right";
            this.lab_X_Axis_Right.Size = new System.Drawing.Size(450, 1);
            this.lab_X_Axis_Right.TabIndex = 20;
            this.lab_X_Axis_Right.Visible = false;
            // 
            // lab_Y_Axis_Bottom
            // 
            this.lab_Y_Axis_Bottom.BackColor = System.Drawing.Color.Lime;
            this.lab_Y_Axis_Bottom.Location = new System.Drawing.Point(583, 52);
            this.lab_Y_Axis_Bottom.Name = "lab_Y_Axis_Bottom";
            this.lab_Y_Axis_Bottom.Size = new System.Drawing.Size(1, 375);
            this.lab_Y_Axis_Bottom.TabIndex = 21;
            this.lab_Y_Axis_Bottom.Visible = false;
            // 
            // buttonGraphCrossSectionViewXray
            // 
            this.buttonGraphCrossSectionViewXray.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonGraphCrossSectionViewXray.Location = new System.Drawing.Point(705, 416);
            this.buttonGraphCrossSectionViewXray.Name = "buttonGraphCrossSectionViewXray";
            this.buttonGraphCrossSectionViewXray.Size = new System.Drawing.Size(120, 25);
            this.buttonGraphCrossSectionViewXray.TabIndex = 22;
            this.buttonGraphCrossSectionViewXray.Text = "Show edges";
            this.buttonGraphCrossSectionViewXray.UseVisualStyleBackColor = true;
            this.buttonGraphCrossSectionViewXray.Click += new System.EventHandler(this.ButtonGraphCrossSectionViewXray_Click);
            // 
            // ChildFormGraphCrossSections
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(30, 28, 30);
            this.ClientSize = new System.Drawing.Size(840, 480);
            this.Controls.Add(this.buttonGraphCrossSectionViewXray);
            this.Controls.Add(this.lab_Y_Axis_Bottom);
            this.Controls.Add(this.lab_X_Axis_Right);
            this.Controls.Add(this.lab_AxisLabel);
            this.Controls.Add(this.lab_Y_Axis_Top);
            this.Controls.Add(this.lab_X_Axis_Left);
            this.Controls.Add(this.buttonGraphCrossSectionExportChart);
            this.Controls.Add(this.labelGraphCrossSection);
            this.Controls.Add(this.chartCrossSections);
            this.Cursor = System.Windows.Forms.Cursors.Cross;
            this.Name = "ChildFormGraphCrossSections";
            this.Text = "ChildFormGraphCrossSections";
            this.Load += new System.EventHandler(this.ChildFormGraphCrossSections_Load);
            this.Shown += new System.EventHandler(this.ChildFormGraphCrossSections_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.chartCrossSections)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
