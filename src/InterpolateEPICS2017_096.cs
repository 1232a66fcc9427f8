/*
 * Resamples a set of EPICS2017_096 cross-section tables onto the shared energy grid
 * MyVariables.EnergyList and keeps the results in static lists. InterpolateLinear fills the five
 * component lists, folding the per-shell tables 534 through 570 into one running list. GetXS501
 * then adds the five components point by point into XSINT501, so it must run after
 * InterpolateLinear on the same grid. GetXrayAbsorptionEnergies records the first energy of each
 * per-shell table beside a shell label, and ClearLists empties that state between runs. All state
 * is static, so every caller reads and changes the same lists.
 */
using System.Collections.Generic;
using System.Linq;

namespace ObriTra
{
    /// <summary>
    /// Has no instance state; callers use the static members directly and must respect the call
    /// order given by the data each method reads.
    /// </summary>
    class InterpolateEPICS2017_096
    {
        /// <summary>
        /// Holds one interpolated value per entry of MyVariables.EnergyList once InterpolateLinear
        /// has run; XSINT504, XSINT515 and XSINT517 follow the same indexing for their own tables.
        /// </summary>
        public static List<double> XSINT502 = new List<double>();
        public static List<double> XSINT504 = new List<double>();
        public static List<double> XSINT515 = new List<double>();
        public static List<double> XSINT517 = new List<double>();
        /// <summary>
        /// Despite its name, this is built from tables 534 to 570 and not from a table 522:
        /// InterpolateLinear seeds it with table 534 and folds each later shell table into it.
        /// </summary>
        public static List<double> XSINT522 = new List<double>();
        /// <summary>
        /// Parallel to XrayEdgeLabels, so the energy at index i belongs to the label at index i.
        /// </summary>
        public static List<double> XrayEdgeEnergies = new List<double>();
        public static List<string> XrayEdgeLabels = new List<string>();
        /// <summary>
        /// The point-by-point sum of the five component lists. ClearLists does not touch it;
        /// GetXS501 clears it itself before refilling.
        /// </summary>
        public static List<double> XSINT501 = new List<double>();


        /// <summary>
        /// Sums the component lists index by index. For example, if index 0 holds 1, 2, 3, 4 and 5
        /// in XSINT502, XSINT504, XSINT515, XSINT517 and XSINT522, then XSINT501[0] becomes 15.
        /// </summary>
        public static void GetXS501()
        {
            // Cleared first so that a repeated call rebuilds the sum instead of appending a second
            // copy after the first.
            XSINT501.Clear();
            int i = 0;
            // The bound comes from EnergyList, not from the component lists. Each component list
            // must therefore hold at least EnergyList.Count values, or the indexer throws
            // ArgumentOutOfRangeException, so InterpolateLinear must run first with the same grid.
            for (i = 0; i <= MyVariables.EnergyList.Count - 1; i++)
                XSINT501.Add(XSINT502[i] + XSINT504[i] + XSINT515[i] + XSINT517[i] + XSINT522[i]);
        }

