/*
 * Holds cross sections interpolated onto the shared energy grid MyVariables.EnergyList, plus a
 * table of X-ray absorption edge energies with their labels. InterpolateLinear fills four lists
 * from single EPDL97_091 energy/value table pairs and builds XSINT522 by combining 29 further
 * tables. GetXS501 must run after it, because it adds the five lists point by point into XSINT501.
 * GetXrayAbsorptionEnergies only appends, so ClearLists has to run between repeated uses. All
 * state lives in public static fields, so every caller shares the same lists.
 */
using System.Collections.Generic;
using System.Linq;

namespace ObriTra
{
    class InterpolateEPDL97_091
    {
        /// <summary>
        /// Each XSINT list holds one value per entry of MyVariables.EnergyList once
        /// InterpolateLinear has run; before that they are empty. InterpolateLinear assigns new
        /// list objects, so any reference taken earlier still points at the old list.
        /// </summary>
        public static List<double> XSINT502 = new List<double>();
        public static List<double> XSINT504 = new List<double>();
        public static List<double> XSINT515 = new List<double>();
        public static List<double> XSINT517 = new List<double>();
        public static List<double> XSINT522 = new List<double>();
        /// <summary>
        /// Filled in the same order as XrayEdgeLabels, so index i of both lists describes the same
        /// edge.
        /// </summary>
        public static List<double> XrayEdgeEnergies = new List<double>();
        /// <summary>
        /// Parallel to XrayEdgeEnergies: 29 labels for 29 energies, from "K (1S1/2)" at index 0 to
        /// "Q1 (7S1/2)" at index 28.
        /// </summary>
        public static List<string> XrayEdgeLabels = new List<string>();

        /// <summary>
        /// Reads XSINT502, 504, 515, 517 and 522 by the index of EnergyList, so each must hold at
        /// least EnergyList.Count values. Running it before InterpolateLinear, or after the grid
        /// grows, throws ArgumentOutOfRangeException.
        /// </summary>
        public static void GetXS501()
        {
            // Create the 50-1 cross section
            XSINT501.Clear();
            // The loop bound is the grid size, not the length of any XSINT list, so an empty grid
            // leaves XSINT501 empty.
            for (int ind = 0; ind < MyVariables.EnergyList.Count; ind++)
            {
                // Example: at one energy, values 1, 2, 3, 4 and 5 give XSINT501 an entry of 15.
                XSINT501.Add(XSINT502[ind] + XSINT504[ind] + XSINT515[ind] + XSINT517[ind] + XSINT522[ind]);
            };
        }

