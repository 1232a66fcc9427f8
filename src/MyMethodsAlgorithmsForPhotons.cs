using System;
using System.Collections.Generic;
using System.Linq;

namespace ObriTra
{
    internal class MyMethodsAlgorithmsForPhotons
    {
        /// <summary>
        /// Erases all lists and vectors used for computation.
        /// </summary>
        /// <param name="isCheckedEPICS2017"></param>
        public static void EraseAll(bool isCheckedEPICS2017)
        {
            // Every accumulated total here is built with +=, so it must be cleared before each new
            // calculation or values from the previous run would be added in.
            Array.Clear(MyVariables.fi, 0, MyVariables.fi.Length); // Weight fractions.
            Array.Clear(MyVariables.wi, 0, MyVariables.wi.Length); // Number fractions.
            Array.Clear(MyVariables.fizi, 0, MyVariables.fizi.Length); // Weight and Anumber fraction.

            Array.Clear(MyVariables.XS501_remove, 0, MyVariables.XS501_remove.Length);
            Array.Clear(MyVariables.XS502_remove, 0, MyVariables.XS502_remove.Length);
            Array.Clear(MyVariables.XS504_remove, 0, MyVariables.XS504_remove.Length);
            Array.Clear(MyVariables.XS515_remove, 0, MyVariables.XS515_remove.Length);
            Array.Clear(MyVariables.XS517_remove, 0, MyVariables.XS517_remove.Length);
            Array.Clear(MyVariables.XS522_remove, 0, MyVariables.XS522_remove.Length);
            Array.Clear(MyVariables.XSEle_remove, 0, MyVariables.XSEle_remove.Length);

            MyVariables.V_En = 0;
            MyVariables.V_En_wt = 0;
            MyVariables.V_D13_D11 = 0;
            MyVariables.V_D13_D11_1E24 = 0;
            MyVariables.V_D13_D11_1E23 = 0;
            MyVariables.V_Zave = 0;
            MyVariables.V_M_n = 0;
            MyVariables.V_Entry_n = 0;
            MyVariables.EntryMinElement = 0;
            MyVariables.EntryMaxElement = 0;

            // Lib_Root is the first index into the MyConstants cross-section tables: 0 selects
            // EPICS2017 and 1 selects the other library.
            if (isCheckedEPICS2017)
            {
                MyVariables.Lib_Root = 0;
            }
            else
            {
                MyVariables.Lib_Root = 1;
            }
        }

        /// <summary>
        /// Erases all Buidup factors.
        /// </summary>
        public static void EraseAll_BuildupFactors()
        {
            Array.Clear(MyVariables.R_Compton_to_Total, 0, MyVariables.R_Compton_to_Total.Length);
            Array.Clear(MyVariables.Zeq_Itpl, 0, MyVariables.Zeq_Itpl.Length);
            Array.Clear(MyVariables.Zeq_Itpl_SingleColumn, 0, MyVariables.Zeq_Itpl_SingleColumn.Length);
            Array.Clear(MyVariables.GP_Fitting_a, 0, MyVariables.GP_Fitting_a.Length);
            Array.Clear(MyVariables.GP_Fitting_b, 0, MyVariables.GP_Fitting_b.Length);
            Array.Clear(MyVariables.GP_Fitting_c, 0, MyVariables.GP_Fitting_c.Length);
            Array.Clear(MyVariables.GP_Fitting_d, 0, MyVariables.GP_Fitting_d.Length);
            Array.Clear(MyVariables.GP_Fitting_Xk, 0, MyVariables.GP_Fitting_Xk.Length);
            Array.Clear(MyVariables.K_BuildupFactor, 0, MyVariables.K_BuildupFactor.Length);
            Array.Clear(MyVariables.B_BuildupFactor, 0, MyVariables.B_BuildupFactor.Length);
        }

