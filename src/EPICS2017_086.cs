/*
 * Declares an internal partial class with an empty public constructor.
 */
namespace ObriTra {
    internal partial class EPICS2017_086 {
        public EPICS2017_086() {
        }
    }
}
