/*
 * Interpolates the EPICS2017_057 cross-section tables onto MyVariables.EnergyList and holds the
 * results in static lists shared by all callers. Call InterpolateLinear before GetXS501, because
 * GetXS501 indexes the five interpolated lists across the whole grid and sums them into XSINT501.
 * GetXrayAbsorptionEnergies pairs the first energy of each of 20 tables with a label, two more
 * tables than in EPICS2017_056. ClearLists empties the shared lists so that a later run does not
 * build on stale entries.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace ObriTra
{

    class InterpolateEPICS2017_057
    {
        /// <summary>
        /// Replaced with a new list object by every InterpolateLinear call, so any reference taken
        /// before the call still points at the previous results.
        /// </summary>
        public static List<double> XSINT502 = new List<double>();
        public static List<double> XSINT504 = new List<double>();
        public static List<double> XSINT515 = new List<double>();
        public static List<double> XSINT517 = new List<double>();
        /// <summary>
        /// Accumulated from tables 534 through 559 rather than taken from a table of its own;
        /// AddListSubToMain folds each one in turn.
        /// </summary>
        public static List<double> XSINT522 = new List<double>();

        /// <summary>
        /// Energies and labels are matched purely by position, so their insertion order must stay
        /// in step.
        /// </summary>
        public static List<double> XrayEdgeEnergies = new List<double>();
        public static List<string> XrayEdgeLabels = new List<string>();
        /// <summary>
        /// GetXS501 rebuilds this list on each call. ClearLists leaves it untouched.
        /// </summary>
        public static List<double> XSINT501 = new List<double>();
        /// <summary>
        /// Relies on every interpolated list having at least EnergyList.Count entries; a grid that
        /// changed after interpolation can make the loop read past the end. As an example, values
        /// 3.0, 1.5, 0.5, 0.0 and 1.0 at one point give 6.0.
        /// </summary>
        public static void GetXS501()
        {
            // Prevents repeat calls from appending a second set of sums.
            XSINT501.Clear();
            for (int a = 0; a < MyVariables.EnergyList.Count; a++)
            {
                XSINT501.Add(XSINT502[a] + XSINT504[a] + XSINT515[a] + XSINT517[a] + XSINT522[a]);
            }

        }

        /// <summary>
        /// Each call passes a fresh array copy of the current grid, so all results share its length
        /// and order. XSINT522 is first overwritten by the 534 interpolation, and the following
        /// lines then hand it back to AddListSubToMain together with one more interpolated table
        /// each. This ordering keeps values from a previous run out of the total.
        /// </summary>
        public static void InterpolateLinear()
        {
            //interpolate XS 502
            XSINT502 = MyMethodsInterpolation.LinearImplement(EPICS2017_057.EN502, EPICS2017_057.XS502, MyVariables.EnergyList.ToArray()).ToList();
            XSINT504 = MyMethodsInterpolation.LinearImplement(EPICS2017_057.EN504, EPICS2017_057.XS504, MyVariables.EnergyList.ToArray()).ToList();
            XSINT515 = MyMethodsInterpolation.LinearImplement(EPICS2017_057.EN515, EPICS2017_057.XS515, MyVariables.EnergyList.ToArray()).ToList();
            XSINT517 = MyMethodsInterpolation.LinearImplement(EPICS2017_057.EN517, EPICS2017_057.XS517, MyVariables.EnergyList.ToArray()).ToList();
            // Starting value for the running XSINT522 total; every line below depends on it having
            // been reset here.
            XSINT522 = MyMethodsInterpolation.LinearImplement(EPICS2017_057.EN534, EPICS2017_057.XS534, MyVariables.EnergyList.ToArray()).ToList();
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_057.EN535, EPICS2017_057.XS535, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_057.EN536, EPICS2017_057.XS536, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_057.EN537, EPICS2017_057.XS537, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_057.EN538, EPICS2017_057.XS538, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_057.EN539, EPICS2017_057.XS539, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_057.EN540, EPICS2017_057.XS540, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_057.EN541, EPICS2017_057.XS541, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_057.EN542, EPICS2017_057.XS542, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_057.EN543, EPICS2017_057.XS543, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_057.EN544, EPICS2017_057.XS544, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_057.EN545, EPICS2017_057.XS545, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_057.EN546, EPICS2017_057.XS546, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_057.EN547, EPICS2017_057.XS547, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_057.EN550, EPICS2017_057.XS550, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_057.EN551, EPICS2017_057.XS551, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_057.EN552, EPICS2017_057.XS552, MyVariables.EnergyList.ToArray()).ToList());
            // Tables 553 and 554 are included for this element, making 18 tables folded into
            // XSINT522, from 534 to 559.
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_057.EN553, EPICS2017_057.XS553, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_057.EN554, EPICS2017_057.XS554, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_057.EN559, EPICS2017_057.XS559, MyVariables.EnergyList.ToArray()).ToList());
        }

        /// <summary>
        /// Adds 20 energies and 20 labels without clearing first, so a second call without
        /// ClearLists leaves 40 of each. Each energy is element 0 of its table, which must not be
        /// empty.
        /// </summary>
        public static void GetXrayAbsorptionEnergies()
        {
            XrayEdgeEnergies.Add(EPICS2017_057.EN534[0]);
            XrayEdgeEnergies.Add(EPICS2017_057.EN535[0]);
            XrayEdgeEnergies.Add(EPICS2017_057.EN536[0]);
            XrayEdgeEnergies.Add(EPICS2017_057.EN537[0]);
            XrayEdgeEnergies.Add(EPICS2017_057.EN538[0]);
            XrayEdgeEnergies.Add(EPICS2017_057.EN539[0]);
            XrayEdgeEnergies.Add(EPICS2017_057.EN540[0]);
            XrayEdgeEnergies.Add(EPICS2017_057.EN541[0]);
            XrayEdgeEnergies.Add(EPICS2017_057.EN542[0]);
            XrayEdgeEnergies.Add(EPICS2017_057.EN543[0]);
            XrayEdgeEnergies.Add(EPICS2017_057.EN544[0]);
            XrayEdgeEnergies.Add(EPICS2017_057.EN545[0]);
            XrayEdgeEnergies.Add(EPICS2017_057.EN546[0]);
            XrayEdgeEnergies.Add(EPICS2017_057.EN547[0]);
            XrayEdgeEnergies.Add(EPICS2017_057.EN550[0]);
            XrayEdgeEnergies.Add(EPICS2017_057.EN551[0]);
            XrayEdgeEnergies.Add(EPICS2017_057.EN552[0]);
            // Entries 19 and 20 of the energy list, matched below by the O4 and O5 labels.
            XrayEdgeEnergies.Add(EPICS2017_057.EN553[0]);
            XrayEdgeEnergies.Add(EPICS2017_057.EN554[0]);
            XrayEdgeEnergies.Add(EPICS2017_057.EN559[0]);

            // Label k describes energy k from the list above. Adding or removing a table means
            // editing both sequences at the same position.
            XrayEdgeLabels.Add("K (1S1/2)");//1
            XrayEdgeLabels.Add("L1 (2S1/2)");//2
            XrayEdgeLabels.Add("L2 (2P1/2)");//3
            XrayEdgeLabels.Add("L3 (2P3/2)");//4
            XrayEdgeLabels.Add("M1 (3S1/2)");//5
            XrayEdgeLabels.Add("M2 (3P1/2)");//6
            XrayEdgeLabels.Add("M3 (3P3/2)");//7
            XrayEdgeLabels.Add("M4 (3D3/2)");//8
            XrayEdgeLabels.Add("M5 (3D5/2)");//9
            XrayEdgeLabels.Add("N1 (4S1/2)");//10
            XrayEdgeLabels.Add("N2 (4P1/2)");//11
            XrayEdgeLabels.Add("N3 (4P3/2)");//12
            XrayEdgeLabels.Add("N4 (4D3/2)");//13
            XrayEdgeLabels.Add("N5 (4D5/2)");//14
            XrayEdgeLabels.Add("O1 (5S1/2)");//15
            XrayEdgeLabels.Add("O2 (5P1/2)");//16
            XrayEdgeLabels.Add("O3 (5P3/2)");//17
            XrayEdgeLabels.Add("O4 (5D3/2)");//18
            XrayEdgeLabels.Add("O5 (5D5/2)");//19
            XrayEdgeLabels.Add("P1 (6S1/2)");//20
        }

        /// <summary>
        /// Clears the interpolated and edge lists in place, but leaves XSINT501 as it is.
        /// </summary>
        public static void ClearLists()
        {
            XSINT502.Clear();
            XSINT504.Clear();
            XSINT515.Clear();
            XSINT517.Clear();
            XSINT522.Clear();

            // Required before a repeat call of GetXrayAbsorptionEnergies, because that method only
            // appends.
            XrayEdgeEnergies.Clear();
            XrayEdgeLabels.Clear();
        }




    }

}
