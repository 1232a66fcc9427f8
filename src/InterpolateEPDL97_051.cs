/*
 * Interpolates the tables of EPDL97_051 onto the shared grid MyVariables.EnergyList and stores the
 * results in public static lists. InterpolateLinear must run first to fill the five XSINT lists,
 * and GetXS501 then adds them index by index into XSINT501. GetXrayAbsorptionEnergies
 * independently collects the first energy of seventeen tables alongside matching labels.
 * ClearLists resets the interpolated and edge lists so that another load starts empty.
 */
using System.Collections.Generic;
using System.Linq;

namespace ObriTra
{
    class InterpolateEPDL97_051
    {
        /// <summary>
        /// After InterpolateLinear, each of these lists has one value per grid energy. That method
        /// assigns fresh list objects, so a reference taken earlier goes stale.
        /// </summary>
        public static List<double> XSINT502 = new List<double>();
        public static List<double> XSINT504 = new List<double>();
        public static List<double> XSINT515 = new List<double>();
        public static List<double> XSINT517 = new List<double>();
        public static List<double> XSINT522 = new List<double>();
        /// <summary>
        /// Entries in XrayEdgeEnergies and XrayEdgeLabels match by index, so the two lists must
        /// grow in step.
        /// </summary>
        public static List<double> XrayEdgeEnergies = new List<double>();
        public static List<string> XrayEdgeLabels = new List<string>();

        /// <summary>
        /// GetXS501 is the only writer of this list and empties it before each fill; ClearLists
        /// does not touch it.
        /// </summary>
        public static List<double> XSINT501 = new List<double>();

        public static void GetXS501()
        {
            // Without this clear, a second call would append a second set of totals after the
            // first.
            XSINT501.Clear();

            // The count comes from the grid, so each XSINT list must be at least as long as the
            // grid. If the lists are still empty while the grid is not, indexing throws
            // ArgumentOutOfRangeException.
            for (int i = 0; i < MyVariables.EnergyList.Count; i++)
            {
                // The five values at the same index are added: values 0.5, 1, 2, 0 and 1.5 give 5
                // at that index.
                XSINT501.Add(XSINT502[i] +
                             XSINT504[i] +
                             XSINT515[i] +
                             XSINT517[i] +
                             XSINT522[i]);
            }
        }

        public static void InterpolateLinear()
        {
            // Each table is linearly interpolated from its own energy and value arrays onto the
            // grid, and the returned array is turned into a new list that overwrites the field.
            XSINT502 = MyMethodsInterpolation.LinearImplement(EPDL97_051.EN502, EPDL97_051.XS502, MyVariables.EnergyList.ToArray()).ToList();
            XSINT504 = MyMethodsInterpolation.LinearImplement(EPDL97_051.EN504, EPDL97_051.XS504, MyVariables.EnergyList.ToArray()).ToList();
            XSINT515 = MyMethodsInterpolation.LinearImplement(EPDL97_051.EN515, EPDL97_051.XS515, MyVariables.EnergyList.ToArray()).ToList();
            XSINT517 = MyMethodsInterpolation.LinearImplement(EPDL97_051.EN517, EPDL97_051.XS517, MyVariables.EnergyList.ToArray()).ToList();
            // This first assignment resets XSINT522 to the EN534/XS534 result alone. The sixteen
            // lines after it each hand the running list and one more interpolated table to
            // AddListSubToMain and store its return value.
            XSINT522 = MyMethodsInterpolation.LinearImplement(EPDL97_051.EN534, EPDL97_051.XS534, MyVariables.EnergyList.ToArray()).ToList();
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_051.EN535, EPDL97_051.XS535, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_051.EN536, EPDL97_051.XS536, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_051.EN537, EPDL97_051.XS537, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_051.EN538, EPDL97_051.XS538, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_051.EN539, EPDL97_051.XS539, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_051.EN540, EPDL97_051.XS540, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_051.EN541, EPDL97_051.XS541, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_051.EN542, EPDL97_051.XS542, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_051.EN543, EPDL97_051.XS543, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_051.EN544, EPDL97_051.XS544, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_051.EN545, EPDL97_051.XS545, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_051.EN546, EPDL97_051.XS546, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_051.EN547, EPDL97_051.XS547, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_051.EN550, EPDL97_051.XS550, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_051.EN551, EPDL97_051.XS551, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_051.EN552, EPDL97_051.XS552, MyVariables.EnergyList.ToArray()).ToList());
        }

        /// <summary>
        /// This method appends rather than replaces, so it must be preceded by ClearLists to avoid
        /// duplicate entries. Each table is read at index [0] and must hold at least one energy.
        /// </summary>
        public static void GetXrayAbsorptionEnergies()
        {
            XrayEdgeEnergies.Add(EPDL97_051.EN534[0]);
            XrayEdgeEnergies.Add(EPDL97_051.EN535[0]);
            XrayEdgeEnergies.Add(EPDL97_051.EN536[0]);
            XrayEdgeEnergies.Add(EPDL97_051.EN537[0]);
            XrayEdgeEnergies.Add(EPDL97_051.EN538[0]);
            XrayEdgeEnergies.Add(EPDL97_051.EN539[0]);
            XrayEdgeEnergies.Add(EPDL97_051.EN540[0]);
            XrayEdgeEnergies.Add(EPDL97_051.EN541[0]);
            XrayEdgeEnergies.Add(EPDL97_051.EN542[0]);
            XrayEdgeEnergies.Add(EPDL97_051.EN543[0]);
            XrayEdgeEnergies.Add(EPDL97_051.EN544[0]);
            XrayEdgeEnergies.Add(EPDL97_051.EN545[0]);
            XrayEdgeEnergies.Add(EPDL97_051.EN546[0]);
            XrayEdgeEnergies.Add(EPDL97_051.EN547[0]);
            XrayEdgeEnergies.Add(EPDL97_051.EN550[0]);
            XrayEdgeEnergies.Add(EPDL97_051.EN551[0]);
            XrayEdgeEnergies.Add(EPDL97_051.EN552[0]);

            // The order of these labels must mirror the energy Adds above: the first, "K (1S1/2)",
            // goes with EN534[0], and the last, "O3 (5P3/2)", goes with EN552[0].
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
            XrayEdgeLabels.Add("O2 (5P1/2)");
            XrayEdgeLabels.Add("O3 (5P3/2)");
        }

        public static void ClearLists()
        {
            // These calls empty the current list objects, including those most recently created by
            // InterpolateLinear.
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
