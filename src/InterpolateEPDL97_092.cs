/*
 * Evaluates tables from EPDL97_092 at each energy in MyVariables.EnergyList through
 * MyMethodsInterpolation.LinearImplement and keeps the results in static lists shared with the
 * rest of the program, where entry i belongs to EnergyList[i]. InterpolateLinear must run before
 * GetXS501, which adds the five interpolated lists index by index into XSINT501.
 * GetXrayAbsorptionEnergies separately records the first energy of 29 tables, each beside a shell
 * label at the same index. ClearLists empties the interpolated and edge lists between runs, while
 * GetXS501 resets XSINT501 itself.
 */
using System.Collections.Generic;
using System.Linq;

namespace ObriTra
{
    /// <summary>
    /// Holds only static state and methods, so every caller reads and writes the same lists and the
    /// call order across the program decides what they contain.
    /// </summary>
    class InterpolateEPDL97_092
    {

        /// <summary>
        /// Each XSINT list is filled by InterpolateLinear with one value per energy in EnergyList,
        /// in the same order.
        /// </summary>
        public static List<double> XSINT502 = new List<double>();
        public static List<double> XSINT504 = new List<double>();
        public static List<double> XSINT515 = new List<double>();
        public static List<double> XSINT517 = new List<double>();
        /// <summary>
        /// Despite the number in its name, this list is built in InterpolateLinear from the EN534
        /// to EN570 tables, not from an EN522 table.
        /// </summary>
        public static List<double> XSINT522 = new List<double>();
        /// <summary>
        /// Parallel to XrayEdgeLabels: the energy at index i belongs to the label at index i.
        /// </summary>
        public static List<double> XrayEdgeEnergies = new List<double>();
        public static List<string> XrayEdgeLabels = new List<string>();


        /// <summary>
        /// Appends without clearing, so a second call without ClearLists in between doubles both
        /// lists while keeping energies and labels aligned.
        /// </summary>
        public static void GetXrayAbsorptionEnergies()
        {
            // Index [0] takes the first entry of each table, so every one of these tables must
            // hold at least one value or the call throws.
            XrayEdgeEnergies.Add(EPDL97_092.EN534[0]);
            XrayEdgeEnergies.Add(EPDL97_092.EN535[0]);
            XrayEdgeEnergies.Add(EPDL97_092.EN536[0]);
            XrayEdgeEnergies.Add(EPDL97_092.EN537[0]);
            XrayEdgeEnergies.Add(EPDL97_092.EN538[0]);
            XrayEdgeEnergies.Add(EPDL97_092.EN539[0]);
            XrayEdgeEnergies.Add(EPDL97_092.EN540[0]);
            XrayEdgeEnergies.Add(EPDL97_092.EN541[0]);
            XrayEdgeEnergies.Add(EPDL97_092.EN542[0]);
            XrayEdgeEnergies.Add(EPDL97_092.EN543[0]);
            XrayEdgeEnergies.Add(EPDL97_092.EN544[0]);
            XrayEdgeEnergies.Add(EPDL97_092.EN545[0]);
            XrayEdgeEnergies.Add(EPDL97_092.EN546[0]);
            XrayEdgeEnergies.Add(EPDL97_092.EN547[0]);
            XrayEdgeEnergies.Add(EPDL97_092.EN548[0]);
            XrayEdgeEnergies.Add(EPDL97_092.EN549[0]);
            XrayEdgeEnergies.Add(EPDL97_092.EN550[0]);
            XrayEdgeEnergies.Add(EPDL97_092.EN551[0]);
            XrayEdgeEnergies.Add(EPDL97_092.EN552[0]);
            XrayEdgeEnergies.Add(EPDL97_092.EN553[0]);
            XrayEdgeEnergies.Add(EPDL97_092.EN554[0]);
            XrayEdgeEnergies.Add(EPDL97_092.EN555[0]);
            XrayEdgeEnergies.Add(EPDL97_092.EN556[0]);
            XrayEdgeEnergies.Add(EPDL97_092.EN559[0]);
            XrayEdgeEnergies.Add(EPDL97_092.EN560[0]);
            XrayEdgeEnergies.Add(EPDL97_092.EN561[0]);
            XrayEdgeEnergies.Add(EPDL97_092.EN562[0]);
            XrayEdgeEnergies.Add(EPDL97_092.EN563[0]);
            // After this line there are 29 energies, and the 29 labels below keep the same order,
            // from K at index 0 to Q1 at index 28.
            XrayEdgeEnergies.Add(EPDL97_092.EN570[0]);

            // Labels must stay in the same order as the energies above; inserting or removing one
            // on either side shifts every later pairing.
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
            XrayEdgeLabels.Add("O4 (5D3/2)");
            XrayEdgeLabels.Add("O5 (5D5/2)");
            XrayEdgeLabels.Add("O6 (5F5/2)");
            XrayEdgeLabels.Add("O7 (5F7/2)");
            XrayEdgeLabels.Add("P1 (6S1/2)");
            XrayEdgeLabels.Add("P2 (6P1/2)");
            XrayEdgeLabels.Add("P3 (6P3/2)");
            XrayEdgeLabels.Add("P4 (6D3/2)");
            XrayEdgeLabels.Add("P5 (6D5/2)");
            XrayEdgeLabels.Add("Q1 (7S1/2)");

        }