        /// <summary>
        /// Calculates the weight fractions of elements in the entry composition.
        /// Calculates the denominators for direct calculation using entry metrices.
        /// </summary>
        public static void ChemicalComposition()
        {
            // V_En is the total of all entry amounts, used below to normalise each element's
            // amount into a fraction.
            MyVariables.V_En = Enumerable.Sum(MyVariables.Entry);

            for (int i = 0; i < MyConstants.Zi.Length; i++)
            {
                if (MyVariables.Entry[i] > 0)
                {
                    // Only elements with a positive entry count toward the totals. For example,
                    // entries 2 and 1 give fractions 2/3 and 1/3.
                    MyVariables.fi[i] = MyVariables.Entry[i] / MyVariables.V_En;
                    MyVariables.fizi[i] = MyVariables.fi[i] / MyConstants.Zi[i];
                    // V_M_n accumulates with +=, so EraseAll must reset it to 0 before this runs.
                    MyVariables.V_M_n = MyVariables.V_M_n + MyVariables.fi[i] * MyConstants.Ai[i];
                    MyVariables.V_Zave = MyVariables.V_Zave + MyVariables.Entry[i] * MyConstants.Zi[i];
                    MyVariables.V_Entry_n++;
                }
            }
            // An empty entry gives V_En = 0, which makes this division NaN. V_M_n would then be 0
            // and V_D13_D11 infinite.
            MyVariables.V_Zave = MyVariables.V_Zave / MyVariables.V_En;

            // Avogadro's number divided by V_M_n. The 1e-24 factor converts barns to cm², and the
            // second scaled value is ten times the first.
            MyVariables.V_D13_D11 = MyConstants.constN_A / MyVariables.V_M_n;
            MyVariables.V_D13_D11_1E24 = MyVariables.V_D13_D11 * 1e-24;
            MyVariables.V_D13_D11_1E23 = MyVariables.V_D13_D11 * 1e-23;

            FindMinMaxElementInEntry();
        }

        /// <summary>
        /// Finds extreme elements in terms of atomic number.
        /// </summary>
        public static void FindMinMaxElementInEntry()
        {
            // One pass finds both extremes: the forward index gives the lowest Z present and the
            // mirrored index gives the highest. Each value stays fixed once set, because 0 marks
            // it as not yet found.
            int i;
            for (i = 0; i < MyConstants.Zi.Length; i++)
            {
                if (MyVariables.Entry[i] > 0 && MyVariables.EntryMinElement == 0)
                {
                    MyVariables.EntryMinElement = i + 1;
                }

                if (MyVariables.Entry[MyConstants.Zi.Length - i - 1] > 0 && MyVariables.EntryMaxElement == 0)
                {
                    // The stored values are atomic numbers (index + 1), not array indices.
                    MyVariables.EntryMaxElement = MyConstants.Zi.Length - i;
                }
            }
        }

        /// <summary>
        /// Solves interpolated atomic cross section for both root and individual elements.
        /// </summary>
        public static void Solve_XS()
        {
            MyVariables.XS501.Clear();
            MyVariables.XS502.Clear();
            MyVariables.XS504.Clear();
            MyVariables.XS515.Clear();
            MyVariables.XS517.Clear();
            MyVariables.XS522.Clear();
            MyVariables.XSEle.Clear();

            // The five partial cross sections must be interpolated before they are summed into
            // XS501 below.
            InterpolateXS502.Implement();
            InterpolateXS504.Implement();
            InterpolateXS515.Implement();
            InterpolateXS517.Implement();
            InterpolateXS522.Implement();
            InterpolateXSEle.Implement();

            // XS501 at each energy is the sum of the partial cross sections 502, 504, 515, 517 and
            // 522, and it is built in the same order as EnergyList.
            for (int count = 0; count < MyVariables.EnergyList.Count; count++)
            {
                MyVariables.XS501.Add(MyVariables.XS502[count] +
                    MyVariables.XS504[count] + MyVariables.XS515[count] +
                    MyVariables.XS517[count] + MyVariables.XS522[count]);
            }
        }

