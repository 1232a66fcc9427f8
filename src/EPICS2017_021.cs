/*
 * Gives the partial class a public parameterless constructor whose body is empty.
 */
using System.Windows.Forms;

namespace ObriTra
{
    partial class EPICS2017_021
    {
        public EPICS2017_021()
        {

        }

    }
}
