/*
 * Interpolates the EPICS2017_036 tables onto MyVariables.EnergyList and holds each interpolated
 * series in a static list. The required order is InterpolateLinear first, then GetXS501 to add the
 * five series into XSINT501 at each grid index. GetXrayAbsorptionEnergies does not depend on that
 * order: it lists the first energy of twelve tables next to a shell label. ClearLists resets the
 * shared lists before another run.
 */
using System.Collections.Generic;
using System.Linq;

namespace ObriTra
{
    /// <summary>
    /// Every member is static, so two callers working with different grids would overwrite each
    /// other's lists.
    /// </summary>
    class InterpolateEPICS2017_036
    {
        //**************************************************************************************
        public static List<double> XSINT502 = new List<double>();        // // Coherent
        public static List<double> XSINT504 = new List<double>();       // // Incoherent
        public static List<double> XSINT515 = new List<double>();        // // Photoelectric
        public static List<double> XSINT517 = new List<double>();         // // Pair product in field of nucleus
        public static List<double> XSINT522 = new List<double>();        // // Photoelectric   d
                                                                         //**************************************************************************************
                                                                         //**************************************************************************************

        public static List<double> XrayEdgeEnergies = new List<double>();
        /// <summary>
        /// Filled only by GetXrayAbsorptionEnergies, in step with XrayEdgeEnergies, so both lists
        /// always grow to the same length.
        /// </summary>
        public static List<string> XrayEdgeLabels = new List<string>();
        //**************************************************************************************
        //**************************************************************************************

        public static List<double> XSINT501 = new List<double>();
        public static void GetXS501()
        {
            // Emptied before the loop so that each call produces exactly one value per grid point
            // rather than growing the list.
            XSINT501.Clear();
            // The loop runs to the grid count, not to the list lengths, so every XSINT list must
            // hold at least that many values. For example, with 3 grid points and XSINT504 holding
            // 2, index 2 throws.
            for (int i = 0; i < MyVariables.EnergyList.Count; i++)
            { XSINT501.Add(XSINT502[i] + XSINT504[i] + XSINT515[i] + XSINT517[i] + XSINT522[i]); }
        }
        //**************************************************************************************
        public static void InterpolateLinear()
        {
            // Each line hands LinearImplement an energy table, its cross sections and a new array
            // copy of the grid. The result becomes a new list assigned to the field, replacing the
            // previous reference.
            XSINT502 = MyMethodsInterpolation.LinearImplement(EPICS2017_036.EN502, EPICS2017_036.XS502, MyVariables.EnergyList.ToArray()).ToList(); //write TorteVia values into EPICS value array
            XSINT504 = MyMethodsInterpolation.LinearImplement(EPICS2017_036.EN504, EPICS2017_036.XS504, MyVariables.EnergyList.ToArray()).ToList(); //write TorteVia values into Epics value array
            XSINT515 = MyMethodsInterpolation.LinearImplement(EPICS2017_036.EN515, EPICS2017_036.XS515, MyVariables.EnergyList.ToArray()).ToList(); //write TorteVia values into Epics value array
            XSINT517 = MyMethodsInterpolation.LinearImplement(EPICS2017_036.EN517, EPICS2017_036.XS517, MyVariables.EnergyList.ToArray()).ToList(); //write TorteVia values into Epics value array
            // XSINT522 is seeded from EN534/XS534 only, which discards its previous contents.
            XSINT522 = MyMethodsInterpolation.LinearImplement(EPICS2017_036.EN534, EPICS2017_036.XS534, MyVariables.EnergyList.ToArray()).ToList(); //write TorteVia values into Epics value array
            // The tables EN535 to EN545 are folded in one by one through AddListSubToMain, and
            // each call's return value replaces XSINT522 before the next line reads it.
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_036.EN535, EPICS2017_036.XS535, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_036.EN536, EPICS2017_036.XS536, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_036.EN537, EPICS2017_036.XS537, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_036.EN538, EPICS2017_036.XS538, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_036.EN539, EPICS2017_036.XS539, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_036.EN540, EPICS2017_036.XS540, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_036.EN541, EPICS2017_036.XS541, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_036.EN542, EPICS2017_036.XS542, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_036.EN543, EPICS2017_036.XS543, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_036.EN544, EPICS2017_036.XS544, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_036.EN545, EPICS2017_036.XS545, MyVariables.EnergyList.ToArray()).ToList());
        }

        //**************************************************************************************
        public static void GetXrayAbsorptionEnergies()
        {
            // Element 0 is taken from each of the twelve tables EN534 to EN545, and an empty table
            // throws. Nothing is cleared first, so repeated calls need ClearLists in between to
            // avoid duplicate entries.
            XrayEdgeEnergies.Add(EPICS2017_036.EN534[0]);
            XrayEdgeEnergies.Add(EPICS2017_036.EN535[0]);
            XrayEdgeEnergies.Add(EPICS2017_036.EN536[0]);
            XrayEdgeEnergies.Add(EPICS2017_036.EN537[0]);
            XrayEdgeEnergies.Add(EPICS2017_036.EN538[0]);
            XrayEdgeEnergies.Add(EPICS2017_036.EN539[0]);
            XrayEdgeEnergies.Add(EPICS2017_036.EN540[0]);
            XrayEdgeEnergies.Add(EPICS2017_036.EN541[0]);
            XrayEdgeEnergies.Add(EPICS2017_036.EN542[0]);
            XrayEdgeEnergies.Add(EPICS2017_036.EN543[0]);
            XrayEdgeEnergies.Add(EPICS2017_036.EN544[0]);
            XrayEdgeEnergies.Add(EPICS2017_036.EN545[0]);
            // The label order matches the energy order above. For example, index 3 pairs EN537[0]
            // with "L3 (2P3/2)".
            XrayEdgeLabels.Add(("K (1S1/2)"));
            XrayEdgeLabels.Add(("L1 (2S1/2)"));
            XrayEdgeLabels.Add(("L2 (2P1/2)"));
            XrayEdgeLabels.Add(("L3 (2P3/2)"));
            XrayEdgeLabels.Add(("M1 (3S1/2)"));
            XrayEdgeLabels.Add(("M2 (3P1/2)"));
            XrayEdgeLabels.Add(("M3 (3P3/2)"));
            XrayEdgeLabels.Add(("M4 (3D3/2)"));
            XrayEdgeLabels.Add(("M5 (3D5/2)"));
            XrayEdgeLabels.Add(("N1 (4S1/2)"));
            XrayEdgeLabels.Add(("N2 (4P1/2)"));
            XrayEdgeLabels.Add(("N3 (4P3/2)"));
        }
        //**************************************************************************************

        //**************************************************************************************
        public static void ClearLists()
        {
            // Clears in place, so the list objects stay the same. XSINT501 is left untouched.
            XSINT502.Clear();
            XSINT504.Clear();
            XSINT515.Clear();
            XSINT517.Clear();
            XSINT522.Clear();
            XrayEdgeEnergies.Clear();
            XrayEdgeLabels.Clear();
        }
    }
}
