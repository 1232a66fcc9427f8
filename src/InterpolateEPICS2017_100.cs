/*
 * Interpolates cross-section tables from the EPICS2017_100 class onto the shared energy grid in
 * MyVariables.EnergyList and sums them into a total. InterpolateLinear fills the five component
 * lists, and GetXS501 must run after it because it reads them index by index.
 * GetXrayAbsorptionEnergies collects the first tabulated energy of each table folded into
 * XSINT522, and builds a label list matched to it by index. ClearLists empties the component and
 * edge lists so the class can be reused on a new run.
 */
using System.Collections.Generic;
using System.Linq;

namespace ObriTra
{
    internal class InterpolateEPICS2017_100
    {
        /// <summary>
        /// Each XSINT list holds one value per entry of MyVariables.EnergyList once
        /// InterpolateLinear has run. InterpolateLinear replaces these list objects rather than
        /// refilling them, so a reference copied out before that call keeps the old data.
        /// </summary>
        public static List<double> XSINT502 = new List<double>();
        public static List<double> XSINT504 = new List<double>();
        public static List<double> XSINT515 = new List<double>();
        public static List<double> XSINT517 = new List<double>();
        public static List<double> XSINT522 = new List<double>();
        /// <summary>
        /// Parallel to XrayEdgeLabels: index i of this list and index i of the labels describe the
        /// same table.
        /// </summary>
        public static List<double> XrayEdgeEnergies = new List<double>();
        public static List<string> XrayEdgeLabels = new List<string>();
        /// <summary>
        /// Per-energy total of the five component lists, built by GetXS501.
        /// </summary>
        public static List<double> XSINT501 = new List<double>();

        /// <summary>
        /// Needs InterpolateLinear to have filled all five component lists with at least
        /// EnergyList.Count entries, otherwise indexing throws ArgumentOutOfRangeException.
        /// </summary>
        public static void GetXS501()
        {
            // Clearing first makes repeated calls rebuild the list instead of appending a second
            // copy. ClearLists does not touch this list, so this is where it is reset.
            XSINT501.Clear();
            // Element-wise sum at each grid index, e.g. component values 1, 2, 3, 4 and 5 at index
            // i give XSINT501[i] = 15.
            for (var i = 0; i < MyVariables.EnergyList.Count; i++)
                XSINT501.Add(XSINT502[i] + XSINT504[i] + XSINT515[i] + XSINT517[i] + XSINT522[i]);
        }

