/*
 * Interpolates the EPDL97_005 component curves onto the shared MyVariables.EnergyList and sums
 * them per energy into XSINT501. InterpolateLinear assigns the K series to XSINT522 and then folds
 * in L1, L2 and L3 one after another; GetXS501 must run afterwards with the same EnergyList.
 * GetXrayAbsorptionEnergies appends one energy and one label per edge. Every list is static and
 * shared by all callers.
 */
using System.Collections.Generic;
using System.Linq;

namespace ObriTra

{
    class InterpolateEPDL97_005
    {
        public static void GetXS501() //XS501 = Total coherent + Total incoherent (Rayleigh + Compton) + Photoelectric + Pair Production + Triplet Production 
        {
            // Cleared first so a repeated call rebuilds rather than appends.
            XSINT501.Clear();
            for (int k = 0; k < MyVariables.EnergyList.Count; k++)
            {
                // Needs each component list to have at least EnergyList.Count entries or the
                // indexer throws; e.g. 1.0, 0.5, 2.0, 0.0 and 3.0 at k = 0 give 6.5.
                XSINT501.Add((XSINT502[k] + XSINT504[k] + XSINT515[k] + XSINT517[k] + XSINT522[k]));//Get Mu/Rho in cm2 / g
            }
        }
        public static List<double> XSINT502 = new List<double>();
        public static List<double> XSINT504 = new List<double>();
        public static List<double> XSINT515 = new List<double>();
        public static List<double> XSINT517 = new List<double>();
        public static List<double> XSINT522 = new List<double>();
        public static void InterpolateLinear()
        {
            XSINT502 = MyMethodsInterpolation.LinearImplement(EPDL97_005.EN502, EPDL97_005.XS502, MyVariables.EnergyList.ToArray()).ToList();
            XSINT504 = MyMethodsInterpolation.LinearImplement(EPDL97_005.EN504, EPDL97_005.XS504, MyVariables.EnergyList.ToArray()).ToList();
            XSINT515 = MyMethodsInterpolation.LinearImplement(EPDL97_005.EN515, EPDL97_005.XS515, MyVariables.EnergyList.ToArray()).ToList();
            XSINT517 = MyMethodsInterpolation.LinearImplement(EPDL97_005.EN517, EPDL97_005.XS517, MyVariables.EnergyList.ToArray()).ToList();
            // Assigns a fresh list; the three AddListSubToMain calls below build on it, so this
            // line must come first.
            XSINT522 = MyMethodsInterpolation.LinearImplement(EPDL97_005.EN534, EPDL97_005.XS534, MyVariables.EnergyList.ToArray()).ToList(); // K


            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522,MyMethodsInterpolation.LinearImplement(EPDL97_005.EN535, EPDL97_005.XS535, MyVariables.EnergyList.ToArray()).ToList()); // L1   
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_005.EN536, EPDL97_005.XS536, MyVariables.EnergyList.ToArray()).ToList()); // L2
            XSINT522 = MyMethodsSystemProcesses.AddListSubToMain(XSINT522, MyMethodsInterpolation.LinearImplement(EPDL97_005.EN537, EPDL97_005.XS537, MyVariables.EnergyList.ToArray()).ToList()); // L3   
            
        }
        public static List<double> XrayEdgeEnergies = new List<double>();
        public static List<string> XrayEdgeLabels = new List<string>();
        public static void GetXrayAbsorptionEnergies()
        {
            // Appends the first value of each edge series in K, L1, L2, L3 order, the same order
            // as the labels, so index i of both lists matches.
            XrayEdgeEnergies.Add(EPDL97_005.EN534[0]);
            XrayEdgeEnergies.Add(EPDL97_005.EN535[0]);
            XrayEdgeEnergies.Add(EPDL97_005.EN536[0]);
            XrayEdgeEnergies.Add(EPDL97_005.EN537[0]);
            XrayEdgeLabels.Add("K (1S1/2)");
            XrayEdgeLabels.Add("L1 (2S1/2)");
            XrayEdgeLabels.Add("L2 (2P1/2)");
            XrayEdgeLabels.Add("L3 (2P3/2)");
        }
        
        public static List<double> XSINT501 = new List<double>();
        public static void ClearLists()
        {
            // XSINT501 is left alone here; GetXS501 clears it itself.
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
