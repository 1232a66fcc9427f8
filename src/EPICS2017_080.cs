using System.Windows.Forms;
using System.Net.Sockets;
using System.Security.Permissions;

namespace ObriTra
{
    internal partial class EPICS2017_080
    {
    }
}
