/*
 * Refreshes X-ray absorption edge energies for the selected slots, and chooses which library's
 * routine adds those edge energies to the energy list for the graph. The first method walks
 * MyVariables.Entry from index 0 to 99. For each index whose value is above zero, it resets and
 * then refills the matching InterpolateEPDL97 class, whose number is the index plus one. That
 * method uses only the EPDL97 classes and never reads the library choice. The second method reads
 * the EPICS2017 radio button and hands the work to either the EPICS2017 or the EPDL97 variant of
 * the list-building routine. Both methods are static and take no arguments, so all input and
 * output pass through shared static state.
 */
using System.Windows.Forms;

namespace ObriTra
{
    partial class MyMethodsEnergies
    {
        #region EnergyGridForXrayEdges_CalculateSelected_EPDL97
        /// <summary>
        /// Entry acts as a per-slot selector: index i enables class number i + 1, written with
        /// three digits, so Entry[00] drives InterpolateEPDL97_001 and Entry[99] drives
        /// InterpolateEPDL97_100. The hundred checks are separate if statements, not an else-if
        /// chain, so any mix of slots, from none to all hundred, can run in one call, in ascending
        /// index order. Indexes 0 through 99 are all read, so Entry needs at least 100 items; with
        /// fewer, reading the first missing index throws before the later classes are reached.
        /// </summary>
        private static void EnergyGridForXrayEdges_CalculateSelected_EPDL97()
        {
            // A slot is selected only by a value strictly above zero; zero and negative values
            // both skip it. A skipped class is not called at all, so it keeps whatever its lists
            // held from an earlier run rather than being emptied.
            if (MyVariables.Entry[00] > 0)
            {
                // ClearLists comes first on each selected class, so GetXrayAbsorptionEnergies runs
                // after the reset; swapping the two lines would reset the class after its energies
                // were gathered.
                InterpolateEPDL97_001.ClearLists();
                // Runs on the same class that was just reset; nothing here reads a result back, so
                // whatever it gathers stays in that class for later steps to use.
                InterpolateEPDL97_001.GetXrayAbsorptionEnergies();
            }
            // Worked mapping: with Entry[00] at 0 and Entry[01] at 1, both calls run on
            // InterpolateEPDL97_002 only, and InterpolateEPDL97_001 is left exactly as it was.
            if (MyVariables.Entry[01] > 0)
            {
                InterpolateEPDL97_002.ClearLists();
                // Every block down to the last keeps this reset-then-fetch order. A change to one
                // block should be made to all hundred the same way, since no shared code runs
                // them.
                InterpolateEPDL97_002.GetXrayAbsorptionEnergies();
            }
            if (MyVariables.Entry[02] > 0)
            {
                InterpolateEPDL97_003.ClearLists();
                InterpolateEPDL97_003.GetXrayAbsorptionEnergies();
            }
            if (MyVariables.Entry[03] > 0)
            {
                InterpolateEPDL97_004.ClearLists();
                InterpolateEPDL97_004.GetXrayAbsorptionEnergies();
            }
            if (MyVariables.Entry[04] > 0)
            {
                InterpolateEPDL97_005.ClearLists();
                InterpolateEPDL97_005.GetXrayAbsorptionEnergies();
            }
            if (MyVariables.Entry[05] > 0)
            {
                InterpolateEPDL97_006.ClearLists();
                InterpolateEPDL97_006.GetXrayAbsorptionEnergies();
            }
            if (MyVariables.Entry[06] > 0)
            {
                InterpolateEPDL97_007.ClearLists();
                InterpolateEPDL97_007.GetXrayAbsorptionEnergies();
            }
            if (MyVariables.Entry[07] > 0)
            {
                InterpolateEPDL97_008.ClearLists();
                InterpolateEPDL97_008.GetXrayAbsorptionEnergies();
            }
            if (MyVariables.Entry[08] > 0)
            {
                InterpolateEPDL97_009.ClearLists();
                InterpolateEPDL97_009.GetXrayAbsorptionEnergies();
            }
            // Index 09 is the last single-digit slot, and the class number rolls over to 010 here,
            // so the index-plus-one pairing holds across the two-digit boundary.
            if (MyVariables.Entry[09] > 0)
            {
                InterpolateEPDL97_010.ClearLists();
                InterpolateEPDL97_010.GetXrayAbsorptionEnergies();
            }
            // From here the index has two digits and the class name three, so the pairing is
            // easiest to check as class number = index + 1; for example, Entry[10] goes to
            // InterpolateEPDL97_011.
            if (MyVariables.Entry[10] > 0)
            {
                InterpolateEPDL97_011.ClearLists();
                InterpolateEPDL97_011.GetXrayAbsorptionEnergies();
            }
            if (MyVariables.Entry[11] > 0)
            {
                InterpolateEPDL97_012.ClearLists();
                InterpolateEPDL97_012.GetXrayAbsorptionEnergies();
            }
            if (MyVariables.Entry[12] > 0)
            {
                InterpolateEPDL97_013.ClearLists();
                InterpolateEPDL97_013.GetXrayAbsorptionEnergies();
            }
            if (MyVariables.Entry[13] > 0)
            {
                InterpolateEPDL97_014.ClearLists();
                InterpolateEPDL97_014.GetXrayAbsorptionEnergies();
            }
            if (MyVariables.Entry[14] > 0)
            {
                InterpolateEPDL97_015.ClearLists();
                InterpolateEPDL97_015.GetXrayAbsorptionEnergies();
            }
            if (MyVariables.Entry[15] > 0)
            {
                InterpolateEPDL97_016.ClearLists();
                InterpolateEPDL97_016.GetXrayAbsorptionEnergies();
            }
            if (MyVariables.Entry[16] > 0)
            {
                InterpolateEPDL97_017.ClearLists();
                InterpolateEPDL97_017.GetXrayAbsorptionEnergies();
            }
            if (MyVariables.Entry[17] > 0)
            {
                InterpolateEPDL97_018.ClearLists();
                InterpolateEPDL97_018.GetXrayAbsorptionEnergies();
            }
            // Each block must name the class that matches its own index. A copied block that is
            // not given both new numbers would refresh the wrong class, or the same class twice,
            // and leave another selected slot untouched.
            if (MyVariables.Entry[18] > 0)
            {
                InterpolateEPDL97_019.ClearLists();
                InterpolateEPDL97_019.GetXrayAbsorptionEnergies();
            }
            if (MyVariables.Entry[19] > 0)
            {
                InterpolateEPDL97_020.ClearLists();
                InterpolateEPDL97_020.GetXrayAbsorptionEnergies();
            }
            if (MyVariables.Entry[20] > 0)
            {
                InterpolateEPDL97_021.ClearLists();
                InterpolateEPDL97_021.GetXrayAbsorptionEnergies();
            }
            if (MyVariables.Entry[21] > 0)
            {
                InterpolateEPDL97_022.ClearLists();
                InterpolateEPDL97_022.GetXrayAbsorptionEnergies();
            }
            if (MyVariables.Entry[22] > 0)
            {
                InterpolateEPDL97_023.ClearLists();
                InterpolateEPDL97_023.GetXrayAbsorptionEnergies();
            }
            if (MyVariables.Entry[23] > 0)
            {
                InterpolateEPDL97_024.ClearLists();
                InterpolateEPDL97_024.GetXrayAbsorptionEnergies();
            }
            if (MyVariables.Entry[24] > 0)
            {
                InterpolateEPDL97_025.ClearLists();
                InterpolateEPDL97_025.GetXrayAbsorptionEnergies();
            }
            if (MyVariables.Entry[25] > 0)
            {
                InterpolateEPDL97_026.ClearLists();
                InterpolateEPDL97_026.GetXrayAbsorptionEnergies();
            }
            if (MyVariables.Entry[26] > 0)
            {
                InterpolateEPDL97_027.ClearLists();
                InterpolateEPDL97_027.GetXrayAbsorptionEnergies();
            }
            if (MyVariables.Entry[27] > 0)
            {
                InterpolateEPDL97_028.ClearLists();
                InterpolateEPDL97_028.GetXrayAbsorptionEnergies();
            }
            // If any call throws, control leaves the method, since there is no catch here to
            // continue past a failing slot. Classes with lower indexes are then already refreshed,
            // while the failing slot and every later slot are not.
            if (MyVariables.Entry[28] > 0)
            {
                InterpolateEPDL97_029.ClearLists();
                InterpolateEPDL97_029.GetXrayAbsorptionEnergies();
            }
            if (MyVariables.Entry[29] > 0)
            {
                InterpolateEPDL97_030.ClearLists();
                InterpolateEPDL97_030.GetXrayAbsorptionEnergies();
            }
            if (MyVariables.Entry[30] > 0)
            {
                InterpolateEPDL97_031.ClearLists();
                InterpolateEPDL97_031.GetXrayAbsorptionEnergies();
            }
            if (MyVariables.Entry[31] > 0)
            {
                InterpolateEPDL97_032.ClearLists();
                InterpolateEPDL97_032.GetXrayAbsorptionEnergies();
            }
            if (MyVariables.Entry[32] > 0)
            {
                InterpolateEPDL97_033.ClearLists();
                InterpolateEPDL97_033.GetXrayAbsorptionEnergies();
            }
            if (MyVariables.Entry[33] > 0)
            {
                InterpolateEPDL97_034.ClearLists();
                InterpolateEPDL97_034.GetXrayAbsorptionEnergies();
            }
            if (MyVariables.Entry[34] > 0)
            {
                InterpolateEPDL97_035.ClearLists();
                InterpolateEPDL97_035.GetXrayAbsorptionEnergies();
            }
            if (MyVariables.Entry[35] > 0)
            {
                InterpolateEPDL97_036.ClearLists();
                InterpolateEPDL97_036.GetXrayAbsorptionEnergies();
            }
            if (MyVariables.Entry[36] > 0)
            {
                InterpolateEPDL97_037.ClearLists();
                InterpolateEPDL97_037.GetXrayAbsorptionEnergies();
            }
            if (MyVariables.Entry[37] > 0)
            {
                InterpolateEPDL97_038.ClearLists();
                InterpolateEPDL97_038.GetXrayAbsorptionEnergies();
            }
            // Slots are independent: whether Entry[38] is above zero has no effect on any other
            // slot, and no count of selected slots is kept or checked. If every value in Entry is
            // at or below zero, the whole method does nothing.
            if (MyVariables.Entry[38] > 0)
            {
                InterpolateEPDL97_039.ClearLists();
                InterpolateEPDL97_039.GetXrayAbsorptionEnergies();
            }
            if (MyVariables.Entry[39] > 0)
            {
                InterpolateEPDL97_040.ClearLists();
                InterpolateEPDL97_040.GetXrayAbsorptionEnergies();
            }
            if (MyVariables.Entry[40] > 0)
            {
                InterpolateEPDL97_041.ClearLists();
                InterpolateEPDL97_041.GetXrayAbsorptionEnergies();
            }
            if (MyVariables.Entry[41] > 0)
            {
                InterpolateEPDL97_042.ClearLists();
                InterpolateEPDL97_042.GetXrayAbsorptionEnergies();
            }
            if (MyVariables.Entry[42] > 0)
            {
                InterpolateEPDL97_043.ClearLists();
                InterpolateEPDL97_043.GetXrayAbsorptionEnergies();
            }
            if (MyVariables.Entry[43] > 0)
            {
                InterpolateEPDL97_044.ClearLists();
                InterpolateEPDL97_044.GetXrayAbsorptionEnergies();
            }
            if (MyVariables.Entry[44] > 0)
            {
                InterpolateEPDL97_045.ClearLists();
                InterpolateEPDL97_045.GetXrayAbsorptionEnergies();
            }
            if (MyVariables.Entry[45] > 0)
            {
                InterpolateEPDL97_046.ClearLists();
                InterpolateEPDL97_046.GetXrayAbsorptionEnergies();
            }
            if (MyVariables.Entry[46] > 0)
            {
                InterpolateEPDL97_047.ClearLists();
                InterpolateEPDL97_047.GetXrayAbsorptionEnergies();
            }
            if (MyVariables.Entry[47] > 0)
            {
                InterpolateEPDL97_048.ClearLists();
                InterpolateEPDL97_048.GetXrayAbsorptionEnergies();
            }
            // Halfway point: Entry[48] pairs with InterpolateEPDL97_049, and Entry[49], just
            // below, pairs with InterpolateEPDL97_050, still following index plus one.
            if (MyVariables.Entry[48] > 0)
            {
                InterpolateEPDL97_049.ClearLists();
                InterpolateEPDL97_049.GetXrayAbsorptionEnergies();
            }
            if (MyVariables.Entry[49] > 0)
            {
                InterpolateEPDL97_050.ClearLists();
                InterpolateEPDL97_050.GetXrayAbsorptionEnergies();
            }
            if (MyVariables.Entry[50] > 0)
            {
                InterpolateEPDL97_051.ClearLists();
                InterpolateEPDL97_051.GetXrayAbsorptionEnergies();
            }
            if (MyVariables.Entry[51] > 0)
            {
                InterpolateEPDL97_052.ClearLists();
                InterpolateEPDL97_052.GetXrayAbsorptionEnergies();
            }
            if (MyVariables.Entry[52] > 0)
            {
                InterpolateEPDL97_053.ClearLists();
                InterpolateEPDL97_053.GetXrayAbsorptionEnergies();
            }
            if (MyVariables.Entry[53] > 0)
            {
                InterpolateEPDL97_054.ClearLists();
                InterpolateEPDL97_054.GetXrayAbsorptionEnergies();
            }
            if (MyVariables.Entry[54] > 0)
            {
                InterpolateEPDL97_055.ClearLists();
                InterpolateEPDL97_055.GetXrayAbsorptionEnergies();
            }
            if (MyVariables.Entry[55] > 0)
            {
                InterpolateEPDL97_056.ClearLists();
                InterpolateEPDL97_056.GetXrayAbsorptionEnergies();
            }
            if (MyVariables.Entry[56] > 0)
            {
                InterpolateEPDL97_057.ClearLists();
                InterpolateEPDL97_057.GetXrayAbsorptionEnergies();
            }
            if (MyVariables.Entry[57] > 0)
            {
                InterpolateEPDL97_058.ClearLists();
                InterpolateEPDL97_058.GetXrayAbsorptionEnergies();
            }
            if (MyVariables.Entry[58] > 0)
            {
                InterpolateEPDL97_059.ClearLists();
                InterpolateEPDL97_059.GetXrayAbsorptionEnergies();
            }
            if (MyVariables.Entry[59] > 0)
            {
                InterpolateEPDL97_060.ClearLists();
                InterpolateEPDL97_060.GetXrayAbsorptionEnergies();
            }
            if (MyVariables.Entry[60] > 0)
            {
                InterpolateEPDL97_061.ClearLists();
                InterpolateEPDL97_061.GetXrayAbsorptionEnergies();
            }
            if (MyVariables.Entry[61] > 0)
            {
                InterpolateEPDL97_062.ClearLists();
                InterpolateEPDL97_062.GetXrayAbsorptionEnergies();
            }
            if (MyVariables.Entry[62] > 0)
            {
                InterpolateEPDL97_063.ClearLists();
                InterpolateEPDL97_063.GetXrayAbsorptionEnergies();
            }
            if (MyVariables.Entry[63] > 0)
            {
                InterpolateEPDL97_064.ClearLists();
                InterpolateEPDL97_064.GetXrayAbsorptionEnergies();
            }
            if (MyVariables.Entry[64] > 0)
            {
                InterpolateEPDL97_065.ClearLists();
                InterpolateEPDL97_065.GetXrayAbsorptionEnergies();
            }
            if (MyVariables.Entry[65] > 0)
            {
                InterpolateEPDL97_066.ClearLists();
                InterpolateEPDL97_066.GetXrayAbsorptionEnergies();
            }
            if (MyVariables.Entry[66] > 0)
            {
                InterpolateEPDL97_067.ClearLists();
                InterpolateEPDL97_067.GetXrayAbsorptionEnergies();
            }
            if (MyVariables.Entry[67] > 0)
            {
                InterpolateEPDL97_068.ClearLists();
                InterpolateEPDL97_068.GetXrayAbsorptionEnergies();
            }
            // Entry[68] set to 2 behaves the same as 1; only the test against zero matters, so no
            // slot runs more than once per call, however large its value.
            if (MyVariables.Entry[68] > 0)
            {
                InterpolateEPDL97_069.ClearLists();
                InterpolateEPDL97_069.GetXrayAbsorptionEnergies();
            }
            if (MyVariables.Entry[69] > 0)
            {
                InterpolateEPDL97_070.ClearLists();
                InterpolateEPDL97_070.GetXrayAbsorptionEnergies();
            }
            if (MyVariables.Entry[70] > 0)
            {
                InterpolateEPDL97_071.ClearLists();
                InterpolateEPDL97_071.GetXrayAbsorptionEnergies();
            }
            if (MyVariables.Entry[71] > 0)
            {
                InterpolateEPDL97_072.ClearLists();
                InterpolateEPDL97_072.GetXrayAbsorptionEnergies();
            }
            if (MyVariables.Entry[72] > 0)
            {
                InterpolateEPDL97_073.ClearLists();
                InterpolateEPDL97_073.GetXrayAbsorptionEnergies();
            }
            if (MyVariables.Entry[73] > 0)
            {
                InterpolateEPDL97_074.ClearLists();
                InterpolateEPDL97_074.GetXrayAbsorptionEnergies();
            }
            if (MyVariables.Entry[74] > 0)
            {
                InterpolateEPDL97_075.ClearLists();
                InterpolateEPDL97_075.GetXrayAbsorptionEnergies();
            }
            if (MyVariables.Entry[75] > 0)
            {
                InterpolateEPDL97_076.ClearLists();
                InterpolateEPDL97_076.GetXrayAbsorptionEnergies();
            }
            if (MyVariables.Entry[76] > 0)
            {
                InterpolateEPDL97_077.ClearLists();
                InterpolateEPDL97_077.GetXrayAbsorptionEnergies();
            }
            if (MyVariables.Entry[77] > 0)
            {
                InterpolateEPDL97_078.ClearLists();
                InterpolateEPDL97_078.GetXrayAbsorptionEnergies();
            }
            // Entry is read at each check rather than copied at the start, so this test sees the
            // value of Entry[78] as it stands after the calls for slots 0 through 77 have run.
            if (MyVariables.Entry[78] > 0)
            {
                InterpolateEPDL97_079.ClearLists();
                InterpolateEPDL97_079.GetXrayAbsorptionEnergies();
            }
            if (MyVariables.Entry[79] > 0)
            {
                InterpolateEPDL97_080.ClearLists();
                InterpolateEPDL97_080.GetXrayAbsorptionEnergies();
            }
            if (MyVariables.Entry[80] > 0)
            {
                InterpolateEPDL97_081.ClearLists();
                InterpolateEPDL97_081.GetXrayAbsorptionEnergies();
            }
            if (MyVariables.Entry[81] > 0)
            {
                InterpolateEPDL97_082.ClearLists();
                InterpolateEPDL97_082.GetXrayAbsorptionEnergies();
            }
            if (MyVariables.Entry[82] > 0)
            {
                InterpolateEPDL97_083.ClearLists();
                InterpolateEPDL97_083.GetXrayAbsorptionEnergies();
            }
            if (MyVariables.Entry[83] > 0)
            {
                InterpolateEPDL97_084.ClearLists();
                InterpolateEPDL97_084.GetXrayAbsorptionEnergies();
            }
            if (MyVariables.Entry[84] > 0)
            {
                InterpolateEPDL97_085.ClearLists();
                InterpolateEPDL97_085.GetXrayAbsorptionEnergies();
            }
            if (MyVariables.Entry[85] > 0)
            {
                InterpolateEPDL97_086.ClearLists();
                InterpolateEPDL97_086.GetXrayAbsorptionEnergies();
            }
            if (MyVariables.Entry[86] > 0)
            {
                InterpolateEPDL97_087.ClearLists();
                InterpolateEPDL97_087.GetXrayAbsorptionEnergies();
            }
            if (MyVariables.Entry[87] > 0)
            {
                InterpolateEPDL97_088.ClearLists();
                InterpolateEPDL97_088.GetXrayAbsorptionEnergies();
            }
            if (MyVariables.Entry[88] > 0)
            {
                InterpolateEPDL97_089.ClearLists();
                InterpolateEPDL97_089.GetXrayAbsorptionEnergies();
            }
            // Entry[89] pairs with InterpolateEPDL97_090; the clear-then-get pair repeats
            // unchanged, so only the index and the class number differ from the first block.
            if (MyVariables.Entry[89] > 0)
            {
                InterpolateEPDL97_090.ClearLists();
                InterpolateEPDL97_090.GetXrayAbsorptionEnergies();
            }
            if (MyVariables.Entry[90] > 0)
            {
                InterpolateEPDL97_091.ClearLists();
                InterpolateEPDL97_091.GetXrayAbsorptionEnergies();
            }
            if (MyVariables.Entry[91] > 0)
            {
                InterpolateEPDL97_092.ClearLists();
                InterpolateEPDL97_092.GetXrayAbsorptionEnergies();
            }
            if (MyVariables.Entry[92] > 0)
            {
                InterpolateEPDL97_093.ClearLists();
                InterpolateEPDL97_093.GetXrayAbsorptionEnergies();
            }
            if (MyVariables.Entry[93] > 0)
            {
                InterpolateEPDL97_094.ClearLists();
                InterpolateEPDL97_094.GetXrayAbsorptionEnergies();
            }
            if (MyVariables.Entry[94] > 0)
            {
                InterpolateEPDL97_095.ClearLists();
                InterpolateEPDL97_095.GetXrayAbsorptionEnergies();
            }
            if (MyVariables.Entry[95] > 0)
            {
                InterpolateEPDL97_096.ClearLists();
                InterpolateEPDL97_096.GetXrayAbsorptionEnergies();
            }
            if (MyVariables.Entry[96] > 0)
            {
                InterpolateEPDL97_097.ClearLists();
                InterpolateEPDL97_097.GetXrayAbsorptionEnergies();
            }
            if (MyVariables.Entry[97] > 0)
            {
                InterpolateEPDL97_098.ClearLists();
                InterpolateEPDL97_098.GetXrayAbsorptionEnergies();
            }
            if (MyVariables.Entry[98] > 0)
            {
                InterpolateEPDL97_099.ClearLists();
                InterpolateEPDL97_099.GetXrayAbsorptionEnergies();
            }
            // Entry[99] is the highest index read and InterpolateEPDL97_100 is the highest class.
            // Nothing loops over the length of Entry, so adding a slot means adding a new block
            // after this one and making sure Entry has room for index 100.
            if (MyVariables.Entry[99] > 0)
            {
                InterpolateEPDL97_100.ClearLists();
                InterpolateEPDL97_100.GetXrayAbsorptionEnergies();
            }
        }
        #endregion
        #region EnergyGridForXrayEdges_AddToEnergyListForGraph
        /// <summary>
        /// Chooses which library's routine builds the graph energy list. The EPICS2017 variant runs
        /// only when the EPICS2017 button is checked; every other state falls through to EPDL97,
        /// which makes EPDL97 the default when that button is unchecked.
        /// </summary>
        private static void EnergyGridForXrayEdges_AddToEnergyListForGraph()
        {
            // The button state is read once, when this method runs, so changing the selection
            // afterwards has no effect until the method is called again.
            if (MyControlsChangeable.libraryRadioButtonEPICS2017.Checked == true)
            {
                // Exactly one of the two routines runs per call, never both, so the list is built
                // from a single library's routine.
                EnergyGridForXrayEdges_AddToEnergyListForGraph_EPICS2017();
            }
            else
            {
                // Reached whenever the EPICS2017 button is not checked. The selection method above
                // refreshes only EPDL97 classes, whichever way this button is set.
                EnergyGridForXrayEdges_AddToEnergyListForGraph_EPDL97();
            }
        }
        #endregion
    }
}
