/*
 * Does for the EPICS2017_079 tables what the matching routines do elsewhere: it evaluates chosen
 * tables on the shared grid MyVariables.EnergyList and stores the results in static, process-wide
 * lists. InterpolateLinear writes four single-table lists and builds XSINT522 by feeding 22 table
 * results one at a time through MyMethodsSystemProcesses.AddListSubToMain. GetXS501 then adds the
 * five lists per grid index, so it depends on InterpolateLinear having run against the same grid.
 * GetXrayAbsorptionEnergies stores each folded table's first energy beside a shell label.
 * ClearLists resets state between runs, but XSINT501 is cleared only inside GetXS501.
 */
using System.Collections.Generic;
using System.Linq;

namespace ObriTra
{
  /// <summary>
  /// Holds no instance state; every method reads and writes the static lists below, so two runs
  /// over different grids cannot coexist.
  /// </summary>
  internal class InterpolateEPICS2017_079
  {
    /// <summary>
    /// Result of LinearImplement on the EN502/XS502 pair, one value per grid energy; each
    /// InterpolateLinear call swaps in a newly built list.
    /// </summary>
    public static List<double> XSINT502 = new List<double>();

    /// <summary>
    /// Same role as XSINT502, for the EN504/XS504 pair.
    /// </summary>
    public static List<double> XSINT504 = new List<double>();

    /// <summary>
    /// Same role for the EN515/XS515 pair.
    /// </summary>
    public static List<double> XSINT515 = new List<double>();

    /// <summary>
    /// Same role for the EN517/XS517 pair.
    /// </summary>
    public static List<double> XSINT517 = new List<double>();

    /// <summary>
    /// Accumulated over the tables numbered 534 to 554 and 559, not read from a 522 table; its
    /// length comes from what the last AddListSubToMain call returns.
    /// </summary>
    public static List<double> XSINT522 = new List<double>();
    /// <summary>
    /// Filled by GetXrayAbsorptionEnergies. Entry i belongs to the same table as XrayEdgeLabels[i],
    /// so both lists must be appended in the same order.
    /// </summary>
    public static List<double> XrayEdgeEnergies = new List<double>();
    public static List<string> XrayEdgeLabels = new List<string>();

    /// <summary>
    /// Declared after the other lists but independent of them at initialisation; GetXS501 is the
    /// only method shown that fills it.
    /// </summary>
    public static List<double> XSINT501 = new List<double>();

    /// <summary>
    /// Builds XSINT501 as the element-wise sum of XSINT502, XSINT504, XSINT515, XSINT517 and
    /// XSINT522 over the current grid.
    /// </summary>
    public static void GetXS501()
    {
      // Clearing first makes the method repeatable: without it a second call would leave 2 ×
      // EnergyList.Count entries.
      InterpolateEPICS2017_079.XSINT501.Clear();
      // Iterates EnergyList.Count times. With a 100-point grid each of the five lists must have at
      // least 100 entries; a shorter list, as after ClearLists without a new InterpolateLinear,
      // throws on the first missing index.
      for (int index = 0; index < MyVariables.EnergyList.Count; ++index)
        InterpolateEPICS2017_079.XSINT501.Add(InterpolateEPICS2017_079.XSINT502[index] + InterpolateEPICS2017_079.XSINT504[index] + InterpolateEPICS2017_079.XSINT515[index] + InterpolateEPICS2017_079.XSINT517[index] + InterpolateEPICS2017_079.XSINT522[index]);
    }

