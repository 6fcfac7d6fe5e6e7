using System.ComponentModel;
using System.Windows.Forms;

namespace TuileEditor
{
    partial class MainForm
    {
        private IContainer components = null;
        private SplitContainer splitContainer1;
        private UCBoard ucBoard1;
        private UCPanel ucPanel1;
        private ToolTip toolTip1;
        private Button btNew;
        private Button btZoomIn;
        private Button btZoomout;
        private Button btExport;
        private Button btOpen;
        private Button btTrash;
        private Button btShowNumber;
        private ImageList imageList1;
        private Button btSave;
        private Button btBottom;
        private Button btTop;
        private Button btRight;
        private Button btLeft;
        private Button btSaveAs;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Code généré par le Concepteur Windows Form

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.btBottom = new System.Windows.Forms.Button();
            this.btTop = new System.Windows.Forms.Button();
            this.btRight = new System.Windows.Forms.Button();
            this.btLeft = new System.Windows.Forms.Button();
            this.btSave = new System.Windows.Forms.Button();
            this.btShowNumber = new System.Windows.Forms.Button();
            this.btTrash = new System.Windows.Forms.Button();
            this.btZoomIn = new System.Windows.Forms.Button();
            this.btZoomout = new System.Windows.Forms.Button();
            this.btExport = new System.Windows.Forms.Button();
            this.btOpen = new System.Windows.Forms.Button();
            this.btNew = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.btSaveAs = new System.Windows.Forms.Button();
            this.ucBoard1 = new TuileEditor.UCBoard();
            this.ucPanel1 = new TuileEditor.UCPanel();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.AutoScroll = true;
            this.splitContainer1.Panel1.Controls.Add(this.btSaveAs);
            this.splitContainer1.Panel1.Controls.Add(this.btBottom);
            this.splitContainer1.Panel1.Controls.Add(this.btTop);
            this.splitContainer1.Panel1.Controls.Add(this.btRight);
            this.splitContainer1.Panel1.Controls.Add(this.btLeft);
            this.splitContainer1.Panel1.Controls.Add(this.btSave);
            this.splitContainer1.Panel1.Controls.Add(this.btShowNumber);
            this.splitContainer1.Panel1.Controls.Add(this.btTrash);
            this.splitContainer1.Panel1.Controls.Add(this.btZoomIn);
            this.splitContainer1.Panel1.Controls.Add(this.btZoomout);
            this.splitContainer1.Panel1.Controls.Add(this.btExport);
            this.splitContainer1.Panel1.Controls.Add(this.btOpen);
            this.splitContainer1.Panel1.Controls.Add(this.btNew);
            this.splitContainer1.Panel1.Controls.Add(this.ucBoard1);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.ucPanel1);
            this.splitContainer1.Panel2MinSize = 350;
            this.splitContainer1.Size = new System.Drawing.Size(1081, 605);
            this.splitContainer1.SplitterDistance = 615;
            this.splitContainer1.SplitterWidth = 10;
            this.splitContainer1.TabIndex = 0;
            // 
            // btBottom
            // 
            this.btBottom.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btBottom.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btBottom.BackgroundImage")));
            this.btBottom.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btBottom.Location = new System.Drawing.Point(280, 552);
            this.btBottom.Name = "btBottom";
            this.btBottom.Size = new System.Drawing.Size(50, 50);
            this.btBottom.TabIndex = 14;
            this.toolTip1.SetToolTip(this.btBottom, "Move down");
            this.btBottom.UseVisualStyleBackColor = true;
            this.btBottom.Click += new System.EventHandler(this.btBottom_Click);
            // 
            // btTop
            // 
            this.btTop.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btTop.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btTop.BackgroundImage")));
            this.btTop.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btTop.Location = new System.Drawing.Point(280, 3);
            this.btTop.Name = "btTop";
            this.btTop.Size = new System.Drawing.Size(50, 50);
            this.btTop.TabIndex = 13;
            this.toolTip1.SetToolTip(this.btTop, "Move up");
            this.btTop.UseVisualStyleBackColor = true;
            this.btTop.Click += new System.EventHandler(this.btTop_Click);
            // 
            // btRight
            // 
            this.btRight.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.btRight.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btRight.BackgroundImage")));
            this.btRight.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btRight.Location = new System.Drawing.Point(562, 280);
            this.btRight.Name = "btRight";
            this.btRight.Size = new System.Drawing.Size(50, 50);
            this.btRight.TabIndex = 12;
            this.toolTip1.SetToolTip(this.btRight, "Move right");
            this.btRight.UseVisualStyleBackColor = true;
            this.btRight.Click += new System.EventHandler(this.btRight_Click);
            // 
            // btLeft
            // 
            this.btLeft.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.btLeft.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btLeft.BackgroundImage")));
            this.btLeft.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btLeft.Location = new System.Drawing.Point(3, 280);
            this.btLeft.Name = "btLeft";
            this.btLeft.Size = new System.Drawing.Size(50, 50);
            this.btLeft.TabIndex = 11;
            this.toolTip1.SetToolTip(this.btLeft, "Move left");
            this.btLeft.UseVisualStyleBackColor = true;
            this.btLeft.Click += new System.EventHandler(this.btLeft_Click);
            // 
            // btSave
            // 
            this.btSave.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btSave.BackgroundImage")));
            this.btSave.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btSave.Location = new System.Drawing.Point(115, 3);
            this.btSave.Name = "btSave";
            this.btSave.Size = new System.Drawing.Size(50, 50);
            this.btSave.TabIndex = 10;
            this.toolTip1.SetToolTip(this.btSave, "Save");
            this.btSave.UseVisualStyleBackColor = true;
            this.btSave.Click += new System.EventHandler(this.btSave_Click);
            // 
            // btShowNumber
            // 
            this.btShowNumber.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btShowNumber.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btShowNumber.BackgroundImage")));
            this.btShowNumber.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btShowNumber.Location = new System.Drawing.Point(450, 3);
            this.btShowNumber.Name = "btShowNumber";
            this.btShowNumber.Size = new System.Drawing.Size(50, 50);
            this.btShowNumber.TabIndex = 9;
            this.toolTip1.SetToolTip(this.btShowNumber, "Tile number");
            this.btShowNumber.UseVisualStyleBackColor = true;
            this.btShowNumber.Click += new System.EventHandler(this.btShowNumber_Click);
            // 
            // btTrash
            // 
            this.btTrash.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btTrash.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btTrash.BackgroundImage")));
            this.btTrash.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btTrash.Location = new System.Drawing.Point(562, 552);
            this.btTrash.Name = "btTrash";
            this.btTrash.Size = new System.Drawing.Size(50, 50);
            this.btTrash.TabIndex = 8;
            this.toolTip1.SetToolTip(this.btTrash, "Zoom Out");
            this.btTrash.UseVisualStyleBackColor = true;
            this.btTrash.Visible = false;
            // 
            // btZoomIn
            // 
            this.btZoomIn.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btZoomIn.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btZoomIn.BackgroundImage")));
            this.btZoomIn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btZoomIn.Location = new System.Drawing.Point(506, 3);
            this.btZoomIn.Name = "btZoomIn";
            this.btZoomIn.Size = new System.Drawing.Size(50, 50);
            this.btZoomIn.TabIndex = 7;
            this.toolTip1.SetToolTip(this.btZoomIn, "Zoom In");
            this.btZoomIn.UseVisualStyleBackColor = true;
            this.btZoomIn.Click += new System.EventHandler(this.btZoomIn_Click);
            // 
            // btZoomout
            // 
            this.btZoomout.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btZoomout.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btZoomout.BackgroundImage")));
            this.btZoomout.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btZoomout.Location = new System.Drawing.Point(562, 3);
            this.btZoomout.Name = "btZoomout";
            this.btZoomout.Size = new System.Drawing.Size(50, 50);
            this.btZoomout.TabIndex = 6;
            this.toolTip1.SetToolTip(this.btZoomout, "Zoom Out");
            this.btZoomout.UseVisualStyleBackColor = true;
            this.btZoomout.Click += new System.EventHandler(this.btZoomout_Click);
            // 
            // btExport
            // 
            this.btExport.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btExport.BackgroundImage")));
            this.btExport.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btExport.Location = new System.Drawing.Point(227, 3);
            this.btExport.Name = "btExport";
            this.btExport.Size = new System.Drawing.Size(50, 50);
            this.btExport.TabIndex = 4;
            this.toolTip1.SetToolTip(this.btExport, "Export");
            this.btExport.UseVisualStyleBackColor = true;
            this.btExport.Click += new System.EventHandler(this.btExport_Click);
            // 
            // btOpen
            // 
            this.btOpen.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btOpen.BackgroundImage")));
            this.btOpen.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btOpen.Location = new System.Drawing.Point(59, 3);
            this.btOpen.Name = "btOpen";
            this.btOpen.Size = new System.Drawing.Size(50, 50);
            this.btOpen.TabIndex = 3;
            this.toolTip1.SetToolTip(this.btOpen, "Open");
            this.btOpen.UseVisualStyleBackColor = true;
            this.btOpen.Click += new System.EventHandler(this.btOpen_Click);
            // 
            // btNew
            // 
            this.btNew.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btNew.BackgroundImage")));
            this.btNew.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btNew.Location = new System.Drawing.Point(3, 3);
            this.btNew.Name = "btNew";
            this.btNew.Size = new System.Drawing.Size(50, 50);
            this.btNew.TabIndex = 1;
            this.toolTip1.SetToolTip(this.btNew, "New circuit");
            this.btNew.UseVisualStyleBackColor = true;
            this.btNew.Click += new System.EventHandler(this.btNew_Click);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "089-trash.png");
            this.imageList1.Images.SetKeyName(1, "089-trashbis.png");
            // 
            // btSaveAs
            // 
            this.btSaveAs.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btSaveAs.BackgroundImage")));
            this.btSaveAs.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btSaveAs.Location = new System.Drawing.Point(171, 3);
            this.btSaveAs.Name = "btSaveAs";
            this.btSaveAs.Size = new System.Drawing.Size(50, 50);
            this.btSaveAs.TabIndex = 15;
            this.toolTip1.SetToolTip(this.btSaveAs, "Save as");
            this.btSaveAs.UseVisualStyleBackColor = true;
            this.btSaveAs.Click += new System.EventHandler(this.btSaveAs_Click);
            // 
            // ucBoard1
            // 
            this.ucBoard1.AllowDrop = true;
            this.ucBoard1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ucBoard1.AutoScroll = true;
            this.ucBoard1.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ucBoard1.deltaHexaCol = 0;
            this.ucBoard1.deltaHexaRow = 0;
            this.ucBoard1.Location = new System.Drawing.Point(0, 0);
            this.ucBoard1.Name = "ucBoard1";
            this.ucBoard1.Size = new System.Drawing.Size(615, 605);
            this.ucBoard1.TabIndex = 0;
            // 
            // ucPanel1
            // 
            this.ucPanel1.AllowDrop = true;
            this.ucPanel1.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ucPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucPanel1.Location = new System.Drawing.Point(0, 0);
            this.ucPanel1.Name = "ucPanel1";
            this.ucPanel1.Size = new System.Drawing.Size(456, 605);
            this.ucPanel1.TabIndex = 0;
            // 
            // MainForm
            // 
            this.AllowDrop = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1081, 605);
            this.Controls.Add(this.splitContainer1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "MainForm";
            this.Text = "Rallyman GT - Track Editor";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
