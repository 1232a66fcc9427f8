/*
 * Declares part of the internal partial class EPICS2017_074, supplying only a public parameterless
 * constructor with an empty body.
 */
using Microsoft.Win32;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using System.Collections.Concurrent;
using System.IO.Compression;
using System.Security.Cryptography;
using System.Runtime.CompilerServices;

namespace ObriTra
{
    internal partial class EPICS2017_074
    {
        /// <summary>
        /// The class is internal, so only code in the same assembly can call this constructor,
        /// despite its public modifier.
        /// </summary>
        public EPICS2017_074()
        {
        }
    }
}
