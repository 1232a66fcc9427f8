/*
 * Resamples the tabulated energy and value arrays of EPDL97_069 onto the shared grid
 * MyVariables.EnergyList and keeps the results in public static lists that other classes read.
 * InterpolateLinear must run before GetXS501, because the sum indexes every interpolated list up
 * to the grid length. Tables 534 through 552 and 559 are merged into one XSINT522 list, and
 * GetXrayAbsorptionEnergies pairs the first energy of each of those same tables with a fixed
 * label. ClearLists empties most of this state so that a new run can start.
 */
using System.Collections.Generic;
using System.Linq;

namespace ObriTra
{
    /// <summary>
    /// Every member is static, so there is one shared copy of these results for the whole program,
    /// and each call overwrites what an earlier one left.
    /// </summary>
    class InterpolateEPDL97_069
    {
        /// <summary>
        /// Filled by InterpolateLinear with one value per grid energy, so index i matches index i
        /// of MyVariables.EnergyList.
        /// </summary>
        public static List<double> XSINT502 = new List<double>();
        public static List<double> XSINT504 = new List<double>();
        public static List<double> XSINT515 = new List<double>();
        public static List<double> XSINT517 = new List<double>();
        public static List<double> XSINT522 = new List<double>();
        /// <summary>
        /// Parallel lists: label i names energy i, so both lists must be added to in the same
        /// order.
        /// </summary>
        public static List<double> XrayEdgeEnergies = new List<double>();
        public static List<string> XrayEdgeLabels = new List<string>();
        /// <summary>
        /// ClearLists leaves this list alone, but GetXS501 empties it and refills it itself.
        /// </summary>
        public static List<double> XSINT501 = new List<double>();

        /// <summary>
        /// Adds the five interpolated lists point by point; for example, values 1, 2, 0.5, 0 and 3
        /// at index 0 give 6.5. Each list needs at least EnergyList.Count entries, so with a
        /// non-empty grid, calling this after ClearLists and before InterpolateLinear throws, while
        /// an empty grid leaves XSINT501 empty.
        /// </summary>
        public static void GetXS501()
        {

            XSINT501.Clear();

            for (int i = 0; i < MyVariables.EnergyList.Count; i++)
            {

                XSINT501.Add(XSINT502[i] + XSINT504[i] + XSINT515[i] + XSINT517[i] + XSINT522[i]);

            }

        }

        /// <summary>
        /// Passes each table's energy and value arrays, plus the grid as an array, to
        /// LinearImplement and converts the result to a new list, so each field is replaced, not
        /// filled in place.
        /// </summary>
        public static void InterpolateLinear()
        {

            XSINT502 = (MyMethodsInterpolation.LinearImplement(EPDL97_069.EN502, EPDL97_069.XS502, MyVariables.EnergyList.ToArray())).ToList();
            XSINT504 = (MyMethodsInterpolation.LinearImplement(EPDL97_069.EN504, EPDL97_069.XS504, MyVariables.EnergyList.ToArray())).ToList();
            XSINT515 = (MyMethodsInterpolation.LinearImplement(EPDL97_069.EN515, EPDL97_069.XS515, MyVariables.EnergyList.ToArray())).ToList();
            XSINT517 = (MyMethodsInterpolation.LinearImplement(EPDL97_069.EN517, EPDL97_069.XS517, MyVariables.EnergyList.ToArray())).ToList();
            // This first merged table is assigned outright, which resets XSINT522, so it must stay
            // ahead of the lines below or values from an earlier call would carry over.
            XSINT522 = (MyMethodsInterpolation.LinearImplement(EPDL97_069.EN534, EPDL97_069.XS534, MyVariables.EnergyList.ToArray())).ToList();
            // Each later table is interpolated on the same grid and folded into the running
            // XSINT522 through AddListSubToMain, whose result replaces the field.
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, (MyMethodsInterpolation.LinearImplement(EPDL97_069.EN535, EPDL97_069.XS535, MyVariables.EnergyList.ToArray())).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, (MyMethodsInterpolation.LinearImplement(EPDL97_069.EN536, EPDL97_069.XS536, MyVariables.EnergyList.ToArray())).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, (MyMethodsInterpolation.LinearImplement(EPDL97_069.EN537, EPDL97_069.XS537, MyVariables.EnergyList.ToArray())).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, (MyMethodsInterpolation.LinearImplement(EPDL97_069.EN538, EPDL97_069.XS538, MyVariables.EnergyList.ToArray())).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, (MyMethodsInterpolation.LinearImplement(EPDL97_069.EN539, EPDL97_069.XS539, MyVariables.EnergyList.ToArray())).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, (MyMethodsInterpolation.LinearImplement(EPDL97_069.EN540, EPDL97_069.XS540, MyVariables.EnergyList.ToArray())).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, (MyMethodsInterpolation.LinearImplement(EPDL97_069.EN541, EPDL97_069.XS541, MyVariables.EnergyList.ToArray())).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, (MyMethodsInterpolation.LinearImplement(EPDL97_069.EN542, EPDL97_069.XS542, MyVariables.EnergyList.ToArray())).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, (MyMethodsInterpolation.LinearImplement(EPDL97_069.EN543, EPDL97_069.XS543, MyVariables.EnergyList.ToArray())).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, (MyMethodsInterpolation.LinearImplement(EPDL97_069.EN544, EPDL97_069.XS544, MyVariables.EnergyList.ToArray())).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, (MyMethodsInterpolation.LinearImplement(EPDL97_069.EN545, EPDL97_069.XS545, MyVariables.EnergyList.ToArray())).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, (MyMethodsInterpolation.LinearImplement(EPDL97_069.EN546, EPDL97_069.XS546, MyVariables.EnergyList.ToArray())).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, (MyMethodsInterpolation.LinearImplement(EPDL97_069.EN547, EPDL97_069.XS547, MyVariables.EnergyList.ToArray())).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, (MyMethodsInterpolation.LinearImplement(EPDL97_069.EN548, EPDL97_069.XS548, MyVariables.EnergyList.ToArray())).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, (MyMethodsInterpolation.LinearImplement(EPDL97_069.EN549, EPDL97_069.XS549, MyVariables.EnergyList.ToArray())).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, (MyMethodsInterpolation.LinearImplement(EPDL97_069.EN550, EPDL97_069.XS550, MyVariables.EnergyList.ToArray())).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, (MyMethodsInterpolation.LinearImplement(EPDL97_069.EN551, EPDL97_069.XS551, MyVariables.EnergyList.ToArray())).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, (MyMethodsInterpolation.LinearImplement(EPDL97_069.EN552, EPDL97_069.XS552, MyVariables.EnergyList.ToArray())).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, (MyMethodsInterpolation.LinearImplement(EPDL97_069.EN559, EPDL97_069.XS559, MyVariables.EnergyList.ToArray())).ToList());

        }

