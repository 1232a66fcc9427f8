/*
 * Linearly interpolates the cross-section tables held by EPDL97_085 onto the shared grid
 * MyVariables.EnergyList and keeps the results in static lists indexed like that grid.
 * InterpolateLinear fills the XSINT502, XSINT504, XSINT515, XSINT517 and XSINT522 lists. GetXS501
 * must run after it, because it sums those lists point by point into XSINT501.
 * GetXrayAbsorptionEnergies separately collects the first energy of each of 24 tables, each paired
 * with a shell label. All state is static and shared by every caller, and ClearLists empties most
 * of it before another run.
 */
using System.Collections.Generic;
using System.Linq;

namespace ObriTra
{
    /// <summary>
    /// Holds no instance state: every member is static, so any two callers working with this data
    /// set read and overwrite the same lists.
    /// </summary>
    class InterpolateEPDL97_085
    {
         /// <summary>
         /// InterpolateLinear replaces each XSINT list with a new list object, so a reference taken
         /// before that call still points at the old values afterwards.
         /// </summary>
         public static List<double> XSINT502 = new List<double>();
        public static List<double> XSINT504 = new List<double>();

        public static List<double> XSINT515 = new List<double>();
        public static List<double> XSINT517 = new List<double>();

        public static List<double> XSINT522 = new List<double>();
        /// <summary>
        /// Entry i of XrayEdgeEnergies belongs with entry i of XrayEdgeLabels, because
        /// GetXrayAbsorptionEnergies fills both in the same order.
        /// </summary>
        public static List<double> XrayEdgeEnergies = new List<double>();
        public static List<string> XrayEdgeLabels = new List<string>();


        /// <summary>
        /// Point-by-point sum of the five interpolated lists, built only by GetXS501.
        /// </summary>
        public static List<double> XSINT501 = new List<double>(); 


        /// <summary>
        /// Needs InterpolateLinear to have run against the current EnergyList. It reads index i of
        /// all five lists for every grid point, and the list indexer throws if any list is shorter
        /// than the grid. Example: values 2.0, 1.0, 0.5, 0.0 and 10.0 at one grid point give 13.5
        /// at that index.
        /// </summary>
        public static void GetXS501()
        {
            // Cleared first so that a repeated call rebuilds the sum instead of appending a second
            // copy after the first.
            XSINT501.Clear();
            for (int i = 0; i < MyVariables.EnergyList.Count; i++)
            {
                XSINT501.Add(XSINT502[i] + XSINT504[i] + XSINT515[i] + XSINT517[i] + XSINT522[i]);
            }

        }

