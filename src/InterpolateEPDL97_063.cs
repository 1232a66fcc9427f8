/*
 * Resamples tabulated energy/value pairs held in EPDL97_063 onto the shared grid
 * MyVariables.EnergyList by linear interpolation and keeps each result in a static list. GetXS501
 * then sums five of those lists point by point into XSINT501. InterpolateLinear must run before
 * GetXS501, and both must see the same EnergyList, because the sum reads every list by grid
 * position. GetXrayAbsorptionEnergies separately builds two parallel lists that pair the first
 * energy of the twenty tables EN534 to EN552 and EN559 with fixed shell labels. ClearLists resets
 * that shared state between runs.
 */
using System.Collections.Generic;
using System.Linq;

namespace ObriTra
{
  /// <summary>
  /// Every member is static, so the whole program shares one set of these lists, and each method
  /// reads, refills or replaces that single set.
  /// </summary>
  internal class InterpolateEPDL97_063
  {
    /// <summary>
    /// XSINT502 to XSINT517 hold one interpolated value per point of MyVariables.EnergyList once
    /// InterpolateLinear has run. That method assigns new list objects to these fields rather than
    /// refilling them, so a reference taken earlier keeps the old values.
    /// </summary>
    public static List<double> XSINT502 = new List<double>();
    public static List<double> XSINT504 = new List<double>();
    public static List<double> XSINT515 = new List<double>();
    public static List<double> XSINT517 = new List<double>();
    /// <summary>
    /// XSINT522 is not read from a 522 table. InterpolateLinear seeds it from table 534 and then
    /// merges in tables 535 to 552 and 559 through AddListSubToMain.
    /// </summary>
    public static List<double> XSINT522 = new List<double>();
    /// <summary>
    /// XrayEdgeEnergies runs parallel to XrayEdgeLabels: index i of one belongs with index i of the
    /// other. That holds only while both are filled by GetXrayAbsorptionEnergies and emptied
    /// together by ClearLists.
    /// </summary>
    public static List<double> XrayEdgeEnergies = new List<double>();
    public static List<string> XrayEdgeLabels = new List<string>();
    /// <summary>
    /// XSINT501 is the point-by-point sum built by GetXS501. ClearLists does not touch it; GetXS501
    /// empties it itself before refilling.
    /// </summary>
    public static List<double> XSINT501 = new List<double>();

    /// <summary>
    /// Adds the five interpolated lists at each grid index and stores the total in XSINT501. Each
    /// list needs at least MyVariables.EnergyList.Count entries, which holds right after
    /// InterpolateLinear on the same grid; a shorter list makes the List indexer throw
    /// ArgumentOutOfRangeException. For example, values 1.0, 0.5, 0.2, 0.1 and 0.3 at index 0 give
    /// XSINT501[0] = 2.1. An empty grid leaves XSINT501 empty.
    /// </summary>
    public static void GetXS501()
    {
      // Clearing first stops a repeated call from appending a second copy of the sums after the
      // first.
      InterpolateEPDL97_063.XSINT501.Clear();
      for (int index = 0; index < MyVariables.EnergyList.Count; ++index)
        InterpolateEPDL97_063.XSINT501.Add(InterpolateEPDL97_063.XSINT502[index] + InterpolateEPDL97_063.XSINT504[index] + InterpolateEPDL97_063.XSINT515[index] + InterpolateEPDL97_063.XSINT517[index] + InterpolateEPDL97_063.XSINT522[index]);
    }

