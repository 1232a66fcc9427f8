/*
 * Resamples tabulated energy/value pairs held in EPDL97_064 onto the shared grid
 * MyVariables.EnergyList by linear interpolation and keeps each result in a static list. GetXS501
 * then adds five of those lists index by index into XSINT501, so InterpolateLinear has to run
 * first on the same grid. GetXrayAbsorptionEnergies fills two parallel lists, pairing the first
 * energy of each of the twenty-two tables EN534 to EN554 and EN559 with a fixed shell label.
 * ClearLists empties the state so a new run starts from nothing. The layout matches
 * InterpolateEPDL97_063, except that tables 553 and 554 and labels O4 and O5 are added.
 */
using System.Collections.Generic;
using System.Linq;

namespace ObriTra
{
  /// <summary>
  /// All fields and methods are static, so one shared set of lists serves the whole program and
  /// each call works on that set.
  /// </summary>
  internal class InterpolateEPDL97_064
  {
    /// <summary>
    /// XSINT502 to XSINT517 each hold one interpolated value per grid point after
    /// InterpolateLinear. Because that method assigns fresh list objects, any reference copied out
    /// before a rerun still points at the earlier values.
    /// </summary>
    public static List<double> XSINT502 = new List<double>();
    public static List<double> XSINT504 = new List<double>();
    public static List<double> XSINT515 = new List<double>();
    public static List<double> XSINT517 = new List<double>();
    /// <summary>
    /// XSINT522 is seeded from table 534, not from a 522 table, and then merged through
    /// AddListSubToMain with tables 535 to 554 and 559.
    /// </summary>
    public static List<double> XSINT522 = new List<double>();
    /// <summary>
    /// Edge energies and labels are kept in step by position. Both are appended by
    /// GetXrayAbsorptionEnergies and cleared together by ClearLists, which keeps index i of each
    /// describing the same edge.
    /// </summary>
    public static List<double> XrayEdgeEnergies = new List<double>();
    public static List<string> XrayEdgeLabels = new List<string>();
    /// <summary>
    /// GetXS501 refills XSINT501 with the per-point total. ClearLists leaves it as it is.
    /// </summary>
    public static List<double> XSINT501 = new List<double>();

    /// <summary>
    /// Builds XSINT501 by adding the five interpolated lists at every index of
    /// MyVariables.EnergyList. The loop bound comes from the grid, so if any list is shorter, for
    /// example because the grid changed after InterpolateLinear, the List indexer throws
    /// ArgumentOutOfRangeException. For example, 2.0, 0.4, 0.0, 0.1 and 0.5 at one index give 3.0
    /// there.
    /// </summary>
    public static void GetXS501()
    {
      // Emptying first means repeated calls replace the sums instead of appending another full
      // set.
      InterpolateEPDL97_064.XSINT501.Clear();
      for (int index = 0; index < MyVariables.EnergyList.Count; ++index)
        InterpolateEPDL97_064.XSINT501.Add(InterpolateEPDL97_064.XSINT502[index] + InterpolateEPDL97_064.XSINT504[index] + InterpolateEPDL97_064.XSINT515[index] + InterpolateEPDL97_064.XSINT517[index] + InterpolateEPDL97_064.XSINT522[index]);
    }

