/*
 * Linearly interpolates the EPDL97_061 tables onto the shared grid MyVariables.EnergyList and
 * keeps the results in static lists that any caller can read. InterpolateLinear fills five
 * per-energy lists, and it folds twenty tables (534 to 552, then 559) into XSINT522. GetXS501 then
 * sums the five lists point by point into XSINT501. Separately, GetXrayAbsorptionEnergies records
 * the first energy of each of those twenty tables next to a shell label. Call InterpolateLinear
 * before GetXS501, and call ClearLists between runs so the edge lists do not keep growing.
 */
using System.Collections.Generic;
using System.Linq;

namespace ObriTra
{
    /// <summary>
    /// Every member is static, so one set of results is shared across the program, and each run
    /// overwrites or appends to the previous run's results.
    /// </summary>
    class InterpolateEPDL97_061
    {
        /// <summary>
        /// Holds the interpolated values for table 502, one per grid point; InterpolateLinear
        /// assigns a new list to this field on each run instead of refilling the existing one.
        /// </summary>
        public static List<double> XSINT502 = new List<double>();

        public static List<double> XSINT504 = new List<double>();

        public static List<double> XSINT515 = new List<double>();

        public static List<double> XSINT517 = new List<double>();

        /// <summary>
        /// Not read from a single table: it holds the combination of the twenty tables 534 to 552
        /// and 559, built up step by step in InterpolateLinear.
        /// </summary>
        public static List<double> XSINT522 = new List<double>();

        /// <summary>
        /// Index i pairs with XrayEdgeLabels[i], so both lists must be appended in the same order.
        /// </summary>
        public static List<double> XrayEdgeEnergies = new List<double>();

        public static List<string> XrayEdgeLabels = new List<string>();

        public static List<double> XSINT501 = new List<double>();

        /// <summary>
        /// Loops over the grid's count rather than the lists' own lengths, so InterpolateLinear
        /// must have run on the same grid first; a shorter list makes the indexing throw. For one
        /// point, 1.0 + 2.0 + 0.5 + 0.25 + 3.0 gives 6.75.
        /// </summary>
        public static void GetXS501()
        {
            // Clearing first keeps a repeated call from appending a second copy of the totals.
            XSINT501.Clear();

            for (int i = 0; i < MyVariables.EnergyList.Count; i++)
            {
                XSINT501.Add(XSINT502[i] + XSINT504[i] + XSINT515[i] + XSINT517[i] + XSINT522[i]);
            }
        }

        public static void InterpolateLinear()
        {
            XSINT502 = MyMethodsInterpolation.LinearImplement(EPDL97_061.EN502, EPDL97_061.XS502, MyVariables.EnergyList.ToArray()).ToList();
            XSINT504 = MyMethodsInterpolation.LinearImplement(EPDL97_061.EN504, EPDL97_061.XS504, MyVariables.EnergyList.ToArray()).ToList();
            XSINT515 = MyMethodsInterpolation.LinearImplement(EPDL97_061.EN515, EPDL97_061.XS515, MyVariables.EnergyList.ToArray()).ToList();
            XSINT517 = MyMethodsInterpolation.LinearImplement(EPDL97_061.EN517, EPDL97_061.XS517, MyVariables.EnergyList.ToArray()).ToList();

            // This call starts XSINT522 from table 534; each following line passes the running
            // list and one more interpolated table to AddListSubToMain and keeps what it returns.
            XSINT522 = MyMethodsInterpolation.LinearImplement(EPDL97_061.EN534, EPDL97_061.XS534, MyVariables.EnergyList.ToArray()).ToList();

            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_061.EN535, EPDL97_061.XS535, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_061.EN536, EPDL97_061.XS536, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_061.EN537, EPDL97_061.XS537, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_061.EN538, EPDL97_061.XS538, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_061.EN539, EPDL97_061.XS539, MyVariables.EnergyList.ToArray()).ToList());

            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_061.EN540, EPDL97_061.XS540, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_061.EN541, EPDL97_061.XS541, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_061.EN542, EPDL97_061.XS542, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_061.EN543, EPDL97_061.XS543, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_061.EN544, EPDL97_061.XS544, MyVariables.EnergyList.ToArray()).ToList());

            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_061.EN545, EPDL97_061.XS545, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_061.EN546, EPDL97_061.XS546, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_061.EN547, EPDL97_061.XS547, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_061.EN548, EPDL97_061.XS548, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_061.EN549, EPDL97_061.XS549, MyVariables.EnergyList.ToArray()).ToList());

            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_061.EN550, EPDL97_061.XS550, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_061.EN551, EPDL97_061.XS551, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_061.EN552, EPDL97_061.XS552, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_061.EN559, EPDL97_061.XS559, MyVariables.EnergyList.ToArray()).ToList());
        }

        /// <summary>
        /// Appends index 0 of each of the twenty energy tables, in the same 534-to-559 order that
        /// InterpolateLinear uses. It does not clear first, so a second call without ClearLists
        /// doubles both lists, and an empty table makes the [0] access throw.
        /// </summary>
        public static void GetXrayAbsorptionEnergies()
        {
            XrayEdgeEnergies.Add(EPDL97_061.EN534[0]);
            XrayEdgeEnergies.Add(EPDL97_061.EN535[0]);
            XrayEdgeEnergies.Add(EPDL97_061.EN536[0]);
            XrayEdgeEnergies.Add(EPDL97_061.EN537[0]);
            XrayEdgeEnergies.Add(EPDL97_061.EN538[0]);
            XrayEdgeEnergies.Add(EPDL97_061.EN539[0]);
            XrayEdgeEnergies.Add(EPDL97_061.EN540[0]);
            XrayEdgeEnergies.Add(EPDL97_061.EN541[0]);
            XrayEdgeEnergies.Add(EPDL97_061.EN542[0]);
            XrayEdgeEnergies.Add(EPDL97_061.EN543[0]);
            XrayEdgeEnergies.Add(EPDL97_061.EN544[0]);
            XrayEdgeEnergies.Add(EPDL97_061.EN545[0]);
            XrayEdgeEnergies.Add(EPDL97_061.EN546[0]);
            XrayEdgeEnergies.Add(EPDL97_061.EN547[0]);
            XrayEdgeEnergies.Add(EPDL97_061.EN548[0]);
            XrayEdgeEnergies.Add(EPDL97_061.EN549[0]);
            XrayEdgeEnergies.Add(EPDL97_061.EN550[0]);
            XrayEdgeEnergies.Add(EPDL97_061.EN551[0]);
            XrayEdgeEnergies.Add(EPDL97_061.EN552[0]);
            XrayEdgeEnergies.Add(EPDL97_061.EN559[0]);

            // Labels match the energies above one for one: XrayEdgeLabels[0], "K (1S1/2)", names
            // EN534[0], and the twentieth, "P1 (6S1/2)", names EN559[0].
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
            XrayEdgeLabels.Add("P1 (6S1/2)");
        }

        /// <summary>
        /// XSINT501 is left out because GetXS501 resets it itself. The XSINT lists are replaced on
        /// the next InterpolateLinear anyway, so this matters most for the two edge lists, which
        /// only grow by appending.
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