    /// <summary>
    /// Each table pair, with energies in ENnnn and values in XSnnn, goes through LinearImplement
    /// against the same grid array. Every result therefore lines up with MyVariables.EnergyList
    /// index by index. ToArray copies the grid afresh on each call, and each result replaces the
    /// list object in its field.
    /// </summary>
    public static void InterpolateLinear()
    {
      InterpolateEPDL97_063.XSINT502 = MyMethodsInterpolation.LinearImplement(EPDL97_063.EN502, EPDL97_063.XS502, MyVariables.EnergyList.ToArray()).ToList<double>();
      InterpolateEPDL97_063.XSINT504 = MyMethodsInterpolation.LinearImplement(EPDL97_063.EN504, EPDL97_063.XS504, MyVariables.EnergyList.ToArray()).ToList<double>();
      InterpolateEPDL97_063.XSINT515 = MyMethodsInterpolation.LinearImplement(EPDL97_063.EN515, EPDL97_063.XS515, MyVariables.EnergyList.ToArray()).ToList<double>();
      InterpolateEPDL97_063.XSINT517 = MyMethodsInterpolation.LinearImplement(EPDL97_063.EN517, EPDL97_063.XS517, MyVariables.EnergyList.ToArray()).ToList<double>();
      // Assigning here, rather than merging, restarts XSINT522 from table 534 alone. A second call
      // to InterpolateLinear therefore does not stack the edge tables on top of the previous run.
      InterpolateEPDL97_063.XSINT522 = MyMethodsInterpolation.LinearImplement(EPDL97_063.EN534, EPDL97_063.XS534, MyVariables.EnergyList.ToArray()).ToList<double>();
      // This line and the ones after it each pass the running XSINT522 and one newly interpolated
      // table to AddListSubToMain and store what it returns. The tables are merged one after
      // another in the order 535 to 552, then 559.
      InterpolateEPDL97_063.XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(InterpolateEPDL97_063.XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_063.EN535, EPDL97_063.XS535, MyVariables.EnergyList.ToArray()).ToList<double>());
      InterpolateEPDL97_063.XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(InterpolateEPDL97_063.XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_063.EN536, EPDL97_063.XS536, MyVariables.EnergyList.ToArray()).ToList<double>());
      InterpolateEPDL97_063.XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(InterpolateEPDL97_063.XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_063.EN537, EPDL97_063.XS537, MyVariables.EnergyList.ToArray()).ToList<double>());
      InterpolateEPDL97_063.XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(InterpolateEPDL97_063.XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_063.EN538, EPDL97_063.XS538, MyVariables.EnergyList.ToArray()).ToList<double>());
      InterpolateEPDL97_063.XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(InterpolateEPDL97_063.XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_063.EN539, EPDL97_063.XS539, MyVariables.EnergyList.ToArray()).ToList<double>());
      InterpolateEPDL97_063.XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(InterpolateEPDL97_063.XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_063.EN540, EPDL97_063.XS540, MyVariables.EnergyList.ToArray()).ToList<double>());
      InterpolateEPDL97_063.XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(InterpolateEPDL97_063.XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_063.EN541, EPDL97_063.XS541, MyVariables.EnergyList.ToArray()).ToList<double>());
      InterpolateEPDL97_063.XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(InterpolateEPDL97_063.XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_063.EN542, EPDL97_063.XS542, MyVariables.EnergyList.ToArray()).ToList<double>());
      InterpolateEPDL97_063.XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(InterpolateEPDL97_063.XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_063.EN543, EPDL97_063.XS543, MyVariables.EnergyList.ToArray()).ToList<double>());
      InterpolateEPDL97_063.XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(InterpolateEPDL97_063.XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_063.EN544, EPDL97_063.XS544, MyVariables.EnergyList.ToArray()).ToList<double>());
      InterpolateEPDL97_063.XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(InterpolateEPDL97_063.XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_063.EN545, EPDL97_063.XS545, MyVariables.EnergyList.ToArray()).ToList<double>());
      InterpolateEPDL97_063.XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(InterpolateEPDL97_063.XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_063.EN546, EPDL97_063.XS546, MyVariables.EnergyList.ToArray()).ToList<double>());
      InterpolateEPDL97_063.XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(InterpolateEPDL97_063.XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_063.EN547, EPDL97_063.XS547, MyVariables.EnergyList.ToArray()).ToList<double>());
      InterpolateEPDL97_063.XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(InterpolateEPDL97_063.XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_063.EN548, EPDL97_063.XS548, MyVariables.EnergyList.ToArray()).ToList<double>());
      InterpolateEPDL97_063.XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(InterpolateEPDL97_063.XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_063.EN549, EPDL97_063.XS549, MyVariables.EnergyList.ToArray()).ToList<double>());
      InterpolateEPDL97_063.XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(InterpolateEPDL97_063.XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_063.EN550, EPDL97_063.XS550, MyVariables.EnergyList.ToArray()).ToList<double>());
      InterpolateEPDL97_063.XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(InterpolateEPDL97_063.XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_063.EN551, EPDL97_063.XS551, MyVariables.EnergyList.ToArray()).ToList<double>());
      InterpolateEPDL97_063.XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(InterpolateEPDL97_063.XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_063.EN552, EPDL97_063.XS552, MyVariables.EnergyList.ToArray()).ToList<double>());
      InterpolateEPDL97_063.XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(InterpolateEPDL97_063.XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_063.EN559, EPDL97_063.XS559, MyVariables.EnergyList.ToArray()).ToList<double>());
    }

    /// <summary>
    /// Appends the first energy entry of each edge table, then a matching label. Nothing is cleared
    /// inside, so a second call without ClearLists in between lists every edge twice. An empty
    /// table makes its [0] index throw.
    /// </summary>
    public static void GetXrayAbsorptionEnergies()
    {
      // Energies go in table order 534 to 552, then 559, and that order is what ties each one to
      // the label added at the same position below.
      InterpolateEPDL97_063.XrayEdgeEnergies.Add(EPDL97_063.EN534[0]);
      InterpolateEPDL97_063.XrayEdgeEnergies.Add(EPDL97_063.EN535[0]);
      InterpolateEPDL97_063.XrayEdgeEnergies.Add(EPDL97_063.EN536[0]);
      InterpolateEPDL97_063.XrayEdgeEnergies.Add(EPDL97_063.EN537[0]);
      InterpolateEPDL97_063.XrayEdgeEnergies.Add(EPDL97_063.EN538[0]);
      InterpolateEPDL97_063.XrayEdgeEnergies.Add(EPDL97_063.EN539[0]);
      InterpolateEPDL97_063.XrayEdgeEnergies.Add(EPDL97_063.EN540[0]);
      InterpolateEPDL97_063.XrayEdgeEnergies.Add(EPDL97_063.EN541[0]);
      InterpolateEPDL97_063.XrayEdgeEnergies.Add(EPDL97_063.EN542[0]);
      InterpolateEPDL97_063.XrayEdgeEnergies.Add(EPDL97_063.EN543[0]);
      InterpolateEPDL97_063.XrayEdgeEnergies.Add(EPDL97_063.EN544[0]);
      InterpolateEPDL97_063.XrayEdgeEnergies.Add(EPDL97_063.EN545[0]);
      InterpolateEPDL97_063.XrayEdgeEnergies.Add(EPDL97_063.EN546[0]);
      InterpolateEPDL97_063.XrayEdgeEnergies.Add(EPDL97_063.EN547[0]);
      InterpolateEPDL97_063.XrayEdgeEnergies.Add(EPDL97_063.EN548[0]);
      InterpolateEPDL97_063.XrayEdgeEnergies.Add(EPDL97_063.EN549[0]);
      InterpolateEPDL97_063.XrayEdgeEnergies.Add(EPDL97_063.EN550[0]);
      InterpolateEPDL97_063.XrayEdgeEnergies.Add(EPDL97_063.EN551[0]);
      InterpolateEPDL97_063.XrayEdgeEnergies.Add(EPDL97_063.EN552[0]);
      InterpolateEPDL97_063.XrayEdgeEnergies.Add(EPDL97_063.EN559[0]);
      // These are twenty labels for the twenty energies, in the same order. Index 3 pairs EN537[0]
      // with "L3 (2P3/2)", and the last index, 19, pairs EN559[0] with "P1 (6S1/2)".
      InterpolateEPDL97_063.XrayEdgeLabels.Add("K (1S1/2)");
      InterpolateEPDL97_063.XrayEdgeLabels.Add("L1 (2S1/2)");
      InterpolateEPDL97_063.XrayEdgeLabels.Add("L2 (2P1/2)");
      InterpolateEPDL97_063.XrayEdgeLabels.Add("L3 (2P3/2)");
      InterpolateEPDL97_063.XrayEdgeLabels.Add("M1 (3S1/2)");
      InterpolateEPDL97_063.XrayEdgeLabels.Add("M2 (3P1/2)");
      InterpolateEPDL97_063.XrayEdgeLabels.Add("M3 (3P3/2)");
      InterpolateEPDL97_063.XrayEdgeLabels.Add("M4 (3D3/2)");
      InterpolateEPDL97_063.XrayEdgeLabels.Add("M5 (3D5/2)");
      InterpolateEPDL97_063.XrayEdgeLabels.Add("N1 (4S1/2)");
      InterpolateEPDL97_063.XrayEdgeLabels.Add("N2 (4P1/2)");
      InterpolateEPDL97_063.XrayEdgeLabels.Add("N3 (4P3/2)");
      InterpolateEPDL97_063.XrayEdgeLabels.Add("N4 (4D3/2)");
      InterpolateEPDL97_063.XrayEdgeLabels.Add("N5 (4D5/2)");
      InterpolateEPDL97_063.XrayEdgeLabels.Add("N6 (4F5/2)");
      InterpolateEPDL97_063.XrayEdgeLabels.Add("N7 (4F7/2)");
      InterpolateEPDL97_063.XrayEdgeLabels.Add("O1 (5S1/2)");
      InterpolateEPDL97_063.XrayEdgeLabels.Add("O2 (5P1/2)");
      InterpolateEPDL97_063.XrayEdgeLabels.Add("O3 (5P3/2)");
      InterpolateEPDL97_063.XrayEdgeLabels.Add("P1 (6S1/2)");
    }

    /// <summary>
    /// Empties the lists in place with Clear instead of assigning new ones, so code holding these
    /// list objects sees them empty as well. XSINT501 is not cleared here.
    /// </summary>
    public static void ClearLists()
    {
      InterpolateEPDL97_063.XSINT502.Clear();
      InterpolateEPDL97_063.XSINT504.Clear();
      InterpolateEPDL97_063.XSINT515.Clear();
      InterpolateEPDL97_063.XSINT517.Clear();
      InterpolateEPDL97_063.XSINT522.Clear();
      InterpolateEPDL97_063.XrayEdgeEnergies.Clear();
      InterpolateEPDL97_063.XrayEdgeLabels.Clear();
    }
  }
}
