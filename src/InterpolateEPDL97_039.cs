/*
 * Resamples the EPDL97_039 cross-section tables onto the shared EnergyList and stores the results
 * in static lists for other code to read. InterpolateLinear fills the four direct lists and
 * accumulates the subshell tables into XSINT522. GetXS501 sums those five lists per energy into
 * XSINT501 and depends on InterpolateLinear having run first. GetXrayAbsorptionEnergies pairs the
 * first energy of each subshell table with a shell label, and ClearLists resets the lists before
 * another run.
 */
using System.Collections.Generic;
using System.Linq;
using static ObriTra.MyVariables;
using static ObriTra.MyMethodsInterpolation;
using static ObriTra.MyMethodsSystemProcesses;
using static ObriTra.EPDL97_039;

namespace ObriTra
{
    class InterpolateEPDL97_039
    {
        /// <summary>
        /// Once InterpolateLinear has run, each of these lists has one entry per EnergyList value.
        /// Because they are static, all callers see the same data.
        /// </summary>
        public static List<double> XSINT502 = new List<double>();
        public static List<double> XSINT504 = new List<double>();
        public static List<double> XSINT515 = new List<double>();
        public static List<double> XSINT517 = new List<double>();
        public static List<double> XSINT522 = new List<double>();
        /// <summary>
        /// These two lists are index-aligned: position i in XrayEdgeLabels describes the energy at
        /// position i in XrayEdgeEnergies.
        /// </summary>
        public static List<double> XrayEdgeEnergies = new List<double>();
        public static List<string> XrayEdgeLabels = new List<string>();
        /// <summary>
        /// This list is rebuilt by GetXS501, which clears it first; ClearLists leaves it alone.
        /// </summary>
        public static List<double> XSINT501 = new List<double>();

        /// <summary>
        /// Sums the five lists term by term for each index below EnergyList.Count. Every list needs
        /// at least that many entries, or an ArgumentOutOfRangeException follows, so
        /// InterpolateLinear must run first with the same EnergyList.
        /// </summary>
        public static void GetXS501()
        {
            // Without this clear, a second call would append a second set of totals after the
            // first.
            XSINT501.Clear();
            for (int ii = 0; ii < EnergyList.Count; ii++)
            {
                XSINT501.Add(XSINT502[ii] + XSINT504[ii] + XSINT515[ii] + XSINT517[ii] + XSINT522[ii]);
            }
        }

        /// <summary>
        /// Every line assigns a fresh list, so code that kept an earlier XSINT list object does not
        /// see the new values.
        /// </summary>
        public static void InterpolateLinear()
        {
            XSINT502 = LinearImplement(EN502, EPDL97_039.XS502, EnergyList.ToArray()).ToList();
            XSINT504 = LinearImplement(EN504, EPDL97_039.XS504, EnergyList.ToArray()).ToList();
            XSINT515 = LinearImplement(EN515, EPDL97_039.XS515, EnergyList.ToArray()).ToList();
            XSINT517 = LinearImplement(EN517, EPDL97_039.XS517, EnergyList.ToArray()).ToList();

            // XSINT522 starts from the first subshell table, then each following line folds in one
            // more subshell result through AddListSubToMain. That makes fifteen tables here: 534
            // to 547, plus 550.
            XSINT522 = LinearImplement(EN534, XS534, EnergyList.ToArray()).ToList();
            XSINT522 = AddListSubToMain(XSINT522, LinearImplement(EN535, XS535, EnergyList.ToArray()).ToList());
            XSINT522 = AddListSubToMain(XSINT522, LinearImplement(EN536, XS536, EnergyList.ToArray()).ToList());
            XSINT522 = AddListSubToMain(XSINT522, LinearImplement(EN537, XS537, EnergyList.ToArray()).ToList());
            XSINT522 = AddListSubToMain(XSINT522, LinearImplement(EN538, XS538, EnergyList.ToArray()).ToList());
            XSINT522 = AddListSubToMain(XSINT522, LinearImplement(EN539, XS539, EnergyList.ToArray()).ToList());
            XSINT522 = AddListSubToMain(XSINT522, LinearImplement(EN540, XS540, EnergyList.ToArray()).ToList());
            XSINT522 = AddListSubToMain(XSINT522, LinearImplement(EN541, XS541, EnergyList.ToArray()).ToList());
            XSINT522 = AddListSubToMain(XSINT522, LinearImplement(EN542, XS542, EnergyList.ToArray()).ToList());
            XSINT522 = AddListSubToMain(XSINT522, LinearImplement(EN543, XS543, EnergyList.ToArray()).ToList());
            XSINT522 = AddListSubToMain(XSINT522, LinearImplement(EN544, XS544, EnergyList.ToArray()).ToList());
            XSINT522 = AddListSubToMain(XSINT522, LinearImplement(EN545, XS545, EnergyList.ToArray()).ToList());
            XSINT522 = AddListSubToMain(XSINT522, LinearImplement(EN546, XS546, EnergyList.ToArray()).ToList());
            XSINT522 = AddListSubToMain(XSINT522, LinearImplement(EN547, XS547, EnergyList.ToArray()).ToList());
            XSINT522 = AddListSubToMain(XSINT522, LinearImplement(EN550, XS550, EnergyList.ToArray()).ToList());
        }

        public static void GetXrayAbsorptionEnergies()
        {
            // Uses element 0 of each subshell energy table as the edge energy, so an empty table
            // throws. Nothing is cleared here, so calling twice without ClearLists between the
            // calls leaves duplicate entries in both lists.
            XrayEdgeEnergies.Add(EN534[0]);
            XrayEdgeEnergies.Add(EN535[0]);
            XrayEdgeEnergies.Add(EN536[0]);
            XrayEdgeEnergies.Add(EN537[0]);
            XrayEdgeEnergies.Add(EN538[0]);
            XrayEdgeEnergies.Add(EN539[0]);
            XrayEdgeEnergies.Add(EN540[0]);
            XrayEdgeEnergies.Add(EN541[0]);
            XrayEdgeEnergies.Add(EN542[0]);
            XrayEdgeEnergies.Add(EN543[0]);
            XrayEdgeEnergies.Add(EN544[0]);
            XrayEdgeEnergies.Add(EN545[0]);
            XrayEdgeEnergies.Add(EN546[0]);
            XrayEdgeEnergies.Add(EN547[0]);
            XrayEdgeEnergies.Add(EN550[0]);

            // These 15 labels match the 15 energies above in order, including N4 and N5 for tables
            // 546 and 547; both blocks must change together.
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
        /// Resets the shared lists so the next run starts empty; XSINT501 is not cleared here.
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
