/*
 * Interpolates the EPDL97_024 cross-section tables onto the shared EnergyList grid, sums them into
 * a total, and records the first energy of grids 534 through 543 with shell labels.
 * InterpolateLinear must run before GetXS501, because GetXS501 reads each XSINT list at every
 * EnergyList index. All state is held in public static lists, so every caller sees one shared
 * copy, and ClearLists resets most of it between runs.
 */
using static ObriTra.MyVariables;
using static ObriTra.MyMethodsSystemProcesses;
using static ObriTra.MyMethodsInterpolation;
using System.Linq;
using System.Collections.Generic;

namespace ObriTra
{
    class InterpolateEPDL97_024
    {
        /// <summary>
        /// Each list holds the interpolated values from the latest InterpolateLinear call. That
        /// call replaces these instances, so references taken earlier keep the old values.
        /// </summary>
        public static List<double> XSINT502 = new List<double>();
        public static List<double> XSINT504 = new List<double>();
        public static List<double> XSINT515 = new List<double>();
        public static List<double> XSINT517 = new List<double>();
        public static List<double> XSINT522 = new List<double>();

        /// <summary>
        /// GetXrayAbsorptionEnergies fills both lists in matching order, so index i of the energies
        /// pairs with index i of the labels.
        /// </summary>
        public static List<double> XrayEdgeEnergies = new List<double>();
        public static List<string> XrayEdgeLabels = new List<string>();
        /// <summary>
        /// ClearLists does not touch this list; GetXS501 empties it itself before refilling.
        /// </summary>
        public static List<double> XSINT501 = new List<double>();

        public static void GetXS501()
        {
            XSINT501.Clear();
            for (int B = 0; B < EnergyList.Count; B++)
            {
                // Element-wise total at one energy: values 1, 2, 3, 4 and 5 at index B give 15.
                // Any XSINT list shorter than EnergyList throws here.
                XSINT501.Add(XSINT502[B] + XSINT504[B] + XSINT515[B] + XSINT517[B] + XSINT522[B]);
            }
        }

        public static void InterpolateLinear()
        {
            XSINT502 = LinearImplement(EPDL97_024.EN502, EPDL97_024.XS502, EnergyList.ToArray()).ToList();
            XSINT504 = LinearImplement(EPDL97_024.EN504, EPDL97_024.XS504, EnergyList.ToArray()).ToList();
            XSINT515 = LinearImplement(EPDL97_024.EN515, EPDL97_024.XS515, EnergyList.ToArray()).ToList();
            XSINT517 = LinearImplement(EPDL97_024.EN517, EPDL97_024.XS517, EnergyList.ToArray()).ToList();
            // XSINT522 is seeded from the 534 table rather than a 522 one. The next nine lines
            // fold tables 535 through 543 into it through AddListSubToMain, and each result
            // replaces the running list.
            XSINT522 = LinearImplement(EPDL97_024.EN534, EPDL97_024.XS534, EnergyList.ToArray()).ToList();
            XSINT522 = AddListSubToMain(XSINT522, LinearImplement(EPDL97_024.EN535, EPDL97_024.XS535, EnergyList.ToArray()).ToList());
            XSINT522 = AddListSubToMain(XSINT522, LinearImplement(EPDL97_024.EN536, EPDL97_024.XS536, EnergyList.ToArray()).ToList());
            XSINT522 = AddListSubToMain(XSINT522, LinearImplement(EPDL97_024.EN537, EPDL97_024.XS537, EnergyList.ToArray()).ToList());
            XSINT522 = AddListSubToMain(XSINT522, LinearImplement(EPDL97_024.EN538, EPDL97_024.XS538, EnergyList.ToArray()).ToList());
            XSINT522 = AddListSubToMain(XSINT522, LinearImplement(EPDL97_024.EN539, EPDL97_024.XS539, EnergyList.ToArray()).ToList());
            XSINT522 = AddListSubToMain(XSINT522, LinearImplement(EPDL97_024.EN540, EPDL97_024.XS540, EnergyList.ToArray()).ToList());
            XSINT522 = AddListSubToMain(XSINT522, LinearImplement(EPDL97_024.EN541, EPDL97_024.XS541, EnergyList.ToArray()).ToList());
            XSINT522 = AddListSubToMain(XSINT522, LinearImplement(EPDL97_024.EN542, EPDL97_024.XS542, EnergyList.ToArray()).ToList());
            XSINT522 = AddListSubToMain(XSINT522, LinearImplement(EPDL97_024.EN543, EPDL97_024.XS543, EnergyList.ToArray()).ToList());
        }

        public static void GetXrayAbsorptionEnergies()
        {
            // Element 0 of each grid is read, so each of these ten arrays must be non-empty or
            // this throws.
            XrayEdgeEnergies.Add(EPDL97_024.EN534[0]);
            XrayEdgeEnergies.Add(EPDL97_024.EN535[0]);
            XrayEdgeEnergies.Add(EPDL97_024.EN536[0]);
            XrayEdgeEnergies.Add(EPDL97_024.EN537[0]);
            XrayEdgeEnergies.Add(EPDL97_024.EN538[0]);
            XrayEdgeEnergies.Add(EPDL97_024.EN539[0]);
            XrayEdgeEnergies.Add(EPDL97_024.EN540[0]);
            XrayEdgeEnergies.Add(EPDL97_024.EN541[0]);
            XrayEdgeEnergies.Add(EPDL97_024.EN542[0]);
            XrayEdgeEnergies.Add(EPDL97_024.EN543[0]);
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
        /// Clears the current instances in place. Without this call, running
        /// GetXrayAbsorptionEnergies again appends a second set of ten entries.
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
