/*
 * Interpolates photon cross-section tables from EPDL97_059 onto the shared energy grid
 * MyVariables.EnergyList and keeps the results in static lists that any caller can read.
 * InterpolateLinear fills four per-process lists directly and builds XSINT522 by folding twenty
 * subshell tables into one list. GetXS501 then adds the five lists index by index into XSINT501.
 * GetXrayAbsorptionEnergies separately records the first tabulated energy of each subshell table
 * with a matching label. ClearLists empties the per-process and edge lists so a later run starts
 * fresh.
 */
using System.Collections.Generic;
using System.Linq;
namespace ObriTra
{
    /// <summary>
    /// All state is static, so there is one shared set of results, and every public method reads or
    /// rewrites the same lists.
    /// </summary>
    class InterpolateEPDL97_059
    {
        /// <summary>
        /// InterpolateLinear assigns a new list to this field and the next three on each call, so a
        /// reference taken earlier keeps the old values.
        /// </summary>
        public static List<double> XSINT502 = new List<double>();
        public static List<double> XSINT504 = new List<double>();
        public static List<double> XSINT515 = new List<double>();
        public static List<double> XSINT517 = new List<double>();
        /// <summary>
        /// Despite its name, this list is built from the 534 to 559 subshell tables in
        /// InterpolateLinear.
        /// </summary>
        public static List<double> XSINT522 = new List<double>();
        /// <summary>
        /// Filled in step with XrayEdgeLabels, so index i in one list belongs with index i in the
        /// other.
        /// </summary>
        public static List<double> XrayEdgeEnergies = new List<double>();
        public static List<string> XrayEdgeLabels = new List<string>();
        /// <summary>
        /// Holds the per-point sum of the five interpolated lists; only GetXS501 writes it, and
        /// ClearLists leaves it untouched.
        /// </summary>
        public static List<double> XSINT501 = new List<double>();



        /// <summary>
        /// Run InterpolateLinear first: each list is indexed up to EnergyList.Count, so an empty
        /// list with a non-empty grid makes the indexer throw ArgumentOutOfRangeException.
        /// </summary>
        public static void GetXS501()
        {
            // Clearing first keeps a repeated call from appending a second copy; an empty energy
            // grid leaves XSINT501 empty.
            XSINT501.Clear();
            // Example: if at index 3 the five lists hold 2, 3, 0, 0 and 5, XSINT501[3] becomes 10.
            for (int i = 0; i < MyVariables.EnergyList.Count; i++) { XSINT501.Add(XSINT502[i] + XSINT504[i] + XSINT515[i] + XSINT517[i] + XSINT522[i]); }
        }

