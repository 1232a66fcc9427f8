/*
 * Resamples the tabulated data held by EPDL97_050 onto the shared grid MyVariables.EnergyList and
 * keeps the results in public static lists that the rest of the program reads. InterpolateLinear
 * fills the five XSINT lists, and GetXS501 then sums them point by point into XSINT501, so
 * GetXS501 must run after InterpolateLinear on the same grid. GetXrayAbsorptionEnergies separately
 * records the first energy of seventeen tables, each paired with a label. ClearLists empties the
 * interpolated and edge lists before the next load.
 */
using System.Collections.Generic;
using System.Linq;

namespace ObriTra
{
    class InterpolateEPDL97_050
    {
        /// <summary>
        /// Once InterpolateLinear has run, each XSINT list holds one value per grid energy.
        /// InterpolateLinear replaces these list objects rather than refilling them, so a reference
        /// kept from before the call will not see the new values.
        /// </summary>
        public static List<double> XSINT502 = new List<double>();
        public static List<double> XSINT504 = new List<double>();
        public static List<double> XSINT515 = new List<double>();
        public static List<double> XSINT517 = new List<double>();
        public static List<double> XSINT522 = new List<double>();
        /// <summary>
        /// XrayEdgeEnergies and XrayEdgeLabels are parallel lists: index i of one pairs with index
        /// i of the other, so both must be filled together and in the same order.
        /// </summary>
        public static List<double> XrayEdgeEnergies = new List<double>();
        public static List<string> XrayEdgeLabels = new List<string>();

        /// <summary>
        /// Only GetXS501 fills this list, and it clears the list itself before refilling;
        /// ClearLists leaves it untouched.
        /// </summary>
        public static List<double> XSINT501 = new List<double>();

        public static void GetXS501()
        {
            // Clearing first keeps repeated calls from appending a second set of totals after the
            // first.
            XSINT501.Clear();

            // The loop bound is the grid length, not the list lengths, so every XSINT list needs
            // at least that many entries. On a non-empty grid, calling this before
            // InterpolateLinear or after ClearLists throws ArgumentOutOfRangeException.
            for (int i = 0; i < MyVariables.EnergyList.Count; i++)
            {
                // This is a point-by-point sum: if the five lists hold 1, 2, 3, 4 and 5 at some
                // index, XSINT501 gets 15 at that index.
                XSINT501.Add(XSINT502[i] +
                             XSINT504[i] +
                             XSINT515[i] +
                             XSINT517[i] +
                             XSINT522[i]);
            }
        }

        public static void InterpolateLinear()
        {
            // Each table is interpolated linearly from its own energy and value arrays onto the
            // current grid, and the array result becomes a new list that replaces the field.
            XSINT502 = MyMethodsInterpolation.LinearImplement(EPDL97_050.EN502, EPDL97_050.XS502, MyVariables.EnergyList.ToArray()).ToList();
            XSINT504 = MyMethodsInterpolation.LinearImplement(EPDL97_050.EN504, EPDL97_050.XS504, MyVariables.EnergyList.ToArray()).ToList();
            XSINT515 = MyMethodsInterpolation.LinearImplement(EPDL97_050.EN515, EPDL97_050.XS515, MyVariables.EnergyList.ToArray()).ToList();
            XSINT517 = MyMethodsInterpolation.LinearImplement(EPDL97_050.EN517, EPDL97_050.XS517, MyVariables.EnergyList.ToArray()).ToList();
            // XSINT522 is built from seventeen tables. This line starts it from the EN534/XS534
            // result alone, discarding its old contents. Each later line passes the running list
            // and the next table's result to AddListSubToMain and keeps what it returns.
            XSINT522 = MyMethodsInterpolation.LinearImplement(EPDL97_050.EN534, EPDL97_050.XS534, MyVariables.EnergyList.ToArray()).ToList();
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_050.EN535, EPDL97_050.XS535, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_050.EN536, EPDL97_050.XS536, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_050.EN537, EPDL97_050.XS537, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_050.EN538, EPDL97_050.XS538, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_050.EN539, EPDL97_050.XS539, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_050.EN540, EPDL97_050.XS540, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_050.EN541, EPDL97_050.XS541, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_050.EN542, EPDL97_050.XS542, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_050.EN543, EPDL97_050.XS543, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_050.EN544, EPDL97_050.XS544, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_050.EN545, EPDL97_050.XS545, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_050.EN546, EPDL97_050.XS546, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_050.EN547, EPDL97_050.XS547, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_050.EN550, EPDL97_050.XS550, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_050.EN551, EPDL97_050.XS551, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_050.EN552, EPDL97_050.XS552, MyVariables.EnergyList.ToArray()).ToList());
        }

        /// <summary>
        /// This method appends without clearing, so calling it twice without ClearLists in between
        /// stores every energy and label twice. Index [0] takes the first energy of each table, so
        /// every table must be non-empty.
        /// </summary>
        public static void GetXrayAbsorptionEnergies()
        {
            XrayEdgeEnergies.Add(EPDL97_050.EN534[0]);
            XrayEdgeEnergies.Add(EPDL97_050.EN535[0]);
            XrayEdgeEnergies.Add(EPDL97_050.EN536[0]);
            XrayEdgeEnergies.Add(EPDL97_050.EN537[0]);
            XrayEdgeEnergies.Add(EPDL97_050.EN538[0]);
            XrayEdgeEnergies.Add(EPDL97_050.EN539[0]);
            XrayEdgeEnergies.Add(EPDL97_050.EN540[0]);
            XrayEdgeEnergies.Add(EPDL97_050.EN541[0]);
            XrayEdgeEnergies.Add(EPDL97_050.EN542[0]);
            XrayEdgeEnergies.Add(EPDL97_050.EN543[0]);
            XrayEdgeEnergies.Add(EPDL97_050.EN544[0]);
            XrayEdgeEnergies.Add(EPDL97_050.EN545[0]);
            XrayEdgeEnergies.Add(EPDL97_050.EN546[0]);
            XrayEdgeEnergies.Add(EPDL97_050.EN547[0]);
            XrayEdgeEnergies.Add(EPDL97_050.EN550[0]);
            XrayEdgeEnergies.Add(EPDL97_050.EN551[0]);
            XrayEdgeEnergies.Add(EPDL97_050.EN552[0]);

            // The seventeen labels follow the order of the seventeen energy Adds above: the EN534
            // energy pairs with "K (1S1/2)" and the EN552 energy with "O3 (5P3/2)". Adding,
            // removing or reordering an entry on one side needs the same change on the other.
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

        public static void ClearLists()
        {
            // This clears whichever list objects the fields reference now, which are the ones
            // InterpolateLinear last assigned.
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