        /// <summary>
        /// Solves mass attenuation coefficient for individual elements.
        /// </summary>
        public static void Solve_MAC()
        {
            MyVariables.MAC501.Clear();
            MyVariables.MAC502.Clear();
            MyVariables.MAC504.Clear();
            MyVariables.MAC515.Clear();
            MyVariables.MAC517.Clear();
            MyVariables.MAC522.Clear();

            for (int count = 0; count < MyVariables.EnergyList.Count; count++)
            {
                // Mass attenuation is the cross section times N_A/M times 1e-24, with no density
                // factor.
                MyVariables.MAC502.Add(MyVariables.XS502[count] * MyVariables.V_D13_D11_1E24);
                MyVariables.MAC504.Add(MyVariables.XS504[count] * MyVariables.V_D13_D11_1E24);
                MyVariables.MAC515.Add(MyVariables.XS515[count] * MyVariables.V_D13_D11_1E24);
                MyVariables.MAC517.Add(MyVariables.XS517[count] * MyVariables.V_D13_D11_1E24);
                MyVariables.MAC522.Add(MyVariables.XS522[count] * MyVariables.V_D13_D11_1E24);
                MyVariables.MAC501.Add(MyVariables.XS501[count] * MyVariables.V_D13_D11_1E24);
            }
        }

        /// <summary>
        /// Solves linear attenuation coefficient.
        /// </summary>
        public static void Solve_LAC()
        {
            MyVariables.LAC501.Clear();
            MyVariables.LAC502.Clear();
            MyVariables.LAC504.Clear();
            MyVariables.LAC515.Clear();
            MyVariables.LAC517.Clear();
            MyVariables.LAC522.Clear();

            // The density factor is recomputed here so that a density changed since
            // ChemicalComposition is picked up. A density of 0 makes every LAC 0.
            MyVariables.V_D13_D11_1E24_Density = MyVariables.V_D13_D11_1E24 * MyVariables.Density;

            for (int count = 0; count < MyVariables.EnergyList.Count; count++)
            {
                MyVariables.LAC502.Add(MyVariables.XS502[count] * MyVariables.V_D13_D11_1E24_Density);
                MyVariables.LAC504.Add(MyVariables.XS504[count] * MyVariables.V_D13_D11_1E24_Density);
                MyVariables.LAC515.Add(MyVariables.XS515[count] * MyVariables.V_D13_D11_1E24_Density);
                MyVariables.LAC517.Add(MyVariables.XS517[count] * MyVariables.V_D13_D11_1E24_Density);
                MyVariables.LAC522.Add(MyVariables.XS522[count] * MyVariables.V_D13_D11_1E24_Density);
                MyVariables.LAC501.Add(MyVariables.XS501[count] * MyVariables.V_D13_D11_1E24_Density);
            }
        }

        /// <summary>
        /// Solves mean free path.
        /// </summary>
        public static void Solve_MFP()
        {
            MyVariables.MFP.Clear();
            MyVariables.V_D13_D11_1E24_Density = MyVariables.V_D13_D11_1E24 * MyVariables.Density;

            for (int count = 0; count < MyVariables.EnergyList.Count; count++)
            {
                // Mean free path is 1/μ. A zero density gives infinity instead of throwing,
                // because this is double division.
                MyVariables.MFP.Add(1 / (MyVariables.XS501[count] * MyVariables.V_D13_D11_1E24_Density));
            }
        }

        /// <summary>
        /// Solved half value layer.
        /// </summary>
        public static void Solve_HVL()
        {
            MyVariables.HVL.Clear();
            MyVariables.V_D13_D11_1E24_Density = MyVariables.V_D13_D11_1E24 * MyVariables.Density;

            for (int count = 0; count < MyVariables.EnergyList.Count; count++)
            {
                // For example, μ = 0.5 cm⁻¹ gives HVL = 0.693 / 0.5 ≈ 1.39 cm.
                MyVariables.HVL.Add(Math.Log(2) / (MyVariables.XS501[count] * MyVariables.V_D13_D11_1E24_Density));
            }
        }

