/*
 * Interpolates the tabulated EPICS2017_094 energy/value pairs onto the shared grid
 * MyVariables.EnergyList and keeps the results in static lists that other code reads.
 * InterpolateLinear fills four lists from one table each and builds XSINT522 by folding 27
 * interpolated tables together with AddListSubToMain. GetXS501 then adds the five lists point by
 * point, so it has to run after InterpolateLinear and against the same energy grid.
 * GetXrayAbsorptionEnergies separately builds two parallel lists: the first energy of each of
 * those 27 tables and a matching text label. ClearLists empties the working lists before a new
 * run.
 */
using System.Collections.Generic;
using System.Linq;

namespace ObriTra
{
    /// <summary>
    /// All state is held in static lists, so every caller shares one set of results and a later run
    /// overwrites what an earlier one produced.
    /// </summary>
    class InterpolateEPICS2017_094
    {
        /// <summary>
        /// Each XSINT list holds one value per entry of MyVariables.EnergyList, in grid order, once
        /// InterpolateLinear has run.
        /// </summary>
        public static List<double> XSINT502 = new List<double>();
        public static List<double> XSINT504 = new List<double>();
        public static List<double> XSINT515 = new List<double>();
        public static List<double> XSINT517 = new List<double>();
        public static List<double> XSINT522 = new List<double>();
        /// <summary>
        /// Parallel to XrayEdgeLabels: index i in one list belongs with index i in the other.
        /// </summary>
        public static List<double> XrayEdgeEnergies = new List<double>();
        /// <summary>
        /// Holds 27 labels, the same count and order as the energies added in
        /// GetXrayAbsorptionEnergies.
        /// </summary>
        public static List<string> XrayEdgeLabels = new List<string>();
        /// <summary>
        /// ClearLists leaves this list alone; GetXS501 empties it itself before refilling it.
        /// </summary>
        public static List<double> XSINT501 = new List<double>();

        /// <summary>
        /// Produces the point-by-point total of the five interpolated lists, for example 1.0 + 2.0
        /// + 0.5 + 0.25 + 0.25 = 4.0 at one energy.
        /// </summary>
        public static void GetXS501()
        {
            // Clearing first keeps a repeat call from appending a second set of totals after the
            // first.
            XSINT501.Clear();
            // The loop length comes from the energy grid, not from the lists, so each of the five
            // lists needs at least EnergyList.Count entries, or the List indexer throws
            // ArgumentOutOfRangeException.
            for (int ee = 0; ee < MyVariables.EnergyList.Count; ee++)
            {             
                XSINT501.Add(XSINT502[ee] + XSINT504[ee] + XSINT515[ee] + XSINT517[ee] + XSINT522[ee]);
            }
        }

