/*
 * Puts the tabulated values held in EPDL97_065 onto the shared energy grid MyVariables.EnergyList
 * and keeps the results in public static lists that other code reads. InterpolateLinear passes
 * each pair of energy and value arrays, together with the grid, to
 * MyMethodsInterpolation.LinearImplement. The pairs 502, 504, 515 and 517 each get a list of their
 * own, while the twenty pairs 534 to 552 and 559 are combined one after another into XSINT522
 * through MyMethodsSystemProcesses.AddListSubToMain. GetXS501 then adds the five lists index by
 * index, so it must run after InterpolateLinear and on the same grid. GetXrayAbsorptionEnergies
 * records the first energy of each of those twenty pairs next to a fixed label, and ClearLists
 * empties the lists before another pass.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms.DataVisualization.Charting;

namespace ObriTra
{
    /// <summary>
    /// All members are static, so there is one shared set of these lists per process, and every
    /// caller sees whatever the last InterpolateLinear or ClearLists call left behind.
    /// </summary>
    class InterpolateEPDL97_065
    {
        //
        //  This is the interpolation procedure to calculate the cross sections on the energy grid
        //
         public static List<double> XSINT502 = new List<double>(),
        XSINT504 = new List<double>(),  XSINT515 = new List<double>(),
        XSINT517 = new List<double>(),  XSINT522 = new List<double>();

        /// <summary>
        /// GetXrayAbsorptionEnergies fills this with twenty energies, each the first entry of one
        /// EPDL97_065 energy array. Entry i belongs with XrayEdgeLabels[i].
        /// </summary>
        public static List<double> XrayEdgeEnergies = new List<double>(); 
        /// <summary>
        /// Holds twenty labels in the same order as XrayEdgeEnergies, so both lists must be filled
        /// and cleared together to stay paired by index.
        /// </summary>
        public static List<string> XrayEdgeLabels = new List<string>();

        /// <summary>
        /// Index i holds the sum of the five interpolated lists at grid point i. Each GetXS501 call
        /// rebuilds it from scratch.
        /// </summary>
        public static List<double> XSINT501 = new List<double>();
        /// <summary>
        /// Reads XSINT502, XSINT504, XSINT515, XSINT517 and XSINT522, so InterpolateLinear has to
        /// run first on the current grid. With an empty grid the result is an empty list. If any of
        /// the five lists is shorter than the grid, the List indexer throws
        /// ArgumentOutOfRangeException partway through, leaving XSINT501 partly filled.
        /// </summary>
        public static void GetXS501()
        {
            // Cleared first so that a second call replaces the totals instead of appending a
            // second run after the first.
            XSINT501.Clear();
            // The loop length comes from the grid, not from the lists being summed, which is why
            // those lists must be at least as long as the grid. Example: with values 1, 2, 0.5, 0
            // and 3 at one point, the entry for that point is 6.5.
            for (int i = 0; i < MyVariables.EnergyList.Count; i++)
            {
                XSINT501.Add
                    (
                        XSINT502[i] + XSINT504[i] +  XSINT515[i] + XSINT517[i] + XSINT522[i]
                    );
            }

        }
        /// <summary>
        /// Each statement sends a pair of EPDL97_065 arrays plus the current grid to
        /// LinearImplement and turns the result into a new List. Lists captured earlier by other
        /// code therefore keep their old values. The grid is copied to an array on every call,
        /// twenty-four times in all.
        /// </summary>
        public static void InterpolateLinear()
        {
        XSINT502 = MyMethodsInterpolation.LinearImplement(
                EPDL97_065.EN502,
                EPDL97_065.XS502,
                MyVariables.EnergyList.ToArray()
            ).ToList<double>();

            XSINT504 = MyMethodsInterpolation.LinearImplement(
                EPDL97_065.EN504,
                EPDL97_065.XS504,
                MyVariables.EnergyList.ToArray()
            ).ToList<double>();

            XSINT515 = MyMethodsInterpolation.LinearImplement(
                EPDL97_065.EN515,
                EPDL97_065.XS515,
                MyVariables.EnergyList.ToArray()
            ).ToList<double>();

            XSINT517 = MyMethodsInterpolation.LinearImplement(
                EPDL97_065.EN517,
                EPDL97_065.XS517,
                 MyVariables.EnergyList.ToArray()
            ).ToList<double>();


            // This first term assigns rather than combines, so XSINT522 starts afresh on every
            // call. Without it, a second InterpolateLinear run would build on the previous result.
            XSINT522 = MyMethodsInterpolation.LinearImplement(
                EPDL97_065.EN534,
                EPDL97_065.XS534,
                MyVariables.EnergyList.ToArray()
            ).ToList<double>();

            // Each following step passes the running XSINT522 and the newly interpolated list to
            // AddListSubToMain and keeps what it returns. After the last step, XSINT522 reflects
            // all twenty pairs, 534 through 552 and 559.
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(
                XSINT522,
                MyMethodsInterpolation.LinearImplement(
                EPDL97_065.EN535,
                EPDL97_065.XS535,
                MyVariables.EnergyList.ToArray()
            ).ToList<double>()
            );

            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(
                XSINT522,
                MyMethodsInterpolation.LinearImplement(
                EPDL97_065.EN536,
                EPDL97_065.XS536,
                MyVariables.EnergyList.ToArray()
            ).ToList<double>()
            );

            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(
                XSINT522,
                MyMethodsInterpolation.LinearImplement(
                EPDL97_065.EN537,
                EPDL97_065.XS537,
                 MyVariables.EnergyList.ToArray()
            ).ToList<double>()
            );

            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(
                XSINT522,
                MyMethodsInterpolation.LinearImplement(
                EPDL97_065.EN538,
                EPDL97_065.XS538,
                 MyVariables.EnergyList.ToArray()
            ).ToList<double>()
            );

            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(
                XSINT522,
                MyMethodsInterpolation.LinearImplement(
                EPDL97_065.EN539,
                EPDL97_065.XS539,
                 MyVariables.EnergyList.ToArray()
            ).ToList<double>()
            );

            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(
                XSINT522,
                MyMethodsInterpolation.LinearImplement(
                EPDL97_065.EN540,
                EPDL97_065.XS540,
                 MyVariables.EnergyList.ToArray()
            ).ToList<double>()
            );

            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(
                XSINT522,
                MyMethodsInterpolation.LinearImplement(
                EPDL97_065.EN541,
                EPDL97_065.XS541,
                 MyVariables.EnergyList.ToArray()
            ).ToList<double>()
            );

            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(
                XSINT522,
                MyMethodsInterpolation.LinearImplement(
                EPDL97_065.EN542,
                EPDL97_065.XS542,
                 MyVariables.EnergyList.ToArray()
            ).ToList<double>()
            );

            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(
                XSINT522,
                MyMethodsInterpolation.LinearImplement(
                EPDL97_065.EN543,
                EPDL97_065.XS543,
                MyVariables.EnergyList.ToArray()
            ).ToList<double>()
            );

            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(
                XSINT522,
                MyMethodsInterpolation.LinearImplement(
                EPDL97_065.EN544,
                EPDL97_065.XS544,
                MyVariables.EnergyList.ToArray()
            ).ToList<double>()
            );

            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(
                XSINT522,
                MyMethodsInterpolation.LinearImplement(
                EPDL97_065.EN545,
                EPDL97_065.XS545,
                 MyVariables.EnergyList.ToArray()
            ).ToList<double>()
            );

            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(
                XSINT522,
                MyMethodsInterpolation.LinearImplement(
                EPDL97_065.EN546,
                EPDL97_065.XS546,
                 MyVariables.EnergyList.ToArray()
            ).ToList<double>() 
            );

            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(
                XSINT522,
                MyMethodsInterpolation.LinearImplement(
                EPDL97_065.EN547,
                EPDL97_065.XS547,
                 MyVariables.EnergyList.ToArray()
            ).ToList<double>()
            );

            XSINT522 =  MyMethodsSystemProcesses.AddListSubToMain(
                XSINT522,
                MyMethodsInterpolation.LinearImplement(
                EPDL97_065.EN548,
                EPDL97_065.XS548,
                 MyVariables.EnergyList.ToArray()
            ).ToList<double>()
            );

            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(
                XSINT522,
                MyMethodsInterpolation.LinearImplement(
                EPDL97_065.EN549,
                EPDL97_065.XS549,
                 MyVariables.EnergyList.ToArray()
            ).ToList<double>()
            );

            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(
                XSINT522,
               MyMethodsInterpolation.LinearImplement(
                EPDL97_065.EN550,
                EPDL97_065.XS550,
                MyVariables.EnergyList.ToArray()
            ).ToList<double>()
            );

            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(
                XSINT522,
               MyMethodsInterpolation.LinearImplement(
                EPDL97_065.EN551,
                EPDL97_065.XS551,
                MyVariables.EnergyList.ToArray()
            ).ToList<double>()
            );

            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(
                XSINT522,
                MyMethodsInterpolation.LinearImplement(
                EPDL97_065.EN552,
                EPDL97_065.XS552,
                MyVariables.EnergyList.ToArray()
            ).ToList<double>()
            );

            // The final term uses 559, after 552. These same twenty arrays supply the energies in
            // GetXrayAbsorptionEnergies.
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(
                XSINT522,
                MyMethodsInterpolation.LinearImplement(
                EPDL97_065.EN559,
                EPDL97_065.XS559,
                MyVariables.EnergyList.ToArray()
            ).ToList<double>()
            );
        }

        /// <summary>
        /// Appends without clearing, so calling it twice without ClearLists in between leaves forty
        /// entries in each list. Every one of the twenty energy arrays must hold at least one
        /// element, or reading element 0 throws.
        /// </summary>
        public static void GetXrayAbsorptionEnergies()
        {
            // The first stored element of each energy array is the one recorded, so the order in
            // which the arrays are stored decides the value.
            XrayEdgeEnergies.Add(EPDL97_065.EN534[0]);
            XrayEdgeEnergies.Add(EPDL97_065.EN535[0]);
            XrayEdgeEnergies.Add(EPDL97_065.EN536[0]);
            XrayEdgeEnergies.Add(EPDL97_065.EN537[0]);
            XrayEdgeEnergies.Add(EPDL97_065.EN538[0]);
            XrayEdgeEnergies.Add(EPDL97_065.EN539[0]);
            XrayEdgeEnergies.Add(EPDL97_065.EN540[0]);
            XrayEdgeEnergies.Add(EPDL97_065.EN541[0]);
            XrayEdgeEnergies.Add(EPDL97_065.EN542[0]);
            XrayEdgeEnergies.Add(EPDL97_065.EN543[0]);
            XrayEdgeEnergies.Add(EPDL97_065.EN544[0]);
            XrayEdgeEnergies.Add(EPDL97_065.EN545[0]);
            XrayEdgeEnergies.Add(EPDL97_065.EN546[0]);
            XrayEdgeEnergies.Add(EPDL97_065.EN547[0]);
            XrayEdgeEnergies.Add(EPDL97_065.EN548[0]);
            XrayEdgeEnergies.Add(EPDL97_065.EN549[0]);
            XrayEdgeEnergies.Add(EPDL97_065.EN550[0]);
            XrayEdgeEnergies.Add(EPDL97_065.EN551[0]);
            XrayEdgeEnergies.Add(EPDL97_065.EN552[0]);
            XrayEdgeEnergies.Add(EPDL97_065.EN559[0]);

            // The label order K, L1 to L3, M1 to M5, N1 to N7, O1 to O3, P1 matches the order of
            // the energy additions above, twenty of each. Reordering one list without the other
            // breaks the pairing by index.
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
        /// Empties the interpolated lists and the paired energy and label lists. XSINT501 is not
        /// touched here; GetXS501 clears it itself when it runs.
        /// </summary>
        public static void ClearLists()
        {
            // Clear keeps the same list objects, whereas InterpolateLinear swaps in new ones, so
            // references held elsewhere now see empty lists.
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
