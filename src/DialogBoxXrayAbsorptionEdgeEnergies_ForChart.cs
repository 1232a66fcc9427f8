using System;
using System.Windows.Forms;

namespace ObriTra
{
    /// <summary>
    /// Lists the X-ray absorption edge energies of the entered elements, for reading a chart.
    /// </summary>
    public partial class DialogBoxXrayAbsorptionEdgeEnergies_ForChart : Form
    {
        public DialogBoxXrayAbsorptionEdgeEnergies_ForChart()
        {
            InitializeComponent();
        }

        private void DialogBoxXrayAbsorptionEdgeEnergies_ForChart_Load(object sender, EventArgs e)
        {
            MyMethodsEnergies.BindXrayAbsorptionEdgeEnergiesForChartToDataGridView(dataGridViewXrayEdges);
        }

        private void ButtonXrayEdgesClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
