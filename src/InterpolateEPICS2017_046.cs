/*
 * Resamples tabulated cross-section curves from EPICS2017_046 onto MyVariables.EnergyList by
 * linear interpolation and adds five resampled curves index by index into one total.
 * InterpolateLinear has to run for the current grid before GetXS501, which reads each list up to
 * EnergyList's count. GetXrayAbsorptionEnergies fills position-matched lists of fourteen edge
 * energies and fourteen shell labels. Everything is held in public static lists that persist
 * between calls until ClearLists empties them.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace ObriTra
{
    class InterpolateEPICS2017_046
    {
        /// <summary>
        /// One value per grid energy at the matching EnergyList index; InterpolateLinear assigns
        /// new list objects to these fields.
        /// </summary>
        public static List<double> XSINT502 = new List<double>();
        public static List<double> XSINT504 = new List<double>();
        public static List<double> XSINT515 = new List<double>();
        public static List<double> XSINT517 = new List<double>();
        public static List<double> XSINT522 = new List<double>();
        /// <summary>
        /// Paired by index with XrayEdgeLabels; both only grow until ClearLists.
        /// </summary>
        public static List<double> XrayEdgeEnergies = new List<double>();
        public static List<string> XrayEdgeLabels = new List<string>();
        /// <summary>
        /// GetXS501 empties this before refilling; ClearLists leaves it as is.
        /// </summary>
        public static List<double> XSINT501 = new List<double>();
        public static void GetXS501() 
        {
            XSINT501.Clear();
            // The count comes from EnergyList, so interpolated lists shorter than the grid make
            // the indexing throw ArgumentOutOfRangeException.
            for (int energyPos = 0; energyPos < MyVariables.EnergyList.Count(); energyPos++)
            {
                // Example: 0.8, 0.1, 0.05, 0.05 and 2.0 at one index sum to 3.0 there.
                XSINT501.Add(XSINT502[energyPos] + XSINT504[energyPos] + XSINT515[energyPos] + XSINT517[energyPos] + XSINT522[energyPos]);
            }
        }
        /// <summary>
        /// Every table is sampled on a new array made from the same EnergyList, so the results
        /// align by index.
        /// </summary>
        public static void InterpolateLinear()
        {
            XSINT502 = MyMethodsInterpolation.LinearImplement(EPICS2017_046.EN502, EPICS2017_046.XS502, MyVariables.EnergyList.ToArray()).ToList();
            XSINT504 = MyMethodsInterpolation.LinearImplement(EPICS2017_046.EN504, EPICS2017_046.XS504, MyVariables.EnergyList.ToArray()).ToList();
            XSINT515 = MyMethodsInterpolation.LinearImplement(EPICS2017_046.EN515, EPICS2017_046.XS515, MyVariables.EnergyList.ToArray()).ToList();
            XSINT517 = MyMethodsInterpolation.LinearImplement(EPICS2017_046.EN517, EPICS2017_046.XS517, MyVariables.EnergyList.ToArray()).ToList();
            
            // XSINT522 starts from the EN534/XS534 curve; the next thirteen lines fold in tables
            // EN535 through EN547, fourteen in total.
            XSINT522 = MyMethodsInterpolation.LinearImplement(EPICS2017_046.EN534, EPICS2017_046.XS534, MyVariables.EnergyList.ToArray()).ToList();

            // Gives AddListSubToMain the running list and one new interpolated table, and keeps
            // the returned list as XSINT522.
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_046.EN535, EPICS2017_046.XS535, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_046.EN536, EPICS2017_046.XS536, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_046.EN537, EPICS2017_046.XS537, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_046.EN538, EPICS2017_046.XS538, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_046.EN539, EPICS2017_046.XS539, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_046.EN540, EPICS2017_046.XS540, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_046.EN541, EPICS2017_046.XS541, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_046.EN542, EPICS2017_046.XS542, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_046.EN543, EPICS2017_046.XS543, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_046.EN544, EPICS2017_046.XS544, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_046.EN545, EPICS2017_046.XS545, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_046.EN546, EPICS2017_046.XS546, MyVariables.EnergyList.ToArray()).ToList());
            // EN547 is the final table here, matching the last energy in
            // GetXrayAbsorptionEnergies.
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_046.EN547, EPICS2017_046.XS547, MyVariables.EnergyList.ToArray()).ToList());

        }

        /// <summary>
        /// Appends without clearing, so repeated calls duplicate entries unless ClearLists runs
        /// between them.
        /// </summary>
        public static void GetXrayAbsorptionEnergies() 
        {
            // Uses entry 0 of each energy grid as the edge energy; an empty table makes this index
            // throw.
            XrayEdgeEnergies.Add(EPICS2017_046.EN534[0]);
            XrayEdgeEnergies.Add(EPICS2017_046.EN535[0]);
            XrayEdgeEnergies.Add(EPICS2017_046.EN536[0]);
            XrayEdgeEnergies.Add(EPICS2017_046.EN537[0]);
            XrayEdgeEnergies.Add(EPICS2017_046.EN538[0]);
            XrayEdgeEnergies.Add(EPICS2017_046.EN539[0]);
            XrayEdgeEnergies.Add(EPICS2017_046.EN540[0]);
            XrayEdgeEnergies.Add(EPICS2017_046.EN541[0]);
            XrayEdgeEnergies.Add(EPICS2017_046.EN542[0]);
            XrayEdgeEnergies.Add(EPICS2017_046.EN543[0]);
            XrayEdgeEnergies.Add(EPICS2017_046.EN544[0]);
            XrayEdgeEnergies.Add(EPICS2017_046.EN545[0]);
            XrayEdgeEnergies.Add(EPICS2017_046.EN546[0]);
            XrayEdgeEnergies.Add(EPICS2017_046.EN547[0]);

            // Fourteen labels, ending at N5, in the same order as the fourteen energies, so label
            // i describes energy i.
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
        }
        /// <summary>
        /// Clears the lists the fields currently reference; XSINT501 is left for GetXS501 to reset.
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
