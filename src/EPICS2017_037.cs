/*
 * Adds an empty public parameterless constructor to this partial class.
 */
namespace ObriTra
{
    partial class EPICS2017_037
    {
        /// <summary>
        /// Runs no code beyond any field initializers the class declares.
        /// </summary>
        public EPICS2017_037()
        {

        }
    }
}
