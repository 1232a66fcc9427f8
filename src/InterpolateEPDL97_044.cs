using System.Collections.Generic;
using System.Linq;

namespace ObriTra
{
    /// <summary>
    /// Holds the interpolated cross sections for one element as static lists shared by the whole
    /// program. Call InterpolateLinear, then GetXS501; call ClearLists before working on a new
    /// energy grid.
    /// </summary>
    class InterpolateEPDL97_044
    {
        /// <summary>
        /// Sums the five components at each energy. InterpolateLinear must run first: every
        /// component list needs at least MyVariables.EnergyList.Count entries, or indexing throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        public static void GetXS501() //Total cross section; sum of all interaction cross sections
        {
            // Cleared first so that repeated calls replace the totals rather than append to them.
            // If EnergyList is empty, the result stays empty.
            XSINT501.Clear();
            for (int i = 0; i < MyVariables.EnergyList.Count; i++)
            {
                // Example at one energy: 502 = 1.2, 504 = 0.0, 515 = 0.3, 517 = 0.1, 522 = 4.4
                // gives a total of 6.0. Every term must be on the same energy grid for this sum to
                // mean anything.
                XSINT501.Add(XSINT502[i] + XSINT504[i] + XSINT515[i] + XSINT517[i] + XSINT522[i]);
            }
        }

