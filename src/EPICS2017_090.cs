/*
 * Declares one part of an internal partial class whose parameterless constructor has an empty
 * body.
 */
using System.Windows.Forms;

namespace ObriTra
{
    internal partial class EPICS2017_090
    {
       
        public EPICS2017_090()
        {
        }
    }
}