        /// <summary>
        /// Each call passes a table's energies, its values and the grid as an array, and ToList
        /// turns the result into a new list that replaces the field.
        /// </summary>
        public static void InterpolateLinear()
        {
            XSINT502 = MyMethodsInterpolation.LinearImplement(EPDL97_059.EN502, EPDL97_059.XS502, MyVariables.EnergyList.ToArray()).ToList();
            XSINT504 = MyMethodsInterpolation.LinearImplement(EPDL97_059.EN504, EPDL97_059.XS504, MyVariables.EnergyList.ToArray()).ToList();
            XSINT515 = MyMethodsInterpolation.LinearImplement(EPDL97_059.EN515, EPDL97_059.XS515, MyVariables.EnergyList.ToArray()).ToList();
            XSINT517 = MyMethodsInterpolation.LinearImplement(EPDL97_059.EN517, EPDL97_059.XS517, MyVariables.EnergyList.ToArray()).ToList();
            // XSINT522 is seeded from the 534 table, not from a 522 table, so the lines below have
            // a list to fold into.
            XSINT522 = MyMethodsInterpolation.LinearImplement(EPDL97_059.EN534, EPDL97_059.XS534, MyVariables.EnergyList.ToArray()).ToList();

            // Each line interpolates one more subshell table and hands both lists to
            // AddListSubToMain, whose returned list becomes the new XSINT522. The tables run from
            // 535 to 552 and then 559.
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_059.EN535, EPDL97_059.XS535, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_059.EN536, EPDL97_059.XS536, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_059.EN537, EPDL97_059.XS537, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_059.EN538, EPDL97_059.XS538, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_059.EN539, EPDL97_059.XS539, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_059.EN540, EPDL97_059.XS540, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_059.EN541, EPDL97_059.XS541, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_059.EN542, EPDL97_059.XS542, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_059.EN543, EPDL97_059.XS543, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_059.EN544, EPDL97_059.XS544, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_059.EN545, EPDL97_059.XS545, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_059.EN546, EPDL97_059.XS546, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_059.EN547, EPDL97_059.XS547, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_059.EN548, EPDL97_059.XS548, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_059.EN549, EPDL97_059.XS549, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_059.EN550, EPDL97_059.XS550, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_059.EN551, EPDL97_059.XS551, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_059.EN552, EPDL97_059.XS552, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_059.EN559, EPDL97_059.XS559, MyVariables.EnergyList.ToArray()).ToList());
        }

        /// <summary>
        /// Twenty energies and twenty labels are appended in the same shell order. Nothing is
        /// cleared first, so calling twice without ClearLists doubles both lists.
        /// </summary>
        public static void GetXrayAbsorptionEnergies()
        {
            // Index 0 takes the first tabulated energy of each table, so an empty table makes this
            // line throw.
            XrayEdgeEnergies.Add(EPDL97_059.EN534[0]);
            XrayEdgeEnergies.Add(EPDL97_059.EN535[0]);
            XrayEdgeEnergies.Add(EPDL97_059.EN536[0]);
            XrayEdgeEnergies.Add(EPDL97_059.EN537[0]);
            XrayEdgeEnergies.Add(EPDL97_059.EN538[0]);
            XrayEdgeEnergies.Add(EPDL97_059.EN539[0]);
            XrayEdgeEnergies.Add(EPDL97_059.EN540[0]);
            XrayEdgeEnergies.Add(EPDL97_059.EN541[0]);
            XrayEdgeEnergies.Add(EPDL97_059.EN542[0]);
            XrayEdgeEnergies.Add(EPDL97_059.EN543[0]);
            XrayEdgeEnergies.Add(EPDL97_059.EN544[0]);
            XrayEdgeEnergies.Add(EPDL97_059.EN545[0]);
            XrayEdgeEnergies.Add(EPDL97_059.EN546[0]);
            XrayEdgeEnergies.Add(EPDL97_059.EN547[0]);
            XrayEdgeEnergies.Add(EPDL97_059.EN548[0]);
            XrayEdgeEnergies.Add(EPDL97_059.EN549[0]);
            XrayEdgeEnergies.Add(EPDL97_059.EN550[0]);
            XrayEdgeEnergies.Add(EPDL97_059.EN551[0]);
            XrayEdgeEnergies.Add(EPDL97_059.EN552[0]);
            XrayEdgeEnergies.Add(EPDL97_059.EN559[0]);

            // Label order must match the energy order above: the first label goes with the 534
            // table and the last with 559.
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
            XrayEdgeLabels.Add("P1 (6S1/2)");
        }

        /// <summary>
        /// Empties seven lists so that InterpolateLinear and GetXrayAbsorptionEnergies start from
        /// nothing; XSINT501 is left alone because GetXS501 clears it itself.
        /// </summary>
        public static void ClearLists()
        {
            /*
             *  MT	502	Coherent scattering
                MT	504	Incoherent scattering
                MT	515	Pair production, electron field
                MT	517	Pair production, nuclear field
                MT	534	Photoelectric absorption, K shell
                MT	535	Photoelectric absorption, L1 shell
                MT	536	Photoelectric absorption, L2 shell
                MT	537	Photoelectric absorption, L3 shell
                MT	538	Photoelectric absorption, M1 shell
                MT	539	Photoelectric absorption, M2 shell
                MT	540	Photoelectric absorption, M3 shell
                MT	541	Photoelectric absorption, M4 shell
                MT	542	Photoelectric absorption, M5 shell
                MT	543	Photoelectric absorption, N1 shell
                MT	544	Photoelectric absorption, N2 shell	
                MT	545	Photoelectric absorption, N3 shell
                MT	546	Photoelectric absorption, N4 shell
                MT	547	Photoelectric absorption, N5 shell
                MT	548	Photoelectric absorption, N6 shell
                MT	549	Photoelectric absorption, N7 shell
                MT	550	Photoelectric absorption, O1 shell
                MT	551	Photoelectric absorption, O2 shell
                MT	552	Photoelectric absorption, O3 shell
                MT	559	Photoelectric absorption, P1 shell */

            XSINT502.Clear();
            XSINT504.Clear();
            XSINT515.Clear();
            XSINT517.Clear();
            XSINT522.Clear();
            // Without this, the next GetXrayAbsorptionEnergies call would append a second set of
            // edges after the first.
            XrayEdgeEnergies.Clear();
            XrayEdgeLabels.Clear();

        }

    }
}