        /// <summary>
        /// Solves for directly calculated value of effective atomic number (every i-th element).
        /// </summary>
        public static void Solve_ZeffDirect()
        {
            MyVariables.Zeff_Dir.Clear();

            for (int count = 0; count < MyVariables.EnergyList.Count; count++)
            {
                // This is the ratio of the total atomic cross section to XSEle at the same energy
                // index. Both lists must be filled by Solve_XS first.
                MyVariables.Zeff_Dir.Add(MyVariables.XS501[count] / MyVariables.XSEle[count]);
            }
        }

        /// <summary>
        /// Solves for interpolated value of effective atomic number for each energy.
        /// </summary>
        public static void Solve_ZeffInterpolated()
        {
            MyVariables.Zeff_Itpl.Clear();
            MyVariables.V_ZeffCount = 0;

            // Both Start* preparation calls must run before the per-energy interpolation loop.
            MyMethodsInterpolation.StartCalculationsAll();
            MyMethodsInterpolation.StartCalculations501();

            for (int i = 0; i < MyVariables.EnergyList.Count; i++)
            {
                MyVariables.Zeff_Itpl.Add(MyMethodsInterpolation.StartInterpolationsZeff(i));

                // V_ZeffCount records the largest number of Zeff candidates found at any single
                // energy. Each energy can return several values, so this sizes the output columns.
                if (MyVariables.Zeff_Itpl[i].Count > MyVariables.V_ZeffCount)
                {
                    MyVariables.V_ZeffCount = MyVariables.Zeff_Itpl[i].Count;
                }
            }
        }

        /// <summary>
        /// Solves effective electron densities.
        /// </summary>
        public static void Solve_Neff()
        {
            MyVariables.Neff_Dir.Clear();
            MyVariables.Neff_Itpl.Clear();

            for (int count = 0; count < MyVariables.EnergyList.Count; count++)
            {
                // Electron density is derived from Zeff with the 1e-23 scaled factor, so it
                // requires ChemicalComposition to have run.
                MyVariables.Neff_Dir.Add(MyVariables.Zeff_Dir[count] * MyVariables.V_D13_D11_1E23);

                // A separate list is built for each energy because the number of interpolated Zeff
                // values differs between energies.
                List<double> Neff_Itpl_dummy = new List<double>(); // Dummy.
                for (int i = 0; i < MyVariables.Zeff_Itpl[count].Count; i++)
                {
                    Neff_Itpl_dummy.Add(MyVariables.Zeff_Itpl[count][i] * MyVariables.V_D13_D11_1E23);
                }
                MyVariables.Neff_Itpl.Add(Neff_Itpl_dummy);
            }
        }

        /// <summary>
        /// Computes the Compton scattering cross section to total cross section
        /// ratio (from entry composition). 
        /// This ratio is a function of only entry composition and the gamma ray energy.
        /// </summary>
        public static void Solve_R_Compton_to_Total()
        {
            // These totals accumulate with +=, so EraseAll must clear the *_remove arrays before
            // this runs. The sums weight the library cross sections by fi.
            for (int Equi = 0; Equi < MyConstants.Energy_Value_For_BuildupFactor.Length; Equi++)
            {
                // Atomic cross section is a constant per element (from library)
                // Equi is a dependent variable.

                for (int i = 0; i < MyConstants.Zi.Length; i++)
                {
                    if (MyVariables.Entry[i] > 0)
                    {
                        MyVariables.XS504_remove[Equi] = MyVariables.XS504_remove[Equi] + MyVariables.fi[i] * (MyConstants.XS504_remove[MyVariables.Lib_Root, i, Equi]);
                        MyVariables.XS515_remove[Equi] = MyVariables.XS515_remove[Equi] + MyVariables.fi[i] * (MyConstants.XS515_remove[MyVariables.Lib_Root, i, Equi]);
                        MyVariables.XS517_remove[Equi] = MyVariables.XS517_remove[Equi] + MyVariables.fi[i] * (MyConstants.XS517_remove[MyVariables.Lib_Root, i, Equi]);
                        MyVariables.XS522_remove[Equi] = MyVariables.XS522_remove[Equi] + MyVariables.fi[i] * (MyConstants.XS522_remove[MyVariables.Lib_Root, i, Equi]);
                    }
                }

                // The total used here omits XS502, matching the S1 and S2 ratios in Solve_Zeq,
                // which subtract 502 from 501.
                MyVariables.XS501_remove[Equi] = MyVariables.XS504_remove[Equi] + MyVariables.XS515_remove[Equi] + MyVariables.XS517_remove[Equi] + MyVariables.XS522_remove[Equi];
                // If no element has a positive entry, this division is 0/0 and gives NaN.
                MyVariables.R_Compton_to_Total[Equi] = MyVariables.XS504_remove[Equi] / MyVariables.XS501_remove[Equi];
            }
        }

