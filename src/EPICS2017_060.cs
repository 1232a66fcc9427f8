/*
 * Declares part of the internal partial class EPICS2017_060 with an empty constructor.
 */
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace ObriTra
{
    internal partial class EPICS2017_060
    {
        public EPICS2017_060()
        {
        }
    }
}
