/*
 * Drives the main form through its buildup-factor buttons for water, lead, hydrogen and lead
 * oxide, and checks the tables that open. Entered builds and shows a form, parses a formula and
 * answers the composition entry with density 1. Click runs a handler while answering its dialogs
 * and hands back the data grid of any new active form. Rows are found by the energy in column 1.
 * The lead oxide case must first pick one Zeq per energy line before the table opens.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Nowcasting;
using Xunit;

namespace ObriTra.Tests
{
    public class BuildupFactorTests
    {
        private static TheMainForm Entered(string formula)
        {
            TheMainForm mainForm = new TheMainForm();
            mainForm.Show();
            MyMethodsChemicalParse.TextboxCompoundParse(formula);
            FormsHelper.Answering(() => MyMethodsCompositionEntry.CompositionEntry_CompoundsAndMixtures("1"));
            return mainForm;
        }

        private static List<string> Click(TheMainForm mainForm, string handler, out DataGridView grid)
        {
            Form before = MyControlsChangeable.activeForm;
            List<string> messages = FormsHelper.Answering(() => FormsHelper.Handle(mainForm, handler));
            // A handler that only shows a message leaves the active form unchanged, so grid is
            // null; the hydrogen test relies on this to show that no table opened.
            grid = MyControlsChangeable.activeForm == before ? null : FormsHelper.Find<DataGridView>(MyControlsChangeable.activeForm, "dataGridViewDataTable");
            return messages;
        }

        private static DataRow RowAt(DataGridView grid, double energy)
        {
            // The energy cell is compared exactly, so the argument must be a value the table
            // holds; First throws when no row matches.
            return ((DataTable)grid.DataSource).Rows.Cast<DataRow>().First(r => (double)r[1] == energy);
        }

        [Fact]
        public void WaterExposureAndEnergyAbsorptionBuildupFactors()
        {
            using (TheMainForm mainForm = Entered("H2O"))
            {
                Assert.Empty(Click(mainForm, "ButtonDataExposureBuildupFactor_Click", out DataGridView ebf));
                Assert.Equal(25, ebf.Rows.Count);
                DataRow MeV = RowAt(ebf, 1000);
                Assert.InRange(double.Parse((string)MeV["Zeq"]), 7.2, 7.8);
                Assert.InRange(double.Parse((string)MeV["EBF at 1-MFP"]), 2.0, 2.2);
                Assert.InRange(double.Parse((string)MeV["EBF at 10-MFP"]), 25, 29);
                // Columns 9 to 26 hold the 18 depth values; each must exceed the one before, so
                // the buildup factor rises with depth.
                double[] depths = Enumerable.Range(9, 18).Select(c => double.Parse((string)MeV[c])).ToArray();
                Assert.True(depths.Zip(depths.Skip(1), (a, b) => b > a).All(rises => rises));

                Assert.Empty(Click(mainForm, "ButtonDataEnergyAbsorptionBuildupFactor_Click", out DataGridView eabf));
                // The exposure and energy-absorption tables must differ at 10 mfp, so the two
                // handlers cannot give the same figures.
                Assert.NotEqual((string)MeV["EBF at 10-MFP"], (string)RowAt(eabf, 1000)["EABF at 10-MFP"]);
            }
        }

        [Fact]
        public void LeadAloneUsesItsOwnParameters()
        {
            using (TheMainForm mainForm = Entered("Pb"))
            {
                Click(mainForm, "ButtonDataExposureBuildupFactor_Click", out DataGridView ebf);
                int lead = Array.IndexOf(MyConstants.Zi_For_BuildupFactor, 82);
                for (int e = 0; e < 25; e++)
                {
                    // The standard's own parameters of lead: the buildup factor at 1 mfp is b.
                    DataRow row = RowAt(ebf, MyConstants.Energy_Value_For_BuildupFactor[e]);
                    // Pure lead's Zeq is its own Z, 82, so each energy's value at 1 mfp must equal
                    // lead's own b as E5 text, or the dash shown where b is 0.
                    double b = MyConstants.GP_Fitting_b[lead, 0, e];
                    Assert.Equal("82.00000", row["Zeq"]);
                    Assert.Equal(b == 0 ? "-" : b.ToString("E5"), row["EBF at 1-MFP"]);
                }
            }
        }

        [Fact]
        public void ZeqOutsideTheTablesIsRefused()
        {
            using (TheMainForm mainForm = Entered("H"))
            {
                Assert.Equal(new[] { MyMessages.Message_BuildupFactorErrorRange }, Click(mainForm, "ButtonDataExposureBuildupFactor_Click", out DataGridView grid));
                Assert.Null(grid);
            }
        }

        [Fact]
        public void SeveralZeqAreChosenOnePerEnergyLine()
        {
            using (TheMainForm mainForm = Entered("PbO"))
            {
                Assert.Equal(new[] { MyMessages.Message_BuildupFactorMultipleZeq }, Click(mainForm, "ButtonDataExposureBuildupFactor_Click", out DataGridView resolve));
                Form resolveForm = MyControlsChangeable.activeForm;
                List<string> messages = new List<string>();
                double[] chosen = new double[25];
                foreach (DataGridViewRow row in resolve.Rows)
                {
                    // Picks column 3 when that cell holds a value and column 2 otherwise, records
                    // the value under its energy's index, then clicks it; all the clicks together
                    // must give exactly the one resolved message.
                    int column = Convert.ToString(row.Cells[3].Value) != "" ? 3 : 2;
                    chosen[Array.IndexOf(MyConstants.Energy_Value_For_BuildupFactor, (double)row.Cells[1].Value)] = double.Parse((string)row.Cells[column].Value);
                    messages.AddRange(FormsHelper.Answering(() => FormsHelper.Handle(resolveForm, "DataGridViewDataTable_CellClick", new DataGridViewCellEventArgs(column, row.Index))));
                }
                Assert.Equal(new[] { MyMessages.Message_BuildupFactorMultipleZeqResolved }, messages);

                Assert.Empty(Click(mainForm, "ButtonDataExposureBuildupFactor_Click", out DataGridView ebf));
                for (int e = 0; e < 25; e++)
                {
                    // The second click opens the table with the chosen Zeq on every energy line,
                    // shown to five decimals.
                    Assert.Equal(chosen[e].ToString("F5"), RowAt(ebf, MyConstants.Energy_Value_For_BuildupFactor[e])["Zeq"]);
                }
            }
        }
    }
}
