/*
 * Brings each tabulated data set of EPICS2017_033 onto the common energy grid EnergyList by linear
 * interpolation and stores the results in static lists. InterpolateLinear produces XSINT502,
 * XSINT504, XSINT515, XSINT517 and XSINT522. GetXS501 combines those lists and so depends on
 * InterpolateLinear having run first. GetXrayAbsorptionEnergies collects the starting energy of
 * the twelve tables EN534 to EN545 alongside fixed edge labels. ClearLists resets the shared state
 * between data sets.
 */
using System.Collections.Generic;
using static ObriTra.MyMethodsSystemProcesses;
using static ObriTra.MyMethodsInterpolation;
using System.Linq;

using static ObriTra.EPICS2017_033;
using static ObriTra.MyVariables;


namespace ObriTra
{
    class InterpolateEPICS2017_033
    {

        /// <summary>
        /// Each of these lists is sized by EnergyList once InterpolateLinear has run. That method
        /// swaps in new list objects instead of filling the existing ones.
        /// </summary>
        public static List<double> XSINT502 = new List<double>();
        public static List<double> XSINT504 = new List<double>();
        public static List<double> XSINT515 = new List<double>();
        public static List<double> XSINT517 = new List<double>();
        public static List<double> XSINT522 = new List<double>();
        /// <summary>
        /// The edge energies and labels line up by index. Both are filled together, in matching
        /// order, by GetXrayAbsorptionEnergies.
        /// </summary>
        public static List<double> XrayEdgeEnergies = new List<double>();
        public static List<string> XrayEdgeLabels = new List<string>();

        public static List<double> XSINT501 = new List<double>();
        /// <summary>
        /// Produces one total per energy point by adding the five interpolated values at that
        /// index. For example, 0.2, 1.1, 0.0, 0.0 and 4.7 give 6.0. Any list shorter than
        /// EnergyList makes the loop throw ArgumentOutOfRangeException.
        /// </summary>
        public static void GetXS501()
        {
            XSINT501.Clear();
            for (int i = 0; i < EnergyList.Count; i++)
            {
                XSINT501.Add(XSINT502[i]
                    + XSINT504[i]
                    + XSINT515[i]
                    + XSINT517[i]
                    + XSINT522[i]);
            }

        }
        public static void InterpolateLinear()
        {
            XSINT502 = LinearImplement(EN502, EPICS2017_033.XS502, EnergyList.ToArray()).ToList();
            XSINT504 = LinearImplement(EN504, EPICS2017_033.XS504, EnergyList.ToArray()).ToList();
            XSINT515 = LinearImplement(EN515, EPICS2017_033.XS515, EnergyList.ToArray()).ToList();
            XSINT517 = LinearImplement(EN517, EPICS2017_033.XS517, EnergyList.ToArray()).ToList();
            // Only the EN534 result is assigned directly. The EN535 through EN545 results are each
            // folded into XSINT522 with AddListSubToMain, every one interpolated onto EnergyList.
            XSINT522 = LinearImplement(EN534, XS534, EnergyList.ToArray()).ToList();
            XSINT522 = AddListSubToMain(XSINT522, LinearImplement(EN535, XS535, EnergyList.ToArray()).ToList());
            XSINT522 = AddListSubToMain(XSINT522, LinearImplement(EN536, XS536, EnergyList.ToArray()).ToList());
            XSINT522 = AddListSubToMain(XSINT522, LinearImplement(EN537, XS537, EnergyList.ToArray()).ToList());
            XSINT522 = AddListSubToMain(XSINT522, LinearImplement(EN538, XS538, EnergyList.ToArray()).ToList());
            XSINT522 = AddListSubToMain(XSINT522, LinearImplement(EN539, XS539, EnergyList.ToArray()).ToList());
            XSINT522 = AddListSubToMain(XSINT522, LinearImplement(EN540, XS540, EnergyList.ToArray()).ToList());
            XSINT522 = AddListSubToMain(XSINT522, LinearImplement(EN541, XS541, EnergyList.ToArray()).ToList());
            XSINT522 = AddListSubToMain(XSINT522, LinearImplement(EN542, XS542, EnergyList.ToArray()).ToList());
            XSINT522 = AddListSubToMain(XSINT522, LinearImplement(EN543, XS543, EnergyList.ToArray()).ToList());
            XSINT522 = AddListSubToMain(XSINT522, LinearImplement(EN544, XS544, EnergyList.ToArray()).ToList());
            XSINT522 = AddListSubToMain(XSINT522, LinearImplement(EN545, XS545, EnergyList.ToArray()).ToList());

        }

        /// <summary>
        /// Nothing is cleared first, so calling this twice without ClearLists leaves twenty-four
        /// entries in each list.
        /// </summary>
        public static void GetXrayAbsorptionEnergies()
        {
            // The first energy of each table stands for its edge. Reading index 0 of an empty
            // table throws.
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
            XrayEdgeEnergies.Add(EN544[0]);
            XrayEdgeEnergies.Add(EN545[0]);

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
        /// Leaves XSINT501 alone. GetXS501 empties that list itself before writing new sums.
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
