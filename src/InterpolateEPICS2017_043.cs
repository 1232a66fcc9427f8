/*
 * Resamples the cross-section tables held by EPICS2017_043 onto the shared grid
 * MyVariables.EnergyList and sums them into a total. InterpolateLinear fills five static lists
 * through MyMethodsInterpolation.LinearImplement, folding fifteen tables into XSINT522 via
 * AddListSubToMain. GetXS501 then adds the five lists point by point into XSINT501, so it must run
 * after InterpolateLinear. GetXrayAbsorptionEnergies separately records the first energy of each
 * of those fifteen tables together with a shell label. All state is public static, so the class
 * holds one result set at a time.
 */
using System.Collections.Generic;
using System.Linq;


namespace ObriTra
{
    class InterpolateEPICS2017_043
    {
        /// <summary>
        /// Sums the five interpolated lists index by index. If any of them holds fewer than
        /// EnergyList.Count values, for example because InterpolateLinear has not run for the
        /// current grid, the List indexer throws ArgumentOutOfRangeException.
        /// </summary>
        public static void GetXS501()
        {
            // ClearLists does not touch XSINT501, so this clear is what stops repeated calls from
            // appending a second copy.
            XSINT501.Clear();

            // The count comes from EnergyList, not from the summed lists. On a three-point grid,
            // XSINT501[2] = XSINT502[2] + XSINT504[2] + XSINT515[2] + XSINT517[2] + XSINT522[2];
            // an empty grid leaves XSINT501 empty.
            for (int i = 0; i < MyVariables.EnergyList.Count; i++)
                XSINT501.Add(XSINT502[i] + XSINT504[i] + XSINT515[i] + XSINT517[i] + XSINT522[i]);
        }

        /// <summary>
        /// Each call gets a fresh array copy of EnergyList, and every assignment installs a new
        /// List object. Code still holding a previous list therefore keeps its old values.
        /// </summary>
        public static void InterpolateLinear()
        {
            
            XSINT502 = MyMethodsInterpolation.LinearImplement(EPICS2017_043.EN502, EPICS2017_043.XS502, MyVariables.EnergyList.ToArray()).ToList();
            XSINT504 = MyMethodsInterpolation.LinearImplement(EPICS2017_043.EN504, EPICS2017_043.XS504, MyVariables.EnergyList.ToArray()).ToList();
            XSINT515 = MyMethodsInterpolation.LinearImplement(EPICS2017_043.EN515, EPICS2017_043.XS515, MyVariables.EnergyList.ToArray()).ToList();
            XSINT517 = MyMethodsInterpolation.LinearImplement(EPICS2017_043.EN517, EPICS2017_043.XS517, MyVariables.EnergyList.ToArray()).ToList();

            // Interpolating 500 block

            XSINT522 = MyMethodsInterpolation.LinearImplement(EPICS2017_043.EN534, EPICS2017_043.XS534, MyVariables.EnergyList.ToArray()).ToList();

            // The assignment from table 534 above replaces whatever XSINT522 held before. From
            // here on, each interpolation of tables 535 to 547 and then 550 is passed, together
            // with the running XSINT522, to AddListSubToMain, whose return value replaces XSINT522
            // each time.
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_043.EN535, EPICS2017_043.XS535, MyVariables.EnergyList.ToArray()).ToList());

            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_043.EN536, EPICS2017_043.XS536, MyVariables.EnergyList.ToArray()).ToList());

            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_043.EN537, EPICS2017_043.XS537, MyVariables.EnergyList.ToArray()).ToList());

            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_043.EN538, EPICS2017_043.XS538, MyVariables.EnergyList.ToArray()).ToList());

            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_043.EN539, EPICS2017_043.XS539, MyVariables.EnergyList.ToArray()).ToList());

            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_043.EN540, EPICS2017_043.XS540, MyVariables.EnergyList.ToArray()).ToList());

            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_043.EN541, EPICS2017_043.XS541, MyVariables.EnergyList.ToArray()).ToList());

            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_043.EN542, EPICS2017_043.XS542, MyVariables.EnergyList.ToArray()).ToList());

            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_043.EN543, EPICS2017_043.XS543, MyVariables.EnergyList.ToArray()).ToList());

            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_043.EN544, EPICS2017_043.XS544, MyVariables.EnergyList.ToArray()).ToList());

            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_043.EN545, EPICS2017_043.XS545, MyVariables.EnergyList.ToArray()).ToList());

            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_043.EN546, EPICS2017_043.XS546, MyVariables.EnergyList.ToArray()).ToList());

            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_043.EN547, EPICS2017_043.XS547, MyVariables.EnergyList.ToArray()).ToList());

            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_043.EN550, EPICS2017_043.XS550, MyVariables.EnergyList.ToArray()).ToList());

        }

        /// <summary>
        /// Appends without clearing, so a second call without ClearLists doubles both lists. Each
        /// energy is element [0] of its table, so an empty table makes that indexer throw before
        /// any label is added.
        /// </summary>
        public static void GetXrayAbsorptionEnergies()
        {

            // Obtain X-ray edges K, L, M, N, O
            XrayEdgeEnergies.Add(EPICS2017_043.EN534[0]); XrayEdgeEnergies.Add(EPICS2017_043.EN535[0]); XrayEdgeEnergies.Add(EPICS2017_043.EN536[0]); XrayEdgeEnergies.Add(EPICS2017_043.EN537[0]); XrayEdgeEnergies.Add(EPICS2017_043.EN538[0]); XrayEdgeEnergies.Add(EPICS2017_043.EN539[0]); XrayEdgeEnergies.Add(EPICS2017_043.EN540[0]); XrayEdgeEnergies.Add(EPICS2017_043.EN541[0]); XrayEdgeEnergies.Add(EPICS2017_043.EN542[0]); XrayEdgeEnergies.Add(EPICS2017_043.EN543[0]); XrayEdgeEnergies.Add(EPICS2017_043.EN544[0]); XrayEdgeEnergies.Add(EPICS2017_043.EN545[0]); XrayEdgeEnergies.Add(EPICS2017_043.EN546[0]); XrayEdgeEnergies.Add(EPICS2017_043.EN547[0]); XrayEdgeEnergies.Add(EPICS2017_043.EN550[0]);
            // Fifteen labels in the same order as the fifteen energies above (tables 534 to 547,
            // then 550), so XrayEdgeLabels[i] names XrayEdgeEnergies[i]. Reordering either side
            // breaks that pairing.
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
            XrayEdgeLabels.Add("O1 (5S1/2)");

        }

        /// <summary>
        /// Empties the lists in place and keeps the same objects. XSINT501 is left alone until
        /// GetXS501 next clears it.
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


        /// <summary>
        /// Per-table interpolated values. GetXS501 reads them index-aligned with EnergyList, and
        /// InterpolateLinear swaps them for new objects.
        /// </summary>
        public static List<double> XSINT502 = new List<double>();
        public static List<double> XSINT504 = new List<double>();
        public static List<double> XSINT515 = new List<double>();
        public static List<double> XSINT517 = new List<double>();
        /// <summary>
        /// Combined result of the same fifteen tables whose first energies
        /// GetXrayAbsorptionEnergies records.
        /// </summary>
        public static List<double> XSINT522 = new List<double>();

        public static List<double> XrayEdgeEnergies = new List<double>();
        public static List<string> XrayEdgeLabels = new List<string>();

        /// <summary>
        /// Total per grid point. Only GetXS501 writes it, and ClearLists does not reset it.
        /// </summary>
        public static List<double> XSINT501 = new List<double>();
    }
}
