/*
 * Interpolates the EPICS2017_035 cross-section tables onto the shared grid MyVariables.EnergyList
 * and keeps each result in a static list. InterpolateLinear fills the five XSINT series and must
 * run before GetXS501, which sums them point by point into XSINT501. GetXrayAbsorptionEnergies
 * separately pairs the first energy of twelve tables with shell labels, and ClearLists empties the
 * lists between runs. All state is static, so every user of the class sees the same lists.
 */
using System.Collections.Generic;
using System.Linq;

namespace ObriTra
{
    class InterpolateEPICS2017_035
    {
        //**************************************************************************************
        public static List<double> XSINT502 = new List<double>();        // // Coherent
        public static List<double> XSINT504 = new List<double>();       // // Incoherent
        public static List<double> XSINT515 = new List<double>();        // // Photoelectric
        public static List<double> XSINT517 = new List<double>();         // // Pair product in field of nucleus
        public static List<double> XSINT522 = new List<double>();        // // Photoelectric   d
                                                                         //**************************************************************************************
                                                                         //**************************************************************************************

        public static List<double> XrayEdgeEnergies = new List<double>();
        /// <summary>
        /// Runs parallel to XrayEdgeEnergies: the label at index k names the energy at index k.
        /// </summary>
        public static List<string> XrayEdgeLabels = new List<string>();
        //**************************************************************************************
        //**************************************************************************************

        public static List<double> XSINT501 = new List<double>();
        /// <summary>
        /// Each XSINT list is read at every index of MyVariables.EnergyList, so a list shorter than
        /// the grid throws ArgumentOutOfRangeException.
        /// </summary>
        public static void GetXS501()
        {
            // Cleared first so that a repeated call replaces the totals instead of appending a
            // second set after the first.
            XSINT501.Clear();
            // At one grid point, values of 1.0, 2.0, 3.0, 0.5 and 0.25 give a total of 6.75.
            for (int i = 0; i < MyVariables.EnergyList.Count; i++)
            { XSINT501.Add(XSINT502[i] + XSINT504[i] + XSINT515[i] + XSINT517[i] + XSINT522[i]); }
        }
        //**************************************************************************************
        public static void InterpolateLinear()
        {
            // ToArray makes a fresh copy of the grid on each line. ToList turns each
            // LinearImplement result into a new list that replaces the field, so references taken
            // earlier keep the old values.
            XSINT502 = MyMethodsInterpolation.LinearImplement(EPICS2017_035.EN502, EPICS2017_035.XS502, MyVariables.EnergyList.ToArray()).ToList(); //write TorteVia values into EPICS value array
            XSINT504 = MyMethodsInterpolation.LinearImplement(EPICS2017_035.EN504, EPICS2017_035.XS504, MyVariables.EnergyList.ToArray()).ToList(); //write TorteVia values into Epics value array
            XSINT515 = MyMethodsInterpolation.LinearImplement(EPICS2017_035.EN515, EPICS2017_035.XS515, MyVariables.EnergyList.ToArray()).ToList(); //write TorteVia values into Epics value array
            XSINT517 = MyMethodsInterpolation.LinearImplement(EPICS2017_035.EN517, EPICS2017_035.XS517, MyVariables.EnergyList.ToArray()).ToList(); //write TorteVia values into Epics value array
            // XSINT522 starts from table EN534 alone, and whatever the list held before is
            // discarded.
            XSINT522 = MyMethodsInterpolation.LinearImplement(EPICS2017_035.EN534, EPICS2017_035.XS534, MyVariables.EnergyList.ToArray()).ToList(); //write TorteVia values into Epics value array
            // Tables EN535 through EN545 follow in order. Each is interpolated onto the same grid
            // and passed, together with the running XSINT522, to AddListSubToMain, whose return
            // value becomes the new XSINT522.
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_035.EN535, EPICS2017_035.XS535, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_035.EN536, EPICS2017_035.XS536, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_035.EN537, EPICS2017_035.XS537, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_035.EN538, EPICS2017_035.XS538, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_035.EN539, EPICS2017_035.XS539, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_035.EN540, EPICS2017_035.XS540, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_035.EN541, EPICS2017_035.XS541, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_035.EN542, EPICS2017_035.XS542, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_035.EN543, EPICS2017_035.XS543, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_035.EN544, EPICS2017_035.XS544, MyVariables.EnergyList.ToArray()).ToList());
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPICS2017_035.EN545, EPICS2017_035.XS545, MyVariables.EnergyList.ToArray()).ToList());
        }

        //**************************************************************************************
        public static void GetXrayAbsorptionEnergies()
        {
            // Reads element 0 of each table, so each of EN534 to EN545 needs at least one entry.
            // Entries are appended, so a second call without ClearLists leaves 24 energies and 24
            // labels.
            XrayEdgeEnergies.Add(EPICS2017_035.EN534[0]);
            XrayEdgeEnergies.Add(EPICS2017_035.EN535[0]);
            XrayEdgeEnergies.Add(EPICS2017_035.EN536[0]);
            XrayEdgeEnergies.Add(EPICS2017_035.EN537[0]);
            XrayEdgeEnergies.Add(EPICS2017_035.EN538[0]);
            XrayEdgeEnergies.Add(EPICS2017_035.EN539[0]);
            XrayEdgeEnergies.Add(EPICS2017_035.EN540[0]);
            XrayEdgeEnergies.Add(EPICS2017_035.EN541[0]);
            XrayEdgeEnergies.Add(EPICS2017_035.EN542[0]);
            XrayEdgeEnergies.Add(EPICS2017_035.EN543[0]);
            XrayEdgeEnergies.Add(EPICS2017_035.EN544[0]);
            XrayEdgeEnergies.Add(EPICS2017_035.EN545[0]);
            // Labels follow the same order as the energies: index 0 pairs EN534[0] with "K
            // (1S1/2)", and index 11 pairs EN545[0] with "N3 (4P3/2)".
            XrayEdgeLabels.Add(("K (1S1/2)"));
            XrayEdgeLabels.Add(("L1 (2S1/2)"));
            XrayEdgeLabels.Add(("L2 (2P1/2)"));
            XrayEdgeLabels.Add(("L3 (2P3/2)"));
            XrayEdgeLabels.Add(("M1 (3S1/2)"));
            XrayEdgeLabels.Add(("M2 (3P1/2)"));
            XrayEdgeLabels.Add(("M3 (3P3/2)"));
            XrayEdgeLabels.Add(("M4 (3D3/2)"));
            XrayEdgeLabels.Add(("M5 (3D5/2)"));
            XrayEdgeLabels.Add(("N1 (4S1/2)"));
            XrayEdgeLabels.Add(("N2 (4P1/2)"));
            XrayEdgeLabels.Add(("N3 (4P3/2)"));
        }
        //**************************************************************************************
        public static void ClearLists()
        {
            // Clears the lists in place, so references held elsewhere also see them empty.
            // XSINT501 is not cleared here.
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
