/*
 * Interpolates the EPICS2017_067 photon cross-section tables onto the energy grid in
 * MyVariables.EnergyList and stores the results in public static lists that any part of the
 * program can read. InterpolateLinear produces four lists from single tables and combines twenty
 * tables into XSINT522. GetXS501 sums the five lists index by index into XSINT501, so it depends
 * on InterpolateLinear having run on the current grid. GetXrayAbsorptionEnergies appends each of
 * those twenty tables' first energy together with a label at the same position. ClearLists resets
 * the partial and edge lists before they are filled again.
 */
using System.Collections.Generic;
using System.Linq;

namespace ObriTra
{
    /// <summary>
    /// All fields and methods are static, so every caller shares one set of lists.
    /// </summary>
    class InterpolateEPICS2017_067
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
        /// Entry i is the first energy of the i-th table read by GetXrayAbsorptionEnergies and
        /// belongs with XrayEdgeLabels[i].
        /// </summary>
        public static List<double> XrayEdgeEnergies = new List<double>();
        /// <summary>
        /// Grows by twenty entries per GetXrayAbsorptionEnergies call, in the same order as
        /// XrayEdgeEnergies; the pairing holds only while both lists change together.
        /// </summary>
        public static List<string> XrayEdgeLabels = new List<string>();
        /// <summary>
        /// Point-by-point total of the five partial lists, rebuilt from empty on each GetXS501
        /// call; no other method here empties it.
        /// </summary>
        public static List<double> XSINT501 = new List<double>();
        #endregion

