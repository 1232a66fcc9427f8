/*
 * Rebuilds the shared list MyVariables.XS502 as a weighted sum of up to 100 per-slot tables, with
 * one value for each index of MyVariables.EnergyList. Implement is the public entry point. It
 * reads libraryRadioButtonEPICS2017 and runs one of two private builders, which differ only in
 * which family of per-slot classes supplies the XSINT502 tables. Each builder walks the energy
 * indexes in order and, for every slot k whose Entry[k] is above zero, adds fi[k] times that
 * slot's XSINT502 value at the same index. Entry, fi and the XSINT502 tables of the active slots
 * must be filled before Implement is called, because nothing here loads or checks them.
 */
namespace ObriTra
{
    /// <summary>
    /// Holds no state of its own: everything it reads and writes lives in static members of
    /// MyVariables, MyControlsChangeable and the per-slot classes. The result therefore depends
    /// only on what those hold when Implement runs, and calling it twice with unchanged inputs
    /// gives the same XS502. It has no access modifier, so it is internal to its assembly.
    /// </summary>
    class InterpolateXS502
    {
        /// <summary>
        /// Fills XS502 from the tables in InterpolateEPICS2017_001 to InterpolateEPICS2017_100.
        /// With no access modifier it is private, and in the shown code it is reached only through
        /// Implement. Slot index k in Entry and fi maps to class suffix k+1, so Entry[0] and fi[0]
        /// pair with _001 and Entry[99] with _100. Any slot added or renumbered must keep that
        /// offset, or a weight will be applied to the wrong table.
        /// </summary>
        static void EPICS2017()
        {
            // Clearing first makes each call replace the previous result instead of appending to
            // it. Without this, a second call would leave the list twice as long as EnergyList.
            // Readers indexing XS502[i] would then still see the old values at the front, with the
            // new ones after them.
            MyVariables.XS502.Clear();
            // The bound is EnergyList.Count, so XS502 ends with exactly one value per energy, in
            // the same order. With an empty EnergyList the body never runs and XS502 stays empty.
            // Every XSINT502 table of an active slot must have an element at each of these
            // indexes. If a lookup throws, XS502 keeps only the values already added for earlier
            // indexes.
            for (int i = 0; i < MyVariables.EnergyList.Count; i++)
            {
                // Reset for every energy so each index starts from zero. If no slot is on, 0.0 is
                // still appended instead of the index being skipped, so the list length keeps
                // matching EnergyList.
                double Interpolation_SUM = 0.0;
                // Example with two slots on: Entry[0]=1 and Entry[3]=2, all other Entry values 0,
                // fi[0]=0.5 and fi[3]=0.25. At this index, InterpolateEPICS2017_001.XSINT502[i]=10
                // and InterpolateEPICS2017_004.XSINT502[i]=4. The lines for slots 0 and 3 add
                // 0.5*10=5.0 and 0.25*4=1.0, every other line is skipped, and 6.0 is appended.
                // Only the sign test on Entry matters here; its size is never used as a weight.
                if (MyVariables.Entry[0] > 0) Interpolation_SUM += MyVariables.fi[0] * InterpolateEPICS2017_001.XSINT502[i];
                // The on/off test is on Entry, not on fi. A slot with Entry above zero but fi[k]=0
                // still reads its table, so that table must be filled even though it adds nothing.
                // A slot with Entry at or below zero is skipped even when fi[k] is non-zero, so
                // its table is never read and may be left empty.
                if (MyVariables.Entry[1] > 0) Interpolation_SUM += MyVariables.fi[1] * InterpolateEPICS2017_002.XSINT502[i];
                if (MyVariables.Entry[2] > 0) Interpolation_SUM += MyVariables.fi[2] * InterpolateEPICS2017_003.XSINT502[i];
                if (MyVariables.Entry[3] > 0) Interpolation_SUM += MyVariables.fi[3] * InterpolateEPICS2017_004.XSINT502[i];
                if (MyVariables.Entry[4] > 0) Interpolation_SUM += MyVariables.fi[4] * InterpolateEPICS2017_005.XSINT502[i];
                if (MyVariables.Entry[5] > 0) Interpolation_SUM += MyVariables.fi[5] * InterpolateEPICS2017_006.XSINT502[i];
                if (MyVariables.Entry[6] > 0) Interpolation_SUM += MyVariables.fi[6] * InterpolateEPICS2017_007.XSINT502[i];
                if (MyVariables.Entry[7] > 0) Interpolation_SUM += MyVariables.fi[7] * InterpolateEPICS2017_008.XSINT502[i];
                if (MyVariables.Entry[8] > 0) Interpolation_SUM += MyVariables.fi[8] * InterpolateEPICS2017_009.XSINT502[i];
                if (MyVariables.Entry[9] > 0) Interpolation_SUM += MyVariables.fi[9] * InterpolateEPICS2017_010.XSINT502[i];
                if (MyVariables.Entry[10] > 0) Interpolation_SUM += MyVariables.fi[10] * InterpolateEPICS2017_011.XSINT502[i];
                if (MyVariables.Entry[11] > 0) Interpolation_SUM += MyVariables.fi[11] * InterpolateEPICS2017_012.XSINT502[i];
                if (MyVariables.Entry[12] > 0) Interpolation_SUM += MyVariables.fi[12] * InterpolateEPICS2017_013.XSINT502[i];
                if (MyVariables.Entry[13] > 0) Interpolation_SUM += MyVariables.fi[13] * InterpolateEPICS2017_014.XSINT502[i];
                if (MyVariables.Entry[14] > 0) Interpolation_SUM += MyVariables.fi[14] * InterpolateEPICS2017_015.XSINT502[i];
                if (MyVariables.Entry[15] > 0) Interpolation_SUM += MyVariables.fi[15] * InterpolateEPICS2017_016.XSINT502[i];
                if (MyVariables.Entry[16] > 0) Interpolation_SUM += MyVariables.fi[16] * InterpolateEPICS2017_017.XSINT502[i];
                if (MyVariables.Entry[17] > 0) Interpolation_SUM += MyVariables.fi[17] * InterpolateEPICS2017_018.XSINT502[i];
                if (MyVariables.Entry[18] > 0) Interpolation_SUM += MyVariables.fi[18] * InterpolateEPICS2017_019.XSINT502[i];
                if (MyVariables.Entry[19] > 0) Interpolation_SUM += MyVariables.fi[19] * InterpolateEPICS2017_020.XSINT502[i];
                if (MyVariables.Entry[20] > 0) Interpolation_SUM += MyVariables.fi[20] * InterpolateEPICS2017_021.XSINT502[i];
                if (MyVariables.Entry[21] > 0) Interpolation_SUM += MyVariables.fi[21] * InterpolateEPICS2017_022.XSINT502[i];
                if (MyVariables.Entry[22] > 0) Interpolation_SUM += MyVariables.fi[22] * InterpolateEPICS2017_023.XSINT502[i];
                if (MyVariables.Entry[23] > 0) Interpolation_SUM += MyVariables.fi[23] * InterpolateEPICS2017_024.XSINT502[i];
                if (MyVariables.Entry[24] > 0) Interpolation_SUM += MyVariables.fi[24] * InterpolateEPICS2017_025.XSINT502[i];
                if (MyVariables.Entry[25] > 0) Interpolation_SUM += MyVariables.fi[25] * InterpolateEPICS2017_026.XSINT502[i];
                if (MyVariables.Entry[26] > 0) Interpolation_SUM += MyVariables.fi[26] * InterpolateEPICS2017_027.XSINT502[i];
                if (MyVariables.Entry[27] > 0) Interpolation_SUM += MyVariables.fi[27] * InterpolateEPICS2017_028.XSINT502[i];
                if (MyVariables.Entry[28] > 0) Interpolation_SUM += MyVariables.fi[28] * InterpolateEPICS2017_029.XSINT502[i];
                if (MyVariables.Entry[29] > 0) Interpolation_SUM += MyVariables.fi[29] * InterpolateEPICS2017_030.XSINT502[i];
                if (MyVariables.Entry[30] > 0) Interpolation_SUM += MyVariables.fi[30] * InterpolateEPICS2017_031.XSINT502[i];
                if (MyVariables.Entry[31] > 0) Interpolation_SUM += MyVariables.fi[31] * InterpolateEPICS2017_032.XSINT502[i];
                if (MyVariables.Entry[32] > 0) Interpolation_SUM += MyVariables.fi[32] * InterpolateEPICS2017_033.XSINT502[i];
                if (MyVariables.Entry[33] > 0) Interpolation_SUM += MyVariables.fi[33] * InterpolateEPICS2017_034.XSINT502[i];
                if (MyVariables.Entry[34] > 0) Interpolation_SUM += MyVariables.fi[34] * InterpolateEPICS2017_035.XSINT502[i];
                if (MyVariables.Entry[35] > 0) Interpolation_SUM += MyVariables.fi[35] * InterpolateEPICS2017_036.XSINT502[i];
                if (MyVariables.Entry[36] > 0) Interpolation_SUM += MyVariables.fi[36] * InterpolateEPICS2017_037.XSINT502[i];
                if (MyVariables.Entry[37] > 0) Interpolation_SUM += MyVariables.fi[37] * InterpolateEPICS2017_038.XSINT502[i];
                if (MyVariables.Entry[38] > 0) Interpolation_SUM += MyVariables.fi[38] * InterpolateEPICS2017_039.XSINT502[i];
                if (MyVariables.Entry[39] > 0) Interpolation_SUM += MyVariables.fi[39] * InterpolateEPICS2017_040.XSINT502[i];
                if (MyVariables.Entry[40] > 0) Interpolation_SUM += MyVariables.fi[40] * InterpolateEPICS2017_041.XSINT502[i];
                if (MyVariables.Entry[41] > 0) Interpolation_SUM += MyVariables.fi[41] * InterpolateEPICS2017_042.XSINT502[i];
                if (MyVariables.Entry[42] > 0) Interpolation_SUM += MyVariables.fi[42] * InterpolateEPICS2017_043.XSINT502[i];
                if (MyVariables.Entry[43] > 0) Interpolation_SUM += MyVariables.fi[43] * InterpolateEPICS2017_044.XSINT502[i];
                if (MyVariables.Entry[44] > 0) Interpolation_SUM += MyVariables.fi[44] * InterpolateEPICS2017_045.XSINT502[i];
                if (MyVariables.Entry[45] > 0) Interpolation_SUM += MyVariables.fi[45] * InterpolateEPICS2017_046.XSINT502[i];
                if (MyVariables.Entry[46] > 0) Interpolation_SUM += MyVariables.fi[46] * InterpolateEPICS2017_047.XSINT502[i];
                if (MyVariables.Entry[47] > 0) Interpolation_SUM += MyVariables.fi[47] * InterpolateEPICS2017_048.XSINT502[i];
                if (MyVariables.Entry[48] > 0) Interpolation_SUM += MyVariables.fi[48] * InterpolateEPICS2017_049.XSINT502[i];
                // Additions run in fixed slot order from 0 to 99, and floating-point rounding
                // follows that order. Reordering these lines can change the last bits of the sum,
                // though not its value in exact arithmetic.
                if (MyVariables.Entry[49] > 0) Interpolation_SUM += MyVariables.fi[49] * InterpolateEPICS2017_050.XSINT502[i];
                if (MyVariables.Entry[50] > 0) Interpolation_SUM += MyVariables.fi[50] * InterpolateEPICS2017_051.XSINT502[i];
                if (MyVariables.Entry[51] > 0) Interpolation_SUM += MyVariables.fi[51] * InterpolateEPICS2017_052.XSINT502[i];
                if (MyVariables.Entry[52] > 0) Interpolation_SUM += MyVariables.fi[52] * InterpolateEPICS2017_053.XSINT502[i];
                if (MyVariables.Entry[53] > 0) Interpolation_SUM += MyVariables.fi[53] * InterpolateEPICS2017_054.XSINT502[i];
                if (MyVariables.Entry[54] > 0) Interpolation_SUM += MyVariables.fi[54] * InterpolateEPICS2017_055.XSINT502[i];
                if (MyVariables.Entry[55] > 0) Interpolation_SUM += MyVariables.fi[55] * InterpolateEPICS2017_056.XSINT502[i];
                if (MyVariables.Entry[56] > 0) Interpolation_SUM += MyVariables.fi[56] * InterpolateEPICS2017_057.XSINT502[i];
                if (MyVariables.Entry[57] > 0) Interpolation_SUM += MyVariables.fi[57] * InterpolateEPICS2017_058.XSINT502[i];
                if (MyVariables.Entry[58] > 0) Interpolation_SUM += MyVariables.fi[58] * InterpolateEPICS2017_059.XSINT502[i];
                if (MyVariables.Entry[59] > 0) Interpolation_SUM += MyVariables.fi[59] * InterpolateEPICS2017_060.XSINT502[i];
                if (MyVariables.Entry[60] > 0) Interpolation_SUM += MyVariables.fi[60] * InterpolateEPICS2017_061.XSINT502[i];
                if (MyVariables.Entry[61] > 0) Interpolation_SUM += MyVariables.fi[61] * InterpolateEPICS2017_062.XSINT502[i];
                if (MyVariables.Entry[62] > 0) Interpolation_SUM += MyVariables.fi[62] * InterpolateEPICS2017_063.XSINT502[i];
                if (MyVariables.Entry[63] > 0) Interpolation_SUM += MyVariables.fi[63] * InterpolateEPICS2017_064.XSINT502[i];
                if (MyVariables.Entry[64] > 0) Interpolation_SUM += MyVariables.fi[64] * InterpolateEPICS2017_065.XSINT502[i];
                if (MyVariables.Entry[65] > 0) Interpolation_SUM += MyVariables.fi[65] * InterpolateEPICS2017_066.XSINT502[i];
                if (MyVariables.Entry[66] > 0) Interpolation_SUM += MyVariables.fi[66] * InterpolateEPICS2017_067.XSINT502[i];
                if (MyVariables.Entry[67] > 0) Interpolation_SUM += MyVariables.fi[67] * InterpolateEPICS2017_068.XSINT502[i];
                if (MyVariables.Entry[68] > 0) Interpolation_SUM += MyVariables.fi[68] * InterpolateEPICS2017_069.XSINT502[i];
                if (MyVariables.Entry[69] > 0) Interpolation_SUM += MyVariables.fi[69] * InterpolateEPICS2017_070.XSINT502[i];
                if (MyVariables.Entry[70] > 0) Interpolation_SUM += MyVariables.fi[70] * InterpolateEPICS2017_071.XSINT502[i];
                if (MyVariables.Entry[71] > 0) Interpolation_SUM += MyVariables.fi[71] * InterpolateEPICS2017_072.XSINT502[i];
                if (MyVariables.Entry[72] > 0) Interpolation_SUM += MyVariables.fi[72] * InterpolateEPICS2017_073.XSINT502[i];
                if (MyVariables.Entry[73] > 0) Interpolation_SUM += MyVariables.fi[73] * InterpolateEPICS2017_074.XSINT502[i];
                if (MyVariables.Entry[74] > 0) Interpolation_SUM += MyVariables.fi[74] * InterpolateEPICS2017_075.XSINT502[i];
                if (MyVariables.Entry[75] > 0) Interpolation_SUM += MyVariables.fi[75] * InterpolateEPICS2017_076.XSINT502[i];
                if (MyVariables.Entry[76] > 0) Interpolation_SUM += MyVariables.fi[76] * InterpolateEPICS2017_077.XSINT502[i];
                if (MyVariables.Entry[77] > 0) Interpolation_SUM += MyVariables.fi[77] * InterpolateEPICS2017_078.XSINT502[i];
                if (MyVariables.Entry[78] > 0) Interpolation_SUM += MyVariables.fi[78] * InterpolateEPICS2017_079.XSINT502[i];
                if (MyVariables.Entry[79] > 0) Interpolation_SUM += MyVariables.fi[79] * InterpolateEPICS2017_080.XSINT502[i];
                if (MyVariables.Entry[80] > 0) Interpolation_SUM += MyVariables.fi[80] * InterpolateEPICS2017_081.XSINT502[i];
                if (MyVariables.Entry[81] > 0) Interpolation_SUM += MyVariables.fi[81] * InterpolateEPICS2017_082.XSINT502[i];
                if (MyVariables.Entry[82] > 0) Interpolation_SUM += MyVariables.fi[82] * InterpolateEPICS2017_083.XSINT502[i];
                if (MyVariables.Entry[83] > 0) Interpolation_SUM += MyVariables.fi[83] * InterpolateEPICS2017_084.XSINT502[i];
                if (MyVariables.Entry[84] > 0) Interpolation_SUM += MyVariables.fi[84] * InterpolateEPICS2017_085.XSINT502[i];
                if (MyVariables.Entry[85] > 0) Interpolation_SUM += MyVariables.fi[85] * InterpolateEPICS2017_086.XSINT502[i];
                if (MyVariables.Entry[86] > 0) Interpolation_SUM += MyVariables.fi[86] * InterpolateEPICS2017_087.XSINT502[i];
                if (MyVariables.Entry[87] > 0) Interpolation_SUM += MyVariables.fi[87] * InterpolateEPICS2017_088.XSINT502[i];
                if (MyVariables.Entry[88] > 0) Interpolation_SUM += MyVariables.fi[88] * InterpolateEPICS2017_089.XSINT502[i];
                if (MyVariables.Entry[89] > 0) Interpolation_SUM += MyVariables.fi[89] * InterpolateEPICS2017_090.XSINT502[i];
                if (MyVariables.Entry[90] > 0) Interpolation_SUM += MyVariables.fi[90] * InterpolateEPICS2017_091.XSINT502[i];
                if (MyVariables.Entry[91] > 0) Interpolation_SUM += MyVariables.fi[91] * InterpolateEPICS2017_092.XSINT502[i];
                if (MyVariables.Entry[92] > 0) Interpolation_SUM += MyVariables.fi[92] * InterpolateEPICS2017_093.XSINT502[i];
                if (MyVariables.Entry[93] > 0) Interpolation_SUM += MyVariables.fi[93] * InterpolateEPICS2017_094.XSINT502[i];
                if (MyVariables.Entry[94] > 0) Interpolation_SUM += MyVariables.fi[94] * InterpolateEPICS2017_095.XSINT502[i];
                if (MyVariables.Entry[95] > 0) Interpolation_SUM += MyVariables.fi[95] * InterpolateEPICS2017_096.XSINT502[i];
                if (MyVariables.Entry[96] > 0) Interpolation_SUM += MyVariables.fi[96] * InterpolateEPICS2017_097.XSINT502[i];
                if (MyVariables.Entry[97] > 0) Interpolation_SUM += MyVariables.fi[97] * InterpolateEPICS2017_098.XSINT502[i];
                if (MyVariables.Entry[98] > 0) Interpolation_SUM += MyVariables.fi[98] * InterpolateEPICS2017_099.XSINT502[i];
                // Last slot, index 99 with class suffix _100. Entry and fi are read at every index
                // from 0 to 99 for every energy, however many slots are active, so both must hold
                // at least 100 elements.
                if (MyVariables.Entry[99] > 0) Interpolation_SUM += MyVariables.fi[99] * InterpolateEPICS2017_100.XSINT502[i];

                // The sum is stored as is; the code does not divide by the total of the active fi
                // values. The result is a plain weighted sum, so any normalisation of the weights
                // has to be built into fi itself. Appending in loop order keeps XS502[i] paired
                // with EnergyList[i].
                MyVariables.XS502.Add(Interpolation_SUM);
            }
        }

