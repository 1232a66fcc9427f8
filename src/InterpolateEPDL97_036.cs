/*
 * Interpolates the EPDL97_036 cross-section tables onto the energy grid held in
 * MyVariables.EnergyList and stores them in static lists. InterpolateLinear produces four lists
 * from single tables and accumulates XSINT522 from the twelve tables 534 through 545 via
 * AddListSubToMain. GetXS501 adds the five lists element by element into XSINT501 and depends on
 * InterpolateLinear having run for the current grid. GetXrayAbsorptionEnergies pairs the first
 * energy of each of the twelve tables with a subshell label, and ClearLists empties the shared
 * lists for the next run.
 */
namespace ObriTra
{
    internal class InterpolateEPDL97_036
    {
        /// <summary>
        /// Each list has one value per grid energy once InterpolateLinear has run. That method
        /// assigns a new list object rather than adding to the existing one.
        /// </summary>
        public static System.Collections.Generic.List<double> XSINT502 = new System.Collections.Generic.List<double>();
        public static System.Collections.Generic.List<double> XSINT504 = new System.Collections.Generic.List<double>();
        public static System.Collections.Generic.List<double> XSINT515 = new System.Collections.Generic.List<double>();
        public static System.Collections.Generic.List<double> XSINT517 = new System.Collections.Generic.List<double>();
        /// <summary>
        /// This list sums twelve tables, 534 through 545, rather than coming from a single table.
        /// </summary>
        public static System.Collections.Generic.List<double> XSINT522 = new System.Collections.Generic.List<double>();


        /// <summary>
        /// Index i in the energy list matches index i in the label list, so the two must stay the
        /// same length and order.
        /// </summary>
        public static System.Collections.Generic.List<double> XrayEdgeEnergies = new System.Collections.Generic.List<double>();
        public static System.Collections.Generic.List<string> XrayEdgeLabels = new System.Collections.Generic.List<string>();


        /// <summary>
        /// Holds the total of the five component lists at each grid energy, written by GetXS501.
        /// </summary>
        public static System.Collections.Generic.List<double> XSINT501 = new System.Collections.Generic.List<double>();

        public static void GetXS501()
        {
            // Emptying the list before the loop keeps a second call from leaving two sets of
            // totals.
            XSINT501.Clear();


            // The loop runs to EnergyList.Count and reads every component list at i, so all five
            // need at least that many entries. For example, a grid of four energies yields four
            // totals, and a short list throws ArgumentOutOfRangeException.
            for (int i = 0; i < MyVariables.EnergyList.Count; i++)
            {
                XSINT501.Add(XSINT502[i] + XSINT504[i] + XSINT515[i] + XSINT517[i] + XSINT522[i]);
            }
        }


