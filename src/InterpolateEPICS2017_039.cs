/*
 * Interpolates one EPICS2017_039 data set onto the shared MyVariables.EnergyList grid and keeps
 * the results in static lists. InterpolateLinear runs MyMethodsInterpolation.LinearImplement on
 * each EN/XS table pair. It stores four results directly and folds fifteen more, EN534 through
 * EN547 plus EN550, into XSINT522 through AddListSubToMain. GetXS501 then adds the five lists
 * index by index into XSINT501 and depends on InterpolateLinear having run.
 * GetXrayAbsorptionEnergies pairs the first energy of each of those fifteen tables with a label,
 * and ClearLists empties the working lists between runs.
 */
using System.Collections.Generic;
using System.Linq;

namespace ObriTra
{
    class InterpolateEPICS2017_039
    {
        
        /// <summary>
        /// Written by InterpolateLinear, which assigns a new list object each time, so a reference
        /// copied out earlier keeps old values. GetXS501 reads indices 0 to
        /// MyVariables.EnergyList.Count - 1 of each.
        /// </summary>
        public static List<double> XSINT502 = new List<double>();
        public static List<double> XSINT504 = new List<double>();
        public static List<double> XSINT515 = new List<double>();
        public static List<double> XSINT517 = new List<double>();
        /// <summary>
        /// Seeded from the EN534 table and then combined with the EN535 through EN547 and EN550
        /// results, one AddListSubToMain call per table.
        /// </summary>
        public static List<double> XSINT522 = new List<double>();
        /// <summary>
        /// Parallel to XrayEdgeLabels: both are filled in the same order by
        /// GetXrayAbsorptionEnergies, so index i of one matches index i of the other.
        /// </summary>
        public static List<double> XrayEdgeEnergies = new List<double>();
        public static List<string> XrayEdgeLabels = new List<string>();

        /// <summary>
        /// Point-by-point sum of the five XSINT lists above, rebuilt by GetXS501.
        /// </summary>
        public static List<double> XSINT501 = new List<double>();

        /// <summary>
        /// Combines the five interpolated lists into XSINT501; InterpolateLinear must have filled
        /// them on the current grid first.
        /// </summary>
        public static void GetXS501()
        {
            // Cleared first so that calling this twice rebuilds the list rather than doubling its
            // length.
            XSINT501.Clear();
            // The loop bound is EnergyList.Count, not the length of the lists read. If the grid
            // grew after InterpolateLinear, indexing throws ArgumentOutOfRangeException.
            for (int i = 0; i < MyVariables.EnergyList.Count; i++)
            {
                // For example, values 2.0, 1.0, 0.5, 0.5 and 4.0 at index i give XSINT501[i] =
                // 8.0.
                XSINT501.Add(XSINT502[i] + XSINT504[i] + XSINT515[i] + XSINT517[i] + XSINT522[i]);
            }
        }

