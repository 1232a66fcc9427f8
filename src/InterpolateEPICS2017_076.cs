/*
 * Resamples the EPICS2017_076 tables onto the shared energy grid in MyVariables.EnergyList and
 * keeps the results in static lists that other classes read directly. InterpolateLinear builds one
 * list per table group, and every table from EN534 to EN559 is folded into XSINT522. GetXS501 then
 * adds five of those lists point by point into XSINT501. GetXrayAbsorptionEnergies separately
 * fills two index-aligned lists of edge energies and labels from the first entry of each of those
 * tables. All state is static, so InterpolateLinear must run before GetXS501, and ClearLists
 * resets the lists between runs.
 */
using System.Collections.Generic;
using System.Linq;

namespace ObriTra
{
    /// <summary>
    /// Every member is static, so only one set of results exists at a time for this table set, and
    /// a second run replaces the interpolated lists but appends to the edge lists.
    /// </summary>
    class InterpolateEPICS2017_076
    {
        /// <summary>
        /// Holds one value per grid energy after InterpolateLinear runs; each call assigns a new
        /// list rather than refilling this one.
        /// </summary>
        public static List<double> XSINT502 = new List<double>();
        public static List<double> XSINT504 = new List<double>();
        public static List<double> XSINT515 = new List<double>();
        public static List<double> XSINT517 = new List<double>();
        /// <summary>
        /// Starts as the EN534 interpolation and then takes in every later table through EN559, so
        /// it holds the combined result of 22 tables, not of one.
        /// </summary>
        public static List<double> XSINT522 = new List<double>();
        /// <summary>
        /// Entry i pairs with XrayEdgeLabels entry i, so both lists must keep the same order and
        /// length, 22 here.
        /// </summary>
        public static List<double> XrayEdgeEnergies = new List<double>();
        public static List<string> XrayEdgeLabels = new List<string>();
        /// <summary>
        /// Rebuilt from scratch on each GetXS501 call, with one entry per grid energy.
        /// </summary>
        public static List<double> XSINT501 = new List<double>();

        /// <summary>
        /// Adds XSINT502, XSINT504, XSINT515, XSINT517 and XSINT522 at each index; for example,
        /// values 1.0, 0.5, 0.2, 0.0 and 3.3 at one energy give 5.0. Clearing first means a
        /// repeated call replaces the result instead of extending it.
        /// </summary>
        public static void GetXS501()
        {
            (XSINT501).Clear();
            // The loop bound is the grid length, not the list lengths, so each of the five lists
            // needs at least EnergyList.Count entries. Calling this before InterpolateLinear,
            // after ClearLists, or after the grid has grown throws an out-of-range exception.
            for (int I = 0; I < (MyVariables.EnergyList).Count; I++)
            {
                (XSINT501).Add((XSINT502[I]) + (XSINT504[I]) + (XSINT515[I]) + (XSINT517[I]) + (XSINT522[I]));
            }
        }

