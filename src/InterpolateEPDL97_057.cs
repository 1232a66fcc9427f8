/*
 * Interpolates the EPDL97_057 tables onto the shared energy grid in MyVariables.EnergyList and
 * keeps the results in static lists that other code reads. InterpolateLinear must run first: it
 * fills XSINT502, XSINT504, XSINT515 and XSINT517 from one table each, and XSINT522 from twenty
 * tables combined in turn. GetXS501 then adds the five lists point by point into XSINT501.
 * GetXrayAbsorptionEnergies builds two index-matched lists, one of first table energies and one of
 * edge labels. ClearLists empties the shared state so the next material or grid starts clean.
 */
namespace ObriTra
{
    using System.Collections.Generic;
    using System.Linq;

    internal class InterpolateEPDL97_057
    {

        /// <summary>
        /// Each XSINTnnn list starts empty and, after InterpolateLinear, holds one interpolated
        /// value per point of MyVariables.EnergyList, in grid order.
        /// </summary>
        public static List<double> XSINT502 = new List<double> { };
        public static List<double> XSINT504 = new List<double> { };
        public static List<double> XSINT515 = new List<double> { };
        public static List<double> XSINT517 = new List<double> { };
        /// <summary>
        /// Unlike the four lists above, XSINT522 is not filled from a table of its own number but
        /// from the EN534 to EN559 tables combined.
        /// </summary>
        public static List<double> XSINT522 = new List<double> { };
        /// <summary>
        /// XrayEdgeEnergies and XrayEdgeLabels are parallel lists: entry i of one belongs to entry
        /// i of the other, so both must be filled and cleared together.
        /// </summary>
        public static List<double> XrayEdgeEnergies = new List<double> { };
        public static List<string> XrayEdgeLabels = new List<string> { };
        /// <summary>
        /// Filled only by GetXS501, which rebuilds it from scratch on each call.
        /// </summary>
        public static List<double> XSINT501 = new List<double> { };
        /// <summary>
        /// Builds XSINT501 as the point-by-point sum of the five interpolated lists; for example,
        /// values 1, 2, 0, 0.5 and 3 at one grid point give 6.5.
        /// </summary>
        public static void GetXS501()
        {
            // Clearing first makes repeated calls replace the totals rather than append a second
            // set.
            XSINT501.Clear();
            // The loop runs over the grid size, not over the lists' own lengths, so
            // InterpolateLinear must already have run against the same EnergyList; a list shorter
            // than the grid throws on indexing.
            for (int i = 0; i < MyVariables.EnergyList.Count; i++)
            {
                XSINT501.Add(
                                     XSINT502[i]
                                    + XSINT504[i]
                                    + XSINT515[i]
                                    + XSINT517[i]
                                    + XSINT522[i]);
            }
        }

