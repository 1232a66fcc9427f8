/*
 * Resamples the photon cross-section tables held in EPICS2017_080 onto the shared energy grid
 * MyVariables.EnergyList and keeps the results in static lists. InterpolateLinear fills one list
 * each for the coherent, incoherent, photoelectric and nuclear tables. It builds XSINT522 by
 * starting from the K table and folding in every further subshell table through AddListSubToMain.
 * GetXS501 then adds the five lists index by index into XSINT501, so it must run after
 * InterpolateLinear. GetXrayAbsorptionEnergies separately collects the first energy of each
 * subshell table beside a matching label, and ClearLists empties the lists before the next pass,
 * because that method only appends.
 */
using System.Collections.Generic;
using System.Linq;

namespace ObriTra
{
    /// <summary>
    /// Every member is static, so these lists are one state shared by the whole program:
    /// InterpolateLinear overwrites them and GetXrayAbsorptionEnergies appends to them, rather than
    /// any caller getting its own copy.
    /// </summary>
    class InterpolateEPICS2017_080 //Interpolate massenschwächungskoeffizenten
    {
        //Absorption list for interpolated data (from TOT=Photo + Compton + Coherent + Nuclear(vanish) + Pair(vanish) without triplet production)
        public static List<double> XSINT502 = new List<double>(); //454 Eintrsgr Coherent Scattering == Rayleigh Scattering (Kohärente Streuung)
        public static List<double> XSINT504 = new List<double>(); //454 Eintrsgr Incoherent Scattering (Compton-Streuung)
        public static List<double> XSINT515 = new List<double>(); //454 Eintrsgr Photoelectric Absorption
        public static List<double> XSINT517 = new List<double>(); //454 Eintrsgr Nuclear Interactions in the Nuclear Field 
        public static List<double> XSINT522 = new List<double>(); //937 Eintrsgr Photoelectric Absorption: InnerShell Photoabsorption, Absorptionsantwortkante
        /// <summary>
        /// Filled only by GetXrayAbsorptionEnergies, with one entry per subshell table; after one
        /// call it holds 22 values, index-aligned with XrayEdgeLabels.
        /// </summary>
        public static List<double> XrayEdgeEnergies = new List<double>(); //Absorptionsantwortkanten der Elektronenschalen (eine Innere und 29 Äußere)
        /// <summary>
        /// Index i names the energy at XrayEdgeEnergies[i]; both lists are filled in the same
        /// order, so reordering one without the other would attach the wrong label to every later
        /// edge.
        /// </summary>
        public static List<string> XrayEdgeLabels = new List<string>(); //Bezeichnung der Energieschalen in der Photoabsorption Absorptionsantwortkanten

        //Absorption List for raw InterpolateEPICS data
        public static List<double> XSINT501 = new List<double>(); //Gesamt InterpolateEPICS(INT) //601

        /// <summary>
        /// Sums the five interpolated lists at each grid point into XSINT501; for example values 1,
        /// 2, 3, 0 and 4 at the same index give 10. The loop runs to MyVariables.EnergyList.Count,
        /// so each of the five lists must hold at least that many entries or the List indexer
        /// throws ArgumentOutOfRangeException; run InterpolateLinear first on the same grid.
        /// </summary>
        public static void GetXS501()
        {
            // Clearing first lets the method be called repeatedly without new sums being appended
            // after old ones; an empty energy grid leaves XSINT501 empty.
            XSINT501.Clear();
            for (var i = 0; i < MyVariables.EnergyList.Count; i++)
            {
                XSINT501.Add(XSINT502[i] + XSINT504[i] + XSINT515[i] + XSINT517[i] + XSINT522[i]);
            }
        }

