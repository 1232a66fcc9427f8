/*
 * Resamples tables from EPICS2017_082 onto the shared grid MyVariables.EnergyList and keeps the
 * results in static lists. InterpolateLinear fills XSINT502, XSINT504, XSINT515 and XSINT517 from
 * one table each, and builds XSINT522 from 24 tables merged one after another. GetXS501 then adds
 * the five lists point by point into XSINT501. GetXrayAbsorptionEnergies builds two parallel lists
 * that pair the first energy of each of those 24 tables with a subshell label. InterpolateLinear
 * must run before GetXS501, and ClearLists must run before GetXrayAbsorptionEnergies is called
 * again, because that method only appends.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace ObriTra
{
    /// <summary>
    /// Every member is static, so there is one set of results per process and each reader sees
    /// whatever the last call left behind.
    /// </summary>
    class InterpolateEPICS2017_082
    {
        // ****************************************************************************
        // ****************************************************************************
        public static List<double> XSINT502 = new List<double>();
        public static List<double> XSINT504 = new List<double>();
        public static List<double> XSINT515 = new List<double>();
        public static List<double> XSINT517 = new List<double>();

        /// <summary>
        /// No single table fills this list: InterpolateLinear builds it from EN534 through EN554
        /// and EN559 through EN561, 24 tables in all.
        /// </summary>
        public static List<double> XSINT522 = new List<double>();

        /// <summary>
        /// Entry i here is the first energy of the i-th table merged into XSINT522, and entry i of
        /// XrayEdgeLabels names it. Each call to GetXrayAbsorptionEnergies adds 24 entries to each
        /// list.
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
            // Clearing first makes a repeat call replace XSINT501 rather than grow it, so a
            // completed call leaves exactly EnergyList.Count values.
            XSINT501.Clear();

            // The bound comes from the grid, not from the XSINT lists. If InterpolateLinear has
            // not run, XSINT502 is empty and index 0 throws ArgumentOutOfRangeException. An empty
            // grid leaves XSINT501 empty.
            for (int j = 0; j < MyVariables.EnergyList.Count; j++)
            {
                // Example: if index 3 holds 1.0, 2.5, 0.5, 0.0 and 6.0 in the five lists,
                // XSINT501[3] becomes 10.0.
                XSINT501.Add(XSINT502[j] + XSINT504[j] + XSINT515[j] +
                    XSINT517[j] + XSINT522[j]);
            }
        }
        // ****************************************************************************
        // ****************************************************************************
        public static void InterpolateLinear()
        {
            
            // Each call passes a table's energies, its matching values and a fresh array copy of
            // the grid. ToList produces a new List, so references to the old XSINT502 taken
            // earlier keep the old data.
            XSINT502 = MyMethodsInterpolation.LinearImplement(EPICS2017_082.EN502, EPICS2017_082.XS502,
        MyVariables.EnergyList.ToArray()).ToList();
            XSINT504 = MyMethodsInterpolation.LinearImplement(EPICS2017_082.EN504, EPICS2017_082.XS504,
        MyVariables.EnergyList.ToArray()).ToList();
            XSINT515 = MyMethodsInterpolation.LinearImplement(EPICS2017_082.EN515, EPICS2017_082.XS515,
        MyVariables.EnergyList.ToArray()).ToList();
            XSINT517 = MyMethodsInterpolation.LinearImplement(EPICS2017_082.EN517, EPICS2017_082.XS517,
        MyVariables.EnergyList.ToArray()).ToList();

            // The first table seeds XSINT522 directly. Each later step hands the running XSINT522
            // and one more table, resampled on the same grid, to AddListSubToMain and keeps what
            // it returns.
            XSINT522 = MyMethodsInterpolation.LinearImplement(EPICS2017_082.EN534, EPICS2017_082.XS534,
        MyVariables.EnergyList.ToArray()).ToList();
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522,
        MyMethodsInterpolation.LinearImplement(EPICS2017_082.EN535, EPICS2017_082.XS535,
        MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522,
        MyMethodsInterpolation.LinearImplement(EPICS2017_082.EN536, EPICS2017_082.XS536,
        MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522,
        MyMethodsInterpolation.LinearImplement(EPICS2017_082.EN537, EPICS2017_082.XS537,
        MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522,
        MyMethodsInterpolation.LinearImplement(EPICS2017_082.EN538, EPICS2017_082.XS538,
        MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522,
        MyMethodsInterpolation.LinearImplement(EPICS2017_082.EN539, EPICS2017_082.XS539,
        MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522,
        MyMethodsInterpolation.LinearImplement(EPICS2017_082.EN540, EPICS2017_082.XS540,
        MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522,
        MyMethodsInterpolation.LinearImplement(EPICS2017_082.EN541, EPICS2017_082.XS541,
        MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522,
        MyMethodsInterpolation.LinearImplement(EPICS2017_082.EN542, EPICS2017_082.XS542,
        MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522,
        MyMethodsInterpolation.LinearImplement(EPICS2017_082.EN543, EPICS2017_082.XS543,
        MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522,
        MyMethodsInterpolation.LinearImplement(EPICS2017_082.EN544, EPICS2017_082.XS544,
        MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522,
        MyMethodsInterpolation.LinearImplement(EPICS2017_082.EN545, EPICS2017_082.XS545,
        MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522,
        MyMethodsInterpolation.LinearImplement(EPICS2017_082.EN546, EPICS2017_082.XS546,
        MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522,
        MyMethodsInterpolation.LinearImplement(EPICS2017_082.EN547, EPICS2017_082.XS547,
        MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522,
        MyMethodsInterpolation.LinearImplement(EPICS2017_082.EN548, EPICS2017_082.XS548,
        MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522,
        MyMethodsInterpolation.LinearImplement(EPICS2017_082.EN549, EPICS2017_082.XS549,
        MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522,
        MyMethodsInterpolation.LinearImplement(EPICS2017_082.EN550, EPICS2017_082.XS550,
        MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522,
        MyMethodsInterpolation.LinearImplement(EPICS2017_082.EN551, EPICS2017_082.XS551,
        MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522,
        MyMethodsInterpolation.LinearImplement(EPICS2017_082.EN552, EPICS2017_082.XS552,
        MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522,
        MyMethodsInterpolation.LinearImplement(EPICS2017_082.EN553, EPICS2017_082.XS553,
        MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522,
        MyMethodsInterpolation.LinearImplement(EPICS2017_082.EN554, EPICS2017_082.XS554,
        MyVariables.EnergyList.ToArray()).ToList());
            // The sequence jumps from EN554 to EN559. GetXrayAbsorptionEnergies walks the same 24
            // tables in the same order, so a change here also has to be made there and in the
            // labels.
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522,
        MyMethodsInterpolation.LinearImplement(EPICS2017_082.EN559, EPICS2017_082.XS559,
        MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522,
        MyMethodsInterpolation.LinearImplement(EPICS2017_082.EN560, EPICS2017_082.XS560,
        MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522,
        MyMethodsInterpolation.LinearImplement(EPICS2017_082.EN561, EPICS2017_082.XS561,
        MyVariables.EnergyList.ToArray()).ToList());
        }
        // ****************************************************************************
        // ****************************************************************************
        public static void GetXrayAbsorptionEnergies()
        {
            // Index [0] takes each table's first energy and throws if a table is empty. These 24
            // lines must stay in the same order as the labels below, because the two lists are
            // matched by index.
            XrayEdgeEnergies.Add(EPICS2017_082.EN534[0]);
            XrayEdgeEnergies.Add(EPICS2017_082.EN535[0]);
            XrayEdgeEnergies.Add(EPICS2017_082.EN536[0]);
            XrayEdgeEnergies.Add(EPICS2017_082.EN537[0]);
            XrayEdgeEnergies.Add(EPICS2017_082.EN538[0]);
            XrayEdgeEnergies.Add(EPICS2017_082.EN539[0]);
            XrayEdgeEnergies.Add(EPICS2017_082.EN540[0]);
            XrayEdgeEnergies.Add(EPICS2017_082.EN541[0]);
            XrayEdgeEnergies.Add(EPICS2017_082.EN542[0]);
            XrayEdgeEnergies.Add(EPICS2017_082.EN543[0]);
            XrayEdgeEnergies.Add(EPICS2017_082.EN544[0]);
            XrayEdgeEnergies.Add(EPICS2017_082.EN545[0]);
            XrayEdgeEnergies.Add(EPICS2017_082.EN546[0]);
            XrayEdgeEnergies.Add(EPICS2017_082.EN547[0]);
            XrayEdgeEnergies.Add(EPICS2017_082.EN548[0]);
            XrayEdgeEnergies.Add(EPICS2017_082.EN549[0]);
            XrayEdgeEnergies.Add(EPICS2017_082.EN550[0]);
            XrayEdgeEnergies.Add(EPICS2017_082.EN551[0]);
            XrayEdgeEnergies.Add(EPICS2017_082.EN552[0]);
            XrayEdgeEnergies.Add(EPICS2017_082.EN553[0]);
            XrayEdgeEnergies.Add(EPICS2017_082.EN554[0]);
            // EN559 to EN561 come straight after EN554, so they pair with the P1 to P3 labels.
            XrayEdgeEnergies.Add(EPICS2017_082.EN559[0]);
            XrayEdgeEnergies.Add(EPICS2017_082.EN560[0]);
            XrayEdgeEnergies.Add(EPICS2017_082.EN561[0]);

            // The labels run K, L1–L3, M1–M5, N1–N7, O1–O5 and P1–P3, which gives 1+3+5+7+5+3 =
            // 24, one for each energy above.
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

            // XSINT501 is not cleared here. It keeps its old values until GetXS501 runs again and
            // clears it.
            XSINT522.Clear();

            // Emptying these two lists is what allows GetXrayAbsorptionEnergies to run again
            // without repeating the 24 energy–label pairs.
            XrayEdgeEnergies.Clear();

            XrayEdgeLabels.Clear();
        }
    }
}
