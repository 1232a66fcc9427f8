// EPDL97 DATABASE VERSION 093

using ObriTra;
using System.Collections.Generic;
using System.Linq;

namespace ObriTra
{
    /// <summary>
    /// Holds static lists that every caller shares: values from the EPDL97_093 EN/XS arrays
    /// resampled onto MyVariables.EnergyList, plus one edge energy and one label per subshell
    /// series. A typical sequence is ClearLists, then InterpolateLinear, then GetXS501, with
    /// EnergyList left unchanged throughout. GetXrayAbsorptionEnergies reads only the raw EN
    /// arrays, so it does not depend on the other methods.
    /// </summary>
    class InterpolateEPDL97_093
    {
        //**************************
        //EPDL97_093 INTERPOLATION CLASS
        //**************************

        //INTERPOLATED LISTS
        public static List<double> XSINT502 = new List<double>();
        /// <summary>
        /// XSINT502 through XSINT522 each receive a brand-new list from InterpolateLinear instead
        /// of being refilled in place. Code that kept a reference to an earlier list therefore
        /// keeps the older values.
        /// </summary>
        public static List<double> XSINT504 = new List<double>();
        public static List<double> XSINT515 = new List<double>();
        public static List<double> XSINT517 = new List<double>();
        public static List<double> XSINT522 = new List<double>();
        /// <summary>
        /// Filled only by GetXrayAbsorptionEnergies: one value per subshell series, 29 after a
        /// single call on empty lists, read by position alongside XrayEdgeLabels.
        /// </summary>
        public static List<double> XrayEdgeEnergies = new List<double>();
        /// <summary>
        /// Index-aligned with XrayEdgeEnergies, so reordering either list breaks the pairing of
        /// each label with its energy.
        /// </summary>
        public static List<string> XrayEdgeLabels = new List<string>();
        /// <summary>
        /// Written only by GetXS501, which empties it before refilling; it holds the
        /// position-by-position total of the five XSINT lists above.
        /// </summary>
        public static List<double> XSINT501 = new List<double>();

        //*******************
        //INTERPOLATION METHODS
        //*******************

        public static void GetXS501()
        {
            // Starting from an empty list means a repeated call produces exactly one total per
            // energy, instead of appending a second run after the first.
            InterpolateEPDL97_093.XSINT501.Clear();
            // The loop length comes from EnergyList, not from the five summed lists. Each of those
            // lists must hold at least EnergyList.Count values, which is the case when
            // InterpolateLinear ran against the same EnergyList. A shorter list makes the List
            // indexer throw ArgumentOutOfRangeException partway through, leaving XSINT501 partly
            // filled.
            for (int i = 0; i < MyVariables.EnergyList.Count; i++)
            {
                // Worked example: if index i holds 1.0, 2.0, 0.5, 0.0 and 3.0 in XSINT502, 504,
                // 515, 517 and 522, entry i of XSINT501 becomes 6.5. The terms are added left to
                // right as doubles.
                InterpolateEPDL97_093.XSINT501.Add(InterpolateEPDL97_093.XSINT502[i] + InterpolateEPDL97_093.XSINT504[i] + InterpolateEPDL97_093.XSINT515[i] + InterpolateEPDL97_093.XSINT517[i] + InterpolateEPDL97_093.XSINT522[i]);
            }
        }

