// Stand-in for the commercial control library that src/ imports, which no registry here serves:
// the inner panel of an UltraExpandableGroupBox.
using System.Windows.Forms;

namespace Infragistics.Win.Misc {
    public class UltraExpandableGroupBoxPanel : Panel {
    }
}
