using System.IO.Ports;
using System.Timers;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

using static ObriTra.EPICS2017_092;

namespace ObriTra
{
    internal partial class EPICS2017_092
    {
    }
}
