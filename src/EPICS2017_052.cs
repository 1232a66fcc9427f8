using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using System.Security.Cryptography;

namespace ObriTra
{
    internal partial class EPICS2017_052
    {
    }
}
