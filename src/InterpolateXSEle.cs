/*
 * Builds MyVariables.XSEle as one weighted total per position of MyVariables.EnergyList, taking
 * its values from one of two families of per-slot classes. Implement reads a radio button and runs
 * exactly one of two private builders. Each builder clears XSEle, then for every index j adds up
 * the five XSINT arrays of each slot k from 0 to 99 whose Entry[k] is positive, each slot's total
 * multiplied by fizi[k]. The two builders differ only in which class family they read; Entry,
 * fizi, EnergyList and XSEle are shared static state in MyVariables. Each enabled slot's arrays
 * must already hold at least EnergyList.Count values when Implement is called, and every call
 * replaces XSEle rather than extending it.
 */
namespace ObriTra
{
    /// <summary>
    /// Has no fields of its own. Its inputs are Entry, fizi and EnergyList in MyVariables plus the
    /// static XSINT arrays of the per-slot classes, and its only output is MyVariables.XSEle. Any
    /// code that reads XSEle therefore sees whatever the most recent call to Implement wrote there.
    /// </summary>
    internal class InterpolateXSEle
    {
        /// <summary>
        /// Returns nothing; its result exists only as the new contents of XSEle. Each pass of the
        /// outer loop reads up to 100 slots at the same index j and reduces them to a single
        /// double. The work per energy is 100 gate checks and at most 500 array reads, so with 200
        /// energies that is 20000 checks and up to 100000 reads.
        /// </summary>
        private static void EPICS2017()
        {
            // Clearing first makes the method replace XSEle rather than extend it. Without this, a
            // second call would append another EnergyList.Count values after the first set. The
            // fresh values would then sit at positions Count through 2 × Count − 1, out of step
            // with EnergyList, while the first Count positions kept the stale results.
            MyVariables.XSEle.Clear();
            // EnergyList is used here only for its Count; its values are never read in this file.
            // j is the shared position into every XSINT array and into the growing XSEle. With
            // Count = 3 the loop reads indices 0, 1 and 2 of each enabled slot's arrays and leaves
            // XSEle with exactly three values. With Count = 0 the body never runs and XSEle stays
            // empty after the Clear.
            for (int j = 0; j < MyVariables.EnergyList.Count; j++)
            {
                // sum restarts at zero for each energy. When no slot has a positive Entry, the
                // value stored for that energy is 0.0 rather than being left out.
                double sum = 0.0;
                // The test is strictly greater than zero. An Entry[0] of 0.0 or any negative value
                // skips the slot, and so does a NaN, because every comparison with NaN is false.
                // Only the sign of Entry matters; its size never enters the sum, which is scaled
                // by fizi[0] alone. Entry[0] = 0.001 and Entry[0] = 50 therefore give the same
                // contribution.
                if (MyVariables.Entry[0] > 0.0)
                {
                    // Slot k is paired with the class numbered k+1 and with the weight fizi[k], so
                    // slot 0 uses the _001 class and slot 99 uses the _100 class. Keep this offset
                    // when adding or moving a slot. The five arrays are added first and the total
                    // is scaled once by the weight. For example, values at j of 0.4, 0.1, 0.5, 0.7
                    // and 0.3 sum to 2.0, and with fizi[0] = 0.25 this slot adds 0.5 to sum.
                    sum += ((InterpolateEPICS2017_001.XSINT502[j] + InterpolateEPICS2017_001.XSINT504[j] + InterpolateEPICS2017_001.XSINT515[j] + InterpolateEPICS2017_001.XSINT517[j] + InterpolateEPICS2017_001.XSINT522[j]) * MyVariables.fizi[0]);
                }
                // When Entry[1] is not positive, this block adds nothing however large fizi[1] is.
                // In that case InterpolateEPICS2017_002's arrays are not read for any j, so a
                // disabled slot's arrays may be shorter than EnergyList, or even unset, without
                // affecting the result. An enabled slot's five arrays must each have at least
                // EnergyList.Count values, or reading index j goes past their end.
                if (MyVariables.Entry[1] > 0.0)
                {
                    // Worked example: at some j the _002 arrays hold 1.0, 2.0, 0.5, 0.25 and 0.25,
                    // which total 4.0. With fizi[1] = 0.1 this block adds 0.4. Added to the 0.5
                    // from the slot 0 example above, sum is 0.9 after the first two slots.
                    sum += ((InterpolateEPICS2017_002.XSINT502[j] + InterpolateEPICS2017_002.XSINT504[j] + InterpolateEPICS2017_002.XSINT515[j] + InterpolateEPICS2017_002.XSINT517[j] + InterpolateEPICS2017_002.XSINT522[j]) * MyVariables.fizi[1]);
                }
                // Nothing checks the sign of fizi, so a negative weight subtracts. If Entry[2] is
                // positive, fizi[2] = -0.5 and the five arrays at j total 0.8, this slot lowers
                // sum by 0.4. The stored value can therefore fall below zero, and nothing later
                // clamps it.
                if (MyVariables.Entry[2] > 0.0)
                {
                    // The gate looks only at Entry, not at the weight. A positive Entry[2] with
                    // fizi[2] = 0.0 still reads all five _003 arrays at index j and then adds 0.0.
                    // The result equals that of a skipped slot, but the arrays are still indexed,
                    // so they still need EnergyList.Count values.
                    sum += ((InterpolateEPICS2017_003.XSINT502[j] + InterpolateEPICS2017_003.XSINT504[j] + InterpolateEPICS2017_003.XSINT515[j] + InterpolateEPICS2017_003.XSINT517[j] + InterpolateEPICS2017_003.XSINT522[j]) * MyVariables.fizi[2]);
                }
                // Entry must hold at least 100 values, because every gate from Entry[0] to
                // Entry[99] is evaluated for each j, even when most slots are off. fizi, by
                // contrast, is read only at enabled indices, so fizi[k] is never touched for a
                // slot whose Entry[k] is not positive.
                if (MyVariables.Entry[3] > 0.0)
                {
                    // Slots are added in ascending k, one product at a time. Reordering these
                    // blocks leaves the total mathematically equal, but double addition is not
                    // associative, so the last bits of a stored value can change with the order.
                    sum += ((InterpolateEPICS2017_004.XSINT502[j] + InterpolateEPICS2017_004.XSINT504[j] + InterpolateEPICS2017_004.XSINT515[j] + InterpolateEPICS2017_004.XSINT517[j] + InterpolateEPICS2017_004.XSINT522[j]) * MyVariables.fizi[3]);
                }
                if (MyVariables.Entry[4] > 0.0)
                {
                    // Each enabled slot reads the same position j from all five of its arrays, so
                    // the five arrays of one class are combined strictly index by index. Nothing
                    // here compares energies or checks that the arrays were filled for the same
                    // energy grid as EnergyList. Slot 4 reads InterpolateEPICS2017_005 at index j
                    // only.
                    sum += ((InterpolateEPICS2017_005.XSINT502[j] + InterpolateEPICS2017_005.XSINT504[j] + InterpolateEPICS2017_005.XSINT515[j] + InterpolateEPICS2017_005.XSINT517[j] + InterpolateEPICS2017_005.XSINT522[j]) * MyVariables.fizi[4]);
                }
                if (MyVariables.Entry[5] > 0.0)
                {
                    // A NaN in any of these five arrays at index j makes this product NaN whenever
                    // Entry[5] is positive. NaN plus any value stays NaN, so the value stored for
                    // that j becomes NaN. The next j starts again from 0.0, so the NaN stays
                    // confined to that one energy.
                    sum += ((InterpolateEPICS2017_006.XSINT502[j] + InterpolateEPICS2017_006.XSINT504[j] + InterpolateEPICS2017_006.XSINT515[j] + InterpolateEPICS2017_006.XSINT517[j] + InterpolateEPICS2017_006.XSINT522[j]) * MyVariables.fizi[5]);
                }
                if (MyVariables.Entry[6] > 0.0)
                {
                    // Double arithmetic does not throw on overflow. If the five values or fizi[6]
                    // are large enough, the product becomes positive or negative infinity, and the
                    // stored value for that j does too. If one slot yields +∞ and a later slot
                    // yields −∞, the sum becomes NaN.
                    sum += ((InterpolateEPICS2017_007.XSINT502[j] + InterpolateEPICS2017_007.XSINT504[j] + InterpolateEPICS2017_007.XSINT515[j] + InterpolateEPICS2017_007.XSINT517[j] + InterpolateEPICS2017_007.XSINT522[j]) * MyVariables.fizi[6]);
                }
                if (MyVariables.Entry[7] > 0.0)
                {
                    // A positive Entry[7] whose five arrays are all 0.0 at index j adds exactly
                    // 0.0, the same as a skipped slot. XSEle cannot show which of the two cases
                    // occurred.
                    sum += ((InterpolateEPICS2017_008.XSINT502[j] + InterpolateEPICS2017_008.XSINT504[j] + InterpolateEPICS2017_008.XSINT515[j] + InterpolateEPICS2017_008.XSINT517[j] + InterpolateEPICS2017_008.XSINT522[j]) * MyVariables.fizi[7]);
                }
                if (MyVariables.Entry[8] > 0.0)
                {
                    sum += ((InterpolateEPICS2017_009.XSINT502[j] + InterpolateEPICS2017_009.XSINT504[j] + InterpolateEPICS2017_009.XSINT515[j] + InterpolateEPICS2017_009.XSINT517[j] + InterpolateEPICS2017_009.XSINT522[j]) * MyVariables.fizi[8]);
                }
                // If slot 9 were the only one with a positive Entry, each stored value would be
                // fizi[9] times the five-array total of InterpolateEPICS2017_010 at that j. With
                // fizi[9] = 2.0 and totals of 0.3 and 0.45 at j = 0 and 1, XSEle would become
                // [0.6, 0.9].
                if (MyVariables.Entry[9] > 0.0)
                {
                    sum += ((InterpolateEPICS2017_010.XSINT502[j] + InterpolateEPICS2017_010.XSINT504[j] + InterpolateEPICS2017_010.XSINT515[j] + InterpolateEPICS2017_010.XSINT517[j] + InterpolateEPICS2017_010.XSINT522[j]) * MyVariables.fizi[9]);
                }
                if (MyVariables.Entry[10] > 0.0)
                {
                    sum += ((InterpolateEPICS2017_011.XSINT502[j] + InterpolateEPICS2017_011.XSINT504[j] + InterpolateEPICS2017_011.XSINT515[j] + InterpolateEPICS2017_011.XSINT517[j] + InterpolateEPICS2017_011.XSINT522[j]) * MyVariables.fizi[10]);
                }
                // Two-energy example with slots 0 and 12 enabled, fizi[0] = 1.0 and fizi[12] =
                // 0.5. At j = 0 the five-sums are 2.0 for slot 0 and 4.0 for slot 12; at j = 1
                // they are 1.0 and 6.0. The stored values are 2.0 + 2.0 and 1.0 + 3.0, so XSEle
                // becomes [4.0, 4.0].
                if (MyVariables.Entry[11] > 0.0)
                {
                    sum += ((InterpolateEPICS2017_012.XSINT502[j] + InterpolateEPICS2017_012.XSINT504[j] + InterpolateEPICS2017_012.XSINT515[j] + InterpolateEPICS2017_012.XSINT517[j] + InterpolateEPICS2017_012.XSINT522[j]) * MyVariables.fizi[11]);
                }
                if (MyVariables.Entry[12] > 0.0)
                {
                    sum += ((InterpolateEPICS2017_013.XSINT502[j] + InterpolateEPICS2017_013.XSINT504[j] + InterpolateEPICS2017_013.XSINT515[j] + InterpolateEPICS2017_013.XSINT517[j] + InterpolateEPICS2017_013.XSINT522[j]) * MyVariables.fizi[12]);
                }
                if (MyVariables.Entry[13] > 0.0)
                {
                    sum += ((InterpolateEPICS2017_014.XSINT502[j] + InterpolateEPICS2017_014.XSINT504[j] + InterpolateEPICS2017_014.XSINT515[j] + InterpolateEPICS2017_014.XSINT517[j] + InterpolateEPICS2017_014.XSINT522[j]) * MyVariables.fizi[13]);
                }
                if (MyVariables.Entry[14] > 0.0)
                {
                    sum += ((InterpolateEPICS2017_015.XSINT502[j] + InterpolateEPICS2017_015.XSINT504[j] + InterpolateEPICS2017_015.XSINT515[j] + InterpolateEPICS2017_015.XSINT517[j] + InterpolateEPICS2017_015.XSINT522[j]) * MyVariables.fizi[14]);
                }
                // The gates are independent. Each later slot is evaluated whether or not earlier
                // slots were enabled, and no block ends the scan early. All 100 checks run for
                // every j, whatever value sum has already reached.
                if (MyVariables.Entry[15] > 0.0)
                {
                    sum += ((InterpolateEPICS2017_016.XSINT502[j] + InterpolateEPICS2017_016.XSINT504[j] + InterpolateEPICS2017_016.XSINT515[j] + InterpolateEPICS2017_016.XSINT517[j] + InterpolateEPICS2017_016.XSINT522[j]) * MyVariables.fizi[15]);
                }
                if (MyVariables.Entry[16] > 0.0)
                {
                    sum += ((InterpolateEPICS2017_017.XSINT502[j] + InterpolateEPICS2017_017.XSINT504[j] + InterpolateEPICS2017_017.XSINT515[j] + InterpolateEPICS2017_017.XSINT517[j] + InterpolateEPICS2017_017.XSINT522[j]) * MyVariables.fizi[16]);
                }
                if (MyVariables.Entry[17] > 0.0)
                {
                    sum += ((InterpolateEPICS2017_018.XSINT502[j] + InterpolateEPICS2017_018.XSINT504[j] + InterpolateEPICS2017_018.XSINT515[j] + InterpolateEPICS2017_018.XSINT517[j] + InterpolateEPICS2017_018.XSINT522[j]) * MyVariables.fizi[17]);
                }
                if (MyVariables.Entry[18] > 0.0)
                {
                    sum += ((InterpolateEPICS2017_019.XSINT502[j] + InterpolateEPICS2017_019.XSINT504[j] + InterpolateEPICS2017_019.XSINT515[j] + InterpolateEPICS2017_019.XSINT517[j] + InterpolateEPICS2017_019.XSINT522[j]) * MyVariables.fizi[18]);
                }
                if (MyVariables.Entry[19] > 0.0)
                {
                    sum += ((InterpolateEPICS2017_020.XSINT502[j] + InterpolateEPICS2017_020.XSINT504[j] + InterpolateEPICS2017_020.XSINT515[j] + InterpolateEPICS2017_020.XSINT517[j] + InterpolateEPICS2017_020.XSINT522[j]) * MyVariables.fizi[19]);
                }
                // With Entry[20] = 1 and fizi[20] = 0.05, suppose the _021 arrays at j read 10,
                // 20, 30, 25 and 15. Their total is 100, so this block adds 5.0 to whatever slots
                // 0 to 19 left in sum.
                if (MyVariables.Entry[20] > 0.0)
                {
                    sum += ((InterpolateEPICS2017_021.XSINT502[j] + InterpolateEPICS2017_021.XSINT504[j] + InterpolateEPICS2017_021.XSINT515[j] + InterpolateEPICS2017_021.XSINT517[j] + InterpolateEPICS2017_021.XSINT522[j]) * MyVariables.fizi[20]);
                }
                if (MyVariables.Entry[21] > 0.0)
                {
                    sum += ((InterpolateEPICS2017_022.XSINT502[j] + InterpolateEPICS2017_022.XSINT504[j] + InterpolateEPICS2017_022.XSINT515[j] + InterpolateEPICS2017_022.XSINT517[j] + InterpolateEPICS2017_022.XSINT522[j]) * MyVariables.fizi[21]);
                }
                if (MyVariables.Entry[22] > 0.0)
                {
                    sum += ((InterpolateEPICS2017_023.XSINT502[j] + InterpolateEPICS2017_023.XSINT504[j] + InterpolateEPICS2017_023.XSINT515[j] + InterpolateEPICS2017_023.XSINT517[j] + InterpolateEPICS2017_023.XSINT522[j]) * MyVariables.fizi[22]);
                }
                if (MyVariables.Entry[23] > 0.0)
                {
                    sum += ((InterpolateEPICS2017_024.XSINT502[j] + InterpolateEPICS2017_024.XSINT504[j] + InterpolateEPICS2017_024.XSINT515[j] + InterpolateEPICS2017_024.XSINT517[j] + InterpolateEPICS2017_024.XSINT522[j]) * MyVariables.fizi[23]);
                }
                if (MyVariables.Entry[24] > 0.0)
                {
                    sum += ((InterpolateEPICS2017_025.XSINT502[j] + InterpolateEPICS2017_025.XSINT504[j] + InterpolateEPICS2017_025.XSINT515[j] + InterpolateEPICS2017_025.XSINT517[j] + InterpolateEPICS2017_025.XSINT522[j]) * MyVariables.fizi[24]);
                }
                // Nothing here requires the fizi values of enabled slots to add up to 1. Take
                // three enabled slots with weights 0.5, 0.5 and 0.5 whose five-sums at j are all
                // 2.0. The stored value is 3.0, not 2.0, because each product is added as is and
                // the total is never divided afterwards.
                if (MyVariables.Entry[25] > 0.0)
                {
                    sum += ((InterpolateEPICS2017_026.XSINT502[j] + InterpolateEPICS2017_026.XSINT504[j] + InterpolateEPICS2017_026.XSINT515[j] + InterpolateEPICS2017_026.XSINT517[j] + InterpolateEPICS2017_026.XSINT522[j]) * MyVariables.fizi[25]);
                }
                if (MyVariables.Entry[26] > 0.0)
                {
                    sum += ((InterpolateEPICS2017_027.XSINT502[j] + InterpolateEPICS2017_027.XSINT504[j] + InterpolateEPICS2017_027.XSINT515[j] + InterpolateEPICS2017_027.XSINT517[j] + InterpolateEPICS2017_027.XSINT522[j]) * MyVariables.fizi[26]);
                }
                if (MyVariables.Entry[27] > 0.0)
                {
                    sum += ((InterpolateEPICS2017_028.XSINT502[j] + InterpolateEPICS2017_028.XSINT504[j] + InterpolateEPICS2017_028.XSINT515[j] + InterpolateEPICS2017_028.XSINT517[j] + InterpolateEPICS2017_028.XSINT522[j]) * MyVariables.fizi[27]);
                }
                if (MyVariables.Entry[28] > 0.0)
                {
                    sum += ((InterpolateEPICS2017_029.XSINT502[j] + InterpolateEPICS2017_029.XSINT504[j] + InterpolateEPICS2017_029.XSINT515[j] + InterpolateEPICS2017_029.XSINT517[j] + InterpolateEPICS2017_029.XSINT522[j]) * MyVariables.fizi[28]);
                }
                if (MyVariables.Entry[29] > 0.0)
                {
                    sum += ((InterpolateEPICS2017_030.XSINT502[j] + InterpolateEPICS2017_030.XSINT504[j] + InterpolateEPICS2017_030.XSINT515[j] + InterpolateEPICS2017_030.XSINT517[j] + InterpolateEPICS2017_030.XSINT522[j]) * MyVariables.fizi[29]);
                }
                if (MyVariables.Entry[30] > 0.0)
                {
                    sum += ((InterpolateEPICS2017_031.XSINT502[j] + InterpolateEPICS2017_031.XSINT504[j] + InterpolateEPICS2017_031.XSINT515[j] + InterpolateEPICS2017_031.XSINT517[j] + InterpolateEPICS2017_031.XSINT522[j]) * MyVariables.fizi[30]);
                }
                if (MyVariables.Entry[31] > 0.0)
                {
                    sum += ((InterpolateEPICS2017_032.XSINT502[j] + InterpolateEPICS2017_032.XSINT504[j] + InterpolateEPICS2017_032.XSINT515[j] + InterpolateEPICS2017_032.XSINT517[j] + InterpolateEPICS2017_032.XSINT522[j]) * MyVariables.fizi[31]);
                }
                if (MyVariables.Entry[32] > 0.0)
                {
                    sum += ((InterpolateEPICS2017_033.XSINT502[j] + InterpolateEPICS2017_033.XSINT504[j] + InterpolateEPICS2017_033.XSINT515[j] + InterpolateEPICS2017_033.XSINT517[j] + InterpolateEPICS2017_033.XSINT522[j]) * MyVariables.fizi[32]);
                }
                // The value for one j depends only on array entries at that same j. Sums are never
                // compared across energies, sorted or rescaled, so XSEle[j] for one energy is
                // unaffected by any other energy's data.
                if (MyVariables.Entry[33] > 0.0)
                {
                    sum += ((InterpolateEPICS2017_034.XSINT502[j] + InterpolateEPICS2017_034.XSINT504[j] + InterpolateEPICS2017_034.XSINT515[j] + InterpolateEPICS2017_034.XSINT517[j] + InterpolateEPICS2017_034.XSINT522[j]) * MyVariables.fizi[33]);
                }
                if (MyVariables.Entry[34] > 0.0)
                {
                    sum += ((InterpolateEPICS2017_035.XSINT502[j] + InterpolateEPICS2017_035.XSINT504[j] + InterpolateEPICS2017_035.XSINT515[j] + InterpolateEPICS2017_035.XSINT517[j] + InterpolateEPICS2017_035.XSINT522[j]) * MyVariables.fizi[34]);
                }
                if (MyVariables.Entry[35] > 0.0)
                {
                    sum += ((InterpolateEPICS2017_036.XSINT502[j] + InterpolateEPICS2017_036.XSINT504[j] + InterpolateEPICS2017_036.XSINT515[j] + InterpolateEPICS2017_036.XSINT517[j] + InterpolateEPICS2017_036.XSINT522[j]) * MyVariables.fizi[35]);
                }
                if (MyVariables.Entry[36] > 0.0)
                {
                    sum += ((InterpolateEPICS2017_037.XSINT502[j] + InterpolateEPICS2017_037.XSINT504[j] + InterpolateEPICS2017_037.XSINT515[j] + InterpolateEPICS2017_037.XSINT517[j] + InterpolateEPICS2017_037.XSINT522[j]) * MyVariables.fizi[36]);
                }
                if (MyVariables.Entry[37] > 0.0)
                {
                    sum += ((InterpolateEPICS2017_038.XSINT502[j] + InterpolateEPICS2017_038.XSINT504[j] + InterpolateEPICS2017_038.XSINT515[j] + InterpolateEPICS2017_038.XSINT517[j] + InterpolateEPICS2017_038.XSINT522[j]) * MyVariables.fizi[37]);
                }
                if (MyVariables.Entry[38] > 0.0)
                {
                    sum += ((InterpolateEPICS2017_039.XSINT502[j] + InterpolateEPICS2017_039.XSINT504[j] + InterpolateEPICS2017_039.XSINT515[j] + InterpolateEPICS2017_039.XSINT517[j] + InterpolateEPICS2017_039.XSINT522[j]) * MyVariables.fizi[38]);
                }
                if (MyVariables.Entry[39] > 0.0)
                {
                    sum += ((InterpolateEPICS2017_040.XSINT502[j] + InterpolateEPICS2017_040.XSINT504[j] + InterpolateEPICS2017_040.XSINT515[j] + InterpolateEPICS2017_040.XSINT517[j] + InterpolateEPICS2017_040.XSINT522[j]) * MyVariables.fizi[39]);
                }
                if (MyVariables.Entry[40] > 0.0)
                {
                    sum += ((InterpolateEPICS2017_041.XSINT502[j] + InterpolateEPICS2017_041.XSINT504[j] + InterpolateEPICS2017_041.XSINT515[j] + InterpolateEPICS2017_041.XSINT517[j] + InterpolateEPICS2017_041.XSINT522[j]) * MyVariables.fizi[40]);
                }
                if (MyVariables.Entry[41] > 0.0)
                {
                    sum += ((InterpolateEPICS2017_042.XSINT502[j] + InterpolateEPICS2017_042.XSINT504[j] + InterpolateEPICS2017_042.XSINT515[j] + InterpolateEPICS2017_042.XSINT517[j] + InterpolateEPICS2017_042.XSINT522[j]) * MyVariables.fizi[41]);
                }
                if (MyVariables.Entry[42] > 0.0)
                {
                    sum += ((InterpolateEPICS2017_043.XSINT502[j] + InterpolateEPICS2017_043.XSINT504[j] + InterpolateEPICS2017_043.XSINT515[j] + InterpolateEPICS2017_043.XSINT517[j] + InterpolateEPICS2017_043.XSINT522[j]) * MyVariables.fizi[42]);
                }
                if (MyVariables.Entry[43] > 0.0)
                {
                    sum += ((InterpolateEPICS2017_044.XSINT502[j] + InterpolateEPICS2017_044.XSINT504[j] + InterpolateEPICS2017_044.XSINT515[j] + InterpolateEPICS2017_044.XSINT517[j] + InterpolateEPICS2017_044.XSINT522[j]) * MyVariables.fizi[43]);
                }
                if (MyVariables.Entry[44] > 0.0)
                {
                    sum += ((InterpolateEPICS2017_045.XSINT502[j] + InterpolateEPICS2017_045.XSINT504[j] + InterpolateEPICS2017_045.XSINT515[j] + InterpolateEPICS2017_045.XSINT517[j] + InterpolateEPICS2017_045.XSINT522[j]) * MyVariables.fizi[44]);
                }
                // Entry acts only as an on/off switch, and fizi alone sets the weight. With
                // Entry[45] = 0.3 and fizi[45] = 0.8, the slot adds 0.8 times its five-sum, not
                // 0.3 times it. Doubling Entry[45] to 0.6 changes nothing.
                if (MyVariables.Entry[45] > 0.0)
                {
                    sum += ((InterpolateEPICS2017_046.XSINT502[j] + InterpolateEPICS2017_046.XSINT504[j] + InterpolateEPICS2017_046.XSINT515[j] + InterpolateEPICS2017_046.XSINT517[j] + InterpolateEPICS2017_046.XSINT522[j]) * MyVariables.fizi[45]);
                }
                if (MyVariables.Entry[46] > 0.0)
                {
                    sum += ((InterpolateEPICS2017_047.XSINT502[j] + InterpolateEPICS2017_047.XSINT504[j] + InterpolateEPICS2017_047.XSINT515[j] + InterpolateEPICS2017_047.XSINT517[j] + InterpolateEPICS2017_047.XSINT522[j]) * MyVariables.fizi[46]);
                }
                if (MyVariables.Entry[47] > 0.0)
                {
                    sum += ((InterpolateEPICS2017_048.XSINT502[j] + InterpolateEPICS2017_048.XSINT504[j] + InterpolateEPICS2017_048.XSINT515[j] + InterpolateEPICS2017_048.XSINT517[j] + InterpolateEPICS2017_048.XSINT522[j]) * MyVariables.fizi[47]);
                }
                if (MyVariables.Entry[48] > 0.0)
                {
                    sum += ((InterpolateEPICS2017_049.XSINT502[j] + InterpolateEPICS2017_049.XSINT504[j] + InterpolateEPICS2017_049.XSINT515[j] + InterpolateEPICS2017_049.XSINT517[j] + InterpolateEPICS2017_049.XSINT522[j]) * MyVariables.fizi[48]);
                }
                if (MyVariables.Entry[49] > 0.0)
                {
                    sum += ((InterpolateEPICS2017_050.XSINT502[j] + InterpolateEPICS2017_050.XSINT504[j] + InterpolateEPICS2017_050.XSINT515[j] + InterpolateEPICS2017_050.XSINT517[j] + InterpolateEPICS2017_050.XSINT522[j]) * MyVariables.fizi[49]);
                }
                if (MyVariables.Entry[50] > 0.0)
                {
                    sum += ((InterpolateEPICS2017_051.XSINT502[j] + InterpolateEPICS2017_051.XSINT504[j] + InterpolateEPICS2017_051.XSINT515[j] + InterpolateEPICS2017_051.XSINT517[j] + InterpolateEPICS2017_051.XSINT522[j]) * MyVariables.fizi[50]);
                }
                if (MyVariables.Entry[51] > 0.0)
                {
                    sum += ((InterpolateEPICS2017_052.XSINT502[j] + InterpolateEPICS2017_052.XSINT504[j] + InterpolateEPICS2017_052.XSINT515[j] + InterpolateEPICS2017_052.XSINT517[j] + InterpolateEPICS2017_052.XSINT522[j]) * MyVariables.fizi[51]);
                }
                if (MyVariables.Entry[52] > 0.0)
                {
                    sum += ((InterpolateEPICS2017_053.XSINT502[j] + InterpolateEPICS2017_053.XSINT504[j] + InterpolateEPICS2017_053.XSINT515[j] + InterpolateEPICS2017_053.XSINT517[j] + InterpolateEPICS2017_053.XSINT522[j]) * MyVariables.fizi[52]);
                }
                if (MyVariables.Entry[53] > 0.0)
                {
                    sum += ((InterpolateEPICS2017_054.XSINT502[j] + InterpolateEPICS2017_054.XSINT504[j] + InterpolateEPICS2017_054.XSINT515[j] + InterpolateEPICS2017_054.XSINT517[j] + InterpolateEPICS2017_054.XSINT522[j]) * MyVariables.fizi[53]);
                }
                if (MyVariables.Entry[54] > 0.0)
                {
                    sum += ((InterpolateEPICS2017_055.XSINT502[j] + InterpolateEPICS2017_055.XSINT504[j] + InterpolateEPICS2017_055.XSINT515[j] + InterpolateEPICS2017_055.XSINT517[j] + InterpolateEPICS2017_055.XSINT522[j]) * MyVariables.fizi[54]);
                }
                if (MyVariables.Entry[55] > 0.0)
                {
                    sum += ((InterpolateEPICS2017_056.XSINT502[j] + InterpolateEPICS2017_056.XSINT504[j] + InterpolateEPICS2017_056.XSINT515[j] + InterpolateEPICS2017_056.XSINT517[j] + InterpolateEPICS2017_056.XSINT522[j]) * MyVariables.fizi[55]);
                }
                if (MyVariables.Entry[56] > 0.0)
                {
                    sum += ((InterpolateEPICS2017_057.XSINT502[j] + InterpolateEPICS2017_057.XSINT504[j] + InterpolateEPICS2017_057.XSINT515[j] + InterpolateEPICS2017_057.XSINT517[j] + InterpolateEPICS2017_057.XSINT522[j]) * MyVariables.fizi[56]);
                }
                if (MyVariables.Entry[57] > 0.0)
                {
                    sum += ((InterpolateEPICS2017_058.XSINT502[j] + InterpolateEPICS2017_058.XSINT504[j] + InterpolateEPICS2017_058.XSINT515[j] + InterpolateEPICS2017_058.XSINT517[j] + InterpolateEPICS2017_058.XSINT522[j]) * MyVariables.fizi[57]);
                }
                // A negative Entry[58], such as −1.0, turns this slot off exactly as 0.0 does,
                // however large fizi[58] is. The five _059 arrays are then skipped for every
                // energy.
                if (MyVariables.Entry[58] > 0.0)
                {
                    sum += ((InterpolateEPICS2017_059.XSINT502[j] + InterpolateEPICS2017_059.XSINT504[j] + InterpolateEPICS2017_059.XSINT515[j] + InterpolateEPICS2017_059.XSINT517[j] + InterpolateEPICS2017_059.XSINT522[j]) * MyVariables.fizi[58]);
                }
                if (MyVariables.Entry[59] > 0.0)
                {
                    sum += ((InterpolateEPICS2017_060.XSINT502[j] + InterpolateEPICS2017_060.XSINT504[j] + InterpolateEPICS2017_060.XSINT515[j] + InterpolateEPICS2017_060.XSINT517[j] + InterpolateEPICS2017_060.XSINT522[j]) * MyVariables.fizi[59]);
                }
                if (MyVariables.Entry[60] > 0.0)
                {
                    sum += ((InterpolateEPICS2017_061.XSINT502[j] + InterpolateEPICS2017_061.XSINT504[j] + InterpolateEPICS2017_061.XSINT515[j] + InterpolateEPICS2017_061.XSINT517[j] + InterpolateEPICS2017_061.XSINT522[j]) * MyVariables.fizi[60]);
                }
                if (MyVariables.Entry[61] > 0.0)
                {
                    sum += ((InterpolateEPICS2017_062.XSINT502[j] + InterpolateEPICS2017_062.XSINT504[j] + InterpolateEPICS2017_062.XSINT515[j] + InterpolateEPICS2017_062.XSINT517[j] + InterpolateEPICS2017_062.XSINT522[j]) * MyVariables.fizi[61]);
                }
                if (MyVariables.Entry[62] > 0.0)
                {
                    sum += ((InterpolateEPICS2017_063.XSINT502[j] + InterpolateEPICS2017_063.XSINT504[j] + InterpolateEPICS2017_063.XSINT515[j] + InterpolateEPICS2017_063.XSINT517[j] + InterpolateEPICS2017_063.XSINT522[j]) * MyVariables.fizi[62]);
                }
                if (MyVariables.Entry[63] > 0.0)
                {
                    sum += ((InterpolateEPICS2017_064.XSINT502[j] + InterpolateEPICS2017_064.XSINT504[j] + InterpolateEPICS2017_064.XSINT515[j] + InterpolateEPICS2017_064.XSINT517[j] + InterpolateEPICS2017_064.XSINT522[j]) * MyVariables.fizi[63]);
                }
                if (MyVariables.Entry[64] > 0.0)
                {
                    sum += ((InterpolateEPICS2017_065.XSINT502[j] + InterpolateEPICS2017_065.XSINT504[j] + InterpolateEPICS2017_065.XSINT515[j] + InterpolateEPICS2017_065.XSINT517[j] + InterpolateEPICS2017_065.XSINT522[j]) * MyVariables.fizi[64]);
                }
                if (MyVariables.Entry[65] > 0.0)
                {
                    sum += ((InterpolateEPICS2017_066.XSINT502[j] + InterpolateEPICS2017_066.XSINT504[j] + InterpolateEPICS2017_066.XSINT515[j] + InterpolateEPICS2017_066.XSINT517[j] + InterpolateEPICS2017_066.XSINT522[j]) * MyVariables.fizi[65]);
                }
                if (MyVariables.Entry[66] > 0.0)
                {
                    sum += ((InterpolateEPICS2017_067.XSINT502[j] + InterpolateEPICS2017_067.XSINT504[j] + InterpolateEPICS2017_067.XSINT515[j] + InterpolateEPICS2017_067.XSINT517[j] + InterpolateEPICS2017_067.XSINT522[j]) * MyVariables.fizi[66]);
                }
                if (MyVariables.Entry[67] > 0.0)
                {
                    sum += ((InterpolateEPICS2017_068.XSINT502[j] + InterpolateEPICS2017_068.XSINT504[j] + InterpolateEPICS2017_068.XSINT515[j] + InterpolateEPICS2017_068.XSINT517[j] + InterpolateEPICS2017_068.XSINT522[j]) * MyVariables.fizi[67]);
                }
                if (MyVariables.Entry[68] > 0.0)
                {
                    sum += ((InterpolateEPICS2017_069.XSINT502[j] + InterpolateEPICS2017_069.XSINT504[j] + InterpolateEPICS2017_069.XSINT515[j] + InterpolateEPICS2017_069.XSINT517[j] + InterpolateEPICS2017_069.XSINT522[j]) * MyVariables.fizi[68]);
                }
                if (MyVariables.Entry[69] > 0.0)
                {
                    sum += ((InterpolateEPICS2017_070.XSINT502[j] + InterpolateEPICS2017_070.XSINT504[j] + InterpolateEPICS2017_070.XSINT515[j] + InterpolateEPICS2017_070.XSINT517[j] + InterpolateEPICS2017_070.XSINT522[j]) * MyVariables.fizi[69]);
                }
                // Continuing the earlier example, sum is 0.9 after slots 0 and 1. If slot 70 is
                // the next enabled slot, with a five-sum of 3.0 and fizi[70] = 0.2, its 0.6 brings
                // sum to 1.5. Skipped slots after it leave that value unchanged.
                if (MyVariables.Entry[70] > 0.0)
                {
                    sum += ((InterpolateEPICS2017_071.XSINT502[j] + InterpolateEPICS2017_071.XSINT504[j] + InterpolateEPICS2017_071.XSINT515[j] + InterpolateEPICS2017_071.XSINT517[j] + InterpolateEPICS2017_071.XSINT522[j]) * MyVariables.fizi[70]);
                }
                if (MyVariables.Entry[71] > 0.0)
                {
                    sum += ((InterpolateEPICS2017_072.XSINT502[j] + InterpolateEPICS2017_072.XSINT504[j] + InterpolateEPICS2017_072.XSINT515[j] + InterpolateEPICS2017_072.XSINT517[j] + InterpolateEPICS2017_072.XSINT522[j]) * MyVariables.fizi[71]);
                }
                if (MyVariables.Entry[72] > 0.0)
                {
                    sum += ((InterpolateEPICS2017_073.XSINT502[j] + InterpolateEPICS2017_073.XSINT504[j] + InterpolateEPICS2017_073.XSINT515[j] + InterpolateEPICS2017_073.XSINT517[j] + InterpolateEPICS2017_073.XSINT522[j]) * MyVariables.fizi[72]);
                }
                if (MyVariables.Entry[73] > 0.0)
                {
                    sum += ((InterpolateEPICS2017_074.XSINT502[j] + InterpolateEPICS2017_074.XSINT504[j] + InterpolateEPICS2017_074.XSINT515[j] + InterpolateEPICS2017_074.XSINT517[j] + InterpolateEPICS2017_074.XSINT522[j]) * MyVariables.fizi[73]);
                }
                if (MyVariables.Entry[74] > 0.0)
                {
                    sum += ((InterpolateEPICS2017_075.XSINT502[j] + InterpolateEPICS2017_075.XSINT504[j] + InterpolateEPICS2017_075.XSINT515[j] + InterpolateEPICS2017_075.XSINT517[j] + InterpolateEPICS2017_075.XSINT522[j]) * MyVariables.fizi[74]);
                }
                if (MyVariables.Entry[75] > 0.0)
                {
                    sum += ((InterpolateEPICS2017_076.XSINT502[j] + InterpolateEPICS2017_076.XSINT504[j] + InterpolateEPICS2017_076.XSINT515[j] + InterpolateEPICS2017_076.XSINT517[j] + InterpolateEPICS2017_076.XSINT522[j]) * MyVariables.fizi[75]);
                }
                if (MyVariables.Entry[76] > 0.0)
                {
                    sum += ((InterpolateEPICS2017_077.XSINT502[j] + InterpolateEPICS2017_077.XSINT504[j] + InterpolateEPICS2017_077.XSINT515[j] + InterpolateEPICS2017_077.XSINT517[j] + InterpolateEPICS2017_077.XSINT522[j]) * MyVariables.fizi[76]);
                }
                if (MyVariables.Entry[77] > 0.0)
                {
                    sum += ((InterpolateEPICS2017_078.XSINT502[j] + InterpolateEPICS2017_078.XSINT504[j] + InterpolateEPICS2017_078.XSINT515[j] + InterpolateEPICS2017_078.XSINT517[j] + InterpolateEPICS2017_078.XSINT522[j]) * MyVariables.fizi[77]);
                }
                if (MyVariables.Entry[78] > 0.0)
                {
                    sum += ((InterpolateEPICS2017_079.XSINT502[j] + InterpolateEPICS2017_079.XSINT504[j] + InterpolateEPICS2017_079.XSINT515[j] + InterpolateEPICS2017_079.XSINT517[j] + InterpolateEPICS2017_079.XSINT522[j]) * MyVariables.fizi[78]);
                }
                if (MyVariables.Entry[79] > 0.0)
                {
                    sum += ((InterpolateEPICS2017_080.XSINT502[j] + InterpolateEPICS2017_080.XSINT504[j] + InterpolateEPICS2017_080.XSINT515[j] + InterpolateEPICS2017_080.XSINT517[j] + InterpolateEPICS2017_080.XSINT522[j]) * MyVariables.fizi[79]);
                }
                if (MyVariables.Entry[80] > 0.0)
                {
                    sum += ((InterpolateEPICS2017_081.XSINT502[j] + InterpolateEPICS2017_081.XSINT504[j] + InterpolateEPICS2017_081.XSINT515[j] + InterpolateEPICS2017_081.XSINT517[j] + InterpolateEPICS2017_081.XSINT522[j]) * MyVariables.fizi[80]);
                }
                if (MyVariables.Entry[81] > 0.0)
                {
                    sum += ((InterpolateEPICS2017_082.XSINT502[j] + InterpolateEPICS2017_082.XSINT504[j] + InterpolateEPICS2017_082.XSINT515[j] + InterpolateEPICS2017_082.XSINT517[j] + InterpolateEPICS2017_082.XSINT522[j]) * MyVariables.fizi[81]);
                }
                if (MyVariables.Entry[82] > 0.0)
                {
                    sum += ((InterpolateEPICS2017_083.XSINT502[j] + InterpolateEPICS2017_083.XSINT504[j] + InterpolateEPICS2017_083.XSINT515[j] + InterpolateEPICS2017_083.XSINT517[j] + InterpolateEPICS2017_083.XSINT522[j]) * MyVariables.fizi[82]);
                }
                // Blocks run one after another within a single j. By the time this gate is
                // checked, sum already includes every enabled slot from 0 to 82 for this energy,
                // so a break here shows a partial total, not the stored value.
                if (MyVariables.Entry[83] > 0.0)
                {
                    sum += ((InterpolateEPICS2017_084.XSINT502[j] + InterpolateEPICS2017_084.XSINT504[j] + InterpolateEPICS2017_084.XSINT515[j] + InterpolateEPICS2017_084.XSINT517[j] + InterpolateEPICS2017_084.XSINT522[j]) * MyVariables.fizi[83]);
                }
                if (MyVariables.Entry[84] > 0.0)
                {
                    sum += ((InterpolateEPICS2017_085.XSINT502[j] + InterpolateEPICS2017_085.XSINT504[j] + InterpolateEPICS2017_085.XSINT515[j] + InterpolateEPICS2017_085.XSINT517[j] + InterpolateEPICS2017_085.XSINT522[j]) * MyVariables.fizi[84]);
                }
                if (MyVariables.Entry[85] > 0.0)
                {
                    sum += ((InterpolateEPICS2017_086.XSINT502[j] + InterpolateEPICS2017_086.XSINT504[j] + InterpolateEPICS2017_086.XSINT515[j] + InterpolateEPICS2017_086.XSINT517[j] + InterpolateEPICS2017_086.XSINT522[j]) * MyVariables.fizi[85]);
                }
                if (MyVariables.Entry[86] > 0.0)
                {
                    sum += ((InterpolateEPICS2017_087.XSINT502[j] + InterpolateEPICS2017_087.XSINT504[j] + InterpolateEPICS2017_087.XSINT515[j] + InterpolateEPICS2017_087.XSINT517[j] + InterpolateEPICS2017_087.XSINT522[j]) * MyVariables.fizi[86]);
                }
                if (MyVariables.Entry[87] > 0.0)
                {
                    sum += ((InterpolateEPICS2017_088.XSINT502[j] + InterpolateEPICS2017_088.XSINT504[j] + InterpolateEPICS2017_088.XSINT515[j] + InterpolateEPICS2017_088.XSINT517[j] + InterpolateEPICS2017_088.XSINT522[j]) * MyVariables.fizi[87]);
                }
                if (MyVariables.Entry[88] > 0.0)
                {
                    sum += ((InterpolateEPICS2017_089.XSINT502[j] + InterpolateEPICS2017_089.XSINT504[j] + InterpolateEPICS2017_089.XSINT515[j] + InterpolateEPICS2017_089.XSINT517[j] + InterpolateEPICS2017_089.XSINT522[j]) * MyVariables.fizi[88]);
                }
                if (MyVariables.Entry[89] > 0.0)
                {
                    sum += ((InterpolateEPICS2017_090.XSINT502[j] + InterpolateEPICS2017_090.XSINT504[j] + InterpolateEPICS2017_090.XSINT515[j] + InterpolateEPICS2017_090.XSINT517[j] + InterpolateEPICS2017_090.XSINT522[j]) * MyVariables.fizi[89]);
                }
                if (MyVariables.Entry[90] > 0.0)
                {
                    sum += ((InterpolateEPICS2017_091.XSINT502[j] + InterpolateEPICS2017_091.XSINT504[j] + InterpolateEPICS2017_091.XSINT515[j] + InterpolateEPICS2017_091.XSINT517[j] + InterpolateEPICS2017_091.XSINT522[j]) * MyVariables.fizi[90]);
                }
                if (MyVariables.Entry[91] > 0.0)
                {
                    sum += ((InterpolateEPICS2017_092.XSINT502[j] + InterpolateEPICS2017_092.XSINT504[j] + InterpolateEPICS2017_092.XSINT515[j] + InterpolateEPICS2017_092.XSINT517[j] + InterpolateEPICS2017_092.XSINT522[j]) * MyVariables.fizi[91]);
                }
                if (MyVariables.Entry[92] > 0.0)
                {
                    sum += ((InterpolateEPICS2017_093.XSINT502[j] + InterpolateEPICS2017_093.XSINT504[j] + InterpolateEPICS2017_093.XSINT515[j] + InterpolateEPICS2017_093.XSINT517[j] + InterpolateEPICS2017_093.XSINT522[j]) * MyVariables.fizi[92]);
                }
                if (MyVariables.Entry[93] > 0.0)
                {
                    sum += ((InterpolateEPICS2017_094.XSINT502[j] + InterpolateEPICS2017_094.XSINT504[j] + InterpolateEPICS2017_094.XSINT515[j] + InterpolateEPICS2017_094.XSINT517[j] + InterpolateEPICS2017_094.XSINT522[j]) * MyVariables.fizi[93]);
                }
                if (MyVariables.Entry[94] > 0.0)
                {
                    sum += ((InterpolateEPICS2017_095.XSINT502[j] + InterpolateEPICS2017_095.XSINT504[j] + InterpolateEPICS2017_095.XSINT515[j] + InterpolateEPICS2017_095.XSINT517[j] + InterpolateEPICS2017_095.XSINT522[j]) * MyVariables.fizi[94]);
                }
                if (MyVariables.Entry[95] > 0.0)
                {
                    sum += ((InterpolateEPICS2017_096.XSINT502[j] + InterpolateEPICS2017_096.XSINT504[j] + InterpolateEPICS2017_096.XSINT515[j] + InterpolateEPICS2017_096.XSINT517[j] + InterpolateEPICS2017_096.XSINT522[j]) * MyVariables.fizi[95]);
                }
                if (MyVariables.Entry[96] > 0.0)
                {
                    sum += ((InterpolateEPICS2017_097.XSINT502[j] + InterpolateEPICS2017_097.XSINT504[j] + InterpolateEPICS2017_097.XSINT515[j] + InterpolateEPICS2017_097.XSINT517[j] + InterpolateEPICS2017_097.XSINT522[j]) * MyVariables.fizi[96]);
                }
                if (MyVariables.Entry[97] > 0.0)
                {
                    sum += ((InterpolateEPICS2017_098.XSINT502[j] + InterpolateEPICS2017_098.XSINT504[j] + InterpolateEPICS2017_098.XSINT515[j] + InterpolateEPICS2017_098.XSINT517[j] + InterpolateEPICS2017_098.XSINT522[j]) * MyVariables.fizi[97]);
                }
                if (MyVariables.Entry[98] > 0.0)
                {
                    sum += ((InterpolateEPICS2017_099.XSINT502[j] + InterpolateEPICS2017_099.XSINT504[j] + InterpolateEPICS2017_099.XSINT515[j] + InterpolateEPICS2017_099.XSINT517[j] + InterpolateEPICS2017_099.XSINT522[j]) * MyVariables.fizi[98]);
                }
                // This is the last of the 100 gates. Once it is passed or skipped, sum holds every
                // enabled slot's contribution for this j, and nothing further is added before the
                // value is stored.
                if (MyVariables.Entry[99] > 0.0)
                {
                    sum += ((InterpolateEPICS2017_100.XSINT502[j] + InterpolateEPICS2017_100.XSINT504[j] + InterpolateEPICS2017_100.XSINT515[j] + InterpolateEPICS2017_100.XSINT517[j] + InterpolateEPICS2017_100.XSINT522[j]) * MyVariables.fizi[99]);
                }
                // Add appends, so values arrive in increasing j order. Because the list was
                // cleared at the start, the value for EnergyList index j lands at XSEle index j.
                // Until the loop ends, XSEle holds only the energies done so far; it is complete
                // only after the method returns.
                MyVariables.XSEle.Add(sum);
            }
        }

