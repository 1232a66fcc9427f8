/*
 * Interpolates the EPDL97_041 tables onto the shared grid MyVariables.EnergyList and keeps the
 * results in static lists that other code reads. InterpolateLinear must run before GetXS501,
 * because GetXS501 indexes the five interpolated lists by position along that grid.
 * GetXrayAbsorptionEnergies builds a matched pair of lists, edge energies and their labels,
 * straight from the raw tables, independent of the grid. ClearLists empties the shared lists
 * before a new run.
 */
using System.Collections.Generic;
using System.Linq;

namespace ObriTra
{
    class InterpolateEPDL97_041
    {
        /// <summary>
        /// InterpolateLinear replaces each of these lists wholesale, with one value per EnergyList
        /// entry at the time it ran.
        /// </summary>
        public static List<double> XSINT502 = new List<double>();
        public static List<double> XSINT504 = new List<double>();
        public static List<double> XSINT515 = new List<double>();
        public static List<double> XSINT517 = new List<double>();
        public static List<double> XSINT522 = new List<double>();
        /// <summary>
        /// XrayEdgeEnergies and XrayEdgeLabels are parallel: entry i of one belongs to entry i of
        /// the other.
        /// </summary>
        public static List<double> XrayEdgeEnergies = new List<double>();
        public static List<string> XrayEdgeLabels = new List<string>();
        public static List<double> XSINT501 = new List<double>();
        public static void GetXS501()
        {
            // Cleared first, so a repeated call rebuilds the totals instead of appending a second
            // set.
            XSINT501.Clear();
            // The bound comes from EnergyList, not from the five lists, so each list needs at
            // least that many entries; calling this before InterpolateLinear, or after EnergyList
            // grows, throws ArgumentOutOfRangeException.
            for (int i = 0; i < MyVariables.EnergyList.Count; i++)
            {
                // Example: if the five lists hold 1, 2, 3, 4 and 5 at index i, the value stored at
                // i is 15.
                XSINT501.Add(XSINT502[i] + XSINT504[i] + XSINT515[i] + XSINT517[i] + XSINT522[i]);
            }
        }

        public static void InterpolateLinear()
        {
            // Each call takes a fresh array from EnergyList.ToArray(), so the current grid is
            // used. Assigning new lists leaves any reference taken earlier elsewhere holding the
            // old values.
            XSINT502 = MyMethodsInterpolation.LinearImplement(EPDL97_041.EN502, EPDL97_041.XS502, MyVariables.EnergyList.ToArray()).ToList();
            XSINT504 = MyMethodsInterpolation.LinearImplement(EPDL97_041.EN504, EPDL97_041.XS504, MyVariables.EnergyList.ToArray()).ToList();
            XSINT515 = MyMethodsInterpolation.LinearImplement(EPDL97_041.EN515, EPDL97_041.XS515, MyVariables.EnergyList.ToArray()).ToList();
            XSINT517 = MyMethodsInterpolation.LinearImplement(EPDL97_041.EN517, EPDL97_041.XS517, MyVariables.EnergyList.ToArray()).ToList();
            // XSINT522 starts from table 534 alone. Each following line passes the running list
            // and the next table's result to AddListSubToMain and keeps what it returns, folding
            // in 535 to 547 and then 550.
            XSINT522 = MyMethodsInterpolation.LinearImplement(EPDL97_041.EN534, EPDL97_041.XS534, MyVariables.EnergyList.ToArray()).ToList();
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_041.EN535, EPDL97_041.XS535, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_041.EN536, EPDL97_041.XS536, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_041.EN537, EPDL97_041.XS537, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_041.EN538, EPDL97_041.XS538, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_041.EN539, EPDL97_041.XS539, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_041.EN540, EPDL97_041.XS540, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_041.EN541, EPDL97_041.XS541, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_041.EN542, EPDL97_041.XS542, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_041.EN543, EPDL97_041.XS543, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_041.EN544, EPDL97_041.XS544, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_041.EN545, EPDL97_041.XS545, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_041.EN546, EPDL97_041.XS546, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_041.EN547, EPDL97_041.XS547, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_041.EN550, EPDL97_041.XS550, MyVariables.EnergyList.ToArray()).ToList());
        }
        /// <summary>
        /// Appends without clearing, so two calls without ClearLists between them leave thirty
        /// entries in each list.
        /// </summary>
        public static void GetXrayAbsorptionEnergies()
        {
            // Index 0 of every table is read, so each of these fifteen arrays must be non-empty.
            XrayEdgeEnergies.Add(EPDL97_041.EN534[0]);
            XrayEdgeEnergies.Add(EPDL97_041.EN535[0]);
            XrayEdgeEnergies.Add(EPDL97_041.EN536[0]);
            XrayEdgeEnergies.Add(EPDL97_041.EN537[0]);
            XrayEdgeEnergies.Add(EPDL97_041.EN538[0]);
            XrayEdgeEnergies.Add(EPDL97_041.EN539[0]);
            XrayEdgeEnergies.Add(EPDL97_041.EN540[0]);
            XrayEdgeEnergies.Add(EPDL97_041.EN541[0]);
            XrayEdgeEnergies.Add(EPDL97_041.EN542[0]);
            XrayEdgeEnergies.Add(EPDL97_041.EN543[0]);
            XrayEdgeEnergies.Add(EPDL97_041.EN544[0]);
            XrayEdgeEnergies.Add(EPDL97_041.EN545[0]);
            XrayEdgeEnergies.Add(EPDL97_041.EN546[0]);
            XrayEdgeEnergies.Add(EPDL97_041.EN547[0]);
            XrayEdgeEnergies.Add(EPDL97_041.EN550[0]);

            // The labels follow the same order as the tables above, one subshell name per edge
            // energy.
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
        }
        public static void ClearLists()
        {
            // XSINT501 is not reset here; GetXS501 clears it on its next call.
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
