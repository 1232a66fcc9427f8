/*
 * Part of an internal partial class; its public parameterless constructor does nothing.
 */
using System.Windows.Forms;

namespace ObriTra
{
    internal partial class EPICS2017_016
    {
        public EPICS2017_016()
        {
        }
    }
}
