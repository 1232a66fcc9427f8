/*
 * Declares part of a partial class; the only member here is a parameterless constructor with an
 * empty body.
 */
using System.Windows;
using System.Windows.Forms;

using Microsoft.VisualBasic;




using System.Data.SqlClient;



using System.Windows.Forms.DataVisualization.Charting;


using System.Windows.Forms.VisualStyles;

namespace ObriTra
{  
    partial class EPICS2017_036
    {

			public EPICS2017_036()
			{
			}
			}

}
