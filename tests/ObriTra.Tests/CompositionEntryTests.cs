/*
 * Runs composition entry through the forms. A menu handler opens an entry form, which becomes
 * MyControlsChangeable.activeForm; the test fills its text boxes, clicks its entry button and
 * compares the messages shown. A successful entry shows the result buttons and can be checked in
 * the entry table, and a reset hides them again. A refused entry leaves the form open and the
 * results hidden.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Nowcasting;
using Xunit;

namespace ObriTra.Tests
{
    public class CompositionEntryTests
    {
        private static List<string> Enter(TheMainForm mainForm, string menuHandler, string entryBox, string entry, string densityBox, string density)
        {
            FormsHelper.Handle(mainForm, menuHandler);
            Form entryForm = MyControlsChangeable.activeForm;
            FormsHelper.Find<TextBox>(entryForm, entryBox).Text = entry;
            FormsHelper.Find<TextBox>(entryForm, densityBox).Text = density;
            // The compound and mixture forms have different entry buttons, so the handler is
            // picked by the form's type.
            string handler = entryForm is ChildFormCompositionEntryCompound ? "ButtonCompoundEntry_Click" : "ButtonMixtureEntry_Click";
            return FormsHelper.Answering(() => FormsHelper.Handle(entryForm, handler));
        }

        private static DataTable CheckTable(TheMainForm mainForm)
        {
            FormsHelper.Handle(mainForm, "ButtonHomeCheckEntry_Click");
            return (DataTable)FormsHelper.Find<DataGridView>(MyControlsChangeable.activeForm, "dataGridViewDataTable").DataSource;
        }

        [Fact]
        public void CompoundEntryEnablesResultsAndCheckShowsFractions()
        {
            using (TheMainForm mainForm = new TheMainForm())
            {
                mainForm.Show();
                var messages = Enter(mainForm, "ButtonCompositionCompound_Click", "textBoxCompoundFormula", "H2O", "textBoxCompoundDensity", "1");
                Assert.Equal(new[] { "Entry successful." }, messages);
                Assert.True(MyControlsChangeable.buttonHideGraph.Visible && MyControlsChangeable.buttonHideData.Visible && MyControlsChangeable.buttonHideCheckEntry.Visible);
                Assert.Equal("H2O", MyVariables.EntryNameForFile);

                DataTable composition = CheckTable(mainForm);
                Assert.Equal(2, composition.Rows.Count);
                // H2O has atom fractions 2/3 and 1/3. By weight, hydrogen is 2 × 1.008 / 18.015 ≈
                // 0.112 and oxygen the remaining 0.888; each is compared to three decimals.
                Assert.Equal(0.667, double.Parse((string)composition.Rows[0]["Atom Fraction"]), 3);
                Assert.Equal(0.112, double.Parse((string)composition.Rows[0]["Weight Fraction"]), 3);
                Assert.Equal(0.333, double.Parse((string)composition.Rows[1]["Atom Fraction"]), 3);
                Assert.Equal(0.888, double.Parse((string)composition.Rows[1]["Weight Fraction"]), 3);
                Assert.Equal(1.0, double.Parse((string)composition.Rows[0]["Density (g / cm³)"]));

                FormsHelper.Handle(mainForm, "ButtonHomeResetEntry_Click");
                Assert.True(MyControlsChangeable.buttonHideCompositionEntry.Visible);
                Assert.False(MyControlsChangeable.buttonHideGraph.Visible);
                Assert.Equal(0, MyVariables.Entry.Sum());
            }
        }

        [Fact]
        public void ElementEntryFromThePeriodicTable()
        {
            using (TheMainForm mainForm = new TheMainForm())
            {
                mainForm.Show();
                FormsHelper.Handle(mainForm, "ButtonCompositionElement_Click");
                Form elementForm = MyControlsChangeable.activeForm;
                FormsHelper.Handle(elementForm, "ButtonElement82_Click");
                FormsHelper.Find<TextBox>(elementForm, "textBoxElementDensity").Text = "11.35";
                Assert.Equal(new[] { "Entry successful." }, FormsHelper.Answering(() => FormsHelper.Handle(elementForm, "ButtonElementEntry_Click")));
                Assert.Equal("Lead", MyVariables.EntryNameForFile);
                // Entry is indexed by Z - 1, so index 81 is lead, the only element, with fraction
                // 1.
                Assert.Equal(1.0, MyVariables.Entry[81]);
                Assert.Equal(11.35, MyVariables.Density);
                Assert.True(MyControlsChangeable.buttonHideGraph.Visible);
            }
        }

        [Fact]
        public void MixtureEntryWithoutDensityDisablesDensityItems()
        {
            using (TheMainForm mainForm = new TheMainForm())
            {
                mainForm.Show();
                var messages = Enter(mainForm, "ButtonCompositionMixture_Click", "textBoxMixtureLines", "H2O 0.9\r\nNaCl 0.1", "textBoxMixtureDensity", "");
                Assert.StartsWith("Entry successful (no density).", messages.Single());
                // Column 0 of the check table holds Z, so H2O and NaCl give hydrogen, oxygen,
                // sodium and chlorine in ascending order.
                Assert.Equal(new[] { 1, 8, 11, 17 }, CheckTable(mainForm).Rows.Cast<DataRow>().Select(r => (int)r[0]));
                // Without a density, the buttons that need one (linear attenuation, mean free path
                // and half-value layer) are disabled, while the mass attenuation coefficient,
                // which needs none, stays enabled.
                Assert.False(FormsHelper.Find<Button>(mainForm, "buttonGraphLinearAttenuationCoefficient").Enabled);
                Assert.False(FormsHelper.Find<Button>(mainForm, "buttonDataMeanFreePath").Enabled);
                Assert.False(FormsHelper.Find<Button>(mainForm, "buttonDataHalfValueLayer").Enabled);
                Assert.True(FormsHelper.Find<Button>(mainForm, "buttonGraphMassAttenuationCoefficient").Enabled);
            }
        }

        [Theory]
        [InlineData("ButtonCompositionCompound_Click", "textBoxCompoundFormula", "H2X", "textBoxCompoundDensity", "1", "Error on chemical formula entry.")]
        [InlineData("ButtonCompositionCompound_Click", "textBoxCompoundFormula", "H2O", "textBoxCompoundDensity", "-1", "Error on density entry.")]
        [InlineData("ButtonCompositionMixture_Click", "textBoxMixtureLines", "H2O 0.9\r\nNaCl -0.1", "textBoxMixtureDensity", "", "Error on line 2: NaCl -0.1")]
        [InlineData("ButtonCompositionMixture_Click", "textBoxMixtureLines", "H2O\r\nNaCl 0.1", "textBoxMixtureDensity", "", "Error on line 1: H2O")]
        public void BadEntryIsRefusedWithItsMessage(string menuHandler, string entryBox, string entry, string densityBox, string density, string message)
        {
            using (TheMainForm mainForm = new TheMainForm())
            {
                mainForm.Show();
                Assert.Equal(new[] { message }, Enter(mainForm, menuHandler, entryBox, entry, densityBox, density));
                Assert.False(MyControlsChangeable.buttonHideGraph.Visible);
                // The entry form stays undisposed, so the entry can be corrected in place.
                Assert.False(MyControlsChangeable.activeForm.IsDisposed);
            }
        }
    }
}
