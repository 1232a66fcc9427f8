/*
 * Resamples cross-section tables from EPICS2017_054 onto the shared energy grid
 * MyVariables.EnergyList and derives their sum at each grid point. InterpolateLinear fills
 * XSINT502, XSINT504, XSINT515 and XSINT517 from one table each. It builds XSINT522 by starting
 * from the EN534/XS534 result and folding in sixteen more tables through AddListSubToMain.
 * GetXS501 must run after InterpolateLinear, since it adds the five lists index by index over the
 * grid. GetXrayAbsorptionEnergies separately pairs the first energy of each of those seventeen
 * tables with a label, and ClearLists empties most of the static lists between runs.
 */
using System.Collections.Generic;
using System.Linq;

namespace ObriTra
{
    /// <summary>
    /// All state lives in public static fields, so every caller sees the same lists, and they
    /// reflect MyVariables.EnergyList only as it was when InterpolateLinear or GetXS501 last ran.
    /// </summary>
    class InterpolateEPICS2017_054
    {
        //EPICS2017 XS

        public static List<double> XSINT502 = new List<double> { }; //interp for XS502
        public static List<double> XSINT504 = new List<double> { }; //interp for XS504
        public static List<double> XSINT515 = new List<double> { }; //interp for XS515
        public static List<double> XSINT517 = new List<double> { }; //interp for XS517
        public static List<double> XSINT522 = new List<double> { }; //interp for XS522

        /// <summary>
        /// Filled by GetXrayAbsorptionEnergies; entry k here belongs with entry k of
        /// XrayEdgeLabels, so both lists must be appended in the same order.
        /// </summary>
        public static List<double> XrayEdgeEnergies = new List<double> { };
        public static List<string> XrayEdgeLabels = new List<string> { };

        //EPICS2017 XS501

        public static List<double> XSINT501 = new List<double> { }; //interp for XS501


        /// <summary>
        /// Builds XSINT501 as the point-by-point sum of the five interpolated lists, so
        /// InterpolateLinear has to have run against the current energy grid first.
        /// </summary>
        public static void GetXS501()
        {
            // Cleared first so a repeated call replaces the previous sum instead of appending a
            // second copy after it.
            XSINT501.Clear();

            // Bounded by the grid length rather than by the lists, so each of the five lists needs
            // at least EnergyList.Count entries; a shorter one makes the indexer throw
            // ArgumentOutOfRangeException, and an empty grid leaves XSINT501 empty.
            for (int i = 0; i < MyVariables.EnergyList.Count; i++)
            {
                // For example, values 1.0, 2.0, 0.5, 0.25 and 0.25 at index i give XSINT501[i] =
                // 4.0.
                XSINT501.Add(XSINT502[i] + XSINT504[i] +
                    XSINT515[i] + XSINT517[i] + XSINT522[i]);
            }
        }



