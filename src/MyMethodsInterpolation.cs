/*
 * Interpolates tabulated values and runs per-element calculations for 100 numbered classes in two
 * parallel families, InterpolateEPICS2017_NNN and InterpolateEPDL97_NNN. The Checked state of
 * MyControlsChangeable.libraryRadioButtonEPICS2017 chooses between them. LinearImplement maps a
 * table (x, y) onto new abscissas xE, using linear-linear interpolation when that control is
 * checked and a log-log path otherwise. The StartCalculations methods call each numbered class of
 * the chosen family in ascending order, in one of three ways: filtered by MyVariables.Entry,
 * unconditionally after ClearLists, or through GetXS501. StartInterpolationsZeff then scans
 * adjacent class pairs at one index of their XSINT501 arrays and collects a Log_Interpolation
 * result for every pair that brackets MyVariables.XS501 at that index and lies inside the entry
 * element range. That scan reads XSINT501 from all 100 classes of the family, so every one of
 * those arrays must already hold the index it is given.
 */
using System;
using System.Collections.Generic;

using System.Windows.Forms;

namespace ObriTra
{
 /// <summary>
 /// Every member shown is static, and the class holds no fields of its own. Shared state lives in
 /// MyVariables, in MyControlsChangeable and in the static members of the numbered classes, so each
 /// result depends on what those hold at call time. Callers do not need to call anything here in a
 /// set order. The one exception is that the Zeff scan reads arrays that other calls must already
 /// have filled.
 /// </summary>
 class MyMethodsInterpolation 
    {      
/// <summary>
/// Returns an array parallel to xE, where element i is the table value interpolated at xE[i]. The
/// table x must be sorted ascending, with y of matching length, because the bracket search walks x
/// pairwise from the start and reads y at the same indices. A target outside [x[0], x[last]]
/// receives 0 instead of an extrapolation. The interpolation law is read from the library control
/// again for every in-range point. An empty xE yields an empty array, and x and y are not read at
/// all.
/// </summary>
public static double[] LinearImplement(double[] x, double[] y, double[] xE)       
{         
  // Allocated at the target length and filled by position, so output index i always belongs to
  // xE[i]. A new double array starts at 0 in every slot, and 0 is also the value written for
  // out-of-range targets. The array is therefore fully defined even if a branch below is skipped.
  double[] yLnLnLusIntEnergy = new double[xE.Length];         
      
    // Each target is handled in its own pass, and nothing carries from one iteration to the next.
    // So xE need not be sorted or free of duplicates: a repeated target produces the same result
    // at each of its positions. For example, xE = {3, 3} over x = {1, 2, 4} gives two identical
    // entries.
    for (int i = 0; i < xE.Length; i++)                 
        {                     
          // Reset to 0 for every target, so each search starts at the first interval of x no
          // matter where the previous target landed. This is what lets xE arrive in any order. The
          // price is a scan of up to the whole table for each point.
          int lowerBracketIndex = 0;                     
          // The for initializer sets it to lowerBracketIndex + 1, and it advances in step with the
          // lower index. The two therefore always name adjacent table points, which is why
          // lowerBracketIndex + 1 and upperBracketIndex are interchangeable further down.
          int upperBracketIndex;             
                          
      // An inclusive range test against the first and last table abscissas. Only a point inside
      // the range enters the search, and that is what makes the search stop: with ascending x,
      // some adjacent pair must satisfy x[lower] <= xE[i] <= x[upper] by the last interval at the
      // latest. Example: with x = {1, 2, 4}, xE[i] = 5 fails because 4 >= 5 is false, and it goes
      // to the else branch that stores 0. xE[i] = 1 passes because both bounds are inclusive.
      if (x[x.Length - 1] >= xE[i] && xE[i] >= x[0])                    
        {                         
      // A for loop with an empty body: the condition and the paired increments do all the work,
      // stopping at the first interval with x[lower] <= xE[i] <= x[upper]. Trace with x = {1, 2,
      // 4} and xE[i] = 3. Interval (0, 1) tests 2 >= 3, which is false, so both indices advance.
      // Interval (1, 2) tests 4 >= 3 and 3 >= 2, both true, so the loop ends with lower 1 and
      // upper 2. A target equal to an inner grid point, say 2, stops at the earlier interval (0,
      // 1), where it is the upper end.
      for (upperBracketIndex = lowerBracketIndex + 1; !(x[upperBracketIndex] >= xE[i] && xE[i] >= x[lowerBracketIndex]);                             
            lowerBracketIndex++, upperBracketIndex++);                         

          // EPICS2017 selected: interpolation is linear in both axes. No logarithm is taken, so
          // zero or negative y values in the table need no special handling on this path. The same
          // control also picks the family in every dispatcher below, so one control state governs
          // both the interpolation law here and the classes that run.
          if (MyControlsChangeable.libraryRadioButtonEPICS2017.Checked == true)
          {
// EPICS2017: LinLin                   
        yLnLnLusIntEnergy[i] = LinLinFormula(x[lowerBracketIndex], x[upperBracketIndex], y[lowerBracketIndex], y[upperBracketIndex], xE[i]);          
          }
          else if (MyControlsChangeable.libraryRadioButtonEPICS2017.Checked == false)                     
          {                                      
            // A zero at either end of the bracket is screened first. An exact grid hit is then
            // returned as the stored table value, and no logarithm is taken for that point.
            // Example: y = {0, 5} at x = {1, 2} with xE[i] = 1 returns 0 directly from the table.
            if (y[lowerBracketIndex] == 0 || y[upperBracketIndex] == 0)                         
                {                              
      // The upper end is tested before the lower end. With strictly ascending x, a target on any
      // grid point after the first stops the search at the interval where that point is the upper
      // end, so this is the common exact-hit case.
      if (xE[i] == x[upperBracketIndex])                             
                    {                                 
          // Copies the stored value. When y[upperBracketIndex] is 0 this yields exactly 0, the
          // case this branch exists for.
          yLnLnLusIntEnergy[i] = y[upperBracketIndex];                             
                    }                             
              else if (xE[i] == x[lowerBracketIndex])                             
                {                                 
      // A lower-end hit happens only when the target equals x[0], because the first interval is
      // the only one whose lower end the search can stop on. Later grid points are always met
      // first as the upper end of the interval before.
      yLnLnLusIntEnergy[i] = y[lowerBracketIndex];                             
                    }                            
                else                             
        // LogLog                                 
      yLnLnLusIntEnergy[i] = LogLogFormula(x[lowerBracketIndex], x[upperBracketIndex], y[lowerBracketIndex], y[upperBracketIndex], xE[i]);                     
                }
                       
            else                             
// LogLog                             
      yLnLnLusIntEnergy[i] = LogLogFormula(x[lowerBracketIndex], x[lowerBracketIndex + 1], y[lowerBracketIndex], y[lowerBracketIndex + 1], xE[i]);
          }
        }
                    
         else
          {                         
// shouldn't happen because xE and x have the same boundaries                         
        yLnLnLusIntEnergy[i] = 0;                     
          }
               }             
            // A fresh array on every call, so callers may keep or change it without affecting x, y
            // or xE. Its length always equals xE.Length.
            return yLnLnLusIntEnergy;         }          
//Eq.2.1-3      
private static double LinLinFormula(double x1, double x2, double y1, double y2, double xE)     
{         
double valueLinLin;         
        // Exact matches are tested before the formula. A target on a grid point then returns y2 or
        // y1 exactly as stored, rather than a value that rounding in the general expression could
        // shift in the last digits.
        if (xE == x2)         
        {             
// Upper endpoint first, matching how the bracket search usually lands on grid points.
valueLinLin = y2;         
        }         
        else if (xE == x1)         
        {             
// Lower endpoint: reached from LinearImplement only when the target equals the first table
// abscissa.
valueLinLin = y1;         
        }         
        else         
        {             
// The usual two-point line. Example: x1 = 2, x2 = 4, y1 = 10, y2 = 20, xE = 3 gives 10 + (3 - 2) *
// (20 - 10) / (4 - 2) = 10 + 1 * 10 / 2 = 15. The expression would also extrapolate for an xE
// outside [x1, x2], but LinearImplement only calls it with a bracketed xE.
valueLinLin = y1 + (xE - x1) * (y2 - y1) / (x2 - x1);         
        }          
        return valueLinLin;     
}                   
                     
/// <summary>
/// Interpolation that is linear in ln y against ln x, so a power law y = a * x^b through both
/// points is reproduced exactly. All five logarithms are taken before the endpoint tests and are
/// computed even when an endpoint branch returns. The general branch gives a finite result only for
/// positive x1, x2, xE, y1 and y2: Math.Log returns negative infinity for zero and NaN for negative
/// input.
/// </summary>
private static double LogLogFormula(double x1, double x2, double y1, double y2, double xE)     
{         
// LogLog
        double logEnergyOne = Math.Log(x1); // cur_energy[i]         
        // Upper abscissa on the log scale. It pairs with logEnergyOne to form the bracket width ln
        // x2 - ln x1, which is nonzero whenever x2 differs from x1.
        double logEnergyTwo = Math.Log(x2); // cur_energy[i + 1]         
        // Log of the target abscissa. With x1 < xE < x2, all positive, the ratio (logEnergy -
        // logEnergyOne) / (logEnergyTwo - logEnergyOne) is a fraction between 0 and 1 that places
        // xE across the bracket on a log scale.
        double logEnergy = Math.Log(xE);         
        // Log of the lower ordinate, the starting point of the straight line drawn in log space.
        double logMassEnergyConsCoefOne = Math.Log(y1); // cur_mass_energy_cons_coef[i]         
        // Log of the upper ordinate. Its difference from the lower log ordinate is the rise of the
        // log-space line across the bracket.
        double logMassEnergyConsCoefTwo = Math.Log(y2); // cur_mass_energy_cons_coef[i + 1]         
        double valueLogLog;         
        // Endpoint hits skip Math.Exp(Math.Log(...)) and return the table value exactly. This also
        // means a zero ordinate at the matched endpoint is returned as 0 and never passes through
        // the exponent, even though its logarithm was already computed above.
        if (xE == x2)         
        {             
        // Upper endpoint returned unchanged.
        valueLogLog = y2;         
        }         
        else if (xE == x1)         
        {             
        // Lower endpoint returned unchanged.
        valueLogLog = y1;         
        }         
        else         
        {             
        // Example: x1 = 1, x2 = 10, y1 = 100, y2 = 1 and xE = 10^0.5, about 3.1623. The
        // log-position fraction is 0.5, so ln y = ln 100 + 0.5 * (ln 1 - ln 100) = 0.5 * ln 100,
        // and y = 10. The straight line of LinLinFormula at the same point gives about 76.2, which
        // shows how far the two laws can differ on steep data.
        valueLogLog = Math.Exp(logMassEnergyConsCoefOne + (logEnergy - logEnergyOne) * (logMassEnergyConsCoefTwo - logMassEnergyConsCoefOne) / (logEnergyTwo - logEnergyOne));         
        }          
        return valueLogLog;     
} 
               
        #region 
/// <summary>
/// Runs calculations only for the elements the user has entered. It picks the library family from
/// the same control LinearImplement reads and hands off to one of two runners. It returns nothing,
/// so its whole effect is whatever the InterpolateLinear methods it reaches do.
/// </summary>
public static void StartCalculationsSelected() 
        {         
// Checked selects EPICS2017. Any other state goes to the EPDL97 runner, so exactly one family runs
// on each call.
if (MyControlsChangeable.libraryRadioButtonEPICS2017.Checked == true)         
        {             
// Walks the InterpolateEPICS2017_NNN classes, filtered by MyVariables.Entry.
StartCalculationsSelectedEPICS2017();         
        }         
        else         
        {             
// Calls StartCalculationsSelectedEPDL977, which walks the InterpolateEPDL97_NNN classes with the
// same Entry filter.
StartCalculationsSelectedEPDL977();         
        }     
}
       
/// <summary>
/// Walks the 100 EPICS2017 classes in ascending order and runs InterpolateLinear only where the
/// matching MyVariables.Entry slot is positive. A zero or negative entry skips its class entirely.
/// Unlike StartCalculationsAllEPICS2017, no ClearLists call comes before InterpolateLinear here.
/// MyVariables.Entry must have at least 100 slots, because every slot up to index 99 is read on
/// every call.
/// </summary>
private static void StartCalculationsSelectedEPICS2017() 
        {         
        // Entry is zero-based while the class suffixes start at 001, so slot k gates class k + 1.
        // A positive Entry[0] runs InterpolateEPICS2017_001, and Entry[0] equal to 0 skips it
        // without any other effect.
        if (MyVariables.Entry[0] > 0) { InterpolateEPICS2017_001.InterpolateLinear(); }         
        if (MyVariables.Entry[1] > 0) { InterpolateEPICS2017_002.InterpolateLinear(); }         
        if (MyVariables.Entry[2] > 0) { InterpolateEPICS2017_003.InterpolateLinear(); }         
        if (MyVariables.Entry[3] > 0) { InterpolateEPICS2017_004.InterpolateLinear(); }         
        if (MyVariables.Entry[4] > 0) { InterpolateEPICS2017_005.InterpolateLinear(); }         
        if (MyVariables.Entry[5] > 0) { InterpolateEPICS2017_006.InterpolateLinear(); }         
        if (MyVariables.Entry[6] > 0) { InterpolateEPICS2017_007.InterpolateLinear(); }         
        if (MyVariables.Entry[7] > 0) { InterpolateEPICS2017_008.InterpolateLinear(); }         
        if (MyVariables.Entry[8] > 0) { InterpolateEPICS2017_009.InterpolateLinear(); }         
        if (MyVariables.Entry[9] > 0) { InterpolateEPICS2017_010.InterpolateLinear(); }         
        if (MyVariables.Entry[10] > 0) { InterpolateEPICS2017_011.InterpolateLinear(); }         
        if (MyVariables.Entry[11] > 0) { InterpolateEPICS2017_012.InterpolateLinear(); }         
        // Slot 12 gates class _013, keeping the offset of one between slot and suffix. Each test
        // stands alone, so any number of classes from zero to 100 may run in one call, always in
        // ascending suffix order.
        if (MyVariables.Entry[12] > 0) { InterpolateEPICS2017_013.InterpolateLinear(); }         
        if (MyVariables.Entry[13] > 0) { InterpolateEPICS2017_014.InterpolateLinear(); }         
        if (MyVariables.Entry[14] > 0) { InterpolateEPICS2017_015.InterpolateLinear(); }         
        if (MyVariables.Entry[15] > 0) { InterpolateEPICS2017_016.InterpolateLinear(); }         
        if (MyVariables.Entry[16] > 0) { InterpolateEPICS2017_017.InterpolateLinear(); }         
        if (MyVariables.Entry[17] > 0) { InterpolateEPICS2017_018.InterpolateLinear(); }         
        if (MyVariables.Entry[18] > 0) { InterpolateEPICS2017_019.InterpolateLinear(); }         
        if (MyVariables.Entry[19] > 0) { InterpolateEPICS2017_020.InterpolateLinear(); }         
        if (MyVariables.Entry[20] > 0) { InterpolateEPICS2017_021.InterpolateLinear(); }         
        if (MyVariables.Entry[21] > 0) { InterpolateEPICS2017_022.InterpolateLinear(); }         
        if (MyVariables.Entry[22] > 0) { InterpolateEPICS2017_023.InterpolateLinear(); }         
        if (MyVariables.Entry[23] > 0) { InterpolateEPICS2017_024.InterpolateLinear(); }         
        if (MyVariables.Entry[24] > 0) { InterpolateEPICS2017_025.InterpolateLinear(); }         
        if (MyVariables.Entry[25] > 0) { InterpolateEPICS2017_026.InterpolateLinear(); }         
        if (MyVariables.Entry[26] > 0) { InterpolateEPICS2017_027.InterpolateLinear(); }         
        if (MyVariables.Entry[27] > 0) { InterpolateEPICS2017_028.InterpolateLinear(); }         
        if (MyVariables.Entry[28] > 0) { InterpolateEPICS2017_029.InterpolateLinear(); }         
        if (MyVariables.Entry[29] > 0) { InterpolateEPICS2017_030.InterpolateLinear(); }         
        if (MyVariables.Entry[30] > 0) { InterpolateEPICS2017_031.InterpolateLinear(); }         
        if (MyVariables.Entry[31] > 0) { InterpolateEPICS2017_032.InterpolateLinear(); }         
        // Slot 32 gates _033. A class whose slot is positive runs once per call to this method, so
        // calling StartCalculationsSelected twice runs it twice.
        if (MyVariables.Entry[32] > 0) { InterpolateEPICS2017_033.InterpolateLinear(); }         
        if (MyVariables.Entry[33] > 0) { InterpolateEPICS2017_034.InterpolateLinear(); }         
        if (MyVariables.Entry[34] > 0) { InterpolateEPICS2017_035.InterpolateLinear(); }         
        if (MyVariables.Entry[35] > 0) { InterpolateEPICS2017_036.InterpolateLinear(); }         
        if (MyVariables.Entry[36] > 0) { InterpolateEPICS2017_037.InterpolateLinear(); }         
        if (MyVariables.Entry[37] > 0) { InterpolateEPICS2017_038.InterpolateLinear(); }         
        if (MyVariables.Entry[38] > 0) { InterpolateEPICS2017_039.InterpolateLinear(); }         
        if (MyVariables.Entry[39] > 0) { InterpolateEPICS2017_040.InterpolateLinear(); }         
        if (MyVariables.Entry[40] > 0) { InterpolateEPICS2017_041.InterpolateLinear(); }         
        if (MyVariables.Entry[41] > 0) { InterpolateEPICS2017_042.InterpolateLinear(); }         
        if (MyVariables.Entry[42] > 0) { InterpolateEPICS2017_043.InterpolateLinear(); }         
        if (MyVariables.Entry[43] > 0) { InterpolateEPICS2017_044.InterpolateLinear(); }         
        if (MyVariables.Entry[44] > 0) { InterpolateEPICS2017_045.InterpolateLinear(); }         
        if (MyVariables.Entry[45] > 0) { InterpolateEPICS2017_046.InterpolateLinear(); }         
        if (MyVariables.Entry[46] > 0) { InterpolateEPICS2017_047.InterpolateLinear(); }         
        if (MyVariables.Entry[47] > 0) { InterpolateEPICS2017_048.InterpolateLinear(); }         
        if (MyVariables.Entry[48] > 0) { InterpolateEPICS2017_049.InterpolateLinear(); }         
        if (MyVariables.Entry[49] > 0) { InterpolateEPICS2017_050.InterpolateLinear(); }         
        if (MyVariables.Entry[50] > 0) { InterpolateEPICS2017_051.InterpolateLinear(); }         
        if (MyVariables.Entry[51] > 0) { InterpolateEPICS2017_052.InterpolateLinear(); }         
        // Slot 52 gates _053. None of these if statements has an else, so this test has no bearing
        // on the classes before or after it.
        if (MyVariables.Entry[52] > 0) { InterpolateEPICS2017_053.InterpolateLinear(); }         
        if (MyVariables.Entry[53] > 0) { InterpolateEPICS2017_054.InterpolateLinear(); }         
        if (MyVariables.Entry[54] > 0) { InterpolateEPICS2017_055.InterpolateLinear(); }         
        if (MyVariables.Entry[55] > 0) { InterpolateEPICS2017_056.InterpolateLinear(); }         
        if (MyVariables.Entry[56] > 0) { InterpolateEPICS2017_057.InterpolateLinear(); }         
        if (MyVariables.Entry[57] > 0) { InterpolateEPICS2017_058.InterpolateLinear(); }         
        if (MyVariables.Entry[58] > 0) { InterpolateEPICS2017_059.InterpolateLinear(); }         
        if (MyVariables.Entry[59] > 0) { InterpolateEPICS2017_060.InterpolateLinear(); }         
        if (MyVariables.Entry[60] > 0) { InterpolateEPICS2017_061.InterpolateLinear(); }         
        if (MyVariables.Entry[61] > 0) { InterpolateEPICS2017_062.InterpolateLinear(); }         
        if (MyVariables.Entry[62] > 0) { InterpolateEPICS2017_063.InterpolateLinear(); }         
        if (MyVariables.Entry[63] > 0) { InterpolateEPICS2017_064.InterpolateLinear(); }         
        if (MyVariables.Entry[64] > 0) { InterpolateEPICS2017_065.InterpolateLinear(); }         
        if (MyVariables.Entry[65] > 0) { InterpolateEPICS2017_066.InterpolateLinear(); }         
        if (MyVariables.Entry[66] > 0) { InterpolateEPICS2017_067.InterpolateLinear(); }         
        if (MyVariables.Entry[67] > 0) { InterpolateEPICS2017_068.InterpolateLinear(); }         
        if (MyVariables.Entry[68] > 0) { InterpolateEPICS2017_069.InterpolateLinear(); }         
        if (MyVariables.Entry[69] > 0) { InterpolateEPICS2017_070.InterpolateLinear(); }         
        if (MyVariables.Entry[70] > 0) { InterpolateEPICS2017_071.InterpolateLinear(); }         
        if (MyVariables.Entry[71] > 0) { InterpolateEPICS2017_072.InterpolateLinear(); }         
        // Slot 72 gates _073. There is no try or catch around the calls, so an exception from any
        // InterpolateLinear ends the walk there and the higher-numbered classes are not run on
        // that call.
        if (MyVariables.Entry[72] > 0) { InterpolateEPICS2017_073.InterpolateLinear(); }         
        if (MyVariables.Entry[73] > 0) { InterpolateEPICS2017_074.InterpolateLinear(); }         
        if (MyVariables.Entry[74] > 0) { InterpolateEPICS2017_075.InterpolateLinear(); }         
        if (MyVariables.Entry[75] > 0) { InterpolateEPICS2017_076.InterpolateLinear(); }         
        if (MyVariables.Entry[76] > 0) { InterpolateEPICS2017_077.InterpolateLinear(); }         
        if (MyVariables.Entry[77] > 0) { InterpolateEPICS2017_078.InterpolateLinear(); }         
        if (MyVariables.Entry[78] > 0) { InterpolateEPICS2017_079.InterpolateLinear(); }         
        if (MyVariables.Entry[79] > 0) { InterpolateEPICS2017_080.InterpolateLinear(); }         
        if (MyVariables.Entry[80] > 0) { InterpolateEPICS2017_081.InterpolateLinear(); }         
        if (MyVariables.Entry[81] > 0) { InterpolateEPICS2017_082.InterpolateLinear(); }         
        if (MyVariables.Entry[82] > 0) { InterpolateEPICS2017_083.InterpolateLinear(); }         
        if (MyVariables.Entry[83] > 0) { InterpolateEPICS2017_084.InterpolateLinear(); }         
        if (MyVariables.Entry[84] > 0) { InterpolateEPICS2017_085.InterpolateLinear(); }         
        if (MyVariables.Entry[85] > 0) { InterpolateEPICS2017_086.InterpolateLinear(); }         
        if (MyVariables.Entry[86] > 0) { InterpolateEPICS2017_087.InterpolateLinear(); }         
        if (MyVariables.Entry[87] > 0) { InterpolateEPICS2017_088.InterpolateLinear(); }         
        if (MyVariables.Entry[88] > 0) { InterpolateEPICS2017_089.InterpolateLinear(); }         
        if (MyVariables.Entry[89] > 0) { InterpolateEPICS2017_090.InterpolateLinear(); }         
        if (MyVariables.Entry[90] > 0) { InterpolateEPICS2017_091.InterpolateLinear(); }         
        if (MyVariables.Entry[91] > 0) { InterpolateEPICS2017_092.InterpolateLinear(); }         
        if (MyVariables.Entry[92] > 0) { InterpolateEPICS2017_093.InterpolateLinear(); }         
        if (MyVariables.Entry[93] > 0) { InterpolateEPICS2017_094.InterpolateLinear(); }         
        if (MyVariables.Entry[94] > 0) { InterpolateEPICS2017_095.InterpolateLinear(); }         
        if (MyVariables.Entry[95] > 0) { InterpolateEPICS2017_096.InterpolateLinear(); }         
        if (MyVariables.Entry[96] > 0) { InterpolateEPICS2017_097.InterpolateLinear(); }         
        if (MyVariables.Entry[97] > 0) { InterpolateEPICS2017_098.InterpolateLinear(); }         
        if (MyVariables.Entry[98] > 0) { InterpolateEPICS2017_099.InterpolateLinear(); }         
        // Index 99 gates _100. This is the highest slot read, which sets the minimum length of
        // MyVariables.Entry for this path.
        if (MyVariables.Entry[99] > 0) { InterpolateEPICS2017_100.InterpolateLinear(); }         
        }
         
