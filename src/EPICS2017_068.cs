namespace ObriTra {

  internal partial class EPICS2017_068 {

    /// <summary>
    /// Parameterless constructor sets no state; the partial class has no fields to initialize here.
    /// </summary>
    public EPICS2017_068() {
    }

  } // end class

} // end namespace
