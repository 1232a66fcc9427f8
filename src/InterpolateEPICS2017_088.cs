/*
 * Linearly interpolates the tabulated cross-section tables of EPICS2017_088 onto the shared energy
 * grid MyVariables.EnergyList. The results go into public static lists that other code reads.
 * InterpolateLinear fills four component lists directly, and it builds XSINT522 by combining 25
 * interpolated tables one after another. GetXS501 then adds the five lists point by point into
 * XSINT501, so it must run after InterpolateLinear. GetXrayAbsorptionEnergies fills two parallel
 * lists that pair the first energy of each of those 25 tables with a shell label, and ClearLists
 * empties the state before another run.
 */
using System.Collections.Generic;
using System.Linq;

namespace ObriTra
{
    /// <summary>
    /// All members are static, so there is one set of these lists per process, and every caller
    /// shares and overwrites the same data.
    /// </summary>
    class InterpolateEPICS2017_088
    {
        // Kermas Calc also requires XSINT501
        public static List<double> XSINT502 = new List<double>();
        public static List<double> XSINT504 = new List<double>();
        public static List<double> XSINT515 = new List<double>();
        public static List<double> XSINT517 = new List<double>();

        // involves sumation of ~25 lists 
        public static List<double> XSINT522 = new List<double>();

        /// <summary>
        /// Filled by GetXrayAbsorptionEnergies: entry i is the first energy of the i-th table that
        /// InterpolateLinear combines into XSINT522, and it belongs with entry i of XrayEdgeLabels.
        /// </summary>
        public static List<double> XrayEdgeEnergies = new List<double>();
        /// <summary>
        /// Parallel to XrayEdgeEnergies: both lists receive 25 entries in matching order, so index
        /// i in one describes index i in the other.
        /// </summary>
        public static List<string> XrayEdgeLabels = new List<string>();
        /// <summary>
        /// Rebuilt by GetXS501 from the other five XSINT lists; ClearLists leaves it alone, and
        /// GetXS501 empties it at its own start.
        /// </summary>
        public static List<double> XSINT501 = new List<double>();



        /// <summary>
        /// Point-by-point sum over the energy grid. InterpolateLinear must already have run for the
        /// current MyVariables.EnergyList, because every component list is indexed up to
        /// EnergyList.Count and a shorter list throws ArgumentOutOfRangeException. With an empty
        /// grid the result is an empty list.
        /// </summary>
        public static void GetXS501()
        {
            // total cross section
            // computed as the sum of the interpolated component lists
            XSINT501.Clear();
            // The loop is bounded by the grid size rather than by any component list, so all five
            // lists must be at least that long.
            for (int i = 0; i < MyVariables.EnergyList.Count; i++)
            {
                // Example at one grid point: 1.0 + 2.0 + 0.5 + 0.25 + 3.0 gives 6.75 in
                // XSINT501[i].
                XSINT501.Add(XSINT502[i] + XSINT504[i] + XSINT515[i] + XSINT517[i] + XSINT522[i]);
            }
        }


