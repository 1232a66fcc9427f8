/*
 * Eight parallel static holders, one for each EPICS2017_00N data class, map tabulated energy and
 * value arrays onto the shared grid MyVariables.EnergyList through
 * MyMethodsInterpolation.LinearImplement and keep the results in public static lists.
 * InterpolateLinear fills five per-grid lists. XSINT522 comes from the EN534 table and, in classes
 * 003 to 008, is merged with further shell tables through
 * MyMethodsSystemProcesses.AddListSubToMain. GetXS501 sums the five lists point by point into
 * XSINT501, so it has to run after InterpolateLinear has used the current grid.
 * GetXrayAbsorptionEnergies appends the first energy of each shell table with a matching label,
 * and ClearLists empties the shared lists between runs. Classes 001 and 002 read one shell table,
 * 003 and 004 read two, and 005 to 008 read four.
 */
using System.Collections.Generic;
using System.Linq;

namespace ObriTra
{
    /// <summary>
    /// Holds only static state, so every caller shares one set of lists. The EnergyList in force
    /// when InterpolateLinear runs fixes what the results are sampled on, and a later grid change
    /// leaves them stale until it runs again.
    /// </summary>
    internal class InterpolateEPICS2017_001
    {
        /// <summary>
        /// Starts empty. InterpolateLinear assigns a new list object here rather than filling this
        /// one, so a reference taken earlier keeps the old contents.
        /// </summary>
        public static List<double> XSINT502 = new List<double>();

        public static List<double> XSINT504 = new List<double>();

        public static List<double> XSINT515 = new List<double>();

        public static List<double> XSINT517 = new List<double>();

        public static List<double> XSINT522 = new List<double>();

        /// <summary>
        /// Parallel to XrayEdgeLabels: the energy at position i belongs to the label at position i,
        /// so both lists must be added to and cleared together.
        /// </summary>
        public static List<double> XrayEdgeEnergies = new List<double>();

        public static List<string> XrayEdgeLabels = new List<string>();

        public static List<double> XSINT501 = new List<double>();

        /// <summary>
        /// Rebuilds the point-by-point total of the five interpolated lists. Each list must hold at
        /// least MyVariables.EnergyList.Count values, or the List indexer throws
        /// ArgumentOutOfRangeException; values past that count are ignored. Example: entries 1, 2,
        /// 0.5, 0 and 3 at one index give 6.5 there.
        /// </summary>
        public static void GetXS501()
        {
            // Clearing first stops a second call from appending a second copy after the first
            // result.
            XSINT501.Clear();

            for (int index = 0; index < MyVariables.EnergyList.Count; index++)
                XSINT501.Add(XSINT502[index] + XSINT504[index] + XSINT515[index] + XSINT517[index] + XSINT522[index]);
        }

        /// <summary>
        /// Each call turns the current EnergyList into a fresh array and maps one table pair onto
        /// it. XSINT522 takes the EN534/XS534 pair, the only shell table this class reads.
        /// </summary>
        public static void InterpolateLinear()
        {
            XSINT502 = MyMethodsInterpolation.LinearImplement(EPICS2017_001.EN502, EPICS2017_001.XS502, MyVariables.EnergyList.ToArray()).ToList();
            XSINT504 = MyMethodsInterpolation.LinearImplement(EPICS2017_001.EN504, EPICS2017_001.XS504, MyVariables.EnergyList.ToArray()).ToList();
            XSINT515 = MyMethodsInterpolation.LinearImplement(EPICS2017_001.EN515, EPICS2017_001.XS515, MyVariables.EnergyList.ToArray()).ToList();
            XSINT517 = MyMethodsInterpolation.LinearImplement(EPICS2017_001.EN517, EPICS2017_001.XS517, MyVariables.EnergyList.ToArray()).ToList();
            XSINT522 = MyMethodsInterpolation.LinearImplement(EPICS2017_001.EN534, EPICS2017_001.XS534, MyVariables.EnergyList.ToArray()).ToList();
        }

        /// <summary>
        /// Appends without clearing, so two calls with no ClearLists between leave duplicate
        /// entries. Reading EN534[0] needs that table to be non-empty, and its first tabulated
        /// energy is recorded as the edge.
        /// </summary>
        public static void GetXrayAbsorptionEnergies()
        {
            XrayEdgeEnergies.Add(EPICS2017_001.EN534[0]);
            XrayEdgeLabels.Add("K (1S1/2)");
        }

