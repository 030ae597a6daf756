// Stand-in for the commercial control library that src/ imports, which no registry here serves:
// a panel whose ClientArea fills it and holds what is added to it.
using System.Windows.Forms;

namespace Infragistics.Win.Misc {
    public class UltraPanel : Control {
        private readonly Panel clientArea = new Panel();

        public UltraPanel() {
            clientArea.Dock = DockStyle.Fill;
            this.Controls.Add( clientArea );
        }

        public Panel ClientArea {
            get { return clientArea; }
        }
    }
}
