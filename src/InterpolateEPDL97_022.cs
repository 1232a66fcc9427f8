/*
 * Brings the EPDL97_022 tables onto the common EnergyList grid and stores the results in static
 * lists. InterpolateLinear calls LinearImplement for each tabulated grid and value set, with
 * EnergyList as the target points. It merges the ten subshell tables from 534 to 543 into XSINT522
 * through AddListSubToMain. GetXS501 totals five of those lists at each energy index and depends
 * on InterpolateLinear running before it. GetXrayAbsorptionEnergies fills labeled edge energies,
 * and ClearLists empties the lists for reuse.
 */
using System.Collections.Generic;
using System.Linq;
using static ObriTra.EPDL97_022;
using static ObriTra.MyMethodsInterpolation;
using static ObriTra.MyMethodsSystemProcesses;
using static ObriTra.MyVariables;

namespace ObriTra
{
    class InterpolateEPDL97_022
    {
        /// <summary>
        /// These fields are rebound by InterpolateLinear, so callers should read them again after
        /// each interpolation rather than cache them.
        /// </summary>
        public static List<double> XSINT502 = new List<double>();
        public static List<double> XSINT504 = new List<double>();
        public static List<double> XSINT515 = new List<double>();
        public static List<double> XSINT517 = new List<double>();
        public static List<double> XSINT522 = new List<double>();
        public static List<double> XrayEdgeEnergies = new List<double>();
        /// <summary>
        /// Rebuilt in full by each GetXS501 call.
        /// </summary>
        public static List<string> XrayEdgeLabels = new List<string>();
        public static List<double> XSINT501 = new List<double>();
        public static void GetXS501()
        {
            // The loop is bounded by EnergyList.Count, not by the sizes of the input lists, so any
            // shorter XSINT list throws. Example: 1.2, 0.3, 0, 0 and 0.5 at index 0 give 2.0.
            XSINT501.Clear();
            for (int i = 0; i < EnergyList.Count; i++)
            {
                XSINT501.Add(XSINT502[i] + XSINT504[i] + XSINT515[i] + XSINT517[i] + XSINT522[i]);
            }
        }
        public static void InterpolateLinear()
        {
            XSINT502 = LinearImplement(EN502, EPDL97_022.XS502, EnergyList.ToArray()).ToList();
            XSINT504 = LinearImplement(EN504, EPDL97_022.XS504, EnergyList.ToArray()).ToList();
            XSINT515 = LinearImplement(EN515, EPDL97_022.XS515, EnergyList.ToArray()).ToList();
            XSINT517 = LinearImplement(EN517, EPDL97_022.XS517, EnergyList.ToArray()).ToList();
            // The first subshell assignment replaces XSINT522 outright, and the remaining nine are
            // merged into it, so a table left out here is left out of XSINT501 too.
            XSINT522 = LinearImplement(EN534, XS534, EnergyList.ToArray()).ToList();
            XSINT522 = AddListSubToMain(XSINT522, LinearImplement(EN535, XS535, EnergyList.ToArray()).ToList());
            XSINT522 = AddListSubToMain(XSINT522, LinearImplement(EN536, XS536, EnergyList.ToArray()).ToList());
            XSINT522 = AddListSubToMain(XSINT522, LinearImplement(EN537, XS537, EnergyList.ToArray()).ToList());
            XSINT522 = AddListSubToMain(XSINT522, LinearImplement(EN538, XS538, EnergyList.ToArray()).ToList());
            XSINT522 = AddListSubToMain(XSINT522, LinearImplement(EN539, XS539, EnergyList.ToArray()).ToList());
            XSINT522 = AddListSubToMain(XSINT522, LinearImplement(EN540, XS540, EnergyList.ToArray()).ToList());
            XSINT522 = AddListSubToMain(XSINT522, LinearImplement(EN541, XS541, EnergyList.ToArray()).ToList());
            // Kept in step with the subshell order in GetXrayAbsorptionEnergies, where EN541 and
            // EN542 sit at positions eight and nine.
            XSINT522 = AddListSubToMain(XSINT522, LinearImplement(EN542, XS542, EnergyList.ToArray()).ToList());
            XSINT522 = AddListSubToMain(XSINT522, LinearImplement(EN543, XS543, EnergyList.ToArray()).ToList());
        }
        public static void GetXrayAbsorptionEnergies()
        {
            // Reads index 0 of each subshell grid, which throws on an empty grid. Appending
            // without clearing means a second call before ClearLists leaves twenty entries.
            XrayEdgeEnergies.Add(EN534[0]);
            XrayEdgeEnergies.Add(EN535[0]);
            XrayEdgeEnergies.Add(EN536[0]);
            XrayEdgeEnergies.Add(EN537[0]);
            XrayEdgeEnergies.Add(EN538[0]);
            XrayEdgeEnergies.Add(EN539[0]);
            XrayEdgeEnergies.Add(EN540[0]);
            XrayEdgeEnergies.Add(EN541[0]);
            XrayEdgeEnergies.Add(EN542[0]);
            XrayEdgeEnergies.Add(EN543[0]);
            // Label order must match the energies above, since the two lists are read only by
            // shared index.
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
        }
        public static void ClearLists()
        {
            // XSINT501 is not included here and is reset by GetXS501 itself.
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