        /// <summary>
        /// Each call assigns new list objects to the XSINT fields. Any reference taken to an
        /// earlier list keeps the old values, and earlier contents need no clearing. Every table's
        /// energy and value arrays are resampled onto a fresh array copy of the current grid.
        /// </summary>
        public static void InterpolateLinear()
        {
            XSINT502 = MyMethodsInterpolation.LinearImplement(EPICS2017_096.EN502, EPICS2017_096.XS502, 
                MyVariables.EnergyList.ToArray()).ToList();
            XSINT504 = MyMethodsInterpolation.LinearImplement(EPICS2017_096.EN504, EPICS2017_096.XS504, 
                MyVariables.EnergyList.ToArray()).ToList();
            XSINT515 = MyMethodsInterpolation.LinearImplement(EPICS2017_096.EN515, EPICS2017_096.XS515, 
                MyVariables.EnergyList.ToArray()).ToList();
            XSINT517 = MyMethodsInterpolation.LinearImplement(EPICS2017_096.EN517, EPICS2017_096.XS517, 
                MyVariables.EnergyList.ToArray()).ToList();
            // XSINT522 is seeded with table 534. Each following statement passes the running list
            // and the next table's resampled list to AddListSubToMain and stores the result back.
            // Tables 557, 558 and 564 to 569 are not part of this chain.
            XSINT522 = MyMethodsInterpolation.LinearImplement(EPICS2017_096.EN534, EPICS2017_096.XS534, 
                MyVariables.EnergyList.ToArray()).ToList();
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement
                (EPICS2017_096.EN535, EPICS2017_096.XS535, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(
                EPICS2017_096.EN536, EPICS2017_096.XS536, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(
                EPICS2017_096.EN537, EPICS2017_096.XS537, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(
                EPICS2017_096.EN538, EPICS2017_096.XS538, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(
                EPICS2017_096.EN539, EPICS2017_096.XS539, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(
                EPICS2017_096.EN540, EPICS2017_096.XS540, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(
                EPICS2017_096.EN541, EPICS2017_096.XS541, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(
                EPICS2017_096.EN542, EPICS2017_096.XS542, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(
                EPICS2017_096.EN543, EPICS2017_096.XS543, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(
                EPICS2017_096.EN544, EPICS2017_096.XS544, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(
                EPICS2017_096.EN545, EPICS2017_096.XS545, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(
                EPICS2017_096.EN546, EPICS2017_096.XS546, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(
                EPICS2017_096.EN547, EPICS2017_096.XS547, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(
                EPICS2017_096.EN548, EPICS2017_096.XS548, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(
                EPICS2017_096.EN549, EPICS2017_096.XS549, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(
                EPICS2017_096.EN550, EPICS2017_096.XS550, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(
                EPICS2017_096.EN551, EPICS2017_096.XS551, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(
                EPICS2017_096.EN552, EPICS2017_096.XS552, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(
                EPICS2017_096.EN553, EPICS2017_096.XS553, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(
                EPICS2017_096.EN554, EPICS2017_096.XS554, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(
                EPICS2017_096.EN555, EPICS2017_096.XS555, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(
                EPICS2017_096.EN556, EPICS2017_096.XS556, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(
                EPICS2017_096.EN559, EPICS2017_096.XS559, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(
                EPICS2017_096.EN560, EPICS2017_096.XS560, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(
                EPICS2017_096.EN561, EPICS2017_096.XS561, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(
                EPICS2017_096.EN562, EPICS2017_096.XS562, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(
                EPICS2017_096.EN563, EPICS2017_096.XS563, MyVariables.EnergyList.ToArray()).ToList());
            // Table 570 is the last one folded in. GetXrayAbsorptionEnergies reads the same 29
            // tables, from 534 to 570, in the same order.
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(
                EPICS2017_096.EN570, EPICS2017_096.XS570, MyVariables.EnergyList.ToArray()).ToList());
        }

        /// <summary>
        /// Appends without clearing first, so two calls without ClearLists between them leave both
        /// lists with duplicate entries. Each EN table read here must hold at least one entry, or
        /// the [0] index throws.
        /// </summary>
        public static void GetXrayAbsorptionEnergies()
        {
            // Index 0 of each table is recorded as that shell's edge energy. These 29 additions
            // must stay in the same order as the 29 labels below so that the two lists line up.
            XrayEdgeEnergies.Add(EPICS2017_096.EN534[0]);
            XrayEdgeEnergies.Add(EPICS2017_096.EN535[0]);
            XrayEdgeEnergies.Add(EPICS2017_096.EN536[0]);
            XrayEdgeEnergies.Add(EPICS2017_096.EN537[0]);
            XrayEdgeEnergies.Add(EPICS2017_096.EN538[0]);
            XrayEdgeEnergies.Add(EPICS2017_096.EN539[0]);
            XrayEdgeEnergies.Add(EPICS2017_096.EN540[0]);
            XrayEdgeEnergies.Add(EPICS2017_096.EN541[0]);
            XrayEdgeEnergies.Add(EPICS2017_096.EN542[0]);
            XrayEdgeEnergies.Add(EPICS2017_096.EN543[0]);
            XrayEdgeEnergies.Add(EPICS2017_096.EN544[0]);
            XrayEdgeEnergies.Add(EPICS2017_096.EN545[0]);
            XrayEdgeEnergies.Add(EPICS2017_096.EN546[0]);
            XrayEdgeEnergies.Add(EPICS2017_096.EN547[0]);
            XrayEdgeEnergies.Add(EPICS2017_096.EN548[0]);
            XrayEdgeEnergies.Add(EPICS2017_096.EN549[0]);
            XrayEdgeEnergies.Add(EPICS2017_096.EN550[0]);
            XrayEdgeEnergies.Add(EPICS2017_096.EN551[0]);
            XrayEdgeEnergies.Add(EPICS2017_096.EN552[0]);
            XrayEdgeEnergies.Add(EPICS2017_096.EN553[0]);
            XrayEdgeEnergies.Add(EPICS2017_096.EN554[0]);
            XrayEdgeEnergies.Add(EPICS2017_096.EN555[0]);
            XrayEdgeEnergies.Add(EPICS2017_096.EN556[0]);
            XrayEdgeEnergies.Add(EPICS2017_096.EN559[0]);
            XrayEdgeEnergies.Add(EPICS2017_096.EN560[0]);
            XrayEdgeEnergies.Add(EPICS2017_096.EN561[0]);
            XrayEdgeEnergies.Add(EPICS2017_096.EN562[0]);
            XrayEdgeEnergies.Add(EPICS2017_096.EN563[0]);
            XrayEdgeEnergies.Add(EPICS2017_096.EN570[0]);

            // Label i names energy i from above: index 0 pairs EN534[0] with K, and index 23 pairs
            // EN559[0] with P1. Inserting or reordering an entry on only one side shifts every
            // later pairing.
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
            XrayEdgeLabels.Add("Q1 (7S1/2)");
        }


        /// <summary>
        /// Clears the lists in place rather than replacing them, so references held elsewhere also
        /// see them empty. A later InterpolateLinear assigns fresh component lists anyway, but
        /// GetXrayAbsorptionEnergies depends on this clear so that it does not append onto old
        /// entries.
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
