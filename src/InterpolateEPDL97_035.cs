/*
 * Interpolates the EPDL97_035 cross-section tables onto the shared energy grid in
 * MyVariables.EnergyList and keeps the results in static lists. InterpolateLinear fills four
 * single-table lists and builds XSINT522 by chaining the twelve tables 534 through 545 through
 * AddListSubToMain. GetXS501 then sums the five lists point by point into XSINT501, so it must run
 * after InterpolateLinear. GetXrayAbsorptionEnergies separately records the first energy of each
 * of those twelve tables beside a subshell label, and ClearLists resets the shared state between
 * runs.
 */
namespace ObriTra
{
    internal class InterpolateEPDL97_035
    {
        /// <summary>
        /// Each list holds one interpolated value per EnergyList entry. InterpolateLinear replaces
        /// the list object outright instead of filling it.
        /// </summary>
        public static System.Collections.Generic.List<double> XSINT502 = new System.Collections.Generic.List<double>();
        public static System.Collections.Generic.List<double> XSINT504 = new System.Collections.Generic.List<double>();
        public static System.Collections.Generic.List<double> XSINT515 = new System.Collections.Generic.List<double>();
        public static System.Collections.Generic.List<double> XSINT517 = new System.Collections.Generic.List<double>();
        /// <summary>
        /// Unlike the other four, this list is built from the twelve tables 534 through 545, not
        /// from a table numbered 522.
        /// </summary>
        public static System.Collections.Generic.List<double> XSINT522 = new System.Collections.Generic.List<double>();


        /// <summary>
        /// These are parallel lists: the energy at index i belongs to the label at index i, so both
        /// must be appended and cleared together.
        /// </summary>
        public static System.Collections.Generic.List<double> XrayEdgeEnergies = new System.Collections.Generic.List<double>();
        public static System.Collections.Generic.List<string> XrayEdgeLabels = new System.Collections.Generic.List<string>();


        /// <summary>
        /// Holds the point-by-point sum of the five component lists, rebuilt by GetXS501.
        /// </summary>
        public static System.Collections.Generic.List<double> XSINT501 = new System.Collections.Generic.List<double>();

        public static void GetXS501()
        {
            // Clearing first makes repeated calls replace the sums instead of appending a second
            // set.
            XSINT501.Clear();


            // Every component list is indexed up to EnergyList.Count, so each must hold at least
            // that many values. With three grid energies, three sums are added; a shorter list
            // throws ArgumentOutOfRangeException.
            for (int i = 0; i < MyVariables.EnergyList.Count; i++)
            {
                XSINT501.Add(XSINT502[i] + XSINT504[i] + XSINT515[i] + XSINT517[i] + XSINT522[i]);
            }
        }


