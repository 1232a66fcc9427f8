/*
 * Builds cross-section lists for the data in EPICS2017_098, aligned with the points of
 * MyVariables.EnergyList, plus a paired table of edge energies and labels, all in static fields
 * shared by every caller. InterpolateLinear evaluates each source energy/value pair at those
 * points, filling XSINT502, XSINT504, XSINT515 and XSINT517 directly and folding 27 further sets
 * into XSINT522. GetXS501 then adds the five lists index by index into XSINT501, so it must run
 * after InterpolateLinear with EnergyList unchanged in between. GetXrayAbsorptionEnergies appends
 * the first energy of each of the 27 sets beside a matching label, and ClearLists resets
 * everything except XSINT501.
 */
using System.Collections.Generic;
using System.Linq;

namespace ObriTra


{
    /// <summary>
    /// Holds no instance state: every member is static, so all code using this class reads and
    /// overwrites the same lists.
    /// </summary>
    class InterpolateEPICS2017_098
    {
        /// <summary>
        /// Filled by InterpolateLinear, which assigns a new list each run, so a reference taken
        /// before that run keeps the old values.
        /// </summary>
        public static List<double> XSINT502 = new List<double>();
        public static List<double> XSINT504 = new List<double>();
        public static List<double> XSINT515 = new List<double>();
        public static List<double> XSINT517 = new List<double>();
        /// <summary>
        /// GetXS501 reads this at the same indices as the other four lists, so it needs at least as
        /// many entries as MyVariables.EnergyList.
        /// </summary>
        public static List<double> XSINT522 = new List<double>();

        /// <summary>
        /// Parallel to XrayEdgeLabels: entry i of one belongs with entry i of the other, which
        /// holds only while both are filled together by GetXrayAbsorptionEnergies.
        /// </summary>
        public static List<double> XrayEdgeEnergies = new List<double>();
        public static List<string> XrayEdgeLabels = new List<string>();

        /// <summary>
        /// ClearLists does not touch this list; GetXS501 empties and rebuilds it itself.
        /// </summary>
        public static List<double> XSINT501 = new List<double>();
        /*** Gets the TOTAL Linear Interpolated MF501 Parameter and puts it in the XSINT List ***/
        public static void GetXS501()
        {
            // Cleared first so a repeated call replaces the totals instead of appending a second
            // copy.
            XSINT501.Clear();

            // The loop length comes from MyVariables.EnergyList, not from the five lists, so a
            // shorter list makes the indexer throw ArgumentOutOfRangeException; calling before
            // InterpolateLinear or after ClearLists fails that way unless EnergyList is empty,
            // which leaves XSINT501 empty.
            for (int i = 0; i < MyVariables.EnergyList.Count; i++)
            {
                // For example, values 1.0, 2.0, 0.5, 0.25 and 0.25 at index i give XSINT501[i] =
                // 4.0.
                XSINT501.Add(XSINT502[i] + XSINT504[i] + XSINT515[i] + XSINT517[i] + XSINT522[i]);
            }

        }

