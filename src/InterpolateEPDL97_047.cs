/*
 * Resamples the EPDL97_047 tables onto the shared grid MyVariables.EnergyList and keeps the
 * results in public static lists that other code reads. InterpolateLinear interpolates each table
 * linearly at every grid energy. It stores four tables in their own lists and folds fifteen more,
 * one after another, into XSINT522. GetXS501 then adds the five lists index by index into
 * XSINT501, so it must run after InterpolateLinear with the same grid. GetXrayAbsorptionEnergies
 * records the first energy of each of the fifteen folded tables beside a shell label, and
 * ClearLists empties the lists between runs.
 */
using System.Collections.Generic;
using System.Linq;
using static ObriTra.EPDL97_047;

namespace ObriTra
{
    class InterpolateEPDL97_047
    { 

        /// <summary>
        /// Once InterpolateLinear has run, each XSINT list holds one value per entry of
        /// MyVariables.EnergyList. InterpolateLinear assigns new list objects rather than filling
        /// these, so a reference taken earlier keeps the old values.
        /// </summary>
        public static List<double> XSINT502 = new List<double>();
        public static List<double> XSINT504 = new List<double>();
        public static List<double> XSINT515 = new List<double>();
        public static List<double> XSINT517 = new List<double>();

        /// <summary>
        /// GetXrayAbsorptionEnergies fills these two lists in step: index i of each describes the
        /// same table, so they must keep the same length and order.
        /// </summary>
        public static List<double> XrayEdgeEnergies = new List<double>();
        public static List<string> XrayEdgeLabels = new List<string>();
        /// <summary>
        /// Running combination built by InterpolateLinear from the EN534 table and the fourteen
        /// tables after it; GetXS501 uses it as a single term.
        /// </summary>
        public static List<double> XSINT522 = new List<double>();

        /// <summary>
        /// ClearLists does not touch this list; GetXS501 clears it itself before refilling it.
        /// </summary>
        public static List<double> XSINT501 = new List<double>();

        /// <summary>
        /// Sums the five interpolated lists at each grid index. For example, values 1.0, 2.0, 0.5,
        /// 0.25 and 3.0 at index z give XSINT501[z] = 6.75. The loop bound is the current
        /// EnergyList count, so a list shorter than the grid makes the indexing throw
        /// ArgumentOutOfRangeException.
        /// </summary>
        public static void GetXS501()
        {
            // Clearing first keeps a repeated call from appending a second set of sums.
            XSINT501.Clear();
            for (int z = 0; z < MyVariables.EnergyList.Count;z++)
            {
                XSINT501.Add(XSINT502[z] + XSINT504[z] + XSINT515[z] + XSINT517[z] + XSINT522[z]);
            }
        }
                
        /// <summary>
        /// Each call passes a table's energies, its values and a fresh array copy of the target
        /// grid to LinearImplement, then turns the result into a new List.
        /// </summary>
        public static void InterpolateLinear()
        {          
            XSINT502 = MyMethodsInterpolation.LinearImplement(EN502, XS502, MyVariables.EnergyList.ToArray()).ToList();
            XSINT504 = MyMethodsInterpolation.LinearImplement(EN504, XS504, MyVariables.EnergyList.ToArray()).ToList();
            XSINT515 = MyMethodsInterpolation.LinearImplement(EN515, XS515, MyVariables.EnergyList.ToArray()).ToList();
            XSINT517 = MyMethodsInterpolation.LinearImplement(EN517, XS517, MyVariables.EnergyList.ToArray()).ToList();
            // XSINT522 is seeded from the EN534 table so the merging steps below have a starting
            // list.
            XSINT522 = MyMethodsInterpolation.LinearImplement(EN534, XS534, MyVariables.EnergyList.ToArray()).ToList();

            // Each line merges one more interpolated table into XSINT522 through AddListSubToMain
            // and keeps the returned list. The order runs 535 to 547 and then 550, the same tables
            // GetXrayAbsorptionEnergies reads.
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
        /// Takes element [0] of each table's energy array as that table's edge energy, so every
        /// array must be non-empty. Entries are appended rather than replaced, so calling this
        /// twice without ClearLists leaves 30 energies and 30 labels.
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

            // Labels follow the order of the energies above, so label k names XrayEdgeEnergies[k].
            // Adding a table means adding an energy and a label at the same position.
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
        /// Empties the lists in place, which lets GetXrayAbsorptionEnergies run again without
        /// duplicating entries.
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
