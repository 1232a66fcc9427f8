/*
 * Builds the combined XS517 list for a mixture by adding up, at each energy point, the XSINT517
 * values held by the numbered per-entry classes. Implement reads a radio button to pick the
 * EPICS2017 or the EPDL97 family of classes, then runs the matching private method. Both methods
 * share one path: clear MyVariables.XS517, walk every index of MyVariables.EnergyList, and for
 * each of 100 slots whose Entry value is positive add fi of that slot times that slot's XSINT517
 * value. The per-entry arrays are only read here, so their values for the current energy list must
 * already be in place before Implement is called.
 */
using System.Windows.Forms;

namespace ObriTra
{
	/// <summary>
	/// Stateless static helper: all input and output lives in MyVariables, so results depend
	/// entirely on what the other classes have stored there before a call.
	/// </summary>
	internal class InterpolateXS517
	{
		   // Function to perform calculation for EPICS2017 Data Library
		private static void EPICS2017()
		{

			// XS517 is rebuilt rather than updated. Without the Clear, each call would append a
			// second run of values after the old ones, and XS517[i] would no longer match
			// EnergyList[i].
			MyVariables.XS517.Clear();

			// One output value per energy point. If EnergyList is empty the loop never runs and
			// XS517 is left empty, so nothing in any XSINT517 array is read. Every selected
			// XSINT517 array is indexed with the same i, so each must hold at least
			// EnergyList.Count values or the indexing throws.
			for (var i = 0; i < MyVariables.EnergyList.Count; i++)
			{
				// Running sum for this energy point. If no Entry value is positive, it stays 0.0
				// and a zero is still added, keeping the output the same length as EnergyList.
				var XS = 0.0;
				// Each slot follows the same rule: Entry[k] only gates the term, and its size is
				// never used. Any value of zero or below skips the slot, so neither fi[k] nor that
				// slot's XSINT517 array is touched.
				if (MyVariables.Entry[0] > 0)
					XS = XS + MyVariables.fi[0] * InterpolateEPICS2017_001.XSINT517[i];
				// Slot k reads the class whose three-digit suffix is k + 1, so slot 1 uses class
				// 002. For example, with Entry[0] = 1, Entry[1] = 3, fi[0] = 0.6, fi[1] = 0.4, and
				// XSINT517[i] values of 10 in class 001 and 5 in class 002, the sum is 0.6*10 +
				// 0.4*5 = 8.
				if (MyVariables.Entry[1] > 0)
					XS = XS + MyVariables.fi[1] * InterpolateEPICS2017_002.XSINT517[i];
				if (MyVariables.Entry[2] > 0)
					XS = XS + MyVariables.fi[2] * InterpolateEPICS2017_003.XSINT517[i];
				if (MyVariables.Entry[3] > 0)
					XS = XS + MyVariables.fi[3] * InterpolateEPICS2017_004.XSINT517[i];
				if (MyVariables.Entry[4] > 0)
					XS = XS + MyVariables.fi[4] * InterpolateEPICS2017_005.XSINT517[i];
				if (MyVariables.Entry[5] > 0)
					XS = XS + MyVariables.fi[5] * InterpolateEPICS2017_006.XSINT517[i];
				if (MyVariables.Entry[6] > 0)
					XS = XS + MyVariables.fi[6] * InterpolateEPICS2017_007.XSINT517[i];
				if (MyVariables.Entry[7] > 0)
					XS = XS + MyVariables.fi[7] * InterpolateEPICS2017_008.XSINT517[i];
				if (MyVariables.Entry[8] > 0)
					XS = XS + MyVariables.fi[8] * InterpolateEPICS2017_009.XSINT517[i];
				if (MyVariables.Entry[9] > 0)
					XS = XS + MyVariables.fi[9] * InterpolateEPICS2017_010.XSINT517[i];
				if (MyVariables.Entry[10] > 0)
					XS = XS + MyVariables.fi[10] * InterpolateEPICS2017_011.XSINT517[i];
				if (MyVariables.Entry[11] > 0)
					XS = XS + MyVariables.fi[11] * InterpolateEPICS2017_012.XSINT517[i];
				if (MyVariables.Entry[12] > 0)
					XS = XS + MyVariables.fi[12] * InterpolateEPICS2017_013.XSINT517[i];
				if (MyVariables.Entry[13] > 0)
					XS = XS + MyVariables.fi[13] * InterpolateEPICS2017_014.XSINT517[i];
				if (MyVariables.Entry[14] > 0)
					XS = XS + MyVariables.fi[14] * InterpolateEPICS2017_015.XSINT517[i];
				if (MyVariables.Entry[15] > 0)
					XS = XS + MyVariables.fi[15] * InterpolateEPICS2017_016.XSINT517[i];
				if (MyVariables.Entry[16] > 0)
					XS = XS + MyVariables.fi[16] * InterpolateEPICS2017_017.XSINT517[i];
				if (MyVariables.Entry[17] > 0)
					XS = XS + MyVariables.fi[17] * InterpolateEPICS2017_018.XSINT517[i];
				if (MyVariables.Entry[18] > 0)
					XS = XS + MyVariables.fi[18] * InterpolateEPICS2017_019.XSINT517[i];
				if (MyVariables.Entry[19] > 0)
					XS = XS + MyVariables.fi[19] * InterpolateEPICS2017_020.XSINT517[i];
				// The terms are added in slot order, 0 upward. Because floating-point addition is
				// not associative, reordering these lines could change the last bits of the
				// result.
				if (MyVariables.Entry[20] > 0)
					XS = XS + MyVariables.fi[20] * InterpolateEPICS2017_021.XSINT517[i];
				if (MyVariables.Entry[21] > 0)
					XS = XS + MyVariables.fi[21] * InterpolateEPICS2017_022.XSINT517[i];
				if (MyVariables.Entry[22] > 0)
					XS = XS + MyVariables.fi[22] * InterpolateEPICS2017_023.XSINT517[i];
				if (MyVariables.Entry[23] > 0)
					XS = XS + MyVariables.fi[23] * InterpolateEPICS2017_024.XSINT517[i];
				if (MyVariables.Entry[24] > 0)
					XS = XS + MyVariables.fi[24] * InterpolateEPICS2017_025.XSINT517[i];
				if (MyVariables.Entry[25] > 0)
					XS = XS + MyVariables.fi[25] * InterpolateEPICS2017_026.XSINT517[i];
				if (MyVariables.Entry[26] > 0)
					XS = XS + MyVariables.fi[26] * InterpolateEPICS2017_027.XSINT517[i];
				if (MyVariables.Entry[27] > 0)
					XS = XS + MyVariables.fi[27] * InterpolateEPICS2017_028.XSINT517[i];
				if (MyVariables.Entry[28] > 0)
					XS = XS + MyVariables.fi[28] * InterpolateEPICS2017_029.XSINT517[i];
				if (MyVariables.Entry[29] > 0)
					XS = XS + MyVariables.fi[29] * InterpolateEPICS2017_030.XSINT517[i];
				if (MyVariables.Entry[30] > 0)
					XS = XS + MyVariables.fi[30] * InterpolateEPICS2017_031.XSINT517[i];
				if (MyVariables.Entry[31] > 0)
					XS = XS + MyVariables.fi[31] * InterpolateEPICS2017_032.XSINT517[i];
				if (MyVariables.Entry[32] > 0)
					XS = XS + MyVariables.fi[32] * InterpolateEPICS2017_033.XSINT517[i];
				if (MyVariables.Entry[33] > 0)
					XS = XS + MyVariables.fi[33] * InterpolateEPICS2017_034.XSINT517[i];
				if (MyVariables.Entry[34] > 0)
					XS = XS + MyVariables.fi[34] * InterpolateEPICS2017_035.XSINT517[i];
				if (MyVariables.Entry[35] > 0)
					XS = XS + MyVariables.fi[35] * InterpolateEPICS2017_036.XSINT517[i];
				if (MyVariables.Entry[36] > 0)
					XS = XS + MyVariables.fi[36] * InterpolateEPICS2017_037.XSINT517[i];
				if (MyVariables.Entry[37] > 0)
					XS = XS + MyVariables.fi[37] * InterpolateEPICS2017_038.XSINT517[i];
				if (MyVariables.Entry[38] > 0)
					XS = XS + MyVariables.fi[38] * InterpolateEPICS2017_039.XSINT517[i];
				if (MyVariables.Entry[39] > 0)
					XS = XS + MyVariables.fi[39] * InterpolateEPICS2017_040.XSINT517[i];
				if (MyVariables.Entry[40] > 0)
					XS = XS + MyVariables.fi[40] * InterpolateEPICS2017_041.XSINT517[i];
				// Each slot adds at most one term per energy point. Selecting a slot twice is not
				// possible here, since every index appears in exactly one test.
				if (MyVariables.Entry[41] > 0)
					XS = XS + MyVariables.fi[41] * InterpolateEPICS2017_042.XSINT517[i];
				if (MyVariables.Entry[42] > 0)
					XS = XS + MyVariables.fi[42] * InterpolateEPICS2017_043.XSINT517[i];
				if (MyVariables.Entry[43] > 0)
					XS = XS + MyVariables.fi[43] * InterpolateEPICS2017_044.XSINT517[i];
				if (MyVariables.Entry[44] > 0)
					XS = XS + MyVariables.fi[44] * InterpolateEPICS2017_045.XSINT517[i];
				if (MyVariables.Entry[45] > 0)
					XS = XS + MyVariables.fi[45] * InterpolateEPICS2017_046.XSINT517[i];
				if (MyVariables.Entry[46] > 0)
					XS = XS + MyVariables.fi[46] * InterpolateEPICS2017_047.XSINT517[i];
				if (MyVariables.Entry[47] > 0)
					XS = XS + MyVariables.fi[47] * InterpolateEPICS2017_048.XSINT517[i];
				if (MyVariables.Entry[48] > 0)
					XS = XS + MyVariables.fi[48] * InterpolateEPICS2017_049.XSINT517[i];
				if (MyVariables.Entry[49] > 0)
					XS = XS + MyVariables.fi[49] * InterpolateEPICS2017_050.XSINT517[i];
				if (MyVariables.Entry[50] > 0)
					XS = XS + MyVariables.fi[50] * InterpolateEPICS2017_051.XSINT517[i];
				if (MyVariables.Entry[51] > 0)
					XS = XS + MyVariables.fi[51] * InterpolateEPICS2017_052.XSINT517[i];
				if (MyVariables.Entry[52] > 0)
					XS = XS + MyVariables.fi[52] * InterpolateEPICS2017_053.XSINT517[i];
				if (MyVariables.Entry[53] > 0)
					XS = XS + MyVariables.fi[53] * InterpolateEPICS2017_054.XSINT517[i];
				if (MyVariables.Entry[54] > 0)
					XS = XS + MyVariables.fi[54] * InterpolateEPICS2017_055.XSINT517[i];
				if (MyVariables.Entry[55] > 0)
					XS = XS + MyVariables.fi[55] * InterpolateEPICS2017_056.XSINT517[i];
				if (MyVariables.Entry[56] > 0)
					XS = XS + MyVariables.fi[56] * InterpolateEPICS2017_057.XSINT517[i];
				if (MyVariables.Entry[57] > 0)
					XS = XS + MyVariables.fi[57] * InterpolateEPICS2017_058.XSINT517[i];
				if (MyVariables.Entry[58] > 0)
					XS = XS + MyVariables.fi[58] * InterpolateEPICS2017_059.XSINT517[i];
				if (MyVariables.Entry[59] > 0)
					XS = XS + MyVariables.fi[59] * InterpolateEPICS2017_060.XSINT517[i];
				if (MyVariables.Entry[60] > 0)
					XS = XS + MyVariables.fi[60] * InterpolateEPICS2017_061.XSINT517[i];
				if (MyVariables.Entry[61] > 0)
					XS = XS + MyVariables.fi[61] * InterpolateEPICS2017_062.XSINT517[i];
				if (MyVariables.Entry[62] > 0)
					XS = XS + MyVariables.fi[62] * InterpolateEPICS2017_063.XSINT517[i];
				if (MyVariables.Entry[63] > 0)
					XS = XS + MyVariables.fi[63] * InterpolateEPICS2017_064.XSINT517[i];
				if (MyVariables.Entry[64] > 0)
					XS = XS + MyVariables.fi[64] * InterpolateEPICS2017_065.XSINT517[i];
				if (MyVariables.Entry[65] > 0)
					XS = XS + MyVariables.fi[65] * InterpolateEPICS2017_066.XSINT517[i];
				if (MyVariables.Entry[66] > 0)
					XS = XS + MyVariables.fi[66] * InterpolateEPICS2017_067.XSINT517[i];
				if (MyVariables.Entry[67] > 0)
					XS = XS + MyVariables.fi[67] * InterpolateEPICS2017_068.XSINT517[i];
				if (MyVariables.Entry[68] > 0)
					XS = XS + MyVariables.fi[68] * InterpolateEPICS2017_069.XSINT517[i];
				if (MyVariables.Entry[69] > 0)
					XS = XS + MyVariables.fi[69] * InterpolateEPICS2017_070.XSINT517[i];
				if (MyVariables.Entry[70] > 0)
					XS = XS + MyVariables.fi[70] * InterpolateEPICS2017_071.XSINT517[i];
				if (MyVariables.Entry[71] > 0)
					XS = XS + MyVariables.fi[71] * InterpolateEPICS2017_072.XSINT517[i];
				if (MyVariables.Entry[72] > 0)
					XS = XS + MyVariables.fi[72] * InterpolateEPICS2017_073.XSINT517[i];
				if (MyVariables.Entry[73] > 0)
					XS = XS + MyVariables.fi[73] * InterpolateEPICS2017_074.XSINT517[i];
				if (MyVariables.Entry[74] > 0)
					XS = XS + MyVariables.fi[74] * InterpolateEPICS2017_075.XSINT517[i];
				if (MyVariables.Entry[75] > 0)
					XS = XS + MyVariables.fi[75] * InterpolateEPICS2017_076.XSINT517[i];
				if (MyVariables.Entry[76] > 0)
					XS = XS + MyVariables.fi[76] * InterpolateEPICS2017_077.XSINT517[i];
				if (MyVariables.Entry[77] > 0)
					XS = XS + MyVariables.fi[77] * InterpolateEPICS2017_078.XSINT517[i];
				if (MyVariables.Entry[78] > 0)
					XS = XS + MyVariables.fi[78] * InterpolateEPICS2017_079.XSINT517[i];
				if (MyVariables.Entry[79] > 0)
					XS = XS + MyVariables.fi[79] * InterpolateEPICS2017_080.XSINT517[i];
				if (MyVariables.Entry[80] > 0)
					XS = XS + MyVariables.fi[80] * InterpolateEPICS2017_081.XSINT517[i];
				if (MyVariables.Entry[81] > 0)
					XS = XS + MyVariables.fi[81] * InterpolateEPICS2017_082.XSINT517[i];
				if (MyVariables.Entry[82] > 0)
					XS = XS + MyVariables.fi[82] * InterpolateEPICS2017_083.XSINT517[i];
				if (MyVariables.Entry[83] > 0)
					XS = XS + MyVariables.fi[83] * InterpolateEPICS2017_084.XSINT517[i];
				if (MyVariables.Entry[84] > 0)
					XS = XS + MyVariables.fi[84] * InterpolateEPICS2017_085.XSINT517[i];
				if (MyVariables.Entry[85] > 0)
					XS = XS + MyVariables.fi[85] * InterpolateEPICS2017_086.XSINT517[i];
				if (MyVariables.Entry[86] > 0)
					XS = XS + MyVariables.fi[86] * InterpolateEPICS2017_087.XSINT517[i];
				if (MyVariables.Entry[87] > 0)
					XS = XS + MyVariables.fi[87] * InterpolateEPICS2017_088.XSINT517[i];
				if (MyVariables.Entry[88] > 0)
					XS = XS + MyVariables.fi[88] * InterpolateEPICS2017_089.XSINT517[i];
				if (MyVariables.Entry[89] > 0)
					XS = XS + MyVariables.fi[89] * InterpolateEPICS2017_090.XSINT517[i];
				if (MyVariables.Entry[90] > 0)
					XS = XS + MyVariables.fi[90] * InterpolateEPICS2017_091.XSINT517[i];
				if (MyVariables.Entry[91] > 0)
					XS = XS + MyVariables.fi[91] * InterpolateEPICS2017_092.XSINT517[i];
				if (MyVariables.Entry[92] > 0)
					XS = XS + MyVariables.fi[92] * InterpolateEPICS2017_093.XSINT517[i];
				if (MyVariables.Entry[93] > 0)
					XS = XS + MyVariables.fi[93] * InterpolateEPICS2017_094.XSINT517[i];
				if (MyVariables.Entry[94] > 0)
					XS = XS + MyVariables.fi[94] * InterpolateEPICS2017_095.XSINT517[i];
				if (MyVariables.Entry[95] > 0)
					XS = XS + MyVariables.fi[95] * InterpolateEPICS2017_096.XSINT517[i];
				if (MyVariables.Entry[96] > 0)
					XS = XS + MyVariables.fi[96] * InterpolateEPICS2017_097.XSINT517[i];
				if (MyVariables.Entry[97] > 0)
					XS = XS + MyVariables.fi[97] * InterpolateEPICS2017_098.XSINT517[i];
				if (MyVariables.Entry[98] > 0)
					XS = XS + MyVariables.fi[98] * InterpolateEPICS2017_099.XSINT517[i];
				// This is the last slot, so every call reads Entry at indices 0 to 99. Entry must
				// hold at least 100 items even when only a few slots are in use. fi only needs
				// entries at the indices whose Entry value is positive.
				if (MyVariables.Entry[99] > 0)
					XS = XS + MyVariables.fi[99] * InterpolateEPICS2017_100.XSINT517[i];

				// Appending in loop order keeps XS517 parallel to EnergyList: the value added on
				// pass i is the sum for EnergyList[i]. Code that pairs the two lists by index
				// depends on this.
				MyVariables.XS517.Add(XS);
			}
		}

