using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using System.Dynamic;

namespace ObriTra
{
    internal partial class ELDERIA2017_038
    {
    }
}
