/*
 * Interpolates the tabulated cross sections of EPDL97_082 onto the shared grid in
 * MyVariables.EnergyList and holds the results in static lists open to any caller.
 * InterpolateLinear fills XSINT502, XSINT504, XSINT515 and XSINT517 from one table each, and
 * builds XSINT522 by combining twenty-four tables in turn. GetXS501 adds those five lists index by
 * index into XSINT501. GetXrayAbsorptionEnergies records the first energy of the same twenty-four
 * tables next to a shell label. Because all state is static, InterpolateLinear must precede
 * GetXS501, and ClearLists must run between runs so the edge lists do not grow.
 */
namespace ObriTra
{
    using System.Collections.Generic;
    using System.Linq;

    /// <summary>
    /// Everything here is static, so one shared set of results exists per data set.
    /// </summary>
    internal class InterpolateEPDL97_082
    {
        /// <summary>
        /// GetXS501 indexes every XSINT list by position in EnergyList, so each needs at least that
        /// many entries. The lists stay empty until InterpolateLinear assigns them.
        /// </summary>
        public static List<double> XSINT502 = new List<double>();

        public static List<double> XSINT504 = new List<double>();

        public static List<double> XSINT515 = new List<double>();

        public static List<double> XSINT517 = new List<double>();

        /// <summary>
        /// XSINT522 has no table of its own: it starts as the EN534/XS534 interpolation and then
        /// takes in the other twenty-three tables one at a time.
        /// </summary>
        public static List<double> XSINT522 = new List<double>();

        /// <summary>
        /// Paired by position with XrayEdgeLabels, so a single GetXrayAbsorptionEnergies call
        /// leaves 24 matching entries in each.
        /// </summary>
        public static List<double> XrayEdgeEnergies = new List<double>();

        public static List<string> XrayEdgeLabels = new List<string>();

        /// <summary>
        /// Total across the five interpolated lists at each grid point, written only by GetXS501,
        /// which clears it on entry. ClearLists does not touch it.
        /// </summary>
        public static List<double> XSINT501 = new List<double>();


        /// <summary>
        /// Adds the five lists at each grid index. For example, values 0.5, 1, 2, 0.25 and 0.25 at
        /// one index give 4 in XSINT501 there.
        /// </summary>
        public static void GetXS501()
        {
            // Clearing first means a second call replaces the totals instead of appending a second
            // set.
            XSINT501.Clear();

            // Runs to the grid's count, not the lists' counts, so the lists must come from
            // InterpolateLinear on this same grid. Empty lists with a non-empty grid make the
            // indexer throw ArgumentOutOfRangeException.
            for (int i = 0; i < MyVariables.EnergyList.Count; i++)
            {
                XSINT501.Add(XSINT502[i] + XSINT504[i] + XSINT515[i] + XSINT517[i] + XSINT522[i]);
            }

        }