        /*** Gets the INDIVIDUAL Linear Interpolated MF501 Parameters ***/
        public static void InterpolateLinear()
        {

            // Each call passes a source energy array, its matching values and the target energies,
            // and the returned values become a fresh list in the field.
            XSINT502 = MyMethodsInterpolation.LinearImplement(EPICS2017_098.EN502, EPICS2017_098.XS502, MyVariables.EnergyList.ToArray()).ToList();
            XSINT504 = MyMethodsInterpolation.LinearImplement(EPICS2017_098.EN504, EPICS2017_098.XS504, MyVariables.EnergyList.ToArray()).ToList();
            XSINT515 = MyMethodsInterpolation.LinearImplement(EPICS2017_098.EN515, EPICS2017_098.XS515, MyVariables.EnergyList.ToArray()).ToList();
            XSINT517 = MyMethodsInterpolation.LinearImplement(EPICS2017_098.EN517, EPICS2017_098.XS517, MyVariables.EnergyList.ToArray()).ToList();

            // Starts XSINT522 from the 534 set; every line below combines the running value with
            // one more set, so this plain assignment must come first or the result would start
            // from whatever XSINT522 held before.
            XSINT522 = MyMethodsInterpolation.LinearImplement(EPICS2017_098.EN534, EPICS2017_098.XS534, MyVariables.EnergyList.ToArray()).ToList();

            // Each step hands the running XSINT522 and one newly interpolated set to
            // AddListSubToMain and keeps what it returns; sets follow the same order as in
            // GetXrayAbsorptionEnergies.
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_098.EN535, EPICS2017_098.XS535, MyVariables.EnergyList.ToArray()).ToList());

            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_098.EN536, EPICS2017_098.XS536, MyVariables.EnergyList.ToArray()).ToList());

            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_098.EN537, EPICS2017_098.XS537, MyVariables.EnergyList.ToArray()).ToList());

            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_098.EN538, EPICS2017_098.XS538, MyVariables.EnergyList.ToArray()).ToList());

            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_098.EN539, EPICS2017_098.XS539, MyVariables.EnergyList.ToArray()).ToList());

            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_098.EN540, EPICS2017_098.XS540, MyVariables.EnergyList.ToArray()).ToList());

            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_098.EN541, EPICS2017_098.XS541, MyVariables.EnergyList.ToArray()).ToList());

            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_098.EN542, EPICS2017_098.XS542, MyVariables.EnergyList.ToArray()).ToList());

            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_098.EN543, EPICS2017_098.XS543, MyVariables.EnergyList.ToArray()).ToList());

            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_098.EN544, EPICS2017_098.XS544, MyVariables.EnergyList.ToArray()).ToList());

            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_098.EN545, EPICS2017_098.XS545, MyVariables.EnergyList.ToArray()).ToList());

            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_098.EN546, EPICS2017_098.XS546, MyVariables.EnergyList.ToArray()).ToList());

            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_098.EN547, EPICS2017_098.XS547, MyVariables.EnergyList.ToArray()).ToList());

            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_098.EN548, EPICS2017_098.XS548, MyVariables.EnergyList.ToArray()).ToList());

            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_098.EN549, EPICS2017_098.XS549, MyVariables.EnergyList.ToArray()).ToList());

            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_098.EN550, EPICS2017_098.XS550, MyVariables.EnergyList.ToArray()).ToList());

            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_098.EN551, EPICS2017_098.XS551, MyVariables.EnergyList.ToArray()).ToList());

            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_098.EN552, EPICS2017_098.XS552, MyVariables.EnergyList.ToArray()).ToList());

            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_098.EN553, EPICS2017_098.XS553, MyVariables.EnergyList.ToArray()).ToList());

            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_098.EN554, EPICS2017_098.XS554, MyVariables.EnergyList.ToArray()).ToList());

            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_098.EN555, EPICS2017_098.XS555, MyVariables.EnergyList.ToArray()).ToList());

            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_098.EN556, EPICS2017_098.XS556, MyVariables.EnergyList.ToArray()).ToList());

            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_098.EN559, EPICS2017_098.XS559, MyVariables.EnergyList.ToArray()).ToList());

            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_098.EN560, EPICS2017_098.XS560, MyVariables.EnergyList.ToArray()).ToList());

            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_098.EN561, EPICS2017_098.XS561, MyVariables.EnergyList.ToArray()).ToList());

            // Last of the 27 sets; after it XSINT522 is ready for GetXS501.
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_098.EN570, EPICS2017_098.XS570, MyVariables.EnergyList.ToArray()).ToList());
        }

        /*** Gets the X-ray absorption edge energies and their labels ***/
        public static void GetXrayAbsorptionEnergies()
        {
            // Takes element 0 of each energy set as that set's edge energy, so every set needs at
            // least one entry; these 27 appends pair one for one with the 27 labels below.
            XrayEdgeEnergies.Add(EPICS2017_098.EN534[0]);
            XrayEdgeEnergies.Add(EPICS2017_098.EN535[0]);
            XrayEdgeEnergies.Add(EPICS2017_098.EN536[0]);
            XrayEdgeEnergies.Add(EPICS2017_098.EN537[0]);
            XrayEdgeEnergies.Add(EPICS2017_098.EN538[0]);
            XrayEdgeEnergies.Add(EPICS2017_098.EN539[0]);
            XrayEdgeEnergies.Add(EPICS2017_098.EN540[0]);
            XrayEdgeEnergies.Add(EPICS2017_098.EN541[0]);
            XrayEdgeEnergies.Add(EPICS2017_098.EN542[0]);
            XrayEdgeEnergies.Add(EPICS2017_098.EN543[0]);
            XrayEdgeEnergies.Add(EPICS2017_098.EN544[0]);
            XrayEdgeEnergies.Add(EPICS2017_098.EN545[0]);
            XrayEdgeEnergies.Add(EPICS2017_098.EN546[0]);
            XrayEdgeEnergies.Add(EPICS2017_098.EN547[0]);
            XrayEdgeEnergies.Add(EPICS2017_098.EN548[0]);
            XrayEdgeEnergies.Add(EPICS2017_098.EN549[0]);
            XrayEdgeEnergies.Add(EPICS2017_098.EN550[0]);
            XrayEdgeEnergies.Add(EPICS2017_098.EN551[0]);
            XrayEdgeEnergies.Add(EPICS2017_098.EN552[0]);
            XrayEdgeEnergies.Add(EPICS2017_098.EN553[0]);
            XrayEdgeEnergies.Add(EPICS2017_098.EN554[0]);
            XrayEdgeEnergies.Add(EPICS2017_098.EN555[0]);
            XrayEdgeEnergies.Add(EPICS2017_098.EN556[0]);
            XrayEdgeEnergies.Add(EPICS2017_098.EN559[0]);
            XrayEdgeEnergies.Add(EPICS2017_098.EN560[0]);
            XrayEdgeEnergies.Add(EPICS2017_098.EN561[0]);
            XrayEdgeEnergies.Add(EPICS2017_098.EN570[0]);

            /***Adding Edge Data in Corresponding Energy List ***/
            XrayEdgeLabels.Add("K (1S1/2)");
            // Label i belongs to energy i above, so K pairs with EN534[0], L1 with EN535[0] and Q1
            // with EN570[0]; adding or moving an entry on one side shifts every later pair.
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
            XrayEdgeLabels.Add("Q1 (7S1/2)");
        }
        /// <summary>
        /// Because GetXrayAbsorptionEnergies only appends, calling it twice without this in between
        /// lists every edge and label twice.
        /// </summary>
        public static void ClearLists()
        {
            // Clears the list objects the fields now refer to, so other code holding those same
            // objects sees them empty as well.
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
