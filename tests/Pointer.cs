using System.Diagnostics;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using Xunit;

// The tests drive windows and the one pointer of the display, so they run one at a time.
[assembly: CollectionBehavior( DisableTestParallelization = true )]

namespace UltraExpandableGroupBoxResizableSample.Tests {
    /// <summary>
    /// Moves, presses and releases the display's real pointer with xdotool, pumping the window
    /// events meanwhile, as a person would use the program.
    /// </summary>
    static class Pointer {
        public static string To( Control control, int x, int y ) {
            Point screen = control.PointToScreen( new Point( x, y ) );
            return " mousemove " + screen.X + " " + screen.Y + " sleep 0.2";
        }

        public static string Drag( Control control, int x, int y, int dx, int dy ) {
            return To( control, x, y ) + " mousedown 1 sleep 0.2"
                + To( control, x + dx / 2, y + dy / 2 ) + To( control, x + dx, y + dy ) + " mouseup 1 sleep 0.2";
        }

        public static void Run( string commands ) {
            using( Process xdotool = Process.Start( new ProcessStartInfo( "xdotool", commands ) { UseShellExecute = false } ) ) {
                while( !xdotool.HasExited ) Pump();
            }
            for( int i = 0; i < 10; i++ ) Pump();
        }

        public static T Show<T>( T form ) where T : Form {
            form.Show();
            for( int i = 0; i < 30; i++ ) Pump();
            return form;
        }

        public static T Find<T>( Form form, string name ) where T : Control {
            return (T)form.Controls.Find( name, true )[0];
        }

        public static UltraExpandableGroupBoxResizable Box( Form form, int number ) {
            return Find<UltraExpandableGroupBoxResizable>( form, "ultraExpandableGroupBoxResizable" + number );
        }

        private static void Pump() {
            Application.DoEvents();
            Thread.Sleep( 10 );
        }
    }
}
