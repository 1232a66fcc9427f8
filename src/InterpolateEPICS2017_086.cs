/*
 * Holds per-energy values built by linear interpolation of the EN/XS array pairs in EPICS2017_086
 * onto MyVariables.EnergyList, all in static lists that every caller shares. InterpolateLinear
 * fills XSINT502, XSINT504, XSINT515 and XSINT517 from one pair each. It builds XSINT522 by
 * folding twenty-four pairs together. GetXS501 then adds those five lists index by index into
 * XSINT501, so it must run after InterpolateLinear and against the same EnergyList.
 * GetXrayAbsorptionEnergies records the first energy of each pair folded into XSINT522, with a
 * label at the same position. ClearLists empties the five interpolated lists and the two edge
 * lists.
 */
using System.Collections.Generic;
using System.Linq;

namespace ObriTra
{
    /// <summary>
    /// Every member is static, so a single set of results exists per process, and each caller reads
    /// and overwrites the same lists.
    /// </summary>
    class InterpolateEPICS2017_086
    {
        /// <summary>
        /// Once InterpolateLinear has run, each XSINT list holds one value per entry of
        /// MyVariables.EnergyList, in the same order; before that the lists start empty.
        /// </summary>
        public static List<double> XSINT502 = new List<double>();
        public static List<double> XSINT504 = new List<double>();
        public static List<double> XSINT515 = new List<double>();
        public static List<double> XSINT517 = new List<double>();
        /// <summary>
        /// Unlike the four lists above, XSINT522 is not one interpolated pair but the combination
        /// of twenty-four: EN534 through EN554, then EN559, EN560 and EN561.
        /// </summary>
        public static List<double> XSINT522 = new List<double>();

        /// <summary>
        /// XrayEdgeEnergies and XrayEdgeLabels are parallel. Index i of one describes the same
        /// entry as index i of the other, so both must be extended together and in the same order.
        /// </summary>
        public static List<double> XrayEdgeEnergies = new List<double>();
        public static List<string> XrayEdgeLabels = new List<string>();
        /// <summary>
        /// GetXS501 rebuilds XSINT501 from scratch, and ClearLists does not touch it.
        /// </summary>
        public static List<double> XSINT501 = new List<double>();

        public static void GetXS501()
        {
            // Clearing first makes a repeated call replace the old sums rather than append to
            // them, so a completed call leaves exactly EnergyList.Count entries.
            XSINT501.Clear();

            // The loop is bounded by EnergyList, not by the five source lists, so each of them
            // must hold at least EnergyList.Count values. A shorter one makes the List indexer
            // throw ArgumentOutOfRangeException. An empty EnergyList leaves XSINT501 empty.
            for (int energyIdx = 0; energyIdx < MyVariables.EnergyList.Count; energyIdx++)
            {
                // For example, if index 0 of the five lists holds 1, 2, 0.5, 0 and 3, then
                // XSINT501[0] becomes 6.5.
                XSINT501.Add(XSINT502[energyIdx] +
                    XSINT504[energyIdx] + XSINT515[energyIdx] + XSINT517[energyIdx] + XSINT522[energyIdx]);
            }
        }