        /// <summary>
        /// EPDL97 counterpart of StartCalculationsSelectedEPICS2017, reached when the library
        /// control is unchecked. The gating is the same: Entry slot k runs InterpolateEPDL97_ with
        /// suffix k + 1 only when the slot is positive, in ascending order, with no ClearLists
        /// first. Both runners read the same MyVariables.Entry array, so one set of entries selects
        /// the same element numbers in either family.
        /// </summary>
        private static void StartCalculationsSelectedEPDL977()
        {
                  
    // Entry[0] gates InterpolateEPDL97_001. The offset of one matches the EPICS2017 runner
    // exactly.
    if (MyVariables.Entry[0] > 0) { InterpolateEPDL97_001.InterpolateLinear(); }         
    if (MyVariables.Entry[1] > 0) { InterpolateEPDL97_002.InterpolateLinear(); }         
    if (MyVariables.Entry[2] > 0) { InterpolateEPDL97_003.InterpolateLinear(); }         
    if (MyVariables.Entry[3] > 0) { InterpolateEPDL97_004.InterpolateLinear(); }         
    if (MyVariables.Entry[4] > 0) { InterpolateEPDL97_005.InterpolateLinear(); }         
    if (MyVariables.Entry[5] > 0) { InterpolateEPDL97_006.InterpolateLinear(); }         
    if (MyVariables.Entry[6] > 0) { InterpolateEPDL97_007.InterpolateLinear(); }         
    if (MyVariables.Entry[7] > 0) { InterpolateEPDL97_008.InterpolateLinear(); }         
    if (MyVariables.Entry[8] > 0) { InterpolateEPDL97_009.InterpolateLinear(); }         
    if (MyVariables.Entry[9] > 0) { InterpolateEPDL97_010.InterpolateLinear(); }         
    if (MyVariables.Entry[10] > 0) { InterpolateEPDL97_011.InterpolateLinear(); }       
    if (MyVariables.Entry[11] > 0) { InterpolateEPDL97_012.InterpolateLinear(); }       
    if (MyVariables.Entry[12] > 0) { InterpolateEPDL97_013.InterpolateLinear(); }       
    if (MyVariables.Entry[13] > 0) { InterpolateEPDL97_014.InterpolateLinear(); }       
    if (MyVariables.Entry[14] > 0) { InterpolateEPDL97_015.InterpolateLinear(); }       
    if (MyVariables.Entry[15] > 0) { InterpolateEPDL97_016.InterpolateLinear(); }       
    if (MyVariables.Entry[16] > 0) { InterpolateEPDL97_017.InterpolateLinear(); }       
    if (MyVariables.Entry[17] > 0) { InterpolateEPDL97_018.InterpolateLinear(); }       
    if (MyVariables.Entry[18] > 0) { InterpolateEPDL97_019.InterpolateLinear(); }       
    if (MyVariables.Entry[19] > 0) { InterpolateEPDL97_020.InterpolateLinear(); }       
    if (MyVariables.Entry[20] > 0) { InterpolateEPDL97_021.InterpolateLinear(); }       
    if (MyVariables.Entry[21] > 0) { InterpolateEPDL97_022.InterpolateLinear(); }       
    if (MyVariables.Entry[22] > 0) { InterpolateEPDL97_023.InterpolateLinear(); }       
    if (MyVariables.Entry[23] > 0) { InterpolateEPDL97_024.InterpolateLinear(); }       
    if (MyVariables.Entry[24] > 0) { InterpolateEPDL97_025.InterpolateLinear(); }       
    if (MyVariables.Entry[25] > 0) { InterpolateEPDL97_026.InterpolateLinear(); }       
    if (MyVariables.Entry[26] > 0) { InterpolateEPDL97_027.InterpolateLinear(); }       
    // Slot 27 gates _028. The index and the suffix must stay aligned by hand: a mismatch here
    // would run the wrong element silently, with no error at run time.
    if (MyVariables.Entry[27] > 0) { InterpolateEPDL97_028.InterpolateLinear(); }       
    if (MyVariables.Entry[28] > 0) { InterpolateEPDL97_029.InterpolateLinear(); }       
    if (MyVariables.Entry[29] > 0) { InterpolateEPDL97_030.InterpolateLinear(); }       
    if (MyVariables.Entry[30] > 0) { InterpolateEPDL97_031.InterpolateLinear(); }       
    if (MyVariables.Entry[31] > 0) { InterpolateEPDL97_032.InterpolateLinear(); }       
    if (MyVariables.Entry[32] > 0) { InterpolateEPDL97_033.InterpolateLinear(); }       
    if (MyVariables.Entry[33] > 0) { InterpolateEPDL97_034.InterpolateLinear(); }       
    if (MyVariables.Entry[34] > 0) { InterpolateEPDL97_035.InterpolateLinear(); }       
    if (MyVariables.Entry[35] > 0) { InterpolateEPDL97_036.InterpolateLinear(); }       
    if (MyVariables.Entry[36] > 0) { InterpolateEPDL97_037.InterpolateLinear(); }       
    if (MyVariables.Entry[37] > 0) { InterpolateEPDL97_038.InterpolateLinear(); }       
    if (MyVariables.Entry[38] > 0) { InterpolateEPDL97_039.InterpolateLinear(); }       
    if (MyVariables.Entry[39] > 0) { InterpolateEPDL97_040.InterpolateLinear(); }       
    if (MyVariables.Entry[40] > 0) { InterpolateEPDL97_041.InterpolateLinear(); }       
    if (MyVariables.Entry[41] > 0) { InterpolateEPDL97_042.InterpolateLinear(); }       
    if (MyVariables.Entry[42] > 0) { InterpolateEPDL97_043.InterpolateLinear(); }       
    if (MyVariables.Entry[43] > 0) { InterpolateEPDL97_044.InterpolateLinear(); }       
    if (MyVariables.Entry[44] > 0) { InterpolateEPDL97_045.InterpolateLinear(); }       
    if (MyVariables.Entry[45] > 0) { InterpolateEPDL97_046.InterpolateLinear(); }       
    if (MyVariables.Entry[46] > 0) { InterpolateEPDL97_047.InterpolateLinear(); }       
    if (MyVariables.Entry[47] > 0) { InterpolateEPDL97_048.InterpolateLinear(); }       
    if (MyVariables.Entry[48] > 0) { InterpolateEPDL97_049.InterpolateLinear(); }       
    if (MyVariables.Entry[49] > 0) { InterpolateEPDL97_050.InterpolateLinear(); }       
    if (MyVariables.Entry[50] > 0) { InterpolateEPDL97_051.InterpolateLinear(); }       
    if (MyVariables.Entry[51] > 0) { InterpolateEPDL97_052.InterpolateLinear(); }       
    if (MyVariables.Entry[52] > 0) { InterpolateEPDL97_053.InterpolateLinear(); }       
    if (MyVariables.Entry[53] > 0) { InterpolateEPDL97_054.InterpolateLinear(); }       
    if (MyVariables.Entry[54] > 0) { InterpolateEPDL97_055.InterpolateLinear(); }       
    if (MyVariables.Entry[55] > 0) { InterpolateEPDL97_056.InterpolateLinear(); }       
    if (MyVariables.Entry[56] > 0) { InterpolateEPDL97_057.InterpolateLinear(); }       
    // Slot 57 gates _058. A negative entry is treated like zero, because the test is strictly
    // greater than zero.
    if (MyVariables.Entry[57] > 0) { InterpolateEPDL97_058.InterpolateLinear(); }       
    if (MyVariables.Entry[58] > 0) { InterpolateEPDL97_059.InterpolateLinear(); }       
    if (MyVariables.Entry[59] > 0) { InterpolateEPDL97_060.InterpolateLinear(); }       
    if (MyVariables.Entry[60] > 0) { InterpolateEPDL97_061.InterpolateLinear(); }       
    if (MyVariables.Entry[61] > 0) { InterpolateEPDL97_062.InterpolateLinear(); }       
    if (MyVariables.Entry[62] > 0) { InterpolateEPDL97_063.InterpolateLinear(); }       
    if (MyVariables.Entry[63] > 0) { InterpolateEPDL97_064.InterpolateLinear(); }       
    if (MyVariables.Entry[64] > 0) { InterpolateEPDL97_065.InterpolateLinear(); }       
    if (MyVariables.Entry[65] > 0) { InterpolateEPDL97_066.InterpolateLinear(); }       
    if (MyVariables.Entry[66] > 0) { InterpolateEPDL97_067.InterpolateLinear(); }       
    if (MyVariables.Entry[67] > 0) { InterpolateEPDL97_068.InterpolateLinear(); }       
    if (MyVariables.Entry[68] > 0) { InterpolateEPDL97_069.InterpolateLinear(); }       
    if (MyVariables.Entry[69] > 0) { InterpolateEPDL97_070.InterpolateLinear(); }       
    if (MyVariables.Entry[70] > 0) { InterpolateEPDL97_071.InterpolateLinear(); }       
    if (MyVariables.Entry[71] > 0) { InterpolateEPDL97_072.InterpolateLinear(); }       
    if (MyVariables.Entry[72] > 0) { InterpolateEPDL97_073.InterpolateLinear(); }       
    if (MyVariables.Entry[73] > 0) { InterpolateEPDL97_074.InterpolateLinear(); }       
    if (MyVariables.Entry[74] > 0) { InterpolateEPDL97_075.InterpolateLinear(); }       
    if (MyVariables.Entry[75] > 0) { InterpolateEPDL97_076.InterpolateLinear(); }       
    if (MyVariables.Entry[76] > 0) { InterpolateEPDL97_077.InterpolateLinear(); }       
    if (MyVariables.Entry[77] > 0) { InterpolateEPDL97_078.InterpolateLinear(); }       
    if (MyVariables.Entry[78] > 0) { InterpolateEPDL97_079.InterpolateLinear(); }       
    if (MyVariables.Entry[79] > 0) { InterpolateEPDL97_080.InterpolateLinear(); }       
    if (MyVariables.Entry[80] > 0) { InterpolateEPDL97_081.InterpolateLinear(); }       
    if (MyVariables.Entry[81] > 0) { InterpolateEPDL97_082.InterpolateLinear(); }       
    if (MyVariables.Entry[82] > 0) { InterpolateEPDL97_083.InterpolateLinear(); }       
    if (MyVariables.Entry[83] > 0) { InterpolateEPDL97_084.InterpolateLinear(); }       
    if (MyVariables.Entry[84] > 0) { InterpolateEPDL97_085.InterpolateLinear(); }       
    if (MyVariables.Entry[85] > 0) { InterpolateEPDL97_086.InterpolateLinear(); }       
    if (MyVariables.Entry[86] > 0) { InterpolateEPDL97_087.InterpolateLinear(); }       
    if (MyVariables.Entry[87] > 0) { InterpolateEPDL97_088.InterpolateLinear(); }       
    if (MyVariables.Entry[88] > 0) { InterpolateEPDL97_089.InterpolateLinear(); }       
    if (MyVariables.Entry[89] > 0) { InterpolateEPDL97_090.InterpolateLinear(); }       
    if (MyVariables.Entry[90] > 0) { InterpolateEPDL97_091.InterpolateLinear(); }       
    if (MyVariables.Entry[91] > 0) { InterpolateEPDL97_092.InterpolateLinear(); }       
    if (MyVariables.Entry[92] > 0) { InterpolateEPDL97_093.InterpolateLinear(); }       
    if (MyVariables.Entry[93] > 0) { InterpolateEPDL97_094.InterpolateLinear(); }       
    if (MyVariables.Entry[94] > 0) { InterpolateEPDL97_095.InterpolateLinear(); }       
    if (MyVariables.Entry[95] > 0) { InterpolateEPDL97_096.InterpolateLinear(); }       
    if (MyVariables.Entry[96] > 0) { InterpolateEPDL97_097.InterpolateLinear(); }       
    if (MyVariables.Entry[97] > 0) { InterpolateEPDL97_098.InterpolateLinear(); }       
    if (MyVariables.Entry[98] > 0) { InterpolateEPDL97_099.InterpolateLinear(); }       
    // Slot 99 gates _100, the last EPDL97 class. After this test every slot from 0 to 99 has been
    // read once.
    if (MyVariables.Entry[99] > 0) { InterpolateEPDL97_100.InterpolateLinear(); }       
          
        }
                 
/// <summary>
/// Runs every class of the selected family, whatever MyVariables.Entry holds, and clears each one
/// first. It uses the same control test as StartCalculationsSelected, so both entry points agree on
/// the family for a given control state.
/// </summary>
public static void StartCalculationsAll()     
{         
if (MyControlsChangeable.libraryRadioButtonEPICS2017.Checked == true)         
{             
    // Checked: all 100 EPICS2017 classes.
    StartCalculationsAllEPICS2017();         
}         
    else         
    {             
        // Unchecked: all 100 EPDL97 classes.
        StartCalculationsAllEPDL97();         
    }
         
     }                  
/// <summary>
/// An unconditional pass over all 100 EPICS2017 classes. Each statement pair calls ClearLists and
/// then InterpolateLinear on one class, and the pairs run strictly in order: class _002 is cleared
/// only after _001 has finished both calls. Entry is not read, so this path also runs classes the
/// user left at zero.
/// </summary>
private static void StartCalculationsAllEPICS2017()     
    {                  
// Within each pair, ClearLists runs first and InterpolateLinear second on the same class. Swapping
// the two would change which call's effects remain on that class when the pair finishes.
InterpolateEPICS2017_001.ClearLists(); InterpolateEPICS2017_001.InterpolateLinear();
InterpolateEPICS2017_002.ClearLists(); InterpolateEPICS2017_002.InterpolateLinear();         
InterpolateEPICS2017_003.ClearLists(); InterpolateEPICS2017_003.InterpolateLinear();         
InterpolateEPICS2017_004.ClearLists(); InterpolateEPICS2017_004.InterpolateLinear();         
InterpolateEPICS2017_005.ClearLists(); InterpolateEPICS2017_005.InterpolateLinear();         
InterpolateEPICS2017_006.ClearLists(); InterpolateEPICS2017_006.InterpolateLinear();         
InterpolateEPICS2017_007.ClearLists(); InterpolateEPICS2017_007.InterpolateLinear();         
InterpolateEPICS2017_008.ClearLists(); InterpolateEPICS2017_008.InterpolateLinear();         
InterpolateEPICS2017_009.ClearLists(); InterpolateEPICS2017_009.InterpolateLinear();         
InterpolateEPICS2017_010.ClearLists(); InterpolateEPICS2017_010.InterpolateLinear();         
InterpolateEPICS2017_011.ClearLists(); InterpolateEPICS2017_011.InterpolateLinear();         
InterpolateEPICS2017_012.ClearLists(); InterpolateEPICS2017_012.InterpolateLinear();         
InterpolateEPICS2017_013.ClearLists(); InterpolateEPICS2017_013.InterpolateLinear();         
InterpolateEPICS2017_014.ClearLists(); InterpolateEPICS2017_014.InterpolateLinear();         
InterpolateEPICS2017_015.ClearLists(); InterpolateEPICS2017_015.InterpolateLinear();         
InterpolateEPICS2017_016.ClearLists(); InterpolateEPICS2017_016.InterpolateLinear();         
InterpolateEPICS2017_017.ClearLists(); InterpolateEPICS2017_017.InterpolateLinear();         
InterpolateEPICS2017_018.ClearLists(); InterpolateEPICS2017_018.InterpolateLinear();         
InterpolateEPICS2017_019.ClearLists(); InterpolateEPICS2017_019.InterpolateLinear();         
InterpolateEPICS2017_020.ClearLists(); InterpolateEPICS2017_020.InterpolateLinear();         
InterpolateEPICS2017_021.ClearLists(); InterpolateEPICS2017_021.InterpolateLinear();         
InterpolateEPICS2017_022.ClearLists(); InterpolateEPICS2017_022.InterpolateLinear();         
InterpolateEPICS2017_023.ClearLists(); InterpolateEPICS2017_023.InterpolateLinear();         
InterpolateEPICS2017_024.ClearLists(); InterpolateEPICS2017_024.InterpolateLinear();         
InterpolateEPICS2017_025.ClearLists(); InterpolateEPICS2017_025.InterpolateLinear();         
InterpolateEPICS2017_026.ClearLists(); InterpolateEPICS2017_026.InterpolateLinear();         
InterpolateEPICS2017_027.ClearLists(); InterpolateEPICS2017_027.InterpolateLinear();         
InterpolateEPICS2017_028.ClearLists(); InterpolateEPICS2017_028.InterpolateLinear();         
InterpolateEPICS2017_029.ClearLists(); InterpolateEPICS2017_029.InterpolateLinear();         
InterpolateEPICS2017_030.ClearLists(); InterpolateEPICS2017_030.InterpolateLinear();         
InterpolateEPICS2017_031.ClearLists(); InterpolateEPICS2017_031.InterpolateLinear();         
InterpolateEPICS2017_032.ClearLists(); InterpolateEPICS2017_032.InterpolateLinear();         
InterpolateEPICS2017_033.ClearLists(); InterpolateEPICS2017_033.InterpolateLinear();         
InterpolateEPICS2017_034.ClearLists(); InterpolateEPICS2017_034.InterpolateLinear();         
InterpolateEPICS2017_035.ClearLists(); InterpolateEPICS2017_035.InterpolateLinear();         
InterpolateEPICS2017_036.ClearLists(); InterpolateEPICS2017_036.InterpolateLinear();         
InterpolateEPICS2017_037.ClearLists(); InterpolateEPICS2017_037.InterpolateLinear();         
InterpolateEPICS2017_038.ClearLists(); InterpolateEPICS2017_038.InterpolateLinear();         
InterpolateEPICS2017_039.ClearLists(); InterpolateEPICS2017_039.InterpolateLinear();         
InterpolateEPICS2017_040.ClearLists(); InterpolateEPICS2017_040.InterpolateLinear();         
// Class _041, with the same two-call pattern and nothing skipped. The whole method makes 200 calls
// every time it runs.
InterpolateEPICS2017_041.ClearLists(); InterpolateEPICS2017_041.InterpolateLinear();         
InterpolateEPICS2017_042.ClearLists(); InterpolateEPICS2017_042.InterpolateLinear();         
InterpolateEPICS2017_043.ClearLists(); InterpolateEPICS2017_043.InterpolateLinear();         
InterpolateEPICS2017_044.ClearLists(); InterpolateEPICS2017_044.InterpolateLinear();         
InterpolateEPICS2017_045.ClearLists(); InterpolateEPICS2017_045.InterpolateLinear();         
InterpolateEPICS2017_046.ClearLists(); InterpolateEPICS2017_046.InterpolateLinear();         
InterpolateEPICS2017_047.ClearLists(); InterpolateEPICS2017_047.InterpolateLinear();         
InterpolateEPICS2017_048.ClearLists(); InterpolateEPICS2017_048.InterpolateLinear();         
InterpolateEPICS2017_049.ClearLists(); InterpolateEPICS2017_049.InterpolateLinear();         
InterpolateEPICS2017_050.ClearLists(); InterpolateEPICS2017_050.InterpolateLinear();         
InterpolateEPICS2017_051.ClearLists(); InterpolateEPICS2017_051.InterpolateLinear();         
InterpolateEPICS2017_052.ClearLists(); InterpolateEPICS2017_052.InterpolateLinear();         
InterpolateEPICS2017_053.ClearLists(); InterpolateEPICS2017_053.InterpolateLinear();         
InterpolateEPICS2017_054.ClearLists(); InterpolateEPICS2017_054.InterpolateLinear();         
InterpolateEPICS2017_055.ClearLists(); InterpolateEPICS2017_055.InterpolateLinear();         
InterpolateEPICS2017_056.ClearLists(); InterpolateEPICS2017_056.InterpolateLinear();         
InterpolateEPICS2017_057.ClearLists(); InterpolateEPICS2017_057.InterpolateLinear();         
InterpolateEPICS2017_058.ClearLists(); InterpolateEPICS2017_058.InterpolateLinear();         
InterpolateEPICS2017_059.ClearLists(); InterpolateEPICS2017_059.InterpolateLinear();         
InterpolateEPICS2017_060.ClearLists(); InterpolateEPICS2017_060.InterpolateLinear();         
InterpolateEPICS2017_061.ClearLists(); InterpolateEPICS2017_061.InterpolateLinear();         
InterpolateEPICS2017_062.ClearLists(); InterpolateEPICS2017_062.InterpolateLinear();         
InterpolateEPICS2017_063.ClearLists(); InterpolateEPICS2017_063.InterpolateLinear();         
InterpolateEPICS2017_064.ClearLists(); InterpolateEPICS2017_064.InterpolateLinear();         
InterpolateEPICS2017_065.ClearLists(); InterpolateEPICS2017_065.InterpolateLinear();         
InterpolateEPICS2017_066.ClearLists(); InterpolateEPICS2017_066.InterpolateLinear();         
InterpolateEPICS2017_067.ClearLists(); InterpolateEPICS2017_067.InterpolateLinear();         
InterpolateEPICS2017_068.ClearLists(); InterpolateEPICS2017_068.InterpolateLinear();         
InterpolateEPICS2017_069.ClearLists(); InterpolateEPICS2017_069.InterpolateLinear();         
InterpolateEPICS2017_070.ClearLists(); InterpolateEPICS2017_070.InterpolateLinear();         
InterpolateEPICS2017_071.ClearLists(); InterpolateEPICS2017_071.InterpolateLinear();         
InterpolateEPICS2017_072.ClearLists(); InterpolateEPICS2017_072.InterpolateLinear();         
InterpolateEPICS2017_073.ClearLists(); InterpolateEPICS2017_073.InterpolateLinear();         
InterpolateEPICS2017_074.ClearLists(); InterpolateEPICS2017_074.InterpolateLinear();         
InterpolateEPICS2017_075.ClearLists(); InterpolateEPICS2017_075.InterpolateLinear();         
InterpolateEPICS2017_076.ClearLists(); InterpolateEPICS2017_076.InterpolateLinear();         
InterpolateEPICS2017_077.ClearLists(); InterpolateEPICS2017_077.InterpolateLinear();         
InterpolateEPICS2017_078.ClearLists(); InterpolateEPICS2017_078.InterpolateLinear();         
InterpolateEPICS2017_079.ClearLists(); InterpolateEPICS2017_079.InterpolateLinear();         
InterpolateEPICS2017_080.ClearLists(); InterpolateEPICS2017_080.InterpolateLinear();         
// Class _081. With no error handling, an exception here stops the pass, and classes _082 to _100
// are neither cleared nor interpolated on that call.
InterpolateEPICS2017_081.ClearLists(); InterpolateEPICS2017_081.InterpolateLinear();         
InterpolateEPICS2017_082.ClearLists(); InterpolateEPICS2017_082.InterpolateLinear();         
InterpolateEPICS2017_083.ClearLists(); InterpolateEPICS2017_083.InterpolateLinear();         
InterpolateEPICS2017_084.ClearLists(); InterpolateEPICS2017_084.InterpolateLinear();         
InterpolateEPICS2017_085.ClearLists(); InterpolateEPICS2017_085.InterpolateLinear();         
InterpolateEPICS2017_086.ClearLists(); InterpolateEPICS2017_086.InterpolateLinear();         
InterpolateEPICS2017_087.ClearLists(); InterpolateEPICS2017_087.InterpolateLinear();         
InterpolateEPICS2017_088.ClearLists(); InterpolateEPICS2017_088.InterpolateLinear();         
InterpolateEPICS2017_089.ClearLists(); InterpolateEPICS2017_089.InterpolateLinear();         
InterpolateEPICS2017_090.ClearLists(); InterpolateEPICS2017_090.InterpolateLinear();         
InterpolateEPICS2017_091.ClearLists(); InterpolateEPICS2017_091.InterpolateLinear();         
InterpolateEPICS2017_092.ClearLists(); InterpolateEPICS2017_092.InterpolateLinear();         
InterpolateEPICS2017_093.ClearLists(); InterpolateEPICS2017_093.InterpolateLinear();         
InterpolateEPICS2017_094.ClearLists(); InterpolateEPICS2017_094.InterpolateLinear();         
InterpolateEPICS2017_095.ClearLists(); InterpolateEPICS2017_095.InterpolateLinear();         
InterpolateEPICS2017_096.ClearLists(); InterpolateEPICS2017_096.InterpolateLinear();         
InterpolateEPICS2017_097.ClearLists(); InterpolateEPICS2017_097.InterpolateLinear();         
InterpolateEPICS2017_098.ClearLists(); InterpolateEPICS2017_098.InterpolateLinear();         
InterpolateEPICS2017_099.ClearLists(); InterpolateEPICS2017_099.InterpolateLinear();         
// The final pair, for _100. When it finishes, every EPICS2017 class has had both calls exactly
// once.
InterpolateEPICS2017_100.ClearLists(); InterpolateEPICS2017_100.InterpolateLinear();               
        }         
     
     
/// <summary>
/// EPDL97 counterpart of StartCalculationsAllEPICS2017. It makes the same 100 ClearLists and
/// InterpolateLinear pairs in ascending order, on InterpolateEPDL97_001 through
/// InterpolateEPDL97_100, and never reads MyVariables.Entry.
/// </summary>
private static void StartCalculationsAllEPDL97()      
{                  
// The first pair. As in the EPICS2017 version, ClearLists comes before InterpolateLinear for the
// same class.
InterpolateEPDL97_001.ClearLists(); InterpolateEPDL97_001.InterpolateLinear();
InterpolateEPDL97_002.ClearLists(); InterpolateEPDL97_002.InterpolateLinear();         
InterpolateEPDL97_003.ClearLists(); InterpolateEPDL97_003.InterpolateLinear();         
InterpolateEPDL97_004.ClearLists(); InterpolateEPDL97_004.InterpolateLinear();         
InterpolateEPDL97_005.ClearLists(); InterpolateEPDL97_005.InterpolateLinear();         
InterpolateEPDL97_006.ClearLists(); InterpolateEPDL97_006.InterpolateLinear();         
InterpolateEPDL97_007.ClearLists(); InterpolateEPDL97_007.InterpolateLinear();         
InterpolateEPDL97_008.ClearLists(); InterpolateEPDL97_008.InterpolateLinear();         
InterpolateEPDL97_009.ClearLists(); InterpolateEPDL97_009.InterpolateLinear();         
InterpolateEPDL97_010.ClearLists(); InterpolateEPDL97_010.InterpolateLinear();         
InterpolateEPDL97_011.ClearLists(); InterpolateEPDL97_011.InterpolateLinear();         
InterpolateEPDL97_012.ClearLists(); InterpolateEPDL97_012.InterpolateLinear();         
InterpolateEPDL97_013.ClearLists(); InterpolateEPDL97_013.InterpolateLinear();         
InterpolateEPDL97_014.ClearLists(); InterpolateEPDL97_014.InterpolateLinear();         
InterpolateEPDL97_015.ClearLists(); InterpolateEPDL97_015.InterpolateLinear();         
InterpolateEPDL97_016.ClearLists(); InterpolateEPDL97_016.InterpolateLinear();         
InterpolateEPDL97_017.ClearLists(); InterpolateEPDL97_017.InterpolateLinear();         
InterpolateEPDL97_018.ClearLists(); InterpolateEPDL97_018.InterpolateLinear();         
InterpolateEPDL97_019.ClearLists(); InterpolateEPDL97_019.InterpolateLinear();         
InterpolateEPDL97_020.ClearLists(); InterpolateEPDL97_020.InterpolateLinear();         
InterpolateEPDL97_021.ClearLists(); InterpolateEPDL97_021.InterpolateLinear();         
InterpolateEPDL97_022.ClearLists(); InterpolateEPDL97_022.InterpolateLinear();         
InterpolateEPDL97_023.ClearLists(); InterpolateEPDL97_023.InterpolateLinear();         
InterpolateEPDL97_024.ClearLists(); InterpolateEPDL97_024.InterpolateLinear();         
InterpolateEPDL97_025.ClearLists(); InterpolateEPDL97_025.InterpolateLinear();         
InterpolateEPDL97_026.ClearLists(); InterpolateEPDL97_026.InterpolateLinear();         
InterpolateEPDL97_027.ClearLists(); InterpolateEPDL97_027.InterpolateLinear();         
InterpolateEPDL97_028.ClearLists(); InterpolateEPDL97_028.InterpolateLinear();         
InterpolateEPDL97_029.ClearLists(); InterpolateEPDL97_029.InterpolateLinear();         
InterpolateEPDL97_030.ClearLists(); InterpolateEPDL97_030.InterpolateLinear();         
InterpolateEPDL97_031.ClearLists(); InterpolateEPDL97_031.InterpolateLinear();         
InterpolateEPDL97_032.ClearLists(); InterpolateEPDL97_032.InterpolateLinear();         
InterpolateEPDL97_033.ClearLists(); InterpolateEPDL97_033.InterpolateLinear();         
InterpolateEPDL97_034.ClearLists(); InterpolateEPDL97_034.InterpolateLinear();         
InterpolateEPDL97_035.ClearLists(); InterpolateEPDL97_035.InterpolateLinear();         
InterpolateEPDL97_036.ClearLists(); InterpolateEPDL97_036.InterpolateLinear();         
InterpolateEPDL97_037.ClearLists(); InterpolateEPDL97_037.InterpolateLinear();         
InterpolateEPDL97_038.ClearLists(); InterpolateEPDL97_038.InterpolateLinear();         
InterpolateEPDL97_039.ClearLists(); InterpolateEPDL97_039.InterpolateLinear();         
InterpolateEPDL97_040.ClearLists(); InterpolateEPDL97_040.InterpolateLinear();         
InterpolateEPDL97_041.ClearLists(); InterpolateEPDL97_041.InterpolateLinear();         
InterpolateEPDL97_042.ClearLists(); InterpolateEPDL97_042.InterpolateLinear();         
InterpolateEPDL97_043.ClearLists(); InterpolateEPDL97_043.InterpolateLinear();         
InterpolateEPDL97_044.ClearLists(); InterpolateEPDL97_044.InterpolateLinear();         
InterpolateEPDL97_045.ClearLists(); InterpolateEPDL97_045.InterpolateLinear();         
// Class _046. No pair uses a result from another pair, so the ascending order is the only link
// between classes in this method.
InterpolateEPDL97_046.ClearLists(); InterpolateEPDL97_046.InterpolateLinear();         
InterpolateEPDL97_047.ClearLists(); InterpolateEPDL97_047.InterpolateLinear();         
InterpolateEPDL97_048.ClearLists(); InterpolateEPDL97_048.InterpolateLinear();         
InterpolateEPDL97_049.ClearLists(); InterpolateEPDL97_049.InterpolateLinear();         
InterpolateEPDL97_050.ClearLists(); InterpolateEPDL97_050.InterpolateLinear();         
InterpolateEPDL97_051.ClearLists(); InterpolateEPDL97_051.InterpolateLinear();         
InterpolateEPDL97_052.ClearLists(); InterpolateEPDL97_052.InterpolateLinear();         
InterpolateEPDL97_053.ClearLists(); InterpolateEPDL97_053.InterpolateLinear();         
InterpolateEPDL97_054.ClearLists(); InterpolateEPDL97_054.InterpolateLinear();         
InterpolateEPDL97_055.ClearLists(); InterpolateEPDL97_055.InterpolateLinear();         
InterpolateEPDL97_056.ClearLists(); InterpolateEPDL97_056.InterpolateLinear();         
InterpolateEPDL97_057.ClearLists(); InterpolateEPDL97_057.InterpolateLinear();         
InterpolateEPDL97_058.ClearLists(); InterpolateEPDL97_058.InterpolateLinear();         
InterpolateEPDL97_059.ClearLists(); InterpolateEPDL97_059.InterpolateLinear();         
InterpolateEPDL97_060.ClearLists(); InterpolateEPDL97_060.InterpolateLinear();         
InterpolateEPDL97_061.ClearLists(); InterpolateEPDL97_061.InterpolateLinear();         
InterpolateEPDL97_062.ClearLists(); InterpolateEPDL97_062.InterpolateLinear();         
InterpolateEPDL97_063.ClearLists(); InterpolateEPDL97_063.InterpolateLinear();         
InterpolateEPDL97_064.ClearLists(); InterpolateEPDL97_064.InterpolateLinear();         
InterpolateEPDL97_065.ClearLists(); InterpolateEPDL97_065.InterpolateLinear();         
InterpolateEPDL97_066.ClearLists(); InterpolateEPDL97_066.InterpolateLinear();         
InterpolateEPDL97_067.ClearLists(); InterpolateEPDL97_067.InterpolateLinear();         
InterpolateEPDL97_068.ClearLists(); InterpolateEPDL97_068.InterpolateLinear();         
InterpolateEPDL97_069.ClearLists(); InterpolateEPDL97_069.InterpolateLinear();         
InterpolateEPDL97_070.ClearLists(); InterpolateEPDL97_070.InterpolateLinear();         
InterpolateEPDL97_071.ClearLists(); InterpolateEPDL97_071.InterpolateLinear();         
InterpolateEPDL97_072.ClearLists(); InterpolateEPDL97_072.InterpolateLinear();         
InterpolateEPDL97_073.ClearLists(); InterpolateEPDL97_073.InterpolateLinear();         
InterpolateEPDL97_074.ClearLists(); InterpolateEPDL97_074.InterpolateLinear();         
InterpolateEPDL97_075.ClearLists(); InterpolateEPDL97_075.InterpolateLinear();         
InterpolateEPDL97_076.ClearLists(); InterpolateEPDL97_076.InterpolateLinear();         
InterpolateEPDL97_077.ClearLists(); InterpolateEPDL97_077.InterpolateLinear();         
InterpolateEPDL97_078.ClearLists(); InterpolateEPDL97_078.InterpolateLinear();         
InterpolateEPDL97_079.ClearLists(); InterpolateEPDL97_079.InterpolateLinear();         
InterpolateEPDL97_080.ClearLists(); InterpolateEPDL97_080.InterpolateLinear();         
InterpolateEPDL97_081.ClearLists(); InterpolateEPDL97_081.InterpolateLinear();         
InterpolateEPDL97_082.ClearLists(); InterpolateEPDL97_082.InterpolateLinear();         
InterpolateEPDL97_083.ClearLists(); InterpolateEPDL97_083.InterpolateLinear();         
InterpolateEPDL97_084.ClearLists(); InterpolateEPDL97_084.InterpolateLinear();         
InterpolateEPDL97_085.ClearLists(); InterpolateEPDL97_085.InterpolateLinear();         
InterpolateEPDL97_086.ClearLists(); InterpolateEPDL97_086.InterpolateLinear();         
InterpolateEPDL97_087.ClearLists(); InterpolateEPDL97_087.InterpolateLinear();         
InterpolateEPDL97_088.ClearLists(); InterpolateEPDL97_088.InterpolateLinear();         
InterpolateEPDL97_089.ClearLists(); InterpolateEPDL97_089.InterpolateLinear();         
InterpolateEPDL97_090.ClearLists(); InterpolateEPDL97_090.InterpolateLinear();         
InterpolateEPDL97_091.ClearLists(); InterpolateEPDL97_091.InterpolateLinear();         
InterpolateEPDL97_092.ClearLists(); InterpolateEPDL97_092.InterpolateLinear();         
InterpolateEPDL97_093.ClearLists(); InterpolateEPDL97_093.InterpolateLinear();         
InterpolateEPDL97_094.ClearLists(); InterpolateEPDL97_094.InterpolateLinear();         
InterpolateEPDL97_095.ClearLists(); InterpolateEPDL97_095.InterpolateLinear();         
InterpolateEPDL97_096.ClearLists(); InterpolateEPDL97_096.InterpolateLinear();         
InterpolateEPDL97_097.ClearLists(); InterpolateEPDL97_097.InterpolateLinear();         
InterpolateEPDL97_098.ClearLists(); InterpolateEPDL97_098.InterpolateLinear();         
InterpolateEPDL97_099.ClearLists(); InterpolateEPDL97_099.InterpolateLinear();         
// The last pair, class _100. The EPICS2017 family is not touched by this method.
InterpolateEPDL97_100.ClearLists(); InterpolateEPDL97_100.InterpolateLinear();
          
        }        
 #endregion       
 #region 
/// <summary>
/// Calls GetXS501 on every class of the selected family, again chosen by the library control. There
/// is no Entry filter and no ClearLists, and all 100 classes of the one family are called in
/// ascending order.
/// </summary>
public static void StartCalculations501() 
        {         
        // The same Checked test as the other dispatchers, so GetXS501 runs on the family that
        // StartInterpolationsZeff will scan, provided the control has not changed in between.
        if (MyControlsChangeable.libraryRadioButtonEPICS2017.Checked == true)         
        {             
        // Checked: GetXS501 on the 100 EPICS2017 classes.
        StartCalculations501EPICS2017();         
        }         
        else         
        {             
        // Unchecked: GetXS501 on the 100 EPDL97 classes.
        StartCalculations501EPDL97();         
        }     
        }
                 
