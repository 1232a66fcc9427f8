/*
 * Does the same resampling for the tables held by EPDL97_072, putting each channel onto the grid
 * in MyVariables.EnergyList and storing the results in public static lists. InterpolateLinear
 * fills four single-channel lists and accumulates 22 subshell channels into XSINT522 through
 * MyMethodsSystemProcesses.AddListSubToMain. GetXS501 sums five of those lists index by index into
 * XSINT501 and relies on InterpolateLinear having run first on the same grid.
 * GetXrayAbsorptionEnergies only appends to its two parallel lists, so ClearLists is needed before
 * it runs again.
 */
using System.Collections.Generic;
using System.Linq;

namespace ObriTra
{
    /// <summary>
    /// The fields are static, so this class carries a single shared result set; each new run
    /// overwrites what any other caller reads.
    /// </summary>
    class InterpolateEPDL97_072
    {
        /// <summary>
        /// Holds one value per EnergyList point once InterpolateLinear has run. Reassignment gives
        /// a fresh list each time, so older references do not follow updates.
        /// </summary>
        public static List<double> XSINT502 = new List<double>();
        public static List<double> XSINT504 = new List<double>();
        public static List<double> XSINT515 = new List<double>();
        public static List<double> XSINT517 = new List<double>();
        /// <summary>
        /// Built from channel 534 and then extended by the remaining 21 subshell channels in
        /// InterpolateLinear.
        /// </summary>
        public static List<double> XSINT522 = new List<double>();
        /// <summary>
        /// Lowest-index (first) energy of each subshell table, paired by position with
        /// XrayEdgeLabels.
        /// </summary>
        public static List<double> XrayEdgeEnergies = new List<double>();
        public static List<string> XrayEdgeLabels = new List<string>();
        /// <summary>
        /// GetXS501 empties and refills this list itself; ClearLists leaves it as it is.
        /// </summary>
        public static List<double> XSINT501 = new List<double>();

        /// <summary>
        /// Example: values 1.5, 2.5, 0.25, 0.05 and 3.0 at one index give 7.3 at the same index of
        /// XSINT501.
        /// </summary>
        public static void GetXS501() {
            // Emptying first keeps the length equal to EnergyList.Count on repeated calls.
            XSINT501.Clear();
            //Function for adding all total the cross sections of GAMMA-EPDL97_072.

            for (int i = 0; i < MyVariables.EnergyList.Count; i++)
            {
                // Needs all five lists to be at least as long as EnergyList. Running this before
                // InterpolateLinear, while the lists are empty, throws ArgumentOutOfRangeException
                // on the first index.
                XSINT501.Add(XSINT502[i] + XSINT504[i] + XSINT515[i] + XSINT517[i] + XSINT522[i]);
            }

        }

