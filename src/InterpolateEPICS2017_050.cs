/*
 * Resamples the EPICS2017_050 tables onto the shared grid MyVariables.EnergyList and keeps the
 * results in static lists that the rest of the program reads. InterpolateLinear builds four
 * per-table lists and folds seventeen more tables into XSINT522. GetXS501 then sums the five lists
 * point by point into XSINT501, so InterpolateLinear must run before GetXS501.
 * GetXrayAbsorptionEnergies independently pairs the first energy of each folded table with a
 * subshell label. ClearLists empties the lists before a new run.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace ObriTra
{
    class InterpolateEPICS2017_050
    {
        /// <summary>
        /// After InterpolateLinear, each list holds one value per point of MyVariables.EnergyList.
        /// XSINT522 is the running combination of the seventeen tables from EN534 to EN552, not a
        /// single table.
        /// </summary>
        public static List<double>
            XSINT502 = new List<double>(),
            XSINT504 = new List<double>(),
            XSINT515 = new List<double>(),
            XSINT517 = new List<double>(),
            XSINT522 = new List<double>();
        /// <summary>
        /// Filled only by GetXrayAbsorptionEnergies. Entry k pairs with entry k of XrayEdgeLabels,
        /// so both lists are always added to in the same order.
        /// </summary>
        public static List<double> XrayEdgeEnergies = new List<double>();
        public static List<string> XrayEdgeLabels = new List<string>();
        /// <summary>
        /// Rebuilt only by GetXS501 and left untouched by ClearLists.
        /// </summary>
        public static List<double> XSINT501 = new List<double>();


        /// <summary>
        /// Adds the five resampled lists index by index. For example, values 2, 0.5, 1, 0 and 3 at
        /// one grid point give 6.5 at that point of XSINT501. InterpolateLinear must have run for
        /// the current EnergyList first.
        /// </summary>
        public static void GetXS501()
        {
            // Clearing first means repeated calls replace the totals instead of appending a second
            // copy.
            XSINT501.Clear();
            for (int i = 0; i < MyVariables.EnergyList.Count; i++)
            {
                // Throws ArgumentOutOfRangeException if any of the five lists is shorter than
                // EnergyList, as happens right after ClearLists or if the grid grew since the last
                // interpolation.
                XSINT501.Add(XSINT502[i] + XSINT504[i] + XSINT515[i] + XSINT517[i] + XSINT522[i]);
            }
        }

        /// <summary>
        /// Calls LinearImplement with each table's energies, its values and a fresh array copy of
        /// the grid. Every result is therefore laid out on the same points and can be combined
        /// position by position.
        /// </summary>
        public static void InterpolateLinear()
        {
            XSINT502 = MyMethodsInterpolation.LinearImplement(EPICS2017_050.EN502, EPICS2017_050.XS502, MyVariables.EnergyList.ToArray()).ToList();
            XSINT504 = MyMethodsInterpolation.LinearImplement(EPICS2017_050.EN504, EPICS2017_050.XS504, MyVariables.EnergyList.ToArray()).ToList();
            XSINT515 = MyMethodsInterpolation.LinearImplement(EPICS2017_050.EN515, EPICS2017_050.XS515, MyVariables.EnergyList.ToArray()).ToList();
            XSINT517 = MyMethodsInterpolation.LinearImplement(EPICS2017_050.EN517, EPICS2017_050.XS517, MyVariables.EnergyList.ToArray()).ToList();
            // XSINT522 is seeded from the EN534/XS534 table. The following lines fold in each
            // remaining table up to EN552, skipping 548 and 549, and keep whatever
            // AddListSubToMain returns as the new accumulator.
            XSINT522 = MyMethodsInterpolation.LinearImplement(EPICS2017_050.EN534, EPICS2017_050.XS534, MyVariables.EnergyList.ToArray()).ToList();
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_050.EN535, EPICS2017_050.XS535, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_050.EN536, EPICS2017_050.XS536, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_050.EN537, EPICS2017_050.XS537, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_050.EN538, EPICS2017_050.XS538, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_050.EN539, EPICS2017_050.XS539, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_050.EN540, EPICS2017_050.XS540, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_050.EN541, EPICS2017_050.XS541, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_050.EN542, EPICS2017_050.XS542, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_050.EN543, EPICS2017_050.XS543, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_050.EN544, EPICS2017_050.XS544, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_050.EN545, EPICS2017_050.XS545, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_050.EN546, EPICS2017_050.XS546, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_050.EN547, EPICS2017_050.XS547, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_050.EN550, EPICS2017_050.XS550, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_050.EN551, EPICS2017_050.XS551, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_050.EN552, EPICS2017_050.XS552, MyVariables.EnergyList.ToArray()).ToList());
        }

        /// <summary>
        /// Appends without clearing, so a second call without ClearLists in between doubles both
        /// lists. It does not depend on InterpolateLinear having run.
        /// </summary>
        public static void GetXrayAbsorptionEnergies()
        {
            // Entry k here is the first energy of the k-th table folded into XSINT522 by
            // InterpolateLinear. An empty table would throw at index 0.
            XrayEdgeEnergies.Add(EPICS2017_050.EN534[0]);
            XrayEdgeEnergies.Add(EPICS2017_050.EN535[0]);
            XrayEdgeEnergies.Add(EPICS2017_050.EN536[0]);
            XrayEdgeEnergies.Add(EPICS2017_050.EN537[0]);
            XrayEdgeEnergies.Add(EPICS2017_050.EN538[0]);
            XrayEdgeEnergies.Add(EPICS2017_050.EN539[0]);
            XrayEdgeEnergies.Add(EPICS2017_050.EN540[0]);
            XrayEdgeEnergies.Add(EPICS2017_050.EN541[0]);
            XrayEdgeEnergies.Add(EPICS2017_050.EN542[0]);
            XrayEdgeEnergies.Add(EPICS2017_050.EN543[0]);
            XrayEdgeEnergies.Add(EPICS2017_050.EN544[0]);
            XrayEdgeEnergies.Add(EPICS2017_050.EN545[0]);
            XrayEdgeEnergies.Add(EPICS2017_050.EN546[0]);
            XrayEdgeEnergies.Add(EPICS2017_050.EN547[0]);
            XrayEdgeEnergies.Add(EPICS2017_050.EN550[0]);
            XrayEdgeEnergies.Add(EPICS2017_050.EN551[0]);
            XrayEdgeEnergies.Add(EPICS2017_050.EN552[0]);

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
            XrayEdgeLabels.Add("O1 (5S1/2)");
            XrayEdgeLabels.Add("O2 (5P1/2)");
            XrayEdgeLabels.Add("O3 (5P3/2)");            
        }

        /// <summary>
        /// Empties the interpolated and edge lists so that fresh InterpolateLinear and
        /// GetXrayAbsorptionEnergies runs start from nothing. XSINT501 keeps its values until
        /// GetXS501 runs again.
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