        /// <summary>
        /// Every table is evaluated against a fresh array copy of MyVariables.EnergyList, so all
        /// results share one grid and the same index meaning. Each assignment replaces the static
        /// list object rather than filling it, so a reference to an earlier list held elsewhere
        /// keeps the old values.
        /// </summary>
        public static void InterpolateLinear()
        {
            // The coherent, incoherent, photoelectric and nuclear tables each map straight to
            // their own list; only XSINT522 is built in several steps.
            XSINT502 = MyMethodsInterpolation
                .LinearImplement(EPICS2017_080.EN502, EPICS2017_080.XS502, MyVariables.EnergyList.ToArray())
                .ToList();

            XSINT504 = MyMethodsInterpolation
                .LinearImplement(EPICS2017_080.EN504, EPICS2017_080.XS504, MyVariables.EnergyList.ToArray())
                .ToList();

            XSINT515 = MyMethodsInterpolation
                .LinearImplement(EPICS2017_080.EN515, EPICS2017_080.XS515, MyVariables.EnergyList.ToArray())
                .ToList();

            XSINT517 = MyMethodsInterpolation
                .LinearImplement(EPICS2017_080.EN517, EPICS2017_080.XS517, MyVariables.EnergyList.ToArray())
                .ToList();

            // The K-subshell table (No. 534) seeds XSINT522; the L1 step below passes this list in
            // as the main list, so this assignment must come before every AddListSubToMain call.
            XSINT522 = MyMethodsInterpolation
                .LinearImplement(EPICS2017_080.EN534, EPICS2017_080.XS534, MyVariables.EnergyList.ToArray())
                .ToList();

            // Each subshell step interpolates one more table onto the grid and hands it, with the
            // running XSINT522, to AddListSubToMain, whose returned list becomes the new XSINT522.
            // The steps run L1 through O5 and then P1, which are tables 535 to 554 and 559.
            XSINT522 = MyMethodsSystemProcesses //L1-Kante
                .AddListSubToMain(XSINT522, MyMethodsInterpolation
                    .LinearImplement(EPICS2017_080.EN535, EPICS2017_080.XS535, MyVariables.EnergyList.ToArray())
                    .ToList());

            XSINT522 = MyMethodsSystemProcesses //L2-Kante
                .AddListSubToMain(XSINT522, MyMethodsInterpolation
                    .LinearImplement(EPICS2017_080.EN536, EPICS2017_080.XS536, MyVariables.EnergyList.ToArray())
                    .ToList());

            XSINT522 = MyMethodsSystemProcesses //L3-Kante
                .AddListSubToMain(XSINT522, MyMethodsInterpolation
                    .LinearImplement(EPICS2017_080.EN537, EPICS2017_080.XS537, MyVariables.EnergyList.ToArray())
                    .ToList());

            XSINT522 = MyMethodsSystemProcesses //M1-Kante
                .AddListSubToMain(XSINT522, MyMethodsInterpolation
                    .LinearImplement(EPICS2017_080.EN538, EPICS2017_080.XS538, MyVariables.EnergyList.ToArray())
                    .ToList());

            XSINT522 = MyMethodsSystemProcesses //M2-Kante
                .AddListSubToMain(XSINT522, MyMethodsInterpolation
                    .LinearImplement(EPICS2017_080.EN539, EPICS2017_080.XS539, MyVariables.EnergyList.ToArray())
                    .ToList());

            XSINT522 = MyMethodsSystemProcesses //M3-Kante
                .AddListSubToMain(XSINT522, MyMethodsInterpolation
                    .LinearImplement(EPICS2017_080.EN540, EPICS2017_080.XS540, MyVariables.EnergyList.ToArray())
                    .ToList());

            XSINT522 = MyMethodsSystemProcesses //M4-Kante
                .AddListSubToMain(XSINT522, MyMethodsInterpolation
                    .LinearImplement(EPICS2017_080.EN541, EPICS2017_080.XS541, MyVariables.EnergyList.ToArray())
                    .ToList());

            XSINT522 = MyMethodsSystemProcesses //M5-Kante
                .AddListSubToMain(XSINT522, MyMethodsInterpolation
                    .LinearImplement(EPICS2017_080.EN542, EPICS2017_080.XS542, MyVariables.EnergyList.ToArray())
                    .ToList());

            XSINT522 = MyMethodsSystemProcesses //N1-Kante
                .AddListSubToMain(XSINT522, MyMethodsInterpolation
                    .LinearImplement(EPICS2017_080.EN543, EPICS2017_080.XS543, MyVariables.EnergyList.ToArray())
                    .ToList());

            XSINT522 = MyMethodsSystemProcesses //N2-Kante
                .AddListSubToMain(XSINT522, MyMethodsInterpolation
                    .LinearImplement(EPICS2017_080.EN544, EPICS2017_080.XS544, MyVariables.EnergyList.ToArray())
                    .ToList());

            XSINT522 = MyMethodsSystemProcesses //N3-Kante
                .AddListSubToMain(XSINT522, MyMethodsInterpolation
                    .LinearImplement(EPICS2017_080.EN545, EPICS2017_080.XS545, MyVariables.EnergyList.ToArray())
                    .ToList());

            XSINT522 = MyMethodsSystemProcesses //N4-Kante
                .AddListSubToMain(XSINT522, MyMethodsInterpolation
                    .LinearImplement(EPICS2017_080.EN546, EPICS2017_080.XS546, MyVariables.EnergyList.ToArray())
                    .ToList());

            XSINT522 = MyMethodsSystemProcesses //N5-Kante
                .AddListSubToMain(XSINT522, MyMethodsInterpolation
                    .LinearImplement(EPICS2017_080.EN547, EPICS2017_080.XS547, MyVariables.EnergyList.ToArray())
                    .ToList());

            XSINT522 = MyMethodsSystemProcesses //N6-Kante
                .AddListSubToMain(XSINT522, MyMethodsInterpolation
                    .LinearImplement(EPICS2017_080.EN548, EPICS2017_080.XS548, MyVariables.EnergyList.ToArray())
                    .ToList());

            XSINT522 = MyMethodsSystemProcesses //N7-Kante
                .AddListSubToMain(XSINT522, MyMethodsInterpolation
                    .LinearImplement(EPICS2017_080.EN549, EPICS2017_080.XS549, MyVariables.EnergyList.ToArray())
                    .ToList());

            XSINT522 = MyMethodsSystemProcesses //O1-Kante
                .AddListSubToMain(XSINT522, MyMethodsInterpolation
                    .LinearImplement(EPICS2017_080.EN550, EPICS2017_080.XS550, MyVariables.EnergyList.ToArray())
                    .ToList());

            XSINT522 = MyMethodsSystemProcesses //O2-Kante
                .AddListSubToMain(XSINT522, MyMethodsInterpolation
                    .LinearImplement(EPICS2017_080.EN551, EPICS2017_080.XS551, MyVariables.EnergyList.ToArray())
                    .ToList());

            XSINT522 = MyMethodsSystemProcesses //O3-Kante
                .AddListSubToMain(XSINT522, MyMethodsInterpolation
                    .LinearImplement(EPICS2017_080.EN552, EPICS2017_080.XS552, MyVariables.EnergyList.ToArray())
                    .ToList());

            XSINT522 = MyMethodsSystemProcesses //O4-Kante
                .AddListSubToMain(XSINT522, MyMethodsInterpolation
                    .LinearImplement(EPICS2017_080.EN553, EPICS2017_080.XS553, MyVariables.EnergyList.ToArray())
                    .ToList());

            XSINT522 = MyMethodsSystemProcesses //O5-Kante
                .AddListSubToMain(XSINT522, MyMethodsInterpolation
                    .LinearImplement(EPICS2017_080.EN554, EPICS2017_080.XS554, MyVariables.EnergyList.ToArray())
                    .ToList());

            // P1 (table 559) is the last shell folded into XSINT522 for this dataset.
            XSINT522 = MyMethodsSystemProcesses //P1-Kante
                .AddListSubToMain(XSINT522, MyMethodsInterpolation
                    .LinearImplement(EPICS2017_080.EN559, EPICS2017_080.XS559, MyVariables.EnergyList.ToArray())
                    .ToList());
        }

