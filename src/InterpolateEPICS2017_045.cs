/*
 * Resamples tabulated cross-section curves from EPICS2017_045 onto MyVariables.EnergyList by
 * linear interpolation and adds five resampled curves index by index into a total. GetXS501
 * depends on InterpolateLinear having run for the current grid, since it indexes every
 * interpolated list up to EnergyList's count. GetXrayAbsorptionEnergies fills two position-matched
 * lists, one of edge energies taken from the tables and one of shell labels. State is kept in
 * public static lists shared by all callers, and ClearLists resets them for a new run.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace ObriTra
{
    class InterpolateEPICS2017_045
    {
        /// <summary>
        /// Each list holds one value per grid energy, at the same index as in EnergyList;
        /// InterpolateLinear swaps in a new list each time.
        /// </summary>
        public static List<double> XSINT502 = new List<double>();
        public static List<double> XSINT504 = new List<double>();
        public static List<double> XSINT515 = new List<double>();
        public static List<double> XSINT517 = new List<double>();
        public static List<double> XSINT522 = new List<double>();

        /// <summary>
        /// Energies and labels are matched by position and are only appended to, never replaced,
        /// outside ClearLists.
        /// </summary>
        public static List<double> XrayEdgeEnergies = new List<double>();
        public static List<string> XrayEdgeLabels = new List<string>();
        /// <summary>
        /// Summed result; GetXS501 clears it itself, and ClearLists does not.
        /// </summary>
        public static List<double> XSINT501 = new List<double>();
        public static void GetXS501()
        {
            XSINT501.Clear();
            // Loop length is EnergyList's count; a shorter interpolated list, such as an emptied
            // one after ClearLists, throws ArgumentOutOfRangeException at the first missing index.
            for (int energyPos = 0; energyPos < MyVariables.EnergyList.Count(); energyPos++)
            {
                // For instance 2.0 + 0.3 + 0.4 + 0.05 + 1.25 gives 4.0 at that grid point.
                XSINT501.Add(XSINT502[energyPos] + XSINT504[energyPos] + XSINT515[energyPos] + XSINT517[energyPos] + XSINT522[energyPos]);
            }
        }
        /// <summary>
        /// Each table is interpolated against a new array built from the same EnergyList, which
        /// keeps all results index-aligned.
        /// </summary>
        public static void InterpolateLinear()
        {
            XSINT502 = MyMethodsInterpolation.LinearImplement(EPICS2017_045.EN502, EPICS2017_045.XS502, MyVariables.EnergyList.ToArray()).ToList();
            XSINT504 = MyMethodsInterpolation.LinearImplement(EPICS2017_045.EN504, EPICS2017_045.XS504, MyVariables.EnergyList.ToArray()).ToList();
            XSINT515 = MyMethodsInterpolation.LinearImplement(EPICS2017_045.EN515, EPICS2017_045.XS515, MyVariables.EnergyList.ToArray()).ToList();
            XSINT517 = MyMethodsInterpolation.LinearImplement(EPICS2017_045.EN517, EPICS2017_045.XS517, MyVariables.EnergyList.ToArray()).ToList();

            // Seeds XSINT522 from the EN534/XS534 curve; fourteen more tables are folded in below,
            // fifteen in all.
            XSINT522 = MyMethodsInterpolation.LinearImplement(EPICS2017_045.EN534, EPICS2017_045.XS534, MyVariables.EnergyList.ToArray()).ToList();

            // Passes the running XSINT522 and one freshly interpolated table to AddListSubToMain
            // and keeps the returned list as the new XSINT522.
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_045.EN535, EPICS2017_045.XS535, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_045.EN536, EPICS2017_045.XS536, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_045.EN537, EPICS2017_045.XS537, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_045.EN538, EPICS2017_045.XS538, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_045.EN539, EPICS2017_045.XS539, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_045.EN540, EPICS2017_045.XS540, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_045.EN541, EPICS2017_045.XS541, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_045.EN542, EPICS2017_045.XS542, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_045.EN543, EPICS2017_045.XS543, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_045.EN544, EPICS2017_045.XS544, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_045.EN545, EPICS2017_045.XS545, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_045.EN546, EPICS2017_045.XS546, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_045.EN547, EPICS2017_045.XS547, MyVariables.EnergyList.ToArray()).ToList());
            // EN550 closes the sequence, matching the last energy and label added in
            // GetXrayAbsorptionEnergies.
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_045.EN550, EPICS2017_045.XS550, MyVariables.EnergyList.ToArray()).ToList());

        }

        /// <summary>
        /// No clearing here: a second call adds another fifteen energies and labels after the first
        /// ones.
        /// </summary>
        public static void GetXrayAbsorptionEnergies()
        {
            // Entry 0 of each energy grid is used as the edge energy; an empty table makes the
            // index throw.
            XrayEdgeEnergies.Add(EPICS2017_045.EN534[0]);
            XrayEdgeEnergies.Add(EPICS2017_045.EN535[0]);
            XrayEdgeEnergies.Add(EPICS2017_045.EN536[0]);
            XrayEdgeEnergies.Add(EPICS2017_045.EN537[0]);
            XrayEdgeEnergies.Add(EPICS2017_045.EN538[0]);
            XrayEdgeEnergies.Add(EPICS2017_045.EN539[0]);
            XrayEdgeEnergies.Add(EPICS2017_045.EN540[0]);
            XrayEdgeEnergies.Add(EPICS2017_045.EN541[0]);
            XrayEdgeEnergies.Add(EPICS2017_045.EN542[0]);
            XrayEdgeEnergies.Add(EPICS2017_045.EN543[0]);
            XrayEdgeEnergies.Add(EPICS2017_045.EN544[0]);
            XrayEdgeEnergies.Add(EPICS2017_045.EN545[0]);
            XrayEdgeEnergies.Add(EPICS2017_045.EN546[0]);
            XrayEdgeEnergies.Add(EPICS2017_045.EN547[0]);
            XrayEdgeEnergies.Add(EPICS2017_045.EN550[0]);

            // The label order must follow the energy order above, since consumers can only pair
            // them by position.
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
        }
        /// <summary>
        /// Resets the interpolated and edge lists in place; XSINT501 keeps its values until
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
