/*
 * Resamples the EPICS2017_051 tables onto the shared grid MyVariables.EnergyList and stores the
 * results in static lists read elsewhere in the program. InterpolateLinear fills four per-table
 * lists and folds seventeen further tables into XSINT522. GetXS501 adds those five lists point by
 * point into XSINT501, which only works after InterpolateLinear has run for the current grid.
 * GetXrayAbsorptionEnergies pairs the first energy of each folded table with a subshell label, and
 * ClearLists resets the lists for a new run.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace ObriTra
{
    class InterpolateEPICS2017_051
    {
        /// <summary>
        /// Once InterpolateLinear has run, these lists are aligned with MyVariables.EnergyList, one
        /// value per grid point. XSINT522 accumulates the seventeen tables EN534 through EN552
        /// rather than holding one table.
        /// </summary>
        public static List<double>
            XSINT502 = new List<double>(),
            XSINT504 = new List<double>(),
            XSINT515 = new List<double>(),
            XSINT517 = new List<double>(),
            XSINT522 = new List<double>();
        /// <summary>
        /// Written only by GetXrayAbsorptionEnergies. Position k matches position k of
        /// XrayEdgeLabels, so the two lists must grow in step.
        /// </summary>
        public static List<double> XrayEdgeEnergies = new List<double>();
        public static List<string> XrayEdgeLabels = new List<string>();
        /// <summary>
        /// Only GetXS501 fills this list, and ClearLists does not empty it.
        /// </summary>
        public static List<double> XSINT501 = new List<double>();


        /// <summary>
        /// Sums the five resampled lists at each grid index. For example, 1, 0, 2, 0.5 and 4 at
        /// index 3 give 7.5 at XSINT501[3]. It requires InterpolateLinear to have run for the
        /// current EnergyList.
        /// </summary>
        public static void GetXS501()
        {
            // Clearing here keeps repeated calls from appending a second set of totals.
            XSINT501.Clear();
            for (int i = 0; i < MyVariables.EnergyList.Count; i++)
            {
                // Any of the five lists being shorter than EnergyList, for instance right after
                // ClearLists, throws ArgumentOutOfRangeException.
                XSINT501.Add(XSINT502[i] + XSINT504[i] + XSINT515[i] + XSINT517[i] + XSINT522[i]);
            }
        }

        /// <summary>
        /// Each LinearImplement call gets a table's energies, its values and a new array copy of
        /// the grid. All outputs therefore share the same points and can be added position by
        /// position.
        /// </summary>
        public static void InterpolateLinear()
        {
            XSINT502 = MyMethodsInterpolation.LinearImplement(EPICS2017_051.EN502, EPICS2017_051.XS502, MyVariables.EnergyList.ToArray()).ToList();
            XSINT504 = MyMethodsInterpolation.LinearImplement(EPICS2017_051.EN504, EPICS2017_051.XS504, MyVariables.EnergyList.ToArray()).ToList();
            XSINT515 = MyMethodsInterpolation.LinearImplement(EPICS2017_051.EN515, EPICS2017_051.XS515, MyVariables.EnergyList.ToArray()).ToList();
            XSINT517 = MyMethodsInterpolation.LinearImplement(EPICS2017_051.EN517, EPICS2017_051.XS517, MyVariables.EnergyList.ToArray()).ToList();
            // XSINT522 starts from the EN534/XS534 table. Each later line folds in the next table
            // up to EN552, skipping 548 and 549, and the list returned by AddListSubToMain becomes
            // the new accumulator.
            XSINT522 = MyMethodsInterpolation.LinearImplement(EPICS2017_051.EN534, EPICS2017_051.XS534, MyVariables.EnergyList.ToArray()).ToList();
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_051.EN535, EPICS2017_051.XS535, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_051.EN536, EPICS2017_051.XS536, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_051.EN537, EPICS2017_051.XS537, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_051.EN538, EPICS2017_051.XS538, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_051.EN539, EPICS2017_051.XS539, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_051.EN540, EPICS2017_051.XS540, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_051.EN541, EPICS2017_051.XS541, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_051.EN542, EPICS2017_051.XS542, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_051.EN543, EPICS2017_051.XS543, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_051.EN544, EPICS2017_051.XS544, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_051.EN545, EPICS2017_051.XS545, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_051.EN546, EPICS2017_051.XS546, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_051.EN547, EPICS2017_051.XS547, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_051.EN550, EPICS2017_051.XS550, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_051.EN551, EPICS2017_051.XS551, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_051.EN552, EPICS2017_051.XS552, MyVariables.EnergyList.ToArray()).ToList());
        }

        /// <summary>
        /// Appends to both lists without clearing, so calling twice without ClearLists duplicates
        /// every entry. It can run before or after InterpolateLinear.
        /// </summary>
        public static void GetXrayAbsorptionEnergies()
        {
            // Each entry is index 0, the first tabulated energy, of the table folded in at the
            // same position in InterpolateLinear. An empty table would throw here.
            XrayEdgeEnergies.Add(EPICS2017_051.EN534[0]);
            XrayEdgeEnergies.Add(EPICS2017_051.EN535[0]);
            XrayEdgeEnergies.Add(EPICS2017_051.EN536[0]);
            XrayEdgeEnergies.Add(EPICS2017_051.EN537[0]);
            XrayEdgeEnergies.Add(EPICS2017_051.EN538[0]);
            XrayEdgeEnergies.Add(EPICS2017_051.EN539[0]);
            XrayEdgeEnergies.Add(EPICS2017_051.EN540[0]);
            XrayEdgeEnergies.Add(EPICS2017_051.EN541[0]);
            XrayEdgeEnergies.Add(EPICS2017_051.EN542[0]);
            XrayEdgeEnergies.Add(EPICS2017_051.EN543[0]);
            XrayEdgeEnergies.Add(EPICS2017_051.EN544[0]);
            XrayEdgeEnergies.Add(EPICS2017_051.EN545[0]);
            XrayEdgeEnergies.Add(EPICS2017_051.EN546[0]);
            XrayEdgeEnergies.Add(EPICS2017_051.EN547[0]);
            XrayEdgeEnergies.Add(EPICS2017_051.EN550[0]);
            XrayEdgeEnergies.Add(EPICS2017_051.EN551[0]);
            XrayEdgeEnergies.Add(EPICS2017_051.EN552[0]);

            XrayEdgeLabels.Add("K (1S1/2)");
            XrayEdgeLabels.Add("L1 (2S1/2)");
            XrayEdgeLabels.Add("L2 (2P1/2)");
            XrayEdgeLabels.Add("L3 (2P3/2)");
            XrayEdgeLabels.Add("M1 (3S1/2)");
            XrayEdgeLabels.Add("M2 (3P1/2)");
            XrayEdgeLabels.Add("M3 (3P3/2)");
            XrayEdgeLabels.Add("M4 (3D3/2)");
            XrayEdgeLabels.Add("M5 (3D5/2)");
            XrayEdgeLabels.Add("N1 (4S1/2)");
            XrayEdgeLabels.Add("N2 (4P1/2)");
            XrayEdgeLabels.Add("N3 (4P3/2)");
            XrayEdgeLabels.Add("N4 (4D3/2)");
            XrayEdgeLabels.Add("N5 (4D5/2)");
            XrayEdgeLabels.Add("O1 (5S1/2)");
            XrayEdgeLabels.Add("O2 (5P1/2)");
            XrayEdgeLabels.Add("O3 (5P3/2)");            
        }

        /// <summary>
        /// Resets the interpolated and edge lists so the next InterpolateLinear and
        /// GetXrayAbsorptionEnergies start empty. XSINT501 keeps its old values until GetXS501
        /// rebuilds it.
        /// </summary>
        public static void ClearLists()
        {
            XSINT502.Clear();
            XSINT504.Clear();
            XSINT515.Clear();
            XSINT517.Clear();
            XSINT522.Clear();
            XrayEdgeEnergies.Clear();
            XrayEdgeLabels.Clear();
        }
    }
}
