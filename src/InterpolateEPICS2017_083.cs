/*
 * Brings tables from EPICS2017_083 onto the common energy grid MyVariables.EnergyList and stores
 * them as static lists. InterpolateLinear produces XSINT502, XSINT504, XSINT515 and XSINT517 from
 * one table each, and XSINT522 from 24 tables merged in sequence. GetXS501 adds those five lists
 * index by index into XSINT501. Separately, GetXrayAbsorptionEnergies records the first energy of
 * each of the 24 tables beside a subshell label, in two lists matched by index. GetXS501 depends
 * on InterpolateLinear having run, and ClearLists has to precede any second call to
 * GetXrayAbsorptionEnergies, since that method never clears before appending.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace ObriTra
{
    /// <summary>
    /// All state is static and public, so a single copy of each list is shared by every caller for
    /// the life of the process.
    /// </summary>
    class InterpolateEPICS2017_083
    {
        // ****************************************************************************
        // ****************************************************************************
        public static List<double> XSINT502 = new List<double>();
        public static List<double> XSINT504 = new List<double>();
        public static List<double> XSINT515 = new List<double>();
        public static List<double> XSINT517 = new List<double>();

        /// <summary>
        /// This list is an accumulation of 24 tables, EN534–EN554 plus EN559–EN561, built up in
        /// InterpolateLinear.
        /// </summary>
        public static List<double> XSINT522 = new List<double>();

        /// <summary>
        /// This list and XrayEdgeLabels are parallel: energy i is the first value of the i-th table
        /// merged into XSINT522, and label i names it.
        /// </summary>
        public static List<double> XrayEdgeEnergies = new List<double>();

        public static List<string> XrayEdgeLabels = new List<string>();

        // ****************************************************************************
        // ****************************************************************************
        public static List<double> XSINT501 = new List<double>();

        // ****************************************************************************
        // ****************************************************************************
        public static void GetXS501()
        {
            // Starting from an empty list means the result is rebuilt, not extended, on every
            // call.
            XSINT501.Clear();

            // The count comes from MyVariables.EnergyList. If the XSINT lists are shorter, for
            // example still empty because InterpolateLinear was skipped, indexing throws
            // ArgumentOutOfRangeException. With an empty grid the loop does nothing.
            for (int j = 0; j < MyVariables.EnergyList.Count; j++)
            {
                // Example: the values 0.2, 0.3, 0.0, 1.5 and 4.0 at one index produce 6.0 at that
                // index of XSINT501.
                XSINT501.Add(XSINT502[j] + XSINT504[j] + XSINT515[j] +
                    XSINT517[j] + XSINT522[j]);
            }
        }
        // ****************************************************************************
        // ****************************************************************************
        public static void InterpolateLinear()
        {

            // The grid is copied to a new array for each call. The result is turned into a new
            // List object, so code that kept a reference to the previous XSINT502 does not see the
            // new values.
            XSINT502 = MyMethodsInterpolation.LinearImplement(EPICS2017_083.EN502, EPICS2017_083.XS502,
        MyVariables.EnergyList.ToArray()).ToList();
            XSINT504 = MyMethodsInterpolation.LinearImplement(EPICS2017_083.EN504, EPICS2017_083.XS504,
        MyVariables.EnergyList.ToArray()).ToList();
            XSINT515 = MyMethodsInterpolation.LinearImplement(EPICS2017_083.EN515, EPICS2017_083.XS515,
        MyVariables.EnergyList.ToArray()).ToList();
            XSINT517 = MyMethodsInterpolation.LinearImplement(EPICS2017_083.EN517, EPICS2017_083.XS517,
        MyVariables.EnergyList.ToArray()).ToList();

            // XSINT522 starts from the EN534 table alone. Every later step passes the running
            // XSINT522 plus one more table on the same grid to AddListSubToMain and stores the
            // returned list.
            XSINT522 = MyMethodsInterpolation.LinearImplement(EPICS2017_083.EN534, EPICS2017_083.XS534,
        MyVariables.EnergyList.ToArray()).ToList();
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522,
        MyMethodsInterpolation.LinearImplement(EPICS2017_083.EN535, EPICS2017_083.XS535,
        MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522,
        MyMethodsInterpolation.LinearImplement(EPICS2017_083.EN536, EPICS2017_083.XS536,
        MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522,
        MyMethodsInterpolation.LinearImplement(EPICS2017_083.EN537, EPICS2017_083.XS537,
        MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522,
        MyMethodsInterpolation.LinearImplement(EPICS2017_083.EN538, EPICS2017_083.XS538,
        MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522,
        MyMethodsInterpolation.LinearImplement(EPICS2017_083.EN539, EPICS2017_083.XS539,
        MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522,
        MyMethodsInterpolation.LinearImplement(EPICS2017_083.EN540, EPICS2017_083.XS540,
        MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522,
        MyMethodsInterpolation.LinearImplement(EPICS2017_083.EN541, EPICS2017_083.XS541,
        MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522,
        MyMethodsInterpolation.LinearImplement(EPICS2017_083.EN542, EPICS2017_083.XS542,
        MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522,
        MyMethodsInterpolation.LinearImplement(EPICS2017_083.EN543, EPICS2017_083.XS543,
        MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522,
        MyMethodsInterpolation.LinearImplement(EPICS2017_083.EN544, EPICS2017_083.XS544,
        MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522,
        MyMethodsInterpolation.LinearImplement(EPICS2017_083.EN545, EPICS2017_083.XS545,
        MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522,
        MyMethodsInterpolation.LinearImplement(EPICS2017_083.EN546, EPICS2017_083.XS546,
        MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522,
        MyMethodsInterpolation.LinearImplement(EPICS2017_083.EN547, EPICS2017_083.XS547,
        MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522,
        MyMethodsInterpolation.LinearImplement(EPICS2017_083.EN548, EPICS2017_083.XS548,
        MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522,
        MyMethodsInterpolation.LinearImplement(EPICS2017_083.EN549, EPICS2017_083.XS549,
        MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522,
        MyMethodsInterpolation.LinearImplement(EPICS2017_083.EN550, EPICS2017_083.XS550,
        MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522,
        MyMethodsInterpolation.LinearImplement(EPICS2017_083.EN551, EPICS2017_083.XS551,
        MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522,
        MyMethodsInterpolation.LinearImplement(EPICS2017_083.EN552, EPICS2017_083.XS552,
        MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522,
        MyMethodsInterpolation.LinearImplement(EPICS2017_083.EN553, EPICS2017_083.XS553,
        MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522,
        MyMethodsInterpolation.LinearImplement(EPICS2017_083.EN554, EPICS2017_083.XS554,
        MyVariables.EnergyList.ToArray()).ToList());
            // After EN554 the tables continue at EN559. The edge-energy method uses the same 24
            // tables in the same order, and it must be kept in step with this list.
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522,
        MyMethodsInterpolation.LinearImplement(EPICS2017_083.EN559, EPICS2017_083.XS559,
        MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522,
        MyMethodsInterpolation.LinearImplement(EPICS2017_083.EN560, EPICS2017_083.XS560,
        MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522,
        MyMethodsInterpolation.LinearImplement(EPICS2017_083.EN561, EPICS2017_083.XS561,
        MyVariables.EnergyList.ToArray()).ToList());
        }
        // ****************************************************************************
        // ****************************************************************************
        public static void GetXrayAbsorptionEnergies()
        {
            // Each edge energy is element [0] of its table, so an empty table throws here. The
            // line order fixes the pairing with the labels below.
            XrayEdgeEnergies.Add(EPICS2017_083.EN534[0]);
            XrayEdgeEnergies.Add(EPICS2017_083.EN535[0]);
            XrayEdgeEnergies.Add(EPICS2017_083.EN536[0]);
            XrayEdgeEnergies.Add(EPICS2017_083.EN537[0]);
            XrayEdgeEnergies.Add(EPICS2017_083.EN538[0]);
            XrayEdgeEnergies.Add(EPICS2017_083.EN539[0]);
            XrayEdgeEnergies.Add(EPICS2017_083.EN540[0]);
            XrayEdgeEnergies.Add(EPICS2017_083.EN541[0]);
            XrayEdgeEnergies.Add(EPICS2017_083.EN542[0]);
            XrayEdgeEnergies.Add(EPICS2017_083.EN543[0]);
            XrayEdgeEnergies.Add(EPICS2017_083.EN544[0]);
            XrayEdgeEnergies.Add(EPICS2017_083.EN545[0]);
            XrayEdgeEnergies.Add(EPICS2017_083.EN546[0]);
            XrayEdgeEnergies.Add(EPICS2017_083.EN547[0]);
            XrayEdgeEnergies.Add(EPICS2017_083.EN548[0]);
            XrayEdgeEnergies.Add(EPICS2017_083.EN549[0]);
            XrayEdgeEnergies.Add(EPICS2017_083.EN550[0]);
            XrayEdgeEnergies.Add(EPICS2017_083.EN551[0]);
            XrayEdgeEnergies.Add(EPICS2017_083.EN552[0]);
            XrayEdgeEnergies.Add(EPICS2017_083.EN553[0]);
            XrayEdgeEnergies.Add(EPICS2017_083.EN554[0]);
            // The last three tables, EN559–EN561, line up with labels P1, P2 and P3.
            XrayEdgeEnergies.Add(EPICS2017_083.EN559[0]);
            XrayEdgeEnergies.Add(EPICS2017_083.EN560[0]);
            XrayEdgeEnergies.Add(EPICS2017_083.EN561[0]);

            // Shell counts K 1, L 3, M 5, N 7, O 5 and P 3 add up to 24, matching the 24 energies
            // added above.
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
        // ****************************************************************************
        // ****************************************************************************
        public static void ClearLists()
        {
            // ****************************************************************************
            // ****************************************************************************
            XSINT502.Clear();
            XSINT504.Clear();
            XSINT515.Clear();
            XSINT517.Clear();

            // XSINT501 is left as it is. GetXS501 empties it at the start of its own next run.
            XSINT522.Clear();

            // Without these two clears, a second GetXrayAbsorptionEnergies call would leave 48
            // entries in each list, with the 24 pairs repeated.
            XrayEdgeEnergies.Clear();

            XrayEdgeLabels.Clear();
        }
    }
}
