/*
 * Interpolates one EPICS2017_038 data set onto the shared MyVariables.EnergyList grid and keeps
 * the results in static lists. InterpolateLinear runs MyMethodsInterpolation.LinearImplement on
 * each EN/XS table pair. It stores four results directly and folds thirteen more, EN534 through
 * EN545 plus EN550, into XSINT522 through AddListSubToMain. GetXS501 then adds the five lists
 * index by index into XSINT501, so it has to run after InterpolateLinear.
 * GetXrayAbsorptionEnergies pairs the first energy of each of those thirteen tables with a label,
 * and ClearLists empties the working lists between runs.
 */
using System.Collections.Generic;
using System.Linq;

namespace ObriTra
{
    class InterpolateEPICS2017_038
    {
        
        /// <summary>
        /// Written by InterpolateLinear. Each assignment there replaces the list object, so a
        /// reference copied out earlier keeps the previous values. GetXS501 reads indices 0 to
        /// MyVariables.EnergyList.Count - 1 of each.
        /// </summary>
        public static List<double> XSINT502 = new List<double>();
        public static List<double> XSINT504 = new List<double>();
        public static List<double> XSINT515 = new List<double>();
        public static List<double> XSINT517 = new List<double>();
        /// <summary>
        /// Starts as the EN534 table result and then takes in the EN535 through EN545 and EN550
        /// results one at a time through AddListSubToMain.
        /// </summary>
        public static List<double> XSINT522 = new List<double>();
        /// <summary>
        /// Filled in step by GetXrayAbsorptionEnergies: entry i here belongs with entry i of
        /// XrayEdgeLabels.
        /// </summary>
        public static List<double> XrayEdgeEnergies = new List<double>();
        public static List<string> XrayEdgeLabels = new List<string>();

        /// <summary>
        /// Index-by-index sum of the five XSINT lists above, rebuilt by GetXS501.
        /// </summary>
        public static List<double> XSINT501 = new List<double>();

        /// <summary>
        /// Sums the five interpolated lists point by point into XSINT501; InterpolateLinear must
        /// have run first.
        /// </summary>
        public static void GetXS501()
        {
            // Emptied first so that a repeated call rebuilds the list instead of appending a
            // second copy.
            XSINT501.Clear();
            // The bound comes from EnergyList, not from the lists being read, so they must come
            // from an InterpolateLinear run on the same grid. A shorter list throws
            // ArgumentOutOfRangeException.
            for (int i = 0; i < MyVariables.EnergyList.Count; i++)
            {
                // For example, values 1.0, 2.0, 0.5, 0.25 and 3.0 at index i give XSINT501[i] =
                // 6.75.
                XSINT501.Add(XSINT502[i] + XSINT504[i] + XSINT515[i] + XSINT517[i] + XSINT522[i]);
            }
        }

        /// <summary>
        /// Interpolates every EPICS2017_038 table used here onto MyVariables.EnergyList and stores
        /// the results in the static fields.
        /// </summary>
        public static void InterpolateLinear()
        {
            // Each call gets its own array from EnergyList.ToArray(), and the returned sequence
            // becomes a new list that replaces the field.
            XSINT502 = MyMethodsInterpolation.LinearImplement(EPICS2017_038.EN502, EPICS2017_038.XS502, MyVariables.EnergyList.ToArray()).ToList();
            XSINT504 = MyMethodsInterpolation.LinearImplement(EPICS2017_038.EN504, EPICS2017_038.XS504, MyVariables.EnergyList.ToArray()).ToList();
            XSINT515 = MyMethodsInterpolation.LinearImplement(EPICS2017_038.EN515, EPICS2017_038.XS515, MyVariables.EnergyList.ToArray()).ToList();
            XSINT517 = MyMethodsInterpolation.LinearImplement(EPICS2017_038.EN517, EPICS2017_038.XS517, MyVariables.EnergyList.ToArray()).ToList();
            // XSINT522 is seeded from the EN534/XS534 pair; this assignment drops whatever the
            // field held before.
            XSINT522 = MyMethodsInterpolation.LinearImplement(EPICS2017_038.EN534, EPICS2017_038.XS534, MyVariables.EnergyList.ToArray()).ToList();
            // AddListSubToMain receives the running XSINT522 and the new table's interpolated
            // list, and its result becomes the new XSINT522.
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_038.EN535, EPICS2017_038.XS535, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_038.EN536, EPICS2017_038.XS536, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_038.EN537, EPICS2017_038.XS537, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_038.EN538, EPICS2017_038.XS538, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_038.EN539, EPICS2017_038.XS539, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_038.EN540, EPICS2017_038.XS540, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_038.EN541, EPICS2017_038.XS541, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_038.EN542, EPICS2017_038.XS542, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_038.EN543, EPICS2017_038.XS543, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_038.EN544, EPICS2017_038.XS544, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_038.EN545, EPICS2017_038.XS545, MyVariables.EnergyList.ToArray()).ToList());
            // The sequence jumps from EN545 to EN550. GetXrayAbsorptionEnergies walks the same
            // thirteen tables in the same order.
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_038.EN550, EPICS2017_038.XS550, MyVariables.EnergyList.ToArray()).ToList());
        }

        /// <summary>
        /// Appends without clearing, so calling it twice without ClearLists in between leaves every
        /// edge in both lists twice.
        /// </summary>
        public static void GetXrayAbsorptionEnergies()
        {
            // Index 0 takes the first energy of each table; an empty table makes this index fail.
            XrayEdgeEnergies.Add(EPICS2017_038.EN534[0]);
            XrayEdgeEnergies.Add(EPICS2017_038.EN535[0]);
            XrayEdgeEnergies.Add(EPICS2017_038.EN536[0]);
            XrayEdgeEnergies.Add(EPICS2017_038.EN537[0]);
            XrayEdgeEnergies.Add(EPICS2017_038.EN538[0]);
            XrayEdgeEnergies.Add(EPICS2017_038.EN539[0]);
            XrayEdgeEnergies.Add(EPICS2017_038.EN540[0]);
            XrayEdgeEnergies.Add(EPICS2017_038.EN541[0]);
            XrayEdgeEnergies.Add(EPICS2017_038.EN542[0]);
            XrayEdgeEnergies.Add(EPICS2017_038.EN543[0]);
            XrayEdgeEnergies.Add(EPICS2017_038.EN544[0]);
            XrayEdgeEnergies.Add(EPICS2017_038.EN545[0]);
            XrayEdgeEnergies.Add(EPICS2017_038.EN550[0]);

            //Add corresponding labels
            XrayEdgeLabels.Add("K (1S1/2)");
            // Labels go in the same order as the energies above, so this one pairs with EN535[0].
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
            // The thirteenth label, matching EN550[0]. Adding or removing a table needs a label at
            // the same position to keep the two lists aligned.
            XrayEdgeLabels.Add("O1 (5S1/2)");
        }

        /// <summary>
        /// Empties the lists in place. XSINT501 is not among them; GetXS501 clears it at the start
        /// of each call.
        /// </summary>
        public static void ClearLists()
        {
            //Clearing memory
            XSINT502.Clear();
            XSINT504.Clear();
            XSINT515.Clear();
            XSINT517.Clear();
            XSINT522.Clear();
            // Clearing the edge lists lets a later GetXrayAbsorptionEnergies call fill them again
            // without duplicates.
            XrayEdgeEnergies.Clear();
            XrayEdgeLabels.Clear();
        }

    }
}
