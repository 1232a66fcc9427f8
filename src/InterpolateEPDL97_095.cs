/*
 * Resamples the tabulated energy and cross-section pairs held in EPDL97_095 onto the shared grid
 * MyVariables.EnergyList, then totals them at each grid point. InterpolateLinear has to run first.
 * It fills four component lists from one table each, and it builds XSINT522 by combining 27
 * further tables into a single list. GetXS501 then adds the five lists point by point into
 * XSINT501, so every one of them needs at least EnergyList.Count entries.
 * GetXrayAbsorptionEnergies separately collects the first energy of each of those 27 tables with a
 * matching label, and ClearLists empties the shared lists between runs.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace ObriTra
{
    /// <summary>
    /// Every member is static, so the lists are shared across the program and keep the last run's
    /// results until ClearLists or another run replaces them.
    /// </summary>
    class InterpolateEPDL97_095
    {

        /// <summary>
        /// XSINT502, XSINT504, XSINT515 and XSINT517 each hold one table's values, index-aligned
        /// with MyVariables.EnergyList after InterpolateLinear. InterpolateLinear assigns new list
        /// objects, so references taken before a run keep the old data.
        /// </summary>
        public static List<double> XSINT502 = new List<double>();
        public static List<double> XSINT504 = new List<double>();
        public static List<double> XSINT515 = new List<double>();
        public static List<double> XSINT517 = new List<double>();
        /// <summary>
        /// Holds the combined result of the 27 tables EN534 to EN570, built up in InterpolateLinear
        /// rather than read from one table.
        /// </summary>
        public static List<double> XSINT522 = new List<double>();

        /// <summary>
        /// Filled only by GetXrayAbsorptionEnergies. Entry i here belongs with entry i of
        /// XrayEdgeLabels, so both lists must be appended in the same order.
        /// </summary>
        public static List<double> XrayEdgeEnergies = new List<double>();
        public static List<string> XrayEdgeLabels = new List<string>();
        /// <summary>
        /// Per-grid-point total written by GetXS501. ClearLists leaves it untouched, but GetXS501
        /// empties it itself before refilling.
        /// </summary>
        public static List<double> XSINT501 = new List<double>();

        /// <summary>
        /// Sums the five component lists point by point. For example, if at the second energy the
        /// lists hold 2.0, 0.5, 0.1, 0.0 and 10.0, then XSINT501[1] becomes 12.6. Call
        /// InterpolateLinear first with the current grid; otherwise a component list can be shorter
        /// than EnergyList and the indexing throws.
        /// </summary>
        public static void GetXS501() //add for the total XS
        {
            // Clearing first keeps a repeated call from appending a second set of totals after the
            // first.
            XSINT501.Clear();

            // The bound is the grid length, not the lengths of the component lists. An empty grid
            // leaves XSINT501 empty.
            for (int i = 0; i < MyVariables.EnergyList.Count; i++)
            {
                //These are the different individual components contributing to XCOM hypothetical values in barns.
                XSINT501.Add
                    (
                      XSINT502[i] +
                      XSINT504[i] +
                      XSINT515[i] +
                      XSINT517[i] +
                      XSINT522[i]
                     );
            }
        }

        /// <summary>
        /// Each call interpolates one EN/XS table pair linearly onto a fresh array copy of
        /// MyVariables.EnergyList. The resulting list is meant to line up with the grid by index,
        /// as GetXS501 assumes.
        /// </summary>
        public static void InterpolateLinear()
        {
            XSINT502 = MyMethodsInterpolation.LinearImplement(EPDL97_095.EN502, EPDL97_095.XS502, MyVariables.EnergyList.ToArray()).ToList();
            XSINT504 = MyMethodsInterpolation.LinearImplement(EPDL97_095.EN504, EPDL97_095.XS504, MyVariables.EnergyList.ToArray()).ToList();
            XSINT515 = MyMethodsInterpolation.LinearImplement(EPDL97_095.EN515, EPDL97_095.XS515, MyVariables.EnergyList.ToArray()).ToList();
            XSINT517 = MyMethodsInterpolation.LinearImplement(EPDL97_095.EN517, EPDL97_095.XS517, MyVariables.EnergyList.ToArray()).ToList();
            // XSINT522 is seeded from table 534 alone, and the lines below fold in 535 through 570
            // one at a time. This assignment must stay first, or it would overwrite everything
            // accumulated before it.
            XSINT522 = MyMethodsInterpolation.LinearImplement(EPDL97_095.EN534, EPDL97_095.XS534, MyVariables.EnergyList.ToArray()).ToList();

            // AddListSubToMain combines the running XSINT522 with the newly interpolated table,
            // and its result replaces XSINT522. The numbering skips 557, 558 and 562 to 569, so
            // only the tables listed here contribute.
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain( XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_095.EN535, EPDL97_095.XS535, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain( XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_095.EN536, EPDL97_095.XS536, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain( XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_095.EN537, EPDL97_095.XS537, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain( XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_095.EN538, EPDL97_095.XS538, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain( XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_095.EN539, EPDL97_095.XS539, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain( XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_095.EN540, EPDL97_095.XS540, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain( XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_095.EN541, EPDL97_095.XS541, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain( XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_095.EN542, EPDL97_095.XS542, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain( XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_095.EN543, EPDL97_095.XS543, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain( XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_095.EN544, EPDL97_095.XS544, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain( XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_095.EN545, EPDL97_095.XS545, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain( XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_095.EN546, EPDL97_095.XS546, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain( XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_095.EN547, EPDL97_095.XS547, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain( XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_095.EN548, EPDL97_095.XS548, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain( XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_095.EN549, EPDL97_095.XS549, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain( XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_095.EN550, EPDL97_095.XS550, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain( XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_095.EN551, EPDL97_095.XS551, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain( XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_095.EN552, EPDL97_095.XS552, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain( XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_095.EN553, EPDL97_095.XS553, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain( XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_095.EN554, EPDL97_095.XS554, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain( XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_095.EN555, EPDL97_095.XS555, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain( XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_095.EN556, EPDL97_095.XS556, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain( XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_095.EN559, EPDL97_095.XS559, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain( XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_095.EN560, EPDL97_095.XS560, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain( XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_095.EN561, EPDL97_095.XS561, MyVariables.EnergyList.ToArray()).ToList());
            // Table 570 is the last one folded in. Its first energy and the Q1 label are likewise
            // the last entries added by GetXrayAbsorptionEnergies.
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain( XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_095.EN570, EPDL97_095.XS570, MyVariables.EnergyList.ToArray()).ToList());
        }

        /// <summary>
        /// For each of the 27 tables that feed XSINT522, appends its first tabulated energy to
        /// XrayEdgeEnergies and a shell label to XrayEdgeLabels. It does not clear first, so a
        /// second call without ClearLists duplicates both lists.
        /// </summary>
        public static void GetXrayAbsorptionEnergies()
        {
            // Index 0 is taken as the table's starting energy, and an empty table makes this
            // throw. The order here, 534 upward, must match the label order below.
            XrayEdgeEnergies.Add(EPDL97_095.EN534[0]);
            XrayEdgeEnergies.Add(EPDL97_095.EN535[0]);
            XrayEdgeEnergies.Add(EPDL97_095.EN536[0]);
            XrayEdgeEnergies.Add(EPDL97_095.EN537[0]);
            XrayEdgeEnergies.Add(EPDL97_095.EN538[0]);
            XrayEdgeEnergies.Add(EPDL97_095.EN539[0]);
            XrayEdgeEnergies.Add(EPDL97_095.EN540[0]);
            XrayEdgeEnergies.Add(EPDL97_095.EN541[0]);
            XrayEdgeEnergies.Add(EPDL97_095.EN542[0]);
            XrayEdgeEnergies.Add(EPDL97_095.EN543[0]);
            XrayEdgeEnergies.Add(EPDL97_095.EN544[0]);
            XrayEdgeEnergies.Add(EPDL97_095.EN545[0]);
            XrayEdgeEnergies.Add(EPDL97_095.EN546[0]);
            XrayEdgeEnergies.Add(EPDL97_095.EN547[0]);
            XrayEdgeEnergies.Add(EPDL97_095.EN548[0]);
            XrayEdgeEnergies.Add(EPDL97_095.EN549[0]);
            XrayEdgeEnergies.Add(EPDL97_095.EN550[0]);
            XrayEdgeEnergies.Add(EPDL97_095.EN551[0]);
            XrayEdgeEnergies.Add(EPDL97_095.EN552[0]);
            XrayEdgeEnergies.Add(EPDL97_095.EN553[0]);
            XrayEdgeEnergies.Add(EPDL97_095.EN554[0]);
            XrayEdgeEnergies.Add(EPDL97_095.EN555[0]);
            XrayEdgeEnergies.Add(EPDL97_095.EN556[0]);
            XrayEdgeEnergies.Add(EPDL97_095.EN559[0]);
            XrayEdgeEnergies.Add(EPDL97_095.EN560[0]);
            XrayEdgeEnergies.Add(EPDL97_095.EN561[0]);
            XrayEdgeEnergies.Add(EPDL97_095.EN570[0]);
            
            // These 27 labels follow the same order as the energies above, K first and Q1 last, so
            // XrayEdgeLabels[i] names XrayEdgeEnergies[i].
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
            XrayEdgeLabels.Add("Q1 (7S1/2)");

        }

        /// <summary>
        /// Empties the component lists and the edge lists. InterpolateLinear replaces the component
        /// lists anyway, but the edge lists only grow unless this is called between runs.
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
