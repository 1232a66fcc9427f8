/*
 * Does the same work as the EPICS2017_068 interpolator, but for the EPICS2017_069 tables.
 * InterpolateLinear interpolates four tables onto MyVariables.EnergyList one for one. It folds
 * twenty further tables into XSINT522 through AddListSubToMain, starting with EN534/XS534.
 * GetXS501 adds the five resulting lists at each grid index. GetXrayAbsorptionEnergies collects
 * the first energy of those twenty tables with a matching label. The static lists are shared, so
 * GetXS501 must come after InterpolateLinear, and ClearLists must come before the edge lists are
 * collected again.
 */
#pragma warning disable CS1591

using System.Collections.Generic;
using System.Linq;

namespace ObriTra
{
    /// <summary>
    /// Holds no instance state. Every method reads and writes the static lists below, so results
    /// from one run replace those of the last.
    /// </summary>
    class InterpolateEPICS2017_069
    {
        /// <summary>
        /// InterpolateLinear assigns a fresh list to each of these, and GetXS501 reads them at
        /// every index of MyVariables.EnergyList.
        /// </summary>
        public static List<double> XSINT502 = new List<double>();
        public static List<double> XSINT504 = new List<double>();
        public static List<double> XSINT515 = new List<double>();
        public static List<double> XSINT517 = new List<double>();
        /// <summary>
        /// Holds the running combination of the twenty tables that also supply XrayEdgeEnergies.
        /// </summary>
        public static List<double> XSINT522 = new List<double>();

        /// <summary>
        /// Filled in step by GetXrayAbsorptionEnergies, so position i in one list matches position
        /// i in the other.
        /// </summary>
        public static List<double> XrayEdgeEnergies = new List<double>();
        public static List<string> XrayEdgeLabels = new List<string>();
        /// <summary>
        /// Per-index sum of the five interpolated lists.
        /// </summary>
        public static List<double> XSINT501 = new List<double>();

        /// <summary>
        /// The loop bound comes from EnergyList, not from the lists it reads. If any list is
        /// shorter, for example before InterpolateLinear or after ClearLists, the List indexer
        /// throws ArgumentOutOfRangeException.
        /// </summary>
        public static void GetXS501()
        {
            // Without this, each call would add another EnergyList.Count totals after the old
            // ones.
            XSINT501.Clear();
            for (int i = 0; i < MyVariables.EnergyList.Count; i++)
            {
                // For example, the values 3, 1, 0, 0.5 and 2 at one index give 6.5 at that index.
                XSINT501.Add((XSINT502[i] + XSINT504[i] + XSINT515[i] + XSINT517[i] + XSINT522[i]));
            }
        }

        /// <summary>
        /// Every call passes the current grid as an array, so the results follow whatever
        /// EnergyList holds at that moment.
        /// </summary>
        public static void InterpolateLinear()
        {
            XSINT502 = MyMethodsInterpolation.LinearImplement(EPICS2017_069.EN502, EPICS2017_069.XS502, MyVariables.EnergyList.ToArray()).ToList();
            XSINT504 = MyMethodsInterpolation.LinearImplement(EPICS2017_069.EN504, EPICS2017_069.XS504, MyVariables.EnergyList.ToArray()).ToList();
            XSINT515 = MyMethodsInterpolation.LinearImplement(EPICS2017_069.EN515, EPICS2017_069.XS515, MyVariables.EnergyList.ToArray()).ToList();
            XSINT517 = MyMethodsInterpolation.LinearImplement(EPICS2017_069.EN517, EPICS2017_069.XS517, MyVariables.EnergyList.ToArray()).ToList();
            // Assigned rather than combined, which drops any earlier XSINT522 content before the
            // other nineteen tables are added through AddListSubToMain.
            XSINT522 = MyMethodsInterpolation.LinearImplement(EPICS2017_069.EN534, EPICS2017_069.XS534, MyVariables.EnergyList.ToArray()).ToList();
            // From here on, each line hands the running list and one newly interpolated table to
            // AddListSubToMain and keeps its return value. The order matches the energy list in
            // GetXrayAbsorptionEnergies.
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_069.EN535, EPICS2017_069.XS535, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_069.EN536, EPICS2017_069.XS536, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_069.EN537, EPICS2017_069.XS537, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_069.EN538, EPICS2017_069.XS538, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_069.EN539, EPICS2017_069.XS539, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_069.EN540, EPICS2017_069.XS540, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_069.EN541, EPICS2017_069.XS541, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_069.EN542, EPICS2017_069.XS542, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_069.EN543, EPICS2017_069.XS543, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_069.EN544, EPICS2017_069.XS544, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_069.EN545, EPICS2017_069.XS545, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_069.EN546, EPICS2017_069.XS546, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_069.EN547, EPICS2017_069.XS547, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_069.EN548, EPICS2017_069.XS548, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_069.EN549, EPICS2017_069.XS549, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_069.EN550, EPICS2017_069.XS550, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_069.EN551, EPICS2017_069.XS551, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_069.EN552, EPICS2017_069.XS552, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_069.EN559, EPICS2017_069.XS559, MyVariables.EnergyList.ToArray()).ToList());
        }

        /// <summary>
        /// Takes element 0 of each of the twenty tables in the order used for XSINT522, and throws
        /// if a table is empty. Nothing is cleared, so running it twice doubles both lists unless
        /// ClearLists runs in between.
        /// </summary>
        public static void GetXrayAbsorptionEnergies()
        {
            XrayEdgeEnergies.Add(EPICS2017_069.EN534[0]);
            XrayEdgeEnergies.Add(EPICS2017_069.EN535[0]);
            XrayEdgeEnergies.Add(EPICS2017_069.EN536[0]);
            XrayEdgeEnergies.Add(EPICS2017_069.EN537[0]);
            XrayEdgeEnergies.Add(EPICS2017_069.EN538[0]);
            XrayEdgeEnergies.Add(EPICS2017_069.EN539[0]);
            XrayEdgeEnergies.Add(EPICS2017_069.EN540[0]);
            XrayEdgeEnergies.Add(EPICS2017_069.EN541[0]);
            XrayEdgeEnergies.Add(EPICS2017_069.EN542[0]);
            XrayEdgeEnergies.Add(EPICS2017_069.EN543[0]);
            XrayEdgeEnergies.Add(EPICS2017_069.EN544[0]);
            XrayEdgeEnergies.Add(EPICS2017_069.EN545[0]);
            XrayEdgeEnergies.Add(EPICS2017_069.EN546[0]);
            XrayEdgeEnergies.Add(EPICS2017_069.EN547[0]);
            XrayEdgeEnergies.Add(EPICS2017_069.EN548[0]);
            XrayEdgeEnergies.Add(EPICS2017_069.EN549[0]);
            XrayEdgeEnergies.Add(EPICS2017_069.EN550[0]);
            XrayEdgeEnergies.Add(EPICS2017_069.EN551[0]);
            XrayEdgeEnergies.Add(EPICS2017_069.EN552[0]);
            XrayEdgeEnergies.Add(EPICS2017_069.EN559[0]);

            // Same order as the energies, so index 3 pairs EN537[0] with "L3 (2P3/2)". Editing one
            // sequence without the other breaks the pairing.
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
        /// Clears the current list objects without replacing them. XSINT501 is left to GetXS501,
        /// which clears it itself. GetXS501 will throw until InterpolateLinear runs again.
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
