/*
 * A PictureBox that, after its normal painting, overlays the id stored in TuileId as bold red text
 * outlined in black. The static DrawNumber does the drawing and takes any Graphics and rectangle.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace TuileEditor
{
    public class CustomPictureBox : PictureBox
    {
        public string TuileId
        {
            get;
            set;
        }
        /// <summary>
        /// Paints the image normally, then overlays the id across the whole client area.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            DrawNumber(e.Graphics, TuileId, ClientRectangle);
        }

        /// <summary>
        /// Draws the id centred on the given rectangle while MainForm.Instance.ShowNumber is set;
        /// UCBoard draws the placed tiles' ids with it too.
        /// </summary>
        public static void DrawNumber(Graphics graphics, string tuileId, Rectangle bounds)
        {
            if (MainForm.Instance.ShowNumber)
            {
                using (Font font = new Font("Arial", 32, FontStyle.Bold))
                using (GraphicsPath p = new GraphicsPath())
                {
                    using (Pen pen = new Pen(Color.Black, 2) { LineJoin = LineJoin.Round })
                    using (StringFormat format = new StringFormat())
                    using (Brush brush = new SolidBrush(Color.Red))
                    {
                        SizeF strSize = graphics.MeasureString(tuileId, font);

                        // Offsets the text by its measured size within bounds, lays the path out
                        // in a box of bounds' size and draws it scaled 1.3 by 1.35. The
                        // translation, the scale and the smoothing mode stay set on the passed
                        // Graphics after the call.
                        graphics.TranslateTransform(bounds.X + (bounds.Width - strSize.Width)/2, bounds.Y + (bounds.Height - strSize.Height)/2);
                        p.AddString(tuileId, font.FontFamily, (int)font.Style, font.Size, new Rectangle(Point.Empty, bounds.Size), format);

                        graphics.ScaleTransform(1.3f, 1.35f);
                        graphics.SmoothingMode = SmoothingMode.HighQuality;
                        graphics.DrawPath(pen, p);
                        graphics.FillPath(brush, p);
                    }
                }
            }
        }
    }
}
