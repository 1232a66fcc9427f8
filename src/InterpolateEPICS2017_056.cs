/*
 * Interpolates the cross-section tables of EPICS2017_056 onto the shared grid
 * MyVariables.EnergyList and keeps the results in static lists. InterpolateLinear must run first,
 * because GetXS501 reads the five interpolated lists by index up to EnergyList.Count and sums them
 * point by point into XSINT501. GetXrayAbsorptionEnergies works on its own: it takes the first
 * energy of each table from 534 to 559 and pairs it with a label. ClearLists resets the shared
 * lists between runs.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace ObriTra
{

    class InterpolateEPICS2017_056
    {
        /// <summary>
        /// Filled by InterpolateLinear with one value per grid point. Each run assigns new list
        /// objects, so a reference taken earlier keeps the old values.
        /// </summary>
        public static List<double> XSINT502 = new List<double>();
        public static List<double> XSINT504 = new List<double>();
        public static List<double> XSINT515 = new List<double>();
        public static List<double> XSINT517 = new List<double>();
        /// <summary>
        /// Never read from a 522 table. InterpolateLinear builds it from the 534 result and then
        /// passes it through AddListSubToMain once for each further table up to 559.
        /// </summary>
        public static List<double> XSINT522 = new List<double>();

        /// <summary>
        /// Index i of XrayEdgeEnergies belongs with index i of XrayEdgeLabels, so both lists must
        /// be filled in the same order.
        /// </summary>
        public static List<double> XrayEdgeEnergies = new List<double>();
        public static List<string> XrayEdgeLabels = new List<string>();
        /// <summary>
        /// ClearLists does not empty this list, but GetXS501 clears it itself before refilling.
        /// </summary>
        public static List<double> XSINT501 = new List<double>();
        /// <summary>
        /// With a 10-point EnergyList, the loop reads indices 0 to 9 of all five lists and throws
        /// if any of them is shorter. For one point holding 1.0, 2.0, 0.5, 0.25 and 0.25, the
        /// stored sum is 4.0. An empty grid leaves XSINT501 empty.
        /// </summary>
        public static void GetXS501()
        {
            // Cleared first, so a repeat call replaces the old sums instead of appending after
            // them.
            XSINT501.Clear();
            for (int a = 0; a < MyVariables.EnergyList.Count; a++)
            {
                XSINT501.Add(XSINT502[a] + XSINT504[a] + XSINT515[a] + XSINT517[a] + XSINT522[a]);
            }

        }

        /// <summary>
        /// Every table is interpolated on an array copy of the same EnergyList, so the results line
        /// up by index with the grid. For XSINT522 the order matters: the first assignment replaces
        /// the list, and each later line folds the running list together with one more table.
        /// </summary>
        public static void InterpolateLinear()
        {
            //interpolate XS 502
            XSINT502 = MyMethodsInterpolation.LinearImplement(EPICS2017_056.EN502, EPICS2017_056.XS502, MyVariables.EnergyList.ToArray()).ToList();
            XSINT504 = MyMethodsInterpolation.LinearImplement(EPICS2017_056.EN504, EPICS2017_056.XS504, MyVariables.EnergyList.ToArray()).ToList();
            XSINT515 = MyMethodsInterpolation.LinearImplement(EPICS2017_056.EN515, EPICS2017_056.XS515, MyVariables.EnergyList.ToArray()).ToList();
            XSINT517 = MyMethodsInterpolation.LinearImplement(EPICS2017_056.EN517, EPICS2017_056.XS517, MyVariables.EnergyList.ToArray()).ToList();
            // This plain assignment starts XSINT522 afresh. Without it, the next line would
            // combine with whatever the previous run left behind.
            XSINT522 = MyMethodsInterpolation.LinearImplement(EPICS2017_056.EN534, EPICS2017_056.XS534, MyVariables.EnergyList.ToArray()).ToList();
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_056.EN535, EPICS2017_056.XS535, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_056.EN536, EPICS2017_056.XS536, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_056.EN537, EPICS2017_056.XS537, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_056.EN538, EPICS2017_056.XS538, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_056.EN539, EPICS2017_056.XS539, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_056.EN540, EPICS2017_056.XS540, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_056.EN541, EPICS2017_056.XS541, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_056.EN542, EPICS2017_056.XS542, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_056.EN543, EPICS2017_056.XS543, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_056.EN544, EPICS2017_056.XS544, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_056.EN545, EPICS2017_056.XS545, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_056.EN546, EPICS2017_056.XS546, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_056.EN547, EPICS2017_056.XS547, MyVariables.EnergyList.ToArray()).ToList());
            // The sequence jumps from 547 to 550 and from 552 to 559. These are the same tables
            // that GetXrayAbsorptionEnergies reads.
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_056.EN550, EPICS2017_056.XS550, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_056.EN551, EPICS2017_056.XS551, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_056.EN552, EPICS2017_056.XS552, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_056.EN559, EPICS2017_056.XS559, MyVariables.EnergyList.ToArray()).ToList());
        }

        /// <summary>
        /// Appends 18 entries without clearing first, so calling it twice without ClearLists in
        /// between doubles both lists. Each energy is element 0 of its table, and the call throws
        /// if that table is empty.
        /// </summary>
        public static void GetXrayAbsorptionEnergies()
        {
            XrayEdgeEnergies.Add(EPICS2017_056.EN534[0]);
            XrayEdgeEnergies.Add(EPICS2017_056.EN535[0]);
            XrayEdgeEnergies.Add(EPICS2017_056.EN536[0]);
            XrayEdgeEnergies.Add(EPICS2017_056.EN537[0]);
            XrayEdgeEnergies.Add(EPICS2017_056.EN538[0]);
            XrayEdgeEnergies.Add(EPICS2017_056.EN539[0]);
            XrayEdgeEnergies.Add(EPICS2017_056.EN540[0]);
            XrayEdgeEnergies.Add(EPICS2017_056.EN541[0]);
            XrayEdgeEnergies.Add(EPICS2017_056.EN542[0]);
            XrayEdgeEnergies.Add(EPICS2017_056.EN543[0]);
            XrayEdgeEnergies.Add(EPICS2017_056.EN544[0]);
            XrayEdgeEnergies.Add(EPICS2017_056.EN545[0]);
            XrayEdgeEnergies.Add(EPICS2017_056.EN546[0]);
            XrayEdgeEnergies.Add(EPICS2017_056.EN547[0]);
            XrayEdgeEnergies.Add(EPICS2017_056.EN550[0]);
            XrayEdgeEnergies.Add(EPICS2017_056.EN551[0]);
            XrayEdgeEnergies.Add(EPICS2017_056.EN552[0]);
            XrayEdgeEnergies.Add(EPICS2017_056.EN559[0]);

            // The labels follow the energy order above, 18 of each, so a table added there needs
            // its label inserted at the same position.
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
            XrayEdgeLabels.Add("P1 (6S1/2)");
        }

        /// <summary>
        /// Empties the lists in place.
        /// </summary>
        public static void ClearLists()
        {
            XSINT502.Clear();
            XSINT504.Clear();
            XSINT515.Clear();
            XSINT517.Clear();
            XSINT522.Clear();

            // Must run before GetXrayAbsorptionEnergies is called again, since that method only
            // appends.
            XrayEdgeEnergies.Clear();
            XrayEdgeLabels.Clear();
        }




    }

}
