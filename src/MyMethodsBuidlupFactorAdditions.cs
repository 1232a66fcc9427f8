namespace ObriTra
{
    /// <summary>
    /// A test class of methods that are used exclusively for Buildup factor function.
    /// </summary>
    internal class MyMethodsBuidlupFactorAdditions
    {
        /// <summary>
        /// Counts number of buildup factors computed after Zeq values are weeded out the ones
        /// that are not within 4 ≤ Zeq ≤ 92.
        /// </summary>
        public static void Count_BuildupFactorCountTotal()
        {
            // The count is rebuilt from scratch each call, with an inclusive range of 4 to 92 to
            // match Message_BuildupFactorErrorRange.
            MyVariables.BuildupFactorCountTotal = 0; // Reset.

            for (int nEqui = 0; nEqui < MyConstants.Energy_Value_For_BuildupFactor.Length; nEqui++)
            {
                // Exclude those buildup factor values that are not meant to be computed.
                if (4 <= MyVariables.Zeq_Itpl_SingleColumn[nEqui] && MyVariables.Zeq_Itpl_SingleColumn[nEqui] <= 92)
                {
                    MyVariables.BuildupFactorCountTotal++;
                }
            }
        }

        /// <summary>
        /// Checks if ANSI 1991 standard is not forbidden for single element entry.
        /// When single element entry page is entered, boolean does not provide true upon [if] checking
        /// if it is forbidden or not. 
        /// </summary>
        public static void CheckIfForbiddenZi_ANSI()
        {
            // This call must run first because it sets isEntryAnElementOnly and
            // isEntryAnElementOnly_WhatZi, which the loop below reads.
            MyMethodsCompositionEntry.CompositionEntry_CheckIfOnlyAnElement();

            MyVariables.isForbiddenElementInANSI = false; // Default.

            if (MyVariables.isEntryAnElementOnly)
            {
                // The flag is set only when the single element's Z is itself a tabulated buildup
                // Z, which is exactly the case that needs Solve_GP_Fitting_ForbiddenEntry.
                for (int i = 0; i < MyConstants.Zi_For_BuildupFactor.Length; i++)
                {
                    if (MyVariables.isEntryAnElementOnly_WhatZi == MyConstants.Zi_For_BuildupFactor[i])
                    {
                        MyVariables.isForbiddenElementInANSI = true;
                    }
                }
            }
        }

        /// <summary>
        /// Sets a sequence of small definable string and value that are used to create
        /// legend name, label names etc.
        /// </summary>
        public static void Set_EnergyAbsorptionBuildupFactor()
        {
            MyVariables.BuildupFactorType_Long_Caps = "Energy Absorption Buildup Factor";
            MyVariables.BuildupFactorType_Long_NonCaps = "Energy absorption buildup factor";
            MyVariables.BuildupFactorType_Short = "EABF";

            // This value is the middle index of every GP_Fitting table lookup: 1 selects EABF and
            // 0 selects EBF.
            MyVariables.Library_Buildup_EBF0_EABF1 = 1; // 1th column index for array.
        }

        /// <summary>
        /// Sets a sequence of small definable string and value that are used to create
        /// legend name, label names etc.
        /// </summary>
        public static void Set_ExposureBuildupFactor()
        {
            MyVariables.BuildupFactorType_Long_Caps = "Exposure Buildup Factor";
            MyVariables.BuildupFactorType_Long_NonCaps = "Exposure buildup factor";
            MyVariables.BuildupFactorType_Short = "EBF";

            MyVariables.Library_Buildup_EBF0_EABF1 = 0; // 0th column index for array.
        }
    }
}
