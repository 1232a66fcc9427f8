/*
 * Gives this partial class a public parameterless constructor whose body does nothing.
 */
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace ObriTra
{
    partial class EPICS2017_026
    {
        public EPICS2017_026 ()
        {
        }
    }
}
