/*
 * Resamples the EPDL97_098 energy and value tables onto MyVariables.EnergyList through
 * LinearImplement, in the same pattern as InterpolateEPDL97_097. GetXS501 sums the five resampled
 * lists index by index into XSINT501, so InterpolateLinear has to run first. XSINT522 is seeded
 * from EN534 and passed through AddListSubToMain with EN535 to EN561 and then EN570, 27 tables in
 * all, with no EN562 or EN563 step. GetXrayAbsorptionEnergies stores the first energy of each of
 * those 27 tables next to a label at the same index. The state is static and shared, and
 * ClearLists resets it between runs.
 */
using System.IO.Ports;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using System.Collections.Generic;
using System.Linq;
using static ObriTra.MyMethodsInterpolation;

namespace ObriTra
{
    /// <summary>
    /// Every member is static, so one shared set of results exists at a time, and it is overwritten
    /// or cleared only by the methods below.
    /// </summary>
    class InterpolateEPDL97_098
    {
        /// <summary>
        /// Once InterpolateLinear has run, each list is expected to hold one value per EnergyList
        /// entry; before that they are empty.
        /// </summary>
        public static List<double> XSINT502 = new List<double>();
        public static List<double> XSINT504 = new List<double>();
        public static List<double> XSINT515 = new List<double>();
        public static List<double> XSINT517 = new List<double>();
        public static List<double> XSINT522 = new List<double>();
        //Edge energy values
        public static List<double> XrayEdgeEnergies = new List<double>();
        /// <summary>
        /// Paired with XrayEdgeEnergies by index; both end up with 27 entries after one
        /// GetXrayAbsorptionEnergies call on empty lists.
        /// </summary>
        public static List<string> XrayEdgeLabels = new List<string>();
        /// <summary>
        /// ClearLists does not clear this list; GetXS501 clears and refills it itself.
        /// </summary>
        public static List<double> XSINT501 = new List<double>();

