/*
 * Does the same resampling as its EPDL97_079 counterpart, but reads the EPDL97_080 tables into its
 * own separate static lists. InterpolateLinear evaluates each table on MyVariables.EnergyList,
 * giving four single-table lists and XSINT522, which is accumulated from twenty-two tables.
 * GetXS501 adds the five lists index by index into XSINT501 and depends on InterpolateLinear
 * having run first with the same grid. GetXrayAbsorptionEnergies pairs the first energy of each of
 * the twenty-two tables with an edge label, and ClearLists resets the lists.
 */
using System;
using System.Collections.Generic;
using System.Linq;


namespace ObriTra
{
    /// <summary>
    /// All members are static, so this state is shared program-wide and is independent of the
    /// EPDL97_079 class's lists.
    /// </summary>
    class InterpolateEPDL97_080
    {
        /// <summary>
        /// After InterpolateLinear, each of these lists has one value for each grid energy in
        /// MyVariables.EnergyList. Before that call they are empty.
        /// </summary>
        public static List<double> XSINT502 = new List<double>();
        public static List<double> XSINT504 = new List<double>();
        public static List<double> XSINT515 = new List<double>();
        public static List<double> XSINT517 = new List<double>();
        public static List<double> XSINT522 = new List<double>();
        /// <summary>
        /// XrayEdgeEnergies and XrayEdgeLabels are index-paired and are both filled by
        /// GetXrayAbsorptionEnergies.
        /// </summary>
        public static List<double> XrayEdgeEnergies = new List<double>();
        public static List<String> XrayEdgeLabels = new List<String>();
        /// <summary>
        /// Is rebuilt by GetXS501 as the elementwise sum of the five XSINT lists.
        /// </summary>
        public static List<double> XSINT501 = new List<double>();
        #region Generate a list of total x-sections at each energy
        /// <summary>
        /// Loops over the grid length, not over the list lengths. If any XSINT list is shorter than
        /// MyVariables.EnergyList, the indexer throws ArgumentOutOfRangeException after XSINT501
        /// has been partly refilled. A zero-length grid yields an empty XSINT501.
        /// </summary>
        public static void GetXS501()
        {
            // CLEAR THIS LIST FIRST
            XSINT501.Clear();
            // CLEAR THIS LIST FIRST

            for (int i = 0; i < MyVariables.EnergyList.Count; i++)
            {
                // With values 0.5, 0.25, 1.0, 2.0 and 0.25 at the same index, the stored total is
                // 4.0.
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
        /// Assigns new list objects rather than filling the existing ones, so any reference taken
        /// before the call keeps its old contents. The grid is copied to an array for every table.
        /// </summary>
        public static void InterpolateLinear()
        {

            // The result of LinearImplement for this table's energies and values on the grid
            // becomes XSINT502. GetXS501 expects it to have one entry per grid energy.
            XSINT502 = MyMethodsInterpolation.LinearImplement(EPDL97_080.EN502, EPDL97_080.XS502, MyVariables.EnergyList.ToArray()).ToList();
            XSINT504 = MyMethodsInterpolation.LinearImplement(EPDL97_080.EN504, EPDL97_080.XS504, MyVariables.EnergyList.ToArray()).ToList();

            XSINT515 = MyMethodsInterpolation.LinearImplement(EPDL97_080.EN515, EPDL97_080.XS515, MyVariables.EnergyList.ToArray()).ToList();
            XSINT517 = MyMethodsInterpolation.LinearImplement(EPDL97_080.EN517, EPDL97_080.XS517, MyVariables.EnergyList.ToArray()).ToList();

            // Table 534 seeds XSINT522. Each later line hands the running list and the next
            // table's result to AddListSubToMain and stores the return value. Tables 535 to 554
            // and then 559 follow, twenty-two in all.
            XSINT522 = MyMethodsInterpolation.LinearImplement(EPDL97_080.EN534, EPDL97_080.XS534, MyVariables.EnergyList.ToArray()).ToList();
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_080.EN535, EPDL97_080.XS535, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_080.EN536, EPDL97_080.XS536, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_080.EN537, EPDL97_080.XS537, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_080.EN538, EPDL97_080.XS538, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_080.EN539, EPDL97_080.XS539, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_080.EN540, EPDL97_080.XS540, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_080.EN541, EPDL97_080.XS541, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_080.EN542, EPDL97_080.XS542, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_080.EN543, EPDL97_080.XS543, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_080.EN544, EPDL97_080.XS544, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_080.EN545, EPDL97_080.XS545, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_080.EN546, EPDL97_080.XS546, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_080.EN547, EPDL97_080.XS547, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_080.EN548, EPDL97_080.XS548, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_080.EN549, EPDL97_080.XS549, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_080.EN550, EPDL97_080.XS550, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_080.EN551, EPDL97_080.XS551, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_080.EN552, EPDL97_080.XS552, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_080.EN553, EPDL97_080.XS553, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_080.EN554, EPDL97_080.XS554, MyVariables.EnergyList.ToArray()).ToList());   
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_080.EN559, EPDL97_080.XS559, MyVariables.EnergyList.ToArray()).ToList());


        }
        #region Process the X-Ray Absorption Energies related graphs
        /// <summary>
        /// Nothing is cleared first, so a repeated call without ClearLists adds a second set of
        /// twenty-two energies and labels. Reading [0] throws if any of these tables is empty.
        /// </summary>
        public static void GetXrayAbsorptionEnergies()
        {

            // Takes the first energy of tables 534 to 554 and then 559, the same table order that
            // builds XSINT522. That order must match the labels below, or energies and labels stop
            // lining up.
            XrayEdgeEnergies.Add(EPDL97_080.EN534[0]);
            XrayEdgeEnergies.Add(EPDL97_080.EN535[0]);
            XrayEdgeEnergies.Add(EPDL97_080.EN536[0]);
            XrayEdgeEnergies.Add(EPDL97_080.EN537[0]);
            XrayEdgeEnergies.Add(EPDL97_080.EN538[0]);
            XrayEdgeEnergies.Add(EPDL97_080.EN539[0]);
            XrayEdgeEnergies.Add(EPDL97_080.EN540[0]);
            XrayEdgeEnergies.Add(EPDL97_080.EN541[0]);
            XrayEdgeEnergies.Add(EPDL97_080.EN542[0]);
            XrayEdgeEnergies.Add(EPDL97_080.EN543[0]);
            XrayEdgeEnergies.Add(EPDL97_080.EN544[0]);
            XrayEdgeEnergies.Add(EPDL97_080.EN545[0]);
            XrayEdgeEnergies.Add(EPDL97_080.EN546[0]);
            XrayEdgeEnergies.Add(EPDL97_080.EN547[0]);
            XrayEdgeEnergies.Add(EPDL97_080.EN548[0]);
            XrayEdgeEnergies.Add(EPDL97_080.EN549[0]);
            XrayEdgeEnergies.Add(EPDL97_080.EN550[0]);
            XrayEdgeEnergies.Add(EPDL97_080.EN551[0]);
            XrayEdgeEnergies.Add(EPDL97_080.EN552[0]);
            XrayEdgeEnergies.Add(EPDL97_080.EN553[0]);
            XrayEdgeEnergies.Add(EPDL97_080.EN554[0]);
            XrayEdgeEnergies.Add(EPDL97_080.EN559[0]);
            // Label k names energy k. Index 0, "K (1S1/2)", goes with table 534, and index 21, "P1
            // (6S1/2)", goes with table 559.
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
        /// Clears the existing list objects in place rather than replacing them. XSINT501 is not
        /// touched here, since GetXS501 clears it before refilling.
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
