/*
 * Resamples tabulated data from EPICS2017_048 onto MyVariables.EnergyList and stores the
 * interpolated values in static lists. InterpolateLinear produces five series, one of them built
 * by folding fifteen tables together with MyMethodsSystemProcesses.AddListSubToMain. GetXS501 sums
 * the five series index by index into XSINT501. GetXrayAbsorptionEnergies records the first energy
 * of each of the fifteen folded tables alongside a matching label. Because the lists are shared
 * statics, InterpolateLinear has to precede GetXS501, and ClearLists empties them before another
 * run.
 */
using System.Collections.Generic;
using System.Linq;

namespace ObriTra
{
    class InterpolateEPICS2017_048
    {
        /// <summary>
        /// GetXS501 indexes every series up to the grid count, so each must be at least that long.
        /// </summary>
        public static List<double> XSINT502 = new List<double>();
        public static List<double> XSINT504 = new List<double>();
        public static List<double> XSINT515 = new List<double>();
        public static List<double> XSINT517 = new List<double>();
        public static List<double> XSINT522 = new List<double>();

        /// <summary>
        /// Kept aligned by position: the energy at index i is described by the label at index i.
        /// </summary>
        public static List<double> XrayEdgeEnergies = new List<double>();
        public static List<string> XrayEdgeLabels = new List<string>();

        /// <summary>
        /// Holds the summed series; only GetXS501 resets it, and ClearLists leaves it as it is.
        /// </summary>
        public static List<double> XSINT501 = new List<double>();
        public static void GetXS501() { XSINT501.Clear();
            // The bound comes from MyVariables.EnergyList, not from the series. Empty series
            // therefore raise ArgumentOutOfRangeException whenever the grid has entries. Example:
            // 2, 0, 1, 0.25 and 4 at one index sum to 7.25.
            for (int i = 0; i < MyVariables.EnergyList.Count; i++)
            { XSINT501.Add(XSINT502[i] + XSINT504[i] + XSINT515[i] + XSINT517[i] + XSINT522[i]); }
        }

        /// <summary>
        /// Reassigns the fields to freshly built lists instead of filling the existing ones.
        /// </summary>
        public static void InterpolateLinear()
        {
            XSINT502 = MyMethodsInterpolation.LinearImplement(EPICS2017_048.EN502, EPICS2017_048.XS502, MyVariables.EnergyList.ToArray()).ToList();
            XSINT504 = MyMethodsInterpolation.LinearImplement(EPICS2017_048.EN504, EPICS2017_048.XS504, MyVariables.EnergyList.ToArray()).ToList();
            XSINT515 = MyMethodsInterpolation.LinearImplement(EPICS2017_048.EN515, EPICS2017_048.XS515, MyVariables.EnergyList.ToArray()).ToList();
            XSINT517 = MyMethodsInterpolation.LinearImplement(EPICS2017_048.EN517, EPICS2017_048.XS517, MyVariables.EnergyList.ToArray()).ToList();

            // First assignment starts XSINT522 from table 534; the lines after it each fold in one
            // more table. Moving this line later would discard the earlier contributions.
            XSINT522 = MyMethodsInterpolation.LinearImplement(EPICS2017_048.EN534, EPICS2017_048.XS534, MyVariables.EnergyList.ToArray()).ToList();  //534
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_048.EN535, EPICS2017_048.XS535, MyVariables.EnergyList.ToArray()).ToList());  //535
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_048.EN536, EPICS2017_048.XS536, MyVariables.EnergyList.ToArray()).ToList());  //536
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_048.EN537, EPICS2017_048.XS537, MyVariables.EnergyList.ToArray()).ToList());  //537
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_048.EN538, EPICS2017_048.XS538, MyVariables.EnergyList.ToArray()).ToList());  //538
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_048.EN539, EPICS2017_048.XS539, MyVariables.EnergyList.ToArray()).ToList());  //539
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_048.EN540, EPICS2017_048.XS540, MyVariables.EnergyList.ToArray()).ToList());  //540
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_048.EN541, EPICS2017_048.XS541, MyVariables.EnergyList.ToArray()).ToList());  //541
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_048.EN542, EPICS2017_048.XS542, MyVariables.EnergyList.ToArray()).ToList());  //542
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_048.EN543, EPICS2017_048.XS543, MyVariables.EnergyList.ToArray()).ToList());  //543
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_048.EN544, EPICS2017_048.XS544, MyVariables.EnergyList.ToArray()).ToList());  //544
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_048.EN545, EPICS2017_048.XS545, MyVariables.EnergyList.ToArray()).ToList());  //545
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_048.EN546, EPICS2017_048.XS546, MyVariables.EnergyList.ToArray()).ToList());  //546
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_048.EN547, EPICS2017_048.XS547, MyVariables.EnergyList.ToArray()).ToList());  //547
            // These fifteen tables are the same ones, in the same order, read for edge energies
            // below.
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_048.EN550, EPICS2017_048.XS550, MyVariables.EnergyList.ToArray()).ToList());  //550
        }

        /// <summary>
        /// Has no clearing step of its own, so repeated calls without ClearLists in between append
        /// duplicate energies and labels.
        /// </summary>
        public static void GetXrayAbsorptionEnergies()
        {
            // Uses element 0 of each table as the edge energy, which throws if a table is empty.
            XrayEdgeEnergies.Add(EPICS2017_048.EN534[0]); XrayEdgeEnergies.Add(EPICS2017_048.EN535[0]);
            XrayEdgeEnergies.Add(EPICS2017_048.EN536[0]); XrayEdgeEnergies.Add(EPICS2017_048.EN537[0]);
            XrayEdgeEnergies.Add(EPICS2017_048.EN538[0]); XrayEdgeEnergies.Add(EPICS2017_048.EN539[0]);
            XrayEdgeEnergies.Add(EPICS2017_048.EN540[0]); XrayEdgeEnergies.Add(EPICS2017_048.EN541[0]);
            XrayEdgeEnergies.Add(EPICS2017_048.EN542[0]); XrayEdgeEnergies.Add(EPICS2017_048.EN543[0]);
            XrayEdgeEnergies.Add(EPICS2017_048.EN544[0]); XrayEdgeEnergies.Add(EPICS2017_048.EN545[0]);
            XrayEdgeEnergies.Add(EPICS2017_048.EN546[0]); XrayEdgeEnergies.Add(EPICS2017_048.EN547[0]);
            XrayEdgeEnergies.Add(EPICS2017_048.EN550[0]);


            // Fifteen labels that line up with the fifteen energies above by position.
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

        }

        /// <summary>
        /// Empties each list object in place, so references held elsewhere to the same lists also
        /// become empty.
        /// </summary>
        public static void ClearLists()
        {
            XSINT502.Clear(); XSINT504.Clear(); XSINT515.Clear();
            XSINT517.Clear(); XSINT522.Clear(); XrayEdgeEnergies.Clear(); XrayEdgeLabels.Clear();
        }
    }
}