        /// <summary>
        /// Runs GetXS501 once on each of the 100 EPICS2017 classes, _001 first and _100 last.
        /// StartInterpolationsZeffEPICS2017 later reads XSINT501 from every one of these classes,
        /// not only the entered elements, so the scan needs all 100 arrays to cover its index.
        /// </summary>
        private static void StartCalculations501EPICS2017()     
        {                  
        // The first call. GetXS501 takes no arguments, so everything it works from is already held
        // by the class or in shared state.
        InterpolateEPICS2017_001.GetXS501();
        InterpolateEPICS2017_002.GetXS501();
        InterpolateEPICS2017_003.GetXS501();
        InterpolateEPICS2017_004.GetXS501();
        InterpolateEPICS2017_005.GetXS501();
        InterpolateEPICS2017_006.GetXS501();
        InterpolateEPICS2017_007.GetXS501();
        InterpolateEPICS2017_008.GetXS501();
        InterpolateEPICS2017_009.GetXS501();
        InterpolateEPICS2017_010.GetXS501();
        InterpolateEPICS2017_011.GetXS501();
        InterpolateEPICS2017_012.GetXS501();
        InterpolateEPICS2017_013.GetXS501();
        InterpolateEPICS2017_014.GetXS501();
        InterpolateEPICS2017_015.GetXS501();
        InterpolateEPICS2017_016.GetXS501();
        InterpolateEPICS2017_017.GetXS501();
        InterpolateEPICS2017_018.GetXS501();
        InterpolateEPICS2017_019.GetXS501();
        InterpolateEPICS2017_020.GetXS501();
        InterpolateEPICS2017_021.GetXS501();
        InterpolateEPICS2017_022.GetXS501();
        InterpolateEPICS2017_023.GetXS501();
        InterpolateEPICS2017_024.GetXS501();
        InterpolateEPICS2017_025.GetXS501();
        InterpolateEPICS2017_026.GetXS501();
        InterpolateEPICS2017_027.GetXS501();
        InterpolateEPICS2017_028.GetXS501();
        InterpolateEPICS2017_029.GetXS501();
        InterpolateEPICS2017_030.GetXS501();
        InterpolateEPICS2017_031.GetXS501();
        InterpolateEPICS2017_032.GetXS501();
        InterpolateEPICS2017_033.GetXS501();
        InterpolateEPICS2017_034.GetXS501();
        InterpolateEPICS2017_035.GetXS501();
        InterpolateEPICS2017_036.GetXS501();
        InterpolateEPICS2017_037.GetXS501();
        // Class _038. Nothing is collected from these calls; this method only runs them in order.
        InterpolateEPICS2017_038.GetXS501();
        InterpolateEPICS2017_039.GetXS501();
        InterpolateEPICS2017_040.GetXS501();
        InterpolateEPICS2017_041.GetXS501();
        InterpolateEPICS2017_042.GetXS501();
        InterpolateEPICS2017_043.GetXS501();
        InterpolateEPICS2017_044.GetXS501();
        InterpolateEPICS2017_045.GetXS501();
        InterpolateEPICS2017_046.GetXS501();
        InterpolateEPICS2017_047.GetXS501();
        InterpolateEPICS2017_048.GetXS501();
        InterpolateEPICS2017_049.GetXS501();
        InterpolateEPICS2017_050.GetXS501();
        InterpolateEPICS2017_051.GetXS501();
        InterpolateEPICS2017_052.GetXS501();
        InterpolateEPICS2017_053.GetXS501();
        InterpolateEPICS2017_054.GetXS501();
        InterpolateEPICS2017_055.GetXS501();
        InterpolateEPICS2017_056.GetXS501();
        InterpolateEPICS2017_057.GetXS501();
        InterpolateEPICS2017_058.GetXS501();
        InterpolateEPICS2017_059.GetXS501();
        InterpolateEPICS2017_060.GetXS501();
        InterpolateEPICS2017_061.GetXS501();
        InterpolateEPICS2017_062.GetXS501();
        InterpolateEPICS2017_063.GetXS501();
        InterpolateEPICS2017_064.GetXS501();
        InterpolateEPICS2017_065.GetXS501();
        InterpolateEPICS2017_066.GetXS501();
        InterpolateEPICS2017_067.GetXS501();
        InterpolateEPICS2017_068.GetXS501();
        InterpolateEPICS2017_069.GetXS501();
        InterpolateEPICS2017_070.GetXS501();
        InterpolateEPICS2017_071.GetXS501();
        InterpolateEPICS2017_072.GetXS501();
        InterpolateEPICS2017_073.GetXS501();
        InterpolateEPICS2017_074.GetXS501();
        InterpolateEPICS2017_075.GetXS501();
        InterpolateEPICS2017_076.GetXS501();
        InterpolateEPICS2017_077.GetXS501();
        InterpolateEPICS2017_078.GetXS501();
        InterpolateEPICS2017_079.GetXS501();
        InterpolateEPICS2017_080.GetXS501();
        InterpolateEPICS2017_081.GetXS501();
        InterpolateEPICS2017_082.GetXS501();
        InterpolateEPICS2017_083.GetXS501();
        InterpolateEPICS2017_084.GetXS501();
        InterpolateEPICS2017_085.GetXS501();
        InterpolateEPICS2017_086.GetXS501();
        InterpolateEPICS2017_087.GetXS501();
        InterpolateEPICS2017_088.GetXS501();
        InterpolateEPICS2017_089.GetXS501();
        InterpolateEPICS2017_090.GetXS501();
        InterpolateEPICS2017_091.GetXS501();
        InterpolateEPICS2017_092.GetXS501();
        InterpolateEPICS2017_093.GetXS501();
        InterpolateEPICS2017_094.GetXS501();
        InterpolateEPICS2017_095.GetXS501();
        InterpolateEPICS2017_096.GetXS501();
        InterpolateEPICS2017_097.GetXS501();
        InterpolateEPICS2017_098.GetXS501();
        InterpolateEPICS2017_099.GetXS501();
        // Class _100 closes the pass. There is no error handling around the calls, so one
        // exception anywhere leaves the remaining classes uncalled.
        InterpolateEPICS2017_100.GetXS501();
        }
                  
