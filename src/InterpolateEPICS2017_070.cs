/*
 * Interpolates cross-section tables from the EPICS2017_070 class onto the shared energy grid in
 * MyVariables.EnergyList, and sums them into a per-energy total in b/atom. InterpolateLinear must
 * run first: it fills the four single-table lists and builds XSINT522 as a running combination of
 * twenty tables. GetXS501 then adds the five lists index by index. GetXrayAbsorptionEnergies
 * separately fills two parallel lists of edge energies and shell labels. All state is held in
 * static lists, so ClearLists resets that state before another run.
 */
using System.Collections.Generic;
using System.Linq;

namespace ObriTra
{
    /// <summary>
    /// Static holder with no instance state; each run of the calculation overwrites or appends to
    /// the same shared lists.
    /// </summary>
    internal class InterpolateEPICS2017_070
    {
        /// <summary>
        /// One interpolated value per entry of MyVariables.EnergyList, filled by InterpolateLinear;
        /// the other four XSINT lists below follow the same layout.
        /// </summary>
        public static List<double> XSINT502 = new List<double>();
        public static List<double> XSINT504 = new List<double>();
        public static List<double> XSINT515 = new List<double>();
        public static List<double> XSINT517 = new List<double>();
        /// <summary>
        /// Holds the combination of the twenty tables from EN534 through EN559, not a single table.
        /// </summary>
        public static List<double> XSINT522 = new List<double>();

        /// <summary>
        /// Parallel to XrayEdgeLabels: entry i of each list describes the same edge, so the two
        /// lists must keep the same length and order.
        /// </summary>
        public static List<double> XrayEdgeEnergies = new List<double>();
        public static List<string> XrayEdgeLabels = new List<string>();

        //In b/atom
        public static List<double> XSINT501 = new List<double>();

        /// <summary>
        /// Sums the five interpolated lists at each grid energy, so InterpolateLinear must already
        /// have run for the current EnergyList.
        /// </summary>
        public static void GetXS501()
        {
            // Clearing first keeps repeated calls from appending a second set of totals after the
            // first.
            XSINT501.Clear();
            // The loop is bounded by the energy grid, not by the XSINT lists, so any of those
            // lists shorter than EnergyList makes the indexing throw ArgumentOutOfRangeException.
            for (int i = 0; i < MyVariables.EnergyList.Count; i++)
            {
                // For example, values 2, 3, 0.5, 1 and 4 at the same index give a total of 10.5 at
                // that energy.
                XSINT501.Add(XSINT502[i] + XSINT504[i] + XSINT515[i] + XSINT517[i] + XSINT522[i]);

            }

        }




