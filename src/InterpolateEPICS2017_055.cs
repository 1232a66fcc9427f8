/*
 * Resamples cross-section tables from EPICS2017_055 onto the shared grid MyVariables.EnergyList
 * and sums them per grid point. InterpolateLinear sets XSINT502, XSINT504, XSINT515 and XSINT517
 * from one table each. It builds XSINT522 from the EN534/XS534 result plus seventeen further
 * tables, ending with EN559/XS559, through AddListSubToMain. GetXS501 then adds the five lists
 * index by index, so it depends on InterpolateLinear having run for the current grid.
 * GetXrayAbsorptionEnergies records eighteen first-energy and label pairs, and ClearLists empties
 * those lists and the interpolated ones before reuse.
 */
using System.Collections.Generic;
using System.Linq;

namespace ObriTra
{
    /// <summary>
    /// State is held only in public static fields shared by every caller; the lists match
    /// MyVariables.EnergyList only as of the last InterpolateLinear and GetXS501 calls, so a
    /// changed grid needs both rerun in that order.
    /// </summary>
    class InterpolateEPICS2017_055
    {
        //EPICS2017 XS

        public static List<double> XSINT502 = new List<double> { }; //interp for XS502
        public static List<double> XSINT504 = new List<double> { }; //interp for XS504
        public static List<double> XSINT515 = new List<double> { }; //interp for XS515
        public static List<double> XSINT517 = new List<double> { }; //interp for XS517
        public static List<double> XSINT522 = new List<double> { }; //interp for XS522

        /// <summary>
        /// Holds eighteen entries after one GetXrayAbsorptionEnergies call, matched by position to
        /// XrayEdgeLabels.
        /// </summary>
        public static List<double> XrayEdgeEnergies = new List<double> { };
        public static List<string> XrayEdgeLabels = new List<string> { };

        //EPICS2017 XS501

        public static List<double> XSINT501 = new List<double> { }; //interp for XS501

        /// <summary>
        /// Sums the five interpolated lists into a new XSINT501 on the current grid, after emptying
        /// the old result so repeated calls do not stack.
        /// </summary>
        public static void GetXS501()
        {
            XSINT501.Clear();

            // Iterates over the grid, not the lists. If InterpolateLinear has not run since the
            // grid grew, the shorter lists throw ArgumentOutOfRangeException on indexing, and a
            // zero-length grid yields an empty XSINT501.
            for (int i = 0; i < MyVariables.EnergyList.Count; i++)
            {
                // With grid point i holding 3.0, 1.5, 0.5, 0.0 and 1.0 in the five lists,
                // XSINT501[i] becomes 6.0.
                XSINT501.Add(XSINT502[i] + XSINT504[i] +
                    XSINT515[i] + XSINT517[i] + XSINT522[i]);
            }
        }



