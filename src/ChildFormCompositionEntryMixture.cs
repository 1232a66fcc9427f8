/*
 * Reads a mixture as trimmed, non-blank lines, one part per line, and parses them all. It then
 * names the entry by joining a piece of each line and passes the density text to the shared
 * composition entry step. Each stage that fails shows a message and leaves the form open. On
 * success the form closes and resets the main window's bottom label to "Home".
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace ObriTra
{
    /// <summary>
    /// Entry of a mixture, one "formula weight" line for each part, with an optional density.
    /// </summary>
    public partial class ChildFormCompositionEntryMixture : Form
    {
        public ChildFormCompositionEntryMixture()
        {
            InitializeComponent();
        }

        private void ButtonMixtureEntry_Click(object sender, EventArgs e)
        {
            // Blank and whitespace-only lines are dropped, so they reach neither the parser nor
            // the entry name.
            string[] allLines = textBoxMixtureLines.Lines.Select(line => line.Trim()).Where(line => line != "").ToArray();
            try
            {
                MyMethodsChemicalParse.TextboxMixtureParse(allLines);
            }
            catch (Exception)
            {
                // The message text comes from shared variables rather than from the caught
                // exception.
                MessageBox.Show("Error on line " + MyVariables.error_MixtureEntryLineNumber + ": " + MyVariables.error_MixtureEntryLineName);
                return;
            }

            try
            {
                // Element 0 of each line's LineEntryChop result is joined with " + ", so two lines
                // give a name of the form "A + B".
                MyVariables.EntryNameForFile = string.Join(" + ", allLines.Select(line => MyMethodsChemicalParse.LineEntryChop(line)[0]));
                MyMethodsCompositionEntry.CompositionEntry_CompoundsAndMixtures(textBoxMixtureDensity.Text);
            }
            catch (Exception) { MessageBox.Show(MyMessages.Message_DensityIncorrect); return; }

            this.Close();
            MyControlsChangeable.labelTextBottomMain.Text = "Home";
        }
    }
}
