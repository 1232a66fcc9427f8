/*
 * Declares a partial class whose public parameterless constructor runs no code.
 */
using System.IO.Ports;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using System.Security.Cryptography;

namespace ObriTra
{
	partial class EPICS2017_049
	{
		public EPICS2017_049()
		{
		}
	}
}