        /// <summary>
        /// Adds the five XSINT lists element by element for each index of EnergyList. Example: at
        /// index 0, values 1.0, 0.0, 0.2, 0.3 and 0.5 give XSINT501[0] = 2.0. Any list shorter than
        /// EnergyList makes the indexer throw ArgumentOutOfRangeException.
        /// </summary>
        public static void GetXS501()
        {
            // Clearing first means a repeated call replaces the sums instead of appending after
            // them.
            XSINT501.Clear();
            for (var i = 0; i < MyVariables.EnergyList.Count; i++)
            {
                XSINT501.Add(XSINT502[i] + XSINT504[i] + XSINT515[i] + XSINT517[i] + XSINT522[i]);

            }


        }
        /// <summary>
        /// Each LinearImplement call gets a fresh array of EnergyList plus one energy table and its
        /// value table. ToList makes a new List, so the fields point to new lists afterwards, and
        /// earlier references keep the old data.
        /// </summary>
        public static void InterpolateLinear()
        {

            XSINT502 = LinearImplement(EPDL97_098.EN502, EPDL97_098.XS502, MyVariables.EnergyList.ToArray()).ToList();
            XSINT504 = LinearImplement(EPDL97_098.EN504, EPDL97_098.XS504, MyVariables.EnergyList.ToArray()).ToList();
            XSINT515 = LinearImplement(EPDL97_098.EN515, EPDL97_098.XS515, MyVariables.EnergyList.ToArray()).ToList();
            XSINT517 = LinearImplement(EPDL97_098.EN517, EPDL97_098.XS517, MyVariables.EnergyList.ToArray()).ToList();
            // The running XSINT522 list begins with the EN534/XS534 pair; the steps below fold in
            // one more table each through AddListSubToMain, whose return value replaces the field.
            XSINT522 = LinearImplement(EPDL97_098.EN534, EPDL97_098.XS534, MyVariables.EnergyList.ToArray()).ToList();


            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522,
                        LinearImplement(EPDL97_098.EN535, EPDL97_098.XS535, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522,
                        LinearImplement(EPDL97_098.EN536, EPDL97_098.XS536, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522,
                        LinearImplement(EPDL97_098.EN537, EPDL97_098.XS537, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522,
                        LinearImplement(EPDL97_098.EN538, EPDL97_098.XS538, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522,
                        LinearImplement(EPDL97_098.EN539, EPDL97_098.XS539, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522,
                        LinearImplement(EPDL97_098.EN540, EPDL97_098.XS540, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522,
                        LinearImplement(EPDL97_098.EN541, EPDL97_098.XS541, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522,
                        LinearImplement(EPDL97_098.EN542, EPDL97_098.XS542, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522,
                        LinearImplement(EPDL97_098.EN543, EPDL97_098.XS543, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522,
                        LinearImplement(EPDL97_098.EN544, EPDL97_098.XS544, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522,
                        LinearImplement(EPDL97_098.EN545, EPDL97_098.XS545, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522,
                        LinearImplement(EPDL97_098.EN546, EPDL97_098.XS546, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522,
                        LinearImplement(EPDL97_098.EN547, EPDL97_098.XS547, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522,
                        LinearImplement(EPDL97_098.EN548, EPDL97_098.XS548, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522,
                        LinearImplement(EPDL97_098.EN549, EPDL97_098.XS549, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522,
                        LinearImplement(EPDL97_098.EN550, EPDL97_098.XS550, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522,
                        LinearImplement(EPDL97_098.EN551, EPDL97_098.XS551, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522,
                        LinearImplement(EPDL97_098.EN552, EPDL97_098.XS552, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522,
                        LinearImplement(EPDL97_098.EN553, EPDL97_098.XS553, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522,
                        LinearImplement(EPDL97_098.EN554, EPDL97_098.XS554, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522,
                        LinearImplement(EPDL97_098.EN555, EPDL97_098.XS555, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522,
                        LinearImplement(EPDL97_098.EN556, EPDL97_098.XS556, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522,
                        LinearImplement(EPDL97_098.EN559, EPDL97_098.XS559, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522,
                        LinearImplement(EPDL97_098.EN560, EPDL97_098.XS560, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522,
                        LinearImplement(EPDL97_098.EN561, EPDL97_098.XS561, MyVariables.EnergyList.ToArray()).ToList());
            // EN570 follows EN561 directly here, so XSINT522 passes through 27 tables, two fewer
            // than in InterpolateEPDL97_097.
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522,
                        LinearImplement(EPDL97_098.EN570, EPDL97_098.XS570, MyVariables.EnergyList.ToArray()).ToList());

        }
        /// <summary>
        /// Appends the first entry of each of the 27 tables used above to XrayEdgeEnergies, and a
        /// label for each to XrayEdgeLabels. Nothing is cleared first, so ClearLists must run
        /// between calls. An empty table throws on index 0.
        /// </summary>
        public static void GetXrayAbsorptionEnergies()
        {

            // Order matters: position i here must match label i below, starting with EN534 and the
            // "K (1S1/2)" label.
            XrayEdgeEnergies.Add(EPDL97_098.EN534[0]);
            XrayEdgeEnergies.Add(EPDL97_098.EN535[0]);
            XrayEdgeEnergies.Add(EPDL97_098.EN536[0]);
            XrayEdgeEnergies.Add(EPDL97_098.EN537[0]);
            XrayEdgeEnergies.Add(EPDL97_098.EN538[0]);
            XrayEdgeEnergies.Add(EPDL97_098.EN539[0]);
            XrayEdgeEnergies.Add(EPDL97_098.EN540[0]);
            XrayEdgeEnergies.Add(EPDL97_098.EN541[0]);
            XrayEdgeEnergies.Add(EPDL97_098.EN542[0]);
            XrayEdgeEnergies.Add(EPDL97_098.EN543[0]);
            XrayEdgeEnergies.Add(EPDL97_098.EN544[0]);
            XrayEdgeEnergies.Add(EPDL97_098.EN545[0]);
            XrayEdgeEnergies.Add(EPDL97_098.EN546[0]);
            XrayEdgeEnergies.Add(EPDL97_098.EN547[0]);
            XrayEdgeEnergies.Add(EPDL97_098.EN548[0]);
            XrayEdgeEnergies.Add(EPDL97_098.EN549[0]);
            XrayEdgeEnergies.Add(EPDL97_098.EN550[0]);
            XrayEdgeEnergies.Add(EPDL97_098.EN551[0]);
            XrayEdgeEnergies.Add(EPDL97_098.EN552[0]);
            XrayEdgeEnergies.Add(EPDL97_098.EN553[0]);
            XrayEdgeEnergies.Add(EPDL97_098.EN554[0]);
            XrayEdgeEnergies.Add(EPDL97_098.EN555[0]);
            XrayEdgeEnergies.Add(EPDL97_098.EN556[0]);
            XrayEdgeEnergies.Add(EPDL97_098.EN559[0]);
            XrayEdgeEnergies.Add(EPDL97_098.EN560[0]);
            XrayEdgeEnergies.Add(EPDL97_098.EN561[0]);
            XrayEdgeEnergies.Add(EPDL97_098.EN570[0]);

            // The labels jump from "P3 (6P3/2)" to "Q1 (7S1/2)" to match the energies going from
            // EN561 to EN570, which keeps both lists at 27 entries.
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
            XrayEdgeLabels.Add("Q1 (7S1/2)");
        }
        /// <summary>
        /// Empties the interpolated and edge lists so the next run starts fresh; XSINT501 is left
        /// for GetXS501 to clear.
        /// </summary>
        public static void ClearLists()
        {
            XSINT502.Clear();
            XSINT504.Clear();
            XSINT515.Clear();
            XSINT517.Clear();
            XSINT522.Clear();
            // GetXrayAbsorptionEnergies only appends, so these two clears are what stop duplicate
            // edges across runs.
            XrayEdgeEnergies.Clear();
            XrayEdgeLabels.Clear();
        }
    }
}
