/*
 * Takes the EPICS2017_023 tables and linearly interpolates them onto MyVariables.EnergyList,
 * holding the results in static lists shared across the program. InterpolateLinear builds the five
 * component lists, one of them combined from ten subshell tables. GetXS501 relies on those lists
 * and on an unchanged EnergyList to form XSINT501 as their per-energy sum.
 * GetXrayAbsorptionEnergies lists each subshell table's first energy beside a label, and
 * ClearLists empties the lists for reuse.
 */
using System.Collections.Generic;
using System.Linq;

namespace ObriTra
{
    class InterpolateEPICS2017_023
    {
        /// <summary>
        /// Filled with one value per grid energy by InterpolateLinear. Because the field is
        /// reassigned there, earlier references keep pointing to the old list.
        /// </summary>
        public static List<double> XSINT502 = new List<double>();
        public static List<double> XSINT504 = new List<double>();
        public static List<double> XSINT515 = new List<double>();
        public static List<double> XSINT517 = new List<double>();
        public static List<double> XSINT522 = new List<double>();

        /// <summary>
        /// GetXrayAbsorptionEnergies adds to both lists in the same order, so a shared index links
        /// an energy to its label.
        /// </summary>
        public static List<double> XrayEdgeEnergies = new List<double>();
        public static List<string> XrayEdgeLabels = new List<string>();
        public static List<double> XSINT501 = new List<double>();

        /// <summary>
        /// Each list must have at least EnergyList.Count elements, otherwise the List indexer
        /// throws ArgumentOutOfRangeException. Example at one index: 3.0 + 0.5 + 0.0 + 0.0 + 6.0 =
        /// 9.5.
        /// </summary>
        public static void GetXS501()
        {
            // Starting empty keeps a repeated call from stacking a second set of totals after the
            // first.
            XSINT501.Clear();
            for (int e = 0; e < MyVariables.EnergyList.Count; e++)
            {
                XSINT501.Add(
                    XSINT502[e] +
                    XSINT504[e] +
                    XSINT515[e] +
                    XSINT517[e] +
                    XSINT522[e]);
            }
        }

        public static void InterpolateLinear()
        {
            // The grid is copied to an array per call, and the interpolated values are wrapped in
            // a new List that replaces the field.
            XSINT502 = MyMethodsInterpolation.LinearImplement(EPICS2017_023.EN502, EPICS2017_023.XS502,
                MyVariables.EnergyList.ToArray()).ToList();
            XSINT504 = MyMethodsInterpolation.LinearImplement(EPICS2017_023.EN504, EPICS2017_023.XS504,
                MyVariables.EnergyList.ToArray()).ToList();
            XSINT515 = MyMethodsInterpolation.LinearImplement(EPICS2017_023.EN515, EPICS2017_023.XS515,
                MyVariables.EnergyList.ToArray()).ToList();
            XSINT517 = MyMethodsInterpolation.LinearImplement(EPICS2017_023.EN517, EPICS2017_023.XS517,
                MyVariables.EnergyList.ToArray()).ToList();

            // The 534 table seeds XSINT522. Each later line passes the running list plus the next
            // subshell's interpolated values to AddListSubToMain and keeps its result.
            XSINT522 = MyMethodsInterpolation.LinearImplement(EPICS2017_023.EN534, EPICS2017_023.XS534,
                MyVariables.EnergyList.ToArray()).ToList();
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522,
                MyMethodsInterpolation.LinearImplement(EPICS2017_023.EN535, EPICS2017_023.XS535,
                    MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522,
                MyMethodsInterpolation.LinearImplement(EPICS2017_023.EN536, EPICS2017_023.XS536,
                    MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522,
                MyMethodsInterpolation.LinearImplement(EPICS2017_023.EN537, EPICS2017_023.XS537,
                    MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522,
                MyMethodsInterpolation.LinearImplement(EPICS2017_023.EN538, EPICS2017_023.XS538,
                    MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522,
                MyMethodsInterpolation.LinearImplement(EPICS2017_023.EN539, EPICS2017_023.XS539,
                    MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522,
                MyMethodsInterpolation.LinearImplement(EPICS2017_023.EN540, EPICS2017_023.XS540,
                    MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522,
                MyMethodsInterpolation.LinearImplement(EPICS2017_023.EN541, EPICS2017_023.XS541,
                    MyVariables.EnergyList.ToArray()).ToList());
            // Table 542 here and 543 next complete the ten subshell tables, 534 to 543, that make
            // up XSINT522.
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522,
                MyMethodsInterpolation.LinearImplement(EPICS2017_023.EN542, EPICS2017_023.XS542,
                    MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522,
                MyMethodsInterpolation.LinearImplement(EPICS2017_023.EN543, EPICS2017_023.XS543,
                    MyVariables.EnergyList.ToArray()).ToList());
        }

        /// <summary>
        /// Appends, so repeated calls without ClearLists repeat the entries. Element [0] is read
        /// from each energy array, so none of them may be empty.
        /// </summary>
        public static void GetXrayAbsorptionEnergies()
        {
            XrayEdgeEnergies.Add(EPICS2017_023.EN534[0]);
            XrayEdgeEnergies.Add(EPICS2017_023.EN535[0]);
            XrayEdgeEnergies.Add(EPICS2017_023.EN536[0]);
            XrayEdgeEnergies.Add(EPICS2017_023.EN537[0]);
            XrayEdgeEnergies.Add(EPICS2017_023.EN538[0]);
            XrayEdgeEnergies.Add(EPICS2017_023.EN539[0]);
            XrayEdgeEnergies.Add(EPICS2017_023.EN540[0]);
            XrayEdgeEnergies.Add(EPICS2017_023.EN541[0]);
            XrayEdgeEnergies.Add(EPICS2017_023.EN542[0]);
            XrayEdgeEnergies.Add(EPICS2017_023.EN543[0]);

            // Keep the same order as the energy block. For example, XrayEdgeEnergies[4], from
            // EN538, pairs with "M1 (3S1/2)".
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
        }

        /// <summary>
        /// Clears the present list objects in place. XSINT501 is skipped, since GetXS501 clears it
        /// on each call.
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
