/*
 * Builds cross-section lists for the EPICS2017_058 arrays on the shared MyVariables.EnergyList
 * grid. InterpolateLinear passes each source pair (an EN energy array and its XS value array) to
 * LinearImplement along with that grid. Four results are stored directly, and twenty more are
 * folded one after another into XSINT522. GetXS501 then adds the five stored series index by index
 * into XSINT501, so it must run after InterpolateLinear on the same grid.
 * GetXrayAbsorptionEnergies pairs the first energy of each of the twenty shell arrays with a shell
 * label, and ClearLists empties the shared lists between runs.
 */
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace ObriTra
{
	/// <summary>
	/// All state is in public static lists, so one set of results is shared by every caller until
	/// ClearLists or a new InterpolateLinear call replaces it.
	/// </summary>
	internal class InterpolateEPICS2017_058
	{
		/// <summary>
		/// Fills XSINT501 with the per-energy total of the five interpolated series. Precondition:
		/// XSINT502, XSINT504, XSINT515, XSINT517 and XSINT522 each hold at least EnergyList.Count
		/// entries. Otherwise, as after ClearLists or once the grid has grown since
		/// InterpolateLinear, the list indexer throws ArgumentOutOfRangeException.
		/// </summary>
		public static void GetXS501()
		{
			// Cleared first so a repeat call rebuilds the totals instead of appending a second
			// copy behind the first.
			InterpolateEPICS2017_058.XSINT501.Clear();
			// The loop is bounded by the grid, not by the component lists, so extra entries in
			// those lists are ignored and an empty grid leaves XSINT501 empty.
			for (int i = 0; i < MyVariables.EnergyList.Count; i++)
			{
				// Example: if index 3 of the five series holds 1.0, 2.0, 0.5, 0.25 and 0.25,
				// XSINT501[3] becomes 4.0.
				InterpolateEPICS2017_058.XSINT501.Add(InterpolateEPICS2017_058.XSINT502[i] + InterpolateEPICS2017_058.XSINT504[i] + InterpolateEPICS2017_058.XSINT515[i] + InterpolateEPICS2017_058.XSINT517[i] + InterpolateEPICS2017_058.XSINT522[i]);
			}
		}
		/// <summary>
		/// InterpolateLinear assigns a new list object to this field rather than filling it, so a
		/// reference taken before that call keeps the old values.
		/// </summary>
		public static List<double> XSINT502 = new List<double>();
		public static List<double> XSINT504 = new List<double>();
		public static List<double> XSINT515 = new List<double>();
		public static List<double> XSINT517 = new List<double>();
		/// <summary>
		/// Not read from an EN522/XS522 pair: it holds the combination of the twenty series EN534
		/// through EN552 plus EN559, built in InterpolateLinear.
		/// </summary>
		public static List<double> XSINT522 = new List<double>();
		/// <summary>
		/// One entry per shell array, index-aligned with XrayEdgeLabels; GetXrayAbsorptionEnergies
		/// only ever appends to both.
		/// </summary>
		public static List<double> XrayEdgeEnergies = new List<double>();
		public static List<string> XrayEdgeLabels = new List<string>();
		/// <summary>
		/// Per-energy total written by GetXS501; ClearLists leaves it as it is, and GetXS501 clears
		/// it itself.
		/// </summary>
		public static List<double> XSINT501 = new List<double>();
		/// <summary>
		/// Interpolates every source series onto the current MyVariables.EnergyList, which each
		/// line snapshots with ToArray. GetXS501 later reads these lists by grid position, so the
		/// grid should not change between this call and that one.
		/// </summary>
		public static void InterpolateLinear()
		{
			InterpolateEPICS2017_058.XSINT502 = MyMethodsInterpolation.LinearImplement(EPICS2017_058.EN502, EPICS2017_058.XS502, MyVariables.EnergyList.ToArray()).ToList<double>();
			InterpolateEPICS2017_058.XSINT504 = MyMethodsInterpolation.LinearImplement(EPICS2017_058.EN504, EPICS2017_058.XS504, MyVariables.EnergyList.ToArray()).ToList<double>();
			InterpolateEPICS2017_058.XSINT515 = MyMethodsInterpolation.LinearImplement(EPICS2017_058.EN515, EPICS2017_058.XS515, MyVariables.EnergyList.ToArray()).ToList<double>();
			InterpolateEPICS2017_058.XSINT517 = MyMethodsInterpolation.LinearImplement(EPICS2017_058.EN517, EPICS2017_058.XS517, MyVariables.EnergyList.ToArray()).ToList<double>();
			// XSINT522 is seeded with the EN534/XS534 series. Each following line interpolates the
			// next shell series, passes it with the running list to AddListSubToMain, and keeps
			// whatever list that call returns.
			InterpolateEPICS2017_058.XSINT522 = MyMethodsInterpolation.LinearImplement(EPICS2017_058.EN534, EPICS2017_058.XS534, MyVariables.EnergyList.ToArray()).ToList<double>();
			InterpolateEPICS2017_058.XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(InterpolateEPICS2017_058.XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_058.EN535, EPICS2017_058.XS535, MyVariables.EnergyList.ToArray()).ToList<double>());
			InterpolateEPICS2017_058.XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(InterpolateEPICS2017_058.XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_058.EN536, EPICS2017_058.XS536, MyVariables.EnergyList.ToArray()).ToList<double>());
			InterpolateEPICS2017_058.XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(InterpolateEPICS2017_058.XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_058.EN537, EPICS2017_058.XS537, MyVariables.EnergyList.ToArray()).ToList<double>());
			InterpolateEPICS2017_058.XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(InterpolateEPICS2017_058.XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_058.EN538, EPICS2017_058.XS538, MyVariables.EnergyList.ToArray()).ToList<double>());
			InterpolateEPICS2017_058.XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(InterpolateEPICS2017_058.XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_058.EN539, EPICS2017_058.XS539, MyVariables.EnergyList.ToArray()).ToList<double>());
			InterpolateEPICS2017_058.XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(InterpolateEPICS2017_058.XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_058.EN540, EPICS2017_058.XS540, MyVariables.EnergyList.ToArray()).ToList<double>());
			InterpolateEPICS2017_058.XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(InterpolateEPICS2017_058.XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_058.EN541, EPICS2017_058.XS541, MyVariables.EnergyList.ToArray()).ToList<double>());
			InterpolateEPICS2017_058.XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(InterpolateEPICS2017_058.XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_058.EN542, EPICS2017_058.XS542, MyVariables.EnergyList.ToArray()).ToList<double>());
			InterpolateEPICS2017_058.XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(InterpolateEPICS2017_058.XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_058.EN543, EPICS2017_058.XS543, MyVariables.EnergyList.ToArray()).ToList<double>());
			InterpolateEPICS2017_058.XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(InterpolateEPICS2017_058.XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_058.EN544, EPICS2017_058.XS544, MyVariables.EnergyList.ToArray()).ToList<double>());
			InterpolateEPICS2017_058.XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(InterpolateEPICS2017_058.XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_058.EN545, EPICS2017_058.XS545, MyVariables.EnergyList.ToArray()).ToList<double>());
			InterpolateEPICS2017_058.XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(InterpolateEPICS2017_058.XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_058.EN546, EPICS2017_058.XS546, MyVariables.EnergyList.ToArray()).ToList<double>());
			InterpolateEPICS2017_058.XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(InterpolateEPICS2017_058.XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_058.EN547, EPICS2017_058.XS547, MyVariables.EnergyList.ToArray()).ToList<double>());
			InterpolateEPICS2017_058.XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(InterpolateEPICS2017_058.XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_058.EN548, EPICS2017_058.XS548, MyVariables.EnergyList.ToArray()).ToList<double>());
			InterpolateEPICS2017_058.XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(InterpolateEPICS2017_058.XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_058.EN549, EPICS2017_058.XS549, MyVariables.EnergyList.ToArray()).ToList<double>());
			InterpolateEPICS2017_058.XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(InterpolateEPICS2017_058.XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_058.EN550, EPICS2017_058.XS550, MyVariables.EnergyList.ToArray()).ToList<double>());
			InterpolateEPICS2017_058.XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(InterpolateEPICS2017_058.XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_058.EN551, EPICS2017_058.XS551, MyVariables.EnergyList.ToArray()).ToList<double>());
			InterpolateEPICS2017_058.XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(InterpolateEPICS2017_058.XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_058.EN552, EPICS2017_058.XS552, MyVariables.EnergyList.ToArray()).ToList<double>());
			// The last series folded in is EN559/XS559, the same array that supplies the final
			// edge energy, labelled P1 (6S1/2).
			InterpolateEPICS2017_058.XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(InterpolateEPICS2017_058.XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_058.EN559, EPICS2017_058.XS559, MyVariables.EnergyList.ToArray()).ToList<double>());
		}
		/// <summary>
		/// Appends the first element of each of the twenty shell energy arrays, then twenty labels
		/// in the same order, without clearing first. Call ClearLists before a repeat call, or both
		/// lists will hold two copies. Each EN array must have at least one element, or indexing
		/// [0] throws IndexOutOfRangeException.
		/// </summary>
		public static void GetXrayAbsorptionEnergies()
		{
			// Position 0 here pairs with label position 0, K (1S1/2); the order of these Add calls
			// must match the label order below.
			InterpolateEPICS2017_058.XrayEdgeEnergies.Add(EPICS2017_058.EN534[0]);
			InterpolateEPICS2017_058.XrayEdgeEnergies.Add(EPICS2017_058.EN535[0]);
			InterpolateEPICS2017_058.XrayEdgeEnergies.Add(EPICS2017_058.EN536[0]);
			InterpolateEPICS2017_058.XrayEdgeEnergies.Add(EPICS2017_058.EN537[0]);
			InterpolateEPICS2017_058.XrayEdgeEnergies.Add(EPICS2017_058.EN538[0]);
			InterpolateEPICS2017_058.XrayEdgeEnergies.Add(EPICS2017_058.EN539[0]);
			InterpolateEPICS2017_058.XrayEdgeEnergies.Add(EPICS2017_058.EN540[0]);
			InterpolateEPICS2017_058.XrayEdgeEnergies.Add(EPICS2017_058.EN541[0]);
			InterpolateEPICS2017_058.XrayEdgeEnergies.Add(EPICS2017_058.EN542[0]);
			InterpolateEPICS2017_058.XrayEdgeEnergies.Add(EPICS2017_058.EN543[0]);
			InterpolateEPICS2017_058.XrayEdgeEnergies.Add(EPICS2017_058.EN544[0]);
			InterpolateEPICS2017_058.XrayEdgeEnergies.Add(EPICS2017_058.EN545[0]);
			InterpolateEPICS2017_058.XrayEdgeEnergies.Add(EPICS2017_058.EN546[0]);
			InterpolateEPICS2017_058.XrayEdgeEnergies.Add(EPICS2017_058.EN547[0]);
			InterpolateEPICS2017_058.XrayEdgeEnergies.Add(EPICS2017_058.EN548[0]);
			InterpolateEPICS2017_058.XrayEdgeEnergies.Add(EPICS2017_058.EN549[0]);
			InterpolateEPICS2017_058.XrayEdgeEnergies.Add(EPICS2017_058.EN550[0]);
			InterpolateEPICS2017_058.XrayEdgeEnergies.Add(EPICS2017_058.EN551[0]);
			InterpolateEPICS2017_058.XrayEdgeEnergies.Add(EPICS2017_058.EN552[0]);
			// EN559 is the twentieth energy, matching the twentieth label, P1 (6S1/2).
			InterpolateEPICS2017_058.XrayEdgeEnergies.Add(EPICS2017_058.EN559[0]);
			// XrayEdgeLabels[i] names XrayEdgeEnergies[i]. Adding or removing one line on either
			// side shifts every later pair out of step.
			InterpolateEPICS2017_058.XrayEdgeLabels.Add("K (1S1/2)");
			InterpolateEPICS2017_058.XrayEdgeLabels.Add("L1 (2S1/2)");
			InterpolateEPICS2017_058.XrayEdgeLabels.Add("L2 (2P1/2)");
			InterpolateEPICS2017_058.XrayEdgeLabels.Add("L3 (2P3/2)");
			InterpolateEPICS2017_058.XrayEdgeLabels.Add("M1 (3S1/2)");
			InterpolateEPICS2017_058.XrayEdgeLabels.Add("M2 (3P1/2)");
			InterpolateEPICS2017_058.XrayEdgeLabels.Add("M3 (3P3/2)");
			InterpolateEPICS2017_058.XrayEdgeLabels.Add("M4 (3D3/2)");
			InterpolateEPICS2017_058.XrayEdgeLabels.Add("M5 (3D5/2)");
			InterpolateEPICS2017_058.XrayEdgeLabels.Add("N1 (4S1/2)");
			InterpolateEPICS2017_058.XrayEdgeLabels.Add("N2 (4P1/2)");
			InterpolateEPICS2017_058.XrayEdgeLabels.Add("N3 (4P3/2)");
			InterpolateEPICS2017_058.XrayEdgeLabels.Add("N4 (4D3/2)");
			InterpolateEPICS2017_058.XrayEdgeLabels.Add("N5 (4D5/2)");
			InterpolateEPICS2017_058.XrayEdgeLabels.Add("N6 (4F5/2)");
			InterpolateEPICS2017_058.XrayEdgeLabels.Add("N7 (4F7/2)");
			InterpolateEPICS2017_058.XrayEdgeLabels.Add("O1 (5S1/2)");
			InterpolateEPICS2017_058.XrayEdgeLabels.Add("O2 (5P1/2)");
			InterpolateEPICS2017_058.XrayEdgeLabels.Add("O3 (5P3/2)");
			InterpolateEPICS2017_058.XrayEdgeLabels.Add("P1 (6S1/2)");
		}
		/// <summary>
		/// Empties the five interpolated series and the two edge lists in place. Until
		/// InterpolateLinear runs again, GetXS501 throws for a non-empty grid. Clearing the edge
		/// lists is what lets GetXrayAbsorptionEnergies run again without duplicates.
		/// </summary>
		public static void ClearLists()
		{
			InterpolateEPICS2017_058.XSINT502.Clear();
			InterpolateEPICS2017_058.XSINT504.Clear();
			InterpolateEPICS2017_058.XSINT515.Clear();
			InterpolateEPICS2017_058.XSINT517.Clear();
			InterpolateEPICS2017_058.XSINT522.Clear();
			// The edge lists are cleared together so their index pairing starts over from zero.
			InterpolateEPICS2017_058.XrayEdgeEnergies.Clear();
			InterpolateEPICS2017_058.XrayEdgeLabels.Clear();
		}
	}
}
