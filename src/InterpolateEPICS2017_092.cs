/*
 * Resamples tabulated cross-section data from EPICS2017_092 onto the shared energy grid
 * MyVariables.EnergyList, and keeps the results in static lists that other classes read.
 * InterpolateLinear fills XSINT502, XSINT504, XSINT515 and XSINT517 from one table each, and
 * builds XSINT522 from the 534–570 tables. GetXS501 then sums those five lists point by point, so
 * it must run after InterpolateLinear on the same grid. GetXrayAbsorptionEnergies records the
 * first energy of each 534–570 table next to a subshell label at the same index. ClearLists resets
 * this shared state before a new run.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Resources;
using System.Diagnostics.PerformanceData;

namespace ObriTra
{
    /// <summary>
    /// All state lives in static fields, so there is one set of results per process and every
    /// caller shares it.
    /// </summary>
    class InterpolateEPICS2017_092
    {

      /// <summary>
      /// After InterpolateLinear has run, each XSINT list holds one value per entry of
      /// MyVariables.EnergyList, at the same index as that grid energy.
      /// </summary>
      public static List<double> XSINT502 = new List<double>();
      public static List<double> XSINT504 = new List<double>();
      public static List<double> XSINT515 = new List<double>();
      public static List<double> XSINT517 = new List<double>();
      public static List<double> XSINT522 = new List<double>();
      /// <summary>
      /// Filled together with XrayEdgeLabels, so index k of one matches index k of the other. Each
      /// call of GetXrayAbsorptionEnergies adds 29 entries to each.
      /// </summary>
      public static List<double> XrayEdgeEnergies = new List<double>();
      public static List<string> XrayEdgeLabels = new List<string>();
      /// <summary>
      /// Built by GetXS501 as the pointwise sum of the other five XSINT lists. ClearLists leaves it
      /// alone, and GetXS501 empties it itself.
      /// </summary>
      public static List<double> XSINT501 = new List<double>();
      /// <summary>
      /// Combines the five interpolated components into one total on the same energy grid.
      /// </summary>
      public static void GetXS501()
        {
            // Cleared first so that a repeated call replaces the sums instead of appending a
            // second set after the first.
            XSINT501.Clear();
            // The loop bound comes from the grid, not from the component lists, so each of the
            // five must have at least EnergyList.Count entries or indexing throws. For example,
            // values 1, 2, 0.5, 0.1 and 3 at one index give 6.6 there.
            for (int i = 0, loopTo = MyVariables.EnergyList.Count - 1; i <= loopTo; i++)
                XSINT501.Add(XSINT502[i] + XSINT504[i] + XSINT515[i] + XSINT517[i] + XSINT522[i]);

        }
        /// <summary>
        /// Every table is interpolated onto the current EnergyList, so this must run again whenever
        /// that grid changes.
        /// </summary>
        public static void InterpolateLinear()
        {
            // Each call passes the table's energies, its values and the grid as an array, then
            // turns the result back into a list. That list replaces the field object rather than
            // refilling it, so code holding the old list keeps the old values.
            XSINT502 = MyMethodsInterpolation.LinearImplement(EPICS2017_092.EN502, EPICS2017_092.XS502, MyVariables.EnergyList.ToArray()).ToList();
            XSINT504 = MyMethodsInterpolation.LinearImplement(EPICS2017_092.EN504, EPICS2017_092.XS504, MyVariables.EnergyList.ToArray()).ToList();
            XSINT515 = MyMethodsInterpolation.LinearImplement(EPICS2017_092.EN515, EPICS2017_092.XS515, MyVariables.EnergyList.ToArray()).ToList();
            XSINT517 = MyMethodsInterpolation.LinearImplement(EPICS2017_092.EN517, EPICS2017_092.XS517, MyVariables.EnergyList.ToArray()).ToList();
            // XSINT522 starts from the 534 table alone. This assignment discards whatever it held
            // before, and the following lines fold each remaining table into it.
            XSINT522 = MyMethodsInterpolation.LinearImplement(EPICS2017_092.EN534, EPICS2017_092.XS534, MyVariables.EnergyList.ToArray()).ToList();
            // AddListSubToMain receives the running XSINT522 and the next interpolated table, and
            // its return becomes the new XSINT522. The tables used are 535–556, 559–563 and 570,
            // the same set that GetXrayAbsorptionEnergies reads.
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_092.EN535, EPICS2017_092.XS535, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_092.EN536, EPICS2017_092.XS536, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_092.EN537, EPICS2017_092.XS537, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_092.EN538, EPICS2017_092.XS538, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_092.EN539, EPICS2017_092.XS539, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_092.EN540, EPICS2017_092.XS540, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_092.EN541, EPICS2017_092.XS541, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_092.EN542, EPICS2017_092.XS542, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_092.EN543, EPICS2017_092.XS543, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_092.EN544, EPICS2017_092.XS544, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_092.EN545, EPICS2017_092.XS545, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_092.EN546, EPICS2017_092.XS546, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_092.EN547, EPICS2017_092.XS547, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_092.EN548, EPICS2017_092.XS548, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_092.EN549, EPICS2017_092.XS549, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_092.EN550, EPICS2017_092.XS550, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_092.EN551, EPICS2017_092.XS551, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_092.EN552, EPICS2017_092.XS552, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_092.EN553, EPICS2017_092.XS553, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_092.EN554, EPICS2017_092.XS554, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_092.EN555, EPICS2017_092.XS555, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_092.EN556, EPICS2017_092.XS556, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_092.EN559, EPICS2017_092.XS559, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_092.EN560, EPICS2017_092.XS560, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_092.EN561, EPICS2017_092.XS561, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_092.EN562, EPICS2017_092.XS562, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_092.EN563, EPICS2017_092.XS563, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_092.EN570, EPICS2017_092.XS570, MyVariables.EnergyList.ToArray()).ToList());
        }
        /// <summary>
        /// Records the first tabulated energy of each of the 29 tables from 534 to 570, each with a
        /// subshell name, for lookup by shared index.
        /// </summary>
        public static void GetXrayAbsorptionEnergies()
        {
            // Index 0 of each table is read, so every table must be non-empty. The list is
            // appended to without being cleared, so a second call without ClearLists doubles the
            // entries and breaks any lookup that expects 29.
            XrayEdgeEnergies.Add(EPICS2017_092.EN534[0]);
            XrayEdgeEnergies.Add(EPICS2017_092.EN535[0]);
            XrayEdgeEnergies.Add(EPICS2017_092.EN536[0]);
            XrayEdgeEnergies.Add(EPICS2017_092.EN537[0]);
            XrayEdgeEnergies.Add(EPICS2017_092.EN538[0]);
            XrayEdgeEnergies.Add(EPICS2017_092.EN539[0]);
            XrayEdgeEnergies.Add(EPICS2017_092.EN540[0]);
            XrayEdgeEnergies.Add(EPICS2017_092.EN541[0]);
            XrayEdgeEnergies.Add(EPICS2017_092.EN542[0]);
            XrayEdgeEnergies.Add(EPICS2017_092.EN543[0]);
            XrayEdgeEnergies.Add(EPICS2017_092.EN544[0]);
            XrayEdgeEnergies.Add(EPICS2017_092.EN545[0]);
            XrayEdgeEnergies.Add(EPICS2017_092.EN546[0]);
            XrayEdgeEnergies.Add(EPICS2017_092.EN547[0]);
            XrayEdgeEnergies.Add(EPICS2017_092.EN548[0]);
            XrayEdgeEnergies.Add(EPICS2017_092.EN549[0]);
            XrayEdgeEnergies.Add(EPICS2017_092.EN550[0]);
            XrayEdgeEnergies.Add(EPICS2017_092.EN551[0]);
            XrayEdgeEnergies.Add(EPICS2017_092.EN552[0]);
            XrayEdgeEnergies.Add(EPICS2017_092.EN553[0]);
            XrayEdgeEnergies.Add(EPICS2017_092.EN554[0]);
            XrayEdgeEnergies.Add(EPICS2017_092.EN555[0]);
            XrayEdgeEnergies.Add(EPICS2017_092.EN556[0]);
            XrayEdgeEnergies.Add(EPICS2017_092.EN559[0]);
            XrayEdgeEnergies.Add(EPICS2017_092.EN560[0]);
            XrayEdgeEnergies.Add(EPICS2017_092.EN561[0]);
            XrayEdgeEnergies.Add(EPICS2017_092.EN562[0]);
            XrayEdgeEnergies.Add(EPICS2017_092.EN563[0]);
            XrayEdgeEnergies.Add(EPICS2017_092.EN570[0]);

            // Labels are added in the same order as the energies above, one per table, which keeps
            // the two lists aligned by index; moving or removing a line on either side shifts
            // every later pairing.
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
        /// Empties the list objects currently held in the fields. Because InterpolateLinear swaps
        /// in new objects, a list that another class captured before that swap is not affected.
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
