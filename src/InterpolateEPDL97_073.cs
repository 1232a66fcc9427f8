/*
 * Resamples the EPDL97_073 photon cross-section tables onto the shared energy grid
 * MyVariables.EnergyList and keeps the results in static lists that other code reads.
 * InterpolateLinear builds one list per reaction (502, 504, 515, 517) and combines subshell tables
 * 534 to 554 plus 559 into XSINT522. GetXS501 then adds these five lists point by point into
 * XSINT501, so it has to run after InterpolateLinear and with the same EnergyList.
 * GetXrayAbsorptionEnergies fills two parallel lists that pair each subshell table's first energy
 * with a shell label, and ClearLists resets that state before the lists are filled again.
 */
using System.Collections.Generic;
using System.Linq;

namespace ObriTra
{
    /// <summary>
    /// Every member is static, so the process holds one copy of these lists; all callers share
    /// them, and each method call overwrites or appends to the same data.
    /// </summary>
    class InterpolateEPDL97_073
    {
        // A  (501) Total photoatomic cross section 
        // N1 (502) Total coherent scattering cross section 
        // N2 (504) Total incoherent scattering cross section
        // X  (515) Photoelectric absorption cross section 
        // U  (517) Pair production cross section, nuclear field 
        // V  ( ) 521) Pair production cross section, electron field 
        // X1 (522) Total photon absorption edge cross section 

        // 559 edge from IFF in same block with Za numeric form of element

        public static void GetXS501() // Total
        {
            // Clearing first means a repeated call rebuilds the total instead of appending a
            // second copy; XSINT501 is cleared only here, not in ClearLists.
            XSINT501.Clear();
            // The bound comes from EnergyList, not from the interpolated lists, so each of the
            // five lists needs at least EnergyList.Count entries or the indexer throws
            // ArgumentOutOfRangeException; an empty EnergyList leaves XSINT501 empty.
            for (int i = 0; i < MyVariables.EnergyList.Count; i++)
            {
                // Sum at one grid point: with 1.0, 2.0, 3.0, 0.0 and 4.0 at index i in lists 502,
                // 504, 515, 517 and 522, XSINT501[i] becomes 10.0; only these five lists enter the
                // total.
                XSINT501.Add(XSINT502[i] + XSINT504[i] + XSINT515[i] + XSINT517[i] + XSINT522[i]);
            }
            
        }

        /// <summary>
        /// Each XSINT list is replaced by a new list from LinearImplement, which takes one
        /// reaction's tabulated energies, its values and the grid as an array; the old list objects
        /// are not changed, so code still holding a reference to them keeps the earlier values.
        /// </summary>
        public static void InterpolateLinear()
        {
            //Interpolate cross section
            XSINT502 = MyMethodsInterpolation.LinearImplement(EPDL97_073.EN502, EPDL97_073.XS502, MyVariables.EnergyList.ToArray()).ToList();
            XSINT504 = MyMethodsInterpolation.LinearImplement(EPDL97_073.EN504, EPDL97_073.XS504, MyVariables.EnergyList.ToArray()).ToList();
            XSINT515 = MyMethodsInterpolation.LinearImplement(EPDL97_073.EN515, EPDL97_073.XS515, MyVariables.EnergyList.ToArray()).ToList();
            XSINT517 = MyMethodsInterpolation.LinearImplement(EPDL97_073.EN517, EPDL97_073.XS517, MyVariables.EnergyList.ToArray()).ToList();

            // XSINT522 is seeded from subshell table 534 by plain assignment, and every later line
            // reads the current XSINT522 and stores the result of AddListSubToMain, so this line
            // must stay first or it would overwrite what the others built.
            XSINT522 = MyMethodsInterpolation.LinearImplement(EPDL97_073.EN534, EPDL97_073.XS534, MyVariables.EnergyList.ToArray()).ToList();
            // EnergyList.ToArray() runs again for each table, so each call gets its own snapshot
            // of the grid; EnergyList must not change while this method runs, or the tables would
            // be sampled on different grids.
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_073.EN535, EPDL97_073.XS535, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_073.EN536, EPDL97_073.XS536, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_073.EN537, EPDL97_073.XS537, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_073.EN538, EPDL97_073.XS538, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_073.EN539, EPDL97_073.XS539, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_073.EN540, EPDL97_073.XS540, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_073.EN541, EPDL97_073.XS541, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_073.EN542, EPDL97_073.XS542, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_073.EN543, EPDL97_073.XS543, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_073.EN544, EPDL97_073.XS544, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_073.EN545, EPDL97_073.XS545, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_073.EN546, EPDL97_073.XS546, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_073.EN547, EPDL97_073.XS547, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_073.EN548, EPDL97_073.XS548, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_073.EN549, EPDL97_073.XS549, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_073.EN550, EPDL97_073.XS550, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_073.EN551, EPDL97_073.XS551, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_073.EN552, EPDL97_073.XS552, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_073.EN553, EPDL97_073.XS553, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_073.EN554, EPDL97_073.XS554, MyVariables.EnergyList.ToArray()).ToList());

