/*
 * Resamples the EPDL97_054 tables onto the energy grid in MyVariables.EnergyList and stores the
 * values in public static lists. GetXS501 depends on InterpolateLinear having run first on the
 * same grid, because it sums the five interpolated lists point by point into XSINT501.
 * GetXrayAbsorptionEnergies gathers the starting energy of 17 tables along with a matching shell
 * label and appends them to the edge lists. ClearLists empties those lists in place so the class
 * can be filled again.
 */
using System.Collections.Generic;
using System.Linq;

namespace ObriTra
{
    class InterpolateEPDL97_054
    {
        /// <summary>
        /// After InterpolateLinear these hold one value per grid energy. That call replaces the
        /// list objects, so an older reference to one of them does not see the new values.
        /// </summary>
        public static List<double> XSINT502 = new List<double>();
        public static List<double> XSINT504 = new List<double>();
        public static List<double> XSINT515 = new List<double>();
        public static List<double> XSINT517 = new List<double>();
        public static List<double> XSINT522 = new List<double>();
        /// <summary>
        /// These two lists line up by index, and one call of GetXrayAbsorptionEnergies adds 17
        /// entries to each.
        /// </summary>
        public static List<double> XrayEdgeEnergies = new List<double>();
        public static List<string> XrayEdgeLabels = new List<string>(); 
        /// <summary>
        /// Rebuilt from scratch by GetXS501; ClearLists does not touch it.
        /// </summary>
        public static List<double> XSINT501 = new List<double>();

