/*
 * Holds per-energy values built by linearly interpolating the EN/XS array pairs of EPICS2017_087
 * onto MyVariables.EnergyList, kept in static lists shared by all callers. InterpolateLinear fills
 * four lists from one pair each and folds twenty-five pairs, ending with EN570, into XSINT522.
 * GetXS501 sums the five lists per energy index into XSINT501, which requires InterpolateLinear to
 * have run against the current EnergyList. GetXrayAbsorptionEnergies lines up the first energy of
 * each folded pair with a label by position. ClearLists resets the interpolated and edge lists but
 * not XSINT501.
 */
using System.Collections.Generic;
using System.Linq;

namespace ObriTra
{
    /// <summary>
    /// All state is static, so every caller works on one shared set of lists, and a run for this
    /// data set overwrites the results of the previous run.
    /// </summary>
    class InterpolateEPICS2017_087
    {
        /// <summary>
        /// After InterpolateLinear, each of these lists has one value for each
        /// MyVariables.EnergyList entry, at the same index.
        /// </summary>
        public static List<double> XSINT502 = new List<double>();
        public static List<double> XSINT504 = new List<double>();
        public static List<double> XSINT515 = new List<double>();
        public static List<double> XSINT517 = new List<double>();
        /// <summary>
        /// XSINT522 combines twenty-five interpolated pairs here, EN534 through EN554 and then
        /// EN559, EN560, EN561 and EN570, rather than coming from a single pair.
        /// </summary>
        public static List<double> XSINT522 = new List<double>();

        /// <summary>
        /// These two lists are paired by index, so an entry added to one without a matching entry
        /// in the other shifts every later label onto the wrong energy.
        /// </summary>
        public static List<double> XrayEdgeEnergies = new List<double>();
        public static List<string> XrayEdgeLabels = new List<string>();
        /// <summary>
        /// GetXS501 rebuilds XSINT501 on every call, and it is not reset by ClearLists.
        /// </summary>
        public static List<double> XSINT501 = new List<double>();

        public static void GetXS501()
        {
            // Starting from an empty list means each call yields exactly EnergyList.Count sums
            // instead of stacking new sums after old ones.
            XSINT501.Clear();

            // The index runs over EnergyList.Count, so all five source lists need at least that
            // many entries, or the List indexer throws ArgumentOutOfRangeException. With zero
            // energies the loop body never runs.
            for (int energyIdx = 0; energyIdx < MyVariables.EnergyList.Count; energyIdx++)
            {
                // For example, if index 3 of XSINT502, XSINT504, XSINT515, XSINT517 and XSINT522
                // holds 0.2, 0.1, 4, 0.7 and 5, then XSINT501[3] is 10.
                XSINT501.Add(XSINT502[energyIdx] +
                    XSINT504[energyIdx] + XSINT515[energyIdx] + XSINT517[energyIdx] + XSINT522[energyIdx]);
            }
        }