        /// <summary>
        /// Empties the five interpolated lists and both edge lists. XSINT501 is not touched here;
        /// GetXS501 empties it itself on each call.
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

namespace ObriTra
{
    /// <summary>
    /// Same layout and call order as the 001 holder, but it reads EPICS2017_002. With one shell
    /// table it reports a single edge.
    /// </summary>
    internal class InterpolateEPICS2017_002
    {
        public static List<double> XSINT502 = new List<double>();

        public static List<double> XSINT504 = new List<double>();

        public static List<double> XSINT515 = new List<double>();

        public static List<double> XSINT517 = new List<double>();

        public static List<double> XSINT522 = new List<double>();

        public static List<double> XrayEdgeEnergies = new List<double>();

        public static List<string> XrayEdgeLabels = new List<string>();

        /// <summary>
        /// Holds the total built by GetXS501. It stays empty until that method runs and keeps its
        /// values through ClearLists.
        /// </summary>
        public static List<double> XSINT501 = new List<double>();

        public static void GetXS501()
        {
            XSINT501.Clear();

            // The loop is bounded by the grid size, not by the list sizes. After the grid grows
            // without a fresh InterpolateLinear, the indexer throws; after it shrinks, the first
            // entries of the old results are used without any error.
            for (int index = 0; index < MyVariables.EnergyList.Count; index++)
                XSINT501.Add(XSINT502[index] + XSINT504[index] + XSINT515[index] + XSINT517[index] + XSINT522[index]);
        }

        public static void InterpolateLinear()
        {
            // The order of these assignments does not affect the results, because each one reads
            // only the EPICS2017_002 arrays and the grid, not another XSINT list.
            XSINT502 = MyMethodsInterpolation.LinearImplement(EPICS2017_002.EN502, EPICS2017_002.XS502, MyVariables.EnergyList.ToArray()).ToList();
            XSINT504 = MyMethodsInterpolation.LinearImplement(EPICS2017_002.EN504, EPICS2017_002.XS504, MyVariables.EnergyList.ToArray()).ToList();
            XSINT515 = MyMethodsInterpolation.LinearImplement(EPICS2017_002.EN515, EPICS2017_002.XS515, MyVariables.EnergyList.ToArray()).ToList();
            XSINT517 = MyMethodsInterpolation.LinearImplement(EPICS2017_002.EN517, EPICS2017_002.XS517, MyVariables.EnergyList.ToArray()).ToList();
            XSINT522 = MyMethodsInterpolation.LinearImplement(EPICS2017_002.EN534, EPICS2017_002.XS534, MyVariables.EnergyList.ToArray()).ToList();
        }

        public static void GetXrayAbsorptionEnergies()
        {
            // EN534[0] is paired with the K (1S1/2) label added just after it, which keeps index 0
            // of both edge lists aligned.
            XrayEdgeEnergies.Add(EPICS2017_002.EN534[0]);
            XrayEdgeLabels.Add("K (1S1/2)");
        }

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

namespace ObriTra
{
    /// <summary>
    /// Adds a second shell table, EN535, to the single-table pattern. XSINT522 therefore merges two
    /// interpolated curves, and the edge lists get two entries.
    /// </summary>
    internal class InterpolateEPICS2017_003
    {
        public static List<double> XSINT502 = new List<double>();

        public static List<double> XSINT504 = new List<double>();

        public static List<double> XSINT515 = new List<double>();

        public static List<double> XSINT517 = new List<double>();

        public static List<double> XSINT522 = new List<double>();

        public static List<double> XrayEdgeEnergies = new List<double>();

        public static List<string> XrayEdgeLabels = new List<string>();

        public static List<double> XSINT501 = new List<double>();

        public static void GetXS501()
        {
            XSINT501.Clear();

            for (int index = 0; index < MyVariables.EnergyList.Count; index++)
                XSINT501.Add(XSINT502[index] + XSINT504[index] + XSINT515[index] + XSINT517[index] + XSINT522[index]);
        }

