/*
 * Resamples the energy/value tables held in EPDL97_075 onto the shared grid MyVariables.EnergyList
 * and keeps the results in static lists for other code to read. InterpolateLinear fills four
 * single-table lists and builds XSINT522 by folding 22 more tables together through
 * AddListSubToMain. GetXS501 then adds the five lists position by position into XSINT501, so it
 * must run after InterpolateLinear on the same grid. GetXrayAbsorptionEnergies records the first
 * energy of each of those 22 tables beside a label, and ClearLists empties the lists between runs
 * because that method only appends.
 */
using System.Collections.Generic;
using System.Linq;

namespace ObriTra
{
    /// <summary>
    /// Every member is static, so there is one shared set of results and a later call replaces or
    /// extends what an earlier one left.
    /// </summary>
    class InterpolateEPDL97_075
    {
        /// <summary>
        /// Each of the five lists needs at least EnergyList.Count entries, so InterpolateLinear has
        /// to run first on the current grid, or the indexer throws ArgumentOutOfRangeException.
        /// </summary>
        public static void GetXS501()
        {
            // Cleared first so a repeat call replaces the sums instead of appending after them;
            // with an empty grid XSINT501 stays empty.
            XSINT501.Clear();
            // The grid length bounds the loop, so entries past EnergyList.Count in any list are
            // ignored.
            for (int i = 0; i < MyVariables.EnergyList.Count; i++)
            {
                // Example: values 1.0, 0.5, 2.0, 0.25 and 3.0 at position i of XSINT502, XSINT504,
                // XSINT515, XSINT517 and XSINT522 give 6.75 at position i of XSINT501.
                XSINT501.Add(
                    XSINT502[i] + XSINT504[i] + XSINT515[i] + XSINT517[i] + XSINT522[i]
                );
            }
        }

        /// <summary>
        /// Each table is interpolated linearly at every grid energy. Every assignment puts a new
        /// list into the field, so code holding a reference to an older list keeps the old values.
        /// </summary>
        public static void InterpolateLinear()
        {
            XSINT502 = (MyMethodsInterpolation.LinearImplement(EPDL97_075.EN502, EPDL97_075.XS502, MyVariables.EnergyList.ToArray())).ToList();
            XSINT504 = (MyMethodsInterpolation.LinearImplement(EPDL97_075.EN504, EPDL97_075.XS504, MyVariables.EnergyList.ToArray())).ToList();
            XSINT515 = (MyMethodsInterpolation.LinearImplement(EPDL97_075.EN515, EPDL97_075.XS515, MyVariables.EnergyList.ToArray())).ToList();
            XSINT517 = (MyMethodsInterpolation.LinearImplement(EPDL97_075.EN517, EPDL97_075.XS517, MyVariables.EnergyList.ToArray())).ToList();

            // XSINT522 starts from the 534 table alone; each of the next 21 lines interpolates one
            // more table and hands it with the running XSINT522 to AddListSubToMain, whose return
            // value becomes the new XSINT522.
            XSINT522 = (MyMethodsInterpolation.LinearImplement(EPDL97_075.EN534, EPDL97_075.XS534, MyVariables.EnergyList.ToArray())).ToList();
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, (MyMethodsInterpolation.LinearImplement(EPDL97_075.EN535, EPDL97_075.XS535, MyVariables.EnergyList.ToArray())).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, (MyMethodsInterpolation.LinearImplement(EPDL97_075.EN536, EPDL97_075.XS536, MyVariables.EnergyList.ToArray())).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, (MyMethodsInterpolation.LinearImplement(EPDL97_075.EN537, EPDL97_075.XS537, MyVariables.EnergyList.ToArray())).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, (MyMethodsInterpolation.LinearImplement(EPDL97_075.EN538, EPDL97_075.XS538, MyVariables.EnergyList.ToArray())).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, (MyMethodsInterpolation.LinearImplement(EPDL97_075.EN539, EPDL97_075.XS539, MyVariables.EnergyList.ToArray())).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, (MyMethodsInterpolation.LinearImplement(EPDL97_075.EN540, EPDL97_075.XS540, MyVariables.EnergyList.ToArray())).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, (MyMethodsInterpolation.LinearImplement(EPDL97_075.EN541, EPDL97_075.XS541, MyVariables.EnergyList.ToArray())).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, (MyMethodsInterpolation.LinearImplement(EPDL97_075.EN542, EPDL97_075.XS542, MyVariables.EnergyList.ToArray())).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, (MyMethodsInterpolation.LinearImplement(EPDL97_075.EN543, EPDL97_075.XS543, MyVariables.EnergyList.ToArray())).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, (MyMethodsInterpolation.LinearImplement(EPDL97_075.EN544, EPDL97_075.XS544, MyVariables.EnergyList.ToArray())).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, (MyMethodsInterpolation.LinearImplement(EPDL97_075.EN545, EPDL97_075.XS545, MyVariables.EnergyList.ToArray())).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, (MyMethodsInterpolation.LinearImplement(EPDL97_075.EN546, EPDL97_075.XS546, MyVariables.EnergyList.ToArray())).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, (MyMethodsInterpolation.LinearImplement(EPDL97_075.EN547, EPDL97_075.XS547, MyVariables.EnergyList.ToArray())).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, (MyMethodsInterpolation.LinearImplement(EPDL97_075.EN548, EPDL97_075.XS548, MyVariables.EnergyList.ToArray())).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, (MyMethodsInterpolation.LinearImplement(EPDL97_075.EN549, EPDL97_075.XS549, MyVariables.EnergyList.ToArray())).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, (MyMethodsInterpolation.LinearImplement(EPDL97_075.EN550, EPDL97_075.XS550, MyVariables.EnergyList.ToArray())).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, (MyMethodsInterpolation.LinearImplement(EPDL97_075.EN551, EPDL97_075.XS551, MyVariables.EnergyList.ToArray())).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, (MyMethodsInterpolation.LinearImplement(EPDL97_075.EN552, EPDL97_075.XS552, MyVariables.EnergyList.ToArray())).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, (MyMethodsInterpolation.LinearImplement(EPDL97_075.EN553, EPDL97_075.XS553, MyVariables.EnergyList.ToArray())).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, (MyMethodsInterpolation.LinearImplement(EPDL97_075.EN554, EPDL97_075.XS554, MyVariables.EnergyList.ToArray())).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, (MyMethodsInterpolation.LinearImplement(EPDL97_075.EN559, EPDL97_075.XS559, MyVariables.EnergyList.ToArray())).ToList());
        }