        /// <summary>
        /// Not emptied by ClearLists; GetXS501 clears it at the start of each call instead.
        /// </summary>
        public static List<double> XSINT501 = new List<double>();


        /// <summary>
        /// Needs InterpolateLinear to have run against the current EnergyList. For example, with
        /// values 2, 1, 0, 0 and 3 at one index in the five lists, XSINT501 gets 6 there.
        /// </summary>
        public static void GetXS501()
        {
            // Clearing first makes repeated calls replace the results rather than append to them.
            XSINT501.Clear();

            // The loop bound comes from EnergyList, not from the five lists, so any list shorter
            // than EnergyList makes the indexing throw ArgumentOutOfRangeException.
            for (int enCounter = 0; enCounter < MyVariables.EnergyList.Count; enCounter++)
            {
                XSINT501.Add(XSINT502[enCounter] + XSINT504[enCounter] + XSINT515[enCounter] + XSINT517[enCounter] + XSINT522[enCounter]);
            }
        }

        /// <summary>
        /// Replaces each XSINT field with a new list object, so a reference to an earlier list held
        /// elsewhere keeps the old values. EnergyList is copied to an array on every call, so all
        /// results use the energies as they were when each line ran.
        /// </summary>
        public static void InterpolateLinear()
        {

            XSINT502 = MyMethodsInterpolation.LinearImplement(EPDL97_092.EN502, EPDL97_092.XS502, MyVariables.EnergyList.ToArray()).ToList();
            XSINT504 = MyMethodsInterpolation.LinearImplement(EPDL97_092.EN504, EPDL97_092.XS504, MyVariables.EnergyList.ToArray()).ToList();
            XSINT515 = MyMethodsInterpolation.LinearImplement(EPDL97_092.EN515, EPDL97_092.XS515, MyVariables.EnergyList.ToArray()).ToList();
            XSINT517 = MyMethodsInterpolation.LinearImplement(EPDL97_092.EN517, EPDL97_092.XS517, MyVariables.EnergyList.ToArray()).ToList();
            // Seeds XSINT522 with the EN534 table, the same first table that
            // GetXrayAbsorptionEnergies reads.
            XSINT522 = MyMethodsInterpolation.LinearImplement(EPDL97_092.EN534, EPDL97_092.XS534, MyVariables.EnergyList.ToArray()).ToList();

            // Each later line passes the running XSINT522 and one more table's result to
            // AddListSubToMain and stores the returned list as the new XSINT522.
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_092.EN535, EPDL97_092.XS535, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_092.EN536, EPDL97_092.XS536, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_092.EN537, EPDL97_092.XS537, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_092.EN538, EPDL97_092.XS538, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_092.EN539, EPDL97_092.XS539, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_092.EN540, EPDL97_092.XS540, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_092.EN541, EPDL97_092.XS541, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_092.EN542, EPDL97_092.XS542, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_092.EN543, EPDL97_092.XS543, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_092.EN544, EPDL97_092.XS544, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_092.EN545, EPDL97_092.XS545, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_092.EN546, EPDL97_092.XS546, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_092.EN547, EPDL97_092.XS547, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_092.EN548, EPDL97_092.XS548, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_092.EN549, EPDL97_092.XS549, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_092.EN550, EPDL97_092.XS550, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_092.EN551, EPDL97_092.XS551, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_092.EN552, EPDL97_092.XS552, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_092.EN553, EPDL97_092.XS553, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_092.EN554, EPDL97_092.XS554, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_092.EN555, EPDL97_092.XS555, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_092.EN556, EPDL97_092.XS556, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_092.EN559, EPDL97_092.XS559, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_092.EN560, EPDL97_092.XS560, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_092.EN561, EPDL97_092.XS561, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_092.EN562, EPDL97_092.XS562, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_092.EN563, EPDL97_092.XS563, MyVariables.EnergyList.ToArray()).ToList());
            // The last of 29 tables used for XSINT522; they are the same tables, in the same
            // order, whose first energies GetXrayAbsorptionEnergies records.
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_092.EN570, EPDL97_092.XS570, MyVariables.EnergyList.ToArray()).ToList());

        }

        /// <summary>
        /// Clear acts on whichever list objects the fields hold now, so after InterpolateLinear it
        /// empties the newest results and leaves older references held elsewhere unchanged.
        /// </summary>
        public static void ClearLists()
        {
            XSINT502.Clear();
            XSINT504.Clear();
            XSINT515.Clear();
            XSINT517.Clear();
            XSINT522.Clear();

            // Emptying both edge lists together keeps them aligned for the next
            // GetXrayAbsorptionEnergies call, which appends.
            XrayEdgeEnergies.Clear();
            XrayEdgeLabels.Clear();
        }
    }
}
