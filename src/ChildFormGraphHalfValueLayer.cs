/*
 * Plots half-value layer against photon energy in one line series, with energy on a logarithmic X
 * axis from 1 to 1,000,000 keV. On load it runs the HVL calculation, copies the nonzero results
 * from the shared lists into the series, sorts them by energy and then sets the axis limits.
 * Moving the mouse draws a crosshair from four thin hidden labels and stores the value under the
 * pointer in static xValue/yValue. A mouse-up then zooms around that stored point, keeping the
 * zoom level and bounds in static members of MyMethodsChartAdditions.
 */
namespace ObriTra
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using System.Windows.Forms.DataVisualization.Charting;

    public partial class ChildFormGraphHalfValueLayer : Form
    {
        public ChildFormGraphHalfValueLayer()
        {
            this.InitializeComponent();
        }

        private void ChildFormGraphHalfValueLayer_Load(object sender, EventArgs e)
        {
            // Tells the user which library the calculations are based on
            MyMethodsDataResults.ExportLibraryString();
            // The library text is read from exportLibraryWriteString right after
            // ExportLibraryString runs, so that call has to come first.
            this.labelGraphHalfValueLayer.Text = "*calculations are based on\n  " + MyControlsChangeable.exportLibraryWriteString;

            /* _____ Makes the half-value layer calculations for display _____ */
            MyMethodsDataResults.CalculateForDisplay_HVL();

            // Adding every valid <energy>/<half-value layer> pair to the graph.
            for (int i = 0; i < MyVariables.EnergyList.Count; i++)
            {
                // Zero HVL entries are skipped, so those energies leave no point; indexing HVL by
                // i assumes it has at least as many entries as EnergyList.
                if (MyVariables.HVL[i] != 0)
                {
                    this.chartHalfValueLayer.Series[0].Points.AddXY(MyVariables.EnergyList[i], MyVariables.HVL[i]);
                }
            }

            // Sets all points in series1 in ascending order
            this.chartHalfValueLayer.DataManipulator.Sort(PointSortOrder.Ascending, "X", this.chartHalfValueLayer.Series[0]);

            // Runs after the points are added because ChartFindYMax and ChartFindYMin read series
            // 0.
            this.ChartInitialSettings();
        }

        private void ButtonGraphHalfValueLayerExportChart_Click(object sender, EventArgs e)
        {
            /* Exports the chart into a EMF file. */
            MyMethodsDataResults.ExportChartToEMF(this.chartHalfValueLayer, "Half-Value Layer" + MyMessages.FileSaveName());
        }

        private void ChartHalfValueLayer_MouseMove(object sender, MouseEventArgs e)
        {
            // Client-pixel bounds of the plot area, fixed to the designed 840x480 layout;
            // IN_FROM_BOUNDARY is half the gap left around the pointer.
            const int X_BOUNDARY_MIN = 84;
            const int X_BOUNDARY_MAX = 620;
            const int Y_BOUNDARY_MIN = 22;
            const int Y_BOUNDARY_MAX = 420;
            const int IN_FROM_BOUNDARY = 10;

            // Modifying the lab_... labels to create a crosshair cursor (that will restrict the movement to inside the chart)
            this.lab_X_Axis_Left.Size = new Size(e.X - X_BOUNDARY_MIN - IN_FROM_BOUNDARY, 1);
            this.lab_Y_Axis_Top.Size = new Size(1, e.Y - Y_BOUNDARY_MIN - IN_FROM_BOUNDARY);
            this.lab_Y_Axis_Top.Location = new Point(e.X, Y_BOUNDARY_MIN);
            this.lab_X_Axis_Left.Location = new Point(X_BOUNDARY_MIN, e.Y);

            this.lab_X_Axis_Right.Size = new Size(X_BOUNDARY_MAX - e.X - IN_FROM_BOUNDARY, 1);
            this.lab_Y_Axis_Bottom.Size = new Size(1, Y_BOUNDARY_MAX - e.Y - IN_FROM_BOUNDARY);
            this.lab_Y_Axis_Bottom.Location = new Point(e.X, e.Y + IN_FROM_BOUNDARY);
            this.lab_X_Axis_Right.Location = new Point(e.X + IN_FROM_BOUNDARY, e.Y);

            // Setting the visibility condition for the cursor
            if (e.X > X_BOUNDARY_MIN && e.Y < Y_BOUNDARY_MAX && e.Y > Y_BOUNDARY_MIN && e.X < X_BOUNDARY_MAX)
            {
                this.lab_Y_Axis_Top.Visible = true;
                this.lab_X_Axis_Left.Visible = true;
                this.lab_Y_Axis_Bottom.Visible = true;
                this.lab_X_Axis_Right.Visible = true;
                this.lab_AxisLabel.Visible = true;
            }
            else
            {
                this.lab_Y_Axis_Top.Visible = false;
                this.lab_X_Axis_Left.Visible = false;
                this.lab_Y_Axis_Bottom.Visible = false;
                this.lab_X_Axis_Right.Visible = false;
                this.lab_AxisLabel.Visible = false;
            }

            // Finding the values from x and y coordinates and displaying them in the axis label
            try
            {
                MyMethodsChartAdditions.yValue = this.chartHalfValueLayer.ChartAreas[0].AxisY.PixelPositionToValue(e.Y);
                // The X result is treated as a base-10 exponent on the logarithmic axis, so a
                // returned 2 becomes 100 keV; Y is linear and used as is.
                MyMethodsChartAdditions.xValue = Math.Pow(10, this.chartHalfValueLayer.ChartAreas[0].AxisX.PixelPositionToValue(e.X));
                this.lab_AxisLabel.Text = "Energy: " + MyMethodsChartAdditions.xValue.ToString("G5") + "  keV" + "\n" + "HVL: " + MyMethodsChartAdditions.yValue.ToString("G4") + "  cm";
                // The value label sits at the right bound, 5 pixels above the pointer row.
                this.lab_AxisLabel.Location = new Point(X_BOUNDARY_MAX, e.Y - 5);
            }
            catch
            {
            }
        }

        private void ChartHalfValueLayer_MouseUp(object sender, MouseEventArgs e)
        {
            // Errors from the zoom helpers are ignored, and any ZoomCount change made before the
            // failing call is kept.
            try
            {
                if (e.Button == MouseButtons.Right)
                {
                    // Right click steps out one level; at level 1 it restores the full view
                    // instead, and at level 0 nothing changes.
                    if (MyMethodsChartAdditions.ZoomCount > 1)
                    {
                        MyMethodsChartAdditions.ZoomCount--;
                        MyMethodsChartAdditions.ChartZoomOut_LinY(this.chartHalfValueLayer, MyMethodsChartAdditions.ChartCurrentXMin, MyMethodsChartAdditions.ChartCurrentXMax, MyMethodsChartAdditions.ChartCurrentYMin, MyMethodsChartAdditions.ChartCurrentYMax, MyMethodsChartAdditions.xValue, MyMethodsChartAdditions.yValue);
                    }
                    else if (MyMethodsChartAdditions.ZoomCount == 1)
                    {
                        this.ChartInitialSettings();
                    }
                }
                else
                {
                    // Any other button zooms in until ZoomMaxTimes is reached; the first zoom
                    // passes 0 where later zooms pass the current Y minimum.
                    if (MyMethodsChartAdditions.ZoomMaxTimes > MyMethodsChartAdditions.ZoomCount)
                    {
                        double yMax;
                        if (MyMethodsChartAdditions.ZoomCount == 0)
                        {
                            yMax = 0;
                        }
                        else
                        {
                            yMax = MyMethodsChartAdditions.ChartCurrentYMin;
                        }

                        // The counter rises before the zoom call, so the helper runs at the new
                        // level.
                        MyMethodsChartAdditions.ZoomCount++;
                        MyMethodsChartAdditions.ChartZoomIn_LinY(this.chartHalfValueLayer, MyMethodsChartAdditions.ChartCurrentXMin, MyMethodsChartAdditions.ChartCurrentXMax, yMax, MyMethodsChartAdditions.ChartCurrentYMax, MyMethodsChartAdditions.xValue, MyMethodsChartAdditions.yValue);
                    }
                }

                // Axes are reformatted after every mouse-up, including one that changed no zoom.
                MyMethodsChartAdditions.ChartZoomReformatAxesForLinearY(this.chartHalfValueLayer, 0.1, 0.04, 0.01, true);
            }
            catch (Exception)
            {
            }
        }

        public void ChartInitialSettings()
        {
            // Resets zoom to level 0 and the X range to the designer limits, and stores Y bounds
            // found from series 0 for later zoom calls.
            MyMethodsChartAdditions.ZoomCount = 0;
            MyMethodsChartAdditions.ChartCurrentXMax = 1000000;
            MyMethodsChartAdditions.ChartCurrentXMin = 1;
            MyMethodsChartAdditions.ChartCurrentYMax = MyMethodsChartAdditions.ChartFindYMax(this.chartHalfValueLayer, 0);
            MyMethodsChartAdditions.ChartCurrentYMin = MyMethodsChartAdditions.ChartFindYMin(this.chartHalfValueLayer, 0, MyMethodsChartAdditions.ChartCurrentYMax);

            // NaN lets the chart take Y limits from the data again once RecalculateAxesScale runs,
            // clearing any zoomed Y range.
            this.chartHalfValueLayer.ChartAreas[0].AxisY.Maximum = double.NaN;
            this.chartHalfValueLayer.ChartAreas[0].AxisY.Minimum = double.NaN;
            this.chartHalfValueLayer.ChartAreas[0].RecalculateAxesScale();
            this.chartHalfValueLayer.ChartAreas[0].AxisX.Maximum = MyMethodsChartAdditions.ChartCurrentXMax;
            this.chartHalfValueLayer.ChartAreas[0].AxisX.Minimum = MyMethodsChartAdditions.ChartCurrentXMin;
            this.chartHalfValueLayer.ChartAreas[0].AxisX.LabelStyle.Format = "0";
            // Replaces the designer Y label format "##.###" with "G3".
            this.chartHalfValueLayer.ChartAreas[0].AxisY.LabelStyle.Format = "G3";
        }

        private void ChildFormGraphHalfValueLayer_Shown(object sender, EventArgs e)
        {
            // Shown fires once, after the form is first displayed, so the hint appears over the
            // drawn chart.
            MessageBox.Show(MyMessages.Message_ChartInteractive_Description, MyMessages.Message_ChartInteractive_Title);
        }
    }
}
