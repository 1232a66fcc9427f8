/*
 * Fills the shared MyVariables lists behind the energy grid by copying default energies and grid
 * names from MyConstants, labelling user energies, or adding X-ray edge energies for the chart.
 * EnergyGridNamesUserDefined sizes its names from EnergyList, so it needs the energy list filled
 * first.
 */
using System.Linq;
using System.Windows.Forms;

using System.IO; // for StreamReader class
using System.Reflection; // for obtaining the current program version
using System.Windows.Forms.DataVisualization.Charting;

namespace ObriTra
{
    internal partial class MyMethodsEnergies
    {



        public static void EnergyGridValuesForChart_ToList()
        {
            //Calculate X-ray Edges and add them to the energy list for the graph
            EnergyGridForXrayEdges_CalculateSelected();
            EnergyGridForXrayEdges_AddToEnergyListForGraph();
        }

        public static void EnergyGridValuesForDefaultEpiXS()
        {

            MyVariables.EnergyList.Clear();
            // ToList builds a new list, so later edits to EnergyList leave
            // MyConstants.Energy_Value unchanged.
            MyVariables.EnergyList = MyConstants.Energy_Value.ToList();

        }

        public static void EnergyGridNamesDefaultEpiXS()
        {

            MyVariables.EnergyGridName.Clear();
            MyVariables.EnergyGridName = MyConstants.Energy_Grid.ToList();
        
        }

        public static void EnergyGridNamesUserDefined()
        {

            MyVariables.EnergyGridName.Clear();

            // Gives one label per energy, so 5 energies yield 5 names, and an empty EnergyList
            // leaves no names.
            for (int i = 0; i < MyVariables.EnergyList.Count; i++)
            {
                MyVariables.EnergyGridName.Add("User-defined");
            }

        }

    }
}