        /// <summary>
        /// Each table gets its own EnergyList.ToArray copy as the target grid, so all results share
        /// the same energies only if the grid is unchanged during the call.
        /// </summary>
        public static void InterpolateLinear()
        {
            // Interpolates one energy/value table onto the grid and assigns a new list, so
            // references to the previous list held elsewhere keep the old values.
            XSINT502 = (MyMethodsInterpolation.LinearImplement(EPICS2017_076.EN502, EPICS2017_076.XS502, (MyVariables.EnergyList).ToArray())).ToList();
            XSINT504 = (MyMethodsInterpolation.LinearImplement(EPICS2017_076.EN504, EPICS2017_076.XS504, (MyVariables.EnergyList).ToArray())).ToList();
            XSINT515 = (MyMethodsInterpolation.LinearImplement(EPICS2017_076.EN515, EPICS2017_076.XS515, (MyVariables.EnergyList).ToArray())).ToList();
            XSINT517 = (MyMethodsInterpolation.LinearImplement(EPICS2017_076.EN517, EPICS2017_076.XS517, (MyVariables.EnergyList).ToArray())).ToList();
            // Seeds XSINT522 from the EN534 table. Each following line passes XSINT522 and one
            // more interpolated table to AddListSubToMain and stores the result back, so the seed
            // must come first or it would overwrite the earlier folds.
            XSINT522 = (MyMethodsInterpolation.LinearImplement(EPICS2017_076.EN534, EPICS2017_076.XS534, (MyVariables.EnergyList).ToArray())).ToList();
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, (MyMethodsInterpolation.LinearImplement(EPICS2017_076.EN535, EPICS2017_076.XS535, (MyVariables.EnergyList).ToArray())).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, (MyMethodsInterpolation.LinearImplement(EPICS2017_076.EN536, EPICS2017_076.XS536, (MyVariables.EnergyList).ToArray())).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, (MyMethodsInterpolation.LinearImplement(EPICS2017_076.EN537, EPICS2017_076.XS537, (MyVariables.EnergyList).ToArray())).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, (MyMethodsInterpolation.LinearImplement(EPICS2017_076.EN538, EPICS2017_076.XS538, (MyVariables.EnergyList).ToArray())).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, (MyMethodsInterpolation.LinearImplement(EPICS2017_076.EN539, EPICS2017_076.XS539, (MyVariables.EnergyList).ToArray())).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, (MyMethodsInterpolation.LinearImplement(EPICS2017_076.EN540, EPICS2017_076.XS540, (MyVariables.EnergyList).ToArray())).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, (MyMethodsInterpolation.LinearImplement(EPICS2017_076.EN541, EPICS2017_076.XS541, (MyVariables.EnergyList).ToArray())).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, (MyMethodsInterpolation.LinearImplement(EPICS2017_076.EN542, EPICS2017_076.XS542, (MyVariables.EnergyList).ToArray())).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, (MyMethodsInterpolation.LinearImplement(EPICS2017_076.EN543, EPICS2017_076.XS543, (MyVariables.EnergyList).ToArray())).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, (MyMethodsInterpolation.LinearImplement(EPICS2017_076.EN544, EPICS2017_076.XS544, (MyVariables.EnergyList).ToArray())).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, (MyMethodsInterpolation.LinearImplement(EPICS2017_076.EN545, EPICS2017_076.XS545, (MyVariables.EnergyList).ToArray())).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, (MyMethodsInterpolation.LinearImplement(EPICS2017_076.EN546, EPICS2017_076.XS546, (MyVariables.EnergyList).ToArray())).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, (MyMethodsInterpolation.LinearImplement(EPICS2017_076.EN547, EPICS2017_076.XS547, (MyVariables.EnergyList).ToArray())).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, (MyMethodsInterpolation.LinearImplement(EPICS2017_076.EN548, EPICS2017_076.XS548, (MyVariables.EnergyList).ToArray())).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, (MyMethodsInterpolation.LinearImplement(EPICS2017_076.EN549, EPICS2017_076.XS549, (MyVariables.EnergyList).ToArray())).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, (MyMethodsInterpolation.LinearImplement(EPICS2017_076.EN550, EPICS2017_076.XS550, (MyVariables.EnergyList).ToArray())).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, (MyMethodsInterpolation.LinearImplement(EPICS2017_076.EN551, EPICS2017_076.XS551, (MyVariables.EnergyList).ToArray())).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, (MyMethodsInterpolation.LinearImplement(EPICS2017_076.EN552, EPICS2017_076.XS552, (MyVariables.EnergyList).ToArray())).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, (MyMethodsInterpolation.LinearImplement(EPICS2017_076.EN553, EPICS2017_076.XS553, (MyVariables.EnergyList).ToArray())).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, (MyMethodsInterpolation.LinearImplement(EPICS2017_076.EN554, EPICS2017_076.XS554, (MyVariables.EnergyList).ToArray())).ToList());
            // EN559 is the last table folded in and has no counterpart in
            // InterpolateEPICS2017_077. Adding or removing a line here changes XSINT522 and
            // therefore XSINT501.
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, (MyMethodsInterpolation.LinearImplement(EPICS2017_076.EN559, EPICS2017_076.XS559, (MyVariables.EnergyList).ToArray())).ToList());
        }

        /// <summary>
        /// Takes element [0] of each energy array as the edge energy, so every array must be
        /// non-empty. Nothing is cleared first, so a second call without ClearLists appends another
        /// copy of all 22 energies and labels.
        /// </summary>
        public static void GetXrayAbsorptionEnergies() //Stores all X-ray absorption edge energies to a list called XrayEdgeEnergies
        {
            (XrayEdgeEnergies).Add(EPICS2017_076.EN534[0]);
            (XrayEdgeEnergies).Add(EPICS2017_076.EN535[0]);
            (XrayEdgeEnergies).Add(EPICS2017_076.EN536[0]);
            (XrayEdgeEnergies).Add(EPICS2017_076.EN537[0]);
            (XrayEdgeEnergies).Add(EPICS2017_076.EN538[0]);
            (XrayEdgeEnergies).Add(EPICS2017_076.EN539[0]);
            (XrayEdgeEnergies).Add(EPICS2017_076.EN540[0]);
            (XrayEdgeEnergies).Add(EPICS2017_076.EN541[0]);
            (XrayEdgeEnergies).Add(EPICS2017_076.EN542[0]);
            (XrayEdgeEnergies).Add(EPICS2017_076.EN543[0]);
            (XrayEdgeEnergies).Add(EPICS2017_076.EN544[0]);
            (XrayEdgeEnergies).Add(EPICS2017_076.EN545[0]);
            (XrayEdgeEnergies).Add(EPICS2017_076.EN546[0]);
            (XrayEdgeEnergies).Add(EPICS2017_076.EN547[0]);
            (XrayEdgeEnergies).Add(EPICS2017_076.EN548[0]);
            (XrayEdgeEnergies).Add(EPICS2017_076.EN549[0]);
            (XrayEdgeEnergies).Add(EPICS2017_076.EN550[0]);
            (XrayEdgeEnergies).Add(EPICS2017_076.EN551[0]);
            (XrayEdgeEnergies).Add(EPICS2017_076.EN552[0]);
            (XrayEdgeEnergies).Add(EPICS2017_076.EN553[0]);
            (XrayEdgeEnergies).Add(EPICS2017_076.EN554[0]);
            (XrayEdgeEnergies).Add(EPICS2017_076.EN559[0]);


            (XrayEdgeLabels).Add("K (1S1/2)");
            (XrayEdgeLabels).Add("L1 (2S1/2)");
            (XrayEdgeLabels).Add("L2 (2P1/2)");
            (XrayEdgeLabels).Add("L3 (2P3/2)");
            (XrayEdgeLabels).Add("M1 (3S1/2)");
            (XrayEdgeLabels).Add("M2 (3P1/2)");
            (XrayEdgeLabels).Add("M3 (3P3/2)");
            (XrayEdgeLabels).Add("M4 (3D3/2)");
            (XrayEdgeLabels).Add("M5 (3D5/2)");
            (XrayEdgeLabels).Add("N1 (4S1/2)");
            (XrayEdgeLabels).Add("N2 (4P1/2)");
            (XrayEdgeLabels).Add("N3 (4P3/2)");
            (XrayEdgeLabels).Add("N4 (4D3/2)");
            (XrayEdgeLabels).Add("N5 (4D5/2)");
            (XrayEdgeLabels).Add("N6 (4F5/2)");
            (XrayEdgeLabels).Add("N7 (4F7/2)");
            (XrayEdgeLabels).Add("O1 (5S1/2)");
            (XrayEdgeLabels).Add("O2 (5P1/2)");
            (XrayEdgeLabels).Add("O3 (5P3/2)");
            (XrayEdgeLabels).Add("O4 (5D3/2)");
            (XrayEdgeLabels).Add("O5 (5D5/2)");
            (XrayEdgeLabels).Add("P1 (6S1/2)");

        }

        /// <summary>
        /// Empties the lists in place. Because InterpolateLinear assigns new lists anyway, this
        /// reset matters most for the edge lists, which GetXrayAbsorptionEnergies only appends to.
        /// </summary>
        public static void ClearLists()
        {
            (XSINT502).Clear();
            (XSINT504).Clear();
            (XSINT515).Clear();
            (XSINT517).Clear();
            (XSINT522).Clear();
            (XrayEdgeEnergies).Clear();
            (XrayEdgeLabels).Clear();
        }

    }
}
