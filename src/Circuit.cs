/*
 * Holds a track as a list of hex tile positions and turns it into JSON files and bitmaps. Load and
 * Save map the object to JSON, but take Name and Path from the file location rather than from the
 * stored values. ToImage is the core renderer. It fits a minimum-area rectangle around every hex
 * corner, rotates the track to lie flat in that rectangle and draws each tile image, optionally
 * stamped with its id by HexWithNumber. TrackOnly and FullTrackDescription both call ToImage, then
 * place the result on a background or on a titled sheet with a list of tile counts. GetSize
 * repeats the rectangle fit to report dimensions without drawing.
 */
using Newtonsoft.Json;
using OpenCvSharp;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Drawing.Text;
using System.IO;
using System.Linq;

namespace TuileEditor
{
    public class Circuit
    {
        /// <summary>
        /// Save always writes this extension, whatever extension the chosen file name had.
        /// </summary>
        public static readonly string Extension = "rgt";
        public static readonly string defaultName = "New Track";
        /// <summary>
        /// Pixel height of one hex at full resolution. ToImage divides it by 5 for low-res output,
        /// and a quarter of it (358) is the print border.
        /// </summary>
        public static int HiResHexHeight = 1432;
        public static int HiResHexWidth = 1654;
        /// <summary>
        /// Directory and base name of the track file. Save and Load both overwrite them from the
        /// file path, so the values read back from the JSON are replaced.
        /// </summary>
        public string Path = "";
        public string Name = defaultName;
        /// <summary>
        /// Placed tiles. GetPosition matches the row against X and the column against Y.
        /// </summary>
        public List<Position> Tuiles = new List<Position>();

        /// <summary>
        /// Sheet size for FullTrackDescription: 210 mm by 148 mm at 300 dpi, which truncates to
        /// 2480 by 1748 pixels. High resolution multiplies both by 6.
        /// </summary>
        public int lowResWidth = (int)(210 / 25.4 * 300);
        public int lowResHeight = (int)(148 / 25.4 * 300);

        /// <summary>
        /// Every collection that GetCustomFont creates is kept here, so each stays referenced while
        /// Fonts built from its families are in use.
        /// </summary>
        private static List<PrivateFontCollection> _fontCollections;

        /// <summary>
        /// Linear search that returns the first tile whose X equals row and Y equals col, or null
        /// when nothing is placed there.
        /// </summary>
        public Position GetPosition(int row, int col)
        {
            foreach (Position p in Tuiles)
            {
                if (p.X == row && p.Y == col)
                {
                    return p;
                }
            }
            return null;
        }

        public void Save(string file)
        {
            // Example: saving to tracks/Oval.txt sets Name to Oval and Path to tracks, and the
            // file written is tracks/Oval.rgt.
            Name = System.IO.Path.GetFileNameWithoutExtension(file);
            Path = System.IO.Path.GetDirectoryName(file);
            // Serializes every public field along with the tile list, including Name, Path and the
            // two sheet sizes.
            File.WriteAllText(Path + "/" + Name + "." + Extension, JsonConvert.SerializeObject(this));
        }

        public static Circuit Load(string file)
        {
            Circuit result = JsonConvert.DeserializeObject<Circuit>(File.ReadAllText(file));
            result.Name = System.IO.Path.GetFileNameWithoutExtension(file);
            result.Path = System.IO.Path.GetDirectoryName(file);
            // Drops every tile whose TuileId matches no entry in
            // GTContext.Instance.TuilesWithCustom, so the loaded track keeps only tiles listed
            // there.
            result.Tuiles.RemoveAll(p => !GTContext.Instance.TuilesWithCustom.Any(t => t.Id == p.TuileId));
            return result;
        }

