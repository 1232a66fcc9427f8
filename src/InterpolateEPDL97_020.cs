/*
 * Resamples tabulated data from EPDL97_020 onto the shared EnergyList and keeps the results in
 * static lists. InterpolateLinear hands each table's grid and values to LinearImplement, with
 * EnergyList as the target points, and folds eight subshell tables into XSINT522. GetXS501 then
 * sums five resampled lists point by point, so it needs InterpolateLinear to have run first.
 * GetXrayAbsorptionEnergies pairs each subshell's first grid energy with a label, and ClearLists
 * resets the lists between runs.
 */
using System.Collections.Generic;
using System.Linq;
using static ObriTra.EPDL97_020;
using static ObriTra.MyMethodsInterpolation;
using static ObriTra.MyMethodsSystemProcesses;
using static ObriTra.MyVariables;

namespace ObriTra
{
    class InterpolateEPDL97_020
    {
        /// <summary>
        /// InterpolateLinear rebinds these fields to new lists, so any reference taken earlier
        /// keeps the old contents.
        /// </summary>
        public static List<double> XSINT502 = new List<double>();
        public static List<double> XSINT504 = new List<double>();
        public static List<double> XSINT515 = new List<double>();
        public static List<double> XSINT517 = new List<double>();
        public static List<double> XSINT522 = new List<double>();
        /// <summary>
        /// Index-aligned with XrayEdgeLabels: energy i belongs to label i, with eight of each in
        /// this class.
        /// </summary>
        public static List<double> XrayEdgeEnergies = new List<double>();
        public static List<string> XrayEdgeLabels = new List<string>();
        public static List<double> XSINT501 = new List<double>();
        public static void GetXS501()
        {
            // Clearing first lets a repeat call rebuild the list instead of appending to it. Each
            // XSINT list needs at least EnergyList.Count entries or the indexing below throws.
            // Example: values 2, 0.5, 1, 0.1 and 3 at one index give 6.6.
            XSINT501.Clear();
            for (int i = 0; i < EnergyList.Count; i++)
            {
                XSINT501.Add(XSINT502[i] + XSINT504[i] + XSINT515[i] + XSINT517[i] + XSINT522[i]);
            }
        }
        public static void InterpolateLinear()
        {
            XSINT502 = LinearImplement(EN502, EPDL97_020.XS502, EnergyList.ToArray()).ToList();
            XSINT504 = LinearImplement(EN504, EPDL97_020.XS504, EnergyList.ToArray()).ToList();
            XSINT515 = LinearImplement(EN515, EPDL97_020.XS515, EnergyList.ToArray()).ToList();
            XSINT517 = LinearImplement(EN517, EPDL97_020.XS517, EnergyList.ToArray()).ToList();
            // This assignment starts XSINT522 from the first subshell table, and the lines after
            // it fold in the rest through AddListSubToMain, so it has to stay first.
            XSINT522 = LinearImplement(EN534, XS534, EnergyList.ToArray()).ToList();
            XSINT522 = AddListSubToMain(XSINT522, LinearImplement(EN535, XS535, EnergyList.ToArray()).ToList());
            XSINT522 = AddListSubToMain(XSINT522, LinearImplement(EN536, XS536, EnergyList.ToArray()).ToList());
            XSINT522 = AddListSubToMain(XSINT522, LinearImplement(EN537, XS537, EnergyList.ToArray()).ToList());
            XSINT522 = AddListSubToMain(XSINT522, LinearImplement(EN538, XS538, EnergyList.ToArray()).ToList());
            XSINT522 = AddListSubToMain(XSINT522, LinearImplement(EN539, XS539, EnergyList.ToArray()).ToList());
            XSINT522 = AddListSubToMain(XSINT522, LinearImplement(EN540, XS540, EnergyList.ToArray()).ToList());
            XSINT522 = AddListSubToMain(XSINT522, LinearImplement(EN543, XS543, EnergyList.ToArray()).ToList());
        }
        public static void GetXrayAbsorptionEnergies()
        {
            // Appends without clearing, so a second call before ClearLists duplicates both lists,
            // and an empty grid would throw on index 0.
            XrayEdgeEnergies.Add(EN534[0]);
            XrayEdgeEnergies.Add(EN535[0]);
            XrayEdgeEnergies.Add(EN536[0]);
            XrayEdgeEnergies.Add(EN537[0]);
            XrayEdgeEnergies.Add(EN538[0]);
            XrayEdgeEnergies.Add(EN539[0]);
            XrayEdgeEnergies.Add(EN540[0]);
            XrayEdgeEnergies.Add(EN543[0]);
            XrayEdgeLabels.Add("K (1S1/2)");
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
            // XSINT501 is not cleared here, because GetXS501 clears it on its next call.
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
