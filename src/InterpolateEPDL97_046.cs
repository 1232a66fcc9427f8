using System.Collections.Generic;
using System.Linq;

namespace ObriTra
{
    /// <summary>
    /// Holds static interpolated cross sections for this element. This element uses 14
    /// photoelectric subshells, K through N5, so both edge lists hold 14 entries.
    /// </summary>
    class InterpolateEPDL97_046
    {
        /// <summary>
        /// Totals the five components at each energy. The components must already be interpolated
        /// onto the current EnergyList, or indexing runs past their end.
        /// </summary>
        public static void GetXS501() //Total cross section; sum of all interaction cross sections
        {
            // Clearing first prevents stale totals from a previous grid from staying in front of
            // the new ones.
            XSINT501.Clear();
            for (int i = 0; i < MyVariables.EnergyList.Count; i++)
            {
                // Example: 1.0 + 0.2 + 0.0 + 0.0 + 5.8 = 7.0 at one energy.
                XSINT501.Add(XSINT502[i] + XSINT504[i] + XSINT515[i] + XSINT517[i] + XSINT522[i]);
            }
        }

        /// <summary>
        /// Every component is interpolated onto the same EnergyList, so all results share its
        /// length and order. The lists are replaced, not filled in place.
        /// </summary>
        public static void InterpolateLinear()
        {
            //Incoherent; Profile Compton cross section
            XSINT502 = MyMethodsInterpolation.LinearImplement(EPDL97_046.EN502, EPDL97_046.XS502, MyVariables.EnergyList.ToArray()).ToList<double>();

            //Incoherent; Compton cross section including triplet production in the nuclear field
            XSINT504 = MyMethodsInterpolation.LinearImplement(EPDL97_046.EN504, EPDL97_046.XS504, MyVariables.EnergyList.ToArray()).ToList<double>();

            //Triplet production in the nuclear field cross section
            XSINT515 = MyMethodsInterpolation.LinearImplement(EPDL97_046.EN515, EPDL97_046.XS515, MyVariables.EnergyList.ToArray()).ToList<double>();

            //Triplet production in the electron field cross section
            XSINT517 = MyMethodsInterpolation.LinearImplement(EPDL97_046.EN517, EPDL97_046.XS517, MyVariables.EnergyList.ToArray()).ToList<double>();

            //Photoelectric absorption cross section

            //Subshell photoelectric cross section for k (1S1/2); NOTE: LISTED IN THE EPDL FILE
            XSINT522 = MyMethodsInterpolation.LinearImplement(EPDL97_046.EN534, EPDL97_046.XS534, MyVariables.EnergyList.ToArray()).ToList<double>();
            //Subshell photoelectric cross section for l1 (2S1/2)
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_046.EN535, EPDL97_046.XS535, MyVariables.EnergyList.ToArray()).ToList<double>());
            //Subshell photoelectric cross section for l2 (2P1/2)
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_046.EN536, EPDL97_046.XS536, MyVariables.EnergyList.ToArray()).ToList<double>());
            //Subshell photoelectric cross section for l3 (2P3/2)
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_046.EN537, EPDL97_046.XS537, MyVariables.EnergyList.ToArray()).ToList<double>());
            //Subshell photoelectric cross section for m1 (3S1/2)
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_046.EN538, EPDL97_046.XS538, MyVariables.EnergyList.ToArray()).ToList<double>());
            //Subshell photoelectric cross section for m2 (3P1/2)
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_046.EN539, EPDL97_046.XS539, MyVariables.EnergyList.ToArray()).ToList<double>());
            //Subshell photoelectric cross section for m3 (3P3/2)
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_046.EN540, EPDL97_046.XS540, MyVariables.EnergyList.ToArray()).ToList<double>());
            //Subshell photoelectric cross section for m4 (3D3/2)
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_046.EN541, EPDL97_046.XS541, MyVariables.EnergyList.ToArray()).ToList<double>());
            //Subshell photoelectric cross section for m5 (3D5/2)
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_046.EN542, EPDL97_046.XS542, MyVariables.EnergyList.ToArray()).ToList<double>());
            //Subshell photoelectric cross section for n1 (4S1/2)
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_046.EN543, EPDL97_046.XS543, MyVariables.EnergyList.ToArray()).ToList<double>());
            //Subshell photoelectric cross section for n2 (4P1/2)
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_046.EN544, EPDL97_046.XS544, MyVariables.EnergyList.ToArray()).ToList<double>());
            //Subshell photoelectric cross section for n3 (4P3/2)
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_046.EN545, EPDL97_046.XS545, MyVariables.EnergyList.ToArray()).ToList<double>());
            //Subshell photoelectric cross section for n4 (4D3/2)
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_046.EN546, EPDL97_046.XS546, MyVariables.EnergyList.ToArray()).ToList<double>());
            //Subshell photoelectric cross section for n5 (4D5/2)
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_046.EN547, EPDL97_046.XS547, MyVariables.EnergyList.ToArray()).ToList<double>());
        }

        //Retrieve X-ray absorption energies to plot XS501
        public static List<double> XrayEdgeEnergies = new List<double>();
        public static List<string> XrayEdgeLabels = new List<string>();
        /// <summary>
        /// Appends 14 edge energies and 14 labels. Without ClearLists between calls, the entries
        /// are duplicated.
        /// </summary>
        public static void GetXrayAbsorptionEnergies()
        {
            // The first tabulated energy of each subshell table serves as its edge. Reading index
            // 0 requires a non-empty table.
            XrayEdgeEnergies.Add(EPDL97_046.EN534[0]);
            XrayEdgeEnergies.Add(EPDL97_046.EN535[0]);
            XrayEdgeEnergies.Add(EPDL97_046.EN536[0]);
            XrayEdgeEnergies.Add(EPDL97_046.EN537[0]);
            XrayEdgeEnergies.Add(EPDL97_046.EN538[0]);
            XrayEdgeEnergies.Add(EPDL97_046.EN539[0]);
            XrayEdgeEnergies.Add(EPDL97_046.EN540[0]);
            XrayEdgeEnergies.Add(EPDL97_046.EN541[0]);
            XrayEdgeEnergies.Add(EPDL97_046.EN542[0]);
            XrayEdgeEnergies.Add(EPDL97_046.EN543[0]);
            XrayEdgeEnergies.Add(EPDL97_046.EN544[0]);
            XrayEdgeEnergies.Add(EPDL97_046.EN545[0]);
            XrayEdgeEnergies.Add(EPDL97_046.EN546[0]);
            XrayEdgeEnergies.Add(EPDL97_046.EN547[0]);
            // These 14 labels pair by index with the 14 energies above, so adding or removing a
            // subshell means changing both lists together.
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
        }

        /// <summary>
        /// Resets the component and edge lists for a new run. XSINT501 is rebuilt by GetXS501
        /// instead.
        /// </summary>
        public static void ClearLists()
        {
            XSINT502.Clear(); //Compton profile energy
            XSINT504.Clear(); //Compton scattering incl. pair production 
            XSINT515.Clear(); //Pair production in the nuclear field
			XSINT517.Clear(); //Pair production in the electron field
            XSINT522.Clear(); //Photoelectric absorption (sum)
            XrayEdgeEnergies.Clear(); //X-ray edge energies
            XrayEdgeLabels.Clear(); //X-ray edge labels
        }

        /// <summary>
        /// One total per energy in MyVariables.EnergyList, valid after GetXS501.
        /// </summary>
        public static List<double> XSINT501 = new List<double>(); //This is the list of total x-sections
        //Incoherent; Profile Compton x-sections
        public static List<double> XSINT502 = new List<double>();
        //Compton scattering incl. pair production
        public static List<double> XSINT504 = new List<double>();
        //Pair production in the nuclear field
        public static List<double> XSINT515 = new List<double>();
        //Triplet production in the electron field; Used in other methods
		public static List<double> XSINT517 = new List<double>();
        //Photoelectric absorption
        public static List<double> XSINT522 = new List<double>();
    }
}
