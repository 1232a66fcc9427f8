/*
 * Declares one part of a partial class, with an empty public parameterless constructor.
 */
namespace ObriTra
{
    internal partial class EPICS2017_029
    {
        public EPICS2017_029()
        {
        }
    }
}
