/*
 * Interpolates the EPDL97_037 cross-section tables onto the grid in MyVariables.EnergyList and
 * keeps each result as a static list. InterpolateLinear sets four lists from single tables and
 * builds XSINT522 from thirteen tables, 534 through 545 plus 550, chained through
 * AddListSubToMain. GetXS501 must follow it, adding the five lists point by point into XSINT501.
 * GetXrayAbsorptionEnergies stores the first energy of each of the thirteen tables with a matching
 * subshell label, thirteen entries where the two sibling files hold twelve, and ClearLists resets
 * the shared lists.
 */
namespace ObriTra
{
    internal class InterpolateEPDL97_037
    {
        /// <summary>
        /// Each list carries one interpolated value per grid energy. InterpolateLinear swaps in a
        /// freshly built list instead of appending.
        /// </summary>
        public static System.Collections.Generic.List<double> XSINT502 = new System.Collections.Generic.List<double>();
        public static System.Collections.Generic.List<double> XSINT504 = new System.Collections.Generic.List<double>();
        public static System.Collections.Generic.List<double> XSINT515 = new System.Collections.Generic.List<double>();
        public static System.Collections.Generic.List<double> XSINT517 = new System.Collections.Generic.List<double>();
        /// <summary>
        /// This list is a combination of thirteen tables, 534 through 545 and 550, not of a table
        /// numbered 522.
        /// </summary>
        public static System.Collections.Generic.List<double> XSINT522 = new System.Collections.Generic.List<double>();


        /// <summary>
        /// These lists run in parallel: energy i and label i describe the same edge, so they are
        /// filled and cleared as a pair.
        /// </summary>
        public static System.Collections.Generic.List<double> XrayEdgeEnergies = new System.Collections.Generic.List<double>();
        public static System.Collections.Generic.List<string> XrayEdgeLabels = new System.Collections.Generic.List<string>();


        /// <summary>
        /// Holds the sum of the five component lists at each grid point, produced by GetXS501.
        /// </summary>
        public static System.Collections.Generic.List<double> XSINT501 = new System.Collections.Generic.List<double>();

        public static void GetXS501()
        {
            // Cleared up front so calling GetXS501 again overwrites the totals rather than adding
            // more.
            XSINT501.Clear();


            // The bound is EnergyList.Count, and every component list is read at i, so each must
            // be at least that long. Five grid energies give five totals; any shorter list throws
            // ArgumentOutOfRangeException.
            for (int i = 0; i < MyVariables.EnergyList.Count; i++)
            {
                XSINT501.Add(XSINT502[i] + XSINT504[i] + XSINT515[i] + XSINT517[i] + XSINT522[i]);
            }
        }


