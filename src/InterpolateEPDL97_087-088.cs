/*
 * Builds per-energy values for two tables, EPDL97_087 and EPDL97_088, on the shared grid
 * MyVariables.EnergyList. It uses two classes that are the same apart from which table they read.
 * InterpolateLinear passes each energy/value array pair, with the grid, to
 * MyMethodsInterpolation.LinearImplement. It stores the results in XSINT502, XSINT504, XSINT515
 * and XSINT517, and folds 25 more pairs, EN534 to EN570, into XSINT522 through
 * MyMethodsSystemProcesses.AddListSubToMain. GetXS501 then adds those five lists point by point
 * into XSINT501, so it must run after InterpolateLinear and on the same grid.
 * GetXrayAbsorptionEnergies records the first energy of each of the 25 pairs beside a fixed shell
 * label, and ClearLists empties the stored lists.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace ObriTra
{
    /// <summary>
    /// Holds every result in public static fields, so one copy of this state exists for the whole
    /// program; each method reads and writes that shared copy instead of taking arguments or
    /// returning values.
    /// </summary>
    class InterpolateEPDL97_087
    {
        /// <summary>
        /// Results for the 502 pair on the grid; InterpolateLinear replaces the list object, so a
        /// reference to it taken earlier keeps the old values.
        /// </summary>
        public static List<double> XSINT502 = new List<double>();
        /// <summary>
        /// Filled like XSINT502, from the 504 pair; its element i is one of the five terms GetXS501
        /// adds at index i.
        /// </summary>
        public static List<double> XSINT504 = new List<double>();
        /// <summary>
        /// Filled from the 515 pair and summed at each index by GetXS501, like the lists above.
        /// </summary>
        public static List<double> XSINT515 = new List<double>();
        /// <summary>
        /// Filled from the 517 pair; the fourth term in each XSINT501 entry.
        /// </summary>
        public static List<double> XSINT517 = new List<double>();
        /// <summary>
        /// Unlike the four lists above, this one combines 25 pairs, EN534/XS534 through
        /// EN570/XS570, and no pair numbered 522; InterpolateLinear starts it from the 534 result
        /// and folds in the others one at a time.
        /// </summary>
        public static List<double> XSINT522 = new List<double>();

        /// <summary>
        /// Filled by GetXrayAbsorptionEnergies with the first energy of each of those same 25
        /// pairs, in the order they are folded into XSINT522.
        /// </summary>
        public static List<double> XrayEdgeEnergies = new List<double>();
        /// <summary>
        /// Index-aligned with XrayEdgeEnergies: entry k names the pair whose first energy sits at
        /// entry k, so both lists must be filled and cleared together.
        /// </summary>
        public static List<String> XrayEdgeLabels = new List<string>();

        /// <summary>
        /// Point-by-point total of the five lists above, one entry per grid energy; only GetXS501
        /// writes it, and ClearLists leaves it as it is.
        /// </summary>
        public static List<double> XSINT501 = new List<double>();

        /// <summary>
        /// Indexes XSINT502 to XSINT522 by grid position, so each must hold at least
        /// MyVariables.EnergyList.Count entries; run InterpolateLinear first, or a shorter list
        /// makes the indexer throw ArgumentOutOfRangeException.
        /// </summary>
        public static void GetXS501()
        {
            // Clearing first keeps XSINT501 exactly as long as the grid, even when called again
            // after the grid or the five lists change.
            XSINT501.Clear();

            for (int i = 0; i < MyVariables.EnergyList.Count; i++)
            {
                // For example, with 2, 3, 0.5, 1 and 4 at index 0 of the five lists, XSINT501[0]
                // becomes 10.5; an empty grid leaves XSINT501 empty.
                XSINT501.Add(XSINT502[i] + XSINT504[i] + XSINT515[i] + XSINT517[i] + XSINT522[i]);
            }
        }

        /// <summary>
        /// Each call gets a new array copy of the grid via ToArray and passes it with one
        /// energy/value pair; ToList then yields a new List, so each field refers to a different
        /// object after the call than before.
        /// </summary>
        public static void InterpolateLinear()
        {
            XSINT502 = MyMethodsInterpolation.LinearImplement(EPDL97_087.EN502, EPDL97_087.XS502, MyVariables.EnergyList.ToArray()).ToList();
            XSINT504 = MyMethodsInterpolation.LinearImplement(EPDL97_087.EN504, EPDL97_087.XS504, MyVariables.EnergyList.ToArray()).ToList();
            XSINT515 = MyMethodsInterpolation.LinearImplement(EPDL97_087.EN515, EPDL97_087.XS515, MyVariables.EnergyList.ToArray()).ToList();
            XSINT517 = MyMethodsInterpolation.LinearImplement(EPDL97_087.EN517, EPDL97_087.XS517, MyVariables.EnergyList.ToArray()).ToList();
            // XSINT522 is first set from the 534 pair alone, so whatever it held before the call
            // is dropped, not added to.
            XSINT522 = MyMethodsInterpolation.LinearImplement(EPDL97_087.EN534, EPDL97_087.XS534, MyVariables.EnergyList.ToArray()).ToList();
            // Each following line hands the running XSINT522 and the next pair's result to
            // AddListSubToMain and keeps what it returns; the pairs run 535 to 554, then 559, 560,
            // 561 and 570, the same order GetXrayAbsorptionEnergies uses.
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_087.EN535, EPDL97_087.XS535, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_087.EN536, EPDL97_087.XS536, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_087.EN537, EPDL97_087.XS537, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_087.EN538, EPDL97_087.XS538, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_087.EN539, EPDL97_087.XS539, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_087.EN540, EPDL97_087.XS540, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_087.EN541, EPDL97_087.XS541, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_087.EN542, EPDL97_087.XS542, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_087.EN543, EPDL97_087.XS543, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_087.EN544, EPDL97_087.XS544, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_087.EN545, EPDL97_087.XS545, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_087.EN546, EPDL97_087.XS546, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_087.EN547, EPDL97_087.XS547, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_087.EN548, EPDL97_087.XS548, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_087.EN549, EPDL97_087.XS549, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_087.EN550, EPDL97_087.XS550, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_087.EN551, EPDL97_087.XS551, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_087.EN552, EPDL97_087.XS552, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_087.EN553, EPDL97_087.XS553, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_087.EN554, EPDL97_087.XS554, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_087.EN559, EPDL97_087.XS559, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_087.EN560, EPDL97_087.XS560, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_087.EN561, EPDL97_087.XS561, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_087.EN570, EPDL97_087.XS570, MyVariables.EnergyList.ToArray()).ToList());
        }

        /// <summary>
        /// Appends instead of replacing, so a second call without ClearLists in between leaves 50
        /// entries in each list, the second 25 repeating the first; it reads element 0 of each of
        /// the 25 energy arrays, so each must hold at least one entry.
        /// </summary>
        public static void GetXrayAbsorptionEnergies()
        {
            // The order here fixes the pairing with the labels below: EN534 comes first and is
            // matched to the first label, and EN570 comes last and is matched to the last.
            XrayEdgeEnergies.Add(EPDL97_087.EN534[0]);
            XrayEdgeEnergies.Add(EPDL97_087.EN535[0]);
            XrayEdgeEnergies.Add(EPDL97_087.EN536[0]);
            XrayEdgeEnergies.Add(EPDL97_087.EN537[0]);
            XrayEdgeEnergies.Add(EPDL97_087.EN538[0]);
            XrayEdgeEnergies.Add(EPDL97_087.EN539[0]);
            XrayEdgeEnergies.Add(EPDL97_087.EN540[0]);
            XrayEdgeEnergies.Add(EPDL97_087.EN541[0]);
            XrayEdgeEnergies.Add(EPDL97_087.EN542[0]);
            XrayEdgeEnergies.Add(EPDL97_087.EN543[0]);
            XrayEdgeEnergies.Add(EPDL97_087.EN544[0]);
            XrayEdgeEnergies.Add(EPDL97_087.EN545[0]);
            XrayEdgeEnergies.Add(EPDL97_087.EN546[0]);
            XrayEdgeEnergies.Add(EPDL97_087.EN547[0]);
            XrayEdgeEnergies.Add(EPDL97_087.EN548[0]);
            XrayEdgeEnergies.Add(EPDL97_087.EN549[0]);
            XrayEdgeEnergies.Add(EPDL97_087.EN550[0]);
            XrayEdgeEnergies.Add(EPDL97_087.EN551[0]);
            XrayEdgeEnergies.Add(EPDL97_087.EN552[0]);
            XrayEdgeEnergies.Add(EPDL97_087.EN553[0]);
            XrayEdgeEnergies.Add(EPDL97_087.EN554[0]);
            XrayEdgeEnergies.Add(EPDL97_087.EN559[0]);
            XrayEdgeEnergies.Add(EPDL97_087.EN560[0]);
            XrayEdgeEnergies.Add(EPDL97_087.EN561[0]);
            XrayEdgeEnergies.Add(EPDL97_087.EN570[0]);

            // These are 25 labels, one per energy added above: 1 K, 3 L, 5 M, 7 N, 5 O, 3 P and 1
            // Q; adding or removing an energy line needs the matching label change to keep the two
            // lists aligned.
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
            XrayEdgeLabels.Add("Q1 (7S1/2)");
        }

        /// <summary>
        /// Empties the five interpolated lists and both edge lists in place, so references held
        /// elsewhere see them empty; XSINT501 is not touched and keeps its last totals until
        /// GetXS501 runs again.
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

    /// <summary>
    /// Same shape and call order as InterpolateEPDL97_087, but reads EPDL97_088; its static lists
    /// are separate, so filling one class leaves the other's results unchanged.
    /// </summary>
    class InterpolateEPDL97_088
    {
        /// <summary>
        /// Replaced on each InterpolateLinear call with the 502 result for EPDL97_088.
        /// </summary>
        public static List<double> XSINT502 = new List<double>();
        public static List<double> XSINT504 = new List<double>();
        public static List<double> XSINT515 = new List<double>();
        public static List<double> XSINT517 = new List<double>();
        /// <summary>
        /// Built from the 25 pairs EN534 to EN570 of EPDL97_088, not from a 522 pair.
        /// </summary>
        public static List<double> XSINT522 = new List<double>();

        /// <summary>
        /// Gets one entry per pair folded into XSINT522, in the same order.
        /// </summary>
        public static List<double> XrayEdgeEnergies = new List<double>();
        /// <summary>
        /// Kept aligned with XrayEdgeEnergies by position, one label per energy.
        /// </summary>
        public static List<String> XrayEdgeLabels = new List<string>();

        /// <summary>
        /// Sum across the five lists at each grid index; ClearLists does not empty it.
        /// </summary>
        public static List<double> XSINT501 = new List<double>();

        /// <summary>
        /// Indexes all five lists up to the grid length, so InterpolateLinear has to have run on
        /// the current grid.
        /// </summary>
        public static void GetXS501()
        {
            XSINT501.Clear();

            // The loop bound comes from the grid, not from any of the five lists, which is why
            // their lengths must reach it.
            for (int i = 0; i < MyVariables.EnergyList.Count; i++)
            {
                XSINT501.Add(XSINT502[i] + XSINT504[i] + XSINT515[i] + XSINT517[i] + XSINT522[i]);
            }
        }

        public static void InterpolateLinear()
        {
            // GetXS501 relies on each of these results lining up index for index with
            // MyVariables.EnergyList, which every call here receives as the grid.
            XSINT502 = MyMethodsInterpolation.LinearImplement(EPDL97_088.EN502, EPDL97_088.XS502, MyVariables.EnergyList.ToArray()).ToList();
            XSINT504 = MyMethodsInterpolation.LinearImplement(EPDL97_088.EN504, EPDL97_088.XS504, MyVariables.EnergyList.ToArray()).ToList();
            XSINT515 = MyMethodsInterpolation.LinearImplement(EPDL97_088.EN515, EPDL97_088.XS515, MyVariables.EnergyList.ToArray()).ToList();
            XSINT517 = MyMethodsInterpolation.LinearImplement(EPDL97_088.EN517, EPDL97_088.XS517, MyVariables.EnergyList.ToArray()).ToList();
            // Assignment, not folding, so the first pair resets XSINT522 on every call.
            XSINT522 = MyMethodsInterpolation.LinearImplement(EPDL97_088.EN534, EPDL97_088.XS534, MyVariables.EnergyList.ToArray()).ToList();
            // Uses the same 24 follow-on pairs as the class above; a pair added or removed here
            // should be mirrored in GetXrayAbsorptionEnergies so the edge lists describe the same
            // set.
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_088.EN535, EPDL97_088.XS535, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_088.EN536, EPDL97_088.XS536, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_088.EN537, EPDL97_088.XS537, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_088.EN538, EPDL97_088.XS538, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_088.EN539, EPDL97_088.XS539, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_088.EN540, EPDL97_088.XS540, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_088.EN541, EPDL97_088.XS541, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_088.EN542, EPDL97_088.XS542, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_088.EN543, EPDL97_088.XS543, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_088.EN544, EPDL97_088.XS544, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_088.EN545, EPDL97_088.XS545, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_088.EN546, EPDL97_088.XS546, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_088.EN547, EPDL97_088.XS547, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_088.EN548, EPDL97_088.XS548, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_088.EN549, EPDL97_088.XS549, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_088.EN550, EPDL97_088.XS550, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_088.EN551, EPDL97_088.XS551, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_088.EN552, EPDL97_088.XS552, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_088.EN553, EPDL97_088.XS553, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_088.EN554, EPDL97_088.XS554, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_088.EN559, EPDL97_088.XS559, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_088.EN560, EPDL97_088.XS560, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_088.EN561, EPDL97_088.XS561, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_088.EN570, EPDL97_088.XS570, MyVariables.EnergyList.ToArray()).ToList());
        }

        /// <summary>
        /// Takes element 0 from each of the 25 energy arrays of EPDL97_088, so each must hold at
        /// least one entry; like its counterpart, it only appends.
        /// </summary>
        public static void GetXrayAbsorptionEnergies()
        {
            XrayEdgeEnergies.Add(EPDL97_088.EN534[0]);
            XrayEdgeEnergies.Add(EPDL97_088.EN535[0]);
            XrayEdgeEnergies.Add(EPDL97_088.EN536[0]);
            XrayEdgeEnergies.Add(EPDL97_088.EN537[0]);
            XrayEdgeEnergies.Add(EPDL97_088.EN538[0]);
            XrayEdgeEnergies.Add(EPDL97_088.EN539[0]);
            XrayEdgeEnergies.Add(EPDL97_088.EN540[0]);
            XrayEdgeEnergies.Add(EPDL97_088.EN541[0]);
            XrayEdgeEnergies.Add(EPDL97_088.EN542[0]);
            XrayEdgeEnergies.Add(EPDL97_088.EN543[0]);
            XrayEdgeEnergies.Add(EPDL97_088.EN544[0]);
            XrayEdgeEnergies.Add(EPDL97_088.EN545[0]);
            XrayEdgeEnergies.Add(EPDL97_088.EN546[0]);
            XrayEdgeEnergies.Add(EPDL97_088.EN547[0]);
            XrayEdgeEnergies.Add(EPDL97_088.EN548[0]);
            XrayEdgeEnergies.Add(EPDL97_088.EN549[0]);
            XrayEdgeEnergies.Add(EPDL97_088.EN550[0]);
            XrayEdgeEnergies.Add(EPDL97_088.EN551[0]);
            XrayEdgeEnergies.Add(EPDL97_088.EN552[0]);
            XrayEdgeEnergies.Add(EPDL97_088.EN553[0]);
            XrayEdgeEnergies.Add(EPDL97_088.EN554[0]);
            XrayEdgeEnergies.Add(EPDL97_088.EN559[0]);
            XrayEdgeEnergies.Add(EPDL97_088.EN560[0]);
            XrayEdgeEnergies.Add(EPDL97_088.EN561[0]);
            XrayEdgeEnergies.Add(EPDL97_088.EN570[0]);

            // Same label text and order as in the other class, since both classes use the same 25
            // pair numbers.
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
            XrayEdgeLabels.Add("Q1 (7S1/2)");
        }

        /// <summary>
        /// Call this before GetXrayAbsorptionEnergies when refreshing, since that method only
        /// appends; XSINT501 survives this call.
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
