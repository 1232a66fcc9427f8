/*
 * Shows mean free path (cm) against photon energy (keV) on a logarithmic energy axis, with a
 * crosshair readout and click-to-zoom. On load it has MyMethodsDataResults compute values into
 * MyVariables, plots every nonzero pair, sorts by energy and resets the view. MouseMove converts
 * the cursor pixel into data values stored in MyMethodsChartAdditions.xValue and yValue, and
 * MouseUp zooms around those stored values, so zooming relies on an earlier move. Zoom depth and
 * the current axis bounds are static members of MyMethodsChartAdditions, shared by anything else
 * using that class.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace ObriTra
{
    public class ChildFormGraphMeanFreePath : Form
    {
        private System.ComponentModel.IContainer components;
        private Label labelGraphMeanFreePath;
        private Chart chartMeanFreePath;
        private Button buttonGraphMeanFreePathExportChart;
        /// <summary>
        /// The four lab_*_Axis_* labels are one-pixel-thick lime strips that MouseMove resizes into
        /// crosshair lines around the cursor.
        /// </summary>
        private Label lab_Y_Axis_Bottom;
        private Label lab_X_Axis_Right;
        private Label lab_AxisLabel;
        private Label lab_Y_Axis_Top;
        private Label lab_X_Axis_Left;

        public ChildFormGraphMeanFreePath()
        {
            InitializeComponent();
        }

        private void ChildFormGraphMeanFreePath_Load(object sender, EventArgs e)
        {
            // Runs before the footnote text is built from
            // MyControlsChangeable.exportLibraryWriteString.
            MyMethodsDataResults.ExportLibraryString();
            labelGraphMeanFreePath.Text = "*calculations are based on\n  " + MyControlsChangeable.exportLibraryWriteString;

            // Must run before the loop, which reads MyVariables.MFP by the same index as
            // EnergyList, so MFP needs at least EnergyList.Count entries.
            MyMethodsDataResults.CalculateForDisplay_MFP();

            // Meanfreepath (MFP) cm.
            for (int i = 0; i < MyVariables.EnergyList.Count; i++)
            {
                // Energies whose mean free path is exactly zero are left out of the series.
                if (MyVariables.MFP[i] != 0)
                {
                    chartMeanFreePath.Series[0].Points.AddXY(MyVariables.EnergyList[i], MyVariables.MFP[i]);
                }
            }

            // re-sort values
            chartMeanFreePath.DataManipulator.Sort(PointSortOrder.Ascending, "X", chartMeanFreePath.Series[0]);

            // Called after the points are added because it derives the Y range from the series
            // data.
            ChartInitialSettings();
        }

        private void ButtonGraphMeanFreePathExportChart_Click(object sender, EventArgs e)
        {
            MyMethodsDataResults.ExportChartToEMF(chartMeanFreePath, "Mean Free Path" + MyMessages.FileSaveName());
        }

        // Chart interactivity additions.
        private void ChartMeanFreePath_MouseMove(object sender, MouseEventArgs e)
        {
            // Screen boundary pixel values
            int lim_X_min = 84;
            // Hard-coded pixel bounds of the plot area in chart coordinates; the crosshair is
            // hidden outside them.
            int lim_X_max = 620;
            int lim_Y_min = 22;
            int lim_Y_max = 420;

            // Gap between the cursor and end of the grid lines
            int cursur_gap = 10;

            // Each line stops cursur_gap pixels short of the cursor. For a cursor at (300, 200):
            // the left line starts at x=84 with width 206, the top starts at y=22 with height 168,
            // the right starts at x=310 with width 310, and the bottom starts at y=210 with height
            // 210.
            lab_X_Axis_Left.Size = new Size(e.X - lim_X_min - cursur_gap, 1);
            lab_Y_Axis_Top.Size = new Size(1, e.Y - lim_Y_min - cursur_gap);
            lab_Y_Axis_Top.Location = new Point(e.X, lim_Y_min);
            lab_X_Axis_Left.Location = new Point(lim_X_min, e.Y);

            lab_X_Axis_Right.Size = new Size(lim_X_max - e.X - cursur_gap, 1);
            lab_Y_Axis_Bottom.Size = new Size(1, lim_Y_max - e.Y - cursur_gap);
            lab_Y_Axis_Bottom.Location = new Point(e.X, e.Y + cursur_gap);
            lab_X_Axis_Right.Location = new Point(e.X + cursur_gap, e.Y);

            // Check if it is out of the plot area, if so, make the lines invisible
            if (e.X <= lim_X_min || e.Y >= lim_Y_max || e.Y <= lim_Y_min || e.X >= lim_X_max)
            {
                lab_Y_Axis_Top.Visible = false;
                lab_X_Axis_Left.Visible = false;
                lab_Y_Axis_Bottom.Visible = false;
                lab_X_Axis_Right.Visible = false;
                lab_AxisLabel.Visible = false;
            }
            else
            {
                lab_Y_Axis_Top.Visible = true;
                lab_X_Axis_Left.Visible = true;
                lab_Y_Axis_Bottom.Visible = true;
                lab_X_Axis_Right.Visible = true;
                lab_AxisLabel.Visible = true;
            }

            // Convert pixel values to X and Y positions.
            try
            {
                // Y-axis
                MyMethodsChartAdditions.yValue = chartMeanFreePath.ChartAreas[0].AxisY.PixelPositionToValue(e.Y);

                // X-Axis
                MyMethodsChartAdditions.xValue = Math.Pow(10, chartMeanFreePath.ChartAreas[0].AxisX.PixelPositionToValue(e.X));

                lab_AxisLabel.Text = "Energy: " + MyMethodsChartAdditions.xValue.ToString("G5") + "  keV" + "\n" + "MFP: " + MyMethodsChartAdditions.yValue.ToString("G4") + "  cm";
                // The readout sits at the right plot edge, 5 pixels above the cursor row.
                lab_AxisLabel.Location = new Point(lim_X_max, e.Y - 5);
            }
            catch { }
        }

        private void ChartMeanFreePath_MouseUp(object sender, MouseEventArgs e)
        {
            // Exceptions from zooming or reformatting are swallowed, leaving the chart as it was.
            try
            {
                // If the right-button is pressed, scroll back zoom
                if (e.Button == MouseButtons.Right)
                {
                    // Right-click at depth 2 or more steps out one level; at depth 1 it restores
                    // the full view; at depth 0 only the reformat below runs.
                    if (MyMethodsChartAdditions.ZoomCount > 1)
                    {
                        MyMethodsChartAdditions.ZoomCount--;
                        MyMethodsChartAdditions.ChartZoomOut_LinY(chartMeanFreePath, MyMethodsChartAdditions.ChartCurrentXMin, MyMethodsChartAdditions.ChartCurrentXMax,
                             MyMethodsChartAdditions.ChartCurrentYMin, MyMethodsChartAdditions.ChartCurrentYMax, MyMethodsChartAdditions.xValue, MyMethodsChartAdditions.yValue);
                    }
                    else if (MyMethodsChartAdditions.ZoomCount == 1)
                    {
                        ChartInitialSettings();
                    }
                }
                // For any other button, zoom in if the set times are not exceeded.
                else if (MyMethodsChartAdditions.ZoomMaxTimes > MyMethodsChartAdditions.ZoomCount)
                {
                    double MinCurrentY = 0;

                    // The first zoom-in uses 0 as its lower Y bound instead of the stored minimum.
                    if (MyMethodsChartAdditions.ZoomCount == 0)
                    {
                        MinCurrentY = 0;
                    }
                    else
                    {
                        MinCurrentY = MyMethodsChartAdditions.ChartCurrentYMin;
                    }

                    // increase the zoomCount on the following line
                    MyMethodsChartAdditions.ZoomCount++;

                    // ZoomCount is incremented before this call, so the helper sees the new depth.
                    MyMethodsChartAdditions.ChartZoomIn_LinY(chartMeanFreePath, MyMethodsChartAdditions.ChartCurrentXMin, MyMethodsChartAdditions.ChartCurrentXMax,
                        MinCurrentY, MyMethodsChartAdditions.ChartCurrentYMax, MyMethodsChartAdditions.xValue, MyMethodsChartAdditions.yValue);
                }

                // Runs after every mouse-up, whichever branch was taken.
                MyMethodsChartAdditions.ChartZoomReformatAxesForLinearY(chartMeanFreePath, 0.1, 0.04, 0.01, true);
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Restores the unzoomed view and zoom depth 0; MouseUp calls it when zooming out from
        /// depth 1.
        /// </summary>
        public void ChartInitialSettings()
        {
            MyMethodsChartAdditions.ZoomCount = 0;

            // Set initial maximum and minimum values.
            MyMethodsChartAdditions.ChartCurrentXMax = 1000000;
            // Fixed energy range of 1 to 1,000,000 keV, matching the designer's axis limits.
            MyMethodsChartAdditions.ChartCurrentXMin = 1;

            // Find linearized axis maximum and minimum
            MyMethodsChartAdditions.ChartCurrentYMax = MyMethodsChartAdditions.ChartFindYMax(chartMeanFreePath, 0);
            // The minimum is searched with the just-found maximum, so YMax must be set first.
            MyMethodsChartAdditions.ChartCurrentYMin = MyMethodsChartAdditions.ChartFindYMin(chartMeanFreePath, 0, MyMethodsChartAdditions.ChartCurrentYMax);

            // Reset the Y-axis scale since it may already have been changed by zooming.
            chartMeanFreePath.ChartAreas[0].AxisY.Maximum = Double.NaN;
            // NaN returns both Y limits to automatic scaling, and RecalculateAxesScale applies it
            // at once.
            chartMeanFreePath.ChartAreas[0].AxisY.Minimum = Double.NaN;
            chartMeanFreePath.ChartAreas[0].RecalculateAxesScale();

            // Then, set the x-axis range with the obtained values.
            chartMeanFreePath.ChartAreas[0].AxisX.Maximum = MyMethodsChartAdditions.ChartCurrentXMax;
            chartMeanFreePath.ChartAreas[0].AxisX.Minimum = MyMethodsChartAdditions.ChartCurrentXMin;

            // Change number of sig digits displayed on the axis.
            chartMeanFreePath.ChartAreas[0].AxisX.LabelStyle.Format = "0";
            // "0" prints energies as whole numbers; "G3" keeps three significant digits on the Y
            // axis.
            chartMeanFreePath.ChartAreas[0].AxisY.LabelStyle.Format = "G3";
        }

        /// <summary>
        /// The Shown event fires only on first display, so the help message appears once per form.
        /// </summary>
        private void ChildFormGraphMeanFreePath_Shown(object sender, EventArgs e)
        {
            MessageBox.Show(MyMessages.Message_ChartInteractive_Description, MyMessages.Message_ChartInteractive_Title);
        }

        /// <summary>
        /// Disposes the designer container when disposing is true, then lets Form release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls and wires the Load, Shown, MouseMove, MouseUp and Click handlers;
        /// the crosshair positions set here are replaced on the first mouse move.
        /// </summary>
        private void InitializeComponent()
        {
            ChartArea chartArea1 = new ChartArea();
            Legend legend1 = new Legend();
            Series series1 = new Series();
            this.labelGraphMeanFreePath = new Label();
            this.chartMeanFreePath = new Chart();
            this.buttonGraphMeanFreePathExportChart = new Button();
            this.lab_Y_Axis_Bottom = new Label();
            this.lab_X_Axis_Right = new Label();
            this.lab_AxisLabel = new Label();
            this.lab_Y_Axis_Top = new Label();
            this.lab_X_Axis_Left = new Label();
            ((System.ComponentModel.ISupportInitialize)(this.chartMeanFreePath)).BeginInit();
            this.SuspendLayout();
            // 
            // labelGraphMeanFreePath
            // 
            this.labelGraphMeanFreePath.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.labelGraphMeanFreePath.AutoSize = true;
            this.labelGraphMeanFreePath.Font = new Font("Century Gothic", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.labelGraphMeanFreePath.ForeColor = Color.Gainsboro;
            this.labelGraphMeanFreePath.Location = new Point(6, 449);
            this.labelGraphMeanFreePath.Name = "labelGraphMeanFreePath";
            this.labelGraphMeanFreePath.Size = new Size(74, 17);
            this.labelGraphMeanFreePath.TabIndex = 16;
            this.labelGraphMeanFreePath.Text = "unassigned";
            // 
            // chartMeanFreePath
            // 
            this.chartMeanFreePath.BackColor = Color.FromArgb(30, 28, 30);
            chartArea1.AxisX.IsLabelAutoFit = false;
            chartArea1.AxisX.IsLogarithmic = true;
            chartArea1.AxisX.LabelStyle.Font = new Font("Century Gothic", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            chartArea1.AxisX.LabelStyle.ForeColor = Color.Gainsboro;
            chartArea1.AxisX.LineColor = Color.Gainsboro;
            chartArea1.AxisX.MajorGrid.LineColor = Color.FromArgb(64, 64, 64);
            chartArea1.AxisX.MajorTickMark.LineColor = Color.Gainsboro;
            chartArea1.AxisX.MajorTickMark.Size = 2F;
            chartArea1.AxisX.MajorTickMark.TickMarkStyle = TickMarkStyle.InsideArea;
            chartArea1.AxisX.Maximum = 1000000D;
            chartArea1.AxisX.Minimum = 1D;
            chartArea1.AxisX.MinorGrid.Enabled = true;
            chartArea1.AxisX.MinorGrid.Interval = 1D;
            chartArea1.AxisX.MinorGrid.LineColor = Color.FromArgb(40, 40, 40);
            chartArea1.AxisX.MinorTickMark.Enabled = true;
            chartArea1.AxisX.MinorTickMark.Interval = 1D;
            chartArea1.AxisX.MinorTickMark.LineColor = Color.Gainsboro;
            chartArea1.AxisX.MinorTickMark.TickMarkStyle = TickMarkStyle.InsideArea;
            chartArea1.AxisX.Title = "Photon energy (keV)";
            chartArea1.AxisX.TitleFont = new Font("Century Gothic", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            chartArea1.AxisX.TitleForeColor = Color.Gainsboro;
            chartArea1.AxisY.IsLabelAutoFit = false;
            chartArea1.AxisY.LabelStyle.Font = new Font("Century Gothic", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            chartArea1.AxisY.LabelStyle.ForeColor = Color.Gainsboro;
            chartArea1.AxisY.LineColor = Color.Gainsboro;
            chartArea1.AxisY.MajorGrid.LineColor = Color.FromArgb(64, 64, 64);
            chartArea1.AxisY.MajorTickMark.LineColor = Color.Gainsboro;
            chartArea1.AxisY.MajorTickMark.TickMarkStyle = TickMarkStyle.InsideArea;
            chartArea1.AxisY.MinorGrid.Enabled = true;
            chartArea1.AxisY.MinorGrid.LineColor = Color.FromArgb(40, 40, 40);
            chartArea1.AxisY.MinorTickMark.Enabled = true;
            chartArea1.AxisY.MinorTickMark.LineColor = Color.Gainsboro;
            chartArea1.AxisY.MinorTickMark.Size = 0.5F;
            chartArea1.AxisY.MinorTickMark.TickMarkStyle = TickMarkStyle.InsideArea;
            chartArea1.AxisY.Title = "Mean free path (cm)";
            chartArea1.AxisY.TitleFont = new Font("Century Gothic", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            chartArea1.AxisY.TitleForeColor = Color.Gainsboro;
            chartArea1.BackColor = Color.FromArgb(30, 28, 30);
            chartArea1.BorderColor = Color.Bisque;
            chartArea1.InnerPlotPosition.Auto = false;
            chartArea1.InnerPlotPosition.Height = 88.2356F;
            chartArea1.InnerPlotPosition.Width = 86.55676F;
            chartArea1.InnerPlotPosition.X = 9.79019F;
            chartArea1.InnerPlotPosition.Y = 1.67553F;
            chartArea1.Name = "ChartArea1";
            this.chartMeanFreePath.ChartAreas.Add(chartArea1);
            this.chartMeanFreePath.Cursor = Cursors.Cross;
            this.chartMeanFreePath.Dock = DockStyle.Fill;
            legend1.BackColor = Color.FromArgb(30, 28, 30);
            legend1.Font = new Font("Century Gothic", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            legend1.ForeColor = Color.Gainsboro;
            legend1.IsTextAutoFit = false;
            legend1.Name = "Legend1";
            legend1.ShadowColor = Color.White;
            legend1.TextWrapThreshold = 30;
            this.chartMeanFreePath.Legends.Add(legend1);
            this.chartMeanFreePath.Location = new Point(0, 0);
            this.chartMeanFreePath.Name = "chartMeanFreePath";
            series1.BorderWidth = 2;
            series1.ChartArea = "ChartArea1";
            series1.ChartType = SeriesChartType.Line;
            series1.Color = Color.Cyan;
            series1.Legend = "Legend1";
            series1.MarkerColor = Color.MediumTurquoise;
            series1.Name = "Mean free path";
            series1.YValuesPerPoint = 2;
            this.chartMeanFreePath.Series.Add(series1);
            this.chartMeanFreePath.Size = new Size(840, 480);
            this.chartMeanFreePath.TabIndex = 15;
            this.chartMeanFreePath.Text = "chart1";
            this.chartMeanFreePath.MouseMove += new MouseEventHandler(this.ChartMeanFreePath_MouseMove);
            this.chartMeanFreePath.MouseUp += new MouseEventHandler(this.ChartMeanFreePath_MouseUp);
            // 
            // buttonGraphMeanFreePathExportChart
            // 
            this.buttonGraphMeanFreePathExportChart.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.buttonGraphMeanFreePathExportChart.Location = new Point(705, 447);
            this.buttonGraphMeanFreePathExportChart.Name = "buttonGraphMeanFreePathExportChart";
            this.buttonGraphMeanFreePathExportChart.Size = new Size(120, 25);
            this.buttonGraphMeanFreePathExportChart.TabIndex = 18;
            this.buttonGraphMeanFreePathExportChart.Text = "Export as image";
            this.buttonGraphMeanFreePathExportChart.UseVisualStyleBackColor = true;
            this.buttonGraphMeanFreePathExportChart.Click += new EventHandler(this.ButtonGraphMeanFreePathExportChart_Click);
            // 
            // lab_Y_Axis_Bottom
            // 
            this.lab_Y_Axis_Bottom.BackColor = Color.Lime;
            this.lab_Y_Axis_Bottom.Location = new Point(527, 67);
            this.lab_Y_Axis_Bottom.Name = "lab_Y_Axis_Bottom";
            this.lab_Y_Axis_Bottom.Size = new Size(1, 375);
            this.lab_Y_Axis_Bottom.TabIndex = 26;
            this.lab_Y_Axis_Bottom.Visible = false;
            // 
            // lab_X_Axis_Right
            // 
            this.lab_X_Axis_Right.BackColor = Color.Lime;
            this.lab_X_Axis_Right.Location = new Point(346, 371);
            this.lab_X_Axis_Right.Name = "lab_X_Axis_Right";
            this.lab_X_Axis_Right.Size = new Size(450, 1);
            this.lab_X_Axis_Right.TabIndex = 25;
            this.lab_X_Axis_Right.Visible = false;
            // 
            // lab_AxisLabel
            // 
            this.lab_AxisLabel.AutoSize = true;
            this.lab_AxisLabel.BackColor = SystemColors.Desktop;
            this.lab_AxisLabel.ForeColor = Color.Gainsboro;
            this.lab_AxisLabel.Location = new Point(493, 286);
            this.lab_AxisLabel.Name = "lab_AxisLabel";
            this.lab_AxisLabel.Size = new Size(35, 13);
            this.lab_AxisLabel.TabIndex = 24;
            this.lab_AxisLabel.Text = "label3";
            this.lab_AxisLabel.Visible = false;
            // 
            // lab_Y_Axis_Top
            // 
            this.lab_Y_Axis_Top.BackColor = Color.Lime;
            this.lab_Y_Axis_Top.Location = new Point(193, 38);
            this.lab_Y_Axis_Top.Name = "lab_Y_Axis_Top";
            this.lab_Y_Axis_Top.Size = new Size(1, 375);
            this.lab_Y_Axis_Top.TabIndex = 23;
            this.lab_Y_Axis_Top.Visible = false;
            // 
            // lab_X_Axis_Left
            // 
            this.lab_X_Axis_Left.BackColor = Color.Lime;
            this.lab_X_Axis_Left.Location = new Point(45, 146);
            this.lab_X_Axis_Left.Name = "lab_X_Axis_Left";
            this.lab_X_Axis_Left.Size = new Size(450, 1);
            this.lab_X_Axis_Left.TabIndex = 22;
            this.lab_X_Axis_Left.Visible = false;
            // 
            // ChildFormGraphMeanFreePath
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(30, 28, 30);
            this.ClientSize = new Size(840, 480);
            this.Controls.Add(this.lab_Y_Axis_Bottom);
            this.Controls.Add(this.lab_X_Axis_Right);
            this.Controls.Add(this.lab_AxisLabel);
            this.Controls.Add(this.lab_Y_Axis_Top);
            this.Controls.Add(this.lab_X_Axis_Left);
            this.Controls.Add(this.buttonGraphMeanFreePathExportChart);
            this.Controls.Add(this.labelGraphMeanFreePath);
            this.Controls.Add(this.chartMeanFreePath);
            this.Cursor = Cursors.Cross;
            this.Name = "ChildFormGraphMeanFreePath";
            this.Text = "ChildFormGraphMeanFreePath";
            this.Load += new EventHandler(this.ChildFormGraphMeanFreePath_Load);
            this.Shown += new EventHandler(this.ChildFormGraphMeanFreePath_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.chartMeanFreePath)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
