/*
 * Resamples the photon cross-section tables of EPICS2017_081 onto MyVariables.EnergyList and keeps
 * the results in this class's own static lists, separate from those of InterpolateEPICS2017_080.
 * The flow is the same as there: InterpolateLinear builds the coherent, incoherent, photoelectric,
 * nuclear and combined subshell lists, and GetXS501 sums them per grid point afterwards. Beyond
 * the subshells that class handles, this one also folds P2 and P3 (tables 560 and 561) into
 * XSINT522 and reports 24 edges. ClearLists must run between repeated calls to
 * GetXrayAbsorptionEnergies, because it only appends.
 */
using System.Collections.Generic;
using System.Linq;

namespace ObriTra
{
    /// <summary>
    /// All members are static and shared program-wide, so two callers working with this dataset see
    /// and change the same lists.
    /// </summary>
    class InterpolateEPICS2017_081 //Interpolate massenschwächungskoeffizenten
    {
        //Absorption list for interpolated data (from TOT=Photo + Compton + Coherent + Nuclear(vanish) + Pair(vanish) without triplet production)
        public static List<double> XSINT502 = new List<double>(); //454 Eintrsgr Coherent Scattering == Rayleigh Scattering (Kohärente Streuung)
        public static List<double> XSINT504 = new List<double>(); //454 Eintrsgr Incoherent Scattering (Compton-Streuung)
        public static List<double> XSINT515 = new List<double>(); //454 Eintrsgr Photoelectric Absorption
        public static List<double> XSINT517 = new List<double>(); //454 Eintrsgr Nuclear Interactions in the Nuclear Field 
        public static List<double> XSINT522 = new List<double>(); //937 Eintrsgr Photoelectric Absorption: InnerShell Photoabsorption, Absorptionsantwortkante
        /// <summary>
        /// Holds 24 values after one GetXrayAbsorptionEnergies call, one per subshell table from K
        /// to P3, index-aligned with XrayEdgeLabels.
        /// </summary>
        public static List<double> XrayEdgeEnergies = new List<double>(); //Absorptionsantwortkanten der Elektronenschalen (eine Innere und 29 Äußere)
        /// <summary>
        /// Kept parallel to XrayEdgeEnergies; the two Add sequences in GetXrayAbsorptionEnergies
        /// must stay in the same order and length for the pairing to hold.
        /// </summary>
        public static List<string> XrayEdgeLabels = new List<string>(); //Bezeichnung der Energieschalen in der Photoabsorption Absorptionsantwortkanten

        //Absorption List for raw InterpolateEPICS data
        public static List<double> XSINT501 = new List<double>(); //Gesamt InterpolateEPICS(INT) //601

        /// <summary>
        /// Adds the five interpolated lists at each index of the energy grid into XSINT501; if one
        /// grid point gives 0.5, 1.5, 2.0, 0.0 and 3.0, its total is 7.0. Every list must have at
        /// least MyVariables.EnergyList.Count entries, so InterpolateLinear has to run first with
        /// the same grid, otherwise the indexer throws ArgumentOutOfRangeException.
        /// </summary>
        public static void GetXS501()
        {
            // Starting from an empty list keeps repeated calls from appending a second set of
            // totals behind the first.
            XSINT501.Clear();
            for (var i = 0; i < MyVariables.EnergyList.Count; i++)
            {
                // Index i means the same grid energy in all five lists only because
                // InterpolateLinear evaluated them all on MyVariables.EnergyList.
                XSINT501.Add(XSINT502[i] + XSINT504[i] + XSINT515[i] + XSINT517[i] + XSINT522[i]);
            }
        }