        public static void InterpolateLinear()
        {
            XSINT502 = MyMethodsInterpolation.LinearImplement(EPICS2017_003.EN502, EPICS2017_003.XS502, MyVariables.EnergyList.ToArray()).ToList();
            XSINT504 = MyMethodsInterpolation.LinearImplement(EPICS2017_003.EN504, EPICS2017_003.XS504, MyVariables.EnergyList.ToArray()).ToList();
            XSINT515 = MyMethodsInterpolation.LinearImplement(EPICS2017_003.EN515, EPICS2017_003.XS515, MyVariables.EnergyList.ToArray()).ToList();
            XSINT517 = MyMethodsInterpolation.LinearImplement(EPICS2017_003.EN517, EPICS2017_003.XS517, MyVariables.EnergyList.ToArray()).ToList();
            // This assignment has to come first. The next line passes the current XSINT522 into
            // AddListSubToMain, so moving it later would merge the EN535 curve into a stale or
            // empty list.
            XSINT522 = MyMethodsInterpolation.LinearImplement(EPICS2017_003.EN534, EPICS2017_003.XS534, MyVariables.EnergyList.ToArray()).ToList();
            // The EN535/XS535 pair is interpolated onto the same grid, so its entries line up
            // index by index with the EN534 result before AddListSubToMain combines them. The
            // returned list replaces XSINT522.
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_003.EN535, EPICS2017_003.XS535, MyVariables.EnergyList.ToArray()).ToList());
        }

        /// <summary>
        /// Energies are added before labels, but only the positions matter. Index 0 is K (1S1/2)
        /// from EN534, and index 1 is L1 (2S1/2) from EN535.
        /// </summary>
        public static void GetXrayAbsorptionEnergies()
        {
            XrayEdgeEnergies.Add(EPICS2017_003.EN534[0]);
            XrayEdgeEnergies.Add(EPICS2017_003.EN535[0]);
            XrayEdgeLabels.Add("K (1S1/2)");
            XrayEdgeLabels.Add("L1 (2S1/2)");
        }

        /// <summary>
        /// Run this between uses so that GetXrayAbsorptionEnergies starts from empty lists. Without
        /// it, each call appends the two edge entries again.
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

namespace ObriTra
{
    /// <summary>
    /// Reads EPICS2017_004 with the same two shell tables as the 003 holder. Its lists are separate
    /// static fields, so results for the two classes never mix.
    /// </summary>
    internal class InterpolateEPICS2017_004
    {
        public static List<double> XSINT502 = new List<double>();

        public static List<double> XSINT504 = new List<double>();

        public static List<double> XSINT515 = new List<double>();

        public static List<double> XSINT517 = new List<double>();

        public static List<double> XSINT522 = new List<double>();

        public static List<double> XrayEdgeEnergies = new List<double>();

        public static List<string> XrayEdgeLabels = new List<string>();

        public static List<double> XSINT501 = new List<double>();

        /// <summary>
        /// Sums in the fixed order 502, 504, 515, 517, 522. XSINT522 already carries both shell
        /// curves from InterpolateLinear.
        /// </summary>
        public static void GetXS501()
        {
            XSINT501.Clear();

            for (int index = 0; index < MyVariables.EnergyList.Count; index++)
                XSINT501.Add(XSINT502[index] + XSINT504[index] + XSINT515[index] + XSINT517[index] + XSINT522[index]);
        }

        public static void InterpolateLinear()
        {
            XSINT502 = MyMethodsInterpolation.LinearImplement(EPICS2017_004.EN502, EPICS2017_004.XS502, MyVariables.EnergyList.ToArray()).ToList();
            XSINT504 = MyMethodsInterpolation.LinearImplement(EPICS2017_004.EN504, EPICS2017_004.XS504, MyVariables.EnergyList.ToArray()).ToList();
            XSINT515 = MyMethodsInterpolation.LinearImplement(EPICS2017_004.EN515, EPICS2017_004.XS515, MyVariables.EnergyList.ToArray()).ToList();
            XSINT517 = MyMethodsInterpolation.LinearImplement(EPICS2017_004.EN517, EPICS2017_004.XS517, MyVariables.EnergyList.ToArray()).ToList();
            XSINT522 = MyMethodsInterpolation.LinearImplement(EPICS2017_004.EN534, EPICS2017_004.XS534, MyVariables.EnergyList.ToArray()).ToList();
            // Runs only after the EN534 result is in XSINT522. Both curves are sampled on the same
            // EnergyList contents before they are merged.
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_004.EN535, EPICS2017_004.XS535, MyVariables.EnergyList.ToArray()).ToList());
        }

        /// <summary>
        /// EN534 and EN535 each need at least one element. If EN535 is empty, the read throws after
        /// EN534's energy has been added but before any label, which leaves the two lists uneven
        /// until ClearLists runs.
        /// </summary>
        public static void GetXrayAbsorptionEnergies()
        {
            XrayEdgeEnergies.Add(EPICS2017_004.EN534[0]);
            XrayEdgeEnergies.Add(EPICS2017_004.EN535[0]);
            XrayEdgeLabels.Add("K (1S1/2)");
            XrayEdgeLabels.Add("L1 (2S1/2)");
        }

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

namespace ObriTra
{
    /// <summary>
    /// Extends the pattern to four shell tables, EN534 to EN537. XSINT522 is the merge of four
    /// interpolated curves, and four labelled edges are reported.
    /// </summary>
    internal class InterpolateEPICS2017_005
    {
        public static List<double> XSINT502 = new List<double>();

