/*
 * Interpolates the tabulated cross sections of EPDL97_081 onto the shared energy grid in
 * MyVariables.EnergyList and keeps the results in static lists that any caller can read.
 * InterpolateLinear fills XSINT502, XSINT504, XSINT515 and XSINT517 from one table each, and
 * builds XSINT522 by folding twenty-four tables together. GetXS501 then adds the five lists point
 * by point into XSINT501. GetXrayAbsorptionEnergies separately records the first energy of those
 * same twenty-four tables, each paired with a shell label. All state is static and shared, so
 * InterpolateLinear must run before GetXS501, and ClearLists must run between runs, or the edge
 * entries keep piling up.
 */
namespace ObriTra
{
    using System.Collections.Generic;
    using System.Linq;

    /// <summary>
    /// Has only static members, so every caller shares one set of results for this data set.
    /// </summary>
    internal class InterpolateEPDL97_081
    {
        /// <summary>
        /// GetXS501 reads each XSINT list by EnergyList index, so each must hold at least as many
        /// entries as the grid. The lists stay empty until InterpolateLinear runs.
        /// </summary>
        public static List<double> XSINT502 = new List<double>();

        public static List<double> XSINT504 = new List<double>();

        public static List<double> XSINT515 = new List<double>();

        public static List<double> XSINT517 = new List<double>();

        /// <summary>
        /// XSINT522 is not read from a single table: InterpolateLinear seeds it with the
        /// EN534/XS534 result and then folds in twenty-three more tables.
        /// </summary>
        public static List<double> XSINT522 = new List<double>();

        /// <summary>
        /// XrayEdgeEnergies is index-aligned with XrayEdgeLabels, so entry i of one belongs with
        /// entry i of the other, giving 24 pairs after one call to GetXrayAbsorptionEnergies.
        /// </summary>
        public static List<double> XrayEdgeEnergies = new List<double>();

        public static List<string> XrayEdgeLabels = new List<string>();

        /// <summary>
        /// Point-by-point total filled only by GetXS501. ClearLists leaves it alone, because
        /// GetXS501 clears it itself.
        /// </summary>
        public static List<double> XSINT501 = new List<double>();


        /// <summary>
        /// Sums across the five lists at each grid index. For example, if index 0 holds 1, 2, 3, 4
        /// and 5 in XSINT502, 504, 515, 517 and 522, then XSINT501[0] becomes 15.
        /// </summary>
        public static void GetXS501()
        {
            // Emptying the list first keeps a repeated call from appending a second copy of the
            // totals.
            XSINT501.Clear();

            // The loop bound comes from the energy grid, not from the lists, so InterpolateLinear
            // must have run for the current grid. With a non-empty grid and empty lists, the
            // indexer throws ArgumentOutOfRangeException.
            for (int i = 0; i < MyVariables.EnergyList.Count; i++)
            {
                XSINT501.Add(XSINT502[i] + XSINT504[i] + XSINT515[i] + XSINT517[i] + XSINT522[i]);
            }

        }


