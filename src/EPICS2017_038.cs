using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using System.Dynamic;

namespace ObriTra
{
    internal partial class EPICS2017_038
    {
    }
}
