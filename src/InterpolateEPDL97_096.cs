/*
 * Does the same job for the tables in EPDL97_096, resampling them onto MyVariables.EnergyList and
 * summing them per grid point. InterpolateLinear fills XSINT502, XSINT504, XSINT515 and XSINT517
 * from one table each, and it folds 29 tables, 534 through 570, into XSINT522. GetXS501 relies on
 * those five lists being current for the grid and adds them into XSINT501.
 * GetXrayAbsorptionEnergies records the starting energy and a shell label for each of the 29
 * tables, and ClearLists resets the shared lists before another element is processed.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace ObriTra
{
    /// <summary>
    /// All state is static and shared. A caller reading these lists sees whatever the most recent
    /// InterpolateLinear, GetXS501 or GetXrayAbsorptionEnergies call left there.
    /// </summary>
    class InterpolateEPDL97_096
    {

        /// <summary>
        /// These four lists each hold a single table resampled onto the grid. InterpolateLinear
        /// replaces the list objects outright instead of refilling them, so any reference held from
        /// before a run goes stale.
        /// </summary>
        public static List<double> XSINT502 = new List<double>();
        public static List<double> XSINT504 = new List<double>();
        public static List<double> XSINT515 = new List<double>();
        public static List<double> XSINT517 = new List<double>();
        /// <summary>
        /// Running combination of all 29 tables from 534 to 570. Only its final value after
        /// InterpolateLinear is meaningful.
        /// </summary>
        public static List<double> XSINT522 = new List<double>();

        /// <summary>
        /// Parallel to XrayEdgeLabels by index and filled in the same pass, so their counts stay
        /// equal (29 each) only while both are appended and cleared together.
        /// </summary>
        public static List<double> XrayEdgeEnergies = new List<double>();
        public static List<string> XrayEdgeLabels = new List<string>();
        /// <summary>
        /// Result of GetXS501. ClearLists does not touch it; GetXS501 clears it at its own start.
        /// </summary>
        public static List<double> XSINT501 = new List<double>();

        /// <summary>
        /// Adds the five component lists at each grid index. For example, with values 1.5, 0.2,
        /// 0.3, 0.0 and 4.0 at index 0, XSINT501[0] is 6.0. If the grid changed after
        /// InterpolateLinear ran, the component lists may be too short and the indexing throws.
        /// </summary>
        public static void GetXS501() //add for the total XS
        {
            // Without this, a second call would leave the old totals in front of the new ones.
            XSINT501.Clear();

            // The loop length comes from EnergyList.Count. An empty grid gives an empty XSINT501,
            // while a grid longer than the component lists fails part way through.
            for (int i = 0; i < MyVariables.EnergyList.Count; i++)
            {
                //These are the different individual components contributing to XCOM hypothetical values in barns.
                XSINT501.Add
                    (
                      XSINT502[i] +
                      XSINT504[i] +
                      XSINT515[i] +
                      XSINT517[i] +
                      XSINT522[i]
                     );
            }
        }

        /// <summary>
        /// Each table pair is interpolated linearly onto an array copy of MyVariables.EnergyList,
        /// so the results are meant to share the grid's order and length.
        /// </summary>
        public static void InterpolateLinear()
        {
            XSINT502 = MyMethodsInterpolation.LinearImplement(EPDL97_096.EN502, EPDL97_096.XS502, MyVariables.EnergyList.ToArray()).ToList();
            XSINT504 = MyMethodsInterpolation.LinearImplement(EPDL97_096.EN504, EPDL97_096.XS504, MyVariables.EnergyList.ToArray()).ToList();
            XSINT515 = MyMethodsInterpolation.LinearImplement(EPDL97_096.EN515, EPDL97_096.XS515, MyVariables.EnergyList.ToArray()).ToList();
            XSINT517 = MyMethodsInterpolation.LinearImplement(EPDL97_096.EN517, EPDL97_096.XS517, MyVariables.EnergyList.ToArray()).ToList();
            // Seeds XSINT522 with table 534. Every following line adds another table onto it, so
            // this line must come before them.
            XSINT522 = MyMethodsInterpolation.LinearImplement(EPDL97_096.EN534, EPDL97_096.XS534, MyVariables.EnergyList.ToArray()).ToList();

            // AddListSubToMain merges the current XSINT522 with the next interpolated table, and
            // the returned list becomes the new XSINT522. Tables 557, 558 and 564 to 569 are not
            // included.
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_096.EN535, EPDL97_096.XS535, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_096.EN536, EPDL97_096.XS536, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_096.EN537, EPDL97_096.XS537, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_096.EN538, EPDL97_096.XS538, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_096.EN539, EPDL97_096.XS539, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_096.EN540, EPDL97_096.XS540, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_096.EN541, EPDL97_096.XS541, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_096.EN542, EPDL97_096.XS542, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_096.EN543, EPDL97_096.XS543, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_096.EN544, EPDL97_096.XS544, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_096.EN545, EPDL97_096.XS545, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_096.EN546, EPDL97_096.XS546, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_096.EN547, EPDL97_096.XS547, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_096.EN548, EPDL97_096.XS548, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_096.EN549, EPDL97_096.XS549, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_096.EN550, EPDL97_096.XS550, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_096.EN551, EPDL97_096.XS551, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_096.EN552, EPDL97_096.XS552, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_096.EN553, EPDL97_096.XS553, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_096.EN554, EPDL97_096.XS554, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_096.EN555, EPDL97_096.XS555, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_096.EN556, EPDL97_096.XS556, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_096.EN559, EPDL97_096.XS559, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_096.EN560, EPDL97_096.XS560, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_096.EN561, EPDL97_096.XS561, MyVariables.EnergyList.ToArray()).ToList());
            // Tables 562 and 563 take part here, giving 29 contributions in total; they match the
            // P4 and P5 entries in GetXrayAbsorptionEnergies.
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_096.EN562, EPDL97_096.XS562, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_096.EN563, EPDL97_096.XS563, MyVariables.EnergyList.ToArray()).ToList());
            // Table 570 closes the sum, matching the final Q1 entry in the edge lists.
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_096.EN570, EPDL97_096.XS570, MyVariables.EnergyList.ToArray()).ToList());
        }

        /// <summary>
        /// Appends the first energy of each of the 29 tables combined into XSINT522, together with
        /// a shell label, in the same order. Nothing is cleared here, so calling it twice without
        /// ClearLists doubles both lists.
        /// </summary>
        public static void GetXrayAbsorptionEnergies()
        {
            // Reads element 0 of each table as its starting energy, which throws if a table is
            // empty. The table order must line up with the label order below.
            XrayEdgeEnergies.Add(EPDL97_096.EN534[0]);
            XrayEdgeEnergies.Add(EPDL97_096.EN535[0]);
            XrayEdgeEnergies.Add(EPDL97_096.EN536[0]);
            XrayEdgeEnergies.Add(EPDL97_096.EN537[0]);
            XrayEdgeEnergies.Add(EPDL97_096.EN538[0]);
            XrayEdgeEnergies.Add(EPDL97_096.EN539[0]);
            XrayEdgeEnergies.Add(EPDL97_096.EN540[0]);
            XrayEdgeEnergies.Add(EPDL97_096.EN541[0]);
            XrayEdgeEnergies.Add(EPDL97_096.EN542[0]);
            XrayEdgeEnergies.Add(EPDL97_096.EN543[0]);
            XrayEdgeEnergies.Add(EPDL97_096.EN544[0]);
            XrayEdgeEnergies.Add(EPDL97_096.EN545[0]);
            XrayEdgeEnergies.Add(EPDL97_096.EN546[0]);
            XrayEdgeEnergies.Add(EPDL97_096.EN547[0]);
            XrayEdgeEnergies.Add(EPDL97_096.EN548[0]);
            XrayEdgeEnergies.Add(EPDL97_096.EN549[0]);
            XrayEdgeEnergies.Add(EPDL97_096.EN550[0]);
            XrayEdgeEnergies.Add(EPDL97_096.EN551[0]);
            XrayEdgeEnergies.Add(EPDL97_096.EN552[0]);
            XrayEdgeEnergies.Add(EPDL97_096.EN553[0]);
            XrayEdgeEnergies.Add(EPDL97_096.EN554[0]);
            XrayEdgeEnergies.Add(EPDL97_096.EN555[0]);
            XrayEdgeEnergies.Add(EPDL97_096.EN556[0]);
            XrayEdgeEnergies.Add(EPDL97_096.EN559[0]);
            XrayEdgeEnergies.Add(EPDL97_096.EN560[0]);
            XrayEdgeEnergies.Add(EPDL97_096.EN561[0]);
            XrayEdgeEnergies.Add(EPDL97_096.EN562[0]);
            XrayEdgeEnergies.Add(EPDL97_096.EN563[0]);
            XrayEdgeEnergies.Add(EPDL97_096.EN570[0]);

            // There are 29 labels, K through Q1, including P4 and P5 for tables 562 and 563, so
            // XrayEdgeLabels[i] describes XrayEdgeEnergies[i].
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
        /// Resets the component and edge lists for the next run. The edge lists depend on this,
        /// because GetXrayAbsorptionEnergies only appends to them.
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