    /// <summary>
    /// Must run after EnergyList holds the final grid. Changing the grid afterwards leaves these
    /// lists aligned to the old grid until this method is called again.
    /// </summary>
    public static void InterpolateLinear()
    {
      // LinearImplement receives the table's energy array, the matching value array and a new
      // array copy of the grid; ToList turns its output into the list stored here.
      InterpolateEPICS2017_079.XSINT502 = MyMethodsInterpolation.LinearImplement(EPICS2017_079.EN502, EPICS2017_079.XS502, MyVariables.EnergyList.ToArray()).ToList<double>();
      InterpolateEPICS2017_079.XSINT504 = MyMethodsInterpolation.LinearImplement(EPICS2017_079.EN504, EPICS2017_079.XS504, MyVariables.EnergyList.ToArray()).ToList<double>();
      InterpolateEPICS2017_079.XSINT515 = MyMethodsInterpolation.LinearImplement(EPICS2017_079.EN515, EPICS2017_079.XS515, MyVariables.EnergyList.ToArray()).ToList<double>();
      InterpolateEPICS2017_079.XSINT517 = MyMethodsInterpolation.LinearImplement(EPICS2017_079.EN517, EPICS2017_079.XS517, MyVariables.EnergyList.ToArray()).ToList<double>();
      // First term of the XSINT522 chain. It assigns rather than accumulates, so anything left in
      // XSINT522 from an earlier run is discarded here.
      InterpolateEPICS2017_079.XSINT522 = MyMethodsInterpolation.LinearImplement(EPICS2017_079.EN534, EPICS2017_079.XS534, MyVariables.EnergyList.ToArray()).ToList<double>();
      // From here on each line passes the running XSINT522 and one more table's result to
      // AddListSubToMain and stores the returned list back, so the final list reflects all 22
      // tables in this order.
      InterpolateEPICS2017_079.XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(InterpolateEPICS2017_079.XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_079.EN535, EPICS2017_079.XS535, MyVariables.EnergyList.ToArray()).ToList<double>());
      InterpolateEPICS2017_079.XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(InterpolateEPICS2017_079.XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_079.EN536, EPICS2017_079.XS536, MyVariables.EnergyList.ToArray()).ToList<double>());
      InterpolateEPICS2017_079.XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(InterpolateEPICS2017_079.XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_079.EN537, EPICS2017_079.XS537, MyVariables.EnergyList.ToArray()).ToList<double>());
      InterpolateEPICS2017_079.XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(InterpolateEPICS2017_079.XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_079.EN538, EPICS2017_079.XS538, MyVariables.EnergyList.ToArray()).ToList<double>());
      InterpolateEPICS2017_079.XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(InterpolateEPICS2017_079.XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_079.EN539, EPICS2017_079.XS539, MyVariables.EnergyList.ToArray()).ToList<double>());
      InterpolateEPICS2017_079.XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(InterpolateEPICS2017_079.XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_079.EN540, EPICS2017_079.XS540, MyVariables.EnergyList.ToArray()).ToList<double>());
      InterpolateEPICS2017_079.XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(InterpolateEPICS2017_079.XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_079.EN541, EPICS2017_079.XS541, MyVariables.EnergyList.ToArray()).ToList<double>());
      InterpolateEPICS2017_079.XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(InterpolateEPICS2017_079.XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_079.EN542, EPICS2017_079.XS542, MyVariables.EnergyList.ToArray()).ToList<double>());
      InterpolateEPICS2017_079.XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(InterpolateEPICS2017_079.XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_079.EN543, EPICS2017_079.XS543, MyVariables.EnergyList.ToArray()).ToList<double>());
      InterpolateEPICS2017_079.XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(InterpolateEPICS2017_079.XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_079.EN544, EPICS2017_079.XS544, MyVariables.EnergyList.ToArray()).ToList<double>());
      InterpolateEPICS2017_079.XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(InterpolateEPICS2017_079.XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_079.EN545, EPICS2017_079.XS545, MyVariables.EnergyList.ToArray()).ToList<double>());
      InterpolateEPICS2017_079.XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(InterpolateEPICS2017_079.XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_079.EN546, EPICS2017_079.XS546, MyVariables.EnergyList.ToArray()).ToList<double>());
      InterpolateEPICS2017_079.XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(InterpolateEPICS2017_079.XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_079.EN547, EPICS2017_079.XS547, MyVariables.EnergyList.ToArray()).ToList<double>());
      InterpolateEPICS2017_079.XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(InterpolateEPICS2017_079.XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_079.EN548, EPICS2017_079.XS548, MyVariables.EnergyList.ToArray()).ToList<double>());
      InterpolateEPICS2017_079.XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(InterpolateEPICS2017_079.XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_079.EN549, EPICS2017_079.XS549, MyVariables.EnergyList.ToArray()).ToList<double>());
      InterpolateEPICS2017_079.XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(InterpolateEPICS2017_079.XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_079.EN550, EPICS2017_079.XS550, MyVariables.EnergyList.ToArray()).ToList<double>());
      InterpolateEPICS2017_079.XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(InterpolateEPICS2017_079.XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_079.EN551, EPICS2017_079.XS551, MyVariables.EnergyList.ToArray()).ToList<double>());
      InterpolateEPICS2017_079.XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(InterpolateEPICS2017_079.XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_079.EN552, EPICS2017_079.XS552, MyVariables.EnergyList.ToArray()).ToList<double>());
      InterpolateEPICS2017_079.XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(InterpolateEPICS2017_079.XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_079.EN553, EPICS2017_079.XS553, MyVariables.EnergyList.ToArray()).ToList<double>());
      InterpolateEPICS2017_079.XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(InterpolateEPICS2017_079.XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_079.EN554, EPICS2017_079.XS554, MyVariables.EnergyList.ToArray()).ToList<double>());
      // Last table folded in; after this line XSINT522 is complete and GetXS501 may run.
      InterpolateEPICS2017_079.XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(InterpolateEPICS2017_079.XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_079.EN559, EPICS2017_079.XS559, MyVariables.EnergyList.ToArray()).ToList<double>());
    }

    /// <summary>
    /// Records one edge energy and one label per folded table. There is no clear step, so
    /// ClearLists must come first on every repeat, or the lists hold duplicated entries.
    /// </summary>
    public static void GetXrayAbsorptionEnergies()
    {
      // Index 0 takes the first energy of each table, so the EN arrays must be non-empty. The
      // table order here follows the folding order in InterpolateLinear.
      InterpolateEPICS2017_079.XrayEdgeEnergies.Add(EPICS2017_079.EN534[0]);
      InterpolateEPICS2017_079.XrayEdgeEnergies.Add(EPICS2017_079.EN535[0]);
      InterpolateEPICS2017_079.XrayEdgeEnergies.Add(EPICS2017_079.EN536[0]);
      InterpolateEPICS2017_079.XrayEdgeEnergies.Add(EPICS2017_079.EN537[0]);
      InterpolateEPICS2017_079.XrayEdgeEnergies.Add(EPICS2017_079.EN538[0]);
      InterpolateEPICS2017_079.XrayEdgeEnergies.Add(EPICS2017_079.EN539[0]);
      InterpolateEPICS2017_079.XrayEdgeEnergies.Add(EPICS2017_079.EN540[0]);
      InterpolateEPICS2017_079.XrayEdgeEnergies.Add(EPICS2017_079.EN541[0]);
      InterpolateEPICS2017_079.XrayEdgeEnergies.Add(EPICS2017_079.EN542[0]);
      InterpolateEPICS2017_079.XrayEdgeEnergies.Add(EPICS2017_079.EN543[0]);
      InterpolateEPICS2017_079.XrayEdgeEnergies.Add(EPICS2017_079.EN544[0]);
      InterpolateEPICS2017_079.XrayEdgeEnergies.Add(EPICS2017_079.EN545[0]);
      InterpolateEPICS2017_079.XrayEdgeEnergies.Add(EPICS2017_079.EN546[0]);
      InterpolateEPICS2017_079.XrayEdgeEnergies.Add(EPICS2017_079.EN547[0]);
      InterpolateEPICS2017_079.XrayEdgeEnergies.Add(EPICS2017_079.EN548[0]);
      InterpolateEPICS2017_079.XrayEdgeEnergies.Add(EPICS2017_079.EN549[0]);
      InterpolateEPICS2017_079.XrayEdgeEnergies.Add(EPICS2017_079.EN550[0]);
      InterpolateEPICS2017_079.XrayEdgeEnergies.Add(EPICS2017_079.EN551[0]);
      InterpolateEPICS2017_079.XrayEdgeEnergies.Add(EPICS2017_079.EN552[0]);
      InterpolateEPICS2017_079.XrayEdgeEnergies.Add(EPICS2017_079.EN553[0]);
      InterpolateEPICS2017_079.XrayEdgeEnergies.Add(EPICS2017_079.EN554[0]);
      // The EN559 energy is the 22nd and last entry.
      InterpolateEPICS2017_079.XrayEdgeEnergies.Add(EPICS2017_079.EN559[0]);
      // Labels are appended in the same order as the energies. For example, XrayEdgeLabels[3] "L3
      // (2P3/2)" describes XrayEdgeEnergies[3], which came from EN537.
      InterpolateEPICS2017_079.XrayEdgeLabels.Add("K (1S1/2)");
      InterpolateEPICS2017_079.XrayEdgeLabels.Add("L1 (2S1/2)");
      InterpolateEPICS2017_079.XrayEdgeLabels.Add("L2 (2P1/2)");
      InterpolateEPICS2017_079.XrayEdgeLabels.Add("L3 (2P3/2)");
      InterpolateEPICS2017_079.XrayEdgeLabels.Add("M1 (3S1/2)");
      InterpolateEPICS2017_079.XrayEdgeLabels.Add("M2 (3P1/2)");
      InterpolateEPICS2017_079.XrayEdgeLabels.Add("M3 (3P3/2)");
      InterpolateEPICS2017_079.XrayEdgeLabels.Add("M4 (3D3/2)");
      InterpolateEPICS2017_079.XrayEdgeLabels.Add("M5 (3D5/2)");
      InterpolateEPICS2017_079.XrayEdgeLabels.Add("N1 (4S1/2)");
      InterpolateEPICS2017_079.XrayEdgeLabels.Add("N2 (4P1/2)");
      InterpolateEPICS2017_079.XrayEdgeLabels.Add("N3 (4P3/2)");
      InterpolateEPICS2017_079.XrayEdgeLabels.Add("N4 (4D3/2)");
      InterpolateEPICS2017_079.XrayEdgeLabels.Add("N5 (4D5/2)");
      InterpolateEPICS2017_079.XrayEdgeLabels.Add("N6 (4F5/2)");
      InterpolateEPICS2017_079.XrayEdgeLabels.Add("N7 (4F7/2)");
      InterpolateEPICS2017_079.XrayEdgeLabels.Add("O1 (5S1/2)");
      InterpolateEPICS2017_079.XrayEdgeLabels.Add("O2 (5P1/2)");
      InterpolateEPICS2017_079.XrayEdgeLabels.Add("O3 (5P3/2)");
      InterpolateEPICS2017_079.XrayEdgeLabels.Add("O4 (5D3/2)");
      InterpolateEPICS2017_079.XrayEdgeLabels.Add("O5 (5D5/2)");
      // The 22nd label closes the pairing with EN559; adding a table to the energy list without a
      // label here would shift nothing but leave the last energy unlabelled.
      InterpolateEPICS2017_079.XrayEdgeLabels.Add("P1 (6S1/2)");
    }

    /// <summary>
    /// Empties the five grid-aligned lists and both edge lists in place. XSINT501 keeps its last
    /// totals until GetXS501 runs again.
    /// </summary>
    public static void ClearLists()
    {
      InterpolateEPICS2017_079.XSINT502.Clear();
      InterpolateEPICS2017_079.XSINT504.Clear();
      InterpolateEPICS2017_079.XSINT515.Clear();
      InterpolateEPICS2017_079.XSINT517.Clear();
      InterpolateEPICS2017_079.XSINT522.Clear();
      InterpolateEPICS2017_079.XrayEdgeEnergies.Clear();
      InterpolateEPICS2017_079.XrayEdgeLabels.Clear();
    }
  }
}