        public static void InterpolateLinear()
        {
            // Every call passes the same EnergyList as target points, so all five results line up
            // index by index with the grid and with each other.
            XSINT502 = MyMethodsInterpolation.LinearImplement(EPDL97_085.EN502, EPDL97_085.XS502, MyVariables.EnergyList.ToArray()).ToList();
            XSINT504 = MyMethodsInterpolation.LinearImplement(EPDL97_085.EN504, EPDL97_085.XS504, MyVariables.EnergyList.ToArray()).ToList();

            XSINT515 = MyMethodsInterpolation.LinearImplement(EPDL97_085.EN515, EPDL97_085.XS515, MyVariables.EnergyList.ToArray()).ToList();
            XSINT517 = MyMethodsInterpolation.LinearImplement(EPDL97_085.EN517, EPDL97_085.XS517, MyVariables.EnergyList.ToArray()).ToList();

            // XSINT522 starts from the EN534/XS534 table alone. Each following line interpolates
            // the next table onto the same grid, passes it with the running list to
            // AddListSubToMain, and stores what that returns. The tables run from EN534 to EN554
            // and then EN559 to EN561, in that order.
            XSINT522 = MyMethodsInterpolation.LinearImplement(EPDL97_085.EN534, EPDL97_085.XS534, MyVariables.EnergyList.ToArray()).ToList();
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_085.EN535, EPDL97_085.XS535, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_085.EN536, EPDL97_085.XS536, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_085.EN537, EPDL97_085.XS537, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_085.EN538, EPDL97_085.XS538, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_085.EN539, EPDL97_085.XS539, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_085.EN540, EPDL97_085.XS540, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_085.EN541, EPDL97_085.XS541, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_085.EN542, EPDL97_085.XS542, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_085.EN543, EPDL97_085.XS543, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_085.EN544, EPDL97_085.XS544, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_085.EN545, EPDL97_085.XS545, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_085.EN546, EPDL97_085.XS546, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_085.EN547, EPDL97_085.XS547, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_085.EN548, EPDL97_085.XS548, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_085.EN549, EPDL97_085.XS549, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_085.EN550, EPDL97_085.XS550, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_085.EN551, EPDL97_085.XS551, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_085.EN552, EPDL97_085.XS552, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_085.EN553, EPDL97_085.XS553, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_085.EN554, EPDL97_085.XS554, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_085.EN559, EPDL97_085.XS559, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_085.EN560, EPDL97_085.XS560, MyVariables.EnergyList.ToArray()).ToList());
            // This is the last of the 24 tables. The same tables, in the same order, supply the
            // edge energies in GetXrayAbsorptionEnergies.
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_085.EN561, EPDL97_085.XS561, MyVariables.EnergyList.ToArray()).ToList());
        }

        /// <summary>
        /// Appends without clearing, so a second call without ClearLists in between leaves every
        /// energy and label twice. Element [0] of each table is taken as its edge energy, so
        /// indexing an empty table throws.
        /// </summary>
        public static void GetXrayAbsorptionEnergies()
        {
            XrayEdgeEnergies.Add(EPDL97_085.EN534[0]);
            XrayEdgeEnergies.Add(EPDL97_085.EN535[0]);
            XrayEdgeEnergies.Add(EPDL97_085.EN536[0]);
            XrayEdgeEnergies.Add(EPDL97_085.EN537[0]);
            XrayEdgeEnergies.Add(EPDL97_085.EN538[0]);
            XrayEdgeEnergies.Add(EPDL97_085.EN539[0]);
            XrayEdgeEnergies.Add(EPDL97_085.EN540[0]);
            XrayEdgeEnergies.Add(EPDL97_085.EN541[0]);
            XrayEdgeEnergies.Add(EPDL97_085.EN542[0]);
            XrayEdgeEnergies.Add(EPDL97_085.EN543[0]);
            XrayEdgeEnergies.Add(EPDL97_085.EN544[0]);
            XrayEdgeEnergies.Add(EPDL97_085.EN545[0]);
            XrayEdgeEnergies.Add(EPDL97_085.EN546[0]);
            XrayEdgeEnergies.Add(EPDL97_085.EN547[0]);
            XrayEdgeEnergies.Add(EPDL97_085.EN548[0]);
            XrayEdgeEnergies.Add(EPDL97_085.EN549[0]);
            XrayEdgeEnergies.Add(EPDL97_085.EN550[0]);
            XrayEdgeEnergies.Add(EPDL97_085.EN551[0]);
            XrayEdgeEnergies.Add(EPDL97_085.EN552[0]);
            XrayEdgeEnergies.Add(EPDL97_085.EN553[0]);
            XrayEdgeEnergies.Add(EPDL97_085.EN554[0]);
            // The numbering jumps here from EN554 to EN559. The label list makes the matching step
            // from "O5 (5D5/2)" to "P1 (6S1/2)", which keeps the 24 energies and 24 labels paired
            // by position.
            XrayEdgeEnergies.Add(EPDL97_085.EN559[0]);
            XrayEdgeEnergies.Add(EPDL97_085.EN560[0]);
            XrayEdgeEnergies.Add(EPDL97_085.EN561[0]);

            // Labels follow the energy order: EN534 pairs with "K (1S1/2)", EN535 with "L1
            // (2S1/2)", and so on. That gives 9 K to M labels, 7 N, 5 O and 3 P, 24 in all.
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

            XrayEdgeLabels.Add("P1 (6S1/2)");
            XrayEdgeLabels.Add("P2 (6P1/2)");
            XrayEdgeLabels.Add("P3 (6P3/2)");

        }

        /// <summary>
        /// Empties the five interpolated lists and both edge lists so a later run starts from
        /// nothing. XSINT501 is not touched here, but GetXS501 clears it itself on every call.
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