        /// <summary>
        /// Each call interpolates one pair of energy and cross-section tables onto a fresh array
        /// copy of MyVariables.EnergyList. The result is stored as a new List, which replaces the
        /// field rather than appending to it. Calling this again after the grid changes recomputes
        /// every list from scratch, while code still holding the old list objects keeps the old
        /// values.
        /// </summary>
        public static void InterpolateLinear()
        {
            // xsint502
            XSINT502 = MyMethodsInterpolation.LinearImplement
                (EPICS2017_088.EN502, EPICS2017_088.XS502, MyVariables.EnergyList.ToArray()).ToList();

            // xsint504
            XSINT504 = MyMethodsInterpolation.LinearImplement
                (EPICS2017_088.EN504, EPICS2017_088.XS504, MyVariables.EnergyList.ToArray()).ToList();

            // xsint515
            XSINT515 = MyMethodsInterpolation.LinearImplement
                (EPICS2017_088.EN515, EPICS2017_088.XS515, MyVariables.EnergyList.ToArray()).ToList();

            // xsint517
            XSINT517 = MyMethodsInterpolation.LinearImplement
                (EPICS2017_088.EN517, EPICS2017_088.XS517, MyVariables.EnergyList.ToArray()).ToList();

            // xsint522
            XSINT522 = MyMethodsInterpolation.LinearImplement
                (EPICS2017_088.EN534, EPICS2017_088.XS534, MyVariables.EnergyList.ToArray()).ToList();

            // From here on, each table's interpolated list is combined with the running XSINT522
            // through AddListSubToMain, and the returned list becomes the new XSINT522. The seed
            // above came from the EN534/XS534 pair, so 25 tables go in overall.
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522,
                MyMethodsInterpolation.LinearImplement
                (EPICS2017_088.EN535, EPICS2017_088.XS535, MyVariables.EnergyList.ToArray()).ToList());

            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522,
                MyMethodsInterpolation.LinearImplement
                (EPICS2017_088.EN536, EPICS2017_088.XS536, MyVariables.EnergyList.ToArray()).ToList());

            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522,
                MyMethodsInterpolation.LinearImplement
                (EPICS2017_088.EN537, EPICS2017_088.XS537, MyVariables.EnergyList.ToArray()).ToList());

            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522,
                MyMethodsInterpolation.LinearImplement
                (EPICS2017_088.EN538, EPICS2017_088.XS538, MyVariables.EnergyList.ToArray()).ToList());

            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522,
                MyMethodsInterpolation.LinearImplement
                (EPICS2017_088.EN539, EPICS2017_088.XS539, MyVariables.EnergyList.ToArray()).ToList());

            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522,
                MyMethodsInterpolation.LinearImplement
                (EPICS2017_088.EN540, EPICS2017_088.XS540, MyVariables.EnergyList.ToArray()).ToList());

            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522,
                MyMethodsInterpolation.LinearImplement
                (EPICS2017_088.EN541, EPICS2017_088.XS541, MyVariables.EnergyList.ToArray()).ToList());

            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522,
                MyMethodsInterpolation.LinearImplement
                (EPICS2017_088.EN542, EPICS2017_088.XS542, MyVariables.EnergyList.ToArray()).ToList());

            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522,
                MyMethodsInterpolation.LinearImplement
                (EPICS2017_088.EN543, EPICS2017_088.XS543, MyVariables.EnergyList.ToArray()).ToList());

            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522,
                MyMethodsInterpolation.LinearImplement
                (EPICS2017_088.EN544, EPICS2017_088.XS544, MyVariables.EnergyList.ToArray()).ToList());

            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522,
                MyMethodsInterpolation.LinearImplement
                (EPICS2017_088.EN545, EPICS2017_088.XS545, MyVariables.EnergyList.ToArray()).ToList());

            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522,
                MyMethodsInterpolation.LinearImplement
                (EPICS2017_088.EN546, EPICS2017_088.XS546, MyVariables.EnergyList.ToArray()).ToList());

            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522,
                MyMethodsInterpolation.LinearImplement
                (EPICS2017_088.EN547, EPICS2017_088.XS547, MyVariables.EnergyList.ToArray()).ToList());

            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522,
                MyMethodsInterpolation.LinearImplement
                (EPICS2017_088.EN548, EPICS2017_088.XS548, MyVariables.EnergyList.ToArray()).ToList());

            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522,
                MyMethodsInterpolation.LinearImplement
                (EPICS2017_088.EN549, EPICS2017_088.XS549, MyVariables.EnergyList.ToArray()).ToList());

            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522,
                MyMethodsInterpolation.LinearImplement
                (EPICS2017_088.EN550, EPICS2017_088.XS550, MyVariables.EnergyList.ToArray()).ToList());

            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522,
                MyMethodsInterpolation.LinearImplement
                (EPICS2017_088.EN551, EPICS2017_088.XS551, MyVariables.EnergyList.ToArray()).ToList());

            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522,
                MyMethodsInterpolation.LinearImplement
                (EPICS2017_088.EN552, EPICS2017_088.XS552, MyVariables.EnergyList.ToArray()).ToList());

            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522,
                MyMethodsInterpolation.LinearImplement
                (EPICS2017_088.EN553, EPICS2017_088.XS553, MyVariables.EnergyList.ToArray()).ToList());

            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522,
                MyMethodsInterpolation.LinearImplement
                (EPICS2017_088.EN554, EPICS2017_088.XS554, MyVariables.EnergyList.ToArray()).ToList());

            // The table numbers skip from 554 to 559 here. GetXrayAbsorptionEnergies reads the
            // same set (534 to 554, then 559, 560, 561 and 570), and the two must stay in step.
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522,
                MyMethodsInterpolation.LinearImplement
                (EPICS2017_088.EN559, EPICS2017_088.XS559, MyVariables.EnergyList.ToArray()).ToList());

            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522,
                MyMethodsInterpolation.LinearImplement
                (EPICS2017_088.EN560, EPICS2017_088.XS560, MyVariables.EnergyList.ToArray()).ToList());

            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522,
                MyMethodsInterpolation.LinearImplement
                (EPICS2017_088.EN561, EPICS2017_088.XS561, MyVariables.EnergyList.ToArray()).ToList());

            // Last table combined; after this XSINT522 holds the total that GetXS501 adds to the
            // other four lists.
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522,
                MyMethodsInterpolation.LinearImplement
                (EPICS2017_088.EN570, EPICS2017_088.XS570, MyVariables.EnergyList.ToArray()).ToList());


        }


        /// <summary>
        /// Appends without clearing, so a second call without ClearLists in between doubles both
        /// lists. Each table must hold at least one element, or indexing [0] throws.
        /// </summary>
        public static void GetXrayAbsorptionEnergies()
        {
            // Element [0] is the first tabulated energy of the table, taken as that entry's edge
            // energy; this first entry pairs with "K (1S1/2)".
            XrayEdgeEnergies.Add(EPICS2017_088.EN534[0]);

            XrayEdgeEnergies.Add(EPICS2017_088.EN535[0]);

            XrayEdgeEnergies.Add(EPICS2017_088.EN536[0]);

            XrayEdgeEnergies.Add(EPICS2017_088.EN537[0]);

            XrayEdgeEnergies.Add(EPICS2017_088.EN538[0]);

            XrayEdgeEnergies.Add(EPICS2017_088.EN539[0]);

            XrayEdgeEnergies.Add(EPICS2017_088.EN540[0]);

            XrayEdgeEnergies.Add(EPICS2017_088.EN541[0]);

            XrayEdgeEnergies.Add(EPICS2017_088.EN542[0]);

            XrayEdgeEnergies.Add(EPICS2017_088.EN543[0]);

            XrayEdgeEnergies.Add(EPICS2017_088.EN544[0]);

            XrayEdgeEnergies.Add(EPICS2017_088.EN545[0]);

            XrayEdgeEnergies.Add(EPICS2017_088.EN546[0]);

            XrayEdgeEnergies.Add(EPICS2017_088.EN547[0]);

            XrayEdgeEnergies.Add(EPICS2017_088.EN548[0]);

            XrayEdgeEnergies.Add(EPICS2017_088.EN549[0]);

            XrayEdgeEnergies.Add(EPICS2017_088.EN550[0]);

            XrayEdgeEnergies.Add(EPICS2017_088.EN551[0]);

            XrayEdgeEnergies.Add(EPICS2017_088.EN552[0]);

            XrayEdgeEnergies.Add(EPICS2017_088.EN553[0]);

            XrayEdgeEnergies.Add(EPICS2017_088.EN554[0]);

            XrayEdgeEnergies.Add(EPICS2017_088.EN559[0]);

            XrayEdgeEnergies.Add(EPICS2017_088.EN560[0]);

            XrayEdgeEnergies.Add(EPICS2017_088.EN561[0]);

            // The 25th and last energy, which pairs with the 25th label, "Q1 (7S1/2)".
            XrayEdgeEnergies.Add(EPICS2017_088.EN570[0]);

            // labels

            XrayEdgeLabels.Add("K (1S1/2)");
            // Labels follow the same order as the energies above: EN535 gets L1, EN536 gets L2 and
            // so on, and EN559, EN560 and EN561 get P1, P2 and P3.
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
            XrayEdgeLabels.Add("Q1 (7S1/2)");
        }


        /// <summary>
        /// Resets the shared lists before a new run, emptying whatever list objects the fields
        /// currently refer to, including those InterpolateLinear assigned.
        /// </summary>
        public static void ClearLists()
        {
            XSINT502.Clear();
            XSINT504.Clear();
            XSINT515.Clear();
            XSINT517.Clear();
            XSINT522.Clear();
            // Clearing these two lets GetXrayAbsorptionEnergies be called again without duplicate
            // entries.
            XrayEdgeEnergies.Clear();
            XrayEdgeLabels.Clear();
        }
    }
}