        /// <summary>
        /// EPDL97 counterpart: GetXS501 on InterpolateEPDL97_001 through _100 in ascending order,
        /// used when the library control is unchecked. The EPDL97 Zeff scan reads XSINT501 from
        /// these same 100 classes.
        /// </summary>
        private static void StartCalculations501EPDL97()      
        {                 
        // Starts at _001, matching the element numbers 1 to 100 that the Zeff scan passes to
        // Log_Interpolation as the last two arguments.
        InterpolateEPDL97_001.GetXS501();
        InterpolateEPDL97_002.GetXS501();
        InterpolateEPDL97_003.GetXS501();
        InterpolateEPDL97_004.GetXS501();
        InterpolateEPDL97_005.GetXS501();
        InterpolateEPDL97_006.GetXS501();
        InterpolateEPDL97_007.GetXS501();
        InterpolateEPDL97_008.GetXS501();
        InterpolateEPDL97_009.GetXS501();
        InterpolateEPDL97_010.GetXS501();
        InterpolateEPDL97_011.GetXS501();
        InterpolateEPDL97_012.GetXS501();
        InterpolateEPDL97_013.GetXS501();
        InterpolateEPDL97_014.GetXS501();
        InterpolateEPDL97_015.GetXS501();
        InterpolateEPDL97_016.GetXS501();
        InterpolateEPDL97_017.GetXS501();
        InterpolateEPDL97_018.GetXS501();
        InterpolateEPDL97_019.GetXS501();
        InterpolateEPDL97_020.GetXS501();
        InterpolateEPDL97_021.GetXS501();
        InterpolateEPDL97_022.GetXS501();
        InterpolateEPDL97_023.GetXS501();
        InterpolateEPDL97_024.GetXS501();
        InterpolateEPDL97_025.GetXS501();
        InterpolateEPDL97_026.GetXS501();
        InterpolateEPDL97_027.GetXS501();
        InterpolateEPDL97_028.GetXS501();
        InterpolateEPDL97_029.GetXS501();
        InterpolateEPDL97_030.GetXS501();
        InterpolateEPDL97_031.GetXS501();
        InterpolateEPDL97_032.GetXS501();
        InterpolateEPDL97_033.GetXS501();
        InterpolateEPDL97_034.GetXS501();
        InterpolateEPDL97_035.GetXS501();
        InterpolateEPDL97_036.GetXS501();
        InterpolateEPDL97_037.GetXS501();
        InterpolateEPDL97_038.GetXS501();
        InterpolateEPDL97_039.GetXS501();
        InterpolateEPDL97_040.GetXS501();
        InterpolateEPDL97_041.GetXS501();
        InterpolateEPDL97_042.GetXS501();
        InterpolateEPDL97_043.GetXS501();
        InterpolateEPDL97_044.GetXS501();
        InterpolateEPDL97_045.GetXS501();
        InterpolateEPDL97_046.GetXS501();
        InterpolateEPDL97_047.GetXS501();
        InterpolateEPDL97_048.GetXS501();
        InterpolateEPDL97_049.GetXS501();
        InterpolateEPDL97_050.GetXS501();
        InterpolateEPDL97_051.GetXS501();
        InterpolateEPDL97_052.GetXS501();
        InterpolateEPDL97_053.GetXS501();
        // Class _054. Each call names its class explicitly, so adding or renaming a class means
        // editing this list by hand, as well as the matching lists in the other runners.
        InterpolateEPDL97_054.GetXS501();
        InterpolateEPDL97_055.GetXS501();
        InterpolateEPDL97_056.GetXS501();
        InterpolateEPDL97_057.GetXS501();
        InterpolateEPDL97_058.GetXS501();
        InterpolateEPDL97_059.GetXS501();
        InterpolateEPDL97_060.GetXS501();
        InterpolateEPDL97_061.GetXS501();
        InterpolateEPDL97_062.GetXS501();
        InterpolateEPDL97_063.GetXS501();
        InterpolateEPDL97_064.GetXS501();
        InterpolateEPDL97_065.GetXS501();
        InterpolateEPDL97_066.GetXS501();
        InterpolateEPDL97_067.GetXS501();
        InterpolateEPDL97_068.GetXS501();
        InterpolateEPDL97_069.GetXS501();
        InterpolateEPDL97_070.GetXS501();
        InterpolateEPDL97_071.GetXS501();
        InterpolateEPDL97_072.GetXS501();
        InterpolateEPDL97_073.GetXS501();
        InterpolateEPDL97_074.GetXS501();
        InterpolateEPDL97_075.GetXS501();
        InterpolateEPDL97_076.GetXS501();
        InterpolateEPDL97_077.GetXS501();
        InterpolateEPDL97_078.GetXS501();
        InterpolateEPDL97_079.GetXS501();
        InterpolateEPDL97_080.GetXS501();
        InterpolateEPDL97_081.GetXS501();
        InterpolateEPDL97_082.GetXS501();
        InterpolateEPDL97_083.GetXS501();
        InterpolateEPDL97_084.GetXS501();
        InterpolateEPDL97_085.GetXS501();
        InterpolateEPDL97_086.GetXS501();
        InterpolateEPDL97_087.GetXS501();
        InterpolateEPDL97_088.GetXS501();
        InterpolateEPDL97_089.GetXS501();
        InterpolateEPDL97_090.GetXS501();
        InterpolateEPDL97_091.GetXS501();
        InterpolateEPDL97_092.GetXS501();
        InterpolateEPDL97_093.GetXS501();
        InterpolateEPDL97_094.GetXS501();
        InterpolateEPDL97_095.GetXS501();
        InterpolateEPDL97_096.GetXS501();
        InterpolateEPDL97_097.GetXS501();
        InterpolateEPDL97_098.GetXS501();
        InterpolateEPDL97_099.GetXS501();
        // Class _100, the last of the EPDL97 family.
        InterpolateEPDL97_100.GetXS501();
               }        
#endregion
       #region 
        /// <summary>
        /// For one index i, returns every value that Log_Interpolation produces over adjacent class
        /// pairs that bracket MyVariables.XS501[i] in the selected family. The list may be empty
        /// when no pair in range brackets the target. It may also hold several values when the
        /// target is crossed in more than one place. Values appear in ascending pair order, with
        /// pair (1, 2) first.
        /// </summary>
        public static List<double> StartInterpolationsZeff(int i)  
        {
                // This first list is replaced by whichever branch runs below. What comes back is
                // always the list built by the family-specific scan, never this empty one.
                List<double> calculateZeff = new List<double>();
                // The same control test as the other dispatchers, so the family scanned here is
                // the one whose GetXS501 and interpolation runs were chosen, as long as the
                // control has not changed in between.
                if (MyControlsChangeable.libraryRadioButtonEPICS2017.Checked == true)        
                {             
                    // EPICS2017 scan over the InterpolateEPICS2017_NNN XSINT501 arrays at index i.
                    calculateZeff = StartInterpolationsZeffEPICS2017(i);        
                }        
                else        
                {             
                     // EPDL97 scan over the InterpolateEPDL97_NNN XSINT501 arrays at index i.
                     calculateZeff = StartInterpolationsZeffEPDL97(i);        
                }
                    // Returned directly: the caller gets the scan's own list object.
                    return calculateZeff;
        }
                