        /// <summary>
        /// Appends, for each subshell from K to P1, the first entry of its energy table (EN534 to
        /// EN559) to XrayEdgeEnergies, then the 22 matching labels. It never clears, so a second
        /// call without ClearLists doubles both lists; an empty energy table makes the [0] access
        /// throw, leaving only the earlier entries added.
        /// </summary>
        public static void GetXrayAbsorptionEnergies()
        {
            //K (1S1/2)…% No. 534
            XrayEdgeEnergies.Add(EPICS2017_080.EN534[0]);
            //L1 (2S1/2) No. 535
            XrayEdgeEnergies.Add(EPICS2017_080.EN535[0]);
            //L2 (2P1/2) …% No. 536
            XrayEdgeEnergies.Add(EPICS2017_080.EN536[0]);
            //L3 (2P3/2) …% No. 537
            XrayEdgeEnergies.Add(EPICS2017_080.EN537[0]);
            //M1 (3S1/2) No. 538
            XrayEdgeEnergies.Add(EPICS2017_080.EN538[0]);
            //M2 (3P1/2) No. 539
            XrayEdgeEnergies.Add(EPICS2017_080.EN539[0]);
            //M3 (3P3/2) No. 540
            XrayEdgeEnergies.Add(EPICS2017_080.EN540[0]);
            //M4 (3D3/2)
            XrayEdgeEnergies.Add(EPICS2017_080.EN541[0]);
            //M5 (3D5/2)
            XrayEdgeEnergies.Add(EPICS2017_080.EN542[0]);
            //N1 (4S1/2) …% No. 543
            XrayEdgeEnergies.Add(EPICS2017_080.EN543[0]);
            //N2 (4P1/2) …% No. 544
            XrayEdgeEnergies.Add(EPICS2017_080.EN544[0]);
            //N3 (4P3/2) …% No. 545
            XrayEdgeEnergies.Add(EPICS2017_080.EN545[0]);
            //N4 (4D3/2)
            XrayEdgeEnergies.Add(EPICS2017_080.EN546[0]);
            //N5 (4D5/2) …% No. 547
            XrayEdgeEnergies.Add(EPICS2017_080.EN547[0]);
            //N6 (4F5/2) …% No. 548
            XrayEdgeEnergies.Add(EPICS2017_080.EN548[0]);
            //N7 (4F7/2) …% No. 549
            XrayEdgeEnergies.Add(EPICS2017_080.EN549[0]);
            //O1 (5S1/2) No. 550
            XrayEdgeEnergies.Add(EPICS2017_080.EN550[0]);
            //O2 (5P1/2) …% No. 551
            XrayEdgeEnergies.Add(EPICS2017_080.EN551[0]);
            //O3 (5P3/2) …% No. 552 
            XrayEdgeEnergies.Add(EPICS2017_080.EN552[0]);
            //O4 (5D3/2) …% No. 553 
            XrayEdgeEnergies.Add(EPICS2017_080.EN553[0]);
            //O5 (5D5/2) …% No. 554 
            XrayEdgeEnergies.Add(EPICS2017_080.EN554[0]);
            //P1 (6S1/2) …% No. 559
            XrayEdgeEnergies.Add(EPICS2017_080.EN559[0]);


            // Labels follow the same K, L1 to L3, M1 to M5, N1 to N7, O1 to O5, P1 order as the
            // energies above: label 0 "K (1S1/2)" belongs to EN534[0] and label 21 "P1 (6S1/2)" to
            // EN559[0].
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
        }

        /// <summary>
        /// Resets the shared lists so GetXrayAbsorptionEnergies can run again without duplicates.
        /// The interpolated lists are emptied too, so GetXS501 must not run again until
        /// InterpolateLinear has refilled them, or its indexing throws on any non-empty grid.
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
            // XSINT501 is left as it is; GetXS501 clears it at its own start.
            XrayEdgeLabels.Clear();
        }
    }
}