        /// <summary>
        /// Passes each energy/value table with the current grid to LinearImplement. ToList produces
        /// a fresh list, so references to an XSINT list captured before this call keep pointing at
        /// the earlier list.
        /// </summary>
        public static void InterpolateLinear()
        {


            XSINT502 = MyMethodsInterpolation.LinearImplement(EPDL97_082.EN502, EPDL97_082.XS502, MyVariables.EnergyList.ToArray()).ToList();

            XSINT504 = MyMethodsInterpolation.LinearImplement(EPDL97_082.EN504, EPDL97_082.XS504, MyVariables.EnergyList.ToArray()).ToList();

            XSINT515 = MyMethodsInterpolation.LinearImplement(EPDL97_082.EN515, EPDL97_082.XS515, MyVariables.EnergyList.ToArray()).ToList();

            XSINT517 = MyMethodsInterpolation.LinearImplement(EPDL97_082.EN517, EPDL97_082.XS517, MyVariables.EnergyList.ToArray()).ToList();
            // This plain assignment starts XSINT522. Each later line feeds the running list and
            // one more interpolated table to AddListSubToMain and stores what it returns. This
            // line has to come before them, since anything accumulated earlier would be
            // overwritten here.
            XSINT522 = MyMethodsInterpolation.LinearImplement(EPDL97_082.EN534, EPDL97_082.XS534, MyVariables.EnergyList.ToArray()).ToList();

            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_082.EN535, EPDL97_082.XS535, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_082.EN536, EPDL97_082.XS536, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_082.EN537, EPDL97_082.XS537, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_082.EN538, EPDL97_082.XS538, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_082.EN539, EPDL97_082.XS539, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_082.EN540, EPDL97_082.XS540, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_082.EN541, EPDL97_082.XS541, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_082.EN542, EPDL97_082.XS542, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_082.EN543, EPDL97_082.XS543, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_082.EN544, EPDL97_082.XS544, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_082.EN545, EPDL97_082.XS545, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_082.EN546, EPDL97_082.XS546, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_082.EN547, EPDL97_082.XS547, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_082.EN548, EPDL97_082.XS548, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_082.EN549, EPDL97_082.XS549, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_082.EN550, EPDL97_082.XS550, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_082.EN551, EPDL97_082.XS551, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_082.EN552, EPDL97_082.XS552, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_082.EN553, EPDL97_082.XS553, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_082.EN554, EPDL97_082.XS554, MyVariables.EnergyList.ToArray()).ToList());
            // After 554 the table numbers jump to 559. The same 24 tables, in this order, supply
            // the edge energies below.
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_082.EN559, EPDL97_082.XS559, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_082.EN560, EPDL97_082.XS560, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_082.EN561, EPDL97_082.XS561, MyVariables.EnergyList.ToArray()).ToList());
        }

        

        

        /// <summary>
        /// Adds to the lists without clearing them, so calling it twice without ClearLists yields
        /// 48 entries in each. Every energy is element [0] of its table, so an empty table makes
        /// this throw.
        /// </summary>
        public static void GetXrayAbsorptionEnergies()
        {
            XrayEdgeEnergies.Add(EPDL97_082.EN534[0]);
            XrayEdgeEnergies.Add(EPDL97_082.EN535[0]);
            XrayEdgeEnergies.Add(EPDL97_082.EN536[0]);
            XrayEdgeEnergies.Add(EPDL97_082.EN537[0]);
            XrayEdgeEnergies.Add(EPDL97_082.EN538[0]);
            XrayEdgeEnergies.Add(EPDL97_082.EN539[0]);
            XrayEdgeEnergies.Add(EPDL97_082.EN540[0]);
            XrayEdgeEnergies.Add(EPDL97_082.EN541[0]);
            XrayEdgeEnergies.Add(EPDL97_082.EN542[0]);
            XrayEdgeEnergies.Add(EPDL97_082.EN543[0]);
            XrayEdgeEnergies.Add(EPDL97_082.EN544[0]);
            XrayEdgeEnergies.Add(EPDL97_082.EN545[0]);
            XrayEdgeEnergies.Add(EPDL97_082.EN546[0]);
            XrayEdgeEnergies.Add(EPDL97_082.EN547[0]);
            XrayEdgeEnergies.Add(EPDL97_082.EN548[0]);
            XrayEdgeEnergies.Add(EPDL97_082.EN549[0]);
            XrayEdgeEnergies.Add(EPDL97_082.EN550[0]);
            XrayEdgeEnergies.Add(EPDL97_082.EN551[0]);
            XrayEdgeEnergies.Add(EPDL97_082.EN552[0]);
            XrayEdgeEnergies.Add(EPDL97_082.EN553[0]);
            XrayEdgeEnergies.Add(EPDL97_082.EN554[0]);
            XrayEdgeEnergies.Add(EPDL97_082.EN559[0]);
            XrayEdgeEnergies.Add(EPDL97_082.EN560[0]);
            XrayEdgeEnergies.Add(EPDL97_082.EN561[0]);

            // The order matches the energy lines above, so XrayEdgeEnergies[0] pairs with "K
            // (1S1/2)" and XrayEdgeEnergies[23] with "P3 (6P3/2)". Changing one side alone
            // misaligns all the following pairs.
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
        /// Clears the interpolated lists and both edge lists in place, so any reference to them now
        /// sees an empty list. XSINT501 is left as it is.
        /// </summary>
        public static void ClearLists()
        {
            XSINT502.Clear();
            XSINT504.Clear();
            XSINT515.Clear();
            XSINT517.Clear();
            XSINT522.Clear();

            // The two edge lists are cleared together so their counts stay equal for the next
            // GetXrayAbsorptionEnergies call.
            XrayEdgeEnergies.Clear();
            XrayEdgeLabels.Clear();
        }
    }
}