		// Function to perform calculation for EPDL97 Data Library
		private static void EPDL97()
		{



			// Writes to the same XS517 list as the EPICS2017 path. Running either method replaces
			// whatever the other one left there, so the list always reflects the library used by
			// the latest call.
			MyVariables.XS517.Clear();

			// Same bounds as the EPICS2017 loop. Each EPDL97 class with a positive Entry must have
			// at least EnergyList.Count values in XSINT517.
			for (var i = 0; i < MyVariables.EnergyList.Count; i++)
			{
				// Starts each energy point from zero. With no positive Entry value, the output for
				// this point is 0.0.
				var XS = 0.0;

				// Slot 0 maps to class 001. The slot-to-suffix rule is k + 1, as in the EPICS2017
				// method, so the same Entry and fi positions select the matching element in either
				// library.
				if (MyVariables.Entry[0] > 0)
					XS = XS + MyVariables.fi[0] * InterpolateEPDL97_001.XSINT517[i];
				// Only the class family differs from the EPICS2017 method. The gating on Entry,
				// the multiplier fi[k] and the order of addition are identical, so the same inputs
				// combine the same way in both libraries.
				if (MyVariables.Entry[1] > 0)
					XS = XS + MyVariables.fi[1] * InterpolateEPDL97_002.XSINT517[i];
				if (MyVariables.Entry[2] > 0)
					XS = XS + MyVariables.fi[2] * InterpolateEPDL97_003.XSINT517[i];
				if (MyVariables.Entry[3] > 0)
					XS = XS + MyVariables.fi[3] * InterpolateEPDL97_004.XSINT517[i];
				if (MyVariables.Entry[4] > 0)
					XS = XS + MyVariables.fi[4] * InterpolateEPDL97_005.XSINT517[i];
				if (MyVariables.Entry[5] > 0)
					XS = XS + MyVariables.fi[5] * InterpolateEPDL97_006.XSINT517[i];
				if (MyVariables.Entry[6] > 0)
					XS = XS + MyVariables.fi[6] * InterpolateEPDL97_007.XSINT517[i];
				if (MyVariables.Entry[7] > 0)
					XS = XS + MyVariables.fi[7] * InterpolateEPDL97_008.XSINT517[i];
				if (MyVariables.Entry[8] > 0)
					XS = XS + MyVariables.fi[8] * InterpolateEPDL97_009.XSINT517[i];
				if (MyVariables.Entry[9] > 0)
					XS = XS + MyVariables.fi[9] * InterpolateEPDL97_010.XSINT517[i];
				if (MyVariables.Entry[10] > 0)
					XS = XS + MyVariables.fi[10] * InterpolateEPDL97_011.XSINT517[i];
				if (MyVariables.Entry[11] > 0)
					XS = XS + MyVariables.fi[11] * InterpolateEPDL97_012.XSINT517[i];
				if (MyVariables.Entry[12] > 0)
					XS = XS + MyVariables.fi[12] * InterpolateEPDL97_013.XSINT517[i];
				if (MyVariables.Entry[13] > 0)
					XS = XS + MyVariables.fi[13] * InterpolateEPDL97_014.XSINT517[i];
				if (MyVariables.Entry[14] > 0)
					XS = XS + MyVariables.fi[14] * InterpolateEPDL97_015.XSINT517[i];
				if (MyVariables.Entry[15] > 0)
					XS = XS + MyVariables.fi[15] * InterpolateEPDL97_016.XSINT517[i];
				if (MyVariables.Entry[16] > 0)
					XS = XS + MyVariables.fi[16] * InterpolateEPDL97_017.XSINT517[i];
				if (MyVariables.Entry[17] > 0)
					XS = XS + MyVariables.fi[17] * InterpolateEPDL97_018.XSINT517[i];
				if (MyVariables.Entry[18] > 0)
					XS = XS + MyVariables.fi[18] * InterpolateEPDL97_019.XSINT517[i];
				if (MyVariables.Entry[19] > 0)
					XS = XS + MyVariables.fi[19] * InterpolateEPDL97_020.XSINT517[i];
				if (MyVariables.Entry[20] > 0)
					XS = XS + MyVariables.fi[20] * InterpolateEPDL97_021.XSINT517[i];
				if (MyVariables.Entry[21] > 0)
					XS = XS + MyVariables.fi[21] * InterpolateEPDL97_022.XSINT517[i];
				if (MyVariables.Entry[22] > 0)
					XS = XS + MyVariables.fi[22] * InterpolateEPDL97_023.XSINT517[i];
				if (MyVariables.Entry[23] > 0)
					XS = XS + MyVariables.fi[23] * InterpolateEPDL97_024.XSINT517[i];
				if (MyVariables.Entry[24] > 0)
					XS = XS + MyVariables.fi[24] * InterpolateEPDL97_025.XSINT517[i];
				if (MyVariables.Entry[25] > 0)
					XS = XS + MyVariables.fi[25] * InterpolateEPDL97_026.XSINT517[i];
				if (MyVariables.Entry[26] > 0)
					XS = XS + MyVariables.fi[26] * InterpolateEPDL97_027.XSINT517[i];
				if (MyVariables.Entry[27] > 0)
					XS = XS + MyVariables.fi[27] * InterpolateEPDL97_028.XSINT517[i];
				if (MyVariables.Entry[28] > 0)
					XS = XS + MyVariables.fi[28] * InterpolateEPDL97_029.XSINT517[i];
				if (MyVariables.Entry[29] > 0)
					XS = XS + MyVariables.fi[29] * InterpolateEPDL97_030.XSINT517[i];
				if (MyVariables.Entry[30] > 0)
					XS = XS + MyVariables.fi[30] * InterpolateEPDL97_031.XSINT517[i];
				if (MyVariables.Entry[31] > 0)
					XS = XS + MyVariables.fi[31] * InterpolateEPDL97_032.XSINT517[i];
				if (MyVariables.Entry[32] > 0)
					XS = XS + MyVariables.fi[32] * InterpolateEPDL97_033.XSINT517[i];
				// Inactive slots are skipped before their arrays are read. An EPDL97 class that
				// was never filled for an unused slot cannot cause an index error here.
				if (MyVariables.Entry[33] > 0)
					XS = XS + MyVariables.fi[33] * InterpolateEPDL97_034.XSINT517[i];
				if (MyVariables.Entry[34] > 0)
					XS = XS + MyVariables.fi[34] * InterpolateEPDL97_035.XSINT517[i];
				if (MyVariables.Entry[35] > 0)
					XS = XS + MyVariables.fi[35] * InterpolateEPDL97_036.XSINT517[i];
				if (MyVariables.Entry[36] > 0)
					XS = XS + MyVariables.fi[36] * InterpolateEPDL97_037.XSINT517[i];
				if (MyVariables.Entry[37] > 0)
					XS = XS + MyVariables.fi[37] * InterpolateEPDL97_038.XSINT517[i];
				if (MyVariables.Entry[38] > 0)
					XS = XS + MyVariables.fi[38] * InterpolateEPDL97_039.XSINT517[i];
				if (MyVariables.Entry[39] > 0)
					XS = XS + MyVariables.fi[39] * InterpolateEPDL97_040.XSINT517[i];
				if (MyVariables.Entry[40] > 0)
					XS = XS + MyVariables.fi[40] * InterpolateEPDL97_041.XSINT517[i];
				if (MyVariables.Entry[41] > 0)
					XS = XS + MyVariables.fi[41] * InterpolateEPDL97_042.XSINT517[i];
				if (MyVariables.Entry[42] > 0)
					XS = XS + MyVariables.fi[42] * InterpolateEPDL97_043.XSINT517[i];
				if (MyVariables.Entry[43] > 0)
					XS = XS + MyVariables.fi[43] * InterpolateEPDL97_044.XSINT517[i];
				if (MyVariables.Entry[44] > 0)
					XS = XS + MyVariables.fi[44] * InterpolateEPDL97_045.XSINT517[i];
				if (MyVariables.Entry[45] > 0)
					XS = XS + MyVariables.fi[45] * InterpolateEPDL97_046.XSINT517[i];
				if (MyVariables.Entry[46] > 0)
					XS = XS + MyVariables.fi[46] * InterpolateEPDL97_047.XSINT517[i];
				if (MyVariables.Entry[47] > 0)
					XS = XS + MyVariables.fi[47] * InterpolateEPDL97_048.XSINT517[i];
				if (MyVariables.Entry[48] > 0)
					XS = XS + MyVariables.fi[48] * InterpolateEPDL97_049.XSINT517[i];
				if (MyVariables.Entry[49] > 0)
					XS = XS + MyVariables.fi[49] * InterpolateEPDL97_050.XSINT517[i];
				if (MyVariables.Entry[50] > 0)
					XS = XS + MyVariables.fi[50] * InterpolateEPDL97_051.XSINT517[i];
				if (MyVariables.Entry[51] > 0)
					XS = XS + MyVariables.fi[51] * InterpolateEPDL97_052.XSINT517[i];
				if (MyVariables.Entry[52] > 0)
					XS = XS + MyVariables.fi[52] * InterpolateEPDL97_053.XSINT517[i];
				if (MyVariables.Entry[53] > 0)
					XS = XS + MyVariables.fi[53] * InterpolateEPDL97_054.XSINT517[i];
				if (MyVariables.Entry[54] > 0)
					XS = XS + MyVariables.fi[54] * InterpolateEPDL97_055.XSINT517[i];
				if (MyVariables.Entry[55] > 0)
					XS = XS + MyVariables.fi[55] * InterpolateEPDL97_056.XSINT517[i];
				if (MyVariables.Entry[56] > 0)
					XS = XS + MyVariables.fi[56] * InterpolateEPDL97_057.XSINT517[i];
				if (MyVariables.Entry[57] > 0)
					XS = XS + MyVariables.fi[57] * InterpolateEPDL97_058.XSINT517[i];
				if (MyVariables.Entry[58] > 0)
					XS = XS + MyVariables.fi[58] * InterpolateEPDL97_059.XSINT517[i];
				if (MyVariables.Entry[59] > 0)
					XS = XS + MyVariables.fi[59] * InterpolateEPDL97_060.XSINT517[i];
				if (MyVariables.Entry[60] > 0)
					XS = XS + MyVariables.fi[60] * InterpolateEPDL97_061.XSINT517[i];
				if (MyVariables.Entry[61] > 0)
					XS = XS + MyVariables.fi[61] * InterpolateEPDL97_062.XSINT517[i];
				if (MyVariables.Entry[62] > 0)
					XS = XS + MyVariables.fi[62] * InterpolateEPDL97_063.XSINT517[i];
				if (MyVariables.Entry[63] > 0)
					XS = XS + MyVariables.fi[63] * InterpolateEPDL97_064.XSINT517[i];
				if (MyVariables.Entry[64] > 0)
					XS = XS + MyVariables.fi[64] * InterpolateEPDL97_065.XSINT517[i];
				if (MyVariables.Entry[65] > 0)
					XS = XS + MyVariables.fi[65] * InterpolateEPDL97_066.XSINT517[i];
				// The terms still accumulate in ascending slot order, matching the EPICS2017 loop.
				// The two libraries' results are therefore built the same way, term by term.
				if (MyVariables.Entry[66] > 0)
					XS = XS + MyVariables.fi[66] * InterpolateEPDL97_067.XSINT517[i];
				if (MyVariables.Entry[67] > 0)
					XS = XS + MyVariables.fi[67] * InterpolateEPDL97_068.XSINT517[i];
				if (MyVariables.Entry[68] > 0)
					XS = XS + MyVariables.fi[68] * InterpolateEPDL97_069.XSINT517[i];
				if (MyVariables.Entry[69] > 0)
					XS = XS + MyVariables.fi[69] * InterpolateEPDL97_070.XSINT517[i];
				if (MyVariables.Entry[70] > 0)
					XS = XS + MyVariables.fi[70] * InterpolateEPDL97_071.XSINT517[i];
				if (MyVariables.Entry[71] > 0)
					XS = XS + MyVariables.fi[71] * InterpolateEPDL97_072.XSINT517[i];
				if (MyVariables.Entry[72] > 0)
					XS = XS + MyVariables.fi[72] * InterpolateEPDL97_073.XSINT517[i];
				if (MyVariables.Entry[73] > 0)
					XS = XS + MyVariables.fi[73] * InterpolateEPDL97_074.XSINT517[i];
				if (MyVariables.Entry[74] > 0)
					XS = XS + MyVariables.fi[74] * InterpolateEPDL97_075.XSINT517[i];
				if (MyVariables.Entry[75] > 0)
					XS = XS + MyVariables.fi[75] * InterpolateEPDL97_076.XSINT517[i];
				if (MyVariables.Entry[76] > 0)
					XS = XS + MyVariables.fi[76] * InterpolateEPDL97_077.XSINT517[i];
				if (MyVariables.Entry[77] > 0)
					XS = XS + MyVariables.fi[77] * InterpolateEPDL97_078.XSINT517[i];
				if (MyVariables.Entry[78] > 0)
					XS = XS + MyVariables.fi[78] * InterpolateEPDL97_079.XSINT517[i];
				if (MyVariables.Entry[79] > 0)
					XS = XS + MyVariables.fi[79] * InterpolateEPDL97_080.XSINT517[i];
				if (MyVariables.Entry[80] > 0)
					XS = XS + MyVariables.fi[80] * InterpolateEPDL97_081.XSINT517[i];
				if (MyVariables.Entry[81] > 0)
					XS = XS + MyVariables.fi[81] * InterpolateEPDL97_082.XSINT517[i];
				if (MyVariables.Entry[82] > 0)
					XS = XS + MyVariables.fi[82] * InterpolateEPDL97_083.XSINT517[i];
				if (MyVariables.Entry[83] > 0)
					XS = XS + MyVariables.fi[83] * InterpolateEPDL97_084.XSINT517[i];
				if (MyVariables.Entry[84] > 0)
					XS = XS + MyVariables.fi[84] * InterpolateEPDL97_085.XSINT517[i];
				if (MyVariables.Entry[85] > 0)
					XS = XS + MyVariables.fi[85] * InterpolateEPDL97_086.XSINT517[i];
				if (MyVariables.Entry[86] > 0)
					XS = XS + MyVariables.fi[86] * InterpolateEPDL97_087.XSINT517[i];
				if (MyVariables.Entry[87] > 0)
					XS = XS + MyVariables.fi[87] * InterpolateEPDL97_088.XSINT517[i];
				if (MyVariables.Entry[88] > 0)
					XS = XS + MyVariables.fi[88] * InterpolateEPDL97_089.XSINT517[i];
				if (MyVariables.Entry[89] > 0)
					XS = XS + MyVariables.fi[89] * InterpolateEPDL97_090.XSINT517[i];
				if (MyVariables.Entry[90] > 0)
					XS = XS + MyVariables.fi[90] * InterpolateEPDL97_091.XSINT517[i];
				if (MyVariables.Entry[91] > 0)
					XS = XS + MyVariables.fi[91] * InterpolateEPDL97_092.XSINT517[i];
				if (MyVariables.Entry[92] > 0)
					XS = XS + MyVariables.fi[92] * InterpolateEPDL97_093.XSINT517[i];
				if (MyVariables.Entry[93] > 0)
					XS = XS + MyVariables.fi[93] * InterpolateEPDL97_094.XSINT517[i];
				if (MyVariables.Entry[94] > 0)
					XS = XS + MyVariables.fi[94] * InterpolateEPDL97_095.XSINT517[i];
				if (MyVariables.Entry[95] > 0)
					XS = XS + MyVariables.fi[95] * InterpolateEPDL97_096.XSINT517[i];
				if (MyVariables.Entry[96] > 0)
					XS = XS + MyVariables.fi[96] * InterpolateEPDL97_097.XSINT517[i];
				if (MyVariables.Entry[97] > 0)
					XS = XS + MyVariables.fi[97] * InterpolateEPDL97_098.XSINT517[i];
				if (MyVariables.Entry[98] > 0)
					XS = XS + MyVariables.fi[98] * InterpolateEPDL97_099.XSINT517[i];
				// Slot 99 reads class 100, the last one, so this method also needs Entry to have
				// at least 100 items.
				if (MyVariables.Entry[99] > 0)
					XS = XS + MyVariables.fi[99] * InterpolateEPDL97_100.XSINT517[i];

				// Adds exactly one value per pass, so after the loop XS517.Count equals
				// EnergyList.Count, and index i in both lists refers to the same energy point.
				MyVariables.XS517.Add(XS);
			}
		}

		// This function does the Implementation
		public static void Implement()
		{
			// Only the EPICS2017 button's Checked state is tested. Whenever it is not checked, for
			// any reason, the EPDL97 path runs. The choice is read at call time, so changing the
			// button later has no effect until Implement is called again.
			if (MyControlsChangeable.libraryRadioButtonEPICS2017.Checked)
				InterpolateXS517.EPICS2017();
			else
				InterpolateXS517.EPDL97();
		}
	}
}
