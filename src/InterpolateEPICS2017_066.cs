/*
 * Interpolates the EPICS2017_066 photon cross-section tables onto the energy grid in
 * MyVariables.EnergyList and keeps the results in public static lists shared by the whole program.
 * InterpolateLinear fills four lists from one table each and builds XSINT522 from twenty tables.
 * GetXS501 then adds the five lists point by point into XSINT501, so it must run after
 * InterpolateLinear and on the same grid. GetXrayAbsorptionEnergies appends the first energy of
 * each of those twenty tables, with a text label at the same index. ClearLists empties the partial
 * and edge lists so the edge lists can be filled again without repeating entries.
 */
using System.Collections.Generic;
using System.Linq;

namespace ObriTra
{
    /// <summary>
    /// Every member is static, so all callers read and write the same lists; there is no
    /// per-instance state.
    /// </summary>
    class InterpolateEPICS2017_066
    {
        #region investigated variables

        /// <summary>
        /// investigated variables
        /// </summary>

        //interpolated partial photon cross-sections on the fly

        public static List<double> XSINT502 = new List<double>();
        public static List<double> XSINT504 = new List<double>();
        public static List<double> XSINT515 = new List<double>();
        public static List<double> XSINT517 = new List<double>();
        public static List<double> XSINT522 = new List<double>();
        /// <summary>
        /// Filled only by GetXrayAbsorptionEnergies: entry i is the first energy of the i-th table
        /// read there, and pairs with XrayEdgeLabels[i].
        /// </summary>
        public static List<double> XrayEdgeEnergies = new List<double>();
        /// <summary>
        /// Holds twenty entries per fill, in the same order as XrayEdgeEnergies, so the two lists
        /// have to be appended and cleared together to stay aligned.
        /// </summary>
        public static List<string> XrayEdgeLabels = new List<string>();
        /// <summary>
        /// Rebuilt by GetXS501 as the point-by-point sum of the five partial lists; only GetXS501
        /// empties it, at the start of each call.
        /// </summary>
        public static List<double> XSINT501 = new List<double>();
        #endregion

        /// <summary>
        /// get total cross-section as sum of partial cross-sections
        /// </summary>
        public static void GetXS501()
        {
            // Clearing first means repeated calls leave one value per grid energy instead of
            // appending new sums after the old ones.
            XSINT501.Clear();
            // The loop is bounded by the grid size, not by the partial list sizes, so each of the
            // five lists must hold at least EnergyList.Count values; otherwise the List indexer
            // throws ArgumentOutOfRangeException. Run InterpolateLinear on the current grid first.
            for (int i = 0; i < MyVariables.EnergyList.Count; i++)
            {
                // Example: partial values 1.0, 2.0, 0.5, 0.25 and 3.0 at index i give XSINT501[i]
                // = 6.75.
                XSINT501.Add(XSINT502[i]
                    + XSINT504[i]
                    + XSINT515 [i]    
                    + XSINT517[i]
                    + XSINT522[i]);
            }
        }
        /// <summary>
        /// interpolate photon cross-sections on the fly linearly
        /// </summary>


