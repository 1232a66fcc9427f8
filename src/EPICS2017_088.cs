/*
 * Declares an internal partial class whose public parameterless constructor does nothing.
 */
using System.Windows.Forms;

namespace ObriTra
{
    internal partial class EPICS2017_088
    {
        public EPICS2017_088()
        {
        }
    }

}
