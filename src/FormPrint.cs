/*
 * Exports the main form's circuit to a PNG file, either as the track alone or as a sheet with a
 * title and an author. The constructor fills the background list from BackgroundChoice, disables
 * both export buttons when the track has no tile, and runs the margin handler once so the size
 * label is filled before the dialog shows. Both buttons go through Save, which asks for the file
 * name first and only then calls the export delegate, disposing the image after writing it.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;

namespace TuileEditor
{
    /// <summary>
    /// Exports MainForm's track as a track image or a track sheet, to a PNG file.
    /// </summary>
    public partial class FormPrint : Form
    {
        /// <summary>
        /// Read once, when the dialog is built, so the dialog keeps the circuit that MainForm held
        /// at that moment.
        /// </summary>
        private readonly Circuit circuit = MainForm.Instance.circuit;

        public FormPrint()
        {
            InitializeComponent();
            // Bound to the enum values, so SelectedItem is a boxed BackgroundChoice and can be
            // cast directly in btTrackImage_Click.
            cbBackground.DataSource = Enum.GetValues(typeof(BackgroundChoice));
            // Circuit.ToImage has nothing to draw without a tile.
            btTrackImage.Enabled = btSheet.Enabled = circuit.Tuiles.Count > 0;
            cbPrintMarge_CheckedChanged(this, EventArgs.Empty);
        }

        private void cbPrintMarge_CheckedChanged(object sender, EventArgs e)
        {
            if (circuit.Tuiles.Count == 0)
            {
                lblSize.Text = "The track is empty: place tiles on it first.";
            }
            else
            {
                // GetSize gives pixels at 300 dpi.
                Rectangle size = circuit.GetSize(cbPrintMarge.Checked);
                // Pixels to centimetres at 300 dpi: a width of 1240 pixels gives 1240 × 2.54 / 300
                // = 10.49…, shown as 10.5.
                lblSize.Text = string.Format("Printed size: {0:0.0} x {1:0.0} cm", size.Width * 2.54 / 300, size.Height * 2.54 / 300);
            }
        }

        private void btTrackImage_Click(object sender, EventArgs e)
        {
            // The lambda reads the check boxes and the background only when Save calls it, so the
            // settings in force after the file dialog are used; the default name is the circuit's
            // name followed by " track.png".
            Save(" track", () => circuit.TrackOnly(cbPrintMarge.Checked, cbHiRes.Checked, cbNumber.Checked, (BackgroundChoice)cbBackground.SelectedItem));
        }

        private void btSheet_Click(object sender, EventArgs e)
        {
            // The sheet uses neither the margin nor the background setting; the author is passed
            // before the title.
            Save(" sheet", () => circuit.FullTrackDescription(cbHiRes.Checked, cbNumber.Checked, tbAuthor.Text, tbTitle.Text));
        }

        /// <summary>
        /// The image is made once the user has named the file.
        /// </summary>
        private void Save(string suffix, Func<Image> export)
        {
            using (SaveFileDialog sfd = new SaveFileDialog())
            {
                sfd.Filter = "PNG images (*.png)|*.png";
                sfd.RestoreDirectory = true;
                sfd.FileName = circuit.Name + suffix + ".png";
                if (sfd.ShowDialog(this) == DialogResult.OK)
                {
                    // The wait cursor covers building the image and writing it, the slow part once
                    // the file is chosen.
                    Cursor = Cursors.WaitCursor;
                    using (Image img = export())
                    {
                        img.Save(sfd.FileName, ImageFormat.Png);
                    }
                    Cursor = Cursors.Default;
                }
            }
        }
    }
}
