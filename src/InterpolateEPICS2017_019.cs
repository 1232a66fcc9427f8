/*
 * Evaluates the EPICS2017_019 data pairs at each energy in MyVariables.EnergyList and keeps the
 * results in public static lists shared by all callers. InterpolateLinear fills four lists from
 * one pair each and builds XSINT522 from eight pairs, 534 to 540 and 543. GetXS501 then adds the
 * five lists point by point into XSINT501, so it must follow InterpolateLinear.
 * GetXrayAbsorptionEnergies records eight edge energies with labels, and ClearLists empties the
 * lists between runs.
 */
namespace ObriTra
{
    using System.Collections.Generic;
    using System.Linq;

    class InterpolateEPICS2017_019
    {
        /// <summary>
        /// GetXS501 reads each of these lists by index up to MyVariables.EnergyList.Count, so all
        /// must be at least that long when it runs.
        /// </summary>
        public static List<double> XSINT502 = new List<double>();
        public static List<double> XSINT504 = new List<double>();
        public static List<double> XSINT515 = new List<double>();
        public static List<double> XSINT517 = new List<double>();
        public static List<double> XSINT522 = new List<double>();
        public static List<double> XrayEdgeEnergies = new List<double>();
        public static List<string> XrayEdgeLabels = new List<string>();
        public static List<double> XSINT501 = new List<double>();

        public static void GetXS501()
        {
            // Clearing first lets repeated calls rebuild the totals rather than append to them.
            XSINT501.Clear();
            for (int ii = 0; ii < MyVariables.EnergyList.Count; ii++)
            {
                // Each total is the plain sum at one index, for example 1, 1, 2, 2 and 4 give 10.
                // Calling before InterpolateLinear with energies present throws
                // ArgumentOutOfRangeException.
                XSINT501.Add(
                    XSINT502[ii] +
                    XSINT504[ii] +
                    XSINT515[ii] +
                    XSINT517[ii] +
                    XSINT522[ii]
                );
            }
        }

        public static void InterpolateLinear()
        {
            // ToList yields a new list, so the static field is repointed and references taken
            // earlier keep the old data.
            XSINT502 = MyMethodsInterpolation.LinearImplement(EPICS2017_019.EN502, EPICS2017_019.XS502, MyVariables.EnergyList.ToArray()).ToList();
            XSINT504 = MyMethodsInterpolation.LinearImplement(EPICS2017_019.EN504, EPICS2017_019.XS504, MyVariables.EnergyList.ToArray()).ToList();
            XSINT515 = MyMethodsInterpolation.LinearImplement(EPICS2017_019.EN515, EPICS2017_019.XS515, MyVariables.EnergyList.ToArray()).ToList();
            XSINT517 = MyMethodsInterpolation.LinearImplement(EPICS2017_019.EN517, EPICS2017_019.XS517, MyVariables.EnergyList.ToArray()).ToList();

            // XSINT522 is seeded with the 534 result. Seven more results, 535 through 540 and then
            // 543, are passed one after another to AddListSubToMain.
            XSINT522 = MyMethodsInterpolation.LinearImplement(EPICS2017_019.EN534, EPICS2017_019.XS534, MyVariables.EnergyList.ToArray()).ToList();
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_019.EN535, EPICS2017_019.XS535, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_019.EN536, EPICS2017_019.XS536, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_019.EN537, EPICS2017_019.XS537, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_019.EN538, EPICS2017_019.XS538, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_019.EN539, EPICS2017_019.XS539, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_019.EN540, EPICS2017_019.XS540, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_019.EN543, EPICS2017_019.XS543, MyVariables.EnergyList.ToArray()).ToList());
        }

        /// <summary>
        /// Appends eight energies and eight labels without clearing, so repeated calls duplicate
        /// them unless ClearLists runs in between.
        /// </summary>
        public static void GetXrayAbsorptionEnergies()
        {
            //Edge Energies
            XrayEdgeEnergies.Add(EPICS2017_019.EN534[0]);
            XrayEdgeEnergies.Add(EPICS2017_019.EN535[0]);
            XrayEdgeEnergies.Add(EPICS2017_019.EN536[0]);
            XrayEdgeEnergies.Add(EPICS2017_019.EN537[0]);
            XrayEdgeEnergies.Add(EPICS2017_019.EN538[0]);
            XrayEdgeEnergies.Add(EPICS2017_019.EN539[0]);
            XrayEdgeEnergies.Add(EPICS2017_019.EN540[0]);
            // The 543 entry sits at index 7, matching the N1 label added last below.
            XrayEdgeEnergies.Add(EPICS2017_019.EN543[0]);
            //Edge Labels
            XrayEdgeLabels.Add("K (1S1/2)");
            // Labels are added in the same order as the energies, so XrayEdgeLabels[i] describes
            // XrayEdgeEnergies[i] from K at 0 to N1 at 7.
            XrayEdgeLabels.Add("L1 (2S1/2)");
            XrayEdgeLabels.Add("L2 (2P1/2)");
            XrayEdgeLabels.Add("L3 (2P3/2)");
            XrayEdgeLabels.Add("M1 (3S1/2)");
            XrayEdgeLabels.Add("M2 (3P1/2)");
            XrayEdgeLabels.Add("M3 (3P3/2)");
            XrayEdgeLabels.Add("N1 (4S1/2)");
        }

        public static void ClearLists()
        {
            // Clear empties the current list objects in place, while InterpolateLinear later swaps
            // in new lists for the five XSINT fields.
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
