/*
 * Holds the track being edited, passes it to the board control and guards unsaved changes. Synchro
 * hands the current circuit to the board and rebuilds the window title, so it runs after every
 * replace, load or save. The changesNotSave flag makes New, Open and closing the window ask for
 * confirmation. Panning and zooming only change the board's deltaHexaRow and deltaHexaCol offsets,
 * always by even amounts, and then repaint. The static Instance is set in the constructor so other
 * code can reach this form.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace TuileEditor
{
    public partial class MainForm : Form
    {
        public static MainForm Instance
        {
            get;
            set;
        }
        /// <summary>
        /// Set by Change and cleared after New, Open, Save or Save As; while it is true, the title
        /// shows " *" and discarding the track needs confirmation.
        /// </summary>
        private bool changesNotSave;

        public bool ShowNumber
        {
            get;
            set;
        }
        /// <summary>
        /// Exposes the trash button, which the designer hides; SetTrashRed swaps its image.
        /// </summary>
        public Button Trash { get { return btTrash; } }
        /// <summary>
        /// Marks the track dirty. The title gains " *" until a save, open or new clears the flag.
        /// </summary>
        public void Change()
        {
            changesNotSave = true;
            Text = "Rallyman GT Track Editor - "+circuit.Name+(changesNotSave?" *":"");
        }
        public Circuit circuit
        {
            get;
            set;
        }
        = new Circuit();

        /// <summary>
        /// The designer sets the offsets to 0, so they are moved to 50 here, before Synchro first
        /// hands the empty circuit to the board.
        /// </summary>
        public MainForm()
        {
            InitializeComponent();
            ucBoard1.deltaHexaCol = 50;
            ucBoard1.deltaHexaRow = 50;
            Instance = this;
            Synchro();
        }
        /// <summary>
        /// Call this after replacing the circuit or clearing the dirty flag, so the board and the
        /// title match the current state.
        /// </summary>
        public void Synchro()
        {
            ucBoard1.SetCircuit(circuit);
            Text = "Rallyman GT Track Editor - " + circuit.Name + (changesNotSave ? " *" : "");
        }

        public void SetTrashRed(bool red)
        {
            // Image 1 of imageList1 when red is true, image 0 otherwise.
            Trash.BackgroundImage = imageList1.Images[red ? 1 : 0];
        }
        private void btNew_Click(object sender, EventArgs e)
        {
            // Answering No keeps the current track untouched; any other path throws it away.
            if (changesNotSave && MessageBox.Show("Your track has unsaved modifications. Are you sure you want to continue?", "Unsaved modifications", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.No)
            {
                return;
            }
            circuit = new Circuit();
            changesNotSave = false;
            ucBoard1.deltaHexaCol = 50;
            ucBoard1.deltaHexaRow = 50;
            Synchro();
        }

        private void btOpen_Click(object sender, EventArgs e)
        {
            if (changesNotSave && MessageBox.Show("Your track has unsaved modifications. Are you sure you want to continue?", "Unsaved modifications", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.No)
            {
                return;
            }
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.Filter = "rallyman files (*.rgt)|*.rgt|All files (*.*)|*.*";
            ofd.FilterIndex = 1;
            ofd.RestoreDirectory = true;

            if (ofd.ShowDialog() == DialogResult.OK)
            {
                circuit = Circuit.Load(ofd.FileName);
                changesNotSave = false;
                ucBoard1.deltaHexaCol = 50;
                ucBoard1.deltaHexaRow = 50;
                // Centers the view on the loaded tiles; an empty track keeps the default offsets
                // of 50.
                if (circuit.Tuiles.Count > 0)
                {
                    int row, col;

                    HexUtil.PointToHex(ucBoard1.Width / 2, ucBoard1.Height / 2, UCBoard.HexHeight, out row, out col);

                    // Midpoint of the tile X range minus the row under the board's center, rounded
                    // toward zero to an even number. Example: X from 10 to 30 gives 20; with
                    // center row 5 that is 15, stored as 14. Tile X feeds the row offset and tile
                    // Y the column offset.
                    ucBoard1.deltaHexaRow = (((circuit.Tuiles.Max(t => t.X) + circuit.Tuiles.Min(t => t.X)) / 2) - row) / 2 * 2;
                    ucBoard1.deltaHexaCol = (((circuit.Tuiles.Max(t => t.Y) + circuit.Tuiles.Min(t => t.Y)) / 2) - col) / 2 * 2;

                }
                Synchro();
            }
        }

        private void btSave_Click(object sender, EventArgs e)
        {
            // With no Path, this behaves like Save As; otherwise it writes silently to
            // Path/Name.Extension, so the file name follows the current Name.
            if (string.IsNullOrWhiteSpace(circuit.Path))
            {
                SaveFileDialog sfd = new SaveFileDialog();
                sfd.Filter = "rallyman files (*.rgt)|*.rgt|All files (*.*)|*.*";
                sfd.FilterIndex = 1;
                sfd.RestoreDirectory = true;
                sfd.FileName = circuit.Name + "." + Circuit.Extension;
                if (sfd.ShowDialog() == DialogResult.OK)
                {
                    circuit.Save(sfd.FileName);
                    changesNotSave = false;
                    Synchro();
                }
            }
            else
            {
                circuit.Save(circuit.Path + "/" + circuit.Name + "." + Circuit.Extension);
                changesNotSave = false;
                Synchro();
            }
        }

        private void btShowNumber_Click(object sender, EventArgs e)
        {
            // Both controls repaint so they pick up the new setting.
            ShowNumber = !ShowNumber;
            ucBoard1.Refresh();
            ucPanel1.Refresh();
        }

        /// <summary>
        /// Finds the absolute hex under the board's center before and after HexHeight grows by 50,
        /// then shifts the offsets by the difference, rounded to even, so the same area stays near
        /// the center. Example: center row 10 before and 14 after lowers deltaHexaRow by 4.
        /// </summary>
        public void btZoomIn_Click(object sender, EventArgs e)
        {
            int r, c;
            HexUtil.PointToHex(ucBoard1.Width / 2, ucBoard1.Height / 2, UCBoard.HexHeight, out r, out c);
            r += ucBoard1.deltaHexaRow;
            c += ucBoard1.deltaHexaCol;

            UCBoard.HexHeight += 50;
            int row, col;
            HexUtil.PointToHex(ucBoard1.Width / 2, ucBoard1.Height / 2, UCBoard.HexHeight, out row, out col);
            row += ucBoard1.deltaHexaRow;
            col += ucBoard1.deltaHexaCol;
            
            ucBoard1.deltaHexaRow -= (row - r) / 2 * 2;
            ucBoard1.deltaHexaCol -= (col - c) / 2 * 2;
            ucBoard1.Refresh();

        }
        public void btZoomout_Click(object sender, EventArgs e)
        {
            // HexHeight never goes below 50: from 100 it drops to 50, and at 50 the click does
            // nothing.
            if(UCBoard.HexHeight> 50)
            {
                int r, c;
                HexUtil.PointToHex(ucBoard1.Width / 2, ucBoard1.Height / 2, UCBoard.HexHeight, out r, out c);
                r += ucBoard1.deltaHexaRow;
                c += ucBoard1.deltaHexaCol;


                UCBoard.HexHeight -= 50;
                int row, col;
                HexUtil.PointToHex(ucBoard1.Width / 2, ucBoard1.Height / 2, UCBoard.HexHeight, out row, out col);
                row += ucBoard1.deltaHexaRow;
                col += ucBoard1.deltaHexaCol;
                ucBoard1.deltaHexaRow -= (row - r) / 2 * 2;
                ucBoard1.deltaHexaCol -= (col - c) / 2 * 2;
                
                ucBoard1.Refresh();
            }
        }

        /// <summary>
        /// Each pan step is 2, so the offsets stay even, like the values set by zooming and
        /// opening.
        /// </summary>
        private void btTop_Click(object sender, EventArgs e)
        {
            ucBoard1.deltaHexaRow -= 2;
            ucBoard1.Refresh();
        }

        private void btBottom_Click(object sender, EventArgs e)
        {
            ucBoard1.deltaHexaRow += 2;
            ucBoard1.Refresh();
        }

        private void btLeft_Click(object sender, EventArgs e)
        {
            ucBoard1.deltaHexaCol -= 2;
            ucBoard1.Refresh();
        }

        private void btRight_Click(object sender, EventArgs e)
        {
            ucBoard1.deltaHexaCol += 2;
            ucBoard1.Refresh();
        }
        /// <summary>
        /// Toggles the splitter. If the board side is wider than 450, it shrinks to 450 and the
        /// result is true; otherwise the right panel gets 450 and the result is false. Example:
        /// width 1081 and distance 615 give 450 and true; the next call gives 631 and false.
        /// </summary>
        public bool Expand()
        {
            int min = 450;
            bool result = true;
            if (splitContainer1.SplitterDistance > min)
            {
                splitContainer1.SplitterDistance = min;
            }
            else
            {
                splitContainer1.SplitterDistance = splitContainer1.Width - min;
                result = false;
            }
            return result;
        }


        private void btExport_Click(object sender, EventArgs e)
        {
            // Opens the print form as a modal dialog centered on this window.
            new FormPrint() { StartPosition = FormStartPosition.CenterParent}.ShowDialog(this);
        }

        private void btSaveAs_Click(object sender, EventArgs e)
        {
            // Always asks for a file name, even when the circuit already has a Path.
            SaveFileDialog sfd = new SaveFileDialog();
            sfd.Filter = "rallyman files (*.rgt)|*.rgt|All files (*.*)|*.*";
            sfd.FilterIndex = 1;
            sfd.RestoreDirectory = true;
            sfd.FileName = circuit.Name + "." + Circuit.Extension;
            if (sfd.ShowDialog() == DialogResult.OK)
            {
                circuit.Save(sfd.FileName);
                changesNotSave = false;
                Synchro();
            }
        }

        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (changesNotSave)
            {
                var result = MessageBox.Show("Your track has unsaved modifications. Are you sure you want to continue?", "Unsaved modifications", MessageBoxButtons.YesNo);
                // Answering No cancels the close; with no unsaved changes the form closes without
                // asking.
                e.Cancel = result == DialogResult.No;
            }
        }
    }
}
