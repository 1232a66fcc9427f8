/*
 * Resamples tabulated data from EPICS2017_049 onto MyVariables.EnergyList and stores the
 * interpolated results in static lists. InterpolateLinear fills five series, the last of which
 * folds seventeen tables together through MyMethodsSystemProcesses.AddListSubToMain. GetXS501 adds
 * the five series index by index into XSINT501. GetXrayAbsorptionEnergies builds parallel lists of
 * the first energy of each of those seventeen tables and a label for it. Compared with the two
 * neighbouring classes, tables 551 and 552 and the labels O2 and O3 are added. InterpolateLinear
 * must run before GetXS501, and ClearLists resets the lists between runs.
 */
using System.Collections.Generic;
using System.Linq;

namespace ObriTra
{
    class InterpolateEPICS2017_049
    {
        /// <summary>
        /// GetXS501 reads these by the same index up to the grid count, so each must cover the
        /// whole grid.
        /// </summary>
        public static List<double> XSINT502 = new List<double>();
        public static List<double> XSINT504 = new List<double>();
        public static List<double> XSINT515 = new List<double>();
        public static List<double> XSINT517 = new List<double>();
        public static List<double> XSINT522 = new List<double>();

        /// <summary>
        /// Parallel lists holding seventeen entries each after one call; the label at index i names
        /// the energy at index i.
        /// </summary>
        public static List<double> XrayEdgeEnergies = new List<double>();
        public static List<string> XrayEdgeLabels = new List<string>();

        /// <summary>
        /// Summed series; cleared only at the start of GetXS501, not by ClearLists.
        /// </summary>
        public static List<double> XSINT501 = new List<double>();
        public static void GetXS501()
        {
            XSINT501.Clear();
            // Iterates over the grid length. If the series are still empty and the grid is not,
            // the first index throws ArgumentOutOfRangeException. Example: 0.5, 0.5, 1, 0 and 2 at
            // index i give XSINT501[i] = 4.
            for (int i = 0; i < MyVariables.EnergyList.Count; i++)
            { XSINT501.Add(XSINT502[i] + XSINT504[i] + XSINT515[i] + XSINT517[i] + XSINT522[i]); }
        }

