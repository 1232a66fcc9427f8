/*
 * Maps the EPDL97_025 cross-section tables onto the common EnergyList grid by linear
 * interpolation, adds them into a total, and collects the starting energy of grids 534 to 543
 * beside shell labels. Call InterpolateLinear before GetXS501, since GetXS501 indexes every XSINT
 * list up to EnergyList.Count. The lists are public and static, so one copy is shared
 * program-wide, and ClearLists empties most of them before a new run.
 */
using static ObriTra.MyVariables;
using static ObriTra.MyMethodsSystemProcesses;
using static ObriTra.MyMethodsInterpolation;
using System.Linq;
using System.Collections.Generic;

namespace ObriTra
{
    class InterpolateEPDL97_025
    {
        /// <summary>
        /// Holds the output of the most recent InterpolateLinear call. That call assigns new list
        /// objects, so any reference kept from before points at stale data.
        /// </summary>
        public static List<double> XSINT502 = new List<double>();
        public static List<double> XSINT504 = new List<double>();
        public static List<double> XSINT515 = new List<double>();
        public static List<double> XSINT517 = new List<double>();
        public static List<double> XSINT522 = new List<double>();

        /// <summary>
        /// Energies and labels are appended in the same order, so position i in one matches
        /// position i in the other.
        /// </summary>
        public static List<double> XrayEdgeEnergies = new List<double>();
        public static List<string> XrayEdgeLabels = new List<string>();
        /// <summary>
        /// ClearLists leaves this list alone; GetXS501 clears it at the start of each call.
        /// </summary>
        public static List<double> XSINT501 = new List<double>();

        public static void GetXS501()
        {
            XSINT501.Clear();
            for (int B = 0; B < EnergyList.Count; B++)
            {
                // Sums the five components at each energy: for example 2, 0, 1, 0 and 3 at index B
                // add to 6. This throws if any component list has fewer entries than EnergyList.
                XSINT501.Add(XSINT502[B] + XSINT504[B] + XSINT515[B] + XSINT517[B] + XSINT522[B]);
            }
        }

        public static void InterpolateLinear()
        {
            XSINT502 = LinearImplement(EPDL97_025.EN502, EPDL97_025.XS502, EnergyList.ToArray()).ToList();
            XSINT504 = LinearImplement(EPDL97_025.EN504, EPDL97_025.XS504, EnergyList.ToArray()).ToList();
            XSINT515 = LinearImplement(EPDL97_025.EN515, EPDL97_025.XS515, EnergyList.ToArray()).ToList();
            XSINT517 = LinearImplement(EPDL97_025.EN517, EPDL97_025.XS517, EnergyList.ToArray()).ToList();
            // Seeded from the 534 table, not a 522 one. The following nine lines combine tables
            // 535 to 543 into it via AddListSubToMain, each call's result replacing the running
            // list.
            XSINT522 = LinearImplement(EPDL97_025.EN534, EPDL97_025.XS534, EnergyList.ToArray()).ToList();
            XSINT522 = AddListSubToMain(XSINT522, LinearImplement(EPDL97_025.EN535, EPDL97_025.XS535, EnergyList.ToArray()).ToList());
            XSINT522 = AddListSubToMain(XSINT522, LinearImplement(EPDL97_025.EN536, EPDL97_025.XS536, EnergyList.ToArray()).ToList());
            XSINT522 = AddListSubToMain(XSINT522, LinearImplement(EPDL97_025.EN537, EPDL97_025.XS537, EnergyList.ToArray()).ToList());
            XSINT522 = AddListSubToMain(XSINT522, LinearImplement(EPDL97_025.EN538, EPDL97_025.XS538, EnergyList.ToArray()).ToList());
            XSINT522 = AddListSubToMain(XSINT522, LinearImplement(EPDL97_025.EN539, EPDL97_025.XS539, EnergyList.ToArray()).ToList());
            XSINT522 = AddListSubToMain(XSINT522, LinearImplement(EPDL97_025.EN540, EPDL97_025.XS540, EnergyList.ToArray()).ToList());
            XSINT522 = AddListSubToMain(XSINT522, LinearImplement(EPDL97_025.EN541, EPDL97_025.XS541, EnergyList.ToArray()).ToList());
            XSINT522 = AddListSubToMain(XSINT522, LinearImplement(EPDL97_025.EN542, EPDL97_025.XS542, EnergyList.ToArray()).ToList());
            XSINT522 = AddListSubToMain(XSINT522, LinearImplement(EPDL97_025.EN543, EPDL97_025.XS543, EnergyList.ToArray()).ToList());
        }

        public static void GetXrayAbsorptionEnergies()
        {
            // Each array's element 0 is read, so all ten grids need at least one entry or this
            // throws.
            XrayEdgeEnergies.Add(EPDL97_025.EN534[0]);
            XrayEdgeEnergies.Add(EPDL97_025.EN535[0]);
            XrayEdgeEnergies.Add(EPDL97_025.EN536[0]);
            XrayEdgeEnergies.Add(EPDL97_025.EN537[0]);
            XrayEdgeEnergies.Add(EPDL97_025.EN538[0]);
            XrayEdgeEnergies.Add(EPDL97_025.EN539[0]);
            XrayEdgeEnergies.Add(EPDL97_025.EN540[0]);
            XrayEdgeEnergies.Add(EPDL97_025.EN541[0]);
            XrayEdgeEnergies.Add(EPDL97_025.EN542[0]);
            XrayEdgeEnergies.Add(EPDL97_025.EN543[0]);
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
        /// Empties the existing lists in place. GetXrayAbsorptionEnergies only appends, so skipping
        /// this before calling it again doubles the entries.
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