        /// <summary>
        /// Each call assigns new list objects to the fields rather than filling the existing ones,
        /// so a reference taken before the call still points to the earlier data.
        /// </summary>
        public static void InterpolateLinear()
        {
            // Each table is passed as an energy array and a value array, plus the target grid;
            // ToArray takes a fresh copy of EnergyList for every call.
            XSINT502 = MyMethodsInterpolation.LinearImplement(EPICS2017_094.EN502, EPICS2017_094.XS502, MyVariables.EnergyList.ToArray()).ToList();
            XSINT504 = MyMethodsInterpolation.LinearImplement(EPICS2017_094.EN504, EPICS2017_094.XS504, MyVariables.EnergyList.ToArray()).ToList();
            XSINT515 = MyMethodsInterpolation.LinearImplement(EPICS2017_094.EN515, EPICS2017_094.XS515, MyVariables.EnergyList.ToArray()).ToList();
            XSINT517 = MyMethodsInterpolation.LinearImplement(EPICS2017_094.EN517, EPICS2017_094.XS517, MyVariables.EnergyList.ToArray()).ToList();


            // The first of the 27 tables initialises XSINT522; every later table is combined into
            // it, so this assignment must stay first.
            XSINT522 = MyMethodsInterpolation.LinearImplement(EPICS2017_094.EN534, EPICS2017_094.XS534, MyVariables.EnergyList.ToArray()).ToList();
            // AddListSubToMain receives the running XSINT522 and the newly interpolated list, and
            // its result replaces XSINT522 for the next step.
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_094.EN535, EPICS2017_094.XS535, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_094.EN536, EPICS2017_094.XS536, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_094.EN537, EPICS2017_094.XS537, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_094.EN538, EPICS2017_094.XS538, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_094.EN539, EPICS2017_094.XS539, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_094.EN540, EPICS2017_094.XS540, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_094.EN541, EPICS2017_094.XS541, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_094.EN542, EPICS2017_094.XS542, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_094.EN543, EPICS2017_094.XS543, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_094.EN544, EPICS2017_094.XS544, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_094.EN545, EPICS2017_094.XS545, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_094.EN546, EPICS2017_094.XS546, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_094.EN547, EPICS2017_094.XS547, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_094.EN548, EPICS2017_094.XS548, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_094.EN549, EPICS2017_094.XS549, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_094.EN550, EPICS2017_094.XS550, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_094.EN551, EPICS2017_094.XS551, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_094.EN552, EPICS2017_094.XS552, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_094.EN553, EPICS2017_094.XS553, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_094.EN554, EPICS2017_094.XS554, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_094.EN555, EPICS2017_094.XS555, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_094.EN556, EPICS2017_094.XS556, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_094.EN559, EPICS2017_094.XS559, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_094.EN560, EPICS2017_094.XS560, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_094.EN561, EPICS2017_094.XS561, MyVariables.EnergyList.ToArray()).ToList());
            // The 27 tables folded in here are the same ones, in the same order, read by
            // GetXrayAbsorptionEnergies.
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_094.EN570, EPICS2017_094.XS570, MyVariables.EnergyList.ToArray()).ToList());


        }

        /// <summary>
        /// Adds entries without clearing first, so a second call without ClearLists in between
        /// appends another 27 energies and 27 labels.
        /// </summary>
        public static void GetXrayAbsorptionEnergies()
        {
            // Index 0 takes the first energy entry of each table, so every table must have at
            // least one entry.
            XrayEdgeEnergies.Add(EPICS2017_094.EN534[0]);
            XrayEdgeEnergies.Add(EPICS2017_094.EN535[0]);
            XrayEdgeEnergies.Add(EPICS2017_094.EN536[0]);
            XrayEdgeEnergies.Add(EPICS2017_094.EN537[0]);
            XrayEdgeEnergies.Add(EPICS2017_094.EN538[0]);
            XrayEdgeEnergies.Add(EPICS2017_094.EN539[0]);
            XrayEdgeEnergies.Add(EPICS2017_094.EN540[0]);
            XrayEdgeEnergies.Add(EPICS2017_094.EN541[0]);
            XrayEdgeEnergies.Add(EPICS2017_094.EN542[0]);
            XrayEdgeEnergies.Add(EPICS2017_094.EN543[0]);
            XrayEdgeEnergies.Add(EPICS2017_094.EN544[0]);
            XrayEdgeEnergies.Add(EPICS2017_094.EN545[0]);
            XrayEdgeEnergies.Add(EPICS2017_094.EN546[0]);
            XrayEdgeEnergies.Add(EPICS2017_094.EN547[0]);
            XrayEdgeEnergies.Add(EPICS2017_094.EN548[0]);
            XrayEdgeEnergies.Add(EPICS2017_094.EN549[0]);
            XrayEdgeEnergies.Add(EPICS2017_094.EN550[0]);
            XrayEdgeEnergies.Add(EPICS2017_094.EN551[0]);
            XrayEdgeEnergies.Add(EPICS2017_094.EN552[0]);
            XrayEdgeEnergies.Add(EPICS2017_094.EN553[0]);
            XrayEdgeEnergies.Add(EPICS2017_094.EN554[0]);
            XrayEdgeEnergies.Add(EPICS2017_094.EN555[0]);
            XrayEdgeEnergies.Add(EPICS2017_094.EN556[0]);
            XrayEdgeEnergies.Add(EPICS2017_094.EN559[0]);
            XrayEdgeEnergies.Add(EPICS2017_094.EN560[0]);
            XrayEdgeEnergies.Add(EPICS2017_094.EN561[0]);
            // 27 energies: tables 534 through 556, then 559, 560, 561 and 570.
            XrayEdgeEnergies.Add(EPICS2017_094.EN570[0]);

            // The labels are added in the same order as the energies above, so the K label pairs
            // with the 534 table and the last label with the 570 table.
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
            XrayEdgeLabels.Add("O6 (5F5/2)");
            XrayEdgeLabels.Add("O7 (5F7/2)");
            XrayEdgeLabels.Add("P1 (6S1/2)");
            XrayEdgeLabels.Add("P2 (6P1/2)");
            XrayEdgeLabels.Add("P3 (6P3/2)");
            // The 27th label matches the 27th energy; adding or removing a table above means
            // changing this list as well, to keep the two aligned.
            XrayEdgeLabels.Add("Q1 (7S1/2)");
        }

        /// <summary>
        /// Empties the working lists so that a following GetXrayAbsorptionEnergies call starts from
        /// an empty pair of lists.
        /// </summary>
        public static void ClearLists()
        {
            XSINT502.Clear();
            XSINT504.Clear();
            XSINT515.Clear();
            XSINT517.Clear();
            // InterpolateLinear replaces these lists anyway, so clearing the XSINT lists matters
            // only to code that reads them before the next interpolation.
            XSINT522.Clear();
            XrayEdgeEnergies.Clear();
            XrayEdgeLabels.Clear();
        }
    }
}
