/*
 * Interpolates the EPICS2017_077 tables onto MyVariables.EnergyList with the same structure as the
 * 076 class but with its own static lists. InterpolateLinear combines the 21 tables from EN534 to
 * EN554 into XSINT522. GetXS501 then sums XSINT502, XSINT504, XSINT515, XSINT517 and XSINT522 at
 * each grid point into XSINT501. GetXrayAbsorptionEnergies records the first energy of each of
 * those 21 tables beside a matching label, ending at O5. Callers must run InterpolateLinear before
 * GetXS501 and ClearLists before refilling the edge lists.
 */
using System.Collections.Generic;
using System.Linq;

namespace ObriTra
{
    /// <summary>
    /// All state is static and separate from the 076 class, so the two table sets can be held at
    /// once without sharing lists.
    /// </summary>
    class InterpolateEPICS2017_077
    {
        public static List<double> XSINT502 = new List<double>();
        public static List<double> XSINT504 = new List<double>();
        public static List<double> XSINT515 = new List<double>();
        public static List<double> XSINT517 = new List<double>();
        /// <summary>
        /// Holds the combined EN534 through EN554 result once InterpolateLinear finishes; before
        /// that it is empty or holds the previous run.
        /// </summary>
        public static List<double> XSINT522 = new List<double>();
        /// <summary>
        /// Index-aligned with XrayEdgeLabels, with 21 entries each, so position 0 is the K entry
        /// and position 20 is the O5 entry.
        /// </summary>
        public static List<double> XrayEdgeEnergies = new List<double>();
        public static List<string> XrayEdgeLabels = new List<string>();
        /// <summary>
        /// Its length equals EnergyList.Count at the time of the last GetXS501 call.
        /// </summary>
        public static List<double> XSINT501 = new List<double>();

        /// <summary>
        /// A grid of three energies yields three sums, one per index. If any of the five lists
        /// lacks a value at some index, the loop stops with an exception instead of skipping that
        /// point.
        /// </summary>
        public static void GetXS501()
        {
            (XSINT501).Clear();
            // Bounded by the current grid size, so InterpolateLinear must have produced lists at
            // least this long.
            for (int I = 0; I < (MyVariables.EnergyList).Count; I++)
            {
                (XSINT501).Add((XSINT502[I]) + (XSINT504[I]) + (XSINT515[I]) + (XSINT517[I]) + (XSINT522[I]));
            }
        }