        public static List<double> XSINT504 = new List<double>();

        public static List<double> XSINT515 = new List<double>();

        public static List<double> XSINT517 = new List<double>();

        public static List<double> XSINT522 = new List<double>();

        public static List<double> XrayEdgeEnergies = new List<double>();

        public static List<string> XrayEdgeLabels = new List<string>();

        public static List<double> XSINT501 = new List<double>();

        public static void GetXS501()
        {
            XSINT501.Clear();

            for (int index = 0; index < MyVariables.EnergyList.Count; index++)
                XSINT501.Add(XSINT502[index] + XSINT504[index] + XSINT515[index] + XSINT517[index] + XSINT522[index]);
        }

        public static void InterpolateLinear()
        {
            XSINT502 = MyMethodsInterpolation.LinearImplement(EPICS2017_005.EN502, EPICS2017_005.XS502, MyVariables.EnergyList.ToArray()).ToList();
            XSINT504 = MyMethodsInterpolation.LinearImplement(EPICS2017_005.EN504, EPICS2017_005.XS504, MyVariables.EnergyList.ToArray()).ToList();
            XSINT515 = MyMethodsInterpolation.LinearImplement(EPICS2017_005.EN515, EPICS2017_005.XS515, MyVariables.EnergyList.ToArray()).ToList();
            XSINT517 = MyMethodsInterpolation.LinearImplement(EPICS2017_005.EN517, EPICS2017_005.XS517, MyVariables.EnergyList.ToArray()).ToList();
            // Seeds XSINT522 with the EN534 curve. Each of the three lines after it folds one more
            // shell curve into the running list, so the final value depends on this line running
            // first.
            XSINT522 = MyMethodsInterpolation.LinearImplement(EPICS2017_005.EN534, EPICS2017_005.XS534, MyVariables.EnergyList.ToArray()).ToList();
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_005.EN535, EPICS2017_005.XS535, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_005.EN536, EPICS2017_005.XS536, MyVariables.EnergyList.ToArray()).ToList());
            // The last merge. After it, XSINT522 holds the EN534 curve combined with the EN535,
            // EN536 and EN537 curves, all sampled on the same grid.
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_005.EN537, EPICS2017_005.XS537, MyVariables.EnergyList.ToArray()).ToList());
        }

        /// <summary>
        /// Produces four aligned pairs: index 0 is EN534[0] with K (1S1/2), 1 is EN535[0] with L1
        /// (2S1/2), 2 is EN536[0] with L2 (2P1/2), and 3 is EN537[0] with L3 (2P3/2). Another shell
        /// table would need both an energy and a label at the same position.
        /// </summary>
        public static void GetXrayAbsorptionEnergies()
        {
            XrayEdgeEnergies.Add(EPICS2017_005.EN534[0]);
            XrayEdgeEnergies.Add(EPICS2017_005.EN535[0]);
            XrayEdgeEnergies.Add(EPICS2017_005.EN536[0]);
            XrayEdgeEnergies.Add(EPICS2017_005.EN537[0]);
            XrayEdgeLabels.Add("K (1S1/2)");
            XrayEdgeLabels.Add("L1 (2S1/2)");
            XrayEdgeLabels.Add("L2 (2P1/2)");
            XrayEdgeLabels.Add("L3 (2P3/2)");
        }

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

namespace ObriTra
{
    /// <summary>
    /// Four-shell holder for EPICS2017_006. Apart from the data class it reads, its members behave
    /// as in the 005 holder.
    /// </summary>
    internal class InterpolateEPICS2017_006
    {
        public static List<double> XSINT502 = new List<double>();

        public static List<double> XSINT504 = new List<double>();

        public static List<double> XSINT515 = new List<double>();

        public static List<double> XSINT517 = new List<double>();

        public static List<double> XSINT522 = new List<double>();

        public static List<double> XrayEdgeEnergies = new List<double>();

        public static List<string> XrayEdgeLabels = new List<string>();

        public static List<double> XSINT501 = new List<double>();

