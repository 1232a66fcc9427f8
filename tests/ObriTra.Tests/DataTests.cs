/*
 * Opens the main form's data tables, energy dialog and X-ray edge dialog for water and checks what
 * they contain. EnergyAnswer builds the callback that answers the energy dialog. OpenTable clicks
 * a data button, answers that dialog and returns the DataTable behind the grid of the form that
 * opened. CellAt parses a cell of the row at a given energy. The tests cover refused user
 * energies, each quantity's table value against the list the calculation fills, copying to the
 * clipboard, CSV export to a temporary folder, and the edge list of the chart dialog.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Nowcasting;
using Xunit;

namespace ObriTra.Tests
{
    public class DataTests
    {
        /// <summary>
        /// Answers the energy dialog: the default grid, or the user's lines.
        /// </summary>
        private static Action<Form> EnergyAnswer(params string[] userEntries)
        {
            return dialog =>
            {
                if (userEntries.Length > 0)
                {
                    FormsHelper.Find<RadioButton>(dialog, "radioButtonEnergyUserDefined").Checked = true;
                }
                // DefaultIfEmpty(null) gives one pass with null when there are no entries, so OK
                // is clicked once on the default grid. Otherwise each entry is typed and OK
                // clicked in turn, so a refused entry is followed by the next one.
                foreach (string entry in userEntries.DefaultIfEmpty(null))
                {
                    if (entry != null) FormsHelper.Find<TextBox>(dialog, "textBoxEnergyUserDefined").Text = entry;
                    FormsHelper.Handle(dialog, "ButtonEnergyOK_Click");
                }
            };
        }

        private static DataTable OpenTable(TheMainForm mainForm, string dataHandler, Action<Form> answer = null)
        {
            FormsHelper.Answering(() => FormsHelper.Handle(mainForm, dataHandler), answer ?? EnergyAnswer());
            return (DataTable)FormsHelper.Find<DataGridView>(MyControlsChangeable.activeForm, "dataGridViewDataTable").DataSource;
        }

        private static double CellAt(DataTable table, double energy, int column)
        {
            // Column 1 holds the energy and is matched exactly; the chosen cell holds text and is
            // parsed back to a double.
            return double.Parse((string)table.Rows.Cast<DataRow>().First(r => (double)r[1] == energy)[column]);
        }

        private static TheMainForm WaterEntered()
        {
            TheMainForm mainForm = new TheMainForm();
            mainForm.Show();
            MyMethodsChemicalParse.TextboxCompoundParse("H2O");
            // Sets the name that the save name checked below expects.
            MyVariables.EntryNameForFile = "H2O";
            FormsHelper.Answering(() => MyMethodsCompositionEntry.CompositionEntry_CompoundsAndMixtures("1"));
            return mainForm;
        }

        [Fact]
        public void EnergyDialogTakesUserEnergiesAndRefusesBadOnes()
        {
            // Four answers in turn: an empty box, text that is no number, 0.5, which is out of
            // range, and a list whose blank line is skipped, giving 10, 100 and 1000. Each refusal
            // gives one message, in order.
            List<string> messages = FormsHelper.Answering(MyControlsChangeable.ShowEnergyForm, EnergyAnswer("", "abc", "0.5", "10\r\n100\r\n\r\n1000"));
            Assert.Equal(new[] { MyMessages.Message_EnergyEntryNone, MyMessages.Message_EnergyEntryError, MyMessages.Message_EnergyEntryNotWithinRange }, messages);
            Assert.Equal(new[] { 10.0, 100, 1000 }, MyVariables.EnergyList);
            Assert.False(DialogBoxEnergy.IsEpiXSDefaultChecked);

            using (TheMainForm mainForm = WaterEntered())
            {
                DataTable table = OpenTable(mainForm, "ButtonDataMassAttenuationCoefficient_Click", EnergyAnswer("10\r\n100\r\n1000"));
                Assert.Equal(3, table.Rows.Count);
                // Column 0 names the energy source, here User-defined.
                Assert.Equal("User-defined", table.Rows[0][0]);
            }
        }

        [Fact]
        public void EachTableShowsItsQuantityOnTheDefaultGrid()
        {
            using (TheMainForm mainForm = WaterEntered())
            {
                DataTable table = OpenTable(mainForm, "ButtonDataMassAttenuationCoefficient_Click");
                Assert.Equal(MyConstants.Energy_Value.Length, table.Rows.Count);
                Assert.InRange(CellAt(table, 100, 7), 0.168, 0.174);
                Assert.Equal(" - H2O (by EPICS2017)", MyMessages.FileSaveName());

                foreach (var quantity in new (string Handler, Func<List<double>> Values, int Column)[]
                {
                    ("ButtonDataCrossSections_Click", () => MyVariables.XS501, 7),
                    ("ButtonDataLinearAttenuationCoefficient_Click", () => MyVariables.LAC501, 7),
                    ("ButtonDataMeanFreePath_Click", () => MyVariables.MFP, 2),
                    ("ButtonDataHalfValueLayer_Click", () => MyVariables.HVL, 2),
                    ("ButtonDataEffectiveAtomicNumber_Click", () => MyVariables.Zeff_Dir, 2),
                    ("ButtonDataElectronDensity_Click", () => MyVariables.Neff_Dir, 2),
                })
                {
                    table = OpenTable(mainForm, quantity.Handler);
                    double computed = quantity.Values()[MyVariables.EnergyList.IndexOf(100)];
                    // Comparing the ratio to 1 to four decimals holds quantities of very different
                    // sizes to the same relative precision; each handler comes with the column
                    // that holds its value.
                    Assert.Equal(1.0, CellAt(table, 100, quantity.Column) / computed, 4);
                }

                DataTable edges = OpenTable(mainForm, "ButtonDataXrayAbsorptionEdges_Click");
                // Every Z from 1 to 100 must appear at least once, however many edge rows an
                // element has.
                Assert.Equal(Enumerable.Range(1, 100), edges.Rows.Cast<DataRow>().Select(r => (int)r[0]).Distinct().OrderBy(z => z));
                FormsHelper.Handle(mainForm, "ButtonBackToHome_Click");
                Assert.True(MyControlsChangeable.panelHideData.Visible);
            }
        }

        [Fact]
        public void TableIsCopiedAndExportedAsCsv()
        {
            using (TheMainForm mainForm = WaterEntered())
            {
                DataTable table = OpenTable(mainForm, "ButtonDataMassAttenuationCoefficient_Click");
                Form dataForm = MyControlsChangeable.activeForm;
                DataRow row = table.Rows.Cast<DataRow>().First(r => (double)r[1] == 100);
                string[] header = table.Columns.Cast<DataColumn>().Select(c => c.ColumnName).ToArray();
                Assert.Equal(MyVariables.MAC501[MyVariables.EnergyList.IndexOf(100)], double.Parse((string)row[7]), 4);

                FormsHelper.Handle(dataForm, "ButtonDataTableCopy_Click");
                // A row header cell, empty, begins each line.
                string[] copied = Clipboard.GetText().Split(new[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries).Select(line => line.Trim('\t')).ToArray();
                Assert.Equal(string.Join("\t", header), copied[0]);
                // Trimming tabs removes that empty first cell, and any trailing tab, so a copied
                // line can equal the row's values joined by tabs.
                Assert.Contains(string.Join("\t", row.ItemArray), copied);

                string folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;
                List<string> messages = FormsHelper.Answering(() => FormsHelper.Handle(dataForm, "ButtonDataTableExportCSV_Click"), FormsHelper.SaveIn(folder));
                Assert.Equal(new[] { "Data exported successfully." }, messages);
                string[] csv = File.ReadAllLines(Directory.GetFiles(folder, "*.csv").Single());
                // The folder is removed before the assertions, so a failing assertion leaves no
                // temporary files behind.
                Directory.Delete(folder, true);
                // Each CSV line, the header included, ends with a comma after its last value.
                Assert.Equal(string.Join(",", header) + ",", csv[0]);
                Assert.Contains(string.Join(",", row.ItemArray) + ",", csv);
            }
        }

        [Fact]
        public void ChartXrayDialogListsTheEnteredElementsEdges()
        {
            using (TheMainForm mainForm = WaterEntered())
            {
                FormsHelper.Answering(() => FormsHelper.Handle(mainForm, "ButtonGraphMassAttenuationCoefficient_Click"));
                DataTable edges = null;
                // The dialog's table is captured inside the answer, before
                // ButtonXrayEdgesClose_Click closes the dialog.
                FormsHelper.Answering(() => FormsHelper.Handle(MyControlsChangeable.activeForm, "ButtonGraphMassAttenuationCoefficientViewXray_Click"), dialog =>
                {
                    edges = (DataTable)FormsHelper.Find<DataGridView>(dialog, "dataGridViewXrayEdges").DataSource;
                    FormsHelper.Handle(dialog, "ButtonXrayEdgesClose_Click");
                });
                // Only hydrogen and oxygen, Z 1 and 8, may be listed for water, each possibly on
                // several rows.
                Assert.Equal(new[] { 1, 8 }, edges.Rows.Cast<DataRow>().Select(r => (int)r[0]).Distinct());
                Assert.InRange(edges.Rows.Cast<DataRow>().Max(r => (double)r[3]), 0.53, 0.55);
            }
        }
    }
}
