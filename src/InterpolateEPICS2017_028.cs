/*
 * Interpolates the EPICS2017_028 tables onto the shared MyVariables.EnergyList grid and keeps the
 * results in static lists that every caller shares. InterpolateLinear fills XSINT502, XSINT504,
 * XSINT515 and XSINT517 from one table each, and builds XSINT522 from the ten tables EN534 to
 * EN543. GetXS501 must run after it, on the same EnergyList, to add the five lists point by point.
 * GetXrayAbsorptionEnergies records the first energy of those ten tables with a label for each,
 * and ClearLists resets the state between runs.
 */
using System.Collections.Generic;
using System.Linq;

namespace ObriTra
{
    class InterpolateEPICS2017_028
    {
        //Interpolated Cross Section or Mass Interaction Coefficeints:
        public static List<double> XSINT502 = new List<double>();
        /// <summary>
        /// GetXS501 reads index i of every XSINT list for each i below EnergyList.Count, so each
        /// list must be at least that long when it runs.
        /// </summary>
        public static List<double> XSINT504 = new List<double>();
        public static List<double> XSINT515 = new List<double>();
        public static List<double> XSINT517 = new List<double>();
        public static List<double> XSINT522 = new List<double>();

        //List to Hold X-Ray Edges found in file:
        public static List<double> XrayEdgeEnergies = new List<double>();
        /// <summary>
        /// Kept in step with XrayEdgeEnergies: the label at index k names the energy at index k.
        /// </summary>
        public static List<string> XrayEdgeLabels = new List<string>();

        //Mass Interaction XS501:
        public static List<double> XSINT501 = new List<double>();

        /// <summary>
        /// Clears first so that a repeat call rebuilds XSINT501 instead of appending a second set.
        /// </summary>
        public static void GetXS501()
        {
            XSINT501.Clear();

            for (int i = 0; i < MyVariables.EnergyList.Count; i++)
            {
                // This is the sum of the five lists at one grid point; for example, 1.0 + 0.5 +
                // 0.2 + 0.1 + 0.2 gives 2.0. An empty EnergyList leaves XSINT501 empty, and an
                // XSINT list shorter than EnergyList makes the indexer throw.
                XSINT501.Add(XSINT502[i] + XSINT504[i] + XSINT515[i] + XSINT517[i] + XSINT522[i]);
            }
        }

        //Linear Interpolation:
        public static void InterpolateLinear()
        {
            // ToList yields a new list, so the field now refers to a different object, and code
            // still holding the old list keeps the old values.
            XSINT502 = MyMethodsInterpolation.LinearImplement(EPICS2017_028.EN502, EPICS2017_028.XS502, MyVariables.EnergyList.ToArray()).ToList();
            XSINT504 = MyMethodsInterpolation.LinearImplement(EPICS2017_028.EN504, EPICS2017_028.XS504, MyVariables.EnergyList.ToArray()).ToList();
            XSINT515 = MyMethodsInterpolation.LinearImplement(EPICS2017_028.EN515, EPICS2017_028.XS515, MyVariables.EnergyList.ToArray()).ToList();
            XSINT517 = MyMethodsInterpolation.LinearImplement(EPICS2017_028.EN517, EPICS2017_028.XS517, MyVariables.EnergyList.ToArray()).ToList();
            // XSINT522 starts from EN534/XS534 alone. Each following line passes the running
            // XSINT522 and the next table's interpolated list to AddListSubToMain and stores what
            // it returns, working through EN535 to EN543.
            XSINT522 = MyMethodsInterpolation.LinearImplement(EPICS2017_028.EN534, EPICS2017_028.XS534, MyVariables.EnergyList.ToArray()).ToList();
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_028.EN535, EPICS2017_028.XS535, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_028.EN536, EPICS2017_028.XS536, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_028.EN537, EPICS2017_028.XS537, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_028.EN538, EPICS2017_028.XS538, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_028.EN539, EPICS2017_028.XS539, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_028.EN540, EPICS2017_028.XS540, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_028.EN541, EPICS2017_028.XS541, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_028.EN542, EPICS2017_028.XS542, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_028.EN543, EPICS2017_028.XS543, MyVariables.EnergyList.ToArray()).ToList());
        }

        /// <summary>
        /// Appends without clearing, so calling this twice without ClearLists in between doubles
        /// both lists. Index 0 is read, so each of the ten tables must hold at least one entry.
        /// </summary>
        public static void GetXrayAbsorptionEnergies()
        {
            XrayEdgeEnergies.Add(EPICS2017_028.EN534[0]);
            XrayEdgeEnergies.Add(EPICS2017_028.EN535[0]);
            XrayEdgeEnergies.Add(EPICS2017_028.EN536[0]);
            XrayEdgeEnergies.Add(EPICS2017_028.EN537[0]);
            XrayEdgeEnergies.Add(EPICS2017_028.EN538[0]);
            XrayEdgeEnergies.Add(EPICS2017_028.EN539[0]);
            XrayEdgeEnergies.Add(EPICS2017_028.EN540[0]);
            XrayEdgeEnergies.Add(EPICS2017_028.EN541[0]);
            XrayEdgeEnergies.Add(EPICS2017_028.EN542[0]);
            XrayEdgeEnergies.Add(EPICS2017_028.EN543[0]);

            // Same order as the energies above: K pairs with EN534 and N1 with EN543.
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
        }
        /// <summary>
        /// Clears in place. XSINT501 is left as it is, because GetXS501 clears it on every call.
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
