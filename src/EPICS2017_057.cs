/*
 * Declares part of a partial class whose public parameterless constructor does no work.
 */
using System.Windows.Forms;

namespace ObriTra
{
    partial class EPICS2017_057
    {
        public EPICS2017_057()
        {

        }
    }
}