        /// <summary>
        /// Scans the 99 adjacent pairs (1, 2) through (99, 100) of EPICS2017 classes at index i. A
        /// pair (Z, Z + 1) contributes when its XSINT501 values strictly bracket
        /// MyVariables.XS501[i] with the lower value on class Z, and when Z &gt;= EntryMinElement
        /// and Z + 1 &lt;= EntryMaxElement. Every test stands alone, so all qualifying pairs are
        /// collected. Index i must be valid for MyVariables.XS501 and for all 100 XSINT501 arrays,
        /// because the bracketing comparisons come first in each condition and are evaluated for
        /// every pair.
        /// </summary>
        private static List<double> StartInterpolationsZeffEPICS2017(int i) 
        {
               // Starts empty and stays empty when no pair qualifies. Callers then get a list with
               // Count 0, not null.
               List<double> calculateZeff = new List<double>();
                 
        // Pair (1, 2). The condition requires class _002 above the target, the target above class
        // _001, an element range reaching up to 2 and one starting no higher than 1. Example:
        // XSINT501[i] values of 0.3 for _001 and 0.8 for _002, a target of 0.5, EntryMinElement 1
        // and EntryMaxElement 5. All four tests hold, so Log_Interpolation(0.3, 0.8, 0.5, 1, 2) is
        // appended.
        if (InterpolateEPICS2017_002.XSINT501[i] > MyVariables.XS501[i] && MyVariables.XS501[i] > InterpolateEPICS2017_001.XSINT501[i] && MyVariables.EntryMaxElement >= 2 && 1 >= MyVariables.EntryMinElement) 
         { calculateZeff.Add(MyMethodsAlgorithmsForPhotons.Log_Interpolation(InterpolateEPICS2017_001.XSINT501[i], InterpolateEPICS2017_002.XSINT501[i], MyVariables.XS501[i], 1, 2)); }        
        // Pair (2, 3). If EntryMinElement were 3, this pair would be skipped even with a perfect
        // bracket, because 2 >= 3 is false.
        if (InterpolateEPICS2017_003.XSINT501[i] > MyVariables.XS501[i] && MyVariables.XS501[i] > InterpolateEPICS2017_002.XSINT501[i] && MyVariables.EntryMaxElement >= 3 && 2 >= MyVariables.EntryMinElement) 
         { calculateZeff.Add(MyMethodsAlgorithmsForPhotons.Log_Interpolation(InterpolateEPICS2017_002.XSINT501[i], InterpolateEPICS2017_003.XSINT501[i], MyVariables.XS501[i], 2, 3)); }        
        // Pair (3, 4). The comparisons are strict, so a target exactly equal to class _004's value
        // adds nothing here. It also adds nothing at pair (4, 5), where it would have to exceed
        // that same value.
        if (InterpolateEPICS2017_004.XSINT501[i] > MyVariables.XS501[i] && MyVariables.XS501[i] > InterpolateEPICS2017_003.XSINT501[i] && MyVariables.EntryMaxElement >= 4 && 3 >= MyVariables.EntryMinElement) 
         { calculateZeff.Add(MyMethodsAlgorithmsForPhotons.Log_Interpolation(InterpolateEPICS2017_003.XSINT501[i], InterpolateEPICS2017_004.XSINT501[i], MyVariables.XS501[i], 3, 4)); }        
        if (InterpolateEPICS2017_005.XSINT501[i] > MyVariables.XS501[i] && MyVariables.XS501[i] > InterpolateEPICS2017_004.XSINT501[i] && MyVariables.EntryMaxElement >= 5 && 4 >= MyVariables.EntryMinElement) 
         { calculateZeff.Add(MyMethodsAlgorithmsForPhotons.Log_Interpolation(InterpolateEPICS2017_004.XSINT501[i], InterpolateEPICS2017_005.XSINT501[i], MyVariables.XS501[i], 4, 5)); }        
        // Pair (5, 6). Only rising brackets count. If class _006 held a smaller value than _005, a
        // target between them would fail this test, which needs _006 above and _005 below, and the
        // pair would add nothing.
        if (InterpolateEPICS2017_006.XSINT501[i] > MyVariables.XS501[i] && MyVariables.XS501[i] > InterpolateEPICS2017_005.XSINT501[i] && MyVariables.EntryMaxElement >= 6 && 5 >= MyVariables.EntryMinElement) 
         { calculateZeff.Add(MyMethodsAlgorithmsForPhotons.Log_Interpolation(InterpolateEPICS2017_005.XSINT501[i], InterpolateEPICS2017_006.XSINT501[i], MyVariables.XS501[i], 5, 6)); }        
        if (InterpolateEPICS2017_007.XSINT501[i] > MyVariables.XS501[i] && MyVariables.XS501[i] > InterpolateEPICS2017_006.XSINT501[i] && MyVariables.EntryMaxElement >= 7 && 6 >= MyVariables.EntryMinElement) 
         { calculateZeff.Add(MyMethodsAlgorithmsForPhotons.Log_Interpolation(InterpolateEPICS2017_006.XSINT501[i], InterpolateEPICS2017_007.XSINT501[i], MyVariables.XS501[i], 6, 7)); }        
        if (InterpolateEPICS2017_008.XSINT501[i] > MyVariables.XS501[i] && MyVariables.XS501[i] > InterpolateEPICS2017_007.XSINT501[i] && MyVariables.EntryMaxElement >= 8 && 7 >= MyVariables.EntryMinElement) 
         { calculateZeff.Add(MyMethodsAlgorithmsForPhotons.Log_Interpolation(InterpolateEPICS2017_007.XSINT501[i], InterpolateEPICS2017_008.XSINT501[i], MyVariables.XS501[i], 7, 8)); }        
        if (InterpolateEPICS2017_009.XSINT501[i] > MyVariables.XS501[i] && MyVariables.XS501[i] > InterpolateEPICS2017_008.XSINT501[i] && MyVariables.EntryMaxElement >= 9 && 8 >= MyVariables.EntryMinElement) 
         { calculateZeff.Add(MyMethodsAlgorithmsForPhotons.Log_Interpolation(InterpolateEPICS2017_008.XSINT501[i], InterpolateEPICS2017_009.XSINT501[i], MyVariables.XS501[i], 8, 9)); }        
        // Pair (9, 10), the last written with 9 >= EntryMinElement. From pair (10, 11) on, the
        // same bound is written EntryMinElement <= 10, which is the same test.
        if (InterpolateEPICS2017_010.XSINT501[i] > MyVariables.XS501[i] && MyVariables.XS501[i] > InterpolateEPICS2017_009.XSINT501[i] && MyVariables.EntryMaxElement >= 10 && 9 >= MyVariables.EntryMinElement) 
         { calculateZeff.Add(MyMethodsAlgorithmsForPhotons.Log_Interpolation(InterpolateEPICS2017_009.XSINT501[i], InterpolateEPICS2017_010.XSINT501[i], MyVariables.XS501[i], 9, 10)); }        
        // Pair (10, 11). Example: with EntryMinElement 10 and EntryMaxElement 11, this is the only
        // eligible pair. Pair (9, 10) fails 9 >= 10, and (11, 12) fails 11 >= 12.
        if (InterpolateEPICS2017_011.XSINT501[i] > MyVariables.XS501[i] && MyVariables.XS501[i] > InterpolateEPICS2017_010.XSINT501[i] && (MyVariables.EntryMaxElement >= 11) && (MyVariables.EntryMinElement <= 10)) 
        { calculateZeff.Add(MyMethodsAlgorithmsForPhotons.Log_Interpolation(InterpolateEPICS2017_010.XSINT501[i], InterpolateEPICS2017_011.XSINT501[i], MyVariables.XS501[i], 10, 11)); }        
        if (InterpolateEPICS2017_012.XSINT501[i] > MyVariables.XS501[i] && MyVariables.XS501[i] > InterpolateEPICS2017_011.XSINT501[i] && (MyVariables.EntryMaxElement >= 12) && (MyVariables.EntryMinElement <= 11)) 
        { calculateZeff.Add(MyMethodsAlgorithmsForPhotons.Log_Interpolation(InterpolateEPICS2017_011.XSINT501[i], InterpolateEPICS2017_012.XSINT501[i], MyVariables.XS501[i], 11, 12)); }        
        if (InterpolateEPICS2017_013.XSINT501[i] > MyVariables.XS501[i] && MyVariables.XS501[i] > InterpolateEPICS2017_012.XSINT501[i] && (MyVariables.EntryMaxElement >= 13) && (MyVariables.EntryMinElement <= 12)) 
        { calculateZeff.Add(MyMethodsAlgorithmsForPhotons.Log_Interpolation(InterpolateEPICS2017_012.XSINT501[i], InterpolateEPICS2017_013.XSINT501[i], MyVariables.XS501[i], 12, 13)); }        
        if (InterpolateEPICS2017_014.XSINT501[i] > MyVariables.XS501[i] && MyVariables.XS501[i] > InterpolateEPICS2017_013.XSINT501[i] && (MyVariables.EntryMaxElement >= 14) && (MyVariables.EntryMinElement <= 13)) 
        { calculateZeff.Add(MyMethodsAlgorithmsForPhotons.Log_Interpolation(InterpolateEPICS2017_013.XSINT501[i], InterpolateEPICS2017_014.XSINT501[i], MyVariables.XS501[i], 13, 14)); }        
        if (InterpolateEPICS2017_015.XSINT501[i] > MyVariables.XS501[i] && MyVariables.XS501[i] > InterpolateEPICS2017_014.XSINT501[i] && (MyVariables.EntryMaxElement >= 15) && (MyVariables.EntryMinElement <= 14)) 
        { calculateZeff.Add(MyMethodsAlgorithmsForPhotons.Log_Interpolation(InterpolateEPICS2017_014.XSINT501[i], InterpolateEPICS2017_015.XSINT501[i], MyVariables.XS501[i], 14, 15)); }        
        if (InterpolateEPICS2017_016.XSINT501[i] > MyVariables.XS501[i] && MyVariables.XS501[i] > InterpolateEPICS2017_015.XSINT501[i] && (MyVariables.EntryMaxElement >= 16) && (MyVariables.EntryMinElement <= 15)) 
        { calculateZeff.Add(MyMethodsAlgorithmsForPhotons.Log_Interpolation(InterpolateEPICS2017_015.XSINT501[i], InterpolateEPICS2017_016.XSINT501[i], MyVariables.XS501[i], 15, 16)); }        
        if (InterpolateEPICS2017_017.XSINT501[i] > MyVariables.XS501[i] && MyVariables.XS501[i] > InterpolateEPICS2017_016.XSINT501[i] && (MyVariables.EntryMaxElement >= 17) && (MyVariables.EntryMinElement <= 16)) 
        { calculateZeff.Add(MyMethodsAlgorithmsForPhotons.Log_Interpolation(InterpolateEPICS2017_016.XSINT501[i], InterpolateEPICS2017_017.XSINT501[i], MyVariables.XS501[i], 16, 17)); }        
        // Pair (17, 18). Each pair reads two XSINT501 values and XS501[i] whatever the element
        // range, so the scan costs about the same however narrow the range is.
        if (InterpolateEPICS2017_018.XSINT501[i] > MyVariables.XS501[i] && MyVariables.XS501[i] > InterpolateEPICS2017_017.XSINT501[i] && (MyVariables.EntryMaxElement >= 18) && (MyVariables.EntryMinElement <= 17)) 
        { calculateZeff.Add(MyMethodsAlgorithmsForPhotons.Log_Interpolation(InterpolateEPICS2017_017.XSINT501[i], InterpolateEPICS2017_018.XSINT501[i], MyVariables.XS501[i], 17, 18)); }        
        if (InterpolateEPICS2017_019.XSINT501[i] > MyVariables.XS501[i] && MyVariables.XS501[i] > InterpolateEPICS2017_018.XSINT501[i] && (MyVariables.EntryMaxElement >= 19) && (MyVariables.EntryMinElement <= 18)) 
        { calculateZeff.Add(MyMethodsAlgorithmsForPhotons.Log_Interpolation(InterpolateEPICS2017_018.XSINT501[i], InterpolateEPICS2017_019.XSINT501[i], MyVariables.XS501[i], 18, 19)); }        
        if (InterpolateEPICS2017_020.XSINT501[i] > MyVariables.XS501[i] && MyVariables.XS501[i] > InterpolateEPICS2017_019.XSINT501[i] && (MyVariables.EntryMaxElement >= 20) && (MyVariables.EntryMinElement <= 19)) 
        { calculateZeff.Add(MyMethodsAlgorithmsForPhotons.Log_Interpolation(InterpolateEPICS2017_019.XSINT501[i], InterpolateEPICS2017_020.XSINT501[i], MyVariables.XS501[i], 19, 20)); }        
        if (InterpolateEPICS2017_021.XSINT501[i] > MyVariables.XS501[i] && MyVariables.XS501[i] > InterpolateEPICS2017_020.XSINT501[i] && (MyVariables.EntryMaxElement >= 21) && (MyVariables.EntryMinElement <= 20)) 
        { calculateZeff.Add(MyMethodsAlgorithmsForPhotons.Log_Interpolation(InterpolateEPICS2017_020.XSINT501[i], InterpolateEPICS2017_021.XSINT501[i], MyVariables.XS501[i], 20, 21)); }        
        if (InterpolateEPICS2017_022.XSINT501[i] > MyVariables.XS501[i] && MyVariables.XS501[i] > InterpolateEPICS2017_021.XSINT501[i] && (MyVariables.EntryMaxElement >= 22) && (MyVariables.EntryMinElement <= 21)) 
        { calculateZeff.Add(MyMethodsAlgorithmsForPhotons.Log_Interpolation(InterpolateEPICS2017_021.XSINT501[i], InterpolateEPICS2017_022.XSINT501[i], MyVariables.XS501[i], 21, 22)); }        
        if (InterpolateEPICS2017_023.XSINT501[i] > MyVariables.XS501[i] && MyVariables.XS501[i] > InterpolateEPICS2017_022.XSINT501[i] && (MyVariables.EntryMaxElement >= 23) && (MyVariables.EntryMinElement <= 22)) 
        { calculateZeff.Add(MyMethodsAlgorithmsForPhotons.Log_Interpolation(InterpolateEPICS2017_022.XSINT501[i], InterpolateEPICS2017_023.XSINT501[i], MyVariables.XS501[i], 22, 23)); }        
        if (InterpolateEPICS2017_024.XSINT501[i] > MyVariables.XS501[i] && MyVariables.XS501[i] > InterpolateEPICS2017_023.XSINT501[i] && (MyVariables.EntryMaxElement >= 24) && (MyVariables.EntryMinElement <= 23)) 
        { calculateZeff.Add(MyMethodsAlgorithmsForPhotons.Log_Interpolation(InterpolateEPICS2017_023.XSINT501[i], InterpolateEPICS2017_024.XSINT501[i], MyVariables.XS501[i], 23, 24)); }        
        if (InterpolateEPICS2017_025.XSINT501[i] > MyVariables.XS501[i] && MyVariables.XS501[i] > InterpolateEPICS2017_024.XSINT501[i] && (MyVariables.EntryMaxElement >= 25) && (MyVariables.EntryMinElement <= 24)) 
        { calculateZeff.Add(MyMethodsAlgorithmsForPhotons.Log_Interpolation(InterpolateEPICS2017_024.XSINT501[i], InterpolateEPICS2017_025.XSINT501[i], MyVariables.XS501[i], 24, 25)); }        
        if (InterpolateEPICS2017_026.XSINT501[i] > MyVariables.XS501[i] && MyVariables.XS501[i] > InterpolateEPICS2017_025.XSINT501[i] && (MyVariables.EntryMaxElement >= 26) && (MyVariables.EntryMinElement <= 25)) 
        { calculateZeff.Add(MyMethodsAlgorithmsForPhotons.Log_Interpolation(InterpolateEPICS2017_025.XSINT501[i], InterpolateEPICS2017_026.XSINT501[i], MyVariables.XS501[i], 25, 26)); }        
        if (InterpolateEPICS2017_027.XSINT501[i] > MyVariables.XS501[i] && MyVariables.XS501[i] > InterpolateEPICS2017_026.XSINT501[i] && (MyVariables.EntryMaxElement >= 27) && (MyVariables.EntryMinElement <= 26)) 
        { calculateZeff.Add(MyMethodsAlgorithmsForPhotons.Log_Interpolation(InterpolateEPICS2017_026.XSINT501[i], InterpolateEPICS2017_027.XSINT501[i], MyVariables.XS501[i], 26, 27)); }        
        // Pair (27, 28). Adjacent pairs can never both match. Pair (26, 27) needs the target below
        // class _027's value, while pair (27, 28) needs it above, so multiple results always come
        // from pairs at least one apart.
        if (InterpolateEPICS2017_028.XSINT501[i] > MyVariables.XS501[i] && MyVariables.XS501[i] > InterpolateEPICS2017_027.XSINT501[i] && (MyVariables.EntryMaxElement >= 28) && (MyVariables.EntryMinElement <= 27)) 
        { calculateZeff.Add(MyMethodsAlgorithmsForPhotons.Log_Interpolation(InterpolateEPICS2017_027.XSINT501[i], InterpolateEPICS2017_028.XSINT501[i], MyVariables.XS501[i], 27, 28)); }        
        if (InterpolateEPICS2017_029.XSINT501[i] > MyVariables.XS501[i] && MyVariables.XS501[i] > InterpolateEPICS2017_028.XSINT501[i] && (MyVariables.EntryMaxElement >= 29) && (MyVariables.EntryMinElement <= 28)) 
        { calculateZeff.Add(MyMethodsAlgorithmsForPhotons.Log_Interpolation(InterpolateEPICS2017_028.XSINT501[i], InterpolateEPICS2017_029.XSINT501[i], MyVariables.XS501[i], 28, 29)); }        
        if (InterpolateEPICS2017_030.XSINT501[i] > MyVariables.XS501[i] && MyVariables.XS501[i] > InterpolateEPICS2017_029.XSINT501[i] && (MyVariables.EntryMaxElement >= 30) && (MyVariables.EntryMinElement <= 29)) 
        { calculateZeff.Add(MyMethodsAlgorithmsForPhotons.Log_Interpolation(InterpolateEPICS2017_029.XSINT501[i], InterpolateEPICS2017_030.XSINT501[i], MyVariables.XS501[i], 29, 30)); }        
        if (InterpolateEPICS2017_031.XSINT501[i] > MyVariables.XS501[i] && MyVariables.XS501[i] > InterpolateEPICS2017_030.XSINT501[i] && (MyVariables.EntryMaxElement >= 31) && (MyVariables.EntryMinElement <= 30)) 
        { calculateZeff.Add(MyMethodsAlgorithmsForPhotons.Log_Interpolation(InterpolateEPICS2017_030.XSINT501[i], InterpolateEPICS2017_031.XSINT501[i], MyVariables.XS501[i], 30, 31)); }        
        if (InterpolateEPICS2017_032.XSINT501[i] > MyVariables.XS501[i] && MyVariables.XS501[i] > InterpolateEPICS2017_031.XSINT501[i] && (MyVariables.EntryMaxElement >= 32) && (MyVariables.EntryMinElement <= 31)) 
        { calculateZeff.Add(MyMethodsAlgorithmsForPhotons.Log_Interpolation(InterpolateEPICS2017_031.XSINT501[i], InterpolateEPICS2017_032.XSINT501[i], MyVariables.XS501[i], 31, 32)); }        
        if (InterpolateEPICS2017_033.XSINT501[i] > MyVariables.XS501[i] && MyVariables.XS501[i] > InterpolateEPICS2017_032.XSINT501[i] && (MyVariables.EntryMaxElement >= 33) && (MyVariables.EntryMinElement <= 32)) 
        { calculateZeff.Add(MyMethodsAlgorithmsForPhotons.Log_Interpolation(InterpolateEPICS2017_032.XSINT501[i], InterpolateEPICS2017_033.XSINT501[i], MyVariables.XS501[i], 32, 33)); }        
        if (InterpolateEPICS2017_034.XSINT501[i] > MyVariables.XS501[i] && MyVariables.XS501[i] > InterpolateEPICS2017_033.XSINT501[i] && (MyVariables.EntryMaxElement >= 34) && (MyVariables.EntryMinElement <= 33)) 
        { calculateZeff.Add(MyMethodsAlgorithmsForPhotons.Log_Interpolation(InterpolateEPICS2017_033.XSINT501[i], InterpolateEPICS2017_034.XSINT501[i], MyVariables.XS501[i], 33, 34)); }        
        if (InterpolateEPICS2017_035.XSINT501[i] > MyVariables.XS501[i] && MyVariables.XS501[i] > InterpolateEPICS2017_034.XSINT501[i] && (MyVariables.EntryMaxElement >= 35) && (MyVariables.EntryMinElement <= 34)) 
        { calculateZeff.Add(MyMethodsAlgorithmsForPhotons.Log_Interpolation(InterpolateEPICS2017_034.XSINT501[i], InterpolateEPICS2017_035.XSINT501[i], MyVariables.XS501[i], 34, 35)); }        
        if (InterpolateEPICS2017_036.XSINT501[i] > MyVariables.XS501[i] && MyVariables.XS501[i] > InterpolateEPICS2017_035.XSINT501[i] && (MyVariables.EntryMaxElement >= 36) && (MyVariables.EntryMinElement <= 35)) 
        { calculateZeff.Add(MyMethodsAlgorithmsForPhotons.Log_Interpolation(InterpolateEPICS2017_035.XSINT501[i], InterpolateEPICS2017_036.XSINT501[i], MyVariables.XS501[i], 35, 36)); }        
        if (InterpolateEPICS2017_037.XSINT501[i] > MyVariables.XS501[i] && MyVariables.XS501[i] > InterpolateEPICS2017_036.XSINT501[i] && (MyVariables.EntryMaxElement >= 37) && (MyVariables.EntryMinElement <= 36)) 
        { calculateZeff.Add(MyMethodsAlgorithmsForPhotons.Log_Interpolation(InterpolateEPICS2017_036.XSINT501[i], InterpolateEPICS2017_037.XSINT501[i], MyVariables.XS501[i], 36, 37)); }        
        // Pair (37, 38). Example with two results: values 0.2, 0.6, 0.4 and 0.7 on classes _035 to
        // _038 and a target of 0.5. Pairs (35, 36) and (37, 38) match, while (36, 37) fails
        // because 0.4 > 0.5 is false. The list gains two entries in that order.
        if (InterpolateEPICS2017_038.XSINT501[i] > MyVariables.XS501[i] && MyVariables.XS501[i] > InterpolateEPICS2017_037.XSINT501[i] && (MyVariables.EntryMaxElement >= 38) && (MyVariables.EntryMinElement <= 37)) 
        { calculateZeff.Add(MyMethodsAlgorithmsForPhotons.Log_Interpolation(InterpolateEPICS2017_037.XSINT501[i], InterpolateEPICS2017_038.XSINT501[i], MyVariables.XS501[i], 37, 38)); }        
        if (InterpolateEPICS2017_039.XSINT501[i] > MyVariables.XS501[i] && MyVariables.XS501[i] > InterpolateEPICS2017_038.XSINT501[i] && (MyVariables.EntryMaxElement >= 39) && (MyVariables.EntryMinElement <= 38)) 
        { calculateZeff.Add(MyMethodsAlgorithmsForPhotons.Log_Interpolation(InterpolateEPICS2017_038.XSINT501[i], InterpolateEPICS2017_039.XSINT501[i], MyVariables.XS501[i], 38, 39)); }        
        if (InterpolateEPICS2017_040.XSINT501[i] > MyVariables.XS501[i] && MyVariables.XS501[i] > InterpolateEPICS2017_039.XSINT501[i] && (MyVariables.EntryMaxElement >= 40) && (MyVariables.EntryMinElement <= 39)) 
        { calculateZeff.Add(MyMethodsAlgorithmsForPhotons.Log_Interpolation(InterpolateEPICS2017_039.XSINT501[i], InterpolateEPICS2017_040.XSINT501[i], MyVariables.XS501[i], 39, 40)); }        
        if (InterpolateEPICS2017_041.XSINT501[i] > MyVariables.XS501[i] && MyVariables.XS501[i] > InterpolateEPICS2017_040.XSINT501[i] && (MyVariables.EntryMaxElement >= 41) && (MyVariables.EntryMinElement <= 40)) 
        { calculateZeff.Add(MyMethodsAlgorithmsForPhotons.Log_Interpolation(InterpolateEPICS2017_040.XSINT501[i], InterpolateEPICS2017_041.XSINT501[i], MyVariables.XS501[i], 40, 41)); }        
        if (InterpolateEPICS2017_042.XSINT501[i] > MyVariables.XS501[i] && MyVariables.XS501[i] > InterpolateEPICS2017_041.XSINT501[i] && (MyVariables.EntryMaxElement >= 42) && (MyVariables.EntryMinElement <= 41)) 
        { calculateZeff.Add(MyMethodsAlgorithmsForPhotons.Log_Interpolation(InterpolateEPICS2017_041.XSINT501[i], InterpolateEPICS2017_042.XSINT501[i], MyVariables.XS501[i], 41, 42)); }        
        if (InterpolateEPICS2017_043.XSINT501[i] > MyVariables.XS501[i] && MyVariables.XS501[i] > InterpolateEPICS2017_042.XSINT501[i] && (MyVariables.EntryMaxElement >= 43) && (MyVariables.EntryMinElement <= 42)) 
        { calculateZeff.Add(MyMethodsAlgorithmsForPhotons.Log_Interpolation(InterpolateEPICS2017_042.XSINT501[i], InterpolateEPICS2017_043.XSINT501[i], MyVariables.XS501[i], 42, 43)); }        
        if (InterpolateEPICS2017_044.XSINT501[i] > MyVariables.XS501[i] && MyVariables.XS501[i] > InterpolateEPICS2017_043.XSINT501[i] && (MyVariables.EntryMaxElement >= 44) && (MyVariables.EntryMinElement <= 43)) 
        { calculateZeff.Add(MyMethodsAlgorithmsForPhotons.Log_Interpolation(InterpolateEPICS2017_043.XSINT501[i], InterpolateEPICS2017_044.XSINT501[i], MyVariables.XS501[i], 43, 44)); }        
        if (InterpolateEPICS2017_045.XSINT501[i] > MyVariables.XS501[i] && MyVariables.XS501[i] > InterpolateEPICS2017_044.XSINT501[i] && (MyVariables.EntryMaxElement >= 45) && (MyVariables.EntryMinElement <= 44)) 
        { calculateZeff.Add(MyMethodsAlgorithmsForPhotons.Log_Interpolation(InterpolateEPICS2017_044.XSINT501[i], InterpolateEPICS2017_045.XSINT501[i], MyVariables.XS501[i], 44, 45)); }        
        if (InterpolateEPICS2017_046.XSINT501[i] > MyVariables.XS501[i] && MyVariables.XS501[i] > InterpolateEPICS2017_045.XSINT501[i] && (MyVariables.EntryMaxElement >= 46) && (MyVariables.EntryMinElement <= 45)) 
        { calculateZeff.Add(MyMethodsAlgorithmsForPhotons.Log_Interpolation(InterpolateEPICS2017_045.XSINT501[i], InterpolateEPICS2017_046.XSINT501[i], MyVariables.XS501[i], 45, 46)); }        
        if (InterpolateEPICS2017_047.XSINT501[i] > MyVariables.XS501[i] && MyVariables.XS501[i] > InterpolateEPICS2017_046.XSINT501[i] && (MyVariables.EntryMaxElement >= 47) && (MyVariables.EntryMinElement <= 46)) 
        { calculateZeff.Add(MyMethodsAlgorithmsForPhotons.Log_Interpolation(InterpolateEPICS2017_046.XSINT501[i], InterpolateEPICS2017_047.XSINT501[i], MyVariables.XS501[i], 46, 47)); }        
        // Pair (47, 48). The element numbers passed are the pair's own numbers, fixed in each
        // statement from the class suffixes; they do not depend on i.
        if (InterpolateEPICS2017_048.XSINT501[i] > MyVariables.XS501[i] && MyVariables.XS501[i] > InterpolateEPICS2017_047.XSINT501[i] && (MyVariables.EntryMaxElement >= 48) && (MyVariables.EntryMinElement <= 47)) 
        { calculateZeff.Add(MyMethodsAlgorithmsForPhotons.Log_Interpolation(InterpolateEPICS2017_047.XSINT501[i], InterpolateEPICS2017_048.XSINT501[i], MyVariables.XS501[i], 47, 48)); }        
        if (InterpolateEPICS2017_049.XSINT501[i] > MyVariables.XS501[i] && MyVariables.XS501[i] > InterpolateEPICS2017_048.XSINT501[i] && (MyVariables.EntryMaxElement >= 49) && (MyVariables.EntryMinElement <= 48)) 
        { calculateZeff.Add(MyMethodsAlgorithmsForPhotons.Log_Interpolation(InterpolateEPICS2017_048.XSINT501[i], InterpolateEPICS2017_049.XSINT501[i], MyVariables.XS501[i], 48, 49)); }        
        if (InterpolateEPICS2017_050.XSINT501[i] > MyVariables.XS501[i] && MyVariables.XS501[i] > InterpolateEPICS2017_049.XSINT501[i] && (MyVariables.EntryMaxElement >= 50) && (MyVariables.EntryMinElement <= 49)) 
        { calculateZeff.Add(MyMethodsAlgorithmsForPhotons.Log_Interpolation(InterpolateEPICS2017_049.XSINT501[i], InterpolateEPICS2017_050.XSINT501[i], MyVariables.XS501[i], 49, 50)); }        
        if (InterpolateEPICS2017_051.XSINT501[i] > MyVariables.XS501[i] && MyVariables.XS501[i] > InterpolateEPICS2017_050.XSINT501[i] && (MyVariables.EntryMaxElement >= 51) && (MyVariables.EntryMinElement <= 50)) 
        { calculateZeff.Add(MyMethodsAlgorithmsForPhotons.Log_Interpolation(InterpolateEPICS2017_050.XSINT501[i], InterpolateEPICS2017_051.XSINT501[i], MyVariables.XS501[i], 50, 51)); }        
        if (InterpolateEPICS2017_052.XSINT501[i] > MyVariables.XS501[i] && MyVariables.XS501[i] > InterpolateEPICS2017_051.XSINT501[i] && (MyVariables.EntryMaxElement >= 52) && (MyVariables.EntryMinElement <= 51)) 
        { calculateZeff.Add(MyMethodsAlgorithmsForPhotons.Log_Interpolation(InterpolateEPICS2017_051.XSINT501[i], InterpolateEPICS2017_052.XSINT501[i], MyVariables.XS501[i], 51, 52)); }        
        if (InterpolateEPICS2017_053.XSINT501[i] > MyVariables.XS501[i] && MyVariables.XS501[i] > InterpolateEPICS2017_052.XSINT501[i] && (MyVariables.EntryMaxElement >= 53) && (MyVariables.EntryMinElement <= 52)) 
        { calculateZeff.Add(MyMethodsAlgorithmsForPhotons.Log_Interpolation(InterpolateEPICS2017_052.XSINT501[i], InterpolateEPICS2017_053.XSINT501[i], MyVariables.XS501[i], 52, 53)); }        
        if (InterpolateEPICS2017_054.XSINT501[i] > MyVariables.XS501[i] && MyVariables.XS501[i] > InterpolateEPICS2017_053.XSINT501[i] && (MyVariables.EntryMaxElement >= 54) && (MyVariables.EntryMinElement <= 53)) 
        { calculateZeff.Add(MyMethodsAlgorithmsForPhotons.Log_Interpolation(InterpolateEPICS2017_053.XSINT501[i], InterpolateEPICS2017_054.XSINT501[i], MyVariables.XS501[i], 53, 54)); }        
        if (InterpolateEPICS2017_055.XSINT501[i] > MyVariables.XS501[i] && MyVariables.XS501[i] > InterpolateEPICS2017_054.XSINT501[i] && (MyVariables.EntryMaxElement >= 55) && (MyVariables.EntryMinElement <= 54)) 
        { calculateZeff.Add(MyMethodsAlgorithmsForPhotons.Log_Interpolation(InterpolateEPICS2017_054.XSINT501[i], InterpolateEPICS2017_055.XSINT501[i], MyVariables.XS501[i], 54, 55)); }        
        if (InterpolateEPICS2017_056.XSINT501[i] > MyVariables.XS501[i] && MyVariables.XS501[i] > InterpolateEPICS2017_055.XSINT501[i] && (MyVariables.EntryMaxElement >= 56) && (MyVariables.EntryMinElement <= 55)) 
        { calculateZeff.Add(MyMethodsAlgorithmsForPhotons.Log_Interpolation(InterpolateEPICS2017_055.XSINT501[i], InterpolateEPICS2017_056.XSINT501[i], MyVariables.XS501[i], 55, 56)); }        
        if (InterpolateEPICS2017_057.XSINT501[i] > MyVariables.XS501[i] && MyVariables.XS501[i] > InterpolateEPICS2017_056.XSINT501[i] && (MyVariables.EntryMaxElement >= 57) && (MyVariables.EntryMinElement <= 56)) 
        { calculateZeff.Add(MyMethodsAlgorithmsForPhotons.Log_Interpolation(InterpolateEPICS2017_056.XSINT501[i], InterpolateEPICS2017_057.XSINT501[i], MyVariables.XS501[i], 56, 57)); }        
        // Pair (57, 58). An EntryMaxElement below 58 excludes this pair even if it brackets the
        // target.
        if (InterpolateEPICS2017_058.XSINT501[i] > MyVariables.XS501[i] && MyVariables.XS501[i] > InterpolateEPICS2017_057.XSINT501[i] && (MyVariables.EntryMaxElement >= 58) && (MyVariables.EntryMinElement <= 57)) 
        { calculateZeff.Add(MyMethodsAlgorithmsForPhotons.Log_Interpolation(InterpolateEPICS2017_057.XSINT501[i], InterpolateEPICS2017_058.XSINT501[i], MyVariables.XS501[i], 57, 58)); }        
        if (InterpolateEPICS2017_059.XSINT501[i] > MyVariables.XS501[i] && MyVariables.XS501[i] > InterpolateEPICS2017_058.XSINT501[i] && (MyVariables.EntryMaxElement >= 59) && (MyVariables.EntryMinElement <= 58)) 
        { calculateZeff.Add(MyMethodsAlgorithmsForPhotons.Log_Interpolation(InterpolateEPICS2017_058.XSINT501[i], InterpolateEPICS2017_059.XSINT501[i], MyVariables.XS501[i], 58, 59)); }        
        if (InterpolateEPICS2017_060.XSINT501[i] > MyVariables.XS501[i] && MyVariables.XS501[i] > InterpolateEPICS2017_059.XSINT501[i] && (MyVariables.EntryMaxElement >= 60) && (MyVariables.EntryMinElement <= 59)) 
        { calculateZeff.Add(MyMethodsAlgorithmsForPhotons.Log_Interpolation(InterpolateEPICS2017_059.XSINT501[i], InterpolateEPICS2017_060.XSINT501[i], MyVariables.XS501[i], 59, 60)); }        
        if (InterpolateEPICS2017_061.XSINT501[i] > MyVariables.XS501[i] && MyVariables.XS501[i] > InterpolateEPICS2017_060.XSINT501[i] && (MyVariables.EntryMaxElement >= 61) && (MyVariables.EntryMinElement <= 60)) 
        { calculateZeff.Add(MyMethodsAlgorithmsForPhotons.Log_Interpolation(InterpolateEPICS2017_060.XSINT501[i], InterpolateEPICS2017_061.XSINT501[i], MyVariables.XS501[i], 60, 61)); }        
        if (InterpolateEPICS2017_062.XSINT501[i] > MyVariables.XS501[i] && MyVariables.XS501[i] > InterpolateEPICS2017_061.XSINT501[i] && (MyVariables.EntryMaxElement >= 62) && (MyVariables.EntryMinElement <= 61)) 
        { calculateZeff.Add(MyMethodsAlgorithmsForPhotons.Log_Interpolation(InterpolateEPICS2017_061.XSINT501[i], InterpolateEPICS2017_062.XSINT501[i], MyVariables.XS501[i], 61, 62)); }        
        if (InterpolateEPICS2017_063.XSINT501[i] > MyVariables.XS501[i] && MyVariables.XS501[i] > InterpolateEPICS2017_062.XSINT501[i] && (MyVariables.EntryMaxElement >= 63) && (MyVariables.EntryMinElement <= 62)) 
        { calculateZeff.Add(MyMethodsAlgorithmsForPhotons.Log_Interpolation(InterpolateEPICS2017_062.XSINT501[i], InterpolateEPICS2017_063.XSINT501[i], MyVariables.XS501[i], 62, 63)); }        
        if (InterpolateEPICS2017_064.XSINT501[i] > MyVariables.XS501[i] && MyVariables.XS501[i] > InterpolateEPICS2017_063.XSINT501[i] && (MyVariables.EntryMaxElement >= 64) && (MyVariables.EntryMinElement <= 63)) 
        { calculateZeff.Add(MyMethodsAlgorithmsForPhotons.Log_Interpolation(InterpolateEPICS2017_063.XSINT501[i], InterpolateEPICS2017_064.XSINT501[i], MyVariables.XS501[i], 63, 64)); }        
        if (InterpolateEPICS2017_065.XSINT501[i] > MyVariables.XS501[i] && MyVariables.XS501[i] > InterpolateEPICS2017_064.XSINT501[i] && (MyVariables.EntryMaxElement >= 65) && (MyVariables.EntryMinElement <= 64)) 
        { calculateZeff.Add(MyMethodsAlgorithmsForPhotons.Log_Interpolation(InterpolateEPICS2017_064.XSINT501[i], InterpolateEPICS2017_065.XSINT501[i], MyVariables.XS501[i], 64, 65)); }        
        if (InterpolateEPICS2017_066.XSINT501[i] > MyVariables.XS501[i] && MyVariables.XS501[i] > InterpolateEPICS2017_065.XSINT501[i] && (MyVariables.EntryMaxElement >= 66) && (MyVariables.EntryMinElement <= 65)) 
        { calculateZeff.Add(MyMethodsAlgorithmsForPhotons.Log_Interpolation(InterpolateEPICS2017_065.XSINT501[i], InterpolateEPICS2017_066.XSINT501[i], MyVariables.XS501[i], 65, 66)); }        
        if (InterpolateEPICS2017_067.XSINT501[i] > MyVariables.XS501[i] && MyVariables.XS501[i] > InterpolateEPICS2017_066.XSINT501[i] && (MyVariables.EntryMaxElement >= 67) && (MyVariables.EntryMinElement <= 66)) 
        { calculateZeff.Add(MyMethodsAlgorithmsForPhotons.Log_Interpolation(InterpolateEPICS2017_066.XSINT501[i], InterpolateEPICS2017_067.XSINT501[i], MyVariables.XS501[i], 66, 67)); }        
        // Pair (67, 68). The condition ensures _067's XSINT501 value is below _068's, so the first
        // argument to Log_Interpolation is always the smaller bracket value and the second the
        // larger.
        if (InterpolateEPICS2017_068.XSINT501[i] > MyVariables.XS501[i] && MyVariables.XS501[i] > InterpolateEPICS2017_067.XSINT501[i] && (MyVariables.EntryMaxElement >= 68) && (MyVariables.EntryMinElement <= 67)) 
        { calculateZeff.Add(MyMethodsAlgorithmsForPhotons.Log_Interpolation(InterpolateEPICS2017_067.XSINT501[i], InterpolateEPICS2017_068.XSINT501[i], MyVariables.XS501[i], 67, 68)); }        
        if (InterpolateEPICS2017_069.XSINT501[i] > MyVariables.XS501[i] && MyVariables.XS501[i] > InterpolateEPICS2017_068.XSINT501[i] && (MyVariables.EntryMaxElement >= 69) && (MyVariables.EntryMinElement <= 68)) 
        { calculateZeff.Add(MyMethodsAlgorithmsForPhotons.Log_Interpolation(InterpolateEPICS2017_068.XSINT501[i], InterpolateEPICS2017_069.XSINT501[i], MyVariables.XS501[i], 68, 69)); }        
        if (InterpolateEPICS2017_070.XSINT501[i] > MyVariables.XS501[i] && MyVariables.XS501[i] > InterpolateEPICS2017_069.XSINT501[i] && (MyVariables.EntryMaxElement >= 70) && (MyVariables.EntryMinElement <= 69)) 
        { calculateZeff.Add(MyMethodsAlgorithmsForPhotons.Log_Interpolation(InterpolateEPICS2017_069.XSINT501[i], InterpolateEPICS2017_070.XSINT501[i], MyVariables.XS501[i], 69, 70)); }        
        if (InterpolateEPICS2017_071.XSINT501[i] > MyVariables.XS501[i] && MyVariables.XS501[i] > InterpolateEPICS2017_070.XSINT501[i] && (MyVariables.EntryMaxElement >= 71) && (MyVariables.EntryMinElement <= 70)) 
        { calculateZeff.Add(MyMethodsAlgorithmsForPhotons.Log_Interpolation(InterpolateEPICS2017_070.XSINT501[i], InterpolateEPICS2017_071.XSINT501[i], MyVariables.XS501[i], 70, 71)); }        
        if (InterpolateEPICS2017_072.XSINT501[i] > MyVariables.XS501[i] && MyVariables.XS501[i] > InterpolateEPICS2017_071.XSINT501[i] && (MyVariables.EntryMaxElement >= 72) && (MyVariables.EntryMinElement <= 71)) 
        { calculateZeff.Add(MyMethodsAlgorithmsForPhotons.Log_Interpolation(InterpolateEPICS2017_071.XSINT501[i], InterpolateEPICS2017_072.XSINT501[i], MyVariables.XS501[i], 71, 72)); }        
        if (InterpolateEPICS2017_073.XSINT501[i] > MyVariables.XS501[i] && MyVariables.XS501[i] > InterpolateEPICS2017_072.XSINT501[i] && (MyVariables.EntryMaxElement >= 73) && (MyVariables.EntryMinElement <= 72)) 
        { calculateZeff.Add(MyMethodsAlgorithmsForPhotons.Log_Interpolation(InterpolateEPICS2017_072.XSINT501[i], InterpolateEPICS2017_073.XSINT501[i], MyVariables.XS501[i], 72, 73)); }        
        if (InterpolateEPICS2017_074.XSINT501[i] > MyVariables.XS501[i] && MyVariables.XS501[i] > InterpolateEPICS2017_073.XSINT501[i] && (MyVariables.EntryMaxElement >= 74) && (MyVariables.EntryMinElement <= 73)) 
        { calculateZeff.Add(MyMethodsAlgorithmsForPhotons.Log_Interpolation(InterpolateEPICS2017_073.XSINT501[i], InterpolateEPICS2017_074.XSINT501[i], MyVariables.XS501[i], 73, 74)); }        
        if (InterpolateEPICS2017_075.XSINT501[i] > MyVariables.XS501[i] && MyVariables.XS501[i] > InterpolateEPICS2017_074.XSINT501[i] && (MyVariables.EntryMaxElement >= 75) && (MyVariables.EntryMinElement <= 74)) 
        { calculateZeff.Add(MyMethodsAlgorithmsForPhotons.Log_Interpolation(InterpolateEPICS2017_074.XSINT501[i], InterpolateEPICS2017_075.XSINT501[i], MyVariables.XS501[i], 74, 75)); }        
        if (InterpolateEPICS2017_076.XSINT501[i] > MyVariables.XS501[i] && MyVariables.XS501[i] > InterpolateEPICS2017_075.XSINT501[i] && (MyVariables.EntryMaxElement >= 76) && (MyVariables.EntryMinElement <= 75)) 
        { calculateZeff.Add(MyMethodsAlgorithmsForPhotons.Log_Interpolation(InterpolateEPICS2017_075.XSINT501[i], InterpolateEPICS2017_076.XSINT501[i], MyVariables.XS501[i], 75, 76)); }        
        if (InterpolateEPICS2017_077.XSINT501[i] > MyVariables.XS501[i] && MyVariables.XS501[i] > InterpolateEPICS2017_076.XSINT501[i] && (MyVariables.EntryMaxElement >= 77) && (MyVariables.EntryMinElement <= 76)) 
        { calculateZeff.Add(MyMethodsAlgorithmsForPhotons.Log_Interpolation(InterpolateEPICS2017_076.XSINT501[i], InterpolateEPICS2017_077.XSINT501[i], MyVariables.XS501[i], 76, 77)); }        
        // Pair (77, 78). Eligible pairs satisfy EntryMinElement <= Z <= EntryMaxElement - 1. If
        // EntryMinElement exceeds EntryMaxElement - 1, no pair passes both range tests and the
        // list stays empty.
        if (InterpolateEPICS2017_078.XSINT501[i] > MyVariables.XS501[i] && MyVariables.XS501[i] > InterpolateEPICS2017_077.XSINT501[i] && (MyVariables.EntryMaxElement >= 78) && (MyVariables.EntryMinElement <= 77)) 
        { calculateZeff.Add(MyMethodsAlgorithmsForPhotons.Log_Interpolation(InterpolateEPICS2017_077.XSINT501[i], InterpolateEPICS2017_078.XSINT501[i], MyVariables.XS501[i], 77, 78)); }        
        if (InterpolateEPICS2017_079.XSINT501[i] > MyVariables.XS501[i] && MyVariables.XS501[i] > InterpolateEPICS2017_078.XSINT501[i] && (MyVariables.EntryMaxElement >= 79) && (MyVariables.EntryMinElement <= 78)) 
        { calculateZeff.Add(MyMethodsAlgorithmsForPhotons.Log_Interpolation(InterpolateEPICS2017_078.XSINT501[i], InterpolateEPICS2017_079.XSINT501[i], MyVariables.XS501[i], 78, 79)); }        
        if (InterpolateEPICS2017_080.XSINT501[i] > MyVariables.XS501[i] && MyVariables.XS501[i] > InterpolateEPICS2017_079.XSINT501[i] && (MyVariables.EntryMaxElement >= 80) && (MyVariables.EntryMinElement <= 79)) 
        { calculateZeff.Add(MyMethodsAlgorithmsForPhotons.Log_Interpolation(InterpolateEPICS2017_079.XSINT501[i], InterpolateEPICS2017_080.XSINT501[i], MyVariables.XS501[i], 79, 80)); }        
        if (InterpolateEPICS2017_081.XSINT501[i] > MyVariables.XS501[i] && MyVariables.XS501[i] > InterpolateEPICS2017_080.XSINT501[i] && (MyVariables.EntryMaxElement >= 81) && (MyVariables.EntryMinElement <= 80)) 
        { calculateZeff.Add(MyMethodsAlgorithmsForPhotons.Log_Interpolation(InterpolateEPICS2017_080.XSINT501[i], InterpolateEPICS2017_081.XSINT501[i], MyVariables.XS501[i], 80, 81)); }        
        if (InterpolateEPICS2017_082.XSINT501[i] > MyVariables.XS501[i] && MyVariables.XS501[i] > InterpolateEPICS2017_081.XSINT501[i] && (MyVariables.EntryMaxElement >= 82) && (MyVariables.EntryMinElement <= 81)) 
        { calculateZeff.Add(MyMethodsAlgorithmsForPhotons.Log_Interpolation(InterpolateEPICS2017_081.XSINT501[i], InterpolateEPICS2017_082.XSINT501[i], MyVariables.XS501[i], 81, 82)); }        
        if (InterpolateEPICS2017_083.XSINT501[i] > MyVariables.XS501[i] && MyVariables.XS501[i] > InterpolateEPICS2017_082.XSINT501[i] && (MyVariables.EntryMaxElement >= 83) && (MyVariables.EntryMinElement <= 82)) 
        { calculateZeff.Add(MyMethodsAlgorithmsForPhotons.Log_Interpolation(InterpolateEPICS2017_082.XSINT501[i], InterpolateEPICS2017_083.XSINT501[i], MyVariables.XS501[i], 82, 83)); }        
        if (InterpolateEPICS2017_084.XSINT501[i] > MyVariables.XS501[i] && MyVariables.XS501[i] > InterpolateEPICS2017_083.XSINT501[i] && (MyVariables.EntryMaxElement >= 84) && (MyVariables.EntryMinElement <= 83)) 
        { calculateZeff.Add(MyMethodsAlgorithmsForPhotons.Log_Interpolation(InterpolateEPICS2017_083.XSINT501[i], InterpolateEPICS2017_084.XSINT501[i], MyVariables.XS501[i], 83, 84)); }        
        if (InterpolateEPICS2017_085.XSINT501[i] > MyVariables.XS501[i] && MyVariables.XS501[i] > InterpolateEPICS2017_084.XSINT501[i] && (MyVariables.EntryMaxElement >= 85) && (MyVariables.EntryMinElement <= 84)) 
        { calculateZeff.Add(MyMethodsAlgorithmsForPhotons.Log_Interpolation(InterpolateEPICS2017_084.XSINT501[i], InterpolateEPICS2017_085.XSINT501[i], MyVariables.XS501[i], 84, 85)); }        
        if (InterpolateEPICS2017_086.XSINT501[i] > MyVariables.XS501[i] && MyVariables.XS501[i] > InterpolateEPICS2017_085.XSINT501[i] && (MyVariables.EntryMaxElement >= 86) && (MyVariables.EntryMinElement <= 85)) 
        { calculateZeff.Add(MyMethodsAlgorithmsForPhotons.Log_Interpolation(InterpolateEPICS2017_085.XSINT501[i], InterpolateEPICS2017_086.XSINT501[i], MyVariables.XS501[i], 85, 86)); }        
        if (InterpolateEPICS2017_087.XSINT501[i] > MyVariables.XS501[i] && MyVariables.XS501[i] > InterpolateEPICS2017_086.XSINT501[i] && (MyVariables.EntryMaxElement >= 87) && (MyVariables.EntryMinElement <= 86)) 
        { calculateZeff.Add(MyMethodsAlgorithmsForPhotons.Log_Interpolation(InterpolateEPICS2017_086.XSINT501[i], InterpolateEPICS2017_087.XSINT501[i], MyVariables.XS501[i], 86, 87)); }        
        // Pair (87, 88). Editing any of these statements means keeping several numbers aligned:
        // the two class suffixes in the condition, the same two in the call, and 87 and 88 in both
        // the range tests and the last two arguments.
        if (InterpolateEPICS2017_088.XSINT501[i] > MyVariables.XS501[i] && MyVariables.XS501[i] > InterpolateEPICS2017_087.XSINT501[i] && (MyVariables.EntryMaxElement >= 88) && (MyVariables.EntryMinElement <= 87)) 
        { calculateZeff.Add(MyMethodsAlgorithmsForPhotons.Log_Interpolation(InterpolateEPICS2017_087.XSINT501[i], InterpolateEPICS2017_088.XSINT501[i], MyVariables.XS501[i], 87, 88)); }        
        if (InterpolateEPICS2017_089.XSINT501[i] > MyVariables.XS501[i] && MyVariables.XS501[i] > InterpolateEPICS2017_088.XSINT501[i] && (MyVariables.EntryMaxElement >= 89) && (MyVariables.EntryMinElement <= 88)) 
        { calculateZeff.Add(MyMethodsAlgorithmsForPhotons.Log_Interpolation(InterpolateEPICS2017_088.XSINT501[i], InterpolateEPICS2017_089.XSINT501[i], MyVariables.XS501[i], 88, 89)); }        
        if (InterpolateEPICS2017_090.XSINT501[i] > MyVariables.XS501[i] && MyVariables.XS501[i] > InterpolateEPICS2017_089.XSINT501[i] && (MyVariables.EntryMaxElement >= 90) && (MyVariables.EntryMinElement <= 89)) 
        { calculateZeff.Add(MyMethodsAlgorithmsForPhotons.Log_Interpolation(InterpolateEPICS2017_089.XSINT501[i], InterpolateEPICS2017_090.XSINT501[i], MyVariables.XS501[i], 89, 90)); }        
        if (InterpolateEPICS2017_091.XSINT501[i] > MyVariables.XS501[i] && MyVariables.XS501[i] > InterpolateEPICS2017_090.XSINT501[i] && (MyVariables.EntryMaxElement >= 91) && (MyVariables.EntryMinElement <= 90)) 
        { calculateZeff.Add(MyMethodsAlgorithmsForPhotons.Log_Interpolation(InterpolateEPICS2017_090.XSINT501[i], InterpolateEPICS2017_091.XSINT501[i], MyVariables.XS501[i], 90, 91)); }        
        if (InterpolateEPICS2017_092.XSINT501[i] > MyVariables.XS501[i] && MyVariables.XS501[i] > InterpolateEPICS2017_091.XSINT501[i] && (MyVariables.EntryMaxElement >= 92) && (MyVariables.EntryMinElement <= 91)) 
        { calculateZeff.Add(MyMethodsAlgorithmsForPhotons.Log_Interpolation(InterpolateEPICS2017_091.XSINT501[i], InterpolateEPICS2017_092.XSINT501[i], MyVariables.XS501[i], 91, 92)); }        
        if (InterpolateEPICS2017_093.XSINT501[i] > MyVariables.XS501[i] && MyVariables.XS501[i] > InterpolateEPICS2017_092.XSINT501[i] && (MyVariables.EntryMaxElement >= 93) && (MyVariables.EntryMinElement <= 92)) 
        { calculateZeff.Add(MyMethodsAlgorithmsForPhotons.Log_Interpolation(InterpolateEPICS2017_092.XSINT501[i], InterpolateEPICS2017_093.XSINT501[i], MyVariables.XS501[i], 92, 93)); }        
        if (InterpolateEPICS2017_094.XSINT501[i] > MyVariables.XS501[i] && MyVariables.XS501[i] > InterpolateEPICS2017_093.XSINT501[i] && (MyVariables.EntryMaxElement >= 94) && (MyVariables.EntryMinElement <= 93)) 
        { calculateZeff.Add(MyMethodsAlgorithmsForPhotons.Log_Interpolation(InterpolateEPICS2017_093.XSINT501[i], InterpolateEPICS2017_094.XSINT501[i], MyVariables.XS501[i], 93, 94)); }        
        if (InterpolateEPICS2017_095.XSINT501[i] > MyVariables.XS501[i] && MyVariables.XS501[i] > InterpolateEPICS2017_094.XSINT501[i] && (MyVariables.EntryMaxElement >= 95) && (MyVariables.EntryMinElement <= 94)) 
        { calculateZeff.Add(MyMethodsAlgorithmsForPhotons.Log_Interpolation(InterpolateEPICS2017_094.XSINT501[i], InterpolateEPICS2017_095.XSINT501[i], MyVariables.XS501[i], 94, 95)); }        
        if (InterpolateEPICS2017_096.XSINT501[i] > MyVariables.XS501[i] && MyVariables.XS501[i] > InterpolateEPICS2017_095.XSINT501[i] && (MyVariables.EntryMaxElement >= 96) && (MyVariables.EntryMinElement <= 95)) 
        { calculateZeff.Add(MyMethodsAlgorithmsForPhotons.Log_Interpolation(InterpolateEPICS2017_095.XSINT501[i], InterpolateEPICS2017_096.XSINT501[i], MyVariables.XS501[i], 95, 96)); }        
        if (InterpolateEPICS2017_097.XSINT501[i] > MyVariables.XS501[i] && MyVariables.XS501[i] > InterpolateEPICS2017_096.XSINT501[i] && (MyVariables.EntryMaxElement >= 97) && (MyVariables.EntryMinElement <= 96)) 
        { calculateZeff.Add(MyMethodsAlgorithmsForPhotons.Log_Interpolation(InterpolateEPICS2017_096.XSINT501[i], InterpolateEPICS2017_097.XSINT501[i], MyVariables.XS501[i], 96, 97)); }        
        if (InterpolateEPICS2017_098.XSINT501[i] > MyVariables.XS501[i] && MyVariables.XS501[i] > InterpolateEPICS2017_097.XSINT501[i] && (MyVariables.EntryMaxElement >= 98) && (MyVariables.EntryMinElement <= 97)) 
        { calculateZeff.Add(MyMethodsAlgorithmsForPhotons.Log_Interpolation(InterpolateEPICS2017_097.XSINT501[i], InterpolateEPICS2017_098.XSINT501[i], MyVariables.XS501[i], 97, 98)); }        
        if (InterpolateEPICS2017_099.XSINT501[i] > MyVariables.XS501[i] && MyVariables.XS501[i] > InterpolateEPICS2017_098.XSINT501[i] && (MyVariables.EntryMaxElement >= 99) && (MyVariables.EntryMinElement <= 98)) 
        { calculateZeff.Add(MyMethodsAlgorithmsForPhotons.Log_Interpolation(InterpolateEPICS2017_098.XSINT501[i], InterpolateEPICS2017_099.XSINT501[i], MyVariables.XS501[i], 98, 99)); }        
        // Pair (99, 100), the last. No pair reaches past class _100, so an EntryMaxElement above
        // 100 allows nothing more than 100 does.
        if (InterpolateEPICS2017_100.XSINT501[i] > MyVariables.XS501[i] && MyVariables.XS501[i] > InterpolateEPICS2017_099.XSINT501[i] && (MyVariables.EntryMaxElement >= 100) && (MyVariables.EntryMinElement <= 99)) 
        { calculateZeff.Add(MyMethodsAlgorithmsForPhotons.Log_Interpolation(InterpolateEPICS2017_099.XSINT501[i], InterpolateEPICS2017_100.XSINT501[i], MyVariables.XS501[i], 99, 100)); }    
                    // One value per qualifying pair, in ascending pair order.
                    return calculateZeff;

            }
        
        
               