            // Table 559 comes last, after a gap in the numbering; it is also the final entry of
            // XrayEdgeEnergies, paired with the P1 label.
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_073.EN559, EPDL97_073.XS559, MyVariables.EnergyList.ToArray()).ToList());
        }

        // EPDL97 total atomic cross section 73 Tantalum -----------------------------------------------------------
        public static List<double> XSINT502 = new List<double>(); // Total coherent scattering cross section  
        /// <summary>
        /// GetXS501 reads these lists with the same index i it uses for EnergyList, so entry i is
        /// treated as the value at EnergyList[i].
        /// </summary>
        public static List<double> XSINT504 = new List<double>(); // Total incoherent scattering cross section 
        public static List<double> XSINT515 = new List<double>(); // Photoelectric absorption cross section 
        public static List<double> XSINT517 = new List<double>(); // Pair production cross section, nuclear field 
        public static List<double> XSINT522 = new List<double>(); // Total photon absorption edge cross section (Useless: in 559)

        // Material edges
        public static List<double> XrayEdgeEnergies = new List<double>(); // Total edge energies MeV
        /// <summary>
        /// Index-aligned with XrayEdgeEnergies: label i names the edge whose energy sits at
        /// position i, so the two lists must be filled and cleared together.
        /// </summary>
        public static List<string> XrayEdgeLabels = new List<string>(); // Total edge labels string

        // EPDL97 total atomic cross section 501 Tantalum
        public static List<double> XSINT501 = new List<double>(); // Total atomic cross section 

        /// <summary>
        /// Appends without clearing, so calling it twice without ClearLists in between leaves 44
        /// entries in each list. Each energy is element [0] of a subshell table's energy array, so
        /// every such array must be non-empty or an IndexOutOfRangeException is thrown.
        /// </summary>
        public static void GetXrayAbsorptionEnergies()
        {
            // Edge energies list 22
            XrayEdgeEnergies.Add(EPDL97_073.EN534[0]);
            XrayEdgeEnergies.Add(EPDL97_073.EN535[0]);
            XrayEdgeEnergies.Add(EPDL97_073.EN536[0]);
            XrayEdgeEnergies.Add(EPDL97_073.EN537[0]);
            XrayEdgeEnergies.Add(EPDL97_073.EN538[0]);
            XrayEdgeEnergies.Add(EPDL97_073.EN539[0]);
            XrayEdgeEnergies.Add(EPDL97_073.EN540[0]);
            XrayEdgeEnergies.Add(EPDL97_073.EN541[0]);
            XrayEdgeEnergies.Add(EPDL97_073.EN542[0]);
            XrayEdgeEnergies.Add(EPDL97_073.EN543[0]);
            XrayEdgeEnergies.Add(EPDL97_073.EN544[0]);
            XrayEdgeEnergies.Add(EPDL97_073.EN545[0]);
            XrayEdgeEnergies.Add(EPDL97_073.EN546[0]);
            XrayEdgeEnergies.Add(EPDL97_073.EN547[0]);
            XrayEdgeEnergies.Add(EPDL97_073.EN548[0]);
            XrayEdgeEnergies.Add(EPDL97_073.EN549[0]);
            XrayEdgeEnergies.Add(EPDL97_073.EN550[0]);
            XrayEdgeEnergies.Add(EPDL97_073.EN551[0]);
            XrayEdgeEnergies.Add(EPDL97_073.EN552[0]);
            XrayEdgeEnergies.Add(EPDL97_073.EN553[0]);
            XrayEdgeEnergies.Add(EPDL97_073.EN554[0]);
            XrayEdgeEnergies.Add(EPDL97_073.EN559[0]);

            // Edge labels list 22
            XrayEdgeLabels.Add("K (1S1/2)");
            // The labels follow the energy order above one for one: K with table 534, L1 with 535,
            // and so on to P1 with 559; the K, L, M, N, O and P shells give 1 + 3 + 5 + 7 + 5 + 1
            // = 22 labels.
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
            XrayEdgeLabels.Add("P1 (6S1/2)");
        }

        /// <summary>
        /// Empties the four reaction lists, XSINT522 and both edge lists, but leaves XSINT501,
        /// which GetXS501 clears itself. InterpolateLinear reassigns the XSINT lists anyway, so the
        /// reset that matters most here is the one for the edge lists, which
        /// GetXrayAbsorptionEnergies only appends to.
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
