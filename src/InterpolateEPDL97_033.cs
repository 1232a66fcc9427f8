/*
 * Produces grid-sampled cross-section lists from the EPDL97_033 tables and stores them in static
 * fields shared with the rest of the program. InterpolateLinear samples four tables into their own
 * lists and merges twelve tables, EN534 to EN545, into XSINT522. GetXS501 adds those five lists at
 * each index to form XSINT501. GetXrayAbsorptionEnergies lists the lowest-index energy of each of
 * the twelve merged tables next to a shell label. The required call order is InterpolateLinear,
 * then GetXS501, with ClearLists run before edges are gathered a second time.
 */
using System.Collections.Generic;
using System.Linq;

namespace ObriTra
{
    class InterpolateEPDL97_033
    {
        public static List<double> XSINT502 = new List<double>();
        public static List<double> XSINT504 = new List<double>();
        public static List<double> XSINT515 = new List<double>();
        public static List<double> XSINT517 = new List<double>();
        public static List<double> XSINT522 = new List<double>();
        /// <summary>
        /// Kept parallel to XrayEdgeLabels: the same index in both lists refers to the same table,
        /// twelve pairs per call.
        /// </summary>
        public static List<double> XrayEdgeEnergies = new List<double>();
        public static List<string> XrayEdgeLabels = new List<string>();
        public static List<double> XSINT501 = new List<double>();

        /// <summary>
        /// Adds the five lists entry by entry over the grid; for example, 2, 1, 0, 0 and 4 at one
        /// index give 7. If InterpolateLinear has not produced lists at least EnergyList.Count
        /// long, indexing throws ArgumentOutOfRangeException. With an empty grid, XSINT501 ends up
        /// empty.
        /// </summary>
        public static void GetXS501()
        {
            XSINT501.Clear();
            for (var i = 0; i < MyVariables.EnergyList.Count; i++)
                XSINT501.Add(XSINT502[i] + XSINT504[i] + XSINT515[i] + XSINT517[i] + XSINT522[i]);
        }

        /// <summary>
        /// Every call samples one table at all EnergyList points. Each field receives a fresh list
        /// instead of being refilled, so earlier references to the old lists go stale.
        /// </summary>
        public static void InterpolateLinear()
        {
            XSINT502 = MyMethodsInterpolation.LinearImplement(EPDL97_033.EN502, EPDL97_033.XS502, MyVariables.EnergyList.ToArray()).ToList();
            XSINT504 = MyMethodsInterpolation.LinearImplement(EPDL97_033.EN504, EPDL97_033.XS504, MyVariables.EnergyList.ToArray()).ToList();
            XSINT515 = MyMethodsInterpolation.LinearImplement(EPDL97_033.EN515, EPDL97_033.XS515, MyVariables.EnergyList.ToArray()).ToList();
            XSINT517 = MyMethodsInterpolation.LinearImplement(EPDL97_033.EN517, EPDL97_033.XS517, MyVariables.EnergyList.ToArray()).ToList();
            // XSINT522 begins as the EN534 table alone; each following line hands the running list
            // and the next table's samples to AddListSubToMain and keeps the returned list.
            XSINT522 = MyMethodsInterpolation.LinearImplement(EPDL97_033.EN534, EPDL97_033.XS534, MyVariables.EnergyList.ToArray()).ToList();
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_033.EN535, EPDL97_033.XS535, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_033.EN536, EPDL97_033.XS536, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_033.EN537, EPDL97_033.XS537, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_033.EN538, EPDL97_033.XS538, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_033.EN539, EPDL97_033.XS539, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_033.EN540, EPDL97_033.XS540, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_033.EN541, EPDL97_033.XS541, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_033.EN542, EPDL97_033.XS542, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_033.EN543, EPDL97_033.XS543, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_033.EN544, EPDL97_033.XS544, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_033.EN545, EPDL97_033.XS545, MyVariables.EnergyList.ToArray()).ToList());
        }

        /// <summary>
        /// Appends without resetting, so two calls without ClearLists give 24 entries per list.
        /// Element 0 is read from each table, so EN534 through EN545 must each be non-empty.
        /// </summary>
        public static void GetXrayAbsorptionEnergies()
        {
            XrayEdgeEnergies.Add(EPDL97_033.EN534[0]);
            XrayEdgeEnergies.Add(EPDL97_033.EN535[0]);
            XrayEdgeEnergies.Add(EPDL97_033.EN536[0]);
            XrayEdgeEnergies.Add(EPDL97_033.EN537[0]);
            XrayEdgeEnergies.Add(EPDL97_033.EN538[0]);
            XrayEdgeEnergies.Add(EPDL97_033.EN539[0]);
            XrayEdgeEnergies.Add(EPDL97_033.EN540[0]);
            XrayEdgeEnergies.Add(EPDL97_033.EN541[0]);
            XrayEdgeEnergies.Add(EPDL97_033.EN542[0]);
            XrayEdgeEnergies.Add(EPDL97_033.EN543[0]);
            XrayEdgeEnergies.Add(EPDL97_033.EN544[0]);
            XrayEdgeEnergies.Add(EPDL97_033.EN545[0]);
            // Label order matches the energy order above: K goes with EN534[0], and N3 goes with
            // EN545[0].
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
        /// Empties the interpolated and edge lists so the edge lists can be rebuilt without
        /// duplicates; XSINT501 is handled by GetXS501, which clears it before refilling.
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
