/*
 * Computes cross-section lists for the EPICS2017_059 arrays on the shared MyVariables.EnergyList
 * grid. InterpolateLinear interpolates four series directly and accumulates twenty shell series
 * into XSINT522. GetXS501 adds the five results per grid point into XSINT501 and relies on
 * InterpolateLinear having run first on the same grid. GetXrayAbsorptionEnergies records one edge
 * energy and one label per shell, and ClearLists resets the shared lists.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace ObriTra
{
    /// <summary>
    /// Holds only static state, so every part of the program reads the same result lists.
    /// </summary>
    class InterpolateEPICS2017_059
    {
        /// <summary>
        /// Replaced by a new list object on each InterpolateLinear call, not filled in place.
        /// </summary>
        public static List<double> XSINT502 = new List<double>();
        public static List<double> XSINT504 = new List<double>();
        public static List<double> XSINT515 = new List<double>();
        public static List<double> XSINT517 = new List<double>();
        /// <summary>
        /// Receives the combined twenty shell series from EN534 to EN552 and EN559.
        /// </summary>
        public static List<double> XSINT522 = new List<double>();

        /// <summary>
        /// These two lists stay index-aligned: entry i of the labels names entry i of the energies.
        /// </summary>
        public static List<double> XrayEdgeEnergies = new List<double>();
        public static List<string> XrayEdgeLabels = new List<string>();

        /// <summary>
        /// Written only by GetXS501, which clears it before refilling; ClearLists does not touch
        /// it.
        /// </summary>
        public static List<double> XSINT501 = new List<double>();
        /// <summary>
        /// Requires each of the five series to have at least EnergyList.Count entries, or the
        /// indexer throws ArgumentOutOfRangeException; an empty grid yields an empty XSINT501.
        /// </summary>
        public static void GetXS501()
        {
            XSINT501.Clear();
            // Count() on a List resolves to the list's own count, so this loop runs once per grid
            // energy.
            for (int i = 0; i < MyVariables.EnergyList.Count(); i++)
            {
                // Example: values 0.1, 0.2, 0.3, 0.4 and 1.0 at one index give a total of 2.0
                // there.
                XSINT501.Add(XSINT502[i] + XSINT504[i] + XSINT515[i] + XSINT517[i] + XSINT522[i]);
            }
        }

        /// <summary>
        /// Each line takes a fresh ToArray snapshot of EnergyList, so all series line up with the
        /// grid as it stands during this call.
        /// </summary>
        public static void InterpolateLinear()
        {
            XSINT502 = MyMethodsInterpolation.LinearImplement(EPICS2017_059.EN502, EPICS2017_059.XS502, MyVariables.EnergyList.ToArray()).ToList();
            XSINT504 = MyMethodsInterpolation.LinearImplement(EPICS2017_059.EN504, EPICS2017_059.XS504, MyVariables.EnergyList.ToArray()).ToList();

            XSINT515 = MyMethodsInterpolation.LinearImplement(EPICS2017_059.EN515, EPICS2017_059.XS515, MyVariables.EnergyList.ToArray()).ToList();

            XSINT517 = MyMethodsInterpolation.LinearImplement(EPICS2017_059.EN517, EPICS2017_059.XS517, MyVariables.EnergyList.ToArray()).ToList();

            // Starts the running XSINT522 from the EN534/XS534 series alone.
            XSINT522 = MyMethodsInterpolation.LinearImplement(EPICS2017_059.EN534, EPICS2017_059.XS534, MyVariables.EnergyList.ToArray()).ToList();
            // From here on, each shell series is interpolated and handed with the running list to
            // AddListSubToMain, whose returned list becomes the new XSINT522.
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_059.EN535, EPICS2017_059.XS535, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_059.EN536, EPICS2017_059.XS536, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_059.EN537, EPICS2017_059.XS537, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_059.EN538, EPICS2017_059.XS538, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_059.EN539, EPICS2017_059.XS539, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_059.EN540, EPICS2017_059.XS540, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_059.EN541, EPICS2017_059.XS541, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_059.EN542, EPICS2017_059.XS542, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_059.EN543, EPICS2017_059.XS543, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_059.EN544, EPICS2017_059.XS544, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_059.EN545, EPICS2017_059.XS545, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_059.EN546, EPICS2017_059.XS546, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_059.EN547, EPICS2017_059.XS547, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_059.EN548, EPICS2017_059.XS548, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_059.EN549, EPICS2017_059.XS549, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_059.EN550, EPICS2017_059.XS550, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_059.EN551, EPICS2017_059.XS551, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_059.EN552, EPICS2017_059.XS552, MyVariables.EnergyList.ToArray()).ToList());
            // EN559/XS559 is folded in last; it is also the source of the final edge energy.
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_059.EN559, EPICS2017_059.XS559, MyVariables.EnergyList.ToArray()).ToList());
        }

        /// <summary>
        /// Appends twenty energies and twenty labels without clearing, so a repeat call without
        /// ClearLists doubles both lists. Every EN array read here needs at least one element, or
        /// [0] throws IndexOutOfRangeException.
        /// </summary>
        public static void GetXrayAbsorptionEnergies()
        {
            // The first value of each shell energy array is taken as that shell's edge energy.
            XrayEdgeEnergies.Add(EPICS2017_059.EN534[0]);

            XrayEdgeEnergies.Add(EPICS2017_059.EN535[0]);
            XrayEdgeEnergies.Add(EPICS2017_059.EN536[0]);
            XrayEdgeEnergies.Add(EPICS2017_059.EN537[0]);
            XrayEdgeEnergies.Add(EPICS2017_059.EN538[0]);
            XrayEdgeEnergies.Add(EPICS2017_059.EN539[0]);
            XrayEdgeEnergies.Add(EPICS2017_059.EN540[0]);
            XrayEdgeEnergies.Add(EPICS2017_059.EN541[0]);
            XrayEdgeEnergies.Add(EPICS2017_059.EN542[0]);
            XrayEdgeEnergies.Add(EPICS2017_059.EN543[0]);
            XrayEdgeEnergies.Add(EPICS2017_059.EN544[0]);
            XrayEdgeEnergies.Add(EPICS2017_059.EN545[0]);
            XrayEdgeEnergies.Add(EPICS2017_059.EN546[0]);
            XrayEdgeEnergies.Add(EPICS2017_059.EN547[0]);
            XrayEdgeEnergies.Add(EPICS2017_059.EN548[0]);
            XrayEdgeEnergies.Add(EPICS2017_059.EN549[0]);
            XrayEdgeEnergies.Add(EPICS2017_059.EN550[0]);
            XrayEdgeEnergies.Add(EPICS2017_059.EN551[0]);
            XrayEdgeEnergies.Add(EPICS2017_059.EN552[0]);
            // Twentieth energy, paired with the twentieth label, P1 (6S1/2).
            XrayEdgeEnergies.Add(EPICS2017_059.EN559[0]);

            // The label order must match the energy order above; moving one line misaligns every
            // later pair.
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
        /// Empties the interpolated series and edge lists in place; GetXS501 then needs a new
        /// InterpolateLinear call before it can run on a non-empty grid.
        /// </summary>
        public static void ClearLists()
        {
            XSINT502.Clear();
            XSINT504.Clear();
            XSINT515.Clear();
            XSINT517.Clear();
            XSINT522.Clear();
            // Clearing both edge lists together restarts their pairing at index zero.
            XrayEdgeEnergies.Clear();
            XrayEdgeLabels.Clear();
        }

    }

}