        /// <summary>
        /// Each table is interpolated onto a new array copy of MyVariables.EnergyList, so changing
        /// that grid later does not alter these lists until this method runs again. Assignments
        /// replace the list objects, so code holding an old reference keeps seeing the previous
        /// values.
        /// </summary>
        public static void InterpolateLinear()
        {
            // The first four tables each become their own list directly; only XSINT522 collects
            // several tables.
            XSINT502 = MyMethodsInterpolation
                .LinearImplement(EPICS2017_081.EN502, EPICS2017_081.XS502, MyVariables.EnergyList.ToArray())
                .ToList();

            XSINT504 = MyMethodsInterpolation
                .LinearImplement(EPICS2017_081.EN504, EPICS2017_081.XS504, MyVariables.EnergyList.ToArray())
                .ToList();

            XSINT515 = MyMethodsInterpolation
                .LinearImplement(EPICS2017_081.EN515, EPICS2017_081.XS515, MyVariables.EnergyList.ToArray())
                .ToList();

            XSINT517 = MyMethodsInterpolation
                .LinearImplement(EPICS2017_081.EN517, EPICS2017_081.XS517, MyVariables.EnergyList.ToArray())
                .ToList();

            // XSINT522 starts from the K-subshell table (No. 534); every later step passes it as
            // the main list, so this line must stay ahead of them.
            XSINT522 = MyMethodsInterpolation
                .LinearImplement(EPICS2017_081.EN534, EPICS2017_081.XS534, MyVariables.EnergyList.ToArray())
                .ToList();

            // From here on each subshell table is interpolated on the grid and combined with the
            // current XSINT522 by AddListSubToMain; the returned list replaces XSINT522. The order
            // runs L1 to O5, then P1, P2 and P3, which are tables 535 to 554 and 559 to 561.
            XSINT522 = MyMethodsSystemProcesses //L1-Kante
                .AddListSubToMain(XSINT522, MyMethodsInterpolation
                    .LinearImplement(EPICS2017_081.EN535, EPICS2017_081.XS535, MyVariables.EnergyList.ToArray())
                    .ToList());

            XSINT522 = MyMethodsSystemProcesses //L2-Kante
                .AddListSubToMain(XSINT522, MyMethodsInterpolation
                    .LinearImplement(EPICS2017_081.EN536, EPICS2017_081.XS536, MyVariables.EnergyList.ToArray())
                    .ToList());

            XSINT522 = MyMethodsSystemProcesses //L3-Kante
                .AddListSubToMain(XSINT522, MyMethodsInterpolation
                    .LinearImplement(EPICS2017_081.EN537, EPICS2017_081.XS537, MyVariables.EnergyList.ToArray())
                    .ToList());

            XSINT522 = MyMethodsSystemProcesses //M1-Kante
                .AddListSubToMain(XSINT522, MyMethodsInterpolation
                    .LinearImplement(EPICS2017_081.EN538, EPICS2017_081.XS538, MyVariables.EnergyList.ToArray())
                    .ToList());

            XSINT522 = MyMethodsSystemProcesses //M2-Kante
                .AddListSubToMain(XSINT522, MyMethodsInterpolation
                    .LinearImplement(EPICS2017_081.EN539, EPICS2017_081.XS539, MyVariables.EnergyList.ToArray())
                    .ToList());

            XSINT522 = MyMethodsSystemProcesses //M3-Kante
                .AddListSubToMain(XSINT522, MyMethodsInterpolation
                    .LinearImplement(EPICS2017_081.EN540, EPICS2017_081.XS540, MyVariables.EnergyList.ToArray())
                    .ToList());

            XSINT522 = MyMethodsSystemProcesses //M4-Kante
                .AddListSubToMain(XSINT522, MyMethodsInterpolation
                    .LinearImplement(EPICS2017_081.EN541,EPICS2017_081.XS541,MyVariables.EnergyList.ToArray())
                    .ToList());

            XSINT522 = MyMethodsSystemProcesses //M5-Kante
                .AddListSubToMain(XSINT522, MyMethodsInterpolation
                    .LinearImplement(EPICS2017_081.EN542, EPICS2017_081.XS542, MyVariables.EnergyList.ToArray())
                    .ToList());

            XSINT522 = MyMethodsSystemProcesses //N1-Kante
                .AddListSubToMain(XSINT522, MyMethodsInterpolation
                    .LinearImplement(EPICS2017_081.EN543, EPICS2017_081.XS543, MyVariables.EnergyList.ToArray())
                    .ToList());

            XSINT522 = MyMethodsSystemProcesses //N2-Kante
                .AddListSubToMain(XSINT522, MyMethodsInterpolation
                    .LinearImplement(EPICS2017_081.EN544, EPICS2017_081.XS544, MyVariables.EnergyList.ToArray())
                    .ToList());

            XSINT522 = MyMethodsSystemProcesses //N3-Kante
                .AddListSubToMain(XSINT522, MyMethodsInterpolation
                    .LinearImplement(EPICS2017_081.EN545,EPICS2017_081.XS545, MyVariables.EnergyList.ToArray())
                    .ToList());

            XSINT522 = MyMethodsSystemProcesses //N4-Kante
                .AddListSubToMain(XSINT522, MyMethodsInterpolation
                    .LinearImplement(EPICS2017_081.EN546, EPICS2017_081.XS546, MyVariables.EnergyList.ToArray())
                    .ToList());

            XSINT522 = MyMethodsSystemProcesses //N5-Kante
                .AddListSubToMain(XSINT522, MyMethodsInterpolation
                    .LinearImplement(EPICS2017_081.EN547, EPICS2017_081.XS547, MyVariables.EnergyList.ToArray())
                    .ToList());

            XSINT522 = MyMethodsSystemProcesses //N6-Kante
                .AddListSubToMain(XSINT522, MyMethodsInterpolation
                    .LinearImplement(EPICS2017_081.EN548, EPICS2017_081.XS548, MyVariables.EnergyList.ToArray())
                    .ToList());

            XSINT522 = MyMethodsSystemProcesses //N7-Kante
                .AddListSubToMain(XSINT522, MyMethodsInterpolation
                    .LinearImplement(EPICS2017_081.EN549,EPICS2017_081.XS549, MyVariables.EnergyList.ToArray())
                    .ToList());

            XSINT522 = MyMethodsSystemProcesses //O1-Kante
                .AddListSubToMain(XSINT522, MyMethodsInterpolation
                    .LinearImplement(EPICS2017_081.EN550, EPICS2017_081.XS550, MyVariables.EnergyList.ToArray())
                    .ToList());

            XSINT522 = MyMethodsSystemProcesses //O2-Kante
                .AddListSubToMain(XSINT522, MyMethodsInterpolation
                    .LinearImplement(EPICS2017_081.EN551, EPICS2017_081.XS551, MyVariables.EnergyList.ToArray())
                    .ToList());

            XSINT522 = MyMethodsSystemProcesses //O3-Kante
                .AddListSubToMain(XSINT522, MyMethodsInterpolation
                    .LinearImplement(EPICS2017_081.EN552, EPICS2017_081.XS552, MyVariables.EnergyList.ToArray())
                    .ToList());

            XSINT522 = MyMethodsSystemProcesses //O4-Kante
                .AddListSubToMain(XSINT522, MyMethodsInterpolation
                    .LinearImplement(EPICS2017_081.EN553, EPICS2017_081.XS553, MyVariables.EnergyList.ToArray())
                    .ToList());

            XSINT522 = MyMethodsSystemProcesses //O5-Kante
                .AddListSubToMain(XSINT522, MyMethodsInterpolation
                    .LinearImplement(EPICS2017_081.EN554, EPICS2017_081.XS554, MyVariables.EnergyList.ToArray())
                    .ToList());

            // P1 (table 559) is where the InterpolateEPICS2017_080 sequence ends; the two steps
            // below add P2 and P3 for this dataset.
            XSINT522 = MyMethodsSystemProcesses //P1-Kante
                .AddListSubToMain(XSINT522, MyMethodsInterpolation
                    .LinearImplement(EPICS2017_081.EN559, EPICS2017_081.XS559, MyVariables.EnergyList.ToArray())
                    .ToList());

            XSINT522 = MyMethodsSystemProcesses //P2-Kante
                .AddListSubToMain(XSINT522, MyMethodsInterpolation
                    .LinearImplement(EPICS2017_081.EN560, EPICS2017_081.XS560, MyVariables.EnergyList.ToArray())
                    .ToList());

            // P3 (table 561) is the last table folded in; XSINT522 is complete after this step.
            XSINT522 = MyMethodsSystemProcesses //P3-Kante
                .AddListSubToMain(XSINT522, MyMethodsInterpolation
                    .LinearImplement(EPICS2017_081.EN561, EPICS2017_081.XS561, MyVariables.EnergyList.ToArray())
                    .ToList());
        }

