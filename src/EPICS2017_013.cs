using System.Runtime.CompilerServices;
using System.CodeDom.Compiler;
using System.Windows.Forms;

namespace ObriTra
{
	internal partial class EPICS2017_013
	{
		public EPICS2017_013()
		{
		}
	}
}
