/*
 * Interpolates the tables of EPDL97_055 onto the shared grid MyVariables.EnergyList and keeps the
 * results in static lists that other code reads. InterpolateLinear fills four lists from one
 * subtable each and builds XSINT522 by folding eighteen subtables, EN534 through EN559, into one
 * list. GetXS501 must run after that, because it adds the five lists index by index.
 * GetXrayAbsorptionEnergies records the first energy of each of those eighteen subtables next to a
 * label, and ClearLists empties the state between runs.
 */
using System.Collections.Generic;
using System.Linq;

namespace ObriTra
{
    class InterpolateEPDL97_055
    {
        /// <summary>
        /// EPDL97_055.XS502 interpolated at each energy of MyVariables.EnergyList.
        /// InterpolateLinear assigns a new list object here, so a reference taken before that call
        /// keeps the old values.
        /// </summary>
        public static List<double> XSINT502 = new List<double>();

        public static List<double> XSINT504 = new List<double>();

        public static List<double> XSINT515 = new List<double>();

        public static List<double> XSINT517 = new List<double>();

        /// <summary>
        /// Built from eighteen subtables rather than from a table numbered 522; see
        /// InterpolateLinear.
        /// </summary>
        public static List<double> XSINT522 = new List<double>();

        /// <summary>
        /// Entry i here pairs with entry i of XrayEdgeLabels, since both lists are filled in the
        /// same order.
        /// </summary>
        public static List<double> XrayEdgeEnergies = new List<double>();
        public static List<string> XrayEdgeLabels = new List<string>();

        /// <summary>
        /// Index-by-index total of the five XSINT lists. Only GetXS501 fills it, and ClearLists
        /// does not empty it.
        /// </summary>
        public static List<double> XSINT501 = new List<double>();

