/*
 * Maps EPDL97_018 tables onto the common grid MyVariables.EnergyList by linear interpolation. Four
 * tables give one list each, and seven more are combined into XSINT522. GetXS501 turns the five
 * lists into a point-by-point total in XSINT501. GetXrayAbsorptionEnergies stores each combined
 * table's first energy next to a shell label. All state is static and shared by every caller.
 */
using System.Collections.Generic;
using System.Linq;
using static ObriTra.MyMethodsInterpolation;

namespace ObriTra
{
    class InterpolateEPDL97_018
    {
        /// <summary>
        /// After InterpolateLinear each list is a new object, so ClearLists affects only the
        /// current ones.
        /// </summary>
        public static List<double> XSINT502 = new List<double>();
        public static List<double> XSINT504 = new List<double>();
        public static List<double> XSINT515 = new List<double>();
        public static List<double> XSINT517 = new List<double>();
        public static List<double> XSINT522 = new List<double>();

        /// <summary>
        /// Clears first, so repeated calls do not stack totals. Values 2, 2, 2, 2 and 2 at one
        /// index give 10.
        /// </summary>
        public static void GetXS501()
        {
            XSINT501.Clear();
            // Indexes all five lists up to EnergyList.Count, so InterpolateLinear must run first
            // on the same grid.
            for (int i = 0; i < MyVariables.EnergyList.Count; i++)
            {
                XSINT501.Add(XSINT502[i] + XSINT504[i] +
                              XSINT515[i] + XSINT517[i] + XSINT522[i]);
            }
        }

        public static void InterpolateLinear()
        {
            // Each table becomes a list through LinearImplement with the grid passed as a new
            // array.
            XSINT502 = LinearImplement(EPDL97_018.EN502,
                                       EPDL97_018.XS502,
                                       MyVariables.EnergyList.ToArray()).ToList();

            XSINT504 = LinearImplement(EPDL97_018.EN504,
                                       EPDL97_018.XS504,
                                       MyVariables.EnergyList.ToArray()).ToList();

            XSINT515 = LinearImplement(EPDL97_018.EN515,
                                       EPDL97_018.XS515,
                                       MyVariables.EnergyList.ToArray()).ToList();

            XSINT517 = LinearImplement(EPDL97_018.EN517,
                                       EPDL97_018.XS517,
                                       MyVariables.EnergyList.ToArray()).ToList();

            // This first assignment resets XSINT522 to table 534, so the folds below start from it
            // rather than from an earlier run.
            XSINT522 = LinearImplement(EPDL97_018.EN534,
                                       EPDL97_018.XS534,
                                       MyVariables.EnergyList.ToArray()).ToList();

            // Tables 535 to 540 are interpolated and passed with the running list to
            // AddListSubToMain, one per line.
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, LinearImplement(EPDL97_018.EN535, EPDL97_018.XS535, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, LinearImplement(EPDL97_018.EN536, EPDL97_018.XS536, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, LinearImplement(EPDL97_018.EN537, EPDL97_018.XS537, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, LinearImplement(EPDL97_018.EN538, EPDL97_018.XS538, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, LinearImplement(EPDL97_018.EN539, EPDL97_018.XS539, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, LinearImplement(EPDL97_018.EN540, EPDL97_018.XS540, MyVariables.EnergyList.ToArray()).ToList());
        }

        public static void GetXrayAbsorptionEnergies()
        {
            // Each line reads element 0, so an empty energy array throws here.
            XrayEdgeEnergies.Add(EPDL97_018.EN534[0]);
            XrayEdgeEnergies.Add(EPDL97_018.EN535[0]);
            XrayEdgeEnergies.Add(EPDL97_018.EN536[0]);
            XrayEdgeEnergies.Add(EPDL97_018.EN537[0]);
            XrayEdgeEnergies.Add(EPDL97_018.EN538[0]);
            XrayEdgeEnergies.Add(EPDL97_018.EN539[0]);
            XrayEdgeEnergies.Add(EPDL97_018.EN540[0]);

            // Labels are appended in step with the seven energies, K first and M3 last.
            XrayEdgeLabels.Add("K (1S1/2)");
            XrayEdgeLabels.Add("L1 (2S1/2)");
            XrayEdgeLabels.Add("L2 (2P1/2)");
            XrayEdgeLabels.Add("L3 (2P3/2)");
            XrayEdgeLabels.Add("M1 (3S1/2)");
            XrayEdgeLabels.Add("M2 (3P1/2)");
            XrayEdgeLabels.Add("M3 (3P3/2)");
        }

        /// <summary>
        /// Parallel lists, with the label at index k naming the energy at index k.
        /// </summary>
        public static List<double> XrayEdgeEnergies = new List<double>();
        public static List<string> XrayEdgeLabels = new List<string>();


        /// <summary>
        /// Empties the five partial lists and both edge lists; without it,
        /// GetXrayAbsorptionEnergies keeps appending.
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

        /// <summary>
        /// Holds the five-list sum once GetXS501 has run.
        /// </summary>
        public static List<double> XSINT501 = new List<double>();
    }
}
