/*
 * Does the same work for the EPDL97_068 tables. InterpolateLinear interpolates each table onto
 * MyVariables.EnergyList, with twenty tables combined into XSINT522. GetXS501 totals the five
 * resulting lists. GetXrayAbsorptionEnergies collects the first energy of each of those twenty
 * tables with a label. The state lives in public static fields shared by every caller, so the
 * order of calls matters: interpolate, then sum, and clear before repeating the edge collection.
 */
using System.Collections.Generic;
using System.Linq;


namespace ObriTra
{
    class InterpolateEPDL97_068
    { 
        /// <summary>
        /// Each XSINT list lines up index by index with EnergyList once InterpolateLinear has run.
        /// </summary>
        public static List<double> XSINT502 = new List<double>(); //127
        public static List<double> XSINT504 = new List<double>(); //131
        public static List<double> XSINT515 = new List<double>(); //152
        public static List<double> XSINT517 = new List<double>(); //156
        /// <summary>
        /// The only list here built from more than one table.
        /// </summary>
        public static List<double> XSINT522 = new List<double>(); //187

        /// <summary>
        /// These two lists stay parallel: the label at an index names the energy at that index.
        /// </summary>
        public static List<double> XrayEdgeEnergies = new List<double>(); //Xray edge energies
        public static List<string> XrayEdgeLabels = new List<string>(); //Xray edge labels


        /// <summary>
        /// Stays empty until GetXS501 runs.
        /// </summary>
        public static List<double> XSINT501 = new List<double>(); //1003

        /// <summary>
        /// Element-wise sum of the five interpolated lists, so it must follow InterpolateLinear.
        /// </summary>
        public static void GetXS501()
        {
            // Without this Clear, each call would append another EnergyList.Count entries after
            // the previous totals.
            XSINT501.Clear();
            // Each XSINT list is indexed up to EnergyList.Count - 1, so a list shorter than the
            // grid throws ArgumentOutOfRangeException.
            for (int i = 0; i < MyVariables.EnergyList.Count; i++)
            {
                // For example, 4, 0, 1, 0.5 and 2.5 at an index sum to 8 there.
                XSINT501.Add(XSINT502[i] + XSINT504[i] + XSINT515[i] + XSINT517[i] + XSINT522[i]);
            }
        }

