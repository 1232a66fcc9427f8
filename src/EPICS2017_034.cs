using System.Windows.Forms;

using System.Windows.Forms.DataVisualization.Charting;



namespace ObriTra

{
    internal partial class EPICS2017_034

    {

    }

}
