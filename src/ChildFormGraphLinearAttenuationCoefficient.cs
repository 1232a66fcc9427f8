/*
 * Plots the linear attenuation coefficients computed into the shared MyVariables arrays as six
 * line series against photon energy, then lets the user inspect and zoom the chart. Load fills and
 * sorts the series before ChartInitialSettings sizes the axes from them. MouseMove draws a
 * crosshair and stores the cursor's energy and value in the static MyMethodsChartAdditions fields.
 * MouseUp then zooms around those stored values, counting steps in the same static state. That
 * state is also used by the effective atomic number chart, so each form resets it through its own
 * ChartInitialSettings.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace ObriTra
{
	public partial class ChildFormGraphLinearAttenuationCoefficient : Form
	{
		public ChildFormGraphLinearAttenuationCoefficient()
		{
			InitializeComponent();
		}

		void ChildFormGraphLinearAttenuationCoefficient_Load(object sender, EventArgs e)
		{
			// Runs before the label text is built, which reads
			// MyControlsChangeable.exportLibraryWriteString.
			MyMethodsDataResults.ExportLibraryString();

			labelGraphLinearAttenuationCoefficient.Text = "*calculations are based on\n  " + MyControlsChangeable.exportLibraryWriteString;
			// The loop below reads every LAC array at the same index k as EnergyList, so each must
			// hold at least EnergyList.Count entries.
			MyMethodsDataResults.CalculateForDisplay_LAC();
			for ( int k = 0; k < MyVariables.EnergyList.Count; k++ )
			{
				// The Y axis is logarithmic, so a zero has no position on it; such energies are
				// skipped and the series simply has no point there. LAC501 feeds the series named
				// Total, LAC522 Photoelectric absorption, LAC502 Coherent scattering, LAC504
				// Incoherent scattering, LAC515 and LAC517 the two pair production series.
				if ( MyVariables.LAC501[k] != 0.0 )
				{
					this.chartLinearAttenuationCoefficient.Series[0].Points.AddXY(MyVariables.EnergyList[k], MyVariables.LAC501[k]);
				}

				if ( MyVariables.LAC522[k] != 0.0 )
				{
					this.chartLinearAttenuationCoefficient.Series[1].Points.AddXY(MyVariables.EnergyList[k], MyVariables.LAC522[k]);
				}

				if ( MyVariables.LAC502[k] != 0.0 )
				{
					this.chartLinearAttenuationCoefficient.Series[2].Points.AddXY(MyVariables.EnergyList[k], MyVariables.LAC502[k]);
				}

				if ( MyVariables.LAC504[k] != 0.0 )
				{
					this.chartLinearAttenuationCoefficient.Series[3].Points.AddXY(MyVariables.EnergyList[k], MyVariables.LAC504[k]);
				}

				if ( MyVariables.LAC515[k] != 0.0 )
				{
					this.chartLinearAttenuationCoefficient.Series[4].Points.AddXY(MyVariables.EnergyList[k], MyVariables.LAC515[k]);
				}

				if ( MyVariables.LAC517[k] != 0.0 )
				{
					this.chartLinearAttenuationCoefficient.Series[5].Points.AddXY(MyVariables.EnergyList[k], MyVariables.LAC517[k]);
				}
			}

			// Line series join points in stored order, so each series is sorted by energy to keep
			// the lines from doubling back if EnergyList is not ascending.
			chartLinearAttenuationCoefficient.DataManipulator.Sort(PointSortOrder.Ascending, "X",
			this.chartLinearAttenuationCoefficient.Series[0]);
			chartLinearAttenuationCoefficient.DataManipulator.Sort(PointSortOrder.Ascending, "X",
			this.chartLinearAttenuationCoefficient.Series[1]);
			chartLinearAttenuationCoefficient.DataManipulator.Sort(PointSortOrder.Ascending, "X",
			this.chartLinearAttenuationCoefficient.Series[2]);
			chartLinearAttenuationCoefficient.DataManipulator.Sort(PointSortOrder.Ascending, "X",
			this.chartLinearAttenuationCoefficient.Series[3]);
			chartLinearAttenuationCoefficient.DataManipulator.Sort(PointSortOrder.Ascending, "X",
			this.chartLinearAttenuationCoefficient.Series[4]);
			chartLinearAttenuationCoefficient.DataManipulator.Sort(PointSortOrder.Ascending, "X",
			this.chartLinearAttenuationCoefficient.Series[5]);

			// Must come after the points are added, because the Y range is found from the series
			// data.
			ChartInitialSettings();

		}
		void ButtonGraphLinearAttenuationCoefficientExportChart_Click(object sender, EventArgs e)
		{
			MyMethodsDataResults.ExportChartToEMF(chartLinearAttenuationCoefficient, "Linear Attenuation Coefficient" + MyMessages.FileSaveName());

		}
		/// <summary>
		/// The pixel bounds are fixed for the designed 840x480 layout. Four one-pixel labels form
		/// the crosshair, leaving a gap of offset pixels around the cursor. For example, with e.X =
		/// 300 the left line runs from 102 with width 300 - 102 - 10 = 188. The right line starts
		/// at 310 with width 525 - 300 - 10 = 215.
		/// </summary>
		void ChartLinearAttenuationCoefficient_MouseMove(object sender, MouseEventArgs e)
		{
			int graphLeft = 102;
			int graphRight = 525;
			int graphTop = 22;
			int graphBottom = 420;

			int offset = 10;

			lab_X_Axis_Left.Size = new Size(e.X - graphLeft - offset, 1);
			lab_Y_Axis_Top.Size = new Size(1, e.Y - graphTop - offset);
			lab_Y_Axis_Top.Location = new Point(e.X, graphTop);
			lab_X_Axis_Left.Location = new Point(graphLeft, e.Y);

			lab_X_Axis_Right.Size = new Size(graphRight - e.X - offset, 1);
			lab_Y_Axis_Bottom.Size = new Size(1, graphBottom - e.Y - offset);

			lab_Y_Axis_Bottom.Location = new Point(e.X, e.Y + offset);
			lab_X_Axis_Right.Location = new Point(e.X + offset, e.Y);

			if ( ( e.X <= graphLeft ) || ( e.Y >= graphBottom ) || ( e.Y <= graphTop ) || ( e.X >= graphRight ) )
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
			try
			{
				// On a logarithmic axis PixelPositionToValue returns the exponent, so 10 is raised
				// to it. A result of 2 on X reads as 100 keV. If the conversion throws, the label
				// keeps its previous text and position.
				MyMethodsChartAdditions.yValue = Math.Pow(10.0, chartLinearAttenuationCoefficient.ChartAreas[0].AxisY.PixelPositionToValue(e.Y));
				MyMethodsChartAdditions.xValue = Math.Pow(10.0, chartLinearAttenuationCoefficient.ChartAreas[0].AxisX.PixelPositionToValue(e.X));
				this.lab_AxisLabel.Text = "Energy: " + Convert.ToString(MyMethodsChartAdditions.xValue.ToString("G5")) + "  keV\nLAC: " + Convert.ToString(MyMethodsChartAdditions.yValue.ToString("0.000E+0")) + "  cm⁻¹";
				this.lab_AxisLabel.Location = new Point(graphRight, e.Y - 5);
			}
			catch
			{
			}
		}

		/// <summary>
		/// Zooms around the xValue and yValue last stored by MouseMove. A right click steps back
		/// one zoom level. At level 1 it returns to the full initial view, and at level 0 it does
		/// nothing. Any other button zooms in until ZoomCount reaches ZoomMaxTimes.
		/// </summary>
		void ChartLinearAttenuationCoefficient_MouseUp(object sender, MouseEventArgs e)
		{
			try
			{
				if ( e.Button == MouseButtons.Right )
				{
					if ( MyMethodsChartAdditions.ZoomCount > 1 )
					{
						MyMethodsChartAdditions.ZoomCount -= 1;
						MyMethodsChartAdditions.ChartZoomOut_LogY(chartLinearAttenuationCoefficient, MyMethodsChartAdditions.ChartCurrentXMin, MyMethodsChartAdditions.ChartCurrentXMax, MyMethodsChartAdditions.ChartCurrentYMin, MyMethodsChartAdditions.ChartCurrentYMax, MyMethodsChartAdditions.xValue, MyMethodsChartAdditions.yValue);
					}
					else if ( MyMethodsChartAdditions.ZoomCount == 1 )
					{
						ChartInitialSettings();
					}
				}
				else if ( MyMethodsChartAdditions.ZoomMaxTimes > MyMethodsChartAdditions.ZoomCount )
				{
					MyMethodsChartAdditions.ZoomCount += 1;
					MyMethodsChartAdditions.ChartZoomIn_LogY(chartLinearAttenuationCoefficient, MyMethodsChartAdditions.ChartCurrentXMin, MyMethodsChartAdditions.ChartCurrentXMax, MyMethodsChartAdditions.ChartCurrentYMin, MyMethodsChartAdditions.ChartCurrentYMax, MyMethodsChartAdditions.xValue, MyMethodsChartAdditions.yValue);
				}
				// Runs after every handled click, including clicks that changed no zoom level.
				MyMethodsChartAdditions.ChartZoomReformatAxes(chartLinearAttenuationCoefficient, 0.15, 0.05, 0.02);
			}
			catch ( Exception )
			{
			}

		}
		/// <summary>
		/// Resets the shared zoom count and current ranges. X is fixed to 1 to 1,000,000 keV,
		/// matching the designer. Setting the Y limits to NaN and recalculating lets the chart
		/// scale Y automatically to the plotted data.
		/// </summary>
		public void ChartInitialSettings()
		{
			MyMethodsChartAdditions.ZoomCount = 0;
			MyMethodsChartAdditions.ChartCurrentXMax = 1.0E+06;
			MyMethodsChartAdditions.ChartCurrentXMin = 1.0;
			MyMethodsChartAdditions.ChartCurrentYMax = MyMethodsChartAdditions.ChartFindYMax(chartLinearAttenuationCoefficient, 5);
			MyMethodsChartAdditions.ChartCurrentYMin = MyMethodsChartAdditions.ChartFindYMin(chartLinearAttenuationCoefficient, 5, MyMethodsChartAdditions.ChartCurrentYMax);
			this.chartLinearAttenuationCoefficient.ChartAreas[0].AxisY.Maximum = double.NaN;
			this.chartLinearAttenuationCoefficient.ChartAreas[0].AxisY.Minimum = double.NaN;
			this.chartLinearAttenuationCoefficient.ChartAreas[0].RecalculateAxesScale();
			this.chartLinearAttenuationCoefficient.ChartAreas[0].AxisX.Maximum = MyMethodsChartAdditions.ChartCurrentXMax;
			this.chartLinearAttenuationCoefficient.ChartAreas[0].AxisX.Minimum = MyMethodsChartAdditions.ChartCurrentXMin;
			this.chartLinearAttenuationCoefficient.ChartAreas[0].AxisX.LabelStyle.Format = "0";
			this.chartLinearAttenuationCoefficient.ChartAreas[0].AxisY.LabelStyle.Format = "E0";
		}
		void ChildFormGraphLinearAttenuationCoefficient_Shown(object sender, EventArgs e)
		{
			MessageBox.Show(MyMessages.Message_ChartInteractive_Description, MyMessages.Message_ChartInteractive_Title);
		}
		void ButtonGraphLinearAttenuationCoefficientViewXray_Click(object sender, EventArgs e)
		{
			// Opened modally, so the chart cannot be used until the dialog is closed.
			var frmA = new DialogBoxXrayAbsorptionEdgeEnergies_ForChart();
			frmA.ShowDialog();
		}
	}
}
