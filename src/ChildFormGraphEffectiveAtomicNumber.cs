using System;
using System.Windows.Forms;
using System.Drawing;
using System.Windows.Forms.DataVisualization.Charting;

namespace ObriTra
{
    public partial class ChildFormGraphEffectiveAtomicNumber : Form
    {

        public ChildFormGraphEffectiveAtomicNumber()
        {
            InitializeComponent();
        }


        private void ChildFormGraphEffectiveAtomicNumber_Load(object sender, EventArgs e)
        {
            // set the entry if only one element
            MyMethodsCompositionEntry.CompositionEntry_CheckIfOnlyAnElement();

            // what is the nuclides library
            MyMethodsDataResults.ExportLibraryString();
            // ExportLibraryString must run first, because it fills the string this caption reads.
            this.labelGraphEffectiveAtomicNumber.Text = "*calculations are based on\n  " + MyControlsChangeable.exportLibraryWriteString;


            // compute the Zeff
            MyMethodsDataResults.CalculateForDisplay_Zeff();


            // Zero values are never plotted, so energies without a library value leave gaps rather
            // than drop to zero on the chart.
            for (int i = 0; i < MyVariables.EnergyList.Count; i++)
            {
                // an energy where the material's cross sections are not in the library gives zero, which is not plotted
                
                if(MyVariables.Zeff_Dir[i] != 0)
                {
                    // add the effective atomic numbers by direct calculation
                    chartEffectiveAtomicNumber.Series[0].Points.AddXY(MyVariables.EnergyList[i], MyVariables.Zeff_Dir[i]);
                }

                // show the Zeff by interpolation if the material has more than one element
                if(MyVariables.isEntryAnElementOnly)
                {
                    // for a single element the interpolated values are the same as the direct ones
                    if (MyVariables.Zeff_Dir[i] != 0)
                    {
                        // A single element draws the direct values again as the interpolation
                        // series, so both series and the legend still show.
                        chartEffectiveAtomicNumber.Series[1].Points.AddXY(MyVariables.EnergyList[i], MyVariables.Zeff_Dir[i]);
                    }
                }
                else
                {
                    // Each energy may hold several interpolated values, and each nonzero one
                    // becomes its own point at the same energy.
                    for (int s = 0; s < MyVariables.Zeff_Itpl[i].Count; s++){
                            if (MyVariables.Zeff_Itpl[i][s] != 0){
                            // add the effective atomic numbers by interpolation
                            chartEffectiveAtomicNumber.Series[1].Points.AddXY(MyVariables.EnergyList[i], MyVariables.Zeff_Itpl[i][s]);
                        }
                    }
                }

            }

            // sort the points
            this.chartEffectiveAtomicNumber.DataManipulator.Sort(PointSortOrder.Ascending, "X", this.chartEffectiveAtomicNumber.Series[0]);

            // initial settings
            this.ChartInitialSettings();

        }


        // export the chart
        private void ButtonGraphEffectiveAtomicNumberExportChart_Click(object sender, EventArgs e)
        {
            // The file name is the chart title followed by the suffix from FileSaveName.
            MyMethodsDataResults.ExportChartToEMF(this.chartEffectiveAtomicNumber, "Effective Atomic Number" + MyMessages.FileSaveName());
        }