        /// <summary>
        /// EnergyList is copied by ToArray for every call, so the grid is the same for all channels
        /// unless EnergyList changes mid-run. The fields are replaced by new lists, not appended
        /// to.
        /// </summary>
        public static void InterpolateLinear()
        {
            //*** GAMMA-MT501 ***
            //Interpolation of XS502
            XSINT502 = MyMethodsInterpolation.LinearImplement(EPDL97_072.EN502, EPDL97_072.XS502, MyVariables.EnergyList.ToArray()).ToList();
            //Interpolation of XS504 
            XSINT504 = MyMethodsInterpolation.LinearImplement(EPDL97_072.EN504, EPDL97_072.XS504, MyVariables.EnergyList.ToArray()).ToList();
            //Interpolation of XS515
            XSINT515 = MyMethodsInterpolation.LinearImplement(EPDL97_072.EN515, EPDL97_072.XS515, MyVariables.EnergyList.ToArray()).ToList();
            //Interpolation of XS517
            XSINT517 = MyMethodsInterpolation.LinearImplement(EPDL97_072.EN517, EPDL97_072.XS517, MyVariables.EnergyList.ToArray()).ToList();

            //Interpolation of XS522 = XS534 + XS535 + XS536 + XS537 + XS538 + XS539 + XS540 + XS541 + XS542 + XS543 + XS544 + XS545 + XS546 + XS547 + XS548 + XS549 + XS550 + XS551 + XS552 + XS553 + XS554 + XS559
            XSINT522 = MyMethodsInterpolation.LinearImplement(EPDL97_072.EN534, EPDL97_072.XS534, MyVariables.EnergyList.ToArray()).ToList();
            // From here each step hands the running XSINT522 and one more resampled channel to
            // AddListSubToMain and keeps the returned list. The seed assignment above is needed so
            // a rerun does not build on stale values.
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_072.EN535, EPDL97_072.XS535, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_072.EN536, EPDL97_072.XS536, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_072.EN537, EPDL97_072.XS537, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_072.EN538, EPDL97_072.XS538, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_072.EN539, EPDL97_072.XS539, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_072.EN540, EPDL97_072.XS540, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_072.EN541, EPDL97_072.XS541, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_072.EN542, EPDL97_072.XS542, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_072.EN543, EPDL97_072.XS543, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_072.EN544, EPDL97_072.XS544, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_072.EN545, EPDL97_072.XS545, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_072.EN546, EPDL97_072.XS546, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_072.EN547, EPDL97_072.XS547, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_072.EN548, EPDL97_072.XS548, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_072.EN549, EPDL97_072.XS549, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_072.EN550, EPDL97_072.XS550, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_072.EN551, EPDL97_072.XS551, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_072.EN552, EPDL97_072.XS552, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_072.EN553, EPDL97_072.XS553, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_072.EN554, EPDL97_072.XS554, MyVariables.EnergyList.ToArray()).ToList());
            // Last channel, 559, which comes directly after 554 in this sequence.
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_072.EN559, EPDL97_072.XS559, MyVariables.EnergyList.ToArray()).ToList());
        }

        /// <summary>
        /// Appends, so repeated calls without ClearLists duplicate every energy and label. Reads
        /// element 0 of each energy table, which must not be empty.
        /// </summary>
        public static void GetXrayAbsorptionEnergies()
        {
            //XS534
            XrayEdgeEnergies.Add(EPDL97_072.EN534[0]);
            // The order of these additions must stay in step with the labels below, because the
            // two lists are related only by position.
            XrayEdgeEnergies.Add(EPDL97_072.EN535[0]);
            XrayEdgeEnergies.Add(EPDL97_072.EN536[0]);
            XrayEdgeEnergies.Add(EPDL97_072.EN537[0]);
            XrayEdgeEnergies.Add(EPDL97_072.EN538[0]);
            XrayEdgeEnergies.Add(EPDL97_072.EN539[0]);
            XrayEdgeEnergies.Add(EPDL97_072.EN540[0]);
            XrayEdgeEnergies.Add(EPDL97_072.EN541[0]);
            XrayEdgeEnergies.Add(EPDL97_072.EN542[0]);
            XrayEdgeEnergies.Add(EPDL97_072.EN543[0]);
            XrayEdgeEnergies.Add(EPDL97_072.EN544[0]);
            XrayEdgeEnergies.Add(EPDL97_072.EN545[0]);
            XrayEdgeEnergies.Add(EPDL97_072.EN546[0]);
            XrayEdgeEnergies.Add(EPDL97_072.EN547[0]);
            XrayEdgeEnergies.Add(EPDL97_072.EN548[0]);
            XrayEdgeEnergies.Add(EPDL97_072.EN549[0]);
            XrayEdgeEnergies.Add(EPDL97_072.EN550[0]);
            XrayEdgeEnergies.Add(EPDL97_072.EN551[0]);
            XrayEdgeEnergies.Add(EPDL97_072.EN552[0]);
            XrayEdgeEnergies.Add(EPDL97_072.EN553[0]);
            XrayEdgeEnergies.Add(EPDL97_072.EN554[0]);
            // 22nd and final energy, paired with label P1.
            XrayEdgeEnergies.Add(EPDL97_072.EN559[0]);


            //Adding absorption edge labels
            XrayEdgeLabels.Add("K (1S1/2)");
            // Together with the K line above, this block gives 22 labels, one per energy added
            // earlier.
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

        /// <summary>
        /// Call this before GetXrayAbsorptionEnergies is run again for another element, because
        /// only these edge lists would otherwise accumulate.
        /// </summary>
        public static void ClearLists() {
            XSINT502.Clear();
            XSINT504.Clear();
            XSINT515.Clear();
            XSINT517.Clear();
            XSINT522.Clear();

            // The edge lists grow on every GetXrayAbsorptionEnergies call, so they must be emptied
            // here.
            XrayEdgeEnergies.Clear();
            XrayEdgeLabels.Clear();
        }



    }
}
