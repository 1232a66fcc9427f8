using System;
using System.Linq;
using System.Text.RegularExpressions;

namespace ObriTra
{
    class MyMethodsChemicalParse
    {
        /// <summary>
        /// Collapses runs of two or more spaces before splitting. A single leading or trailing
        /// space still produces an empty first or last element, and tabs are not treated as
        /// separators.
        /// </summary>
        public static string[] LineEntryChop(string singleEntryFnc)
        {
            // this function first removes erroneous spaces (i.e. replace multiple spaces with single spaces)
            // then it splits the entire string into substrings, which are saved as an array.

            // example string input will be "H2O 1.00000   71.235   104.2 18.02                7"
            // example array output will be [H2O][1.00000][71.235][104.2][18.02][7]

            RegexOptions options = RegexOptions.None;  // no special regex options
            Regex regex = new Regex("[ ]{2,}", options);  // multiple spaces, identified as a 'group'
            singleEntryFnc = regex.Replace(singleEntryFnc, " ");  // replace all 'groups' with a single entry
            return singleEntryFnc.Split(' ');
        }
        /// <summary>
        /// Adds chemicalWt times the normalised element weight fractions of one formula into
        /// EntryWt. EntryWt is not cleared here, so callers must clear it before the first line.
        /// Example: H2O with weight 1 adds about 0.112 at H and 0.888 at O.
        /// </summary>
        public static void CompoundChopper(string chemicalFormula, double chemicalWt)
        {
            // this procedure sums the atoms of each element, from an input "chop" of the chemical compound
            // input:  such as H2O.  this can be a mixture with the weight value, i.e. 18.02
            //    allows for numbers >9, i.e. C10H12
            //    NOTE:   parentheses are not allowed
            // output:   individual compounds are saved to the 'EntryTemporary' then added to total 'EntryWt' (needs to be
            //    normalized and is in wt%, NOT atom combination out of 1.0)

            Array.Clear(MyVariables.EntryTemporary, 0, MyVariables.EntryTemporary.Length);  // clear single entry array

            string pattern = @"([A-Z][a-z]*)([0-9]*)";  // break up chemical formula into groups of [elements][counts]

            // Anchors the whole string, so spaces, parentheses, lowercase starts or other stray
            // characters are rejected before any count is added.
            string pattern2 = @"^(" + pattern + @")+$";  // determines a valid chemical formula that matches the regular expression
            if (!Regex.IsMatch(chemicalFormula, pattern2))
            {
                throw new FormatException("Input string was in an incorrect format.");  // validate entry is a valid chemical formula
            }

            foreach (Match match in Regex.Matches(chemicalFormula, pattern)) // for each chemical compound in the entry
            {
                string name = match.Groups[1].Value;  // name of Zi = first group value
                long num = match.Groups[2].Value != "" ? long.Parse(match.Groups[2].Value) : 1;  // atom count
                // A symbol with the right shape but absent from Z_symbol gives -1, and indexing
                // with it throws IndexOutOfRangeException.
                int result = Array.FindIndex(MyConstants.Z_symbol, s => s.Equals(name));   // match Zi value to 'chemical symbol' group, get index
                MyVariables.EntryTemporary[result] += num;  // add atom count to correct index, replacing old value with added value
            }

            // Convert
            // the entry values -----> to relative weights; normalize; thus the relative weight values sum = 1 (not the atom)

            MyVariables.EntryTemporary = ArrayToWt(MyVariables.EntryTemporary);  // convert number of compound atoms into weight
            // Normalising before scaling makes chemicalWt the share of this compound, independent
            // of the formula's molar mass. An all-zero array would divide by zero here and give
            // NaN.
            MyVariables.EntryTemporary = ArrayNormalize(MyVariables.EntryTemporary);  // normalize the wt array

            for (int kk = 0; kk < MyVariables.EntryTemporary.Length; kk++)
            {
                MyVariables.EntryTemporary[kk] = MyVariables.EntryTemporary[kk] * chemicalWt;  // multiply each Zi value by the compound wt %
                MyVariables.EntryWt[kk] = MyVariables.EntryWt[kk] + MyVariables.EntryTemporary[kk];  // add the Zi % value to the full entry total
            }
        }