        /// <summary>
        /// Matches EPICS2017 line for line, except that the tables come from InterpolateEPDL97_001
        /// to InterpolateEPDL97_100. The same Entry and fi arrays select and weight the slots, so
        /// switching library changes only which tables are read, not which slots are on or how they
        /// are weighted. A change to one builder, such as another slot, must be mirrored in the
        /// other, or the two libraries will sum over different slot sets.
        /// </summary>
        static void EPDL97()
        {
            // Clears the same shared list the other builder fills. Whichever builder ran last
            // determines XS502, and the results of the two libraries are never combined.
            MyVariables.XS502.Clear();
            // Gives one output value per entry of the shared EnergyList, as in the other builder.
            // The EPDL97 tables of the active slots must therefore also have an element at each of
            // these indexes.
            for (int i = 0; i < MyVariables.EnergyList.Count; i++)
            {
                // Starts each energy at zero, so a pass with every Entry at or below zero appends
                // 0.0 and keeps the length in step with EnergyList.
                double Interpolation_SUM = 0.0;
                // Example: if only Entry[0] is above zero and fi[0]=1, then XS502[i] equals
                // InterpolateEPDL97_001.XSINT502[i] exactly. A single slot at weight one
                // reproduces its own table.
                if (MyVariables.Entry[0] > 0) Interpolation_SUM += MyVariables.fi[0] * InterpolateEPDL97_001.XSINT502[i];
                // The test is strictly greater than zero, so negative Entry values count as off,
                // just like zero.
                if (MyVariables.Entry[1] > 0) Interpolation_SUM += MyVariables.fi[1] * InterpolateEPDL97_002.XSINT502[i];
                if (MyVariables.Entry[2] > 0) Interpolation_SUM += MyVariables.fi[2] * InterpolateEPDL97_003.XSINT502[i];
                if (MyVariables.Entry[3] > 0) Interpolation_SUM += MyVariables.fi[3] * InterpolateEPDL97_004.XSINT502[i];
                if (MyVariables.Entry[4] > 0) Interpolation_SUM += MyVariables.fi[4] * InterpolateEPDL97_005.XSINT502[i];
                if (MyVariables.Entry[5] > 0) Interpolation_SUM += MyVariables.fi[5] * InterpolateEPDL97_006.XSINT502[i];
                if (MyVariables.Entry[6] > 0) Interpolation_SUM += MyVariables.fi[6] * InterpolateEPDL97_007.XSINT502[i];
                if (MyVariables.Entry[7] > 0) Interpolation_SUM += MyVariables.fi[7] * InterpolateEPDL97_008.XSINT502[i];
                if (MyVariables.Entry[8] > 0) Interpolation_SUM += MyVariables.fi[8] * InterpolateEPDL97_009.XSINT502[i];
                if (MyVariables.Entry[9] > 0) Interpolation_SUM += MyVariables.fi[9] * InterpolateEPDL97_010.XSINT502[i];
                if (MyVariables.Entry[10] > 0) Interpolation_SUM += MyVariables.fi[10] * InterpolateEPDL97_011.XSINT502[i];
                if (MyVariables.Entry[11] > 0) Interpolation_SUM += MyVariables.fi[11] * InterpolateEPDL97_012.XSINT502[i];
                if (MyVariables.Entry[12] > 0) Interpolation_SUM += MyVariables.fi[12] * InterpolateEPDL97_013.XSINT502[i];
                if (MyVariables.Entry[13] > 0) Interpolation_SUM += MyVariables.fi[13] * InterpolateEPDL97_014.XSINT502[i];
                if (MyVariables.Entry[14] > 0) Interpolation_SUM += MyVariables.fi[14] * InterpolateEPDL97_015.XSINT502[i];
                if (MyVariables.Entry[15] > 0) Interpolation_SUM += MyVariables.fi[15] * InterpolateEPDL97_016.XSINT502[i];
                if (MyVariables.Entry[16] > 0) Interpolation_SUM += MyVariables.fi[16] * InterpolateEPDL97_017.XSINT502[i];
                if (MyVariables.Entry[17] > 0) Interpolation_SUM += MyVariables.fi[17] * InterpolateEPDL97_018.XSINT502[i];
                if (MyVariables.Entry[18] > 0) Interpolation_SUM += MyVariables.fi[18] * InterpolateEPDL97_019.XSINT502[i];
                if (MyVariables.Entry[19] > 0) Interpolation_SUM += MyVariables.fi[19] * InterpolateEPDL97_020.XSINT502[i];
                if (MyVariables.Entry[20] > 0) Interpolation_SUM += MyVariables.fi[20] * InterpolateEPDL97_021.XSINT502[i];
                if (MyVariables.Entry[21] > 0) Interpolation_SUM += MyVariables.fi[21] * InterpolateEPDL97_022.XSINT502[i];
                if (MyVariables.Entry[22] > 0) Interpolation_SUM += MyVariables.fi[22] * InterpolateEPDL97_023.XSINT502[i];
                if (MyVariables.Entry[23] > 0) Interpolation_SUM += MyVariables.fi[23] * InterpolateEPDL97_024.XSINT502[i];
                if (MyVariables.Entry[24] > 0) Interpolation_SUM += MyVariables.fi[24] * InterpolateEPDL97_025.XSINT502[i];
                if (MyVariables.Entry[25] > 0) Interpolation_SUM += MyVariables.fi[25] * InterpolateEPDL97_026.XSINT502[i];
                if (MyVariables.Entry[26] > 0) Interpolation_SUM += MyVariables.fi[26] * InterpolateEPDL97_027.XSINT502[i];
                if (MyVariables.Entry[27] > 0) Interpolation_SUM += MyVariables.fi[27] * InterpolateEPDL97_028.XSINT502[i];
                if (MyVariables.Entry[28] > 0) Interpolation_SUM += MyVariables.fi[28] * InterpolateEPDL97_029.XSINT502[i];
                if (MyVariables.Entry[29] > 0) Interpolation_SUM += MyVariables.fi[29] * InterpolateEPDL97_030.XSINT502[i];
                if (MyVariables.Entry[30] > 0) Interpolation_SUM += MyVariables.fi[30] * InterpolateEPDL97_031.XSINT502[i];
                if (MyVariables.Entry[31] > 0) Interpolation_SUM += MyVariables.fi[31] * InterpolateEPDL97_032.XSINT502[i];
                if (MyVariables.Entry[32] > 0) Interpolation_SUM += MyVariables.fi[32] * InterpolateEPDL97_033.XSINT502[i];
                if (MyVariables.Entry[33] > 0) Interpolation_SUM += MyVariables.fi[33] * InterpolateEPDL97_034.XSINT502[i];
                if (MyVariables.Entry[34] > 0) Interpolation_SUM += MyVariables.fi[34] * InterpolateEPDL97_035.XSINT502[i];
                if (MyVariables.Entry[35] > 0) Interpolation_SUM += MyVariables.fi[35] * InterpolateEPDL97_036.XSINT502[i];
                if (MyVariables.Entry[36] > 0) Interpolation_SUM += MyVariables.fi[36] * InterpolateEPDL97_037.XSINT502[i];
                if (MyVariables.Entry[37] > 0) Interpolation_SUM += MyVariables.fi[37] * InterpolateEPDL97_038.XSINT502[i];
                if (MyVariables.Entry[38] > 0) Interpolation_SUM += MyVariables.fi[38] * InterpolateEPDL97_039.XSINT502[i];
                if (MyVariables.Entry[39] > 0) Interpolation_SUM += MyVariables.fi[39] * InterpolateEPDL97_040.XSINT502[i];
                if (MyVariables.Entry[40] > 0) Interpolation_SUM += MyVariables.fi[40] * InterpolateEPDL97_041.XSINT502[i];
                if (MyVariables.Entry[41] > 0) Interpolation_SUM += MyVariables.fi[41] * InterpolateEPDL97_042.XSINT502[i];
                if (MyVariables.Entry[42] > 0) Interpolation_SUM += MyVariables.fi[42] * InterpolateEPDL97_043.XSINT502[i];
                if (MyVariables.Entry[43] > 0) Interpolation_SUM += MyVariables.fi[43] * InterpolateEPDL97_044.XSINT502[i];
                if (MyVariables.Entry[44] > 0) Interpolation_SUM += MyVariables.fi[44] * InterpolateEPDL97_045.XSINT502[i];
                if (MyVariables.Entry[45] > 0) Interpolation_SUM += MyVariables.fi[45] * InterpolateEPDL97_046.XSINT502[i];
                if (MyVariables.Entry[46] > 0) Interpolation_SUM += MyVariables.fi[46] * InterpolateEPDL97_047.XSINT502[i];
                if (MyVariables.Entry[47] > 0) Interpolation_SUM += MyVariables.fi[47] * InterpolateEPDL97_048.XSINT502[i];
                if (MyVariables.Entry[48] > 0) Interpolation_SUM += MyVariables.fi[48] * InterpolateEPDL97_049.XSINT502[i];
                if (MyVariables.Entry[49] > 0) Interpolation_SUM += MyVariables.fi[49] * InterpolateEPDL97_050.XSINT502[i];
                if (MyVariables.Entry[50] > 0) Interpolation_SUM += MyVariables.fi[50] * InterpolateEPDL97_051.XSINT502[i];
                if (MyVariables.Entry[51] > 0) Interpolation_SUM += MyVariables.fi[51] * InterpolateEPDL97_052.XSINT502[i];
                if (MyVariables.Entry[52] > 0) Interpolation_SUM += MyVariables.fi[52] * InterpolateEPDL97_053.XSINT502[i];
                if (MyVariables.Entry[53] > 0) Interpolation_SUM += MyVariables.fi[53] * InterpolateEPDL97_054.XSINT502[i];
                if (MyVariables.Entry[54] > 0) Interpolation_SUM += MyVariables.fi[54] * InterpolateEPDL97_055.XSINT502[i];
                if (MyVariables.Entry[55] > 0) Interpolation_SUM += MyVariables.fi[55] * InterpolateEPDL97_056.XSINT502[i];
                if (MyVariables.Entry[56] > 0) Interpolation_SUM += MyVariables.fi[56] * InterpolateEPDL97_057.XSINT502[i];
                if (MyVariables.Entry[57] > 0) Interpolation_SUM += MyVariables.fi[57] * InterpolateEPDL97_058.XSINT502[i];
                if (MyVariables.Entry[58] > 0) Interpolation_SUM += MyVariables.fi[58] * InterpolateEPDL97_059.XSINT502[i];
                if (MyVariables.Entry[59] > 0) Interpolation_SUM += MyVariables.fi[59] * InterpolateEPDL97_060.XSINT502[i];
                if (MyVariables.Entry[60] > 0) Interpolation_SUM += MyVariables.fi[60] * InterpolateEPDL97_061.XSINT502[i];
                if (MyVariables.Entry[61] > 0) Interpolation_SUM += MyVariables.fi[61] * InterpolateEPDL97_062.XSINT502[i];
                if (MyVariables.Entry[62] > 0) Interpolation_SUM += MyVariables.fi[62] * InterpolateEPDL97_063.XSINT502[i];
                if (MyVariables.Entry[63] > 0) Interpolation_SUM += MyVariables.fi[63] * InterpolateEPDL97_064.XSINT502[i];
                if (MyVariables.Entry[64] > 0) Interpolation_SUM += MyVariables.fi[64] * InterpolateEPDL97_065.XSINT502[i];
                if (MyVariables.Entry[65] > 0) Interpolation_SUM += MyVariables.fi[65] * InterpolateEPDL97_066.XSINT502[i];
                if (MyVariables.Entry[66] > 0) Interpolation_SUM += MyVariables.fi[66] * InterpolateEPDL97_067.XSINT502[i];
                if (MyVariables.Entry[67] > 0) Interpolation_SUM += MyVariables.fi[67] * InterpolateEPDL97_068.XSINT502[i];
                if (MyVariables.Entry[68] > 0) Interpolation_SUM += MyVariables.fi[68] * InterpolateEPDL97_069.XSINT502[i];
                if (MyVariables.Entry[69] > 0) Interpolation_SUM += MyVariables.fi[69] * InterpolateEPDL97_070.XSINT502[i];
                if (MyVariables.Entry[70] > 0) Interpolation_SUM += MyVariables.fi[70] * InterpolateEPDL97_071.XSINT502[i];
                if (MyVariables.Entry[71] > 0) Interpolation_SUM += MyVariables.fi[71] * InterpolateEPDL97_072.XSINT502[i];
                if (MyVariables.Entry[72] > 0) Interpolation_SUM += MyVariables.fi[72] * InterpolateEPDL97_073.XSINT502[i];
                if (MyVariables.Entry[73] > 0) Interpolation_SUM += MyVariables.fi[73] * InterpolateEPDL97_074.XSINT502[i];
                if (MyVariables.Entry[74] > 0) Interpolation_SUM += MyVariables.fi[74] * InterpolateEPDL97_075.XSINT502[i];
                if (MyVariables.Entry[75] > 0) Interpolation_SUM += MyVariables.fi[75] * InterpolateEPDL97_076.XSINT502[i];
                if (MyVariables.Entry[76] > 0) Interpolation_SUM += MyVariables.fi[76] * InterpolateEPDL97_077.XSINT502[i];
                if (MyVariables.Entry[77] > 0) Interpolation_SUM += MyVariables.fi[77] * InterpolateEPDL97_078.XSINT502[i];
                if (MyVariables.Entry[78] > 0) Interpolation_SUM += MyVariables.fi[78] * InterpolateEPDL97_079.XSINT502[i];
                if (MyVariables.Entry[79] > 0) Interpolation_SUM += MyVariables.fi[79] * InterpolateEPDL97_080.XSINT502[i];
                if (MyVariables.Entry[80] > 0) Interpolation_SUM += MyVariables.fi[80] * InterpolateEPDL97_081.XSINT502[i];
                if (MyVariables.Entry[81] > 0) Interpolation_SUM += MyVariables.fi[81] * InterpolateEPDL97_082.XSINT502[i];
                if (MyVariables.Entry[82] > 0) Interpolation_SUM += MyVariables.fi[82] * InterpolateEPDL97_083.XSINT502[i];
                if (MyVariables.Entry[83] > 0) Interpolation_SUM += MyVariables.fi[83] * InterpolateEPDL97_084.XSINT502[i];
                if (MyVariables.Entry[84] > 0) Interpolation_SUM += MyVariables.fi[84] * InterpolateEPDL97_085.XSINT502[i];
                if (MyVariables.Entry[85] > 0) Interpolation_SUM += MyVariables.fi[85] * InterpolateEPDL97_086.XSINT502[i];
                if (MyVariables.Entry[86] > 0) Interpolation_SUM += MyVariables.fi[86] * InterpolateEPDL97_087.XSINT502[i];
                if (MyVariables.Entry[87] > 0) Interpolation_SUM += MyVariables.fi[87] * InterpolateEPDL97_088.XSINT502[i];
                if (MyVariables.Entry[88] > 0) Interpolation_SUM += MyVariables.fi[88] * InterpolateEPDL97_089.XSINT502[i];
                if (MyVariables.Entry[89] > 0) Interpolation_SUM += MyVariables.fi[89] * InterpolateEPDL97_090.XSINT502[i];
                if (MyVariables.Entry[90] > 0) Interpolation_SUM += MyVariables.fi[90] * InterpolateEPDL97_091.XSINT502[i];
                if (MyVariables.Entry[91] > 0) Interpolation_SUM += MyVariables.fi[91] * InterpolateEPDL97_092.XSINT502[i];
                if (MyVariables.Entry[92] > 0) Interpolation_SUM += MyVariables.fi[92] * InterpolateEPDL97_093.XSINT502[i];
                if (MyVariables.Entry[93] > 0) Interpolation_SUM += MyVariables.fi[93] * InterpolateEPDL97_094.XSINT502[i];
                if (MyVariables.Entry[94] > 0) Interpolation_SUM += MyVariables.fi[94] * InterpolateEPDL97_095.XSINT502[i];
                if (MyVariables.Entry[95] > 0) Interpolation_SUM += MyVariables.fi[95] * InterpolateEPDL97_096.XSINT502[i];
                if (MyVariables.Entry[96] > 0) Interpolation_SUM += MyVariables.fi[96] * InterpolateEPDL97_097.XSINT502[i];
                if (MyVariables.Entry[97] > 0) Interpolation_SUM += MyVariables.fi[97] * InterpolateEPDL97_098.XSINT502[i];
                if (MyVariables.Entry[98] > 0) Interpolation_SUM += MyVariables.fi[98] * InterpolateEPDL97_099.XSINT502[i];
                // As in the other builder, the slot index is one below the class suffix: Entry[99]
                // and fi[99] pair with InterpolateEPDL97_100.
                if (MyVariables.Entry[99] > 0) Interpolation_SUM += MyVariables.fi[99] * InterpolateEPDL97_100.XSINT502[i];

                // Appended only after all 100 slot tests for this energy have run, so a partial
                // sum never reaches XS502.
                MyVariables.XS502.Add(Interpolation_SUM);
            }
        }
        /// <summary>
        /// Public entry point. The two builders are private and, in the shown code, are reached
        /// only from here. The radio button's Checked value is read once per call, so the library
        /// is chosen at the moment of the call. A later change to the button has no effect on XS502
        /// until Implement runs again.
        /// </summary>
        public static void Implement()
        {
            // Any value of Checked other than true runs EPDL97, including when the EPICS2017
            // button is cleared. There is no third outcome, and no case leaves XS502 unchanged,
            // because both branches clear and rebuild it.
            if (MyControlsChangeable.libraryRadioButtonEPICS2017.Checked) EPICS2017();
            else EPDL97();
        }
    }
}