        /// <summary>
        /// Interpolates each tabulated reaction onto MyVariables.EnergyList, so all outputs follow
        /// the order and length of that list. Each assignment replaces the list object, so a
        /// reference taken before this call does not see the new values.
        /// </summary>
        public static void InterpolateLinear()
        {
            //Incoherent; Profile Compton cross section
            XSINT502 = MyMethodsInterpolation.LinearImplement(EPDL97_044.EN502, EPDL97_044.XS502, MyVariables.EnergyList.ToArray()).ToList<double>();

            //Incoherent; Compton cross section including triplet production in the nuclear field
            XSINT504 = MyMethodsInterpolation.LinearImplement(EPDL97_044.EN504, EPDL97_044.XS504, MyVariables.EnergyList.ToArray()).ToList<double>();

            //Triplet production in the nuclear field cross section
            XSINT515 = MyMethodsInterpolation.LinearImplement(EPDL97_044.EN515, EPDL97_044.XS515, MyVariables.EnergyList.ToArray()).ToList<double>();

            //Triplet production in the electron field cross section
            XSINT517 = MyMethodsInterpolation.LinearImplement(EPDL97_044.EN517, EPDL97_044.XS517, MyVariables.EnergyList.ToArray()).ToList<double>();

            //Photoelectric absorption cross section

            //Subshell photoelectric cross section for k (1S1/2); NOTE: LISTED IN THE EPDL FILE
            XSINT522 = MyMethodsInterpolation.LinearImplement(EPDL97_044.EN534, EPDL97_044.XS534, MyVariables.EnergyList.ToArray()).ToList<double>();
            //Subshell photoelectric cross section for l1 (2S1/2)
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_044.EN535, EPDL97_044.XS535, MyVariables.EnergyList.ToArray()).ToList<double>());
            //Subshell photoelectric cross section for l2 (2P1/2)
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_044.EN536, EPDL97_044.XS536, MyVariables.EnergyList.ToArray()).ToList<double>());
            //Subshell photoelectric cross section for l3 (2P3/2)
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_044.EN537, EPDL97_044.XS537, MyVariables.EnergyList.ToArray()).ToList<double>());
            //Subshell photoelectric cross section for m1 (3S1/2)
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_044.EN538, EPDL97_044.XS538, MyVariables.EnergyList.ToArray()).ToList<double>());
            //Subshell photoelectric cross section for m2 (3P1/2)
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_044.EN539, EPDL97_044.XS539, MyVariables.EnergyList.ToArray()).ToList<double>());
            //Subshell photoelectric cross section for m3 (3P3/2)
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_044.EN540, EPDL97_044.XS540, MyVariables.EnergyList.ToArray()).ToList<double>());
            //Subshell photoelectric cross section for m4 (3D3/2)
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_044.EN541, EPDL97_044.XS541, MyVariables.EnergyList.ToArray()).ToList<double>());
            //Subshell photoelectric cross section for m5 (3D5/2)
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_044.EN542, EPDL97_044.XS542, MyVariables.EnergyList.ToArray()).ToList<double>());
            //Subshell photoelectric cross section for n1 (4S1/2)
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_044.EN543, EPDL97_044.XS543, MyVariables.EnergyList.ToArray()).ToList<double>());
            //Subshell photoelectric cross section for n2 (4P1/2)
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_044.EN544, EPDL97_044.XS544, MyVariables.EnergyList.ToArray()).ToList<double>());
            //Subshell photoelectric cross section for n3 (4P3/2)
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_044.EN545, EPDL97_044.XS545, MyVariables.EnergyList.ToArray()).ToList<double>());
            //Subshell photoelectric cross section for n4 (4D3/2)
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_044.EN546, EPDL97_044.XS546, MyVariables.EnergyList.ToArray()).ToList<double>());
            //Subshell photoelectric cross section for n5 (4D5/2)
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_044.EN547, EPDL97_044.XS547, MyVariables.EnergyList.ToArray()).ToList<double>());
            //Subshell photoelectric cross section for o1 (5S1/2)
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_044.EN550, EPDL97_044.XS550, MyVariables.EnergyList.ToArray()).ToList<double>());
        }

        //Retrieve X-ray absorption energies to plot XS501
        public static List<double> XrayEdgeEnergies = new List<double>();
        public static List<string> XrayEdgeLabels = new List<string>();
        /// <summary>
        /// Appends 15 edges and 15 labels without clearing. Calling it twice without ClearLists
        /// gives 30 of each.
        /// </summary>
        public static void GetXrayAbsorptionEnergies()
        {
            // Each entry is the first tabulated energy of a subshell table, taken as that
            // subshell's edge. This reads index 0 without a check, so an empty table throws. The
            // order must match the labels below, because the two lists are paired by index.
            XrayEdgeEnergies.Add(EPDL97_044.EN534[0]);
            XrayEdgeEnergies.Add(EPDL97_044.EN535[0]);
            XrayEdgeEnergies.Add(EPDL97_044.EN536[0]);
            XrayEdgeEnergies.Add(EPDL97_044.EN537[0]);
            XrayEdgeEnergies.Add(EPDL97_044.EN538[0]);
            XrayEdgeEnergies.Add(EPDL97_044.EN539[0]);
            XrayEdgeEnergies.Add(EPDL97_044.EN540[0]);
            XrayEdgeEnergies.Add(EPDL97_044.EN541[0]);
            XrayEdgeEnergies.Add(EPDL97_044.EN542[0]);
            XrayEdgeEnergies.Add(EPDL97_044.EN543[0]);
            XrayEdgeEnergies.Add(EPDL97_044.EN544[0]);
            XrayEdgeEnergies.Add(EPDL97_044.EN545[0]);
            XrayEdgeEnergies.Add(EPDL97_044.EN546[0]);
            XrayEdgeEnergies.Add(EPDL97_044.EN547[0]);
            XrayEdgeEnergies.Add(EPDL97_044.EN550[0]);
            // The labels follow the same order as the energies above: K first, then L1 to L3, M1
            // to M5, N1 to N5 and O1.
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
            XrayEdgeLabels.Add("O1 (5S1/2)");
        }

        /// <summary>
        /// Resets the component lists and the edge lists before a new element or energy grid.
        /// XSINT501 is not cleared here; it is cleared when GetXS501 runs.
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
        /// One value per entry of MyVariables.EnergyList. Valid only after GetXS501 has run.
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
