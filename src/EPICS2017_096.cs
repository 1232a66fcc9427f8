/*
 * Declares the partial class EPICS2017_096 with a public constructor that does nothing.
 */
using System.Windows.Forms;


namespace ObriTra
{
    partial class EPICS2017_096
    {
        public EPICS2017_096()
        {
        }
    }
}
