using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace TuileEditor
{
    /// <summary>
    /// Picture box that overlays its TuileId in red, black-outlined text whenever
    /// MainForm.Instance.ShowNumber is set.
    /// </summary>
    public class CustomPictureBox : PictureBox
    {
        public string TuileId
        {
            get;
            set;
        }
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (MainForm.Instance.ShowNumber)
            {
                Font font = new Font("Arial", 32, FontStyle.Bold);
                using (GraphicsPath p = new GraphicsPath())
                {
                    using (Pen pen = new Pen(Color.Black, 2) { LineJoin = LineJoin.Round })
                    using (StringFormat format = new StringFormat())
                    using (Brush brush = new SolidBrush(Color.Red))
                    {
                        SizeF strSize = e.Graphics.MeasureString(TuileId, font);

                        // Centred from the measured size, then scaled 1.3 x 1.35 from that point,
                        // the same way HexWithNumber does it.
                        e.Graphics.TranslateTransform((Width - strSize.Width)/2, (Height - strSize.Height)/2);
                        p.AddString(TuileId, font.FontFamily, (int)font.Style, font.Size, this.ClientRectangle, format);

                        e.Graphics.ScaleTransform(1.3f, 1.35f);
                        e.Graphics.SmoothingMode = SmoothingMode.HighQuality;
                        e.Graphics.DrawPath(pen, p);
                        e.Graphics.FillPath(brush, p);
                    }
                }
            }
        }
    }
}