        public static void InterpolateLinear()
        {
            XSINT502 = System.Linq.Enumerable.ToList(MyMethodsInterpolation.LinearImplement(EPDL97_035.EN502, EPDL97_035.XS502, MyVariables.EnergyList.ToArray()));
            XSINT504 = System.Linq.Enumerable.ToList(MyMethodsInterpolation.LinearImplement(EPDL97_035.EN504, EPDL97_035.XS504, MyVariables.EnergyList.ToArray()));
            XSINT515 = System.Linq.Enumerable.ToList(MyMethodsInterpolation.LinearImplement(EPDL97_035.EN515, EPDL97_035.XS515, MyVariables.EnergyList.ToArray()));
            XSINT517 = System.Linq.Enumerable.ToList(MyMethodsInterpolation.LinearImplement(EPDL97_035.EN517, EPDL97_035.XS517, MyVariables.EnergyList.ToArray()));
            // XSINT522 starts from the 534 table alone. Each following line interpolates the next
            // table onto the same grid, passes it with the running list to AddListSubToMain and
            // stores the returned list back, through table 545.
            XSINT522 = System.Linq.Enumerable.ToList(MyMethodsInterpolation.LinearImplement(EPDL97_035.EN534, EPDL97_035.XS534, MyVariables.EnergyList.ToArray()));
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, System.Linq.Enumerable.ToList(MyMethodsInterpolation.LinearImplement(EPDL97_035.EN535, EPDL97_035.XS535, MyVariables.EnergyList.ToArray())));
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, System.Linq.Enumerable.ToList(MyMethodsInterpolation.LinearImplement(EPDL97_035.EN536, EPDL97_035.XS536, MyVariables.EnergyList.ToArray())));
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, System.Linq.Enumerable.ToList(MyMethodsInterpolation.LinearImplement(EPDL97_035.EN537, EPDL97_035.XS537, MyVariables.EnergyList.ToArray())));
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, System.Linq.Enumerable.ToList(MyMethodsInterpolation.LinearImplement(EPDL97_035.EN538, EPDL97_035.XS538, MyVariables.EnergyList.ToArray())));
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, System.Linq.Enumerable.ToList(MyMethodsInterpolation.LinearImplement(EPDL97_035.EN539, EPDL97_035.XS539, MyVariables.EnergyList.ToArray())));
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, System.Linq.Enumerable.ToList(MyMethodsInterpolation.LinearImplement(EPDL97_035.EN540, EPDL97_035.XS540, MyVariables.EnergyList.ToArray())));
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, System.Linq.Enumerable.ToList(MyMethodsInterpolation.LinearImplement(EPDL97_035.EN541, EPDL97_035.XS541, MyVariables.EnergyList.ToArray())));
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, System.Linq.Enumerable.ToList(MyMethodsInterpolation.LinearImplement(EPDL97_035.EN542, EPDL97_035.XS542, MyVariables.EnergyList.ToArray())));
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, System.Linq.Enumerable.ToList(MyMethodsInterpolation.LinearImplement(EPDL97_035.EN543, EPDL97_035.XS543, MyVariables.EnergyList.ToArray())));
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, System.Linq.Enumerable.ToList(MyMethodsInterpolation.LinearImplement(EPDL97_035.EN544, EPDL97_035.XS544, MyVariables.EnergyList.ToArray())));
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, System.Linq.Enumerable.ToList(MyMethodsInterpolation.LinearImplement(EPDL97_035.EN545, EPDL97_035.XS545, MyVariables.EnergyList.ToArray())));
        }


        public static void GetXrayAbsorptionEnergies()
        {
            // Takes element 0 of each energy table, so each table must be non-empty. Nothing is
            // cleared here, so a second call without ClearLists doubles both lists.
            XrayEdgeEnergies.Add(EPDL97_035.EN534[0]);
            XrayEdgeEnergies.Add(EPDL97_035.EN535[0]);
            XrayEdgeEnergies.Add(EPDL97_035.EN536[0]);
            XrayEdgeEnergies.Add(EPDL97_035.EN537[0]);
            XrayEdgeEnergies.Add(EPDL97_035.EN538[0]);
            XrayEdgeEnergies.Add(EPDL97_035.EN539[0]);
            XrayEdgeEnergies.Add(EPDL97_035.EN540[0]);
            XrayEdgeEnergies.Add(EPDL97_035.EN541[0]);
            XrayEdgeEnergies.Add(EPDL97_035.EN542[0]);
            XrayEdgeEnergies.Add(EPDL97_035.EN543[0]);
            XrayEdgeEnergies.Add(EPDL97_035.EN544[0]);
            XrayEdgeEnergies.Add(EPDL97_035.EN545[0]);
            // Labels follow the same order as the energies above: EN534[0] pairs with K (1S1/2)
            // and EN545[0] with N3 (4P3/2).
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
        }

        public static void ClearLists()
        {
            // XSINT501 is not touched here because GetXS501 clears it itself. After this call,
            // GetXS501 needs a new InterpolateLinear run whenever EnergyList is non-empty.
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
