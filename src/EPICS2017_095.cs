using System.Windows.Forms;

namespace ObriTra
  {
  internal partial class EPICS2017_095 {
 }
}
