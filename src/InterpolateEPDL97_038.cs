/*
 * Resamples the EPDL97_038 cross-section tables onto the shared EnergyList and keeps the results
 * in static lists that other code reads. InterpolateLinear fills the four direct lists and builds
 * XSINT522 from the subshell tables. GetXS501 then adds the five lists together at each energy, so
 * it must run after InterpolateLinear. GetXrayAbsorptionEnergies records the first energy of each
 * subshell table next to a matching label, and ClearLists empties the lists between runs.
 */
using System.Collections.Generic;
using System.Linq;
using static ObriTra.MyVariables;
using static ObriTra.MyMethodsInterpolation;
using static ObriTra.MyMethodsSystemProcesses;
using static ObriTra.EPDL97_038;

namespace ObriTra
{
    class InterpolateEPDL97_038
    {
        /// <summary>
        /// These lists hold one value per EnergyList entry once InterpolateLinear has run; because
        /// they are static, every caller shares the same state.
        /// </summary>
        public static List<double> XSINT502 = new List<double>();
        public static List<double> XSINT504 = new List<double>();
        public static List<double> XSINT515 = new List<double>();
        public static List<double> XSINT517 = new List<double>();
        public static List<double> XSINT522 = new List<double>();
        /// <summary>
        /// XrayEdgeEnergies and XrayEdgeLabels are parallel: the label at index i names the edge
        /// whose energy is at index i, so they must be filled and cleared together.
        /// </summary>
        public static List<double> XrayEdgeEnergies = new List<double>();
        public static List<string> XrayEdgeLabels = new List<string>();
        /// <summary>
        /// GetXS501 clears this list itself; ClearLists does not touch it.
        /// </summary>
        public static List<double> XSINT501 = new List<double>();

        /// <summary>
        /// Adds the five lists term by term at each energy index. Every list must hold at least
        /// EnergyList.Count values, or indexing throws ArgumentOutOfRangeException, so call
        /// InterpolateLinear first with the same EnergyList.
        /// </summary>
        public static void GetXS501()
        {
            // Clearing first makes a repeated call replace the previous totals rather than append
            // to them.
            XSINT501.Clear();
            for (int ii = 0; ii < EnergyList.Count; ii++)
            {
                XSINT501.Add(XSINT502[ii] + XSINT504[ii] + XSINT515[ii] + XSINT517[ii] + XSINT522[ii]);
            }
        }

        /// <summary>
        /// Each assignment replaces the list object, so any reference kept to an earlier XSINT list
        /// still shows the old values.
        /// </summary>
        public static void InterpolateLinear()
        {          
            XSINT502 = LinearImplement(EN502, EPDL97_038.XS502, EnergyList.ToArray()).ToList();
            XSINT504 = LinearImplement(EN504, EPDL97_038.XS504, EnergyList.ToArray()).ToList();
            XSINT515 = LinearImplement(EN515, EPDL97_038.XS515, EnergyList.ToArray()).ToList();
            XSINT517 = LinearImplement(EN517, EPDL97_038.XS517, EnergyList.ToArray()).ToList();

            // The first subshell table seeds XSINT522, and each later line folds one more subshell
            // result into it through AddListSubToMain. That makes thirteen tables: 534 to 545,
            // plus 550.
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
            XSINT522 = AddListSubToMain(XSINT522, LinearImplement(EN550, XS550, EnergyList.ToArray()).ToList());
        }

        public static void GetXrayAbsorptionEnergies()
        {
            // Element 0 of each subshell energy table is taken as that shell's edge energy, so
            // every table must be non-empty. The method appends without clearing, so a second call
            // without ClearLists in between doubles both lists.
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
            XrayEdgeEnergies.Add(EN550[0]);

            // Labels follow the same order as the energies above, 13 of each; adding or removing a
            // shell means editing both blocks at the same position.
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
            XrayEdgeLabels.Add("O1 (5S1/2)");
        }

        /// <summary>
        /// Empties the shared lists so a later run starts without leftover values; XSINT501 is left
        /// as it is.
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
