/*
 * Maps the cross-section tables of EPDL97_086 onto MyVariables.EnergyList by linear interpolation
 * and holds the results in static lists aligned with that grid. The expected order is
 * InterpolateLinear, then GetXS501, which adds the five interpolated lists into XSINT501 at each
 * grid index. GetXrayAbsorptionEnergies takes the first tabulated energy of 24 tables and pairs
 * each with a shell label by position. ClearLists resets the shared lists between runs, since
 * every member is static and seen by all callers.
 */
using System.Collections.Generic;
using System.Linq;

namespace ObriTra
{
    /// <summary>
    /// Every field and method is static, so the class acts as one shared store for this data set
    /// rather than as a type with instances.
    /// </summary>
    class InterpolateEPDL97_086
    {
         /// <summary>
         /// These lists are reassigned, not refilled, by InterpolateLinear, so code that cached an
         /// older list object will not see the new values.
         /// </summary>
         public static List<double> XSINT502 = new List<double>();
        public static List<double> XSINT504 = new List<double>();

        public static List<double> XSINT515 = new List<double>();
        public static List<double> XSINT517 = new List<double>();

        public static List<double> XSINT522 = new List<double>();
        /// <summary>
        /// Kept index-parallel with XrayEdgeLabels: position i in one list describes the same table
        /// as position i in the other.
        /// </summary>
        public static List<double> XrayEdgeEnergies = new List<double>();
        public static List<string> XrayEdgeLabels = new List<string>();


        /// <summary>
        /// Filled only by GetXS501, as the sum of the five XSINT lists at each grid point.
        /// </summary>
        public static List<double> XSINT501 = new List<double>(); 


        /// <summary>
        /// Walks MyVariables.EnergyList.Count indices and reads each of the five lists at every
        /// one. The grid must therefore not have grown since InterpolateLinear ran, or the list
        /// indexer throws. Example: 0.3 + 4.0 + 0.0 + 0.0 + 7.7 stores 12.0 at that index.
        /// </summary>
        public static void GetXS501()
        {
            // Emptied first, so calling this twice yields one set of sums rather than two
            // concatenated sets.
            XSINT501.Clear();
            for (int i = 0; i < MyVariables.EnergyList.Count; i++)
            {
                XSINT501.Add(XSINT502[i] + XSINT504[i] + XSINT515[i] + XSINT517[i] + XSINT522[i]);
            }

        }