        public static void GetXS501()
        {
            XSINT501.Clear();

            // Runs once per grid point, so an N-point grid leaves XSINT501 with N entries; a
            // 3-point EnergyList, for example, gives 3 entries.
            for (int index = 0; index < MyVariables.EnergyList.Count; index++)
                XSINT501.Add(XSINT502[index] + XSINT504[index] + XSINT515[index] + XSINT517[index] + XSINT522[index]);
        }

        public static void InterpolateLinear()
        {
            // Each line calls ToArray on EnergyList again, so the grid is copied eight times per
            // call. The copies hold the same values as long as nothing changes EnergyList during
            // the call.
            XSINT502 = MyMethodsInterpolation.LinearImplement(EPICS2017_006.EN502, EPICS2017_006.XS502, MyVariables.EnergyList.ToArray()).ToList();
            XSINT504 = MyMethodsInterpolation.LinearImplement(EPICS2017_006.EN504, EPICS2017_006.XS504, MyVariables.EnergyList.ToArray()).ToList();
            XSINT515 = MyMethodsInterpolation.LinearImplement(EPICS2017_006.EN515, EPICS2017_006.XS515, MyVariables.EnergyList.ToArray()).ToList();
            XSINT517 = MyMethodsInterpolation.LinearImplement(EPICS2017_006.EN517, EPICS2017_006.XS517, MyVariables.EnergyList.ToArray()).ToList();
            XSINT522 = MyMethodsInterpolation.LinearImplement(EPICS2017_006.EN534, EPICS2017_006.XS534, MyVariables.EnergyList.ToArray()).ToList();
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_006.EN535, EPICS2017_006.XS535, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_006.EN536, EPICS2017_006.XS536, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_006.EN537, EPICS2017_006.XS537, MyVariables.EnergyList.ToArray()).ToList());
        }

        public static void GetXrayAbsorptionEnergies()
        {
            XrayEdgeEnergies.Add(EPICS2017_006.EN534[0]);
            XrayEdgeEnergies.Add(EPICS2017_006.EN535[0]);
            XrayEdgeEnergies.Add(EPICS2017_006.EN536[0]);
            XrayEdgeEnergies.Add(EPICS2017_006.EN537[0]);
            XrayEdgeLabels.Add("K (1S1/2)");
            XrayEdgeLabels.Add("L1 (2S1/2)");
            XrayEdgeLabels.Add("L2 (2P1/2)");
            XrayEdgeLabels.Add("L3 (2P3/2)");
        }

        /// <summary>
        /// Clears the list objects currently assigned to the fields. InterpolateLinear replaces
        /// those objects, so older references held elsewhere are not emptied by this call.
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

namespace ObriTra
{
    /// <summary>
    /// Four-shell holder for EPICS2017_007. GetXrayAbsorptionEnergies reads only the EPICS2017_007
    /// tables, not the grid, so it can run before or after InterpolateLinear and GetXS501.
    /// </summary>
    internal class InterpolateEPICS2017_007
    {
        public static List<double> XSINT502 = new List<double>();

        public static List<double> XSINT504 = new List<double>();

        public static List<double> XSINT515 = new List<double>();

        public static List<double> XSINT517 = new List<double>();

        public static List<double> XSINT522 = new List<double>();

        public static List<double> XrayEdgeEnergies = new List<double>();

        public static List<string> XrayEdgeLabels = new List<string>();

        public static List<double> XSINT501 = new List<double>();

        public static void GetXS501()
        {
            XSINT501.Clear();

            for (int index = 0; index < MyVariables.EnergyList.Count; index++)
                XSINT501.Add(XSINT502[index] + XSINT504[index] + XSINT515[index] + XSINT517[index] + XSINT522[index]);
        }

        public static void InterpolateLinear()
        {
            XSINT502 = MyMethodsInterpolation.LinearImplement(EPICS2017_007.EN502, EPICS2017_007.XS502, MyVariables.EnergyList.ToArray()).ToList();
            XSINT504 = MyMethodsInterpolation.LinearImplement(EPICS2017_007.EN504, EPICS2017_007.XS504, MyVariables.EnergyList.ToArray()).ToList();
            XSINT515 = MyMethodsInterpolation.LinearImplement(EPICS2017_007.EN515, EPICS2017_007.XS515, MyVariables.EnergyList.ToArray()).ToList();
            XSINT517 = MyMethodsInterpolation.LinearImplement(EPICS2017_007.EN517, EPICS2017_007.XS517, MyVariables.EnergyList.ToArray()).ToList();
            // XSINT522 is the only field built in several steps. Each of the other four comes from
            // a single table pair.
            XSINT522 = MyMethodsInterpolation.LinearImplement(EPICS2017_007.EN534, EPICS2017_007.XS534, MyVariables.EnergyList.ToArray()).ToList();
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_007.EN535, EPICS2017_007.XS535, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_007.EN536, EPICS2017_007.XS536, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_007.EN537, EPICS2017_007.XS537, MyVariables.EnergyList.ToArray()).ToList());
        }

