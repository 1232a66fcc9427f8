/*
 * Checks the graph windows end to end. Each test builds and shows its own main form, parses H2O
 * and enters its composition, then opens a chart through a private click handler on the main form.
 * The test then inspects the Chart hosted on the form that MyControlsChangeable.activeForm points
 * to. Plotted points are compared with the arrays that MyVariables holds for the same energy. The
 * mouse handlers and the image export are driven through FormsHelper, which closes any message
 * boxes they raise.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using Nowcasting;
using Xunit;

namespace ObriTra.Tests
{
    public class GraphTests
    {
        /// <summary>
        /// Runs the graph button's handler with message boxes closed automatically, then takes the
        /// one Chart on the form that became active; Single throws if that form holds no chart or
        /// holds several.
        /// </summary>
        private static Chart OpenChart(TheMainForm mainForm, string graphHandler)
        {
            FormsHelper.Answering(() => FormsHelper.Handle(mainForm, graphHandler));
            return MyControlsChangeable.activeForm.Controls.OfType<Chart>().Single();
        }

        /// <summary>
        /// Finds a point by exact equality of its X value, so the energy must come from the same
        /// list the chart was drawn from; First throws if no point matches.
        /// </summary>
        private static double PointAt(Chart chart, int series, double energy)
        {
            return chart.Series[series].Points.First(p => p.XValue == energy).YValues[0];
        }

        [Fact]
        public void EveryChartPlotsItsComputedValues()
        {
            using (TheMainForm mainForm = new TheMainForm())
            {
                mainForm.Show();
                MyMethodsChemicalParse.TextboxCompoundParse("H2O");
                // Answering closes any message box the entry raises, so the test does not block on
                // it.
                FormsHelper.Answering(() => MyMethodsCompositionEntry.CompositionEntry_CompoundsAndMixtures("2"));
                double energy = MyConstants.Energy_Value_For_Chart[40];   // 100 keV

                Chart chart = OpenChart(mainForm, "ButtonGraphMassAttenuationCoefficient_Click");
                // Every chart is checked against the stored array at the index of the same energy
                // in MyVariables.EnergyList, so the plotted and stored results must agree exactly
                // at that point.
                Assert.Equal(MyVariables.MAC501[MyVariables.EnergyList.IndexOf(energy)], PointAt(chart, 0, energy));
                // The fixed bounds also catch a result that is wrong yet plotted faithfully.
                Assert.InRange(PointAt(chart, 0, energy), 0.165, 0.175);
                chart = OpenChart(mainForm, "ButtonGraphLinearAttenuationCoefficient_Click");
                Assert.Equal(MyVariables.LAC501[MyVariables.EnergyList.IndexOf(energy)], PointAt(chart, 0, energy));
                // The linear coefficient chart carries a second series, which is checked against
                // LAC522.
                Assert.Equal(MyVariables.LAC522[MyVariables.EnergyList.IndexOf(energy)], PointAt(chart, 1, energy));
                chart = OpenChart(mainForm, "ButtonGraphCrossSections_Click");
                // Any series may hold the matching point, so the test does not depend on the order
                // of series on this chart.
                Assert.Contains(chart.Series.Cast<Series>(), s => s.Points.Any(p => p.XValue == energy && p.YValues[0] == MyVariables.XS501[MyVariables.EnergyList.IndexOf(energy)]));
                chart = OpenChart(mainForm, "ButtonGraphMeanFreePath_Click");
                Assert.Equal(MyVariables.MFP[MyVariables.EnergyList.IndexOf(energy)], PointAt(chart, 0, energy));
                chart = OpenChart(mainForm, "ButtonGraphHalfValueLayer_Click");
                Assert.Equal(MyVariables.HVL[MyVariables.EnergyList.IndexOf(energy)], PointAt(chart, 0, energy));
                chart = OpenChart(mainForm, "ButtonGraphEffectiveAtomicNumber_Click");
                Assert.Equal(MyVariables.Zeff_Dir[MyVariables.EnergyList.IndexOf(energy)], PointAt(chart, 0, energy));
                // The effective atomic number chart must also have a non-empty second series; only
                // its presence is checked.
                Assert.NotEmpty(chart.Series[1].Points);
                chart = OpenChart(mainForm, "ButtonGraphElectronDensity_Click");
                Assert.Equal(MyVariables.Neff_Dir[MyVariables.EnergyList.IndexOf(energy)], PointAt(chart, 0, energy));

                // Back returns with the GRAPH panel open.
                FormsHelper.Handle(mainForm, "ButtonBackToHome_Click");
                Assert.True(MyControlsChangeable.panelHideGraph.Visible);
            }
        }

        [Fact]
        public void ZoomAndReadOutFollowThePixels()
        {
            using (TheMainForm mainForm = new TheMainForm())
            {
                mainForm.Show();
                MyMethodsChemicalParse.TextboxCompoundParse("H2O");
                FormsHelper.Answering(() => MyMethodsCompositionEntry.CompositionEntry_CompoundsAndMixtures("1"));
                Chart chart = OpenChart(mainForm, "ButtonGraphMassAttenuationCoefficient_Click");
                Form graphForm = MyControlsChangeable.activeForm;
                Axis axisX = chart.ChartAreas[0].AxisX;

                // A move to pixel (300, 200) should write an energy readout into lab_AxisLabel.
                FormsHelper.Handle(graphForm, "ChartMassAttenuationCoefficient_MouseMove", new MouseEventArgs(MouseButtons.None, 0, 300, 200, 0));
                Assert.StartsWith("Energy: ", FormsHelper.Find<Label>(graphForm, "lab_AxisLabel").Text);
                // Zoom is measured as the ratio of the X axis limits: a left release must shrink
                // the ratio, and a right release must restore it to six decimal places.
                double span = axisX.Maximum / axisX.Minimum;
                FormsHelper.Handle(graphForm, "ChartMassAttenuationCoefficient_MouseUp", new MouseEventArgs(MouseButtons.Left, 1, 300, 200, 0));
                Assert.True(axisX.Maximum / axisX.Minimum < span);
                FormsHelper.Handle(graphForm, "ChartMassAttenuationCoefficient_MouseUp", new MouseEventArgs(MouseButtons.Right, 1, 300, 200, 0));
                Assert.Equal(span, axisX.Maximum / axisX.Minimum, 6);
            }
        }

        [Fact]
        public void ChartIsExportedAsAnImage()
        {
            using (TheMainForm mainForm = new TheMainForm())
            {
                mainForm.Show();
                MyMethodsChemicalParse.TextboxCompoundParse("H2O");
                FormsHelper.Answering(() => MyMethodsCompositionEntry.CompositionEntry_CompoundsAndMixtures("1"));
                Chart chart = OpenChart(mainForm, "ButtonGraphMassAttenuationCoefficient_Click");

                // A fresh, randomly named temporary folder lets the exported file be found as the
                // folder's only entry.
                string folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;
                // SaveIn answers the save dialog by moving its offered file name into that folder;
                // exactly one message box is expected, the export description.
                List<string> messages = FormsHelper.Answering(() => FormsHelper.Handle(MyControlsChangeable.activeForm, "ButtonGraphMassAttenuationCoefficientExportChart_Click"), FormsHelper.SaveIn(folder));
                Assert.Equal(new[] { MyMessages.Message_ChartExport_emfDescription }, messages);
                using (Bitmap bitmap = new Bitmap(Directory.GetFiles(folder).Single()))
                {
                    Assert.Equal(chart.Size, bitmap.Size);
                    // Besides matching the chart's size, the middle row of the image must hold
                    // more than one colour, so a blank export fails.
                    Assert.True(Enumerable.Range(0, bitmap.Width).Select(x => bitmap.GetPixel(x, bitmap.Height / 2)).Distinct().Count() > 1);
                }
                Directory.Delete(folder, true);
            }
        }
    }
}
