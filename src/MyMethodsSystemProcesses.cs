using System.Collections.Generic;

namespace ObriTra
{
    /// <summary>
    /// General list operations used by the calculations.
    /// </summary>
    internal class MyMethodsSystemProcesses
    {
        /// <summary>
        /// Returns the element-wise sum of two lists of equal length.
        /// </summary>
        public static List<double> AddListSubToMain(List<double> listMain, List<double> listSub)
        {
            List<double> listSum = new List<double>(listMain.Count);
            for (int i = 0; i < listMain.Count; i++)
            {
                listSum.Add(listMain[i] + listSub[i]);
            }
            return listSum;
        }
    }
}
