/*
 * Does the same job as the 069 class step for step, reading its tables from EPDL97_070 and
 * interpolating them onto the shared grid MyVariables.EnergyList. The public static lists here are
 * independent of the 069 class, so the two sets of results can be held side by side. Call
 * InterpolateLinear before GetXS501, and call ClearLists before calling GetXrayAbsorptionEnergies
 * again.
 */
using System.Collections.Generic;
using System.Linq;

namespace ObriTra
{
    /// <summary>
    /// A single static copy of the state exists, and every caller in the program shares it.
    /// </summary>
    class InterpolateEPDL97_070
    {
        /// <summary>
        /// Each list holds one value per grid point after InterpolateLinear, aligned by index with
        /// MyVariables.EnergyList.
        /// </summary>
        public static List<double> XSINT502 = new List<double>();
        public static List<double> XSINT504 = new List<double>();
        public static List<double> XSINT515 = new List<double>();
        public static List<double> XSINT517 = new List<double>();
        public static List<double> XSINT522 = new List<double>();
        /// <summary>
        /// Label i describes energy i, so the order of these two lists must match.
        /// </summary>
        public static List<double> XrayEdgeEnergies = new List<double>();
        public static List<string> XrayEdgeLabels = new List<string>();
        /// <summary>
        /// Rebuilt by GetXS501; ClearLists does not empty it.
        /// </summary>
        public static List<double> XSINT501 = new List<double>();

        /// <summary>
        /// Index-by-index sum of the five lists. For example, a grid of three energies yields three
        /// totals, each adding the five values at that index. Any list shorter than the grid makes
        /// the indexer throw, which is what happens after ClearLists if InterpolateLinear has not
        /// run again.
        /// </summary>
        public static void GetXS501()
        {

            // Emptied first, so that a repeat call replaces the totals instead of appending them
            // after the old ones.
            XSINT501.Clear();

            for (int i = 0; i < MyVariables.EnergyList.Count; i++)
            {

                XSINT501.Add(XSINT502[i] + XSINT504[i] + XSINT515[i] + XSINT517[i] + XSINT522[i]);

            }

        }

        /// <summary>
        /// Every field is rebound to a fresh list built from LinearImplement's output on the
        /// current grid, so any code that keeps an older list reference will not see the new
        /// values.
        /// </summary>
        public static void InterpolateLinear()
        {

            XSINT502 = (MyMethodsInterpolation.LinearImplement(EPDL97_070.EN502, EPDL97_070.XS502, MyVariables.EnergyList.ToArray())).ToList();
            XSINT504 = (MyMethodsInterpolation.LinearImplement(EPDL97_070.EN504, EPDL97_070.XS504, MyVariables.EnergyList.ToArray())).ToList();
            XSINT515 = (MyMethodsInterpolation.LinearImplement(EPDL97_070.EN515, EPDL97_070.XS515, MyVariables.EnergyList.ToArray())).ToList();
            XSINT517 = (MyMethodsInterpolation.LinearImplement(EPDL97_070.EN517, EPDL97_070.XS517, MyVariables.EnergyList.ToArray())).ToList();
            // The outright assignment restarts XSINT522 from table 534 alone, and the lines that
            // follow depend on that reset happening first.
            XSINT522 = (MyMethodsInterpolation.LinearImplement(EPDL97_070.EN534, EPDL97_070.XS534, MyVariables.EnergyList.ToArray())).ToList();
            // The remaining tables, 535 to 552 and then 559, are each interpolated and passed with
            // the running list to AddListSubToMain, and the returned list becomes XSINT522.
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, (MyMethodsInterpolation.LinearImplement(EPDL97_070.EN535, EPDL97_070.XS535, MyVariables.EnergyList.ToArray())).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, (MyMethodsInterpolation.LinearImplement(EPDL97_070.EN536, EPDL97_070.XS536, MyVariables.EnergyList.ToArray())).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, (MyMethodsInterpolation.LinearImplement(EPDL97_070.EN537, EPDL97_070.XS537, MyVariables.EnergyList.ToArray())).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, (MyMethodsInterpolation.LinearImplement(EPDL97_070.EN538, EPDL97_070.XS538, MyVariables.EnergyList.ToArray())).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, (MyMethodsInterpolation.LinearImplement(EPDL97_070.EN539, EPDL97_070.XS539, MyVariables.EnergyList.ToArray())).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, (MyMethodsInterpolation.LinearImplement(EPDL97_070.EN540, EPDL97_070.XS540, MyVariables.EnergyList.ToArray())).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, (MyMethodsInterpolation.LinearImplement(EPDL97_070.EN541, EPDL97_070.XS541, MyVariables.EnergyList.ToArray())).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, (MyMethodsInterpolation.LinearImplement(EPDL97_070.EN542, EPDL97_070.XS542, MyVariables.EnergyList.ToArray())).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, (MyMethodsInterpolation.LinearImplement(EPDL97_070.EN543, EPDL97_070.XS543, MyVariables.EnergyList.ToArray())).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, (MyMethodsInterpolation.LinearImplement(EPDL97_070.EN544, EPDL97_070.XS544, MyVariables.EnergyList.ToArray())).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, (MyMethodsInterpolation.LinearImplement(EPDL97_070.EN545, EPDL97_070.XS545, MyVariables.EnergyList.ToArray())).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, (MyMethodsInterpolation.LinearImplement(EPDL97_070.EN546, EPDL97_070.XS546, MyVariables.EnergyList.ToArray())).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, (MyMethodsInterpolation.LinearImplement(EPDL97_070.EN547, EPDL97_070.XS547, MyVariables.EnergyList.ToArray())).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, (MyMethodsInterpolation.LinearImplement(EPDL97_070.EN548, EPDL97_070.XS548, MyVariables.EnergyList.ToArray())).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, (MyMethodsInterpolation.LinearImplement(EPDL97_070.EN549, EPDL97_070.XS549, MyVariables.EnergyList.ToArray())).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, (MyMethodsInterpolation.LinearImplement(EPDL97_070.EN550, EPDL97_070.XS550, MyVariables.EnergyList.ToArray())).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, (MyMethodsInterpolation.LinearImplement(EPDL97_070.EN551, EPDL97_070.XS551, MyVariables.EnergyList.ToArray())).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, (MyMethodsInterpolation.LinearImplement(EPDL97_070.EN552, EPDL97_070.XS552, MyVariables.EnergyList.ToArray())).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, (MyMethodsInterpolation.LinearImplement(EPDL97_070.EN559, EPDL97_070.XS559, MyVariables.EnergyList.ToArray())).ToList());

        }

