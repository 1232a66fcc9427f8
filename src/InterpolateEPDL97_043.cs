/*
 * Interpolates the EPDL97_043 tables onto the energy grid MyVariables.EnergyList and holds the
 * results in static lists shared with other code. InterpolateLinear fills five interpolated lists,
 * and GetXS501 then sums them position by position, so the two must be called in that order.
 * GetXrayAbsorptionEnergies records one edge energy per table with a matching label. ClearLists
 * empties these lists for a fresh start.
 */
using System.Collections.Generic;
using System.Linq;

namespace ObriTra
{
    class InterpolateEPDL97_043
    {
        /// <summary>
        /// Each list is replaced by InterpolateLinear and matches EnergyList in length as it stood
        /// for that call.
        /// </summary>
        public static List<double> XSINT502 = new List<double>();
        public static List<double> XSINT504 = new List<double>();
        public static List<double> XSINT515 = new List<double>();
        public static List<double> XSINT517 = new List<double>();
        public static List<double> XSINT522 = new List<double>();
        /// <summary>
        /// Index i here pairs with index i in XrayEdgeLabels.
        /// </summary>
        public static List<double> XrayEdgeEnergies = new List<double>();
        public static List<string> XrayEdgeLabels = new List<string>();
        public static List<double> XSINT501 = new List<double>();
        public static void GetXS501()
        {
            // Clearing first keeps repeat calls from appending onto earlier totals.
            XSINT501.Clear();
            // Counting over EnergyList rather than the five lists means each of them must be at
            // least that long, otherwise indexing throws ArgumentOutOfRangeException; running
            // InterpolateLinear first guarantees this.
            for (int i = 0; i < MyVariables.EnergyList.Count; i++)
            {
                // For example, 2, 0, 1, 1 and 4 at index i give a total of 8 at i.
                XSINT501.Add(XSINT502[i] + XSINT504[i] + XSINT515[i] + XSINT517[i] + XSINT522[i]);
            }
        }

        public static void InterpolateLinear()
        {
            // A fresh array from EnergyList feeds every call, and the returned list replaces the
            // field, so code still holding the previous list keeps the previous values.
            XSINT502 = MyMethodsInterpolation.LinearImplement(EPDL97_043.EN502, EPDL97_043.XS502, MyVariables.EnergyList.ToArray()).ToList();
            XSINT504 = MyMethodsInterpolation.LinearImplement(EPDL97_043.EN504, EPDL97_043.XS504, MyVariables.EnergyList.ToArray()).ToList();
            XSINT515 = MyMethodsInterpolation.LinearImplement(EPDL97_043.EN515, EPDL97_043.XS515, MyVariables.EnergyList.ToArray()).ToList();
            XSINT517 = MyMethodsInterpolation.LinearImplement(EPDL97_043.EN517, EPDL97_043.XS517, MyVariables.EnergyList.ToArray()).ToList();
            // Table 534 seeds XSINT522. Each later line passes the running list and the next
            // table's interpolated list to AddListSubToMain and reassigns its result, through 547
            // and then 550.
            XSINT522 = MyMethodsInterpolation.LinearImplement(EPDL97_043.EN534, EPDL97_043.XS534, MyVariables.EnergyList.ToArray()).ToList();
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_043.EN535, EPDL97_043.XS535, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_043.EN536, EPDL97_043.XS536, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_043.EN537, EPDL97_043.XS537, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_043.EN538, EPDL97_043.XS538, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_043.EN539, EPDL97_043.XS539, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_043.EN540, EPDL97_043.XS540, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_043.EN541, EPDL97_043.XS541, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_043.EN542, EPDL97_043.XS542, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_043.EN543, EPDL97_043.XS543, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_043.EN544, EPDL97_043.XS544, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_043.EN545, EPDL97_043.XS545, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_043.EN546, EPDL97_043.XS546, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_043.EN547, EPDL97_043.XS547, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_043.EN550, EPDL97_043.XS550, MyVariables.EnergyList.ToArray()).ToList());
        }
        /// <summary>
        /// Appends each time it is called, so without ClearLists first a second call duplicates all
        /// fifteen pairs.
        /// </summary>
        public static void GetXrayAbsorptionEnergies()
        {
            // Reading element 0 requires each of these fifteen arrays to be non-empty.
            XrayEdgeEnergies.Add(EPDL97_043.EN534[0]);
            XrayEdgeEnergies.Add(EPDL97_043.EN535[0]);
            XrayEdgeEnergies.Add(EPDL97_043.EN536[0]);
            XrayEdgeEnergies.Add(EPDL97_043.EN537[0]);
            XrayEdgeEnergies.Add(EPDL97_043.EN538[0]);
            XrayEdgeEnergies.Add(EPDL97_043.EN539[0]);
            XrayEdgeEnergies.Add(EPDL97_043.EN540[0]);
            XrayEdgeEnergies.Add(EPDL97_043.EN541[0]);
            XrayEdgeEnergies.Add(EPDL97_043.EN542[0]);
            XrayEdgeEnergies.Add(EPDL97_043.EN543[0]);
            XrayEdgeEnergies.Add(EPDL97_043.EN544[0]);
            XrayEdgeEnergies.Add(EPDL97_043.EN545[0]);
            XrayEdgeEnergies.Add(EPDL97_043.EN546[0]);
            XrayEdgeEnergies.Add(EPDL97_043.EN547[0]);
            XrayEdgeEnergies.Add(EPDL97_043.EN550[0]);

            // Labels are added in the same order as the tables above, keeping each subshell name
            // at its energy's index.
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
        public static void ClearLists()
        {
            // XSINT501 is not in this reset; GetXS501 clears it when it next runs.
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
