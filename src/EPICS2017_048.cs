/*
 * Declares part of the internal partial class EPICS2017_048, whose only member here is an empty
 * constructor.
 */
using System.Windows.Forms;
using System.Data.SqlTypes;
using System.Security.Cryptography;
using System.Drawing.Text;
using Microsoft.Win32.SafeHandles;
using System.Security.Policy;
using System.Media;



namespace ObriTra
{
    internal partial class EPICS2017_048
    {
        /// <summary>
        /// Takes no arguments and runs no statements, so creating an instance sets no state.
        /// </summary>
        public EPICS2017_048()
        {
            
        }
    }
}
