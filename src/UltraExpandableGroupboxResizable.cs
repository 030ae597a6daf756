/*
 * Extends the expandable group box so the user can drag its edges and corners to resize it.
 * GetMousePos maps a point to a border strip, testing only the edges that the Dock value leaves
 * free. OnMouseMove shows the matching sizing cursor, and OnMouseDown releases mouse capture and
 * sends a system drag-size command, so Windows performs the resize on this control or, with
 * ResizeParent, on its parent. OnResize clamps the result to MinimumSize, and the enter and leave
 * handlers put back the cursor seen on entry.
 */
using System;
using Infragistics.Win.Misc;
using System.Runtime.InteropServices;
using System.Drawing;
using System.Windows.Forms;

namespace UltraExpandableGroupBoxResizableSample {
    public class UltraExpandableGroupBoxResizable : UltraExpandableGroupBox {
        /// <summary>
        /// Minimum thickness in pixels of each grab strip; a padding side thinner than this is
        /// widened to it, so Padding.Right of 0 still gives a 4-pixel right strip.
        /// </summary>
        private const int precision = 4; //UX around the border

        #region ResizeParent

        private bool resizeParentCore = false;
        /// <summary>
        /// When true and the parent already has a handle, OnMouseDown sends the drag-size command
        /// to the parent window, so the whole container is resized instead of this box.
        /// </summary>
        public bool ResizeParent {
            get { return resizeParentCore; }
            set { resizeParentCore = value; }
        }

        #endregion

        #region Eventhandlers

        /// <summary>
        /// Builds one strip per allowed edge from the control size and padding, checks the point
        /// against each in turn and keeps the last match. Example: Dock Top, size 360x135, padding
        /// 0 widened to 4 gives the bottom strip Rectangle(4, 131, 352, 4), so (100, 133) yields
        /// Bottom while (2, 133) yields NoWhere.
        /// </summary>
        private MousePos GetMousePos( Point location ) {
            MousePos retVal = MousePos.NoWhere;
            Rectangle client;
            int paddingRightCore = (this.Padding.Right < precision) ? precision : this.Padding.Right;
            int paddingBottomCore = (this.Padding.Bottom < precision) ? precision : this.Padding.Bottom;
            int paddingLeftCore = (this.Padding.Left < precision) ? precision : this.Padding.Left;
            int paddingTopCore = (this.Padding.Top < precision) ? precision : this.Padding.Top;
            // An edge is grabbable only when the box is undocked or docked to the opposite side,
            // so Dock Left exposes just the right edge and Fill exposes none.
            if( this.Dock == DockStyle.None || this.Dock == DockStyle.Left ) {
                client = new Rectangle( this.Width - paddingRightCore, paddingTopCore, paddingRightCore, this.Height - paddingBottomCore - paddingTopCore );
                if( client.Contains( location ) ) retVal = MousePos.Right;
            }
            if( this.Dock == DockStyle.None || this.Dock == DockStyle.Top ) {
                client = new Rectangle( paddingLeftCore, this.Height - paddingBottomCore, this.Width - paddingRightCore - paddingLeftCore, paddingBottomCore );
                if( client.Contains( location ) ) retVal = MousePos.Bottom;
            }
            if( this.Dock == DockStyle.None || this.Dock == DockStyle.Right ) {
                client = new Rectangle( 0, paddingTopCore, paddingLeftCore, this.Height - paddingBottomCore - paddingTopCore );
                if( client.Contains( location ) ) retVal = MousePos.Left;
            }
            if( this.Dock == DockStyle.None || this.Dock == DockStyle.Bottom ) {
                client = new Rectangle( paddingLeftCore, 0, this.Width - paddingLeftCore - paddingRightCore, paddingTopCore );
                if( client.Contains( location ) ) retVal = MousePos.Top;
            }
            // Corners apply only to undocked boxes; the edge strips stop short of the corner
            // squares, so a point normally matches one rectangle.
            if( this.Dock == DockStyle.None ) {
                client = new Rectangle( this.Width - paddingRightCore, this.Height - paddingBottomCore, paddingRightCore, paddingBottomCore );
                if( client.Contains( location ) ) retVal = MousePos.BottomRight;
                client = new Rectangle( 0, this.Height - paddingBottomCore, paddingLeftCore, paddingBottomCore );
                if( client.Contains( location ) ) retVal = MousePos.BottomLeft;
                client = new Rectangle( this.Width - paddingRightCore, 0, paddingRightCore, paddingTopCore );
                if( client.Contains( location ) ) retVal = MousePos.TopRight;
                client = new Rectangle( 0, 0, paddingLeftCore, paddingTopCore );
                if( client.Contains( location ) ) retVal = MousePos.TopLeft;
            }
            return retVal;
        }

        /// <summary>
        /// Updates the cursor on every move; opposite edges share a cursor, as do diagonal corner
        /// pairs, and NoWhere falls back to the default arrow.
        /// </summary>
        protected override void OnMouseMove( MouseEventArgs e ) {
            base.OnMouseMove( e );
            switch( GetMousePos( e.Location ) ) {
                case MousePos.Right:
                    this.Cursor = Cursors.SizeWE;
                    break;
                case MousePos.Bottom:
                    this.Cursor = Cursors.SizeNS;
                    break;
                case MousePos.BottomRight:
                    this.Cursor = Cursors.SizeNWSE;
                    break;
                case MousePos.Left:
                    this.Cursor = Cursors.SizeWE;
                    break;
                case MousePos.BottomLeft:
                    this.Cursor = Cursors.SizeNESW;
                    break;
                case MousePos.Top:
                    this.Cursor = Cursors.SizeNS;
                    break;
                case MousePos.TopRight:
                    this.Cursor = Cursors.SizeNESW;
                    break;
                case MousePos.TopLeft:
                    this.Cursor = Cursors.SizeNWSE;
                    break;
                default:
                    this.Cursor = Cursors.Default;
                    break;
            }
        }

