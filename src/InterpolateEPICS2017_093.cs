/*
 * Interpolates EPICS2017_093 cross-section tables onto the shared energy grid in
 * MyVariables.EnergyList, and collects the subshell edge energies with their shell labels. Every
 * result lives in public static lists, so callers share one copy. InterpolateLinear must run
 * before GetXS501, because GetXS501 indexes the XSINT lists by grid position.
 * GetXrayAbsorptionEnergies only appends, so ClearLists has to run between repeated calls.
 * EnergyList should stay unchanged between interpolating and summing.
 */
using System.Collections.Generic;
using System.Linq;

namespace ObriTra
{
    /// <summary>
    /// Static holder. Nothing is instantiated, and the state persists until ClearLists or
    /// InterpolateLinear replaces it.
    /// </summary>
    internal class InterpolateEPICS2017_093
    {
        /// <summary>
        /// Cross sections interpolated onto EnergyList, one value per grid point. They start empty
        /// and are replaced with new list objects by InterpolateLinear.
        /// </summary>
        public static List<double> XSINT502 = new List<double>();
        public static List<double> XSINT504 = new List<double>();
        public static List<double> XSINT515 = new List<double>();
        public static List<double> XSINT517 = new List<double>();
        public static List<double> XSINT522 = new List<double>();
        /// <summary>
        /// First tabulated energy of each subshell table, in the same order as XrayEdgeLabels.
        /// </summary>
        public static List<double> XrayEdgeEnergies = new List<double>();
        /// <summary>
        /// Shell labels that pair with XrayEdgeEnergies by index, so both lists must be appended in
        /// matching order.
        /// </summary>
        public static List<string> XrayEdgeLabels = new List<string>();

        /// <summary>
        /// Element-wise total of the five interpolated lists. ClearLists does not touch it, but
        /// GetXS501 clears it on each call.
        /// </summary>
        public static List<double> XSINT501 = new List<double>();
        /// <summary>
        /// Rebuilds XSINT501 by summing the five interpolated lists at each grid index. For
        /// example, values 1, 2, 3, 4 and 5 at index i give 15.
        /// </summary>
        public static void GetXS501()
        {
            // Clearing first makes repeated calls give one sum per grid point instead of appending
            // a second copy.
            XSINT501.Clear();

            // The loop bound is EnergyList.Count, not the counts of the summed lists. Each XSINT
            // list must therefore have at least that many entries, which holds when
            // InterpolateLinear ran on the current grid.
            for (int i = 0; i < MyVariables.EnergyList.Count; i++)
            {
                // XSINT522 enters as a single term. It already carries the combined subshell
                // contributions built in InterpolateLinear.
                XSINT501.Add(XSINT502[i] + XSINT504[i] + XSINT515[i] + XSINT517[i] + XSINT522[i]);
            }
        }