        /// <summary>
        /// get total cross-section as sum of partial cross-sections
        /// </summary>
        public static void GetXS501()
        {
            // Starting from an empty list keeps exactly one sum per grid energy, however often the
            // method runs.
            XSINT501.Clear();
            // Indexing runs to EnergyList.Count, so a partial list shorter than the grid makes the
            // List indexer throw ArgumentOutOfRangeException. Interpolate on the current grid
            // before calling this.
            for (int i = 0; i < MyVariables.EnergyList.Count; i++)
            {
                // Example: values 0.4, 1.6, 0.0, 0.5 and 2.5 at index i sum to XSINT501[i] = 5.0.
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
            // Each table pair (energies, cross-sections) is interpolated onto a new array copy of
            // EnergyList, and the field is assigned a new List; earlier references to the field's
            // list object do not see the new values.
            XSINT502 = MyMethodsInterpolation.LinearImplement(EPICS2017_067.EN502, EPICS2017_067.XS502, MyVariables.EnergyList.ToArray()).ToList();
            XSINT504 = MyMethodsInterpolation.LinearImplement(EPICS2017_067.EN504, EPICS2017_067.XS504, MyVariables.EnergyList.ToArray()).ToList();
            XSINT515 = MyMethodsInterpolation.LinearImplement(EPICS2017_067.EN515, EPICS2017_067.XS515, MyVariables.EnergyList.ToArray()).ToList();
            XSINT517 = MyMethodsInterpolation.LinearImplement(EPICS2017_067.EN517, EPICS2017_067.XS517, MyVariables.EnergyList.ToArray()).ToList();
            // XSINT522 is seeded from the EN534/XS534 table; the calls that follow add the
            // remaining tables in turn.
            XSINT522 = MyMethodsInterpolation.LinearImplement(EPICS2017_067.EN534, EPICS2017_067.XS534, MyVariables.EnergyList.ToArray()).ToList();
            // Each step hands the running XSINT522 and one newly interpolated table to
            // AddListSubToMain and keeps the returned list. The twenty tables involved are 534 to
            // 552 and 559, matching the energies read in GetXrayAbsorptionEnergies.
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain
                (XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_067.EN535, EPICS2017_067.XS535, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain
                (XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_067.EN536, EPICS2017_067.XS536, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain
                (XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_067.EN537, EPICS2017_067.XS537, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain
                (XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_067.EN538, EPICS2017_067.XS538, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain
                (XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_067.EN539, EPICS2017_067.XS539, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain
                (XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_067.EN540, EPICS2017_067.XS540, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain
                (XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_067.EN541, EPICS2017_067.XS541, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain
                (XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_067.EN542, EPICS2017_067.XS542, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain
                (XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_067.EN543, EPICS2017_067.XS543, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain
                (XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_067.EN544, EPICS2017_067.XS544, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain
                (XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_067.EN545, EPICS2017_067.XS545, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain
                (XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_067.EN546, EPICS2017_067.XS546, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain
                (XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_067.EN547, EPICS2017_067.XS547, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain
                (XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_067.EN548, EPICS2017_067.XS548, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain
                (XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_067.EN549, EPICS2017_067.XS549, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain
                (XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_067.EN550, EPICS2017_067.XS550, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain
                (XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_067.EN551, EPICS2017_067.XS551, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain
                (XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_067.EN552, EPICS2017_067.XS552, MyVariables.EnergyList.ToArray()).ToList());
            // Last contribution, from table 559. Changing which tables appear here changes
            // XSINT522 and XSINT501, but not the edge lists, which are built separately.
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain
                (XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_067.EN559, EPICS2017_067.XS559, MyVariables.EnergyList.ToArray()).ToList());
        }
        /// <summary>
        /// get X-ray absorption energies
        /// </summary>
        public static void GetXrayAbsorptionEnergies() 
        {
            // Takes element [0] of each energy array, so none of these tables may be empty. Values
            // are appended, so calling this twice without ClearLists leaves forty entries, the
            // second twenty duplicating the first.
            XrayEdgeEnergies.Add(EPICS2017_067.EN534[0]);
            XrayEdgeEnergies.Add(EPICS2017_067.EN535[0]);
            XrayEdgeEnergies.Add(EPICS2017_067.EN536[0]);
            XrayEdgeEnergies.Add(EPICS2017_067.EN537[0]);
            XrayEdgeEnergies.Add(EPICS2017_067.EN538[0]);
            XrayEdgeEnergies.Add(EPICS2017_067.EN539[0]);
            XrayEdgeEnergies.Add(EPICS2017_067.EN540[0]);
            XrayEdgeEnergies.Add(EPICS2017_067.EN541[0]);
            XrayEdgeEnergies.Add(EPICS2017_067.EN542[0]);
            XrayEdgeEnergies.Add(EPICS2017_067.EN543[0]);
            XrayEdgeEnergies.Add(EPICS2017_067.EN544[0]);
            XrayEdgeEnergies.Add(EPICS2017_067.EN545[0]);
            XrayEdgeEnergies.Add(EPICS2017_067.EN546[0]);
            XrayEdgeEnergies.Add(EPICS2017_067.EN547[0]);
            XrayEdgeEnergies.Add(EPICS2017_067.EN548[0]);
            XrayEdgeEnergies.Add(EPICS2017_067.EN549[0]);
            XrayEdgeEnergies.Add(EPICS2017_067.EN550[0]);
            XrayEdgeEnergies.Add(EPICS2017_067.EN551[0]);
            XrayEdgeEnergies.Add(EPICS2017_067.EN552[0]);
            // The twentieth and final energy, index 19, comes from EN559.
            XrayEdgeEnergies.Add(EPICS2017_067.EN559[0]);

            // Label order matches the energy order above: XrayEdgeLabels[0] describes the EN534
            // value and XrayEdgeLabels[19] the EN559 value. Inserting or reordering entries in
            // only one block misaligns every index after it.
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
            // Clears the lists the fields reference now; after InterpolateLinear these are the
            // lists it just created, not the ones made at startup.
            XSINT502.Clear();
            XSINT504.Clear();
            XSINT515.Clear();
            XSINT517.Clear();
            XSINT522.Clear();
            // Both edge lists are emptied together so their counts stay equal for the next
            // GetXrayAbsorptionEnergies call.
            XrayEdgeEnergies.Clear();
            XrayEdgeLabels.Clear();
        }
    }
}
