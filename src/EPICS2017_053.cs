/*
 * Declares part of a partial class with an empty parameterless constructor.
 */
namespace ObriTra
{
    internal partial class EPICS2017_053
    {
        #region Constructor and destructor

        public EPICS2017_053()
        {
        }

        #endregion Constructor and destructor
    }
}
