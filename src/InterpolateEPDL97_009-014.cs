/*
 * Builds, for each of six EPDL97 data sets, per-energy value lists on the shared
 * MyVariables.EnergyList grid, plus a table of edge energies with subshell labels. Each static
 * class reads the EN/XS tables of its matching EPDL97_0xx class. InterpolateLinear passes each
 * table pair with the grid to MyMethodsInterpolation.LinearImplement, and GetXS501 then adds five
 * of those lists index by index into XSINT501. GetXrayAbsorptionEnergies appends the first energy
 * of each table from 534 onward next to a fixed label, and ClearLists empties the stored lists.
 * All state lives in public static lists, so each class holds one result set at a time, and the
 * grid must be set before InterpolateLinear and must not grow before GetXS501.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Linq;
using System.Drawing.Imaging;

namespace ObriTra
{
	/// <summary>
	/// Holds the results for EPDL97_009, whose four edge tables, 534 through 537, are both folded
	/// into XSINT522 and listed as edges.
	/// </summary>
	internal class InterpolateEPDL97_009
	{
		/// <summary>
		/// Rebuilds XSINT501 from scratch: it clears the list, then for each grid index e adds
		/// XSINT502[e] + XSINT504[e] + XSINT515[e] + XSINT517[e] + XSINT522[e]. For example, 1.0,
		/// 2.0, 0.5, 0.25 and 3.0 give 6.75. It must run after InterpolateLinear, because if any of
		/// the five lists is shorter than MyVariables.EnergyList the indexer throws
		/// ArgumentOutOfRangeException. An empty grid leaves XSINT501 empty.
		/// </summary>
		public static void GetXS501()
		{
			InterpolateEPDL97_009.XSINT501.Clear();
			// The loop bound comes from the grid, not from the five lists, so any entries past the
			// grid length are ignored.
			for (int e = 0; e < MyVariables.EnergyList.Count; e++)
			{
				InterpolateEPDL97_009.XSINT501.Add(InterpolateEPDL97_009.XSINT502[e] + InterpolateEPDL97_009.XSINT504[e] + InterpolateEPDL97_009.XSINT515[e] + InterpolateEPDL97_009.XSINT517[e] + InterpolateEPDL97_009.XSINT522[e]);
			}
		}

		/// <summary>
		/// Replaces each XSINT list with a new list built from what
		/// MyMethodsInterpolation.LinearImplement returns for one EN/XS pair of EPDL97_009 and a
		/// fresh array copy of MyVariables.EnergyList. The fields get new list objects, so code
		/// that kept a reference to an earlier list still sees the old values.
		/// </summary>
		public static void InterpolateLinear()
		{
			InterpolateEPDL97_009.XSINT502 = MyMethodsInterpolation.LinearImplement(EPDL97_009.EN502, EPDL97_009.XS502, MyVariables.EnergyList.ToArray()).ToList<double>();
			InterpolateEPDL97_009.XSINT504 = MyMethodsInterpolation.LinearImplement(EPDL97_009.EN504, EPDL97_009.XS504, MyVariables.EnergyList.ToArray()).ToList<double>();
			InterpolateEPDL97_009.XSINT515 = MyMethodsInterpolation.LinearImplement(EPDL97_009.EN515, EPDL97_009.XS515, MyVariables.EnergyList.ToArray()).ToList<double>();
			InterpolateEPDL97_009.XSINT517 = MyMethodsInterpolation.LinearImplement(EPDL97_009.EN517, EPDL97_009.XS517, MyVariables.EnergyList.ToArray()).ToList<double>();
			// XSINT522 is seeded from the 534 table alone. Each line below passes it, together
			// with one more table result, to MyMethodsSystemProcesses.AddListSubToMain and stores
			// what comes back. This plain assignment must therefore come first; placed later, it
			// would discard the earlier steps.
			InterpolateEPDL97_009.XSINT522 = MyMethodsInterpolation.LinearImplement(EPDL97_009.EN534, EPDL97_009.XS534, MyVariables.EnergyList.ToArray()).ToList<double>();
			// The 535, 536 and 537 tables are each folded in with one call. These are the same
			// tables whose first energies GetXrayAbsorptionEnergies lists as edges.
			InterpolateEPDL97_009.XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(InterpolateEPDL97_009.XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_009.EN535, EPDL97_009.XS535, MyVariables.EnergyList.ToArray()).ToList<double>());
			InterpolateEPDL97_009.XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(InterpolateEPDL97_009.XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_009.EN536, EPDL97_009.XS536, MyVariables.EnergyList.ToArray()).ToList<double>());
			InterpolateEPDL97_009.XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(InterpolateEPDL97_009.XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_009.EN537, EPDL97_009.XS537, MyVariables.EnergyList.ToArray()).ToList<double>());
		}

		/// <summary>
		/// Appends one energy and one label per edge table, so XrayEdgeEnergies[i] pairs with
		/// XrayEdgeLabels[i] and both sets of adds must stay in matching order. Nothing is cleared
		/// first, so a second call without ClearLists in between doubles both lists.
		/// </summary>
		public static void GetXrayAbsorptionEnergies()
		{
			// The first entry of each table is taken as its edge energy. An empty table makes this
			// index throw.
			InterpolateEPDL97_009.XrayEdgeEnergies.Add(EPDL97_009.EN534[0]);
			InterpolateEPDL97_009.XrayEdgeEnergies.Add(EPDL97_009.EN535[0]);
			InterpolateEPDL97_009.XrayEdgeEnergies.Add(EPDL97_009.EN536[0]);
			InterpolateEPDL97_009.XrayEdgeEnergies.Add(EPDL97_009.EN537[0]);
			// Labels follow the order of the energies above: 534 with K, 535 with L1, 536 with L2
			// and 537 with L3.
			InterpolateEPDL97_009.XrayEdgeLabels.Add("K (1S1/2)");
			InterpolateEPDL97_009.XrayEdgeLabels.Add("L1 (2S1/2)");
			InterpolateEPDL97_009.XrayEdgeLabels.Add("L2 (2P1/2)");
			InterpolateEPDL97_009.XrayEdgeLabels.Add("L3 (2P3/2)");
		}

		/// <summary>
		/// Empties the lists in place rather than replacing them, so references held elsewhere also
		/// see them empty. XSINT501 is left as is, and GetXS501 empties it itself; calling GetXS501
		/// after this without InterpolateLinear throws unless the grid is empty.
		/// </summary>
		public static void ClearLists()
		{
			InterpolateEPDL97_009.XSINT502.Clear();
			InterpolateEPDL97_009.XSINT504.Clear();
			InterpolateEPDL97_009.XSINT515.Clear();
			InterpolateEPDL97_009.XSINT517.Clear();
			InterpolateEPDL97_009.XSINT522.Clear();
			InterpolateEPDL97_009.XrayEdgeEnergies.Clear();
			InterpolateEPDL97_009.XrayEdgeLabels.Clear();
		}

		/// <summary>
		/// Values from the 502 table, one per MyVariables.EnergyList entry after InterpolateLinear.
		/// XSINT504, XSINT515 and XSINT517 follow the same layout.
		/// </summary>
		public static List<double> XSINT502 = new List<double>();

		public static List<double> XSINT504 = new List<double>();

		public static List<double> XSINT515 = new List<double>();

		public static List<double> XSINT517 = new List<double>();

		/// <summary>
		/// Combined result of all edge tables of this class, built by InterpolateLinear rather than
		/// read from a single table.
		/// </summary>
		public static List<double> XSINT522 = new List<double>();

		/// <summary>
		/// Edge energies in the order they were added, parallel to XrayEdgeLabels.
		/// </summary>
		public static List<double> XrayEdgeEnergies = new List<double>();

		public static List<string> XrayEdgeLabels = new List<string>();

		/// <summary>
		/// The five-term sum written by GetXS501; it stays empty until that method runs.
		/// </summary>
		public static List<double> XSINT501 = new List<double>();

	}

	/// <summary>
	/// Same layout and call order as InterpolateEPDL97_009, reading EPDL97_010 with the same four
	/// edge tables.
	/// </summary>
	internal class InterpolateEPDL97_010
	{
		/// <summary>
		/// Same sum as InterpolateEPDL97_009.GetXS501, taken over this class's own lists, so
		/// InterpolateLinear on this class must run first.
		/// </summary>
		public static void GetXS501()
		{
			InterpolateEPDL97_010.XSINT501.Clear();
			for (int e = 0; e < MyVariables.EnergyList.Count; e++)
			{
				// If all five lists hold 0.1 at some index, that grid point gets 0.5.
				InterpolateEPDL97_010.XSINT501.Add(InterpolateEPDL97_010.XSINT502[e] + InterpolateEPDL97_010.XSINT504[e] + InterpolateEPDL97_010.XSINT515[e] + InterpolateEPDL97_010.XSINT517[e] + InterpolateEPDL97_010.XSINT522[e]);
			}
		}

		/// <summary>
		/// Each field gets a new list from the EPDL97_010 tables, and the grid is copied to an
		/// array again on every line.
		/// </summary>
		public static void InterpolateLinear()
		{
			InterpolateEPDL97_010.XSINT502 = MyMethodsInterpolation.LinearImplement(EPDL97_010.EN502, EPDL97_010.XS502, MyVariables.EnergyList.ToArray()).ToList<double>();
			InterpolateEPDL97_010.XSINT504 = MyMethodsInterpolation.LinearImplement(EPDL97_010.EN504, EPDL97_010.XS504, MyVariables.EnergyList.ToArray()).ToList<double>();
			InterpolateEPDL97_010.XSINT515 = MyMethodsInterpolation.LinearImplement(EPDL97_010.EN515, EPDL97_010.XS515, MyVariables.EnergyList.ToArray()).ToList<double>();
			InterpolateEPDL97_010.XSINT517 = MyMethodsInterpolation.LinearImplement(EPDL97_010.EN517, EPDL97_010.XS517, MyVariables.EnergyList.ToArray()).ToList<double>();
			// Seeds XSINT522 from 534 alone; the three AddListSubToMain calls below each fold in
			// one more table.
			InterpolateEPDL97_010.XSINT522 = MyMethodsInterpolation.LinearImplement(EPDL97_010.EN534, EPDL97_010.XS534, MyVariables.EnergyList.ToArray()).ToList<double>();
			InterpolateEPDL97_010.XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(InterpolateEPDL97_010.XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_010.EN535, EPDL97_010.XS535, MyVariables.EnergyList.ToArray()).ToList<double>());
			InterpolateEPDL97_010.XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(InterpolateEPDL97_010.XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_010.EN536, EPDL97_010.XS536, MyVariables.EnergyList.ToArray()).ToList<double>());
			InterpolateEPDL97_010.XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(InterpolateEPDL97_010.XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_010.EN537, EPDL97_010.XS537, MyVariables.EnergyList.ToArray()).ToList<double>());
		}

		/// <summary>
		/// Appends four energy/label pairs in matching order. Call ClearLists first to avoid
		/// repeats.
		/// </summary>
		public static void GetXrayAbsorptionEnergies()
		{
			// Index 0 of each table must exist, or the call throws.
			InterpolateEPDL97_010.XrayEdgeEnergies.Add(EPDL97_010.EN534[0]);
			InterpolateEPDL97_010.XrayEdgeEnergies.Add(EPDL97_010.EN535[0]);
			InterpolateEPDL97_010.XrayEdgeEnergies.Add(EPDL97_010.EN536[0]);
			InterpolateEPDL97_010.XrayEdgeEnergies.Add(EPDL97_010.EN537[0]);
			InterpolateEPDL97_010.XrayEdgeLabels.Add("K (1S1/2)");
			InterpolateEPDL97_010.XrayEdgeLabels.Add("L1 (2S1/2)");
			InterpolateEPDL97_010.XrayEdgeLabels.Add("L2 (2P1/2)");
			InterpolateEPDL97_010.XrayEdgeLabels.Add("L3 (2P3/2)");
		}

		/// <summary>
		/// Clears in place. XSINT501 is kept and is rebuilt by GetXS501.
		/// </summary>
		public static void ClearLists()
		{
			InterpolateEPDL97_010.XSINT502.Clear();
			InterpolateEPDL97_010.XSINT504.Clear();
			InterpolateEPDL97_010.XSINT515.Clear();
			InterpolateEPDL97_010.XSINT517.Clear();
			InterpolateEPDL97_010.XSINT522.Clear();
			InterpolateEPDL97_010.XrayEdgeEnergies.Clear();
			InterpolateEPDL97_010.XrayEdgeLabels.Clear();
		}

		public static List<double> XSINT502 = new List<double>();

		public static List<double> XSINT504 = new List<double>();

		public static List<double> XSINT515 = new List<double>();

		public static List<double> XSINT517 = new List<double>();

		/// <summary>
		/// Holds the combined 534 to 537 result for this class.
		/// </summary>
		public static List<double> XSINT522 = new List<double>();

		public static List<double> XrayEdgeEnergies = new List<double>();

		public static List<string> XrayEdgeLabels = new List<string>();

		public static List<double> XSINT501 = new List<double>();

	}

	/// <summary>
	/// Reads EPDL97_011, which has a fifth edge table, 538, so XSINT522 takes one more fold step
	/// and the edge lists get one more pair than in InterpolateEPDL97_009 and 010.
	/// </summary>
	internal class InterpolateEPDL97_011
	{
		/// <summary>
		/// Same five-term sum. The extra edge table reaches XSINT501 only through XSINT522.
		/// </summary>
		public static void GetXS501()
		{
			InterpolateEPDL97_011.XSINT501.Clear();
			for (int e = 0; e < MyVariables.EnergyList.Count; e++)
			{
				InterpolateEPDL97_011.XSINT501.Add(InterpolateEPDL97_011.XSINT502[e] + InterpolateEPDL97_011.XSINT504[e] + InterpolateEPDL97_011.XSINT515[e] + InterpolateEPDL97_011.XSINT517[e] + InterpolateEPDL97_011.XSINT522[e]);
			}
		}

		/// <summary>
		/// Same pattern as the earlier classes, with one more fold step for the 538 table.
		/// </summary>
		public static void InterpolateLinear()
		{
			InterpolateEPDL97_011.XSINT502 = MyMethodsInterpolation.LinearImplement(EPDL97_011.EN502, EPDL97_011.XS502, MyVariables.EnergyList.ToArray()).ToList<double>();
			InterpolateEPDL97_011.XSINT504 = MyMethodsInterpolation.LinearImplement(EPDL97_011.EN504, EPDL97_011.XS504, MyVariables.EnergyList.ToArray()).ToList<double>();
			InterpolateEPDL97_011.XSINT515 = MyMethodsInterpolation.LinearImplement(EPDL97_011.EN515, EPDL97_011.XS515, MyVariables.EnergyList.ToArray()).ToList<double>();
			InterpolateEPDL97_011.XSINT517 = MyMethodsInterpolation.LinearImplement(EPDL97_011.EN517, EPDL97_011.XS517, MyVariables.EnergyList.ToArray()).ToList<double>();
			InterpolateEPDL97_011.XSINT522 = MyMethodsInterpolation.LinearImplement(EPDL97_011.EN534, EPDL97_011.XS534, MyVariables.EnergyList.ToArray()).ToList<double>();
			InterpolateEPDL97_011.XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(InterpolateEPDL97_011.XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_011.EN535, EPDL97_011.XS535, MyVariables.EnergyList.ToArray()).ToList<double>());
			InterpolateEPDL97_011.XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(InterpolateEPDL97_011.XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_011.EN536, EPDL97_011.XS536, MyVariables.EnergyList.ToArray()).ToList<double>());
			InterpolateEPDL97_011.XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(InterpolateEPDL97_011.XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_011.EN537, EPDL97_011.XS537, MyVariables.EnergyList.ToArray()).ToList<double>());
			// The 538 step, like the others, has to come after the seeding line from 534.
			InterpolateEPDL97_011.XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(InterpolateEPDL97_011.XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_011.EN538, EPDL97_011.XS538, MyVariables.EnergyList.ToArray()).ToList<double>());
		}

		/// <summary>
		/// Appends five energy/label pairs. The fifth energy, from 538, pairs with "M1 (3S1/2)".
		/// </summary>
		public static void GetXrayAbsorptionEnergies()
		{
			InterpolateEPDL97_011.XrayEdgeEnergies.Add(EPDL97_011.EN534[0]);
			InterpolateEPDL97_011.XrayEdgeEnergies.Add(EPDL97_011.EN535[0]);
			InterpolateEPDL97_011.XrayEdgeEnergies.Add(EPDL97_011.EN536[0]);
			InterpolateEPDL97_011.XrayEdgeEnergies.Add(EPDL97_011.EN537[0]);
			InterpolateEPDL97_011.XrayEdgeEnergies.Add(EPDL97_011.EN538[0]);
			InterpolateEPDL97_011.XrayEdgeLabels.Add("K (1S1/2)");
			InterpolateEPDL97_011.XrayEdgeLabels.Add("L1 (2S1/2)");
			InterpolateEPDL97_011.XrayEdgeLabels.Add("L2 (2P1/2)");
			InterpolateEPDL97_011.XrayEdgeLabels.Add("L3 (2P3/2)");
			// This label must stay last so that index 4 matches the 538 energy added above.
			InterpolateEPDL97_011.XrayEdgeLabels.Add("M1 (3S1/2)");
		}

		/// <summary>
		/// Clears the same seven lists as the other classes, emptying them rather than replacing
		/// them.
		/// </summary>
		public static void ClearLists()
		{
			InterpolateEPDL97_011.XSINT502.Clear();
			InterpolateEPDL97_011.XSINT504.Clear();
			InterpolateEPDL97_011.XSINT515.Clear();
			InterpolateEPDL97_011.XSINT517.Clear();
			InterpolateEPDL97_011.XSINT522.Clear();
			InterpolateEPDL97_011.XrayEdgeEnergies.Clear();
			InterpolateEPDL97_011.XrayEdgeLabels.Clear();
		}

		public static List<double> XSINT502 = new List<double>();

		public static List<double> XSINT504 = new List<double>();

		public static List<double> XSINT515 = new List<double>();

		public static List<double> XSINT517 = new List<double>();

		/// <summary>
		/// After InterpolateLinear, this holds the combined result of five edge tables, 534 through
		/// 538.
		/// </summary>
		public static List<double> XSINT522 = new List<double>();

		public static List<double> XrayEdgeEnergies = new List<double>();

		public static List<string> XrayEdgeLabels = new List<string>();

		public static List<double> XSINT501 = new List<double>();

	}

	/// <summary>
	/// Uses the same five edge tables and labels as InterpolateEPDL97_011, read from EPDL97_012.
	/// </summary>
	internal class InterpolateEPDL97_012
	{
		/// <summary>
		/// Sums per grid index. It throws if InterpolateLinear on this class has not filled the
		/// five lists to the grid length.
		/// </summary>
		public static void GetXS501()
		{
			InterpolateEPDL97_012.XSINT501.Clear();
			for (int e = 0; e < MyVariables.EnergyList.Count; e++)
			{
				InterpolateEPDL97_012.XSINT501.Add(InterpolateEPDL97_012.XSINT502[e] + InterpolateEPDL97_012.XSINT504[e] + InterpolateEPDL97_012.XSINT515[e] + InterpolateEPDL97_012.XSINT517[e] + InterpolateEPDL97_012.XSINT522[e]);
			}
		}

		/// <summary>
		/// Rebuilds all five XSINT lists; XSINT522 gathers 534 through 538 in five steps.
		/// </summary>
		public static void InterpolateLinear()
		{
			InterpolateEPDL97_012.XSINT502 = MyMethodsInterpolation.LinearImplement(EPDL97_012.EN502, EPDL97_012.XS502, MyVariables.EnergyList.ToArray()).ToList<double>();
			InterpolateEPDL97_012.XSINT504 = MyMethodsInterpolation.LinearImplement(EPDL97_012.EN504, EPDL97_012.XS504, MyVariables.EnergyList.ToArray()).ToList<double>();
			InterpolateEPDL97_012.XSINT515 = MyMethodsInterpolation.LinearImplement(EPDL97_012.EN515, EPDL97_012.XS515, MyVariables.EnergyList.ToArray()).ToList<double>();
			InterpolateEPDL97_012.XSINT517 = MyMethodsInterpolation.LinearImplement(EPDL97_012.EN517, EPDL97_012.XS517, MyVariables.EnergyList.ToArray()).ToList<double>();
			// Seeding line that the four AddListSubToMain lines below build on.
			InterpolateEPDL97_012.XSINT522 = MyMethodsInterpolation.LinearImplement(EPDL97_012.EN534, EPDL97_012.XS534, MyVariables.EnergyList.ToArray()).ToList<double>();
			InterpolateEPDL97_012.XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(InterpolateEPDL97_012.XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_012.EN535, EPDL97_012.XS535, MyVariables.EnergyList.ToArray()).ToList<double>());
			InterpolateEPDL97_012.XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(InterpolateEPDL97_012.XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_012.EN536, EPDL97_012.XS536, MyVariables.EnergyList.ToArray()).ToList<double>());
			InterpolateEPDL97_012.XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(InterpolateEPDL97_012.XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_012.EN537, EPDL97_012.XS537, MyVariables.EnergyList.ToArray()).ToList<double>());
			InterpolateEPDL97_012.XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(InterpolateEPDL97_012.XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_012.EN538, EPDL97_012.XS538, MyVariables.EnergyList.ToArray()).ToList<double>());
		}

		/// <summary>
		/// Each call adds five entries to both edge lists, so they grow by five per call unless
		/// ClearLists runs between calls.
		/// </summary>
		public static void GetXrayAbsorptionEnergies()
		{
			InterpolateEPDL97_012.XrayEdgeEnergies.Add(EPDL97_012.EN534[0]);
			InterpolateEPDL97_012.XrayEdgeEnergies.Add(EPDL97_012.EN535[0]);
			InterpolateEPDL97_012.XrayEdgeEnergies.Add(EPDL97_012.EN536[0]);
			InterpolateEPDL97_012.XrayEdgeEnergies.Add(EPDL97_012.EN537[0]);
			InterpolateEPDL97_012.XrayEdgeEnergies.Add(EPDL97_012.EN538[0]);
			InterpolateEPDL97_012.XrayEdgeLabels.Add("K (1S1/2)");
			InterpolateEPDL97_012.XrayEdgeLabels.Add("L1 (2S1/2)");
			InterpolateEPDL97_012.XrayEdgeLabels.Add("L2 (2P1/2)");
			InterpolateEPDL97_012.XrayEdgeLabels.Add("L3 (2P3/2)");
			InterpolateEPDL97_012.XrayEdgeLabels.Add("M1 (3S1/2)");
		}

		/// <summary>
		/// Clears in place. GetXS501 must not follow before InterpolateLinear refills the lists,
		/// unless the grid is empty.
		/// </summary>
		public static void ClearLists()
		{
			InterpolateEPDL97_012.XSINT502.Clear();
			InterpolateEPDL97_012.XSINT504.Clear();
			InterpolateEPDL97_012.XSINT515.Clear();
			InterpolateEPDL97_012.XSINT517.Clear();
			InterpolateEPDL97_012.XSINT522.Clear();
			InterpolateEPDL97_012.XrayEdgeEnergies.Clear();
			InterpolateEPDL97_012.XrayEdgeLabels.Clear();
		}

		public static List<double> XSINT502 = new List<double>();

		public static List<double> XSINT504 = new List<double>();

		public static List<double> XSINT515 = new List<double>();

		public static List<double> XSINT517 = new List<double>();

		/// <summary>
		/// Combined result of the 534 to 538 tables for EPDL97_012.
		/// </summary>
		public static List<double> XSINT522 = new List<double>();

		public static List<double> XrayEdgeEnergies = new List<double>();

		public static List<string> XrayEdgeLabels = new List<string>();

		public static List<double> XSINT501 = new List<double>();

	}

	/// <summary>
	/// Reads EPDL97_013, which adds the 539 and 540 tables, giving seven edge tables and seven
	/// labels.
	/// </summary>
	internal class InterpolateEPDL97_013
	{
		/// <summary>
		/// Same five-term sum. XSINT522 here already carries all seven edge tables.
		/// </summary>
		public static void GetXS501()
		{
			InterpolateEPDL97_013.XSINT501.Clear();
			for (int e = 0; e < MyVariables.EnergyList.Count; e++)
			{
				InterpolateEPDL97_013.XSINT501.Add(InterpolateEPDL97_013.XSINT502[e] + InterpolateEPDL97_013.XSINT504[e] + InterpolateEPDL97_013.XSINT515[e] + InterpolateEPDL97_013.XSINT517[e] + InterpolateEPDL97_013.XSINT522[e]);
			}
		}

		/// <summary>
		/// Seven tables feed XSINT522: one seeding call and six AddListSubToMain steps.
		/// </summary>
		public static void InterpolateLinear()
		{
			InterpolateEPDL97_013.XSINT502 = MyMethodsInterpolation.LinearImplement(EPDL97_013.EN502, EPDL97_013.XS502, MyVariables.EnergyList.ToArray()).ToList<double>();
			InterpolateEPDL97_013.XSINT504 = MyMethodsInterpolation.LinearImplement(EPDL97_013.EN504, EPDL97_013.XS504, MyVariables.EnergyList.ToArray()).ToList<double>();
			InterpolateEPDL97_013.XSINT515 = MyMethodsInterpolation.LinearImplement(EPDL97_013.EN515, EPDL97_013.XS515, MyVariables.EnergyList.ToArray()).ToList<double>();
			InterpolateEPDL97_013.XSINT517 = MyMethodsInterpolation.LinearImplement(EPDL97_013.EN517, EPDL97_013.XS517, MyVariables.EnergyList.ToArray()).ToList<double>();
			InterpolateEPDL97_013.XSINT522 = MyMethodsInterpolation.LinearImplement(EPDL97_013.EN534, EPDL97_013.XS534, MyVariables.EnergyList.ToArray()).ToList<double>();
			InterpolateEPDL97_013.XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(InterpolateEPDL97_013.XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_013.EN535, EPDL97_013.XS535, MyVariables.EnergyList.ToArray()).ToList<double>());
			InterpolateEPDL97_013.XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(InterpolateEPDL97_013.XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_013.EN536, EPDL97_013.XS536, MyVariables.EnergyList.ToArray()).ToList<double>());
			InterpolateEPDL97_013.XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(InterpolateEPDL97_013.XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_013.EN537, EPDL97_013.XS537, MyVariables.EnergyList.ToArray()).ToList<double>());
			InterpolateEPDL97_013.XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(InterpolateEPDL97_013.XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_013.EN538, EPDL97_013.XS538, MyVariables.EnergyList.ToArray()).ToList<double>());
			// The 539 and 540 steps are the two that InterpolateEPDL97_011 and 012 do not have.
			// Each has a matching energy and label in GetXrayAbsorptionEnergies.
			InterpolateEPDL97_013.XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(InterpolateEPDL97_013.XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_013.EN539, EPDL97_013.XS539, MyVariables.EnergyList.ToArray()).ToList<double>());
			InterpolateEPDL97_013.XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(InterpolateEPDL97_013.XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_013.EN540, EPDL97_013.XS540, MyVariables.EnergyList.ToArray()).ToList<double>());
		}

		/// <summary>
		/// Appends seven pairs. Index 5 pairs the 539 energy with "M2 (3P1/2)", and index 6 pairs
		/// the 540 energy with "M3 (3P3/2)".
		/// </summary>
		public static void GetXrayAbsorptionEnergies()
		{
			InterpolateEPDL97_013.XrayEdgeEnergies.Add(EPDL97_013.EN534[0]);
			InterpolateEPDL97_013.XrayEdgeEnergies.Add(EPDL97_013.EN535[0]);
			InterpolateEPDL97_013.XrayEdgeEnergies.Add(EPDL97_013.EN536[0]);
			InterpolateEPDL97_013.XrayEdgeEnergies.Add(EPDL97_013.EN537[0]);
			InterpolateEPDL97_013.XrayEdgeEnergies.Add(EPDL97_013.EN538[0]);
			InterpolateEPDL97_013.XrayEdgeEnergies.Add(EPDL97_013.EN539[0]);
			InterpolateEPDL97_013.XrayEdgeEnergies.Add(EPDL97_013.EN540[0]);
			InterpolateEPDL97_013.XrayEdgeLabels.Add("K (1S1/2)");
			InterpolateEPDL97_013.XrayEdgeLabels.Add("L1 (2S1/2)");
			InterpolateEPDL97_013.XrayEdgeLabels.Add("L2 (2P1/2)");
			InterpolateEPDL97_013.XrayEdgeLabels.Add("L3 (2P3/2)");
			InterpolateEPDL97_013.XrayEdgeLabels.Add("M1 (3S1/2)");
			InterpolateEPDL97_013.XrayEdgeLabels.Add("M2 (3P1/2)");
			InterpolateEPDL97_013.XrayEdgeLabels.Add("M3 (3P3/2)");
		}

		/// <summary>
		/// Empties the XSINT and edge lists in place; XSINT501 is rebuilt only by GetXS501.
		/// </summary>
		public static void ClearLists()
		{
			InterpolateEPDL97_013.XSINT502.Clear();
			InterpolateEPDL97_013.XSINT504.Clear();
			InterpolateEPDL97_013.XSINT515.Clear();
			InterpolateEPDL97_013.XSINT517.Clear();
			InterpolateEPDL97_013.XSINT522.Clear();
			InterpolateEPDL97_013.XrayEdgeEnergies.Clear();
			InterpolateEPDL97_013.XrayEdgeLabels.Clear();
		}

		public static List<double> XSINT502 = new List<double>();

		public static List<double> XSINT504 = new List<double>();

		public static List<double> XSINT515 = new List<double>();

		public static List<double> XSINT517 = new List<double>();

		/// <summary>
		/// Combined result of the 534 to 540 tables after InterpolateLinear.
		/// </summary>
		public static List<double> XSINT522 = new List<double>();

		public static List<double> XrayEdgeEnergies = new List<double>();

		public static List<string> XrayEdgeLabels = new List<string>();

		/// <summary>
		/// Written only by GetXS501, with one entry per grid energy.
		/// </summary>
		public static List<double> XSINT501 = new List<double>();

	}

	/// <summary>
	/// Uses the same seven edge tables and labels as InterpolateEPDL97_013, read from EPDL97_014.
	/// </summary>
	internal class InterpolateEPDL97_014
	{
		/// <summary>
		/// Sums per grid index, with the same ordering requirement on InterpolateLinear as the
		/// other classes.
		/// </summary>
		public static void GetXS501()
		{
			InterpolateEPDL97_014.XSINT501.Clear();
			for (int e = 0; e < MyVariables.EnergyList.Count; e++)
			{
				InterpolateEPDL97_014.XSINT501.Add(InterpolateEPDL97_014.XSINT502[e] + InterpolateEPDL97_014.XSINT504[e] + InterpolateEPDL97_014.XSINT515[e] + InterpolateEPDL97_014.XSINT517[e] + InterpolateEPDL97_014.XSINT522[e]);
			}
		}

		/// <summary>
		/// Six AddListSubToMain steps after the 534 seed, each with its own copy of the grid array.
		/// </summary>
		public static void InterpolateLinear()
		{
			InterpolateEPDL97_014.XSINT502 = MyMethodsInterpolation.LinearImplement(EPDL97_014.EN502, EPDL97_014.XS502, MyVariables.EnergyList.ToArray()).ToList<double>();
			InterpolateEPDL97_014.XSINT504 = MyMethodsInterpolation.LinearImplement(EPDL97_014.EN504, EPDL97_014.XS504, MyVariables.EnergyList.ToArray()).ToList<double>();
			InterpolateEPDL97_014.XSINT515 = MyMethodsInterpolation.LinearImplement(EPDL97_014.EN515, EPDL97_014.XS515, MyVariables.EnergyList.ToArray()).ToList<double>();
			InterpolateEPDL97_014.XSINT517 = MyMethodsInterpolation.LinearImplement(EPDL97_014.EN517, EPDL97_014.XS517, MyVariables.EnergyList.ToArray()).ToList<double>();
			// Any step placed before this one would be overwritten, since this line assigns rather
			// than combines.
			InterpolateEPDL97_014.XSINT522 = MyMethodsInterpolation.LinearImplement(EPDL97_014.EN534, EPDL97_014.XS534, MyVariables.EnergyList.ToArray()).ToList<double>();
			InterpolateEPDL97_014.XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(InterpolateEPDL97_014.XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_014.EN535, EPDL97_014.XS535, MyVariables.EnergyList.ToArray()).ToList<double>());
			InterpolateEPDL97_014.XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(InterpolateEPDL97_014.XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_014.EN536, EPDL97_014.XS536, MyVariables.EnergyList.ToArray()).ToList<double>());
			InterpolateEPDL97_014.XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(InterpolateEPDL97_014.XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_014.EN537, EPDL97_014.XS537, MyVariables.EnergyList.ToArray()).ToList<double>());
			InterpolateEPDL97_014.XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(InterpolateEPDL97_014.XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_014.EN538, EPDL97_014.XS538, MyVariables.EnergyList.ToArray()).ToList<double>());
			InterpolateEPDL97_014.XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(InterpolateEPDL97_014.XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_014.EN539, EPDL97_014.XS539, MyVariables.EnergyList.ToArray()).ToList<double>());
			InterpolateEPDL97_014.XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(InterpolateEPDL97_014.XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_014.EN540, EPDL97_014.XS540, MyVariables.EnergyList.ToArray()).ToList<double>());
		}

		public static void GetXrayAbsorptionEnergies()
		{
			InterpolateEPDL97_014.XrayEdgeEnergies.Add(EPDL97_014.EN534[0]);
			InterpolateEPDL97_014.XrayEdgeEnergies.Add(EPDL97_014.EN535[0]);
			InterpolateEPDL97_014.XrayEdgeEnergies.Add(EPDL97_014.EN536[0]);
			InterpolateEPDL97_014.XrayEdgeEnergies.Add(EPDL97_014.EN537[0]);
			InterpolateEPDL97_014.XrayEdgeEnergies.Add(EPDL97_014.EN538[0]);
			InterpolateEPDL97_014.XrayEdgeEnergies.Add(EPDL97_014.EN539[0]);
			// The 540 energy is added last, matching the final label "M3 (3P3/2)".
			InterpolateEPDL97_014.XrayEdgeEnergies.Add(EPDL97_014.EN540[0]);
			InterpolateEPDL97_014.XrayEdgeLabels.Add("K (1S1/2)");
			InterpolateEPDL97_014.XrayEdgeLabels.Add("L1 (2S1/2)");
			InterpolateEPDL97_014.XrayEdgeLabels.Add("L2 (2P1/2)");
			InterpolateEPDL97_014.XrayEdgeLabels.Add("L3 (2P3/2)");
			InterpolateEPDL97_014.XrayEdgeLabels.Add("M1 (3S1/2)");
			InterpolateEPDL97_014.XrayEdgeLabels.Add("M2 (3P1/2)");
			InterpolateEPDL97_014.XrayEdgeLabels.Add("M3 (3P3/2)");
		}

		/// <summary>
		/// Clears the seven lists in place, leaving the field references unchanged.
		/// </summary>
		public static void ClearLists()
		{
			InterpolateEPDL97_014.XSINT502.Clear();
			InterpolateEPDL97_014.XSINT504.Clear();
			InterpolateEPDL97_014.XSINT515.Clear();
			InterpolateEPDL97_014.XSINT517.Clear();
			InterpolateEPDL97_014.XSINT522.Clear();
			InterpolateEPDL97_014.XrayEdgeEnergies.Clear();
			InterpolateEPDL97_014.XrayEdgeLabels.Clear();
		}

		public static List<double> XSINT502 = new List<double>();

		public static List<double> XSINT504 = new List<double>();

		public static List<double> XSINT515 = new List<double>();

		public static List<double> XSINT517 = new List<double>();

		/// <summary>
		/// Combined result of the seven edge tables for EPDL97_014.
		/// </summary>
		public static List<double> XSINT522 = new List<double>();

		public static List<double> XrayEdgeEnergies = new List<double>();

		public static List<string> XrayEdgeLabels = new List<string>();

		/// <summary>
		/// The five-term sum per grid energy, filled by GetXS501.
		/// </summary>
		public static List<double> XSINT501 = new List<double>();

	}

}
