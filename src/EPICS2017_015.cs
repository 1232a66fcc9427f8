/*
 * Declares an internal partial class with a public constructor that runs no code.
 */
using System.Drawing.Imaging;
using System.Windows.Forms;

using System.Windows.Forms.DataVisualization.Charting;
using System.Resources;
namespace ObriTra
{
    internal partial class EPICS2017_015
    {
        public EPICS2017_015() { }
    }
}