        /// <summary>
        /// Every call interpolates each tabulated EN/XS pair onto the current EnergyList, converted
        /// to an array for each call. Rerun it whenever the grid changes, then rerun GetXS501.
        /// </summary>
        public static void InterpolateLinear()
        {
            // Create the interpolated lists
            XSINT502 = MyMethodsInterpolation.LinearImplement(EPDL97_091.EN502, EPDL97_091.XS502, MyVariables.EnergyList.ToArray()).ToList();
            XSINT504 = MyMethodsInterpolation.LinearImplement(EPDL97_091.EN504, EPDL97_091.XS504, MyVariables.EnergyList.ToArray()).ToList();
            XSINT515 = MyMethodsInterpolation.LinearImplement(EPDL97_091.EN515, EPDL97_091.XS515, MyVariables.EnergyList.ToArray()).ToList();
            XSINT517 = MyMethodsInterpolation.LinearImplement(EPDL97_091.EN517, EPDL97_091.XS517, MyVariables.EnergyList.ToArray()).ToList();

            // Photo electric
            XSINT522 = MyMethodsInterpolation.LinearImplement(EPDL97_091.EN534, EPDL97_091.XS534, MyVariables.EnergyList.ToArray()).ToList();
            // Each step interpolates one more table and passes it with the running XSINT522 to
            // AddListSubToMain; the returned list replaces XSINT522. Starting from table 534 and
            // ending at 570, the final list folds in all 29 tables in the same order used by
            // GetXrayAbsorptionEnergies.
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_091.EN535, EPDL97_091.XS535, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_091.EN536, EPDL97_091.XS536, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_091.EN537, EPDL97_091.XS537, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_091.EN538, EPDL97_091.XS538, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_091.EN539, EPDL97_091.XS539, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_091.EN540, EPDL97_091.XS540, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_091.EN541, EPDL97_091.XS541, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_091.EN542, EPDL97_091.XS542, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_091.EN543, EPDL97_091.XS543, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_091.EN544, EPDL97_091.XS544, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_091.EN545, EPDL97_091.XS545, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_091.EN546, EPDL97_091.XS546, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_091.EN547, EPDL97_091.XS547, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_091.EN548, EPDL97_091.XS548, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_091.EN549, EPDL97_091.XS549, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_091.EN550, EPDL97_091.XS550, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_091.EN551, EPDL97_091.XS551, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_091.EN552, EPDL97_091.XS552, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_091.EN553, EPDL97_091.XS553, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_091.EN554, EPDL97_091.XS554, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_091.EN555, EPDL97_091.XS555, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_091.EN556, EPDL97_091.XS556, MyVariables.EnergyList.ToArray()).ToList());
            // The sequence moves from 556 straight to 559 here, the same as in
            // GetXrayAbsorptionEnergies, so the two methods cover the same set of tables.
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_091.EN559, EPDL97_091.XS559, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_091.EN560, EPDL97_091.XS560, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_091.EN561, EPDL97_091.XS561, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_091.EN562, EPDL97_091.XS562, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_091.EN563, EPDL97_091.XS563, MyVariables.EnergyList.ToArray()).ToList());
            // The last table is 570, which matches label index 28, "Q1 (7S1/2)", in the edge list.
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_091.EN570, EPDL97_091.XS570, MyVariables.EnergyList.ToArray()).ToList());
        }

        /// <summary>
        /// Takes element [0], the first tabulated energy, of each of the 29 tables as that table's
        /// edge energy, so an empty table throws here. Nothing is cleared first, so a second call
        /// without ClearLists gives 58 entries in each list and breaks no pairing, but it does
        /// duplicate every edge.
        /// </summary>
        public static void GetXrayAbsorptionEnergies()
        {
            // Get all X-ray absorption edge energies
            XrayEdgeEnergies.Add(EPDL97_091.EN534[0]);
            XrayEdgeEnergies.Add(EPDL97_091.EN535[0]);
            XrayEdgeEnergies.Add(EPDL97_091.EN536[0]);
            XrayEdgeEnergies.Add(EPDL97_091.EN537[0]);
            XrayEdgeEnergies.Add(EPDL97_091.EN538[0]);
            XrayEdgeEnergies.Add(EPDL97_091.EN539[0]);
            XrayEdgeEnergies.Add(EPDL97_091.EN540[0]);
            XrayEdgeEnergies.Add(EPDL97_091.EN541[0]);
            XrayEdgeEnergies.Add(EPDL97_091.EN542[0]);
            XrayEdgeEnergies.Add(EPDL97_091.EN543[0]);
            XrayEdgeEnergies.Add(EPDL97_091.EN544[0]);
            XrayEdgeEnergies.Add(EPDL97_091.EN545[0]);
            XrayEdgeEnergies.Add(EPDL97_091.EN546[0]);
            XrayEdgeEnergies.Add(EPDL97_091.EN547[0]);
            XrayEdgeEnergies.Add(EPDL97_091.EN548[0]);
            XrayEdgeEnergies.Add(EPDL97_091.EN549[0]);
            XrayEdgeEnergies.Add(EPDL97_091.EN550[0]);
            XrayEdgeEnergies.Add(EPDL97_091.EN551[0]);
            XrayEdgeEnergies.Add(EPDL97_091.EN552[0]);
            XrayEdgeEnergies.Add(EPDL97_091.EN553[0]);
            XrayEdgeEnergies.Add(EPDL97_091.EN554[0]);
            XrayEdgeEnergies.Add(EPDL97_091.EN555[0]);
            XrayEdgeEnergies.Add(EPDL97_091.EN556[0]);
            XrayEdgeEnergies.Add(EPDL97_091.EN559[0]);
            XrayEdgeEnergies.Add(EPDL97_091.EN560[0]);
            XrayEdgeEnergies.Add(EPDL97_091.EN561[0]);
            XrayEdgeEnergies.Add(EPDL97_091.EN562[0]);
            XrayEdgeEnergies.Add(EPDL97_091.EN563[0]);
            XrayEdgeEnergies.Add(EPDL97_091.EN570[0]);
            // The labels must stay in the same order as the energy tables above: the K label pairs
            // with EN534, "L1 (2S1/2)" with EN535, and so on down to "Q1 (7S1/2)" with EN570.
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
            XrayEdgeLabels.Add("O6 (5F5/2)");
            XrayEdgeLabels.Add("O7 (5F7/2)");
            XrayEdgeLabels.Add("P1 (6S1/2)");
            XrayEdgeLabels.Add("P2 (6P1/2)");
            XrayEdgeLabels.Add("P3 (6P3/2)");
            XrayEdgeLabels.Add("P4 (6D3/2)");
            XrayEdgeLabels.Add("P5 (6D5/2)");
            XrayEdgeLabels.Add("Q1 (7S1/2)");
        }

        /// <summary>
        /// Empties the five interpolated lists and both edge lists in place. Any reference held
        /// elsewhere sees the empty lists until InterpolateLinear assigns new ones.
        /// </summary>
        public static void ClearLists()
        {
            XSINT502.Clear();
            XSINT504.Clear();
            XSINT515.Clear();
            XSINT517.Clear();
            XSINT522.Clear();

            // Without this, repeated calls to GetXrayAbsorptionEnergies would keep adding entries.
            XrayEdgeEnergies.Clear();
            XrayEdgeLabels.Clear();
        }
        /// <summary>
        /// Combined result written only by GetXS501, which clears it first. ClearLists does not
        /// touch it, so it keeps its last values until GetXS501 runs again.
        /// </summary>
        public static List<double> XSINT501 = new List<double>();
    }
}
