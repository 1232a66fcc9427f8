/*
 * Interpolates the tabulated cross-section tables of EPICS2017_089 onto the shared grid
 * MyVariables.EnergyList and keeps the results in public static lists for other code.
 * InterpolateLinear fills four component lists one to one. It builds XSINT522 from 27 tables,
 * seeding it with the first and then combining each further table into it. GetXS501 sums the five
 * lists at each grid point into XSINT501, so InterpolateLinear has to come first.
 * GetXrayAbsorptionEnergies pairs the first energy of each of the 27 tables with a shell label,
 * and ClearLists resets everything except XSINT501 between runs.
 */
using System.Collections.Generic;
using System.Linq;

namespace ObriTra
{
    /// <summary>
    /// Every field is static and public, so all callers read and overwrite one shared set of lists.
    /// </summary>
    class InterpolateEPICS2017_089
    {
        // Kermas Calc also requires XSINT501
        public static List<double> XSINT502 = new List<double>();
        public static List<double> XSINT504 = new List<double>();
        public static List<double> XSINT515 = new List<double>();
        public static List<double> XSINT517 = new List<double>();

        // involves sumation of ~27 lists 
        public static List<double> XSINT522 = new List<double>();

        /// <summary>
        /// Holds one energy per table combined into XSINT522, 27 in all, in the order the tables
        /// are read; position i matches position i of XrayEdgeLabels.
        /// </summary>
        public static List<double> XrayEdgeEnergies = new List<double>();
        /// <summary>
        /// Must end up the same length as XrayEdgeEnergies, 27 entries, since the two are read
        /// together by index.
        /// </summary>
        public static List<string> XrayEdgeLabels = new List<string>();
        /// <summary>
        /// Not emptied by ClearLists; GetXS501 clears and refills it on each call.
        /// </summary>
        public static List<double> XSINT501 = new List<double>();



        /// <summary>
        /// Adds the five interpolated lists element by element for every grid point. It relies on
        /// InterpolateLinear having run against the same MyVariables.EnergyList; if the grid grew
        /// since then, indexing past a component list's end throws ArgumentOutOfRangeException. An
        /// empty grid yields an empty XSINT501.
        /// </summary>
        public static void GetXS501()
        {
            // total cross section
            // computed as the sum of the interpolated component lists
            XSINT501.Clear();
            // The count comes from the grid, not from the component lists, which is why those
            // lists must cover every grid point.
            for (int i = 0; i < MyVariables.EnergyList.Count; i++)
            {
                // Example: components 0.4, 1.6, 0.0, 0.5 and 2.5 at one point add to 5.0.
                XSINT501.Add(XSINT502[i] + XSINT504[i] + XSINT515[i] + XSINT517[i] + XSINT522[i]);
            }
        }


