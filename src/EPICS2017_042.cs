/*
 * Gives the partial class a public parameterless constructor whose body does nothing.
 */
namespace ObriTra
{
    internal partial class EPICS2017_042
    {
        public EPICS2017_042()
        {
        }
    }
}
