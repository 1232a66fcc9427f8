/*
 * Declares an internal partial class with a public constructor that takes no arguments and does no
 * work.
 */
namespace ObriTra
{
    internal partial class EPICS2017_047
    {
        public EPICS2017_047()
        {
        }
    }
}
