/*
 * Does for the EPDL97_042 tables what the other interpolation classes do for theirs: it maps each
 * table onto MyVariables.EnergyList and stores the results in static lists. GetXS501 reads those
 * lists by grid index, so InterpolateLinear has to run first. GetXrayAbsorptionEnergies fills
 * paired edge energies and labels from the raw tables. ClearLists resets the shared state between
 * runs.
 */
using System.Collections.Generic;
using System.Linq;

namespace ObriTra
{
    class InterpolateEPDL97_042
    {
        /// <summary>
        /// These lists are overwritten by InterpolateLinear, each holding one value per EnergyList
        /// entry from that call.
        /// </summary>
        public static List<double> XSINT502 = new List<double>();
        public static List<double> XSINT504 = new List<double>();
        public static List<double> XSINT515 = new List<double>();
        public static List<double> XSINT517 = new List<double>();
        public static List<double> XSINT522 = new List<double>();
        /// <summary>
        /// Kept parallel with XrayEdgeLabels, index for index, by GetXrayAbsorptionEnergies.
        /// </summary>
        public static List<double> XrayEdgeEnergies = new List<double>();
        public static List<string> XrayEdgeLabels = new List<string>();
        public static List<double> XSINT501 = new List<double>();
        public static void GetXS501()
        {
            // Emptied first, so calling again rebuilds the totals rather than doubling the list.
            XSINT501.Clear();
            // The loop runs to EnergyList.Count, so every one of the five lists must have at least
            // that many entries or an ArgumentOutOfRangeException is thrown; this means
            // InterpolateLinear must run after any change to EnergyList.
            for (int i = 0; i < MyVariables.EnergyList.Count; i++)
            {
                // With 0.5, 1, 2, 0 and 3 at index i, the total stored at i is 6.5.
                XSINT501.Add(XSINT502[i] + XSINT504[i] + XSINT515[i] + XSINT517[i] + XSINT522[i]);
            }
        }

        public static void InterpolateLinear()
        {
            // EnergyList is copied to an array for each call, so the grid current at this moment
            // is used. The field receives a new list, so old references held elsewhere do not see
            // the update.
            XSINT502 = MyMethodsInterpolation.LinearImplement(EPDL97_042.EN502, EPDL97_042.XS502, MyVariables.EnergyList.ToArray()).ToList();
            XSINT504 = MyMethodsInterpolation.LinearImplement(EPDL97_042.EN504, EPDL97_042.XS504, MyVariables.EnergyList.ToArray()).ToList();
            XSINT515 = MyMethodsInterpolation.LinearImplement(EPDL97_042.EN515, EPDL97_042.XS515, MyVariables.EnergyList.ToArray()).ToList();
            XSINT517 = MyMethodsInterpolation.LinearImplement(EPDL97_042.EN517, EPDL97_042.XS517, MyVariables.EnergyList.ToArray()).ToList();
            // The running XSINT522 begins with table 534. Each later line hands it, with the next
            // table's interpolated list, to AddListSubToMain and stores the returned list,
            // covering 535 to 547 and then 550.
            XSINT522 = MyMethodsInterpolation.LinearImplement(EPDL97_042.EN534, EPDL97_042.XS534, MyVariables.EnergyList.ToArray()).ToList();
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_042.EN535, EPDL97_042.XS535, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_042.EN536, EPDL97_042.XS536, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_042.EN537, EPDL97_042.XS537, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_042.EN538, EPDL97_042.XS538, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_042.EN539, EPDL97_042.XS539, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_042.EN540, EPDL97_042.XS540, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_042.EN541, EPDL97_042.XS541, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_042.EN542, EPDL97_042.XS542, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_042.EN543, EPDL97_042.XS543, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_042.EN544, EPDL97_042.XS544, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_042.EN545, EPDL97_042.XS545, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_042.EN546, EPDL97_042.XS546, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_042.EN547, EPDL97_042.XS547, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_042.EN550, EPDL97_042.XS550, MyVariables.EnergyList.ToArray()).ToList());
        }
        /// <summary>
        /// Nothing is cleared here, so ClearLists must run before a repeat call, or both lists grow
        /// by fifteen again.
        /// </summary>
        public static void GetXrayAbsorptionEnergies()
        {
            // Each table's first element is read, so every array must hold at least one entry.
            XrayEdgeEnergies.Add(EPDL97_042.EN534[0]);
            XrayEdgeEnergies.Add(EPDL97_042.EN535[0]);
            XrayEdgeEnergies.Add(EPDL97_042.EN536[0]);
            XrayEdgeEnergies.Add(EPDL97_042.EN537[0]);
            XrayEdgeEnergies.Add(EPDL97_042.EN538[0]);
            XrayEdgeEnergies.Add(EPDL97_042.EN539[0]);
            XrayEdgeEnergies.Add(EPDL97_042.EN540[0]);
            XrayEdgeEnergies.Add(EPDL97_042.EN541[0]);
            XrayEdgeEnergies.Add(EPDL97_042.EN542[0]);
            XrayEdgeEnergies.Add(EPDL97_042.EN543[0]);
            XrayEdgeEnergies.Add(EPDL97_042.EN544[0]);
            XrayEdgeEnergies.Add(EPDL97_042.EN545[0]);
            XrayEdgeEnergies.Add(EPDL97_042.EN546[0]);
            XrayEdgeEnergies.Add(EPDL97_042.EN547[0]);
            XrayEdgeEnergies.Add(EPDL97_042.EN550[0]);

            // The label order mirrors the table order above; changing one order without the other
            // breaks the index pairing.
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
        public static void ClearLists()
        {
            // XSINT501 is left alone here; GetXS501 empties it itself.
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
