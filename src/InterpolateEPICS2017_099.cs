/*
 * Builds cross-section lists for the data in EPICS2017_099, aligned with the points of
 * MyVariables.EnergyList, plus a paired table of edge energies and labels, all in static fields
 * shared by every caller. InterpolateLinear evaluates each source energy/value pair at those
 * points, setting four lists directly and folding 27 more sets into XSINT522 one after another.
 * GetXS501 adds the five lists index by index into XSINT501, so it depends on InterpolateLinear
 * having run against the current EnergyList. GetXrayAbsorptionEnergies appends the first energy of
 * each of the 27 sets beside a label in the same order, and ClearLists resets all lists but
 * XSINT501.
 */
using System.Collections.Generic;
using System.Linq;

namespace ObriTra


{
    /// <summary>
    /// Every member is static, so the lists act as one shared state for the whole program rather
    /// than per object.
    /// </summary>
    class InterpolateEPICS2017_099
    {
        /// <summary>
        /// Replaced with a new list on every InterpolateLinear run; code that kept the old
        /// reference does not see the new values.
        /// </summary>
        public static List<double> XSINT502 = new List<double>();
        public static List<double> XSINT504 = new List<double>();
        public static List<double> XSINT515 = new List<double>();
        public static List<double> XSINT517 = new List<double>();
        /// <summary>
        /// Built up from 27 sets rather than one; GetXS501 indexes it exactly like the other four
        /// component lists.
        /// </summary>
        public static List<double> XSINT522 = new List<double>();

        /// <summary>
        /// Index i here and index i in XrayEdgeLabels describe the same edge, as long as both are
        /// filled only by GetXrayAbsorptionEnergies.
        /// </summary>
        public static List<double> XrayEdgeEnergies = new List<double>();
        public static List<string> XrayEdgeLabels = new List<string>();

        /// <summary>
        /// Rebuilt from scratch by GetXS501 and left untouched by ClearLists.
        /// </summary>
        public static List<double> XSINT501 = new List<double>();
        /*** Gets the TOTAL Linear Interpolated MF501 Parameter and puts it in the XSINT List ***/
        public static void GetXS501()
        {
            // Without this, each extra call would append another full set of totals after the old
            // ones.
            XSINT501.Clear();

            // Counts over MyVariables.EnergyList, so each component list must have at least that
            // many entries or List indexing throws ArgumentOutOfRangeException; with an empty
            // EnergyList the loop does nothing and XSINT501 stays empty.
            for (int i = 0; i < MyVariables.EnergyList.Count; i++)
            {
                // For example, 3.0 + 1.0 + 0.5 + 0.5 + 1.0 at index i stores 6.0 in XSINT501[i].
                XSINT501.Add(XSINT502[i] + XSINT504[i] + XSINT515[i] + XSINT517[i] + XSINT522[i]);
            }

        }

