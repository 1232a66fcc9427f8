using System.IO.Ports;
using System.Windows.Forms;

namespace ObriTra
{
    internal partial class EPICS2017_079
    {
    }
}
