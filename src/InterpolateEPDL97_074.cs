/*
 * Samples the EPDL97_074 photon cross-section tables at every energy in MyVariables.EnergyList and
 * stores them in static lists shared with the rest of the program. InterpolateLinear produces one
 * list each for reactions 502, 504, 515 and 517, and folds subshell tables 534 through 554 and
 * then 559 into XSINT522. GetXS501 adds those five lists index by index into XSINT501, which only
 * gives a meaningful total once InterpolateLinear has run on the current grid.
 * GetXrayAbsorptionEnergies builds matching energy and label lists for the absorption edges, and
 * ClearLists empties them before they are rebuilt.
 */
using System.Collections.Generic;
using System.Linq;

namespace ObriTra
{
    /// <summary>
    /// All state lives in static fields, so there is one shared set of lists for this element, and
    /// every caller sees the results of the latest call.
    /// </summary>
    class InterpolateEPDL97_074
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
            // XSINT501 is emptied before the loop so the method can be called again after a new
            // interpolation without stacking totals; ClearLists does not touch this list.
            XSINT501.Clear();
            // EnergyList.Count sets the loop length, so every XSINT list read below must be at
            // least that long or the indexer throws ArgumentOutOfRangeException; with no energies
            // the total stays empty.
            for (int i = 0; i < MyVariables.EnergyList.Count; i++)
            {
                // Example at index i: values 0.5, 1.5, 2.0, 0.0 and 6.0 from lists 502, 504, 515,
                // 517 and 522 give XSINT501[i] = 10.0; no other list contributes.
                XSINT501.Add(XSINT502[i] + XSINT504[i] + XSINT515[i] + XSINT517[i] + XSINT522[i]);
            }
            
        }

        /// <summary>
        /// Each reaction's tabulated energy and value arrays go to LinearImplement together with
        /// the grid converted to an array, and the returned list replaces the field, so earlier
        /// list objects are left as they were for any code that still references them.
        /// </summary>
        public static void InterpolateLinear()
        {
            //Interpolate cross section Tungsten
            XSINT502 = MyMethodsInterpolation.LinearImplement(EPDL97_074.EN502, EPDL97_074.XS502, MyVariables.EnergyList.ToArray()).ToList();
            XSINT504 = MyMethodsInterpolation.LinearImplement(EPDL97_074.EN504, EPDL97_074.XS504, MyVariables.EnergyList.ToArray()).ToList();
            XSINT515 = MyMethodsInterpolation.LinearImplement(EPDL97_074.EN515, EPDL97_074.XS515, MyVariables.EnergyList.ToArray()).ToList();
            XSINT517 = MyMethodsInterpolation.LinearImplement(EPDL97_074.EN517, EPDL97_074.XS517, MyVariables.EnergyList.ToArray()).ToList();
            // Assignment rather than combination starts XSINT522 from table 534; each following
            // line feeds the current XSINT522 into AddListSubToMain and keeps the result, so this
            // line has to come before them or it would discard their work.
            XSINT522 = MyMethodsInterpolation.LinearImplement(EPDL97_074.EN534, EPDL97_074.XS534, MyVariables.EnergyList.ToArray()).ToList();
            // A fresh array is made from EnergyList for every table; if EnergyList changed during
            // the method, the subshell tables would be taken on different grids.
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_074.EN535, EPDL97_074.XS535, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_074.EN536, EPDL97_074.XS536, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_074.EN537, EPDL97_074.XS537, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_074.EN538, EPDL97_074.XS538, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_074.EN539, EPDL97_074.XS539, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_074.EN540, EPDL97_074.XS540, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_074.EN541, EPDL97_074.XS541, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_074.EN542, EPDL97_074.XS542, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_074.EN543, EPDL97_074.XS543, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_074.EN544, EPDL97_074.XS544, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_074.EN545, EPDL97_074.XS545, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_074.EN546, EPDL97_074.XS546, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_074.EN547, EPDL97_074.XS547, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_074.EN548, EPDL97_074.XS548, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_074.EN549, EPDL97_074.XS549, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_074.EN550, EPDL97_074.XS550, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_074.EN551, EPDL97_074.XS551, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_074.EN552, EPDL97_074.XS552, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_074.EN553, EPDL97_074.XS553, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_074.EN554, EPDL97_074.XS554, MyVariables.EnergyList.ToArray()).ToList());

            // Table 559 is added after 554 with no tables in between, and its first energy is also
            // the last edge in XrayEdgeEnergies, labelled P1.
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_074.EN559, EPDL97_074.XS559, MyVariables.EnergyList.ToArray()).ToList());
        }

        // EPDL97 total atomic cross section 74 Tungsten -----------------------------------------------------------
        public static List<double> XSINT502 = new List<double>(); // Total coherent scattering cross section  
        /// <summary>
        /// GetXS501 indexes these lists with the same i it uses over EnergyList, so position i
        /// stands for the value at EnergyList[i].
        /// </summary>
        public static List<double> XSINT504 = new List<double>(); // Total incoherent scattering cross section 
        public static List<double> XSINT515 = new List<double>(); // Photoelectric absorption cross section 
        public static List<double> XSINT517 = new List<double>(); // Pair production cross section, nuclear field 
        public static List<double> XSINT522 = new List<double>(); // Total photon absorption edge cross section (Useless: in 559)

        // Material edges
        public static List<double> XrayEdgeEnergies = new List<double>(); // Total edge energies MeV
        /// <summary>
        /// Kept parallel to XrayEdgeEnergies: position i in both lists describes the same edge, so
        /// they have to be filled and cleared as a pair.
        /// </summary>
        public static List<string> XrayEdgeLabels = new List<string>(); // Total edge labels string

        // EPDL97 total atomic cross section 501 Tungsten
        public static List<double> XSINT501 = new List<double>(); // Total atomic cross section 

        /// <summary>
        /// Adds to the existing lists instead of replacing them, so without ClearLists between two
        /// calls each list holds 44 entries. Reading element [0] of each subshell energy array
        /// needs every array to have at least one entry, or an IndexOutOfRangeException is thrown.
        /// </summary>
        public static void GetXrayAbsorptionEnergies()
        {
            // Edge energies list 22
            XrayEdgeEnergies.Add(EPDL97_074.EN534[0]);
            XrayEdgeEnergies.Add(EPDL97_074.EN535[0]);
            XrayEdgeEnergies.Add(EPDL97_074.EN536[0]);
            XrayEdgeEnergies.Add(EPDL97_074.EN537[0]);
            XrayEdgeEnergies.Add(EPDL97_074.EN538[0]);
            XrayEdgeEnergies.Add(EPDL97_074.EN539[0]);
            XrayEdgeEnergies.Add(EPDL97_074.EN540[0]);
            XrayEdgeEnergies.Add(EPDL97_074.EN541[0]);
            XrayEdgeEnergies.Add(EPDL97_074.EN542[0]);
            XrayEdgeEnergies.Add(EPDL97_074.EN543[0]);
            XrayEdgeEnergies.Add(EPDL97_074.EN544[0]);
            XrayEdgeEnergies.Add(EPDL97_074.EN545[0]);
            XrayEdgeEnergies.Add(EPDL97_074.EN546[0]);
            XrayEdgeEnergies.Add(EPDL97_074.EN547[0]);
            XrayEdgeEnergies.Add(EPDL97_074.EN548[0]);
            XrayEdgeEnergies.Add(EPDL97_074.EN549[0]);
            XrayEdgeEnergies.Add(EPDL97_074.EN550[0]);
            XrayEdgeEnergies.Add(EPDL97_074.EN551[0]);
            XrayEdgeEnergies.Add(EPDL97_074.EN552[0]);
            XrayEdgeEnergies.Add(EPDL97_074.EN553[0]);
            XrayEdgeEnergies.Add(EPDL97_074.EN554[0]);
            XrayEdgeEnergies.Add(EPDL97_074.EN559[0]);

            // Edge labels list 22
            XrayEdgeLabels.Add("K (1S1/2)");
            // The labels are in the same order as the energies above: K matches table 534, L1
            // matches 535, continuing to P1 for 559; one K, three L, five M, seven N, five O and
            // one P label make 22.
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
        /// Resets the reaction lists, XSINT522 and the two edge lists, while XSINT501 stays as is
        /// until GetXS501 clears it. The reaction lists get reassigned by InterpolateLinear
        /// regardless, so this method matters most for the edge lists, which are only ever appended
        /// to.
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
