/*
 * Resamples the cross-section tables held in EPICS2017_072 onto the shared grid
 * MyVariables.EnergyList and keeps the results in public static lists. InterpolateLinear fills
 * XSINT502, XSINT504, XSINT515 and XSINT517 from one table each. It builds XSINT522 by
 * interpolating twenty-two further tables and combining them in turn. GetXS501 must run
 * afterwards, because it adds the five interpolated lists point by point.
 * GetXrayAbsorptionEnergies pairs the first energy of each of those twenty-two tables with a shell
 * label. ClearLists empties the lists between runs.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms.DataVisualization.Charting;

namespace ObriTra
{
    class InterpolateEPICS2017_072
    {

        /// <summary>
        /// Point-by-point total of the other five XSINT lists, written only by GetXS501, which
        /// empties it before refilling.
        /// </summary>
        static public List<double> XSINT501 = new List<double>();
        /// <summary>
        /// Once InterpolateLinear has run, each list holds one value per EnergyList entry.
        /// InterpolateLinear assigns new list objects rather than refilling these, so a reference
        /// taken earlier keeps the old contents.
        /// </summary>
        static public List<double> XSINT502 = new List<double>();
        static public List<double> XSINT504 = new List<double>();
        static public List<double> XSINT515 = new List<double>();
        static public List<double> XSINT517 = new List<double>();
        static public List<double> XSINT522 = new List<double>();

        /// <summary>
        /// Index i here belongs to label i in XrayEdgeLabels; both get twenty-two entries per call
        /// of GetXrayAbsorptionEnergies.
        /// </summary>
        static public List<double> XrayEdgeEnergies = new List<double>();
        static public List<string> XrayEdgeLabels = new List<string>();

        /// <summary>
        /// Needs InterpolateLinear to have run against the current EnergyList; if any list is
        /// shorter than EnergyList.Count, the indexing throws ArgumentOutOfRangeException.
        /// </summary>
        static public void GetXS501()
        {
            XSINT501.Clear();
            for (int e = 0; e < MyVariables.EnergyList.Count; e++)
            {
                // For example, with values 2, 3, 0, 0 and 5 at index e, XSINT501[e] becomes 10.
                XSINT501.Add(XSINT502[e] + XSINT504[e] + XSINT515[e] + XSINT517[e] + XSINT522[e] );
            }
        }
        /// <summary>
        /// Results match the grid as it was at call time, so this must be called again whenever
        /// EnergyList changes, before GetXS501.
        /// </summary>
        static public void InterpolateLinear()
        {

            XSINT502 = MyMethodsInterpolation.LinearImplement(EPICS2017_072.EN502, EPICS2017_072.XS502, MyVariables.EnergyList.ToArray()).ToList();
            XSINT504 = MyMethodsInterpolation.LinearImplement(EPICS2017_072.EN504, EPICS2017_072.XS504, MyVariables.EnergyList.ToArray()).ToList();
            XSINT515 = MyMethodsInterpolation.LinearImplement(EPICS2017_072.EN515, EPICS2017_072.XS515, MyVariables.EnergyList.ToArray()).ToList();
            XSINT517 = MyMethodsInterpolation.LinearImplement(EPICS2017_072.EN517, EPICS2017_072.XS517, MyVariables.EnergyList.ToArray()).ToList();

            // XSINT522 starts from table 534 alone. Tables 535 through 554 and then 559 are folded
            // in one by one through AddListSubToMain, each time reassigning XSINT522 to the
            // returned list.
            XSINT522 = MyMethodsInterpolation.LinearImplement(EPICS2017_072.EN534, EPICS2017_072.XS534, MyVariables.EnergyList.ToArray()).ToList();
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_072.EN535, EPICS2017_072.XS535, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_072.EN536, EPICS2017_072.XS536, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_072.EN537, EPICS2017_072.XS537, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_072.EN538, EPICS2017_072.XS538, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_072.EN539, EPICS2017_072.XS539, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_072.EN540, EPICS2017_072.XS540, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_072.EN541, EPICS2017_072.XS541, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_072.EN542, EPICS2017_072.XS542, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_072.EN543, EPICS2017_072.XS543, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_072.EN544, EPICS2017_072.XS544, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_072.EN545, EPICS2017_072.XS545, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_072.EN546, EPICS2017_072.XS546, MyVariables.EnergyList.ToArray()).ToList());

            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_072.EN547, EPICS2017_072.XS547, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_072.EN548, EPICS2017_072.XS548, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_072.EN549, EPICS2017_072.XS549, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_072.EN550, EPICS2017_072.XS550, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_072.EN551, EPICS2017_072.XS551, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_072.EN552, EPICS2017_072.XS552, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_072.EN553, EPICS2017_072.XS553, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_072.EN554, EPICS2017_072.XS554, MyVariables.EnergyList.ToArray()).ToList());

            // Tables 555 to 558 are not part of this combination; 559 is the twenty-second and
            // last table added.
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_072.EN559, EPICS2017_072.XS559, MyVariables.EnergyList.ToArray()).ToList());
        }
        /// <summary>
        /// Appends without clearing, so two calls without ClearLists in between give each list its
        /// entries twice. Every one of the twenty-two energy tables must be non-empty, since
        /// element 0 is read.
        /// </summary>
        static public void GetXrayAbsorptionEnergies()
        {
            // The order, 534 to 554 and then 559, matches the label order below.
            XrayEdgeEnergies.Add(EPICS2017_072.EN534[0]);
            XrayEdgeEnergies.Add(EPICS2017_072.EN535[0]);
            XrayEdgeEnergies.Add(EPICS2017_072.EN536[0]);
            XrayEdgeEnergies.Add(EPICS2017_072.EN537[0]);
            XrayEdgeEnergies.Add(EPICS2017_072.EN538[0]);
            XrayEdgeEnergies.Add(EPICS2017_072.EN539[0]);
            XrayEdgeEnergies.Add(EPICS2017_072.EN540[0]);
            XrayEdgeEnergies.Add(EPICS2017_072.EN541[0]);
            XrayEdgeEnergies.Add(EPICS2017_072.EN542[0]);
            XrayEdgeEnergies.Add(EPICS2017_072.EN543[0]);
            XrayEdgeEnergies.Add(EPICS2017_072.EN544[0]);
            XrayEdgeEnergies.Add(EPICS2017_072.EN545[0]);
            XrayEdgeEnergies.Add(EPICS2017_072.EN546[0]);

            XrayEdgeEnergies.Add(EPICS2017_072.EN547[0]);
            XrayEdgeEnergies.Add(EPICS2017_072.EN548[0]);
            XrayEdgeEnergies.Add(EPICS2017_072.EN549[0]);
            XrayEdgeEnergies.Add(EPICS2017_072.EN550[0]);
            XrayEdgeEnergies.Add(EPICS2017_072.EN551[0]);
            XrayEdgeEnergies.Add(EPICS2017_072.EN552[0]);
            XrayEdgeEnergies.Add(EPICS2017_072.EN553[0]);
            XrayEdgeEnergies.Add(EPICS2017_072.EN554[0]);

            XrayEdgeEnergies.Add(EPICS2017_072.EN559[0]);

            // One label per energy: K goes with table 534, L1 with 535, and so on through O5 with
            // 554 and P1 with 559.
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
        /// Resets state so the next InterpolateLinear and GetXrayAbsorptionEnergies start from
        /// empty lists; XSINT501 is not cleared here.
        /// </summary>
        static public void ClearLists()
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