        /// <summary>
        /// Assigns new list objects to the fields, so references taken before the call keep the old
        /// contents.
        /// </summary>
        public static void InterpolateLinear()
        {
            XSINT502 = MyMethodsInterpolation.LinearImplement(EPICS2017_049.EN502, EPICS2017_049.XS502, MyVariables.EnergyList.ToArray()).ToList();
            XSINT504 = MyMethodsInterpolation.LinearImplement(EPICS2017_049.EN504, EPICS2017_049.XS504, MyVariables.EnergyList.ToArray()).ToList();
            XSINT515 = MyMethodsInterpolation.LinearImplement(EPICS2017_049.EN515, EPICS2017_049.XS515, MyVariables.EnergyList.ToArray()).ToList();
            XSINT517 = MyMethodsInterpolation.LinearImplement(EPICS2017_049.EN517, EPICS2017_049.XS517, MyVariables.EnergyList.ToArray()).ToList();

            // Seeds XSINT522 from table 534 alone; each later line folds one more table into it.
            // This line must run first, or it overwrites the accumulated result.
            XSINT522 = MyMethodsInterpolation.LinearImplement(EPICS2017_049.EN534, EPICS2017_049.XS534, MyVariables.EnergyList.ToArray()).ToList();  //534
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_049.EN535, EPICS2017_049.XS535, MyVariables.EnergyList.ToArray()).ToList());  //535
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_049.EN536, EPICS2017_049.XS536, MyVariables.EnergyList.ToArray()).ToList());  //536
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_049.EN537, EPICS2017_049.XS537, MyVariables.EnergyList.ToArray()).ToList());  //537
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_049.EN538, EPICS2017_049.XS538, MyVariables.EnergyList.ToArray()).ToList());  //538
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_049.EN539, EPICS2017_049.XS539, MyVariables.EnergyList.ToArray()).ToList());  //539
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_049.EN540, EPICS2017_049.XS540, MyVariables.EnergyList.ToArray()).ToList());  //540
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_049.EN541, EPICS2017_049.XS541, MyVariables.EnergyList.ToArray()).ToList());  //541
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_049.EN542, EPICS2017_049.XS542, MyVariables.EnergyList.ToArray()).ToList());  //542
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_049.EN543, EPICS2017_049.XS543, MyVariables.EnergyList.ToArray()).ToList());  //543
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_049.EN544, EPICS2017_049.XS544, MyVariables.EnergyList.ToArray()).ToList());  //544
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_049.EN545, EPICS2017_049.XS545, MyVariables.EnergyList.ToArray()).ToList());  //545
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_049.EN546, EPICS2017_049.XS546, MyVariables.EnergyList.ToArray()).ToList());  //546
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_049.EN547, EPICS2017_049.XS547, MyVariables.EnergyList.ToArray()).ToList());  //547
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_049.EN550, EPICS2017_049.XS550, MyVariables.EnergyList.ToArray()).ToList());  //550
            // Tables 551 and 552 extend the fold to seventeen tables.
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_049.EN551, EPICS2017_049.XS551, MyVariables.EnergyList.ToArray()).ToList());  //551
            // Tables 534 to 547, 550, 551 and 552 are also the seventeen tables read, in this
            // order, for edge energies below.
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_049.EN552, EPICS2017_049.XS552, MyVariables.EnergyList.ToArray()).ToList());  //552
        }

        /// <summary>
        /// Appends without clearing, so calling it twice without ClearLists duplicates all
        /// seventeen pairs.
        /// </summary>
        public static void GetXrayAbsorptionEnergies()
        {
            // Element 0 of each table serves as its edge energy; an empty table throws at that
            // point.
            XrayEdgeEnergies.Add(EPICS2017_049.EN534[0]); XrayEdgeEnergies.Add(EPICS2017_049.EN535[0]);
            XrayEdgeEnergies.Add(EPICS2017_049.EN536[0]); XrayEdgeEnergies.Add(EPICS2017_049.EN537[0]);
            XrayEdgeEnergies.Add(EPICS2017_049.EN538[0]); XrayEdgeEnergies.Add(EPICS2017_049.EN539[0]);
            XrayEdgeEnergies.Add(EPICS2017_049.EN540[0]); XrayEdgeEnergies.Add(EPICS2017_049.EN541[0]);
            XrayEdgeEnergies.Add(EPICS2017_049.EN542[0]); XrayEdgeEnergies.Add(EPICS2017_049.EN543[0]);
            XrayEdgeEnergies.Add(EPICS2017_049.EN544[0]); XrayEdgeEnergies.Add(EPICS2017_049.EN545[0]);
            XrayEdgeEnergies.Add(EPICS2017_049.EN546[0]); XrayEdgeEnergies.Add(EPICS2017_049.EN547[0]);
            XrayEdgeEnergies.Add(EPICS2017_049.EN550[0]); XrayEdgeEnergies.Add(EPICS2017_049.EN551[0]);
            // Table 552 is the seventeenth energy, matched by the label O3 (5P3/2).
            XrayEdgeEnergies.Add(EPICS2017_049.EN552[0]);

            // Seventeen labels in the same order as the energies, from K first to O3 last.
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
            // O2 and O3 pair with tables 551 and 552.
            XrayEdgeLabels.Add("O2 (5P1/2)");
            XrayEdgeLabels.Add("O3 (5P3/2)");

        }

        /// <summary>
        /// Clears every list in place except XSINT501, so references held elsewhere to these lists
        /// see them empty as well.
        /// </summary>
        public static void ClearLists()
        {
            XSINT502.Clear(); XSINT504.Clear(); XSINT515.Clear();
            XSINT517.Clear(); XSINT522.Clear(); XrayEdgeEnergies.Clear(); XrayEdgeLabels.Clear();

        }
    }
}
