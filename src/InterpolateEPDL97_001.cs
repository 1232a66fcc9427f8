/*
 * Linearly interpolates the EPDL97_001 component curves onto the shared MyVariables.EnergyList and
 * sums them per energy into XSINT501. InterpolateLinear must run after EnergyList is set and
 * before GetXS501; GetXrayAbsorptionEnergies separately records the edge energy and its label. All
 * lists are static and shared by every caller.
 */
using System.Collections.Generic;
using System.Linq;

namespace ObriTra

{
    class InterpolateEPDL97_001
    {
        public static void GetXS501() //XS501 = Total coherent + Total incoherent (Rayleigh + Compton) + Photoelectric + Pair Production + Triplet Production 
        {
            // Cleared first so repeated calls rebuild the totals rather than append to them.
            XSINT501.Clear();
            for (int k = 0; k < MyVariables.EnergyList.Count; k++)
            {
                // Each component list needs at least EnergyList.Count entries or the indexer
                // throws; e.g. 1.0, 0.5, 2.0, 0.0 and 3.0 at k = 0 give 6.5.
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
            XSINT502 = MyMethodsInterpolation.LinearImplement(EPDL97_001.EN502, EPDL97_001.XS502, MyVariables.EnergyList.ToArray()).ToList();
            XSINT504 = MyMethodsInterpolation.LinearImplement(EPDL97_001.EN504, EPDL97_001.XS504, MyVariables.EnergyList.ToArray()).ToList();
            XSINT515 = MyMethodsInterpolation.LinearImplement(EPDL97_001.EN515, EPDL97_001.XS515, MyVariables.EnergyList.ToArray()).ToList();
            XSINT517 = MyMethodsInterpolation.LinearImplement(EPDL97_001.EN517, EPDL97_001.XS517, MyVariables.EnergyList.ToArray()).ToList();
            // XSINT522 is filled from the EN534/XS534 pair.
            XSINT522 = MyMethodsInterpolation.LinearImplement(EPDL97_001.EN534, EPDL97_001.XS534, MyVariables.EnergyList.ToArray()).ToList();
        }
        public static List<double> XrayEdgeEnergies = new List<double>();
        public static List<string> XrayEdgeLabels = new List<string>();
        public static void GetXrayAbsorptionEnergies()
        {
            // Appends without clearing, so ClearLists must run between uses; the energy and its
            // label share an index.
            XrayEdgeEnergies.Add(EPDL97_001.EN534[0]);
            XrayEdgeLabels.Add("K (1S1/2)");
        }
        public static List<double> XSINT501 = new List<double>();
        public static void ClearLists()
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
