/*
 * Part of an internal partial class with an empty parameterless constructor.
 */
using System.Windows.Forms;

namespace ObriTra
{
    internal partial class EPICS2017_066
    {
        public EPICS2017_066()
        {
        }
    }
}