        /// <summary>
        /// Reads the InterpolateEPDL97_001 to _100 classes with the same Entry gates, the same fizi
        /// weights and the same five array names as EPICS2017. Switching library therefore changes
        /// only where the XSINT values come from. With identical XSINT data in both families, the
        /// two builders would fill XSEle with identical lists.
        /// </summary>
        private static void EPDL97()
        {
            // Clearing here also discards whatever EPICS2017 wrote on an earlier call. After the
            // radio button is switched, the next Implement leaves no values from the other library
            // mixed into XSEle.
            MyVariables.XSEle.Clear();
            // The loop length again comes from EnergyList.Count. Each enabled InterpolateEPDL97
            // class therefore needs at least that many values in all five arrays, and only this
            // family, not the other, has to be filled before this builder runs.
            for (int j = 0; j < MyVariables.EnergyList.Count; j++)
            {
                // sum is local to one pass of the loop, so the value for one j never carries into
                // the next. With only slot 0 enabled, fizi[0] = 2.0 and five-sums of 1.5 and 3.0
                // at j = 0 and 1, XSEle becomes [3.0, 6.0].
                double sum = 0.0;
                // The pairing is the same as in EPICS2017: Entry[0] and fizi[0] go with
                // InterpolateEPDL97_001. A given slot therefore uses the same gate and weight
                // whichever library is selected.
                if (MyVariables.Entry[0] > 0.0)
                {
                    // Worked example: if the five _001 arrays each hold 0.2 at j, their total is
                    // 1.0. With fizi[0] = 0.6 this block adds 0.6.
                    sum += ((InterpolateEPDL97_001.XSINT502[j] + InterpolateEPDL97_001.XSINT504[j] + InterpolateEPDL97_001.XSINT515[j] + InterpolateEPDL97_001.XSINT517[j] + InterpolateEPDL97_001.XSINT522[j]) * MyVariables.fizi[0]);
                }
                // Continuing that example, if Entry[1] is 0.0 this block is skipped and sum stays
                // at 0.6. The _002 arrays are not read for this j.
                if (MyVariables.Entry[1] > 0.0)
                {
                    sum += ((InterpolateEPDL97_002.XSINT502[j] + InterpolateEPDL97_002.XSINT504[j] + InterpolateEPDL97_002.XSINT515[j] + InterpolateEPDL97_002.XSINT517[j] + InterpolateEPDL97_002.XSINT522[j]) * MyVariables.fizi[1]);
                }
                // The five array values are added with their signs as they are. At some j, values
                // of 1.0, −0.5, 0.25, 0.0 and 0.25 total 1.0, so with fizi[2] = 0.4 this slot adds
                // 0.4.
                if (MyVariables.Entry[2] > 0.0)
                {
                    sum += ((InterpolateEPDL97_003.XSINT502[j] + InterpolateEPDL97_003.XSINT504[j] + InterpolateEPDL97_003.XSINT515[j] + InterpolateEPDL97_003.XSINT517[j] + InterpolateEPDL97_003.XSINT522[j]) * MyVariables.fizi[2]);
                }
                if (MyVariables.Entry[3] > 0.0)
                {
                    sum += ((InterpolateEPDL97_004.XSINT502[j] + InterpolateEPDL97_004.XSINT504[j] + InterpolateEPDL97_004.XSINT515[j] + InterpolateEPDL97_004.XSINT517[j] + InterpolateEPDL97_004.XSINT522[j]) * MyVariables.fizi[3]);
                }
                if (MyVariables.Entry[4] > 0.0)
                {
                    sum += ((InterpolateEPDL97_005.XSINT502[j] + InterpolateEPDL97_005.XSINT504[j] + InterpolateEPDL97_005.XSINT515[j] + InterpolateEPDL97_005.XSINT517[j] + InterpolateEPDL97_005.XSINT522[j]) * MyVariables.fizi[4]);
                }
                if (MyVariables.Entry[5] > 0.0)
                {
                    sum += ((InterpolateEPDL97_006.XSINT502[j] + InterpolateEPDL97_006.XSINT504[j] + InterpolateEPDL97_006.XSINT515[j] + InterpolateEPDL97_006.XSINT517[j] + InterpolateEPDL97_006.XSINT522[j]) * MyVariables.fizi[5]);
                }
                if (MyVariables.Entry[6] > 0.0)
                {
                    sum += ((InterpolateEPDL97_007.XSINT502[j] + InterpolateEPDL97_007.XSINT504[j] + InterpolateEPDL97_007.XSINT515[j] + InterpolateEPDL97_007.XSINT517[j] + InterpolateEPDL97_007.XSINT522[j]) * MyVariables.fizi[6]);
                }
                if (MyVariables.Entry[7] > 0.0)
                {
                    sum += ((InterpolateEPDL97_008.XSINT502[j] + InterpolateEPDL97_008.XSINT504[j] + InterpolateEPDL97_008.XSINT515[j] + InterpolateEPDL97_008.XSINT517[j] + InterpolateEPDL97_008.XSINT522[j]) * MyVariables.fizi[7]);
                }
                if (MyVariables.Entry[8] > 0.0)
                {
                    sum += ((InterpolateEPDL97_009.XSINT502[j] + InterpolateEPDL97_009.XSINT504[j] + InterpolateEPDL97_009.XSINT515[j] + InterpolateEPDL97_009.XSINT517[j] + InterpolateEPDL97_009.XSINT522[j]) * MyVariables.fizi[8]);
                }
                if (MyVariables.Entry[9] > 0.0)
                {
                    sum += ((InterpolateEPDL97_010.XSINT502[j] + InterpolateEPDL97_010.XSINT504[j] + InterpolateEPDL97_010.XSINT515[j] + InterpolateEPDL97_010.XSINT517[j] + InterpolateEPDL97_010.XSINT522[j]) * MyVariables.fizi[9]);
                }
                if (MyVariables.Entry[10] > 0.0)
                {
                    sum += ((InterpolateEPDL97_011.XSINT502[j] + InterpolateEPDL97_011.XSINT504[j] + InterpolateEPDL97_011.XSINT515[j] + InterpolateEPDL97_011.XSINT517[j] + InterpolateEPDL97_011.XSINT522[j]) * MyVariables.fizi[10]);
                }
                if (MyVariables.Entry[11] > 0.0)
                {
                    sum += ((InterpolateEPDL97_012.XSINT502[j] + InterpolateEPDL97_012.XSINT504[j] + InterpolateEPDL97_012.XSINT515[j] + InterpolateEPDL97_012.XSINT517[j] + InterpolateEPDL97_012.XSINT522[j]) * MyVariables.fizi[11]);
                }
                if (MyVariables.Entry[12] > 0.0)
                {
                    sum += ((InterpolateEPDL97_013.XSINT502[j] + InterpolateEPDL97_013.XSINT504[j] + InterpolateEPDL97_013.XSINT515[j] + InterpolateEPDL97_013.XSINT517[j] + InterpolateEPDL97_013.XSINT522[j]) * MyVariables.fizi[12]);
                }
                if (MyVariables.Entry[13] > 0.0)
                {
                    sum += ((InterpolateEPDL97_014.XSINT502[j] + InterpolateEPDL97_014.XSINT504[j] + InterpolateEPDL97_014.XSINT515[j] + InterpolateEPDL97_014.XSINT517[j] + InterpolateEPDL97_014.XSINT522[j]) * MyVariables.fizi[13]);
                }
                if (MyVariables.Entry[14] > 0.0)
                {
                    sum += ((InterpolateEPDL97_015.XSINT502[j] + InterpolateEPDL97_015.XSINT504[j] + InterpolateEPDL97_015.XSINT515[j] + InterpolateEPDL97_015.XSINT517[j] + InterpolateEPDL97_015.XSINT522[j]) * MyVariables.fizi[14]);
                }
                if (MyVariables.Entry[15] > 0.0)
                {
                    sum += ((InterpolateEPDL97_016.XSINT502[j] + InterpolateEPDL97_016.XSINT504[j] + InterpolateEPDL97_016.XSINT515[j] + InterpolateEPDL97_016.XSINT517[j] + InterpolateEPDL97_016.XSINT522[j]) * MyVariables.fizi[15]);
                }
                if (MyVariables.Entry[16] > 0.0)
                {
                    sum += ((InterpolateEPDL97_017.XSINT502[j] + InterpolateEPDL97_017.XSINT504[j] + InterpolateEPDL97_017.XSINT515[j] + InterpolateEPDL97_017.XSINT517[j] + InterpolateEPDL97_017.XSINT522[j]) * MyVariables.fizi[16]);
                }
                if (MyVariables.Entry[17] > 0.0)
                {
                    sum += ((InterpolateEPDL97_018.XSINT502[j] + InterpolateEPDL97_018.XSINT504[j] + InterpolateEPDL97_018.XSINT515[j] + InterpolateEPDL97_018.XSINT517[j] + InterpolateEPDL97_018.XSINT522[j]) * MyVariables.fizi[17]);
                }
                if (MyVariables.Entry[18] > 0.0)
                {
                    sum += ((InterpolateEPDL97_019.XSINT502[j] + InterpolateEPDL97_019.XSINT504[j] + InterpolateEPDL97_019.XSINT515[j] + InterpolateEPDL97_019.XSINT517[j] + InterpolateEPDL97_019.XSINT522[j]) * MyVariables.fizi[18]);
                }
                if (MyVariables.Entry[19] > 0.0)
                {
                    sum += ((InterpolateEPDL97_020.XSINT502[j] + InterpolateEPDL97_020.XSINT504[j] + InterpolateEPDL97_020.XSINT515[j] + InterpolateEPDL97_020.XSINT517[j] + InterpolateEPDL97_020.XSINT522[j]) * MyVariables.fizi[19]);
                }
                if (MyVariables.Entry[20] > 0.0)
                {
                    sum += ((InterpolateEPDL97_021.XSINT502[j] + InterpolateEPDL97_021.XSINT504[j] + InterpolateEPDL97_021.XSINT515[j] + InterpolateEPDL97_021.XSINT517[j] + InterpolateEPDL97_021.XSINT522[j]) * MyVariables.fizi[20]);
                }
                if (MyVariables.Entry[21] > 0.0)
                {
                    sum += ((InterpolateEPDL97_022.XSINT502[j] + InterpolateEPDL97_022.XSINT504[j] + InterpolateEPDL97_022.XSINT515[j] + InterpolateEPDL97_022.XSINT517[j] + InterpolateEPDL97_022.XSINT522[j]) * MyVariables.fizi[21]);
                }
                if (MyVariables.Entry[22] > 0.0)
                {
                    sum += ((InterpolateEPDL97_023.XSINT502[j] + InterpolateEPDL97_023.XSINT504[j] + InterpolateEPDL97_023.XSINT515[j] + InterpolateEPDL97_023.XSINT517[j] + InterpolateEPDL97_023.XSINT522[j]) * MyVariables.fizi[22]);
                }
                if (MyVariables.Entry[23] > 0.0)
                {
                    sum += ((InterpolateEPDL97_024.XSINT502[j] + InterpolateEPDL97_024.XSINT504[j] + InterpolateEPDL97_024.XSINT515[j] + InterpolateEPDL97_024.XSINT517[j] + InterpolateEPDL97_024.XSINT522[j]) * MyVariables.fizi[23]);
                }
                // A slot's contribution scales linearly with its weight. With a five-sum of 2.0 at
                // j, fizi[24] = 0.4 adds 0.8. Halving the weight to 0.2 halves that to 0.4.
                if (MyVariables.Entry[24] > 0.0)
                {
                    sum += ((InterpolateEPDL97_025.XSINT502[j] + InterpolateEPDL97_025.XSINT504[j] + InterpolateEPDL97_025.XSINT515[j] + InterpolateEPDL97_025.XSINT517[j] + InterpolateEPDL97_025.XSINT522[j]) * MyVariables.fizi[24]);
                }
                if (MyVariables.Entry[25] > 0.0)
                {
                    sum += ((InterpolateEPDL97_026.XSINT502[j] + InterpolateEPDL97_026.XSINT504[j] + InterpolateEPDL97_026.XSINT515[j] + InterpolateEPDL97_026.XSINT517[j] + InterpolateEPDL97_026.XSINT522[j]) * MyVariables.fizi[25]);
                }
                if (MyVariables.Entry[26] > 0.0)
                {
                    sum += ((InterpolateEPDL97_027.XSINT502[j] + InterpolateEPDL97_027.XSINT504[j] + InterpolateEPDL97_027.XSINT515[j] + InterpolateEPDL97_027.XSINT517[j] + InterpolateEPDL97_027.XSINT522[j]) * MyVariables.fizi[26]);
                }
                if (MyVariables.Entry[27] > 0.0)
                {
                    sum += ((InterpolateEPDL97_028.XSINT502[j] + InterpolateEPDL97_028.XSINT504[j] + InterpolateEPDL97_028.XSINT515[j] + InterpolateEPDL97_028.XSINT517[j] + InterpolateEPDL97_028.XSINT522[j]) * MyVariables.fizi[27]);
                }
                if (MyVariables.Entry[28] > 0.0)
                {
                    sum += ((InterpolateEPDL97_029.XSINT502[j] + InterpolateEPDL97_029.XSINT504[j] + InterpolateEPDL97_029.XSINT515[j] + InterpolateEPDL97_029.XSINT517[j] + InterpolateEPDL97_029.XSINT522[j]) * MyVariables.fizi[28]);
                }
                if (MyVariables.Entry[29] > 0.0)
                {
                    sum += ((InterpolateEPDL97_030.XSINT502[j] + InterpolateEPDL97_030.XSINT504[j] + InterpolateEPDL97_030.XSINT515[j] + InterpolateEPDL97_030.XSINT517[j] + InterpolateEPDL97_030.XSINT522[j]) * MyVariables.fizi[29]);
                }
                if (MyVariables.Entry[30] > 0.0)
                {
                    sum += ((InterpolateEPDL97_031.XSINT502[j] + InterpolateEPDL97_031.XSINT504[j] + InterpolateEPDL97_031.XSINT515[j] + InterpolateEPDL97_031.XSINT517[j] + InterpolateEPDL97_031.XSINT522[j]) * MyVariables.fizi[30]);
                }
                if (MyVariables.Entry[31] > 0.0)
                {
                    sum += ((InterpolateEPDL97_032.XSINT502[j] + InterpolateEPDL97_032.XSINT504[j] + InterpolateEPDL97_032.XSINT515[j] + InterpolateEPDL97_032.XSINT517[j] + InterpolateEPDL97_032.XSINT522[j]) * MyVariables.fizi[31]);
                }
                if (MyVariables.Entry[32] > 0.0)
                {
                    sum += ((InterpolateEPDL97_033.XSINT502[j] + InterpolateEPDL97_033.XSINT504[j] + InterpolateEPDL97_033.XSINT515[j] + InterpolateEPDL97_033.XSINT517[j] + InterpolateEPDL97_033.XSINT522[j]) * MyVariables.fizi[32]);
                }
                if (MyVariables.Entry[33] > 0.0)
                {
                    sum += ((InterpolateEPDL97_034.XSINT502[j] + InterpolateEPDL97_034.XSINT504[j] + InterpolateEPDL97_034.XSINT515[j] + InterpolateEPDL97_034.XSINT517[j] + InterpolateEPDL97_034.XSINT522[j]) * MyVariables.fizi[33]);
                }
                if (MyVariables.Entry[34] > 0.0)
                {
                    sum += ((InterpolateEPDL97_035.XSINT502[j] + InterpolateEPDL97_035.XSINT504[j] + InterpolateEPDL97_035.XSINT515[j] + InterpolateEPDL97_035.XSINT517[j] + InterpolateEPDL97_035.XSINT522[j]) * MyVariables.fizi[34]);
                }
                if (MyVariables.Entry[35] > 0.0)
                {
                    sum += ((InterpolateEPDL97_036.XSINT502[j] + InterpolateEPDL97_036.XSINT504[j] + InterpolateEPDL97_036.XSINT515[j] + InterpolateEPDL97_036.XSINT517[j] + InterpolateEPDL97_036.XSINT522[j]) * MyVariables.fizi[35]);
                }
                if (MyVariables.Entry[36] > 0.0)
                {
                    sum += ((InterpolateEPDL97_037.XSINT502[j] + InterpolateEPDL97_037.XSINT504[j] + InterpolateEPDL97_037.XSINT515[j] + InterpolateEPDL97_037.XSINT517[j] + InterpolateEPDL97_037.XSINT522[j]) * MyVariables.fizi[36]);
                }
                if (MyVariables.Entry[37] > 0.0)
                {
                    sum += ((InterpolateEPDL97_038.XSINT502[j] + InterpolateEPDL97_038.XSINT504[j] + InterpolateEPDL97_038.XSINT515[j] + InterpolateEPDL97_038.XSINT517[j] + InterpolateEPDL97_038.XSINT522[j]) * MyVariables.fizi[37]);
                }
                if (MyVariables.Entry[38] > 0.0)
                {
                    sum += ((InterpolateEPDL97_039.XSINT502[j] + InterpolateEPDL97_039.XSINT504[j] + InterpolateEPDL97_039.XSINT515[j] + InterpolateEPDL97_039.XSINT517[j] + InterpolateEPDL97_039.XSINT522[j]) * MyVariables.fizi[38]);
                }
                if (MyVariables.Entry[39] > 0.0)
                {
                    sum += ((InterpolateEPDL97_040.XSINT502[j] + InterpolateEPDL97_040.XSINT504[j] + InterpolateEPDL97_040.XSINT515[j] + InterpolateEPDL97_040.XSINT517[j] + InterpolateEPDL97_040.XSINT522[j]) * MyVariables.fizi[39]);
                }
                if (MyVariables.Entry[40] > 0.0)
                {
                    sum += ((InterpolateEPDL97_041.XSINT502[j] + InterpolateEPDL97_041.XSINT504[j] + InterpolateEPDL97_041.XSINT515[j] + InterpolateEPDL97_041.XSINT517[j] + InterpolateEPDL97_041.XSINT522[j]) * MyVariables.fizi[40]);
                }
                if (MyVariables.Entry[41] > 0.0)
                {
                    sum += ((InterpolateEPDL97_042.XSINT502[j] + InterpolateEPDL97_042.XSINT504[j] + InterpolateEPDL97_042.XSINT515[j] + InterpolateEPDL97_042.XSINT517[j] + InterpolateEPDL97_042.XSINT522[j]) * MyVariables.fizi[41]);
                }
                if (MyVariables.Entry[42] > 0.0)
                {
                    sum += ((InterpolateEPDL97_043.XSINT502[j] + InterpolateEPDL97_043.XSINT504[j] + InterpolateEPDL97_043.XSINT515[j] + InterpolateEPDL97_043.XSINT517[j] + InterpolateEPDL97_043.XSINT522[j]) * MyVariables.fizi[42]);
                }
                if (MyVariables.Entry[43] > 0.0)
                {
                    sum += ((InterpolateEPDL97_044.XSINT502[j] + InterpolateEPDL97_044.XSINT504[j] + InterpolateEPDL97_044.XSINT515[j] + InterpolateEPDL97_044.XSINT517[j] + InterpolateEPDL97_044.XSINT522[j]) * MyVariables.fizi[43]);
                }
                if (MyVariables.Entry[44] > 0.0)
                {
                    sum += ((InterpolateEPDL97_045.XSINT502[j] + InterpolateEPDL97_045.XSINT504[j] + InterpolateEPDL97_045.XSINT515[j] + InterpolateEPDL97_045.XSINT517[j] + InterpolateEPDL97_045.XSINT522[j]) * MyVariables.fizi[44]);
                }
                if (MyVariables.Entry[45] > 0.0)
                {
                    sum += ((InterpolateEPDL97_046.XSINT502[j] + InterpolateEPDL97_046.XSINT504[j] + InterpolateEPDL97_046.XSINT515[j] + InterpolateEPDL97_046.XSINT517[j] + InterpolateEPDL97_046.XSINT522[j]) * MyVariables.fizi[45]);
                }
                if (MyVariables.Entry[46] > 0.0)
                {
                    sum += ((InterpolateEPDL97_047.XSINT502[j] + InterpolateEPDL97_047.XSINT504[j] + InterpolateEPDL97_047.XSINT515[j] + InterpolateEPDL97_047.XSINT517[j] + InterpolateEPDL97_047.XSINT522[j]) * MyVariables.fizi[46]);
                }
                if (MyVariables.Entry[47] > 0.0)
                {
                    sum += ((InterpolateEPDL97_048.XSINT502[j] + InterpolateEPDL97_048.XSINT504[j] + InterpolateEPDL97_048.XSINT515[j] + InterpolateEPDL97_048.XSINT517[j] + InterpolateEPDL97_048.XSINT522[j]) * MyVariables.fizi[47]);
                }
                if (MyVariables.Entry[48] > 0.0)
                {
                    sum += ((InterpolateEPDL97_049.XSINT502[j] + InterpolateEPDL97_049.XSINT504[j] + InterpolateEPDL97_049.XSINT515[j] + InterpolateEPDL97_049.XSINT517[j] + InterpolateEPDL97_049.XSINT522[j]) * MyVariables.fizi[48]);
                }
                if (MyVariables.Entry[49] > 0.0)
                {
                    sum += ((InterpolateEPDL97_050.XSINT502[j] + InterpolateEPDL97_050.XSINT504[j] + InterpolateEPDL97_050.XSINT515[j] + InterpolateEPDL97_050.XSINT517[j] + InterpolateEPDL97_050.XSINT522[j]) * MyVariables.fizi[49]);
                }
                if (MyVariables.Entry[50] > 0.0)
                {
                    sum += ((InterpolateEPDL97_051.XSINT502[j] + InterpolateEPDL97_051.XSINT504[j] + InterpolateEPDL97_051.XSINT515[j] + InterpolateEPDL97_051.XSINT517[j] + InterpolateEPDL97_051.XSINT522[j]) * MyVariables.fizi[50]);
                }
                if (MyVariables.Entry[51] > 0.0)
                {
                    sum += ((InterpolateEPDL97_052.XSINT502[j] + InterpolateEPDL97_052.XSINT504[j] + InterpolateEPDL97_052.XSINT515[j] + InterpolateEPDL97_052.XSINT517[j] + InterpolateEPDL97_052.XSINT522[j]) * MyVariables.fizi[51]);
                }
                if (MyVariables.Entry[52] > 0.0)
                {
                    sum += ((InterpolateEPDL97_053.XSINT502[j] + InterpolateEPDL97_053.XSINT504[j] + InterpolateEPDL97_053.XSINT515[j] + InterpolateEPDL97_053.XSINT517[j] + InterpolateEPDL97_053.XSINT522[j]) * MyVariables.fizi[52]);
                }
                if (MyVariables.Entry[53] > 0.0)
                {
                    sum += ((InterpolateEPDL97_054.XSINT502[j] + InterpolateEPDL97_054.XSINT504[j] + InterpolateEPDL97_054.XSINT515[j] + InterpolateEPDL97_054.XSINT517[j] + InterpolateEPDL97_054.XSINT522[j]) * MyVariables.fizi[53]);
                }
                if (MyVariables.Entry[54] > 0.0)
                {
                    sum += ((InterpolateEPDL97_055.XSINT502[j] + InterpolateEPDL97_055.XSINT504[j] + InterpolateEPDL97_055.XSINT515[j] + InterpolateEPDL97_055.XSINT517[j] + InterpolateEPDL97_055.XSINT522[j]) * MyVariables.fizi[54]);
                }
                if (MyVariables.Entry[55] > 0.0)
                {
                    sum += ((InterpolateEPDL97_056.XSINT502[j] + InterpolateEPDL97_056.XSINT504[j] + InterpolateEPDL97_056.XSINT515[j] + InterpolateEPDL97_056.XSINT517[j] + InterpolateEPDL97_056.XSINT522[j]) * MyVariables.fizi[55]);
                }
                if (MyVariables.Entry[56] > 0.0)
                {
                    sum += ((InterpolateEPDL97_057.XSINT502[j] + InterpolateEPDL97_057.XSINT504[j] + InterpolateEPDL97_057.XSINT515[j] + InterpolateEPDL97_057.XSINT517[j] + InterpolateEPDL97_057.XSINT522[j]) * MyVariables.fizi[56]);
                }
                if (MyVariables.Entry[57] > 0.0)
                {
                    sum += ((InterpolateEPDL97_058.XSINT502[j] + InterpolateEPDL97_058.XSINT504[j] + InterpolateEPDL97_058.XSINT515[j] + InterpolateEPDL97_058.XSINT517[j] + InterpolateEPDL97_058.XSINT522[j]) * MyVariables.fizi[57]);
                }
                if (MyVariables.Entry[58] > 0.0)
                {
                    sum += ((InterpolateEPDL97_059.XSINT502[j] + InterpolateEPDL97_059.XSINT504[j] + InterpolateEPDL97_059.XSINT515[j] + InterpolateEPDL97_059.XSINT517[j] + InterpolateEPDL97_059.XSINT522[j]) * MyVariables.fizi[58]);
                }
                if (MyVariables.Entry[59] > 0.0)
                {
                    sum += ((InterpolateEPDL97_060.XSINT502[j] + InterpolateEPDL97_060.XSINT504[j] + InterpolateEPDL97_060.XSINT515[j] + InterpolateEPDL97_060.XSINT517[j] + InterpolateEPDL97_060.XSINT522[j]) * MyVariables.fizi[59]);
                }
                if (MyVariables.Entry[60] > 0.0)
                {
                    sum += ((InterpolateEPDL97_061.XSINT502[j] + InterpolateEPDL97_061.XSINT504[j] + InterpolateEPDL97_061.XSINT515[j] + InterpolateEPDL97_061.XSINT517[j] + InterpolateEPDL97_061.XSINT522[j]) * MyVariables.fizi[60]);
                }
                if (MyVariables.Entry[61] > 0.0)
                {
                    sum += ((InterpolateEPDL97_062.XSINT502[j] + InterpolateEPDL97_062.XSINT504[j] + InterpolateEPDL97_062.XSINT515[j] + InterpolateEPDL97_062.XSINT517[j] + InterpolateEPDL97_062.XSINT522[j]) * MyVariables.fizi[61]);
                }
                if (MyVariables.Entry[62] > 0.0)
                {
                    sum += ((InterpolateEPDL97_063.XSINT502[j] + InterpolateEPDL97_063.XSINT504[j] + InterpolateEPDL97_063.XSINT515[j] + InterpolateEPDL97_063.XSINT517[j] + InterpolateEPDL97_063.XSINT522[j]) * MyVariables.fizi[62]);
                }
                if (MyVariables.Entry[63] > 0.0)
                {
                    sum += ((InterpolateEPDL97_064.XSINT502[j] + InterpolateEPDL97_064.XSINT504[j] + InterpolateEPDL97_064.XSINT515[j] + InterpolateEPDL97_064.XSINT517[j] + InterpolateEPDL97_064.XSINT522[j]) * MyVariables.fizi[63]);
                }
                if (MyVariables.Entry[64] > 0.0)
                {
                    sum += ((InterpolateEPDL97_065.XSINT502[j] + InterpolateEPDL97_065.XSINT504[j] + InterpolateEPDL97_065.XSINT515[j] + InterpolateEPDL97_065.XSINT517[j] + InterpolateEPDL97_065.XSINT522[j]) * MyVariables.fizi[64]);
                }
                if (MyVariables.Entry[65] > 0.0)
                {
                    sum += ((InterpolateEPDL97_066.XSINT502[j] + InterpolateEPDL97_066.XSINT504[j] + InterpolateEPDL97_066.XSINT515[j] + InterpolateEPDL97_066.XSINT517[j] + InterpolateEPDL97_066.XSINT522[j]) * MyVariables.fizi[65]);
                }
                if (MyVariables.Entry[66] > 0.0)
                {
                    sum += ((InterpolateEPDL97_067.XSINT502[j] + InterpolateEPDL97_067.XSINT504[j] + InterpolateEPDL97_067.XSINT515[j] + InterpolateEPDL97_067.XSINT517[j] + InterpolateEPDL97_067.XSINT522[j]) * MyVariables.fizi[66]);
                }
                if (MyVariables.Entry[67] > 0.0)
                {
                    sum += ((InterpolateEPDL97_068.XSINT502[j] + InterpolateEPDL97_068.XSINT504[j] + InterpolateEPDL97_068.XSINT515[j] + InterpolateEPDL97_068.XSINT517[j] + InterpolateEPDL97_068.XSINT522[j]) * MyVariables.fizi[67]);
                }
                if (MyVariables.Entry[68] > 0.0)
                {
                    sum += ((InterpolateEPDL97_069.XSINT502[j] + InterpolateEPDL97_069.XSINT504[j] + InterpolateEPDL97_069.XSINT515[j] + InterpolateEPDL97_069.XSINT517[j] + InterpolateEPDL97_069.XSINT522[j]) * MyVariables.fizi[68]);
                }
                if (MyVariables.Entry[69] > 0.0)
                {
                    sum += ((InterpolateEPDL97_070.XSINT502[j] + InterpolateEPDL97_070.XSINT504[j] + InterpolateEPDL97_070.XSINT515[j] + InterpolateEPDL97_070.XSINT517[j] + InterpolateEPDL97_070.XSINT522[j]) * MyVariables.fizi[69]);
                }
                if (MyVariables.Entry[70] > 0.0)
                {
                    sum += ((InterpolateEPDL97_071.XSINT502[j] + InterpolateEPDL97_071.XSINT504[j] + InterpolateEPDL97_071.XSINT515[j] + InterpolateEPDL97_071.XSINT517[j] + InterpolateEPDL97_071.XSINT522[j]) * MyVariables.fizi[70]);
                }
                if (MyVariables.Entry[71] > 0.0)
                {
                    sum += ((InterpolateEPDL97_072.XSINT502[j] + InterpolateEPDL97_072.XSINT504[j] + InterpolateEPDL97_072.XSINT515[j] + InterpolateEPDL97_072.XSINT517[j] + InterpolateEPDL97_072.XSINT522[j]) * MyVariables.fizi[71]);
                }
                if (MyVariables.Entry[72] > 0.0)
                {
                    sum += ((InterpolateEPDL97_073.XSINT502[j] + InterpolateEPDL97_073.XSINT504[j] + InterpolateEPDL97_073.XSINT515[j] + InterpolateEPDL97_073.XSINT517[j] + InterpolateEPDL97_073.XSINT522[j]) * MyVariables.fizi[72]);
                }
                if (MyVariables.Entry[73] > 0.0)
                {
                    sum += ((InterpolateEPDL97_074.XSINT502[j] + InterpolateEPDL97_074.XSINT504[j] + InterpolateEPDL97_074.XSINT515[j] + InterpolateEPDL97_074.XSINT517[j] + InterpolateEPDL97_074.XSINT522[j]) * MyVariables.fizi[73]);
                }
                if (MyVariables.Entry[74] > 0.0)
                {
                    sum += ((InterpolateEPDL97_075.XSINT502[j] + InterpolateEPDL97_075.XSINT504[j] + InterpolateEPDL97_075.XSINT515[j] + InterpolateEPDL97_075.XSINT517[j] + InterpolateEPDL97_075.XSINT522[j]) * MyVariables.fizi[74]);
                }
                if (MyVariables.Entry[75] > 0.0)
                {
                    sum += ((InterpolateEPDL97_076.XSINT502[j] + InterpolateEPDL97_076.XSINT504[j] + InterpolateEPDL97_076.XSINT515[j] + InterpolateEPDL97_076.XSINT517[j] + InterpolateEPDL97_076.XSINT522[j]) * MyVariables.fizi[75]);
                }
                if (MyVariables.Entry[76] > 0.0)
                {
                    sum += ((InterpolateEPDL97_077.XSINT502[j] + InterpolateEPDL97_077.XSINT504[j] + InterpolateEPDL97_077.XSINT515[j] + InterpolateEPDL97_077.XSINT517[j] + InterpolateEPDL97_077.XSINT522[j]) * MyVariables.fizi[76]);
                }
                if (MyVariables.Entry[77] > 0.0)
                {
                    sum += ((InterpolateEPDL97_078.XSINT502[j] + InterpolateEPDL97_078.XSINT504[j] + InterpolateEPDL97_078.XSINT515[j] + InterpolateEPDL97_078.XSINT517[j] + InterpolateEPDL97_078.XSINT522[j]) * MyVariables.fizi[77]);
                }
                if (MyVariables.Entry[78] > 0.0)
                {
                    sum += ((InterpolateEPDL97_079.XSINT502[j] + InterpolateEPDL97_079.XSINT504[j] + InterpolateEPDL97_079.XSINT515[j] + InterpolateEPDL97_079.XSINT517[j] + InterpolateEPDL97_079.XSINT522[j]) * MyVariables.fizi[78]);
                }
                if (MyVariables.Entry[79] > 0.0)
                {
                    sum += ((InterpolateEPDL97_080.XSINT502[j] + InterpolateEPDL97_080.XSINT504[j] + InterpolateEPDL97_080.XSINT515[j] + InterpolateEPDL97_080.XSINT517[j] + InterpolateEPDL97_080.XSINT522[j]) * MyVariables.fizi[79]);
                }
                if (MyVariables.Entry[80] > 0.0)
                {
                    sum += ((InterpolateEPDL97_081.XSINT502[j] + InterpolateEPDL97_081.XSINT504[j] + InterpolateEPDL97_081.XSINT515[j] + InterpolateEPDL97_081.XSINT517[j] + InterpolateEPDL97_081.XSINT522[j]) * MyVariables.fizi[80]);
                }
                if (MyVariables.Entry[81] > 0.0)
                {
                    sum += ((InterpolateEPDL97_082.XSINT502[j] + InterpolateEPDL97_082.XSINT504[j] + InterpolateEPDL97_082.XSINT515[j] + InterpolateEPDL97_082.XSINT517[j] + InterpolateEPDL97_082.XSINT522[j]) * MyVariables.fizi[81]);
                }
                if (MyVariables.Entry[82] > 0.0)
                {
                    sum += ((InterpolateEPDL97_083.XSINT502[j] + InterpolateEPDL97_083.XSINT504[j] + InterpolateEPDL97_083.XSINT515[j] + InterpolateEPDL97_083.XSINT517[j] + InterpolateEPDL97_083.XSINT522[j]) * MyVariables.fizi[82]);
                }
                if (MyVariables.Entry[83] > 0.0)
                {
                    sum += ((InterpolateEPDL97_084.XSINT502[j] + InterpolateEPDL97_084.XSINT504[j] + InterpolateEPDL97_084.XSINT515[j] + InterpolateEPDL97_084.XSINT517[j] + InterpolateEPDL97_084.XSINT522[j]) * MyVariables.fizi[83]);
                }
                if (MyVariables.Entry[84] > 0.0)
                {
                    sum += ((InterpolateEPDL97_085.XSINT502[j] + InterpolateEPDL97_085.XSINT504[j] + InterpolateEPDL97_085.XSINT515[j] + InterpolateEPDL97_085.XSINT517[j] + InterpolateEPDL97_085.XSINT522[j]) * MyVariables.fizi[84]);
                }
                if (MyVariables.Entry[85] > 0.0)
                {
                    sum += ((InterpolateEPDL97_086.XSINT502[j] + InterpolateEPDL97_086.XSINT504[j] + InterpolateEPDL97_086.XSINT515[j] + InterpolateEPDL97_086.XSINT517[j] + InterpolateEPDL97_086.XSINT522[j]) * MyVariables.fizi[85]);
                }
                if (MyVariables.Entry[86] > 0.0)
                {
                    sum += ((InterpolateEPDL97_087.XSINT502[j] + InterpolateEPDL97_087.XSINT504[j] + InterpolateEPDL97_087.XSINT515[j] + InterpolateEPDL97_087.XSINT517[j] + InterpolateEPDL97_087.XSINT522[j]) * MyVariables.fizi[86]);
                }
                if (MyVariables.Entry[87] > 0.0)
                {
                    sum += ((InterpolateEPDL97_088.XSINT502[j] + InterpolateEPDL97_088.XSINT504[j] + InterpolateEPDL97_088.XSINT515[j] + InterpolateEPDL97_088.XSINT517[j] + InterpolateEPDL97_088.XSINT522[j]) * MyVariables.fizi[87]);
                }
                if (MyVariables.Entry[88] > 0.0)
                {
                    sum += ((InterpolateEPDL97_089.XSINT502[j] + InterpolateEPDL97_089.XSINT504[j] + InterpolateEPDL97_089.XSINT515[j] + InterpolateEPDL97_089.XSINT517[j] + InterpolateEPDL97_089.XSINT522[j]) * MyVariables.fizi[88]);
                }
                if (MyVariables.Entry[89] > 0.0)
                {
                    sum += ((InterpolateEPDL97_090.XSINT502[j] + InterpolateEPDL97_090.XSINT504[j] + InterpolateEPDL97_090.XSINT515[j] + InterpolateEPDL97_090.XSINT517[j] + InterpolateEPDL97_090.XSINT522[j]) * MyVariables.fizi[89]);
                }
                if (MyVariables.Entry[90] > 0.0)
                {
                    sum += ((InterpolateEPDL97_091.XSINT502[j] + InterpolateEPDL97_091.XSINT504[j] + InterpolateEPDL97_091.XSINT515[j] + InterpolateEPDL97_091.XSINT517[j] + InterpolateEPDL97_091.XSINT522[j]) * MyVariables.fizi[90]);
                }
                if (MyVariables.Entry[91] > 0.0)
                {
                    sum += ((InterpolateEPDL97_092.XSINT502[j] + InterpolateEPDL97_092.XSINT504[j] + InterpolateEPDL97_092.XSINT515[j] + InterpolateEPDL97_092.XSINT517[j] + InterpolateEPDL97_092.XSINT522[j]) * MyVariables.fizi[91]);
                }
                if (MyVariables.Entry[92] > 0.0)
                {
                    sum += ((InterpolateEPDL97_093.XSINT502[j] + InterpolateEPDL97_093.XSINT504[j] + InterpolateEPDL97_093.XSINT515[j] + InterpolateEPDL97_093.XSINT517[j] + InterpolateEPDL97_093.XSINT522[j]) * MyVariables.fizi[92]);
                }
                if (MyVariables.Entry[93] > 0.0)
                {
                    sum += ((InterpolateEPDL97_094.XSINT502[j] + InterpolateEPDL97_094.XSINT504[j] + InterpolateEPDL97_094.XSINT515[j] + InterpolateEPDL97_094.XSINT517[j] + InterpolateEPDL97_094.XSINT522[j]) * MyVariables.fizi[93]);
                }
                if (MyVariables.Entry[94] > 0.0)
                {
                    sum += ((InterpolateEPDL97_095.XSINT502[j] + InterpolateEPDL97_095.XSINT504[j] + InterpolateEPDL97_095.XSINT515[j] + InterpolateEPDL97_095.XSINT517[j] + InterpolateEPDL97_095.XSINT522[j]) * MyVariables.fizi[94]);
                }
                if (MyVariables.Entry[95] > 0.0)
                {
                    sum += ((InterpolateEPDL97_096.XSINT502[j] + InterpolateEPDL97_096.XSINT504[j] + InterpolateEPDL97_096.XSINT515[j] + InterpolateEPDL97_096.XSINT517[j] + InterpolateEPDL97_096.XSINT522[j]) * MyVariables.fizi[95]);
                }
                if (MyVariables.Entry[96] > 0.0)
                {
                    sum += ((InterpolateEPDL97_097.XSINT502[j] + InterpolateEPDL97_097.XSINT504[j] + InterpolateEPDL97_097.XSINT515[j] + InterpolateEPDL97_097.XSINT517[j] + InterpolateEPDL97_097.XSINT522[j]) * MyVariables.fizi[96]);
                }
                if (MyVariables.Entry[97] > 0.0)
                {
                    sum += ((InterpolateEPDL97_098.XSINT502[j] + InterpolateEPDL97_098.XSINT504[j] + InterpolateEPDL97_098.XSINT515[j] + InterpolateEPDL97_098.XSINT517[j] + InterpolateEPDL97_098.XSINT522[j]) * MyVariables.fizi[97]);
                }
                if (MyVariables.Entry[98] > 0.0)
                {
                    sum += ((InterpolateEPDL97_099.XSINT502[j] + InterpolateEPDL97_099.XSINT504[j] + InterpolateEPDL97_099.XSINT515[j] + InterpolateEPDL97_099.XSINT517[j] + InterpolateEPDL97_099.XSINT522[j]) * MyVariables.fizi[98]);
                }
                // The gates come from Entry, not from the library. Turning a slot on or off
                // therefore affects both builders the same way; for example, setting Entry[99] to
                // 0 removes the contribution of slot 99's class whichever family is selected.
                if (MyVariables.Entry[99] > 0.0)
                {
                    sum += ((InterpolateEPDL97_100.XSINT502[j] + InterpolateEPDL97_100.XSINT504[j] + InterpolateEPDL97_100.XSINT515[j] + InterpolateEPDL97_100.XSINT517[j] + InterpolateEPDL97_100.XSINT522[j]) * MyVariables.fizi[99]);
                }
                // Each pass appends exactly one value, whether or not any slot contributed.
                // XSEle.Count therefore equals EnergyList.Count when the method returns.
                MyVariables.XSEle.Add(sum);
            }
        }

        /// <summary>
        /// The only public method in the class and the only place where the two private builders
        /// are called. It reads libraryRadioButtonEPICS2017.Checked at call time, so the choice
        /// follows the button's state at that moment. Changing the button later has no effect on
        /// XSEle until Implement is called again.
        /// </summary>
        public static void Implement()
        {
            // When the button is checked, the EPICS2017 family is used; in every other case EPDL97
            // runs. There is no third outcome, so each call that completes rebuilds XSEle with one
            // of the two builders.
            if (MyControlsChangeable.libraryRadioButtonEPICS2017.Checked)
            {
                EPICS2017();
                // Returning here stops EPDL97 from running afterwards. Without it, the EPDL97 pass
                // would clear XSEle and overwrite the EPICS2017 values, so checking the button
                // would have no visible effect on the result.
                return;
            }
            // Reached only when the button is not checked. Implement itself does not check Entry,
            // fizi or the XSINT arrays; it uses whatever they hold, so they must already be set
            // for the current EnergyList before the call.
            EPDL97();
        }

    }
}
