/*
 * Performs the same resampling as the EPDL97_099 class but reads every table from EPDL97_100. Each
 * source table is interpolated onto MyVariables.EnergyList and kept in shared static lists. The
 * call order is InterpolateLinear, then GetXS501, which sums the results per grid point.
 * GetXrayAbsorptionEnergies records each folded table's first energy with a label, and ClearLists
 * resets the lists for another run.
 */
using System.Collections.Generic;
using System.Linq;

namespace ObriTra
{
    class InterpolateEPDL97_100
    {

        /// <summary>
        /// InterpolateLinear assigns a fresh list to each XSINT field, so any caller that cached
        /// the previous list object keeps the earlier data.
        /// </summary>
        public static List<double> XSINT502 = new List<double>();
        public static List<double> XSINT504 = new List<double>();
        public static List<double> XSINT515 = new List<double>();
        public static List<double> XSINT517 = new List<double>();
        /// <summary>
        /// Holds the running combination of tables 534 to 556, 559, 560, 561 and 570 (27 tables)
        /// built in InterpolateLinear, not a single table.
        /// </summary>
        public static List<double> XSINT522 = new List<double>();
        /// <summary>
        /// Index-aligned with XrayEdgeLabels: both receive 27 entries in matching order from
        /// GetXrayAbsorptionEnergies, and nothing else fills them.
        /// </summary>
        public static List<double> XrayEdgeEnergies = new List<double>();
        public static List<string> XrayEdgeLabels = new List<string>();
        /// <summary>
        /// Rebuilt entirely by GetXS501, which clears it first; ClearLists does not empty it.
        /// </summary>
        public static List<double> XSINT501 = new List<double>();

        /// <summary>
        /// Each grid index i gets XSINT502[i] + XSINT504[i] + XSINT515[i] + XSINT517[i] +
        /// XSINT522[i]; with 0.2, 0.3, 0, 1 and 4 the entry is 5.5. The loop bound is the grid
        /// length, not the list lengths, so any XSINT list shorter than EnergyList makes the
        /// indexer throw. InterpolateLinear must therefore come first with the same grid.
        /// </summary>
        public static void GetXS501()
        {
            // Without this, a second call would leave the old sums in front of the new ones.
            XSINT501.Clear();
            for (int i = 0; i < MyVariables.EnergyList.Count; i++)
            {
                XSINT501.Add(XSINT502[i] + XSINT504[i] + XSINT515[i] + XSINT517[i] + XSINT522[i]);
            }
        }

        /// <summary>
        /// Every table goes through LinearImplement with its energies, its values and a fresh array
        /// copy of the grid, so each result list lines up with EnergyList only if the grid is not
        /// modified during the method.
        /// </summary>
        public static void InterpolateLinear()
        {
            XSINT502 = MyMethodsInterpolation.LinearImplement(EPDL97_100.EN502, EPDL97_100.XS502, MyVariables.EnergyList.ToArray()).ToList();
            XSINT504 = MyMethodsInterpolation.LinearImplement(EPDL97_100.EN504, EPDL97_100.XS504, MyVariables.EnergyList.ToArray()).ToList();

            XSINT515 = MyMethodsInterpolation.LinearImplement(EPDL97_100.EN515, EPDL97_100.XS515, MyVariables.EnergyList.ToArray()).ToList();
            XSINT517 = MyMethodsInterpolation.LinearImplement(EPDL97_100.EN517, EPDL97_100.XS517, MyVariables.EnergyList.ToArray()).ToList();
            // Table 534 seeds XSINT522, and every later line in this method adds one further table
            // to that running list.
            XSINT522 = MyMethodsInterpolation.LinearImplement(EPDL97_100.EN534, EPDL97_100.XS534, MyVariables.EnergyList.ToArray()).ToList();

            // AddListSubToMain receives the running list and one newly interpolated table, and its
            // return value replaces XSINT522. The tables used here match, in order, the ones whose
            // first energies GetXrayAbsorptionEnergies collects.
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_100.EN535, EPDL97_100.XS535, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_100.EN536, EPDL97_100.XS536, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_100.EN537, EPDL97_100.XS537, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_100.EN538, EPDL97_100.XS538, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_100.EN539, EPDL97_100.XS539, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522,MyMethodsInterpolation.LinearImplement(EPDL97_100.EN540, EPDL97_100.XS540, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_100.EN541, EPDL97_100.XS541, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_100.EN542, EPDL97_100.XS542, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_100.EN543, EPDL97_100.XS543, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_100.EN544, EPDL97_100.XS544, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_100.EN545, EPDL97_100.XS545, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_100.EN546, EPDL97_100.XS546, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_100.EN547, EPDL97_100.XS547, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_100.EN548, EPDL97_100.XS548, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_100.EN549, EPDL97_100.XS549, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_100.EN550, EPDL97_100.XS550, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_100.EN551, EPDL97_100.XS551, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_100.EN552, EPDL97_100.XS552, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_100.EN553, EPDL97_100.XS553, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_100.EN554, EPDL97_100.XS554, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_100.EN555, EPDL97_100.XS555, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_100.EN556, EPDL97_100.XS556, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_100.EN559, EPDL97_100.XS559, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_100.EN560, EPDL97_100.XS560, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_100.EN561, EPDL97_100.XS561, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_100.EN570, EPDL97_100.XS570, MyVariables.EnergyList.ToArray()).ToList());
        }

