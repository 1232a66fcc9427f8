/*
 * Resamples the EPDL97_040 cross-section tables onto the shared EnergyList and keeps the results
 * in static lists that other code reads. InterpolateLinear produces the four direct lists and
 * builds XSINT522 from the subshell tables. GetXS501 combines the five lists into XSINT501, one
 * sum per energy, so it is only valid after InterpolateLinear. GetXrayAbsorptionEnergies lists the
 * first energy of each subshell table alongside a shell label, and ClearLists empties the lists
 * between runs.
 */
using System.Collections.Generic;
using System.Linq;
using static ObriTra.MyVariables;
using static ObriTra.MyMethodsInterpolation;
using static ObriTra.MyMethodsSystemProcesses;
using static ObriTra.EPDL97_040;

namespace ObriTra
{
    class InterpolateEPDL97_040
    {
        /// <summary>
        /// After InterpolateLinear, each list carries one value per EnergyList entry; the fields
        /// are static, so this state is shared by all callers.
        /// </summary>
        public static List<double> XSINT502 = new List<double>();
        public static List<double> XSINT504 = new List<double>();
        public static List<double> XSINT515 = new List<double>();
        public static List<double> XSINT517 = new List<double>();
        public static List<double> XSINT522 = new List<double>();
        /// <summary>
        /// The energy at index i and the label at index i describe the same edge, so the two lists
        /// must grow and shrink in step.
        /// </summary>
        public static List<double> XrayEdgeEnergies = new List<double>();
        public static List<string> XrayEdgeLabels = new List<string>();
        /// <summary>
        /// Filled by GetXS501, which clears it before refilling; ClearLists does not empty it.
        /// </summary>
        public static List<double> XSINT501 = new List<double>();

        /// <summary>
        /// Produces the total at each index by adding the five lists. All five must hold at least
        /// EnergyList.Count entries, otherwise indexing throws ArgumentOutOfRangeException, so run
        /// InterpolateLinear first against the same EnergyList.
        /// </summary>
        public static void GetXS501()
        {
            // Clearing here means calling the method again replaces the totals instead of
            // appending a second copy.
            XSINT501.Clear();
            for (int ii = 0; ii < EnergyList.Count; ii++)
            {
                XSINT501.Add(XSINT502[ii] + XSINT504[ii] + XSINT515[ii] + XSINT517[ii] + XSINT522[ii]);
            }
        }

        /// <summary>
        /// The fields are reassigned to new lists, so a reference saved before this call keeps
        /// pointing at the previous values.
        /// </summary>
        public static void InterpolateLinear()
        {
            XSINT502 = LinearImplement(EN502, EPDL97_040.XS502, EnergyList.ToArray()).ToList();
            XSINT504 = LinearImplement(EN504, EPDL97_040.XS504, EnergyList.ToArray()).ToList();
            XSINT515 = LinearImplement(EN515, EPDL97_040.XS515, EnergyList.ToArray()).ToList();
            XSINT517 = LinearImplement(EN517, EPDL97_040.XS517, EnergyList.ToArray()).ToList();

            // The first subshell table seeds XSINT522, and each later line folds one more subshell
            // result into it through AddListSubToMain. That makes fifteen tables: 534 to 547, plus
            // 550.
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
            // Element 0 of each subshell energy table serves as the edge energy, so every table
            // needs at least one entry. Entries are appended without clearing, so repeating the
            // call without ClearLists between calls duplicates both lists.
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

            // Fifteen labels in the same order as the fifteen energies above, including N4 and N5
            // for tables 546 and 547; inserting or removing a shell needs the same change in both
            // blocks.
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
        /// Empties the shared lists so leftovers from the previous run are not reused; XSINT501 is
        /// not part of this reset.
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
