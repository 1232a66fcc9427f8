/*
 * Interpolates the energy/value tables of EPDL97_076 onto MyVariables.EnergyList and stores the
 * results in static lists, following the same steps as InterpolateEPDL97_075. InterpolateLinear
 * produces four lists straight from single tables and a fifth, XSINT522, by chaining 22 tables
 * through AddListSubToMain. GetXS501 totals those five lists at each grid position into XSINT501
 * and relies on InterpolateLinear having run first on the same grid. GetXrayAbsorptionEnergies
 * appends each of the 22 tables' first energy with a label, and ClearLists resets the lists
 * between runs.
 */
using System.Collections.Generic;
using System.Linq;

namespace ObriTra
{
    /// <summary>
    /// Holds only static state, so all callers read and write the same lists.
    /// </summary>
    class InterpolateEPDL97_076
    {
        /// <summary>
        /// Reads position i of all five lists for every grid index, so any list shorter than
        /// EnergyList makes the indexer throw ArgumentOutOfRangeException; running
        /// InterpolateLinear on the current grid beforehand is the required order.
        /// </summary>
        public static void GetXS501()
        {
            // Clearing first keeps XSINT501 the same length as the grid across repeat calls; an
            // empty grid leaves it empty.
            XSINT501.Clear();
            for (int i = 0; i < MyVariables.EnergyList.Count; i++)
            {
                // Example: 2.0, 1.0, 0.5, 0.5 and 4.0 at the same position of the five lists sum
                // to 8.0 in XSINT501.
                XSINT501.Add(
                    XSINT502[i] + XSINT504[i] + XSINT515[i] + XSINT517[i] + XSINT522[i]
                );
            }
        }