        /// <summary>
        /// Appends the first energy of each of the 27 tables from 534 to 570 that feed XSINT522,
        /// then 27 labels in the same order. Entries are only ever appended, so calling twice
        /// without ClearLists duplicates both lists. An empty source table makes its [0] lookup
        /// throw.
        /// </summary>
        public static void GetXrayAbsorptionEnergies()
        {
            XrayEdgeEnergies.Add(EPDL97_100.EN534[0]);
            XrayEdgeEnergies.Add(EPDL97_100.EN535[0]);
            XrayEdgeEnergies.Add(EPDL97_100.EN536[0]);
            XrayEdgeEnergies.Add(EPDL97_100.EN537[0]);
            XrayEdgeEnergies.Add(EPDL97_100.EN538[0]);
            XrayEdgeEnergies.Add(EPDL97_100.EN539[0]);
            XrayEdgeEnergies.Add(EPDL97_100.EN540[0]);
            XrayEdgeEnergies.Add(EPDL97_100.EN541[0]);
            XrayEdgeEnergies.Add(EPDL97_100.EN542[0]);
            XrayEdgeEnergies.Add(EPDL97_100.EN543[0]);
            XrayEdgeEnergies.Add(EPDL97_100.EN544[0]);
            XrayEdgeEnergies.Add(EPDL97_100.EN545[0]);
            XrayEdgeEnergies.Add(EPDL97_100.EN546[0]);
            XrayEdgeEnergies.Add(EPDL97_100.EN547[0]);
            XrayEdgeEnergies.Add(EPDL97_100.EN548[0]);
            XrayEdgeEnergies.Add(EPDL97_100.EN549[0]);
            XrayEdgeEnergies.Add(EPDL97_100.EN550[0]);
            XrayEdgeEnergies.Add(EPDL97_100.EN551[0]);
            XrayEdgeEnergies.Add(EPDL97_100.EN552[0]);
            XrayEdgeEnergies.Add(EPDL97_100.EN553[0]);
            XrayEdgeEnergies.Add(EPDL97_100.EN554[0]);
            XrayEdgeEnergies.Add(EPDL97_100.EN555[0]);
            XrayEdgeEnergies.Add(EPDL97_100.EN556[0]);
            XrayEdgeEnergies.Add(EPDL97_100.EN559[0]);
            XrayEdgeEnergies.Add(EPDL97_100.EN560[0]);
            XrayEdgeEnergies.Add(EPDL97_100.EN561[0]);
            XrayEdgeEnergies.Add(EPDL97_100.EN570[0]);

            // Label i names the energy added at position i above, so the two blocks must keep the
            // same length and order.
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
            XrayEdgeLabels.Add("N6 (4F5/2)");
            XrayEdgeLabels.Add("N7 (4F7/2)");
            XrayEdgeLabels.Add("O1 (5S1/2)");
            XrayEdgeLabels.Add("O2 (5P1/2)");
            XrayEdgeLabels.Add("O3 (5P3/2)");
            XrayEdgeLabels.Add("O4 (5D3/2)");
            XrayEdgeLabels.Add("O5 (5D5/2)");
            XrayEdgeLabels.Add("O6 (5F5/2)");
            XrayEdgeLabels.Add("O7 (5F7/2)");
            XrayEdgeLabels.Add("P1 (6S1/2)");
            XrayEdgeLabels.Add("P2 (6P1/2)");
            XrayEdgeLabels.Add("P3 (6P3/2)");
            XrayEdgeLabels.Add("Q1 (7S1/2)");
        }

        /// <summary>
        /// Clears the existing list objects rather than replacing them, so every holder of these
        /// references sees the emptied lists. XSINT501 is left as is, and its old sums remain until
        /// GetXS501 recomputes them.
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