        /// <summary>
        /// Computes Zeq (equivalent atomic numbers).
        /// For each Equi, adjacent elements where Compton to Total ratio is bounded by the adjacent
        /// elemnts' Compton to Total ratio, finds Zeq by log interpolation.
        /// ((Z2-Z1) / {ln(S2) - ln(S1)}) x {ln(S2) - ln(Se)} + Z1.
        /// S1, S2, Se means respectively:
        /// Compton to total ratio of atomic cross section values of element 1 and element 2 respectively (Z2 > Z1).
        /// Equivalent atomic number using atomic cross section.
        /// </summary>
        public static void Solve_Zeq()
        {
            // Samples Equi count.
            MyVariables.V_ZeqCount = 0;

            for (int Equi = 0; Equi < MyConstants.Energy_Value_For_BuildupFactor.Length; Equi++)
            {
                int Zeq_RangeCount = 0;

                // Zx runs from index 3 to 90, pairing Zi[Zx] with Zi[Zx+1]. The element ratio is
                // assumed to fall as Z rises, which is why the test expects S2 < R < S1.
                for (int Zx = 3; Zx < 91; Zx++) // Adjacent element pairs from Be up to U.
                {
                    int Z1, Z2;

                    Z1 = MyConstants.Zi[Zx];
                    Z2 = MyConstants.Zi[Zx + 1];

                    double Ratio_S1 = MyConstants.XS504_remove[MyVariables.Lib_Root, Z1 - 1, Equi] / (MyConstants.XS501_remove[MyVariables.Lib_Root, Z1 - 1, Equi] - MyConstants.XS502_remove[MyVariables.Lib_Root, Z1 - 1, Equi]);
                    double Ratio_S2 = MyConstants.XS504_remove[MyVariables.Lib_Root, Z2 - 1, Equi] / (MyConstants.XS501_remove[MyVariables.Lib_Root, Z2 - 1, Equi] - MyConstants.XS502_remove[MyVariables.Lib_Root, Z2 - 1, Equi]);

                    if (Ratio_S2 < MyVariables.R_Compton_to_Total[Equi] && MyVariables.R_Compton_to_Total[Equi] < Ratio_S1)
                    {
                        // A slot that is already filled means another bracketing pair was found
                        // for this energy, so the next row is used. EraseAll_BuildupFactors must
                        // zero the array before this runs.
                        if (MyVariables.Zeq_Itpl[Zeq_RangeCount, Equi] != 0)
                        {
                            Zeq_RangeCount = Zeq_RangeCount + 1;
                        }

                        MyVariables.Zeq_Itpl[Zeq_RangeCount, Equi] = Log_Interpolation(Ratio_S1, Ratio_S2, MyVariables.R_Compton_to_Total[Equi], Z1, Z2);

                        if (Zeq_RangeCount > MyVariables.V_ZeqCount)
                        {
                            MyVariables.V_ZeqCount = Zeq_RangeCount;
                        }
                    }
                }
            }

            // V_ZeqCount now holds the number of rows in use rather than the highest row index.
            MyVariables.V_ZeqCount++; // To count starting from 1 (instead of initial counter).

            // Equi count.
            for (int nEqui = 0; nEqui < MyConstants.Energy_Value_For_BuildupFactor.Length; nEqui++)
            {
                // Only the first Zeq found at each energy feeds the GP fitting. Additional
                // candidates would need a manual choice.
                MyVariables.Zeq_Itpl_SingleColumn[nEqui] = MyVariables.Zeq_Itpl[0, nEqui];
            }
        }