        /// <summary>
        /// Each table is read against the grid taken by its own ToArray call, so the lists stay
        /// consistent only if EnergyList is not changed while this runs.
        /// </summary>
        public static void InterpolateLinear()
        {
            // Replaces the field with a fresh list and does not clear the old one.
            XSINT502 = (MyMethodsInterpolation.LinearImplement(EPICS2017_077.EN502, EPICS2017_077.XS502, (MyVariables.EnergyList).ToArray())).ToList();
            XSINT504 = (MyMethodsInterpolation.LinearImplement(EPICS2017_077.EN504, EPICS2017_077.XS504, (MyVariables.EnergyList).ToArray())).ToList();
            XSINT515 = (MyMethodsInterpolation.LinearImplement(EPICS2017_077.EN515, EPICS2017_077.XS515, (MyVariables.EnergyList).ToArray())).ToList();
            XSINT517 = (MyMethodsInterpolation.LinearImplement(EPICS2017_077.EN517, EPICS2017_077.XS517, (MyVariables.EnergyList).ToArray())).ToList();
            // Sets the base list; each later line gives XSINT522 and one more interpolated table
            // to AddListSubToMain and keeps what it returns. If a fold ran before this line, the
            // seed would overwrite it and lose that contribution.
            XSINT522 = (MyMethodsInterpolation.LinearImplement(EPICS2017_077.EN534, EPICS2017_077.XS534, (MyVariables.EnergyList).ToArray())).ToList();
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, (MyMethodsInterpolation.LinearImplement(EPICS2017_077.EN535, EPICS2017_077.XS535, (MyVariables.EnergyList).ToArray())).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, (MyMethodsInterpolation.LinearImplement(EPICS2017_077.EN536, EPICS2017_077.XS536, (MyVariables.EnergyList).ToArray())).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, (MyMethodsInterpolation.LinearImplement(EPICS2017_077.EN537, EPICS2017_077.XS537, (MyVariables.EnergyList).ToArray())).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, (MyMethodsInterpolation.LinearImplement(EPICS2017_077.EN538, EPICS2017_077.XS538, (MyVariables.EnergyList).ToArray())).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, (MyMethodsInterpolation.LinearImplement(EPICS2017_077.EN539, EPICS2017_077.XS539, (MyVariables.EnergyList).ToArray())).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, (MyMethodsInterpolation.LinearImplement(EPICS2017_077.EN540, EPICS2017_077.XS540, (MyVariables.EnergyList).ToArray())).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, (MyMethodsInterpolation.LinearImplement(EPICS2017_077.EN541, EPICS2017_077.XS541, (MyVariables.EnergyList).ToArray())).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, (MyMethodsInterpolation.LinearImplement(EPICS2017_077.EN542, EPICS2017_077.XS542, (MyVariables.EnergyList).ToArray())).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, (MyMethodsInterpolation.LinearImplement(EPICS2017_077.EN543, EPICS2017_077.XS543, (MyVariables.EnergyList).ToArray())).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, (MyMethodsInterpolation.LinearImplement(EPICS2017_077.EN544, EPICS2017_077.XS544, (MyVariables.EnergyList).ToArray())).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, (MyMethodsInterpolation.LinearImplement(EPICS2017_077.EN545, EPICS2017_077.XS545, (MyVariables.EnergyList).ToArray())).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, (MyMethodsInterpolation.LinearImplement(EPICS2017_077.EN546, EPICS2017_077.XS546, (MyVariables.EnergyList).ToArray())).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, (MyMethodsInterpolation.LinearImplement(EPICS2017_077.EN547, EPICS2017_077.XS547, (MyVariables.EnergyList).ToArray())).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, (MyMethodsInterpolation.LinearImplement(EPICS2017_077.EN548, EPICS2017_077.XS548, (MyVariables.EnergyList).ToArray())).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, (MyMethodsInterpolation.LinearImplement(EPICS2017_077.EN549, EPICS2017_077.XS549, (MyVariables.EnergyList).ToArray())).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, (MyMethodsInterpolation.LinearImplement(EPICS2017_077.EN550, EPICS2017_077.XS550, (MyVariables.EnergyList).ToArray())).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, (MyMethodsInterpolation.LinearImplement(EPICS2017_077.EN551, EPICS2017_077.XS551, (MyVariables.EnergyList).ToArray())).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, (MyMethodsInterpolation.LinearImplement(EPICS2017_077.EN552, EPICS2017_077.XS552, (MyVariables.EnergyList).ToArray())).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, (MyMethodsInterpolation.LinearImplement(EPICS2017_077.EN553, EPICS2017_077.XS553, (MyVariables.EnergyList).ToArray())).ToList());
            // EN554 is the final table here. Unlike the 076 class there is no EN559 step, which
            // matches the 21-entry edge lists below.
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, (MyMethodsInterpolation.LinearImplement(EPICS2017_077.EN554, EPICS2017_077.XS554, (MyVariables.EnergyList).ToArray())).ToList());
        }

        /// <summary>
        /// Reads index 0 of each array, so an empty table throws. It only appends, and the labels
        /// added afterwards must stay in the same order as the energies, because the two lists are
        /// paired only by position.
        /// </summary>
        public static void GetXrayAbsorptionEnergies() //Stores all X-ray absorption edge energies to a list called XrayEdgeEnergies
        {
            (XrayEdgeEnergies).Add(EPICS2017_077.EN534[0]);
            (XrayEdgeEnergies).Add(EPICS2017_077.EN535[0]);
            (XrayEdgeEnergies).Add(EPICS2017_077.EN536[0]);
            (XrayEdgeEnergies).Add(EPICS2017_077.EN537[0]);
            (XrayEdgeEnergies).Add(EPICS2017_077.EN538[0]);
            (XrayEdgeEnergies).Add(EPICS2017_077.EN539[0]);
            (XrayEdgeEnergies).Add(EPICS2017_077.EN540[0]);
            (XrayEdgeEnergies).Add(EPICS2017_077.EN541[0]);
            (XrayEdgeEnergies).Add(EPICS2017_077.EN542[0]);
            (XrayEdgeEnergies).Add(EPICS2017_077.EN543[0]);
            (XrayEdgeEnergies).Add(EPICS2017_077.EN544[0]);
            (XrayEdgeEnergies).Add(EPICS2017_077.EN545[0]);
            (XrayEdgeEnergies).Add(EPICS2017_077.EN546[0]);
            (XrayEdgeEnergies).Add(EPICS2017_077.EN547[0]);
            (XrayEdgeEnergies).Add(EPICS2017_077.EN548[0]);
            (XrayEdgeEnergies).Add(EPICS2017_077.EN549[0]);
            (XrayEdgeEnergies).Add(EPICS2017_077.EN550[0]);
            (XrayEdgeEnergies).Add(EPICS2017_077.EN551[0]);
            (XrayEdgeEnergies).Add(EPICS2017_077.EN552[0]);
            (XrayEdgeEnergies).Add(EPICS2017_077.EN553[0]);
            (XrayEdgeEnergies).Add(EPICS2017_077.EN554[0]);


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
        }

        /// <summary>
        /// Empties the lists in place, so other code holding references to them sees them empty
        /// too. GetXS501 called afterwards fails unless the grid is also empty.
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
