namespace TuileEditor
{
    partial class UCPanel
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UCPanel));
            this.panel1 = new System.Windows.Forms.Panel();
            this.cbAlreadyUsed = new System.Windows.Forms.CheckBox();
            this.lblTiles = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.cbMultiple = new System.Windows.Forms.CheckBox();
            this.cbChicane = new System.Windows.Forms.CheckBox();
            this.cbSpecial = new System.Windows.Forms.CheckBox();
            this.cbCurve = new System.Windows.Forms.CheckBox();
            this.cbStraight = new System.Windows.Forms.CheckBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.cbCustom = new System.Windows.Forms.CheckBox();
            this.cbKick = new System.Windows.Forms.CheckBox();
            this.cbTeam = new System.Windows.Forms.CheckBox();
            this.cbWorld = new System.Windows.Forms.CheckBox();
            this.cbChampionship = new System.Windows.Forms.CheckBox();
            this.cbCore = new System.Windows.Forms.CheckBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.cbOthers = new System.Windows.Forms.CheckBox();
            this.cbTriple = new System.Windows.Forms.CheckBox();
            this.cbDouble = new System.Windows.Forms.CheckBox();
            this.btCancel = new System.Windows.Forms.Button();
            this.btExpand = new System.Windows.Forms.Button();
            this.tbSearch = new System.Windows.Forms.TextBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.cbDirt = new System.Windows.Forms.CheckBox();
            this.cb110 = new System.Windows.Forms.CheckBox();
            this.cbCopilot = new System.Windows.Forms.CheckBox();
            this.cbClimb = new System.Windows.Forms.CheckBox();
            this.cbRx = new System.Windows.Forms.CheckBox();
            this.ucListImage1 = new TuileEditor.UCListImage();
            this.panel1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.Controls.Add(this.cbAlreadyUsed);
            this.panel1.Controls.Add(this.lblTiles);
            this.panel1.Controls.Add(this.groupBox3);
            this.panel1.Controls.Add(this.groupBox2);
            this.panel1.Controls.Add(this.groupBox1);
            this.panel1.Controls.Add(this.btCancel);
            this.panel1.Controls.Add(this.btExpand);
            this.panel1.Controls.Add(this.tbSearch);
            this.panel1.Location = new System.Drawing.Point(6, 41);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(397, 339);
            this.panel1.TabIndex = 1;
            // 
            // cbAlreadyUsed
            // 
            this.cbAlreadyUsed.AutoSize = true;
            this.cbAlreadyUsed.Checked = true;
            this.cbAlreadyUsed.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbAlreadyUsed.Location = new System.Drawing.Point(4, 270);
            this.cbAlreadyUsed.Name = "cbAlreadyUsed";
            this.cbAlreadyUsed.Size = new System.Drawing.Size(137, 17);
            this.cbAlreadyUsed.TabIndex = 11;
            this.cbAlreadyUsed.Text = "Show already used tiles";
            this.cbAlreadyUsed.UseVisualStyleBackColor = true;
            this.cbAlreadyUsed.CheckedChanged += new System.EventHandler(this.cbDouble_CheckedChanged);
            // 
            // lblTiles
            // 
            this.lblTiles.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTiles.Location = new System.Drawing.Point(50, 310);
            this.lblTiles.Name = "lblTiles";
            this.lblTiles.Size = new System.Drawing.Size(298, 13);
            this.lblTiles.TabIndex = 10;
            this.lblTiles.Text = "0 tiles";
            this.lblTiles.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.cbMultiple);
            this.groupBox3.Controls.Add(this.cbChicane);
            this.groupBox3.Controls.Add(this.cbSpecial);
            this.groupBox3.Controls.Add(this.cbCurve);
            this.groupBox3.Controls.Add(this.cbStraight);
            this.groupBox3.Location = new System.Drawing.Point(3, 199);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(390, 65);
            this.groupBox3.TabIndex = 9;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Features";
            // 
            // cbMultiple
            // 
            this.cbMultiple.AutoSize = true;
            this.cbMultiple.Checked = true;
            this.cbMultiple.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbMultiple.Location = new System.Drawing.Point(116, 40);
            this.cbMultiple.Name = "cbMultiple";
            this.cbMultiple.Size = new System.Drawing.Size(86, 17);
            this.cbMultiple.TabIndex = 4;
            this.cbMultiple.Text = "Multiple road";
            this.cbMultiple.UseVisualStyleBackColor = true;
            this.cbMultiple.CheckedChanged += new System.EventHandler(this.cbDouble_CheckedChanged);
            // 
            // cbChicane
            // 
            this.cbChicane.AutoSize = true;
            this.cbChicane.Checked = true;
            this.cbChicane.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbChicane.Location = new System.Drawing.Point(7, 40);
            this.cbChicane.Name = "cbChicane";
            this.cbChicane.Size = new System.Drawing.Size(65, 17);
            this.cbChicane.TabIndex = 3;
            this.cbChicane.Text = "Chicane";
            this.cbChicane.UseVisualStyleBackColor = true;
            this.cbChicane.CheckedChanged += new System.EventHandler(this.cbDouble_CheckedChanged);
            // 
            // cbSpecial
            // 
            this.cbSpecial.AutoSize = true;
            this.cbSpecial.Checked = true;
            this.cbSpecial.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbSpecial.Location = new System.Drawing.Point(240, 17);
            this.cbSpecial.Name = "cbSpecial";
            this.cbSpecial.Size = new System.Drawing.Size(61, 17);
            this.cbSpecial.TabIndex = 2;
            this.cbSpecial.Text = "Special";
            this.cbSpecial.UseVisualStyleBackColor = true;
            this.cbSpecial.CheckedChanged += new System.EventHandler(this.cbDouble_CheckedChanged);
            // 
            // cbCurve
            // 
            this.cbCurve.AutoSize = true;
            this.cbCurve.Checked = true;
            this.cbCurve.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbCurve.Location = new System.Drawing.Point(116, 17);
            this.cbCurve.Name = "cbCurve";
            this.cbCurve.Size = new System.Drawing.Size(54, 17);
            this.cbCurve.TabIndex = 1;
            this.cbCurve.Text = "Curve";
            this.cbCurve.UseVisualStyleBackColor = true;
            this.cbCurve.CheckedChanged += new System.EventHandler(this.cbDouble_CheckedChanged);
            // 
            // cbStraight
            // 
            this.cbStraight.AutoSize = true;
            this.cbStraight.Checked = true;
            this.cbStraight.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbStraight.Location = new System.Drawing.Point(7, 17);
            this.cbStraight.Name = "cbStraight";
            this.cbStraight.Size = new System.Drawing.Size(62, 17);
            this.cbStraight.TabIndex = 0;
            this.cbStraight.Text = "Straight";
            this.cbStraight.UseVisualStyleBackColor = true;
            this.cbStraight.CheckedChanged += new System.EventHandler(this.cbDouble_CheckedChanged);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.cbRx);
            this.groupBox2.Controls.Add(this.cbClimb);
            this.groupBox2.Controls.Add(this.cbCopilot);
            this.groupBox2.Controls.Add(this.cb110);
            this.groupBox2.Controls.Add(this.cbDirt);
            this.groupBox2.Controls.Add(this.cbCustom);
            this.groupBox2.Controls.Add(this.cbKick);
            this.groupBox2.Controls.Add(this.cbTeam);
            this.groupBox2.Controls.Add(this.cbWorld);
            this.groupBox2.Controls.Add(this.cbChampionship);
            this.groupBox2.Controls.Add(this.cbCore);
            this.groupBox2.Location = new System.Drawing.Point(4, 72);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(390, 121);
            this.groupBox2.TabIndex = 8;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Box";
            // 
            // cbCustom
            // 
            this.cbCustom.AutoSize = true;
            this.cbCustom.Checked = true;
            this.cbCustom.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbCustom.Location = new System.Drawing.Point(239, 97);
            this.cbCustom.Name = "cbCustom";
            this.cbCustom.Size = new System.Drawing.Size(61, 17);
            this.cbCustom.TabIndex = 5;
            this.cbCustom.Text = "Custom";
            this.cbCustom.UseVisualStyleBackColor = true;
            this.cbCustom.Visible = false;
            this.cbCustom.CheckedChanged += new System.EventHandler(this.cbDouble_CheckedChanged);
            // 
            // cbKick
            // 
            this.cbKick.AutoSize = true;
            this.cbKick.Checked = true;
            this.cbKick.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbKick.Location = new System.Drawing.Point(116, 40);
            this.cbKick.Name = "cbKick";
            this.cbKick.Size = new System.Drawing.Size(124, 17);
            this.cbKick.TabIndex = 4;
            this.cbKick.Text = "Kickstarter Exclusive";
            this.cbKick.UseVisualStyleBackColor = true;
            this.cbKick.CheckedChanged += new System.EventHandler(this.cbDouble_CheckedChanged);
            // 
            // cbTeam
            // 
            this.cbTeam.AutoSize = true;
            this.cbTeam.Checked = true;
            this.cbTeam.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbTeam.Location = new System.Drawing.Point(7, 40);
            this.cbTeam.Name = "cbTeam";
            this.cbTeam.Size = new System.Drawing.Size(103, 17);
            this.cbTeam.TabIndex = 3;
            this.cbTeam.Text = "Team Challenge";
            this.cbTeam.UseVisualStyleBackColor = true;
            this.cbTeam.CheckedChanged += new System.EventHandler(this.cbDouble_CheckedChanged);
            // 
            // cbWorld
            // 
            this.cbWorld.AutoSize = true;
            this.cbWorld.Checked = true;
            this.cbWorld.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbWorld.Location = new System.Drawing.Point(240, 19);
            this.cbWorld.Name = "cbWorld";
            this.cbWorld.Size = new System.Drawing.Size(75, 17);
            this.cbWorld.TabIndex = 2;
            this.cbWorld.Text = "World tour";
            this.cbWorld.UseVisualStyleBackColor = true;
            this.cbWorld.CheckedChanged += new System.EventHandler(this.cbDouble_CheckedChanged);
            // 
            // cbChampionship
            // 
            this.cbChampionship.AutoSize = true;
            this.cbChampionship.Checked = true;
            this.cbChampionship.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbChampionship.Location = new System.Drawing.Point(116, 17);
            this.cbChampionship.Name = "cbChampionship";
            this.cbChampionship.Size = new System.Drawing.Size(92, 17);
            this.cbChampionship.TabIndex = 1;
            this.cbChampionship.Text = "Championship";
            this.cbChampionship.UseVisualStyleBackColor = true;
            this.cbChampionship.CheckedChanged += new System.EventHandler(this.cbDouble_CheckedChanged);
            // 
            // cbCore
            // 
            this.cbCore.AutoSize = true;
            this.cbCore.Checked = true;
            this.cbCore.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbCore.Location = new System.Drawing.Point(7, 17);
            this.cbCore.Name = "cbCore";
            this.cbCore.Size = new System.Drawing.Size(69, 17);
            this.cbCore.TabIndex = 0;
            this.cbCore.Text = "Core Box";
            this.cbCore.UseVisualStyleBackColor = true;
            this.cbCore.CheckedChanged += new System.EventHandler(this.cbDouble_CheckedChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.cbOthers);
            this.groupBox1.Controls.Add(this.cbTriple);
            this.groupBox1.Controls.Add(this.cbDouble);
            this.groupBox1.Location = new System.Drawing.Point(4, 29);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(390, 43);
            this.groupBox1.TabIndex = 7;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Lanes";
            // 
            // cbOthers
            // 
            this.cbOthers.AutoSize = true;
            this.cbOthers.Checked = true;
            this.cbOthers.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbOthers.Location = new System.Drawing.Point(240, 20);
            this.cbOthers.Name = "cbOthers";
            this.cbOthers.Size = new System.Drawing.Size(57, 17);
            this.cbOthers.TabIndex = 2;
            this.cbOthers.Text = "Others";
            this.cbOthers.UseVisualStyleBackColor = true;
            this.cbOthers.CheckedChanged += new System.EventHandler(this.cbDouble_CheckedChanged);
            // 
            // cbTriple
            // 
            this.cbTriple.AutoSize = true;
            this.cbTriple.Checked = true;
            this.cbTriple.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbTriple.Location = new System.Drawing.Point(116, 19);
            this.cbTriple.Name = "cbTriple";
            this.cbTriple.Size = new System.Drawing.Size(52, 17);
            this.cbTriple.TabIndex = 1;
            this.cbTriple.Text = "Triple";
            this.cbTriple.UseVisualStyleBackColor = true;
            this.cbTriple.CheckedChanged += new System.EventHandler(this.cbDouble_CheckedChanged);
            // 
            // cbDouble
            // 
            this.cbDouble.AutoSize = true;
            this.cbDouble.Checked = true;
            this.cbDouble.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbDouble.Location = new System.Drawing.Point(7, 19);
            this.cbDouble.Name = "cbDouble";
            this.cbDouble.Size = new System.Drawing.Size(60, 17);
            this.cbDouble.TabIndex = 0;
            this.cbDouble.Text = "Double";
            this.cbDouble.UseVisualStyleBackColor = true;
            this.cbDouble.CheckedChanged += new System.EventHandler(this.cbDouble_CheckedChanged);
            // 
            // btCancel
            // 
            this.btCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btCancel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btCancel.BackgroundImage")));
            this.btCancel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btCancel.Location = new System.Drawing.Point(354, 299);
            this.btCancel.Name = "btCancel";
            this.btCancel.Size = new System.Drawing.Size(40, 40);
            this.btCancel.TabIndex = 6;
            this.toolTip1.SetToolTip(this.btCancel, "Clear");
            this.btCancel.UseVisualStyleBackColor = true;
            this.btCancel.Click += new System.EventHandler(this.btCancel_Click);
            // 
            // btExpand
            // 
            this.btExpand.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btExpand.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btExpand.BackgroundImage")));
            this.btExpand.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btExpand.Location = new System.Drawing.Point(4, 296);
            this.btExpand.Name = "btExpand";
            this.btExpand.Size = new System.Drawing.Size(40, 40);
            this.btExpand.TabIndex = 4;
            this.toolTip1.SetToolTip(this.btExpand, "Expand");
            this.btExpand.UseVisualStyleBackColor = true;
            this.btExpand.Click += new System.EventHandler(this.btExpand_Click);
            // 
            // tbSearch
            // 
            this.tbSearch.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbSearch.Location = new System.Drawing.Point(3, 3);
            this.tbSearch.Name = "tbSearch";
            this.tbSearch.Size = new System.Drawing.Size(391, 20);
            this.tbSearch.TabIndex = 0;
            this.tbSearch.TextChanged += new System.EventHandler(this.cbDouble_CheckedChanged);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(6, 3);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(397, 35);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 3;
            this.pictureBox1.TabStop = false;
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "016-double chevronbis.png");
            this.imageList1.Images.SetKeyName(1, "016-double chevron.png");
            // 
            // cbDirt
            // 
            this.cbDirt.AutoSize = true;
            this.cbDirt.Checked = true;
            this.cbDirt.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbDirt.Location = new System.Drawing.Point(6, 74);
            this.cbDirt.Name = "cbDirt";
            this.cbDirt.Size = new System.Drawing.Size(88, 17);
            this.cbDirt.TabIndex = 6;
            this.cbDirt.Text = "Core Box Dirt";
            this.cbDirt.UseVisualStyleBackColor = true;
            this.cbDirt.CheckedChanged += new System.EventHandler(this.cbDouble_CheckedChanged);
            // 
            // cb110
            // 
            this.cb110.AutoSize = true;
            this.cb110.Checked = true;
            this.cb110.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cb110.Location = new System.Drawing.Point(113, 74);
            this.cb110.Name = "cb110";
            this.cb110.Size = new System.Drawing.Size(52, 17);
            this.cb110.TabIndex = 7;
            this.cb110.Text = "110%";
            this.cb110.UseVisualStyleBackColor = true;
            this.cb110.CheckedChanged += new System.EventHandler(this.cbDouble_CheckedChanged);
            // 
            // cbCopilot
            // 
            this.cbCopilot.AutoSize = true;
            this.cbCopilot.Checked = true;
            this.cbCopilot.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbCopilot.Location = new System.Drawing.Point(6, 97);
            this.cbCopilot.Name = "cbCopilot";
            this.cbCopilot.Size = new System.Drawing.Size(58, 17);
            this.cbCopilot.TabIndex = 8;
            this.cbCopilot.Text = "Copilot";
            this.cbCopilot.UseVisualStyleBackColor = true;
            this.cbCopilot.CheckedChanged += new System.EventHandler(this.cbDouble_CheckedChanged);
            // 
            // cbClimb
            // 
            this.cbClimb.AutoSize = true;
            this.cbClimb.Checked = true;
            this.cbClimb.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbClimb.Location = new System.Drawing.Point(239, 74);
            this.cbClimb.Name = "cbClimb";
            this.cbClimb.Size = new System.Drawing.Size(51, 17);
            this.cbClimb.TabIndex = 9;
            this.cbClimb.Text = "Climb";
            this.cbClimb.UseVisualStyleBackColor = true;
            this.cbClimb.CheckedChanged += new System.EventHandler(this.cbDouble_CheckedChanged);
            // 
            // cbRx
            // 
            this.cbRx.AutoSize = true;
            this.cbRx.Checked = true;
            this.cbRx.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbRx.Location = new System.Drawing.Point(111, 97);
            this.cbRx.Name = "cbRx";
            this.cbRx.Size = new System.Drawing.Size(39, 17);
            this.cbRx.TabIndex = 10;
            this.cbRx.Text = "Rx";
            this.cbRx.UseVisualStyleBackColor = true;
            this.cbRx.CheckedChanged += new System.EventHandler(this.cbDouble_CheckedChanged);
            // 
            // ucListImage1
            // 
            this.ucListImage1.AllowDrop = true;
            this.ucListImage1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ucListImage1.AutoScroll = true;
            this.ucListImage1.Location = new System.Drawing.Point(6, 386);
            this.ucListImage1.Name = "ucListImage1";
            this.ucListImage1.Size = new System.Drawing.Size(397, 250);
            this.ucListImage1.TabIndex = 2;
            // 
            // UCPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.ucListImage1);
            this.Controls.Add(this.panel1);
            this.Name = "UCPanel";
            this.Size = new System.Drawing.Size(403, 639);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TextBox tbSearch;
        private UCListImage ucListImage1;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Button btExpand;
        private System.Windows.Forms.Button btCancel;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.CheckBox cbChampionship;
        private System.Windows.Forms.CheckBox cbCore;
        private System.Windows.Forms.CheckBox cbKick;
        private System.Windows.Forms.CheckBox cbTeam;
        private System.Windows.Forms.CheckBox cbWorld;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.CheckBox cbMultiple;
        private System.Windows.Forms.CheckBox cbChicane;
        private System.Windows.Forms.CheckBox cbSpecial;
        private System.Windows.Forms.CheckBox cbCurve;
        private System.Windows.Forms.CheckBox cbStraight;
        private System.Windows.Forms.CheckBox cbDouble;
        private System.Windows.Forms.CheckBox cbOthers;
        private System.Windows.Forms.CheckBox cbTriple;
        private System.Windows.Forms.Label lblTiles;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.CheckBox cbAlreadyUsed;
        private System.Windows.Forms.CheckBox cbCustom;
        private System.Windows.Forms.CheckBox cbRx;
        private System.Windows.Forms.CheckBox cbClimb;
        private System.Windows.Forms.CheckBox cbCopilot;
        private System.Windows.Forms.CheckBox cb110;
        private System.Windows.Forms.CheckBox cbDirt;
    }
}
