/*
 * Resamples the tabulated EPICS2017_026 data onto the shared energy grid in MyVariables.EnergyList
 * and keeps the results in static lists. InterpolateLinear fills four lists from one table each
 * and builds XSINT522 from ten subshell tables. GetXS501 then adds the five lists point by point,
 * so it must run after InterpolateLinear. GetXrayAbsorptionEnergies separately records the first
 * energy of each of the same ten tables with a matching label, and ClearLists empties the results
 * for reuse.
 */
using System.Collections.Generic;
using System.Linq;

namespace ObriTra
{
  internal class InterpolateEPICS2017_026
  {
    public static List<double> XSINT502 = new List<double>(); // Bremsstrahlung emission
    public static List<double> XSINT504 = new List<double>(); // Characteristic X-ray production
    public static List<double> XSINT515 = new List<double>(); // Auger electron and Coster-Kronig emission
    public static List<double> XSINT517 = new List<double>(); // Unresolved bremsstrahlung (GND <= 103)
    public static List<double> XSINT522 = new List<double>(); // Characteristic X-ray emission associated with thezXSINT504 vector

    /// <summary>
    /// These two lists are parallel by position: XrayEdgeEnergies[i] belongs to XrayEdgeLabels[i],
    /// so change both together.
    /// </summary>
    public static List<double> XrayEdgeEnergies = new List<double>();
    public static List<string> XrayEdgeLabels = new List<string>();

    public static List<double> XSINT501 = new List<double>(); // Average emitted photon energy

    /// <summary>
    /// Each of the five inputs needs at least EnergyList.Count values, so after ClearLists with a
    /// non-empty grid this throws ArgumentOutOfRangeException. Example: 1.0, 0.5, 0.2, 0.1 and 0.3
    /// at n = 0 give XSINT501[0] = 2.1.
    /// </summary>
    public static void GetXS501()
    {
      // Clearing first stops repeated calls from appending a second set of sums after the first.
      XSINT501.Clear();

      // Sum the components of the heating to get the total
      for (int n = 0; n < MyVariables.EnergyList.Count; n++)
        XSINT501.Add(XSINT502[n] + XSINT504[n] + XSINT515[n] + XSINT517[n] + XSINT522[n]);
    }

    /// <summary>
    /// Each assignment replaces the list object, so a reference to an older list held elsewhere
    /// keeps stale values.
    /// </summary>
    public static void InterpolateLinear()
    {
      XSINT502 = MyMethodsInterpolation.LinearImplement(EPICS2017_026.EN502, EPICS2017_026.XS502, MyVariables.EnergyList.ToArray()).ToList(); // Bremsstrahlung emission

      XSINT504 = MyMethodsInterpolation.LinearImplement(EPICS2017_026.EN504, EPICS2017_026.XS504, MyVariables.EnergyList.ToArray()).ToList(); // Characteristic X-ray production

      XSINT515 = MyMethodsInterpolation.LinearImplement(EPICS2017_026.EN515, EPICS2017_026.XS515, MyVariables.EnergyList.ToArray()).ToList(); // Auger electron and Coster-Kronig emission

      XSINT517 = MyMethodsInterpolation.LinearImplement(EPICS2017_026.EN517, EPICS2017_026.XS517, MyVariables.EnergyList.ToArray()).ToList(); // Unresolved bremsstrahlung (GND <= 103)

      // Characteristic X-ray emission, sum of all contributions
      XSINT522 = MyMethodsInterpolation.LinearImplement(EPICS2017_026.EN534, EPICS2017_026.XS534, MyVariables.EnergyList.ToArray()).ToList();
      // Each line hands the running XSINT522 and the next table's interpolation to
      // AddListSubToMain and keeps what it returns, so the ten tables EN534 to EN543 end up in one
      // list.
      XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_026.EN535, EPICS2017_026.XS535, MyVariables.EnergyList.ToArray()).ToList());
      XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_026.EN536, EPICS2017_026.XS536, MyVariables.EnergyList.ToArray()).ToList());
      XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_026.EN537, EPICS2017_026.XS537, MyVariables.EnergyList.ToArray()).ToList());
      XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_026.EN538, EPICS2017_026.XS538, MyVariables.EnergyList.ToArray()).ToList());
      XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_026.EN539, EPICS2017_026.XS539, MyVariables.EnergyList.ToArray()).ToList());
      XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_026.EN540, EPICS2017_026.XS540, MyVariables.EnergyList.ToArray()).ToList());
      XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_026.EN541, EPICS2017_026.XS541, MyVariables.EnergyList.ToArray()).ToList());
      XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_026.EN542, EPICS2017_026.XS542, MyVariables.EnergyList.ToArray()).ToList());
      XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_026.EN543, EPICS2017_026.XS543, MyVariables.EnergyList.ToArray()).ToList());
    }

    /// <summary>
    /// Display the X-Ray Edge Energies when the corresponding XS is chosen in the GUI.
    /// </summary>
    public static void GetXrayAbsorptionEnergies()
    {
      // Element 0 of each energy table is taken as the edge, so every table must be non-empty.
      // Nothing is cleared here, so a repeat call without ClearLists appends ten duplicates.
      XrayEdgeEnergies.Add(EPICS2017_026.EN534[0]);
      XrayEdgeEnergies.Add(EPICS2017_026.EN535[0]);
      XrayEdgeEnergies.Add(EPICS2017_026.EN536[0]);
      XrayEdgeEnergies.Add(EPICS2017_026.EN537[0]);
      XrayEdgeEnergies.Add(EPICS2017_026.EN538[0]);
      XrayEdgeEnergies.Add(EPICS2017_026.EN539[0]);
      XrayEdgeEnergies.Add(EPICS2017_026.EN540[0]);
      XrayEdgeEnergies.Add(EPICS2017_026.EN541[0]);
      XrayEdgeEnergies.Add(EPICS2017_026.EN542[0]);
      XrayEdgeEnergies.Add(EPICS2017_026.EN543[0]);

      // The label order must match the energy lines above: EN534 pairs with "K (1S1/2)" and EN543
      // with "N1 (4S1/2)".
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
    }

    /// <summary>
    /// Lists are cleared in place, so outside references stay valid but empty. XSINT501 is left for
    /// GetXS501 to clear.
    /// </summary>
    public static void ClearLists()
    {
      XSINT502.Clear();
      XSINT504.Clear();
      XSINT515.Clear();
      XSINT517.Clear();
      XSINT522.Clear();

      XrayEdgeEnergies.Clear();
      XrayEdgeLabels.Clear();
    }
  }
}
