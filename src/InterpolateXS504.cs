/*
 * Builds the shared MyVariables.XS504 list with one value per entry of MyVariables.EnergyList.
 * Implement reads the libraryRadioButtonEPICS2017 control and runs either EPICS2017 or EPDL97,
 * which have the same shape and differ only in which family of numbered classes supplies XSINT504.
 * For every energy index, the chosen method adds up fi-scaled XSINT504 values over up to 100
 * slots, gated by Entry. Both methods read Entry, fi and EnergyList and overwrite XS504, so the
 * numbered classes' XSINT504 values and the fi values have to match the current energy list before
 * Implement is called.
 */
namespace ObriTra
{/*
 * This class determines the photon interaction for
 * the compound integrated differential cross section data set
 * by summing the interpolated element values weighted by their fractions.
 */
    class InterpolateXS504
    {
        /// <summary>
        /// For each energy index i, sets a total to zero, adds fi[k] times XSINT504[i] from
        /// InterpolateEPICS2017 class number k+1 for every slot k from 0 to 99 whose Entry[k] is
        /// above zero, then appends the total. Being private, it runs only through Implement.
        /// </summary>
        static void EPICS2017()
        {
            // Emptying the shared list first makes the result replace any earlier call instead of
            // extending it. Without this, a second Implement would leave the old values in front,
            // and XS504 would no longer line up index by index with EnergyList.
            MyVariables.XS504.Clear();
            // The bound comes from EnergyList, not from any XSINT504. Every class whose slot
            // passes the Entry test must therefore hold at least EnergyList.Count values, or the
            // read at index i throws an out-of-range exception. With an empty EnergyList the body
            // never runs and XS504 stays empty.
            for (int i = 0; i < MyVariables.EnergyList.Count; i++)
            {
                // The total restarts at zero for each energy index, so nothing carries over
                // between energies. If no slot passes its Entry test, the appended value is
                // exactly 0.
                double HoldValue = 0;
                // Only a strictly positive Entry[k] includes slot k. Zero or negative values skip
                // the block, and then neither fi[k] nor that class's XSINT504 is read. Beyond this
                // test the size of Entry[k] plays no part in the arithmetic: values of 1 and 7
                // give the same sum.
                if (MyVariables.Entry[0] > 0)
                {
                    // Slot index k pairs with the class numbered k+1, so index 0 reads
                    // InterpolateEPICS2017_001. The same i indexes both EnergyList and XSINT504,
                    // so each class's values have to be stored in the same energy order as
                    // EnergyList.
                    HoldValue = HoldValue + MyVariables.fi[0] * InterpolateEPICS2017_001.XSINT504[i];
                }
                // Each slot's test stands alone, so a skipped slot does not shift the ones after
                // it. Entry[1], fi[1] and class _002 always belong together, whatever happens at
                // index 0.
                if (MyVariables.Entry[1] > 0)
                {
                    HoldValue = HoldValue + MyVariables.fi[1] * InterpolateEPICS2017_002.XSINT504[i];
                }
                // Worked case: only Entry[0] and Entry[2] are positive, fi[0] = 0.6, fi[2] = 0.4,
                // and XSINT504[i] is 2.0 in _001 and 5.0 in _003. The total goes 0, then 1.2, then
                // 3.2, and 3.2 is appended for that energy.
                if (MyVariables.Entry[2] > 0)
                {
                    HoldValue = HoldValue + MyVariables.fi[2] * InterpolateEPICS2017_003.XSINT504[i];
                }
                // Additions always run in ascending slot order. Reordering these blocks can change
                // the last bits of a floating-point total even though the mathematical sum is the
                // same.
                if (MyVariables.Entry[3] > 0)
                {
                    HoldValue = HoldValue + MyVariables.fi[3] * InterpolateEPICS2017_004.XSINT504[i];
                }
                // The fi values are applied exactly as stored and nothing here divides by their
                // sum. If the included fi values add up to 0.5, the appended total is half of what
                // values adding up to 1 would give.
                if (MyVariables.Entry[4] > 0)
                {
                    HoldValue = HoldValue + MyVariables.fi[4] * InterpolateEPICS2017_005.XSINT504[i];
                }
                if (MyVariables.Entry[5] > 0)
                {
                    HoldValue = HoldValue + MyVariables.fi[5] * InterpolateEPICS2017_006.XSINT504[i];
                }
                // Entry is read at all 100 indices on every energy pass, so it needs at least 100
                // elements. fi is read only at indices whose Entry passes, and Entry elements past
                // index 99 are never looked at.
                if (MyVariables.Entry[6] > 0)
                {
                    HoldValue = HoldValue + MyVariables.fi[6] * InterpolateEPICS2017_007.XSINT504[i];
                }
                if (MyVariables.Entry[7] > 0)
                {
                    HoldValue = HoldValue + MyVariables.fi[7] * InterpolateEPICS2017_008.XSINT504[i];
                }
                // When editing a block, the Entry index, the fi index and the class suffix must
                // change together. Changing only one of them pairs a test or multiplier with
                // another slot's data, and no error is raised.
                if (MyVariables.Entry[8] > 0)
                {
                    HoldValue = HoldValue + MyVariables.fi[8] * InterpolateEPICS2017_009.XSINT504[i];
                }
                if (MyVariables.Entry[9] > 0)
                {
                    HoldValue = HoldValue + MyVariables.fi[9] * InterpolateEPICS2017_010.XSINT504[i];
                }
                // Entry and fi are re-read on every energy pass, but nothing in this method writes
                // them. Each slot is therefore included or left out the same way for all energies
                // in one call.
                if (MyVariables.Entry[10] > 0)
                {
                    HoldValue = HoldValue + MyVariables.fi[10] * InterpolateEPICS2017_011.XSINT504[i];
                }
                if (MyVariables.Entry[11] > 0)
                {
                    HoldValue = HoldValue + MyVariables.fi[11] * InterpolateEPICS2017_012.XSINT504[i];
                }
                // A NaN or infinite fi or XSINT504 value in an included slot makes that energy's
                // total NaN or infinite, because every later addition keeps it so. Slots that are
                // left out cannot affect the result this way.
                if (MyVariables.Entry[12] > 0)
                {
                    HoldValue = HoldValue + MyVariables.fi[12] * InterpolateEPICS2017_013.XSINT504[i];
                }
                if (MyVariables.Entry[13] > 0)
                {
                    HoldValue = HoldValue + MyVariables.fi[13] * InterpolateEPICS2017_014.XSINT504[i];
                }
                // A negative fi in an included slot lowers the total instead of raising it, since
                // its sign is not checked before the product is added.
                if (MyVariables.Entry[14] > 0)
                {
                    HoldValue = HoldValue + MyVariables.fi[14] * InterpolateEPICS2017_015.XSINT504[i];
                }
                if (MyVariables.Entry[15] > 0)
                {
                    HoldValue = HoldValue + MyVariables.fi[15] * InterpolateEPICS2017_016.XSINT504[i];
                }
                // Each of the one hundred numbered classes appears in exactly one block, so within
                // one total no class's XSINT504 value is added more than once.
                if (MyVariables.Entry[16] > 0)
                {
                    HoldValue = HoldValue + MyVariables.fi[16] * InterpolateEPICS2017_017.XSINT504[i];
                }
                if (MyVariables.Entry[17] > 0)
                {
                    HoldValue = HoldValue + MyVariables.fi[17] * InterpolateEPICS2017_018.XSINT504[i];
                }
                // For a single included slot with fi equal to 1, the appended values equal that
                // class's first EnergyList.Count XSINT504 values.
                if (MyVariables.Entry[18] > 0)
                {
                    HoldValue = HoldValue + MyVariables.fi[18] * InterpolateEPICS2017_019.XSINT504[i];
                }
                if (MyVariables.Entry[19] > 0)
                {
                    HoldValue = HoldValue + MyVariables.fi[19] * InterpolateEPICS2017_020.XSINT504[i];
                }
                // All 100 Entry tests run on every energy even when only a few slots are in use,
                // so one call makes 100 times EnergyList.Count comparisons.
                if (MyVariables.Entry[20] > 0)
                {
                    HoldValue = HoldValue + MyVariables.fi[20] * InterpolateEPICS2017_021.XSINT504[i];
                }
                if (MyVariables.Entry[21] > 0)
                {
                    HoldValue = HoldValue + MyVariables.fi[21] * InterpolateEPICS2017_022.XSINT504[i];
                }
                // The total is linear in each fi. Changing fi[k] by d for an included slot shifts
                // the value at energy i by d times that class's XSINT504[i] and leaves the other
                // slots' shares unchanged.
                if (MyVariables.Entry[22] > 0)
                {
                    HoldValue = HoldValue + MyVariables.fi[22] * InterpolateEPICS2017_023.XSINT504[i];
                }
                if (MyVariables.Entry[23] > 0)
                {
                    HoldValue = HoldValue + MyVariables.fi[23] * InterpolateEPICS2017_024.XSINT504[i];
                }
                if (MyVariables.Entry[24] > 0)
                {
                    HoldValue = HoldValue + MyVariables.fi[24] * InterpolateEPICS2017_025.XSINT504[i];
                }
                if (MyVariables.Entry[25] > 0)
                {
                    HoldValue = HoldValue + MyVariables.fi[25] * InterpolateEPICS2017_026.XSINT504[i];
                }
                // Slot 26 reads class _027. This offset of one between the zero-based index and
                // the three-digit suffix holds in every block, through slot 99 and class _100.
                if (MyVariables.Entry[26] > 0)
                {
                    HoldValue = HoldValue + MyVariables.fi[26] * InterpolateEPICS2017_027.XSINT504[i];
                }
                if (MyVariables.Entry[27] > 0)
                {
                    HoldValue = HoldValue + MyVariables.fi[27] * InterpolateEPICS2017_028.XSINT504[i];
                }
                if (MyVariables.Entry[28] > 0)
                {
                    HoldValue = HoldValue + MyVariables.fi[28] * InterpolateEPICS2017_029.XSINT504[i];
                }
                if (MyVariables.Entry[29] > 0)
                {
                    HoldValue = HoldValue + MyVariables.fi[29] * InterpolateEPICS2017_030.XSINT504[i];
                }
                if (MyVariables.Entry[30] > 0)
                {
                    HoldValue = HoldValue + MyVariables.fi[30] * InterpolateEPICS2017_031.XSINT504[i];
                }
                if (MyVariables.Entry[31] > 0)
                {
                    HoldValue = HoldValue + MyVariables.fi[31] * InterpolateEPICS2017_032.XSINT504[i];
                }
                // A positive Entry[k] with fi[k] equal to 0 still reads XSINT504[i] from its
                // class. That class must still be long enough for the energy list even though it
                // adds nothing.
                if (MyVariables.Entry[32] > 0)
                {
                    HoldValue = HoldValue + MyVariables.fi[32] * InterpolateEPICS2017_033.XSINT504[i];
                }
                if (MyVariables.Entry[33] > 0)
                {
                    HoldValue = HoldValue + MyVariables.fi[33] * InterpolateEPICS2017_034.XSINT504[i];
                }
                if (MyVariables.Entry[34] > 0)
                {
                    HoldValue = HoldValue + MyVariables.fi[34] * InterpolateEPICS2017_035.XSINT504[i];
                }
                if (MyVariables.Entry[35] > 0)
                {
                    HoldValue = HoldValue + MyVariables.fi[35] * InterpolateEPICS2017_036.XSINT504[i];
                }
                if (MyVariables.Entry[36] > 0)
                {
                    HoldValue = HoldValue + MyVariables.fi[36] * InterpolateEPICS2017_037.XSINT504[i];
                }
                if (MyVariables.Entry[37] > 0)
                {
                    HoldValue = HoldValue + MyVariables.fi[37] * InterpolateEPICS2017_038.XSINT504[i];
                }
                if (MyVariables.Entry[38] > 0)
                {
                    HoldValue = HoldValue + MyVariables.fi[38] * InterpolateEPICS2017_039.XSINT504[i];
                }
                if (MyVariables.Entry[39] > 0)
                {
                    HoldValue = HoldValue + MyVariables.fi[39] * InterpolateEPICS2017_040.XSINT504[i];
                }
                if (MyVariables.Entry[40] > 0)
                {
                    HoldValue = HoldValue + MyVariables.fi[40] * InterpolateEPICS2017_041.XSINT504[i];
                }
                if (MyVariables.Entry[41] > 0)
                {
                    HoldValue = HoldValue + MyVariables.fi[41] * InterpolateEPICS2017_042.XSINT504[i];
                }
                if (MyVariables.Entry[42] > 0)
                {
                    HoldValue = HoldValue + MyVariables.fi[42] * InterpolateEPICS2017_043.XSINT504[i];
                }
                if (MyVariables.Entry[43] > 0)
                {
                    HoldValue = HoldValue + MyVariables.fi[43] * InterpolateEPICS2017_044.XSINT504[i];
                }
                if (MyVariables.Entry[44] > 0)
                {
                    HoldValue = HoldValue + MyVariables.fi[44] * InterpolateEPICS2017_045.XSINT504[i];
                }
                if (MyVariables.Entry[45] > 0)
                {
                    HoldValue = HoldValue + MyVariables.fi[45] * InterpolateEPICS2017_046.XSINT504[i];
                }
                // Slots are tested as a fixed run of statements, not a loop over a collection.
                // Covering another slot would need a new block here, a matching block in EPDL97,
                // and Entry and fi arrays long enough for that index.
                if (MyVariables.Entry[46] > 0)
                {
                    HoldValue = HoldValue + MyVariables.fi[46] * InterpolateEPICS2017_047.XSINT504[i];
                }
                if (MyVariables.Entry[47] > 0)
                {
                    HoldValue = HoldValue + MyVariables.fi[47] * InterpolateEPICS2017_048.XSINT504[i];
                }
                if (MyVariables.Entry[48] > 0)
                {
                    HoldValue = HoldValue + MyVariables.fi[48] * InterpolateEPICS2017_049.XSINT504[i];
                }
                if (MyVariables.Entry[49] > 0)
                {
                    HoldValue = HoldValue + MyVariables.fi[49] * InterpolateEPICS2017_050.XSINT504[i];
                }
                if (MyVariables.Entry[50] > 0)
                {
                    HoldValue = HoldValue + MyVariables.fi[50] * InterpolateEPICS2017_051.XSINT504[i];
                }
                if (MyVariables.Entry[51] > 0)
                {
                    HoldValue = HoldValue + MyVariables.fi[51] * InterpolateEPICS2017_052.XSINT504[i];
                }
                if (MyVariables.Entry[52] > 0)
                {
                    HoldValue = HoldValue + MyVariables.fi[52] * InterpolateEPICS2017_053.XSINT504[i];
                }
                if (MyVariables.Entry[53] > 0)
                {
                    HoldValue = HoldValue + MyVariables.fi[53] * InterpolateEPICS2017_054.XSINT504[i];
                }
                // XSINT504 is reached through the class name, so each numbered class holds a
                // single set of values for the whole program. The total reflects whatever those
                // classes last stored, not anything passed in to this method.
                if (MyVariables.Entry[54] > 0)
                {
                    HoldValue = HoldValue + MyVariables.fi[54] * InterpolateEPICS2017_055.XSINT504[i];
                }
                if (MyVariables.Entry[55] > 0)
                {
                    HoldValue = HoldValue + MyVariables.fi[55] * InterpolateEPICS2017_056.XSINT504[i];
                }
                if (MyVariables.Entry[56] > 0)
                {
                    HoldValue = HoldValue + MyVariables.fi[56] * InterpolateEPICS2017_057.XSINT504[i];
                }
                if (MyVariables.Entry[57] > 0)
                {
                    HoldValue = HoldValue + MyVariables.fi[57] * InterpolateEPICS2017_058.XSINT504[i];
                }
                if (MyVariables.Entry[58] > 0)
                {
                    HoldValue = HoldValue + MyVariables.fi[58] * InterpolateEPICS2017_059.XSINT504[i];
                }
                if (MyVariables.Entry[59] > 0)
                {
                    HoldValue = HoldValue + MyVariables.fi[59] * InterpolateEPICS2017_060.XSINT504[i];
                }
                if (MyVariables.Entry[60] > 0)
                {
                    HoldValue = HoldValue + MyVariables.fi[60] * InterpolateEPICS2017_061.XSINT504[i];
                }
                if (MyVariables.Entry[61] > 0)
                {
                    HoldValue = HoldValue + MyVariables.fi[61] * InterpolateEPICS2017_062.XSINT504[i];
                }
                if (MyVariables.Entry[62] > 0)
                {
                    HoldValue = HoldValue + MyVariables.fi[62] * InterpolateEPICS2017_063.XSINT504[i];
                }
                if (MyVariables.Entry[63] > 0)
                {
                    HoldValue = HoldValue + MyVariables.fi[63] * InterpolateEPICS2017_064.XSINT504[i];
                }
                if (MyVariables.Entry[64] > 0)
                {
                    HoldValue = HoldValue + MyVariables.fi[64] * InterpolateEPICS2017_065.XSINT504[i];
                }
                if (MyVariables.Entry[65] > 0)
                {
                    HoldValue = HoldValue + MyVariables.fi[65] * InterpolateEPICS2017_066.XSINT504[i];
                }
                if (MyVariables.Entry[66] > 0)
                {
                    HoldValue = HoldValue + MyVariables.fi[66] * InterpolateEPICS2017_067.XSINT504[i];
                }
                if (MyVariables.Entry[67] > 0)
                {
                    HoldValue = HoldValue + MyVariables.fi[67] * InterpolateEPICS2017_068.XSINT504[i];
                }
                if (MyVariables.Entry[68] > 0)
                {
                    HoldValue = HoldValue + MyVariables.fi[68] * InterpolateEPICS2017_069.XSINT504[i];
                }
                if (MyVariables.Entry[69] > 0)
                {
                    HoldValue = HoldValue + MyVariables.fi[69] * InterpolateEPICS2017_070.XSINT504[i];
                }
                if (MyVariables.Entry[70] > 0)
                {
                    HoldValue = HoldValue + MyVariables.fi[70] * InterpolateEPICS2017_071.XSINT504[i];
                }
                // Only the length of an included class's XSINT504 matters to the indexing. Values
                // left over for an earlier energy list are summed without error as long as the
                // array is long enough.
                if (MyVariables.Entry[71] > 0)
                {
                    HoldValue = HoldValue + MyVariables.fi[71] * InterpolateEPICS2017_072.XSINT504[i];
                }
                if (MyVariables.Entry[72] > 0)
                {
                    HoldValue = HoldValue + MyVariables.fi[72] * InterpolateEPICS2017_073.XSINT504[i];
                }
                if (MyVariables.Entry[73] > 0)
                {
                    HoldValue = HoldValue + MyVariables.fi[73] * InterpolateEPICS2017_074.XSINT504[i];
                }
                if (MyVariables.Entry[74] > 0)
                {
                    HoldValue = HoldValue + MyVariables.fi[74] * InterpolateEPICS2017_075.XSINT504[i];
                }
                if (MyVariables.Entry[75] > 0)
                {
                    HoldValue = HoldValue + MyVariables.fi[75] * InterpolateEPICS2017_076.XSINT504[i];
                }
                if (MyVariables.Entry[76] > 0)
                {
                    HoldValue = HoldValue + MyVariables.fi[76] * InterpolateEPICS2017_077.XSINT504[i];
                }
                if (MyVariables.Entry[77] > 0)
                {
                    HoldValue = HoldValue + MyVariables.fi[77] * InterpolateEPICS2017_078.XSINT504[i];
                }
                if (MyVariables.Entry[78] > 0)
                {
                    HoldValue = HoldValue + MyVariables.fi[78] * InterpolateEPICS2017_079.XSINT504[i];
                }
                if (MyVariables.Entry[79] > 0)
                {
                    HoldValue = HoldValue + MyVariables.fi[79] * InterpolateEPICS2017_080.XSINT504[i];
                }
                if (MyVariables.Entry[80] > 0)
                {
                    HoldValue = HoldValue + MyVariables.fi[80] * InterpolateEPICS2017_081.XSINT504[i];
                }
                if (MyVariables.Entry[81] > 0)
                {
                    HoldValue = HoldValue + MyVariables.fi[81] * InterpolateEPICS2017_082.XSINT504[i];
                }
                if (MyVariables.Entry[82] > 0)
                {
                    HoldValue = HoldValue + MyVariables.fi[82] * InterpolateEPICS2017_083.XSINT504[i];
                }
                if (MyVariables.Entry[83] > 0)
                {
                    HoldValue = HoldValue + MyVariables.fi[83] * InterpolateEPICS2017_084.XSINT504[i];
                }
                if (MyVariables.Entry[84] > 0)
                {
                    HoldValue = HoldValue + MyVariables.fi[84] * InterpolateEPICS2017_085.XSINT504[i];
                }
                if (MyVariables.Entry[85] > 0)
                {
                    HoldValue = HoldValue + MyVariables.fi[85] * InterpolateEPICS2017_086.XSINT504[i];
                }
                // The method returns nothing. Its only output is the contents of MyVariables.XS504
                // after the loop ends.
                if (MyVariables.Entry[86] > 0)
                {
                    HoldValue = HoldValue + MyVariables.fi[86] * InterpolateEPICS2017_087.XSINT504[i];
                }
                if (MyVariables.Entry[87] > 0)
                {
                    HoldValue = HoldValue + MyVariables.fi[87] * InterpolateEPICS2017_088.XSINT504[i];
                }
                if (MyVariables.Entry[88] > 0)
                {
                    HoldValue = HoldValue + MyVariables.fi[88] * InterpolateEPICS2017_089.XSINT504[i];
                }
                if (MyVariables.Entry[89] > 0)
                {
                    HoldValue = HoldValue + MyVariables.fi[89] * InterpolateEPICS2017_090.XSINT504[i];
                }
                if (MyVariables.Entry[90] > 0)
                {
                    HoldValue = HoldValue + MyVariables.fi[90] * InterpolateEPICS2017_091.XSINT504[i];
                }
                if (MyVariables.Entry[91] > 0)
                {
                    HoldValue = HoldValue + MyVariables.fi[91] * InterpolateEPICS2017_092.XSINT504[i];
                }
                if (MyVariables.Entry[92] > 0)
                {
                    HoldValue = HoldValue + MyVariables.fi[92] * InterpolateEPICS2017_093.XSINT504[i];
                }
                if (MyVariables.Entry[93] > 0)
                {
                    HoldValue = HoldValue + MyVariables.fi[93] * InterpolateEPICS2017_094.XSINT504[i];
                }
                if (MyVariables.Entry[94] > 0)
                {
                    HoldValue = HoldValue + MyVariables.fi[94] * InterpolateEPICS2017_095.XSINT504[i];
                }
                if (MyVariables.Entry[95] > 0)
                {
                    HoldValue = HoldValue + MyVariables.fi[95] * InterpolateEPICS2017_096.XSINT504[i];
                }
                if (MyVariables.Entry[96] > 0)
                {
                    HoldValue = HoldValue + MyVariables.fi[96] * InterpolateEPICS2017_097.XSINT504[i];
                }
                if (MyVariables.Entry[97] > 0)
                {
                    HoldValue = HoldValue + MyVariables.fi[97] * InterpolateEPICS2017_098.XSINT504[i];
                }
                if (MyVariables.Entry[98] > 0)
                {
                    HoldValue = HoldValue + MyVariables.fi[98] * InterpolateEPICS2017_099.XSINT504[i];
                }
                // Slot 99, read from class _100, is the last one tested. No slot index above 99
                // has a block, so none can add to XS504.
                if (MyVariables.Entry[99] > 0)
                {
                    HoldValue = HoldValue + MyVariables.fi[99] * InterpolateEPICS2017_100.XSINT504[i];
                }
                // One Add per pass on a list that was emptied before the loop puts this total at
                // position i, so XS504[i] corresponds to EnergyList[i].
                MyVariables.XS504.Add(HoldValue);
            }
        }
        /// <summary>
        /// Builds XS504 in the same way as EPICS2017 but reads XSINT504 from InterpolateEPDL97_001
        /// through _100. The Entry test, the fi multipliers, the k to k+1 class numbering and the
        /// energy indexing are the same, so both methods give equal results whenever the two class
        /// families hold equal XSINT504 values.
        /// </summary>
        static void EPDL97()
        {
            // XS504 is emptied before any value is computed. An exception partway through the loop
            // therefore leaves the list holding only the totals for the energies already handled.
            MyVariables.XS504.Clear();
            // The EPDL97 classes need at least EnergyList.Count XSINT504 values for every included
            // slot. An empty EnergyList leaves XS504 empty here as well.
            for (int i = 0; i < MyVariables.EnergyList.Count; i++)
            {
                // Each energy index starts from zero, so a material with no positive Entry gets 0
                // at every energy in this family too.
                double HoldValue = 0;
                // This method reads the same Entry and fi arrays as EPICS2017. Switching library
                // changes only which class family supplies XSINT504; which slots are included and
                // their multipliers stay the same.
                if (MyVariables.Entry[0] > 0)
                {
                    // Slot 0 pairs with InterpolateEPDL97_001; as in the other method, index k
                    // reads the class numbered k+1.
                    HoldValue = HoldValue + MyVariables.fi[0] * InterpolateEPDL97_001.XSINT504[i];
                }
                if (MyVariables.Entry[1] > 0)
                {
                    HoldValue = HoldValue + MyVariables.fi[1] * InterpolateEPDL97_002.XSINT504[i];
                }
                if (MyVariables.Entry[2] > 0)
                {
                    HoldValue = HoldValue + MyVariables.fi[2] * InterpolateEPDL97_003.XSINT504[i];
                }
                if (MyVariables.Entry[3] > 0)
                {
                    HoldValue = HoldValue + MyVariables.fi[3] * InterpolateEPDL97_004.XSINT504[i];
                }
                // Worked case for this family: with Entry[4] positive, fi[4] = 0.25 and
                // InterpolateEPDL97_005.XSINT504[i] = 8.0, this block adds 2.0 to the total for
                // energy i.
                if (MyVariables.Entry[4] > 0)
                {
                    HoldValue = HoldValue + MyVariables.fi[4] * InterpolateEPDL97_005.XSINT504[i];
                }
                if (MyVariables.Entry[5] > 0)
                {
                    HoldValue = HoldValue + MyVariables.fi[5] * InterpolateEPDL97_006.XSINT504[i];
                }
                if (MyVariables.Entry[6] > 0)
                {
                    HoldValue = HoldValue + MyVariables.fi[6] * InterpolateEPDL97_007.XSINT504[i];
                }
                if (MyVariables.Entry[7] > 0)
                {
                    HoldValue = HoldValue + MyVariables.fi[7] * InterpolateEPDL97_008.XSINT504[i];
                }
                if (MyVariables.Entry[8] > 0)
                {
                    HoldValue = HoldValue + MyVariables.fi[8] * InterpolateEPDL97_009.XSINT504[i];
                }
                if (MyVariables.Entry[9] > 0)
                {
                    HoldValue = HoldValue + MyVariables.fi[9] * InterpolateEPDL97_010.XSINT504[i];
                }
                if (MyVariables.Entry[10] > 0)
                {
                    HoldValue = HoldValue + MyVariables.fi[10] * InterpolateEPDL97_011.XSINT504[i];
                }
                if (MyVariables.Entry[11] > 0)
                {
                    HoldValue = HoldValue + MyVariables.fi[11] * InterpolateEPDL97_012.XSINT504[i];
                }
                if (MyVariables.Entry[12] > 0)
                {
                    HoldValue = HoldValue + MyVariables.fi[12] * InterpolateEPDL97_013.XSINT504[i];
                }
                if (MyVariables.Entry[13] > 0)
                {
                    HoldValue = HoldValue + MyVariables.fi[13] * InterpolateEPDL97_014.XSINT504[i];
                }
                // Included slots here also read XSINT504 at index i with no length check of their
                // own. A class holding fewer values than EnergyList.Count ends the call with an
                // out-of-range exception once i reaches its length.
                if (MyVariables.Entry[14] > 0)
                {
                    HoldValue = HoldValue + MyVariables.fi[14] * InterpolateEPDL97_015.XSINT504[i];
                }
                if (MyVariables.Entry[15] > 0)
                {
                    HoldValue = HoldValue + MyVariables.fi[15] * InterpolateEPDL97_016.XSINT504[i];
                }
                if (MyVariables.Entry[16] > 0)
                {
                    HoldValue = HoldValue + MyVariables.fi[16] * InterpolateEPDL97_017.XSINT504[i];
                }
                if (MyVariables.Entry[17] > 0)
                {
                    HoldValue = HoldValue + MyVariables.fi[17] * InterpolateEPDL97_018.XSINT504[i];
                }
                if (MyVariables.Entry[18] > 0)
                {
                    HoldValue = HoldValue + MyVariables.fi[18] * InterpolateEPDL97_019.XSINT504[i];
                }
                if (MyVariables.Entry[19] > 0)
                {
                    HoldValue = HoldValue + MyVariables.fi[19] * InterpolateEPDL97_020.XSINT504[i];
                }
                if (MyVariables.Entry[20] > 0)
                {
                    HoldValue = HoldValue + MyVariables.fi[20] * InterpolateEPDL97_021.XSINT504[i];
                }
                if (MyVariables.Entry[21] > 0)
                {
                    HoldValue = HoldValue + MyVariables.fi[21] * InterpolateEPDL97_022.XSINT504[i];
                }
                if (MyVariables.Entry[22] > 0)
                {
                    HoldValue = HoldValue + MyVariables.fi[22] * InterpolateEPDL97_023.XSINT504[i];
                }
                if (MyVariables.Entry[23] > 0)
                {
                    HoldValue = HoldValue + MyVariables.fi[23] * InterpolateEPDL97_024.XSINT504[i];
                }
                if (MyVariables.Entry[24] > 0)
                {
                    HoldValue = HoldValue + MyVariables.fi[24] * InterpolateEPDL97_025.XSINT504[i];
                }
                if (MyVariables.Entry[25] > 0)
                {
                    HoldValue = HoldValue + MyVariables.fi[25] * InterpolateEPDL97_026.XSINT504[i];
                }
                if (MyVariables.Entry[26] > 0)
                {
                    HoldValue = HoldValue + MyVariables.fi[26] * InterpolateEPDL97_027.XSINT504[i];
                }
                if (MyVariables.Entry[27] > 0)
                {
                    HoldValue = HoldValue + MyVariables.fi[27] * InterpolateEPDL97_028.XSINT504[i];
                }
                if (MyVariables.Entry[28] > 0)
                {
                    HoldValue = HoldValue + MyVariables.fi[28] * InterpolateEPDL97_029.XSINT504[i];
                }
                if (MyVariables.Entry[29] > 0)
                {
                    HoldValue = HoldValue + MyVariables.fi[29] * InterpolateEPDL97_030.XSINT504[i];
                }
                // The number of included slots only decides how many products are added; the total
                // is never divided by it. An extra included slot with a positive fi and positive
                // XSINT504 value always raises the total rather than sharing it.
                if (MyVariables.Entry[30] > 0)
                {
                    HoldValue = HoldValue + MyVariables.fi[30] * InterpolateEPDL97_031.XSINT504[i];
                }
                if (MyVariables.Entry[31] > 0)
                {
                    HoldValue = HoldValue + MyVariables.fi[31] * InterpolateEPDL97_032.XSINT504[i];
                }
                if (MyVariables.Entry[32] > 0)
                {
                    HoldValue = HoldValue + MyVariables.fi[32] * InterpolateEPDL97_033.XSINT504[i];
                }
                if (MyVariables.Entry[33] > 0)
                {
                    HoldValue = HoldValue + MyVariables.fi[33] * InterpolateEPDL97_034.XSINT504[i];
                }
                if (MyVariables.Entry[34] > 0)
                {
                    HoldValue = HoldValue + MyVariables.fi[34] * InterpolateEPDL97_035.XSINT504[i];
                }
                if (MyVariables.Entry[35] > 0)
                {
                    HoldValue = HoldValue + MyVariables.fi[35] * InterpolateEPDL97_036.XSINT504[i];
                }
                if (MyVariables.Entry[36] > 0)
                {
                    HoldValue = HoldValue + MyVariables.fi[36] * InterpolateEPDL97_037.XSINT504[i];
                }
                if (MyVariables.Entry[37] > 0)
                {
                    HoldValue = HoldValue + MyVariables.fi[37] * InterpolateEPDL97_038.XSINT504[i];
                }
                if (MyVariables.Entry[38] > 0)
                {
                    HoldValue = HoldValue + MyVariables.fi[38] * InterpolateEPDL97_039.XSINT504[i];
                }
                if (MyVariables.Entry[39] > 0)
                {
                    HoldValue = HoldValue + MyVariables.fi[39] * InterpolateEPDL97_040.XSINT504[i];
                }
                if (MyVariables.Entry[40] > 0)
                {
                    HoldValue = HoldValue + MyVariables.fi[40] * InterpolateEPDL97_041.XSINT504[i];
                }
                if (MyVariables.Entry[41] > 0)
                {
                    HoldValue = HoldValue + MyVariables.fi[41] * InterpolateEPDL97_042.XSINT504[i];
                }
                if (MyVariables.Entry[42] > 0)
                {
                    HoldValue = HoldValue + MyVariables.fi[42] * InterpolateEPDL97_043.XSINT504[i];
                }
                if (MyVariables.Entry[43] > 0)
                {
                    HoldValue = HoldValue + MyVariables.fi[43] * InterpolateEPDL97_044.XSINT504[i];
                }
                // Slot 44 reads InterpolateEPDL97_045. Keeping the index and suffix in step is the
                // only thing tying a slot to its data in this family.
                if (MyVariables.Entry[44] > 0)
                {
                    HoldValue = HoldValue + MyVariables.fi[44] * InterpolateEPDL97_045.XSINT504[i];
                }
                if (MyVariables.Entry[45] > 0)
                {
                    HoldValue = HoldValue + MyVariables.fi[45] * InterpolateEPDL97_046.XSINT504[i];
                }
                if (MyVariables.Entry[46] > 0)
                {
                    HoldValue = HoldValue + MyVariables.fi[46] * InterpolateEPDL97_047.XSINT504[i];
                }
                if (MyVariables.Entry[47] > 0)
                {
                    HoldValue = HoldValue + MyVariables.fi[47] * InterpolateEPDL97_048.XSINT504[i];
                }
                if (MyVariables.Entry[48] > 0)
                {
                    HoldValue = HoldValue + MyVariables.fi[48] * InterpolateEPDL97_049.XSINT504[i];
                }
                if (MyVariables.Entry[49] > 0)
                {
                    HoldValue = HoldValue + MyVariables.fi[49] * InterpolateEPDL97_050.XSINT504[i];
                }
                if (MyVariables.Entry[50] > 0)
                {
                    HoldValue = HoldValue + MyVariables.fi[50] * InterpolateEPDL97_051.XSINT504[i];
                }
                if (MyVariables.Entry[51] > 0)
                {
                    HoldValue = HoldValue + MyVariables.fi[51] * InterpolateEPDL97_052.XSINT504[i];
                }
                if (MyVariables.Entry[52] > 0)
                {
                    HoldValue = HoldValue + MyVariables.fi[52] * InterpolateEPDL97_053.XSINT504[i];
                }
                if (MyVariables.Entry[53] > 0)
                {
                    HoldValue = HoldValue + MyVariables.fi[53] * InterpolateEPDL97_054.XSINT504[i];
                }
                if (MyVariables.Entry[54] > 0)
                {
                    HoldValue = HoldValue + MyVariables.fi[54] * InterpolateEPDL97_055.XSINT504[i];
                }
                if (MyVariables.Entry[55] > 0)
                {
                    HoldValue = HoldValue + MyVariables.fi[55] * InterpolateEPDL97_056.XSINT504[i];
                }
                if (MyVariables.Entry[56] > 0)
                {
                    HoldValue = HoldValue + MyVariables.fi[56] * InterpolateEPDL97_057.XSINT504[i];
                }
                if (MyVariables.Entry[57] > 0)
                {
                    HoldValue = HoldValue + MyVariables.fi[57] * InterpolateEPDL97_058.XSINT504[i];
                }
                if (MyVariables.Entry[58] > 0)
                {
                    HoldValue = HoldValue + MyVariables.fi[58] * InterpolateEPDL97_059.XSINT504[i];
                }
                // Traced single slot: Entry[59] alone is positive, fi[59] = 1, and
                // InterpolateEPDL97_060.XSINT504 holds 4.0 and 3.0 at indices 0 and 1. With an
                // EnergyList.Count of 2, XS504 becomes 4.0 then 3.0.
                if (MyVariables.Entry[59] > 0)
                {
                    HoldValue = HoldValue + MyVariables.fi[59] * InterpolateEPDL97_060.XSINT504[i];
                }
                if (MyVariables.Entry[60] > 0)
                {
                    HoldValue = HoldValue + MyVariables.fi[60] * InterpolateEPDL97_061.XSINT504[i];
                }
                if (MyVariables.Entry[61] > 0)
                {
                    HoldValue = HoldValue + MyVariables.fi[61] * InterpolateEPDL97_062.XSINT504[i];
                }
                if (MyVariables.Entry[62] > 0)
                {
                    HoldValue = HoldValue + MyVariables.fi[62] * InterpolateEPDL97_063.XSINT504[i];
                }
                if (MyVariables.Entry[63] > 0)
                {
                    HoldValue = HoldValue + MyVariables.fi[63] * InterpolateEPDL97_064.XSINT504[i];
                }
                if (MyVariables.Entry[64] > 0)
                {
                    HoldValue = HoldValue + MyVariables.fi[64] * InterpolateEPDL97_065.XSINT504[i];
                }
                if (MyVariables.Entry[65] > 0)
                {
                    HoldValue = HoldValue + MyVariables.fi[65] * InterpolateEPDL97_066.XSINT504[i];
                }
                if (MyVariables.Entry[66] > 0)
                {
                    HoldValue = HoldValue + MyVariables.fi[66] * InterpolateEPDL97_067.XSINT504[i];
                }
                if (MyVariables.Entry[67] > 0)
                {
                    HoldValue = HoldValue + MyVariables.fi[67] * InterpolateEPDL97_068.XSINT504[i];
                }
                if (MyVariables.Entry[68] > 0)
                {
                    HoldValue = HoldValue + MyVariables.fi[68] * InterpolateEPDL97_069.XSINT504[i];
                }
                if (MyVariables.Entry[69] > 0)
                {
                    HoldValue = HoldValue + MyVariables.fi[69] * InterpolateEPDL97_070.XSINT504[i];
                }
                if (MyVariables.Entry[70] > 0)
                {
                    HoldValue = HoldValue + MyVariables.fi[70] * InterpolateEPDL97_071.XSINT504[i];
                }
                if (MyVariables.Entry[71] > 0)
                {
                    HoldValue = HoldValue + MyVariables.fi[71] * InterpolateEPDL97_072.XSINT504[i];
                }
                if (MyVariables.Entry[72] > 0)
                {
                    HoldValue = HoldValue + MyVariables.fi[72] * InterpolateEPDL97_073.XSINT504[i];
                }
                if (MyVariables.Entry[73] > 0)
                {
                    HoldValue = HoldValue + MyVariables.fi[73] * InterpolateEPDL97_074.XSINT504[i];
                }
                if (MyVariables.Entry[74] > 0)
                {
                    HoldValue = HoldValue + MyVariables.fi[74] * InterpolateEPDL97_075.XSINT504[i];
                }
                if (MyVariables.Entry[75] > 0)
                {
                    HoldValue = HoldValue + MyVariables.fi[75] * InterpolateEPDL97_076.XSINT504[i];
                }
                if (MyVariables.Entry[76] > 0)
                {
                    HoldValue = HoldValue + MyVariables.fi[76] * InterpolateEPDL97_077.XSINT504[i];
                }
                if (MyVariables.Entry[77] > 0)
                {
                    HoldValue = HoldValue + MyVariables.fi[77] * InterpolateEPDL97_078.XSINT504[i];
                }
                if (MyVariables.Entry[78] > 0)
                {
                    HoldValue = HoldValue + MyVariables.fi[78] * InterpolateEPDL97_079.XSINT504[i];
                }
                // Because Entry and fi are shared between the two methods, the two libraries'
                // totals at energy i differ by the fi-scaled sum, over included slots, of the
                // differences in their XSINT504[i] values.
                if (MyVariables.Entry[79] > 0)
                {
                    HoldValue = HoldValue + MyVariables.fi[79] * InterpolateEPDL97_080.XSINT504[i];
                }
                if (MyVariables.Entry[80] > 0)
                {
                    HoldValue = HoldValue + MyVariables.fi[80] * InterpolateEPDL97_081.XSINT504[i];
                }
                if (MyVariables.Entry[81] > 0)
                {
                    HoldValue = HoldValue + MyVariables.fi[81] * InterpolateEPDL97_082.XSINT504[i];
                }
                if (MyVariables.Entry[82] > 0)
                {
                    HoldValue = HoldValue + MyVariables.fi[82] * InterpolateEPDL97_083.XSINT504[i];
                }
                if (MyVariables.Entry[83] > 0)
                {
                    HoldValue = HoldValue + MyVariables.fi[83] * InterpolateEPDL97_084.XSINT504[i];
                }
                if (MyVariables.Entry[84] > 0)
                {
                    HoldValue = HoldValue + MyVariables.fi[84] * InterpolateEPDL97_085.XSINT504[i];
                }
                if (MyVariables.Entry[85] > 0)
                {
                    HoldValue = HoldValue + MyVariables.fi[85] * InterpolateEPDL97_086.XSINT504[i];
                }
                if (MyVariables.Entry[86] > 0)
                {
                    HoldValue = HoldValue + MyVariables.fi[86] * InterpolateEPDL97_087.XSINT504[i];
                }
                if (MyVariables.Entry[87] > 0)
                {
                    HoldValue = HoldValue + MyVariables.fi[87] * InterpolateEPDL97_088.XSINT504[i];
                }
                if (MyVariables.Entry[88] > 0)
                {
                    HoldValue = HoldValue + MyVariables.fi[88] * InterpolateEPDL97_089.XSINT504[i];
                }
                if (MyVariables.Entry[89] > 0)
                {
                    HoldValue = HoldValue + MyVariables.fi[89] * InterpolateEPDL97_090.XSINT504[i];
                }
                if (MyVariables.Entry[90] > 0)
                {
                    HoldValue = HoldValue + MyVariables.fi[90] * InterpolateEPDL97_091.XSINT504[i];
                }
                if (MyVariables.Entry[91] > 0)
                {
                    HoldValue = HoldValue + MyVariables.fi[91] * InterpolateEPDL97_092.XSINT504[i];
                }
                if (MyVariables.Entry[92] > 0)
                {
                    HoldValue = HoldValue + MyVariables.fi[92] * InterpolateEPDL97_093.XSINT504[i];
                }
                if (MyVariables.Entry[93] > 0)
                {
                    HoldValue = HoldValue + MyVariables.fi[93] * InterpolateEPDL97_094.XSINT504[i];
                }
                if (MyVariables.Entry[94] > 0)
                {
                    HoldValue = HoldValue + MyVariables.fi[94] * InterpolateEPDL97_095.XSINT504[i];
                }
                if (MyVariables.Entry[95] > 0)
                {
                    HoldValue = HoldValue + MyVariables.fi[95] * InterpolateEPDL97_096.XSINT504[i];
                }
                if (MyVariables.Entry[96] > 0)
                {
                    HoldValue = HoldValue + MyVariables.fi[96] * InterpolateEPDL97_097.XSINT504[i];
                }
                if (MyVariables.Entry[97] > 0)
                {
                    HoldValue = HoldValue + MyVariables.fi[97] * InterpolateEPDL97_098.XSINT504[i];
                }
                if (MyVariables.Entry[98] > 0)
                {
                    HoldValue = HoldValue + MyVariables.fi[98] * InterpolateEPDL97_099.XSINT504[i];
                }
                // Slot 99 closes the sum for this family too, and Entry elements past index 99 are
                // ignored.
                if (MyVariables.Entry[99] > 0)
                {
                    HoldValue = HoldValue + MyVariables.fi[99] * InterpolateEPDL97_100.XSINT504[i];
                }
                // The append comes after all 100 tests, so the stored value is the complete total
                // for energy i, and XS504 grows by exactly one element per pass.
                MyVariables.XS504.Add(HoldValue);
            }
        }
        /// <summary>
        /// The public entry point. It rebuilds XS504 for the current EnergyList from one of the two
        /// class families, chosen by the state of libraryRadioButtonEPICS2017 on
        /// MyControlsChangeable at the moment of the call.
        /// </summary>
        static public void Implement()
        {
            // Only this one control is checked. EPICS2017 runs when it is checked and EPDL97 runs
            // in every other case, so no other control state can pick a third path.
            if (MyControlsChangeable.libraryRadioButtonEPICS2017.Checked == true)
            {
                // Either branch clears and rebuilds XS504 in full. Calling Implement again after
                // switching the control replaces the earlier library's totals instead of mixing
                // them.
                EPICS2017();
            }
            else
            {
                // This branch runs whenever the control is not checked, so EPDL97 totals are
                // produced unless the EPICS2017 button is checked.
                EPDL97();
            }
        }
    }
}