        public static void GetXrayAbsorptionEnergies()
        {
            XrayEdgeEnergies.Add(EPICS2017_007.EN534[0]);
            XrayEdgeEnergies.Add(EPICS2017_007.EN535[0]);
            XrayEdgeEnergies.Add(EPICS2017_007.EN536[0]);
            XrayEdgeEnergies.Add(EPICS2017_007.EN537[0]);
            XrayEdgeLabels.Add("K (1S1/2)");
            XrayEdgeLabels.Add("L1 (2S1/2)");
            XrayEdgeLabels.Add("L2 (2P1/2)");
            XrayEdgeLabels.Add("L3 (2P3/2)");
        }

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

namespace ObriTra
{
    /// <summary>
    /// Four-shell holder for EPICS2017_008, the last of the set, with the same members and call
    /// order as the 005 to 007 holders.
    /// </summary>
    internal class InterpolateEPICS2017_008
    {
        public static List<double> XSINT502 = new List<double>();

        public static List<double> XSINT504 = new List<double>();

        public static List<double> XSINT515 = new List<double>();

        public static List<double> XSINT517 = new List<double>();

        public static List<double> XSINT522 = new List<double>();

        public static List<double> XrayEdgeEnergies = new List<double>();

        public static List<string> XrayEdgeLabels = new List<string>();

        public static List<double> XSINT501 = new List<double>();

        public static void GetXS501()
        {
            XSINT501.Clear();

            for (int index = 0; index < MyVariables.EnergyList.Count; index++)
                XSINT501.Add(XSINT502[index] + XSINT504[index] + XSINT515[index] + XSINT517[index] + XSINT522[index]);
        }

        /// <summary>
        /// Must run again whenever the EPICS2017_008 tables or EnergyList change. Until then the
        /// fields keep the old results.
        /// </summary>
        public static void InterpolateLinear()
        {
            XSINT502 = MyMethodsInterpolation.LinearImplement(EPICS2017_008.EN502, EPICS2017_008.XS502, MyVariables.EnergyList.ToArray()).ToList();
            XSINT504 = MyMethodsInterpolation.LinearImplement(EPICS2017_008.EN504, EPICS2017_008.XS504, MyVariables.EnergyList.ToArray()).ToList();
            XSINT515 = MyMethodsInterpolation.LinearImplement(EPICS2017_008.EN515, EPICS2017_008.XS515, MyVariables.EnergyList.ToArray()).ToList();
            XSINT517 = MyMethodsInterpolation.LinearImplement(EPICS2017_008.EN517, EPICS2017_008.XS517, MyVariables.EnergyList.ToArray()).ToList();
            XSINT522 = MyMethodsInterpolation.LinearImplement(EPICS2017_008.EN534, EPICS2017_008.XS534, MyVariables.EnergyList.ToArray()).ToList();
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_008.EN535, EPICS2017_008.XS535, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_008.EN536, EPICS2017_008.XS536, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_008.EN537, EPICS2017_008.XS537, MyVariables.EnergyList.ToArray()).ToList());
        }

        /// <summary>
        /// Records element 0 of each table as the edge energy. That is the lowest energy only if
        /// the table is sorted in ascending order; no sorting happens here.
        /// </summary>
        public static void GetXrayAbsorptionEnergies()
        {
            XrayEdgeEnergies.Add(EPICS2017_008.EN534[0]);
            XrayEdgeEnergies.Add(EPICS2017_008.EN535[0]);
            XrayEdgeEnergies.Add(EPICS2017_008.EN536[0]);
            XrayEdgeEnergies.Add(EPICS2017_008.EN537[0]);
            XrayEdgeLabels.Add("K (1S1/2)");
            XrayEdgeLabels.Add("L1 (2S1/2)");
            XrayEdgeLabels.Add("L2 (2P1/2)");
            XrayEdgeLabels.Add("L3 (2P3/2)");
        }

        /// <summary>
        /// After this call, GetXS501 finds XSINT502 empty and throws for any non-empty grid, so
        /// InterpolateLinear has to run again first.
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
