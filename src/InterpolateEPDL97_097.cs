/*
 * Resamples the EPDL97_097 energy and value tables onto the shared MyVariables.EnergyList grid
 * through LinearImplement, and keeps the results in static lists that other code reads.
 * InterpolateLinear must run before GetXS501, which adds the five resampled lists position by
 * position into XSINT501. XSINT522 is seeded from the EN534 table and then passed through
 * AddListSubToMain once for each later table, EN535 to EN570. GetXrayAbsorptionEnergies records
 * the first energy of each of those same tables, with a text label at the same index. All state is
 * static and shared, and ClearLists resets most of it between runs.
 */
using System.IO.Ports;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using System.Collections.Generic;
using System.Linq;
using static ObriTra.MyMethodsInterpolation;
using System.Security.Cryptography.X509Certificates;

namespace ObriTra
{
    /// <summary>
    /// Every member is static, so all callers share one set of lists, and values from a previous
    /// run stay until ClearLists or InterpolateLinear replaces them.
    /// </summary>
    class InterpolateEPDL97_097
    {
        /// <summary>
        /// Once InterpolateLinear has run, each XSINT list is expected to hold one value per entry
        /// of MyVariables.EnergyList; until then the lists are empty, and GetXS501 throws if
        /// EnergyList has any entries.
        /// </summary>
        public static List<double> XSINT502 = new List<double>();
        public static List<double> XSINT504 = new List<double>();
        public static List<double> XSINT515 = new List<double>();
        public static List<double> XSINT517 = new List<double>();
        public static List<double> XSINT522 = new List<double>();
        //Edge energy values
        public static List<double> XrayEdgeEnergies = new List<double>();
        /// <summary>
        /// Labels are paired with XrayEdgeEnergies by position: index 0 goes with the energy from
        /// EN534, index 1 with EN535, and so on. Both lists must be filled in the same order and to
        /// the same count.
        /// </summary>
        public static List<string> XrayEdgeLabels = new List<string>();
        /// <summary>
        /// Only GetXS501 fills this list; ClearLists leaves it alone, but GetXS501 clears it before
        /// refilling.
        /// </summary>
        public static List<double> XSINT501 = new List<double>();

