/*
 * Gives this partial class a public parameterless constructor that runs no code.
 */
using System.Windows.Forms;

namespace ObriTra
{
    internal partial class EPICS2017_054
    {
        public EPICS2017_054()
        {
        }
    }
}