        /// <summary>
        /// Interpolates each source table onto the current EnergyList. Each assignment replaces the
        /// field with a new list, so references taken before this call keep the old data.
        /// </summary>
        public static void InterpolateLinear()
        {
            // Each call passes a tabulated energy array, its matching cross-section array and the
            // target grid. The grid is converted to an array anew on every call.
            XSINT502 = MyMethodsInterpolation.LinearImplement(EPICS2017_093.EN502, EPICS2017_093.XS502, MyVariables.EnergyList.ToArray()).ToList();
            XSINT504 = MyMethodsInterpolation.LinearImplement(EPICS2017_093.EN504, EPICS2017_093.XS504, MyVariables.EnergyList.ToArray()).ToList();
            XSINT515 = MyMethodsInterpolation.LinearImplement(EPICS2017_093.EN515, EPICS2017_093.XS515, MyVariables.EnergyList.ToArray()).ToList();
            XSINT517 = MyMethodsInterpolation.LinearImplement(EPICS2017_093.EN517, EPICS2017_093.XS517, MyVariables.EnergyList.ToArray()).ToList();

            // XSINT522 is not interpolated from its own table here. It is seeded from table 534,
            // overwriting the line above it in order, and the remaining subshell tables are folded
            // in below.
            XSINT522 = MyMethodsInterpolation.LinearImplement(EPICS2017_093.EN534, EPICS2017_093.XS534, MyVariables.EnergyList.ToArray()).ToList();


            // Each subsequent subshell table is interpolated onto the same grid and merged into
            // the running XSINT522 through AddListSubToMain. The result is reassigned each time,
            // so every step builds on the previous one.
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_093.EN535, EPICS2017_093.XS535, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_093.EN536, EPICS2017_093.XS536, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_093.EN537, EPICS2017_093.XS537, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_093.EN538, EPICS2017_093.XS538, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_093.EN539, EPICS2017_093.XS539, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_093.EN540, EPICS2017_093.XS540, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_093.EN541, EPICS2017_093.XS541, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_093.EN542, EPICS2017_093.XS542, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_093.EN543, EPICS2017_093.XS543, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_093.EN544, EPICS2017_093.XS544, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_093.EN545, EPICS2017_093.XS545, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_093.EN546, EPICS2017_093.XS546, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_093.EN547, EPICS2017_093.XS547, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_093.EN548, EPICS2017_093.XS548, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_093.EN549, EPICS2017_093.XS549, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_093.EN550, EPICS2017_093.XS550, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_093.EN551, EPICS2017_093.XS551, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_093.EN552, EPICS2017_093.XS552, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_093.EN553, EPICS2017_093.XS553, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_093.EN554, EPICS2017_093.XS554, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_093.EN555, EPICS2017_093.XS555, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_093.EN556, EPICS2017_093.XS556, MyVariables.EnergyList.ToArray()).ToList());
            // The sequence jumps from 556 to 559 and later to 570. It uses exactly the same
            // tables, in the same order, as GetXrayAbsorptionEnergies.
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_093.EN559, EPICS2017_093.XS559, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_093.EN560, EPICS2017_093.XS560, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_093.EN561, EPICS2017_093.XS561, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_093.EN562, EPICS2017_093.XS562, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_093.EN563, EPICS2017_093.XS563, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_093.EN570, EPICS2017_093.XS570, MyVariables.EnergyList.ToArray()).ToList());
        }

        /// <summary>
        /// Appends one edge energy per subshell table, 29 in all, followed by 29 labels. Nothing is
        /// cleared first, so a second call without ClearLists doubles both lists.
        /// </summary>
        public static void GetXrayAbsorptionEnergies()
        {
            // Index 0 is the lowest tabulated energy of the table, which is taken as its edge
            // energy. It throws if that table is empty.
            XrayEdgeEnergies.Add(EPICS2017_093.EN534[0]);
            XrayEdgeEnergies.Add(EPICS2017_093.EN535[0]);
            XrayEdgeEnergies.Add(EPICS2017_093.EN536[0]);
            XrayEdgeEnergies.Add(EPICS2017_093.EN537[0]);
            XrayEdgeEnergies.Add(EPICS2017_093.EN538[0]);
            XrayEdgeEnergies.Add(EPICS2017_093.EN539[0]);
            XrayEdgeEnergies.Add(EPICS2017_093.EN540[0]);
            XrayEdgeEnergies.Add(EPICS2017_093.EN541[0]);
            XrayEdgeEnergies.Add(EPICS2017_093.EN542[0]);
            XrayEdgeEnergies.Add(EPICS2017_093.EN543[0]);
            XrayEdgeEnergies.Add(EPICS2017_093.EN544[0]);
            XrayEdgeEnergies.Add(EPICS2017_093.EN545[0]);
            XrayEdgeEnergies.Add(EPICS2017_093.EN546[0]);
            XrayEdgeEnergies.Add(EPICS2017_093.EN547[0]);
            XrayEdgeEnergies.Add(EPICS2017_093.EN548[0]);
            XrayEdgeEnergies.Add(EPICS2017_093.EN549[0]);
            XrayEdgeEnergies.Add(EPICS2017_093.EN550[0]);
            XrayEdgeEnergies.Add(EPICS2017_093.EN551[0]);
            XrayEdgeEnergies.Add(EPICS2017_093.EN552[0]);
            XrayEdgeEnergies.Add(EPICS2017_093.EN553[0]);
            XrayEdgeEnergies.Add(EPICS2017_093.EN554[0]);
            XrayEdgeEnergies.Add(EPICS2017_093.EN555[0]);
            XrayEdgeEnergies.Add(EPICS2017_093.EN556[0]);
            // The numbering skips 557 and 558 here. The label list has no entries for them either,
            // so the pairing by index still holds.
            XrayEdgeEnergies.Add(EPICS2017_093.EN559[0]);
            XrayEdgeEnergies.Add(EPICS2017_093.EN560[0]);
            XrayEdgeEnergies.Add(EPICS2017_093.EN561[0]);
            XrayEdgeEnergies.Add(EPICS2017_093.EN562[0]);
            XrayEdgeEnergies.Add(EPICS2017_093.EN563[0]);
            XrayEdgeEnergies.Add(EPICS2017_093.EN570[0]);

            //X-ray edge labels
            XrayEdgeLabels.Add("K (1S1/2)");
            // The labels follow the same shell order as the energy appends above. Inserting or
            // removing an energy without a matching label shifts every later pair.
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
            // Final entry, matching the table-570 energy: the 29th energy pairs with the 29th
            // label.
            XrayEdgeLabels.Add("Q1 (7S1/2)");

        }

        /// <summary>
        /// Empties the interpolated lists and the edge lists so the grid or edge data can be
        /// rebuilt from scratch.
        /// </summary>
        public static void ClearLists()
        {
            XSINT502.Clear();
            XSINT504.Clear();
            XSINT515.Clear();
            XSINT517.Clear();
            XSINT522.Clear();
            // Needed before calling GetXrayAbsorptionEnergies again, since that method only
            // appends.
            XrayEdgeEnergies.Clear(); 
            XrayEdgeLabels.Clear();
        }
    }
}
