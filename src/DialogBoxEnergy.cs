using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace ObriTra
{
    /// <summary>
    /// Asks for the energies of a DATA table: the default grid, or the user's energies (one a
    /// line, keV). On OK it fills MyVariables.EnergyList and closes.
    /// </summary>
    public partial class DialogBoxEnergy : Form
    {
        /// <summary>
        /// True when the default grid was chosen at the last OK; MyMethodsDataResults reads it to
        /// name the grid of each energy.
        /// </summary>
        public static bool IsEpiXSDefaultChecked { get; private set; } = true;

        public DialogBoxEnergy()
        {
            InitializeComponent();
        }

        private void DialogBoxEnergy_Load(object sender, EventArgs e)
        {
            MyMethodsEnergies.BindDefaultEnergiesToDataGridView(dataGridViewEnergyDefault);
        }

        private void RadioButtonEnergyDefault_CheckedChanged(object sender, EventArgs e)
        {
            // Only the chosen kind of entry can be used.
            dataGridViewEnergyDefault.Enabled = radioButtonEnergyDefault.Checked;
            textBoxEnergyUserDefined.Enabled = !radioButtonEnergyDefault.Checked;
        }

        private void ButtonEnergyOK_Click(object sender, EventArgs e)
        {
            if (radioButtonEnergyDefault.Checked)
            {
                MyMethodsEnergies.EnergyGridValuesForDefaultEpiXS();
            }
            else
            {
                List<double> energies = new List<double>();
                foreach (string line in textBoxEnergyUserDefined.Lines)
                {
                    if (line.Trim() == "") continue;
                    if (!double.TryParse(line.Trim(), out double energy))
                    {
                        MessageBox.Show(MyMessages.Message_EnergyEntryError);
                        return;
                    }
                    // 1 keV to 1 GeV.
                    if (energy < 1 || energy > 1000000)
                    {
                        MessageBox.Show(MyMessages.Message_EnergyEntryNotWithinRange);
                        return;
                    }
                    energies.Add(energy);
                }
                if (energies.Count == 0)
                {
                    MessageBox.Show(MyMessages.Message_EnergyEntryNone);
                    return;
                }
                MyVariables.EnergyList = energies;
            }

            IsEpiXSDefaultChecked = radioButtonEnergyDefault.Checked;
            this.Close();
        }
    }
}
