/*
 * Interpolates one EPICS2017_040 data set onto the shared MyVariables.EnergyList grid and keeps
 * the results in static lists. InterpolateLinear runs MyMethodsInterpolation.LinearImplement on
 * each EN/XS table pair. It keeps four results directly and folds fifteen more, EN534 through
 * EN547 plus EN550, into XSINT522 through AddListSubToMain. GetXS501 then sums the five lists
 * index by index into XSINT501, so it must follow InterpolateLinear. GetXrayAbsorptionEnergies
 * pairs the first energy of each of those fifteen tables with a label, and ClearLists empties the
 * working lists between runs.
 */
using System.Collections.Generic;
using System.Linq;

namespace ObriTra
{
    class InterpolateEPICS2017_040
    {
        
        /// <summary>
        /// Set by InterpolateLinear, which replaces the list object each run, so a reference copied
        /// out earlier keeps stale values. GetXS501 reads indices 0 to MyVariables.EnergyList.Count
        /// - 1 of each.
        /// </summary>
        public static List<double> XSINT502 = new List<double>();
        public static List<double> XSINT504 = new List<double>();
        public static List<double> XSINT515 = new List<double>();
        public static List<double> XSINT517 = new List<double>();
        /// <summary>
        /// Begins as the EN534 table result and takes in the EN535 through EN547 and EN550 results,
        /// one AddListSubToMain call each.
        /// </summary>
        public static List<double> XSINT522 = new List<double>();
        /// <summary>
        /// Index i here belongs with index i of XrayEdgeLabels, since GetXrayAbsorptionEnergies
        /// adds to both in the same order.
        /// </summary>
        public static List<double> XrayEdgeEnergies = new List<double>();
        public static List<string> XrayEdgeLabels = new List<string>();

        /// <summary>
        /// Sum of the five XSINT lists above at each grid point, rebuilt by GetXS501.
        /// </summary>
        public static List<double> XSINT501 = new List<double>();

        /// <summary>
        /// Adds the five interpolated lists point by point into XSINT501 and relies on
        /// InterpolateLinear having filled them for the current grid.
        /// </summary>
        public static void GetXS501()
        {
            // Cleared first so that a repeated call replaces the contents instead of appending
            // another full set.
            XSINT501.Clear();
            // The bound is EnergyList.Count, so every list read must be at least that long.
            // Otherwise indexing throws ArgumentOutOfRangeException.
            for (int i = 0; i < MyVariables.EnergyList.Count; i++)
            {
                // For example, values 0.5, 1.5, 0.0, 0.0 and 2.0 at index i give XSINT501[i] =
                // 4.0.
                XSINT501.Add(XSINT502[i] + XSINT504[i] + XSINT515[i] + XSINT517[i] + XSINT522[i]);
            }
        }

