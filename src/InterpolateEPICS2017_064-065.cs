/*
 * Resamples tabulated cross-section data from the EPICS2017_064 and EPICS2017_065 tables onto the
 * shared energy grid MyVariables.EnergyList with MyMethodsInterpolation.LinearImplement, and keeps
 * the results in static lists. The two classes run the same way. InterpolateLinear fills XSINT502,
 * XSINT504, XSINT515 and XSINT517, and builds XSINT522 as a chain over the tables from EN534
 * onward. GetXS501 then adds those five lists position by position into XSINT501.
 * GetXrayAbsorptionEnergies separately collects the first energy of each table from EN534 onward,
 * each paired with a text label. All state is static and shared per class, so InterpolateLinear
 * must run before GetXS501, and ClearLists empties the lists between runs.
 */
using System.Linq;

namespace ObriTra
{
    /// <summary>
    /// Holds the interpolated results for the EPICS2017_064 tables. Every member is static, so
    /// there is one copy of each list for the whole program, and each call either replaces or
    /// appends to that copy.
    /// </summary>
    class InterpolateEPICS2017_064
    {
        /// <summary>
        /// These empty lists are replaced, not filled, by InterpolateLinear, which assigns the list
        /// it builds for each table. Any reference taken before that call keeps pointing at the old
        /// list.
        /// </summary>
        public static System.Collections.Generic.List<double> XSINT502  = new System.Collections.Generic.List<double>();
        public static System.Collections.Generic.List<double> XSINT504  = new System.Collections.Generic.List<double>();
        public static System.Collections.Generic.List<double> XSINT515  = new System.Collections.Generic.List<double>();
        public static System.Collections.Generic.List<double> XSINT517  = new System.Collections.Generic.List<double>();
        /// <summary>
        /// XSINT522 ends up holding the result of the AddListSubToMain chain in InterpolateLinear,
        /// not an interpolation of a single table.
        /// </summary>
        public static System.Collections.Generic.List<double> XSINT522  = new System.Collections.Generic.List<double>();

        /// <summary>
        /// The two lists are index-aligned: XrayEdgeEnergies[k] belongs with XrayEdgeLabels[k].
        /// Both must be appended in the same order and cleared together, or the pairing shifts.
        /// </summary>
        public static System.Collections.Generic.List<double> XrayEdgeEnergies = new System.Collections.Generic.List<double>();
        public static System.Collections.Generic.List<string> XrayEdgeLabels = new System.Collections.Generic.List<string>();

