/*
 * Two classes with the same structure. Each one resamples tabulated cross-section data from its
 * own data class (EPICS2017_060 or EPICS2017_061) onto the shared energy grid
 * MyVariables.EnergyList, and keeps the results in static lists. XSINT522 is built from twenty
 * subshell tables, starting with the 534 table and passing each further interpolated table through
 * MyMethodsSystemProcesses.AddListSubToMain. GetXS501 then sums five lists per grid point, so
 * InterpolateLinear must run first, on the same grid. GetXrayAbsorptionEnergies fills two parallel
 * lists of edge energies and labels, and ClearLists empties the shared state before the next run.
 */
using System.Collections.Generic;
using System.Linq;

namespace ObriTra

{
    /// <summary>
    /// Holds only static state, so every caller shares one set of lists for the EPICS2017_060 data
    /// until ClearLists or InterpolateLinear replaces them.
    /// </summary>
    class InterpolateEPICS2017_060
    {
        /// <summary>
        /// XSINT502, XSINT504, XSINT515 and XSINT517 each hold one table (ENxxx energies, XSxxx
        /// values) interpolated onto MyVariables.EnergyList. They are reassigned rather than
        /// refilled by InterpolateLinear.
        /// </summary>
        public static List<double> XSINT502 = new List<double>();

        public static List<double> XSINT504 = new List<double>();

        public static List<double> XSINT515 = new List<double>();

        public static List<double> XSINT517 = new List<double>();

        /// <summary>
        /// Combined result of tables 534 to 552 and 559, built one table at a time through
        /// AddListSubToMain in InterpolateLinear.
        /// </summary>
        public static List<double> XSINT522 = new List<double>();

        /// <summary>
        /// Parallel to XrayEdgeLabels: entry k here is the first energy of the k-th subshell table,
        /// and entry k there is its label.
        /// </summary>
        public static List<double> XrayEdgeEnergies = new List<double>();

        public static List<string> XrayEdgeLabels = new List<string>();

        // Totals (XSINT501) -- Sum Total from 502,504,515,517 & 522
        public static List<double> XSINT501 = new List<double>();

        // Calculate X-Section total
        public static void GetXS501()
        {
            // Cleared first because the loop only appends, and a second call would otherwise
            // double the list.
            XSINT501.Clear();
            // For internal EPolX calcs
            for (int i = 0; i < MyVariables.EnergyList.Count; i++)
            {
                // Indexes every component list up to EnergyList.Count, so each must have at least
                // that many entries or an ArgumentOutOfRangeException is thrown. Example:
                // component values 1.0, 0.5, 0.02, 0.0 and 3.0 at index i give XSINT501[i] = 4.52.
                // An empty energy grid leaves XSINT501 empty.
                XSINT501.Add(XSINT502[i] + XSINT504[i] + XSINT515[i] + XSINT517[i] + XSINT522[i]);
            }
        }