        /// <summary>
        /// Every field is reassigned to a new list, so callers holding a reference to an old list
        /// keep the old values.
        /// </summary>
        public static void InterpolateLinear()
        { 
            // A fresh copy of EnergyList is made for each call to LinearImplement, paired with
            // this table's energies EN502 and values XS502.
            XSINT502 = MyMethodsInterpolation.LinearImplement(EPDL97_068.EN502, EPDL97_068.XS502, MyVariables.EnergyList.ToArray()).ToList(); //CS

            XSINT504 = MyMethodsInterpolation.LinearImplement(EPDL97_068.EN504, EPDL97_068.XS504, MyVariables.EnergyList.ToArray()).ToList(); //IC

            XSINT515 = MyMethodsInterpolation.LinearImplement(EPDL97_068.EN515, EPDL97_068.XS515, MyVariables.EnergyList.ToArray()).ToList();

            XSINT517 = MyMethodsInterpolation.LinearImplement(EPDL97_068.EN517, EPDL97_068.XS517, MyVariables.EnergyList.ToArray()).ToList();

            // Plain assignment restarts XSINT522 from the 534 table alone, discarding anything
            // from a previous run.
            XSINT522 = MyMethodsInterpolation.LinearImplement(EPDL97_068.EN534, EPDL97_068.XS534, MyVariables.EnergyList.ToArray()).ToList();

            // The running XSINT522 and the newly interpolated table go to AddListSubToMain, and
            // its result replaces XSINT522. This repeats for 536 through 552 and ends with 559.
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_068.EN535, EPDL97_068.XS535, MyVariables.EnergyList.ToArray()).ToList());

            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_068.EN536, EPDL97_068.XS536, MyVariables.EnergyList.ToArray()).ToList());

            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_068.EN537, EPDL97_068.XS537, MyVariables.EnergyList.ToArray()).ToList());

            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_068.EN538, EPDL97_068.XS538, MyVariables.EnergyList.ToArray()).ToList());

            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_068.EN539, EPDL97_068.XS539, MyVariables.EnergyList.ToArray()).ToList());

            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_068.EN540, EPDL97_068.XS540, MyVariables.EnergyList.ToArray()).ToList());

            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_068.EN541, EPDL97_068.XS541, MyVariables.EnergyList.ToArray()).ToList());

            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_068.EN542, EPDL97_068.XS542, MyVariables.EnergyList.ToArray()).ToList());

            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_068.EN543, EPDL97_068.XS543, MyVariables.EnergyList.ToArray()).ToList());

            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_068.EN544, EPDL97_068.XS544, MyVariables.EnergyList.ToArray()).ToList());

            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_068.EN545, EPDL97_068.XS545, MyVariables.EnergyList.ToArray()).ToList());

            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_068.EN546, EPDL97_068.XS546, MyVariables.EnergyList.ToArray()).ToList());

            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_068.EN547, EPDL97_068.XS547, MyVariables.EnergyList.ToArray()).ToList());

            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_068.EN548, EPDL97_068.XS548, MyVariables.EnergyList.ToArray()).ToList());

            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_068.EN549, EPDL97_068.XS549, MyVariables.EnergyList.ToArray()).ToList());

            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_068.EN550, EPDL97_068.XS550, MyVariables.EnergyList.ToArray()).ToList());

            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_068.EN551, EPDL97_068.XS551, MyVariables.EnergyList.ToArray()).ToList());

            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_068.EN552, EPDL97_068.XS552, MyVariables.EnergyList.ToArray()).ToList());

            // The twentieth and last table folded in, matching the last edge energy read below.
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_068.EN559, EPDL97_068.XS559, MyVariables.EnergyList.ToArray()).ToList());
        }
         
        /// <summary>
        /// Records the lowest-index energy of each table combined into XSINT522, in the same order,
        /// then adds the twenty labels.
        /// </summary>
        public static void GetXrayAbsorptionEnergies()
        {
            // Index 0 is read directly, so any table with no entries throws.
            XrayEdgeEnergies.Add(EPDL97_068.EN534[0]);
            XrayEdgeEnergies.Add(EPDL97_068.EN535[0]);
            XrayEdgeEnergies.Add(EPDL97_068.EN536[0]);
            XrayEdgeEnergies.Add(EPDL97_068.EN537[0]);
            XrayEdgeEnergies.Add(EPDL97_068.EN538[0]);
            XrayEdgeEnergies.Add(EPDL97_068.EN539[0]);
            XrayEdgeEnergies.Add(EPDL97_068.EN540[0]);
            XrayEdgeEnergies.Add(EPDL97_068.EN541[0]);
            XrayEdgeEnergies.Add(EPDL97_068.EN542[0]);
            XrayEdgeEnergies.Add(EPDL97_068.EN543[0]);
            XrayEdgeEnergies.Add(EPDL97_068.EN544[0]);
            XrayEdgeEnergies.Add(EPDL97_068.EN545[0]);
            XrayEdgeEnergies.Add(EPDL97_068.EN546[0]);
            XrayEdgeEnergies.Add(EPDL97_068.EN547[0]);
            XrayEdgeEnergies.Add(EPDL97_068.EN548[0]);
            XrayEdgeEnergies.Add(EPDL97_068.EN549[0]);
            XrayEdgeEnergies.Add(EPDL97_068.EN550[0]);
            XrayEdgeEnergies.Add(EPDL97_068.EN551[0]);
            XrayEdgeEnergies.Add(EPDL97_068.EN552[0]);
            // The label for this last energy is the last label added.
            XrayEdgeEnergies.Add(EPDL97_068.EN559[0]);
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
        /// Run before a repeated GetXrayAbsorptionEnergies, because that method appends and would
        /// otherwise duplicate all twenty pairs.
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
