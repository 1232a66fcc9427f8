/*
 * Every member is a public static field with no locking, so one copy of the composition, grid,
 * results and buildup-factor values lives per process. Any form or method can read or overwrite
 * these values between steps. Arrays are allocated once at their fixed sizes, and the lists start
 * empty.
 */
using System.Collections.Generic;

namespace ObriTra
{
    /// <summary>
    /// State shared by the forms and the calculations: the entered composition, the energy grid,
    /// the results on that grid and the buildup-factor values. Arrays indexed by Z - 1 hold 100
    /// values; arrays over the buildup-factor energies hold 25.
    /// </summary>
    internal class MyVariables
    {
        #region Composition entry
        /// <summary>
        /// An element sits at slot Z - 1, the same order as MyConstants.Z_symbol, so carbon (Z = 6)
        /// is at index 5 in each of these arrays.
        /// </summary>
        public static double[] Entry = new double[100];           // Atom fractions.
        public static double[] EntryWt = new double[100];         // Weight fractions.
        public static double[] EntryTemporary = new double[100];  // One formula while it is parsed.
        public static double Density;                             // g / cm³; 0 when none was entered.
        public static string EntryNameForFile = "";
        public static int error_MixtureEntryLineNumber;
        public static string error_MixtureEntryLineName = "";
        public static bool isEntryAnElementOnly;
        public static int isEntryAnElementOnly_WhatZi;
        #endregion

        #region Composition metrics
        public static double[] fi = new double[100];
        public static double[] wi = new double[100];
        public static double[] fizi = new double[100];
        public static double V_En, V_En_wt, V_D13_D11, V_D13_D11_1E24, V_D13_D11_1E23, V_D13_D11_1E24_Density, V_Zave, V_M_n;
        public static int V_Entry_n, EntryMinElement, EntryMaxElement;
        public static int Lib_Root;                               // 0 = EPICS2017, 1 = EPDL97.
        #endregion

        #region Energy grid and results
        /// <summary>
        /// DialogBoxEnergy assigns a new list here when user-defined energies pass its checks,
        /// rather than clearing this one, so any caller still holding the previous list reference
        /// keeps the old energies.
        /// </summary>
        public static List<double> EnergyList = new List<double>();
        public static List<string> EnergyGridName = new List<string>();
        public static List<double> XS501 = new List<double>(), XS502 = new List<double>(), XS504 = new List<double>(),
            XS515 = new List<double>(), XS517 = new List<double>(), XS522 = new List<double>(), XSEle = new List<double>();
        public static List<double> MAC501 = new List<double>(), MAC502 = new List<double>(), MAC504 = new List<double>(),
            MAC515 = new List<double>(), MAC517 = new List<double>(), MAC522 = new List<double>();
        public static List<double> LAC501 = new List<double>(), LAC502 = new List<double>(), LAC504 = new List<double>(),
            LAC515 = new List<double>(), LAC517 = new List<double>(), LAC522 = new List<double>();
        public static List<double> MFP = new List<double>(), HVL = new List<double>();
        public static List<double> Zeff_Dir = new List<double>(), Neff_Dir = new List<double>();
        public static List<List<double>> Zeff_Itpl = new List<List<double>>(), Neff_Itpl = new List<List<double>>();
        public static int V_ZeffCount;
        #endregion

        #region Buildup factors
        /// <summary>
        /// These 25-slot arrays follow MyConstants.Energy_Value_For_BuildupFactor slot by slot:
        /// slot 0 is 15 keV and slot 24 is 15000 keV.
        /// </summary>
        public static double[] XS501_remove = new double[25], XS502_remove = new double[25], XS504_remove = new double[25],
            XS515_remove = new double[25], XS517_remove = new double[25], XS522_remove = new double[25], XSEle_remove = new double[25];
        public static double[] R_Compton_to_Total = new double[25];
        /// <summary>
        /// The columns are the 25 buildup-factor energies, so at most 11 Zeq values fit at one
        /// energy.
        /// </summary>
        public static double[,] Zeq_Itpl = new double[11, 25];    // One row per Zeq found at an energy.
        public static double[] Zeq_Itpl_SingleColumn = new double[25];
        public static int V_ZeqCount;
        public static bool isZeqResolvedManually;
        public static double[] GP_Fitting_a = new double[25], GP_Fitting_b = new double[25], GP_Fitting_c = new double[25],
            GP_Fitting_d = new double[25], GP_Fitting_Xk = new double[25];
        /// <summary>
        /// The first index is the buildup-factor energy and the second is the depth in
        /// MyConstants.x_MFP. So [0, 0] holds the value for 15 keV at 0.5 mean free path, and [24,
        /// 17] holds the value for 15000 keV at 40.
        /// </summary>
        public static double[,] K_BuildupFactor = new double[25, 18], B_BuildupFactor = new double[25, 18];
        public static int Library_Buildup_EBF0_EABF1;             // 0 = EBF, 1 = EABF.
        public static string BuildupFactorType_Long_Caps, BuildupFactorType_Long_NonCaps, BuildupFactorType_Short;
        public static int BuildupFactorCountTotal;
        public static bool isForbiddenElementInANSI;
        #endregion

        #region Navigation
        public static bool isChart;                               // true for GRAPH, false for DATA.
        public static bool isGraphPanelOpen, isDataPanelOpen;
        #endregion
    }
}
