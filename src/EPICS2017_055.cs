/*
 * Part of a partial class, adding only an empty public parameterless constructor.
 */
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace ObriTra
{
    internal partial class EPICS2017_055
    {
        public EPICS2017_055()
        {
        }
    }
}
