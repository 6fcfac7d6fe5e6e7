/*
 * Builds the tile catalogue: the Entity Framework context reads stored tiles through
 * "DefaultConnection", then the constructor adds one tile for each image file in a "Custom"
 * folder. Each custom file is cropped to the hex outline and kept as a full-size PNG and a
 * thumbnail PNG, both as byte arrays. TuilesWithCustom exposes the combined list, and GetImage
 * decodes either byte array back into an Image by tile id. The shared Instance is created when the
 * class is initialized, so the query and folder scan run then.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;

namespace TuileEditor
{
    public class GTContext : DbContext
    {
        public static GTContext Instance = new GTContext();

        public bool HasCustom { get; set; }

        /// <summary>
        /// Holds database tiles first, then custom tiles; filled once in the constructor, so later
        /// changes to Tuiles do not show up here.
        /// </summary>
        private List<Tuile> tuilesWithCustom = new List<Tuile>();

        public GTContext() : base("DefaultConnection")
        {
            // Enumerating the DbSet runs the database query.
            tuilesWithCustom.AddRange(Tuiles);
            if (Directory.Exists("Custom"))
            {
                foreach (var file in Directory.EnumerateFiles("Custom"))
                {
                    try
                    {
                        // The id comes from the file name without its extension, so "a.png" and
                        // "a.jpg" give duplicate ids, and GetImage returns whichever was added
                        // first.
                        var tuile = new Tuile()
                        {
                            Id = Path.GetFileNameWithoutExtension(file),
                            TypeZone = TypeZone.Green,
                            TypeRoad = 8191,
                            Extension = Extension.Custom
                        };

                        var original = Image.FromFile(file);
                        var bmTarget = new Bitmap(Circuit.HiResHexWidth, Circuit.HiResHexHeight, PixelFormat.Format32bppArgb);

                        var ratioH = 1.155028f;
                        // Matching the source DPI makes DrawImage with a bare position draw at
                        // pixel size instead of rescaling by resolution.
                        bmTarget.SetResolution(original.HorizontalResolution, original.VerticalResolution);

                        var gp = new GraphicsPath();
                        gp.AddPolygon(Tuile.Bounds.ToArray());

                        using (var grfx = Graphics.FromImage(bmTarget))
                        {
                            grfx.Clear(Color.Transparent);
                            // Clear first, then clip to the Tuile.Bounds polygon, so pixels
                            // outside the hex stay transparent.
                            grfx.SetClip(gp);
                            // The fixed offset shifts the source up and left, and only the part
                            // landing inside the clipped hex is kept.
                            grfx.DrawImage(original, -34, -146);
                        }
                        original.Dispose();
                        gp.Dispose();

                        using (var ms = new MemoryStream())
                        {
                            bmTarget.Save(ms, ImageFormat.Png);
                            tuile.Image = ms.ToArray();
                        }

                        // Width is the board hex height times ratioH, truncated; with a height of
                        // 100 the thumbnail is 115 by 100 pixels.
                        var newImage = new Bitmap((int) (UCBoard.HexHeight * ratioH), UCBoard.HexHeight, PixelFormat.Format32bppArgb);
                        using (var g = Graphics.FromImage(newImage))
                        {
                            // Set the properties for the newly rendered high quality image
                            g.CompositingMode = CompositingMode.SourceCopy;
                            g.CompositingQuality = CompositingQuality.HighQuality;
                            g.InterpolationMode = InterpolationMode.HighQualityBicubic;
                            g.SmoothingMode = SmoothingMode.HighQuality;
                            g.PixelOffsetMode = PixelOffsetMode.HighQuality;
                            g.DrawImage(bmTarget, new Rectangle(0, 0, newImage.Width, newImage.Height), 0, 0, bmTarget.Width, bmTarget.Height, GraphicsUnit.Pixel);
                        }
                        bmTarget.Dispose();

                        using (var ms = new MemoryStream())
                        {
                            newImage.Save(ms, ImageFormat.Png);
                            tuile.Thumb = ms.ToArray();
                        }
                        newImage.Dispose();

                        // Reached only after both PNGs are built; any exception in this block
                        // skips the file and the scan continues.
                        tuilesWithCustom.Add(tuile);
                        HasCustom = true;
                    }
                    catch (Exception) { }
                }
            }
        }

        public DbSet<Tuile> Tuiles { get; set; }

        public List<Tuile> TuilesWithCustom
        {
            get
            {
                return tuilesWithCustom;
            }
        }

        /// <summary>
        /// The id must be in TuilesWithCustom. A new stream wraps the stored bytes on every call
        /// and stays open, since GDI+ needs it for the Image's lifetime.
        /// </summary>
        public Image GetImage(string id, bool thumb)
        {
            Image img = null;
            if (thumb)
                img = Image.FromStream(new MemoryStream(TuilesWithCustom.Find(t => t.Id == id).Thumb));
            else
                img = Image.FromStream(new MemoryStream(TuilesWithCustom.Find(t => t.Id == id).Image));
            return img;
        }
    }
}