        /// <summary>
        /// Collects the first stored energy of each table merged into XSINT522, then adds the
        /// matching labels. It appends without clearing, so repeated calls grow both lists.
        /// </summary>
        public static void GetXrayAbsorptionEnergies()
        {

            // A table with no entries would throw at this index before the labels are added.
            XrayEdgeEnergies.Add(EPDL97_070.EN534[0]);
            XrayEdgeEnergies.Add(EPDL97_070.EN535[0]);
            XrayEdgeEnergies.Add(EPDL97_070.EN536[0]);
            XrayEdgeEnergies.Add(EPDL97_070.EN537[0]);
            XrayEdgeEnergies.Add(EPDL97_070.EN538[0]);
            XrayEdgeEnergies.Add(EPDL97_070.EN539[0]);
            XrayEdgeEnergies.Add(EPDL97_070.EN540[0]);
            XrayEdgeEnergies.Add(EPDL97_070.EN541[0]);
            XrayEdgeEnergies.Add(EPDL97_070.EN542[0]);
            XrayEdgeEnergies.Add(EPDL97_070.EN543[0]);
            XrayEdgeEnergies.Add(EPDL97_070.EN544[0]);
            XrayEdgeEnergies.Add(EPDL97_070.EN545[0]);
            XrayEdgeEnergies.Add(EPDL97_070.EN546[0]);
            XrayEdgeEnergies.Add(EPDL97_070.EN547[0]);
            XrayEdgeEnergies.Add(EPDL97_070.EN548[0]);
            XrayEdgeEnergies.Add(EPDL97_070.EN549[0]);
            XrayEdgeEnergies.Add(EPDL97_070.EN550[0]);
            XrayEdgeEnergies.Add(EPDL97_070.EN551[0]);
            XrayEdgeEnergies.Add(EPDL97_070.EN552[0]);
            XrayEdgeEnergies.Add(EPDL97_070.EN559[0]);

            // Twenty labels for the twenty energies above, in the same order, from K (table 534)
            // to P1 (table 559).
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
        /// Clears the interpolated and edge lists but not XSINT501, so GetXS501 must run again
        /// after InterpolateLinear to get totals that match the new data.
        /// </summary>
        public static void ClearLists()
        {

            InterpolateEPDL97_070.XSINT502.Clear();
            InterpolateEPDL97_070.XSINT504.Clear();
            InterpolateEPDL97_070.XSINT515.Clear();
            InterpolateEPDL97_070.XSINT517.Clear();
            InterpolateEPDL97_070.XSINT522.Clear();
            InterpolateEPDL97_070.XrayEdgeEnergies.Clear();
            InterpolateEPDL97_070.XrayEdgeLabels.Clear();

        }
    }
}