        public static void InterpolateLinear()
        {
            XSINT502 = System.Linq.Enumerable.ToList(MyMethodsInterpolation.LinearImplement(EPDL97_037.EN502, EPDL97_037.XS502, MyVariables.EnergyList.ToArray()));
            XSINT504 = System.Linq.Enumerable.ToList(MyMethodsInterpolation.LinearImplement(EPDL97_037.EN504, EPDL97_037.XS504, MyVariables.EnergyList.ToArray()));
            XSINT515 = System.Linq.Enumerable.ToList(MyMethodsInterpolation.LinearImplement(EPDL97_037.EN515, EPDL97_037.XS515, MyVariables.EnergyList.ToArray()));
            XSINT517 = System.Linq.Enumerable.ToList(MyMethodsInterpolation.LinearImplement(EPDL97_037.EN517, EPDL97_037.XS517, MyVariables.EnergyList.ToArray()));
            // XSINT522 begins as the interpolated 534 table. Each following line brings in the
            // next table on the same grid through AddListSubToMain and stores the returned list
            // back.
            XSINT522 = System.Linq.Enumerable.ToList(MyMethodsInterpolation.LinearImplement(EPDL97_037.EN534, EPDL97_037.XS534, MyVariables.EnergyList.ToArray()));
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, System.Linq.Enumerable.ToList(MyMethodsInterpolation.LinearImplement(EPDL97_037.EN535, EPDL97_037.XS535, MyVariables.EnergyList.ToArray())));
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, System.Linq.Enumerable.ToList(MyMethodsInterpolation.LinearImplement(EPDL97_037.EN536, EPDL97_037.XS536, MyVariables.EnergyList.ToArray())));
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, System.Linq.Enumerable.ToList(MyMethodsInterpolation.LinearImplement(EPDL97_037.EN537, EPDL97_037.XS537, MyVariables.EnergyList.ToArray())));
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, System.Linq.Enumerable.ToList(MyMethodsInterpolation.LinearImplement(EPDL97_037.EN538, EPDL97_037.XS538, MyVariables.EnergyList.ToArray())));
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, System.Linq.Enumerable.ToList(MyMethodsInterpolation.LinearImplement(EPDL97_037.EN539, EPDL97_037.XS539, MyVariables.EnergyList.ToArray())));
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, System.Linq.Enumerable.ToList(MyMethodsInterpolation.LinearImplement(EPDL97_037.EN540, EPDL97_037.XS540, MyVariables.EnergyList.ToArray())));
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, System.Linq.Enumerable.ToList(MyMethodsInterpolation.LinearImplement(EPDL97_037.EN541, EPDL97_037.XS541, MyVariables.EnergyList.ToArray())));
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, System.Linq.Enumerable.ToList(MyMethodsInterpolation.LinearImplement(EPDL97_037.EN542, EPDL97_037.XS542, MyVariables.EnergyList.ToArray())));
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, System.Linq.Enumerable.ToList(MyMethodsInterpolation.LinearImplement(EPDL97_037.EN543, EPDL97_037.XS543, MyVariables.EnergyList.ToArray())));
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, System.Linq.Enumerable.ToList(MyMethodsInterpolation.LinearImplement(EPDL97_037.EN544, EPDL97_037.XS544, MyVariables.EnergyList.ToArray())));
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, System.Linq.Enumerable.ToList(MyMethodsInterpolation.LinearImplement(EPDL97_037.EN545, EPDL97_037.XS545, MyVariables.EnergyList.ToArray())));
            // Table 550 is the last table chained in, giving thirteen tables in XSINT522 to match
            // the thirteen edges recorded below.
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, System.Linq.Enumerable.ToList(MyMethodsInterpolation.LinearImplement(EPDL97_037.EN550, EPDL97_037.XS550, MyVariables.EnergyList.ToArray())));
        }


        public static void GetXrayAbsorptionEnergies()
        {
            // Reads element 0 of each energy table, so none may be empty. Because the lists are
            // only appended to here, a second call without ClearLists duplicates all thirteen
            // entries.
            XrayEdgeEnergies.Add(EPDL97_037.EN534[0]);
            XrayEdgeEnergies.Add(EPDL97_037.EN535[0]);
            XrayEdgeEnergies.Add(EPDL97_037.EN536[0]);
            XrayEdgeEnergies.Add(EPDL97_037.EN537[0]);
            XrayEdgeEnergies.Add(EPDL97_037.EN538[0]);
            XrayEdgeEnergies.Add(EPDL97_037.EN539[0]);
            XrayEdgeEnergies.Add(EPDL97_037.EN540[0]);
            XrayEdgeEnergies.Add(EPDL97_037.EN541[0]);
            XrayEdgeEnergies.Add(EPDL97_037.EN542[0]);
            XrayEdgeEnergies.Add(EPDL97_037.EN543[0]);
            XrayEdgeEnergies.Add(EPDL97_037.EN544[0]);
            XrayEdgeEnergies.Add(EPDL97_037.EN545[0]);
            XrayEdgeEnergies.Add(EPDL97_037.EN550[0]);
            // Labels are added in the same order as the energies: EN534[0] with K (1S1/2),
            // EN545[0] with N3 (4P3/2) and EN550[0] with O1 (5S1/2).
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
            XrayEdgeLabels.Add("O1 (5S1/2)");
        }

        public static void ClearLists()
        {
            // XSINT501 is not cleared here, as GetXS501 clears it on each call. Once these lists
            // are emptied, GetXS501 needs InterpolateLinear to run again for any non-empty grid.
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