        /// <summary>
        /// Each call to LinearImplement takes one table's energies and values and returns values at
        /// every point of the current energy grid, so all results line up index for index.
        /// </summary>
        public static void InterpolateLinear()
        {
            XSINT502 = MyMethodsInterpolation
                .LinearImplement(EPICS2017_100.EN502, EPICS2017_100.XS502, MyVariables.EnergyList.ToArray()).ToList();
            XSINT504 = MyMethodsInterpolation
                .LinearImplement(EPICS2017_100.EN504, EPICS2017_100.XS504, MyVariables.EnergyList.ToArray()).ToList();
            XSINT515 = MyMethodsInterpolation
                .LinearImplement(EPICS2017_100.EN515, EPICS2017_100.XS515, MyVariables.EnergyList.ToArray()).ToList();
            XSINT517 = MyMethodsInterpolation
                .LinearImplement(EPICS2017_100.EN517, EPICS2017_100.XS517, MyVariables.EnergyList.ToArray()).ToList();
            // XSINT522 is seeded from the 534 table rather than from a 522 table, and the calls
            // below fold in one more table at a time.
            XSINT522 = MyMethodsInterpolation
                .LinearImplement(EPICS2017_100.EN534, EPICS2017_100.XS534, MyVariables.EnergyList.ToArray()).ToList();
            // Each step passes the running XSINT522 and the next table's interpolated list to
            // AddListSubToMain and stores the returned list as the new XSINT522. Tables 535
            // through 570 are used in this order, skipping 557, 558 and 562 to 569.
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation
                .LinearImplement(EPICS2017_100.EN535, EPICS2017_100.XS535, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation
                .LinearImplement(EPICS2017_100.EN536, EPICS2017_100.XS536, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation
                .LinearImplement(EPICS2017_100.EN537, EPICS2017_100.XS537, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation
                .LinearImplement(EPICS2017_100.EN538, EPICS2017_100.XS538, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation
                .LinearImplement(EPICS2017_100.EN539, EPICS2017_100.XS539, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation
                .LinearImplement(EPICS2017_100.EN540, EPICS2017_100.XS540, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation
                .LinearImplement(EPICS2017_100.EN541, EPICS2017_100.XS541, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation
                .LinearImplement(EPICS2017_100.EN542, EPICS2017_100.XS542, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation
                .LinearImplement(EPICS2017_100.EN543, EPICS2017_100.XS543, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation
                .LinearImplement(EPICS2017_100.EN544, EPICS2017_100.XS544, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation
                .LinearImplement(EPICS2017_100.EN545, EPICS2017_100.XS545, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation
                .LinearImplement(EPICS2017_100.EN546, EPICS2017_100.XS546, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation
                .LinearImplement(EPICS2017_100.EN547, EPICS2017_100.XS547, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation
                .LinearImplement(EPICS2017_100.EN548, EPICS2017_100.XS548, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation
                .LinearImplement(EPICS2017_100.EN549, EPICS2017_100.XS549, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation
                .LinearImplement(EPICS2017_100.EN550, EPICS2017_100.XS550, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation
                .LinearImplement(EPICS2017_100.EN551, EPICS2017_100.XS551, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation
                .LinearImplement(EPICS2017_100.EN552, EPICS2017_100.XS552, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation
                .LinearImplement(EPICS2017_100.EN553, EPICS2017_100.XS553, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation
                .LinearImplement(EPICS2017_100.EN554, EPICS2017_100.XS554, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation
                .LinearImplement(EPICS2017_100.EN555, EPICS2017_100.XS555, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation
                .LinearImplement(EPICS2017_100.EN556, EPICS2017_100.XS556, MyVariables.EnergyList.ToArray()).ToList());
            // After 556 the sequence jumps to 559; the same table order is repeated in
            // GetXrayAbsorptionEnergies.
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation
                .LinearImplement(EPICS2017_100.EN559, EPICS2017_100.XS559, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation
                .LinearImplement(EPICS2017_100.EN560, EPICS2017_100.XS560, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation
                .LinearImplement(EPICS2017_100.EN561, EPICS2017_100.XS561, MyVariables.EnergyList.ToArray()).ToList());
            // The last table folded in; after this line XSINT522 combines all 27 tables from 534
            // onward.
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation
                .LinearImplement(EPICS2017_100.EN570, EPICS2017_100.XS570, MyVariables.EnergyList.ToArray()).ToList());
        }

        /// <summary>
        /// Appends without clearing, so calling it twice without ClearLists in between leaves every
        /// energy and label in the lists twice.
        /// </summary>
        public static void GetXrayAbsorptionEnergies()
        {
            // Index 0 is the lowest tabulated energy of each table and is used as that table's
            // edge energy. Each table must hold at least one point, or this indexing throws.
            XrayEdgeEnergies.Add(EPICS2017_100.EN534[0]);
            XrayEdgeEnergies.Add(EPICS2017_100.EN535[0]);
            XrayEdgeEnergies.Add(EPICS2017_100.EN536[0]);
            XrayEdgeEnergies.Add(EPICS2017_100.EN537[0]);
            XrayEdgeEnergies.Add(EPICS2017_100.EN538[0]);
            XrayEdgeEnergies.Add(EPICS2017_100.EN539[0]);
            XrayEdgeEnergies.Add(EPICS2017_100.EN540[0]);
            XrayEdgeEnergies.Add(EPICS2017_100.EN541[0]);
            XrayEdgeEnergies.Add(EPICS2017_100.EN542[0]);
            XrayEdgeEnergies.Add(EPICS2017_100.EN543[0]);
            XrayEdgeEnergies.Add(EPICS2017_100.EN544[0]);
            XrayEdgeEnergies.Add(EPICS2017_100.EN545[0]);
            XrayEdgeEnergies.Add(EPICS2017_100.EN546[0]);
            XrayEdgeEnergies.Add(EPICS2017_100.EN547[0]);
            XrayEdgeEnergies.Add(EPICS2017_100.EN548[0]);
            XrayEdgeEnergies.Add(EPICS2017_100.EN549[0]);
            XrayEdgeEnergies.Add(EPICS2017_100.EN550[0]);
            XrayEdgeEnergies.Add(EPICS2017_100.EN551[0]);
            XrayEdgeEnergies.Add(EPICS2017_100.EN552[0]);
            XrayEdgeEnergies.Add(EPICS2017_100.EN553[0]);
            XrayEdgeEnergies.Add(EPICS2017_100.EN554[0]);
            XrayEdgeEnergies.Add(EPICS2017_100.EN555[0]);
            XrayEdgeEnergies.Add(EPICS2017_100.EN556[0]);
            // As in InterpolateLinear, 559 follows 556 here, keeping the energy order identical to
            // the table order there.
            XrayEdgeEnergies.Add(EPICS2017_100.EN559[0]);
            XrayEdgeEnergies.Add(EPICS2017_100.EN560[0]);
            XrayEdgeEnergies.Add(EPICS2017_100.EN561[0]);
            // 27 energies are added in total, matching the 27 labels below.
            XrayEdgeEnergies.Add(EPICS2017_100.EN570[0]);

            // The labels are added in the same order as the energies above, so the K label at
            // index 0 pairs with the 534 energy and the Q1 label at index 26 pairs with the 570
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
            XrayEdgeLabels.Add("N6 (4F5/2)");
            XrayEdgeLabels.Add("N7 (4F7/2)");
            XrayEdgeLabels.Add("O1 (5S1/2)");
            XrayEdgeLabels.Add("O2 (5P1/2)");
            XrayEdgeLabels.Add("O3 (5P3/2)");
            XrayEdgeLabels.Add("O4 (5D3/2)");
            XrayEdgeLabels.Add("O5 (5D5/2)");
            XrayEdgeLabels.Add("O6 (5F5/2)");
            XrayEdgeLabels.Add("O7 (5F7/2)");
            // The P1, P2 and P3 labels pair with the 559, 560 and 561 tables.
            XrayEdgeLabels.Add("P1 (6S1/2)");
            XrayEdgeLabels.Add("P2 (6P1/2)");
            XrayEdgeLabels.Add("P3 (6P3/2)");
            // Q1 is the last label and matches the final energy, from the 570 table.
            XrayEdgeLabels.Add("Q1 (7S1/2)");
        }

        /// <summary>
        /// Resets the component and edge lists before a new energy grid or data set is loaded.
        /// </summary>
        public static void ClearLists()
        {
            // Clear empties whichever list object the field holds at that moment, including the
            // lists that InterpolateLinear put in place.
            XSINT502.Clear();
            XSINT504.Clear();
            XSINT515.Clear();
            XSINT517.Clear();
            XSINT522.Clear();
            // Clearing both edge lists together keeps them the same length, so index pairing still
            // holds the next time GetXrayAbsorptionEnergies runs.
            XrayEdgeEnergies.Clear();
            XrayEdgeLabels.Clear();
        }
    }
}
