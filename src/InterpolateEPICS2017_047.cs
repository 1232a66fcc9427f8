/*
 * Resamples tabulated data from EPICS2017_047 onto the shared grid MyVariables.EnergyList and
 * keeps the results in static lists. InterpolateLinear fills five interpolated series. The last of
 * these combines fifteen tables through MyMethodsSystemProcesses.AddListSubToMain. GetXS501 then
 * adds the five series point by point into XSINT501. GetXrayAbsorptionEnergies builds two parallel
 * lists that pair the first energy of each of those fifteen tables with a text label. All state is
 * static, so InterpolateLinear must run before GetXS501, and ClearLists resets the lists between
 * runs.
 */
using System.Collections.Generic;
using System.Linq;

namespace ObriTra
{
    class InterpolateEPICS2017_047
    {
        /// <summary>
        /// Each series needs at least one value per entry of MyVariables.EnergyList, because
        /// GetXS501 reads all five at the same index.
        /// </summary>
        public static List<double> XSINT502 = new List<double>();
        public static List<double> XSINT504 = new List<double>();
        public static List<double> XSINT515 = new List<double>();
        public static List<double> XSINT517 = new List<double>();
        public static List<double> XSINT522 = new List<double>();

        /// <summary>
        /// Parallel lists: XrayEdgeEnergies[i] belongs to XrayEdgeLabels[i], so both must be
        /// appended in the same order.
        /// </summary>
        public static List<double> XrayEdgeEnergies = new List<double>();
        public static List<string> XrayEdgeLabels = new List<string>();

        /// <summary>
        /// Point-by-point total of the five series, rebuilt from scratch by GetXS501; ClearLists
        /// does not empty it.
        /// </summary>
        public static List<double> XSINT501 = new List<double>();
        public static void GetXS501() { XSINT501.Clear();
            // Loops over the grid length, so with a non-empty grid, calling this before
            // InterpolateLinear or after ClearLists throws ArgumentOutOfRangeException. Example:
            // values 1, 2, 0.5, 0 and 3 at index i give XSINT501[i] = 6.5.
            for (int i = 0; i < MyVariables.EnergyList.Count; i++)
            { XSINT501.Add(XSINT502[i] + XSINT504[i] + XSINT515[i] + XSINT517[i] + XSINT522[i]); }
        }

        /// <summary>
        /// Each assignment replaces the field with a new list, so any code still holding an earlier
        /// list does not see the new values.
        /// </summary>
        public static void InterpolateLinear()
        {
            XSINT502 = MyMethodsInterpolation.LinearImplement(EPICS2017_047.EN502, EPICS2017_047.XS502, MyVariables.EnergyList.ToArray()).ToList();
            XSINT504 = MyMethodsInterpolation.LinearImplement(EPICS2017_047.EN504, EPICS2017_047.XS504, MyVariables.EnergyList.ToArray()).ToList();
            XSINT515 = MyMethodsInterpolation.LinearImplement(EPICS2017_047.EN515, EPICS2017_047.XS515, MyVariables.EnergyList.ToArray()).ToList();
            XSINT517 = MyMethodsInterpolation.LinearImplement(EPICS2017_047.EN517, EPICS2017_047.XS517, MyVariables.EnergyList.ToArray()).ToList();

            // XSINT522 is seeded from table 534 alone, and every following line folds one more
            // table into it. This line must therefore stay first, or it would overwrite what
            // earlier lines built.
            XSINT522 = MyMethodsInterpolation.LinearImplement(EPICS2017_047.EN534, EPICS2017_047.XS534, MyVariables.EnergyList.ToArray()).ToList();  //534
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_047.EN535, EPICS2017_047.XS535, MyVariables.EnergyList.ToArray()).ToList());  //535
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_047.EN536, EPICS2017_047.XS536, MyVariables.EnergyList.ToArray()).ToList());  //536
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_047.EN537, EPICS2017_047.XS537, MyVariables.EnergyList.ToArray()).ToList());  //537
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_047.EN538, EPICS2017_047.XS538, MyVariables.EnergyList.ToArray()).ToList());  //538
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_047.EN539, EPICS2017_047.XS539, MyVariables.EnergyList.ToArray()).ToList());  //539
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_047.EN540, EPICS2017_047.XS540, MyVariables.EnergyList.ToArray()).ToList());  //540
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_047.EN541, EPICS2017_047.XS541, MyVariables.EnergyList.ToArray()).ToList());  //541
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_047.EN542, EPICS2017_047.XS542, MyVariables.EnergyList.ToArray()).ToList());  //542
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_047.EN543, EPICS2017_047.XS543, MyVariables.EnergyList.ToArray()).ToList());  //543
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_047.EN544, EPICS2017_047.XS544, MyVariables.EnergyList.ToArray()).ToList());  //544
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_047.EN545, EPICS2017_047.XS545, MyVariables.EnergyList.ToArray()).ToList());  //545
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_047.EN546, EPICS2017_047.XS546, MyVariables.EnergyList.ToArray()).ToList());  //546
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_047.EN547, EPICS2017_047.XS547, MyVariables.EnergyList.ToArray()).ToList());  //547
            // The same fifteen tables, in the same order, supply the energies in
            // GetXrayAbsorptionEnergies.
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_047.EN550, EPICS2017_047.XS550, MyVariables.EnergyList.ToArray()).ToList());  //550
        }

        /// <summary>
        /// Appends without clearing first, so a second call without ClearLists in between
        /// duplicates every entry.
        /// </summary>
        public static void GetXrayAbsorptionEnergies()
        {
            // Index 0 of each energy table is taken as its edge energy, so an empty table throws
            // here.
            XrayEdgeEnergies.Add(EPICS2017_047.EN534[0]); XrayEdgeEnergies.Add(EPICS2017_047.EN535[0]);
            XrayEdgeEnergies.Add(EPICS2017_047.EN536[0]); XrayEdgeEnergies.Add(EPICS2017_047.EN537[0]);
            XrayEdgeEnergies.Add(EPICS2017_047.EN538[0]); XrayEdgeEnergies.Add(EPICS2017_047.EN539[0]);
            XrayEdgeEnergies.Add(EPICS2017_047.EN540[0]); XrayEdgeEnergies.Add(EPICS2017_047.EN541[0]);
            XrayEdgeEnergies.Add(EPICS2017_047.EN542[0]); XrayEdgeEnergies.Add(EPICS2017_047.EN543[0]);
            XrayEdgeEnergies.Add(EPICS2017_047.EN544[0]); XrayEdgeEnergies.Add(EPICS2017_047.EN545[0]);
            XrayEdgeEnergies.Add(EPICS2017_047.EN546[0]); XrayEdgeEnergies.Add(EPICS2017_047.EN547[0]);
            XrayEdgeEnergies.Add(EPICS2017_047.EN550[0]);


            // Fifteen labels matching the fifteen energies above by position, from K first to O1
            // last.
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
            XrayEdgeLabels.Add("O1 (5S1/2)");

        }

        /// <summary>
        /// Clears the lists in place rather than reassigning them, so other holders of the same
        /// list objects see them empty too.
        /// </summary>
        public static void ClearLists()
        {
            XSINT502.Clear(); XSINT504.Clear(); XSINT515.Clear();
            XSINT517.Clear(); XSINT522.Clear(); XrayEdgeEnergies.Clear(); XrayEdgeLabels.Clear();
        }
    }
}