        /// <summary>
        /// Replaces Solve_Zeq() for single element entries.
        /// This method assigns the Z values of the single element entry to the
        /// Zeq_Itpl_SingleColumn.
        /// </summary>
        public static void Solve_Zeq_ElementEntry()
        {
            MyVariables.V_ZeqCount = 1;

            for (int nEqui = 0; nEqui < MyConstants.Energy_Value_For_BuildupFactor.Length; nEqui++)
            {
                // A single-element entry has exactly one Zeq, which is its own Z, at every energy.
                MyVariables.Zeq_Itpl[0, nEqui] = MyVariables.isEntryAnElementOnly_WhatZi;
                MyVariables.Zeq_Itpl_SingleColumn[nEqui] = MyVariables.Zeq_Itpl[0, nEqui];
            }
        }

        /// <summary>
        /// For each Equi (energies), finds adjacent Zeqi (which is computed in Solve_Zeq()) boundary
        /// such that, Zlow &lt; Zeqi &lt; Zhigh.
        /// Then does log interpolation of GP parameters between the boundaries.
        /// </summary>
        public static void Solve_GP_Fitting()
        {
            int[] GPFitting_Z1 = new int[25];
            int[] GPFitting_Z2 = new int[25];

            for (int Zx = 0; Zx < MyConstants.Energy_Value_For_BuildupFactor.Length; Zx++)
            {
                for (int Z1 = 0; Z1 < (MyConstants.Zi_For_BuildupFactor.Length - 1); Z1++)
                {
                    // Find Zeq bounded by Z1 and Z2.
                    if (MyConstants.Zi_For_BuildupFactor[Z1 + 1] > MyVariables.Zeq_Itpl_SingleColumn[Zx] && MyVariables.Zeq_Itpl_SingleColumn[Zx] > MyConstants.Zi_For_BuildupFactor[Z1])
                    {
                        GPFitting_Z1[Zx] = MyConstants.Zi_For_BuildupFactor[Z1];
                        GPFitting_Z2[Zx] = MyConstants.Zi_For_BuildupFactor[Z1 + 1];

                        // a parameter.
                        if ((MyConstants.GP_Fitting_a[Z1, MyVariables.Library_Buildup_EBF0_EABF1, Zx] != 0 && MyConstants.GP_Fitting_a[Z1 + 1, MyVariables.Library_Buildup_EBF0_EABF1, Zx] != 0) || (MyVariables.Zeq_Itpl_SingleColumn[Zx] < 64))
                        {
                            // The argument order differs from Solve_Zeq: here the table Z values
                            // act as S and the parameters act as Z. The result is linear in the
                            // parameter and logarithmic in Z.
                            MyVariables.GP_Fitting_a[Zx] = Log_Interpolation(GPFitting_Z1[Zx], GPFitting_Z2[Zx], MyVariables.Zeq_Itpl_SingleColumn[Zx], MyConstants.GP_Fitting_a[Z1, MyVariables.Library_Buildup_EBF0_EABF1, Zx], MyConstants.GP_Fitting_a[(Z1 + 1), MyVariables.Library_Buildup_EBF0_EABF1, Zx]);
                        }

                        // b parameter.
                        if ((MyConstants.GP_Fitting_b[Z1, MyVariables.Library_Buildup_EBF0_EABF1, Zx] != 0 && MyConstants.GP_Fitting_b[Z1 + 1, MyVariables.Library_Buildup_EBF0_EABF1, Zx] != 0) || (MyVariables.Zeq_Itpl_SingleColumn[Zx] < 64))
                        {
                            MyVariables.GP_Fitting_b[Zx] = Log_Interpolation(GPFitting_Z1[Zx], GPFitting_Z2[Zx], MyVariables.Zeq_Itpl_SingleColumn[Zx], MyConstants.GP_Fitting_b[Z1, MyVariables.Library_Buildup_EBF0_EABF1, Zx], MyConstants.GP_Fitting_b[(Z1 + 1), MyVariables.Library_Buildup_EBF0_EABF1, Zx]);
                        }

                        // c parameter.
                        if ((MyConstants.GP_Fitting_c[Z1, MyVariables.Library_Buildup_EBF0_EABF1, Zx] != 0 && MyConstants.GP_Fitting_c[Z1 + 1, MyVariables.Library_Buildup_EBF0_EABF1, Zx] != 0) || (MyVariables.Zeq_Itpl_SingleColumn[Zx] < 64))
                        {
                            MyVariables.GP_Fitting_c[Zx] = Log_Interpolation(GPFitting_Z1[Zx], GPFitting_Z2[Zx], MyVariables.Zeq_Itpl_SingleColumn[Zx], MyConstants.GP_Fitting_c[Z1, MyVariables.Library_Buildup_EBF0_EABF1, Zx], MyConstants.GP_Fitting_c[(Z1 + 1), MyVariables.Library_Buildup_EBF0_EABF1, Zx]);
                        }

                        // d parameter.
                        if ((MyConstants.GP_Fitting_d[Z1, MyVariables.Library_Buildup_EBF0_EABF1, Zx] != 0 && MyConstants.GP_Fitting_d[Z1 + 1, MyVariables.Library_Buildup_EBF0_EABF1, Zx] != 0) || (MyVariables.Zeq_Itpl_SingleColumn[Zx] < 64))
                        {
                            MyVariables.GP_Fitting_d[Zx] = Log_Interpolation(GPFitting_Z1[Zx], GPFitting_Z2[Zx], MyVariables.Zeq_Itpl_SingleColumn[Zx], MyConstants.GP_Fitting_d[Z1, MyVariables.Library_Buildup_EBF0_EABF1, Zx], MyConstants.GP_Fitting_d[(Z1 + 1), MyVariables.Library_Buildup_EBF0_EABF1, Zx]);
                        }

                        // Xk parameter.
                        if ((MyConstants.GP_Fitting_Xk[Z1, MyVariables.Library_Buildup_EBF0_EABF1, Zx] != 0 && MyConstants.GP_Fitting_Xk[Z1 + 1, MyVariables.Library_Buildup_EBF0_EABF1, Zx] != 0) || (MyVariables.Zeq_Itpl_SingleColumn[Zx] < 64))
                        {
                            MyVariables.GP_Fitting_Xk[Zx] = Log_Interpolation(GPFitting_Z1[Zx], GPFitting_Z2[Zx], MyVariables.Zeq_Itpl_SingleColumn[Zx], MyConstants.GP_Fitting_Xk[Z1, MyVariables.Library_Buildup_EBF0_EABF1, Zx], MyConstants.GP_Fitting_Xk[(Z1 + 1), MyVariables.Library_Buildup_EBF0_EABF1, Zx]);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// This method will assign forbidden single element GP fit parameters to GP_Fitting_P1, ..., etc.
        /// This method works if buildup factor page is called after single element entry.
        /// This method is called after Solve_GP_Fitting().
        /// </summary>
        public static void Solve_GP_Fitting_ForbiddenEntry() // Called after Solve_GP_Fitting
        {
            // This overwrites the interpolated parameters with the table row for the element's
            // exact Z. It only changes anything when that Z is listed in Zi_For_BuildupFactor.
            for (int i = 0; i < MyConstants.Zi_For_BuildupFactor.Length; i++)
            {
                if (MyConstants.Zi_For_BuildupFactor[i] == MyVariables.isEntryAnElementOnly_WhatZi)
                {
                    for (int nEqui = 0; nEqui < MyConstants.Energy_Value_For_BuildupFactor.Length; nEqui++)
                    {
                        MyVariables.GP_Fitting_a[nEqui] = MyConstants.GP_Fitting_a[i, MyVariables.Library_Buildup_EBF0_EABF1, nEqui];
                        MyVariables.GP_Fitting_b[nEqui] = MyConstants.GP_Fitting_b[i, MyVariables.Library_Buildup_EBF0_EABF1, nEqui];
                        MyVariables.GP_Fitting_c[nEqui] = MyConstants.GP_Fitting_c[i, MyVariables.Library_Buildup_EBF0_EABF1, nEqui];
                        MyVariables.GP_Fitting_d[nEqui] = MyConstants.GP_Fitting_d[i, MyVariables.Library_Buildup_EBF0_EABF1, nEqui];
                        MyVariables.GP_Fitting_Xk[nEqui] = MyConstants.GP_Fitting_Xk[i, MyVariables.Library_Buildup_EBF0_EABF1, nEqui];
                    }
                }
            }
        }

        /// <summary>
        /// Compute Buildup factors per energy line (depends on fitting parameters)
        /// and depth by mean free path numbers.
        /// First for loop extracts energy line,
        /// And second for loop extracts compute buildup factor at each mfp number.
        /// </summary>
        public static void Solve_BuildupFactorsPerMFP()
        {
            for (int Equi = 0; Equi < MyConstants.Energy_Value_For_BuildupFactor.Length; Equi++)
            {
                for (int x_MFP = 0; x_MFP < MyConstants.x_MFP.Length; x_MFP++)
                {
                    // K is the shape term. Its tanh part is normalised so that it equals 0 when x
                    // is 0, because tanh(x/Xk − 2) − tanh(−2) vanishes there. If Xk is 0, the
                    // division gives infinity or NaN.
                    MyVariables.K_BuildupFactor[Equi, x_MFP] = MyVariables.GP_Fitting_c[Equi] * Math.Pow(MyConstants.x_MFP[x_MFP], MyVariables.GP_Fitting_a[Equi]) + MyVariables.GP_Fitting_d[Equi] * (Math.Tanh(MyConstants.x_MFP[x_MFP] / MyVariables.GP_Fitting_Xk[Equi] - 2) - Math.Tanh(-2)) / (1 - Math.Tanh(-2));

                    // The K ≠ 1 formula would divide 0 by 0 at K = 1, so that case uses its limit
                    // instead: B = 1 + (b − 1)·x.
                    if (MyVariables.K_BuildupFactor[Equi, x_MFP] != 1)
                    {
                        MyVariables.B_BuildupFactor[Equi, x_MFP] = 1 + (MyVariables.GP_Fitting_b[Equi] - 1) * (Math.Pow(MyVariables.K_BuildupFactor[Equi, x_MFP], MyConstants.x_MFP[x_MFP]) - 1) / (MyVariables.K_BuildupFactor[Equi, x_MFP] - 1);
                    }
                    else
                    {
                        MyVariables.B_BuildupFactor[Equi, x_MFP] = 1 + (MyVariables.GP_Fitting_b[Equi] - 1) * MyConstants.x_MFP[x_MFP];
                    }
                }
            }
        }

        /// <summary>
        /// Does log interpolation for element S values where S can be cross section atomic (isZequ = false)
        /// Or equivalent atomic number isZequ = true.
        /// </summary>
        public static double Log_Interpolation(double S_1, double S_2, double S_T, double Z_1, double Z_2)
        {
            double Z;
            // Negative compton cross section at 0.015MeV.
            if (S_1 != 0 && S_2 != 0)
            {
                // The weights run in logarithms of S. When S_T equals S_1 the result is Z_1, and
                // when S_T equals S_2 it is Z_2.
                Z = ((Z_1 * (Math.Log(S_2) - Math.Log(S_T))) + (Z_2 * (Math.Log(S_T) - Math.Log(S_1)))) / (Math.Log(S_2) - Math.Log(S_1));
            }
            else
            {
                Z = 0;
            }
            return Z;
        }
    }
}
