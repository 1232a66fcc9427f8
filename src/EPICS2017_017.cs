/*
 * Gives one part of this internal partial class a public parameterless constructor whose body is
 * empty.
 */
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace ObriTra
{
    internal partial class EPICS2017_017
    {
        #region Public Members
        public EPICS2017_017()
        {
        }
        #endregion //Public Members
    }
}