        /// <summary>
        /// Returns the hi-res pixel size of the track's tight rotated bounding rectangle, reported
        /// landscape, or Rectangle.Empty when there are no tiles.
        /// </summary>
        public Rectangle GetSize(bool pdfOffset)
        {
            Rectangle res = Rectangle.Empty;
            if (Tuiles.Count > 0)
            {
                // Always measured at hi-res hex size, whatever resolution the images are drawn at.
                int hexHeight = HiResHexHeight;

                List<Point2f> points = new List<Point2f>();
                foreach (Position t in Tuiles)
                {
                    foreach (PointF p in HexUtil.HexToPoints(hexHeight, t.X, t.Y))
                    {
                        points.Add(new Point2f(p.X, p.Y));
                    }
                }
                // MinAreaRect gives the smallest rotated rectangle around all hex corners. The
                // longer side becomes Width, which matches the landscape orientation that ToImage
                // finally produces.
                RotatedRect rect = Cv2.MinAreaRect(points.ToArray());
                if (rect.Size.Width > rect.Size.Height)
                {
                    res.Width = (int)rect.Size.Width;
                    res.Height = (int)rect.Size.Height;
                }
                else
                {
                    res.Height = (int)rect.Size.Width;
                    res.Width = (int)rect.Size.Height;

                }
                if (pdfOffset)
                {
                    // Adds a quarter-hex border on each side: 1432 / 4 = 358, so both dimensions
                    // grow by 716, the same border ToImage adds with printMarge.
                    int borderHeight = HiResHexHeight / 4;
                    res.Height += 2 * borderHeight;
                    res.Width += 2 * borderHeight;
                }
            }
            return res;
        }

        /// <summary>
        /// Puts the rendered track on a chosen background, either at full resolution or scaled down
        /// to a fixed width.
        /// </summary>
        public Image TrackOnly(bool printMarge = false, bool hires = false, bool withNumber = false, BackgroundChoice background = BackgroundChoice.None)
        {
            Image img = ToImage(withNumber, printMarge, hires);
            int imgwidth = img.Width;
            int imgheight = img.Height;
            if (!hires)
            {
                // Low-res output is fixed at 1240 pixels wide, and the height keeps the aspect
                // ratio: a 2000 by 1000 track gives 1240 by 620.
                imgwidth = 1240;
                imgheight = (int)(img.Height * 1f / img.Width * imgwidth);
            }
            Bitmap result = new Bitmap(imgwidth, imgheight, PixelFormat.Format32bppArgb);
            if (hires)
            {
                result.SetResolution(300, 300);
            }
            using (Graphics gfx = Graphics.FromImage(result))
            {
                // The background is painted first, so it shows through the transparent parts of
                // the track image. Asphalt and Grass tile a resource texture over the whole
                // bitmap.
                switch (background)
                {
                    case BackgroundChoice.None:
                        gfx.Clear(Color.Transparent);
                        break;
                    case BackgroundChoice.White:
                        gfx.Clear(Color.White);
                        break;
                    case BackgroundChoice.Asphalt:
                        using (TextureBrush brush = new TextureBrush(TuileEditor.Properties.Resources.asphalt, WrapMode.Tile))
                        {
                            gfx.FillRectangle(brush, 0, 0, result.Width, result.Height);
                        }
                        break;
                    case BackgroundChoice.Grass:
                        using (TextureBrush brush = new TextureBrush(TuileEditor.Properties.Resources.herb, WrapMode.Tile))
                        {
                            gfx.FillRectangle(brush, 0, 0, result.Width, result.Height);
                        }
                        break;
                }
                // Stretches the track over the whole bitmap; in low res this is the step that
                // scales it down.
                gfx.DrawImage(img, new Rectangle(0, 0, result.Width, result.Height));
            }
            // The intermediate image is disposed here, and the caller owns the returned bitmap.
            img.Dispose();
            return result;
        }

