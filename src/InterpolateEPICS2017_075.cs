/*
 * Does the same work as the 074 class, but reads its tables from EPICS2017_075 and keeps its own
 * separate static result lists. InterpolateLinear puts each process table onto the
 * MyVariables.EnergyList grid and folds 22 subshell tables into XSINT522 through
 * MyMethodsSystemProcesses.AddListSubToMain. GetXS501 sums the five process lists per grid point,
 * so InterpolateLinear must run first on the same grid. GetXrayAbsorptionEnergies builds parallel
 * energy and label lists, one entry per subshell, and ClearLists empties the lists before a new
 * run.
 */
using System.Collections.Generic;
using System.Linq;

namespace ObriTra
{
    /// <summary>
    /// Static fields mean one shared result set for the whole process; nothing here is tied to an
    /// instance.
    /// </summary>
    class InterpolateEPICS2017_075
    {
        //Linear Interpolation
        public static List<double> XSINT502 = new List<double>();   //Coherent (Rayleigh) scattering x-section
        public static List<double> XSINT504 = new List<double>();   //Incoherent (Compton) scattering x-section
        public static List<double> XSINT515 = new List<double>();   //Pair production, nuclear field
        public static List<double> XSINT517 = new List<double>();   //Pair production, electron field
        public static List<double> XSINT522 = new List<double>();   //Photoelectric absorption
        /// <summary>
        /// Index-aligned with XrayEdgeLabels: energy k and label k describe the same subshell.
        /// </summary>
        public static List<double> XrayEdgeEnergies = new List<double>();
        public static List<string> XrayEdgeLabels = new List<string>();
        /// <summary>
        /// Recomputed on each GetXS501 call; its length follows MyVariables.EnergyList.Count at
        /// that moment.
        /// </summary>
        public static List<double> XSINT501 = new List<double>();   //Mass attenuation coefficient

        #region INTERPOLATION

        #region LINEAR

        /// <summary>
        /// Loops over the current grid length and reads that many entries from each process list. A
        /// list shorter than the grid, for example one left empty by ClearLists, makes the indexing
        /// throw.
        /// </summary>
        public static void GetXS501()
        {
            XSINT501.Clear();
            //sum up the x-sections
            for (int i = 0; i < MyVariables.EnergyList.Count; i++)
            {
                // For example, with values 0.1, 2.0, 0, 0 and 7.9 at one index, the stored sum is
                // 10.0.
                XSINT501.Add(XSINT502[i] + XSINT504[i] + XSINT515[i] + XSINT517[i] + XSINT522[i]);
            }
        }

