/*
 * Adds an empty public parameterless constructor to partial class EPICS2017_035.
 */
using System.Windows.Forms;


namespace ObriTra
{
    partial class EPICS2017_035
    {
        public EPICS2017_035()
        {

        }
    }
}
