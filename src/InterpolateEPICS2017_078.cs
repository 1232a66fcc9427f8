/*
 * Resamples the EPICS2017_078 data tables onto the shared energy grid in MyVariables.EnergyList
 * and keeps the results in static lists that every caller shares. InterpolateLinear passes each
 * table's energy and value arrays, together with the grid, to
 * MyMethodsInterpolation.LinearImplement. It fills four lists from one table each and builds
 * XSINT522 by folding 22 tables together one after another. GetXS501 then adds the five lists
 * index by index, so it needs EnergyList set and InterpolateLinear run first.
 * GetXrayAbsorptionEnergies pairs the first energy of each folded table with a shell label, and
 * ClearLists empties the lists so the cycle can run again.
 */
using System.Collections.Generic;
using System.Linq;

namespace ObriTra
{
  /// <summary>
  /// Every member is static, so there is one set of lists per process, and a new run overwrites
  /// whatever an earlier run left behind.
  /// </summary>
  internal class InterpolateEPICS2017_078
  {
    /// <summary>
    /// Per-energy total written by GetXS501, where entry i lines up with MyVariables.EnergyList[i];
    /// ClearLists does not touch it, but GetXS501 empties it before refilling.
    /// </summary>
    public static List<double> XSINT501 = new List<double>();

    /// <summary>
    /// Grid-aligned result for the EN502/XS502 pair; InterpolateLinear assigns a new list object
    /// here, so a reference taken before that call keeps the old values.
    /// </summary>
    public static List<double> XSINT502 = new List<double>();

    /// <summary>
    /// Grid-aligned result for the EN504/XS504 pair, replaced the same way as XSINT502.
    /// </summary>
    public static List<double> XSINT504 = new List<double>();

    /// <summary>
    /// Grid-aligned result for the EN515/XS515 pair.
    /// </summary>
    public static List<double> XSINT515 = new List<double>();

    /// <summary>
    /// Grid-aligned result for the EN517/XS517 pair.
    /// </summary>
    public static List<double> XSINT517 = new List<double>();

    /// <summary>
    /// Not built from an EN522 table: InterpolateLinear starts it from the EN534 pair and folds in
    /// each later table from 535 to 554 and then 559.
    /// </summary>
    public static List<double> XSINT522 = new List<double>();
    /// <summary>
    /// Holds one energy per folded table, index-parallel with XrayEdgeLabels; both lists grow only
    /// in GetXrayAbsorptionEnergies.
    /// </summary>
    public static List<double> XrayEdgeEnergies = new List<double>();
    public static List<string> XrayEdgeLabels = new List<string>();

    /// <summary>
    /// Sums the five grid-aligned lists per grid point. For example, values 1.0, 2.0, 0.5, 0.25 and
    /// 3.0 at one index give 6.75 at that index of XSINT501.
    /// </summary>
    public static void GetXS501()
    {
      // Clearing first keeps repeated calls from appending a second copy of the totals after the
      // first.
      XSINT501.Clear();
      // The loop bound comes from EnergyList, not from the five lists, so each of them must hold
      // at least EnergyList.Count entries or the indexer throws ArgumentOutOfRangeException.
      for (int index = 0; index < MyVariables.EnergyList.Count; ++index)
        XSINT501.Add(InterpolateEPICS2017_078.XSINT502[index] + InterpolateEPICS2017_078.XSINT504[index] + InterpolateEPICS2017_078.XSINT515[index] + InterpolateEPICS2017_078.XSINT517[index] + InterpolateEPICS2017_078.XSINT522[index]);
    }

