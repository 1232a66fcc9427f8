/*
 * Walks one hundred slots of MyVariables.Entry and, for each slot holding a value above zero, runs
 * two calls on the matching InterpolateEPICS2017_NNN class: ClearLists, then
 * GetXrayAbsorptionEnergies. Slot index i pairs with the class whose three-digit suffix is i + 1,
 * so Entry[0] selects InterpolateEPICS2017_001 and Entry[99] selects InterpolateEPICS2017_100. The
 * method returns nothing and keeps no state of its own, so whatever the calls produce stays with
 * those classes or the shared data they use. Slots are visited one after another in ascending
 * order with no exception handling, so a throw from any class ends the walk and leaves later
 * selected slots unprocessed.
 */
using System.Windows.Forms;

namespace ObriTra
{
    internal partial class MyMethodsEnergies
    {
        #region Methods

        //*************************LOCAL PRIVATE METHOD********************************
        //
        // Calculate absorption edge energies for all selected elements for the EPICS2017
        //
        private static void EnergyGridForXrayEdges_CalculateSelected_EPICS2017()
        {
            // Each Entry item acts as a selection flag for its slot. Any value greater than zero
            // selects the slot, while zero or a negative value skips the whole block. For example,
            // Entry[0] = 1 runs the two calls below on InterpolateEPICS2017_001, and Entry[0] = 0
            // leaves that class untouched. Indices 0 through 99 are all read whatever the earlier
            // slots hold, so Entry must expose at least one hundred items.
            if (MyVariables.Entry[0] > 0)
            {
                // Within every block ClearLists comes first and GetXrayAbsorptionEnergies second,
                // always on the same class. Keep that order when editing a block, so every class
                // still receives the same sequence of calls as the other ninety-nine.
                InterpolateEPICS2017_001.ClearLists();
                // No value comes back to this method, so the call matters only for its effect. The
                // next block follows as soon as it returns, unless it throws.
                InterpolateEPICS2017_001.GetXrayAbsorptionEnergies();
            }
            // Each block tests only its own slot. With Entry[0] = 0 and Entry[1] = 2, only
            // InterpolateEPICS2017_002 runs, and nothing in this method ties the test of one slot
            // to the outcome of another.
            if (MyVariables.Entry[1] > 0)
            {
                InterpolateEPICS2017_002.ClearLists();
                InterpolateEPICS2017_002.GetXrayAbsorptionEnergies();
            }
            if (MyVariables.Entry[2] > 0)
            {
                InterpolateEPICS2017_003.ClearLists();
                InterpolateEPICS2017_003.GetXrayAbsorptionEnergies();
            }
            if (MyVariables.Entry[3] > 0)
            {
                InterpolateEPICS2017_004.ClearLists();
                InterpolateEPICS2017_004.GetXrayAbsorptionEnergies();
            }
            if (MyVariables.Entry[4] > 0)
            {
                InterpolateEPICS2017_005.ClearLists();
                InterpolateEPICS2017_005.GetXrayAbsorptionEnergies();
            }
            if (MyVariables.Entry[5] > 0)
            {
                InterpolateEPICS2017_006.ClearLists();
                InterpolateEPICS2017_006.GetXrayAbsorptionEnergies();
            }
            if (MyVariables.Entry[6] > 0)
            {
                InterpolateEPICS2017_007.ClearLists();
                InterpolateEPICS2017_007.GetXrayAbsorptionEnergies();
            }
            if (MyVariables.Entry[7] > 0)
            {
                InterpolateEPICS2017_008.ClearLists();
                InterpolateEPICS2017_008.GetXrayAbsorptionEnergies();
            }
            if (MyVariables.Entry[8] > 0)
            {
                InterpolateEPICS2017_009.ClearLists();
                InterpolateEPICS2017_009.GetXrayAbsorptionEnergies();
            }
            // Index 9 pairs with suffix 010 because the class number is always one above the Entry
            // index. A copied block needs both numbers changed together, or a slot will trigger
            // the wrong class or run one class twice.
            if (MyVariables.Entry[9] > 0)
            {
                InterpolateEPICS2017_010.ClearLists();
                InterpolateEPICS2017_010.GetXrayAbsorptionEnergies();
            }
            if (MyVariables.Entry[10] > 0)
            {
                InterpolateEPICS2017_011.ClearLists();
                InterpolateEPICS2017_011.GetXrayAbsorptionEnergies();
            }
            if (MyVariables.Entry[11] > 0)
            {
                InterpolateEPICS2017_012.ClearLists();
                InterpolateEPICS2017_012.GetXrayAbsorptionEnergies();
            }
            if (MyVariables.Entry[12] > 0)
            {
                InterpolateEPICS2017_013.ClearLists();
                InterpolateEPICS2017_013.GetXrayAbsorptionEnergies();
            }
            if (MyVariables.Entry[13] > 0)
            {
                InterpolateEPICS2017_014.ClearLists();
                InterpolateEPICS2017_014.GetXrayAbsorptionEnergies();
            }
            if (MyVariables.Entry[14] > 0)
            {
                InterpolateEPICS2017_015.ClearLists();
                InterpolateEPICS2017_015.GetXrayAbsorptionEnergies();
            }
            if (MyVariables.Entry[15] > 0)
            {
                InterpolateEPICS2017_016.ClearLists();
                InterpolateEPICS2017_016.GetXrayAbsorptionEnergies();
            }
            if (MyVariables.Entry[16] > 0)
            {
                InterpolateEPICS2017_017.ClearLists();
                InterpolateEPICS2017_017.GetXrayAbsorptionEnergies();
            }
            // Blocks run in ascending slot order. When Entry[16] and Entry[17] are both selected,
            // InterpolateEPICS2017_017 finishes both of its calls before InterpolateEPICS2017_018
            // starts its ClearLists.
            if (MyVariables.Entry[17] > 0)
            {
                InterpolateEPICS2017_018.ClearLists();
                InterpolateEPICS2017_018.GetXrayAbsorptionEnergies();
            }
            if (MyVariables.Entry[18] > 0)
            {
                InterpolateEPICS2017_019.ClearLists();
                InterpolateEPICS2017_019.GetXrayAbsorptionEnergies();
            }
            if (MyVariables.Entry[19] > 0)
            {
                InterpolateEPICS2017_020.ClearLists();
                InterpolateEPICS2017_020.GetXrayAbsorptionEnergies();
            }
            if (MyVariables.Entry[20] > 0)
            {
                InterpolateEPICS2017_021.ClearLists();
                InterpolateEPICS2017_021.GetXrayAbsorptionEnergies();
            }
            if (MyVariables.Entry[21] > 0)
            {
                InterpolateEPICS2017_022.ClearLists();
                InterpolateEPICS2017_022.GetXrayAbsorptionEnergies();
            }
            if (MyVariables.Entry[22] > 0)
            {
                InterpolateEPICS2017_023.ClearLists();
                InterpolateEPICS2017_023.GetXrayAbsorptionEnergies();
            }
            if (MyVariables.Entry[23] > 0)
            {
                InterpolateEPICS2017_024.ClearLists();
                InterpolateEPICS2017_024.GetXrayAbsorptionEnergies();
            }
            if (MyVariables.Entry[24] > 0)
            {
                InterpolateEPICS2017_025.ClearLists();
                InterpolateEPICS2017_025.GetXrayAbsorptionEnergies();
            }
            if (MyVariables.Entry[25] > 0)
            {
                InterpolateEPICS2017_026.ClearLists();
                InterpolateEPICS2017_026.GetXrayAbsorptionEnergies();
            }
            if (MyVariables.Entry[26] > 0)
            {
                InterpolateEPICS2017_027.ClearLists();
                InterpolateEPICS2017_027.GetXrayAbsorptionEnergies();
            }
            // The test is strictly greater than zero, not an equality check against one. Entry[27]
            // = 5 therefore runs InterpolateEPICS2017_028 exactly as Entry[27] = 1 would, because
            // this method never reads the size of the value.
            if (MyVariables.Entry[27] > 0)
            {
                InterpolateEPICS2017_028.ClearLists();
                InterpolateEPICS2017_028.GetXrayAbsorptionEnergies();
            }
            if (MyVariables.Entry[28] > 0)
            {
                InterpolateEPICS2017_029.ClearLists();
                InterpolateEPICS2017_029.GetXrayAbsorptionEnergies();
            }
            if (MyVariables.Entry[29] > 0)
            {
                InterpolateEPICS2017_030.ClearLists();
                InterpolateEPICS2017_030.GetXrayAbsorptionEnergies();
            }
            if (MyVariables.Entry[30] > 0)
            {
                InterpolateEPICS2017_031.ClearLists();
                InterpolateEPICS2017_031.GetXrayAbsorptionEnergies();
            }
            if (MyVariables.Entry[31] > 0)
            {
                InterpolateEPICS2017_032.ClearLists();
                InterpolateEPICS2017_032.GetXrayAbsorptionEnergies();
            }
            if (MyVariables.Entry[32] > 0)
            {
                InterpolateEPICS2017_033.ClearLists();
                InterpolateEPICS2017_033.GetXrayAbsorptionEnergies();
            }
            if (MyVariables.Entry[33] > 0)
            {
                InterpolateEPICS2017_034.ClearLists();
                InterpolateEPICS2017_034.GetXrayAbsorptionEnergies();
            }
            if (MyVariables.Entry[34] > 0)
            {
                InterpolateEPICS2017_035.ClearLists();
                InterpolateEPICS2017_035.GetXrayAbsorptionEnergies();
            }
            if (MyVariables.Entry[35] > 0)
            {
                InterpolateEPICS2017_036.ClearLists();
                InterpolateEPICS2017_036.GetXrayAbsorptionEnergies();
            }
            if (MyVariables.Entry[36] > 0)
            {
                InterpolateEPICS2017_037.ClearLists();
                InterpolateEPICS2017_037.GetXrayAbsorptionEnergies();
            }
            if (MyVariables.Entry[37] > 0)
            {
                InterpolateEPICS2017_038.ClearLists();
                InterpolateEPICS2017_038.GetXrayAbsorptionEnergies();
            }
            if (MyVariables.Entry[38] > 0)
            {
                InterpolateEPICS2017_039.ClearLists();
                InterpolateEPICS2017_039.GetXrayAbsorptionEnergies();
            }
            // Negative values fall on the skip side. Entry[39] = -1 fails the test, so this method
            // neither clears nor queries InterpolateEPICS2017_040 in this pass.
            if (MyVariables.Entry[39] > 0)
            {
                InterpolateEPICS2017_040.ClearLists();
                InterpolateEPICS2017_040.GetXrayAbsorptionEnergies();
            }
            if (MyVariables.Entry[40] > 0)
            {
                InterpolateEPICS2017_041.ClearLists();
                InterpolateEPICS2017_041.GetXrayAbsorptionEnergies();
            }
            if (MyVariables.Entry[41] > 0)
            {
                InterpolateEPICS2017_042.ClearLists();
                InterpolateEPICS2017_042.GetXrayAbsorptionEnergies();
            }
            if (MyVariables.Entry[42] > 0)
            {
                InterpolateEPICS2017_043.ClearLists();
                InterpolateEPICS2017_043.GetXrayAbsorptionEnergies();
            }
            if (MyVariables.Entry[43] > 0)
            {
                InterpolateEPICS2017_044.ClearLists();
                InterpolateEPICS2017_044.GetXrayAbsorptionEnergies();
            }
            if (MyVariables.Entry[44] > 0)
            {
                InterpolateEPICS2017_045.ClearLists();
                InterpolateEPICS2017_045.GetXrayAbsorptionEnergies();
            }
            if (MyVariables.Entry[45] > 0)
            {
                InterpolateEPICS2017_046.ClearLists();
                InterpolateEPICS2017_046.GetXrayAbsorptionEnergies();
            }
            if (MyVariables.Entry[46] > 0)
            {
                InterpolateEPICS2017_047.ClearLists();
                InterpolateEPICS2017_047.GetXrayAbsorptionEnergies();
            }
            if (MyVariables.Entry[47] > 0)
            {
                InterpolateEPICS2017_048.ClearLists();
                InterpolateEPICS2017_048.GetXrayAbsorptionEnergies();
            }
            // The workload depends only on how many slots pass the test. With all one hundred
            // selected the method makes two hundred calls; with none selected it makes one hundred
            // comparisons and no calls.
            if (MyVariables.Entry[48] > 0)
            {
                InterpolateEPICS2017_049.ClearLists();
                InterpolateEPICS2017_049.GetXrayAbsorptionEnergies();
            }
            if (MyVariables.Entry[49] > 0)
            {
                InterpolateEPICS2017_050.ClearLists();
                InterpolateEPICS2017_050.GetXrayAbsorptionEnergies();
            }
            // Entry[50] pairs with InterpolateEPICS2017_051. From this 51st block onward the same
            // one-above mapping continues without gaps to the last class.
            if (MyVariables.Entry[50] > 0)
            {
                InterpolateEPICS2017_051.ClearLists();
                InterpolateEPICS2017_051.GetXrayAbsorptionEnergies();
            }
            if (MyVariables.Entry[51] > 0)
            {
                InterpolateEPICS2017_052.ClearLists();
                InterpolateEPICS2017_052.GetXrayAbsorptionEnergies();
            }
            if (MyVariables.Entry[52] > 0)
            {
                InterpolateEPICS2017_053.ClearLists();
                InterpolateEPICS2017_053.GetXrayAbsorptionEnergies();
            }
            if (MyVariables.Entry[53] > 0)
            {
                InterpolateEPICS2017_054.ClearLists();
                InterpolateEPICS2017_054.GetXrayAbsorptionEnergies();
            }
            if (MyVariables.Entry[54] > 0)
            {
                InterpolateEPICS2017_055.ClearLists();
                InterpolateEPICS2017_055.GetXrayAbsorptionEnergies();
            }
            if (MyVariables.Entry[55] > 0)
            {
                InterpolateEPICS2017_056.ClearLists();
                InterpolateEPICS2017_056.GetXrayAbsorptionEnergies();
            }
            if (MyVariables.Entry[56] > 0)
            {
                InterpolateEPICS2017_057.ClearLists();
                InterpolateEPICS2017_057.GetXrayAbsorptionEnergies();
            }
            if (MyVariables.Entry[57] > 0)
            {
                InterpolateEPICS2017_058.ClearLists();
                InterpolateEPICS2017_058.GetXrayAbsorptionEnergies();
            }
            if (MyVariables.Entry[58] > 0)
            {
                InterpolateEPICS2017_059.ClearLists();
                InterpolateEPICS2017_059.GetXrayAbsorptionEnergies();
            }
            // If a call for Entry[59] throws, the exception leaves this method at once. Classes
            // 061 through 100 are not visited, while every selected class before 060 has already
            // run both of its calls.
            if (MyVariables.Entry[59] > 0)
            {
                InterpolateEPICS2017_060.ClearLists();
                InterpolateEPICS2017_060.GetXrayAbsorptionEnergies();
            }
            if (MyVariables.Entry[60] > 0)
            {
                InterpolateEPICS2017_061.ClearLists();
                InterpolateEPICS2017_061.GetXrayAbsorptionEnergies();
            }
            if (MyVariables.Entry[61] > 0)
            {
                InterpolateEPICS2017_062.ClearLists();
                InterpolateEPICS2017_062.GetXrayAbsorptionEnergies();
            }
            if (MyVariables.Entry[62] > 0)
            {
                InterpolateEPICS2017_063.ClearLists();
                InterpolateEPICS2017_063.GetXrayAbsorptionEnergies();
            }
            if (MyVariables.Entry[63] > 0)
            {
                InterpolateEPICS2017_064.ClearLists();
                InterpolateEPICS2017_064.GetXrayAbsorptionEnergies();
            }
            if (MyVariables.Entry[64] > 0)
            {
                InterpolateEPICS2017_065.ClearLists();
                InterpolateEPICS2017_065.GetXrayAbsorptionEnergies();
            }
            if (MyVariables.Entry[65] > 0)
            {
                InterpolateEPICS2017_066.ClearLists();
                InterpolateEPICS2017_066.GetXrayAbsorptionEnergies();
            }
            if (MyVariables.Entry[66] > 0)
            {
                InterpolateEPICS2017_067.ClearLists();
                InterpolateEPICS2017_067.GetXrayAbsorptionEnergies();
            }
            if (MyVariables.Entry[67] > 0)
            {
                InterpolateEPICS2017_068.ClearLists();
                InterpolateEPICS2017_068.GetXrayAbsorptionEnergies();
            }
            if (MyVariables.Entry[68] > 0)
            {
                InterpolateEPICS2017_069.ClearLists();
                InterpolateEPICS2017_069.GetXrayAbsorptionEnergies();
            }
            // Calling the whole method again with the same Entry values repeats every selected
            // pair. Each repeat again begins with ClearLists on its class, so the second pass
            // issues the same call sequence as the first.
            if (MyVariables.Entry[69] > 0)
            {
                InterpolateEPICS2017_070.ClearLists();
                InterpolateEPICS2017_070.GetXrayAbsorptionEnergies();
            }
            if (MyVariables.Entry[70] > 0)
            {
                InterpolateEPICS2017_071.ClearLists();
                InterpolateEPICS2017_071.GetXrayAbsorptionEnergies();
            }
            if (MyVariables.Entry[71] > 0)
            {
                InterpolateEPICS2017_072.ClearLists();
                InterpolateEPICS2017_072.GetXrayAbsorptionEnergies();
            }
            if (MyVariables.Entry[72] > 0)
            {
                InterpolateEPICS2017_073.ClearLists();
                InterpolateEPICS2017_073.GetXrayAbsorptionEnergies();
            }
            if (MyVariables.Entry[73] > 0)
            {
                InterpolateEPICS2017_074.ClearLists();
                InterpolateEPICS2017_074.GetXrayAbsorptionEnergies();
            }
            if (MyVariables.Entry[74] > 0)
            {
                InterpolateEPICS2017_075.ClearLists();
                InterpolateEPICS2017_075.GetXrayAbsorptionEnergies();
            }
            if (MyVariables.Entry[75] > 0)
            {
                InterpolateEPICS2017_076.ClearLists();
                InterpolateEPICS2017_076.GetXrayAbsorptionEnergies();
            }
            if (MyVariables.Entry[76] > 0)
            {
                InterpolateEPICS2017_077.ClearLists();
                InterpolateEPICS2017_077.GetXrayAbsorptionEnergies();
            }
            if (MyVariables.Entry[77] > 0)
            {
                InterpolateEPICS2017_078.ClearLists();
                InterpolateEPICS2017_078.GetXrayAbsorptionEnergies();
            }
            if (MyVariables.Entry[78] > 0)
            {
                InterpolateEPICS2017_079.ClearLists();
                InterpolateEPICS2017_079.GetXrayAbsorptionEnergies();
            }
            // Entry alone decides which classes run, and no earlier result or previous pass is
            // consulted here. Setting Entry[79] to zero or to a positive value is how this method
            // is made to skip or include InterpolateEPICS2017_080.
            if (MyVariables.Entry[79] > 0)
            {
                InterpolateEPICS2017_080.ClearLists();
                InterpolateEPICS2017_080.GetXrayAbsorptionEnergies();
            }
            if (MyVariables.Entry[80] > 0)
            {
                InterpolateEPICS2017_081.ClearLists();
                InterpolateEPICS2017_081.GetXrayAbsorptionEnergies();
            }
            if (MyVariables.Entry[81] > 0)
            {
                InterpolateEPICS2017_082.ClearLists();
                InterpolateEPICS2017_082.GetXrayAbsorptionEnergies();
            }
            if (MyVariables.Entry[82] > 0)
            {
                InterpolateEPICS2017_083.ClearLists();
                InterpolateEPICS2017_083.GetXrayAbsorptionEnergies();
            }
            if (MyVariables.Entry[83] > 0)
            {
                InterpolateEPICS2017_084.ClearLists();
                InterpolateEPICS2017_084.GetXrayAbsorptionEnergies();
            }
            if (MyVariables.Entry[84] > 0)
            {
                InterpolateEPICS2017_085.ClearLists();
                InterpolateEPICS2017_085.GetXrayAbsorptionEnergies();
            }
            if (MyVariables.Entry[85] > 0)
            {
                InterpolateEPICS2017_086.ClearLists();
                InterpolateEPICS2017_086.GetXrayAbsorptionEnergies();
            }
            if (MyVariables.Entry[86] > 0)
            {
                InterpolateEPICS2017_087.ClearLists();
                InterpolateEPICS2017_087.GetXrayAbsorptionEnergies();
            }
            if (MyVariables.Entry[87] > 0)
            {
                InterpolateEPICS2017_088.ClearLists();
                InterpolateEPICS2017_088.GetXrayAbsorptionEnergies();
            }
            if (MyVariables.Entry[88] > 0)
            {
                InterpolateEPICS2017_089.ClearLists();
                InterpolateEPICS2017_089.GetXrayAbsorptionEnergies();
            }
            // The blocks share no local variables and pass nothing to each other. Removing one
            // therefore leaves the other blocks in this method unchanged, and its Entry slot
            // simply goes unread here.
            if (MyVariables.Entry[89] > 0)
            {
                InterpolateEPICS2017_090.ClearLists();
                InterpolateEPICS2017_090.GetXrayAbsorptionEnergies();
            }
            if (MyVariables.Entry[90] > 0)
            {
                InterpolateEPICS2017_091.ClearLists();
                InterpolateEPICS2017_091.GetXrayAbsorptionEnergies();
            }
            if (MyVariables.Entry[91] > 0)
            {
                InterpolateEPICS2017_092.ClearLists();
                InterpolateEPICS2017_092.GetXrayAbsorptionEnergies();
            }
            if (MyVariables.Entry[92] > 0)
            {
                InterpolateEPICS2017_093.ClearLists();
                InterpolateEPICS2017_093.GetXrayAbsorptionEnergies();
            }
            if (MyVariables.Entry[93] > 0)
            {
                InterpolateEPICS2017_094.ClearLists();
                InterpolateEPICS2017_094.GetXrayAbsorptionEnergies();
            }
            if (MyVariables.Entry[94] > 0)
            {
                InterpolateEPICS2017_095.ClearLists();
                InterpolateEPICS2017_095.GetXrayAbsorptionEnergies();
            }
            if (MyVariables.Entry[95] > 0)
            {
                InterpolateEPICS2017_096.ClearLists();
                InterpolateEPICS2017_096.GetXrayAbsorptionEnergies();
            }
            if (MyVariables.Entry[96] > 0)
            {
                InterpolateEPICS2017_097.ClearLists();
                InterpolateEPICS2017_097.GetXrayAbsorptionEnergies();
            }
            if (MyVariables.Entry[97] > 0)
            {
                InterpolateEPICS2017_098.ClearLists();
                InterpolateEPICS2017_098.GetXrayAbsorptionEnergies();
            }
            if (MyVariables.Entry[98] > 0)
            {
                InterpolateEPICS2017_099.ClearLists();
                InterpolateEPICS2017_099.GetXrayAbsorptionEnergies();
            }
            // This final block reads Entry[99] and runs InterpolateEPICS2017_100, the only suffix
            // without a leading zero. Entry items beyond index 99 are not examined, so values
            // there select nothing in this method.
            if (MyVariables.Entry[99] > 0)
            {
                InterpolateEPICS2017_100.ClearLists();
                // The method ends right after this call with no summary step. Callers that need
                // the energies must read them from wherever these calls leave them.
                InterpolateEPICS2017_100.GetXrayAbsorptionEnergies();
            }
        }
        #endregion
    }
}