        /// <summary>
        /// EnergyList must already hold the target energies, since every pair is interpolated onto
        /// a fresh array copied from it at each call. The fields receive new list objects, so
        /// earlier references to them keep the previous values.
        /// </summary>
        public static void InterpolateLinear()
        {
            InterpolateEPICS2017_087.XSINT502 = MyMethodsInterpolation.LinearImplement(EPICS2017_087.EN502,
               EPICS2017_087.XS502, MyVariables.EnergyList.ToArray()).ToList();

            InterpolateEPICS2017_087.XSINT504 = MyMethodsInterpolation.LinearImplement(EPICS2017_087.EN504,
               EPICS2017_087.XS504, MyVariables.EnergyList.ToArray()).ToList();

            InterpolateEPICS2017_087.XSINT515 = MyMethodsInterpolation.LinearImplement(EPICS2017_087.EN515,
               EPICS2017_087.XS515, MyVariables.EnergyList.ToArray()).ToList();

            InterpolateEPICS2017_087.XSINT517 = MyMethodsInterpolation.LinearImplement(EPICS2017_087.EN517,
               EPICS2017_087.XS517, MyVariables.EnergyList.ToArray()).ToList();

            // This assignment restarts XSINT522 from the EN534/XS534 pair alone, dropping the
            // result of any earlier call so the folding below does not accumulate across calls.
            InterpolateEPICS2017_087.XSINT522 = MyMethodsInterpolation.LinearImplement(EPICS2017_087.EN534,
               EPICS2017_087.XS534, MyVariables.EnergyList.ToArray()).ToList();

            // Each step below interpolates the next pair and hands it, with the running XSINT522,
            // to AddListSubToMain, keeping the returned list as the new XSINT522. The pair order
            // matches GetXrayAbsorptionEnergies.
            InterpolateEPICS2017_087.XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(InterpolateEPICS2017_087.XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_087.EN535,
               EPICS2017_087.XS535, MyVariables.EnergyList.ToArray()).ToList());
            InterpolateEPICS2017_087.XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(InterpolateEPICS2017_087.XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_087.EN536,
               EPICS2017_087.XS536, MyVariables.EnergyList.ToArray()).ToList());
            InterpolateEPICS2017_087.XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(InterpolateEPICS2017_087.XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_087.EN537,
               EPICS2017_087.XS537, MyVariables.EnergyList.ToArray()).ToList());
            InterpolateEPICS2017_087.XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(InterpolateEPICS2017_087.XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_087.EN538,
               EPICS2017_087.XS538, MyVariables.EnergyList.ToArray()).ToList());
            InterpolateEPICS2017_087.XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(InterpolateEPICS2017_087.XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_087.EN539,
               EPICS2017_087.XS539, MyVariables.EnergyList.ToArray()).ToList());
            InterpolateEPICS2017_087.XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(InterpolateEPICS2017_087.XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_087.EN540,
               EPICS2017_087.XS540, MyVariables.EnergyList.ToArray()).ToList());
            InterpolateEPICS2017_087.XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(InterpolateEPICS2017_087.XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_087.EN541,
               EPICS2017_087.XS541, MyVariables.EnergyList.ToArray()).ToList());
            InterpolateEPICS2017_087.XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(InterpolateEPICS2017_087.XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_087.EN542,
               EPICS2017_087.XS542, MyVariables.EnergyList.ToArray()).ToList());
            InterpolateEPICS2017_087.XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(InterpolateEPICS2017_087.XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_087.EN543,
               EPICS2017_087.XS543, MyVariables.EnergyList.ToArray()).ToList());
            InterpolateEPICS2017_087.XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(InterpolateEPICS2017_087.XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_087.EN544,
               EPICS2017_087.XS544, MyVariables.EnergyList.ToArray()).ToList());
            InterpolateEPICS2017_087.XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(InterpolateEPICS2017_087.XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_087.EN545,
               EPICS2017_087.XS545, MyVariables.EnergyList.ToArray()).ToList());
            InterpolateEPICS2017_087.XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(InterpolateEPICS2017_087.XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_087.EN546,
               EPICS2017_087.XS546, MyVariables.EnergyList.ToArray()).ToList());
            InterpolateEPICS2017_087.XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(InterpolateEPICS2017_087.XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_087.EN547,
               EPICS2017_087.XS547, MyVariables.EnergyList.ToArray()).ToList());
            InterpolateEPICS2017_087.XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(InterpolateEPICS2017_087.XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_087.EN548,
               EPICS2017_087.XS548, MyVariables.EnergyList.ToArray()).ToList());
            InterpolateEPICS2017_087.XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(InterpolateEPICS2017_087.XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_087.EN549,
               EPICS2017_087.XS549, MyVariables.EnergyList.ToArray()).ToList());
            InterpolateEPICS2017_087.XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(InterpolateEPICS2017_087.XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_087.EN550,
               EPICS2017_087.XS550, MyVariables.EnergyList.ToArray()).ToList());
            InterpolateEPICS2017_087.XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(InterpolateEPICS2017_087.XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_087.EN551,
               EPICS2017_087.XS551, MyVariables.EnergyList.ToArray()).ToList());
            InterpolateEPICS2017_087.XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(InterpolateEPICS2017_087.XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_087.EN552,
               EPICS2017_087.XS552, MyVariables.EnergyList.ToArray()).ToList());
            InterpolateEPICS2017_087.XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(InterpolateEPICS2017_087.XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_087.EN553,
               EPICS2017_087.XS553, MyVariables.EnergyList.ToArray()).ToList());
            InterpolateEPICS2017_087.XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(InterpolateEPICS2017_087.XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_087.EN554,
               EPICS2017_087.XS554, MyVariables.EnergyList.ToArray()).ToList());
            InterpolateEPICS2017_087.XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(InterpolateEPICS2017_087.XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_087.EN559,
               EPICS2017_087.XS559, MyVariables.EnergyList.ToArray()).ToList());
            InterpolateEPICS2017_087.XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(InterpolateEPICS2017_087.XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_087.EN560,
               EPICS2017_087.XS560, MyVariables.EnergyList.ToArray()).ToList());
            // EN561 is followed by one more pair for this data set.
            InterpolateEPICS2017_087.XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(InterpolateEPICS2017_087.XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_087.EN561,
               EPICS2017_087.XS561, MyVariables.EnergyList.ToArray()).ToList());
            // EN570 is the twenty-fifth and final pair folded in, and it matches the twenty-fifth
            // energy and the Q1 label recorded by GetXrayAbsorptionEnergies.
            InterpolateEPICS2017_087.XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(InterpolateEPICS2017_087.XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_087.EN570,
               EPICS2017_087.XS570, MyVariables.EnergyList.ToArray()).ToList());
        }

        /// <summary>
        /// Only appends, so ClearLists must run before a repeat call, or both lists gain a second
        /// copy of every entry. Each energy is the first element of an EN array, so an empty array
        /// throws IndexOutOfRangeException.
        /// </summary>
        public static void GetXrayAbsorptionEnergies()
        {
            // Read order must mirror the label order below exactly, because nothing but the
            // position ties an energy to its label.
            XrayEdgeEnergies.Add(EPICS2017_087.EN534[0]);
            XrayEdgeEnergies.Add(EPICS2017_087.EN535[0]);
            XrayEdgeEnergies.Add(EPICS2017_087.EN536[0]);
            XrayEdgeEnergies.Add(EPICS2017_087.EN537[0]);
            XrayEdgeEnergies.Add(EPICS2017_087.EN538[0]);
            XrayEdgeEnergies.Add(EPICS2017_087.EN539[0]);
            XrayEdgeEnergies.Add(EPICS2017_087.EN540[0]);
            XrayEdgeEnergies.Add(EPICS2017_087.EN541[0]);
            XrayEdgeEnergies.Add(EPICS2017_087.EN542[0]);
            XrayEdgeEnergies.Add(EPICS2017_087.EN543[0]);
            XrayEdgeEnergies.Add(EPICS2017_087.EN544[0]);
            XrayEdgeEnergies.Add(EPICS2017_087.EN545[0]);
            XrayEdgeEnergies.Add(EPICS2017_087.EN546[0]);
            XrayEdgeEnergies.Add(EPICS2017_087.EN547[0]);
            XrayEdgeEnergies.Add(EPICS2017_087.EN548[0]);
            XrayEdgeEnergies.Add(EPICS2017_087.EN549[0]);
            XrayEdgeEnergies.Add(EPICS2017_087.EN550[0]);
            XrayEdgeEnergies.Add(EPICS2017_087.EN551[0]);
            XrayEdgeEnergies.Add(EPICS2017_087.EN552[0]);
            XrayEdgeEnergies.Add(EPICS2017_087.EN553[0]);
            XrayEdgeEnergies.Add(EPICS2017_087.EN554[0]);
            XrayEdgeEnergies.Add(EPICS2017_087.EN559[0]);
            XrayEdgeEnergies.Add(EPICS2017_087.EN560[0]);
            XrayEdgeEnergies.Add(EPICS2017_087.EN561[0]);
            XrayEdgeEnergies.Add(EPICS2017_087.EN570[0]);

            // There are twenty-five labels, one per energy above: K and L (four), M (five), N
            // (seven), O (five), P (three) and Q1.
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
            // Q1 pairs with the EN570 energy, the entry that this data set adds after P3.
            XrayEdgeLabels.Add("Q1 (7S1/2)");
        }

        // Clear All lists
        public static void ClearLists()
        {
            // 2017_087
            XSINT502.Clear();
            // Clearing empties the current list objects in place, so every holder of a reference
            // sees empty lists until InterpolateLinear assigns new ones.
            XSINT504.Clear();
            XSINT515.Clear();
            XSINT517.Clear();
            XSINT522.Clear();

            // These two lists must be emptied together before GetXrayAbsorptionEnergies is called
            // again, so that they stay the same length and aligned by index.
            XrayEdgeEnergies.Clear();
            XrayEdgeLabels.Clear();

        }
    }
}
