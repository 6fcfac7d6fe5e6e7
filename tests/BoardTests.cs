/*
 * Drives UCBoard's protected mouse, wheel and drag handlers, and the Trash's drop handler, through
 * the FormTest helpers, then checks the circuit, the tile list and the zoom that result.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace TuileEditor.Tests
{
    public class BoardTests : FormTest
    {
        /// <summary>
        /// Single fails unless the track holds exactly one tile, so the tests also check that a
        /// drop on an occupied hex replaces the tile there.
        /// </summary>
        private Position Placed
        {
            get { return form.circuit.Tuiles.Single(); }
        }

        /// <summary>
        /// Down and up on the same point with no move in between, so OnMouseMove never starts a
        /// drag and OnMouseUp turns the tile.
        /// </summary>
        private void Click(int row, int col)
        {
            Point p = CellCentre(row, col);
            Raise(Board, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, p.X, p.Y, 0));
            Raise(Board, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, p.X, p.Y, 0));
        }

        [Fact]
        public void A_tile_dropped_from_the_list_lands_on_the_hex_and_replaces_the_tile_there()
        {
            Drop("101a", 52, 53);
            Assert.Equal("101a", Placed.TuileId);
            Assert.Equal(52, Placed.X);
            Assert.Equal(53, Placed.Y);
            // The drop goes through Changed and MainForm.Change, which leaves the title ending in
            // an asterisk.
            Assert.EndsWith("New Track *", form.Text);

            // OnDragDrop removes the tile already on the hex before adding the new one, so Placed
            // still finds one tile.
            Drop("202b", 52, 53);
            Assert.Equal("202b", Placed.TuileId);
        }

        [Fact]
        public void A_click_turns_the_tile_one_step_of_six()
        {
            Drop("101a", 51, 52);
            Click(51, 52);
            // Each click adds one step modulo 6: after 1, five more clicks give 2, 3, 4, 5 and
            // back to 0.
            Assert.Equal(1, Placed.Orientation);
            for (int i = 0; i < 5; i++)
            {
                Click(51, 52);
            }
            Assert.Equal(0, Placed.Orientation);
        }

        [Fact]
        public void A_placed_tile_dragged_to_another_hex_moves_there()
        {
            Drop("101a", 51, 52);
            Position tile = Placed;
            // The same Position object is dropped, and OnDragDrop removes it and re-adds it with
            // the new row and column instead of making a copy.
            Drop(tile, 52, 51);
            Assert.Same(tile, Placed);
            Assert.Equal(52, tile.X);
            Assert.Equal(51, tile.Y);
        }

        [Fact]
        public void A_placed_tile_dropped_on_the_trash_leaves_the_track()
        {
            Drop("101a", 51, 52);
            // The Trash's DragDrop handler was hooked up by UCBoard.SetCircuit, and it removes the
            // Position carried in the data object.
            Raise(form.Trash, "OnDragDrop", new DragEventArgs(new DataObject(Placed), 0, 0, 0, DragDropEffects.All, DragDropEffects.Move));
            Assert.Empty(form.circuit.Tuiles);
        }

        [Fact]
        public void With_already_used_tiles_hidden_both_faces_of_a_placed_tile_leave_the_list()
        {
            Find<CheckBox>("cbAlreadyUsed").Checked = false;
            Drop("101a", 51, 52);
            // Both faces 101a and 101b leave the list; the label shows the same count of 38.
            Assert.Equal(38, Listed().Count);
            Assert.DoesNotContain("101b", Listed());
            Assert.Equal("38 tiles", Find<Label>("lblTiles").Text);
        }

        [Fact]
        public void The_wheel_zooms_in_and_out_about_the_centre_hex()
        {
            int row, col;
            // Records the track cell under the board's centre before zooming.
            HexUtil.PointToHex(Board.Width / 2, Board.Height / 2, UCBoard.HexHeight, out row, out col);
            Point centre = new Point(row + Board.deltaHexaRow, col + Board.deltaHexaCol);

            // A positive delta zooms in by one step of 50 (150 to 200), and a negative delta zooms
            // back out.
            Raise(Board, "OnMouseWheel", new MouseEventArgs(MouseButtons.None, 0, 10, 10, 120));
            Assert.Equal(200, UCBoard.HexHeight);
            Raise(Board, "OnMouseWheel", new MouseEventArgs(MouseButtons.None, 0, 10, 10, -120));
            Assert.Equal(150, UCBoard.HexHeight);

            // After zooming in and back out, the same track cell must be under the centre.
            HexUtil.PointToHex(Board.Width / 2, Board.Height / 2, UCBoard.HexHeight, out row, out col);
            Assert.Equal(centre, new Point(row + Board.deltaHexaRow, col + Board.deltaHexaCol));
        }
    }
}