        /// <summary>
        /// Every table pair is interpolated onto a new array copy of the grid, and the returned
        /// sequence becomes a brand-new List assigned to the field. Nothing is appended to existing
        /// contents, so a repeat call fully replaces the earlier results, and references taken
        /// before the call still point at the old lists.
        /// </summary>
        public static void InterpolateLinear()
        {
            // xsint502
            XSINT502 = MyMethodsInterpolation.LinearImplement
                (EPICS2017_089.EN502, EPICS2017_089.XS502, MyVariables.EnergyList.ToArray()).ToList();

            // xsint504
            XSINT504 = MyMethodsInterpolation.LinearImplement
                (EPICS2017_089.EN504, EPICS2017_089.XS504, MyVariables.EnergyList.ToArray()).ToList();

            // xsint515
            XSINT515 = MyMethodsInterpolation.LinearImplement
                (EPICS2017_089.EN515, EPICS2017_089.XS515, MyVariables.EnergyList.ToArray()).ToList();

            // xsint517
            XSINT517 = MyMethodsInterpolation.LinearImplement
                (EPICS2017_089.EN517, EPICS2017_089.XS517, MyVariables.EnergyList.ToArray()).ToList();

            // xsint522
            XSINT522 = MyMethodsInterpolation.LinearImplement
                (EPICS2017_089.EN534, EPICS2017_089.XS534, MyVariables.EnergyList.ToArray()).ToList();

            // Each block below passes the running XSINT522 and one newly interpolated table to
            // AddListSubToMain, then replaces XSINT522 with the returned list. With the
            // EN534/XS534 seed above, that is 27 tables.
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522,
                MyMethodsInterpolation.LinearImplement
                (EPICS2017_089.EN535, EPICS2017_089.XS535, MyVariables.EnergyList.ToArray()).ToList());

            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522,
                MyMethodsInterpolation.LinearImplement
                (EPICS2017_089.EN536, EPICS2017_089.XS536, MyVariables.EnergyList.ToArray()).ToList());

            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522,
                MyMethodsInterpolation.LinearImplement
                (EPICS2017_089.EN537, EPICS2017_089.XS537, MyVariables.EnergyList.ToArray()).ToList());

            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522,
                MyMethodsInterpolation.LinearImplement
                (EPICS2017_089.EN538, EPICS2017_089.XS538, MyVariables.EnergyList.ToArray()).ToList());

            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522,
                MyMethodsInterpolation.LinearImplement
                (EPICS2017_089.EN539, EPICS2017_089.XS539, MyVariables.EnergyList.ToArray()).ToList());

            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522,
                MyMethodsInterpolation.LinearImplement
                (EPICS2017_089.EN540, EPICS2017_089.XS540, MyVariables.EnergyList.ToArray()).ToList());

            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522,
                MyMethodsInterpolation.LinearImplement
                (EPICS2017_089.EN541, EPICS2017_089.XS541, MyVariables.EnergyList.ToArray()).ToList());

            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522,
                MyMethodsInterpolation.LinearImplement
                (EPICS2017_089.EN542, EPICS2017_089.XS542, MyVariables.EnergyList.ToArray()).ToList());

            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522,
                MyMethodsInterpolation.LinearImplement
                (EPICS2017_089.EN543, EPICS2017_089.XS543, MyVariables.EnergyList.ToArray()).ToList());

            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522,
                MyMethodsInterpolation.LinearImplement
                (EPICS2017_089.EN544, EPICS2017_089.XS544, MyVariables.EnergyList.ToArray()).ToList());

            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522,
                MyMethodsInterpolation.LinearImplement
                (EPICS2017_089.EN545, EPICS2017_089.XS545, MyVariables.EnergyList.ToArray()).ToList());

            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522,
                MyMethodsInterpolation.LinearImplement
                (EPICS2017_089.EN546, EPICS2017_089.XS546, MyVariables.EnergyList.ToArray()).ToList());

            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522,
                MyMethodsInterpolation.LinearImplement
                (EPICS2017_089.EN547, EPICS2017_089.XS547, MyVariables.EnergyList.ToArray()).ToList());

            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522,
                MyMethodsInterpolation.LinearImplement
                (EPICS2017_089.EN548, EPICS2017_089.XS548, MyVariables.EnergyList.ToArray()).ToList());

            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522,
                MyMethodsInterpolation.LinearImplement
                (EPICS2017_089.EN549, EPICS2017_089.XS549, MyVariables.EnergyList.ToArray()).ToList());

            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522,
                MyMethodsInterpolation.LinearImplement
                (EPICS2017_089.EN550, EPICS2017_089.XS550, MyVariables.EnergyList.ToArray()).ToList());

            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522,
                MyMethodsInterpolation.LinearImplement
                (EPICS2017_089.EN551, EPICS2017_089.XS551, MyVariables.EnergyList.ToArray()).ToList());

            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522,
                MyMethodsInterpolation.LinearImplement
                (EPICS2017_089.EN552, EPICS2017_089.XS552, MyVariables.EnergyList.ToArray()).ToList());

            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522,
                MyMethodsInterpolation.LinearImplement
                (EPICS2017_089.EN553, EPICS2017_089.XS553, MyVariables.EnergyList.ToArray()).ToList());

            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522,
                MyMethodsInterpolation.LinearImplement
                (EPICS2017_089.EN554, EPICS2017_089.XS554, MyVariables.EnergyList.ToArray()).ToList());

            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522,
                MyMethodsInterpolation.LinearImplement
                (EPICS2017_089.EN559, EPICS2017_089.XS559, MyVariables.EnergyList.ToArray()).ToList());

            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522,
                MyMethodsInterpolation.LinearImplement
                (EPICS2017_089.EN560, EPICS2017_089.XS560, MyVariables.EnergyList.ToArray()).ToList());

            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522,
                MyMethodsInterpolation.LinearImplement
                (EPICS2017_089.EN561, EPICS2017_089.XS561, MyVariables.EnergyList.ToArray()).ToList());

            // This table and the next (562 and 563) appear in this class's sequence but not in
            // InterpolateEPICS2017_088; GetXrayAbsorptionEnergies includes them too, so both
            // methods read the same 27 tables.
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522,
                MyMethodsInterpolation.LinearImplement
                (EPICS2017_089.EN562, EPICS2017_089.XS562, MyVariables.EnergyList.ToArray()).ToList());

            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522,
                MyMethodsInterpolation.LinearImplement
                (EPICS2017_089.EN563, EPICS2017_089.XS563, MyVariables.EnergyList.ToArray()).ToList());

            // Final table; XSINT522 is complete after this assignment and ready for GetXS501.
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522,
                MyMethodsInterpolation.LinearImplement
                (EPICS2017_089.EN570, EPICS2017_089.XS570, MyVariables.EnergyList.ToArray()).ToList());


        }


        /// <summary>
        /// Appends to both lists without emptying them, so ClearLists has to run before a repeat
        /// call, or every entry appears twice. Reading index [0] throws if any of these energy
        /// tables is empty.
        /// </summary>
        public static void GetXrayAbsorptionEnergies()
        {
            // The first tabulated energy of each table is used as its edge energy; this one pairs
            // with the first label, "K (1S1/2)".
            XrayEdgeEnergies.Add(EPICS2017_089.EN534[0]);

            XrayEdgeEnergies.Add(EPICS2017_089.EN535[0]);

            XrayEdgeEnergies.Add(EPICS2017_089.EN536[0]);

            XrayEdgeEnergies.Add(EPICS2017_089.EN537[0]);

            XrayEdgeEnergies.Add(EPICS2017_089.EN538[0]);

            XrayEdgeEnergies.Add(EPICS2017_089.EN539[0]);

            XrayEdgeEnergies.Add(EPICS2017_089.EN540[0]);

            XrayEdgeEnergies.Add(EPICS2017_089.EN541[0]);

            XrayEdgeEnergies.Add(EPICS2017_089.EN542[0]);

            XrayEdgeEnergies.Add(EPICS2017_089.EN543[0]);

            XrayEdgeEnergies.Add(EPICS2017_089.EN544[0]);

            XrayEdgeEnergies.Add(EPICS2017_089.EN545[0]);

            XrayEdgeEnergies.Add(EPICS2017_089.EN546[0]);

            XrayEdgeEnergies.Add(EPICS2017_089.EN547[0]);

            XrayEdgeEnergies.Add(EPICS2017_089.EN548[0]);

            XrayEdgeEnergies.Add(EPICS2017_089.EN549[0]);

            XrayEdgeEnergies.Add(EPICS2017_089.EN550[0]);

            XrayEdgeEnergies.Add(EPICS2017_089.EN551[0]);

            XrayEdgeEnergies.Add(EPICS2017_089.EN552[0]);

            XrayEdgeEnergies.Add(EPICS2017_089.EN553[0]);

            XrayEdgeEnergies.Add(EPICS2017_089.EN554[0]);

            XrayEdgeEnergies.Add(EPICS2017_089.EN559[0]);

            XrayEdgeEnergies.Add(EPICS2017_089.EN560[0]);

            XrayEdgeEnergies.Add(EPICS2017_089.EN561[0]);

            // The energies from EN562 and EN563 pair with the labels "P4 (6D3/2)" and "P5 (6D5/2)"
            // further down.
            XrayEdgeEnergies.Add(EPICS2017_089.EN562[0]);

            XrayEdgeEnergies.Add(EPICS2017_089.EN563[0]);

            // The 27th energy, matched with the last label, "Q1 (7S1/2)".
            XrayEdgeEnergies.Add(EPICS2017_089.EN570[0]);

            // labels

            XrayEdgeLabels.Add("K (1S1/2)");
            // Label i is meant for energy i above: EN535 gets L1, EN536 gets L2, continuing
            // through EN559 to EN563 for P1 to P5. Reordering either block alone breaks the
            // pairing.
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
            XrayEdgeLabels.Add("P2 (6P1/2)");
            XrayEdgeLabels.Add("P3 (6P3/2)");
            XrayEdgeLabels.Add("P4 (6D3/2)");
            XrayEdgeLabels.Add("P5 (6D5/2)");
            // Last of the 27 labels, aligned with EN570.
            XrayEdgeLabels.Add("Q1 (7S1/2)");


        }


        /// <summary>
        /// Empties the seven lists that InterpolateLinear and GetXrayAbsorptionEnergies fill,
        /// acting on whichever list objects the fields hold at that moment.
        /// </summary>
        public static void ClearLists()
        {
            XSINT502.Clear();
            XSINT504.Clear();
            XSINT515.Clear();
            XSINT517.Clear();
            XSINT522.Clear();
            // Without clearing these two, the next GetXrayAbsorptionEnergies call would append a
            // second set of 27 entries.
            XrayEdgeEnergies.Clear();
            XrayEdgeLabels.Clear();
        }
    }
}
