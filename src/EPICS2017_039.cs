/*
 * Gives this partial class a public constructor whose body runs no statements.
 */
namespace ObriTra
{
    partial class EPICS2017_039
    {
        public EPICS2017_039()
        {
        }
    }
}
