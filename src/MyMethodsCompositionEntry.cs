/*
 * Reads an optional density, confirms it in a message box and moves the form on to its calculation
 * step. A separate method flags whether the parsed atom fractions in MyVariables.Entry come from
 * one element alone.
 */
using System;
using System.Windows.Forms;

namespace ObriTra
{
    class MyMethodsCompositionEntry
    {

        public static void CompositionEntry_CompoundsAndMixtures(string textBoxEntry)
        {
            // read the density; an empty entry gives zero
            MyVariables.Density = Convert.ToDouble("0" + textBoxEntry);

            if (MyVariables.Density != 0)
            {
                MessageBox.Show("Entry successful.");
            }
            else
            {
                MessageBox.Show("Entry successful (no density)."
                     + "\n\n\nDisabled items:"
                      + "\n   Linear attenuation coefficient"
                       + "\n   Mean free path"
                        + "\n   Half-value layer");
            }

            MyControlsChangeable.Step2_ProceedToCalculate();
        }

        public static void CompositionEntry_CheckIfOnlyAnElement()
        {
            // Find out if only an element is entered.
            MyVariables.isEntryAnElementOnly = false;
            for (int i = 0; i < MyVariables.Entry.Length; i++)
            {
                // Exact equality works because normalizing a lone element divides it by itself,
                // giving 1.0. Index i maps to Z = i + 1.
                if (MyVariables.Entry[i] == 1.0)
                {
                    MyVariables.isEntryAnElementOnly = true;
                    MyVariables.isEntryAnElementOnly_WhatZi = i + 1;  // shift 0 index to one index for Z
                }
            }
        }
    }
}
