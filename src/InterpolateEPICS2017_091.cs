/*
 * Computes photon cross sections from the EPICS2017_091 tables on the program's energy grid in
 * MyVariables.EnergyList, and collects a labelled list of the first energy of the same 29 tables.
 * InterpolateLinear interpolates each table onto the grid, giving four lists from single tables
 * plus XSINT522, which accumulates 29 tables. GetXS501 must run after it, because it adds the five
 * lists index by index into the total XSINT501. GetXrayAbsorptionEnergies fills two parallel lists
 * of energies and labels. All state is public and static, so every caller shares it, and
 * ClearLists resets most of it between runs.
 */
using System.Collections.Generic;
using System.Linq;

namespace ObriTra
{
    /// <summary>
    /// Has only static members, so it is used without creating instances and holds one shared set
    /// of results for the whole program.
    /// </summary>
    class InterpolateEPICS2017_091
    {
        /// <summary>
        /// After InterpolateLinear, each of these lists holds one value per EnergyList entry, and
        /// index j matches EnergyList[j].
        /// </summary>
        public static List<double> XSINT502 = new List<double>();
        public static List<double> XSINT504 = new List<double>();
        public static List<double> XSINT515 = new List<double>();
        public static List<double> XSINT517 = new List<double>();
        /// <summary>
        /// Unlike the four lists above, this one is not built from a table of its own number;
        /// InterpolateLinear fills it by combining 29 tables numbered 534 to 570.
        /// </summary>
        public static List<double> XSINT522 = new List<double>();

        /// <summary>
        /// Parallel to XrayEdgeLabels: entry i of one belongs with entry i of the other.
        /// </summary>
        public static List<double> XrayEdgeEnergies = new List<double>();
        public static List<string> XrayEdgeLabels = new List<string>();

        /// <summary>
        /// Filled only by GetXS501 as the element-wise sum of the five interpolated lists.
        /// </summary>
        public static List<double> XSINT501 = new List<double>();

        // Calculate total photon interaction cross section, including coherent scattering, upto 100 GeV

        public static void GetXS501()
        {
            // Clearing first means a repeated call replaces the earlier totals instead of
            // appending after them.
            XSINT501.Clear();
            // The loop bound comes from EnergyList, not from the XSINT lists. Each of the five
            // lists must therefore have at least EnergyList.Count entries, or the indexer throws
            // ArgumentOutOfRangeException. Any extra entries are ignored.
            for (int j = 0; j < MyVariables.EnergyList.Count; j++)
            {
                // Example at one energy: the values 1.0, 0.5, 2.0, 0.1 and 3.0 from 502, 504, 515,
                // 517 and 522 give a total of 6.6.
                XSINT501.Add(InterpolateEPICS2017_091.XSINT502[j] + InterpolateEPICS2017_091.XSINT504[j] + InterpolateEPICS2017_091.XSINT515[j] + InterpolateEPICS2017_091.XSINT517[j] + InterpolateEPICS2017_091.XSINT522[j]);
            }
        }

