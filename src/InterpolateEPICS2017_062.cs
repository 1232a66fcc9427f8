/*
 * Resamples the EPICS2017_062 tables onto the shared energy grid in MyVariables.EnergyList and
 * keeps the results in public static lists that other code reads directly. InterpolateLinear fills
 * four lists from one table apiece and builds XSINT522 from twenty further tables combined in
 * sequence. GetXS501 then adds the five lists index by index into XSINT501, so it must run after
 * InterpolateLinear and against the same grid. GetXrayAbsorptionEnergies records the first energy
 * of each of those twenty tables with a label, and ClearLists empties the shared lists before a
 * new run.
 */
using System.Collections.Generic;
using System.Linq;

namespace ObriTra
{


    /// <summary>
    /// Every member is static, so the program shares one set of these lists, and each call
    /// overwrites or extends that single state.
    /// </summary>
    class InterpolateEPICS2017_062
    {
        public static List<double> XSINT502 = new List<double>();
        public static List<double> XSINT504 = new List<double>();
        public static List<double> XSINT515 = new List<double>();
        public static List<double> XSINT517 = new List<double>();
        public static List<double> XSINT522 = new List<double>();
        /// <summary>
        /// XrayEdgeEnergies and XrayEdgeLabels are parallel lists: entry i of one belongs with
        /// entry i of the other.
        /// </summary>
        public static List<double> XrayEdgeEnergies = new List<double>();
        public static List<string> XrayEdgeLabels = new List<string>();

        public static List<double> XSINT501 = new List<double>();


        public static void GetXS501()
        {

            // Clearing first keeps a repeated call from appending a second run of sums after the
            // first.
            XSINT501.Clear();

            // The loop length comes from the grid, not from the five lists, so each list needs at
            // least EnergyList.Count entries. A list emptied by ClearLists and not refilled by
            // InterpolateLinear makes the indexing throw ArgumentOutOfRangeException.
            for (int e = 0; e < MyVariables.EnergyList.Count; e++)
            {

                // Sums the five values at the same grid index; for example, 1.0, 0.5, 0.2, 0.1 and
                // 3.0 at index e give 4.8 in XSINT501[e].
                XSINT501.Add(XSINT502[e] + XSINT504[e] + XSINT515[e] + XSINT517[e] + XSINT522[e]);
            }
        }

        /// <summary>
        /// Each assignment replaces the field with a new list instead of filling the old one, so a
        /// reference taken earlier keeps its old values. Every table goes in as its energy array,
        /// its value array and a fresh array copy of the grid.
        /// </summary>
        public static void InterpolateLinear()
        {
            XSINT502 = MyMethodsInterpolation.LinearImplement(EPICS2017_062.EN502, EPICS2017_062.XS502, MyVariables.EnergyList.ToArray()).ToList();
            XSINT504 = MyMethodsInterpolation.LinearImplement(EPICS2017_062.EN504, EPICS2017_062.XS504, MyVariables.EnergyList.ToArray()).ToList();
            XSINT515 = MyMethodsInterpolation.LinearImplement(EPICS2017_062.EN515, EPICS2017_062.XS515, MyVariables.EnergyList.ToArray()).ToList();
            XSINT517 = MyMethodsInterpolation.LinearImplement(EPICS2017_062.EN517, EPICS2017_062.XS517, MyVariables.EnergyList.ToArray()).ToList();
            // XSINT522 starts from the EN534/XS534 table alone. Each line below passes the running
            // XSINT522, with one more interpolated table, to AddListSubToMain, and its result
            // replaces the field.
            XSINT522 = MyMethodsInterpolation.LinearImplement(EPICS2017_062.EN534, EPICS2017_062.XS534, MyVariables.EnergyList.ToArray()).ToList();
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_062.EN535, EPICS2017_062.XS535, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_062.EN536, EPICS2017_062.XS536, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_062.EN537, EPICS2017_062.XS537, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_062.EN538, EPICS2017_062.XS538, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_062.EN539, EPICS2017_062.XS539, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_062.EN540, EPICS2017_062.XS540, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_062.EN541, EPICS2017_062.XS541, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_062.EN542, EPICS2017_062.XS542, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_062.EN543, EPICS2017_062.XS543, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_062.EN544, EPICS2017_062.XS544, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_062.EN545, EPICS2017_062.XS545, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_062.EN546, EPICS2017_062.XS546, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_062.EN547, EPICS2017_062.XS547, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_062.EN548, EPICS2017_062.XS548, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_062.EN549, EPICS2017_062.XS549, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_062.EN550, EPICS2017_062.XS550, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_062.EN551, EPICS2017_062.XS551, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_062.EN552, EPICS2017_062.XS552, MyVariables.EnergyList.ToArray()).ToList());
            // The twenty tables read for XSINT522 are the same twenty whose first energies
            // GetXrayAbsorptionEnergies records, in the same order.
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_062.EN559, EPICS2017_062.XS559, MyVariables.EnergyList.ToArray()).ToList());
        }

        /// <summary>
        /// Appends without clearing, so two calls without ClearLists in between double both lists.
        /// Each energy is element 0 of its table, which throws if that table is empty.
        /// </summary>
        public static void GetXrayAbsorptionEnergies()
        {
            XrayEdgeEnergies.Add(EPICS2017_062.EN534[0]);
            XrayEdgeEnergies.Add(EPICS2017_062.EN535[0]);
            XrayEdgeEnergies.Add(EPICS2017_062.EN536[0]);
            XrayEdgeEnergies.Add(EPICS2017_062.EN537[0]);
            XrayEdgeEnergies.Add(EPICS2017_062.EN538[0]);
            XrayEdgeEnergies.Add(EPICS2017_062.EN539[0]);
            XrayEdgeEnergies.Add(EPICS2017_062.EN540[0]);
            XrayEdgeEnergies.Add(EPICS2017_062.EN541[0]);
            XrayEdgeEnergies.Add(EPICS2017_062.EN542[0]);
            XrayEdgeEnergies.Add(EPICS2017_062.EN543[0]);
            XrayEdgeEnergies.Add(EPICS2017_062.EN544[0]);
            XrayEdgeEnergies.Add(EPICS2017_062.EN545[0]);
            XrayEdgeEnergies.Add(EPICS2017_062.EN546[0]);
            XrayEdgeEnergies.Add(EPICS2017_062.EN547[0]);
            XrayEdgeEnergies.Add(EPICS2017_062.EN548[0]);
            XrayEdgeEnergies.Add(EPICS2017_062.EN549[0]);
            XrayEdgeEnergies.Add(EPICS2017_062.EN550[0]);
            XrayEdgeEnergies.Add(EPICS2017_062.EN551[0]);
            XrayEdgeEnergies.Add(EPICS2017_062.EN552[0]);
            XrayEdgeEnergies.Add(EPICS2017_062.EN559[0]);

            // Labels go in the same order as the energies above, so index 0 pairs EN534[0] with "K
            // (1S1/2)" and index 19 pairs EN559[0] with "P1 (6S1/2)". Reordering one sequence
            // without the other breaks the pairing.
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
        /// Empties the current lists in place, so references held elsewhere see them empty.
        /// XSINT501 is not cleared here and keeps its last sums until GetXS501 runs again.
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