        /// <summary>
        /// Adds the five XSINT lists element by element for each index of MyVariables.EnergyList.
        /// Example: if index 1 holds 2.0, 0.5, 0.1, 0.4 and 1.0 in the five lists, XSINT501[1]
        /// becomes 4.0. Any list shorter than EnergyList makes the indexer throw
        /// ArgumentOutOfRangeException.
        /// </summary>
        public static void GetXS501()
        {
            // Clearing first stops a repeated call from appending a second set of sums after the
            // first.
            XSINT501.Clear();
            for (var i = 0; i < MyVariables.EnergyList.Count; i++)
            {
                XSINT501.Add(XSINT502[i] + XSINT504[i] + XSINT515[i] + XSINT517[i] + XSINT522[i]);

            }


        }
        /// <summary>
        /// Each step turns EnergyList into a fresh array and passes it, with one energy table and
        /// its matching value table, to LinearImplement. ToList builds a new List, so the static
        /// fields are replaced rather than refilled, and any reference held to an old list keeps
        /// its old values.
        /// </summary>
        public static void InterpolateLinear()
        {

            XSINT502 = LinearImplement(EPDL97_097.EN502, EPDL97_097.XS502, MyVariables.EnergyList.ToArray()).ToList();
            XSINT504 = LinearImplement(EPDL97_097.EN504, EPDL97_097.XS504, MyVariables.EnergyList.ToArray()).ToList();
            XSINT515 = LinearImplement(EPDL97_097.EN515, EPDL97_097.XS515, MyVariables.EnergyList.ToArray()).ToList();
            XSINT517 = LinearImplement(EPDL97_097.EN517, EPDL97_097.XS517, MyVariables.EnergyList.ToArray()).ToList();
            // XSINT522 starts from the EN534/XS534 pair, not from a table numbered 522. Each step
            // below resamples the next table, hands it with the running list to AddListSubToMain,
            // and stores the return value back in XSINT522.
            XSINT522 = LinearImplement(EPDL97_097.EN534, EPDL97_097.XS534, MyVariables.EnergyList.ToArray()).ToList();



            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522,
                        LinearImplement(EPDL97_097.EN535, EPDL97_097.XS535, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522,
                        LinearImplement(EPDL97_097.EN536, EPDL97_097.XS536, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522,
                        LinearImplement(EPDL97_097.EN537, EPDL97_097.XS537, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522,
                        LinearImplement(EPDL97_097.EN538, EPDL97_097.XS538, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522,
                        LinearImplement(EPDL97_097.EN539, EPDL97_097.XS539, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522,
                        LinearImplement(EPDL97_097.EN540, EPDL97_097.XS540, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522,
                        LinearImplement(EPDL97_097.EN541, EPDL97_097.XS541, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522,
                        LinearImplement(EPDL97_097.EN542, EPDL97_097.XS542, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522,
                        LinearImplement(EPDL97_097.EN543, EPDL97_097.XS543, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522,
                        LinearImplement(EPDL97_097.EN544, EPDL97_097.XS544, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522,
                        LinearImplement(EPDL97_097.EN545, EPDL97_097.XS545, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522,
                        LinearImplement(EPDL97_097.EN546, EPDL97_097.XS546, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522,
                        LinearImplement(EPDL97_097.EN547, EPDL97_097.XS547, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522,
                        LinearImplement(EPDL97_097.EN548, EPDL97_097.XS548, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522,
                        LinearImplement(EPDL97_097.EN549, EPDL97_097.XS549, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522,
                        LinearImplement(EPDL97_097.EN550, EPDL97_097.XS550, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522,
                        LinearImplement(EPDL97_097.EN551, EPDL97_097.XS551, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522,
                        LinearImplement(EPDL97_097.EN552, EPDL97_097.XS552, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522,
                        LinearImplement(EPDL97_097.EN553, EPDL97_097.XS553, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522,
                        LinearImplement(EPDL97_097.EN554, EPDL97_097.XS554, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522,
                        LinearImplement(EPDL97_097.EN555, EPDL97_097.XS555, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522,
                        LinearImplement(EPDL97_097.EN556, EPDL97_097.XS556, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522,
                        LinearImplement(EPDL97_097.EN559, EPDL97_097.XS559, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522,
                        LinearImplement(EPDL97_097.EN560, EPDL97_097.XS560, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522,
                        LinearImplement(EPDL97_097.EN561, EPDL97_097.XS561, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522,
                        LinearImplement(EPDL97_097.EN562, EPDL97_097.XS562, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522,
                        LinearImplement(EPDL97_097.EN563, EPDL97_097.XS563, MyVariables.EnergyList.ToArray()).ToList());
            // After this step, XSINT522 has passed through all 29 tables from EN534 to EN570 named
            // above.
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522,
                        LinearImplement(EPDL97_097.EN570, EPDL97_097.XS570, MyVariables.EnergyList.ToArray()).ToList());

        }
        /// <summary>
        /// Appends, without clearing, the first entry of each table from EN534 to EN570 to
        /// XrayEdgeEnergies, and a fixed label for each to XrayEdgeLabels, 29 of each. A second
        /// call without ClearLists in between doubles both lists. Each table must have an entry at
        /// index 0, or the access throws.
        /// </summary>
        public static void GetXrayAbsorptionEnergies()
        {

            // The tables come in the same order as the labels below and as the steps in
            // InterpolateLinear; adding or removing a table means editing both places.
            XrayEdgeEnergies.Add(EPDL97_097.EN534[0]);
            XrayEdgeEnergies.Add(EPDL97_097.EN535[0]);
            XrayEdgeEnergies.Add(EPDL97_097.EN536[0]);
            XrayEdgeEnergies.Add(EPDL97_097.EN537[0]);
            XrayEdgeEnergies.Add(EPDL97_097.EN538[0]);
            XrayEdgeEnergies.Add(EPDL97_097.EN539[0]);
            XrayEdgeEnergies.Add(EPDL97_097.EN540[0]);
            XrayEdgeEnergies.Add(EPDL97_097.EN541[0]);
            XrayEdgeEnergies.Add(EPDL97_097.EN542[0]);
            XrayEdgeEnergies.Add(EPDL97_097.EN543[0]);
            XrayEdgeEnergies.Add(EPDL97_097.EN544[0]);
            XrayEdgeEnergies.Add(EPDL97_097.EN545[0]);
            XrayEdgeEnergies.Add(EPDL97_097.EN546[0]);
            XrayEdgeEnergies.Add(EPDL97_097.EN547[0]);
            XrayEdgeEnergies.Add(EPDL97_097.EN548[0]);
            XrayEdgeEnergies.Add(EPDL97_097.EN549[0]);
            XrayEdgeEnergies.Add(EPDL97_097.EN550[0]);
            XrayEdgeEnergies.Add(EPDL97_097.EN551[0]);
            XrayEdgeEnergies.Add(EPDL97_097.EN552[0]);
            XrayEdgeEnergies.Add(EPDL97_097.EN553[0]);
            XrayEdgeEnergies.Add(EPDL97_097.EN554[0]);
            XrayEdgeEnergies.Add(EPDL97_097.EN555[0]);
            XrayEdgeEnergies.Add(EPDL97_097.EN556[0]);
            XrayEdgeEnergies.Add(EPDL97_097.EN559[0]);
            XrayEdgeEnergies.Add(EPDL97_097.EN560[0]);
            XrayEdgeEnergies.Add(EPDL97_097.EN561[0]);
            XrayEdgeEnergies.Add(EPDL97_097.EN562[0]);
            XrayEdgeEnergies.Add(EPDL97_097.EN563[0]);
            XrayEdgeEnergies.Add(EPDL97_097.EN570[0]);
            // The 29 labels run from "K (1S1/2)" to "Q1 (7S1/2)" in the same order as the energies
            // above, so XrayEdgeLabels[i] names XrayEdgeEnergies[i].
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
            XrayEdgeLabels.Add("N6 (4F5/2)");
            XrayEdgeLabels.Add("N7 (4F7/2)");
            XrayEdgeLabels.Add("O1 (5S1/2)");
            XrayEdgeLabels.Add("O2 (5P1/2)");
            XrayEdgeLabels.Add("O3 (5P3/2)");
            XrayEdgeLabels.Add("O4 (5D3/2)");
            XrayEdgeLabels.Add("O5 (5D5/2)");
            XrayEdgeLabels.Add("O6 (5F5/2)");
            XrayEdgeLabels.Add("O7 (5F7/2)");
            XrayEdgeLabels.Add("P1 (6S1/2)");
            XrayEdgeLabels.Add("P2 (6P1/2)");
            XrayEdgeLabels.Add("P3 (6P3/2)");
            XrayEdgeLabels.Add("P4 (6D3/2)");
            XrayEdgeLabels.Add("P5 (6D5/2)");
            XrayEdgeLabels.Add("Q1 (7S1/2)");
        }
        /// <summary>
        /// Empties the shared lists so the next InterpolateLinear and GetXrayAbsorptionEnergies
        /// start from nothing; XSINT501 is not touched here.
        /// </summary>
        public static void ClearLists()
        {
            XSINT502.Clear();
            XSINT504.Clear();
            XSINT515.Clear();
            XSINT517.Clear();
            XSINT522.Clear();
            // Clearing these is what keeps GetXrayAbsorptionEnergies, which only appends, from
            // piling up entries across runs.
            XrayEdgeEnergies.Clear();
            XrayEdgeLabels.Clear();
        }
    }
}
