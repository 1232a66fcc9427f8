/*
 * Converts the EPDL97_049 tables into values on the shared grid MyVariables.EnergyList and exposes
 * them as public static lists. InterpolateLinear interpolates every table linearly at each grid
 * energy. It keeps four results in separate lists and folds seventeen tables, EN534 through EN547
 * plus EN550, EN551 and EN552, into XSINT522 in turn. GetXS501 adds the five lists position by
 * position into XSINT501, so InterpolateLinear must have run on the same grid first.
 * GetXrayAbsorptionEnergies pairs each folded table's first energy with a shell label in the same
 * order, and ClearLists empties the lists before data is reloaded.
 */
using System.Collections.Generic;
using System.Linq;
using static ObriTra.EPDL97_049;

namespace ObriTra
{
    class InterpolateEPDL97_049
    {

        /// <summary>
        /// InterpolateLinear gives each of these one entry per grid energy. It assigns new list
        /// objects, so references held from before the call still point at the old lists.
        /// </summary>
        public static List<double> XSINT502 = new List<double>();
        public static List<double> XSINT504 = new List<double>();
        public static List<double> XSINT515 = new List<double>();
        public static List<double> XSINT517 = new List<double>();

        /// <summary>
        /// The two edge lists are index-aligned: position i of each refers to the same table, so
        /// they must be extended together.
        /// </summary>
        public static List<double> XrayEdgeEnergies = new List<double>();
        public static List<string> XrayEdgeLabels = new List<string>();
        /// <summary>
        /// Holds the merged result of the EN534 table and the sixteen tables folded in after it;
        /// GetXS501 treats it as one term.
        /// </summary>
        public static List<double> XSINT522 = new List<double>();

        /// <summary>
        /// ClearLists does not reset this list; GetXS501 clears and rebuilds it on each call.
        /// </summary>
        public static List<double> XSINT501 = new List<double>();

        /// <summary>
        /// Sums the five lists at each index below EnergyList.Count. For example, entries 2.0, 1.0,
        /// 0.5, 0.5 and 4.0 at index z give XSINT501[z] = 8.0. A list with fewer entries than the
        /// grid makes the indexing throw ArgumentOutOfRangeException.
        /// </summary>
        public static void GetXS501()
        {
            // Clearing first keeps repeated calls from appending extra copies of the sums.
            XSINT501.Clear();
            for (int z = 0; z < MyVariables.EnergyList.Count; z++)
            {
                XSINT501.Add(XSINT502[z] + XSINT504[z] + XSINT515[z] + XSINT517[z] + XSINT522[z]);
            }
        }
                
        /// <summary>
        /// Each LinearImplement call receives a table's energies, its values and a new array copy
        /// of the grid, and the result is turned into a new List.
        /// </summary>
        public static void InterpolateLinear()
        {          
            XSINT502 = MyMethodsInterpolation.LinearImplement(EN502, XS502, MyVariables.EnergyList.ToArray()).ToList();
            XSINT504 = MyMethodsInterpolation.LinearImplement(EN504, XS504, MyVariables.EnergyList.ToArray()).ToList();
            XSINT515 = MyMethodsInterpolation.LinearImplement(EN515, XS515, MyVariables.EnergyList.ToArray()).ToList();
            XSINT517 = MyMethodsInterpolation.LinearImplement(EN517, XS517, MyVariables.EnergyList.ToArray()).ToList();
            // XSINT522 starts from the EN534 table so the later merges have a list to build on.
            XSINT522 = MyMethodsInterpolation.LinearImplement(EN534, XS534, MyVariables.EnergyList.ToArray()).ToList();

            // Each step merges one more interpolated table into XSINT522 through AddListSubToMain
            // and keeps the returned list. The order, 535 to 547, then 550, 551 and 552, matches
            // the tables read in GetXrayAbsorptionEnergies.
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
            // These last two tables are folded in like the others, bringing the count merged into
            // XSINT522 to seventeen, including the EN534 seed.
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EN551, XS551, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EN552, XS552, MyVariables.EnergyList.ToArray()).ToList());
        }


        /// <summary>
        /// Reads element [0] of each energy array as the table's edge energy, so each array needs
        /// at least one entry. Nothing is cleared here, so a second call without ClearLists leaves
        /// 34 energies and 34 labels.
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
            XrayEdgeEnergies.Add(EN551[0]);
            XrayEdgeEnergies.Add(EN552[0]);

            // Seventeen labels match the seventeen energies above by position, so label k names
            // XrayEdgeEnergies[k]. Adding a table means adding both entries at the same index.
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
        /// <summary>
        /// Empties the lists in place so GetXrayAbsorptionEnergies can run again without
        /// duplicates; XSINT501 is left for GetXS501 to reset.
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
