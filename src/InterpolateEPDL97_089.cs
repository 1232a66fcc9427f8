/*
 * Interpolates the EPDL97_089 cross-section tables onto the energy grid in MyVariables.EnergyList
 * and keeps every result in static lists that the whole program shares. InterpolateLinear fills
 * four lists from single tables and builds XSINT522 by folding 27 subshell tables together one
 * after another. GetXS501 then adds the five lists point by point into XSINT501, so it must run
 * after InterpolateLinear and again whenever the grid changes. GetXrayAbsorptionEnergies appends
 * the first energy of each subshell table with a matching label. ClearLists empties the lists
 * between runs, which matters because the edge method only appends.
 */
using System.Collections.Generic;
using System.Linq;

namespace ObriTra
{
    /// <summary>
    /// All state is static, so only one set of results exists per process, and two callers using
    /// different energy grids would overwrite each other's lists.
    /// </summary>
    internal class InterpolateEPDL97_089
    {
        /// <summary>
        /// GetXS501 reads index i of each XSINT list for grid point i, so after InterpolateLinear
        /// these lists must be at least as long as MyVariables.EnergyList.
        /// </summary>
        public static List<double> XSINT502 = new List<double>();
        public static List<double> XSINT504 = new List<double>();
        public static List<double> XSINT515 = new List<double>();
        public static List<double> XSINT517 = new List<double>();
        /// <summary>
        /// XSINT522 has no table of its own: InterpolateLinear builds it from the tables numbered
        /// 534 through 554, 559 through 563, and 570.
        /// </summary>
        public static List<double> XSINT522 = new List<double>();
        /// <summary>
        /// XrayEdgeEnergies and XrayEdgeLabels are parallel lists: entry k of one names entry k of
        /// the other, and one call of GetXrayAbsorptionEnergies adds 27 entries to each.
        /// </summary>
        public static List<double> XrayEdgeEnergies = new List<double>();
        public static List<string> XrayEdgeLabels = new List<string>();
        /// <summary>
        /// XSINT501 is derived, not interpolated; GetXS501 rebuilds it from the other five lists,
        /// and ClearLists leaves it untouched.
        /// </summary>
        public static List<double> XSINT501 = new List<double>();
        /// <summary>
        /// Sums the five interpolated lists at each grid index into XSINT501. The loop length comes
        /// from MyVariables.EnergyList, not from the lists, so calling this before
        /// InterpolateLinear, after ClearLists or after the grid has grown throws
        /// ArgumentOutOfRangeException at the first list that is too short. Example at one index:
        /// 1.0 + 2.0 + 0.5 + 0.25 + 3.0 gives 6.75.
        /// </summary>
        public static void GetXS501()
        {
            // Clearing first means that two calls on the same grid leave one sum per point instead
            // of two appended copies. With an empty grid the loop never runs and XSINT501 ends up
            // empty.
            XSINT501.Clear();
            for (int i = 0; i < MyVariables.EnergyList.Count; i++)
            {
                // The terms are always added in this order; floating-point addition is not
                // associative, so reordering them could change the last digits of a sum.
                XSINT501.Add(
                    XSINT502[i] +
                    XSINT504[i] +
                    XSINT515[i] +
                    XSINT517[i] +
                    XSINT522[i]);
            }
        }
        /// <summary>
        /// Interpolates each table at every energy in MyVariables.EnergyList. Each field is
        /// replaced with a new List rather than filled in place, so code that still holds an
        /// earlier list keeps the old values. The grid is copied to an array separately for every
        /// table, so it must not change while this method runs, or the tables would land on
        /// different grids.
        /// </summary>
        public static void InterpolateLinear()
        {
            // The first argument is a table's energies and the second is the values for the same
            // table number; mixing numbers would interpolate one table's values against another
            // table's energies.
            XSINT502 =
                MyMethodsInterpolation.LinearImplement(
                    EPDL97_089.EN502,
                    EPDL97_089.XS502,
                    MyVariables.EnergyList.ToArray())
                    .ToList();
            XSINT504 =
                MyMethodsInterpolation.LinearImplement(
                    EPDL97_089.EN504,
                    EPDL97_089.XS504,
                    MyVariables.EnergyList.ToArray())
                    .ToList();
            XSINT515 =
                MyMethodsInterpolation.LinearImplement(
                    EPDL97_089.EN515,
                    EPDL97_089.XS515,
                    MyVariables.EnergyList.ToArray())
                    .ToList();
            XSINT517 =
                MyMethodsInterpolation.LinearImplement(
                    EPDL97_089.EN517,
                    EPDL97_089.XS517,
                    MyVariables.EnergyList.ToArray())
                    .ToList();
            // Seeds XSINT522 with the K subshell table 534 alone, so the folds below start from
            // fresh data and not from whatever XSINT522 held before.
            XSINT522 =
                MyMethodsInterpolation.LinearImplement(
                    EPDL97_089.EN534,
                    EPDL97_089.XS534,
                    MyVariables.EnergyList.ToArray()).ToList();
            // Each block from here on interpolates one more subshell table on the same grid and
            // passes it with the running XSINT522 to AddListSubToMain. The returned list then
            // replaces XSINT522, so after the last block the list reflects all 27 tables. Adding a
            // subshell means adding one such block here and the matching energy and label in
            // GetXrayAbsorptionEnergies.
            XSINT522 =
                MyMethodsSystemProcesses.AddListSubToMain(
                    XSINT522,
                    MyMethodsInterpolation.LinearImplement(
                        EPDL97_089.EN535,
                        EPDL97_089.XS535,
                        MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 =
                MyMethodsSystemProcesses.AddListSubToMain(
                    XSINT522,
                    MyMethodsInterpolation.LinearImplement(
                        EPDL97_089.EN536,
                        EPDL97_089.XS536,
                        MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 =
                MyMethodsSystemProcesses.AddListSubToMain(
                    XSINT522,
                    MyMethodsInterpolation.LinearImplement(
                        EPDL97_089.EN537,
                        EPDL97_089.XS537,
                        MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 =
                MyMethodsSystemProcesses.AddListSubToMain(
                    XSINT522,
                    MyMethodsInterpolation.LinearImplement(
                        EPDL97_089.EN538,
                        EPDL97_089.XS538,
                        MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 =
                MyMethodsSystemProcesses.AddListSubToMain(
                    XSINT522,
                    MyMethodsInterpolation.LinearImplement(
                        EPDL97_089.EN539,
                        EPDL97_089.XS539,
                        MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 =
                MyMethodsSystemProcesses.AddListSubToMain(
                    XSINT522,
                    MyMethodsInterpolation.LinearImplement(
                        EPDL97_089.EN540,
                        EPDL97_089.XS540,
                        MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 =
                MyMethodsSystemProcesses.AddListSubToMain(
                    XSINT522,
                    MyMethodsInterpolation.LinearImplement(
                        EPDL97_089.EN541,
                        EPDL97_089.XS541,
                        MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 =
                MyMethodsSystemProcesses.AddListSubToMain(
                    XSINT522,
                    MyMethodsInterpolation.LinearImplement(
                        EPDL97_089.EN542,
                        EPDL97_089.XS542,
                        MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 =
                MyMethodsSystemProcesses.AddListSubToMain(
                    XSINT522,
                    MyMethodsInterpolation.LinearImplement(
                        EPDL97_089.EN543,
                        EPDL97_089.XS543,
                        MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 =
                MyMethodsSystemProcesses.AddListSubToMain(
                    XSINT522,
                    MyMethodsInterpolation.LinearImplement(
                        EPDL97_089.EN544,
                        EPDL97_089.XS544,
                        MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 =
                MyMethodsSystemProcesses.AddListSubToMain(
                    XSINT522,
                    MyMethodsInterpolation.LinearImplement(
                        EPDL97_089.EN545,
                        EPDL97_089.XS545,
                        MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 =
                MyMethodsSystemProcesses.AddListSubToMain(
                    XSINT522,
                    MyMethodsInterpolation.LinearImplement(
                        EPDL97_089.EN546,
                        EPDL97_089.XS546,
                        MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 =
                MyMethodsSystemProcesses.AddListSubToMain(
                    XSINT522,
                    MyMethodsInterpolation.LinearImplement(
                        EPDL97_089.EN547,
                        EPDL97_089.XS547,
                        MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 =
                MyMethodsSystemProcesses.AddListSubToMain(
                    XSINT522,
                    MyMethodsInterpolation.LinearImplement(
                        EPDL97_089.EN548,
                        EPDL97_089.XS548,
                        MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 =
                MyMethodsSystemProcesses.AddListSubToMain(
                    XSINT522,
                    MyMethodsInterpolation.LinearImplement(
                        EPDL97_089.EN549,
                        EPDL97_089.XS549,
                        MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 =
                MyMethodsSystemProcesses.AddListSubToMain(
                    XSINT522,
                    MyMethodsInterpolation.LinearImplement(
                        EPDL97_089.EN550,
                        EPDL97_089.XS550,
                        MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 =
                MyMethodsSystemProcesses.AddListSubToMain(
                    XSINT522,
                    MyMethodsInterpolation.LinearImplement(
                        EPDL97_089.EN551,
                        EPDL97_089.XS551,
                        MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 =
                MyMethodsSystemProcesses.AddListSubToMain(
                    XSINT522,
                    MyMethodsInterpolation.LinearImplement(
                        EPDL97_089.EN552,
                        EPDL97_089.XS552,
                        MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 =
                MyMethodsSystemProcesses.AddListSubToMain(
                    XSINT522,
                    MyMethodsInterpolation.LinearImplement(
                        EPDL97_089.EN553,
                        EPDL97_089.XS553,
                        MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 =
                MyMethodsSystemProcesses.AddListSubToMain(
                    XSINT522,
                    MyMethodsInterpolation.LinearImplement(
                        EPDL97_089.EN554,
                        EPDL97_089.XS554,
                        MyVariables.EnergyList.ToArray()).ToList());
            // The table numbers jump from 554 to 559 here; the sequence follows the same subshells
            // in the same order as GetXrayAbsorptionEnergies, where 559 is P1.
            XSINT522 =
                MyMethodsSystemProcesses.AddListSubToMain(
                    XSINT522,
                    MyMethodsInterpolation.LinearImplement(
                        EPDL97_089.EN559,
                        EPDL97_089.XS559,
                        MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 =
                MyMethodsSystemProcesses.AddListSubToMain(
                    XSINT522,
                    MyMethodsInterpolation.LinearImplement(
                        EPDL97_089.EN560,
                        EPDL97_089.XS560,
                        MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 =
                MyMethodsSystemProcesses.AddListSubToMain(
                    XSINT522,
                    MyMethodsInterpolation.LinearImplement(
                        EPDL97_089.EN561,
                        EPDL97_089.XS561,
                        MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 =
                MyMethodsSystemProcesses.AddListSubToMain(
                    XSINT522,
                    MyMethodsInterpolation.LinearImplement(
                        EPDL97_089.EN562,
                        EPDL97_089.XS562,
                        MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 =
                MyMethodsSystemProcesses.AddListSubToMain(
                    XSINT522,
                    MyMethodsInterpolation.LinearImplement(
                        EPDL97_089.EN563,
                        EPDL97_089.XS563,
                        MyVariables.EnergyList.ToArray()).ToList());
            // Table 570, Q1, is the last fold; after this statement XSINT522 is complete and
            // GetXS501 can use it.
            XSINT522 =
                MyMethodsSystemProcesses.AddListSubToMain(
                    XSINT522,
                    MyMethodsInterpolation.LinearImplement(
                        EPDL97_089.EN570,
                        EPDL97_089.XS570,
                        MyVariables.EnergyList.ToArray()).ToList());
        }
        /// <summary>
        /// Takes index 0 of each subshell energy table as that subshell's edge energy. Nothing is
        /// cleared first, so a second call without ClearLists appends 27 more energies and labels,
        /// and an empty table makes the [0] index throw.
        /// </summary>
        public static void GetXrayAbsorptionEnergies()
        {
            XrayEdgeEnergies.Add(EPDL97_089.EN534[0]); //K (1S1/2)
            XrayEdgeEnergies.Add(EPDL97_089.EN535[0]); //L1 (2S1/2)
            XrayEdgeEnergies.Add(EPDL97_089.EN536[0]); //L2 (2P1/2)
            XrayEdgeEnergies.Add(EPDL97_089.EN537[0]); //L3 (2P3/2)
            XrayEdgeEnergies.Add(EPDL97_089.EN538[0]); //M1 (3S1/2)
            XrayEdgeEnergies.Add(EPDL97_089.EN539[0]); //M2 (3P1/2)
            XrayEdgeEnergies.Add(EPDL97_089.EN540[0]); //M3 (3P3/2)
            XrayEdgeEnergies.Add(EPDL97_089.EN541[0]); //M4 (3D3/2)
            XrayEdgeEnergies.Add(EPDL97_089.EN542[0]); //M5 (3D5/2)
            XrayEdgeEnergies.Add(EPDL97_089.EN543[0]); //N1 (4S1/2)
            XrayEdgeEnergies.Add(EPDL97_089.EN544[0]); //N2 (4P1/2)
            XrayEdgeEnergies.Add(EPDL97_089.EN545[0]); //N3 (4P3/2)
            XrayEdgeEnergies.Add(EPDL97_089.EN546[0]); //N4 (4D3/2)
            XrayEdgeEnergies.Add(EPDL97_089.EN547[0]); //N5 (4D5/2)
            XrayEdgeEnergies.Add(EPDL97_089.EN548[0]); //N6 (4F5/2)
            XrayEdgeEnergies.Add(EPDL97_089.EN549[0]); //N7 (4F7/2)
            XrayEdgeEnergies.Add(EPDL97_089.EN550[0]); //O1 (5S1/2)
            XrayEdgeEnergies.Add(EPDL97_089.EN551[0]); //O2 (5P1/2)
            XrayEdgeEnergies.Add(EPDL97_089.EN552[0]); //O3 (5P3/2)
            XrayEdgeEnergies.Add(EPDL97_089.EN553[0]); //O4 (5D3/2)
            XrayEdgeEnergies.Add(EPDL97_089.EN554[0]); //O5 (5D5/2)
            XrayEdgeEnergies.Add(EPDL97_089.EN559[0]); //P1 (6S1/2)
            XrayEdgeEnergies.Add(EPDL97_089.EN560[0]); //P2 (6P1/2)
            XrayEdgeEnergies.Add(EPDL97_089.EN561[0]); //P3 (6P3/2)
            XrayEdgeEnergies.Add(EPDL97_089.EN562[0]); //P4 (6D3/2)
            XrayEdgeEnergies.Add(EPDL97_089.EN563[0]); //P5 (6D5/2)
            XrayEdgeEnergies.Add(EPDL97_089.EN570[0]); //Q1 (7S1/2)
            // Labels are added in the same order as the energies above, from K to Q1; moving or
            // inserting an energy without the same change here would attach the wrong label to it.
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
            XrayEdgeLabels.Add("P2 (6P1/2)");
            XrayEdgeLabels.Add("P3 (6P3/2)");
            XrayEdgeLabels.Add("P4 (6D3/2)");
            XrayEdgeLabels.Add("P5 (6D5/2)");
            XrayEdgeLabels.Add("Q1 (7S1/2)");
        }
        /// <summary>
        /// Prepares for a new run by emptying the five interpolated lists and both edge lists in
        /// place. XSINT501 keeps its contents until GetXS501 runs again.
        /// </summary>
        public static void ClearLists()
        {
            // Clear acts on the list objects the fields hold now, which after InterpolateLinear
            // are the lists that method created, not the ones from the field initializers.
            XSINT502.Clear();
            XSINT504.Clear();
            XSINT515.Clear();
            XSINT517.Clear();
            XSINT522.Clear();
            // Must run before any repeat call of GetXrayAbsorptionEnergies; otherwise the energy
            // and label lists hold duplicate edges.
            XrayEdgeEnergies.Clear();
            XrayEdgeLabels.Clear();
        }
    }
}
