/*
 * Interpolates the EPDL97_067 tables onto the shared energy grid in MyVariables.EnergyList and
 * combines them into per-energy totals held in public static lists. InterpolateLinear must run
 * first: it fills XSINT502, XSINT504, XSINT515 and XSINT517 from one table each, and builds
 * XSINT522 from twenty tables. GetXS501 then adds those five lists index by index.
 * GetXrayAbsorptionEnergies separately records the first energy of each of the twenty tables
 * behind XSINT522, paired by index with a label. ClearLists empties the lists so that a later run
 * starts from nothing instead of appending to old entries.
 */
using System.Collections.Generic;
using System.Linq;


namespace ObriTra
{
    /// <summary>
    /// All members are static, so every caller reads and writes one shared set of lists.
    /// </summary>
    class InterpolateEPDL97_067
    { 
        /// <summary>
        /// After InterpolateLinear, each XSINT list holds one entry per energy in
        /// MyVariables.EnergyList, in the same order.
        /// </summary>
        public static List<double> XSINT502 = new List<double>(); //127
        public static List<double> XSINT504 = new List<double>(); //131
        public static List<double> XSINT515 = new List<double>(); //152
        public static List<double> XSINT517 = new List<double>(); //156
        public static List<double> XSINT522 = new List<double>(); //187

        /// <summary>
        /// Entry i of XrayEdgeEnergies belongs with entry i of XrayEdgeLabels, and each call of
        /// GetXrayAbsorptionEnergies adds 20 entries to both.
        /// </summary>
        public static List<double> XrayEdgeEnergies = new List<double>(); //Xray edge energies
        public static List<string> XrayEdgeLabels = new List<string>(); //Xray edge labels


        /// <summary>
        /// Only GetXS501 fills this list.
        /// </summary>
        public static List<double> XSINT501 = new List<double>(); //1003

        /// <summary>
        /// Reads the five interpolated lists as they stand, so InterpolateLinear must already have
        /// run for the current EnergyList.
        /// </summary>
        public static void GetXS501()
        {
            // Clearing first stops a repeated call from appending a second copy of the totals.
            XSINT501.Clear();
            // The bound is EnergyList.Count, not the lists' own lengths, so each XSINT list needs
            // at least that many entries or the indexer throws. An empty EnergyList leaves
            // XSINT501 empty.
            for (int i = 0; i < MyVariables.EnergyList.Count; i++)
            {
                // For example, values 2, 1, 0.5, 0 and 0.25 at one index give 3.75 at that index.
                XSINT501.Add(XSINT502[i] + XSINT504[i] + XSINT515[i] + XSINT517[i] + XSINT522[i]);
            }
        }