        /// <summary>
        /// Returns a new array summing to 1. An empty or all-zero input gives NaN for every entry.
        /// </summary>
        public static double[] ArrayNormalize(double[] arrayInput)
        {
            double[] ArrayOutput = new double[arrayInput.Length];  // output array
            double ArraySum = arrayInput.Sum();  // get the sum of all entries

            for (int i = 0; i < arrayInput.Length; i++)
            {
                ArrayOutput[i] = arrayInput[i] / ArraySum;  // replace with the normalized value
            }
            return ArrayOutput;
        }

        public static double[] ArrayToWt(double[] arrayInput)
        {
            double[] ArrayOutput = new double[arrayInput.Length];  // output array

            for (int i = 0; i < ArrayOutput.Length; i++)
            {
                ArrayOutput[i] = arrayInput[i] * MyConstants.Ai[i];  // replace with compound weight
            }
            return ArrayOutput;
        }

        public static double[] ArrayToAtom(double[] arrayInput)
        {
            double[] ArrayOutput = new double[arrayInput.Length];  // output array

            for (int i = 0; i < arrayInput.Length; i++)
            {
                ArrayOutput[i] = arrayInput[i] / MyConstants.Ai[i];  // replace with atom value from an original weight
            }
            return ArrayOutput;
        }


        /// <summary>
        /// Each line needs a formula and a weight separated by spaces. A line with only one column
        /// throws IndexOutOfRangeException at indivLine[1]. The line number and text are kept so
        /// the caller's catch can report which line failed.
        /// </summary>
        public static void TextboxMixtureParse(string[] allLines)
        {

            // Clear arrays from earlier trials
            Array.Clear(MyVariables.Entry, 0, MyVariables.Entry.Length);  // clear previous Entry values
            Array.Clear(MyVariables.EntryWt, 0, MyVariables.EntryWt.Length);  // clear previous EntryWt values, because "+ " is being used when adding entries

            MyVariables.error_MixtureEntryLineNumber = 0;  //reset error monitoring of line entries

            for (int i = 0; i < allLines.Length; i++)  // do for each line entered
            {
                MyVariables.error_MixtureEntryLineNumber++;  //increment for error monitoring
                MyVariables.error_MixtureEntryLineName = allLines[i];  // for error monitoring, store for the next 'catch'

                string[] indivLine = LineEntryChop(allLines[i]);  // separate columns (name, weight) for the read line
                double wtPercent;  // weight value of this line entry

                wtPercent = Convert.ToDouble(indivLine[1]);  // convert single string into a double
                if (wtPercent < 0)
                {  // if the Wt is less than zero, throw error so the new button can be re-enabled
                    throw new System.Exception();
                }

                CompoundChopper(indivLine[0], wtPercent);  // process this line entry

                // at this point, this procedure returns MyVariables.EntryWt, in weight of a single or mix of compound/elements
            }

            MyVariables.EntryWt = ArrayNormalize(MyVariables.EntryWt);  // normalize the wt array
            // Dividing the weight fractions by atomic mass gives relative atom counts, which are
            // then normalised to atom fractions summing to 1.
            MyVariables.Entry = ArrayToAtom(MyVariables.EntryWt);  // this computed from value that is already normalized, so is "Atom"
            MyVariables.Entry = ArrayNormalize(MyVariables.Entry);  // normalize the atom array

        }

        /// <summary>
        /// Same as a one-line mixture with weight 1. Weights are normalised, then converted back to
        /// atom fractions.
        /// </summary>
        public static void TextboxCompoundParse(string singleLine)
        {

            // Clear arrays from earlier trials
            Array.Clear(MyVariables.Entry, 0, MyVariables.Entry.Length);  // clear previous Entry
            Array.Clear(MyVariables.EntryWt, 0, MyVariables.EntryWt.Length);  // clear previous EntryWt

            CompoundChopper(singleLine, 1);  // process this line entry, a single compound gets a weight of 1

            MyVariables.EntryWt = ArrayNormalize(MyVariables.EntryWt);  // normalize the wt array
            MyVariables.Entry = ArrayToAtom(MyVariables.EntryWt);  // this computed from value that is already normalized, so is "Atom"
            MyVariables.Entry = ArrayNormalize(MyVariables.Entry);  // normalize the atom array
        }
    }
}