        /// <summary>
        /// The control's position in the parent's child list is read before the native call and
        /// reapplied afterwards, so the box keeps the same z-order index.
        /// </summary>
        protected override void OnMouseDown( MouseEventArgs e ) {
            base.OnMouseDown( e );
            int index = this.Parent.Controls.GetChildIndex(this);
            IntPtr handle = this.Handle;
            if( ResizeParent && this.Parent!=null && this.Parent.IsHandleCreated ) {
                handle = this.Parent.Handle;
            }
            int lParam = 0;
            switch( GetMousePos( e.Location ) ) {
                case MousePos.Right:
                    // Capture is released before the message is sent so that the system can take
                    // over the mouse for the size drag; lParam is passed as zero.
                    NativeCalls.ReleaseCapture();
                    NativeCalls.SendMessage( handle, NativeCalls.WM_SYSCOMMAND, NativeCalls.SC_DRAGSIZE_E, ref lParam );
                    break;
                case MousePos.Bottom:
                    NativeCalls.ReleaseCapture();
                    NativeCalls.SendMessage( handle, NativeCalls.WM_SYSCOMMAND, NativeCalls.SC_DRAGSIZE_S, ref lParam );
                    break;
                case MousePos.BottomRight:
                    NativeCalls.ReleaseCapture();
                    NativeCalls.SendMessage( handle, NativeCalls.WM_SYSCOMMAND, NativeCalls.SC_DRAGSIZE_SE, ref lParam );
                    break;
                case MousePos.Left:
                    NativeCalls.ReleaseCapture();
                    NativeCalls.SendMessage( handle, NativeCalls.WM_SYSCOMMAND, NativeCalls.SC_DRAGSIZE_W, ref lParam );
                    break;
                case MousePos.BottomLeft:
                    NativeCalls.ReleaseCapture();
                    NativeCalls.SendMessage( handle, NativeCalls.WM_SYSCOMMAND, NativeCalls.SC_DRAGSIZE_SW, ref lParam );
                    break;
                case MousePos.Top:
                    NativeCalls.ReleaseCapture();
                    NativeCalls.SendMessage( handle, NativeCalls.WM_SYSCOMMAND, NativeCalls.SC_DRAGSIZE_N, ref lParam );
                    break;
                case MousePos.TopRight:
                    NativeCalls.ReleaseCapture();
                    NativeCalls.SendMessage( handle, NativeCalls.WM_SYSCOMMAND, NativeCalls.SC_DRAGSIZE_NE, ref lParam );
                    break;
                case MousePos.TopLeft:
                    NativeCalls.ReleaseCapture();
                    NativeCalls.SendMessage( handle, NativeCalls.WM_SYSCOMMAND, NativeCalls.SC_DRAGSIZE_NW, ref lParam );
                    break;
            }
            this.Parent.Controls.SetChildIndex( this, index );
        }

        /// <summary>
        /// BeginUpdate and EndUpdate bracket the base resize and any clamp; setting Width or Height
        /// raises OnResize again, which then passes the checks. Example: a drag to width 50 with
        /// MinimumSize.Width 100 snaps back to 100.
        /// </summary>
        protected override void OnResize( EventArgs eventargs ) {
            this.BeginUpdate();
            base.OnResize( eventargs );
            if( Width < MinimumSize.Width ) Width = MinimumSize.Width;
            if( Height < MinimumSize.Height ) Height = MinimumSize.Height;
            this.EndUpdate();
        }

        /// <summary>
        /// Cursor seen at mouse entry, reapplied on leave so a sizing cursor set by OnMouseMove
        /// does not remain after the pointer exits.
        /// </summary>
        private Cursor defaultCursor;

        protected override void OnMouseEnter( EventArgs e ) {
            base.OnMouseEnter( e );
            defaultCursor = this.Cursor;
        }

        protected override void OnMouseLeave( EventArgs e ) {
            base.OnMouseLeave( e );
            this.Cursor = defaultCursor;
        }

        #endregion

        #region NativeCalls

        /// <summary>
        /// Win32 interop used by OnMouseDown: the system-command message and the directional
        /// drag-size codes passed as its wParam.
        /// </summary>
        private class NativeCalls {
            public const int WM_SYSCOMMAND = 0x112;
            public const int SC_DRAGMOVE = 0xF012;
            public const int SC_DRAGSIZE_N = 0xF003;
            public const int SC_DRAGSIZE_S = 0xF006;
            public const int SC_DRAGSIZE_E = 0xF002;
            public const int SC_DRAGSIZE_W = 0xF001;
            public const int SC_DRAGSIZE_NW = 0xF004;
            public const int SC_DRAGSIZE_NE = 0xF005;
            public const int SC_DRAGSIZE_SW = 0xF007;
            public const int SC_DRAGSIZE_SE = 0xF008;

            [DllImport( "USER32.DLL" )]
            public static extern int SendMessage( IntPtr hWnd, int msg, int wParam, ref int lParam );

            [DllImport( "user32" )]
            public static extern int ReleaseCapture();
        }

        /// <summary>
        /// Border region reported by GetMousePos; NoWhere covers the interior and any edge that the
        /// Dock value keeps fixed.
        /// </summary>
        private enum MousePos {
            NoWhere,
            Right,
            Bottom,
            BottomRight,
            Left,
            BottomLeft,
            Top,
            TopRight,
            TopLeft
        }

        #endregion
    }
}
