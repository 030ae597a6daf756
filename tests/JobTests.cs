/*
 * Opens the sample form or a bare form, moves and presses the display's real pointer through
 * Pointer's xdotool command strings, and checks the layout, cursor and size of the resizable group
 * boxes after each step. Pointer.Show and Pointer.Run pump window events until xdotool exits, so a
 * box has handled the moves before a test reads Cursor or Size. Pointer.To turns box-relative
 * points into screen points when the string is built, so each command string reflects the layout
 * left by the previous run.
 */
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using Xunit;

namespace UltraExpandableGroupBoxResizableSample.Tests {
    public class StartTests {
        [Fact]
        public void Form1_ShowsFourPanelsInAGrid_EachBoxDockedToItsSideAroundItsInnerPanel() {
            using( Form1 form = Pointer.Show( new Form1() ) ) {
                UltraPanel[] panels = new UltraPanel[4];
                // Panels are named ultraPanel1 to ultraPanel4, so index i holds panel i + 1.
                for( int i = 0; i < 4; i++ ) panels[i] = Pointer.Find<UltraPanel>( form, "ultraPanel" + (i + 1) );
                // Panels 1 and 2 form the top row and 1 and 3 the left column, and the last assert
                // keeps the cells apart rather than touching.
                Assert.Equal( panels[0].Top, panels[1].Top );
                Assert.Equal( panels[2].Top, panels[3].Top );
                Assert.Equal( panels[0].Left, panels[2].Left );
                Assert.Equal( panels[1].Left, panels[3].Left );
                Assert.True( panels[0].Right < panels[1].Left && panels[0].Bottom < panels[2].Top );

                // Maps panel index to box number: panel 1 holds box 1, panel 2 box 3, panel 3 box
                // 2, panel 4 box 4, matching the docks below and the box numbers HoverTests uses
                // for top, bottom, left and right.
                int[] boxOfPanel = { 1, 3, 2, 4 };
                DockStyle[] docks = { DockStyle.Top, DockStyle.Left, DockStyle.Bottom, DockStyle.Right };
                for( int i = 0; i < 4; i++ ) {
                    UltraExpandableGroupBoxResizable box = Pointer.Box( form, boxOfPanel[i] );
                    Control inner = Pointer.Find<UltraExpandableGroupBoxPanel>( form, "ultraExpandableGroupBoxPanel" + boxOfPanel[i] );
                    Size area = panels[i].ClientArea.ClientSize;
                    Assert.Same( panels[i].ClientArea, box.Parent );
                    // ClientArea is Fill-docked in the panel, so its client size must equal the
                    // panel's.
                    Assert.Equal( area, panels[i].ClientSize );
                    Assert.Equal( docks[i], box.Dock );
                    // For a Bottom box 80 high in a 300 by 200 area this gives (0, 120, 300, 80);
                    // Left and Right keep the box width and take the full area height.
                    Rectangle docked = box.Dock == DockStyle.Top ? new Rectangle( 0, 0, area.Width, box.Height )
                        : box.Dock == DockStyle.Bottom ? new Rectangle( 0, area.Height - box.Height, area.Width, box.Height )
                        : box.Dock == DockStyle.Left ? new Rectangle( 0, 0, box.Width, area.Height )
                        : new Rectangle( area.Width - box.Width, 0, box.Width, area.Height );
                    Assert.Equal( docked, box.Bounds );
                    // A 3 px border, and a 19 px header band along the top or, for RightTop and
                    // RightBottom, along the right edge.
                    Rectangle inside = box.HeaderPosition == GroupBoxHeaderPosition.Default
                        ? new Rectangle( 3, 19, box.Width - 6, box.Height - 22 )
                        : new Rectangle( 3, 3, box.Width - 22, box.Height - 6 );
                    // A 200 by 100 box with a top header expects (3, 19, 194, 81); with a right
                    // header it expects (3, 3, 178, 94).
                    Assert.Equal( inside, inner.Bounds );
                }
                // Box 3 is docked Left, so its header band lies along its free right edge.
                Assert.Equal( GroupBoxHeaderPosition.RightBottom, Pointer.Box( form, 3 ).HeaderPosition );
            }
        }
    }

    public class HoverTests {
        [Fact]
        public void FreeEdgeBand_ShowsResizeCursor_OtherEdgesDefault_LeavingRestoresEntryCursor() {
            using( Form1 form = Pointer.Show( new Form1() ) ) {
                UltraExpandableGroupBoxResizable top = Pointer.Box( form, 1 );
                UltraExpandableGroupBoxResizable bottom = Pointer.Box( form, 2 );
                UltraExpandableGroupBoxResizable left = Pointer.Box( form, 3 );
                UltraExpandableGroupBoxResizable right = Pointer.Box( form, 4 );

                // Two pixels above the bottom edge, the one edge of a Top-docked box not held by
                // its dock.
                Pointer.Run( Pointer.To( top, top.Width / 2, top.Height - 2 ) );
                Assert.Equal( Cursors.SizeNS, top.Cursor );
                // The right edge of a Top-docked box is fixed by the dock, so no resize cursor
                // shows there.
                Pointer.Run( Pointer.To( top, top.Width - 2, top.Height / 2 ) );
                Assert.Equal( Cursors.Default, top.Cursor );

                Pointer.Run( Pointer.To( bottom, bottom.Width / 2, 1 ) );
                Assert.Equal( Cursors.SizeNS, bottom.Cursor );
                Pointer.Run( Pointer.To( left, left.Width - 2, left.Height / 2 ) );
                Assert.Equal( Cursors.SizeWE, left.Cursor );

                // Set before entering, so the final assert shows the box restores the cursor it
                // had on entry, not Default.
                right.Cursor = Cursors.Hand;
                Pointer.Run( Pointer.To( right, 1, right.Height / 2 ) );
                Assert.Equal( Cursors.SizeWE, right.Cursor );
                // x = -20 is left of the box, so the pointer has left it.
                Pointer.Run( Pointer.To( right, -20, right.Height / 2 ) );
                Assert.Equal( Cursors.Hand, right.Cursor );
            }
        }

