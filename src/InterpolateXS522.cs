/*
 * Builds the shared MyVariables.XS522 list by combining per-slot XSINT522 tables. For every index
 * of MyVariables.EnergyList it adds fi[i] times the matching table value, over each of the 100
 * slots whose Entry[i] is positive, and appends that sum. Implement is the only public entry
 * point: it reads a radio button on MyControlsChangeable and runs either the EPICS2017 routine or
 * the EPDL97 routine, never both. The two routines share the same loop and differ only in whether
 * they read the InterpolateEPICS2017_nnn or the InterpolateEPDL97_nnn classes. All inputs and the
 * output are static state, so Entry, fi, EnergyList and the chosen tables' XSINT522 values must be
 * filled before Implement is called.
 */
using System.Windows.Forms;


namespace ObriTra

{
    /// <summary>
    /// A static-only helper with no fields of its own. Every value it reads or writes sits in
    /// MyVariables, MyControlsChangeable or the numbered table classes, so each call rebuilds XS522
    /// from whatever those hold at that moment.
    /// </summary>
    class InterpolateXS522
    {
        #region "EPICS2017"
        /// <summary>
        /// Fills XS522 from the InterpolateEPICS2017_001 to _100 tables. For each energy index CL
        /// it walks slots 0 to 99 in order and adds fi[slot] * table.XSINT522[CL] whenever
        /// Entry[slot] &gt; 0. Entry and fi must hold at least 100 values. Every table whose slot
        /// is positive needs at least EnergyList.Count values in XSINT522. Tables of non-positive
        /// slots are never indexed, so they may be shorter.
        /// </summary>
        static private void EPICS2017()
        {
            // Clearing first makes the call a full rebuild. Without it, values from an earlier
            // call, possibly built from the other library, would stay at the front and shift every
            // index out of line with EnergyList.
            MyVariables.XS522.Clear();
            // Exactly one value is appended per pass, so afterwards XS522.Count equals
            // EnergyList.Count and XS522[CL] belongs to EnergyList[CL]. An empty EnergyList leaves
            // XS522 empty. Only the count of EnergyList is used here, not its values, so each
            // XSINT522[CL] is taken to belong to the same energy as EnergyList[CL].
            for (int CL = 0; CL < MyVariables.EnergyList.Count; CL++)
            {
                // Reset on every pass so that contributions from one energy never carry into the
                // next. If no slot qualifies, this 0.0 is the value that gets appended.
                double MicroScopicXS = 0.0;

                #region "Z1"
                // Region names count from one while indices count from zero. Region Z1 uses
                // Entry[0], fi[0] and InterpolateEPICS2017_001, and region Zk uses index k-1 with
                // class number k. Entry only decides inclusion and its magnitude never enters the
                // sum. A value of 0.0 or below skips the slot entirely.
                if(MyVariables.Entry[0] > 0.0)
                {
                    // fi supplies the weight. Example: take Entry[0] = 2, fi[0] = 0.5,
                    // _001.XSINT522[CL] = 10, and Entry[7] = 1, fi[7] = 0.5, _008.XSINT522[CL] =
                    // 4, with every other slot non-positive; the sum is 0.5*10 + 0.5*4 = 7.0. A
                    // slot with a positive Entry but an fi of zero still indexes its table and
                    // adds 0.
                    MicroScopicXS += MyVariables.fi[0] * InterpolateEPICS2017_001.XSINT522[CL];
                }
                #endregion
                #region "Z2"
                // Slot 1 gates and weights InterpolateEPICS2017_002.
                if (MyVariables.Entry[1] > 0.0)
                {
                    MicroScopicXS += MyVariables.fi[1] * InterpolateEPICS2017_002.XSINT522[CL];
                }
                #endregion
                #region "Z3"
                // Slot 2 gates and weights InterpolateEPICS2017_003.
                if (MyVariables.Entry[2] > 0.0)
                {
                    MicroScopicXS += MyVariables.fi[2] * InterpolateEPICS2017_003.XSINT522[CL];
                }
                #endregion
                #region "Z4"
                // Slot 3 gates and weights InterpolateEPICS2017_004.
                if (MyVariables.Entry[3] > 0.0)
                {
                    MicroScopicXS += MyVariables.fi[3] * InterpolateEPICS2017_004.XSINT522[CL];
                }
                #endregion
                #region "Z5"
                // Slot 4 gates and weights InterpolateEPICS2017_005.
                if (MyVariables.Entry[4] > 0.0)
                {
                    MicroScopicXS += MyVariables.fi[4] * InterpolateEPICS2017_005.XSINT522[CL];
                }
                #endregion
                #region "Z6"
                // Slot 5 gates and weights InterpolateEPICS2017_006.
                if (MyVariables.Entry[5] > 0.0)
                {
                    MicroScopicXS += MyVariables.fi[5] * InterpolateEPICS2017_006.XSINT522[CL];
                }
                #endregion
                #region "Z7"
                // Slot 6 gates and weights InterpolateEPICS2017_007.
                if (MyVariables.Entry[6] > 0.0)
                {
                    MicroScopicXS += MyVariables.fi[6] * InterpolateEPICS2017_007.XSINT522[CL];
                }
                #endregion
                #region "Z8"
                // Slot 7 gates and weights InterpolateEPICS2017_008.
                if (MyVariables.Entry[7] > 0.0)
                {
                    MicroScopicXS += MyVariables.fi[7] * InterpolateEPICS2017_008.XSINT522[CL];
                }
                #endregion
                #region "Z9"
                // Slot 8 gates and weights InterpolateEPICS2017_009.
                if (MyVariables.Entry[8] > 0.0)
                {
                    MicroScopicXS += MyVariables.fi[8] * InterpolateEPICS2017_009.XSINT522[CL];
                }
                #endregion
                #region "Z10"
                // Slot 9 gates and weights InterpolateEPICS2017_010.
                if (MyVariables.Entry[9] > 0.0)
                {
                    MicroScopicXS += MyVariables.fi[9] * InterpolateEPICS2017_010.XSINT522[CL];
                }
                #endregion
                #region "Z11"
                // Slot 10 gates and weights InterpolateEPICS2017_011.
                if (MyVariables.Entry[10] > 0.0)
                {
                    MicroScopicXS += MyVariables.fi[10] * InterpolateEPICS2017_011.XSINT522[CL];
                }
                #endregion
                #region "Z12"
                // Slot 11 gates and weights InterpolateEPICS2017_012.
                if (MyVariables.Entry[11] > 0.0)
                {
                    MicroScopicXS += MyVariables.fi[11] * InterpolateEPICS2017_012.XSINT522[CL];
                }
                #endregion
                #region "Z13"
                // Slot 12 gates and weights InterpolateEPICS2017_013.
                if (MyVariables.Entry[12] > 0.0)
                {
                    MicroScopicXS += MyVariables.fi[12] * InterpolateEPICS2017_013.XSINT522[CL];
                }
                #endregion
                #region "Z14"
                // Slot 13 gates and weights InterpolateEPICS2017_014.
                if (MyVariables.Entry[13] > 0.0)
                {
                    MicroScopicXS += MyVariables.fi[13] * InterpolateEPICS2017_014.XSINT522[CL];
                }
                #endregion
                #region "Z15"
                // Slot 14 gates and weights InterpolateEPICS2017_015.
                if (MyVariables.Entry[14] > 0.0)
                {
                    MicroScopicXS += MyVariables.fi[14] * InterpolateEPICS2017_015.XSINT522[CL];
                }
                #endregion
                #region "Z16"
                // Slot 15 gates and weights InterpolateEPICS2017_016.
                if (MyVariables.Entry[15] > 0.0)
                {
                    MicroScopicXS += MyVariables.fi[15] * InterpolateEPICS2017_016.XSINT522[CL];
                }
                #endregion
                #region "Z17"
                // Slot 16 gates and weights InterpolateEPICS2017_017.
                if (MyVariables.Entry[16] > 0.0)
                {
                    MicroScopicXS += MyVariables.fi[16] * InterpolateEPICS2017_017.XSINT522[CL];
                }
                #endregion
                #region "Z18"
                // Slot 17 gates and weights InterpolateEPICS2017_018.
                if (MyVariables.Entry[17] > 0.0)
                {
                    MicroScopicXS += MyVariables.fi[17] * InterpolateEPICS2017_018.XSINT522[CL];
                }
                #endregion
                #region "Z19"
                // Slot 18 gates and weights InterpolateEPICS2017_019.
                if (MyVariables.Entry[18] > 0.0)
                {
                    MicroScopicXS += MyVariables.fi[18] * InterpolateEPICS2017_019.XSINT522[CL];
                }
                #endregion
                #region "Z20"
                // Slot 19 gates and weights InterpolateEPICS2017_020.
                if (MyVariables.Entry[19] > 0.0)
                {
                    MicroScopicXS += MyVariables.fi[19] * InterpolateEPICS2017_020.XSINT522[CL];
                }
                #endregion
                #region "Z21"
                // Slot 20 gates and weights InterpolateEPICS2017_021.
                if (MyVariables.Entry[20] > 0.0)
                {
                    MicroScopicXS += MyVariables.fi[20] * InterpolateEPICS2017_021.XSINT522[CL];
                }
                #endregion
                #region "Z22"
                // Slot 21 gates and weights InterpolateEPICS2017_022.
                if (MyVariables.Entry[21] > 0.0)
                {
                    MicroScopicXS += MyVariables.fi[21] * InterpolateEPICS2017_022.XSINT522[CL];
                }
                #endregion
                #region "Z23"
                // Slot 22 gates and weights InterpolateEPICS2017_023.
                if (MyVariables.Entry[22] > 0.0)
                {
                    MicroScopicXS += MyVariables.fi[22] * InterpolateEPICS2017_023.XSINT522[CL];
                }
                #endregion
                #region "Z24"
                // Slot 23 gates and weights InterpolateEPICS2017_024.
                if (MyVariables.Entry[23] > 0.0)
                {
                    MicroScopicXS += MyVariables.fi[23] * InterpolateEPICS2017_024.XSINT522[CL];
                }
                #endregion
                #region "Z25"
                // Slot 24 gates and weights InterpolateEPICS2017_025.
                if (MyVariables.Entry[24] > 0.0)
                {
                    MicroScopicXS += MyVariables.fi[24] * InterpolateEPICS2017_025.XSINT522[CL];
                }
                #endregion
                #region "Z26"
                // Slot 25 gates and weights InterpolateEPICS2017_026.
                if (MyVariables.Entry[25] > 0.0)
                {
                    MicroScopicXS += MyVariables.fi[25] * InterpolateEPICS2017_026.XSINT522[CL];
                }
                #endregion
                #region "Z27"
                // Slot 26 gates and weights InterpolateEPICS2017_027.
                if (MyVariables.Entry[26] > 0.0)
                {
                    MicroScopicXS += MyVariables.fi[26] * InterpolateEPICS2017_027.XSINT522[CL];
                }
                #endregion
                #region "Z28"
                // Slot 27 gates and weights InterpolateEPICS2017_028.
                if (MyVariables.Entry[27] > 0.0)
                {
                    MicroScopicXS += MyVariables.fi[27] * InterpolateEPICS2017_028.XSINT522[CL];
                }
                #endregion
                #region "Z29"
                // Slot 28 gates and weights InterpolateEPICS2017_029.
                if (MyVariables.Entry[28] > 0.0)
                {
                    MicroScopicXS += MyVariables.fi[28] * InterpolateEPICS2017_029.XSINT522[CL];
                }
                #endregion
                #region "Z30"
                // Slot 29 gates and weights InterpolateEPICS2017_030.
                if (MyVariables.Entry[29] > 0.0)
                {
                    MicroScopicXS += MyVariables.fi[29] * InterpolateEPICS2017_030.XSINT522[CL];
                }
                #endregion
                #region "Z31"
                // Slot 30 gates and weights InterpolateEPICS2017_031.
                if (MyVariables.Entry[30] > 0.0)
                {
                    MicroScopicXS += MyVariables.fi[30] * InterpolateEPICS2017_031.XSINT522[CL];
                }
                #endregion
                #region "Z32"
                // Slot 31 gates and weights InterpolateEPICS2017_032.
                if (MyVariables.Entry[31] > 0.0)
                {
                    MicroScopicXS += MyVariables.fi[31] * InterpolateEPICS2017_032.XSINT522[CL];
                }
                #endregion
                #region "Z33"
                // Slot 32 gates and weights InterpolateEPICS2017_033.
                if (MyVariables.Entry[32] > 0.0)
                {
                    MicroScopicXS += MyVariables.fi[32] * InterpolateEPICS2017_033.XSINT522[CL];
                }
                #endregion
                #region "Z34"
                // Slot 33 gates and weights InterpolateEPICS2017_034.
                if (MyVariables.Entry[33] > 0.0)
                {
                    MicroScopicXS += MyVariables.fi[33] * InterpolateEPICS2017_034.XSINT522[CL];
                }
                #endregion
                #region "Z35"
                // Slot 34 gates and weights InterpolateEPICS2017_035.
                if (MyVariables.Entry[34] > 0.0)
                {
                    MicroScopicXS += MyVariables.fi[34] * InterpolateEPICS2017_035.XSINT522[CL];
                }
                #endregion
                #region "Z36"
                // Slot 35 gates and weights InterpolateEPICS2017_036.
                if (MyVariables.Entry[35] > 0.0)
                {
                    MicroScopicXS += MyVariables.fi[35] * InterpolateEPICS2017_036.XSINT522[CL];
                }
                #endregion
                #region "Z37"
                // Slot 36 gates and weights InterpolateEPICS2017_037.
                if (MyVariables.Entry[36] > 0.0)
                {
                    MicroScopicXS += MyVariables.fi[36] * InterpolateEPICS2017_037.XSINT522[CL];
                }
                #endregion
                #region "Z38"
                // Slot 37 gates and weights InterpolateEPICS2017_038.
                if (MyVariables.Entry[37] > 0.0)
                {
                    MicroScopicXS += MyVariables.fi[37] * InterpolateEPICS2017_038.XSINT522[CL];
                }
                #endregion
                #region "Z39"
                // Slot 38 gates and weights InterpolateEPICS2017_039.
                if (MyVariables.Entry[38] > 0.0)
                {
                    MicroScopicXS += MyVariables.fi[38] * InterpolateEPICS2017_039.XSINT522[CL];
                }
                #endregion
                #region "Z40"
                // Slot 39 gates and weights InterpolateEPICS2017_040.
                if (MyVariables.Entry[39] > 0.0)
                {
                    MicroScopicXS += MyVariables.fi[39] * InterpolateEPICS2017_040.XSINT522[CL];
                }
                #endregion
                #region "Z41"
                // Slot 40 gates and weights InterpolateEPICS2017_041.
                if (MyVariables.Entry[40] > 0.0)
                {
                    MicroScopicXS += MyVariables.fi[40] * InterpolateEPICS2017_041.XSINT522[CL];
                }
                #endregion
                #region "Z42"
                // Slot 41 gates and weights InterpolateEPICS2017_042.
                if (MyVariables.Entry[41] > 0.0)
                {
                    MicroScopicXS += MyVariables.fi[41] * InterpolateEPICS2017_042.XSINT522[CL];
                }
                #endregion
                #region "Z43"
                // Slot 42 gates and weights InterpolateEPICS2017_043.
                if (MyVariables.Entry[42] > 0.0)
                {
                    MicroScopicXS += MyVariables.fi[42] * InterpolateEPICS2017_043.XSINT522[CL];
                }
                #endregion
                #region "Z44"
                // Slot 43 gates and weights InterpolateEPICS2017_044.
                if (MyVariables.Entry[43] > 0.0)
                {
                    MicroScopicXS += MyVariables.fi[43] * InterpolateEPICS2017_044.XSINT522[CL];
                }
                #endregion
                #region "Z45"
                // Slot 44 gates and weights InterpolateEPICS2017_045.
                if (MyVariables.Entry[44] > 0.0)
                {
                    MicroScopicXS += MyVariables.fi[44] * InterpolateEPICS2017_045.XSINT522[CL];
                }
                #endregion
                #region "Z46"
                // Slot 45 gates and weights InterpolateEPICS2017_046.
                if (MyVariables.Entry[45] > 0.0)
                {
                    MicroScopicXS += MyVariables.fi[45] * InterpolateEPICS2017_046.XSINT522[CL];
                }
                #endregion
                #region "Z47"
                // Slot 46 gates and weights InterpolateEPICS2017_047.
                if (MyVariables.Entry[46] > 0.0)
                {
                    MicroScopicXS += MyVariables.fi[46] * InterpolateEPICS2017_047.XSINT522[CL];
                }
                #endregion
                #region "Z48"
                // Slot 47 gates and weights InterpolateEPICS2017_048.
                if (MyVariables.Entry[47] > 0.0)
                {
                    MicroScopicXS += MyVariables.fi[47] * InterpolateEPICS2017_048.XSINT522[CL];
                }
                #endregion
                #region "Z49"
                // Slot 48 gates and weights InterpolateEPICS2017_049.
                if (MyVariables.Entry[48] > 0.0)
                {
                    MicroScopicXS += MyVariables.fi[48] * InterpolateEPICS2017_049.XSINT522[CL];
                }
                #endregion
                #region "Z50"
                // Slot 49 gates and weights InterpolateEPICS2017_050.
                if (MyVariables.Entry[49] > 0.0)
                {
                    MicroScopicXS += MyVariables.fi[49] * InterpolateEPICS2017_050.XSINT522[CL];
                }
                #endregion
                #region "Z51"
                // Slot 50 gates and weights InterpolateEPICS2017_051.
                if (MyVariables.Entry[50] > 0.0)
                {
                    MicroScopicXS += MyVariables.fi[50] * InterpolateEPICS2017_051.XSINT522[CL];
                }
                #endregion
                #region "Z52"
                // Slot 51 gates and weights InterpolateEPICS2017_052.
                if (MyVariables.Entry[51] > 0.0)
                {
                    MicroScopicXS += MyVariables.fi[51] * InterpolateEPICS2017_052.XSINT522[CL];
                }
                #endregion
                #region "Z53"
                // Slot 52 gates and weights InterpolateEPICS2017_053.
                if (MyVariables.Entry[52] > 0.0)
                {
                    MicroScopicXS += MyVariables.fi[52] * InterpolateEPICS2017_053.XSINT522[CL];
                }
                #endregion
                #region "Z54"
                // Slot 53 gates and weights InterpolateEPICS2017_054.
                if (MyVariables.Entry[53] > 0.0)
                {
                    MicroScopicXS += MyVariables.fi[53] * InterpolateEPICS2017_054.XSINT522[CL];
                }
                #endregion
                #region "Z55"
                // Slot 54 gates and weights InterpolateEPICS2017_055.
                if (MyVariables.Entry[54] > 0.0)
                {
                    MicroScopicXS += MyVariables.fi[54] * InterpolateEPICS2017_055.XSINT522[CL];
                }
                #endregion
                #region "Z56"
                // Slot 55 gates and weights InterpolateEPICS2017_056.
                if (MyVariables.Entry[55] > 0.0)
                {
                    MicroScopicXS += MyVariables.fi[55] * InterpolateEPICS2017_056.XSINT522[CL];
                }
                #endregion
                #region "Z57"
                // Slot 56 gates and weights InterpolateEPICS2017_057.
                if (MyVariables.Entry[56] > 0.0)
                {
                    MicroScopicXS += MyVariables.fi[56] * InterpolateEPICS2017_057.XSINT522[CL];
                }
                #endregion
                #region "Z58"
                // Slot 57 gates and weights InterpolateEPICS2017_058.
                if (MyVariables.Entry[57] > 0.0)
                {
                    MicroScopicXS += MyVariables.fi[57] * InterpolateEPICS2017_058.XSINT522[CL];
                }
                #endregion
                #region "Z59"
                // Slot 58 gates and weights InterpolateEPICS2017_059.
                if (MyVariables.Entry[58] > 0.0)
                {
                    MicroScopicXS += MyVariables.fi[58] * InterpolateEPICS2017_059.XSINT522[CL];
                }
                #endregion
                #region "Z60"
                // Slot 59 gates and weights InterpolateEPICS2017_060.
                if (MyVariables.Entry[59] > 0.0)
                {
                    MicroScopicXS += MyVariables.fi[59] * InterpolateEPICS2017_060.XSINT522[CL];
                }
                #endregion
                #region "Z61"
                // Slot 60 gates and weights InterpolateEPICS2017_061.
                if (MyVariables.Entry[60] > 0.0)
                {
                    MicroScopicXS += MyVariables.fi[60] * InterpolateEPICS2017_061.XSINT522[CL];
                }
                #endregion
                #region "Z62"
                // Slot 61 gates and weights InterpolateEPICS2017_062.
                if (MyVariables.Entry[61] > 0.0)
                {
                    MicroScopicXS += MyVariables.fi[61] * InterpolateEPICS2017_062.XSINT522[CL];
                }
                #endregion
                #region "Z63"
                // Slot 62 gates and weights InterpolateEPICS2017_063.
                if (MyVariables.Entry[62] > 0.0)
                {
                    MicroScopicXS += MyVariables.fi[62] * InterpolateEPICS2017_063.XSINT522[CL];
                }
                #endregion
                #region "Z64"
                // Slot 63 gates and weights InterpolateEPICS2017_064.
                if (MyVariables.Entry[63] > 0.0)
                {
                    MicroScopicXS += MyVariables.fi[63] * InterpolateEPICS2017_064.XSINT522[CL];
                }
                #endregion
                #region "Z65"
                // Slot 64 gates and weights InterpolateEPICS2017_065.
                if (MyVariables.Entry[64] > 0.0)
                {
                    MicroScopicXS += MyVariables.fi[64] * InterpolateEPICS2017_065.XSINT522[CL];
                }
                #endregion
                #region "Z66"
                // Slot 65 gates and weights InterpolateEPICS2017_066.
                if (MyVariables.Entry[65] > 0.0)
                {
                    MicroScopicXS += MyVariables.fi[65] * InterpolateEPICS2017_066.XSINT522[CL];
                }
                #endregion
                #region "Z67"
                // Slot 66 gates and weights InterpolateEPICS2017_067.
                if (MyVariables.Entry[66] > 0.0)
                {
                    MicroScopicXS += MyVariables.fi[66] * InterpolateEPICS2017_067.XSINT522[CL];
                }
                #endregion
                #region "Z68"
                // Slot 67 gates and weights InterpolateEPICS2017_068.
                if (MyVariables.Entry[67] > 0.0)
                {
                    MicroScopicXS += MyVariables.fi[67] * InterpolateEPICS2017_068.XSINT522[CL];
                }
                #endregion
                #region "Z69"
                // Slot 68 gates and weights InterpolateEPICS2017_069.
                if (MyVariables.Entry[68] > 0.0)
                {
                    MicroScopicXS += MyVariables.fi[68] * InterpolateEPICS2017_069.XSINT522[CL];
                }
                #endregion
                #region "Z70"
                // Slot 69 gates and weights InterpolateEPICS2017_070.
                if (MyVariables.Entry[69] > 0.0)
                {
                    MicroScopicXS += MyVariables.fi[69] * InterpolateEPICS2017_070.XSINT522[CL];
                }
                #endregion
                #region "Z71"
                // Slot 70 gates and weights InterpolateEPICS2017_071.
                if (MyVariables.Entry[70] > 0.0)
                {
                    MicroScopicXS += MyVariables.fi[70] * InterpolateEPICS2017_071.XSINT522[CL];
                }
                #endregion
                #region "Z72"
                // Slot 71 gates and weights InterpolateEPICS2017_072.
                if (MyVariables.Entry[71] > 0.0)
                {
                    MicroScopicXS += MyVariables.fi[71] * InterpolateEPICS2017_072.XSINT522[CL];
                }
                #endregion
                #region "Z73"
                // Slot 72 gates and weights InterpolateEPICS2017_073.
                if (MyVariables.Entry[72] > 0.0)
                {
                    MicroScopicXS += MyVariables.fi[72] * InterpolateEPICS2017_073.XSINT522[CL];
                }
                #endregion
                #region "Z74"
                // Slot 73 gates and weights InterpolateEPICS2017_074.
                if (MyVariables.Entry[73] > 0.0)
                {
                    MicroScopicXS += MyVariables.fi[73] * InterpolateEPICS2017_074.XSINT522[CL];
                }
                #endregion
                #region "Z75"
                // Slot 74 gates and weights InterpolateEPICS2017_075.
                if (MyVariables.Entry[74] > 0.0)
                {
                    MicroScopicXS += MyVariables.fi[74] * InterpolateEPICS2017_075.XSINT522[CL];
                }
                #endregion
                #region "Z76"
                // Slot 75 gates and weights InterpolateEPICS2017_076.
                if (MyVariables.Entry[75] > 0.0)
                {
                    MicroScopicXS += MyVariables.fi[75] * InterpolateEPICS2017_076.XSINT522[CL];
                }
                #endregion
                #region "Z77"
                // Slot 76 gates and weights InterpolateEPICS2017_077.
                if (MyVariables.Entry[76] > 0.0)
                {
                    MicroScopicXS += MyVariables.fi[76] * InterpolateEPICS2017_077.XSINT522[CL];
                }
                #endregion
                #region "Z78"
                // Slot 77 gates and weights InterpolateEPICS2017_078.
                if (MyVariables.Entry[77] > 0.0)
                {
                    MicroScopicXS += MyVariables.fi[77] * InterpolateEPICS2017_078.XSINT522[CL];
                }
                #endregion
                #region "Z79"
                // Slot 78 gates and weights InterpolateEPICS2017_079.
                if (MyVariables.Entry[78] > 0.0)
                {
                    MicroScopicXS += MyVariables.fi[78] * InterpolateEPICS2017_079.XSINT522[CL];
                }
                #endregion
                #region "Z80"
                // Slot 79 gates and weights InterpolateEPICS2017_080.
                if (MyVariables.Entry[79] > 0.0)
                {
                    MicroScopicXS += MyVariables.fi[79] * InterpolateEPICS2017_080.XSINT522[CL];
                }
                #endregion
                #region "Z81"
                // Slot 80 gates and weights InterpolateEPICS2017_081.
                if (MyVariables.Entry[80] > 0.0)
                {
                    MicroScopicXS += MyVariables.fi[80] * InterpolateEPICS2017_081.XSINT522[CL];
                }
                #endregion
                #region "Z82"
                // Slot 81 gates and weights InterpolateEPICS2017_082.
                if (MyVariables.Entry[81] > 0.0)
                {
                    MicroScopicXS += MyVariables.fi[81] * InterpolateEPICS2017_082.XSINT522[CL];
                }
                #endregion
                #region "Z83"
                // Slot 82 gates and weights InterpolateEPICS2017_083.
                if (MyVariables.Entry[82] > 0.0)
                {
                    MicroScopicXS += MyVariables.fi[82] * InterpolateEPICS2017_083.XSINT522[CL];
                }
                #endregion
                #region "Z84"
                // Slot 83 gates and weights InterpolateEPICS2017_084.
                if (MyVariables.Entry[83] > 0.0)
                {
                    MicroScopicXS += MyVariables.fi[83] * InterpolateEPICS2017_084.XSINT522[CL];
                }
                #endregion
                #region "Z85"
                // Slot 84 gates and weights InterpolateEPICS2017_085.
                if (MyVariables.Entry[84] > 0.0)
                {
                    MicroScopicXS += MyVariables.fi[84] * InterpolateEPICS2017_085.XSINT522[CL];
                }
                #endregion
                #region "Z86"
                // Slot 85 gates and weights InterpolateEPICS2017_086.
                if (MyVariables.Entry[85] > 0.0)
                {
                    MicroScopicXS += MyVariables.fi[85] * InterpolateEPICS2017_086.XSINT522[CL];
                }
                #endregion
                #region "Z87"
                // Slot 86 gates and weights InterpolateEPICS2017_087.
                if (MyVariables.Entry[86] > 0.0)
                {
                    MicroScopicXS += MyVariables.fi[86] * InterpolateEPICS2017_087.XSINT522[CL];
                }
                #endregion
                #region "Z88"
                // Slot 87 gates and weights InterpolateEPICS2017_088.
                if (MyVariables.Entry[87] > 0.0)
                {
                    MicroScopicXS += MyVariables.fi[87] * InterpolateEPICS2017_088.XSINT522[CL];
                }
                #endregion
                #region "Z89"
                // Slot 88 gates and weights InterpolateEPICS2017_089.
                if (MyVariables.Entry[88] > 0.0)
                {
                    MicroScopicXS += MyVariables.fi[88] * InterpolateEPICS2017_089.XSINT522[CL];
                }
                #endregion
                #region "Z90"
                // Slot 89 gates and weights InterpolateEPICS2017_090.
                if (MyVariables.Entry[89] > 0.0)
                {
                    MicroScopicXS += MyVariables.fi[89] * InterpolateEPICS2017_090.XSINT522[CL];
                }
                #endregion
                #region "Z91"
                // Slot 90 gates and weights InterpolateEPICS2017_091.
                if (MyVariables.Entry[90] > 0.0)
                {
                    MicroScopicXS += MyVariables.fi[90] * InterpolateEPICS2017_091.XSINT522[CL];
                }
                #endregion
                #region "Z92"
                // Slot 91 gates and weights InterpolateEPICS2017_092.
                if (MyVariables.Entry[91] > 0.0)
                {
                    MicroScopicXS += MyVariables.fi[91] * InterpolateEPICS2017_092.XSINT522[CL];
                }
                #endregion
                #region "Z93"
                // Slot 92 gates and weights InterpolateEPICS2017_093.
                if (MyVariables.Entry[92] > 0.0)
                {
                    MicroScopicXS += MyVariables.fi[92] * InterpolateEPICS2017_093.XSINT522[CL];
                }
                #endregion
                #region "Z94"
                // Slot 93 gates and weights InterpolateEPICS2017_094.
                if (MyVariables.Entry[93] > 0.0)
                {
                    MicroScopicXS += MyVariables.fi[93] * InterpolateEPICS2017_094.XSINT522[CL];
                }
                #endregion
                #region "Z95"
                // Slot 94 gates and weights InterpolateEPICS2017_095.
                if (MyVariables.Entry[94] > 0.0)
                {
                    MicroScopicXS += MyVariables.fi[94] * InterpolateEPICS2017_095.XSINT522[CL];
                }
                #endregion
                #region "Z96"
                // Slot 95 gates and weights InterpolateEPICS2017_096.
                if (MyVariables.Entry[95] > 0.0)
                {
                    MicroScopicXS += MyVariables.fi[95] * InterpolateEPICS2017_096.XSINT522[CL];
                }
                #endregion
                #region "Z97"
                // Slot 96 gates and weights InterpolateEPICS2017_097.
                if (MyVariables.Entry[96] > 0.0)
                {
                    MicroScopicXS += MyVariables.fi[96] * InterpolateEPICS2017_097.XSINT522[CL];
                }
                #endregion
                #region "Z98"
                // Slot 97 gates and weights InterpolateEPICS2017_098.
                if (MyVariables.Entry[97] > 0.0)
                {
                    MicroScopicXS += MyVariables.fi[97] * InterpolateEPICS2017_098.XSINT522[CL];
                }
                #endregion
                #region "Z99"
                // Slot 98 gates and weights InterpolateEPICS2017_099.
                if (MyVariables.Entry[98] > 0.0)
                {
                    MicroScopicXS += MyVariables.fi[98] * InterpolateEPICS2017_099.XSINT522[CL];
                }
                #endregion
                #region "Z100"
                // Slot 99, the highest index read, gates and weights InterpolateEPICS2017_100,
                // which is why Entry and fi need at least 100 values.
                if (MyVariables.Entry[99] > 0.0)
                {
                    MicroScopicXS += MyVariables.fi[99] * InterpolateEPICS2017_100.XSINT522[CL];
                }
                #endregion

                // Appending once per pass keeps the list in energy order. The accumulation order
                // Z1 to Z100 is fixed, so rounding of the sum is the same on each run with the
                // same inputs.
                MyVariables.XS522.Add(MicroScopicXS);
            }
        }
        #endregion
        #region "EPDL97"
        /// <summary>
        /// The same procedure as EPICS2017, reading the InterpolateEPDL97_001 to _100 tables
        /// instead. The slot-to-class pairing, the positive-Entry gate, the fi weighting and the
        /// one-value-per-energy result are identical, so whichever routine Implement picks, XS522
        /// ends with the same length and indexing.
        /// </summary>
        static private void EPDL97()
        {
            // Discards whatever the previous run left, including a list built from the EPICS2017
            // tables, before any new values go in.
            MyVariables.XS522.Clear();
            // Bounded by EnergyList.Count, so each EPDL97 table read for a positive slot needs at
            // least that many XSINT522 values.
            for (int CL = 0; CL < MyVariables.EnergyList.Count; CL++)
            {
                // A fresh accumulator for each energy index; it stays 0.0 when every Entry value
                // is zero or negative.
                double MicroScopicXS = 0.0;

                #region "Z1"
                // Region Z1 maps to index 0 and class _001, and this one-off offset holds for
                // every region below.
                if(MyVariables.Entry[0] > 0.0)
                {
                    // The same weighting as the EPICS2017 loop: fi[0] scales the EPDL97 value at
                    // energy index CL, while Entry[0] only gates it.
                    MicroScopicXS += MyVariables.fi[0] * InterpolateEPDL97_001.XSINT522[CL];
                }
                #endregion
                #region "Z2"
                // Slot 1 gates and weights InterpolateEPDL97_002.
                if (MyVariables.Entry[1] > 0.0)
                {
                    MicroScopicXS += MyVariables.fi[1] * InterpolateEPDL97_002.XSINT522[CL];
                }
                #endregion
                #region "Z3"
                // Slot 2 gates and weights InterpolateEPDL97_003.
                if (MyVariables.Entry[2] > 0.0)
                {
                    MicroScopicXS += MyVariables.fi[2] * InterpolateEPDL97_003.XSINT522[CL];
                }
                #endregion
                #region "Z4"
                // Slot 3 gates and weights InterpolateEPDL97_004.
                if (MyVariables.Entry[3] > 0.0)
                {
                    MicroScopicXS += MyVariables.fi[3] * InterpolateEPDL97_004.XSINT522[CL];
                }
                #endregion
                #region "Z5"
                // Slot 4 gates and weights InterpolateEPDL97_005.
                if (MyVariables.Entry[4] > 0.0)
                {
                    MicroScopicXS += MyVariables.fi[4] * InterpolateEPDL97_005.XSINT522[CL];
                }
                #endregion
                #region "Z6"
                // Slot 5 gates and weights InterpolateEPDL97_006.
                if (MyVariables.Entry[5] > 0.0)
                {
                    MicroScopicXS += MyVariables.fi[5] * InterpolateEPDL97_006.XSINT522[CL];
                }
                #endregion
                #region "Z7"
                // Slot 6 gates and weights InterpolateEPDL97_007.
                if (MyVariables.Entry[6] > 0.0)
                {
                    MicroScopicXS += MyVariables.fi[6] * InterpolateEPDL97_007.XSINT522[CL];
                }
                #endregion
                #region "Z8"
                // Slot 7 gates and weights InterpolateEPDL97_008.
                if (MyVariables.Entry[7] > 0.0)
                {
                    MicroScopicXS += MyVariables.fi[7] * InterpolateEPDL97_008.XSINT522[CL];
                }
                #endregion
                #region "Z9"
                // Slot 8 gates and weights InterpolateEPDL97_009.
                if (MyVariables.Entry[8] > 0.0)
                {
                    MicroScopicXS += MyVariables.fi[8] * InterpolateEPDL97_009.XSINT522[CL];
                }
                #endregion
                #region "Z10"
                // Slot 9 gates and weights InterpolateEPDL97_010.
                if (MyVariables.Entry[9] > 0.0)
                {
                    MicroScopicXS += MyVariables.fi[9] * InterpolateEPDL97_010.XSINT522[CL];
                }
                #endregion
                #region "Z11"
                // Slot 10 gates and weights InterpolateEPDL97_011.
                if (MyVariables.Entry[10] > 0.0)
                {
                    MicroScopicXS += MyVariables.fi[10] * InterpolateEPDL97_011.XSINT522[CL];
                }
                #endregion
                #region "Z12"
                // Slot 11 gates and weights InterpolateEPDL97_012.
                if (MyVariables.Entry[11] > 0.0)
                {
                    MicroScopicXS += MyVariables.fi[11] * InterpolateEPDL97_012.XSINT522[CL];
                }
                #endregion
                #region "Z13"
                // Slot 12 gates and weights InterpolateEPDL97_013.
                if (MyVariables.Entry[12] > 0.0)
                {
                    MicroScopicXS += MyVariables.fi[12] * InterpolateEPDL97_013.XSINT522[CL];
                }
                #endregion
                #region "Z14"
                // Slot 13 gates and weights InterpolateEPDL97_014.
                if (MyVariables.Entry[13] > 0.0)
                {
                    MicroScopicXS += MyVariables.fi[13] * InterpolateEPDL97_014.XSINT522[CL];
                }
                #endregion
                #region "Z15"
                // Slot 14 gates and weights InterpolateEPDL97_015.
                if (MyVariables.Entry[14] > 0.0)
                {
                    MicroScopicXS += MyVariables.fi[14] * InterpolateEPDL97_015.XSINT522[CL];
                }
                #endregion
                #region "Z16"
                // Slot 15 gates and weights InterpolateEPDL97_016.
                if (MyVariables.Entry[15] > 0.0)
                {
                    MicroScopicXS += MyVariables.fi[15] * InterpolateEPDL97_016.XSINT522[CL];
                }
                #endregion
                #region "Z17"
                // Slot 16 gates and weights InterpolateEPDL97_017.
                if (MyVariables.Entry[16] > 0.0)
                {
                    MicroScopicXS += MyVariables.fi[16] * InterpolateEPDL97_017.XSINT522[CL];
                }
                #endregion
                #region "Z18"
                // Slot 17 gates and weights InterpolateEPDL97_018.
                if (MyVariables.Entry[17] > 0.0)
                {
                    MicroScopicXS += MyVariables.fi[17] * InterpolateEPDL97_018.XSINT522[CL];
                }
                #endregion
                #region "Z19"
                // Slot 18 gates and weights InterpolateEPDL97_019.
                if (MyVariables.Entry[18] > 0.0)
                {
                    MicroScopicXS += MyVariables.fi[18] * InterpolateEPDL97_019.XSINT522[CL];
                }
                #endregion
                #region "Z20"
                // Slot 19 gates and weights InterpolateEPDL97_020.
                if (MyVariables.Entry[19] > 0.0)
                {
                    MicroScopicXS += MyVariables.fi[19] * InterpolateEPDL97_020.XSINT522[CL];
                }
                #endregion
                #region "Z21"
                // Slot 20 gates and weights InterpolateEPDL97_021.
                if (MyVariables.Entry[20] > 0.0)
                {
                    MicroScopicXS += MyVariables.fi[20] * InterpolateEPDL97_021.XSINT522[CL];
                }
                #endregion
                #region "Z22"
                // Slot 21 gates and weights InterpolateEPDL97_022.
                if (MyVariables.Entry[21] > 0.0)
                {
                    MicroScopicXS += MyVariables.fi[21] * InterpolateEPDL97_022.XSINT522[CL];
                }
                #endregion
                #region "Z23"
                // Slot 22 gates and weights InterpolateEPDL97_023.
                if (MyVariables.Entry[22] > 0.0)
                {
                    MicroScopicXS += MyVariables.fi[22] * InterpolateEPDL97_023.XSINT522[CL];
                }
                #endregion
                #region "Z24"
                // Slot 23 gates and weights InterpolateEPDL97_024.
                if (MyVariables.Entry[23] > 0.0)
                {
                    MicroScopicXS += MyVariables.fi[23] * InterpolateEPDL97_024.XSINT522[CL];
                }
                #endregion
                #region "Z25"
                // Slot 24 gates and weights InterpolateEPDL97_025.
                if (MyVariables.Entry[24] > 0.0)
                {
                    MicroScopicXS += MyVariables.fi[24] * InterpolateEPDL97_025.XSINT522[CL];
                }
                #endregion
                #region "Z26"
                // Slot 25 gates and weights InterpolateEPDL97_026.
                if (MyVariables.Entry[25] > 0.0)
                {
                    MicroScopicXS += MyVariables.fi[25] * InterpolateEPDL97_026.XSINT522[CL];
                }
                #endregion
                #region "Z27"
                // Slot 26 gates and weights InterpolateEPDL97_027.
                if (MyVariables.Entry[26] > 0.0)
                {
                    MicroScopicXS += MyVariables.fi[26] * InterpolateEPDL97_027.XSINT522[CL];
                }
                #endregion
                #region "Z28"
                // Slot 27 gates and weights InterpolateEPDL97_028.
                if (MyVariables.Entry[27] > 0.0)
                {
                    MicroScopicXS += MyVariables.fi[27] * InterpolateEPDL97_028.XSINT522[CL];
                }
                #endregion
                #region "Z29"
                // Slot 28 gates and weights InterpolateEPDL97_029.
                if (MyVariables.Entry[28] > 0.0)
                {
                    MicroScopicXS += MyVariables.fi[28] * InterpolateEPDL97_029.XSINT522[CL];
                }
                #endregion
                #region "Z30"
                // Slot 29 gates and weights InterpolateEPDL97_030.
                if (MyVariables.Entry[29] > 0.0)
                {
                    MicroScopicXS += MyVariables.fi[29] * InterpolateEPDL97_030.XSINT522[CL];
                }
                #endregion
                #region "Z31"
                // Slot 30 gates and weights InterpolateEPDL97_031.
                if (MyVariables.Entry[30] > 0.0)
                {
                    MicroScopicXS += MyVariables.fi[30] * InterpolateEPDL97_031.XSINT522[CL];
                }
                #endregion
                #region "Z32"
                // Slot 31 gates and weights InterpolateEPDL97_032.
                if (MyVariables.Entry[31] > 0.0)
                {
                    MicroScopicXS += MyVariables.fi[31] * InterpolateEPDL97_032.XSINT522[CL];
                }
                #endregion
                #region "Z33"
                // Slot 32 gates and weights InterpolateEPDL97_033.
                if (MyVariables.Entry[32] > 0.0)
                {
                    MicroScopicXS += MyVariables.fi[32] * InterpolateEPDL97_033.XSINT522[CL];
                }
                #endregion
                #region "Z34"
                // Slot 33 gates and weights InterpolateEPDL97_034.
                if (MyVariables.Entry[33] > 0.0)
                {
                    MicroScopicXS += MyVariables.fi[33] * InterpolateEPDL97_034.XSINT522[CL];
                }
                #endregion
                #region "Z35"
                // Slot 34 gates and weights InterpolateEPDL97_035.
                if (MyVariables.Entry[34] > 0.0)
                {
                    MicroScopicXS += MyVariables.fi[34] * InterpolateEPDL97_035.XSINT522[CL];
                }
                #endregion
                #region "Z36"
                // Slot 35 gates and weights InterpolateEPDL97_036.
                if (MyVariables.Entry[35] > 0.0)
                {
                    MicroScopicXS += MyVariables.fi[35] * InterpolateEPDL97_036.XSINT522[CL];
                }
                #endregion
                #region "Z37"
                // Slot 36 gates and weights InterpolateEPDL97_037.
                if (MyVariables.Entry[36] > 0.0)
                {
                    MicroScopicXS += MyVariables.fi[36] * InterpolateEPDL97_037.XSINT522[CL];
                }
                #endregion
                #region "Z38"
                // Slot 37 gates and weights InterpolateEPDL97_038.
                if (MyVariables.Entry[37] > 0.0)
                {
                    MicroScopicXS += MyVariables.fi[37] * InterpolateEPDL97_038.XSINT522[CL];
                }
                #endregion
                #region "Z39"
                // Slot 38 gates and weights InterpolateEPDL97_039.
                if (MyVariables.Entry[38] > 0.0)
                {
                    MicroScopicXS += MyVariables.fi[38] * InterpolateEPDL97_039.XSINT522[CL];
                }
                #endregion
                #region "Z40"
                // Slot 39 gates and weights InterpolateEPDL97_040.
                if (MyVariables.Entry[39] > 0.0)
                {
                    MicroScopicXS += MyVariables.fi[39] * InterpolateEPDL97_040.XSINT522[CL];
                }
                #endregion
                #region "Z41"
                // Slot 40 gates and weights InterpolateEPDL97_041.
                if (MyVariables.Entry[40] > 0.0)
                {
                    MicroScopicXS += MyVariables.fi[40] * InterpolateEPDL97_041.XSINT522[CL];
                }
                #endregion
                #region "Z42"
                // Slot 41 gates and weights InterpolateEPDL97_042.
                if (MyVariables.Entry[41] > 0.0)
                {
                    MicroScopicXS += MyVariables.fi[41] * InterpolateEPDL97_042.XSINT522[CL];
                }
                #endregion
                #region "Z43"
                // Slot 42 gates and weights InterpolateEPDL97_043.
                if (MyVariables.Entry[42] > 0.0)
                {
                    MicroScopicXS += MyVariables.fi[42] * InterpolateEPDL97_043.XSINT522[CL];
                }
                #endregion
                #region "Z44"
                // Slot 43 gates and weights InterpolateEPDL97_044.
                if (MyVariables.Entry[43] > 0.0)
                {
                    MicroScopicXS += MyVariables.fi[43] * InterpolateEPDL97_044.XSINT522[CL];
                }
                #endregion
                #region "Z45"
                // Slot 44 gates and weights InterpolateEPDL97_045.
                if (MyVariables.Entry[44] > 0.0)
                {
                    MicroScopicXS += MyVariables.fi[44] * InterpolateEPDL97_045.XSINT522[CL];
                }
                #endregion
                #region "Z46"
                // Slot 45 gates and weights InterpolateEPDL97_046.
                if (MyVariables.Entry[45] > 0.0)
                {
                    MicroScopicXS += MyVariables.fi[45] * InterpolateEPDL97_046.XSINT522[CL];
                }
                #endregion
                #region "Z47"
                // Slot 46 gates and weights InterpolateEPDL97_047.
                if (MyVariables.Entry[46] > 0.0)
                {
                    MicroScopicXS += MyVariables.fi[46] * InterpolateEPDL97_047.XSINT522[CL];
                }
                #endregion
                #region "Z48"
                // Slot 47 gates and weights InterpolateEPDL97_048.
                if (MyVariables.Entry[47] > 0.0)
                {
                    MicroScopicXS += MyVariables.fi[47] * InterpolateEPDL97_048.XSINT522[CL];
                }
                #endregion
                #region "Z49"
                // Slot 48 gates and weights InterpolateEPDL97_049.
                if (MyVariables.Entry[48] > 0.0)
                {
                    MicroScopicXS += MyVariables.fi[48] * InterpolateEPDL97_049.XSINT522[CL];
                }
                #endregion
                #region "Z50"
                // Slot 49 gates and weights InterpolateEPDL97_050.
                if (MyVariables.Entry[49] > 0.0)
                {
                    MicroScopicXS += MyVariables.fi[49] * InterpolateEPDL97_050.XSINT522[CL];
                }
                #endregion
                #region "Z51"
                // Slot 50 gates and weights InterpolateEPDL97_051.
                if (MyVariables.Entry[50] > 0.0)
                {
                    MicroScopicXS += MyVariables.fi[50] * InterpolateEPDL97_051.XSINT522[CL];
                }
                #endregion
                #region "Z52"
                // Slot 51 gates and weights InterpolateEPDL97_052.
                if (MyVariables.Entry[51] > 0.0)
                {
                    MicroScopicXS += MyVariables.fi[51] * InterpolateEPDL97_052.XSINT522[CL];
                }
                #endregion
                #region "Z53"
                // Slot 52 gates and weights InterpolateEPDL97_053.
                if (MyVariables.Entry[52] > 0.0)
                {
                    MicroScopicXS += MyVariables.fi[52] * InterpolateEPDL97_053.XSINT522[CL];
                }
                #endregion
                #region "Z54"
                // Slot 53 gates and weights InterpolateEPDL97_054.
                if (MyVariables.Entry[53] > 0.0)
                {
                    MicroScopicXS += MyVariables.fi[53] * InterpolateEPDL97_054.XSINT522[CL];
                }
                #endregion
                #region "Z55"
                // Slot 54 gates and weights InterpolateEPDL97_055.
                if (MyVariables.Entry[54] > 0.0)
                {
                    MicroScopicXS += MyVariables.fi[54] * InterpolateEPDL97_055.XSINT522[CL];
                }
                #endregion
                #region "Z56"
                // Slot 55 gates and weights InterpolateEPDL97_056.
                if (MyVariables.Entry[55] > 0.0)
                {
                    MicroScopicXS += MyVariables.fi[55] * InterpolateEPDL97_056.XSINT522[CL];
                }
                #endregion
                #region "Z57"
                // Slot 56 gates and weights InterpolateEPDL97_057.
                if (MyVariables.Entry[56] > 0.0)
                {
                    MicroScopicXS += MyVariables.fi[56] * InterpolateEPDL97_057.XSINT522[CL];
                }
                #endregion
                #region "Z58"
                // Slot 57 gates and weights InterpolateEPDL97_058.
                if (MyVariables.Entry[57] > 0.0)
                {
                    MicroScopicXS += MyVariables.fi[57] * InterpolateEPDL97_058.XSINT522[CL];
                }
                #endregion
                #region "Z59"
                // Slot 58 gates and weights InterpolateEPDL97_059.
                if (MyVariables.Entry[58] > 0.0)
                {
                    MicroScopicXS += MyVariables.fi[58] * InterpolateEPDL97_059.XSINT522[CL];
                }
                #endregion
                #region "Z60"
                // Slot 59 gates and weights InterpolateEPDL97_060.
                if (MyVariables.Entry[59] > 0.0)
                {
                    MicroScopicXS += MyVariables.fi[59] * InterpolateEPDL97_060.XSINT522[CL];
                }
                #endregion
                #region "Z61"
                // Slot 60 gates and weights InterpolateEPDL97_061.
                if (MyVariables.Entry[60] > 0.0)
                {
                    MicroScopicXS += MyVariables.fi[60] * InterpolateEPDL97_061.XSINT522[CL];
                }
                #endregion
                #region "Z62"
                // Slot 61 gates and weights InterpolateEPDL97_062.
                if (MyVariables.Entry[61] > 0.0)
                {
                    MicroScopicXS += MyVariables.fi[61] * InterpolateEPDL97_062.XSINT522[CL];
                }
                #endregion
                #region "Z63"
                // Slot 62 gates and weights InterpolateEPDL97_063.
                if (MyVariables.Entry[62] > 0.0)
                {
                    MicroScopicXS += MyVariables.fi[62] * InterpolateEPDL97_063.XSINT522[CL];
                }
                #endregion
                #region "Z64"
                // Slot 63 gates and weights InterpolateEPDL97_064.
                if (MyVariables.Entry[63] > 0.0)
                {
                    MicroScopicXS += MyVariables.fi[63] * InterpolateEPDL97_064.XSINT522[CL];
                }
                #endregion
                #region "Z65"
                // Slot 64 gates and weights InterpolateEPDL97_065.
                if (MyVariables.Entry[64] > 0.0)
                {
                    MicroScopicXS += MyVariables.fi[64] * InterpolateEPDL97_065.XSINT522[CL];
                }
                #endregion
                #region "Z66"
                // Slot 65 gates and weights InterpolateEPDL97_066.
                if (MyVariables.Entry[65] > 0.0)
                {
                    MicroScopicXS += MyVariables.fi[65] * InterpolateEPDL97_066.XSINT522[CL];
                }
                #endregion
                #region "Z67"
                // Slot 66 gates and weights InterpolateEPDL97_067.
                if (MyVariables.Entry[66] > 0.0)
                {
                    MicroScopicXS += MyVariables.fi[66] * InterpolateEPDL97_067.XSINT522[CL];
                }
                #endregion
                #region "Z68"
                // Slot 67 gates and weights InterpolateEPDL97_068.
                if (MyVariables.Entry[67] > 0.0)
                {
                    MicroScopicXS += MyVariables.fi[67] * InterpolateEPDL97_068.XSINT522[CL];
                }
                #endregion
                #region "Z69"
                // Slot 68 gates and weights InterpolateEPDL97_069.
                if (MyVariables.Entry[68] > 0.0)
                {
                    MicroScopicXS += MyVariables.fi[68] * InterpolateEPDL97_069.XSINT522[CL];
                }
                #endregion
                #region "Z70"
                // Slot 69 gates and weights InterpolateEPDL97_070.
                if (MyVariables.Entry[69] > 0.0)
                {
                    MicroScopicXS += MyVariables.fi[69] * InterpolateEPDL97_070.XSINT522[CL];
                }
                #endregion
                #region "Z71"
                // Slot 70 gates and weights InterpolateEPDL97_071.
                if (MyVariables.Entry[70] > 0.0)
                {
                    MicroScopicXS += MyVariables.fi[70] * InterpolateEPDL97_071.XSINT522[CL];
                }
                #endregion
                #region "Z72"
                // Slot 71 gates and weights InterpolateEPDL97_072.
                if (MyVariables.Entry[71] > 0.0)
                {
                    MicroScopicXS += MyVariables.fi[71] * InterpolateEPDL97_072.XSINT522[CL];
                }
                #endregion
                #region "Z73"
                // Slot 72 gates and weights InterpolateEPDL97_073.
                if (MyVariables.Entry[72] > 0.0)
                {
                    MicroScopicXS += MyVariables.fi[72] * InterpolateEPDL97_073.XSINT522[CL];
                }
                #endregion
                #region "Z74"
                // Slot 73 gates and weights InterpolateEPDL97_074.
                if (MyVariables.Entry[73] > 0.0)
                {
                    MicroScopicXS += MyVariables.fi[73] * InterpolateEPDL97_074.XSINT522[CL];
                }
                #endregion
                #region "Z75"
                // Slot 74 gates and weights InterpolateEPDL97_075.
                if (MyVariables.Entry[74] > 0.0)
                {
                    MicroScopicXS += MyVariables.fi[74] * InterpolateEPDL97_075.XSINT522[CL];
                }
                #endregion
                #region "Z76"
                // Slot 75 gates and weights InterpolateEPDL97_076.
                if (MyVariables.Entry[75] > 0.0)
                {
                    MicroScopicXS += MyVariables.fi[75] * InterpolateEPDL97_076.XSINT522[CL];
                }
                #endregion
                #region "Z77"
                // Slot 76 gates and weights InterpolateEPDL97_077.
                if (MyVariables.Entry[76] > 0.0)
                {
                    MicroScopicXS += MyVariables.fi[76] * InterpolateEPDL97_077.XSINT522[CL];
                }
                #endregion
                #region "Z78"
                // Slot 77 gates and weights InterpolateEPDL97_078.
                if (MyVariables.Entry[77] > 0.0)
                {
                    MicroScopicXS += MyVariables.fi[77] * InterpolateEPDL97_078.XSINT522[CL];
                }
                #endregion
                #region "Z79"
                // Slot 78 gates and weights InterpolateEPDL97_079.
                if (MyVariables.Entry[78] > 0.0)
                {
                    MicroScopicXS += MyVariables.fi[78] * InterpolateEPDL97_079.XSINT522[CL];
                }
                #endregion
                #region "Z80"
                // Slot 79 gates and weights InterpolateEPDL97_080.
                if (MyVariables.Entry[79] > 0.0)
                {
                    MicroScopicXS += MyVariables.fi[79] * InterpolateEPDL97_080.XSINT522[CL];
                }
                #endregion
                #region "Z81"
                // Slot 80 gates and weights InterpolateEPDL97_081.
                if (MyVariables.Entry[80] > 0.0)
                {
                    MicroScopicXS += MyVariables.fi[80] * InterpolateEPDL97_081.XSINT522[CL];
                }
                #endregion
                #region "Z82"
                // Slot 81 gates and weights InterpolateEPDL97_082.
                if (MyVariables.Entry[81] > 0.0)
                {
                    MicroScopicXS += MyVariables.fi[81] * InterpolateEPDL97_082.XSINT522[CL];
                }
                #endregion
                #region "Z83"
                // Slot 82 gates and weights InterpolateEPDL97_083.
                if (MyVariables.Entry[82] > 0.0)
                {
                    MicroScopicXS += MyVariables.fi[82] * InterpolateEPDL97_083.XSINT522[CL];
                }
                #endregion
                #region "Z84"
                // Slot 83 gates and weights InterpolateEPDL97_084.
                if (MyVariables.Entry[83] > 0.0)
                {
                    MicroScopicXS += MyVariables.fi[83] * InterpolateEPDL97_084.XSINT522[CL];
                }
                #endregion
                #region "Z85"
                // Slot 84 gates and weights InterpolateEPDL97_085.
                if (MyVariables.Entry[84] > 0.0)
                {
                    MicroScopicXS += MyVariables.fi[84] * InterpolateEPDL97_085.XSINT522[CL];
                }
                #endregion
                #region "Z86"
                // Slot 85 gates and weights InterpolateEPDL97_086.
                if (MyVariables.Entry[85] > 0.0)
                {
                    MicroScopicXS += MyVariables.fi[85] * InterpolateEPDL97_086.XSINT522[CL];
                }
                #endregion
                #region "Z87"
                // Slot 86 gates and weights InterpolateEPDL97_087.
                if (MyVariables.Entry[86] > 0.0)
                {
                    MicroScopicXS += MyVariables.fi[86] * InterpolateEPDL97_087.XSINT522[CL];
                }
                #endregion
                #region "Z88"
                // Slot 87 gates and weights InterpolateEPDL97_088.
                if (MyVariables.Entry[87] > 0.0)
                {
                    MicroScopicXS += MyVariables.fi[87] * InterpolateEPDL97_088.XSINT522[CL];
                }
                #endregion
                #region "Z89"
                // Slot 88 gates and weights InterpolateEPDL97_089.
                if (MyVariables.Entry[88] > 0.0)
                {
                    MicroScopicXS += MyVariables.fi[88] * InterpolateEPDL97_089.XSINT522[CL];
                }
                #endregion
                #region "Z90"
                // Slot 89 gates and weights InterpolateEPDL97_090.
                if (MyVariables.Entry[89] > 0.0)
                {
                    MicroScopicXS += MyVariables.fi[89] * InterpolateEPDL97_090.XSINT522[CL];
                }
                #endregion
                #region "Z91"
                // Slot 90 gates and weights InterpolateEPDL97_091.
                if (MyVariables.Entry[90] > 0.0)
                {
                    MicroScopicXS += MyVariables.fi[90] * InterpolateEPDL97_091.XSINT522[CL];
                }
                #endregion
                #region "Z92"
                // Slot 91 gates and weights InterpolateEPDL97_092.
                if (MyVariables.Entry[91] > 0.0)
                {
                    MicroScopicXS += MyVariables.fi[91] * InterpolateEPDL97_092.XSINT522[CL];
                }
                #endregion
                #region "Z93"
                // Slot 92 gates and weights InterpolateEPDL97_093.
                if (MyVariables.Entry[92] > 0.0)
                {
                    MicroScopicXS += MyVariables.fi[92] * InterpolateEPDL97_093.XSINT522[CL];
                }
                #endregion
                #region "Z94"
                // Slot 93 gates and weights InterpolateEPDL97_094.
                if (MyVariables.Entry[93] > 0.0)
                {
                    MicroScopicXS += MyVariables.fi[93] * InterpolateEPDL97_094.XSINT522[CL];
                }
                #endregion
                #region "Z95"
                // Slot 94 gates and weights InterpolateEPDL97_095.
                if (MyVariables.Entry[94] > 0.0)
                {
                    MicroScopicXS += MyVariables.fi[94] * InterpolateEPDL97_095.XSINT522[CL];
                }
                #endregion
                #region "Z96"
                // Slot 95 gates and weights InterpolateEPDL97_096.
                if (MyVariables.Entry[95] > 0.0)
                {
                    MicroScopicXS += MyVariables.fi[95] * InterpolateEPDL97_096.XSINT522[CL];
                }
                #endregion
                #region "Z97"
                // Slot 96 gates and weights InterpolateEPDL97_097.
                if (MyVariables.Entry[96] > 0.0)
                {
                    MicroScopicXS += MyVariables.fi[96] * InterpolateEPDL97_097.XSINT522[CL];
                }
                #endregion
                #region "Z98"
                // Slot 97 gates and weights InterpolateEPDL97_098.
                if (MyVariables.Entry[97] > 0.0)
                {
                    MicroScopicXS += MyVariables.fi[97] * InterpolateEPDL97_098.XSINT522[CL];
                }
                #endregion
                #region "Z99"
                // Slot 98 gates and weights InterpolateEPDL97_099.
                if (MyVariables.Entry[98] > 0.0)
                {
                    MicroScopicXS += MyVariables.fi[98] * InterpolateEPDL97_099.XSINT522[CL];
                }
                #endregion
                #region "Z100"
                // Slot 99, the highest index read in this routine, gates and weights
                // InterpolateEPDL97_100, so Entry and fi again need at least 100 values.
                if (MyVariables.Entry[99] > 0.0)
                {
                    MicroScopicXS += MyVariables.fi[99] * InterpolateEPDL97_100.XSINT522[CL];
                }
                #endregion

                // Stored at position CL to match EnergyList[CL]. The list itself carries no mark
                // of which table family produced it.
                MyVariables.XS522.Add(MicroScopicXS);
            }
        }
        #endregion
        /// <summary>
        /// Public entry point that rebuilds XS522 from one table family, chosen by the
        /// libraryRadioButtonEPICS2017 control. It returns nothing, so results are read from
        /// MyVariables.XS522 after the call.
        /// </summary>
        public static void Implement()
        {

            // Checked selects the EPICS2017 tables. Any other state, including neither library
            // button being checked, falls through to EPDL97.
            if (MyControlsChangeable.libraryRadioButtonEPICS2017.Checked == true)
            {
                EPICS2017();
                // Returning here stops EPDL97 from also running, which would clear XS522 and
                // overwrite the EPICS2017 result.
                return;
            }

            // The default branch, reached only when the EPICS2017 radio button is not checked.
            EPDL97();
        }

    }
}