    /// <summary>
    /// Every table pair is interpolated against the same ToArray copy of the grid, so each
    /// resulting list has one value per grid point in grid order. The fields receive new list
    /// objects rather than being refilled.
    /// </summary>
    public static void InterpolateLinear()
    {
      InterpolateEPDL97_064.XSINT502 = MyMethodsInterpolation.LinearImplement(EPDL97_064.EN502, EPDL97_064.XS502, MyVariables.EnergyList.ToArray()).ToList<double>();
      InterpolateEPDL97_064.XSINT504 = MyMethodsInterpolation.LinearImplement(EPDL97_064.EN504, EPDL97_064.XS504, MyVariables.EnergyList.ToArray()).ToList<double>();
      InterpolateEPDL97_064.XSINT515 = MyMethodsInterpolation.LinearImplement(EPDL97_064.EN515, EPDL97_064.XS515, MyVariables.EnergyList.ToArray()).ToList<double>();
      InterpolateEPDL97_064.XSINT517 = MyMethodsInterpolation.LinearImplement(EPDL97_064.EN517, EPDL97_064.XS517, MyVariables.EnergyList.ToArray()).ToList<double>();
      // A plain assignment restarts XSINT522 from table 534. This keeps a rerun from merging the
      // edge tables into results left from the previous run.
      InterpolateEPDL97_064.XSINT522 = MyMethodsInterpolation.LinearImplement(EPDL97_064.EN534, EPDL97_064.XS534, MyVariables.EnergyList.ToArray()).ToList<double>();
      // From here on, each line hands the running XSINT522 and one newly interpolated edge table
      // to AddListSubToMain and keeps its result. The merge order is 535 through 554, then 559.
      InterpolateEPDL97_064.XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(InterpolateEPDL97_064.XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_064.EN535, EPDL97_064.XS535, MyVariables.EnergyList.ToArray()).ToList<double>());
      InterpolateEPDL97_064.XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(InterpolateEPDL97_064.XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_064.EN536, EPDL97_064.XS536, MyVariables.EnergyList.ToArray()).ToList<double>());
      InterpolateEPDL97_064.XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(InterpolateEPDL97_064.XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_064.EN537, EPDL97_064.XS537, MyVariables.EnergyList.ToArray()).ToList<double>());
      InterpolateEPDL97_064.XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(InterpolateEPDL97_064.XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_064.EN538, EPDL97_064.XS538, MyVariables.EnergyList.ToArray()).ToList<double>());
      InterpolateEPDL97_064.XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(InterpolateEPDL97_064.XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_064.EN539, EPDL97_064.XS539, MyVariables.EnergyList.ToArray()).ToList<double>());
      InterpolateEPDL97_064.XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(InterpolateEPDL97_064.XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_064.EN540, EPDL97_064.XS540, MyVariables.EnergyList.ToArray()).ToList<double>());
      InterpolateEPDL97_064.XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(InterpolateEPDL97_064.XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_064.EN541, EPDL97_064.XS541, MyVariables.EnergyList.ToArray()).ToList<double>());
      InterpolateEPDL97_064.XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(InterpolateEPDL97_064.XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_064.EN542, EPDL97_064.XS542, MyVariables.EnergyList.ToArray()).ToList<double>());
      InterpolateEPDL97_064.XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(InterpolateEPDL97_064.XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_064.EN543, EPDL97_064.XS543, MyVariables.EnergyList.ToArray()).ToList<double>());
      InterpolateEPDL97_064.XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(InterpolateEPDL97_064.XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_064.EN544, EPDL97_064.XS544, MyVariables.EnergyList.ToArray()).ToList<double>());
      InterpolateEPDL97_064.XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(InterpolateEPDL97_064.XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_064.EN545, EPDL97_064.XS545, MyVariables.EnergyList.ToArray()).ToList<double>());
      InterpolateEPDL97_064.XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(InterpolateEPDL97_064.XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_064.EN546, EPDL97_064.XS546, MyVariables.EnergyList.ToArray()).ToList<double>());
      InterpolateEPDL97_064.XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(InterpolateEPDL97_064.XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_064.EN547, EPDL97_064.XS547, MyVariables.EnergyList.ToArray()).ToList<double>());
      InterpolateEPDL97_064.XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(InterpolateEPDL97_064.XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_064.EN548, EPDL97_064.XS548, MyVariables.EnergyList.ToArray()).ToList<double>());
      InterpolateEPDL97_064.XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(InterpolateEPDL97_064.XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_064.EN549, EPDL97_064.XS549, MyVariables.EnergyList.ToArray()).ToList<double>());
      InterpolateEPDL97_064.XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(InterpolateEPDL97_064.XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_064.EN550, EPDL97_064.XS550, MyVariables.EnergyList.ToArray()).ToList<double>());
      InterpolateEPDL97_064.XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(InterpolateEPDL97_064.XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_064.EN551, EPDL97_064.XS551, MyVariables.EnergyList.ToArray()).ToList<double>());
      InterpolateEPDL97_064.XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(InterpolateEPDL97_064.XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_064.EN552, EPDL97_064.XS552, MyVariables.EnergyList.ToArray()).ToList<double>());
      // Tables 553 and 554 are merged here, in the same way as the tables before them.
      InterpolateEPDL97_064.XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(InterpolateEPDL97_064.XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_064.EN553, EPDL97_064.XS553, MyVariables.EnergyList.ToArray()).ToList<double>());
      InterpolateEPDL97_064.XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(InterpolateEPDL97_064.XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_064.EN554, EPDL97_064.XS554, MyVariables.EnergyList.ToArray()).ToList<double>());
      InterpolateEPDL97_064.XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(InterpolateEPDL97_064.XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_064.EN559, EPDL97_064.XS559, MyVariables.EnergyList.ToArray()).ToList<double>());
    }

    /// <summary>
    /// Adds the first energy of every edge table, then the labels. Since the lists are only
    /// appended to, calling this twice without ClearLists in between duplicates every edge, and an
    /// empty table makes its [0] index throw.
    /// </summary>
    public static void GetXrayAbsorptionEnergies()
    {
      // Table order, 534 to 554 and then 559, sets each energy's position and so decides which
      // label it is paired with.
      InterpolateEPDL97_064.XrayEdgeEnergies.Add(EPDL97_064.EN534[0]);
      InterpolateEPDL97_064.XrayEdgeEnergies.Add(EPDL97_064.EN535[0]);
      InterpolateEPDL97_064.XrayEdgeEnergies.Add(EPDL97_064.EN536[0]);
      InterpolateEPDL97_064.XrayEdgeEnergies.Add(EPDL97_064.EN537[0]);
      InterpolateEPDL97_064.XrayEdgeEnergies.Add(EPDL97_064.EN538[0]);
      InterpolateEPDL97_064.XrayEdgeEnergies.Add(EPDL97_064.EN539[0]);
      InterpolateEPDL97_064.XrayEdgeEnergies.Add(EPDL97_064.EN540[0]);
      InterpolateEPDL97_064.XrayEdgeEnergies.Add(EPDL97_064.EN541[0]);
      InterpolateEPDL97_064.XrayEdgeEnergies.Add(EPDL97_064.EN542[0]);
      InterpolateEPDL97_064.XrayEdgeEnergies.Add(EPDL97_064.EN543[0]);
      InterpolateEPDL97_064.XrayEdgeEnergies.Add(EPDL97_064.EN544[0]);
      InterpolateEPDL97_064.XrayEdgeEnergies.Add(EPDL97_064.EN545[0]);
      InterpolateEPDL97_064.XrayEdgeEnergies.Add(EPDL97_064.EN546[0]);
      InterpolateEPDL97_064.XrayEdgeEnergies.Add(EPDL97_064.EN547[0]);
      InterpolateEPDL97_064.XrayEdgeEnergies.Add(EPDL97_064.EN548[0]);
      InterpolateEPDL97_064.XrayEdgeEnergies.Add(EPDL97_064.EN549[0]);
      InterpolateEPDL97_064.XrayEdgeEnergies.Add(EPDL97_064.EN550[0]);
      InterpolateEPDL97_064.XrayEdgeEnergies.Add(EPDL97_064.EN551[0]);
      InterpolateEPDL97_064.XrayEdgeEnergies.Add(EPDL97_064.EN552[0]);
      InterpolateEPDL97_064.XrayEdgeEnergies.Add(EPDL97_064.EN553[0]);
      InterpolateEPDL97_064.XrayEdgeEnergies.Add(EPDL97_064.EN554[0]);
      InterpolateEPDL97_064.XrayEdgeEnergies.Add(EPDL97_064.EN559[0]);
      // These are twenty-two labels in the same order as the energies. Index 18 pairs EN552[0]
      // with "O3 (5P3/2)", index 20 pairs EN554[0] with "O5 (5D5/2)", and index 21 pairs EN559[0]
      // with "P1 (6S1/2)".
      InterpolateEPDL97_064.XrayEdgeLabels.Add("K (1S1/2)");
      InterpolateEPDL97_064.XrayEdgeLabels.Add("L1 (2S1/2)");
      InterpolateEPDL97_064.XrayEdgeLabels.Add("L2 (2P1/2)");
      InterpolateEPDL97_064.XrayEdgeLabels.Add("L3 (2P3/2)");
      InterpolateEPDL97_064.XrayEdgeLabels.Add("M1 (3S1/2)");
      InterpolateEPDL97_064.XrayEdgeLabels.Add("M2 (3P1/2)");
      InterpolateEPDL97_064.XrayEdgeLabels.Add("M3 (3P3/2)");
      InterpolateEPDL97_064.XrayEdgeLabels.Add("M4 (3D3/2)");
      InterpolateEPDL97_064.XrayEdgeLabels.Add("M5 (3D5/2)");
      InterpolateEPDL97_064.XrayEdgeLabels.Add("N1 (4S1/2)");
      InterpolateEPDL97_064.XrayEdgeLabels.Add("N2 (4P1/2)");
      InterpolateEPDL97_064.XrayEdgeLabels.Add("N3 (4P3/2)");
      InterpolateEPDL97_064.XrayEdgeLabels.Add("N4 (4D3/2)");
      InterpolateEPDL97_064.XrayEdgeLabels.Add("N5 (4D5/2)");
      InterpolateEPDL97_064.XrayEdgeLabels.Add("N6 (4F5/2)");
      InterpolateEPDL97_064.XrayEdgeLabels.Add("N7 (4F7/2)");
      InterpolateEPDL97_064.XrayEdgeLabels.Add("O1 (5S1/2)");
      InterpolateEPDL97_064.XrayEdgeLabels.Add("O2 (5P1/2)");
      InterpolateEPDL97_064.XrayEdgeLabels.Add("O3 (5P3/2)");
      InterpolateEPDL97_064.XrayEdgeLabels.Add("O4 (5D3/2)");
      InterpolateEPDL97_064.XrayEdgeLabels.Add("O5 (5D5/2)");
      InterpolateEPDL97_064.XrayEdgeLabels.Add("P1 (6S1/2)");
    }

    /// <summary>
    /// Calls Clear on the existing list objects, so any holder of those references sees them empty.
    /// Leaving XSINT501 out is harmless for GetXS501, which clears that list itself.
    /// </summary>
    public static void ClearLists()
    {
      InterpolateEPDL97_064.XSINT502.Clear();
      InterpolateEPDL97_064.XSINT504.Clear();
      InterpolateEPDL97_064.XSINT515.Clear();
      InterpolateEPDL97_064.XSINT517.Clear();
      InterpolateEPDL97_064.XSINT522.Clear();
      InterpolateEPDL97_064.XrayEdgeEnergies.Clear();
      InterpolateEPDL97_064.XrayEdgeLabels.Clear();
    }
  }
}