        /// <summary>
        /// Lays out a printable sheet with a title band, an optional author, the track scaled into
        /// the left area and a panel on the right counting each tile id.
        /// </summary>
        public Image FullTrackDescription(bool hires = false, bool withNumber = false, string author = "", string title = "")
        {
            if (string.IsNullOrEmpty(title))
            {
                title = Name;
            }
            Image img = ToImage(withNumber, false, hires);
            Bitmap result;
            if (hires)
            {
                // Six times the 2480 by 1748 sheet, so 14880 by 10488 pixels. In this mode the
                // font sizes below are multiplied by 5.
                result = new Bitmap(lowResWidth * 6, lowResHeight * 6, PixelFormat.Format32bppArgb);
            }
            else
            {
                result = new Bitmap(lowResWidth, lowResHeight, PixelFormat.Format32bppArgb);
            }
            result.SetResolution(300, 300);
            using (Graphics gfx = Graphics.FromImage(result))
            {
                Brush brush = new SolidBrush(System.Drawing.ColorTranslator.FromHtml("#a44220"));
                Brush brush2 = new SolidBrush(System.Drawing.ColorTranslator.FromHtml("#4998d1"));
                Brush brushBlack = new SolidBrush(Color.Black);
                gfx.Clear(Color.White);
                // The title band runs from 0.5% to 95% of the width across the top 9.5% of the
                // height, and the dashed rule is drawn along its lower edge.
                RectangleF titleRect = new RectangleF(result.Width * 0.005f, 0, result.Width * 0.945f, result.Height * 0.095f);

                //trouver la meilleure taille de police pour le titre
                int fontsize = 32;
                Font titleFont = new Font("Arial", fontsize * (hires ? 5 : 1), FontStyle.Bold);
                SizeF titleWidth = gfx.MeasureString(title.ToUpper(), titleFont);
                // Shrinks the font one point at a time from 32 until the uppercase title fits both
                // the width and the height of the band.
                while (titleWidth.Width > titleRect.Width || titleWidth.Height > titleRect.Height)
                {
                    fontsize--;
                    titleFont.Dispose();
                    titleFont = new Font("Arial", fontsize * (hires ? 5 : 1), FontStyle.Bold);
                    titleWidth = gfx.MeasureString(title.ToUpper(), titleFont);
                }
                gfx.DrawString(title.ToUpper(), titleFont, brush, result.Width * 0.005f, 0);

                if (!string.IsNullOrWhiteSpace(author))
                {
                    Font authorFont = new Font("Arial", 16 * (hires ? 5 : 1), FontStyle.Regular);
                    SizeF authorWidth = gfx.MeasureString(author, authorFont);
                    // Right-aligned so the text ends at 95% of the width, with its bottom sitting
                    // just below the dashed rule at 10.2% of the height.
                    gfx.DrawString(author, authorFont, brushBlack, result.Width * 0.95f - authorWidth.Width, result.Height * 0.102f - authorWidth.Height);
                    authorFont.Dispose();
                }
                Pen gfxDashPen = new Pen(brush2);
                float[] dashValues = { 10, 10 };
                gfxDashPen.DashPattern = dashValues;
                gfx.DrawLine(gfxDashPen, new PointF(result.Width * 0.005f, result.Height * 0.095f), new PointF(result.Width * 0.95f, result.Height * 0.095f));


                // The track area covers the left 70% of the width and runs from 10.5% down for 88%
                // of the height.
                Rectangle circuitRect = new Rectangle((int)(result.Width * 0.01f), (int)(result.Height * 0.105f), (int)(result.Width * 0.7f), (int)(result.Height * 0.88f));

                // An empty track has no image, and its sheet has no track either.
                if (img != null)
                {
                    // Taking the larger of the two scale factors makes the image fit in both
                    // directions. Example: a 4000 by 1000 image in the 1736 by 1538 low-res area
                    // gives a ratio of about 2.30, so it is drawn 1736 by 434 and centred
                    // vertically.
                    float ratio = Math.Max(img.Width * 1f / circuitRect.Width, img.Height * 1f / circuitRect.Height);

                    float circuitWidth = img.Width / ratio;
                    float circuitHeight = img.Height / ratio;
                    Rectangle circuitReal = new Rectangle((int)(result.Width * 0.01f + (circuitRect.Width - circuitWidth) / 2), (int)(result.Height * 0.105f + (circuitRect.Height - circuitHeight) / 2), (int)circuitWidth, (int)circuitHeight);
                    gfx.DrawImage(img, circuitReal);
                    img.Dispose();
                }

                Brush brushInner = new SolidBrush(System.Drawing.ColorTranslator.FromHtml("#f2e5dd"));
                // The parts panel is filled and outlined over 20% of the width, starting at 75% of
                // it.
                gfx.FillRectangle(brushInner, new Rectangle((int)(result.Width * 0.75f), (int)(result.Height * 0.115f), (int)(result.Width * 0.2f), (int)(result.Height * 0.87f)));
                gfx.DrawRectangle(new Pen(brush2, 3), new Rectangle((int)(result.Width * 0.75f), (int)(result.Height * 0.115f), (int)(result.Width * 0.2f), (int)(result.Height * 0.87f)));

                Rectangle innerRect = new Rectangle((int)(result.Width * 0.75f), (int)(result.Height * 0.115f), (int)(result.Width * 0.2f), (int)(result.Height * 0.87f));
                List<string> tuiles = new List<string>();
                foreach (Position p in Tuiles)
                {
                    string id = p.TuileId;
                    // Keeps only the text before the first '-', so variants of one tile are
                    // counted together. An id that starts with '-' is kept whole, because the test
                    // requires an index above 0.
                    if (id.IndexOf("-") > 0)
                    {
                        id = id.Substring(0, id.IndexOf("-"));
                    }
                    tuiles.Add(id);
                }
                // Counts each distinct id, and the list is then sorted by id with the default
                // string comparer.
                var tuilesgrouped = from t in tuiles group t by t into grp select new { id = grp.Key, nb = grp.Count() };
                var tuilesgroupedaslist = tuilesgrouped.OrderBy(g => g.id).ToList();
                int fntsize = 16;
                Font font = new Font("Arial", fntsize * (hires ? 5 : 1));
                // The sample line "1 x 999a-1" sets both the font size for the list and the
                // spacing between columns.
                SizeF measureString = gfx.MeasureString("1 x 999a-1", font);
                bool doublecolumn = false;
                // Shrinks the font until the sample fits the panel width (twice over in two
                // columns) and until count / columns + 1 rows fit its height; 25 ids in two
                // columns need 13 rows. Once the sample is narrower than 40% of the panel, two
                // columns are used from then on.
                while (measureString.Width * (doublecolumn ? 2 : 1) > innerRect.Width || measureString.Height * (tuilesgroupedaslist.Count / (doublecolumn ? 2 : 1) + 1) > innerRect.Height)
                {
                    fntsize--;
                    font.Dispose();
                    font = new Font("Arial", fntsize * (hires ? 5 : 1));
                    measureString = gfx.MeasureString("1 x 999a-1", font);
                    if (measureString.Width < innerRect.Width / 2.5)
                    {
                        doublecolumn = true;
                    }
                }
                // The width of "1 x " sets where the id starts after its count, and its height
                // gives the line spacing.
                SizeF nbwidth = gfx.MeasureString("1 x ", font);
                int lineHeight = (int)nbwidth.Height;
                int i = 0;
                foreach (var it in tuilesgroupedaslist)
                {
                    // In two columns, items fill left then right, so item 5 lands in row 2, column
                    // 1.
                    int row = i / (doublecolumn ? 2 : 1);
                    int column = doublecolumn ? i % 2 : 0;

                    gfx.DrawString(it.nb + " x ", font, brush2, innerRect.X + measureString.Width * column, innerRect.Y + lineHeight * row);
                    gfx.DrawString(it.id, font, brush, innerRect.X + measureString.Width * column + nbwidth.Width, innerRect.Y + lineHeight * row);
                    i++;
                }
                titleFont.Dispose();
                font.Dispose();
                brush.Dispose();
                brush2.Dispose();
                brushBlack.Dispose();
                brushInner.Dispose();
                gfxDashPen.Dispose();
            }

            return result;
        }