        // Interpolate linear - then index will only include same n of rows as some arrays are smaller than others!
        public static void InterpolateLinear()
        {
            // Each call passes the table's energy array, its value array and a fresh array copy of
            // the current grid. The returned list replaces the field, so any list object a caller
            // kept from earlier still holds the old values.
            XSINT502 = MyMethodsInterpolation.LinearImplement(EPICS2017_060.EN502, EPICS2017_060.XS502, MyVariables.EnergyList.ToArray()).ToList();
            XSINT504 = MyMethodsInterpolation.LinearImplement(EPICS2017_060.EN504, EPICS2017_060.XS504, MyVariables.EnergyList.ToArray()).ToList();
            XSINT515 = MyMethodsInterpolation.LinearImplement(EPICS2017_060.EN515, EPICS2017_060.XS515, MyVariables.EnergyList.ToArray()).ToList();
            XSINT517 = MyMethodsInterpolation.LinearImplement(EPICS2017_060.EN517, EPICS2017_060.XS517, MyVariables.EnergyList.ToArray()).ToList();

            // 27-07-2020: Add list - Step 01: 
            XSINT522 = MyMethodsInterpolation.LinearImplement(EPICS2017_060.EN534, EPICS2017_060.XS534, MyVariables.EnergyList.ToArray()).ToList();

            // Add list - Step 02: Add the rest
            // https://www.geeksforgeeks.org/list-addrange-method-c-sharp/
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522,  MyMethodsInterpolation.LinearImplement(EPICS2017_060.EN535, EPICS2017_060.XS535, MyVariables.EnergyList.ToArray()).ToList());
            // XSINT522 starts as the interpolated 534 table. Each line then hands the current
            // XSINT522 and one more interpolated subshell table to AddListSubToMain and stores the
            // result back, so the order is 534, 535, and so on through 552, then 559.
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522,  MyMethodsInterpolation.LinearImplement(EPICS2017_060.EN536, EPICS2017_060.XS536, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522,  MyMethodsInterpolation.LinearImplement(EPICS2017_060.EN537, EPICS2017_060.XS537, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522,  MyMethodsInterpolation.LinearImplement(EPICS2017_060.EN538, EPICS2017_060.XS538, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522,  MyMethodsInterpolation.LinearImplement(EPICS2017_060.EN539, EPICS2017_060.XS539, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522,  MyMethodsInterpolation.LinearImplement(EPICS2017_060.EN540, EPICS2017_060.XS540, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522,  MyMethodsInterpolation.LinearImplement(EPICS2017_060.EN541, EPICS2017_060.XS541, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522,  MyMethodsInterpolation.LinearImplement(EPICS2017_060.EN542, EPICS2017_060.XS542, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522,  MyMethodsInterpolation.LinearImplement(EPICS2017_060.EN543, EPICS2017_060.XS543, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522,  MyMethodsInterpolation.LinearImplement(EPICS2017_060.EN544, EPICS2017_060.XS544, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522,  MyMethodsInterpolation.LinearImplement(EPICS2017_060.EN545, EPICS2017_060.XS545, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522,  MyMethodsInterpolation.LinearImplement(EPICS2017_060.EN546, EPICS2017_060.XS546, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522,  MyMethodsInterpolation.LinearImplement(EPICS2017_060.EN547, EPICS2017_060.XS547, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522,  MyMethodsInterpolation.LinearImplement(EPICS2017_060.EN548, EPICS2017_060.XS548, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522,  MyMethodsInterpolation.LinearImplement(EPICS2017_060.EN549, EPICS2017_060.XS549, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522,  MyMethodsInterpolation.LinearImplement(EPICS2017_060.EN550, EPICS2017_060.XS550, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522,  MyMethodsInterpolation.LinearImplement(EPICS2017_060.EN551, EPICS2017_060.XS551, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522,  MyMethodsInterpolation.LinearImplement(EPICS2017_060.EN552, EPICS2017_060.XS552, MyVariables.EnergyList.ToArray()).ToList());
            // The 559 table comes last, after 552; tables 553 to 558 are not used.
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522,  MyMethodsInterpolation.LinearImplement(EPICS2017_060.EN559, EPICS2017_060.XS559, MyVariables.EnergyList.ToArray()).ToList());
        }

        /// <summary>
        /// Appends one energy and one label per subshell without clearing first, so calling it
        /// twice without ClearLists in between gives duplicate entries in both lists.
        /// </summary>
        public static void GetXrayAbsorptionEnergies()
        {
            // https://www.nist.gov/pml/x-ray-and-gamma-ray-standards
            // https://physics.nist.gov/PhysRefData/XrayTrans/Html/search.html
            XrayEdgeEnergies.Add(EPICS2017_060.EN534[0]);
            // Takes element 0 of each subshell energy table in the same order as
            // InterpolateLinear. An empty table would throw here.
            XrayEdgeEnergies.Add(EPICS2017_060.EN535[0]);
            XrayEdgeEnergies.Add(EPICS2017_060.EN536[0]);
            XrayEdgeEnergies.Add(EPICS2017_060.EN537[0]);
            XrayEdgeEnergies.Add(EPICS2017_060.EN538[0]);
            XrayEdgeEnergies.Add(EPICS2017_060.EN539[0]);
            XrayEdgeEnergies.Add(EPICS2017_060.EN540[0]);
            XrayEdgeEnergies.Add(EPICS2017_060.EN541[0]);
            XrayEdgeEnergies.Add(EPICS2017_060.EN542[0]);
            XrayEdgeEnergies.Add(EPICS2017_060.EN543[0]);
            XrayEdgeEnergies.Add(EPICS2017_060.EN544[0]);
            XrayEdgeEnergies.Add(EPICS2017_060.EN545[0]);
            XrayEdgeEnergies.Add(EPICS2017_060.EN546[0]);
            XrayEdgeEnergies.Add(EPICS2017_060.EN547[0]);
            XrayEdgeEnergies.Add(EPICS2017_060.EN548[0]);
            XrayEdgeEnergies.Add(EPICS2017_060.EN549[0]);
            XrayEdgeEnergies.Add(EPICS2017_060.EN550[0]);
            XrayEdgeEnergies.Add(EPICS2017_060.EN551[0]);
            XrayEdgeEnergies.Add(EPICS2017_060.EN552[0]);
            XrayEdgeEnergies.Add(EPICS2017_060.EN559[0]);

            // There are twenty labels, matching the twenty energies above by position. Index 0
            // (EN534) pairs with "K (1S1/2)", index 3 (EN537) with "L3 (2P3/2)", and index 19
            // (EN559) with "P1 (6S1/2)". Adding, removing or reordering an energy line needs the
            // same change here.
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
        /// Empties the component and edge lists in place. XSINT501 is not cleared here; GetXS501
        /// clears it itself at the start.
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
    /// Same layout and call order as InterpolateEPICS2017_060, but reads every table from
    /// EPICS2017_061 and keeps its own separate static lists.
    /// </summary>
    class InterpolateEPICS2017_061
    {
        /// <summary>
        /// XSINT502, XSINT504, XSINT515 and XSINT517 are the 061 tables interpolated onto
        /// MyVariables.EnergyList, and InterpolateLinear reassigns them.
        /// </summary>
        public static List<double> XSINT502 = new List<double>();

        public static List<double> XSINT504 = new List<double>();

        public static List<double> XSINT515 = new List<double>();

        public static List<double> XSINT517 = new List<double>();

        /// <summary>
        /// Combined result of the 061 subshell tables 534 to 552 and 559, accumulated through
        /// AddListSubToMain.
        /// </summary>
        public static List<double> XSINT522 = new List<double>();

        /// <summary>
        /// Pairs by index with XrayEdgeLabels, just as in the 060 class.
        /// </summary>
        public static List<double> XrayEdgeEnergies = new List<double>();

        public static List<string> XrayEdgeLabels = new List<string>();

        // Totals (XSINT501) -- Sum Total from 502,504,515,517 & 522 (Only needed for EPolX calc)
        public static List<double> XSINT501 = new List<double>();

        // Calculate X-Section total
        public static void GetXS501()
        {
            // Needed because the loop below only appends.
            XSINT501.Clear();
            // For internal EPolX calcs
            for (int i = 0; i < MyVariables.EnergyList.Count; i++)
            {
                // Requires all five component lists to hold at least EnergyList.Count entries,
                // which means InterpolateLinear must have run on the current grid first.
                XSINT501.Add(XSINT502[i] + XSINT504[i] + XSINT515[i] + XSINT517[i] + XSINT522[i]);
            }
        }

        // Interpolate linear - then index will only include same n of rows as some arrays are smaller than others!
        public static void InterpolateLinear()
        {
            // Replaces each field with a new interpolated list rather than clearing the old one.
            // Each call copies the grid to an array again.
            XSINT502 = MyMethodsInterpolation.LinearImplement(EPICS2017_061.EN502, EPICS2017_061.XS502, MyVariables.EnergyList.ToArray()).ToList();
            XSINT504 = MyMethodsInterpolation.LinearImplement(EPICS2017_061.EN504, EPICS2017_061.XS504, MyVariables.EnergyList.ToArray()).ToList();
            XSINT515 = MyMethodsInterpolation.LinearImplement(EPICS2017_061.EN515, EPICS2017_061.XS515, MyVariables.EnergyList.ToArray()).ToList();
            XSINT517 = MyMethodsInterpolation.LinearImplement(EPICS2017_061.EN517, EPICS2017_061.XS517, MyVariables.EnergyList.ToArray()).ToList();

            // 27-07-2020: Add list - Step 01: 
            XSINT522 = MyMethodsInterpolation.LinearImplement(EPICS2017_061.EN534, EPICS2017_061.XS534, MyVariables.EnergyList.ToArray()).ToList();

            // Add list - Step 02: Add the rest
            // https://www.geeksforgeeks.org/list-addrange-method-c-sharp/
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522,  MyMethodsInterpolation.LinearImplement(EPICS2017_061.EN535, EPICS2017_061.XS535, MyVariables.EnergyList.ToArray()).ToList());
            // XSINT522 begins as the interpolated 534 table, and each line then combines it with
            // the next 061 subshell table through AddListSubToMain, keeping the 534 to 552, then
            // 559 order.
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522,  MyMethodsInterpolation.LinearImplement(EPICS2017_061.EN536, EPICS2017_061.XS536, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522,  MyMethodsInterpolation.LinearImplement(EPICS2017_061.EN537, EPICS2017_061.XS537, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522,  MyMethodsInterpolation.LinearImplement(EPICS2017_061.EN538, EPICS2017_061.XS538, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522,  MyMethodsInterpolation.LinearImplement(EPICS2017_061.EN539, EPICS2017_061.XS539, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522,  MyMethodsInterpolation.LinearImplement(EPICS2017_061.EN540, EPICS2017_061.XS540, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522,  MyMethodsInterpolation.LinearImplement(EPICS2017_061.EN541, EPICS2017_061.XS541, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522,  MyMethodsInterpolation.LinearImplement(EPICS2017_061.EN542, EPICS2017_061.XS542, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522,  MyMethodsInterpolation.LinearImplement(EPICS2017_061.EN543, EPICS2017_061.XS543, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522,  MyMethodsInterpolation.LinearImplement(EPICS2017_061.EN544, EPICS2017_061.XS544, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522,  MyMethodsInterpolation.LinearImplement(EPICS2017_061.EN545, EPICS2017_061.XS545, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522,  MyMethodsInterpolation.LinearImplement(EPICS2017_061.EN546, EPICS2017_061.XS546, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522,  MyMethodsInterpolation.LinearImplement(EPICS2017_061.EN547, EPICS2017_061.XS547, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522,  MyMethodsInterpolation.LinearImplement(EPICS2017_061.EN548, EPICS2017_061.XS548, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522,  MyMethodsInterpolation.LinearImplement(EPICS2017_061.EN549, EPICS2017_061.XS549, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522,  MyMethodsInterpolation.LinearImplement(EPICS2017_061.EN550, EPICS2017_061.XS550, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522,  MyMethodsInterpolation.LinearImplement(EPICS2017_061.EN551, EPICS2017_061.XS551, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522,  MyMethodsInterpolation.LinearImplement(EPICS2017_061.EN552, EPICS2017_061.XS552, MyVariables.EnergyList.ToArray()).ToList());
            // Last step uses table 559, the same as the 060 class.
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522,  MyMethodsInterpolation.LinearImplement(EPICS2017_061.EN559, EPICS2017_061.XS559, MyVariables.EnergyList.ToArray()).ToList());
        }

        /// <summary>
        /// Appends without clearing, so ClearLists must run between repeated calls to avoid
        /// duplicates.
        /// </summary>
        public static void GetXrayAbsorptionEnergies()
        {
            // https://www.nist.gov/pml/x-ray-and-gamma-ray-standards
            // https://physics.nist.gov/PhysRefData/XrayTrans/Html/search.html
            XrayEdgeEnergies.Add(EPICS2017_061.EN534[0]);
            XrayEdgeEnergies.Add(EPICS2017_061.EN535[0]);
            XrayEdgeEnergies.Add(EPICS2017_061.EN536[0]);
            XrayEdgeEnergies.Add(EPICS2017_061.EN537[0]);
            XrayEdgeEnergies.Add(EPICS2017_061.EN538[0]);
            XrayEdgeEnergies.Add(EPICS2017_061.EN539[0]);
            XrayEdgeEnergies.Add(EPICS2017_061.EN540[0]);
            XrayEdgeEnergies.Add(EPICS2017_061.EN541[0]);
            XrayEdgeEnergies.Add(EPICS2017_061.EN542[0]);
            XrayEdgeEnergies.Add(EPICS2017_061.EN543[0]);
            XrayEdgeEnergies.Add(EPICS2017_061.EN544[0]);
            XrayEdgeEnergies.Add(EPICS2017_061.EN545[0]);
            XrayEdgeEnergies.Add(EPICS2017_061.EN546[0]);
            XrayEdgeEnergies.Add(EPICS2017_061.EN547[0]);
            XrayEdgeEnergies.Add(EPICS2017_061.EN548[0]);
            XrayEdgeEnergies.Add(EPICS2017_061.EN549[0]);
            XrayEdgeEnergies.Add(EPICS2017_061.EN550[0]);
            XrayEdgeEnergies.Add(EPICS2017_061.EN551[0]);
            XrayEdgeEnergies.Add(EPICS2017_061.EN552[0]);
            XrayEdgeEnergies.Add(EPICS2017_061.EN559[0]);

            // The labels must stay index-aligned with the twenty energies above: index 0 is K
            // (EN534) and index 19 is P1 (EN559).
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
        /// Clears the same seven lists as the 060 class. XSINT501 is cleared only inside GetXS501.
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
