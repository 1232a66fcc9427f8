/*
 * Resamples the tabulated energy/value tables held by EPDL97_071 onto the shared energy grid in
 * MyVariables.EnergyList and keeps the results in public static lists. InterpolateLinear fills
 * four single-channel lists and builds XSINT522 by feeding 22 subshell channels through
 * MyMethodsSystemProcesses.AddListSubToMain one after another. GetXS501 then adds five of those
 * lists point by point into XSINT501, so it must run after InterpolateLinear and against the same
 * EnergyList. GetXrayAbsorptionEnergies appends parallel lists of edge energies and labels, so
 * ClearLists has to run between uses.
 */
using System.Collections.Generic;
using System.Linq;

namespace ObriTra
{
    /// <summary>
    /// All state is static, so there is one set of results per process; a second element cannot be
    /// held side by side, and every caller sees the latest run.
    /// </summary>
    class InterpolateEPDL97_071
    {
        /// <summary>
        /// Holds one value per EnergyList point after InterpolateLinear. Each run assigns a new
        /// list here, so a reference taken earlier keeps the old values.
        /// </summary>
        public static List<double> XSINT502 = new List<double>();
        public static List<double> XSINT504 = new List<double>();
        public static List<double> XSINT515 = new List<double>();
        public static List<double> XSINT517 = new List<double>();
        /// <summary>
        /// Running result of the 22 subshell channels, seeded from channel 534 and extended channel
        /// by channel in InterpolateLinear.
        /// </summary>
        public static List<double> XSINT522 = new List<double>();
        /// <summary>
        /// First tabulated energy of each subshell channel, index-aligned with XrayEdgeLabels; one
        /// call gives 22 entries in each list.
        /// </summary>
        public static List<double> XrayEdgeEnergies = new List<double>();
        public static List<string> XrayEdgeLabels = new List<string>();
        /// <summary>
        /// Written only by GetXS501, which empties it first; ClearLists does not touch it.
        /// </summary>
        public static List<double> XSINT501 = new List<double>();

        /// <summary>
        /// Example: if index i of the five lists holds 2.0, 3.0, 0.5, 0.1 and 4.0, entry i of
        /// XSINT501 becomes 9.6.
        /// </summary>
        public static void GetXS501() {
            // Clearing first makes repeated calls replace the result instead of growing it.
            XSINT501.Clear();
            //Function for adding all total the cross sections of GAMMA-EPDL97_071.

            for (int i = 0; i < MyVariables.EnergyList.Count; i++)
            {
                // Every one of the five lists must have at least EnergyList.Count entries. A list
                // that is still empty because InterpolateLinear has not run makes this indexer
                // throw ArgumentOutOfRangeException.
                XSINT501.Add(XSINT502[i] + XSINT504[i] + XSINT515[i] + XSINT517[i] + XSINT522[i]);
            }

        }

