// Stand-in for the commercial control library that src/ imports, which no registry here serves:
// a group box with a border and a header band that holds its caption on the side HeaderPosition
// names. Its display rectangle leaves band and border out, so a Fill-docked child sits inside.
// Nothing calls expanding or collapsing, so neither is written.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.Misc {
    public class UltraExpandableGroupBox : Control, ISupportInitialize {
        private const int border = 3;
        private const int header = 19;
        private GroupBoxHeaderPosition headerPosition = GroupBoxHeaderPosition.Default;
        private int updateCount = 0;

        public UltraExpandableGroupBox() {
            SetStyle( ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint, true );
        }

        public Size ExpandedSize { get; set; }

        public GroupBoxHeaderPosition HeaderPosition {
            get { return headerPosition; }
            set {
                headerPosition = value;
                PerformLayout();
                Invalidate();
            }
        }

        public void BeginInit() {
        }

        public void EndInit() {
        }

        /// <summary>
        /// Holds painting until the matching EndUpdate; the last one repaints.
        /// </summary>
        public void BeginUpdate() {
            updateCount++;
        }

        public void EndUpdate() {
            if( updateCount > 0 && --updateCount == 0 ) Invalidate();
        }

        private bool HeaderOnRight {
            get { return headerPosition != GroupBoxHeaderPosition.Default; }
        }

        public override Rectangle DisplayRectangle {
            get {
                if( HeaderOnRight ) return new Rectangle( border, border, Math.Max( 0, Width - border - header ), Math.Max( 0, Height - 2 * border ) );
                return new Rectangle( border, header, Math.Max( 0, Width - 2 * border ), Math.Max( 0, Height - header - border ) );
            }
        }

        protected override void OnPaint( PaintEventArgs e ) {
            base.OnPaint( e );
            if( updateCount > 0 ) return;
            Rectangle band = HeaderOnRight ? new Rectangle( Width - header, border, header - border, Height - 2 * border ) : new Rectangle( border, 0, Width - 2 * border, header );
            ControlPaint.DrawBorder( e.Graphics, ClientRectangle, SystemColors.ControlDark, ButtonBorderStyle.Solid );
            using( StringFormat format = new StringFormat() ) {
                format.LineAlignment = StringAlignment.Center;
                if( HeaderOnRight ) {
                    // The caption reads downwards along the band.
                    e.Graphics.TranslateTransform( band.Right, band.Top );
                    e.Graphics.RotateTransform( 90 );
                    band = new Rectangle( 0, 0, band.Height, band.Width );
                    format.Alignment = (headerPosition == GroupBoxHeaderPosition.RightBottom) ? StringAlignment.Far : StringAlignment.Near;
                }
                e.Graphics.DrawString( this.Text, this.Font, SystemBrushes.ControlText, band, format );
            }
        }
    }
}