        /// <summary>
        /// Interpolates every EPICS2017_039 table used here onto MyVariables.EnergyList and stores
        /// the results in the static fields.
        /// </summary>
        public static void InterpolateLinear()
        {
            // EnergyList.ToArray() hands each call a separate array; the returned sequence is
            // turned into a new list that replaces the field.
            XSINT502 = MyMethodsInterpolation.LinearImplement(EPICS2017_039.EN502, EPICS2017_039.XS502, MyVariables.EnergyList.ToArray()).ToList();
            XSINT504 = MyMethodsInterpolation.LinearImplement(EPICS2017_039.EN504, EPICS2017_039.XS504, MyVariables.EnergyList.ToArray()).ToList();
            XSINT515 = MyMethodsInterpolation.LinearImplement(EPICS2017_039.EN515, EPICS2017_039.XS515, MyVariables.EnergyList.ToArray()).ToList();
            XSINT517 = MyMethodsInterpolation.LinearImplement(EPICS2017_039.EN517, EPICS2017_039.XS517, MyVariables.EnergyList.ToArray()).ToList();
            // This assignment seeds XSINT522 from the EN534/XS534 pair and discards any earlier
            // content.
            XSINT522 = MyMethodsInterpolation.LinearImplement(EPICS2017_039.EN534, EPICS2017_039.XS534, MyVariables.EnergyList.ToArray()).ToList();
            // Each of these lines passes the running XSINT522 and one newly interpolated list to
            // AddListSubToMain and stores the result back into XSINT522.
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_039.EN535, EPICS2017_039.XS535, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_039.EN536, EPICS2017_039.XS536, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_039.EN537, EPICS2017_039.XS537, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_039.EN538, EPICS2017_039.XS538, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_039.EN539, EPICS2017_039.XS539, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_039.EN540, EPICS2017_039.XS540, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_039.EN541, EPICS2017_039.XS541, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_039.EN542, EPICS2017_039.XS542, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_039.EN543, EPICS2017_039.XS543, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_039.EN544, EPICS2017_039.XS544, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_039.EN545, EPICS2017_039.XS545, MyVariables.EnergyList.ToArray()).ToList());
            // EN546 and EN547 are folded in after EN545 and before EN550, giving fifteen tables in
            // this sum.
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_039.EN546, EPICS2017_039.XS546, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_039.EN547, EPICS2017_039.XS547, MyVariables.EnergyList.ToArray()).ToList());
            // The last table folded in; GetXrayAbsorptionEnergies reads the same fifteen tables in
            // the same order.
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_039.EN550, EPICS2017_039.XS550, MyVariables.EnergyList.ToArray()).ToList());
        }

        /// <summary>
        /// Appends only, so a second call without ClearLists first leaves each edge listed twice in
        /// both lists.
        /// </summary>
        public static void GetXrayAbsorptionEnergies()
        {
            // Index 0 takes each table's first energy; an empty table makes this index fail.
            XrayEdgeEnergies.Add(EPICS2017_039.EN534[0]);
            XrayEdgeEnergies.Add(EPICS2017_039.EN535[0]);
            XrayEdgeEnergies.Add(EPICS2017_039.EN536[0]);
            XrayEdgeEnergies.Add(EPICS2017_039.EN537[0]);
            XrayEdgeEnergies.Add(EPICS2017_039.EN538[0]);
            XrayEdgeEnergies.Add(EPICS2017_039.EN539[0]);
            XrayEdgeEnergies.Add(EPICS2017_039.EN540[0]);
            XrayEdgeEnergies.Add(EPICS2017_039.EN541[0]);
            XrayEdgeEnergies.Add(EPICS2017_039.EN542[0]);
            XrayEdgeEnergies.Add(EPICS2017_039.EN543[0]);
            XrayEdgeEnergies.Add(EPICS2017_039.EN544[0]);
            XrayEdgeEnergies.Add(EPICS2017_039.EN545[0]);
            // Entries from EN546 and EN547 sit between EN545 and EN550, as in InterpolateLinear.
            XrayEdgeEnergies.Add(EPICS2017_039.EN546[0]);
            XrayEdgeEnergies.Add(EPICS2017_039.EN547[0]);
            XrayEdgeEnergies.Add(EPICS2017_039.EN550[0]);

            //Add corresponding labels
            XrayEdgeLabels.Add("K (1S1/2)");
            // Labels follow the energy order above, so this one belongs with EN535[0].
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
            // N4 and the next label, N5, pair with EN546[0] and EN547[0].
            XrayEdgeLabels.Add("N4 (4D3/2)");
            XrayEdgeLabels.Add("N5 (4D5/2)");
            // The fifteenth label, matching EN550[0]. Any added or removed table needs a matching
            // label change at the same position.
            XrayEdgeLabels.Add("O1 (5S1/2)");
        }

        /// <summary>
        /// Clears the lists in place. XSINT501 is not included; GetXS501 clears it at the start of
        /// each call.
        /// </summary>
        public static void ClearLists()
        {
            //Clearing memory
            XSINT502.Clear();
            XSINT504.Clear();
            XSINT515.Clear();
            XSINT517.Clear();
            XSINT522.Clear();
            // Emptying the edge lists lets GetXrayAbsorptionEnergies fill them again without
            // duplicates.
            XrayEdgeEnergies.Clear();
            XrayEdgeLabels.Clear();
        }

    }
}