        /// <summary>
        /// Each call passes a table's energies, that table's values and the shared grid as an
        /// array. The result is turned back into a List, and assignment replaces the field rather
        /// than adding to it.
        /// </summary>
        public static void InterpolateLinear()
        {
            XSINT502 = MyMethodsInterpolation.LinearImplement(EPICS2017_070.EN502, EPICS2017_070.XS502, MyVariables.EnergyList.ToArray()).ToList();
            XSINT504 = MyMethodsInterpolation.LinearImplement(EPICS2017_070.EN504, EPICS2017_070.XS504, MyVariables.EnergyList.ToArray()).ToList();
            XSINT515 = MyMethodsInterpolation.LinearImplement(EPICS2017_070.EN515, EPICS2017_070.XS515, MyVariables.EnergyList.ToArray()).ToList();
            XSINT517 = MyMethodsInterpolation.LinearImplement(EPICS2017_070.EN517, EPICS2017_070.XS517, MyVariables.EnergyList.ToArray()).ToList();
            // XSINT522 is seeded from the EN534/XS534 table. Each following line feeds the current
            // XSINT522 and the next interpolated table to AddListSubToMain and stores the result
            // back in XSINT522.
            XSINT522 = MyMethodsInterpolation.LinearImplement(EPICS2017_070.EN534, EPICS2017_070.XS534, MyVariables.EnergyList.ToArray()).ToList();
            // Every step depends on the previous one's result, so these lines form a chain over
            // EN535 through EN552 and then EN559.
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_070.EN535, EPICS2017_070.XS535, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_070.EN536, EPICS2017_070.XS536, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_070.EN537, EPICS2017_070.XS537, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_070.EN538, EPICS2017_070.XS538, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_070.EN539, EPICS2017_070.XS539, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_070.EN540, EPICS2017_070.XS540, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_070.EN541, EPICS2017_070.XS541, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_070.EN542, EPICS2017_070.XS542, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_070.EN543, EPICS2017_070.XS543, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_070.EN544, EPICS2017_070.XS544, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_070.EN545, EPICS2017_070.XS545, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_070.EN546, EPICS2017_070.XS546, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_070.EN547, EPICS2017_070.XS547, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_070.EN548, EPICS2017_070.XS548, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_070.EN549, EPICS2017_070.XS549, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_070.EN550, EPICS2017_070.XS550, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_070.EN551, EPICS2017_070.XS551, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_070.EN552, EPICS2017_070.XS552, MyVariables.EnergyList.ToArray()).ToList());
            // EN559 closes the chain, matching the last edge entry added in
            // GetXrayAbsorptionEnergies.
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_070.EN559, EPICS2017_070.XS559, MyVariables.EnergyList.ToArray()).ToList());
        }


        /// <summary>
        /// Appends, and does not replace, twenty edge energies and twenty labels. ClearLists has to
        /// run between calls, or the lists grow with repeated copies.
        /// </summary>
        public static void GetXrayAbsorptionEnergies()
        {
            // The first element of each table is taken as that edge's energy, so every one of
            // these tables must hold at least one point.
            XrayEdgeEnergies.Add(EPICS2017_070.EN534[0]);
            XrayEdgeEnergies.Add(EPICS2017_070.EN535[0]);
            XrayEdgeEnergies.Add(EPICS2017_070.EN536[0]);
            XrayEdgeEnergies.Add(EPICS2017_070.EN537[0]);
            XrayEdgeEnergies.Add(EPICS2017_070.EN538[0]);
            XrayEdgeEnergies.Add(EPICS2017_070.EN539[0]);
            XrayEdgeEnergies.Add(EPICS2017_070.EN540[0]);
            XrayEdgeEnergies.Add(EPICS2017_070.EN541[0]);
            XrayEdgeEnergies.Add(EPICS2017_070.EN542[0]);
            XrayEdgeEnergies.Add(EPICS2017_070.EN543[0]);
            XrayEdgeEnergies.Add(EPICS2017_070.EN544[0]);
            XrayEdgeEnergies.Add(EPICS2017_070.EN545[0]);
            XrayEdgeEnergies.Add(EPICS2017_070.EN546[0]);
            XrayEdgeEnergies.Add(EPICS2017_070.EN547[0]);
            XrayEdgeEnergies.Add(EPICS2017_070.EN548[0]);
            XrayEdgeEnergies.Add(EPICS2017_070.EN549[0]);
            XrayEdgeEnergies.Add(EPICS2017_070.EN550[0]);
            XrayEdgeEnergies.Add(EPICS2017_070.EN551[0]);
            XrayEdgeEnergies.Add(EPICS2017_070.EN552[0]);
            XrayEdgeEnergies.Add(EPICS2017_070.EN559[0]);

            // Labels are added in the same order as the energies above, EN534 through EN559.
            // Reordering either block alone would pair energies with the wrong shells.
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
            // Twentieth label, pairing with EN559 so both lists end at the same count.
            XrayEdgeLabels.Add("P1 (6S1/2)");
        }

        /// <summary>
        /// Resets the shared lists before another material or grid is processed.
        /// </summary>
        public static void ClearLists()
        {
            // XSINT501 is not cleared here; GetXS501 clears it itself on each call.
            XSINT502.Clear();
            XSINT504.Clear();
            XSINT515.Clear();
            XSINT517.Clear();
            XSINT522.Clear();
            // Without this, the next GetXrayAbsorptionEnergies call would append after the old
            // entries and shift the pairing seen by consumers.
            XrayEdgeEnergies.Clear();
            XrayEdgeLabels.Clear();
        }
    }
}
