/*
 * Takes the EPICS2017_063 tables, interpolates them onto the energy grid in
 * MyVariables.EnergyList, and stores the results in public static lists for other code to read.
 * InterpolateLinear sets four lists from single tables and accumulates twenty more tables into
 * XSINT522. GetXS501 depends on that step having run for the current grid, since it adds the five
 * lists element by element into XSINT501. GetXrayAbsorptionEnergies stores the starting energy of
 * each of the twenty tables beside a text label, and ClearLists resets the shared lists.
 */
using System.Collections.Generic;
using System.Linq;

namespace ObriTra
{
    /// <summary>
    /// All state lives in static fields, so there is one copy for the whole program and callers
    /// must order their calls on it.
    /// </summary>
    class InterpolateEPICS2017_063
    {
        public static List<double> XSINT502 = new List<double>();
        public static List<double> XSINT504 = new List<double>();
        public static List<double> XSINT515 = new List<double>();
        public static List<double> XSINT517 = new List<double>();
        public static List<double> XSINT522 = new List<double>();
        /// <summary>
        /// Filled together by GetXrayAbsorptionEnergies, these two lists line up by index, one
        /// energy per label.
        /// </summary>
        public static List<double> XrayEdgeEnergies = new List<double>();
        public static List<string> XrayEdgeLabels = new List<string>();

        public static List<double> XSINT501 = new List<double>();


        public static void GetXS501()
        {

            // Without this reset, each call would append another full set of sums behind the
            // previous one.
            XSINT501.Clear();

            // The bound is the grid size, so every one of the five lists must hold at least
            // EnergyList.Count values; if InterpolateLinear has not run since ClearLists, the
            // first index access throws ArgumentOutOfRangeException.
            for (int e = 0; e < MyVariables.EnergyList.Count; e++)
            {

                // Each entry is the plain sum of the five lists at one grid point; for example,
                // 2.0, 0.4, 0.0, 0.0 and 1.6 give 4.0.
                XSINT501.Add(XSINT502[e] + XSINT504[e] + XSINT515[e] + XSINT517[e] + XSINT522[e]);
            }
        }

        /// <summary>
        /// The fields are reassigned to new lists, not refilled, so code holding a previous list
        /// reference does not see the new values. Each table is handed over as its energy array,
        /// its value array and a new array made from the grid.
        /// </summary>
        public static void InterpolateLinear()
        {
            XSINT502 = MyMethodsInterpolation.LinearImplement(EPICS2017_063.EN502, EPICS2017_063.XS502, MyVariables.EnergyList.ToArray()).ToList();
            XSINT504 = MyMethodsInterpolation.LinearImplement(EPICS2017_063.EN504, EPICS2017_063.XS504, MyVariables.EnergyList.ToArray()).ToList();
            XSINT515 = MyMethodsInterpolation.LinearImplement(EPICS2017_063.EN515, EPICS2017_063.XS515, MyVariables.EnergyList.ToArray()).ToList();
            XSINT517 = MyMethodsInterpolation.LinearImplement(EPICS2017_063.EN517, EPICS2017_063.XS517, MyVariables.EnergyList.ToArray()).ToList();
            // This first assignment seeds XSINT522 with the EN534/XS534 table. The following
            // nineteen lines each hand the running list and one more interpolated table to
            // AddListSubToMain and store what it returns.
            XSINT522 = MyMethodsInterpolation.LinearImplement(EPICS2017_063.EN534, EPICS2017_063.XS534, MyVariables.EnergyList.ToArray()).ToList();
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_063.EN535, EPICS2017_063.XS535, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_063.EN536, EPICS2017_063.XS536, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_063.EN537, EPICS2017_063.XS537, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_063.EN538, EPICS2017_063.XS538, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_063.EN539, EPICS2017_063.XS539, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_063.EN540, EPICS2017_063.XS540, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_063.EN541, EPICS2017_063.XS541, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_063.EN542, EPICS2017_063.XS542, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_063.EN543, EPICS2017_063.XS543, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_063.EN544, EPICS2017_063.XS544, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_063.EN545, EPICS2017_063.XS545, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_063.EN546, EPICS2017_063.XS546, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_063.EN547, EPICS2017_063.XS547, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_063.EN548, EPICS2017_063.XS548, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_063.EN549, EPICS2017_063.XS549, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_063.EN550, EPICS2017_063.XS550, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_063.EN551, EPICS2017_063.XS551, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_063.EN552, EPICS2017_063.XS552, MyVariables.EnergyList.ToArray()).ToList());
            // The same twenty tables, in the same order, supply the energies that
            // GetXrayAbsorptionEnergies stores.
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_063.EN559, EPICS2017_063.XS559, MyVariables.EnergyList.ToArray()).ToList());
        }

        /// <summary>
        /// Nothing is cleared here, so calling this twice without ClearLists leaves every energy
        /// and label listed twice. Reading element 0 throws if any table has no entries.
        /// </summary>
        public static void GetXrayAbsorptionEnergies()
        {
            XrayEdgeEnergies.Add(EPICS2017_063.EN534[0]);
            XrayEdgeEnergies.Add(EPICS2017_063.EN535[0]);
            XrayEdgeEnergies.Add(EPICS2017_063.EN536[0]);
            XrayEdgeEnergies.Add(EPICS2017_063.EN537[0]);
            XrayEdgeEnergies.Add(EPICS2017_063.EN538[0]);
            XrayEdgeEnergies.Add(EPICS2017_063.EN539[0]);
            XrayEdgeEnergies.Add(EPICS2017_063.EN540[0]);
            XrayEdgeEnergies.Add(EPICS2017_063.EN541[0]);
            XrayEdgeEnergies.Add(EPICS2017_063.EN542[0]);
            XrayEdgeEnergies.Add(EPICS2017_063.EN543[0]);
            XrayEdgeEnergies.Add(EPICS2017_063.EN544[0]);
            XrayEdgeEnergies.Add(EPICS2017_063.EN545[0]);
            XrayEdgeEnergies.Add(EPICS2017_063.EN546[0]);
            XrayEdgeEnergies.Add(EPICS2017_063.EN547[0]);
            XrayEdgeEnergies.Add(EPICS2017_063.EN548[0]);
            XrayEdgeEnergies.Add(EPICS2017_063.EN549[0]);
            XrayEdgeEnergies.Add(EPICS2017_063.EN550[0]);
            XrayEdgeEnergies.Add(EPICS2017_063.EN551[0]);
            XrayEdgeEnergies.Add(EPICS2017_063.EN552[0]);
            XrayEdgeEnergies.Add(EPICS2017_063.EN559[0]);

            // The label order follows the energy order above: position 0 matches EN534[0] with "K
            // (1S1/2)", and position 19 matches EN559[0] with "P1 (6S1/2)". Both sequences must
            // change together to keep the match.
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
            XrayEdgeLabels.Add("P1 (6S1/2)");
        }

        /// <summary>
        /// Clears the lists the fields currently point to, so references held elsewhere see them
        /// empty. XSINT501 is left as it is and is emptied only when GetXS501 next runs.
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
