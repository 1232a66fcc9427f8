// EPDL97 DATABASE VERSION 094


using ObriTra;
using System.Collections.Generic;
using System.Linq;

namespace ObriTra
{
    /// <summary>
    /// Static, shared lists built from the EPDL97_094 arrays: four series resampled onto
    /// MyVariables.EnergyList, a fifth assembled from 27 subshell series, their total, and an edge
    /// energy plus label per subshell. Run InterpolateLinear before GetXS501 with EnergyList
    /// unchanged, and call ClearLists before re-running GetXrayAbsorptionEnergies.
    /// </summary>
    class InterpolateEPDL97_094
    {
        //**************************
        //EPDL97_094 INTERPOLATION CLASS
        //**************************

        //INTERPOLATED LISTS
        public static List<double> XSINT502 = new List<double>();
        /// <summary>
        /// InterpolateLinear assigns each of XSINT502 through XSINT522 a new List. Any reference
        /// taken before that call keeps pointing at the previous values.
        /// </summary>
        public static List<double> XSINT504 = new List<double>();
        public static List<double> XSINT515 = new List<double>();
        public static List<double> XSINT517 = new List<double>();
        public static List<double> XSINT522 = new List<double>();
        /// <summary>
        /// Receives 27 values per call of GetXrayAbsorptionEnergies, one per subshell series, in
        /// the same order as XrayEdgeLabels.
        /// </summary>
        public static List<double> XrayEdgeEnergies = new List<double>();
        /// <summary>
        /// Paired with XrayEdgeEnergies by index alone. Both lists must be appended in the same
        /// order and cleared together.
        /// </summary>
        public static List<string> XrayEdgeLabels = new List<string>();
        /// <summary>
        /// Only GetXS501 writes this list. It is rebuilt from empty each time, one total per entry
        /// of EnergyList.
        /// </summary>
        public static List<double> XSINT501 = new List<double>();

        //*******************
        //INTERPOLATION METHODS
        //*******************

        public static void GetXS501()
        {
            // Emptying first keeps the result at one value per energy even when this method is
            // called repeatedly.
            InterpolateEPDL97_094.XSINT501.Clear();
            // The bound is EnergyList.Count. Any of the five source lists holding fewer values,
            // for example because InterpolateLinear was not run or EnergyList grew since, makes
            // the indexer throw ArgumentOutOfRangeException with XSINT501 only partly filled.
            for (int i = 0; i < MyVariables.EnergyList.Count; i++)
            {
                // Example: values 4.0, 1.5, 0.0, 0.25 and 10.0 at index i in the five lists give
                // 15.75 at index i here.
                InterpolateEPDL97_094.XSINT501.Add(InterpolateEPDL97_094.XSINT502[i] + InterpolateEPDL97_094.XSINT504[i] + InterpolateEPDL97_094.XSINT515[i] + InterpolateEPDL97_094.XSINT517[i] + InterpolateEPDL97_094.XSINT522[i]);
            }
        }