        /// <summary>
        /// The loop bound is EnergyList.Count, so any of the five lists shorter than the grid makes
        /// the indexer throw ArgumentOutOfRangeException. For example, values 0.5, 1, 2, 0 and 3 at
        /// one index give 6.5 there. With an empty grid the loop does not run and XSINT501 stays
        /// empty.
        /// </summary>
        public static void GetXS501()
        {
            // Without this Clear, a second call would add a fresh set of sums after the old ones.
            XSINT501.Clear();
            for (int i = 0; i < MyVariables.EnergyList.Count; i++)
            {
                XSINT501.Add(XSINT502[i] + XSINT504[i] + XSINT515[i] + XSINT517[i] +  XSINT522[i]);
            }
        }
        /// <summary>
        /// Every line runs LinearImplement on one EPDL97_054 energy and value pair at the points of
        /// EnergyList and turns the result into a new list.
        /// </summary>
        public static void InterpolateLinear()
        {
            XSINT502 = (MyMethodsInterpolation.LinearImplement(EPDL97_054.EN502, EPDL97_054.XS502, MyVariables.EnergyList.ToArray())).ToList();
            XSINT504 = (MyMethodsInterpolation.LinearImplement(EPDL97_054.EN504, EPDL97_054.XS504, MyVariables.EnergyList.ToArray())).ToList();
            XSINT515 = (MyMethodsInterpolation.LinearImplement(EPDL97_054.EN515, EPDL97_054.XS515, MyVariables.EnergyList.ToArray())).ToList();
            XSINT517 = (MyMethodsInterpolation.LinearImplement(EPDL97_054.EN517, EPDL97_054.XS517, MyVariables.EnergyList.ToArray())).ToList();
            // The 534 table starts XSINT522. Each following line hands the running list and one
            // more interpolated table to AddListSubToMain and keeps its result, bringing in tables
            // 535 to 547 and 550 to 552.
            XSINT522 = (MyMethodsInterpolation.LinearImplement(EPDL97_054.EN534, EPDL97_054.XS534, MyVariables.EnergyList.ToArray())).ToList();
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, (MyMethodsInterpolation.LinearImplement(EPDL97_054.EN535, EPDL97_054.XS535, MyVariables.EnergyList.ToArray())).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, (MyMethodsInterpolation.LinearImplement(EPDL97_054.EN536, EPDL97_054.XS536, MyVariables.EnergyList.ToArray())).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, (MyMethodsInterpolation.LinearImplement(EPDL97_054.EN537, EPDL97_054.XS537, MyVariables.EnergyList.ToArray())).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, (MyMethodsInterpolation.LinearImplement(EPDL97_054.EN538, EPDL97_054.XS538, MyVariables.EnergyList.ToArray())).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, (MyMethodsInterpolation.LinearImplement(EPDL97_054.EN539, EPDL97_054.XS539, MyVariables.EnergyList.ToArray())).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, (MyMethodsInterpolation.LinearImplement(EPDL97_054.EN540, EPDL97_054.XS540, MyVariables.EnergyList.ToArray())).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, (MyMethodsInterpolation.LinearImplement(EPDL97_054.EN541, EPDL97_054.XS541, MyVariables.EnergyList.ToArray())).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, (MyMethodsInterpolation.LinearImplement(EPDL97_054.EN542, EPDL97_054.XS542, MyVariables.EnergyList.ToArray())).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, (MyMethodsInterpolation.LinearImplement(EPDL97_054.EN543, EPDL97_054.XS543, MyVariables.EnergyList.ToArray())).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, (MyMethodsInterpolation.LinearImplement(EPDL97_054.EN544, EPDL97_054.XS544, MyVariables.EnergyList.ToArray())).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, (MyMethodsInterpolation.LinearImplement(EPDL97_054.EN545, EPDL97_054.XS545, MyVariables.EnergyList.ToArray())).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, (MyMethodsInterpolation.LinearImplement(EPDL97_054.EN546, EPDL97_054.XS546, MyVariables.EnergyList.ToArray())).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, (MyMethodsInterpolation.LinearImplement(EPDL97_054.EN547, EPDL97_054.XS547, MyVariables.EnergyList.ToArray())).ToList());
            // The sequence skips from table 547 to 550, so tables 548 and 549 are not folded into
            // XSINT522.
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, (MyMethodsInterpolation.LinearImplement(EPDL97_054.EN550, EPDL97_054.XS550, MyVariables.EnergyList.ToArray())).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, (MyMethodsInterpolation.LinearImplement(EPDL97_054.EN551, EPDL97_054.XS551, MyVariables.EnergyList.ToArray())).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, (MyMethodsInterpolation.LinearImplement(EPDL97_054.EN552, EPDL97_054.XS552, MyVariables.EnergyList.ToArray())).ToList());
        }

        /// <summary>
        /// Each table's element 0 is read, so no table may be empty. The lists are appended to and
        /// not cleared, so a second call without ClearLists doubles them to 34 entries.
        /// </summary>
        public static void GetXrayAbsorptionEnergies()
        {
            XrayEdgeEnergies.Add(EPDL97_054.EN534[0]);
            XrayEdgeEnergies.Add(EPDL97_054.EN535[0]);
            XrayEdgeEnergies.Add(EPDL97_054.EN536[0]);
            XrayEdgeEnergies.Add(EPDL97_054.EN537[0]);
            XrayEdgeEnergies.Add(EPDL97_054.EN538[0]);
            XrayEdgeEnergies.Add(EPDL97_054.EN539[0]);
            XrayEdgeEnergies.Add(EPDL97_054.EN540[0]);
            XrayEdgeEnergies.Add(EPDL97_054.EN541[0]);
            XrayEdgeEnergies.Add(EPDL97_054.EN542[0]);
            XrayEdgeEnergies.Add(EPDL97_054.EN543[0]);
            XrayEdgeEnergies.Add(EPDL97_054.EN544[0]);
            XrayEdgeEnergies.Add(EPDL97_054.EN545[0]);
            XrayEdgeEnergies.Add(EPDL97_054.EN546[0]);
            XrayEdgeEnergies.Add(EPDL97_054.EN547[0]);
            XrayEdgeEnergies.Add(EPDL97_054.EN550[0]);
            XrayEdgeEnergies.Add(EPDL97_054.EN551[0]);
            XrayEdgeEnergies.Add(EPDL97_054.EN552[0]);


            // This order must match the energies above: the first label goes with EN534[0] and the
            // last, O3, with EN552[0].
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

        /// <summary>
        /// Clear empties the existing list objects rather than replacing them, so references held
        /// elsewhere see empty lists. XSINT501 stays as it is until GetXS501 clears it.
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
