/*
 * Resamples a family of tabulated cross-section curves from EPICS2017_044 onto the shared grid
 * MyVariables.EnergyList by linear interpolation, then adds five of the resampled curves point by
 * point into one total list. InterpolateLinear must run before GetXS501, because the sum reads
 * every interpolated list by grid index and each must be at least as long as EnergyList.
 * GetXrayAbsorptionEnergies separately builds two parallel lists of edge energies and shell
 * labels. All state lives in public static lists, so results persist between calls until
 * ClearLists empties them.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace ObriTra
{
    class InterpolateEPICS2017_044
    {
        /// <summary>
        /// Interpolated values, one per entry of MyVariables.EnergyList at the same index;
        /// InterpolateLinear replaces each list object rather than filling the existing one.
        /// </summary>
        public static List<double> XSINT502 = new List<double>();
        public static List<double> XSINT504 = new List<double>();
        public static List<double> XSINT515 = new List<double>();
        public static List<double> XSINT517 = new List<double>();
        public static List<double> XSINT522 = new List<double>();

        /// <summary>
        /// Parallel to XrayEdgeLabels: entry i of one belongs with entry i of the other, and both
        /// only grow until ClearLists runs.
        /// </summary>
        public static List<double> XrayEdgeEnergies = new List<double>();
        public static List<string> XrayEdgeLabels = new List<string>();
        /// <summary>
        /// Point-by-point total; ClearLists leaves it alone, but GetXS501 empties it before
        /// refilling, so repeated calls don't pile up values.
        /// </summary>
        public static List<double> XSINT501 = new List<double>();
        public static void GetXS501()
        {
            XSINT501.Clear();
            // The bound comes from EnergyList, not from the interpolated lists, so if those are
            // shorter (InterpolateLinear not rerun after EnergyList grew, or ClearLists emptied
            // them) the indexing throws ArgumentOutOfRangeException.
            for (int energyPos = 0; energyPos < MyVariables.EnergyList.Count(); energyPos++)
            {
                // Example: values 1.0, 0.5, 0.2, 0.1 and 3.0 at one index give 4.8 at that index;
                // XSINT522 already carries all the combined edge tables as a single term.
                XSINT501.Add(XSINT502[energyPos] + XSINT504[energyPos] + XSINT515[energyPos] + XSINT517[energyPos] + XSINT522[energyPos]);
            }
        }
        /// <summary>
        /// Every call passes a new array made from EnergyList, so each result is sampled on the
        /// same grid and the lists line up by index for GetXS501.
        /// </summary>
        public static void InterpolateLinear()
        {
            XSINT502 = MyMethodsInterpolation.LinearImplement(EPICS2017_044.EN502, EPICS2017_044.XS502, MyVariables.EnergyList.ToArray()).ToList();
            XSINT504 = MyMethodsInterpolation.LinearImplement(EPICS2017_044.EN504, EPICS2017_044.XS504, MyVariables.EnergyList.ToArray()).ToList();
            XSINT515 = MyMethodsInterpolation.LinearImplement(EPICS2017_044.EN515, EPICS2017_044.XS515, MyVariables.EnergyList.ToArray()).ToList();
            XSINT517 = MyMethodsInterpolation.LinearImplement(EPICS2017_044.EN517, EPICS2017_044.XS517, MyVariables.EnergyList.ToArray()).ToList();

            // XSINT522 has no table of its own here: it starts from the EN534/XS534 curve, and the
            // next fourteen lines fold in the remaining tables in order.
            XSINT522 = MyMethodsInterpolation.LinearImplement(EPICS2017_044.EN534, EPICS2017_044.XS534, MyVariables.EnergyList.ToArray()).ToList();

            // Each step hands the running list and one newly interpolated table to
            // AddListSubToMain and stores what it returns back into XSINT522.
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_044.EN535, EPICS2017_044.XS535, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_044.EN536, EPICS2017_044.XS536, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_044.EN537, EPICS2017_044.XS537, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_044.EN538, EPICS2017_044.XS538, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_044.EN539, EPICS2017_044.XS539, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_044.EN540, EPICS2017_044.XS540, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_044.EN541, EPICS2017_044.XS541, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_044.EN542, EPICS2017_044.XS542, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_044.EN543, EPICS2017_044.XS543, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_044.EN544, EPICS2017_044.XS544, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_044.EN545, EPICS2017_044.XS545, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_044.EN546, EPICS2017_044.XS546, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_044.EN547, EPICS2017_044.XS547, MyVariables.EnergyList.ToArray()).ToList());
            // Last of the fifteen tables; the same fifteen supply the energies in
            // GetXrayAbsorptionEnergies.
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_044.EN550, EPICS2017_044.XS550, MyVariables.EnergyList.ToArray()).ToList());

        }

        /// <summary>
        /// Appends without clearing first, so calling it twice doubles both lists; run ClearLists
        /// between uses.
        /// </summary>
        public static void GetXrayAbsorptionEnergies()
        {
            // Takes entry 0 of each table's energy grid as that edge's energy; an empty table
            // makes this index throw.
            XrayEdgeEnergies.Add(EPICS2017_044.EN534[0]);
            XrayEdgeEnergies.Add(EPICS2017_044.EN535[0]);
            XrayEdgeEnergies.Add(EPICS2017_044.EN536[0]);
            XrayEdgeEnergies.Add(EPICS2017_044.EN537[0]);
            XrayEdgeEnergies.Add(EPICS2017_044.EN538[0]);
            XrayEdgeEnergies.Add(EPICS2017_044.EN539[0]);
            XrayEdgeEnergies.Add(EPICS2017_044.EN540[0]);
            XrayEdgeEnergies.Add(EPICS2017_044.EN541[0]);
            XrayEdgeEnergies.Add(EPICS2017_044.EN542[0]);
            XrayEdgeEnergies.Add(EPICS2017_044.EN543[0]);
            XrayEdgeEnergies.Add(EPICS2017_044.EN544[0]);
            XrayEdgeEnergies.Add(EPICS2017_044.EN545[0]);
            XrayEdgeEnergies.Add(EPICS2017_044.EN546[0]);
            XrayEdgeEnergies.Add(EPICS2017_044.EN547[0]);
            XrayEdgeEnergies.Add(EPICS2017_044.EN550[0]);

            // Fifteen labels in the same order as the fifteen energies above, so label i names
            // energy i; reordering one list without the other mismatches them.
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
        }
        /// <summary>
        /// Empties whatever lists the fields hold at this moment; XSINT501 is not touched here and
        /// is reset only inside GetXS501.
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