        /// <summary>
        /// Interpolates every EPICS2017_040 table used here onto MyVariables.EnergyList and stores
        /// the results in the static fields.
        /// </summary>
        public static void InterpolateLinear()
        {
            // Each call receives its own array from EnergyList.ToArray(), and the returned
            // sequence becomes a new list that replaces the field.
            XSINT502 = MyMethodsInterpolation.LinearImplement(EPICS2017_040.EN502, EPICS2017_040.XS502, MyVariables.EnergyList.ToArray()).ToList();
            XSINT504 = MyMethodsInterpolation.LinearImplement(EPICS2017_040.EN504, EPICS2017_040.XS504, MyVariables.EnergyList.ToArray()).ToList();
            XSINT515 = MyMethodsInterpolation.LinearImplement(EPICS2017_040.EN515, EPICS2017_040.XS515, MyVariables.EnergyList.ToArray()).ToList();
            XSINT517 = MyMethodsInterpolation.LinearImplement(EPICS2017_040.EN517, EPICS2017_040.XS517, MyVariables.EnergyList.ToArray()).ToList();
            // Seeds XSINT522 from the EN534/XS534 pair, dropping whatever the field held before.
            XSINT522 = MyMethodsInterpolation.LinearImplement(EPICS2017_040.EN534, EPICS2017_040.XS534, MyVariables.EnergyList.ToArray()).ToList();
            // AddListSubToMain takes the running XSINT522 and one newly interpolated list, and its
            // result is stored back as XSINT522.
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_040.EN535, EPICS2017_040.XS535, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_040.EN536, EPICS2017_040.XS536, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_040.EN537, EPICS2017_040.XS537, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_040.EN538, EPICS2017_040.XS538, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_040.EN539, EPICS2017_040.XS539, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_040.EN540, EPICS2017_040.XS540, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_040.EN541, EPICS2017_040.XS541, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_040.EN542, EPICS2017_040.XS542, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_040.EN543, EPICS2017_040.XS543, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_040.EN544, EPICS2017_040.XS544, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_040.EN545, EPICS2017_040.XS545, MyVariables.EnergyList.ToArray()).ToList());
            // EN546 and EN547 come between EN545 and EN550, making fifteen tables in this sum.
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_040.EN546, EPICS2017_040.XS546, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_040.EN547, EPICS2017_040.XS547, MyVariables.EnergyList.ToArray()).ToList());
            // The final table folded in; GetXrayAbsorptionEnergies reads the same fifteen tables
            // in the same order.
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_040.EN550, EPICS2017_040.XS550, MyVariables.EnergyList.ToArray()).ToList());
        }

        /// <summary>
        /// Appends without clearing, so a second call without ClearLists in between duplicates
        /// every edge in both lists.
        /// </summary>
        public static void GetXrayAbsorptionEnergies()
        {
            // Index 0 takes the first energy of each table; an empty table makes this index fail.
            XrayEdgeEnergies.Add(EPICS2017_040.EN534[0]);
            XrayEdgeEnergies.Add(EPICS2017_040.EN535[0]);
            XrayEdgeEnergies.Add(EPICS2017_040.EN536[0]);
            XrayEdgeEnergies.Add(EPICS2017_040.EN537[0]);
            XrayEdgeEnergies.Add(EPICS2017_040.EN538[0]);
            XrayEdgeEnergies.Add(EPICS2017_040.EN539[0]);
            XrayEdgeEnergies.Add(EPICS2017_040.EN540[0]);
            XrayEdgeEnergies.Add(EPICS2017_040.EN541[0]);
            XrayEdgeEnergies.Add(EPICS2017_040.EN542[0]);
            XrayEdgeEnergies.Add(EPICS2017_040.EN543[0]);
            XrayEdgeEnergies.Add(EPICS2017_040.EN544[0]);
            XrayEdgeEnergies.Add(EPICS2017_040.EN545[0]);
            // EN546 and EN547 entries sit between EN545 and EN550, in the same order as
            // InterpolateLinear uses.
            XrayEdgeEnergies.Add(EPICS2017_040.EN546[0]);
            XrayEdgeEnergies.Add(EPICS2017_040.EN547[0]);
            XrayEdgeEnergies.Add(EPICS2017_040.EN550[0]);

            //Add corresponding labels
            XrayEdgeLabels.Add("K (1S1/2)");
            // Labels follow the energy order above, so this one goes with EN535[0].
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
            // N4 and the following N5 correspond to EN546[0] and EN547[0].
            XrayEdgeLabels.Add("N4 (4D3/2)");
            XrayEdgeLabels.Add("N5 (4D5/2)");
            // The fifteenth label, matching EN550[0]. Keep the label order in step with the energy
            // order when tables change.
            XrayEdgeLabels.Add("O1 (5S1/2)");
        }

        /// <summary>
        /// Empties the lists in place. XSINT501 is not cleared here; GetXS501 clears it itself on
        /// each call.
        /// </summary>
        public static void ClearLists()
        {
            //Clearing memory
            XSINT502.Clear();
            XSINT504.Clear();
            XSINT515.Clear();
            XSINT517.Clear();
            XSINT522.Clear();
            // With the edge lists empty, GetXrayAbsorptionEnergies can fill them again without
            // duplicates.
            XrayEdgeEnergies.Clear();
            XrayEdgeLabels.Clear();
        }

    }
}