        /// <summary>
        /// Passes each EN array (the grid) and its matching XS array (the values on that grid) to
        /// MyMethodsInterpolation.LinearImplement, together with the requested energies, and stores
        /// the result as a List. Four series map directly to their own list; XSINT522 is assembled
        /// from 29 subshell series.
        /// </summary>
        public static void InterpolateLinear()
        {

            // MyVariables.EnergyList.ToArray() builds a fresh array on every line. If EnergyList
            // changed while this method ran, the lists could end up sampled at different energies,
            // and GetXS501 would then add values that do not belong together.
            InterpolateEPDL97_093.XSINT502 = MyMethodsInterpolation.LinearImplement(EPDL97_093.EN502, EPDL97_093.XS502, MyVariables.EnergyList.ToArray()).ToList();
            InterpolateEPDL97_093.XSINT504 = MyMethodsInterpolation.LinearImplement(EPDL97_093.EN504, EPDL97_093.XS504, MyVariables.EnergyList.ToArray()).ToList();
            InterpolateEPDL97_093.XSINT515 = MyMethodsInterpolation.LinearImplement(EPDL97_093.EN515, EPDL97_093.XS515, MyVariables.EnergyList.ToArray()).ToList();
            InterpolateEPDL97_093.XSINT517 = MyMethodsInterpolation.LinearImplement(EPDL97_093.EN517, EPDL97_093.XS517, MyVariables.EnergyList.ToArray()).ToList();

            // A plain assignment rather than AddListSubToMain: XSINT522 restarts from the 534
            // series alone, dropping whatever an earlier call left in it.
            InterpolateEPDL97_093.XSINT522 = MyMethodsInterpolation.LinearImplement(EPDL97_093.EN534, EPDL97_093.XS534, MyVariables.EnergyList.ToArray()).ToList();
            // From here on, each line interpolates the next series and hands it to
            // MyMethodsSystemProcesses.AddListSubToMain together with the running XSINT522,
            // storing the returned list back into XSINT522. The series are folded in one at a time
            // in ascending order.
            InterpolateEPDL97_093.XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(InterpolateEPDL97_093.XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_093.EN535, EPDL97_093.XS535, MyVariables.EnergyList.ToArray()).ToList());
            InterpolateEPDL97_093.XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(InterpolateEPDL97_093.XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_093.EN536, EPDL97_093.XS536, MyVariables.EnergyList.ToArray()).ToList());
            InterpolateEPDL97_093.XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(InterpolateEPDL97_093.XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_093.EN537, EPDL97_093.XS537, MyVariables.EnergyList.ToArray()).ToList());
            InterpolateEPDL97_093.XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(InterpolateEPDL97_093.XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_093.EN538, EPDL97_093.XS538, MyVariables.EnergyList.ToArray()).ToList());
            InterpolateEPDL97_093.XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(InterpolateEPDL97_093.XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_093.EN539, EPDL97_093.XS539, MyVariables.EnergyList.ToArray()).ToList());
            InterpolateEPDL97_093.XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(InterpolateEPDL97_093.XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_093.EN540, EPDL97_093.XS540, MyVariables.EnergyList.ToArray()).ToList());
            InterpolateEPDL97_093.XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(InterpolateEPDL97_093.XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_093.EN541, EPDL97_093.XS541, MyVariables.EnergyList.ToArray()).ToList());
            InterpolateEPDL97_093.XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(InterpolateEPDL97_093.XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_093.EN542, EPDL97_093.XS542, MyVariables.EnergyList.ToArray()).ToList());
            // Series 535 through 556 run without gaps. The same sequence appears in
            // GetXrayAbsorptionEnergies.
            InterpolateEPDL97_093.XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(InterpolateEPDL97_093.XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_093.EN543, EPDL97_093.XS543, MyVariables.EnergyList.ToArray()).ToList());
            InterpolateEPDL97_093.XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(InterpolateEPDL97_093.XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_093.EN544, EPDL97_093.XS544, MyVariables.EnergyList.ToArray()).ToList());
            InterpolateEPDL97_093.XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(InterpolateEPDL97_093.XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_093.EN545, EPDL97_093.XS545, MyVariables.EnergyList.ToArray()).ToList());
            InterpolateEPDL97_093.XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(InterpolateEPDL97_093.XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_093.EN546, EPDL97_093.XS546, MyVariables.EnergyList.ToArray()).ToList());
            InterpolateEPDL97_093.XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(InterpolateEPDL97_093.XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_093.EN547, EPDL97_093.XS547, MyVariables.EnergyList.ToArray()).ToList());
            InterpolateEPDL97_093.XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(InterpolateEPDL97_093.XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_093.EN548, EPDL97_093.XS548, MyVariables.EnergyList.ToArray()).ToList());
            InterpolateEPDL97_093.XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(InterpolateEPDL97_093.XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_093.EN549, EPDL97_093.XS549, MyVariables.EnergyList.ToArray()).ToList());
            InterpolateEPDL97_093.XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(InterpolateEPDL97_093.XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_093.EN550, EPDL97_093.XS550, MyVariables.EnergyList.ToArray()).ToList());
            InterpolateEPDL97_093.XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(InterpolateEPDL97_093.XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_093.EN551, EPDL97_093.XS551, MyVariables.EnergyList.ToArray()).ToList());
            InterpolateEPDL97_093.XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(InterpolateEPDL97_093.XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_093.EN552, EPDL97_093.XS552, MyVariables.EnergyList.ToArray()).ToList());
            InterpolateEPDL97_093.XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(InterpolateEPDL97_093.XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_093.EN553, EPDL97_093.XS553, MyVariables.EnergyList.ToArray()).ToList());
            InterpolateEPDL97_093.XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(InterpolateEPDL97_093.XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_093.EN554, EPDL97_093.XS554, MyVariables.EnergyList.ToArray()).ToList());
            InterpolateEPDL97_093.XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(InterpolateEPDL97_093.XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_093.EN555, EPDL97_093.XS555, MyVariables.EnergyList.ToArray()).ToList());
            InterpolateEPDL97_093.XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(InterpolateEPDL97_093.XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_093.EN556, EPDL97_093.XS556, MyVariables.EnergyList.ToArray()).ToList());
            // After 556 the sequence continues at 559 and runs through 563 before 570, the same
            // order GetXrayAbsorptionEnergies uses for the edge energies.
            InterpolateEPDL97_093.XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(InterpolateEPDL97_093.XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_093.EN559, EPDL97_093.XS559, MyVariables.EnergyList.ToArray()).ToList());
            InterpolateEPDL97_093.XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(InterpolateEPDL97_093.XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_093.EN560, EPDL97_093.XS560, MyVariables.EnergyList.ToArray()).ToList());
            InterpolateEPDL97_093.XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(InterpolateEPDL97_093.XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_093.EN561, EPDL97_093.XS561, MyVariables.EnergyList.ToArray()).ToList());
            InterpolateEPDL97_093.XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(InterpolateEPDL97_093.XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_093.EN562, EPDL97_093.XS562, MyVariables.EnergyList.ToArray()).ToList());
            InterpolateEPDL97_093.XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(InterpolateEPDL97_093.XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_093.EN563, EPDL97_093.XS563, MyVariables.EnergyList.ToArray()).ToList());
            // EN570/XS570 is the last series folded in. After this line XSINT522 reflects all 29
            // series, the same count as XrayEdgeEnergies.
            InterpolateEPDL97_093.XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(InterpolateEPDL97_093.XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_093.EN570, EPDL97_093.XS570, MyVariables.EnergyList.ToArray()).ToList());
        }

        /// <summary>
        /// Appends without clearing: first the entry at index 0 of each of the 29 subshell EN
        /// arrays, then one label each, so position i in both lists describes the same series.
        /// Calling this twice without ClearLists in between doubles both lists.
        /// </summary>
        public static void GetXrayAbsorptionEnergies()
        {
            // Index 0 reads the first tabulated grid point of each series. An empty EN array
            // throws here, leaving the entries added before it in XrayEdgeEnergies and adding no
            // labels.
            InterpolateEPDL97_093.XrayEdgeEnergies.Add(EPDL97_093.EN534[0]);
            InterpolateEPDL97_093.XrayEdgeEnergies.Add(EPDL97_093.EN535[0]);
            InterpolateEPDL97_093.XrayEdgeEnergies.Add(EPDL97_093.EN536[0]);
            InterpolateEPDL97_093.XrayEdgeEnergies.Add(EPDL97_093.EN537[0]);
            InterpolateEPDL97_093.XrayEdgeEnergies.Add(EPDL97_093.EN538[0]);
            InterpolateEPDL97_093.XrayEdgeEnergies.Add(EPDL97_093.EN539[0]);
            InterpolateEPDL97_093.XrayEdgeEnergies.Add(EPDL97_093.EN540[0]);
            InterpolateEPDL97_093.XrayEdgeEnergies.Add(EPDL97_093.EN541[0]);
            InterpolateEPDL97_093.XrayEdgeEnergies.Add(EPDL97_093.EN542[0]);
            InterpolateEPDL97_093.XrayEdgeEnergies.Add(EPDL97_093.EN543[0]);
            // The energy order must match the label order below exactly, because the two lists are
            // paired purely by position.
            InterpolateEPDL97_093.XrayEdgeEnergies.Add(EPDL97_093.EN544[0]);
            InterpolateEPDL97_093.XrayEdgeEnergies.Add(EPDL97_093.EN545[0]);
            InterpolateEPDL97_093.XrayEdgeEnergies.Add(EPDL97_093.EN546[0]);
            InterpolateEPDL97_093.XrayEdgeEnergies.Add(EPDL97_093.EN547[0]);
            InterpolateEPDL97_093.XrayEdgeEnergies.Add(EPDL97_093.EN548[0]);
            InterpolateEPDL97_093.XrayEdgeEnergies.Add(EPDL97_093.EN549[0]);
            InterpolateEPDL97_093.XrayEdgeEnergies.Add(EPDL97_093.EN550[0]);
            InterpolateEPDL97_093.XrayEdgeEnergies.Add(EPDL97_093.EN551[0]);
            InterpolateEPDL97_093.XrayEdgeEnergies.Add(EPDL97_093.EN552[0]);
            InterpolateEPDL97_093.XrayEdgeEnergies.Add(EPDL97_093.EN553[0]);
            InterpolateEPDL97_093.XrayEdgeEnergies.Add(EPDL97_093.EN554[0]);
            InterpolateEPDL97_093.XrayEdgeEnergies.Add(EPDL97_093.EN555[0]);
            InterpolateEPDL97_093.XrayEdgeEnergies.Add(EPDL97_093.EN556[0]);
            // EN559 follows EN556, as in InterpolateLinear. Its energy lands at index 23, which
            // lines up with the P1 label.
            InterpolateEPDL97_093.XrayEdgeEnergies.Add(EPDL97_093.EN559[0]);
            InterpolateEPDL97_093.XrayEdgeEnergies.Add(EPDL97_093.EN560[0]);
            InterpolateEPDL97_093.XrayEdgeEnergies.Add(EPDL97_093.EN561[0]);
            InterpolateEPDL97_093.XrayEdgeEnergies.Add(EPDL97_093.EN562[0]);
            InterpolateEPDL97_093.XrayEdgeEnergies.Add(EPDL97_093.EN563[0]);
            // EN570 gives index 28, the 29th and final energy. It pairs with the last label, Q1.
            InterpolateEPDL97_093.XrayEdgeEnergies.Add(EPDL97_093.EN570[0]);

            // Each label is the subshell designation followed by its orbital in parentheses, for
            // example K with 1S1/2. These locals exist only to be appended below.
            string k = "K (1S1/2)";
            string l1 = "L1 (2S1/2)";
            string l2 = "L2 (2P1/2)";
            string l3 = "L3 (2P3/2)";
            string m1 = "M1 (3S1/2)";
            string m2 = "M2 (3P1/2)";
            string m3 = "M3 (3P3/2)";
            string m4 = "M4 (3D3/2)";
            // K, L1 to L3 and M1 to M5 take positions 0 through 8, matching EN534 through EN542.
            string m5 = "M5 (3D5/2)";
            string n1 = "N1 (4S1/2)";
            string n2 = "N2 (4P1/2)";
            string n3 = "N3 (4P3/2)";
            string n4 = "N4 (4D3/2)";
            string n5 = "N5 (4D5/2)";
            string n6 = "N6 (4F5/2)";
            // N1 to N7 take positions 9 through 15, matching EN543 through EN549.
            string n7 = "N7 (4F7/2)";
            string o1 = "O1 (5S1/2)";
            string o2 = "O2 (5P1/2)";
            string o3 = "O3 (5P3/2)";
            string o4 = "O4 (5D3/2)";
            string o5 = "O5 (5D5/2)";
            string o6 = "O6 (5F5/2)";
            // O1 to O7 take positions 16 through 22, matching EN550 through EN556.
            string o7 = "O7 (5F7/2)";
            // Counting K (1), L (3), M (5), N (7), O (7), P (5) and Q (1) gives 29, the same as
            // the energies added above.
            string p1 = "P1 (6S1/2)";
            string p2 = "P2 (6P1/2)";
            string p3 = "P3 (6P3/2)";
            string p4 = "P4 (6D3/2)";
            string p5 = "P5 (6D5/2)";
            string q1 = "Q1 (7S1/2)";

            // Labels are appended in shell order, so position 0 pairs with EN534[0], position 1
            // with EN535[0], and so on.
            InterpolateEPDL97_093.XrayEdgeLabels.Add(k);
            InterpolateEPDL97_093.XrayEdgeLabels.Add(l1);
            InterpolateEPDL97_093.XrayEdgeLabels.Add(l2);
            InterpolateEPDL97_093.XrayEdgeLabels.Add(l3);
            InterpolateEPDL97_093.XrayEdgeLabels.Add(m1);
            InterpolateEPDL97_093.XrayEdgeLabels.Add(m2);
            InterpolateEPDL97_093.XrayEdgeLabels.Add(m3);
            InterpolateEPDL97_093.XrayEdgeLabels.Add(m4);
            InterpolateEPDL97_093.XrayEdgeLabels.Add(m5);
            InterpolateEPDL97_093.XrayEdgeLabels.Add(n1);
            InterpolateEPDL97_093.XrayEdgeLabels.Add(n2);
            InterpolateEPDL97_093.XrayEdgeLabels.Add(n3);
            InterpolateEPDL97_093.XrayEdgeLabels.Add(n4);
            InterpolateEPDL97_093.XrayEdgeLabels.Add(n5);
            InterpolateEPDL97_093.XrayEdgeLabels.Add(n6);
            InterpolateEPDL97_093.XrayEdgeLabels.Add(n7);
            InterpolateEPDL97_093.XrayEdgeLabels.Add(o1);
            InterpolateEPDL97_093.XrayEdgeLabels.Add(o2);
            InterpolateEPDL97_093.XrayEdgeLabels.Add(o3);
            InterpolateEPDL97_093.XrayEdgeLabels.Add(o4);
            InterpolateEPDL97_093.XrayEdgeLabels.Add(o5);
            InterpolateEPDL97_093.XrayEdgeLabels.Add(o6);
            InterpolateEPDL97_093.XrayEdgeLabels.Add(o7);
            // P1 lands at index 23, the position of EN559[0]; P2 through P5 follow at 24 to 27,
            // matching EN560 through EN563.
            InterpolateEPDL97_093.XrayEdgeLabels.Add(p1);
            InterpolateEPDL97_093.XrayEdgeLabels.Add(p2);
            InterpolateEPDL97_093.XrayEdgeLabels.Add(p3);
            InterpolateEPDL97_093.XrayEdgeLabels.Add(p4);
            InterpolateEPDL97_093.XrayEdgeLabels.Add(p5);
            // Q1 is the last label at index 28, pairing with EN570[0]. Adding or removing a label
            // without the matching energy would shift every later pair.
            InterpolateEPDL97_093.XrayEdgeLabels.Add(q1);


        }

        //***************
        //CLEAR LISTS
        //***************
        public static void ClearLists()
        {
            // Empties the lists in place, so code holding these list objects sees them empty,
            // unlike InterpolateLinear, which swaps in new objects.
            InterpolateEPDL97_093.XSINT502.Clear();
            InterpolateEPDL97_093.XSINT504.Clear();
            InterpolateEPDL97_093.XSINT515.Clear();
            InterpolateEPDL97_093.XSINT517.Clear();
            InterpolateEPDL97_093.XSINT522.Clear();
            // Clearing both edge lists lets GetXrayAbsorptionEnergies run again without leaving a
            // duplicate set of energies and labels.
            InterpolateEPDL97_093.XrayEdgeEnergies.Clear();
            InterpolateEPDL97_093.XrayEdgeLabels.Clear();
        }

    }
}
