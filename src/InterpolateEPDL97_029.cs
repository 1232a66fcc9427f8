/*
 * Interpolates the EPDL97_029 tables linearly onto MyVariables.EnergyList and keeps the results in
 * static lists shared by every caller. InterpolateLinear produces four single-table lists plus
 * XSINT522, which combines tables 534 through 543. GetXS501 sums the five lists at each grid point
 * into XSINT501 and depends on InterpolateLinear having run. GetXrayAbsorptionEnergies records the
 * first energy of tables 534 to 543 beside a parallel list of labels, and ClearLists resets the
 * lists.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace ObriTra
{
    class InterpolateEPDL97_029
    {
        public static List<double> XSINT502 = new List<double>();
        public static List<double> XSINT504 = new List<double>();
        public static List<double> XSINT515 = new List<double>();
        public static List<double> XSINT517 = new List<double>();
        public static List<double> XSINT522 = new List<double>();
        /// <summary>
        /// Paired by position with XrayEdgeLabels; both hold one entry per table from 534 to 543,
        /// in that order.
        /// </summary>
        public static List<double> XrayEdgeEnergies = new List<double>();
        public static List<string> XrayEdgeLabels = new List<string>();
        public static List<double> XSINT501 = new List<double>();

        public static void GetXS501()
        {

            XSINT501.Clear();
            // The bound comes from the energy grid, not from the lists being read. Any of the five
            // holding fewer entries than the grid makes the indexer throw
            // ArgumentOutOfRangeException, which is what happens if InterpolateLinear has not run.
            for (int ii = 0; ii < MyVariables.EnergyList.Count; ii++)
            {
                // With 4.0, 1.0, 0.0, 0.5 and 2.5 at a given index, the sum stored there is 8.0.
                XSINT501.Add(XSINT502[ii]
                           + XSINT504[ii]
                           + XSINT515[ii]
                           + XSINT517[ii]
                           + XSINT522[ii]);
            }
        }


        public static void InterpolateLinear()
        {
            // Each call gets back a fresh List through ToList, so the field points to a new object
            // afterwards; lists fetched before this call do not change.
            XSINT502 = MyMethodsInterpolation.LinearImplement(EPDL97_029.EN502, EPDL97_029.XS502, MyVariables.EnergyList.ToArray()).ToList();
            XSINT504 = MyMethodsInterpolation.LinearImplement(EPDL97_029.EN504, EPDL97_029.XS504, MyVariables.EnergyList.ToArray()).ToList();
            XSINT515 = MyMethodsInterpolation.LinearImplement(EPDL97_029.EN515, EPDL97_029.XS515, MyVariables.EnergyList.ToArray()).ToList();
            XSINT517 = MyMethodsInterpolation.LinearImplement(EPDL97_029.EN517, EPDL97_029.XS517, MyVariables.EnergyList.ToArray()).ToList();
            XSINT522 = MyMethodsInterpolation.LinearImplement(EPDL97_029.EN534, EPDL97_029.XS534, MyVariables.EnergyList.ToArray()).ToList();
            // AddListSubToMain takes the current XSINT522 and the next table's interpolated list,
            // and its result becomes the new XSINT522. Tables 535 to 543 are added this way, one
            // per line.
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_029.EN535, EPDL97_029.XS535, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_029.EN536, EPDL97_029.XS536, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_029.EN537, EPDL97_029.XS537, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_029.EN538, EPDL97_029.XS538, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_029.EN539, EPDL97_029.XS539, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_029.EN540, EPDL97_029.XS540, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_029.EN541, EPDL97_029.XS541, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_029.EN542, EPDL97_029.XS542, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_029.EN543, EPDL97_029.XS543, MyVariables.EnergyList.ToArray()).ToList());
        }

        public static void GetXrayAbsorptionEnergies()
        {

            // The first entry of each energy table is recorded. Nothing is cleared first, so
            // repeated calls without ClearLists stack duplicates.
            XrayEdgeEnergies.Add(EPDL97_029.EN534[0]);
            XrayEdgeEnergies.Add(EPDL97_029.EN535[0]);
            XrayEdgeEnergies.Add(EPDL97_029.EN536[0]);
            XrayEdgeEnergies.Add(EPDL97_029.EN537[0]);
            XrayEdgeEnergies.Add(EPDL97_029.EN538[0]);
            XrayEdgeEnergies.Add(EPDL97_029.EN539[0]);
            XrayEdgeEnergies.Add(EPDL97_029.EN540[0]);
            XrayEdgeEnergies.Add(EPDL97_029.EN541[0]);
            XrayEdgeEnergies.Add(EPDL97_029.EN542[0]);
            XrayEdgeEnergies.Add(EPDL97_029.EN543[0]);

            // The order here must match the energy adds above, K first and N1 last.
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

        public static void ClearLists()
        {

            XSINT502.Clear();
            XSINT504.Clear();
            XSINT515.Clear();
            XSINT517.Clear();
            XSINT522.Clear();

            // XSINT501 is not reset here; GetXS501 empties it on its own.
            XrayEdgeEnergies.Clear();
            XrayEdgeLabels.Clear();
        }
    }
}
