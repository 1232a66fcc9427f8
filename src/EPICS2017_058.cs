using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace ObriTra
{
    /// <summary>
    /// Declares no members, so instances carry no state or behaviour.
    /// </summary>
    internal partial class EPICS2017_058
    {
    }
}
