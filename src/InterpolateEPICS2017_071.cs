/*
 * Repeats the same sequence for the EPICS2017_071 data class, with twenty-two tables in the
 * combined chain. First, InterpolateLinear projects each table onto MyVariables.EnergyList and
 * chains the shell tables into XSINT522. Next, GetXS501 sums five lists per energy into a total in
 * b/atom. GetXrayAbsorptionEnergies builds matching energy and label lists for twenty-two edges.
 * Every field is static and shared, so callers must run ClearLists before reusing the class for a
 * new grid.
 */
using System.Collections.Generic;
using System.Linq;

namespace ObriTra
{
    /// <summary>
    /// All members are static, so only one result set for this data class exists at a time in the
    /// program.
    /// </summary>
    internal class InterpolateEPICS2017_071
    {
        /// <summary>
        /// Index i of each XSINT list corresponds to MyVariables.EnergyList[i] once
        /// InterpolateLinear has run.
        /// </summary>
        public static List<double> XSINT502 = new List<double>();
        public static List<double> XSINT504 = new List<double>();
        public static List<double> XSINT515 = new List<double>();
        public static List<double> XSINT517 = new List<double>();
        /// <summary>
        /// Combined result of the tables EN534 through EN554 plus EN559, built in
        /// InterpolateLinear.
        /// </summary>
        public static List<double> XSINT522 = new List<double>();

        /// <summary>
        /// Kept in step with XrayEdgeLabels; both lists hold twenty-two entries after one call to
        /// GetXrayAbsorptionEnergies.
        /// </summary>
        public static List<double> XrayEdgeEnergies = new List<double>();
        public static List<string> XrayEdgeLabels = new List<string>();

        //In b/atom
        public static List<double> XSINT501 = new List<double>();

        /// <summary>
        /// Produces the total by adding the five XSINT lists at each energy index, and depends on
        /// InterpolateLinear having filled them for the current grid.
        /// </summary>
        public static void GetXS501()
        {
            // XSINT501 is rebuilt from scratch each time, so stale totals from a previous grid
            // cannot remain.
            XSINT501.Clear();
            // Iterates over the grid length; every XSINT list needs at least this many entries, or
            // indexing throws ArgumentOutOfRangeException.
            for (int i = 0; i < MyVariables.EnergyList.Count; i++)
            {
                // With grid values of 1, 1, 1, 1 and 6 at one index, the stored total there is 10.
                XSINT501.Add(XSINT502[i] + XSINT504[i] + XSINT515[i] + XSINT517[i] + XSINT522[i]);

            }

        }