        /// <summary>
        /// Renders all tiles into one transparent 300 dpi bitmap, turned so the track lies flat and
        /// is not taller than wide. Returns null when there are no tiles.
        /// </summary>
        public Image ToImage(bool withNumber = false, bool printMarge = false, bool hires = false)
        {
            Bitmap result = null;
            int borderHeight = 0;
            if (printMarge)
            {
                // The border stays a quarter of the hi-res hex height (358 px), even when low-res
                // hexes are drawn at a fifth of that size.
                borderHeight = HiResHexHeight / 4;
            }
            if (Tuiles.Count > 0)
            {
                int hexHeight = HiResHexHeight;
                if (!hires)
                {
                    // In low res each hex is 1432 / 5 = 286 pixels high.
                    hexHeight = hexHeight / 5;
                }

                List<Point2f> points = new List<Point2f>();
                foreach (Position t in Tuiles)
                {
                    foreach (PointF p in HexUtil.HexToPoints(hexHeight, t.X, t.Y))
                    {
                        points.Add(new Point2f(p.X, p.Y));
                    }
                }
                RotatedRect rect = Cv2.MinAreaRect(points.ToArray());

                float angle = rect.Angle;
                SizeF size = new SizeF(rect.Size.Width, rect.Size.Height);
                // Folds a steep angle back by a quarter turn and swaps the sides, which describes
                // the same rectangle: angle -60 with size 100 by 200 becomes angle 30 with size
                // 200 by 100.
                if (rect.Angle < -45)
                {
                    angle = angle + 90;
                    float temp = size.Width;
                    size.Width = size.Height;
                    size.Height = temp;
                }

                float neww = size.Width;

                // The height expression reduces to size.Height. One extra pixel absorbs
                // truncation, and the border is added on both sides.
                result = new Bitmap((int)(neww) + 2 * borderHeight, (int)((size.Height / size.Width) * neww) + 1 + 2 * borderHeight, PixelFormat.Format32bppArgb);
                result.SetResolution(300, 300);
                using (Graphics gfx = Graphics.FromImage(result))
                {
                    gfx.Clear(Color.Transparent);
                    // GDI+ prepends each transform, so points go through these in reverse order:
                    // rect centre to the origin, rotate by -angle, then move to the bitmap's
                    // centre plus the border.
                    gfx.TranslateTransform(size.Width / 2 + borderHeight, size.Height / 2 + borderHeight);
                    gfx.RotateTransform(-angle);
                    gfx.TranslateTransform(-rect.Center.X, -rect.Center.Y);
                    foreach (Position t in Tuiles)
                    {
                        PointF[] pointsP = HexUtil.HexToPoints(hexHeight, t.X, t.Y);
                        // Each tile image is stretched into the axis-aligned box around its own
                        // hex corners.
                        float minx = pointsP.Min(p => p.X);
                        float miny = pointsP.Min(p => p.Y);
                        float maxx = pointsP.Max(p => p.X);
                        float maxy = pointsP.Max(p => p.Y);
                        Image imHex = GTContext.Instance.GetImage(t.TuileId, false);

                        // The state is saved and restored around each tile, so one tile's
                        // translation and rotation do not carry over into the next.
                        GraphicsState gstate = gfx.Save();
                        gfx.TranslateTransform(minx, miny);
                        if (t.Orientation != 0)
                        {
                            // Rotates in 60° steps per Orientation, about the box centre computed
                            // from integer half-sizes.
                            gfx.TranslateTransform((int)(maxx - minx) / 2, (int)(maxy - miny) / 2);
                            gfx.RotateTransform(60 * t.Orientation);
                            gfx.TranslateTransform(-(int)(maxx - minx) / 2, -(int)(maxy - miny) / 2);
                        }
                        gfx.DrawImage(imHex, new Rectangle(0, 0, (int)(maxx - minx), (int)(maxy - miny)));
                        imHex.Dispose();
                        gfx.Restore(gstate);
                        if (withNumber)
                        {
                            gstate = gfx.Save();
                            gfx.TranslateTransform(minx, miny);
                            gfx.TranslateTransform((int)(maxx - minx) / 2, (int)(maxy - miny) / 2);
                            // Cancels the track's -angle rotation so the id reads upright. For a
                            // portrait bitmap, a further -90 offsets the quarter turn applied at
                            // the end.
                            gfx.RotateTransform(angle + (result.Width < result.Height ? -90 : 0));
                            gfx.TranslateTransform(-(int)(maxx - minx) / 2, -(int)(maxy - miny) / 2);
                            string tuileid = t.TuileId;
                            // Uses the same '-' truncation as the parts list.
                            if (tuileid.IndexOf("-") > 0)
                            {
                                tuileid = tuileid.Substring(0, tuileid.IndexOf("-"));
                            }
                            imHex = HexWithNumber(tuileid);
                            gfx.DrawImage(imHex, new Rectangle(0, 0, (int)(maxx - minx), (int)(maxy - miny)));
                            imHex.Dispose();
                        }

                        gfx.Restore(gstate);

                    }
                }
                // A portrait result is turned a quarter turn clockwise, so the returned image is
                // landscape or square.
                if (result.Width < result.Height)
                {
                    result.RotateFlip(RotateFlipType.Rotate90FlipNone);
                }
            }

            return result;
        }
        /// <summary>
        /// Draws id in 320 pt bold red with a black outline, on a transparent bitmap of hi-res hex
        /// size. ToImage stretches it over the tile box, so the text shrinks along with low-res
        /// hexes. The caller disposes the result.
        /// </summary>
        private Image HexWithNumber(string id)
        {
            int size = 320;
            Font font = new Font("Arial", size, FontStyle.Bold);
            Image res = new Bitmap(HiResHexWidth, HiResHexHeight, PixelFormat.Format32bppArgb);
            using (Graphics gfx = Graphics.FromImage(res))
            {
                gfx.Clear(Color.Transparent);
                using (GraphicsPath p = new GraphicsPath())
                {
                    using (Pen pen = new Pen(Color.Black, 2) { LineJoin = LineJoin.Round })
                    using (StringFormat format = new StringFormat())
                    using (Brush brush = new SolidBrush(Color.Red))
                    {
                        SizeF strSize = gfx.MeasureString(id, font);

                        // Centres the text by its measured size first. The 1.3 by 1.35 scale
                        // applied afterwards grows the text from that corner, so it extends to the
                        // right of and below the exact centre.
                        gfx.TranslateTransform((int)((res.Width - strSize.Width)/2), (int)((res.Height - strSize.Height)/2));
                        p.AddString(id, font.FontFamily, (int)font.Style, font.Size, new PointF(0,0), format);

                        gfx.ScaleTransform(1.3f, 1.35f);
                        gfx.SmoothingMode = SmoothingMode.HighQuality;
                        gfx.DrawPath(pen, p);
                        gfx.FillPath(brush, p);
                    }
                }

            }
            font.Dispose();
            return res;
        }

        /// <summary>
        /// Loads fontFile into a new collection on every call, even for a file already loaded, and
        /// builds the Font from that collection's first family.
        /// </summary>
        public static Font GetCustomFont(string fontFile, float size, FontStyle style)
        {
            if (_fontCollections == null)
            {
                _fontCollections = new List<PrivateFontCollection>();
            }
            PrivateFontCollection fontCollection = new PrivateFontCollection();
            fontCollection.AddFontFile(fontFile);
            _fontCollections.Add(fontCollection);
            return new Font(fontCollection.Families[0], size, style);
        }
    }

}
