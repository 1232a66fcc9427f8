/*
 * Interpolates the EPDL97_026 cross-section tables linearly onto the shared EnergyList grid,
 * totals them, and gathers the first energy of grids 534 through 543 with matching shell labels.
 * GetXS501 depends on InterpolateLinear having run first, since it reads each XSINT list at every
 * EnergyList index. Because every list is public and static, all callers share one copy, and
 * ClearLists resets most of them between runs.
 */
using static ObriTra.MyVariables;
using static ObriTra.MyMethodsSystemProcesses;
using static ObriTra.MyMethodsInterpolation;
using System.Linq;
using System.Collections.Generic;

namespace ObriTra
{
    class InterpolateEPDL97_026
    {
        /// <summary>
        /// Each list holds the values from the last InterpolateLinear call, which assigns fresh
        /// list objects; references taken before that call keep the previous values.
        /// </summary>
        public static List<double> XSINT502 = new List<double>();
        public static List<double> XSINT504 = new List<double>();
        public static List<double> XSINT515 = new List<double>();
        public static List<double> XSINT517 = new List<double>();
        public static List<double> XSINT522 = new List<double>();

        /// <summary>
        /// Filled in parallel order, so the energy at index i pairs with the label at index i.
        /// </summary>
        public static List<double> XrayEdgeEnergies = new List<double>();
        public static List<string> XrayEdgeLabels = new List<string>();
        /// <summary>
        /// ClearLists does not clear this list; GetXS501 clears it before adding new totals.
        /// </summary>
        public static List<double> XSINT501 = new List<double>();

        public static void GetXS501()
        {
            XSINT501.Clear();
            for (int B = 0; B < EnergyList.Count; B++)
            {
                // Adds the five components index by index: values 4, 1, 0, 2 and 3 at index B give
                // 10. A component list shorter than EnergyList makes this throw.
                XSINT501.Add(XSINT502[B] + XSINT504[B] + XSINT515[B] + XSINT517[B] + XSINT522[B]);
            }
        }

        public static void InterpolateLinear()
        {
            XSINT502 = LinearImplement(EPDL97_026.EN502, EPDL97_026.XS502, EnergyList.ToArray()).ToList();
            XSINT504 = LinearImplement(EPDL97_026.EN504, EPDL97_026.XS504, EnergyList.ToArray()).ToList();
            XSINT515 = LinearImplement(EPDL97_026.EN515, EPDL97_026.XS515, EnergyList.ToArray()).ToList();
            XSINT517 = LinearImplement(EPDL97_026.EN517, EPDL97_026.XS517, EnergyList.ToArray()).ToList();
            // The running XSINT522 list starts from the 534 table, not a 522 one. The nine lines
            // after it fold tables 535 through 543 in through AddListSubToMain, and each result
            // replaces the list.
            XSINT522 = LinearImplement(EPDL97_026.EN534, EPDL97_026.XS534, EnergyList.ToArray()).ToList();
            XSINT522 = AddListSubToMain(XSINT522, LinearImplement(EPDL97_026.EN535, EPDL97_026.XS535, EnergyList.ToArray()).ToList());
            XSINT522 = AddListSubToMain(XSINT522, LinearImplement(EPDL97_026.EN536, EPDL97_026.XS536, EnergyList.ToArray()).ToList());
            XSINT522 = AddListSubToMain(XSINT522, LinearImplement(EPDL97_026.EN537, EPDL97_026.XS537, EnergyList.ToArray()).ToList());
            XSINT522 = AddListSubToMain(XSINT522, LinearImplement(EPDL97_026.EN538, EPDL97_026.XS538, EnergyList.ToArray()).ToList());
            XSINT522 = AddListSubToMain(XSINT522, LinearImplement(EPDL97_026.EN539, EPDL97_026.XS539, EnergyList.ToArray()).ToList());
            XSINT522 = AddListSubToMain(XSINT522, LinearImplement(EPDL97_026.EN540, EPDL97_026.XS540, EnergyList.ToArray()).ToList());
            XSINT522 = AddListSubToMain(XSINT522, LinearImplement(EPDL97_026.EN541, EPDL97_026.XS541, EnergyList.ToArray()).ToList());
            XSINT522 = AddListSubToMain(XSINT522, LinearImplement(EPDL97_026.EN542, EPDL97_026.XS542, EnergyList.ToArray()).ToList());
            XSINT522 = AddListSubToMain(XSINT522, LinearImplement(EPDL97_026.EN543, EPDL97_026.XS543, EnergyList.ToArray()).ToList());
        }

        public static void GetXrayAbsorptionEnergies()
        {
            // Reads element 0 of each grid, so every one of the ten arrays must be non-empty or
            // this throws.
            XrayEdgeEnergies.Add(EPDL97_026.EN534[0]);
            XrayEdgeEnergies.Add(EPDL97_026.EN535[0]);
            XrayEdgeEnergies.Add(EPDL97_026.EN536[0]);
            XrayEdgeEnergies.Add(EPDL97_026.EN537[0]);
            XrayEdgeEnergies.Add(EPDL97_026.EN538[0]);
            XrayEdgeEnergies.Add(EPDL97_026.EN539[0]);
            XrayEdgeEnergies.Add(EPDL97_026.EN540[0]);
            XrayEdgeEnergies.Add(EPDL97_026.EN541[0]);
            XrayEdgeEnergies.Add(EPDL97_026.EN542[0]);
            XrayEdgeEnergies.Add(EPDL97_026.EN543[0]);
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

        /// <summary>
        /// Clears the current list objects in place. GetXrayAbsorptionEnergies only appends, so
        /// calling it again without this duplicates all ten entries.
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
