/*
 * Interpolates the EPDL97_045 photon cross-section tables onto the shared energy grid in
 * MyVariables.EnergyList and sums them into a total cross section. InterpolateLinear must run
 * before GetXS501, which reads the five per-process lists by index up to the grid length. The
 * photoelectric list is built from the K subshell, with each further subshell's interpolated
 * values folded in. GetXrayAbsorptionEnergies pairs each subshell table's first energy with a
 * label. All results live in public static lists shared by every caller, and ClearLists resets
 * most of them between runs.
 */
using System.Collections.Generic;
using System.Linq;

namespace ObriTra
{
    class InterpolateEPDL97_045
    {
        /// <summary>
        /// Builds XSINT501 point by point from the five per-process lists, so they must already
        /// hold at least one value per grid energy or indexing throws.
        /// </summary>
        public static void GetXS501() //Total cross section; sum of all interaction cross sections
        {
            XSINT501.Clear();
            // Loops over the grid length rather than any list's own count; an empty grid leaves
            // XSINT501 empty.
            for (int i = 0; i < MyVariables.EnergyList.Count; i++)
            {
                // Example: if at grid point i the five lists hold 1, 2, 0, 0 and 5, the total
                // stored is 8.
                XSINT501.Add(XSINT502[i] + XSINT504[i] + XSINT515[i] + XSINT517[i] + XSINT522[i]);
            }
        }

        /// <summary>
        /// Each call evaluates a table's energy and cross-section arrays at every grid energy and
        /// replaces the field with a new list, so earlier results are not cleared but discarded.
        /// </summary>
        public static void InterpolateLinear()
        {
            //Incoherent
            XSINT502 = MyMethodsInterpolation.LinearImplement(EPDL97_045.EN502, EPDL97_045.XS502, MyVariables.EnergyList.ToArray()).ToList<double>();

            XSINT504 = MyMethodsInterpolation.LinearImplement(EPDL97_045.EN504, EPDL97_045.XS504, MyVariables.EnergyList.ToArray()).ToList<double>();  //Incoherent

            // Uses the same grid for every process, so all five lists line up index by index for
            // GetXS501.
            XSINT515 = MyMethodsInterpolation.LinearImplement(EPDL97_045.EN515, EPDL97_045.XS515, MyVariables.EnergyList.ToArray()).ToList<double>();  //Pair Production

            XSINT517 = MyMethodsInterpolation.LinearImplement(EPDL97_045.EN517, EPDL97_045.XS517, MyVariables.EnergyList.ToArray()).ToList<double>();  //Pair Production (atomic)


            //Photoelectric
            XSINT522 = MyMethodsInterpolation.LinearImplement(EPDL97_045.EN534, EPDL97_045.XS534, MyVariables.EnergyList.ToArray()).ToList<double>();   //Photoelectric absorption K


            // Every subshell is interpolated on the same grid as the K result, so AddListSubToMain
            // receives two lists of matching length.
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_045.EN535, EPDL97_045.XS535, MyVariables.EnergyList.ToArray()).ToList<double>());   //Photoelectric absorption L

            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_045.EN536, EPDL97_045.XS536, MyVariables.EnergyList.ToArray()).ToList<double>());  //Photoelectric absorption L

            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_045.EN537, EPDL97_045.XS537, MyVariables.EnergyList.ToArray()).ToList<double>());  //Photoelectric absorption L

            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_045.EN538, EPDL97_045.XS538, MyVariables.EnergyList.ToArray()).ToList<double>());   //Photoelectric absorption M

            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_045.EN539, EPDL97_045.XS539, MyVariables.EnergyList.ToArray()).ToList<double>());    //Photoelectric absorption M

            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_045.EN540, EPDL97_045.XS540, MyVariables.EnergyList.ToArray()).ToList<double>());    //Photoelectric absorption M

            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_045.EN541, EPDL97_045.XS541, MyVariables.EnergyList.ToArray()).ToList<double>());    //Photoelectric absorption M

            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_045.EN542, EPDL97_045.XS542, MyVariables.EnergyList.ToArray()).ToList<double>());   //Photoelectric absorption M

            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_045.EN543, EPDL97_045.XS543, MyVariables.EnergyList.ToArray()).ToList<double>());   //Photoelectric absorption N

            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_045.EN544, EPDL97_045.XS544, MyVariables.EnergyList.ToArray()).ToList<double>());  //Photoelectric absorption N

            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_045.EN545, EPDL97_045.XS545, MyVariables.EnergyList.ToArray()).ToList<double>());  //Photoelectric absorption N

            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_045.EN546, EPDL97_045.XS546, MyVariables.EnergyList.ToArray()).ToList<double>());    //Photoelectric absorption N

            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_045.EN547, EPDL97_045.XS547, MyVariables.EnergyList.ToArray()).ToList<double>());   //Photoelectric absorption N

            // The O1 subshell is the last of the fifteen subshell tables combined into XSINT522.
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_045.EN550, EPDL97_045.XS550, MyVariables.EnergyList.ToArray()).ToList<double>());   //Photoelectric absorption O
        }

        //Retrieve X-ray absorption energies to plot XS501
        public static List<double> XrayEdgeEnergies = new List<double>();
        /// <summary>
        /// Holds the labels matching XrayEdgeEnergies by position, so the two lists must be filled
        /// and cleared together.
        /// </summary>
        public static List<string> XrayEdgeLabels = new List<string>();
        /// <summary>
        /// Appends the first tabulated energy of each of the fifteen subshell tables, from K to O1.
        /// It does not clear first, so calling it twice without ClearLists doubles both lists.
        /// </summary>
        public static void GetXrayAbsorptionEnergies()
        {
            // Reads index 0, so each subshell energy array must be non-empty or this throws.
            XrayEdgeEnergies.Add(EPDL97_045.EN534[0]);
            XrayEdgeEnergies.Add(EPDL97_045.EN535[0]);
            XrayEdgeEnergies.Add(EPDL97_045.EN536[0]);
            XrayEdgeEnergies.Add(EPDL97_045.EN537[0]);
            XrayEdgeEnergies.Add(EPDL97_045.EN538[0]);
            XrayEdgeEnergies.Add(EPDL97_045.EN539[0]);
            XrayEdgeEnergies.Add(EPDL97_045.EN540[0]);
            XrayEdgeEnergies.Add(EPDL97_045.EN541[0]);
            XrayEdgeEnergies.Add(EPDL97_045.EN542[0]);
            XrayEdgeEnergies.Add(EPDL97_045.EN543[0]);
            XrayEdgeEnergies.Add(EPDL97_045.EN544[0]);
            XrayEdgeEnergies.Add(EPDL97_045.EN545[0]);
            XrayEdgeEnergies.Add(EPDL97_045.EN546[0]);
            XrayEdgeEnergies.Add(EPDL97_045.EN547[0]);
            XrayEdgeEnergies.Add(EPDL97_045.EN550[0]);
            // Labels are added in the same order as the energies above; changing one order without
            // the other would mislabel the edges.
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
        /// Leaves XSINT501 untouched; GetXS501 clears it itself before refilling.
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
        /// Rebuilt by GetXS501 with one total per grid energy.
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
