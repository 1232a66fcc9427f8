/*
 * Gives the class a public parameterless constructor that runs no initialization.
 */
namespace ObriTra {
    partial class EPICS2017_065 {
        public EPICS2017_065() {
            // do nothing
        }
    }
}