        public static void InterpolateLinear()
        {
            // Each call interpolates one table pair (energies, cross-sections) onto a fresh array
            // copy of EnergyList and assigns a new List, so any code still holding the former list
            // object keeps the old values.
            XSINT502 = MyMethodsInterpolation.LinearImplement(EPICS2017_066.EN502, EPICS2017_066.XS502, MyVariables.EnergyList.ToArray()).ToList();
            XSINT504 = MyMethodsInterpolation.LinearImplement(EPICS2017_066.EN504, EPICS2017_066.XS504, MyVariables.EnergyList.ToArray()).ToList();
            XSINT515 = MyMethodsInterpolation.LinearImplement(EPICS2017_066.EN515, EPICS2017_066.XS515, MyVariables.EnergyList.ToArray()).ToList();
            XSINT517 = MyMethodsInterpolation.LinearImplement(EPICS2017_066.EN517, EPICS2017_066.XS517, MyVariables.EnergyList.ToArray()).ToList();
            // XSINT522 starts from the EN534/XS534 table; each call below folds in one more table.
            XSINT522 = MyMethodsInterpolation.LinearImplement(EPICS2017_066.EN534, EPICS2017_066.XS534, MyVariables.EnergyList.ToArray()).ToList();
            // Each step passes the running XSINT522 and the next interpolated table to
            // AddListSubToMain and stores what it returns. Twenty tables reach XSINT522 in all:
            // 534 through 552, then 559. These are the same tables whose first energies
            // GetXrayAbsorptionEnergies records.
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain
                (XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_066.EN535, EPICS2017_066.XS535, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain
                (XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_066.EN536, EPICS2017_066.XS536, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain
                (XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_066.EN537, EPICS2017_066.XS537, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain
                (XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_066.EN538, EPICS2017_066.XS538, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain
                (XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_066.EN539, EPICS2017_066.XS539, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain
                (XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_066.EN540, EPICS2017_066.XS540, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain
                (XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_066.EN541, EPICS2017_066.XS541, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain
                (XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_066.EN542, EPICS2017_066.XS542, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain
                (XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_066.EN543, EPICS2017_066.XS543, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain
                (XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_066.EN544, EPICS2017_066.XS544, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain
                (XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_066.EN545, EPICS2017_066.XS545, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain
                (XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_066.EN546, EPICS2017_066.XS546, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain
                (XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_066.EN547, EPICS2017_066.XS547, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain
                (XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_066.EN548, EPICS2017_066.XS548, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain
                (XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_066.EN549, EPICS2017_066.XS549, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain
                (XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_066.EN550, EPICS2017_066.XS550, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain
                (XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_066.EN551, EPICS2017_066.XS551, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain
                (XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_066.EN552, EPICS2017_066.XS552, MyVariables.EnergyList.ToArray()).ToList());
            // 559 is the last table folded in. Any table added or removed here changes XSINT522
            // and hence XSINT501, while the edge lists still name only the twenty tables read in
            // GetXrayAbsorptionEnergies.
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain
                (XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_066.EN559, EPICS2017_066.XS559, MyVariables.EnergyList.ToArray()).ToList());
        }
        /// <summary>
        /// get X-ray absorption energies
        /// </summary>
        public static void GetXrayAbsorptionEnergies() 
        {
            // Reads element [0] of each energy array, so every one of these tables must be
            // non-empty. Entries are appended, not replaced: a second call without ClearLists in
            // between gives forty entries, with the second twenty repeating the first.
            XrayEdgeEnergies.Add(EPICS2017_066.EN534[0]);
            XrayEdgeEnergies.Add(EPICS2017_066.EN535[0]);
            XrayEdgeEnergies.Add(EPICS2017_066.EN536[0]);
            XrayEdgeEnergies.Add(EPICS2017_066.EN537[0]);
            XrayEdgeEnergies.Add(EPICS2017_066.EN538[0]);
            XrayEdgeEnergies.Add(EPICS2017_066.EN539[0]);
            XrayEdgeEnergies.Add(EPICS2017_066.EN540[0]);
            XrayEdgeEnergies.Add(EPICS2017_066.EN541[0]);
            XrayEdgeEnergies.Add(EPICS2017_066.EN542[0]);
            XrayEdgeEnergies.Add(EPICS2017_066.EN543[0]);
            XrayEdgeEnergies.Add(EPICS2017_066.EN544[0]);
            XrayEdgeEnergies.Add(EPICS2017_066.EN545[0]);
            XrayEdgeEnergies.Add(EPICS2017_066.EN546[0]);
            XrayEdgeEnergies.Add(EPICS2017_066.EN547[0]);
            XrayEdgeEnergies.Add(EPICS2017_066.EN548[0]);
            XrayEdgeEnergies.Add(EPICS2017_066.EN549[0]);
            XrayEdgeEnergies.Add(EPICS2017_066.EN550[0]);
            XrayEdgeEnergies.Add(EPICS2017_066.EN551[0]);
            XrayEdgeEnergies.Add(EPICS2017_066.EN552[0]);
            // Index 19, the last energy, comes from EN559.
            XrayEdgeEnergies.Add(EPICS2017_066.EN559[0]);

            // Labels are appended in the same order as the energies above. XrayEdgeLabels[0] goes
            // with XrayEdgeEnergies[0] (from EN534), and XrayEdgeLabels[19] goes with the EN559
            // value. Reordering either block breaks this pairing.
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
        /// Clear lists
        /// </summary>
        public static void ClearLists()
        {
            // Empties the list objects the fields hold now; because InterpolateLinear assigns new
            // lists, this clears the lists produced by the last interpolation.
            XSINT502.Clear();
            XSINT504.Clear();
            XSINT515.Clear();
            XSINT517.Clear();
            XSINT522.Clear();
            // Clearing both edge lists together keeps their counts equal before
            // GetXrayAbsorptionEnergies appends again.
            XrayEdgeEnergies.Clear();
            XrayEdgeLabels.Clear();
        }
    }
}