        // Linear Interpolation
        public static void InterpolateLinear()
        {
            // XSINT502

            XSINT502 = MyMethodsInterpolation.LinearImplement(EPICS2017_091.EN502, EPICS2017_091.XS502, MyVariables.EnergyList.ToArray()).ToList();

            // XSINT504

            XSINT504 = MyMethodsInterpolation.LinearImplement(EPICS2017_091.EN504, EPICS2017_091.XS504, MyVariables.EnergyList.ToArray()).ToList();

            // XSINT515

            XSINT515 = MyMethodsInterpolation.LinearImplement(EPICS2017_091.EN515, EPICS2017_091.XS515, MyVariables.EnergyList.ToArray()).ToList();

            // XSINT517

            XSINT517 = MyMethodsInterpolation.LinearImplement(EPICS2017_091.EN517, EPICS2017_091.XS517, MyVariables.EnergyList.ToArray()).ToList();

            // XSINT522

            XSINT522 = MyMethodsInterpolation.LinearImplement(EPICS2017_091.EN534, EPICS2017_091.XS534, MyVariables.EnergyList.ToArray()).ToList();
            // XSINT522 starts from the interpolated 534 table assigned just above. Each following
            // line interpolates one more table on the same grid and passes it with the running
            // list to AddListSubToMain. The result is stored back into XSINT522, so every line
            // depends on the line before it. A fresh array of EnergyList is made on each call.
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_091.EN535, EPICS2017_091.XS535, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_091.EN536, EPICS2017_091.XS536, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_091.EN537, EPICS2017_091.XS537, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_091.EN538, EPICS2017_091.XS538, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_091.EN539, EPICS2017_091.XS539, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_091.EN540, EPICS2017_091.XS540, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_091.EN541, EPICS2017_091.XS541, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_091.EN542, EPICS2017_091.XS542, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_091.EN543, EPICS2017_091.XS543, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_091.EN544, EPICS2017_091.XS544, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_091.EN545, EPICS2017_091.XS545, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_091.EN546, EPICS2017_091.XS546, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_091.EN547, EPICS2017_091.XS547, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_091.EN548, EPICS2017_091.XS548, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_091.EN549, EPICS2017_091.XS549, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_091.EN550, EPICS2017_091.XS550, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_091.EN551, EPICS2017_091.XS551, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_091.EN552, EPICS2017_091.XS552, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_091.EN553, EPICS2017_091.XS553, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_091.EN554, EPICS2017_091.XS554, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_091.EN555, EPICS2017_091.XS555, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_091.EN556, EPICS2017_091.XS556, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_091.EN559, EPICS2017_091.XS559, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_091.EN560, EPICS2017_091.XS560, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_091.EN561, EPICS2017_091.XS561, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_091.EN562, EPICS2017_091.XS562, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_091.EN563, EPICS2017_091.XS563, MyVariables.EnergyList.ToArray()).ToList());
            // This step ends the chain. The tables used run from 534 to 556, then 559 to 563, then
            // 570, which is the same set and order that GetXrayAbsorptionEnergies reads.
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_091.EN570, EPICS2017_091.XS570, MyVariables.EnergyList.ToArray()).ToList());
        }

        // Attach X-ray subshell absorption energies
        public static void GetXrayAbsorptionEnergies()
        {
            // Takes element 0 of each energy table, so every table must be non-empty. Entries are
            // appended without clearing first, so a second call without ClearLists in between adds
            // 29 duplicate entries.
            XrayEdgeEnergies.Add(EPICS2017_091.EN534[0]);
            XrayEdgeEnergies.Add(EPICS2017_091.EN535[0]);
            XrayEdgeEnergies.Add(EPICS2017_091.EN536[0]);
            XrayEdgeEnergies.Add(EPICS2017_091.EN537[0]);
            XrayEdgeEnergies.Add(EPICS2017_091.EN538[0]);
            XrayEdgeEnergies.Add(EPICS2017_091.EN539[0]);
            XrayEdgeEnergies.Add(EPICS2017_091.EN540[0]);
            XrayEdgeEnergies.Add(EPICS2017_091.EN541[0]);
            XrayEdgeEnergies.Add(EPICS2017_091.EN542[0]);
            XrayEdgeEnergies.Add(EPICS2017_091.EN543[0]);
            XrayEdgeEnergies.Add(EPICS2017_091.EN544[0]);
            XrayEdgeEnergies.Add(EPICS2017_091.EN545[0]);
            XrayEdgeEnergies.Add(EPICS2017_091.EN546[0]);
            XrayEdgeEnergies.Add(EPICS2017_091.EN547[0]);
            XrayEdgeEnergies.Add(EPICS2017_091.EN548[0]);
            XrayEdgeEnergies.Add(EPICS2017_091.EN549[0]);
            XrayEdgeEnergies.Add(EPICS2017_091.EN550[0]);
            XrayEdgeEnergies.Add(EPICS2017_091.EN551[0]);
            XrayEdgeEnergies.Add(EPICS2017_091.EN552[0]);
            XrayEdgeEnergies.Add(EPICS2017_091.EN553[0]);
            XrayEdgeEnergies.Add(EPICS2017_091.EN554[0]);
            XrayEdgeEnergies.Add(EPICS2017_091.EN555[0]);
            XrayEdgeEnergies.Add(EPICS2017_091.EN556[0]);
            XrayEdgeEnergies.Add(EPICS2017_091.EN559[0]);
            XrayEdgeEnergies.Add(EPICS2017_091.EN560[0]);
            XrayEdgeEnergies.Add(EPICS2017_091.EN561[0]);
            XrayEdgeEnergies.Add(EPICS2017_091.EN562[0]);
            XrayEdgeEnergies.Add(EPICS2017_091.EN563[0]);
            XrayEdgeEnergies.Add(EPICS2017_091.EN570[0]);

            // The 29 labels are added in the same order as the 29 energies above, so
            // XrayEdgeLabels[i] names XrayEdgeEnergies[i]. Adding, removing or reordering an entry
            // in one block needs the same change in the other block.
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
            XrayEdgeLabels.Add("P4 (6D3/2)");
            XrayEdgeLabels.Add("P5 (6D5/2)");
            // This last label pairs with the EN570 energy, the last one added above.
            XrayEdgeLabels.Add("Q1 (7S1/2)");
        }

        /// <summary>
        /// Resets the interpolated lists and the edge lists. XSINT501 is not touched here, because
        /// GetXS501 clears it itself on each call.
        /// </summary>
        public static void ClearLists()
        {
            // These calls empty whichever list instances InterpolateLinear last assigned. Any code
            // elsewhere that still holds a reference to one of these lists sees it become empty.
            XSINT502.Clear();
            XSINT504.Clear();
            XSINT515.Clear();
            XSINT517.Clear();
            XSINT522.Clear();

            // With these emptied, GetXrayAbsorptionEnergies can rebuild the two parallel lists
            // without duplicates and with their indexes still paired.
            XrayEdgeEnergies.Clear();
            XrayEdgeLabels.Clear();
        }
    }
}
