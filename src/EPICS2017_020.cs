/*
 * Gives the partial class EPICS2017_020 a public parameterless constructor.
 */
using System.IO.Ports;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace ObriTra
{
    partial class EPICS2017_020
    {
        /// <summary>
        /// The body is empty, so constructing sets no state here.
        /// </summary>
        public EPICS2017_020()
        {
        }
    }
}
