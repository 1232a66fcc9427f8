/*
 * Resamples the tabulated cross sections in EPICS2017_084 onto the shared energy grid
 * MyVariables.EnergyList and keeps the results in static lists. InterpolateLinear interpolates the
 * 502, 504, 515 and 517 tables one each. It also folds 24 further tables, 534 through 554 plus 559
 * through 561, into XSINT522 through AddListSubToMain. GetXS501 must run after that, because it
 * adds the five lists point by point into XSINT501. GetXrayAbsorptionEnergies pairs the first
 * energy of those same 24 tables with a subshell label, and ClearLists empties the lists before a
 * new run.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace ObriTra
{
    /// <summary>
    /// All state lives in public static lists, so there is one copy per process and every caller
    /// reads and writes the same data; nothing here belongs to an instance.
    /// </summary>
    class InterpolateEPICS2017_084
    {
        /// <summary>
        /// The XSINT lists are read by a shared index i in GetXS501, so each must hold its values
        /// in grid order, one per energy of MyVariables.EnergyList as it stood when
        /// InterpolateLinear last ran.
        /// </summary>
        public static List<double> XSINT502 = new List<double>();
        public static List<double> XSINT504 = new List<double>();
        public static List<double> XSINT515 = new List<double>();
        public static List<double> XSINT517 = new List<double>();
        /// <summary>
        /// Unlike the four lists above, this one does not come from a single table;
        /// InterpolateLinear builds it by combining 24 interpolated tables.
        /// </summary>
        public static List<double> XSINT522 = new List<double>();
        /// <summary>
        /// Filled in step with XrayEdgeLabels by GetXrayAbsorptionEnergies: entry k here belongs
        /// with label k, so both lists must be appended to and cleared together or the pairing
        /// shifts.
        /// </summary>
        public static List<double> XrayEdgeEnergies = new List<double>();
        public static List<string> XrayEdgeLabels = new List<string>();

        /// <summary>
        /// Linear interpolation of an existing XS
        /// </summary>
        public static void InterpolateLinear()
        {
            // Each call takes a fresh array copy of the grid and resamples one (energies, values)
            // table at every grid energy. ToList yields a new list, so the field is replaced, and
            // any reference to the old list held elsewhere keeps the old values.
            XSINT502 = MyMethodsInterpolation.LinearImplement(EPICS2017_084.EN502, EPICS2017_084.XS502, MyVariables.EnergyList.ToArray()).ToList();
            XSINT504 = MyMethodsInterpolation.LinearImplement(EPICS2017_084.EN504, EPICS2017_084.XS504, MyVariables.EnergyList.ToArray()).ToList();
            XSINT515 = MyMethodsInterpolation.LinearImplement(EPICS2017_084.EN515, EPICS2017_084.XS515, MyVariables.EnergyList.ToArray()).ToList();
            XSINT517 = MyMethodsInterpolation.LinearImplement(EPICS2017_084.EN517, EPICS2017_084.XS517, MyVariables.EnergyList.ToArray()).ToList();

            // The 534 table is assigned rather than added, so XSINT522 restarts from that curve on
            // every run instead of building on the total from an earlier call.
            XSINT522 = MyMethodsInterpolation.LinearImplement(EPICS2017_084.EN534, EPICS2017_084.XS534, MyVariables.EnergyList.ToArray()).ToList();
            // Each following line passes the running total and the next interpolated table to
            // AddListSubToMain and stores what it returns. Adding or removing a line here changes
            // XSINT522 and, through GetXS501, XSINT501.
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_084.EN535, EPICS2017_084.XS535, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_084.EN536, EPICS2017_084.XS536, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_084.EN537, EPICS2017_084.XS537, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_084.EN538, EPICS2017_084.XS538, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_084.EN539, EPICS2017_084.XS539, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_084.EN540, EPICS2017_084.XS540, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_084.EN541, EPICS2017_084.XS541, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_084.EN542, EPICS2017_084.XS542, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_084.EN543, EPICS2017_084.XS543, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_084.EN544, EPICS2017_084.XS544, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_084.EN545, EPICS2017_084.XS545, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_084.EN546, EPICS2017_084.XS546, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_084.EN547, EPICS2017_084.XS547, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_084.EN548, EPICS2017_084.XS548, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_084.EN549, EPICS2017_084.XS549, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_084.EN550, EPICS2017_084.XS550, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_084.EN551, EPICS2017_084.XS551, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_084.EN552, EPICS2017_084.XS552, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_084.EN553, EPICS2017_084.XS553, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_084.EN554, EPICS2017_084.XS554, MyVariables.EnergyList.ToArray()).ToList());
            // The last three tables, 559 to 561, correspond to the last three entries (P1, P2, P3)
            // of the edge list built in GetXrayAbsorptionEnergies.
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_084.EN559, EPICS2017_084.XS559, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_084.EN560, EPICS2017_084.XS560, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_084.EN561, EPICS2017_084.XS561, MyVariables.EnergyList.ToArray()).ToList());

        }
        
        public static List<double> XSINT501 = new List<double>();

       
        public static void GetXS501()
        {
            // Cleared first so a repeated call replaces the total instead of extending it. The
            // loop bound comes from the grid, not from the five lists, so InterpolateLinear must
            // have run on the current grid; a list shorter than EnergyList.Count throws
            // ArgumentOutOfRangeException at its first missing index.
            XSINT501.Clear();
            for (var i = 0; i < MyVariables.EnergyList.Count; i++)
            {
                // Plain point-by-point sum: with 2, 0.5, 1, 0.25 and 3 at index i, XSINT501[i]
                // becomes 6.75.
                XSINT501.Add(XSINT502[i] + XSINT504[i] + XSINT515[i] + XSINT517[i] + XSINT522[i]);
            }

        }

        public static void GetXrayAbsorptionEnergies()
        {
            
           
            // Takes the first tabulated energy of each of the 24 tables; an empty table throws at
            // [0]. The method only appends, so two calls without ClearLists in between leave 48
            // energies and 48 labels.
            InterpolateEPICS2017_084.XrayEdgeEnergies.Add(EPICS2017_084.EN534[0]);
            InterpolateEPICS2017_084.XrayEdgeEnergies.Add(EPICS2017_084.EN535[0]);
            InterpolateEPICS2017_084.XrayEdgeEnergies.Add(EPICS2017_084.EN536[0]);
            InterpolateEPICS2017_084.XrayEdgeEnergies.Add(EPICS2017_084.EN537[0]);
            InterpolateEPICS2017_084.XrayEdgeEnergies.Add(EPICS2017_084.EN538[0]);
            InterpolateEPICS2017_084.XrayEdgeEnergies.Add(EPICS2017_084.EN539[0]);
            InterpolateEPICS2017_084.XrayEdgeEnergies.Add(EPICS2017_084.EN540[0]);
            InterpolateEPICS2017_084.XrayEdgeEnergies.Add(EPICS2017_084.EN541[0]);
            InterpolateEPICS2017_084.XrayEdgeEnergies.Add(EPICS2017_084.EN542[0]);
            InterpolateEPICS2017_084.XrayEdgeEnergies.Add(EPICS2017_084.EN543[0]);
            InterpolateEPICS2017_084.XrayEdgeEnergies.Add(EPICS2017_084.EN544[0]);
            InterpolateEPICS2017_084.XrayEdgeEnergies.Add(EPICS2017_084.EN545[0]);
            InterpolateEPICS2017_084.XrayEdgeEnergies.Add(EPICS2017_084.EN546[0]);
            InterpolateEPICS2017_084.XrayEdgeEnergies.Add(EPICS2017_084.EN547[0]);
            InterpolateEPICS2017_084.XrayEdgeEnergies.Add(EPICS2017_084.EN548[0]);
            InterpolateEPICS2017_084.XrayEdgeEnergies.Add(EPICS2017_084.EN549[0]);
            InterpolateEPICS2017_084.XrayEdgeEnergies.Add(EPICS2017_084.EN550[0]);
            InterpolateEPICS2017_084.XrayEdgeEnergies.Add(EPICS2017_084.EN551[0]);
            InterpolateEPICS2017_084.XrayEdgeEnergies.Add(EPICS2017_084.EN552[0]);
            InterpolateEPICS2017_084.XrayEdgeEnergies.Add(EPICS2017_084.EN553[0]);
            InterpolateEPICS2017_084.XrayEdgeEnergies.Add(EPICS2017_084.EN554[0]);
            InterpolateEPICS2017_084.XrayEdgeEnergies.Add(EPICS2017_084.EN559[0]);
            InterpolateEPICS2017_084.XrayEdgeEnergies.Add(EPICS2017_084.EN560[0]);
            InterpolateEPICS2017_084.XrayEdgeEnergies.Add(EPICS2017_084.EN561[0]);
            // Labels follow the same order as the energies above, so the 534 table pairs with K,
            // 535 with L1, and so on down to 561 with P3. Inserting a line in one block without
            // the other misaligns every later pair.
            InterpolateEPICS2017_084.XrayEdgeLabels.Add("K (1S1/2)");
            InterpolateEPICS2017_084.XrayEdgeLabels.Add("L1 (2S1/2)");
            InterpolateEPICS2017_084.XrayEdgeLabels.Add("L2 (2P1/2)");
            InterpolateEPICS2017_084.XrayEdgeLabels.Add("L3 (2P3/2)");
            InterpolateEPICS2017_084.XrayEdgeLabels.Add("M1 (3S1/2)");
            InterpolateEPICS2017_084.XrayEdgeLabels.Add("M2 (3P1/2)");
            InterpolateEPICS2017_084.XrayEdgeLabels.Add("M3 (3P3/2)");
            InterpolateEPICS2017_084.XrayEdgeLabels.Add("M4 (3D3/2)");
            InterpolateEPICS2017_084.XrayEdgeLabels.Add("M5 (3D5/2)");
            InterpolateEPICS2017_084.XrayEdgeLabels.Add("N1 (4S1/2)");
            InterpolateEPICS2017_084.XrayEdgeLabels.Add("N2 (4P1/2)");
            InterpolateEPICS2017_084.XrayEdgeLabels.Add("N3 (4P3/2)");
            InterpolateEPICS2017_084.XrayEdgeLabels.Add("N4 (4D3/2)");
            InterpolateEPICS2017_084.XrayEdgeLabels.Add("N5 (4D5/2)");
            InterpolateEPICS2017_084.XrayEdgeLabels.Add("N6 (4F5/2)");
            InterpolateEPICS2017_084.XrayEdgeLabels.Add("N7 (4F7/2)");
            InterpolateEPICS2017_084.XrayEdgeLabels.Add("O1 (5S1/2)");
            InterpolateEPICS2017_084.XrayEdgeLabels.Add("O2 (5P1/2)");
            InterpolateEPICS2017_084.XrayEdgeLabels.Add("O3 (5P3/2)");
            InterpolateEPICS2017_084.XrayEdgeLabels.Add("O4 (5D3/2)");
            InterpolateEPICS2017_084.XrayEdgeLabels.Add("O5 (5D5/2)");
            InterpolateEPICS2017_084.XrayEdgeLabels.Add("P1 (6S1/2)");
            InterpolateEPICS2017_084.XrayEdgeLabels.Add("P2 (6P1/2)");
            InterpolateEPICS2017_084.XrayEdgeLabels.Add("P3 (6P3/2)");
            

        }

        public static void ClearLists()
        {
            // Empties the lists in place rather than replacing them, so any reference held
            // elsewhere sees them empty too. After this, InterpolateLinear and
            // GetXrayAbsorptionEnergies start from nothing, and the edge lists no longer hold
            // duplicates from earlier calls.
            InterpolateEPICS2017_084.XSINT502.Clear();
            InterpolateEPICS2017_084.XSINT504.Clear();
            InterpolateEPICS2017_084.XSINT515.Clear();
            InterpolateEPICS2017_084.XSINT517.Clear();
            
            InterpolateEPICS2017_084.XSINT522.Clear();

            InterpolateEPICS2017_084.XrayEdgeEnergies.Clear();
            InterpolateEPICS2017_084.XrayEdgeLabels.Clear();
            
        }
    }

}