        /// <summary>
        /// Nothing is cleared here, so a second call without ClearLists in between appends another
        /// twenty energy and label pairs.
        /// </summary>
        public static void GetXrayAbsorptionEnergies()
        {

            // Reading index 0 needs every table to hold at least one entry; an empty table throws
            // and leaves the energy list partly filled.
            XrayEdgeEnergies.Add(EPDL97_069.EN534[0]);
            XrayEdgeEnergies.Add(EPDL97_069.EN535[0]);
            XrayEdgeEnergies.Add(EPDL97_069.EN536[0]);
            XrayEdgeEnergies.Add(EPDL97_069.EN537[0]);
            XrayEdgeEnergies.Add(EPDL97_069.EN538[0]);
            XrayEdgeEnergies.Add(EPDL97_069.EN539[0]);
            XrayEdgeEnergies.Add(EPDL97_069.EN540[0]);
            XrayEdgeEnergies.Add(EPDL97_069.EN541[0]);
            XrayEdgeEnergies.Add(EPDL97_069.EN542[0]);
            XrayEdgeEnergies.Add(EPDL97_069.EN543[0]);
            XrayEdgeEnergies.Add(EPDL97_069.EN544[0]);
            XrayEdgeEnergies.Add(EPDL97_069.EN545[0]);
            XrayEdgeEnergies.Add(EPDL97_069.EN546[0]);
            XrayEdgeEnergies.Add(EPDL97_069.EN547[0]);
            XrayEdgeEnergies.Add(EPDL97_069.EN548[0]);
            XrayEdgeEnergies.Add(EPDL97_069.EN549[0]);
            XrayEdgeEnergies.Add(EPDL97_069.EN550[0]);
            XrayEdgeEnergies.Add(EPDL97_069.EN551[0]);
            XrayEdgeEnergies.Add(EPDL97_069.EN552[0]);
            XrayEdgeEnergies.Add(EPDL97_069.EN559[0]);

            // These twenty labels follow the energy order above, with K paired to table 534 and P1
            // to table 559, so adding or removing a table means changing both lists at the same
            // position.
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
            XrayEdgeLabels.Add("P1 (6S1/2)");

        }

        /// <summary>
        /// Empties the lists in place rather than replacing them, so code that already holds a
        /// reference to one of them sees it empty; XSINT501 is left as it is.
        /// </summary>
        public static void ClearLists()
        {

            InterpolateEPDL97_069.XSINT502.Clear();
            InterpolateEPDL97_069.XSINT504.Clear();
            InterpolateEPDL97_069.XSINT515.Clear();
            InterpolateEPDL97_069.XSINT517.Clear();
            InterpolateEPDL97_069.XSINT522.Clear();
            InterpolateEPDL97_069.XrayEdgeEnergies.Clear();
            InterpolateEPDL97_069.XrayEdgeLabels.Clear();

        }
    }
}