        public static void InterpolateLinear()
        {
            // The grid is turned into a fresh array for each call. Every table is therefore
            // sampled at the same points in the same order, which is what GetXS501's
            // index-by-index sum depends on.
            XSINT502 = MyMethodsInterpolation.LinearImplement(EPDL97_086.EN502, EPDL97_086.XS502, MyVariables.EnergyList.ToArray()).ToList();
            XSINT504 = MyMethodsInterpolation.LinearImplement(EPDL97_086.EN504, EPDL97_086.XS504, MyVariables.EnergyList.ToArray()).ToList();

            XSINT515 = MyMethodsInterpolation.LinearImplement(EPDL97_086.EN515, EPDL97_086.XS515, MyVariables.EnergyList.ToArray()).ToList();
            XSINT517 = MyMethodsInterpolation.LinearImplement(EPDL97_086.EN517, EPDL97_086.XS517, MyVariables.EnergyList.ToArray()).ToList();

            // XSINT522 begins with the EN534/XS534 table only. Each later line interpolates one
            // more table onto the grid, passes it with the current list to AddListSubToMain, and
            // assigns the result back. The tables cover EN534 through EN554, then EN559 through
            // EN561.
            XSINT522 = MyMethodsInterpolation.LinearImplement(EPDL97_086.EN534, EPDL97_086.XS534, MyVariables.EnergyList.ToArray()).ToList();
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_086.EN535, EPDL97_086.XS535, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_086.EN536, EPDL97_086.XS536, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_086.EN537, EPDL97_086.XS537, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_086.EN538, EPDL97_086.XS538, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_086.EN539, EPDL97_086.XS539, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_086.EN540, EPDL97_086.XS540, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_086.EN541, EPDL97_086.XS541, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_086.EN542, EPDL97_086.XS542, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_086.EN543, EPDL97_086.XS543, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_086.EN544, EPDL97_086.XS544, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_086.EN545, EPDL97_086.XS545, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_086.EN546, EPDL97_086.XS546, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_086.EN547, EPDL97_086.XS547, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_086.EN548, EPDL97_086.XS548, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_086.EN549, EPDL97_086.XS549, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_086.EN550, EPDL97_086.XS550, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_086.EN551, EPDL97_086.XS551, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_086.EN552, EPDL97_086.XS552, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_086.EN553, EPDL97_086.XS553, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_086.EN554, EPDL97_086.XS554, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_086.EN559, EPDL97_086.XS559, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_086.EN560, EPDL97_086.XS560, MyVariables.EnergyList.ToArray()).ToList());
            // This is the last table folded in. These 24 tables, in this order, are also where
            // GetXrayAbsorptionEnergies reads its energies.
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_086.EN561, EPDL97_086.XS561, MyVariables.EnergyList.ToArray()).ToList());
        }

        /// <summary>
        /// Only appends, so calling it again before ClearLists duplicates all 24 energies and 24
        /// labels. Each edge energy is element [0] of its table, so an empty table makes the
        /// indexing throw.
        /// </summary>
        public static void GetXrayAbsorptionEnergies()
        {
            XrayEdgeEnergies.Add(EPDL97_086.EN534[0]);
            XrayEdgeEnergies.Add(EPDL97_086.EN535[0]);
            XrayEdgeEnergies.Add(EPDL97_086.EN536[0]);
            XrayEdgeEnergies.Add(EPDL97_086.EN537[0]);
            XrayEdgeEnergies.Add(EPDL97_086.EN538[0]);
            XrayEdgeEnergies.Add(EPDL97_086.EN539[0]);
            XrayEdgeEnergies.Add(EPDL97_086.EN540[0]);
            XrayEdgeEnergies.Add(EPDL97_086.EN541[0]);
            XrayEdgeEnergies.Add(EPDL97_086.EN542[0]);
            XrayEdgeEnergies.Add(EPDL97_086.EN543[0]);
            XrayEdgeEnergies.Add(EPDL97_086.EN544[0]);
            XrayEdgeEnergies.Add(EPDL97_086.EN545[0]);
            XrayEdgeEnergies.Add(EPDL97_086.EN546[0]);
            XrayEdgeEnergies.Add(EPDL97_086.EN547[0]);
            XrayEdgeEnergies.Add(EPDL97_086.EN548[0]);
            XrayEdgeEnergies.Add(EPDL97_086.EN549[0]);
            XrayEdgeEnergies.Add(EPDL97_086.EN550[0]);
            XrayEdgeEnergies.Add(EPDL97_086.EN551[0]);
            XrayEdgeEnergies.Add(EPDL97_086.EN552[0]);
            XrayEdgeEnergies.Add(EPDL97_086.EN553[0]);
            XrayEdgeEnergies.Add(EPDL97_086.EN554[0]);
            // The jump from EN554 to EN559 lines up with the label list moving from "O5 (5D5/2)"
            // to "P1 (6S1/2)", so positions stay paired.
            XrayEdgeEnergies.Add(EPDL97_086.EN559[0]);
            XrayEdgeEnergies.Add(EPDL97_086.EN560[0]);
            XrayEdgeEnergies.Add(EPDL97_086.EN561[0]);

            // Labels are added in the same order as the energies above: "K (1S1/2)" goes with
            // EN534, "L1 (2S1/2)" with EN535, and so on through "P3 (6P3/2)" with EN561. That
            // makes 9 + 7 + 5 + 3 = 24 labels.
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

            XrayEdgeLabels.Add("P1 (6S1/2)");
            XrayEdgeLabels.Add("P2 (6P1/2)");
            XrayEdgeLabels.Add("P3 (6P3/2)");

        }

        /// <summary>
        /// Resets the five interpolated lists and both edge lists for a new run. XSINT501 is left
        /// alone here because GetXS501 clears it at its own start.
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
