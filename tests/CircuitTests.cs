/*
 * Tests saving and loading a circuit, its image and sheet exports, the print margin, custom fonts,
 * the export dialog, and custom tiles read by GTContext. Each test that touches files works in its
 * own fresh temporary folder.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace TuileEditor.Tests
{
    public class CircuitTests
    {
        private static string NewFolder()
        {
            // A random name under the temp path keeps the tests from sharing files; the folders
            // are not deleted afterwards.
            return Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;
        }

        /// <summary>
        /// Two neighbouring tiles on row 50; the second is turned two steps, 120 degrees.
        /// </summary>
        private static Circuit TwoTiles()
        {
            Circuit circuit = new Circuit();
            circuit.Tuiles.Add(new Position() { X = 50, Y = 50, TuileId = "101a" });
            circuit.Tuiles.Add(new Position() { X = 50, Y = 51, TuileId = "202b", Orientation = 2 });
            return circuit;
        }

        [Fact]
        public void Save_forces_the_rgt_extension_and_Load_takes_name_and_folder_from_the_file_and_drops_unknown_tiles()
        {
            string dir = NewFolder();
            Circuit circuit = TwoTiles();
            // This tile id is not in the catalogue, so Load is expected to drop it.
            circuit.Tuiles.Add(new Position() { X = 1, Y = 1, TuileId = "999z" });
            // The .txt extension is replaced by .rgt, and the name becomes the file name without
            // its extension.
            circuit.Save(Path.Combine(dir, "My track.txt"));
            Assert.Equal("My track", circuit.Name);
            Assert.False(File.Exists(Path.Combine(dir, "My track.txt")));

            string other = NewFolder();
            // The copy's new name and folder show that Load takes both from the file's location,
            // not from its contents.
            File.Copy(Path.Combine(dir, "My track.rgt"), Path.Combine(other, "Copy.rgt"));
            Circuit loaded = Circuit.Load(Path.Combine(other, "Copy.rgt"));
            Assert.Equal("Copy", loaded.Name);
            Assert.Equal(other, loaded.Path);
            Assert.Equal(new[] { "101a", "202b" }, loaded.Tuiles.Select(t => t.TuileId));
            // The second tile's row, column and orientation survive the round trip.
            Assert.Equal(new[] { 50, 51, 2 }, new[] { loaded.Tuiles[1].X, loaded.Tuiles[1].Y, loaded.Tuiles[1].Orientation });
        }

        [Fact]
        public void A_two_tile_track_exports_as_a_landscape_image_on_the_chosen_background_and_as_a_sheet()
        {
            Circuit circuit = TwoTiles();
            Bitmap none = (Bitmap)circuit.TrackOnly(false, false, false, BackgroundChoice.None);
            // No margin, low resolution: 1240 pixels, or 10.5 cm at 300 dpi.
            Assert.Equal(1240, none.Width);
            Assert.True(none.Width > none.Height);
            // With no background the corner outside the hexes stays transparent, while the centre
            // on a tile is opaque.
            Assert.Equal(0, none.GetPixel(0, 0).A);
            Assert.Equal(255, none.GetPixel(none.Width / 2, none.Height / 2).A);

            Bitmap white = (Bitmap)circuit.TrackOnly(false, false, false, BackgroundChoice.White);
            Assert.Equal(Color.White.ToArgb(), white.GetPixel(0, 0).ToArgb());

            Image sheet = circuit.FullTrackDescription(false, true, "Author", "");
            // A fixed 2480 × 1748 pixels, 21.0 × 14.8 cm at 300 dpi, whatever the track; the same
            // holds for an empty circuit with the default arguments.
            Assert.Equal(new Size(2480, 1748), sheet.Size);
            Assert.Equal(new Size(2480, 1748), new Circuit().FullTrackDescription().Size);
        }

        [Fact]
        public void The_print_margin_is_even_on_all_four_sides_of_a_track_that_is_not_level()
        {
            Circuit circuit = new Circuit();
            // The third tile is on row 53, so the tiles are not all on one level.
            circuit.Tuiles.Add(new Position() { X = 52, Y = 52, TuileId = "101b" });
            circuit.Tuiles.Add(new Position() { X = 52, Y = 53, TuileId = "101a" });
            circuit.Tuiles.Add(new Position() { X = 53, Y = 53, TuileId = "101b" });
            Bitmap image = (Bitmap)circuit.TrackOnly(true, false, false, BackgroundChoice.White);
            // The box starts inverted, so the first non-white pixel sets all four edges.
            int left = image.Width, top = image.Height, right = 0, bottom = 0;
            for (int x = 0; x < image.Width; x++)
            {
                for (int y = 0; y < image.Height; y++)
                {
                    if (image.GetPixel(x, y).ToArgb() != Color.White.ToArgb())
                    {
                        left = Math.Min(left, x);
                        top = Math.Min(top, y);
                        right = Math.Max(right, x);
                        bottom = Math.Max(bottom, y);
                    }
                }
            }
            int[] margins = { left, image.Width - 1 - right, top, image.Height - 1 - bottom };
            // The four gaps (left, right, top, bottom) may differ by at most 2 pixels; the failure
            // message lists them.
            Assert.True(margins.Max() - margins.Min() <= 2, string.Join(" / ", margins));
        }

        [Fact]
        public void A_custom_font_comes_from_its_file_with_the_asked_size_and_style()
        {
            // The test depends on this font file being present on the machine.
            Font font = Circuit.GetCustomFont("/usr/share/fonts/truetype/liberation/LiberationSans-Regular.ttf", 20, FontStyle.Bold);
            Assert.Equal("Liberation Sans", font.FontFamily.Name);
            Assert.Equal(20, font.Size);
            Assert.True(font.Bold);
        }

        [Fact]
        public void The_export_dialog_shows_the_printed_size_and_refuses_an_empty_track()
        {
            using (MainForm form = new MainForm())
            {
                // FormPrint copies the circuit in its field initialiser, so form.circuit is
                // assigned before each dialog is built.
                form.circuit = TwoTiles();
                using (FormPrint print = new FormPrint())
                {
                    Rectangle size = form.circuit.GetSize(false);
                    // Expected text uses the same formula as the margin handler, with the margin
                    // off, as set by the constructor's call.
                    Assert.Equal(string.Format("Printed size: {0:0.0} x {1:0.0} cm", size.Width * 2.54 / 300, size.Height * 2.54 / 300), print.Controls.Find("lblSize", true)[0].Text);
                    Assert.True(print.Controls.Find("btSheet", true)[0].Enabled);
                }
                form.circuit = new Circuit();
                using (FormPrint print = new FormPrint())
                {
                    // An empty circuit gets the warning text, and both export buttons are
                    // disabled.
                    Assert.Contains("empty", print.Controls.Find("lblSize", true)[0].Text);
                    Assert.False(print.Controls.Find("btTrackImage", true)[0].Enabled);
                    Assert.False(print.Controls.Find("btSheet", true)[0].Enabled);
                }
            }
        }

        [Fact]
        public void A_picture_in_the_Custom_folder_becomes_a_custom_tile_and_other_files_are_skipped()
        {
            string dir = NewFolder();
            Directory.CreateDirectory(Path.Combine(dir, "Custom"));
            new Bitmap(300, 200).Save(Path.Combine(dir, "Custom", "mine.png"));
            // A file that is not a picture, which must be skipped without adding a tile.
            File.WriteAllText(Path.Combine(dir, "Custom", "notes.txt"), "not a picture");
            string current = Environment.CurrentDirectory;
            // The context is expected to find Custom under the current directory; the finally
            // block restores it so later tests are not affected.
            Environment.CurrentDirectory = dir;
            try
            {
                GTContext context = new GTContext();
                Tuile mine = context.TuilesWithCustom.Last();
                // 41 is the catalogue plus the one picture; notes.txt adds nothing.
                Assert.Equal(41, context.TuilesWithCustom.Count);
                Assert.Equal("mine", mine.Id);
                Assert.Equal(Extension.Custom, mine.Extension);
                Assert.True(context.HasCustom);
                // The 300 × 200 picture comes back at the hi-res tile size of 1654 × 1432.
                Assert.Equal(new Size(1654, 1432), context.GetImage("mine", false).Size);
            }
            finally
            {
                Environment.CurrentDirectory = current;
            }
        }
    }
}
