using System.Collections.Generic;
using System.Windows.Forms;

namespace TuileEditor
{
    /// <summary>
    /// The thumbnails of the tiles that the panel's search keeps, wrapped to the width and
    /// scrolled. A thumbnail pressed with the mouse starts a drag of its tile id to the board.
    /// </summary>
    public class UCListImage : UserControl
    {
        private readonly FlowLayoutPanel flow = new FlowLayoutPanel() { Dock = DockStyle.Fill, AutoScroll = true };
        private readonly Dictionary<string, CustomPictureBox> boxes = new Dictionary<string, CustomPictureBox>();

        public UCListImage()
        {
            Controls.Add(flow);
        }

        /// <summary>
        /// UCPanel.Refresh shows or hides the tile numbers; Mono's Refresh invalidates the direct
        /// children only, so the thumbnails are invalidated from here.
        /// </summary>
        protected override void OnInvalidated(InvalidateEventArgs e)
        {
            base.OnInvalidated(e);
            flow.Invalidate(true);
        }

        /// <summary>
        /// Builds a thumbnail for each tile of the catalogue, and shows them all.
        /// </summary>
        public void SetInitialTuiles(List<Tuile> tuiles)
        {
            foreach (Tuile t in tuiles)
            {
                CustomPictureBox box = new CustomPictureBox()
                {
                    TuileId = t.Id,
                    Image = GTContext.Instance.GetImage(t.Id, true),
                    SizeMode = PictureBoxSizeMode.AutoSize
                };
                box.MouseDown += (sender, e) => box.DoDragDrop(box.TuileId, DragDropEffects.Copy);
                boxes[t.Id] = box;
            }
            SetTuiles(tuiles);
        }

        /// <summary>
        /// Shows the thumbnails of the given tiles only, in the given order.
        /// </summary>
        public void SetTuiles(List<Tuile> tuiles)
        {
            flow.SuspendLayout();
            // Back to the top: Mono loses the scroll bar when the boxes change while scrolled down.
            flow.AutoScrollPosition = System.Drawing.Point.Empty;
            flow.Controls.Clear();
            foreach (Tuile t in tuiles)
            {
                flow.Controls.Add(boxes[t.Id]);
            }
            flow.ResumeLayout();
        }
    }
}
