/*
 * Resamples tabulated energy/value pairs from EPICS2017_097 onto the shared energy grid
 * MyVariables.EnergyList by linear interpolation, and holds the results in static lists.
 * InterpolateLinear fills XSINT502, XSINT504, XSINT515 and XSINT517 from one table each, and
 * builds XSINT522 by combining the interpolated tables 534 through 570. GetXS501 then sums those
 * five lists point by point into XSINT501, so it has to run after InterpolateLinear on the same
 * grid. GetXrayAbsorptionEnergies records the first tabulated energy of each of those subshell
 * tables with a matching label, and ClearLists empties the lists between runs.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;


using System.Windows.Forms.DataVisualization.Charting;
using System.Runtime.InteropServices.ComTypes;
using System.Runtime.CompilerServices;
using System.Security.AccessControl;
using System.Security.Cryptography;

namespace ObriTra
{
    /// <summary>
    /// Holds no instance state: every member is static, so the results of one run stay visible to
    /// all callers until they are replaced or cleared.
    /// </summary>
    class InterpolateEPICS2017_097
    {

        /// <summary>
        /// These lists are replaced by InterpolateLinear with values computed at the points of
        /// MyVariables.EnergyList, and GetXS501 reads them by the same index as that grid.
        /// </summary>
        static public List<double> XSINT502 = new List<double>();
        static public List<double> XSINT504 = new List<double>();
        static public List<double> XSINT515 = new List<double>();
        static public List<double> XSINT517 = new List<double>();
        static public List<double> XSINT522 = new List<double>();
        /// <summary>
        /// XrayEdgeEnergies and XrayEdgeLabels are filled together by GetXrayAbsorptionEnergies,
        /// which appends 29 energies and 29 labels in matching order.
        /// </summary>
        static public List<double> XrayEdgeEnergies = new List<double>();
        static public List<string> XrayEdgeLabels = new List<string>();
        /// <summary>
        /// Point-by-point total of the five interpolated lists, rebuilt by GetXS501. ClearLists
        /// does not touch it.
        /// </summary>
        public static List<double> XSINT501 = new List<double>();
        public static void GetXS501()
        {
            // Cleared first, so a repeated call replaces the previous total instead of appending
            // to it.
            XSINT501.Clear();
            // The loop runs over the grid's count, so each of the five lists needs at least that
            // many entries or indexing throws ArgumentOutOfRangeException. On an empty grid the
            // result is empty.
            for (int i = 0; i < MyVariables.EnergyList.Count; i++)
            {
                // Example: if index i of the five lists holds 1.0, 2.0, 0.5, 0.25 and 0.25,
                // XSINT501[i] becomes 4.0.
                XSINT501.Add(
                    XSINT502[i] + XSINT504[i] + XSINT515[i] + XSINT517[i] +
                    XSINT522[i]);
            }
        }

        /// <summary>
        /// Each call passes a fresh array of the grid via ToArray and wraps the result with ToList.
        /// The static fields are therefore reassigned to new list objects, and any reference taken
        /// to an earlier list keeps the old values.
        /// </summary>
        public static  void InterpolateLinear()
        {

            // 1st interpolation  MF
            XSINT502 = MyMethodsInterpolation.LinearImplement(EPICS2017_097.EN502, EPICS2017_097.XS502,
                MyVariables.EnergyList.ToArray()).ToList();

            // 2nd interpolation  MF
            XSINT504 = MyMethodsInterpolation.LinearImplement(EPICS2017_097.EN504, EPICS2017_097.XS504,
                MyVariables.EnergyList.ToArray()).ToList();

            // 3rd interpolation  MF
            XSINT515 = MyMethodsInterpolation.LinearImplement(EPICS2017_097.EN515, EPICS2017_097.XS515,
                MyVariables.EnergyList.ToArray()).ToList();

            // 4th interpolation  MF
            XSINT517 = MyMethodsInterpolation.LinearImplement(EPICS2017_097.EN517, EPICS2017_097.XS517,
                MyVariables.EnergyList.ToArray()).ToList();

            // 5th interpolation  MF

            XSINT522 = MyMethodsInterpolation.LinearImplement(EPICS2017_097.EN534, EPICS2017_097.XS534, MyVariables.EnergyList.ToArray()).ToList();
            // XSINT522 starts as interpolated table 534. Each following line passes the running
            // list and the next interpolated table to AddListSubToMain and keeps its return value
            // as the new running list. Tables 534 through 556, 559 through 563 and 570 take part,
            // 29 in all, which is the same set GetXrayAbsorptionEnergies reads.
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_097.EN535, EPICS2017_097.XS535, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_097.EN536, EPICS2017_097.XS536, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_097.EN537, EPICS2017_097.XS537, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_097.EN538, EPICS2017_097.XS538, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_097.EN539, EPICS2017_097.XS539, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_097.EN540, EPICS2017_097.XS540, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_097.EN541, EPICS2017_097.XS541, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_097.EN542, EPICS2017_097.XS542, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_097.EN543, EPICS2017_097.XS543, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_097.EN544, EPICS2017_097.XS544, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_097.EN545, EPICS2017_097.XS545, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_097.EN546, EPICS2017_097.XS546, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_097.EN547, EPICS2017_097.XS547, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_097.EN548, EPICS2017_097.XS548, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_097.EN549, EPICS2017_097.XS549, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_097.EN550, EPICS2017_097.XS550, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_097.EN551, EPICS2017_097.XS551, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_097.EN552, EPICS2017_097.XS552, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_097.EN553, EPICS2017_097.XS553, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_097.EN554, EPICS2017_097.XS554, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_097.EN555, EPICS2017_097.XS555, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_097.EN556, EPICS2017_097.XS556, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_097.EN559, EPICS2017_097.XS559, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_097.EN560, EPICS2017_097.XS560, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_097.EN561, EPICS2017_097.XS561, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_097.EN562, EPICS2017_097.XS562, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_097.EN563, EPICS2017_097.XS563, MyVariables.EnergyList.ToArray()).ToList());
            // Table 570 is the last one combined. GetXrayAbsorptionEnergies reads the same tables
            // in the same order.
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_097.EN570, EPICS2017_097.XS570, MyVariables.EnergyList.ToArray()).ToList());
        }
        /// <summary>
        /// Takes element 0 of each subshell energy table as its edge energy, so each table must
        /// hold at least one point or the index throws. Entries are appended without clearing, so
        /// two calls without ClearLists in between leave two copies of every energy and label.
        /// </summary>
        public static void GetXrayAbsorptionEnergies()
        {
            // The order of these lines sets the pairing with XrayEdgeLabels by position: 534 pairs
            // with K, 535 with L1, 536 with L2, and so on.
            XrayEdgeEnergies.Add(EPICS2017_097.EN534[0]);
            XrayEdgeEnergies.Add(EPICS2017_097.EN535[0]);
            XrayEdgeEnergies.Add(EPICS2017_097.EN536[0]);
            XrayEdgeEnergies.Add(EPICS2017_097.EN537[0]);
            XrayEdgeEnergies.Add(EPICS2017_097.EN538[0]);
            XrayEdgeEnergies.Add(EPICS2017_097.EN539[0]);
            XrayEdgeEnergies.Add(EPICS2017_097.EN540[0]);
            XrayEdgeEnergies.Add(EPICS2017_097.EN541[0]);
            XrayEdgeEnergies.Add(EPICS2017_097.EN542[0]);
            XrayEdgeEnergies.Add(EPICS2017_097.EN543[0]);
            XrayEdgeEnergies.Add(EPICS2017_097.EN544[0]);
            XrayEdgeEnergies.Add(EPICS2017_097.EN545[0]);
            XrayEdgeEnergies.Add(EPICS2017_097.EN546[0]);
            XrayEdgeEnergies.Add(EPICS2017_097.EN547[0]);
            XrayEdgeEnergies.Add(EPICS2017_097.EN548[0]);
            XrayEdgeEnergies.Add(EPICS2017_097.EN549[0]);
            XrayEdgeEnergies.Add(EPICS2017_097.EN550[0]);
            XrayEdgeEnergies.Add(EPICS2017_097.EN551[0]);
            XrayEdgeEnergies.Add(EPICS2017_097.EN552[0]);
            XrayEdgeEnergies.Add(EPICS2017_097.EN553[0]);
            XrayEdgeEnergies.Add(EPICS2017_097.EN554[0]);
            XrayEdgeEnergies.Add(EPICS2017_097.EN555[0]);
            XrayEdgeEnergies.Add(EPICS2017_097.EN556[0]);
            // The numbering jumps from 556 to 559 and from 563 to 570. Because pairing is by
            // position, 556 pairs with O7, 559 with P1 and 570 with Q1.
            XrayEdgeEnergies.Add(EPICS2017_097.EN559[0]);
            XrayEdgeEnergies.Add(EPICS2017_097.EN560[0]);
            XrayEdgeEnergies.Add(EPICS2017_097.EN561[0]);
            XrayEdgeEnergies.Add(EPICS2017_097.EN562[0]);
            XrayEdgeEnergies.Add(EPICS2017_097.EN563[0]);
            XrayEdgeEnergies.Add(EPICS2017_097.EN570[0]);
            //add labels
            XrayEdgeLabels.Add("K (1S1/2)");
            // The labels are kept at 29 entries, in the order of the energies above, so position i
            // in both lists refers to the same table. Inserting or dropping one here without the
            // matching energy shifts every later pair.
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
            XrayEdgeLabels.Add("O6 (5F5/2)");
            XrayEdgeLabels.Add("O7 (5F7/2)");
            XrayEdgeLabels.Add("P1 (6S1/2)");
            XrayEdgeLabels.Add("P2 (6P1/2)");
            XrayEdgeLabels.Add("P3 (6P3/2)");
            XrayEdgeLabels.Add("P4 (6D3/2)");
            XrayEdgeLabels.Add("P5 (6D5/2)");
            XrayEdgeLabels.Add("Q1 (7S1/2)");
        }

        /// <summary>
        /// Empties the lists in place instead of replacing them, so references held elsewhere see
        /// the empty lists. XSINT501 is not cleared here, but GetXS501 clears it itself on its next
        /// call.
        /// </summary>
        public static void ClearLists()
        {
            XSINT502.Clear();
            XSINT504.Clear();
            XSINT515.Clear();
            XSINT517.Clear();
            XSINT522.Clear();
            // Clearing both edge lists together keeps them the same length, so
            // GetXrayAbsorptionEnergies can run again without leaving duplicates.
            XrayEdgeEnergies.Clear();
            XrayEdgeLabels.Clear();
        }
    }
}
