using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using TuileEditor;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace TuileEditor.Tests
{
    /// <summary>
    /// A shown MainForm for each test, with ways to reach its controls and raise their events.
    /// </summary>
    public abstract class FormTest : IDisposable
    {
        protected readonly MainForm form = new MainForm();

        protected FormTest()
        {
            form.Show();
        }

        public void Dispose()
        {
            form.Dispose();
        }

        protected T Find<T>(string name) where T : Control
        {
            return (T)form.Controls.Find(name, true).Single();
        }

        protected UCBoard Board
        {
            get { return Find<UCBoard>("ucBoard1"); }
        }

        /// <summary>
        /// The ids that the tile list shows, in its order.
        /// </summary>
        protected List<string> Listed()
        {
            Control list = Find<UCListImage>("ucListImage1");
            return list.Controls[0].Controls.Cast<CustomPictureBox>().Select(b => b.TuileId).ToList();
        }

        /// <summary>
        /// Calls a protected On... method of a control, as the event loop would.
        /// </summary>
        protected static void Raise(Control control, string method, EventArgs e)
        {
            typeof(Control).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { e });
        }

        /// <summary>
        /// The centre, in board coordinates, of the hex that shows track cell (row, col).
        /// </summary>
        protected Point CellCentre(int row, int col)
        {
            PointF[] points = HexUtil.HexToPoints(UCBoard.HexHeight, row - Board.deltaHexaRow, col - Board.deltaHexaCol);
            return Point.Round(new PointF((points[0].X + points[3].X) / 2, points[0].Y));
        }

        /// <summary>
        /// Drops data (a tile id from the list, or a placed Position) on track cell (row, col).
        /// </summary>
        protected void Drop(object data, int row, int col)
        {
            Point screen = Board.PointToScreen(CellCentre(row, col));
            Raise(Board, "OnDragDrop", new DragEventArgs(new DataObject(data), 0, screen.X, screen.Y, DragDropEffects.All, DragDropEffects.Copy));
        }
    }
}
