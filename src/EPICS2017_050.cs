/*
 * Declares part of an internal partial class with an empty parameterless constructor.
 */
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace ObriTra
{
    internal partial class EPICS2017_050
    {
        public EPICS2017_050()
        {
            
        }

    }
}
