/*
 * Puts the tabulated values held in EPDL97_066 onto the shared energy grid MyVariables.EnergyList
 * and stores the results in public static lists for other code to read. InterpolateLinear hands
 * each pair of energy and value arrays, with the grid, to MyMethodsInterpolation.LinearImplement.
 * The pairs 502, 504, 515 and 517 get separate lists, while the twenty pairs 534 to 552 and 559
 * are combined in turn into XSINT522 through MyMethodsSystemProcesses.AddListSubToMain. GetXS501
 * adds the five lists point by point, so it depends on InterpolateLinear having run on the same
 * grid. GetXrayAbsorptionEnergies pairs the first energy of each of those twenty pairs with a
 * fixed label, and ClearLists resets the lists.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms.DataVisualization.Charting;

namespace ObriTra
{
    /// <summary>
    /// Every member is static, so there is a single process-wide set of these lists shared by all
    /// callers, separate from the set in InterpolateEPDL97_065.
    /// </summary>
    class InterpolateEPDL97_066
    {
        //
        //  This is the interpolation procedure to calculate the cross sections on the energy grid
        //
         public static List<double> XSINT502 = new List<double>(),
        XSINT504 = new List<double>(),  XSINT515 = new List<double>(),
        XSINT517 = new List<double>(),  XSINT522 = new List<double>();

        /// <summary>
        /// GetXrayAbsorptionEnergies fills this with the first entry of each of twenty EPDL97_066
        /// energy arrays, in the same order as XrayEdgeLabels.
        /// </summary>
        public static List<double> XrayEdgeEnergies = new List<double>(); 
        /// <summary>
        /// Paired by index with XrayEdgeEnergies, so the two lists must always be filled and
        /// emptied together.
        /// </summary>
        public static List<string> XrayEdgeLabels = new List<string>();

        /// <summary>
        /// Each entry is the point-by-point total of the five interpolated lists. GetXS501 rebuilds
        /// the whole list on every call.
        /// </summary>
        public static List<double> XSINT501 = new List<double>();
        /// <summary>
        /// Depends on InterpolateLinear having filled the five lists for the current grid. An empty
        /// grid gives an empty result. A list shorter than the grid makes the List indexer throw
        /// ArgumentOutOfRangeException midway, with XSINT501 left partly filled.
        /// </summary>
        public static void GetXS501()
        {
            // Without this Clear, repeated calls would stack one set of totals after another.
            XSINT501.Clear();
            // The count is taken from the grid, so each summed list must have at least as many
            // entries. Example: values 4, 0, 1.5, 0.5 and 2 at one point give 8 there.
            for (int i = 0; i < MyVariables.EnergyList.Count; i++)
            {
                XSINT501.Add
                    (
                        XSINT502[i] + XSINT504[i] +  XSINT515[i] + XSINT517[i] + XSINT522[i]
                    );
            }

        }
        /// <summary>
        /// Each statement interpolates one EPDL97_066 array pair onto the grid and wraps the result
        /// in a new List, replacing the field's previous list object. The grid is turned into a
        /// fresh array on each of the twenty-four calls.
        /// </summary>
        public static void InterpolateLinear()
        {
        XSINT502 = MyMethodsInterpolation.LinearImplement(
                EPDL97_066.EN502,
                EPDL97_066.XS502,
                MyVariables.EnergyList.ToArray()
            ).ToList<double>();

            XSINT504 = MyMethodsInterpolation.LinearImplement(
                EPDL97_066.EN504,
                EPDL97_066.XS504,
                MyVariables.EnergyList.ToArray()
            ).ToList<double>();

            XSINT515 = MyMethodsInterpolation.LinearImplement(
                EPDL97_066.EN515,
                EPDL97_066.XS515,
                MyVariables.EnergyList.ToArray()
            ).ToList<double>();

            XSINT517 = MyMethodsInterpolation.LinearImplement(
                EPDL97_066.EN517,
                EPDL97_066.XS517,
                 MyVariables.EnergyList.ToArray()
            ).ToList<double>();


            // Plain assignment, not combination, so XSINT522 is rebuilt from this term on every
            // call. Without it, the earlier run's values would carry over into the new result.
            XSINT522 = MyMethodsInterpolation.LinearImplement(
                EPDL97_066.EN534,
                EPDL97_066.XS534,
                MyVariables.EnergyList.ToArray()
            ).ToList<double>();

            // Each later step feeds the running XSINT522 and the new interpolated list to
            // AddListSubToMain and stores the result, so by the end XSINT522 reflects all twenty
            // pairs 534 through 552 and 559.
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(
                XSINT522,
                MyMethodsInterpolation.LinearImplement(
                EPDL97_066.EN535,
                EPDL97_066.XS535,
                MyVariables.EnergyList.ToArray()
            ).ToList<double>()
            );

            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(
                XSINT522,
                MyMethodsInterpolation.LinearImplement(
                EPDL97_066.EN536,
                EPDL97_066.XS536,
                MyVariables.EnergyList.ToArray()
            ).ToList<double>()
            );

            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(
                XSINT522,
                MyMethodsInterpolation.LinearImplement(
                EPDL97_066.EN537,
                EPDL97_066.XS537,
                 MyVariables.EnergyList.ToArray()
            ).ToList<double>()
            );

            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(
                XSINT522,
                MyMethodsInterpolation.LinearImplement(
                EPDL97_066.EN538,
                EPDL97_066.XS538,
                 MyVariables.EnergyList.ToArray()
            ).ToList<double>()
            );

            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(
                XSINT522,
                MyMethodsInterpolation.LinearImplement(
                EPDL97_066.EN539,
                EPDL97_066.XS539,
                 MyVariables.EnergyList.ToArray()
            ).ToList<double>()
            );

            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(
                XSINT522,
                MyMethodsInterpolation.LinearImplement(
                EPDL97_066.EN540,
                EPDL97_066.XS540,
                 MyVariables.EnergyList.ToArray()
            ).ToList<double>()
            );

            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(
                XSINT522,
                MyMethodsInterpolation.LinearImplement(
                EPDL97_066.EN541,
                EPDL97_066.XS541,
                 MyVariables.EnergyList.ToArray()
            ).ToList<double>()
            );

            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(
                XSINT522,
                MyMethodsInterpolation.LinearImplement(
                EPDL97_066.EN542,
                EPDL97_066.XS542,
                 MyVariables.EnergyList.ToArray()
            ).ToList<double>()
            );

            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(
                XSINT522,
                MyMethodsInterpolation.LinearImplement(
                EPDL97_066.EN543,
                EPDL97_066.XS543,
                MyVariables.EnergyList.ToArray()
            ).ToList<double>()
            );

            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(
                XSINT522,
                MyMethodsInterpolation.LinearImplement(
                EPDL97_066.EN544,
                EPDL97_066.XS544,
                MyVariables.EnergyList.ToArray()
            ).ToList<double>()
            );

            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(
                XSINT522,
                MyMethodsInterpolation.LinearImplement(
                EPDL97_066.EN545,
                EPDL97_066.XS545,
                 MyVariables.EnergyList.ToArray()
            ).ToList<double>()
            );

            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(
                XSINT522,
                MyMethodsInterpolation.LinearImplement(
                EPDL97_066.EN546,
                EPDL97_066.XS546,
                 MyVariables.EnergyList.ToArray()
            ).ToList<double>() 
            );

            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(
                XSINT522,
                MyMethodsInterpolation.LinearImplement(
                EPDL97_066.EN547,
                EPDL97_066.XS547,
                 MyVariables.EnergyList.ToArray()
            ).ToList<double>()
            );

            XSINT522 =  MyMethodsSystemProcesses.AddListSubToMain(
                XSINT522,
                MyMethodsInterpolation.LinearImplement(
                EPDL97_066.EN548,
                EPDL97_066.XS548,
                 MyVariables.EnergyList.ToArray()
            ).ToList<double>()
            );

            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(
                XSINT522,
                MyMethodsInterpolation.LinearImplement(
                EPDL97_066.EN549,
                EPDL97_066.XS549,
                 MyVariables.EnergyList.ToArray()
            ).ToList<double>()
            );

            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(
                XSINT522,
               MyMethodsInterpolation.LinearImplement(
                EPDL97_066.EN550,
                EPDL97_066.XS550,
                MyVariables.EnergyList.ToArray()
            ).ToList<double>()
            );

            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(
                XSINT522,
               MyMethodsInterpolation.LinearImplement(
                EPDL97_066.EN551,
                EPDL97_066.XS551,
                MyVariables.EnergyList.ToArray()
            ).ToList<double>()
            );

            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(
                XSINT522,
                MyMethodsInterpolation.LinearImplement(
                EPDL97_066.EN552,
                EPDL97_066.XS552,
                MyVariables.EnergyList.ToArray()
            ).ToList<double>()
            );

            // The last term uses 559, after 552. These same twenty arrays provide the energies
            // recorded by GetXrayAbsorptionEnergies.
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(
                XSINT522,
                MyMethodsInterpolation.LinearImplement(
                EPDL97_066.EN559,
                EPDL97_066.XS559,
                MyVariables.EnergyList.ToArray()
            ).ToList<double>()
            );
        }

        /// <summary>
        /// Adds to the lists without clearing them, so a repeated call without ClearLists doubles
        /// them to forty entries each. All twenty energy arrays need at least one element, or
        /// reading element 0 throws.
        /// </summary>
        public static void GetXrayAbsorptionEnergies()
        {
            // Element 0 of each array is the value recorded, so the storage order of each energy
            // array determines it.
            XrayEdgeEnergies.Add(EPDL97_066.EN534[0]);
            XrayEdgeEnergies.Add(EPDL97_066.EN535[0]);
            XrayEdgeEnergies.Add(EPDL97_066.EN536[0]);
            XrayEdgeEnergies.Add(EPDL97_066.EN537[0]);
            XrayEdgeEnergies.Add(EPDL97_066.EN538[0]);
            XrayEdgeEnergies.Add(EPDL97_066.EN539[0]);
            XrayEdgeEnergies.Add(EPDL97_066.EN540[0]);
            XrayEdgeEnergies.Add(EPDL97_066.EN541[0]);
            XrayEdgeEnergies.Add(EPDL97_066.EN542[0]);
            XrayEdgeEnergies.Add(EPDL97_066.EN543[0]);
            XrayEdgeEnergies.Add(EPDL97_066.EN544[0]);
            XrayEdgeEnergies.Add(EPDL97_066.EN545[0]);
            XrayEdgeEnergies.Add(EPDL97_066.EN546[0]);
            XrayEdgeEnergies.Add(EPDL97_066.EN547[0]);
            XrayEdgeEnergies.Add(EPDL97_066.EN548[0]);
            XrayEdgeEnergies.Add(EPDL97_066.EN549[0]);
            XrayEdgeEnergies.Add(EPDL97_066.EN550[0]);
            XrayEdgeEnergies.Add(EPDL97_066.EN551[0]);
            XrayEdgeEnergies.Add(EPDL97_066.EN552[0]);
            XrayEdgeEnergies.Add(EPDL97_066.EN559[0]);

            // Labels run K, L1 to L3, M1 to M5, N1 to N7, O1 to O3, P1, twenty in all, in step
            // with the energy additions above. Changing either order alone breaks the index
            // pairing.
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
        /// Resets the interpolated lists and the paired energy and label lists. XSINT501 is left as
        /// it is, since GetXS501 clears it on each call.
        /// </summary>
        public static void ClearLists()
        {
            // Clear empties the existing objects rather than replacing them, so other code holding
            // these lists sees them become empty.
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