        [Fact]
        public void DockNone_AllEdgesAndCornersAreActive() {
            using( Form form = new Form() ) {
                UltraExpandableGroupBoxResizable box = new UltraExpandableGroupBoxResizable();
                box.Bounds = new Rectangle( 40, 40, 200, 150 );
                form.ClientSize = new Size( 300, 250 );
                form.Controls.Add( box );
                Pointer.Show( form );
                // With Dock None every edge is free, so each corner shows a diagonal cursor and
                // each side a straight one.
                Pointer.Run( Pointer.To( box, 1, 1 ) );
                Assert.Equal( Cursors.SizeNWSE, box.Cursor );
                Pointer.Run( Pointer.To( box, box.Width - 2, 1 ) );
                Assert.Equal( Cursors.SizeNESW, box.Cursor );
                Pointer.Run( Pointer.To( box, 1, box.Height - 2 ) );
                Assert.Equal( Cursors.SizeNESW, box.Cursor );
                Pointer.Run( Pointer.To( box, box.Width - 2, box.Height - 2 ) );
                Assert.Equal( Cursors.SizeNWSE, box.Cursor );
                Pointer.Run( Pointer.To( box, 1, box.Height / 2 ) );
                Assert.Equal( Cursors.SizeWE, box.Cursor );
                Pointer.Run( Pointer.To( box, box.Width / 2, 1 ) );
                Assert.Equal( Cursors.SizeNS, box.Cursor );
            }
        }
    }

    public class DragTests {
        [Fact]
        public void DraggingFreeEdge_MovesItByThePointersTravel_PressElsewhereDoesNothing() {
            using( Form1 form = Pointer.Show( new Form1() ) ) {
                UltraExpandableGroupBoxResizable top = Pointer.Box( form, 1 );
                UltraExpandableGroupBoxResizable right = Pointer.Box( form, 4 );
                Size topSize = top.Size;
                // Drag moves through the halfway point before the end, so the box sees at least
                // one move while pressed.
                Pointer.Run( Pointer.Drag( top, top.Width / 2, top.Height - 2, 0, 60 ) );
                Assert.Equal( new Size( topSize.Width, topSize.Height + 60 ), top.Size );

                int rightWidth = right.Width;
                // Dragging the free left edge 40 px leftwards grows the width by 40 while the
                // right edge stays at the parent's client width.
                Pointer.Run( Pointer.Drag( right, 1, right.Height / 2, -40, 0 ) );
                Assert.Equal( rightWidth + 40, right.Width );
                Assert.Equal( DockStyle.Right, right.Dock );
                Assert.Equal( right.Parent.ClientSize.Width, right.Right );

                // y = 8 is inside the box but away from its free bottom edge, so the press must
                // not resize and the size stays at the earlier +60.
                Pointer.Run( Pointer.Drag( top, top.Width / 2, 8, 0, 40 ) );
                Assert.Equal( new Size( topSize.Width, topSize.Height + 60 ), top.Size );
            }
        }

        [Fact]
        public void ResizeParent_ResizesTheParentAndKeepsTheChildIndex() {
            using( Form form = new Form() ) {
                Panel host = new Panel();
                host.Bounds = new Rectangle( 20, 20, 300, 220 );
                UltraExpandableGroupBoxResizable box = new UltraExpandableGroupBoxResizable();
                box.Dock = DockStyle.Top;
                box.Height = 100;
                box.ResizeParent = true;
                UltraExpandableGroupBoxResizable sibling = new UltraExpandableGroupBoxResizable();
                sibling.Dock = DockStyle.Top;
                // Box is added before its sibling; recording its child index before the drag lets
                // the test show the drag does not reorder the docking.
                host.Controls.Add( box );
                host.Controls.Add( sibling );
                form.ClientSize = new Size( 400, 360 );
                form.Controls.Add( host );
                Pointer.Show( form );
                int index = host.Controls.GetChildIndex( box );
                Pointer.Run( Pointer.Drag( box, box.Width / 2, box.Height - 2, 0, 50 ) );
                // With ResizeParent the 50 px drag grows the host from 220 to 270 high, while the
                // box keeps its 100 px height.
                Assert.Equal( new Size( 300, 270 ), host.Size );
                Assert.Equal( 100, box.Height );
                Assert.Equal( index, host.Controls.GetChildIndex( box ) );
            }
        }

        [Fact]
        public void DragPastMinimumSize_LeavesTheBoxAtItsMinimumSize() {
            using( Form form = new Form() ) {
                UltraExpandableGroupBoxResizable box = new UltraExpandableGroupBoxResizable();
                box.Bounds = new Rectangle( 20, 20, 200, 150 );
                box.MinimumSize = new Size( 120, 100 );
                form.ClientSize = new Size( 300, 250 );
                form.Controls.Add( box );
                Pointer.Show( form );
                // Dragging the bottom-right corner by (-150, -120) would give 50 by 30; the assert
                // expects MinimumSize, 120 by 100, to hold.
                Pointer.Run( Pointer.Drag( box, box.Width - 2, box.Height - 2, -150, -120 ) );
                Assert.Equal( new Size( 120, 100 ), box.Size );
            }
        }
    }
}
