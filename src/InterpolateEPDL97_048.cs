/*
 * Builds grid-resampled data from the EPDL97_048 tables and stores it in public static lists that
 * other code reads. InterpolateLinear linearly interpolates each table at every energy in
 * MyVariables.EnergyList. It keeps four results separately and merges fifteen others in sequence
 * into XSINT522. GetXS501 sums the five lists position by position into XSINT501, which depends on
 * InterpolateLinear having run on the same grid first. GetXrayAbsorptionEnergies pairs the first
 * energy of each merged table with a shell label, and ClearLists resets the lists before new data
 * is loaded.
 */
using System.Collections.Generic;
using System.Linq;
using static ObriTra.EPDL97_048;

namespace ObriTra
{
    class InterpolateEPDL97_048
    {

        /// <summary>
        /// After InterpolateLinear these hold one value per grid energy. Because InterpolateLinear
        /// replaces the list objects, code that cached a reference beforehand still sees the
        /// previous values.
        /// </summary>
        public static List<double> XSINT502 = new List<double>();
        public static List<double> XSINT504 = new List<double>();
        public static List<double> XSINT515 = new List<double>();
        public static List<double> XSINT517 = new List<double>();

        /// <summary>
        /// Parallel lists: the energy and label at the same index belong to one table, so both must
        /// grow together.
        /// </summary>
        public static List<double> XrayEdgeEnergies = new List<double>();
        public static List<string> XrayEdgeLabels = new List<string>();
        /// <summary>
        /// Accumulates the EN534 table plus the fourteen tables merged after it, and enters
        /// GetXS501 as one summand.
        /// </summary>
        public static List<double> XSINT522 = new List<double>();

        /// <summary>
        /// GetXS501 resets this list itself; ClearLists leaves it alone.
        /// </summary>
        public static List<double> XSINT501 = new List<double>();

        /// <summary>
        /// Adds the five lists at each position up to EnergyList.Count. For example, 0.1 + 0.2 +
        /// 0.3 + 0.4 + 1.0 at index z gives 2.0. Any list shorter than the grid causes an
        /// ArgumentOutOfRangeException.
        /// </summary>
        public static void GetXS501()
        {
            // Without this Clear, a second call would append after the earlier sums and double the
            // list length.
            XSINT501.Clear();
            for (int z = 0; z < MyVariables.EnergyList.Count; z++)
            {
                XSINT501.Add(XSINT502[z] + XSINT504[z] + XSINT515[z] + XSINT517[z] + XSINT522[z]);
            }
        }

        /// <summary>
        /// Every LinearImplement call gets a table's energy array, its value array and a newly
        /// copied array of grid energies; the returned values become a new List.
        /// </summary>
        public static void InterpolateLinear()
        {
            XSINT502 = MyMethodsInterpolation.LinearImplement(EN502, XS502, MyVariables.EnergyList.ToArray()).ToList();
            XSINT504 = MyMethodsInterpolation.LinearImplement(EN504, XS504, MyVariables.EnergyList.ToArray()).ToList();
            XSINT515 = MyMethodsInterpolation.LinearImplement(EN515, XS515, MyVariables.EnergyList.ToArray()).ToList();
            XSINT517 = MyMethodsInterpolation.LinearImplement(EN517, XS517, MyVariables.EnergyList.ToArray()).ToList();
            // The EN534 result starts XSINT522 so that the later merges have a base list.
            XSINT522 = MyMethodsInterpolation.LinearImplement(EN534, XS534, MyVariables.EnergyList.ToArray()).ToList();

            // Each step merges one further table into XSINT522 through AddListSubToMain and stores
            // the returned list. The sequence is 535 through 547, then 550, the same tables whose
            // first energies GetXrayAbsorptionEnergies collects.
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EN535, XS535, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EN536, XS536, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EN537, XS537, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EN538, XS538, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EN539, XS539, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EN540, XS540, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EN541, XS541, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EN542, XS542, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EN543, XS543, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EN544, XS544, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EN545, XS545, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EN546, XS546, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EN547, XS547, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EN550, XS550, MyVariables.EnergyList.ToArray()).ToList());
        }


        /// <summary>
        /// Uses element [0] of each energy array as that table's edge energy, so an empty array
        /// throws. Entries are only appended, so two calls without ClearLists in between leave 30
        /// energies and 30 labels.
        /// </summary>
        public static void GetXrayAbsorptionEnergies()
        {
            XrayEdgeEnergies.Add(EN534[0]);
            XrayEdgeEnergies.Add(EN535[0]);
            XrayEdgeEnergies.Add(EN536[0]);
            XrayEdgeEnergies.Add(EN537[0]);
            XrayEdgeEnergies.Add(EN538[0]);
            XrayEdgeEnergies.Add(EN539[0]);
            XrayEdgeEnergies.Add(EN540[0]);
            XrayEdgeEnergies.Add(EN541[0]);
            XrayEdgeEnergies.Add(EN542[0]);
            XrayEdgeEnergies.Add(EN543[0]);
            XrayEdgeEnergies.Add(EN544[0]);
            XrayEdgeEnergies.Add(EN545[0]);
            XrayEdgeEnergies.Add(EN546[0]);
            XrayEdgeEnergies.Add(EN547[0]);
            XrayEdgeEnergies.Add(EN550[0]);

            // Labels are added in the energy order above, so label k describes
            // XrayEdgeEnergies[k]; a new table needs both entries inserted at matching positions.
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
        /// Clears the lists in place so GetXrayAbsorptionEnergies can be called again without
        /// stacking duplicate entries.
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
