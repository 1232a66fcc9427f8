using System;
using Nowcasting;
using Xunit;

namespace ObriTra.Tests
{
    public class BuildupFactorTests
    {
        [Fact]
        public void WaterExposureBuildupFactorAt1MeV()
        {
            MyMethodsChemicalParse.TextboxCompoundParse("H2O");
            MyControlsChangeable.libraryRadioButtonEPICS2017.Checked = true;
            MyMethodsBuidlupFactorAdditions.Set_ExposureBuildupFactor();
            MyMethodsDataResults.CalculateForZeq();
            MyMethodsDataResults.CalculateForBuildupFactorParameters();
            int MeV = Array.IndexOf(MyConstants.Energy_Value_For_BuildupFactor, 1000.0);
            Console.WriteLine("Zeq " + MyVariables.Zeq_Itpl_SingleColumn[MeV] + " count " + MyVariables.V_ZeqCount + " b " + MyVariables.GP_Fitting_b[MeV] + " B1 " + MyVariables.B_BuildupFactor[MeV, 1] + " B10 " + MyVariables.B_BuildupFactor[MeV, 11]);
            Assert.InRange(MyVariables.Zeq_Itpl_SingleColumn[MeV], 7.2, 7.8);
            Assert.InRange(MyVariables.B_BuildupFactor[MeV, 1], 2.0, 2.2);
            Assert.InRange(MyVariables.B_BuildupFactor[MeV, 11], 25, 29);
        }
    }
}
