/*
 * Interpolates the tables of EPDL97_056 onto the shared grid MyVariables.EnergyList and holds the
 * results in static lists for other code to read. InterpolateLinear fills four lists directly and
 * sums eighteen subtables, EN534 through EN559, into XSINT522. GetXS501 then totals the five lists
 * per energy index, so it depends on InterpolateLinear having run. GetXrayAbsorptionEnergies pairs
 * the starting energy of each of those eighteen subtables with a label, and ClearLists resets the
 * state for the next run.
 */
using System.Collections.Generic;
using System.Linq;

namespace ObriTra
{
    class InterpolateEPDL97_056
    {
        /// <summary>
        /// EPDL97_056.XS502 interpolated at each grid energy. InterpolateLinear assigns a new list
        /// object, so references held from before that call see stale data.
        /// </summary>
        public static List<double> XSINT502 = new List<double>();

        public static List<double> XSINT504 = new List<double>();

        public static List<double> XSINT515 = new List<double>();

        public static List<double> XSINT517 = new List<double>();

        /// <summary>
        /// Combines eighteen subtables rather than reading a table numbered 522.
        /// </summary>
        public static List<double> XSINT522 = new List<double>();

        /// <summary>
        /// Parallel to XrayEdgeLabels: position i in each list describes the same subtable.
        /// </summary>
        public static List<double> XrayEdgeEnergies = new List<double>();
        public static List<string> XrayEdgeLabels = new List<string>();

        /// <summary>
        /// Per-index sum of the five XSINT lists. It is written only by GetXS501 and is not emptied
        /// by ClearLists.
        /// </summary>
        public static List<double> XSINT501 = new List<double>();

        /// <summary>
        /// Indexes all five lists up to EnergyList.Count, so any of them being shorter throws
        /// ArgumentOutOfRangeException. For example, 2.0, 1.0, 0.5, 0.5 and 4.0 at one index sum to
        /// 8.0.
        /// </summary>
        public static void GetXS501()
        {
            // Emptied first so that a rerun overwrites the totals rather than appending after the
            // old ones.
            XSINT501.Clear();
            for (int i=0;i<MyVariables.EnergyList.Count;i++)
            {
                XSINT501.Add( XSINT502[i] + XSINT504[i] + XSINT515[i] + XSINT517[i] + XSINT522[i]);
            }
        }
        /// <summary>
        /// All lines interpolate onto the same grid, which keeps index i meaning the same energy in
        /// every list.
        /// </summary>
        public static void InterpolateLinear()
        {
            XSINT502 = MyMethodsInterpolation.LinearImplement(EPDL97_056.EN502, EPDL97_056.XS502, MyVariables.EnergyList.ToArray()).ToList();
            XSINT504 = MyMethodsInterpolation.LinearImplement(EPDL97_056.EN504, EPDL97_056.XS504, MyVariables.EnergyList.ToArray()).ToList();
            XSINT515 = MyMethodsInterpolation.LinearImplement(EPDL97_056.EN515, EPDL97_056.XS515, MyVariables.EnergyList.ToArray()).ToList();
            XSINT517 = MyMethodsInterpolation.LinearImplement(EPDL97_056.EN517, EPDL97_056.XS517, MyVariables.EnergyList.ToArray()).ToList();
            // Plain assignment resets XSINT522 to the 534 contribution, so rerunning this method
            // does not stack onto the previous sum.
            XSINT522 = MyMethodsInterpolation.LinearImplement(EPDL97_056.EN534, EPDL97_056.XS534, MyVariables.EnergyList.ToArray()).ToList();
            // Each line hands the running XSINT522 and the next subtable's interpolated list to
            // AddListSubToMain and keeps the returned list. The subtables are folded from 535 up
            // to 559 in order, and numbers skipped in the sequence are never read.
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_056.EN535, EPDL97_056.XS535, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_056.EN536, EPDL97_056.XS536, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_056.EN537, EPDL97_056.XS537, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_056.EN538, EPDL97_056.XS538, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_056.EN539, EPDL97_056.XS539, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_056.EN540, EPDL97_056.XS540, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_056.EN541, EPDL97_056.XS541, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_056.EN542, EPDL97_056.XS542, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_056.EN543, EPDL97_056.XS543, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_056.EN544, EPDL97_056.XS544, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_056.EN545, EPDL97_056.XS545, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_056.EN546, EPDL97_056.XS546, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_056.EN547, EPDL97_056.XS547, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_056.EN550, EPDL97_056.XS550, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_056.EN551, EPDL97_056.XS551, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_056.EN552, EPDL97_056.XS552, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_056.EN559, EPDL97_056.XS559, MyVariables.EnergyList.ToArray()).ToList());
        }
        /// <summary>
        /// Uses Add without clearing first, so calling it twice without ClearLists duplicates every
        /// entry. An empty subtable throws at its [0] access.
        /// </summary>
        public static void GetXrayAbsorptionEnergies()
        {
            XrayEdgeEnergies.Add(EPDL97_056.EN534[0]);
            XrayEdgeEnergies.Add(EPDL97_056.EN535[0]);
            XrayEdgeEnergies.Add(EPDL97_056.EN536[0]);
            XrayEdgeEnergies.Add(EPDL97_056.EN537[0]);
            XrayEdgeEnergies.Add(EPDL97_056.EN538[0]);
            XrayEdgeEnergies.Add(EPDL97_056.EN539[0]);
            XrayEdgeEnergies.Add(EPDL97_056.EN540[0]);
            XrayEdgeEnergies.Add(EPDL97_056.EN541[0]);
            XrayEdgeEnergies.Add(EPDL97_056.EN542[0]);
            XrayEdgeEnergies.Add(EPDL97_056.EN543[0]);
            XrayEdgeEnergies.Add(EPDL97_056.EN544[0]);
            XrayEdgeEnergies.Add(EPDL97_056.EN545[0]);
            XrayEdgeEnergies.Add(EPDL97_056.EN546[0]);
            XrayEdgeEnergies.Add(EPDL97_056.EN547[0]);
            XrayEdgeEnergies.Add(EPDL97_056.EN550[0]);
            XrayEdgeEnergies.Add(EPDL97_056.EN551[0]);
            XrayEdgeEnergies.Add(EPDL97_056.EN552[0]);
            XrayEdgeEnergies.Add(EPDL97_056.EN559[0]);
            // Labels follow the energy order above one for one, so changing the subtable set means
            // editing both runs together.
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
            XrayEdgeLabels.Add("P1 (6S1/2)");
        }
        /// <summary>
        /// Does not touch XSINT501, which keeps its totals until GetXS501 runs again.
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