        /*** Gets the INDIVIDUAL Linear Interpolated MF501 Parameters ***/
        public static void InterpolateLinear()
        {

            // The target points are the same EnergyList array contents for every call, which keeps
            // all component lists lined up by index.
            XSINT502 = MyMethodsInterpolation.LinearImplement(EPICS2017_099.EN502, EPICS2017_099.XS502, MyVariables.EnergyList.ToArray()).ToList();
            XSINT504 = MyMethodsInterpolation.LinearImplement(EPICS2017_099.EN504, EPICS2017_099.XS504, MyVariables.EnergyList.ToArray()).ToList();
            XSINT515 = MyMethodsInterpolation.LinearImplement(EPICS2017_099.EN515, EPICS2017_099.XS515, MyVariables.EnergyList.ToArray()).ToList();
            XSINT517 = MyMethodsInterpolation.LinearImplement(EPICS2017_099.EN517, EPICS2017_099.XS517, MyVariables.EnergyList.ToArray()).ToList();

            // Plain assignment seeds the running XSINT522 with the 534 set, dropping anything from
            // an earlier run; the AddListSubToMain steps below depend on this seed.
            XSINT522 = MyMethodsInterpolation.LinearImplement(EPICS2017_099.EN534, EPICS2017_099.XS534, MyVariables.EnergyList.ToArray()).ToList();

            // Passes the running XSINT522 and one new interpolated set to AddListSubToMain and
            // stores its return value, repeated for each later set in turn.
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_099.EN535, EPICS2017_099.XS535, MyVariables.EnergyList.ToArray()).ToList());

            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_099.EN536, EPICS2017_099.XS536, MyVariables.EnergyList.ToArray()).ToList());

            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_099.EN537, EPICS2017_099.XS537, MyVariables.EnergyList.ToArray()).ToList());

            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_099.EN538, EPICS2017_099.XS538, MyVariables.EnergyList.ToArray()).ToList());

            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_099.EN539, EPICS2017_099.XS539, MyVariables.EnergyList.ToArray()).ToList());

            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_099.EN540, EPICS2017_099.XS540, MyVariables.EnergyList.ToArray()).ToList());

            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_099.EN541, EPICS2017_099.XS541, MyVariables.EnergyList.ToArray()).ToList());

            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_099.EN542, EPICS2017_099.XS542, MyVariables.EnergyList.ToArray()).ToList());

            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_099.EN543, EPICS2017_099.XS543, MyVariables.EnergyList.ToArray()).ToList());

            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_099.EN544, EPICS2017_099.XS544, MyVariables.EnergyList.ToArray()).ToList());

            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_099.EN545, EPICS2017_099.XS545, MyVariables.EnergyList.ToArray()).ToList());

            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_099.EN546, EPICS2017_099.XS546, MyVariables.EnergyList.ToArray()).ToList());

            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_099.EN547, EPICS2017_099.XS547, MyVariables.EnergyList.ToArray()).ToList());

            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_099.EN548, EPICS2017_099.XS548, MyVariables.EnergyList.ToArray()).ToList());

            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_099.EN549, EPICS2017_099.XS549, MyVariables.EnergyList.ToArray()).ToList());

            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_099.EN550, EPICS2017_099.XS550, MyVariables.EnergyList.ToArray()).ToList());

            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_099.EN551, EPICS2017_099.XS551, MyVariables.EnergyList.ToArray()).ToList());

            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_099.EN552, EPICS2017_099.XS552, MyVariables.EnergyList.ToArray()).ToList());

            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_099.EN553, EPICS2017_099.XS553, MyVariables.EnergyList.ToArray()).ToList());

            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_099.EN554, EPICS2017_099.XS554, MyVariables.EnergyList.ToArray()).ToList());

            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_099.EN555, EPICS2017_099.XS555, MyVariables.EnergyList.ToArray()).ToList());

            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_099.EN556, EPICS2017_099.XS556, MyVariables.EnergyList.ToArray()).ToList());

            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_099.EN559, EPICS2017_099.XS559, MyVariables.EnergyList.ToArray()).ToList());

            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_099.EN560, EPICS2017_099.XS560, MyVariables.EnergyList.ToArray()).ToList());

            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_099.EN561, EPICS2017_099.XS561, MyVariables.EnergyList.ToArray()).ToList());

            // After this final set XSINT522 covers all 27 sets and GetXS501 can use it.
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_099.EN570, EPICS2017_099.XS570, MyVariables.EnergyList.ToArray()).ToList());
        }

        /*** Gets the X-ray absorption edge energies and their labels ***/
        public static void GetXrayAbsorptionEnergies()
        {
            // Reads the first energy of each set as its edge energy, so an empty set throws; the
            // 27 sets are read in the same order as the 27 labels added below.
            XrayEdgeEnergies.Add(EPICS2017_099.EN534[0]);
            XrayEdgeEnergies.Add(EPICS2017_099.EN535[0]);
            XrayEdgeEnergies.Add(EPICS2017_099.EN536[0]);
            XrayEdgeEnergies.Add(EPICS2017_099.EN537[0]);
            XrayEdgeEnergies.Add(EPICS2017_099.EN538[0]);
            XrayEdgeEnergies.Add(EPICS2017_099.EN539[0]);
            XrayEdgeEnergies.Add(EPICS2017_099.EN540[0]);
            XrayEdgeEnergies.Add(EPICS2017_099.EN541[0]);
            XrayEdgeEnergies.Add(EPICS2017_099.EN542[0]);
            XrayEdgeEnergies.Add(EPICS2017_099.EN543[0]);
            XrayEdgeEnergies.Add(EPICS2017_099.EN544[0]);
            XrayEdgeEnergies.Add(EPICS2017_099.EN545[0]);
            XrayEdgeEnergies.Add(EPICS2017_099.EN546[0]);
            XrayEdgeEnergies.Add(EPICS2017_099.EN547[0]);
            XrayEdgeEnergies.Add(EPICS2017_099.EN548[0]);
            XrayEdgeEnergies.Add(EPICS2017_099.EN549[0]);
            XrayEdgeEnergies.Add(EPICS2017_099.EN550[0]);
            XrayEdgeEnergies.Add(EPICS2017_099.EN551[0]);
            XrayEdgeEnergies.Add(EPICS2017_099.EN552[0]);
            XrayEdgeEnergies.Add(EPICS2017_099.EN553[0]);
            XrayEdgeEnergies.Add(EPICS2017_099.EN554[0]);
            XrayEdgeEnergies.Add(EPICS2017_099.EN555[0]);
            XrayEdgeEnergies.Add(EPICS2017_099.EN556[0]);
            XrayEdgeEnergies.Add(EPICS2017_099.EN559[0]);
            XrayEdgeEnergies.Add(EPICS2017_099.EN560[0]);
            XrayEdgeEnergies.Add(EPICS2017_099.EN561[0]);
            XrayEdgeEnergies.Add(EPICS2017_099.EN570[0]);

            /***Adding Edge Data in Corresponding Energy List ***/
            XrayEdgeLabels.Add("K (1S1/2)");
            // Entries line up with the energies above: K with EN534[0], L1 with EN535[0], on
            // through Q1 with EN570[0]; changing one list without the other misaligns every later
            // edge.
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
        /// Needed before GetXrayAbsorptionEnergies runs again, since it appends and would otherwise
        /// double both edge tables.
        /// </summary>
        public static void ClearLists()
        {
            // Empties the current list objects in place, so any other holder of these references
            // also sees them cleared.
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
