// Stand-in for the USER32 calls of src/UltraExpandableGroupboxResizable.cs, which Linux lacks.
// libuser32stub.so (user32stub.c) exports SendMessage and ReleaseCapture and hands each call on
// to this class; src/App.config maps user32 to that library on systems other than Windows.
using System;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

namespace Stubs {
    public static class User32 {
        private const int WM_SYSCOMMAND = 0x112;
        private const int SC_SIZE = 0xF000;

        /// <summary>
        /// Releases the mouse capture from whichever control of the open forms holds it.
        /// </summary>
        public static int ReleaseCapture() {
            foreach( Form form in Application.OpenForms ) Release( form );
            return 1;
        }

        private static void Release( Control control ) {
            if( control.Capture ) control.Capture = false;
            foreach( Control child in control.Controls ) Release( child );
        }

        /// <summary>
        /// The sizing loop of WM_SYSCOMMAND with an SC_DRAGSIZE code: until the left button is
        /// released, moves the edge or corner that the code's low four bits name (1 left, 2 right,
        /// 3 top, 4 top-left, 5 top-right, 6 bottom, 7 bottom-left, 8 bottom-right) by the
        /// pointer's travel since the call. Any other message returns 0 at once.
        /// </summary>
        public static int SendMessage( IntPtr hWnd, int msg, int wParam ) {
            int edge = wParam & 0xF;
            Control control = Control.FromHandle( hWnd );
            if( msg != WM_SYSCOMMAND || (wParam & 0xFFF0) != SC_SIZE || edge < 1 || edge > 8 || control == null ) return 0;
            bool left = edge == 1 || edge == 4 || edge == 7;
            bool right = edge == 2 || edge == 5 || edge == 8;
            bool top = edge >= 3 && edge <= 5;
            bool bottom = edge >= 6;
            Point start = Control.MousePosition;
            Rectangle bounds = control.Bounds;
            while( (Control.MouseButtons & MouseButtons.Left) != 0 ) {
                Application.DoEvents();
                int dx = Control.MousePosition.X - start.X;
                int dy = Control.MousePosition.Y - start.Y;
                control.SetBounds( bounds.X + (left ? dx : 0), bounds.Y + (top ? dy : 0),
                    bounds.Width + (right ? dx : 0) - (left ? dx : 0), bounds.Height + (bottom ? dy : 0) - (top ? dy : 0) );
                Thread.Sleep( 10 );
            }
            return 0;
        }
    }
}
