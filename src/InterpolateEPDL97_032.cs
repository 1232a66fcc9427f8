/*
 * Builds cross-section lists for the EPDL97_032 tables, each sampled at every point of the shared
 * grid MyVariables.EnergyList, and keeps them in static lists that other code reads.
 * InterpolateLinear fills four lists from one table each, and fills XSINT522 from twelve tables,
 * EN534 through EN545, folded together one by one. GetXS501 then adds the five lists index by
 * index into XSINT501. GetXrayAbsorptionEnergies pairs the first energy of each of those twelve
 * tables with a shell label. Because all state is static, InterpolateLinear must run before
 * GetXS501, and ClearLists must run before edges are gathered again.
 */
using System.Collections.Generic;
using System.Linq;

namespace ObriTra
{
    class InterpolateEPDL97_032
    {
        public static List<double> XSINT502 = new List<double>();
        public static List<double> XSINT504 = new List<double>();
        public static List<double> XSINT515 = new List<double>();
        public static List<double> XSINT517 = new List<double>();
        public static List<double> XSINT522 = new List<double>();
        /// <summary>
        /// Filled in step with XrayEdgeLabels, so entry k of one belongs with entry k of the other;
        /// one call leaves twelve entries in each.
        /// </summary>
        public static List<double> XrayEdgeEnergies = new List<double>();
        public static List<string> XrayEdgeLabels = new List<string>();
        public static List<double> XSINT501 = new List<double>();

        /// <summary>
        /// Sums the five lists at each grid index; for example, values 1, 2, 0, 0.5 and 3 at index
        /// 0 give 6.5. Each list needs at least EnergyList.Count entries, so InterpolateLinear must
        /// first run on the same grid, or the indexer throws ArgumentOutOfRangeException. An empty
        /// grid gives an empty XSINT501.
        /// </summary>
        public static void GetXS501()
        {
            XSINT501.Clear();
            for (var i = 0; i < MyVariables.EnergyList.Count; i++)
                XSINT501.Add(XSINT502[i] + XSINT504[i] + XSINT515[i] + XSINT517[i] + XSINT522[i]);
        }

        /// <summary>
        /// Each call samples one energy/value table at every point of EnergyList. Each field is
        /// given a new list rather than refilled, so a reference taken before this call no longer
        /// tracks the field.
        /// </summary>
        public static void InterpolateLinear()
        {
            XSINT502 = MyMethodsInterpolation.LinearImplement(EPDL97_032.EN502, EPDL97_032.XS502, MyVariables.EnergyList.ToArray()).ToList();
            XSINT504 = MyMethodsInterpolation.LinearImplement(EPDL97_032.EN504, EPDL97_032.XS504, MyVariables.EnergyList.ToArray()).ToList();
            XSINT515 = MyMethodsInterpolation.LinearImplement(EPDL97_032.EN515, EPDL97_032.XS515, MyVariables.EnergyList.ToArray()).ToList();
            XSINT517 = MyMethodsInterpolation.LinearImplement(EPDL97_032.EN517, EPDL97_032.XS517, MyVariables.EnergyList.ToArray()).ToList();
            // Starts XSINT522 from the EN534 table alone; the eleven lines below pass the running
            // list and the next table's result to AddListSubToMain and keep what it returns.
            XSINT522 = MyMethodsInterpolation.LinearImplement(EPDL97_032.EN534, EPDL97_032.XS534, MyVariables.EnergyList.ToArray()).ToList();
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_032.EN535, EPDL97_032.XS535, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_032.EN536, EPDL97_032.XS536, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_032.EN537, EPDL97_032.XS537, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_032.EN538, EPDL97_032.XS538, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_032.EN539, EPDL97_032.XS539, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_032.EN540, EPDL97_032.XS540, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_032.EN541, EPDL97_032.XS541, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_032.EN542, EPDL97_032.XS542, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_032.EN543, EPDL97_032.XS543, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_032.EN544, EPDL97_032.XS544, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_032.EN545, EPDL97_032.XS545, MyVariables.EnergyList.ToArray()).ToList());
        }

        /// <summary>
        /// Only appends: a second call without ClearLists leaves 24 entries in each list. Each edge
        /// energy is element 0 of its table, so every table from EN534 to EN545 must hold at least
        /// one value.
        /// </summary>
        public static void GetXrayAbsorptionEnergies()
        {
            XrayEdgeEnergies.Add(EPDL97_032.EN534[0]);
            XrayEdgeEnergies.Add(EPDL97_032.EN535[0]);
            XrayEdgeEnergies.Add(EPDL97_032.EN536[0]);
            XrayEdgeEnergies.Add(EPDL97_032.EN537[0]);
            XrayEdgeEnergies.Add(EPDL97_032.EN538[0]);
            XrayEdgeEnergies.Add(EPDL97_032.EN539[0]);
            XrayEdgeEnergies.Add(EPDL97_032.EN540[0]);
            XrayEdgeEnergies.Add(EPDL97_032.EN541[0]);
            XrayEdgeEnergies.Add(EPDL97_032.EN542[0]);
            XrayEdgeEnergies.Add(EPDL97_032.EN543[0]);
            XrayEdgeEnergies.Add(EPDL97_032.EN544[0]);
            XrayEdgeEnergies.Add(EPDL97_032.EN545[0]);
            // Labels follow the same order as the energies above, so index 0, K, names EN534[0].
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
        }

        /// <summary>
        /// Empties the interpolated and edge lists so that GetXrayAbsorptionEnergies can run again
        /// without duplicates; XSINT501 is instead cleared and rebuilt by GetXS501.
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
