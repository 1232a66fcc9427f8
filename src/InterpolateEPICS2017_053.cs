/*
 * Does for the EPICS2017_053 tables what the 052 class does: interpolates each table onto
 * MyVariables.EnergyList and stores the results in shared static lists. InterpolateLinear sets
 * XSINT502, XSINT504, XSINT515 and XSINT517 from one table each and accumulates seventeen tables
 * into XSINT522. GetXS501 then adds those five lists index by index into XSINT501, so it depends
 * on InterpolateLinear having run first. GetXrayAbsorptionEnergies fills parallel energy and label
 * lists from the first entries of the seventeen tables, and ClearLists empties them again.
 */
using System.Collections.Generic;
using System.Linq;

namespace ObriTra
{
    class InterpolateEPICS2017_053
    {

        public static List<double> XSINT502 = new List<double>();
        public static List<double> XSINT504 = new List<double>();
        public static List<double> XSINT515 = new List<double>();
        public static List<double> XSINT517 = new List<double>();
        /// <summary>
        /// Unlike the other four components, this is the merged result of the EN534 to EN552
        /// interpolations.
        /// </summary>
        public static List<double> XSINT522 = new List<double>();


        public static List<double> XrayEdgeEnergies = new List<double>();
        /// <summary>
        /// Same length and order as XrayEdgeEnergies, so both lists must be filled and cleared
        /// together.
        /// </summary>
        public static List<string> XrayEdgeLabels = new List<string>();

        public static List<double> XSINT501 = new List<double>();


        /// <summary>
        /// Loops over EnergyList.Count, so every component list needs at least that many values;
        /// calling this before InterpolateLinear with a non-empty grid throws. Example: components
        /// 1.0, 0.2, 0.05, 0.25 and 3.5 at one index give 5.0 at that index.
        /// </summary>
        public static void GetXS501()
        {
            // Without this the totals from an earlier grid would stay at the front of the list.
            XSINT501.Clear();
            for (int i = 0; i < MyVariables.EnergyList.Count; i++)
            {
                XSINT501.Add(XSINT502[i] + XSINT504[i] + XSINT515[i] + XSINT517[i] + XSINT522[i]);
            }
        }




        /// <summary>
        /// Lists are reassigned, not refilled, so callers must read the fields again after this
        /// call to see new values.
        /// </summary>
        public static void InterpolateLinear()
        {



            XSINT502 = MyMethodsInterpolation.LinearImplement(EPICS2017_053.EN502, EPICS2017_053.XS502, MyVariables.EnergyList.ToArray()).ToList();
            XSINT504 = MyMethodsInterpolation.LinearImplement(EPICS2017_053.EN504, EPICS2017_053.XS504, MyVariables.EnergyList.ToArray()).ToList();
            XSINT515 = MyMethodsInterpolation.LinearImplement(EPICS2017_053.EN515, EPICS2017_053.XS515, MyVariables.EnergyList.ToArray()).ToList();
            XSINT517 = MyMethodsInterpolation.LinearImplement(EPICS2017_053.EN517, EPICS2017_053.XS517, MyVariables.EnergyList.ToArray()).ToList();
            // First of seventeen pairs summed into XSINT522; later lines merge each further
            // interpolation through AddListSubToMain, keeping the EN534 to EN552 order.
            XSINT522 = MyMethodsInterpolation.LinearImplement(EPICS2017_053.EN534, EPICS2017_053.XS534, MyVariables.EnergyList.ToArray()).ToList();
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_053.EN535, EPICS2017_053.XS535, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_053.EN536, EPICS2017_053.XS536, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_053.EN537, EPICS2017_053.XS537, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_053.EN538, EPICS2017_053.XS538, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_053.EN539, EPICS2017_053.XS539, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_053.EN540, EPICS2017_053.XS540, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_053.EN541, EPICS2017_053.XS541, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_053.EN542, EPICS2017_053.XS542, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_053.EN543, EPICS2017_053.XS543, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_053.EN544, EPICS2017_053.XS544, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_053.EN545, EPICS2017_053.XS545, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_053.EN546, EPICS2017_053.XS546, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_053.EN547, EPICS2017_053.XS547, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_053.EN550, EPICS2017_053.XS550, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_053.EN551, EPICS2017_053.XS551, MyVariables.EnergyList.ToArray()).ToList());
            // Final pair; XSINT522 is now ready for GetXS501.
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_053.EN552, EPICS2017_053.XS552, MyVariables.EnergyList.ToArray()).ToList());

        }


        /// <summary>
        /// Reads index 0 of every table, so an empty table throws here. Nothing is cleared first;
        /// run ClearLists before calling again to avoid duplicate entries.
        /// </summary>
        public static void GetXrayAbsorptionEnergies()
        {

            XrayEdgeEnergies.Add(EPICS2017_053.EN534[0]);
            XrayEdgeEnergies.Add(EPICS2017_053.EN535[0]);
            XrayEdgeEnergies.Add(EPICS2017_053.EN536[0]);
            XrayEdgeEnergies.Add(EPICS2017_053.EN537[0]);
            XrayEdgeEnergies.Add(EPICS2017_053.EN538[0]);
            XrayEdgeEnergies.Add(EPICS2017_053.EN539[0]);
            XrayEdgeEnergies.Add(EPICS2017_053.EN540[0]);
            XrayEdgeEnergies.Add(EPICS2017_053.EN541[0]);
            XrayEdgeEnergies.Add(EPICS2017_053.EN542[0]);
            XrayEdgeEnergies.Add(EPICS2017_053.EN543[0]);
            XrayEdgeEnergies.Add(EPICS2017_053.EN544[0]);
            XrayEdgeEnergies.Add(EPICS2017_053.EN545[0]);
            XrayEdgeEnergies.Add(EPICS2017_053.EN546[0]);
            XrayEdgeEnergies.Add(EPICS2017_053.EN547[0]);
            XrayEdgeEnergies.Add(EPICS2017_053.EN550[0]);
            XrayEdgeEnergies.Add(EPICS2017_053.EN551[0]);
            XrayEdgeEnergies.Add(EPICS2017_053.EN552[0]);


            // Label i describes XrayEdgeEnergies[i]: "K" goes with EN534 and "O3" with EN552.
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
        /// XSINT501 is not cleared here because GetXS501 resets it on each call.
        /// </summary>
        public static void ClearLists()
        {
            XSINT502.Clear();
            XSINT504.Clear();
            XSINT515.Clear();
            XSINT517.Clear();
            XSINT522.Clear();

            // Clearing both edge lists together keeps their indexes paired.
            XrayEdgeEnergies.Clear();
            XrayEdgeLabels.Clear();
        }
    }
}