        public static void InterpolateLinear()
        {
            XSINT502 = System.Linq.Enumerable.ToList(MyMethodsInterpolation.LinearImplement(EPDL97_036.EN502, EPDL97_036.XS502, MyVariables.EnergyList.ToArray()));
            XSINT504 = System.Linq.Enumerable.ToList(MyMethodsInterpolation.LinearImplement(EPDL97_036.EN504, EPDL97_036.XS504, MyVariables.EnergyList.ToArray()));
            XSINT515 = System.Linq.Enumerable.ToList(MyMethodsInterpolation.LinearImplement(EPDL97_036.EN515, EPDL97_036.XS515, MyVariables.EnergyList.ToArray()));
            XSINT517 = System.Linq.Enumerable.ToList(MyMethodsInterpolation.LinearImplement(EPDL97_036.EN517, EPDL97_036.XS517, MyVariables.EnergyList.ToArray()));
            // XSINT522 is seeded with table 534 only. Each later line interpolates one more table,
            // 535 through 545 in order, on the same grid, combines it with the running list
            // through AddListSubToMain and assigns the result back.
            XSINT522 = System.Linq.Enumerable.ToList(MyMethodsInterpolation.LinearImplement(EPDL97_036.EN534, EPDL97_036.XS534, MyVariables.EnergyList.ToArray()));
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, System.Linq.Enumerable.ToList(MyMethodsInterpolation.LinearImplement(EPDL97_036.EN535, EPDL97_036.XS535, MyVariables.EnergyList.ToArray())));
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, System.Linq.Enumerable.ToList(MyMethodsInterpolation.LinearImplement(EPDL97_036.EN536, EPDL97_036.XS536, MyVariables.EnergyList.ToArray())));
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, System.Linq.Enumerable.ToList(MyMethodsInterpolation.LinearImplement(EPDL97_036.EN537, EPDL97_036.XS537, MyVariables.EnergyList.ToArray())));
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, System.Linq.Enumerable.ToList(MyMethodsInterpolation.LinearImplement(EPDL97_036.EN538, EPDL97_036.XS538, MyVariables.EnergyList.ToArray())));
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, System.Linq.Enumerable.ToList(MyMethodsInterpolation.LinearImplement(EPDL97_036.EN539, EPDL97_036.XS539, MyVariables.EnergyList.ToArray())));
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, System.Linq.Enumerable.ToList(MyMethodsInterpolation.LinearImplement(EPDL97_036.EN540, EPDL97_036.XS540, MyVariables.EnergyList.ToArray())));
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, System.Linq.Enumerable.ToList(MyMethodsInterpolation.LinearImplement(EPDL97_036.EN541, EPDL97_036.XS541, MyVariables.EnergyList.ToArray())));
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, System.Linq.Enumerable.ToList(MyMethodsInterpolation.LinearImplement(EPDL97_036.EN542, EPDL97_036.XS542, MyVariables.EnergyList.ToArray())));
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, System.Linq.Enumerable.ToList(MyMethodsInterpolation.LinearImplement(EPDL97_036.EN543, EPDL97_036.XS543, MyVariables.EnergyList.ToArray())));
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, System.Linq.Enumerable.ToList(MyMethodsInterpolation.LinearImplement(EPDL97_036.EN544, EPDL97_036.XS544, MyVariables.EnergyList.ToArray())));
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, System.Linq.Enumerable.ToList(MyMethodsInterpolation.LinearImplement(EPDL97_036.EN545, EPDL97_036.XS545, MyVariables.EnergyList.ToArray())));
        }


        public static void GetXrayAbsorptionEnergies()
        {
            // Element 0 of each energy table is read, which requires each table to have at least
            // one entry. The lists are appended to without clearing, so ClearLists must run before
            // a repeat call or every entry appears twice.
            XrayEdgeEnergies.Add(EPDL97_036.EN534[0]);
            XrayEdgeEnergies.Add(EPDL97_036.EN535[0]);
            XrayEdgeEnergies.Add(EPDL97_036.EN536[0]);
            XrayEdgeEnergies.Add(EPDL97_036.EN537[0]);
            XrayEdgeEnergies.Add(EPDL97_036.EN538[0]);
            XrayEdgeEnergies.Add(EPDL97_036.EN539[0]);
            XrayEdgeEnergies.Add(EPDL97_036.EN540[0]);
            XrayEdgeEnergies.Add(EPDL97_036.EN541[0]);
            XrayEdgeEnergies.Add(EPDL97_036.EN542[0]);
            XrayEdgeEnergies.Add(EPDL97_036.EN543[0]);
            XrayEdgeEnergies.Add(EPDL97_036.EN544[0]);
            XrayEdgeEnergies.Add(EPDL97_036.EN545[0]);
            // The label order mirrors the energy order: EN534[0] goes with K (1S1/2), and EN545[0]
            // with N3 (4P3/2).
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
            // XSINT501 is left alone here since GetXS501 clears it on entry. After this call,
            // GetXS501 fails for a non-empty grid until InterpolateLinear runs again.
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
