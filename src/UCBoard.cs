using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;

namespace TuileEditor
{
    /// <summary>
    /// The track on the flat-topped hex grid of HexUtil: screen cell (r, c) shows track cell
    /// (r + deltaHexaRow, c + deltaHexaCol). A tile dropped from the tile list is placed on the
    /// hex under the pointer, a click turns a placed tile, and a drag moves it, or removes it when
    /// it is dropped on MainForm's Trash.
    /// </summary>
    public class UCBoard : UserControl
    {
        /// <summary>
        /// A hex's height on screen, in pixels; MainForm zooms in steps of 50.
        /// </summary>
        public static int HexHeight = 150;

        public int deltaHexaCol { get; set; }
        public int deltaHexaRow { get; set; }

        private Circuit circuit;
        private Position pressed;
        private Point pressedAt;

        public UCBoard()
        {
            DoubleBuffered = true;
            ResizeRedraw = true;
        }

        public void SetCircuit(Circuit circuit)
        {
            if (this.circuit == null)
            {
                // First call, from MainForm's constructor: the Trash takes the tiles dragged on it.
                Button trash = MainForm.Instance.Trash;
                trash.AllowDrop = true;
                trash.DragEnter += Trash_DragEnter;
                trash.DragLeave += (sender, e) => MainForm.Instance.SetTrashRed(false);
                trash.DragDrop += Trash_DragDrop;
            }
            this.circuit = circuit;
            SearchIfUsedHidden();
            Refresh();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            int rows = Height / HexHeight + 1;
            int cols = (int)(Width / (HexUtil.HexWidth(HexHeight) * 0.75f)) + 1;
            for (int c = 0; c <= cols; c++)
            {
                for (int r = -1; r <= rows; r++)
                {
                    g.DrawPolygon(Pens.DarkGray, HexUtil.HexToPoints(HexHeight, r, c));
                }
            }
            foreach (Position t in circuit.Tuiles)
            {
                PointF[] points = HexUtil.HexToPoints(HexHeight, t.X - deltaHexaRow, t.Y - deltaHexaCol);
                RectangleF rect = RectangleF.FromLTRB(points.Min(p => p.X), points.Min(p => p.Y), points.Max(p => p.X), points.Max(p => p.Y));
                // Turned about the hex centre by 60 degrees a step, as Circuit.ToImage does.
                GraphicsState state = g.Save();
                g.TranslateTransform(rect.X + rect.Width / 2, rect.Y + rect.Height / 2);
                g.RotateTransform(60 * t.Orientation);
                using (Image img = GTContext.Instance.GetImage(t.TuileId, true))
                {
                    g.DrawImage(img, -rect.Width / 2, -rect.Height / 2, rect.Width, rect.Height);
                }
                g.Restore(state);
                state = g.Save();
                CustomPictureBox.DrawNumber(g, t.TuileId, Rectangle.Round(rect));
                g.Restore(state);
            }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            // Focused, the board gets the mouse wheel.
            Focus();
            int row, col;
            CellAt(e.Location, out row, out col);
            pressed = e.Button == MouseButtons.Left ? circuit.GetPosition(row, col) : null;
            pressedAt = e.Location;
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            Size drag = SystemInformation.DragSize;
            if (pressed != null && !new Rectangle(pressedAt.X - drag.Width / 2, pressedAt.Y - drag.Height / 2, drag.Width, drag.Height).Contains(e.Location))
            {
                Position moved = pressed;
                pressed = null;
                MainForm.Instance.Trash.Visible = true;
                DoDragDrop(moved, DragDropEffects.Move);
                MainForm.Instance.Trash.Visible = false;
                MainForm.Instance.SetTrashRed(false);
            }
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            if (pressed != null)
            {
                // A click without a drag turns the tile one step.
                pressed.Orientation = (pressed.Orientation + 1) % 6;
                pressed = null;
                MainForm.Instance.Change();
                Refresh();
            }
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            base.OnMouseWheel(e);
            if (e.Delta > 0)
            {
                MainForm.Instance.btZoomIn_Click(this, e);
            }
            else
            {
                MainForm.Instance.btZoomout_Click(this, e);
            }
        }

        protected override void OnDragOver(DragEventArgs e)
        {
            base.OnDragOver(e);
            if (e.Data.GetDataPresent(typeof(Position)))
            {
                e.Effect = DragDropEffects.Move;
            }
            else if (e.Data.GetDataPresent(typeof(string)))
            {
                e.Effect = DragDropEffects.Copy;
            }
        }

        /// <summary>
        /// A tile id from the tile list is placed on the hex under the pointer, a placed tile is
        /// moved there; a tile already on that hex is replaced.
        /// </summary>
        protected override void OnDragDrop(DragEventArgs e)
        {
            base.OnDragDrop(e);
            int row, col;
            CellAt(PointToClient(new Point(e.X, e.Y)), out row, out col);
            Position there = circuit.GetPosition(row, col);
            Position tile = (Position)e.Data.GetData(typeof(Position)) ?? new Position() { TuileId = (string)e.Data.GetData(typeof(string)) };
            if (there != tile)
            {
                circuit.Tuiles.Remove(there);
                circuit.Tuiles.Remove(tile);
                tile.X = row;
                tile.Y = col;
                circuit.Tuiles.Add(tile);
                Changed();
            }
        }

        private void Trash_DragEnter(object sender, DragEventArgs e)
        {
            e.Effect = DragDropEffects.Move;
            MainForm.Instance.SetTrashRed(true);
        }

        private void Trash_DragDrop(object sender, DragEventArgs e)
        {
            circuit.Tuiles.Remove((Position)e.Data.GetData(typeof(Position)));
            Changed();
        }

        private void CellAt(Point point, out int row, out int col)
        {
            HexUtil.PointToHex(point.X, point.Y, HexHeight, out row, out col);
            row += deltaHexaRow;
            col += deltaHexaCol;
        }

        private void Changed()
        {
            MainForm.Instance.Change();
            SearchIfUsedHidden();
            Refresh();
        }

        /// <summary>
        /// With "Show already used tiles" off, the tile list follows the tiles on the track.
        /// </summary>
        private void SearchIfUsedHidden()
        {
            if (UCPanel.Instance.IsAlreadyUsedOff())
            {
                UCPanel.Instance.Search();
            }
        }
    }
}