        /// <summary>
        /// Appends the first entry of each subshell energy table, K (EN534) through P3 (EN561), to
        /// XrayEdgeEnergies, then 24 matching labels. Nothing is cleared first, so a repeated call
        /// without ClearLists gives 48 entries in each list. If a table is empty its [0] access
        /// throws and the lists keep only the entries added before it.
        /// </summary>
        public static void GetXrayAbsorptionEnergies()
        {
            //K (1S1/2)…% No. 534
            XrayEdgeEnergies.Add(EPICS2017_081.EN534[0]);
            //L1 (2S1/2) No. 535
            XrayEdgeEnergies.Add(EPICS2017_081.EN535[0]);
            //L2 (2P1/2) …% No. 536
            XrayEdgeEnergies.Add(EPICS2017_081.EN536[0]);
            //L3 (2P3/2) …% No. 537
            XrayEdgeEnergies.Add(EPICS2017_081.EN537[0]);
            //M1 (3S1/2) No. 538
            XrayEdgeEnergies.Add(EPICS2017_081.EN538[0]);
            //M2 (3P1/2) No. 539
            XrayEdgeEnergies.Add(EPICS2017_081.EN539[0]);
            //M3 (3P3/2) No. 540
            XrayEdgeEnergies.Add(EPICS2017_081.EN540[0]);
            //M4 (3D3/2)
            XrayEdgeEnergies.Add(EPICS2017_081.EN541[0]);
            //M5 (3D5/2)
            XrayEdgeEnergies.Add(EPICS2017_081.EN542[0]);
            //N1 (4S1/2) …% No. 543
            XrayEdgeEnergies.Add(EPICS2017_081.EN543[0]);
            //N2 (4P1/2) …% No. 544
            XrayEdgeEnergies.Add(EPICS2017_081.EN544[0]);
            //N3 (4P3/2) …% No. 545
            XrayEdgeEnergies.Add(EPICS2017_081.EN545[0]);
            //N4 (4D3/2)
            XrayEdgeEnergies.Add(EPICS2017_081.EN546[0]);
            //N5 (4D5/2) …% No. 547
            XrayEdgeEnergies.Add(EPICS2017_081.EN547[0]);
            //N6 (4F5/2) …% No. 548
            XrayEdgeEnergies.Add(EPICS2017_081.EN548[0]);
            //N7 (4F7/2) …% No. 549
            XrayEdgeEnergies.Add(EPICS2017_081.EN549[0]);
            //O1 (5S1/2) No. 550
            XrayEdgeEnergies.Add(EPICS2017_081.EN550[0]);
            //O2 (5P1/2) …% No. 551
            XrayEdgeEnergies.Add(EPICS2017_081.EN551[0]);
            //O3 (5P3/2) …% No. 552 
            XrayEdgeEnergies.Add(EPICS2017_081.EN552[0]);
            //O4 (5D3/2) …% No. 553 
            XrayEdgeEnergies.Add(EPICS2017_081.EN553[0]);
            //O5 (5D5/2) …% No. 554 
            XrayEdgeEnergies.Add(EPICS2017_081.EN554[0]);
            //P1 (6S1/2) …% No. 559
            XrayEdgeEnergies.Add(EPICS2017_081.EN559[0]);
            //P2 (6P1/2) …% No. 560
            XrayEdgeEnergies.Add(EPICS2017_081.EN560[0]);
            //P3 (6P3/2) …% No. 561
            XrayEdgeEnergies.Add(EPICS2017_081.EN561[0]);

            // Labels are added in the same order as the energies: label 0 "K (1S1/2)" pairs with
            // EN534[0], and label 23 "P3 (6P3/2)" pairs with EN561[0].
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
            // P2 and P3 carry indices 22 and 23, matching the last two energies appended above.
            XrayEdgeLabels.Add("P2 (6P1/2)");
            XrayEdgeLabels.Add("P3 (6P3/2)");
        }

        /// <summary>
        /// Empties the interpolated lists and both edge lists so GetXrayAbsorptionEnergies can be
        /// called again cleanly. Afterwards GetXS501 will throw on a non-empty grid until
        /// InterpolateLinear has refilled the five inputs.
        /// </summary>
        public static void ClearLists()
        {
            //Clear Lists for Primary
            XSINT502.Clear();
            XSINT504.Clear();
            XSINT515.Clear();
            XSINT517.Clear();
            XSINT522.Clear();
            XrayEdgeEnergies.Clear();
            // XSINT501 is not cleared here; GetXS501 clears it itself each time it runs.
            XrayEdgeLabels.Clear();
        }
    }
}
