/*
 * Linearly interpolates the EPICS2017_090 cross-section tables onto the shared energy grid in
 * MyVariables.EnergyList and keeps the results in static lists that other code reads.
 * InterpolateLinear fills five component lists, and folds 27 separate tables into XSINT522.
 * GetXS501 then adds the five components at each energy into XSINT501, so it must run after
 * InterpolateLinear and after any change to the grid. GetXrayAbsorptionEnergies separately records
 * the first energy of each of those 27 tables, each with a matching label. ClearLists resets this
 * shared state between runs.
 */
using System.Collections.Generic;
using System.Linq;

namespace ObriTra
{
    class InterpolateEPICS2017_090
    {
        /// <summary>
        /// The five component lists. GetXS501 reads them index by index up to EnergyList.Count, so
        /// each must hold at least that many values on the current grid before it is called.
        /// </summary>
        public static List<double> XSINT502 = new List<double>(), XSINT504 = new List<double>(), XSINT515 = new List<double>(), XSINT517 = new List<double>(), XSINT522 = new List<double>();
        /// <summary>
        /// Filled only by GetXrayAbsorptionEnergies. The value at index i pairs with
        /// XrayEdgeLabels[i], so the two lists must always grow together and in the same order.
        /// </summary>
        public static List<double> XrayEdgeEnergies = new List<double>();
        public static List<string> XrayEdgeLabels = new List<string>();

