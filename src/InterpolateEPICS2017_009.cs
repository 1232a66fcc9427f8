/*
 * Resamples tabulated data from EPICS2017_009 onto the shared grid MyVariables.EnergyList and
 * keeps the results in static lists that other code reads. InterpolateLinear must run before
 * GetXS501, which sums five resampled lists index by index into XSINT501. XSINT522 merges four
 * tables, EN534 to EN537, through AddListSubToMain, and GetXrayAbsorptionEnergies pairs their
 * first energies with fixed labels. ClearLists resets the lists between runs.
 */
using System.Collections.Generic;
using System.Linq;

namespace ObriTra
{
    class InterpolateEPICS2017_009
    {
        public static List<double> XSINT502 = new List<double>();
        public static List<double> XSINT504 = new List<double>();
        public static List<double> XSINT515 = new List<double>();
        public static List<double> XSINT517 = new List<double>();
        public static List<double> XSINT522 = new List<double>();
        /// <summary>
        /// These two are parallel lists: entry i of XrayEdgeEnergies belongs with entry i of
        /// XrayEdgeLabels, since both are filled in the same order.
        /// </summary>
        public static List<double> XrayEdgeEnergies = new List<double>();
        public static List<string> XrayEdgeLabels = new List<string>();

        public static List<double> XSINT501 = new List<double>();

        public static void GetXS501()
        {
            XSINT501.Clear();

            // Reads index E of all five lists, so each needs at least EnergyList.Count entries;
            // called before InterpolateLinear, this throws ArgumentOutOfRangeException unless the
            // grid is empty.
            for (int E = 0; E < MyVariables.EnergyList.Count; E++)
            {
                XSINT501.Add(
                    XSINT502[E] +
                    XSINT504[E] +
                    XSINT515[E] +
                    XSINT517[E] +
                    XSINT522[E]);
            }
        }

        public static void InterpolateLinear()
        {
            XSINT502 = MyMethodsInterpolation.LinearImplement(EPICS2017_009.EN502, EPICS2017_009.XS502, MyVariables.EnergyList.ToArray()).ToList();
            XSINT504 = MyMethodsInterpolation.LinearImplement(EPICS2017_009.EN504, EPICS2017_009.XS504, MyVariables.EnergyList.ToArray()).ToList();
            XSINT515 = MyMethodsInterpolation.LinearImplement(EPICS2017_009.EN515, EPICS2017_009.XS515, MyVariables.EnergyList.ToArray()).ToList();
            XSINT517 = MyMethodsInterpolation.LinearImplement(EPICS2017_009.EN517, EPICS2017_009.XS517, MyVariables.EnergyList.ToArray()).ToList();
            XSINT522 = MyMethodsInterpolation.LinearImplement(EPICS2017_009.EN534, EPICS2017_009.XS534, MyVariables.EnergyList.ToArray()).ToList();

            // Each result is assigned back to XSINT522, so every later table is combined with the
            // running result of the earlier ones.
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_009.EN535, EPICS2017_009.XS535, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_009.EN536, EPICS2017_009.XS536, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_009.EN537, EPICS2017_009.XS537, MyVariables.EnergyList.ToArray()).ToList());
        }

        public static void GetXrayAbsorptionEnergies()
        {
            // Index 0 of each table serves as the edge energy, so an empty table throws here;
            // entries are appended, so a second call without ClearLists adds duplicates.
            XrayEdgeEnergies.Add(EPICS2017_009.EN534[0]);
            XrayEdgeEnergies.Add(EPICS2017_009.EN535[0]);
            XrayEdgeEnergies.Add(EPICS2017_009.EN536[0]);
            XrayEdgeEnergies.Add(EPICS2017_009.EN537[0]);

            XrayEdgeLabels.Add("K (1S1/2)");
            XrayEdgeLabels.Add("L1 (2S1/2)");
            XrayEdgeLabels.Add("L2 (2P1/2)");
            XrayEdgeLabels.Add("L3 (2P3/2)");
        }

        public static void ClearLists()
        {
            // XSINT501 is left alone here; GetXS501 clears it itself.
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