        /// <summary>
        /// Each LinearImplement call gets its own ToArray copy of EnergyList, so all lists share
        /// one grid as long as EnergyList is not changed during the call. Results are assigned
        /// rather than appended, so no clearing is needed beforehand.
        /// </summary>
        public static void InterpolateLinear()
        {
            //*** GAMMA-MT501 ***
            //Interpolation of XS502
            XSINT502 = MyMethodsInterpolation.LinearImplement(EPDL97_071.EN502, EPDL97_071.XS502, MyVariables.EnergyList.ToArray()).ToList();
            //Interpolation of XS504 
            XSINT504 = MyMethodsInterpolation.LinearImplement(EPDL97_071.EN504, EPDL97_071.XS504, MyVariables.EnergyList.ToArray()).ToList(); 
            //Interpolation of XS515
            XSINT515 = MyMethodsInterpolation.LinearImplement(EPDL97_071.EN515, EPDL97_071.XS515, MyVariables.EnergyList.ToArray()).ToList(); 
            //Interpolation of XS517
            XSINT517 = MyMethodsInterpolation.LinearImplement(EPDL97_071.EN517, EPDL97_071.XS517, MyVariables.EnergyList.ToArray()).ToList(); 

            //Interpolation of XS522 = XS534 + XS535 + XS536 + XS537 + XS538 + XS539 + XS540 + XS541 + XS542 + XS543 + XS544 + XS545 + XS546 + XS547 + XS548 + XS549 + XS550 + XS551 + XS552 + XS553 + XS554 + XS559
            XSINT522 = MyMethodsInterpolation.LinearImplement(EPDL97_071.EN534, EPDL97_071.XS534, MyVariables.EnergyList.ToArray()).ToList();
            // The line above seeds XSINT522 with a new list. Each line from here passes the
            // running list and the next channel's resampled list to AddListSubToMain and stores
            // what it returns. Without the seed, the accumulation would start from the previous
            // run's values.
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_071.EN535, EPDL97_071.XS535, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_071.EN536, EPDL97_071.XS536, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_071.EN537, EPDL97_071.XS537, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_071.EN538, EPDL97_071.XS538, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_071.EN539, EPDL97_071.XS539, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_071.EN540, EPDL97_071.XS540, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_071.EN541, EPDL97_071.XS541, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_071.EN542, EPDL97_071.XS542, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_071.EN543, EPDL97_071.XS543, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_071.EN544, EPDL97_071.XS544, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_071.EN545, EPDL97_071.XS545, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_071.EN546, EPDL97_071.XS546, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_071.EN547, EPDL97_071.XS547, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_071.EN548, EPDL97_071.XS548, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_071.EN549, EPDL97_071.XS549, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_071.EN550, EPDL97_071.XS550, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_071.EN551, EPDL97_071.XS551, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_071.EN552, EPDL97_071.XS552, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_071.EN553, EPDL97_071.XS553, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_071.EN554, EPDL97_071.XS554, MyVariables.EnergyList.ToArray()).ToList());
            // Channel 559 follows 554 with no channels in between, matching the XS522 sum in the
            // comment above.
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_071.EN559, EPDL97_071.XS559, MyVariables.EnergyList.ToArray()).ToList());
        }

        /// <summary>
        /// Appends without clearing, so a second call without ClearLists leaves 44 entries in each
        /// list. Only element 0 of each energy table is read, and an empty table makes that index
        /// fail.
        /// </summary>
        public static void GetXrayAbsorptionEnergies()
        {
            //XS534
            XrayEdgeEnergies.Add(EPDL97_071.EN534[0]);
            // Entry k here and label k below describe the same channel only while both blocks keep
            // this order of 534 through 554, then 559.
            XrayEdgeEnergies.Add(EPDL97_071.EN535[0]);
            XrayEdgeEnergies.Add(EPDL97_071.EN536[0]);
            XrayEdgeEnergies.Add(EPDL97_071.EN537[0]);
            XrayEdgeEnergies.Add(EPDL97_071.EN538[0]);
            XrayEdgeEnergies.Add(EPDL97_071.EN539[0]);
            XrayEdgeEnergies.Add(EPDL97_071.EN540[0]);
            XrayEdgeEnergies.Add(EPDL97_071.EN541[0]);
            XrayEdgeEnergies.Add(EPDL97_071.EN542[0]);
            XrayEdgeEnergies.Add(EPDL97_071.EN543[0]);
            XrayEdgeEnergies.Add(EPDL97_071.EN544[0]);
            XrayEdgeEnergies.Add(EPDL97_071.EN545[0]);
            XrayEdgeEnergies.Add(EPDL97_071.EN546[0]);
            XrayEdgeEnergies.Add(EPDL97_071.EN547[0]);
            XrayEdgeEnergies.Add(EPDL97_071.EN548[0]);
            XrayEdgeEnergies.Add(EPDL97_071.EN549[0]);
            XrayEdgeEnergies.Add(EPDL97_071.EN550[0]);
            XrayEdgeEnergies.Add(EPDL97_071.EN551[0]);
            XrayEdgeEnergies.Add(EPDL97_071.EN552[0]);
            XrayEdgeEnergies.Add(EPDL97_071.EN553[0]);
            XrayEdgeEnergies.Add(EPDL97_071.EN554[0]);
            // This is the 22nd energy; it pairs with the last label, P1.
            XrayEdgeEnergies.Add(EPDL97_071.EN559[0]);


            //Adding absorption edge labels
            XrayEdgeLabels.Add("K (1S1/2)");
            // 22 labels in total (K, L1–L3, M1–M5, N1–N7, O1–O5, P1), matching the 22 energies
            // above one for one.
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
        /// Resets shared state between elements. It matters most for the edge lists, which are only
        /// ever appended to.
        /// </summary>
        public static void ClearLists() {
            XSINT502.Clear();
            XSINT504.Clear();
            XSINT515.Clear();
            XSINT517.Clear();
            XSINT522.Clear();

            // These need clearing here because GetXrayAbsorptionEnergies adds to them on every
            // call.
            XrayEdgeEnergies.Clear();
            XrayEdgeLabels.Clear();
        }



    }
}