        /// <summary>
        /// Each table is interpolated linearly at every energy of the grid. The fields are
        /// reassigned to new lists, not refilled, so an earlier reference to one of them does not
        /// see the new values.
        /// </summary>
        public static void InterpolateLinear()
        {
            XSINT502 = (MyMethodsInterpolation.LinearImplement(EPDL97_076.EN502, EPDL97_076.XS502, MyVariables.EnergyList.ToArray())).ToList();
            XSINT504 = (MyMethodsInterpolation.LinearImplement(EPDL97_076.EN504, EPDL97_076.XS504, MyVariables.EnergyList.ToArray())).ToList();
            XSINT515 = (MyMethodsInterpolation.LinearImplement(EPDL97_076.EN515, EPDL97_076.XS515, MyVariables.EnergyList.ToArray())).ToList();
            XSINT517 = (MyMethodsInterpolation.LinearImplement(EPDL97_076.EN517, EPDL97_076.XS517, MyVariables.EnergyList.ToArray())).ToList();

            // The first table seeds XSINT522; the next 21 lines each pass the running XSINT522 and
            // one more interpolated table to AddListSubToMain and keep its return value, so the
            // tables 534 to 554 and 559 all end up combined.
            XSINT522 = (MyMethodsInterpolation.LinearImplement(EPDL97_076.EN534, EPDL97_076.XS534, MyVariables.EnergyList.ToArray())).ToList();
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, (MyMethodsInterpolation.LinearImplement(EPDL97_076.EN535, EPDL97_076.XS535, MyVariables.EnergyList.ToArray())).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, (MyMethodsInterpolation.LinearImplement(EPDL97_076.EN536, EPDL97_076.XS536, MyVariables.EnergyList.ToArray())).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, (MyMethodsInterpolation.LinearImplement(EPDL97_076.EN537, EPDL97_076.XS537, MyVariables.EnergyList.ToArray())).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, (MyMethodsInterpolation.LinearImplement(EPDL97_076.EN538, EPDL97_076.XS538, MyVariables.EnergyList.ToArray())).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, (MyMethodsInterpolation.LinearImplement(EPDL97_076.EN539, EPDL97_076.XS539, MyVariables.EnergyList.ToArray())).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, (MyMethodsInterpolation.LinearImplement(EPDL97_076.EN540, EPDL97_076.XS540, MyVariables.EnergyList.ToArray())).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, (MyMethodsInterpolation.LinearImplement(EPDL97_076.EN541, EPDL97_076.XS541, MyVariables.EnergyList.ToArray())).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, (MyMethodsInterpolation.LinearImplement(EPDL97_076.EN542, EPDL97_076.XS542, MyVariables.EnergyList.ToArray())).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, (MyMethodsInterpolation.LinearImplement(EPDL97_076.EN543, EPDL97_076.XS543, MyVariables.EnergyList.ToArray())).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, (MyMethodsInterpolation.LinearImplement(EPDL97_076.EN544, EPDL97_076.XS544, MyVariables.EnergyList.ToArray())).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, (MyMethodsInterpolation.LinearImplement(EPDL97_076.EN545, EPDL97_076.XS545, MyVariables.EnergyList.ToArray())).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, (MyMethodsInterpolation.LinearImplement(EPDL97_076.EN546, EPDL97_076.XS546, MyVariables.EnergyList.ToArray())).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, (MyMethodsInterpolation.LinearImplement(EPDL97_076.EN547, EPDL97_076.XS547, MyVariables.EnergyList.ToArray())).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, (MyMethodsInterpolation.LinearImplement(EPDL97_076.EN548, EPDL97_076.XS548, MyVariables.EnergyList.ToArray())).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, (MyMethodsInterpolation.LinearImplement(EPDL97_076.EN549, EPDL97_076.XS549, MyVariables.EnergyList.ToArray())).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, (MyMethodsInterpolation.LinearImplement(EPDL97_076.EN550, EPDL97_076.XS550, MyVariables.EnergyList.ToArray())).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, (MyMethodsInterpolation.LinearImplement(EPDL97_076.EN551, EPDL97_076.XS551, MyVariables.EnergyList.ToArray())).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, (MyMethodsInterpolation.LinearImplement(EPDL97_076.EN552, EPDL97_076.XS552, MyVariables.EnergyList.ToArray())).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, (MyMethodsInterpolation.LinearImplement(EPDL97_076.EN553, EPDL97_076.XS553, MyVariables.EnergyList.ToArray())).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, (MyMethodsInterpolation.LinearImplement(EPDL97_076.EN554, EPDL97_076.XS554, MyVariables.EnergyList.ToArray())).ToList());
            // These are the same 22 tables, in the same order, whose first energies
            // GetXrayAbsorptionEnergies records.
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, (MyMethodsInterpolation.LinearImplement(EPDL97_076.EN559, EPDL97_076.XS559, MyVariables.EnergyList.ToArray())).ToList());
        }

        /// <summary>
        /// Appends without clearing, so calling it twice without ClearLists gives 44 energies and
        /// 44 labels. Energies and labels are paired by position.
        /// </summary>
        public static void GetXrayAbsorptionEnergies()
        {
            // Index 0 of each energy array is read, which throws if a table is empty.
            XrayEdgeEnergies.Add(EPDL97_076.EN534[0]);
            XrayEdgeEnergies.Add(EPDL97_076.EN535[0]);
            XrayEdgeEnergies.Add(EPDL97_076.EN536[0]);
            XrayEdgeEnergies.Add(EPDL97_076.EN537[0]);
            XrayEdgeEnergies.Add(EPDL97_076.EN538[0]);
            XrayEdgeEnergies.Add(EPDL97_076.EN539[0]);
            XrayEdgeEnergies.Add(EPDL97_076.EN540[0]);
            XrayEdgeEnergies.Add(EPDL97_076.EN541[0]);
            XrayEdgeEnergies.Add(EPDL97_076.EN542[0]);
            XrayEdgeEnergies.Add(EPDL97_076.EN543[0]);
            XrayEdgeEnergies.Add(EPDL97_076.EN544[0]);
            XrayEdgeEnergies.Add(EPDL97_076.EN545[0]);
            XrayEdgeEnergies.Add(EPDL97_076.EN546[0]);
            XrayEdgeEnergies.Add(EPDL97_076.EN547[0]);
            XrayEdgeEnergies.Add(EPDL97_076.EN548[0]);
            XrayEdgeEnergies.Add(EPDL97_076.EN549[0]);
            XrayEdgeEnergies.Add(EPDL97_076.EN550[0]);
            XrayEdgeEnergies.Add(EPDL97_076.EN551[0]);
            XrayEdgeEnergies.Add(EPDL97_076.EN552[0]);
            XrayEdgeEnergies.Add(EPDL97_076.EN553[0]);
            XrayEdgeEnergies.Add(EPDL97_076.EN554[0]);
            XrayEdgeEnergies.Add(EPDL97_076.EN559[0]);     
            
            // The 22 labels run K, L1 to L3, M1 to M5, N1 to N7, O1 to O5 and P1, matching the 22
            // energies above one to one, so the first energy of the 534 table pairs with K; both
            // blocks have to change together.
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
            XrayEdgeLabels.Add("O4 (5D3/2)");
            XrayEdgeLabels.Add("O5 (5D5/2)");
            XrayEdgeLabels.Add("P1 (6S1/2)");
        }

        /// <summary>
        /// Resets everything except XSINT501, which GetXS501 clears itself on each call.
        /// </summary>
        public static void ClearLists()
        {
            XSINT502.Clear();
            XSINT504.Clear();
            XSINT515.Clear();
            XSINT517.Clear();
            XSINT522.Clear();

            // Cleared together so their positions stay paired for the next
            // GetXrayAbsorptionEnergies call.
            XrayEdgeEnergies.Clear();
            XrayEdgeLabels.Clear();
        }

        /// <summary>
        /// One interpolated list per table, indexed like MyVariables.EnergyList and replaced whole
        /// by InterpolateLinear.
        /// </summary>
        public static List<double> XSINT502 = new List<double>();
        public static List<double> XSINT504 = new List<double>();
        public static List<double> XSINT515 = new List<double>();
        public static List<double> XSINT517 = new List<double>();
        /// <summary>
        /// Holds the combined 22-table result built up in InterpolateLinear.
        /// </summary>
        public static List<double> XSINT522 = new List<double>();
        /// <summary>
        /// First energy of each of the 22 tables; XrayEdgeLabels holds the name at the same
        /// position.
        /// </summary>
        public static List<double> XrayEdgeEnergies = new List<double>();
        public static List<string> XrayEdgeLabels = new List<string>();
        /// <summary>
        /// Position-by-position total of the five interpolated lists, written by GetXS501.
        /// </summary>
        public static List<double> XSINT501 = new List<double>();
    }
}