    /// <summary>
    /// Rebuilds all five grid-aligned lists from the current EnergyList; run it whenever the grid
    /// changes and before GetXS501.
    /// </summary>
    public static void InterpolateLinear()
    {
      // EnergyList is copied to a fresh array on every line, so each table is evaluated against
      // the grid contents at the moment of that call.
      InterpolateEPICS2017_078.XSINT502 = MyMethodsInterpolation.LinearImplement(EPICS2017_078.EN502, EPICS2017_078.XS502, MyVariables.EnergyList.ToArray()).ToList<double>();
      InterpolateEPICS2017_078.XSINT504 = MyMethodsInterpolation.LinearImplement(EPICS2017_078.EN504, EPICS2017_078.XS504, MyVariables.EnergyList.ToArray()).ToList<double>();
      InterpolateEPICS2017_078.XSINT515 = MyMethodsInterpolation.LinearImplement(EPICS2017_078.EN515, EPICS2017_078.XS515, MyVariables.EnergyList.ToArray()).ToList<double>();
      InterpolateEPICS2017_078.XSINT517 = MyMethodsInterpolation.LinearImplement(EPICS2017_078.EN517, EPICS2017_078.XS517, MyVariables.EnergyList.ToArray()).ToList<double>();
      // Seeds XSINT522 with the EN534 result; every following line feeds this list back into
      // AddListSubToMain together with the next table's result.
      InterpolateEPICS2017_078.XSINT522 = MyMethodsInterpolation.LinearImplement(EPICS2017_078.EN534, EPICS2017_078.XS534, MyVariables.EnergyList.ToArray()).ToList<double>();
      // The value AddListSubToMain returns is assigned back to XSINT522, so each step builds on
      // the previous step's result and the order of these lines fixes the order of folding.
      InterpolateEPICS2017_078.XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(InterpolateEPICS2017_078.XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_078.EN535, EPICS2017_078.XS535, MyVariables.EnergyList.ToArray()).ToList<double>());
      InterpolateEPICS2017_078.XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(InterpolateEPICS2017_078.XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_078.EN536, EPICS2017_078.XS536, MyVariables.EnergyList.ToArray()).ToList<double>());
      InterpolateEPICS2017_078.XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(InterpolateEPICS2017_078.XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_078.EN537, EPICS2017_078.XS537, MyVariables.EnergyList.ToArray()).ToList<double>());
      InterpolateEPICS2017_078.XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(InterpolateEPICS2017_078.XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_078.EN538, EPICS2017_078.XS538, MyVariables.EnergyList.ToArray()).ToList<double>());
      InterpolateEPICS2017_078.XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(InterpolateEPICS2017_078.XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_078.EN539, EPICS2017_078.XS539, MyVariables.EnergyList.ToArray()).ToList<double>());
      InterpolateEPICS2017_078.XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(InterpolateEPICS2017_078.XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_078.EN540, EPICS2017_078.XS540, MyVariables.EnergyList.ToArray()).ToList<double>());
      InterpolateEPICS2017_078.XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(InterpolateEPICS2017_078.XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_078.EN541, EPICS2017_078.XS541, MyVariables.EnergyList.ToArray()).ToList<double>());
      InterpolateEPICS2017_078.XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(InterpolateEPICS2017_078.XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_078.EN542, EPICS2017_078.XS542, MyVariables.EnergyList.ToArray()).ToList<double>());
      InterpolateEPICS2017_078.XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(InterpolateEPICS2017_078.XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_078.EN543, EPICS2017_078.XS543, MyVariables.EnergyList.ToArray()).ToList<double>());
      InterpolateEPICS2017_078.XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(InterpolateEPICS2017_078.XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_078.EN544, EPICS2017_078.XS544, MyVariables.EnergyList.ToArray()).ToList<double>());
      InterpolateEPICS2017_078.XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(InterpolateEPICS2017_078.XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_078.EN545, EPICS2017_078.XS545, MyVariables.EnergyList.ToArray()).ToList<double>());
      InterpolateEPICS2017_078.XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(InterpolateEPICS2017_078.XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_078.EN546, EPICS2017_078.XS546, MyVariables.EnergyList.ToArray()).ToList<double>());
      InterpolateEPICS2017_078.XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(InterpolateEPICS2017_078.XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_078.EN547, EPICS2017_078.XS547, MyVariables.EnergyList.ToArray()).ToList<double>());
      InterpolateEPICS2017_078.XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(InterpolateEPICS2017_078.XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_078.EN548, EPICS2017_078.XS548, MyVariables.EnergyList.ToArray()).ToList<double>());
      InterpolateEPICS2017_078.XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(InterpolateEPICS2017_078.XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_078.EN549, EPICS2017_078.XS549, MyVariables.EnergyList.ToArray()).ToList<double>());
      InterpolateEPICS2017_078.XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(InterpolateEPICS2017_078.XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_078.EN550, EPICS2017_078.XS550, MyVariables.EnergyList.ToArray()).ToList<double>());
      InterpolateEPICS2017_078.XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(InterpolateEPICS2017_078.XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_078.EN551, EPICS2017_078.XS551, MyVariables.EnergyList.ToArray()).ToList<double>());
      InterpolateEPICS2017_078.XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(InterpolateEPICS2017_078.XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_078.EN552, EPICS2017_078.XS552, MyVariables.EnergyList.ToArray()).ToList<double>());
      InterpolateEPICS2017_078.XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(InterpolateEPICS2017_078.XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_078.EN553, EPICS2017_078.XS553, MyVariables.EnergyList.ToArray()).ToList<double>());
      InterpolateEPICS2017_078.XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(InterpolateEPICS2017_078.XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_078.EN554, EPICS2017_078.XS554, MyVariables.EnergyList.ToArray()).ToList<double>());
      // The chain ends with the 559 table. Adding or removing a table here also needs a matching
      // energy and label in GetXrayAbsorptionEnergies if the two sets should stay in step.
      InterpolateEPICS2017_078.XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(InterpolateEPICS2017_078.XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_078.EN559, EPICS2017_078.XS559, MyVariables.EnergyList.ToArray()).ToList<double>());
    }

    /// <summary>
    /// Appends without clearing, so a second call without ClearLists in between leaves 44 entries
    /// in each list. Every listed EN array must hold at least one element, or index 0 throws.
    /// </summary>
    public static void GetXrayAbsorptionEnergies()
    {
        // Element 0 of each table's energy array is the value recorded, i.e. that table's first
        // energy.
        XrayEdgeEnergies.Add(EPICS2017_078.EN534[0]);
        XrayEdgeEnergies.Add(EPICS2017_078.EN535[0]);
        XrayEdgeEnergies.Add(EPICS2017_078.EN536[0]);
        XrayEdgeEnergies.Add(EPICS2017_078.EN537[0]);
        XrayEdgeEnergies.Add(EPICS2017_078.EN538[0]);
        XrayEdgeEnergies.Add(EPICS2017_078.EN539[0]);
        XrayEdgeEnergies.Add(EPICS2017_078.EN540[0]);
        XrayEdgeEnergies.Add(EPICS2017_078.EN541[0]);
        XrayEdgeEnergies.Add(EPICS2017_078.EN542[0]);
        XrayEdgeEnergies.Add(EPICS2017_078.EN543[0]);
        XrayEdgeEnergies.Add(EPICS2017_078.EN544[0]);
        XrayEdgeEnergies.Add(EPICS2017_078.EN545[0]);
        XrayEdgeEnergies.Add(EPICS2017_078.EN546[0]);
        XrayEdgeEnergies.Add(EPICS2017_078.EN547[0]);
        XrayEdgeEnergies.Add(EPICS2017_078.EN548[0]);
        XrayEdgeEnergies.Add(EPICS2017_078.EN549[0]);
        XrayEdgeEnergies.Add(EPICS2017_078.EN550[0]);
        XrayEdgeEnergies.Add(EPICS2017_078.EN551[0]);
        XrayEdgeEnergies.Add(EPICS2017_078.EN552[0]);
        XrayEdgeEnergies.Add(EPICS2017_078.EN553[0]);
        XrayEdgeEnergies.Add(EPICS2017_078.EN554[0]);
        XrayEdgeEnergies.Add(EPICS2017_078.EN559[0]);

        // Label order must match the energy order above: 22 labels for 22 energies, with index 0
        // "K (1S1/2)" pairing with the EN534 entry.
        XrayEdgeLabels.Add("K (1S1/2)");
        XrayEdgeLabels.Add("L1 (2S1/2)");
        XrayEdgeLabels.Add("L2 (2P1/2)");
        XrayEdgeLabels.Add("L3 (2P3/2)");
        XrayEdgeLabels.Add("M1 (3S1/2)");
        XrayEdgeLabels.Add("M2 (3P1/2)");
        XrayEdgeLabels.Add("M3 (3P3/2)");
        XrayEdgeLabels.Add("M4 (3D3/2)");
        XrayEdgeLabels.Add("M5 (3D5/2)");
        XrayEdgeLabels.Add("N1 (4S1/2)");
        XrayEdgeLabels.Add("N2 (4P1/2)");
        XrayEdgeLabels.Add("N3 (4P3/2)");
        XrayEdgeLabels.Add("N4 (4D3/2)");
        XrayEdgeLabels.Add("N5 (4D5/2)");
        XrayEdgeLabels.Add("N6 (4F5/2)");
        XrayEdgeLabels.Add("N7 (4F7/2)");
        XrayEdgeLabels.Add("O1 (5S1/2)");
        XrayEdgeLabels.Add("O2 (5P1/2)");
        XrayEdgeLabels.Add("O3 (5P3/2)");
        XrayEdgeLabels.Add("O4 (5D3/2)");
        XrayEdgeLabels.Add("O5 (5D5/2)");
        // The last label pairs with the EN559 energy, keeping both lists at 22 entries.
        XrayEdgeLabels.Add("P1 (6S1/2)");
    }

    /// <summary>
    /// Resets the lists for the next run. XSINT501 is left as is, since GetXS501 clears it itself.
    /// </summary>
    public static void ClearLists()
    {
      InterpolateEPICS2017_078.XSINT502.Clear();
      InterpolateEPICS2017_078.XSINT504.Clear();
      InterpolateEPICS2017_078.XSINT515.Clear();
      InterpolateEPICS2017_078.XSINT517.Clear();
      InterpolateEPICS2017_078.XSINT522.Clear();
      InterpolateEPICS2017_078.XrayEdgeEnergies.Clear();
      InterpolateEPICS2017_078.XrayEdgeLabels.Clear();
    }
  }
}
