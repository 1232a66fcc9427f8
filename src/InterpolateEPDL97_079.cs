/*
 * Resamples the EPDL97_079 tables onto the shared grid MyVariables.EnergyList and keeps the
 * results in static lists that other code reads. InterpolateLinear fills XSINT502, XSINT504,
 * XSINT515 and XSINT517 from one table each, and builds XSINT522 from twenty-two tables in turn.
 * GetXS501 then sums those five lists point by point into XSINT501, so it must run after
 * InterpolateLinear and against the same grid. GetXrayAbsorptionEnergies separately collects the
 * first energy of each of those twenty-two tables, with a matching label. ClearLists empties the
 * state between runs.
 */
using System;
using System.Collections.Generic;
using System.Linq;


namespace ObriTra
{
    /// <summary>
    /// Holds only static state, so every caller shares one copy of these lists, and the results of
    /// one run stay until they are replaced or cleared.
    /// </summary>
    class InterpolateEPDL97_079
    {
        /// <summary>
        /// Once InterpolateLinear has run, each XSINT list holds one value per entry of
        /// MyVariables.EnergyList, in grid order. They start empty, so reading them earlier finds
        /// no values.
        /// </summary>
        public static List<double> XSINT502 = new List<double>();
        public static List<double> XSINT504 = new List<double>();
        public static List<double> XSINT515 = new List<double>();
        public static List<double> XSINT517 = new List<double>();
        public static List<double> XSINT522 = new List<double>();
        /// <summary>
        /// GetXrayAbsorptionEnergies fills this list in the same order as XrayEdgeLabels, so index
        /// k of one pairs with index k of the other.
        /// </summary>
        public static List<double> XrayEdgeEnergies = new List<double>();
        public static List<String> XrayEdgeLabels = new List<String>();
        /// <summary>
        /// Holds the point-by-point sum of the five XSINT lists above and is rebuilt by GetXS501.
        /// </summary>
        public static List<double> XSINT501 = new List<double>();
        #region Generate a list of total x-sections at each energy
        /// <summary>
        /// All five XSINT lists must hold at least MyVariables.EnergyList.Count values. A shorter
        /// list makes the indexer throw ArgumentOutOfRangeException partway through and leaves
        /// XSINT501 partly filled. An empty grid leaves XSINT501 empty.
        /// </summary>
        public static void GetXS501()
        {
            // CLEAR THIS LIST FIRST
            XSINT501.Clear();
            // CLEAR THIS LIST FIRST

            for (int i = 0; i < MyVariables.EnergyList.Count; i++)
            {
                // If at index i the five lists hold 1.0, 2.0, 3.0, 4.0 and 5.0, the entry added is
                // 15.0.
                XSINT501.Add(
                    XSINT502[i] +
                    XSINT504[i] +
                    XSINT515[i] +
                    XSINT517[i] +
                    XSINT522[i]

                );
            }
        }
        #endregion

