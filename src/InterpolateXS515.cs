/*
 * Builds the list MyVariables.XS515 by combining up to 100 per-slot tables into one value per
 * energy point. Implement picks one of two private builders from the state of the
 * libraryRadioButtonEPICS2017 control. The two builders differ only in which family of per-slot
 * classes they read: InterpolateEPICS2017_001 to _100, or InterpolateEPDL97_001 to _100. Each
 * builder empties XS515, then for each index i of MyVariables.EnergyList adds fi[k] times the k-th
 * table's XSINT515[i] over every slot k whose Entry[k] is positive, and appends that sum. All
 * shared state is static: Entry, fi, EnergyList and the XSINT515 arrays are only read, and XS515
 * is the only thing written.
 */
using System.Windows.Forms;
namespace ObriTra
{
	/// <summary>
	/// Holds no instance state, and Implement is its only member reachable from outside, since both
	/// builders are private. Every call rebuilds XS515 from scratch, so calling Implement twice
	/// with unchanged inputs gives the same list rather than a doubled one.
	/// </summary>
	internal class InterpolateXS515
	{
		/// <summary>
		/// Weighted sum over the InterpolateEPICS2017_001 to _100 tables. Slot k, counted from
		/// zero, is paired with the class whose suffix is k+1, so Entry[0] and fi[0] go with
		/// InterpolateEPICS2017_001, and Entry[99] and fi[99] go with InterpolateEPICS2017_100.
		/// Entry and fi must therefore hold at least 100 elements, because indexing past their end
		/// throws an out-of-range exception before anything is appended for that point.
		/// </summary>
		private static void EPICS2017()
		{
			// Emptied first because the loop below only appends. Without this step, a second run
			// would leave the old values in front, and XS515 would no longer line up index for
			// index with EnergyList.
			MyVariables.XS515.Clear();
			// Produces one output value per energy point, in the same order as EnergyList. If
			// EnergyList is empty, the loop never runs and XS515 stays empty. Every table read
			// below must hold at least EnergyList.Count values, because each one is read at the
			// same index i.
			for (int i = 0; i < MyVariables.EnergyList.Count; i++)
			{
				// Starts at zero for each point, so a point where no slot passes its Entry test is
				// stored as 0.0 rather than skipped. This keeps XS515 the same length as
				// EnergyList.
				double sum = 0.0;
				// The Entry test is what switches a slot on. Only a strictly positive value lets
				// its term in, so zero, negative and NaN entries contribute nothing even if fi[0]
				// is non-zero; NaN contributes nothing because comparisons with NaN are false. A
				// slot that is switched off also never has its table read, so that table's
				// XSINT515 need not be filled for these energies.
				if (MyVariables.Entry[0] > 0.0)
				{
					// Worked example for one point: with Entry[0]=1, fi[0]=0.5 and
					// InterpolateEPICS2017_001.XSINT515[i]=10, this line adds 5. If Entry[2] is
					// the only other positive entry, with fi[2]=0.25 and
					// InterpolateEPICS2017_003.XSINT515[i]=40, the total stored for that point is
					// 5 + 10 = 15.
					sum += MyVariables.fi[0] * InterpolateEPICS2017_001.XSINT515[i];
				}
				if (MyVariables.Entry[1] > 0.0)
				{
					// Slots are independent: each block tests its own Entry value and adds its own
					// term. Turning one slot on or off therefore changes the sum only by that
					// slot's product and leaves every other term alone.
					sum += MyVariables.fi[1] * InterpolateEPICS2017_002.XSINT515[i];
				}
				if (MyVariables.Entry[2] > 0.0)
				{
					sum += MyVariables.fi[2] * InterpolateEPICS2017_003.XSINT515[i];
				}
				if (MyVariables.Entry[3] > 0.0)
				{
					sum += MyVariables.fi[3] * InterpolateEPICS2017_004.XSINT515[i];
				}
				if (MyVariables.Entry[4] > 0.0)
				{
					sum += MyVariables.fi[4] * InterpolateEPICS2017_005.XSINT515[i];
				}
				if (MyVariables.Entry[5] > 0.0)
				{
					sum += MyVariables.fi[5] * InterpolateEPICS2017_006.XSINT515[i];
				}
				if (MyVariables.Entry[6] > 0.0)
				{
					sum += MyVariables.fi[6] * InterpolateEPICS2017_007.XSINT515[i];
				}
				if (MyVariables.Entry[7] > 0.0)
				{
					sum += MyVariables.fi[7] * InterpolateEPICS2017_008.XSINT515[i];
				}
				if (MyVariables.Entry[8] > 0.0)
				{
					sum += MyVariables.fi[8] * InterpolateEPICS2017_009.XSINT515[i];
				}
				if (MyVariables.Entry[9] > 0.0)
				{
					sum += MyVariables.fi[9] * InterpolateEPICS2017_010.XSINT515[i];
				}
				// The same pattern continues to slot 99. When editing, the three numbers in each
				// block must move together: Entry[k], fi[k] and the class suffix k+1. A block
				// whose indices drift apart would pair a weight with the wrong table without
				// raising any error.
				if (MyVariables.Entry[10] > 0.0)
				{
					sum += MyVariables.fi[10] * InterpolateEPICS2017_011.XSINT515[i];
				}
				if (MyVariables.Entry[11] > 0.0)
				{
					sum += MyVariables.fi[11] * InterpolateEPICS2017_012.XSINT515[i];
				}
				if (MyVariables.Entry[12] > 0.0)
				{
					sum += MyVariables.fi[12] * InterpolateEPICS2017_013.XSINT515[i];
				}
				if (MyVariables.Entry[13] > 0.0)
				{
					sum += MyVariables.fi[13] * InterpolateEPICS2017_014.XSINT515[i];
				}
				if (MyVariables.Entry[14] > 0.0)
				{
					sum += MyVariables.fi[14] * InterpolateEPICS2017_015.XSINT515[i];
				}
				if (MyVariables.Entry[15] > 0.0)
				{
					sum += MyVariables.fi[15] * InterpolateEPICS2017_016.XSINT515[i];
				}
				if (MyVariables.Entry[16] > 0.0)
				{
					sum += MyVariables.fi[16] * InterpolateEPICS2017_017.XSINT515[i];
				}
				if (MyVariables.Entry[17] > 0.0)
				{
					sum += MyVariables.fi[17] * InterpolateEPICS2017_018.XSINT515[i];
				}
				if (MyVariables.Entry[18] > 0.0)
				{
					sum += MyVariables.fi[18] * InterpolateEPICS2017_019.XSINT515[i];
				}
				if (MyVariables.Entry[19] > 0.0)
				{
					sum += MyVariables.fi[19] * InterpolateEPICS2017_020.XSINT515[i];
				}
				if (MyVariables.Entry[20] > 0.0)
				{
					sum += MyVariables.fi[20] * InterpolateEPICS2017_021.XSINT515[i];
				}
				if (MyVariables.Entry[21] > 0.0)
				{
					sum += MyVariables.fi[21] * InterpolateEPICS2017_022.XSINT515[i];
				}
				if (MyVariables.Entry[22] > 0.0)
				{
					sum += MyVariables.fi[22] * InterpolateEPICS2017_023.XSINT515[i];
				}
				if (MyVariables.Entry[23] > 0.0)
				{
					sum += MyVariables.fi[23] * InterpolateEPICS2017_024.XSINT515[i];
				}
				if (MyVariables.Entry[24] > 0.0)
				{
					sum += MyVariables.fi[24] * InterpolateEPICS2017_025.XSINT515[i];
				}
				if (MyVariables.Entry[25] > 0.0)
				{
					sum += MyVariables.fi[25] * InterpolateEPICS2017_026.XSINT515[i];
				}
				if (MyVariables.Entry[26] > 0.0)
				{
					sum += MyVariables.fi[26] * InterpolateEPICS2017_027.XSINT515[i];
				}
				if (MyVariables.Entry[27] > 0.0)
				{
					sum += MyVariables.fi[27] * InterpolateEPICS2017_028.XSINT515[i];
				}
				if (MyVariables.Entry[28] > 0.0)
				{
					sum += MyVariables.fi[28] * InterpolateEPICS2017_029.XSINT515[i];
				}
				if (MyVariables.Entry[29] > 0.0)
				{
					sum += MyVariables.fi[29] * InterpolateEPICS2017_030.XSINT515[i];
				}
				if (MyVariables.Entry[30] > 0.0)
				{
					sum += MyVariables.fi[30] * InterpolateEPICS2017_031.XSINT515[i];
				}
				if (MyVariables.Entry[31] > 0.0)
				{
					sum += MyVariables.fi[31] * InterpolateEPICS2017_032.XSINT515[i];
				}
				if (MyVariables.Entry[32] > 0.0)
				{
					sum += MyVariables.fi[32] * InterpolateEPICS2017_033.XSINT515[i];
				}
				if (MyVariables.Entry[33] > 0.0)
				{
					sum += MyVariables.fi[33] * InterpolateEPICS2017_034.XSINT515[i];
				}
				if (MyVariables.Entry[34] > 0.0)
				{
					sum += MyVariables.fi[34] * InterpolateEPICS2017_035.XSINT515[i];
				}
				if (MyVariables.Entry[35] > 0.0)
				{
					sum += MyVariables.fi[35] * InterpolateEPICS2017_036.XSINT515[i];
				}
				if (MyVariables.Entry[36] > 0.0)
				{
					sum += MyVariables.fi[36] * InterpolateEPICS2017_037.XSINT515[i];
				}
				if (MyVariables.Entry[37] > 0.0)
				{
					sum += MyVariables.fi[37] * InterpolateEPICS2017_038.XSINT515[i];
				}
				if (MyVariables.Entry[38] > 0.0)
				{
					sum += MyVariables.fi[38] * InterpolateEPICS2017_039.XSINT515[i];
				}
				if (MyVariables.Entry[39] > 0.0)
				{
					sum += MyVariables.fi[39] * InterpolateEPICS2017_040.XSINT515[i];
				}
				if (MyVariables.Entry[40] > 0.0)
				{
					sum += MyVariables.fi[40] * InterpolateEPICS2017_041.XSINT515[i];
				}
				if (MyVariables.Entry[41] > 0.0)
				{
					sum += MyVariables.fi[41] * InterpolateEPICS2017_042.XSINT515[i];
				}
				if (MyVariables.Entry[42] > 0.0)
				{
					sum += MyVariables.fi[42] * InterpolateEPICS2017_043.XSINT515[i];
				}
				if (MyVariables.Entry[43] > 0.0)
				{
					sum += MyVariables.fi[43] * InterpolateEPICS2017_044.XSINT515[i];
				}
				if (MyVariables.Entry[44] > 0.0)
				{
					sum += MyVariables.fi[44] * InterpolateEPICS2017_045.XSINT515[i];
				}
				if (MyVariables.Entry[45] > 0.0)
				{
					sum += MyVariables.fi[45] * InterpolateEPICS2017_046.XSINT515[i];
				}
				if (MyVariables.Entry[46] > 0.0)
				{
					sum += MyVariables.fi[46] * InterpolateEPICS2017_047.XSINT515[i];
				}
				if (MyVariables.Entry[47] > 0.0)
				{
					sum += MyVariables.fi[47] * InterpolateEPICS2017_048.XSINT515[i];
				}
				if (MyVariables.Entry[48] > 0.0)
				{
					sum += MyVariables.fi[48] * InterpolateEPICS2017_049.XSINT515[i];
				}
				if (MyVariables.Entry[49] > 0.0)
				{
					// The weight fi[k] is applied as it stands, with no check on sign or size. A
					// negative weight subtracts its table's value, and a NaN weight makes the
					// whole sum for that point NaN.
					sum += MyVariables.fi[49] * InterpolateEPICS2017_050.XSINT515[i];
				}
				if (MyVariables.Entry[50] > 0.0)
				{
					sum += MyVariables.fi[50] * InterpolateEPICS2017_051.XSINT515[i];
				}
				if (MyVariables.Entry[51] > 0.0)
				{
					sum += MyVariables.fi[51] * InterpolateEPICS2017_052.XSINT515[i];
				}
				if (MyVariables.Entry[52] > 0.0)
				{
					sum += MyVariables.fi[52] * InterpolateEPICS2017_053.XSINT515[i];
				}
				if (MyVariables.Entry[53] > 0.0)
				{
					sum += MyVariables.fi[53] * InterpolateEPICS2017_054.XSINT515[i];
				}
				if (MyVariables.Entry[54] > 0.0)
				{
					sum += MyVariables.fi[54] * InterpolateEPICS2017_055.XSINT515[i];
				}
				if (MyVariables.Entry[55] > 0.0)
				{
					sum += MyVariables.fi[55] * InterpolateEPICS2017_056.XSINT515[i];
				}
				if (MyVariables.Entry[56] > 0.0)
				{
					sum += MyVariables.fi[56] * InterpolateEPICS2017_057.XSINT515[i];
				}
				if (MyVariables.Entry[57] > 0.0)
				{
					sum += MyVariables.fi[57] * InterpolateEPICS2017_058.XSINT515[i];
				}
				if (MyVariables.Entry[58] > 0.0)
				{
					sum += MyVariables.fi[58] * InterpolateEPICS2017_059.XSINT515[i];
				}
				if (MyVariables.Entry[59] > 0.0)
				{
					sum += MyVariables.fi[59] * InterpolateEPICS2017_060.XSINT515[i];
				}
				if (MyVariables.Entry[60] > 0.0)
				{
					sum += MyVariables.fi[60] * InterpolateEPICS2017_061.XSINT515[i];
				}
				if (MyVariables.Entry[61] > 0.0)
				{
					sum += MyVariables.fi[61] * InterpolateEPICS2017_062.XSINT515[i];
				}
				if (MyVariables.Entry[62] > 0.0)
				{
					sum += MyVariables.fi[62] * InterpolateEPICS2017_063.XSINT515[i];
				}
				if (MyVariables.Entry[63] > 0.0)
				{
					sum += MyVariables.fi[63] * InterpolateEPICS2017_064.XSINT515[i];
				}
				if (MyVariables.Entry[64] > 0.0)
				{
					sum += MyVariables.fi[64] * InterpolateEPICS2017_065.XSINT515[i];
				}
				if (MyVariables.Entry[65] > 0.0)
				{
					sum += MyVariables.fi[65] * InterpolateEPICS2017_066.XSINT515[i];
				}
				if (MyVariables.Entry[66] > 0.0)
				{
					sum += MyVariables.fi[66] * InterpolateEPICS2017_067.XSINT515[i];
				}
				if (MyVariables.Entry[67] > 0.0)
				{
					sum += MyVariables.fi[67] * InterpolateEPICS2017_068.XSINT515[i];
				}
				if (MyVariables.Entry[68] > 0.0)
				{
					sum += MyVariables.fi[68] * InterpolateEPICS2017_069.XSINT515[i];
				}
				if (MyVariables.Entry[69] > 0.0)
				{
					sum += MyVariables.fi[69] * InterpolateEPICS2017_070.XSINT515[i];
				}
				if (MyVariables.Entry[70] > 0.0)
				{
					sum += MyVariables.fi[70] * InterpolateEPICS2017_071.XSINT515[i];
				}
				if (MyVariables.Entry[71] > 0.0)
				{
					sum += MyVariables.fi[71] * InterpolateEPICS2017_072.XSINT515[i];
				}
				if (MyVariables.Entry[72] > 0.0)
				{
					sum += MyVariables.fi[72] * InterpolateEPICS2017_073.XSINT515[i];
				}
				if (MyVariables.Entry[73] > 0.0)
				{
					sum += MyVariables.fi[73] * InterpolateEPICS2017_074.XSINT515[i];
				}
				if (MyVariables.Entry[74] > 0.0)
				{
					sum += MyVariables.fi[74] * InterpolateEPICS2017_075.XSINT515[i];
				}
				if (MyVariables.Entry[75] > 0.0)
				{
					sum += MyVariables.fi[75] * InterpolateEPICS2017_076.XSINT515[i];
				}
				if (MyVariables.Entry[76] > 0.0)
				{
					sum += MyVariables.fi[76] * InterpolateEPICS2017_077.XSINT515[i];
				}
				if (MyVariables.Entry[77] > 0.0)
				{
					sum += MyVariables.fi[77] * InterpolateEPICS2017_078.XSINT515[i];
				}
				if (MyVariables.Entry[78] > 0.0)
				{
					sum += MyVariables.fi[78] * InterpolateEPICS2017_079.XSINT515[i];
				}
				if (MyVariables.Entry[79] > 0.0)
				{
					sum += MyVariables.fi[79] * InterpolateEPICS2017_080.XSINT515[i];
				}
				if (MyVariables.Entry[80] > 0.0)
				{
					sum += MyVariables.fi[80] * InterpolateEPICS2017_081.XSINT515[i];
				}
				if (MyVariables.Entry[81] > 0.0)
				{
					sum += MyVariables.fi[81] * InterpolateEPICS2017_082.XSINT515[i];
				}
				if (MyVariables.Entry[82] > 0.0)
				{
					sum += MyVariables.fi[82] * InterpolateEPICS2017_083.XSINT515[i];
				}
				if (MyVariables.Entry[83] > 0.0)
				{
					sum += MyVariables.fi[83] * InterpolateEPICS2017_084.XSINT515[i];
				}
				if (MyVariables.Entry[84] > 0.0)
				{
					sum += MyVariables.fi[84] * InterpolateEPICS2017_085.XSINT515[i];
				}
				if (MyVariables.Entry[85] > 0.0)
				{
					sum += MyVariables.fi[85] * InterpolateEPICS2017_086.XSINT515[i];
				}
				if (MyVariables.Entry[86] > 0.0)
				{
					sum += MyVariables.fi[86] * InterpolateEPICS2017_087.XSINT515[i];
				}
				if (MyVariables.Entry[87] > 0.0)
				{
					sum += MyVariables.fi[87] * InterpolateEPICS2017_088.XSINT515[i];
				}
				if (MyVariables.Entry[88] > 0.0)
				{
					sum += MyVariables.fi[88] * InterpolateEPICS2017_089.XSINT515[i];
				}
				if (MyVariables.Entry[89] > 0.0)
				{
					sum += MyVariables.fi[89] * InterpolateEPICS2017_090.XSINT515[i];
				}
				if (MyVariables.Entry[90] > 0.0)
				{
					sum += MyVariables.fi[90] * InterpolateEPICS2017_091.XSINT515[i];
				}
				if (MyVariables.Entry[91] > 0.0)
				{
					sum += MyVariables.fi[91] * InterpolateEPICS2017_092.XSINT515[i];
				}
				if (MyVariables.Entry[92] > 0.0)
				{
					sum += MyVariables.fi[92] * InterpolateEPICS2017_093.XSINT515[i];
				}
				if (MyVariables.Entry[93] > 0.0)
				{
					sum += MyVariables.fi[93] * InterpolateEPICS2017_094.XSINT515[i];
				}
				if (MyVariables.Entry[94] > 0.0)
				{
					sum += MyVariables.fi[94] * InterpolateEPICS2017_095.XSINT515[i];
				}
				if (MyVariables.Entry[95] > 0.0)
				{
					sum += MyVariables.fi[95] * InterpolateEPICS2017_096.XSINT515[i];
				}
				if (MyVariables.Entry[96] > 0.0)
				{
					sum += MyVariables.fi[96] * InterpolateEPICS2017_097.XSINT515[i];
				}
				if (MyVariables.Entry[97] > 0.0)
				{
					sum += MyVariables.fi[97] * InterpolateEPICS2017_098.XSINT515[i];
				}
				if (MyVariables.Entry[98] > 0.0)
				{
					sum += MyVariables.fi[98] * InterpolateEPICS2017_099.XSINT515[i];
				}
				if (MyVariables.Entry[99] > 0.0)
				{
					// Slot 99, paired with InterpolateEPICS2017_100, is the last one. The slots
					// are written out rather than looped over, so a slot beyond 100 would need a
					// new block here and another in EPDL97.
					sum += MyVariables.fi[99] * InterpolateEPICS2017_100.XSINT515[i];
				}
				// Terms are added in slot order 0 to 99 before the total is stored, so the
				// floating-point rounding for each point follows that fixed order. The value lands
				// at index i because the list was emptied before the loop and receives exactly one
				// Add per pass.
				MyVariables.XS515.Add(sum);
			}
		}
		/// <summary>
		/// Same computation as EPICS2017, using the InterpolateEPDL97_001 to _100 classes in place
		/// of the EPICS2017 ones. Entry, fi, EnergyList and the target XS515 are shared by both
		/// builders, so whichever of the two ran last decides what XS515 holds.
		/// </summary>
		private static void EPDL97()
		{
			// Emptied for the same reason as in EPICS2017: this method also only appends, and it
			// may follow an earlier run of either builder.
			MyVariables.XS515.Clear();
			// The bound comes from EnergyList.Count, not from any table's length. Each
			// InterpolateEPDL97 table read below therefore needs at least that many values, but
			// only for slots whose Entry is positive.
			for (int i = 0; i < MyVariables.EnergyList.Count; i++)
			{
				// Reset for every energy point, so no slot's term carries over from the previous
				// index.
				double sum = 0.0;
				// Same gate as in EPICS2017. The condition does not depend on the selected
				// library, so the same set of slots is switched on whichever builder runs.
				if (MyVariables.Entry[0] > 0.0)
				{
					// Slot 0 pairs with InterpolateEPDL97_001; as in the other builder, the suffix
					// is one more than the index in every block.
					sum += MyVariables.fi[0] * InterpolateEPDL97_001.XSINT515[i];
				}
				if (MyVariables.Entry[1] > 0.0)
				{
					sum += MyVariables.fi[1] * InterpolateEPDL97_002.XSINT515[i];
				}
				if (MyVariables.Entry[2] > 0.0)
				{
					sum += MyVariables.fi[2] * InterpolateEPDL97_003.XSINT515[i];
				}
				if (MyVariables.Entry[3] > 0.0)
				{
					sum += MyVariables.fi[3] * InterpolateEPDL97_004.XSINT515[i];
				}
				if (MyVariables.Entry[4] > 0.0)
				{
					sum += MyVariables.fi[4] * InterpolateEPDL97_005.XSINT515[i];
				}
				if (MyVariables.Entry[5] > 0.0)
				{
					sum += MyVariables.fi[5] * InterpolateEPDL97_006.XSINT515[i];
				}
				if (MyVariables.Entry[6] > 0.0)
				{
					sum += MyVariables.fi[6] * InterpolateEPDL97_007.XSINT515[i];
				}
				if (MyVariables.Entry[7] > 0.0)
				{
					sum += MyVariables.fi[7] * InterpolateEPDL97_008.XSINT515[i];
				}
				if (MyVariables.Entry[8] > 0.0)
				{
					sum += MyVariables.fi[8] * InterpolateEPDL97_009.XSINT515[i];
				}
				if (MyVariables.Entry[9] > 0.0)
				{
					sum += MyVariables.fi[9] * InterpolateEPDL97_010.XSINT515[i];
				}
				if (MyVariables.Entry[10] > 0.0)
				{
					sum += MyVariables.fi[10] * InterpolateEPDL97_011.XSINT515[i];
				}
				if (MyVariables.Entry[11] > 0.0)
				{
					sum += MyVariables.fi[11] * InterpolateEPDL97_012.XSINT515[i];
				}
				if (MyVariables.Entry[12] > 0.0)
				{
					sum += MyVariables.fi[12] * InterpolateEPDL97_013.XSINT515[i];
				}
				if (MyVariables.Entry[13] > 0.0)
				{
					sum += MyVariables.fi[13] * InterpolateEPDL97_014.XSINT515[i];
				}
				if (MyVariables.Entry[14] > 0.0)
				{
					sum += MyVariables.fi[14] * InterpolateEPDL97_015.XSINT515[i];
				}
				if (MyVariables.Entry[15] > 0.0)
				{
					sum += MyVariables.fi[15] * InterpolateEPDL97_016.XSINT515[i];
				}
				if (MyVariables.Entry[16] > 0.0)
				{
					sum += MyVariables.fi[16] * InterpolateEPDL97_017.XSINT515[i];
				}
				if (MyVariables.Entry[17] > 0.0)
				{
					sum += MyVariables.fi[17] * InterpolateEPDL97_018.XSINT515[i];
				}
				if (MyVariables.Entry[18] > 0.0)
				{
					sum += MyVariables.fi[18] * InterpolateEPDL97_019.XSINT515[i];
				}
				if (MyVariables.Entry[19] > 0.0)
				{
					sum += MyVariables.fi[19] * InterpolateEPDL97_020.XSINT515[i];
				}
				if (MyVariables.Entry[20] > 0.0)
				{
					sum += MyVariables.fi[20] * InterpolateEPDL97_021.XSINT515[i];
				}
				if (MyVariables.Entry[21] > 0.0)
				{
					sum += MyVariables.fi[21] * InterpolateEPDL97_022.XSINT515[i];
				}
				if (MyVariables.Entry[22] > 0.0)
				{
					sum += MyVariables.fi[22] * InterpolateEPDL97_023.XSINT515[i];
				}
				if (MyVariables.Entry[23] > 0.0)
				{
					sum += MyVariables.fi[23] * InterpolateEPDL97_024.XSINT515[i];
				}
				if (MyVariables.Entry[24] > 0.0)
				{
					sum += MyVariables.fi[24] * InterpolateEPDL97_025.XSINT515[i];
				}
				if (MyVariables.Entry[25] > 0.0)
				{
					sum += MyVariables.fi[25] * InterpolateEPDL97_026.XSINT515[i];
				}
				if (MyVariables.Entry[26] > 0.0)
				{
					sum += MyVariables.fi[26] * InterpolateEPDL97_027.XSINT515[i];
				}
				if (MyVariables.Entry[27] > 0.0)
				{
					sum += MyVariables.fi[27] * InterpolateEPDL97_028.XSINT515[i];
				}
				if (MyVariables.Entry[28] > 0.0)
				{
					sum += MyVariables.fi[28] * InterpolateEPDL97_029.XSINT515[i];
				}
				if (MyVariables.Entry[29] > 0.0)
				{
					sum += MyVariables.fi[29] * InterpolateEPDL97_030.XSINT515[i];
				}
				if (MyVariables.Entry[30] > 0.0)
				{
					sum += MyVariables.fi[30] * InterpolateEPDL97_031.XSINT515[i];
				}
				if (MyVariables.Entry[31] > 0.0)
				{
					sum += MyVariables.fi[31] * InterpolateEPDL97_032.XSINT515[i];
				}
				if (MyVariables.Entry[32] > 0.0)
				{
					sum += MyVariables.fi[32] * InterpolateEPDL97_033.XSINT515[i];
				}
				if (MyVariables.Entry[33] > 0.0)
				{
					sum += MyVariables.fi[33] * InterpolateEPDL97_034.XSINT515[i];
				}
				if (MyVariables.Entry[34] > 0.0)
				{
					sum += MyVariables.fi[34] * InterpolateEPDL97_035.XSINT515[i];
				}
				if (MyVariables.Entry[35] > 0.0)
				{
					sum += MyVariables.fi[35] * InterpolateEPDL97_036.XSINT515[i];
				}
				if (MyVariables.Entry[36] > 0.0)
				{
					sum += MyVariables.fi[36] * InterpolateEPDL97_037.XSINT515[i];
				}
				if (MyVariables.Entry[37] > 0.0)
				{
					sum += MyVariables.fi[37] * InterpolateEPDL97_038.XSINT515[i];
				}
				if (MyVariables.Entry[38] > 0.0)
				{
					sum += MyVariables.fi[38] * InterpolateEPDL97_039.XSINT515[i];
				}
				if (MyVariables.Entry[39] > 0.0)
				{
					sum += MyVariables.fi[39] * InterpolateEPDL97_040.XSINT515[i];
				}
				if (MyVariables.Entry[40] > 0.0)
				{
					sum += MyVariables.fi[40] * InterpolateEPDL97_041.XSINT515[i];
				}
				if (MyVariables.Entry[41] > 0.0)
				{
					sum += MyVariables.fi[41] * InterpolateEPDL97_042.XSINT515[i];
				}
				if (MyVariables.Entry[42] > 0.0)
				{
					sum += MyVariables.fi[42] * InterpolateEPDL97_043.XSINT515[i];
				}
				if (MyVariables.Entry[43] > 0.0)
				{
					sum += MyVariables.fi[43] * InterpolateEPDL97_044.XSINT515[i];
				}
				if (MyVariables.Entry[44] > 0.0)
				{
					sum += MyVariables.fi[44] * InterpolateEPDL97_045.XSINT515[i];
				}
				if (MyVariables.Entry[45] > 0.0)
				{
					sum += MyVariables.fi[45] * InterpolateEPDL97_046.XSINT515[i];
				}
				if (MyVariables.Entry[46] > 0.0)
				{
					sum += MyVariables.fi[46] * InterpolateEPDL97_047.XSINT515[i];
				}
				if (MyVariables.Entry[47] > 0.0)
				{
					sum += MyVariables.fi[47] * InterpolateEPDL97_048.XSINT515[i];
				}
				if (MyVariables.Entry[48] > 0.0)
				{
					sum += MyVariables.fi[48] * InterpolateEPDL97_049.XSINT515[i];
				}
				if (MyVariables.Entry[49] > 0.0)
				{
					sum += MyVariables.fi[49] * InterpolateEPDL97_050.XSINT515[i];
				}
				if (MyVariables.Entry[50] > 0.0)
				{
					sum += MyVariables.fi[50] * InterpolateEPDL97_051.XSINT515[i];
				}
				if (MyVariables.Entry[51] > 0.0)
				{
					sum += MyVariables.fi[51] * InterpolateEPDL97_052.XSINT515[i];
				}
				if (MyVariables.Entry[52] > 0.0)
				{
					sum += MyVariables.fi[52] * InterpolateEPDL97_053.XSINT515[i];
				}
				if (MyVariables.Entry[53] > 0.0)
				{
					sum += MyVariables.fi[53] * InterpolateEPDL97_054.XSINT515[i];
				}
				if (MyVariables.Entry[54] > 0.0)
				{
					sum += MyVariables.fi[54] * InterpolateEPDL97_055.XSINT515[i];
				}
				if (MyVariables.Entry[55] > 0.0)
				{
					sum += MyVariables.fi[55] * InterpolateEPDL97_056.XSINT515[i];
				}
				if (MyVariables.Entry[56] > 0.0)
				{
					sum += MyVariables.fi[56] * InterpolateEPDL97_057.XSINT515[i];
				}
				if (MyVariables.Entry[57] > 0.0)
				{
					sum += MyVariables.fi[57] * InterpolateEPDL97_058.XSINT515[i];
				}
				if (MyVariables.Entry[58] > 0.0)
				{
					sum += MyVariables.fi[58] * InterpolateEPDL97_059.XSINT515[i];
				}
				if (MyVariables.Entry[59] > 0.0)
				{
					sum += MyVariables.fi[59] * InterpolateEPDL97_060.XSINT515[i];
				}
				if (MyVariables.Entry[60] > 0.0)
				{
					sum += MyVariables.fi[60] * InterpolateEPDL97_061.XSINT515[i];
				}
				if (MyVariables.Entry[61] > 0.0)
				{
					sum += MyVariables.fi[61] * InterpolateEPDL97_062.XSINT515[i];
				}
				if (MyVariables.Entry[62] > 0.0)
				{
					sum += MyVariables.fi[62] * InterpolateEPDL97_063.XSINT515[i];
				}
				if (MyVariables.Entry[63] > 0.0)
				{
					sum += MyVariables.fi[63] * InterpolateEPDL97_064.XSINT515[i];
				}
				if (MyVariables.Entry[64] > 0.0)
				{
					sum += MyVariables.fi[64] * InterpolateEPDL97_065.XSINT515[i];
				}
				if (MyVariables.Entry[65] > 0.0)
				{
					sum += MyVariables.fi[65] * InterpolateEPDL97_066.XSINT515[i];
				}
				if (MyVariables.Entry[66] > 0.0)
				{
					sum += MyVariables.fi[66] * InterpolateEPDL97_067.XSINT515[i];
				}
				if (MyVariables.Entry[67] > 0.0)
				{
					sum += MyVariables.fi[67] * InterpolateEPDL97_068.XSINT515[i];
				}
				if (MyVariables.Entry[68] > 0.0)
				{
					sum += MyVariables.fi[68] * InterpolateEPDL97_069.XSINT515[i];
				}
				if (MyVariables.Entry[69] > 0.0)
				{
					sum += MyVariables.fi[69] * InterpolateEPDL97_070.XSINT515[i];
				}
				if (MyVariables.Entry[70] > 0.0)
				{
					sum += MyVariables.fi[70] * InterpolateEPDL97_071.XSINT515[i];
				}
				if (MyVariables.Entry[71] > 0.0)
				{
					sum += MyVariables.fi[71] * InterpolateEPDL97_072.XSINT515[i];
				}
				if (MyVariables.Entry[72] > 0.0)
				{
					sum += MyVariables.fi[72] * InterpolateEPDL97_073.XSINT515[i];
				}
				if (MyVariables.Entry[73] > 0.0)
				{
					sum += MyVariables.fi[73] * InterpolateEPDL97_074.XSINT515[i];
				}
				if (MyVariables.Entry[74] > 0.0)
				{
					sum += MyVariables.fi[74] * InterpolateEPDL97_075.XSINT515[i];
				}
				if (MyVariables.Entry[75] > 0.0)
				{
					sum += MyVariables.fi[75] * InterpolateEPDL97_076.XSINT515[i];
				}
				if (MyVariables.Entry[76] > 0.0)
				{
					sum += MyVariables.fi[76] * InterpolateEPDL97_077.XSINT515[i];
				}
				if (MyVariables.Entry[77] > 0.0)
				{
					sum += MyVariables.fi[77] * InterpolateEPDL97_078.XSINT515[i];
				}
				if (MyVariables.Entry[78] > 0.0)
				{
					sum += MyVariables.fi[78] * InterpolateEPDL97_079.XSINT515[i];
				}
				if (MyVariables.Entry[79] > 0.0)
				{
					sum += MyVariables.fi[79] * InterpolateEPDL97_080.XSINT515[i];
				}
				if (MyVariables.Entry[80] > 0.0)
				{
					sum += MyVariables.fi[80] * InterpolateEPDL97_081.XSINT515[i];
				}
				if (MyVariables.Entry[81] > 0.0)
				{
					sum += MyVariables.fi[81] * InterpolateEPDL97_082.XSINT515[i];
				}
				if (MyVariables.Entry[82] > 0.0)
				{
					sum += MyVariables.fi[82] * InterpolateEPDL97_083.XSINT515[i];
				}
				if (MyVariables.Entry[83] > 0.0)
				{
					sum += MyVariables.fi[83] * InterpolateEPDL97_084.XSINT515[i];
				}
				if (MyVariables.Entry[84] > 0.0)
				{
					sum += MyVariables.fi[84] * InterpolateEPDL97_085.XSINT515[i];
				}
				if (MyVariables.Entry[85] > 0.0)
				{
					sum += MyVariables.fi[85] * InterpolateEPDL97_086.XSINT515[i];
				}
				if (MyVariables.Entry[86] > 0.0)
				{
					sum += MyVariables.fi[86] * InterpolateEPDL97_087.XSINT515[i];
				}
				if (MyVariables.Entry[87] > 0.0)
				{
					sum += MyVariables.fi[87] * InterpolateEPDL97_088.XSINT515[i];
				}
				if (MyVariables.Entry[88] > 0.0)
				{
					sum += MyVariables.fi[88] * InterpolateEPDL97_089.XSINT515[i];
				}
				if (MyVariables.Entry[89] > 0.0)
				{
					sum += MyVariables.fi[89] * InterpolateEPDL97_090.XSINT515[i];
				}
				if (MyVariables.Entry[90] > 0.0)
				{
					sum += MyVariables.fi[90] * InterpolateEPDL97_091.XSINT515[i];
				}
				if (MyVariables.Entry[91] > 0.0)
				{
					sum += MyVariables.fi[91] * InterpolateEPDL97_092.XSINT515[i];
				}
				if (MyVariables.Entry[92] > 0.0)
				{
					sum += MyVariables.fi[92] * InterpolateEPDL97_093.XSINT515[i];
				}
				if (MyVariables.Entry[93] > 0.0)
				{
					sum += MyVariables.fi[93] * InterpolateEPDL97_094.XSINT515[i];
				}
				if (MyVariables.Entry[94] > 0.0)
				{
					sum += MyVariables.fi[94] * InterpolateEPDL97_095.XSINT515[i];
				}
				if (MyVariables.Entry[95] > 0.0)
				{
					sum += MyVariables.fi[95] * InterpolateEPDL97_096.XSINT515[i];
				}
				if (MyVariables.Entry[96] > 0.0)
				{
					sum += MyVariables.fi[96] * InterpolateEPDL97_097.XSINT515[i];
				}
				if (MyVariables.Entry[97] > 0.0)
				{
					sum += MyVariables.fi[97] * InterpolateEPDL97_098.XSINT515[i];
				}
				if (MyVariables.Entry[98] > 0.0)
				{
					sum += MyVariables.fi[98] * InterpolateEPDL97_099.XSINT515[i];
				}
				if (MyVariables.Entry[99] > 0.0)
				{
					// Last slot, pairing Entry[99] and fi[99] with InterpolateEPDL97_100.
					sum += MyVariables.fi[99] * InterpolateEPDL97_100.XSINT515[i];
				}
				// One Add per pass keeps XS515 index-aligned with EnergyList. When no Entry is
				// positive, every stored value is 0.0.
				MyVariables.XS515.Add(sum);
			}
		}
		/// <summary>
		/// Public entry point for the rebuild. It reads only the Checked state of
		/// libraryRadioButtonEPICS2017: when that is true the EPICS2017 tables are used, and when
		/// it is false the EPDL97 tables are used. It returns nothing; its result is the new
		/// content of MyVariables.XS515.
		/// </summary>
		public static void Implement()
		{
			// Checked is read once per call. Switching the radio button after Implement returns
			// therefore has no effect on XS515 until Implement is called again.
			if (MyControlsChangeable.libraryRadioButtonEPICS2017.Checked)
			{
				InterpolateXS515.EPICS2017();
				// Returning here keeps the EPDL97 builder from also running. Without it, EPDL97
				// would clear XS515 and overwrite the EPICS2017 result, so the radio button would
				// have no visible effect.
				return;
			}
			// Reached only when the EPICS2017 button is not checked, which makes EPDL97 the
			// builder used whenever that button is off.
			InterpolateXS515.EPDL97();
		}
	}
}
