/*
 * Interpolates the EPDL97_058 tables onto the grid held in MyVariables.EnergyList and exposes the
 * results as static lists. The call order matters: InterpolateLinear fills XSINT502, XSINT504,
 * XSINT515 and XSINT517 from one table each and builds XSINT522 by combining twenty tables, and
 * only then can GetXS501 sum the five lists into XSINT501. GetXrayAbsorptionEnergies pairs the
 * first energy of each combined table with an edge label. ClearLists resets the shared lists
 * between runs.
 */
namespace ObriTra
{
    using System.Collections.Generic;
    using System.Linq;

    internal class InterpolateEPDL97_058
    {

        /// <summary>
        /// These lists are empty until InterpolateLinear replaces each with one value per grid
        /// point of MyVariables.EnergyList.
        /// </summary>
        public static List<double> XSINT502 = new List<double> { };
        public static List<double> XSINT504 = new List<double> { };
        public static List<double> XSINT515 = new List<double> { };
        public static List<double> XSINT517 = new List<double> { };
        /// <summary>
        /// Holds the combination of the EN534 to EN559 tables listed in InterpolateLinear, not a
        /// table numbered 522.
        /// </summary>
        public static List<double> XSINT522 = new List<double> { };
        /// <summary>
        /// Parallel lists indexed together: XrayEdgeEnergies[i] is the edge energy for
        /// XrayEdgeLabels[i].
        /// </summary>
        public static List<double> XrayEdgeEnergies = new List<double> { };
        public static List<string> XrayEdgeLabels = new List<string> { };
        /// <summary>
        /// Only GetXS501 writes this list.
        /// </summary>
        public static List<double> XSINT501 = new List<double> { };
        /// <summary>
        /// Sums the five interpolated lists at each grid point into XSINT501; values 2, 1, 0.25, 0
        /// and 4 at one point give 7.25.
        /// </summary>
        public static void GetXS501()
        {
            // Cleared first so a second call yields one total per grid point rather than a doubled
            // list.
            XSINT501.Clear();
            // Bounded by the grid count, so every XSINT list must hold at least that many values,
            // meaning InterpolateLinear has run on this same grid.
            for (int i = 0; i < MyVariables.EnergyList.Count; i++)
            {
                XSINT501.Add(
                                     XSINT502[i]
                                    + XSINT504[i]
                                    + XSINT515[i]
                                    + XSINT517[i]
                                    + XSINT522[i]);
            }
        }

        /// <summary>
        /// Recomputes every interpolated list for the current grid and stores new list objects in
        /// the fields.
        /// </summary>
        public static void InterpolateLinear()
        {
            // Each call passes its own array copy of EnergyList, so LinearImplement receives the
            // grid's values at this moment.
            XSINT502 = MyMethodsInterpolation.LinearImplement(EPDL97_058.EN502, EPDL97_058.XS502, MyVariables.EnergyList.ToArray()).ToList();
            XSINT504 = MyMethodsInterpolation.LinearImplement(EPDL97_058.EN504, EPDL97_058.XS504, MyVariables.EnergyList.ToArray()).ToList();
            XSINT515 = MyMethodsInterpolation.LinearImplement(EPDL97_058.EN515, EPDL97_058.XS515, MyVariables.EnergyList.ToArray()).ToList();
            XSINT517 = MyMethodsInterpolation.LinearImplement(EPDL97_058.EN517, EPDL97_058.XS517, MyVariables.EnergyList.ToArray()).ToList();

            // Plain assignment for the first table resets XSINT522, so nothing from an earlier run
            // is combined with the new tables.
            XSINT522 = MyMethodsInterpolation.LinearImplement(EPDL97_058.EN534, EPDL97_058.XS534, MyVariables.EnergyList.ToArray()).ToList();
            // Every following table is interpolated onto the grid and merged into the running
            // XSINT522 by AddListSubToMain; its return value replaces the field.
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_058.EN535, EPDL97_058.XS535, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_058.EN536, EPDL97_058.XS536, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_058.EN537, EPDL97_058.XS537, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_058.EN538, EPDL97_058.XS538, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_058.EN539, EPDL97_058.XS539, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_058.EN540, EPDL97_058.XS540, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_058.EN541, EPDL97_058.XS541, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_058.EN542, EPDL97_058.XS542, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_058.EN543, EPDL97_058.XS543, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_058.EN544, EPDL97_058.XS544, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_058.EN545, EPDL97_058.XS545, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_058.EN546, EPDL97_058.XS546, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_058.EN547, EPDL97_058.XS547, MyVariables.EnergyList.ToArray()).ToList());
            // The merged set includes EN548 and EN549 and goes on from EN552 straight to EN559,
            // matching the energies gathered in GetXrayAbsorptionEnergies.
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_058.EN548, EPDL97_058.XS548, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_058.EN549, EPDL97_058.XS549, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_058.EN550, EPDL97_058.XS550, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_058.EN551, EPDL97_058.XS551, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_058.EN552, EPDL97_058.XS552, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_058.EN559, EPDL97_058.XS559, MyVariables.EnergyList.ToArray()).ToList());

        }

        /// <summary>
        /// Adds twenty energy-label pairs on each call with no reset, so ClearLists must run before
        /// a repeat call or the pairs appear twice.
        /// </summary>
        public static void GetXrayAbsorptionEnergies()
        {
            // Reads the first entry of each table as its edge energy; a table with no entries
            // makes the call fail partway through, leaving the energy list partly filled and no
            // labels added.
            XrayEdgeEnergies.Add(EPDL97_058.EN534[0]);
            XrayEdgeEnergies.Add(EPDL97_058.EN535[0]);
            XrayEdgeEnergies.Add(EPDL97_058.EN536[0]);
            XrayEdgeEnergies.Add(EPDL97_058.EN537[0]);
            XrayEdgeEnergies.Add(EPDL97_058.EN538[0]);
            XrayEdgeEnergies.Add(EPDL97_058.EN539[0]);
            XrayEdgeEnergies.Add(EPDL97_058.EN540[0]);
            XrayEdgeEnergies.Add(EPDL97_058.EN541[0]);
            XrayEdgeEnergies.Add(EPDL97_058.EN542[0]);
            XrayEdgeEnergies.Add(EPDL97_058.EN543[0]);
            XrayEdgeEnergies.Add(EPDL97_058.EN544[0]);
            XrayEdgeEnergies.Add(EPDL97_058.EN545[0]);
            XrayEdgeEnergies.Add(EPDL97_058.EN546[0]);
            XrayEdgeEnergies.Add(EPDL97_058.EN547[0]);
            XrayEdgeEnergies.Add(EPDL97_058.EN548[0]);
            XrayEdgeEnergies.Add(EPDL97_058.EN549[0]);
            XrayEdgeEnergies.Add(EPDL97_058.EN550[0]);
            XrayEdgeEnergies.Add(EPDL97_058.EN551[0]);
            XrayEdgeEnergies.Add(EPDL97_058.EN552[0]);
            XrayEdgeEnergies.Add(EPDL97_058.EN559[0]);

            // Label order must track the energy order above: index 0 pairs EN534[0] with "K
            // (1S1/2)", index 14 pairs EN548[0] with "N6 (4F5/2)", and index 19 pairs EN559[0]
            // with "P1 (6S1/2)".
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
        /// Empties the shared lists in place for reuse; XSINT501 is left out since GetXS501 clears
        /// it at its start.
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