        /// <summary>
        /// Each call passes a table's energies, its values and a fresh array copy of the current
        /// grid to LinearImplement. The returned sequence replaces the field with a new list
        /// object, so references to the earlier lists taken elsewhere keep their old contents.
        /// </summary>
        public static void InterpolateLinear()
        {
            //For XS502
            XSINT502 = MyMethodsInterpolation.LinearImplement(EPICS2017_054.EN502, EPICS2017_054.XS502, MyVariables.EnergyList.ToArray()).ToList(); ;

            //For XS504
            XSINT504 = MyMethodsInterpolation.LinearImplement(EPICS2017_054.EN504, EPICS2017_054.XS504, MyVariables.EnergyList.ToArray()).ToList(); ;

            //For XS515
            XSINT515 = MyMethodsInterpolation.LinearImplement(EPICS2017_054.EN515, EPICS2017_054.XS515, MyVariables.EnergyList.ToArray()).ToList(); ;

            //For XS517
            XSINT517 = MyMethodsInterpolation.LinearImplement(EPICS2017_054.EN517, EPICS2017_054.XS517, MyVariables.EnergyList.ToArray()).ToList(); ;

            //For XS522
            XSINT522 = MyMethodsInterpolation.LinearImplement(EPICS2017_054.EN534, EPICS2017_054.XS534, MyVariables.EnergyList.ToArray()).ToList();
            // XSINT522 is not read from a table of its own: the line above seeds it from the
            // EN534/XS534 table. Each line here passes the running list and one more interpolated
            // table to AddListSubToMain and keeps the returned list, covering 535 to 547 and then
            // 550 to 552 in turn.
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_054.EN535, EPICS2017_054.XS535, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_054.EN536, EPICS2017_054.XS536, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_054.EN537, EPICS2017_054.XS537, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_054.EN538, EPICS2017_054.XS538, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_054.EN539, EPICS2017_054.XS539, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_054.EN540, EPICS2017_054.XS540, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_054.EN541, EPICS2017_054.XS541, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_054.EN542, EPICS2017_054.XS542, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_054.EN543, EPICS2017_054.XS543, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_054.EN544, EPICS2017_054.XS544, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_054.EN545, EPICS2017_054.XS545, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_054.EN546, EPICS2017_054.XS546, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_054.EN547, EPICS2017_054.XS547, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_054.EN550, EPICS2017_054.XS550, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_054.EN551, EPICS2017_054.XS551, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_054.EN552, EPICS2017_054.XS552, MyVariables.EnergyList.ToArray()).ToList());
        }

        /// <summary>
        /// Appends without clearing, so calling it twice without ClearLists in between doubles both
        /// lists; it reads element 0 of each energy table, which an empty table cannot provide.
        /// </summary>
        public static void GetXrayAbsorptionEnergies()
        {
            //Energies
            XrayEdgeEnergies.Add(EPICS2017_054.EN534[0]);
            // Element 0 of each table is taken as that table's edge energy; the order here, 534 up
            // to 552, fixes which label each energy gets below.
            XrayEdgeEnergies.Add(EPICS2017_054.EN535[0]);
            XrayEdgeEnergies.Add(EPICS2017_054.EN536[0]);
            XrayEdgeEnergies.Add(EPICS2017_054.EN537[0]);
            XrayEdgeEnergies.Add(EPICS2017_054.EN538[0]);
            XrayEdgeEnergies.Add(EPICS2017_054.EN539[0]);
            XrayEdgeEnergies.Add(EPICS2017_054.EN540[0]);
            XrayEdgeEnergies.Add(EPICS2017_054.EN541[0]);
            XrayEdgeEnergies.Add(EPICS2017_054.EN542[0]);
            XrayEdgeEnergies.Add(EPICS2017_054.EN543[0]);
            XrayEdgeEnergies.Add(EPICS2017_054.EN544[0]);
            XrayEdgeEnergies.Add(EPICS2017_054.EN545[0]);
            XrayEdgeEnergies.Add(EPICS2017_054.EN546[0]);
            XrayEdgeEnergies.Add(EPICS2017_054.EN547[0]);
            XrayEdgeEnergies.Add(EPICS2017_054.EN550[0]);
            XrayEdgeEnergies.Add(EPICS2017_054.EN551[0]);
            XrayEdgeEnergies.Add(EPICS2017_054.EN552[0]);

            //Labels
            XrayEdgeLabels.Add("K (1S1/2)");
            // Seventeen labels, one per energy above: K first, then the L, M, N and O subshells in
            // that order, so inserting or removing a table means editing both blocks at the same
            // position.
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
            XrayEdgeLabels.Add("O2 (5P1/2)");
            XrayEdgeLabels.Add("O3 (5P3/2)");
        }

        /// <summary>
        /// Empties the five interpolated lists and both edge lists in place; XSINT501 is not
        /// touched here, since GetXS501 clears it at its own start.
        /// </summary>
        public static void ClearLists()
        {
            XSINT502.Clear();
            XSINT504.Clear();
            XSINT515.Clear();
            XSINT517.Clear();
            XSINT522.Clear();

            // Needed before GetXrayAbsorptionEnergies is called again, because that method only
            // appends.
            XrayEdgeEnergies.Clear();
            XrayEdgeLabels.Clear();
        }

    }
}