        /// <summary>
        /// Entry i of XrayEdgeEnergies is described by entry i of XrayEdgeLabels. Nothing is
        /// cleared here, so a second call without ClearLists doubles both lists.
        /// </summary>
        public static void GetXrayAbsorptionEnergies()
        {
            // Index 0 of each table's energy array is read, so every table needs at least one
            // entry or this throws.
            XrayEdgeEnergies.Add(EPDL97_075.EN534[0]);
            XrayEdgeEnergies.Add(EPDL97_075.EN535[0]);
            XrayEdgeEnergies.Add(EPDL97_075.EN536[0]);
            XrayEdgeEnergies.Add(EPDL97_075.EN537[0]);
            XrayEdgeEnergies.Add(EPDL97_075.EN538[0]);
            XrayEdgeEnergies.Add(EPDL97_075.EN539[0]);
            XrayEdgeEnergies.Add(EPDL97_075.EN540[0]);
            XrayEdgeEnergies.Add(EPDL97_075.EN541[0]);
            XrayEdgeEnergies.Add(EPDL97_075.EN542[0]);
            XrayEdgeEnergies.Add(EPDL97_075.EN543[0]);
            XrayEdgeEnergies.Add(EPDL97_075.EN544[0]);
            XrayEdgeEnergies.Add(EPDL97_075.EN545[0]);
            XrayEdgeEnergies.Add(EPDL97_075.EN546[0]);
            XrayEdgeEnergies.Add(EPDL97_075.EN547[0]);
            XrayEdgeEnergies.Add(EPDL97_075.EN548[0]);
            XrayEdgeEnergies.Add(EPDL97_075.EN549[0]);
            XrayEdgeEnergies.Add(EPDL97_075.EN550[0]);
            XrayEdgeEnergies.Add(EPDL97_075.EN551[0]);
            XrayEdgeEnergies.Add(EPDL97_075.EN552[0]);
            XrayEdgeEnergies.Add(EPDL97_075.EN553[0]);
            XrayEdgeEnergies.Add(EPDL97_075.EN554[0]);
            XrayEdgeEnergies.Add(EPDL97_075.EN559[0]);

            // K, L1 to L3, M1 to M5, N1 to N7, O1 to O5 and P1 make 22 labels in the same order as
            // the 22 energies above, so the 534 table's first energy is labelled K; a change to
            // one block needs the same change to the other.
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
        /// Empties the five interpolated lists and both edge lists before a new run. XSINT501 is
        /// left alone, since GetXS501 clears it on each call.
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

        /// <summary>
        /// Interpolated values on the grid, one list per table; InterpolateLinear replaces these
        /// references rather than filling them.
        /// </summary>
        public static List<double> XSINT502 = new List<double>();
        public static List<double> XSINT504 = new List<double>();
        public static List<double> XSINT515 = new List<double>();
        public static List<double> XSINT517 = new List<double>();
        /// <summary>
        /// Combined result of the 22 tables 534 to 554 and 559, built in InterpolateLinear.
        /// </summary>
        public static List<double> XSINT522 = new List<double>();
        /// <summary>
        /// First energies of the 22 tables, parallel to XrayEdgeLabels by position.
        /// </summary>
        public static List<double> XrayEdgeEnergies = new List<double>();
        public static List<string> XrayEdgeLabels = new List<string>();
        /// <summary>
        /// Per-grid-energy sum of the five lists above, filled by GetXS501.
        /// </summary>
        public static List<double> XSINT501 = new List<double>();
    }
}