        /// <summary>
        /// Interpolates every table onto the current grid and assigns new lists to the fields, so
        /// any reference taken to an earlier list keeps its old values.
        /// </summary>
        public static void InterpolateLinear()
        {
            // EnergyList.ToArray() makes a fresh copy of the grid for each call, so
            // LinearImplement works on a snapshot of the grid.
            XSINT502 = MyMethodsInterpolation.LinearImplement(EPDL97_057.EN502, EPDL97_057.XS502, MyVariables.EnergyList.ToArray()).ToList();
            XSINT504 = MyMethodsInterpolation.LinearImplement(EPDL97_057.EN504, EPDL97_057.XS504, MyVariables.EnergyList.ToArray()).ToList();
            XSINT515 = MyMethodsInterpolation.LinearImplement(EPDL97_057.EN515, EPDL97_057.XS515, MyVariables.EnergyList.ToArray()).ToList();
            XSINT517 = MyMethodsInterpolation.LinearImplement(EPDL97_057.EN517, EPDL97_057.XS517, MyVariables.EnergyList.ToArray()).ToList();

            // The first table is assigned outright rather than combined, which drops any XSINT522
            // values left from an earlier grid before the remaining tables are folded in.
            XSINT522 = MyMethodsInterpolation.LinearImplement(EPDL97_057.EN534, EPDL97_057.XS534, MyVariables.EnergyList.ToArray()).ToList();
            // Each later table is interpolated onto the same grid and passed with the running
            // XSINT522 to AddListSubToMain, whose result becomes the new XSINT522.
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_057.EN535, EPDL97_057.XS535, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_057.EN536, EPDL97_057.XS536, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_057.EN537, EPDL97_057.XS537, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_057.EN538, EPDL97_057.XS538, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_057.EN539, EPDL97_057.XS539, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_057.EN540, EPDL97_057.XS540, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_057.EN541, EPDL97_057.XS541, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_057.EN542, EPDL97_057.XS542, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_057.EN543, EPDL97_057.XS543, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_057.EN544, EPDL97_057.XS544, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_057.EN545, EPDL97_057.XS545, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_057.EN546, EPDL97_057.XS546, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_057.EN547, EPDL97_057.XS547, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_057.EN550, EPDL97_057.XS550, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_057.EN551, EPDL97_057.XS551, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_057.EN552, EPDL97_057.XS552, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_057.EN553, EPDL97_057.XS553, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_057.EN554, EPDL97_057.XS554, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_057.EN559, EPDL97_057.XS559, MyVariables.EnergyList.ToArray()).ToList());

        }

        /// <summary>
        /// Appends one energy and one label per table without clearing first, so calling it twice
        /// without ClearLists in between duplicates all twenty pairs.
        /// </summary>
        public static void GetXrayAbsorptionEnergies()
        {
            // Index 0 takes the first energy of each table; an empty table makes this call fail
            // before the label list is filled.
            XrayEdgeEnergies.Add(EPDL97_057.EN534[0]);
            XrayEdgeEnergies.Add(EPDL97_057.EN535[0]);
            XrayEdgeEnergies.Add(EPDL97_057.EN536[0]);
            XrayEdgeEnergies.Add(EPDL97_057.EN537[0]);
            XrayEdgeEnergies.Add(EPDL97_057.EN538[0]);
            XrayEdgeEnergies.Add(EPDL97_057.EN539[0]);
            XrayEdgeEnergies.Add(EPDL97_057.EN540[0]);
            XrayEdgeEnergies.Add(EPDL97_057.EN541[0]);
            XrayEdgeEnergies.Add(EPDL97_057.EN542[0]);
            XrayEdgeEnergies.Add(EPDL97_057.EN543[0]);
            XrayEdgeEnergies.Add(EPDL97_057.EN544[0]);
            XrayEdgeEnergies.Add(EPDL97_057.EN545[0]);
            XrayEdgeEnergies.Add(EPDL97_057.EN546[0]);
            XrayEdgeEnergies.Add(EPDL97_057.EN547[0]);
            XrayEdgeEnergies.Add(EPDL97_057.EN550[0]);
            XrayEdgeEnergies.Add(EPDL97_057.EN551[0]);
            XrayEdgeEnergies.Add(EPDL97_057.EN552[0]);
            XrayEdgeEnergies.Add(EPDL97_057.EN553[0]);
            XrayEdgeEnergies.Add(EPDL97_057.EN554[0]);
            XrayEdgeEnergies.Add(EPDL97_057.EN559[0]);

            // Labels are added in the same order as the energies above, so index 0 pairs EN534[0]
            // with "K (1S1/2)" and index 19 pairs EN559[0] with "P1 (6S1/2)"; changing one order
            // without the other mismatches every later pair.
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
            XrayEdgeLabels.Add("O4 (5D3/2)");
            XrayEdgeLabels.Add("O5 (5D5/2)");
            XrayEdgeLabels.Add("P1 (6S1/2)");
        }

        /// <summary>
        /// Empties the interpolated lists and both edge lists in place, so references held
        /// elsewhere see them empty too; XSINT501 is not touched here because GetXS501 clears it
        /// itself.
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