        /// <summary>
        /// Reads all five lists by index, so InterpolateLinear must run first. A list shorter than
        /// EnergyList makes the indexer throw ArgumentOutOfRangeException. Example: values 1.0,
        /// 0.5, 2.0, 0.25 and 3.0 at index i give XSINT501[i] = 6.75.
        /// </summary>
        public static void GetXS501()
        {
            // Clearing first makes a repeated call replace the totals instead of appending a
            // second set.
            XSINT501.Clear();
            for (int i = 0; i < MyVariables.EnergyList.Count; i++)
            {
                XSINT501.Add(XSINT502[i] + XSINT504[i] + XSINT515[i] + XSINT517[i] + XSINT522[i]);
            }
        }
        /// <summary>
        /// Every line uses the same grid, so the resulting lists line up by index for GetXS501.
        /// </summary>
        public static void InterpolateLinear()
        {
            XSINT502 = MyMethodsInterpolation.LinearImplement(EPDL97_055.EN502, EPDL97_055.XS502, MyVariables.EnergyList.ToArray()).ToList();
            XSINT504 = MyMethodsInterpolation.LinearImplement(EPDL97_055.EN504, EPDL97_055.XS504, MyVariables.EnergyList.ToArray()).ToList();
            XSINT515 = MyMethodsInterpolation.LinearImplement(EPDL97_055.EN515, EPDL97_055.XS515, MyVariables.EnergyList.ToArray()).ToList();
            XSINT517 = MyMethodsInterpolation.LinearImplement(EPDL97_055.EN517, EPDL97_055.XS517, MyVariables.EnergyList.ToArray()).ToList();
            // Assigns XSINT522 from subtable 534 instead of adding to the old list, so a rerun
            // does not accumulate onto earlier results.
            XSINT522 = MyMethodsInterpolation.LinearImplement(EPDL97_055.EN534, EPDL97_055.XS534, MyVariables.EnergyList.ToArray()).ToList();
            // Each following line passes the running XSINT522 and the next subtable's interpolated
            // list to AddListSubToMain and stores its result back. The subtables are folded in
            // order from 535 to 559, and the numbers skipped in that sequence are not read.
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522,MyMethodsInterpolation.LinearImplement(EPDL97_055.EN535, EPDL97_055.XS535, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522,MyMethodsInterpolation.LinearImplement(EPDL97_055.EN536, EPDL97_055.XS536, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522,MyMethodsInterpolation.LinearImplement(EPDL97_055.EN537, EPDL97_055.XS537, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522,MyMethodsInterpolation.LinearImplement(EPDL97_055.EN538, EPDL97_055.XS538, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522,MyMethodsInterpolation.LinearImplement(EPDL97_055.EN539, EPDL97_055.XS539, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522,MyMethodsInterpolation.LinearImplement(EPDL97_055.EN540, EPDL97_055.XS540, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522,MyMethodsInterpolation.LinearImplement(EPDL97_055.EN541, EPDL97_055.XS541, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522,MyMethodsInterpolation.LinearImplement(EPDL97_055.EN542, EPDL97_055.XS542, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522,MyMethodsInterpolation.LinearImplement(EPDL97_055.EN543, EPDL97_055.XS543, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522,MyMethodsInterpolation.LinearImplement(EPDL97_055.EN544, EPDL97_055.XS544, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522,MyMethodsInterpolation.LinearImplement(EPDL97_055.EN545, EPDL97_055.XS545, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522,MyMethodsInterpolation.LinearImplement(EPDL97_055.EN546, EPDL97_055.XS546, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522,MyMethodsInterpolation.LinearImplement(EPDL97_055.EN547, EPDL97_055.XS547, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522,MyMethodsInterpolation.LinearImplement(EPDL97_055.EN550, EPDL97_055.XS550, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522,MyMethodsInterpolation.LinearImplement(EPDL97_055.EN551, EPDL97_055.XS551, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522,MyMethodsInterpolation.LinearImplement(EPDL97_055.EN552, EPDL97_055.XS552, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522,MyMethodsInterpolation.LinearImplement(EPDL97_055.EN559, EPDL97_055.XS559, MyVariables.EnergyList.ToArray()).ToList());
        }
        /// <summary>
        /// Appends without clearing, so ClearLists must run before a repeat call, or both lists
        /// hold duplicates. An empty subtable makes its [0] access throw.
        /// </summary>
        public static void GetXrayAbsorptionEnergies()
        {
            XrayEdgeEnergies.Add(EPDL97_055.EN534[0]);
            XrayEdgeEnergies.Add(EPDL97_055.EN535[0]);
            XrayEdgeEnergies.Add(EPDL97_055.EN536[0]);
            XrayEdgeEnergies.Add(EPDL97_055.EN537[0]);
            XrayEdgeEnergies.Add(EPDL97_055.EN538[0]);
            XrayEdgeEnergies.Add(EPDL97_055.EN539[0]);
            XrayEdgeEnergies.Add(EPDL97_055.EN540[0]);
            XrayEdgeEnergies.Add(EPDL97_055.EN541[0]);
            XrayEdgeEnergies.Add(EPDL97_055.EN542[0]);
            XrayEdgeEnergies.Add(EPDL97_055.EN543[0]);
            XrayEdgeEnergies.Add(EPDL97_055.EN544[0]);
            XrayEdgeEnergies.Add(EPDL97_055.EN545[0]);
            XrayEdgeEnergies.Add(EPDL97_055.EN546[0]);
            XrayEdgeEnergies.Add(EPDL97_055.EN547[0]);
            XrayEdgeEnergies.Add(EPDL97_055.EN550[0]);
            XrayEdgeEnergies.Add(EPDL97_055.EN551[0]);
            XrayEdgeEnergies.Add(EPDL97_055.EN552[0]);
            XrayEdgeEnergies.Add(EPDL97_055.EN559[0]);
            // Eighteen labels in the same order as the eighteen energies above. Adding or removing
            // a subtable needs a matching change in both runs.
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
            XrayEdgeLabels.Add("P1 (6S1/2)");
        }
        /// <summary>
        /// XSINT501 is left untouched and keeps its totals until GetXS501 runs again.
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