        /// <summary>
        /// Each line builds a fresh list from LinearImplement over the whole energy grid.
        /// References taken earlier still point to the old lists.
        /// </summary>
        public static void InterpolateLinear()
        {
            XSINT502 = MyMethodsInterpolation.LinearImplement(EPICS2017_075.EN502, EPICS2017_075.XS502, MyVariables.EnergyList.ToArray()).ToList();
            XSINT504 = MyMethodsInterpolation.LinearImplement(EPICS2017_075.EN504, EPICS2017_075.XS504, MyVariables.EnergyList.ToArray()).ToList();
            XSINT515 = MyMethodsInterpolation.LinearImplement(EPICS2017_075.EN515, EPICS2017_075.XS515, MyVariables.EnergyList.ToArray()).ToList();
            XSINT517 = MyMethodsInterpolation.LinearImplement(EPICS2017_075.EN517, EPICS2017_075.XS517, MyVariables.EnergyList.ToArray()).ToList();

            // Plain assignment here starts XSINT522 over from the EN534 table. Moving this line
            // after the AddListSubToMain calls would throw away their contributions.
            XSINT522 = MyMethodsInterpolation.LinearImplement(EPICS2017_075.EN534, EPICS2017_075.XS534, MyVariables.EnergyList.ToArray()).ToList();

            // Subshell tables EN535 to EN554 and then EN559 are each interpolated and combined
            // with the list built so far. The returned list replaces XSINT522, so each step
            // depends on the one before.
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_075.EN535, EPICS2017_075.XS535, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_075.EN536, EPICS2017_075.XS536, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_075.EN537, EPICS2017_075.XS537, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_075.EN538, EPICS2017_075.XS538, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_075.EN539, EPICS2017_075.XS539, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_075.EN540, EPICS2017_075.XS540, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_075.EN541, EPICS2017_075.XS541, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_075.EN542, EPICS2017_075.XS542, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_075.EN543, EPICS2017_075.XS543, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_075.EN544, EPICS2017_075.XS544, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_075.EN545, EPICS2017_075.XS545, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_075.EN546, EPICS2017_075.XS546, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_075.EN547, EPICS2017_075.XS547, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_075.EN548, EPICS2017_075.XS548, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_075.EN549, EPICS2017_075.XS549, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_075.EN550, EPICS2017_075.XS550, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_075.EN551, EPICS2017_075.XS551, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_075.EN552, EPICS2017_075.XS552, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_075.EN553, EPICS2017_075.XS553, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_075.EN554, EPICS2017_075.XS554, MyVariables.EnergyList.ToArray()).ToList());
            // This last call completes the 22-table set, matching the 22 energies and labels added
            // by GetXrayAbsorptionEnergies.
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_075.EN559, EPICS2017_075.XS559, MyVariables.EnergyList.ToArray()).ToList());
        }

        /// <summary>
        /// Appends rather than replaces, so ClearLists must run before a repeat call, or both lists
        /// grow to 44 entries. Element 0 of each subshell energy array is read directly, which
        /// requires all 22 arrays to be non-empty.
        /// </summary>
        public static void GetXrayAbsorptionEnergies()
        {
            // Energies go in the same order as the labels below, so EN534[0] lines up with "K
            // (1S1/2)" and EN559[0] with "P1 (6S1/2)".
            XrayEdgeEnergies.Add(EPICS2017_075.EN534[0]);
            XrayEdgeEnergies.Add(EPICS2017_075.EN535[0]);
            XrayEdgeEnergies.Add(EPICS2017_075.EN536[0]);
            XrayEdgeEnergies.Add(EPICS2017_075.EN537[0]);
            XrayEdgeEnergies.Add(EPICS2017_075.EN538[0]);
            XrayEdgeEnergies.Add(EPICS2017_075.EN539[0]);
            XrayEdgeEnergies.Add(EPICS2017_075.EN540[0]);
            XrayEdgeEnergies.Add(EPICS2017_075.EN541[0]);
            XrayEdgeEnergies.Add(EPICS2017_075.EN542[0]);
            XrayEdgeEnergies.Add(EPICS2017_075.EN543[0]);
            XrayEdgeEnergies.Add(EPICS2017_075.EN544[0]);
            XrayEdgeEnergies.Add(EPICS2017_075.EN545[0]);
            XrayEdgeEnergies.Add(EPICS2017_075.EN546[0]);
            XrayEdgeEnergies.Add(EPICS2017_075.EN547[0]);
            XrayEdgeEnergies.Add(EPICS2017_075.EN548[0]);
            XrayEdgeEnergies.Add(EPICS2017_075.EN549[0]);
            XrayEdgeEnergies.Add(EPICS2017_075.EN550[0]);
            XrayEdgeEnergies.Add(EPICS2017_075.EN551[0]);
            XrayEdgeEnergies.Add(EPICS2017_075.EN552[0]);
            XrayEdgeEnergies.Add(EPICS2017_075.EN553[0]);
            XrayEdgeEnergies.Add(EPICS2017_075.EN554[0]);
            XrayEdgeEnergies.Add(EPICS2017_075.EN559[0]);
            // Keep this sequence in step with the energy lines above; inserting or reordering one
            // list without the other misaligns every later pair.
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
        }

        #endregion

        #endregion

        /// <summary>
        /// Empties the five process lists and both edge lists before a new run. XSINT501 is left
        /// for GetXS501, which clears it at the start of each call.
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