        /// <summary>
        /// Assigns a new list to each field rather than adding to the old one, so earlier contents
        /// are dropped even without ClearLists.
        /// </summary>
        public static void InterpolateLinear()
        { 
            // EN502 supplies the table's energies and XS502 its values, and EnergyList is turned
            // into a new array each time to serve as the target energies.
            XSINT502 = MyMethodsInterpolation.LinearImplement(EPDL97_067.EN502, EPDL97_067.XS502, MyVariables.EnergyList.ToArray()).ToList(); //CS

            XSINT504 = MyMethodsInterpolation.LinearImplement(EPDL97_067.EN504, EPDL97_067.XS504, MyVariables.EnergyList.ToArray()).ToList(); //IC

            XSINT515 = MyMethodsInterpolation.LinearImplement(EPDL97_067.EN515, EPDL97_067.XS515, MyVariables.EnergyList.ToArray()).ToList();

            XSINT517 = MyMethodsInterpolation.LinearImplement(EPDL97_067.EN517, EPDL97_067.XS517, MyVariables.EnergyList.ToArray()).ToList();

            // XSINT522 is started from the 534 table by plain assignment, so nothing from an
            // earlier run carries into the running combination.
            XSINT522 = MyMethodsInterpolation.LinearImplement(EPDL97_067.EN534, EPDL97_067.XS534, MyVariables.EnergyList.ToArray()).ToList();

            // Each later table is interpolated onto the same grid and passed with the running
            // XSINT522 to AddListSubToMain, whose result becomes the new XSINT522. The tables run
            // from 535 through 552, then 559.
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_067.EN535, EPDL97_067.XS535, MyVariables.EnergyList.ToArray()).ToList());

            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_067.EN536, EPDL97_067.XS536, MyVariables.EnergyList.ToArray()).ToList());

            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_067.EN537, EPDL97_067.XS537, MyVariables.EnergyList.ToArray()).ToList());

            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_067.EN538, EPDL97_067.XS538, MyVariables.EnergyList.ToArray()).ToList());

            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_067.EN539, EPDL97_067.XS539, MyVariables.EnergyList.ToArray()).ToList());

            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_067.EN540, EPDL97_067.XS540, MyVariables.EnergyList.ToArray()).ToList());

            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_067.EN541, EPDL97_067.XS541, MyVariables.EnergyList.ToArray()).ToList());

            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_067.EN542, EPDL97_067.XS542, MyVariables.EnergyList.ToArray()).ToList());

            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_067.EN543, EPDL97_067.XS543, MyVariables.EnergyList.ToArray()).ToList());

            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_067.EN544, EPDL97_067.XS544, MyVariables.EnergyList.ToArray()).ToList());

            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_067.EN545, EPDL97_067.XS545, MyVariables.EnergyList.ToArray()).ToList());

            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_067.EN546, EPDL97_067.XS546, MyVariables.EnergyList.ToArray()).ToList());

            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_067.EN547, EPDL97_067.XS547, MyVariables.EnergyList.ToArray()).ToList());

            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_067.EN548, EPDL97_067.XS548, MyVariables.EnergyList.ToArray()).ToList());

            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_067.EN549, EPDL97_067.XS549, MyVariables.EnergyList.ToArray()).ToList());

            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_067.EN550, EPDL97_067.XS550, MyVariables.EnergyList.ToArray()).ToList());

            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_067.EN551, EPDL97_067.XS551, MyVariables.EnergyList.ToArray()).ToList());

            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_067.EN552, EPDL97_067.XS552, MyVariables.EnergyList.ToArray()).ToList());

            // This twentieth table is also the last one read in GetXrayAbsorptionEnergies.
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_067.EN559, EPDL97_067.XS559, MyVariables.EnergyList.ToArray()).ToList());
        }
         
        /// <summary>
        /// Appends without clearing, and needs neither EnergyList nor InterpolateLinear.
        /// </summary>
        public static void GetXrayAbsorptionEnergies()
        {
            // Reads index 0 of each energy table, so an empty table throws here.
            XrayEdgeEnergies.Add(EPDL97_067.EN534[0]);
            XrayEdgeEnergies.Add(EPDL97_067.EN535[0]);
            XrayEdgeEnergies.Add(EPDL97_067.EN536[0]);
            XrayEdgeEnergies.Add(EPDL97_067.EN537[0]);
            XrayEdgeEnergies.Add(EPDL97_067.EN538[0]);
            XrayEdgeEnergies.Add(EPDL97_067.EN539[0]);
            XrayEdgeEnergies.Add(EPDL97_067.EN540[0]);
            XrayEdgeEnergies.Add(EPDL97_067.EN541[0]);
            XrayEdgeEnergies.Add(EPDL97_067.EN542[0]);
            XrayEdgeEnergies.Add(EPDL97_067.EN543[0]);
            XrayEdgeEnergies.Add(EPDL97_067.EN544[0]);
            XrayEdgeEnergies.Add(EPDL97_067.EN545[0]);
            XrayEdgeEnergies.Add(EPDL97_067.EN546[0]);
            XrayEdgeEnergies.Add(EPDL97_067.EN547[0]);
            XrayEdgeEnergies.Add(EPDL97_067.EN548[0]);
            XrayEdgeEnergies.Add(EPDL97_067.EN549[0]);
            XrayEdgeEnergies.Add(EPDL97_067.EN550[0]);
            XrayEdgeEnergies.Add(EPDL97_067.EN551[0]);
            XrayEdgeEnergies.Add(EPDL97_067.EN552[0]);
            // The labels that follow are added in this same order, so moving an energy without its
            // label shifts every later pair.
            XrayEdgeEnergies.Add(EPDL97_067.EN559[0]);
            //Labels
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
        /// GetXrayAbsorptionEnergies only appends, so call this before running it again, or the
        /// edge lists grow to 40 entries.
        /// </summary>
        public static void ClearLists()
        {
            //Clear all lists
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
