/*
 * Declares only fields: a private path string and seven public doubles, with no methods in this
 * class that set or read them.
 */
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

using HERBIE;

namespace ObriTra
{
    /// <summary>
    /// Class to calculate the Anodekapazität
    /// </summary>
    class TXS_Capacity
    {
        #region --- private properties ---

        private string DataPath;

        /// <summary>
        /// Each public double starts at 0.0 until code outside the class assigns it.
        /// </summary>
        public double Mu1;
        public double Mu2;
        public double Mu3;

        public double RefMu4;

        public double IntervalMu4;

        public double IntervalMu;

        public double EffMu;

        #endregion
    }
}
