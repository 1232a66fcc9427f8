/*
 * Interpolates the tabulated cross sections in EPICS2017_085 onto the grid MyVariables.EnergyList
 * and stores the results in static lists. InterpolateLinear produces one list each for tables 502,
 * 504, 515 and 517. It accumulates 24 tables, 534 through 554 and 559 through 561, into XSINT522
 * through AddListSubToMain. GetXS501 then sums the five lists index by index into XSINT501, so it
 * depends on InterpolateLinear having run first. GetXrayAbsorptionEnergies records the first
 * energy of the same 24 tables next to a subshell label, and ClearLists resets the lists between
 * runs.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace ObriTra
{
    /// <summary>
    /// Holds no instance state; every list is a public static field, shared by all callers for the
    /// life of the process.
    /// </summary>
    class InterpolateEPICS2017_085
    {
        /// <summary>
        /// These lists are indexed together in GetXS501, so each must hold its values in the order
        /// of MyVariables.EnergyList from the latest InterpolateLinear call.
        /// </summary>
        public static List<double> XSINT502 = new List<double>();
        public static List<double> XSINT504 = new List<double>();
        public static List<double> XSINT515 = new List<double>();
        public static List<double> XSINT517 = new List<double>();
        /// <summary>
        /// Holds the combined result of 24 interpolated tables rather than a single one; see
        /// InterpolateLinear.
        /// </summary>
        public static List<double> XSINT522 = new List<double>();
        /// <summary>
        /// Parallel lists: position k of XrayEdgeEnergies goes with position k of XrayEdgeLabels,
        /// so they have to grow and shrink together.
        /// </summary>
        public static List<double> XrayEdgeEnergies = new List<double>();
        public static List<string> XrayEdgeLabels = new List<string>();

        /// <summary>
        /// Linear interpolation of an existing XS
        /// </summary>
        public static void InterpolateLinear()
        {
            // The grid is copied to a new array for each call, and ToList makes a new list. Each
            // run therefore swaps in fresh list objects, and code still holding a previous list
            // does not see the update.
            XSINT502 = MyMethodsInterpolation.LinearImplement(EPICS2017_085.EN502, EPICS2017_085.XS502, MyVariables.EnergyList.ToArray()).ToList();
            XSINT504 = MyMethodsInterpolation.LinearImplement(EPICS2017_085.EN504, EPICS2017_085.XS504, MyVariables.EnergyList.ToArray()).ToList();
            XSINT515 = MyMethodsInterpolation.LinearImplement(EPICS2017_085.EN515, EPICS2017_085.XS515, MyVariables.EnergyList.ToArray()).ToList();
            XSINT517 = MyMethodsInterpolation.LinearImplement(EPICS2017_085.EN517, EPICS2017_085.XS517, MyVariables.EnergyList.ToArray()).ToList();

            // Plain assignment from the 534 table resets XSINT522 on each run, so a second call
            // does not stack on top of the first.
            XSINT522 = MyMethodsInterpolation.LinearImplement(EPICS2017_085.EN534, EPICS2017_085.XS534, MyVariables.EnergyList.ToArray()).ToList();
            // From here on, AddListSubToMain gets the running total and one more interpolated
            // table, and its result becomes the new total. Changing this set of tables also
            // changes XSINT501.
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_085.EN535, EPICS2017_085.XS535, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_085.EN536, EPICS2017_085.XS536, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_085.EN537, EPICS2017_085.XS537, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_085.EN538, EPICS2017_085.XS538, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_085.EN539, EPICS2017_085.XS539, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_085.EN540, EPICS2017_085.XS540, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_085.EN541, EPICS2017_085.XS541, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_085.EN542, EPICS2017_085.XS542, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_085.EN543, EPICS2017_085.XS543, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_085.EN544, EPICS2017_085.XS544, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_085.EN545, EPICS2017_085.XS545, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_085.EN546, EPICS2017_085.XS546, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_085.EN547, EPICS2017_085.XS547, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_085.EN548, EPICS2017_085.XS548, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_085.EN549, EPICS2017_085.XS549, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_085.EN550, EPICS2017_085.XS550, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_085.EN551, EPICS2017_085.XS551, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_085.EN552, EPICS2017_085.XS552, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_085.EN553, EPICS2017_085.XS553, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_085.EN554, EPICS2017_085.XS554, MyVariables.EnergyList.ToArray()).ToList());
            // Tables 559, 560 and 561 are the ones paired with P1, P2 and P3 in
            // GetXrayAbsorptionEnergies.
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_085.EN559, EPICS2017_085.XS559, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_085.EN560, EPICS2017_085.XS560, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_085.EN561, EPICS2017_085.XS561, MyVariables.EnergyList.ToArray()).ToList());

        }
        
        public static List<double> XSINT501 = new List<double>();

       
        public static void GetXS501()
        {
            // Emptied first so the sum is rebuilt, not appended. The loop runs to EnergyList.Count
            // regardless of the list lengths, so any of the five lists with fewer entries throws
            // ArgumentOutOfRangeException.
            XSINT501.Clear();
            for (var i = 0; i < MyVariables.EnergyList.Count; i++)
            {
                // Element-wise sum; for example, values 1, 1, 0.5, 0.5 and 2 at index i give
                // XSINT501[i] = 5.
                XSINT501.Add(XSINT502[i] + XSINT504[i] + XSINT515[i] + XSINT517[i] + XSINT522[i]);
            }

        }

        public static void GetXrayAbsorptionEnergies()
        {
            
            // Reads element [0] of each of the 24 energy tables, which throws if a table is empty.
            // Nothing is cleared here, so calling again before ClearLists doubles both lists.
            InterpolateEPICS2017_085.XrayEdgeEnergies.Add(EPICS2017_085.EN534[0]);
            InterpolateEPICS2017_085.XrayEdgeEnergies.Add(EPICS2017_085.EN535[0]);
            InterpolateEPICS2017_085.XrayEdgeEnergies.Add(EPICS2017_085.EN536[0]);
            InterpolateEPICS2017_085.XrayEdgeEnergies.Add(EPICS2017_085.EN537[0]);
            InterpolateEPICS2017_085.XrayEdgeEnergies.Add(EPICS2017_085.EN538[0]);
            InterpolateEPICS2017_085.XrayEdgeEnergies.Add(EPICS2017_085.EN539[0]);
            InterpolateEPICS2017_085.XrayEdgeEnergies.Add(EPICS2017_085.EN540[0]);
            InterpolateEPICS2017_085.XrayEdgeEnergies.Add(EPICS2017_085.EN541[0]);
            InterpolateEPICS2017_085.XrayEdgeEnergies.Add(EPICS2017_085.EN542[0]);
            InterpolateEPICS2017_085.XrayEdgeEnergies.Add(EPICS2017_085.EN543[0]);
            InterpolateEPICS2017_085.XrayEdgeEnergies.Add(EPICS2017_085.EN544[0]);
            InterpolateEPICS2017_085.XrayEdgeEnergies.Add(EPICS2017_085.EN545[0]);
            InterpolateEPICS2017_085.XrayEdgeEnergies.Add(EPICS2017_085.EN546[0]);
            InterpolateEPICS2017_085.XrayEdgeEnergies.Add(EPICS2017_085.EN547[0]);
            InterpolateEPICS2017_085.XrayEdgeEnergies.Add(EPICS2017_085.EN548[0]);
            InterpolateEPICS2017_085.XrayEdgeEnergies.Add(EPICS2017_085.EN549[0]);
            InterpolateEPICS2017_085.XrayEdgeEnergies.Add(EPICS2017_085.EN550[0]);
            InterpolateEPICS2017_085.XrayEdgeEnergies.Add(EPICS2017_085.EN551[0]);
            InterpolateEPICS2017_085.XrayEdgeEnergies.Add(EPICS2017_085.EN552[0]);
            InterpolateEPICS2017_085.XrayEdgeEnergies.Add(EPICS2017_085.EN553[0]);
            InterpolateEPICS2017_085.XrayEdgeEnergies.Add(EPICS2017_085.EN554[0]);
            InterpolateEPICS2017_085.XrayEdgeEnergies.Add(EPICS2017_085.EN559[0]);
            InterpolateEPICS2017_085.XrayEdgeEnergies.Add(EPICS2017_085.EN560[0]);
            InterpolateEPICS2017_085.XrayEdgeEnergies.Add(EPICS2017_085.EN561[0]);
            // Same order as the energy block above: 534 goes with K, 535 with L1, through 561 with
            // P3. The two blocks must change together to keep 24 aligned pairs.
            InterpolateEPICS2017_085.XrayEdgeLabels.Add("K (1S1/2)");
            InterpolateEPICS2017_085.XrayEdgeLabels.Add("L1 (2S1/2)");
            InterpolateEPICS2017_085.XrayEdgeLabels.Add("L2 (2P1/2)");
            InterpolateEPICS2017_085.XrayEdgeLabels.Add("L3 (2P3/2)");
            InterpolateEPICS2017_085.XrayEdgeLabels.Add("M1 (3S1/2)");
            InterpolateEPICS2017_085.XrayEdgeLabels.Add("M2 (3P1/2)");
            InterpolateEPICS2017_085.XrayEdgeLabels.Add("M3 (3P3/2)");
            InterpolateEPICS2017_085.XrayEdgeLabels.Add("M4 (3D3/2)");
            InterpolateEPICS2017_085.XrayEdgeLabels.Add("M5 (3D5/2)");
            InterpolateEPICS2017_085.XrayEdgeLabels.Add("N1 (4S1/2)");
            InterpolateEPICS2017_085.XrayEdgeLabels.Add("N2 (4P1/2)");
            InterpolateEPICS2017_085.XrayEdgeLabels.Add("N3 (4P3/2)");
            InterpolateEPICS2017_085.XrayEdgeLabels.Add("N4 (4D3/2)");
            InterpolateEPICS2017_085.XrayEdgeLabels.Add("N5 (4D5/2)");
            InterpolateEPICS2017_085.XrayEdgeLabels.Add("N6 (4F5/2)");
            InterpolateEPICS2017_085.XrayEdgeLabels.Add("N7 (4F7/2)");
            InterpolateEPICS2017_085.XrayEdgeLabels.Add("O1 (5S1/2)");
            InterpolateEPICS2017_085.XrayEdgeLabels.Add("O2 (5P1/2)");
            InterpolateEPICS2017_085.XrayEdgeLabels.Add("O3 (5P3/2)");
            InterpolateEPICS2017_085.XrayEdgeLabels.Add("O4 (5D3/2)");
            InterpolateEPICS2017_085.XrayEdgeLabels.Add("O5 (5D5/2)");
            InterpolateEPICS2017_085.XrayEdgeLabels.Add("P1 (6S1/2)");
            InterpolateEPICS2017_085.XrayEdgeLabels.Add("P2 (6P1/2)");
            InterpolateEPICS2017_085.XrayEdgeLabels.Add("P3 (6P3/2)");
            

        }

        public static void ClearLists()
        {
            // Clears in place, so shared references see the empty lists. This is the reset step
            // before the next InterpolateLinear and GetXrayAbsorptionEnergies calls.
            InterpolateEPICS2017_085.XSINT502.Clear();
            InterpolateEPICS2017_085.XSINT504.Clear();
            InterpolateEPICS2017_085.XSINT515.Clear();
            InterpolateEPICS2017_085.XSINT517.Clear();
            
            InterpolateEPICS2017_085.XSINT522.Clear();

            InterpolateEPICS2017_085.XrayEdgeEnergies.Clear();
            InterpolateEPICS2017_085.XrayEdgeLabels.Clear();
            
        }
    }

}
