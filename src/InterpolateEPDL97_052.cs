/*
 * Maps the tabulated data of EPDL97_052 onto MyVariables.EnergyList by linear interpolation and
 * keeps the results in public static lists shared across the program. GetXS501 depends on
 * InterpolateLinear having filled the five XSINT lists for the same grid, because it sums them
 * element-wise into XSINT501. GetXrayAbsorptionEnergies records the first energy of seventeen
 * tables, each with a label at the same index. ClearLists empties everything except XSINT501 ahead
 * of a new load.
 */
using System.Collections.Generic;
using System.Linq;

namespace ObriTra
{
    class InterpolateEPDL97_052
    {
        /// <summary>
        /// These fields get new list objects from every InterpolateLinear call, each holding one
        /// value per grid point; older references are not updated.
        /// </summary>
        public static List<double> XSINT502 = new List<double>();
        public static List<double> XSINT504 = new List<double>();
        public static List<double> XSINT515 = new List<double>();
        public static List<double> XSINT517 = new List<double>();
        public static List<double> XSINT522 = new List<double>();
        /// <summary>
        /// The energy at index i of XrayEdgeEnergies is described by the label at index i of
        /// XrayEdgeLabels.
        /// </summary>
        public static List<double> XrayEdgeEnergies = new List<double>();
        public static List<string> XrayEdgeLabels = new List<string>();

        /// <summary>
        /// This list is rebuilt from scratch by GetXS501 and is not reset by ClearLists.
        /// </summary>
        public static List<double> XSINT501 = new List<double>();

        public static void GetXS501()
        {
            // The clear ensures the list holds exactly one total per grid energy, however often
            // the method is called.
            XSINT501.Clear();

            // Iterating over the grid length assumes all five XSINT lists are at least that long.
            // Running this on an empty list with a non-empty grid throws
            // ArgumentOutOfRangeException.
            for (int i = 0; i < MyVariables.EnergyList.Count; i++)
            {
                // Each output entry is the sum of the five inputs at the same index; for example,
                // 3, 0, 1, 1 and 5 give 10.
                XSINT501.Add(XSINT502[i] +
                             XSINT504[i] +
                             XSINT515[i] +
                             XSINT517[i] +
                             XSINT522[i]);
            }
        }

        public static void InterpolateLinear()
        {
            // Linear interpolation of each table's energy/value arrays onto the grid; the result
            // array becomes a new list assigned to the field.
            XSINT502 = MyMethodsInterpolation.LinearImplement(EPDL97_052.EN502, EPDL97_052.XS502, MyVariables.EnergyList.ToArray()).ToList();
            XSINT504 = MyMethodsInterpolation.LinearImplement(EPDL97_052.EN504, EPDL97_052.XS504, MyVariables.EnergyList.ToArray()).ToList();
            XSINT515 = MyMethodsInterpolation.LinearImplement(EPDL97_052.EN515, EPDL97_052.XS515, MyVariables.EnergyList.ToArray()).ToList();
            XSINT517 = MyMethodsInterpolation.LinearImplement(EPDL97_052.EN517, EPDL97_052.XS517, MyVariables.EnergyList.ToArray()).ToList();
            // XSINT522 restarts here from the EN534/XS534 result only. The following sixteen
            // tables are folded in one at a time through AddListSubToMain, whose returned list
            // replaces XSINT522 each time.
            XSINT522 = MyMethodsInterpolation.LinearImplement(EPDL97_052.EN534, EPDL97_052.XS534, MyVariables.EnergyList.ToArray()).ToList();
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_052.EN535, EPDL97_052.XS535, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_052.EN536, EPDL97_052.XS536, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_052.EN537, EPDL97_052.XS537, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_052.EN538, EPDL97_052.XS538, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_052.EN539, EPDL97_052.XS539, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_052.EN540, EPDL97_052.XS540, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_052.EN541, EPDL97_052.XS541, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_052.EN542, EPDL97_052.XS542, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_052.EN543, EPDL97_052.XS543, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_052.EN544, EPDL97_052.XS544, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_052.EN545, EPDL97_052.XS545, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_052.EN546, EPDL97_052.XS546, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_052.EN547, EPDL97_052.XS547, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_052.EN550, EPDL97_052.XS550, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_052.EN551, EPDL97_052.XS551, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_052.EN552, EPDL97_052.XS552, MyVariables.EnergyList.ToArray()).ToList());
        }

        /// <summary>
        /// Because this method only appends, call ClearLists first or the energies and labels
        /// repeat. Reading [0] requires every listed table to have at least one entry.
        /// </summary>
        public static void GetXrayAbsorptionEnergies()
        {
            XrayEdgeEnergies.Add(EPDL97_052.EN534[0]);
            XrayEdgeEnergies.Add(EPDL97_052.EN535[0]);
            XrayEdgeEnergies.Add(EPDL97_052.EN536[0]);
            XrayEdgeEnergies.Add(EPDL97_052.EN537[0]);
            XrayEdgeEnergies.Add(EPDL97_052.EN538[0]);
            XrayEdgeEnergies.Add(EPDL97_052.EN539[0]);
            XrayEdgeEnergies.Add(EPDL97_052.EN540[0]);
            XrayEdgeEnergies.Add(EPDL97_052.EN541[0]);
            XrayEdgeEnergies.Add(EPDL97_052.EN542[0]);
            XrayEdgeEnergies.Add(EPDL97_052.EN543[0]);
            XrayEdgeEnergies.Add(EPDL97_052.EN544[0]);
            XrayEdgeEnergies.Add(EPDL97_052.EN545[0]);
            XrayEdgeEnergies.Add(EPDL97_052.EN546[0]);
            XrayEdgeEnergies.Add(EPDL97_052.EN547[0]);
            XrayEdgeEnergies.Add(EPDL97_052.EN550[0]);
            XrayEdgeEnergies.Add(EPDL97_052.EN551[0]);
            XrayEdgeEnergies.Add(EPDL97_052.EN552[0]);

            // The labels pair by position with the energies added above, from "K (1S1/2)" for
            // EN534 to "O3 (5P3/2)" for EN552, so both sequences must change together.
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

        public static void ClearLists()
        {
            // This clears the list objects currently held in the fields, which InterpolateLinear
            // may have replaced since the class was loaded.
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