        /// <summary>
        /// Every interpolation takes its own ToArray copy of EnergyList, so all results are tied to
        /// the grid as it stands at this moment; each assignment swaps in a new List rather than
        /// refilling the old one.
        /// </summary>
        public static void InterpolateLinear()
        {
            //For XS502
            XSINT502 = MyMethodsInterpolation.LinearImplement(EPICS2017_055.EN502, EPICS2017_055.XS502, MyVariables.EnergyList.ToArray()).ToList(); ;

            //For XS504
            XSINT504 = MyMethodsInterpolation.LinearImplement(EPICS2017_055.EN504, EPICS2017_055.XS504, MyVariables.EnergyList.ToArray()).ToList(); ;

            //For XS515
            XSINT515 = MyMethodsInterpolation.LinearImplement(EPICS2017_055.EN515, EPICS2017_055.XS515, MyVariables.EnergyList.ToArray()).ToList(); ;

            //For XS517
            XSINT517 = MyMethodsInterpolation.LinearImplement(EPICS2017_055.EN517, EPICS2017_055.XS517, MyVariables.EnergyList.ToArray()).ToList(); ;

            //For XS522
            XSINT522 = MyMethodsInterpolation.LinearImplement(EPICS2017_055.EN534, EPICS2017_055.XS534, MyVariables.EnergyList.ToArray()).ToList();
            // The seed line above interpolates the EN534/XS534 table into XSINT522. From here each
            // step hands the running list and one further table's interpolation to
            // AddListSubToMain and stores what it returns, walking through 535 to 547 and then 550
            // to 552.
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_055.EN535, EPICS2017_055.XS535, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_055.EN536, EPICS2017_055.XS536, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_055.EN537, EPICS2017_055.XS537, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_055.EN538, EPICS2017_055.XS538, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_055.EN539, EPICS2017_055.XS539, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_055.EN540, EPICS2017_055.XS540, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_055.EN541, EPICS2017_055.XS541, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_055.EN542, EPICS2017_055.XS542, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_055.EN543, EPICS2017_055.XS543, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_055.EN544, EPICS2017_055.XS544, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_055.EN545, EPICS2017_055.XS545, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_055.EN546, EPICS2017_055.XS546, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_055.EN547, EPICS2017_055.XS547, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_055.EN550, EPICS2017_055.XS550, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_055.EN551, EPICS2017_055.XS551, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_055.EN552, EPICS2017_055.XS552, MyVariables.EnergyList.ToArray()).ToList());
            // The EN559/XS559 table is the last one folded in, so XSINT522 draws on eighteen
            // tables in total, the same ones whose first energies GetXrayAbsorptionEnergies
            // records.
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_055.EN559, EPICS2017_055.XS559, MyVariables.EnergyList.ToArray()).ToList());
        }

        /// <summary>
        /// Only appends, so the lists keep growing across calls unless ClearLists runs first; it
        /// reads index 0 of every energy table, which fails on an empty one.
        /// </summary>
        public static void GetXrayAbsorptionEnergies()
        {
            //Energies
            XrayEdgeEnergies.Add(EPICS2017_055.EN534[0]);
            XrayEdgeEnergies.Add(EPICS2017_055.EN535[0]);
            XrayEdgeEnergies.Add(EPICS2017_055.EN536[0]);
            XrayEdgeEnergies.Add(EPICS2017_055.EN537[0]);
            XrayEdgeEnergies.Add(EPICS2017_055.EN538[0]);
            XrayEdgeEnergies.Add(EPICS2017_055.EN539[0]);
            XrayEdgeEnergies.Add(EPICS2017_055.EN540[0]);
            XrayEdgeEnergies.Add(EPICS2017_055.EN541[0]);
            XrayEdgeEnergies.Add(EPICS2017_055.EN542[0]);
            XrayEdgeEnergies.Add(EPICS2017_055.EN543[0]);
            XrayEdgeEnergies.Add(EPICS2017_055.EN544[0]);
            XrayEdgeEnergies.Add(EPICS2017_055.EN545[0]);
            XrayEdgeEnergies.Add(EPICS2017_055.EN546[0]);
            XrayEdgeEnergies.Add(EPICS2017_055.EN547[0]);
            XrayEdgeEnergies.Add(EPICS2017_055.EN550[0]);
            XrayEdgeEnergies.Add(EPICS2017_055.EN551[0]);
            XrayEdgeEnergies.Add(EPICS2017_055.EN552[0]);
            // The eighteenth energy, from EN559, pairs with the P1 label that is added last below.
            XrayEdgeEnergies.Add(EPICS2017_055.EN559[0]);

            //Labels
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
            XrayEdgeLabels.Add("O2 (5P1/2)");
            XrayEdgeLabels.Add("O3 (5P3/2)");

            // Keeps the label count at eighteen so each label index still matches the energy at
            // the same index in XrayEdgeEnergies.
            XrayEdgeLabels.Add("P1 (6S1/2)");
        }

        /// <summary>
        /// Clears the lists in place, so references held elsewhere see them empty; XSINT501 is left
        /// as is because GetXS501 resets it itself.
        /// </summary>
        public static void ClearLists()
        {
            XSINT502.Clear();
            XSINT504.Clear();
            XSINT515.Clear();
            XSINT517.Clear();
            XSINT522.Clear();

            // These must be emptied before GetXrayAbsorptionEnergies runs again, since that method
            // does not clear them.
            XrayEdgeEnergies.Clear();
            XrayEdgeLabels.Clear();
        }
    }
}