        /// <summary>
        /// Calls LinearImplement once per EN/XS pair with the requested energies as a new array.
        /// The four leading series become their own lists, and the 534 to 570 series are combined
        /// into XSINT522.
        /// </summary>
        public static void InterpolateLinear()
        {

            // EnergyList is copied to an array on every line. It must stay the same for the whole
            // method so that every list is sampled on the same energies.
            InterpolateEPDL97_094.XSINT502 = MyMethodsInterpolation.LinearImplement(EPDL97_094.EN502, EPDL97_094.XS502, MyVariables.EnergyList.ToArray()).ToList();
            InterpolateEPDL97_094.XSINT504 = MyMethodsInterpolation.LinearImplement(EPDL97_094.EN504, EPDL97_094.XS504, MyVariables.EnergyList.ToArray()).ToList();
            InterpolateEPDL97_094.XSINT515 = MyMethodsInterpolation.LinearImplement(EPDL97_094.EN515, EPDL97_094.XS515, MyVariables.EnergyList.ToArray()).ToList();
            InterpolateEPDL97_094.XSINT517 = MyMethodsInterpolation.LinearImplement(EPDL97_094.EN517, EPDL97_094.XS517, MyVariables.EnergyList.ToArray()).ToList();

            // Direct assignment from the 534 series resets XSINT522, so results from an earlier
            // run are not carried over.
            InterpolateEPDL97_094.XSINT522 = MyMethodsInterpolation.LinearImplement(EPDL97_094.EN534, EPDL97_094.XS534, MyVariables.EnergyList.ToArray()).ToList();
            // Each later line interpolates the next series and passes it with the current XSINT522
            // to AddListSubToMain, keeping the returned list as the new XSINT522, one series at a
            // time in ascending order.
            InterpolateEPDL97_094.XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(InterpolateEPDL97_094.XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_094.EN535, EPDL97_094.XS535, MyVariables.EnergyList.ToArray()).ToList());
            InterpolateEPDL97_094.XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(InterpolateEPDL97_094.XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_094.EN536, EPDL97_094.XS536, MyVariables.EnergyList.ToArray()).ToList());
            InterpolateEPDL97_094.XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(InterpolateEPDL97_094.XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_094.EN537, EPDL97_094.XS537, MyVariables.EnergyList.ToArray()).ToList());
            InterpolateEPDL97_094.XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(InterpolateEPDL97_094.XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_094.EN538, EPDL97_094.XS538, MyVariables.EnergyList.ToArray()).ToList());
            InterpolateEPDL97_094.XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(InterpolateEPDL97_094.XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_094.EN539, EPDL97_094.XS539, MyVariables.EnergyList.ToArray()).ToList());
            InterpolateEPDL97_094.XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(InterpolateEPDL97_094.XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_094.EN540, EPDL97_094.XS540, MyVariables.EnergyList.ToArray()).ToList());
            InterpolateEPDL97_094.XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(InterpolateEPDL97_094.XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_094.EN541, EPDL97_094.XS541, MyVariables.EnergyList.ToArray()).ToList());
            InterpolateEPDL97_094.XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(InterpolateEPDL97_094.XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_094.EN542, EPDL97_094.XS542, MyVariables.EnergyList.ToArray()).ToList());
            InterpolateEPDL97_094.XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(InterpolateEPDL97_094.XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_094.EN543, EPDL97_094.XS543, MyVariables.EnergyList.ToArray()).ToList());
            InterpolateEPDL97_094.XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(InterpolateEPDL97_094.XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_094.EN544, EPDL97_094.XS544, MyVariables.EnergyList.ToArray()).ToList());
            InterpolateEPDL97_094.XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(InterpolateEPDL97_094.XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_094.EN545, EPDL97_094.XS545, MyVariables.EnergyList.ToArray()).ToList());
            InterpolateEPDL97_094.XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(InterpolateEPDL97_094.XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_094.EN546, EPDL97_094.XS546, MyVariables.EnergyList.ToArray()).ToList());
            InterpolateEPDL97_094.XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(InterpolateEPDL97_094.XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_094.EN547, EPDL97_094.XS547, MyVariables.EnergyList.ToArray()).ToList());
            InterpolateEPDL97_094.XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(InterpolateEPDL97_094.XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_094.EN548, EPDL97_094.XS548, MyVariables.EnergyList.ToArray()).ToList());
            InterpolateEPDL97_094.XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(InterpolateEPDL97_094.XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_094.EN549, EPDL97_094.XS549, MyVariables.EnergyList.ToArray()).ToList());
            InterpolateEPDL97_094.XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(InterpolateEPDL97_094.XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_094.EN550, EPDL97_094.XS550, MyVariables.EnergyList.ToArray()).ToList());
            InterpolateEPDL97_094.XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(InterpolateEPDL97_094.XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_094.EN551, EPDL97_094.XS551, MyVariables.EnergyList.ToArray()).ToList());
            InterpolateEPDL97_094.XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(InterpolateEPDL97_094.XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_094.EN552, EPDL97_094.XS552, MyVariables.EnergyList.ToArray()).ToList());
            InterpolateEPDL97_094.XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(InterpolateEPDL97_094.XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_094.EN553, EPDL97_094.XS553, MyVariables.EnergyList.ToArray()).ToList());
            InterpolateEPDL97_094.XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(InterpolateEPDL97_094.XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_094.EN554, EPDL97_094.XS554, MyVariables.EnergyList.ToArray()).ToList());
            InterpolateEPDL97_094.XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(InterpolateEPDL97_094.XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_094.EN555, EPDL97_094.XS555, MyVariables.EnergyList.ToArray()).ToList());
            // Series 534 through 556 have been folded in at this point; the next one read is 559.
            InterpolateEPDL97_094.XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(InterpolateEPDL97_094.XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_094.EN556, EPDL97_094.XS556, MyVariables.EnergyList.ToArray()).ToList());
            // 559, 560 and 561 follow in turn, then 570, the same order GetXrayAbsorptionEnergies
            // reads.
            InterpolateEPDL97_094.XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(InterpolateEPDL97_094.XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_094.EN559, EPDL97_094.XS559, MyVariables.EnergyList.ToArray()).ToList());
            InterpolateEPDL97_094.XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(InterpolateEPDL97_094.XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_094.EN560, EPDL97_094.XS560, MyVariables.EnergyList.ToArray()).ToList());
            InterpolateEPDL97_094.XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(InterpolateEPDL97_094.XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_094.EN561, EPDL97_094.XS561, MyVariables.EnergyList.ToArray()).ToList());
            // 570 is the final series. XSINT522 now combines all 27 series, the same count as the
            // edge energies.
            InterpolateEPDL97_094.XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(InterpolateEPDL97_094.XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_094.EN570, EPDL97_094.XS570, MyVariables.EnergyList.ToArray()).ToList());
        }

        /// <summary>
        /// Appends the first grid value of each of the 27 subshell EN arrays and then 27 labels,
        /// without clearing either list. Position i of XrayEdgeEnergies and XrayEdgeLabels
        /// describes the same series, and a second call without ClearLists duplicates both sets.
        /// </summary>
        public static void GetXrayAbsorptionEnergies()
        {
            // Reads index 0 of each EN array. An empty array throws here, keeping the energies
            // already added and adding no labels at all.
            InterpolateEPDL97_094.XrayEdgeEnergies.Add(EPDL97_094.EN534[0]);
            InterpolateEPDL97_094.XrayEdgeEnergies.Add(EPDL97_094.EN535[0]);
            InterpolateEPDL97_094.XrayEdgeEnergies.Add(EPDL97_094.EN536[0]);
            InterpolateEPDL97_094.XrayEdgeEnergies.Add(EPDL97_094.EN537[0]);
            InterpolateEPDL97_094.XrayEdgeEnergies.Add(EPDL97_094.EN538[0]);
            InterpolateEPDL97_094.XrayEdgeEnergies.Add(EPDL97_094.EN539[0]);
            InterpolateEPDL97_094.XrayEdgeEnergies.Add(EPDL97_094.EN540[0]);
            InterpolateEPDL97_094.XrayEdgeEnergies.Add(EPDL97_094.EN541[0]);
            InterpolateEPDL97_094.XrayEdgeEnergies.Add(EPDL97_094.EN542[0]);
            InterpolateEPDL97_094.XrayEdgeEnergies.Add(EPDL97_094.EN543[0]);
            InterpolateEPDL97_094.XrayEdgeEnergies.Add(EPDL97_094.EN544[0]);
            InterpolateEPDL97_094.XrayEdgeEnergies.Add(EPDL97_094.EN545[0]);
            InterpolateEPDL97_094.XrayEdgeEnergies.Add(EPDL97_094.EN546[0]);
            InterpolateEPDL97_094.XrayEdgeEnergies.Add(EPDL97_094.EN547[0]);
            InterpolateEPDL97_094.XrayEdgeEnergies.Add(EPDL97_094.EN548[0]);
            InterpolateEPDL97_094.XrayEdgeEnergies.Add(EPDL97_094.EN549[0]);
            InterpolateEPDL97_094.XrayEdgeEnergies.Add(EPDL97_094.EN550[0]);
            InterpolateEPDL97_094.XrayEdgeEnergies.Add(EPDL97_094.EN551[0]);
            InterpolateEPDL97_094.XrayEdgeEnergies.Add(EPDL97_094.EN552[0]);
            InterpolateEPDL97_094.XrayEdgeEnergies.Add(EPDL97_094.EN553[0]);
            InterpolateEPDL97_094.XrayEdgeEnergies.Add(EPDL97_094.EN554[0]);
            InterpolateEPDL97_094.XrayEdgeEnergies.Add(EPDL97_094.EN555[0]);
            // EN556 gives index 22, pairing with the O7 label.
            InterpolateEPDL97_094.XrayEdgeEnergies.Add(EPDL97_094.EN556[0]);
            // EN559 comes next at index 23 and pairs with P1; EN560 and EN561 follow at 24 and 25
            // for P2 and P3.
            InterpolateEPDL97_094.XrayEdgeEnergies.Add(EPDL97_094.EN559[0]);
            InterpolateEPDL97_094.XrayEdgeEnergies.Add(EPDL97_094.EN560[0]);
            InterpolateEPDL97_094.XrayEdgeEnergies.Add(EPDL97_094.EN561[0]);
            // EN570 is index 26, the 27th and last energy, pairing with Q1.
            InterpolateEPDL97_094.XrayEdgeEnergies.Add(EPDL97_094.EN570[0]);

            // Labels give the subshell designation with its orbital in parentheses, for example K
            // with 1S1/2. They are appended below in the same order as the energies.
            string k = "K (1S1/2)";
            string l1 = "L1 (2S1/2)";
            string l2 = "L2 (2P1/2)";
            string l3 = "L3 (2P3/2)";
            string m1 = "M1 (3S1/2)";
            string m2 = "M2 (3P1/2)";
            string m3 = "M3 (3P3/2)";
            string m4 = "M4 (3D3/2)";
            string m5 = "M5 (3D5/2)";
            string n1 = "N1 (4S1/2)";
            string n2 = "N2 (4P1/2)";
            string n3 = "N3 (4P3/2)";
            string n4 = "N4 (4D3/2)";
            string n5 = "N5 (4D5/2)";
            string n6 = "N6 (4F5/2)";
            // K, L1 to L3, M1 to M5 and N1 to N7 cover positions 0 through 15, matching EN534
            // through EN549.
            string n7 = "N7 (4F7/2)";
            string o1 = "O1 (5S1/2)";
            string o2 = "O2 (5P1/2)";
            string o3 = "O3 (5P3/2)";
            string o4 = "O4 (5D3/2)";
            string o5 = "O5 (5D5/2)";
            string o6 = "O6 (5F5/2)";
            // O1 to O7 take positions 16 through 22, matching EN550 through EN556.
            string o7 = "O7 (5F7/2)";
            string p1 = "P1 (6S1/2)";
            string p2 = "P2 (6P1/2)";
            string p3 = "P3 (6P3/2)";
            // K (1), L (3), M (5), N (7), O (7), P (3) and Q (1) make 27 labels, matching the 27
            // energies.
            string q1 = "Q1 (7S1/2)";

            // Appending in this order keeps label i on energy i, so K pairs with EN534[0] at
            // position 0.
            InterpolateEPDL97_094.XrayEdgeLabels.Add(k);
            InterpolateEPDL97_094.XrayEdgeLabels.Add(l1);
            InterpolateEPDL97_094.XrayEdgeLabels.Add(l2);
            InterpolateEPDL97_094.XrayEdgeLabels.Add(l3);
            InterpolateEPDL97_094.XrayEdgeLabels.Add(m1);
            InterpolateEPDL97_094.XrayEdgeLabels.Add(m2);
            InterpolateEPDL97_094.XrayEdgeLabels.Add(m3);
            InterpolateEPDL97_094.XrayEdgeLabels.Add(m4);
            InterpolateEPDL97_094.XrayEdgeLabels.Add(m5);
            InterpolateEPDL97_094.XrayEdgeLabels.Add(n1);
            InterpolateEPDL97_094.XrayEdgeLabels.Add(n2);
            InterpolateEPDL97_094.XrayEdgeLabels.Add(n3);
            InterpolateEPDL97_094.XrayEdgeLabels.Add(n4);
            InterpolateEPDL97_094.XrayEdgeLabels.Add(n5);
            InterpolateEPDL97_094.XrayEdgeLabels.Add(n6);
            InterpolateEPDL97_094.XrayEdgeLabels.Add(n7);
            InterpolateEPDL97_094.XrayEdgeLabels.Add(o1);
            InterpolateEPDL97_094.XrayEdgeLabels.Add(o2);
            InterpolateEPDL97_094.XrayEdgeLabels.Add(o3);
            InterpolateEPDL97_094.XrayEdgeLabels.Add(o4);
            InterpolateEPDL97_094.XrayEdgeLabels.Add(o5);
            InterpolateEPDL97_094.XrayEdgeLabels.Add(o6);
            InterpolateEPDL97_094.XrayEdgeLabels.Add(o7);
            // P1 takes index 23, the position of EN559[0]; P2 and P3 at 24 and 25 match EN560 and
            // EN561.
            InterpolateEPDL97_094.XrayEdgeLabels.Add(p1);
            InterpolateEPDL97_094.XrayEdgeLabels.Add(p2);
            InterpolateEPDL97_094.XrayEdgeLabels.Add(p3);
            // Q1 ends the list at index 26, pairing with EN570[0]. Inserting a label here without
            // a matching energy would misalign later readers that index both lists together.
            InterpolateEPDL97_094.XrayEdgeLabels.Add(q1);


        }

        //***************
        //CLEAR LISTS
        //***************
        public static void ClearLists()
        {
            // Clears in place, so existing references to these lists see them emptied.
            InterpolateEPDL97_094.XSINT502.Clear();
            InterpolateEPDL97_094.XSINT504.Clear();
            InterpolateEPDL97_094.XSINT515.Clear();
            InterpolateEPDL97_094.XSINT517.Clear();
            InterpolateEPDL97_094.XSINT522.Clear();
            // Emptying both edge lists together keeps them the same length and lets
            // GetXrayAbsorptionEnergies be called again without duplicates.
            InterpolateEPDL97_094.XrayEdgeEnergies.Clear();
            InterpolateEPDL97_094.XrayEdgeLabels.Clear();
        }

    }
}