        // axis crosshair on chart
        private void ChartEffectiveAtomicNumber_MouseMove(object sender, MouseEventArgs e)
        {
            // origin of axis position
            int xOrg = 85;
            // These pixel bounds are fixed for the 840x480 client size and the inner plot position
            // set in the designer; resizing the form or changing InnerPlotPosition moves the plot
            // away from them.
            int xAxisM = 590;        // manual correction for getting the value of x-axis
            int yOrg = 22;
            int yAxisM = 420;        // manual correction for getting the value of y-axis
            int x_direction_M = 10;  // move the line y_top and y_bottom from position x

            // move axis-lines
            lab_X_Axis_Left.Size = new Size(e.X - xOrg - x_direction_M, 1);
            // The vertical line above the cursor uses the same 10-pixel gap as the horizontal
            // lines, so all four segments stop short of the cursor and leave a clear cross centre.
            lab_Y_Axis_Top.Size = new Size(1, e.Y - yOrg - x_direction_M);
            lab_Y_Axis_Top.Location = new Point(e.X, yOrg);
            lab_X_Axis_Left.Location = new Point(xOrg, e.Y);
            lab_X_Axis_Right.Size = new Size(xAxisM - e.X - x_direction_M, 1);
            lab_Y_Axis_Bottom.Size = new Size(1, yAxisM - e.Y - x_direction_M);
            lab_Y_Axis_Bottom.Location = new Point(e.X, e.Y + x_direction_M);
            lab_X_Axis_Right.Location = new Point(e.X + x_direction_M, e.Y);


            // find the axis to be shown
            if (e.X <= xOrg || e.Y >= yAxisM || e.Y <= yOrg || e.X >= xAxisM) {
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

            // Pixel conversion can throw before the chart has been laid out or when the pointer is
            // outside the plot; the crosshair text is then left unchanged instead of stopping the
            // handler.
            try
            {
                MyMethodsChartAdditions.yValue = this.chartEffectiveAtomicNumber.ChartAreas[0].AxisY.PixelPositionToValue(e.Y);
                // The X axis is logarithmic, so PixelPositionToValue returns the base-10 exponent;
                // raising 10 to it gives keV, e.g. an axis value of 2.5 reads as about 316.23 keV.
                MyMethodsChartAdditions.xValue = Math.Pow(10, this.chartEffectiveAtomicNumber.ChartAreas[0].AxisX.PixelPositionToValue(e.X));
                lab_AxisLabel.Text = "Energy: " + (MyMethodsChartAdditions.xValue).ToString("G5") + "  keV" + "\nZeff: " + (MyMethodsChartAdditions.yValue).ToString("G4");
                // The readout sits at the right edge of the plot, level with the cursor, so it
                // follows the horizontal line without covering the data.
                lab_AxisLabel.Location = new Point(xAxisM, e.Y - 5);
            }
            catch { }

        }

        //  zoom in and out event
        private void ChartEffectiveAtomicNumber_MouseUp(object sender, MouseEventArgs e)
        {
            try
            {
                if (e.Button == MouseButtons.Right)
                {
                    // go back to initial chart view after testing the chart zoom out action
                    if (MyMethodsChartAdditions.ZoomCount > 1){
                        MyMethodsChartAdditions.ZoomCount--;
                        MyMethodsChartAdditions.ChartZoomOut_LinY(chartEffectiveAtomicNumber, MyMethodsChartAdditions.ChartCurrentXMin, MyMethodsChartAdditions.ChartCurrentXMax, MyMethodsChartAdditions.ChartCurrentYMin, MyMethodsChartAdditions.ChartCurrentYMax, MyMethodsChartAdditions.xValue, MyMethodsChartAdditions.yValue);
                    }
                    else if (MyMethodsChartAdditions.ZoomCount == 1) {
                       this.ChartInitialSettings();
                    }
                }
                else if (MyMethodsChartAdditions.ZoomMaxTimes > MyMethodsChartAdditions.ZoomCount) // zoom in
                {
                    // The first zoom starts from a Y minimum of 0 rather than the found minimum,
                    // so the first zoomed view keeps the zero baseline.
                    double YMinTemp;
                    // if chart is fresh
                    if (MyMethodsChartAdditions.ZoomCount == 0)
                    {
                        YMinTemp = 0;
                    }
                    else
                    {
                        YMinTemp = MyMethodsChartAdditions.ChartCurrentYMin;
                    }

                    // The count goes up before the zoom call, so the limit ZoomMaxTimes is checked
                    // against the level before this click.
                    MyMethodsChartAdditions.ZoomCount++;
                    MyMethodsChartAdditions.ChartZoomIn_LinY(chartEffectiveAtomicNumber, MyMethodsChartAdditions.ChartCurrentXMin, MyMethodsChartAdditions.ChartCurrentXMax, YMinTemp, MyMethodsChartAdditions.ChartCurrentYMax, MyMethodsChartAdditions.xValue, MyMethodsChartAdditions.yValue);
                }

                // reformat the chart axis and labels
                MyMethodsChartAdditions.ChartZoomReformatAxesForLinearY(this.chartEffectiveAtomicNumber, 0.1, 0.04, 0.01, true);

            }
            catch (Exception) { }
        }



        // initial settings of chart
        public void ChartInitialSettings()
        {
            // Resetting ZoomCount to 0 makes the next left-click zoom take its Y minimum as 0.
            MyMethodsChartAdditions.ZoomCount = 0;
            MyMethodsChartAdditions.ChartCurrentXMax = 1000 * 1000;
            MyMethodsChartAdditions.ChartCurrentXMin = 1;
            // The Y limits are found from series 1, the interpolation series; the minimum search
            // is given the maximum it must stay under.
            MyMethodsChartAdditions.ChartCurrentYMax = MyMethodsChartAdditions.ChartFindYMax(this.chartEffectiveAtomicNumber, 1);
            MyMethodsChartAdditions.ChartCurrentYMin = MyMethodsChartAdditions.ChartFindYMin(this.chartEffectiveAtomicNumber, 1, MyMethodsChartAdditions.ChartCurrentYMax);
            // NaN sets both Y bounds back to automatic, so RecalculateAxesScale refits them to the
            // plotted points after a zoom.
            this.chartEffectiveAtomicNumber.ChartAreas[0].AxisY.Maximum = double.NaN;
            this.chartEffectiveAtomicNumber.ChartAreas[0].AxisY.Minimum = double.NaN;
            this.chartEffectiveAtomicNumber.ChartAreas[0].RecalculateAxesScale();
            // The X range is fixed at 1 keV to 10⁶ keV, matching the designer values, and not
            // fitted to the data.
            this.chartEffectiveAtomicNumber.ChartAreas[0].AxisX.Maximum = MyMethodsChartAdditions.ChartCurrentXMax;
            this.chartEffectiveAtomicNumber.ChartAreas[0].AxisX.Minimum = MyMethodsChartAdditions.ChartCurrentXMin;
            this.chartEffectiveAtomicNumber.ChartAreas[0].AxisX.LabelStyle.Format = "G3";
            this.chartEffectiveAtomicNumber.ChartAreas[0].AxisY.LabelStyle.Format = "G3";
        }


        private void ChildFormGraphEffectiveAtomicNumber_Shown(object sender, EventArgs e)
        {
            // message box help
            MessageBox.Show(MyMessages.Message_ChartInteractive_Description, MyMessages.Message_ChartInteractive_Title);
        }
    }




}