        /// <summary>
        /// Each table's energies and values go to LinearImplement with the current grid. ToList
        /// makes a new list object, so any reference to an old XSINT list taken before this call
        /// still sees the old data.
        /// </summary>
        public static void InterpolateLinear()
        {


            XSINT502 = MyMethodsInterpolation.LinearImplement(EPDL97_081.EN502, EPDL97_081.XS502, MyVariables.EnergyList.ToArray()).ToList();

            XSINT504 = MyMethodsInterpolation.LinearImplement(EPDL97_081.EN504, EPDL97_081.XS504, MyVariables.EnergyList.ToArray()).ToList();

            XSINT515 = MyMethodsInterpolation.LinearImplement(EPDL97_081.EN515, EPDL97_081.XS515, MyVariables.EnergyList.ToArray()).ToList();

            XSINT517 = MyMethodsInterpolation.LinearImplement(EPDL97_081.EN517, EPDL97_081.XS517, MyVariables.EnergyList.ToArray()).ToList();
            // Seeds XSINT522 with the first of the twenty-four tables. Each following line passes
            // the running XSINT522 and one more interpolated table to AddListSubToMain and keeps
            // the result. This line must stay first, because an AddListSubToMain line placed above
            // it would have its result overwritten.
            XSINT522 = MyMethodsInterpolation.LinearImplement(EPDL97_081.EN534, EPDL97_081.XS534, MyVariables.EnergyList.ToArray()).ToList();

            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_081.EN535, EPDL97_081.XS535, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_081.EN536, EPDL97_081.XS536, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_081.EN537, EPDL97_081.XS537, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_081.EN538, EPDL97_081.XS538, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_081.EN539, EPDL97_081.XS539, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_081.EN540, EPDL97_081.XS540, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_081.EN541, EPDL97_081.XS541, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_081.EN542, EPDL97_081.XS542, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_081.EN543, EPDL97_081.XS543, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_081.EN544, EPDL97_081.XS544, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_081.EN545, EPDL97_081.XS545, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_081.EN546, EPDL97_081.XS546, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_081.EN547, EPDL97_081.XS547, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_081.EN548, EPDL97_081.XS548, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_081.EN549, EPDL97_081.XS549, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_081.EN550, EPDL97_081.XS550, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_081.EN551, EPDL97_081.XS551, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_081.EN552, EPDL97_081.XS552, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_081.EN553, EPDL97_081.XS553, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_081.EN554, EPDL97_081.XS554, MyVariables.EnergyList.ToArray()).ToList());
            // The table numbers skip from 554 to 559. GetXrayAbsorptionEnergies reads the same 24
            // tables in the same order.
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_081.EN559, EPDL97_081.XS559, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_081.EN560, EPDL97_081.XS560, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_081.EN561, EPDL97_081.XS561, MyVariables.EnergyList.ToArray()).ToList());
        }





        /// <summary>
        /// Appends rather than replaces, so a second call without ClearLists leaves 48 energies and
        /// 48 labels. Each energy is the first entry of its table, read with [0], so an empty table
        /// would throw here.
        /// </summary>
        public static void GetXrayAbsorptionEnergies()
        {
            XrayEdgeEnergies.Add(EPDL97_081.EN534[0]);
            XrayEdgeEnergies.Add(EPDL97_081.EN535[0]);
            XrayEdgeEnergies.Add(EPDL97_081.EN536[0]);
            XrayEdgeEnergies.Add(EPDL97_081.EN537[0]);
            XrayEdgeEnergies.Add(EPDL97_081.EN538[0]);
            XrayEdgeEnergies.Add(EPDL97_081.EN539[0]);
            XrayEdgeEnergies.Add(EPDL97_081.EN540[0]);
            XrayEdgeEnergies.Add(EPDL97_081.EN541[0]);
            XrayEdgeEnergies.Add(EPDL97_081.EN542[0]);
            XrayEdgeEnergies.Add(EPDL97_081.EN543[0]);
            XrayEdgeEnergies.Add(EPDL97_081.EN544[0]);
            XrayEdgeEnergies.Add(EPDL97_081.EN545[0]);
            XrayEdgeEnergies.Add(EPDL97_081.EN546[0]);
            XrayEdgeEnergies.Add(EPDL97_081.EN547[0]);
            XrayEdgeEnergies.Add(EPDL97_081.EN548[0]);
            XrayEdgeEnergies.Add(EPDL97_081.EN549[0]);
            XrayEdgeEnergies.Add(EPDL97_081.EN550[0]);
            XrayEdgeEnergies.Add(EPDL97_081.EN551[0]);
            XrayEdgeEnergies.Add(EPDL97_081.EN552[0]);
            XrayEdgeEnergies.Add(EPDL97_081.EN553[0]);
            XrayEdgeEnergies.Add(EPDL97_081.EN554[0]);
            XrayEdgeEnergies.Add(EPDL97_081.EN559[0]);
            XrayEdgeEnergies.Add(EPDL97_081.EN560[0]);
            XrayEdgeEnergies.Add(EPDL97_081.EN561[0]);

            // Labels are added in the same order as the energies above, so XrayEdgeEnergies[0]
            // goes with "K (1S1/2)" and XrayEdgeEnergies[23] with "P3 (6P3/2)". Adding or removing
            // an entry on one side without the other shifts every later pair.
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

        /// <summary>
        /// Empties the interpolated lists and both edge lists in place, so existing references to
        /// them see them empty. XSINT501 is not touched here.
        /// </summary>
        public static void ClearLists()
        {
            XSINT502.Clear();
            XSINT504.Clear();
            XSINT515.Clear();
            XSINT517.Clear();
            XSINT522.Clear();

            // Clearing both edge lists together keeps their counts equal before the next
            // GetXrayAbsorptionEnergies call.
            XrayEdgeEnergies.Clear();
            XrayEdgeLabels.Clear();
        }
    }
}
