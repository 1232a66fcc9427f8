/*
 * Supplies one part of a partial class with an empty parameterless constructor.
 */
using System.Windows.Forms;

namespace ObriTra
{
    partial class EPICS2017_027
    {
        public EPICS2017_027()
        {



        }
    }




}