        /// <summary>
        /// Total built by GetXS501 from the five component lists. Each call clears and rebuilds it,
        /// so repeated calls do not pile up values.
        /// </summary>
        public static List<double> XSINT501 = new List<double>();
        public static void GetXS501()
        {
            //Calculate Total:

            XSINT501.Clear();

            // The bound comes from the grid, not from the component lists. If InterpolateLinear
            // has not run since EnergyList changed, or ClearLists has just emptied the components,
            // a shorter list makes the indexer throw ArgumentOutOfRangeException.
            for (int idxE = 0; idxE < MyVariables.EnergyList.Count; idxE++)
            {
                // A plain sum per energy point. For example, component values 1.0, 2.0, 0.5, 0.25
                // and 0.25 at one index give 4.0 at the same index of XSINT501.
                XSINT501.Add(XSINT502[idxE] + XSINT504[idxE] + XSINT515[idxE] + XSINT517[idxE] + XSINT522[idxE]);
            }
        }
        public static void InterpolateLinear()
        {
            // Each call turns one table's energy and value arrays into values on the current grid.
            // Assigning the result replaces the list object rather than reusing it, so no values
            // from an earlier grid survive.
            XSINT502 = MyMethodsInterpolation.LinearImplement(EPICS2017_090.EN502, EPICS2017_090.XS502, MyVariables.EnergyList.ToArray()).ToList();
            XSINT504 = MyMethodsInterpolation.LinearImplement(EPICS2017_090.EN504, EPICS2017_090.XS504, MyVariables.EnergyList.ToArray()).ToList();
            XSINT515 = MyMethodsInterpolation.LinearImplement(EPICS2017_090.EN515, EPICS2017_090.XS515, MyVariables.EnergyList.ToArray()).ToList();
            XSINT517 = MyMethodsInterpolation.LinearImplement(EPICS2017_090.EN517, EPICS2017_090.XS517, MyVariables.EnergyList.ToArray()).ToList();
            // XSINT522 is seeded from table 534, not from a table numbered 522. The lines below
            // fold in tables 535 to 554, 559 to 563 and 570 through AddListSubToMain. These are
            // the same 27 tables, in the same order, that GetXrayAbsorptionEnergies reads.
            XSINT522 = MyMethodsInterpolation.LinearImplement(EPICS2017_090.EN534, EPICS2017_090.XS534, MyVariables.EnergyList.ToArray()).ToList();

            // Each step reassigns XSINT522 to what AddListSubToMain returns, so the running result
            // must be stored back every time. Dropping a reassignment would lose that table's
            // contribution.
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_090.EN535, EPICS2017_090.XS535, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_090.EN536, EPICS2017_090.XS536, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_090.EN537, EPICS2017_090.XS537, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_090.EN538, EPICS2017_090.XS538, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_090.EN539, EPICS2017_090.XS539, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_090.EN540, EPICS2017_090.XS540, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_090.EN541, EPICS2017_090.XS541, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_090.EN542, EPICS2017_090.XS542, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_090.EN543, EPICS2017_090.XS543, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_090.EN544, EPICS2017_090.XS544, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_090.EN545, EPICS2017_090.XS545, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_090.EN546, EPICS2017_090.XS546, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_090.EN547, EPICS2017_090.XS547, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_090.EN548, EPICS2017_090.XS548, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_090.EN549, EPICS2017_090.XS549, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_090.EN550, EPICS2017_090.XS550, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_090.EN551, EPICS2017_090.XS551, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_090.EN552, EPICS2017_090.XS552, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_090.EN553, EPICS2017_090.XS553, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_090.EN554, EPICS2017_090.XS554, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_090.EN559, EPICS2017_090.XS559, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_090.EN560, EPICS2017_090.XS560, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_090.EN561, EPICS2017_090.XS561, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_090.EN562, EPICS2017_090.XS562, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_090.EN563, EPICS2017_090.XS563, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_090.EN570, EPICS2017_090.XS570, MyVariables.EnergyList.ToArray()).ToList());
        }

        /// <summary>
        /// Appends without clearing, so a second call without ClearLists duplicates every entry in
        /// both lists. Reading element [0] needs each table to hold at least one energy.
        /// </summary>
        public static void GetXrayAbsorptionEnergies()
        {
            // The order of these 27 reads must match the labels added below, position by position.
            // Inserting or removing a table here needs a label change at the same index.
            XrayEdgeEnergies.Add(EPICS2017_090.EN534[0]);
            XrayEdgeEnergies.Add(EPICS2017_090.EN535[0]);
            XrayEdgeEnergies.Add(EPICS2017_090.EN536[0]);
            XrayEdgeEnergies.Add(EPICS2017_090.EN537[0]);
            XrayEdgeEnergies.Add(EPICS2017_090.EN538[0]);
            XrayEdgeEnergies.Add(EPICS2017_090.EN539[0]);
            XrayEdgeEnergies.Add(EPICS2017_090.EN540[0]);
            XrayEdgeEnergies.Add(EPICS2017_090.EN541[0]);
            XrayEdgeEnergies.Add(EPICS2017_090.EN542[0]);
            XrayEdgeEnergies.Add(EPICS2017_090.EN543[0]);
            XrayEdgeEnergies.Add(EPICS2017_090.EN544[0]);
            XrayEdgeEnergies.Add(EPICS2017_090.EN545[0]);
            XrayEdgeEnergies.Add(EPICS2017_090.EN546[0]);
            XrayEdgeEnergies.Add(EPICS2017_090.EN547[0]);
            XrayEdgeEnergies.Add(EPICS2017_090.EN548[0]);
            XrayEdgeEnergies.Add(EPICS2017_090.EN549[0]);
            XrayEdgeEnergies.Add(EPICS2017_090.EN550[0]);
            XrayEdgeEnergies.Add(EPICS2017_090.EN551[0]);
            XrayEdgeEnergies.Add(EPICS2017_090.EN552[0]);
            XrayEdgeEnergies.Add(EPICS2017_090.EN553[0]);
            XrayEdgeEnergies.Add(EPICS2017_090.EN554[0]);
            XrayEdgeEnergies.Add(EPICS2017_090.EN559[0]);
            XrayEdgeEnergies.Add(EPICS2017_090.EN560[0]);
            XrayEdgeEnergies.Add(EPICS2017_090.EN561[0]);
            XrayEdgeEnergies.Add(EPICS2017_090.EN562[0]);
            XrayEdgeEnergies.Add(EPICS2017_090.EN563[0]);
            XrayEdgeEnergies.Add(EPICS2017_090.EN570[0]);

            // There are 27 labels: 1 K, 3 L, 5 M, 7 N, 5 O, 5 P and 1 Q, which matches the 27
            // energies above.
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
            XrayEdgeLabels.Add("P2 (6P1/2)");
            XrayEdgeLabels.Add("P3 (6P3/2)");
            XrayEdgeLabels.Add("P4 (6D3/2)");
            XrayEdgeLabels.Add("P5 (6D5/2)");

            XrayEdgeLabels.Add("Q1 (7S1/2)");
        }
        /// <summary>
        /// Empties the lists in place, so other code holding references to them sees them empty.
        /// XSINT501 is not touched here because GetXS501 clears it on each call. After this,
        /// GetXS501 throws unless InterpolateLinear runs first on a non-empty grid.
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