        /// <summary>
        /// Each call replaces the list references with new lists from ToList, so code that kept an
        /// older reference still sees the old values. Every table is evaluated on a fresh array
        /// copied from MyVariables.EnergyList.
        /// </summary>
        public static void InterpolateLinear()
        {

            // LinearImplement receives the table's energies, its values and the target grid, and
            // the result becomes a list. GetXS501 relies on that list having one value per grid
            // energy.
            XSINT502 = MyMethodsInterpolation.LinearImplement(EPDL97_079.EN502, EPDL97_079.XS502, MyVariables.EnergyList.ToArray()).ToList();
            XSINT504 = MyMethodsInterpolation.LinearImplement(EPDL97_079.EN504, EPDL97_079.XS504, MyVariables.EnergyList.ToArray()).ToList();

            XSINT515 = MyMethodsInterpolation.LinearImplement(EPDL97_079.EN515, EPDL97_079.XS515, MyVariables.EnergyList.ToArray()).ToList();
            XSINT517 = MyMethodsInterpolation.LinearImplement(EPDL97_079.EN517, EPDL97_079.XS517, MyVariables.EnergyList.ToArray()).ToList();

            // XSINT522 starts from the result for table 534 alone. Each following line passes the
            // running list and the next table's result to AddListSubToMain and keeps what it
            // returns. This covers tables 535 through 554 and then 559, twenty-two tables in all.
            XSINT522 = MyMethodsInterpolation.LinearImplement(EPDL97_079.EN534, EPDL97_079.XS534, MyVariables.EnergyList.ToArray()).ToList();
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_079.EN535, EPDL97_079.XS535, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_079.EN536, EPDL97_079.XS536, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_079.EN537, EPDL97_079.XS537, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_079.EN538, EPDL97_079.XS538, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_079.EN539, EPDL97_079.XS539, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_079.EN540, EPDL97_079.XS540, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_079.EN541, EPDL97_079.XS541, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_079.EN542, EPDL97_079.XS542, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_079.EN543, EPDL97_079.XS543, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_079.EN544, EPDL97_079.XS544, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_079.EN545, EPDL97_079.XS545, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_079.EN546, EPDL97_079.XS546, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_079.EN547, EPDL97_079.XS547, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_079.EN548, EPDL97_079.XS548, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_079.EN549, EPDL97_079.XS549, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_079.EN550, EPDL97_079.XS550, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_079.EN551, EPDL97_079.XS551, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_079.EN552, EPDL97_079.XS552, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_079.EN553, EPDL97_079.XS553, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_079.EN554, EPDL97_079.XS554, MyVariables.EnergyList.ToArray()).ToList());   
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_079.EN559, EPDL97_079.XS559, MyVariables.EnergyList.ToArray()).ToList());


        }
        #region Process the X-Ray Absorption Energies related graphs
        /// <summary>
        /// Appends rather than replaces: the lists are not cleared here, so a second call without
        /// ClearLists leaves two copies of each energy and label. Element [0] of each table is
        /// read, so any empty table makes the call throw.
        /// </summary>
        public static void GetXrayAbsorptionEnergies()
        {

            // Energies go in the order 534 to 554 and then 559, the same order as the labels
            // below, so the k-th energy pairs with the k-th label. Adding or removing an entry in
            // one block needs the same change in the other.
            XrayEdgeEnergies.Add(EPDL97_079.EN534[0]);
            XrayEdgeEnergies.Add(EPDL97_079.EN535[0]);
            XrayEdgeEnergies.Add(EPDL97_079.EN536[0]);
            XrayEdgeEnergies.Add(EPDL97_079.EN537[0]);
            XrayEdgeEnergies.Add(EPDL97_079.EN538[0]);
            XrayEdgeEnergies.Add(EPDL97_079.EN539[0]);
            XrayEdgeEnergies.Add(EPDL97_079.EN540[0]);
            XrayEdgeEnergies.Add(EPDL97_079.EN541[0]);
            XrayEdgeEnergies.Add(EPDL97_079.EN542[0]);
            XrayEdgeEnergies.Add(EPDL97_079.EN543[0]);
            XrayEdgeEnergies.Add(EPDL97_079.EN544[0]);
            XrayEdgeEnergies.Add(EPDL97_079.EN545[0]);
            XrayEdgeEnergies.Add(EPDL97_079.EN546[0]);
            XrayEdgeEnergies.Add(EPDL97_079.EN547[0]);
            XrayEdgeEnergies.Add(EPDL97_079.EN548[0]);
            XrayEdgeEnergies.Add(EPDL97_079.EN549[0]);
            XrayEdgeEnergies.Add(EPDL97_079.EN550[0]);
            XrayEdgeEnergies.Add(EPDL97_079.EN551[0]);
            XrayEdgeEnergies.Add(EPDL97_079.EN552[0]);
            XrayEdgeEnergies.Add(EPDL97_079.EN553[0]);
            XrayEdgeEnergies.Add(EPDL97_079.EN554[0]);
            XrayEdgeEnergies.Add(EPDL97_079.EN559[0]);
            // There are twenty-two labels, one per energy above. Index 0 pairs the first energy of
            // table 534 with "K (1S1/2)", and index 21 pairs table 559 with "P1 (6S1/2)".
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
            XrayEdgeLabels.Add("P1 (6S1/2)");

        }
        #endregion
        #region Clear all the lists
        /// <summary>
        /// Empties the five interpolated lists and both edge lists in place. XSINT501 is left
        /// alone, because GetXS501 clears it itself on each call.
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
        #endregion
    }
}
