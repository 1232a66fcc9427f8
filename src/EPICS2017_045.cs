/*
 * Declares part of a partial class with a public constructor that runs no code.
 */
namespace ObriTra {
    using System.Windows.Forms;

    internal partial class EPICS2017_045 {
        public EPICS2017_045() {
        }
    }
}
