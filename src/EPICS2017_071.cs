/*
 * Declares part of EPICS2017_071, giving it a public parameterless constructor whose body does
 * nothing.
 */
namespace ObriTra
{
    internal partial class EPICS2017_071
    {
        public EPICS2017_071()
        {
        }
    }
}
