/*
 * Brings the EPDL97_027 cross-section tables onto the shared EnergyList grid by linear
 * interpolation, sums them into a total, and stores the first energy of grids 534 to 543 alongside
 * shell labels. InterpolateLinear has to precede GetXS501, which indexes each XSINT list across
 * all of EnergyList. Since the lists are public static fields, one copy is shared by every caller,
 * and ClearLists empties most of them before reuse.
 */
using static ObriTra.MyVariables;
using static ObriTra.MyMethodsSystemProcesses;
using static ObriTra.MyMethodsInterpolation;
using System.Linq;
using System.Collections.Generic;

namespace ObriTra
{
    class InterpolateEPDL97_027
    {
        /// <summary>
        /// Each list contains the latest InterpolateLinear output. Because that method assigns new
        /// lists, any reference kept from an earlier run still sees the old numbers.
        /// </summary>
        public static List<double> XSINT502 = new List<double>();
        public static List<double> XSINT504 = new List<double>();
        public static List<double> XSINT515 = new List<double>();
        public static List<double> XSINT517 = new List<double>();
        public static List<double> XSINT522 = new List<double>();

        /// <summary>
        /// Energies and labels are added in matching order, so index i of one belongs with index i
        /// of the other.
        /// </summary>
        public static List<double> XrayEdgeEnergies = new List<double>();
        public static List<string> XrayEdgeLabels = new List<string>();
        /// <summary>
        /// This list is skipped by ClearLists; GetXS501 empties it itself before each refill.
        /// </summary>
        public static List<double> XSINT501 = new List<double>();

        public static void GetXS501()
        {
            XSINT501.Clear();
            for (int B = 0; B < EnergyList.Count; B++)
            {
                // Total at one energy: 3, 3, 0, 1 and 2 at index B give 9. This throws if any of
                // the five lists holds fewer values than EnergyList.
                XSINT501.Add(XSINT502[B] + XSINT504[B] + XSINT515[B] + XSINT517[B] + XSINT522[B]);
            }
        }

        public static void InterpolateLinear()
        {
            XSINT502 = LinearImplement(EPDL97_027.EN502, EPDL97_027.XS502, EnergyList.ToArray()).ToList();
            XSINT504 = LinearImplement(EPDL97_027.EN504, EPDL97_027.XS504, EnergyList.ToArray()).ToList();
            XSINT515 = LinearImplement(EPDL97_027.EN515, EPDL97_027.XS515, EnergyList.ToArray()).ToList();
            XSINT517 = LinearImplement(EPDL97_027.EN517, EPDL97_027.XS517, EnergyList.ToArray()).ToList();
            // XSINT522 is seeded from the 534 table instead of a 522 one. The next nine lines
            // merge tables 535 through 543 into it with AddListSubToMain, each result replacing
            // the running list.
            XSINT522 = LinearImplement(EPDL97_027.EN534, EPDL97_027.XS534, EnergyList.ToArray()).ToList();
            XSINT522 = AddListSubToMain(XSINT522, LinearImplement(EPDL97_027.EN535, EPDL97_027.XS535, EnergyList.ToArray()).ToList());
            XSINT522 = AddListSubToMain(XSINT522, LinearImplement(EPDL97_027.EN536, EPDL97_027.XS536, EnergyList.ToArray()).ToList());
            XSINT522 = AddListSubToMain(XSINT522, LinearImplement(EPDL97_027.EN537, EPDL97_027.XS537, EnergyList.ToArray()).ToList());
            XSINT522 = AddListSubToMain(XSINT522, LinearImplement(EPDL97_027.EN538, EPDL97_027.XS538, EnergyList.ToArray()).ToList());
            XSINT522 = AddListSubToMain(XSINT522, LinearImplement(EPDL97_027.EN539, EPDL97_027.XS539, EnergyList.ToArray()).ToList());
            XSINT522 = AddListSubToMain(XSINT522, LinearImplement(EPDL97_027.EN540, EPDL97_027.XS540, EnergyList.ToArray()).ToList());
            XSINT522 = AddListSubToMain(XSINT522, LinearImplement(EPDL97_027.EN541, EPDL97_027.XS541, EnergyList.ToArray()).ToList());
            XSINT522 = AddListSubToMain(XSINT522, LinearImplement(EPDL97_027.EN542, EPDL97_027.XS542, EnergyList.ToArray()).ToList());
            XSINT522 = AddListSubToMain(XSINT522, LinearImplement(EPDL97_027.EN543, EPDL97_027.XS543, EnergyList.ToArray()).ToList());
        }

        public static void GetXrayAbsorptionEnergies()
        {
            // Reads each grid's element 0, so all ten arrays must contain at least one value or
            // this throws.
            XrayEdgeEnergies.Add(EPDL97_027.EN534[0]);
            XrayEdgeEnergies.Add(EPDL97_027.EN535[0]);
            XrayEdgeEnergies.Add(EPDL97_027.EN536[0]);
            XrayEdgeEnergies.Add(EPDL97_027.EN537[0]);
            XrayEdgeEnergies.Add(EPDL97_027.EN538[0]);
            XrayEdgeEnergies.Add(EPDL97_027.EN539[0]);
            XrayEdgeEnergies.Add(EPDL97_027.EN540[0]);
            XrayEdgeEnergies.Add(EPDL97_027.EN541[0]);
            XrayEdgeEnergies.Add(EPDL97_027.EN542[0]);
            XrayEdgeEnergies.Add(EPDL97_027.EN543[0]);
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
        /// Empties the existing lists in place. Calling GetXrayAbsorptionEnergies again without
        /// this appends a duplicate set of ten entries.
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