     /// <summary>
     /// EPDL97 counterpart of the EPICS2017 scan, reading XSINT501 from InterpolateEPDL97_001
     /// through _100. The conditions, element-range tests and call arguments follow the same
     /// pattern pair for pair, so the two scans differ only in which family supplies the bracketing
     /// values.
     /// </summary>
     private static List<double> StartInterpolationsZeffEPDL97(int i)      
     { 
               // Returned unchanged and empty when nothing qualifies.
               List<double> calculateZeff = new List<double>();

             // Pair (1, 2). With EntryMinElement 2 this test fails at 1 >= 2, so element 1 never
             // takes part.
             if (InterpolateEPDL97_002.XSINT501[i] > MyVariables.XS501[i] && MyVariables.XS501[i] > InterpolateEPDL97_001.XSINT501[i] && MyVariables.EntryMaxElement >= 2 && 1 >= MyVariables.EntryMinElement) 
             { calculateZeff.Add(MyMethodsAlgorithmsForPhotons.Log_Interpolation(InterpolateEPDL97_001.XSINT501[i], InterpolateEPDL97_002.XSINT501[i], MyVariables.XS501[i], 1, 2)); }        
      if (InterpolateEPDL97_003.XSINT501[i] > MyVariables.XS501[i] && MyVariables.XS501[i] > InterpolateEPDL97_002.XSINT501[i] && MyVariables.EntryMaxElement >= 3 && 2 >= MyVariables.EntryMinElement) 
      { calculateZeff.Add(MyMethodsAlgorithmsForPhotons.Log_Interpolation(InterpolateEPDL97_002.XSINT501[i], InterpolateEPDL97_003.XSINT501[i], MyVariables.XS501[i], 2, 3)); }        
      // Pair (3, 4). A target below class _001's value, or above class _100's, is bracketed by no
      // pair at all and yields an empty list.
      if (InterpolateEPDL97_004.XSINT501[i] > MyVariables.XS501[i] && MyVariables.XS501[i] > InterpolateEPDL97_003.XSINT501[i] && MyVariables.EntryMaxElement >= 4 && 3 >= MyVariables.EntryMinElement) 
      { calculateZeff.Add(MyMethodsAlgorithmsForPhotons.Log_Interpolation(InterpolateEPDL97_003.XSINT501[i], InterpolateEPDL97_004.XSINT501[i], MyVariables.XS501[i], 3, 4)); }        
      if (InterpolateEPDL97_005.XSINT501[i] > MyVariables.XS501[i] && MyVariables.XS501[i] > InterpolateEPDL97_004.XSINT501[i] && MyVariables.EntryMaxElement >= 5 && 4 >= MyVariables.EntryMinElement) 
      { calculateZeff.Add(MyMethodsAlgorithmsForPhotons.Log_Interpolation(InterpolateEPDL97_004.XSINT501[i], InterpolateEPDL97_005.XSINT501[i], MyVariables.XS501[i], 4, 5)); }        
      if (InterpolateEPDL97_006.XSINT501[i] > MyVariables.XS501[i] && MyVariables.XS501[i] > InterpolateEPDL97_005.XSINT501[i] && MyVariables.EntryMaxElement >= 6 && 5 >= MyVariables.EntryMinElement) 
      { calculateZeff.Add(MyMethodsAlgorithmsForPhotons.Log_Interpolation(InterpolateEPDL97_005.XSINT501[i], InterpolateEPDL97_006.XSINT501[i], MyVariables.XS501[i], 5, 6)); }        
      if (InterpolateEPDL97_007.XSINT501[i] > MyVariables.XS501[i] && MyVariables.XS501[i] > InterpolateEPDL97_006.XSINT501[i] && MyVariables.EntryMaxElement >= 7 && 6 >= MyVariables.EntryMinElement) 
      { calculateZeff.Add(MyMethodsAlgorithmsForPhotons.Log_Interpolation(InterpolateEPDL97_006.XSINT501[i], InterpolateEPDL97_007.XSINT501[i], MyVariables.XS501[i], 6, 7)); }        
      if (InterpolateEPDL97_008.XSINT501[i] > MyVariables.XS501[i] && MyVariables.XS501[i] > InterpolateEPDL97_007.XSINT501[i] && MyVariables.EntryMaxElement >= 8 && 7 >= MyVariables.EntryMinElement) 
      { calculateZeff.Add(MyMethodsAlgorithmsForPhotons.Log_Interpolation(InterpolateEPDL97_007.XSINT501[i], InterpolateEPDL97_008.XSINT501[i], MyVariables.XS501[i], 7, 8)); }        
      if (InterpolateEPDL97_009.XSINT501[i] > MyVariables.XS501[i] && MyVariables.XS501[i] > InterpolateEPDL97_008.XSINT501[i] && MyVariables.EntryMaxElement >= 9 && 8 >= MyVariables.EntryMinElement) 
      { calculateZeff.Add(MyMethodsAlgorithmsForPhotons.Log_Interpolation(InterpolateEPDL97_008.XSINT501[i], InterpolateEPDL97_009.XSINT501[i], MyVariables.XS501[i], 8, 9)); }        
      if (InterpolateEPDL97_010.XSINT501[i] > MyVariables.XS501[i] && MyVariables.XS501[i] > InterpolateEPDL97_009.XSINT501[i] && MyVariables.EntryMaxElement >= 10 && 9 >= MyVariables.EntryMinElement) 
      { calculateZeff.Add(MyMethodsAlgorithmsForPhotons.Log_Interpolation(InterpolateEPDL97_009.XSINT501[i], InterpolateEPDL97_010.XSINT501[i], MyVariables.XS501[i], 9, 10)); }        
      // Pair (10, 11), the first written with EntryMinElement <= 10. It is the same test as the
      // earlier 10 >= EntryMinElement form.
      if (InterpolateEPDL97_011.XSINT501[i] > MyVariables.XS501[i] && MyVariables.XS501[i] > InterpolateEPDL97_010.XSINT501[i] && (MyVariables.EntryMaxElement >= 11) && (MyVariables.EntryMinElement <= 10)) 
      { calculateZeff.Add(MyMethodsAlgorithmsForPhotons.Log_Interpolation(InterpolateEPDL97_010.XSINT501[i], InterpolateEPDL97_011.XSINT501[i], MyVariables.XS501[i], 10, 11)); }        
      if (InterpolateEPDL97_012.XSINT501[i] > MyVariables.XS501[i] && MyVariables.XS501[i] > InterpolateEPDL97_011.XSINT501[i] && (MyVariables.EntryMaxElement >= 12) && (MyVariables.EntryMinElement <= 11)) 
      { calculateZeff.Add(MyMethodsAlgorithmsForPhotons.Log_Interpolation(InterpolateEPDL97_011.XSINT501[i], InterpolateEPDL97_012.XSINT501[i], MyVariables.XS501[i], 11, 12)); }        
      if (InterpolateEPDL97_013.XSINT501[i] > MyVariables.XS501[i] && MyVariables.XS501[i] > InterpolateEPDL97_012.XSINT501[i] && (MyVariables.EntryMaxElement >= 13) && (MyVariables.EntryMinElement <= 12)) 
      { calculateZeff.Add(MyMethodsAlgorithmsForPhotons.Log_Interpolation(InterpolateEPDL97_012.XSINT501[i], InterpolateEPDL97_013.XSINT501[i], MyVariables.XS501[i], 12, 13)); }        
      if (InterpolateEPDL97_014.XSINT501[i] > MyVariables.XS501[i] && MyVariables.XS501[i] > InterpolateEPDL97_013.XSINT501[i] && (MyVariables.EntryMaxElement >= 14) && (MyVariables.EntryMinElement <= 13)) 
      { calculateZeff.Add(MyMethodsAlgorithmsForPhotons.Log_Interpolation(InterpolateEPDL97_013.XSINT501[i], InterpolateEPDL97_014.XSINT501[i], MyVariables.XS501[i], 13, 14)); }        
      if (InterpolateEPDL97_015.XSINT501[i] > MyVariables.XS501[i] && MyVariables.XS501[i] > InterpolateEPDL97_014.XSINT501[i] && (MyVariables.EntryMaxElement >= 15) && (MyVariables.EntryMinElement <= 14)) 
      { calculateZeff.Add(MyMethodsAlgorithmsForPhotons.Log_Interpolation(InterpolateEPDL97_014.XSINT501[i], InterpolateEPDL97_015.XSINT501[i], MyVariables.XS501[i], 14, 15)); }        
      if (InterpolateEPDL97_016.XSINT501[i] > MyVariables.XS501[i] && MyVariables.XS501[i] > InterpolateEPDL97_015.XSINT501[i] && (MyVariables.EntryMaxElement >= 16) && (MyVariables.EntryMinElement <= 15)) 
      { calculateZeff.Add(MyMethodsAlgorithmsForPhotons.Log_Interpolation(InterpolateEPDL97_015.XSINT501[i], InterpolateEPDL97_016.XSINT501[i], MyVariables.XS501[i], 15, 16)); }        
      if (InterpolateEPDL97_017.XSINT501[i] > MyVariables.XS501[i] && MyVariables.XS501[i] > InterpolateEPDL97_016.XSINT501[i] && (MyVariables.EntryMaxElement >= 17) && (MyVariables.EntryMinElement <= 16)) 
      { calculateZeff.Add(MyMethodsAlgorithmsForPhotons.Log_Interpolation(InterpolateEPDL97_016.XSINT501[i], InterpolateEPDL97_017.XSINT501[i], MyVariables.XS501[i], 16, 17)); }        
      if (InterpolateEPDL97_018.XSINT501[i] > MyVariables.XS501[i] && MyVariables.XS501[i] > InterpolateEPDL97_017.XSINT501[i] && (MyVariables.EntryMaxElement >= 18) && (MyVariables.EntryMinElement <= 17)) 
      { calculateZeff.Add(MyMethodsAlgorithmsForPhotons.Log_Interpolation(InterpolateEPDL97_017.XSINT501[i], InterpolateEPDL97_018.XSINT501[i], MyVariables.XS501[i], 17, 18)); }        
      if (InterpolateEPDL97_019.XSINT501[i] > MyVariables.XS501[i] && MyVariables.XS501[i] > InterpolateEPDL97_018.XSINT501[i] && (MyVariables.EntryMaxElement >= 19) && (MyVariables.EntryMinElement <= 18)) 
      { calculateZeff.Add(MyMethodsAlgorithmsForPhotons.Log_Interpolation(InterpolateEPDL97_018.XSINT501[i], InterpolateEPDL97_019.XSINT501[i], MyVariables.XS501[i], 18, 19)); }        
      if (InterpolateEPDL97_020.XSINT501[i] > MyVariables.XS501[i] && MyVariables.XS501[i] > InterpolateEPDL97_019.XSINT501[i] && (MyVariables.EntryMaxElement >= 20) && (MyVariables.EntryMinElement <= 19)) 
      { calculateZeff.Add(MyMethodsAlgorithmsForPhotons.Log_Interpolation(InterpolateEPDL97_019.XSINT501[i], InterpolateEPDL97_020.XSINT501[i], MyVariables.XS501[i], 19, 20)); }        
      if (InterpolateEPDL97_021.XSINT501[i] > MyVariables.XS501[i] && MyVariables.XS501[i] > InterpolateEPDL97_020.XSINT501[i] && (MyVariables.EntryMaxElement >= 21) && (MyVariables.EntryMinElement <= 20)) 
      { calculateZeff.Add(MyMethodsAlgorithmsForPhotons.Log_Interpolation(InterpolateEPDL97_020.XSINT501[i], InterpolateEPDL97_021.XSINT501[i], MyVariables.XS501[i], 20, 21)); }        
      if (InterpolateEPDL97_022.XSINT501[i] > MyVariables.XS501[i] && MyVariables.XS501[i] > InterpolateEPDL97_021.XSINT501[i] && (MyVariables.EntryMaxElement >= 22) && (MyVariables.EntryMinElement <= 21)) 
      { calculateZeff.Add(MyMethodsAlgorithmsForPhotons.Log_Interpolation(InterpolateEPDL97_021.XSINT501[i], InterpolateEPDL97_022.XSINT501[i], MyVariables.XS501[i], 21, 22)); }        
      if (InterpolateEPDL97_023.XSINT501[i] > MyVariables.XS501[i] && MyVariables.XS501[i] > InterpolateEPDL97_022.XSINT501[i] && (MyVariables.EntryMaxElement >= 23) && (MyVariables.EntryMinElement <= 22)) 
      { calculateZeff.Add(MyMethodsAlgorithmsForPhotons.Log_Interpolation(InterpolateEPDL97_022.XSINT501[i], InterpolateEPDL97_023.XSINT501[i], MyVariables.XS501[i], 22, 23)); }        
      // Pair (23, 24). The bracketing is strict here too: a target equal to class _023's or _024's
      // XSINT501 value adds nothing from this pair.
      if (InterpolateEPDL97_024.XSINT501[i] > MyVariables.XS501[i] && MyVariables.XS501[i] > InterpolateEPDL97_023.XSINT501[i] && (MyVariables.EntryMaxElement >= 24) && (MyVariables.EntryMinElement <= 23)) 
      { calculateZeff.Add(MyMethodsAlgorithmsForPhotons.Log_Interpolation(InterpolateEPDL97_023.XSINT501[i], InterpolateEPDL97_024.XSINT501[i], MyVariables.XS501[i], 23, 24)); }        
      if (InterpolateEPDL97_025.XSINT501[i] > MyVariables.XS501[i] && MyVariables.XS501[i] > InterpolateEPDL97_024.XSINT501[i] && (MyVariables.EntryMaxElement >= 25) && (MyVariables.EntryMinElement <= 24)) 
      { calculateZeff.Add(MyMethodsAlgorithmsForPhotons.Log_Interpolation(InterpolateEPDL97_024.XSINT501[i], InterpolateEPDL97_025.XSINT501[i], MyVariables.XS501[i], 24, 25)); }        
      if (InterpolateEPDL97_026.XSINT501[i] > MyVariables.XS501[i] && MyVariables.XS501[i] > InterpolateEPDL97_025.XSINT501[i] && (MyVariables.EntryMaxElement >= 26) && (MyVariables.EntryMinElement <= 25)) 
      { calculateZeff.Add(MyMethodsAlgorithmsForPhotons.Log_Interpolation(InterpolateEPDL97_025.XSINT501[i], InterpolateEPDL97_026.XSINT501[i], MyVariables.XS501[i], 25, 26)); }        
      if (InterpolateEPDL97_027.XSINT501[i] > MyVariables.XS501[i] && MyVariables.XS501[i] > InterpolateEPDL97_026.XSINT501[i] && (MyVariables.EntryMaxElement >= 27) && (MyVariables.EntryMinElement <= 26)) 
      { calculateZeff.Add(MyMethodsAlgorithmsForPhotons.Log_Interpolation(InterpolateEPDL97_026.XSINT501[i], InterpolateEPDL97_027.XSINT501[i], MyVariables.XS501[i], 26, 27)); }        
      if (InterpolateEPDL97_028.XSINT501[i] > MyVariables.XS501[i] && MyVariables.XS501[i] > InterpolateEPDL97_027.XSINT501[i] && (MyVariables.EntryMaxElement >= 28) && (MyVariables.EntryMinElement <= 27)) 
      { calculateZeff.Add(MyMethodsAlgorithmsForPhotons.Log_Interpolation(InterpolateEPDL97_027.XSINT501[i], InterpolateEPDL97_028.XSINT501[i], MyVariables.XS501[i], 27, 28)); }        
      if (InterpolateEPDL97_029.XSINT501[i] > MyVariables.XS501[i] && MyVariables.XS501[i] > InterpolateEPDL97_028.XSINT501[i] && (MyVariables.EntryMaxElement >= 29) && (MyVariables.EntryMinElement <= 28)) 
      { calculateZeff.Add(MyMethodsAlgorithmsForPhotons.Log_Interpolation(InterpolateEPDL97_028.XSINT501[i], InterpolateEPDL97_029.XSINT501[i], MyVariables.XS501[i], 28, 29)); }        
      if (InterpolateEPDL97_030.XSINT501[i] > MyVariables.XS501[i] && MyVariables.XS501[i] > InterpolateEPDL97_029.XSINT501[i] && (MyVariables.EntryMaxElement >= 30) && (MyVariables.EntryMinElement <= 29)) 
      { calculateZeff.Add(MyMethodsAlgorithmsForPhotons.Log_Interpolation(InterpolateEPDL97_029.XSINT501[i], InterpolateEPDL97_030.XSINT501[i], MyVariables.XS501[i], 29, 30)); }        
      if (InterpolateEPDL97_031.XSINT501[i] > MyVariables.XS501[i] && MyVariables.XS501[i] > InterpolateEPDL97_030.XSINT501[i] && (MyVariables.EntryMaxElement >= 31) && (MyVariables.EntryMinElement <= 30)) 
      { calculateZeff.Add(MyMethodsAlgorithmsForPhotons.Log_Interpolation(InterpolateEPDL97_030.XSINT501[i], InterpolateEPDL97_031.XSINT501[i], MyVariables.XS501[i], 30, 31)); }        
      if (InterpolateEPDL97_032.XSINT501[i] > MyVariables.XS501[i] && MyVariables.XS501[i] > InterpolateEPDL97_031.XSINT501[i] && (MyVariables.EntryMaxElement >= 32) && (MyVariables.EntryMinElement <= 31)) 
      { calculateZeff.Add(MyMethodsAlgorithmsForPhotons.Log_Interpolation(InterpolateEPDL97_031.XSINT501[i], InterpolateEPDL97_032.XSINT501[i], MyVariables.XS501[i], 31, 32)); }        
      if (InterpolateEPDL97_033.XSINT501[i] > MyVariables.XS501[i] && MyVariables.XS501[i] > InterpolateEPDL97_032.XSINT501[i] && (MyVariables.EntryMaxElement >= 33) && (MyVariables.EntryMinElement <= 32)) 
      { calculateZeff.Add(MyMethodsAlgorithmsForPhotons.Log_Interpolation(InterpolateEPDL97_032.XSINT501[i], InterpolateEPDL97_033.XSINT501[i], MyVariables.XS501[i], 32, 33)); }        
      if (InterpolateEPDL97_034.XSINT501[i] > MyVariables.XS501[i] && MyVariables.XS501[i] > InterpolateEPDL97_033.XSINT501[i] && (MyVariables.EntryMaxElement >= 34) && (MyVariables.EntryMinElement <= 33)) 
      { calculateZeff.Add(MyMethodsAlgorithmsForPhotons.Log_Interpolation(InterpolateEPDL97_033.XSINT501[i], InterpolateEPDL97_034.XSINT501[i], MyVariables.XS501[i], 33, 34)); }        
      if (InterpolateEPDL97_035.XSINT501[i] > MyVariables.XS501[i] && MyVariables.XS501[i] > InterpolateEPDL97_034.XSINT501[i] && (MyVariables.EntryMaxElement >= 35) && (MyVariables.EntryMinElement <= 34)) 
      { calculateZeff.Add(MyMethodsAlgorithmsForPhotons.Log_Interpolation(InterpolateEPDL97_034.XSINT501[i], InterpolateEPDL97_035.XSINT501[i], MyVariables.XS501[i], 34, 35)); }        
      if (InterpolateEPDL97_036.XSINT501[i] > MyVariables.XS501[i] && MyVariables.XS501[i] > InterpolateEPDL97_035.XSINT501[i] && (MyVariables.EntryMaxElement >= 36) && (MyVariables.EntryMinElement <= 35)) 
      { calculateZeff.Add(MyMethodsAlgorithmsForPhotons.Log_Interpolation(InterpolateEPDL97_035.XSINT501[i], InterpolateEPDL97_036.XSINT501[i], MyVariables.XS501[i], 35, 36)); }        
      if (InterpolateEPDL97_037.XSINT501[i] > MyVariables.XS501[i] && MyVariables.XS501[i] > InterpolateEPDL97_036.XSINT501[i] && (MyVariables.EntryMaxElement >= 37) && (MyVariables.EntryMinElement <= 36)) 
      { calculateZeff.Add(MyMethodsAlgorithmsForPhotons.Log_Interpolation(InterpolateEPDL97_036.XSINT501[i], InterpolateEPDL97_037.XSINT501[i], MyVariables.XS501[i], 36, 37)); }        
      if (InterpolateEPDL97_038.XSINT501[i] > MyVariables.XS501[i] && MyVariables.XS501[i] > InterpolateEPDL97_037.XSINT501[i] && (MyVariables.EntryMaxElement >= 38) && (MyVariables.EntryMinElement <= 37)) 
      { calculateZeff.Add(MyMethodsAlgorithmsForPhotons.Log_Interpolation(InterpolateEPDL97_037.XSINT501[i], InterpolateEPDL97_038.XSINT501[i], MyVariables.XS501[i], 37, 38)); }        
      // Pair (38, 39). As in the EPICS2017 scan, this pair and either neighbour, (37, 38) or (39,
      // 40), can never match together. Two adjacent matches would need the shared class's value to
      // be both above and below the target.
      if (InterpolateEPDL97_039.XSINT501[i] > MyVariables.XS501[i] && MyVariables.XS501[i] > InterpolateEPDL97_038.XSINT501[i] && (MyVariables.EntryMaxElement >= 39) && (MyVariables.EntryMinElement <= 38)) 
      { calculateZeff.Add(MyMethodsAlgorithmsForPhotons.Log_Interpolation(InterpolateEPDL97_038.XSINT501[i], InterpolateEPDL97_039.XSINT501[i], MyVariables.XS501[i], 38, 39)); }        
      if (InterpolateEPDL97_040.XSINT501[i] > MyVariables.XS501[i] && MyVariables.XS501[i] > InterpolateEPDL97_039.XSINT501[i] && (MyVariables.EntryMaxElement >= 40) && (MyVariables.EntryMinElement <= 39)) 
      { calculateZeff.Add(MyMethodsAlgorithmsForPhotons.Log_Interpolation(InterpolateEPDL97_039.XSINT501[i], InterpolateEPDL97_040.XSINT501[i], MyVariables.XS501[i], 39, 40)); }        
      if (InterpolateEPDL97_041.XSINT501[i] > MyVariables.XS501[i] && MyVariables.XS501[i] > InterpolateEPDL97_040.XSINT501[i] && (MyVariables.EntryMaxElement >= 41) && (MyVariables.EntryMinElement <= 40)) 
      { calculateZeff.Add(MyMethodsAlgorithmsForPhotons.Log_Interpolation(InterpolateEPDL97_040.XSINT501[i], InterpolateEPDL97_041.XSINT501[i], MyVariables.XS501[i], 40, 41)); }        
      if (InterpolateEPDL97_042.XSINT501[i] > MyVariables.XS501[i] && MyVariables.XS501[i] > InterpolateEPDL97_041.XSINT501[i] && (MyVariables.EntryMaxElement >= 42) && (MyVariables.EntryMinElement <= 41)) 
      { calculateZeff.Add(MyMethodsAlgorithmsForPhotons.Log_Interpolation(InterpolateEPDL97_041.XSINT501[i], InterpolateEPDL97_042.XSINT501[i], MyVariables.XS501[i], 41, 42)); }        
      if (InterpolateEPDL97_043.XSINT501[i] > MyVariables.XS501[i] && MyVariables.XS501[i] > InterpolateEPDL97_042.XSINT501[i] && (MyVariables.EntryMaxElement >= 43) && (MyVariables.EntryMinElement <= 42)) 
      { calculateZeff.Add(MyMethodsAlgorithmsForPhotons.Log_Interpolation(InterpolateEPDL97_042.XSINT501[i], InterpolateEPDL97_043.XSINT501[i], MyVariables.XS501[i], 42, 43)); }        
      if (InterpolateEPDL97_044.XSINT501[i] > MyVariables.XS501[i] && MyVariables.XS501[i] > InterpolateEPDL97_043.XSINT501[i] && (MyVariables.EntryMaxElement >= 44) && (MyVariables.EntryMinElement <= 43)) 
      { calculateZeff.Add(MyMethodsAlgorithmsForPhotons.Log_Interpolation(InterpolateEPDL97_043.XSINT501[i], InterpolateEPDL97_044.XSINT501[i], MyVariables.XS501[i], 43, 44)); }        
      if (InterpolateEPDL97_045.XSINT501[i] > MyVariables.XS501[i] && MyVariables.XS501[i] > InterpolateEPDL97_044.XSINT501[i] && (MyVariables.EntryMaxElement >= 45) && (MyVariables.EntryMinElement <= 44)) 
      { calculateZeff.Add(MyMethodsAlgorithmsForPhotons.Log_Interpolation(InterpolateEPDL97_044.XSINT501[i], InterpolateEPDL97_045.XSINT501[i], MyVariables.XS501[i], 44, 45)); }        
      if (InterpolateEPDL97_046.XSINT501[i] > MyVariables.XS501[i] && MyVariables.XS501[i] > InterpolateEPDL97_045.XSINT501[i] && (MyVariables.EntryMaxElement >= 46) && (MyVariables.EntryMinElement <= 45)) 
      { calculateZeff.Add(MyMethodsAlgorithmsForPhotons.Log_Interpolation(InterpolateEPDL97_045.XSINT501[i], InterpolateEPDL97_046.XSINT501[i], MyVariables.XS501[i], 45, 46)); }        
      if (InterpolateEPDL97_047.XSINT501[i] > MyVariables.XS501[i] && MyVariables.XS501[i] > InterpolateEPDL97_046.XSINT501[i] && (MyVariables.EntryMaxElement >= 47) && (MyVariables.EntryMinElement <= 46)) 
      { calculateZeff.Add(MyMethodsAlgorithmsForPhotons.Log_Interpolation(InterpolateEPDL97_046.XSINT501[i], InterpolateEPDL97_047.XSINT501[i], MyVariables.XS501[i], 46, 47)); }        
      if (InterpolateEPDL97_048.XSINT501[i] > MyVariables.XS501[i] && MyVariables.XS501[i] > InterpolateEPDL97_047.XSINT501[i] && (MyVariables.EntryMaxElement >= 48) && (MyVariables.EntryMinElement <= 47)) 
      { calculateZeff.Add(MyMethodsAlgorithmsForPhotons.Log_Interpolation(InterpolateEPDL97_047.XSINT501[i], InterpolateEPDL97_048.XSINT501[i], MyVariables.XS501[i], 47, 48)); }        
      if (InterpolateEPDL97_049.XSINT501[i] > MyVariables.XS501[i] && MyVariables.XS501[i] > InterpolateEPDL97_048.XSINT501[i] && (MyVariables.EntryMaxElement >= 49) && (MyVariables.EntryMinElement <= 48)) 
      { calculateZeff.Add(MyMethodsAlgorithmsForPhotons.Log_Interpolation(InterpolateEPDL97_048.XSINT501[i], InterpolateEPDL97_049.XSINT501[i], MyVariables.XS501[i], 48, 49)); }        
      if (InterpolateEPDL97_050.XSINT501[i] > MyVariables.XS501[i] && MyVariables.XS501[i] > InterpolateEPDL97_049.XSINT501[i] && (MyVariables.EntryMaxElement >= 50) && (MyVariables.EntryMinElement <= 49)) 
      { calculateZeff.Add(MyMethodsAlgorithmsForPhotons.Log_Interpolation(InterpolateEPDL97_049.XSINT501[i], InterpolateEPDL97_050.XSINT501[i], MyVariables.XS501[i], 49, 50)); }        
      if (InterpolateEPDL97_051.XSINT501[i] > MyVariables.XS501[i] && MyVariables.XS501[i] > InterpolateEPDL97_050.XSINT501[i] && (MyVariables.EntryMaxElement >= 51) && (MyVariables.EntryMinElement <= 50)) 
      { calculateZeff.Add(MyMethodsAlgorithmsForPhotons.Log_Interpolation(InterpolateEPDL97_050.XSINT501[i], InterpolateEPDL97_051.XSINT501[i], MyVariables.XS501[i], 50, 51)); }        
      if (InterpolateEPDL97_052.XSINT501[i] > MyVariables.XS501[i] && MyVariables.XS501[i] > InterpolateEPDL97_051.XSINT501[i] && (MyVariables.EntryMaxElement >= 52) && (MyVariables.EntryMinElement <= 51)) 
      { calculateZeff.Add(MyMethodsAlgorithmsForPhotons.Log_Interpolation(InterpolateEPDL97_051.XSINT501[i], InterpolateEPDL97_052.XSINT501[i], MyVariables.XS501[i], 51, 52)); }        
      if (InterpolateEPDL97_053.XSINT501[i] > MyVariables.XS501[i] && MyVariables.XS501[i] > InterpolateEPDL97_052.XSINT501[i] && (MyVariables.EntryMaxElement >= 53) && (MyVariables.EntryMinElement <= 52)) 
      { calculateZeff.Add(MyMethodsAlgorithmsForPhotons.Log_Interpolation(InterpolateEPDL97_052.XSINT501[i], InterpolateEPDL97_053.XSINT501[i], MyVariables.XS501[i], 52, 53)); }        
      // Pair (53, 54). Example: EntryMinElement 50 and EntryMaxElement 60 leave pairs (50, 51)
      // through (59, 60) eligible, ten pairs in all.
      if (InterpolateEPDL97_054.XSINT501[i] > MyVariables.XS501[i] && MyVariables.XS501[i] > InterpolateEPDL97_053.XSINT501[i] && (MyVariables.EntryMaxElement >= 54) && (MyVariables.EntryMinElement <= 53)) 
      { calculateZeff.Add(MyMethodsAlgorithmsForPhotons.Log_Interpolation(InterpolateEPDL97_053.XSINT501[i], InterpolateEPDL97_054.XSINT501[i], MyVariables.XS501[i], 53, 54)); }        
      if (InterpolateEPDL97_055.XSINT501[i] > MyVariables.XS501[i] && MyVariables.XS501[i] > InterpolateEPDL97_054.XSINT501[i] && (MyVariables.EntryMaxElement >= 55) && (MyVariables.EntryMinElement <= 54)) 
      { calculateZeff.Add(MyMethodsAlgorithmsForPhotons.Log_Interpolation(InterpolateEPDL97_054.XSINT501[i], InterpolateEPDL97_055.XSINT501[i], MyVariables.XS501[i], 54, 55)); }        
      if (InterpolateEPDL97_056.XSINT501[i] > MyVariables.XS501[i] && MyVariables.XS501[i] > InterpolateEPDL97_055.XSINT501[i] && (MyVariables.EntryMaxElement >= 56) && (MyVariables.EntryMinElement <= 55)) 
      { calculateZeff.Add(MyMethodsAlgorithmsForPhotons.Log_Interpolation(InterpolateEPDL97_055.XSINT501[i], InterpolateEPDL97_056.XSINT501[i], MyVariables.XS501[i], 55, 56)); }        
      if (InterpolateEPDL97_057.XSINT501[i] > MyVariables.XS501[i] && MyVariables.XS501[i] > InterpolateEPDL97_056.XSINT501[i] && (MyVariables.EntryMaxElement >= 57) && (MyVariables.EntryMinElement <= 56)) 
      { calculateZeff.Add(MyMethodsAlgorithmsForPhotons.Log_Interpolation(InterpolateEPDL97_056.XSINT501[i], InterpolateEPDL97_057.XSINT501[i], MyVariables.XS501[i], 56, 57)); }        
      if (InterpolateEPDL97_058.XSINT501[i] > MyVariables.XS501[i] && MyVariables.XS501[i] > InterpolateEPDL97_057.XSINT501[i] && (MyVariables.EntryMaxElement >= 58) && (MyVariables.EntryMinElement <= 57)) 
      { calculateZeff.Add(MyMethodsAlgorithmsForPhotons.Log_Interpolation(InterpolateEPDL97_057.XSINT501[i], InterpolateEPDL97_058.XSINT501[i], MyVariables.XS501[i], 57, 58)); }        
      if (InterpolateEPDL97_059.XSINT501[i] > MyVariables.XS501[i] && MyVariables.XS501[i] > InterpolateEPDL97_058.XSINT501[i] && (MyVariables.EntryMaxElement >= 59) && (MyVariables.EntryMinElement <= 58)) 
      { calculateZeff.Add(MyMethodsAlgorithmsForPhotons.Log_Interpolation(InterpolateEPDL97_058.XSINT501[i], InterpolateEPDL97_059.XSINT501[i], MyVariables.XS501[i], 58, 59)); }        
      if (InterpolateEPDL97_060.XSINT501[i] > MyVariables.XS501[i] && MyVariables.XS501[i] > InterpolateEPDL97_059.XSINT501[i] && (MyVariables.EntryMaxElement >= 60) && (MyVariables.EntryMinElement <= 59)) 
      { calculateZeff.Add(MyMethodsAlgorithmsForPhotons.Log_Interpolation(InterpolateEPDL97_059.XSINT501[i], InterpolateEPDL97_060.XSINT501[i], MyVariables.XS501[i], 59, 60)); }        
      if (InterpolateEPDL97_061.XSINT501[i] > MyVariables.XS501[i] && MyVariables.XS501[i] > InterpolateEPDL97_060.XSINT501[i] && (MyVariables.EntryMaxElement >= 61) && (MyVariables.EntryMinElement <= 60)) 
      { calculateZeff.Add(MyMethodsAlgorithmsForPhotons.Log_Interpolation(InterpolateEPDL97_060.XSINT501[i], InterpolateEPDL97_061.XSINT501[i], MyVariables.XS501[i], 60, 61)); }        
      if (InterpolateEPDL97_062.XSINT501[i] > MyVariables.XS501[i] && MyVariables.XS501[i] > InterpolateEPDL97_061.XSINT501[i] && (MyVariables.EntryMaxElement >= 62) && (MyVariables.EntryMinElement <= 61)) 
      { calculateZeff.Add(MyMethodsAlgorithmsForPhotons.Log_Interpolation(InterpolateEPDL97_061.XSINT501[i], InterpolateEPDL97_062.XSINT501[i], MyVariables.XS501[i], 61, 62)); }        
      if (InterpolateEPDL97_063.XSINT501[i] > MyVariables.XS501[i] && MyVariables.XS501[i] > InterpolateEPDL97_062.XSINT501[i] && (MyVariables.EntryMaxElement >= 63) && (MyVariables.EntryMinElement <= 62)) 
      { calculateZeff.Add(MyMethodsAlgorithmsForPhotons.Log_Interpolation(InterpolateEPDL97_062.XSINT501[i], InterpolateEPDL97_063.XSINT501[i], MyVariables.XS501[i], 62, 63)); }        
      if (InterpolateEPDL97_064.XSINT501[i] > MyVariables.XS501[i] && MyVariables.XS501[i] > InterpolateEPDL97_063.XSINT501[i] && (MyVariables.EntryMaxElement >= 64) && (MyVariables.EntryMinElement <= 63)) 
      { calculateZeff.Add(MyMethodsAlgorithmsForPhotons.Log_Interpolation(InterpolateEPDL97_063.XSINT501[i], InterpolateEPDL97_064.XSINT501[i], MyVariables.XS501[i], 63, 64)); }        
      if (InterpolateEPDL97_065.XSINT501[i] > MyVariables.XS501[i] && MyVariables.XS501[i] > InterpolateEPDL97_064.XSINT501[i] && (MyVariables.EntryMaxElement >= 65) && (MyVariables.EntryMinElement <= 64)) 
      { calculateZeff.Add(MyMethodsAlgorithmsForPhotons.Log_Interpolation(InterpolateEPDL97_064.XSINT501[i], InterpolateEPDL97_065.XSINT501[i], MyVariables.XS501[i], 64, 65)); }        
      if (InterpolateEPDL97_066.XSINT501[i] > MyVariables.XS501[i] && MyVariables.XS501[i] > InterpolateEPDL97_065.XSINT501[i] && (MyVariables.EntryMaxElement >= 66) && (MyVariables.EntryMinElement <= 65)) 
      { calculateZeff.Add(MyMethodsAlgorithmsForPhotons.Log_Interpolation(InterpolateEPDL97_065.XSINT501[i], InterpolateEPDL97_066.XSINT501[i], MyVariables.XS501[i], 65, 66)); }        
      if (InterpolateEPDL97_067.XSINT501[i] > MyVariables.XS501[i] && MyVariables.XS501[i] > InterpolateEPDL97_066.XSINT501[i] && (MyVariables.EntryMaxElement >= 67) && (MyVariables.EntryMinElement <= 66)) 
      { calculateZeff.Add(MyMethodsAlgorithmsForPhotons.Log_Interpolation(InterpolateEPDL97_066.XSINT501[i], InterpolateEPDL97_067.XSINT501[i], MyVariables.XS501[i], 66, 67)); }        
      if (InterpolateEPDL97_068.XSINT501[i] > MyVariables.XS501[i] && MyVariables.XS501[i] > InterpolateEPDL97_067.XSINT501[i] && (MyVariables.EntryMaxElement >= 68) && (MyVariables.EntryMinElement <= 67)) 
      { calculateZeff.Add(MyMethodsAlgorithmsForPhotons.Log_Interpolation(InterpolateEPDL97_067.XSINT501[i], InterpolateEPDL97_068.XSINT501[i], MyVariables.XS501[i], 67, 68)); }        
      // Pair (68, 69). The arguments repeat the condition's class order, lower class first, so
      // Log_Interpolation always receives the smaller bracket value as its first argument.
      if (InterpolateEPDL97_069.XSINT501[i] > MyVariables.XS501[i] && MyVariables.XS501[i] > InterpolateEPDL97_068.XSINT501[i] && (MyVariables.EntryMaxElement >= 69) && (MyVariables.EntryMinElement <= 68)) 
      { calculateZeff.Add(MyMethodsAlgorithmsForPhotons.Log_Interpolation(InterpolateEPDL97_068.XSINT501[i], InterpolateEPDL97_069.XSINT501[i], MyVariables.XS501[i], 68, 69)); }        
      if (InterpolateEPDL97_070.XSINT501[i] > MyVariables.XS501[i] && MyVariables.XS501[i] > InterpolateEPDL97_069.XSINT501[i] && (MyVariables.EntryMaxElement >= 70) && (MyVariables.EntryMinElement <= 69)) 
      { calculateZeff.Add(MyMethodsAlgorithmsForPhotons.Log_Interpolation(InterpolateEPDL97_069.XSINT501[i], InterpolateEPDL97_070.XSINT501[i], MyVariables.XS501[i], 69, 70)); }        
      if (InterpolateEPDL97_071.XSINT501[i] > MyVariables.XS501[i] && MyVariables.XS501[i] > InterpolateEPDL97_070.XSINT501[i] && (MyVariables.EntryMaxElement >= 71) && (MyVariables.EntryMinElement <= 70)) 
      { calculateZeff.Add(MyMethodsAlgorithmsForPhotons.Log_Interpolation(InterpolateEPDL97_070.XSINT501[i], InterpolateEPDL97_071.XSINT501[i], MyVariables.XS501[i], 70, 71)); }        
      if (InterpolateEPDL97_072.XSINT501[i] > MyVariables.XS501[i] && MyVariables.XS501[i] > InterpolateEPDL97_071.XSINT501[i] && (MyVariables.EntryMaxElement >= 72) && (MyVariables.EntryMinElement <= 71)) 
      { calculateZeff.Add(MyMethodsAlgorithmsForPhotons.Log_Interpolation(InterpolateEPDL97_071.XSINT501[i], InterpolateEPDL97_072.XSINT501[i], MyVariables.XS501[i], 71, 72)); }        
      if (InterpolateEPDL97_073.XSINT501[i] > MyVariables.XS501[i] && MyVariables.XS501[i] > InterpolateEPDL97_072.XSINT501[i] && (MyVariables.EntryMaxElement >= 73) && (MyVariables.EntryMinElement <= 72)) 
      { calculateZeff.Add(MyMethodsAlgorithmsForPhotons.Log_Interpolation(InterpolateEPDL97_072.XSINT501[i], InterpolateEPDL97_073.XSINT501[i], MyVariables.XS501[i], 72, 73)); }        
      if (InterpolateEPDL97_074.XSINT501[i] > MyVariables.XS501[i] && MyVariables.XS501[i] > InterpolateEPDL97_073.XSINT501[i] && (MyVariables.EntryMaxElement >= 74) && (MyVariables.EntryMinElement <= 73)) 
      { calculateZeff.Add(MyMethodsAlgorithmsForPhotons.Log_Interpolation(InterpolateEPDL97_073.XSINT501[i], InterpolateEPDL97_074.XSINT501[i], MyVariables.XS501[i], 73, 74)); }        
      if (InterpolateEPDL97_075.XSINT501[i] > MyVariables.XS501[i] && MyVariables.XS501[i] > InterpolateEPDL97_074.XSINT501[i] && (MyVariables.EntryMaxElement >= 75) && (MyVariables.EntryMinElement <= 74)) 
      { calculateZeff.Add(MyMethodsAlgorithmsForPhotons.Log_Interpolation(InterpolateEPDL97_074.XSINT501[i], InterpolateEPDL97_075.XSINT501[i], MyVariables.XS501[i], 74, 75)); }        
      if (InterpolateEPDL97_076.XSINT501[i] > MyVariables.XS501[i] && MyVariables.XS501[i] > InterpolateEPDL97_075.XSINT501[i] && (MyVariables.EntryMaxElement >= 76) && (MyVariables.EntryMinElement <= 75)) 
      { calculateZeff.Add(MyMethodsAlgorithmsForPhotons.Log_Interpolation(InterpolateEPDL97_075.XSINT501[i], InterpolateEPDL97_076.XSINT501[i], MyVariables.XS501[i], 75, 76)); }        
      if (InterpolateEPDL97_077.XSINT501[i] > MyVariables.XS501[i] && MyVariables.XS501[i] > InterpolateEPDL97_076.XSINT501[i] && (MyVariables.EntryMaxElement >= 77) && (MyVariables.EntryMinElement <= 76)) 
      { calculateZeff.Add(MyMethodsAlgorithmsForPhotons.Log_Interpolation(InterpolateEPDL97_076.XSINT501[i], InterpolateEPDL97_077.XSINT501[i], MyVariables.XS501[i], 76, 77)); }        
      if (InterpolateEPDL97_078.XSINT501[i] > MyVariables.XS501[i] && MyVariables.XS501[i] > InterpolateEPDL97_077.XSINT501[i] && (MyVariables.EntryMaxElement >= 78) && (MyVariables.EntryMinElement <= 77)) 
      { calculateZeff.Add(MyMethodsAlgorithmsForPhotons.Log_Interpolation(InterpolateEPDL97_077.XSINT501[i], InterpolateEPDL97_078.XSINT501[i], MyVariables.XS501[i], 77, 78)); }        
      if (InterpolateEPDL97_079.XSINT501[i] > MyVariables.XS501[i] && MyVariables.XS501[i] > InterpolateEPDL97_078.XSINT501[i] && (MyVariables.EntryMaxElement >= 79) && (MyVariables.EntryMinElement <= 78)) 
      { calculateZeff.Add(MyMethodsAlgorithmsForPhotons.Log_Interpolation(InterpolateEPDL97_078.XSINT501[i], InterpolateEPDL97_079.XSINT501[i], MyVariables.XS501[i], 78, 79)); }        
      if (InterpolateEPDL97_080.XSINT501[i] > MyVariables.XS501[i] && MyVariables.XS501[i] > InterpolateEPDL97_079.XSINT501[i] && (MyVariables.EntryMaxElement >= 80) && (MyVariables.EntryMinElement <= 79)) 
      { calculateZeff.Add(MyMethodsAlgorithmsForPhotons.Log_Interpolation(InterpolateEPDL97_079.XSINT501[i], InterpolateEPDL97_080.XSINT501[i], MyVariables.XS501[i], 79, 80)); }        
      if (InterpolateEPDL97_081.XSINT501[i] > MyVariables.XS501[i] && MyVariables.XS501[i] > InterpolateEPDL97_080.XSINT501[i] && (MyVariables.EntryMaxElement >= 81) && (MyVariables.EntryMinElement <= 80)) 
      { calculateZeff.Add(MyMethodsAlgorithmsForPhotons.Log_Interpolation(InterpolateEPDL97_080.XSINT501[i], InterpolateEPDL97_081.XSINT501[i], MyVariables.XS501[i], 80, 81)); }        
      if (InterpolateEPDL97_082.XSINT501[i] > MyVariables.XS501[i] && MyVariables.XS501[i] > InterpolateEPDL97_081.XSINT501[i] && (MyVariables.EntryMaxElement >= 82) && (MyVariables.EntryMinElement <= 81)) 
      { calculateZeff.Add(MyMethodsAlgorithmsForPhotons.Log_Interpolation(InterpolateEPDL97_081.XSINT501[i], InterpolateEPDL97_082.XSINT501[i], MyVariables.XS501[i], 81, 82)); }        
      if (InterpolateEPDL97_083.XSINT501[i] > MyVariables.XS501[i] && MyVariables.XS501[i] > InterpolateEPDL97_082.XSINT501[i] && (MyVariables.EntryMaxElement >= 83) && (MyVariables.EntryMinElement <= 82)) 
      { calculateZeff.Add(MyMethodsAlgorithmsForPhotons.Log_Interpolation(InterpolateEPDL97_082.XSINT501[i], InterpolateEPDL97_083.XSINT501[i], MyVariables.XS501[i], 82, 83)); }        
      // Pair (83, 84). An index i past the end of any class's XSINT501 array throws at the first
      // pair that reads that array, ending the scan without returning a list.
      if (InterpolateEPDL97_084.XSINT501[i] > MyVariables.XS501[i] && MyVariables.XS501[i] > InterpolateEPDL97_083.XSINT501[i] && (MyVariables.EntryMaxElement >= 84) && (MyVariables.EntryMinElement <= 83)) 
      { calculateZeff.Add(MyMethodsAlgorithmsForPhotons.Log_Interpolation(InterpolateEPDL97_083.XSINT501[i], InterpolateEPDL97_084.XSINT501[i], MyVariables.XS501[i], 83, 84)); }        
      if (InterpolateEPDL97_085.XSINT501[i] > MyVariables.XS501[i] && MyVariables.XS501[i] > InterpolateEPDL97_084.XSINT501[i] && (MyVariables.EntryMaxElement >= 85) && (MyVariables.EntryMinElement <= 84)) 
      { calculateZeff.Add(MyMethodsAlgorithmsForPhotons.Log_Interpolation(InterpolateEPDL97_084.XSINT501[i], InterpolateEPDL97_085.XSINT501[i], MyVariables.XS501[i], 84, 85)); }        
      if (InterpolateEPDL97_086.XSINT501[i] > MyVariables.XS501[i] && MyVariables.XS501[i] > InterpolateEPDL97_085.XSINT501[i] && (MyVariables.EntryMaxElement >= 86) && (MyVariables.EntryMinElement <= 85)) 
      { calculateZeff.Add(MyMethodsAlgorithmsForPhotons.Log_Interpolation(InterpolateEPDL97_085.XSINT501[i], InterpolateEPDL97_086.XSINT501[i], MyVariables.XS501[i], 85, 86)); }        
      if (InterpolateEPDL97_087.XSINT501[i] > MyVariables.XS501[i] && MyVariables.XS501[i] > InterpolateEPDL97_086.XSINT501[i] && (MyVariables.EntryMaxElement >= 87) && (MyVariables.EntryMinElement <= 86)) 
      { calculateZeff.Add(MyMethodsAlgorithmsForPhotons.Log_Interpolation(InterpolateEPDL97_086.XSINT501[i], InterpolateEPDL97_087.XSINT501[i], MyVariables.XS501[i], 86, 87)); }        
      if (InterpolateEPDL97_088.XSINT501[i] > MyVariables.XS501[i] && MyVariables.XS501[i] > InterpolateEPDL97_087.XSINT501[i] && (MyVariables.EntryMaxElement >= 88) && (MyVariables.EntryMinElement <= 87)) 
      { calculateZeff.Add(MyMethodsAlgorithmsForPhotons.Log_Interpolation(InterpolateEPDL97_087.XSINT501[i], InterpolateEPDL97_088.XSINT501[i], MyVariables.XS501[i], 87, 88)); }        
      if (InterpolateEPDL97_089.XSINT501[i] > MyVariables.XS501[i] && MyVariables.XS501[i] > InterpolateEPDL97_088.XSINT501[i] && (MyVariables.EntryMaxElement >= 89) && (MyVariables.EntryMinElement <= 88)) 
      { calculateZeff.Add(MyMethodsAlgorithmsForPhotons.Log_Interpolation(InterpolateEPDL97_088.XSINT501[i], InterpolateEPDL97_089.XSINT501[i], MyVariables.XS501[i], 88, 89)); }        
      if (InterpolateEPDL97_090.XSINT501[i] > MyVariables.XS501[i] && MyVariables.XS501[i] > InterpolateEPDL97_089.XSINT501[i] && (MyVariables.EntryMaxElement >= 90) && (MyVariables.EntryMinElement <= 89)) 
      { calculateZeff.Add(MyMethodsAlgorithmsForPhotons.Log_Interpolation(InterpolateEPDL97_089.XSINT501[i], InterpolateEPDL97_090.XSINT501[i], MyVariables.XS501[i], 89, 90)); }        
      if (InterpolateEPDL97_091.XSINT501[i] > MyVariables.XS501[i] && MyVariables.XS501[i] > InterpolateEPDL97_090.XSINT501[i] && (MyVariables.EntryMaxElement >= 91) && (MyVariables.EntryMinElement <= 90)) 
      { calculateZeff.Add(MyMethodsAlgorithmsForPhotons.Log_Interpolation(InterpolateEPDL97_090.XSINT501[i], InterpolateEPDL97_091.XSINT501[i], MyVariables.XS501[i], 90, 91)); }        
      if (InterpolateEPDL97_092.XSINT501[i] > MyVariables.XS501[i] && MyVariables.XS501[i] > InterpolateEPDL97_091.XSINT501[i] && (MyVariables.EntryMaxElement >= 92) && (MyVariables.EntryMinElement <= 91)) 
      { calculateZeff.Add(MyMethodsAlgorithmsForPhotons.Log_Interpolation(InterpolateEPDL97_091.XSINT501[i], InterpolateEPDL97_092.XSINT501[i], MyVariables.XS501[i], 91, 92)); }        
      if (InterpolateEPDL97_093.XSINT501[i] > MyVariables.XS501[i] && MyVariables.XS501[i] > InterpolateEPDL97_092.XSINT501[i] && (MyVariables.EntryMaxElement >= 93) && (MyVariables.EntryMinElement <= 92)) 
      { calculateZeff.Add(MyMethodsAlgorithmsForPhotons.Log_Interpolation(InterpolateEPDL97_092.XSINT501[i], InterpolateEPDL97_093.XSINT501[i], MyVariables.XS501[i], 92, 93)); }        
      if (InterpolateEPDL97_094.XSINT501[i] > MyVariables.XS501[i] && MyVariables.XS501[i] > InterpolateEPDL97_093.XSINT501[i] && (MyVariables.EntryMaxElement >= 94) && (MyVariables.EntryMinElement <= 93)) 
      { calculateZeff.Add(MyMethodsAlgorithmsForPhotons.Log_Interpolation(InterpolateEPDL97_093.XSINT501[i], InterpolateEPDL97_094.XSINT501[i], MyVariables.XS501[i], 93, 94)); }        
      if (InterpolateEPDL97_095.XSINT501[i] > MyVariables.XS501[i] && MyVariables.XS501[i] > InterpolateEPDL97_094.XSINT501[i] && (MyVariables.EntryMaxElement >= 95) && (MyVariables.EntryMinElement <= 94)) 
      { calculateZeff.Add(MyMethodsAlgorithmsForPhotons.Log_Interpolation(InterpolateEPDL97_094.XSINT501[i], InterpolateEPDL97_095.XSINT501[i], MyVariables.XS501[i], 94, 95)); }        
      if (InterpolateEPDL97_096.XSINT501[i] > MyVariables.XS501[i] && MyVariables.XS501[i] > InterpolateEPDL97_095.XSINT501[i] && (MyVariables.EntryMaxElement >= 96) && (MyVariables.EntryMinElement <= 95)) 
      { calculateZeff.Add(MyMethodsAlgorithmsForPhotons.Log_Interpolation(InterpolateEPDL97_095.XSINT501[i], InterpolateEPDL97_096.XSINT501[i], MyVariables.XS501[i], 95, 96)); }        
      if (InterpolateEPDL97_097.XSINT501[i] > MyVariables.XS501[i] && MyVariables.XS501[i] > InterpolateEPDL97_096.XSINT501[i] && (MyVariables.EntryMaxElement >= 97) && (MyVariables.EntryMinElement <= 96)) 
      { calculateZeff.Add(MyMethodsAlgorithmsForPhotons.Log_Interpolation(InterpolateEPDL97_096.XSINT501[i], InterpolateEPDL97_097.XSINT501[i], MyVariables.XS501[i], 96, 97)); }        
      if (InterpolateEPDL97_098.XSINT501[i] > MyVariables.XS501[i] && MyVariables.XS501[i] > InterpolateEPDL97_097.XSINT501[i] && (MyVariables.EntryMaxElement >= 98) && (MyVariables.EntryMinElement <= 97)) 
      { calculateZeff.Add(MyMethodsAlgorithmsForPhotons.Log_Interpolation(InterpolateEPDL97_097.XSINT501[i], InterpolateEPDL97_098.XSINT501[i], MyVariables.XS501[i], 97, 98)); }        
      if (InterpolateEPDL97_099.XSINT501[i] > MyVariables.XS501[i] && MyVariables.XS501[i] > InterpolateEPDL97_098.XSINT501[i] && (MyVariables.EntryMaxElement >= 99) && (MyVariables.EntryMinElement <= 98)) 
      { calculateZeff.Add(MyMethodsAlgorithmsForPhotons.Log_Interpolation(InterpolateEPDL97_098.XSINT501[i], InterpolateEPDL97_099.XSINT501[i], MyVariables.XS501[i], 98, 99)); }        
      // Pair (99, 100), the last EPDL97 pair.
      if (InterpolateEPDL97_100.XSINT501[i] > MyVariables.XS501[i] && MyVariables.XS501[i] > InterpolateEPDL97_099.XSINT501[i] && (MyVariables.EntryMaxElement >= 100) && (MyVariables.EntryMinElement <= 99)) 
      { calculateZeff.Add(MyMethodsAlgorithmsForPhotons.Log_Interpolation(InterpolateEPDL97_099.XSINT501[i], InterpolateEPDL97_100.XSINT501[i], MyVariables.XS501[i], 99, 100)); }        
            // One value per qualifying pair in ascending order, or an empty list when none
            // qualified.
            return calculateZeff;
    }
               #endregion 
    }
}