        /// <summary>
        /// Every pair is interpolated onto MyVariables.EnergyList, so that list must be filled
        /// before this runs, and the results stay aligned with it only while it is unchanged. Each
        /// field is replaced by a new list rather than filled in place, so references taken earlier
        /// still point at the old values.
        /// </summary>
        public static void InterpolateLinear()
        {
            InterpolateEPICS2017_086.XSINT502 = MyMethodsInterpolation.LinearImplement(EPICS2017_086.EN502,
               EPICS2017_086.XS502, MyVariables.EnergyList.ToArray()).ToList();

            InterpolateEPICS2017_086.XSINT504 = MyMethodsInterpolation.LinearImplement(EPICS2017_086.EN504,
               EPICS2017_086.XS504, MyVariables.EnergyList.ToArray()).ToList();

            InterpolateEPICS2017_086.XSINT515 = MyMethodsInterpolation.LinearImplement(EPICS2017_086.EN515,
               EPICS2017_086.XS515, MyVariables.EnergyList.ToArray()).ToList();

            InterpolateEPICS2017_086.XSINT517 = MyMethodsInterpolation.LinearImplement(EPICS2017_086.EN517,
               EPICS2017_086.XS517, MyVariables.EnergyList.ToArray()).ToList();

            // XSINT522 starts from the EN534/XS534 pair alone. This plain assignment discards
            // whatever the field held before, which keeps the folding steps below from carrying
            // over results from an earlier call.
            InterpolateEPICS2017_086.XSINT522 = MyMethodsInterpolation.LinearImplement(EPICS2017_086.EN534,
               EPICS2017_086.XS534, MyVariables.EnergyList.ToArray()).ToList();

            // Each later step interpolates one more pair and passes it with the current XSINT522
            // to AddListSubToMain, then stores the returned list back into XSINT522. The order of
            // pairs here matches the order that GetXrayAbsorptionEnergies reads.
            InterpolateEPICS2017_086.XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(InterpolateEPICS2017_086.XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_086.EN535,
               EPICS2017_086.XS535, MyVariables.EnergyList.ToArray()).ToList());
            InterpolateEPICS2017_086.XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(InterpolateEPICS2017_086.XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_086.EN536,
               EPICS2017_086.XS536, MyVariables.EnergyList.ToArray()).ToList());
            InterpolateEPICS2017_086.XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(InterpolateEPICS2017_086.XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_086.EN537,
               EPICS2017_086.XS537, MyVariables.EnergyList.ToArray()).ToList());
            InterpolateEPICS2017_086.XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(InterpolateEPICS2017_086.XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_086.EN538,
               EPICS2017_086.XS538, MyVariables.EnergyList.ToArray()).ToList());
            InterpolateEPICS2017_086.XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(InterpolateEPICS2017_086.XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_086.EN539,
               EPICS2017_086.XS539, MyVariables.EnergyList.ToArray()).ToList());
            InterpolateEPICS2017_086.XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(InterpolateEPICS2017_086.XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_086.EN540,
               EPICS2017_086.XS540, MyVariables.EnergyList.ToArray()).ToList());
            InterpolateEPICS2017_086.XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(InterpolateEPICS2017_086.XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_086.EN541,
               EPICS2017_086.XS541, MyVariables.EnergyList.ToArray()).ToList());
            InterpolateEPICS2017_086.XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(InterpolateEPICS2017_086.XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_086.EN542,
               EPICS2017_086.XS542, MyVariables.EnergyList.ToArray()).ToList());
            InterpolateEPICS2017_086.XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(InterpolateEPICS2017_086.XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_086.EN543,
               EPICS2017_086.XS543, MyVariables.EnergyList.ToArray()).ToList());
            InterpolateEPICS2017_086.XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(InterpolateEPICS2017_086.XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_086.EN544,
               EPICS2017_086.XS544, MyVariables.EnergyList.ToArray()).ToList());
            InterpolateEPICS2017_086.XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(InterpolateEPICS2017_086.XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_086.EN545,
               EPICS2017_086.XS545, MyVariables.EnergyList.ToArray()).ToList());
            InterpolateEPICS2017_086.XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(InterpolateEPICS2017_086.XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_086.EN546,
               EPICS2017_086.XS546, MyVariables.EnergyList.ToArray()).ToList());
            InterpolateEPICS2017_086.XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(InterpolateEPICS2017_086.XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_086.EN547,
               EPICS2017_086.XS547, MyVariables.EnergyList.ToArray()).ToList());
            InterpolateEPICS2017_086.XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(InterpolateEPICS2017_086.XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_086.EN548,
               EPICS2017_086.XS548, MyVariables.EnergyList.ToArray()).ToList());
            InterpolateEPICS2017_086.XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(InterpolateEPICS2017_086.XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_086.EN549,
               EPICS2017_086.XS549, MyVariables.EnergyList.ToArray()).ToList());
            InterpolateEPICS2017_086.XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(InterpolateEPICS2017_086.XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_086.EN550,
               EPICS2017_086.XS550, MyVariables.EnergyList.ToArray()).ToList());
            InterpolateEPICS2017_086.XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(InterpolateEPICS2017_086.XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_086.EN551,
               EPICS2017_086.XS551, MyVariables.EnergyList.ToArray()).ToList());
            InterpolateEPICS2017_086.XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(InterpolateEPICS2017_086.XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_086.EN552,
               EPICS2017_086.XS552, MyVariables.EnergyList.ToArray()).ToList());
            InterpolateEPICS2017_086.XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(InterpolateEPICS2017_086.XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_086.EN553,
               EPICS2017_086.XS553, MyVariables.EnergyList.ToArray()).ToList());
            InterpolateEPICS2017_086.XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(InterpolateEPICS2017_086.XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_086.EN554,
               EPICS2017_086.XS554, MyVariables.EnergyList.ToArray()).ToList());
            InterpolateEPICS2017_086.XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(InterpolateEPICS2017_086.XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_086.EN559,
               EPICS2017_086.XS559, MyVariables.EnergyList.ToArray()).ToList());
            InterpolateEPICS2017_086.XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(InterpolateEPICS2017_086.XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_086.EN560,
               EPICS2017_086.XS560, MyVariables.EnergyList.ToArray()).ToList());
            // EN561 is the last pair folded in for this data set, making twenty-four in all, one
            // per entry that GetXrayAbsorptionEnergies records.
            InterpolateEPICS2017_086.XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(InterpolateEPICS2017_086.XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_086.EN561,
               EPICS2017_086.XS561, MyVariables.EnergyList.ToArray()).ToList());
        }

        /// <summary>
        /// Appends without clearing, so calling it twice without ClearLists in between duplicates
        /// every entry in both lists. Each energy is element 0 of an EN array, and an empty array
        /// would throw IndexOutOfRangeException.
        /// </summary>
        public static void GetXrayAbsorptionEnergies()
        {
            // These twenty-four reads must stay in the same order as the labels below, K first,
            // because the two lists are linked only by position.
            XrayEdgeEnergies.Add(EPICS2017_086.EN534[0]);
            XrayEdgeEnergies.Add(EPICS2017_086.EN535[0]);
            XrayEdgeEnergies.Add(EPICS2017_086.EN536[0]);
            XrayEdgeEnergies.Add(EPICS2017_086.EN537[0]);
            XrayEdgeEnergies.Add(EPICS2017_086.EN538[0]);
            XrayEdgeEnergies.Add(EPICS2017_086.EN539[0]);
            XrayEdgeEnergies.Add(EPICS2017_086.EN540[0]);
            XrayEdgeEnergies.Add(EPICS2017_086.EN541[0]);
            XrayEdgeEnergies.Add(EPICS2017_086.EN542[0]);
            XrayEdgeEnergies.Add(EPICS2017_086.EN543[0]);
            XrayEdgeEnergies.Add(EPICS2017_086.EN544[0]);
            XrayEdgeEnergies.Add(EPICS2017_086.EN545[0]);
            XrayEdgeEnergies.Add(EPICS2017_086.EN546[0]);
            XrayEdgeEnergies.Add(EPICS2017_086.EN547[0]);
            XrayEdgeEnergies.Add(EPICS2017_086.EN548[0]);
            XrayEdgeEnergies.Add(EPICS2017_086.EN549[0]);
            XrayEdgeEnergies.Add(EPICS2017_086.EN550[0]);
            XrayEdgeEnergies.Add(EPICS2017_086.EN551[0]);
            XrayEdgeEnergies.Add(EPICS2017_086.EN552[0]);
            XrayEdgeEnergies.Add(EPICS2017_086.EN553[0]);
            XrayEdgeEnergies.Add(EPICS2017_086.EN554[0]);
            XrayEdgeEnergies.Add(EPICS2017_086.EN559[0]);
            XrayEdgeEnergies.Add(EPICS2017_086.EN560[0]);
            XrayEdgeEnergies.Add(EPICS2017_086.EN561[0]);

            // There are twenty-four labels, one per energy above: four for K and L, then five M,
            // seven N, five O and three P.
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

        // Clear All lists
        public static void ClearLists()
        {
            // 2017_086
            XSINT502.Clear();
            // Clear empties the existing list objects in place, so other code holding references
            // to them also sees empty lists until InterpolateLinear swaps in new ones.
            XSINT504.Clear();
            XSINT515.Clear();
            XSINT517.Clear();
            XSINT522.Clear();

            // The edge lists must be emptied before GetXrayAbsorptionEnergies runs again, because
            // that method only appends.
            XrayEdgeEnergies.Clear();
            XrayEdgeLabels.Clear();

        }
    }
}
