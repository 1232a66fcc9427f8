/*
 * Gives the partial class EPICS2017_041 a public parameterless constructor.
 */
using System.CodeDom.Compiler;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace ObriTra
{
    partial class EPICS2017_041
    {
        /// <summary>
        /// Its body is empty, so construction only runs field initializers.
        /// </summary>
        public EPICS2017_041()
        {
        }
    }
}
