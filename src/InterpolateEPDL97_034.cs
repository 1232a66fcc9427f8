/*
 * Turns the EPDL97_034 tables into cross-section lists sampled on MyVariables.EnergyList, held in
 * static fields for other code to read. InterpolateLinear gives four lists one table each and
 * builds XSINT522 by folding in twelve tables, EN534 through EN545. GetXS501 totals the five lists
 * at each grid point into XSINT501. GetXrayAbsorptionEnergies collects the first energy of each of
 * the twelve folded tables, matched to shell labels. Shared static state sets the order:
 * InterpolateLinear before GetXS501, and ClearLists before gathering edges again.
 */
using System.Collections.Generic;
using System.Linq;

namespace ObriTra
{
    class InterpolateEPDL97_034
    {
        public static List<double> XSINT502 = new List<double>();
        public static List<double> XSINT504 = new List<double>();
        public static List<double> XSINT515 = new List<double>();
        public static List<double> XSINT517 = new List<double>();
        public static List<double> XSINT522 = new List<double>();
        /// <summary>
        /// Grows in step with XrayEdgeLabels, so a shared index pairs an energy with its label;
        /// each call adds twelve of each.
        /// </summary>
        public static List<double> XrayEdgeEnergies = new List<double>();
        public static List<string> XrayEdgeLabels = new List<string>();
        public static List<double> XSINT501 = new List<double>();

        /// <summary>
        /// Totals the five lists at every grid index; for example, 0.5, 1.5, 1, 0 and 2 give 5.
        /// Each list must be at least EnergyList.Count long, or the indexer throws
        /// ArgumentOutOfRangeException, so InterpolateLinear must run first on the same grid. An
        /// empty grid yields an empty XSINT501.
        /// </summary>
        public static void GetXS501()
        {
            XSINT501.Clear();
            for (var i = 0; i < MyVariables.EnergyList.Count; i++)
                XSINT501.Add(XSINT502[i] + XSINT504[i] + XSINT515[i] + XSINT517[i] + XSINT522[i]);
        }

        /// <summary>
        /// Each call samples one table at every EnergyList point. Fields are reassigned to new
        /// lists rather than refilled, so any reference taken earlier stops matching the field.
        /// </summary>
        public static void InterpolateLinear()
        {
            XSINT502 = MyMethodsInterpolation.LinearImplement(EPDL97_034.EN502, EPDL97_034.XS502, MyVariables.EnergyList.ToArray()).ToList();
            XSINT504 = MyMethodsInterpolation.LinearImplement(EPDL97_034.EN504, EPDL97_034.XS504, MyVariables.EnergyList.ToArray()).ToList();
            XSINT515 = MyMethodsInterpolation.LinearImplement(EPDL97_034.EN515, EPDL97_034.XS515, MyVariables.EnergyList.ToArray()).ToList();
            XSINT517 = MyMethodsInterpolation.LinearImplement(EPDL97_034.EN517, EPDL97_034.XS517, MyVariables.EnergyList.ToArray()).ToList();
            XSINT522 = MyMethodsInterpolation.LinearImplement(EPDL97_034.EN534, EPDL97_034.XS534, MyVariables.EnergyList.ToArray()).ToList();
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_034.EN535, EPDL97_034.XS535, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_034.EN536, EPDL97_034.XS536, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_034.EN537, EPDL97_034.XS537, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_034.EN538, EPDL97_034.XS538, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_034.EN539, EPDL97_034.XS539, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_034.EN540, EPDL97_034.XS540, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_034.EN541, EPDL97_034.XS541, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_034.EN542, EPDL97_034.XS542, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_034.EN543, EPDL97_034.XS543, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_034.EN544, EPDL97_034.XS544, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_034.EN545, EPDL97_034.XS545, MyVariables.EnergyList.ToArray()).ToList());
        }

        /// <summary>
        /// Never resets, so repeating the call without ClearLists doubles each list to 24 entries.
        /// Element 0 is read from every table, so each of EN534 to EN545 must contain at least one
        /// value.
        /// </summary>
        public static void GetXrayAbsorptionEnergies()
        {
            XrayEdgeEnergies.Add(EPDL97_034.EN534[0]);
            XrayEdgeEnergies.Add(EPDL97_034.EN535[0]);
            XrayEdgeEnergies.Add(EPDL97_034.EN536[0]);
            XrayEdgeEnergies.Add(EPDL97_034.EN537[0]);
            XrayEdgeEnergies.Add(EPDL97_034.EN538[0]);
            XrayEdgeEnergies.Add(EPDL97_034.EN539[0]);
            XrayEdgeEnergies.Add(EPDL97_034.EN540[0]);
            XrayEdgeEnergies.Add(EPDL97_034.EN541[0]);
            XrayEdgeEnergies.Add(EPDL97_034.EN542[0]);
            XrayEdgeEnergies.Add(EPDL97_034.EN543[0]);
            XrayEdgeEnergies.Add(EPDL97_034.EN544[0]);
            XrayEdgeEnergies.Add(EPDL97_034.EN545[0]);
            // These labels follow the energy order above, so index 0 (K) pairs with EN534[0] and
            // index 11 (N3) pairs with EN545[0].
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
        }

        /// <summary>
        /// Empties the interpolated and edge lists so that edges can be gathered again without
        /// duplicates; XSINT501 is reset by GetXS501 on its next call.
        /// </summary>
        public static void ClearLists()
        {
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