        /// <summary>
        /// Interpolates every table onto the same grid array. Each table's energies and values are
        /// passed as a pair, so EN and XS arrays with the same suffix must line up.
        /// </summary>
        public static void InterpolateLinear()
        {
            XSINT502 = MyMethodsInterpolation.LinearImplement(EPICS2017_071.EN502, EPICS2017_071.XS502, MyVariables.EnergyList.ToArray()).ToList();
            XSINT504 = MyMethodsInterpolation.LinearImplement(EPICS2017_071.EN504, EPICS2017_071.XS504, MyVariables.EnergyList.ToArray()).ToList();
            XSINT515 = MyMethodsInterpolation.LinearImplement(EPICS2017_071.EN515, EPICS2017_071.XS515, MyVariables.EnergyList.ToArray()).ToList();
            XSINT517 = MyMethodsInterpolation.LinearImplement(EPICS2017_071.EN517, EPICS2017_071.XS517, MyVariables.EnergyList.ToArray()).ToList();
            // Starts the XSINT522 chain from the EN534 table; each later line combines the running
            // result with one more interpolated table through AddListSubToMain.
            XSINT522 = MyMethodsInterpolation.LinearImplement(EPICS2017_071.EN534, EPICS2017_071.XS534, MyVariables.EnergyList.ToArray()).ToList();
            // The order of these calls sets the order tables enter the chain, ending with EN559
            // after EN553 and EN554.
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_071.EN535, EPICS2017_071.XS535, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_071.EN536, EPICS2017_071.XS536, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_071.EN537, EPICS2017_071.XS537, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_071.EN538, EPICS2017_071.XS538, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_071.EN539, EPICS2017_071.XS539, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_071.EN540, EPICS2017_071.XS540, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_071.EN541, EPICS2017_071.XS541, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_071.EN542, EPICS2017_071.XS542, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_071.EN543, EPICS2017_071.XS543, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_071.EN544, EPICS2017_071.XS544, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_071.EN545, EPICS2017_071.XS545, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_071.EN546, EPICS2017_071.XS546, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_071.EN547, EPICS2017_071.XS547, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_071.EN548, EPICS2017_071.XS548, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_071.EN549, EPICS2017_071.XS549, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_071.EN550, EPICS2017_071.XS550, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_071.EN551, EPICS2017_071.XS551, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_071.EN552, EPICS2017_071.XS552, MyVariables.EnergyList.ToArray()).ToList());
            // EN553 and EN554 are in this chain, giving twenty-two tables in total.
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_071.EN553, EPICS2017_071.XS553, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_071.EN554, EPICS2017_071.XS554, MyVariables.EnergyList.ToArray()).ToList());
            // Last link of the chain, matching the last edge energy and label.
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_071.EN559, EPICS2017_071.XS559, MyVariables.EnergyList.ToArray()).ToList());
        }


        /// <summary>
        /// Appends twenty-two edge energies and twenty-two labels without clearing first, so
        /// repeated calls need ClearLists in between.
        /// </summary>
        public static void GetXrayAbsorptionEnergies()
        {
            // Uses element 0 of each table as the edge energy; an empty table would throw here.
            XrayEdgeEnergies.Add(EPICS2017_071.EN534[0]);
            XrayEdgeEnergies.Add(EPICS2017_071.EN535[0]);
            XrayEdgeEnergies.Add(EPICS2017_071.EN536[0]);
            XrayEdgeEnergies.Add(EPICS2017_071.EN537[0]);
            XrayEdgeEnergies.Add(EPICS2017_071.EN538[0]);
            XrayEdgeEnergies.Add(EPICS2017_071.EN539[0]);
            XrayEdgeEnergies.Add(EPICS2017_071.EN540[0]);
            XrayEdgeEnergies.Add(EPICS2017_071.EN541[0]);
            XrayEdgeEnergies.Add(EPICS2017_071.EN542[0]);
            XrayEdgeEnergies.Add(EPICS2017_071.EN543[0]);
            XrayEdgeEnergies.Add(EPICS2017_071.EN544[0]);
            XrayEdgeEnergies.Add(EPICS2017_071.EN545[0]);
            XrayEdgeEnergies.Add(EPICS2017_071.EN546[0]);
            XrayEdgeEnergies.Add(EPICS2017_071.EN547[0]);
            XrayEdgeEnergies.Add(EPICS2017_071.EN548[0]);
            XrayEdgeEnergies.Add(EPICS2017_071.EN549[0]);
            XrayEdgeEnergies.Add(EPICS2017_071.EN550[0]);
            XrayEdgeEnergies.Add(EPICS2017_071.EN551[0]);
            XrayEdgeEnergies.Add(EPICS2017_071.EN552[0]);
            // The EN553 and EN554 entries line up with the O4 and O5 labels added below.
            XrayEdgeEnergies.Add(EPICS2017_071.EN553[0]);
            XrayEdgeEnergies.Add(EPICS2017_071.EN554[0]);
            XrayEdgeEnergies.Add(EPICS2017_071.EN559[0]);

            // Added in the same order as the energies, so label i names the edge whose energy is
            // XrayEdgeEnergies[i].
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
            // O4 and O5 pair with EN553 and EN554, keeping both lists at twenty-two entries.
            XrayEdgeLabels.Add("O4 (5D3/2)");
            XrayEdgeLabels.Add("O5 (5D5/2)");
            // Final label, pairing with EN559.
            XrayEdgeLabels.Add("P1 (6S1/2)");
        }

        /// <summary>
        /// Empties all shared lists except XSINT501, which GetXS501 clears on its own.
        /// </summary>
        public static void ClearLists()
        {
            XSINT502.Clear();
            XSINT504.Clear();
            XSINT515.Clear();
            XSINT517.Clear();
            XSINT522.Clear();
            // Needed before GetXrayAbsorptionEnergies runs again, since that method only appends.
            XrayEdgeEnergies.Clear();
            XrayEdgeLabels.Clear();
        }
    }
}
