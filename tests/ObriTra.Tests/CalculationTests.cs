/*
 * Calls the calculation methods directly, without forms, to check mass attenuation coefficients
 * against reference values, the lead K edge on the chart energy grid, and the weight fractions
 * from mixture lines.
 */
using System;
using System.Linq;
using Xunit;

namespace ObriTra.Tests
{
    public class CalculationTests
    {
        private static void EnterCompound(string formula, bool isEPICS2017)
        {
            MyMethodsChemicalParse.TextboxCompoundParse(formula);
            MyControlsChangeable.libraryRadioButtonEPICS2017.Checked = isEPICS2017;
            MyVariables.isChart = false;
        }

        private static double MassAttenuationAt(double energy)
        {
            MyMethodsEnergies.EnergyGridValuesForDefaultEpiXS();
            MyMethodsDataResults.CalculateForDisplay_MAC();
            // IndexOf gives -1 for an energy that is not on the default grid, and indexing with -1
            // throws, so each energy tested must be a grid point.
            return MyVariables.MAC501[MyVariables.EnergyList.IndexOf(energy)];
        }

        [Theory]
        [InlineData("H2O", true, 100, 0.171)]
        [InlineData("H2O", false, 100, 0.171)]
        [InlineData("H2O", true, 10, 5.33)]
        [InlineData("H2O", false, 1000, 0.0707)]
        [InlineData("Pb", true, 100, 5.55)]
        [InlineData("Pb", false, 1000, 0.0710)]
        public void MassAttenuationCoefficientMatchesXcom(string formula, bool isEPICS2017, double energy, double expected)
        {
            EnterCompound(formula, isEPICS2017);
            // Allows 2% either way; for example 0.171 must fall between 0.16758 and 0.17442.
            Assert.InRange(MassAttenuationAt(energy), expected * 0.98, expected * 1.02);
        }

        [Theory]
        [InlineData(true)]
        [InlineData(false)]
        public void LeadKEdgeIsNear88keVAndOnTheChartGrid(bool isEPICS2017)
        {
            EnterCompound("Pb", isEPICS2017);
            MyVariables.isChart = true;
            MyMethodsDataResults.CalculateForDisplay_XS();
            var edges = isEPICS2017 ? InterpolateEPICS2017_082.XrayEdgeEnergies : InterpolateEPDL97_082.XrayEdgeEnergies;
            double kEdge = edges.OrderBy(k => Math.Abs(k - 88.0)).First();
            Assert.InRange(kEdge, 87.5, 88.5);
            // The chart grid holds the edge on both sides, so the jump is drawn.
            int below = MyVariables.EnergyList.IndexOf(kEdge - MyConstants.ToleranceXrayEdgeEnergy);
            int above = MyVariables.EnergyList.IndexOf(kEdge + MyConstants.ToleranceXrayEdgeEnergy);
            Assert.True(MyVariables.XS501[above] > 3 * MyVariables.XS501[below]);
        }

        [Fact]
        public void MixtureLinesGiveWeightFractions()
        {
            MyMethodsChemicalParse.TextboxMixtureParse(new[] { "H2O 0.5", "NaCl 0.5" });
            // Water's hydrogen weight fraction is 2.016 / 18.015 ≈ 0.1119, halved for its 0.5
            // share to ≈ 0.0560. EntryWt is indexed by Z - 1, so index 0 is hydrogen, 7 is oxygen
            // and 10 is sodium; oxygen takes the rest of water's half.
            double hydrogen = 0.5 * 2 * 1.008 / (2 * 1.008 + 15.999);
            Assert.Equal(hydrogen, MyVariables.EntryWt[0], 4);
            Assert.Equal(0.5 - hydrogen, MyVariables.EntryWt[7], 4);
            Assert.Equal(0.5 * 22.990 / (22.990 + 35.45), MyVariables.EntryWt[10], 4);
            Assert.Equal(1.0, MyVariables.EntryWt.Sum(), 10);
            Assert.Equal(1.0, MyVariables.Entry.Sum(), 10);
        }
    }
}
