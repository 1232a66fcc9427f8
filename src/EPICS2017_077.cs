/*
 * Declares a partial internal class whose public parameterless constructor performs no
 * initialization.
 */
using System.Windows.Forms;

namespace ObriTra
{
    internal partial class EPICS2017_077
    {


        public EPICS2017_077()
        {
        }
    }
}
