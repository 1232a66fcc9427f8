/*
 * Resamples the cross-section tables held in EPICS2017_052 onto the shared grid
 * MyVariables.EnergyList and keeps the results in public static lists that other code reads.
 * InterpolateLinear fills five component lists, folding seventeen separate tables into XSINT522
 * through AddListSubToMain. GetXS501 must run after it, because it adds the five components point
 * by point into XSINT501. GetXrayAbsorptionEnergies separately records the first energy of each of
 * those seventeen tables with a matching label, and ClearLists resets the shared state between
 * uses.
 */
using System.Collections.Generic;
using System.Linq;

namespace ObriTra
{
    class InterpolateEPICS2017_052
    {
        /// <summary>
        /// GetXS501 reads the five component lists by a common index, so each must follow the order
        /// of EnergyList.
        /// </summary>
        public static List<double> XSINT502 = new List<double>();
        public static List<double> XSINT504 = new List<double>();
        public static List<double> XSINT515 = new List<double>();
        public static List<double> XSINT517 = new List<double>();
        /// <summary>
        /// Built by InterpolateLinear from the seventeen pairs EN534 through EN552, combined
        /// through AddListSubToMain.
        /// </summary>
        public static List<double> XSINT522 = new List<double>();
        

        public static List<double> XrayEdgeEnergies = new List<double>();
        /// <summary>
        /// Paired by index with XrayEdgeEnergies; GetXrayAbsorptionEnergies adds 17 entries to each
        /// per call.
        /// </summary>
        public static List<string> XrayEdgeLabels = new List<string>();

        public static List<double> XSINT501 = new List<double>();


        /// <summary>
        /// Needs InterpolateLinear to have run for the current EnergyList; each component list must
        /// hold at least EnergyList.Count values, or the indexer throws. Example: with
        /// XSINT502[1]=2.0, XSINT504[1]=0.5, XSINT515[1]=0.1, XSINT517[1]=0.3 and XSINT522[1]=7.0,
        /// XSINT501[1] becomes 9.9.
        /// </summary>
        public static void GetXS501()
        {
            // Emptied first so a repeat call replaces the totals instead of appending a second
            // set.
            XSINT501.Clear();
            for (int i=0; i< MyVariables.EnergyList.Count; i++)
            {
                XSINT501.Add(XSINT502[i] + XSINT504[i] + XSINT515[i] + XSINT517[i] + XSINT522[i]);
            }
        }


        

        /// <summary>
        /// Each assignment replaces the list reference rather than refilling the old list, so a
        /// reference taken earlier by other code keeps the old values.
        /// </summary>
        public static void InterpolateLinear()
        {

            

            XSINT502 = MyMethodsInterpolation.LinearImplement(EPICS2017_052.EN502, EPICS2017_052.XS502, MyVariables.EnergyList.ToArray()).ToList();
            XSINT504 = MyMethodsInterpolation.LinearImplement(EPICS2017_052.EN504, EPICS2017_052.XS504, MyVariables.EnergyList.ToArray()).ToList();
            XSINT515 = MyMethodsInterpolation.LinearImplement(EPICS2017_052.EN515, EPICS2017_052.XS515, MyVariables.EnergyList.ToArray()).ToList();
            XSINT517 = MyMethodsInterpolation.LinearImplement(EPICS2017_052.EN517, EPICS2017_052.XS517, MyVariables.EnergyList.ToArray()).ToList();
            // Starts XSINT522 from the EN534/XS534 pair; each following line interpolates one more
            // pair onto the same grid and merges it in, in the same order
            // GetXrayAbsorptionEnergies reads them.
            XSINT522 = MyMethodsInterpolation.LinearImplement(EPICS2017_052.EN534, EPICS2017_052.XS534, MyVariables.EnergyList.ToArray()).ToList();
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_052.EN535, EPICS2017_052.XS535, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_052.EN536, EPICS2017_052.XS536, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_052.EN537, EPICS2017_052.XS537, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_052.EN538, EPICS2017_052.XS538, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_052.EN539, EPICS2017_052.XS539, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_052.EN540, EPICS2017_052.XS540, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_052.EN541, EPICS2017_052.XS541, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_052.EN542, EPICS2017_052.XS542, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_052.EN543, EPICS2017_052.XS543, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_052.EN544, EPICS2017_052.XS544, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_052.EN545, EPICS2017_052.XS545, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_052.EN546, EPICS2017_052.XS546, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_052.EN547, EPICS2017_052.XS547, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_052.EN550, EPICS2017_052.XS550, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_052.EN551, EPICS2017_052.XS551, MyVariables.EnergyList.ToArray()).ToList());
            // After this seventeenth pair XSINT522 is complete and GetXS501 can be called.
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_052.EN552, EPICS2017_052.XS552, MyVariables.EnergyList.ToArray()).ToList());

        }


        /// <summary>
        /// Appends without clearing, so calling twice without ClearLists in between leaves 34
        /// entries in each list. Throws if any of the seventeen energy tables is empty.
        /// </summary>
        public static void GetXrayAbsorptionEnergies()
        {
            XrayEdgeEnergies.Add(EPICS2017_052.EN534[0]);
            XrayEdgeEnergies.Add(EPICS2017_052.EN535[0]);
            XrayEdgeEnergies.Add(EPICS2017_052.EN536[0]);
            XrayEdgeEnergies.Add(EPICS2017_052.EN537[0]);
            XrayEdgeEnergies.Add(EPICS2017_052.EN538[0]);
            XrayEdgeEnergies.Add(EPICS2017_052.EN539[0]);
            XrayEdgeEnergies.Add(EPICS2017_052.EN540[0]);
            XrayEdgeEnergies.Add(EPICS2017_052.EN541[0]);
            XrayEdgeEnergies.Add(EPICS2017_052.EN542[0]);
            XrayEdgeEnergies.Add(EPICS2017_052.EN543[0]);
            XrayEdgeEnergies.Add(EPICS2017_052.EN544[0]);
            XrayEdgeEnergies.Add(EPICS2017_052.EN545[0]);
            XrayEdgeEnergies.Add(EPICS2017_052.EN546[0]);
            XrayEdgeEnergies.Add(EPICS2017_052.EN547[0]);
            XrayEdgeEnergies.Add(EPICS2017_052.EN550[0]);
            XrayEdgeEnergies.Add(EPICS2017_052.EN551[0]);
            XrayEdgeEnergies.Add(EPICS2017_052.EN552[0]);


            // Added in the same order as the energies, so XrayEdgeLabels[0] ("K") names the EN534
            // value and XrayEdgeLabels[16] ("O3") names the EN552 value.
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
            XrayEdgeLabels.Add("O2 (5P1/2)");
            XrayEdgeLabels.Add("O3 (5P3/2)");

        }


        




        /// <summary>
        /// XSINT501 is left out here; GetXS501 empties it itself before refilling.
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
