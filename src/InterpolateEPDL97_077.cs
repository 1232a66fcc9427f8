/*
 * Interpolates one element's photon cross-section tables from EPDL97_077 onto the shared energy
 * grid MyVariables.EnergyList and keeps the results in public static lists. InterpolateLinear
 * fills the coherent, incoherent, triplet and pair lists from one table each, and builds the
 * photoelectric list from the subshell tables 534 to 554. GetXS501 then adds the five lists point
 * by point into the total. GetXrayAbsorptionEnergies records the first energy of each subshell
 * table beside a matching shell label. ClearLists empties the per-process and edge lists so a new
 * run starts empty. GetXS501 reads by index what InterpolateLinear wrote, so InterpolateLinear
 * must run first on the same grid.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing.Drawing2D;

namespace ObriTra
{
    /// <summary>
    /// Keeps its data in static fields only, so every caller in the program sees and changes one
    /// shared set of lists.
    /// </summary>
    class InterpolateEPDL97_077
    {
        /// <summary>
        /// Holds one total per entry of MyVariables.EnergyList once GetXS501 has run, and is
        /// rebuilt from nothing on each call to it.
        /// </summary>
        public static List<double> XSINT501 = new List<double>();//total photon cross-section (barns)
        public static List<double> XSINT502 = new List<double>();//coherent scattering cross-section (barns)
        public static List<double> XSINT504 = new List<double>();//incoherent scattering cross-section (barns)
        public static List<double> XSINT515 = new List<double>();//triplet production (barns)
        public static List<double> XSINT517 = new List<double>();//pair production (barns)
        public static List<double> XSINT522 = new List<double>();//photoelectric absorption (barns)
        /// <summary>
        /// Runs parallel to XrayEdgeLabels: entry i here is the lowest tabulated energy of the
        /// subshell whose label sits at index i there.
        /// </summary>
        public static List<double> XrayEdgeEnergies = new List<double>();
        public static List<string> XrayEdgeLabels = new List<string>();

        #region GetXS501
        /// <summary>
        /// Adds the five interpolated process lists at each grid index. For example, values of 1,
        /// 2, 0, 0 and 7 barns at one index give 10 barns in XSINT501. Each of the five lists must
        /// hold at least MyVariables.EnergyList.Count entries, or the List indexer throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        public static void GetXS501()
        {
            // Clearing first keeps a repeated call from appending a second copy of the totals
            // after the first.
            XSINT501.Clear();
            for (int n = 0; n < MyVariables.EnergyList.Count; n++)
            {
                XSINT501.Add(XSINT502[n] + XSINT504[n] + XSINT515[n] + XSINT517[n] + XSINT522[n]);
            }
        }
        #endregion




        #region InterpolateLinear
        /// <summary>
        /// Each call passes LinearImplement a tabulated energy array, its cross-section array and
        /// the target energies, and stores the result as a new list. Assigning a new list replaces
        /// the field's object, so any reference to an older list held elsewhere keeps the old
        /// values.
        /// </summary>
        public static void InterpolateLinear()
        {
            XSINT502 = MyMethodsInterpolation.LinearImplement(EPDL97_077.EN502, EPDL97_077.XS502, MyVariables.EnergyList.ToArray()).ToList();
            XSINT504 = MyMethodsInterpolation.LinearImplement(EPDL97_077.EN504, EPDL97_077.XS504, MyVariables.EnergyList.ToArray()).ToList();
            XSINT515 = MyMethodsInterpolation.LinearImplement(EPDL97_077.EN515, EPDL97_077.XS515, MyVariables.EnergyList.ToArray()).ToList();
            XSINT517 = MyMethodsInterpolation.LinearImplement(EPDL97_077.EN517, EPDL97_077.XS517, MyVariables.EnergyList.ToArray()).ToList();
            // The first subshell table starts XSINT522 afresh and discards whatever the previous
            // run left in it. Each later line hands the running list and the next subshell's
            // interpolated values to AddListSubToMain and keeps what that call returns.
            XSINT522 = MyMethodsInterpolation.LinearImplement(EPDL97_077.EN534, EPDL97_077.XS534, MyVariables.EnergyList.ToArray()).ToList();
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_077.EN535, EPDL97_077.XS535, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_077.EN536, EPDL97_077.XS536, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_077.EN537, EPDL97_077.XS537, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_077.EN538, EPDL97_077.XS538, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_077.EN539, EPDL97_077.XS539, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_077.EN540, EPDL97_077.XS540, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_077.EN541, EPDL97_077.XS541, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_077.EN542, EPDL97_077.XS542, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_077.EN543, EPDL97_077.XS543, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_077.EN544, EPDL97_077.XS544, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_077.EN545, EPDL97_077.XS545, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_077.EN546, EPDL97_077.XS546, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_077.EN547, EPDL97_077.XS547, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_077.EN548, EPDL97_077.XS548, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_077.EN549, EPDL97_077.XS549, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_077.EN550, EPDL97_077.XS550, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_077.EN551, EPDL97_077.XS551, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_077.EN552, EPDL97_077.XS552, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_077.EN553, EPDL97_077.XS553, MyVariables.EnergyList.ToArray()).ToList());
            // Table 554 is the last one folded in here, matching the last edge energy read in
            // GetXrayAbsorptionEnergies.
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_077.EN554, EPDL97_077.XS554, MyVariables.EnergyList.ToArray()).ToList());

        }
        #endregion

        /// <summary>
        /// Reads element [0] of each subshell energy table, so every one of those tables must be
        /// non-empty. Both lists are appended to without being cleared first. Calling this twice
        /// without ClearLists in between leaves 42 entries in each list instead of 21.
        /// </summary>
        public static void GetXrayAbsorptionEnergies()
        {
            XrayEdgeEnergies.Add(EPDL97_077.EN534[0]);
            XrayEdgeEnergies.Add(EPDL97_077.EN535[0]);
            XrayEdgeEnergies.Add(EPDL97_077.EN536[0]);
            XrayEdgeEnergies.Add(EPDL97_077.EN537[0]);
            XrayEdgeEnergies.Add(EPDL97_077.EN538[0]);
            XrayEdgeEnergies.Add(EPDL97_077.EN539[0]);
            XrayEdgeEnergies.Add(EPDL97_077.EN540[0]);
            XrayEdgeEnergies.Add(EPDL97_077.EN541[0]);
            XrayEdgeEnergies.Add(EPDL97_077.EN542[0]);
            XrayEdgeEnergies.Add(EPDL97_077.EN543[0]);
            XrayEdgeEnergies.Add(EPDL97_077.EN544[0]);
            XrayEdgeEnergies.Add(EPDL97_077.EN545[0]);
            XrayEdgeEnergies.Add(EPDL97_077.EN546[0]);
            XrayEdgeEnergies.Add(EPDL97_077.EN547[0]);
            XrayEdgeEnergies.Add(EPDL97_077.EN548[0]);
            XrayEdgeEnergies.Add(EPDL97_077.EN549[0]);
            XrayEdgeEnergies.Add(EPDL97_077.EN550[0]);
            XrayEdgeEnergies.Add(EPDL97_077.EN551[0]);
            XrayEdgeEnergies.Add(EPDL97_077.EN552[0]);
            XrayEdgeEnergies.Add(EPDL97_077.EN553[0]);
            XrayEdgeEnergies.Add(EPDL97_077.EN554[0]);
            // Labels are added in the same order as the tables 534 to 554 above, 21 of each. Index
            // 0 pairs the K label with the first energy of table 534, and index 20 pairs O5 with
            // table 554.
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

        }


        /// <summary>
        /// Leaves XSINT501 untouched, because GetXS501 clears that list itself before refilling it.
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
