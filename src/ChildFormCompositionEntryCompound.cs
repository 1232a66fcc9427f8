/*
 * Checks the typed formula by parsing it, then records it as the entry name and passes the density
 * text to the shared composition entry step. Each stage that fails shows its own message and
 * leaves the form open. On success the form closes and the main window's bottom label is set to
 * "Home".
 */
using System;
using System.Windows.Forms;

namespace ObriTra
{
    /// <summary>
    /// Entry of a compound by its chemical formula (such as H2O), with an optional density.
    /// </summary>
    public partial class ChildFormCompositionEntryCompound : Form
    {
        public ChildFormCompositionEntryCompound()
        {
            InitializeComponent();
        }

        private void ButtonCompoundEntry_Click(object sender, EventArgs e)
        {
            try
            {
                // Any exception while parsing the trimmed formula counts as a bad formula, before
                // the density is read.
                MyMethodsChemicalParse.TextboxCompoundParse(textBoxCompoundFormula.Text.Trim());
            }
            catch (Exception) { MessageBox.Show("Error on chemical formula entry."); return; }

            try
            {
                MyVariables.EntryNameForFile = textBoxCompoundFormula.Text.Trim();
                MyMethodsCompositionEntry.CompositionEntry_CompoundsAndMixtures(textBoxCompoundDensity.Text);
            }
            catch (Exception) { MessageBox.Show(MyMessages.Message_DensityIncorrect); return; }

            this.Close();
            MyControlsChangeable.labelTextBottomMain.Text = "Home";
        }
    }
}