        /// <summary>
        /// XSINT501 is the position-by-position total built by GetXS501. Unlike the five lists
        /// above, it is filled in place rather than reassigned.
        /// </summary>
        public static System.Collections.Generic.List<double> XSINT501  = new System.Collections.Generic.List<double>();
        public static void GetXS501()
        {
            // Clearing first means a second call rebuilds the totals instead of appending a second
            // set after the first.
            XSINT501.Clear();

            // The loop bound comes from EnergyList.Count, not from the lengths of the five lists.
            // Each list must hold at least that many entries, or the List indexer throws
            // ArgumentOutOfRangeException. That happens, for example, when this runs before
            // InterpolateLinear while the lists are still empty, or after EnergyList has grown
            // since the last interpolation.
            for (int i = 0; i < MyVariables.EnergyList.Count; i++)
            {
                // Example: if at i = 1 the five lists hold 1, 2, 0.5, 0 and 10, then XSINT501[1]
                // is 1 + 2 + 0.5 + 0 + 10 = 13.5.
                XSINT501.Add(XSINT502[i] + XSINT504[i] + XSINT515[i] + XSINT517[i] + XSINT522[i]);
            }
        }
        /// <summary>
        /// Interpolates each pair of EN energy and XS value tables onto the current EnergyList
        /// grid. Each line calls EnergyList.ToArray() again, so every result uses the grid as it
        /// stands at the moment of this call.
        /// </summary>
        public static void InterpolateLinear()
        {
            XSINT502 = MyMethodsInterpolation.LinearImplement(EPICS2017_064.EN502, EPICS2017_064.XS502, MyVariables.EnergyList.ToArray()).ToList<double>();
            XSINT504 = MyMethodsInterpolation.LinearImplement(EPICS2017_064.EN504, EPICS2017_064.XS504, MyVariables.EnergyList.ToArray()).ToList<double>();
            XSINT515 = MyMethodsInterpolation.LinearImplement(EPICS2017_064.EN515, EPICS2017_064.XS515, MyVariables.EnergyList.ToArray()).ToList<double>();
            XSINT517 = MyMethodsInterpolation.LinearImplement(EPICS2017_064.EN517, EPICS2017_064.XS517, MyVariables.EnergyList.ToArray()).ToList<double>();
            // The XSINT522 chain is seeded from the EN534/XS534 table. This line must come before
            // the ones below, because each later line passes the current XSINT522 to
            // AddListSubToMain as its main input and stores what it returns. Without the seed, the
            // chain would start from whatever the previous run left in XSINT522.
            XSINT522 = MyMethodsInterpolation.LinearImplement(EPICS2017_064.EN534, EPICS2017_064.XS534, MyVariables.EnergyList.ToArray()).ToList<double>();
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_064.EN535, EPICS2017_064.XS535, MyVariables.EnergyList.ToArray()).ToList<double>());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_064.EN536, EPICS2017_064.XS536, MyVariables.EnergyList.ToArray()).ToList<double>());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_064.EN537, EPICS2017_064.XS537, MyVariables.EnergyList.ToArray()).ToList<double>());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_064.EN538, EPICS2017_064.XS538, MyVariables.EnergyList.ToArray()).ToList<double>());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_064.EN539, EPICS2017_064.XS539, MyVariables.EnergyList.ToArray()).ToList<double>());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_064.EN540, EPICS2017_064.XS540, MyVariables.EnergyList.ToArray()).ToList<double>());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_064.EN541, EPICS2017_064.XS541, MyVariables.EnergyList.ToArray()).ToList<double>());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_064.EN542, EPICS2017_064.XS542, MyVariables.EnergyList.ToArray()).ToList<double>());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_064.EN543, EPICS2017_064.XS543, MyVariables.EnergyList.ToArray()).ToList<double>());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_064.EN544, EPICS2017_064.XS544, MyVariables.EnergyList.ToArray()).ToList<double>());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_064.EN545, EPICS2017_064.XS545, MyVariables.EnergyList.ToArray()).ToList<double>());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_064.EN546, EPICS2017_064.XS546, MyVariables.EnergyList.ToArray()).ToList<double>());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_064.EN547, EPICS2017_064.XS547, MyVariables.EnergyList.ToArray()).ToList<double>());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_064.EN548, EPICS2017_064.XS548, MyVariables.EnergyList.ToArray()).ToList<double>());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_064.EN549, EPICS2017_064.XS549, MyVariables.EnergyList.ToArray()).ToList<double>());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_064.EN550, EPICS2017_064.XS550, MyVariables.EnergyList.ToArray()).ToList<double>());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_064.EN551, EPICS2017_064.XS551, MyVariables.EnergyList.ToArray()).ToList<double>());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_064.EN552, EPICS2017_064.XS552, MyVariables.EnergyList.ToArray()).ToList<double>());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_064.EN553, EPICS2017_064.XS553, MyVariables.EnergyList.ToArray()).ToList<double>());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_064.EN554, EPICS2017_064.XS554, MyVariables.EnergyList.ToArray()).ToList<double>());
            // EN559 is folded in last, directly after EN554. The tables numbered from 555 to 558
            // are not part of this chain.
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_064.EN559, EPICS2017_064.XS559, MyVariables.EnergyList.ToArray()).ToList<double>());

        }
        /// <summary>
        /// Appends to both lists rather than replacing them, so calling it twice without ClearLists
        /// in between doubles every entry. It reads element [0] of each table, which is its first
        /// tabulated energy, so an empty table would throw here.
        /// </summary>
        public static void GetXrayAbsorptionEnergies()
        {
            // The 22 energy Adds must stay in the same order as the 22 label Adds below. EN534
            // pairs with "K (1S1/2)" and EN559 with "P1 (6S1/2)".
            XrayEdgeEnergies.Add(EPICS2017_064.EN534[0]);
            XrayEdgeEnergies.Add(EPICS2017_064.EN535[0]);
            XrayEdgeEnergies.Add(EPICS2017_064.EN536[0]);
            XrayEdgeEnergies.Add(EPICS2017_064.EN537[0]);
            XrayEdgeEnergies.Add(EPICS2017_064.EN538[0]);
            XrayEdgeEnergies.Add(EPICS2017_064.EN539[0]);
            XrayEdgeEnergies.Add(EPICS2017_064.EN540[0]);
            XrayEdgeEnergies.Add(EPICS2017_064.EN541[0]);
            XrayEdgeEnergies.Add(EPICS2017_064.EN542[0]);
            XrayEdgeEnergies.Add(EPICS2017_064.EN543[0]);
            XrayEdgeEnergies.Add(EPICS2017_064.EN544[0]);
            XrayEdgeEnergies.Add(EPICS2017_064.EN545[0]);
            XrayEdgeEnergies.Add(EPICS2017_064.EN546[0]);
            XrayEdgeEnergies.Add(EPICS2017_064.EN547[0]);
            XrayEdgeEnergies.Add(EPICS2017_064.EN548[0]);
            XrayEdgeEnergies.Add(EPICS2017_064.EN549[0]);
            XrayEdgeEnergies.Add(EPICS2017_064.EN550[0]);
            XrayEdgeEnergies.Add(EPICS2017_064.EN551[0]);
            XrayEdgeEnergies.Add(EPICS2017_064.EN552[0]);
            XrayEdgeEnergies.Add(EPICS2017_064.EN553[0]);
            XrayEdgeEnergies.Add(EPICS2017_064.EN554[0]);
            XrayEdgeEnergies.Add(EPICS2017_064.EN559[0]);

            // Labels follow the energy order. For example, XrayEdgeEnergies[3] is EN537[0], and
            // its label is "L3 (2P3/2)".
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
        }
        /// <summary>
        /// Empties the current list objects in place, so callers holding references to them also
        /// see empty lists. XSINT501 is not touched here, and GetXS501 clears it on its next call.
        /// Because InterpolateLinear assigns new lists anyway, clearing the XSINT lists only
        /// affects readers that run before the next interpolation.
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
    /// <summary>
    /// Same flow as the EPICS2017_064 class but over the EPICS2017_065 tables. Its XSINT522 chain
    /// and edge lists stop at EN552 before EN559, which gives 20 edges instead of 22.
    /// </summary>
    class InterpolateEPICS2017_065
    {
        /// <summary>
        /// As in the EPICS2017_064 class, InterpolateLinear replaces these lists rather than
        /// filling them, so earlier references go stale.
        /// </summary>
        public static System.Collections.Generic.List<double> XSINT502 = new System.Collections.Generic.List<double>();
        public static System.Collections.Generic.List<double> XSINT504 = new System.Collections.Generic.List<double>();
        public static System.Collections.Generic.List<double> XSINT515 = new System.Collections.Generic.List<double>();
        public static System.Collections.Generic.List<double> XSINT517 = new System.Collections.Generic.List<double>();
        public static System.Collections.Generic.List<double> XSINT522 = new System.Collections.Generic.List<double>();

        /// <summary>
        /// Index-aligned pair: XrayEdgeEnergies[k] belongs with XrayEdgeLabels[k], and both hold 20
        /// entries after one call to GetXrayAbsorptionEnergies.
        /// </summary>
        public static System.Collections.Generic.List<double> XrayEdgeEnergies = new System.Collections.Generic.List<double>();
        public static System.Collections.Generic.List<string> XrayEdgeLabels = new System.Collections.Generic.List<string>();

        public static System.Collections.Generic.List<double> XSINT501 = new System.Collections.Generic.List<double>();
        public static void GetXS501()
        {
            // Clearing first keeps a repeated call from appending a second set of totals.
            XSINT501.Clear();

            // Each of the five lists must hold at least EnergyList.Count entries, or the indexer
            // throws. In practice this means InterpolateLinear must have run on the current grid.
            for (int i = 0; i < MyVariables.EnergyList.Count; i++)
            {
                XSINT501.Add(XSINT502[i] + XSINT504[i] + XSINT515[i] + XSINT517[i] + XSINT522[i]);
            }
        }
        /// <summary>
        /// Interpolates every table pair onto the grid as it stands now. To stay in step, GetXS501
        /// must run afterwards on the same EnergyList.
        /// </summary>
        public static void InterpolateLinear()
        {
            XSINT502 = MyMethodsInterpolation.LinearImplement(EPICS2017_065.EN502, EPICS2017_065.XS502, MyVariables.EnergyList.ToArray()).ToList<double>();
            XSINT504 = MyMethodsInterpolation.LinearImplement(EPICS2017_065.EN504, EPICS2017_065.XS504, MyVariables.EnergyList.ToArray()).ToList<double>();
            XSINT515 = MyMethodsInterpolation.LinearImplement(EPICS2017_065.EN515, EPICS2017_065.XS515, MyVariables.EnergyList.ToArray()).ToList<double>();
            XSINT517 = MyMethodsInterpolation.LinearImplement(EPICS2017_065.EN517, EPICS2017_065.XS517, MyVariables.EnergyList.ToArray()).ToList<double>();
            // Seeds the XSINT522 chain from EN534/XS534. Every following line reads XSINT522 as
            // its main input, so this assignment must come first.
            XSINT522 = MyMethodsInterpolation.LinearImplement(EPICS2017_065.EN534, EPICS2017_065.XS534, MyVariables.EnergyList.ToArray()).ToList<double>();
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_065.EN535, EPICS2017_065.XS535, MyVariables.EnergyList.ToArray()).ToList<double>());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_065.EN536, EPICS2017_065.XS536, MyVariables.EnergyList.ToArray()).ToList<double>());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_065.EN537, EPICS2017_065.XS537, MyVariables.EnergyList.ToArray()).ToList<double>());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_065.EN538, EPICS2017_065.XS538, MyVariables.EnergyList.ToArray()).ToList<double>());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_065.EN539, EPICS2017_065.XS539, MyVariables.EnergyList.ToArray()).ToList<double>());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_065.EN540, EPICS2017_065.XS540, MyVariables.EnergyList.ToArray()).ToList<double>());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_065.EN541, EPICS2017_065.XS541, MyVariables.EnergyList.ToArray()).ToList<double>());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_065.EN542, EPICS2017_065.XS542, MyVariables.EnergyList.ToArray()).ToList<double>());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_065.EN543, EPICS2017_065.XS543, MyVariables.EnergyList.ToArray()).ToList<double>());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_065.EN544, EPICS2017_065.XS544, MyVariables.EnergyList.ToArray()).ToList<double>());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_065.EN545, EPICS2017_065.XS545, MyVariables.EnergyList.ToArray()).ToList<double>());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_065.EN546, EPICS2017_065.XS546, MyVariables.EnergyList.ToArray()).ToList<double>());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_065.EN547, EPICS2017_065.XS547, MyVariables.EnergyList.ToArray()).ToList<double>());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_065.EN548, EPICS2017_065.XS548, MyVariables.EnergyList.ToArray()).ToList<double>());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_065.EN549, EPICS2017_065.XS549, MyVariables.EnergyList.ToArray()).ToList<double>());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_065.EN550, EPICS2017_065.XS550, MyVariables.EnergyList.ToArray()).ToList<double>());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_065.EN551, EPICS2017_065.XS551, MyVariables.EnergyList.ToArray()).ToList<double>());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_065.EN552, EPICS2017_065.XS552, MyVariables.EnergyList.ToArray()).ToList<double>());
            // Here EN559 directly follows EN552. The EN553 and EN554 tables folded in by the
            // EPICS2017_064 class are not used for this table set.
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_065.EN559, EPICS2017_065.XS559, MyVariables.EnergyList.ToArray()).ToList<double>());

        }
        /// <summary>
        /// Appends without clearing, so run ClearLists before calling it again. Element [0] of each
        /// table is taken, and an empty table would throw.
        /// </summary>
        public static void GetXrayAbsorptionEnergies()
        {
            // The 20 energy Adds must match the 20 label Adds below in order, with EN534 paired
            // with "K (1S1/2)" and EN559 with "P1 (6S1/2)".
            XrayEdgeEnergies.Add(EPICS2017_065.EN534[0]);
            XrayEdgeEnergies.Add(EPICS2017_065.EN535[0]);
            XrayEdgeEnergies.Add(EPICS2017_065.EN536[0]);
            XrayEdgeEnergies.Add(EPICS2017_065.EN537[0]);
            XrayEdgeEnergies.Add(EPICS2017_065.EN538[0]);
            XrayEdgeEnergies.Add(EPICS2017_065.EN539[0]);
            XrayEdgeEnergies.Add(EPICS2017_065.EN540[0]);
            XrayEdgeEnergies.Add(EPICS2017_065.EN541[0]);
            XrayEdgeEnergies.Add(EPICS2017_065.EN542[0]);
            XrayEdgeEnergies.Add(EPICS2017_065.EN543[0]);
            XrayEdgeEnergies.Add(EPICS2017_065.EN544[0]);
            XrayEdgeEnergies.Add(EPICS2017_065.EN545[0]);
            XrayEdgeEnergies.Add(EPICS2017_065.EN546[0]);
            XrayEdgeEnergies.Add(EPICS2017_065.EN547[0]);
            XrayEdgeEnergies.Add(EPICS2017_065.EN548[0]);
            XrayEdgeEnergies.Add(EPICS2017_065.EN549[0]);
            XrayEdgeEnergies.Add(EPICS2017_065.EN550[0]);
            XrayEdgeEnergies.Add(EPICS2017_065.EN551[0]);
            XrayEdgeEnergies.Add(EPICS2017_065.EN552[0]);
            XrayEdgeEnergies.Add(EPICS2017_065.EN559[0]);

            // This label list jumps from "O3 (5P3/2)" to "P1 (6S1/2)", matching the energy list's
            // jump from EN552 to EN559. Keep the two in step when either changes.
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
            XrayEdgeLabels.Add("P1 (6S1/2)");
        }
        /// <summary>
        /// Empties the current list objects in place. XSINT501 is left for GetXS501 to clear.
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
